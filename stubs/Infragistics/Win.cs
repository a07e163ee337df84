// Stand-in for Infragistics.Win (Infragistics WinForms, not served by any registry):
// the appearance and the enums that the EES designers and controls set, nothing more.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Infragistics.Win
{
    /// <summary>
    /// In this stub, Appearance only holds values and nothing here paints with them, unlike
    /// Infragistics, where the appearance decides how the control is drawn.
    /// </summary>
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BackColorDisabled { get; set; }
        public Color BackColorDisabled2 { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; }
        public FontData FontData { get; } = new FontData();
        public Color ForeColor { get; set; }
        public Image ImageBackground { get; set; }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public string TextHAlignAsString { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public string TextVAlignAsString { get; set; }
    }

    public class FontData
    {
        public string BoldAsString { get; set; }
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
    }

    /// <summary>
    /// The designers fill the columns of a band with AddRange(new object[] { ... }).
    /// </summary>
    public class ItemsCollection<T> : List<T>
    {
        public void AddRange(object[] items)
        {
            this.AddRange(items.Cast<T>());
        }
    }

    public enum DefaultableBoolean { Default, True, False }

    public enum EmbeddableElementDisplayStyle { Default, Office2007 = 6 }

    public enum GradientAlignment { Default, Element }

    public enum GradientStyle { Default, Vertical, Horizontal }

    public enum HAlign { Default, Left }

    public enum ImageBackgroundStyle { Default, Stretched }

    public enum TextTrimming { Default, Character }

    public enum UIElementBorderStyle { Default, None, Solid }

    public enum UIElementButtonStyle { Default, Button3D, Office2007RibbonButton = 9 }

    public enum VAlign { Default, Middle }
}
