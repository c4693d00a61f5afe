// Stand-in for DevExpress (not the vendor's code): vertical grid rows and tree list columns, stored only.
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public class VGridRows : Collection<BaseRow>
    {
        public BaseRow GetRowByFieldName(string fieldName) => this.FirstOrDefault(r => r.Properties.FieldName == fieldName);
    }

    /// <summary>
    /// Rows and repository items are only held here and nothing is drawn, unlike DevExpress's
    /// vertical grid, which shows an editor row for each visible row.
    /// </summary>
    public class VGridControl : Control
    {
        public VGridRows Rows { get; } = new VGridRows();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool ReadOnly { get; set; }
        public RepositoryItem RowEdit { get; set; }
    }

    public class BaseRow
    {
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public RowProperties Properties { get; } = new RowProperties();
    }

    public class EditorRow : BaseRow { }
}

namespace DevExpress.XtraTreeList
{
    public class TreeListColumnCollection : Collection<TreeListColumn> { }

    public class TreeList : Control
    {
        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
    }
}
