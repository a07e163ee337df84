/*
 * An Infragistics-style label that only stores one extra image for a grid title.
 */
using System.Drawing;
using Infragistics.Win.Misc;

namespace Melvato.EES.Common.SpecialControls
{
    /// <summary>
    /// Grid 标题
    /// </summary>
    public class ULabelGridTitle : UltraLabel
    {
        public Image GridTitleImage { get; set; }
    }
}
