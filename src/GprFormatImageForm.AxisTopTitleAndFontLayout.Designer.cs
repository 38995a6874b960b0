using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GprViewer
{
    public partial class GprFormatImageForm : System.Windows.Forms.Form
    {       
        #region Designer generated code

        private void InitializeComponentPart7()
        {
            //
            // axisTopPatternsTickLabelsNoneRadioButton
            //
            this.axisTopPatternsTickLabelsNoneRadioButton.AutoSize = true;
            this.axisTopPatternsTickLabelsNoneRadioButton.Location = new System.Drawing.Point(9, 7);
            this.axisTopPatternsTickLabelsNoneRadioButton.Name = "axisTopPatternsTickLabelsNoneRadioButton";
            this.axisTopPatternsTickLabelsNoneRadioButton.Size = new System.Drawing.Size(51, 17);
            this.axisTopPatternsTickLabelsNoneRadioButton.TabIndex = 0;
            this.axisTopPatternsTickLabelsNoneRadioButton.Text = "None";
            this.axisTopPatternsTickLabelsNoneRadioButton.UseVisualStyleBackColor = true;
            this.axisTopPatternsTickLabelsNoneRadioButton.CheckedChanged += new System.EventHandler(this.axisTopPatternsTickLabelsNoneRadioButton_CheckedChanged);
            //
            // groupBox59
            //
            this.groupBox59.Controls.Add(this.panel38);
            this.groupBox59.Location = new System.Drawing.Point(231, 102);
            this.groupBox59.Name = "groupBox59";
            this.groupBox59.Size = new System.Drawing.Size(171, 60);
            this.groupBox59.TabIndex = 29;
            this.groupBox59.TabStop = false;
            this.groupBox59.Text = "Minor tick mark style";
            //
            // panel38
            //
            this.panel38.Controls.Add(this.axisTopPatternsMinorTickTypeCrossRadioButton);
            this.panel38.Controls.Add(this.axisTopPatternsMinorTickTypeOutsideRadioButton);
            this.panel38.Controls.Add(this.axisTopPatternsMinorTickTypeInsideRadioButton);
            this.panel38.Controls.Add(this.axisTopPatternsMinorTickTypeNoneRadioButton);
            this.panel38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel38.Location = new System.Drawing.Point(3, 16);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(165, 41);
            this.panel38.TabIndex = 0;
            //
            // axisTopPatternsMinorTickTypeCrossRadioButton
            //
            this.axisTopPatternsMinorTickTypeCrossRadioButton.AutoSize = true;
            this.axisTopPatternsMinorTickTypeCrossRadioButton.Location = new System.Drawing.Point(87, 21);
            this.axisTopPatternsMinorTickTypeCrossRadioButton.Name = "axisTopPatternsMinorTickTypeCrossRadioButton";
            this.axisTopPatternsMinorTickTypeCrossRadioButton.Size = new System.Drawing.Size(51, 17);
            this.axisTopPatternsMinorTickTypeCrossRadioButton.TabIndex = 3;
            this.axisTopPatternsMinorTickTypeCrossRadioButton.Text = "Cross";
            this.axisTopPatternsMinorTickTypeCrossRadioButton.UseVisualStyleBackColor = true;
            this.axisTopPatternsMinorTickTypeCrossRadioButton.CheckedChanged += new System.EventHandler(this.axisTopPatternsMinorTickTypeCrossRadioButton_CheckedChanged);
            //
            // axisTopPatternsMinorTickTypeOutsideRadioButton
            //
            this.axisTopPatternsMinorTickTypeOutsideRadioButton.AutoSize = true;
            this.axisTopPatternsMinorTickTypeOutsideRadioButton.Checked = true;
            this.axisTopPatternsMinorTickTypeOutsideRadioButton.Location = new System.Drawing.Point(87, 0);
            this.axisTopPatternsMinorTickTypeOutsideRadioButton.Name = "axisTopPatternsMinorTickTypeOutsideRadioButton";
            this.axisTopPatternsMinorTickTypeOutsideRadioButton.Size = new System.Drawing.Size(61, 17);
            this.axisTopPatternsMinorTickTypeOutsideRadioButton.TabIndex = 2;
            this.axisTopPatternsMinorTickTypeOutsideRadioButton.TabStop = true;
            this.axisTopPatternsMinorTickTypeOutsideRadioButton.Text = "Outside";
            this.axisTopPatternsMinorTickTypeOutsideRadioButton.UseVisualStyleBackColor = true;
            this.axisTopPatternsMinorTickTypeOutsideRadioButton.CheckedChanged += new System.EventHandler(this.axisTopPatternsMinorTickTypeOutsideRadioButton_CheckedChanged);
            //
            // axisTopPatternsMinorTickTypeInsideRadioButton
            //
            this.axisTopPatternsMinorTickTypeInsideRadioButton.AutoSize = true;
            this.axisTopPatternsMinorTickTypeInsideRadioButton.Location = new System.Drawing.Point(9, 21);
            this.axisTopPatternsMinorTickTypeInsideRadioButton.Name = "axisTopPatternsMinorTickTypeInsideRadioButton";
            this.axisTopPatternsMinorTickTypeInsideRadioButton.Size = new System.Drawing.Size(53, 17);
            this.axisTopPatternsMinorTickTypeInsideRadioButton.TabIndex = 1;
            this.axisTopPatternsMinorTickTypeInsideRadioButton.Text = "Inside";
            this.axisTopPatternsMinorTickTypeInsideRadioButton.UseVisualStyleBackColor = true;
            this.axisTopPatternsMinorTickTypeInsideRadioButton.CheckedChanged += new System.EventHandler(this.axisTopPatternsMinorTickTypeInsideRadioButton_CheckedChanged);
            //
            // axisTopPatternsMinorTickTypeNoneRadioButton
            //
            this.axisTopPatternsMinorTickTypeNoneRadioButton.AutoSize = true;
            this.axisTopPatternsMinorTickTypeNoneRadioButton.Location = new System.Drawing.Point(9, 0);
            this.axisTopPatternsMinorTickTypeNoneRadioButton.Name = "axisTopPatternsMinorTickTypeNoneRadioButton";
            this.axisTopPatternsMinorTickTypeNoneRadioButton.Size = new System.Drawing.Size(51, 17);
            this.axisTopPatternsMinorTickTypeNoneRadioButton.TabIndex = 0;
            this.axisTopPatternsMinorTickTypeNoneRadioButton.Text = "None";
            this.axisTopPatternsMinorTickTypeNoneRadioButton.UseVisualStyleBackColor = true;
            this.axisTopPatternsMinorTickTypeNoneRadioButton.CheckedChanged += new System.EventHandler(this.axisTopPatternsMinorTickTypeNoneRadioButton_CheckedChanged);
            //
            // groupBox60
            //
            this.groupBox60.Controls.Add(this.panel39);
            this.groupBox60.Location = new System.Drawing.Point(231, 38);
            this.groupBox60.Name = "groupBox60";
            this.groupBox60.Size = new System.Drawing.Size(171, 60);
            this.groupBox60.TabIndex = 28;
            this.groupBox60.TabStop = false;
            this.groupBox60.Text = "Major tick mark style";
            //
            // panel39
            //
            this.panel39.Controls.Add(this.axisTopPatternsMajorTickTypeCrossRadioButton);
            this.panel39.Controls.Add(this.axisTopPatternsMajorTickTypeOutsideRadioButton);
            this.panel39.Controls.Add(this.axisTopPatternsMajorTickTypeInsideRadioButton);
            this.panel39.Controls.Add(this.axisTopPatternsMajorTickTypeNoneRadioButton);
            this.panel39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel39.Location = new System.Drawing.Point(3, 16);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(165, 41);
            this.panel39.TabIndex = 0;
            //
            // axisTopPatternsMajorTickTypeCrossRadioButton
            //
            this.axisTopPatternsMajorTickTypeCrossRadioButton.AutoSize = true;
            this.axisTopPatternsMajorTickTypeCrossRadioButton.Location = new System.Drawing.Point(87, 21);
            this.axisTopPatternsMajorTickTypeCrossRadioButton.Name = "axisTopPatternsMajorTickTypeCrossRadioButton";
            this.axisTopPatternsMajorTickTypeCrossRadioButton.Size = new System.Drawing.Size(51, 17);
            this.axisTopPatternsMajorTickTypeCrossRadioButton.TabIndex = 3;
            this.axisTopPatternsMajorTickTypeCrossRadioButton.Text = "Cross";
            this.axisTopPatternsMajorTickTypeCrossRadioButton.UseVisualStyleBackColor = true;
            this.axisTopPatternsMajorTickTypeCrossRadioButton.CheckedChanged += new System.EventHandler(this.axisTopPatternsMajorTickTypeCrossRadioButton_CheckedChanged);
            //
            // axisTopPatternsMajorTickTypeOutsideRadioButton
            //
            this.axisTopPatternsMajorTickTypeOutsideRadioButton.AutoSize = true;
            this.axisTopPatternsMajorTickTypeOutsideRadioButton.Checked = true;
            this.axisTopPatternsMajorTickTypeOutsideRadioButton.Location = new System.Drawing.Point(87, 0);
            this.axisTopPatternsMajorTickTypeOutsideRadioButton.Name = "axisTopPatternsMajorTickTypeOutsideRadioButton";
            this.axisTopPatternsMajorTickTypeOutsideRadioButton.Size = new System.Drawing.Size(61, 17);
            this.axisTopPatternsMajorTickTypeOutsideRadioButton.TabIndex = 2;
            this.axisTopPatternsMajorTickTypeOutsideRadioButton.TabStop = true;
            this.axisTopPatternsMajorTickTypeOutsideRadioButton.Text = "Outside";
            this.axisTopPatternsMajorTickTypeOutsideRadioButton.UseVisualStyleBackColor = true;
            this.axisTopPatternsMajorTickTypeOutsideRadioButton.CheckedChanged += new System.EventHandler(this.axisTopPatternsMajorTickTypeOutsideRadioButton_CheckedChanged);
            //
            // axisTopPatternsMajorTickTypeInsideRadioButton
            //
            this.axisTopPatternsMajorTickTypeInsideRadioButton.AutoSize = true;
            this.axisTopPatternsMajorTickTypeInsideRadioButton.Location = new System.Drawing.Point(9, 21);
            this.axisTopPatternsMajorTickTypeInsideRadioButton.Name = "axisTopPatternsMajorTickTypeInsideRadioButton";
            this.axisTopPatternsMajorTickTypeInsideRadioButton.Size = new System.Drawing.Size(53, 17);
            this.axisTopPatternsMajorTickTypeInsideRadioButton.TabIndex = 1;
            this.axisTopPatternsMajorTickTypeInsideRadioButton.Text = "Inside";
            this.axisTopPatternsMajorTickTypeInsideRadioButton.UseVisualStyleBackColor = true;
            this.axisTopPatternsMajorTickTypeInsideRadioButton.CheckedChanged += new System.EventHandler(this.axisTopPatternsMajorTickTypeInsideRadioButton_CheckedChanged);
            //
            // axisTopPatternsMajorTickTypeNoneRadioButton
            //
            this.axisTopPatternsMajorTickTypeNoneRadioButton.AutoSize = true;
            this.axisTopPatternsMajorTickTypeNoneRadioButton.Location = new System.Drawing.Point(9, 0);
            this.axisTopPatternsMajorTickTypeNoneRadioButton.Name = "axisTopPatternsMajorTickTypeNoneRadioButton";
            this.axisTopPatternsMajorTickTypeNoneRadioButton.Size = new System.Drawing.Size(51, 17);
            this.axisTopPatternsMajorTickTypeNoneRadioButton.TabIndex = 0;
            this.axisTopPatternsMajorTickTypeNoneRadioButton.Text = "None";
            this.axisTopPatternsMajorTickTypeNoneRadioButton.UseVisualStyleBackColor = true;
            this.axisTopPatternsMajorTickTypeNoneRadioButton.CheckedChanged += new System.EventHandler(this.axisTopPatternsMajorTickTypeNoneRadioButton_CheckedChanged);
            //
            // label210
            //
            this.label210.AutoSize = true;
            this.label210.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label210.Location = new System.Drawing.Point(9, 363);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(398, 13);
            this.label210.TabIndex = 27;
            this.label210.Text = "Patterns settings are updated after clicking an \"Apply\" button below.";
            //
            // label211
            //
            this.label211.AutoSize = true;
            this.label211.Location = new System.Drawing.Point(8, 347);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(377, 13);
            this.label211.TabIndex = 26;
            this.label211.Text = "Ticks and labels are always drawn with solid lines and with the main Line color.";
            //
            // label212
            //
            this.label212.AutoSize = true;
            this.label212.Location = new System.Drawing.Point(8, 331);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(214, 13);
            this.label212.TabIndex = 25;
            this.label212.Text = "\"Automatic\" line is solid, black, 1-pixel thick.";
            //
            // groupBox61
            //
            this.groupBox61.Controls.Add(this.axisTopPatternsLineSamplePanel);
            this.groupBox61.Location = new System.Drawing.Point(6, 202);
            this.groupBox61.Name = "groupBox61";
            this.groupBox61.Size = new System.Drawing.Size(214, 51);
            this.groupBox61.TabIndex = 24;
            this.groupBox61.TabStop = false;
            this.groupBox61.Text = "Sample";
            //
            // axisTopPatternsLineSamplePanel
            //
            this.axisTopPatternsLineSamplePanel.BackColor = System.Drawing.Color.Transparent;
            this.axisTopPatternsLineSamplePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axisTopPatternsLineSamplePanel.Location = new System.Drawing.Point(3, 16);
            this.axisTopPatternsLineSamplePanel.Name = "axisTopPatternsLineSamplePanel";
            this.axisTopPatternsLineSamplePanel.Size = new System.Drawing.Size(208, 32);
            this.axisTopPatternsLineSamplePanel.TabIndex = 0;
            //
            // groupBox62
            //
            this.groupBox62.Controls.Add(this.axisTopPatternsLineWeightNumericUpDown);
            this.groupBox62.Controls.Add(this.axisTopPatternsLineStyleComboBox);
            this.groupBox62.Controls.Add(this.label213);
            this.groupBox62.Controls.Add(this.label214);
            this.groupBox62.Controls.Add(this.axisTopPatternsLineColorPanel);
            this.groupBox62.Controls.Add(this.axisTopPattersLineColorButton);
            this.groupBox62.Controls.Add(this.label215);
            this.groupBox62.Controls.Add(this.panel42);
            this.groupBox62.Location = new System.Drawing.Point(6, 38);
            this.groupBox62.Name = "groupBox62";
            this.groupBox62.Size = new System.Drawing.Size(214, 160);
            this.groupBox62.TabIndex = 23;
            this.groupBox62.TabStop = false;
            this.groupBox62.Text = "Line";
            //
            // axisTopPatternsLineWeightNumericUpDown
            //
            this.axisTopPatternsLineWeightNumericUpDown.Location = new System.Drawing.Point(105, 134);
            this.axisTopPatternsLineWeightNumericUpDown.Maximum = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.axisTopPatternsLineWeightNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axisTopPatternsLineWeightNumericUpDown.Name = "axisTopPatternsLineWeightNumericUpDown";
            this.axisTopPatternsLineWeightNumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.axisTopPatternsLineWeightNumericUpDown.TabIndex = 16;
            this.axisTopPatternsLineWeightNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.axisTopPatternsLineWeightNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axisTopPatternsLineWeightNumericUpDown.ValueChanged += new System.EventHandler(this.axisTopPatternsLineWeightNumericUpDown_ValueChanged);
            //
            // axisTopPatternsLineStyleComboBox
            //
            this.axisTopPatternsLineStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.axisTopPatternsLineStyleComboBox.FormattingEnabled = true;
            this.axisTopPatternsLineStyleComboBox.Items.AddRange(new object[] {
            "Solid",
            "Dash",
            "Dash Dot",
            "Dash Dot Dot",
            "Dot"});
            this.axisTopPatternsLineStyleComboBox.Location = new System.Drawing.Point(105, 83);
            this.axisTopPatternsLineStyleComboBox.MaxDropDownItems = 15;
            this.axisTopPatternsLineStyleComboBox.Name = "axisTopPatternsLineStyleComboBox";
            this.axisTopPatternsLineStyleComboBox.Size = new System.Drawing.Size(100, 21);
            this.axisTopPatternsLineStyleComboBox.TabIndex = 15;
            this.axisTopPatternsLineStyleComboBox.SelectedIndexChanged += new System.EventHandler(this.axisTopPatternsLineStyleComboBox_SelectedIndexChanged);
            //
            // label213
            //
            this.label213.AutoSize = true;
            this.label213.Location = new System.Drawing.Point(20, 136);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(79, 13);
            this.label213.TabIndex = 14;
            this.label213.Text = "Weight (pixels):";
            //
            // label214
            //
            this.label214.AutoSize = true;
            this.label214.Location = new System.Drawing.Point(20, 113);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(34, 13);
            this.label214.TabIndex = 12;
            this.label214.Text = "Color:";
            //
            // axisTopPatternsLineColorPanel
            //
            this.axisTopPatternsLineColorPanel.BackColor = System.Drawing.Color.Black;
            this.axisTopPatternsLineColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.axisTopPatternsLineColorPanel.Location = new System.Drawing.Point(149, 112);
            this.axisTopPatternsLineColorPanel.Name = "axisTopPatternsLineColorPanel";
            this.axisTopPatternsLineColorPanel.Size = new System.Drawing.Size(56, 14);
            this.axisTopPatternsLineColorPanel.TabIndex = 11;
            //
            // axisTopPattersLineColorButton
            //
            this.axisTopPattersLineColorButton.Location = new System.Drawing.Point(67, 109);
            this.axisTopPattersLineColorButton.Name = "axisTopPattersLineColorButton";
            this.axisTopPattersLineColorButton.Size = new System.Drawing.Size(75, 20);
            this.axisTopPattersLineColorButton.TabIndex = 10;
            this.axisTopPattersLineColorButton.Text = "Select Color";
            this.axisTopPattersLineColorButton.UseVisualStyleBackColor = true;
            this.axisTopPattersLineColorButton.Click += new System.EventHandler(this.axisTopPattersLineColorButton_Click);
            //
            // label215
            //
            this.label215.AutoSize = true;
            this.label215.Location = new System.Drawing.Point(20, 87);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(59, 13);
            this.label215.TabIndex = 3;
            this.label215.Text = "Dash style:";
            //
            // panel42
            //
            this.panel42.Controls.Add(this.axisTopPatternsLineCustomRadioButton);
            this.panel42.Controls.Add(this.axisTopPatternsLineNoneRadioButton);
            this.panel42.Controls.Add(this.axisTopPatternsLineAutoRadioButton);
            this.panel42.Location = new System.Drawing.Point(6, 19);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(200, 67);
            this.panel42.TabIndex = 0;
            //
            // axisTopPatternsLineCustomRadioButton
            //
            this.axisTopPatternsLineCustomRadioButton.AutoSize = true;
            this.axisTopPatternsLineCustomRadioButton.Location = new System.Drawing.Point(4, 44);
            this.axisTopPatternsLineCustomRadioButton.Name = "axisTopPatternsLineCustomRadioButton";
            this.axisTopPatternsLineCustomRadioButton.Size = new System.Drawing.Size(60, 17);
            this.axisTopPatternsLineCustomRadioButton.TabIndex = 2;
            this.axisTopPatternsLineCustomRadioButton.Text = "Custom";
            this.axisTopPatternsLineCustomRadioButton.UseVisualStyleBackColor = true;
            this.axisTopPatternsLineCustomRadioButton.CheckedChanged += new System.EventHandler(this.axisTopPatternsLineCustomRadioButton_CheckedChanged);
            //
            // axisTopPatternsLineNoneRadioButton
            //
            this.axisTopPatternsLineNoneRadioButton.AutoSize = true;
            this.axisTopPatternsLineNoneRadioButton.Location = new System.Drawing.Point(4, 24);
            this.axisTopPatternsLineNoneRadioButton.Name = "axisTopPatternsLineNoneRadioButton";
            this.axisTopPatternsLineNoneRadioButton.Size = new System.Drawing.Size(173, 17);
            this.axisTopPatternsLineNoneRadioButton.TabIndex = 1;
            this.axisTopPatternsLineNoneRadioButton.Text = "None (only main line not drawn)";
            this.axisTopPatternsLineNoneRadioButton.UseVisualStyleBackColor = true;
            this.axisTopPatternsLineNoneRadioButton.CheckedChanged += new System.EventHandler(this.axisTopPatternsLineNoneRadioButton_CheckedChanged);
            //
            // axisTopPatternsLineAutoRadioButton
            //
            this.axisTopPatternsLineAutoRadioButton.AutoSize = true;
            this.axisTopPatternsLineAutoRadioButton.Checked = true;
            this.axisTopPatternsLineAutoRadioButton.Location = new System.Drawing.Point(4, 5);
            this.axisTopPatternsLineAutoRadioButton.Name = "axisTopPatternsLineAutoRadioButton";
            this.axisTopPatternsLineAutoRadioButton.Size = new System.Drawing.Size(72, 17);
            this.axisTopPatternsLineAutoRadioButton.TabIndex = 0;
            this.axisTopPatternsLineAutoRadioButton.TabStop = true;
            this.axisTopPatternsLineAutoRadioButton.Text = "Automatic";
            this.axisTopPatternsLineAutoRadioButton.UseVisualStyleBackColor = true;
            this.axisTopPatternsLineAutoRadioButton.CheckedChanged += new System.EventHandler(this.axisTopPatternsLineAutoRadioButton_CheckedChanged);
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(7, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(107, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Top Axis Patterns";
            //
            // axisTopTitleTabPage
            //
            this.axisTopTitleTabPage.Controls.Add(this.label224);
            this.axisTopTitleTabPage.Controls.Add(this.label225);
            this.axisTopTitleTabPage.Controls.Add(this.label226);
            this.axisTopTitleTabPage.Controls.Add(this.label227);
            this.axisTopTitleTabPage.Controls.Add(this.label228);
            this.axisTopTitleTabPage.Controls.Add(this.groupBox65);
            this.axisTopTitleTabPage.Controls.Add(this.label231);
            this.axisTopTitleTabPage.Controls.Add(this.axisTopTitleCustomTextBox);
            this.axisTopTitleTabPage.Controls.Add(this.panel46);
            this.axisTopTitleTabPage.Controls.Add(this.groupBox66);
            this.axisTopTitleTabPage.Controls.Add(this.label13);
            this.axisTopTitleTabPage.Location = new System.Drawing.Point(4, 22);
            this.axisTopTitleTabPage.Name = "axisTopTitleTabPage";
            this.axisTopTitleTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.axisTopTitleTabPage.Size = new System.Drawing.Size(157, 39);
            this.axisTopTitleTabPage.TabIndex = 3;
            this.axisTopTitleTabPage.Text = "Title";
            this.axisTopTitleTabPage.UseVisualStyleBackColor = true;
            //
            // label224
            //
            this.label224.AutoSize = true;
            this.label224.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label224.Location = new System.Drawing.Point(8, 344);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(376, 13);
            this.label224.TabIndex = 32;
            this.label224.Text = "Title settings are updated after clicking an \"Apply\" button below.";
            //
            // label225
            //
            this.label225.AutoSize = true;
            this.label225.Location = new System.Drawing.Point(8, 327);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(268, 13);
            this.label225.TabIndex = 31;
            this.label225.Text = "Title position can be adjusted up or down by 500 pixels.";
            //
            // label226
            //
            this.label226.AutoSize = true;
            this.label226.Location = new System.Drawing.Point(8, 310);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(264, 13);
            this.label226.TabIndex = 30;
            this.label226.Text = "Title position can be adjusted left or right by 800 pixels.";
            //
            // label227
            //
            this.label227.AutoSize = true;
            this.label227.Location = new System.Drawing.Point(8, 293);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(305, 13);
            this.label227.TabIndex = 29;
            this.label227.Text = "The window title does not re-scale to the window size changes.";
            //
            // label228
            //
            this.label228.AutoSize = true;
            this.label228.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label228.Location = new System.Drawing.Point(8, 276);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(258, 13);
            this.label228.TabIndex = 28;
            this.label228.Text = "Title font paramaters are set in the Font tab.";
            //
            // groupBox65
            //
            this.groupBox65.Controls.Add(this.axisTopTitleAdjustVNumericUpDown);
            this.groupBox65.Controls.Add(this.label229);
            this.groupBox65.Controls.Add(this.axisTopTitleAdjustHNumericUpDown);
            this.groupBox65.Controls.Add(this.label230);
            this.groupBox65.Location = new System.Drawing.Point(6, 223);
            this.groupBox65.Name = "groupBox65";
            this.groupBox65.Size = new System.Drawing.Size(341, 43);
            this.groupBox65.TabIndex = 27;
            this.groupBox65.TabStop = false;
            this.groupBox65.Text = "Adjust title position";
            //
            // axisTopTitleAdjustVNumericUpDown
            //
            this.axisTopTitleAdjustVNumericUpDown.Location = new System.Drawing.Point(264, 19);
            this.axisTopTitleAdjustVNumericUpDown.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.axisTopTitleAdjustVNumericUpDown.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
            this.axisTopTitleAdjustVNumericUpDown.Name = "axisTopTitleAdjustVNumericUpDown";
            this.axisTopTitleAdjustVNumericUpDown.Size = new System.Drawing.Size(51, 20);
            this.axisTopTitleAdjustVNumericUpDown.TabIndex = 3;
            this.axisTopTitleAdjustVNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisTopTitleAdjustVNumericUpDown.ValueChanged += new System.EventHandler(this.axisTopTitleAdjustVNumericUpDown_ValueChanged);
            //
            // label229
            //
            this.label229.AutoSize = true;
            this.label229.Location = new System.Drawing.Point(173, 22);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(92, 13);
            this.label229.TabIndex = 2;
            this.label229.Text = "Up (+) or down (-):";
            //
            // axisTopTitleAdjustHNumericUpDown
            //
            this.axisTopTitleAdjustHNumericUpDown.Location = new System.Drawing.Point(95, 19);
            this.axisTopTitleAdjustHNumericUpDown.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.axisTopTitleAdjustHNumericUpDown.Minimum = new decimal(new int[] {
            800,
            0,
            0,
            -2147483648});
            this.axisTopTitleAdjustHNumericUpDown.Name = "axisTopTitleAdjustHNumericUpDown";
            this.axisTopTitleAdjustHNumericUpDown.Size = new System.Drawing.Size(51, 20);
            this.axisTopTitleAdjustHNumericUpDown.TabIndex = 1;
            this.axisTopTitleAdjustHNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisTopTitleAdjustHNumericUpDown.ValueChanged += new System.EventHandler(this.axisTopTitleAdjustHNumericUpDown_ValueChanged);
            //
            // label230
            //
            this.label230.AutoSize = true;
            this.label230.Location = new System.Drawing.Point(6, 22);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(90, 13);
            this.label230.TabIndex = 0;
            this.label230.Text = "Left (-) or right (+):";
            //
            // label231
            //
            this.label231.AutoSize = true;
            this.label231.Location = new System.Drawing.Point(31, 176);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(131, 13);
            this.label231.TabIndex = 26;
            this.label231.Text = "Type text in the box below";
            //
            // axisTopTitleCustomTextBox
            //
            this.axisTopTitleCustomTextBox.Location = new System.Drawing.Point(34, 192);
            this.axisTopTitleCustomTextBox.Name = "axisTopTitleCustomTextBox";
            this.axisTopTitleCustomTextBox.Size = new System.Drawing.Size(313, 20);
            this.axisTopTitleCustomTextBox.TabIndex = 25;
            this.axisTopTitleCustomTextBox.TextChanged += new System.EventHandler(this.axisTopTitleCustomTextBox_TextChanged);
            //
            // panel46
            //
            this.panel46.Controls.Add(this.axisTopTitleCustomRadioButton);
            this.panel46.Controls.Add(this.axisTopTitleNoneRadioButton);
            this.panel46.Controls.Add(this.axisTopTitleAutoRadioButton);
            this.panel46.Location = new System.Drawing.Point(11, 109);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(193, 68);
            this.panel46.TabIndex = 24;
            //
            // axisTopTitleCustomRadioButton
            //
            this.axisTopTitleCustomRadioButton.AutoSize = true;
            this.axisTopTitleCustomRadioButton.Location = new System.Drawing.Point(4, 46);
            this.axisTopTitleCustomRadioButton.Name = "axisTopTitleCustomRadioButton";
            this.axisTopTitleCustomRadioButton.Size = new System.Drawing.Size(60, 17);
            this.axisTopTitleCustomRadioButton.TabIndex = 2;
            this.axisTopTitleCustomRadioButton.Text = "Custom";
            this.axisTopTitleCustomRadioButton.UseVisualStyleBackColor = true;
            this.axisTopTitleCustomRadioButton.CheckedChanged += new System.EventHandler(this.axisTopTitleCustomRadioButton_CheckedChanged);
            //
            // axisTopTitleNoneRadioButton
            //
            this.axisTopTitleNoneRadioButton.AutoSize = true;
            this.axisTopTitleNoneRadioButton.Location = new System.Drawing.Point(4, 25);
            this.axisTopTitleNoneRadioButton.Name = "axisTopTitleNoneRadioButton";
            this.axisTopTitleNoneRadioButton.Size = new System.Drawing.Size(135, 17);
            this.axisTopTitleNoneRadioButton.TabIndex = 1;
            this.axisTopTitleNoneRadioButton.Text = "None (do not draw title)";
            this.axisTopTitleNoneRadioButton.UseVisualStyleBackColor = true;
            this.axisTopTitleNoneRadioButton.CheckedChanged += new System.EventHandler(this.axisTopTitleNoneRadioButton_CheckedChanged);
            //
            // axisTopTitleAutoRadioButton
            //
            this.axisTopTitleAutoRadioButton.AutoSize = true;
            this.axisTopTitleAutoRadioButton.Checked = true;
            this.axisTopTitleAutoRadioButton.Location = new System.Drawing.Point(4, 4);
            this.axisTopTitleAutoRadioButton.Name = "axisTopTitleAutoRadioButton";
            this.axisTopTitleAutoRadioButton.Size = new System.Drawing.Size(72, 17);
            this.axisTopTitleAutoRadioButton.TabIndex = 0;
            this.axisTopTitleAutoRadioButton.TabStop = true;
            this.axisTopTitleAutoRadioButton.Text = "Automatic";
            this.axisTopTitleAutoRadioButton.UseVisualStyleBackColor = true;
            this.axisTopTitleAutoRadioButton.CheckedChanged += new System.EventHandler(this.axisTopTitleAutoRadioButton_CheckedChanged);
            //
            // groupBox66
            //
            this.groupBox66.Controls.Add(this.axisTopTitlePreviewPanel);
            this.groupBox66.Location = new System.Drawing.Point(6, 18);
            this.groupBox66.Name = "groupBox66";
            this.groupBox66.Size = new System.Drawing.Size(402, 86);
            this.groupBox66.TabIndex = 23;
            this.groupBox66.TabStop = false;
            this.groupBox66.Text = "Preview";
            //
            // axisTopTitlePreviewPanel
            //
            this.axisTopTitlePreviewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axisTopTitlePreviewPanel.Location = new System.Drawing.Point(3, 16);
            this.axisTopTitlePreviewPanel.Name = "axisTopTitlePreviewPanel";
            this.axisTopTitlePreviewPanel.Size = new System.Drawing.Size(396, 67);
            this.axisTopTitlePreviewPanel.TabIndex = 0;
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(7, 4);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(85, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Top Axis Title";
            //
            // axisTopFontsTabPage
            //
            this.axisTopFontsTabPage.Controls.Add(this.label232);
            this.axisTopFontsTabPage.Controls.Add(this.label233);
            this.axisTopFontsTabPage.Controls.Add(this.groupBox67);
            this.axisTopFontsTabPage.Controls.Add(this.groupBox68);
            this.axisTopFontsTabPage.Controls.Add(this.groupBox69);
            this.axisTopFontsTabPage.Controls.Add(this.groupBox70);
            this.axisTopFontsTabPage.Controls.Add(this.label12);
            this.axisTopFontsTabPage.Location = new System.Drawing.Point(4, 22);
            this.axisTopFontsTabPage.Name = "axisTopFontsTabPage";
            this.axisTopFontsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.axisTopFontsTabPage.Size = new System.Drawing.Size(157, 39);
            this.axisTopFontsTabPage.TabIndex = 2;
            this.axisTopFontsTabPage.Text = "Fonts";
            this.axisTopFontsTabPage.UseVisualStyleBackColor = true;
            //
            // label232
            //
            this.label232.AutoSize = true;
            this.label232.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label232.Location = new System.Drawing.Point(7, 291);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(376, 13);
            this.label232.TabIndex = 33;
            this.label232.Text = "Font settings are updated after clicking an \"Apply\" button below.";
            //
            // label233
            //
            this.label233.AutoSize = true;
            this.label233.Location = new System.Drawing.Point(6, 275);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(314, 13);
            this.label233.TabIndex = 32;
            this.label233.Text = "Characters and numbers do not re-scale to window size changes.";
            //
            // groupBox67
            //
            this.groupBox67.Controls.Add(this.axisTopFontTitlePreviewPanel);
            this.groupBox67.Location = new System.Drawing.Point(209, 169);
            this.groupBox67.Name = "groupBox67";
            this.groupBox67.Size = new System.Drawing.Size(200, 96);
            this.groupBox67.TabIndex = 31;
            this.groupBox67.TabStop = false;
            this.groupBox67.Text = "Preview";
            //
            // axisTopFontTitlePreviewPanel
            //
            this.axisTopFontTitlePreviewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axisTopFontTitlePreviewPanel.Location = new System.Drawing.Point(3, 16);
            this.axisTopFontTitlePreviewPanel.Name = "axisTopFontTitlePreviewPanel";
            this.axisTopFontTitlePreviewPanel.Size = new System.Drawing.Size(194, 77);
            this.axisTopFontTitlePreviewPanel.TabIndex = 0;
            //
            // groupBox68
            //
            this.groupBox68.Controls.Add(this.axisTopFontTickLabelPreviewPanel);
            this.groupBox68.Location = new System.Drawing.Point(6, 169);
            this.groupBox68.Name = "groupBox68";
            this.groupBox68.Size = new System.Drawing.Size(200, 96);
            this.groupBox68.TabIndex = 30;
            this.groupBox68.TabStop = false;
            this.groupBox68.Text = "Preview";
            //
            // axisTopFontTickLabelPreviewPanel
            //
            this.axisTopFontTickLabelPreviewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axisTopFontTickLabelPreviewPanel.Location = new System.Drawing.Point(3, 16);
            this.axisTopFontTickLabelPreviewPanel.Name = "axisTopFontTickLabelPreviewPanel";
            this.axisTopFontTickLabelPreviewPanel.Size = new System.Drawing.Size(194, 77);
            this.axisTopFontTickLabelPreviewPanel.TabIndex = 0;
            //
            // groupBox69
            //
            this.groupBox69.Controls.Add(this.axisTopFontTitleCustomFontNameLabel);
            this.groupBox69.Controls.Add(this.axisTopFontTitleFontCustomSizeLabel);
            this.groupBox69.Controls.Add(this.label236);
            this.groupBox69.Controls.Add(this.axisTopFontTitleFontCustomStyleLabel);
            this.groupBox69.Controls.Add(this.textBox13);
            this.groupBox69.Controls.Add(this.axisTopFontTitleSelectFontButton);
            this.groupBox69.Controls.Add(this.axisTopFontTitleCustomColorPanel);
            this.groupBox69.Controls.Add(this.axisTopFontTitleSelectColorButton);
            this.groupBox69.Controls.Add(this.panel51);
            this.groupBox69.Location = new System.Drawing.Point(209, 18);
            this.groupBox69.Name = "groupBox69";
            this.groupBox69.Size = new System.Drawing.Size(200, 150);
            this.groupBox69.TabIndex = 29;
            this.groupBox69.TabStop = false;
            this.groupBox69.Text = "Font: Axis title";
            //
            // axisTopFontTitleCustomFontNameLabel
            //
            this.axisTopFontTitleCustomFontNameLabel.AutoSize = true;
            this.axisTopFontTitleCustomFontNameLabel.Location = new System.Drawing.Point(88, 77);
            this.axisTopFontTitleCustomFontNameLabel.Name = "axisTopFontTitleCustomFontNameLabel";
            this.axisTopFontTitleCustomFontNameLabel.Size = new System.Drawing.Size(57, 13);
            this.axisTopFontTitleCustomFontNameLabel.TabIndex = 23;
            this.axisTopFontTitleCustomFontNameLabel.Text = "Font name";
            //
            // axisTopFontTitleFontCustomSizeLabel
            //
            this.axisTopFontTitleFontCustomSizeLabel.AutoSize = true;
            this.axisTopFontTitleFontCustomSizeLabel.Location = new System.Drawing.Point(38, 126);
            this.axisTopFontTitleFontCustomSizeLabel.Name = "axisTopFontTitleFontCustomSizeLabel";
            this.axisTopFontTitleFontCustomSizeLabel.Size = new System.Drawing.Size(31, 13);
            this.axisTopFontTitleFontCustomSizeLabel.TabIndex = 22;
            this.axisTopFontTitleFontCustomSizeLabel.Text = "sizeF";
            //
            // label236
            //
            this.label236.AutoSize = true;
            this.label236.Location = new System.Drawing.Point(10, 126);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(30, 13);
            this.label236.TabIndex = 21;
            this.label236.Text = "Size:";
            //
            // axisTopFontTitleFontCustomStyleLabel
            //
            this.axisTopFontTitleFontCustomStyleLabel.AutoSize = true;
            this.axisTopFontTitleFontCustomStyleLabel.Location = new System.Drawing.Point(77, 126);
            this.axisTopFontTitleFontCustomStyleLabel.Name = "axisTopFontTitleFontCustomStyleLabel";
            this.axisTopFontTitleFontCustomStyleLabel.Size = new System.Drawing.Size(28, 13);
            this.axisTopFontTitleFontCustomStyleLabel.TabIndex = 20;
            this.axisTopFontTitleFontCustomStyleLabel.Text = "style";
            //
            // textBox13
            //
            this.textBox13.BackColor = System.Drawing.SystemColors.Window;
            this.textBox13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox13.Location = new System.Drawing.Point(91, 77);
            this.textBox13.Name = "textBox13";
            this.textBox13.ReadOnly = true;
            this.textBox13.Size = new System.Drawing.Size(105, 13);
            this.textBox13.TabIndex = 18;
            //
            // axisTopFontTitleSelectFontButton
            //
            this.axisTopFontTitleSelectFontButton.Location = new System.Drawing.Point(11, 73);
            this.axisTopFontTitleSelectFontButton.Name = "axisTopFontTitleSelectFontButton";
            this.axisTopFontTitleSelectFontButton.Size = new System.Drawing.Size(75, 20);
            this.axisTopFontTitleSelectFontButton.TabIndex = 17;
            this.axisTopFontTitleSelectFontButton.Text = "Select Font";
            this.axisTopFontTitleSelectFontButton.UseVisualStyleBackColor = true;
            this.axisTopFontTitleSelectFontButton.Click += new System.EventHandler(this.axisTopFontTitleSelectFontButton_Click);
            //
            // axisTopFontTitleCustomColorPanel
            //
            this.axisTopFontTitleCustomColorPanel.BackColor = System.Drawing.Color.Black;
            this.axisTopFontTitleCustomColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.axisTopFontTitleCustomColorPanel.Location = new System.Drawing.Point(91, 100);
            this.axisTopFontTitleCustomColorPanel.Name = "axisTopFontTitleCustomColorPanel";
            this.axisTopFontTitleCustomColorPanel.Size = new System.Drawing.Size(56, 14);
            this.axisTopFontTitleCustomColorPanel.TabIndex = 14;
            //
            // axisTopFontTitleSelectColorButton
            //
            this.axisTopFontTitleSelectColorButton.Location = new System.Drawing.Point(11, 97);
            this.axisTopFontTitleSelectColorButton.Name = "axisTopFontTitleSelectColorButton";
            this.axisTopFontTitleSelectColorButton.Size = new System.Drawing.Size(75, 20);
            this.axisTopFontTitleSelectColorButton.TabIndex = 13;
            this.axisTopFontTitleSelectColorButton.Text = "Select Color";
            this.axisTopFontTitleSelectColorButton.UseVisualStyleBackColor = true;
            this.axisTopFontTitleSelectColorButton.Click += new System.EventHandler(this.axisTopFontTitleSelectColorButton_Click);
            //
            // panel51
            //
            this.panel51.Controls.Add(this.label238);
            this.panel51.Controls.Add(this.axisTopFontTitleCustomRadioButton);
            this.panel51.Controls.Add(this.axisTopFontTitleAutoRadioButton);
            this.panel51.Location = new System.Drawing.Point(2, 19);
            this.panel51.Name = "panel51";
            this.panel51.Size = new System.Drawing.Size(196, 53);
            this.panel51.TabIndex = 0;
            //
            // label238
            //
            this.label238.AutoSize = true;
            this.label238.Location = new System.Drawing.Point(23, 18);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(164, 13);
            this.label238.TabIndex = 2;
            this.label238.Text = " (Sans Serif, black, regular, 12 pt)";
            //
            // axisTopFontTitleCustomRadioButton
            //
            this.axisTopFontTitleCustomRadioButton.AutoSize = true;
            this.axisTopFontTitleCustomRadioButton.Location = new System.Drawing.Point(4, 33);
            this.axisTopFontTitleCustomRadioButton.Name = "axisTopFontTitleCustomRadioButton";
            this.axisTopFontTitleCustomRadioButton.Size = new System.Drawing.Size(60, 17);
            this.axisTopFontTitleCustomRadioButton.TabIndex = 1;
            this.axisTopFontTitleCustomRadioButton.Text = "Custom";
            this.axisTopFontTitleCustomRadioButton.UseVisualStyleBackColor = true;
            this.axisTopFontTitleCustomRadioButton.CheckedChanged += new System.EventHandler(this.axisTopFontTitleCustomRadioButton_CheckedChanged);
            //
            // axisTopFontTitleAutoRadioButton
            //
            this.axisTopFontTitleAutoRadioButton.AutoSize = true;
            this.axisTopFontTitleAutoRadioButton.Checked = true;
            this.axisTopFontTitleAutoRadioButton.Location = new System.Drawing.Point(4, 3);
            this.axisTopFontTitleAutoRadioButton.Name = "axisTopFontTitleAutoRadioButton";
            this.axisTopFontTitleAutoRadioButton.Size = new System.Drawing.Size(72, 17);
            this.axisTopFontTitleAutoRadioButton.TabIndex = 0;
            this.axisTopFontTitleAutoRadioButton.TabStop = true;
            this.axisTopFontTitleAutoRadioButton.Text = "Automatic";
            this.axisTopFontTitleAutoRadioButton.UseVisualStyleBackColor = true;
            this.axisTopFontTitleAutoRadioButton.CheckedChanged += new System.EventHandler(this.axisTopFontTitleAutoRadioButton_CheckedChanged);
            //
            // groupBox70
            //
            this.groupBox70.Controls.Add(this.axisTopFontTickLabelCustomFontNameLabel);
            this.groupBox70.Controls.Add(this.axisTopFontTickLabelCustomSizeLabel);
            this.groupBox70.Controls.Add(this.label241);
            this.groupBox70.Controls.Add(this.axisTopFontTickLabelCustomStyleLabel);
            this.groupBox70.Controls.Add(this.textBox14);
            this.groupBox70.Controls.Add(this.axisTopFontTickLabelSelectFontButton);
            this.groupBox70.Controls.Add(this.axisTopFontTickLabelCustomColorPanel);
            this.groupBox70.Controls.Add(this.axisTopFontTickLabelSelectColorButton);
            this.groupBox70.Controls.Add(this.panel53);
            this.groupBox70.Location = new System.Drawing.Point(6, 18);
            this.groupBox70.Name = "groupBox70";
            this.groupBox70.Size = new System.Drawing.Size(200, 150);
            this.groupBox70.TabIndex = 28;
            this.groupBox70.TabStop = false;
            this.groupBox70.Text = "Font: Tick mark labels";
            //
            // axisTopFontTickLabelCustomFontNameLabel
            //
            this.axisTopFontTickLabelCustomFontNameLabel.AutoSize = true;
            this.axisTopFontTickLabelCustomFontNameLabel.Location = new System.Drawing.Point(88, 77);
            this.axisTopFontTickLabelCustomFontNameLabel.Name = "axisTopFontTickLabelCustomFontNameLabel";
            this.axisTopFontTickLabelCustomFontNameLabel.Size = new System.Drawing.Size(57, 13);
            this.axisTopFontTickLabelCustomFontNameLabel.TabIndex = 23;
            this.axisTopFontTickLabelCustomFontNameLabel.Text = "Font name";
            //
            // axisTopFontTickLabelCustomSizeLabel
            //
            this.axisTopFontTickLabelCustomSizeLabel.AutoSize = true;
            this.axisTopFontTickLabelCustomSizeLabel.Location = new System.Drawing.Point(38, 126);
            this.axisTopFontTickLabelCustomSizeLabel.Name = "axisTopFontTickLabelCustomSizeLabel";
            this.axisTopFontTickLabelCustomSizeLabel.Size = new System.Drawing.Size(31, 13);
            this.axisTopFontTickLabelCustomSizeLabel.TabIndex = 22;
            this.axisTopFontTickLabelCustomSizeLabel.Text = "sizeF";
            //
            // label241
            //
            this.label241.AutoSize = true;
            this.label241.Location = new System.Drawing.Point(10, 126);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(30, 13);
            this.label241.TabIndex = 21;
            this.label241.Text = "Size:";
            //
            // axisTopFontTickLabelCustomStyleLabel
            //
            this.axisTopFontTickLabelCustomStyleLabel.AutoSize = true;
            this.axisTopFontTickLabelCustomStyleLabel.Location = new System.Drawing.Point(77, 126);
            this.axisTopFontTickLabelCustomStyleLabel.Name = "axisTopFontTickLabelCustomStyleLabel";
            this.axisTopFontTickLabelCustomStyleLabel.Size = new System.Drawing.Size(28, 13);
            this.axisTopFontTickLabelCustomStyleLabel.TabIndex = 20;
            this.axisTopFontTickLabelCustomStyleLabel.Text = "style";
            //
            // textBox14
            //
            this.textBox14.BackColor = System.Drawing.SystemColors.Window;
            this.textBox14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox14.Location = new System.Drawing.Point(91, 77);
            this.textBox14.Name = "textBox14";
            this.textBox14.ReadOnly = true;
            this.textBox14.Size = new System.Drawing.Size(105, 13);
            this.textBox14.TabIndex = 18;
            //
            // axisTopFontTickLabelSelectFontButton
            //
            this.axisTopFontTickLabelSelectFontButton.Location = new System.Drawing.Point(11, 73);
            this.axisTopFontTickLabelSelectFontButton.Name = "axisTopFontTickLabelSelectFontButton";
            this.axisTopFontTickLabelSelectFontButton.Size = new System.Drawing.Size(75, 20);
            this.axisTopFontTickLabelSelectFontButton.TabIndex = 17;
            this.axisTopFontTickLabelSelectFontButton.Text = "Select Font";
            this.axisTopFontTickLabelSelectFontButton.UseVisualStyleBackColor = true;
            this.axisTopFontTickLabelSelectFontButton.Click += new System.EventHandler(this.axisTopFontTickLabelSelectFontButton_Click);
            //
            // axisTopFontTickLabelCustomColorPanel
            //
            this.axisTopFontTickLabelCustomColorPanel.BackColor = System.Drawing.Color.Black;
            this.axisTopFontTickLabelCustomColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.axisTopFontTickLabelCustomColorPanel.Location = new System.Drawing.Point(91, 100);
            this.axisTopFontTickLabelCustomColorPanel.Name = "axisTopFontTickLabelCustomColorPanel";
            this.axisTopFontTickLabelCustomColorPanel.Size = new System.Drawing.Size(56, 14);
            this.axisTopFontTickLabelCustomColorPanel.TabIndex = 14;
            //
            // axisTopFontTickLabelSelectColorButton
            //
            this.axisTopFontTickLabelSelectColorButton.Location = new System.Drawing.Point(11, 97);
            this.axisTopFontTickLabelSelectColorButton.Name = "axisTopFontTickLabelSelectColorButton";
            this.axisTopFontTickLabelSelectColorButton.Size = new System.Drawing.Size(75, 20);
            this.axisTopFontTickLabelSelectColorButton.TabIndex = 13;
            this.axisTopFontTickLabelSelectColorButton.Text = "Select Color";
            this.axisTopFontTickLabelSelectColorButton.UseVisualStyleBackColor = true;
            this.axisTopFontTickLabelSelectColorButton.Click += new System.EventHandler(this.axisTopFontTickLabelSelectColorButton_Click);
            //
            // panel53
            //
            this.panel53.Controls.Add(this.label243);
            this.panel53.Controls.Add(this.axisTopFontTickLabelCustomRadioButton);
            this.panel53.Controls.Add(this.axisTopFontTickLabelAutoRadioButton);
            this.panel53.Location = new System.Drawing.Point(2, 19);
            this.panel53.Name = "panel53";
            this.panel53.Size = new System.Drawing.Size(196, 53);
            this.panel53.TabIndex = 0;
            //
            // label243
            //
            this.label243.AutoSize = true;
            this.label243.Location = new System.Drawing.Point(23, 18);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(164, 13);
            this.label243.TabIndex = 2;
            this.label243.Text = " (Sans Serif, black, regular, 10 pt)";
            //
            // axisTopFontTickLabelCustomRadioButton
            //
            this.axisTopFontTickLabelCustomRadioButton.AutoSize = true;
            this.axisTopFontTickLabelCustomRadioButton.Location = new System.Drawing.Point(4, 33);
            this.axisTopFontTickLabelCustomRadioButton.Name = "axisTopFontTickLabelCustomRadioButton";
            this.axisTopFontTickLabelCustomRadioButton.Size = new System.Drawing.Size(60, 17);
            this.axisTopFontTickLabelCustomRadioButton.TabIndex = 1;
            this.axisTopFontTickLabelCustomRadioButton.Text = "Custom";
            this.axisTopFontTickLabelCustomRadioButton.UseVisualStyleBackColor = true;
            this.axisTopFontTickLabelCustomRadioButton.CheckedChanged += new System.EventHandler(this.axisTopFontTickLabelCustomRadioButton_CheckedChanged);
            //
            // axisTopFontTickLabelAutoRadioButton
            //
            this.axisTopFontTickLabelAutoRadioButton.AutoSize = true;
            this.axisTopFontTickLabelAutoRadioButton.Checked = true;
            this.axisTopFontTickLabelAutoRadioButton.Location = new System.Drawing.Point(4, 3);
            this.axisTopFontTickLabelAutoRadioButton.Name = "axisTopFontTickLabelAutoRadioButton";
            this.axisTopFontTickLabelAutoRadioButton.Size = new System.Drawing.Size(72, 17);
            this.axisTopFontTickLabelAutoRadioButton.TabIndex = 0;
            this.axisTopFontTickLabelAutoRadioButton.TabStop = true;
            this.axisTopFontTickLabelAutoRadioButton.Text = "Automatic";
            this.axisTopFontTickLabelAutoRadioButton.UseVisualStyleBackColor = true;
            this.axisTopFontTickLabelAutoRadioButton.CheckedChanged += new System.EventHandler(this.axisTopFontTickLabelAutoRadioButton_CheckedChanged);
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(7, 4);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(91, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Top Axis Fonts";
            //
            // axisTopNumberTabPage
            //
            this.axisTopNumberTabPage.Controls.Add(this.label244);
            this.axisTopNumberTabPage.Controls.Add(this.label245);
            this.axisTopNumberTabPage.Controls.Add(this.label246);
            this.axisTopNumberTabPage.Controls.Add(this.label247);
            this.axisTopNumberTabPage.Controls.Add(this.label248);
            this.axisTopNumberTabPage.Controls.Add(this.axisTopNumberSeparatorCheckBox);
            this.axisTopNumberTabPage.Controls.Add(this.label249);
            this.axisTopNumberTabPage.Controls.Add(this.axisTopNumberDecimalsNumericUpDown);
            this.axisTopNumberTabPage.Controls.Add(this.label250);
            this.axisTopNumberTabPage.Controls.Add(this.groupBox71);
            this.axisTopNumberTabPage.Controls.Add(this.label14);
            this.axisTopNumberTabPage.Location = new System.Drawing.Point(4, 22);
            this.axisTopNumberTabPage.Name = "axisTopNumberTabPage";
            this.axisTopNumberTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.axisTopNumberTabPage.Size = new System.Drawing.Size(157, 39);
            this.axisTopNumberTabPage.TabIndex = 4;
            this.axisTopNumberTabPage.Text = "Number";
            this.axisTopNumberTabPage.UseVisualStyleBackColor = true;
            //
            // label244
            //
            this.label244.AutoSize = true;
            this.label244.Location = new System.Drawing.Point(6, 185);
            this.label244.Name = "label244";
            this.label244.Size = new System.Drawing.Size(276, 13);
            this.label244.TabIndex = 32;
            this.label244.Text = "Tick mark labels do not re-scale to window size changes.";
            //
            // label245
            //
            this.label245.AutoSize = true;
            this.label245.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label245.Location = new System.Drawing.Point(6, 169);
            this.label245.Name = "label245";
            this.label245.Size = new System.Drawing.Size(404, 13);
            this.label245.TabIndex = 31;
            this.label245.Text = "Axis tick mark labels (numbers) font parameters are set in the Font tab";
            //
            // label246
            //
            this.label246.AutoSize = true;
            this.label246.Location = new System.Drawing.Point(6, 153);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(259, 13);
            this.label246.TabIndex = 30;
            this.label246.Text = "     checked in the Patterns tab \"tick mark labels\" box";
            //
            // label247
            //
            this.label247.AutoSize = true;
            this.label247.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label247.Location = new System.Drawing.Point(6, 201);
            this.label247.Name = "label247";
            this.label247.Size = new System.Drawing.Size(394, 13);
            this.label247.TabIndex = 29;
            this.label247.Text = "Number settings are updated after clicking an \"Apply\" button below.";
            //
            // label248
            //
            this.label248.AutoSize = true;
            this.label248.Location = new System.Drawing.Point(6, 137);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(357, 13);
            this.label248.TabIndex = 28;
            this.label248.Text = "Tick mark labels (numbers) are displayed when the \"Next to Axis\" button is";
            //
            // axisTopNumberSeparatorCheckBox
            //
            this.axisTopNumberSeparatorCheckBox.AutoSize = true;
            this.axisTopNumberSeparatorCheckBox.Location = new System.Drawing.Point(10, 109);
            this.axisTopNumberSeparatorCheckBox.Name = "axisTopNumberSeparatorCheckBox";
            this.axisTopNumberSeparatorCheckBox.Size = new System.Drawing.Size(131, 17);
            this.axisTopNumberSeparatorCheckBox.TabIndex = 27;
            this.axisTopNumberSeparatorCheckBox.Text = "Use 1000 separator (,)";
            this.axisTopNumberSeparatorCheckBox.UseVisualStyleBackColor = true;
            this.axisTopNumberSeparatorCheckBox.CheckedChanged += new System.EventHandler(this.axisTopNumberSeparatorCheckBox_CheckedChanged);
            //
            // label249
            //
            this.label249.AutoSize = true;
            this.label249.Location = new System.Drawing.Point(133, 82);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(34, 13);
            this.label249.TabIndex = 26;
            this.label249.Text = "(0-12)";
            //
            // axisTopNumberDecimalsNumericUpDown
            //
            this.axisTopNumberDecimalsNumericUpDown.Location = new System.Drawing.Point(92, 80);
            this.axisTopNumberDecimalsNumericUpDown.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.axisTopNumberDecimalsNumericUpDown.Name = "axisTopNumberDecimalsNumericUpDown";
            this.axisTopNumberDecimalsNumericUpDown.Size = new System.Drawing.Size(38, 20);
            this.axisTopNumberDecimalsNumericUpDown.TabIndex = 25;
            this.axisTopNumberDecimalsNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisTopNumberDecimalsNumericUpDown.ValueChanged += new System.EventHandler(this.axisTopNumberDecimalsNumericUpDown_ValueChanged);
            //
            // label250
            //
            this.label250.AutoSize = true;
            this.label250.Location = new System.Drawing.Point(7, 82);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(79, 13);
            this.label250.TabIndex = 24;
            this.label250.Text = "Decimal places";
            //
            // groupBox71
            //
            this.groupBox71.Controls.Add(this.axisTopNumberSamplePanel);
            this.groupBox71.Location = new System.Drawing.Point(6, 18);
            this.groupBox71.Name = "groupBox71";
            this.groupBox71.Size = new System.Drawing.Size(214, 51);
            this.groupBox71.TabIndex = 23;
            this.groupBox71.TabStop = false;
            this.groupBox71.Text = "Sample";
            //
            // axisTopNumberSamplePanel
            //
            this.axisTopNumberSamplePanel.BackColor = System.Drawing.Color.Transparent;
            this.axisTopNumberSamplePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axisTopNumberSamplePanel.Location = new System.Drawing.Point(3, 16);
            this.axisTopNumberSamplePanel.Name = "axisTopNumberSamplePanel";
            this.axisTopNumberSamplePanel.Size = new System.Drawing.Size(208, 32);
            this.axisTopNumberSamplePanel.TabIndex = 0;
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(7, 4);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(158, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Top Axis Tick Mark Labels";
            //
            // bottomAxisTabControl
            //
            this.bottomAxisTabControl.Controls.Add(this.axisBottomScaleTabPage);
            this.bottomAxisTabControl.Controls.Add(this.axisBottomPatternsTabPage);
            this.bottomAxisTabControl.Controls.Add(this.axisBottomTitleTabPage);
            this.bottomAxisTabControl.Controls.Add(this.axisFontTabPage);
            this.bottomAxisTabControl.Controls.Add(this.axisBottomNumberTabPage);
            this.bottomAxisTabControl.Location = new System.Drawing.Point(582, 515);
            this.bottomAxisTabControl.Name = "bottomAxisTabControl";
            this.bottomAxisTabControl.SelectedIndex = 0;
            this.bottomAxisTabControl.Size = new System.Drawing.Size(174, 88);
            this.bottomAxisTabControl.TabIndex = 6;
            //
            // axisBottomScaleTabPage
            //
            this.axisBottomScaleTabPage.Controls.Add(this.label268);
            this.axisBottomScaleTabPage.Controls.Add(this.label107);
            this.axisBottomScaleTabPage.Controls.Add(this.label132);
            this.axisBottomScaleTabPage.Controls.Add(this.label133);
            this.axisBottomScaleTabPage.Controls.Add(this.label135);
            this.axisBottomScaleTabPage.Controls.Add(this.label137);
            this.axisBottomScaleTabPage.Controls.Add(this.label138);
            this.axisBottomScaleTabPage.Controls.Add(this.label140);
            this.axisBottomScaleTabPage.Controls.Add(this.label150);
            this.axisBottomScaleTabPage.Controls.Add(this.groupBox44);
            this.axisBottomScaleTabPage.Controls.Add(this.label6);
            this.axisBottomScaleTabPage.Location = new System.Drawing.Point(4, 22);
            this.axisBottomScaleTabPage.Name = "axisBottomScaleTabPage";
            this.axisBottomScaleTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.axisBottomScaleTabPage.Size = new System.Drawing.Size(166, 62);
            this.axisBottomScaleTabPage.TabIndex = 1;
            this.axisBottomScaleTabPage.Text = "Scale";
            this.axisBottomScaleTabPage.UseVisualStyleBackColor = true;
            //
            // label268
            //
            this.label268.AutoSize = true;
            this.label268.Location = new System.Drawing.Point(9, 268);
            this.label268.Name = "label268";
            this.label268.Size = new System.Drawing.Size(203, 13);
            this.label268.TabIndex = 303;
            this.label268.Text = "Bottom-axis range controls top-axis range.";
            //
            // label107
            //
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(9, 364);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(293, 13);
            this.label107.TabIndex = 27;
            this.label107.Text = "Values are stored internally as meters. Feet is for display only.";
            //
            // label132
            //
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(9, 316);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(322, 13);
            this.label132.TabIndex = 26;
            this.label132.Text = "To \"reverse\" axis (min > max), use Edit-Rotate or Flip in Main Menu";
            //
            // label133
            //
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(9, 348);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(323, 13);
            this.label133.TabIndex = 25;
            this.label133.Text = "Minor tick count  is the number of ticks shown between major ticks.";
            //
            // label135
            //
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(9, 332);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(188, 13);
            this.label135.TabIndex = 24;
            this.label135.Text = "Major tick interval cannot be negative.";
            //
            // label137
            //
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(9, 300);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(402, 13);
            this.label137.TabIndex = 23;
            this.label137.Text = "Major tick intervals are referenced to 0 but are displayed only between min and m" +
    "ax.";
            //
            // label138
            //
            this.label138.AutoSize = true;
            this.label138.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label138.Location = new System.Drawing.Point(9, 380);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(383, 13);
            this.label138.TabIndex = 22;
            this.label138.Text = "Scale settings are updated after clicking an \"Apply\" button below.";
            //
            // label140
            //
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(9, 284);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(270, 13);
            this.label140.TabIndex = 21;
            this.label140.Text = "To restore a default value, check the box under \"Auto.\"";
            //
            // label150
            //
            this.label150.AutoSize = true;
            this.label150.BackColor = System.Drawing.Color.LightYellow;
            this.label150.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label150.Location = new System.Drawing.Point(9, 236);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(364, 13);
            this.label150.TabIndex = 20;
            this.label150.Text = "To change a value, edit the text field value and press <Enter>.";
            //
            // groupBox44
            //
            this.groupBox44.Controls.Add(this.groupBox72);
            this.groupBox44.Controls.Add(this.axisBottomScaleSamplesTracesLabel);
            this.groupBox44.Controls.Add(this.axisBottomScaleTraceButtonPanel);
            this.groupBox44.Controls.Add(this.panel14);
            this.groupBox44.Controls.Add(this.label152);
            this.groupBox44.Controls.Add(this.axisBottomScaleMaximumTextBox);
            this.groupBox44.Controls.Add(this.axisBottomScaleMinimumTextBox);
            this.groupBox44.Controls.Add(this.axisBottomScaleMajorTickIntervalTextBox);
            this.groupBox44.Controls.Add(this.label153);
            this.groupBox44.Controls.Add(this.axisBottomScaleMinorTickCountNumericUpDown);
            this.groupBox44.Controls.Add(this.axisBottomScaleAutoMinorTickCountCheckBox);
            this.groupBox44.Controls.Add(this.axisBottomScaleAutoMajorTickIntervalCheckBox);
            this.groupBox44.Controls.Add(this.axisBottomScaleAutoMaximumCheckBox);
            this.groupBox44.Controls.Add(this.axisBottomScaleAutoMinimumCheckBox);
            this.groupBox44.Controls.Add(this.label154);
            this.groupBox44.Controls.Add(this.axisBottomScaleUnitsTextBox);
            this.groupBox44.Controls.Add(this.label155);
            this.groupBox44.Controls.Add(this.axisBottomScaleSampleButtonPanel);
            this.groupBox44.Location = new System.Drawing.Point(6, 18);
            this.groupBox44.Name = "groupBox44";
            this.groupBox44.Size = new System.Drawing.Size(390, 197);
            this.groupBox44.TabIndex = 19;
            this.groupBox44.TabStop = false;
            this.groupBox44.Text = "Scale";
            //
            // groupBox72
            //
            this.groupBox72.Controls.Add(this.axisBottomScaleAxisVAdjNumericUpDown);
            this.groupBox72.Controls.Add(this.label269);
            this.groupBox72.Location = new System.Drawing.Point(273, 125);
            this.groupBox72.Name = "groupBox72";
            this.groupBox72.Size = new System.Drawing.Size(110, 65);
            this.groupBox72.TabIndex = 302;
            this.groupBox72.TabStop = false;
            this.groupBox72.Text = "Adjust axis position";
            //
            // axisBottomScaleAxisVAdjNumericUpDown
            //
            this.axisBottomScaleAxisVAdjNumericUpDown.Location = new System.Drawing.Point(30, 39);
            this.axisBottomScaleAxisVAdjNumericUpDown.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.axisBottomScaleAxisVAdjNumericUpDown.Minimum = new decimal(new int[] {
            32000,
            0,
            0,
            -2147483648});
            this.axisBottomScaleAxisVAdjNumericUpDown.Name = "axisBottomScaleAxisVAdjNumericUpDown";
            this.axisBottomScaleAxisVAdjNumericUpDown.Size = new System.Drawing.Size(51, 20);
        }
        #endregion
    }
}
