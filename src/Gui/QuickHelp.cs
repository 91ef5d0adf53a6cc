/*
 * When the form loads, it builds a plain-text key reference by walking the main window's menu tree
 * recursively. For every menu item it writes one line per key marker found in the item's text and
 * one line for its shortcut. Each line ends with the item's full menu path.
 */
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Gui
{
	/// <summary>
	/// Lists the keys and mouse use that the main window's menu texts announce (&lt;key&gt; or a
	/// single letter in brackets) and the menu shortcuts, each with the menu item it stands for.
	/// </summary>
	public class QuickHelp : Form
	{
		/// <summary>
		/// Matches the markers themselves: anything in angle brackets, or exactly one word
		/// character in parentheses such as "(C)".
		/// </summary>
		private static readonly Regex key = new Regex(@"<[^>]+>|\(\w\)");
		/// <summary>
		/// Also takes the whitespace and an optional slash before a marker. With that, "Clip /
		/// &lt;Ctrl+C&gt;" becomes just "Clip" when markers are removed.
		/// </summary>
		private static readonly Regex keyInText = new Regex(@"(\s*/)?\s*(<[^>]+>|\(\w\))");
		public TextBox textBoxKeys = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9f) };

		public QuickHelp()
		{
			Text = "Help";
			Button close = new Button { Text = "Close", Dock = DockStyle.Bottom };
			close.Click += (s, e) => Close();
			Controls.Add(textBoxKeys);
			Controls.Add(close);
			CancelButton = close;
			ActiveControl = close;
			ClientSize = new System.Drawing.Size(560, 480);
		}

		protected override void OnLoad(System.EventArgs e)
		{
			StringBuilder text = new StringBuilder();
			foreach (Form form in Application.OpenForms)
			{
				// Only the main window's menu is read. With no such window open, the box stays
				// empty.
				if (form is Form1 && form.MainMenuStrip != null)
					add(text, form.MainMenuStrip.Items, "");
			}
			textBoxKeys.Text = text.ToString();
			base.OnLoad(e);
		}

		private static void add(StringBuilder text, ToolStripItemCollection items, string path)
		{
			foreach (ToolStripItem item in items)
			{
				ToolStripMenuItem menuItem = item as ToolStripMenuItem;
				if (menuItem == null) continue;
				// The item's name is its text with all markers stripped, prefixed by its parents'
				// names, e.g. "View > Clip".
				string name = path + keyInText.Replace(menuItem.Text, "").Trim();
				foreach (Match m in key.Matches(menuItem.Text))
					text.AppendLine(m.Value.PadRight(24) + name);
				if (menuItem.ShortcutKeys != Keys.None)
					text.AppendLine(new KeysConverter().ConvertToString(menuItem.ShortcutKeys).PadRight(24) + name);
				// Recursion goes into submenus. Items that are not ToolStripMenuItems, such as
				// separators, are skipped.
				add(text, menuItem.DropDownItems, name + " > ");
			}
		}
	}
}
