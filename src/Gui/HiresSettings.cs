/*
 * A fixed-size dialog with two text boxes for width and height and OK/Cancel buttons. It does not
 * parse or check the input. A caller shows it and, on OK, reads the raw text of the public boxes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Gui
{
	/// <summary>
	/// Asks the size of a high resolution snapshot.
	/// </summary>
	public class HiresSettings : Form
	{
		public TextBox textBoxWidth_pix = new TextBox();
		public TextBox textBoxHeight_pix = new TextBox();
		/// <summary>
		/// Each button's DialogResult closes a modal showing with that result. AcceptButton and
		/// CancelButton below map Enter and Esc to them.
		/// </summary>
		public Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
		public Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };

		public HiresSettings()
		{
			Text = "High Resolution Snapshot";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(260, 110);
			Controls.Add(new Label { Text = "Width (pixels)", Location = new Point(10, 12), AutoSize = true });
			Controls.Add(new Label { Text = "Height (pixels)", Location = new Point(10, 42), AutoSize = true });
			textBoxWidth_pix.SetBounds(130, 10, 110, 20);
			textBoxHeight_pix.SetBounds(130, 40, 110, 20);
			buttonOK.SetBounds(80, 75, 75, 25);
			buttonCancel.SetBounds(165, 75, 75, 25);
			Controls.AddRange(new Control[] { textBoxWidth_pix, textBoxHeight_pix, buttonOK, buttonCancel });
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;
		}
	}
}
