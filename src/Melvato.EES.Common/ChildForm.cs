using System.Windows.Forms;

namespace Melvato.EES.Common
{
    /// <summary>
    /// 子画面的基类
    /// </summary>
    public class ChildForm : Form
    {
    }
}
