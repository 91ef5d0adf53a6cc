/*
 * Event handlers for the main form's menus, sliders and camera controls. They set digitizing
 * modes, build reference layers of shapes for the OpenGL thread, toggle full screen through Win32
 * window styles, and forward image and camera actions to Module1 native calls. Several handlers
 * end with renderPCV so the point-cloud panels redraw after a change. Camera state comes from two
 * groups of six controls: radio buttons pick the one active camera, check boxes enable cameras,
 * and index i in each group means camera i. Reference layers live in refDraw, one shape array per
 * feature code from index 2 on.
 */
namespace Gui {
using System;
using System.IO.Pipes;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Security.Policy;
using System.Windows.Forms;

public partial class Form1 : Form
{
    // Methods
    private void trackBarLabelSize_Scroll(object sender, EventArgs e)
    {
        // Slider units are hundredths, so a value of 150 gives a label scale of 1.5 on both
        // panels; settings keeps the raw slider value.
        this.pcvPanel.vectorModelArray.labelScaling = this.trackBarLabelSize.Value * 0.01f;
        this.pcvPanel2.vectorModelArray.labelScaling = this.trackBarLabelSize.Value * 0.01f;
        this.renderPCV(true, false, true, true);
        settings.labelScaling = this.trackBarLabelSize.Value;
    }

    /// <summary>
    /// Each digitize-mode handler sets the mode and checks only its own menu item, so the five
    /// items act as a radio group. When a shape is being drawn, it is reset to the new mode and the
    /// matching shape type.
    /// </summary>
    private void singlePointToolStripMenuItem_Click(object sender, EventArgs e)
    {
        this.digitizeMode = DigitizeMode.one_point;
        this.singlePointToolStripMenuItem.Checked = true;
        this.chainToolStripMenuItem.Checked = false;
        this.closedChainToolStripMenuItem.Checked = false;
        this.openPolygonToolStripMenuItem.Checked = false;
        this.filledPolygonToolStripMenuItem1.Checked = false;
        // With no afterDraw, only the mode and the menu checks change.
        if (this.afterDraw != null)
        {
            this.afterDraw.initDigitizingMode(this.digitizeMode);
            this.afterDraw.type = AfterDraw.getShapeTypeFromMode(this.digitizeMode);
        }
    }

    private void chainToolStripMenuItem_Click(object sender, EventArgs e)
    {
        this.digitizeMode = DigitizeMode.chain;
        this.singlePointToolStripMenuItem.Checked = false;
        this.chainToolStripMenuItem.Checked = true;
        this.closedChainToolStripMenuItem.Checked = false;
        this.openPolygonToolStripMenuItem.Checked = false;
        this.filledPolygonToolStripMenuItem1.Checked = false;
        if (this.afterDraw != null)
        {
            this.afterDraw.initDigitizingMode(this.digitizeMode);
            this.afterDraw.type = AfterDraw.getShapeTypeFromMode(this.digitizeMode);
        }
    }

    private void openPolygonToolStripMenuItem_Click(object sender, EventArgs e)
    {
        this.digitizeMode = DigitizeMode.open_polygon;
        this.singlePointToolStripMenuItem.Checked = false;
        this.chainToolStripMenuItem.Checked = false;
        this.closedChainToolStripMenuItem.Checked = false;
        this.openPolygonToolStripMenuItem.Checked = true;
        this.filledPolygonToolStripMenuItem1.Checked = false;
        if (this.afterDraw != null)
        {
            this.afterDraw.initDigitizingMode(this.digitizeMode);
            this.afterDraw.type = AfterDraw.getShapeTypeFromMode(this.digitizeMode);
        }
    }

    private void filledPolygonToolStripMenuItem1_Click(object sender, EventArgs e)
    {
        this.digitizeMode = DigitizeMode.filled_polygon;
        this.singlePointToolStripMenuItem.Checked = false;
        this.chainToolStripMenuItem.Checked = false;
        this.closedChainToolStripMenuItem.Checked = false;
        this.openPolygonToolStripMenuItem.Checked = false;
        this.filledPolygonToolStripMenuItem1.Checked = true;
        if (this.afterDraw != null)
        {
            this.afterDraw.initDigitizingMode(this.digitizeMode);
            this.afterDraw.type = AfterDraw.getShapeTypeFromMode(this.digitizeMode);
        }
    }

    /// <summary>
    /// An angle needs at least three recorded points, and with fewer this does nothing. With
    /// enough, the shape is retyped and saved through the same handler as the save menu item.
    /// </summary>
    private void angleToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (this.afterDraw.digiPoints.Length >= 3)
        {
            this.afterDraw.type = ShapeType.angle;
            this.saveRecordedPointsToolStripMenuItem_Click(this, new EventArgs());
        }
    }

    /// <summary>
    /// Adds shapes to the layer for the first shape's feature code and creates that layer if
    /// needed. If getFeatureAttributes accepts the first shape, its color, weight and style are
    /// copied to the rest. The layer's existing shapes are appended after the new ones. The OpenGL
    /// thread is then asked to rebuild shape VAOs and vertices for the merged array, which replaces
    /// the layer. Precondition: shapes has at least one element.
    /// </summary>
    private void addReferenceLayer(AfterDraw[] shapes)
    {
        int i;
        int layerForCode = this.createLayerForCode(shapes[0].featureCode);
        if (this.getFeatureAttributes(shapes[0], false))
        {
            for (i = 1; i < shapes.Length; i++)
            {
                shapes[i].color = shapes[0].color;
                shapes[i].weight = shapes[0].weight;
                shapes[i].style = shapes[0].style;
                shapes[i].applyColor();
            }
        }
        // Example: 2 new shapes and 3 existing ones give an array of 5, with the existing ones at
        // indexes 2 to 4.
        int refDrawLength = this.refDraw[layerForCode].Length;
        if (refDrawLength > 0)
        {
            int oldLength = shapes.Length;
            int newLength = oldLength + refDrawLength;
            // Array.Resize puts a new array in the local, so when existing shapes are appended the
            // caller's array keeps its old length.
            Array.Resize<AfterDraw>(ref shapes, newLength);
            for (i = oldLength; i < newLength; i++)
            {
                shapes[i] = this.refDraw[layerForCode][i - oldLength];
            }
        }
        ThreadOpenGLParams ps = new ThreadOpenGLParams
        {
            extraDraw = shapes,
            showFill = true,
            layerId = layerForCode
        };
        ThreadOpenGL.fireRequests(ThreadOpenGLMessage.update_all_shape_vaos, ps);
        ThreadOpenGL.fireRequests(ThreadOpenGLMessage.update_vertices, ps);
        // numRef follows refDraw's length, which createLayerForCode may have grown by one.
        this.refDraw[layerForCode] = shapes;
        this.numRef = this.refDraw.Length;
    }

    /// <summary>
    /// Finds the first layer from index 2 up whose first shape has this feature code, using
    /// CompareTo, which compares with the current culture, and returns -1 when none matches. Layers
    /// 0 and 1 are never searched, and null or empty layers are skipped. A freshly created empty
    /// layer is therefore not found again until shapes are stored in it.
    /// </summary>
    private int getLayerForCode(string code)
    {
        int layer = -1;
        for (int i = 2; i < this.refDraw.Length; i++)
        {
            AfterDraw[] layerShapes = this.refDraw[i];
            if (((layerShapes != null) && (layerShapes.Length > 0)) && (code.CompareTo(layerShapes[0].featureCode) == 0))
            {
                layer = i;
                break;
            }
        }
        return layer;
    }

    /// <summary>
    /// Returns the existing layer for the code, or appends an empty layer at the end of refDraw;
    /// with refDraw of length 4 and no match, the new layer is index 4 and refDraw grows to 5.
    /// </summary>
    private int createLayerForCode(string code)
    {
        int layerForCode = this.getLayerForCode(code);
        if (layerForCode == -1)
        {
            layerForCode = this.refDraw.Length;
            Array.Resize<AfterDraw[]>(ref this.refDraw, layerForCode + 1);
            this.refDraw[layerForCode] = new AfterDraw[0];
        }
        return layerForCode;
    }

    /// <summary>
    /// Returns the static cameraLockedDraw, shared by all Form1 instances.
    /// </summary>
    public static AfterDraw GetCameraLockedDraw()
    {
        return Form1.cameraLockedDraw;
    }

    /// <summary>
    /// Copies the class list from the mask list into the selection combo and both group lists,
    /// rebuilding them from empty and checking every class as visible and snappable. Because the
    /// lists were cleared first, the index passed to SetItemChecked is the position just added.
    /// </summary>
    private void setClassificationForGui()
    {
        int count = this.classificationMask.checkedListBoxClasses.Items.Count;
        this.classificationSelect.comboBoxClassificationCode.Items.Clear();
        this.classificationWithGroups.checkedListBoxClassesVisible.Items.Clear();
        this.classificationWithGroups.checkedListBoxClassesSnappable.Items.Clear();
        for (int i = 0; i < count; i++)
        {
            this.classificationSelect.comboBoxClassificationCode.Items.Add(this.classificationMask.checkedListBoxClasses.Items[i]);
            this.classificationWithGroups.checkedListBoxClassesVisible.Items.Add(this.classificationMask.checkedListBoxClasses.Items[i]);
            this.classificationWithGroups.checkedListBoxClassesSnappable.Items.Add(this.classificationMask.checkedListBoxClasses.Items[i]);
            this.classificationWithGroups.checkedListBoxClassesVisible.SetItemChecked(i, true);
            this.classificationWithGroups.checkedListBoxClassesSnappable.SetItemChecked(i, true);
        }
    }

    private void loadImagelistToolStripMenuItem_Click(object sender, EventArgs e)
    {
        Module1.pcvDebug();
    }

    /// <summary>
    /// The menu item means textures are off, so the image list is enabled when it is unchecked.
    /// </summary>
    private void noTextureToolStripMenuItem_Click(object sender, EventArgs e)
    {
        this.noTextureToolStripMenuItem.Checked = !this.noTextureToolStripMenuItem.Checked;
        Module1.pcvEnableImageList(!this.noTextureToolStripMenuItem.Checked);
        this.renderPCV(true, false, true, true);
    }

    /// <summary>
    /// Detaching leaves the image-selection and assign-image menu items disabled, and nothing in
    /// this handler enables them again.
    /// </summary>
    private void detachMissionToolStripMenuItem_Click(object sender, EventArgs e)
    {
        Module1.pcvDetachImageList();
        this.imageSelectionModeToolStripMenuItem.Enabled = false;
        this.assignImageToSelectionToolStripMenuItem.Enabled = false;
        this.renderPCV(true, false, true, true);
    }

    private void toggleMenubarVisibilityToolStripMenuItem_Click(object sender, EventArgs e)
    {
        this.menuStrip1.Visible = !this.menuStrip1.Visible;
    }

    /// <summary>
    /// Win32 window style bits at GWL_STYLE (index -16) that are cleared for full screen: caption,
    /// system menu, sizing frame, and the minimize and maximize boxes.
    /// </summary>
    const uint WS_CAPTION       = 0x00C00000;
    const uint WS_SYSMENU       = 0x00080000;
    const uint WS_THICKFRAME    = 0x00040000;
    const uint WS_MAXIMIZEBOX   = 0x00010000;
    const uint WS_MINIMIZEBOX   = 0x00020000;

    /// <summary>
    /// Empty until full screen is first entered; after that it holds the bounds from the latest
    /// entry.
    /// </summary>
    private System.Drawing.Rectangle windowedBounds;

    /// <summary>
    /// Entering full screen hides the menu, split view and layer tabs, saves the window style,
    /// strips caption and frame, and fills the primary screen. Leaving restores the panels, the
    /// saved style and the window's bounds.
    /// </summary>
    private unsafe void fullScreenToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // The check state is flipped first and then decides the direction, so the item's check
        // mark always tracks the mode.
        this.fullScreenToolStripMenuItem.Checked = !this.fullScreenToolStripMenuItem.Checked;
        if (this.fullScreenToolStripMenuItem.Checked)
        {
            this.menuStrip1.Visible = false;
            // Those handlers toggle, so each is called only when its panel is in the state that
            // needs changing.
            if (this.pcvPanel2.Visible)
            {
                this.kViewToolStripMenuItem_Click(sender, e);
            }
            if (this.tabLayers.Visible)
            {
                this.toggleToolbarshiftescToolStripMenuItem_Click(sender, e);
            }

            HWND__* hwnd = (HWND__*) this.Handle.ToPointer();
            Module1.ReleaseDC(hwnd, Module1.GetDC(hwnd));
            // -16 is GWL_STYLE. The current style is saved in Module1 so that leaving full screen
            // can restore it exactly.
            uint style = (uint)Module1.GetWindowLongW(hwnd, -16);
            Module1.savedWindowStyle = style;
            this.windowedBounds = this.Bounds;

            // GetSystemMetrics 0 and 1 give the primary screen's width and height in pixels.
            int SCREEN_WIDTH = Module1.GetSystemMetrics(0);
            int SCREEN_HEIGHT = Module1.GetSystemMetrics(1);

            Module1.SetWindowLongPtrW(hwnd, -16, style & ~(WS_SYSMENU | WS_CAPTION | WS_MAXIMIZEBOX | WS_MINIMIZEBOX | WS_THICKFRAME));

            // 32 is SWP_FRAMECHANGED, so Windows applies the new style; the window covers the
            // primary screen from its top-left corner.
            Module1.SetWindowPos(hwnd, 0L, 0, 0, SCREEN_WIDTH, SCREEN_HEIGHT, 32u);
        }
        else
        {
            // updateEnabled stays off while the panels are toggled back, and is turned on again
            // before the window style and size are restored.
            this.updateEnabled = false;
            this.menuStrip1.Visible = true;
            if (!this.pcvPanel2.Visible)
            {
                this.kViewToolStripMenuItem_Click(sender, e);
            }
            if (!this.tabLayers.Visible)
            {
                this.toggleToolbarshiftescToolStripMenuItem_Click(sender, e);
            }

            HWND__* hwnd = (HWND__*) this.Handle.ToPointer();

            this.updateEnabled = true;
            Module1.SetWindowLongPtrW(hwnd, -16, Module1.savedWindowStyle);
            // The style is restored first and then the saved bounds, again with SWP_FRAMECHANGED
            // so the caption and frame return.
            Module1.SetWindowPos(hwnd, 0L, this.windowedBounds.X, this.windowedBounds.Y, this.windowedBounds.Width, this.windowedBounds.Height, 32u);
        }
    }

    private void commitImageIndexChangesToTerraScanProjectToolStripMenuItem_Click(object sender, EventArgs e)
    {
        Module1.pcvCommitImageIndex();
    }

    private void telemetryInformationToolStripMenuItem_Click(object sender, EventArgs e)
    {
        Module1.pcvTelemetryWindow(true);
    }

    /// <summary>
    /// Each camera check box forwards its state for its own camera index, 0 to 5.
    /// </summary>
    private void checkBoxCam0_CheckedChanged(object sender, EventArgs e)
    {
        Module1.pcvSetCameraEnable(0, this.checkBoxCam0.Checked);
    }

    private void checkBoxCam1_CheckedChanged(object sender, EventArgs e)
    {
        Module1.pcvSetCameraEnable(1, this.checkBoxCam1.Checked);
    }

    private void checkBoxCam2_CheckedChanged(object sender, EventArgs e)
    {
        Module1.pcvSetCameraEnable(2, this.checkBoxCam2.Checked);
    }

    private void checkBoxCam3_CheckedChanged(object sender, EventArgs e)
    {
        Module1.pcvSetCameraEnable(3, this.checkBoxCam3.Checked);
    }

    private void checkBoxCam4_CheckedChanged(object sender, EventArgs e)
    {
        Module1.pcvSetCameraEnable(4, this.checkBoxCam4.Checked);
    }

    private void checkBoxCam5_CheckedChanged(object sender, EventArgs e)
    {
        Module1.pcvSetCameraEnable(5, this.checkBoxCam5.Checked);
    }

    /// <summary>
    /// Index i in this array is camera i, and the mask and save-all code rely on that order.
    /// </summary>
    private CheckBox[] getCameraEnableCheckBoxes()
    {
        return new CheckBox[] { this.checkBoxCam0, this.checkBoxCam1, this.checkBoxCam2, this.checkBoxCam3, this.checkBoxCam4, this.checkBoxCam5 };
    }

    /// <summary>
    /// Bit i is set when camera i is enabled, so cameras 0 and 2 give 0b101 = 5.
    /// </summary>
    private int getCameraEnableMask()
    {
        CheckBox[] checkBoxes = this.getCameraEnableCheckBoxes();
        int mask = 0;
        for (int i = 0; i < checkBoxes.Length; i++)
        {
            if (checkBoxes[i].Checked)
            {
                mask |= 1 << i;
            }
        }
        return mask;
    }

    private void buttonImageFlush_Click(object sender, EventArgs e)
    {
        Module1.pcvFlushImageMemory(true);
    }

    /// <summary>
    /// All six pose sliders share one action: adjustCamera on the camera picked by the radio
    /// buttons.
    /// </summary>
    private void trackBarHeading_Scroll(object sender, EventArgs e)
    {
        this.adjustCamera(this.getActiveCamId());
    }

    private void trackBarRoll_Scroll(object sender, EventArgs e)
    {
        this.adjustCamera(this.getActiveCamId());
    }

    private void trackBarPitch_Scroll(object sender, EventArgs e)
    {
        this.adjustCamera(this.getActiveCamId());
    }

    private void trackBarDx_Scroll(object sender, EventArgs e)
    {
        this.adjustCamera(this.getActiveCamId());
    }

    private void trackBarDy_Scroll(object sender, EventArgs e)
    {
        this.adjustCamera(this.getActiveCamId());
    }

    private void trackBarDz_Scroll(object sender, EventArgs e)
    {
        this.adjustCamera(this.getActiveCamId());
    }

    /// <summary>
    /// These radio buttons are cleared by hand so only one stays checked. Clearing them raises
    /// their own CheckedChanged, which does nothing because of the Checked test. Selecting a camera
    /// also enables it and refreshes its controls through setActiveCamGUI.
    /// </summary>
    private void radioButtonCam0_CheckedChanged(object sender, EventArgs e)
    {
        if (this.radioButtonCam0.Checked)
        {
            this.radioButtonCam1.Checked = false;
            this.radioButtonCam2.Checked = false;
            this.radioButtonCam3.Checked = false;
            this.radioButtonCam4.Checked = false;
            this.radioButtonCam5.Checked = false;
            this.checkBoxCam0.Checked = true;
            this.setActiveCamGUI(0);
        }
    }

    private void radioButtonCam1_CheckedChanged(object sender, EventArgs e)
    {
        if (this.radioButtonCam1.Checked)
        {
            this.radioButtonCam0.Checked = false;
            this.radioButtonCam2.Checked = false;
            this.radioButtonCam3.Checked = false;
            this.radioButtonCam4.Checked = false;
            this.radioButtonCam5.Checked = false;
            this.checkBoxCam1.Checked = true;
            this.setActiveCamGUI(1);
        }
    }

    private void radioButtonCam2_CheckedChanged(object sender, EventArgs e)
    {
        if (this.radioButtonCam2.Checked)
        {
            this.radioButtonCam0.Checked = false;
            this.radioButtonCam1.Checked = false;
            this.radioButtonCam3.Checked = false;
            this.radioButtonCam4.Checked = false;
            this.radioButtonCam5.Checked = false;
            this.checkBoxCam2.Checked = true;
            this.setActiveCamGUI(2);
        }
    }

    private void radioButtonCam3_CheckedChanged(object sender, EventArgs e)
    {
        if (this.radioButtonCam3.Checked)
        {
            this.radioButtonCam0.Checked = false;
            this.radioButtonCam1.Checked = false;
            this.radioButtonCam2.Checked = false;
            this.radioButtonCam4.Checked = false;
            this.radioButtonCam5.Checked = false;
            this.checkBoxCam3.Checked = true;
            this.setActiveCamGUI(3);
        }
    }

    private void radioButtonCam4_CheckedChanged(object sender, EventArgs e)
    {
        if (this.radioButtonCam4.Checked)
        {
            this.radioButtonCam0.Checked = false;
            this.radioButtonCam1.Checked = false;
            this.radioButtonCam2.Checked = false;
            this.radioButtonCam3.Checked = false;
            this.radioButtonCam5.Checked = false;
            this.checkBoxCam4.Checked = true;
            this.setActiveCamGUI(4);
        }
    }

    private void radioButtonCam5_CheckedChanged(object sender, EventArgs e)
    {
        if (this.radioButtonCam5.Checked)
        {
            this.radioButtonCam0.Checked = false;
            this.radioButtonCam1.Checked = false;
            this.radioButtonCam2.Checked = false;
            this.radioButtonCam3.Checked = false;
            this.radioButtonCam4.Checked = false;
            this.checkBoxCam5.Checked = true;
            this.setActiveCamGUI(5);
        }
    }

    /// <summary>
    /// Returns the first checked radio button's index, or 0 when none is checked, so camera 0 is
    /// the fallback.
    /// </summary>
    private int getActiveCamId()
    {
        if (this.radioButtonCam0.Checked)
        {
            return 0;
        }
        if (this.radioButtonCam1.Checked)
        {
            return 1;
        }
        if (this.radioButtonCam2.Checked)
        {
            return 2;
        }
        if (this.radioButtonCam3.Checked)
        {
            return 3;
        }
        if (this.radioButtonCam4.Checked)
        {
            return 4;
        }
        if (this.radioButtonCam5.Checked)
        {
            return 5;
        }
        return 0;
    }

    private void saveActiveCameraToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // The save runs only on Yes, and afterwards the controls are refreshed for the same
        // camera.
        if (MessageBox.Show("Operation will overwrite the existing file - proceed?", "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
            int activeCamId = this.getActiveCamId();
            Module1.pcvSaveCamera((uint) activeCamId);
            this.setActiveCamGUI(activeCamId);
        }
    }

    private void saveAllCamerasToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show("Operation will overwrite the existing file(s) - proceed?", "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
            CheckBox[] checkBoxes = this.getCameraEnableCheckBoxes();
            for (int i = 0; i < checkBoxes.Length; i++)
            {
                // This tests the check box's Enabled property rather than Checked, so saving
                // depends on whether the control is available.
                if (checkBoxes[i].Enabled)
                {
                    Module1.pcvSaveCamera((uint) i);
                }
            }
        }
    }

    /// <summary>
    /// A new range refreshes the active camera's controls, runs adjustCamera on it and redraws.
    /// </summary>
    private void comboBoxAdjustmentRange_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.getCameraEnableCheckBoxes();
        int activeCamId = this.getActiveCamId();
        this.setActiveCamGUI(activeCamId);
        this.adjustCamera(activeCamId);
        this.renderPCV(true, false, true, true);
    }

    /// <summary>
    /// Maps the range combo's index to a step: 0 gives 0.002, 1 gives 0.01, 2 gives 0.025 and 3
    /// gives 0.05. No selection (-1) or any other index falls back to 0.025, the same as index 2.
    /// </summary>
    private double getAdjustmentRange()
    {
        double range;
        switch (this.comboBoxAdjustmentRange.SelectedIndex)
        {
            case 0:
                return 0.002;
            case 1:
                range = 0.01;
                break;

            case 2:
                range = 0.025;
                break;

            case 3:
                range = 0.05;
                break;

            default:
                range = 0.025;
                break;
        }
        return range;
    }

    /// <summary>
    /// Same mapping for the PP combo: 0.1, 0.5, 1.0 and 2.0 for indexes 0 to 3, with a default of
    /// 1.0 as at index 2.
    /// </summary>
    private double getAdjustmentRangePP()
    {
        double range;
        switch (this.comboBoxAdjustmentRangePP.SelectedIndex)
        {
            case 0:
                return 0.1;
            case 1:
                range = 0.5;
                break;

            case 2:
                range = 1.0;
                break;

            case 3:
                range = 2.0;
                break;

            default:
                range = 1.0;
                break;
        }
        return range;
    }

    /// <summary>
    /// Mapping for the lever combo: 0.001, 0.01, 0.03 and 0.1 for indexes 0 to 3, with a default of
    /// 0.03.
    /// </summary>
    private double getAdjustmentRangeLA()
    {
        double range;
        switch (this.comboBoxAdjustmentRangeLever.SelectedIndex)
        {
            case 0:
                return 0.001;
            case 1:
                range = 0.01;
                break;

            case 2:
                range = 0.03;
                break;

            case 3:
                range = 0.1;
                break;

            default:
                range = 0.03;
                break;
        }
        return range;
    }

    /// <summary>
    /// Brings the value into the slider's range before assigning it, because setting TrackBar.Value
    /// outside Minimum..Maximum throws, and returns true if it had to clamp. For example, 120 on a
    /// 0..100 slider sets 100 and returns true.
    /// </summary>
    private bool clampRange(TrackBar slider, int value)
    {
        bool clamped = false;
        if (value > slider.Maximum)
        {
            value = slider.Maximum;
            clamped = true;
        }
        if (value < slider.Minimum)
        {
            value = slider.Minimum;
            clamped = true;
        }
        slider.Value = value;
        return clamped;
    }

    private void trackBarTimeStamp_Scroll(object sender, EventArgs e)
    {
        this.renderPCV(true, false, true, true);
    }

    /// <summary>
    /// Enabling the time stamp reuses the slider's scroll handler to redraw, and disabling redraws
    /// directly, so both paths refresh the view.
    /// </summary>
    private void checkBoxTimeStamp_CheckedChanged(object sender, EventArgs e)
    {
        if (this.checkBoxTimeStamp.Checked)
        {
            this.trackBarTimeStamp.Enabled = true;
            this.trackBarTimeStamp_Scroll(sender, e);
        }
        else
        {
            this.trackBarTimeStamp.Enabled = false;
            this.renderPCV(true, false, true, true);
        }
    }

    private void centeredMouseModeToolStripMenuItem_Click(object sender, EventArgs e)
    {
        this.centeredMouseModeToolStripMenuItem.Checked = !this.centeredMouseModeToolStripMenuItem.Checked;
    }

    /// <summary>
    /// Only the label changes: the slider value is shown in millimetres and nothing is redrawn.
    /// </summary>
    private void trackBarDeltaZ_Scroll(object sender, EventArgs e)
    {
        int deltaZ = this.trackBarDeltaZ.Value;
        this.labelDeltaZ.Text = "DeltaZ " + deltaZ + "mm";
    }

    private void contextMenuStrip1_Closed(object sender, ToolStripDropDownClosedEventArgs e)
    {
        this.cursorMenuOpen = false;
    }

    /// <summary>
    /// Resets all five lens sliders to 500 and then calls the shared lens scroll handler once.
    /// Setting Value in code does not raise Scroll, so that call is needed for the change to take
    /// effect.
    /// </summary>
    private void buttonResetAdjustmentsLens_Click(object sender, EventArgs e)
    {
        this.trackBarF1.Value = 500;
        this.trackBarF2.Value = 500;
        this.trackBarF3.Value = 500;
        this.trackBarF4.Value = 500;
        this.trackBarF5.Value = 500;
        this.trackBarFx_Scroll(sender, e);
    }

    private void featureSelectionToolStripMenuItem_Click(object sender, EventArgs e)
    {
        Module1.pcvOpenFeatureDlg();
    }

    private void setScannerFrequencyToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // The dialog is shown modally and disposed when it closes.
        using (ScannerFrequency frequency = new ScannerFrequency())
        {
            frequency.ShowDialog();
        }
    }

    /// <summary>
    /// The settings check box holds the state, and the menu item mirrors it.
    /// </summary>
    private void dynamicCSToolStripMenuItem_Click(object sender, EventArgs e)
    {
        settings.checkBoxDynamicCS.Checked = !settings.checkBoxDynamicCS.Checked;
        this.dynamicCSToolStripMenuItem.Checked = settings.checkBoxDynamicCS.Checked;
    }

    /// <summary>
    /// Activates and focuses the first panel, then toggles centered mouse mode; because it toggles,
    /// using it again switches the mode off.
    /// </summary>
    private void enterCenteredMouseOperationModeToolStripMenuItem_Click(object sender, EventArgs e)
    {
        this.setActivePanel(this.pcvPanel);
        this.pcvPanel.Focus();
        this.centeredMouseModeToolStripMenuItem_Click(this, new EventArgs());
    }

    private void closedChainToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Same pattern as the other mode handlers, here for closed chains.
        this.digitizeMode = DigitizeMode.closed_chain;
        this.singlePointToolStripMenuItem.Checked = false;
        this.chainToolStripMenuItem.Checked = false;
        this.closedChainToolStripMenuItem.Checked = true;
        this.openPolygonToolStripMenuItem.Checked = false;
        this.filledPolygonToolStripMenuItem1.Checked = false;
        if (this.afterDraw != null)
        {
            this.afterDraw.initDigitizingMode(this.digitizeMode);
            this.afterDraw.type = AfterDraw.getShapeTypeFromMode(this.digitizeMode);
        }
    }

    /// <summary>
    /// A 2D open polygon is saved only when the recorded points have a plane; otherwise nothing
    /// happens.
    /// </summary>
    private void openPolygonOToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (this.afterDraw.hasPlane())
        {
            this.afterDraw.type = ShapeType.open_2d_polygon;
            this.saveRecordedPointsToolStripMenuItem_Click(this, new EventArgs());
        }
    }

    /// <summary>
    /// Each step runs in the finally of the one before, so a throw still lets the rest run:
    /// releaseResources, then the base form, then oglThread2, then oglThread. The finalizer path
    /// touches only the base form.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            try
            {
                this.releaseResources();
            }
            finally
            {
                try
                {
                    base.Dispose(true);
                }
                finally
                {
                    try
                    {
                        this.oglThread2.Dispose();
                    }
                    finally
                    {
                        this.oglThread.Dispose();
                    }
                }
            }
        }
        else
        {
            base.Dispose(false);
        }
    }
}
}
