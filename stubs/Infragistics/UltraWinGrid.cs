// Stand-in for Infragistics.Win.UltraWinGrid (not served by any registry): the layout, bands,
// columns and enums that the EES designer sets on a grid, held as they are set.
using System.Collections.Generic;
using Infragistics.Win.UltraWinScrollBar;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridLayout
    {
        public Appearance Appearance { get; set; }
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public UIElementBorderStyle BorderStyle { get; set; }
        public UIElementBorderStyle BorderStyleCaption { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ScrollBarLook ScrollBarLook { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
    }

    public class UltraGridBand
    {
        /// <summary>
        /// parentIndex is dropped in this stub, so no band records a parent. In Infragistics it
        /// gives the index of the parent band, with -1 for a root band.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            this.Key = key;
        }

        public string Key { get; }
        public ItemsCollection<UltraGridColumn> Columns { get; } = new ItemsCollection<UltraGridColumn>();
        public HeaderBase Header { get; } = new HeaderBase();
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key)
        {
            this.Key = key;
        }

        public string Key { get; }
        public HeaderBase Header { get; } = new HeaderBase();
    }

    public class HeaderBase
    {
        public bool Enabled { get; set; }
        public int VisiblePosition { get; set; }
    }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool Hidden { get; set; }
        public Appearance PromptAppearance { get; set; }
    }

    public class UltraGridOverride
    {
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public AllowMultiCellOperation AllowMultiCellOperations { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderPlacement HeaderPlacement { get; set; }
        public Appearance ReadOnlyCellAppearance { get; set; }
        public Appearance RowAlternateAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public RowSizingArea RowSizingArea { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
        public int SummaryFooterSpacingBefore { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
        public DefaultableBoolean WrapHeaderText { get; set; }
    }

    public enum AllowMultiCellOperation { Default, Copy }

    public enum CellClickAction { Default, CellSelect }

    public enum HeaderClickAction { Default, SortMulti }

    public enum HeaderPlacement { Default, FixedOnTop }

    public enum RowSizingArea { Default, RowSelectorsOnly }

    public enum ScrollBounds { Default, ScrollToLastItem }

    public enum ScrollStyle { Default, Immediate }

    public enum SelectType { Default, Single }

    public enum SummaryDisplayAreas { Default, InGroupByRows }

    public enum ViewStyleBand { Default, OutlookGroupBy }
}
