using System.Windows.Forms;

namespace Gui
{
	public class ClassificationSelect : Form
	{
		public ComboBox comboBoxClassificationCode = new ComboBox();

		public void setClassificationLevels(int levels)
		{
		}
	}
}
