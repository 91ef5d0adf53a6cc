/*
 * A dialog with two checked lists side by side, one for visible classes and one for snappable
 * classes, with labels above them in a two-by-two table. setMasks copies bits from two
 * ClassificationMask256 values into the check states, and getMasks writes the check states back,
 * both through ClassificationMask helpers. validateSnappable clears snappable checks whose class
 * is not visible. setClassificationLevels must run before validateSnappable, because levels bounds
 * that loop; while levels is 0, nothing is cleared.
 */
using System.Windows.Forms;

namespace Gui
{
	/// <summary>
	/// Classification visibility with groups: which classes are visible and which can be snapped to.
	/// </summary>
	public class ClassificationWithGroups : Form
	{
		public CheckedListBox checkedListBoxClassesVisible = new CheckedListBox();
		public CheckedListBox checkedListBoxClassesSnappable = new CheckedListBox();
		public int levels;

		public ClassificationWithGroups()
		{
			Text = "Update Classification Visibility";
			TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
			table.Controls.Add(new Label { Text = "Visible" }, 0, 0);
			table.Controls.Add(new Label { Text = "Snappable" }, 1, 0);
			checkedListBoxClassesVisible.Dock = checkedListBoxClassesSnappable.Dock = DockStyle.Fill;
			checkedListBoxClassesVisible.CheckOnClick = checkedListBoxClassesSnappable.CheckOnClick = true;
			table.Controls.Add(checkedListBoxClassesVisible, 0, 1);
			table.Controls.Add(checkedListBoxClassesSnappable, 1, 1);
			Controls.Add(table);
			ClassificationMask.addOkCancel(this);
		}

		public void setClassificationLevels(int levels)
		{
			this.levels = levels;
		}

		/// <summary>
		/// Both pointers are dereferenced by the helpers, so each must point at a live mask.
		/// </summary>
		public unsafe void setMasks(ClassificationMask256* visible, ClassificationMask256* snappable)
		{
			ClassificationMask.checkFromMask(checkedListBoxClassesVisible, visible);
			ClassificationMask.checkFromMask(checkedListBoxClassesSnappable, snappable);
		}

		public unsafe void getMasks(ClassificationMask256* visible, ClassificationMask256* snappable)
		{
			ClassificationMask.maskFromChecks(checkedListBoxClassesVisible, visible);
			ClassificationMask.maskFromChecks(checkedListBoxClassesSnappable, snappable);
		}

		/// <summary>
		/// A class that is not visible cannot be snapped to.
		/// </summary>
		public void validateSnappable()
		{
			// Stops at whichever is smaller, levels or the snappable item count; with levels 40
			// and 32 items, only indexes 0 to 31 are checked.
			for (int i = 0; i < levels && i < checkedListBoxClassesSnappable.Items.Count; i++)
			{
				// Only ever unchecks; a visible class keeps whatever snappable state it already
				// has.
				if (!checkedListBoxClassesVisible.GetItemChecked(i)) checkedListBoxClassesSnappable.SetItemChecked(i, false);
			}
		}
	}
}
