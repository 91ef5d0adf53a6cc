/*
 * Modal dialog that loads the engine's current scanner frequency into a numeric box. It writes the
 * box's value back to the engine only when the dialog closes with OK. Cancel, Esc or the close box
 * leave the engine as it was.
 */
using System.Windows.Forms;

namespace Gui
{
	/// <summary>
	/// Asks the scanner's frequency and hands it to the engine on OK; it opens with the engine's
	/// current value.
	/// </summary>
	public class ScannerFrequency : Form
	{
		/// <summary>
		/// Range is 0 (the NumericUpDown default minimum) to 10,000,000, with one decimal shown.
		/// </summary>
		public NumericUpDown numericFrequency = new NumericUpDown { Maximum = 10000000, DecimalPlaces = 1, Width = 120 };

		public ScannerFrequency()
		{
			Text = "Scanner Frequency";
			// Runs after the field initializer has set Maximum. NumericUpDown throws if the
			// engine's value lies outside 0 to 10,000,000.
			numericFrequency.Value = (decimal)Module1.pcvGetScannerFrequency();
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(8) };
			panel.Controls.Add(new Label { Text = "Frequency (Hz)", AutoSize = true, Margin = new Padding(3, 6, 3, 3) });
			panel.Controls.Add(numericFrequency);
			// The flow break puts OK and Cancel on a second row below the label and box.
			panel.SetFlowBreak(numericFrequency, true);
			panel.Controls.Add(ok);
			panel.Controls.Add(cancel);
			Controls.Add(panel);
			AcceptButton = ok;
			CancelButton = cancel;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new System.Drawing.Size(280, 90);
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			// Runs on every way of closing. Only an OK result hands the value over, converted from
			// decimal to double.
			if (DialogResult == DialogResult.OK)
				Module1.pcvSetScannerFrequency((double)numericFrequency.Value);
			base.OnFormClosing(e);
		}
	}
}
