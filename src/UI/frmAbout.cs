using System;
using System.Windows.Forms;
using Gartatia.Hardness.Model;
using Gartatia.Util.Logger;
using System.IO;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.Xml.XPath;
using Gartatia.Util.Helper;
using System.Resources;

namespace Gartatia.Hardness.UI
{
	public partial class frmAbout : frmTemplate
	{
		#region Construction & Destruction
		
		public frmAbout()
		{			
			InitializeComponent();
		}
		
		#endregion
		
		#region Event Handler

		private void frmAbout_Load(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				if (GlobalVariables.Config.IsStandardVersion)
				{
					this.lblCopyRight.Text = string.Empty;
					this.lblWebSite.Text = string.Empty;
					this.lblReleate.Visible = false;
				}
				this.ShowVersion();
				// The fade runs once the form is on screen, from clear.
				this.Opacity = 0;
				this.Shown += delegate { this.ShadowForm(); };
			}
			catch (Exception ex)
			{
				Logger.Log.Write(Severity.Error, ex.ToString());
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void btnSure_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}

		private void lblWebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				// The label text itself is what the shell opens, so changing the displayed text
				// changes the target.
				System.Diagnostics.Process.Start(this.lblWebSite.Text);
			}
			catch (Exception ex)
			{
				Logger.Log.Write(Severity.Error, ex.ToString());
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void lblReleate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReleaseNote.htm");
                // If the release-note file is missing, nothing happens and nothing is logged.
                if (File.Exists(path))
                {
                    System.Diagnostics.Process.Start(path);
                }
			}
			catch (Exception ex)
			{
				Logger.Log.Write(Severity.Error, ex.ToString());
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		
		#endregion
		
		#region Methods

		private void ShowVersion()
		{
			this.lblVersion.Text = Application.ProductVersion;
		}
		
		private void ShadowForm()
		{
			double opacity = 0;
			// Steps of 0.1 with a 100 ms sleep take about a second. Refresh repaints each step
			// because the loop blocks the UI thread.
			while (opacity < 1)
			{
				opacity += .1;
				this.Opacity = opacity;
				this.Refresh();
				System.Threading.Thread.Sleep(100);
			}
		}
		
		#endregion
	}
}
