/*
 * Tests drive project creation, class lists and masks, selection and commits, and the elevation
 * and colouring controls of Form1. Long work runs as a task that shows the progress bar and
 * disables the File menu, and it is driven to the end by calling the form's timer handler until
 * the bar is gone. Projects are built from LAS files that hold only a header, so the counts and
 * bounds the project reports come from those headers alone. Module1 holds the masks, counters and
 * pending changes that the asserts read.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Gui;
using Xunit;

public class ProjectTests
{
	/// <summary>
	/// One fixed folder under temp is shared by all these tests, and the files in it are
	/// overwritten on each run.
	/// </summary>
	static string dir = Path.Combine(Path.GetTempPath(), "pcv-project-tests");

	/// <summary>
	/// A LAS 1.2 file of header only: signature, header size, point count and min/max x, y, z.
	/// </summary>
	internal static string writeLas(string name, uint count, double[] min, double[] max)
	{
		// The layout follows the LAS 1.2 public header: version at byte 24, header size at 94 and
		// the offset to point data right after it, the point count at 107, and the bounds from 179
		// as max then min for x, y and z.
		Directory.CreateDirectory(dir);
		string path = Path.Combine(dir, name);
		// 227 bytes is the LAS 1.2 header size, which is also written as the offset to point data,
		// so no points follow the header.
		byte[] header = new byte[227];
		using (BinaryWriter w = new BinaryWriter(new MemoryStream(header)))
		{
			w.Write("LASF".ToCharArray());
			w.Seek(24, SeekOrigin.Begin);
			w.Write((byte)1);
			w.Write((byte)2);
			w.Seek(94, SeekOrigin.Begin);
			w.Write((ushort)227);
			w.Write((uint)227);
			w.Seek(107, SeekOrigin.Begin);
			w.Write(count);
			w.Seek(179, SeekOrigin.Begin);
			for (int i = 0; i < 3; i++)
			{
				w.Write(max[i]);
				w.Write(min[i]);
			}
		}
		File.WriteAllBytes(path, header);
		return path;
	}

	/// <summary>
	/// Polls the task's timer handler until the progress bar is gone.
	/// </summary>
	internal static void finishTask(Form1 f, string tick)
	{
		// At most 500 rounds of 10 ms, about five seconds, after which the loop gives up without
		// failing.
		for (int i = 0; i < 500 && Harness.Get<ToolStripProgressBar>(f, "toolStripProgressBar1").Available; i++)
		{
			Thread.Sleep(10);
			// The form is passed as the sender, with empty event arguments.
			Harness.Call(f, tick, f, EventArgs.Empty);
		}
	}

	/// <summary>
	/// Creates and loads a project of two LAS files, with a class list beside it.
	/// </summary>
	static string loadProject(Form1 f)
	{
		string a = writeLas("a.las", 1000, new double[] { 10, 20, 100 }, new double[] { 50, 60, 150 });
		string b = writeLas("b.las", 234, new double[] { 5, 30, 120 }, new double[] { 40, 80, 200 });
		string project = Path.Combine(dir, "test.prj");
		// The class list shares the project's base name with a .ptc extension, which is how it
		// sits beside the project.
		File.WriteAllLines(Path.ChangeExtension(project, ".ptc"), new[] { "1 Default", "2 Ground", "5 High vegetation" });
		Harness.Call(f, "createProject", project, new[] { a, b });
		// While the task runs, the progress bar shows and the File menu is disabled.
		Assert.True(Harness.Get<ToolStripProgressBar>(f, "toolStripProgressBar1").Available);
		Assert.False(Harness.Get<ToolStripMenuItem>(f, "toolStripMenuItemFile").Enabled);
		finishTask(f, "timer1_Tick");
		return project;
	}

	/// <summary>
	/// Types a file name into the open file dialog and opens it.
	/// </summary>
	static void openFile(Form dialog, string path)
	{
		Control[] controls = descendants(dialog).ToArray();
		// The editable, visible combo box is the file name box of the dialog, and Open accepts
		// what was typed.
		controls.OfType<ComboBox>().First(c => c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
		controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
	}

	static System.Collections.Generic.IEnumerable<Control> descendants(Control c)
	{
		// Walks every nested control depth first, each parent before its children.
		return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(descendants(k)));
	}

	static bool bit(ClassificationMask256 mask, int code)
	{
		// Each 32-bit word holds 32 codes: code 9 is bit 9 of word 0, and code 37 is bit 5 of word
		// 1.
		unsafe { return (mask.bits[code >> 5] & (1u << (code & 31))) != 0; }
	}

	[Fact]
	public void CreateProjectFromLasLoadsItAndProjectInfoShowsItsBounds()
	{
		using (Form1 f = Harness.NewForm())
		{
			string project = loadProject(f);
			Assert.True(Module1.pcvIsProjectLoaded());
			Assert.False(Harness.Get<ToolStripProgressBar>(f, "toolStripProgressBar1").Available);
			Assert.True(Harness.Get<ToolStripMenuItem>(f, "toolStripMenuItemFile").Enabled);
			Harness.Click(f, "projectInfoToolStripMenuItem_Click");
			ProjectInfo info = Application.OpenForms.OfType<ProjectInfo>().Last();
			// The bounds are the union of the two headers: x 5 to 50, y 20 to 80 and z 100 to 200,
			// with 1000 + 234 = 1234 points.
			Assert.Equal("Project: " + project + "\r\nFiles: 2\r\nPoints: 1234\r\nX: 5 - 50\r\nY: 20 - 80\r\nZ: 100 - 200", info.textBoxInfo.Text);
			info.Close();
		}
	}

	[Fact]
	public void CancelledFileDialogChangesNothing()
	{
		using (Form1 f = Harness.NewForm())
		{
			// Closing the file dialog must start no task and leave the project name empty.
			Harness.WithDialog(() => Harness.Click(f, "toolStripMenuItemCreateProjectFromLAS_Click"), d => d.Close());
			Assert.Equal(ActiveProcessingTaskId.kNone, Harness.Get<ActiveProcessingTaskId>(f, "activeProcessingTaskId"));
			Assert.False(Harness.Get<ToolStripProgressBar>(f, "toolStripProgressBar1").Available);
			Assert.Equal("", Harness.Get<string>(f, "projectFileName"));
		}
	}

	[Fact]
	public void AFileThatIsNotLasFailsTheConversionAndTellsSo()
	{
		using (Form1 f = Harness.NewForm())
		{
			Directory.CreateDirectory(dir);
			string bad = Path.Combine(dir, "bad.las");
			File.WriteAllText(bad, "not a point file");
			Harness.Call(f, "createProject", Path.Combine(dir, "bad.prj"), new[] { bad });
			string message = null;
			// The conversion fails while the timer runs, and the message box it raises is caught
			// here to read its title.
			Harness.WithDialog(() => finishTask(f, "timer1_Tick"), d => { message = d.Text; d.Close(); });
			Assert.Equal("Processing", message);
			Assert.False(Module1.pcvIsProjectLoaded());
			Assert.True(Harness.Get<ToolStripMenuItem>(f, "toolStripMenuItemFile").Enabled);
			// No class dialog is made when no project loaded.
			Assert.Null(Harness.Get<ClassificationMask>(f, "classificationMask"));
		}
	}

	[Fact]
	public void ChannelsShowInTheSelectedViewAndCreateRunsAsATask()
	{
		using (Form1 f = Harness.NewForm())
		{
			Harness.Click(f, "rGBToolStripMenuItem_Click");
			Assert.True(Harness.Get<ToolStripMenuItem>(f, "rGBToolStripMenuItem").Checked);
			Assert.False(Harness.Get<ToolStripMenuItem>(f, "noColoringToolStripMenuItem").Checked);
			// The channel is stored per view, under the id of the selected view.
			Assert.Equal(DataProps.kRgbChannel, Module1.viewChannel[Harness.Get<uint>(f, "selectedViewId")]);
			loadProject(f);
			// Cleared so that only channels the task below makes are counted.
			Module1.createdChannels.Clear();
			Harness.Click(f, "rGBChannelToolStripMenuItem_Click");
			Assert.Equal(ActiveProcessingTaskId.kCreateChannel, Harness.Get<ActiveProcessingTaskId>(f, "activeProcessingTaskId"));
			// Channel creation runs on the second timer, not on the one that loads projects.
			finishTask(f, "timer2_Tick");
			Assert.Contains(DataProps.kRgbChannel, Module1.createdChannels);
			Assert.Equal(ActiveProcessingTaskId.kNone, Harness.Get<ActiveProcessingTaskId>(f, "activeProcessingTaskId"));
		}
	}

	[Fact]
	public void ClassListFillsTheVisibilityDialogAndUncheckingHidesTheClass()
	{
		using (Form1 f = Harness.NewForm())
		{
			loadProject(f);
			string ptc = Path.Combine(dir, "other.ptc");
			// The line without a code and the line with code 300 are not listed in the dialog.
			File.WriteAllLines(ptc, new[] { "1 Default", "2 Ground", "no class here", "300 Out of range", "9 Water" });
			Harness.WithDialog(() => Harness.Click(f, "attachPTCfileToolStripMenuItem_Click"), d => openFile(d, ptc));
			Harness.WithDialog(() => Harness.Click(f, "toolStripMenuItemClassificationMask_Click"), d =>
			{
				CheckedListBox list = ((ClassificationMask)d).checkedListBoxClasses;
				Assert.Equal(new[] { "1 Default", "2 Ground", "9 Water" }, list.Items.Cast<object>().Select(o => o.ToString()));
				list.SetItemChecked(1, false);
				d.DialogResult = DialogResult.OK;
			});
			Assert.False(bit(Module1.visibleMask, 2));
			// Unchecking Ground clears bit 2 only; 7, which no list names, stays visible.
			Assert.True(bit(Module1.visibleMask, 1) && bit(Module1.visibleMask, 9) && bit(Module1.visibleMask, 7));
		}
	}

	[Fact]
	public void AClassThatIsNotVisibleCannotBeSnapped()
	{
		using (Form1 f = Harness.NewForm())
		{
			loadProject(f);
			Harness.WithDialog(() => Harness.Click(f, "classificationVisibilityUpdateToolStripMenuItem_Click"), d =>
			{
				((ClassificationWithGroups)d).checkedListBoxClassesVisible.SetItemChecked(2, false);
				d.DialogResult = DialogResult.OK;
			});
			Assert.False(bit(Module1.visibleMask, 5));
			// A hidden class is taken out of the snap mask as well, while the other classes stay
			// snappable.
			Assert.False(bit(Module1.snapMask, 5));
			Assert.True(bit(Module1.snapMask, 2));
			// The other class dialog follows, showing class 5 unchecked too.
			Assert.False(Harness.Get<ClassificationMask>(f, "classificationMask").checkedListBoxClasses.GetItemChecked(2));
		}
	}

	[Fact]
	public void CancelBringsTheClassDialogsBackToTheMasksInForce()
	{
		using (Form1 f = Harness.NewForm())
		{
			loadProject(f);
			Harness.WithDialog(() => Harness.Click(f, "toolStripMenuItemClassificationMask_Click"), d =>
			{
				((ClassificationMask)d).checkedListBoxClasses.SetItemChecked(1, false);
				d.DialogResult = DialogResult.Cancel;
			});
			Harness.WithDialog(() => Harness.Click(f, "classificationVisibilityUpdateToolStripMenuItem_Click"), d =>
			{
				((ClassificationWithGroups)d).checkedListBoxClassesVisible.SetItemChecked(2, false);
				d.DialogResult = DialogResult.Cancel;
			});
			// Cancel leaves both masks as they were and resets both dialogs to them.
			Assert.True(bit(Module1.visibleMask, 2) && bit(Module1.visibleMask, 5));
			Assert.True(Harness.Get<ClassificationMask>(f, "classificationMask").checkedListBoxClasses.GetItemChecked(1));
			Assert.True(Harness.Get<ClassificationWithGroups>(f, "classificationWithGroups").checkedListBoxClassesVisible.GetItemChecked(2));
		}
	}

	[Fact]
	public void SelectedPointsGetTheChosenClassUntilCommittedAndClearLeavesNoSelection()
	{
		using (Form1 f = Harness.NewForm())
		{
			loadProject(f);
			int commits = Module1.classCommits;
			Harness.Click(f, "selectAllToolStripMenuItem_Click");
			// Select All picks every point of the project, 1234.
			Assert.Equal(1234UL, Module1.pcvGetSelectedCount());
			Harness.WithDialog(() => Harness.Click(f, "classifySelectedToolStripMenuItem_Click"), d =>
			{
				((ClassificationSelect)d).comboBoxClassificationCode.SelectedIndex = 1;
				d.DialogResult = DialogResult.OK;
			});
			Assert.Equal(1234UL, Module1.pendingClassChanges[2]);
			Harness.Click(f, "commitClassificationChangesToTerraScanProjectToolStripMenuItem_Click");
			// A commit empties the pending changes and counts one class commit.
			Assert.Empty(Module1.pendingClassChanges);
			Assert.Equal(commits + 1, Module1.classCommits);
			Harness.Click(f, "clearSelectionsToolStripMenuItem_Click");
			Assert.Equal(0UL, Module1.pcvGetSelectedCount());
		}
	}

	[Fact]
	public void CommitGroupChangesTakesMergesAndKeptTrims()
	{
		using (Form1 f = Harness.NewForm())
		{
			int commits = Module1.groupCommits;
			Module1.splitCount = 0;
			Harness.Click(f, "mergeSelectedGroupsToolStripMenuItem_Click");
			Harness.Click(f, "splitCurrentGroupByClippingToolStripMenuItem_Click");
			// Resetting the split after the merge still leaves a split count of 1.
			Harness.Click(f, "resetCurrentSplitToolStripMenuItem_Click");
			Assert.Equal(1, Module1.splitCount);
			Harness.Click(f, "commitGroupChangesToTerraScanProjectToolStripMenuItem_Click");
			Assert.Equal(commits + 1, Module1.groupCommits);
			// After the commit, the merge and split counts are both zero.
			Assert.Equal(0, Module1.mergeCount + Module1.splitCount);
		}
	}

	[Fact]
	public void ElevationSlidersAndTextBoxesFollowEachOtherOverTheProjectHeight()
	{
		using (Form1 f = Harness.NewForm())
		{
			loadProject(f);
			TrackBar start = Harness.Get<TrackBar>(f, "trackBarStartElevation");
			TrackBar end = Harness.Get<TrackBar>(f, "trackBarElevationEnd");
			TextBox endText = Harness.Get<TextBox>(f, "textBoxEndElevation");
			// The end box starts at the project's top, 200.
			Assert.Equal("200", endText.Text);
			start.Value = 2500;
			Harness.Click(f, "trackBarStartElevation_Scroll");
			// With z from 100 to 200, slider 2500 of 10000 gives 100 + 0.25 x 100 = 125.
			Assert.Equal("125", Harness.Get<TextBox>(f, "textBoxStartElevation").Text);
			endText.Text = "175";
			// Typing 175 moves the end slider the other way: (175 - 100) / 100 x 10000 = 7500.
			Assert.Equal(7500, end.Value);
			Assert.Equal(new double[] { 125, 175 }, Module1.elevationRange);
			endText.Text = "abc";
			// Text that is not a number moves neither the slider nor the stored range.
			Assert.Equal(7500, end.Value);
			Assert.Equal(new double[] { 125, 175 }, Module1.elevationRange);
		}
	}

	[Fact]
	public void ColouringControlsHandTheirValuesToTheEngine()
	{
		using (Form1 f = Harness.NewForm())
		{
			Harness.Get<RadioButton>(f, "radioButtonRenderingFast").Checked = true;
			Assert.Equal(2, Module1.renderingQuality);
			// The strength is set before the mode, and choosing the mode hands both values to the
			// engine.
			Harness.Get<TrackBar>(f, "trackBarRenderingContrast").Value = 4000;
			Harness.Get<RadioButton>(f, "radioButtonContrastMedium").Checked = true;
			Assert.Equal(1, Module1.contrastMode);
			Assert.Equal(4000, Module1.contrastStrength);
			Harness.Click(f, "dimmedToolStripMenuItem_Click");
			Assert.True(Module1.reverseSideDimmed);
			Assert.False(Harness.Get<ToolStripMenuItem>(f, "normalToolStripMenuItem").Checked);
			Harness.Click(f, "treeOnlyToolStripMenuItem_Click");
			// Only equality is checked, so the engine flag must follow the menu check whichever
			// state it ends in.
			Assert.Equal(Harness.Get<ToolStripMenuItem>(f, "treeOnlyToolStripMenuItem").Checked, Module1.treeOnly);
		}
	}
}
