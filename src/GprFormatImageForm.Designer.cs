using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GprViewer
{
    //
    //====================================================================
    //                     PART 5
    //====================================================================
    //
    public partial class GprFormatImageForm
    {
        private void InitializeComponentPart5()
        {
            // 
            // axisRightScaleTraceTimeRadioButton
            // 
            this.axisRightScaleTraceTimeRadioButton.AutoSize = true;
            this.axisRightScaleTraceTimeRadioButton.Location = new System.Drawing.Point(72, 5);
            this.axisRightScaleTraceTimeRadioButton.Name = "axisRightScaleTraceTimeRadioButton";
            this.axisRightScaleTraceTimeRadioButton.Size = new System.Drawing.Size(48, 17);
            this.axisRightScaleTraceTimeRadioButton.TabIndex = 1;
            this.axisRightScaleTraceTimeRadioButton.Text = "Time";
            this.axisRightScaleTraceTimeRadioButton.UseVisualStyleBackColor = true;
            this.axisRightScaleTraceTimeRadioButton.CheckedChanged += new System.EventHandler(this.axisRightScaleTraceTimeRadioButton_CheckedChanged);
            // 
            // axisRightScaleTraceNumberRadioButton
            // 
            this.axisRightScaleTraceNumberRadioButton.AutoSize = true;
            this.axisRightScaleTraceNumberRadioButton.Checked = true;
            this.axisRightScaleTraceNumberRadioButton.Location = new System.Drawing.Point(4, 5);
            this.axisRightScaleTraceNumberRadioButton.Name = "axisRightScaleTraceNumberRadioButton";
            this.axisRightScaleTraceNumberRadioButton.Size = new System.Drawing.Size(62, 17);
            this.axisRightScaleTraceNumberRadioButton.TabIndex = 0;
            this.axisRightScaleTraceNumberRadioButton.TabStop = true;
            this.axisRightScaleTraceNumberRadioButton.Text = "Number";
            this.axisRightScaleTraceNumberRadioButton.UseVisualStyleBackColor = true;
            this.axisRightScaleTraceNumberRadioButton.CheckedChanged += new System.EventHandler(this.axisRightScaleTraceNumberRadioButton_CheckedChanged);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.axisRightScaleFeetRadioButton);
            this.panel12.Controls.Add(this.axisRightScaleMetersRadioButton);
            this.panel12.Location = new System.Drawing.Point(196, 59);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(68, 45);
            this.panel12.TabIndex = 14;
            // 
            // axisRightScaleFeetRadioButton
            // 
            this.axisRightScaleFeetRadioButton.AutoSize = true;
            this.axisRightScaleFeetRadioButton.Enabled = false;
            this.axisRightScaleFeetRadioButton.Location = new System.Drawing.Point(3, 24);
            this.axisRightScaleFeetRadioButton.Name = "axisRightScaleFeetRadioButton";
            this.axisRightScaleFeetRadioButton.Size = new System.Drawing.Size(46, 17);
            this.axisRightScaleFeetRadioButton.TabIndex = 1;
            this.axisRightScaleFeetRadioButton.Text = "Feet";
            this.axisRightScaleFeetRadioButton.UseVisualStyleBackColor = true;
            this.axisRightScaleFeetRadioButton.CheckedChanged += new System.EventHandler(this.axisRightScaleFeetRadioButton_CheckedChanged);
            // 
            // axisRightScaleMetersRadioButton
            // 
            this.axisRightScaleMetersRadioButton.AutoSize = true;
            this.axisRightScaleMetersRadioButton.Checked = true;
            this.axisRightScaleMetersRadioButton.Enabled = false;
            this.axisRightScaleMetersRadioButton.Location = new System.Drawing.Point(3, 1);
            this.axisRightScaleMetersRadioButton.Name = "axisRightScaleMetersRadioButton";
            this.axisRightScaleMetersRadioButton.Size = new System.Drawing.Size(57, 17);
            this.axisRightScaleMetersRadioButton.TabIndex = 0;
            this.axisRightScaleMetersRadioButton.TabStop = true;
            this.axisRightScaleMetersRadioButton.Text = "Meters";
            this.axisRightScaleMetersRadioButton.UseVisualStyleBackColor = true;
            this.axisRightScaleMetersRadioButton.CheckedChanged += new System.EventHandler(this.axisRightScaleMetersRadioButton_CheckedChanged);
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(175, 149);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(41, 13);
            this.label108.TabIndex = 13;
            this.label108.Text = "interval";
            // 
            // axisRightScaleMaximumTextBox
            // 
            this.axisRightScaleMaximumTextBox.Enabled = false;
            this.axisRightScaleMaximumTextBox.Location = new System.Drawing.Point(87, 119);
            this.axisRightScaleMaximumTextBox.Name = "axisRightScaleMaximumTextBox";
            this.axisRightScaleMaximumTextBox.Size = new System.Drawing.Size(86, 20);
            this.axisRightScaleMaximumTextBox.TabIndex = 12;
            this.axisRightScaleMaximumTextBox.Leave += new System.EventHandler(this.axisRightScaleMaximumTextBox_Leave);
            this.axisRightScaleMaximumTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.axisRightScaleMaximumTextBox_KeyPress);
            // 
            // axisRightScaleMinimumTextBox
            // 
            this.axisRightScaleMinimumTextBox.Enabled = false;
            this.axisRightScaleMinimumTextBox.Location = new System.Drawing.Point(87, 93);
            this.axisRightScaleMinimumTextBox.Name = "axisRightScaleMinimumTextBox";
            this.axisRightScaleMinimumTextBox.Size = new System.Drawing.Size(87, 20);
            this.axisRightScaleMinimumTextBox.TabIndex = 11;
            this.axisRightScaleMinimumTextBox.Text = "0";
            this.axisRightScaleMinimumTextBox.Leave += new System.EventHandler(this.axisRightScaleMinimumTextBox_Leave);
            this.axisRightScaleMinimumTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.axisRightScaleMinimumTextBox_KeyPress);
            // 
            // axisRightScaleMajorTickIntervalTextBox
            // 
            this.axisRightScaleMajorTickIntervalTextBox.Location = new System.Drawing.Point(87, 145);
            this.axisRightScaleMajorTickIntervalTextBox.Name = "axisRightScaleMajorTickIntervalTextBox";
            this.axisRightScaleMajorTickIntervalTextBox.Size = new System.Drawing.Size(86, 20);
            this.axisRightScaleMajorTickIntervalTextBox.TabIndex = 10;
            this.axisRightScaleMajorTickIntervalTextBox.Leave += new System.EventHandler(this.axisRightScaleMajorTickIntervalTextBox_Leave);
            this.axisRightScaleMajorTickIntervalTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.axisRightScaleMajorTickIntervalTextBox_KeyPress);
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(132, 175);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(64, 13);
            this.label109.TabIndex = 9;
            this.label109.Text = "count (0-99)";
            // 
            // axisRightScaleMinorTickCountNumericUpDown
            // 
            this.axisRightScaleMinorTickCountNumericUpDown.Location = new System.Drawing.Point(87, 171);
            this.axisRightScaleMinorTickCountNumericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.axisRightScaleMinorTickCountNumericUpDown.Name = "axisRightScaleMinorTickCountNumericUpDown";
            this.axisRightScaleMinorTickCountNumericUpDown.Size = new System.Drawing.Size(43, 20);
            this.axisRightScaleMinorTickCountNumericUpDown.TabIndex = 8;
            this.axisRightScaleMinorTickCountNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisRightScaleMinorTickCountNumericUpDown.ValueChanged += new System.EventHandler(this.axisRightScaleMinorTickCountNumericUpDown_ValueChanged);
            // 
            // axisRightScaleAutoMinorTickCountCheckBox
            // 
            this.axisRightScaleAutoMinorTickCountCheckBox.AutoSize = true;
            this.axisRightScaleAutoMinorTickCountCheckBox.Checked = true;
            this.axisRightScaleAutoMinorTickCountCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.axisRightScaleAutoMinorTickCountCheckBox.Location = new System.Drawing.Point(13, 174);
            this.axisRightScaleAutoMinorTickCountCheckBox.Name = "axisRightScaleAutoMinorTickCountCheckBox";
            this.axisRightScaleAutoMinorTickCountCheckBox.Size = new System.Drawing.Size(72, 17);
            this.axisRightScaleAutoMinorTickCountCheckBox.TabIndex = 7;
            this.axisRightScaleAutoMinorTickCountCheckBox.Text = "Minor tick";
            this.axisRightScaleAutoMinorTickCountCheckBox.UseVisualStyleBackColor = true;
            this.axisRightScaleAutoMinorTickCountCheckBox.CheckedChanged += new System.EventHandler(this.axisRightScaleAutoMinorTickCountCheckBox_CheckedChanged);
            // 
            // axisRightScaleAutoMajorTickIntervalCheckBox
            //
            this.axisRightScaleAutoMajorTickIntervalCheckBox.AutoSize = true;
            this.axisRightScaleAutoMajorTickIntervalCheckBox.Checked = true;
            this.axisRightScaleAutoMajorTickIntervalCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.axisRightScaleAutoMajorTickIntervalCheckBox.Location = new System.Drawing.Point(13, 148);
            this.axisRightScaleAutoMajorTickIntervalCheckBox.Name = "axisRightScaleAutoMajorTickIntervalCheckBox";
            this.axisRightScaleAutoMajorTickIntervalCheckBox.Size = new System.Drawing.Size(72, 17);
            this.axisRightScaleAutoMajorTickIntervalCheckBox.TabIndex = 6;
            this.axisRightScaleAutoMajorTickIntervalCheckBox.Text = "Major tick";
            this.axisRightScaleAutoMajorTickIntervalCheckBox.UseVisualStyleBackColor = true;
            this.axisRightScaleAutoMajorTickIntervalCheckBox.CheckedChanged += new System.EventHandler(this.axisRightScaleAutoMajorTickIntervalCheckBox_CheckedChanged);
            // 
            // axisRightScaleAutoMaximumCheckBox
            //
            this.axisRightScaleAutoMaximumCheckBox.AutoSize = true;
            this.axisRightScaleAutoMaximumCheckBox.Enabled = false;
            this.axisRightScaleAutoMaximumCheckBox.Location = new System.Drawing.Point(13, 122);
            this.axisRightScaleAutoMaximumCheckBox.Name = "axisRightScaleAutoMaximumCheckBox";
            this.axisRightScaleAutoMaximumCheckBox.Size = new System.Drawing.Size(70, 17);
            this.axisRightScaleAutoMaximumCheckBox.TabIndex = 5;
            this.axisRightScaleAutoMaximumCheckBox.Text = "Maximum";
            this.axisRightScaleAutoMaximumCheckBox.UseVisualStyleBackColor = true;
            this.axisRightScaleAutoMaximumCheckBox.CheckedChanged += new System.EventHandler(this.axisRightScaleAutoMaximumCheckBox_CheckedChanged);
            // 
            // axisRightScaleAutoMinimumCheckBox
            //
            this.axisRightScaleAutoMinimumCheckBox.AutoSize = true;
            this.axisRightScaleAutoMinimumCheckBox.Enabled = false;
            this.axisRightScaleAutoMinimumCheckBox.Location = new System.Drawing.Point(13, 96);
            this.axisRightScaleAutoMinimumCheckBox.Name = "axisRightScaleAutoMinimumCheckBox";
            this.axisRightScaleAutoMinimumCheckBox.Size = new System.Drawing.Size(67, 17);
            this.axisRightScaleAutoMinimumCheckBox.TabIndex = 4;
            this.axisRightScaleAutoMinimumCheckBox.Text = "Minimum";
            this.axisRightScaleAutoMinimumCheckBox.UseVisualStyleBackColor = true;
            this.axisRightScaleAutoMinimumCheckBox.CheckedChanged += new System.EventHandler(this.axisRightScaleAutoMinimumCheckBox_CheckedChanged);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(7, 81);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(29, 13);
            this.label110.TabIndex = 3;
            this.label110.Text = "Auto";
            // 
            // axisRightScaleUnitsTextBox
            // 
            this.axisRightScaleUnitsTextBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.axisRightScaleUnitsTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.axisRightScaleUnitsTextBox.Location = new System.Drawing.Point(87, 72);
            this.axisRightScaleUnitsTextBox.Name = "axisRightScaleUnitsTextBox";
            this.axisRightScaleUnitsTextBox.ReadOnly = true;
            this.axisRightScaleUnitsTextBox.Size = new System.Drawing.Size(88, 13);
            this.axisRightScaleUnitsTextBox.TabIndex = 300;
            this.axisRightScaleUnitsTextBox.Text = "nanoseconds";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(52, 72);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(34, 13);
            this.label111.TabIndex = 1;
            this.label111.Text = "Units:";
            // 
            // axisRightScaleSampleButtonPanel
            // 
            this.axisRightScaleSampleButtonPanel.Controls.Add(this.axisRightScaleSampleElevationRadioButton);
            this.axisRightScaleSampleButtonPanel.Controls.Add(this.axisRightScaleSampleDepthRadioButton);
            this.axisRightScaleSampleButtonPanel.Controls.Add(this.axisRightScaleSampleTimeRadioButton);
            this.axisRightScaleSampleButtonPanel.Controls.Add(this.axisRightScaleSampleNumberRadioButton);
            this.axisRightScaleSampleButtonPanel.Location = new System.Drawing.Point(6, 30);
            this.axisRightScaleSampleButtonPanel.Name = "axisRightScaleSampleButtonPanel";
            this.axisRightScaleSampleButtonPanel.Size = new System.Drawing.Size(300, 28);
            this.axisRightScaleSampleButtonPanel.TabIndex = 0;
            // 
            // axisRightScaleSampleElevationRadioButton
            // 
            this.axisRightScaleSampleElevationRadioButton.AutoSize = true;
            this.axisRightScaleSampleElevationRadioButton.Enabled = false;
            this.axisRightScaleSampleElevationRadioButton.Location = new System.Drawing.Point(192, 5);
            this.axisRightScaleSampleElevationRadioButton.Name = "axisRightScaleSampleElevationRadioButton";
            this.axisRightScaleSampleElevationRadioButton.Size = new System.Drawing.Size(69, 17);
            this.axisRightScaleSampleElevationRadioButton.TabIndex = 3;
            this.axisRightScaleSampleElevationRadioButton.Text = "Elevation";
            this.axisRightScaleSampleElevationRadioButton.UseVisualStyleBackColor = true;
            this.axisRightScaleSampleElevationRadioButton.CheckedChanged += new System.EventHandler(this.axisRightScaleSampleElevationRadioButton_CheckedChanged);
            // 
            // axisRightScaleSampleDepthRadioButton
            // 
            this.axisRightScaleSampleDepthRadioButton.AutoSize = true;
            this.axisRightScaleSampleDepthRadioButton.Enabled = false;
            this.axisRightScaleSampleDepthRadioButton.Location = new System.Drawing.Point(122, 5);
            this.axisRightScaleSampleDepthRadioButton.Name = "axisRightScaleSampleDepthRadioButton";
            this.axisRightScaleSampleDepthRadioButton.Size = new System.Drawing.Size(54, 17);
            this.axisRightScaleSampleDepthRadioButton.TabIndex = 2;
            this.axisRightScaleSampleDepthRadioButton.Text = "Depth";
            this.axisRightScaleSampleDepthRadioButton.UseVisualStyleBackColor = true;
            this.axisRightScaleSampleDepthRadioButton.CheckedChanged += new System.EventHandler(this.axisRightScaleSampleDepthRadioButton_CheckedChanged);
            // 
            // axisRightScaleSampleTimeRadioButton
            // 
            this.axisRightScaleSampleTimeRadioButton.AutoSize = true;
            this.axisRightScaleSampleTimeRadioButton.Location = new System.Drawing.Point(72, 5);
            this.axisRightScaleSampleTimeRadioButton.Name = "axisRightScaleSampleTimeRadioButton";
            this.axisRightScaleSampleTimeRadioButton.Size = new System.Drawing.Size(48, 17);
            this.axisRightScaleSampleTimeRadioButton.TabIndex = 1;
            this.axisRightScaleSampleTimeRadioButton.Text = "Time";
            this.axisRightScaleSampleTimeRadioButton.UseVisualStyleBackColor = true;
            this.axisRightScaleSampleTimeRadioButton.CheckedChanged += new System.EventHandler(this.axisRightScaleSampleTimeRadioButton_CheckedChanged);
            // 
            // axisRightScaleSampleNumberRadioButton
            // 
            this.axisRightScaleSampleNumberRadioButton.AutoSize = true;
            this.axisRightScaleSampleNumberRadioButton.Checked = true;
            this.axisRightScaleSampleNumberRadioButton.Location = new System.Drawing.Point(4, 5);
            this.axisRightScaleSampleNumberRadioButton.Name = "axisRightScaleSampleNumberRadioButton";
            this.axisRightScaleSampleNumberRadioButton.Size = new System.Drawing.Size(62, 17);
            this.axisRightScaleSampleNumberRadioButton.TabIndex = 0;
            this.axisRightScaleSampleNumberRadioButton.TabStop = true;
            this.axisRightScaleSampleNumberRadioButton.Text = "Number";
            this.axisRightScaleSampleNumberRadioButton.UseVisualStyleBackColor = true;
            this.axisRightScaleSampleNumberRadioButton.CheckedChanged += new System.EventHandler(this.axisRightScaleSampleNumberRadioButton_CheckedChanged);
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label112.Location = new System.Drawing.Point(7, 4);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(100, 13);
            this.label112.TabIndex = 19;
            this.label112.Text = "Right Axis Scale";
            // 
            // axisRightPatternsTab
            // 
            this.axisRightPatternsTab.Controls.Add(this.axisRightPatternsDrawAxisCheckBox);
            this.axisRightPatternsTab.Controls.Add(this.axisRightPatternsResetAllTickMarksLengthWidthButton);
            this.axisRightPatternsTab.Controls.Add(this.label15);
            this.axisRightPatternsTab.Controls.Add(this.label113);
            this.axisRightPatternsTab.Controls.Add(this.axisRightPatternsTickMinorWidthNumericUpDown);
            this.axisRightPatternsTab.Controls.Add(this.axisRightPatternsTickMajorWidthNumericUpDown);
            this.axisRightPatternsTab.Controls.Add(this.label114);
            this.axisRightPatternsTab.Controls.Add(this.label115);
            this.axisRightPatternsTab.Controls.Add(this.axisRightPatternsTickMinorLengthNumericUpDown);
            this.axisRightPatternsTab.Controls.Add(this.axisRightPatternsTickMajorLengthNumericUpDown);
            this.axisRightPatternsTab.Controls.Add(this.groupBox32);
            this.axisRightPatternsTab.Controls.Add(this.groupBox33);
            this.axisRightPatternsTab.Controls.Add(this.groupBox34);
            this.axisRightPatternsTab.Controls.Add(this.label116);
            this.axisRightPatternsTab.Controls.Add(this.label117);
            this.axisRightPatternsTab.Controls.Add(this.label118);
            this.axisRightPatternsTab.Controls.Add(this.groupBox35);
            this.axisRightPatternsTab.Controls.Add(this.groupBox36);
            this.axisRightPatternsTab.Controls.Add(this.label122);
            this.axisRightPatternsTab.Location = new System.Drawing.Point(4, 22);
            this.axisRightPatternsTab.Name = "axisRightPatternsTab";
            this.axisRightPatternsTab.Padding = new System.Windows.Forms.Padding(3);
            this.axisRightPatternsTab.Size = new System.Drawing.Size(141, 43);
            this.axisRightPatternsTab.TabIndex = 0;
            this.axisRightPatternsTab.Text = "Patterns";
            this.axisRightPatternsTab.UseVisualStyleBackColor = true;
            // 
            // axisRightPatternsDrawAxisCheckBox
            // 
            this.axisRightPatternsDrawAxisCheckBox.AutoSize = true;
            this.axisRightPatternsDrawAxisCheckBox.Checked = true;
            this.axisRightPatternsDrawAxisCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.axisRightPatternsDrawAxisCheckBox.Location = new System.Drawing.Point(167, 15);
            this.axisRightPatternsDrawAxisCheckBox.Name = "axisRightPatternsDrawAxisCheckBox";
            this.axisRightPatternsDrawAxisCheckBox.Size = new System.Drawing.Size(73, 17);
            this.axisRightPatternsDrawAxisCheckBox.TabIndex = 41;
            this.axisRightPatternsDrawAxisCheckBox.Text = "Draw Axis";
            this.axisRightPatternsDrawAxisCheckBox.UseVisualStyleBackColor = true;
            this.axisRightPatternsDrawAxisCheckBox.CheckedChanged += new System.EventHandler(this.axisRightPatternsDrawAxisCheckBox_CheckedChanged);
            // 
            // axisRightPatternsResetAllTickMarksLengthWidthButton
            // 
            this.axisRightPatternsResetAllTickMarksLengthWidthButton.Location = new System.Drawing.Point(16, 279);
            this.axisRightPatternsResetAllTickMarksLengthWidthButton.Name = "axisRightPatternsResetAllTickMarksLengthWidthButton";
            this.axisRightPatternsResetAllTickMarksLengthWidthButton.Size = new System.Drawing.Size(109, 38);
            this.axisRightPatternsResetAllTickMarksLengthWidthButton.TabIndex = 40;
            this.axisRightPatternsResetAllTickMarksLengthWidthButton.Text = "Reset all tick mark\r\nlengths and widths";
            this.axisRightPatternsResetAllTickMarksLengthWidthButton.UseVisualStyleBackColor = true;
            this.axisRightPatternsResetAllTickMarksLengthWidthButton.Click += new System.EventHandler(this.axisRightPatternsResetAllTickMarksLengthWidthButton_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(287, 280);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(107, 13);
            this.label15.TabIndex = 39;
            this.label15.Text = "Major                Minor";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label113.Location = new System.Drawing.Point(283, 263);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(117, 13);
            this.label113.TabIndex = 38;
            this.label113.Text = "Tick mark width (pixels)";
            // 
            // axisRightPatternsTickMinorWidthNumericUpDown
            // 
            this.axisRightPatternsTickMinorWidthNumericUpDown.Location = new System.Drawing.Point(356, 297);
            this.axisRightPatternsTickMinorWidthNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axisRightPatternsTickMinorWidthNumericUpDown.Name = "axisRightPatternsTickMinorWidthNumericUpDown";
            this.axisRightPatternsTickMinorWidthNumericUpDown.Size = new System.Drawing.Size(43, 20);
            this.axisRightPatternsTickMinorWidthNumericUpDown.TabIndex = 37;
            this.axisRightPatternsTickMinorWidthNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisRightPatternsTickMinorWidthNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axisRightPatternsTickMinorWidthNumericUpDown.ValueChanged += new System.EventHandler(this.axisRightPatternsTickMinorWidthNumericUpDown_ValueChanged);
            // 
            // axisRightPatternsTickMajorWidthNumericUpDown
            // 
            this.axisRightPatternsTickMajorWidthNumericUpDown.Location = new System.Drawing.Point(284, 297);
            this.axisRightPatternsTickMajorWidthNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axisRightPatternsTickMajorWidthNumericUpDown.Name = "axisRightPatternsTickMajorWidthNumericUpDown";
            this.axisRightPatternsTickMajorWidthNumericUpDown.Size = new System.Drawing.Size(43, 20);
            this.axisRightPatternsTickMajorWidthNumericUpDown.TabIndex = 36;
            this.axisRightPatternsTickMajorWidthNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisRightPatternsTickMajorWidthNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axisRightPatternsTickMajorWidthNumericUpDown.ValueChanged += new System.EventHandler(this.axisRightPatternsTickMajorWidthNumericUpDown_ValueChanged);
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(148, 280);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(107, 13);
            this.label114.TabIndex = 35;
            this.label114.Text = "Major                Minor";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label115.Location = new System.Drawing.Point(143, 263);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(121, 13);
            this.label115.TabIndex = 34;
            this.label115.Text = "Tick mark length (pixels)";
            // 
            // axisRightPatternsTickMinorLengthNumericUpDown
            // 
            this.axisRightPatternsTickMinorLengthNumericUpDown.Location = new System.Drawing.Point(217, 297);
            this.axisRightPatternsTickMinorLengthNumericUpDown.Name = "axisRightPatternsTickMinorLengthNumericUpDown";
            this.axisRightPatternsTickMinorLengthNumericUpDown.Size = new System.Drawing.Size(43, 20);
            this.axisRightPatternsTickMinorLengthNumericUpDown.TabIndex = 33;
            this.axisRightPatternsTickMinorLengthNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisRightPatternsTickMinorLengthNumericUpDown.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.axisRightPatternsTickMinorLengthNumericUpDown.ValueChanged += new System.EventHandler(this.axisRightPatternsTickMinorLengthNumericUpDown_ValueChanged);
            // 
            // axisRightPatternsTickMajorLengthNumericUpDown
            // 
            this.axisRightPatternsTickMajorLengthNumericUpDown.Location = new System.Drawing.Point(145, 297);
            this.axisRightPatternsTickMajorLengthNumericUpDown.Name = "axisRightPatternsTickMajorLengthNumericUpDown";
            this.axisRightPatternsTickMajorLengthNumericUpDown.Size = new System.Drawing.Size(43, 20);
            this.axisRightPatternsTickMajorLengthNumericUpDown.TabIndex = 32;
            this.axisRightPatternsTickMajorLengthNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisRightPatternsTickMajorLengthNumericUpDown.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.axisRightPatternsTickMajorLengthNumericUpDown.ValueChanged += new System.EventHandler(this.axisRightPatternsTickMajorLengthNumericUpDown_ValueChanged);
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.panel19);
            this.groupBox32.Location = new System.Drawing.Point(231, 166);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(171, 87);
            this.groupBox32.TabIndex = 31;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "Tick mark labels";
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.axisRightPatternsTickLabelsInsideAxisRadioButton);
            this.panel19.Controls.Add(this.label273);
            this.panel19.Controls.Add(this.axisRightPatternsTickLabelNumericUpDown);
            this.panel19.Controls.Add(this.axisRightPatternsTickLabelsOutsideAxisRadioButton);
            this.panel19.Controls.Add(this.axisRightPatternsTickLabelsNoneRadioButton);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel19.Location = new System.Drawing.Point(3, 16);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(165, 68);
            this.panel19.TabIndex = 14;
            // 
            // axisRightPatternsTickLabelsInsideAxisRadioButton
            // 
            this.axisRightPatternsTickLabelsInsideAxisRadioButton.AutoSize = true;
            this.axisRightPatternsTickLabelsInsideAxisRadioButton.Location = new System.Drawing.Point(87, 16);
            this.axisRightPatternsTickLabelsInsideAxisRadioButton.Name = "axisRightPatternsTickLabelsInsideAxisRadioButton";
            this.axisRightPatternsTickLabelsInsideAxisRadioButton.Size = new System.Drawing.Size(74, 17);
            this.axisRightPatternsTickLabelsInsideAxisRadioButton.TabIndex = 7;
            this.axisRightPatternsTickLabelsInsideAxisRadioButton.Text = "Inside axis";
            this.axisRightPatternsTickLabelsInsideAxisRadioButton.UseVisualStyleBackColor = true;
            this.axisRightPatternsTickLabelsInsideAxisRadioButton.CheckedChanged += new System.EventHandler(this.axisRightPatternsTickLabelsInsideAxisRadioButton_CheckedChanged);
            // 
            // label273
            // 
            this.label273.AutoSize = true;
            this.label273.Location = new System.Drawing.Point(19, 37);
            this.label273.Name = "label273";
            this.label273.Size = new System.Drawing.Size(66, 26);
            this.label273.TabIndex = 6;
            this.label273.Text = "Adjust left (-)\r\n    or right (+)";
            // 
            // axisRightPatternsTickLabelNumericUpDown
            // 
            this.axisRightPatternsTickLabelNumericUpDown.Location = new System.Drawing.Point(88, 40);
            this.axisRightPatternsTickLabelNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.axisRightPatternsTickLabelNumericUpDown.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.axisRightPatternsTickLabelNumericUpDown.Name = "axisRightPatternsTickLabelNumericUpDown";
            this.axisRightPatternsTickLabelNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.axisRightPatternsTickLabelNumericUpDown.TabIndex = 5;
            this.axisRightPatternsTickLabelNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisRightPatternsTickLabelNumericUpDown.ValueChanged += new System.EventHandler(this.axisRightPatternsTickLabelNumericUpDown_ValueChanged);
            // 
            // axisRightPatternsTickLabelsOutsideAxisRadioButton
            // 
            this.axisRightPatternsTickLabelsOutsideAxisRadioButton.AutoSize = true;
            this.axisRightPatternsTickLabelsOutsideAxisRadioButton.Checked = true;
            this.axisRightPatternsTickLabelsOutsideAxisRadioButton.Location = new System.Drawing.Point(87, -2);
            this.axisRightPatternsTickLabelsOutsideAxisRadioButton.Name = "axisRightPatternsTickLabelsOutsideAxisRadioButton";
            this.axisRightPatternsTickLabelsOutsideAxisRadioButton.Size = new System.Drawing.Size(82, 17);
            this.axisRightPatternsTickLabelsOutsideAxisRadioButton.TabIndex = 1;
            this.axisRightPatternsTickLabelsOutsideAxisRadioButton.TabStop = true;
            this.axisRightPatternsTickLabelsOutsideAxisRadioButton.Text = "Outside axis";
            this.axisRightPatternsTickLabelsOutsideAxisRadioButton.UseVisualStyleBackColor = true;
            this.axisRightPatternsTickLabelsOutsideAxisRadioButton.CheckedChanged += new System.EventHandler(this.axisRightPatternsTickLabelsOutsideAxisRadioButton_CheckedChanged);
            // 
            // axisRightPatternsTickLabelsNoneRadioButton
            // 
            this.axisRightPatternsTickLabelsNoneRadioButton.AutoSize = true;
            this.axisRightPatternsTickLabelsNoneRadioButton.Location = new System.Drawing.Point(9, 7);
            this.axisRightPatternsTickLabelsNoneRadioButton.Name = "axisRightPatternsTickLabelsNoneRadioButton";
            this.axisRightPatternsTickLabelsNoneRadioButton.Size = new System.Drawing.Size(51, 17);
            this.axisRightPatternsTickLabelsNoneRadioButton.TabIndex = 0;
            this.axisRightPatternsTickLabelsNoneRadioButton.Text = "None";
            this.axisRightPatternsTickLabelsNoneRadioButton.UseVisualStyleBackColor = true;
            this.axisRightPatternsTickLabelsNoneRadioButton.CheckedChanged += new System.EventHandler(this.axisRightPatternsTickLabelsNoneRadioButton_CheckedChanged);
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.panel20);
            this.groupBox33.Location = new System.Drawing.Point(231, 102);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(171, 60);
            this.groupBox33.TabIndex = 30;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "Minor tick mark style";
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.axisRightPatternsMinorTickTypeCrossRadioButton);
            this.panel20.Controls.Add(this.axisRightPatternsMinorTickTypeOutsideRadioButton);
            this.panel20.Controls.Add(this.axisRightPatternsMinorTickTypeInsideRadioButton);
            this.panel20.Controls.Add(this.axisRightPatternsMinorTickTypeNoneRadioButton);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel20.Location = new System.Drawing.Point(3, 16);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(165, 41);
            this.panel20.TabIndex = 0;
            // 
            // axisRightPatternsMinorTickTypeCrossRadioButton
            // 
            this.axisRightPatternsMinorTickTypeCrossRadioButton.AutoSize = true;
            this.axisRightPatternsMinorTickTypeCrossRadioButton.Location = new System.Drawing.Point(87, 21);
            this.axisRightPatternsMinorTickTypeCrossRadioButton.Name = "axisRightPatternsMinorTickTypeCrossRadioButton";
            this.axisRightPatternsMinorTickTypeCrossRadioButton.Size = new System.Drawing.Size(51, 17);
            this.axisRightPatternsMinorTickTypeCrossRadioButton.TabIndex = 3;
            this.axisRightPatternsMinorTickTypeCrossRadioButton.Text = "Cross";
            this.axisRightPatternsMinorTickTypeCrossRadioButton.UseVisualStyleBackColor = true;
            this.axisRightPatternsMinorTickTypeCrossRadioButton.CheckedChanged += new System.EventHandler(this.axisRightPatternsMinorTickTypeCrossRadioButton_CheckedChanged);
            // 
            // axisRightPatternsMinorTickTypeOutsideRadioButton
            // 
            this.axisRightPatternsMinorTickTypeOutsideRadioButton.AutoSize = true;
            this.axisRightPatternsMinorTickTypeOutsideRadioButton.Checked = true;
            this.axisRightPatternsMinorTickTypeOutsideRadioButton.Location = new System.Drawing.Point(87, 0);
            this.axisRightPatternsMinorTickTypeOutsideRadioButton.Name = "axisRightPatternsMinorTickTypeOutsideRadioButton";
            this.axisRightPatternsMinorTickTypeOutsideRadioButton.Size = new System.Drawing.Size(61, 17);
            this.axisRightPatternsMinorTickTypeOutsideRadioButton.TabIndex = 2;
            this.axisRightPatternsMinorTickTypeOutsideRadioButton.TabStop = true;
            this.axisRightPatternsMinorTickTypeOutsideRadioButton.Text = "Outside";
            this.axisRightPatternsMinorTickTypeOutsideRadioButton.UseVisualStyleBackColor = true;
            this.axisRightPatternsMinorTickTypeOutsideRadioButton.CheckedChanged += new System.EventHandler(this.axisRightPatternsMinorTickTypeOutsideRadioButton_CheckedChanged);
            // 
            // axisRightPatternsMinorTickTypeInsideRadioButton
            // 
            this.axisRightPatternsMinorTickTypeInsideRadioButton.AutoSize = true;
            this.axisRightPatternsMinorTickTypeInsideRadioButton.Location = new System.Drawing.Point(9, 21);
            this.axisRightPatternsMinorTickTypeInsideRadioButton.Name = "axisRightPatternsMinorTickTypeInsideRadioButton";
            this.axisRightPatternsMinorTickTypeInsideRadioButton.Size = new System.Drawing.Size(53, 17);
            this.axisRightPatternsMinorTickTypeInsideRadioButton.TabIndex = 1;
            this.axisRightPatternsMinorTickTypeInsideRadioButton.Text = "Inside";
            this.axisRightPatternsMinorTickTypeInsideRadioButton.UseVisualStyleBackColor = true;
            this.axisRightPatternsMinorTickTypeInsideRadioButton.CheckedChanged += new System.EventHandler(this.axisRightPatternsMinorTickTypeInsideRadioButton_CheckedChanged);
            // 
            // axisRightPatternsMinorTickTypeNoneRadioButton
            // 
            this.axisRightPatternsMinorTickTypeNoneRadioButton.AutoSize = true;
            this.axisRightPatternsMinorTickTypeNoneRadioButton.Location = new System.Drawing.Point(9, 0);
            this.axisRightPatternsMinorTickTypeNoneRadioButton.Name = "axisRightPatternsMinorTickTypeNoneRadioButton";
            this.axisRightPatternsMinorTickTypeNoneRadioButton.Size = new System.Drawing.Size(51, 17);
            this.axisRightPatternsMinorTickTypeNoneRadioButton.TabIndex = 0;
            this.axisRightPatternsMinorTickTypeNoneRadioButton.Text = "None";
            this.axisRightPatternsMinorTickTypeNoneRadioButton.UseVisualStyleBackColor = true;
            this.axisRightPatternsMinorTickTypeNoneRadioButton.CheckedChanged += new System.EventHandler(this.axisRightPatternsMinorTickTypeNoneRadioButton_CheckedChanged);
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.panel21);
            this.groupBox34.Location = new System.Drawing.Point(231, 38);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(171, 60);
            this.groupBox34.TabIndex = 29;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "Major tick mark style";
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.axisRightPatternsMajorTickTypeCrossRadioButton);
            this.panel21.Controls.Add(this.axisRightPatternsMajorTickTypeOutsideRadioButton);
            this.panel21.Controls.Add(this.axisRightPatternsMajorTickTypeInsideRadioButton);
            this.panel21.Controls.Add(this.axisRightPatternsMajorTickTypeNoneRadioButton);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel21.Location = new System.Drawing.Point(3, 16);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(165, 41);
            this.panel21.TabIndex = 0;
            // 
            // axisRightPatternsMajorTickTypeCrossRadioButton
            // 
            this.axisRightPatternsMajorTickTypeCrossRadioButton.AutoSize = true;
            this.axisRightPatternsMajorTickTypeCrossRadioButton.Location = new System.Drawing.Point(87, 21);
            this.axisRightPatternsMajorTickTypeCrossRadioButton.Name = "axisRightPatternsMajorTickTypeCrossRadioButton";
            this.axisRightPatternsMajorTickTypeCrossRadioButton.Size = new System.Drawing.Size(51, 17);
            this.axisRightPatternsMajorTickTypeCrossRadioButton.TabIndex = 3;
            this.axisRightPatternsMajorTickTypeCrossRadioButton.Text = "Cross";
            this.axisRightPatternsMajorTickTypeCrossRadioButton.UseVisualStyleBackColor = true;
            this.axisRightPatternsMajorTickTypeCrossRadioButton.CheckedChanged += new System.EventHandler(this.axisRightPatternsMajorTickTypeCrossRadioButton_CheckedChanged);
            // 
            // axisRightPatternsMajorTickTypeOutsideRadioButton
            // 
            this.axisRightPatternsMajorTickTypeOutsideRadioButton.AutoSize = true;
            this.axisRightPatternsMajorTickTypeOutsideRadioButton.Checked = true;
            this.axisRightPatternsMajorTickTypeOutsideRadioButton.Location = new System.Drawing.Point(87, 0);
            this.axisRightPatternsMajorTickTypeOutsideRadioButton.Name = "axisRightPatternsMajorTickTypeOutsideRadioButton";
            this.axisRightPatternsMajorTickTypeOutsideRadioButton.Size = new System.Drawing.Size(61, 17);
            this.axisRightPatternsMajorTickTypeOutsideRadioButton.TabIndex = 2;
            this.axisRightPatternsMajorTickTypeOutsideRadioButton.TabStop = true;
            this.axisRightPatternsMajorTickTypeOutsideRadioButton.Text = "Outside";
            this.axisRightPatternsMajorTickTypeOutsideRadioButton.UseVisualStyleBackColor = true;
            this.axisRightPatternsMajorTickTypeOutsideRadioButton.CheckedChanged += new System.EventHandler(this.axisRightPatternsMajorTickTypeOutsideRadioButton_CheckedChanged);
            // 
            // axisRightPatternsMajorTickTypeInsideRadioButton
            // 
            this.axisRightPatternsMajorTickTypeInsideRadioButton.AutoSize = true;
            this.axisRightPatternsMajorTickTypeInsideRadioButton.Location = new System.Drawing.Point(9, 21);
            this.axisRightPatternsMajorTickTypeInsideRadioButton.Name = "axisRightPatternsMajorTickTypeInsideRadioButton";
            this.axisRightPatternsMajorTickTypeInsideRadioButton.Size = new System.Drawing.Size(53, 17);
            this.axisRightPatternsMajorTickTypeInsideRadioButton.TabIndex = 1;
            this.axisRightPatternsMajorTickTypeInsideRadioButton.Text = "Inside";
            this.axisRightPatternsMajorTickTypeInsideRadioButton.UseVisualStyleBackColor = true;
            this.axisRightPatternsMajorTickTypeInsideRadioButton.CheckedChanged += new System.EventHandler(this.axisRightPatternsMajorTickTypeInsideRadioButton_CheckedChanged);
            // 
            // axisRightPatternsMajorTickTypeNoneRadioButton
            // 
            this.axisRightPatternsMajorTickTypeNoneRadioButton.AutoSize = true;
            this.axisRightPatternsMajorTickTypeNoneRadioButton.Location = new System.Drawing.Point(9, 0);
            this.axisRightPatternsMajorTickTypeNoneRadioButton.Name = "axisRightPatternsMajorTickTypeNoneRadioButton";
            this.axisRightPatternsMajorTickTypeNoneRadioButton.Size = new System.Drawing.Size(51, 17);
            this.axisRightPatternsMajorTickTypeNoneRadioButton.TabIndex = 0;
            this.axisRightPatternsMajorTickTypeNoneRadioButton.Text = "None";
            this.axisRightPatternsMajorTickTypeNoneRadioButton.UseVisualStyleBackColor = true;
            this.axisRightPatternsMajorTickTypeNoneRadioButton.CheckedChanged += new System.EventHandler(this.axisRightPatternsMajorTickTypeNoneRadioButton_CheckedChanged);
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label116.Location = new System.Drawing.Point(9, 363);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(398, 13);
            this.label116.TabIndex = 28;
            this.label116.Text = "Patterns settings are updated after clicking an \"Apply\" button below.";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(8, 347);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(377, 13);
            this.label117.TabIndex = 27;
            this.label117.Text = "Ticks and labels are always drawn with solid lines and with the main Line color.";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(8, 331);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(214, 13);
            this.label118.TabIndex = 26;
            this.label118.Text = "\"Automatic\" line is solid, black, 1-pixel thick.";
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.axisRightPatternsLineSamplePanel);
            this.groupBox35.Location = new System.Drawing.Point(6, 202);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(214, 51);
            this.groupBox35.TabIndex = 25;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "Sample";
            // 
            // axisRightPatternsLineSamplePanel
            // 
            this.axisRightPatternsLineSamplePanel.BackColor = System.Drawing.Color.Transparent;
            this.axisRightPatternsLineSamplePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axisRightPatternsLineSamplePanel.Location = new System.Drawing.Point(3, 16);
            this.axisRightPatternsLineSamplePanel.Name = "axisRightPatternsLineSamplePanel";
            this.axisRightPatternsLineSamplePanel.Size = new System.Drawing.Size(208, 32);
            this.axisRightPatternsLineSamplePanel.TabIndex = 0;
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.axisRightPatternsLineWeightNumericUpDown);
            this.groupBox36.Controls.Add(this.axisRightPatternsLineStyleComboBox);
            this.groupBox36.Controls.Add(this.label119);
            this.groupBox36.Controls.Add(this.label120);
            this.groupBox36.Controls.Add(this.axisRightPatternsLineColorPanel);
            this.groupBox36.Controls.Add(this.axisRightPattersLineColorButton);
            this.groupBox36.Controls.Add(this.label121);
            this.groupBox36.Controls.Add(this.panel24);
            this.groupBox36.Location = new System.Drawing.Point(6, 38);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(214, 160);
            this.groupBox36.TabIndex = 24;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "Line";
            // 
            // axisRightPatternsLineWeightNumericUpDown
            // 
            this.axisRightPatternsLineWeightNumericUpDown.Location = new System.Drawing.Point(105, 134);
            this.axisRightPatternsLineWeightNumericUpDown.Maximum = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.axisRightPatternsLineWeightNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axisRightPatternsLineWeightNumericUpDown.Name = "axisRightPatternsLineWeightNumericUpDown";
            this.axisRightPatternsLineWeightNumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.axisRightPatternsLineWeightNumericUpDown.TabIndex = 16;
            this.axisRightPatternsLineWeightNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.axisRightPatternsLineWeightNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axisRightPatternsLineWeightNumericUpDown.ValueChanged += new System.EventHandler(this.axisRightPatternsLineWeightNumericUpDown_ValueChanged);
            // 
            // axisRightPatternsLineStyleComboBox
            // 
            this.axisRightPatternsLineStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.axisRightPatternsLineStyleComboBox.FormattingEnabled = true;
            this.axisRightPatternsLineStyleComboBox.Items.AddRange(new object[] {
            "Solid",
            "Dash",
            "Dash Dot",
            "Dash Dot Dot",
            "Dot"});
            this.axisRightPatternsLineStyleComboBox.Location = new System.Drawing.Point(105, 83);
            this.axisRightPatternsLineStyleComboBox.MaxDropDownItems = 15;
            this.axisRightPatternsLineStyleComboBox.Name = "axisRightPatternsLineStyleComboBox";
            this.axisRightPatternsLineStyleComboBox.Size = new System.Drawing.Size(100, 21);
            this.axisRightPatternsLineStyleComboBox.TabIndex = 15;
            this.axisRightPatternsLineStyleComboBox.SelectedIndexChanged += new System.EventHandler(this.axisRightPatternsLineStyleComboBox_SelectedIndexChanged);
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(20, 136);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(79, 13);
            this.label119.TabIndex = 14;
            this.label119.Text = "Weight (pixels):";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(20, 113);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(34, 13);
            this.label120.TabIndex = 12;
            this.label120.Text = "Color:";
            // 
            // axisRightPatternsLineColorPanel
            // 
            this.axisRightPatternsLineColorPanel.BackColor = System.Drawing.Color.Black;
            this.axisRightPatternsLineColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.axisRightPatternsLineColorPanel.Location = new System.Drawing.Point(149, 112);
            this.axisRightPatternsLineColorPanel.Name = "axisRightPatternsLineColorPanel";
            this.axisRightPatternsLineColorPanel.Size = new System.Drawing.Size(56, 14);
            this.axisRightPatternsLineColorPanel.TabIndex = 11;
            // 
            // axisRightPattersLineColorButton
            // 
            this.axisRightPattersLineColorButton.Location = new System.Drawing.Point(67, 109);
            this.axisRightPattersLineColorButton.Name = "axisRightPattersLineColorButton";
            this.axisRightPattersLineColorButton.Size = new System.Drawing.Size(75, 20);
            this.axisRightPattersLineColorButton.TabIndex = 10;
            this.axisRightPattersLineColorButton.Text = "Select Color";
            this.axisRightPattersLineColorButton.UseVisualStyleBackColor = true;
            this.axisRightPattersLineColorButton.Click += new System.EventHandler(this.axisRightPattersLineColorButton_Click);
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(20, 87);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(59, 13);
            this.label121.TabIndex = 3;
            this.label121.Text = "Dash style:";
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.axisRightPatternsLineCustomRadioButton);
            this.panel24.Controls.Add(this.axisRightPatternsLineNoneRadioButton);
            this.panel24.Controls.Add(this.axisRightPatternsLineAutoRadioButton);
            this.panel24.Location = new System.Drawing.Point(6, 19);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(200, 67);
            this.panel24.TabIndex = 0;
            // 
            // axisRightPatternsLineCustomRadioButton
            // 
            this.axisRightPatternsLineCustomRadioButton.AutoSize = true;
            this.axisRightPatternsLineCustomRadioButton.Location = new System.Drawing.Point(4, 44);
            this.axisRightPatternsLineCustomRadioButton.Name = "axisRightPatternsLineCustomRadioButton";
            this.axisRightPatternsLineCustomRadioButton.Size = new System.Drawing.Size(60, 17);
            this.axisRightPatternsLineCustomRadioButton.TabIndex = 2;
            this.axisRightPatternsLineCustomRadioButton.Text = "Custom";
            this.axisRightPatternsLineCustomRadioButton.UseVisualStyleBackColor = true;
            this.axisRightPatternsLineCustomRadioButton.CheckedChanged += new System.EventHandler(this.axisRightPatternsLineCustomRadioButton_CheckedChanged);
            // 
            // axisRightPatternsLineNoneRadioButton
            // 
            this.axisRightPatternsLineNoneRadioButton.AutoSize = true;
            this.axisRightPatternsLineNoneRadioButton.Location = new System.Drawing.Point(4, 24);
            this.axisRightPatternsLineNoneRadioButton.Name = "axisRightPatternsLineNoneRadioButton";
            this.axisRightPatternsLineNoneRadioButton.Size = new System.Drawing.Size(173, 17);
            this.axisRightPatternsLineNoneRadioButton.TabIndex = 1;
            this.axisRightPatternsLineNoneRadioButton.Text = "None (only main line not drawn)";
            this.axisRightPatternsLineNoneRadioButton.UseVisualStyleBackColor = true;
            this.axisRightPatternsLineNoneRadioButton.CheckedChanged += new System.EventHandler(this.axisRightPatternsLineNoneRadioButton_CheckedChanged);
            // 
            // axisRightPatternsLineAutoRadioButton
            // 
            this.axisRightPatternsLineAutoRadioButton.AutoSize = true;
            this.axisRightPatternsLineAutoRadioButton.Checked = true;
            this.axisRightPatternsLineAutoRadioButton.Location = new System.Drawing.Point(4, 5);
            this.axisRightPatternsLineAutoRadioButton.Name = "axisRightPatternsLineAutoRadioButton";
            this.axisRightPatternsLineAutoRadioButton.Size = new System.Drawing.Size(72, 17);
            this.axisRightPatternsLineAutoRadioButton.TabIndex = 0;
            this.axisRightPatternsLineAutoRadioButton.TabStop = true;
            this.axisRightPatternsLineAutoRadioButton.Text = "Automatic";
            this.axisRightPatternsLineAutoRadioButton.UseVisualStyleBackColor = true;
            this.axisRightPatternsLineAutoRadioButton.CheckedChanged += new System.EventHandler(this.axisRightPatternsLineAutoRadioButton_CheckedChanged);
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label122.Location = new System.Drawing.Point(7, 4);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(115, 13);
            this.label122.TabIndex = 23;
            this.label122.Text = "Right Axis Patterns";
            // 
            // axisRightTitleTab
            // 
            this.axisRightTitleTab.Controls.Add(this.panel25);
            this.axisRightTitleTab.Controls.Add(this.label18);
            this.axisRightTitleTab.Controls.Add(this.label123);
            this.axisRightTitleTab.Controls.Add(this.label124);
            this.axisRightTitleTab.Controls.Add(this.label125);
            this.axisRightTitleTab.Controls.Add(this.label126);
            this.axisRightTitleTab.Controls.Add(this.groupBox37);
            this.axisRightTitleTab.Controls.Add(this.label129);
            this.axisRightTitleTab.Controls.Add(this.axisRightTitleCustomTextBox);
            this.axisRightTitleTab.Controls.Add(this.panel26);
            this.axisRightTitleTab.Controls.Add(this.groupBox38);
            this.axisRightTitleTab.Controls.Add(this.label130);
            this.axisRightTitleTab.Location = new System.Drawing.Point(4, 22);
            this.axisRightTitleTab.Name = "axisRightTitleTab";
            this.axisRightTitleTab.Padding = new System.Windows.Forms.Padding(3);
            this.axisRightTitleTab.Size = new System.Drawing.Size(141, 43);
            this.axisRightTitleTab.TabIndex = 3;
            this.axisRightTitleTab.Text = "Title";
            this.axisRightTitleTab.UseVisualStyleBackColor = true;
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.axisRightTitleRot90RadioButton);
            this.panel25.Controls.Add(this.axisRightTitleRot270RadioButton);
            this.panel25.Location = new System.Drawing.Point(218, 110);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(95, 45);
            this.panel25.TabIndex = 34;
            // 
            // axisRightTitleRot90RadioButton
            // 
            this.axisRightTitleRot90RadioButton.AutoSize = true;
            this.axisRightTitleRot90RadioButton.Location = new System.Drawing.Point(4, 24);
            this.axisRightTitleRot90RadioButton.Name = "axisRightTitleRot90RadioButton";
            this.axisRightTitleRot90RadioButton.Size = new System.Drawing.Size(82, 17);
            this.axisRightTitleRot90RadioButton.TabIndex = 3;
            this.axisRightTitleRot90RadioButton.Text = "Rotate   90º";
            this.axisRightTitleRot90RadioButton.UseVisualStyleBackColor = true;
            this.axisRightTitleRot90RadioButton.CheckedChanged += new System.EventHandler(this.axisRightTitleRot90RadioButton_CheckedChanged);
            // 
            // axisRightTitleRot270RadioButton
            // 
            this.axisRightTitleRot270RadioButton.AutoSize = true;
            this.axisRightTitleRot270RadioButton.Checked = true;
            this.axisRightTitleRot270RadioButton.Location = new System.Drawing.Point(4, 3);
            this.axisRightTitleRot270RadioButton.Name = "axisRightTitleRot270RadioButton";
            this.axisRightTitleRot270RadioButton.Size = new System.Drawing.Size(82, 17);
            this.axisRightTitleRot270RadioButton.TabIndex = 2;
            this.axisRightTitleRot270RadioButton.TabStop = true;
            this.axisRightTitleRot270RadioButton.Text = "Rotate —90º";
            this.axisRightTitleRot270RadioButton.UseVisualStyleBackColor = true;
            this.axisRightTitleRot270RadioButton.CheckedChanged += new System.EventHandler(this.axisRightTitleRot270RadioButton_CheckedChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(8, 344);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(376, 13);
            this.label18.TabIndex = 33;
            this.label18.Text = "Title settings are updated after clicking an \"Apply\" button below.";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(8, 327);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(268, 13);
            this.label123.TabIndex = 32;
            this.label123.Text = "Title position can be adjusted up or down by 500 pixels.";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(8, 310);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(264, 13);
            this.label124.TabIndex = 31;
            this.label124.Text = "Title position can be adjusted left or right by 800 pixels.";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(8, 293);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(305, 13);
            this.label125.TabIndex = 30;
            this.label125.Text = "The window title does not re-scale to the window size changes.";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label126.Location = new System.Drawing.Point(8, 276);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(258, 13);
            this.label126.TabIndex = 29;
            this.label126.Text = "Title font paramaters are set in the Font tab.";
            // 
            // groupBox37
            // 
            this.groupBox37.Controls.Add(this.axisRightTitleAdjustVNumericUpDown);
            this.groupBox37.Controls.Add(this.label127);
            this.groupBox37.Controls.Add(this.axisRightTitleAdjustHNumericUpDown);
            this.groupBox37.Controls.Add(this.label128);
            this.groupBox37.Location = new System.Drawing.Point(6, 223);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(341, 43);
            this.groupBox37.TabIndex = 28;
            this.groupBox37.TabStop = false;
            this.groupBox37.Text = "Adjust title position";
            // 
            // axisRightTitleAdjustVNumericUpDown
            // 
            this.axisRightTitleAdjustVNumericUpDown.Location = new System.Drawing.Point(264, 19);
            this.axisRightTitleAdjustVNumericUpDown.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.axisRightTitleAdjustVNumericUpDown.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
            this.axisRightTitleAdjustVNumericUpDown.Name = "axisRightTitleAdjustVNumericUpDown";
            this.axisRightTitleAdjustVNumericUpDown.Size = new System.Drawing.Size(51, 20);
            this.axisRightTitleAdjustVNumericUpDown.TabIndex = 3;
            this.axisRightTitleAdjustVNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisRightTitleAdjustVNumericUpDown.ValueChanged += new System.EventHandler(this.axisRightTitleAdjustVNumericUpDown_ValueChanged);
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(173, 22);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(92, 13);
            this.label127.TabIndex = 2;
            this.label127.Text = "Up (+) or down (-):";
            // 
            // axisRightTitleAdjustHNumericUpDown
            // 
            this.axisRightTitleAdjustHNumericUpDown.Location = new System.Drawing.Point(95, 19);
            this.axisRightTitleAdjustHNumericUpDown.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.axisRightTitleAdjustHNumericUpDown.Minimum = new decimal(new int[] {
            800,
            0,
            0,
            -2147483648});
            this.axisRightTitleAdjustHNumericUpDown.Name = "axisRightTitleAdjustHNumericUpDown";
            this.axisRightTitleAdjustHNumericUpDown.Size = new System.Drawing.Size(51, 20);
            this.axisRightTitleAdjustHNumericUpDown.TabIndex = 1;
            this.axisRightTitleAdjustHNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisRightTitleAdjustHNumericUpDown.ValueChanged += new System.EventHandler(this.axisRightTitleAdjustHNumericUpDown_ValueChanged);
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(6, 22);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(90, 13);
            this.label128.TabIndex = 0;
            this.label128.Text = "Left (-) or right (+):";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(31, 176);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(131, 13);
            this.label129.TabIndex = 27;
            this.label129.Text = "Type text in the box below";
            // 
            // axisRightTitleCustomTextBox
            // 
            this.axisRightTitleCustomTextBox.Location = new System.Drawing.Point(34, 192);
            this.axisRightTitleCustomTextBox.Name = "axisRightTitleCustomTextBox";
            this.axisRightTitleCustomTextBox.Size = new System.Drawing.Size(313, 20);
            this.axisRightTitleCustomTextBox.TabIndex = 26;
            this.axisRightTitleCustomTextBox.TextChanged += new System.EventHandler(this.axisRightTitleCustomTextBox_TextChanged);
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.axisRightTitleCustomRadioButton);
            this.panel26.Controls.Add(this.axisRightTitleNoneRadioButton);
            this.panel26.Controls.Add(this.axisRightTitleAutoRadioButton);
            this.panel26.Location = new System.Drawing.Point(11, 109);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(193, 68);
            this.panel26.TabIndex = 25;
            // 
            // axisRightTitleCustomRadioButton
            // 
            this.axisRightTitleCustomRadioButton.AutoSize = true;
            this.axisRightTitleCustomRadioButton.Location = new System.Drawing.Point(4, 46);
            this.axisRightTitleCustomRadioButton.Name = "axisRightTitleCustomRadioButton";
            this.axisRightTitleCustomRadioButton.Size = new System.Drawing.Size(60, 17);
            this.axisRightTitleCustomRadioButton.TabIndex = 2;
            this.axisRightTitleCustomRadioButton.Text = "Custom";
            this.axisRightTitleCustomRadioButton.UseVisualStyleBackColor = true;
            this.axisRightTitleCustomRadioButton.CheckedChanged += new System.EventHandler(this.axisRightTitleCustomRadioButton_CheckedChanged);
            // 
            // axisRightTitleNoneRadioButton
            // 
            this.axisRightTitleNoneRadioButton.AutoSize = true;
            this.axisRightTitleNoneRadioButton.Location = new System.Drawing.Point(4, 25);
            this.axisRightTitleNoneRadioButton.Name = "axisRightTitleNoneRadioButton";
            this.axisRightTitleNoneRadioButton.Size = new System.Drawing.Size(135, 17);
            this.axisRightTitleNoneRadioButton.TabIndex = 1;
            this.axisRightTitleNoneRadioButton.Text = "None (do not draw title)";
            this.axisRightTitleNoneRadioButton.UseVisualStyleBackColor = true;
            this.axisRightTitleNoneRadioButton.CheckedChanged += new System.EventHandler(this.axisRightTitleNoneRadioButton_CheckedChanged);
            // 
            // axisRightTitleAutoRadioButton
            // 
            this.axisRightTitleAutoRadioButton.AutoSize = true;
            this.axisRightTitleAutoRadioButton.Checked = true;
            this.axisRightTitleAutoRadioButton.Location = new System.Drawing.Point(4, 4);
            this.axisRightTitleAutoRadioButton.Name = "axisRightTitleAutoRadioButton";
            this.axisRightTitleAutoRadioButton.Size = new System.Drawing.Size(72, 17);
            this.axisRightTitleAutoRadioButton.TabIndex = 0;
            this.axisRightTitleAutoRadioButton.TabStop = true;
            this.axisRightTitleAutoRadioButton.Text = "Automatic";
            this.axisRightTitleAutoRadioButton.UseVisualStyleBackColor = true;
            this.axisRightTitleAutoRadioButton.CheckedChanged += new System.EventHandler(this.axisRightTitleAutoRadioButton_CheckedChanged);
            // 
            // groupBox38
            // 
            this.groupBox38.Controls.Add(this.axisRightTitlePreviewPanel);
            this.groupBox38.Location = new System.Drawing.Point(6, 18);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(402, 86);
            this.groupBox38.TabIndex = 24;
            this.groupBox38.TabStop = false;
            this.groupBox38.Text = "Preview";
            // 
            // axisRightTitlePreviewPanel
            // 
            this.axisRightTitlePreviewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axisRightTitlePreviewPanel.Location = new System.Drawing.Point(3, 16);
            this.axisRightTitlePreviewPanel.Name = "axisRightTitlePreviewPanel";
            this.axisRightTitlePreviewPanel.Size = new System.Drawing.Size(396, 67);
            this.axisRightTitlePreviewPanel.TabIndex = 0;
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label130.Location = new System.Drawing.Point(7, 4);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(93, 13);
            this.label130.TabIndex = 23;
            this.label130.Text = "Right Axis Title";
            // 
            // axisRightFontsTab
            // 
            this.axisRightFontsTab.Controls.Add(this.label17);
            this.axisRightFontsTab.Controls.Add(this.label131);
            this.axisRightFontsTab.Controls.Add(this.groupBox39);
            this.axisRightFontsTab.Controls.Add(this.groupBox40);
            this.axisRightFontsTab.Controls.Add(this.groupBox41);
            this.axisRightFontsTab.Controls.Add(this.groupBox42);
            this.axisRightFontsTab.Controls.Add(this.label142);
            this.axisRightFontsTab.Location = new System.Drawing.Point(4, 22);
            this.axisRightFontsTab.Name = "axisRightFontsTab";
            this.axisRightFontsTab.Padding = new System.Windows.Forms.Padding(3);
            this.axisRightFontsTab.Size = new System.Drawing.Size(141, 43);
            this.axisRightFontsTab.TabIndex = 2;
            this.axisRightFontsTab.Text = "Fonts";
            this.axisRightFontsTab.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(7, 291);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(376, 13);
            this.label17.TabIndex = 34;
            this.label17.Text = "Font settings are updated after clicking an \"Apply\" button below.";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(6, 275);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(314, 13);
            this.label131.TabIndex = 33;
            this.label131.Text = "Characters and numbers do not re-scale to window size changes.";
            // 
            // groupBox39
            // 
            this.groupBox39.Controls.Add(this.axisRightFontTitlePreviewPanel);
            this.groupBox39.Location = new System.Drawing.Point(209, 169);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(200, 96);
            this.groupBox39.TabIndex = 32;
            this.groupBox39.TabStop = false;
            this.groupBox39.Text = "Preview";
            // 
            // axisRightFontTitlePreviewPanel
            // 
            this.axisRightFontTitlePreviewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
