/*
 * xUnit tests that drive a fresh Form1 through its mouse, key, menu and timer handlers, called by
 * name through Harness, and check the resulting camera state of the two views. Small helpers build
 * a press-move-release drag, a key press on the first view, a digitized point and a unique
 * temporary folder. Trajectory tests write small .trj files whose samples step 10 m along +x.
 * Several tests set Module1's static project fields directly and set projectLoaded back to false
 * at the end.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Gui;
using Xunit;

public class CameraTests
{
	static PcvPanel Panel(Form1 f, string name) { return Harness.Get<PcvPanel>(f, name); }

	/// <summary>
	/// Presses at (100, 100), moves once by (dx, dy) and releases there, so a single move event
	/// carries the whole offset.
	/// </summary>
	static void Drag(Form1 f, PcvPanel p, MouseButtons b, int dx, int dy)
	{
		Harness.Call(f, "pcvPanel_MouseDown", p, new MouseEventArgs(b, 1, 100, 100, 0));
		Harness.Call(f, "pcvPanel_MouseMove", p, new MouseEventArgs(b, 0, 100 + dx, 100 + dy, 0));
		Harness.Call(f, "pcvPanel_MouseUp", p, new MouseEventArgs(b, 1, 100 + dx, 100 + dy, 0));
	}

	/// <summary>
	/// Key presses always go to the first view's handler, whatever view is meant.
	/// </summary>
	static void Key(Form1 f, Keys k)
	{
		Harness.Call(f, "pcvPanel_KeyDown", Panel(f, "pcvPanel"), new KeyEventArgs(k));
	}

	/// <summary>
	/// Passes the address of a point on the stack, which exists only during this call.
	/// </summary>
	static unsafe void AddPoint(AfterDraw shape, double x, double y, double z)
	{
		Point3Dd p = new Point3Dd { x = x, y = y, z = z };
		shape.addDigitizedPoint(&p, 0);
	}

	static string TempDir()
	{
		// A GUID in N format gives each call its own folder. The folders are not deleted.
		string dir = Path.Combine(Path.GetTempPath(), "camtest" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		return dir;
	}

	/// <summary>
	/// Compares to 6 decimal places. The offset lets a 3-vector be checked against part of a longer
	/// array, e.g. the third row of a 3×3 matrix at offset 6.
	/// </summary>
	static void AssertVec(double[] expected, double[] actual, int offset = 0)
	{
		for (int i = 0; i < expected.Length; i++)
			Assert.Equal(expected[i], actual[offset + i], 6);
	}

	[Fact]
	public void DraggingMovesOnlyThatViewsCamera()
	{
		using (Form1 f = Harness.NewForm())
		{
			DualBufferCamera cam = Panel(f, "pcvPanel").camera, other = Panel(f, "pcvPanel2").camera;
			cam.setViewForward();
			// Snapshots made with the copy constructor, compared later with ==.
			DualBufferCamera before = new DualBufferCamera(cam), otherBefore = new DualBufferCamera(other);
			// A press and release within a few pixels is a click: the camera stays.
			Drag(f, Panel(f, "pcvPanel"), MouseButtons.Left, 2, 1);
			Assert.True(cam == before);
			Drag(f, Panel(f, "pcvPanel"), MouseButtons.Left, 40, 20);
			Assert.False(cam == before);
			// A left drag only turns: the camera state changed, yet the position is the same.
			AssertVec(before.camPos, cam.camPos);
			// Lock Horizon is on: the right axis stays level.
			Assert.Equal(0, cam.rotMatrix[2], 9);
			// Right drag upwards moves forward along the view axis, speed 30 = 0.3 m a pixel.
			double[] pos = (double[])cam.camPos.Clone();
			// The view direction is minus the third row of the rotation matrix.
			double[] forward = { -cam.rotMatrix[6], -cam.rotMatrix[7], -cam.rotMatrix[8] };
			Drag(f, Panel(f, "pcvPanel"), MouseButtons.Right, 0, -50);
			// 50 pixels upward at 0.3 m a pixel is 15 m along the view direction.
			AssertVec(new[] { pos[0] + forward[0] * 15, pos[1] + forward[1] * 15, pos[2] + forward[2] * 15 }, cam.camPos);
			// The second view's camera was not touched by any of this.
			Assert.True(other == otherBefore);
		}
	}

	[Fact]
	public unsafe void WheelMovesOrShiftsTheElevationHighlight()
	{
		using (Form1 f = Harness.NewForm())
		{
			Module1.projectLoaded = true;
			Module1.projectMin = new double[] { 0, 0, 10 };
			Module1.projectMax = new double[] { 100, 100, 30 };
			PcvPanel p = Panel(f, "pcvPanel");
			double[] pos = (double[])p.camera.camPos.Clone();
			// W turns on the highlight at the middle of the project's z range: (10 + 30) / 2 = 20.
			Key(f, Keys.W);
			Assert.Equal(20, Module1.elevationHighlight, 9);
			// Delta 240 is two notches of 120. Each shifts the highlight by 0.3, giving 20.6,
			// while the camera stays.
			Harness.Call(f, "pcvPanel_MouseWheel", p, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 240));
			Assert.Equal(20.6, Module1.elevationHighlight, 9);
			AssertVec(pos, p.camera.camPos);
			// A second W turns the highlight off, so one notch now moves the camera 3 m instead.
			Key(f, Keys.W);
			Harness.Call(f, "pcvPanel_MouseWheel", p, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
			Assert.Equal(3, DualBufferCamera.pointDistance(pos, p.camera.camPos), 6);
			Module1.projectLoaded = false;
		}
	}

	[Fact]
	public void KeysCallTheirMenuHandlers()
	{
		using (Form1 f = Harness.NewForm())
		{
			f.Show();
			// Clears the clip planes before the key presses.
			Harness.Call(f, "resetClipToolStripMenuItem_Click", f, EventArgs.Empty);
			// Plain C leaves plane 0 unset. Shift+C and Shift+U then set planes 0 and 1.
			Key(f, Keys.C);
			Assert.Null(Module1.clipPlanes[0]);
			Key(f, Keys.C | Keys.Shift);
			Key(f, Keys.U | Keys.Shift);
			Assert.NotNull(Module1.clipPlanes[0]);
			Assert.NotNull(Module1.clipPlanes[1]);
			// Esc with a clip set removes it and leaves the second view as it is.
			Key(f, Keys.Escape);
			Assert.Null(Module1.clipPlanes[0]);
			Assert.False(Harness.Get<SplitContainer>(f, "splitContainer1").Panel2Collapsed);
			// With nothing set it toggles the single/dual view.
			Key(f, Keys.Escape);
			Assert.True(Harness.Get<SplitContainer>(f, "splitContainer1").Panel2Collapsed);
			// Shift+M locks the elevation to points. P checks the identify-shape menu item.
			Key(f, Keys.M | Keys.Shift);
			Assert.True(Module1.elevationLockedToPoints);
			Key(f, Keys.P);
			Assert.True(Harness.Get<ToolStripMenuItem>(f, "identifyShapeToolStripMenuItem").Checked);
		}
	}

	[Fact]
	public void PositionRestoreGivesBackTheSavedPosition()
	{
		using (Form1 f = Harness.NewForm())
		{
			string dir = TempDir();
			Harness.Get<Settings1>(f, "settings").textBoxRecordDir.Text = dir;
			DualBufferCamera cam = Panel(f, "pcvPanel").camera;
			// Nothing saved yet: the camera stays.
			cam.turn(10, 20, 0, true);
			DualBufferCamera saved = new DualBufferCamera(cam);
			// With the record folder still empty, restore changes nothing.
			Harness.Click(f, "restoreToolStripMenuItem_Click");
			Assert.True(cam == saved);
			Harness.Click(f, "saveToolStripMenuItem_Click");
			// Save writes one file into the record folder. Its third line begins with "euler " and
			// its fifth is "pole -1 0".
			string[] lines = File.ReadAllLines(Directory.GetFiles(dir)[0]);
			Assert.StartsWith("euler ", lines[2]);
			Assert.Equal("pole -1 0", lines[4]);
			cam.turn(5, -30, 0, false);
			cam.move(12, false);
			Harness.Click(f, "restoreToolStripMenuItem_Click");
			Assert.True(cam == saved);
			// Besides ==, the rotation matrices match exactly, element by element.
			Assert.Equal(saved.rotMatrix, cam.rotMatrix);
		}
	}

	/// <summary>
	/// Writes a header and five samples 10 m apart along +x starting at x0 + 10. All are at y 500,
	/// z 20 with heading 90, so x0 = 1000 gives 1010 to 1050.
	/// </summary>
	static void WriteTrj(string file, double x0)
	{
		string[] rows = new string[6];
		rows[0] = "x y z heading roll pitch";
		for (int i = 1; i < 6; i++)
			rows[i] = (x0 + 10 * i) + " 500 20 90 0 0";
		File.WriteAllLines(file, rows);
	}

	[Fact]
	public void TrajectoryFolderAttachAndAutomaticMovement()
	{
		using (Form1 f = Harness.NewForm())
		{
			DualBufferCamera cam = Panel(f, "pcvPanel").camera;
			string empty = TempDir();
			// The only file is notes.txt with numeric rows. No trajectory loads from it, so
			// attaching does nothing.
			File.WriteAllText(Path.Combine(empty, "notes.txt"), "1 2 3 4 5 6\n7 8 9 10 11 12\n");
			Harness.Call(f, "loadTrajectoryFolder", empty);
			Harness.Click(f, "attachToTrajectoryToolStripMenuItem_Click");
			Assert.Equal(0, cam.trjCnt);
			Assert.False(cam.trjAttached);

			string dir = TempDir();
			WriteTrj(Path.Combine(dir, "a.trj"), 0);
			WriteTrj(Path.Combine(dir, "b.trj"), 1000);
			Harness.Call(f, "loadTrajectoryFolder", dir);
			// Both views get the same five samples.
			Assert.Equal(5, cam.trjCnt);
			Assert.Equal(5, Panel(f, "pcvPanel2").camera.trjCnt);
			Assert.Equal(30, cam.trj[3, 3], 9);

			cam.camPos = new double[] { 1031, 505, 25 };
			Harness.Click(f, "attachToTrajectoryToolStripMenuItem_Click");
			Assert.True(cam.trjAttached);
			Assert.Equal(1, cam.trjIndex);
			Assert.Equal(2, cam.poleIndex);
			// Attaching from (1031, 505, 25) puts the camera on the trajectory point (1030, 500,
			// 20).
			AssertVec(new double[] { 1030, 500, 20 }, cam.camPos);
			// Heading 90 looks along +x.
			AssertVec(new double[] { -1, 0, 0 }, cam.rotMatrix, 6);

			Harness.Click(f, "createVisualizationTrajectoryToolStripMenuItem_Click");
			// The created shape, at refDraw[1][0], holds one point per trajectory sample.
			Assert.Equal(5, Harness.Get<AfterDraw[][]>(f, "refDraw")[1][0].digiPoints.Length);
			// A copy of the shape layers' models keeps the empty layer 0 as a gap.
			ThreadOpenGL.waitIdleAll();
			VectorModelArray copy = new VectorModelArray();
			copy.init(false);
			copy.cloneFromMaster();
			Assert.Null(copy.models[0]);
			// The copy has the one visualization shape in model 1.
			Assert.Equal(1, copy.models[1].shapeCount);

			Key(f, Keys.M);
			Timer timer = Harness.Get<Timer>(f, "automaticMovementTimer");
			Assert.True(timer.Enabled);
			// Two ticks move the camera 0.6 m along +x from 1030, that is 0.3 m a tick.
			Harness.Call(f, "automaticMovementTimer_Tick", timer, EventArgs.Empty);
			Harness.Call(f, "automaticMovementTimer_Tick", timer, EventArgs.Empty);
			AssertVec(new double[] { 1030.6, 500, 20 }, cam.camPos);
			// A second M turns the movement timer off again.
			Key(f, Keys.M);
			Assert.False(timer.Enabled);
		}
	}

	[Fact]
	public void RestoreAndReattachStepForwardAlongTheTrajectory()
	{
		using (Form1 f = Harness.NewForm())
		{
			PcvPanel p = Panel(f, "pcvPanel");
			DualBufferCamera cam = p.camera;
			Harness.Get<Settings1>(f, "settings").textBoxRecordDir.Text = TempDir();
			string dir = TempDir();
			WriteTrj(Path.Combine(dir, "a.trj"), 1000);
			Harness.Call(f, "loadTrajectoryFolder", dir);
			cam.camPos = new double[] { 1020, 500, 20 };
			// a.trj from 1000 has samples at 1010 to 1050, so the camera attaches at 1020.
			Harness.Click(f, "attachToTrajectoryToolStripMenuItem_Click");
			// A wheel notch is 3 m along the trajectory (+x).
			MouseEventArgs notch = new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120);
			Harness.Call(f, "pcvPanel_MouseWheel", p, notch);
			// Saved at 1023, one notch past 1020. The next notch goes on to 1026.
			Harness.Click(f, "saveToolStripMenuItem_Click");
			Harness.Call(f, "pcvPanel_MouseWheel", p, notch);
			// Restore goes back from 1026 to 1023 and keeps the trajectory, since the following
			// notch moves on to 1026 along it.
			Harness.Click(f, "restoreToolStripMenuItem_Click");
			Assert.Equal(1023, cam.camPos[0], 6);
			Harness.Call(f, "pcvPanel_MouseWheel", p, notch);
			Assert.Equal(1026, cam.camPos[0], 6);
			// Re-Attach goes onto the next sample, at 1030.
			Harness.Click(f, "reattachToolStripMenuItem_Click");
			// Re-attach moves from 1026 to the next sample at 1030, and wheel steps then go on
			// from there.
			Assert.Equal(1030, cam.camPos[0], 6);
			Harness.Call(f, "pcvPanel_MouseWheel", p, notch);
			Assert.Equal(1033, cam.camPos[0], 6);

			// Stepping back within one segment stays on it: between 1020 and 1030, both heading 90.
			dir = TempDir();
			// No header row here. The point 1040 appears twice, first with heading 90 and then
			// with heading 0.
			File.WriteAllText(Path.Combine(dir, "a.trj"), "1010 500 20 0 0 0\n1020 500 20 90 0 0\n1030 500 20 90 0 0\n1040 500 20 90 0 0\n1040 500 20 0 0 0\n1050 500 20 90 0 0\n");
			Harness.Call(f, "loadTrajectoryFolder", dir);
			cam.camPos = new double[] { 1030, 500, 20 };
			Harness.Click(f, "attachToTrajectoryToolStripMenuItem_Click");
			MouseEventArgs back = new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120);
			Harness.Call(f, "pcvPanel_MouseWheel", p, back);
			Harness.Call(f, "pcvPanel_MouseWheel", p, back);
			// Two notches back, 2 × 3 m, from 1030 give 1024.
			AssertVec(new double[] { 1024, 500, 20 }, cam.camPos);
			AssertVec(new double[] { -1, 0, 0 }, cam.rotMatrix, 6);
			// Two samples at one place (1040) share a path distance: a position saved on the second
			// (heading 0) restores facing its way, so a step back turns from there to heading 90.
			cam.camPos = new double[] { 1050, 500, 20 };
			Harness.Click(f, "attachToTrajectoryToolStripMenuItem_Click");
			Harness.Click(f, "saveToolStripMenuItem_Click");
			Harness.Click(f, "restoreToolStripMenuItem_Click");
			Harness.Call(f, "pcvPanel_MouseWheel", p, back);
			// 1037 is one notch, 3 m, back from the shared 1040 point.
			AssertVec(new double[] { 1037, 500, 20 }, cam.camPos);
			AssertVec(new double[] { -1, 0, 0 }, cam.rotMatrix, 6);
		}
	}

	[Fact]
	public void CrossSectionNeedsThreePointsAndTheViewFollowsIt()
	{
		using (Form1 f = Harness.NewForm())
		{
			DualBufferCamera cam = Panel(f, "pcvPanel").camera;
			DualBufferCamera before = new DualBufferCamera(cam);
			AfterDraw shape = Harness.Get<AfterDraw>(f, "afterDraw");
			AddPoint(shape, 0, 0, 10);
			AddPoint(shape, 20, 0, 10);
			// Two points are too few: no lock is made and the camera is unchanged.
			Harness.Click(f, "defineCrossSectionToolStripMenuItem_Click");
			Assert.Null(Form1.GetCameraLockedDraw());
			Assert.True(cam == before);

			AddPoint(shape, 10, 5, 10);
			Harness.Click(f, "defineCrossSectionToolStripMenuItem_Click");
			AfterDraw lockShape = Form1.GetCameraLockedDraw();
			Assert.Same(lockShape, Panel(f, "pcvPanel").rp.camLocked);
			// Looks across the line towards point 2 (+y), from 20 m back.
			AssertVec(new double[] { 10, -20, 10 }, cam.camPos);
			// The rows are right (1, 0, 0), up (0, 0, 1) and minus the view direction (0, −1, 0),
			// so the view looks along +y.
			AssertVec(new double[] { 1, 0, 0, 0, 0, 1, 0, -1, 0 }, cam.rotMatrix);
			// Matches the third point's 5 m distance from the line.
			Assert.Equal(5, lockShape.dimension_m, 9);

			// Moving in the locked view moves the section, and the view stays locked to it.
			Harness.Call(f, "pcvPanel_MouseWheel", Panel(f, "pcvPanel"), new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
			// One notch moves the camera and the section 3 m along +y together: the camera from
			// −20 to −17, the first point from y 0 to 3.
			AssertVec(new double[] { 10, -17, 10 }, cam.camPos);
			Assert.Equal(3, lockShape.digiPoints[0].y, 9);
			// A sideways left drag does not turn the locked view.
			Drag(f, Panel(f, "pcvPanel"), MouseButtons.Left, 40, 0);
			AssertVec(new double[] { 1, 0, 0, 0, 0, 1, 0, -1, 0 }, cam.rotMatrix);

			// The mapping cross section looks down on it.
			AddPoint(shape, 0, 0, 10);
			AddPoint(shape, 0, 20, 10);
			AddPoint(shape, 5, 10, 10);
			Harness.Click(f, "defineMappingCrossSectionToolStripMenuItem_Click");
			// The camera ends 20 m above the midpoint (0, 10, 10) of the first two new points. A
			// third row of (0, 0, 1) means it looks straight down.
			AssertVec(new double[] { 0, 10, 30 }, cam.camPos);
			AssertVec(new double[] { 0, 0, 1 }, cam.rotMatrix, 6);

			// Fewer than three points clear the lock.
			Harness.Click(f, "defineCrossSectionToolStripMenuItem_Click");
			Assert.Null(Panel(f, "pcvPanel").rp.camLocked);
		}
	}

	[Fact]
	public unsafe void OrientationAndFitView()
	{
		using (Form1 f = Harness.NewForm())
		{
			DualBufferCamera cam = Panel(f, "pcvPanel").camera;
			Module1.projectLoaded = false;
			DualBufferCamera before = new DualBufferCamera(cam);
			// Fit with no project loaded leaves the camera alone.
			Harness.Click(f, "buttonFit_Click");
			Assert.True(cam == before);

			cam.turn(30, 40, 0, true);
			Harness.Get<ComboBox>(f, "comboBoxOrientation").SelectedIndex = 1;
			// Orientation index 1 turns the view straight down, whatever the earlier turn was.
			AssertVec(new double[] { 0, 0, 1 }, cam.rotMatrix, 6);
			Module1.projectLoaded = true;
			Module1.projectMin = new double[] { 0, 0, 0 };
			Module1.projectMax = new double[] { 30, 40, 0 };
			Harness.Click(f, "buttonFit_Click");
			// The box is 30 × 40 × 0 with centre (15, 20, 0). The camera ends above the centre at
			// height 50, which here equals the horizontal diagonal √(30² + 40²).
			AssertVec(new double[] { 15, 20, 50 }, cam.camPos);

			// Horizontal looks level; Right turns from it by 90 degrees to the right.
			Harness.Get<ComboBox>(f, "comboBoxOrientation").SelectedIndex = 2;
			// A zero z in the third row means the view direction is level.
			Assert.Equal(0, cam.rotMatrix[8], 9);
			double[] right = { cam.rotMatrix[0], cam.rotMatrix[1], cam.rotMatrix[2] };
			Harness.Get<ComboBox>(f, "comboBoxOrientation").SelectedIndex = 4;
			// Index 4's third row is minus the earlier right axis, so the view now looks along
			// that old right direction.
			AssertVec(new double[] { -right[0], -right[1], -right[2] }, cam.rotMatrix, 6);
			Module1.projectLoaded = false;
		}
	}

	[Fact]
	public void AClickAtTheCentreOfAFittedHorizontalViewLandsOnTheProject()
	{
		using (Form1 f = Harness.NewForm())
		{
			string las = ProjectTests.writeLas("fit.las", 10, new double[] { 0, 0, 0 }, new double[] { 100, 60, 10 });
			Harness.Call(f, "createProject", Path.Combine(TempDir(), "fit.prj"), new[] { las });
			ProjectTests.finishTask(f, "timer1_Tick");
			PcvPanel p = Panel(f, "pcvPanel");
			p.Dock = DockStyle.None;
			// Odd sizes put pixel (200, 150) exactly at the centre of the view.
			p.ClientSize = new System.Drawing.Size(401, 301);
			Harness.Get<ComboBox>(f, "comboBoxOrientation").SelectedIndex = 2;
			Harness.Click(f, "buttonFit_Click");
			MouseEventArgs centre = new MouseEventArgs(MouseButtons.Left, 1, 200, 150, 0);
			Harness.Call(f, "pcvPanel_MouseDown", p, centre);
			// Press and release at the same pixel is a click, which digitizes one point.
			Harness.Call(f, "pcvPanel_MouseUp", p, centre);
			// Level towards +y from south of the box: the middle of its south face.
			Point3Dm[] points = Harness.Get<AfterDraw>(f, "afterDraw").digiPoints;
			Assert.Single(points);
			AssertVec(new double[] { 50, 0, 5 }, new[] { points[0].x, points[0].y, points[0].z });
			Module1.projectLoaded = false;
		}
	}

	[Fact]
	public void RightClickOpensTheCursorMenuUnlessDoubledAndWheelDoubleClickFits()
	{
		using (Form1 f = Harness.NewForm())
		{
			PcvPanel p = Panel(f, "pcvPanel");
			Timer menu = Harness.Get<Timer>(f, "contextMenuTimer");
			MouseEventArgs right = new MouseEventArgs(MouseButtons.Right, 1, 50, 50, 0);
			Harness.Call(f, "pcvPanel_MouseDown", p, right);
			// A single right click starts the context menu timer instead of opening the menu at
			// once.
			Harness.Call(f, "pcvPanel_MouseUp", p, right);
			Assert.True(menu.Enabled);
			Harness.Call(f, "pcvPanel_MouseDown", p, right);
			// A double click between press and release leaves the timer stopped.
			Harness.Call(f, "pcvPanel_MouseDoubleClick", p, new MouseEventArgs(MouseButtons.Right, 2, 50, 50, 0));
			Harness.Call(f, "pcvPanel_MouseUp", p, right);
			Assert.False(menu.Enabled);

			Module1.projectLoaded = true;
			Module1.projectMin = new double[] { 0, 0, 0 };
			Module1.projectMax = new double[] { 0, 0, 10 };
			p.camera.trjAttached = true;
			// A middle double click detaches from the trajectory and fits the view. For this box
			// it puts the camera at (0, 0, 15).
			Harness.Call(f, "pcvPanel_MouseDoubleClick", p, new MouseEventArgs(MouseButtons.Middle, 2, 50, 50, 0));
			Assert.False(p.camera.trjAttached);
			AssertVec(new double[] { 0, 0, 15 }, p.camera.camPos);
			Module1.projectLoaded = false;
		}
	}

	[Fact]
	public void MatrixHelpersAllowTheOutputToBeAnInput()
	{
		double[] a = new double[9], b = new double[9];
		DualBufferCamera.createRotMatrix(a, 10, 20, 30);
		DualBufferCamera.createRotMatrix(b, -40, 5, 60);
		double[] ab = new double[9];
		// The output is a separate array here, giving the reference product.
		DualBufferCamera.matrixTransform(ab, a, b);
		// Row-major product: element (0,1) is row 0 of a times column 1 of b.
		Assert.Equal(a[0] * b[1] + a[1] * b[4] + a[2] * b[7], ab[1], 12);
		double[] left = (double[])a.Clone(), right = (double[])b.Clone();
		// The output may be the same array as either input, and the result still equals the
		// reference exactly.
		DualBufferCamera.matrixTransform(left, left, b);
		DualBufferCamera.matrixTransform(right, a, right);
		Assert.Equal(ab, left);
		Assert.Equal(ab, right);

		double[] t = (double[])a.Clone();
		// In place: t[3] is row 1, column 0, so it equals a[1], row 0, column 1.
		DualBufferCamera.matrixTranspose(t, t);
		Assert.Equal(a[1], t[3]);
		Assert.Equal(a[5], t[7]);
		// A rotation's transpose is its inverse.
		double[] i = new double[9];
		DualBufferCamera.matrixTransform(i, a, t);
		// Indices 0, 4 and 8 are the diagonal of a 3×3 matrix, and k % 4 == 0 picks exactly those
		// out of 0 to 8.
		for (int k = 0; k < 9; k++)
			Assert.Equal(k % 4 == 0 ? 1 : 0, i[k], 12);

		double[] v = { 1, 2, 3 };
		double[] w = new double[3];
		DualBufferCamera.vecTransform(w, a, v);
		// The in-place vector transform equals the separate one. w[1] is row 1 of a dotted with
		// (1, 2, 3).
		DualBufferCamera.vecTransform(v, a, v);
		Assert.Equal(w, v);
		Assert.Equal(a[3] * 1 + a[4] * 2 + a[5] * 3, w[1], 12);
	}
}
