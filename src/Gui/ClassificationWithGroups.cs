using System.Windows.Forms;

namespace Gui
{
	public class ClassificationWithGroups : Form
	{
		public CheckedListBox checkedListBoxClassesVisible = new CheckedListBox();
		public CheckedListBox checkedListBoxClassesSnappable = new CheckedListBox();

		public void setClassificationLevels(int levels)
		{
		}

		public unsafe void setMasks(ClassificationMask256* visible, ClassificationMask256* snappable)
		{
		}

		public void validateSnappable()
		{
		}
	}
}
