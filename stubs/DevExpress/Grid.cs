// Stand-in for DevExpress (not the vendor's code): grid control, views, columns and format conditions, shown through a DataGridView.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    /// <summary>
    /// Format conditions are only stored here and change no cell's look, unlike DevExpress, which
    /// paints matching cells or rows with the condition's Appearance.
    /// </summary>
    public class StyleFormatCondition
    {
        /// <summary>
        /// The tag argument is dropped here, while DevExpress keeps it as the condition's Tag.
        /// </summary>
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object val1)
        {
            Condition = condition; Column = column; Value1 = val1;
        }
        public bool ApplyToRow { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatConditionEnum Condition { get; set; }
        public GridColumn Column { get; set; }
        public object Value1 { get; set; }
        public string ColumnName => Column?.Name;
    }

    public class StyleFormatConditionCollection : Collection<StyleFormatCondition> { }

    public class ViewCollection : Collection<BaseView>
    {
        readonly GridControl grid;
        internal ViewCollection(GridControl grid) { this.grid = grid; }
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
        protected override void InsertItem(int index, BaseView item)
        {
            base.InsertItem(index, item);
            item.GridControl = grid;
        }
    }

    public class GridControlNavigator
    {
        /// <summary>
        /// Only Append and Remove are wired to the BindingNavigator here. Hiding Edit, EndEdit or
        /// CancelEdit changes nothing on screen, unlike DevExpress's embedded navigator, which
        /// hides each button whose Visible is false.
        /// </summary>
        internal GridControlNavigator(Action changed) { Buttons.Append.Changed = Buttons.Remove.Changed = changed; }
        /// <summary>
        /// These settings, down to ToolTipTitle, are only stored here; the BindingNavigator shown
        /// takes none of them, while DevExpress applies them to its navigator.
        /// </summary>
        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public AnchorStyles Anchor { get; set; }
        public Image BackgroundImage { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public ImeMode ImeMode { get; set; }
        public Size MaximumSize { get; set; }
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
    }

    // Passes list changes made on another thread to the UI thread, as a reset.
    class SyncSource : BindingSource
    {
        readonly Control owner;
        internal SyncSource(Control owner) { this.owner = owner; }
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            if (owner == null || !owner.InvokeRequired) base.OnListChanged(e);
            else try { owner.BeginInvoke(new Action(() => base.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1)))); } catch (InvalidOperationException) { }
        }
    }

    // Shows a lookup cell's value as its display text and parses the text back (Mono's combo cell shows the raw value).
    class LookupCell : DataGridViewComboBoxCell
    {
        object Map(object v, bool toText)
        {
            var c = OwningColumn as DataGridViewComboBoxColumn;
            if (c?.DataSource == null || v == null) return null;
            var props = ListBindingHelper.GetListItemProperties(c.DataSource);
            PropertyDescriptor from = props.Find(toText ? c.ValueMember : c.DisplayMember, false), to = props.Find(toText ? c.DisplayMember : c.ValueMember, false);
            if (from == null || to == null) return null;
            foreach (var item in ListBindingHelper.GetList(c.DataSource) as IEnumerable ?? new object[0])
                if (Equals(from.GetValue(item), v) || Convert.ToString(from.GetValue(item)) == Convert.ToString(v)) return to.GetValue(item);
            return null;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            => Map(value, true) ?? cellStyle?.NullValue ?? "";

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            => Map(formattedValue, false);

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            if (DataGridView?.EditingControl is ComboBox cb) cb.SelectedIndex = cb.FindStringExact(initialFormattedValue as string);
        }
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        internal readonly DataGridView Grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
        internal readonly BindingSource Source;
        BindingNavigator navigator;
        object dataSource;
        BaseView mainView;
        bool useNavigator;

        public GridControl()
        {
            Source = new SyncSource(this);
            Grid.DataError += (s, e) => { e.ThrowException = false; e.Cancel = true; };
            // Mono leaves the current row where it was when a row header is clicked.
            Grid.MouseUp += (s, e) =>
            {
                var hit = Grid.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.RowHeader && ModifierKeys == Keys.None && Grid.CurrentCell?.RowIndex != hit.RowIndex)
                    Grid.CurrentCell = Grid.Rows[hit.RowIndex].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
            };
            Controls.Add(Grid);
            ViewCollection = new ViewCollection(this);
            EmbeddedNavigator = new GridControlNavigator(ApplyNavigator);
        }

        public ViewCollection ViewCollection { get; }
        public GridControlNavigator EmbeddedNavigator { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// Only stored here; DevExpress uses it to limit master-detail views to the predefined
        /// levels.
        /// </summary>
        public bool ShowOnlyPredefinedDetails { get; set; }
        public object DataSource { get { return dataSource; } set { dataSource = value; Bind(); } }
        public bool UseEmbeddedNavigator { get { return useNavigator; } set { useNavigator = value; ApplyNavigator(); } }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null && !ViewCollection.Contains(value)) ViewCollection.Add(value);
                if (value != null) value.GridControl = this;
                Bind();
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        internal GridView View => mainView as GridView;

        internal void OnUI(Action a)
        {
            if (InvokeRequired) Invoke(a); else a();
        }

        void Bind() => OnUI(() =>
        {
            Grid.DataSource = null;
            var v = View;
            if (v != null && dataSource != null && v.Columns.Count == 0) v.Populate(dataSource);
            Source.DataSource = dataSource;
            BuildColumns();
            Grid.DataSource = Source;
            Source.ResetBindings(false);
        });

        internal void BuildColumns() => OnUI(() =>
        {
            Grid.Columns.Clear();
            var v = View;
            if (v == null) return;
            var props = dataSource == null ? null : ListBindingHelper.GetListItemProperties(dataSource);
            // A negative VisibleIndex only moves a column to the end here and leaves it shown. In
            // DevExpress, VisibleIndex -1 means the column is hidden.
            foreach (var c in v.Columns.OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex))
            {
                var look = c.ColumnEdit as RepositoryItemLookUpEdit;
                var type = props?.Find(c.FieldName ?? "", false)?.PropertyType;
                DataGridViewColumn d;
                if (look != null)
                {
                    d = new DataGridViewComboBoxColumn { CellTemplate = new LookupCell(), DataSource = look.DataSource, DisplayMember = look.DisplayMember, ValueMember = look.ValueMember, DisplayStyleForCurrentCellOnly = true };
                    d.DefaultCellStyle.NullValue = look.NullText ?? "";
                }
                else if (type == typeof(bool) || type == typeof(bool?))
                    d = new DataGridViewCheckBoxColumn { ThreeState = type == typeof(bool?) };
                else
                    d = new DataGridViewTextBoxColumn();
                d.Name = c.Name ?? c.FieldName;
                d.DataPropertyName = c.FieldName;
                Grid.Columns.Add(d);
                c.Col = d;
                c.Apply();
            }
            ApplyOptions();
        });

        internal void ApplyOptions() => OnUI(() =>
        {
            var v = View;
            if (v == null) return;
            bool multi = v.OptionsSelection.MultiSelect;
            Grid.MultiSelect = multi;
            Grid.SelectionMode = multi ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
            // Any position other than None gives the DataGridView's new row at the bottom here,
            // while DevExpress shows it at the top for NewItemRowPosition.Top.
            Grid.AllowUserToAddRows = v.OptionsView.NewItemRowPosition != NewItemRowPosition.None;
            Grid.AutoSizeColumnsMode = v.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            // Here either flag gives every other row a fixed AliceBlue back colour, while
            // DevExpress paints even and odd rows with the view's own EvenRow and OddRow
            // appearances.
            Grid.AlternatingRowsDefaultCellStyle.BackColor = v.OptionsView.EnableAppearanceEvenRow || v.OptionsView.EnableAppearanceOddRow ? Color.AliceBlue : Color.Empty;
        });

        void ApplyNavigator() => OnUI(() =>
        {
            if (useNavigator && navigator == null)
            {
                navigator = new BindingNavigator(Source) { Dock = DockStyle.Bottom };
                Controls.Add(navigator);
            }
            if (navigator == null) return;
            navigator.Visible = useNavigator;
            navigator.AddNewItem.Visible = EmbeddedNavigator.Buttons.Append.Visible;
            navigator.DeleteItem.Visible = EmbeddedNavigator.Buttons.Remove.Visible;
        });
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        bool allowEdit = true;
        internal Action Changed;
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; Changed?.Invoke(); } }
    }

    public class GridColumn
    {
        string caption;
        /// <summary>
        /// A new column is visible here. In DevExpress, a GridColumn created in code stays hidden
        /// until Visible is set or it gets a VisibleIndex.
        /// </summary>
        bool visible = true;
        RepositoryItem edit;
        internal GridView View;
        internal DataGridViewColumn Col;

        public GridColumn() { OptionsColumn = new OptionsColumn { Changed = Apply }; }
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get { return caption; } set { caption = value; Apply(); } }
        public bool Visible { get { return visible; } set { visible = value; Apply(); } }
        public int VisibleIndex { get; set; }
        public RepositoryItem ColumnEdit
        {
            get { return edit; }
            set
            {
                if (edit is RepositoryItemLookUpEdit old) old.Changed -= EditChanged;
                edit = value;
                if (edit is RepositoryItemLookUpEdit look) look.Changed += EditChanged;
                EditChanged();
            }
        }
        public OptionsColumn OptionsColumn { get; }

        void EditChanged() => View?.ColumnsChanged();

        internal void Apply()
        {
            var d = Col;
            if (d?.DataGridView == null) return;
            View.GridControl.OnUI(() => { d.HeaderText = caption ?? FieldName; d.Visible = visible; d.ReadOnly = !OptionsColumn.AllowEdit; });
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public string Name { get; set; }
        public GridControl GridControl
        {
            get { return grid; }
            set
            {
                if (grid == value) return;
                grid = value;
                if (value == null) return;
                if (!value.ViewCollection.Contains(this)) value.ViewCollection.Add(this);
                if (value.MainView == null) value.MainView = this;
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }

    public class GridOptionsView
    {
        bool autoWidth = true, even, odd;
        NewItemRowPosition newRow;
        internal Action Changed;
        public bool ColumnAutoWidth { get { return autoWidth; } set { autoWidth = value; Changed?.Invoke(); } }
        public bool EnableAppearanceEvenRow { get { return even; } set { even = value; Changed?.Invoke(); } }
        public bool EnableAppearanceOddRow { get { return odd; } set { odd = value; Changed?.Invoke(); } }
        /// <summary>
        /// Only stored here; DevExpress shows a filter row above the data when this is true.
        /// </summary>
        public bool ShowAutoFilterRow { get; set; }
        public NewItemRowPosition NewItemRowPosition { get { return newRow; } set { newRow = value; Changed?.Invoke(); } }
    }

    public class GridOptionsSelection
    {
        bool multi;
        internal Action Changed;
        /// <summary>
        /// Only stored here; DevExpress uses it to paint the focused cell differently from the rest
        /// of its row.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool MultiSelect { get { return multi; } set { multi = value; Changed?.Invoke(); } }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            view.ColumnsChanged();
        }
    }

    public class GridView : BaseView
    {
        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsView.Changed = OptionsSelection.Changed = () => GridControl?.ApplyOptions();
        }

        public GridColumnCollection Columns { get; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();

        DataGridView Dgv => GridControl?.Grid;
        BindingSource Source => GridControl?.Source;

        public int FocusedRowHandle
        {
            get { var c = Dgv?.CurrentCell; return c == null ? GridControl.InvalidRowHandle : c.RowIndex; }
            set
            {
                var g = Dgv;
                if (g == null) return;
                GridControl.OnUI(() =>
                {
                    if (value < 0 || value >= g.Rows.Count) { g.CurrentCell = null; g.ClearSelection(); return; }
                    var cell = g.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(x => x.Visible);
                    if (cell != null) g.CurrentCell = cell;
                });
            }
        }

        public int[] GetSelectedRows()
        {
            var g = Dgv;
            if (g == null) return new int[0];
            var rows = g.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex)
                .Concat(g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index))
                .Where(i => i >= 0 && i < g.Rows.Count && !g.Rows[i].IsNewRow).Distinct().OrderBy(i => i).ToList();
            int f = FocusedRowHandle;
            if (rows.Count == 0 && f >= 0 && f < g.Rows.Count && !g.Rows[f].IsNewRow) rows.Add(f);
            return rows.ToArray();
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var s = Source;
            if (s == null || column == null || rowHandle < 0 || rowHandle >= s.Count) return;
            var p = s.GetItemProperties(null).Find(column.FieldName, false);
            if (p == null) return;
            var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (value is IConvertible && !t.IsInstanceOfType(value) && !t.IsEnum) value = Convert.ChangeType(value, t);
            p.SetValue(s[rowHandle], value);
            RefreshRow(rowHandle);
        }

        public void RefreshRow(int rowHandle)
        {
            var s = Source;
            if (s != null && rowHandle >= 0 && rowHandle < s.Count) GridControl.OnUI(() => { s.ResetItem(rowHandle); Dgv.InvalidateRow(rowHandle); });
        }

        public void PostEditor()
        {
            if (GridControl != null) GridControl.OnUI(() => { Dgv.EndEdit(); Source.EndEdit(); });
        }

        public void DeleteSelectedRows()
        {
            var s = Source;
            if (s != null) GridControl.OnUI(() => { foreach (int i in GetSelectedRows().Reverse()) if (i < s.Count) s.RemoveAt(i); });
        }

        public object GetFocusedRow()
        {
            var s = Source;
            int i = FocusedRowHandle;
            return s != null && i >= 0 && i < s.Count ? s[i] : null;
        }

        internal void ColumnsChanged()
        {
            if (GridControl != null && Dgv.DataSource != null) GridControl.BuildColumns();
        }

        internal void Populate(object list)
        {
            int n = 0;
            foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(list))
                if (p.PropertyType == typeof(string) || !typeof(IEnumerable).IsAssignableFrom(p.PropertyType))
                    Columns.Add(new GridColumn { Name = "col" + p.Name, FieldName = p.Name, Caption = p.Name, VisibleIndex = n++ });
        }
    }
}
