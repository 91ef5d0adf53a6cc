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
        // views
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
        private void renderPCV(bool a, bool b, bool showCursor, bool d) {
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
            panel.rp.showCursor = showCursor;
            // Both views show the one shape being digitized; a cross section stays on its own view.
            pcvPanel.rp.DrawCallback = pcvPanel2.rp.DrawCallback = afterDraw;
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
        /// the rows are the camera axes, the rows of rotMatrix.
        /// </summary>
        private static void setViewMatrix(glm.detail.mat4* m, DualBufferCamera cam, double shift) {
            for (int k = 0; k < 3; k++) {
                double t = 0;
                for (int j = 0; j < 3; j++) {
                    m->value[j * 4 + k] = cam.rotMatrix[3 * k + j];
                    t -= cam.rotMatrix[3 * k + j] * (cam.camPos[j] + shift * cam.rotMatrix[j]);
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
            Module1.setIdentity(m);
            m->value[0] = m->value[12] = width / 2.0;
            m->value[5] = m->value[13] = height / 2.0;
        }

        // ------------------------------------------------------------------------
        // camera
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
            reattachToolStripMenuItem_Click(sender, e);
        }

        private void reattachToolStripMenuItem_Click(object sender, EventArgs e) {
            DualBufferCamera cam = pcvPanelActive.camera;
            if (cam.trj == null) {
                return;
            }
            cam.polePos = cam.trj[cam.poleIndex, 3];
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
                cam.polePos = cam.trj[pole, 3];
                cam.reattachTrajectory();
                cam.move(trajectory[2] - cam.polePos, true);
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
        private void elevationHighlightToolStripMenuItem_Click(object sender, EventArgs e) {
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
        private void createVisualizationTrajectoryToolStripMenuItem_Click(object sender, EventArgs e) {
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
            ThreadOpenGL.fireRequests(ThreadOpenGLMessage.UpdateLocalFile, tp);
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
        private void fitView(bool all) {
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
        private void setClip(int plane) {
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
        private void applyCameraLock(PcvPanel locked, bool both) {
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
            setSelectedPanel(panel);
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
        // shapes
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
                    glm.detail.dvec3 labelPoint;
                    tesselator.measurePoints = shape.digiPoints;
                    shape.measurement = tesselator.calcMeasurement(&labelPoint, shape.type);
                    // The label goes where the measurement puts it (an angle's at its vertex).
                    shape.center.x = labelPoint.x;
                    shape.center.y = labelPoint.y;
                    shape.center.z = labelPoint.z;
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
            // In Single Point mode each click is a shape of its own, stored before the next starts.
            if (afterDraw.isSingleShot()) {
                startShapeModify();
                addReferenceLayer(new AfterDraw[] { afterDraw });
                endShapeModify();
                newAfterDraw();
            }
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
            float best = 1E+09f;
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
        // project, channels, classes, groups, colouring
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
        /// The cameras of a session whose project is still loading.
        /// </summary>
        private DualBufferCamera[] sessionCameras;

        /// <summary>
        /// Polls a project conversion; at its end the project's views, classes and channel come up.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) {
            if (!taskEnded(timer1)) return;
            DualBufferCamera[] cameras = sessionCameras;
            sessionCameras = null;
            if (!Module1.pcvIsProjectLoaded()) return;
            initClassDialogs();
            startSetChannel(buildChannel);
            showElevation(trackBarStartElevation, textBoxStartElevation);
            showElevation(trackBarElevationEnd, textBoxEndElevation);
            // A session's own cameras win over fitting the views to the project.
            if (cameras != null) {
                pcvPanel.camera.setFrom(cameras[0]);
                pcvPanel2.camera.setFrom(cameras[1]);
            }
            else {
                fitView(true);
            }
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
            if (classificationWithGroups == null) return;
            ClassificationMask256 visible, snap;
            if (classificationWithGroups.ShowDialog(this) != DialogResult.OK) {
                // Cancel: the dialog goes back to the masks in force.
                Module1.pcvGetClassificationMasks(&visible, &snap);
                classificationWithGroups.setMasks(&visible, &snap);
                return;
            }
            classificationWithGroups.validateSnappable();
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
            ClassificationMask256 visible, snap;
            if (result != DialogResult.OK) {
                // Cancel: the dialog goes back to the masks in force.
                Module1.pcvGetClassificationMasks(&visible, &snap);
                classificationMask.setMask(&visible);
                return;
            }
            classificationMask.getMask(&visible);
            Module1.pcvSetClassificationMasks(&visible, null);
            Module1.pcvGetClassificationMasks(&visible, &snap);
            classificationWithGroups.setMasks(&visible, &snap);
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
            renderSelectedView();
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
        // settings and sessions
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
                string[] lines = File.ReadAllLines(fileName);
                if (!Array.Exists(lines, l => System.Text.RegularExpressions.Regex.IsMatch(l, "^(project|digitizeMode|camera|shape)\t")))
                    throw new FormatException("The file holds no session lines.");
                foreach (string line in lines) {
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
                sessionCameras = cameras.Length == 2 ? cameras : null;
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
        // images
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
        // models
        // ------------------------------------------------------------------------

        private void importObjModelToolStripMenuItem_Click(object sender, EventArgs e) {
            withModelFile("Wavefront OBJ (*.obj)|*.obj", importObj);
        }

        private void importSurfaceModelToolStripMenuItem_Click(object sender, EventArgs e) {
            withModelFile("Surface (*.txt)|*.txt", importSurface);
        }

        /// <summary>
        /// A request without points clears the imported models of both views; the shape layers stay.
        /// </summary>
        private void clearModelsToolStripMenuItem_Click(object sender, EventArgs e) {
            ThreadOpenGL.fireRequests(ThreadOpenGLMessage.UpdateModels, new ThreadOpenGLParams());
            renderPCV(true, false, true, true);
        }

        private void importRawTetrahedrawModelToolStripMenuItem_Click(object sender, EventArgs e) {
            withModelFile("Raw tetrahedra (*.txt)|*.txt", file => loadTetra(readRawTetra(file)));
        }

        private void importTetraHedraModelToolStripMenuItem_Click(object sender, EventArgs e) {
            withModelFile("Tetrahedra (*.txt)|*.txt", importTetra);
        }

        private void convertRawModelToolStripMenuItem_Click(object sender, EventArgs e) {
            withModelFile("Raw tetrahedra (*.txt)|*.txt", file => {
                using (SaveFileDialog d = new SaveFileDialog { Filter = "Tetrahedra (*.txt)|*.txt" })
                    if (d.ShowDialog(this) == DialogResult.OK)
                        convertRawModel(file, d.FileName);
            });
        }

        /// <summary>
        /// Asks for a model file and hands it to load; a cancelled dialog does nothing, and a file
        /// that cannot be read is reported and leaves the models as they were.
        /// </summary>
        private void withModelFile(string filter, Action<string> load) {
            string file;
            using (OpenFileDialog d = new OpenFileDialog { Filter = filter + "|All files (*.*)|*.*" }) {
                if (d.ShowDialog(this) != DialogResult.OK)
                    return;
                file = d.FileName;
            }
            try {
                load(file);
            }
            catch (Exception ex) {
                MessageBox.Show(this, "Model file " + file + ": " + ex.Message, "Models");
            }
        }

        /// <summary>
        /// Wavefront OBJ: v, vt and f lines (indices from 1, negative ones count back from the
        /// latest; a face of more corners is split into a fan of triangles) and the texture image
        /// named by map_Kd in its mtllib file, if there is one.
        /// </summary>
        private void importObj(string file) {
            var pts = new System.Collections.Generic.List<double>();
            var uvs = new System.Collections.Generic.List<float>();
            var tris = new System.Collections.Generic.List<int>();
            var maps = new System.Collections.Generic.List<int>();
            string dir = Path.GetDirectoryName(file), mtl = null;
            foreach (string line in File.ReadAllLines(file)) {
                string[] t = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (t.Length == 0)
                    continue;
                if (t[0] == "v")
                    for (int k = 1; k <= 3; k++)
                        pts.Add(parseModelNumber(t[k]));
                else if (t[0] == "vt") {
                    uvs.Add((float)parseModelNumber(t[1]));
                    uvs.Add(t.Length > 2 ? (float)parseModelNumber(t[2]) : 0);
                }
                else if (t[0] == "mtllib" && mtl == null)
                    mtl = Path.Combine(dir, line.Trim().Substring(6).Trim());
                else if (t[0] == "f")
                    for (int k = 2; k + 1 < t.Length; k++)
                        foreach (string corner in new[] { t[1], t[k], t[k + 1] }) {
                            string[] c = corner.Split('/');
                            tris.Add(objIndex(c[0], pts.Count / 3));
                            maps.Add(c.Length > 1 && c[1] != "" ? objIndex(c[1], uvs.Count / 2) : -1);
                        }
            }
            System.Drawing.Bitmap texture = null;
            if (mtl != null && File.Exists(mtl))
                foreach (string line in File.ReadAllLines(mtl))
                    if (line.Trim().StartsWith("map_Kd ")) {
                        string image = Path.Combine(dir, line.Trim().Substring(7).Trim());
                        if (File.Exists(image))
                            texture = new System.Drawing.Bitmap(image);
                        break;
                    }
            addModel(pts, uvs, tris, maps, texture);
        }

        private static int objIndex(string s, int count) {
            int i = int.Parse(s);
            return i > 0 ? i - 1 : count + i;
        }

        private static double parseModelNumber(string s) {
            return double.Parse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A surface file: a line with the count of points, one "x y z" line each, then a line with
        /// the count of triangles, one line of three point numbers (from 0) each.
        /// </summary>
        private void importSurface(string file) {
            using (StreamReader r = new StreamReader(file)) {
                var pts = readModelRows(r, 3);
                var tris = readModelRows(r, 3).ConvertAll(x => (int)x);
                addModel(pts, new System.Collections.Generic.List<float>(), tris, new System.Collections.Generic.List<int>(), null);
            }
        }

        /// <summary>
        /// Reads a line with a count, then that many lines of n numbers each.
        /// </summary>
        private static System.Collections.Generic.List<double> readModelRows(TextReader r, int n) {
            var values = new System.Collections.Generic.List<double>();
            int cnt = int.Parse(r.ReadLine() ?? throw new FormatException("the file ends early"));
            for (int i = 0; i < cnt; i++) {
                string[] t = (r.ReadLine() ?? throw new FormatException("the file ends early")).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (t.Length != n)
                    throw new FormatException("a line of " + t.Length + " numbers where " + n + " belong");
                foreach (string s in t)
                    values.Add(parseModelNumber(s));
            }
            return values;
        }

        /// <summary>
        /// Points in millimetres from origin, three ints each, on the unmanaged heap. As for the shape
        /// layers, origin becomes the project's lowest corner, or the first point without a project.
        /// </summary>
        private static int* toModelUnits(System.Collections.Generic.List<double> xyz, double[] origin) {
            double* min = stackalloc double[3];
            double* max = stackalloc double[3];
            bool project = Module1.pcvGetProjectBounds(min, max);
            for (int k = 0; k < 3; k++)
                origin[k] = project ? min[k] : xyz[k];
            int* p = (int*)Module1.@new((ulong)xyz.Count * 4);
            for (int i = 0; i < xyz.Count; i++)
                p[i] = (int)Math.Round((xyz[i] - origin[i % 3]) * 1000);
            return p;
        }

        /// <summary>
        /// Adds a model of points (x, y, z), uvs (u, v), triangles (three point indices) and uv maps
        /// (a uv index or -1 for each triangle corner) to both views' models. The master GL thread
        /// frees the arrays and the texture is let go afterwards.
        /// </summary>
        private void addModel(System.Collections.Generic.List<double> pts, System.Collections.Generic.List<float> uvs, System.Collections.Generic.List<int> tris, System.Collections.Generic.List<int> maps, System.Drawing.Bitmap texture) {
            int pointCnt = pts.Count / 3;
            if (tris.Count == 0)
                throw new FormatException("no triangles");
            foreach (int i in tris)
                if (i < 0 || i >= pointCnt)
                    throw new FormatException("a triangle names point " + (i + 1) + " of " + pointCnt);
            foreach (int i in maps)
                if (i >= uvs.Count / 2)
                    throw new FormatException("a triangle names texture point " + (i + 1) + " of " + uvs.Count / 2);
            ThreadOpenGLParams tp = new ThreadOpenGLParams();
            tp.modelPointCnt = pointCnt;
            tp.modelTriangleCnt = tris.Count / 3;
            double[] origin = new double[3];
            tp.modelPoints = (IntPtr)toModelUnits(pts, origin);
            tp.modelTriangles = System.Runtime.InteropServices.Marshal.AllocHGlobal(tris.Count * 4);
            System.Runtime.InteropServices.Marshal.Copy(tris.ToArray(), 0, tp.modelTriangles, tris.Count);
            if (uvs.Count > 0) {
                tp.modelUvs = System.Runtime.InteropServices.Marshal.AllocHGlobal(uvs.Count * 4);
                System.Runtime.InteropServices.Marshal.Copy(uvs.ToArray(), 0, tp.modelUvs, uvs.Count);
                tp.modelUvMaps = System.Runtime.InteropServices.Marshal.AllocHGlobal(maps.Count * 4);
                System.Runtime.InteropServices.Marshal.Copy(maps.ToArray(), 0, tp.modelUvMaps, maps.Count);
            }
            tp.modelTexture = texture;
            // Both threads hand the model over through the shared master array and ready flags, so
            // they are set for this array while no request runs, and given back to the shape layers.
            ThreadOpenGL.waitIdleAll();
            tp.layerId = pcvPanel.modelArray.models.Length;
            pcvPanel.modelArray.initTesselation();
            VectorModelArray.master = pcvPanel.modelArray;
            ThreadOpenGL.fireRequests(ThreadOpenGLMessage.UpdateModels, tp);
            // The second view's model shares the origin array of the first's.
            Array.Copy(origin, pcvPanel.modelArray.models[tp.layerId].origin, 3);
            VectorModelArray.master = pcvPanel.vectorModelArray;
            if (texture != null)
                texture.Dispose();
            renderPCV(true, false, true, true);
        }

        /// <summary>
        /// A raw tetrahedra file: a line with the count of points, one "x y z" line each, then a line
        /// with the count of tetrahedra, one line of four point numbers (from 0) each. Gives the
        /// corners, four a tetrahedron.
        /// </summary>
        private static System.Collections.Generic.List<double> readRawTetra(string file) {
            using (StreamReader r = new StreamReader(file)) {
                var pts = readModelRows(r, 3);
                var corners = new System.Collections.Generic.List<double>();
                foreach (double p in readModelRows(r, 4)) {
                    int i = (int)p;
                    if (i < 0 || i >= pts.Count / 3)
                        throw new FormatException("a tetrahedron names point " + (i + 1) + " of " + pts.Count / 3);
                    corners.AddRange(pts.GetRange(i * 3, 3));
                }
                return corners;
            }
        }

        /// <summary>
        /// Writes the converted file that Import TetraHedra Model reads: a line with the count of
        /// corners, one "x y z" line each, four a tetrahedron.
        /// </summary>
        private static void convertRawModel(string raw, string converted) {
            var corners = readRawTetra(raw);
            using (StreamWriter w = new StreamWriter(converted)) {
                w.WriteLine(corners.Count / 3);
                for (int i = 0; i < corners.Count; i += 3)
                    w.WriteLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:R} {1:R} {2:R}", corners[i], corners[i + 1], corners[i + 2]));
            }
        }

        private void importTetra(string file) {
            using (StreamReader r = new StreamReader(file))
                loadTetra(readModelRows(r, 3));
        }

        private TetraShapeArray tetraModel, tetraModel2;

        /// <summary>
        /// Replaces the tetrahedra models of both views with these corners: the first view's is the
        /// master, which the second view's shares.
        /// </summary>
        private void loadTetra(System.Collections.Generic.List<double> corners) {
            if (corners.Count == 0 || corners.Count % 12 != 0)
                throw new FormatException(corners.Count / 3 + " corners make no tetrahedra of four");
            if (tetraModel != null) {
                tetraModel2.free();
                tetraModel.free();
            }
            tetraModel = new TetraShapeArray();
            tetraModel.init(true);
            tetraModel.initTesselation();
            tetraModel.load(corners.Count / 12, toModelUnits(corners, new double[3]));
            tetraModel2 = new TetraShapeArray();
            tetraModel2.init(false);
            tetraModel2.load(corners.Count / 12, null);
            renderPCV(true, false, true, true);
        }

        // ------------------------------------------------------------------------
        // help and debug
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
