namespace Gartatia.Hardness.UI
{
	partial class frmContainer
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.BarButtonItem tbiConnect;
		private DevExpress.XtraBars.BarButtonItem tbiDisconnect;
		private DevExpress.XtraBars.BarButtonItem tbiRemeasure;
		private DevExpress.XtraBars.BarButtonItem tbiRegister;
		private DevExpress.XtraBars.BarButtonItem tbiAbout;
		private DevExpress.XtraBars.BarButtonItem tbiExit;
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContainer));
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			this.tbiConnect = new DevExpress.XtraBars.BarButtonItem();
			this.tbiDisconnect = new DevExpress.XtraBars.BarButtonItem();
			this.tbiRemeasure = new DevExpress.XtraBars.BarButtonItem();
			this.tbiRegister = new DevExpress.XtraBars.BarButtonItem();
			this.tbiAbout = new DevExpress.XtraBars.BarButtonItem();
			this.tbiExit = new DevExpress.XtraBars.BarButtonItem();
			this.gcMeasures = new DevExpress.XtraGrid.GridControl();
			this.gvMeasures = new DevExpress.XtraGrid.Views.Grid.GridView();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcMeasures)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvMeasures)).BeginInit();
			this.SuspendLayout();
			// 
			// barManager
			// 
			this.barManager.Form = this;
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.tbiConnect, this.tbiDisconnect, this.tbiRemeasure, this.tbiRegister, this.tbiAbout, this.tbiExit});
			// 
			// tbiConnect
			// 
			resources.ApplyResources(this.tbiConnect, "tbiConnect");
			this.tbiConnect.Name = "tbiConnect";
			this.tbiConnect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiConnect_ItemClick);
			// 
			// tbiDisconnect
			// 
			resources.ApplyResources(this.tbiDisconnect, "tbiDisconnect");
			this.tbiDisconnect.Name = "tbiDisconnect";
			this.tbiDisconnect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiDisconnect_ItemClick);
			// 
			// tbiRemeasure
			// 
			resources.ApplyResources(this.tbiRemeasure, "tbiRemeasure");
			this.tbiRemeasure.Name = "tbiRemeasure";
			this.tbiRemeasure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiRemeasure_ItemClick);
			// 
			// tbiRegister
			// 
			resources.ApplyResources(this.tbiRegister, "tbiRegister");
			this.tbiRegister.Name = "tbiRegister";
			this.tbiRegister.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiRegister_ItemClick);
			// 
			// tbiAbout
			// 
			resources.ApplyResources(this.tbiAbout, "tbiAbout");
			this.tbiAbout.Name = "tbiAbout";
			this.tbiAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiAbout_ItemClick);
			// 
			// tbiExit
			// 
			resources.ApplyResources(this.tbiExit, "tbiExit");
			this.tbiExit.Name = "tbiExit";
			this.tbiExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiExit_ItemClick);
			// 
			// gcMeasures
			// 
			resources.ApplyResources(this.gcMeasures, "gcMeasures");
			this.gcMeasures.MainView = this.gvMeasures;
			this.gcMeasures.Name = "gcMeasures";
			this.gcMeasures.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvMeasures});
			// 
			// gvMeasures
			// 
			this.gvMeasures.GridControl = this.gcMeasures;
			this.gvMeasures.Name = "gvMeasures";
			// 
			// frmContainer
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gcMeasures);
			this.Name = "frmContainer";
			this.Load += new System.EventHandler(this.frmContainer_Load);
			this.Controls.SetChildIndex(this.gcMeasures, 0);
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcMeasures)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvMeasures)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
