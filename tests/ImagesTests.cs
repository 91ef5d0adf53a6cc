/*
 * Tests attach a two-camera mission file to Form1, then check how the camera boxes, the adjustment
 * sliders, the lens box and the visibility controls pass their values into Module1.
 * Module1.cameras holds the attached values per camera, and Module1.cameraAdjustments holds nine
 * slider offsets per camera. Sliders are set directly and their Scroll handler is then run by
 * name, because setting TrackBar.Value alone raises no Scroll event. The active camera is chosen
 * by its radio button, and switching cameras has to bring each camera's sliders back.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Gui;
using Xunit;

public class ImagesTests
{
	// Two cameras: heading roll pitch ppX ppY ppZ leverX leverY leverZ R0 A3 A5 P1 P2.
	static void Attach(Form1 f)
	{
		string path = Path.GetTempFileName();
		// Each data row has ten numbers; camera 1 therefore gets heading 20, roll 3, pitch 4 and
		// R0 0.7, and the comment line comes before the rows.
		File.WriteAllText(path, "# mission of two cameras\n10 1 2 0 0 0 0 0 0 0.5\n20 3 4 0 0 0 0 0 0 0.7\n");
		Harness.Call(f, "attachMission", path);
		// Deleted straight after attaching, so the asserts below rely only on what was read into
		// Module1.
		File.Delete(path);
	}

	static T C<T>(Form1 f, string name) { return Harness.Get<T>(f, name); }

	static void Slide(Form1 f, string slider, int value, string handler)
	{
		C<TrackBar>(f, slider).Value = value;
		Harness.Click(f, handler);
	}

	[Fact]
	public void AttachMissionEnablesTheBoxesOfItsCameras()
	{
		using (Form1 f = Harness.NewForm())
		{
			Attach(f);
			Assert.Equal(2, Module1.missionCameras);
			Assert.Equal(20.0, Module1.cameras[1][0]);
			Assert.True(C<CheckBox>(f, "checkBoxCam1").Enabled);
			// Only two cameras were read, so the box of a third camera stays disabled.
			Assert.False(C<CheckBox>(f, "checkBoxCam2").Enabled);
			Assert.False(C<RadioButton>(f, "radioButtonCam2").Enabled);
			Assert.True(C<ToolStripMenuItem>(f, "assignImageToSelectionToolStripMenuItem").Enabled);
			Assert.Equal(0, C<TrackBar>(f, "trackBarHeading").Value);
		}
	}

	[Fact]
	public void SlidersAdjustTheActiveCameraAndComeBackWithIt()
	{
		using (Form1 f = Harness.NewForm())
		{
			Attach(f);
			C<RadioButton>(f, "radioButtonCam1").Checked = true;
			C<ComboBox>(f, "comboBoxAdjustmentRange").SelectedIndex = 1;
			Slide(f, "trackBarHeading", 40, "trackBarHeading_Scroll");
			Slide(f, "trackBarLeverX", 10, "trackBarDz_Scroll");
			// At range index 1, heading 40 gives 0.4, which is 0.01 per step, and lever X 10 gives
			// 0.3, which is 0.03 per step; camera 0 is left untouched.
			Assert.Equal(0.4, Module1.cameraAdjustments[1][0], 9);
			Assert.Equal(0.3, Module1.cameraAdjustments[1][6], 9);
			Assert.Equal(0.0, Module1.cameraAdjustments[0][0]);
			// Formatted by the current culture, so the label is compared with the same format, not
			// with a fixed string.
			Assert.Equal((0.3).ToString("0.0000"), C<Label>(f, "labelLeverX").Text);

			C<RadioButton>(f, "radioButtonCam0").Checked = true;
			Assert.Equal(0, C<TrackBar>(f, "trackBarHeading").Value);
			// The decimal separator depends on the culture, so a comma is turned into a point
			// before comparing.
			Assert.Equal("0.5", C<TextBox>(f, "textBoxR0").Text.Replace(',', '.'));
			C<RadioButton>(f, "radioButtonCam1").Checked = true;
			Assert.Equal(40, C<TrackBar>(f, "trackBarHeading").Value);
			Assert.Equal(10, C<TrackBar>(f, "trackBarLeverX").Value);

			// A finer range puts the same adjustment further out; past the end it is clamped.
			C<ComboBox>(f, "comboBoxAdjustmentRange").SelectedIndex = 0;
			// Range 0 is finer: 0.4 would need more steps than the slider has, so it stops at 100,
			// which gives 0.2, or 0.002 per step.
			Assert.Equal(100, C<TrackBar>(f, "trackBarHeading").Value);
			Assert.Equal(0.2, Module1.cameraAdjustments[1][0], 9);
		}
	}

	[Fact]
	public void CenterResetApplyAndClearZeroTheirSliders()
	{
		using (Form1 f = Harness.NewForm())
		{
			Attach(f);
			C<RadioButton>(f, "radioButtonCam1").Checked = true;
			// Roll is set without its own event; the heading handler below must still take it in,
			// since roll shows up as 0.5 in adjustment slot 1.
			C<TrackBar>(f, "trackBarRoll").Value = 20;
			Slide(f, "trackBarHeading", 30, "trackBarHeading_Scroll");
			// Centering clears the heading slider and its slot only; the roll offset stays.
			Harness.Click(f, "buttonCenterHeading_Click");
			Assert.Equal(0, C<TrackBar>(f, "trackBarHeading").Value);
			Assert.Equal(0.0, Module1.cameraAdjustments[1][0]);
			Assert.Equal(0.5, Module1.cameraAdjustments[1][1], 9);

			Slide(f, "trackBarDx", 7, "trackBarDx_Scroll");
			// Applying adds the roll offset to the camera's own roll (3 + 0.5 = 3.5) and zeroes
			// the roll slider, while the Dx offset in slot 3 stays at 7.
			Harness.Click(f, "buttonApplyAttitudeCorr_Click");
			Assert.Equal(3.5, Module1.cameras[1][1], 9);
			Assert.Equal(0, C<TrackBar>(f, "trackBarRoll").Value);
			Assert.Equal(0.0, Module1.cameraAdjustments[1][1]);
			Assert.Equal(7.0, Module1.cameraAdjustments[1][3], 9);

			Slide(f, "trackBarLeverY", 5, "trackBarDz_Scroll");
			Harness.Click(f, "clearActiveCameraToolStripMenuItem_Click");
			// Clearing zeroes all nine offsets but leaves the corrections already applied to the
			// camera.
			Assert.Equal(new double[9], Module1.cameraAdjustments[1]);
			Assert.Equal(3.5, Module1.cameras[1][1], 9);
		}
	}

	[Fact]
	public void LensBoxTakesANumberAndKeepsTheOldValueOtherwise()
	{
		using (Form1 f = Harness.NewForm())
		{
			Attach(f);
			C<RadioButton>(f, "radioButtonCam1").Checked = true;
			TextBox r0 = C<TextBox>(f, "textBoxR0");
			r0.Text = "no number";
			// Text that is not a number is replaced by the camera's current R0, which stays 0.7.
			Harness.Click(f, "textBoxR0_Leave");
			Assert.Equal(0.7.ToString(), r0.Text);
			Assert.Equal(0.7, Module1.cameras[1][9]);
			r0.Text = 1.25.ToString();
			Harness.Click(f, "textBoxR0_Leave");
			Assert.Equal(1.25, Module1.cameras[1][9]);
		}
	}

	[Fact]
	public void VisibilityControlsHandTheirValues()
	{
		using (Form1 f = Harness.NewForm())
		{
			Slide(f, "trackBarF3", 620, "trackBarFx_Scroll");
			// The third lens slider writes slot 2; the other four slots keep 500.
			Assert.Equal(new[] { 500, 500, 620, 500, 500 }, Module1.lensAdjustment);
			Slide(f, "trackBarRMix", 300, "trackBarRMix_Scroll");
			Assert.Equal(300, Module1.imageMix);
			Slide(f, "trackBarBorders", 80, "trackBarBorders_Scroll");
			C<CheckBox>(f, "checkBoxBorders").Checked = false;
			Assert.False(Module1.imageBorders);
			Assert.False(C<TrackBar>(f, "trackBarBorders").Enabled);
			// Turning borders off disables the width slider but keeps the last width, 80.
			Assert.Equal(80, Module1.imageBorderWidth);
		}
	}

	[Fact]
	public void ImageSelectionModeAndAssignmentReachTheEngine()
	{
		using (Form1 f = Harness.NewForm())
		{
			Attach(f);
			C<RadioButton>(f, "radioButtonCam1").Checked = true;
			Harness.Click(f, "imageSelectionModeToolStripMenuItem_Click");
			Assert.True(Module1.imageSelectionMode);
			int before = Module1.imageAssignments.Length;
			Harness.Click(f, "assignImageToSelectionToolStripMenuItem_Click");
			// The assignment appends the index of the active camera, 1, to the engine's list.
			Assert.Equal(1u, Module1.imageAssignments[before]);
			Harness.Click(f, "commitImageIndexChangesToTerraScanProjectToolStripMenuItem_Click");
			Assert.Equal(before + 1, Module1.committedImageAssignments);
			Harness.Click(f, "imageSelectionModeToolStripMenuItem_Click");
			Assert.False(Module1.imageSelectionMode);
		}
	}

	[Fact]
	public void SaveActiveCameraOnlyOnYes()
	{
		using (Form1 f = Harness.NewForm())
		{
			Attach(f);
			C<RadioButton>(f, "radioButtonCam1").Checked = true;
			int before = Module1.savedCameras.Length;
			// A No answer must leave the list of saved cameras unchanged; only Yes appends the
			// active camera.
			Harness.WithDialog(() => Harness.Click(f, "saveActiveCameraToolStripMenuItem_Click"), d => d.DialogResult = DialogResult.No);
			Assert.Equal(before, Module1.savedCameras.Length);
			Harness.WithDialog(() => Harness.Click(f, "saveActiveCameraToolStripMenuItem_Click"), d => d.DialogResult = DialogResult.Yes);
			Assert.Equal(1u, Module1.savedCameras[before]);
		}
	}
}
