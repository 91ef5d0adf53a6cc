/*
 * Sets layout, slider ranges and event handlers for the trajectory, camera, image and visibility
 * tabs.
 */
namespace Gui
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            //
            // trackBarQuality
            //
            this.trackBarQuality.Size = new System.Drawing.Size(90, 69);
            this.trackBarQuality.TabIndex = 26;
            this.trackBarQuality.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarQuality.Value = 100;
            this.trackBarQuality.Scroll += new System.EventHandler(this.trackBarQuality_Scroll);
            //
            // groupBox8
            //
            this.groupBox8.Controls.Add(this.labelDeltaZ);
            this.groupBox8.Controls.Add(this.trackBarDeltaZ);
            this.groupBox8.Controls.Add(this.label26);
            this.groupBox8.Controls.Add(this.trackBarLabelSize);
            this.groupBox8.Location = new System.Drawing.Point(431, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(226, 123);
            this.groupBox8.TabIndex = 30;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Measurements";
            //
            // labelDeltaZ
            //
            this.labelDeltaZ.AutoSize = true;
            this.labelDeltaZ.Location = new System.Drawing.Point(100, 22);
            this.labelDeltaZ.Name = "labelDeltaZ";
            this.labelDeltaZ.Size = new System.Drawing.Size(61, 20);
            this.labelDeltaZ.TabIndex = 29;
            this.labelDeltaZ.Text = "Delta Z";
            //
            // trackBarDeltaZ
            //
            this.trackBarDeltaZ.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarDeltaZ.LargeChange = 10;
            this.trackBarDeltaZ.Location = new System.Drawing.Point(102, 46);
            this.trackBarDeltaZ.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarDeltaZ.Maximum = 200;
            this.trackBarDeltaZ.Minimum = 1;
            this.trackBarDeltaZ.Name = "trackBarDeltaZ";
            this.trackBarDeltaZ.Size = new System.Drawing.Size(90, 69);
            this.trackBarDeltaZ.TabIndex = 28;
            this.trackBarDeltaZ.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarDeltaZ.Value = 100;
            this.trackBarDeltaZ.Scroll += new System.EventHandler(this.trackBarDeltaZ_Scroll);
            //
            // label26
            //
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(4, 22);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(83, 20);
            this.label26.TabIndex = 27;
            this.label26.Text = "Label Size";
            //
            // trackBarLabelSize
            //
            this.trackBarLabelSize.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarLabelSize.LargeChange = 10;
            this.trackBarLabelSize.Location = new System.Drawing.Point(6, 46);
            this.trackBarLabelSize.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarLabelSize.Maximum = 200;
            this.trackBarLabelSize.Minimum = 1;
            this.trackBarLabelSize.Name = "trackBarLabelSize";
            this.trackBarLabelSize.Size = new System.Drawing.Size(90, 69);
            this.trackBarLabelSize.TabIndex = 26;
            this.trackBarLabelSize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarLabelSize.Value = 100;
            this.trackBarLabelSize.Scroll += new System.EventHandler(this.trackBarLabelSize_Scroll);
            //
            // tabPageTrj
            //
            this.tabPageTrj.Controls.Add(this.flowLayoutPanel1);
            this.tabPageTrj.Location = new System.Drawing.Point(4, 29);
            this.tabPageTrj.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.tabPageTrj.Name = "tabPageTrj";
            this.tabPageTrj.Size = new System.Drawing.Size(1669, 144);
            this.tabPageTrj.TabIndex = 12;
            this.tabPageTrj.Text = "Trajectory";
            this.tabPageTrj.UseVisualStyleBackColor = true;
            //
            // flowLayoutPanel1
            //
            this.flowLayoutPanel1.Controls.Add(this.groupBox6);
            this.flowLayoutPanel1.Controls.Add(this.groupBox5);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1669, 144);
            this.flowLayoutPanel1.TabIndex = 0;
            //
            // groupBox6
            //
            this.groupBox6.Controls.Add(this.trackBarMovementSpeed);
            this.groupBox6.Location = new System.Drawing.Point(3, 5);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox6.Size = new System.Drawing.Size(120, 123);
            this.groupBox6.TabIndex = 7;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Movement speed";
            //
            // groupBox5
            //
            this.groupBox5.Controls.Add(this.comboBoxTrj);
            this.groupBox5.Controls.Add(this.buttonTrjDetach);
            this.groupBox5.Controls.Add(this.buttonTrjAttach);
            this.groupBox5.Location = new System.Drawing.Point(129, 5);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox5.Size = new System.Drawing.Size(180, 123);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Trajectory";
            this.groupBox5.Visible = false;
            //
            // comboBoxTrj
            //
            this.comboBoxTrj.FormattingEnabled = true;
            this.comboBoxTrj.Items.AddRange(new object[] { "Along", "Top down", "Left", "Right", "Isometric", "Upwards", "Backwards", "" });
            this.comboBoxTrj.Location = new System.Drawing.Point(9, 29);
            this.comboBoxTrj.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboBoxTrj.Name = "comboBoxTrj";
            this.comboBoxTrj.Size = new System.Drawing.Size(160, 28);
            this.comboBoxTrj.TabIndex = 1;
            //
            // buttonTrjDetach
            //
            this.buttonTrjDetach.Location = new System.Drawing.Point(96, 85);
            this.buttonTrjDetach.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonTrjDetach.Name = "buttonTrjDetach";
            this.buttonTrjDetach.Size = new System.Drawing.Size(75, 31);
            this.buttonTrjDetach.TabIndex = 6;
            this.buttonTrjDetach.Text = "Off";
            this.buttonTrjDetach.UseVisualStyleBackColor = true;
            //
            // buttonTrjAttach
            //
            this.buttonTrjAttach.Location = new System.Drawing.Point(9, 83);
            this.buttonTrjAttach.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonTrjAttach.Name = "buttonTrjAttach";
            this.buttonTrjAttach.Size = new System.Drawing.Size(75, 31);
            this.buttonTrjAttach.TabIndex = 5;
            this.buttonTrjAttach.Text = "Set";
            this.buttonTrjAttach.UseVisualStyleBackColor = true;
            //
            // tabPageCameras
            //
            this.tabPageCameras.Controls.Add(this.groupBox9);
            this.tabPageCameras.Location = new System.Drawing.Point(4, 29);
            this.tabPageCameras.Name = "tabPageCameras";
            this.tabPageCameras.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCameras.Size = new System.Drawing.Size(1669, 144);
            this.tabPageCameras.TabIndex = 16;
            this.tabPageCameras.Text = "Cameras";
            this.tabPageCameras.UseVisualStyleBackColor = true;
            //
            // groupBox9
            //
            this.groupBox9.Controls.Add(this.radioButtonCam5);
            this.groupBox9.Controls.Add(this.radioButtonCam4);
            this.groupBox9.Controls.Add(this.buttonImageFlush);
            this.groupBox9.Controls.Add(this.radioButtonCam3);
            this.groupBox9.Controls.Add(this.radioButtonCam2);
            this.groupBox9.Controls.Add(this.radioButtonCam1);
            this.groupBox9.Controls.Add(this.radioButtonCam0);
            this.groupBox9.Controls.Add(this.checkBoxCam5);
            this.groupBox9.Controls.Add(this.checkBoxCam4);
            this.groupBox9.Controls.Add(this.checkBoxCam3);
            this.groupBox9.Controls.Add(this.checkBoxCam2);
            this.groupBox9.Controls.Add(this.checkBoxCam1);
            this.groupBox9.Controls.Add(this.checkBoxCam0);
            this.groupBox9.Location = new System.Drawing.Point(3, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(658, 132);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Enabled Cameras";
            //
            // radioButtonCam5
            //
            this.radioButtonCam5.AutoSize = true;
            this.radioButtonCam5.Location = new System.Drawing.Point(348, 85);
            this.radioButtonCam5.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonCam5.Name = "radioButtonCam5";
            this.radioButtonCam5.Size = new System.Drawing.Size(21, 20);
            this.radioButtonCam5.TabIndex = 43;
            this.radioButtonCam5.UseVisualStyleBackColor = true;
            this.radioButtonCam5.CheckedChanged += new System.EventHandler(this.radioButtonCam5_CheckedChanged);
            //
            // radioButtonCam4
            //
            this.radioButtonCam4.AutoSize = true;
            this.radioButtonCam4.Location = new System.Drawing.Point(348, 56);
            this.radioButtonCam4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonCam4.Name = "radioButtonCam4";
            this.radioButtonCam4.Size = new System.Drawing.Size(21, 20);
            this.radioButtonCam4.TabIndex = 42;
            this.radioButtonCam4.UseVisualStyleBackColor = true;
            this.radioButtonCam4.CheckedChanged += new System.EventHandler(this.radioButtonCam4_CheckedChanged);
            //
            // buttonImageFlush
            //
            this.buttonImageFlush.Location = new System.Drawing.Point(592, 93);
            this.buttonImageFlush.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonImageFlush.Name = "buttonImageFlush";
            this.buttonImageFlush.Size = new System.Drawing.Size(64, 31);
            this.buttonImageFlush.TabIndex = 6;
            this.buttonImageFlush.Text = "Flush";
            this.buttonImageFlush.UseVisualStyleBackColor = true;
            this.buttonImageFlush.Click += new System.EventHandler(this.buttonImageFlush_Click);
            //
            // radioButtonCam3
            //
            this.radioButtonCam3.AutoSize = true;
            this.radioButtonCam3.Location = new System.Drawing.Point(348, 25);
            this.radioButtonCam3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonCam3.Name = "radioButtonCam3";
            this.radioButtonCam3.Size = new System.Drawing.Size(21, 20);
            this.radioButtonCam3.TabIndex = 41;
            this.radioButtonCam3.UseVisualStyleBackColor = true;
            this.radioButtonCam3.CheckedChanged += new System.EventHandler(this.radioButtonCam3_CheckedChanged);
            //
            // radioButtonCam2
            //
            this.radioButtonCam2.AutoSize = true;
            this.radioButtonCam2.Location = new System.Drawing.Point(12, 87);
            this.radioButtonCam2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonCam2.Name = "radioButtonCam2";
            this.radioButtonCam2.Size = new System.Drawing.Size(21, 20);
            this.radioButtonCam2.TabIndex = 40;
            this.radioButtonCam2.UseVisualStyleBackColor = true;
            this.radioButtonCam2.CheckedChanged += new System.EventHandler(this.radioButtonCam2_CheckedChanged);
            //
            // radioButtonCam1
            //
            this.radioButtonCam1.AutoSize = true;
            this.radioButtonCam1.Location = new System.Drawing.Point(12, 57);
            this.radioButtonCam1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonCam1.Name = "radioButtonCam1";
            this.radioButtonCam1.Size = new System.Drawing.Size(21, 20);
            this.radioButtonCam1.TabIndex = 39;
            this.radioButtonCam1.UseVisualStyleBackColor = true;
            this.radioButtonCam1.CheckedChanged += new System.EventHandler(this.radioButtonCam1_CheckedChanged);
            //
            // radioButtonCam0
            //
            this.radioButtonCam0.AutoSize = true;
            this.radioButtonCam0.Location = new System.Drawing.Point(12, 27);
            this.radioButtonCam0.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButtonCam0.Name = "radioButtonCam0";
            this.radioButtonCam0.Size = new System.Drawing.Size(21, 20);
            this.radioButtonCam0.TabIndex = 38;
            this.radioButtonCam0.UseVisualStyleBackColor = true;
            this.radioButtonCam0.CheckedChanged += new System.EventHandler(this.radioButtonCam0_CheckedChanged);
            //
            // checkBoxCam5
            //
            this.checkBoxCam5.AutoSize = true;
            this.checkBoxCam5.Location = new System.Drawing.Point(375, 85);
            this.checkBoxCam5.Name = "checkBoxCam5";
            this.checkBoxCam5.Size = new System.Drawing.Size(104, 24);
            this.checkBoxCam5.TabIndex = 5;
            this.checkBoxCam5.Text = "Camera 5";
            this.checkBoxCam5.UseVisualStyleBackColor = true;
            this.checkBoxCam5.CheckedChanged += new System.EventHandler(this.checkBoxCam5_CheckedChanged);
            //
            // checkBoxCam4
            //
            this.checkBoxCam4.AutoSize = true;
            this.checkBoxCam4.Location = new System.Drawing.Point(375, 55);
            this.checkBoxCam4.Name = "checkBoxCam4";
            this.checkBoxCam4.Size = new System.Drawing.Size(104, 24);
            this.checkBoxCam4.TabIndex = 4;
            this.checkBoxCam4.Text = "Camera 4";
            this.checkBoxCam4.UseVisualStyleBackColor = true;
            this.checkBoxCam4.CheckedChanged += new System.EventHandler(this.checkBoxCam4_CheckedChanged);
            //
            // checkBoxCam3
            //
            this.checkBoxCam3.AutoSize = true;
            this.checkBoxCam3.Location = new System.Drawing.Point(375, 25);
            this.checkBoxCam3.Name = "checkBoxCam3";
            this.checkBoxCam3.Size = new System.Drawing.Size(104, 24);
            this.checkBoxCam3.TabIndex = 3;
            this.checkBoxCam3.Text = "Camera 3";
            this.checkBoxCam3.UseVisualStyleBackColor = true;
            this.checkBoxCam3.CheckedChanged += new System.EventHandler(this.checkBoxCam3_CheckedChanged);
            //
            // checkBoxCam2
            //
            this.checkBoxCam2.AutoSize = true;
            this.checkBoxCam2.Location = new System.Drawing.Point(39, 85);
            this.checkBoxCam2.Name = "checkBoxCam2";
            this.checkBoxCam2.Size = new System.Drawing.Size(104, 24);
            this.checkBoxCam2.TabIndex = 2;
            this.checkBoxCam2.Text = "Camera 2";
            this.checkBoxCam2.UseVisualStyleBackColor = true;
            this.checkBoxCam2.CheckedChanged += new System.EventHandler(this.checkBoxCam2_CheckedChanged);
            //
            // checkBoxCam1
            //
            this.checkBoxCam1.AutoSize = true;
            this.checkBoxCam1.Location = new System.Drawing.Point(39, 55);
            this.checkBoxCam1.Name = "checkBoxCam1";
            this.checkBoxCam1.Size = new System.Drawing.Size(104, 24);
            this.checkBoxCam1.TabIndex = 1;
            this.checkBoxCam1.Text = "Camera 1";
            this.checkBoxCam1.UseVisualStyleBackColor = true;
            this.checkBoxCam1.CheckedChanged += new System.EventHandler(this.checkBoxCam1_CheckedChanged);
            //
            // checkBoxCam0
            //
            this.checkBoxCam0.AutoSize = true;
            this.checkBoxCam0.Location = new System.Drawing.Point(39, 27);
            this.checkBoxCam0.Name = "checkBoxCam0";
            this.checkBoxCam0.Size = new System.Drawing.Size(104, 24);
            this.checkBoxCam0.TabIndex = 0;
            this.checkBoxCam0.Text = "Camera 0";
            this.checkBoxCam0.UseVisualStyleBackColor = true;
            this.checkBoxCam0.CheckedChanged += new System.EventHandler(this.checkBoxCam0_CheckedChanged);
            //
            // tabPageImages
            //
            this.tabPageImages.Controls.Add(this.groupBox13);
            this.tabPageImages.Controls.Add(this.groupBox10);
            this.tabPageImages.Controls.Add(this.groupBox11);
            this.tabPageImages.Controls.Add(this.groupBox14);
            this.tabPageImages.Location = new System.Drawing.Point(4, 29);
            this.tabPageImages.Name = "tabPageImages";
            this.tabPageImages.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageImages.Size = new System.Drawing.Size(1669, 144);
            this.tabPageImages.TabIndex = 14;
            this.tabPageImages.Text = "Images";
            this.tabPageImages.UseVisualStyleBackColor = true;
            //
            // groupBox13
            //
            this.groupBox13.Controls.Add(this.labelLeverZ);
            this.groupBox13.Controls.Add(this.labelLeverY);
            this.groupBox13.Controls.Add(this.labelLeverX);
            this.groupBox13.Controls.Add(this.buttonApplyLever);
            this.groupBox13.Controls.Add(this.comboBoxAdjustmentRangeLever);
            this.groupBox13.Controls.Add(this.trackBarLeverZ);
            this.groupBox13.Controls.Add(this.buttonResetAdjustmentsLever);
            this.groupBox13.Controls.Add(this.trackBarLeverY);
            this.groupBox13.Controls.Add(this.trackBarLeverX);
            this.groupBox13.Location = new System.Drawing.Point(1003, 6);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(495, 129);
            this.groupBox13.TabIndex = 53;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Lever Arm Adjustment";
            //
            // labelLeverZ
            //
            this.labelLeverZ.AutoSize = true;
            this.labelLeverZ.Location = new System.Drawing.Point(379, 66);
            this.labelLeverZ.Name = "labelLeverZ";
            this.labelLeverZ.Size = new System.Drawing.Size(58, 20);
            this.labelLeverZ.TabIndex = 53;
            this.labelLeverZ.Text = "0.0000";
            this.labelLeverZ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // labelLeverY
            //
            this.labelLeverY.AutoSize = true;
            this.labelLeverY.Location = new System.Drawing.Point(217, 66);
            this.labelLeverY.Name = "labelLeverY";
            this.labelLeverY.Size = new System.Drawing.Size(58, 20);
            this.labelLeverY.TabIndex = 52;
            this.labelLeverY.Text = "0.0000";
            this.labelLeverY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // labelLeverX
            //
            this.labelLeverX.AutoSize = true;
            this.labelLeverX.Location = new System.Drawing.Point(53, 66);
            this.labelLeverX.Name = "labelLeverX";
            this.labelLeverX.Size = new System.Drawing.Size(58, 20);
            this.labelLeverX.TabIndex = 51;
            this.labelLeverX.Text = "0.0000";
            this.labelLeverX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // buttonApplyLever
            //
            this.buttonApplyLever.Location = new System.Drawing.Point(168, 95);
            this.buttonApplyLever.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonApplyLever.Name = "buttonApplyLever";
            this.buttonApplyLever.Size = new System.Drawing.Size(156, 31);
            this.buttonApplyLever.TabIndex = 50;
            this.buttonApplyLever.Text = "Apply";
            this.buttonApplyLever.UseVisualStyleBackColor = true;
            this.buttonApplyLever.Visible = false;
            //
            // comboBoxAdjustmentRangeLever
            //
            this.comboBoxAdjustmentRangeLever.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.comboBoxAdjustmentRangeLever.FormattingEnabled = true;
            this.comboBoxAdjustmentRangeLever.Items.AddRange(new object[] { "Ultra fine range", "Fine tuning range", "Basic adjustment range", "Coarse range" });
            this.comboBoxAdjustmentRangeLever.Location = new System.Drawing.Point(6, 96);
            this.comboBoxAdjustmentRangeLever.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboBoxAdjustmentRangeLever.Name = "comboBoxAdjustmentRangeLever";
            this.comboBoxAdjustmentRangeLever.Size = new System.Drawing.Size(156, 28);
            this.comboBoxAdjustmentRangeLever.TabIndex = 32;
            this.comboBoxAdjustmentRangeLever.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdjustmentRange_SelectedIndexChanged);
            //
            // trackBarLeverZ
            //
            this.trackBarLeverZ.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarLeverZ.LargeChange = 1;
            this.trackBarLeverZ.Location = new System.Drawing.Point(330, 23);
            this.trackBarLeverZ.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarLeverZ.Maximum = 100;
            this.trackBarLeverZ.Minimum = -100;
            this.trackBarLeverZ.Name = "trackBarLeverZ";
            this.trackBarLeverZ.Size = new System.Drawing.Size(156, 69);
            this.trackBarLeverZ.TabIndex = 25;
            this.trackBarLeverZ.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarLeverZ.Value = 5;
            this.trackBarLeverZ.Scroll += new System.EventHandler(this.trackBarDz_Scroll);
            //
            // buttonResetAdjustmentsLever
            //
            this.buttonResetAdjustmentsLever.Location = new System.Drawing.Point(330, 95);
            this.buttonResetAdjustmentsLever.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonResetAdjustmentsLever.Name = "buttonResetAdjustmentsLever";
            this.buttonResetAdjustmentsLever.Size = new System.Drawing.Size(156, 31);
            this.buttonResetAdjustmentsLever.TabIndex = 31;
            this.buttonResetAdjustmentsLever.Text = "Reset Adjustments";
            this.buttonResetAdjustmentsLever.UseVisualStyleBackColor = true;
            this.buttonResetAdjustmentsLever.Click += new System.EventHandler(this.buttonResetAdjustmentsLever_Click);
            //
            // trackBarLeverY
            //
            this.trackBarLeverY.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarLeverY.LargeChange = 1;
            this.trackBarLeverY.Location = new System.Drawing.Point(168, 23);
            this.trackBarLeverY.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarLeverY.Maximum = 200;
            this.trackBarLeverY.Minimum = -200;
            this.trackBarLeverY.Name = "trackBarLeverY";
            this.trackBarLeverY.Size = new System.Drawing.Size(156, 69);
            this.trackBarLeverY.TabIndex = 24;
            this.trackBarLeverY.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarLeverY.Value = 5;
            this.trackBarLeverY.Scroll += new System.EventHandler(this.trackBarDz_Scroll);
            //
            // trackBarLeverX
            //
            this.trackBarLeverX.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarLeverX.LargeChange = 1;
            this.trackBarLeverX.Location = new System.Drawing.Point(6, 23);
            this.trackBarLeverX.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarLeverX.Maximum = 200;
            this.trackBarLeverX.Minimum = -200;
            this.trackBarLeverX.Name = "trackBarLeverX";
            this.trackBarLeverX.Size = new System.Drawing.Size(156, 69);
            this.trackBarLeverX.TabIndex = 26;
            this.trackBarLeverX.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarLeverX.Value = 5;
            this.trackBarLeverX.Scroll += new System.EventHandler(this.trackBarDz_Scroll);
            //
            // groupBox10
            //
            this.groupBox10.Controls.Add(this.buttonCenterPZ);
            this.groupBox10.Controls.Add(this.buttonCenterPY);
            this.groupBox10.Controls.Add(this.buttonCenterPX);
            this.groupBox10.Controls.Add(this.buttonApplyPrincipalPointCorrection);
            this.groupBox10.Controls.Add(this.comboBoxAdjustmentRangePP);
            this.groupBox10.Controls.Add(this.trackBarDz);
            this.groupBox10.Controls.Add(this.buttonResetAdjustmentPP);
            this.groupBox10.Controls.Add(this.trackBarDy);
            this.groupBox10.Controls.Add(this.trackBarDx);
            this.groupBox10.Location = new System.Drawing.Point(502, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(495, 129);
            this.groupBox10.TabIndex = 32;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Principal Point Adjustment";
            //
            // buttonCenterPZ
            //
            this.buttonCenterPZ.Location = new System.Drawing.Point(368, 52);
            this.buttonCenterPZ.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCenterPZ.Name = "buttonCenterPZ";
            this.buttonCenterPZ.Size = new System.Drawing.Size(78, 31);
            this.buttonCenterPZ.TabIndex = 55;
            this.buttonCenterPZ.Text = "Reset";
            this.buttonCenterPZ.UseVisualStyleBackColor = true;
            this.buttonCenterPZ.Click += new System.EventHandler(this.buttonCenterPZ_Click);
            //
            // buttonCenterPY
            //
            this.buttonCenterPY.Location = new System.Drawing.Point(204, 52);
            this.buttonCenterPY.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCenterPY.Name = "buttonCenterPY";
            this.buttonCenterPY.Size = new System.Drawing.Size(78, 31);
            this.buttonCenterPY.TabIndex = 54;
            this.buttonCenterPY.Text = "Reset";
            this.buttonCenterPY.UseVisualStyleBackColor = true;
            this.buttonCenterPY.Click += new System.EventHandler(this.buttonCenterPY_Click);
            //
            // buttonCenterPX
            //
            this.buttonCenterPX.Location = new System.Drawing.Point(46, 52);
            this.buttonCenterPX.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCenterPX.Name = "buttonCenterPX";
            this.buttonCenterPX.Size = new System.Drawing.Size(78, 31);
            this.buttonCenterPX.TabIndex = 53;
            this.buttonCenterPX.Text = "Reset";
            this.buttonCenterPX.UseVisualStyleBackColor = true;
            this.buttonCenterPX.Click += new System.EventHandler(this.buttonCenterPX_Click);
            //
            // buttonApplyPrincipalPointCorrection
            //
            this.buttonApplyPrincipalPointCorrection.Location = new System.Drawing.Point(168, 95);
            this.buttonApplyPrincipalPointCorrection.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonApplyPrincipalPointCorrection.Name = "buttonApplyPrincipalPointCorrection";
            this.buttonApplyPrincipalPointCorrection.Size = new System.Drawing.Size(156, 31);
            this.buttonApplyPrincipalPointCorrection.TabIndex = 50;
            this.buttonApplyPrincipalPointCorrection.Text = "Apply";
            this.buttonApplyPrincipalPointCorrection.UseVisualStyleBackColor = true;
            this.buttonApplyPrincipalPointCorrection.Click += new System.EventHandler(this.buttonApplyPrincipalPointCorrection_Click);
            //
            // comboBoxAdjustmentRangePP
            //
            this.comboBoxAdjustmentRangePP.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.comboBoxAdjustmentRangePP.FormattingEnabled = true;
            this.comboBoxAdjustmentRangePP.Items.AddRange(new object[] { "Aerial imaging range", "Fine tuning range", "Basic adjustment range", "Coarse range" });
            this.comboBoxAdjustmentRangePP.Location = new System.Drawing.Point(6, 96);
            this.comboBoxAdjustmentRangePP.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboBoxAdjustmentRangePP.Name = "comboBoxAdjustmentRangePP";
            this.comboBoxAdjustmentRangePP.Size = new System.Drawing.Size(156, 28);
            this.comboBoxAdjustmentRangePP.TabIndex = 32;
            this.comboBoxAdjustmentRangePP.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdjustmentRange_SelectedIndexChanged);
            //
            // trackBarDz
            //
            this.trackBarDz.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarDz.LargeChange = 1;
            this.trackBarDz.Location = new System.Drawing.Point(330, 23);
            this.trackBarDz.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarDz.Maximum = 100;
            this.trackBarDz.Minimum = -100;
            this.trackBarDz.Name = "trackBarDz";
            this.trackBarDz.Size = new System.Drawing.Size(156, 69);
            this.trackBarDz.TabIndex = 25;
            this.trackBarDz.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarDz.Value = 5;
            this.trackBarDz.Scroll += new System.EventHandler(this.trackBarDz_Scroll);
            //
            // buttonResetAdjustmentPP
            //
            this.buttonResetAdjustmentPP.Location = new System.Drawing.Point(330, 95);
            this.buttonResetAdjustmentPP.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonResetAdjustmentPP.Name = "buttonResetAdjustmentPP";
            this.buttonResetAdjustmentPP.Size = new System.Drawing.Size(156, 31);
            this.buttonResetAdjustmentPP.TabIndex = 31;
            this.buttonResetAdjustmentPP.Text = "Reset Adjustments";
            this.buttonResetAdjustmentPP.UseVisualStyleBackColor = true;
            this.buttonResetAdjustmentPP.Click += new System.EventHandler(this.buttonResetAdjustmentPP_Click);
            //
            // trackBarDy
            //
            this.trackBarDy.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarDy.LargeChange = 1;
            this.trackBarDy.Location = new System.Drawing.Point(168, 23);
            this.trackBarDy.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarDy.Maximum = 200;
            this.trackBarDy.Minimum = -200;
            this.trackBarDy.Name = "trackBarDy";
            this.trackBarDy.Size = new System.Drawing.Size(156, 69);
            this.trackBarDy.TabIndex = 24;
            this.trackBarDy.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarDy.Value = 5;
            this.trackBarDy.Scroll += new System.EventHandler(this.trackBarDy_Scroll);
            //
            // trackBarDx
            //
            this.trackBarDx.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarDx.LargeChange = 1;
            this.trackBarDx.Location = new System.Drawing.Point(6, 23);
            this.trackBarDx.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarDx.Maximum = 200;
            this.trackBarDx.Minimum = -200;
            this.trackBarDx.Name = "trackBarDx";
            this.trackBarDx.Size = new System.Drawing.Size(156, 69);
            this.trackBarDx.TabIndex = 26;
            this.trackBarDx.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarDx.Value = 5;
            this.trackBarDx.Scroll += new System.EventHandler(this.trackBarDx_Scroll);
            //
            // groupBox11
            //
            this.groupBox11.Controls.Add(this.buttonCenterPitch);
            this.groupBox11.Controls.Add(this.buttonCenterRoll);
            this.groupBox11.Controls.Add(this.buttonCenterHeading);
            this.groupBox11.Controls.Add(this.buttonApplyAttitudeCorr);
            this.groupBox11.Controls.Add(this.buttonResetAdjustment);
            this.groupBox11.Controls.Add(this.comboBoxAdjustmentRange);
            this.groupBox11.Controls.Add(this.trackBarPitch);
            this.groupBox11.Controls.Add(this.trackBarRoll);
            this.groupBox11.Controls.Add(this.trackBarHeading);
            this.groupBox11.Location = new System.Drawing.Point(3, 6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(493, 129);
            this.groupBox11.TabIndex = 31;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Attitude Correction Adjustment";
            //
            // buttonCenterPitch
            //
            this.buttonCenterPitch.Location = new System.Drawing.Point(369, 55);
            this.buttonCenterPitch.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCenterPitch.Name = "buttonCenterPitch";
            this.buttonCenterPitch.Size = new System.Drawing.Size(78, 31);
            this.buttonCenterPitch.TabIndex = 52;
            this.buttonCenterPitch.Text = "Reset";
            this.buttonCenterPitch.UseVisualStyleBackColor = true;
            this.buttonCenterPitch.Click += new System.EventHandler(this.buttonCenterPitch_Click);
            //
            // buttonCenterRoll
            //
            this.buttonCenterRoll.Location = new System.Drawing.Point(208, 55);
            this.buttonCenterRoll.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCenterRoll.Name = "buttonCenterRoll";
            this.buttonCenterRoll.Size = new System.Drawing.Size(78, 31);
            this.buttonCenterRoll.TabIndex = 51;
            this.buttonCenterRoll.Text = "Reset";
            this.buttonCenterRoll.UseVisualStyleBackColor = true;
            this.buttonCenterRoll.Click += new System.EventHandler(this.buttonCenterRoll_Click);
            //
            // buttonCenterHeading
            //
            this.buttonCenterHeading.Location = new System.Drawing.Point(43, 55);
            this.buttonCenterHeading.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCenterHeading.Name = "buttonCenterHeading";
            this.buttonCenterHeading.Size = new System.Drawing.Size(78, 31);
            this.buttonCenterHeading.TabIndex = 50;
            this.buttonCenterHeading.Text = "Reset";
            this.buttonCenterHeading.UseVisualStyleBackColor = true;
            this.buttonCenterHeading.Click += new System.EventHandler(this.buttonCenterHeading_Click);
            //
            // buttonApplyAttitudeCorr
            //
            this.buttonApplyAttitudeCorr.Location = new System.Drawing.Point(168, 95);
            this.buttonApplyAttitudeCorr.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonApplyAttitudeCorr.Name = "buttonApplyAttitudeCorr";
            this.buttonApplyAttitudeCorr.Size = new System.Drawing.Size(156, 31);
            this.buttonApplyAttitudeCorr.TabIndex = 49;
            this.buttonApplyAttitudeCorr.Text = "Apply";
            this.buttonApplyAttitudeCorr.UseVisualStyleBackColor = true;
            this.buttonApplyAttitudeCorr.Click += new System.EventHandler(this.buttonApplyAttitudeCorr_Click);
            //
            // buttonResetAdjustment
            //
            this.buttonResetAdjustment.Location = new System.Drawing.Point(330, 96);
            this.buttonResetAdjustment.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonResetAdjustment.Name = "buttonResetAdjustment";
            this.buttonResetAdjustment.Size = new System.Drawing.Size(156, 31);
            this.buttonResetAdjustment.TabIndex = 30;
            this.buttonResetAdjustment.Text = "Reset Adjustments";
            this.buttonResetAdjustment.UseVisualStyleBackColor = true;
            this.buttonResetAdjustment.Click += new System.EventHandler(this.buttonResetAdjustment_Click);
            //
            // comboBoxAdjustmentRange
            //
            this.comboBoxAdjustmentRange.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.comboBoxAdjustmentRange.FormattingEnabled = true;
            this.comboBoxAdjustmentRange.Items.AddRange(new object[] { "Aerial imaging range", "Fine tuning range", "Basic adjustment range", "Coarse range" });
            this.comboBoxAdjustmentRange.Location = new System.Drawing.Point(6, 96);
            this.comboBoxAdjustmentRange.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboBoxAdjustmentRange.Name = "comboBoxAdjustmentRange";
            this.comboBoxAdjustmentRange.Size = new System.Drawing.Size(156, 28);
            this.comboBoxAdjustmentRange.TabIndex = 29;
            this.comboBoxAdjustmentRange.SelectedIndexChanged += new System.EventHandler(this.comboBoxAdjustmentRange_SelectedIndexChanged);
            //
            // trackBarPitch
            //
            this.trackBarPitch.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarPitch.LargeChange = 1;
            this.trackBarPitch.Location = new System.Drawing.Point(330, 23);
            this.trackBarPitch.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarPitch.Maximum = 100;
            this.trackBarPitch.Minimum = -100;
            this.trackBarPitch.Name = "trackBarPitch";
            this.trackBarPitch.Size = new System.Drawing.Size(156, 69);
            this.trackBarPitch.TabIndex = 22;
            this.trackBarPitch.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarPitch.Value = 5;
            this.trackBarPitch.Scroll += new System.EventHandler(this.trackBarPitch_Scroll);
            //
            // trackBarRoll
            //
            this.trackBarRoll.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarRoll.LargeChange = 1;
            this.trackBarRoll.Location = new System.Drawing.Point(168, 23);
            this.trackBarRoll.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarRoll.Maximum = 100;
            this.trackBarRoll.Minimum = -100;
            this.trackBarRoll.Name = "trackBarRoll";
            this.trackBarRoll.Size = new System.Drawing.Size(156, 69);
            this.trackBarRoll.TabIndex = 21;
            this.trackBarRoll.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarRoll.Value = 5;
            this.trackBarRoll.Scroll += new System.EventHandler(this.trackBarRoll_Scroll);
            //
            // trackBarHeading
            //
            this.trackBarHeading.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarHeading.LargeChange = 1;
            this.trackBarHeading.Location = new System.Drawing.Point(6, 23);
            this.trackBarHeading.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarHeading.Maximum = 100;
            this.trackBarHeading.Minimum = -100;
            this.trackBarHeading.Name = "trackBarHeading";
            this.trackBarHeading.Size = new System.Drawing.Size(156, 69);
            this.trackBarHeading.TabIndex = 23;
            this.trackBarHeading.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarHeading.Value = 5;
            this.trackBarHeading.Scroll += new System.EventHandler(this.trackBarHeading_Scroll);
            //
            // groupBox14
            //
            this.groupBox14.Controls.Add(this.label35);
            this.groupBox14.Controls.Add(this.trackBarRMix);
            this.groupBox14.Location = new System.Drawing.Point(1504, 6);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(171, 129);
            this.groupBox14.TabIndex = 54;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Image Mix";
            //
            // label35
            //
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 101);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(49, 20);
            this.label35.TabIndex = 52;
            this.label35.Text = "R-Mix";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // trackBarRMix
            //
            this.trackBarRMix.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarRMix.LargeChange = 1;
            this.trackBarRMix.Location = new System.Drawing.Point(6, 27);
            this.trackBarRMix.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarRMix.Maximum = 1000;
            this.trackBarRMix.Name = "trackBarRMix";
            this.trackBarRMix.Size = new System.Drawing.Size(156, 69);
            this.trackBarRMix.TabIndex = 51;
            this.trackBarRMix.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarRMix.Value = 5;
            this.trackBarRMix.Scroll += new System.EventHandler(this.trackBarRMix_Scroll);
            //
            // tabPageCameraAdjustment
            //
            this.tabPageCameraAdjustment.Controls.Add(this.groupBox12);
            this.tabPageCameraAdjustment.Location = new System.Drawing.Point(4, 29);
            this.tabPageCameraAdjustment.Name = "tabPageCameraAdjustment";
            this.tabPageCameraAdjustment.Size = new System.Drawing.Size(1669, 144);
            this.tabPageCameraAdjustment.TabIndex = 15;
            this.tabPageCameraAdjustment.Text = "Visibility";
            this.tabPageCameraAdjustment.UseVisualStyleBackColor = true;
            //
            // groupBox12
            //
            this.groupBox12.Controls.Add(this.buttonApplyLens);
            this.groupBox12.Controls.Add(this.buttonResetAdjustmentsLens);
            this.groupBox12.Controls.Add(this.label34);
            this.groupBox12.Controls.Add(this.textBoxP2);
            this.groupBox12.Controls.Add(this.label33);
            this.groupBox12.Controls.Add(this.textBoxP1);
            this.groupBox12.Controls.Add(this.label32);
            this.groupBox12.Controls.Add(this.textBoxA5);
            this.groupBox12.Controls.Add(this.label31);
            this.groupBox12.Controls.Add(this.textBoxA3);
            this.groupBox12.Controls.Add(this.label29);
            this.groupBox12.Controls.Add(this.textBoxR0);
            this.groupBox12.Controls.Add(this.trackBarF4);
            this.groupBox12.Controls.Add(this.trackBarF5);
            this.groupBox12.Controls.Add(this.trackBarF3);
            this.groupBox12.Controls.Add(this.trackBarF2);
            this.groupBox12.Controls.Add(this.checkBoxBorders);
            this.groupBox12.Controls.Add(this.trackBarBorders);
            this.groupBox12.Controls.Add(this.trackBarF1);
            this.groupBox12.Controls.Add(this.checkBoxTimeStamp);
            this.groupBox12.Controls.Add(this.trackBarTimeStamp);
            this.groupBox12.Location = new System.Drawing.Point(8, 3);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(1537, 138);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Image Visibility";
            //
            // buttonApplyLens
            //
            this.buttonApplyLens.Location = new System.Drawing.Point(978, 100);
            this.buttonApplyLens.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonApplyLens.Name = "buttonApplyLens";
            this.buttonApplyLens.Size = new System.Drawing.Size(74, 31);
            this.buttonApplyLens.TabIndex = 48;
            this.buttonApplyLens.Text = "Apply";
            this.buttonApplyLens.UseVisualStyleBackColor = true;
            this.buttonApplyLens.Click += new System.EventHandler(this.buttonApplyLens_Click);
            //
            // buttonResetAdjustmentsLens
            //
            this.buttonResetAdjustmentsLens.Location = new System.Drawing.Point(1058, 100);
            this.buttonResetAdjustmentsLens.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonResetAdjustmentsLens.Name = "buttonResetAdjustmentsLens";
            this.buttonResetAdjustmentsLens.Size = new System.Drawing.Size(74, 31);
            this.buttonResetAdjustmentsLens.TabIndex = 47;
            this.buttonResetAdjustmentsLens.Text = "Reset";
            this.buttonResetAdjustmentsLens.UseVisualStyleBackColor = true;
            this.buttonResetAdjustmentsLens.Click += new System.EventHandler(this.buttonResetAdjustmentsLens_Click);
            //
            // label34
            //
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(871, 76);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(28, 20);
            this.label34.TabIndex = 46;
            this.label34.Text = "P2";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // textBoxP2
            //
            this.textBoxP2.Location = new System.Drawing.Point(816, 102);
            this.textBoxP2.Name = "textBoxP2";
            this.textBoxP2.Size = new System.Drawing.Size(156, 26);
            this.textBoxP2.TabIndex = 45;
            this.textBoxP2.Tag = "";
            this.textBoxP2.Leave += new System.EventHandler(this.textBoxP2_Leave);
            //
            // label33
            //
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(709, 78);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(28, 20);
            this.label33.TabIndex = 44;
            this.label33.Text = "P1";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // textBoxP1
            //
            this.textBoxP1.Location = new System.Drawing.Point(654, 104);
            this.textBoxP1.Name = "textBoxP1";
            this.textBoxP1.Size = new System.Drawing.Size(156, 26);
            this.textBoxP1.TabIndex = 43;
            this.textBoxP1.Tag = "";
            this.textBoxP1.Leave += new System.EventHandler(this.textBoxP1_Leave);
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(547, 76);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(29, 20);
            this.label32.TabIndex = 42;
            this.label32.Text = "A5";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // textBoxA5
            //
            this.textBoxA5.Location = new System.Drawing.Point(492, 102);
            this.textBoxA5.Name = "textBoxA5";
            this.textBoxA5.Size = new System.Drawing.Size(156, 26);
            this.textBoxA5.TabIndex = 41;
            this.textBoxA5.Tag = "";
            this.textBoxA5.Leave += new System.EventHandler(this.textBoxA5_Leave);
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(385, 76);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(29, 20);
            this.label31.TabIndex = 40;
            this.label31.Text = "A3";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // textBoxA3
            //
            this.textBoxA3.Location = new System.Drawing.Point(330, 102);
            this.textBoxA3.Name = "textBoxA3";
            this.textBoxA3.Size = new System.Drawing.Size(156, 26);
            this.textBoxA3.TabIndex = 39;
            this.textBoxA3.Tag = "";
            this.textBoxA3.Leave += new System.EventHandler(this.textBoxA3_Leave);
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(223, 76);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(30, 20);
            this.label29.TabIndex = 38;
            this.label29.Text = "R0";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // textBoxR0
            //
            this.textBoxR0.Location = new System.Drawing.Point(168, 102);
            this.textBoxR0.Name = "textBoxR0";
            this.textBoxR0.Size = new System.Drawing.Size(156, 26);
            this.textBoxR0.TabIndex = 37;
            this.textBoxR0.Tag = "";
            this.textBoxR0.Leave += new System.EventHandler(this.textBoxR0_Leave);
            //
            // trackBarF4
            //
            this.trackBarF4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarF4.LargeChange = 1;
            this.trackBarF4.Location = new System.Drawing.Point(654, 27);
            this.trackBarF4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarF4.Maximum = 1000;
            this.trackBarF4.Name = "trackBarF4";
            this.trackBarF4.Size = new System.Drawing.Size(156, 69);
            this.trackBarF4.TabIndex = 35;
            this.trackBarF4.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarF4.Value = 500;
            this.trackBarF4.Scroll += new System.EventHandler(this.trackBarFx_Scroll);
            //
            // trackBarF5
            //
            this.trackBarF5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarF5.LargeChange = 1;
            this.trackBarF5.Location = new System.Drawing.Point(816, 27);
            this.trackBarF5.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarF5.Maximum = 1000;
            this.trackBarF5.Name = "trackBarF5";
            this.trackBarF5.Size = new System.Drawing.Size(156, 69);
            this.trackBarF5.TabIndex = 34;
            this.trackBarF5.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarF5.Value = 500;
            this.trackBarF5.Scroll += new System.EventHandler(this.trackBarFx_Scroll);
            //
            // trackBarF3
            //
            this.trackBarF3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarF3.LargeChange = 1;
            this.trackBarF3.Location = new System.Drawing.Point(492, 27);
            this.trackBarF3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarF3.Maximum = 1000;
            this.trackBarF3.Name = "trackBarF3";
            this.trackBarF3.Size = new System.Drawing.Size(156, 69);
            this.trackBarF3.TabIndex = 32;
            this.trackBarF3.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarF3.Value = 500;
            this.trackBarF3.Scroll += new System.EventHandler(this.trackBarFx_Scroll);
            //
            // trackBarF2
            //
            this.trackBarF2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarF2.LargeChange = 1;
            this.trackBarF2.Location = new System.Drawing.Point(330, 27);
            this.trackBarF2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarF2.Maximum = 1000;
            this.trackBarF2.Name = "trackBarF2";
            this.trackBarF2.Size = new System.Drawing.Size(156, 69);
            this.trackBarF2.TabIndex = 31;
            this.trackBarF2.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarF2.Value = 500;
            this.trackBarF2.Scroll += new System.EventHandler(this.trackBarFx_Scroll);
            //
            // checkBoxBorders
            //
            this.checkBoxBorders.AutoSize = true;
            this.checkBoxBorders.Checked = true;
            this.checkBoxBorders.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBorders.Location = new System.Drawing.Point(6, 96);
            this.checkBoxBorders.Name = "checkBoxBorders";
            this.checkBoxBorders.Size = new System.Drawing.Size(91, 24);
            this.checkBoxBorders.TabIndex = 30;
            this.checkBoxBorders.Text = "Borders";
            this.checkBoxBorders.UseVisualStyleBackColor = true;
            this.checkBoxBorders.CheckedChanged += new System.EventHandler(this.checkBoxBorders_CheckedChanged);
            //
            // trackBarBorders
            //
            this.trackBarBorders.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarBorders.LargeChange = 1;
            this.trackBarBorders.Location = new System.Drawing.Point(6, 27);
            this.trackBarBorders.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarBorders.Maximum = 1000; 
            this.trackBarBorders.Name = "trackBarBorders";
            this.trackBarBorders.Size = new System.Drawing.Size(156, 69);
            this.trackBarBorders.TabIndex = 29;
            this.trackBarBorders.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarBorders.Value = 50;
            this.trackBarBorders.Scroll += new System.EventHandler(this.trackBarBorders_Scroll);
            //
            // trackBarF1
            //
            this.trackBarF1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarF1.LargeChange = 1;
            this.trackBarF1.Location = new System.Drawing.Point(168, 27);
            this.trackBarF1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarF1.Maximum = 1000;
            this.trackBarF1.Name = "trackBarF1";
            this.trackBarF1.Size = new System.Drawing.Size(156, 69);
            this.trackBarF1.TabIndex = 27;
            this.trackBarF1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarF1.Value = 500;
            this.trackBarF1.Scroll += new System.EventHandler(this.trackBarFx_Scroll);
            //
            // checkBoxTimeStamp
            //
            this.checkBoxTimeStamp.AutoSize = true;
            this.checkBoxTimeStamp.Location = new System.Drawing.Point(1365, 96);
            this.checkBoxTimeStamp.Name = "checkBoxTimeStamp";
            this.checkBoxTimeStamp.Size = new System.Drawing.Size(120, 24);
            this.checkBoxTimeStamp.TabIndex = 26;
            this.checkBoxTimeStamp.Text = "Time Stamp";
            this.checkBoxTimeStamp.UseVisualStyleBackColor = true;
            this.checkBoxTimeStamp.Visible = false;
            this.checkBoxTimeStamp.CheckedChanged += new System.EventHandler(this.checkBoxTimeStamp_CheckedChanged);
            //
            // trackBarTimeStamp
            //
            this.trackBarTimeStamp.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trackBarTimeStamp.LargeChange = 1;
            this.trackBarTimeStamp.Location = new System.Drawing.Point(1365, 27);
            this.trackBarTimeStamp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.trackBarTimeStamp.Maximum = 1000;
            this.trackBarTimeStamp.Name = "trackBarTimeStamp";
            this.trackBarTimeStamp.Size = new System.Drawing.Size(156, 69);
            this.trackBarTimeStamp.TabIndex = 25;
            this.trackBarTimeStamp.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarTimeStamp.Value = 10;
            this.trackBarTimeStamp.Visible = false;
            this.trackBarTimeStamp.Scroll += new System.EventHandler(this.trackBarTimeStamp_Scroll);
            //
            // tabPage2
            //
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.flowLayoutPanel4);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(960, 34);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "General";
            this.tabPage2.UseVisualStyleBackColor = true;
            //
            // flowLayoutPanel4
            //
            this.flowLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel4.Controls.Add(this.label6);
            this.flowLayoutPanel4.Controls.Add(this.trackBar1);
            this.flowLayoutPanel4.Controls.Add(this.label8);
            this.flowLayoutPanel4.Controls.Add(this.trackBar2);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(954, 28);
            this.flowLayoutPanel4.TabIndex = 1;
            //
            // label6
            //
            this.label6.AutoSize = true;
        }
    }
}
