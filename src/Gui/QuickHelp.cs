using System.Windows.Forms;

namespace Gui
{
	public class QuickHelp : Form
	{
	}
}
