using System.Windows.Forms;

namespace Gui
{
	/// <summary>
	/// Asks the size of a high resolution snapshot.
	/// </summary>
	public class HiresSettings : Form
	{
		public TextBox textBoxWidth_pix = new TextBox();
		public TextBox textBoxHeight_pix = new TextBox();
	}
}
