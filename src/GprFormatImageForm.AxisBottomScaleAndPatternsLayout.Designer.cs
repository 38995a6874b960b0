using System;
using System.Collections.Generic;

namespace GprViewer
{
    partial class GprFormatImageForm
    {
        void InitializeComponentPart8() {
            this.axisBottomScaleAxisVAdjNumericUpDown.TabIndex = 3;
            this.axisBottomScaleAxisVAdjNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisBottomScaleAxisVAdjNumericUpDown.ValueChanged += new System.EventHandler(this.axisBottomScaleAxisVAdjNumericUpDown_ValueChanged);
            // 
            // label269
            // 
            this.label269.AutoSize = true;
            this.label269.Location = new System.Drawing.Point(10, 20);
            this.label269.Name = "label269";
            this.label269.Size = new System.Drawing.Size(92, 13);
            this.label269.TabIndex = 2;
            this.label269.Text = "Up (+) or down (-):";
            // 
            // axisBottomScaleSamplesTracesLabel
            // 
            this.axisBottomScaleSamplesTracesLabel.AutoSize = true;
            this.axisBottomScaleSamplesTracesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.axisBottomScaleSamplesTracesLabel.Location = new System.Drawing.Point(6, 16);
            this.axisBottomScaleSamplesTracesLabel.Name = "axisBottomScaleSamplesTracesLabel";
            this.axisBottomScaleSamplesTracesLabel.Size = new System.Drawing.Size(54, 13);
            this.axisBottomScaleSamplesTracesLabel.TabIndex = 15;
            this.axisBottomScaleSamplesTracesLabel.Text = "Samples";
            // 
            // axisBottomScaleTraceButtonPanel
            // 
            this.axisBottomScaleTraceButtonPanel.Controls.Add(this.axisBottomScaleTraceYcoordRadioButton);
            this.axisBottomScaleTraceButtonPanel.Controls.Add(this.axisBottomScaleTraceXcoordRadioButton);
            this.axisBottomScaleTraceButtonPanel.Controls.Add(this.axisBottomScaleTraceDistanceRadioButton);
            this.axisBottomScaleTraceButtonPanel.Controls.Add(this.axisBottomScaleTraceTimeRadioButton);
            this.axisBottomScaleTraceButtonPanel.Controls.Add(this.axisBottomScaleTraceNumberRadioButton);
            this.axisBottomScaleTraceButtonPanel.Location = new System.Drawing.Point(6, 30);
            this.axisBottomScaleTraceButtonPanel.Name = "axisBottomScaleTraceButtonPanel";
            this.axisBottomScaleTraceButtonPanel.Size = new System.Drawing.Size(378, 28);
            this.axisBottomScaleTraceButtonPanel.TabIndex = 4;
            this.axisBottomScaleTraceButtonPanel.Visible = false;
            // 
            // axisBottomScaleTraceYcoordRadioButton
            // 
            this.axisBottomScaleTraceYcoordRadioButton.AutoSize = true;
            this.axisBottomScaleTraceYcoordRadioButton.Enabled = false;
            this.axisBottomScaleTraceYcoordRadioButton.Location = new System.Drawing.Point(279, 5);
            this.axisBottomScaleTraceYcoordRadioButton.Name = "axisBottomScaleTraceYcoordRadioButton";
            this.axisBottomScaleTraceYcoordRadioButton.Size = new System.Drawing.Size(85, 17);
            this.axisBottomScaleTraceYcoordRadioButton.TabIndex = 4;
            this.axisBottomScaleTraceYcoordRadioButton.Text = "Y-coordinate";
            this.axisBottomScaleTraceYcoordRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomScaleTraceYcoordRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomScaleTraceYcoordRadioButton_CheckedChanged);
            // 
            // axisBottomScaleTraceXcoordRadioButton
            // 
            this.axisBottomScaleTraceXcoordRadioButton.AutoSize = true;
            this.axisBottomScaleTraceXcoordRadioButton.Enabled = false;
            this.axisBottomScaleTraceXcoordRadioButton.Location = new System.Drawing.Point(192, 5);
            this.axisBottomScaleTraceXcoordRadioButton.Name = "axisBottomScaleTraceXcoordRadioButton";
            this.axisBottomScaleTraceXcoordRadioButton.Size = new System.Drawing.Size(85, 17);
            this.axisBottomScaleTraceXcoordRadioButton.TabIndex = 3;
            this.axisBottomScaleTraceXcoordRadioButton.Text = "X-coordinate";
            this.axisBottomScaleTraceXcoordRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomScaleTraceXcoordRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomScaleTraceXcoordRadioButton_CheckedChanged);
            // 
            // axisBottomScaleTraceDistanceRadioButton
            // 
            this.axisBottomScaleTraceDistanceRadioButton.AutoSize = true;
            this.axisBottomScaleTraceDistanceRadioButton.Enabled = false;
            this.axisBottomScaleTraceDistanceRadioButton.Location = new System.Drawing.Point(122, 5);
            this.axisBottomScaleTraceDistanceRadioButton.Name = "axisBottomScaleTraceDistanceRadioButton";
            this.axisBottomScaleTraceDistanceRadioButton.Size = new System.Drawing.Size(67, 17);
            this.axisBottomScaleTraceDistanceRadioButton.TabIndex = 2;
            this.axisBottomScaleTraceDistanceRadioButton.Text = "Distance";
            this.axisBottomScaleTraceDistanceRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomScaleTraceDistanceRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomScaleTraceDistanceRadioButton_CheckedChanged);
            // 
            // axisBottomScaleTraceTimeRadioButton
            // 
            this.axisBottomScaleTraceTimeRadioButton.AutoSize = true;
            this.axisBottomScaleTraceTimeRadioButton.Location = new System.Drawing.Point(72, 5);
            this.axisBottomScaleTraceTimeRadioButton.Name = "axisBottomScaleTraceTimeRadioButton";
            this.axisBottomScaleTraceTimeRadioButton.Size = new System.Drawing.Size(48, 17);
            this.axisBottomScaleTraceTimeRadioButton.TabIndex = 1;
            this.axisBottomScaleTraceTimeRadioButton.Text = "Time";
            this.axisBottomScaleTraceTimeRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomScaleTraceTimeRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomScaleTraceTimeRadioButton_CheckedChanged);
            // 
            // axisBottomScaleTraceNumberRadioButton
            // 
            this.axisBottomScaleTraceNumberRadioButton.AutoSize = true;
            this.axisBottomScaleTraceNumberRadioButton.Checked = true;
            this.axisBottomScaleTraceNumberRadioButton.Location = new System.Drawing.Point(4, 5);
            this.axisBottomScaleTraceNumberRadioButton.Name = "axisBottomScaleTraceNumberRadioButton";
            this.axisBottomScaleTraceNumberRadioButton.Size = new System.Drawing.Size(62, 17);
            this.axisBottomScaleTraceNumberRadioButton.TabIndex = 0;
            this.axisBottomScaleTraceNumberRadioButton.TabStop = true;
            this.axisBottomScaleTraceNumberRadioButton.Text = "Number";
            this.axisBottomScaleTraceNumberRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomScaleTraceNumberRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomScaleTraceNumberRadioButton_CheckedChanged);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.axisBottomScaleFeetRadioButton);
            this.panel14.Controls.Add(this.axisBottomScaleMetersRadioButton);
            this.panel14.Location = new System.Drawing.Point(196, 59);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(68, 45);
            this.panel14.TabIndex = 14;
            // 
            // axisBottomScaleFeetRadioButton
            // 
            this.axisBottomScaleFeetRadioButton.AutoSize = true;
            this.axisBottomScaleFeetRadioButton.Enabled = false;
            this.axisBottomScaleFeetRadioButton.Location = new System.Drawing.Point(3, 24);
            this.axisBottomScaleFeetRadioButton.Name = "axisBottomScaleFeetRadioButton";
            this.axisBottomScaleFeetRadioButton.Size = new System.Drawing.Size(46, 17);
            this.axisBottomScaleFeetRadioButton.TabIndex = 1;
            this.axisBottomScaleFeetRadioButton.Text = "Feet";
            this.axisBottomScaleFeetRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomScaleFeetRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomScaleFeetRadioButton_CheckedChanged);
            // 
            // axisBottomScaleMetersRadioButton
            // 
            this.axisBottomScaleMetersRadioButton.AutoSize = true;
            this.axisBottomScaleMetersRadioButton.Checked = true;
            this.axisBottomScaleMetersRadioButton.Enabled = false;
            this.axisBottomScaleMetersRadioButton.Location = new System.Drawing.Point(3, 1);
            this.axisBottomScaleMetersRadioButton.Name = "axisBottomScaleMetersRadioButton";
            this.axisBottomScaleMetersRadioButton.Size = new System.Drawing.Size(57, 17);
            this.axisBottomScaleMetersRadioButton.TabIndex = 0;
            this.axisBottomScaleMetersRadioButton.TabStop = true;
            this.axisBottomScaleMetersRadioButton.Text = "Meters";
            this.axisBottomScaleMetersRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomScaleMetersRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomScaleMetersRadioButton_CheckedChanged);
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(175, 149);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(41, 13);
            this.label152.TabIndex = 13;
            this.label152.Text = "interval";
            // 
            // axisBottomScaleMaximumTextBox
            // 
            this.axisBottomScaleMaximumTextBox.Location = new System.Drawing.Point(87, 119);
            this.axisBottomScaleMaximumTextBox.Name = "axisBottomScaleMaximumTextBox";
            this.axisBottomScaleMaximumTextBox.Size = new System.Drawing.Size(86, 20);
            this.axisBottomScaleMaximumTextBox.TabIndex = 12;
            this.axisBottomScaleMaximumTextBox.Leave += new System.EventHandler(this.axisBottomScaleMaximumTextBox_Leave);
            this.axisBottomScaleMaximumTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.axisBottomScaleMaximumTextBox_KeyPress);
            // 
            // axisBottomScaleMinimumTextBox
            // 
            this.axisBottomScaleMinimumTextBox.Location = new System.Drawing.Point(87, 93);
            this.axisBottomScaleMinimumTextBox.Name = "axisBottomScaleMinimumTextBox";
            this.axisBottomScaleMinimumTextBox.Size = new System.Drawing.Size(87, 20);
            this.axisBottomScaleMinimumTextBox.TabIndex = 11;
            this.axisBottomScaleMinimumTextBox.Text = "0";
            this.axisBottomScaleMinimumTextBox.Leave += new System.EventHandler(this.axisBottomScaleMinimumTextBox_Leave);
            this.axisBottomScaleMinimumTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.axisBottomScaleMinimumTextBox_KeyPress);
            // 
            // axisBottomScaleMajorTickIntervalTextBox
            // 
            this.axisBottomScaleMajorTickIntervalTextBox.Location = new System.Drawing.Point(87, 145);
            this.axisBottomScaleMajorTickIntervalTextBox.Name = "axisBottomScaleMajorTickIntervalTextBox";
            this.axisBottomScaleMajorTickIntervalTextBox.Size = new System.Drawing.Size(86, 20);
            this.axisBottomScaleMajorTickIntervalTextBox.TabIndex = 10;
            this.axisBottomScaleMajorTickIntervalTextBox.Leave += new System.EventHandler(this.axisBottomScaleMajorTickIntervalTextBox_Leave);
            this.axisBottomScaleMajorTickIntervalTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.axisBottomScaleMajorTickIntervalTextBox_KeyPress);
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(132, 175);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(64, 13);
            this.label153.TabIndex = 9;
            this.label153.Text = "count (0-99)";
            // 
            // axisBottomScaleMinorTickCountNumericUpDown
            // 
            this.axisBottomScaleMinorTickCountNumericUpDown.Location = new System.Drawing.Point(87, 171);
            this.axisBottomScaleMinorTickCountNumericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.axisBottomScaleMinorTickCountNumericUpDown.Name = "axisBottomScaleMinorTickCountNumericUpDown";
            this.axisBottomScaleMinorTickCountNumericUpDown.Size = new System.Drawing.Size(43, 20);
            this.axisBottomScaleMinorTickCountNumericUpDown.TabIndex = 8;
            this.axisBottomScaleMinorTickCountNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisBottomScaleMinorTickCountNumericUpDown.ValueChanged += new System.EventHandler(this.axisBottomScaleMinorTickCountNumericUpDown_ValueChanged);
            // 
            // axisBottomScaleAutoMinorTickCountCheckBox
            // 
            this.axisBottomScaleAutoMinorTickCountCheckBox.AutoSize = true;
            this.axisBottomScaleAutoMinorTickCountCheckBox.Checked = true;
            this.axisBottomScaleAutoMinorTickCountCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.axisBottomScaleAutoMinorTickCountCheckBox.Location = new System.Drawing.Point(13, 174);
            this.axisBottomScaleAutoMinorTickCountCheckBox.Name = "axisBottomScaleAutoMinorTickCountCheckBox";
            this.axisBottomScaleAutoMinorTickCountCheckBox.Size = new System.Drawing.Size(72, 17);
            this.axisBottomScaleAutoMinorTickCountCheckBox.TabIndex = 7;
            this.axisBottomScaleAutoMinorTickCountCheckBox.Text = "Minor tick";
            this.axisBottomScaleAutoMinorTickCountCheckBox.UseVisualStyleBackColor = true;
            this.axisBottomScaleAutoMinorTickCountCheckBox.CheckedChanged += new System.EventHandler(this.axisBottomScaleAutoMinorTickCountCheckBox_CheckedChanged);
            // 
            // axisBottomScaleAutoMajorTickIntervalCheckBox
            // 
            this.axisBottomScaleAutoMajorTickIntervalCheckBox.AutoSize = true;
            this.axisBottomScaleAutoMajorTickIntervalCheckBox.Checked = true;
            this.axisBottomScaleAutoMajorTickIntervalCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.axisBottomScaleAutoMajorTickIntervalCheckBox.Location = new System.Drawing.Point(13, 148);
            this.axisBottomScaleAutoMajorTickIntervalCheckBox.Name = "axisBottomScaleAutoMajorTickIntervalCheckBox";
            this.axisBottomScaleAutoMajorTickIntervalCheckBox.Size = new System.Drawing.Size(72, 17);
            this.axisBottomScaleAutoMajorTickIntervalCheckBox.TabIndex = 6;
            this.axisBottomScaleAutoMajorTickIntervalCheckBox.Text = "Major tick";
            this.axisBottomScaleAutoMajorTickIntervalCheckBox.UseVisualStyleBackColor = true;
            this.axisBottomScaleAutoMajorTickIntervalCheckBox.CheckedChanged += new System.EventHandler(this.axisBottomScaleAutoMajorTickIntervalCheckBox_CheckedChanged);
            // 
            // axisBottomScaleAutoMaximumCheckBox
            // 
            this.axisBottomScaleAutoMaximumCheckBox.AutoSize = true;
            this.axisBottomScaleAutoMaximumCheckBox.Checked = true;
            this.axisBottomScaleAutoMaximumCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.axisBottomScaleAutoMaximumCheckBox.Location = new System.Drawing.Point(13, 122);
            this.axisBottomScaleAutoMaximumCheckBox.Name = "axisBottomScaleAutoMaximumCheckBox";
            this.axisBottomScaleAutoMaximumCheckBox.Size = new System.Drawing.Size(70, 17);
            this.axisBottomScaleAutoMaximumCheckBox.TabIndex = 5;
            this.axisBottomScaleAutoMaximumCheckBox.Text = "Maximum";
            this.axisBottomScaleAutoMaximumCheckBox.UseVisualStyleBackColor = true;
            this.axisBottomScaleAutoMaximumCheckBox.CheckedChanged += new System.EventHandler(this.axisBottomScaleAutoMaximumCheckBox_CheckedChanged);
            // 
            // axisBottomScaleAutoMinimumCheckBox
            // 
            this.axisBottomScaleAutoMinimumCheckBox.AutoSize = true;
            this.axisBottomScaleAutoMinimumCheckBox.Checked = true;
            this.axisBottomScaleAutoMinimumCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.axisBottomScaleAutoMinimumCheckBox.Location = new System.Drawing.Point(13, 96);
            this.axisBottomScaleAutoMinimumCheckBox.Name = "axisBottomScaleAutoMinimumCheckBox";
            this.axisBottomScaleAutoMinimumCheckBox.Size = new System.Drawing.Size(67, 17);
            this.axisBottomScaleAutoMinimumCheckBox.TabIndex = 4;
            this.axisBottomScaleAutoMinimumCheckBox.Text = "Minimum";
            this.axisBottomScaleAutoMinimumCheckBox.UseVisualStyleBackColor = true;
            this.axisBottomScaleAutoMinimumCheckBox.CheckedChanged += new System.EventHandler(this.axisBottomScaleAutoMinimumCheckBox_CheckedChanged);
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Location = new System.Drawing.Point(7, 81);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(29, 13);
            this.label154.TabIndex = 3;
            this.label154.Text = "Auto";
            // 
            // axisBottomScaleUnitsTextBox
            // 
            this.axisBottomScaleUnitsTextBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.axisBottomScaleUnitsTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.axisBottomScaleUnitsTextBox.Location = new System.Drawing.Point(87, 72);
            this.axisBottomScaleUnitsTextBox.Name = "axisBottomScaleUnitsTextBox";
            this.axisBottomScaleUnitsTextBox.ReadOnly = true;
            this.axisBottomScaleUnitsTextBox.Size = new System.Drawing.Size(88, 13);
            this.axisBottomScaleUnitsTextBox.TabIndex = 300;
            this.axisBottomScaleUnitsTextBox.Text = "nanoseconds";
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(52, 72);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(34, 13);
            this.label155.TabIndex = 1;
            this.label155.Text = "Units:";
            // 
            // axisBottomScaleSampleButtonPanel
            // 
            this.axisBottomScaleSampleButtonPanel.Controls.Add(this.axisBottomScaleSampleElevationRadioButton);
            this.axisBottomScaleSampleButtonPanel.Controls.Add(this.axisBottomScaleSampleDepthRadioButton);
            this.axisBottomScaleSampleButtonPanel.Controls.Add(this.axisBottomScaleSampleTimeRadioButton);
            this.axisBottomScaleSampleButtonPanel.Controls.Add(this.axisBottomScaleSampleNumberRadioButton);
            this.axisBottomScaleSampleButtonPanel.Location = new System.Drawing.Point(6, 30);
            this.axisBottomScaleSampleButtonPanel.Name = "axisBottomScaleSampleButtonPanel";
            this.axisBottomScaleSampleButtonPanel.Size = new System.Drawing.Size(300, 28);
            this.axisBottomScaleSampleButtonPanel.TabIndex = 0;
            // 
            // axisBottomScaleSampleElevationRadioButton
            // 
            this.axisBottomScaleSampleElevationRadioButton.AutoSize = true;
            this.axisBottomScaleSampleElevationRadioButton.Enabled = false;
            this.axisBottomScaleSampleElevationRadioButton.Location = new System.Drawing.Point(192, 5);
            this.axisBottomScaleSampleElevationRadioButton.Name = "axisBottomScaleSampleElevationRadioButton";
            this.axisBottomScaleSampleElevationRadioButton.Size = new System.Drawing.Size(69, 17);
            this.axisBottomScaleSampleElevationRadioButton.TabIndex = 3;
            this.axisBottomScaleSampleElevationRadioButton.Text = "Elevation";
            this.axisBottomScaleSampleElevationRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomScaleSampleElevationRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomScaleSampleElevationRadioButton_CheckedChanged);
            // 
            // axisBottomScaleSampleDepthRadioButton
            // 
            this.axisBottomScaleSampleDepthRadioButton.AutoSize = true;
            this.axisBottomScaleSampleDepthRadioButton.Enabled = false;
            this.axisBottomScaleSampleDepthRadioButton.Location = new System.Drawing.Point(122, 5);
            this.axisBottomScaleSampleDepthRadioButton.Name = "axisBottomScaleSampleDepthRadioButton";
            this.axisBottomScaleSampleDepthRadioButton.Size = new System.Drawing.Size(54, 17);
            this.axisBottomScaleSampleDepthRadioButton.TabIndex = 2;
            this.axisBottomScaleSampleDepthRadioButton.Text = "Depth";
            this.axisBottomScaleSampleDepthRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomScaleSampleDepthRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomScaleSampleDepthRadioButton_CheckedChanged);
            // 
            // axisBottomScaleSampleTimeRadioButton
            // 
            this.axisBottomScaleSampleTimeRadioButton.AutoSize = true;
            this.axisBottomScaleSampleTimeRadioButton.Location = new System.Drawing.Point(72, 5);
            this.axisBottomScaleSampleTimeRadioButton.Name = "axisBottomScaleSampleTimeRadioButton";
            this.axisBottomScaleSampleTimeRadioButton.Size = new System.Drawing.Size(48, 17);
            this.axisBottomScaleSampleTimeRadioButton.TabIndex = 1;
            this.axisBottomScaleSampleTimeRadioButton.Text = "Time";
            this.axisBottomScaleSampleTimeRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomScaleSampleTimeRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomScaleSampleTimeRadioButton_CheckedChanged);
            // 
            // axisBottomScaleSampleNumberRadioButton
            // 
            this.axisBottomScaleSampleNumberRadioButton.AutoSize = true;
            this.axisBottomScaleSampleNumberRadioButton.Checked = true;
            this.axisBottomScaleSampleNumberRadioButton.Location = new System.Drawing.Point(4, 5);
            this.axisBottomScaleSampleNumberRadioButton.Name = "axisBottomScaleSampleNumberRadioButton";
            this.axisBottomScaleSampleNumberRadioButton.Size = new System.Drawing.Size(62, 17);
            this.axisBottomScaleSampleNumberRadioButton.TabIndex = 0;
            this.axisBottomScaleSampleNumberRadioButton.TabStop = true;
            this.axisBottomScaleSampleNumberRadioButton.Text = "Number";
            this.axisBottomScaleSampleNumberRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomScaleSampleNumberRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomScaleSampleNumberRadioButton_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(7, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(109, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Bottom Axis Scale";
            // 
            // axisBottomPatternsTabPage
            // 
            this.axisBottomPatternsTabPage.Controls.Add(this.axisBottomPatternsDrawAxisCheckBox);
            this.axisBottomPatternsTabPage.Controls.Add(this.axisBottomPatternsResetAllTickMarksLengthWidthButton);
            this.axisBottomPatternsTabPage.Controls.Add(this.label151);
            this.axisBottomPatternsTabPage.Controls.Add(this.label156);
            this.axisBottomPatternsTabPage.Controls.Add(this.axisBottomPatternsTickMinorWidthNumericUpDown);
            this.axisBottomPatternsTabPage.Controls.Add(this.axisBottomPatternsTickMajorWidthNumericUpDown);
            this.axisBottomPatternsTabPage.Controls.Add(this.label157);
            this.axisBottomPatternsTabPage.Controls.Add(this.label158);
            this.axisBottomPatternsTabPage.Controls.Add(this.axisBottomPatternsTickMinorLengthNumericUpDown);
            this.axisBottomPatternsTabPage.Controls.Add(this.axisBottomPatternsTickMajorLengthNumericUpDown);
            this.axisBottomPatternsTabPage.Controls.Add(this.groupBox45);
            this.axisBottomPatternsTabPage.Controls.Add(this.groupBox46);
            this.axisBottomPatternsTabPage.Controls.Add(this.groupBox47);
            this.axisBottomPatternsTabPage.Controls.Add(this.label159);
            this.axisBottomPatternsTabPage.Controls.Add(this.label160);
            this.axisBottomPatternsTabPage.Controls.Add(this.label161);
            this.axisBottomPatternsTabPage.Controls.Add(this.groupBox48);
            this.axisBottomPatternsTabPage.Controls.Add(this.groupBox49);
            this.axisBottomPatternsTabPage.Controls.Add(this.label5);
            this.axisBottomPatternsTabPage.Location = new System.Drawing.Point(4, 22);
            this.axisBottomPatternsTabPage.Name = "axisBottomPatternsTabPage";
            this.axisBottomPatternsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.axisBottomPatternsTabPage.Size = new System.Drawing.Size(166, 62);
            this.axisBottomPatternsTabPage.TabIndex = 0;
            this.axisBottomPatternsTabPage.Text = "Patterns";
            this.axisBottomPatternsTabPage.UseVisualStyleBackColor = true;
            // 
            // axisBottomPatternsDrawAxisCheckBox
            // 
            this.axisBottomPatternsDrawAxisCheckBox.AutoSize = true;
            this.axisBottomPatternsDrawAxisCheckBox.Checked = true;
            this.axisBottomPatternsDrawAxisCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.axisBottomPatternsDrawAxisCheckBox.Location = new System.Drawing.Point(167, 15);
            this.axisBottomPatternsDrawAxisCheckBox.Name = "axisBottomPatternsDrawAxisCheckBox";
            this.axisBottomPatternsDrawAxisCheckBox.Size = new System.Drawing.Size(73, 17);
            this.axisBottomPatternsDrawAxisCheckBox.TabIndex = 40;
            this.axisBottomPatternsDrawAxisCheckBox.Text = "Draw Axis";
            this.axisBottomPatternsDrawAxisCheckBox.UseVisualStyleBackColor = true;
            this.axisBottomPatternsDrawAxisCheckBox.CheckedChanged += new System.EventHandler(this.axisBottomPatternsDrawAxisCheckBox_CheckedChanged);
            // 
            // axisBottomPatternsResetAllTickMarksLengthWidthButton
            // 
            this.axisBottomPatternsResetAllTickMarksLengthWidthButton.Location = new System.Drawing.Point(16, 279);
            this.axisBottomPatternsResetAllTickMarksLengthWidthButton.Name = "axisBottomPatternsResetAllTickMarksLengthWidthButton";
            this.axisBottomPatternsResetAllTickMarksLengthWidthButton.Size = new System.Drawing.Size(109, 38);
            this.axisBottomPatternsResetAllTickMarksLengthWidthButton.TabIndex = 39;
            this.axisBottomPatternsResetAllTickMarksLengthWidthButton.Text = "Reset all tick mark\r\nlengths and widths";
            this.axisBottomPatternsResetAllTickMarksLengthWidthButton.UseVisualStyleBackColor = true;
            this.axisBottomPatternsResetAllTickMarksLengthWidthButton.Click += new System.EventHandler(this.axisBottomPatternsResetAllTickMarksLengthWidthButton_Click);
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(287, 280);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(107, 13);
            this.label151.TabIndex = 38;
            this.label151.Text = "Major                Minor";
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label156.Location = new System.Drawing.Point(283, 263);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(117, 13);
            this.label156.TabIndex = 37;
            this.label156.Text = "Tick mark width (pixels)";
            // 
            // axisBottomPatternsTickMinorWidthNumericUpDown
            // 
            this.axisBottomPatternsTickMinorWidthNumericUpDown.Location = new System.Drawing.Point(356, 297);
            this.axisBottomPatternsTickMinorWidthNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axisBottomPatternsTickMinorWidthNumericUpDown.Name = "axisBottomPatternsTickMinorWidthNumericUpDown";
            this.axisBottomPatternsTickMinorWidthNumericUpDown.Size = new System.Drawing.Size(43, 20);
            this.axisBottomPatternsTickMinorWidthNumericUpDown.TabIndex = 36;
            this.axisBottomPatternsTickMinorWidthNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisBottomPatternsTickMinorWidthNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axisBottomPatternsTickMinorWidthNumericUpDown.ValueChanged += new System.EventHandler(this.axisBottomPatternsTickMinorWidthNumericUpDown_ValueChanged);
            // 
            // axisBottomPatternsTickMajorWidthNumericUpDown
            // 
            this.axisBottomPatternsTickMajorWidthNumericUpDown.Location = new System.Drawing.Point(284, 297);
            this.axisBottomPatternsTickMajorWidthNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axisBottomPatternsTickMajorWidthNumericUpDown.Name = "axisBottomPatternsTickMajorWidthNumericUpDown";
            this.axisBottomPatternsTickMajorWidthNumericUpDown.Size = new System.Drawing.Size(43, 20);
            this.axisBottomPatternsTickMajorWidthNumericUpDown.TabIndex = 35;
            this.axisBottomPatternsTickMajorWidthNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisBottomPatternsTickMajorWidthNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axisBottomPatternsTickMajorWidthNumericUpDown.ValueChanged += new System.EventHandler(this.axisBottomPatternsTickMajorWidthNumericUpDown_ValueChanged);
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Location = new System.Drawing.Point(148, 280);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(107, 13);
            this.label157.TabIndex = 34;
            this.label157.Text = "Major                Minor";
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label158.Location = new System.Drawing.Point(143, 263);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(121, 13);
            this.label158.TabIndex = 33;
            this.label158.Text = "Tick mark length (pixels)";
            // 
            // axisBottomPatternsTickMinorLengthNumericUpDown
            // 
            this.axisBottomPatternsTickMinorLengthNumericUpDown.Location = new System.Drawing.Point(217, 297);
            this.axisBottomPatternsTickMinorLengthNumericUpDown.Name = "axisBottomPatternsTickMinorLengthNumericUpDown";
            this.axisBottomPatternsTickMinorLengthNumericUpDown.Size = new System.Drawing.Size(43, 20);
            this.axisBottomPatternsTickMinorLengthNumericUpDown.TabIndex = 32;
            this.axisBottomPatternsTickMinorLengthNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisBottomPatternsTickMinorLengthNumericUpDown.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.axisBottomPatternsTickMinorLengthNumericUpDown.ValueChanged += new System.EventHandler(this.axisBottomPatternsTickMinorLengthNumericUpDown_ValueChanged);
            // 
            // axisBottomPatternsTickMajorLengthNumericUpDown
            // 
            this.axisBottomPatternsTickMajorLengthNumericUpDown.Location = new System.Drawing.Point(145, 297);
            this.axisBottomPatternsTickMajorLengthNumericUpDown.Name = "axisBottomPatternsTickMajorLengthNumericUpDown";
            this.axisBottomPatternsTickMajorLengthNumericUpDown.Size = new System.Drawing.Size(43, 20);
            this.axisBottomPatternsTickMajorLengthNumericUpDown.TabIndex = 31;
            this.axisBottomPatternsTickMajorLengthNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisBottomPatternsTickMajorLengthNumericUpDown.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.axisBottomPatternsTickMajorLengthNumericUpDown.ValueChanged += new System.EventHandler(this.axisBottomPatternsTickMajorLengthNumericUpDown_ValueChanged);
            // 
            // groupBox45
            // 
            this.groupBox45.Controls.Add(this.panel11);
            this.groupBox45.Location = new System.Drawing.Point(231, 166);
            this.groupBox45.Name = "groupBox45";
            this.groupBox45.Size = new System.Drawing.Size(171, 87);
            this.groupBox45.TabIndex = 30;
            this.groupBox45.TabStop = false;
            this.groupBox45.Text = "Tick mark labels";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label274);
            this.panel11.Controls.Add(this.axisBottomPatternsTickLabelNumericUpDown);
            this.panel11.Controls.Add(this.axisBottomPatternsTickLabelsInsideAxisRadioButton);
            this.panel11.Controls.Add(this.axisBottomPatternsTickLabelsOutsideAxisRadioButton);
            this.panel11.Controls.Add(this.axisBottomPatternsTickLabelsNoneRadioButton);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(3, 16);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(165, 68);
            this.panel11.TabIndex = 14;
            // 
            // label274
            // 
            this.label274.AutoSize = true;
            this.label274.Location = new System.Drawing.Point(19, 37);
            this.label274.Name = "label274";
            this.label274.Size = new System.Drawing.Size(66, 26);
            this.label274.TabIndex = 7;
            this.label274.Text = "Adjust up (+)\r\n   or down (-)";
            // 
            // axisBottomPatternsTickLabelNumericUpDown
            // 
            this.axisBottomPatternsTickLabelNumericUpDown.Location = new System.Drawing.Point(88, 40);
            this.axisBottomPatternsTickLabelNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.axisBottomPatternsTickLabelNumericUpDown.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.axisBottomPatternsTickLabelNumericUpDown.Name = "axisBottomPatternsTickLabelNumericUpDown";
            this.axisBottomPatternsTickLabelNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.axisBottomPatternsTickLabelNumericUpDown.TabIndex = 6;
            this.axisBottomPatternsTickLabelNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisBottomPatternsTickLabelNumericUpDown.ValueChanged += new System.EventHandler(this.axisBottomPatternsTickLabelNumericUpDown_ValueChanged);
            // 
            // axisBottomPatternsTickLabelsInsideAxisRadioButton
            // 
            this.axisBottomPatternsTickLabelsInsideAxisRadioButton.AutoSize = true;
            this.axisBottomPatternsTickLabelsInsideAxisRadioButton.Location = new System.Drawing.Point(87, 16);
            this.axisBottomPatternsTickLabelsInsideAxisRadioButton.Name = "axisBottomPatternsTickLabelsInsideAxisRadioButton";
            this.axisBottomPatternsTickLabelsInsideAxisRadioButton.Size = new System.Drawing.Size(74, 17);
            this.axisBottomPatternsTickLabelsInsideAxisRadioButton.TabIndex = 5;
            this.axisBottomPatternsTickLabelsInsideAxisRadioButton.Text = "Inside axis";
            this.axisBottomPatternsTickLabelsInsideAxisRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomPatternsTickLabelsInsideAxisRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomPatternsTickLabelsInsideAxisRadioButton_CheckedChanged);
            // 
            // axisBottomPatternsTickLabelsOutsideAxisRadioButton
            // 
            this.axisBottomPatternsTickLabelsOutsideAxisRadioButton.AutoSize = true;
            this.axisBottomPatternsTickLabelsOutsideAxisRadioButton.Checked = true;
            this.axisBottomPatternsTickLabelsOutsideAxisRadioButton.Location = new System.Drawing.Point(87, -2);
            this.axisBottomPatternsTickLabelsOutsideAxisRadioButton.Name = "axisBottomPatternsTickLabelsOutsideAxisRadioButton";
            this.axisBottomPatternsTickLabelsOutsideAxisRadioButton.Size = new System.Drawing.Size(82, 17);
            this.axisBottomPatternsTickLabelsOutsideAxisRadioButton.TabIndex = 1;
            this.axisBottomPatternsTickLabelsOutsideAxisRadioButton.TabStop = true;
            this.axisBottomPatternsTickLabelsOutsideAxisRadioButton.Text = "Outside axis";
            this.axisBottomPatternsTickLabelsOutsideAxisRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomPatternsTickLabelsOutsideAxisRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomPatternsTickLabelsOutsideAxisRadioButton_CheckedChanged);
            // 
            // axisBottomPatternsTickLabelsNoneRadioButton
            // 
            this.axisBottomPatternsTickLabelsNoneRadioButton.AutoSize = true;
            this.axisBottomPatternsTickLabelsNoneRadioButton.Location = new System.Drawing.Point(9, 7);
            this.axisBottomPatternsTickLabelsNoneRadioButton.Name = "axisBottomPatternsTickLabelsNoneRadioButton";
            this.axisBottomPatternsTickLabelsNoneRadioButton.Size = new System.Drawing.Size(51, 17);
            this.axisBottomPatternsTickLabelsNoneRadioButton.TabIndex = 0;
            this.axisBottomPatternsTickLabelsNoneRadioButton.Text = "None";
            this.axisBottomPatternsTickLabelsNoneRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomPatternsTickLabelsNoneRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomPatternsTickLabelsNoneRadioButton_CheckedChanged);
            // 
            // groupBox46
            // 
            this.groupBox46.Controls.Add(this.panel22);
            this.groupBox46.Location = new System.Drawing.Point(231, 102);
            this.groupBox46.Name = "groupBox46";
            this.groupBox46.Size = new System.Drawing.Size(171, 60);
            this.groupBox46.TabIndex = 29;
            this.groupBox46.TabStop = false;
            this.groupBox46.Text = "Minor tick mark style";
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.axisBottomPatternsMinorTickTypeCrossRadioButton);
            this.panel22.Controls.Add(this.axisBottomPatternsMinorTickTypeOutsideRadioButton);
            this.panel22.Controls.Add(this.axisBottomPatternsMinorTickTypeInsideRadioButton);
            this.panel22.Controls.Add(this.axisBottomPatternsMinorTickTypeNoneRadioButton);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel22.Location = new System.Drawing.Point(3, 16);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(165, 41);
            this.panel22.TabIndex = 0;
            // 
            // axisBottomPatternsMinorTickTypeCrossRadioButton
            // 
            this.axisBottomPatternsMinorTickTypeCrossRadioButton.AutoSize = true;
            this.axisBottomPatternsMinorTickTypeCrossRadioButton.Location = new System.Drawing.Point(87, 21);
            this.axisBottomPatternsMinorTickTypeCrossRadioButton.Name = "axisBottomPatternsMinorTickTypeCrossRadioButton";
            this.axisBottomPatternsMinorTickTypeCrossRadioButton.Size = new System.Drawing.Size(51, 17);
            this.axisBottomPatternsMinorTickTypeCrossRadioButton.TabIndex = 3;
            this.axisBottomPatternsMinorTickTypeCrossRadioButton.Text = "Cross";
            this.axisBottomPatternsMinorTickTypeCrossRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomPatternsMinorTickTypeCrossRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomPatternsMinorTickTypeCrossRadioButton_CheckedChanged);
            // 
            // axisBottomPatternsMinorTickTypeOutsideRadioButton
            // 
            this.axisBottomPatternsMinorTickTypeOutsideRadioButton.AutoSize = true;
            this.axisBottomPatternsMinorTickTypeOutsideRadioButton.Checked = true;
            this.axisBottomPatternsMinorTickTypeOutsideRadioButton.Location = new System.Drawing.Point(87, 0);
            this.axisBottomPatternsMinorTickTypeOutsideRadioButton.Name = "axisBottomPatternsMinorTickTypeOutsideRadioButton";
            this.axisBottomPatternsMinorTickTypeOutsideRadioButton.Size = new System.Drawing.Size(61, 17);
            this.axisBottomPatternsMinorTickTypeOutsideRadioButton.TabIndex = 2;
            this.axisBottomPatternsMinorTickTypeOutsideRadioButton.TabStop = true;
            this.axisBottomPatternsMinorTickTypeOutsideRadioButton.Text = "Outside";
            this.axisBottomPatternsMinorTickTypeOutsideRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomPatternsMinorTickTypeOutsideRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomPatternsMinorTickTypeOutsideRadioButton_CheckedChanged);
            // 
            // axisBottomPatternsMinorTickTypeInsideRadioButton
            // 
            this.axisBottomPatternsMinorTickTypeInsideRadioButton.AutoSize = true;
            this.axisBottomPatternsMinorTickTypeInsideRadioButton.Location = new System.Drawing.Point(9, 21);
            this.axisBottomPatternsMinorTickTypeInsideRadioButton.Name = "axisBottomPatternsMinorTickTypeInsideRadioButton";
            this.axisBottomPatternsMinorTickTypeInsideRadioButton.Size = new System.Drawing.Size(53, 17);
            this.axisBottomPatternsMinorTickTypeInsideRadioButton.TabIndex = 1;
            this.axisBottomPatternsMinorTickTypeInsideRadioButton.Text = "Inside";
            this.axisBottomPatternsMinorTickTypeInsideRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomPatternsMinorTickTypeInsideRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomPatternsMinorTickTypeInsideRadioButton_CheckedChanged);
            // 
            // axisBottomPatternsMinorTickTypeNoneRadioButton
            // 
            this.axisBottomPatternsMinorTickTypeNoneRadioButton.AutoSize = true;
            this.axisBottomPatternsMinorTickTypeNoneRadioButton.Location = new System.Drawing.Point(9, 0);
            this.axisBottomPatternsMinorTickTypeNoneRadioButton.Name = "axisBottomPatternsMinorTickTypeNoneRadioButton";
            this.axisBottomPatternsMinorTickTypeNoneRadioButton.Size = new System.Drawing.Size(51, 17);
            this.axisBottomPatternsMinorTickTypeNoneRadioButton.TabIndex = 0;
            this.axisBottomPatternsMinorTickTypeNoneRadioButton.Text = "None";
            this.axisBottomPatternsMinorTickTypeNoneRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomPatternsMinorTickTypeNoneRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomPatternsMinorTickTypeNoneRadioButton_CheckedChanged);
            // 
            // groupBox47
            // 
            this.groupBox47.Controls.Add(this.panel23);
            this.groupBox47.Location = new System.Drawing.Point(231, 38);
            this.groupBox47.Name = "groupBox47";
            this.groupBox47.Size = new System.Drawing.Size(171, 60);
            this.groupBox47.TabIndex = 28;
            this.groupBox47.TabStop = false;
            this.groupBox47.Text = "Major tick mark style";
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.axisBottomPatternsMajorTickTypeCrossRadioButton);
            this.panel23.Controls.Add(this.axisBottomPatternsMajorTickTypeOutsideRadioButton);
            this.panel23.Controls.Add(this.axisBottomPatternsMajorTickTypeInsideRadioButton);
            this.panel23.Controls.Add(this.axisBottomPatternsMajorTickTypeNoneRadioButton);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel23.Location = new System.Drawing.Point(3, 16);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(165, 41);
            this.panel23.TabIndex = 0;
            // 
            // axisBottomPatternsMajorTickTypeCrossRadioButton
            // 
            this.axisBottomPatternsMajorTickTypeCrossRadioButton.AutoSize = true;
            this.axisBottomPatternsMajorTickTypeCrossRadioButton.Location = new System.Drawing.Point(87, 21);
            this.axisBottomPatternsMajorTickTypeCrossRadioButton.Name = "axisBottomPatternsMajorTickTypeCrossRadioButton";
            this.axisBottomPatternsMajorTickTypeCrossRadioButton.Size = new System.Drawing.Size(51, 17);
            this.axisBottomPatternsMajorTickTypeCrossRadioButton.TabIndex = 3;
            this.axisBottomPatternsMajorTickTypeCrossRadioButton.Text = "Cross";
            this.axisBottomPatternsMajorTickTypeCrossRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomPatternsMajorTickTypeCrossRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomPatternsMajorTickTypeCrossRadioButton_CheckedChanged);
            // 
            // axisBottomPatternsMajorTickTypeOutsideRadioButton
            // 
            this.axisBottomPatternsMajorTickTypeOutsideRadioButton.AutoSize = true;
            this.axisBottomPatternsMajorTickTypeOutsideRadioButton.Checked = true;
            this.axisBottomPatternsMajorTickTypeOutsideRadioButton.Location = new System.Drawing.Point(87, 0);
            this.axisBottomPatternsMajorTickTypeOutsideRadioButton.Name = "axisBottomPatternsMajorTickTypeOutsideRadioButton";
            this.axisBottomPatternsMajorTickTypeOutsideRadioButton.Size = new System.Drawing.Size(61, 17);
            this.axisBottomPatternsMajorTickTypeOutsideRadioButton.TabIndex = 2;
            this.axisBottomPatternsMajorTickTypeOutsideRadioButton.TabStop = true;
            this.axisBottomPatternsMajorTickTypeOutsideRadioButton.Text = "Outside";
            this.axisBottomPatternsMajorTickTypeOutsideRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomPatternsMajorTickTypeOutsideRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomPatternsMajorTickTypeOutsideRadioButton_CheckedChanged);
            // 
            // axisBottomPatternsMajorTickTypeInsideRadioButton
            // 
            this.axisBottomPatternsMajorTickTypeInsideRadioButton.AutoSize = true;
            this.axisBottomPatternsMajorTickTypeInsideRadioButton.Location = new System.Drawing.Point(9, 21);
            this.axisBottomPatternsMajorTickTypeInsideRadioButton.Name = "axisBottomPatternsMajorTickTypeInsideRadioButton";
            this.axisBottomPatternsMajorTickTypeInsideRadioButton.Size = new System.Drawing.Size(53, 17);
            this.axisBottomPatternsMajorTickTypeInsideRadioButton.TabIndex = 1;
            this.axisBottomPatternsMajorTickTypeInsideRadioButton.Text = "Inside";
            this.axisBottomPatternsMajorTickTypeInsideRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomPatternsMajorTickTypeInsideRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomPatternsMajorTickTypeInsideRadioButton_CheckedChanged);
            // 
            // axisBottomPatternsMajorTickTypeNoneRadioButton
            // 
            this.axisBottomPatternsMajorTickTypeNoneRadioButton.AutoSize = true;
            this.axisBottomPatternsMajorTickTypeNoneRadioButton.Location = new System.Drawing.Point(9, 0);
            this.axisBottomPatternsMajorTickTypeNoneRadioButton.Name = "axisBottomPatternsMajorTickTypeNoneRadioButton";
            this.axisBottomPatternsMajorTickTypeNoneRadioButton.Size = new System.Drawing.Size(51, 17);
            this.axisBottomPatternsMajorTickTypeNoneRadioButton.TabIndex = 0;
            this.axisBottomPatternsMajorTickTypeNoneRadioButton.Text = "None";
            this.axisBottomPatternsMajorTickTypeNoneRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomPatternsMajorTickTypeNoneRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomPatternsMajorTickTypeNoneRadioButton_CheckedChanged);
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label159.Location = new System.Drawing.Point(9, 363);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(398, 13);
            this.label159.TabIndex = 27;
            this.label159.Text = "Patterns settings are updated after clicking an \"Apply\" button below.";
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(8, 347);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(377, 13);
            this.label160.TabIndex = 26;
            this.label160.Text = "Ticks and labels are always drawn with solid lines and with the main Line color.";
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(8, 331);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(214, 13);
            this.label161.TabIndex = 25;
            this.label161.Text = "\"Automatic\" line is solid, black, 1-pixel thick.";
            // 
            // groupBox48
            // 
            this.groupBox48.Controls.Add(this.axisBottomPatternsLineSamplePanel);
            this.groupBox48.Location = new System.Drawing.Point(6, 202);
            this.groupBox48.Name = "groupBox48";
            this.groupBox48.Size = new System.Drawing.Size(214, 51);
            this.groupBox48.TabIndex = 24;
            this.groupBox48.TabStop = false;
            this.groupBox48.Text = "Sample";
            // 
            // axisBottomPatternsLineSamplePanel
            // 
            this.axisBottomPatternsLineSamplePanel.BackColor = System.Drawing.Color.Transparent;
            this.axisBottomPatternsLineSamplePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axisBottomPatternsLineSamplePanel.Location = new System.Drawing.Point(3, 16);
            this.axisBottomPatternsLineSamplePanel.Name = "axisBottomPatternsLineSamplePanel";
            this.axisBottomPatternsLineSamplePanel.Size = new System.Drawing.Size(208, 32);
            this.axisBottomPatternsLineSamplePanel.TabIndex = 0;
            // 
            // groupBox49
            // 
            this.groupBox49.Controls.Add(this.axisBottomPatternsLineWeightNumericUpDown);
            this.groupBox49.Controls.Add(this.axisBottomPatternsLineStyleComboBox);
            this.groupBox49.Controls.Add(this.label162);
            this.groupBox49.Controls.Add(this.label163);
            this.groupBox49.Controls.Add(this.axisBottomPatternsLineColorPanel);
            this.groupBox49.Controls.Add(this.axisBottomPattersLineColorButton);
            this.groupBox49.Controls.Add(this.label164);
            this.groupBox49.Controls.Add(this.panel29);
            this.groupBox49.Location = new System.Drawing.Point(6, 38);
            this.groupBox49.Name = "groupBox49";
            this.groupBox49.Size = new System.Drawing.Size(214, 160);
            this.groupBox49.TabIndex = 23;
            this.groupBox49.TabStop = false;
            this.groupBox49.Text = "Line";
            // 
            // axisBottomPatternsLineWeightNumericUpDown
            // 
            this.axisBottomPatternsLineWeightNumericUpDown.Location = new System.Drawing.Point(105, 134);
            this.axisBottomPatternsLineWeightNumericUpDown.Maximum = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.axisBottomPatternsLineWeightNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axisBottomPatternsLineWeightNumericUpDown.Name = "axisBottomPatternsLineWeightNumericUpDown";
            this.axisBottomPatternsLineWeightNumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.axisBottomPatternsLineWeightNumericUpDown.TabIndex = 16;
            this.axisBottomPatternsLineWeightNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.axisBottomPatternsLineWeightNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axisBottomPatternsLineWeightNumericUpDown.ValueChanged += new System.EventHandler(this.axisBottomPatternsLineWeightNumericUpDown_ValueChanged);
            // 
            // axisBottomPatternsLineStyleComboBox
            // 
            this.axisBottomPatternsLineStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.axisBottomPatternsLineStyleComboBox.FormattingEnabled = true;
            this.axisBottomPatternsLineStyleComboBox.Items.AddRange(new object[] {
            "Solid",
            "Dash",
            "Dash Dot",
            "Dash Dot Dot",
            "Dot"});
            this.axisBottomPatternsLineStyleComboBox.Location = new System.Drawing.Point(105, 83);
            this.axisBottomPatternsLineStyleComboBox.MaxDropDownItems = 15;
            this.axisBottomPatternsLineStyleComboBox.Name = "axisBottomPatternsLineStyleComboBox";
            this.axisBottomPatternsLineStyleComboBox.Size = new System.Drawing.Size(100, 21);
            this.axisBottomPatternsLineStyleComboBox.TabIndex = 15;
            this.axisBottomPatternsLineStyleComboBox.SelectedIndexChanged += new System.EventHandler(this.axisBottomPatternsLineStyleComboBox_SelectedIndexChanged);
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(20, 136);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(79, 13);
            this.label162.TabIndex = 14;
            this.label162.Text = "Weight (pixels):";
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Location = new System.Drawing.Point(20, 113);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(34, 13);
            this.label163.TabIndex = 12;
            this.label163.Text = "Color:";
            // 
            // axisBottomPatternsLineColorPanel
            // 
            this.axisBottomPatternsLineColorPanel.BackColor = System.Drawing.Color.Black;
            this.axisBottomPatternsLineColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.axisBottomPatternsLineColorPanel.Location = new System.Drawing.Point(149, 112);
            this.axisBottomPatternsLineColorPanel.Name = "axisBottomPatternsLineColorPanel";
            this.axisBottomPatternsLineColorPanel.Size = new System.Drawing.Size(56, 14);
            this.axisBottomPatternsLineColorPanel.TabIndex = 11;
            // 
            // axisBottomPattersLineColorButton
            // 
            this.axisBottomPattersLineColorButton.Location = new System.Drawing.Point(67, 109);
            this.axisBottomPattersLineColorButton.Name = "axisBottomPattersLineColorButton";
            this.axisBottomPattersLineColorButton.Size = new System.Drawing.Size(75, 20);
            this.axisBottomPattersLineColorButton.TabIndex = 10;
            this.axisBottomPattersLineColorButton.Text = "Select Color";
            this.axisBottomPattersLineColorButton.UseVisualStyleBackColor = true;
            this.axisBottomPattersLineColorButton.Click += new System.EventHandler(this.axisBottomPattersLineColorButton_Click);
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Location = new System.Drawing.Point(20, 87);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(59, 13);
            this.label164.TabIndex = 3;
            this.label164.Text = "Dash style:";
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.axisBottomPatternsLineCustomRadioButton);
            this.panel29.Controls.Add(this.axisBottomPatternsLineNoneRadioButton);
            this.panel29.Controls.Add(this.axisBottomPatternsLineAutoRadioButton);
            this.panel29.Location = new System.Drawing.Point(6, 19);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(200, 67);
            this.panel29.TabIndex = 0;
            // 
            // axisBottomPatternsLineCustomRadioButton
            // 
            this.axisBottomPatternsLineCustomRadioButton.AutoSize = true;
            this.axisBottomPatternsLineCustomRadioButton.Location = new System.Drawing.Point(4, 44);
            this.axisBottomPatternsLineCustomRadioButton.Name = "axisBottomPatternsLineCustomRadioButton";
            this.axisBottomPatternsLineCustomRadioButton.Size = new System.Drawing.Size(60, 17);
            this.axisBottomPatternsLineCustomRadioButton.TabIndex = 2;
            this.axisBottomPatternsLineCustomRadioButton.Text = "Custom";
            this.axisBottomPatternsLineCustomRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomPatternsLineCustomRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomPatternsLineCustomRadioButton_CheckedChanged);
            // 
            // axisBottomPatternsLineNoneRadioButton
            // 
            this.axisBottomPatternsLineNoneRadioButton.AutoSize = true;
            this.axisBottomPatternsLineNoneRadioButton.Location = new System.Drawing.Point(4, 24);
            this.axisBottomPatternsLineNoneRadioButton.Name = "axisBottomPatternsLineNoneRadioButton";
            this.axisBottomPatternsLineNoneRadioButton.Size = new System.Drawing.Size(173, 17);
            this.axisBottomPatternsLineNoneRadioButton.TabIndex = 1;
            this.axisBottomPatternsLineNoneRadioButton.Text = "None (only main line not drawn)";
            this.axisBottomPatternsLineNoneRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomPatternsLineNoneRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomPatternsLineNoneRadioButton_CheckedChanged);
            // 
            // axisBottomPatternsLineAutoRadioButton
            // 
            this.axisBottomPatternsLineAutoRadioButton.AutoSize = true;
            this.axisBottomPatternsLineAutoRadioButton.Checked = true;
            this.axisBottomPatternsLineAutoRadioButton.Location = new System.Drawing.Point(4, 5);
            this.axisBottomPatternsLineAutoRadioButton.Name = "axisBottomPatternsLineAutoRadioButton";
            this.axisBottomPatternsLineAutoRadioButton.Size = new System.Drawing.Size(72, 17);
            this.axisBottomPatternsLineAutoRadioButton.TabIndex = 0;
            this.axisBottomPatternsLineAutoRadioButton.TabStop = true;
            this.axisBottomPatternsLineAutoRadioButton.Text = "Automatic";
            this.axisBottomPatternsLineAutoRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomPatternsLineAutoRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomPatternsLineAutoRadioButton_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(7, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(124, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Bottom Axis Patterns";
            // 
            // axisBottomTitleTabPage
            // 
            this.axisBottomTitleTabPage.Controls.Add(this.panel27);
            this.axisBottomTitleTabPage.Controls.Add(this.label165);
            this.axisBottomTitleTabPage.Controls.Add(this.label166);
            this.axisBottomTitleTabPage.Controls.Add(this.label167);
            this.axisBottomTitleTabPage.Controls.Add(this.label168);
            this.axisBottomTitleTabPage.Controls.Add(this.label169);
            this.axisBottomTitleTabPage.Controls.Add(this.groupBox50);
            this.axisBottomTitleTabPage.Controls.Add(this.label172);
            this.axisBottomTitleTabPage.Controls.Add(this.axisBottomTitleCustomTextBox);
            this.axisBottomTitleTabPage.Controls.Add(this.panel28);
            this.axisBottomTitleTabPage.Controls.Add(this.groupBox51);
            this.axisBottomTitleTabPage.Controls.Add(this.label8);
            this.axisBottomTitleTabPage.Location = new System.Drawing.Point(4, 22);
            this.axisBottomTitleTabPage.Name = "axisBottomTitleTabPage";
            this.axisBottomTitleTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.axisBottomTitleTabPage.Size = new System.Drawing.Size(166, 62);
            this.axisBottomTitleTabPage.TabIndex = 3;
            this.axisBottomTitleTabPage.Text = "Title";
            this.axisBottomTitleTabPage.UseVisualStyleBackColor = true;
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.axisBottomTitleRot90RadioButton);
            this.panel27.Controls.Add(this.axisBottomTitleRot270RadioButton);
            this.panel27.Location = new System.Drawing.Point(218, 110);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(95, 45);
            this.panel27.TabIndex = 33;
            this.panel27.Visible = false;
            // 
            // axisBottomTitleRot90RadioButton
            // 
            this.axisBottomTitleRot90RadioButton.AutoSize = true;
            this.axisBottomTitleRot90RadioButton.Location = new System.Drawing.Point(4, 24);
            this.axisBottomTitleRot90RadioButton.Name = "axisBottomTitleRot90RadioButton";
            this.axisBottomTitleRot90RadioButton.Size = new System.Drawing.Size(82, 17);
            this.axisBottomTitleRot90RadioButton.TabIndex = 3;
            this.axisBottomTitleRot90RadioButton.Text = "Rotate   90º";
            this.axisBottomTitleRot90RadioButton.UseVisualStyleBackColor = true;
            // 
            // axisBottomTitleRot270RadioButton
            // 
            this.axisBottomTitleRot270RadioButton.AutoSize = true;
            this.axisBottomTitleRot270RadioButton.Checked = true;
            this.axisBottomTitleRot270RadioButton.Location = new System.Drawing.Point(4, 3);
            this.axisBottomTitleRot270RadioButton.Name = "axisBottomTitleRot270RadioButton";
            this.axisBottomTitleRot270RadioButton.Size = new System.Drawing.Size(82, 17);
            this.axisBottomTitleRot270RadioButton.TabIndex = 2;
            this.axisBottomTitleRot270RadioButton.TabStop = true;
            this.axisBottomTitleRot270RadioButton.Text = "Rotate —90º";
            this.axisBottomTitleRot270RadioButton.UseVisualStyleBackColor = true;
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label165.Location = new System.Drawing.Point(8, 344);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(376, 13);
            this.label165.TabIndex = 32;
            this.label165.Text = "Title settings are updated after clicking an \"Apply\" button below.";
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Location = new System.Drawing.Point(8, 327);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(268, 13);
            this.label166.TabIndex = 31;
            this.label166.Text = "Title position can be adjusted up or down by 500 pixels.";
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Location = new System.Drawing.Point(8, 310);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(264, 13);
            this.label167.TabIndex = 30;
            this.label167.Text = "Title position can be adjusted left or right by 800 pixels.";
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Location = new System.Drawing.Point(8, 293);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(305, 13);
            this.label168.TabIndex = 29;
            this.label168.Text = "The window title does not re-scale to the window size changes.";
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label169.Location = new System.Drawing.Point(8, 276);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(258, 13);
            this.label169.TabIndex = 28;
            this.label169.Text = "Title font paramaters are set in the Font tab.";
            // 
            // groupBox50
            // 
            this.groupBox50.Controls.Add(this.axisBottomTitleAdjustVNumericUpDown);
            this.groupBox50.Controls.Add(this.label170);
            this.groupBox50.Controls.Add(this.axisBottomTitleAdjustHNumericUpDown);
            this.groupBox50.Controls.Add(this.label171);
            this.groupBox50.Location = new System.Drawing.Point(6, 223);
            this.groupBox50.Name = "groupBox50";
            this.groupBox50.Size = new System.Drawing.Size(341, 43);
            this.groupBox50.TabIndex = 27;
            this.groupBox50.TabStop = false;
            this.groupBox50.Text = "Adjust title position";
            // 
            // axisBottomTitleAdjustVNumericUpDown
            // 
            this.axisBottomTitleAdjustVNumericUpDown.Location = new System.Drawing.Point(264, 19);
            this.axisBottomTitleAdjustVNumericUpDown.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.axisBottomTitleAdjustVNumericUpDown.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
            this.axisBottomTitleAdjustVNumericUpDown.Name = "axisBottomTitleAdjustVNumericUpDown";
            this.axisBottomTitleAdjustVNumericUpDown.Size = new System.Drawing.Size(51, 20);
            this.axisBottomTitleAdjustVNumericUpDown.TabIndex = 3;
            this.axisBottomTitleAdjustVNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisBottomTitleAdjustVNumericUpDown.ValueChanged += new System.EventHandler(this.axisBottomTitleAdjustVNumericUpDown_ValueChanged);
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Location = new System.Drawing.Point(173, 22);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(92, 13);
            this.label170.TabIndex = 2;
            this.label170.Text = "Up (+) or down (-):";
            // 
            // axisBottomTitleAdjustHNumericUpDown
            // 
            this.axisBottomTitleAdjustHNumericUpDown.Location = new System.Drawing.Point(95, 19);
            this.axisBottomTitleAdjustHNumericUpDown.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.axisBottomTitleAdjustHNumericUpDown.Minimum = new decimal(new int[] {
            800,
            0,
            0,
            -2147483648});
            this.axisBottomTitleAdjustHNumericUpDown.Name = "axisBottomTitleAdjustHNumericUpDown";
            this.axisBottomTitleAdjustHNumericUpDown.Size = new System.Drawing.Size(51, 20);
            this.axisBottomTitleAdjustHNumericUpDown.TabIndex = 1;
            this.axisBottomTitleAdjustHNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisBottomTitleAdjustHNumericUpDown.ValueChanged += new System.EventHandler(this.axisBottomTitleAdjustHNumericUpDown_ValueChanged);
            // 
            // label171
            // 
            this.label171.AutoSize = true;
            this.label171.Location = new System.Drawing.Point(6, 22);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(90, 13);
            this.label171.TabIndex = 0;
            this.label171.Text = "Left (-) or right (+):";
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.Location = new System.Drawing.Point(31, 176);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(131, 13);
            this.label172.TabIndex = 26;
            this.label172.Text = "Type text in the box below";
            // 
            // axisBottomTitleCustomTextBox
            // 
            this.axisBottomTitleCustomTextBox.Location = new System.Drawing.Point(34, 192);
            this.axisBottomTitleCustomTextBox.Name = "axisBottomTitleCustomTextBox";
            this.axisBottomTitleCustomTextBox.Size = new System.Drawing.Size(313, 20);
            this.axisBottomTitleCustomTextBox.TabIndex = 25;
            this.axisBottomTitleCustomTextBox.TextChanged += new System.EventHandler(this.axisBottomTitleCustomTextBox_TextChanged);
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.axisBottomTitleCustomRadioButton);
            this.panel28.Controls.Add(this.axisBottomTitleNoneRadioButton);
            this.panel28.Controls.Add(this.axisBottomTitleAutoRadioButton);
            this.panel28.Location = new System.Drawing.Point(11, 109);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(193, 68);
            this.panel28.TabIndex = 24;
            // 
            // axisBottomTitleCustomRadioButton
            // 
            this.axisBottomTitleCustomRadioButton.AutoSize = true;
            this.axisBottomTitleCustomRadioButton.Location = new System.Drawing.Point(4, 46);
            this.axisBottomTitleCustomRadioButton.Name = "axisBottomTitleCustomRadioButton";
            this.axisBottomTitleCustomRadioButton.Size = new System.Drawing.Size(60, 17);
            this.axisBottomTitleCustomRadioButton.TabIndex = 2;
            this.axisBottomTitleCustomRadioButton.Text = "Custom";
            this.axisBottomTitleCustomRadioButton.UseVisualStyleBackColor = true;
        }
    }
}
