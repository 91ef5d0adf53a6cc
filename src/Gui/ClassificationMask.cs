using System.Windows.Forms;

namespace Gui
{
	public class ClassificationMask : Form
	{
		public CheckedListBox checkedListBoxClasses = new CheckedListBox();

		public void setPtcFile(string fileName)
		{
		}

		public string getPtcFileName(string projectName)
		{
			return "";
		}

		public int getClassificationLevels()
		{
			return 0;
		}

		public unsafe void setMask(ClassificationMask256* mask)
		{
		}
	}
}
