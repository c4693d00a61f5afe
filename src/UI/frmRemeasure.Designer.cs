namespace Gartatia.Hardness.UI
{
	partial class frmRemeasure
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.PanelControl pnlSelecter;
		private DevExpress.XtraEditors.SimpleButton btnDelete;
		internal DevExpress.XtraGrid.GridControl gcMeasures;
		internal DevExpress.XtraGrid.Views.Grid.GridView gvMeasures;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRemeasure));
			this.pnlSelecter = new DevExpress.XtraEditors.PanelControl();
			this.gcMeasures = new DevExpress.XtraGrid.GridControl();
			this.gvMeasures = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlSelecter)).BeginInit();
			this.pnlSelecter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcMeasures)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvMeasures)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			resources.ApplyResources(this.pnlButtons, "pnlButtons");
			this.pnlButtons.Controls.Add(this.btnDelete);
			this.pnlButtons.Controls.SetChildIndex(this.btnSure, 0);
			this.pnlButtons.Controls.SetChildIndex(this.btnCancel, 0);
			this.pnlButtons.Controls.SetChildIndex(this.btnDelete, 0);
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnSure
			// 
			resources.ApplyResources(this.btnSure, "btnSure");
			this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
			// 
			// pnlSelecter
			// 
			resources.ApplyResources(this.pnlSelecter, "pnlSelecter");
			this.pnlSelecter.Controls.Add(this.gcMeasures);
			this.pnlSelecter.Name = "pnlSelecter";
			// 
			// gcMeasures
			// 
			resources.ApplyResources(this.gcMeasures, "gcMeasures");
			this.gcMeasures.EmbeddedNavigator.AccessibleDescription = resources.GetString("gcMeasures.EmbeddedNavigator.AccessibleDescription");
			this.gcMeasures.EmbeddedNavigator.AccessibleName = resources.GetString("gcMeasures.EmbeddedNavigator.AccessibleName");
			this.gcMeasures.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gcMeasures.EmbeddedNavigator.AllowHtmlTextInToolTip")));
			this.gcMeasures.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gcMeasures.EmbeddedNavigator.Anchor")));
			this.gcMeasures.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gcMeasures.EmbeddedNavigator.BackgroundImage")));
			this.gcMeasures.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gcMeasures.EmbeddedNavigator.BackgroundImageLayout")));
			this.gcMeasures.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gcMeasures.EmbeddedNavigator.ImeMode")));
			this.gcMeasures.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gcMeasures.EmbeddedNavigator.MaximumSize")));
			this.gcMeasures.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gcMeasures.EmbeddedNavigator.TextLocation")));
			this.gcMeasures.EmbeddedNavigator.ToolTip = resources.GetString("gcMeasures.EmbeddedNavigator.ToolTip");
			this.gcMeasures.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gcMeasures.EmbeddedNavigator.ToolTipIconType")));
			this.gcMeasures.EmbeddedNavigator.ToolTipTitle = resources.GetString("gcMeasures.EmbeddedNavigator.ToolTipTitle");
			this.gcMeasures.MainView = this.gvMeasures;
			this.gcMeasures.Name = "gcMeasures";
			this.gcMeasures.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvMeasures});
			// 
			// gvMeasures
			// 
			resources.ApplyResources(this.gvMeasures, "gvMeasures");
			this.gvMeasures.GridControl = this.gcMeasures;
			this.gvMeasures.Name = "gvMeasures";
			// 
			// btnDelete
			// 
			resources.ApplyResources(this.btnDelete, "btnDelete");
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// frmRemeasure
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlSelecter);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmRemeasure";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRemeasure_FormClosing);
			this.Load += new System.EventHandler(this.frmRemeasure_Load);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlSelecter, 0);
			((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlSelecter)).EndInit();
			this.pnlSelecter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcMeasures)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvMeasures)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
