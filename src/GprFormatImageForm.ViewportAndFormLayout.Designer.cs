namespace GprViewer
{
    partial class GprFormatImageForm
    {
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager baseResourceManager =
                new System.ComponentModel.ComponentResourceManager(
                typeof(GprFormatImageForm));
            // 
            // gridLinesVerMajColorButton
            // 
            this.gridLinesVerMajColorButton.Location = new System.Drawing.Point(56, 109);
            this.gridLinesVerMajColorButton.Name = "gridLinesVerMajColorButton";
            this.gridLinesVerMajColorButton.Size = new System.Drawing.Size(75, 20);
            this.gridLinesVerMajColorButton.TabIndex = 19;
            this.gridLinesVerMajColorButton.Text = "Select Color";
            this.gridLinesVerMajColorButton.UseVisualStyleBackColor = true;
            this.gridLinesVerMajColorButton.Click += new System.EventHandler(this.gridLinesVerMajColorButton_Click);
            // 
            // label258
            // 
            this.label258.AutoSize = true;
            this.label258.Location = new System.Drawing.Point(20, 87);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(59, 13);
            this.label258.TabIndex = 18;
            this.label258.Text = "Dash style:";
            // 
            // panel47
            // 
            this.panel47.Controls.Add(this.gridLinesVerMajCustomRadioButton);
            this.panel47.Controls.Add(this.gridLinesVerMajNoneRadioButton);
            this.panel47.Controls.Add(this.gridLinesVerMajAutoRadioButton);
            this.panel47.Location = new System.Drawing.Point(6, 19);
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(178, 67);
            this.panel47.TabIndex = 17;
            // 
            // gridLinesVerMajCustomRadioButton
            // 
            this.gridLinesVerMajCustomRadioButton.AutoSize = true;
            this.gridLinesVerMajCustomRadioButton.Location = new System.Drawing.Point(4, 44);
            this.gridLinesVerMajCustomRadioButton.Name = "gridLinesVerMajCustomRadioButton";
            this.gridLinesVerMajCustomRadioButton.Size = new System.Drawing.Size(60, 17);
            this.gridLinesVerMajCustomRadioButton.TabIndex = 2;
            this.gridLinesVerMajCustomRadioButton.Text = "Custom";
            this.gridLinesVerMajCustomRadioButton.UseVisualStyleBackColor = true;
            this.gridLinesVerMajCustomRadioButton.CheckedChanged += new System.EventHandler(this.gridLinesVerMajCustomRadioButton_CheckedChanged);
            // 
            // gridLinesVerMajNoneRadioButton
            // 
            this.gridLinesVerMajNoneRadioButton.AutoSize = true;
            this.gridLinesVerMajNoneRadioButton.Checked = true;
            this.gridLinesVerMajNoneRadioButton.Location = new System.Drawing.Point(4, 24);
            this.gridLinesVerMajNoneRadioButton.Name = "gridLinesVerMajNoneRadioButton";
            this.gridLinesVerMajNoneRadioButton.Size = new System.Drawing.Size(140, 17);
            this.gridLinesVerMajNoneRadioButton.TabIndex = 1;
            this.gridLinesVerMajNoneRadioButton.TabStop = true;
            this.gridLinesVerMajNoneRadioButton.Text = "None (do not draw lines)";
            this.gridLinesVerMajNoneRadioButton.UseVisualStyleBackColor = true;
            this.gridLinesVerMajNoneRadioButton.CheckedChanged += new System.EventHandler(this.gridLinesVerMajNoneRadioButton_CheckedChanged);
            // 
            // gridLinesVerMajAutoRadioButton
            // 
            this.gridLinesVerMajAutoRadioButton.AutoSize = true;
            this.gridLinesVerMajAutoRadioButton.Location = new System.Drawing.Point(4, 5);
            this.gridLinesVerMajAutoRadioButton.Name = "gridLinesVerMajAutoRadioButton";
            this.gridLinesVerMajAutoRadioButton.Size = new System.Drawing.Size(72, 17);
            this.gridLinesVerMajAutoRadioButton.TabIndex = 0;
            this.gridLinesVerMajAutoRadioButton.Text = "Automatic";
            this.gridLinesVerMajAutoRadioButton.UseVisualStyleBackColor = true;
            this.gridLinesVerMajAutoRadioButton.CheckedChanged += new System.EventHandler(this.gridLinesVerMajAutoRadioButton_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(7, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(167, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Vertical Grid Lines on Image";
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Location = new System.Drawing.Point(113, 155);
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(74, 20);
            this.numericUpDown4.TabIndex = 11;
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.Location = new System.Drawing.Point(113, 133);
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(74, 20);
            this.numericUpDown5.TabIndex = 10;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(194, 93);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(56, 14);
            this.panel3.TabIndex = 9;
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.Location = new System.Drawing.Point(113, 111);
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new System.Drawing.Size(74, 20);
            this.numericUpDown6.TabIndex = 8;
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(112, 90);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(75, 20);
            this.button11.TabIndex = 7;
            this.button11.Text = "Select Color";
            this.button11.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(30, 172);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(77, 13);
            this.label29.TabIndex = 6;
            this.label29.Text = "Bottom margin:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(30, 153);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(63, 13);
            this.label30.TabIndex = 5;
            this.label30.Text = "Top margin:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(30, 131);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(69, 13);
            this.label31.TabIndex = 4;
            this.label31.Text = "Right margin:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(30, 112);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(62, 13);
            this.label32.TabIndex = 3;
            this.label32.Text = "Left margin:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(30, 94);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(34, 13);
            this.label33.TabIndex = 2;
            this.label33.Text = "Color:";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.radioButton1);
            this.panel4.Controls.Add(this.radioButton2);
            this.panel4.Controls.Add(this.radioButton3);
            this.panel4.Location = new System.Drawing.Point(10, 21);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(398, 66);
            this.panel4.TabIndex = 1;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(4, 44);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(60, 17);
            this.radioButton1.TabIndex = 2;
            this.radioButton1.Text = "Custom";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(4, 24);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(195, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "None (do not isCustomText margins)";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.Location = new System.Drawing.Point(4, 4);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(336, 17);
            this.radioButton3.TabIndex = 0;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Automatic (white; 55, 55, 60, 45 pixels on L, R, T, B side of image)";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f,
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(7, 4);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(100, 13);
            this.label34.TabIndex = 0;
            this.label34.Text = "Window Margins";
            // 
            // lineWidthImageList
            // 
            this.lineWidthImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.lineWidthImageList.ImageSize = new System.Drawing.Size(100, 16);
            this.lineWidthImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // applyToAllButton
            // 
            this.applyToAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.applyToAllButton.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.applyToAllButton.Location = new System.Drawing.Point(1021, 526);
            this.applyToAllButton.Name = "applyToAllButton";
            this.applyToAllButton.Size = new System.Drawing.Size(119, 23);
            this.applyToAllButton.TabIndex = 14;
            this.applyToAllButton.Text = "Apply to All Windows";
            this.applyToAllButton.UseVisualStyleBackColor = true;
            // 
            // applyExceptAxesToAllButton
            // 
            this.applyExceptAxesToAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.applyExceptAxesToAllButton.DialogResult = System.Windows.Forms.DialogResult.No;
            this.applyExceptAxesToAllButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.applyExceptAxesToAllButton.Location = new System.Drawing.Point(1021, 485);
            this.applyExceptAxesToAllButton.Name = "applyExceptAxesToAllButton";
            this.applyExceptAxesToAllButton.Size = new System.Drawing.Size(119, 35);
            this.applyExceptAxesToAllButton.TabIndex = 15;
            this.applyExceptAxesToAllButton.Text = "Except for Axes, Apply to All Windows";
            this.applyExceptAxesToAllButton.UseVisualStyleBackColor = true;
            // 
            // backgroundColorTabPage
            // 
            this.backgroundColorTabPage.Controls.Add(this.label263);
            this.backgroundColorTabPage.Controls.Add(this.label264);
            this.backgroundColorTabPage.Controls.Add(this.groupBox63);
            this.backgroundColorTabPage.Controls.Add(this.label16);
            this.backgroundColorTabPage.Location = new System.Drawing.Point(4, 22);
            this.backgroundColorTabPage.Name = "backgroundColorTabPage";
            this.backgroundColorTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.backgroundColorTabPage.Size = new System.Drawing.Size(164, 29);
            this.backgroundColorTabPage.TabIndex = 1;
            this.backgroundColorTabPage.Text = "Data Background Color";
            this.backgroundColorTabPage.UseVisualStyleBackColor = true;
            // 
            // label263
            // 
            this.label263.AutoSize = true;
            this.label263.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, 
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label263.Location = new System.Drawing.Point(7, 166);
            this.label263.Name = "label263";
            this.label263.Size = new System.Drawing.Size(394, 13);
            this.label263.TabIndex = 13;
            this.label263.Text = "Background color is updated after clicking an \"Apply\" button below.";
            // 
            // label264
            // 
            this.label264.AutoSize = true;
            this.label264.Location = new System.Drawing.Point(6, 150);
            this.label264.Name = "label264";
            this.label264.Size = new System.Drawing.Size(344, 13);
            this.label264.TabIndex = 12;
            this.label264.Text = "For palette index values, the current palette determines the actual color.";
            // 
            // groupBox63
            // 
            this.groupBox63.Controls.Add(this.panel30);
            this.groupBox63.Location = new System.Drawing.Point(6, 18);
            this.groupBox63.Name = "groupBox63";
            this.groupBox63.Size = new System.Drawing.Size(390, 120);
            this.groupBox63.TabIndex = 1;
            this.groupBox63.TabStop = false;
            this.groupBox63.Text = "Set Background Color";
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.label4);
            this.panel30.Controls.Add(this.viewportColorSelectButton);
            this.panel30.Controls.Add(this.viewportColorAutoPanel);
            this.panel30.Controls.Add(this.viewportColorMarginsPanel);
            this.panel30.Controls.Add(this.viewportColorIndexPanel);
            this.panel30.Controls.Add(this.viewportColorIndexNumericUpDown);
            this.panel30.Controls.Add(this.viewportColorSelectPanel);
            this.panel30.Controls.Add(this.viewportColorAutoRadioButton);
            this.panel30.Controls.Add(this.viewportColorIndexRadioButton);
            this.panel30.Controls.Add(this.viewportColorMarginsRadioButton);
            this.panel30.Controls.Add(this.viewportColorSelectRadioButton);
            this.panel30.Location = new System.Drawing.Point(6, 18);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(378, 99);
            this.panel30.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(207, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "(0 to 255)";
            // 
            // viewportColorSelectButton
            // 
            this.viewportColorSelectButton.Location = new System.Drawing.Point(62, 49);
            this.viewportColorSelectButton.Name = "viewportColorSelectButton";
            this.viewportColorSelectButton.Size = new System.Drawing.Size(75, 20);
            this.viewportColorSelectButton.TabIndex = 14;
            this.viewportColorSelectButton.Text = "Select Color";
            this.viewportColorSelectButton.UseVisualStyleBackColor = true;
            this.viewportColorSelectButton.Click += new System.EventHandler(this.viewportColorSelectButton_Click);
            // 
            // viewportColorAutoPanel
            // 
            this.viewportColorAutoPanel.BackColor = System.Drawing.Color.White;
            this.viewportColorAutoPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.viewportColorAutoPanel.Location = new System.Drawing.Point(147, 5);
            this.viewportColorAutoPanel.Name = "viewportColorAutoPanel";
            this.viewportColorAutoPanel.Size = new System.Drawing.Size(56, 14);
            this.viewportColorAutoPanel.TabIndex = 7;
            // 
            // viewportColorMarginsPanel
            // 
            this.viewportColorMarginsPanel.BackColor = System.Drawing.Color.Black;
            this.viewportColorMarginsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.viewportColorMarginsPanel.Location = new System.Drawing.Point(147, 29);
            this.viewportColorMarginsPanel.Name = "viewportColorMarginsPanel";
            this.viewportColorMarginsPanel.Size = new System.Drawing.Size(56, 14);
            this.viewportColorMarginsPanel.TabIndex = 6;
            // 
            // viewportColorIndexPanel
            // 
            this.viewportColorIndexPanel.BackColor = System.Drawing.Color.Black;
            this.viewportColorIndexPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.viewportColorIndexPanel.Location = new System.Drawing.Point(147, 76);
            this.viewportColorIndexPanel.Name = "viewportColorIndexPanel";
            this.viewportColorIndexPanel.Size = new System.Drawing.Size(56, 14);
            this.viewportColorIndexPanel.TabIndex = 5;
            // 
            // viewportColorIndexNumericUpDown
            // 
            this.viewportColorIndexNumericUpDown.Location = new System.Drawing.Point(94, 73);
            this.viewportColorIndexNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.viewportColorIndexNumericUpDown.Name = "viewportColorIndexNumericUpDown";
            this.viewportColorIndexNumericUpDown.Size = new System.Drawing.Size(41, 20);
            this.viewportColorIndexNumericUpDown.TabIndex = 5;
            this.viewportColorIndexNumericUpDown.Value = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.viewportColorIndexNumericUpDown.ValueChanged += new System.EventHandler(this.viewportColorIndexNumericUpDown_ValueChanged);
            // 
            // viewportColorSelectPanel
            // 
            this.viewportColorSelectPanel.BackColor = System.Drawing.Color.Black;
            this.viewportColorSelectPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.viewportColorSelectPanel.Location = new System.Drawing.Point(147, 53);
            this.viewportColorSelectPanel.Name = "viewportColorSelectPanel";
            this.viewportColorSelectPanel.Size = new System.Drawing.Size(56, 14);
            this.viewportColorSelectPanel.TabIndex = 4;
            // 
            // viewportColorAutoRadioButton
            // 
            this.viewportColorAutoRadioButton.AutoSize = true;
            this.viewportColorAutoRadioButton.Checked = true;
            this.viewportColorAutoRadioButton.Location = new System.Drawing.Point(4, 4);
            this.viewportColorAutoRadioButton.Name = "viewportColorAutoRadioButton";
            this.viewportColorAutoRadioButton.Size = new System.Drawing.Size(106, 17);
            this.viewportColorAutoRadioButton.TabIndex = 0;
            this.viewportColorAutoRadioButton.TabStop = true;
            this.viewportColorAutoRadioButton.Text = "Automatic (white)";
            this.viewportColorAutoRadioButton.UseVisualStyleBackColor = true;
            this.viewportColorAutoRadioButton.CheckedChanged += new System.EventHandler(this.viewportColorAutoRadioButton_CheckedChanged);
            // 
            // viewportColorIndexRadioButton
            // 
            this.viewportColorIndexRadioButton.AutoSize = true;
            this.viewportColorIndexRadioButton.Location = new System.Drawing.Point(4, 73);
            this.viewportColorIndexRadioButton.Name = "viewportColorIndexRadioButton";
            this.viewportColorIndexRadioButton.Size = new System.Drawing.Size(86, 17);
            this.viewportColorIndexRadioButton.TabIndex = 3;
            this.viewportColorIndexRadioButton.Text = "Palette index";
            this.viewportColorIndexRadioButton.UseVisualStyleBackColor = true;
            this.viewportColorIndexRadioButton.CheckedChanged += new System.EventHandler(this.viewportColorIndexRadioButton_CheckedChanged);
            // 
            // viewportColorMarginsRadioButton
            // 
            this.viewportColorMarginsRadioButton.AutoSize = true;
            this.viewportColorMarginsRadioButton.Location = new System.Drawing.Point(4, 27);
            this.viewportColorMarginsRadioButton.Name = "viewportColorMarginsRadioButton";
            this.viewportColorMarginsRadioButton.Size = new System.Drawing.Size(121, 17);
            this.viewportColorMarginsRadioButton.TabIndex = 1;
            this.viewportColorMarginsRadioButton.Text = "Match Margins color";
            this.viewportColorMarginsRadioButton.UseVisualStyleBackColor = true;
            this.viewportColorMarginsRadioButton.CheckedChanged += new System.EventHandler(this.viewportColorMarginsRadioButton_CheckedChanged);
            // 
            // viewportColorSelectRadioButton
            // 
            this.viewportColorSelectRadioButton.AutoSize = true;
            this.viewportColorSelectRadioButton.Location = new System.Drawing.Point(4, 50);
            this.viewportColorSelectRadioButton.Name = "viewportColorSelectRadioButton";
            this.viewportColorSelectRadioButton.Size = new System.Drawing.Size(52, 17);
            this.viewportColorSelectRadioButton.TabIndex = 2;
            this.viewportColorSelectRadioButton.Text = "Color:";
            this.viewportColorSelectRadioButton.UseVisualStyleBackColor = true;
            this.viewportColorSelectRadioButton.CheckedChanged += new System.EventHandler(this.viewportColorSelectRadioButton_CheckedChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, 
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(7, 4);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(192, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Data Viewport Background Color";
            // 
            // viewportTabControl
            // 
            this.viewportTabControl.Controls.Add(this.backgroundColorTabPage);
            this.viewportTabControl.Location = new System.Drawing.Point(956, 347);
            this.viewportTabControl.Name = "viewportTabControl";
            this.viewportTabControl.SelectedIndex = 0;
            this.viewportTabControl.Size = new System.Drawing.Size(172, 55);
            this.viewportTabControl.TabIndex = 7;
            // 
            // label280
            // 
            this.label280.AutoSize = true;
            this.label280.Location = new System.Drawing.Point(9, 307);
            this.label280.Name = "label280";
            this.label280.Size = new System.Drawing.Size(197, 13);
            this.label280.TabIndex = 8;
            this.label280.Text = "      unless the frame is shrunk by 1 pixel.";
            // 
            // GprFormatImageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1161, 618);
            this.Controls.Add(this.applyExceptAxesToAllButton);
            this.Controls.Add(this.viewportTabControl);
            this.Controls.Add(this.bottomAxisTabControl);
            this.Controls.Add(this.markersTabControl);
            this.Controls.Add(this.titleTabControl);
            this.Controls.Add(this.rightAxisTabControl);
            this.Controls.Add(this.applyToAllButton);
            this.Controls.Add(this.marginsTabControl);
            this.Controls.Add(this.frameTabControl);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.gridTabControl);
            this.Controls.Add(this.topAxisTabControl);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.previewGroupBox);
            this.Controls.Add(this.tabPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, 
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
                ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(baseResourceManager.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GprFormatImageForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Format Image —";
            this.Load += new System.EventHandler(this.GprFormatImageForm_Load);
            this.Shown += new System.EventHandler(this.GprFormatImageForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GprFormatImageForm_FormClosing);
            this.tabPanel.ResumeLayout(false);
            this.leftAxisTabControl.ResumeLayout(false);
            this.axisLeftScaleTabPage.ResumeLayout(false);
            this.axisLeftScaleTabPage.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisLeftScaleAxisXAdjNumericUpDown)).EndInit();
            this.axisLeftScaleTraceButtonPanel.ResumeLayout(false);
            this.axisLeftScaleTraceButtonPanel.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisLeftScaleMinorTickCountNumericUpDown)).EndInit();
            this.axisLeftScaleSampleButtonPanel.ResumeLayout(false);
            this.axisLeftScaleSampleButtonPanel.PerformLayout();
            this.axisLeftPatternsTabPage.ResumeLayout(false);
            this.axisLeftPatternsTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisLeftPatternsTickMinorWidthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axisLeftPatternsTickMajorWidthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axisLeftPatternsTickMinorLengthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axisLeftPatternsTickMajorLengthNumericUpDown)).EndInit();
            this.groupBox22.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisLeftPatternsTickLabelNumericUpDown)).EndInit();
            this.groupBox21.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisLeftPatternsLineWeightNumericUpDown)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.axisLeftTitleTabPage.ResumeLayout(false);
            this.axisLeftTitleTabPage.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisLeftTitleAdjustVNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axisLeftTitleAdjustHNumericUpDown)).EndInit();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.axisLeftFontTabPage.ResumeLayout(false);
            this.axisLeftFontTabPage.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox26.ResumeLayout(false);
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.axisLeftNumberTabPage.ResumeLayout(false);
            this.axisLeftNumberTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisLeftNumberDecimalsNumericUpDown)).EndInit();
            this.groupBox30.ResumeLayout(false);
            this.titleTabControl.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titleAdjustUpDownNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleAdjustLeftRightNumericUpDown)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.tabPage28.ResumeLayout(false);
            this.tabPage28.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.frameTabControl.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox74.ResumeLayout(false);
            this.groupBox74.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frameLineWeightNumericUpDown)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.markersTabControl.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.marginsTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.overridesGroupBox.ResumeLayout(false);
            this.overridesGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marginBottomNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginTopNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginRightNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginLeftNumericUpDown)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.previewGroupBox.ResumeLayout(false);
            this.rightAxisTabControl.ResumeLayout(false);
            this.axisRightScaleTab.ResumeLayout(false);
            this.axisRightScaleTab.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.groupBox64.ResumeLayout(false);
            this.groupBox64.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisRightScaleAxisXAdjNumericUpDown)).EndInit();
            this.axisRightScaleTraceButtonPanel.ResumeLayout(false);
            this.axisRightScaleTraceButtonPanel.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisRightScaleMinorTickCountNumericUpDown)).EndInit();
            this.axisRightScaleSampleButtonPanel.ResumeLayout(false);
            this.axisRightScaleSampleButtonPanel.PerformLayout();
            this.axisRightPatternsTab.ResumeLayout(false);
            this.axisRightPatternsTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisRightPatternsTickMinorWidthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axisRightPatternsTickMajorWidthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axisRightPatternsTickMinorLengthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axisRightPatternsTickMajorLengthNumericUpDown)).EndInit();
            this.groupBox32.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisRightPatternsTickLabelNumericUpDown)).EndInit();
            this.groupBox33.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.groupBox34.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.groupBox35.ResumeLayout(false);
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisRightPatternsLineWeightNumericUpDown)).EndInit();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.axisRightTitleTab.ResumeLayout(false);
            this.axisRightTitleTab.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.groupBox37.ResumeLayout(false);
            this.groupBox37.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisRightTitleAdjustVNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axisRightTitleAdjustHNumericUpDown)).EndInit();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.groupBox38.ResumeLayout(false);
            this.axisRightFontsTab.ResumeLayout(false);
            this.axisRightFontsTab.PerformLayout();
            this.groupBox39.ResumeLayout(false);
            this.groupBox40.ResumeLayout(false);
            this.groupBox41.ResumeLayout(false);
            this.groupBox41.PerformLayout();
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            this.groupBox42.ResumeLayout(false);
            this.groupBox42.PerformLayout();
            this.panel33.ResumeLayout(false);
            this.panel33.PerformLayout();
            this.axisRightNumberTab.ResumeLayout(false);
            this.axisRightNumberTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisRightNumberDecimalsNumericUpDown)).EndInit();
            this.groupBox43.ResumeLayout(false);
            this.topAxisTabControl.ResumeLayout(false);
            this.axisTopScaleTabPage.ResumeLayout(false);
            this.axisTopScaleTabPage.PerformLayout();
            this.groupBox57.ResumeLayout(false);
            this.groupBox57.PerformLayout();
            this.groupBox73.ResumeLayout(false);
            this.groupBox73.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisTopScaleAxisVAdjNumericUpDown)).EndInit();
            this.axisTopScaleTraceButtonPanel.ResumeLayout(false);
            this.axisTopScaleTraceButtonPanel.PerformLayout();
            this.panel32.ResumeLayout(false);
            this.panel32.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisTopScaleMinorTickCountNumericUpDown)).EndInit();
            this.axisTopScaleSampleButtonPanel.ResumeLayout(false);
            this.axisTopScaleSampleButtonPanel.PerformLayout();
            this.axisTopPatternsTabPage.ResumeLayout(false);
            this.axisTopPatternsTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisTopPatternsTickMinorWidthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axisTopPatternsTickMajorWidthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axisTopPatternsTickMinorLengthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axisTopPatternsTickMajorLengthNumericUpDown)).EndInit();
            this.groupBox58.ResumeLayout(false);
            this.panel36.ResumeLayout(false);
            this.panel36.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisTopPatternsTickLabelNumericUpDown)).EndInit();
            this.groupBox59.ResumeLayout(false);
            this.panel38.ResumeLayout(false);
            this.panel38.PerformLayout();
            this.groupBox60.ResumeLayout(false);
            this.panel39.ResumeLayout(false);
            this.panel39.PerformLayout();
            this.groupBox61.ResumeLayout(false);
            this.groupBox62.ResumeLayout(false);
            this.groupBox62.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisTopPatternsLineWeightNumericUpDown)).EndInit();
            this.panel42.ResumeLayout(false);
            this.panel42.PerformLayout();
            this.axisTopTitleTabPage.ResumeLayout(false);
            this.axisTopTitleTabPage.PerformLayout();
            this.groupBox65.ResumeLayout(false);
            this.groupBox65.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisTopTitleAdjustVNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axisTopTitleAdjustHNumericUpDown)).EndInit();
            this.panel46.ResumeLayout(false);
            this.panel46.PerformLayout();
            this.groupBox66.ResumeLayout(false);
            this.axisTopFontsTabPage.ResumeLayout(false);
            this.axisTopFontsTabPage.PerformLayout();
            this.groupBox67.ResumeLayout(false);
            this.groupBox68.ResumeLayout(false);
            this.groupBox69.ResumeLayout(false);
            this.groupBox69.PerformLayout();
            this.panel51.ResumeLayout(false);
            this.panel51.PerformLayout();
            this.groupBox70.ResumeLayout(false);
            this.groupBox70.PerformLayout();
            this.panel53.ResumeLayout(false);
            this.panel53.PerformLayout();
            this.axisTopNumberTabPage.ResumeLayout(false);
            this.axisTopNumberTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisTopNumberDecimalsNumericUpDown)).EndInit();
            this.groupBox71.ResumeLayout(false);
            this.bottomAxisTabControl.ResumeLayout(false);
            this.axisBottomScaleTabPage.ResumeLayout(false);
            this.axisBottomScaleTabPage.PerformLayout();
            this.groupBox44.ResumeLayout(false);
            this.groupBox44.PerformLayout();
            this.groupBox72.ResumeLayout(false);
            this.groupBox72.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisBottomScaleAxisVAdjNumericUpDown)).EndInit();
            this.axisBottomScaleTraceButtonPanel.ResumeLayout(false);
            this.axisBottomScaleTraceButtonPanel.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisBottomScaleMinorTickCountNumericUpDown)).EndInit();
            this.axisBottomScaleSampleButtonPanel.ResumeLayout(false);
            this.axisBottomScaleSampleButtonPanel.PerformLayout();
            this.axisBottomPatternsTabPage.ResumeLayout(false);
            this.axisBottomPatternsTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisBottomPatternsTickMinorWidthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axisBottomPatternsTickMajorWidthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axisBottomPatternsTickMinorLengthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axisBottomPatternsTickMajorLengthNumericUpDown)).EndInit();
            this.groupBox45.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisBottomPatternsTickLabelNumericUpDown)).EndInit();
            this.groupBox46.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.groupBox47.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.groupBox48.ResumeLayout(false);
            this.groupBox49.ResumeLayout(false);
            this.groupBox49.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisBottomPatternsLineWeightNumericUpDown)).EndInit();
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.axisBottomTitleTabPage.ResumeLayout(false);
            this.axisBottomTitleTabPage.PerformLayout();
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.groupBox50.ResumeLayout(false);
            this.groupBox50.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisBottomTitleAdjustVNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axisBottomTitleAdjustHNumericUpDown)).EndInit();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.groupBox51.ResumeLayout(false);
            this.axisFontTabPage.ResumeLayout(false);
            this.axisFontTabPage.PerformLayout();
            this.groupBox52.ResumeLayout(false);
            this.groupBox53.ResumeLayout(false);
            this.groupBox54.ResumeLayout(false);
            this.groupBox54.PerformLayout();
            this.panel35.ResumeLayout(false);
            this.panel35.PerformLayout();
            this.groupBox55.ResumeLayout(false);
            this.groupBox55.PerformLayout();
            this.panel37.ResumeLayout(false);
            this.panel37.PerformLayout();
            this.axisBottomNumberTabPage.ResumeLayout(false);
            this.axisBottomNumberTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisBottomNumberDecimalsNumericUpDown)).EndInit();
            this.groupBox56.ResumeLayout(false);
            this.gridTabControl.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLinesHorMinWeightNumericUpDown)).EndInit();
            this.panel41.ResumeLayout(false);
            this.panel41.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLinesHorMajWeightNumericUpDown)).EndInit();
            this.panel34.ResumeLayout(false);
            this.panel34.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLinesVerMinWeightNumericUpDown)).EndInit();
            this.panel44.ResumeLayout(false);
            this.panel44.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLinesVerMajWeightNumericUpDown)).EndInit();
            this.panel47.ResumeLayout(false);
            this.panel47.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.backgroundColorTabPage.ResumeLayout(false);
            this.backgroundColorTabPage.PerformLayout();
            this.groupBox63.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.viewportColorIndexNumericUpDown)).EndInit();
            this.viewportTabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
