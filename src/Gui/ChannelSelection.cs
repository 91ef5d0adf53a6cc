using System.Windows.Forms;

namespace Gui
{
	/// <summary>
	/// The classes a channel is made of, taken from the classification mask's class list.
	/// </summary>
	public class ChannelSelection : Form
	{
		public CheckedListBox checkedListBoxClasses = new CheckedListBox();

		public ChannelSelection(ClassificationMask mask)
		{
			Text = "Channel Selection";
			checkedListBoxClasses.CheckOnClick = true;
			checkedListBoxClasses.Dock = DockStyle.Fill;
			Controls.Add(checkedListBoxClasses);
			ClassificationMask.addOkCancel(this);
			setChannelMask(mask);
		}

		/// <summary>
		/// Takes over the mask's classes with their checks.
		/// </summary>
		public void setChannelMask(ClassificationMask mask)
		{
			checkedListBoxClasses.Items.Clear();
			for (int i = 0; i < mask.checkedListBoxClasses.Items.Count; i++)
			{
				checkedListBoxClasses.Items.Add(mask.checkedListBoxClasses.Items[i], mask.checkedListBoxClasses.GetItemChecked(i));
			}
		}
	}
}
