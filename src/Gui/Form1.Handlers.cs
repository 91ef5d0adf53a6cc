/*
 * Event handlers for a main window that shows two 3D views (pcvPanel and pcvPanel2): they cover
 * mouse, keyboard, paint and resize events on the views, plus menu items for settings, snapshots,
 * display channels, shapes, sessions and classification dialogs. Much of the code relies on the
 * shared "active panel" state that setActivePanel writes: pcvPanelActive, view, oglThreadActive,
 * activeViewId and the camera's active index. Handlers that must draw a view other than the one
 * under the mouse save that state, switch, render and then switch back. Drawing goes through
 * renderPCV, renderOpenGL or requests to the two OpenGL worker threads, and code that changes
 * layout or shapes first waits for those threads to go idle. Channel menu items funnel into
 * startSetChannel or createChannel, and shape menu items set afterDraw.type before passing the
 * recorded points to the save handler.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Gui.Properties;

namespace Gui{
    public partial class Form1 : Form {

        // Shift Control: check keyboard up to upate render setting shiftPressed & ctrlPressed
        // cache: ctrlPressed, shiftPressed is for ctrl/shift pressed to control autoMove highResolution rendering 
        private void Form1_KeyUp(object sender, KeyEventArgs e) {
            // Only a change in the Ctrl state forces a re-render; a Shift change is just cached
            // for later renders. For example, releasing Ctrl while ctrlPressed is true sets update
            // and redraws, but releasing Shift alone does not.
            bool update = false;
            shiftPressed = e.Shift;
            update = (ctrlPressed != e.Control) ? (true) : (update);
            ctrlPressed = e.Control;
            if (update)
                renderPCV(true, false, true, true);
    }

        // tracking which view panel the mouse is currently on
        private void pcvPanel_MouseEnter(object sender, EventArgs e) {
            // The cursor is hidden only when it is currently shown (cursorHidden == 0) and a
            // project is loaded; the value ShowCursor returns is kept so MouseLeave knows whether
            // to show it again.
            if (cursorHidden == 0) {
                if (Module1.pcvIsProjectLoaded()) {
                    cursorHidden = Module1.ShowCursor(0);
                }
            }
            // When automatic movement is on and the mouse enters a panel other than the active
            // one, the automatic-movement menu handler runs before the active panel changes.
            if (automaticMovementToolStripMenuItem.Checked) {
                if (pcvPanelActive != pcvPanel) {
                    automaticMovementToolStripMenuItem_Click(this, new EventArgs());
                }
            }
            // The cursor position at entry is kept in mouseLocked, and mouseOnTop marks that the
            // pointer is over a view.
            mouseLocked = Cursor.Position;
            mouseOnTop = true;
            // Both the form-side active panel and the native active view id (0 for this panel) are
            // switched before rendering, so the redraw uses this panel's view and OpenGL thread.
            setActivePanel(pcvPanel);
            Module1.pcvSetActiveViewId(0);
            renderPCV(true, false, true, true);
            // The panel takes keyboard focus only while the form itself has focus, so entering a
            // view never pulls focus away from another window.
            if (Focused) {
                pcvPanel.Focus();
            }


        }
        /// <summary>
        /// Same sequence as pcvPanel_MouseEnter but for the second view with native view id 1;
        /// unlike the first panel, entering this one always unchecks centered mouse mode.
        /// </summary>
        private void pcvPanel2_MouseEnter(object sender, EventArgs e) {
            centeredMouseModeToolStripMenuItem.Checked = false;
            if (cursorHidden == 0) {
                if (Module1.pcvIsProjectLoaded()) {
                    cursorHidden = Module1.ShowCursor(0);
                }
            }
            if (automaticMovementToolStripMenuItem.Checked) {
                if (pcvPanelActive != pcvPanel2) {
                    automaticMovementToolStripMenuItem_Click(this, new EventArgs());
                }
            }
            mouseLocked = Cursor.Position;
            mouseOnTop = true;
            setActivePanel(pcvPanel2);
            Module1.pcvSetActiveViewId(1);
            renderPCV(true, false, true, true);
            if (Focused) {
                pcvPanel2.Focus();
            }
        }


        // tracking which view panel the mouse is currently on
        private void pcvPanel_MouseLeave(object sender, EventArgs e) {
            // Centered mouse mode is kept while a cursor menu is open, so it is not cleared when a
            // menu steals the pointer.
            if (!cursorMenuOpen) {
                centeredMouseModeToolStripMenuItem.Checked = false;
            }
            // The cursor is shown again only if MouseEnter hid it, and the returned value replaces
            // cursorHidden.
            if (cursorHidden != 0) {
                cursorHidden = Module1.ShowCursor(1);
            }
            // All button flags are cleared so a drag that began inside the view does not continue
            // after the pointer has left it.
            leftButtonPressed = false;
            middleButtonPressed = false;
            rightButtonPressed = false;
            mouseOnTop = false;
            // The active panel is marked inactive and redrawn, but pcvPanelActive still points to
            // it.
            pcvPanelActive.isActive = false;
            renderOpenGL(OGL.kFocusDrawing);
        }

        private void pcvPanel_Paint(object sender, PaintEventArgs e) {
            // The current active panel is saved and restored after drawing, so a repaint of this
            // panel does not move the mouse-driven active state away from the other view.
            PcvPanel pcvPanelActiveSave = pcvPanelActive;
            setActivePanel(pcvPanel);

            renderOpenGL(OGL.kFocusDrawing);

            setActivePanel(pcvPanelActiveSave);
        }

        private void pcvPanel2_Paint(object sender, PaintEventArgs e) {
            // Same save, switch, draw and restore pattern as pcvPanel_Paint, applied to the second
            // view.
            PcvPanel pcvPanelActiveSave = pcvPanelActive;
            setActivePanel(pcvPanel2);
            renderOpenGL(OGL.kFocusDrawing);
            setActivePanel(pcvPanelActiveSave);
        }

        private void pcvPanel3_Paint(object sender, PaintEventArgs e) {
            // The saved active panel is restored after drawing; the active panel is not switched
            // before the draw.
            PcvPanel pcvPanelActiveSave = pcvPanelActive;
            renderOpenGL(OGL.kFocusDrawing);
            setActivePanel(pcvPanelActiveSave);
        }

        private void toggeHorizonLock() {
            // The menu check state is the source of truth and lockHorizon mirrors it, so the two
            // stay in step on each toggle.
            lockHorizonToolStripMenuItem.Checked = !lockHorizonToolStripMenuItem.Checked;
            lockHorizon = (lockHorizonToolStripMenuItem.Checked);
        }


        private void lockHorizonToolStripMenuItem_Click(object sender, EventArgs e) {
            toggeHorizonLock();
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e) {
            // The old values of every setting that can force a restart are captured before the
            // dialog opens, so the changes can be compared after OK. The text boxes must hold
            // integers, because Convert.ToInt32 and Convert.ToInt64 throw on non-numeric text.
            bool update = false;
            bool oldCpuRendering;
            int oldStereoOp, newStereoOp;
            long oldGpuMemAllocation,oldGpuImageMem;
            int oldImageWidth,oldImageHeight;
            oldCpuRendering = settings.checkBoxCPU.Checked;
            // The stereo mode is stored as the combo index plus one. With no selection,
            // SelectedIndex is -1, so the value becomes 0.
            oldStereoOp = (settings.comboBoxStereoMode.SelectedIndex + 1);
            oldStereoOp = Math.Max(oldStereoOp, 0);
            oldImageWidth = Convert.ToInt32(settings.textBoxImageWidth.Text);
            oldImageHeight = Convert.ToInt32(settings.textBoxImageHeight.Text);
            oldGpuMemAllocation = Convert.ToInt64(settings.textBoxGPUMemoryAllocation.Text);
            oldGpuImageMem = Convert.ToInt64(settings.textBoxGpuImageMem.Text);
            

            // send settings to it!
            if (settings.ShowDialog(this) == DialogResult.OK) {
                // if settings is ok, then we commit
                settings.save();

                // sets if its 8, 10, or 12 bit mode
                Module1.pcvSetRgbInputWidth((uint)settings.rgbBitWidth);

                // The new stereo mode uses the same index plus one mapping as the old value, so
                // the two can be compared directly.
                newStereoOp = (settings.comboBoxStereoMode.SelectedIndex+1);
                newStereoOp = Math.Max(newStereoOp, 0);
                update = false;
                // A change in the CPU rendering checkbox on its own is enough to require a
                // restart.
                update = (oldCpuRendering == settings.checkBoxCPU.Checked) ? update : true;
                // it requires initializing a session again
                if(oldStereoOp != newStereoOp) {
                    // Only a switch into or out of mode 2 requires a restart. For example, 1 to 3
                    // does not restart and sets swapLR to true, while 2 to 1 does restart.
                    if(oldStereoOp == 2 || newStereoOp == 2) {  
                        update = true; // re-initialize if stereo mode changes
                    }
                    // swapLR is updated on every stereo mode change, even when a restart is also
                    // required.
                    swapLR = (newStereoOp == 3);
                }
                // if any other value is updated that requires reinit, then update again
                update = (Convert.ToInt32(settings.textBoxImageWidth.Text) > oldImageWidth) ? true : update;
                // Only a larger image size forces a restart; shrinking width or height does not.
                // For example, going from 1920 to 2560 restarts, while going from 1920 to 1280
                // does not.
                update = (Convert.ToInt32(settings.textBoxImageHeight.Text) > oldImageHeight) ? true : update;
                // The GPU memory allocation forces a restart on any change, in either direction.
                update = (Convert.ToInt64(settings.textBoxGPUMemoryAllocation.Text) != oldGpuMemAllocation) ? true : update;
                // we once again reinitialize a session
                if (Convert.ToInt64(settings.textBoxGpuImageMem.Text) != oldGpuImageMem || update) {
                    // When a restart is needed, the form closes after the message; the settings
                    // were already saved above, so they take effect on the next start.
                    MessageBox.Show("Changes to settings require a restart.\n" +
                        "Please restart the program\n", "",
                           MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Closing here skips the settings applied in the else branch below.
                    Close();
                }
                else {
                    // Settings that need no restart are pushed straight to the native module, both
                    // views, the high-resolution image recorder and the static AfterDraw unit
                    // fields.
                    Module1.pcvSetCpuMemoryUsageLimit((UInt64)(Convert.ToInt64(settings.textBoxCPUMemoryLimit.Text)));
                    pcvPanel.setRecordDir(settings.textBoxRecordDir.Text);
                    pcvPanel2.setRecordDir(settings.textBoxRecordDir.Text);
                    highResImage.setRecordDir(settings.textBoxRecordDir.Text);
                    AfterDraw.unit = settings.textBoxUnits.Text;
                    // Combo index 0 selects degrees; any other index selects radians.
                    AfterDraw.angleType = settings.comboBoxAngleUnits.SelectedIndex == 0 ? AngleType.Deg : AngleType.Rad;
                }
            }
            else {
                // if the dialog is cancelled, restore the settings to their previous state
                settings = new Settings1(terraStereoDir, false);
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e) {
            About form = new About();
            // The dialog uses the icon of the running executable file.
            form.Icon = System.Drawing.Icon.ExtractAssociatedIcon(terraStereoExePath);
            form.ShowDialog(this);
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e) {
            QuickHelp form = new QuickHelp();
            form.Icon = System.Drawing.Icon.ExtractAssociatedIcon(terraStereoExePath);
            // Help opens modeless with Show, so the user can keep working in the main window while
            // it is open.
            form.Show();
        }

        private void Form1_Shown(object sender, EventArgs e) {
        }

        private void toolStripProgressBar1_Click(object sender, EventArgs e) {
            // Clicking the progress bar asks the native module to interrupt the calculation in
            // progress.
            Module1.pcvCalculateInterrupt();
        }
        private void filterIntensityValuesToolStripMenuItem_Click(object sender, EventArgs e) {
            toolStripProgressLabel.Visible = true;
            // The progress bar is sized to fill the status strip less the label and a 20-pixel
            // margin. For example, an 800-pixel strip and a 100-pixel label give a 680-pixel bar.
            toolStripProgressBar1.Size = new Size(statusStrip1.ClientSize.Width - 20 - toolStripProgressLabel.Size.Width, 16);
            toolStripProgressBar1.Visible = true;
        }

        // All context for detaching, if action can't continue with being attached to a shape. detach trajectory.

        private void fitViewdclickWheelButtonToolStripMenuItem_Click(object sender, EventArgs e) {
            // Search mode is switched off and the camera is detached from its trajectory before
            // fitting, because the fitted view is not tied to the trajectory.
            searchMode = false;
            detachToolStripMenuItem_Click(this, new EventArgs());
            fitView(false);
        }

        private void recordResetToolStripMenuItem_Click(object sender, EventArgs e) {
            // Resets the record counter of the active panel only, not of both panels.
            pcvPanelActive.resetRecordCounter();
        }

        private void takeASnapshotToolStripMenuItem_Click(object sender, EventArgs e) {
            // A single snapshot is taken by turning on view recording for exactly one render and
            // then turning it off again. Mouse moves are blocked during that render, and nothing
            // happens if continuous recording is already on.
            if (!recordViewToolStripMenuItem.Checked) {
                preventMouseMove = true;
                recordViewToolStripMenuItem.Checked = true;
                renderPCV(true, false, true, true);
                recordViewToolStripMenuItem.Checked = false;
                preventMouseMove = false;
            }
        }

        private void createAHiresSnapshotiToolStripMenuItem_Click(object sender, EventArgs e) {
            using (HiresSettings dialog = new HiresSettings()) {
                // The dialog is prefilled with the image size from the settings, and its values
                // are used only when the user confirms with OK.
                dialog.textBoxWidth_pix.Text = settings.textBoxImageWidth.Text;
                dialog.textBoxHeight_pix.Text = settings.textBoxImageHeight.Text;
                if (dialog.ShowDialog() == DialogResult.OK) {
                    // createHighResImage takes height first and then width, and the values are
                    // parsed as int before the cast to UInt32.
                    highResImage.createHighResImage((UInt32)Convert.ToInt32(dialog.textBoxHeight_pix.Text),
                        (UInt32)Convert.ToInt32(dialog.textBoxWidth_pix.Text), view);
                }
            }
        }

        private void identifyShapeToolStripMenuItem_Click(object sender, EventArgs e) {
            // Toggles the check state only; other code reads this check state.
            identifyShapeToolStripMenuItem.Checked = !identifyShapeToolStripMenuItem.Checked;
        }

        private void intensityRawToolStripMenuItem_Click(object sender, EventArgs e) {
            // Each display channel menu item below only passes its channel constant to
            // startSetChannel, which does the switching.
            startSetChannel(DataProps.kIntensityChannel);
        }

        private void elevationToolStripMenuItem_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kMeanOfZChannel);
        }
        private void rGBToolStripMenuItem_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kRgbChannel);
        }

        private void surfaceToolStripMenuItem_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kNormalVectorChannel);
        }

        private void intensityAdjustedToolStripMenuItem_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kIntensityAdjustedChannel);
        }

        private void classificationToolStripMenuItem_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kClassificationChannel);
        }

        private void surfaceWithElevationToolStripMenuItem_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kClrNormalVectorChannel);
        }

        private void surfaceWithRGBToolStripMenuItem_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kRgbNormalVectorChannel);
        }
        private void groupsWithRGBToolStripMenuItem_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kRgbGroundVehicleChannel);
        }
        private void groupsWithIntensityToolStripMenuItem_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kIntensityGroundVehicleChannel);
        }
        private void trajectoryToolStripMenuItem_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kTrajectoryIndexChannel);
        }
        private void classificaitonWithIntensityToolStripMenuItem_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kIntensityClassificationChannel);
        }
        private void timeStampToolStripMenuItem_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kTimeStampChannel);
        }
        private void averageIntensityToolStripMenuItem_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kIntensityMeanChannel);
        }
        private void qRDSUrfaceWithRGBToolStripMenuItem_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kTextureNormalVectorChannel);
        }
        private void eigenvaluesToolStripMenuItem_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kEigenvalueChannel);
        }
        private void averageEigenvaluesToolStripMenuItem_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kEigenvalueMeanChannel);
        }
        private void qEVToolStripMenuItem_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kEigenvalueQualityChannel);
        }
        private void averageRGBToolStripMenuItem_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kRgbMeanChannel);
        }
        private void debugToolStripMenuItem_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kDebugLayer);
        }
        private void edgeToolStripMenuItem_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kEdgeChannel);
        }
        private void densityCrToolStripMenuItem_Click(object sender, EventArgs e) {
            // This item and densityCrChannelToolStripMenuItem_Click pass the literal 28 instead of
            // a DataProps constant.
            startSetChannel(28);
        }

        private void terraScanNormalVectorToolStripMenuItem1_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kTerraScanNormalVectorChannel);
        }

        private void rGBIntensityChannelToolStripMenuItem1_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kRGBIntensityChannel);
        }

        private void terraScanGroupsToolStripMenuItem_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kTerraScanGroupsChannel);
        }

        private void connectivityToolStripMenuItem_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kConnectivityChannel);
        }

        private void kDistanceToolStripMenuItem_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kKDistanceChannel);
        }

        private void assignedImagesWithSurfelToolStripMenuItem_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kNormalVectorImageChannel);
        }

        private void distanceToolStripMenuItem_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kDistanceChannel);
        }
        private void distanceWithSurfelToolStripMenuItem_Click(object sender, EventArgs e) {
            startSetChannel(DataProps.kClrDistanceChannel);
        }


        private void surfaceChannelToolStripMenuItem_Click(object sender, EventArgs e) {
            // Each channel build menu item below only passes its channel constant to
            // createChannel. Some of them build a different channel than their name suggests, for
            // example the intensity item builds the adjusted intensity channel.
            createChannel(DataProps.kNormalVectorChannel);
        }

        private void classificationChannelToolStripMenuItem_Click(object sender, EventArgs e) {
            createChannel(DataProps.kClassificationChannel);
        }
        private void rGBChannelToolStripMenuItem_Click(object sender, EventArgs e) {
            createChannel(DataProps.kRgbChannel);
        }
        private void intensityChannelToolStripMenuItem_Click(object sender, EventArgs e) {
            createChannel(DataProps.kIntensityAdjustedChannel);
        }
        private void trajectoryChannelToolStripMenuItem_Click(object sender, EventArgs e) {
            createChannel(DataProps.kTrajectoryIndexChannel);
        }
        private void timeStampChannelToolStripMenuItem_Click(object sender, EventArgs e) {
            createChannel(DataProps.kTimeStampChannel);
        }
        private void averageIntensityChannelToolStripMenuItem_Click(object sender, EventArgs e) {
            createChannel(DataProps.kIntensityMeanChannel);
        }
        private void eigenvalueChannelToolStripMenuItem_Click(object sender, EventArgs e) {
            createChannel(DataProps.kEigenvalueChannel);
        }
        private void averageEigenvalueChannelToolStripMenuItem_Click(object sender, EventArgs e) {
            createChannel(DataProps.kEigenvalueMeanChannel);
        }
        private void averageRGBChannelToolStripMenuItem_Click(object sender, EventArgs e) {
            createChannel(DataProps.kRgbMeanChannel);
        }
        private void edgeChannelToolStripMenuItem_Click(object sender, EventArgs e) {
            createChannel(DataProps.kEdgeChannel);
        }
        private void densityCrChannelToolStripMenuItem_Click(object sender, EventArgs e) {
            createChannel(28);
        }
        private void terraScanNormalVectorToolStripMenuItem_Click(object sender, EventArgs e) {
            createChannel(DataProps.kTerraScanNormalVectorChannel);
        }
        private void rGBIntensityChannelToolStripMenuItem_Click(object sender, EventArgs e) {
            createChannel(DataProps.kRGBIntensityChannel);
        }
        private void terraScanGoupsChannelToolStripMenuItem_Click(object sender, EventArgs e) {
            createChannel(DataProps.kTerraScanGroupsChannel);
        }

        private void connectivityChannelToolStripMenuItem_Click(object sender, EventArgs e) {
            createChannel(DataProps.kConnectivityChannel);
        }
        private void kDistanceChannelToolStripMenuItem_Click(object sender, EventArgs e) {
            createChannel(DataProps.kKDistanceChannel);
        }
        private void elevationChannelToolStripMenuItem_Click(object sender, EventArgs e) {
            createChannel(DataProps.kMeanOfZChannel);
        }

        private void distanceChannelToolStripMenuItem_Click(object sender, EventArgs e) {
            createChannel(DataProps.kDistanceChannel);
        }

        private void detachToolStripMenuItem_Click(object sender, EventArgs e) {
            // Detaching affects only the active panel's camera. The detach menu item is disabled
            // only when that camera has no trajectories at all.
            pcvPanelActive.camera.trjAttached = false;
            if (pcvPanelActive.camera.trjCnt == 0) {
                detachToolStripMenuItem.Enabled = false;
            }
            selectTrajectoryActive = false;
            // Automatic movement depends on being attached, so when it is on, its menu handler
            // runs with the same sender and event.
            if (automaticMovementToolStripMenuItem.Checked) {
                automaticMovementToolStripMenuItem_Click(sender, e);
            }
            // A local-file update request with no extra drawing, fill shown and layer 1 goes out
            // through the static fireRequests, and then the view is re-rendered.
            ThreadOpenGLParams tp = new ThreadOpenGLParams();
            tp.extraDraw = new AfterDraw[0];
            tp.showFill = true;
            tp.layerId = 1;
            ThreadOpenGL.fireRequests((ThreadOpenGLMessage)OGL.kUpdateLocalFile, tp);
            renderPCV(true, false, true, true);
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e) {
            // The four resample items differ only in the factor passed to resampledRender: 1.5,
            // 2.5, 3.5 and 5.
            resampledRender(1.5f);
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e) {
            resampledRender(2.5f);
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e) {
            resampledRender(3.5f);
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e) {
            resampledRender(5);
        }
        private void panelView_Resize(object sender, EventArgs e) {
            // Any resize makes the on-screen high-resolution image out of date.
            hiresImageOnScreen = false;
            // The windows and OpenGL are rebuilt only when updates are enabled and no GUI update
            // is in progress, so resizes caused by the code itself do not rebuild in the middle of
            // an update.
            if (updateEnabled && !guiUpdate) {
                initMultiWindowAndOGL();
            }
            // While the classification mask or channel selection mask task is active, the view is
            // redrawn at once so the mask display keeps up with the new size.
            if (activeProcessingTaskId == ActiveProcessingTaskId.kClassificationMask || activeProcessingTaskId == ActiveProcessingTaskId.kChannelSelectionMask) {
                renderOpenGL(OGL.kFocusDrawing);
            }
        }


        // zoom tab in function tab
        private void zoomToolStripMenuItem_Click(object sender, EventArgs e) {
            // Zoom and elevation highlight share the mouse wheel, so checking zoom unchecks
            // elevation highlight.
            wheelOperationMode = 2;
            zoomToolStripMenuItem.Checked = true;
            elevationHighlightToolStripMenuItem.Checked = false;
        }

        private void projectInfoToolStripMenuItem_Click(object sender, EventArgs e) {
            ProjectInfo form = new ProjectInfo();
            form.Icon = System.Drawing.Icon.ExtractAssociatedIcon(terraStereoExePath);
            form.Show();
        }

        private void useTopDownViewOnAttachToolStripMenuItem_Click(object sender, EventArgs e) {
            useTopDownViewOnAttachToolStripMenuItem.Checked = !useTopDownViewOnAttachToolStripMenuItem.Checked;
        }

        private void selectShapeToolStripMenuItem_Click(object sender, EventArgs e) {
            // Points that are still being recorded are saved as a shape before reference selection
            // starts, so they are not lost.
            if (afterDraw.digiPoints.Length != 0) {
                saveRecordedPointsToolStripMenuItem_Click(sender, e);
            }
            selectTrajectoryActive = false;
            selectRefActive = true;
        }

        // When inserting a digipoint:
        private void betweenLastTwoPointsToolStripMenuItem_Click(object sender, EventArgs e) {
            Point3Dm tempPoint;
            Point3Dm[] p = afterDraw.digiPoints;
            Point3Dm replacedPoint;
            // if there IS digipoint to the edit
            int size = p.Length;
            // The last two recorded points are merged into their midpoint. For example, (0,0,0)
            // and (2,4,6) become (1,2,3), and a list of length 3 shrinks to 2; with fewer than two
            // points nothing happens.
            if (size >= 2) {
                tempPoint = p[size - 2];
                int index = size - 1;
                replacedPoint = p[index];
                tempPoint.x = (replacedPoint.x + tempPoint.x) * 0.5;
                tempPoint.y = (replacedPoint.y + tempPoint.y) * 0.5;
                tempPoint.z = (replacedPoint.z + tempPoint.z) * 0.5;
                // The midpoint is written back before the resize, and Array.Resize keeps the first
                // index elements, so the merged point survives as the new last point.
                p[size - 2] = tempPoint;
                Array.Resize<Point3Dm>(ref afterDraw.digiPoints, index);
                renderPCV(true, false, true, true);
            }
        }

        private void inTheMiddleOfTheSegmentToolStripMenuItem_Click(object sender, EventArgs e) {
            // Only sets a flag; the segment is picked later while this flag is set.
            selectSegmentActive = true;
        }

        private void stripIndexesToolStripMenuItem_Click(object sender, EventArgs e) {

        }

        private void selectViewPointToolStripMenuItem_Click(object sender, EventArgs e) {

        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e) {
            // The position and rotation always come from the active panel's camera, while the
            // trajectory index, pole index and pole position come from the first panel's camera,
            // and only while that camera is attached.
            DualBufferCamera camera1 = pcvPanel.camera;
            if (camera1.trjAttached) {
                DualBufferCamera camera2 = pcvPanelActive.camera;
                PointExport.writePosition(settings.textBoxRecordDir.Text,
                    camera2.camPos,
                    camera2.rotMatrix,
                    camera1.trjIndex,
                    camera1.poleIndex,
                    camera1.polePos
                );
            } else {
                DualBufferCamera camera2 = pcvPanelActive.camera;
                // When the camera is not attached, the fixed values 0, -1 and 0 stand in for
                // trajectory index, pole index and pole position.
                PointExport.writePosition(settings.textBoxRecordDir.Text,
                    camera2.camPos,
                    camera2.rotMatrix,
                    0,
                    -1,
                    0
                );
            }
        }

        // finished laying out all the layout, now we connect it to the classification here
        unsafe private void InitClassificationMaskDialogs(ClassificationMask256* mask256, ClassificationMask256* snap256, string projectName, string ptcName) {
            // All four dialogs are created again on each call, owned by the form, centered on it
            // and given the executable's icon; channelSelection shares the classificationMask
            // instance.
            classificationMask = new ClassificationMask();
            classificationSelect = new ClassificationSelect();
            classificationWithGroups = new ClassificationWithGroups();
            channelSelection = new ChannelSelection(classificationMask);
            classificationMask.Owner = this;
            classificationSelect.Owner = this;
            classificationWithGroups.Owner = this;
            classificationMask.StartPosition = FormStartPosition.CenterParent;
            classificationSelect.StartPosition = FormStartPosition.CenterParent;
            classificationWithGroups.StartPosition = FormStartPosition.CenterParent;
            classificationMask.Icon = System.Drawing.Icon.ExtractAssociatedIcon(terraStereoExePath);
            classificationSelect.Icon = System.Drawing.Icon.ExtractAssociatedIcon(terraStereoExePath);
            classificationWithGroups.Icon = System.Drawing.Icon.ExtractAssociatedIcon(terraStereoExePath);
            channelSelection.Icon = System.Drawing.Icon.ExtractAssociatedIcon(terraStereoExePath);
            // A ptcName longer than two characters is used as given; otherwise the file name is
            // derived from the project name.
            if (ptcName.Length > 2) {
                classificationMask.setPtcFile(ptcName);
            }
            else {
                classificationMask.setPtcFile(classificationMask.getPtcFileName(projectName));
            }

            // The mask must have its file set before its classification levels are read and passed
            // to the select and groups dialogs.
            channelSelection.setChannelMask(classificationMask);
            classificationSelect.setClassificationLevels(classificationMask.getClassificationLevels());
            classificationWithGroups.setClassificationLevels(classificationMask.getClassificationLevels());
            setClassificationForGui();

            // When a mask is given, the groups dialog gets it as both of its masks. A snapshot
            // mask, when also given, then replaces the second one. validateSnappable runs in every
            // case.
            if (mask256 != null) {
                classificationMask.setMask(mask256);
                classificationWithGroups.setMasks(mask256, mask256);
                if (snap256 != null) {
                    classificationWithGroups.setMasks(mask256, snap256);
                }
            }
            classificationWithGroups.validateSnappable();
        }

        private void ReloadTerraScanProjectStart(uint initialChannel) {
            // Reloading reruns the conversion on the current project file with the build-start
            // task id and the given starting channel.
            ConvertTerraScanProjectStart(projectFileName, initialChannel, ActiveProcessingTaskId.kBuildStart);

        }
        private void ConvertTerraScanProjectToolStripMenuItem_Click(object sender, EventArgs e) {
            // Convert and reconvert differ only in the task id passed to ConvertTerraScanProject.
            ConvertTerraScanProject(ActiveProcessingTaskId.kBuildInit);
        }

        private void reconvertProjectToolStripMenuItem_Click(object sender, EventArgs e) {
            ConvertTerraScanProject(ActiveProcessingTaskId.kBuildReconvert);
        }

        private void Form1_Load(object sender, EventArgs e) {

        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e) {
            Close();
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e) {
            // Moving the splitter changes the size of both views, so it reuses the resize handler.
            panelView_Resize(sender, e);
        }

        unsafe private void setActivePanel(PcvPanel newPanel) {
            pcvPanelActive = newPanel;
            // Switching binds the view number, the OpenGL thread and the view id of the chosen
            // panel and sets isActive so that exactly one panel is marked active. Any other panel
            // only changes pcvPanelActive, and the camera is then pointed at the previous
            // activeViewId.
            if (newPanel == pcvPanel) {
                view = (uint)pcvPanel.rp.view;
                oglThreadActive = oglThread;
                activeViewId = 0;
                pcvPanel2.isActive = false;
                pcvPanel.isActive = true;
            }
            else {
                if (newPanel == pcvPanel2) {
                    view = (uint)pcvPanel2.rp.view;
                    oglThreadActive = oglThread2;
                    activeViewId = 1;
                    pcvPanel.isActive = false;
                    pcvPanel2.isActive = true;
                }
            }
            // The shared camera object is told which view index is active, so later camera changes
            // apply to that view.
            camera.setActive((int)activeViewId);
        }

        unsafe private void setSelectedPanel(PcvPanel newPanel) {
            setActivePanel(newPanel);
            // The selected view is a second, longer-lasting copy of the active state; it stays put
            // while the active panel follows the mouse, until setSelectedPanel is called again.
            selectedViewId = activeViewId; 
            viewSelected = view;
            pcvPanelSelected = pcvPanelActive;
            oglThreadSelected = oglThreadActive;
            setTabsForSelectedView();
        }

        private bool switchActivePanel() {
            // Returns false and changes nothing when the second view is hidden; otherwise it swaps
            // between view 0 and view 1.
            if (pcvPanel2.Visible) {
                if (activeViewId == 0) {
                    setActivePanel(pcvPanel2);
                }
                else {
                    setActivePanel(pcvPanel);
                }
                return (true);
            }
            else {
                return (false);
            }
        }
        private void updatePanel2() {
            // When the first panel is active, the second is made active just for one render and
            // then switched back; otherwise the active panel is rendered as it is.
            if (pcvPanelActive == pcvPanel) {
                // theres a lot of weird stuff going on when rendering the second panel
                setActivePanel(pcvPanel2);
                renderPCV(true, false, true, true);
                setActivePanel(pcvPanel);
            }
            else {
                renderPCV(true, false, true, true);
            }
        }
        private void renderSelectedView() {
            // Does nothing while updates are disabled, for example during trackBarIPD_Scroll.
            if(updateEnabled) {
                PcvPanel activePanel = pcvPanelActive;
                setActivePanel(pcvPanelSelected);
                renderPCV(true, false, true, true);
                setActivePanel(activePanel);
            }
        }
        private void renderAllViews() {
            // Both views are rendered in turn, whether or not the second view is visible, and the
            // panel that was active before is restored.
            PcvPanel activePanel = pcvPanelActive;
            setActivePanel(pcvPanel);
            renderPCV(true, false, true, true);
            setActivePanel(pcvPanel2);
            renderPCV(true, false, true, true);
            setActivePanel(activePanel);
        }

        private void trackBarMovementSpeed_Scroll(object sender, EventArgs e) {
            
        }

        private void buttonFit_Click(object sender, EventArgs e) {
            // Fits the selected view rather than the one under the mouse, using the same switch
            // and restore pattern.
            PcvPanel activePanel = pcvPanelActive;
            setActivePanel(pcvPanelSelected);
            fitView(false);
            setActivePanel(activePanel);
        }

        private void comboBoxLines_SelectedIndexChanged(object sender, EventArgs e) {
            // Both combo boxes feed the same request, so a change to either one sends the current
            // values of both.
            comboBoxShapes_SelectedIndexChanged(sender, e);
        }
        private void comboBoxShapes_SelectedIndexChanged(object sender, EventArgs e) {
            ThreadOpenGLParams tp = new ThreadOpenGLParams();
            tp.shapeMode = comboBoxShapes.SelectedIndex;
            tp.lineMode = comboBoxLines.SelectedIndex;
            // The same parameters go to both OpenGL threads, so both views keep the same default
            // shape and line style.
            oglThread.fireRequest((ThreadOpenGLMessage)OGL.kSetDefaultOglShapes, tp);
            oglThread2.fireRequest((ThreadOpenGLMessage)OGL.kSetDefaultOglShapes, tp);
        }

        private void importShapeFilesToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        // toggling toolbars
        private void toggleToolbarshiftescToolStripMenuItem_Click(object sender, EventArgs e) {
            // The layer tabs and the status strip are shown or hidden together, and the views are
            // resized to fill the space that opens or closes.
            if (tabLayers.Visible) {
                tabLayers.Visible = false;
                statusStrip1.Visible = false;
            }
            else {
                tabLayers.Visible = true;
                statusStrip1.Visible = true;
            }
            panelView_Resize(this, new EventArgs());
        }

        private void kViewToolStripMenuItem_Click(object sender, EventArgs e) {
            // Hiding the second view collapses its splitter half, removes the first panel's border
            // and waits for the second thread to go idle after the resize.
            if (pcvPanel2.Visible) {
                pcvPanel2.Visible = false;
                splitContainer1.Panel2.Visible = false;
                splitContainer1.Panel2Collapsed = true;
                pcvPanel.BorderStyle = BorderStyle.None;
                panelView_Resize(this, new EventArgs());
                oglThread2.waitIdle();
            }
            else {
                // Both OpenGL threads must be idle before the second view is shown and the views
                // are resized.
                oglThread.waitIdle();
                oglThread2.waitIdle();
                pcvPanel2.Visible = true;
                splitContainer1.Panel2.Visible = true;
                splitContainer1.Panel2Collapsed = false;
                panelView_Resize(this, new EventArgs());
            }
        }
        unsafe private void importTexturedModelToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        unsafe protected void closeSpaceMouse() {
            // SiTerminate and delete run only when siData is set.
            if (siData != null) {
                Module1.SiTerminate();
                Module1.delete(siData);
            }
        }

        protected void setFileOpsEnable(bool enabledState) {
            // The controls are updated only when the state actually changes, so repeated calls
            // with the same value cost nothing.
            if (enabledState != fileOpsEnabled) {
                fileOpsEnabled = enabledState;
                toolStripMenuItemFile.Enabled = enabledState;
                classificationVisibilityUpdateToolStripMenuItem.Enabled = enabledState;
                commitClassificationChangesToTerraScanProjectToolStripMenuItem.Enabled = enabledState;
                selectAllToolStripMenuItem.Enabled = enabledState;
            }
        }
        private void Form1_SizeChanged(object sender, EventArgs e) {
        }

        private void openLineStringToolStripMenuItem_Click(object sender, EventArgs e) {
            // An open line string is saved with no minimum point count.
            afterDraw.type = ShapeType.kLineString;
            saveRecordedPointsToolStripMenuItem_Click(this, new EventArgs());
        }

        private void closedLineStringToolStripMenuItem_Click(object sender, EventArgs e) {
            // A closed line string needs at least three points; with fewer, the type is not
            // changed and nothing is saved.
            if (afterDraw.digiPoints.Length >= 3) {
                afterDraw.type = ShapeType.kClosedLineString;
                saveRecordedPointsToolStripMenuItem_Click(this, new EventArgs());
            }
        }

        private void filledPolygonToolStripMenuItem_Click(object sender, EventArgs e) {
            // A filled polygon is saved only when afterDraw reports a plane; otherwise nothing is
            // saved.
            if (afterDraw.hasPlane()) {
                afterDraw.type = ShapeType.kFillPolygon;
                saveRecordedPointsToolStripMenuItem_Click(this, new EventArgs());
            }
        }


        private void splitCurrentGroupByClippingToolStripMenuItem_Click(object sender, EventArgs e) {
            // Passing true ends the split and applies it, while resetCurrentSplit passes false. In
            // both cases point editing is turned off before the redraw.
            Module1.pcvSplitEnd(true);
            setPointEditingActive(false);
            renderPCV(true, false, true, true);
        }

        private void mergeSelectedGroupsToolStripMenuItem_Click(object sender, EventArgs e) {
            Module1.pcvMergeSelectedGroups();
            renderPCV(true, false, true, true);
        }

        private void resetCurrentSplitToolStripMenuItem_Click(object sender, EventArgs e) {
            Module1.pcvSplitEnd(false);
            setPointEditingActive(false);
            renderPCV(true, false, true, true);
        }

        private void loadPreviousToolStripMenuItem_Click(object sender, EventArgs e) {
            // A default session path shorter than two characters counts as not set, so the user is
            // asked to pick a file instead.
            if (settings.defaultSessionFile.Length < 2) {
                loadToolStripMenuItem_Click(sender, e);
            }
            else {
                loadSession(settings.defaultSessionFile);
            }
        }
        private void saveToolStripMenuItem1_Click(object sender, EventArgs e) {
            // Uses the same two-character rule as loadPrevious, falling back to Save As when no
            // default session is set.
            if (settings.defaultSessionFile.Length < 2) {
                saveAsToolStripMenuItem_Click(sender, e);
            }
            else {
                saveSession(settings.defaultSessionFile);
            }
        }

        private void timer3_Tick(object sender, EventArgs e) {
            // The timer is stopped before rendering, so each start of timer3 gives exactly one
            // delayed render.
            timer3.Stop();
            renderPCV(true, false, true, true);
        }
        // blocking operations happen here
        private void startShapeModify() {
            // Waits until both OpenGL threads have finished their queued work before shapes are
            // changed, so neither thread draws a shape while it is being modified.
            oglThread.waitIdle();
            oglThread2.waitIdle();

        }

        private void endShapeModify() {
        }

        private void trackBarIPD_Scroll(object sender, EventArgs e) {
            // updateEnabled is cleared while the near-clip handler runs, so code that checks this
            // flag skips its work until the single render at the end.
            updateEnabled = false;
            settings.pupillaryDistance_mm = trackBarIPD.Value;
            // The interpupillary distance is stored in millimetres, taken directly from the
            // trackbar value.
            labelIPD_mm.Text = trackBarIPD.Value + "mm";

            trackBarNearClip_Scroll(sender, e);

            updateEnabled = true;

            renderPCV(true, false, true, true);
        }

        private void zToolStripMenuItem_Click(object sender, EventArgs e) {
            // The Z, XY and 3D items set their shape type and save without checking the point
            // count.
            afterDraw.type = ShapeType.kBoxHeightOnly;
            saveRecordedPointsToolStripMenuItem_Click(this, new EventArgs());
            
        }

        private void xYToolStripMenuItem_Click(object sender, EventArgs e) {
            afterDraw.type = ShapeType.kTerrain;
            saveRecordedPointsToolStripMenuItem_Click(this, new EventArgs());
        }

        private void dToolStripMenuItem_Click(object sender, EventArgs e) {
            afterDraw.type = ShapeType.kConvexPolysXY;
            saveRecordedPointsToolStripMenuItem_Click(this, new EventArgs());
        }

        private void xYProjectedToolStripMenuItem_Click(object sender, EventArgs e) {
            // The projected-to-plane and fill-image shapes need at least three points; with fewer,
            // nothing changes.
            if (afterDraw.digiPoints.Length >= 3) {
                afterDraw.type = ShapeType.kProjectedXYToPlane;
                saveRecordedPointsToolStripMenuItem_Click(this, new EventArgs());
            }
        }

        private void surfaceToolStripMenuItem1_Click(object sender, EventArgs e) {
            if (afterDraw.digiPoints.Length >= 3) {
                afterDraw.type = ShapeType.kFillImage;
                saveRecordedPointsToolStripMenuItem_Click(this, new EventArgs());
            }
        }


        

    }
}
