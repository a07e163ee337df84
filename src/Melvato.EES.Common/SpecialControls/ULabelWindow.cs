/*
 * A plain WinForms Label with the same three stored properties as ULabel (bullet image, image type
 * and font color) and nothing more.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Melvato.EES.Common.SpecialControls
{
    /// <summary>
    /// EES 窗口标签
    /// </summary>
    public class ULabelWindow : Label
    {
        public enum ImageType
        {
            None
        }

        public Image BulletImage { get; set; }
        public ImageType CustomImage { get; set; }
        public Color FontColor { get; set; }
    }
}
