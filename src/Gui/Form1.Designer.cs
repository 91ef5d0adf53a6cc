using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gui
{
    public partial class Form1 : Form
    {
        private void InitializeComponent()
        {
            components = new Container();
            statusStrip1 = new StatusStrip();
            pointCoordinatesLabel = new ToolStripStatusLabel();
            toolStripProgressBar1 = new ToolStripProgressBar();
            toolStripProgressLabel = new ToolStripStatusLabel();
            menuStrip1 = new MenuStrip();
            toolStripMenuItemFile = new ToolStripMenuItem();
            playbackARecordingToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItemCreateProjectFromLAS = new ToolStripMenuItem();
            ConvertTerraScanProjectToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripMenuItem();
            loadPreviousToolStripMenuItem = new ToolStripMenuItem();
            loadToolStripMenuItem = new ToolStripMenuItem();
            saveToolStripMenuItem1 = new ToolStripMenuItem();
            saveAsToolStripMenuItem = new ToolStripMenuItem();
            attachPTCfileToolStripMenuItem = new ToolStripMenuItem();
            attachTrajectoryFolderToolStripMenuItem = new ToolStripMenuItem();
            setScannerFrequencyToolStripMenuItem = new ToolStripMenuItem();
            importTexturedModelToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator5 = new ToolStripSeparator();
            toolStripMenuItemClassificationMask = new ToolStripMenuItem();
            channelsMenuItem = new ToolStripMenuItem();
            noColoringToolStripMenuItem = new ToolStripMenuItem();
            densityCrToolStripMenuItem = new ToolStripMenuItem();
            surfaceToolStripMenuItem = new ToolStripMenuItem();
            eigenvaluesToolStripMenuItem = new ToolStripMenuItem();
            elevationToolStripMenuItem = new ToolStripMenuItem();
            surfaceWithElevationToolStripMenuItem = new ToolStripMenuItem();
            distanceToolStripMenuItem = new ToolStripMenuItem();
            distanceWithSurfelToolStripMenuItem = new ToolStripMenuItem();
            terraScanNormalVectorToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator7 = new ToolStripSeparator();
            classificationToolStripMenuItem = new ToolStripMenuItem();
            classificationWithIntensityToolStripMenuItem = new ToolStripMenuItem();
            intensityAdjustedToolStripMenuItem = new ToolStripMenuItem();
            averageIntensityToolStripMenuItem = new ToolStripMenuItem();
            timeStampToolStripMenuItem = new ToolStripMenuItem();
            trajectoryToolStripMenuItem = new ToolStripMenuItem();
            rGBToolStripMenuItem = new ToolStripMenuItem();
            averageRGBToolStripMenuItem = new ToolStripMenuItem();
            rGBIntensityToolStripMenuItem = new ToolStripMenuItem();
            surfaceWithRGBToolStripMenuItem = new ToolStripMenuItem();
            qRDSUrfaceWithRGBToolStripMenuItem = new ToolStripMenuItem();
            terraScanGroupsToolStripMenuItem = new ToolStripMenuItem();
            groupsWithIntensityToolStripMenuItem = new ToolStripMenuItem();
            groupsWithRGBToolStripMenuItem = new ToolStripMenuItem();
            qEVToolStripMenuItem = new ToolStripMenuItem();
            edgeToolStripMenuItem = new ToolStripMenuItem();
            debugToolStripMenuItem = new ToolStripMenuItem();
            connectivityToolStripMenuItem = new ToolStripMenuItem();
            kDistanceToolStripMenuItem = new ToolStripMenuItem();
            assignedImagesWithSurfelToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            createMenuItem = new ToolStripMenuItem();
            classificationChannelToolStripMenuItem = new ToolStripMenuItem();
            elevationChannelToolStripMenuItem = new ToolStripMenuItem();
            intensityChannelToolStripMenuItem = new ToolStripMenuItem();
            rGBChannelToolStripMenuItem = new ToolStripMenuItem();
            terraScanGoupsChannelToolStripMenuItem = new ToolStripMenuItem();
            terraScanNormalVectorChannelToolStripMenuItem = new ToolStripMenuItem();
            timeStampChannelToolStripMenuItem = new ToolStripMenuItem();
            trajectoryChannelToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator8 = new ToolStripSeparator();
            densityCrChannelToolStripMenuItem = new ToolStripMenuItem();
            surfaceChannelToolStripMenuItem = new ToolStripMenuItem();
            eigenvalueChannelToolStripMenuItem = new ToolStripMenuItem();
            averageIntensityChannelToolStripMenuItem = new ToolStripMenuItem();
            averageRGBChannelToolStripMenuItem = new ToolStripMenuItem();
            averageEigenvalueChannelToolStripMenuItem = new ToolStripMenuItem();
            edgeChannelToolStripMenuItem = new ToolStripMenuItem();
            connectivityChannelToolStripMenuItem = new ToolStripMenuItem();
            kDistanceChannelToolStripMenuItem = new ToolStripMenuItem();
            distanceChannelToolStripMenuItem = new ToolStripMenuItem();
            updateToolStripMenuItem = new ToolStripMenuItem();
            reconvertProjectToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            settingsToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator4 = new ToolStripSeparator();
            exitToolStripMenuItem = new ToolStripMenuItem();
            imagesToolStripMenuItem = new ToolStripMenuItem();
            attachTerraPhotoMissionToolStripMenuItem = new ToolStripMenuItem();
            detachMissionToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator12 = new ToolStripSeparator();
            commitImageIndexChangesToTerraScanProjectToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator13 = new ToolStripSeparator();
            saveActiveCameraToolStripMenuItem = new ToolStripMenuItem();
            saveAllCamerasToolStripMenuItem = new ToolStripMenuItem();
            clearActiveCameraToolStripMenuItem = new ToolStripMenuItem();
            vectorsToolStripMenuItem = new ToolStripMenuItem();
            importObjModelToolStripMenuItem = new ToolStripMenuItem();
            importSurfaceModelToolStripMenuItem = new ToolStripMenuItem();
            clearModelsToolStripMenuItem = new ToolStripMenuItem();
            importRawTetrahedrawModelToolStripMenuItem = new ToolStripMenuItem();
            groupsToolStripMenuItem = new ToolStripMenuItem();
            clearSelectionsToolStripMenuItem = new ToolStripMenuItem();
            selectAllToolStripMenuItem = new ToolStripMenuItem();
            mergeSelectedGroupsToolStripMenuItem = new ToolStripMenuItem();
            resetCurrentSplitToolStripMenuItem = new ToolStripMenuItem();
            splitCurrentGroupToolStripMenuItem = new ToolStripMenuItem();
            classifySelectedToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator6 = new ToolStripSeparator();
            classificationVisibilityUpdateToolStripMenuItem = new ToolStripMenuItem();
            commitClassificationChangesToTerraScanProjectToolStripMenuItem = new ToolStripMenuItem();
            commitGroupChangesToTerraScanProjectToolStripMenuItem = new ToolStripMenuItem();
            pointsToolStripMenuItem = new ToolStripMenuItem();
            featureSelectionToolStripMenuItem = new ToolStripMenuItem();
            saveRecordedPointsToolStripMenuItem = new ToolStripMenuItem();
            clearSelectionToolStripMenuItem = new ToolStripMenuItem();
            activeToolStripMenuItem = new ToolStripMenuItem();
            allToolStripMenuItem = new ToolStripMenuItem();
            identifyShapeToolStripMenuItem = new ToolStripMenuItem();
            exportAllShapesToolStripMenuItem = new ToolStripMenuItem();
            importShapesToolStripMenuItem = new ToolStripMenuItem();
            createVisualizationTrajectoryToolStripMenuItem = new ToolStripMenuItem();
            selectShapeToolStripMenuItem = new ToolStripMenuItem();
            digitizeModeToolStripMenuItem = new ToolStripMenuItem();
            singlePointToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripSeparator();
            chainToolStripMenuItem = new ToolStripMenuItem();
            closedChainToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator15 = new ToolStripSeparator();
            openPolygonToolStripMenuItem = new ToolStripMenuItem();
            filledPolygonToolStripMenuItem1 = new ToolStripMenuItem();
            interpretPointToolStripMenuItem = new ToolStripMenuItem();
            betweenLastTwoPointsToolStripMenuItem = new ToolStripMenuItem();
            inTheMiddleOfTheSegmentToolStripMenuItem = new ToolStripMenuItem();
            importShapeFilesToolStripMenuItem = new ToolStripMenuItem();
            importTetraHedraModelToolStripMenuItem = new ToolStripMenuItem();
            convertRawModelToolStripMenuItem = new ToolStripMenuItem();
            closeShapeToolStripMenuItem = new ToolStripMenuItem();
            openLineStringToolStripMenuItem = new ToolStripMenuItem();
            closedLineStringToolStripMenuItem = new ToolStripMenuItem();
            filledPolygonToolStripMenuItem = new ToolStripMenuItem();
            openPolygonOToolStripMenuItem = new ToolStripMenuItem();
            measurementsToolStripMenuItem = new ToolStripMenuItem();
            linearToolStripMenuItem = new ToolStripMenuItem();
            zToolStripMenuItem = new ToolStripMenuItem();
            xYToolStripMenuItem = new ToolStripMenuItem();
            dToolStripMenuItem = new ToolStripMenuItem();
            areaToolStripMenuItem = new ToolStripMenuItem();
            xYProjectedToolStripMenuItem = new ToolStripMenuItem();
            surfaceToolStripMenuItem1 = new ToolStripMenuItem();
            angleToolStripMenuItem = new ToolStripMenuItem();
            renderingToolStripMenuItem = new ToolStripMenuItem();
            hiresStillImageRenderToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem4 = new ToolStripMenuItem();
            toolStripMenuItem5 = new ToolStripMenuItem();
            toolStripMenuItem6 = new ToolStripMenuItem();
            toolStripMenuItem7 = new ToolStripMenuItem();
            treeOnlyToolStripMenuItem = new ToolStripMenuItem();
            noTextureToolStripMenuItem = new ToolStripMenuItem();
            reverseSideColorToolStripMenuItem = new ToolStripMenuItem();
            normalToolStripMenuItem = new ToolStripMenuItem();
            dimmedToolStripMenuItem = new ToolStripMenuItem();
            cameraToolStripMenuItem = new ToolStripMenuItem();
            lockHorizonToolStripMenuItem = new ToolStripMenuItem();
            recordViewToolStripMenuItem = new ToolStripMenuItem();
            recordResetToolStripMenuItem = new ToolStripMenuItem();
            takeASnapshotToolStripMenuItem = new ToolStripMenuItem();
            createAHiresSnapshotiToolStripMenuItem = new ToolStripMenuItem();
            attachToTrajectoryToolStripMenuItem = new ToolStripMenuItem();
            detachToolStripMenuItem = new ToolStripMenuItem();
            reattachToolStripMenuItem = new ToolStripMenuItem();
            fitViewdclickWheelButtonToolStripMenuItem = new ToolStripMenuItem();
            resetZoomAndPerspectiveToolStripMenuItem = new ToolStripMenuItem();
            useTopDownViewOnAttachToolStripMenuItem = new ToolStripMenuItem();
            automaticMovementToolStripMenuItem = new ToolStripMenuItem();
            positionToolStripMenuItem = new ToolStripMenuItem();
            restoreToolStripMenuItem = new ToolStripMenuItem();
            saveToolStripMenuItem = new ToolStripMenuItem();
            defineCrossSectionToolStripMenuItem = new ToolStripMenuItem();
            defineMappingCrossSectionToolStripMenuItem = new ToolStripMenuItem();
            kViewToolStripMenuItem = new ToolStripMenuItem();
            toggleToolbarshiftescToolStripMenuItem = new ToolStripMenuItem();
            lockElevationToPointsToolStripMenuItem = new ToolStripMenuItem();
            clipToolStripMenuItem = new ToolStripMenuItem();
            setFrontClipToolStripMenuItem = new ToolStripMenuItem();
            setBackClipToolStripMenuItem = new ToolStripMenuItem();
            resetClipToolStripMenuItem = new ToolStripMenuItem();
            toggleMenubarVisibilityToolStripMenuItem = new ToolStripMenuItem();
            controlsToolStripMenuItem = new ToolStripMenuItem();
            mouseWheelOperationModeToolStripMenuItem = new ToolStripMenuItem();
            zoomToolStripMenuItem = new ToolStripMenuItem();
            elevationHighlightToolStripMenuItem = new ToolStripMenuItem();
            enterCenteredMouseOperationModeToolStripMenuItem = new ToolStripMenuItem();
            helpToolStripMenuItem = new ToolStripMenuItem();
            helpToolStripMenuItem1 = new ToolStripMenuItem();
            toolStripSeparator9 = new ToolStripSeparator();
            aboutToolStripMenuItem = new ToolStripMenuItem();
            telemetryInformationToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            projectInfoToolStripMenuItem = new ToolStripMenuItem();
            debugToolStripMenuItem1 = new ToolStripMenuItem();
            enableProgilingToolStripMenuItem = new ToolStripMenuItem();
            getTrianglesToolStripMenuItem = new ToolStripMenuItem();
            stripIndexesToolStripMenuItem = new ToolStripMenuItem();
            loadImagelistToolStripMenuItem = new ToolStripMenuItem();
            interval5ToolStripMenuItem = new ToolStripMenuItem();
            interval8ToolStripMenuItem = new ToolStripMenuItem();
            interval8ToolStripMenuItem1 = new ToolStripMenuItem();
            interval10ToolStripMenuItem = new ToolStripMenuItem();
            timer1 = new Timer(components);
            trackBarPointSize = new TrackBar();
            trackBarMovementSpeed = new TrackBar();
            tabLayers = new TabControl();
            tabPageDisplay = new TabPage();
            flowLayoutPanel10 = new FlowLayoutPanel();
            groupBoxFitView = new GroupBox();
            comboBoxScene = new ComboBox();
            comboBoxOrientation = new ComboBox();
            buttonFit = new Button();
            groupBox1 = new GroupBox();
            label19 = new Label();
            radioButtonRenderingFine = new RadioButton();
            radioButtonRenderingStandard = new RadioButton();
            radioButtonRenderingFast = new RadioButton();
            groupBox2 = new GroupBox();
            label24 = new Label();
            trackBarRenderingContrast = new TrackBar();
            radioButtonContrastStrong = new RadioButton();
            radioButtonContrastMedium = new RadioButton();
            radioButtonContrastOff = new RadioButton();
            groupBoxCamera = new GroupBox();
            label10 = new Label();
            label27 = new Label();
            radioButtonCameraOn = new RadioButton();
            trackBarZoom = new TrackBar();
            radioButtonCameraOff = new RadioButton();
            trackBarPerspective = new TrackBar();
            groupBoxStereo = new GroupBox();
            radioButtonStereoStatic = new RadioButton();
            radioButtonStereoOff = new RadioButton();
            radioButtonStereoAuto = new RadioButton();
            groupBox4 = new GroupBox();
            label23 = new Label();
            label22 = new Label();
            label21 = new Label();
            comboBoxLines = new ComboBox();
            comboBoxShapes = new ComboBox();
            comboBoxCursor = new ComboBox();
            tabPageChannel = new TabPage();
            flowLayoutPanel12 = new FlowLayoutPanel();
            groupBoxSurface = new GroupBox();
            label2 = new Label();
            label1 = new Label();
            label20 = new Label();
            trackBarGroundLevel = new TrackBar();
            trackBarGroundGradientContrast = new TrackBar();
            trackBarGammaIntensity = new TrackBar();
            groupBoxRGB = new GroupBox();
            label13 = new Label();
            trackBarSaturation = new TrackBar();
            label17 = new Label();
            trackBarIntensityLowLimit = new TrackBar();
            groupBoxRGBI = new GroupBox();
            labelLuminositySource = new Label();
            trackBarRgbIntensityRatio = new TrackBar();
            groupBoxGeometry = new GroupBox();
            label28 = new Label();
            trackBarLimitSurfelSize = new TrackBar();
            groupBoxDensityClip = new GroupBox();
            labelClip = new Label();
            trackBarDensity = new TrackBar();
            groupBoxElevation = new GroupBox();
            label4 = new Label();
            trackBarStartElevation = new TrackBar();
            textBoxStartElevation = new TextBox();
            label5 = new Label();
            label7 = new Label();
            trackBarElevationEnd = new TrackBar();
            textBoxEndElevation = new TextBox();
            label18 = new Label();
            groupBoxDistance = new GroupBox();
            labelDistanceClip = new Label();
            trackBarDistance = new TrackBar();
            tabPageUser = new TabPage();
            flowLayoutPanel2 = new FlowLayoutPanel();
            groupBox3 = new GroupBox();
            label3 = new Label();
            labelIPD_mm = new Label();
            trackBarIPD = new TrackBar();
            label25 = new Label();
            trackBarNearClip = new TrackBar();
            groupBox7 = new GroupBox();
            label30 = new Label();
            trackBarQuality = new TrackBar();
            groupBox8 = new GroupBox();
            labelDeltaZ = new Label();
            trackBarDeltaZ = new TrackBar();
            label26 = new Label();
            trackBarLabelSize = new TrackBar();
            tabPageTrj = new TabPage();
            flowLayoutPanel1 = new FlowLayoutPanel();
            groupBox6 = new GroupBox();
            groupBox5 = new GroupBox();
            comboBoxTrj = new ComboBox();
            buttonTrjDetach = new Button();
            buttonTrjAttach = new Button();
            tabPageCameras = new TabPage();
            groupBox9 = new GroupBox();
            radioButtonCam5 = new RadioButton();
            radioButtonCam4 = new RadioButton();
            buttonImageFlush = new Button();
            radioButtonCam3 = new RadioButton();
            radioButtonCam2 = new RadioButton();
            radioButtonCam1 = new RadioButton();
            radioButtonCam0 = new RadioButton();
            checkBoxCam5 = new CheckBox();
            checkBoxCam4 = new CheckBox();
            checkBoxCam3 = new CheckBox();
            checkBoxCam2 = new CheckBox();
            checkBoxCam1 = new CheckBox();
            checkBoxCam0 = new CheckBox();
            tabPageImages = new TabPage();
            groupBox13 = new GroupBox();
            labelLeverZ = new Label();
            labelLeverY = new Label();
            labelLeverX = new Label();
            buttonApplyLever = new Button();
            comboBoxAdjustmentRangeLever = new ComboBox();
            trackBarLeverZ = new TrackBar();
            buttonResetAdjustmentsLever = new Button();
            trackBarLeverY = new TrackBar();
            trackBarLeverX = new TrackBar();
            groupBox10 = new GroupBox();
            buttonCenterPZ = new Button();
            buttonCenterPY = new Button();
            buttonCenterPX = new Button();
            buttonApplyPrincipalPointCorrection = new Button();
            comboBoxAdjustmentRangePP = new ComboBox();
            trackBarDz = new TrackBar();
            buttonResetAdjustmentPP = new Button();
            trackBarDy = new TrackBar();
            trackBarDx = new TrackBar();
            groupBox11 = new GroupBox();
            buttonCenterPitch = new Button();
            buttonCenterRoll = new Button();
            buttonCenterHeading = new Button();
            buttonApplyAttitudeCorr = new Button();
            buttonResetAdjustment = new Button();
            comboBoxAdjustmentRange = new ComboBox();
            trackBarPitch = new TrackBar();
            trackBarRoll = new TrackBar();
            trackBarHeading = new TrackBar();
            groupBox14 = new GroupBox();
            label35 = new Label();
            trackBarRMix = new TrackBar();
            tabPageCameraAdjustment = new TabPage();
            groupBox12 = new GroupBox();
            buttonApplyLens = new Button();
            buttonResetAdjustmentsLens = new Button();
            label34 = new Label();
            textBoxP2 = new TextBox();
            label33 = new Label();
            textBoxP1 = new TextBox();
            label32 = new Label();
            textBoxA5 = new TextBox();
            label31 = new Label();
            textBoxA3 = new TextBox();
            label29 = new Label();
            textBoxR0 = new TextBox();
            trackBarF4 = new TrackBar();
            trackBarF5 = new TrackBar();
            trackBarF3 = new TrackBar();
            trackBarF2 = new TrackBar();
            checkBoxBorders = new CheckBox();
            trackBarBorders = new TrackBar();
            trackBarF1 = new TrackBar();
            checkBoxTimeStamp = new CheckBox();
            trackBarTimeStamp = new TrackBar();
            tabPage2 = new TabPage();
            flowLayoutPanel4 = new FlowLayoutPanel();
            label6 = new Label();
            trackBar1 = new TrackBar();
            label8 = new Label();
            trackBar2 = new TrackBar();
            tabPage3 = new TabPage();
            flowLayoutPanel5 = new FlowLayoutPanel();
            trackBar3 = new TrackBar();
            label9 = new Label();
            trackBar4 = new TrackBar();
            label11 = new Label();
            trackBar5 = new TrackBar();
            tabPage5 = new TabPage();
            flowLayoutPanel6 = new FlowLayoutPanel();
            label12 = new Label();
            trackBar6 = new TrackBar();
            textBox1 = new TextBox();
            label14 = new Label();
            label15 = new Label();
            trackBar7 = new TrackBar();
            label16 = new Label();
            checkBox1 = new CheckBox();
            timer2 = new Timer(components);
            splitContainer1 = new SplitContainer();
            timer3 = new Timer(components);
            contextMenuStrip1 = new ContextMenuStrip(components);
            enableSnapOnClassToolStripMenuItem = new ToolStripMenuItem();
            disableSnapOnClassToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator10 = new ToolStripSeparator();
            imageSelectionModeToolStripMenuItem = new ToolStripMenuItem();
            assignImageToSelectionToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator11 = new ToolStripSeparator();
            fullScreenToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator14 = new ToolStripSeparator();
            centeredMouseModeToolStripMenuItem = new ToolStripMenuItem();
            dynamicCSToolStripMenuItem = new ToolStripMenuItem();
            defineCrossSectionToolStripMenuItem1 = new ToolStripMenuItem();

            statusStrip1.SuspendLayout();
            menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.trackBarPointSize).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.trackBarMovementSpeed).BeginInit();
            this.tabLayers.SuspendLayout();
            this.tabPageDisplay.SuspendLayout();
            this.flowLayoutPanel10.SuspendLayout();
            this.groupBoxFitView.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRenderingContrast)).BeginInit();
            this.groupBoxCamera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPerspective)).BeginInit();
            this.groupBoxStereo.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPageChannel.SuspendLayout();
            this.flowLayoutPanel12.SuspendLayout();
            this.groupBoxSurface.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGroundLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGroundGradientContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGammaIntensity)).BeginInit();
            this.groupBoxRGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSaturation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarIntensityLowLimit)).BeginInit();
            this.groupBoxRGBI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRgbIntensityRatio)).BeginInit();
            this.groupBoxGeometry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLimitSurfelSize)).BeginInit();
            this.groupBoxDensityClip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDensity)).BeginInit();
            this.groupBoxElevation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarStartElevation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarElevationEnd)).BeginInit();
            this.groupBoxDistance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDistance)).BeginInit();
            this.tabPageUser.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarIPD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarNearClip)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarQuality)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDeltaZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLabelSize)).BeginInit();
            this.tabPageTrj.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPageCameras.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPageImages.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLeverZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLeverY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLeverX)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDx)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRoll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarHeading)).BeginInit();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRMix)).BeginInit();
            this.tabPageCameraAdjustment.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarF4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarF5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarF3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarF2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBorders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarF1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTimeStamp)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar5)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();

            // statusStrip1
            statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            statusStrip1.Items.AddRange(new ToolStripItem[] {
            pointCoordinatesLabel,
            toolStripProgressBar1,
            toolStripProgressLabel});
            statusStrip1.Location = new System.Drawing.Point(0, 952);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new Padding(3, 0, 21, 0);
            statusStrip1.Size = new System.Drawing.Size(1677, 22);
            statusStrip1.TabIndex = 1;
            statusStrip1.Text = "statusStrip1";
            // 
            // pointCoordinatesLabel
            // 
            pointCoordinatesLabel.Name = "pointCoordinatesLabel";
            pointCoordinatesLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripProgressBar1
            // 
            toolStripProgressBar1.Alignment = ToolStripItemAlignment.Right;
            toolStripProgressBar1.AutoToolTip = true;
            toolStripProgressBar1.Name = "toolStripProgressBar1";
            toolStripProgressBar1.Size = new System.Drawing.Size(750, 25);
            toolStripProgressBar1.Step = 1;
            toolStripProgressBar1.ToolTipText = "Click on the progress bar to interrupt operation";
            toolStripProgressBar1.Visible = false;
            toolStripProgressBar1.Click += toolStripProgressBar1_Click;
            // 
            // toolStripProgressLabel
            // 
            toolStripProgressLabel.Name = "toolStripProgressLabel";
            toolStripProgressLabel.Size = new System.Drawing.Size(200, 25);
            toolStripProgressLabel.Text = "Click on Bar to Interrupt";
            toolStripProgressLabel.Visible = false;
            // 
            // menuStrip1
            // 
            menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            menuStrip1.Items.AddRange(new ToolStripItem[] {
            toolStripMenuItemFile,
            imagesToolStripMenuItem,
            vectorsToolStripMenuItem,
            groupsToolStripMenuItem,
            pointsToolStripMenuItem,
            measurementsToolStripMenuItem,
            renderingToolStripMenuItem,
            cameraToolStripMenuItem,
            controlsToolStripMenuItem,
            helpToolStripMenuItem,
            debugToolStripMenuItem1
            });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Padding = new Padding(9, 3, 0, 3);
            menuStrip1.Size = new System.Drawing.Size(1677, 35);
            menuStrip1.TabIndex = 2;
            menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItemFile
            // 
            toolStripMenuItemFile.DropDownItems.AddRange(new ToolStripItem[] {
            playbackARecordingToolStripMenuItem,
            toolStripMenuItemCreateProjectFromLAS,
            ConvertTerraScanProjectToolStripMenuItem,
            toolStripMenuItem1,
            importTexturedModelToolStripMenuItem,
            toolStripSeparator5,
            toolStripMenuItemClassificationMask,
            channelsMenuItem,
            toolStripSeparator1,
            createMenuItem,
            updateToolStripMenuItem,
            toolStripSeparator3,
            settingsToolStripMenuItem,
            toolStripSeparator4,
            exitToolStripMenuItem});
            toolStripMenuItemFile.Name = "toolStripMenuItemFile";
            toolStripMenuItemFile.Size = new System.Drawing.Size(50, 29);
            toolStripMenuItemFile.Text = "File";
            // 
            // playbackARecordingToolStripMenuItem
            // 
            playbackARecordingToolStripMenuItem.Name = "playbackARecordingToolStripMenuItem";
            playbackARecordingToolStripMenuItem.Size = new System.Drawing.Size(435, 30);
            playbackARecordingToolStripMenuItem.Text = "Playback a Recording";
            playbackARecordingToolStripMenuItem.Visible = false;
            playbackARecordingToolStripMenuItem.Click += playbackARecordingToolStripMenuItem_Click;
            // 
            // toolStripMenuItemCreateProjectFromLAS
            // 
            toolStripMenuItemCreateProjectFromLAS.Name = "toolStripMenuItemCreateProjectFromLAS";
            toolStripMenuItemCreateProjectFromLAS.Size = new System.Drawing.Size(435, 30);
            toolStripMenuItemCreateProjectFromLAS.Text = "Create Project from LAS or Fast Binary Files";
            toolStripMenuItemCreateProjectFromLAS.Click += toolStripMenuItemCreateProjectFromLAS_Click;
            // 
            // ConvertTerraScanProjectToolStripMenuItem
            // 
            ConvertTerraScanProjectToolStripMenuItem.Name = "ConvertTerraScanProjectToolStripMenuItem";
            ConvertTerraScanProjectToolStripMenuItem.Size = new System.Drawing.Size(435, 30);
            ConvertTerraScanProjectToolStripMenuItem.Text = "Open/Convert TerraScan Project";
            ConvertTerraScanProjectToolStripMenuItem.Click += ConvertTerraScanProjectToolStripMenuItem_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] {
            loadPreviousToolStripMenuItem,
            loadToolStripMenuItem,
            saveToolStripMenuItem1,
            saveAsToolStripMenuItem,
            attachPTCfileToolStripMenuItem,
            attachTrajectoryFolderToolStripMenuItem,
            setScannerFrequencyToolStripMenuItem});
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(435, 30);
            toolStripMenuItem1.Text = "Session";
            // 
            // loadPreviousToolStripMenuItem
            // 
            loadPreviousToolStripMenuItem.Name = "loadPreviousToolStripMenuItem";
            loadPreviousToolStripMenuItem.Size = new System.Drawing.Size(282, 30);
            loadPreviousToolStripMenuItem.Text = "Load Previous";
            loadPreviousToolStripMenuItem.Click += loadPreviousToolStripMenuItem_Click;
            // 
            // loadToolStripMenuItem
            // 
            loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            loadToolStripMenuItem.Size = new System.Drawing.Size(282, 30);
            loadToolStripMenuItem.Text = "Load";
            loadToolStripMenuItem.Click += loadToolStripMenuItem_Click;
            // 
            // saveToolStripMenuItem1
            // 
            saveToolStripMenuItem1.Name = "saveToolStripMenuItem1";
            saveToolStripMenuItem1.Size = new System.Drawing.Size(282, 30);
            saveToolStripMenuItem1.Text = "Save";
            saveToolStripMenuItem1.Click += saveToolStripMenuItem1_Click;
            // 
            // saveAsToolStripMenuItem
            // 
            saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            saveAsToolStripMenuItem.Size = new System.Drawing.Size(282, 30);
            saveAsToolStripMenuItem.Text = "Save as";
            saveAsToolStripMenuItem.Click += saveAsToolStripMenuItem_Click;
            // 
            // attachPTCfileToolStripMenuItem
            // 
            attachPTCfileToolStripMenuItem.Name = "attachPTCfileToolStripMenuItem";
            attachPTCfileToolStripMenuItem.Size = new System.Drawing.Size(282, 30);
            attachPTCfileToolStripMenuItem.Text = "Attach PTC -file";
            attachPTCfileToolStripMenuItem.Click += attachPTCfileToolStripMenuItem_Click;
            // 
            // attachTrajectoryFolderToolStripMenuItem
            // 
            attachTrajectoryFolderToolStripMenuItem.Name = "attachTrajectoryFolderToolStripMenuItem";
            attachTrajectoryFolderToolStripMenuItem.Size = new System.Drawing.Size(282, 30);
            attachTrajectoryFolderToolStripMenuItem.Text = "Attach Trajectory Folder";
            attachTrajectoryFolderToolStripMenuItem.Click += attachTrajectoryFolderToolStripMenuItem_Click;
            // 
            // setScannerFrequencyToolStripMenuItem
            // 
            setScannerFrequencyToolStripMenuItem.Name = "setScannerFrequencyToolStripMenuItem";
            setScannerFrequencyToolStripMenuItem.Size = new System.Drawing.Size(282, 30);
            setScannerFrequencyToolStripMenuItem.Text = "Set Scanner Frequency";
            setScannerFrequencyToolStripMenuItem.Click += setScannerFrequencyToolStripMenuItem_Click;
            // 
            // importTexturedModelToolStripMenuItem
            // 
            importTexturedModelToolStripMenuItem.Name = "importTexturedModelToolStripMenuItem";
            importTexturedModelToolStripMenuItem.Size = new System.Drawing.Size(435, 30);
            importTexturedModelToolStripMenuItem.Text = "Import Textured Model";
            importTexturedModelToolStripMenuItem.Visible = false;
            importTexturedModelToolStripMenuItem.Click += importTexturedModelToolStripMenuItem_Click;
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(432, 6);
            // 
            // toolStripMenuItemClassificationMask
            // 
            toolStripMenuItemClassificationMask.Name = "toolStripMenuItemClassificationMask";
            toolStripMenuItemClassificationMask.Size = new System.Drawing.Size(435, 30);
            toolStripMenuItemClassificationMask.Text = "Classification Visibility";
            toolStripMenuItemClassificationMask.Click += toolStripMenuItemClassificationMask_Click;
            // 
            // channelsMenuItem
            // 
            channelsMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            noColoringToolStripMenuItem,
            densityCrToolStripMenuItem,
            surfaceToolStripMenuItem,
            eigenvaluesToolStripMenuItem,
            elevationToolStripMenuItem,
            surfaceWithElevationToolStripMenuItem,
            distanceToolStripMenuItem,
            distanceWithSurfelToolStripMenuItem,
            terraScanNormalVectorToolStripMenuItem,
            toolStripSeparator7,
            classificationToolStripMenuItem,
            classificationWithIntensityToolStripMenuItem,
            intensityAdjustedToolStripMenuItem,
            averageIntensityToolStripMenuItem,
            timeStampToolStripMenuItem,
            trajectoryToolStripMenuItem,
            rGBToolStripMenuItem,
            averageRGBToolStripMenuItem,
            rGBIntensityToolStripMenuItem,
            surfaceWithRGBToolStripMenuItem,
            qRDSUrfaceWithRGBToolStripMenuItem,
            terraScanGroupsToolStripMenuItem,
            groupsWithIntensityToolStripMenuItem,
            groupsWithRGBToolStripMenuItem,
            qEVToolStripMenuItem,
            edgeToolStripMenuItem,
            debugToolStripMenuItem,
            connectivityToolStripMenuItem,
            kDistanceToolStripMenuItem,
            assignedImagesWithSurfelToolStripMenuItem});
            channelsMenuItem.Name = "channelsMenuItem";
            channelsMenuItem.Size = new System.Drawing.Size(435, 30);
            channelsMenuItem.Text = "Channels";
            // 
            // noColoringToolStripMenuItem
            // 
            noColoringToolStripMenuItem.Name = "noColoringToolStripMenuItem";
            noColoringToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            noColoringToolStripMenuItem.Text = "No Color";
            noColoringToolStripMenuItem.Click += intensityRawToolStripMenuItem_Click;
            // 
            // densityCrToolStripMenuItem
            // 
            densityCrToolStripMenuItem.Name = "densityCrToolStripMenuItem";
            densityCrToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            densityCrToolStripMenuItem.Text = "Local Density";
            densityCrToolStripMenuItem.Click += densityCrToolStripMenuItem_Click;
            // 
            // surfaceToolStripMenuItem
            // 
            surfaceToolStripMenuItem.Name = "surfaceToolStripMenuItem";
            surfaceToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            surfaceToolStripMenuItem.Text = "Surface";
            surfaceToolStripMenuItem.Click += surfaceToolStripMenuItem_Click;
            // 
            // eigenvaluesToolStripMenuItem
            // 
            eigenvaluesToolStripMenuItem.Name = "eigenvaluesToolStripMenuItem";
            eigenvaluesToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            eigenvaluesToolStripMenuItem.Text = "Surfel";
            eigenvaluesToolStripMenuItem.Click += eigenvaluesToolStripMenuItem_Click;
            // 
            // elevationToolStripMenuItem
            // 
            elevationToolStripMenuItem.Name = "elevationToolStripMenuItem";
            elevationToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            elevationToolStripMenuItem.Text = "Elevation";
            elevationToolStripMenuItem.Click += elevationToolStripMenuItem_Click;
            // 
            // surfaceWithElevationToolStripMenuItem
            // 
            surfaceWithElevationToolStripMenuItem.Name = "surfaceWithElevationToolStripMenuItem";
            surfaceWithElevationToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            surfaceWithElevationToolStripMenuItem.Text = "Elevation with Surface";
            surfaceWithElevationToolStripMenuItem.Click += surfaceWithElevationToolStripMenuItem_Click;
            // 
            // distanceToolStripMenuItem
            // 
            distanceToolStripMenuItem.Name = "distanceToolStripMenuItem";
            distanceToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            distanceToolStripMenuItem.Text = "Distance";
            distanceToolStripMenuItem.Click += distanceToolStripMenuItem_Click;
            // 
            // distanceWithSurfelToolStripMenuItem
            // 
            distanceWithSurfelToolStripMenuItem.Name = "distanceWithSurfelToolStripMenuItem";
            distanceWithSurfelToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            distanceWithSurfelToolStripMenuItem.Text = "Distance with Surfel";
            distanceWithSurfelToolStripMenuItem.Visible = false;
            distanceWithSurfelToolStripMenuItem.Click += distanceWithSurfelToolStripMenuItem_Click;
            // 
            // terraScanNormalVectorToolStripMenuItem
            // 
            terraScanNormalVectorToolStripMenuItem.Name = "terraScanNormalVectorToolStripMenuItem";
            terraScanNormalVectorToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            terraScanNormalVectorToolStripMenuItem.Text = "TerraScan Normal Vector";
            terraScanNormalVectorToolStripMenuItem.Click += terraScanNormalVectorToolStripMenuItem1_Click;
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new System.Drawing.Size(317, 6);
            // 
            // classificationToolStripMenuItem
            // 
            classificationToolStripMenuItem.Name = "classificationToolStripMenuItem";
            classificationToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            classificationToolStripMenuItem.Text = "Classification";
            classificationToolStripMenuItem.Click += classificationToolStripMenuItem_Click;
            // 
            // classificationWithIntensityToolStripMenuItem
            // 
            classificationWithIntensityToolStripMenuItem.Name = "classificationWithIntensityToolStripMenuItem";
            classificationWithIntensityToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            classificationWithIntensityToolStripMenuItem.Text = "Classification with Intensity";
            classificationWithIntensityToolStripMenuItem.Click += classificaitonWithIntensityToolStripMenuItem_Click;
            // 
            // intensityAdjustedToolStripMenuItem
            // 
            intensityAdjustedToolStripMenuItem.Name = "intensityAdjustedToolStripMenuItem";
            intensityAdjustedToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            intensityAdjustedToolStripMenuItem.Text = "Intensity";
            intensityAdjustedToolStripMenuItem.Click += intensityAdjustedToolStripMenuItem_Click;
            // 
            // averageIntensityToolStripMenuItem
            // 
            averageIntensityToolStripMenuItem.Name = "averageIntensityToolStripMenuItem";
            averageIntensityToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            averageIntensityToolStripMenuItem.Text = "Intensity Filtered";
            averageIntensityToolStripMenuItem.Click += averageIntensityToolStripMenuItem_Click;
            // 
            // timeStampToolStripMenuItem
            // 
            timeStampToolStripMenuItem.Name = "timeStampToolStripMenuItem";
            timeStampToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            timeStampToolStripMenuItem.Text = "Time Stamp";
            timeStampToolStripMenuItem.Click += timeStampToolStripMenuItem_Click;
            // 
            // trajectoryToolStripMenuItem
            // 
            trajectoryToolStripMenuItem.Name = "trajectoryToolStripMenuItem";
            trajectoryToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            trajectoryToolStripMenuItem.Text = "Trajectory";
            trajectoryToolStripMenuItem.Click += trajectoryToolStripMenuItem_Click;
            // 
            // rGBToolStripMenuItem
            // 
            rGBToolStripMenuItem.Name = "rGBToolStripMenuItem";
            rGBToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            rGBToolStripMenuItem.Text = "RGB";
            rGBToolStripMenuItem.Click += rGBToolStripMenuItem_Click;
            // 
            // averageRGBToolStripMenuItem
            // 
            averageRGBToolStripMenuItem.Name = "averageRGBToolStripMenuItem";
            averageRGBToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            averageRGBToolStripMenuItem.Text = "RGB Filtered";
            averageRGBToolStripMenuItem.Click += averageRGBToolStripMenuItem_Click;
            // 
            // rGBIntensityToolStripMenuItem
            // 
            rGBIntensityToolStripMenuItem.Name = "rGBIntensityToolStripMenuItem";
            rGBIntensityToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            rGBIntensityToolStripMenuItem.Text = "RGB Intensity";
            rGBIntensityToolStripMenuItem.Click += rGBIntensityChannelToolStripMenuItem1_Click;
            // 
            // surfaceWithRGBToolStripMenuItem
            // 
            surfaceWithRGBToolStripMenuItem.Name = "surfaceWithRGBToolStripMenuItem";
            surfaceWithRGBToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            surfaceWithRGBToolStripMenuItem.Text = "RGB with Surface";
            surfaceWithRGBToolStripMenuItem.Click += surfaceWithRGBToolStripMenuItem_Click;
            // 
            // qRDSUrfaceWithRGBToolStripMenuItem
            // 
            qRDSUrfaceWithRGBToolStripMenuItem.Name = "qRDSUrfaceWithRGBToolStripMenuItem";
            qRDSUrfaceWithRGBToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            qRDSUrfaceWithRGBToolStripMenuItem.Text = "RGBI with Surfel";
            qRDSUrfaceWithRGBToolStripMenuItem.Click += qRDSUrfaceWithRGBToolStripMenuItem_Click;
            // 
            // terraScanGroupsToolStripMenuItem
            // 
            terraScanGroupsToolStripMenuItem.Name = "terraScanGroupsToolStripMenuItem";
            terraScanGroupsToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            terraScanGroupsToolStripMenuItem.Text = "Groups";
            terraScanGroupsToolStripMenuItem.Click += terraScanGroupsToolStripMenuItem_Click;
            // 
            // groupsWithIntensityToolStripMenuItem
            // 
            groupsWithIntensityToolStripMenuItem.Name = "groupsWithIntensityToolStripMenuItem";
            groupsWithIntensityToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            groupsWithIntensityToolStripMenuItem.Text = "Groups with Intensity";
            groupsWithIntensityToolStripMenuItem.Click += groupsWithIntensityToolStripMenuItem_Click;
            // 
            // groupsWithRGBToolStripMenuItem
            // 
            groupsWithRGBToolStripMenuItem.Name = "groupsWithRGBToolStripMenuItem";
            groupsWithRGBToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            groupsWithRGBToolStripMenuItem.Text = "Groups with RGB";
            groupsWithRGBToolStripMenuItem.Click += groupsWithRGBToolStripMenuItem_Click;
            // 
            // qEVToolStripMenuItem
            // 
            qEVToolStripMenuItem.Name = "qEVToolStripMenuItem";
            qEVToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            qEVToolStripMenuItem.Text = "Groups with Surfel";
            qEVToolStripMenuItem.Click += qEVToolStripMenuItem_Click;
            // 
            // edgeToolStripMenuItem
            // 
            edgeToolStripMenuItem.Name = "edgeToolStripMenuItem";
            edgeToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            edgeToolStripMenuItem.Text = "Edge";
            edgeToolStripMenuItem.Visible = false;
            edgeToolStripMenuItem.Click += edgeToolStripMenuItem_Click;
            // 
            // debugToolStripMenuItem
            // 
            debugToolStripMenuItem.Name = "debugToolStripMenuItem";
            debugToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            debugToolStripMenuItem.Text = "Debug";
            debugToolStripMenuItem.Visible = false;
            debugToolStripMenuItem.Click += debugToolStripMenuItem_Click;
            // 
            // connectivityToolStripMenuItem
            // 
            connectivityToolStripMenuItem.Name = "connectivityToolStripMenuItem";
            connectivityToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            connectivityToolStripMenuItem.Text = "Connectivity";
            connectivityToolStripMenuItem.Visible = false;
            connectivityToolStripMenuItem.Click += connectivityToolStripMenuItem_Click;
            // 
            // kDistanceToolStripMenuItem
            // 
            kDistanceToolStripMenuItem.Name = "kDistanceToolStripMenuItem";
            kDistanceToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            kDistanceToolStripMenuItem.Text = "Mean Vector";
            kDistanceToolStripMenuItem.Visible = false;
            kDistanceToolStripMenuItem.Click += kDistanceToolStripMenuItem_Click;
            // 
            // assignedImagesWithSurfelToolStripMenuItem
            // 
            assignedImagesWithSurfelToolStripMenuItem.Name = "assignedImagesWithSurfelToolStripMenuItem";
            assignedImagesWithSurfelToolStripMenuItem.Size = new System.Drawing.Size(320, 30);
            assignedImagesWithSurfelToolStripMenuItem.Text = "Assigned Images with Surfel";
            assignedImagesWithSurfelToolStripMenuItem.Click += assignedImagesWithSurfelToolStripMenuItem_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(432, 6);
            // 
            // createMenuItem
            // 
            createMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            classificationChannelToolStripMenuItem,
            elevationChannelToolStripMenuItem,
            intensityChannelToolStripMenuItem,
            rGBChannelToolStripMenuItem,
            terraScanGoupsChannelToolStripMenuItem,
            terraScanNormalVectorChannelToolStripMenuItem,
            timeStampChannelToolStripMenuItem,
            trajectoryChannelToolStripMenuItem,
            toolStripSeparator8,
            densityCrChannelToolStripMenuItem,
            surfaceChannelToolStripMenuItem,
            eigenvalueChannelToolStripMenuItem,
            averageIntensityChannelToolStripMenuItem,
            averageRGBChannelToolStripMenuItem,
            averageEigenvalueChannelToolStripMenuItem,
            edgeChannelToolStripMenuItem,
            connectivityChannelToolStripMenuItem,
            kDistanceChannelToolStripMenuItem,
            distanceChannelToolStripMenuItem});
            createMenuItem.Name = "createMenuItem";
            createMenuItem.Size = new System.Drawing.Size(435, 30);
            createMenuItem.Text = "Create";
            // 
            // classificationChannelToolStripMenuItem
            // 
            classificationChannelToolStripMenuItem.Name = "classificationChannelToolStripMenuItem";
            classificationChannelToolStripMenuItem.Size = new System.Drawing.Size(289, 30);
            classificationChannelToolStripMenuItem.Text = "Classification";
            classificationChannelToolStripMenuItem.Click += classificationChannelToolStripMenuItem_Click;
            // 
            // elevationChannelToolStripMenuItem
            // 
            elevationChannelToolStripMenuItem.Name = "elevationChannelToolStripMenuItem";
            elevationChannelToolStripMenuItem.Size = new System.Drawing.Size(289, 30);
            elevationChannelToolStripMenuItem.Text = "Elevation";
            elevationChannelToolStripMenuItem.Click += elevationChannelToolStripMenuItem_Click;
            // 
            // intensityChannelToolStripMenuItem
            // 
            intensityChannelToolStripMenuItem.Name = "intensityChannelToolStripMenuItem";
            intensityChannelToolStripMenuItem.Size = new System.Drawing.Size(289, 30);
            intensityChannelToolStripMenuItem.Text = "Intensity";
            intensityChannelToolStripMenuItem.Click += intensityChannelToolStripMenuItem_Click;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
