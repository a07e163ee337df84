/*
 * Collects column headers as a list, each a column key with the caption and width that UGrid gives
 * to the column of that name.
 */
using System.Collections.ObjectModel;

namespace Melvato.EES.Common
{
    /// <summary>
    /// Grid 列的标题和宽度
    /// </summary>
    public class GridHeaders : Collection<GridHeader>
    {
        public void AddGridColumn(string key, string caption, bool isKey, bool isFixed, int width)
        {
            this.Add(new GridHeader { Key = key, Caption = caption, Width = width });
        }
    }

    public class GridHeader
    {
        public string Key { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
    }
}
