/*
 * Read-only window that asks the engine once, in its constructor, for the project's bounds. Only
 * if those are available does it also ask for the name, file count and point count. It shows them
 * as text and does not refresh while open.
 */
using System.Windows.Forms;

namespace Gui
{
	/// <summary>
	/// Help > Project Info: the loaded project's name, file count, point count and bounds.
	/// </summary>
	public class ProjectInfo : Form
	{
		public TextBox textBoxInfo = new TextBox();

		public unsafe ProjectInfo()
		{
			Text = "Project Info";
			Width = 500;
			Height = 220;
			textBoxInfo.Multiline = true;
			textBoxInfo.ReadOnly = true;
			textBoxInfo.Dock = DockStyle.Fill;
			textBoxInfo.TabStop = false;
			Controls.Add(textBoxInfo);
			Button close = new Button { Text = "Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
			close.Click += (s, e) => Close();
			Controls.Add(close);
			CancelButton = close;
			// Three-element buffers for x, y and z that the bounds call fills. They exist only
			// while the constructor runs.
			double* min = stackalloc double[3];
			double* max = stackalloc double[3];
			// A false result leads to the no-project text, and the info call is skipped.
			if (!Module1.pcvGetProjectBounds(min, max))
			{
				textBoxInfo.Text = "No project loaded";
				return;
			}
			string name;
			int files;
			ulong points;
			Module1.pcvGetProjectInfo(out name, out files, out points);
			// A multiline TextBox needs \r\n to break lines. The numbers are formatted by string
			// concatenation in the current culture.
			textBoxInfo.Text = "Project: " + name + "\r\nFiles: " + files + "\r\nPoints: " + points
				+ "\r\nX: " + min[0] + " - " + max[0] + "\r\nY: " + min[1] + " - " + max[1] + "\r\nZ: " + min[2] + " - " + max[2];
		}
	}
}
