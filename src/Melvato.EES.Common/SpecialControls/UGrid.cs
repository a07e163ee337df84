/*
 * Applies a stored header list to a grid's columns. SetColumns keeps the list in SelfHeaders and
 * then walks the columns already present. Each column added afterwards goes through OnColumnAdded
 * to the same SetColumn step. A column is changed only by headers whose Key equals its Name
 * exactly, with case counting.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Melvato.EES.Common.SpecialControls
{
    /// <summary>
    /// EES Grid: 列按 SetColumns 的标题和宽度显示
    /// </summary>
    public class UGrid : UltraGrid
    {
        public enum isViewStyle
        {
            CARDVIEW_GRID
        }

        public enum GridImageType
        {
            ITEM_LIST
        }

        public new enum MultiSelect
        {
            BOTH
        }

        public string AutoChangeFlag { get; set; }
        public bool AutoResizeable { get; set; }
        public isViewStyle CustomViewStyle { get; set; }
        public GridImageType GridBackGroundImage { get; set; }
        public string GridName { get; set; }
        public MultiSelect MULTISELECTFLAG { get; set; }
        public GridHeaders SelfHeaders { get; set; }

        public void SetColumns(GridHeaders headers)
        {
            this.SelfHeaders = headers;
            foreach (DataGridViewColumn column in this.Columns)
            {
                this.SetColumn(column);
            }
        }

        //数据源变更后重新生成的列也按 SelfHeaders 显示
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            this.SetColumn(e.Column);
        }

        private void SetColumn(DataGridViewColumn column)
        {
            // Before SetColumns is called, SelfHeaders is null, so added columns keep their own
            // text and width. When two headers share a key, the later one wins.
            foreach (GridHeader header in this.SelfHeaders ?? new GridHeaders())
            {
                if (header.Key == column.Name)
                {
                    column.HeaderText = header.Caption;
                    column.Width = header.Width;
                }
            }
        }
    }
}
