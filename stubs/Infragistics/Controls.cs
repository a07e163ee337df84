// Stand-in for the Infragistics WinForms controls (not served by any registry): each is the
// matching WinForms control holding the Infragistics members that the EES designers set.
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.Misc
{
    public class UltraButton : Button
    {
        public Appearance Appearance { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    public class UltraLabel : Label
    {
        public Appearance Appearance { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        /// <summary>
        /// Horizontal and vertical space around the text.
        /// </summary>
        public new Size Padding
        {
            get { return new Size(base.Padding.Left, base.Padding.Top); }
            set { base.Padding = new System.Windows.Forms.Padding(value.Width, value.Height, value.Width, value.Height); }
        }
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Shows the rows of its DataSource: a list of entities, or an UltraDataSource's columns.
    /// </summary>
    public class UltraGrid : DataGridView
    {
        public UltraGrid()
        {
            this.AllowUserToAddRows = false;
        }

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public DefaultableBoolean UseOsThemes { get; set; }
    }
}

namespace Infragistics.Win.UltraWinDataSource
{
    /// <summary>
    /// A data source of one band: its columns, no rows.
    /// </summary>
    public class UltraDataSource : Component, ISupportInitialize, IListSource
    {
        public UltraDataSource(IContainer container)
        {
            container.Add(this);
        }

        public UltraDataBand Band { get; } = new UltraDataBand();

        public bool ContainsListCollection
        {
            get { return false; }
        }

        public System.Collections.IList GetList()
        {
            DataTable table = new DataTable(this.Band.Key);
            foreach (UltraDataColumn column in this.Band.Columns)
            {
                table.Columns.Add(column.Key);
            }
            return table.DefaultView;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class UltraDataBand
    {
        public string Key { get; set; }
        public ItemsCollection<UltraDataColumn> Columns { get; } = new ItemsCollection<UltraDataColumn>();
    }

    public class UltraDataColumn
    {
        public UltraDataColumn(string key)
        {
            this.Key = key;
        }

        public string Key { get; }
    }
}

namespace Infragistics.Win.UltraWinScrollBar
{
    public class ScrollBarLook
    {
        public ScrollBarViewStyle ViewStyle { get; set; }
    }

    public enum ScrollBarViewStyle { Default, Office2013 }
}
