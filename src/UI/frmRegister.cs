/*
 * Registration dialog that is prefilled with the stored user and license. It checks that both
 * fields are filled and verifies the pair through SecurityHelper. On success it saves them to the
 * configuration and closes with OK; on failure it reports this and stays open.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using System.ComponentModel;
using Gartatia.Hardness.Model;
using Gartatia.Hardness.BLL;
using Gartatia.Hardness.Util;
using Gartatia.Util.Logger;


namespace Gartatia.Hardness.UI
{	
	public partial class frmRegister : frmDialog
	{
		#region Construction & Destruction
		
		public frmRegister()
		{
			InitializeComponent();
		}

		#endregion

		#region Event Handler

		private void frmRegister_Load(object sender, EventArgs e)
		{
			this.txtUser.Text = GlobalVariables.Config.User;
			this.txtLicenser.Text = GlobalVariables.Config.License;
		}
		
		private void btnSure_Click(object sender, EventArgs e)
		{
			// Both inputs are trimmed first, so a value of only spaces counts as empty.
			string userName = this.txtUser.Text.Trim();
			string licenser = this.txtLicenser.Text.Trim();
			if (string.IsNullOrEmpty(userName))
			{
				// The warning names the empty field by its label text, and focus then returns to
				// that field so the user can correct it.
				UIHelper.ShowMessage(string.Format("{0} {1}", this.lblUser.Text, UIHelper.LoclalizeString("MSG_Info_EmptyCheck")), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.txtUser.Focus();
				return;
			}

			if (string.IsNullOrEmpty(licenser))
			{
				UIHelper.ShowMessage(string.Format("{0} {1}", this.lblLicenser.Text, UIHelper.LoclalizeString("MSG_Info_EmptyCheck")), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.txtLicenser.Focus();
				return;
			}
			
			// Nothing is saved unless verification passes, so a rejected pair leaves the previous
			// user and license in the configuration.
			if (SecurityHelper.VerifyLicense(userName, licenser))
			{
				GlobalVariables.Config.User = userName;
				GlobalVariables.Config.License = licenser;
				GlobalVariables.Config.Save();

				UIHelper.ShowMessage(string.Format("{0}", UIHelper.LoclalizeString("MSG_Info_Regist_Success")), MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
			else
			{
				UIHelper.ShowMessage(string.Format("{0}", UIHelper.LoclalizeString("MSG_Info_Regist_Fail")), MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		#endregion
	}
}
