using System.Windows.Forms;

namespace Gui
{
	public class About : Form
	{
	}
}
