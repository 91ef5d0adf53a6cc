using System.Windows.Forms;

namespace Gui
{
	public class ProjectInfo : Form
	{
	}
}
