using System.Windows.Forms;

namespace Melvato.EES.Common.WindowControls
{
    /// <summary>
    /// EES 表格布局
    /// </summary>
    public class WTableLayoutPanel : TableLayoutPanel
    {
    }
}
