using System;
using System.IO;
using System.Windows.Forms;

namespace Gui
{
	/// <summary>
	/// The program's settings: the values that need a restart and the ones that apply at once.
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
		public int rgbBitWidth = 8;
		public int pupillaryDistance_mm = 65;
		public int labelScaling = 100;
		public string defaultSessionFile = "";
		private readonly string dir;

		public Settings1(string dir, bool unused)
		{
			this.dir = dir;
			Text = "Settings";
			comboBoxStereoMode.Items.AddRange(new object[] { "Anaglyph", "Quad Buffer", "Anaglyph swapped" });
			comboBoxStereoMode.SelectedIndex = 0;
			comboBoxAngleUnits.Items.AddRange(new object[] { "Degrees", "Radians" });
			comboBoxAngleUnits.SelectedIndex = 0;
			textBoxRecordDir.Text = Path.Combine(dir, "record");
		}

		public void save()
		{
		}
	}
}
