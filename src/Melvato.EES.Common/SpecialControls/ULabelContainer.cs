/*
 * Gives a plain WinForms Panel nine settable properties for gradient, line, opacity and background
 * settings, plus a one-value style enum. Nothing in this class reads them, so on their own they
 * change neither layout nor painting.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Melvato.EES.Common.SpecialControls
{
    /// <summary>
    /// 查询条件的容器
    /// </summary>
    public class ULabelContainer : Panel
    {
        public enum ContainerType
        {
            ENGLISH_CONTAINER
        }

        public Color BackGradientColor { get; set; }
        public bool BackGradientColorUsage { get; set; }
        public bool BackGroundImageUsage { get; set; }
        public ContainerType ContainerStyle { get; set; }
        public Color LineColor { get; set; }
        public Color LineGradientColor { get; set; }
        public int LineWidth { get; set; }
        public int Opcity { get; set; }
        public Color PanelBackColor { get; set; }
    }
}
