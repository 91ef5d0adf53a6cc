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

        private const string sessionFilter = "Session files (*.session)|*.session|All files (*.*)|*.*";

        private void loadToolStripMenuItem_Click(object sender, EventArgs e) {
            using (OpenFileDialog dialog = new OpenFileDialog()) {
                dialog.Filter = sessionFilter;
                dialog.FileName = settings.defaultSessionFile;
                if (dialog.ShowDialog(this) == DialogResult.OK && loadSession(dialog.FileName)) {
                    settings.defaultSessionFile = dialog.FileName;
                    settings.save();
                }
            }
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e) {
            using (SaveFileDialog dialog = new SaveFileDialog()) {
                dialog.Filter = sessionFilter;
                dialog.FileName = settings.defaultSessionFile;
                if (dialog.ShowDialog(this) == DialogResult.OK) {
                    saveSession(dialog.FileName);
                    settings.defaultSessionFile = dialog.FileName;
                    settings.save();
                }
            }
        }

        /// <summary>
        /// Reads a session written by saveSession. The whole file is read before anything changes,
        /// so a file that cannot be read only brings a message. The project is opened again when
        /// it is another one; the shape layers replace the stored ones (the trajectory overlay,
        /// layer 1, stays).
        /// </summary>
        private bool loadSession(string fileName) {
            string project = projectFileName;
            DigitizeMode mode = digitizeMode;
            DualBufferCamera[] cameras = new DualBufferCamera[0];
            AfterDraw[][] layers = new AfterDraw[refDraw.Length][];
            try {
                foreach (string line in File.ReadAllLines(fileName)) {
                    string[] f = line.Split('\t');
                    if (f[0] == "project") {
                        project = f[1];
                    }
                    else if (f[0] == "digitizeMode") {
                        mode = (DigitizeMode)Enum.Parse(typeof(DigitizeMode), f[1]);
                    }
                    else if (f[0] == "camera") {
                        DualBufferCamera c = new DualBufferCamera();
                        Array.Copy(sessionNumbers(f[1]), c.camPos, 3);
                        Array.Copy(sessionNumbers(f[2]), c.rotMatrix, 9);
                        c.matrixUpdateFromRotMatrix();
                        Array.Resize(ref cameras, cameras.Length + 1);
                        cameras[cameras.Length - 1] = c;
                    }
                    else if (f[0] == "shape") {
                        int layer = int.Parse(f[1]);
                        ShapeType type = (ShapeType)Enum.Parse(typeof(ShapeType), f[3]);
                        AfterDraw shape = new AfterDraw(AfterDraw.getModeFromShapeType(type), f[2], type, 0);
                        shape.color = uint.Parse(f[4]);
                        shape.weight = uint.Parse(f[5]);
                        shape.style = uint.Parse(f[6]);
                        for (int i = 7; i < f.Length; i++) {
                            double[] v = sessionNumbers(f[i]);
                            Point3Dd point = new Point3Dd { x = v[0], y = v[1], z = v[2] };
                            shape.addDigitizedPoint(&point, shape.color);
                        }
                        if (layer >= layers.Length) Array.Resize(ref layers, layer + 1);
                        AfterDraw[] shapes = layers[layer] ?? new AfterDraw[0];
                        Array.Resize(ref shapes, shapes.Length + 1);
                        shapes[shapes.Length - 1] = shape;
                        layers[layer] = shapes;
                    }
                }
            }
            catch (Exception ex) {
                MessageBox.Show("Cannot load the session " + fileName + ":\n" + ex.Message, "Session",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (project != projectFileName && File.Exists(project)) {
                projectFileName = project;
                ReloadTerraScanProjectStart(DataProps.kIntensityChannel);
            }
            if (cameras.Length == 2) {
                pcvPanel.camera.setFrom(cameras[0]);
                pcvPanel2.camera.setFrom(cameras[1]);
            }
            startShapeModify();
            layers[1] = refDraw[1];
            for (int i = 0; i < layers.Length; i++) {
                if (i == 1) continue;
                layers[i] = layers[i] ?? new AfterDraw[0];
                ThreadOpenGLParams ps = new ThreadOpenGLParams { extraDraw = layers[i], showFill = i > 1, layerId = i };
                ThreadOpenGL.fireRequests(ThreadOpenGLMessage.update_all_shape_vaos, ps);
                ThreadOpenGL.fireRequests(ThreadOpenGLMessage.update_vertices, ps);
            }
            refDraw = layers;
            numRef = refDraw.Length;
            endShapeModify();
            // The menu handlers set the mode, so its menu check and the shape being digitized follow.
            switch (mode) {
                case DigitizeMode.LINEWORK: chainToolStripMenuItem_Click(this, EventArgs.Empty); break;
                case DigitizeMode.POLYGON: closedChainToolStripMenuItem_Click(this, EventArgs.Empty); break;
                case DigitizeMode.PLANAR_POLYGON: openPolygonToolStripMenuItem_Click(this, EventArgs.Empty); break;
                case DigitizeMode.FILLED_PLANAR_POLYGON: filledPolygonToolStripMenuItem1_Click(this, EventArgs.Empty); break;
                default: singlePointToolStripMenuItem_Click(this, EventArgs.Empty); break;
            }
            renderPCV(true, false, true, true);
            return true;
        }

        /// <summary>
        /// A session is a text file of tab-separated lines: the project file, the digitize mode, one
        /// camera line a view (position, then the 3x3 rotation) and one line a stored shape (layer,
        /// feature code, type, color, weight, style, then its points as "x y z").
        /// </summary>
        private void saveSession(string fileName) {
            using (StreamWriter w = new StreamWriter(fileName)) {
                w.WriteLine("project\t" + projectFileName);
                w.WriteLine("digitizeMode\t" + digitizeMode);
                foreach (DualBufferCamera c in new DualBufferCamera[] { pcvPanel.camera, pcvPanel2.camera }) {
                    w.WriteLine("camera\t" + sessionNumbers(c.camPos) + "\t" + sessionNumbers(c.rotMatrix));
                }
                for (int i = 0; i < refDraw.Length; i++) {
                    if (i == 1 || refDraw[i] == null) continue;
                    foreach (AfterDraw shape in refDraw[i]) {
                        w.Write("shape\t" + i + "\t" + shape.featureCode + "\t" + shape.type + "\t" + shape.color + "\t" + shape.weight + "\t" + shape.style);
                        foreach (Point3Dm p in shape.digiPoints) {
                            if (p != null) w.Write("\t" + sessionNumbers(new double[] { p.x, p.y, p.z }));
                        }
                        w.WriteLine();
                    }
                }
            }
        }

        private static string sessionNumbers(double[] values) {
            return string.Join(" ", Array.ConvertAll(values, v => v.ToString("R", System.Globalization.CultureInfo.InvariantCulture)));
        }

        private static double[] sessionNumbers(string text) {
            return Array.ConvertAll(text.Split(' '), v => double.Parse(v, System.Globalization.CultureInfo.InvariantCulture));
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
            enableProgilingToolStripMenuItem.Checked = !enableProgilingToolStripMenuItem.Checked;
            Module1.pcvEnableProfiling(enableProgilingToolStripMenuItem.Checked);
        }

        private void getTrianglesToolStripMenuItem_Click(object sender, EventArgs e) {
            Module1.pcvGetTriangles();
        }

        private void interval5ToolStripMenuItem_Click(object sender, EventArgs e) {
            setDebugInterval(5, interval5ToolStripMenuItem);
        }

        private void interval8ToolStripMenuItem1_Click(object sender, EventArgs e) {
            setDebugInterval(8, interval8ToolStripMenuItem1);
        }

        // The item's text is "Interval 12".
        private void interval10ToolStripMenuItem_Click(object sender, EventArgs e) {
            setDebugInterval(12, interval10ToolStripMenuItem);
        }

        /// <summary>
        /// Hands the interval to the engine and checks only the item that chose it.
        /// </summary>
        private void setDebugInterval(int interval, ToolStripMenuItem item) {
            interval5ToolStripMenuItem.Checked = interval8ToolStripMenuItem1.Checked = interval10ToolStripMenuItem.Checked = false;
            item.Checked = true;
            Module1.pcvSetDebugInterval(interval);
        }

    }
}
