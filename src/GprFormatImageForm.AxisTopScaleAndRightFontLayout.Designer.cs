using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace GprViewer
{
    public partial class GprFormatImageForm : System.Windows.Forms.Form
    {
        private void InitializeComponentPart6()
        {

            this.axisRightFontTitlePreviewPanel.Location = new System.Drawing.Point(3, 16);
            this.axisRightFontTitlePreviewPanel.Name = "axisRightFontTitlePreviewPanel";
            this.axisRightFontTitlePreviewPanel.Size = new System.Drawing.Size(194, 77);
            this.axisRightFontTitlePreviewPanel.TabIndex = 0;
            // 
            // groupBox40
            // 
            this.groupBox40.Controls.Add(this.axisRightFontTickLabelPreviewPanel);
            this.groupBox40.Location = new System.Drawing.Point(6, 169);
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.Size = new System.Drawing.Size(200, 96);
            this.groupBox40.TabIndex = 31;
            this.groupBox40.TabStop = false;
            this.groupBox40.Text = "Preview";
            // 
            // axisRightFontTickLabelPreviewPanel
            // 
            this.axisRightFontTickLabelPreviewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axisRightFontTickLabelPreviewPanel.Location = new System.Drawing.Point(3, 16);
            this.axisRightFontTickLabelPreviewPanel.Name = "axisRightFontTickLabelPreviewPanel";
            this.axisRightFontTickLabelPreviewPanel.Size = new System.Drawing.Size(194, 77);
            this.axisRightFontTickLabelPreviewPanel.TabIndex = 0;
            // 
            // groupBox41
            // 
            this.groupBox41.Controls.Add(this.axisRightFontTitleCustomFontNameLabel);
            this.groupBox41.Controls.Add(this.axisRightFontTitleFontCustomSizeLabel);
            this.groupBox41.Controls.Add(this.label134);
            this.groupBox41.Controls.Add(this.axisRightFontTitleFontCustomStyleLabel);
            this.groupBox41.Controls.Add(this.textBox8);
            this.groupBox41.Controls.Add(this.axisRightFontTitleSelectFontButton);
            this.groupBox41.Controls.Add(this.axisRightFontTitleCustomColorPanel);
            this.groupBox41.Controls.Add(this.axisRightFontTitleSelectColorButton);
            this.groupBox41.Controls.Add(this.panel31);
            this.groupBox41.Location = new System.Drawing.Point(209, 18);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Size = new System.Drawing.Size(200, 150);
            this.groupBox41.TabIndex = 30;
            this.groupBox41.TabStop = false;
            this.groupBox41.Text = "Font: Axis title";
            // 
            // axisRightFontTitleCustomFontNameLabel
            // 
            this.axisRightFontTitleCustomFontNameLabel.AutoSize = true;
            this.axisRightFontTitleCustomFontNameLabel.Location = new System.Drawing.Point(88, 77);
            this.axisRightFontTitleCustomFontNameLabel.Name = "axisRightFontTitleCustomFontNameLabel";
            this.axisRightFontTitleCustomFontNameLabel.Size = new System.Drawing.Size(57, 13);
            this.axisRightFontTitleCustomFontNameLabel.TabIndex = 23;
            this.axisRightFontTitleCustomFontNameLabel.Text = "Font name";
            // 
            // axisRightFontTitleFontCustomSizeLabel
            // 
            this.axisRightFontTitleFontCustomSizeLabel.AutoSize = true;
            this.axisRightFontTitleFontCustomSizeLabel.Location = new System.Drawing.Point(38, 126);
            this.axisRightFontTitleFontCustomSizeLabel.Name = "axisRightFontTitleFontCustomSizeLabel";
            this.axisRightFontTitleFontCustomSizeLabel.Size = new System.Drawing.Size(31, 13);
            this.axisRightFontTitleFontCustomSizeLabel.TabIndex = 22;
            this.axisRightFontTitleFontCustomSizeLabel.Text = "sizeF";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(10, 126);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(30, 13);
            this.label134.TabIndex = 21;
            this.label134.Text = "Size:";
            // 
            // axisRightFontTitleFontCustomStyleLabel
            // 
            this.axisRightFontTitleFontCustomStyleLabel.AutoSize = true;
            this.axisRightFontTitleFontCustomStyleLabel.Location = new System.Drawing.Point(77, 125);
            this.axisRightFontTitleFontCustomStyleLabel.Name = "axisRightFontTitleFontCustomStyleLabel";
            this.axisRightFontTitleFontCustomStyleLabel.Size = new System.Drawing.Size(28, 13);
            this.axisRightFontTitleFontCustomStyleLabel.TabIndex = 20;
            this.axisRightFontTitleFontCustomStyleLabel.Text = "style";
            // 
            // textBox8
            // 
            this.textBox8.BackColor = System.Drawing.SystemColors.Window;
            this.textBox8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox8.Location = new System.Drawing.Point(91, 77);
            this.textBox8.Name = "textBox8";
            this.textBox8.ReadOnly = true;
            this.textBox8.Size = new System.Drawing.Size(105, 13);
            this.textBox8.TabIndex = 18;
            // 
            // axisRightFontTitleSelectFontButton
            // 
            this.axisRightFontTitleSelectFontButton.Location = new System.Drawing.Point(11, 73);
            this.axisRightFontTitleSelectFontButton.Name = "axisRightFontTitleSelectFontButton";
            this.axisRightFontTitleSelectFontButton.Size = new System.Drawing.Size(75, 20);
            this.axisRightFontTitleSelectFontButton.TabIndex = 17;
            this.axisRightFontTitleSelectFontButton.Text = "Select Font";
            this.axisRightFontTitleSelectFontButton.UseVisualStyleBackColor = true;
            this.axisRightFontTitleSelectFontButton.Click += new System.EventHandler(this.axisRightFontTitleSelectFontButton_Click);
            // 
            // axisRightFontTitleCustomColorPanel
            // 
            this.axisRightFontTitleCustomColorPanel.BackColor = System.Drawing.Color.Black;
            this.axisRightFontTitleCustomColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.axisRightFontTitleCustomColorPanel.Location = new System.Drawing.Point(91, 100);
            this.axisRightFontTitleCustomColorPanel.Name = "axisRightFontTitleCustomColorPanel";
            this.axisRightFontTitleCustomColorPanel.Size = new System.Drawing.Size(56, 14);
            this.axisRightFontTitleCustomColorPanel.TabIndex = 14;
            // 
            // axisRightFontTitleSelectColorButton
            // 
            this.axisRightFontTitleSelectColorButton.Location = new System.Drawing.Point(11, 97);
            this.axisRightFontTitleSelectColorButton.Name = "axisRightFontTitleSelectColorButton";
            this.axisRightFontTitleSelectColorButton.Size = new System.Drawing.Size(75, 20);
            this.axisRightFontTitleSelectColorButton.TabIndex = 13;
            this.axisRightFontTitleSelectColorButton.Text = "Select Color";
            this.axisRightFontTitleSelectColorButton.UseVisualStyleBackColor = true;
            this.axisRightFontTitleSelectColorButton.Click += new System.EventHandler(this.axisRightFontTitleSelectColorButton_Click);
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.label136);
            this.panel31.Controls.Add(this.axisRightFontTitleCustomRadioButton);
            this.panel31.Controls.Add(this.axisRightFontTitleAutoRadioButton);
            this.panel31.Location = new System.Drawing.Point(2, 19);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(196, 53);
            this.panel31.TabIndex = 0;
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(23, 18);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(164, 13);
            this.label136.TabIndex = 2;
            this.label136.Text = " (Sans Serif, black, regular, 12 pt)";
            // 
            // axisRightFontTitleCustomRadioButton
            // 
            this.axisRightFontTitleCustomRadioButton.AutoSize = true;
            this.axisRightFontTitleCustomRadioButton.Location = new System.Drawing.Point(4, 33);
            this.axisRightFontTitleCustomRadioButton.Name = "axisRightFontTitleCustomRadioButton";
            this.axisRightFontTitleCustomRadioButton.Size = new System.Drawing.Size(60, 17);
            this.axisRightFontTitleCustomRadioButton.TabIndex = 1;
            this.axisRightFontTitleCustomRadioButton.Text = "Custom";
            this.axisRightFontTitleCustomRadioButton.UseVisualStyleBackColor = true;
            this.axisRightFontTitleCustomRadioButton.CheckedChanged += new System.EventHandler(this.axisRightFontTitleCustomRadioButton_CheckedChanged);
            // 
            // axisRightFontTitleAutoRadioButton
            // 
            this.axisRightFontTitleAutoRadioButton.AutoSize = true;
            this.axisRightFontTitleAutoRadioButton.Checked = true;
            this.axisRightFontTitleAutoRadioButton.Location = new System.Drawing.Point(4, 3);
            this.axisRightFontTitleAutoRadioButton.Name = "axisRightFontTitleAutoRadioButton";
            this.axisRightFontTitleAutoRadioButton.Size = new System.Drawing.Size(72, 17);
            this.axisRightFontTitleAutoRadioButton.TabIndex = 0;
            this.axisRightFontTitleAutoRadioButton.TabStop = true;
            this.axisRightFontTitleAutoRadioButton.Text = "Automatic";
            this.axisRightFontTitleAutoRadioButton.UseVisualStyleBackColor = true;
            this.axisRightFontTitleAutoRadioButton.CheckedChanged += new System.EventHandler(this.axisRightFontTitleAutoRadioButton_CheckedChanged);
            // 
            // groupBox42
            // 
            this.groupBox42.Controls.Add(this.axisRightFontTickLabelCustomFontNameLabel);
            this.groupBox42.Controls.Add(this.axisRightFontTickLabelCustomSizeLabel);
            this.groupBox42.Controls.Add(this.label139);
            this.groupBox42.Controls.Add(this.axisRightFontTickLabelCustomStyleLabel);
            this.groupBox42.Controls.Add(this.textBox9);
            this.groupBox42.Controls.Add(this.axisRightFontTickLabelSelectFontButton);
            this.groupBox42.Controls.Add(this.axisRightFontTickLabelCustomColorPanel);
            this.groupBox42.Controls.Add(this.axisRightFontTickLabelSelectColorButton);
            this.groupBox42.Controls.Add(this.panel33);
            this.groupBox42.Location = new System.Drawing.Point(6, 18);
            this.groupBox42.Name = "groupBox42";
            this.groupBox42.Size = new System.Drawing.Size(200, 150);
            this.groupBox42.TabIndex = 29;
            this.groupBox42.TabStop = false;
            this.groupBox42.Text = "Font: Tick mark labels";
            // 
            // axisRightFontTickLabelCustomFontNameLabel
            // 
            this.axisRightFontTickLabelCustomFontNameLabel.AutoSize = true;
            this.axisRightFontTickLabelCustomFontNameLabel.Location = new System.Drawing.Point(88, 77);
            this.axisRightFontTickLabelCustomFontNameLabel.Name = "axisRightFontTickLabelCustomFontNameLabel";
            this.axisRightFontTickLabelCustomFontNameLabel.Size = new System.Drawing.Size(57, 13);
            this.axisRightFontTickLabelCustomFontNameLabel.TabIndex = 23;
            this.axisRightFontTickLabelCustomFontNameLabel.Text = "Font name";
            // 
            // axisRightFontTickLabelCustomSizeLabel
            // 
            this.axisRightFontTickLabelCustomSizeLabel.AutoSize = true;
            this.axisRightFontTickLabelCustomSizeLabel.Location = new System.Drawing.Point(38, 126);
            this.axisRightFontTickLabelCustomSizeLabel.Name = "axisRightFontTickLabelCustomSizeLabel";
            this.axisRightFontTickLabelCustomSizeLabel.Size = new System.Drawing.Size(31, 13);
            this.axisRightFontTickLabelCustomSizeLabel.TabIndex = 22;
            this.axisRightFontTickLabelCustomSizeLabel.Text = "sizeF";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(10, 126);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(30, 13);
            this.label139.TabIndex = 21;
            this.label139.Text = "Size:";
            // 
            // axisRightFontTickLabelCustomStyleLabel
            // 
            this.axisRightFontTickLabelCustomStyleLabel.AutoSize = true;
            this.axisRightFontTickLabelCustomStyleLabel.Location = new System.Drawing.Point(77, 126);
            this.axisRightFontTickLabelCustomStyleLabel.Name = "axisRightFontTickLabelCustomStyleLabel";
            this.axisRightFontTickLabelCustomStyleLabel.Size = new System.Drawing.Size(28, 13);
            this.axisRightFontTickLabelCustomStyleLabel.TabIndex = 20;
            this.axisRightFontTickLabelCustomStyleLabel.Text = "style";
            // 
            // textBox9
            // 
            this.textBox9.BackColor = System.Drawing.SystemColors.Window;
            this.textBox9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox9.Location = new System.Drawing.Point(91, 77);
            this.textBox9.Name = "textBox9";
            this.textBox9.ReadOnly = true;
            this.textBox9.Size = new System.Drawing.Size(105, 13);
            this.textBox9.TabIndex = 18;
            // 
            // axisRightFontTickLabelSelectFontButton
            // 
            this.axisRightFontTickLabelSelectFontButton.Location = new System.Drawing.Point(11, 73);
            this.axisRightFontTickLabelSelectFontButton.Name = "axisRightFontTickLabelSelectFontButton";
            this.axisRightFontTickLabelSelectFontButton.Size = new System.Drawing.Size(75, 20);
            this.axisRightFontTickLabelSelectFontButton.TabIndex = 17;
            this.axisRightFontTickLabelSelectFontButton.Text = "Select Font";
            this.axisRightFontTickLabelSelectFontButton.UseVisualStyleBackColor = true;
            this.axisRightFontTickLabelSelectFontButton.Click += new System.EventHandler(this.axisRightFontTickLabelSelectFontButton_Click);
            // 
            // axisRightFontTickLabelCustomColorPanel
            // 
            this.axisRightFontTickLabelCustomColorPanel.BackColor = System.Drawing.Color.Black;
            this.axisRightFontTickLabelCustomColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.axisRightFontTickLabelCustomColorPanel.Location = new System.Drawing.Point(91, 100);
            this.axisRightFontTickLabelCustomColorPanel.Name = "axisRightFontTickLabelCustomColorPanel";
            this.axisRightFontTickLabelCustomColorPanel.Size = new System.Drawing.Size(56, 14);
            this.axisRightFontTickLabelCustomColorPanel.TabIndex = 14;
            // 
            // axisRightFontTickLabelSelectColorButton
            // 
            this.axisRightFontTickLabelSelectColorButton.Location = new System.Drawing.Point(11, 97);
            this.axisRightFontTickLabelSelectColorButton.Name = "axisRightFontTickLabelSelectColorButton";
            this.axisRightFontTickLabelSelectColorButton.Size = new System.Drawing.Size(75, 20);
            this.axisRightFontTickLabelSelectColorButton.TabIndex = 13;
            this.axisRightFontTickLabelSelectColorButton.Text = "Select Color";
            this.axisRightFontTickLabelSelectColorButton.UseVisualStyleBackColor = true;
            this.axisRightFontTickLabelSelectColorButton.Click += new System.EventHandler(this.axisRightFontTickLabelSelectColorButton_Click);
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.label141);
            this.panel33.Controls.Add(this.axisRightFontTickLabelCustomRadioButton);
            this.panel33.Controls.Add(this.axisRightFontTickLabelAutoRadioButton);
            this.panel33.Location = new System.Drawing.Point(2, 19);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(196, 53);
            this.panel33.TabIndex = 0;
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(23, 18);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(164, 13);
            this.label141.TabIndex = 2;
            this.label141.Text = " (Sans Serif, black, regular, 10 pt)";
            // 
            // axisRightFontTickLabelCustomRadioButton
            // 
            this.axisRightFontTickLabelCustomRadioButton.AutoSize = true;
            this.axisRightFontTickLabelCustomRadioButton.Location = new System.Drawing.Point(4, 33);
            this.axisRightFontTickLabelCustomRadioButton.Name = "axisRightFontTickLabelCustomRadioButton";
            this.axisRightFontTickLabelCustomRadioButton.Size = new System.Drawing.Size(60, 17);
            this.axisRightFontTickLabelCustomRadioButton.TabIndex = 1;
            this.axisRightFontTickLabelCustomRadioButton.Text = "Custom";
            this.axisRightFontTickLabelCustomRadioButton.UseVisualStyleBackColor = true;
            this.axisRightFontTickLabelCustomRadioButton.CheckedChanged += new System.EventHandler(this.axisRightFontTickLabelCustomRadioButton_CheckedChanged);
            // 
            // axisRightFontTickLabelAutoRadioButton
            // 
            this.axisRightFontTickLabelAutoRadioButton.AutoSize = true;
            this.axisRightFontTickLabelAutoRadioButton.Checked = true;
            this.axisRightFontTickLabelAutoRadioButton.Location = new System.Drawing.Point(4, 3);
            this.axisRightFontTickLabelAutoRadioButton.Name = "axisRightFontTickLabelAutoRadioButton";
            this.axisRightFontTickLabelAutoRadioButton.Size = new System.Drawing.Size(72, 17);
            this.axisRightFontTickLabelAutoRadioButton.TabIndex = 0;
            this.axisRightFontTickLabelAutoRadioButton.TabStop = true;
            this.axisRightFontTickLabelAutoRadioButton.Text = "Automatic";
            this.axisRightFontTickLabelAutoRadioButton.UseVisualStyleBackColor = true;
            this.axisRightFontTickLabelAutoRadioButton.CheckedChanged += new System.EventHandler(this.axisRightFontTickLabelAutoRadioButton_CheckedChanged);
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label142.Location = new System.Drawing.Point(7, 4);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(99, 13);
            this.label142.TabIndex = 28;
            this.label142.Text = "Right Axis Fonts";
            // 
            // axisRightNumberTab
            // 
            this.axisRightNumberTab.Controls.Add(this.label19);
            this.axisRightNumberTab.Controls.Add(this.label143);
            this.axisRightNumberTab.Controls.Add(this.label144);
            this.axisRightNumberTab.Controls.Add(this.label145);
            this.axisRightNumberTab.Controls.Add(this.label146);
            this.axisRightNumberTab.Controls.Add(this.axisRightNumberSeparatorCheckBox);
            this.axisRightNumberTab.Controls.Add(this.label147);
            this.axisRightNumberTab.Controls.Add(this.axisRightNumberDecimalsNumericUpDown);
            this.axisRightNumberTab.Controls.Add(this.label148);
            this.axisRightNumberTab.Controls.Add(this.groupBox43);
            this.axisRightNumberTab.Controls.Add(this.label149);
            this.axisRightNumberTab.Location = new System.Drawing.Point(4, 22);
            this.axisRightNumberTab.Name = "axisRightNumberTab";
            this.axisRightNumberTab.Padding = new System.Windows.Forms.Padding(3);
            this.axisRightNumberTab.Size = new System.Drawing.Size(141, 43);
            this.axisRightNumberTab.TabIndex = 4;
            this.axisRightNumberTab.Text = "Number";
            this.axisRightNumberTab.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 185);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(276, 13);
            this.label19.TabIndex = 33;
            this.label19.Text = "Tick mark labels do not re-scale to window size changes.";
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label143.Location = new System.Drawing.Point(6, 169);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(404, 13);
            this.label143.TabIndex = 32;
            this.label143.Text = "Axis tick mark labels (numbers) font parameters are set in the Font tab";
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(6, 153);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(259, 13);
            this.label144.TabIndex = 31;
            this.label144.Text = "     checked in the Patterns tab \"tick mark labels\" box";
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label145.Location = new System.Drawing.Point(6, 201);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(394, 13);
            this.label145.TabIndex = 30;
            this.label145.Text = "Number settings are updated after clicking an \"Apply\" button below.";
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(6, 137);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(357, 13);
            this.label146.TabIndex = 29;
            this.label146.Text = "Tick mark labels (numbers) are displayed when the \"Next to Axis\" button is";
            // 
            // axisRightNumberSeparatorCheckBox
            // 
            this.axisRightNumberSeparatorCheckBox.AutoSize = true;
            this.axisRightNumberSeparatorCheckBox.Location = new System.Drawing.Point(10, 109);
            this.axisRightNumberSeparatorCheckBox.Name = "axisRightNumberSeparatorCheckBox";
            this.axisRightNumberSeparatorCheckBox.Size = new System.Drawing.Size(131, 17);
            this.axisRightNumberSeparatorCheckBox.TabIndex = 28;
            this.axisRightNumberSeparatorCheckBox.Text = "Use 1000 separator (,)";
            this.axisRightNumberSeparatorCheckBox.UseVisualStyleBackColor = true;
            this.axisRightNumberSeparatorCheckBox.CheckedChanged += new System.EventHandler(this.axisRightNumberSeparatorCheckBox_CheckedChanged);
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(133, 82);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(34, 13);
            this.label147.TabIndex = 27;
            this.label147.Text = "(0-12)";
            // 
            // axisRightNumberDecimalsNumericUpDown
            // 
            this.axisRightNumberDecimalsNumericUpDown.Location = new System.Drawing.Point(92, 80);
            this.axisRightNumberDecimalsNumericUpDown.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.axisRightNumberDecimalsNumericUpDown.Name = "axisRightNumberDecimalsNumericUpDown";
            this.axisRightNumberDecimalsNumericUpDown.Size = new System.Drawing.Size(38, 20);
            this.axisRightNumberDecimalsNumericUpDown.TabIndex = 26;
            this.axisRightNumberDecimalsNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisRightNumberDecimalsNumericUpDown.ValueChanged += new System.EventHandler(this.axisRightNumberDecimalsNumericUpDown_ValueChanged);
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(7, 82);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(79, 13);
            this.label148.TabIndex = 25;
            this.label148.Text = "Decimal places";
            // 
            // groupBox43
            // 
            this.groupBox43.Controls.Add(this.axisRightNumberSamplePanel);
            this.groupBox43.Location = new System.Drawing.Point(6, 18);
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.Size = new System.Drawing.Size(214, 51);
            this.groupBox43.TabIndex = 24;
            this.groupBox43.TabStop = false;
            this.groupBox43.Text = "Sample";
            // 
            // axisRightNumberSamplePanel
            // 
            this.axisRightNumberSamplePanel.BackColor = System.Drawing.Color.Transparent;
            this.axisRightNumberSamplePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axisRightNumberSamplePanel.Location = new System.Drawing.Point(3, 16);
            this.axisRightNumberSamplePanel.Name = "axisRightNumberSamplePanel";
            this.axisRightNumberSamplePanel.Size = new System.Drawing.Size(208, 32);
            this.axisRightNumberSamplePanel.TabIndex = 0;
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label149.Location = new System.Drawing.Point(7, 4);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(162, 13);
            this.label149.TabIndex = 23;
            this.label149.Text = "Right Axis Tick Mark labels";
            // 
            // topAxisTabControl
            // 
            this.topAxisTabControl.Controls.Add(this.axisTopScaleTabPage);
            this.topAxisTabControl.Controls.Add(this.axisTopPatternsTabPage);
            this.topAxisTabControl.Controls.Add(this.axisTopTitleTabPage);
            this.topAxisTabControl.Controls.Add(this.axisTopFontsTabPage);
            this.topAxisTabControl.Controls.Add(this.axisTopNumberTabPage);
            this.topAxisTabControl.Location = new System.Drawing.Point(399, 526);
            this.topAxisTabControl.Name = "topAxisTabControl";
            this.topAxisTabControl.SelectedIndex = 0;
            this.topAxisTabControl.Size = new System.Drawing.Size(165, 65);
            this.topAxisTabControl.TabIndex = 1;
            // 
            // axisTopScaleTabPage
            // 
            this.axisTopScaleTabPage.Controls.Add(this.label270);
            this.axisTopScaleTabPage.Controls.Add(this.label193);
            this.axisTopScaleTabPage.Controls.Add(this.label194);
            this.axisTopScaleTabPage.Controls.Add(this.label195);
            this.axisTopScaleTabPage.Controls.Add(this.label196);
            this.axisTopScaleTabPage.Controls.Add(this.label197);
            this.axisTopScaleTabPage.Controls.Add(this.label198);
            this.axisTopScaleTabPage.Controls.Add(this.label199);
            this.axisTopScaleTabPage.Controls.Add(this.label200);
            this.axisTopScaleTabPage.Controls.Add(this.groupBox57);
            this.axisTopScaleTabPage.Controls.Add(this.label201a);
            this.axisTopScaleTabPage.Location = new System.Drawing.Point(4, 22);
            this.axisTopScaleTabPage.Name = "axisTopScaleTabPage";
            this.axisTopScaleTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.axisTopScaleTabPage.Size = new System.Drawing.Size(157, 39);
            this.axisTopScaleTabPage.TabIndex = 1;
            this.axisTopScaleTabPage.Text = "Scale";
            this.axisTopScaleTabPage.UseVisualStyleBackColor = true;
            // 
            // label270
            // 
            this.label270.AutoSize = true;
            this.label270.Location = new System.Drawing.Point(9, 268);
            this.label270.Name = "label270";
            this.label270.Size = new System.Drawing.Size(203, 13);
            this.label270.TabIndex = 304;
            this.label270.Text = "Bottom-axis range controls top-axis range.";
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.Location = new System.Drawing.Point(9, 364);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(293, 13);
            this.label193.TabIndex = 27;
            this.label193.Text = "Values are stored internally as meters. Feet is for display only.";
            // 
            // label194
            // 
            this.label194.AutoSize = true;
            this.label194.Location = new System.Drawing.Point(9, 316);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(322, 13);
            this.label194.TabIndex = 26;
            this.label194.Text = "To \"reverse\" axis (min > max), use Edit-Rotate or Flip in Main Menu";
            // 
            // label195
            // 
            this.label195.AutoSize = true;
            this.label195.Location = new System.Drawing.Point(9, 348);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(323, 13);
            this.label195.TabIndex = 25;
            this.label195.Text = "Minor tick count  is the number of ticks shown between major ticks.";
            // 
            // label196
            // 
            this.label196.AutoSize = true;
            this.label196.Location = new System.Drawing.Point(9, 332);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(188, 13);
            this.label196.TabIndex = 24;
            this.label196.Text = "Major tick interval cannot be negative.";
            // 
            // label197
            // 
            this.label197.AutoSize = true;
            this.label197.Location = new System.Drawing.Point(9, 300);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(402, 13);
            this.label197.TabIndex = 23;
            this.label197.Text = "Major tick intervals are referenced to 0 but are displayed only between min and " +
    "max.";
            // 
            // label198
            // 
            this.label198.AutoSize = true;
            this.label198.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label198.Location = new System.Drawing.Point(9, 380);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(383, 13);
            this.label198.TabIndex = 22;
            this.label198.Text = "Scale settings are updated after clicking an \"Apply\" button below.";
            // 
            // label199
            // 
            this.label199.AutoSize = true;
            this.label199.Location = new System.Drawing.Point(9, 284);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(270, 13);
            this.label199.TabIndex = 21;
            this.label199.Text = "To restore a default value, check the box under \"Auto.\"";
            // 
            // label200
            // 
            this.label200.AutoSize = true;
            this.label200.BackColor = System.Drawing.Color.LightYellow;
            this.label200.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label200.Location = new System.Drawing.Point(9, 236);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(364, 13);
            this.label200.TabIndex = 20;
            this.label200.Text = "To change a value, edit the text field value and press <Enter>.";
            // 
            // groupBox57
            // 
            this.groupBox57.Controls.Add(this.groupBox73);
            this.groupBox57.Controls.Add(this.axisTopScaleSamplesTracesLabel);
            this.groupBox57.Controls.Add(this.axisTopScaleTraceButtonPanel);
            this.groupBox57.Controls.Add(this.panel32);
            this.groupBox57.Controls.Add(this.label202);
            this.groupBox57.Controls.Add(this.axisTopScaleMaximumTextBox);
            this.groupBox57.Controls.Add(this.axisTopScaleMinimumTextBox);
            this.groupBox57.Controls.Add(this.axisTopScaleMajorTickIntervalTextBox);
            this.groupBox57.Controls.Add(this.label203);
            this.groupBox57.Controls.Add(this.axisTopScaleMinorTickCountNumericUpDown);
            this.groupBox57.Controls.Add(this.axisTopScaleAutoMinorTickCountCheckBox);
            this.groupBox57.Controls.Add(this.axisTopScaleAutoMajorTickIntervalCheckBox);
            this.groupBox57.Controls.Add(this.axisTopScaleAutoMaximumCheckBox);
            this.groupBox57.Controls.Add(this.axisTopScaleAutoMinimumCheckBox);
            this.groupBox57.Controls.Add(this.label204);
            this.groupBox57.Controls.Add(this.axisTopScaleUnitsTextBox);
            this.groupBox57.Controls.Add(this.label205);
            this.groupBox57.Controls.Add(this.axisTopScaleSampleButtonPanel);
            this.groupBox57.Location = new System.Drawing.Point(6, 18);
            this.groupBox57.Name = "groupBox57";
            this.groupBox57.Size = new System.Drawing.Size(390, 197);
            this.groupBox57.TabIndex = 19;
            this.groupBox57.TabStop = false;
            this.groupBox57.Text = "Scale";
            // 
            // groupBox73
            // 
            this.groupBox73.Controls.Add(this.axisTopScaleAxisVAdjNumericUpDown);
            this.groupBox73.Controls.Add(this.label271);
            this.groupBox73.Location = new System.Drawing.Point(273, 125);
            this.groupBox73.Name = "groupBox73";
            this.groupBox73.Size = new System.Drawing.Size(110, 65);
            this.groupBox73.TabIndex = 302;
            this.groupBox73.TabStop = false;
            this.groupBox73.Text = "Adjust axis position";
            // 
            // axisTopScaleAxisVAdjNumericUpDown
            // 
            this.axisTopScaleAxisVAdjNumericUpDown.Location = new System.Drawing.Point(30, 39);
            this.axisTopScaleAxisVAdjNumericUpDown.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.axisTopScaleAxisVAdjNumericUpDown.Minimum = new decimal(new int[] {
            32000,
            0,
            0,
            -2147483648});
            this.axisTopScaleAxisVAdjNumericUpDown.Name = "axisTopScaleAxisVAdjNumericUpDown";
            this.axisTopScaleAxisVAdjNumericUpDown.Size = new System.Drawing.Size(51, 20);
            this.axisTopScaleAxisVAdjNumericUpDown.TabIndex = 3;
            this.axisTopScaleAxisVAdjNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisTopScaleAxisVAdjNumericUpDown.ValueChanged += new System.EventHandler(this.axisTopScaleAxisVAdjNumericUpDown_ValueChanged);
            // 
            // label271
            // 
            this.label271.AutoSize = true;
            this.label271.Location = new System.Drawing.Point(10, 20);
            this.label271.Name = "label271";
            this.label271.Size = new System.Drawing.Size(92, 13);
            this.label271.TabIndex = 2;
            this.label271.Text = "Up (+) or down (-):";
            // 
            // axisTopScaleSamplesTracesLabel
            // 
            this.axisTopScaleSamplesTracesLabel.AutoSize = true;
            this.axisTopScaleSamplesTracesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.axisTopScaleSamplesTracesLabel.Location = new System.Drawing.Point(6, 16);
            this.axisTopScaleSamplesTracesLabel.Name = "axisTopScaleSamplesTracesLabel";
            this.axisTopScaleSamplesTracesLabel.Size = new System.Drawing.Size(54, 13);
            this.axisTopScaleSamplesTracesLabel.TabIndex = 15;
            this.axisTopScaleSamplesTracesLabel.Text = "Samples";
            // 
            // axisTopScaleTraceButtonPanel
            // 
            this.axisTopScaleTraceButtonPanel.Controls.Add(this.axisTopScaleTraceYcoordRadioButton);
            this.axisTopScaleTraceButtonPanel.Controls.Add(this.axisTopScaleTraceXcoordRadioButton);
            this.axisTopScaleTraceButtonPanel.Controls.Add(this.axisTopScaleTraceDistanceRadioButton);
            this.axisTopScaleTraceButtonPanel.Controls.Add(this.axisTopScaleTraceTimeRadioButton);
            this.axisTopScaleTraceButtonPanel.Controls.Add(this.axisTopScaleTraceNumberRadioButton);
            this.axisTopScaleTraceButtonPanel.Location = new System.Drawing.Point(6, 30);
            this.axisTopScaleTraceButtonPanel.Name = "axisTopScaleTraceButtonPanel";
            this.axisTopScaleTraceButtonPanel.Size = new System.Drawing.Size(378, 28);
            this.axisTopScaleTraceButtonPanel.TabIndex = 4;
            this.axisTopScaleTraceButtonPanel.Visible = false;
            // 
            // axisTopScaleTraceYcoordRadioButton
            // 
            this.axisTopScaleTraceYcoordRadioButton.AutoSize = true;
            this.axisTopScaleTraceYcoordRadioButton.Enabled = false;
            this.axisTopScaleTraceYcoordRadioButton.Location = new System.Drawing.Point(279, 5);
            this.axisTopScaleTraceYcoordRadioButton.Name = "axisTopScaleTraceYcoordRadioButton";
            this.axisTopScaleTraceYcoordRadioButton.Size = new System.Drawing.Size(85, 17);
            this.axisTopScaleTraceYcoordRadioButton.TabIndex = 4;
            this.axisTopScaleTraceYcoordRadioButton.Text = "Y-coordinate";
            this.axisTopScaleTraceYcoordRadioButton.UseVisualStyleBackColor = true;
            this.axisTopScaleTraceYcoordRadioButton.CheckedChanged += new System.EventHandler(this.axisTopScaleTraceYcoordRadioButton_CheckedChanged);
            // 
            // axisTopScaleTraceXcoordRadioButton
            // 
            this.axisTopScaleTraceXcoordRadioButton.AutoSize = true;
            this.axisTopScaleTraceXcoordRadioButton.Enabled = false;
            this.axisTopScaleTraceXcoordRadioButton.Location = new System.Drawing.Point(192, 5);
            this.axisTopScaleTraceXcoordRadioButton.Name = "axisTopScaleTraceXcoordRadioButton";
            this.axisTopScaleTraceXcoordRadioButton.Size = new System.Drawing.Size(85, 17);
            this.axisTopScaleTraceXcoordRadioButton.TabIndex = 3;
            this.axisTopScaleTraceXcoordRadioButton.Text = "X-coordinate";
            this.axisTopScaleTraceXcoordRadioButton.UseVisualStyleBackColor = true;
            this.axisTopScaleTraceXcoordRadioButton.CheckedChanged += new System.EventHandler(this.axisTopScaleTraceXcoordRadioButton_CheckedChanged);
            // 
            // axisTopScaleTraceDistanceRadioButton
            // 
            this.axisTopScaleTraceDistanceRadioButton.AutoSize = true;
            this.axisTopScaleTraceDistanceRadioButton.Enabled = false;
            this.axisTopScaleTraceDistanceRadioButton.Location = new System.Drawing.Point(122, 5);
            this.axisTopScaleTraceDistanceRadioButton.Name = "axisTopScaleTraceDistanceRadioButton";
            this.axisTopScaleTraceDistanceRadioButton.Size = new System.Drawing.Size(67, 17);
            this.axisTopScaleTraceDistanceRadioButton.TabIndex = 2;
            this.axisTopScaleTraceDistanceRadioButton.Text = "Distance";
            this.axisTopScaleTraceDistanceRadioButton.UseVisualStyleBackColor = true;
            this.axisTopScaleTraceDistanceRadioButton.CheckedChanged += new System.EventHandler(this.axisTopScaleTraceDistanceRadioButton_CheckedChanged);
            // 
            // axisTopScaleTraceTimeRadioButton
            // 
            this.axisTopScaleTraceTimeRadioButton.AutoSize = true;
            this.axisTopScaleTraceTimeRadioButton.Location = new System.Drawing.Point(72, 5);
            this.axisTopScaleTraceTimeRadioButton.Name = "axisTopScaleTraceTimeRadioButton";
            this.axisTopScaleTraceTimeRadioButton.Size = new System.Drawing.Size(48, 17);
            this.axisTopScaleTraceTimeRadioButton.TabIndex = 1;
            this.axisTopScaleTraceTimeRadioButton.Text = "Time";
            this.axisTopScaleTraceTimeRadioButton.UseVisualStyleBackColor = true;
            this.axisTopScaleTraceTimeRadioButton.CheckedChanged += new System.EventHandler(this.axisTopScaleTraceTimeRadioButton_CheckedChanged);
            // 
            // axisTopScaleTraceNumberRadioButton
            // 
            this.axisTopScaleTraceNumberRadioButton.AutoSize = true;
            this.axisTopScaleTraceNumberRadioButton.Checked = true;
            this.axisTopScaleTraceNumberRadioButton.Location = new System.Drawing.Point(4, 5);
            this.axisTopScaleTraceNumberRadioButton.Name = "axisTopScaleTraceNumberRadioButton";
            this.axisTopScaleTraceNumberRadioButton.Size = new System.Drawing.Size(62, 17);
            this.axisTopScaleTraceNumberRadioButton.TabIndex = 0;
            this.axisTopScaleTraceNumberRadioButton.TabStop = true;
            this.axisTopScaleTraceNumberRadioButton.Text = "Number";
            this.axisTopScaleTraceNumberRadioButton.UseVisualStyleBackColor = true;
            this.axisTopScaleTraceNumberRadioButton.CheckedChanged += new System.EventHandler(this.axisTopScaleTraceNumberRadioButton_CheckedChanged);
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.axisTopScaleFeetRadioButton);
            this.panel32.Controls.Add(this.axisTopScaleMetersRadioButton);
            this.panel32.Location = new System.Drawing.Point(196, 59);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(68, 45);
            this.panel32.TabIndex = 14;
            // 
            // axisTopScaleFeetRadioButton
            // 
            this.axisTopScaleFeetRadioButton.AutoSize = true;
            this.axisTopScaleFeetRadioButton.Enabled = false;
            this.axisTopScaleFeetRadioButton.Location = new System.Drawing.Point(3, 24);
            this.axisTopScaleFeetRadioButton.Name = "axisTopScaleFeetRadioButton";
            this.axisTopScaleFeetRadioButton.Size = new System.Drawing.Size(46, 17);
            this.axisTopScaleFeetRadioButton.TabIndex = 1;
            this.axisTopScaleFeetRadioButton.Text = "Feet";
            this.axisTopScaleFeetRadioButton.UseVisualStyleBackColor = true;
            this.axisTopScaleFeetRadioButton.CheckedChanged += new System.EventHandler(this.axisTopScaleFeetRadioButton_CheckedChanged);
            // 
            // axisTopScaleMetersRadioButton
            // 
            this.axisTopScaleMetersRadioButton.AutoSize = true;
            this.axisTopScaleMetersRadioButton.Checked = true;
            this.axisTopScaleMetersRadioButton.Enabled = false;
            this.axisTopScaleMetersRadioButton.Location = new System.Drawing.Point(3, 1);
            this.axisTopScaleMetersRadioButton.Name = "axisTopScaleMetersRadioButton";
            this.axisTopScaleMetersRadioButton.Size = new System.Drawing.Size(57, 17);
            this.axisTopScaleMetersRadioButton.TabIndex = 0;
            this.axisTopScaleMetersRadioButton.TabStop = true;
            this.axisTopScaleMetersRadioButton.Text = "Meters";
            this.axisTopScaleMetersRadioButton.UseVisualStyleBackColor = true;
            this.axisTopScaleMetersRadioButton.CheckedChanged += new System.EventHandler(this.axisTopScaleMetersRadioButton_CheckedChanged);
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Location = new System.Drawing.Point(175, 149);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(41, 13);
            this.label202.TabIndex = 13;
            this.label202.Text = "interval";
            // 
            // axisTopScaleMaximumTextBox
            // 
            this.axisTopScaleMaximumTextBox.Enabled = false;
            this.axisTopScaleMaximumTextBox.Location = new System.Drawing.Point(87, 119);
            this.axisTopScaleMaximumTextBox.Name = "axisTopScaleMaximumTextBox";
            this.axisTopScaleMaximumTextBox.Size = new System.Drawing.Size(86, 20);
            this.axisTopScaleMaximumTextBox.TabIndex = 12;
            this.axisTopScaleMaximumTextBox.Leave += new System.EventHandler(this.axisTopScaleMaximumTextBox_Leave);
            this.axisTopScaleMaximumTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.axisTopScaleMaximumTextBox_KeyPress);
            // 
            // axisTopScaleMinimumTextBox
            // 
            this.axisTopScaleMinimumTextBox.Enabled = false;
            this.axisTopScaleMinimumTextBox.Location = new System.Drawing.Point(87, 93);
            this.axisTopScaleMinimumTextBox.Name = "axisTopScaleMinimumTextBox";
            this.axisTopScaleMinimumTextBox.Size = new System.Drawing.Size(87, 20);
            this.axisTopScaleMinimumTextBox.TabIndex = 11;
            this.axisTopScaleMinimumTextBox.Text = "0";
            this.axisTopScaleMinimumTextBox.Leave += new System.EventHandler(this.axisTopScaleMinimumTextBox_Leave);
            this.axisTopScaleMinimumTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.axisTopScaleMinimumTextBox_KeyPress);
            // 
            // axisTopScaleMajorTickIntervalTextBox
            // 
            this.axisTopScaleMajorTickIntervalTextBox.Location = new System.Drawing.Point(87, 145);
            this.axisTopScaleMajorTickIntervalTextBox.Name = "axisTopScaleMajorTickIntervalTextBox";
            this.axisTopScaleMajorTickIntervalTextBox.Size = new System.Drawing.Size(86, 20);
            this.axisTopScaleMajorTickIntervalTextBox.TabIndex = 10;
            this.axisTopScaleMajorTickIntervalTextBox.Leave += new System.EventHandler(this.axisTopScaleMajorTickIntervalTextBox_Leave);
            this.axisTopScaleMajorTickIntervalTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.axisTopScaleMajorTickIntervalTextBox_KeyPress);
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Location = new System.Drawing.Point(132, 175);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(64, 13);
            this.label203.TabIndex = 9;
            this.label203.Text = "count (0-99)";
            // 
            // axisTopScaleMinorTickCountNumericUpDown
            // 
            this.axisTopScaleMinorTickCountNumericUpDown.Location = new System.Drawing.Point(87, 171);
            this.axisTopScaleMinorTickCountNumericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.axisTopScaleMinorTickCountNumericUpDown.Name = "axisTopScaleMinorTickCountNumericUpDown";
            this.axisTopScaleMinorTickCountNumericUpDown.Size = new System.Drawing.Size(43, 20);
            this.axisTopScaleMinorTickCountNumericUpDown.TabIndex = 8;
            this.axisTopScaleMinorTickCountNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisTopScaleMinorTickCountNumericUpDown.ValueChanged += new System.EventHandler(this.axisTopScaleMinorTickCountNumericUpDown_ValueChanged);
            // 
            // axisTopScaleAutoMinorTickCountCheckBox
            // 
            this.axisTopScaleAutoMinorTickCountCheckBox.AutoSize = true;
            this.axisTopScaleAutoMinorTickCountCheckBox.Checked = true;
            this.axisTopScaleAutoMinorTickCountCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.axisTopScaleAutoMinorTickCountCheckBox.Location = new System.Drawing.Point(13, 174);
            this.axisTopScaleAutoMinorTickCountCheckBox.Name = "axisTopScaleAutoMinorTickCountCheckBox";
            this.axisTopScaleAutoMinorTickCountCheckBox.Size = new System.Drawing.Size(72, 17);
            this.axisTopScaleAutoMinorTickCountCheckBox.TabIndex = 7;
            this.axisTopScaleAutoMinorTickCountCheckBox.Text = "Minor tick";
            this.axisTopScaleAutoMinorTickCountCheckBox.UseVisualStyleBackColor = true;
            this.axisTopScaleAutoMinorTickCountCheckBox.CheckedChanged += new System.EventHandler(this.axisTopScaleAutoMinorTickCountCheckBox_CheckedChanged);
            // 
            // axisTopScaleAutoMajorTickIntervalCheckBox
            // 
            this.axisTopScaleAutoMajorTickIntervalCheckBox.AutoSize = true;
            this.axisTopScaleAutoMajorTickIntervalCheckBox.Checked = true;
            this.axisTopScaleAutoMajorTickIntervalCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.axisTopScaleAutoMajorTickIntervalCheckBox.Location = new System.Drawing.Point(13, 148);
            this.axisTopScaleAutoMajorTickIntervalCheckBox.Name = "axisTopScaleAutoMajorTickIntervalCheckBox";
            this.axisTopScaleAutoMajorTickIntervalCheckBox.Size = new System.Drawing.Size(72, 17);
            this.axisTopScaleAutoMajorTickIntervalCheckBox.TabIndex = 6;
            this.axisTopScaleAutoMajorTickIntervalCheckBox.Text = "Major tick";
            this.axisTopScaleAutoMajorTickIntervalCheckBox.UseVisualStyleBackColor = true;
            this.axisTopScaleAutoMajorTickIntervalCheckBox.CheckedChanged += new System.EventHandler(this.axisTopScaleAutoMajorTickIntervalCheckBox_CheckedChanged);
            // 
            // axisTopScaleAutoMaximumCheckBox
            // 
            this.axisTopScaleAutoMaximumCheckBox.AutoSize = true;
            this.axisTopScaleAutoMaximumCheckBox.Enabled = false;
            this.axisTopScaleAutoMaximumCheckBox.Location = new System.Drawing.Point(13, 122);
            this.axisTopScaleAutoMaximumCheckBox.Name = "axisTopScaleAutoMaximumCheckBox";
            this.axisTopScaleAutoMaximumCheckBox.Size = new System.Drawing.Size(70, 17);
            this.axisTopScaleAutoMaximumCheckBox.TabIndex = 5;
            this.axisTopScaleAutoMaximumCheckBox.Text = "Maximum";
            this.axisTopScaleAutoMaximumCheckBox.UseVisualStyleBackColor = true;
            this.axisTopScaleAutoMaximumCheckBox.CheckedChanged += new System.EventHandler(this.axisTopScaleAutoMaximumCheckBox_CheckedChanged);
            // 
            // axisTopScaleAutoMinimumCheckBox
            // 
            this.axisTopScaleAutoMinimumCheckBox.AutoSize = true;
            this.axisTopScaleAutoMinimumCheckBox.Enabled = false;
            this.axisTopScaleAutoMinimumCheckBox.Location = new System.Drawing.Point(13, 96);
            this.axisTopScaleAutoMinimumCheckBox.Name = "axisTopScaleAutoMinimumCheckBox";
            this.axisTopScaleAutoMinimumCheckBox.Size = new System.Drawing.Size(67, 17);
            this.axisTopScaleAutoMinimumCheckBox.TabIndex = 4;
            this.axisTopScaleAutoMinimumCheckBox.Text = "Minimum";
            this.axisTopScaleAutoMinimumCheckBox.UseVisualStyleBackColor = true;
            this.axisTopScaleAutoMinimumCheckBox.CheckedChanged += new System.EventHandler(this.axisTopScaleAutoMinimumCheckBox_CheckedChanged);
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Location = new System.Drawing.Point(7, 81);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(29, 13);
            this.label204.TabIndex = 3;
            this.label204.Text = "Auto";
            // 
            // axisTopScaleUnitsTextBox
            // 
            this.axisTopScaleUnitsTextBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.axisTopScaleUnitsTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.axisTopScaleUnitsTextBox.Location = new System.Drawing.Point(87, 72);
            this.axisTopScaleUnitsTextBox.Name = "axisTopScaleUnitsTextBox";
            this.axisTopScaleUnitsTextBox.ReadOnly = true;
            this.axisTopScaleUnitsTextBox.Size = new System.Drawing.Size(88, 13);
            this.axisTopScaleUnitsTextBox.TabIndex = 300;
            this.axisTopScaleUnitsTextBox.Text = "nanoseconds";
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Location = new System.Drawing.Point(52, 72);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(34, 13);
            this.label205.TabIndex = 1;
            this.label205.Text = "Units:";
            // 
            // axisTopScaleSampleButtonPanel
            // 
            this.axisTopScaleSampleButtonPanel.Controls.Add(this.axisTopScaleSampleElevationRadioButton);
            this.axisTopScaleSampleButtonPanel.Controls.Add(this.axisTopScaleSampleDepthRadioButton);
            this.axisTopScaleSampleButtonPanel.Controls.Add(this.axisTopScaleSampleTimeRadioButton);
            this.axisTopScaleSampleButtonPanel.Controls.Add(this.axisTopScaleSampleNumberRadioButton);
            this.axisTopScaleSampleButtonPanel.Location = new System.Drawing.Point(6, 30);
            this.axisTopScaleSampleButtonPanel.Name = "axisTopScaleSampleButtonPanel";
            this.axisTopScaleSampleButtonPanel.Size = new System.Drawing.Size(300, 28);
            this.axisTopScaleSampleButtonPanel.TabIndex = 0;
            // 
            // axisTopScaleSampleElevationRadioButton
            // 
            this.axisTopScaleSampleElevationRadioButton.AutoSize = true;
            this.axisTopScaleSampleElevationRadioButton.Enabled = false;
            this.axisTopScaleSampleElevationRadioButton.Location = new System.Drawing.Point(192, 5);
            this.axisTopScaleSampleElevationRadioButton.Name = "axisTopScaleSampleElevationRadioButton";
            this.axisTopScaleSampleElevationRadioButton.Size = new System.Drawing.Size(69, 17);
            this.axisTopScaleSampleElevationRadioButton.TabIndex = 3;
            this.axisTopScaleSampleElevationRadioButton.Text = "Elevation";
            this.axisTopScaleSampleElevationRadioButton.UseVisualStyleBackColor = true;
            this.axisTopScaleSampleElevationRadioButton.CheckedChanged += new System.EventHandler(this.axisTopScaleSampleElevationRadioButton_CheckedChanged);
            // 
            // axisTopScaleSampleDepthRadioButton
            // 
            this.axisTopScaleSampleDepthRadioButton.AutoSize = true;
            this.axisTopScaleSampleDepthRadioButton.Enabled = false;
            this.axisTopScaleSampleDepthRadioButton.Location = new System.Drawing.Point(122, 5);
            this.axisTopScaleSampleDepthRadioButton.Name = "axisTopScaleSampleDepthRadioButton";
            this.axisTopScaleSampleDepthRadioButton.Size = new System.Drawing.Size(54, 17);
            this.axisTopScaleSampleDepthRadioButton.TabIndex = 2;
            this.axisTopScaleSampleDepthRadioButton.Text = "Depth";
            this.axisTopScaleSampleDepthRadioButton.UseVisualStyleBackColor = true;
            this.axisTopScaleSampleDepthRadioButton.CheckedChanged += new System.EventHandler(this.axisTopScaleSampleDepthRadioButton_CheckedChanged);
            // 
            // axisTopScaleSampleTimeRadioButton
            // 
            this.axisTopScaleSampleTimeRadioButton.AutoSize = true;
            this.axisTopScaleSampleTimeRadioButton.Location = new System.Drawing.Point(72, 5);
            this.axisTopScaleSampleTimeRadioButton.Name = "axisTopScaleSampleTimeRadioButton";
            this.axisTopScaleSampleTimeRadioButton.Size = new System.Drawing.Size(48, 17);
            this.axisTopScaleSampleTimeRadioButton.TabIndex = 1;
            this.axisTopScaleSampleTimeRadioButton.Text = "Time";
            this.axisTopScaleSampleTimeRadioButton.UseVisualStyleBackColor = true;
            this.axisTopScaleSampleTimeRadioButton.CheckedChanged += new System.EventHandler(this.axisTopScaleSampleTimeRadioButton_CheckedChanged);
            // 
            // axisTopScaleSampleNumberRadioButton
            // 
            this.axisTopScaleSampleNumberRadioButton.AutoSize = true;
            this.axisTopScaleSampleNumberRadioButton.Checked = true;
            this.axisTopScaleSampleNumberRadioButton.Location = new System.Drawing.Point(4, 5);
            this.axisTopScaleSampleNumberRadioButton.Name = "axisTopScaleSampleNumberRadioButton";
            this.axisTopScaleSampleNumberRadioButton.Size = new System.Drawing.Size(62, 17);
            this.axisTopScaleSampleNumberRadioButton.TabIndex = 0;
            this.axisTopScaleSampleNumberRadioButton.TabStop = true;
            this.axisTopScaleSampleNumberRadioButton.Text = "Number";
            this.axisTopScaleSampleNumberRadioButton.UseVisualStyleBackColor = true;
            this.axisTopScaleSampleNumberRadioButton.CheckedChanged += new System.EventHandler(this.axisTopScaleSampleNumberRadioButton_CheckedChanged);
            // 
            // label201a
            // 
            this.label201a.AutoSize = true;
            this.label201a.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label201a.Location = new System.Drawing.Point(7, 4);
            this.label201a.Name = "label201a";
            this.label201a.Size = new System.Drawing.Size(92, 13);
            this.label201a.TabIndex = 1;
            this.label201a.Text = "Top Axis Scale";
            // 
            // axisTopPatternsTabPage
            // 
            this.axisTopPatternsTabPage.Controls.Add(this.axisTopPatternsDrawAxisCheckBox);
            this.axisTopPatternsTabPage.Controls.Add(this.axisTopPatternsResetAllTickMarksLengthWidthButton);
            this.axisTopPatternsTabPage.Controls.Add(this.label206);
            this.axisTopPatternsTabPage.Controls.Add(this.label207);
            this.axisTopPatternsTabPage.Controls.Add(this.axisTopPatternsTickMinorWidthNumericUpDown);
            this.axisTopPatternsTabPage.Controls.Add(this.axisTopPatternsTickMajorWidthNumericUpDown);
            this.axisTopPatternsTabPage.Controls.Add(this.label208);
            this.axisTopPatternsTabPage.Controls.Add(this.label209);
            this.axisTopPatternsTabPage.Controls.Add(this.axisTopPatternsTickMinorLengthNumericUpDown);
            this.axisTopPatternsTabPage.Controls.Add(this.axisTopPatternsTickMajorLengthNumericUpDown);
            this.axisTopPatternsTabPage.Controls.Add(this.groupBox58);
            this.axisTopPatternsTabPage.Controls.Add(this.groupBox59);
            this.axisTopPatternsTabPage.Controls.Add(this.groupBox60);
            this.axisTopPatternsTabPage.Controls.Add(this.label210);
            this.axisTopPatternsTabPage.Controls.Add(this.label211);
            this.axisTopPatternsTabPage.Controls.Add(this.label212);
            this.axisTopPatternsTabPage.Controls.Add(this.groupBox61);
            this.axisTopPatternsTabPage.Controls.Add(this.groupBox62);
            this.axisTopPatternsTabPage.Controls.Add(this.label10);
            this.axisTopPatternsTabPage.Location = new System.Drawing.Point(4, 22);
            this.axisTopPatternsTabPage.Name = "axisTopPatternsTabPage";
            this.axisTopPatternsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.axisTopPatternsTabPage.Size = new System.Drawing.Size(157, 39);
            this.axisTopPatternsTabPage.TabIndex = 0;
            this.axisTopPatternsTabPage.Text = "Patterns";
            this.axisTopPatternsTabPage.UseVisualStyleBackColor = true;
            // 
            // axisTopPatternsDrawAxisCheckBox
            // 
            this.axisTopPatternsDrawAxisCheckBox.AutoSize = true;
            this.axisTopPatternsDrawAxisCheckBox.Location = new System.Drawing.Point(167, 15);
            this.axisTopPatternsDrawAxisCheckBox.Name = "axisTopPatternsDrawAxisCheckBox";
            this.axisTopPatternsDrawAxisCheckBox.Size = new System.Drawing.Size(73, 17);
            this.axisTopPatternsDrawAxisCheckBox.TabIndex = 40;
            this.axisTopPatternsDrawAxisCheckBox.Text = "Draw Axis";
            this.axisTopPatternsDrawAxisCheckBox.UseVisualStyleBackColor = true;
            this.axisTopPatternsDrawAxisCheckBox.CheckedChanged += new System.EventHandler(this.axisTopPatternsDrawAxisCheckBox_CheckedChanged);
            // 
            // axisTopPatternsResetAllTickMarksLengthWidthButton
            // 
            this.axisTopPatternsResetAllTickMarksLengthWidthButton.Location = new System.Drawing.Point(16, 279);
            this.axisTopPatternsResetAllTickMarksLengthWidthButton.Name = "axisTopPatternsResetAllTickMarksLengthWidthButton";
            this.axisTopPatternsResetAllTickMarksLengthWidthButton.Size = new System.Drawing.Size(109, 38);
            this.axisTopPatternsResetAllTickMarksLengthWidthButton.TabIndex = 39;
            this.axisTopPatternsResetAllTickMarksLengthWidthButton.Text = "Reset all tick mark\r\nlengths and widths";
            this.axisTopPatternsResetAllTickMarksLengthWidthButton.UseVisualStyleBackColor = true;
            this.axisTopPatternsResetAllTickMarksLengthWidthButton.Click += new System.EventHandler(this.axisTopPatternsResetAllTickMarksLengthWidthButton_Click);
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Location = new System.Drawing.Point(287, 280);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(107, 13);
            this.label206.TabIndex = 38;
            this.label206.Text = "Major                Minor";
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label207.Location = new System.Drawing.Point(283, 263);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(117, 13);
            this.label207.TabIndex = 37;
            this.label207.Text = "Tick mark width (pixels)";
            // 
            // axisTopPatternsTickMinorWidthNumericUpDown
            // 
            this.axisTopPatternsTickMinorWidthNumericUpDown.Location = new System.Drawing.Point(356, 297);
            this.axisTopPatternsTickMinorWidthNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axisTopPatternsTickMinorWidthNumericUpDown.Name = "axisTopPatternsTickMinorWidthNumericUpDown";
            this.axisTopPatternsTickMinorWidthNumericUpDown.Size = new System.Drawing.Size(43, 20);
            this.axisTopPatternsTickMinorWidthNumericUpDown.TabIndex = 36;
            this.axisTopPatternsTickMinorWidthNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisTopPatternsTickMinorWidthNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axisTopPatternsTickMinorWidthNumericUpDown.ValueChanged += new System.EventHandler(this.axisTopPatternsTickMinorWidthNumericUpDown_ValueChanged);
            // 
            // axisTopPatternsTickMajorWidthNumericUpDown
            // 
            this.axisTopPatternsTickMajorWidthNumericUpDown.Location = new System.Drawing.Point(284, 297);
            this.axisTopPatternsTickMajorWidthNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axisTopPatternsTickMajorWidthNumericUpDown.Name = "axisTopPatternsTickMajorWidthNumericUpDown";
            this.axisTopPatternsTickMajorWidthNumericUpDown.Size = new System.Drawing.Size(43, 20);
            this.axisTopPatternsTickMajorWidthNumericUpDown.TabIndex = 35;
            this.axisTopPatternsTickMajorWidthNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisTopPatternsTickMajorWidthNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axisTopPatternsTickMajorWidthNumericUpDown.ValueChanged += new System.EventHandler(this.axisTopPatternsTickMajorWidthNumericUpDown_ValueChanged);
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.Location = new System.Drawing.Point(148, 280);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(107, 13);
            this.label208.TabIndex = 34;
            this.label208.Text = "Major                Minor";
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label209.Location = new System.Drawing.Point(143, 263);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(121, 13);
            this.label209.TabIndex = 33;
            this.label209.Text = "Tick mark length (pixels)";
            // 
            // axisTopPatternsTickMinorLengthNumericUpDown
            // 
            this.axisTopPatternsTickMinorLengthNumericUpDown.Location = new System.Drawing.Point(217, 297);
            this.axisTopPatternsTickMinorLengthNumericUpDown.Name = "axisTopPatternsTickMinorLengthNumericUpDown";
            this.axisTopPatternsTickMinorLengthNumericUpDown.Size = new System.Drawing.Size(43, 20);
            this.axisTopPatternsTickMinorLengthNumericUpDown.TabIndex = 32;
            this.axisTopPatternsTickMinorLengthNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisTopPatternsTickMinorLengthNumericUpDown.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.axisTopPatternsTickMinorLengthNumericUpDown.ValueChanged += new System.EventHandler(this.axisTopPatternsTickMinorLengthNumericUpDown_ValueChanged);
            // 
            // axisTopPatternsTickMajorLengthNumericUpDown
            // 
            this.axisTopPatternsTickMajorLengthNumericUpDown.Location = new System.Drawing.Point(145, 297);
            this.axisTopPatternsTickMajorLengthNumericUpDown.Name = "axisTopPatternsTickMajorLengthNumericUpDown";
            this.axisTopPatternsTickMajorLengthNumericUpDown.Size = new System.Drawing.Size(43, 20);
            this.axisTopPatternsTickMajorLengthNumericUpDown.TabIndex = 31;
            this.axisTopPatternsTickMajorLengthNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisTopPatternsTickMajorLengthNumericUpDown.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.axisTopPatternsTickMajorLengthNumericUpDown.ValueChanged += new System.EventHandler(this.axisTopPatternsTickMajorLengthNumericUpDown_ValueChanged);
            // 
            // groupBox58
            // 
            this.groupBox58.Controls.Add(this.panel36);
            this.groupBox58.Location = new System.Drawing.Point(231, 166);
            this.groupBox58.Name = "groupBox58";
            this.groupBox58.Size = new System.Drawing.Size(171, 87);
            this.groupBox58.TabIndex = 30;
            this.groupBox58.TabStop = false;
            this.groupBox58.Text = "Tick mark labels";
            // 
            // panel36
            // 
            this.panel36.Controls.Add(this.label275);
            this.panel36.Controls.Add(this.axisTopPatternsTickLabelNumericUpDown);
            this.panel36.Controls.Add(this.axisTopPatternsTickLabelsInsideAxisRadioButton);
            this.panel36.Controls.Add(this.axisTopPatternsTickLabelsOutsideAxisRadioButton);
            this.panel36.Controls.Add(this.axisTopPatternsTickLabelsNoneRadioButton);
            this.panel36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel36.Location = new System.Drawing.Point(3, 16);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(165, 68);
            this.panel36.TabIndex = 14;
            // 
            // label275
            // 
            this.label275.AutoSize = true;
            this.label275.Location = new System.Drawing.Point(19, 37);
            this.label275.Name = "label275";
            this.label275.Size = new System.Drawing.Size(66, 26);
            this.label275.TabIndex = 7;
            this.label275.Text = "Adjust up (+)\r\n   or down (-)";
            // 
            // axisTopPatternsTickLabelNumericUpDown
            // 
            this.axisTopPatternsTickLabelNumericUpDown.Location = new System.Drawing.Point(88, 40);
            this.axisTopPatternsTickLabelNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.axisTopPatternsTickLabelNumericUpDown.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.axisTopPatternsTickLabelNumericUpDown.Name = "axisTopPatternsTickLabelNumericUpDown";
            this.axisTopPatternsTickLabelNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.axisTopPatternsTickLabelNumericUpDown.TabIndex = 6;
            this.axisTopPatternsTickLabelNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisTopPatternsTickLabelNumericUpDown.ValueChanged += new System.EventHandler(this.axisTopPatternsTickLabelNumericUpDown_ValueChanged);
            // 
            // axisTopPatternsTickLabelsInsideAxisRadioButton
            // 
            this.axisTopPatternsTickLabelsInsideAxisRadioButton.AutoSize = true;
            this.axisTopPatternsTickLabelsInsideAxisRadioButton.Location = new System.Drawing.Point(87, 16);
            this.axisTopPatternsTickLabelsInsideAxisRadioButton.Name = "axisTopPatternsTickLabelsInsideAxisRadioButton";
            this.axisTopPatternsTickLabelsInsideAxisRadioButton.Size = new System.Drawing.Size(74, 17);
            this.axisTopPatternsTickLabelsInsideAxisRadioButton.TabIndex = 5;
            this.axisTopPatternsTickLabelsInsideAxisRadioButton.Text = "Inside axis";
            this.axisTopPatternsTickLabelsInsideAxisRadioButton.UseVisualStyleBackColor = true;
            this.axisTopPatternsTickLabelsInsideAxisRadioButton.CheckedChanged += new System.EventHandler(this.axisTopPatternsTickLabelsInsideAxisRadioButton_CheckedChanged);
            // 
            // axisTopPatternsTickLabelsOutsideAxisRadioButton
            // 
            this.axisTopPatternsTickLabelsOutsideAxisRadioButton.AutoSize = true;
            this.axisTopPatternsTickLabelsOutsideAxisRadioButton.Checked = true;
            this.axisTopPatternsTickLabelsOutsideAxisRadioButton.Location = new System.Drawing.Point(87, -2);
            this.axisTopPatternsTickLabelsOutsideAxisRadioButton.Name = "axisTopPatternsTickLabelsOutsideAxisRadioButton";
            this.axisTopPatternsTickLabelsOutsideAxisRadioButton.Size = new System.Drawing.Size(82, 17);
            this.axisTopPatternsTickLabelsOutsideAxisRadioButton.TabIndex = 1;
            this.axisTopPatternsTickLabelsOutsideAxisRadioButton.TabStop = true;
            this.axisTopPatternsTickLabelsOutsideAxisRadioButton.Text = "Outside axis";
            this.axisTopPatternsTickLabelsOutsideAxisRadioButton.UseVisualStyleBackColor = true;
            this.axisTopPatternsTickLabelsOutsideAxisRadioButton.CheckedChanged += new System.EventHandler(this.axisTopPatternsTickLabelsOutsideAxisRadioButton_CheckedChanged);
        }
    }
}
