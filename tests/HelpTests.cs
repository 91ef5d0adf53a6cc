/*
 * Tests drive the Help and Debug menus of Form1 through Harness and check both the dialogs they
 * open and the shared state in Module1. The About box and the class list dialogs are handled
 * inside Harness.WithDialog, whose callback receives the dialog the click opens. QuickHelp is
 * shown without a modal loop, so it is taken from Application.OpenForms. The telemetry window is
 * reached through a static field of Module1.
 */
using System.Linq;
using System.Windows.Forms;
using Gui;
using Xunit;

/// <summary>
/// Help > Help, About and Telemetry Information, and the Debug items.
/// </summary>
public class HelpTests
{
	[Fact]
	public void AboutShowsTheTitleAndVersionAndClosesWithOk()
	{
		using (Form1 form = Harness.NewForm())
		{
			About about = null;
			// The callback keeps the dialog so the asserts below can still read its labels after
			// OK has closed it.
			Harness.WithDialog(() => Harness.Click(form, "aboutToolStripMenuItem_Click"), f =>
			{
				about = (About)f;
				((IButtonControl)f.AcceptButton).PerformClick();
			});
			Assert.Equal(form.Text, about.labelTitle.Text);
			// Only containment is checked, so the label may carry text around the assembly
			// version.
			Assert.Contains(typeof(Form1).Assembly.GetName().Version.ToString(), about.labelVersion.Text);
			Assert.False(about.Visible);
		}
	}

	[Fact]
	public void HelpListsTheKeysAndMouseUseOfTheMenusAndCloses()
	{
		using (Form1 form = Harness.NewForm())
		{
			// Shown first so the help window can open beside a live form; it is then looked up as
			// the single open QuickHelp.
			form.Show();
			Harness.Click(form, "helpToolStripMenuItem1_Click");
			QuickHelp help = Application.OpenForms.OfType<QuickHelp>().Single();
			string[] lines = help.textBoxKeys.Lines;
			// Each line must begin with the key or mouse gesture and end with the menu path it
			// triggers.
			Assert.Contains(lines, l => l.StartsWith("<ctrl-a>") && l.EndsWith("Groups > Select All"));
			Assert.Contains(lines, l => l.StartsWith("<dclick wheel button>") && l.EndsWith("Camera > Fit view"));
			Assert.Contains(lines, l => l.StartsWith("<dclick right button>") && l.EndsWith("Points > Export Shape"));
			Assert.Contains(lines, l => l.StartsWith("(A)") && l.EndsWith("Measurements > Area > Surface"));
			Assert.Contains(lines, l => l.StartsWith("Alt+D") && l.EndsWith("Debug > Enable profiling"));
			((IButtonControl)help.CancelButton).PerformClick();
			Assert.True(help.IsDisposed);
		}
	}

	[Fact]
	public void DebugItemsSwitchTheEngineAndKeepTheirChecks()
	{
		using (Form1 form = Harness.NewForm())
		{
			ToolStripMenuItem profiling = Harness.Get<ToolStripMenuItem>(form, "enableProgilingToolStripMenuItem");
			// The flag is static and shared by all tests, so it is reset before the two toggles.
			Module1.profilingEnabled = false;
			Harness.Click(form, "enableProgilingToolStripMenuItem_Click");
			Assert.True(profiling.Checked && Module1.profilingEnabled);
			Harness.Click(form, "enableProgilingToolStripMenuItem_Click");
			Assert.False(profiling.Checked || Module1.profilingEnabled);

			int requests = Module1.triangleRequests;
			Harness.Click(form, "getTrianglesToolStripMenuItem_Click");
			Assert.Equal(requests + 1, Module1.triangleRequests);

			string[] items = { "interval5ToolStripMenuItem", "interval8ToolStripMenuItem1", "interval10ToolStripMenuItem" };
			int[] intervals = { 5, 8, 12 };
			string[] handlers = { "interval5ToolStripMenuItem_Click", "interval8ToolStripMenuItem1_Click", "interval10ToolStripMenuItem_Click" };
			for (int i = 0; i < 3; i++)
			{
				Harness.Click(form, handlers[i]);
				Assert.Equal(intervals[i], Module1.debugInterval);
				// The interval items behave as one group: after each click only the clicked item
				// is checked.
				Assert.Equal(new[] { i == 0, i == 1, i == 2 }, items.Select(n => Harness.Get<ToolStripMenuItem>(form, n).Checked));
				Assert.Equal("Interval " + intervals[i], Harness.Get<ToolStripMenuItem>(form, items[i]).Text);
			}
		}
	}

	[Fact]
	public void TelemetryWindowShowsTheEngineCounters()
	{
		using (Form1 form = Harness.NewForm())
		{
			Module1.mergeCount = 7;
			Harness.Click(form, "telemetryInformationToolStripMenuItem_Click");
			Form window = Harness.Get<Form>(typeof(Module1), "telemetryWindow");
			Assert.True(window.Visible);
			// The counters are read from the first child of the window's first control.
			string text = window.Controls[0].Controls[0].Text;
			Assert.Contains("mergeCount = 7", text);
			Assert.DoesNotContain("glDrawCalls", text);
			Harness.Click(form, "telemetryInformationToolStripMenuItem_Click");
			// A second click must reuse the open window rather than create another one.
			Assert.Same(window, Harness.Get<Form>(typeof(Module1), "telemetryWindow"));
			window.Close();
			// Closing the window by itself has to clear both the shown flag and the stored window.
			Assert.False(Module1.telemetryShown);
			Assert.Null(Harness.Get<Form>(typeof(Module1), "telemetryWindow"));
		}
	}
}
