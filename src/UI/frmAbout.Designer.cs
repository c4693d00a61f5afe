namespace Gartatia.Hardness.UI
{
	partial class frmAbout
	{
		private System.ComponentModel.IContainer components = null;
		internal DevExpress.XtraEditors.PanelControl pnlContainer;
		internal System.Windows.Forms.Label lblVersion;
		internal System.Windows.Forms.Label lblCopyRight;
		internal System.Windows.Forms.LinkLabel lblWebSite;
		internal System.Windows.Forms.Label lblProduct;
		internal DevExpress.XtraEditors.SimpleButton btnSure;
		internal System.Windows.Forms.LinkLabel lblReleate;
		internal System.Windows.Forms.LinkLabel lblPoweredBy;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
			this.pnlContainer = new DevExpress.XtraEditors.PanelControl();
			this.lblPoweredBy = new System.Windows.Forms.LinkLabel();
			this.lblReleate = new System.Windows.Forms.LinkLabel();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblCopyRight = new System.Windows.Forms.Label();
			this.lblWebSite = new System.Windows.Forms.LinkLabel();
			this.lblProduct = new System.Windows.Forms.Label();
			this.btnSure = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).BeginInit();
			this.pnlContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlContainer
			// 
			this.pnlContainer.Controls.Add(this.lblPoweredBy);
			this.pnlContainer.Controls.Add(this.lblReleate);
			this.pnlContainer.Controls.Add(this.lblVersion);
			this.pnlContainer.Controls.Add(this.lblCopyRight);
			this.pnlContainer.Controls.Add(this.lblWebSite);
			this.pnlContainer.Controls.Add(this.lblProduct);
			this.pnlContainer.Controls.Add(this.btnSure);
			resources.ApplyResources(this.pnlContainer, "pnlContainer");
			this.pnlContainer.Name = "pnlContainer";
			// 
			// lblPoweredBy
			// 
			resources.ApplyResources(this.lblPoweredBy, "lblPoweredBy");
			this.lblPoweredBy.Name = "lblPoweredBy";
			this.lblPoweredBy.TabStop = true;
			// 
			// lblReleate
			// 
			resources.ApplyResources(this.lblReleate, "lblReleate");
			this.lblReleate.Name = "lblReleate";
			this.lblReleate.TabStop = true;
			this.lblReleate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblReleate_LinkClicked);
			// 
			// lblVersion
			// 
			resources.ApplyResources(this.lblVersion, "lblVersion");
			this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(84, 132, 213);
			this.lblVersion.Name = "lblVersion";
			// 
			// lblCopyRight
			// 
			resources.ApplyResources(this.lblCopyRight, "lblCopyRight");
			this.lblCopyRight.ForeColor = System.Drawing.Color.FromArgb(84, 132, 213);
			this.lblCopyRight.Name = "lblCopyRight";
			// 
			// lblWebSite
			// 
			resources.ApplyResources(this.lblWebSite, "lblWebSite");
			this.lblWebSite.Name = "lblWebSite";
			this.lblWebSite.TabStop = true;
			this.lblWebSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblWebSite_LinkClicked);
			// 
			// lblProduct
			// 
			resources.ApplyResources(this.lblProduct, "lblProduct");
			this.lblProduct.ForeColor = System.Drawing.Color.FromArgb(84, 132, 213);
			this.lblProduct.Name = "lblProduct";
			// 
			// btnSure
			// 
			this.btnSure.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.btnSure, "btnSure");
			this.btnSure.Name = "btnSure";
			this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
			// 
			// frmAbout
			// 
			this.AcceptButton = this.btnSure;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnSure;
			this.ControlBox = false;
			this.Controls.Add(this.pnlContainer);
			this.Name = "frmAbout";
			this.Load += new System.EventHandler(this.frmAbout_Load);
			((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).EndInit();
			this.pnlContainer.ResumeLayout(false);
			this.pnlContainer.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
