/*
 * Drives the Settings, Set Scanner Frequency and session menu handlers of a real Form1 and checks
 * what they change in memory and on disk. Each test gives the form a fresh temporary folder and a
 * Settings1 reading from it, so saved files land there, and a new Settings1 on the same folder
 * shows what a restart would read. Modal dialogs are answered from a WinForms timer that fires
 * inside the dialog's own message loop: one dialog through Harness.WithDialog, or a chain of them
 * through withDialogs. AfterDraw.unit, AfterDraw.angleType and the Module1 values are static, so
 * they carry over between tests unless a test sets them.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Gui;
using Xunit;

/// <summary>
/// File > Settings, Set Scanner Frequency and the session items, with the settings file in a
/// temporary folder.
/// </summary>
public class SettingsTests
{
	private static string tempDir()
	{
		// A GUID in "N" form, 32 hex digits with no dashes, keeps the folders of different tests
		// and runs apart.
		string dir = Path.Combine(Path.GetTempPath(), "pcv-settings-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		return dir;
	}

	/// <summary>
	/// A form whose program folder is a fresh temporary folder.
	/// </summary>
	private static Form1 newForm(string dir)
	{
		Form1 form = Harness.NewForm();
		// Both the program folder and the Settings1 are swapped, so the form's own reads and
		// writes of settings.txt go to dir rather than to the executable's folder.
		Harness.Set(form, "terraStereoDir", dir);
		Harness.Set(form, "settings", new Settings1(dir, false));
		return form;
	}

	private static Settings1 settings(Form1 form)
	{
		return Harness.Get<Settings1>(form, "settings");
	}

	/// <summary>
	/// Runs the Settings item; edit changes the open dialog, which then closes with result.
	/// </summary>
	private static void runSettings(Form1 form, Action<Settings1> edit, DialogResult result)
	{
		Harness.WithDialog(() => Harness.Click(form, "settingsToolStripMenuItem_Click"), f =>
		{
			edit((Settings1)f);
			// Setting DialogResult on a modal form ends its ShowDialog, so the click handler
			// returns and runSettings returns with it.
			f.DialogResult = result;
		});
	}

	/// <summary>
	/// Like Harness.WithDialog for modal dialogs that open one after the other.
	/// </summary>
	private static void withDialogs(Action show, params Action<Form>[] acts)
	{
		int next = 0;
		Form last = null;
		// A WinForms timer ticks on the UI thread, so it still fires while show() sits in a modal
		// loop. Every 50 ms it looks for a visible modal form other than the one it last handled
		// and gives that form the next action. At most one action runs per tick, and once all the
		// acts are used the timer does nothing.
		Timer timer = new Timer { Interval = 50 };
		timer.Tick += (s, e) =>
		{
			foreach (Form f in Application.OpenForms)
			{
				if (f.Modal && f.Visible && f != last && next < acts.Length)
				{
					// Remembering the handled form keeps a dialog that is still closing from
					// taking a second action.
					last = f;
					acts[next++](f);
					return;
				}
			}
		};
		timer.Start();
		// The timer is stopped and disposed even when show throws, so it cannot fire into a later
		// test.
		try { show(); } finally { timer.Stop(); timer.Dispose(); }
	}

	[Fact]
	public void SettingsOkAppliesSavesAndARestartReadsThemBack()
	{
		string dir = tempDir();
		using (Form1 form = newForm(dir))
		{
			runSettings(form, s =>
			{
				s.textBoxRecordDir.Text = Path.Combine(dir, "rec");
				s.textBoxUnits.Text = "ft";
				s.comboBoxAngleUnits.SelectedIndex = 1;
				s.textBoxImageWidth.Text = "800";
			}, DialogResult.OK);
			// OK applies the values at once: the unit and angle index 1 reach AfterDraw's statics
			// before any restart.
			Assert.Equal("ft", AfterDraw.unit);
			Assert.Equal(AngleType.Rad, AfterDraw.angleType);
		}
		// A fresh Settings1 on the same folder reads settings.txt back as a restarted program
		// would. The height was never edited, so it keeps 1080.
		Settings1 again = new Settings1(dir, false);
		Assert.Equal(Path.Combine(dir, "rec"), again.textBoxRecordDir.Text);
		Assert.Equal("ft", again.textBoxUnits.Text);
		Assert.Equal(1, again.comboBoxAngleUnits.SelectedIndex);
		Assert.Equal("800", again.textBoxImageWidth.Text);
		Assert.Equal("1080", again.textBoxImageHeight.Text);
	}

	[Fact]
	public void CancelLeavesTheOldValues()
	{
		string dir = tempDir();
		using (Form1 form = newForm(dir))
		{
			AfterDraw.unit = "m";
			// The text box is set to yd, but Cancel discards it: the form's Settings1 still says
			// m, and settings.txt is never written.
			runSettings(form, s => s.textBoxUnits.Text = "yd", DialogResult.Cancel);
			Assert.Equal("m", settings(form).textBoxUnits.Text);
			Assert.Equal("m", AfterDraw.unit);
			Assert.False(File.Exists(Path.Combine(dir, "settings.txt")));
		}
	}

	[Fact]
	public void ABiggerImageWidthAsksForARestartAndCloses()
	{
		string dir = tempDir();
		// This form is not in a using block because it disposes itself after the restart message,
		// which the last assert checks. Show gives it a window to close.
		Form1 form = newForm(dir);
		form.Show();
		string message = null;
		// The first action answers Settings with a width of 4000, and the second closes the
		// message box that follows.
		withDialogs(() => Harness.Click(form, "settingsToolStripMenuItem_Click"), f =>
		{
			((Settings1)f).textBoxImageWidth.Text = "4000";
			f.DialogResult = DialogResult.OK;
		}, f =>
		{
			message = f.GetType().Name;
			f.Close();
		});
		Assert.Contains("MessageBox", message);
		Assert.True(form.IsDisposed);
		// The new width is saved before the form closes.
		Assert.Equal("4000", new Settings1(dir, false).textBoxImageWidth.Text);
	}

	[Fact]
	public void ANonNumberKeepsTheDialogOpenAndSavesNothing()
	{
		string dir = tempDir();
		using (Form1 form = newForm(dir))
		{
			string message = null;
			withDialogs(() => Harness.Click(form, "settingsToolStripMenuItem_Click"), f =>
			{
				((Settings1)f).textBoxImageWidth.Text = "abc";
				// Later, so that this tick ends before the message box opens.
				f.BeginInvoke((Action)(() => f.DialogResult = DialogResult.OK));
			}, f =>
			{
				message = f.GetType().Name;
				f.Close();
			}, f => f.DialogResult = DialogResult.Cancel);
			Assert.Contains("MessageBox", message);
			Assert.False(form.IsDisposed);
			// The rejected value leaves no settings.txt behind.
			Assert.False(File.Exists(Path.Combine(dir, "settings.txt")));
		}
	}

	[Fact]
	public void ScannerFrequencyIsKeptAndShownAgain()
	{
		using (Form1 form = newForm(tempDir()))
		{
			// The first pass sets 250 and accepts. The second reads what the dialog shows, then
			// changes it to 99 and cancels, which must leave Module1 at 250.
			Harness.WithDialog(() => Harness.Click(form, "setScannerFrequencyToolStripMenuItem_Click"), f =>
			{
				((ScannerFrequency)f).numericFrequency.Value = 250;
				f.DialogResult = DialogResult.OK;
			});
			decimal shown = 0;
			Harness.WithDialog(() => Harness.Click(form, "setScannerFrequencyToolStripMenuItem_Click"), f =>
			{
				shown = ((ScannerFrequency)f).numericFrequency.Value;
				((ScannerFrequency)f).numericFrequency.Value = 99;
				f.DialogResult = DialogResult.Cancel;
			});
			Assert.Equal(250m, shown);
			Assert.Equal(250.0, Module1.pcvGetScannerFrequency());
		}
	}

	/// <summary>
	/// Builds a stored shape of the given type with a set color, weight and style, so that a save
	/// and load can be checked field by field. Every three values in xyz make one point, passed by
	/// address from a stack local.
	/// </summary>
	private static unsafe AfterDraw shape(string code, ShapeType type, params double[] xyz)
	{
		AfterDraw s = new AfterDraw(AfterDraw.getModeFromShapeType(type), code, type, 0);
		s.color = 0xFF00FF00;
		s.weight = 3;
		s.style = 2;
		for (int i = 0; i < xyz.Length; i += 3)
		{
			Point3Dd p = new Point3Dd { x = xyz[i], y = xyz[i + 1], z = xyz[i + 2] };
			s.addDigitizedPoint(&p, s.color);
		}
		return s;
	}

	[Fact]
	public void SaveMoveAndLoadPreviousGiveBackCamerasShapesAndMode()
	{
		string dir = tempDir();
		using (Form1 form = newForm(dir))
		{
			// Pointing defaultSessionFile into dir makes Save write there and Load Previous read
			// from there.
			settings(form).defaultSessionFile = Path.Combine(dir, "a.session");
			AfterDraw[] trajectory = new AfterDraw[0];
			// Layer 0 is empty and layer 1 is the trajectory. Layers 2 and 3 hold the shapes to be
			// saved: one polygon with three points and two point shapes.
			Harness.Set(form, "refDraw", new AfterDraw[][] { new AfterDraw[0], trajectory,
				new[] { shape("road", ShapeType.POLYGON, 1.5, 2, 3, 4, 5, 6.25, 7, 8, 9) },
				new[] { shape("pole", ShapeType.POINT, 10, 20, 30), shape("pole", ShapeType.POINT, 11, 21, 31) } });
			Harness.Click(form, "chainToolStripMenuItem_Click");
			DualBufferCamera cam = Harness.Get<PcvPanel>(form, "pcvPanel").camera;
			DualBufferCamera cam2 = Harness.Get<PcvPanel>(form, "pcvPanel2").camera;
			// The position, with an x of 100.125, and the rotation after turn are copied before
			// Save and compared exactly after Load Previous.
			cam.camPos[0] = 100.125;
			cam.turn(0.3, 0.1, 0, false);
			double[] pos = (double[])cam.camPos.Clone(), rot = (double[])cam.rotMatrix.Clone();
			Harness.Click(form, "saveToolStripMenuItem1_Click");

			// Everything the session holds is changed after saving: the first camera is moved and
			// turned, the second camera's z is set to -1, the shape layers are dropped and the
			// mode is switched to single point.
			cam.move(50, false);
			cam.turn(-0.5, 0, 0, false);
			cam2.camPos[2] = -1;
			Harness.Set(form, "refDraw", new AfterDraw[][] { new AfterDraw[0], trajectory, new AfterDraw[0] });
			Harness.Click(form, "singlePointToolStripMenuItem_Click");
			Harness.Click(form, "loadPreviousToolStripMenuItem_Click");

			// Load Previous restores the first camera, and its camX[0] follows the restored
			// rotation. The second camera goes back to a new camera's z instead of keeping -1.
			Assert.Equal(pos, cam.camPos);
			Assert.Equal(rot, cam.rotMatrix);
			Assert.Equal(rot[0], cam.camX[0]);
			Assert.Equal(new DualBufferCamera().camPos[2], cam2.camPos[2]);
			AfterDraw[][] layers = Harness.Get<AfterDraw[][]>(form, "refDraw");
			Assert.Equal(4, layers.Length);
			// The trajectory layer is the same array instance, so loading keeps layer 1 and
			// rebuilds only the shape layers.
			Assert.Same(trajectory, layers[1]);
			AfterDraw road = layers[2].Single();
			Assert.Equal("road", road.featureCode);
			Assert.Equal(ShapeType.POLYGON, road.type);
			Assert.True(road.isClosedType());
			Assert.Equal(new uint[] { 0xFF00FF00, 3, 2 }, new[] { road.color, road.weight, road.style });
			Assert.Equal(new[] { 1.5, 2, 3, 4, 5, 6.25, 7, 8, 9 }, road.digiPoints.SelectMany(p => new[] { p.x, p.y, p.z }));
			Assert.Equal(new[] { 10.0, 11 }, layers[3].Select(s => s.digiPoints[0].x));
			// The saved chain mode comes back along with its menu check marks.
			Assert.Equal(DigitizeMode.chain, Harness.Get<DigitizeMode>(form, "digitizeMode"));
			Assert.True(Harness.Get<ToolStripMenuItem>(form, "chainToolStripMenuItem").Checked);
			Assert.False(Harness.Get<ToolStripMenuItem>(form, "singlePointToolStripMenuItem").Checked);
		}
	}

	[Fact]
	public void ASessionsCamerasWinOverFittingItsProjectAfterARestart()
	{
		string dir = tempDir();
		// A project file listing one LAS file, saved into a session together with a camera
		// position.
		string las = ProjectTests.writeLas("session.las", 10, new double[] { 0, 0, 0 }, new double[] { 100, 100, 10 });
		string project = Path.Combine(dir, "session.prj");
		File.WriteAllLines(project, new[] { las });
		string session = Path.Combine(dir, "b.session");
		double[] pos = { 12.5, 34.25, 56 };
		using (Form1 form = newForm(dir))
		{
			Harness.Set(form, "projectFileName", project);
			Array.Copy(pos, Harness.Get<PcvPanel>(form, "pcvPanel").camera.camPos, 3);
			// The session is written while this form holds the project name and camera position.
			// The form is then disposed, and the next form stands for a restart.
			Harness.Call(form, "saveSession", session);
		}
		using (Form1 form = newForm(dir))
		{
			Harness.Call(form, "loadSession", session);
			// loadSession starts loading the project and the timer tick finishes it. The camera
			// set by the session must still hold afterwards, instead of being fitted to the
			// project.
			ProjectTests.finishTask(form, "timer1_Tick");
			Assert.True(Module1.pcvIsProjectLoaded());
			Assert.Equal(pos, Harness.Get<PcvPanel>(form, "pcvPanel").camera.camPos);
		}
	}

	[Fact]
	public void LoadPreviousWithoutASavedSessionOpensTheFileDialog()
	{
		using (Form1 form = newForm(tempDir()))
		{
			Form dialog = null;
			// With no saved session, Load Previous opens a file dialog; closing that dialog leaves
			// defaultSessionFile empty.
			Harness.WithDialog(() => Harness.Click(form, "loadPreviousToolStripMenuItem_Click"), f =>
			{
				dialog = f;
				f.Close();
			});
			Assert.NotNull(dialog);
			Assert.Equal("", settings(form).defaultSessionFile);
		}
	}

	[Fact]
	public void ASessionFileThatCannotBeReadChangesNothing()
	{
		string dir = tempDir();
		using (Form1 form = newForm(dir))
		{
			string file = Path.Combine(dir, "bad.session");
			// The file has a camera line followed by a shape line that cannot be read.
			File.WriteAllText(file, "camera\t1 2 3\t1 0 0\nshape\t2\troad\tPOLYGON\t1\t1\t0\t1 2\n");
			settings(form).defaultSessionFile = file;
			DualBufferCamera cam = Harness.Get<PcvPanel>(form, "pcvPanel").camera;
			double[] pos = (double[])cam.camPos.Clone();
			AfterDraw[][] layers = Harness.Get<AfterDraw[][]>(form, "refDraw");
			bool warned = false;
			Harness.WithDialog(() => Harness.Click(form, "loadPreviousToolStripMenuItem_Click"), f =>
			{
				warned = true;
				f.Close();
			});
			// The warning appears, and neither the camera nor refDraw changes, refDraw staying the
			// very same array. So the camera line before the bad line is not applied either.
			Assert.True(warned);
			Assert.Equal(pos, cam.camPos);
			Assert.Same(layers, Harness.Get<AfterDraw[][]>(form, "refDraw"));

			// A missing file is the same case.
			settings(form).defaultSessionFile = Path.Combine(dir, "gone.session");
			warned = false;
			Harness.WithDialog(() => Harness.Click(form, "loadPreviousToolStripMenuItem_Click"), f =>
			{
				warned = true;
				f.Close();
			});
			Assert.True(warned);
		}
	}

	[Fact]
	public void AFileWithoutSessionLinesChangesNothing()
	{
		string dir = tempDir();
		using (Form1 form = newForm(dir))
		{
			string file = Path.Combine(dir, "notes.txt");
			// Text with no session lines at all.
			File.WriteAllText(file, "shopping list\nmilk\n");
			AfterDraw[][] layers = Harness.Get<AfterDraw[][]>(form, "refDraw");
			bool warned = false;
			Harness.WithDialog(() => Harness.Call(form, "loadSession", file), f =>
			{
				warned = true;
				f.Close();
			});
			// loadSession warns and keeps refDraw as the same array.
			Assert.True(warned);
			Assert.Same(layers, Harness.Get<AfterDraw[][]>(form, "refDraw"));
		}
	}

	[Fact]
	public void SavedSliderCpuLimitAndDynamicCsComeBackAtStart()
	{
		string dir = tempDir();
		Settings1 saved = new Settings1(dir, false);
		saved.pupillaryDistance_mm = 74;
		saved.labelScaling = 50;
		saved.textBoxCPUMemoryLimit.Text = "3072";
		saved.checkBoxDynamicCS.Checked = true;
		// save writes settings.txt into dir.
		saved.save();
		// The limit is set to zero first, so the 3072 read at start cannot be left over from an
		// earlier test.
		Module1.pcvSetCpuMemoryUsageLimit(0);
		string exeDir = Path.GetDirectoryName(Application.ExecutablePath);
		// A form made without newForm starts from the settings.txt beside the executable, so the
		// saved file is copied there.
		File.Copy(Path.Combine(dir, "settings.txt"), Path.Combine(exeDir, "settings.txt"), true);
		try
		{
			using (Form1 form = Harness.NewForm())
			{
				Assert.Equal(74, Harness.Get<TrackBar>(form, "trackBarIPD").Value);
				Assert.Equal(50, Harness.Get<TrackBar>(form, "trackBarLabelSize").Value);
				Assert.Equal(3072UL, Module1.cpuMemoryUsageLimit);
				Assert.True(Harness.Get<ToolStripMenuItem>(form, "dynamicCSToolStripMenuItem").Checked);
			}
		}
		finally
		{
			// Removing the copy keeps later forms from starting with these values.
			File.Delete(Path.Combine(exeDir, "settings.txt"));
		}
	}
}
