/*
 * Builds DevExpress lookup editors bound to lists, for grid columns, vertical grid rows and
 * standalone LookUpEdit controls. Each path sets the data source, display and value members and
 * empty null text, generates columns from the data, then passes the editor to
 * UIHelper.SetVisiableColumns. The lookup-table variants get their items from
 * GlobalVariables.LookupTables through GetTranslatedLookupItems, which copies them with localized
 * text. They keep one editor per table key in a static dictionary shared by every caller.
 * ClearCache and RefreshCachedData make later requests rebuild editors from the current lists.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using Gartatia.Hardness.UI;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using Gartatia.Hardness.Model;

namespace Gartatia.Hardness.Util {
    public class BindingControlFactory {
        /// <summary>
        /// The repository item is named "riLookup" plus the column name, so a column named colUnit
        /// gives riLookupcolUnit. PopulateColumns runs only after DataSource is set, so the columns
        /// it generates come from the bound list's item type.
        /// </summary>
        public static RepositoryItemLookUpEdit CreateBindingLookup<T>(GridControl gridControl, GridColumn gridColumn, List<T> dataSource, string displayMember, string valueMember) {
            RepositoryItemLookUpEdit repositoryItemLookUpEdit = ControlFactory.CreateLookupEdit(gridControl, gridColumn, "riLookup" + gridColumn.Name);
            repositoryItemLookUpEdit.DataSource = dataSource;
            repositoryItemLookUpEdit.DisplayMember = displayMember;
            repositoryItemLookUpEdit.ValueMember = valueMember;
            repositoryItemLookUpEdit.NullText = "";
            repositoryItemLookUpEdit.PopulateColumns();
            UIHelper.SetVisiableColumns(repositoryItemLookUpEdit);
            return repositoryItemLookUpEdit;
        }
        /// <summary>
        /// Same binding sequence as the grid-column version, for a vertical grid EditorRow.
        /// </summary>
        public static RepositoryItemLookUpEdit CreateBindingLookup<T>(VGridControl vGridControl, EditorRow gridRow, List<T> dataSource, string displayMember, string valueMember) {
            RepositoryItemLookUpEdit repositoryItemLookUpEdit = ControlFactory.CreateLookupEdit(vGridControl, gridRow, "riLookup" + gridRow.Name);
            repositoryItemLookUpEdit.DataSource = dataSource;
            repositoryItemLookUpEdit.DisplayMember = displayMember;
            repositoryItemLookUpEdit.ValueMember = valueMember;
            repositoryItemLookUpEdit.NullText = "";
            repositoryItemLookUpEdit.PopulateColumns();
            UIHelper.SetVisiableColumns(repositoryItemLookUpEdit);
            return repositoryItemLookUpEdit;
        }
        /// <summary>
        /// Same sequence again, for any vertical grid BaseRow.
        /// </summary>
        public static RepositoryItemLookUpEdit CreateBindingLookup<T>(VGridControl vGridControl, BaseRow gridRow, List<T> dataSource, string displayMember, string valueMember) {
            RepositoryItemLookUpEdit repositoryItemLookUpEdit = ControlFactory.CreateLookupEdit(vGridControl, gridRow, "riLookup" + gridRow.Name);
            repositoryItemLookUpEdit.DataSource = dataSource;
            repositoryItemLookUpEdit.DisplayMember = displayMember;
            repositoryItemLookUpEdit.ValueMember = valueMember;
            repositoryItemLookUpEdit.NullText = "";
            repositoryItemLookUpEdit.PopulateColumns();
            UIHelper.SetVisiableColumns(repositoryItemLookUpEdit);
            return repositoryItemLookUpEdit;
        }
        /// <summary>
        /// Keyed by the enum name, so LookupTableKeys.Units is stored under "Units". Grid and
        /// vertical grid overloads share this dictionary, so one table yields one editor instance,
        /// and its items stay as translated when it was built.
        /// </summary>
        private static Dictionary<string, RepositoryItemLookUpEdit> _cachedLookup = new Dictionary<string, RepositoryItemLookUpEdit>();
        /// <summary>
        /// Swaps in a new dictionary, so every table key is rebuilt on its next request.
        /// </summary>
        public static void ClearCache() {
            _cachedLookup = new Dictionary<string, RepositoryItemLookUpEdit>();
        }

		/// <summary>
		/// Read only by the grid-column overload of CreateBindingLookupTable. While true, every
		/// call from that overload rebuilds its table's editor.
		/// </summary>
		public static bool RefreshCachedData { get; set; } 
        public static RepositoryItemLookUpEdit CreateBindingLookupTable(GridControl gridControl, GridColumn gridColumn, LookupTableKeys tableKey) {
            string key = tableKey.ToString();
            // Removing the entry first makes the check below miss, so control falls through to
            // building a fresh editor.
            if (RefreshCachedData && _cachedLookup.ContainsKey(key)) {
                _cachedLookup.Remove(key);
	        }

			if (_cachedLookup.ContainsKey(key)) {
				// On a cache hit the column still has to be pointed at the shared editor.
				gridColumn.ColumnEdit=_cachedLookup[key];
                return _cachedLookup[key];
			}
            // ItemValue is the shown text and ItemKey is the value stored in the cell.
            RepositoryItemLookUpEdit val = CreateBindingLookup<LookupTableItem>(gridControl, gridColumn, GetTranslatedLookupItems(tableKey), "ItemValue", "ItemKey");
            // The key is known to be absent here, so Add does not hit a duplicate.
            _cachedLookup.Add(key, val);
            return val;
        }
        /// <summary>
        /// Vertical grid overloads ignore RefreshCachedData; only ClearCache forces them to
        /// rebuild.
        /// </summary>
        public static RepositoryItemLookUpEdit CreateBindingLookupTable(VGridControl vGridControl, EditorRow gridRow, LookupTableKeys tableKey) {
            string key = tableKey.ToString();
            if (_cachedLookup.ContainsKey(key)) {
                gridRow.Properties.RowEdit = _cachedLookup[key];
                return _cachedLookup[key];
            }
            RepositoryItemLookUpEdit val = CreateBindingLookup<LookupTableItem>(vGridControl, gridRow, GetTranslatedLookupItems(tableKey), "ItemValue", "ItemKey");
            _cachedLookup.Add(key, val);
            return val;
        }
        public static RepositoryItemLookUpEdit CreateBindingLookupTable(VGridControl vGridControl, BaseRow gridRow, LookupTableKeys tableKey) {
            string key = tableKey.ToString();
            if (_cachedLookup.ContainsKey(key)) {
                gridRow.Properties.RowEdit = _cachedLookup[key];
                return _cachedLookup[key];
            }
            RepositoryItemLookUpEdit val = CreateBindingLookup<LookupTableItem>(vGridControl, gridRow, GetTranslatedLookupItems(tableKey), "ItemValue", "ItemKey");
            _cachedLookup.Add(key, val);
            return val;
        }
		public static List<LookupTableItem> GetTranslatedLookupItems(LookupTableKeys tableKey) {
			// A key not listed in the switch leaves this list empty, giving an editor with no
			// items.
			List<LookupTableItem> list = new List<LookupTableItem>();
			switch (tableKey) {
				case LookupTableKeys.Sensors:
					list = GlobalVariables.LookupTables.Sensors;
					break;
				case LookupTableKeys.Materials:
					list = GlobalVariables.LookupTables.Materials;
					break;
				case LookupTableKeys.Units:
					list = GlobalVariables.LookupTables.Units;
					break;
				default:
					break;
			}
			
			// The localized text goes into new items, so the shared lists keep their own text.
			List<LookupTableItem> translated = new List<LookupTableItem>();
			foreach (LookupTableItem item in list) {
				translated.Add(new LookupTableItem() { ItemKey = item.ItemKey, ItemValue = UIHelper.LoclalizeString(item.ItemValue) });
			}
			return translated;
		}
        /// <summary>
        /// Configures an existing standalone LookUpEdit through its Properties; nothing is cached.
        /// </summary>
        public static void BindingLookup<T>(DevExpress.XtraEditors.LookUpEdit lookupEdit,List<T> dataSource, string displayMember, string valueMember) {
            lookupEdit.Properties.DataSource = dataSource;
            lookupEdit.Properties.DisplayMember = displayMember;
            lookupEdit.Properties.ValueMember = valueMember;
            lookupEdit.Properties.NullText = "";
            lookupEdit.Properties.PopulateColumns();
            UIHelper.SetVisiableColumns(lookupEdit);
        }
        /// <summary>
        /// Binds an already created repository item and attaches it to the column before the
        /// visible columns are set.
        /// </summary>
        public static void BindingLookupEdit<T>(RepositoryItemLookUpEdit lookupEdit, GridColumn gridColumn, List<T> dataSource, string displayMember, string valueMember) {
            lookupEdit.DataSource = dataSource;
            lookupEdit.DisplayMember = displayMember;
            lookupEdit.ValueMember = valueMember;
            lookupEdit.NullText = "";
            lookupEdit.PopulateColumns();
            gridColumn.ColumnEdit = lookupEdit;
            UIHelper.SetVisiableColumns(lookupEdit);
        }

    }
}
