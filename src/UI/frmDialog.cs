namespace Gartatia.Hardness.UI
{
	/// <summary>
	/// Base of the dialogs: a button panel with OK and Cancel. OK sets no DialogResult of its own,
	/// so a derived dialog closes only when its own handler says so; Cancel closes it.
	/// </summary>
	public partial class frmDialog : frmTemplate
	{
		public frmDialog()
		{
			InitializeComponent();
		}
	}
}
