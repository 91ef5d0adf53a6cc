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

        private IContainer components;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel pointCoordinatesLabel;
        private ToolStripProgressBar toolStripProgressBar1;
        private ToolStripStatusLabel toolStripProgressLabel;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItemFile;
        private ToolStripMenuItem playbackARecordingToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemCreateProjectFromLAS;
        private ToolStripMenuItem ConvertTerraScanProjectToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem loadPreviousToolStripMenuItem;
        private ToolStripMenuItem loadToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem1;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripMenuItem attachPTCfileToolStripMenuItem;
        private ToolStripMenuItem attachTrajectoryFolderToolStripMenuItem;
        private ToolStripMenuItem setScannerFrequencyToolStripMenuItem;
        private ToolStripMenuItem importTexturedModelToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem toolStripMenuItemClassificationMask;
        private ToolStripMenuItem channelsMenuItem;
        private ToolStripMenuItem noColoringToolStripMenuItem;
        private ToolStripMenuItem densityCrToolStripMenuItem;
        private ToolStripMenuItem surfaceToolStripMenuItem;
        private ToolStripMenuItem eigenvaluesToolStripMenuItem;
        private ToolStripMenuItem elevationToolStripMenuItem;
        private ToolStripMenuItem surfaceWithElevationToolStripMenuItem;
        private ToolStripMenuItem distanceToolStripMenuItem;
        private ToolStripMenuItem distanceWithSurfelToolStripMenuItem;
        private ToolStripMenuItem terraScanNormalVectorToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem classificationToolStripMenuItem;
        private ToolStripMenuItem classificationWithIntensityToolStripMenuItem;
        private ToolStripMenuItem intensityAdjustedToolStripMenuItem;
        private ToolStripMenuItem averageIntensityToolStripMenuItem;
        private ToolStripMenuItem timeStampToolStripMenuItem;
        private ToolStripMenuItem trajectoryToolStripMenuItem;
        private ToolStripMenuItem rGBToolStripMenuItem;
        private ToolStripMenuItem averageRGBToolStripMenuItem;
        private ToolStripMenuItem rGBIntensityToolStripMenuItem;
        private ToolStripMenuItem surfaceWithRGBToolStripMenuItem;
        private ToolStripMenuItem qRDSUrfaceWithRGBToolStripMenuItem;
        private ToolStripMenuItem terraScanGroupsToolStripMenuItem;
        private ToolStripMenuItem groupsWithIntensityToolStripMenuItem;
        private ToolStripMenuItem groupsWithRGBToolStripMenuItem;
        private ToolStripMenuItem qEVToolStripMenuItem;
        private ToolStripMenuItem edgeToolStripMenuItem;
        private ToolStripMenuItem debugToolStripMenuItem;
        private ToolStripMenuItem connectivityToolStripMenuItem;
        private ToolStripMenuItem kDistanceToolStripMenuItem;
        private ToolStripMenuItem assignedImagesWithSurfelToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem createMenuItem;
        private ToolStripMenuItem classificationChannelToolStripMenuItem;
        private ToolStripMenuItem elevationChannelToolStripMenuItem;
        private ToolStripMenuItem intensityChannelToolStripMenuItem;
        private ToolStripMenuItem rGBChannelToolStripMenuItem;
        private ToolStripMenuItem terraScanGoupsChannelToolStripMenuItem;
        private ToolStripMenuItem terraScanNormalVectorChannelToolStripMenuItem;
        private ToolStripMenuItem timeStampChannelToolStripMenuItem;
        private ToolStripMenuItem trajectoryChannelToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem densityCrChannelToolStripMenuItem;
        private ToolStripMenuItem surfaceChannelToolStripMenuItem;
        private ToolStripMenuItem eigenvalueChannelToolStripMenuItem;
        private ToolStripMenuItem averageIntensityChannelToolStripMenuItem;
        private ToolStripMenuItem averageRGBChannelToolStripMenuItem;
        private ToolStripMenuItem averageEigenvalueChannelToolStripMenuItem;
        private ToolStripMenuItem edgeChannelToolStripMenuItem;
        private ToolStripMenuItem connectivityChannelToolStripMenuItem;
        private ToolStripMenuItem kDistanceChannelToolStripMenuItem;
        private ToolStripMenuItem distanceChannelToolStripMenuItem;
        private ToolStripMenuItem updateToolStripMenuItem;
        private ToolStripMenuItem reconvertProjectToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem imagesToolStripMenuItem;
        private ToolStripMenuItem attachTerraPhotoMissionToolStripMenuItem;
        private ToolStripMenuItem detachMissionToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem commitImageIndexChangesToTerraScanProjectToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem saveActiveCameraToolStripMenuItem;
        private ToolStripMenuItem saveAllCamerasToolStripMenuItem;
        private ToolStripMenuItem clearActiveCameraToolStripMenuItem;
        private ToolStripMenuItem vectorsToolStripMenuItem;
        private ToolStripMenuItem importObjModelToolStripMenuItem;
        private ToolStripMenuItem importSurfaceModelToolStripMenuItem;
        private ToolStripMenuItem clearModelsToolStripMenuItem;
        private ToolStripMenuItem importRawTetrahedrawModelToolStripMenuItem;
        private ToolStripMenuItem groupsToolStripMenuItem;
        private ToolStripMenuItem clearSelectionsToolStripMenuItem;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ToolStripMenuItem mergeSelectedGroupsToolStripMenuItem;
        private ToolStripMenuItem resetCurrentSplitToolStripMenuItem;
        private ToolStripMenuItem splitCurrentGroupToolStripMenuItem;
        private ToolStripMenuItem classifySelectedToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem classificationVisibilityUpdateToolStripMenuItem;
        private ToolStripMenuItem commitClassificationChangesToTerraScanProjectToolStripMenuItem;
        private ToolStripMenuItem commitGroupChangesToTerraScanProjectToolStripMenuItem;
        private ToolStripMenuItem pointsToolStripMenuItem;
        private ToolStripMenuItem featureSelectionToolStripMenuItem;
        private ToolStripMenuItem saveRecordedPointsToolStripMenuItem;
        private ToolStripMenuItem clearSelectionToolStripMenuItem;
        private ToolStripMenuItem activeToolStripMenuItem;
        private ToolStripMenuItem allToolStripMenuItem;
        private ToolStripMenuItem identifyShapeToolStripMenuItem;
        private ToolStripMenuItem exportAllShapesToolStripMenuItem;
        private ToolStripMenuItem importShapesToolStripMenuItem;
        private ToolStripMenuItem createVisualizationTrajectoryToolStripMenuItem;
        private ToolStripMenuItem selectShapeToolStripMenuItem;
        private ToolStripMenuItem digitizeModeToolStripMenuItem;
        private ToolStripMenuItem singlePointToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem chainToolStripMenuItem;
        private ToolStripMenuItem closedChainToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem openPolygonToolStripMenuItem;
        private ToolStripMenuItem filledPolygonToolStripMenuItem1;
        private ToolStripMenuItem interpretPointToolStripMenuItem;
        private ToolStripMenuItem betweenLastTwoPointsToolStripMenuItem;
        private ToolStripMenuItem inTheMiddleOfTheSegmentToolStripMenuItem;
        private ToolStripMenuItem importShapeFilesToolStripMenuItem;
        private ToolStripMenuItem importTetraHedraModelToolStripMenuItem;
        private ToolStripMenuItem convertRawModelToolStripMenuItem;
        private ToolStripMenuItem closeShapeToolStripMenuItem;
        private ToolStripMenuItem openLineStringToolStripMenuItem;
        private ToolStripMenuItem closedLineStringToolStripMenuItem;
        private ToolStripMenuItem filledPolygonToolStripMenuItem;
        private ToolStripMenuItem openPolygonOToolStripMenuItem;
        private ToolStripMenuItem measurementsToolStripMenuItem;
        private ToolStripMenuItem linearToolStripMenuItem;
        private ToolStripMenuItem zToolStripMenuItem;
        private ToolStripMenuItem xYToolStripMenuItem;
        private ToolStripMenuItem dToolStripMenuItem;
        private ToolStripMenuItem areaToolStripMenuItem;
        private ToolStripMenuItem xYProjectedToolStripMenuItem;
        private ToolStripMenuItem surfaceToolStripMenuItem1;
        private ToolStripMenuItem angleToolStripMenuItem;
        private ToolStripMenuItem renderingToolStripMenuItem;
        private ToolStripMenuItem hiresStillImageRenderToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem treeOnlyToolStripMenuItem;
        private ToolStripMenuItem noTextureToolStripMenuItem;
        private ToolStripMenuItem reverseSideColorToolStripMenuItem;
        private ToolStripMenuItem normalToolStripMenuItem;
        private ToolStripMenuItem dimmedToolStripMenuItem;
        private ToolStripMenuItem cameraToolStripMenuItem;
        private ToolStripMenuItem lockHorizonToolStripMenuItem;
        private ToolStripMenuItem recordViewToolStripMenuItem;
        private ToolStripMenuItem recordResetToolStripMenuItem;
        private ToolStripMenuItem takeASnapshotToolStripMenuItem;
        private ToolStripMenuItem createAHiresSnapshotiToolStripMenuItem;
        private ToolStripMenuItem attachToTrajectoryToolStripMenuItem;
        private ToolStripMenuItem detachToolStripMenuItem;
        private ToolStripMenuItem reattachToolStripMenuItem;
        private ToolStripMenuItem fitViewdclickWheelButtonToolStripMenuItem;
        private ToolStripMenuItem resetZoomAndPerspectiveToolStripMenuItem;
        private ToolStripMenuItem useTopDownViewOnAttachToolStripMenuItem;
        private ToolStripMenuItem automaticMovementToolStripMenuItem;
        private ToolStripMenuItem positionToolStripMenuItem;
        private ToolStripMenuItem restoreToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem defineCrossSectionToolStripMenuItem;
        private ToolStripMenuItem defineMappingCrossSectionToolStripMenuItem;
        private ToolStripMenuItem kViewToolStripMenuItem;
        private ToolStripMenuItem toggleToolbarshiftescToolStripMenuItem;
        private ToolStripMenuItem lockElevationToPointsToolStripMenuItem;
        private ToolStripMenuItem clipToolStripMenuItem;
        private ToolStripMenuItem setFrontClipToolStripMenuItem;
        private ToolStripMenuItem setBackClipToolStripMenuItem;
        private ToolStripMenuItem resetClipToolStripMenuItem;
        private ToolStripMenuItem toggleMenubarVisibilityToolStripMenuItem;
        private ToolStripMenuItem controlsToolStripMenuItem;
        private ToolStripMenuItem mouseWheelOperationModeToolStripMenuItem;
        private ToolStripMenuItem zoomToolStripMenuItem;
        private ToolStripMenuItem elevationHighlightToolStripMenuItem;
        private ToolStripMenuItem enterCenteredMouseOperationModeToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem telemetryInformationToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem projectInfoToolStripMenuItem;
        private ToolStripMenuItem debugToolStripMenuItem1;
        private ToolStripMenuItem enableProgilingToolStripMenuItem;
        private ToolStripMenuItem getTrianglesToolStripMenuItem;
        private ToolStripMenuItem stripIndexesToolStripMenuItem;
        private ToolStripMenuItem loadImagelistToolStripMenuItem;
        private ToolStripMenuItem interval5ToolStripMenuItem;
        private ToolStripMenuItem interval8ToolStripMenuItem;
        private ToolStripMenuItem interval8ToolStripMenuItem1;
        private ToolStripMenuItem interval10ToolStripMenuItem;
        private Timer timer1;
        private TrackBar trackBarPointSize;
        private TrackBar trackBarMovementSpeed;
        private TabControl tabLayers;
        private TabPage tabPageDisplay;
        private FlowLayoutPanel flowLayoutPanel10;
        private GroupBox groupBoxFitView;
        private ComboBox comboBoxScene;
        private ComboBox comboBoxOrientation;
        private Button buttonFit;
        private GroupBox groupBox1;
        private Label label19;
        private RadioButton radioButtonRenderingFine;
        private RadioButton radioButtonRenderingStandard;
        private RadioButton radioButtonRenderingFast;
        private GroupBox groupBox2;
        private Label label24;
        private TrackBar trackBarRenderingContrast;
        private RadioButton radioButtonContrastStrong;
        private RadioButton radioButtonContrastMedium;
        private RadioButton radioButtonContrastOff;
        private GroupBox groupBoxCamera;
        private Label label10;
        private Label label27;
        private RadioButton radioButtonCameraOn;
        private TrackBar trackBarZoom;
        private RadioButton radioButtonCameraOff;
        private TrackBar trackBarPerspective;
        private GroupBox groupBoxStereo;
        private RadioButton radioButtonStereoStatic;
        private RadioButton radioButtonStereoOff;
        private RadioButton radioButtonStereoAuto;
        private GroupBox groupBox4;
        private Label label23;
        private Label label22;
        private Label label21;
        private ComboBox comboBoxLines;
        private ComboBox comboBoxShapes;
        private ComboBox comboBoxCursor;
        private TabPage tabPageChannel;
        private FlowLayoutPanel flowLayoutPanel12;
        private GroupBox groupBoxSurface;
        private Label label2;
        private Label label1;
        private Label label20;
        private TrackBar trackBarGroundLevel;
        private TrackBar trackBarGroundGradientContrast;
        private TrackBar trackBarGammaIntensity;
        private GroupBox groupBoxRGB;
        private Label label13;
        private TrackBar trackBarSaturation;
        private Label label17;
        private TrackBar trackBarIntensityLowLimit;
        private GroupBox groupBoxRGBI;
        private Label labelLuminositySource;
        private TrackBar trackBarRgbIntensityRatio;
        private GroupBox groupBoxGeometry;
        private Label label28;
        private TrackBar trackBarLimitSurfelSize;
        private GroupBox groupBoxDensityClip;
        private Label labelClip;
        private TrackBar trackBarDensity;
        private GroupBox groupBoxElevation;
        private Label label4;
        private TrackBar trackBarStartElevation;
        private TextBox textBoxStartElevation;
        private Label label5;
        private Label label7;
        private TrackBar trackBarElevationEnd;
        private TextBox textBoxEndElevation;
        private Label label18;
        private GroupBox groupBoxDistance;
        private Label labelDistanceClip;
        private TrackBar trackBarDistance;
        private TabPage tabPageUser;
        private FlowLayoutPanel flowLayoutPanel2;
        private GroupBox groupBox3;
        private Label label3;
        private Label labelIPD_mm;
        private TrackBar trackBarIPD;
        private Label label25;
        private TrackBar trackBarNearClip;
        private GroupBox groupBox7;
        private Label label30;
        private TrackBar trackBarQuality;
        private GroupBox groupBox8;
        private Label labelDeltaZ;
        private TrackBar trackBarDeltaZ;
        private Label label26;
        private TrackBar trackBarLabelSize;
        private TabPage tabPageTrj;
        private FlowLayoutPanel flowLayoutPanel1;
        private GroupBox groupBox6;
        private GroupBox groupBox5;
        private ComboBox comboBoxTrj;
        private Button buttonTrjDetach;
        private Button buttonTrjAttach;
        private TabPage tabPageCameras;
        private GroupBox groupBox9;
        private RadioButton radioButtonCam5;
        private RadioButton radioButtonCam4;
        private Button buttonImageFlush;
        private RadioButton radioButtonCam3;
        private RadioButton radioButtonCam2;
        private RadioButton radioButtonCam1;
        private RadioButton radioButtonCam0;
        private CheckBox checkBoxCam5;
        private CheckBox checkBoxCam4;
        private CheckBox checkBoxCam3;
        private CheckBox checkBoxCam2;
        private CheckBox checkBoxCam1;
        private CheckBox checkBoxCam0;
        private TabPage tabPageImages;
        private GroupBox groupBox13;
        private Label labelLeverZ;
        private Label labelLeverY;
        private Label labelLeverX;
        private Button buttonApplyLever;
        private ComboBox comboBoxAdjustmentRangeLever;
        private TrackBar trackBarLeverZ;
        private Button buttonResetAdjustmentsLever;
        private TrackBar trackBarLeverY;
        private TrackBar trackBarLeverX;
        private GroupBox groupBox10;
        private Button buttonCenterPZ;
        private Button buttonCenterPY;
        private Button buttonCenterPX;
        private Button buttonApplyPrincipalPointCorrection;
        private ComboBox comboBoxAdjustmentRangePP;
        private TrackBar trackBarDz;
        private Button buttonResetAdjustmentPP;
        private TrackBar trackBarDy;
        private TrackBar trackBarDx;
        private GroupBox groupBox11;
        private Button buttonCenterPitch;
        private Button buttonCenterRoll;
        private Button buttonCenterHeading;
        private Button buttonApplyAttitudeCorr;
        private Button buttonResetAdjustment;
        private ComboBox comboBoxAdjustmentRange;
        private TrackBar trackBarPitch;
        private TrackBar trackBarRoll;
        private TrackBar trackBarHeading;
        private GroupBox groupBox14;
        private Label label35;
        private TrackBar trackBarRMix;
        private TabPage tabPageCameraAdjustment;
        private GroupBox groupBox12;
        private Button buttonApplyLens;
        private Button buttonResetAdjustmentsLens;
        private Label label34;
        private TextBox textBoxP2;
        private Label label33;
        private TextBox textBoxP1;
        private Label label32;
        private TextBox textBoxA5;
        private Label label31;
        private TextBox textBoxA3;
        private Label label29;
        private TextBox textBoxR0;
        private TrackBar trackBarF4;
        private TrackBar trackBarF5;
        private TrackBar trackBarF3;
        private TrackBar trackBarF2;
        private CheckBox checkBoxBorders;
        private TrackBar trackBarBorders;
        private TrackBar trackBarF1;
        private CheckBox checkBoxTimeStamp;
        private TrackBar trackBarTimeStamp;
        private TabPage tabPage2;
        private FlowLayoutPanel flowLayoutPanel4;
        private Label label6;
        private TrackBar trackBar1;
        private Label label8;
        private TrackBar trackBar2;
        private TabPage tabPage3;
        private FlowLayoutPanel flowLayoutPanel5;
        private TrackBar trackBar3;
        private Label label9;
        private TrackBar trackBar4;
        private Label label11;
        private TrackBar trackBar5;
        private TabPage tabPage5;
        private FlowLayoutPanel flowLayoutPanel6;
        private Label label12;
        private TrackBar trackBar6;
        private TextBox textBox1;
        private Label label14;
        private Label label15;
        private TrackBar trackBar7;
        private Label label16;
        private CheckBox checkBox1;
        private Timer timer2;
        private SplitContainer splitContainer1;
        private Timer timer3;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem enableSnapOnClassToolStripMenuItem;
        private ToolStripMenuItem disableSnapOnClassToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem imageSelectionModeToolStripMenuItem;
        private ToolStripMenuItem assignImageToSelectionToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem fullScreenToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem centeredMouseModeToolStripMenuItem;
        private ToolStripMenuItem dynamicCSToolStripMenuItem;
        private ToolStripMenuItem defineCrossSectionToolStripMenuItem1;
    }
}
