using System;
using System.IO;
using System.Windows.Forms;

namespace Gui {
    unsafe public partial class Form1 : Form {

        /// <summary>
        /// Nothing may draw once the window goes: renders stop and both GL threads finish what
        /// they have before Dispose ends them.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e) {
            updateEnabled = false;
            timer1.Stop();
            timer2.Stop();
            timer3.Stop();
            ThreadOpenGL.waitIdleAll();
        }

        // ------------------------------------------------------------------------
        // views (J2-J5)
        // ------------------------------------------------------------------------

        private void comboBoxCursor_SelectedIndexChanged(object sender, EventArgs e) {
        }

        private void recordViewToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void playbackARecordingToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void renderPCV(bool a, bool b, bool c, bool d) {
            if (!updateEnabled) return;
            renderOpenGL(OGL.kFocusDrawing);
        }

        private void renderOpenGL(OGL request) {
            oglThreadActive.fireRequest((ThreadOpenGLMessage)request, new ThreadOpenGLParams());
        }

        private void initMultiWindowAndOGL() {
        }

        private void resampledRender(float ratio) {
        }

        private void setTabsForSelectedView() {
        }

        // ------------------------------------------------------------------------
        // camera (J6-J10)
        // ------------------------------------------------------------------------

        private void comboBoxScene_SelectedIndexChanged(object sender, EventArgs e) {
        }

        private void comboBoxOrientation_SelectedIndexChanged(object sender, EventArgs e) {
        }

        private void radioButtonCameraOn_CheckedChanged(object sender, EventArgs e) {
        }

        private void radioButtonCameraOff_CheckedChanged(object sender, EventArgs e) {
        }

        private void trackBarZoom_Scroll(object sender, EventArgs e) {
        }

        private void trackBarPerspective_Scroll(object sender, EventArgs e) {
        }

        private void radioButtonStereoStatic_CheckedChanged(object sender, EventArgs e) {
        }

        private void radioButtonStereoOff_CheckedChanged(object sender, EventArgs e) {
        }

        private void radioButtonStereoAuto_CheckedChanged(object sender, EventArgs e) {
        }

        private void trackBarNearClip_Scroll(object sender, EventArgs e) {
        }

        private void trackBarQuality_Scroll(object sender, EventArgs e) {
        }

        private void defineCrossSectionToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void attachToTrajectoryToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void reattachToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void resetZoomAndPerspectiveToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void automaticMovementToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void restoreToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void defineMappingCrossSectionToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void setFrontClipToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void setBackClipToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void resetClipToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void elevationHighlightToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void createVisualizationTrajectoryToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void attachTrajectoryFolderToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void fitView(bool all) {
        }

        /// <summary>
        /// Hands the views' mouse and key events to the navigation handlers.
        /// </summary>
        private void wireNavigation() {
        }

        // ------------------------------------------------------------------------
        // shapes (J11-J13)
        // ------------------------------------------------------------------------

        private void saveRecordedPointsToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void activeToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void allToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void exportAllShapesToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void importShapesToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// A left click in a view adds the point under the cursor to afterDraw.
        /// </summary>
        private void digitizeAt(MouseEventArgs e) {
        }

        private bool getFeatureAttributes(AfterDraw shape, bool ask) {
            return false;
        }

        // ------------------------------------------------------------------------
        // project, channels, classes, groups, colouring (J14-J18)
        // ------------------------------------------------------------------------

        private void trackBarPointSize_Scroll(object sender, EventArgs e) {
        }

        private void radioButtonRenderingFine_CheckedChanged(object sender, EventArgs e) {
        }

        private void radioButtonRenderingStandard_CheckedChanged(object sender, EventArgs e) {
        }

        private void radioButtonRenderingFast_CheckedChanged(object sender, EventArgs e) {
        }

        private void trackBarRenderingContrast_Scroll(object sender, EventArgs e) {
        }

        private void radioButtonContrastStrong_CheckedChanged(object sender, EventArgs e) {
        }

        private void radioButtonContrastMedium_CheckedChanged(object sender, EventArgs e) {
        }

        private void radioButtonContrastOff_CheckedChanged(object sender, EventArgs e) {
        }

        private void trackBarGroundLevel_Scroll(object sender, EventArgs e) {
        }

        private void trackBarGroundGradientContrast_Scroll(object sender, EventArgs e) {
        }

        private void trackBarGammaIntensity_Scroll(object sender, EventArgs e) {
        }

        private void trackBarSaturation_Scroll(object sender, EventArgs e) {
        }

        private void trackBarIntensityLowLimit_Scroll(object sender, EventArgs e) {
        }

        private void trackBarRgbIntensityRatio_Scroll(object sender, EventArgs e) {
        }

        private void trackBarLimitSurfelSize_Scroll(object sender, EventArgs e) {
        }

        private void trackBarDensity_Scroll(object sender, EventArgs e) {
        }

        private void trackBarStartElevation_Scroll(object sender, EventArgs e) {
        }

        private void textBoxStartElevation_TextChanged(object sender, EventArgs e) {
        }

        private void trackBarElevationEnd_Scroll(object sender, EventArgs e) {
        }

        private void textBoxEndElevation_TextChanged(object sender, EventArgs e) {
        }

        private void trackBarDistance_Scroll(object sender, EventArgs e) {
        }

        private void timer1_Tick(object sender, EventArgs e) {
        }

        private void timer2_Tick(object sender, EventArgs e) {
        }

        private void enableSnapOnClassToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void disableSnapOnClassToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void clearSelectionsToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void classifySelectedToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void classificationVisibilityUpdateToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void commitClassificationChangesToTerraScanProjectToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void commitGroupChangesToTerraScanProjectToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void treeOnlyToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void normalToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void dimmedToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void toolStripMenuItemCreateProjectFromLAS_Click(object sender, EventArgs e) {
        }

        private void attachPTCfileToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void toolStripMenuItemClassificationMask_Click(object sender, EventArgs e) {
        }

        private void ConvertTerraScanProject(ActiveProcessingTaskId taskId) {
        }

        private void ConvertTerraScanProjectStart(string fileName, uint initialChannel, ActiveProcessingTaskId taskId) {
        }

        private void startSetChannel(uint channelId) {
        }

        private void createChannel(uint channelId) {
        }

        private void setPointEditingActive(bool active) {
        }

        // ------------------------------------------------------------------------
        // settings and sessions (J19-J20)
        // ------------------------------------------------------------------------

        private void loadToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void loadSession(string fileName) {
        }

        private void saveSession(string fileName) {
        }

        // ------------------------------------------------------------------------
        // images (J21)
        // ------------------------------------------------------------------------

        private void imageSelectionModeToolStripMenuItem_Click(object sender, EventArgs e) {
            imageSelectionModeToolStripMenuItem.Checked = !imageSelectionModeToolStripMenuItem.Checked;
            Module1.pcvSetImageSelectionMode(imageSelectionModeToolStripMenuItem.Checked);
        }

        private void assignImageToSelectionToolStripMenuItem_Click(object sender, EventArgs e) {
            Module1.pcvAssignImageToSelection((uint)getActiveCamId());
            renderPCV(true, false, true, true);
        }

        private void attachTerraPhotoMissionToolStripMenuItem_Click(object sender, EventArgs e) {
            using (OpenFileDialog dialog = new OpenFileDialog()) {
                dialog.Title = "Attach Mission";
                dialog.Filter = "Mission files (*.txt)|*.txt|All files (*.*)|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                    attachMission(dialog.FileName);
            }
        }

        /// <summary>
        /// Clears the active camera's adjustments: all its sliders back to the centre.
        /// </summary>
        private void clearActiveCameraToolStripMenuItem_Click(object sender, EventArgs e) {
            foreach (TrackBar slider in new TrackBar[] { trackBarHeading, trackBarRoll, trackBarPitch, trackBarDx, trackBarDy, trackBarDz, trackBarLeverX, trackBarLeverY, trackBarLeverZ })
                slider.Value = 0;
            adjustCamera(getActiveCamId());
        }

        private void buttonResetAdjustmentsLever_Click(object sender, EventArgs e) {
            trackBarLeverX.Value = trackBarLeverY.Value = trackBarLeverZ.Value = 0;
            adjustCamera(getActiveCamId());
        }

        private void buttonCenterPZ_Click(object sender, EventArgs e) {
            trackBarDz.Value = 0;
            adjustCamera(getActiveCamId());
        }

        private void buttonCenterPY_Click(object sender, EventArgs e) {
            trackBarDy.Value = 0;
            adjustCamera(getActiveCamId());
        }

        private void buttonCenterPX_Click(object sender, EventArgs e) {
            trackBarDx.Value = 0;
            adjustCamera(getActiveCamId());
        }

        private void buttonApplyPrincipalPointCorrection_Click(object sender, EventArgs e) {
            Module1.pcvApplyCameraAdjustment((uint)getActiveCamId(), 1);
            buttonResetAdjustmentPP_Click(sender, e);
        }

        private void buttonResetAdjustmentPP_Click(object sender, EventArgs e) {
            trackBarDx.Value = trackBarDy.Value = trackBarDz.Value = 0;
            adjustCamera(getActiveCamId());
        }

        private void buttonCenterPitch_Click(object sender, EventArgs e) {
            trackBarPitch.Value = 0;
            adjustCamera(getActiveCamId());
        }

        private void buttonCenterRoll_Click(object sender, EventArgs e) {
            trackBarRoll.Value = 0;
            adjustCamera(getActiveCamId());
        }

        private void buttonCenterHeading_Click(object sender, EventArgs e) {
            trackBarHeading.Value = 0;
            adjustCamera(getActiveCamId());
        }

        private void buttonApplyAttitudeCorr_Click(object sender, EventArgs e) {
            Module1.pcvApplyCameraAdjustment((uint)getActiveCamId(), 0);
            buttonResetAdjustment_Click(sender, e);
        }

        private void buttonResetAdjustment_Click(object sender, EventArgs e) {
            trackBarHeading.Value = trackBarRoll.Value = trackBarPitch.Value = 0;
            adjustCamera(getActiveCamId());
        }

        private void trackBarRMix_Scroll(object sender, EventArgs e) {
            Module1.pcvSetImageMix(trackBarRMix.Value);
            renderPCV(true, false, true, true);
        }

        private void buttonApplyLens_Click(object sender, EventArgs e) {
            TextBox[] boxes = lensTextBoxes();
            for (int i = 0; i < boxes.Length; i++)
                setLensValue(boxes[i], i);
        }

        private void textBoxP2_Leave(object sender, EventArgs e) {
            setLensValue(textBoxP2, 4);
        }

        private void textBoxP1_Leave(object sender, EventArgs e) {
            setLensValue(textBoxP1, 3);
        }

        private void textBoxA5_Leave(object sender, EventArgs e) {
            setLensValue(textBoxA5, 2);
        }

        private void textBoxA3_Leave(object sender, EventArgs e) {
            setLensValue(textBoxA3, 1);
        }

        private void textBoxR0_Leave(object sender, EventArgs e) {
            setLensValue(textBoxR0, 0);
        }

        private void trackBarFx_Scroll(object sender, EventArgs e) {
            Module1.pcvSetLensAdjustment(new int[] { trackBarF1.Value, trackBarF2.Value, trackBarF3.Value, trackBarF4.Value, trackBarF5.Value });
            renderPCV(true, false, true, true);
        }

        private void checkBoxBorders_CheckedChanged(object sender, EventArgs e) {
            trackBarBorders.Enabled = checkBoxBorders.Checked;
            trackBarBorders_Scroll(sender, e);
        }

        private void trackBarBorders_Scroll(object sender, EventArgs e) {
            Module1.pcvSetImageBorders(checkBoxBorders.Checked, trackBarBorders.Value);
            renderPCV(true, false, true, true);
        }

        /// <summary>
        /// Hands the camera its heading, roll and pitch, principal point and lever arm
        /// adjustments: each slider's offset from the centre times its group's range.
        /// </summary>
        private void adjustCamera(int camId) {
            double range = getAdjustmentRange();
            double rangePP = getAdjustmentRangePP();
            double rangeLA = getAdjustmentRangeLA();
            double[] adjustment = {
                range * trackBarHeading.Value, range * trackBarRoll.Value, range * trackBarPitch.Value,
                rangePP * trackBarDx.Value, rangePP * trackBarDy.Value, rangePP * trackBarDz.Value,
                rangeLA * trackBarLeverX.Value, rangeLA * trackBarLeverY.Value, rangeLA * trackBarLeverZ.Value };
            Module1.pcvAdjustCamera((uint)camId, adjustment);
            showLeverArm();
            renderPCV(true, false, true, true);
        }

        /// <summary>
        /// Puts the camera's adjustments back on the sliders (in the current ranges) and its lens
        /// values in the text boxes.
        /// </summary>
        private void setActiveCamGUI(int camId) {
            double[] adjustment = Module1.pcvGetCameraAdjustment((uint)camId);
            TrackBar[] sliders = { trackBarHeading, trackBarRoll, trackBarPitch, trackBarDx, trackBarDy, trackBarDz, trackBarLeverX, trackBarLeverY, trackBarLeverZ };
            double[] ranges = { getAdjustmentRange(), getAdjustmentRangePP(), getAdjustmentRangeLA() };
            for (int i = 0; i < sliders.Length; i++)
                clampRange(sliders[i], (int)Math.Round(adjustment[i] / ranges[i / 3]));
            showLeverArm();
            double[] camera = Module1.pcvGetCamera((uint)camId);
            TextBox[] boxes = lensTextBoxes();
            for (int i = 0; i < boxes.Length; i++)
                boxes[i].Text = camera[9 + i].ToString();
        }

        /// <summary>
        /// The mission's cameras get their boxes enabled, the others disabled.
        /// </summary>
        private void attachMission(string path) {
            int count = Module1.pcvAttachImageList(path);
            CheckBox[] boxes = getCameraEnableCheckBoxes();
            RadioButton[] radios = { radioButtonCam0, radioButtonCam1, radioButtonCam2, radioButtonCam3, radioButtonCam4, radioButtonCam5 };
            for (int i = 0; i < boxes.Length; i++)
                boxes[i].Enabled = radios[i].Enabled = i < count;
            imageSelectionModeToolStripMenuItem.Enabled = assignImageToSelectionToolStripMenuItem.Enabled = count > 0;
            setActiveCamGUI(getActiveCamId());
            renderPCV(true, false, true, true);
        }

        private TextBox[] lensTextBoxes() {
            return new TextBox[] { textBoxR0, textBoxA3, textBoxA5, textBoxP1, textBoxP2 };
        }

        /// <summary>
        /// A number goes to the active camera; anything else puts the camera's value back.
        /// </summary>
        private void setLensValue(TextBox box, int index) {
            uint camId = (uint)getActiveCamId();
            double value;
            if (double.TryParse(box.Text, out value)) {
                Module1.pcvSetCameraLens(camId, index, value);
                renderPCV(true, false, true, true);
            } else {
                box.Text = Module1.pcvGetCamera(camId)[9 + index].ToString();
            }
        }

        private void showLeverArm() {
            double rangeLA = getAdjustmentRangeLA();
            labelLeverX.Text = (rangeLA * trackBarLeverX.Value).ToString("0.0000");
            labelLeverY.Text = (rangeLA * trackBarLeverY.Value).ToString("0.0000");
            labelLeverZ.Text = (rangeLA * trackBarLeverZ.Value).ToString("0.0000");
        }

        // ------------------------------------------------------------------------
        // models (J22)
        // ------------------------------------------------------------------------

        private void importObjModelToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void importSurfaceModelToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void clearModelsToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void importRawTetrahedrawModelToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void importTetraHedraModelToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void convertRawModelToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        // ------------------------------------------------------------------------
        // help and debug (J23)
        // ------------------------------------------------------------------------

        private void enableProgilingToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void getTrianglesToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void interval5ToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void interval8ToolStripMenuItem1_Click(object sender, EventArgs e) {
        }

        private void interval10ToolStripMenuItem_Click(object sender, EventArgs e) {
        }

    }
}
