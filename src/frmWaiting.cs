using System.Windows.Forms;

namespace Gartatia.Hardness
{
	/// <summary>
	/// The small please-wait window that WaiterHelper shows while a long task runs.
	/// </summary>
	public partial class frmWaiting : Form
	{
		public frmWaiting()
		{
			InitializeComponent();
		}
	}
}
