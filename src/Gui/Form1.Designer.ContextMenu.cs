using System;
using System.Windows.Forms;
using System.Drawing;

namespace Gui
{
    partial class Form1
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label6.Location = new System.Drawing.Point(30, 6);
            this.label6.Margin = new System.Windows.Forms.Padding(30, 6, 3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(105, 20);
            this.label6.TabIndex = 20;
            this.label6.Text = "Stereo Depth";
            this.trackBar1.BackColor = System.Drawing.Color.White;
            this.trackBar1.LargeChange = 1;
            this.trackBar1.Location = new System.Drawing.Point(141, 3);
            this.trackBar1.Maximum = 10000;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(104, 69);
            this.trackBar1.TabIndex = 21;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar1.Value = 5000;

            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(278, 6);
            this.label8.Margin = new System.Windows.Forms.Padding(30, 6, 3, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 20);
            this.label8.TabIndex = 22;
            this.label8.Text = "Point Size";
            this.trackBar2.BackColor = System.Drawing.Color.White;
            this.trackBar2.LargeChange = 2000;
            this.trackBar2.Location = new System.Drawing.Point(364, 3);
            this.trackBar2.Maximum = 500000;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new System.Drawing.Size(104, 69);
            this.trackBar2.TabIndex = 23;
            this.trackBar2.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar2.Value = 250000;

            this.tabPage3.BackColor = System.Drawing.Color.Transparent;
            this.tabPage3.Controls.Add(this.flowLayoutPanel5);
            this.tabPage3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(960, 34);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Surface";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel5.Controls.Add(this.trackBar3);
            this.flowLayoutPanel5.Controls.Add(this.label9);
            this.flowLayoutPanel5.Controls.Add(this.trackBar4);
            this.flowLayoutPanel5.Controls.Add(this.label11);
            this.flowLayoutPanel5.Controls.Add(this.trackBar5);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(954, 28);
            this.flowLayoutPanel5.TabIndex = 1;
            // 
            // trackBar3
            // 
            this.trackBar3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.trackBar3.LargeChange = 1;
            this.trackBar3.Location = new System.Drawing.Point(3, 3);
            this.trackBar3.Name = "trackBar3";
            this.trackBar3.Size = new System.Drawing.Size(104, 69);
            this.trackBar3.TabIndex = 15;
            this.trackBar3.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar3.Value = 5;
            this.trackBar3.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(113, 6);
            this.label9.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 20);
            this.label9.TabIndex = 16;
            this.label9.Text = "Contrast";
            // 
            // trackBar4
            // 
            this.trackBar4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.trackBar4.Location = new System.Drawing.Point(189, 3);
            this.trackBar4.Name = "trackBar4";
            this.trackBar4.Size = new System.Drawing.Size(104, 69);
            this.trackBar4.TabIndex = 18;
            this.trackBar4.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar4.Value = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(299, 6);
            this.label11.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 20);
            this.label11.TabIndex = 3;
            this.label11.Text = "Level";
            // 
            // trackBar5
            // 
            this.trackBar5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.trackBar5.LargeChange = 1;
            this.trackBar5.Location = new System.Drawing.Point(351, 3);
            this.trackBar5.Name = "trackBar5";
            this.trackBar5.Size = new System.Drawing.Size(104, 69);
            this.trackBar5.TabIndex = 14;
            this.trackBar5.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar5.Value = 10;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.flowLayoutPanel6);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(960, 34);
            this.tabPage5.TabIndex = 5;
            this.tabPage5.Text = "Elevation";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.label12);
            this.flowLayoutPanel6.Controls.Add(this.trackBar6);
            this.flowLayoutPanel6.Controls.Add(this.textBox1);
            this.flowLayoutPanel6.Controls.Add(this.label14);
            this.flowLayoutPanel6.Controls.Add(this.label15);
            this.flowLayoutPanel6.Controls.Add(this.trackBar7);
            this.flowLayoutPanel6.Controls.Add(this.label16);
            this.flowLayoutPanel6.Controls.Add(this.checkBox1);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(954, 28);
            this.flowLayoutPanel6.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 6);
            this.label12.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 20);
            this.label12.TabIndex = 18;
            this.label12.Text = "Start Level";
            // 
            // trackBar6
            // 
            this.trackBar6.BackColor = System.Drawing.Color.White;
            this.trackBar6.LargeChange = 100;
            this.trackBar6.Location = new System.Drawing.Point(94, 3);
            this.trackBar6.Maximum = 10000;
            this.trackBar6.Minimum = -10000;
            this.trackBar6.Name = "trackBar6";
            this.trackBar6.Size = new System.Drawing.Size(104, 69);
            this.trackBar6.TabIndex = 22;
            this.trackBar6.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(204, 3);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(70, 26);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = "0.0";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(280, 6);
            this.label14.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(22, 20);
            this.label14.TabIndex = 19;
            this.label14.Text = "m";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(308, 6);
            this.label15.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(50, 20);
            this.label15.TabIndex = 20;
            this.label15.Text = "Slope";
            // 
            // trackBar7
            // 
            this.trackBar7.BackColor = System.Drawing.Color.White;
            this.trackBar7.LargeChange = 10;
            this.trackBar7.Location = new System.Drawing.Point(364, 3);
            this.trackBar7.Maximum = 500;
            this.trackBar7.Minimum = 1;
            this.trackBar7.Name = "trackBar7";
            this.trackBar7.Size = new System.Drawing.Size(104, 69);
            this.trackBar7.TabIndex = 21;
            this.trackBar7.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar7.Value = 50;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(474, 6);
            this.label16.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 20);
            this.label16.TabIndex = 25;
            this.label16.Text = "Gamma";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(546, 3);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(128, 24);
            this.checkBox1.TabIndex = 24;
            this.checkBox1.Text = "Monochrome";
            this.checkBox1.UseVisualStyleBackColor = true;

            this.timer2.Interval = 1;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 35);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.splitContainer1.Size = new System.Drawing.Size(1677, 740);
            this.splitContainer1.SplitterDistance = 1200;
            this.splitContainer1.SplitterWidth = 12;
            this.splitContainer1.TabIndex = 6;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            this.splitContainer1.Resize += new System.EventHandler(this.panelView_Resize);
            // 
            // timer3
            // 
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
             
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enableSnapOnClassToolStripMenuItem,
            this.disableSnapOnClassToolStripMenuItem,
            this.toolStripSeparator10,
            this.imageSelectionModeToolStripMenuItem,
            this.assignImageToSelectionToolStripMenuItem,
            this.toolStripSeparator11,
            this.fullScreenToolStripMenuItem,
            this.toolStripSeparator14,
            this.centeredMouseModeToolStripMenuItem,
            this.dynamicCSToolStripMenuItem,
            this.defineCrossSectionToolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(291, 262);
            this.contextMenuStrip1.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.contextMenuStrip1_Closed);
            // 
            // enableSnapOnClassToolStripMenuItem
            // 
            this.enableSnapOnClassToolStripMenuItem.Name = "enableSnapOnClassToolStripMenuItem";
            this.enableSnapOnClassToolStripMenuItem.Size = new System.Drawing.Size(290, 30);
            this.enableSnapOnClassToolStripMenuItem.Text = "Enable Snap on Class";
            this.enableSnapOnClassToolStripMenuItem.Click += new System.EventHandler(this.enableSnapOnClassToolStripMenuItem_Click);
            // 
            // disableSnapOnClassToolStripMenuItem
            // 
            this.disableSnapOnClassToolStripMenuItem.Name = "disableSnapOnClassToolStripMenuItem";
            this.disableSnapOnClassToolStripMenuItem.Size = new System.Drawing.Size(290, 30);
            this.disableSnapOnClassToolStripMenuItem.Text = "Disable Snap on Class";
            this.disableSnapOnClassToolStripMenuItem.Click += new System.EventHandler(this.disableSnapOnClassToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(287, 6);
            // 
            // imageSelectionModeToolStripMenuItem
            // 
            this.imageSelectionModeToolStripMenuItem.Name = "imageSelectionModeToolStripMenuItem";
            this.imageSelectionModeToolStripMenuItem.Size = new System.Drawing.Size(290, 30);
            this.imageSelectionModeToolStripMenuItem.Text = "Image Selection Mode";
            this.imageSelectionModeToolStripMenuItem.Click += new System.EventHandler(this.imageSelectionModeToolStripMenuItem_Click);
            // 
            // assignImageToSelectionToolStripMenuItem
            // 
            this.assignImageToSelectionToolStripMenuItem.Name = "assignImageToSelectionToolStripMenuItem";
            this.assignImageToSelectionToolStripMenuItem.Size = new System.Drawing.Size(290, 30);
            this.assignImageToSelectionToolStripMenuItem.Text = "Assign Image to Selection";
            this.assignImageToSelectionToolStripMenuItem.Click += new System.EventHandler(this.assignImageToSelectionToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(287, 6);
            // 
            // fullScreenToolStripMenuItem
            // 
            this.fullScreenToolStripMenuItem.Name = "fullScreenToolStripMenuItem";
            this.fullScreenToolStripMenuItem.Size = new System.Drawing.Size(290, 30);
            this.fullScreenToolStripMenuItem.Text = "Full Screen";
            this.fullScreenToolStripMenuItem.Click += new System.EventHandler(this.fullScreenToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(287, 6);
            // 
            // centeredMouseModeToolStripMenuItem
            // 
            this.centeredMouseModeToolStripMenuItem.Name = "centeredMouseModeToolStripMenuItem";
            this.centeredMouseModeToolStripMenuItem.Size = new System.Drawing.Size(290, 30);
            this.centeredMouseModeToolStripMenuItem.Text = "Centered Mouse Mode";
            this.centeredMouseModeToolStripMenuItem.Click += new System.EventHandler(this.centeredMouseModeToolStripMenuItem_Click);
            // 
            // dynamicCSToolStripMenuItem
            // 
            this.dynamicCSToolStripMenuItem.Name = "dynamicCSToolStripMenuItem";
            this.dynamicCSToolStripMenuItem.Size = new System.Drawing.Size(290, 30);
            this.dynamicCSToolStripMenuItem.Text = "Dynamic CS";
            this.dynamicCSToolStripMenuItem.Click += new System.EventHandler(this.dynamicCSToolStripMenuItem_Click);
            // 
            // defineCrossSectionToolStripMenuItem1
            // 
            this.defineCrossSectionToolStripMenuItem1.Name = "defineCrossSectionToolStripMenuItem1";
            this.defineCrossSectionToolStripMenuItem1.Size = new System.Drawing.Size(290, 30);
            this.defineCrossSectionToolStripMenuItem1.Text = "Define Cross Section";
            this.defineCrossSectionToolStripMenuItem1.Click += new System.EventHandler(this.defineCrossSectionToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1677, 974);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.tabLayers);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TerraStereo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPointSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMovementSpeed)).EndInit();
            this.tabLayers.ResumeLayout(false);
            this.tabPageDisplay.ResumeLayout(false);
            this.flowLayoutPanel10.ResumeLayout(false);
              this.groupBoxFitView.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRenderingContrast)).EndInit();
            this.groupBoxCamera.ResumeLayout(false);
            this.groupBoxCamera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPerspective)).EndInit();
            this.groupBoxStereo.ResumeLayout(false);
            this.groupBoxStereo.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPageChannel.ResumeLayout(false);
            this.flowLayoutPanel12.ResumeLayout(false);
            this.groupBoxSurface.ResumeLayout(false);
            this.groupBoxSurface.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGroundLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGroundGradientContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGammaIntensity)).EndInit();
            this.groupBoxRGB.ResumeLayout(false);
            this.groupBoxRGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSaturation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarIntensityLowLimit)).EndInit();
            this.groupBoxRGBI.ResumeLayout(false);
            this.groupBoxRGBI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRgbIntensityRatio)).EndInit();
            this.groupBoxGeometry.ResumeLayout(false);
            this.groupBoxGeometry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLimitSurfelSize)).EndInit();
            this.groupBoxDensityClip.ResumeLayout(false);
            this.groupBoxDensityClip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDensity)).EndInit();
            this.groupBoxElevation.ResumeLayout(false);
            this.groupBoxElevation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarStartElevation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarElevationEnd)).EndInit();
            this.groupBoxDistance.ResumeLayout(false);
            this.groupBoxDistance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDistance)).EndInit();
            this.tabPageUser.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarIPD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarNearClip)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarQuality)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDeltaZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLabelSize)).EndInit();
            this.tabPageTrj.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.tabPageCameras.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabPageImages.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLeverZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLeverY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLeverX)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDx)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRoll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarHeading)).EndInit();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRMix)).EndInit();
            this.tabPageCameraAdjustment.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarF4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarF5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarF3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarF2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBorders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarF1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTimeStamp)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar5)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }



    }
}
