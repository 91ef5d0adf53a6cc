using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gui
{
	/// <summary>
	/// Asks a shape's feature attributes: code, colour (the button's colour, ARGB), line weight and
	/// style. It keeps the values last accepted for the next shape.
	/// </summary>
	public class FeatureAttributes : Form
	{
		public TextBox textBoxCode = new TextBox { Text = "1", Location = new Point(80, 10), Width = 150 };
		public Button buttonColor = new Button { Text = "Colour", Location = new Point(80, 40), Width = 150, BackColor = Color.Yellow };
		public NumericUpDown numericUpDownWeight = new NumericUpDown { Minimum = 1, Maximum = 16, Value = 1, Location = new Point(80, 70) };
		public NumericUpDown numericUpDownStyle = new NumericUpDown { Minimum = 0, Maximum = 7, Value = 0, Location = new Point(80, 100) };
		public Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(30, 140) };
		public Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(130, 140) };

		public FeatureAttributes()
		{
			Text = "Feature Attributes";
			ClientSize = new Size(250, 180);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			string[] names = { "Code", "Colour", "Weight", "Style" };
			for (int i = 0; i < names.Length; i++)
			{
				Controls.Add(new Label { Text = names[i], Location = new Point(10, 13 + 30 * i), Width = 65 });
			}
			Controls.AddRange(new Control[] { textBoxCode, buttonColor, numericUpDownWeight, numericUpDownStyle, buttonOK, buttonCancel });
			StartPosition = FormStartPosition.CenterParent;
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;
			buttonColor.Click += (s, e) =>
			{
				using (ColorDialog dialog = new ColorDialog { Color = buttonColor.BackColor })
				{
					if (dialog.ShowDialog(this) == DialogResult.OK)
						buttonColor.BackColor = dialog.Color;
				}
			};
		}

		/// <summary>
		/// Each time the dialog opens, the code is ready to be typed over.
		/// </summary>
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			textBoxCode.Focus();
			textBoxCode.SelectAll();
		}
	}
}
