/*
 * Extends the Infragistics-style button with two enums and four auto-properties. The class adds no
 * behavior of its own, so the properties only hold what is assigned.
 */
using System.Drawing;
using Infragistics.Win.Misc;

namespace Melvato.EES.Common.SpecialControls
{
    /// <summary>
    /// EES 按钮
    /// </summary>
    public class UButton : UltraButton
    {
        public enum ButtonTypes
        {
            Normal,
            SearchButton
        }

        public enum ImageType
        {
            None,
            NONE
        }

        public bool AccessFlag { get; set; }
        public ButtonTypes ButtonType { get; set; }
        public ImageType CustomImage { get; set; }
        public Image ShapeImage { get; set; }
    }
}
