/*
 * Lays out left-axis patterns, title, font and number tabs and window-title tabs, wiring change
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Resources;

namespace GprViewer
{
	public partial class GprFormatImageForm : System.Windows.Forms.Form

	{
		#region Code using Designer 
		/// <summary>
		/// Every control referenced here must already be instantiated before this runs.
		/// </summary>
		private void InitializeComponentPart3()
		{
			this.axisLeftPatternsMajorTickTypeNoneRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftPatternsMajorTickTypeNoneRadioButton_CheckedChanged);
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label58.Location = new System.Drawing.Point(9, 363);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(398, 13);
			this.label58.TabIndex = 10;
			this.label58.Text = "Patterns settings are updated after clicking an \"Apply\" button below.";
			// 
			// label60
			// 
			this.label60.AutoSize = true;
			this.label60.Location = new System.Drawing.Point(8, 347);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(377, 13);
			this.label60.TabIndex = 8;
			this.label60.Text = "Ticks and labels are always drawn with solid lines and with the main Line color.";
			// 
			// label61
			// 
			this.label61.AutoSize = true;
			this.label61.Location = new System.Drawing.Point(8, 331);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(214, 13);
			this.label61.TabIndex = 7;
			this.label61.Text = "\"Automatic\" line is solid, black, 1-pixel thick.";
			// 
			// groupBox18
			// 
			this.groupBox18.Controls.Add(this.axisLeftPatternsLineSamplePanel);
			this.groupBox18.Location = new System.Drawing.Point(6, 202);
			this.groupBox18.Name = "groupBox18";
			this.groupBox18.Size = new System.Drawing.Size(214, 51);
			this.groupBox18.TabIndex = 4;
			this.groupBox18.TabStop = false;
			this.groupBox18.Text = "Sample";
			// 
			// axisLeftPatternsLineSamplePanel
			// 
			this.axisLeftPatternsLineSamplePanel.BackColor = System.Drawing.Color.Transparent;
			this.axisLeftPatternsLineSamplePanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axisLeftPatternsLineSamplePanel.Location = new System.Drawing.Point(3, 16);
			this.axisLeftPatternsLineSamplePanel.Name = "axisLeftPatternsLineSamplePanel";
			this.axisLeftPatternsLineSamplePanel.Size = new System.Drawing.Size(208, 32);
			this.axisLeftPatternsLineSamplePanel.TabIndex = 0;
			// 
			// groupBox20
			// 
			this.groupBox20.Controls.Add(this.axisLeftPatternsLineWeightNumericUpDown);
			this.groupBox20.Controls.Add(this.axisLeftPatternsLineStyleComboBox);
			this.groupBox20.Controls.Add(this.label55);
			this.groupBox20.Controls.Add(this.label56);
			this.groupBox20.Controls.Add(this.axisLeftPatternsLineColorPanel);
			this.groupBox20.Controls.Add(this.axisLeftPatternsLineColorButton);
			this.groupBox20.Controls.Add(this.label57);
			this.groupBox20.Controls.Add(this.panel9);
			this.groupBox20.Location = new System.Drawing.Point(6, 38);
			this.groupBox20.Name = "groupBox20";
			this.groupBox20.Size = new System.Drawing.Size(214, 160);
			this.groupBox20.TabIndex = 3;
			this.groupBox20.TabStop = false;
			this.groupBox20.Text = "Line";
			// 
			// axisLeftPatternsLineWeightNumericUpDown
			// 
			this.axisLeftPatternsLineWeightNumericUpDown.Location = new System.Drawing.Point(105, 134);
			this.axisLeftPatternsLineWeightNumericUpDown.Maximum = new decimal(new int[] {
            11,
            0,
            0,
            0});
			this.axisLeftPatternsLineWeightNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.axisLeftPatternsLineWeightNumericUpDown.Name = "axisLeftPatternsLineWeightNumericUpDown";
			this.axisLeftPatternsLineWeightNumericUpDown.Size = new System.Drawing.Size(100, 20);
			this.axisLeftPatternsLineWeightNumericUpDown.TabIndex = 16;
			this.axisLeftPatternsLineWeightNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.axisLeftPatternsLineWeightNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.axisLeftPatternsLineWeightNumericUpDown.ValueChanged += new System.EventHandler(this.axisLeftPatternsLineWeightNumericUpDown_ValueChanged);
			// 
			// axisLeftPatternsLineStyleComboBox
			// 
			this.axisLeftPatternsLineStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.axisLeftPatternsLineStyleComboBox.FormattingEnabled = true;
			this.axisLeftPatternsLineStyleComboBox.Items.AddRange(new object[] {
            "Solid",
            "Dash",
            "Dash Dot",
            "Dash Dot Dot",
            "Dot"});
			this.axisLeftPatternsLineStyleComboBox.Location = new System.Drawing.Point(105, 83);
			this.axisLeftPatternsLineStyleComboBox.MaxDropDownItems = 15;
			this.axisLeftPatternsLineStyleComboBox.Name = "axisLeftPatternsLineStyleComboBox";
			this.axisLeftPatternsLineStyleComboBox.Size = new System.Drawing.Size(100, 21);
			this.axisLeftPatternsLineStyleComboBox.TabIndex = 15;
			this.axisLeftPatternsLineStyleComboBox.SelectedIndexChanged += new System.EventHandler(this.axisLeftPatternsLineStyleComboBox_SelectedIndexChanged);
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(20, 136);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(79, 13);
			this.label55.TabIndex = 14;
			this.label55.Text = "Weight (pixels):";
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Location = new System.Drawing.Point(20, 113);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(34, 13);
			this.label56.TabIndex = 12;
			this.label56.Text = "Color:";
			// 
			// axisLeftPatternsLineColorPanel
			// 
			this.axisLeftPatternsLineColorPanel.BackColor = System.Drawing.Color.Black;
			this.axisLeftPatternsLineColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.axisLeftPatternsLineColorPanel.Location = new System.Drawing.Point(149, 112);
			this.axisLeftPatternsLineColorPanel.Name = "axisLeftPatternsLineColorPanel";
			this.axisLeftPatternsLineColorPanel.Size = new System.Drawing.Size(56, 14);
			this.axisLeftPatternsLineColorPanel.TabIndex = 11;
			// 
			// axisLeftPatternsLineColorButton
			// 
			this.axisLeftPatternsLineColorButton.Location = new System.Drawing.Point(67, 109);
			this.axisLeftPatternsLineColorButton.Name = "axisLeftPatternsLineColorButton";
			this.axisLeftPatternsLineColorButton.Size = new System.Drawing.Size(75, 20);
			this.axisLeftPatternsLineColorButton.TabIndex = 10;
			this.axisLeftPatternsLineColorButton.Text = "Select Color";
			this.axisLeftPatternsLineColorButton.UseVisualStyleBackColor = true;
			this.axisLeftPatternsLineColorButton.Click += new System.EventHandler(this.axisLeftPatternsLineColorButton_Click);
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.Location = new System.Drawing.Point(20, 87);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(59, 13);
			this.label57.TabIndex = 3;
			this.label57.Text = "Dash style:";
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.axisLeftPatternsLineCustomRadioButton);
			this.panel9.Controls.Add(this.axisLeftPatternsLineNoneRadioButton);
			this.panel9.Controls.Add(this.axisLeftPatternsLineAutoRadioButton);
			this.panel9.Location = new System.Drawing.Point(6, 19);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(200, 67);
			this.panel9.TabIndex = 0;
			// 
			// axisLeftPatternsLineCustomRadioButton
			// 
			this.axisLeftPatternsLineCustomRadioButton.AutoSize = true;
			this.axisLeftPatternsLineCustomRadioButton.Location = new System.Drawing.Point(4, 44);
			this.axisLeftPatternsLineCustomRadioButton.Name = "axisLeftPatternsLineCustomRadioButton";
			this.axisLeftPatternsLineCustomRadioButton.Size = new System.Drawing.Size(60, 17);
			this.axisLeftPatternsLineCustomRadioButton.TabIndex = 2;
			this.axisLeftPatternsLineCustomRadioButton.Text = "Custom";
			this.axisLeftPatternsLineCustomRadioButton.UseVisualStyleBackColor = true;
			this.axisLeftPatternsLineCustomRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftPatternsLineCustomRadioButton_CheckedChanged);
			// 
			// axisLeftPatternsLineNoneRadioButton
			// 
			this.axisLeftPatternsLineNoneRadioButton.AutoSize = true;
			this.axisLeftPatternsLineNoneRadioButton.Location = new System.Drawing.Point(4, 24);
			this.axisLeftPatternsLineNoneRadioButton.Name = "axisLeftPatternsLineNoneRadioButton";
			this.axisLeftPatternsLineNoneRadioButton.Size = new System.Drawing.Size(173, 17);
			this.axisLeftPatternsLineNoneRadioButton.TabIndex = 1;
			this.axisLeftPatternsLineNoneRadioButton.Text = "None (only main line not drawn)";
			this.axisLeftPatternsLineNoneRadioButton.UseVisualStyleBackColor = true;
			this.axisLeftPatternsLineNoneRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftPatternsLineNoneRadioButton_CheckedChanged);
			// 
			// axisLeftPatternsLineAutoRadioButton
			// 
			this.axisLeftPatternsLineAutoRadioButton.AutoSize = true;
			this.axisLeftPatternsLineAutoRadioButton.Checked = true;
			this.axisLeftPatternsLineAutoRadioButton.Location = new System.Drawing.Point(4, 5);
			this.axisLeftPatternsLineAutoRadioButton.Name = "axisLeftPatternsLineAutoRadioButton";
			this.axisLeftPatternsLineAutoRadioButton.Size = new System.Drawing.Size(72, 17);
			this.axisLeftPatternsLineAutoRadioButton.TabIndex = 0;
			this.axisLeftPatternsLineAutoRadioButton.TabStop = true;
			this.axisLeftPatternsLineAutoRadioButton.Text = "Automatic";
			this.axisLeftPatternsLineAutoRadioButton.UseVisualStyleBackColor = true;
			this.axisLeftPatternsLineAutoRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftPatternsLineAutoRadioButton_CheckedChanged);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label20.Location = new System.Drawing.Point(7, 4);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(107, 13);
			this.label20.TabIndex = 0;
			this.label20.Text = "Left Axis Patterns";
			// 
			// axisLeftTitleTabPage
			// 
			this.axisLeftTitleTabPage.Controls.Add(this.label223);
			this.axisLeftTitleTabPage.Controls.Add(this.panel18);
			this.axisLeftTitleTabPage.Controls.Add(this.label222);
			this.axisLeftTitleTabPage.Controls.Add(this.label73);
			this.axisLeftTitleTabPage.Controls.Add(this.label221);
			this.axisLeftTitleTabPage.Controls.Add(this.label75);
			this.axisLeftTitleTabPage.Controls.Add(this.label220);
			this.axisLeftTitleTabPage.Controls.Add(this.label77);
			this.axisLeftTitleTabPage.Controls.Add(this.label219);
			this.axisLeftTitleTabPage.Controls.Add(this.label79);
			this.axisLeftTitleTabPage.Controls.Add(this.label82);
			this.axisLeftTitleTabPage.Controls.Add(this.label216);
			this.axisLeftTitleTabPage.Controls.Add(this.groupBox28);
			this.axisLeftTitleTabPage.Controls.Add(this.label85);
			this.axisLeftTitleTabPage.Controls.Add(this.axisLeftTitleCustomTextBox);
			this.axisLeftTitleTabPage.Controls.Add(this.panel16);
			this.axisLeftTitleTabPage.Controls.Add(this.groupBox29);
			this.axisLeftTitleTabPage.Controls.Add(this.label23);
			this.axisLeftTitleTabPage.Location = new System.Drawing.Point(4, 22);
			this.axisLeftTitleTabPage.Name = "axisLeftTitleTabPage";
			this.axisLeftTitleTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.axisLeftTitleTabPage.Size = new System.Drawing.Size(414, 408);
			this.axisLeftTitleTabPage.TabIndex = 3;
			this.axisLeftTitleTabPage.Text = "Title";
			this.axisLeftTitleTabPage.UseVisualStyleBackColor = true;
			// 
			// label223
			// 
			this.label223.AutoSize = true;
			this.label223.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label223.Location = new System.Drawing.Point(8, 344);
			this.label223.Name = "label223";
			this.label223.Size = new System.Drawing.Size(376, 13);
			this.label223.TabIndex = 21;
			this.label223.Text = "Title settings are updated after clicking an \"Apply\" button below.";
			// 
			// panel18
			// 
			this.panel18.Controls.Add(this.axisLeftTitleRot90RadioButton);
			this.panel18.Controls.Add(this.axisLeftTitleRot270RadioButton);
			this.panel18.Location = new System.Drawing.Point(218, 110);
			this.panel18.Name = "panel18";
			this.panel18.Size = new System.Drawing.Size(95, 45);
			this.panel18.TabIndex = 22;
			// 
			// axisLeftTitleRot90RadioButton
			// 
			this.axisLeftTitleRot90RadioButton.AutoSize = true;
			this.axisLeftTitleRot90RadioButton.Location = new System.Drawing.Point(4, 24);
			this.axisLeftTitleRot90RadioButton.Name = "axisLeftTitleRot90RadioButton";
			this.axisLeftTitleRot90RadioButton.Size = new System.Drawing.Size(82, 17);
			this.axisLeftTitleRot90RadioButton.TabIndex = 3;
			this.axisLeftTitleRot90RadioButton.Text = "Rotate   90º";
			this.axisLeftTitleRot90RadioButton.UseVisualStyleBackColor = true;
			this.axisLeftTitleRot90RadioButton.CheckedChanged += new System.EventHandler(this.axisLeftTitleRot90RadioButton_CheckedChanged);
			// 
			// axisLeftTitleRot270RadioButton
			// 
			this.axisLeftTitleRot270RadioButton.AutoSize = true;
			this.axisLeftTitleRot270RadioButton.Checked = true;
			this.axisLeftTitleRot270RadioButton.Location = new System.Drawing.Point(4, 3);
			this.axisLeftTitleRot270RadioButton.Name = "axisLeftTitleRot270RadioButton";
			this.axisLeftTitleRot270RadioButton.Size = new System.Drawing.Size(82, 17);
			this.axisLeftTitleRot270RadioButton.TabIndex = 2;
			this.axisLeftTitleRot270RadioButton.TabStop = true;
			this.axisLeftTitleRot270RadioButton.Text = "Rotate —90º";
			this.axisLeftTitleRot270RadioButton.UseVisualStyleBackColor = true;
			this.axisLeftTitleRot270RadioButton.CheckedChanged += new System.EventHandler(this.axisLeftTitleRot270RadioButton_CheckedChanged);
			// 
			// label222
			// 
			this.label222.AutoSize = true;
			this.label222.Location = new System.Drawing.Point(8, 327);
			this.label222.Name = "label222";
			this.label222.Size = new System.Drawing.Size(268, 13);
			this.label222.TabIndex = 20;
			this.label222.Text = "Title position can be adjusted up or down by 500 pixels.";
			// 
			// label73
			// 
			this.label73.AutoSize = true;
			this.label73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label73.Location = new System.Drawing.Point(8, 344);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(380, 13);
			this.label73.TabIndex = 21;
			this.label73.Text = "Title settings are updated after clicking the \"Apply\" button below.";
			// 
			// label221
			// 
			this.label221.AutoSize = true;
			this.label221.Location = new System.Drawing.Point(8, 310);
			this.label221.Name = "label221";
			this.label221.Size = new System.Drawing.Size(264, 13);
			this.label221.TabIndex = 19;
			this.label221.Text = "Title position can be adjusted left or right by 800 pixels.";
			// 
			// label75
			// 
			this.label75.AutoSize = true;
			this.label75.Location = new System.Drawing.Point(8, 327);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(268, 13);
			this.label75.TabIndex = 20;
			this.label75.Text = "Title position can be adjusted up or down by 500 pixels.";
			// 
			// label220
			// 
			this.label220.AutoSize = true;
			this.label220.Location = new System.Drawing.Point(8, 293);
			this.label220.Name = "label220";
			this.label220.Size = new System.Drawing.Size(305, 13);
			this.label220.TabIndex = 18;
			this.label220.Text = "The window title does not re-scale to the window size changes.";
			// 
			// label77
			// 
			this.label77.AutoSize = true;
			this.label77.Location = new System.Drawing.Point(8, 310);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(264, 13);
			this.label77.TabIndex = 19;
			this.label77.Text = "Title position can be adjusted left or right by 800 pixels.";
			// 
			// label219
			// 
			this.label219.AutoSize = true;
			this.label219.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label219.Location = new System.Drawing.Point(8, 276);
			this.label219.Name = "label219";
			this.label219.Size = new System.Drawing.Size(258, 13);
			this.label219.TabIndex = 17;
			this.label219.Text = "Title font paramaters are set in the Font tab.";
			// 
			// label79
			// 
			this.label79.AutoSize = true;
			this.label79.Location = new System.Drawing.Point(8, 293);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(305, 13);
			this.label79.TabIndex = 18;
			this.label79.Text = "The window title does not re-scale to the window size changes.";
			// 
			// label82
			// 
			this.label82.AutoSize = true;
			this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label82.Location = new System.Drawing.Point(8, 276);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(258, 13);
			this.label82.TabIndex = 17;
			this.label82.Text = "Title font paramaters are set in the Font tab.";
			// 
			// label216
			// 
			this.label216.AutoSize = true;
			this.label216.Location = new System.Drawing.Point(31, 176);
			this.label216.Name = "label216";
			this.label216.Size = new System.Drawing.Size(131, 13);
			this.label216.TabIndex = 15;
			this.label216.Text = "Type text in the box below";
			// 
			// groupBox28
			// 
			this.groupBox28.Controls.Add(this.axisLeftTitleAdjustVNumericUpDown);
			this.groupBox28.Controls.Add(this.label83);
			this.groupBox28.Controls.Add(this.axisLeftTitleAdjustHNumericUpDown);
			this.groupBox28.Controls.Add(this.label84);
			this.groupBox28.Location = new System.Drawing.Point(6, 223);
			this.groupBox28.Name = "groupBox28";
			this.groupBox28.Size = new System.Drawing.Size(341, 43);
			this.groupBox28.TabIndex = 16;
			this.groupBox28.TabStop = false;
			this.groupBox28.Text = "Adjust title position";
			// 
			// axisLeftTitleAdjustVNumericUpDown
			// 
			this.axisLeftTitleAdjustVNumericUpDown.Location = new System.Drawing.Point(264, 19);
			this.axisLeftTitleAdjustVNumericUpDown.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
			this.axisLeftTitleAdjustVNumericUpDown.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
			this.axisLeftTitleAdjustVNumericUpDown.Name = "axisLeftTitleAdjustVNumericUpDown";
			this.axisLeftTitleAdjustVNumericUpDown.Size = new System.Drawing.Size(51, 20);
			this.axisLeftTitleAdjustVNumericUpDown.TabIndex = 3;
			this.axisLeftTitleAdjustVNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.axisLeftTitleAdjustVNumericUpDown.ValueChanged += new System.EventHandler(this.axisLeftTitleAdjustVNumericUpDown_ValueChanged);
			// 
			// label83
			// 
			this.label83.AutoSize = true;
			this.label83.Location = new System.Drawing.Point(173, 22);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(92, 13);
			this.label83.TabIndex = 2;
			this.label83.Text = "Up (+) or down (-):";
			// 
			// axisLeftTitleAdjustHNumericUpDown
			// 
			this.axisLeftTitleAdjustHNumericUpDown.Location = new System.Drawing.Point(95, 19);
			this.axisLeftTitleAdjustHNumericUpDown.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
			this.axisLeftTitleAdjustHNumericUpDown.Minimum = new decimal(new int[] {
            800,
            0,
            0,
            -2147483648});
			this.axisLeftTitleAdjustHNumericUpDown.Name = "axisLeftTitleAdjustHNumericUpDown";
			this.axisLeftTitleAdjustHNumericUpDown.Size = new System.Drawing.Size(51, 20);
			this.axisLeftTitleAdjustHNumericUpDown.TabIndex = 1;
			this.axisLeftTitleAdjustHNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.axisLeftTitleAdjustHNumericUpDown.ValueChanged += new System.EventHandler(this.axisLeftTitleAdjustHNumericUpDown_ValueChanged);
			// 
			// label84
			// 
			this.label84.AutoSize = true;
			this.label84.Location = new System.Drawing.Point(6, 22);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(90, 13);
			this.label84.TabIndex = 0;
			this.label84.Text = "Left (-) or right (+):";
			// 
			// label85
			// 
			this.label85.AutoSize = true;
			this.label85.Location = new System.Drawing.Point(31, 176);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(131, 13);
			this.label85.TabIndex = 15;
			this.label85.Text = "Type text in the box below";
			// 
			// axisLeftTitleCustomTextBox
			// 
			this.axisLeftTitleCustomTextBox.Location = new System.Drawing.Point(34, 192);
			this.axisLeftTitleCustomTextBox.Name = "axisLeftTitleCustomTextBox";
			this.axisLeftTitleCustomTextBox.Size = new System.Drawing.Size(313, 20);
			this.axisLeftTitleCustomTextBox.TabIndex = 14;
			this.axisLeftTitleCustomTextBox.TextChanged += new System.EventHandler(this.axisLeftTitleCustomTextBox_TextChanged);
			// 
			// panel16
			// 
			this.panel16.Controls.Add(this.axisLeftTitleCustomRadioButton);
			this.panel16.Controls.Add(this.axisLeftTitleNoneRadioButton);
			this.panel16.Controls.Add(this.axisLeftTitleAutoRadioButton);
			this.panel16.Location = new System.Drawing.Point(11, 109);
			this.panel16.Name = "panel16";
			this.panel16.Size = new System.Drawing.Size(193, 68);
			this.panel16.TabIndex = 13;
			// 
			// axisLeftTitleCustomRadioButton
			// 
			this.axisLeftTitleCustomRadioButton.AutoSize = true;
			this.axisLeftTitleCustomRadioButton.Location = new System.Drawing.Point(4, 46);
			this.axisLeftTitleCustomRadioButton.Name = "axisLeftTitleCustomRadioButton";
			this.axisLeftTitleCustomRadioButton.Size = new System.Drawing.Size(60, 17);
			this.axisLeftTitleCustomRadioButton.TabIndex = 2;
			this.axisLeftTitleCustomRadioButton.Text = "Custom";
			this.axisLeftTitleCustomRadioButton.UseVisualStyleBackColor = true;
			this.axisLeftTitleCustomRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftTitleCustomRadioButton_CheckedChanged);
			// 
			// axisLeftTitleNoneRadioButton
			// 
			this.axisLeftTitleNoneRadioButton.AutoSize = true;
			this.axisLeftTitleNoneRadioButton.Location = new System.Drawing.Point(4, 25);
			this.axisLeftTitleNoneRadioButton.Name = "axisLeftTitleNoneRadioButton";
			this.axisLeftTitleNoneRadioButton.Size = new System.Drawing.Size(135, 17);
			this.axisLeftTitleNoneRadioButton.TabIndex = 1;
			this.axisLeftTitleNoneRadioButton.Text = "None (do not draw title)";
			this.axisLeftTitleNoneRadioButton.UseVisualStyleBackColor = true;
			this.axisLeftTitleNoneRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftTitleNoneRadioButton_CheckedChanged);
			// 
			// axisLeftTitleAutoRadioButton
			// 
			this.axisLeftTitleAutoRadioButton.AutoSize = true;
			this.axisLeftTitleAutoRadioButton.Checked = true;
			this.axisLeftTitleAutoRadioButton.Location = new System.Drawing.Point(4, 4);
			this.axisLeftTitleAutoRadioButton.Name = "axisLeftTitleAutoRadioButton";
			this.axisLeftTitleAutoRadioButton.Size = new System.Drawing.Size(72, 17);
			this.axisLeftTitleAutoRadioButton.TabIndex = 0;
			this.axisLeftTitleAutoRadioButton.TabStop = true;
			this.axisLeftTitleAutoRadioButton.Text = "Automatic";
			this.axisLeftTitleAutoRadioButton.UseVisualStyleBackColor = true;
			this.axisLeftTitleAutoRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftTitleAutoRadioButton_CheckedChanged);
			// 
			// groupBox29
			// 
			this.groupBox29.Controls.Add(this.axisLeftTitlePreviewPanel);
			this.groupBox29.Location = new System.Drawing.Point(6, 18);
			this.groupBox29.Name = "groupBox29";
			this.groupBox29.Size = new System.Drawing.Size(402, 86);
			this.groupBox29.TabIndex = 12;
			this.groupBox29.TabStop = false;
			this.groupBox29.Text = "Preview";
			// 
			// axisLeftTitlePreviewPanel
			// 
			this.axisLeftTitlePreviewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axisLeftTitlePreviewPanel.Location = new System.Drawing.Point(3, 16);
			this.axisLeftTitlePreviewPanel.Name = "axisLeftTitlePreviewPanel";
			this.axisLeftTitlePreviewPanel.Size = new System.Drawing.Size(396, 67);
			this.axisLeftTitlePreviewPanel.TabIndex = 0;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label23.Location = new System.Drawing.Point(7, 4);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(85, 13);
			this.label23.TabIndex = 0;
			this.label23.Text = "Left Axis Title";
			// 
			// axisLeftFontTabPage
			// 
			this.axisLeftFontTabPage.Controls.Add(this.label76);
			this.axisLeftFontTabPage.Controls.Add(this.label80);
			this.axisLeftFontTabPage.Controls.Add(this.groupBox27);
			this.axisLeftFontTabPage.Controls.Add(this.groupBox26);
			this.axisLeftFontTabPage.Controls.Add(this.groupBox25);
			this.axisLeftFontTabPage.Controls.Add(this.groupBox24);
			this.axisLeftFontTabPage.Controls.Add(this.label22);
			this.axisLeftFontTabPage.Location = new System.Drawing.Point(4, 22);
			this.axisLeftFontTabPage.Name = "axisLeftFontTabPage";
			this.axisLeftFontTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.axisLeftFontTabPage.Size = new System.Drawing.Size(414, 408);
			this.axisLeftFontTabPage.TabIndex = 2;
			this.axisLeftFontTabPage.Text = "Fonts";
			this.axisLeftFontTabPage.UseVisualStyleBackColor = true;
			// 
			// label76
			// 
			this.label76.AutoSize = true;
			this.label76.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label76.Location = new System.Drawing.Point(7, 291);
			this.label76.Name = "label76";
			this.label76.Size = new System.Drawing.Size(376, 13);
			this.label76.TabIndex = 27;
			this.label76.Text = "Font settings are updated after clicking an \"Apply\" button below.";
			// 
			// label80
			// 
			this.label80.AutoSize = true;
			this.label80.Location = new System.Drawing.Point(6, 275);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(314, 13);
			this.label80.TabIndex = 26;
			this.label80.Text = "Characters and numbers do not re-scale to window size changes.";
			// 
			// groupBox27
			// 
			this.groupBox27.Controls.Add(this.axisLeftFontTitlePreviewPanel);
			this.groupBox27.Location = new System.Drawing.Point(209, 169);
			this.groupBox27.Name = "groupBox27";
			this.groupBox27.Size = new System.Drawing.Size(200, 96);
			this.groupBox27.TabIndex = 25;
			this.groupBox27.TabStop = false;
			this.groupBox27.Text = "Preview";
			// 
			// axisLeftFontTitlePreviewPanel
			// 
			this.axisLeftFontTitlePreviewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axisLeftFontTitlePreviewPanel.Location = new System.Drawing.Point(3, 16);
			this.axisLeftFontTitlePreviewPanel.Name = "axisLeftFontTitlePreviewPanel";
			this.axisLeftFontTitlePreviewPanel.Size = new System.Drawing.Size(194, 77);
			this.axisLeftFontTitlePreviewPanel.TabIndex = 0;
			// 
			// groupBox26
			// 
			this.groupBox26.Controls.Add(this.axisLeftFontTickLabelPreviewPanel);
			this.groupBox26.Location = new System.Drawing.Point(6, 169);
			this.groupBox26.Name = "groupBox26";
			this.groupBox26.Size = new System.Drawing.Size(200, 96);
			this.groupBox26.TabIndex = 24;
			this.groupBox26.TabStop = false;
			this.groupBox26.Text = "Preview";
			// 
			// axisLeftFontTickLabelPreviewPanel
			// 
			this.axisLeftFontTickLabelPreviewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axisLeftFontTickLabelPreviewPanel.Location = new System.Drawing.Point(3, 16);
			this.axisLeftFontTickLabelPreviewPanel.Name = "axisLeftFontTickLabelPreviewPanel";
			this.axisLeftFontTickLabelPreviewPanel.Size = new System.Drawing.Size(194, 77);
			this.axisLeftFontTickLabelPreviewPanel.TabIndex = 0;
			// 
			// groupBox25
			// 
			this.groupBox25.Controls.Add(this.axisLeftFontTitleCustomFontNameLabel);
			this.groupBox25.Controls.Add(this.axisLeftFontTitleFontCustomSizeLabel);
			this.groupBox25.Controls.Add(this.label78);
			this.groupBox25.Controls.Add(this.axisLeftFontTitleFontCustomStyleLabel);
			this.groupBox25.Controls.Add(this.textBox5);
			this.groupBox25.Controls.Add(this.axisLeftFontTitleSelectFontButton);
			this.groupBox25.Controls.Add(this.axisLeftFontTitleCustomColorPanel);
			this.groupBox25.Controls.Add(this.axisLeftFontTitleSelectColorButton);
			this.groupBox25.Controls.Add(this.panel15);
			this.groupBox25.Location = new System.Drawing.Point(209, 18);
			this.groupBox25.Name = "groupBox25";
			this.groupBox25.Size = new System.Drawing.Size(200, 150);
			this.groupBox25.TabIndex = 23;
			this.groupBox25.TabStop = false;
			this.groupBox25.Text = "Font: Axis title";
			// 
			// axisLeftFontTitleCustomFontNameLabel
			// 
			this.axisLeftFontTitleCustomFontNameLabel.AutoSize = true;
			this.axisLeftFontTitleCustomFontNameLabel.Location = new System.Drawing.Point(88, 77);
			this.axisLeftFontTitleCustomFontNameLabel.Name = "axisLeftFontTitleCustomFontNameLabel";
			this.axisLeftFontTitleCustomFontNameLabel.Size = new System.Drawing.Size(57, 13);
			this.axisLeftFontTitleCustomFontNameLabel.TabIndex = 23;
			this.axisLeftFontTitleCustomFontNameLabel.Text = "Font name";
			// 
			// axisLeftFontTitleFontCustomSizeLabel
			// 
			this.axisLeftFontTitleFontCustomSizeLabel.AutoSize = true;
			this.axisLeftFontTitleFontCustomSizeLabel.Location = new System.Drawing.Point(38, 126);
			this.axisLeftFontTitleFontCustomSizeLabel.Name = "axisLeftFontTitleFontCustomSizeLabel";
			this.axisLeftFontTitleFontCustomSizeLabel.Size = new System.Drawing.Size(31, 13);
			this.axisLeftFontTitleFontCustomSizeLabel.TabIndex = 22;
			this.axisLeftFontTitleFontCustomSizeLabel.Text = "sizeF";
			// 
			// label78
			// 
			this.label78.AutoSize = true;
			this.label78.Location = new System.Drawing.Point(10, 126);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(30, 13);
			this.label78.TabIndex = 21;
			this.label78.Text = "Size:";
			// 
			// axisLeftFontTitleFontCustomStyleLabel
			// 
			this.axisLeftFontTitleFontCustomStyleLabel.AutoSize = true;
			this.axisLeftFontTitleFontCustomStyleLabel.Location = new System.Drawing.Point(77, 126);
			this.axisLeftFontTitleFontCustomStyleLabel.Name = "axisLeftFontTitleFontCustomStyleLabel";
			this.axisLeftFontTitleFontCustomStyleLabel.Size = new System.Drawing.Size(28, 13);
			this.axisLeftFontTitleFontCustomStyleLabel.TabIndex = 20;
			this.axisLeftFontTitleFontCustomStyleLabel.Text = "style";
			// 
			// textBox5
			// 
			this.textBox5.BackColor = System.Drawing.SystemColors.Window;
			this.textBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox5.Location = new System.Drawing.Point(91, 77);
			this.textBox5.Name = "textBox5";
			this.textBox5.ReadOnly = true;
			this.textBox5.Size = new System.Drawing.Size(105, 13);
			this.textBox5.TabIndex = 18;
			// 
			// axisLeftFontTitleSelectFontButton
			// 
			this.axisLeftFontTitleSelectFontButton.Location = new System.Drawing.Point(11, 73);
			this.axisLeftFontTitleSelectFontButton.Name = "axisLeftFontTitleSelectFontButton";
			this.axisLeftFontTitleSelectFontButton.Size = new System.Drawing.Size(75, 20);
			this.axisLeftFontTitleSelectFontButton.TabIndex = 17;
			this.axisLeftFontTitleSelectFontButton.Text = "Select Font";
			this.axisLeftFontTitleSelectFontButton.UseVisualStyleBackColor = true;
			this.axisLeftFontTitleSelectFontButton.Click += new System.EventHandler(this.axisLeftFontTitleSelectFontButton_Click);
			// 
			// axisLeftFontTitleCustomColorPanel
			// 
			this.axisLeftFontTitleCustomColorPanel.BackColor = System.Drawing.Color.Black;
			this.axisLeftFontTitleCustomColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.axisLeftFontTitleCustomColorPanel.Location = new System.Drawing.Point(91, 100);
			this.axisLeftFontTitleCustomColorPanel.Name = "axisLeftFontTitleCustomColorPanel";
			this.axisLeftFontTitleCustomColorPanel.Size = new System.Drawing.Size(56, 14);
			this.axisLeftFontTitleCustomColorPanel.TabIndex = 14;
			// 
			// axisLeftFontTitleSelectColorButton
			// 
			this.axisLeftFontTitleSelectColorButton.Location = new System.Drawing.Point(11, 97);
			this.axisLeftFontTitleSelectColorButton.Name = "axisLeftFontTitleSelectColorButton";
			this.axisLeftFontTitleSelectColorButton.Size = new System.Drawing.Size(75, 20);
			this.axisLeftFontTitleSelectColorButton.TabIndex = 13;
			this.axisLeftFontTitleSelectColorButton.Text = "Select Color";
			this.axisLeftFontTitleSelectColorButton.UseVisualStyleBackColor = true;
			this.axisLeftFontTitleSelectColorButton.Click += new System.EventHandler(this.axisLeftFontTitleSelectColorButton_Click);
			// 
			// panel15
			// 
			this.panel15.Controls.Add(this.label81);
			this.panel15.Controls.Add(this.axisLeftFontTitleCustomRadioButton);
			this.panel15.Controls.Add(this.axisLeftFontTitleAutoRadioButton);
			this.panel15.Location = new System.Drawing.Point(2, 19);
			this.panel15.Name = "panel15";
			this.panel15.Size = new System.Drawing.Size(196, 53);
			this.panel15.TabIndex = 0;
			// 
			// label81
			// 
			this.label81.AutoSize = true;
			this.label81.Location = new System.Drawing.Point(23, 18);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(164, 13);
			this.label81.TabIndex = 2;
			this.label81.Text = " (Sans Serif, black, regular, 12 pt)";
			// 
			// axisLeftFontTitleCustomRadioButton
			// 
			this.axisLeftFontTitleCustomRadioButton.AutoSize = true;
			this.axisLeftFontTitleCustomRadioButton.Location = new System.Drawing.Point(4, 33);
			this.axisLeftFontTitleCustomRadioButton.Name = "axisLeftFontTitleCustomRadioButton";
			this.axisLeftFontTitleCustomRadioButton.Size = new System.Drawing.Size(60, 17);
			this.axisLeftFontTitleCustomRadioButton.TabIndex = 1;
			this.axisLeftFontTitleCustomRadioButton.Text = "Custom";
			this.axisLeftFontTitleCustomRadioButton.UseVisualStyleBackColor = true;
			this.axisLeftFontTitleCustomRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftFontTitleCustomRadioButton_CheckedChanged);
			// 
			// axisLeftFontTitleAutoRadioButton
			// 
			this.axisLeftFontTitleAutoRadioButton.AutoSize = true;
			this.axisLeftFontTitleAutoRadioButton.Checked = true;
			this.axisLeftFontTitleAutoRadioButton.Location = new System.Drawing.Point(4, 3);
			this.axisLeftFontTitleAutoRadioButton.Name = "axisLeftFontTitleAutoRadioButton";
			this.axisLeftFontTitleAutoRadioButton.Size = new System.Drawing.Size(72, 17);
			this.axisLeftFontTitleAutoRadioButton.TabIndex = 0;
			this.axisLeftFontTitleAutoRadioButton.TabStop = true;
			this.axisLeftFontTitleAutoRadioButton.Text = "Automatic";
			this.axisLeftFontTitleAutoRadioButton.UseVisualStyleBackColor = true;
			this.axisLeftFontTitleAutoRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftFontTitleAutoRadioButton_CheckedChanged);
			// 
			// groupBox24
			// 
			this.groupBox24.Controls.Add(this.axisLeftFontTickLabelCustomFontNameLabel);
			this.groupBox24.Controls.Add(this.axisLeftFontTickLabelCustomSizeLabel);
			this.groupBox24.Controls.Add(this.label74);
			this.groupBox24.Controls.Add(this.axisLeftFontTickLabelCustomStyleLabel);
			this.groupBox24.Controls.Add(this.textBox4);
			this.groupBox24.Controls.Add(this.axisLeftFontTickLabelSelectFontButton);
			this.groupBox24.Controls.Add(this.axisLeftFontTickLabelCustomColorPanel);
			this.groupBox24.Controls.Add(this.axisLeftFontTickLabelSelectColorButton);
			this.groupBox24.Controls.Add(this.panel13);
			this.groupBox24.Location = new System.Drawing.Point(6, 18);
			this.groupBox24.Name = "groupBox24";
			this.groupBox24.Size = new System.Drawing.Size(200, 150);
			this.groupBox24.TabIndex = 2;
			this.groupBox24.TabStop = false;
			this.groupBox24.Text = "Font: Tick mark labels";
			// 
			// axisLeftFontTickLabelCustomFontNameLabel
			// 
			this.axisLeftFontTickLabelCustomFontNameLabel.AutoSize = true;
			this.axisLeftFontTickLabelCustomFontNameLabel.Location = new System.Drawing.Point(88, 77);
			this.axisLeftFontTickLabelCustomFontNameLabel.Name = "axisLeftFontTickLabelCustomFontNameLabel";
			this.axisLeftFontTickLabelCustomFontNameLabel.Size = new System.Drawing.Size(57, 13);
			this.axisLeftFontTickLabelCustomFontNameLabel.TabIndex = 23;
			this.axisLeftFontTickLabelCustomFontNameLabel.Text = "Font name";
			// 
			// axisLeftFontTickLabelCustomSizeLabel
			// 
			this.axisLeftFontTickLabelCustomSizeLabel.AutoSize = true;
			this.axisLeftFontTickLabelCustomSizeLabel.Location = new System.Drawing.Point(38, 126);
			this.axisLeftFontTickLabelCustomSizeLabel.Name = "axisLeftFontTickLabelCustomSizeLabel";
			this.axisLeftFontTickLabelCustomSizeLabel.Size = new System.Drawing.Size(31, 13);
			this.axisLeftFontTickLabelCustomSizeLabel.TabIndex = 22;
			this.axisLeftFontTickLabelCustomSizeLabel.Text = "sizeF";
			// 
			// label74
			// 
			this.label74.AutoSize = true;
			this.label74.Location = new System.Drawing.Point(10, 126);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(30, 13);
			this.label74.TabIndex = 21;
			this.label74.Text = "Size:";
			// 
			// axisLeftFontTickLabelCustomStyleLabel
			// 
			this.axisLeftFontTickLabelCustomStyleLabel.AutoSize = true;
			this.axisLeftFontTickLabelCustomStyleLabel.Location = new System.Drawing.Point(77, 126);
			this.axisLeftFontTickLabelCustomStyleLabel.Name = "axisLeftFontTickLabelCustomStyleLabel";
			this.axisLeftFontTickLabelCustomStyleLabel.Size = new System.Drawing.Size(28, 13);
			this.axisLeftFontTickLabelCustomStyleLabel.TabIndex = 20;
			this.axisLeftFontTickLabelCustomStyleLabel.Text = "style";
			// 
			// textBox4
			// 
			this.textBox4.BackColor = System.Drawing.SystemColors.Window;
			this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox4.Location = new System.Drawing.Point(91, 77);
			this.textBox4.Name = "textBox4";
			this.textBox4.ReadOnly = true;
			this.textBox4.Size = new System.Drawing.Size(105, 13);
			this.textBox4.TabIndex = 18;
			// 
			// axisLeftFontTickLabelSelectFontButton
			// 
			this.axisLeftFontTickLabelSelectFontButton.Location = new System.Drawing.Point(11, 73);
			this.axisLeftFontTickLabelSelectFontButton.Name = "axisLeftFontTickLabelSelectFontButton";
			this.axisLeftFontTickLabelSelectFontButton.Size = new System.Drawing.Size(75, 20);
			this.axisLeftFontTickLabelSelectFontButton.TabIndex = 17;
			this.axisLeftFontTickLabelSelectFontButton.Text = "Select Font";
			this.axisLeftFontTickLabelSelectFontButton.UseVisualStyleBackColor = true;
			this.axisLeftFontTickLabelSelectFontButton.Click += new System.EventHandler(this.axisLeftFontTickLabelSelectFontButton_Click);
			// 
			// axisLeftFontTickLabelCustomColorPanel
			// 
			this.axisLeftFontTickLabelCustomColorPanel.BackColor = System.Drawing.Color.Black;
			this.axisLeftFontTickLabelCustomColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.axisLeftFontTickLabelCustomColorPanel.Location = new System.Drawing.Point(91, 100);
			this.axisLeftFontTickLabelCustomColorPanel.Name = "axisLeftFontTickLabelCustomColorPanel";
			this.axisLeftFontTickLabelCustomColorPanel.Size = new System.Drawing.Size(56, 14);
			this.axisLeftFontTickLabelCustomColorPanel.TabIndex = 14;
			// 
			// axisLeftFontTickLabelSelectColorButton
			// 
			this.axisLeftFontTickLabelSelectColorButton.Location = new System.Drawing.Point(11, 97);
			this.axisLeftFontTickLabelSelectColorButton.Name = "axisLeftFontTickLabelSelectColorButton";
			this.axisLeftFontTickLabelSelectColorButton.Size = new System.Drawing.Size(75, 20);
			this.axisLeftFontTickLabelSelectColorButton.TabIndex = 13;
			this.axisLeftFontTickLabelSelectColorButton.Text = "Select Color";
			this.axisLeftFontTickLabelSelectColorButton.UseVisualStyleBackColor = true;
			this.axisLeftFontTickLabelSelectColorButton.Click += new System.EventHandler(this.axisLeftFontTickLabelSelectColorButton_Click);
			// 
			// panel13
			// 
			this.panel13.Controls.Add(this.label72);
			this.panel13.Controls.Add(this.axisLeftFontTickLabelCustomRadioButton);
			this.panel13.Controls.Add(this.axisLeftFontTickLabelAutoRadioButton);
			this.panel13.Location = new System.Drawing.Point(2, 19);
			this.panel13.Name = "panel13";
			this.panel13.Size = new System.Drawing.Size(196, 53);
			this.panel13.TabIndex = 0;
			// 
			// label72
			// 
			this.label72.AutoSize = true;
			this.label72.Location = new System.Drawing.Point(23, 18);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(164, 13);
			this.label72.TabIndex = 2;
			this.label72.Text = " (Sans Serif, black, regular, 10 pt)";
			// 
			// axisLeftFontTickLabelCustomRadioButton
			// 
			this.axisLeftFontTickLabelCustomRadioButton.AutoSize = true;
			this.axisLeftFontTickLabelCustomRadioButton.Location = new System.Drawing.Point(4, 33);
			this.axisLeftFontTickLabelCustomRadioButton.Name = "axisLeftFontTickLabelCustomRadioButton";
			this.axisLeftFontTickLabelCustomRadioButton.Size = new System.Drawing.Size(60, 17);
			this.axisLeftFontTickLabelCustomRadioButton.TabIndex = 1;
			this.axisLeftFontTickLabelCustomRadioButton.Text = "Custom";
			this.axisLeftFontTickLabelCustomRadioButton.UseVisualStyleBackColor = true;
			this.axisLeftFontTickLabelCustomRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftFontTickLabelCustomRadioButton_CheckedChanged);
			// 
			// axisLeftFontTickLabelAutoRadioButton
			// 
			this.axisLeftFontTickLabelAutoRadioButton.AutoSize = true;
			this.axisLeftFontTickLabelAutoRadioButton.Checked = true;
			this.axisLeftFontTickLabelAutoRadioButton.Location = new System.Drawing.Point(4, 3);
			this.axisLeftFontTickLabelAutoRadioButton.Name = "axisLeftFontTickLabelAutoRadioButton";
			this.axisLeftFontTickLabelAutoRadioButton.Size = new System.Drawing.Size(72, 17);
			this.axisLeftFontTickLabelAutoRadioButton.TabIndex = 0;
			this.axisLeftFontTickLabelAutoRadioButton.TabStop = true;
			this.axisLeftFontTickLabelAutoRadioButton.Text = "Automatic";
			this.axisLeftFontTickLabelAutoRadioButton.UseVisualStyleBackColor = true;
			this.axisLeftFontTickLabelAutoRadioButton.CheckedChanged += new System.EventHandler(this.axisLeftFontTickLabelAutoRadioButton_CheckedChanged);
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label22.Location = new System.Drawing.Point(7, 4);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(91, 13);
			this.label22.TabIndex = 0;
			this.label22.Text = "Left Axis Fonts";
			// 
			// axisLeftNumberTabPage
			// 
			this.axisLeftNumberTabPage.Controls.Add(this.label91);
			this.axisLeftNumberTabPage.Controls.Add(this.label92);
			this.axisLeftNumberTabPage.Controls.Add(this.label93);
			this.axisLeftNumberTabPage.Controls.Add(this.label94);
			this.axisLeftNumberTabPage.Controls.Add(this.label95);
			this.axisLeftNumberTabPage.Controls.Add(this.axisLeftNumberSeparatorCheckBox);
			this.axisLeftNumberTabPage.Controls.Add(this.label89);
			this.axisLeftNumberTabPage.Controls.Add(this.axisLeftNumberDecimalsNumericUpDown);
			this.axisLeftNumberTabPage.Controls.Add(this.label88);
			this.axisLeftNumberTabPage.Controls.Add(this.groupBox30);
			this.axisLeftNumberTabPage.Controls.Add(this.label24);
			this.axisLeftNumberTabPage.Location = new System.Drawing.Point(4, 22);
			this.axisLeftNumberTabPage.Name = "axisLeftNumberTabPage";
			this.axisLeftNumberTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.axisLeftNumberTabPage.Size = new System.Drawing.Size(414, 408);
			this.axisLeftNumberTabPage.TabIndex = 4;
			this.axisLeftNumberTabPage.Text = "Number";
			this.axisLeftNumberTabPage.UseVisualStyleBackColor = true;
			// 
			// label91
			// 
			this.label91.AutoSize = true;
			this.label91.Location = new System.Drawing.Point(6, 185);
			this.label91.Name = "label91";
			this.label91.Size = new System.Drawing.Size(276, 13);
			this.label91.TabIndex = 22;
			this.label91.Text = "Tick mark labels do not re-scale to window size changes.";
			// 
			// label92
			// 
			this.label92.AutoSize = true;
			this.label92.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label92.Location = new System.Drawing.Point(6, 169);
			this.label92.Name = "label92";
			this.label92.Size = new System.Drawing.Size(404, 13);
			this.label92.TabIndex = 21;
			this.label92.Text = "Axis tick mark labels (numbers) font parameters are set in the Font tab";
			// 
			// label93
			// 
			this.label93.AutoSize = true;
			this.label93.Location = new System.Drawing.Point(6, 153);
			this.label93.Name = "label93";
			this.label93.Size = new System.Drawing.Size(259, 13);
			this.label93.TabIndex = 20;
			this.label93.Text = "     checked in the Patterns tab \"tick mark labels\" box";
			// 
			// label94
			// 
			this.label94.AutoSize = true;
			this.label94.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label94.Location = new System.Drawing.Point(6, 201);
			this.label94.Name = "label94";
			this.label94.Size = new System.Drawing.Size(394, 13);
			this.label94.TabIndex = 19;
			this.label94.Text = "Number settings are updated after clicking an \"Apply\" button below.";
			// 
			// label95
			// 
			this.label95.AutoSize = true;
			this.label95.Location = new System.Drawing.Point(6, 137);
			this.label95.Name = "label95";
			this.label95.Size = new System.Drawing.Size(357, 13);
			this.label95.TabIndex = 18;
			this.label95.Text = "Tick mark labels (numbers) are displayed when the \"Next to Axis\" button is";
			// 
			// axisLeftNumberSeparatorCheckBox
			// 
			this.axisLeftNumberSeparatorCheckBox.AutoSize = true;
			this.axisLeftNumberSeparatorCheckBox.Location = new System.Drawing.Point(10, 109);
			this.axisLeftNumberSeparatorCheckBox.Name = "axisLeftNumberSeparatorCheckBox";
			this.axisLeftNumberSeparatorCheckBox.Size = new System.Drawing.Size(131, 17);
			this.axisLeftNumberSeparatorCheckBox.TabIndex = 9;
			this.axisLeftNumberSeparatorCheckBox.Text = "Use 1000 separator (,)";
			this.axisLeftNumberSeparatorCheckBox.UseVisualStyleBackColor = true;
			this.axisLeftNumberSeparatorCheckBox.CheckedChanged += new System.EventHandler(this.axisLeftNumberSeparatorCheckBox_CheckedChanged);
			// 
			// label89
			// 
			this.label89.AutoSize = true;
			this.label89.Location = new System.Drawing.Point(133, 82);
			this.label89.Name = "label89";
			this.label89.Size = new System.Drawing.Size(34, 13);
			this.label89.TabIndex = 8;
			this.label89.Text = "(0-12)";
			// 
			// axisLeftNumberDecimalsNumericUpDown
			// 
			this.axisLeftNumberDecimalsNumericUpDown.Location = new System.Drawing.Point(92, 80);
			this.axisLeftNumberDecimalsNumericUpDown.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
			this.axisLeftNumberDecimalsNumericUpDown.Name = "axisLeftNumberDecimalsNumericUpDown";
			this.axisLeftNumberDecimalsNumericUpDown.Size = new System.Drawing.Size(38, 20);
			this.axisLeftNumberDecimalsNumericUpDown.TabIndex = 7;
			this.axisLeftNumberDecimalsNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.axisLeftNumberDecimalsNumericUpDown.ValueChanged += new System.EventHandler(this.axisLeftNumberDecimalsNumericUpDown_ValueChanged);
			// 
			// label88
			// 
			this.label88.AutoSize = true;
			this.label88.Location = new System.Drawing.Point(7, 82);
			this.label88.Name = "label88";
			this.label88.Size = new System.Drawing.Size(79, 13);
			this.label88.TabIndex = 6;
			this.label88.Text = "Decimal places";
			// 
			// groupBox30
			// 
			this.groupBox30.Controls.Add(this.axisLeftNumberSamplePanel);
			this.groupBox30.Location = new System.Drawing.Point(6, 18);
			this.groupBox30.Name = "groupBox30";
			this.groupBox30.Size = new System.Drawing.Size(214, 51);
			this.groupBox30.TabIndex = 5;
			this.groupBox30.TabStop = false;
			this.groupBox30.Text = "Sample";
			// 
			// axisLeftNumberSamplePanel
			// 
			this.axisLeftNumberSamplePanel.BackColor = System.Drawing.Color.Transparent;
			this.axisLeftNumberSamplePanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axisLeftNumberSamplePanel.Location = new System.Drawing.Point(3, 16);
			this.axisLeftNumberSamplePanel.Name = "axisLeftNumberSamplePanel";
			this.axisLeftNumberSamplePanel.Size = new System.Drawing.Size(208, 32);
			this.axisLeftNumberSamplePanel.TabIndex = 0;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label24.Location = new System.Drawing.Point(7, 4);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(154, 13);
			this.label24.TabIndex = 0;
			this.label24.Text = "Left Axis Tick Mark labels";
			// 
			// titleTabControl
			// 
			this.titleTabControl.Controls.Add(this.tabPage2);
			this.titleTabControl.Controls.Add(this.tabPage28);
			this.titleTabControl.Location = new System.Drawing.Point(966, 175);
			this.titleTabControl.Name = "titleTabControl";
			this.titleTabControl.SelectedIndex = 0;
			this.titleTabControl.Size = new System.Drawing.Size(145, 74);
			this.titleTabControl.TabIndex = 2;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.label49);
			this.tabPage2.Controls.Add(this.label48);
			this.tabPage2.Controls.Add(this.label47);
			this.tabPage2.Controls.Add(this.label46);
			this.tabPage2.Controls.Add(this.label45);
			this.tabPage2.Controls.Add(this.groupBox15);
			this.tabPage2.Controls.Add(this.label42);
			this.tabPage2.Controls.Add(this.titleCustomTextBox);
			this.tabPage2.Controls.Add(this.panel6);
			this.tabPage2.Controls.Add(this.groupBox14);
			this.tabPage2.Controls.Add(this.label26);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(137, 48);
			this.tabPage2.TabIndex = 0;
			this.tabPage2.Text = "Title";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label49.Location = new System.Drawing.Point(8, 344);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(376, 13);
			this.label49.TabIndex = 10;
			this.label49.Text = "Title settings are updated after clicking an \"Apply\" button below.";
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(8, 327);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(268, 13);
			this.label48.TabIndex = 9;
			this.label48.Text = "Title position can be adjusted up or down by 500 pixels.";
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(8, 310);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(264, 13);
			this.label47.TabIndex = 8;
			this.label47.Text = "Title position can be adjusted left or right by 800 pixels.";
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(8, 293);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(305, 13);
			this.label46.TabIndex = 7;
			this.label46.Text = "The window title does not re-scale to the window size changes.";
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label45.Location = new System.Drawing.Point(8, 276);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(258, 13);
			this.label45.TabIndex = 6;
			this.label45.Text = "Title font paramaters are set in the Font tab.";
			// 
			// groupBox15
			// 
			this.groupBox15.Controls.Add(this.titleAdjustUpDownNumericUpDown);
			this.groupBox15.Controls.Add(this.label44);
			this.groupBox15.Controls.Add(this.titleAdjustLeftRightNumericUpDown);
			this.groupBox15.Controls.Add(this.label43);
			this.groupBox15.Location = new System.Drawing.Point(6, 223);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new System.Drawing.Size(341, 43);
			this.groupBox15.TabIndex = 5;
			this.groupBox15.TabStop = false;
			this.groupBox15.Text = "Adjust title position";
			// 
			// titleAdjustUpDownNumericUpDown
			// 
			this.titleAdjustUpDownNumericUpDown.Location = new System.Drawing.Point(264, 19);
			this.titleAdjustUpDownNumericUpDown.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
			this.titleAdjustUpDownNumericUpDown.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
			this.titleAdjustUpDownNumericUpDown.Name = "titleAdjustUpDownNumericUpDown";
			this.titleAdjustUpDownNumericUpDown.Size = new System.Drawing.Size(51, 20);
			this.titleAdjustUpDownNumericUpDown.TabIndex = 3;
			this.titleAdjustUpDownNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.titleAdjustUpDownNumericUpDown.ValueChanged += new System.EventHandler(this.titleAdjustUpDownNumericUpDown_ValueChanged);
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(173, 22);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(92, 13);
			this.label44.TabIndex = 2;
			this.label44.Text = "Up (+) or down (-):";
			// 
			// titleAdjustLeftRightNumericUpDown
			// 
			this.titleAdjustLeftRightNumericUpDown.Location = new System.Drawing.Point(95, 19);
			this.titleAdjustLeftRightNumericUpDown.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
			this.titleAdjustLeftRightNumericUpDown.Minimum = new decimal(new int[] {
            800,
            0,
            0,
            -2147483648});
			this.titleAdjustLeftRightNumericUpDown.Name = "titleAdjustLeftRightNumericUpDown";
			this.titleAdjustLeftRightNumericUpDown.Size = new System.Drawing.Size(51, 20);
			this.titleAdjustLeftRightNumericUpDown.TabIndex = 1;
			this.titleAdjustLeftRightNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.titleAdjustLeftRightNumericUpDown.ValueChanged += new System.EventHandler(this.titleAdjustLeftRightNumericUpDown_ValueChanged);
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(6, 22);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(90, 13);
			this.label43.TabIndex = 0;
			this.label43.Text = "Left (-) or right (+):";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(31, 176);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(131, 13);
			this.label42.TabIndex = 4;
			this.label42.Text = "Type text in the box below";
			// 
			// titleCustomTextBox
			// 
			this.titleCustomTextBox.Location = new System.Drawing.Point(34, 192);
			this.titleCustomTextBox.Name = "titleCustomTextBox";
			this.titleCustomTextBox.Size = new System.Drawing.Size(313, 20);
			this.titleCustomTextBox.TabIndex = 3;
			this.titleCustomTextBox.TextChanged += new System.EventHandler(this.titleCustomTextBox1_TextChanged);
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.titleCustomRadioButton);
			this.panel6.Controls.Add(this.titleNoneRadioButton);
			this.panel6.Controls.Add(this.titleAutoRadioButton);
			this.panel6.Location = new System.Drawing.Point(11, 109);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(193, 68);
			this.panel6.TabIndex = 2;
			// 
			// titleCustomRadioButton
			// 
			this.titleCustomRadioButton.AutoSize = true;
			this.titleCustomRadioButton.Location = new System.Drawing.Point(4, 46);
			this.titleCustomRadioButton.Name = "titleCustomRadioButton";
			this.titleCustomRadioButton.Size = new System.Drawing.Size(60, 17);
			this.titleCustomRadioButton.TabIndex = 2;
			this.titleCustomRadioButton.Text = "Custom";
			this.titleCustomRadioButton.UseVisualStyleBackColor = true;
			this.titleCustomRadioButton.CheckedChanged += new System.EventHandler(this.titleCustomRadioButton_CheckedChanged);
			// 
			// titleNoneRadioButton
			// 
			this.titleNoneRadioButton.AutoSize = true;
			this.titleNoneRadioButton.Location = new System.Drawing.Point(4, 25);
			this.titleNoneRadioButton.Name = "titleNoneRadioButton";
			this.titleNoneRadioButton.Size = new System.Drawing.Size(135, 17);
			this.titleNoneRadioButton.TabIndex = 1;
			this.titleNoneRadioButton.Text = "None (do not draw title)";
			this.titleNoneRadioButton.UseVisualStyleBackColor = true;
			this.titleNoneRadioButton.CheckedChanged += new System.EventHandler(this.titleNoneRadioButton_CheckedChanged);
			// 
			// titleAutoRadioButton
			// 
			this.titleAutoRadioButton.AutoSize = true;
			this.titleAutoRadioButton.Checked = true;
			this.titleAutoRadioButton.Location = new System.Drawing.Point(4, 4);
			this.titleAutoRadioButton.Name = "titleAutoRadioButton";
			this.titleAutoRadioButton.Size = new System.Drawing.Size(145, 17);
			this.titleAutoRadioButton.TabIndex = 0;
			this.titleAutoRadioButton.TabStop = true;
			this.titleAutoRadioButton.Text = "Automatic (uses filename)";
			this.titleAutoRadioButton.UseVisualStyleBackColor = true;
			this.titleAutoRadioButton.CheckedChanged += new System.EventHandler(this.titleAutoRadioButton_CheckedChanged);
			// 
			// groupBox14
			// 
			this.groupBox14.Controls.Add(this.titlePreviewPanel);
			this.groupBox14.Location = new System.Drawing.Point(6, 18);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new System.Drawing.Size(402, 86);
			this.groupBox14.TabIndex = 1;
			this.groupBox14.TabStop = false;
			this.groupBox14.Text = "Preview";
			// 
			// titlePreviewPanel
			// 
			this.titlePreviewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.titlePreviewPanel.Location = new System.Drawing.Point(3, 16);
			this.titlePreviewPanel.Name = "titlePreviewPanel";
			this.titlePreviewPanel.Size = new System.Drawing.Size(396, 67);
			this.titlePreviewPanel.TabIndex = 0;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label26.Location = new System.Drawing.Point(7, 4);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(81, 13);
			this.label26.TabIndex = 0;
			this.label26.Text = "Window Title";
			// 
			// tabPage28
			// 
			this.tabPage28.Controls.Add(this.label54);
			this.tabPage28.Controls.Add(this.groupBox17);
			this.tabPage28.Controls.Add(this.groupBox16);
			this.tabPage28.Controls.Add(this.label25);
			this.tabPage28.Location = new System.Drawing.Point(4, 22);
			this.tabPage28.Name = "tabPage28";
			this.tabPage28.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage28.Size = new System.Drawing.Size(137, 48);
			this.tabPage28.TabIndex = 1;
			this.tabPage28.Text = "Font";
			this.tabPage28.UseVisualStyleBackColor = true;
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label54.Location = new System.Drawing.Point(6, 347);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(386, 13);
			this.label54.TabIndex = 3;
			this.label54.Text = "Font settings are updated after an \"Apply\" button below is clicked.";
			// 
			// groupBox17
			// 
			this.groupBox17.Controls.Add(this.titleFontSamplePanel);
			this.groupBox17.Location = new System.Drawing.Point(6, 168);
			this.groupBox17.Name = "groupBox17";
			this.groupBox17.Size = new System.Drawing.Size(402, 169);
			this.groupBox17.TabIndex = 2;
			this.groupBox17.TabStop = false;
			this.groupBox17.Text = "Sample";
			// 
			// titleFontSamplePanel
			// 
			this.titleFontSamplePanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.titleFontSamplePanel.Location = new System.Drawing.Point(3, 16);
			this.titleFontSamplePanel.Name = "titleFontSamplePanel";
			this.titleFontSamplePanel.Size = new System.Drawing.Size(396, 150);
			this.titleFontSamplePanel.TabIndex = 0;
			// 
			// groupBox16
			// 
			this.groupBox16.Controls.Add(this.titleFontColorLabelValue);
			this.groupBox16.Controls.Add(this.titleFontSizeLabel);
			this.groupBox16.Controls.Add(this.label53);
			this.groupBox16.Controls.Add(this.titleFontStyleLabel);
			this.groupBox16.Controls.Add(this.label52);
			this.groupBox16.Controls.Add(this.titleFontNameTextBox);
			this.groupBox16.Controls.Add(this.titleFontSelectButton);
		}
		#endregion
	}
}
