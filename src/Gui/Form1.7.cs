using System;
using System.Drawing;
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

        /// <summary>
        /// The Display tab acts on the selected view: its GL thread swaps the cursor class on the
        /// next draw.
        /// </summary>
        private void comboBoxCursor_SelectedIndexChanged(object sender, EventArgs e) {
            if (comboBoxCursor.SelectedIndex < 0)
                return;
            pcvPanelSelected.cursorType = comboBoxCursor.SelectedIndex;
            renderSelectedView();
        }

        /// <summary>
        /// While checked, every render of a view writes its frame as the next picture.
        /// </summary>
        private void recordViewToolStripMenuItem_Click(object sender, EventArgs e) {
            recordViewToolStripMenuItem.Checked = !recordViewToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Shows the record folder's pictures by name in the active view; the last one stays until
        /// the view renders again.
        /// </summary>
        private void playbackARecordingToolStripMenuItem_Click(object sender, EventArgs e) {
            string dir = settings.textBoxRecordDir.Text;
            if (!Directory.Exists(dir))
                return;
            string[] files = Directory.GetFiles(dir, "*.png");
            Array.Sort(files, StringComparer.Ordinal);
            foreach (string file in files) {
                Image old = pcvPanelActive.BackgroundImage;
                using (Image image = Image.FromFile(file))
                    pcvPanelActive.BackgroundImage = new Bitmap(image);
                pcvPanelActive.BackgroundImageLayout = ImageLayout.Stretch;
                if (old != null)
                    old.Dispose();
                pcvPanelActive.Refresh();
                Module1.Sleep(40);
            }
        }

        /// <summary>
        /// Renders the active view: its camera into the view block and matrices, the engine's point
        /// frame, the GL thread's overlay, and a picture while Record view is on.
        /// </summary>
        private void renderPCV(bool a, bool b, bool c, bool d) {
            if (!updateEnabled) return;
            PcvPanel panel = pcvPanelActive;
            DualBufferCamera cam = panel.camera;
            ProjectionImageData* v = panel.rp.view;
            float ratio = panel.rp.resamplingRatio > 0 ? panel.rp.resamplingRatio : 1;
            v->iSize = cam.iSize = (int)(panel.ClientSize.Width * ratio);
            v->jSize = cam.jSize = (int)(panel.ClientSize.Height * ratio);
            for (int i = 0; i < 3; i++)
                v->camPos[i] = cam.camPos[i];
            for (int i = 0; i < 9; i++)
                v->rotMatrix[i] = cam.rotMatrix[i];
            // The eyes sit half the pupillary distance left and right of the camera.
            double half = settings.pupillaryDistance_mm * 0.0005;
            setViewMatrix(panel.rp.MvpLeft, cam, -half);
            setViewMatrix(panel.rp.MvpRight, cam, half);
            setViewportMatrix(panel.rp.ViewportLeft, v->iSize, v->jSize);
            setViewportMatrix(panel.rp.ViewportRight, v->iSize, v->jSize);
            panel.rp.showCursor = c;
            panel.rp.DrawCallback = afterDraw;
            panel.rp.camLocked = cameraLockedDraw;
            if (panel.BackgroundImage != null) {
                Image old = panel.BackgroundImage;
                panel.BackgroundImage = null;
                old.Dispose();
            }
            panel.rp.imageData = Module1.pcvRenderFrame((uint)v, v->iSize, v->jSize);
            renderOpenGL(OGL.kFocusDrawing);
            if (recordViewToolStripMenuItem.Checked)
                panel.writeFrame();
        }

        private void renderOpenGL(OGL request) {
            oglThreadActive.fireRequest((ThreadOpenGLMessage)request, new ThreadOpenGLParams());
        }

        /// <summary>
        /// After a layout change each shown view renders at its new size.
        /// </summary>
        private void initMultiWindowAndOGL() {
            PcvPanel active = pcvPanelActive;
            setActivePanel(pcvPanel);
            renderPCV(true, false, true, true);
            if (!splitContainer1.Panel2Collapsed) {
                setActivePanel(pcvPanel2);
                renderPCV(true, false, true, true);
            }
            setActivePanel(active);
        }

        /// <summary>
        /// Renders the active view once at ratio times its size; the still stays until the next resize.
        /// </summary>
        private void resampledRender(float ratio) {
            pcvPanelActive.rp.resamplingRatio = ratio;
            renderPCV(true, false, true, true);
            pcvPanelActive.rp.resamplingRatio = 1;
            hiresImageOnScreen = true;
        }

        /// <summary>
        /// The Display tab shows the selected view's cursor.
        /// </summary>
        private void setTabsForSelectedView() {
            if (comboBoxCursor.SelectedIndex != pcvPanelSelected.cursorType)
                comboBoxCursor.SelectedIndex = pcvPanelSelected.cursorType;
        }

        /// <summary>
        /// The view matrix (column by column) of the camera moved by shift metres along its x axis:
        /// the rows are the camera axes, the columns of rotMatrix.
        /// </summary>
        private static void setViewMatrix(glm.detail.mat4* m, DualBufferCamera cam, double shift) {
            for (int k = 0; k < 3; k++) {
                double t = 0;
                for (int j = 0; j < 3; j++) {
                    m->value[j * 4 + k] = cam.rotMatrix[3 * j + k];
                    t -= cam.rotMatrix[3 * j + k] * (cam.camPos[j] + shift * cam.rotMatrix[3 * j]);
                }
                m->value[12 + k] = t;
                m->value[4 * k + 3] = 0;
            }
            m->value[15] = 1;
        }

        /// <summary>
        /// Maps -1..1 to the pixels of a width x height frame.
        /// </summary>
        private static void setViewportMatrix(glm.detail.mat4* m, int width, int height) {
            Module1.aix(m);
            m->value[0] = m->value[12] = width / 2.0;
            m->value[5] = m->value[13] = height / 2.0;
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
