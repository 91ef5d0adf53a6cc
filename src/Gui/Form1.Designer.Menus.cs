/*
 * Sets labels, sizes, visibility, check states and click handlers on the menu items, then wires
 * the timer tick and sets up the point-size slider.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace Gui {
    public partial class Form1 : Form {
        
        /// <summary>
        /// Only assigns properties and handlers, so each field it touches must already hold an
        /// object when this runs.
        /// </summary>
        private void InitializeComponentPart2() {
            this.rGBChannelToolStripMenuItem.Name = "rGBChannelToolStripMenuItem";
            this.rGBChannelToolStripMenuItem.Size = new System.Drawing.Size(289, 30);
            this.rGBChannelToolStripMenuItem.Text = "RGB";
            this.rGBChannelToolStripMenuItem.Click += new System.EventHandler(this.rGBChannelToolStripMenuItem_Click);
            // 
            // terraScanGoupsChannelToolStripMenuItem
            // 
            this.terraScanGoupsChannelToolStripMenuItem.Name = "terraScanGoupsChannelToolStripMenuItem";
            this.terraScanGoupsChannelToolStripMenuItem.Size = new System.Drawing.Size(289, 30);
            this.terraScanGoupsChannelToolStripMenuItem.Text = "TerraScan Groups";
            this.terraScanGoupsChannelToolStripMenuItem.Click += new System.EventHandler(this.terraScanGoupsChannelToolStripMenuItem_Click);
            // 
            // terraScanNormalVectorChannelToolStripMenuItem
            // 
            this.terraScanNormalVectorChannelToolStripMenuItem.Name = "terraScanNormalVectorChannelToolStripMenuItem";
            this.terraScanNormalVectorChannelToolStripMenuItem.Size = new System.Drawing.Size(289, 30);
            this.terraScanNormalVectorChannelToolStripMenuItem.Text = "TerraScan Normal Vector";
            this.terraScanNormalVectorChannelToolStripMenuItem.Click += new System.EventHandler(this.terraScanNormalVectorToolStripMenuItem_Click);
            // 
            // timeStampChannelToolStripMenuItem
            // 
            this.timeStampChannelToolStripMenuItem.Name = "timeStampChannelToolStripMenuItem";
            this.timeStampChannelToolStripMenuItem.Size = new System.Drawing.Size(289, 30);
            this.timeStampChannelToolStripMenuItem.Text = "Time Stamp";
            this.timeStampChannelToolStripMenuItem.Click += new System.EventHandler(this.timeStampChannelToolStripMenuItem_Click);
            // 
            // trajectoryChannelToolStripMenuItem
            // 
            this.trajectoryChannelToolStripMenuItem.Name = "trajectoryChannelToolStripMenuItem";
            this.trajectoryChannelToolStripMenuItem.Size = new System.Drawing.Size(289, 30);
            this.trajectoryChannelToolStripMenuItem.Text = "Trajectory";
            this.trajectoryChannelToolStripMenuItem.Click += new System.EventHandler(this.trajectoryChannelToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(286, 6);
            // 
            // densityCrChannelToolStripMenuItem
            // 
            this.densityCrChannelToolStripMenuItem.Name = "densityCrChannelToolStripMenuItem";
            this.densityCrChannelToolStripMenuItem.Size = new System.Drawing.Size(289, 30);
            this.densityCrChannelToolStripMenuItem.Text = "Local Density";
            this.densityCrChannelToolStripMenuItem.Click += new System.EventHandler(this.densityCrChannelToolStripMenuItem_Click);
            // 
            // surfaceChannelToolStripMenuItem
            // 
            this.surfaceChannelToolStripMenuItem.Name = "surfaceChannelToolStripMenuItem";
            this.surfaceChannelToolStripMenuItem.Size = new System.Drawing.Size(289, 30);
            this.surfaceChannelToolStripMenuItem.Text = "Surface";
            this.surfaceChannelToolStripMenuItem.Click += new System.EventHandler(this.surfaceChannelToolStripMenuItem_Click);
            // 
            // eigenvalueChannelToolStripMenuItem
            // 
            this.eigenvalueChannelToolStripMenuItem.Name = "eigenvalueChannelToolStripMenuItem";
            this.eigenvalueChannelToolStripMenuItem.Size = new System.Drawing.Size(289, 30);
            this.eigenvalueChannelToolStripMenuItem.Text = "Surfel";
            this.eigenvalueChannelToolStripMenuItem.Click += new System.EventHandler(this.eigenvalueChannelToolStripMenuItem_Click);
            // 
            // averageIntensityChannelToolStripMenuItem
            // 
            this.averageIntensityChannelToolStripMenuItem.Name = "averageIntensityChannelToolStripMenuItem";
            this.averageIntensityChannelToolStripMenuItem.Size = new System.Drawing.Size(289, 30);
            this.averageIntensityChannelToolStripMenuItem.Text = "Filtered Intensity";
            this.averageIntensityChannelToolStripMenuItem.Click += new System.EventHandler(this.averageIntensityChannelToolStripMenuItem_Click);
            // 
            // averageRGBChannelToolStripMenuItem
            // 
            this.averageRGBChannelToolStripMenuItem.Name = "averageRGBChannelToolStripMenuItem";
            this.averageRGBChannelToolStripMenuItem.Size = new System.Drawing.Size(289, 30);
            this.averageRGBChannelToolStripMenuItem.Text = "Filtered RGB";
            this.averageRGBChannelToolStripMenuItem.Click += new System.EventHandler(this.averageRGBChannelToolStripMenuItem_Click);
            // 
            // averageEigenvalueChannelToolStripMenuItem
            // 
            this.averageEigenvalueChannelToolStripMenuItem.Name = "averageEigenvalueChannelToolStripMenuItem";
            this.averageEigenvalueChannelToolStripMenuItem.Size = new System.Drawing.Size(289, 30);
            this.averageEigenvalueChannelToolStripMenuItem.Text = "Triangle Edge";
            this.averageEigenvalueChannelToolStripMenuItem.Visible = false;
            this.averageEigenvalueChannelToolStripMenuItem.Click += new System.EventHandler(this.averageEigenvalueChannelToolStripMenuItem_Click);
            // 
            // edgeChannelToolStripMenuItem
            // 
            this.edgeChannelToolStripMenuItem.Name = "edgeChannelToolStripMenuItem";
            this.edgeChannelToolStripMenuItem.Size = new System.Drawing.Size(289, 30);
            this.edgeChannelToolStripMenuItem.Text = "Edge";
            this.edgeChannelToolStripMenuItem.Visible = false;
            this.edgeChannelToolStripMenuItem.Click += new System.EventHandler(this.edgeChannelToolStripMenuItem_Click);
            // 
            // connectivityChannelToolStripMenuItem
            // 
            this.connectivityChannelToolStripMenuItem.Name = "connectivityChannelToolStripMenuItem";
            this.connectivityChannelToolStripMenuItem.Size = new System.Drawing.Size(289, 30);
            this.connectivityChannelToolStripMenuItem.Text = "Assigned Image";
            this.connectivityChannelToolStripMenuItem.Click += new System.EventHandler(this.connectivityChannelToolStripMenuItem_Click);
            // 
            // kDistanceChannelToolStripMenuItem
            // 
            this.kDistanceChannelToolStripMenuItem.Name = "kDistanceChannelToolStripMenuItem";
            this.kDistanceChannelToolStripMenuItem.Size = new System.Drawing.Size(289, 30);
            this.kDistanceChannelToolStripMenuItem.Text = "Mean Vector";
            this.kDistanceChannelToolStripMenuItem.Visible = false;
            this.kDistanceChannelToolStripMenuItem.Click += new System.EventHandler(this.kDistanceChannelToolStripMenuItem_Click);
            // 
            // distanceChannelToolStripMenuItem
            // 
            this.distanceChannelToolStripMenuItem.Name = "distanceChannelToolStripMenuItem";
            this.distanceChannelToolStripMenuItem.Size = new System.Drawing.Size(289, 30);
            this.distanceChannelToolStripMenuItem.Text = "Distance";
            this.distanceChannelToolStripMenuItem.Click += new System.EventHandler(this.distanceChannelToolStripMenuItem_Click);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reconvertProjectToolStripMenuItem});
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(435, 30);
            this.updateToolStripMenuItem.Text = "Update";
            // 
            // reconvertProjectToolStripMenuItem
            // 
            this.reconvertProjectToolStripMenuItem.Name = "reconvertProjectToolStripMenuItem";
            this.reconvertProjectToolStripMenuItem.Size = new System.Drawing.Size(234, 30);
            this.reconvertProjectToolStripMenuItem.Text = "Reconvert project";
            this.reconvertProjectToolStripMenuItem.Click += new System.EventHandler(this.reconvertProjectToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(432, 6);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(435, 30);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(432, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(435, 30);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // imagesToolStripMenuItem
            // 
            this.imagesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.attachTerraPhotoMissionToolStripMenuItem,
            this.detachMissionToolStripMenuItem,
            this.toolStripSeparator12,
            this.commitImageIndexChangesToTerraScanProjectToolStripMenuItem,
            this.toolStripSeparator13,
            this.saveActiveCameraToolStripMenuItem,
            this.saveAllCamerasToolStripMenuItem,
            this.clearActiveCameraToolStripMenuItem});
            this.imagesToolStripMenuItem.Name = "imagesToolStripMenuItem";
            this.imagesToolStripMenuItem.Size = new System.Drawing.Size(161, 29);
            this.imagesToolStripMenuItem.Text = "Hires Point Cloud";
            // 
            // attachTerraPhotoMissionToolStripMenuItem
            // 
            this.attachTerraPhotoMissionToolStripMenuItem.Name = "attachTerraPhotoMissionToolStripMenuItem";
            this.attachTerraPhotoMissionToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
            this.attachTerraPhotoMissionToolStripMenuItem.Text = "Attach TerraPhoto Mission";
            this.attachTerraPhotoMissionToolStripMenuItem.Click += new System.EventHandler(this.attachTerraPhotoMissionToolStripMenuItem_Click);
            // 
            // detachMissionToolStripMenuItem
            // 
            this.detachMissionToolStripMenuItem.Name = "detachMissionToolStripMenuItem";
            this.detachMissionToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
            this.detachMissionToolStripMenuItem.Text = "Detach Mission";
            this.detachMissionToolStripMenuItem.Click += new System.EventHandler(this.detachMissionToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(493, 6);
            // 
            // commitImageIndexChangesToTerraScanProjectToolStripMenuItem
            // 
            this.commitImageIndexChangesToTerraScanProjectToolStripMenuItem.Name = "commitImageIndexChangesToTerraScanProjectToolStripMenuItem";
            this.commitImageIndexChangesToTerraScanProjectToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
            this.commitImageIndexChangesToTerraScanProjectToolStripMenuItem.Text = "Commit Image Index Changes to TerraScan Project";
            this.commitImageIndexChangesToTerraScanProjectToolStripMenuItem.Click += new System.EventHandler(this.commitImageIndexChangesToTerraScanProjectToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(493, 6);
            // 
            // saveActiveCameraToolStripMenuItem
            // 
            this.saveActiveCameraToolStripMenuItem.Name = "saveActiveCameraToolStripMenuItem";
            this.saveActiveCameraToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
            this.saveActiveCameraToolStripMenuItem.Text = "Save Active Camera";
            this.saveActiveCameraToolStripMenuItem.Click += new System.EventHandler(this.saveActiveCameraToolStripMenuItem_Click);
            // 
            // saveAllCamerasToolStripMenuItem
            // 
            this.saveAllCamerasToolStripMenuItem.Name = "saveAllCamerasToolStripMenuItem";
            this.saveAllCamerasToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
            this.saveAllCamerasToolStripMenuItem.Text = "Save All Cameras";
            this.saveAllCamerasToolStripMenuItem.Click += new System.EventHandler(this.saveAllCamerasToolStripMenuItem_Click);
            // 
            // clearActiveCameraToolStripMenuItem
            // 
            this.clearActiveCameraToolStripMenuItem.Name = "clearActiveCameraToolStripMenuItem";
            this.clearActiveCameraToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
            this.clearActiveCameraToolStripMenuItem.Text = "Clear Active Camera";
            this.clearActiveCameraToolStripMenuItem.Click += new System.EventHandler(this.clearActiveCameraToolStripMenuItem_Click);
            // 
            // vectorsToolStripMenuItem
            // 
            this.vectorsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importObjModelToolStripMenuItem,
            this.importSurfaceModelToolStripMenuItem,
            this.clearModelsToolStripMenuItem,
            this.importRawTetrahedrawModelToolStripMenuItem});
            this.vectorsToolStripMenuItem.Name = "vectorsToolStripMenuItem";
            this.vectorsToolStripMenuItem.Size = new System.Drawing.Size(82, 29);
            this.vectorsToolStripMenuItem.Text = "Vectors";
            // 
            // importObjModelToolStripMenuItem
            // 
            this.importObjModelToolStripMenuItem.Name = "importObjModelToolStripMenuItem";
            this.importObjModelToolStripMenuItem.Size = new System.Drawing.Size(452, 30);
            this.importObjModelToolStripMenuItem.Text = "Import Textured Triangles (Wave Front) - beta";
            this.importObjModelToolStripMenuItem.Click += new System.EventHandler(this.importObjModelToolStripMenuItem_Click);
            // 
            // importSurfaceModelToolStripMenuItem
            // 
            this.importSurfaceModelToolStripMenuItem.Name = "importSurfaceModelToolStripMenuItem";
            this.importSurfaceModelToolStripMenuItem.Size = new System.Drawing.Size(452, 30);
            this.importSurfaceModelToolStripMenuItem.Text = "Import TerraModeller Surface";
            this.importSurfaceModelToolStripMenuItem.Click += new System.EventHandler(this.importSurfaceModelToolStripMenuItem_Click);
            // 
            // clearModelsToolStripMenuItem
            // 
            this.clearModelsToolStripMenuItem.Name = "clearModelsToolStripMenuItem";
            this.clearModelsToolStripMenuItem.Size = new System.Drawing.Size(452, 30);
            this.clearModelsToolStripMenuItem.Text = "Clear Models";
            this.clearModelsToolStripMenuItem.Click += new System.EventHandler(this.clearModelsToolStripMenuItem_Click);
            // 
            // importRawTetrahedrawModelToolStripMenuItem
            // 
            this.importRawTetrahedrawModelToolStripMenuItem.Name = "importRawTetrahedrawModelToolStripMenuItem";
            this.importRawTetrahedrawModelToolStripMenuItem.Size = new System.Drawing.Size(452, 30);
            this.importRawTetrahedrawModelToolStripMenuItem.Text = "Import Raw Tetrahedraw Model";
            this.importRawTetrahedrawModelToolStripMenuItem.Visible = false;
            this.importRawTetrahedrawModelToolStripMenuItem.Click += new System.EventHandler(this.importRawTetrahedrawModelToolStripMenuItem_Click);
            // 
            // groupsToolStripMenuItem
            // 
            this.groupsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearSelectionsToolStripMenuItem,
            this.selectAllToolStripMenuItem,
            this.mergeSelectedGroupsToolStripMenuItem,
            this.resetCurrentSplitToolStripMenuItem,
            this.splitCurrentGroupToolStripMenuItem,
            this.classifySelectedToolStripMenuItem,
            this.toolStripSeparator6,
            this.classificationVisibilityUpdateToolStripMenuItem,
            this.commitClassificationChangesToTerraScanProjectToolStripMenuItem,
            this.commitGroupChangesToTerraScanProjectToolStripMenuItem});
            this.groupsToolStripMenuItem.Name = "groupsToolStripMenuItem";
            this.groupsToolStripMenuItem.Size = new System.Drawing.Size(82, 29);
            this.groupsToolStripMenuItem.Text = "Groups";
            // 
            // clearSelectionsToolStripMenuItem
            // 
            this.clearSelectionsToolStripMenuItem.Name = "clearSelectionsToolStripMenuItem";
            this.clearSelectionsToolStripMenuItem.Size = new System.Drawing.Size(500, 30);
            this.clearSelectionsToolStripMenuItem.Text = "Clear Selections";
            this.clearSelectionsToolStripMenuItem.Click += new System.EventHandler(this.clearSelectionsToolStripMenuItem_Click);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(500, 30);
            this.selectAllToolStripMenuItem.Text = "Select All <ctrl-a>";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // mergeSelectedGroupsToolStripMenuItem
            // 
            this.mergeSelectedGroupsToolStripMenuItem.Name = "mergeSelectedGroupsToolStripMenuItem";
            this.mergeSelectedGroupsToolStripMenuItem.Size = new System.Drawing.Size(500, 30);
            this.mergeSelectedGroupsToolStripMenuItem.Text = "Merge Selected Groups <j>";
            this.mergeSelectedGroupsToolStripMenuItem.Click += new System.EventHandler(this.mergeSelectedGroupsToolStripMenuItem_Click);
            // 
            // resetCurrentSplitToolStripMenuItem
            // 
            this.resetCurrentSplitToolStripMenuItem.Name = "resetCurrentSplitToolStripMenuItem";
            this.resetCurrentSplitToolStripMenuItem.Size = new System.Drawing.Size(500, 30);
            this.resetCurrentSplitToolStripMenuItem.Text = "Reset Current Trim <ctrl-z>";
            this.resetCurrentSplitToolStripMenuItem.Click += new System.EventHandler(this.resetCurrentSplitToolStripMenuItem_Click);
            // 
            // splitCurrentGroupToolStripMenuItem
            // 
            this.splitCurrentGroupToolStripMenuItem.Name = "splitCurrentGroupToolStripMenuItem";
            this.splitCurrentGroupToolStripMenuItem.Size = new System.Drawing.Size(500, 30);
            this.splitCurrentGroupToolStripMenuItem.Text = "Trim Current Group <x>";
            this.splitCurrentGroupToolStripMenuItem.Click += new System.EventHandler(this.splitCurrentGroupByClippingToolStripMenuItem_Click);
            // 
            // classifySelectedToolStripMenuItem
            // 
            this.classifySelectedToolStripMenuItem.Name = "classifySelectedToolStripMenuItem";
            this.classifySelectedToolStripMenuItem.Size = new System.Drawing.Size(500, 30);
            this.classifySelectedToolStripMenuItem.Text = "Classify Selected";
            this.classifySelectedToolStripMenuItem.Click += new System.EventHandler(this.classifySelectedToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(497, 6);
            // 
            // classificationVisibilityUpdateToolStripMenuItem
            // 
            this.classificationVisibilityUpdateToolStripMenuItem.Name = "classificationVisibilityUpdateToolStripMenuItem";
            this.classificationVisibilityUpdateToolStripMenuItem.Size = new System.Drawing.Size(500, 30);
            this.classificationVisibilityUpdateToolStripMenuItem.Text = "Update Classification Visibility (Global)";
            this.classificationVisibilityUpdateToolStripMenuItem.Click += new System.EventHandler(this.classificationVisibilityUpdateToolStripMenuItem_Click);
            // 
            // commitClassificationChangesToTerraScanProjectToolStripMenuItem
            // 
            this.commitClassificationChangesToTerraScanProjectToolStripMenuItem.Name = "commitClassificationChangesToTerraScanProjectToolStripMenuItem";
            this.commitClassificationChangesToTerraScanProjectToolStripMenuItem.Size = new System.Drawing.Size(500, 30);
            this.commitClassificationChangesToTerraScanProjectToolStripMenuItem.Text = "Commit Classification Changes to TerraScan Project";
            this.commitClassificationChangesToTerraScanProjectToolStripMenuItem.Click += new System.EventHandler(this.commitClassificationChangesToTerraScanProjectToolStripMenuItem_Click);
            // 
            // commitGroupChangesToTerraScanProjectToolStripMenuItem
            // 
            this.commitGroupChangesToTerraScanProjectToolStripMenuItem.Name = "commitGroupChangesToTerraScanProjectToolStripMenuItem";
            this.commitGroupChangesToTerraScanProjectToolStripMenuItem.Size = new System.Drawing.Size(500, 30);
            this.commitGroupChangesToTerraScanProjectToolStripMenuItem.Text = "Commit Group Changes to TerraScan Project";
            this.commitGroupChangesToTerraScanProjectToolStripMenuItem.Click += new System.EventHandler(this.commitGroupChangesToTerraScanProjectToolStripMenuItem_Click);
            // 
            // pointsToolStripMenuItem
            // 
            this.pointsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.featureSelectionToolStripMenuItem,
            this.saveRecordedPointsToolStripMenuItem,
            this.clearSelectionToolStripMenuItem,
            this.identifyShapeToolStripMenuItem,
            this.exportAllShapesToolStripMenuItem,
            this.importShapesToolStripMenuItem,
            this.createVisualizationTrajectoryToolStripMenuItem,
            this.selectShapeToolStripMenuItem,
            this.digitizeModeToolStripMenuItem,
            this.interpretPointToolStripMenuItem,
            this.importShapeFilesToolStripMenuItem,
            this.importTetraHedraModelToolStripMenuItem,
            this.convertRawModelToolStripMenuItem,
            this.closeShapeToolStripMenuItem});
            this.pointsToolStripMenuItem.Name = "pointsToolStripMenuItem";
            this.pointsToolStripMenuItem.Size = new System.Drawing.Size(72, 29);
            this.pointsToolStripMenuItem.Text = "Points";
            // 
            // featureSelectionToolStripMenuItem
            // 
            this.featureSelectionToolStripMenuItem.Name = "featureSelectionToolStripMenuItem";
            this.featureSelectionToolStripMenuItem.Size = new System.Drawing.Size(425, 30);
            this.featureSelectionToolStripMenuItem.Text = "Feature Selection";
            this.featureSelectionToolStripMenuItem.Click += new System.EventHandler(this.featureSelectionToolStripMenuItem_Click);
            // 
            // saveRecordedPointsToolStripMenuItem
            // 
            this.saveRecordedPointsToolStripMenuItem.Name = "saveRecordedPointsToolStripMenuItem";
            this.saveRecordedPointsToolStripMenuItem.Size = new System.Drawing.Size(425, 30);
            this.saveRecordedPointsToolStripMenuItem.Text = "Export Shape <e> / <dclick right button>";
            this.saveRecordedPointsToolStripMenuItem.Visible = false;
            this.saveRecordedPointsToolStripMenuItem.Click += new System.EventHandler(this.saveRecordedPointsToolStripMenuItem_Click);
            // 
            // clearSelectionToolStripMenuItem
            // 
            this.clearSelectionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.activeToolStripMenuItem,
            this.allToolStripMenuItem});
            this.clearSelectionToolStripMenuItem.Name = "clearSelectionToolStripMenuItem";
            this.clearSelectionToolStripMenuItem.Size = new System.Drawing.Size(425, 30);
            this.clearSelectionToolStripMenuItem.Text = "Clear Shape";
            // 
            // activeToolStripMenuItem
            // 
            this.activeToolStripMenuItem.Name = "activeToolStripMenuItem";
            this.activeToolStripMenuItem.Size = new System.Drawing.Size(144, 30);
            this.activeToolStripMenuItem.Text = "Active";
            this.activeToolStripMenuItem.Click += new System.EventHandler(this.activeToolStripMenuItem_Click);
            // 
            // allToolStripMenuItem
            // 
            this.allToolStripMenuItem.Name = "allToolStripMenuItem";
            this.allToolStripMenuItem.Size = new System.Drawing.Size(144, 30);
            this.allToolStripMenuItem.Text = "All";
            this.allToolStripMenuItem.Click += new System.EventHandler(this.allToolStripMenuItem_Click);
            // 
            // identifyShapeToolStripMenuItem
            // 
            this.identifyShapeToolStripMenuItem.Name = "identifyShapeToolStripMenuItem";
            this.identifyShapeToolStripMenuItem.Size = new System.Drawing.Size(425, 30);
            this.identifyShapeToolStripMenuItem.Text = "Identify Shape <p>";
            this.identifyShapeToolStripMenuItem.Visible = false;
            this.identifyShapeToolStripMenuItem.Click += new System.EventHandler(this.identifyShapeToolStripMenuItem_Click);
            // 
            // exportAllShapesToolStripMenuItem
            // 
            this.exportAllShapesToolStripMenuItem.Name = "exportAllShapesToolStripMenuItem";
            this.exportAllShapesToolStripMenuItem.Size = new System.Drawing.Size(425, 30);
            this.exportAllShapesToolStripMenuItem.Text = "Export all Shapes";
            this.exportAllShapesToolStripMenuItem.Click += new System.EventHandler(this.exportAllShapesToolStripMenuItem_Click);
            // 
            // importShapesToolStripMenuItem
            // 
            this.importShapesToolStripMenuItem.Name = "importShapesToolStripMenuItem";
            this.importShapesToolStripMenuItem.Size = new System.Drawing.Size(425, 30);
            this.importShapesToolStripMenuItem.Text = "Import Shapes";
            this.importShapesToolStripMenuItem.Click += new System.EventHandler(this.importShapesToolStripMenuItem_Click);
            // 
            // createVisualizationTrajectoryToolStripMenuItem
            // 
            this.createVisualizationTrajectoryToolStripMenuItem.Name = "createVisualizationTrajectoryToolStripMenuItem";
            this.createVisualizationTrajectoryToolStripMenuItem.Size = new System.Drawing.Size(425, 30);
            this.createVisualizationTrajectoryToolStripMenuItem.Text = "CreateVisualization Trajectory";
            this.createVisualizationTrajectoryToolStripMenuItem.Click += new System.EventHandler(this.createVisualizationTrajectoryToolStripMenuItem_Click);
            // 
            // selectShapeToolStripMenuItem
            // 
            this.selectShapeToolStripMenuItem.Name = "selectShapeToolStripMenuItem";
            this.selectShapeToolStripMenuItem.Size = new System.Drawing.Size(425, 30);
            this.selectShapeToolStripMenuItem.Text = "Select Shape";
            this.selectShapeToolStripMenuItem.Visible = false;
            this.selectShapeToolStripMenuItem.Click += new System.EventHandler(this.selectShapeToolStripMenuItem_Click);
            // 
            // digitizeModeToolStripMenuItem
            // 
            this.digitizeModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.singlePointToolStripMenuItem,
            this.toolStripMenuItem2,
            this.chainToolStripMenuItem,
            this.closedChainToolStripMenuItem,
            this.toolStripSeparator15,
            this.openPolygonToolStripMenuItem,
            this.filledPolygonToolStripMenuItem1});
            this.digitizeModeToolStripMenuItem.Name = "digitizeModeToolStripMenuItem";
            this.digitizeModeToolStripMenuItem.Size = new System.Drawing.Size(425, 30);
            this.digitizeModeToolStripMenuItem.Text = "Digitize Mode";
            // 
            // singlePointToolStripMenuItem
            // 
            this.singlePointToolStripMenuItem.Name = "singlePointToolStripMenuItem";
            this.singlePointToolStripMenuItem.Size = new System.Drawing.Size(210, 30);
            this.singlePointToolStripMenuItem.Text = "Single Point";
            this.singlePointToolStripMenuItem.Click += new System.EventHandler(this.singlePointToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(207, 6);
            // 
            // chainToolStripMenuItem
            // 
            this.chainToolStripMenuItem.Checked = true;
            this.chainToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chainToolStripMenuItem.Name = "chainToolStripMenuItem";
            this.chainToolStripMenuItem.Size = new System.Drawing.Size(210, 30);
            this.chainToolStripMenuItem.Text = "Chain";
            this.chainToolStripMenuItem.Click += new System.EventHandler(this.chainToolStripMenuItem_Click);
            // 
            // closedChainToolStripMenuItem
            // 
            this.closedChainToolStripMenuItem.Name = "closedChainToolStripMenuItem";
            this.closedChainToolStripMenuItem.Size = new System.Drawing.Size(210, 30);
            this.closedChainToolStripMenuItem.Text = "Closed Chain";
            this.closedChainToolStripMenuItem.Click += new System.EventHandler(this.closedChainToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(207, 6);
            // 
            // openPolygonToolStripMenuItem
            // 
            this.openPolygonToolStripMenuItem.Name = "openPolygonToolStripMenuItem";
            this.openPolygonToolStripMenuItem.Size = new System.Drawing.Size(210, 30);
            this.openPolygonToolStripMenuItem.Text = "Open Polygon";
            this.openPolygonToolStripMenuItem.Click += new System.EventHandler(this.openPolygonToolStripMenuItem_Click);
            // 
            // filledPolygonToolStripMenuItem1
            // 
            this.filledPolygonToolStripMenuItem1.Name = "filledPolygonToolStripMenuItem1";
            this.filledPolygonToolStripMenuItem1.Size = new System.Drawing.Size(210, 30);
            this.filledPolygonToolStripMenuItem1.Text = "Filled Polygon";
            this.filledPolygonToolStripMenuItem1.Click += new System.EventHandler(this.filledPolygonToolStripMenuItem1_Click);
            // 
            // interpretPointToolStripMenuItem
            // 
            this.interpretPointToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.betweenLastTwoPointsToolStripMenuItem,
            this.inTheMiddleOfTheSegmentToolStripMenuItem});
            this.interpretPointToolStripMenuItem.Name = "interpretPointToolStripMenuItem";
            this.interpretPointToolStripMenuItem.Size = new System.Drawing.Size(425, 30);
            this.interpretPointToolStripMenuItem.Text = "Interpret Point";
            // 
            // betweenLastTwoPointsToolStripMenuItem
            // 
            this.betweenLastTwoPointsToolStripMenuItem.Name = "betweenLastTwoPointsToolStripMenuItem";
            this.betweenLastTwoPointsToolStripMenuItem.Size = new System.Drawing.Size(327, 30);
            this.betweenLastTwoPointsToolStripMenuItem.Text = "Between last two points <d>";
            this.betweenLastTwoPointsToolStripMenuItem.Click += new System.EventHandler(this.betweenLastTwoPointsToolStripMenuItem_Click);
            // 
            // inTheMiddleOfTheSegmentToolStripMenuItem
            // 
            this.inTheMiddleOfTheSegmentToolStripMenuItem.Name = "inTheMiddleOfTheSegmentToolStripMenuItem";
            this.inTheMiddleOfTheSegmentToolStripMenuItem.Size = new System.Drawing.Size(327, 30);
            this.inTheMiddleOfTheSegmentToolStripMenuItem.Text = "In the middle of the segment";
            this.inTheMiddleOfTheSegmentToolStripMenuItem.Click += new System.EventHandler(this.inTheMiddleOfTheSegmentToolStripMenuItem_Click);
            // 
            // importShapeFilesToolStripMenuItem
            // 
            this.importShapeFilesToolStripMenuItem.Name = "importShapeFilesToolStripMenuItem";
            this.importShapeFilesToolStripMenuItem.Size = new System.Drawing.Size(425, 30);
            this.importShapeFilesToolStripMenuItem.Text = "Import Shape Files";
            this.importShapeFilesToolStripMenuItem.Visible = false;
            this.importShapeFilesToolStripMenuItem.Click += new System.EventHandler(this.importShapeFilesToolStripMenuItem_Click);
            // 
            // importTetraHedraModelToolStripMenuItem
            // 
            this.importTetraHedraModelToolStripMenuItem.Name = "importTetraHedraModelToolStripMenuItem";
            this.importTetraHedraModelToolStripMenuItem.Size = new System.Drawing.Size(425, 30);
            this.importTetraHedraModelToolStripMenuItem.Text = "Import TetraHedra Model";
            this.importTetraHedraModelToolStripMenuItem.Visible = false;
            this.importTetraHedraModelToolStripMenuItem.Click += new System.EventHandler(this.importTetraHedraModelToolStripMenuItem_Click);
            // 
            // convertRawModelToolStripMenuItem
            // 
            this.convertRawModelToolStripMenuItem.Name = "convertRawModelToolStripMenuItem";
            this.convertRawModelToolStripMenuItem.Size = new System.Drawing.Size(425, 30);
            this.convertRawModelToolStripMenuItem.Text = "Convert Raw Model";
            this.convertRawModelToolStripMenuItem.Visible = false;
            this.convertRawModelToolStripMenuItem.Click += new System.EventHandler(this.convertRawModelToolStripMenuItem_Click);
            // 
            // closeShapeToolStripMenuItem
            // 
            this.closeShapeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openLineStringToolStripMenuItem,
            this.closedLineStringToolStripMenuItem,
            this.filledPolygonToolStripMenuItem,
            this.openPolygonOToolStripMenuItem});
            this.closeShapeToolStripMenuItem.Name = "closeShapeToolStripMenuItem";
            this.closeShapeToolStripMenuItem.Size = new System.Drawing.Size(425, 30);
            this.closeShapeToolStripMenuItem.Text = "Close Shape";
            // 
            // openLineStringToolStripMenuItem
            // 
            this.openLineStringToolStripMenuItem.Name = "openLineStringToolStripMenuItem";
            this.openLineStringToolStripMenuItem.Size = new System.Drawing.Size(271, 30);
            this.openLineStringToolStripMenuItem.Text = "Open LineString <E>";
            this.openLineStringToolStripMenuItem.Click += new System.EventHandler(this.openLineStringToolStripMenuItem_Click);
            // 
            // closedLineStringToolStripMenuItem
            // 
            this.closedLineStringToolStripMenuItem.Name = "closedLineStringToolStripMenuItem";
            this.closedLineStringToolStripMenuItem.Size = new System.Drawing.Size(271, 30);
            this.closedLineStringToolStripMenuItem.Text = "Closed LineString <S>";
            this.closedLineStringToolStripMenuItem.Click += new System.EventHandler(this.closedLineStringToolStripMenuItem_Click);
            // 
            // filledPolygonToolStripMenuItem
            // 
            this.filledPolygonToolStripMenuItem.Name = "filledPolygonToolStripMenuItem";
            this.filledPolygonToolStripMenuItem.Size = new System.Drawing.Size(271, 30);
            this.filledPolygonToolStripMenuItem.Text = "Filled Polygon <P>";
            this.filledPolygonToolStripMenuItem.Click += new System.EventHandler(this.filledPolygonToolStripMenuItem_Click);
            // 
            // openPolygonOToolStripMenuItem
            // 
            this.openPolygonOToolStripMenuItem.Name = "openPolygonOToolStripMenuItem";
            this.openPolygonOToolStripMenuItem.Size = new System.Drawing.Size(271, 30);
            this.openPolygonOToolStripMenuItem.Text = "Open Polygon <O>";
            this.openPolygonOToolStripMenuItem.Click += new System.EventHandler(this.openPolygonOToolStripMenuItem_Click);
            // 
            // measurementsToolStripMenuItem
            // 
            this.measurementsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.linearToolStripMenuItem,
            this.areaToolStripMenuItem,
            this.angleToolStripMenuItem});
            this.measurementsToolStripMenuItem.Name = "measurementsToolStripMenuItem";
            this.measurementsToolStripMenuItem.Size = new System.Drawing.Size(140, 29);
            this.measurementsToolStripMenuItem.Text = "Measurements";
            // 
            // linearToolStripMenuItem
            // 
            this.linearToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zToolStripMenuItem,
            this.xYToolStripMenuItem,
            this.dToolStripMenuItem});
            this.linearToolStripMenuItem.Name = "linearToolStripMenuItem";
            this.linearToolStripMenuItem.Size = new System.Drawing.Size(168, 30);
            this.linearToolStripMenuItem.Text = "Linear";
            // 
            // zToolStripMenuItem
            // 
            this.zToolStripMenuItem.Name = "zToolStripMenuItem";
            this.zToolStripMenuItem.Size = new System.Drawing.Size(142, 30);
            this.zToolStripMenuItem.Text = "Z (z)";
            this.zToolStripMenuItem.Click += new System.EventHandler(this.zToolStripMenuItem_Click);
            // 
            // xYToolStripMenuItem
            // 
            this.xYToolStripMenuItem.Name = "xYToolStripMenuItem";
            this.xYToolStripMenuItem.Size = new System.Drawing.Size(142, 30);
            this.xYToolStripMenuItem.Text = "XY (l)";
            this.xYToolStripMenuItem.Click += new System.EventHandler(this.xYToolStripMenuItem_Click);
            // 
            // dToolStripMenuItem
            // 
            this.dToolStripMenuItem.Name = "dToolStripMenuItem";
            this.dToolStripMenuItem.Size = new System.Drawing.Size(142, 30);
            this.dToolStripMenuItem.Text = "3D (L)";
            this.dToolStripMenuItem.Click += new System.EventHandler(this.dToolStripMenuItem_Click);
            // 
            // areaToolStripMenuItem
            // 
            this.areaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.xYProjectedToolStripMenuItem,
            this.surfaceToolStripMenuItem1});
            this.areaToolStripMenuItem.Name = "areaToolStripMenuItem";
            this.areaToolStripMenuItem.Size = new System.Drawing.Size(168, 30);
            this.areaToolStripMenuItem.Text = "Area";
            // 
            // xYProjectedToolStripMenuItem
            // 
            this.xYProjectedToolStripMenuItem.Name = "xYProjectedToolStripMenuItem";
            this.xYProjectedToolStripMenuItem.Size = new System.Drawing.Size(181, 30);
            this.xYProjectedToolStripMenuItem.Text = "XY (a)";
            this.xYProjectedToolStripMenuItem.Click += new System.EventHandler(this.xYProjectedToolStripMenuItem_Click);
            // 
            // surfaceToolStripMenuItem1
            // 
            this.surfaceToolStripMenuItem1.Enabled = false;
            this.surfaceToolStripMenuItem1.Name = "surfaceToolStripMenuItem1";
            this.surfaceToolStripMenuItem1.Size = new System.Drawing.Size(181, 30);
            this.surfaceToolStripMenuItem1.Text = "Surface (A)";
            this.surfaceToolStripMenuItem1.Click += new System.EventHandler(this.surfaceToolStripMenuItem1_Click);
            // 
            // angleToolStripMenuItem
            // 
            this.angleToolStripMenuItem.Name = "angleToolStripMenuItem";
            this.angleToolStripMenuItem.Size = new System.Drawing.Size(168, 30);
            this.angleToolStripMenuItem.Text = "Angle (g)";
            this.angleToolStripMenuItem.Click += new System.EventHandler(this.angleToolStripMenuItem_Click);
            // 
            // renderingToolStripMenuItem
            // 
            this.renderingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hiresStillImageRenderToolStripMenuItem,
            this.treeOnlyToolStripMenuItem,
            this.noTextureToolStripMenuItem,
            this.reverseSideColorToolStripMenuItem});
            this.renderingToolStripMenuItem.Name = "renderingToolStripMenuItem";
            this.renderingToolStripMenuItem.Size = new System.Drawing.Size(104, 29);
            this.renderingToolStripMenuItem.Text = "Rendering";
            // 
            // hiresStillImageRenderToolStripMenuItem
            // 
            this.hiresStillImageRenderToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7});
            this.hiresStillImageRenderToolStripMenuItem.Name = "hiresStillImageRenderToolStripMenuItem";
            this.hiresStillImageRenderToolStripMenuItem.Size = new System.Drawing.Size(359, 30);
            this.hiresStillImageRenderToolStripMenuItem.Text = "High resolution still image render";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(156, 30);
            this.toolStripMenuItem4.Text = "#1 <1>";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(156, 30);
            this.toolStripMenuItem5.Text = "#2 <2>";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(156, 30);
            this.toolStripMenuItem6.Text = "#3 <3>";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(156, 30);
            this.toolStripMenuItem7.Text = "#4 <4>";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // treeOnlyToolStripMenuItem
            // 
            this.treeOnlyToolStripMenuItem.Name = "treeOnlyToolStripMenuItem";
            this.treeOnlyToolStripMenuItem.Size = new System.Drawing.Size(359, 30);
            this.treeOnlyToolStripMenuItem.Text = "Tree only";
            this.treeOnlyToolStripMenuItem.Click += new System.EventHandler(this.treeOnlyToolStripMenuItem_Click);
            // 
            // noTextureToolStripMenuItem
            // 
            this.noTextureToolStripMenuItem.Name = "noTextureToolStripMenuItem";
            this.noTextureToolStripMenuItem.Size = new System.Drawing.Size(359, 30);
            this.noTextureToolStripMenuItem.Text = "No texture ";
            this.noTextureToolStripMenuItem.Click += new System.EventHandler(this.noTextureToolStripMenuItem_Click);
            // 
            // reverseSideColorToolStripMenuItem
            // 
            this.reverseSideColorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.normalToolStripMenuItem,
            this.dimmedToolStripMenuItem});
            this.reverseSideColorToolStripMenuItem.Name = "reverseSideColorToolStripMenuItem";
            this.reverseSideColorToolStripMenuItem.Size = new System.Drawing.Size(359, 30);
            this.reverseSideColorToolStripMenuItem.Text = "Reverse side color";
            // 
            // normalToolStripMenuItem
            // 
            this.normalToolStripMenuItem.Checked = true;
            this.normalToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.normalToolStripMenuItem.Name = "normalToolStripMenuItem";
            this.normalToolStripMenuItem.Size = new System.Drawing.Size(165, 30);
            this.normalToolStripMenuItem.Text = "Normal";
            this.normalToolStripMenuItem.Click += new System.EventHandler(this.normalToolStripMenuItem_Click);
            // 
            // dimmedToolStripMenuItem
            // 
            this.dimmedToolStripMenuItem.Name = "dimmedToolStripMenuItem";
            this.dimmedToolStripMenuItem.Size = new System.Drawing.Size(165, 30);
            this.dimmedToolStripMenuItem.Text = "Dimmed";
            this.dimmedToolStripMenuItem.Click += new System.EventHandler(this.dimmedToolStripMenuItem_Click);
            // 
            // cameraToolStripMenuItem
            // 
            this.cameraToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lockHorizonToolStripMenuItem,
            this.recordViewToolStripMenuItem,
            this.recordResetToolStripMenuItem,
            this.takeASnapshotToolStripMenuItem,
            this.createAHiresSnapshotiToolStripMenuItem,
            this.attachToTrajectoryToolStripMenuItem,
            this.detachToolStripMenuItem,
            this.reattachToolStripMenuItem,
            this.fitViewdclickWheelButtonToolStripMenuItem,
            this.resetZoomAndPerspectiveToolStripMenuItem,
            this.useTopDownViewOnAttachToolStripMenuItem,
            this.automaticMovementToolStripMenuItem,
            this.positionToolStripMenuItem,
            this.defineCrossSectionToolStripMenuItem,
            this.defineMappingCrossSectionToolStripMenuItem,
            this.kViewToolStripMenuItem,
            this.toggleToolbarshiftescToolStripMenuItem,
            this.lockElevationToPointsToolStripMenuItem,
            this.clipToolStripMenuItem,
            this.toggleMenubarVisibilityToolStripMenuItem});
            this.cameraToolStripMenuItem.Name = "cameraToolStripMenuItem";
            this.cameraToolStripMenuItem.Size = new System.Drawing.Size(84, 29);
            this.cameraToolStripMenuItem.Text = "Camera";
            // 
            // lockHorizonToolStripMenuItem
            // 
            this.lockHorizonToolStripMenuItem.Checked = true;
            this.lockHorizonToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lockHorizonToolStripMenuItem.Name = "lockHorizonToolStripMenuItem";
            this.lockHorizonToolStripMenuItem.Size = new System.Drawing.Size(454, 30);
            this.lockHorizonToolStripMenuItem.Text = "Lock Horizon";
            this.lockHorizonToolStripMenuItem.Click += new System.EventHandler(this.lockHorizonToolStripMenuItem_Click);
            // 
            // recordViewToolStripMenuItem
            // 
            this.recordViewToolStripMenuItem.Name = "recordViewToolStripMenuItem";
            this.recordViewToolStripMenuItem.Size = new System.Drawing.Size(454, 30);
            this.recordViewToolStripMenuItem.Text = "Record view <r>";
            this.recordViewToolStripMenuItem.Click += new System.EventHandler(this.recordViewToolStripMenuItem_Click);
            // 
            // recordResetToolStripMenuItem
            // 
            this.recordResetToolStripMenuItem.Name = "recordResetToolStripMenuItem";
            this.recordResetToolStripMenuItem.Size = new System.Drawing.Size(454, 30);
            this.recordResetToolStripMenuItem.Text = "Record reset";
            this.recordResetToolStripMenuItem.Click += new System.EventHandler(this.recordResetToolStripMenuItem_Click);
            // 
            // takeASnapshotToolStripMenuItem
            // 
            this.takeASnapshotToolStripMenuItem.Name = "takeASnapshotToolStripMenuItem";
            this.takeASnapshotToolStripMenuItem.Size = new System.Drawing.Size(454, 30);
            this.takeASnapshotToolStripMenuItem.Text = "Take a snapshot <s>";
            this.takeASnapshotToolStripMenuItem.Click += new System.EventHandler(this.takeASnapshotToolStripMenuItem_Click);
            // 
            // createAHiresSnapshotiToolStripMenuItem
            // 
            this.createAHiresSnapshotiToolStripMenuItem.Name = "createAHiresSnapshotiToolStripMenuItem";
            this.createAHiresSnapshotiToolStripMenuItem.Size = new System.Drawing.Size(454, 30);
            this.createAHiresSnapshotiToolStripMenuItem.Text = "Create a High Resolution Snapshot Image<i>";
            this.createAHiresSnapshotiToolStripMenuItem.Click += new System.EventHandler(this.createAHiresSnapshotiToolStripMenuItem_Click);
            // 
            // attachToTrajectoryToolStripMenuItem
            // 
            this.attachToTrajectoryToolStripMenuItem.Name = "attachToTrajectoryToolStripMenuItem";
            this.attachToTrajectoryToolStripMenuItem.Size = new System.Drawing.Size(454, 30);
            this.attachToTrajectoryToolStripMenuItem.Text = "Attach to Trajectory";
            this.attachToTrajectoryToolStripMenuItem.Click += new System.EventHandler(this.attachToTrajectoryToolStripMenuItem_Click);
            // 
            // detachToolStripMenuItem
            // 
            this.detachToolStripMenuItem.Name = "detachToolStripMenuItem";
            this.detachToolStripMenuItem.Size = new System.Drawing.Size(454, 30);
            this.detachToolStripMenuItem.Text = "Detach";
            this.detachToolStripMenuItem.Click += new System.EventHandler(this.detachToolStripMenuItem_Click);
            // 
            // reattachToolStripMenuItem
            // 
            this.reattachToolStripMenuItem.Name = "reattachToolStripMenuItem";
            this.reattachToolStripMenuItem.Size = new System.Drawing.Size(454, 30);
            this.reattachToolStripMenuItem.Text = "Re-Attach";
            this.reattachToolStripMenuItem.Click += new System.EventHandler(this.reattachToolStripMenuItem_Click);
            // 
            // fitViewdclickWheelButtonToolStripMenuItem
            // 
            this.fitViewdclickWheelButtonToolStripMenuItem.Name = "fitViewdclickWheelButtonToolStripMenuItem";
            this.fitViewdclickWheelButtonToolStripMenuItem.Size = new System.Drawing.Size(454, 30);
            this.fitViewdclickWheelButtonToolStripMenuItem.Text = "Fit view <dclick wheel button>";
            this.fitViewdclickWheelButtonToolStripMenuItem.Click += new System.EventHandler(this.fitViewdclickWheelButtonToolStripMenuItem_Click);
            // 
            // resetZoomAndPerspectiveToolStripMenuItem
            // 
            this.resetZoomAndPerspectiveToolStripMenuItem.Name = "resetZoomAndPerspectiveToolStripMenuItem";
            this.resetZoomAndPerspectiveToolStripMenuItem.Size = new System.Drawing.Size(454, 30);
            this.resetZoomAndPerspectiveToolStripMenuItem.Text = "Remove Clip<esc>";
            this.resetZoomAndPerspectiveToolStripMenuItem.Click += new System.EventHandler(this.resetZoomAndPerspectiveToolStripMenuItem_Click);
            // 
            // useTopDownViewOnAttachToolStripMenuItem
            // 
            this.useTopDownViewOnAttachToolStripMenuItem.Name = "useTopDownViewOnAttachToolStripMenuItem";
            this.useTopDownViewOnAttachToolStripMenuItem.Size = new System.Drawing.Size(454, 30);
            this.useTopDownViewOnAttachToolStripMenuItem.Text = "Use Top-Down view on Attach";
            this.useTopDownViewOnAttachToolStripMenuItem.Click += new System.EventHandler(this.useTopDownViewOnAttachToolStripMenuItem_Click);
            // 
            // automaticMovementToolStripMenuItem
            // 
            this.automaticMovementToolStripMenuItem.Name = "automaticMovementToolStripMenuItem";
            this.automaticMovementToolStripMenuItem.Size = new System.Drawing.Size(454, 30);
            this.automaticMovementToolStripMenuItem.Text = "Automatic Movement <m>";
            this.automaticMovementToolStripMenuItem.Click += new System.EventHandler(this.automaticMovementToolStripMenuItem_Click);
            // 
            // positionToolStripMenuItem
            // 
            this.positionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restoreToolStripMenuItem,
            this.saveToolStripMenuItem});
            this.positionToolStripMenuItem.Name = "positionToolStripMenuItem";
            this.positionToolStripMenuItem.Size = new System.Drawing.Size(454, 30);
            this.positionToolStripMenuItem.Text = "Position";
            // 
            // restoreToolStripMenuItem
            // 
            this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
            this.restoreToolStripMenuItem.Size = new System.Drawing.Size(155, 30);
            this.restoreToolStripMenuItem.Text = "Restore";
            this.restoreToolStripMenuItem.Click += new System.EventHandler(this.restoreToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(155, 30);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // defineCrossSectionToolStripMenuItem
            // 
            this.defineCrossSectionToolStripMenuItem.Name = "defineCrossSectionToolStripMenuItem";
            this.defineCrossSectionToolStripMenuItem.Size = new System.Drawing.Size(454, 30);
            this.defineCrossSectionToolStripMenuItem.Text = "Define Cross Section";
            this.defineCrossSectionToolStripMenuItem.Click += new System.EventHandler(this.defineCrossSectionToolStripMenuItem_Click);
            // 
            // defineMappingCrossSectionToolStripMenuItem
            // 
            this.defineMappingCrossSectionToolStripMenuItem.Name = "defineMappingCrossSectionToolStripMenuItem";
            this.defineMappingCrossSectionToolStripMenuItem.Size = new System.Drawing.Size(454, 30);
            this.defineMappingCrossSectionToolStripMenuItem.Text = "Define Mapping Cross Section";
            this.defineMappingCrossSectionToolStripMenuItem.Click += new System.EventHandler(this.defineMappingCrossSectionToolStripMenuItem_Click);
            // 
            // kViewToolStripMenuItem
            // 
            this.kViewToolStripMenuItem.Name = "kViewToolStripMenuItem";
            this.kViewToolStripMenuItem.Size = new System.Drawing.Size(454, 30);
            this.kViewToolStripMenuItem.Text = "Toggle Single/Dual View Mode <esc>";
            this.kViewToolStripMenuItem.Click += new System.EventHandler(this.kViewToolStripMenuItem_Click);
            // 
            // toggleToolbarshiftescToolStripMenuItem
            // 
            this.toggleToolbarshiftescToolStripMenuItem.Name = "toggleToolbarshiftescToolStripMenuItem";
            this.toggleToolbarshiftescToolStripMenuItem.Size = new System.Drawing.Size(454, 30);
            this.toggleToolbarshiftescToolStripMenuItem.Text = "Toggle Toolbar Visibility";
            this.toggleToolbarshiftescToolStripMenuItem.Click += new System.EventHandler(this.toggleToolbarshiftescToolStripMenuItem_Click);
            // 
            // lockElevationToPointsToolStripMenuItem
            // 
            this.lockElevationToPointsToolStripMenuItem.CheckOnClick = true;
            this.lockElevationToPointsToolStripMenuItem.Name = "lockElevationToPointsToolStripMenuItem";
            this.lockElevationToPointsToolStripMenuItem.Size = new System.Drawing.Size(454, 30);
            this.lockElevationToPointsToolStripMenuItem.Text = "Attach Camera to Points <shift + m>";
            // 
            // clipToolStripMenuItem
            // 
            this.clipToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setFrontClipToolStripMenuItem,
            this.setBackClipToolStripMenuItem,
            this.resetClipToolStripMenuItem});
            this.clipToolStripMenuItem.Name = "clipToolStripMenuItem";
            this.clipToolStripMenuItem.Size = new System.Drawing.Size(454, 30);
            this.clipToolStripMenuItem.Text = "Clip";
            // 
            // setFrontClipToolStripMenuItem
            // 
            this.setFrontClipToolStripMenuItem.Name = "setFrontClipToolStripMenuItem";
            this.setFrontClipToolStripMenuItem.Size = new System.Drawing.Size(243, 30);
            this.setFrontClipToolStripMenuItem.Text = "Set Front Clip <C>";
            this.setFrontClipToolStripMenuItem.Click += new System.EventHandler(this.setFrontClipToolStripMenuItem_Click);
            // 
            // setBackClipToolStripMenuItem
            // 
            this.setBackClipToolStripMenuItem.Name = "setBackClipToolStripMenuItem";
            this.setBackClipToolStripMenuItem.Size = new System.Drawing.Size(243, 30);
            this.setBackClipToolStripMenuItem.Text = "Set Back Clip <U>";
            this.setBackClipToolStripMenuItem.Click += new System.EventHandler(this.setBackClipToolStripMenuItem_Click);
            // 
            // resetClipToolStripMenuItem
            // 
            this.resetClipToolStripMenuItem.Name = "resetClipToolStripMenuItem";
            this.resetClipToolStripMenuItem.Size = new System.Drawing.Size(243, 30);
            this.resetClipToolStripMenuItem.Text = "Reset Clip <Esc>";
            this.resetClipToolStripMenuItem.Click += new System.EventHandler(this.resetClipToolStripMenuItem_Click);
            // 
            // toggleMenubarVisibilityToolStripMenuItem
            // 
            this.toggleMenubarVisibilityToolStripMenuItem.Name = "toggleMenubarVisibilityToolStripMenuItem";
            this.toggleMenubarVisibilityToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Alt)));
            this.toggleMenubarVisibilityToolStripMenuItem.Size = new System.Drawing.Size(454, 30);
            this.toggleMenubarVisibilityToolStripMenuItem.Text = "Toggle Menubar Visibility";
            this.toggleMenubarVisibilityToolStripMenuItem.Visible = false;
            this.toggleMenubarVisibilityToolStripMenuItem.Click += new System.EventHandler(this.toggleMenubarVisibilityToolStripMenuItem_Click);
            // 
            // controlsToolStripMenuItem
            // 
            this.controlsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mouseWheelOperationModeToolStripMenuItem,
            this.enterCenteredMouseOperationModeToolStripMenuItem});
            this.controlsToolStripMenuItem.Name = "controlsToolStripMenuItem";
            this.controlsToolStripMenuItem.Size = new System.Drawing.Size(91, 29);
            this.controlsToolStripMenuItem.Text = "Controls";
            // 
            // mouseWheelOperationModeToolStripMenuItem
            // 
            this.mouseWheelOperationModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomToolStripMenuItem,
            this.elevationHighlightToolStripMenuItem});
            this.mouseWheelOperationModeToolStripMenuItem.Name = "mouseWheelOperationModeToolStripMenuItem";
            this.mouseWheelOperationModeToolStripMenuItem.Size = new System.Drawing.Size(408, 30);
            this.mouseWheelOperationModeToolStripMenuItem.Text = "Mouse Wheel Operation Mode <w>";
            // 
            // zoomToolStripMenuItem
            // 
            this.zoomToolStripMenuItem.Checked = true;
            this.zoomToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.zoomToolStripMenuItem.Name = "zoomToolStripMenuItem";
            this.zoomToolStripMenuItem.Size = new System.Drawing.Size(245, 30);
            this.zoomToolStripMenuItem.Text = "Zoom/Move";
            this.zoomToolStripMenuItem.Click += new System.EventHandler(this.zoomToolStripMenuItem_Click);
            // 
            // elevationHighlightToolStripMenuItem
            // 
            this.elevationHighlightToolStripMenuItem.Name = "elevationHighlightToolStripMenuItem";
            this.elevationHighlightToolStripMenuItem.Size = new System.Drawing.Size(245, 30);
            this.elevationHighlightToolStripMenuItem.Text = "Elevation Highlight";
            this.elevationHighlightToolStripMenuItem.Click += new System.EventHandler(this.elevationHighlightToolStripMenuItem_Click);
            // 
            // enterCenteredMouseOperationModeToolStripMenuItem
            // 
            this.enterCenteredMouseOperationModeToolStripMenuItem.Name = "enterCenteredMouseOperationModeToolStripMenuItem";
            this.enterCenteredMouseOperationModeToolStripMenuItem.Size = new System.Drawing.Size(408, 30);
            this.enterCenteredMouseOperationModeToolStripMenuItem.Text = "Enter Centered Mouse Operation Mode";
            this.enterCenteredMouseOperationModeToolStripMenuItem.Click += new System.EventHandler(this.enterCenteredMouseOperationModeToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.toolStripSeparator9,
            this.aboutToolStripMenuItem,
            this.telemetryInformationToolStripMenuItem,
            this.toolStripSeparator2,
            this.projectInfoToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(61, 29);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(270, 30);
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(267, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(270, 30);
            this.aboutToolStripMenuItem.Text = "About TerraStereo";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // telemetryInformationToolStripMenuItem
            // 
            this.telemetryInformationToolStripMenuItem.Name = "telemetryInformationToolStripMenuItem";
            this.telemetryInformationToolStripMenuItem.Size = new System.Drawing.Size(270, 30);
            this.telemetryInformationToolStripMenuItem.Text = "Telemetry Information";
            this.telemetryInformationToolStripMenuItem.Click += new System.EventHandler(this.telemetryInformationToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(267, 6);
            // 
            // projectInfoToolStripMenuItem
            // 
            this.projectInfoToolStripMenuItem.Name = "projectInfoToolStripMenuItem";
            this.projectInfoToolStripMenuItem.Size = new System.Drawing.Size(270, 30);
            this.projectInfoToolStripMenuItem.Text = "Project Info";
            this.projectInfoToolStripMenuItem.Click += new System.EventHandler(this.projectInfoToolStripMenuItem_Click);
            // 
            // debugToolStripMenuItem1
            // 
            this.debugToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enableProgilingToolStripMenuItem,
            this.getTrianglesToolStripMenuItem,
            this.stripIndexesToolStripMenuItem,
            this.loadImagelistToolStripMenuItem,
            this.interval5ToolStripMenuItem,
            this.interval8ToolStripMenuItem,
            this.interval8ToolStripMenuItem1,
            this.interval10ToolStripMenuItem});
            this.debugToolStripMenuItem1.Name = "debugToolStripMenuItem1";
            this.debugToolStripMenuItem1.Size = new System.Drawing.Size(78, 29);
            this.debugToolStripMenuItem1.Text = "Debug";
            // 
            // enableProgilingToolStripMenuItem
            // 
            this.enableProgilingToolStripMenuItem.Name = "enableProgilingToolStripMenuItem";
            this.enableProgilingToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Alt)));
            this.enableProgilingToolStripMenuItem.Size = new System.Drawing.Size(279, 30);
            this.enableProgilingToolStripMenuItem.Text = "Enable profiling";
            this.enableProgilingToolStripMenuItem.Click += new System.EventHandler(this.enableProgilingToolStripMenuItem_Click);
            // 
            // getTrianglesToolStripMenuItem
            // 
            this.getTrianglesToolStripMenuItem.Name = "getTrianglesToolStripMenuItem";
            this.getTrianglesToolStripMenuItem.Size = new System.Drawing.Size(279, 30);
            this.getTrianglesToolStripMenuItem.Text = "Get Triangles";
            this.getTrianglesToolStripMenuItem.Click += new System.EventHandler(this.getTrianglesToolStripMenuItem_Click);
            // 
            // stripIndexesToolStripMenuItem
            // 
            this.stripIndexesToolStripMenuItem.Name = "stripIndexesToolStripMenuItem";
            this.stripIndexesToolStripMenuItem.Size = new System.Drawing.Size(279, 30);
            this.stripIndexesToolStripMenuItem.Text = "Strip Indexes ";
            this.stripIndexesToolStripMenuItem.Click += new System.EventHandler(this.stripIndexesToolStripMenuItem_Click);
            // 
            // loadImagelistToolStripMenuItem
            // 
            this.loadImagelistToolStripMenuItem.Name = "loadImagelistToolStripMenuItem";
            this.loadImagelistToolStripMenuItem.Size = new System.Drawing.Size(279, 30);
            this.loadImagelistToolStripMenuItem.Text = "Load Imagelist";
            this.loadImagelistToolStripMenuItem.Click += new System.EventHandler(this.loadImagelistToolStripMenuItem_Click);
            // 
            // interval5ToolStripMenuItem
            // 
            this.interval5ToolStripMenuItem.Name = "interval5ToolStripMenuItem";
            this.interval5ToolStripMenuItem.Size = new System.Drawing.Size(279, 30);
            this.interval5ToolStripMenuItem.Text = "Interval 5";
            this.interval5ToolStripMenuItem.Click += new System.EventHandler(this.interval5ToolStripMenuItem_Click);
            // 
            // interval8ToolStripMenuItem
            // 
            this.interval8ToolStripMenuItem.Name = "interval8ToolStripMenuItem";
            this.interval8ToolStripMenuItem.Size = new System.Drawing.Size(279, 30);
            this.interval8ToolStripMenuItem.Text = "Interval 8";
            // 
            // interval8ToolStripMenuItem1
            // 
            this.interval8ToolStripMenuItem1.Name = "interval8ToolStripMenuItem1";
            this.interval8ToolStripMenuItem1.Size = new System.Drawing.Size(279, 30);
            this.interval8ToolStripMenuItem1.Text = "Interval 8";
            this.interval8ToolStripMenuItem1.Click += new System.EventHandler(this.interval8ToolStripMenuItem1_Click);
            // 
            // interval10ToolStripMenuItem
            // 
            this.interval10ToolStripMenuItem.Name = "interval10ToolStripMenuItem";
            this.interval10ToolStripMenuItem.Size = new System.Drawing.Size(279, 30);
            this.interval10ToolStripMenuItem.Text = "Interval 12";
            this.interval10ToolStripMenuItem.Click += new System.EventHandler(this.interval10ToolStripMenuItem_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // trackBarPointSize
            // 
            this.trackBarPointSize.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarPointSize.LargeChange = 2000;
            this.trackBarPointSize.Location = new System.Drawing.Point(116, 45);
            this.trackBarPointSize.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarPointSize.Maximum = 1000000;
            this.trackBarPointSize.Name = "trackBarPointSize";
            this.trackBarPointSize.Size = new System.Drawing.Size(90, 69);
            this.trackBarPointSize.TabIndex = 23;
            this.trackBarPointSize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarPointSize.Value = 10000;
        }
    }
}
