using System;
using System.Windows.Forms;

namespace Gui
{
	/// <summary>
	/// The class that Classify Selected gives the selected points.
	/// </summary>
	public class ClassificationSelect : Form
	{
		public ComboBox comboBoxClassificationCode = new ComboBox();

		public ClassificationSelect()
		{
			Text = "Classify Selected";
			Height = 120;
			comboBoxClassificationCode.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxClassificationCode.Dock = DockStyle.Top;
			Controls.Add(comboBoxClassificationCode);
			ClassificationMask.addOkCancel(this);
		}

		/// <summary>
		/// The drop-down shows every level at once, up to 30.
		/// </summary>
		public void setClassificationLevels(int levels)
		{
			comboBoxClassificationCode.MaxDropDownItems = Math.Max(1, Math.Min(levels, 30));
		}
	}
}
