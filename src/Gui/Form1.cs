/*
 * Builds the main window of a two-view point-cloud viewer: two PcvPanel views sit side by side in
 * a split container, and each one is driven by its own ThreadOpenGL. The constructor fills the
 * fields that the designer's handlers read, then runs InitializeComponent. After that it docks and
 * wires the panels, pushes saved settings into the panels and the native Module1 layer, and
 * initializes the GL threads. Only then does it enable updates. CameraSelection follows whichever
 * view is active. releaseResources frees the native buffers held in the pointer fields.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Gui {
   unsafe public partial class Form1 : Form {
      private Settings1 settings;
      private string terraStereoExePath;
      private string terraStereoDir;
      private string projectFileName = "";

      private PcvPanel pcvPanel;
      private PcvPanel pcvPanel2;
      /// <summary>
      /// The active and selected references each point at one of the two panels, and the
      /// constructor points both at pcvPanel; the GL thread references below are paired with them
      /// the same way.
      /// </summary>
      private PcvPanel pcvPanelActive;
      private PcvPanel pcvPanelSelected;
      private ThreadOpenGL oglThread;
      private ThreadOpenGL oglThread2;
      private ThreadOpenGL oglThreadActive;
      private ThreadOpenGL oglThreadSelected;
      private HighResImage highResImage;
      private CameraSelection camera;
      private uint view;
      private uint viewSelected;
      private uint activeViewId;
      private uint selectedViewId;

      /// <summary>
      /// Shape layers: 0 is the local file, 1 the trajectory overlay, 2 and up one layer a feature code.
      /// </summary>
      private AfterDraw[][] refDraw;
      /// <summary>
      /// Kept equal to refDraw.Length, which is 2 at construction because only the local-file and
      /// trajectory layers exist.
      /// </summary>
      private int numRef;
      private AfterDraw afterDraw;
      private DigitizeMode digitizeMode = DigitizeMode.chain;
      private static AfterDraw cameraLockedDraw;

      private ClassificationMask classificationMask;
      private ClassificationSelect classificationSelect;
      private ClassificationWithGroups classificationWithGroups;
      private ChannelSelection channelSelection;
      private ActiveProcessingTaskId activeProcessingTaskId = ActiveProcessingTaskId.kNone;

      private bool updateEnabled;
      private bool guiUpdate;
      private bool fileOpsEnabled = true;
      private bool hiresImageOnScreen;
      private bool lockHorizon;
      private bool swapLR;
      private bool ctrlPressed;
      private bool shiftPressed;
      private bool cursorMenuOpen;
      private int cursorHidden;
      private bool mouseOnTop;
      private Point mouseLocked;
      private bool preventMouseMove;
      private bool leftButtonPressed;
      private bool middleButtonPressed;
      private bool rightButtonPressed;
      private int wheelOperationMode = 2;
      private bool searchMode;
      private bool selectRefActive;
      private bool selectSegmentActive;
      private bool selectTrajectoryActive;

      /// <summary>
      /// Native buffers owned by this form; releaseResources hands each non-null one back to
      /// Module1.
      /// </summary>
      private void* siData;
      private void* spareDepthBuf;
      private double* camDelta12;
      private SnapMouse* comparisonPoint;
      private Font cursorValueFont;

      /// <summary>
      /// The views, their GL threads and the settings come up before the designer's controls,
      /// since the controls' handlers already run while InitializeComponent sets their values.
      /// </summary>
      public Form1() {
         terraStereoExePath = Application.ExecutablePath;
         terraStereoDir = Path.GetDirectoryName(terraStereoExePath);
         settings = new Settings1(terraStereoDir, false);
         pcvPanel = new PcvPanel();
         pcvPanel2 = new PcvPanel();
         // Both roles start on the first panel, matching CameraSelection, which also starts on
         // pcvPanel's camera.
         pcvPanelActive = pcvPanelSelected = pcvPanel;
         oglThread = new ThreadOpenGL(this, pcvPanel);
         oglThread2 = new ThreadOpenGL(this, pcvPanel2);
         oglThreadActive = oglThreadSelected = oglThread;
         camera = new CameraSelection(this);
         highResImage = new HighResImage();
         // Two empty layers, so no shapes are drawn until layers are filled.
         refDraw = new AfterDraw[][] { new AfterDraw[0], new AfterDraw[0] };
         numRef = refDraw.Length;
         afterDraw = new AfterDraw(digitizeMode);
         cursorValueFont = new Font(FontFamily.GenericSansSerif, 9f);

         InitializeComponent();

         // Each view fills its half of the split container, so moving the splitter resizes both
         // views.
         pcvPanel.Dock = pcvPanel2.Dock = DockStyle.Fill;
         splitContainer1.Panel1.Controls.Add(pcvPanel);
         splitContainer1.Panel2.Controls.Add(pcvPanel2);
         pcvPanel.MouseEnter += pcvPanel_MouseEnter;
         pcvPanel2.MouseEnter += pcvPanel2_MouseEnter;
         pcvPanel.MouseLeave += pcvPanel_MouseLeave;
         // Entering the panels goes to separate handlers, but leaving either panel goes to the
         // same handler.
         pcvPanel2.MouseLeave += pcvPanel_MouseLeave;
         pcvPanel.Paint += pcvPanel_Paint;
         pcvPanel2.Paint += pcvPanel2_Paint;
         // Key releases reach Form1_KeyUp whether the focus is on either panel or on the form
         // itself.
         pcvPanel.KeyUp += Form1_KeyUp;
         pcvPanel2.KeyUp += Form1_KeyUp;
         KeyUp += Form1_KeyUp;
         wireNavigation();
         pcvPanel.setRecordDir(settings.textBoxRecordDir.Text);
         pcvPanel2.setRecordDir(settings.textBoxRecordDir.Text);
         highResImage.setRecordDir(settings.textBoxRecordDir.Text);
         AfterDraw.unit = settings.textBoxUnits.Text;
         // Selected index 0 means degrees; any other index, including -1 when nothing is selected,
         // means radians.
         AfterDraw.angleType = settings.comboBoxAngleUnits.SelectedIndex == 0 ? AngleType.Deg : AngleType.Rad;
         Module1.pcvSetRgbInputWidth((uint)settings.rgbBitWidth);
         // The image items wait for a mission.
         imageSelectionModeToolStripMenuItem.Enabled = false;
         assignImageToSelectionToolStripMenuItem.Enabled = false;

         // Runs after both panels are parented and configured, and receives the same refDraw array
         // the form holds.
         ThreadOpenGL.Initialize(oglThread, oglThread2, refDraw);
         setSelectedPanel(pcvPanel);
         // updateEnabled is false through every earlier step, including InitializeComponent, and
         // becomes true only after the threads are initialized and a panel is selected.
         updateEnabled = true;
         // The saved values that Settings' OK applies come back at start.
         Module1.pcvSetCpuMemoryUsageLimit((UInt64)Convert.ToInt64(settings.textBoxCPUMemoryLimit.Text));
         dynamicCSToolStripMenuItem.Checked = settings.checkBoxDynamicCS.Checked;
         trackBarIPD.Value = settings.pupillaryDistance_mm;
         // Setting Value in code does not raise Scroll, so the handler is called directly to apply
         // the restored distance; the label size below is applied the same way.
         trackBarIPD_Scroll(this, EventArgs.Empty);
         trackBarLabelSize.Value = settings.labelScaling;
         trackBarLabelSize_Scroll(this, EventArgs.Empty);
      }

      /// <summary>
      /// The camera of the active view.
      /// </summary>
      private class CameraSelection {
         private readonly Form1 form;
         public DualBufferCamera active;

         public CameraSelection(Form1 form) {
            this.form = form;
            active = form.pcvPanel.camera;
         }

         /// <summary>
         /// View id 0 selects the first panel's camera, and any other id selects the second panel's
         /// camera.
         /// </summary>
         public void setActive(int viewId) {
            active = viewId == 0 ? form.pcvPanel.camera : form.pcvPanel2.camera;
         }
      }

      /// <summary>
      /// closeSpaceMouse runs first, and then each native block is freed only if it was allocated.
      /// </summary>
      private void releaseResources() {
         closeSpaceMouse();
         if (spareDepthBuf!=null) Module1.freeSpareDepthBuffer(spareDepthBuf);
         if (components != null) components.Dispose();
         if (cursorValueFont != null) cursorValueFont.Dispose();
         if (camDelta12!=null) Module1.delete(camDelta12);
         if (comparisonPoint!=null) Module1.delete(comparisonPoint);
      }
   }
}
