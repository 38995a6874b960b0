namespace GprViewer
{
    partial class GprFormatImageForm
    {
        private void InitializeComponentPart4()
        {
            this.groupBox16.Controls.Add(this.label51);
            this.groupBox16.Controls.Add(this.label50);
            this.groupBox16.Controls.Add(this.titleFontColorPanel);
            this.groupBox16.Controls.Add(this.titleFontColorButton);
            this.groupBox16.Controls.Add(this.panel7);
            this.groupBox16.Location = new System.Drawing.Point(6, 18);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(402, 146);
            this.groupBox16.TabIndex = 1;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Font: Window title";
            // 
            // titleFontColorLabelValue
            // 
            this.titleFontColorLabelValue.AutoSize = true;
            this.titleFontColorLabelValue.Location = new System.Drawing.Point(197, 97);
            this.titleFontColorLabelValue.Name = "titleFontColorLabelValue";
            this.titleFontColorLabelValue.Size = new System.Drawing.Size(30, 13);
            this.titleFontColorLabelValue.TabIndex = 11;
            this.titleFontColorLabelValue.Text = "color";
            // 
            // titleFontSizeLabel
            // 
            this.titleFontSizeLabel.AutoSize = true;
            this.titleFontSizeLabel.Location = new System.Drawing.Point(250, 121);
            this.titleFontSizeLabel.Name = "titleFontSizeLabel";
            this.titleFontSizeLabel.Size = new System.Drawing.Size(25, 13);
            this.titleFontSizeLabel.TabIndex = 10;
            this.titleFontSizeLabel.Text = "size";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(215, 121);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(30, 13);
            this.label53.TabIndex = 9;
            this.label53.Text = "Size:";
            // 
            // titleFontStyleLabel
            // 
            this.titleFontStyleLabel.AutoSize = true;
            this.titleFontStyleLabel.Location = new System.Drawing.Point(135, 121);
            this.titleFontStyleLabel.Name = "titleFontStyleLabel";
            this.titleFontStyleLabel.Size = new System.Drawing.Size(30, 13);
            this.titleFontStyleLabel.TabIndex = 8;
            this.titleFontStyleLabel.Text = "style";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(95, 121);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(35, 13);
            this.label52.TabIndex = 7;
            this.label52.Text = "Style:";
            // 
            // titleFontNameTextBox
            // 
            this.titleFontNameTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.titleFontNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.titleFontNameTextBox.Location = new System.Drawing.Point(135, 73);
            this.titleFontNameTextBox.Name = "titleFontNameTextBox";
            this.titleFontNameTextBox.ReadOnly = true;
            this.titleFontNameTextBox.Size = new System.Drawing.Size(255, 13);
            this.titleFontNameTextBox.TabIndex = 6;
            // 
            // titleFontSelectButton
            // 
            this.titleFontSelectButton.Location = new System.Drawing.Point(11, 69);
            this.titleFontSelectButton.Name = "titleFontSelectButton";
            this.titleFontSelectButton.Size = new System.Drawing.Size(75, 20);
            this.titleFontSelectButton.TabIndex = 5;
            this.titleFontSelectButton.Text = "Select Font";
            this.titleFontSelectButton.UseVisualStyleBackColor = true;
            this.titleFontSelectButton.Click += new System.EventHandler(this.titleFontSelectButton_Click);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(95, 73);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(30, 13);
            this.label51.TabIndex = 4;
            this.label51.Text = "Name:";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(95, 97);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(35, 13);
            this.label50.TabIndex = 3;
            this.label50.Text = "Color:";
            // 
            // titleFontColorPanel
            // 
            this.titleFontColorPanel.BackColor = System.Drawing.Color.Black;
            this.titleFontColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.titleFontColorPanel.Location = new System.Drawing.Point(135, 96);
            this.titleFontColorPanel.Name = "titleFontColorPanel";
            this.titleFontColorPanel.Size = new System.Drawing.Size(56, 14);
            this.titleFontColorPanel.TabIndex = 2;
            // 
            // titleFontColorButton
            // 
            this.titleFontColorButton.Location = new System.Drawing.Point(11, 93);
            this.titleFontColorButton.Name = "titleFontColorButton";
            this.titleFontColorButton.Size = new System.Drawing.Size(75, 20);
            this.titleFontColorButton.TabIndex = 1;
            this.titleFontColorButton.Text = "Select Color";
            this.titleFontColorButton.UseVisualStyleBackColor = true;
            this.titleFontColorButton.Click += new System.EventHandler(this.titleFontColorButton_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.titleFontCustomRadioButton);
            this.panel7.Controls.Add(this.titleFontAutoRadioButton);
            this.panel7.Location = new System.Drawing.Point(6, 19);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(390, 44);
            this.panel7.TabIndex = 0;
            // 
            // titleFontCustomRadioButton
            // 
            this.titleFontCustomRadioButton.AutoSize = true;
            this.titleFontCustomRadioButton.Location = new System.Drawing.Point(4, 24);
            this.titleFontCustomRadioButton.Name = "titleFontCustomRadioButton";
            this.titleFontCustomRadioButton.Size = new System.Drawing.Size(55, 17);
            this.titleFontCustomRadioButton.TabIndex = 1;
            this.titleFontCustomRadioButton.Text = "Custom";
            this.titleFontCustomRadioButton.UseVisualStyleBackColor = true;
            this.titleFontCustomRadioButton.CheckedChanged += new System.EventHandler(this.titleFontCustomRadioButton_CheckedChanged);
            // 
            // titleFontAutoRadioButton
            // 
            this.titleFontAutoRadioButton.AutoSize = true;
            this.titleFontAutoRadioButton.Checked = true;
            this.titleFontAutoRadioButton.Location = new System.Drawing.Point(4, 3);
            this.titleFontAutoRadioButton.Name = "titleFontAutoRadioButton";
            this.titleFontAutoRadioButton.Size = new System.Drawing.Size(242, 17);
            this.titleFontAutoRadioButton.TabIndex = 0;
            this.titleFontAutoRadioButton.TabStop = true;
            this.titleFontAutoRadioButton.Text = "Automatic (Sans Serif, black, bold, 14 pt)";
            this.titleFontAutoRadioButton.UseVisualStyleBackColor = true;
            this.titleFontAutoRadioButton.CheckedChanged += new System.EventHandler(this.titleFontAutoRadioButton_CheckedChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(7, 4);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(100, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "Window Title Font";
            // 
            // frameTabControl
            // 
            this.frameTabControl.Controls.Add(this.tabPage3);
            this.frameTabControl.Location = new System.Drawing.Point(12, 460);
            this.frameTabControl.Name = "frameTabControl";
            this.frameTabControl.SelectedIndex = 0;
            this.frameTabControl.Size = new System.Drawing.Size(145, 74);
            this.frameTabControl.TabIndex = 4;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label280);
            this.tabPage3.Controls.Add(this.groupBox74);
            this.tabPage3.Controls.Add(this.label41);
            this.tabPage3.Controls.Add(this.label40);
            this.tabPage3.Controls.Add(this.label39);
            this.tabPage3.Controls.Add(this.label38);
            this.tabPage3.Controls.Add(this.groupBox13);
            this.tabPage3.Controls.Add(this.groupBox12);
            this.tabPage3.Controls.Add(this.label27);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(137, 48);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Frame";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox74
            // 
            this.groupBox74.Controls.Add(this.frameShrinkBy1CheckBox);
            this.groupBox74.Location = new System.Drawing.Point(226, 38);
            this.groupBox74.Name = "groupBox74";
            this.groupBox74.Size = new System.Drawing.Size(182, 51);
            this.groupBox74.TabIndex = 7;
            this.groupBox74.TabStop = false;
            this.groupBox74.Text = "Frame position";
            // 
            // frameShrinkBy1CheckBox
            // 
            this.frameShrinkBy1CheckBox.AutoSize = true;
            this.frameShrinkBy1CheckBox.Location = new System.Drawing.Point(10, 22);
            this.frameShrinkBy1CheckBox.Name = "frameShrinkBy1CheckBox";
            this.frameShrinkBy1CheckBox.Size = new System.Drawing.Size(134, 17);
            this.frameShrinkBy1CheckBox.TabIndex = 0;
            this.frameShrinkBy1CheckBox.Text = "Shrink frame by 1 pixel";
            this.frameShrinkBy1CheckBox.UseVisualStyleBackColor = true;
            this.frameShrinkBy1CheckBox.CheckedChanged += new System.EventHandler(this.frameShrinkBy1CheckBox_CheckedChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(9, 291);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(321, 13);
            this.label41.TabIndex = 6;
            this.label41.Text = "The frame is drawn outside the data image and covers no data,";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(9, 363);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(355, 13);
            this.label40.TabIndex = 5;
            this.label40.Text = "Frame settings are updated after clicking an \"Apply\" button below.";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(8, 275);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(368, 13);
            this.label39.TabIndex = 4;
            this.label39.Text = "Shrinking the frame by 1 pixel matches the frame drawn in .pdf output.";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(8, 259);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(259, 13);
            this.label38.TabIndex = 3;
            this.label38.Text = "\"Automatic\" frame is solid, black, 1-pixel thick.";
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.frameSamplePanel);
            this.groupBox13.Location = new System.Drawing.Point(6, 202);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(214, 51);
            this.groupBox13.TabIndex = 2;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Sample";
            // 
            // frameSamplePanel
            // 
            this.frameSamplePanel.BackColor = System.Drawing.Color.Transparent;
            this.frameSamplePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frameSamplePanel.Location = new System.Drawing.Point(3, 16);
            this.frameSamplePanel.Name = "frameSamplePanel";
            this.frameSamplePanel.Size = new System.Drawing.Size(208, 32);
            this.frameSamplePanel.TabIndex = 0;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.frameLineWeightNumericUpDown);
            this.groupBox12.Controls.Add(this.frameLineStyleComboBox);
            this.groupBox12.Controls.Add(this.label37);
            this.groupBox12.Controls.Add(this.label36);
            this.groupBox12.Controls.Add(this.frameLineColorPanel);
            this.groupBox12.Controls.Add(this.frameLineColorButton);
            this.groupBox12.Controls.Add(this.label35);
            this.groupBox12.Controls.Add(this.panel5);
            this.groupBox12.Location = new System.Drawing.Point(6, 38);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(214, 160);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Line";
            // 
            // frameLineWeightNumericUpDown
            // 
            this.frameLineWeightNumericUpDown.Location = new System.Drawing.Point(105, 134);
            this.frameLineWeightNumericUpDown.Maximum = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.frameLineWeightNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.frameLineWeightNumericUpDown.Name = "frameLineWeightNumericUpDown";
            this.frameLineWeightNumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.frameLineWeightNumericUpDown.TabIndex = 16;
            this.frameLineWeightNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.frameLineWeightNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.frameLineWeightNumericUpDown.ValueChanged += new System.EventHandler(this.frameLineWeightNumericUpDown_ValueChanged);
            // 
            // frameLineStyleComboBox
            // 
            this.frameLineStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frameLineStyleComboBox.FormattingEnabled = true;
            this.frameLineStyleComboBox.Items.AddRange(new object[] {
            "Solid",
            "Dash",
            "Dash Dot",
            "Dash Dot Dot",
            "Dot"});
            this.frameLineStyleComboBox.Location = new System.Drawing.Point(105, 83);
            this.frameLineStyleComboBox.MaxDropDownItems = 15;
            this.frameLineStyleComboBox.Name = "frameLineStyleComboBox";
            this.frameLineStyleComboBox.Size = new System.Drawing.Size(100, 21);
            this.frameLineStyleComboBox.TabIndex = 15;
            this.frameLineStyleComboBox.SelectedIndexChanged += new System.EventHandler(this.frameLineStyleComboBox_SelectedIndexChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(20, 136);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(79, 13);
            this.label37.TabIndex = 14;
            this.label37.Text = "Weight (pixels):";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(20, 113);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(34, 13);
            this.label36.TabIndex = 12;
            this.label36.Text = "Color:";
            // 
            // frameLineColorPanel
            // 
            this.frameLineColorPanel.BackColor = System.Drawing.Color.Black;
            this.frameLineColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.frameLineColorPanel.Location = new System.Drawing.Point(149, 112);
            this.frameLineColorPanel.Name = "frameLineColorPanel";
            this.frameLineColorPanel.Size = new System.Drawing.Size(56, 14);
            this.frameLineColorPanel.TabIndex = 11;
            // 
            // frameLineColorButton
            // 
            this.frameLineColorButton.Location = new System.Drawing.Point(67, 109);
            this.frameLineColorButton.Name = "frameLineColorButton";
            this.frameLineColorButton.Size = new System.Drawing.Size(75, 20);
            this.frameLineColorButton.TabIndex = 10;
            this.frameLineColorButton.Text = "Select Color";
            this.frameLineColorButton.UseVisualStyleBackColor = true;
            this.frameLineColorButton.Click += new System.EventHandler(this.lineColorButton_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(20, 87);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(59, 13);
            this.label35.TabIndex = 3;
            this.label35.Text = "Dash style:";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.frameCustomRadioButton);
            this.panel5.Controls.Add(this.frameNoneRadioButton);
            this.panel5.Controls.Add(this.frameAutoRadioButton);
            this.panel5.Location = new System.Drawing.Point(6, 19);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(200, 67);
            this.panel5.TabIndex = 0;
            // 
            // frameCustomRadioButton
            // 
            this.frameCustomRadioButton.AutoSize = true;
            this.frameCustomRadioButton.Location = new System.Drawing.Point(4, 44);
            this.frameCustomRadioButton.Name = "frameCustomRadioButton";
            this.frameCustomRadioButton.Size = new System.Drawing.Size(60, 17);
            this.frameCustomRadioButton.TabIndex = 2;
            this.frameCustomRadioButton.Text = "Custom";
            this.frameCustomRadioButton.UseVisualStyleBackColor = true;
            this.frameCustomRadioButton.CheckedChanged += new System.EventHandler(this.frameCustomRadioButton_CheckedChanged);
            // 
            // frameNoneRadioButton
            // 
            this.frameNoneRadioButton.AutoSize = true;
            this.frameNoneRadioButton.Location = new System.Drawing.Point(4, 24);
            this.frameNoneRadioButton.Name = "frameNoneRadioButton";
            this.frameNoneRadioButton.Size = new System.Drawing.Size(140, 17);
            this.frameNoneRadioButton.TabIndex = 1;
            this.frameNoneRadioButton.Text = "None (do not draw frame)";
            this.frameNoneRadioButton.UseVisualStyleBackColor = true;
            this.frameNoneRadioButton.CheckedChanged += new System.EventHandler(this.frameNoneRadioButton_CheckedChanged);
            // 
            // frameAutoRadioButton
            // 
            this.frameAutoRadioButton.AutoSize = true;
            this.frameAutoRadioButton.Checked = true;
            this.frameAutoRadioButton.Location = new System.Drawing.Point(4, 5);
            this.frameAutoRadioButton.Name = "frameAutoRadioButton";
            this.frameAutoRadioButton.Size = new System.Drawing.Size(72, 17);
            this.frameAutoRadioButton.TabIndex = 0;
            this.frameAutoRadioButton.TabStop = true;
            this.frameAutoRadioButton.Text = "Automatic";
            this.frameAutoRadioButton.UseVisualStyleBackColor = true;
            this.frameAutoRadioButton.CheckedChanged += new System.EventHandler(this.frameAutoRadioButton_CheckedChanged);
            // 
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(7, 4);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(69, 13);
            this.label27.TabIndex = 0;
            this.label27.Text = "Image Frame";
            // 
            // markersTabControl
            // 
            this.markersTabControl.Controls.Add(this.tabPage10);
            this.markersTabControl.Location = new System.Drawing.Point(163, 460);
            this.markersTabControl.Name = "markersTabControl";
            this.markersTabControl.SelectedIndex = 0;
            this.markersTabControl.Size = new System.Drawing.Size(145, 74);
            this.markersTabControl.TabIndex = 8;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.groupBox2);
            this.tabPage10.Controls.Add(this.groupBox1);
            this.tabPage10.Controls.Add(this.label1);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(137, 48);
            this.tabPage10.TabIndex = 0;
            this.tabPage10.Text = "Markers";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(6, 202);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(402, 100);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sample";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(6, 18);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(402, 180);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Markers";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Trace Markers";
            // 
            // lineStyleImageList
            // 
            this.lineStyleImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.lineStyleImageList.ImageSize = new System.Drawing.Size(100, 16);
            this.lineStyleImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // marginsTabControl
            // 
            this.marginsTabControl.Controls.Add(this.tabPage1);
            this.marginsTabControl.Location = new System.Drawing.Point(12, 536);
            this.marginsTabControl.Name = "marginsTabControl";
            this.marginsTabControl.SelectedIndex = 0;
            this.marginsTabControl.Size = new System.Drawing.Size(145, 74);
            this.marginsTabControl.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label98);
            this.tabPage1.Controls.Add(this.marginsInstructLabel2);
            this.tabPage1.Controls.Add(this.marginsInstructLabel1);
            this.tabPage1.Controls.Add(this.overridesGroupBox);
            this.tabPage1.Controls.Add(this.marginRightCurrentLabel);
            this.tabPage1.Controls.Add(this.marginTopCurrentLabel);
            this.tabPage1.Controls.Add(this.marginBottomCurrentLabel);
            this.tabPage1.Controls.Add(this.marginLeftCurrentLabel);
            this.tabPage1.Controls.Add(this.marginBottomNumericUpDown);
            this.tabPage1.Controls.Add(this.marginTopNumericUpDown);
            this.tabPage1.Controls.Add(this.marginRightNumericUpDown);
            this.tabPage1.Controls.Add(this.marginColorPanel);
            this.tabPage1.Controls.Add(this.marginLeftNumericUpDown);
            this.tabPage1.Controls.Add(this.marginColorButton);
            this.tabPage1.Controls.Add(this.marginBottomLabel);
            this.tabPage1.Controls.Add(this.marginTopLabel);
            this.tabPage1.Controls.Add(this.marginRightLabel);
            this.tabPage1.Controls.Add(this.marginLeftLabel);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.label28);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(137, 48);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Margins";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label98.Location = new System.Drawing.Point(9, 389);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(366, 13);
            this.label98.TabIndex = 19;
            this.label98.Text = "Margins settings are updated after clicking an \"Apply\" button below.";
            // 
            // marginsInstructLabel2
            // 
            this.marginsInstructLabel2.AutoSize = true;
            this.marginsInstructLabel2.Location = new System.Drawing.Point(9, 218);
            this.marginsInstructLabel2.Name = "marginsInstructLabel2";
            this.marginsInstructLabel2.Size = new System.Drawing.Size(332, 13);
            this.marginsInstructLabel2.TabIndex = 18;
            this.marginsInstructLabel2.Text = "Changing a margin value selects \"Custom\". Values are in pixels.";
            // 
            // marginsInstructLabel1
            // 
            this.marginsInstructLabel1.AutoSize = true;
            this.marginsInstructLabel1.Location = new System.Drawing.Point(9, 202);
            this.marginsInstructLabel1.Name = "marginsInstructLabel1";
            this.marginsInstructLabel1.Size = new System.Drawing.Size(290, 13);
            this.marginsInstructLabel1.TabIndex = 17;
            this.marginsInstructLabel1.Text = "The numbers at right are the current automatic margins.";
            // 
            // overridesGroupBox
            // 
            this.overridesGroupBox.Controls.Add(this.label276);
            this.overridesGroupBox.Controls.Add(this.label277);
            this.overridesGroupBox.Controls.Add(this.label278);
            this.overridesGroupBox.Controls.Add(this.label279);
            this.overridesGroupBox.Controls.Add(this.overrideTopTo120Button);
            this.overridesGroupBox.Controls.Add(this.overridebottomTo95Button);
            this.overridesGroupBox.Controls.Add(this.overrideRightTo115Button);
            this.overridesGroupBox.Controls.Add(this.overrideLeftTo115Button);
            this.overridesGroupBox.Controls.Add(this.label192);
            this.overridesGroupBox.Controls.Add(this.label191);
            this.overridesGroupBox.Controls.Add(this.label190);
            this.overridesGroupBox.Controls.Add(this.label189);
            this.overridesGroupBox.Controls.Add(this.label188);
            this.overridesGroupBox.Controls.Add(this.label187);
            this.overridesGroupBox.Controls.Add(this.overrideResetCustomButton);
            this.overridesGroupBox.Controls.Add(this.overrideAllTo1Button);
            this.overridesGroupBox.Controls.Add(this.overrideRightTo5Button);
            this.overridesGroupBox.Controls.Add(this.overrideLeftTo5Button);
            this.overridesGroupBox.Controls.Add(this.overrideTopTo5Button);
            this.overridesGroupBox.Controls.Add(this.overrideTopTo45Button);
            this.overridesGroupBox.Location = new System.Drawing.Point(6, 236);
            this.overridesGroupBox.Name = "overridesGroupBox";
            this.overridesGroupBox.Size = new System.Drawing.Size(402, 148);
            this.overridesGroupBox.TabIndex = 16;
            this.overridesGroupBox.TabStop = false;
            this.overridesGroupBox.Text = "Quick custom margins";
            // 
            // label276
            // 
            this.label276.AutoSize = true;
            this.label276.Location = new System.Drawing.Point(263, 86);
            this.label276.Name = "label276";
            this.label276.Size = new System.Drawing.Size(144, 13);
            this.label276.TabIndex = 19;
            this.label276.Text = "Top 120: title and top axis";
            // 
            // label277
            // 
            this.label277.AutoSize = true;
            this.label277.Location = new System.Drawing.Point(263, 64);
            this.label277.Name = "label277";
            this.label277.Size = new System.Drawing.Size(118, 13);
            this.label277.TabIndex = 18;
            this.label277.Text = "Bottom 95: bottom axis";
            // 
            // label278
            // 
            this.label278.AutoSize = true;
            this.label278.Location = new System.Drawing.Point(263, 42);
            this.label278.Name = "label278";
            this.label278.Size = new System.Drawing.Size(139, 13);
            this.label278.TabIndex = 17;
            this.label278.Text = "Right 115: wide right axis";
            // 
            // label279
            // 
            this.label279.AutoSize = true;
            this.label279.Location = new System.Drawing.Point(263, 20);
            this.label279.Name = "label279";
            this.label279.Size = new System.Drawing.Size(129, 13);
            this.label279.TabIndex = 16;
            this.label279.Text = "Left 115: wide left axis";
            // 
            // overrideTopTo120Button
            // 
            this.overrideTopTo120Button.Location = new System.Drawing.Point(205, 82);
            this.overrideTopTo120Button.Name = "overrideTopTo120Button";
            this.overrideTopTo120Button.Size = new System.Drawing.Size(55, 20);
            this.overrideTopTo120Button.TabIndex = 15;
            this.overrideTopTo120Button.Text = "T 120";
            this.overrideTopTo120Button.UseVisualStyleBackColor = true;
            this.overrideTopTo120Button.Click += new System.EventHandler(this.overrideTopTo120Button_Click);
            // 
            // overridebottomTo95Button
            // 
            this.overridebottomTo95Button.Location = new System.Drawing.Point(205, 60);
            this.overridebottomTo95Button.Name = "overridebottomTo95Button";
            this.overridebottomTo95Button.Size = new System.Drawing.Size(55, 20);
            this.overridebottomTo95Button.TabIndex = 14;
            this.overridebottomTo95Button.Text = "B 95";
            this.overridebottomTo95Button.UseVisualStyleBackColor = true;
            this.overridebottomTo95Button.Click += new System.EventHandler(this.overrideBottomTo95Button_Click);
            // 
            // overrideRightTo115Button
            // 
            this.overrideRightTo115Button.Location = new System.Drawing.Point(205, 38);
            this.overrideRightTo115Button.Name = "overrideRightTo115Button";
            this.overrideRightTo115Button.Size = new System.Drawing.Size(55, 20);
            this.overrideRightTo115Button.TabIndex = 13;
            this.overrideRightTo115Button.Text = "R 115";
            this.overrideRightTo115Button.UseVisualStyleBackColor = true;
            this.overrideRightTo115Button.Click += new System.EventHandler(this.overrideRightTo115Button_Click);
            // 
            // overrideLeftTo115Button
            // 
            this.overrideLeftTo115Button.Location = new System.Drawing.Point(205, 16);
            this.overrideLeftTo115Button.Name = "overrideLeftTo115Button";
            this.overrideLeftTo115Button.Size = new System.Drawing.Size(55, 20);
            this.overrideLeftTo115Button.TabIndex = 12;
            this.overrideLeftTo115Button.Text = "L 115";
            this.overrideLeftTo115Button.UseVisualStyleBackColor = true;
            this.overrideLeftTo115Button.Click += new System.EventHandler(this.overrideLeftTo115Button_Click);
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.Location = new System.Drawing.Point(66, 130);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(108, 13);
            this.label192.TabIndex = 11;
            this.label192.Text = "Reset, use automatic";
            // 
            // label191
            // 
            this.label191.AutoSize = true;
            this.label191.Location = new System.Drawing.Point(66, 108);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(92, 13);
            this.label191.TabIndex = 10;
            this.label191.Text = "All sides 1 pixel";
            // 
            // label190
            // 
            this.label190.AutoSize = true;
            this.label190.Location = new System.Drawing.Point(66, 86);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(118, 13);
            this.label190.TabIndex = 9;
            this.label190.Text = "Right 5: no right axis";
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Location = new System.Drawing.Point(66, 64);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(108, 13);
            this.label189.TabIndex = 8;
            this.label189.Text = "Left 5: no left axis";
            // 
            // label188
            // 
            this.label188.AutoSize = true;
            this.label188.Location = new System.Drawing.Point(66, 42);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(82, 13);
            this.label188.TabIndex = 7;
            this.label188.Text = "Top 5: no title";
            // 
            // label187
            // 
            this.label187.AutoSize = true;
            this.label187.Location = new System.Drawing.Point(66, 20);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(98, 13);
            this.label187.TabIndex = 6;
            this.label187.Text = "Top 45: title only";
            // 
            // overrideResetCustomButton
            // 
            this.overrideResetCustomButton.Location = new System.Drawing.Point(8, 126);
            this.overrideResetCustomButton.Name = "overrideResetCustomButton";
            this.overrideResetCustomButton.Size = new System.Drawing.Size(55, 20);
            this.overrideResetCustomButton.TabIndex = 5;
            this.overrideResetCustomButton.Text = "Reset";
            this.overrideResetCustomButton.UseVisualStyleBackColor = true;
            this.overrideResetCustomButton.Click += new System.EventHandler(this.overrideResetCustomButton_Click);
            // 
            // overrideAllTo1Button
            // 
            this.overrideAllTo1Button.Location = new System.Drawing.Point(8, 104);
            this.overrideAllTo1Button.Name = "overrideAllTo1Button";
            this.overrideAllTo1Button.Size = new System.Drawing.Size(55, 20);
            this.overrideAllTo1Button.TabIndex = 4;
            this.overrideAllTo1Button.Text = "All 1";
            this.overrideAllTo1Button.UseVisualStyleBackColor = true;
            this.overrideAllTo1Button.Click += new System.EventHandler(this.overrideAllTo1Button_Click);
            // 
            // overrideRightTo5Button
            // 
            this.overrideRightTo5Button.Location = new System.Drawing.Point(8, 82);
            this.overrideRightTo5Button.Name = "overrideRightTo5Button";
            this.overrideRightTo5Button.Size = new System.Drawing.Size(55, 20);
            this.overrideRightTo5Button.TabIndex = 3;
            this.overrideRightTo5Button.Text = "R 5";
            this.overrideRightTo5Button.UseVisualStyleBackColor = true;
            this.overrideRightTo5Button.Click += new System.EventHandler(this.overrideRightTo5Button_Click);
            // 
            // overrideLeftTo5Button
            // 
            this.overrideLeftTo5Button.Location = new System.Drawing.Point(8, 60);
            this.overrideLeftTo5Button.Name = "overrideLeftTo5Button";
            this.overrideLeftTo5Button.Size = new System.Drawing.Size(55, 20);
            this.overrideLeftTo5Button.TabIndex = 2;
            this.overrideLeftTo5Button.Text = "L 5";
            this.overrideLeftTo5Button.UseVisualStyleBackColor = true;
            this.overrideLeftTo5Button.Click += new System.EventHandler(this.overrideLeftTo5Button_Click);
            // 
            // overrideTopTo5Button
            // 
            this.overrideTopTo5Button.Location = new System.Drawing.Point(8, 38);
            this.overrideTopTo5Button.Name = "overrideTopTo5Button";
            this.overrideTopTo5Button.Size = new System.Drawing.Size(55, 20);
            this.overrideTopTo5Button.TabIndex = 1;
            this.overrideTopTo5Button.Text = "T 5";
            this.overrideTopTo5Button.UseVisualStyleBackColor = true;
            this.overrideTopTo5Button.Click += new System.EventHandler(this.overrideTopTo5Button_Click);
            // 
            // overrideTopTo45Button
            // 
            this.overrideTopTo45Button.Location = new System.Drawing.Point(8, 16);
            this.overrideTopTo45Button.Name = "overrideTopTo45Button";
            this.overrideTopTo45Button.Size = new System.Drawing.Size(55, 20);
            this.overrideTopTo45Button.TabIndex = 0;
            this.overrideTopTo45Button.Text = "T 45";
            this.overrideTopTo45Button.UseVisualStyleBackColor = true;
            this.overrideTopTo45Button.Click += new System.EventHandler(this.overrideTopTo45Button_Click);
            // 
            // marginRightCurrentLabel
            // 
            this.marginRightCurrentLabel.AutoSize = true;
            this.marginRightCurrentLabel.Location = new System.Drawing.Point(194, 135);
            this.marginRightCurrentLabel.Name = "marginRightCurrentLabel";
            this.marginRightCurrentLabel.Size = new System.Drawing.Size(19, 13);
            this.marginRightCurrentLabel.TabIndex = 15;
            this.marginRightCurrentLabel.Text = "55";
            // 
            // marginTopCurrentLabel
            // 
            this.marginTopCurrentLabel.AutoSize = true;
            this.marginTopCurrentLabel.Location = new System.Drawing.Point(194, 157);
            this.marginTopCurrentLabel.Name = "marginTopCurrentLabel";
            this.marginTopCurrentLabel.Size = new System.Drawing.Size(19, 13);
            this.marginTopCurrentLabel.TabIndex = 14;
            this.marginTopCurrentLabel.Text = "60";
            // 
            // marginBottomCurrentLabel
            // 
            this.marginBottomCurrentLabel.AutoSize = true;
            this.marginBottomCurrentLabel.Location = new System.Drawing.Point(194, 179);
            this.marginBottomCurrentLabel.Name = "marginBottomCurrentLabel";
            this.marginBottomCurrentLabel.Size = new System.Drawing.Size(19, 13);
            this.marginBottomCurrentLabel.TabIndex = 13;
            this.marginBottomCurrentLabel.Text = "45";
            // 
            // marginLeftCurrentLabel
            // 
            this.marginLeftCurrentLabel.AutoSize = true;
            this.marginLeftCurrentLabel.Location = new System.Drawing.Point(194, 113);
            this.marginLeftCurrentLabel.Name = "marginLeftCurrentLabel";
            this.marginLeftCurrentLabel.Size = new System.Drawing.Size(19, 13);
            this.marginLeftCurrentLabel.TabIndex = 12;
            this.marginLeftCurrentLabel.Text = "55";
            // 
            // marginBottomNumericUpDown
            // 
            this.marginBottomNumericUpDown.Location = new System.Drawing.Point(113, 177);
            this.marginBottomNumericUpDown.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.marginBottomNumericUpDown.Name = "marginBottomNumericUpDown";
            this.marginBottomNumericUpDown.Size = new System.Drawing.Size(74, 20);
            this.marginBottomNumericUpDown.TabIndex = 11;
            this.marginBottomNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.marginBottomNumericUpDown.ValueChanged += new System.EventHandler(this.marginBottomNumericUpDown_ValueChanged);
            this.marginBottomNumericUpDown.EnabledChanged += new System.EventHandler(this.marginBottomNumericUpDown_EnabledChanged);
            // 
            // marginTopNumericUpDown
            // 
            this.marginTopNumericUpDown.Location = new System.Drawing.Point(113, 155);
            this.marginTopNumericUpDown.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.marginTopNumericUpDown.Name = "marginTopNumericUpDown";
            this.marginTopNumericUpDown.Size = new System.Drawing.Size(74, 20);
            this.marginTopNumericUpDown.TabIndex = 10;
            this.marginTopNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.marginTopNumericUpDown.ValueChanged += new System.EventHandler(this.marginTopNumericUpDown_ValueChanged);
            this.marginTopNumericUpDown.EnabledChanged += new System.EventHandler(this.marginTopNumericUpDown_EnabledChanged);
            // 
            // marginRightNumericUpDown
            // 
            this.marginRightNumericUpDown.Location = new System.Drawing.Point(113, 133);
            this.marginRightNumericUpDown.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.marginRightNumericUpDown.Name = "marginRightNumericUpDown";
            this.marginRightNumericUpDown.Size = new System.Drawing.Size(74, 20);
            this.marginRightNumericUpDown.TabIndex = 9;
            this.marginRightNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.marginRightNumericUpDown.ValueChanged += new System.EventHandler(this.marginRightNumericUpDown_ValueChanged);
            this.marginRightNumericUpDown.EnabledChanged += new System.EventHandler(this.marginRightNumericUpDown_EnabledChanged);
            // 
            // marginColorPanel
            // 
            this.marginColorPanel.BackColor = System.Drawing.Color.White;
            this.marginColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.marginColorPanel.Location = new System.Drawing.Point(194, 93);
            this.marginColorPanel.Name = "marginColorPanel";
            this.marginColorPanel.Size = new System.Drawing.Size(56, 14);
            this.marginColorPanel.TabIndex = 8;
            // 
            // marginLeftNumericUpDown
            // 
            this.marginLeftNumericUpDown.Location = new System.Drawing.Point(113, 111);
            this.marginLeftNumericUpDown.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.marginLeftNumericUpDown.Name = "marginLeftNumericUpDown";
            this.marginLeftNumericUpDown.Size = new System.Drawing.Size(74, 20);
            this.marginLeftNumericUpDown.TabIndex = 7;
            this.marginLeftNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.marginLeftNumericUpDown.ValueChanged += new System.EventHandler(this.marginLeftNumericUpDown_ValueChanged);
            this.marginLeftNumericUpDown.EnabledChanged += new System.EventHandler(this.marginLeftNumericUpDown_EnabledChanged);
            // 
            // marginColorButton
            // 
            this.marginColorButton.Location = new System.Drawing.Point(112, 90);
            this.marginColorButton.Name = "marginColorButton";
            this.marginColorButton.Size = new System.Drawing.Size(75, 20);
            this.marginColorButton.TabIndex = 6;
            this.marginColorButton.Text = "Select Color";
            this.marginColorButton.UseVisualStyleBackColor = true;
            this.marginColorButton.Click += new System.EventHandler(this.marginColorButton_Click);
            // 
            // marginBottomLabel
            // 
            this.marginBottomLabel.AutoSize = true;
            this.marginBottomLabel.Location = new System.Drawing.Point(30, 179);
            this.marginBottomLabel.Name = "marginBottomLabel";
            this.marginBottomLabel.Size = new System.Drawing.Size(77, 13);
            this.marginBottomLabel.TabIndex = 5;
            this.marginBottomLabel.Text = "Bottom margin:";
            // 
            // marginTopLabel
            // 
            this.marginTopLabel.AutoSize = true;
            this.marginTopLabel.Location = new System.Drawing.Point(30, 157);
            this.marginTopLabel.Name = "marginTopLabel";
            this.marginTopLabel.Size = new System.Drawing.Size(61, 13);
            this.marginTopLabel.TabIndex = 4;
            this.marginTopLabel.Text = "Top margin:";
            // 
            // marginRightLabel
            // 
            this.marginRightLabel.AutoSize = true;
            this.marginRightLabel.Location = new System.Drawing.Point(30, 135);
            this.marginRightLabel.Name = "marginRightLabel";
            this.marginRightLabel.Size = new System.Drawing.Size(72, 13);
            this.marginRightLabel.TabIndex = 3;
            this.marginRightLabel.Text = "Right margin:";
            // 
            // marginLeftLabel
            // 
            this.marginLeftLabel.AutoSize = true;
            this.marginLeftLabel.Location = new System.Drawing.Point(30, 113);
            this.marginLeftLabel.Name = "marginLeftLabel";
            this.marginLeftLabel.Size = new System.Drawing.Size(66, 13);
            this.marginLeftLabel.TabIndex = 2;
            this.marginLeftLabel.Text = "Left margin:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.marginsCustomRadioButton);
            this.panel2.Controls.Add(this.marginsNoneRadioButton);
            this.panel2.Controls.Add(this.marginsAutoRadioButton);
            this.panel2.Location = new System.Drawing.Point(10, 21);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(398, 66);
            this.panel2.TabIndex = 1;
            // 
            // marginsCustomRadioButton
            // 
            this.marginsCustomRadioButton.AutoSize = true;
            this.marginsCustomRadioButton.Location = new System.Drawing.Point(4, 44);
            this.marginsCustomRadioButton.Name = "marginsCustomRadioButton";
            this.marginsCustomRadioButton.Size = new System.Drawing.Size(55, 17);
            this.marginsCustomRadioButton.TabIndex = 2;
            this.marginsCustomRadioButton.Text = "Custom";
            this.marginsCustomRadioButton.UseVisualStyleBackColor = true;
            this.marginsCustomRadioButton.CheckedChanged += new System.EventHandler(this.marginsCustomRadioButton_CheckedChanged);
            // 
            // marginsNoneRadioButton
            // 
            this.marginsNoneRadioButton.AutoSize = true;
            this.marginsNoneRadioButton.Location = new System.Drawing.Point(4, 24);
            this.marginsNoneRadioButton.Name = "marginsNoneRadioButton";
            this.marginsNoneRadioButton.Size = new System.Drawing.Size(159, 17);
            this.marginsNoneRadioButton.TabIndex = 1;
            this.marginsNoneRadioButton.Text = "None (do not draw margins)";
            this.marginsNoneRadioButton.UseVisualStyleBackColor = true;
            this.marginsNoneRadioButton.CheckedChanged += new System.EventHandler(this.marginsNoneRadioButton_CheckedChanged);
            // 
            // marginsAutoRadioButton
            // 
            this.marginsAutoRadioButton.AutoSize = true;
            this.marginsAutoRadioButton.Checked = true;
            this.marginsAutoRadioButton.Location = new System.Drawing.Point(4, 4);
            this.marginsAutoRadioButton.Name = "marginsAutoRadioButton";
            this.marginsAutoRadioButton.Size = new System.Drawing.Size(326, 17);
            this.marginsAutoRadioButton.TabIndex = 0;
            this.marginsAutoRadioButton.TabStop = true;
            this.marginsAutoRadioButton.Text = "Automatic (white; sized to fit the title, axes and labels)";
            this.marginsAutoRadioButton.UseVisualStyleBackColor = true;
            this.marginsAutoRadioButton.CheckedChanged += new System.EventHandler(this.marginsAutoRadioButton_CheckedChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(7, 4);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(85, 13);
            this.label28.TabIndex = 0;
            this.label28.Text = "Window Margins";
            // 
            // previewGroupBox
            // 
            this.previewGroupBox.Controls.Add(this.previewPanel);
            this.previewGroupBox.Location = new System.Drawing.Point(12, 12);
            this.previewGroupBox.Name = "previewGroupBox";
            this.previewGroupBox.Size = new System.Drawing.Size(512, 434);
            this.previewGroupBox.TabIndex = 9;
            this.previewGroupBox.TabStop = false;
            this.previewGroupBox.Text = "Preview";
            // 
            // previewPanel
            // 
            this.previewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewPanel.Location = new System.Drawing.Point(3, 16);
            this.previewPanel.Name = "previewPanel";
            this.previewPanel.Size = new System.Drawing.Size(506, 415);
            this.previewPanel.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(530, 452);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 23);
            this.button1.TabIndex = 10;
            this.button1.Text = "Left Axis";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(1021, 584);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(119, 23);
            this.cancelButton.TabIndex = 12;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // applyButton
            // 
            this.applyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.applyButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.applyButton.Location = new System.Drawing.Point(1021, 555);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(119, 23);
            this.applyButton.TabIndex = 11;
            this.applyButton.Text = "Apply";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(615, 452);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 23);
            this.button2.TabIndex = 16;
            this.button2.Text = "Right Axis";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(700, 452);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(80, 23);
            this.button3.TabIndex = 17;
            this.button3.Text = "Top Axis";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(785, 452);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(80, 23);
            this.button4.TabIndex = 18;
            this.button4.Text = "Bottom Axis";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(870, 452);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(80, 23);
            this.button5.TabIndex = 19;
            this.button5.Text = "Title";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(530, 481);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(80, 23);
            this.button6.TabIndex = 20;
            this.button6.Text = "Frame";
            this.button6.UseVisualStyleBackColor = true;
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(615, 481);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(80, 23);
            this.button7.TabIndex = 21;
            this.button7.Text = "Margins";
            this.button7.UseVisualStyleBackColor = true;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(700, 481);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(80, 23);
            this.button8.TabIndex = 22;
            this.button8.Text = "Grid Lines";
            this.button8.UseVisualStyleBackColor = true;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(785, 481);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(80, 23);
            this.button9.TabIndex = 23;
            this.button9.Text = "Viewport";
            this.button9.UseVisualStyleBackColor = true;
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(870, 481);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(80, 23);
            this.button10.TabIndex = 24;
            this.button10.Text = "Markers";
            this.button10.UseVisualStyleBackColor = true;
            // 
            // rightAxisTabControl
            // 
            this.rightAxisTabControl.Controls.Add(this.axisRightScaleTab);
            this.rightAxisTabControl.Controls.Add(this.axisRightPatternsTab);
            this.rightAxisTabControl.Controls.Add(this.axisRightTitleTab);
            this.rightAxisTabControl.Controls.Add(this.axisRightFontsTab);
            this.rightAxisTabControl.Controls.Add(this.axisRightNumberTab);
            this.rightAxisTabControl.Location = new System.Drawing.Point(163, 536);
            this.rightAxisTabControl.Name = "rightAxisTabControl";
            this.rightAxisTabControl.SelectedIndex = 0;
            this.rightAxisTabControl.Size = new System.Drawing.Size(149, 69);
            this.rightAxisTabControl.TabIndex = 3;
            // 
            // axisRightScaleTab
            // 
            this.axisRightScaleTab.Controls.Add(this.label186);
            this.axisRightScaleTab.Controls.Add(this.label99);
            this.axisRightScaleTab.Controls.Add(this.label100);
            this.axisRightScaleTab.Controls.Add(this.label101);
            this.axisRightScaleTab.Controls.Add(this.label102);
            this.axisRightScaleTab.Controls.Add(this.label103);
            this.axisRightScaleTab.Controls.Add(this.label104);
            this.axisRightScaleTab.Controls.Add(this.label105);
            this.axisRightScaleTab.Controls.Add(this.label106);
            this.axisRightScaleTab.Controls.Add(this.groupBox31);
            this.axisRightScaleTab.Controls.Add(this.label112);
            this.axisRightScaleTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.axisRightScaleTab.Location = new System.Drawing.Point(4, 22);
            this.axisRightScaleTab.Name = "axisRightScaleTab";
            this.axisRightScaleTab.Padding = new System.Windows.Forms.Padding(3);
            this.axisRightScaleTab.Size = new System.Drawing.Size(141, 43);
            this.axisRightScaleTab.TabIndex = 1;
            this.axisRightScaleTab.Text = "Scale";
            this.axisRightScaleTab.UseVisualStyleBackColor = true;
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.Location = new System.Drawing.Point(9, 268);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(203, 13);
            this.label186.TabIndex = 302;
            this.label186.Text = "Right-axis range follows left-axis range.";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(9, 364);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(293, 13);
            this.label99.TabIndex = 18;
            this.label99.Text = "Values are stored internally as meters. Feet is for display only.";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(9, 316);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(322, 13);
            this.label100.TabIndex = 17;
            this.label100.Text = "To \"reverse\" axis (min > max), use Edit-Rotate or Flip in Main Menu";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(9, 348);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(323, 13);
            this.label101.TabIndex = 16;
            this.label101.Text = "Minor tick count  is the number of ticks shown between major ticks.";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(9, 332);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(188, 13);
            this.label102.TabIndex = 15;
            this.label102.Text = "Major tick interval cannot be negative.";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(9, 300);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(402, 13);
            this.label103.TabIndex = 14;
            this.label103.Text = "Major tick intervals are referenced to 0 but are displayed only between min and max.";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label104.Location = new System.Drawing.Point(9, 380);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(383, 13);
            this.label104.TabIndex = 13;
            this.label104.Text = "Scale settings are updated after clicking an \"Apply\" button below.";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(9, 284);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(270, 13);
            this.label105.TabIndex = 12;
            this.label105.Text = "To restore a default value, check the box under \"Auto.\"";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.BackColor = System.Drawing.Color.LightYellow;
            this.label106.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label106.Location = new System.Drawing.Point(9, 236);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(364, 13);
            this.label106.TabIndex = 11;
            this.label106.Text = "To change a value, edit the text field value and press <Enter>.";
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.groupBox64);
            this.groupBox31.Controls.Add(this.axisRightScaleSamplesTracesLabel);
            this.groupBox31.Controls.Add(this.axisRightScaleTraceButtonPanel);
            this.groupBox31.Controls.Add(this.panel12);
            this.groupBox31.Controls.Add(this.label108);
            this.groupBox31.Controls.Add(this.axisRightScaleMaximumTextBox);
            this.groupBox31.Controls.Add(this.axisRightScaleMinimumTextBox);
            this.groupBox31.Controls.Add(this.axisRightScaleMajorTickIntervalTextBox);
            this.groupBox31.Controls.Add(this.label109);
            this.groupBox31.Controls.Add(this.axisRightScaleMinorTickCountNumericUpDown);
            this.groupBox31.Controls.Add(this.axisRightScaleAutoMinorTickCountCheckBox);
            this.groupBox31.Controls.Add(this.axisRightScaleAutoMajorTickIntervalCheckBox);
            this.groupBox31.Controls.Add(this.axisRightScaleAutoMaximumCheckBox);
            this.groupBox31.Controls.Add(this.axisRightScaleAutoMinimumCheckBox);
            this.groupBox31.Controls.Add(this.label110);
            this.groupBox31.Controls.Add(this.axisRightScaleUnitsTextBox);
            this.groupBox31.Controls.Add(this.label111);
            this.groupBox31.Controls.Add(this.axisRightScaleSampleButtonPanel);
            this.groupBox31.Location = new System.Drawing.Point(6, 18);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(390, 197);
            this.groupBox31.TabIndex = 1;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "Scale";
            // 
            // groupBox64
            // 
            this.groupBox64.Controls.Add(this.axisRightScaleAxisXAdjNumericUpDown);
            this.groupBox64.Controls.Add(this.label267);
            this.groupBox64.Location = new System.Drawing.Point(273, 125);
            this.groupBox64.Name = "groupBox64";
            this.groupBox64.Size = new System.Drawing.Size(110, 65);
            this.groupBox64.TabIndex = 301;
            this.groupBox64.TabStop = false;
            this.groupBox64.Text = "Adjust axis position";
            // 
            // axisRightScaleAxisXAdjNumericUpDown
            // 
            this.axisRightScaleAxisXAdjNumericUpDown.Location = new System.Drawing.Point(30, 39);
            this.axisRightScaleAxisXAdjNumericUpDown.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.axisRightScaleAxisXAdjNumericUpDown.Minimum = new decimal(new int[] {
            32000,
            0,
            0,
            -2147483648});
            this.axisRightScaleAxisXAdjNumericUpDown.Name = "axisRightScaleAxisXAdjNumericUpDown";
            this.axisRightScaleAxisXAdjNumericUpDown.Size = new System.Drawing.Size(51, 20);
            this.axisRightScaleAxisXAdjNumericUpDown.TabIndex = 3;
            this.axisRightScaleAxisXAdjNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axisRightScaleAxisXAdjNumericUpDown.ValueChanged += new System.EventHandler(this.axisRightScaleAxisXAdjNumericUpDown_ValueChanged);
            // 
            // label267
            // 
            this.label267.AutoSize = true;
            this.label267.Location = new System.Drawing.Point(10, 20);
            this.label267.Name = "label267";
            this.label267.Size = new System.Drawing.Size(90, 13);
            this.label267.TabIndex = 2;
            this.label267.Text = "Left (-) or right (+):";
            // 
            // axisRightScaleSamplesTracesLabel
            // 
            this.axisRightScaleSamplesTracesLabel.AutoSize = true;
            this.axisRightScaleSamplesTracesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.axisRightScaleSamplesTracesLabel.Location = new System.Drawing.Point(6, 16);
            this.axisRightScaleSamplesTracesLabel.Name = "axisRightScaleSamplesTracesLabel";
            this.axisRightScaleSamplesTracesLabel.Size = new System.Drawing.Size(54, 13);
            this.axisRightScaleSamplesTracesLabel.TabIndex = 15;
            this.axisRightScaleSamplesTracesLabel.Text = "Samples";
            // 
            // axisRightScaleTraceButtonPanel
            // 
            this.axisRightScaleTraceButtonPanel.Controls.Add(this.axisRightScaleTraceYcoordRadioButton);
            this.axisRightScaleTraceButtonPanel.Controls.Add(this.axisRightScaleTraceXcoordRadioButton);
            this.axisRightScaleTraceButtonPanel.Controls.Add(this.axisRightScaleTraceDistanceRadioButton);
            this.axisRightScaleTraceButtonPanel.Controls.Add(this.axisRightScaleTraceTimeRadioButton);
            this.axisRightScaleTraceButtonPanel.Controls.Add(this.axisRightScaleTraceNumberRadioButton);
            this.axisRightScaleTraceButtonPanel.Location = new System.Drawing.Point(4, 30);
            this.axisRightScaleTraceButtonPanel.Name = "axisRightScaleTraceButtonPanel";
            this.axisRightScaleTraceButtonPanel.Size = new System.Drawing.Size(378, 28);
            this.axisRightScaleTraceButtonPanel.TabIndex = 4;
            this.axisRightScaleTraceButtonPanel.Visible = false;
            // 
            // axisRightScaleTraceYcoordRadioButton
            // 
            this.axisRightScaleTraceYcoordRadioButton.AutoSize = true;
            this.axisRightScaleTraceYcoordRadioButton.Enabled = false;
            this.axisRightScaleTraceYcoordRadioButton.Location = new System.Drawing.Point(279, 5);
            this.axisRightScaleTraceYcoordRadioButton.Name = "axisRightScaleTraceYcoordRadioButton";
            this.axisRightScaleTraceYcoordRadioButton.Size = new System.Drawing.Size(85, 17);
            this.axisRightScaleTraceYcoordRadioButton.TabIndex = 4;
            this.axisRightScaleTraceYcoordRadioButton.Text = "Y-coordinate";
            this.axisRightScaleTraceYcoordRadioButton.UseVisualStyleBackColor = true;
            this.axisRightScaleTraceYcoordRadioButton.CheckedChanged += new System.EventHandler(this.axisRightScaleTraceYcoordRadioButton_CheckedChanged);
            // 
            // axisRightScaleTraceXcoordRadioButton
            // 
            this.axisRightScaleTraceXcoordRadioButton.AutoSize = true;
            this.axisRightScaleTraceXcoordRadioButton.Enabled = false;
            this.axisRightScaleTraceXcoordRadioButton.Location = new System.Drawing.Point(192, 5);
            this.axisRightScaleTraceXcoordRadioButton.Name = "axisRightScaleTraceXcoordRadioButton";
            this.axisRightScaleTraceXcoordRadioButton.Size = new System.Drawing.Size(85, 17);
            this.axisRightScaleTraceXcoordRadioButton.TabIndex = 3;
            this.axisRightScaleTraceXcoordRadioButton.Text = "X-coordinate";
            this.axisRightScaleTraceXcoordRadioButton.UseVisualStyleBackColor = true;
            this.axisRightScaleTraceXcoordRadioButton.CheckedChanged += new System.EventHandler(this.axisRightScaleTraceXcoordRadioButton_CheckedChanged);
            // 
            // axisRightScaleTraceDistanceRadioButton
            // 
            this.axisRightScaleTraceDistanceRadioButton.AutoSize = true;
            this.axisRightScaleTraceDistanceRadioButton.Enabled = false;
            this.axisRightScaleTraceDistanceRadioButton.Location = new System.Drawing.Point(122, 5);
            this.axisRightScaleTraceDistanceRadioButton.Name = "axisRightScaleTraceDistanceRadioButton";
            this.axisRightScaleTraceDistanceRadioButton.Size = new System.Drawing.Size(67, 17);
            this.axisRightScaleTraceDistanceRadioButton.TabIndex = 2;
            this.axisRightScaleTraceDistanceRadioButton.Text = "Distance";
            this.axisRightScaleTraceDistanceRadioButton.UseVisualStyleBackColor = true;
            this.axisRightScaleTraceDistanceRadioButton.CheckedChanged += new System.EventHandler(this.axisRightScaleTraceDistanceRadioButton_CheckedChanged);
        }
    }
}
