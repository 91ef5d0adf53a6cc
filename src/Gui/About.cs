/*
 * A fixed-size dialog that stacks a large title, the assembly's version and an OK button in a
 * padded top-down flow panel. The title text is not set in the constructor; it is copied from the
 * owner window's caption when the form loads.
 */
using System.Windows.Forms;

namespace Gui
{
	/// <summary>
	/// Shows the main window's title and the program's assembly version.
	/// </summary>
	public class About : Form
	{
		public Label labelTitle = new Label { AutoSize = true, Font = new System.Drawing.Font(Control.DefaultFont.FontFamily, 14f) };
		public Label labelVersion = new Label { AutoSize = true };

		public About()
		{
			Text = "About";
			labelVersion.Text = "Version " + typeof(About).Assembly.GetName().Version;
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
			FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(12) };
			panel.Controls.Add(labelTitle);
			panel.Controls.Add(labelVersion);
			panel.Controls.Add(ok);
			Controls.Add(panel);
			// OK serves as both accept and cancel button, so Enter and Esc both close the dialog
			// with DialogResult.OK.
			AcceptButton = CancelButton = ok;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(300, 130);
		}

		protected override void OnLoad(System.EventArgs e)
		{
			// Reads Owner.Text, so the dialog must have an owner before it loads. The title is set
			// before base.OnLoad raises Load.
			labelTitle.Text = Owner.Text;
			base.OnLoad(e);
		}
	}
}
