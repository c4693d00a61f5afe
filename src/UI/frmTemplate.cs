using System.Windows.Forms;

namespace Gartatia.Hardness.UI
{
	/// <summary>
	/// Base of the program's forms: the common font, and centred on the window that opens them.
	/// </summary>
	public class frmTemplate : Form
	{
		public frmTemplate()
		{
			this.Font = DevExpress.Utils.AppearanceObject.DefaultFont;
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
