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

        private FeatureAttributes featureAttributes;
        /// <summary>
        /// Colour, weight and style by feature code, as last accepted or first met.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, uint[]> featureAttributeTable = new System.Collections.Generic.Dictionary<string, uint[]>();

        /// <summary>
        /// Export Shape: asks the feature attributes (cancel keeps the points), measures a
        /// measurement shape, stores the shape in its code's layer, shows the result in the status
        /// label and starts a new shape in the current digitize mode. An empty shape stores nothing.
        /// </summary>
        private void saveRecordedPointsToolStripMenuItem_Click(object sender, EventArgs e) {
            if (afterDraw.digiPoints.Length == 0 || !getFeatureAttributes(afterDraw, true)) {
                return;
            }
            AfterDraw shape = afterDraw;
            if (shape.type >= ShapeType.LINEAR_MEASURE && shape.type <= ShapeType.ANGLE) {
                using (Tesselator tesselator = new Tesselator()) {
                    glm.detail.q labelPoint;
                    tesselator.measurePoints = shape.digiPoints;
                    shape.measurement = tesselator.calcMeasurement(&labelPoint, shape.type);
                }
            }
            startShapeModify();
            addReferenceLayer(new AfterDraw[] { shape });
            endShapeModify();
            pointCoordinatesLabel.Text = describeShape(shape);
            newAfterDraw();
            renderPCV(true, false, true, true);
        }

        /// <summary>
        /// Clear Shape > Active: drops the shape being digitized.
        /// </summary>
        private void activeToolStripMenuItem_Click(object sender, EventArgs e) {
            newAfterDraw();
            renderPCV(true, false, true, true);
        }

        /// <summary>
        /// Clear Shape > All: drops the shape being digitized and every stored shape layer; the
        /// trajectory overlay (layer 1) stays.
        /// </summary>
        private void allToolStripMenuItem_Click(object sender, EventArgs e) {
            startShapeModify();
            for (int i = 0; i < refDraw.Length; i++) {
                if (i != 1 && refDraw[i].Length > 0) {
                    ThreadOpenGLParams ps = new ThreadOpenGLParams { extraDraw = new AfterDraw[0], showFill = true, layerId = i };
                    ThreadOpenGL.fireRequests(ThreadOpenGLMessage.update_all_shape_vaos, ps);
                    ThreadOpenGL.fireRequests(ThreadOpenGLMessage.update_vertices, ps);
                }
            }
            refDraw = new AfterDraw[][] { new AfterDraw[0], refDraw[1] };
            numRef = refDraw.Length;
            endShapeModify();
            newAfterDraw();
            renderPCV(true, false, true, true);
        }

        private void exportAllShapesToolStripMenuItem_Click(object sender, EventArgs e) {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Shape files (*.txt)|*.txt|All files (*.*)|*.*" }) {
                if (dialog.ShowDialog() == DialogResult.OK) {
                    exportShapes(dialog.FileName);
                }
            }
        }

        private void importShapesToolStripMenuItem_Click(object sender, EventArgs e) {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Shape files (*.txt)|*.txt|All files (*.*)|*.*" }) {
                if (dialog.ShowDialog() == DialogResult.OK) {
                    importShapes(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// A left click in a view: with Select Shape or Identify Shape active it picks the nearest
        /// stored shape (select takes it out of its layer to be edited as the active shape);
        /// otherwise it adds the point under the cursor to afterDraw, after In the middle of the
        /// segment into the segment nearest the click.
        /// </summary>
        private void digitizeAt(MouseEventArgs e) {
            ProjectionImageData view = getActiveView();
            if (selectRefActive || identifyShapeToolStripMenuItem.Checked) {
                int layer, index;
                if (!pickShape(&view, e.X, e.Y, out layer, out index)) {
                    pointCoordinatesLabel.Text = "No shape to pick";
                    return;
                }
                AfterDraw shape = refDraw[layer][index];
                if (selectRefActive) {
                    selectRefActive = false;
                    AfterDraw[] rest = Array.FindAll(refDraw[layer], s => s != shape);
                    startShapeModify();
                    ThreadOpenGLParams ps = new ThreadOpenGLParams { extraDraw = rest, showFill = true, layerId = layer };
                    ThreadOpenGL.fireRequests(ThreadOpenGLMessage.update_all_shape_vaos, ps);
                    ThreadOpenGL.fireRequests(ThreadOpenGLMessage.update_vertices, ps);
                    refDraw[layer] = rest;
                    afterDraw = shape;
                    endShapeModify();
                }
                pointCoordinatesLabel.Text = describeShape(shape);
                renderPCV(true, false, true, true);
                return;
            }
            SnapMouse snap = new SnapMouse { x = e.X, y = e.Y };
            if (Module1.pcvSnapMouse(&view, &snap) == 0) {
                pointCoordinatesLabel.Text = "No point under the cursor";
                return;
            }
            Point3Dm[] p = afterDraw.digiPoints;
            if (selectSegmentActive && p.Length >= 2) {
                selectSegmentActive = false;
                int best = 0;
                double bestScore = double.MaxValue;
                for (int i = 0; i + 1 < p.Length; i++) {
                    Point3Dd mid = new Point3Dd { x = (p[i].x + p[i + 1].x) * 0.5, y = (p[i].y + p[i + 1].y) * 0.5, z = (p[i].z + p[i + 1].z) * 0.5 };
                    int x, y;
                    if (Module1.pcvProjectPoint(&view, &mid, &x, &y) && (double)(x - e.X) * (x - e.X) + (double)(y - e.Y) * (y - e.Y) < bestScore) {
                        bestScore = (double)(x - e.X) * (x - e.X) + (double)(y - e.Y) * (y - e.Y);
                        best = i;
                    }
                }
                afterDraw.insertFeaturePoint(&snap.point, best + 1);
            }
            else {
                afterDraw.addFeaturePoint(&snap.point);
            }
            afterDraw.undoStart();
            pointCoordinatesLabel.Text = string.Format("{0:0.000} {1:0.000} {2:0.000}", snap.point.x, snap.point.y, snap.point.z);
            renderPCV(true, false, true, true);
        }

        /// <summary>
        /// With ask, the attribute dialog (filled from the shape's code) sets the shape's code,
        /// colour, weight and style and keeps them for that code; cancel returns false. Without
        /// ask, a code already known gives the shape its attributes and true; an unknown code keeps
        /// the shape's own, noted for the code, and gives false.
        /// </summary>
        private bool getFeatureAttributes(AfterDraw shape, bool ask) {
            uint[] a;
            if (ask) {
                if (featureAttributes == null) {
                    featureAttributes = new FeatureAttributes();
                }
                featureAttributes.textBoxCode.Text = shape.featureCode;
                if (featureAttributeTable.TryGetValue(shape.featureCode, out a)) {
                    featureAttributes.buttonColor.BackColor = System.Drawing.Color.FromArgb((int)a[0]);
                    featureAttributes.numericUpDownWeight.Value = Math.Max(featureAttributes.numericUpDownWeight.Minimum, Math.Min(featureAttributes.numericUpDownWeight.Maximum, a[1]));
                    featureAttributes.numericUpDownStyle.Value = Math.Min(featureAttributes.numericUpDownStyle.Maximum, a[2]);
                }
                if (featureAttributes.ShowDialog(this) != DialogResult.OK) {
                    return false;
                }
                if (featureAttributes.textBoxCode.Text.Trim().Length > 0) {
                    shape.featureCode = featureAttributes.textBoxCode.Text.Trim();
                }
                featureAttributeTable[shape.featureCode] = new uint[] { (uint)featureAttributes.buttonColor.BackColor.ToArgb(),
                    (uint)featureAttributes.numericUpDownWeight.Value, (uint)featureAttributes.numericUpDownStyle.Value };
            }
            if (!featureAttributeTable.TryGetValue(shape.featureCode, out a)) {
                featureAttributeTable[shape.featureCode] = new uint[] { shape.color, shape.weight, shape.style };
                return false;
            }
            shape.color = a[0];
            shape.weight = a[1];
            shape.style = a[2];
            shape.applyColor();
            return true;
        }

        /// <summary>
        /// A new empty shape in the current digitize mode, with the code last accepted.
        /// </summary>
        private void newAfterDraw() {
            afterDraw = new AfterDraw(digitizeMode, featureAttributes != null ? featureAttributes.textBoxCode.Text.Trim() : afterDraw.featureCode);
        }

        /// <summary>
        /// The active view as the engine takes it: the panel's size and the active camera.
        /// </summary>
        private ProjectionImageData getActiveView() {
            ProjectionImageData view = new ProjectionImageData();
            view.iSize = pcvPanelActive.ClientSize.Width;
            view.jSize = pcvPanelActive.ClientSize.Height;
            for (int i = 0; i < 3; i++) {
                view.camPos[i] = camera.active.camPos[i];
            }
            for (int i = 0; i < 9; i++) {
                view.rotMatrix[i] = camera.active.rotMatrix[i];
            }
            return view;
        }

        /// <summary>
        /// Projects the stored shapes' points (all layers but the trajectory overlay) into the view
        /// and picks the shape with the point nearest x, y; false when no shape has a point in
        /// front of the camera.
        /// </summary>
        private bool pickShape(ProjectionImageData* view, int x, int y, out int layer, out int index) {
            float best = (float)1E+09;
            layer = index = -1;
            for (int i = 0; i < refDraw.Length; i++) {
                for (int j = 0; i != 1 && j < refDraw[i].Length; j++) {
                    AfterDraw shape = refDraw[i][j];
                    foreach (Point3Dm p in shape.digiPoints) {
                        Point3Dd q = new Point3Dd { x = p.x, y = p.y, z = p.z };
                        int px, py;
                        p.valid = Module1.pcvProjectPoint(view, &q, &px, &py);
                        p.xl = p.xr = p.valid ? px : int.MaxValue / 2;
                        p.ylr = p.valid ? py : int.MaxValue / 2;
                    }
                    shape.checkCursorOnListProjection(x, y);
                    if (shape.cursorPointScore < best) {
                        best = shape.cursorPointScore;
                        layer = i;
                        index = j;
                    }
                }
            }
            return layer >= 0;
        }

        /// <summary>
        /// The status text of a stored shape: its code, point count and measurement, a length in
        /// AfterDraw.unit, an area in its square, an angle in AfterDraw.angleType.
        /// </summary>
        private string describeShape(AfterDraw shape) {
            string unit = AfterDraw.unit ?? settings.textBoxUnits.Text;
            string text = "Code " + shape.featureCode + ", " + shape.digiPoints.Length + " points";
            double v = shape.measurement;
            switch (shape.type) {
                case ShapeType.CIRCLE:
                    return text + ", Z " + v.ToString("0.000") + " " + unit;
                case ShapeType.CORRIDOR:
                    return text + ", XY " + v.ToString("0.000") + " " + unit;
                case ShapeType.LINEAR_MEASURE:
                    return text + ", 3D " + v.ToString("0.000") + " " + unit;
                case ShapeType.AREA_MEASURE:
                    return text + ", Area XY " + v.ToString("0.000") + " " + unit + "²";
                case ShapeType.FILLED_AREA_MEASURE:
                    return text + ", Area Surface " + v.ToString("0.000") + " " + unit + "²";
                case ShapeType.ANGLE:
                    return text + ", Angle " + (AfterDraw.angleType == AngleType.Deg ? (v * 180.0 / Math.PI).ToString("0.00") + " deg" : v.ToString("0.0000") + " rad");
                default:
                    return text;
            }
        }

        /// <summary>
        /// Writes every stored layer but the trajectory overlay to a shape file.
        /// </summary>
        private void exportShapes(string fileName) {
            int count = 0;
            using (StreamWriter writer = new StreamWriter(fileName)) {
                for (int i = 0; i < refDraw.Length; i++) {
                    for (int j = 0; i != 1 && j < refDraw[i].Length; j++, count++) {
                        ThreadReadShape.writeShape(writer, refDraw[i][j]);
                    }
                }
            }
            pointCoordinatesLabel.Text = count + " shapes exported to " + fileName;
        }

        /// <summary>
        /// Reads a shape file with ThreadReadShape workers, one share of the lines each, keeping
        /// only the shapes inside the fence (the active shape, when it has two points or more),
        /// and stores them in layers by feature code, in the file's order.
        /// </summary>
        private void importShapes(string fileName) {
            string text = File.ReadAllText(fileName);
            int lineCount = 1;
            foreach (char c in text) {
                if (c == '\n') lineCount++;
            }
            int nThread = Math.Max(1, Math.Min(Environment.ProcessorCount, lineCount));
            int share = (lineCount + nThread - 1) / nThread;
            ThreadReadShape[] workers = new ThreadReadShape[nThread];
            System.Threading.Thread[] threads = new System.Threading.Thread[nThread];
            Exception error = null;
            fixed (char* buffer = text) {
                uint offset = 0;
                for (int k = 0; k < nThread; k++) {
                    ThreadReadShape w = workers[k] = new ThreadReadShape { id = k, nThread = nThread, buffer = buffer, offset = offset, lines = (uint)share, fence = afterDraw };
                    threads[k] = new System.Threading.Thread(() => { try { w.run(); } catch (Exception ex) { error = ex; } });
                    threads[k].Start();
                    for (int n = 0; n < share && offset < text.Length; offset++) {
                        if (text[(int)offset] == '\n') n++;
                    }
                }
                foreach (System.Threading.Thread t in threads) {
                    t.Join();
                }
            }
            if (error != null) {
                pointCoordinatesLabel.Text = "Import failed: " + error.Message;
                return;
            }
            System.Collections.Generic.List<string> codes = new System.Collections.Generic.List<string>();
            int count = 0;
            foreach (ThreadReadShape w in workers) {
                for (int i = 0; i < w.featureCode.Length; i++) {
                    if (!codes.Contains(w.featureCode[i])) codes.Add(w.featureCode[i]);
                    count += w.featureCnt[i];
                }
            }
            startShapeModify();
            foreach (string code in codes) {
                System.Collections.Generic.List<AfterDraw> shapes = new System.Collections.Generic.List<AfterDraw>();
                foreach (ThreadReadShape w in workers) {
                    shapes.AddRange(Array.FindAll(w.shape, s => s.featureCode == code));
                }
                addReferenceLayer(shapes.ToArray());
            }
            endShapeModify();
            pointCoordinatesLabel.Text = count + " shapes imported from " + fileName;
            renderPCV(true, false, true, true);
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
