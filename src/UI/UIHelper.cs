/*
 * Static helpers that the forms share for WinForms and DevExpress controls. They cover localized,
 * logged message boxes; copying into BindingList for binding; hiding columns or rows; a default
 * GridView setup; row-wide format conditions for strike-out and colors; and localization of forms,
 * grids, trees and bar items. Every string lookup goes through the one ResourceManager over
 * ResourceString, and grid captions use keys built as form_grid_field. StrikeoutRow writes a flag
 * value, and a StrikeoutCondition on the same column turns that value into struck-out rows.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

using Gartatia.Hardness.Model;


using Gartatia.Util.Logger;

namespace Gartatia.Hardness.UI
{
    public class UIHelper
    {
        /// <summary>
        /// GetString without a culture argument resolves against the current thread's UI culture,
        /// which Program sets at startup.
        /// </summary>
        static ResourceManager m_Resource = new ResourceManager(typeof(ResourceString));

        #region Show MessageBox
        /// <summary>
        /// The message is first treated as a resource key, and the raw text is shown when no
        /// resource exists. The localized text is logged at Information severity whatever icon is
        /// passed, and the box caption is the product name. The shorter overloads default to OK and
        /// the Information icon.
        /// </summary>
        public static DialogResult ShowMessage(string message, MessageBoxButtons button, MessageBoxIcon icon)
        {
            //Localize message
            message = LoclalizeString(message);

            //write message
            Logger.Log.Write(Severity.Information, message);

            //show message
            return MessageBox.Show(message, Application.ProductName, button, icon);
        }

        public static DialogResult ShowMessage(string message, MessageBoxButtons button)
        {
            return ShowMessage(message, button, MessageBoxIcon.Information);
        }

        public static DialogResult ShowMessage(string message, MessageBoxIcon icon)
        {
            return ShowMessage(message, MessageBoxButtons.OK, icon);
        }

        public static DialogResult ShowMessage(string message)
        {
            return ShowMessage(message, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region Convert To BindingList

        /// <summary>
        /// Copies the items in order into a new list, so adding or removing rows later leaves objs
        /// unchanged. A null objs throws at the foreach.
        /// </summary>
        public static BindingList<T> ConvertListToBindingList<T>(IList<T> objs)
        {
            BindingList<T> bindingList = new BindingList<T>();
            foreach (T item in objs)
            {
                bindingList.Add(item);
            }
            return bindingList;
        }
        #endregion

        #region Set Visiable Columns

        /// <summary>
        /// Hides only the columns already defined on the repository item; everything except the
        /// DisplayMember and ValueMember columns becomes invisible.
        /// </summary>
        public static void SetVisiableColumns(RepositoryItemLookUpEdit riLookup)
        {
            foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo item in riLookup.Columns)
            {
                if (item.FieldName != riLookup.DisplayMember && item.FieldName != riLookup.ValueMember)
                {
                    item.Visible = false;
                }
            }
        }

        public static void SetVisiableColumns(DevExpress.XtraEditors.LookUpEdit riLookup)
        {
            // Builds the columns from the data source first, so this overload also works when no
            // columns were defined by hand.
            riLookup.Properties.PopulateColumns();
            foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo item in riLookup.Properties.Columns)
            {
                if (item.FieldName != riLookup.Properties.DisplayMember && item.FieldName != riLookup.Properties.ValueMember)
                {
                    item.Visible = false;
                }
            }
        }

        public static void SetVisiableColumns(GridView gridView, Type type)
        {
            foreach (PropertyInfo prInfo in type.GetProperties())
            {
                // A column is hidden when its property is inherited, or when the property type's
                // base is neither ValueType nor Object. For example, int or string properties
                // declared on the type stay visible, while an enum property (base Enum) is hidden.
                if (prInfo.DeclaringType != type || (prInfo.PropertyType.BaseType != typeof(System.ValueType) && prInfo.PropertyType.BaseType != typeof(System.Object)))
                {
                    if (gridView.Columns.ColumnByFieldName(prInfo.Name) != null)
                        gridView.Columns.ColumnByFieldName(prInfo.Name).Visible = false;
                }
            }

            // These names are handled whatever the type. Each lookup is checked first, so a grid
            // lacking the column is left alone.
            if (gridView.Columns.ColumnByFieldName("Linked") != null)
                gridView.Columns.ColumnByFieldName("Linked").Visible = false;
            if (gridView.Columns.ColumnByFieldName("Active") != null)
                gridView.Columns.ColumnByFieldName("Active").Visible = false;
            if (gridView.Columns.ColumnByFieldName("Id") != null)
                gridView.Columns.ColumnByFieldName("Id").OptionsColumn.AllowEdit = false;
        }

        public static void SetVisiableColumns(VGridControl vGrid, Type type)
        {
            foreach (PropertyInfo prInfo in type.GetProperties())
            {
                // Only where the property is declared is tested here: rows for properties declared
                // directly on the type are hidden, and inherited ones stay visible.
                if (prInfo.DeclaringType == type)
                {
                    if (vGrid.Rows.GetRowByFieldName(prInfo.Name) != null)
                        vGrid.Rows.GetRowByFieldName(prInfo.Name).Visible = false;
                }
            }

            // Handles the same fixed names as the GridView overload, plus MaxRowCount; Id stays
            // visible but becomes read-only.
            if (vGrid.Rows.GetRowByFieldName("Linked") != null)
                vGrid.Rows.GetRowByFieldName("Linked").Visible = false;
            if (vGrid.Rows.GetRowByFieldName("Active") != null)
                vGrid.Rows.GetRowByFieldName("Active").Visible = false;
            if (vGrid.Rows.GetRowByFieldName("Id") != null)
                vGrid.Rows.GetRowByFieldName("Id").Properties.ReadOnly = true;
            if (vGrid.Rows.GetRowByFieldName("MaxRowCount") != null)
                vGrid.Rows.GetRowByFieldName("MaxRowCount").Visible = false;

        }
        #endregion


        #region InitGridView
        public static void InitGridView(GridView gridview)
        {
            gridview.OptionsView.ColumnAutoWidth = true;

            gridview.OptionsView.EnableAppearanceEvenRow = true;
            gridview.OptionsView.EnableAppearanceOddRow = true;

            gridview.OptionsSelection.EnableAppearanceFocusedCell = false;
            // Starts with no focused row; selection is shown per row, and several rows may be
            // selected.
            gridview.FocusedRowHandle = GridControl.InvalidRowHandle;
            gridview.OptionsSelection.MultiSelect = true;

            gridview.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gridview.OptionsView.ShowAutoFilterRow = true;

            gridview.GridControl.UseEmbeddedNavigator = true;
            // The navigator is enabled, but its append, cancel, edit, end-edit and remove buttons
            // are hidden.
            gridview.GridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridview.GridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridview.GridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridview.GridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridview.GridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
        }

        #endregion

        #region GridView Condition

        public static void StrikeoutCondition(GridView gridView, GridColumn gridColumn, bool value)
        {
            // Styles the whole row wherever the column equals value, using struck-out text in
            // ControlDark. Nothing checks for an existing condition, so each call adds one more.
            StyleFormatCondition con = new StyleFormatCondition(FormatConditionEnum.Equal, gridColumn, null, value);
            con.ApplyToRow = true;
            con.Appearance.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont, FontStyle.Strikeout);
            con.Appearance.ForeColor = SystemColors.ControlDark;
            gridView.FormatConditions.Add(con);
        }

        public static void StrikeoutCondition(GridView gridView, string columnName, bool value)
        {
            GridColumn gridColumn = gridView.Columns.ColumnByFieldName(columnName);
            if (gridColumn != null)
                StrikeoutCondition(gridView, gridColumn, value);
        }

        public static void StrikeoutRow(GridView gridView, string columnName, bool value)
        {
            GridColumn gridColumn = gridView.Columns.ColumnByFieldName(columnName);
            if (gridColumn != null)
            {
                // Writes value into the column for each selected row and redraws that row.
                // Together with a StrikeoutCondition on the same column and value, those rows then
                // show struck out. With no selection, nothing changes.
                int[] selectedRows = gridView.GetSelectedRows();
                foreach (int index in selectedRows)
                {
                    gridView.SetRowCellValue(index, gridColumn, value);
                    gridView.RefreshRow(index);
                }
            }
        }

        public static void StrikeoutRow(GridView gridView, string columnName)
        {
            StrikeoutRow(gridView, columnName, true);            
        }

        public static void ChangeColor(GridView gridView, GridColumn gridColumn, object value, Color color)
        {
            ChangeColor(gridView, gridColumn, FormatConditionEnum.Equal, value, color);
        }

        public static void ChangeColor(GridView gridView, GridColumn gridColumn, FormatConditionEnum formatcondition, object value, Color color)
        {
            // Adds at most one color condition per column. If any existing condition, including a
            // strike-out or background one, has a ColumnName equal to this column's Name, the
            // method returns without adding anything.
            foreach (StyleFormatCondition styleFormatCondition in gridView.FormatConditions)
            {
                if (styleFormatCondition.ColumnName == gridColumn.Name)
                    return;
            }
            StyleFormatCondition con = new StyleFormatCondition(formatcondition, gridColumn, null, value);
            con.ApplyToRow = true;
            con.Appearance.ForeColor = color;
            gridView.FormatConditions.Add(con);
        }

        public static void ChangeBackgroudColor(GridView gridView, GridColumn gridColumn, object value, Color color)
        {
            ChangeBackgroudColor(gridView, gridColumn, FormatConditionEnum.Equal, value, color);
        }

        /// <summary>
        /// Unlike ChangeColor, this does not check for existing conditions, so repeated calls add
        /// duplicate conditions.
        /// </summary>
        public static void ChangeBackgroudColor(GridView gridView, GridColumn gridColumn, FormatConditionEnum formatcondition, object value, Color color)
        {
            StyleFormatCondition con = new StyleFormatCondition(formatcondition, gridColumn, null, value);
            con.ApplyToRow = true;
            con.Appearance.BackColor = color;
            gridView.FormatConditions.Add(con);
        }

        #endregion

        public static BindingList<T> ConvertObjectToBindingList<T>(T obj)
        {
            BindingList<T> bindingList = new BindingList<T>();
            bindingList.Add(obj);
            return bindingList;
        }

        #region To Localize
        public static void Localize(Form frm)
        {
            ComponentResourceManager resource = new ComponentResourceManager(frm.GetType());
            // The "$this" key holds the form's own resources, such as its caption. Child controls
            // are then looked up by Name in the same form resources.
            resource.ApplyResources(frm, "$this");
            Localize(frm, resource);
        }

        public static void Localize(Control control, ComponentResourceManager resource)
        {
            resource.ApplyResources(control, control.Name);

            // Walks the Controls tree depth-first. Components that are not controls, such as bar
            // items, need their own overload.
            if (control.HasChildren)
            {
                foreach (Control ctrl in control.Controls)
                    Localize(ctrl, resource);
            }
        }

        public static string LoclalizeString(string msgName)
        {
            // Returns the key unchanged when the resource is missing or empty, so plain text
            // passes through as given.
            string messge = m_Resource.GetString(msgName);
            if (string.IsNullOrEmpty(messge))
                return msgName;
            else
                return messge;
        }

        public static void Localize(DataGridView gridView, string formName)
        {
            string caption;
            foreach (DataGridViewColumn column in gridView.Columns)
            {
                // The key uses the column's HeaderText rather than a field name: form frmMain,
                // grid dgvList and header Name give frmMain_dgvList_Name. A header with no
                // resource keeps its text.
                caption = m_Resource.GetString(string.Format("{0}_{1}_{2}", formName, gridView.Name, column.HeaderText));
                if (!string.IsNullOrEmpty(caption))
                    column.HeaderText = caption;
            }
        }
        public static void Localize(GridView gridView, string formName)
        {
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                // This key is built from FieldName, so it stays stable after the caption changes;
                // a missing key keeps the current caption.
                string caption = m_Resource.GetString(string.Format("{0}_{1}_{2}", formName, gridView.Name, gridView.Columns[i].FieldName));
                if (!string.IsNullOrEmpty(caption))
                    gridView.Columns[i].Caption = caption;
            }
        }

        public static void Localize(VGridControl vGrid, string formName)
        {
            for (int i = 0; i < vGrid.Rows.Count; i++)
            {
                string caption = m_Resource.GetString(string.Format("{0}_{1}_{2}", formName, vGrid.Name, vGrid.Rows[i].Properties.FieldName));
                if (!string.IsNullOrEmpty(caption))
                    vGrid.Rows[i].Properties.Caption = caption;
            }
        }
        public static void Localize(DevExpress.XtraTreeList.TreeList tree, string formName)
        {
            string caption;
            foreach (DevExpress.XtraTreeList.Columns.TreeListColumn column in tree.Columns)
            {
                caption = m_Resource.GetString(string.Format("{0}_{1}_{2}", formName, tree.Name, column.FieldName));
                if (!string.IsNullOrEmpty(caption))
                    column.Caption = caption;
            }
        }

        public static void Localize(DevExpress.XtraBars.BarManager barManager)
        {
            // Resources come from the form that owns the bar manager, and each bar item is keyed
            // by its Name.
            ComponentResourceManager resource = new ComponentResourceManager(barManager.Form.GetType());
            foreach (DevExpress.XtraBars.BarItem item in barManager.Items)
            {
                resource.ApplyResources(item, item.Name);
            }
        }

        public static void SetToolTip(DevExpress.XtraBars.BarButtonItem bbi, string toolTip)
        {
            // An unknown key is shown verbatim. Any existing SuperTip is replaced by one that
            // holds only this title.
            toolTip = LoclalizeString(toolTip);
            DevExpress.Utils.SuperToolTip stt = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem tt = new DevExpress.Utils.ToolTipTitleItem();
            tt.Text = toolTip;
            stt.Items.Add(tt);
            bbi.SuperTip = stt;
        }

        #endregion
    }
}
