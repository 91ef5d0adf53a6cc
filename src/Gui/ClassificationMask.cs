using System;
using System.IO;
using System.Windows.Forms;

namespace Gui
{
	/// <summary>
	/// One class of the class list: its number and name.
	/// </summary>
	public class ClassItem
	{
		public int code;
		public string name;

		public override string ToString()
		{
			return code + " " + name;
		}
	}

	/// <summary>
	/// Classification visibility: the classes of the PTC file (a plain text class list, number and
	/// name a line) in a checked list; checked classes are visible.
	/// </summary>
	public class ClassificationMask : Form
	{
		public CheckedListBox checkedListBoxClasses = new CheckedListBox();
		public string ptcFileName = "";

		public ClassificationMask()
		{
			Text = "Classification Visibility";
			checkedListBoxClasses.CheckOnClick = true;
			checkedListBoxClasses.Dock = DockStyle.Fill;
			Controls.Add(checkedListBoxClasses);
			addOkCancel(this);
		}

		/// <summary>
		/// Docks OK and Cancel at the bottom of a dialog.
		/// </summary>
		public static void addOkCancel(Form form)
		{
			FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
			panel.Controls.Add(cancel);
			panel.Controls.Add(ok);
			form.Controls.Add(panel);
			form.AcceptButton = ok;
			form.CancelButton = cancel;
		}

		/// <summary>
		/// Reads the class list, every class visible. Lines that are not a number 0-255 and a name
		/// are skipped; a missing file leaves the list empty.
		/// </summary>
		public void setPtcFile(string fileName)
		{
			ptcFileName = fileName;
			checkedListBoxClasses.Items.Clear();
			if (!File.Exists(fileName)) return;
			foreach (string line in File.ReadAllLines(fileName))
			{
				string[] parts = line.Trim().Split(new char[] { ' ', '\t' }, 2, StringSplitOptions.RemoveEmptyEntries);
				int code;
				if (parts.Length == 2 && int.TryParse(parts[0], out code) && code >= 0 && code < 256)
				{
					checkedListBoxClasses.Items.Add(new ClassItem { code = code, name = parts[1].Trim() }, true);
				}
			}
		}

		/// <summary>
		/// The class list that belongs to a project: the project file's name with .ptc.
		/// </summary>
		public string getPtcFileName(string projectName)
		{
			return projectName.Length == 0 ? "" : Path.ChangeExtension(projectName, ".ptc");
		}

		public int getClassificationLevels()
		{
			return checkedListBoxClasses.Items.Count;
		}

		public unsafe void setMask(ClassificationMask256* mask)
		{
			checkFromMask(checkedListBoxClasses, mask);
		}

		public unsafe void getMask(ClassificationMask256* mask)
		{
			maskFromChecks(checkedListBoxClasses, mask);
		}

		public static unsafe void checkFromMask(CheckedListBox list, ClassificationMask256* mask)
		{
			for (int i = 0; i < list.Items.Count; i++)
			{
				int code = ((ClassItem)list.Items[i]).code;
				list.SetItemChecked(i, (mask->bits[code >> 5] & (1u << (code & 31))) != 0);
			}
		}

		/// <summary>
		/// Classes that are not in the list stay set.
		/// </summary>
		public static unsafe void maskFromChecks(CheckedListBox list, ClassificationMask256* mask)
		{
			for (int i = 0; i < 8; i++) mask->bits[i] = 0xffffffff;
			for (int i = 0; i < list.Items.Count; i++)
			{
				int code = ((ClassItem)list.Items[i]).code;
				if (!list.GetItemChecked(i)) mask->bits[code >> 5] &= ~(1u << (code & 31));
			}
		}
	}
}
