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
            Module1.pcvSetPointSize(trackBarPointSize.Value);
            renderPCV(true, false, true, true);
        }

        private void radioButtonRenderingFine_CheckedChanged(object sender, EventArgs e) {
            if (radioButtonRenderingFine.Checked) setRenderingQuality(0);
        }

        private void radioButtonRenderingStandard_CheckedChanged(object sender, EventArgs e) {
            if (radioButtonRenderingStandard.Checked) setRenderingQuality(1);
        }

        private void radioButtonRenderingFast_CheckedChanged(object sender, EventArgs e) {
            if (radioButtonRenderingFast.Checked) setRenderingQuality(2);
        }

        private void trackBarRenderingContrast_Scroll(object sender, EventArgs e) {
            setContrast();
        }

        private void radioButtonContrastStrong_CheckedChanged(object sender, EventArgs e) {
            if (radioButtonContrastStrong.Checked) setContrast();
        }

        private void radioButtonContrastMedium_CheckedChanged(object sender, EventArgs e) {
            if (radioButtonContrastMedium.Checked) setContrast();
        }

        private void radioButtonContrastOff_CheckedChanged(object sender, EventArgs e) {
            if (radioButtonContrastOff.Checked) setContrast();
        }

        private void trackBarGroundLevel_Scroll(object sender, EventArgs e) {
            setSurfaceParams();
        }

        private void trackBarGroundGradientContrast_Scroll(object sender, EventArgs e) {
            setSurfaceParams();
        }

        private void trackBarGammaIntensity_Scroll(object sender, EventArgs e) {
            setSurfaceParams();
        }

        private void trackBarSaturation_Scroll(object sender, EventArgs e) {
            Module1.pcvSetRgbParams(trackBarSaturation.Value, trackBarIntensityLowLimit.Value);
            renderPCV(true, false, true, true);
        }

        private void trackBarIntensityLowLimit_Scroll(object sender, EventArgs e) {
            trackBarSaturation_Scroll(sender, e);
        }

        private void trackBarRgbIntensityRatio_Scroll(object sender, EventArgs e) {
            Module1.pcvSetRgbIntensityRatio(trackBarRgbIntensityRatio.Value);
            renderPCV(true, false, true, true);
        }

        private void trackBarLimitSurfelSize_Scroll(object sender, EventArgs e) {
            Module1.pcvSetSurfelLimit(trackBarLimitSurfelSize.Value);
            renderPCV(true, false, true, true);
        }

        private void trackBarDensity_Scroll(object sender, EventArgs e) {
            Module1.pcvSetDensityClip(trackBarDensity.Value);
            renderPCV(true, false, true, true);
        }

        private void trackBarStartElevation_Scroll(object sender, EventArgs e) {
            showElevation(trackBarStartElevation, textBoxStartElevation);
        }

        private void textBoxStartElevation_TextChanged(object sender, EventArgs e) {
            elevationTextChanged(textBoxStartElevation, trackBarStartElevation);
        }

        private void trackBarElevationEnd_Scroll(object sender, EventArgs e) {
            showElevation(trackBarElevationEnd, textBoxEndElevation);
        }

        private void textBoxEndElevation_TextChanged(object sender, EventArgs e) {
            elevationTextChanged(textBoxEndElevation, trackBarElevationEnd);
        }

        private void trackBarDistance_Scroll(object sender, EventArgs e) {
            Module1.pcvSetDistanceClip(trackBarDistance.Value);
            renderPCV(true, false, true, true);
        }

        /// <summary>
        /// Polls a project conversion; at its end the project's views, classes and channel come up.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) {
            if (!taskEnded(timer1)) return;
            if (!Module1.pcvIsProjectLoaded()) return;
            initClassDialogs();
            startSetChannel(buildChannel);
            showElevation(trackBarStartElevation, textBoxStartElevation);
            showElevation(trackBarElevationEnd, textBoxEndElevation);
            fitView(false);
            renderPCV(true, false, true, true);
        }

        /// <summary>
        /// Polls a channel creation.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e) {
            if (taskEnded(timer2)) renderPCV(true, false, true, true);
        }

        private void enableSnapOnClassToolStripMenuItem_Click(object sender, EventArgs e) {
            Module1.pcvEnableSnapOnClass(true);
        }

        private void disableSnapOnClassToolStripMenuItem_Click(object sender, EventArgs e) {
            Module1.pcvEnableSnapOnClass(false);
        }

        private void clearSelectionsToolStripMenuItem_Click(object sender, EventArgs e) {
            Module1.pcvClearSelections();
            renderPCV(true, false, true, true);
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e) {
            Module1.pcvSelectAll();
            renderPCV(true, false, true, true);
        }

        private void classifySelectedToolStripMenuItem_Click(object sender, EventArgs e) {
            if (classificationSelect == null || classificationSelect.ShowDialog(this) != DialogResult.OK) return;
            ClassItem item = classificationSelect.comboBoxClassificationCode.SelectedItem as ClassItem;
            if (item == null) return;
            Module1.pcvClassifySelected(item.code);
            renderPCV(true, false, true, true);
        }

        private void classificationVisibilityUpdateToolStripMenuItem_Click(object sender, EventArgs e) {
            if (classificationWithGroups == null || classificationWithGroups.ShowDialog(this) != DialogResult.OK) return;
            classificationWithGroups.validateSnappable();
            ClassificationMask256 visible, snap;
            classificationWithGroups.getMasks(&visible, &snap);
            Module1.pcvSetClassificationMasks(&visible, &snap);
            classificationMask.setMask(&visible);
            renderPCV(true, false, true, true);
        }

        private void commitClassificationChangesToTerraScanProjectToolStripMenuItem_Click(object sender, EventArgs e) {
            Module1.pcvCommitClassificationChanges();
            renderPCV(true, false, true, true);
        }

        private void commitGroupChangesToTerraScanProjectToolStripMenuItem_Click(object sender, EventArgs e) {
            Module1.pcvCommitGroupChanges();
            renderPCV(true, false, true, true);
        }

        private void treeOnlyToolStripMenuItem_Click(object sender, EventArgs e) {
            treeOnlyToolStripMenuItem.Checked = !treeOnlyToolStripMenuItem.Checked;
            Module1.pcvSetTreeOnly(treeOnlyToolStripMenuItem.Checked);
            renderPCV(true, false, true, true);
        }

        private void normalToolStripMenuItem_Click(object sender, EventArgs e) {
            setReverseSideDimmed(false);
        }

        private void dimmedToolStripMenuItem_Click(object sender, EventArgs e) {
            setReverseSideDimmed(true);
        }

        private void toolStripMenuItemCreateProjectFromLAS_Click(object sender, EventArgs e) {
            using (OpenFileDialog open = new OpenFileDialog())
            using (SaveFileDialog save = new SaveFileDialog()) {
                open.Multiselect = true;
                open.Filter = "LAS or Fast Binary files (*.las;*.fbi)|*.las;*.fbi|All files (*.*)|*.*";
                if (open.ShowDialog(this) != DialogResult.OK) return;
                save.Filter = "Project files (*.prj)|*.prj";
                save.DefaultExt = "prj";
                save.InitialDirectory = Path.GetDirectoryName(open.FileNames[0]);
                if (save.ShowDialog(this) != DialogResult.OK) return;
                createProject(save.FileName, open.FileNames);
            }
        }

        private void attachPTCfileToolStripMenuItem_Click(object sender, EventArgs e) {
            using (OpenFileDialog open = new OpenFileDialog()) {
                open.Filter = "Class lists (*.ptc)|*.ptc|All files (*.*)|*.*";
                if (open.ShowDialog(this) != DialogResult.OK) return;
                ptcFileName = open.FileName;
                initClassDialogs();
            }
        }

        private void toolStripMenuItemClassificationMask_Click(object sender, EventArgs e) {
            if (classificationMask == null) return;
            activeProcessingTaskId = ActiveProcessingTaskId.kClassificationMask;
            DialogResult result = classificationMask.ShowDialog(this);
            activeProcessingTaskId = ActiveProcessingTaskId.kNone;
            if (result != DialogResult.OK) return;
            ClassificationMask256 visible;
            classificationMask.getMask(&visible);
            Module1.pcvSetClassificationMasks(&visible, null);
            renderPCV(true, false, true, true);
        }

        private void ConvertTerraScanProject(ActiveProcessingTaskId taskId) {
            using (OpenFileDialog open = new OpenFileDialog()) {
                open.Filter = "Project files (*.prj)|*.prj|All files (*.*)|*.*";
                open.FileName = projectFileName;
                if (open.ShowDialog(this) != DialogResult.OK) return;
                ConvertTerraScanProjectStart(open.FileName, DataProps.kIntensityChannel, taskId);
            }
        }

        /// <summary>
        /// Starts the engine's conversion as a task: file operations off, the progress bar on,
        /// timer1 polls it.
        /// </summary>
        private void ConvertTerraScanProjectStart(string fileName, uint initialChannel, ActiveProcessingTaskId taskId) {
            try {
                Module1.pcvBuildProject(fileName, initialChannel, (int)taskId);
            }
            catch (IOException ex) {
                MessageBox.Show(this, ex.Message, "Project");
                return;
            }
            projectFileName = fileName;
            buildChannel = initialChannel;
            startTask(taskId, timer1);
        }

        private void startSetChannel(uint channelId) {
            Module1.pcvSetChannel(selectedViewId, channelId);
            for (int i = 0, k = 0; i < channelsMenuItem.DropDownItems.Count; i++) {
                ToolStripMenuItem item = channelsMenuItem.DropDownItems[i] as ToolStripMenuItem;
                if (item != null) item.Checked = channelMenuIds[k++] == channelId;
            }
            renderPCV(true, false, true, true);
        }

        private void createChannel(uint channelId) {
            if (!Module1.pcvIsProjectLoaded()) return;
            Module1.pcvCreateChannel(channelId);
            startTask(ActiveProcessingTaskId.kCreateChannel, timer2);
        }

        private void setPointEditingActive(bool active) {
            Module1.pcvSetPointEditingActive(active);
        }

        /// <summary>
        /// The channel of each Channels menu item, in menu order.
        /// </summary>
        private static readonly uint[] channelMenuIds = {
            DataProps.kIntensityChannel, 28, DataProps.kNormalVectorChannel, DataProps.kEigenvalueChannel,
            DataProps.kMeanOfZChannel, DataProps.kClrNormalVectorChannel, DataProps.kDistanceChannel,
            DataProps.kClrDistanceChannel, DataProps.kTerraScanNormalVectorChannel, DataProps.kClassificationChannel,
            DataProps.kIntensityClassificationChannel, DataProps.kIntensityAdjustedChannel, DataProps.kIntensityMeanChannel,
            DataProps.kTimeStampChannel, DataProps.kTrajectoryIndexChannel, DataProps.kRgbChannel, DataProps.kRgbMeanChannel,
            DataProps.kRGBIntensityChannel, DataProps.kRgbNormalVectorChannel, DataProps.kTextureNormalVectorChannel,
            DataProps.kTerraScanGroupsChannel, DataProps.kIntensityGroundVehicleChannel, DataProps.kRgbGroundVehicleChannel,
            DataProps.kEigenvalueQualityChannel, DataProps.kEdgeChannel, DataProps.kDebugLayer, DataProps.kConnectivityChannel,
            DataProps.kKDistanceChannel, DataProps.kNormalVectorImageChannel };

        private uint buildChannel;
        private string ptcFileName = "";
        private bool elevationSync;

        /// <summary>
        /// Writes a project file listing the point files and converts it.
        /// </summary>
        private void createProject(string projectFile, string[] files) {
            Module1.pcvCreateProject(projectFile, files);
            ConvertTerraScanProjectStart(projectFile, DataProps.kIntensityChannel, ActiveProcessingTaskId.kBuildInit);
        }

        private void startTask(ActiveProcessingTaskId taskId, Timer poll) {
            activeProcessingTaskId = taskId;
            setFileOpsEnable(false);
            toolStripProgressBar1.Value = 0;
            filterIntensityValuesToolStripMenuItem_Click(this, EventArgs.Empty);
            poll.Start();
        }

        /// <summary>
        /// Shows the task's progress; once it has ended, stops the poll, hides the bar, enables
        /// file operations again and tells of a failure.
        /// </summary>
        private bool taskEnded(Timer poll) {
            toolStripProgressBar1.Value = Math.Min(Module1.pcvGetProgress(), toolStripProgressBar1.Maximum);
            if (Module1.pcvIsCalculating()) return false;
            poll.Stop();
            toolStripProgressBar1.Visible = false;
            toolStripProgressLabel.Visible = false;
            activeProcessingTaskId = ActiveProcessingTaskId.kNone;
            setFileOpsEnable(true);
            if (Module1.pcvGetTaskError().Length > 0) {
                MessageBox.Show(this, Module1.pcvGetTaskError(), "Processing");
            }
            return true;
        }

        /// <summary>
        /// Makes the class dialogs anew from the class list and the engine's masks.
        /// </summary>
        private void initClassDialogs() {
            if (classificationMask != null) {
                classificationMask.Dispose();
                classificationSelect.Dispose();
                classificationWithGroups.Dispose();
                channelSelection.Dispose();
            }
            ClassificationMask256 visible, snap;
            Module1.pcvGetClassificationMasks(&visible, &snap);
            bool loaded = Module1.pcvIsProjectLoaded();
            InitClassificationMaskDialogs(loaded ? &visible : null, loaded ? &snap : null, projectFileName, ptcFileName);
        }

        private void setRenderingQuality(int quality) {
            Module1.pcvSetRenderingQuality(quality);
            renderPCV(true, false, true, true);
        }

        private void setContrast() {
            int mode = radioButtonContrastStrong.Checked ? 2 : radioButtonContrastMedium.Checked ? 1 : 0;
            Module1.pcvSetContrast(mode, trackBarRenderingContrast.Value);
            renderPCV(true, false, true, true);
        }

        private void setSurfaceParams() {
            Module1.pcvSetSurfaceParams(trackBarGroundLevel.Value, trackBarGroundGradientContrast.Value, trackBarGammaIntensity.Value);
            renderPCV(true, false, true, true);
        }

        private void setReverseSideDimmed(bool dimmed) {
            normalToolStripMenuItem.Checked = !dimmed;
            dimmedToolStripMenuItem.Checked = dimmed;
            Module1.pcvSetReverseSideDimmed(dimmed);
            renderPCV(true, false, true, true);
        }

        /// <summary>
        /// The elevation sliders span the project's z range.
        /// </summary>
        private void getElevationRange(out double zMin, out double zMax) {
            double* min = stackalloc double[3];
            double* max = stackalloc double[3];
            Module1.pcvGetProjectBounds(min, max);
            zMin = min[2];
            zMax = max[2];
        }

        private void showElevation(TrackBar bar, TextBox box) {
            double zMin, zMax;
            getElevationRange(out zMin, out zMax);
            elevationSync = true;
            box.Text = (zMin + (zMax - zMin) * bar.Value / bar.Maximum).ToString("0.###");
            elevationSync = false;
        }

        /// <summary>
        /// A typed elevation moves its slider; both elevations go to the engine. Text that is no
        /// number is left alone.
        /// </summary>
        private void elevationTextChanged(TextBox box, TrackBar bar) {
            double z, start, end, zMin, zMax;
            if (!updateEnabled || !double.TryParse(box.Text, out z)) return;
            getElevationRange(out zMin, out zMax);
            if (!elevationSync && zMax > zMin) {
                bar.Value = (int)Math.Max(bar.Minimum, Math.Min(bar.Maximum, Math.Round((z - zMin) / (zMax - zMin) * bar.Maximum)));
            }
            if (double.TryParse(textBoxStartElevation.Text, out start) && double.TryParse(textBoxEndElevation.Text, out end)) {
                Module1.pcvSetElevationRange(start, end);
                renderPCV(true, false, true, true);
            }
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
        }

        private void assignImageToSelectionToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void attachTerraPhotoMissionToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void clearActiveCameraToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void buttonResetAdjustmentsLever_Click(object sender, EventArgs e) {
        }

        private void buttonCenterPZ_Click(object sender, EventArgs e) {
        }

        private void buttonCenterPY_Click(object sender, EventArgs e) {
        }

        private void buttonCenterPX_Click(object sender, EventArgs e) {
        }

        private void buttonApplyPrincipalPointCorrection_Click(object sender, EventArgs e) {
        }

        private void buttonResetAdjustmentPP_Click(object sender, EventArgs e) {
        }

        private void buttonCenterPitch_Click(object sender, EventArgs e) {
        }

        private void buttonCenterRoll_Click(object sender, EventArgs e) {
        }

        private void buttonCenterHeading_Click(object sender, EventArgs e) {
        }

        private void buttonApplyAttitudeCorr_Click(object sender, EventArgs e) {
        }

        private void buttonResetAdjustment_Click(object sender, EventArgs e) {
        }

        private void trackBarRMix_Scroll(object sender, EventArgs e) {
        }

        private void buttonApplyLens_Click(object sender, EventArgs e) {
        }

        private void textBoxP2_Leave(object sender, EventArgs e) {
        }

        private void textBoxP1_Leave(object sender, EventArgs e) {
        }

        private void textBoxA5_Leave(object sender, EventArgs e) {
        }

        private void textBoxA3_Leave(object sender, EventArgs e) {
        }

        private void textBoxR0_Leave(object sender, EventArgs e) {
        }

        private void trackBarFx_Scroll(object sender, EventArgs e) {
        }

        private void checkBoxBorders_CheckedChanged(object sender, EventArgs e) {
        }

        private void trackBarBorders_Scroll(object sender, EventArgs e) {
        }

        private void adjustCamera(int camId) {
        }

        private void setActiveCamGUI(int camId) {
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
