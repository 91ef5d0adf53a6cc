using System.Windows.Forms;

namespace Gui
{
	public class ScannerFrequency : Form
	{
	}
}
