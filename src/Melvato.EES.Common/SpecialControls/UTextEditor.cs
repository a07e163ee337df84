/*
 * Adds five boolean input flags to the text editor. The class only stores them, so no flag changes
 * editing by itself.
 */
using Infragistics.Win.UltraWinEditors;

namespace Melvato.EES.Common.SpecialControls
{
    /// <summary>
    /// EES 文本输入
    /// </summary>
    public class UTextEditor : UltraTextEditor
    {
        public bool IsMandatory { get; set; }
        public bool IsNumberOnlyFlag { get; set; }
        public bool IsOnlyAlpha { get; set; }
        public bool IsSelectAllText { get; set; }
        public bool IsUpperCase { get; set; }
    }
}
