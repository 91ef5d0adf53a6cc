/*
 * A settings dialog whose public instance fields are also the stored settings. Reflection lists
 * those fields, and save and read map each control or plain field to one "name=value" line. The
 * constructor first sets the combo lists and defaults, then calls read so that stored values
 * replace them, and only then builds the two-column layout. Closing with OK checks the number
 * boxes and copies the RGB combo into its int field. Writing the file is a separate save call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Gui
{
	/// <summary>
	/// The program's settings: the values that need a restart and the ones that apply at once.
	/// They live in settings.txt in the program folder, one "name=value" line per public field.
	/// </summary>
	public class Settings1 : Form
	{
		public CheckBox checkBoxCPU = new CheckBox { Text = "Use CPU rendering" };
		public ComboBox comboBoxStereoMode = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
		public TextBox textBoxImageWidth = new TextBox { Text = "1920" };
		public TextBox textBoxImageHeight = new TextBox { Text = "1080" };
		public TextBox textBoxGPUMemoryAllocation = new TextBox { Text = "1024" };
		public TextBox textBoxGpuImageMem = new TextBox { Text = "256" };
		public TextBox textBoxCPUMemoryLimit = new TextBox { Text = "4096" };
		public TextBox textBoxRecordDir = new TextBox();
		public TextBox textBoxUnits = new TextBox { Text = "m" };
		public ComboBox comboBoxAngleUnits = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
		public CheckBox checkBoxDynamicCS = new CheckBox { Text = "Dynamic cross section" };
		/// <summary>
		/// Stored as a plain number. The private RGB combo box edits it: the box is set from it
		/// after read and copied back on OK.
		/// </summary>
		public int rgbBitWidth = 8;
		public int pupillaryDistance_mm = 65;
		public int labelScaling = 100;
		/// <summary>
		/// Plain string and int fields have no control here and are stored and restored as they
		/// are.
		/// </summary>
		public string defaultSessionFile = "";
		/// <summary>
		/// Folder holding settings.txt and, by default, the record folder.
		/// </summary>
		private readonly string dir;
		/// <summary>
		/// Private, so reflection never saves it. rgbBitWidth carries its value instead.
		/// </summary>
		private ComboBox comboBoxRgbBits = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

		public Settings1(string dir, bool unused)
		{
			this.dir = dir;
			Text = "Settings";
			comboBoxStereoMode.Items.AddRange(new object[] { "Anaglyph", "Quad Buffer", "Anaglyph swapped" });
			comboBoxStereoMode.SelectedIndex = 0;
			comboBoxAngleUnits.Items.AddRange(new object[] { "Degrees", "Radians" });
			comboBoxAngleUnits.SelectedIndex = 0;
			comboBoxRgbBits.Items.AddRange(new object[] { "8", "10", "12" });
			// Default record folder under dir. A stored value overrides it when read runs next.
			textBoxRecordDir.Text = Path.Combine(dir, "record");
			// Must come after the combo lists are filled. read accepts a stored index only below
			// the item count, so an index for a still-empty list would be dropped.
			read();
			// Selects the item whose text equals rgbBitWidth. A stored width not in the list, e.g.
			// 16, gives IndexOf −1, and Math.Max falls back to index 0, "8".
			comboBoxRgbBits.SelectedIndex = Math.Max(comboBoxRgbBits.Items.IndexOf(rgbBitWidth.ToString()), 0);

			TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, Dock = DockStyle.Fill, Padding = new Padding(8) };
			addRow(table, "Stereo mode", comboBoxStereoMode);
			addRow(table, "", checkBoxCPU);
			addRow(table, "Image width (pixels)", textBoxImageWidth);
			addRow(table, "Image height (pixels)", textBoxImageHeight);
			addRow(table, "GPU memory allocation (MB)", textBoxGPUMemoryAllocation);
			addRow(table, "GPU image memory (MB)", textBoxGpuImageMem);
			addRow(table, "CPU memory limit (MB)", textBoxCPUMemoryLimit);
			addRow(table, "RGB input bits", comboBoxRgbBits);
			addRow(table, "Record folder", textBoxRecordDir);
			addRow(table, "Units", textBoxUnits);
			addRow(table, "Angle units", comboBoxAngleUnits);
			addRow(table, "", checkBoxDynamicCS);
			Controls.Add(table);
			ClassificationMask.addOkCancel(this);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			// Allows 30 pixels for each of the 12 rows plus 60: 12 × 30 + 60 = 420.
			ClientSize = new System.Drawing.Size(520, 12 * 30 + 60);
		}

		private static void addRow(TableLayoutPanel table, string label, Control control)
		{
			// With two columns, each label and its control form one row. Fill stretches the editor
			// across its cell.
			control.Dock = DockStyle.Fill;
			table.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
			table.Controls.Add(control);
		}

		/// <summary>
		/// OK keeps the dialog open while a number box holds no whole number, so that no such value
		/// is saved.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (DialogResult == DialogResult.OK)
			{
				long n;
				foreach (TextBox box in new TextBox[] { textBoxImageWidth, textBoxImageHeight, textBoxGPUMemoryAllocation, textBoxGpuImageMem, textBoxCPUMemoryLimit })
				{
					// Only checks that the text parses as a long, so zero and negative numbers
					// pass. The first failing box in list order gets focus, and the close is
					// cancelled.
					if (!long.TryParse(box.Text, out n))
					{
						MessageBox.Show(this, "Please enter a whole number.", Text);
						box.Focus();
						e.Cancel = true;
						return;
					}
				}
				// Copied only on OK. After Cancel the field keeps its previous value. SelectedItem
				// is never null here because the constructor selects an index of at least 0.
				rgbBitWidth = int.Parse(comboBoxRgbBits.SelectedItem.ToString());
			}
			base.OnFormClosing(e);
		}

		private string fileName()
		{
			return Path.Combine(dir, "settings.txt");
		}

		private IEnumerable<FieldInfo> values()
		{
			// DeclaredOnly leaves out Form's own public fields, and Public leaves out dir and
			// comboBoxRgbBits.
			return GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
		}

		/// <summary>
		/// Writes every value to the settings file: a text box's text, a check box's state, a
		/// combo box's index, a number or a name.
		/// </summary>
		public void save()
		{
			// Replaces the whole file on each call.
			using (StreamWriter w = new StreamWriter(fileName()))
			{
				foreach (FieldInfo f in values())
				{
					object v = f.GetValue(this);
					// Controls are reduced to their state. For example, the angle-units combo is
					// written as its index, so "comboBoxAngleUnits=1" stands for Radians.
					if (v is TextBox) v = ((TextBox)v).Text;
					else if (v is CheckBox) v = ((CheckBox)v).Checked;
					else if (v is ComboBox) v = ((ComboBox)v).SelectedIndex;
					// InvariantCulture keeps ints and bools independent of regional settings, so
					// read's invariant parse accepts them back.
					w.WriteLine(f.Name + "=" + Convert.ToString(v, CultureInfo.InvariantCulture));
				}
			}
		}

		/// <summary>
		/// Reads the settings file back; without it, or for a line that does not fit its value, the
		/// defaults stay.
		/// </summary>
		private void read()
		{
			if (!File.Exists(fileName()))
				return;
			Dictionary<string, string> lines = new Dictionary<string, string>();
			foreach (string line in File.ReadAllLines(fileName()))
			{
				int eq = line.IndexOf('=');
				// Splits at the first '=', so values may themselves contain '='. Lines with no '='
				// or starting with one are ignored, and a repeated name keeps its last value.
				if (eq > 0) lines[line.Substring(0, eq)] = line.Substring(eq + 1);
			}
			foreach (FieldInfo f in values())
			{
				string s;
				// A field missing from the file keeps its default.
				if (!lines.TryGetValue(f.Name, out s)) continue;
				object v = f.GetValue(this);
				int n;
				bool b;
				// Text boxes take any text unchecked. If a value fails its branch's test, such as
				// "yes" for a check box or an index past a combo's items, no later branch applies,
				// because those test the field type. The control keeps its state.
				if (v is TextBox) ((TextBox)v).Text = s;
				else if (v is CheckBox && bool.TryParse(s, out b)) ((CheckBox)v).Checked = b;
				else if (v is ComboBox && int.TryParse(s, out n) && n >= 0 && n < ((ComboBox)v).Items.Count) ((ComboBox)v).SelectedIndex = n;
				else if (f.FieldType == typeof(int) && int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out n)) f.SetValue(this, n);
				else if (f.FieldType == typeof(string)) f.SetValue(this, s);
			}
		}
	}
}
