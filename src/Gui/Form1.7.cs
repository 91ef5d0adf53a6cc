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
