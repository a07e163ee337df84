/*
 * Adds a one-value image enum and three auto-properties to the Infragistics-style label; the class
 * itself only stores them.
 */
using System.Drawing;
using Infragistics.Win.Misc;

namespace Melvato.EES.Common.SpecialControls
{
    /// <summary>
    /// EES 标签
    /// </summary>
    public class ULabel : UltraLabel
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
