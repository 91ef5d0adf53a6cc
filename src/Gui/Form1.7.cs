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

        private static readonly int[] sceneSpeeds = { 5, 20, 30, 100 };
        private readonly Timer automaticMovementTimer = new Timer { Interval = 40 };
        private readonly Timer contextMenuTimer = new Timer();
        private PcvPanel contextMenuPanel;
        private System.Drawing.Point contextMenuAt;
        private System.Drawing.Point mouseDownAt;
        private bool mouseDragged;
        private bool clipSet;
        private double elevationHighlightZ;
        /// <summary>
        /// The trajectories of the attached folder, in DualBufferCamera.trj's columns.
        /// </summary>
        private double[][,] trajectories = new double[0][,];

        /// <summary>
        /// Indoor, Natural, Street and Aerial set the movement speed for the scene's scale; Custom
        /// keeps it.
        /// </summary>
        private void comboBoxScene_SelectedIndexChanged(object sender, EventArgs e) {
            int i = comboBoxScene.SelectedIndex;
            if (i >= 0 && i < sceneSpeeds.Length) {
                trackBarMovementSpeed.Value = sceneSpeeds[i];
            }
        }

        private void comboBoxOrientation_SelectedIndexChanged(object sender, EventArgs e) {
            setOrientation(pcvPanelSelected.camera, true);
            renderSelectedView();
        }

        private void radioButtonCameraOn_CheckedChanged(object sender, EventArgs e) {
            if (radioButtonCameraOn.Checked) {
                Module1.pcvSetCameraOn(true);
                renderPCV(true, false, true, true);
            }
        }

        private void radioButtonCameraOff_CheckedChanged(object sender, EventArgs e) {
            if (radioButtonCameraOff.Checked) {
                Module1.pcvSetCameraOn(false);
                renderPCV(true, false, true, true);
            }
        }

        private void trackBarZoom_Scroll(object sender, EventArgs e) {
            Module1.pcvSetZoomAndPerspective(trackBarZoom.Value, trackBarPerspective.Value);
            renderPCV(true, false, true, true);
        }

        private void trackBarPerspective_Scroll(object sender, EventArgs e) {
            trackBarZoom_Scroll(sender, e);
        }

        private void radioButtonStereoStatic_CheckedChanged(object sender, EventArgs e) {
            setStereoMode(radioButtonStereoStatic, 1);
        }

        private void radioButtonStereoOff_CheckedChanged(object sender, EventArgs e) {
            setStereoMode(radioButtonStereoOff, 0);
        }

        private void radioButtonStereoAuto_CheckedChanged(object sender, EventArgs e) {
            setStereoMode(radioButtonStereoAuto, 2);
        }

        /// <summary>
        /// The slider gives the near clip in centimetres; the eye separation comes with it.
        /// </summary>
        private void trackBarNearClip_Scroll(object sender, EventArgs e) {
            Module1.pcvSetNearClip(trackBarNearClip.Value * 0.01, settings.pupillaryDistance_mm * 0.001);
            renderPCV(true, false, true, true);
        }

        private void trackBarQuality_Scroll(object sender, EventArgs e) {
            Module1.pcvSetQuality(trackBarQuality.Value);
            renderPCV(true, false, true, true);
        }

        private void defineCrossSectionToolStripMenuItem_Click(object sender, EventArgs e) {
            defineCrossSection(0);
        }

        /// <summary>
        /// The camera goes onto the trajectory sample nearest to it, over all attached trajectories.
        /// </summary>
        private void attachToTrajectoryToolStripMenuItem_Click(object sender, EventArgs e) {
            DualBufferCamera cam = pcvPanelActive.camera;
            int best = -1, bestRow = 0;
            double bestDistance = double.MaxValue;
            for (int t = 0; t < trajectories.Length; t++) {
                for (int i = 0; i < trajectories[t].GetLength(0); i++) {
                    double d = DualBufferCamera.sqr(trajectories[t][i, 0] - cam.camPos[0]) + DualBufferCamera.sqr(trajectories[t][i, 1] - cam.camPos[1]) + DualBufferCamera.sqr(trajectories[t][i, 2] - cam.camPos[2]);
                    if (d < bestDistance) {
                        bestDistance = d;
                        best = t;
                        bestRow = i;
                    }
                }
            }
            if (best < 0) {
                return;
            }
            cam.setTrajectory(trajectories[best], best);
            // move wraps at the first and the last sample, so the pole stays inside them.
            cam.poleIndex = Math.Max(1, Math.Min(bestRow, cam.trjCnt - 2));
            cam.polePos = cam.trj[cam.poleIndex, 3];
            reattachToolStripMenuItem_Click(sender, e);
        }

        private void reattachToolStripMenuItem_Click(object sender, EventArgs e) {
            DualBufferCamera cam = pcvPanelActive.camera;
            if (cam.trj == null) {
                return;
            }
            cam.reattachTrajectory();
            if (useTopDownViewOnAttachToolStripMenuItem.Checked) {
                cam.setViewTop();
            }
            detachToolStripMenuItem.Enabled = true;
            renderPCV(true, false, true, true);
        }

        /// <summary>
        /// Remove Clip: the zoom and perspective sliders go back to their start values and the clip
        /// planes are removed.
        /// </summary>
        private void resetZoomAndPerspectiveToolStripMenuItem_Click(object sender, EventArgs e) {
            trackBarZoom.Value = trackBarZoom.Minimum;
            trackBarPerspective.Value = 1000;
            Module1.pcvSetZoomAndPerspective(trackBarZoom.Value, trackBarPerspective.Value);
            resetClipToolStripMenuItem_Click(sender, e);
        }

        private void automaticMovementToolStripMenuItem_Click(object sender, EventArgs e) {
            automaticMovementToolStripMenuItem.Checked = !automaticMovementToolStripMenuItem.Checked;
            automaticMovementTimer.Enabled = automaticMovementToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Puts the newest saved position into the active camera, with its trajectory and pole when
        /// it was saved on one.
        /// </summary>
        private void restoreToolStripMenuItem_Click(object sender, EventArgs e) {
            string file = PointExport.newestPosition(settings.textBoxRecordDir.Text);
            if (file == null) {
                return;
            }
            DualBufferCamera cam = pcvPanelActive.camera;
            double[] pos = new double[3];
            double[] rot = new double[9];
            double[] trajectory = PointExport.readPosition(file, pos, rot);
            int trjIndex = (int)trajectory[0];
            int pole = (int)trajectory[1];
            if (pole >= 0 && trjIndex < trajectories.Length && pole < trajectories[trjIndex].GetLength(0)) {
                cam.setTrajectory(trajectories[trjIndex], trjIndex);
                cam.poleIndex = pole;
                cam.reattachTrajectory();
                cam.polePos = trajectory[2];
            }
            Array.Copy(pos, cam.camPos, 3);
            Array.Copy(rot, cam.rotMatrix, 9);
            cam.matrixUpdateFromRotMatrix();
            cam.cameraMovementType = CameraMovementType.MatrixUnknown;
            renderPCV(true, false, true, true);
        }

        private void defineMappingCrossSectionToolStripMenuItem_Click(object sender, EventArgs e) {
            defineCrossSection(1);
        }

        private void setFrontClipToolStripMenuItem_Click(object sender, EventArgs e) {
            setClip(0);
        }

        private void setBackClipToolStripMenuItem_Click(object sender, EventArgs e) {
            setClip(1);
        }

        private void resetClipToolStripMenuItem_Click(object sender, EventArgs e) {
            Module1.pcvResetClip();
            clipSet = false;
            renderPCV(true, false, true, true);
        }

        /// <summary>
        /// Wheel mode 1: the wheel shifts the elevation highlight, which starts at the middle of the
        /// project's height.
        /// </summary>
        private unsafe void elevationHighlightToolStripMenuItem_Click(object sender, EventArgs e) {
            wheelOperationMode = 1;
            zoomToolStripMenuItem.Checked = false;
            elevationHighlightToolStripMenuItem.Checked = true;
            double* min = stackalloc double[3];
            double* max = stackalloc double[3];
            if (Module1.pcvGetProjectBounds(min, max)) {
                elevationHighlightZ = (min[2] + max[2]) / 2;
                Module1.pcvSetElevationHighlight(elevationHighlightZ);
            }
        }

        /// <summary>
        /// The active camera's trajectory becomes the line shape of layer 1.
        /// </summary>
        private unsafe void createVisualizationTrajectoryToolStripMenuItem_Click(object sender, EventArgs e) {
            DualBufferCamera cam = pcvPanelActive.camera;
            if (cam.trj == null) {
                return;
            }
            AfterDraw line = new AfterDraw(DigitizeMode.LINEWORK, "trajectory", ShapeType.LINE, 0);
            line.layerId = 1;
            for (int i = 0; i < cam.trjCnt; i++) {
                Point3Dd p = new Point3Dd { x = cam.trj[i, 0], y = cam.trj[i, 1], z = cam.trj[i, 2] };
                line.addDigitizedPoint(&p, line.color);
            }
            refDraw[1] = new AfterDraw[] { line };
            ThreadOpenGLParams tp = new ThreadOpenGLParams();
            tp.extraDraw = refDraw[1];
            tp.showFill = true;
            tp.layerId = 1;
            ThreadOpenGL.fireRequests((ThreadOpenGLMessage)OGL.kUpdateLocalFile, tp);
            renderPCV(true, false, true, true);
        }

        private void attachTrajectoryFolderToolStripMenuItem_Click(object sender, EventArgs e) {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog()) {
                if (dialog.ShowDialog(this) == DialogResult.OK) {
                    loadTrajectoryFolder(dialog.SelectedPath);
                }
            }
        }

        /// <summary>
        /// Places the camera (both views' cameras when all) by the Orientation combo and backs it off
        /// the project's centre far enough to see the whole project. With no project loaded there is
        /// nothing to fit and the cameras stay.
        /// </summary>
        private unsafe void fitView(bool all) {
            double* min = stackalloc double[3];
            double* max = stackalloc double[3];
            if (!Module1.pcvGetProjectBounds(min, max)) {
                return;
            }
            double diagonal = Math.Sqrt(DualBufferCamera.sqr(max[0] - min[0]) + DualBufferCamera.sqr(max[1] - min[1]) + DualBufferCamera.sqr(max[2] - min[2]));
            foreach (PcvPanel panel in all ? new PcvPanel[] { pcvPanel, pcvPanel2 } : new PcvPanel[] { pcvPanelActive }) {
                DualBufferCamera cam = panel.camera;
                setOrientation(cam, false);
                // Row 3 of rotMatrix is the camera's back axis.
                for (int i = 0; i < 3; i++) {
                    cam.camPos[i] = (min[i] + max[i]) / 2 + cam.rotMatrix[6 + i] * Math.Max(diagonal, 1);
                }
                cam.cameraMovementType = CameraMovementType.MatrixUnknown;
            }
            renderPCV(true, false, true, true);
        }

        /// <summary>
        /// Hands the views' mouse and key events to the navigation handlers.
        /// </summary>
        private void wireNavigation() {
            lockHorizon = lockHorizonToolStripMenuItem.Checked;
            foreach (PcvPanel panel in new PcvPanel[] { pcvPanel, pcvPanel2 }) {
                panel.MouseDown += pcvPanel_MouseDown;
                panel.MouseMove += pcvPanel_MouseMove;
                panel.MouseUp += pcvPanel_MouseUp;
                panel.MouseWheel += pcvPanel_MouseWheel;
                panel.MouseDoubleClick += pcvPanel_MouseDoubleClick;
                panel.KeyDown += pcvPanel_KeyDown;
            }
            automaticMovementTimer.Tick += automaticMovementTimer_Tick;
            contextMenuTimer.Interval = SystemInformation.DoubleClickTime;
            contextMenuTimer.Tick += contextMenuTimer_Tick;
            lockElevationToPointsToolStripMenuItem.CheckedChanged += lockElevationToPointsToolStripMenuItem_CheckedChanged;
            Disposed += (s, e) => {
                automaticMovementTimer.Dispose();
                contextMenuTimer.Dispose();
            };
        }

        /// <summary>
        /// Metres a pixel of mouse movement (or a tick of automatic movement) moves the camera.
        /// </summary>
        private double movementStep() {
            return trackBarMovementSpeed.Value * 0.01;
        }

        /// <summary>
        /// Top North and Top look straight down (Top North with north up), Horizontal looks level,
        /// Left, Right and 180 Deg turn from the level view; Dynamic keeps the camera's orientation.
        /// The turns only when asked, so that fitting again does not turn further.
        /// </summary>
        private void setOrientation(DualBufferCamera cam, bool turns) {
            int orientation = comboBoxOrientation.SelectedIndex;
            if (orientation == 0) {
                cam.matrixUpdateBaseT(new double[] { 1, 0, 0 }, new double[] { 0, 1, 0 }, new double[] { 0, 0, 1 });
            }
            else if (orientation == 1) {
                cam.setViewTop();
            }
            else if (orientation >= 2 && orientation <= 5) {
                if (orientation == 2 || turns) {
                    cam.setViewForward();
                }
                if (turns && orientation > 2) {
                    cam.turn(0, orientation == 3 ? -90 : orientation == 4 ? 90 : 180, 0, lockHorizon);
                }
            }
            cam.cameraMovementType = CameraMovementType.MatrixUnknown;
        }

        private void setStereoMode(RadioButton button, int mode) {
            if (button.Checked) {
                Module1.pcvSetStereoMode(mode);
                renderPCV(true, false, true, true);
            }
        }

        /// <summary>
        /// A clip plane through the active camera, across its view axis: 0 front, 1 back.
        /// </summary>
        private unsafe void setClip(int plane) {
            DualBufferCamera cam = pcvPanelActive.camera;
            double[] forward = { -cam.rotMatrix[6], -cam.rotMatrix[7], -cam.rotMatrix[8] };
            fixed (double* point = cam.camPos, normal = forward) {
                Module1.pcvSetClipPlane(plane, point, normal);
            }
            clipSet = true;
            renderPCV(true, false, true, true);
        }

        /// <summary>
        /// The shape being digitized, taken as a cross section, becomes the camera lock of the
        /// active view when AfterDraw says it makes one (lockType 0 across the line, 1 from above);
        /// otherwise any lock is cleared.
        /// </summary>
        private void defineCrossSection(int lockType) {
            ShapeType type = afterDraw.type;
            afterDraw.type = ShapeType.XSECTION;
            LockCameraState state = afterDraw.getValidCameraLock();
            afterDraw.type = type;
            pcvPanel.rp.camLocked = null;
            pcvPanel2.rp.camLocked = null;
            cameraLockedDraw = null;
            if (state == LockCameraState.SET) {
                cameraLockedDraw = new AfterDraw(afterDraw);
                cameraLockedDraw.type = ShapeType.XSECTION;
                cameraLockedDraw.lockType = lockType;
                cameraLockedDraw.isCameraLocked = true;
                pcvPanelActive.rp.camLocked = cameraLockedDraw;
                afterDraw.clear();
                applyCameraLock(pcvPanelActive, true);
            }
            renderAllViews();
        }

        /// <summary>
        /// The locked view's camera (and the other view's, when both) is set from the lock shape.
        /// </summary>
        private unsafe void applyCameraLock(PcvPanel locked, bool both) {
            PcvPanel other = locked == pcvPanel ? pcvPanel2 : pcvPanel;
            both = both && other.Visible;
            locked.camera.toView(locked.rp.view);
            other.camera.toView(other.rp.view);
            locked.rp.camLocked.adjustCameraLockMapCS(locked.rp.view, both ? other.rp.view : null);
            locked.camera.fromView(locked.rp.view);
            if (both) {
                other.camera.fromView(other.rp.view);
            }
        }

        /// <summary>
        /// The cross section moves with the locked view's camera (with Dynamic CS also with the
        /// other view's), and the locked view follows it.
        /// </summary>
        private void followCameraLock(PcvPanel moved, double[] oldPos) {
            PcvPanel locked = pcvPanel.rp.camLocked != null ? pcvPanel : pcvPanel2.rp.camLocked != null ? pcvPanel2 : null;
            if (locked == null || (moved != locked && !settings.checkBoxDynamicCS.Checked)) {
                return;
            }
            foreach (Point3Dm p in locked.rp.camLocked.digiPoints) {
                p.x += moved.camera.camPos[0] - oldPos[0];
                p.y += moved.camera.camPos[1] - oldPos[1];
                p.z += moved.camera.camPos[2] - oldPos[2];
            }
            applyCameraLock(locked, false);
        }

        /// <summary>
        /// Each view's camera takes the folder's first trajectory; a folder without trajectory
        /// files leaves the cameras as they are.
        /// </summary>
        private void loadTrajectoryFolder(string dir) {
            trajectories = TrjPosition.readFolder(dir);
            if (trajectories.Length == 0) {
                return;
            }
            pcvPanel.camera.setTrajectory(trajectories[0], 0);
            pcvPanel2.camera.setTrajectory(trajectories[0], 0);
            detachToolStripMenuItem.Enabled = true;
        }

        private void automaticMovementTimer_Tick(object sender, EventArgs e) {
            DualBufferCamera cam = pcvPanelActive.camera;
            double[] oldPos = (double[])cam.camPos.Clone();
            cam.move(movementStep(), true);
            followCameraLock(pcvPanelActive, oldPos);
            renderPCV(true, false, true, true);
        }

        private void contextMenuTimer_Tick(object sender, EventArgs e) {
            contextMenuTimer.Stop();
            cursorMenuOpen = true;
            contextMenuStrip1.Show(contextMenuPanel, contextMenuAt);
        }

        private void lockElevationToPointsToolStripMenuItem_CheckedChanged(object sender, EventArgs e) {
            Module1.pcvLockElevationToPoints(lockElevationToPointsToolStripMenuItem.Checked);
            renderPCV(true, false, true, true);
        }

        private void pcvPanel_MouseDown(object sender, MouseEventArgs e) {
            PcvPanel panel = (PcvPanel)sender;
            panel.Focus();
            mouseLocked = mouseDownAt = panel.PointToScreen(e.Location);
            mouseDragged = false;
            if (e.Button == MouseButtons.Left) {
                leftButtonPressed = true;
            }
            else if (e.Button == MouseButtons.Middle) {
                middleButtonPressed = true;
            }
            else if (e.Button == MouseButtons.Right) {
                rightButtonPressed = true;
            }
        }

        /// <summary>
        /// Left drag turns, middle drag moves sideways and up, right drag moves forward (along the
        /// trajectory when attached) and sideways, both buttons drive level and turn. In centered
        /// mouse mode moving alone turns, and the cursor goes back to the view's centre.
        /// </summary>
        private void pcvPanel_MouseMove(object sender, MouseEventArgs e) {
            PcvPanel panel = (PcvPanel)sender;
            System.Drawing.Point at = panel.PointToScreen(e.Location);
            bool centered = centeredMouseModeToolStripMenuItem.Checked;
            bool pressed = leftButtonPressed || middleButtonPressed || rightButtonPressed;
            if (preventMouseMove || (!pressed && !centered)) {
                mouseLocked = at;
                return;
            }
            // A press moves nothing until the mouse leaves a few pixels around it, so a click stays a click.
            if (pressed && !mouseDragged) {
                mouseDragged = Math.Abs(at.X - mouseDownAt.X) + Math.Abs(at.Y - mouseDownAt.Y) > 3;
                if (!mouseDragged) {
                    return;
                }
            }
            int dx = at.X - mouseLocked.X;
            int dy = at.Y - mouseLocked.Y;
            mouseLocked = at;
            if (dx == 0 && dy == 0) {
                return;
            }
            DualBufferCamera cam = panel.camera;
            double[] oldPos = (double[])cam.camPos.Clone();
            double step = movementStep();
            if (leftButtonPressed && rightButtonPressed) {
                cam.moveXY(-dy * step);
                cam.turn(0, dx * 0.2, 0, lockHorizon);
            }
            else if (middleButtonPressed) {
                cam.moveLeft(-dx * step);
                cam.moveUp(dy * step);
            }
            else if (rightButtonPressed) {
                cam.move(-dy * step, true);
                cam.moveLeft(dx * step);
            }
            else {
                cam.turn(dy * 0.2, dx * 0.2, 0, lockHorizon);
            }
            if (centered && !pressed) {
                mouseLocked = panel.PointToScreen(new System.Drawing.Point(panel.Width / 2, panel.Height / 2));
                Cursor.Position = mouseLocked;
            }
            followCameraLock(panel, oldPos);
            renderPCV(true, false, true, true);
        }

        /// <summary>
        /// A left click digitizes; a right click opens the cursor menu once it is clear that no
        /// second click makes it a double click.
        /// </summary>
        private void pcvPanel_MouseUp(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                leftButtonPressed = false;
                if (!mouseDragged) {
                    digitizeAt(e);
                }
            }
            else if (e.Button == MouseButtons.Middle) {
                middleButtonPressed = false;
            }
            else if (e.Button == MouseButtons.Right) {
                rightButtonPressed = false;
                if (!mouseDragged) {
                    contextMenuPanel = (PcvPanel)sender;
                    contextMenuAt = e.Location;
                    contextMenuTimer.Start();
                }
            }
        }

        private void pcvPanel_MouseWheel(object sender, MouseEventArgs e) {
            PcvPanel panel = (PcvPanel)sender;
            double notches = e.Delta / 120.0;
            if (wheelOperationMode == 1) {
                elevationHighlightZ += notches * movementStep();
                Module1.pcvSetElevationHighlight(elevationHighlightZ);
            }
            else {
                double[] oldPos = (double[])panel.camera.camPos.Clone();
                panel.camera.move(notches * movementStep() * 10, true);
                followCameraLock(panel, oldPos);
            }
            renderPCV(true, false, true, true);
        }

        private void pcvPanel_MouseDoubleClick(object sender, MouseEventArgs e) {
            // The release that follows belongs to the double click.
            mouseDragged = true;
            if (e.Button == MouseButtons.Middle) {
                fitViewdclickWheelButtonToolStripMenuItem_Click(this, EventArgs.Empty);
            }
            else if (e.Button == MouseButtons.Right) {
                contextMenuTimer.Stop();
                saveRecordedPointsToolStripMenuItem_Click(this, EventArgs.Empty);
            }
        }

        private void pcvPanel_KeyDown(object sender, KeyEventArgs e) {
            EventHandler handler = navigationKey(e);
            if (handler != null) {
                e.Handled = true;
                handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The menu handler of the key that a menu text announces; upper-case letters are with
        /// Shift. Esc removes a clip or zoom that is set, else toggles single/dual view; Shift+Esc
        /// toggles the toolbar.
        /// </summary>
        private EventHandler navigationKey(KeyEventArgs e) {
            bool shift = e.Shift;
            if (e.Control) {
                return e.KeyCode == Keys.A ? selectAllToolStripMenuItem_Click : e.KeyCode == Keys.Z ? (EventHandler)resetCurrentSplitToolStripMenuItem_Click : null;
            }
            switch (e.KeyCode) {
                case Keys.M:
                    return shift ? (s, a) => lockElevationToPointsToolStripMenuItem.Checked = !lockElevationToPointsToolStripMenuItem.Checked : (EventHandler)automaticMovementToolStripMenuItem_Click;
                case Keys.R: return recordViewToolStripMenuItem_Click;
                case Keys.S: return shift ? closedLineStringToolStripMenuItem_Click : (EventHandler)takeASnapshotToolStripMenuItem_Click;
                case Keys.I: return createAHiresSnapshotiToolStripMenuItem_Click;
                case Keys.C: return shift ? setFrontClipToolStripMenuItem_Click : (EventHandler)null;
                case Keys.U: return shift ? setBackClipToolStripMenuItem_Click : (EventHandler)null;
                case Keys.O: return shift ? openPolygonOToolStripMenuItem_Click : (EventHandler)null;
                case Keys.D: return betweenLastTwoPointsToolStripMenuItem_Click;
                case Keys.E: return shift ? openLineStringToolStripMenuItem_Click : (EventHandler)saveRecordedPointsToolStripMenuItem_Click;
                case Keys.P: return shift ? filledPolygonToolStripMenuItem_Click : (EventHandler)identifyShapeToolStripMenuItem_Click;
                case Keys.Z: return zToolStripMenuItem_Click;
                case Keys.L: return shift ? dToolStripMenuItem_Click : (EventHandler)xYToolStripMenuItem_Click;
                case Keys.A: return shift ? surfaceToolStripMenuItem1_Click : (EventHandler)xYProjectedToolStripMenuItem_Click;
                case Keys.G: return angleToolStripMenuItem_Click;
                case Keys.J: return mergeSelectedGroupsToolStripMenuItem_Click;
                case Keys.X: return splitCurrentGroupByClippingToolStripMenuItem_Click;
                case Keys.W: return wheelOperationMode == 2 ? elevationHighlightToolStripMenuItem_Click : (EventHandler)zoomToolStripMenuItem_Click;
                case Keys.D1: return toolStripMenuItem4_Click;
                case Keys.D2: return toolStripMenuItem5_Click;
                case Keys.D3: return toolStripMenuItem6_Click;
                case Keys.D4: return toolStripMenuItem7_Click;
                case Keys.Escape:
                    if (shift) {
                        return toggleToolbarshiftescToolStripMenuItem_Click;
                    }
                    bool zoomed = trackBarZoom.Value != trackBarZoom.Minimum || trackBarPerspective.Value != 1000;
                    return clipSet || zoomed ? resetZoomAndPerspectiveToolStripMenuItem_Click : (EventHandler)kViewToolStripMenuItem_Click;
            }
            return null;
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
