namespace Gartatia.Hardness
{
	partial class frmWaiting
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblWaiting;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWaiting));
			this.lblWaiting = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblWaiting
			// 
			resources.ApplyResources(this.lblWaiting, "lblWaiting");
			this.lblWaiting.Name = "lblWaiting";
			// 
			// frmWaiting
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblWaiting);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "frmWaiting";
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.ResumeLayout(false);
		}

		#endregion
	}
}
