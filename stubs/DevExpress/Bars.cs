// Stand-in for DevExpress (not the vendor's code): bar manager and bar items, shown as a ToolStrip.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarItem : Component
    {
        string caption;
        SuperToolTip tip;
        internal ToolStripButton Button;
        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value; if (Button != null) Button.Text = value; } }
        public SuperToolTip SuperTip { get { return tip; } set { tip = value; if (Button != null) Button.ToolTipText = value?.JoinedText; } }
        public event ItemClickEventHandler ItemClick;
        internal void OnClick(BarManager manager) => ItemClick?.Invoke(manager, new ItemClickEventArgs(this));
    }

    public class BarButtonItem : BarItem { }

    public class BarItems : Collection<BarItem>
    {
        readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            // Here every item added to Items gets a button on the single top strip, while in
            // DevExpress an item in BarManager.Items appears only where a bar or menu links it.
            manager.AddButton(item);
        }
    }

    public class BarManager : Component, ISupportInitialize
    {
        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Top };
        Control form;

        public BarManager() { Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public BarItems Items { get; }
        public Control Form
        {
            get { return form; }
            set
            {
                if (form != null) { form.Controls.Remove(strip); form.ControlAdded -= KeepFirstDocked; }
                form = value;
                if (form == null) return;
                form.Controls.Add(strip);
                strip.SendToBack();
                form.ControlAdded += KeepFirstDocked;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        // Docking runs from the last child to the first, so the strip stays last to keep the top edge.
        void KeepFirstDocked(object sender, ControlEventArgs e)
        {
            if (e.Control != strip) strip.SendToBack();
        }

        internal void AddButton(BarItem item)
        {
            var b = new ToolStripButton(item.Caption) { ToolTipText = item.SuperTip?.JoinedText };
            b.Click += (s, e) => item.OnClick(this);
            item.Button = b;
            strip.Items.Add(b);
        }
    }
}
