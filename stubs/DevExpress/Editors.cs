// Stand-in for DevExpress (not the vendor's code): panel, button, lookup editor and repository items.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum NavigatorButtonsTextLocation { None, Center, End, Begin }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = BorderStyle.FixedSingle; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SimpleButton : Button { }

    /// <summary>
    /// Here this is a bare Control that only holds Properties and shows no text or dropdown list,
    /// unlike the DevExpress editor.
    /// </summary>
    public class LookUpEdit : Control
    {
        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();
    }

    public class NavigatorButton
    {
        bool visible = true;
        internal Action Changed;
        public bool Visible { get { return visible; } set { visible = value; Changed?.Invoke(); } }
    }

    public class NavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfo
    {
        public string FieldName { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo> { }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component
    {
        public string Name { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        object dataSource;
        string displayMember, valueMember, nullText;
        internal event Action Changed;
        public object DataSource { get { return dataSource; } set { dataSource = value; Changed?.Invoke(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; Changed?.Invoke(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; Changed?.Invoke(); } }
        public string NullText { get { return nullText; } set { nullText = value; Changed?.Invoke(); } }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();

        public void PopulateColumns()
        {
            Columns.Clear();
            if (DataSource == null) return;
            foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(DataSource))
                Columns.Add(new LookUpColumnInfo { FieldName = p.Name });
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem> { }
}
