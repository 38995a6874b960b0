/*
 * Suspends layout on the form's panels, then builds the left-axis Scale and Patterns tabs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GprViewer
{
    public partial class GprFormatImageForm : System.Windows.Forms.Form
    {
        private void InitializeComponentPart2()
        {
            this.axisLeftPatternsTickMinorWidthNumericUpDown.BeginInit();
            this.axisLeftPatternsTickMajorWidthNumericUpDown.BeginInit();
            this.axisLeftPatternsTickMinorLengthNumericUpDown.BeginInit();
            this.axisLeftPatternsTickMajorLengthNumericUpDown.BeginInit();
            this.groupBox22.SuspendLayout();
            this.panel10.SuspendLayout();
            this.axisLeftPatternsTickLabelNumericUpDown.BeginInit();
            this.groupBox21.SuspendLayout();
            this.panel8.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.axisLeftPatternsLineWeightNumericUpDown.BeginInit();
            this.panel9.SuspendLayout();
            this.axisLeftTitleTabPage.SuspendLayout();
            this.panel18.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.axisLeftTitleAdjustVNumericUpDown.BeginInit();
            this.axisLeftTitleAdjustHNumericUpDown.BeginInit();
            this.panel16.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.axisLeftFontTabPage.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.panel15.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.panel13.SuspendLayout();
            this.axisLeftNumberTabPage.SuspendLayout();
            this.axisLeftNumberDecimalsNumericUpDown.BeginInit();
            this.groupBox30.SuspendLayout();
            this.titleTabControl.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.titleAdjustUpDownNumericUpDown.BeginInit();
            this.titleAdjustLeftRightNumericUpDown.BeginInit();
            this.panel6.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.tabPage28.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.panel7.SuspendLayout();
            this.frameTabControl.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox74.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.frameLineWeightNumericUpDown.BeginInit();
            this.panel5.SuspendLayout();
            this.markersTabControl.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.marginsTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.overridesGroupBox.SuspendLayout();
            this.marginBottomNumericUpDown.BeginInit();
            this.marginTopNumericUpDown.BeginInit();
            this.marginRightNumericUpDown.BeginInit();
            this.marginLeftNumericUpDown.BeginInit();
            this.panel2.SuspendLayout();
            this.previewGroupBox.SuspendLayout();
            this.rightAxisTabControl.SuspendLayout();
            this.axisRightScaleTab.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBox64.SuspendLayout();
            this.axisRightScaleAxisXAdjNumericUpDown.BeginInit();
            this.axisRightScaleTraceButtonPanel.SuspendLayout();
            this.panel12.SuspendLayout();
            this.axisRightScaleMinorTickCountNumericUpDown.BeginInit();
            this.axisRightScaleSampleButtonPanel.SuspendLayout();
            this.axisRightPatternsTab.SuspendLayout();
            this.axisRightPatternsTickMinorWidthNumericUpDown.BeginInit();
            this.axisRightPatternsTickMajorWidthNumericUpDown.BeginInit();
            this.axisRightPatternsTickMinorLengthNumericUpDown.BeginInit();
            this.axisRightPatternsTickMajorLengthNumericUpDown.BeginInit();
            this.groupBox32.SuspendLayout();
            this.panel19.SuspendLayout();
            this.axisRightPatternsTickLabelNumericUpDown.BeginInit();
            this.groupBox33.SuspendLayout();
            this.panel20.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.panel21.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.axisRightPatternsLineWeightNumericUpDown.BeginInit();
            this.panel24.SuspendLayout();
            this.axisRightTitleTab.SuspendLayout();
            this.panel25.SuspendLayout();
            this.groupBox37.SuspendLayout();
            this.axisRightTitleAdjustVNumericUpDown.BeginInit();
            this.axisRightTitleAdjustHNumericUpDown.BeginInit();
            this.panel26.SuspendLayout();
            this.groupBox38.SuspendLayout();
            this.axisRightFontsTab.SuspendLayout();
            this.groupBox39.SuspendLayout();
            this.groupBox40.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.panel31.SuspendLayout();
            this.groupBox42.SuspendLayout();
            this.panel33.SuspendLayout();
            this.axisRightNumberTab.SuspendLayout();
            this.axisRightNumberDecimalsNumericUpDown.BeginInit();
            this.groupBox43.SuspendLayout();
            this.topAxisTabControl.SuspendLayout();
            this.axisTopScaleTabPage.SuspendLayout();
            this.groupBox57.SuspendLayout();
            this.groupBox73.SuspendLayout();
            this.axisTopScaleAxisVAdjNumericUpDown.BeginInit();
            this.axisTopScaleTraceButtonPanel.SuspendLayout();
            this.panel32.SuspendLayout();
            this.axisTopScaleMinorTickCountNumericUpDown.BeginInit();
            this.axisTopScaleSampleButtonPanel.SuspendLayout();
            this.axisTopPatternsTabPage.SuspendLayout();
            this.axisTopPatternsTickMinorWidthNumericUpDown.BeginInit();
            this.axisTopPatternsTickMajorWidthNumericUpDown.BeginInit();
            this.axisTopPatternsTickMinorLengthNumericUpDown.BeginInit();
            this.axisTopPatternsTickMajorLengthNumericUpDown.BeginInit();
            this.groupBox58.SuspendLayout();
            this.panel36.SuspendLayout();
            this.axisTopPatternsTickLabelNumericUpDown.BeginInit();
            this.groupBox59.SuspendLayout();
            this.panel38.SuspendLayout();
            this.groupBox60.SuspendLayout();
            this.panel39.SuspendLayout();
            this.groupBox61.SuspendLayout();
            this.groupBox62.SuspendLayout();
            this.axisTopPatternsLineWeightNumericUpDown.BeginInit();
            this.panel42.SuspendLayout();
            this.axisTopTitleTabPage.SuspendLayout();
            this.groupBox65.SuspendLayout();
            this.axisTopTitleAdjustVNumericUpDown.BeginInit();
            this.axisTopTitleAdjustHNumericUpDown.BeginInit();
            this.panel46.SuspendLayout();
            this.groupBox66.SuspendLayout();
            this.axisTopFontsTabPage.SuspendLayout();
            this.groupBox67.SuspendLayout();
            this.groupBox68.SuspendLayout();
            this.groupBox69.SuspendLayout();
            this.panel51.SuspendLayout();
            this.groupBox70.SuspendLayout();
            this.panel53.SuspendLayout();
            this.axisTopNumberTabPage.SuspendLayout();
            this.axisTopNumberDecimalsNumericUpDown.BeginInit();
            this.groupBox71.SuspendLayout();
            this.bottomAxisTabControl.SuspendLayout();
            this.axisBottomScaleTabPage.SuspendLayout();
            this.groupBox44.SuspendLayout();
            this.groupBox72.SuspendLayout();
            this.axisBottomScaleAxisVAdjNumericUpDown.BeginInit();
            this.axisBottomScaleTraceButtonPanel.SuspendLayout();
            this.panel14.SuspendLayout();
            this.axisBottomScaleMinorTickCountNumericUpDown.BeginInit();
            this.axisBottomScaleSampleButtonPanel.SuspendLayout();
            this.axisBottomPatternsTabPage.SuspendLayout();
            this.axisBottomPatternsTickMinorWidthNumericUpDown.BeginInit();
            this.axisBottomPatternsTickMajorWidthNumericUpDown.BeginInit();
            this.axisBottomPatternsTickMinorLengthNumericUpDown.BeginInit();
            this.axisBottomPatternsTickMajorLengthNumericUpDown.BeginInit();
            this.groupBox45.SuspendLayout();
            this.panel11.SuspendLayout();
            this.axisBottomPatternsTickLabelNumericUpDown.BeginInit();
            this.groupBox46.SuspendLayout();
            this.panel22.SuspendLayout();
            this.groupBox47.SuspendLayout();
            this.panel23.SuspendLayout();
            this.groupBox48.SuspendLayout();
            this.groupBox49.SuspendLayout();
            this.axisBottomPatternsLineWeightNumericUpDown.BeginInit();
            this.panel29.SuspendLayout();
            this.axisBottomTitleTabPage.SuspendLayout();
            this.panel27.SuspendLayout();
            this.groupBox50.SuspendLayout();
            this.axisBottomTitleAdjustVNumericUpDown.BeginInit();
            this.axisBottomTitleAdjustHNumericUpDown.BeginInit();
            this.panel28.SuspendLayout();
            this.groupBox51.SuspendLayout();
            this.axisFontTabPage.SuspendLayout();
            this.groupBox52.SuspendLayout();
            this.groupBox53.SuspendLayout();
            this.groupBox54.SuspendLayout();
            this.panel35.SuspendLayout();
            this.groupBox55.SuspendLayout();
            this.panel37.SuspendLayout();
            this.axisBottomNumberTabPage.SuspendLayout();
            this.axisBottomNumberDecimalsNumericUpDown.BeginInit();
            this.groupBox56.SuspendLayout();
            this.gridTabControl.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.gridLinesHorMinWeightNumericUpDown.BeginInit();
            this.panel41.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gridLinesHorMajWeightNumericUpDown.BeginInit();
            this.panel34.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.gridLinesVerMinWeightNumericUpDown.BeginInit();
            this.panel44.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.gridLinesVerMajWeightNumericUpDown.BeginInit();
            this.panel47.SuspendLayout();
            this.numericUpDown4.BeginInit();
            this.numericUpDown5.BeginInit();
            this.numericUpDown6.BeginInit();
            this.panel4.SuspendLayout();
            this.backgroundColorTabPage.SuspendLayout();
            this.groupBox63.SuspendLayout();
            this.panel30.SuspendLayout();
            this.viewportColorIndexNumericUpDown.BeginInit();
            this.viewportTabControl.SuspendLayout();
            this.SuspendLayout();
            //
            // tabPanel
            //
            this.tabPanel.Controls.Add(this.leftAxisTabControl);
            this.tabPanel.Location = new System.Drawing.Point(530, 12);
            this.tabPanel.Name = "tabPanel";
            this.tabPanel.Size = new System.Drawing.Size(422, 434);
            this.tabPanel.TabIndex = 0;
            //
            // leftAxisTabControl
            //
            this.leftAxisTabControl.Controls.Add(this.axisLeftScaleTabPage);
            this.leftAxisTabControl.Controls.Add(this.axisLeftPatternsTabPage);
            this.leftAxisTabControl.Controls.Add(this.axisLeftTitleTabPage);
            this.leftAxisTabControl.Controls.Add(this.axisLeftFontTabPage);
            this.leftAxisTabControl.Controls.Add(this.axisLeftNumberTabPage);
            this.leftAxisTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftAxisTabControl.Location = new System.Drawing.Point(0, 0);
            this.leftAxisTabControl.Name = "leftAxisTabControl";
            this.leftAxisTabControl.SelectedIndex = 0;
            this.leftAxisTabControl.Size = new System.Drawing.Size(422, 434);
            this.leftAxisTabControl.TabIndex = 3;
            //
            // axisLeftScaleTabPage
            //
            this.axisLeftScaleTabPage.Controls.Add(this.label265);
            this.axisLeftScaleTabPage.Controls.Add(this.label97);
            this.axisLeftScaleTabPage.Controls.Add(this.label96);
            this.axisLeftScaleTabPage.Controls.Add(this.label70);
            this.axisLeftScaleTabPage.Controls.Add(this.label69);
            this.axisLeftScaleTabPage.Controls.Add(this.label68);
            this.axisLeftScaleTabPage.Controls.Add(this.label65);
            this.axisLeftScaleTabPage.Controls.Add(this.label66);
            this.axisLeftScaleTabPage.Controls.Add(this.label67);
            this.axisLeftScaleTabPage.Controls.Add(this.groupBox23);
            this.axisLeftScaleTabPage.Controls.Add(this.label21);
            this.axisLeftScaleTabPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.axisLeftScaleTabPage.Location = new System.Drawing.Point(4, 22);
            this.axisLeftScaleTabPage.Name = "axisLeftScaleTabPage";
            this.axisLeftScaleTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.axisLeftScaleTabPage.Size = new System.Drawing.Size(414, 408);
            this.axisLeftScaleTabPage.TabIndex = 1;
            this.axisLeftScaleTabPage.Text = "Scale";
            this.axisLeftScaleTabPage.UseVisualStyleBackColor = true;
            //
            // label265
            //
            this.label265.AutoSize = true;
            this.label265.Location = new System.Drawing.Point(9, 268);
            this.label265.Name = "label265";
            this.label265.Size = new System.Drawing.Size(193, 13);
            this.label265.TabIndex = 302;
            this.label265.Text = "Left-axis range controls right-axis range.";
            //
            // label97
            //
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(9, 364);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(293, 13);
            this.label97.TabIndex = 18;
            this.label97.Text = "Values are stored internally as meters. Feet is for display only.";
            //
            // label96
            //
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(9, 316);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(322, 13);
            this.label96.TabIndex = 17;
            this.label96.Text = "To \"reverse\" axis (min > max), use Edit-Rotate or Flip in Main Menu";
            //
            // label70
            //
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(9, 348);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(323, 13);
            this.label70.TabIndex = 16;
            this.label70.Text = "Minor tick count  is the number of ticks shown between major ticks.";
            //
            // label69
            //
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(9, 332);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(188, 13);
            this.label69.TabIndex = 15;
            this.label69.Text = "Major tick interval cannot be negative.";
            //
            // label68
            //
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(9, 300);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(402, 13);
            this.label68.TabIndex = 14;
            this.label68.Text = "Major tick intervals are referenced to 0 but are displayed only between min and max.";
            //
            // label65
            //
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label65.Location = new System.Drawing.Point(9, 380);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(383, 13);
            this.label65.TabIndex = 13;
            this.label65.Text = "Scale settings are updated after clicking an \"Apply\" button below.";
            //
            // label66
            //
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(9, 284);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(270, 13);
            this.label66.TabIndex = 12;
            this.label66.Text = "To restore a default value, check the box under \"Auto.\"";
            //
            // label67
            //
            this.label67.AutoSize = true;
            this.label67.BackColor = System.Drawing.Color.LightYellow;
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label67.Location = new System.Drawing.Point(9, 236);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(364, 13);
            this.label67.TabIndex = 11;
            this.label67.Text = "To change a value, edit the text field value and press <Enter>.";
            //
            // groupBox23
            //
            this.groupBox23.Controls.Add(this.groupBox11);
            this.groupBox23.Controls.Add(this.axisLeftScaleSamplesTracesLabel);
            this.groupBox23.Controls.Add(this.axisLeftScaleTraceButtonPanel);
            this.groupBox23.Controls.Add(this.panel17);
            this.groupBox23.Controls.Add(this.label64);
            this.groupBox23.Controls.Add(this.axisLeftScaleMaximumTextBox);
            this.groupBox23.Controls.Add(this.axisLeftScaleMinimumTextBox);
            this.groupBox23.Controls.Add(this.axisLeftScaleMajorTickIntervalTextBox);
            this.groupBox23.Controls.Add(this.label63);
            this.groupBox23.Controls.Add(this.axisLeftScaleMinorTickCountNumericUpDown);
            this.groupBox23.Controls.Add(this.axisLeftScaleAutoMinorTickCountCheckBox);
            this.groupBox23.Controls.Add(this.axisLeftScaleAutoMajorTickIntervalCheckBox);
            this.groupBox23.Controls.Add(this.axisLeftScaleAutoMaximumCheckBox);
            this.groupBox23.Controls.Add(this.axisLeftScaleAutoMinimumCheckBox);
            this.groupBox23.Controls.Add(this.label62);
            this.groupBox23.Controls.Add(this.axisLeftScaleUnitsTextBox);
            this.groupBox23.Controls.Add(this.label59);
            this.groupBox23.Controls.Add(this.axisLeftScaleSampleButtonPanel);
            this.groupBox23.Location = new System.Drawing.Point(6, 18);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(390, 197);
            this.groupBox23.TabIndex = 1;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Scale";
            //
            // groupBox11
            //
            this.groupBox11.Controls.Add(this.axisLeftScaleAxisXAdjNumericUpDown);
            this.groupBox11.Controls.Add(this.label266);
            this.groupBox11.Location = new System.Drawing.Point(273, 125);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(110, 65);
            this.groupBox11.TabIndex = 301;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Adjust axis position";
            //
            // axisLeftScaleAxisXAdjNumericUpDown
            //
            this.axisLeftScaleAxisXAdjNumericUpDown.Location = new System.Drawing.Point(30, 39);
            this.axisLeftScaleAxisXAdjNumericUpDown.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.axisLeftScaleAxisXAdjNumericUpDown.Minimum = new decimal(new int[] {
            32000,
            0,
            0,
            -2147483648});
            this.axisLeftScaleAxisXAdjNumericUpDown.Name = "axisLeftScaleAxisXAdjNumericUpDown";
            this.axisLeftScaleAxisXAdjNumericUpDown.Size = new System.Drawing.Size(51, 20);
            this.axisLeftScaleAxisXAdjNumericUpDown.TabIndex = 3;
            this.axisLeftScaleAxisXAdjNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisLeftScaleAxisXAdjNumericUpDown.ValueChanged += new System.EventHandler(this.axisLeftScaleAxisXAdjNumericUpDown_ValueChanged);
            //
            // label266
            //
            this.label266.AutoSize = true;
            this.label266.Location = new System.Drawing.Point(10, 20);
            this.label266.Name = "label266";
            this.label266.Size = new System.Drawing.Size(90, 13);
            this.label266.TabIndex = 2;
            this.label266.Text = "Left (-) or right (+):";
            //
            // axisLeftScaleSamplesTracesLabel
            //
            this.axisLeftScaleSamplesTracesLabel.AutoSize = true;
            this.axisLeftScaleSamplesTracesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.axisLeftScaleSamplesTracesLabel.Location = new System.Drawing.Point(6, 16);
            this.axisLeftScaleSamplesTracesLabel.Name = "axisLeftScaleSamplesTracesLabel";
            this.axisLeftScaleSamplesTracesLabel.Size = new System.Drawing.Size(54, 13);
            this.axisLeftScaleSamplesTracesLabel.TabIndex = 15;
            this.axisLeftScaleSamplesTracesLabel.Text = "Samples";
            //
            // axisLeftScaleTraceButtonPanel
            //
            this.axisLeftScaleTraceButtonPanel.Controls.Add(this.axisLeftScaleTraceYcoordRadioButton);
            this.axisLeftScaleTraceButtonPanel.Controls.Add(this.axisLeftScaleTraceXcoordRadioButton);
            this.axisLeftScaleTraceButtonPanel.Controls.Add(this.axisLeftScaleTraceDistanceRadioButton);
            this.axisLeftScaleTraceButtonPanel.Controls.Add(this.axisLeftScaleTraceTimeRadioButton);
            this.axisLeftScaleTraceButtonPanel.Controls.Add(this.axisLeftScaleTraceNumberRadioButton);
            this.axisLeftScaleTraceButtonPanel.Location = new System.Drawing.Point(4, 30);
            this.axisLeftScaleTraceButtonPanel.Name = "axisLeftScaleTraceButtonPanel";
            this.axisLeftScaleTraceButtonPanel.Size = new System.Drawing.Size(378, 28);
            this.axisLeftScaleTraceButtonPanel.TabIndex = 4;
            this.axisLeftScaleTraceButtonPanel.Visible = false;
            //
            // axisLeftScaleTraceYcoordRadioButton
            //
            this.axisLeftScaleTraceYcoordRadioButton.AutoSize = true;
            this.axisLeftScaleTraceYcoordRadioButton.Enabled = false;
            this.axisLeftScaleTraceYcoordRadioButton.Location = new System.Drawing.Point(279, 5);
            this.axisLeftScaleTraceYcoordRadioButton.Name = "axisLeftScaleTraceYcoordRadioButton";
            this.axisLeftScaleTraceYcoordRadioButton.Size = new System.Drawing.Size(85, 17);
            this.axisLeftScaleTraceYcoordRadioButton.TabIndex = 4;
            this.axisLeftScaleTraceYcoordRadioButton.Text = "Y-coordinate";
            this.axisLeftScaleTraceYcoordRadioButton.UseVisualStyleBackColor = true;
            this.axisLeftScaleTraceYcoordRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftScaleTraceYcoordRadioButton_CheckedChanged);
            //
            // axisLeftScaleTraceXcoordRadioButton
            //
            this.axisLeftScaleTraceXcoordRadioButton.AutoSize = true;
            this.axisLeftScaleTraceXcoordRadioButton.Enabled = false;
            this.axisLeftScaleTraceXcoordRadioButton.Location = new System.Drawing.Point(192, 5);
            this.axisLeftScaleTraceXcoordRadioButton.Name = "axisLeftScaleTraceXcoordRadioButton";
            this.axisLeftScaleTraceXcoordRadioButton.Size = new System.Drawing.Size(85, 17);
            this.axisLeftScaleTraceXcoordRadioButton.TabIndex = 3;
            this.axisLeftScaleTraceXcoordRadioButton.Text = "X-coordinate";
            this.axisLeftScaleTraceXcoordRadioButton.UseVisualStyleBackColor = true;
            this.axisLeftScaleTraceXcoordRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftScaleTraceXcoordRadioButton_CheckedChanged);
            //
            // axisLeftScaleTraceDistanceRadioButton
            //
            this.axisLeftScaleTraceDistanceRadioButton.AutoSize = true;
            this.axisLeftScaleTraceDistanceRadioButton.Enabled = false;
            this.axisLeftScaleTraceDistanceRadioButton.Location = new System.Drawing.Point(122, 5);
            this.axisLeftScaleTraceDistanceRadioButton.Name = "axisLeftScaleTraceDistanceRadioButton";
            this.axisLeftScaleTraceDistanceRadioButton.Size = new System.Drawing.Size(67, 17);
            this.axisLeftScaleTraceDistanceRadioButton.TabIndex = 2;
            this.axisLeftScaleTraceDistanceRadioButton.Text = "Distance";
            this.axisLeftScaleTraceDistanceRadioButton.UseVisualStyleBackColor = true;
            this.axisLeftScaleTraceDistanceRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftScaleTraceDistanceRadioButton_CheckedChanged);
            //
            // axisLeftScaleTraceTimeRadioButton
            //
            this.axisLeftScaleTraceTimeRadioButton.AutoSize = true;
            this.axisLeftScaleTraceTimeRadioButton.Location = new System.Drawing.Point(72, 5);
            this.axisLeftScaleTraceTimeRadioButton.Name = "axisLeftScaleTraceTimeRadioButton";
            this.axisLeftScaleTraceTimeRadioButton.Size = new System.Drawing.Size(48, 17);
            this.axisLeftScaleTraceTimeRadioButton.TabIndex = 1;
            this.axisLeftScaleTraceTimeRadioButton.Text = "Time";
            this.axisLeftScaleTraceTimeRadioButton.UseVisualStyleBackColor = true;
            this.axisLeftScaleTraceTimeRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftScaleTraceTimeRadioButton_CheckedChanged);
            //
            // axisLeftScaleTraceNumberRadioButton
            //
            this.axisLeftScaleTraceNumberRadioButton.AutoSize = true;
            this.axisLeftScaleTraceNumberRadioButton.Checked = true;
            this.axisLeftScaleTraceNumberRadioButton.Location = new System.Drawing.Point(4, 5);
            this.axisLeftScaleTraceNumberRadioButton.Name = "axisLeftScaleTraceNumberRadioButton";
            this.axisLeftScaleTraceNumberRadioButton.Size = new System.Drawing.Size(62, 17);
            this.axisLeftScaleTraceNumberRadioButton.TabIndex = 0;
            this.axisLeftScaleTraceNumberRadioButton.TabStop = true;
            this.axisLeftScaleTraceNumberRadioButton.Text = "Number";
            this.axisLeftScaleTraceNumberRadioButton.UseVisualStyleBackColor = true;
            this.axisLeftScaleTraceNumberRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftScaleTraceNumberRadioButton_CheckedChanged);
            //
            // panel17
            //
            this.panel17.Controls.Add(this.axisLeftScaleFeetRadioButton);
            this.panel17.Controls.Add(this.axisLeftScaleMetersRadioButton);
            this.panel17.Location = new System.Drawing.Point(196, 59);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(68, 45);
            this.panel17.TabIndex = 14;
            //
            // axisLeftScaleFeetRadioButton
            //
            this.axisLeftScaleFeetRadioButton.AutoSize = true;
            this.axisLeftScaleFeetRadioButton.Enabled = false;
            this.axisLeftScaleFeetRadioButton.Location = new System.Drawing.Point(3, 24);
            this.axisLeftScaleFeetRadioButton.Name = "axisLeftScaleFeetRadioButton";
            this.axisLeftScaleFeetRadioButton.Size = new System.Drawing.Size(46, 17);
            this.axisLeftScaleFeetRadioButton.TabIndex = 1;
            this.axisLeftScaleFeetRadioButton.Text = "Feet";
            this.axisLeftScaleFeetRadioButton.UseVisualStyleBackColor = true;
            this.axisLeftScaleFeetRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftScaleFeetRadioButton_CheckedChanged);
            //
            // axisLeftScaleMetersRadioButton
            //
            this.axisLeftScaleMetersRadioButton.AutoSize = true;
            this.axisLeftScaleMetersRadioButton.Checked = true;
            this.axisLeftScaleMetersRadioButton.Enabled = false;
            this.axisLeftScaleMetersRadioButton.Location = new System.Drawing.Point(3, 1);
            this.axisLeftScaleMetersRadioButton.Name = "axisLeftScaleMetersRadioButton";
            this.axisLeftScaleMetersRadioButton.Size = new System.Drawing.Size(57, 17);
            this.axisLeftScaleMetersRadioButton.TabIndex = 0;
            this.axisLeftScaleMetersRadioButton.TabStop = true;
            this.axisLeftScaleMetersRadioButton.Text = "Meters";
            this.axisLeftScaleMetersRadioButton.UseVisualStyleBackColor = true;
            this.axisLeftScaleMetersRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftScaleMetersRadioButton_CheckedChanged);
            //
            // label64
            //
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(175, 149);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(41, 13);
            this.label64.TabIndex = 13;
            this.label64.Text = "interval";
            //
            // axisLeftScaleMaximumTextBox
            //
            this.axisLeftScaleMaximumTextBox.Location = new System.Drawing.Point(87, 119);
            this.axisLeftScaleMaximumTextBox.Name = "axisLeftScaleMaximumTextBox";
            this.axisLeftScaleMaximumTextBox.Size = new System.Drawing.Size(86, 20);
            this.axisLeftScaleMaximumTextBox.TabIndex = 12;
            this.axisLeftScaleMaximumTextBox.Leave += new System.EventHandler(this.axisLeftScaleMaximumTextBox_Leave);
            this.axisLeftScaleMaximumTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.axisLeftScaleMaximumTextBox_KeyPress);
            //
            // axisLeftScaleMinimumTextBox
            //
            this.axisLeftScaleMinimumTextBox.Location = new System.Drawing.Point(87, 93);
            this.axisLeftScaleMinimumTextBox.Name = "axisLeftScaleMinimumTextBox";
            this.axisLeftScaleMinimumTextBox.Size = new System.Drawing.Size(87, 20);
            this.axisLeftScaleMinimumTextBox.TabIndex = 11;
            this.axisLeftScaleMinimumTextBox.Text = "0";
            this.axisLeftScaleMinimumTextBox.Leave += new System.EventHandler(this.axisLeftScaleMinimumTextBox_Leave);
            this.axisLeftScaleMinimumTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.axisLeftScaleMinimumTextBox_KeyPress);
            //
            // axisLeftScaleMajorTickIntervalTextBox
            //
            this.axisLeftScaleMajorTickIntervalTextBox.Location = new System.Drawing.Point(87, 145);
            this.axisLeftScaleMajorTickIntervalTextBox.Name = "axisLeftScaleMajorTickIntervalTextBox";
            this.axisLeftScaleMajorTickIntervalTextBox.Size = new System.Drawing.Size(86, 20);
            this.axisLeftScaleMajorTickIntervalTextBox.TabIndex = 10;
            this.axisLeftScaleMajorTickIntervalTextBox.Leave += new System.EventHandler(this.axisLeftScaleMajorTickIntervalTextBox_Leave);
            this.axisLeftScaleMajorTickIntervalTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.axisLeftScaleMajorTickIntervalTextBox_KeyPress);
            //
            // label63
            //
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(132, 175);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(64, 13);
            this.label63.TabIndex = 9;
            this.label63.Text = "count (0-99)";
            //
            // axisLeftScaleMinorTickCountNumericUpDown
            //
            this.axisLeftScaleMinorTickCountNumericUpDown.Location = new System.Drawing.Point(87, 171);
            this.axisLeftScaleMinorTickCountNumericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.axisLeftScaleMinorTickCountNumericUpDown.Name = "axisLeftScaleMinorTickCountNumericUpDown";
            this.axisLeftScaleMinorTickCountNumericUpDown.Size = new System.Drawing.Size(43, 20);
            this.axisLeftScaleMinorTickCountNumericUpDown.TabIndex = 8;
            this.axisLeftScaleMinorTickCountNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisLeftScaleMinorTickCountNumericUpDown.ValueChanged += new System.EventHandler(this.axisLeftScaleMinorTickCountNumericUpDown_ValueChanged);
            //
            // axisLeftScaleAutoMinorTickCountCheckBox
            //
            this.axisLeftScaleAutoMinorTickCountCheckBox.AutoSize = true;
            this.axisLeftScaleAutoMinorTickCountCheckBox.Checked = true;
            this.axisLeftScaleAutoMinorTickCountCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.axisLeftScaleAutoMinorTickCountCheckBox.Location = new System.Drawing.Point(13, 174);
            this.axisLeftScaleAutoMinorTickCountCheckBox.Name = "axisLeftScaleAutoMinorTickCountCheckBox";
            this.axisLeftScaleAutoMinorTickCountCheckBox.Size = new System.Drawing.Size(72, 17);
            this.axisLeftScaleAutoMinorTickCountCheckBox.TabIndex = 7;
            this.axisLeftScaleAutoMinorTickCountCheckBox.Text = "Minor tick";
            this.axisLeftScaleAutoMinorTickCountCheckBox.UseVisualStyleBackColor = true;
            this.axisLeftScaleAutoMinorTickCountCheckBox.CheckedChanged += new System.EventHandler(this.axisLeftScaleAutoMinorTickCountCheckBox_CheckedChanged);
            //
            // axisLeftScaleAutoMajorTickIntervalCheckBox
            //
            this.axisLeftScaleAutoMajorTickIntervalCheckBox.AutoSize = true;
            this.axisLeftScaleAutoMajorTickIntervalCheckBox.Checked = true;
            this.axisLeftScaleAutoMajorTickIntervalCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.axisLeftScaleAutoMajorTickIntervalCheckBox.Location = new System.Drawing.Point(13, 148);
            this.axisLeftScaleAutoMajorTickIntervalCheckBox.Name = "axisLeftScaleAutoMajorTickIntervalCheckBox";
            this.axisLeftScaleAutoMajorTickIntervalCheckBox.Size = new System.Drawing.Size(72, 17);
            this.axisLeftScaleAutoMajorTickIntervalCheckBox.TabIndex = 6;
            this.axisLeftScaleAutoMajorTickIntervalCheckBox.Text = "Major tick";
            this.axisLeftScaleAutoMajorTickIntervalCheckBox.UseVisualStyleBackColor = true;
            this.axisLeftScaleAutoMajorTickIntervalCheckBox.CheckedChanged += new System.EventHandler(this.axisLeftScaleAutoMajorTickIntervalCheckBox_CheckedChanged);
            //
            // axisLeftScaleAutoMaximumCheckBox
            //
            this.axisLeftScaleAutoMaximumCheckBox.AutoSize = true;
            this.axisLeftScaleAutoMaximumCheckBox.Checked = true;
            this.axisLeftScaleAutoMaximumCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.axisLeftScaleAutoMaximumCheckBox.Location = new System.Drawing.Point(13, 122);
            this.axisLeftScaleAutoMaximumCheckBox.Name = "axisLeftScaleAutoMaximumCheckBox";
            this.axisLeftScaleAutoMaximumCheckBox.Size = new System.Drawing.Size(70, 17);
            this.axisLeftScaleAutoMaximumCheckBox.TabIndex = 5;
            this.axisLeftScaleAutoMaximumCheckBox.Text = "Maximum";
            this.axisLeftScaleAutoMaximumCheckBox.UseVisualStyleBackColor = true;
            this.axisLeftScaleAutoMaximumCheckBox.CheckedChanged += new System.EventHandler(this.axisLeftScaleAutoMaximumCheckBox_CheckedChanged);
            //
            // axisLeftScaleAutoMinimumCheckBox
            //
            this.axisLeftScaleAutoMinimumCheckBox.AutoSize = true;
            this.axisLeftScaleAutoMinimumCheckBox.Checked = true;
            this.axisLeftScaleAutoMinimumCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.axisLeftScaleAutoMinimumCheckBox.Location = new System.Drawing.Point(13, 96);
            this.axisLeftScaleAutoMinimumCheckBox.Name = "axisLeftScaleAutoMinimumCheckBox";
            this.axisLeftScaleAutoMinimumCheckBox.Size = new System.Drawing.Size(67, 17);
            this.axisLeftScaleAutoMinimumCheckBox.TabIndex = 4;
            this.axisLeftScaleAutoMinimumCheckBox.Text = "Minimum";
            this.axisLeftScaleAutoMinimumCheckBox.UseVisualStyleBackColor = true;
            this.axisLeftScaleAutoMinimumCheckBox.CheckedChanged += new System.EventHandler(this.axisLeftScaleAutoMinimumCheckBox_CheckedChanged);
            //
            // label62
            //
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(7, 81);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(29, 13);
            this.label62.TabIndex = 3;
            this.label62.Text = "Auto";
            //
            // axisLeftScaleUnitsTextBox
            //
            this.axisLeftScaleUnitsTextBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.axisLeftScaleUnitsTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.axisLeftScaleUnitsTextBox.Location = new System.Drawing.Point(87, 72);
            this.axisLeftScaleUnitsTextBox.Name = "axisLeftScaleUnitsTextBox";
            this.axisLeftScaleUnitsTextBox.ReadOnly = true;
            this.axisLeftScaleUnitsTextBox.Size = new System.Drawing.Size(88, 13);
            this.axisLeftScaleUnitsTextBox.TabIndex = 300;
            this.axisLeftScaleUnitsTextBox.Text = "nanoseconds";
            //
            // label59
            //
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(52, 72);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(34, 13);
            this.label59.TabIndex = 1;
            this.label59.Text = "Units:";
            //
            // axisLeftScaleSampleButtonPanel
            //
            this.axisLeftScaleSampleButtonPanel.Controls.Add(this.axisLeftScaleSampleElevationRadioButton);
            this.axisLeftScaleSampleButtonPanel.Controls.Add(this.axisLeftScaleSampleDepthRadioButton);
            this.axisLeftScaleSampleButtonPanel.Controls.Add(this.axisLeftScaleSampleTimeRadioButton);
            this.axisLeftScaleSampleButtonPanel.Controls.Add(this.axisLeftScaleSampleNumberRadioButton);
            this.axisLeftScaleSampleButtonPanel.Location = new System.Drawing.Point(6, 30);
            this.axisLeftScaleSampleButtonPanel.Name = "axisLeftScaleSampleButtonPanel";
            this.axisLeftScaleSampleButtonPanel.Size = new System.Drawing.Size(300, 28);
            this.axisLeftScaleSampleButtonPanel.TabIndex = 0;
            //
            // axisLeftScaleSampleElevationRadioButton
            //
            this.axisLeftScaleSampleElevationRadioButton.AutoSize = true;
            this.axisLeftScaleSampleElevationRadioButton.Enabled = false;
            this.axisLeftScaleSampleElevationRadioButton.Location = new System.Drawing.Point(192, 5);
            this.axisLeftScaleSampleElevationRadioButton.Name = "axisLeftScaleSampleElevationRadioButton";
            this.axisLeftScaleSampleElevationRadioButton.Size = new System.Drawing.Size(69, 17);
            this.axisLeftScaleSampleElevationRadioButton.TabIndex = 3;
            this.axisLeftScaleSampleElevationRadioButton.Text = "Elevation";
            this.axisLeftScaleSampleElevationRadioButton.UseVisualStyleBackColor = true;
            this.axisLeftScaleSampleElevationRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftScaleSampleElevationRadioButton_CheckedChanged);
            //
            // axisLeftScaleSampleDepthRadioButton
            //
            this.axisLeftScaleSampleDepthRadioButton.AutoSize = true;
            this.axisLeftScaleSampleDepthRadioButton.Enabled = false;
            this.axisLeftScaleSampleDepthRadioButton.Location = new System.Drawing.Point(122, 5);
            this.axisLeftScaleSampleDepthRadioButton.Name = "axisLeftScaleSampleDepthRadioButton";
            this.axisLeftScaleSampleDepthRadioButton.Size = new System.Drawing.Size(54, 17);
            this.axisLeftScaleSampleDepthRadioButton.TabIndex = 2;
            this.axisLeftScaleSampleDepthRadioButton.Text = "Depth";
            this.axisLeftScaleSampleDepthRadioButton.UseVisualStyleBackColor = true;
            this.axisLeftScaleSampleDepthRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftScaleSampleDepthRadioButton_CheckedChanged);
            //
            // axisLeftScaleSampleTimeRadioButton
            //
            this.axisLeftScaleSampleTimeRadioButton.AutoSize = true;
            this.axisLeftScaleSampleTimeRadioButton.Location = new System.Drawing.Point(72, 5);
            this.axisLeftScaleSampleTimeRadioButton.Name = "axisLeftScaleSampleTimeRadioButton";
            this.axisLeftScaleSampleTimeRadioButton.Size = new System.Drawing.Size(48, 17);
            this.axisLeftScaleSampleTimeRadioButton.TabIndex = 1;
            this.axisLeftScaleSampleTimeRadioButton.Text = "Time";
            this.axisLeftScaleSampleTimeRadioButton.UseVisualStyleBackColor = true;
            this.axisLeftScaleSampleTimeRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftScaleSampleTimeRadioButton_CheckedChanged);
            //
            // axisLeftScaleSampleNumberRadioButton
            //
            this.axisLeftScaleSampleNumberRadioButton.AutoSize = true;
            this.axisLeftScaleSampleNumberRadioButton.Checked = true;
            this.axisLeftScaleSampleNumberRadioButton.Location = new System.Drawing.Point(4, 5);
            this.axisLeftScaleSampleNumberRadioButton.Name = "axisLeftScaleSampleNumberRadioButton";
            this.axisLeftScaleSampleNumberRadioButton.Size = new System.Drawing.Size(62, 17);
            this.axisLeftScaleSampleNumberRadioButton.TabIndex = 0;
            this.axisLeftScaleSampleNumberRadioButton.TabStop = true;
            this.axisLeftScaleSampleNumberRadioButton.Text = "Number";
            this.axisLeftScaleSampleNumberRadioButton.UseVisualStyleBackColor = true;
            this.axisLeftScaleSampleNumberRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftScaleSampleNumberRadioButton_CheckedChanged);
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(7, 4);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(92, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "Left Axis Scale";
            //
            // axisLeftPatternsTabPage
            //
            this.axisLeftPatternsTabPage.Controls.Add(this.axisLeftPatternsDrawAxisCheckBox);
            this.axisLeftPatternsTabPage.Controls.Add(this.axisLeftPatternsResetAllTickMarksLengthWidthButton);
            this.axisLeftPatternsTabPage.Controls.Add(this.label71);
            this.axisLeftPatternsTabPage.Controls.Add(this.label90);
            this.axisLeftPatternsTabPage.Controls.Add(this.axisLeftPatternsTickMinorWidthNumericUpDown);
            this.axisLeftPatternsTabPage.Controls.Add(this.axisLeftPatternsTickMajorWidthNumericUpDown);
            this.axisLeftPatternsTabPage.Controls.Add(this.label87);
            this.axisLeftPatternsTabPage.Controls.Add(this.label86);
            this.axisLeftPatternsTabPage.Controls.Add(this.axisLeftPatternsTickMinorLengthNumericUpDown);
            this.axisLeftPatternsTabPage.Controls.Add(this.axisLeftPatternsTickMajorLengthNumericUpDown);
            this.axisLeftPatternsTabPage.Controls.Add(this.groupBox22);
            this.axisLeftPatternsTabPage.Controls.Add(this.groupBox21);
            this.axisLeftPatternsTabPage.Controls.Add(this.groupBox19);
            this.axisLeftPatternsTabPage.Controls.Add(this.label58);
            this.axisLeftPatternsTabPage.Controls.Add(this.label60);
            this.axisLeftPatternsTabPage.Controls.Add(this.label61);
            this.axisLeftPatternsTabPage.Controls.Add(this.groupBox18);
            this.axisLeftPatternsTabPage.Controls.Add(this.groupBox20);
            this.axisLeftPatternsTabPage.Controls.Add(this.label20);
            this.axisLeftPatternsTabPage.Location = new System.Drawing.Point(4, 22);
            this.axisLeftPatternsTabPage.Name = "axisLeftPatternsTabPage";
            this.axisLeftPatternsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.axisLeftPatternsTabPage.Size = new System.Drawing.Size(414, 408);
            this.axisLeftPatternsTabPage.TabIndex = 0;
            this.axisLeftPatternsTabPage.Text = "Patterns";
            this.axisLeftPatternsTabPage.UseVisualStyleBackColor = true;
            //
            // axisLeftPatternsDrawAxisCheckBox
            //
            this.axisLeftPatternsDrawAxisCheckBox.AutoSize = true;
            this.axisLeftPatternsDrawAxisCheckBox.Checked = true;
            this.axisLeftPatternsDrawAxisCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.axisLeftPatternsDrawAxisCheckBox.Location = new System.Drawing.Point(167, 15);
            this.axisLeftPatternsDrawAxisCheckBox.Name = "axisLeftPatternsDrawAxisCheckBox";
            this.axisLeftPatternsDrawAxisCheckBox.Size = new System.Drawing.Size(73, 17);
            this.axisLeftPatternsDrawAxisCheckBox.TabIndex = 23;
            this.axisLeftPatternsDrawAxisCheckBox.Text = "Draw Axis";
            this.axisLeftPatternsDrawAxisCheckBox.UseVisualStyleBackColor = true;
            this.axisLeftPatternsDrawAxisCheckBox.CheckedChanged += new System.EventHandler(this.axisLeftPatternsDrawAxisCheckBox_CheckedChanged);
            //
            // axisLeftPatternsResetAllTickMarksLengthWidthButton
            //
            this.axisLeftPatternsResetAllTickMarksLengthWidthButton.Location = new System.Drawing.Point(16, 279);
            this.axisLeftPatternsResetAllTickMarksLengthWidthButton.Name = "axisLeftPatternsResetAllTickMarksLengthWidthButton";
            this.axisLeftPatternsResetAllTickMarksLengthWidthButton.Size = new System.Drawing.Size(109, 38);
            this.axisLeftPatternsResetAllTickMarksLengthWidthButton.TabIndex = 22;
            this.axisLeftPatternsResetAllTickMarksLengthWidthButton.Text = "Reset all tick mark\r\nlengths and widths";
            this.axisLeftPatternsResetAllTickMarksLengthWidthButton.UseVisualStyleBackColor = true;
            this.axisLeftPatternsResetAllTickMarksLengthWidthButton.Click += new System.EventHandler(this.axisLeftPatternsResetAllTickMarksLengthWidthButton_Click);
            //
            // label71
            //
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(287, 280);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(107, 13);
            this.label71.TabIndex = 21;
            this.label71.Text = "Major                Minor";
            //
            // label90
            //
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.label90.Location = new System.Drawing.Point(283, 263);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(117, 13);
            this.label90.TabIndex = 20;
            this.label90.Text = "Tick mark width (pixels)";
            //
            // axisLeftPatternsTickMinorWidthNumericUpDown
            //
            this.axisLeftPatternsTickMinorWidthNumericUpDown.Location = new System.Drawing.Point(356, 297);
            this.axisLeftPatternsTickMinorWidthNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axisLeftPatternsTickMinorWidthNumericUpDown.Name = "axisLeftPatternsTickMinorWidthNumericUpDown";
            this.axisLeftPatternsTickMinorWidthNumericUpDown.Size = new System.Drawing.Size(43, 20);
            this.axisLeftPatternsTickMinorWidthNumericUpDown.TabIndex = 19;
            this.axisLeftPatternsTickMinorWidthNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisLeftPatternsTickMinorWidthNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axisLeftPatternsTickMinorWidthNumericUpDown.ValueChanged += new System.EventHandler(this.axisLeftPatternsTickMinorWidthNumericUpDown_ValueChanged);
            //
            // axisLeftPatternsTickMajorWidthNumericUpDown
            //
            this.axisLeftPatternsTickMajorWidthNumericUpDown.Location = new System.Drawing.Point(284, 297);
            this.axisLeftPatternsTickMajorWidthNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axisLeftPatternsTickMajorWidthNumericUpDown.Name = "axisLeftPatternsTickMajorWidthNumericUpDown";
            this.axisLeftPatternsTickMajorWidthNumericUpDown.Size = new System.Drawing.Size(43, 20);
            this.axisLeftPatternsTickMajorWidthNumericUpDown.TabIndex = 18;
            this.axisLeftPatternsTickMajorWidthNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisLeftPatternsTickMajorWidthNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axisLeftPatternsTickMajorWidthNumericUpDown.ValueChanged += new System.EventHandler(this.axisLeftPatternsTickMajorWidthNumericUpDown_ValueChanged);
            //
            // label87
            //
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(148, 280);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(107, 13);
            this.label87.TabIndex = 17;
            this.label87.Text = "Major                Minor";
            //
            // label86
            //
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.label86.Location = new System.Drawing.Point(143, 263);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(121, 13);
            this.label86.TabIndex = 16;
            this.label86.Text = "Tick mark length (pixels)";
            //
            // axisLeftPatternsTickMinorLengthNumericUpDown
            //
            this.axisLeftPatternsTickMinorLengthNumericUpDown.Location = new System.Drawing.Point(217, 297);
            this.axisLeftPatternsTickMinorLengthNumericUpDown.Name = "axisLeftPatternsTickMinorLengthNumericUpDown";
            this.axisLeftPatternsTickMinorLengthNumericUpDown.Size = new System.Drawing.Size(43, 20);
            this.axisLeftPatternsTickMinorLengthNumericUpDown.TabIndex = 15;
            this.axisLeftPatternsTickMinorLengthNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisLeftPatternsTickMinorLengthNumericUpDown.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.axisLeftPatternsTickMinorLengthNumericUpDown.ValueChanged += new System.EventHandler(this.axisLeftPatternsTickMinorLengthNumericUpDown_ValueChanged);
            //
            // axisLeftPatternsTickMajorLengthNumericUpDown
            //
            this.axisLeftPatternsTickMajorLengthNumericUpDown.Location = new System.Drawing.Point(145, 297);
            this.axisLeftPatternsTickMajorLengthNumericUpDown.Name = "axisLeftPatternsTickMajorLengthNumericUpDown";
            this.axisLeftPatternsTickMajorLengthNumericUpDown.Size = new System.Drawing.Size(43, 20);
            this.axisLeftPatternsTickMajorLengthNumericUpDown.TabIndex = 14;
            this.axisLeftPatternsTickMajorLengthNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisLeftPatternsTickMajorLengthNumericUpDown.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.axisLeftPatternsTickMajorLengthNumericUpDown.ValueChanged += new System.EventHandler(this.axisLeftPatternsTickMajorLengthNumericUpDown_ValueChanged);
            //
            // groupBox22
            //
            this.groupBox22.Controls.Add(this.panel10);
            this.groupBox22.Location = new System.Drawing.Point(231, 166);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(171, 87);
            this.groupBox22.TabIndex = 13;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Tick mark labels";
            //
            // panel10
            //
            this.panel10.Controls.Add(this.label272);
            this.panel10.Controls.Add(this.axisLeftPatternsTickLabelNumericUpDown);
            this.panel10.Controls.Add(this.axisLeftPatternsTickLabelsInsideAxisRadioButton);
            this.panel10.Controls.Add(this.axisLeftPatternsTickLabelsOutsideAxisRadioButton);
            this.panel10.Controls.Add(this.axisLeftPatternsTickLabelsNoneRadioButton);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(3, 16);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(165, 68);
            this.panel10.TabIndex = 14;
            //
            // label272
            //
            this.label272.AutoSize = true;
            this.label272.Location = new System.Drawing.Point(19, 37);
            this.label272.Name = "label272";
            this.label272.Size = new System.Drawing.Size(66, 26);
            this.label272.TabIndex = 4;
            this.label272.Text = "Adjust left (-)\r\n    or right (+)";
            //
            // axisLeftPatternsTickLabelNumericUpDown
            //
            this.axisLeftPatternsTickLabelNumericUpDown.Location = new System.Drawing.Point(88, 40);
            this.axisLeftPatternsTickLabelNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.axisLeftPatternsTickLabelNumericUpDown.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.axisLeftPatternsTickLabelNumericUpDown.Name = "axisLeftPatternsTickLabelNumericUpDown";
            this.axisLeftPatternsTickLabelNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.axisLeftPatternsTickLabelNumericUpDown.TabIndex = 3;
            this.axisLeftPatternsTickLabelNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisLeftPatternsTickLabelNumericUpDown.ValueChanged += new System.EventHandler(this.axisLeftPatternsTickLabelNumericUpDown_ValueChanged);
            //
            // axisLeftPatternsTickLabelsInsideAxisRadioButton
            //
            this.axisLeftPatternsTickLabelsInsideAxisRadioButton.AutoSize = true;
            this.axisLeftPatternsTickLabelsInsideAxisRadioButton.Location = new System.Drawing.Point(87, 16);
            this.axisLeftPatternsTickLabelsInsideAxisRadioButton.Name = "axisLeftPatternsTickLabelsInsideAxisRadioButton";
            this.axisLeftPatternsTickLabelsInsideAxisRadioButton.Size = new System.Drawing.Size(74, 17);
            this.axisLeftPatternsTickLabelsInsideAxisRadioButton.TabIndex = 2;
            this.axisLeftPatternsTickLabelsInsideAxisRadioButton.Text = "Inside axis";
            this.axisLeftPatternsTickLabelsInsideAxisRadioButton.UseVisualStyleBackColor = true;
            this.axisLeftPatternsTickLabelsInsideAxisRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftPatternsTickLabelsInsideAxisRadioButton_CheckedChanged);
            //
            // axisLeftPatternsTickLabelsOutsideAxisRadioButton
            //
            this.axisLeftPatternsTickLabelsOutsideAxisRadioButton.AutoSize = true;
            this.axisLeftPatternsTickLabelsOutsideAxisRadioButton.Checked = true;
            this.axisLeftPatternsTickLabelsOutsideAxisRadioButton.Location = new System.Drawing.Point(87, -2);
            this.axisLeftPatternsTickLabelsOutsideAxisRadioButton.Name = "axisLeftPatternsTickLabelsOutsideAxisRadioButton";
            this.axisLeftPatternsTickLabelsOutsideAxisRadioButton.Size = new System.Drawing.Size(82, 17);
            this.axisLeftPatternsTickLabelsOutsideAxisRadioButton.TabIndex = 1;
            this.axisLeftPatternsTickLabelsOutsideAxisRadioButton.TabStop = true;
            this.axisLeftPatternsTickLabelsOutsideAxisRadioButton.Text = "Outside axis";
            this.axisLeftPatternsTickLabelsOutsideAxisRadioButton.UseVisualStyleBackColor = true;
            this.axisLeftPatternsTickLabelsOutsideAxisRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftPatternsTickLabelsOutsideAxisRadioButton_CheckedChanged);
            //
            // axisLeftPatternsTickLabelsNoneRadioButton
            //
            this.axisLeftPatternsTickLabelsNoneRadioButton.AutoSize = true;
            this.axisLeftPatternsTickLabelsNoneRadioButton.Location = new System.Drawing.Point(9, 7);
            this.axisLeftPatternsTickLabelsNoneRadioButton.Name = "axisLeftPatternsTickLabelsNoneRadioButton";
            this.axisLeftPatternsTickLabelsNoneRadioButton.Size = new System.Drawing.Size(51, 17);
            this.axisLeftPatternsTickLabelsNoneRadioButton.TabIndex = 0;
            this.axisLeftPatternsTickLabelsNoneRadioButton.Text = "None";
            this.axisLeftPatternsTickLabelsNoneRadioButton.UseVisualStyleBackColor = true;
            this.axisLeftPatternsTickLabelsNoneRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftPatternsTickLabelsNoneRadioButton_CheckedChanged);
            //
            // groupBox21
            //
            this.groupBox21.Controls.Add(this.panel8);
            this.groupBox21.Location = new System.Drawing.Point(231, 102);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(171, 60);
            this.groupBox21.TabIndex = 12;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Minor tick mark style";
            //
            // panel8
            //
            this.panel8.Controls.Add(this.axisLeftPatternsMinorTickTypeCrossRadioButton);
            this.panel8.Controls.Add(this.axisLeftPatternsMinorTickTypeOutsideRadioButton);
            this.panel8.Controls.Add(this.axisLeftPatternsMinorTickTypeInsideRadioButton);
            this.panel8.Controls.Add(this.axisLeftPatternsMinorTickTypeNoneRadioButton);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(3, 16);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(165, 41);
            this.panel8.TabIndex = 0;
            //
            // axisLeftPatternsMinorTickTypeCrossRadioButton
            //
            this.axisLeftPatternsMinorTickTypeCrossRadioButton.AutoSize = true;
            this.axisLeftPatternsMinorTickTypeCrossRadioButton.Location = new System.Drawing.Point(87, 21);
            this.axisLeftPatternsMinorTickTypeCrossRadioButton.Name = "axisLeftPatternsMinorTickTypeCrossRadioButton";
            this.axisLeftPatternsMinorTickTypeCrossRadioButton.Size = new System.Drawing.Size(51, 17);
            this.axisLeftPatternsMinorTickTypeCrossRadioButton.TabIndex = 3;
            this.axisLeftPatternsMinorTickTypeCrossRadioButton.Text = "Cross";
            this.axisLeftPatternsMinorTickTypeCrossRadioButton.UseVisualStyleBackColor = true;
            this.axisLeftPatternsMinorTickTypeCrossRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftPatternsMinorTickTypeCrossRadioButton_CheckedChanged);
            //
            // axisLeftPatternsMinorTickTypeOutsideRadioButton
            //
            this.axisLeftPatternsMinorTickTypeOutsideRadioButton.AutoSize = true;
            this.axisLeftPatternsMinorTickTypeOutsideRadioButton.Checked = true;
            this.axisLeftPatternsMinorTickTypeOutsideRadioButton.Location = new System.Drawing.Point(87, 0);
            this.axisLeftPatternsMinorTickTypeOutsideRadioButton.Name = "axisLeftPatternsMinorTickTypeOutsideRadioButton";
            this.axisLeftPatternsMinorTickTypeOutsideRadioButton.Size = new System.Drawing.Size(61, 17);
            this.axisLeftPatternsMinorTickTypeOutsideRadioButton.TabIndex = 2;
            this.axisLeftPatternsMinorTickTypeOutsideRadioButton.TabStop = true;
            this.axisLeftPatternsMinorTickTypeOutsideRadioButton.Text = "Outside";
            this.axisLeftPatternsMinorTickTypeOutsideRadioButton.UseVisualStyleBackColor = true;
            this.axisLeftPatternsMinorTickTypeOutsideRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftPatternsMinorTickTypeOutsideRadioButton_CheckedChanged);
            //
            // axisLeftPatternsMinorTickTypeInsideRadioButton
            //
            this.axisLeftPatternsMinorTickTypeInsideRadioButton.AutoSize = true;
            this.axisLeftPatternsMinorTickTypeInsideRadioButton.Location = new System.Drawing.Point(9, 21);
            this.axisLeftPatternsMinorTickTypeInsideRadioButton.Name = "axisLeftPatternsMinorTickTypeInsideRadioButton";
            this.axisLeftPatternsMinorTickTypeInsideRadioButton.Size = new System.Drawing.Size(53, 17);
            this.axisLeftPatternsMinorTickTypeInsideRadioButton.TabIndex = 1;
            this.axisLeftPatternsMinorTickTypeInsideRadioButton.Text = "Inside";
            this.axisLeftPatternsMinorTickTypeInsideRadioButton.UseVisualStyleBackColor = true;
            this.axisLeftPatternsMinorTickTypeInsideRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftPatternsMinorTickTypeInsideRadioButton_CheckedChanged);
            //
            // axisLeftPatternsMinorTickTypeNoneRadioButton
            //
            this.axisLeftPatternsMinorTickTypeNoneRadioButton.AutoSize = true;
            this.axisLeftPatternsMinorTickTypeNoneRadioButton.Location = new System.Drawing.Point(9, 0);
            this.axisLeftPatternsMinorTickTypeNoneRadioButton.Name = "axisLeftPatternsMinorTickTypeNoneRadioButton";
            this.axisLeftPatternsMinorTickTypeNoneRadioButton.Size = new System.Drawing.Size(51, 17);
            this.axisLeftPatternsMinorTickTypeNoneRadioButton.TabIndex = 0;
            this.axisLeftPatternsMinorTickTypeNoneRadioButton.Text = "None";
            this.axisLeftPatternsMinorTickTypeNoneRadioButton.UseVisualStyleBackColor = true;
            this.axisLeftPatternsMinorTickTypeNoneRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftPatternsMinorTickTypeNoneRadioButton_CheckedChanged);
            //
            // groupBox19
            //
            this.groupBox19.Controls.Add(this.panel1);
            this.groupBox19.Location = new System.Drawing.Point(231, 38);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(171, 60);
            this.groupBox19.TabIndex = 11;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Major tick mark style";
            //
            // panel1
            //
            this.panel1.Controls.Add(this.axisLeftPatternsMajorTickTypeCrossRadioButton);
            this.panel1.Controls.Add(this.axisLeftPatternsMajorTickTypeOutsideRadioButton);
            this.panel1.Controls.Add(this.axisLeftPatternsMajorTickTypeInsideRadioButton);
            this.panel1.Controls.Add(this.axisLeftPatternsMajorTickTypeNoneRadioButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(165, 41);
            this.panel1.TabIndex = 0;
            //
            // axisLeftPatternsMajorTickTypeCrossRadioButton
            //
            this.axisLeftPatternsMajorTickTypeCrossRadioButton.AutoSize = true;
            this.axisLeftPatternsMajorTickTypeCrossRadioButton.Location = new System.Drawing.Point(87, 21);
            this.axisLeftPatternsMajorTickTypeCrossRadioButton.Name = "axisLeftPatternsMajorTickTypeCrossRadioButton";
            this.axisLeftPatternsMajorTickTypeCrossRadioButton.Size = new System.Drawing.Size(51, 17);
            this.axisLeftPatternsMajorTickTypeCrossRadioButton.TabIndex = 3;
            this.axisLeftPatternsMajorTickTypeCrossRadioButton.Text = "Cross";
            this.axisLeftPatternsMajorTickTypeCrossRadioButton.UseVisualStyleBackColor = true;
            this.axisLeftPatternsMajorTickTypeCrossRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftPatternsMajorTickTypeCrossRadioButton_CheckedChanged);
            //
            // axisLeftPatternsMajorTickTypeOutsideRadioButton
            //
            this.axisLeftPatternsMajorTickTypeOutsideRadioButton.AutoSize = true;
            this.axisLeftPatternsMajorTickTypeOutsideRadioButton.Checked = true;
            this.axisLeftPatternsMajorTickTypeOutsideRadioButton.Location = new System.Drawing.Point(87, 0);
            this.axisLeftPatternsMajorTickTypeOutsideRadioButton.Name = "axisLeftPatternsMajorTickTypeOutsideRadioButton";
            this.axisLeftPatternsMajorTickTypeOutsideRadioButton.Size = new System.Drawing.Size(61, 17);
            this.axisLeftPatternsMajorTickTypeOutsideRadioButton.TabIndex = 2;
            this.axisLeftPatternsMajorTickTypeOutsideRadioButton.TabStop = true;
            this.axisLeftPatternsMajorTickTypeOutsideRadioButton.Text = "Outside";
            this.axisLeftPatternsMajorTickTypeOutsideRadioButton.UseVisualStyleBackColor = true;
            this.axisLeftPatternsMajorTickTypeOutsideRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftPatternsMajorTickTypeOutsideRadioButton_CheckedChanged);
            //
            // axisLeftPatternsMajorTickTypeInsideRadioButton
            //
            this.axisLeftPatternsMajorTickTypeInsideRadioButton.AutoSize = true;
            this.axisLeftPatternsMajorTickTypeInsideRadioButton.Location = new System.Drawing.Point(9, 21);
            this.axisLeftPatternsMajorTickTypeInsideRadioButton.Name = "axisLeftPatternsMajorTickTypeInsideRadioButton";
            this.axisLeftPatternsMajorTickTypeInsideRadioButton.Size = new System.Drawing.Size(53, 17);
            this.axisLeftPatternsMajorTickTypeInsideRadioButton.TabIndex = 1;
            this.axisLeftPatternsMajorTickTypeInsideRadioButton.Text = "Inside";
            this.axisLeftPatternsMajorTickTypeInsideRadioButton.UseVisualStyleBackColor = true;
            this.axisLeftPatternsMajorTickTypeInsideRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftPatternsMajorTickTypeInsideRadioButton_CheckedChanged);
            //
            // axisLeftPatternsMajorTickTypeNoneRadioButton
            //
            this.axisLeftPatternsMajorTickTypeNoneRadioButton.AutoSize = true;
            this.axisLeftPatternsMajorTickTypeNoneRadioButton.Location = new System.Drawing.Point(9, 0);
            this.axisLeftPatternsMajorTickTypeNoneRadioButton.Name = "axisLeftPatternsMajorTickTypeNoneRadioButton";
            this.axisLeftPatternsMajorTickTypeNoneRadioButton.Size = new System.Drawing.Size(51, 17);
            this.axisLeftPatternsMajorTickTypeNoneRadioButton.TabIndex = 0;
            this.axisLeftPatternsMajorTickTypeNoneRadioButton.Text = "None";
            this.axisLeftPatternsMajorTickTypeNoneRadioButton.UseVisualStyleBackColor = true;
        }
    }
}
