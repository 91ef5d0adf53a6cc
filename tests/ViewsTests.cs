/*
 * Checks how the two PcvPanel views of a Form1 render and react: repainting, building vertex
 * models for shape layers, snapshots and recordings, resampled renders, layout toggles, and which
 * view the cursor, channel and camera commands act on. Rendering and model building run on
 * ThreadOpenGL threads, so the tests call ThreadOpenGL.waitIdleAll before reading their results.
 * Handlers are called directly with the sender and event arguments the form would pass.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Gui;
using Xunit;

public unsafe class ViewsTests
{
	static string RecordDir(Form1 f)
	{
		// Each call makes a fresh folder path and hands it to the settings, both views and the
		// high-resolution image, so every picture lands in it.
		string dir = Path.Combine(Path.GetTempPath(), "views" + Guid.NewGuid().ToString("N"), "record");
		Harness.Get<Settings1>(f, "settings").textBoxRecordDir.Text = dir;
		Harness.Get<PcvPanel>(f, "pcvPanel").setRecordDir(dir);
		Harness.Get<PcvPanel>(f, "pcvPanel2").setRecordDir(dir);
		Harness.Get<HighResImage>(f, "highResImage").setRecordDir(dir);
		return dir;
	}

	static AfterDraw Shape(DigitizeMode mode, string code, params double[] xyz)
	{
		// Every three values make a point, added in the shape's own color.
		AfterDraw shape = new AfterDraw(mode, code);
		for (int i = 0; i < xyz.Length; i += 3)
		{
			Point3Dd p = new Point3Dd { x = xyz[i], y = xyz[i + 1], z = xyz[i + 2] };
			shape.addDigitizedPoint(&p, shape.color);
		}
		return shape;
	}

	[Fact]
	public void ViewsRepaintOnEnterLeaveAndPaint()
	{
		using (Form1 f = Harness.NewForm())
		{
			f.Show();
			PcvPanel p1 = Harness.Get<PcvPanel>(f, "pcvPanel");
			PcvPanel p2 = Harness.Get<PcvPanel>(f, "pcvPanel2");
			int frames = Module1.framesRendered;
			// Entering view 2, leaving view 1 and entering it again ends with view 1 active.
			Harness.Click(f, "pcvPanel2_MouseEnter");
			Harness.Click(f, "pcvPanel_MouseLeave");
			Harness.Click(f, "pcvPanel_MouseEnter");
			int draws = Module1.glDrawCalls;
			Harness.Call(f, "pcvPanel2_Paint", p2, null);
			Harness.Call(f, "pcvPanel_Paint", p1, null);
			ThreadOpenGL.waitIdleAll();
			// Each Paint renders one frame, so two paints give two frames, and each view's render
			// size then matches its panel.
			Assert.Equal(frames + 2, Module1.framesRendered);
			Assert.True(Module1.glDrawCalls > draws);
			Assert.Equal(p2.ClientSize.Width, p2.rp.view->iSize);
			Assert.Equal(p1.ClientSize.Height, p1.rp.view->jSize);
			Assert.Same(p1, Harness.Get<PcvPanel>(f, "pcvPanelActive"));
		}
	}

	[Fact]
	public void ShapeLayerGetsTheVertexCountOfItsPointsInBothViews()
	{
		using (Form1 f = Harness.NewForm())
		{
			AfterDraw[] shapes = {
				Shape(DigitizeMode.LINEWORK, "views7", 615500, 7466000, 100, 615501, 7466000, 100, 615501, 7466001, 101),
				Shape(DigitizeMode.POINT, "views7", 615502, 7466002, 100) };
			Harness.Call(f, "addReferenceLayer", new object[] { shapes });
			int layer = Harness.Get<AfterDraw[][]>(f, "refDraw").Length - 1;
			ThreadOpenGL.waitIdleAll();
			VectorModel master = Harness.Get<PcvPanel>(f, "pcvPanel").vectorModelArray.models[layer];
			VectorModel slave = Harness.Get<PcvPanel>(f, "pcvPanel2").vectorModelArray.models[layer];
			// The three line points and the single point give 4 vertices, in both the master and
			// the slave model.
			Assert.Equal(4, master.vertex_cnt);
			Assert.Equal(4, slave.vertex_cnt);
			Assert.Equal(48, Module1.glBufferSize(slave.oglVertexBuffer));
			Assert.Equal(new[] { 3, 0 }, new[] { master.elementMode[0], master.elementMode[1] });
			Assert.Equal(1000, master.vertex_data[3]);
		}
	}

	[Fact]
	public void FilledConcaveShapeIsTesselatedInsideItsOutline()
	{
		// An L of area 3: 6 points give 4 triangles whose areas add up to the outline's.
		AfterDraw l = Shape(DigitizeMode.FILLED_PLANAR_POLYGON, "1", 0, 0, 0, 2, 0, 0, 2, 1, 0, 1, 1, 0, 1, 2, 0, 0, 2, 0);
		VectorModel vm = new VectorModel();
		vm.updateVertexMaster(new[] { l }, null);
		// 18 vertices: the 6 outline points plus 4 triangles of 3.
		Assert.Equal(6 + 12, vm.vertex_cnt);
		// Element 0 is the outline and elements 1 to 4 are the triangles.
		Assert.Equal(5, vm.elementCount);
		double area = 0;
		for (int e = 1; e < 5; e++)
		{
			Assert.Equal(4, vm.elementMode[e]);
			int* t = vm.vertex_data + 3 * vm.elementStartOffset[e];
			// vertex_data holds three ints per vertex. Half the cross product of two edges is the
			// triangle's area, and dividing by 2e6 rather than 2 reads the ints as thousandths.
			area += Math.Abs((t[3] - t[0]) * (double)(t[7] - t[1]) - (t[4] - t[1]) * (double)(t[6] - t[0])) / 2e6;
		}
		// The L is a 2 × 2 square less one unit square, so its area is 3.
		Assert.Equal(3.0, area, 6);
		// The model was built by hand, so the test calls deleteMaster itself.
		vm.deleteMaster();
	}

	[Fact]
	public void SnapshotRecordResetAndRecordView()
	{
		using (Form1 f = Harness.NewForm())
		{
			f.Show();
			string dir = RecordDir(f);
			// Resetting first makes the numbering start at frame00000.
			Harness.Click(f, "recordResetToolStripMenuItem_Click");
			Harness.Click(f, "takeASnapshotToolStripMenuItem_Click");
			// The other view's snapshot takes the next number.
			Harness.Call(f, "setActivePanel", Harness.Get<PcvPanel>(f, "pcvPanel2"));
			Harness.Click(f, "takeASnapshotToolStripMenuItem_Click");
			Harness.Call(f, "setActivePanel", Harness.Get<PcvPanel>(f, "pcvPanel"));
			string[] files = Array.ConvertAll(Directory.GetFiles(dir), Path.GetFileName);
			Array.Sort(files);
			Assert.Equal(new[] { "frame00000.png", "frame00001.png" }, files);
			PcvPanel p1 = Harness.Get<PcvPanel>(f, "pcvPanel");
			Harness.Click(f, "recordResetToolStripMenuItem_Click");
			Harness.Click(f, "takeASnapshotToolStripMenuItem_Click");
			// After a second reset, one snapshot leaves the shared counter at 1.
			Assert.Equal(1, PcvPanel.recordCounter);
			// Record view on: a snapshot adds nothing, each render adds a picture.
			Harness.Click(f, "recordViewToolStripMenuItem_Click");
			Harness.Click(f, "takeASnapshotToolStripMenuItem_Click");
			Assert.Equal(1, PcvPanel.recordCounter);
			// With recording on, the two renders write frame00001 and frame00002, the first over
			// the earlier file, so the folder holds three files.
			Harness.Call(f, "renderPCV", true, false, true, true);
			Harness.Call(f, "renderPCV", true, false, true, true);
			Assert.Equal(3, Directory.GetFiles(dir).Length);
			using (Image image = Image.FromFile(Path.Combine(dir, "frame00002.png")))
				Assert.Equal(p1.ClientSize, image.Size);
			Harness.Click(f, "playbackARecordingToolStripMenuItem_Click");
			// Playback shows a picture of the panel's size as the view's background.
			Assert.Equal(p1.ClientSize, p1.BackgroundImage.Size);
		}
	}

	[Fact]
	public void HighResolutionSnapshotHasTheAskedSize()
	{
		using (Form1 f = Harness.NewForm())
		{
			string dir = RecordDir(f);
			// The dialog asks for 800 by 600, and the file it writes has exactly that size,
			// whatever the panel's size.
			Harness.WithDialog(() => Harness.Click(f, "createAHiresSnapshotiToolStripMenuItem_Click"), d =>
			{
				((HiresSettings)d).textBoxWidth_pix.Text = "800";
				((HiresSettings)d).textBoxHeight_pix.Text = "600";
				((HiresSettings)d).buttonOK.PerformClick();
			});
			using (Image image = Image.FromFile(Path.Combine(dir, "hires00000.png")))
				Assert.Equal(new Size(800, 600), image.Size);
		}
	}

	[Fact]
	public void ResampledRendersRenderAtTheirRatio()
	{
		using (Form1 f = Harness.NewForm())
		{
			f.Show();
			PcvPanel p1 = Harness.Get<PcvPanel>(f, "pcvPanel");
			string[] items = { "toolStripMenuItem4_Click", "toolStripMenuItem5_Click", "toolStripMenuItem6_Click", "toolStripMenuItem7_Click" };
			float[] ratios = { 1.5f, 2.5f, 3.5f, 5f };
			for (int i = 0; i < 4; i++)
			{
				Harness.Click(f, items[i]);
				// Each item renders the view at its ratio of the panel width, cut to an int: a
				// 300-pixel panel at 2.5 gives 750. frameSizes is keyed by the view pointer.
				Assert.Equal((int)(p1.ClientSize.Width * ratios[i]), Module1.frameSizes[(uint)p1.rp.view].Width);
			}
			// After these renders, the high-resolution image stays on screen.
			Assert.True(Harness.Get<bool>(f, "hiresImageOnScreen"));
		}
	}

	[Fact]
	public void LayoutTogglesChangeAndRestore()
	{
		using (Form1 f = Harness.NewForm())
		{
			f.Show();
			SplitContainer split = Harness.Get<SplitContainer>(f, "splitContainer1");
			TabControl tabs = Harness.Get<TabControl>(f, "tabLayers");
			MenuStrip menu = Harness.Get<MenuStrip>(f, "menuStrip1");
			// kView collapses the second view's panel, and a second click restores it.
			Harness.Click(f, "kViewToolStripMenuItem_Click");
			Assert.True(split.Panel2Collapsed);
			Harness.Click(f, "kViewToolStripMenuItem_Click");
			Assert.False(split.Panel2Collapsed);
			split.SplitterDistance = 500;
			// After the splitter moves, both views' render widths follow their panels.
			Harness.Call(f, "splitContainer1_SplitterMoved", split, new SplitterEventArgs(0, 0, 0, 0));
			PcvPanel p2 = Harness.Get<PcvPanel>(f, "pcvPanel2");
			Assert.Equal(p2.ClientSize.Width, p2.rp.view->iSize);
			Assert.Equal(Harness.Get<PcvPanel>(f, "pcvPanel").ClientSize.Width, Harness.Get<PcvPanel>(f, "pcvPanel").rp.view->iSize);
			Harness.Click(f, "toggleToolbarshiftescToolStripMenuItem_Click");
			Assert.False(tabs.Visible);
			Harness.Click(f, "toggleToolbarshiftescToolStripMenuItem_Click");
			Assert.True(tabs.Visible);
			// The menu item is hidden: its key Alt+M hides the menu bar and brings it back.
			Message m = new Message { HWnd = f.Handle };
			Harness.Call(f, "ProcessCmdKey", m, Keys.Alt | Keys.M);
			Assert.False(menu.Visible);
			Harness.Call(f, "ProcessCmdKey", m, Keys.Alt | Keys.M);
			Assert.True(menu.Visible);
			System.Drawing.Rectangle windowed = f.Bounds;
			// Full screen drops the border, collapses the second view and hides the menu. Leaving
			// it restores the border, the window bounds, the panel and both bars.
			Harness.Click(f, "fullScreenToolStripMenuItem_Click");
			Assert.Equal(FormBorderStyle.None, f.FormBorderStyle);
			Assert.True(split.Panel2Collapsed);
			Assert.False(menu.Visible);
			Harness.Click(f, "fullScreenToolStripMenuItem_Click");
			Assert.Equal(FormBorderStyle.Sizable, f.FormBorderStyle);
			Assert.Equal(windowed, f.Bounds);
			Assert.False(split.Panel2Collapsed);
			Assert.True(menu.Visible && tabs.Visible);
		}
	}

	[Fact]
	public void CursorComboSwitchesTheSelectedViewsCursorClass()
	{
		using (Form1 f = Harness.NewForm())
		{
			PcvPanel p1 = Harness.Get<PcvPanel>(f, "pcvPanel");
			ComboBox combo = Harness.Get<ComboBox>(f, "comboBoxCursor");
			// Combo index i gives cursor class classes[i] and sets cursorDisplayType to i.
			Type[] classes = { typeof(StereoCursor), typeof(StereoCursor), typeof(Cursor2xPlane), typeof(CursorPlane), typeof(StereoCursor), typeof(StereoCursor) };
			for (int i = 5; i >= 0; i--)
			{
				combo.SelectedIndex = i;
				// The cursor is swapped on a GL thread, so the test waits before reading it.
				ThreadOpenGL.waitIdleAll();
				Assert.Equal(classes[i], p1.cursor.GetType());
				Assert.Equal(i, p1.cursor.cursorDisplayType);
			}
			combo.SelectedIndex = 3;
			// Selecting view 2 shows its cursor type, 0, in the combo, while view 1 keeps 3.
			Harness.Call(f, "setSelectedPanel", Harness.Get<PcvPanel>(f, "pcvPanel2"));
			Assert.Equal(0, combo.SelectedIndex);
			Assert.Equal(3, p1.cursorType);
		}
	}

	[Fact]
	public void BothViewsDropTheClearedShapeBeingDigitized()
	{
		using (Form1 f = Harness.NewForm())
		{
			PcvPanel p2 = Harness.Get<PcvPanel>(f, "pcvPanel2");
			// A one-point shape is set as the active shape, and both views are entered so that
			// each holds it.
			Harness.Set(f, "afterDraw", Shape(DigitizeMode.LINEWORK, "1", 1, 2, 3));
			Harness.Click(f, "pcvPanel2_MouseEnter");
			Harness.Click(f, "pcvPanel_MouseEnter");
			Harness.Click(f, "allToolStripMenuItem_Click");
			Harness.Call(f, "pcvPanel2_Paint", p2, null);
			ThreadOpenGL.waitIdleAll();
			ActiveShape active = Harness.Get<ActiveShape>(Harness.Get<ThreadOpenGL>(f, "oglThread2"), "activeShape");
			// After Clear All and a paint, view 2's GL thread holds no vertices of the shape.
			Assert.Equal(0, active.vertex_cnt);
		}
	}

	[Fact]
	public void AClickSelectsTheViewThatChannelsAndCursorActOn()
	{
		using (Form1 f = Harness.NewForm())
		{
			PcvPanel p1 = Harness.Get<PcvPanel>(f, "pcvPanel");
			PcvPanel p2 = Harness.Get<PcvPanel>(f, "pcvPanel2");
			// Both views start on the intensity channel.
			Module1.viewChannel[0] = Module1.viewChannel[1] = DataProps.kIntensityChannel;
			Harness.Call(f, "pcvPanel_MouseDown", p2, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
			// The mouse down selected view 2, so RGB and cursor type 3 apply only to it.
			Harness.Click(f, "rGBToolStripMenuItem_Click");
			Harness.Get<ComboBox>(f, "comboBoxCursor").SelectedIndex = 3;
			Assert.Equal(new[] { DataProps.kIntensityChannel, DataProps.kRgbChannel }, Module1.viewChannel);
			Assert.Equal(new[] { 0, 3 }, new[] { p1.cursorType, p2.cursorType });
		}
	}

	[Fact]
	public void ACrossSectionStaysLockedInTheViewItWasDefinedIn()
	{
		using (Form1 f = Harness.NewForm())
		{
			f.Show();
			PcvPanel p1 = Harness.Get<PcvPanel>(f, "pcvPanel");
			PcvPanel p2 = Harness.Get<PcvPanel>(f, "pcvPanel2");
			Harness.Click(f, "pcvPanel2_MouseEnter");
			Harness.Set(f, "afterDraw", Shape(DigitizeMode.LINEWORK, "1", 0, 0, 10, 20, 0, 10, 10, 5, 10));
			// The active shape's three points define the cross section in view 2, the view last
			// entered, and that view's rotation is then kept.
			Harness.Click(f, "defineCrossSectionToolStripMenuItem_Click");
			double[] locked = (double[])p2.camera.rotMatrix.Clone();
			Harness.Click(f, "pcvPanel_MouseEnter");
			Harness.Call(f, "pcvPanel_MouseDown", p2, new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0));
			// A 40-pixel drag on view 2 while view 1 is entered leaves view 2's rotation as
			// locked, and view 1 gets no lock.
			Harness.Call(f, "pcvPanel_MouseMove", p2, new MouseEventArgs(MouseButtons.Left, 0, 140, 100, 0));
			Harness.Call(f, "pcvPanel_MouseUp", p2, new MouseEventArgs(MouseButtons.Left, 1, 140, 100, 0));
			Assert.Null(p1.rp.camLocked);
			Assert.Equal(locked, p2.camera.rotMatrix);
		}
	}
}
