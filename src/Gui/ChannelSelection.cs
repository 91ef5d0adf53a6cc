using System.Windows.Forms;

namespace Gui
{
	public class ChannelSelection : Form
	{
		public ChannelSelection(ClassificationMask mask)
		{
		}

		public void setChannelMask(ClassificationMask mask)
		{
		}
	}
}
