namespace Gartatia.Hardness.UI
{
	partial class frmRegister
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TextBox txtLicenser;
		private System.Windows.Forms.Label lblLicenser;
		private System.Windows.Forms.Label lblUser;
		private System.Windows.Forms.TextBox txtUser;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegister));
			this.txtLicenser = new System.Windows.Forms.TextBox();
			this.lblLicenser = new System.Windows.Forms.Label();
			this.lblUser = new System.Windows.Forms.Label();
			this.txtUser = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			resources.ApplyResources(this.pnlButtons, "pnlButtons");
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			// 
			// btnSure
			// 
			resources.ApplyResources(this.btnSure, "btnSure");
			this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
			// 
			// txtLicenser
			// 
			resources.ApplyResources(this.txtLicenser, "txtLicenser");
			this.txtLicenser.Name = "txtLicenser";
			// 
			// lblLicenser
			// 
			resources.ApplyResources(this.lblLicenser, "lblLicenser");
			this.lblLicenser.Name = "lblLicenser";
			// 
			// lblUser
			// 
			resources.ApplyResources(this.lblUser, "lblUser");
			this.lblUser.Name = "lblUser";
			// 
			// txtUser
			// 
			resources.ApplyResources(this.txtUser, "txtUser");
			this.txtUser.Name = "txtUser";
			// 
			// frmRegister
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblUser);
			this.Controls.Add(this.txtUser);
			this.Controls.Add(this.lblLicenser);
			this.Controls.Add(this.txtLicenser);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmRegister";
			this.Load += new System.EventHandler(this.frmRegister_Load);
			this.Controls.SetChildIndex(this.txtLicenser, 0);
			this.Controls.SetChildIndex(this.lblLicenser, 0);
			this.Controls.SetChildIndex(this.txtUser, 0);
			this.Controls.SetChildIndex(this.lblUser, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
