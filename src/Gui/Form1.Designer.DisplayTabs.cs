/*
 * Configures the bottom tab strip's display, channel and user controls, setting their layout,
 * slider ranges and defaults, and wiring their change handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Gui
{
    public partial class Form1 : Form
    {
        private void InitializeComponentPart3()
        {
            //
            // trackBarPointSize
            //
            this.trackBarPointSize.Scroll += new System.EventHandler(this.trackBarPointSize_Scroll);
            //
            // trackBarMovementSpeed
            //
            this.trackBarMovementSpeed.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarMovementSpeed.LargeChange = 2000;
            this.trackBarMovementSpeed.Location = new System.Drawing.Point(9, 45);
            this.trackBarMovementSpeed.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarMovementSpeed.Maximum = 100;
            this.trackBarMovementSpeed.Minimum = 1;
            this.trackBarMovementSpeed.Name = "trackBarMovementSpeed";
            this.trackBarMovementSpeed.Size = new System.Drawing.Size(90, 69);
            this.trackBarMovementSpeed.TabIndex = 25;
            this.trackBarMovementSpeed.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarMovementSpeed.Value = 30;
            this.trackBarMovementSpeed.Scroll += new System.EventHandler(this.trackBarMovementSpeed_Scroll);
            //
            // tabLayers
            //
            this.tabLayers.Controls.Add(this.tabPageDisplay);
            this.tabLayers.Controls.Add(this.tabPageChannel);
            this.tabLayers.Controls.Add(this.tabPageUser);
            this.tabLayers.Controls.Add(this.tabPageTrj);
            this.tabLayers.Controls.Add(this.tabPageCameras);
            this.tabLayers.Controls.Add(this.tabPageImages);
            this.tabLayers.Controls.Add(this.tabPageCameraAdjustment);
            this.tabLayers.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabLayers.HotTrack = true;
            this.tabLayers.Location = new System.Drawing.Point(0, 775);
            this.tabLayers.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tabLayers.Name = "tabLayers";
            this.tabLayers.SelectedIndex = 0;
            this.tabLayers.Size = new System.Drawing.Size(1677, 177);
            this.tabLayers.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabLayers.TabIndex = 3;
            //
            // tabPageDisplay
            //
            this.tabPageDisplay.Controls.Add(this.flowLayoutPanel10);
            this.tabPageDisplay.Location = new System.Drawing.Point(4, 29);
            this.tabPageDisplay.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tabPageDisplay.Name = "tabPageDisplay";
            this.tabPageDisplay.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tabPageDisplay.Size = new System.Drawing.Size(1669, 144);
            this.tabPageDisplay.TabIndex = 9;
            this.tabPageDisplay.Text = "Display";
            this.tabPageDisplay.UseVisualStyleBackColor = true;
            //
            // flowLayoutPanel10
            //
            this.flowLayoutPanel10.Controls.Add(this.groupBoxFitView);
            this.flowLayoutPanel10.Controls.Add(this.groupBox1);
            this.flowLayoutPanel10.Controls.Add(this.groupBox2);
            this.flowLayoutPanel10.Controls.Add(this.groupBoxCamera);
            this.flowLayoutPanel10.Controls.Add(this.groupBoxStereo);
            this.flowLayoutPanel10.Controls.Add(this.groupBox4);
            this.flowLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel10.Location = new System.Drawing.Point(3, 5);
            this.flowLayoutPanel10.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Size = new System.Drawing.Size(1663, 134);
            this.flowLayoutPanel10.TabIndex = 0;
            //
            // groupBoxFitView
            //
            this.groupBoxFitView.Controls.Add(this.comboBoxScene);
            this.groupBoxFitView.Controls.Add(this.comboBoxOrientation);
            this.groupBoxFitView.Controls.Add(this.buttonFit);
            this.groupBoxFitView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxFitView.Location = new System.Drawing.Point(3, 5);
            this.groupBoxFitView.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxFitView.Name = "groupBoxFitView";
            this.groupBoxFitView.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxFitView.Size = new System.Drawing.Size(120, 123);
            this.groupBoxFitView.TabIndex = 0;
            this.groupBoxFitView.TabStop = false;
            this.groupBoxFitView.Text = "View";
            //
            // comboBoxScene
            //
            this.comboBoxScene.FormattingEnabled = true;
            this.comboBoxScene.Items.AddRange(new object[] {
            "Indoor",
            "Natural",
            "Street",
            "Aerial",
            "Custom"});
            this.comboBoxScene.Location = new System.Drawing.Point(9, 55);
            this.comboBoxScene.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboBoxScene.Name = "comboBoxScene";
            this.comboBoxScene.Size = new System.Drawing.Size(103, 28);
            this.comboBoxScene.TabIndex = 9;
            this.comboBoxScene.SelectedIndexChanged += new System.EventHandler(this.comboBoxScene_SelectedIndexChanged);
            //
            // comboBoxOrientation
            //
            this.comboBoxOrientation.FormattingEnabled = true;
            this.comboBoxOrientation.Items.AddRange(new object[] {
            "Top North",
            "Top",
            "Horizontal",
            "Left",
            "Right",
            "180 Deg",
            "Dynamic"});
            this.comboBoxOrientation.Location = new System.Drawing.Point(9, 29);
            this.comboBoxOrientation.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboBoxOrientation.Name = "comboBoxOrientation";
            this.comboBoxOrientation.Size = new System.Drawing.Size(103, 28);
            this.comboBoxOrientation.TabIndex = 1;
            this.comboBoxOrientation.SelectedIndexChanged += new System.EventHandler(this.comboBoxOrientation_SelectedIndexChanged);
            //
            // buttonFit
            //
            this.buttonFit.Location = new System.Drawing.Point(9, 83);
            this.buttonFit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonFit.Name = "buttonFit";
            this.buttonFit.Size = new System.Drawing.Size(105, 31);
            this.buttonFit.TabIndex = 8;
            this.buttonFit.Text = "Fit";
            this.buttonFit.UseVisualStyleBackColor = true;
            this.buttonFit.Click += new System.EventHandler(this.buttonFit_Click);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.trackBarPointSize);
            this.groupBox1.Controls.Add(this.radioButtonRenderingFine);
            this.groupBox1.Controls.Add(this.radioButtonRenderingStandard);
            this.groupBox1.Controls.Add(this.radioButtonRenderingFast);
            this.groupBox1.Location = new System.Drawing.Point(129, 5);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox1.Size = new System.Drawing.Size(224, 123);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Rendering";
            //
            // label19
            //
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(111, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(80, 20);
            this.label19.TabIndex = 25;
            this.label19.Text = "Point Size";
            //
            // radioButtonRenderingFine
            //
            this.radioButtonRenderingFine.AutoSize = true;
            this.radioButtonRenderingFine.Location = new System.Drawing.Point(9, 29);
            this.radioButtonRenderingFine.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonRenderingFine.Name = "radioButtonRenderingFine";
            this.radioButtonRenderingFine.Size = new System.Drawing.Size(65, 24);
            this.radioButtonRenderingFine.TabIndex = 37;
            this.radioButtonRenderingFine.Text = "Fine";
            this.radioButtonRenderingFine.UseVisualStyleBackColor = true;
            this.radioButtonRenderingFine.CheckedChanged += new System.EventHandler(this.radioButtonRenderingFine_CheckedChanged);
            //
            // radioButtonRenderingStandard
            //
            this.radioButtonRenderingStandard.AutoSize = true;
            this.radioButtonRenderingStandard.Checked = true;
            this.radioButtonRenderingStandard.Location = new System.Drawing.Point(9, 60);
            this.radioButtonRenderingStandard.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonRenderingStandard.Name = "radioButtonRenderingStandard";
            this.radioButtonRenderingStandard.Size = new System.Drawing.Size(100, 24);
            this.radioButtonRenderingStandard.TabIndex = 36;
            this.radioButtonRenderingStandard.TabStop = true;
            this.radioButtonRenderingStandard.Text = "Standard";
            this.radioButtonRenderingStandard.UseVisualStyleBackColor = true;
            this.radioButtonRenderingStandard.CheckedChanged += new System.EventHandler(this.radioButtonRenderingStandard_CheckedChanged);
            //
            // radioButtonRenderingFast
            //
            this.radioButtonRenderingFast.AutoSize = true;
            this.radioButtonRenderingFast.Location = new System.Drawing.Point(9, 88);
            this.radioButtonRenderingFast.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonRenderingFast.Name = "radioButtonRenderingFast";
            this.radioButtonRenderingFast.Size = new System.Drawing.Size(66, 24);
            this.radioButtonRenderingFast.TabIndex = 35;
            this.radioButtonRenderingFast.Text = "Fast";
            this.radioButtonRenderingFast.UseVisualStyleBackColor = true;
            this.radioButtonRenderingFast.CheckedChanged += new System.EventHandler(this.radioButtonRenderingFast_CheckedChanged);
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.trackBarRenderingContrast);
            this.groupBox2.Controls.Add(this.radioButtonContrastStrong);
            this.groupBox2.Controls.Add(this.radioButtonContrastMedium);
            this.groupBox2.Controls.Add(this.radioButtonContrastOff);
            this.groupBox2.Location = new System.Drawing.Point(359, 5);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox2.Size = new System.Drawing.Size(210, 123);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Contrast";
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(100, 23);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(58, 20);
            this.label24.TabIndex = 46;
            this.label24.Text = "Details";
            //
            // trackBarRenderingContrast
            //
            this.trackBarRenderingContrast.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarRenderingContrast.LargeChange = 2000;
            this.trackBarRenderingContrast.Location = new System.Drawing.Point(105, 48);
            this.trackBarRenderingContrast.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarRenderingContrast.Maximum = 999999;
            this.trackBarRenderingContrast.Name = "trackBarRenderingContrast";
            this.trackBarRenderingContrast.Size = new System.Drawing.Size(90, 69);
            this.trackBarRenderingContrast.TabIndex = 45;
            this.trackBarRenderingContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarRenderingContrast.Scroll += new System.EventHandler(this.trackBarRenderingContrast_Scroll);
            //
            // radioButtonContrastStrong
            //
            this.radioButtonContrastStrong.AutoSize = true;
            this.radioButtonContrastStrong.Location = new System.Drawing.Point(9, 29);
            this.radioButtonContrastStrong.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonContrastStrong.Name = "radioButtonContrastStrong";
            this.radioButtonContrastStrong.Size = new System.Drawing.Size(82, 24);
            this.radioButtonContrastStrong.TabIndex = 42;
            this.radioButtonContrastStrong.Text = "Strong";
            this.radioButtonContrastStrong.UseVisualStyleBackColor = true;
            this.radioButtonContrastStrong.CheckedChanged += new System.EventHandler(this.radioButtonContrastStrong_CheckedChanged);
            //
            // radioButtonContrastMedium
            //
            this.radioButtonContrastMedium.AutoSize = true;
            this.radioButtonContrastMedium.Location = new System.Drawing.Point(9, 60);
            this.radioButtonContrastMedium.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonContrastMedium.Name = "radioButtonContrastMedium";
            this.radioButtonContrastMedium.Size = new System.Drawing.Size(90, 24);
            this.radioButtonContrastMedium.TabIndex = 43;
            this.radioButtonContrastMedium.Text = "Medium";
            this.radioButtonContrastMedium.UseVisualStyleBackColor = true;
            this.radioButtonContrastMedium.CheckedChanged += new System.EventHandler(this.radioButtonContrastMedium_CheckedChanged);
            //
            // radioButtonContrastOff
            //
            this.radioButtonContrastOff.AutoSize = true;
            this.radioButtonContrastOff.Checked = true;
            this.radioButtonContrastOff.Location = new System.Drawing.Point(9, 88);
            this.radioButtonContrastOff.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonContrastOff.Name = "radioButtonContrastOff";
            this.radioButtonContrastOff.Size = new System.Drawing.Size(56, 24);
            this.radioButtonContrastOff.TabIndex = 44;
            this.radioButtonContrastOff.TabStop = true;
            this.radioButtonContrastOff.Text = "Off";
            this.radioButtonContrastOff.UseVisualStyleBackColor = true;
            this.radioButtonContrastOff.CheckedChanged += new System.EventHandler(this.radioButtonContrastOff_CheckedChanged);
            //
            // groupBoxCamera
            //
            this.groupBoxCamera.Controls.Add(this.label10);
            this.groupBoxCamera.Controls.Add(this.label27);
            this.groupBoxCamera.Controls.Add(this.radioButtonCameraOn);
            this.groupBoxCamera.Controls.Add(this.trackBarZoom);
            this.groupBoxCamera.Controls.Add(this.radioButtonCameraOff);
            this.groupBoxCamera.Controls.Add(this.trackBarPerspective);
            this.groupBoxCamera.Location = new System.Drawing.Point(575, 5);
            this.groupBoxCamera.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxCamera.Name = "groupBoxCamera";
            this.groupBoxCamera.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxCamera.Size = new System.Drawing.Size(278, 123);
            this.groupBoxCamera.TabIndex = 4;
            this.groupBoxCamera.TabStop = false;
            this.groupBoxCamera.Text = "Camera";
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(76, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 20);
            this.label10.TabIndex = 36;
            this.label10.Text = "Focus";
            //
            // label27
            //
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(172, 20);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(49, 20);
            this.label27.TabIndex = 35;
            this.label27.Text = "Scale";
            //
            // radioButtonCameraOn
            //
            this.radioButtonCameraOn.AutoSize = true;
            this.radioButtonCameraOn.Checked = true;
            this.radioButtonCameraOn.Location = new System.Drawing.Point(9, 60);
            this.radioButtonCameraOn.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonCameraOn.Name = "radioButtonCameraOn";
            this.radioButtonCameraOn.Size = new System.Drawing.Size(55, 24);
            this.radioButtonCameraOn.TabIndex = 1;
            this.radioButtonCameraOn.TabStop = true;
            this.radioButtonCameraOn.Text = "On";
            this.radioButtonCameraOn.UseVisualStyleBackColor = true;
            this.radioButtonCameraOn.CheckedChanged += new System.EventHandler(this.radioButtonCameraOn_CheckedChanged);
            //
            // trackBarZoom
            //
            this.trackBarZoom.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarZoom.LargeChange = 10;
            this.trackBarZoom.Location = new System.Drawing.Point(176, 45);
            this.trackBarZoom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarZoom.Maximum = 255;
            this.trackBarZoom.Name = "trackBarZoom";
            this.trackBarZoom.Size = new System.Drawing.Size(90, 69);
            this.trackBarZoom.TabIndex = 34;
            this.trackBarZoom.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarZoom.Scroll += new System.EventHandler(this.trackBarZoom_Scroll);
            //
            // radioButtonCameraOff
            //
            this.radioButtonCameraOff.AutoSize = true;
            this.radioButtonCameraOff.Location = new System.Drawing.Point(9, 88);
            this.radioButtonCameraOff.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonCameraOff.Name = "radioButtonCameraOff";
            this.radioButtonCameraOff.Size = new System.Drawing.Size(56, 24);
            this.radioButtonCameraOff.TabIndex = 0;
            this.radioButtonCameraOff.Text = "Off";
            this.radioButtonCameraOff.UseVisualStyleBackColor = true;
            this.radioButtonCameraOff.CheckedChanged += new System.EventHandler(this.radioButtonCameraOff_CheckedChanged);
            //
            // trackBarPerspective
            //
            this.trackBarPerspective.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarPerspective.LargeChange = 200;
            this.trackBarPerspective.Location = new System.Drawing.Point(80, 45);
            this.trackBarPerspective.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarPerspective.Maximum = 10000;
            this.trackBarPerspective.Minimum = 200;
            this.trackBarPerspective.Name = "trackBarPerspective";
            this.trackBarPerspective.Size = new System.Drawing.Size(90, 69);
            this.trackBarPerspective.TabIndex = 23;
            this.trackBarPerspective.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarPerspective.Value = 1000;
            this.trackBarPerspective.Scroll += new System.EventHandler(this.trackBarPerspective_Scroll);
            //
            // groupBoxStereo
            //
            this.groupBoxStereo.Controls.Add(this.radioButtonStereoStatic);
            this.groupBoxStereo.Controls.Add(this.radioButtonStereoOff);
            this.groupBoxStereo.Controls.Add(this.radioButtonStereoAuto);
            this.groupBoxStereo.Location = new System.Drawing.Point(859, 5);
            this.groupBoxStereo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxStereo.Name = "groupBoxStereo";
            this.groupBoxStereo.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxStereo.Size = new System.Drawing.Size(97, 123);
            this.groupBoxStereo.TabIndex = 5;
            this.groupBoxStereo.TabStop = false;
            this.groupBoxStereo.Text = "Stereo";
            //
            // radioButtonStereoStatic
            //
            this.radioButtonStereoStatic.AutoSize = true;
            this.radioButtonStereoStatic.Location = new System.Drawing.Point(9, 29);
            this.radioButtonStereoStatic.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonStereoStatic.Name = "radioButtonStereoStatic";
            this.radioButtonStereoStatic.Size = new System.Drawing.Size(75, 24);
            this.radioButtonStereoStatic.TabIndex = 2;
            this.radioButtonStereoStatic.Text = "Static";
            this.radioButtonStereoStatic.UseVisualStyleBackColor = true;
            this.radioButtonStereoStatic.CheckedChanged += new System.EventHandler(this.radioButtonStereoStatic_CheckedChanged);
            //
            // radioButtonStereoOff
            //
            this.radioButtonStereoOff.AutoSize = true;
            this.radioButtonStereoOff.Checked = true;
            this.radioButtonStereoOff.Location = new System.Drawing.Point(9, 88);
            this.radioButtonStereoOff.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonStereoOff.Name = "radioButtonStereoOff";
            this.radioButtonStereoOff.Size = new System.Drawing.Size(56, 24);
            this.radioButtonStereoOff.TabIndex = 1;
            this.radioButtonStereoOff.TabStop = true;
            this.radioButtonStereoOff.Text = "Off";
            this.radioButtonStereoOff.UseVisualStyleBackColor = true;
            this.radioButtonStereoOff.CheckedChanged += new System.EventHandler(this.radioButtonStereoOff_CheckedChanged);
            //
            // radioButtonStereoAuto
            //
            this.radioButtonStereoAuto.AutoSize = true;
            this.radioButtonStereoAuto.Location = new System.Drawing.Point(9, 60);
            this.radioButtonStereoAuto.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonStereoAuto.Name = "radioButtonStereoAuto";
            this.radioButtonStereoAuto.Size = new System.Drawing.Size(68, 24);
            this.radioButtonStereoAuto.TabIndex = 0;
            this.radioButtonStereoAuto.Text = "Auto";
            this.radioButtonStereoAuto.UseVisualStyleBackColor = true;
            this.radioButtonStereoAuto.CheckedChanged += new System.EventHandler(this.radioButtonStereoAuto_CheckedChanged);
            //
            // groupBox4
            //
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.comboBoxLines);
            this.groupBox4.Controls.Add(this.comboBoxShapes);
            this.groupBox4.Controls.Add(this.comboBoxCursor);
            this.groupBox4.Location = new System.Drawing.Point(962, 5);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox4.Size = new System.Drawing.Size(260, 123);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Vectors";
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 92);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(49, 20);
            this.label23.TabIndex = 5;
            this.label23.Text = "Other";
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 58);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(64, 20);
            this.label22.TabIndex = 4;
            this.label22.Text = "Vectors";
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 25);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(59, 20);
            this.label21.TabIndex = 3;
            this.label21.Text = "Pointer";
            //
            // comboBoxLines
            //
            this.comboBoxLines.FormattingEnabled = true;
            this.comboBoxLines.Items.AddRange(new object[] {
            "Off",
            "On top",
            "Exact Depth",
            "Adjusted Depth"});
            this.comboBoxLines.Location = new System.Drawing.Point(93, 55);
            this.comboBoxLines.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxLines.Name = "comboBoxLines";
            this.comboBoxLines.Size = new System.Drawing.Size(160, 28);
            this.comboBoxLines.TabIndex = 1;
            this.comboBoxLines.SelectedIndexChanged += new System.EventHandler(this.comboBoxLines_SelectedIndexChanged);
            //
            // comboBoxShapes
            //
            this.comboBoxShapes.FormattingEnabled = true;
            this.comboBoxShapes.Items.AddRange(new object[] {
            "Wireframe",
            "Normal",
            "Mask Points",
            "Transparent"});
            this.comboBoxShapes.Location = new System.Drawing.Point(93, 89);
            this.comboBoxShapes.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboBoxShapes.Name = "comboBoxShapes";
            this.comboBoxShapes.Size = new System.Drawing.Size(160, 28);
            this.comboBoxShapes.TabIndex = 2;
            this.comboBoxShapes.SelectedIndexChanged += new System.EventHandler(this.comboBoxShapes_SelectedIndexChanged);
            //
            // comboBoxCursor
            //
            this.comboBoxCursor.FormattingEnabled = true;
            this.comboBoxCursor.Items.AddRange(new object[] {
            "Fast ",
            "Solid",
            "Cross Plane",
            "Plane",
            "Group Select",
            "Point Select"});
            this.comboBoxCursor.Location = new System.Drawing.Point(93, 20);
            this.comboBoxCursor.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboBoxCursor.Name = "comboBoxCursor";
            this.comboBoxCursor.Size = new System.Drawing.Size(160, 28);
            this.comboBoxCursor.TabIndex = 0;
            this.comboBoxCursor.SelectedIndexChanged += new System.EventHandler(this.comboBoxCursor_SelectedIndexChanged);
            //
            // tabPageChannel
            //
            this.tabPageChannel.Controls.Add(this.flowLayoutPanel12);
            this.tabPageChannel.Location = new System.Drawing.Point(4, 29);
            this.tabPageChannel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tabPageChannel.Name = "tabPageChannel";
            this.tabPageChannel.Size = new System.Drawing.Size(1669, 144);
            this.tabPageChannel.TabIndex = 11;
            this.tabPageChannel.Text = "Channel";
            this.tabPageChannel.UseVisualStyleBackColor = true;
            //
            // flowLayoutPanel12
            //
            this.flowLayoutPanel12.Controls.Add(this.groupBoxSurface);
            this.flowLayoutPanel12.Controls.Add(this.groupBoxRGB);
            this.flowLayoutPanel12.Controls.Add(this.groupBoxRGBI);
            this.flowLayoutPanel12.Controls.Add(this.groupBoxGeometry);
            this.flowLayoutPanel12.Controls.Add(this.groupBoxDensityClip);
            this.flowLayoutPanel12.Controls.Add(this.groupBoxElevation);
            this.flowLayoutPanel12.Controls.Add(this.groupBoxDistance);
            this.flowLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel12.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel12.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.flowLayoutPanel12.Name = "flowLayoutPanel12";
            this.flowLayoutPanel12.Size = new System.Drawing.Size(1669, 144);
            this.flowLayoutPanel12.TabIndex = 0;
            //
            // groupBoxSurface
            //
            this.groupBoxSurface.Controls.Add(this.label2);
            this.groupBoxSurface.Controls.Add(this.label1);
            this.groupBoxSurface.Controls.Add(this.label20);
            this.groupBoxSurface.Controls.Add(this.trackBarGroundLevel);
            this.groupBoxSurface.Controls.Add(this.trackBarGroundGradientContrast);
            this.groupBoxSurface.Controls.Add(this.trackBarGammaIntensity);
            this.groupBoxSurface.Location = new System.Drawing.Point(3, 5);
            this.groupBoxSurface.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxSurface.Name = "groupBoxSurface";
            this.groupBoxSurface.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxSurface.Size = new System.Drawing.Size(500, 112);
            this.groupBoxSurface.TabIndex = 0;
            this.groupBoxSurface.TabStop = false;
            this.groupBoxSurface.Text = "Surface";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 63);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 20);
            this.label2.TabIndex = 21;
            this.label2.Text = "Light Angle";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(328, 63);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 20);
            this.label1.TabIndex = 19;
            this.label1.Text = "DetailLevel";
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(166, 63);
            this.label20.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(109, 20);
            this.label20.TabIndex = 33;
            this.label20.Text = "Shading Level";
            //
            // trackBarGroundLevel
            //
            this.trackBarGroundLevel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarGroundLevel.LargeChange = 1;
            this.trackBarGroundLevel.Location = new System.Drawing.Point(328, 28);
            this.trackBarGroundLevel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarGroundLevel.Name = "trackBarGroundLevel";
            this.trackBarGroundLevel.Size = new System.Drawing.Size(156, 69);
            this.trackBarGroundLevel.TabIndex = 20;
            this.trackBarGroundLevel.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarGroundLevel.Value = 5;
            this.trackBarGroundLevel.Scroll += new System.EventHandler(this.trackBarGroundLevel_Scroll);
            //
            // trackBarGroundGradientContrast
            //
            this.trackBarGroundGradientContrast.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarGroundGradientContrast.Location = new System.Drawing.Point(4, 28);
            this.trackBarGroundGradientContrast.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarGroundGradientContrast.Maximum = 100;
            this.trackBarGroundGradientContrast.Name = "trackBarGroundGradientContrast";
            this.trackBarGroundGradientContrast.Size = new System.Drawing.Size(156, 69);
            this.trackBarGroundGradientContrast.TabIndex = 22;
            this.trackBarGroundGradientContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarGroundGradientContrast.Value = 50;
            this.trackBarGroundGradientContrast.Scroll += new System.EventHandler(this.trackBarGroundGradientContrast_Scroll);
            //
            // trackBarGammaIntensity
            //
            this.trackBarGammaIntensity.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarGammaIntensity.LargeChange = 10;
            this.trackBarGammaIntensity.Location = new System.Drawing.Point(166, 28);
            this.trackBarGammaIntensity.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarGammaIntensity.Maximum = 100;
            this.trackBarGammaIntensity.Name = "trackBarGammaIntensity";
            this.trackBarGammaIntensity.Size = new System.Drawing.Size(156, 69);
            this.trackBarGammaIntensity.TabIndex = 34;
            this.trackBarGammaIntensity.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarGammaIntensity.Scroll += new System.EventHandler(this.trackBarGammaIntensity_Scroll);
            //
            // groupBoxRGB
            //
            this.groupBoxRGB.Controls.Add(this.label13);
            this.groupBoxRGB.Controls.Add(this.trackBarSaturation);
            this.groupBoxRGB.Controls.Add(this.label17);
            this.groupBoxRGB.Controls.Add(this.trackBarIntensityLowLimit);
            this.groupBoxRGB.Location = new System.Drawing.Point(509, 5);
            this.groupBoxRGB.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxRGB.Name = "groupBoxRGB";
            this.groupBoxRGB.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxRGB.Size = new System.Drawing.Size(342, 112);
            this.groupBoxRGB.TabIndex = 1;
            this.groupBoxRGB.TabStop = false;
            this.groupBoxRGB.Text = "RGB / Intensity";
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(177, 63);
            this.label13.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(83, 20);
            this.label13.TabIndex = 34;
            this.label13.Text = "Saturation";
            //
            // trackBarSaturation
            //
            this.trackBarSaturation.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarSaturation.LargeChange = 100;
            this.trackBarSaturation.Location = new System.Drawing.Point(177, 28);
            this.trackBarSaturation.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarSaturation.Maximum = 1000;
            this.trackBarSaturation.Minimum = -1000;
            this.trackBarSaturation.Name = "trackBarSaturation";
            this.trackBarSaturation.Size = new System.Drawing.Size(156, 69);
            this.trackBarSaturation.TabIndex = 33;
            this.trackBarSaturation.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarSaturation.Scroll += new System.EventHandler(this.trackBarSaturation_Scroll);
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(9, 63);
            this.label17.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(85, 20);
            this.label17.TabIndex = 29;
            this.label17.Text = "Brightness";
            //
            // trackBarIntensityLowLimit
            //
            this.trackBarIntensityLowLimit.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarIntensityLowLimit.LargeChange = 100;
            this.trackBarIntensityLowLimit.Location = new System.Drawing.Point(15, 29);
            this.trackBarIntensityLowLimit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarIntensityLowLimit.Maximum = 255;
            this.trackBarIntensityLowLimit.Minimum = -255;
            this.trackBarIntensityLowLimit.Name = "trackBarIntensityLowLimit";
            this.trackBarIntensityLowLimit.Size = new System.Drawing.Size(156, 69);
            this.trackBarIntensityLowLimit.TabIndex = 32;
            this.trackBarIntensityLowLimit.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarIntensityLowLimit.Scroll += new System.EventHandler(this.trackBarIntensityLowLimit_Scroll);
            //
            // groupBoxRGBI
            //
            this.groupBoxRGBI.Controls.Add(this.labelLuminositySource);
            this.groupBoxRGBI.Controls.Add(this.trackBarRgbIntensityRatio);
            this.groupBoxRGBI.Location = new System.Drawing.Point(857, 5);
            this.groupBoxRGBI.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxRGBI.Name = "groupBoxRGBI";
            this.groupBoxRGBI.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxRGBI.Size = new System.Drawing.Size(182, 112);
            this.groupBoxRGBI.TabIndex = 33;
            this.groupBoxRGBI.TabStop = false;
            this.groupBoxRGBI.Text = "Luminosity Source";
            //
            // labelLuminositySource
            //
            this.labelLuminositySource.AutoSize = true;
            this.labelLuminositySource.Location = new System.Drawing.Point(6, 63);
            this.labelLuminositySource.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.labelLuminositySource.Name = "labelLuminositySource";
            this.labelLuminositySource.Size = new System.Drawing.Size(128, 20);
            this.labelLuminositySource.TabIndex = 36;
            this.labelLuminositySource.Text = "RGB vs Intensity";
            //
            // trackBarRgbIntensityRatio
            //
            this.trackBarRgbIntensityRatio.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarRgbIntensityRatio.LargeChange = 10;
            this.trackBarRgbIntensityRatio.Location = new System.Drawing.Point(6, 29);
            this.trackBarRgbIntensityRatio.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarRgbIntensityRatio.Maximum = 100;
            this.trackBarRgbIntensityRatio.Name = "trackBarRgbIntensityRatio";
            this.trackBarRgbIntensityRatio.Size = new System.Drawing.Size(156, 69);
            this.trackBarRgbIntensityRatio.TabIndex = 35;
            this.trackBarRgbIntensityRatio.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarRgbIntensityRatio.Scroll += new System.EventHandler(this.trackBarRgbIntensityRatio_Scroll);
            //
            // groupBoxGeometry
            //
            this.groupBoxGeometry.Controls.Add(this.label28);
            this.groupBoxGeometry.Controls.Add(this.trackBarLimitSurfelSize);
            this.groupBoxGeometry.Location = new System.Drawing.Point(1045, 5);
            this.groupBoxGeometry.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxGeometry.Name = "groupBoxGeometry";
            this.groupBoxGeometry.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxGeometry.Size = new System.Drawing.Size(182, 112);
            this.groupBoxGeometry.TabIndex = 4;
            this.groupBoxGeometry.TabStop = false;
            this.groupBoxGeometry.Text = "Geometry";
            //
            // label28
            //
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(9, 63);
            this.label28.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(123, 20);
            this.label28.TabIndex = 29;
            this.label28.Text = "Limit Surfel Size";
            //
            // trackBarLimitSurfelSize
            //
            this.trackBarLimitSurfelSize.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarLimitSurfelSize.LargeChange = 100;
            this.trackBarLimitSurfelSize.Location = new System.Drawing.Point(15, 29);
            this.trackBarLimitSurfelSize.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarLimitSurfelSize.Maximum = 1000;
            this.trackBarLimitSurfelSize.Name = "trackBarLimitSurfelSize";
            this.trackBarLimitSurfelSize.Size = new System.Drawing.Size(156, 69);
            this.trackBarLimitSurfelSize.TabIndex = 32;
            this.trackBarLimitSurfelSize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarLimitSurfelSize.Scroll += new System.EventHandler(this.trackBarLimitSurfelSize_Scroll);
            //
            // groupBoxDensityClip
            //
            this.groupBoxDensityClip.Controls.Add(this.labelClip);
            this.groupBoxDensityClip.Controls.Add(this.trackBarDensity);
            this.groupBoxDensityClip.Location = new System.Drawing.Point(1233, 5);
            this.groupBoxDensityClip.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxDensityClip.Name = "groupBoxDensityClip";
            this.groupBoxDensityClip.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxDensityClip.Size = new System.Drawing.Size(182, 112);
            this.groupBoxDensityClip.TabIndex = 3;
            this.groupBoxDensityClip.TabStop = false;
            this.groupBoxDensityClip.Text = "Density";
            //
            // labelClip
            //
            this.labelClip.AutoSize = true;
            this.labelClip.Location = new System.Drawing.Point(9, 63);
            this.labelClip.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.labelClip.Name = "labelClip";
            this.labelClip.Size = new System.Drawing.Size(35, 20);
            this.labelClip.TabIndex = 29;
            this.labelClip.Text = "Clip";
            //
            // trackBarDensity
            //
            this.trackBarDensity.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarDensity.LargeChange = 10;
            this.trackBarDensity.Location = new System.Drawing.Point(15, 29);
            this.trackBarDensity.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarDensity.Maximum = 255;
            this.trackBarDensity.Name = "trackBarDensity";
            this.trackBarDensity.Size = new System.Drawing.Size(156, 69);
            this.trackBarDensity.TabIndex = 32;
            this.trackBarDensity.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarDensity.Scroll += new System.EventHandler(this.trackBarDensity_Scroll);
            //
            // groupBoxElevation
            //
            this.groupBoxElevation.Controls.Add(this.label4);
            this.groupBoxElevation.Controls.Add(this.trackBarStartElevation);
            this.groupBoxElevation.Controls.Add(this.textBoxStartElevation);
            this.groupBoxElevation.Controls.Add(this.label5);
            this.groupBoxElevation.Controls.Add(this.label7);
            this.groupBoxElevation.Controls.Add(this.trackBarElevationEnd);
            this.groupBoxElevation.Controls.Add(this.textBoxEndElevation);
            this.groupBoxElevation.Controls.Add(this.label18);
            this.groupBoxElevation.Location = new System.Drawing.Point(3, 127);
            this.groupBoxElevation.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxElevation.Name = "groupBoxElevation";
            this.groupBoxElevation.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxElevation.Size = new System.Drawing.Size(633, 112);
            this.groupBoxElevation.TabIndex = 2;
            this.groupBoxElevation.TabStop = false;
            this.groupBoxElevation.Text = "Elevation";
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(51, 63);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 20);
            this.label4.TabIndex = 30;
            this.label4.Text = "Start Level";
            //
            // trackBarStartElevation
            //
            this.trackBarStartElevation.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarStartElevation.LargeChange = 100;
            this.trackBarStartElevation.Location = new System.Drawing.Point(15, 29);
            this.trackBarStartElevation.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarStartElevation.Maximum = 10000;
            this.trackBarStartElevation.Name = "trackBarStartElevation";
            this.trackBarStartElevation.Size = new System.Drawing.Size(156, 69);
            this.trackBarStartElevation.TabIndex = 34;
            this.trackBarStartElevation.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarStartElevation.Scroll += new System.EventHandler(this.trackBarStartElevation_Scroll);
            //
            // textBoxStartElevation
            //
            this.textBoxStartElevation.Location = new System.Drawing.Point(165, 29);
            this.textBoxStartElevation.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.textBoxStartElevation.Name = "textBoxStartElevation";
            this.textBoxStartElevation.Size = new System.Drawing.Size(103, 26);
            this.textBoxStartElevation.TabIndex = 29;
            this.textBoxStartElevation.Text = "0";
            this.textBoxStartElevation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxStartElevation.TextChanged += new System.EventHandler(this.textBoxStartElevation_TextChanged);
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(279, 34);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 20);
            this.label5.TabIndex = 31;
            this.label5.Text = "m";
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(351, 63);
            this.label7.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 20);
            this.label7.TabIndex = 32;
            this.label7.Text = "End Level";
            //
            // trackBarElevationEnd
            //
            this.trackBarElevationEnd.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarElevationEnd.LargeChange = 100;
            this.trackBarElevationEnd.Location = new System.Drawing.Point(309, 34);
            this.trackBarElevationEnd.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarElevationEnd.Maximum = 10000;
            this.trackBarElevationEnd.Name = "trackBarElevationEnd";
            this.trackBarElevationEnd.Size = new System.Drawing.Size(156, 69);
            this.trackBarElevationEnd.TabIndex = 33;
            this.trackBarElevationEnd.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarElevationEnd.Value = 10000;
            this.trackBarElevationEnd.Scroll += new System.EventHandler(this.trackBarElevationEnd_Scroll);
            //
            // textBoxEndElevation
            //
            this.textBoxEndElevation.Location = new System.Drawing.Point(495, 29);
            this.textBoxEndElevation.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.textBoxEndElevation.Name = "textBoxEndElevation";
            this.textBoxEndElevation.Size = new System.Drawing.Size(103, 26);
            this.textBoxEndElevation.TabIndex = 38;
            this.textBoxEndElevation.Text = "0";
            this.textBoxEndElevation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEndElevation.TextChanged += new System.EventHandler(this.textBoxEndElevation_TextChanged);
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(609, 34);
            this.label18.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(22, 20);
            this.label18.TabIndex = 39;
            this.label18.Text = "m";
            //
            // groupBoxDistance
            //
            this.groupBoxDistance.Controls.Add(this.labelDistanceClip);
            this.groupBoxDistance.Controls.Add(this.trackBarDistance);
            this.groupBoxDistance.Location = new System.Drawing.Point(642, 127);
            this.groupBoxDistance.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxDistance.Name = "groupBoxDistance";
            this.groupBoxDistance.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBoxDistance.Size = new System.Drawing.Size(182, 112);
            this.groupBoxDistance.TabIndex = 33;
            this.groupBoxDistance.TabStop = false;
            this.groupBoxDistance.Text = "Distance";
            //
            // labelDistanceClip
            //
            this.labelDistanceClip.AutoSize = true;
            this.labelDistanceClip.Location = new System.Drawing.Point(9, 63);
            this.labelDistanceClip.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.labelDistanceClip.Name = "labelDistanceClip";
            this.labelDistanceClip.Size = new System.Drawing.Size(62, 20);
            this.labelDistanceClip.TabIndex = 29;
            this.labelDistanceClip.Text = "Clip (m)";
            //
            // trackBarDistance
            //
            this.trackBarDistance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarDistance.LargeChange = 10;
            this.trackBarDistance.Location = new System.Drawing.Point(15, 29);
            this.trackBarDistance.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarDistance.Maximum = 1000;
            this.trackBarDistance.Name = "trackBarDistance";
            this.trackBarDistance.Size = new System.Drawing.Size(156, 69);
            this.trackBarDistance.TabIndex = 32;
            this.trackBarDistance.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarDistance.Scroll += new System.EventHandler(this.trackBarDistance_Scroll);
            //
            // tabPageUser
            //
            this.tabPageUser.Controls.Add(this.flowLayoutPanel2);
            this.tabPageUser.Location = new System.Drawing.Point(4, 29);
            this.tabPageUser.Name = "tabPageUser";
            this.tabPageUser.Size = new System.Drawing.Size(1669, 144);
            this.tabPageUser.TabIndex = 13;
            this.tabPageUser.Text = "User";
            this.tabPageUser.UseVisualStyleBackColor = true;
            //
            // flowLayoutPanel2
            //
            this.flowLayoutPanel2.Controls.Add(this.groupBox3);
            this.flowLayoutPanel2.Controls.Add(this.groupBox7);
            this.flowLayoutPanel2.Controls.Add(this.groupBox8);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1669, 144);
            this.flowLayoutPanel2.TabIndex = 0;
            //
            // groupBox3
            //
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.labelIPD_mm);
            this.groupBox3.Controls.Add(this.trackBarIPD);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.trackBarNearClip);
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(286, 123);
            this.groupBox3.TabIndex = 28;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Ergonomics";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(100, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(166, 20);
            this.label3.TabIndex = 29;
            this.label3.Text = "Interpupillary Distance";
            //
            // labelIPD_mm
            //
            this.labelIPD_mm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelIPD_mm.Location = new System.Drawing.Point(198, 46);
            this.labelIPD_mm.Name = "labelIPD_mm";
            this.labelIPD_mm.Size = new System.Drawing.Size(82, 22);
            this.labelIPD_mm.TabIndex = 30;
            this.labelIPD_mm.Text = "65 mm";
            this.labelIPD_mm.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // trackBarIPD
            //
            this.trackBarIPD.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarIPD.Location = new System.Drawing.Point(102, 46);
            this.trackBarIPD.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarIPD.Maximum = 80;
            this.trackBarIPD.Minimum = 50;
            this.trackBarIPD.Name = "trackBarIPD";
            this.trackBarIPD.Size = new System.Drawing.Size(90, 69);
            this.trackBarIPD.TabIndex = 28;
            this.trackBarIPD.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarIPD.Value = 65;
            this.trackBarIPD.Scroll += new System.EventHandler(this.trackBarIPD_Scroll);
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(4, 22);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(73, 20);
            this.label25.TabIndex = 27;
            this.label25.Text = "Near Clip";
            //
            // trackBarNearClip
            //
            this.trackBarNearClip.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarNearClip.LargeChange = 10;
            this.trackBarNearClip.Location = new System.Drawing.Point(6, 46);
            this.trackBarNearClip.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarNearClip.Maximum = 200;
            this.trackBarNearClip.Minimum = 1;
            this.trackBarNearClip.Name = "trackBarNearClip";
            this.trackBarNearClip.Size = new System.Drawing.Size(90, 69);
            this.trackBarNearClip.TabIndex = 26;
            this.trackBarNearClip.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarNearClip.Value = 100;
            this.trackBarNearClip.Scroll += new System.EventHandler(this.trackBarNearClip_Scroll);
            //
            // groupBox7
            //
            this.groupBox7.Controls.Add(this.label30);
            this.groupBox7.Controls.Add(this.trackBarQuality);
            this.groupBox7.Location = new System.Drawing.Point(295, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(130, 123);
            this.groupBox7.TabIndex = 29;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Performance";
            //
            // label30
            //
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(4, 22);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(57, 20);
            this.label30.TabIndex = 27;
            this.label30.Text = "Quality";
            //
            // trackBarQuality
            //
            this.trackBarQuality.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarQuality.LargeChange = 20;
            this.trackBarQuality.Location = new System.Drawing.Point(6, 46);
            this.trackBarQuality.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarQuality.Maximum = 500;
            this.trackBarQuality.Minimum = 100;
            this.trackBarQuality.Name = "trackBarQuality";
        }
    }
}
