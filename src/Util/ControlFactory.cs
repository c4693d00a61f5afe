/*
 * Creates a lookup editor and registers it in the control's repository. It then sets the editor on
 * a grid column or a vertical-grid row. The editor is returned so the caller can bind its data
 * source.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

namespace Gartatia.Hardness.Util
{
    /// <summary>
    /// Makes editors, adds them to the control's repository and sets them on a column or row.
    /// </summary>
    public class ControlFactory
    {
        public static RepositoryItemLookUpEdit CreateLookupEdit(GridControl gridControl, GridColumn gridColumn, string name)
        {
            RepositoryItemLookUpEdit lookupEdit = new RepositoryItemLookUpEdit() { Name = name };
            // Registered with the same control that shows the column, before the column is pointed
            // at it.
            gridControl.RepositoryItems.Add(lookupEdit);
            gridColumn.ColumnEdit = lookupEdit;
            return lookupEdit;
        }

        public static RepositoryItemLookUpEdit CreateLookupEdit(VGridControl vGridControl, BaseRow gridRow, string name)
        {
            RepositoryItemLookUpEdit lookupEdit = new RepositoryItemLookUpEdit() { Name = name };
            vGridControl.RepositoryItems.Add(lookupEdit);
            // Vertical-grid rows take their editor through Properties.RowEdit instead of a
            // ColumnEdit property.
            gridRow.Properties.RowEdit = lookupEdit;
            return lookupEdit;
        }
    }
}
