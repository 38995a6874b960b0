namespace GprViewer
{
    partial class GprFormatImageForm
    {
        private void InitializeComponentPart9()
        {
            this.axisBottomTitleCustomRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomTitleCustomRadioButton_CheckedChanged);
            // 
            // axisBottomTitleNoneRadioButton
            // 
            this.axisBottomTitleNoneRadioButton.AutoSize = true;
            this.axisBottomTitleNoneRadioButton.Location = new System.Drawing.Point(4, 25);
            this.axisBottomTitleNoneRadioButton.Name = "axisBottomTitleNoneRadioButton";
            this.axisBottomTitleNoneRadioButton.Size = new System.Drawing.Size(135, 17);
            this.axisBottomTitleNoneRadioButton.TabIndex = 1;
            this.axisBottomTitleNoneRadioButton.Text = "None (do not draw title)";
            this.axisBottomTitleNoneRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomTitleNoneRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomTitleNoneRadioButton_CheckedChanged);
            // 
            // axisBottomTitleAutoRadioButton
            // 
            this.axisBottomTitleAutoRadioButton.AutoSize = true;
            this.axisBottomTitleAutoRadioButton.Checked = true;
            this.axisBottomTitleAutoRadioButton.Location = new System.Drawing.Point(4, 4);
            this.axisBottomTitleAutoRadioButton.Name = "axisBottomTitleAutoRadioButton";
            this.axisBottomTitleAutoRadioButton.Size = new System.Drawing.Size(72, 17);
            this.axisBottomTitleAutoRadioButton.TabIndex = 0;
            this.axisBottomTitleAutoRadioButton.TabStop = true;
            this.axisBottomTitleAutoRadioButton.Text = "Automatic";
            this.axisBottomTitleAutoRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomTitleAutoRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomTitleAutoRadioButton_CheckedChanged);
            // 
            // groupBox51
            // 
            this.groupBox51.Controls.Add(this.axisBottomTitlePreviewPanel);
            this.groupBox51.Location = new System.Drawing.Point(6, 18);
            this.groupBox51.Name = "groupBox51";
            this.groupBox51.Size = new System.Drawing.Size(402, 86);
            this.groupBox51.TabIndex = 23;
            this.groupBox51.TabStop = false;
            this.groupBox51.Text = "Preview";
            // 
            // axisBottomTitlePreviewPanel
            // 
            this.axisBottomTitlePreviewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axisBottomTitlePreviewPanel.Location = new System.Drawing.Point(3, 16);
            this.axisBottomTitlePreviewPanel.Name = "axisBottomTitlePreviewPanel";
            this.axisBottomTitlePreviewPanel.Size = new System.Drawing.Size(396, 67);
            this.axisBottomTitlePreviewPanel.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(7, 4);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(107, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Bottom Axis Title";
            // 
            // axisFontTabPage
            // 
            this.axisFontTabPage.Controls.Add(this.label173);
            this.axisFontTabPage.Controls.Add(this.label174);
            this.axisFontTabPage.Controls.Add(this.groupBox52);
            this.axisFontTabPage.Controls.Add(this.groupBox53);
            this.axisFontTabPage.Controls.Add(this.groupBox54);
            this.axisFontTabPage.Controls.Add(this.groupBox55);
            this.axisFontTabPage.Controls.Add(this.label7);
            this.axisFontTabPage.Location = new System.Drawing.Point(4, 22);
            this.axisFontTabPage.Name = "axisFontTabPage";
            this.axisFontTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.axisFontTabPage.Size = new System.Drawing.Size(166, 62);
            this.axisFontTabPage.TabIndex = 2;
            this.axisFontTabPage.Text = "Fonts";
            this.axisFontTabPage.UseVisualStyleBackColor = true;
            // 
            // label173
            // 
            this.label173.AutoSize = true;
            this.label173.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label173.Location = new System.Drawing.Point(7, 291);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(376, 13);
            this.label173.TabIndex = 33;
            this.label173.Text = "Font settings are updated after clicking an \"Apply\" button below.";
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.Location = new System.Drawing.Point(6, 275);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(314, 13);
            this.label174.TabIndex = 32;
            this.label174.Text = "Characters and numbers do not re-scale to window size changes.";
            // 
            // groupBox52
            // 
            this.groupBox52.Controls.Add(this.axisBottomFontTitlePreviewPanel);
            this.groupBox52.Location = new System.Drawing.Point(209, 169);
            this.groupBox52.Name = "groupBox52";
            this.groupBox52.Size = new System.Drawing.Size(200, 96);
            this.groupBox52.TabIndex = 31;
            this.groupBox52.TabStop = false;
            this.groupBox52.Text = "Preview";
            // 
            // axisBottomFontTitlePreviewPanel
            // 
            this.axisBottomFontTitlePreviewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axisBottomFontTitlePreviewPanel.Location = new System.Drawing.Point(3, 16);
            this.axisBottomFontTitlePreviewPanel.Name = "axisBottomFontTitlePreviewPanel";
            this.axisBottomFontTitlePreviewPanel.Size = new System.Drawing.Size(194, 77);
            this.axisBottomFontTitlePreviewPanel.TabIndex = 0;
            // 
            // groupBox53
            // 
            this.groupBox53.Controls.Add(this.axisBottomFontTickLabelPreviewPanel);
            this.groupBox53.Location = new System.Drawing.Point(6, 169);
            this.groupBox53.Name = "groupBox53";
            this.groupBox53.Size = new System.Drawing.Size(200, 96);
            this.groupBox53.TabIndex = 30;
            this.groupBox53.TabStop = false;
            this.groupBox53.Text = "Preview";
            // 
            // axisBottomFontTickLabelPreviewPanel
            // 
            this.axisBottomFontTickLabelPreviewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axisBottomFontTickLabelPreviewPanel.Location = new System.Drawing.Point(3, 16);
            this.axisBottomFontTickLabelPreviewPanel.Name = "axisBottomFontTickLabelPreviewPanel";
            this.axisBottomFontTickLabelPreviewPanel.Size = new System.Drawing.Size(194, 77);
            this.axisBottomFontTickLabelPreviewPanel.TabIndex = 0;
            // 
            // groupBox54
            // 
            this.groupBox54.Controls.Add(this.axisBottomFontTitleCustomFontNameLabel);
            this.groupBox54.Controls.Add(this.axisBottomFontTitleFontCustomSizeLabel);
            this.groupBox54.Controls.Add(this.label177);
            this.groupBox54.Controls.Add(this.axisBottomFontTitleFontCustomStyleLabel);
            this.groupBox54.Controls.Add(this.textBox1);
            this.groupBox54.Controls.Add(this.axisBottomFontTitleSelectFontButton);
            this.groupBox54.Controls.Add(this.axisBottomFontTitleCustomColorPanel);
            this.groupBox54.Controls.Add(this.axisBottomFontTitleSelectColorButton);
            this.groupBox54.Controls.Add(this.panel35);
            this.groupBox54.Location = new System.Drawing.Point(209, 18);
            this.groupBox54.Name = "groupBox54";
            this.groupBox54.Size = new System.Drawing.Size(200, 150);
            this.groupBox54.TabIndex = 29;
            this.groupBox54.TabStop = false;
            this.groupBox54.Text = "Font: Axis title";
            // 
            // axisBottomFontTitleCustomFontNameLabel
            // 
            this.axisBottomFontTitleCustomFontNameLabel.AutoSize = true;
            this.axisBottomFontTitleCustomFontNameLabel.Location = new System.Drawing.Point(88, 77);
            this.axisBottomFontTitleCustomFontNameLabel.Name = "axisBottomFontTitleCustomFontNameLabel";
            this.axisBottomFontTitleCustomFontNameLabel.Size = new System.Drawing.Size(57, 13);
            this.axisBottomFontTitleCustomFontNameLabel.TabIndex = 23;
            this.axisBottomFontTitleCustomFontNameLabel.Text = "Font name";
            // 
            // axisBottomFontTitleFontCustomSizeLabel
            // 
            this.axisBottomFontTitleFontCustomSizeLabel.AutoSize = true;
            this.axisBottomFontTitleFontCustomSizeLabel.Location = new System.Drawing.Point(38, 126);
            this.axisBottomFontTitleFontCustomSizeLabel.Name = "axisBottomFontTitleFontCustomSizeLabel";
            this.axisBottomFontTitleFontCustomSizeLabel.Size = new System.Drawing.Size(31, 13);
            this.axisBottomFontTitleFontCustomSizeLabel.TabIndex = 22;
            this.axisBottomFontTitleFontCustomSizeLabel.Text = "sizeF";
            // 
            // label177
            // 
            this.label177.AutoSize = true;
            this.label177.Location = new System.Drawing.Point(10, 126);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(30, 13);
            this.label177.TabIndex = 21;
            this.label177.Text = "Size:";
            // 
            // axisBottomFontTitleFontCustomStyleLabel
            // 
            this.axisBottomFontTitleFontCustomStyleLabel.AutoSize = true;
            this.axisBottomFontTitleFontCustomStyleLabel.Location = new System.Drawing.Point(77, 126);
            this.axisBottomFontTitleFontCustomStyleLabel.Name = "axisBottomFontTitleFontCustomStyleLabel";
            this.axisBottomFontTitleFontCustomStyleLabel.Size = new System.Drawing.Size(28, 13);
            this.axisBottomFontTitleFontCustomStyleLabel.TabIndex = 20;
            this.axisBottomFontTitleFontCustomStyleLabel.Text = "style";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Window;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(91, 77);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(105, 13);
            this.textBox1.TabIndex = 18;
            // 
            // axisBottomFontTitleSelectFontButton
            // 
            this.axisBottomFontTitleSelectFontButton.Location = new System.Drawing.Point(11, 73);
            this.axisBottomFontTitleSelectFontButton.Name = "axisBottomFontTitleSelectFontButton";
            this.axisBottomFontTitleSelectFontButton.Size = new System.Drawing.Size(75, 20);
            this.axisBottomFontTitleSelectFontButton.TabIndex = 17;
            this.axisBottomFontTitleSelectFontButton.Text = "Select Font";
            this.axisBottomFontTitleSelectFontButton.UseVisualStyleBackColor = true;
            this.axisBottomFontTitleSelectFontButton.Click += new System.EventHandler(this.axisBottomFontTitleSelectFontButton_Click);
            // 
            // axisBottomFontTitleCustomColorPanel
            // 
            this.axisBottomFontTitleCustomColorPanel.BackColor = System.Drawing.Color.Black;
            this.axisBottomFontTitleCustomColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.axisBottomFontTitleCustomColorPanel.Location = new System.Drawing.Point(91, 100);
            this.axisBottomFontTitleCustomColorPanel.Name = "axisBottomFontTitleCustomColorPanel";
            this.axisBottomFontTitleCustomColorPanel.Size = new System.Drawing.Size(56, 14);
            this.axisBottomFontTitleCustomColorPanel.TabIndex = 14;
            // 
            // axisBottomFontTitleSelectColorButton
            // 
            this.axisBottomFontTitleSelectColorButton.Location = new System.Drawing.Point(11, 97);
            this.axisBottomFontTitleSelectColorButton.Name = "axisBottomFontTitleSelectColorButton";
            this.axisBottomFontTitleSelectColorButton.Size = new System.Drawing.Size(75, 20);
            this.axisBottomFontTitleSelectColorButton.TabIndex = 13;
            this.axisBottomFontTitleSelectColorButton.Text = "Select Color";
            this.axisBottomFontTitleSelectColorButton.UseVisualStyleBackColor = true;
            this.axisBottomFontTitleSelectColorButton.Click += new System.EventHandler(this.axisBottomFontTitleSelectColorButton_Click);
            // 
            // panel35
            // 
            this.panel35.Controls.Add(this.label179);
            this.panel35.Controls.Add(this.axisBottomFontTitleCustomRadioButton);
            this.panel35.Controls.Add(this.axisBottomFontTitleAutoRadioButton);
            this.panel35.Location = new System.Drawing.Point(2, 19);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(196, 53);
            this.panel35.TabIndex = 0;
            // 
            // label179
            // 
            this.label179.AutoSize = true;
            this.label179.Location = new System.Drawing.Point(23, 18);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(164, 13);
            this.label179.TabIndex = 2;
            this.label179.Text = " (Sans Serif, black, regular, 12 pt)";
            // 
            // axisBottomFontTitleCustomRadioButton
            // 
            this.axisBottomFontTitleCustomRadioButton.AutoSize = true;
            this.axisBottomFontTitleCustomRadioButton.Location = new System.Drawing.Point(4, 33);
            this.axisBottomFontTitleCustomRadioButton.Name = "axisBottomFontTitleCustomRadioButton";
            this.axisBottomFontTitleCustomRadioButton.Size = new System.Drawing.Size(60, 17);
            this.axisBottomFontTitleCustomRadioButton.TabIndex = 1;
            this.axisBottomFontTitleCustomRadioButton.Text = "Custom";
            this.axisBottomFontTitleCustomRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomFontTitleCustomRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomFontTitleCustomRadioButton_CheckedChanged);
            // 
            // axisBottomFontTitleAutoRadioButton
            // 
            this.axisBottomFontTitleAutoRadioButton.AutoSize = true;
            this.axisBottomFontTitleAutoRadioButton.Checked = true;
            this.axisBottomFontTitleAutoRadioButton.Location = new System.Drawing.Point(4, 3);
            this.axisBottomFontTitleAutoRadioButton.Name = "axisBottomFontTitleAutoRadioButton";
            this.axisBottomFontTitleAutoRadioButton.Size = new System.Drawing.Size(72, 17);
            this.axisBottomFontTitleAutoRadioButton.TabIndex = 0;
            this.axisBottomFontTitleAutoRadioButton.TabStop = true;
            this.axisBottomFontTitleAutoRadioButton.Text = "Automatic";
            this.axisBottomFontTitleAutoRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomFontTitleAutoRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomFontTitleAutoRadioButton_CheckedChanged);
            // 
            // groupBox55
            // 
            this.groupBox55.Controls.Add(this.axisBottomFontTickLabelCustomFontNameLabel);
            this.groupBox55.Controls.Add(this.axisBottomFontTickLabelCustomSizeLabel);
            this.groupBox55.Controls.Add(this.label182);
            this.groupBox55.Controls.Add(this.axisBottomFontTickLabelCustomStyleLabel);
            this.groupBox55.Controls.Add(this.textBox2);
            this.groupBox55.Controls.Add(this.axisBottomFontTickLabelSelectFontButton);
            this.groupBox55.Controls.Add(this.axisBottomFontTickLabelCustomColorPanel);
            this.groupBox55.Controls.Add(this.axisBottomFontTickLabelSelectColorButton);
            this.groupBox55.Controls.Add(this.panel37);
            this.groupBox55.Location = new System.Drawing.Point(6, 18);
            this.groupBox55.Name = "groupBox55";
            this.groupBox55.Size = new System.Drawing.Size(200, 150);
            this.groupBox55.TabIndex = 28;
            this.groupBox55.TabStop = false;
            this.groupBox55.Text = "Font: Tick mark labels";
            // 
            // axisBottomFontTickLabelCustomFontNameLabel
            // 
            this.axisBottomFontTickLabelCustomFontNameLabel.AutoSize = true;
            this.axisBottomFontTickLabelCustomFontNameLabel.Location = new System.Drawing.Point(88, 77);
            this.axisBottomFontTickLabelCustomFontNameLabel.Name = "axisBottomFontTickLabelCustomFontNameLabel";
            this.axisBottomFontTickLabelCustomFontNameLabel.Size = new System.Drawing.Size(57, 13);
            this.axisBottomFontTickLabelCustomFontNameLabel.TabIndex = 23;
            this.axisBottomFontTickLabelCustomFontNameLabel.Text = "Font name";
            // 
            // axisBottomFontTickLabelCustomSizeLabel
            // 
            this.axisBottomFontTickLabelCustomSizeLabel.AutoSize = true;
            this.axisBottomFontTickLabelCustomSizeLabel.Location = new System.Drawing.Point(38, 126);
            this.axisBottomFontTickLabelCustomSizeLabel.Name = "axisBottomFontTickLabelCustomSizeLabel";
            this.axisBottomFontTickLabelCustomSizeLabel.Size = new System.Drawing.Size(31, 13);
            this.axisBottomFontTickLabelCustomSizeLabel.TabIndex = 22;
            this.axisBottomFontTickLabelCustomSizeLabel.Text = "sizeF";
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Location = new System.Drawing.Point(10, 126);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(30, 13);
            this.label182.TabIndex = 21;
            this.label182.Text = "Size:";
            // 
            // axisBottomFontTickLabelCustomStyleLabel
            // 
            this.axisBottomFontTickLabelCustomStyleLabel.AutoSize = true;
            this.axisBottomFontTickLabelCustomStyleLabel.Location = new System.Drawing.Point(77, 126);
            this.axisBottomFontTickLabelCustomStyleLabel.Name = "axisBottomFontTickLabelCustomStyleLabel";
            this.axisBottomFontTickLabelCustomStyleLabel.Size = new System.Drawing.Size(28, 13);
            this.axisBottomFontTickLabelCustomStyleLabel.TabIndex = 20;
            this.axisBottomFontTickLabelCustomStyleLabel.Text = "style";
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.SystemColors.Window;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Location = new System.Drawing.Point(91, 77);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(105, 13);
            this.textBox2.TabIndex = 18;
            // 
            // axisBottomFontTickLabelSelectFontButton
            // 
            this.axisBottomFontTickLabelSelectFontButton.Location = new System.Drawing.Point(11, 73);
            this.axisBottomFontTickLabelSelectFontButton.Name = "axisBottomFontTickLabelSelectFontButton";
            this.axisBottomFontTickLabelSelectFontButton.Size = new System.Drawing.Size(75, 20);
            this.axisBottomFontTickLabelSelectFontButton.TabIndex = 17;
            this.axisBottomFontTickLabelSelectFontButton.Text = "Select Font";
            this.axisBottomFontTickLabelSelectFontButton.UseVisualStyleBackColor = true;
            this.axisBottomFontTickLabelSelectFontButton.Click += new System.EventHandler(this.axisBottomFontTickLabelSelectFontButton_Click);
            // 
            // axisBottomFontTickLabelCustomColorPanel
            // 
            this.axisBottomFontTickLabelCustomColorPanel.BackColor = System.Drawing.Color.Black;
            this.axisBottomFontTickLabelCustomColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.axisBottomFontTickLabelCustomColorPanel.Location = new System.Drawing.Point(91, 100);
            this.axisBottomFontTickLabelCustomColorPanel.Name = "axisBottomFontTickLabelCustomColorPanel";
            this.axisBottomFontTickLabelCustomColorPanel.Size = new System.Drawing.Size(56, 14);
            this.axisBottomFontTickLabelCustomColorPanel.TabIndex = 14;
            // 
            // axisBottomFontTickLabelSelectColorButton
            // 
            this.axisBottomFontTickLabelSelectColorButton.Location = new System.Drawing.Point(11, 97);
            this.axisBottomFontTickLabelSelectColorButton.Name = "axisBottomFontTickLabelSelectColorButton";
            this.axisBottomFontTickLabelSelectColorButton.Size = new System.Drawing.Size(75, 20);
            this.axisBottomFontTickLabelSelectColorButton.TabIndex = 13;
            this.axisBottomFontTickLabelSelectColorButton.Text = "Select Color";
            this.axisBottomFontTickLabelSelectColorButton.UseVisualStyleBackColor = true;
            this.axisBottomFontTickLabelSelectColorButton.Click += new System.EventHandler(this.axisBottomFontTickLabelSelectColorButton_Click);
            // 
            // panel37
            // 
            this.panel37.Controls.Add(this.label184);
            this.panel37.Controls.Add(this.axisBottomFontTickLabelCustomRadioButton);
            this.panel37.Controls.Add(this.axisBottomFontTickLabelAutoRadioButton);
            this.panel37.Location = new System.Drawing.Point(2, 19);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(196, 53);
            this.panel37.TabIndex = 0;
            // 
            // label184
            // 
            this.label184.AutoSize = true;
            this.label184.Location = new System.Drawing.Point(23, 18);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(164, 13);
            this.label184.TabIndex = 2;
            this.label184.Text = " (Sans Serif, black, regular, 10 pt)";
            // 
            // axisBottomFontTickLabelCustomRadioButton
            // 
            this.axisBottomFontTickLabelCustomRadioButton.AutoSize = true;
            this.axisBottomFontTickLabelCustomRadioButton.Location = new System.Drawing.Point(4, 33);
            this.axisBottomFontTickLabelCustomRadioButton.Name = "axisBottomFontTickLabelCustomRadioButton";
            this.axisBottomFontTickLabelCustomRadioButton.Size = new System.Drawing.Size(60, 17);
            this.axisBottomFontTickLabelCustomRadioButton.TabIndex = 1;
            this.axisBottomFontTickLabelCustomRadioButton.Text = "Custom";
            this.axisBottomFontTickLabelCustomRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomFontTickLabelCustomRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomFontTickLabelCustomRadioButton_CheckedChanged);
            // 
            // axisBottomFontTickLabelAutoRadioButton
            // 
            this.axisBottomFontTickLabelAutoRadioButton.AutoSize = true;
            this.axisBottomFontTickLabelAutoRadioButton.Checked = true;
            this.axisBottomFontTickLabelAutoRadioButton.Location = new System.Drawing.Point(4, 3);
            this.axisBottomFontTickLabelAutoRadioButton.Name = "axisBottomFontTickLabelAutoRadioButton";
            this.axisBottomFontTickLabelAutoRadioButton.Size = new System.Drawing.Size(72, 17);
            this.axisBottomFontTickLabelAutoRadioButton.TabIndex = 0;
            this.axisBottomFontTickLabelAutoRadioButton.TabStop = true;
            this.axisBottomFontTickLabelAutoRadioButton.Text = "Automatic";
            this.axisBottomFontTickLabelAutoRadioButton.UseVisualStyleBackColor = true;
            this.axisBottomFontTickLabelAutoRadioButton.CheckedChanged += new System.EventHandler(this.axisBottomFontTickLabelAutoRadioButton_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(7, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Bottom Axis Fonts";
            // 
            // axisBottomNumberTabPage
            // 
            this.axisBottomNumberTabPage.Controls.Add(this.label175);
            this.axisBottomNumberTabPage.Controls.Add(this.label176);
            this.axisBottomNumberTabPage.Controls.Add(this.label178);
            this.axisBottomNumberTabPage.Controls.Add(this.label180);
            this.axisBottomNumberTabPage.Controls.Add(this.label181);
            this.axisBottomNumberTabPage.Controls.Add(this.axisBottomNumberSeparatorCheckBox);
            this.axisBottomNumberTabPage.Controls.Add(this.label183);
            this.axisBottomNumberTabPage.Controls.Add(this.axisBottomNumberDecimalsNumericUpDown);
            this.axisBottomNumberTabPage.Controls.Add(this.label185);
            this.axisBottomNumberTabPage.Controls.Add(this.groupBox56);
            this.axisBottomNumberTabPage.Controls.Add(this.label9);
            this.axisBottomNumberTabPage.Location = new System.Drawing.Point(4, 22);
            this.axisBottomNumberTabPage.Name = "axisBottomNumberTabPage";
            this.axisBottomNumberTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.axisBottomNumberTabPage.Size = new System.Drawing.Size(166, 62);
            this.axisBottomNumberTabPage.TabIndex = 4;
            this.axisBottomNumberTabPage.Text = "Number";
            this.axisBottomNumberTabPage.UseVisualStyleBackColor = true;
            // 
            // label175
            // 
            this.label175.AutoSize = true;
            this.label175.Location = new System.Drawing.Point(6, 185);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(276, 13);
            this.label175.TabIndex = 32;
            this.label175.Text = "Tick mark labels do not re-scale to window size changes.";
            // 
            // label176
            // 
            this.label176.AutoSize = true;
            this.label176.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label176.Location = new System.Drawing.Point(6, 169);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(404, 13);
            this.label176.TabIndex = 31;
            this.label176.Text = "Axis tick mark labels (numbers) font parameters are set in the Font tab";
            // 
            // label178
            // 
            this.label178.AutoSize = true;
            this.label178.Location = new System.Drawing.Point(6, 153);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(259, 13);
            this.label178.TabIndex = 30;
            this.label178.Text = "     checked in the Patterns tab \"tick mark labels\" box";
            // 
            // label180
            // 
            this.label180.AutoSize = true;
            this.label180.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label180.Location = new System.Drawing.Point(6, 201);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(394, 13);
            this.label180.TabIndex = 29;
            this.label180.Text = "Number settings are updated after clicking an \"Apply\" button below.";
            // 
            // label181
            // 
            this.label181.AutoSize = true;
            this.label181.Location = new System.Drawing.Point(6, 137);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(357, 13);
            this.label181.TabIndex = 28;
            this.label181.Text = "Tick mark labels (numbers) are displayed when the \"Next to Axis\" button is";
            // 
            // axisBottomNumberSeparatorCheckBox
            // 
            this.axisBottomNumberSeparatorCheckBox.AutoSize = true;
            this.axisBottomNumberSeparatorCheckBox.Location = new System.Drawing.Point(10, 109);
            this.axisBottomNumberSeparatorCheckBox.Name = "axisBottomNumberSeparatorCheckBox";
            this.axisBottomNumberSeparatorCheckBox.Size = new System.Drawing.Size(131, 17);
            this.axisBottomNumberSeparatorCheckBox.TabIndex = 27;
            this.axisBottomNumberSeparatorCheckBox.Text = "Use 1000 separator (,)";
            this.axisBottomNumberSeparatorCheckBox.UseVisualStyleBackColor = true;
            this.axisBottomNumberSeparatorCheckBox.CheckedChanged += new System.EventHandler(this.axisBottomNumberSeparatorCheckBox_CheckedChanged);
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.Location = new System.Drawing.Point(133, 82);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(34, 13);
            this.label183.TabIndex = 26;
            this.label183.Text = "(0-12)";
            // 
            // axisBottomNumberDecimalsNumericUpDown
            // 
            this.axisBottomNumberDecimalsNumericUpDown.Location = new System.Drawing.Point(92, 80);
            this.axisBottomNumberDecimalsNumericUpDown.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.axisBottomNumberDecimalsNumericUpDown.Name = "axisBottomNumberDecimalsNumericUpDown";
            this.axisBottomNumberDecimalsNumericUpDown.Size = new System.Drawing.Size(38, 20);
            this.axisBottomNumberDecimalsNumericUpDown.TabIndex = 25;
            this.axisBottomNumberDecimalsNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisBottomNumberDecimalsNumericUpDown.ValueChanged += new System.EventHandler(this.axisBottomNumberDecimalsNumericUpDown_ValueChanged);
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            this.label185.Location = new System.Drawing.Point(7, 82);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(79, 13);
            this.label185.TabIndex = 24;
            this.label185.Text = "Decimal places";
            // 
            // groupBox56
            // 
            this.groupBox56.Controls.Add(this.axisBottomNumberSamplePanel);
            this.groupBox56.Location = new System.Drawing.Point(6, 18);
            this.groupBox56.Name = "groupBox56";
            this.groupBox56.Size = new System.Drawing.Size(214, 51);
            this.groupBox56.TabIndex = 23;
            this.groupBox56.TabStop = false;
            this.groupBox56.Text = "Sample";
            // 
            // axisBottomNumberSamplePanel
            // 
            this.axisBottomNumberSamplePanel.BackColor = System.Drawing.Color.Transparent;
            this.axisBottomNumberSamplePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axisBottomNumberSamplePanel.Location = new System.Drawing.Point(3, 16);
            this.axisBottomNumberSamplePanel.Name = "axisBottomNumberSamplePanel";
            this.axisBottomNumberSamplePanel.Size = new System.Drawing.Size(208, 32);
            this.axisBottomNumberSamplePanel.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(7, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(177, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Bottom Axis Tick Mark Labels";
            // 
            // gridTabControl
            // 
            this.gridTabControl.Controls.Add(this.tabPage9);
            this.gridTabControl.Controls.Add(this.tabPage11);
            this.gridTabControl.Location = new System.Drawing.Point(966, 262);
            this.gridTabControl.Name = "gridTabControl";
            this.gridTabControl.SelectedIndex = 0;
            this.gridTabControl.Size = new System.Drawing.Size(145, 74);
            this.gridTabControl.TabIndex = 9;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.label260);
            this.tabPage9.Controls.Add(this.label262);
            this.tabPage9.Controls.Add(this.label218);
            this.tabPage9.Controls.Add(this.label235);
            this.tabPage9.Controls.Add(this.label237);
            this.tabPage9.Controls.Add(this.groupBox6);
            this.tabPage9.Controls.Add(this.groupBox5);
            this.tabPage9.Controls.Add(this.groupBox4);
            this.tabPage9.Controls.Add(this.groupBox3);
            this.tabPage9.Controls.Add(this.label2);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(137, 48);
            this.tabPage9.TabIndex = 0;
            this.tabPage9.Text = "Horizontal";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // label260
            // 
            this.label260.AutoSize = true;
            this.label260.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label260.Location = new System.Drawing.Point(8, 318);
            this.label260.Name = "label260";
            this.label260.Size = new System.Drawing.Size(413, 13);
            this.label260.TabIndex = 9;
            this.label260.Text = "Grid line settings are updated after clicking an \"Apply\" button below.";
            // 
            // label262
            // 
            this.label262.AutoSize = true;
            this.label262.Location = new System.Drawing.Point(8, 301);
            this.label262.Name = "label262";
            this.label262.Size = new System.Drawing.Size(203, 13);
            this.label262.TabIndex = 8;
            this.label262.Text = "Grid lines are drawn over the data image.";
            // 
            // label218
            // 
            this.label218.AutoSize = true;
            this.label218.Location = new System.Drawing.Point(8, 284);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(272, 13);
            this.label218.TabIndex = 7;
            this.label218.Text = "Tick mark positions are set in the left axis Scale tab.";
            // 
            // label235
            // 
            this.label235.AutoSize = true;
            this.label235.Location = new System.Drawing.Point(8, 267);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(371, 13);
            this.label235.TabIndex = 6;
            this.label235.Text = "Major lines are drawn at major tick marks, minor lines at minor tick marks.";
            // 
            // label237
            // 
            this.label237.AutoSize = true;
            this.label237.Location = new System.Drawing.Point(8, 250);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(332, 13);
            this.label237.TabIndex = 5;
            this.label237.Text = "Horizontal grid lines are drawn at the tick marks of the left axis.";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.gridLinesHorMinSamplePanel);
            this.groupBox6.Location = new System.Drawing.Point(208, 186);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(201, 51);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Sample";
            // 
            // gridLinesHorMinSamplePanel
            // 
            this.gridLinesHorMinSamplePanel.BackColor = System.Drawing.Color.Transparent;
            this.gridLinesHorMinSamplePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLinesHorMinSamplePanel.Location = new System.Drawing.Point(3, 16);
            this.gridLinesHorMinSamplePanel.Name = "gridLinesHorMinSamplePanel";
            this.gridLinesHorMinSamplePanel.Size = new System.Drawing.Size(195, 32);
            this.gridLinesHorMinSamplePanel.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.gridLinesHorMinWeightNumericUpDown);
            this.groupBox5.Controls.Add(this.GridLinesHorMinStyleComboBox);
            this.groupBox5.Controls.Add(this.label234);
            this.groupBox5.Controls.Add(this.label239);
            this.groupBox5.Controls.Add(this.gridLinesHorMinColorPanel);
            this.groupBox5.Controls.Add(this.gridLinesHorMinColorButton);
            this.groupBox5.Controls.Add(this.label240);
            this.groupBox5.Controls.Add(this.panel41);
            this.groupBox5.Location = new System.Drawing.Point(208, 22);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(201, 160);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Minor lines";
            // 
            // gridLinesHorMinWeightNumericUpDown
            // 
            this.gridLinesHorMinWeightNumericUpDown.Location = new System.Drawing.Point(101, 134);
            this.gridLinesHorMinWeightNumericUpDown.Maximum = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.gridLinesHorMinWeightNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.gridLinesHorMinWeightNumericUpDown.Name = "gridLinesHorMinWeightNumericUpDown";
            this.gridLinesHorMinWeightNumericUpDown.Size = new System.Drawing.Size(93, 20);
            this.gridLinesHorMinWeightNumericUpDown.TabIndex = 24;
            this.gridLinesHorMinWeightNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.gridLinesHorMinWeightNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.gridLinesHorMinWeightNumericUpDown.ValueChanged += new System.EventHandler(this.gridLinesHorMinWeightNumericUpDown_ValueChanged);
            // 
            // GridLinesHorMinStyleComboBox
            // 
            this.GridLinesHorMinStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GridLinesHorMinStyleComboBox.FormattingEnabled = true;
            this.GridLinesHorMinStyleComboBox.Items.AddRange(new object[] {
            "Solid",
            "Dash",
            "Dash Dot",
            "Dash Dot Dot",
            "Dot"});
            this.GridLinesHorMinStyleComboBox.Location = new System.Drawing.Point(101, 83);
            this.GridLinesHorMinStyleComboBox.MaxDropDownItems = 15;
            this.GridLinesHorMinStyleComboBox.Name = "GridLinesHorMinStyleComboBox";
            this.GridLinesHorMinStyleComboBox.Size = new System.Drawing.Size(93, 21);
            this.GridLinesHorMinStyleComboBox.TabIndex = 23;
            this.GridLinesHorMinStyleComboBox.SelectedIndexChanged += new System.EventHandler(this.GridLinesHorMinStyleComboBox_SelectedIndexChanged);
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.Location = new System.Drawing.Point(20, 136);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(79, 13);
            this.label234.TabIndex = 22;
            this.label234.Text = "Weight (pixels):";
            // 
            // label239
            // 
            this.label239.AutoSize = true;
            this.label239.Location = new System.Drawing.Point(20, 113);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(34, 13);
            this.label239.TabIndex = 21;
            this.label239.Text = "Color:";
            // 
            // gridLinesHorMinColorPanel
            // 
            this.gridLinesHorMinColorPanel.BackColor = System.Drawing.Color.Black;
            this.gridLinesHorMinColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gridLinesHorMinColorPanel.Location = new System.Drawing.Point(138, 112);
            this.gridLinesHorMinColorPanel.Name = "gridLinesHorMinColorPanel";
            this.gridLinesHorMinColorPanel.Size = new System.Drawing.Size(56, 14);
            this.gridLinesHorMinColorPanel.TabIndex = 20;
            // 
            // gridLinesHorMinColorButton
            // 
            this.gridLinesHorMinColorButton.Location = new System.Drawing.Point(56, 109);
            this.gridLinesHorMinColorButton.Name = "gridLinesHorMinColorButton";
            this.gridLinesHorMinColorButton.Size = new System.Drawing.Size(75, 20);
            this.gridLinesHorMinColorButton.TabIndex = 19;
            this.gridLinesHorMinColorButton.Text = "Select Color";
            this.gridLinesHorMinColorButton.UseVisualStyleBackColor = true;
            this.gridLinesHorMinColorButton.Click += new System.EventHandler(this.gridLinesHorMinColorButton_Click);
            // 
            // label240
            // 
            this.label240.AutoSize = true;
            this.label240.Location = new System.Drawing.Point(20, 87);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(59, 13);
            this.label240.TabIndex = 18;
            this.label240.Text = "Dash style:";
            // 
            // panel41
            // 
            this.panel41.Controls.Add(this.gridLinesHorMinCustomRadioButton);
            this.panel41.Controls.Add(this.gridLinesHorMinNoneRadioButton);
            this.panel41.Controls.Add(this.gridLinesHorMinAutoRadioButton);
            this.panel41.Location = new System.Drawing.Point(6, 19);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(178, 67);
            this.panel41.TabIndex = 17;
            // 
            // gridLinesHorMinCustomRadioButton
            // 
            this.gridLinesHorMinCustomRadioButton.AutoSize = true;
            this.gridLinesHorMinCustomRadioButton.Location = new System.Drawing.Point(4, 44);
            this.gridLinesHorMinCustomRadioButton.Name = "gridLinesHorMinCustomRadioButton";
            this.gridLinesHorMinCustomRadioButton.Size = new System.Drawing.Size(60, 17);
            this.gridLinesHorMinCustomRadioButton.TabIndex = 2;
            this.gridLinesHorMinCustomRadioButton.Text = "Custom";
            this.gridLinesHorMinCustomRadioButton.UseVisualStyleBackColor = true;
            this.gridLinesHorMinCustomRadioButton.CheckedChanged += new System.EventHandler(this.gridLinesHorMinCustomRadioButton_CheckedChanged);
            // 
            // gridLinesHorMinNoneRadioButton
            // 
            this.gridLinesHorMinNoneRadioButton.AutoSize = true;
            this.gridLinesHorMinNoneRadioButton.Checked = true;
            this.gridLinesHorMinNoneRadioButton.Location = new System.Drawing.Point(4, 24);
            this.gridLinesHorMinNoneRadioButton.Name = "gridLinesHorMinNoneRadioButton";
            this.gridLinesHorMinNoneRadioButton.Size = new System.Drawing.Size(140, 17);
            this.gridLinesHorMinNoneRadioButton.TabIndex = 1;
            this.gridLinesHorMinNoneRadioButton.TabStop = true;
            this.gridLinesHorMinNoneRadioButton.Text = "None (do not draw lines)";
            this.gridLinesHorMinNoneRadioButton.UseVisualStyleBackColor = true;
            this.gridLinesHorMinNoneRadioButton.CheckedChanged += new System.EventHandler(this.gridLinesHorMinNoneRadioButton_CheckedChanged);
            // 
            // gridLinesHorMinAutoRadioButton
            // 
            this.gridLinesHorMinAutoRadioButton.AutoSize = true;
            this.gridLinesHorMinAutoRadioButton.Location = new System.Drawing.Point(4, 5);
            this.gridLinesHorMinAutoRadioButton.Name = "gridLinesHorMinAutoRadioButton";
            this.gridLinesHorMinAutoRadioButton.Size = new System.Drawing.Size(72, 17);
            this.gridLinesHorMinAutoRadioButton.TabIndex = 0;
            this.gridLinesHorMinAutoRadioButton.Text = "Automatic";
            this.gridLinesHorMinAutoRadioButton.UseVisualStyleBackColor = true;
            this.gridLinesHorMinAutoRadioButton.CheckedChanged += new System.EventHandler(this.gridLinesHorMinAutoRadioButton_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.gridLinesHorMajSamplePanel);
            this.groupBox4.Location = new System.Drawing.Point(6, 186);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(201, 51);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Sample";
            // 
            // gridLinesHorMajSamplePanel
            // 
            this.gridLinesHorMajSamplePanel.BackColor = System.Drawing.Color.Transparent;
            this.gridLinesHorMajSamplePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLinesHorMajSamplePanel.Location = new System.Drawing.Point(3, 16);
            this.gridLinesHorMajSamplePanel.Name = "gridLinesHorMajSamplePanel";
            this.gridLinesHorMajSamplePanel.Size = new System.Drawing.Size(195, 32);
            this.gridLinesHorMajSamplePanel.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.gridLinesHorMajWeightNumericUpDown);
            this.groupBox3.Controls.Add(this.GridLinesHorMajStyleComboBox);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label201);
            this.groupBox3.Controls.Add(this.gridLinesHorMajColorPanel);
            this.groupBox3.Controls.Add(this.gridLinesHorMajColorButton);
            this.groupBox3.Controls.Add(this.label217);
            this.groupBox3.Controls.Add(this.panel34);
            this.groupBox3.Location = new System.Drawing.Point(6, 22);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(201, 160);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Major lines";
            // 
            // gridLinesHorMajWeightNumericUpDown
            // 
            this.gridLinesHorMajWeightNumericUpDown.Location = new System.Drawing.Point(101, 134);
            this.gridLinesHorMajWeightNumericUpDown.Maximum = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.gridLinesHorMajWeightNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.gridLinesHorMajWeightNumericUpDown.Name = "gridLinesHorMajWeightNumericUpDown";
            this.gridLinesHorMajWeightNumericUpDown.Size = new System.Drawing.Size(93, 20);
            this.gridLinesHorMajWeightNumericUpDown.TabIndex = 24;
            this.gridLinesHorMajWeightNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.gridLinesHorMajWeightNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.gridLinesHorMajWeightNumericUpDown.ValueChanged += new System.EventHandler(this.gridLinesHorMajWeightNumericUpDown_ValueChanged);
            // 
            // GridLinesHorMajStyleComboBox
            // 
            this.GridLinesHorMajStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GridLinesHorMajStyleComboBox.FormattingEnabled = true;
            this.GridLinesHorMajStyleComboBox.Items.AddRange(new object[] {
            "Solid",
            "Dash",
            "Dash Dot",
            "Dash Dot Dot",
            "Dot"});
            this.GridLinesHorMajStyleComboBox.Location = new System.Drawing.Point(101, 83);
            this.GridLinesHorMajStyleComboBox.MaxDropDownItems = 15;
            this.GridLinesHorMajStyleComboBox.Name = "GridLinesHorMajStyleComboBox";
            this.GridLinesHorMajStyleComboBox.Size = new System.Drawing.Size(93, 21);
            this.GridLinesHorMajStyleComboBox.TabIndex = 23;
            this.GridLinesHorMajStyleComboBox.SelectedIndexChanged += new System.EventHandler(this.GridLinesHorMajStyleComboBox_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 136);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "Weight (pixels):";
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Location = new System.Drawing.Point(20, 113);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(34, 13);
            this.label201.TabIndex = 21;
            this.label201.Text = "Color:";
            // 
            // gridLinesHorMajColorPanel
            // 
            this.gridLinesHorMajColorPanel.BackColor = System.Drawing.Color.Black;
            this.gridLinesHorMajColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gridLinesHorMajColorPanel.Location = new System.Drawing.Point(138, 112);
            this.gridLinesHorMajColorPanel.Name = "gridLinesHorMajColorPanel";
            this.gridLinesHorMajColorPanel.Size = new System.Drawing.Size(56, 14);
            this.gridLinesHorMajColorPanel.TabIndex = 20;
            // 
            // gridLinesHorMajColorButton
            // 
            this.gridLinesHorMajColorButton.Location = new System.Drawing.Point(56, 109);
            this.gridLinesHorMajColorButton.Name = "gridLinesHorMajColorButton";
            this.gridLinesHorMajColorButton.Size = new System.Drawing.Size(75, 20);
            this.gridLinesHorMajColorButton.TabIndex = 19;
            this.gridLinesHorMajColorButton.Text = "Select Color";
            this.gridLinesHorMajColorButton.UseVisualStyleBackColor = true;
            this.gridLinesHorMajColorButton.Click += new System.EventHandler(this.gridLinesHorMajColorButton_Click);
            // 
            // label217
            // 
            this.label217.AutoSize = true;
            this.label217.Location = new System.Drawing.Point(20, 87);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(59, 13);
            this.label217.TabIndex = 18;
            this.label217.Text = "Dash style:";
            // 
            // panel34
            // 
            this.panel34.Controls.Add(this.gridLinesHorMajCustomRadioButton);
            this.panel34.Controls.Add(this.gridLinesHorMajNoneRadioButton);
            this.panel34.Controls.Add(this.gridLinesHorMajAutoRadioButton);
            this.panel34.Location = new System.Drawing.Point(6, 19);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(178, 67);
            this.panel34.TabIndex = 17;
            // 
            // gridLinesHorMajCustomRadioButton
            // 
            this.gridLinesHorMajCustomRadioButton.AutoSize = true;
            this.gridLinesHorMajCustomRadioButton.Location = new System.Drawing.Point(4, 44);
            this.gridLinesHorMajCustomRadioButton.Name = "gridLinesHorMajCustomRadioButton";
            this.gridLinesHorMajCustomRadioButton.Size = new System.Drawing.Size(60, 17);
            this.gridLinesHorMajCustomRadioButton.TabIndex = 2;
            this.gridLinesHorMajCustomRadioButton.Text = "Custom";
            this.gridLinesHorMajCustomRadioButton.UseVisualStyleBackColor = true;
            this.gridLinesHorMajCustomRadioButton.CheckedChanged += new System.EventHandler(this.gridLinesHorMajCustomRadioButton_CheckedChanged);
            // 
            // gridLinesHorMajNoneRadioButton
            // 
            this.gridLinesHorMajNoneRadioButton.AutoSize = true;
            this.gridLinesHorMajNoneRadioButton.Checked = true;
            this.gridLinesHorMajNoneRadioButton.Location = new System.Drawing.Point(4, 24);
            this.gridLinesHorMajNoneRadioButton.Name = "gridLinesHorMajNoneRadioButton";
            this.gridLinesHorMajNoneRadioButton.Size = new System.Drawing.Size(140, 17);
            this.gridLinesHorMajNoneRadioButton.TabIndex = 1;
            this.gridLinesHorMajNoneRadioButton.TabStop = true;
            this.gridLinesHorMajNoneRadioButton.Text = "None (do not draw lines)";
            this.gridLinesHorMajNoneRadioButton.UseVisualStyleBackColor = true;
            this.gridLinesHorMajNoneRadioButton.CheckedChanged += new System.EventHandler(this.gridLinesHorMajNoneRadioButton_CheckedChanged);
            // 
            // gridLinesHorMajAutoRadioButton
            // 
            this.gridLinesHorMajAutoRadioButton.AutoSize = true;
            this.gridLinesHorMajAutoRadioButton.Location = new System.Drawing.Point(4, 5);
            this.gridLinesHorMajAutoRadioButton.Name = "gridLinesHorMajAutoRadioButton";
            this.gridLinesHorMajAutoRadioButton.Size = new System.Drawing.Size(72, 17);
            this.gridLinesHorMajAutoRadioButton.TabIndex = 0;
            this.gridLinesHorMajAutoRadioButton.Text = "Automatic";
            this.gridLinesHorMajAutoRadioButton.UseVisualStyleBackColor = true;
            this.gridLinesHorMajAutoRadioButton.CheckedChanged += new System.EventHandler(this.gridLinesHorMajAutoRadioButton_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(7, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(177, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Horizontal Grid Lines on Image";
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.label261);
            this.tabPage11.Controls.Add(this.label259);
            this.tabPage11.Controls.Add(this.label242);
            this.tabPage11.Controls.Add(this.label251);
            this.tabPage11.Controls.Add(this.label252);
            this.tabPage11.Controls.Add(this.groupBox7);
            this.tabPage11.Controls.Add(this.groupBox8);
            this.tabPage11.Controls.Add(this.groupBox9);
            this.tabPage11.Controls.Add(this.groupBox10);
            this.tabPage11.Controls.Add(this.label3);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(137, 48);
            this.tabPage11.TabIndex = 1;
            this.tabPage11.Text = "Vertical";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // label261
            // 
            this.label261.AutoSize = true;
            this.label261.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label261.Location = new System.Drawing.Point(8, 318);
            this.label261.Name = "label261";
            this.label261.Size = new System.Drawing.Size(413, 13);
            this.label261.TabIndex = 9;
            this.label261.Text = "Grid line settings are updated after clicking an \"Apply\" button below.";
            // 
            // label259
            // 
            this.label259.AutoSize = true;
            this.label259.Location = new System.Drawing.Point(8, 301);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(203, 13);
            this.label259.TabIndex = 8;
            this.label259.Text = "Grid lines are drawn over the data image.";
            // 
            // label242
            // 
            this.label242.AutoSize = true;
            this.label242.Location = new System.Drawing.Point(8, 284);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(282, 13);
            this.label242.TabIndex = 7;
            this.label242.Text = "Tick mark positions are set in the bottom axis Scale tab.";
            // 
            // label251
            // 
            this.label251.AutoSize = true;
            this.label251.Location = new System.Drawing.Point(8, 267);
            this.label251.Name = "label251";
            this.label251.Size = new System.Drawing.Size(371, 13);
            this.label251.TabIndex = 6;
            this.label251.Text = "Major lines are drawn at major tick marks, minor lines at minor tick marks.";
            // 
            // label252
            // 
            this.label252.AutoSize = true;
            this.label252.Location = new System.Drawing.Point(8, 250);
            this.label252.Name = "label252";
            this.label252.Size = new System.Drawing.Size(332, 13);
            this.label252.TabIndex = 5;
            this.label252.Text = "Vertical grid lines are drawn at the tick marks of the bottom axis.";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.gridLinesVerMinSamplePanel);
            this.groupBox7.Location = new System.Drawing.Point(208, 186);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(201, 51);
            this.groupBox7.TabIndex = 4;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Sample";
            // 
            // gridLinesVerMinSamplePanel
            // 
            this.gridLinesVerMinSamplePanel.BackColor = System.Drawing.Color.Transparent;
            this.gridLinesVerMinSamplePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLinesVerMinSamplePanel.Location = new System.Drawing.Point(3, 16);
            this.gridLinesVerMinSamplePanel.Name = "gridLinesVerMinSamplePanel";
            this.gridLinesVerMinSamplePanel.Size = new System.Drawing.Size(195, 32);
            this.gridLinesVerMinSamplePanel.TabIndex = 0;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.gridLinesVerMinWeightNumericUpDown);
            this.groupBox8.Controls.Add(this.gridLinesVerMinStyleComboBox);
            this.groupBox8.Controls.Add(this.label253);
            this.groupBox8.Controls.Add(this.label254);
            this.groupBox8.Controls.Add(this.gridLinesVerMinColorPanel);
            this.groupBox8.Controls.Add(this.gridLinesVerMinColorButton);
            this.groupBox8.Controls.Add(this.label255);
            this.groupBox8.Controls.Add(this.panel44);
            this.groupBox8.Location = new System.Drawing.Point(208, 22);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(201, 160);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Minor lines";
            // 
            // gridLinesVerMinWeightNumericUpDown
            // 
            this.gridLinesVerMinWeightNumericUpDown.Location = new System.Drawing.Point(101, 134);
            this.gridLinesVerMinWeightNumericUpDown.Maximum = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.gridLinesVerMinWeightNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.gridLinesVerMinWeightNumericUpDown.Name = "gridLinesVerMinWeightNumericUpDown";
            this.gridLinesVerMinWeightNumericUpDown.Size = new System.Drawing.Size(93, 20);
            this.gridLinesVerMinWeightNumericUpDown.TabIndex = 24;
            this.gridLinesVerMinWeightNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.gridLinesVerMinWeightNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.gridLinesVerMinWeightNumericUpDown.ValueChanged += new System.EventHandler(this.gridLinesVerMinWeightNumericUpDown_ValueChanged);
            // 
            // gridLinesVerMinStyleComboBox
            // 
            this.gridLinesVerMinStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gridLinesVerMinStyleComboBox.FormattingEnabled = true;
            this.gridLinesVerMinStyleComboBox.Items.AddRange(new object[] {
            "Solid",
            "Dash",
            "Dash Dot",
            "Dash Dot Dot",
            "Dot"});
            this.gridLinesVerMinStyleComboBox.Location = new System.Drawing.Point(101, 83);
            this.gridLinesVerMinStyleComboBox.MaxDropDownItems = 15;
            this.gridLinesVerMinStyleComboBox.Name = "gridLinesVerMinStyleComboBox";
            this.gridLinesVerMinStyleComboBox.Size = new System.Drawing.Size(93, 21);
            this.gridLinesVerMinStyleComboBox.TabIndex = 23;
            this.gridLinesVerMinStyleComboBox.SelectedIndexChanged += new System.EventHandler(this.gridLinesVerMinStyleComboBox_SelectedIndexChanged);
            // 
            // label253
            // 
            this.label253.AutoSize = true;
            this.label253.Location = new System.Drawing.Point(20, 136);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(79, 13);
            this.label253.TabIndex = 22;
            this.label253.Text = "Weight (pixels):";
            // 
            // label254
            // 
            this.label254.AutoSize = true;
            this.label254.Location = new System.Drawing.Point(20, 113);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(34, 13);
            this.label254.TabIndex = 21;
            this.label254.Text = "Color:";
            // 
            // gridLinesVerMinColorPanel
            // 
            this.gridLinesVerMinColorPanel.BackColor = System.Drawing.Color.Black;
            this.gridLinesVerMinColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gridLinesVerMinColorPanel.Location = new System.Drawing.Point(138, 112);
            this.gridLinesVerMinColorPanel.Name = "gridLinesVerMinColorPanel";
            this.gridLinesVerMinColorPanel.Size = new System.Drawing.Size(56, 14);
            this.gridLinesVerMinColorPanel.TabIndex = 20;
            // 
            // gridLinesVerMinColorButton
            // 
            this.gridLinesVerMinColorButton.Location = new System.Drawing.Point(56, 109);
            this.gridLinesVerMinColorButton.Name = "gridLinesVerMinColorButton";
            this.gridLinesVerMinColorButton.Size = new System.Drawing.Size(75, 20);
            this.gridLinesVerMinColorButton.TabIndex = 19;
            this.gridLinesVerMinColorButton.Text = "Select Color";
            this.gridLinesVerMinColorButton.UseVisualStyleBackColor = true;
            this.gridLinesVerMinColorButton.Click += new System.EventHandler(this.gridLinesVerMinColorButton_Click);
            // 
            // label255
            // 
            this.label255.AutoSize = true;
            this.label255.Location = new System.Drawing.Point(20, 87);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(59, 13);
            this.label255.TabIndex = 18;
            this.label255.Text = "Dash style:";
            // 
            // panel44
            // 
            this.panel44.Controls.Add(this.gridLinesVerMinCustomRadioButton);
            this.panel44.Controls.Add(this.gridLinesVerMinNoneRadioButton);
            this.panel44.Controls.Add(this.gridLinesVerMinAutoRadioButton);
            this.panel44.Location = new System.Drawing.Point(6, 19);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(178, 67);
            this.panel44.TabIndex = 17;
            // 
            // gridLinesVerMinCustomRadioButton
            // 
            this.gridLinesVerMinCustomRadioButton.AutoSize = true;
            this.gridLinesVerMinCustomRadioButton.Location = new System.Drawing.Point(4, 44);
            this.gridLinesVerMinCustomRadioButton.Name = "gridLinesVerMinCustomRadioButton";
            this.gridLinesVerMinCustomRadioButton.Size = new System.Drawing.Size(60, 17);
            this.gridLinesVerMinCustomRadioButton.TabIndex = 2;
            this.gridLinesVerMinCustomRadioButton.Text = "Custom";
            this.gridLinesVerMinCustomRadioButton.UseVisualStyleBackColor = true;
            this.gridLinesVerMinCustomRadioButton.CheckedChanged += new System.EventHandler(this.gridLinesVerMinCustomRadioButton_CheckedChanged);
            // 
            // gridLinesVerMinNoneRadioButton
            // 
            this.gridLinesVerMinNoneRadioButton.AutoSize = true;
            this.gridLinesVerMinNoneRadioButton.Checked = true;
            this.gridLinesVerMinNoneRadioButton.Location = new System.Drawing.Point(4, 24);
            this.gridLinesVerMinNoneRadioButton.Name = "gridLinesVerMinNoneRadioButton";
            this.gridLinesVerMinNoneRadioButton.Size = new System.Drawing.Size(140, 17);
            this.gridLinesVerMinNoneRadioButton.TabIndex = 1;
            this.gridLinesVerMinNoneRadioButton.TabStop = true;
            this.gridLinesVerMinNoneRadioButton.Text = "None (do not draw lines)";
            this.gridLinesVerMinNoneRadioButton.UseVisualStyleBackColor = true;
            this.gridLinesVerMinNoneRadioButton.CheckedChanged += new System.EventHandler(this.gridLinesVerMinNoneRadioButton_CheckedChanged);
            // 
            // gridLinesVerMinAutoRadioButton
            // 
            this.gridLinesVerMinAutoRadioButton.AutoSize = true;
            this.gridLinesVerMinAutoRadioButton.Location = new System.Drawing.Point(4, 5);
            this.gridLinesVerMinAutoRadioButton.Name = "gridLinesVerMinAutoRadioButton";
            this.gridLinesVerMinAutoRadioButton.Size = new System.Drawing.Size(72, 17);
            this.gridLinesVerMinAutoRadioButton.TabIndex = 0;
            this.gridLinesVerMinAutoRadioButton.Text = "Automatic";
            this.gridLinesVerMinAutoRadioButton.UseVisualStyleBackColor = true;
            this.gridLinesVerMinAutoRadioButton.CheckedChanged += new System.EventHandler(this.gridLinesVerMinAutoRadioButton_CheckedChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.gridLinesVerMajSamplePanel);
            this.groupBox9.Location = new System.Drawing.Point(6, 186);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(201, 51);
            this.groupBox9.TabIndex = 2;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Sample";
            // 
            // gridLinesVerMajSamplePanel
            // 
            this.gridLinesVerMajSamplePanel.BackColor = System.Drawing.Color.Transparent;
            this.gridLinesVerMajSamplePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLinesVerMajSamplePanel.Location = new System.Drawing.Point(3, 16);
            this.gridLinesVerMajSamplePanel.Name = "gridLinesVerMajSamplePanel";
            this.gridLinesVerMajSamplePanel.Size = new System.Drawing.Size(195, 32);
            this.gridLinesVerMajSamplePanel.TabIndex = 0;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.gridLinesVerMajWeightNumericUpDown);
            this.groupBox10.Controls.Add(this.gridLinesVerMajStyleComboBox);
            this.groupBox10.Controls.Add(this.label256);
            this.groupBox10.Controls.Add(this.label257);
            this.groupBox10.Controls.Add(this.gridLinesVerMajColorPanel);
            this.groupBox10.Controls.Add(this.gridLinesVerMajColorButton);
            this.groupBox10.Controls.Add(this.label258);
            this.groupBox10.Controls.Add(this.panel47);
            this.groupBox10.Location = new System.Drawing.Point(6, 22);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(201, 160);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Major lines";
            // 
            // gridLinesVerMajWeightNumericUpDown
            // 
            this.gridLinesVerMajWeightNumericUpDown.Location = new System.Drawing.Point(101, 134);
            this.gridLinesVerMajWeightNumericUpDown.Maximum = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.gridLinesVerMajWeightNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.gridLinesVerMajWeightNumericUpDown.Name = "gridLinesVerMajWeightNumericUpDown";
            this.gridLinesVerMajWeightNumericUpDown.Size = new System.Drawing.Size(93, 20);
            this.gridLinesVerMajWeightNumericUpDown.TabIndex = 24;
            this.gridLinesVerMajWeightNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.gridLinesVerMajWeightNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.gridLinesVerMajWeightNumericUpDown.ValueChanged += new System.EventHandler(this.gridLinesVerMajWeightNumericUpDown_ValueChanged);
            // 
            // gridLinesVerMajStyleComboBox
            // 
            this.gridLinesVerMajStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gridLinesVerMajStyleComboBox.FormattingEnabled = true;
            this.gridLinesVerMajStyleComboBox.Items.AddRange(new object[] {
            "Solid",
            "Dash",
            "Dash Dot",
            "Dash Dot Dot",
            "Dot"});
            this.gridLinesVerMajStyleComboBox.Location = new System.Drawing.Point(101, 83);
            this.gridLinesVerMajStyleComboBox.MaxDropDownItems = 15;
            this.gridLinesVerMajStyleComboBox.Name = "gridLinesVerMajStyleComboBox";
            this.gridLinesVerMajStyleComboBox.Size = new System.Drawing.Size(93, 21);
            this.gridLinesVerMajStyleComboBox.TabIndex = 23;
            this.gridLinesVerMajStyleComboBox.SelectedIndexChanged += new System.EventHandler(this.gridLinesVerMajStyleComboBox_SelectedIndexChanged);
            // 
            // label256
            // 
            this.label256.AutoSize = true;
            this.label256.Location = new System.Drawing.Point(20, 136);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(79, 13);
            this.label256.TabIndex = 22;
            this.label256.Text = "Weight (pixels):";
            // 
            // label257
            // 
            this.label257.AutoSize = true;
            this.label257.Location = new System.Drawing.Point(20, 113);
            this.label257.Name = "label257";
            this.label257.Size = new System.Drawing.Size(34, 13);
            this.label257.TabIndex = 21;
            this.label257.Text = "Color:";
            // 
            // gridLinesVerMajColorPanel
            // 
            this.gridLinesVerMajColorPanel.BackColor = System.Drawing.Color.Black;
            this.gridLinesVerMajColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gridLinesVerMajColorPanel.Location = new System.Drawing.Point(138, 112);
            this.gridLinesVerMajColorPanel.Name = "gridLinesVerMajColorPanel";
            this.gridLinesVerMajColorPanel.Size = new System.Drawing.Size(56, 14);
            this.gridLinesVerMajColorPanel.TabIndex = 20;
        }
    }
}
