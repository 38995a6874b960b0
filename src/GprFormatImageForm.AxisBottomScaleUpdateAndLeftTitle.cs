/*
 * Keeps the format-image dialog's axis controls in step with the two axis objects, winAxisBottom
 * and winAxisLeft. The scale-tab routine reads the bottom axis's stored settings for the selected
 * sample or trace family. It picks the scale type to use, falling back to an index type when the
 * chosen one cannot be shown, then fills the tab and copies that type's range and ticks into the
 * axis's active fields. The event handlers write title text, rotation, offsets, fonts, colours and
 * number format from the controls into the axis objects. They then redraw small preview bitmaps
 * through TextRectangleF and call UpdateFormatImagePreview for the full image. The four left-axis
 * preview routines share the form's brush field, draw into their own bitmap Graphics, skip drawing
 * while that Graphics is null, and refresh the form either way.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace GprViewer
{
    public partial class GprFormatImageForm : Form
    {
        /// <summary>
        /// Every branch follows the same order: set the four auto check boxes, write the stored
        /// values into the text boxes and the minor-tick spinner, then copy the type's defaults and
        /// stored values into AutoScaleMin/Max, ScaleMin/Max, MajorTickInterval and NumMinorTicks.
        /// Pass updatePreview as false to fill the tab and the active fields without redrawing the
        /// format image.
        /// </summary>
        private void UpdateAxisBottomScaleTab(bool updatePreview)
        {
            // SamplesOrTraces picks the family, and ScaleType then picks the branch within it. Any
            // type the branches cannot match ends in that family's index branch.
            if (winAxisBottom.SamplesOrTraces == GprConstants.AxisScaleSamplesOrTraces.samples)
            {
                // Either way, ScaleType ends up equal to ScaleTypeForSamplesLeftOrBottom, so the
                // sample-family branches below test the stored choice for this axis position.
                if (winAxisBottom.ScaleTypeForSamplesLeftOrBottom ==
                    GprConstants.AxisScaleType.sampleIndex)
                {
                    winAxisBottom.ScaleType = GprConstants.AxisScaleType.sampleIndex;
                }
                else
                {
                    winAxisBottom.ScaleType = winAxisBottom.ScaleTypeForSamplesLeftOrBottom;
                }
                if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleTime)
                {
                    // Setting Checked raises CheckedChanged on a check box only when the value
                    // actually changes, so handlers on these boxes may run while the tab is being
                    // filled.
                    axisBottomScaleAutoMinimumCheckBox.Checked = winAxisBottom.AutoSampleTimeMin;
                    axisBottomScaleAutoMaximumCheckBox.Checked = winAxisBottom.AutoSampleTimeMax;
                    axisBottomScaleAutoMajorTickIntervalCheckBox.Checked = winAxisBottom.AutoSampleTimeMajTick;
                    // UpdateAutoMajorTickInterval runs before the tick interval is read into the
                    // text box and MajorTickInterval below, so whatever it changes is what both of
                    // them receive.
                    if (axisBottomScaleAutoMajorTickIntervalCheckBox.Checked) winAxisBottom.UpdateAutoMajorTickInterval();
                    axisBottomScaleAutoMinorTickCountCheckBox.Checked = winAxisBottom.AutoSampleTimeMinTick;
                    // "F03" always shows three decimals, so a stored 12.5 appears as "12.500",
                    // with the current culture's decimal separator.
                    axisBottomScaleMinimumTextBox.Text = winAxisBottom.SampleTimeMin.ToString("F03");
                    axisBottomScaleMaximumTextBox.Text = winAxisBottom.SampleTimeMax.ToString("F03");
                    axisBottomScaleMajorTickIntervalTextBox.Text = winAxisBottom.SampleTimeMajTickInt.ToString("F03");
                    // NumericUpDown.Value throws ArgumentOutOfRangeException when the count lies
                    // outside the spinner's Minimum..Maximum range.
                    axisBottomScaleMinorTickCountNumericUpDown.Value = (decimal)winAxisBottom.SampleTimeMinTickCount;
                    // The Auto pair receives the type's defaults, while ScaleMin/ScaleMax receive
                    // its current stored range; a range the user edited therefore stays separate
                    // from the defaults.
                    winAxisBottom.AutoScaleMin = winAxisBottom.SampleTimeMinDefault;
                    winAxisBottom.AutoScaleMax = winAxisBottom.SampleTimeMaxDefault;
                    winAxisBottom.ScaleMin = winAxisBottom.SampleTimeMin;
                    winAxisBottom.ScaleMax = winAxisBottom.SampleTimeMax;
                    winAxisBottom.MajorTickInterval = winAxisBottom.SampleTimeMajTickInt;
                    winAxisBottom.NumMinorTicks = winAxisBottom.SampleTimeMinTickCount;
                }
                // A type whose data the file lacks, its button disabled, falls back to the
                // index type, as in GprAxis.UpdateActiveScale.
                else if ((winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthF) &&
                    axisBottomScaleSampleDepthRadioButton.Enabled)
                {
                    axisBottomScaleAutoMinimumCheckBox.Checked = winAxisBottom.AutoSampleDepthMin;
                    axisBottomScaleAutoMaximumCheckBox.Checked = winAxisBottom.AutoSampleDepthMax;
                    axisBottomScaleAutoMajorTickIntervalCheckBox.Checked = winAxisBottom.AutoSampleDepthMajTick;
                    if (axisBottomScaleAutoMajorTickIntervalCheckBox.Checked) winAxisBottom.UpdateAutoMajorTickInterval();
                    axisBottomScaleAutoMinorTickCountCheckBox.Checked = winAxisBottom.AutoSampleDepthMinTick;
                    // Depth is stored unscaled and multiplied by MToFtFactor only for display.
                    // With a stored 2.0 and a factor of 3.0, the box shows "6.000", while ScaleMin
                    // below still receives 2.0.
                    double sampDepthOut = winAxisBottom.SampleDepthMin * winAxisBottom.MToFtFactor;
                    axisBottomScaleMinimumTextBox.Text = sampDepthOut.ToString("F03");
                    sampDepthOut = winAxisBottom.SampleDepthMax * winAxisBottom.MToFtFactor;
                    axisBottomScaleMaximumTextBox.Text = sampDepthOut.ToString("F03");
                    sampDepthOut = winAxisBottom.SampleDepthMajTickInt * winAxisBottom.MToFtFactor;
                    axisBottomScaleMajorTickIntervalTextBox.Text = sampDepthOut.ToString("F03");
                    axisBottomScaleMinorTickCountNumericUpDown.Value = (decimal)winAxisBottom.SampleDepthMinTickCount;
                    winAxisBottom.AutoScaleMin = winAxisBottom.SampleDepthMinDefault;
                    winAxisBottom.AutoScaleMax = winAxisBottom.SampleDepthMaxDefault;
                    winAxisBottom.ScaleMin = winAxisBottom.SampleDepthMin;
                    winAxisBottom.ScaleMax = winAxisBottom.SampleDepthMax;
                    winAxisBottom.MajorTickInterval = winAxisBottom.SampleDepthMajTickInt;
                    winAxisBottom.NumMinorTicks = winAxisBottom.SampleDepthMinTickCount;
                }
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
                {
                    axisBottomScaleAutoMinimumCheckBox.Checked = winAxisBottom.AutoSampleElevMin;
                    axisBottomScaleAutoMaximumCheckBox.Checked = winAxisBottom.AutoSampleElevMax;
                    axisBottomScaleAutoMajorTickIntervalCheckBox.Checked = winAxisBottom.AutoSampleElevMajTick;
                    if (axisBottomScaleAutoMajorTickIntervalCheckBox.Checked) winAxisBottom.UpdateAutoMajorTickInterval();
                    axisBottomScaleAutoMinorTickCountCheckBox.Checked = winAxisBottom.AutoSampleElevMinTick;
                    // Elevation follows the same rule as depth: the boxes show the value times
                    // MToFtFactor, and the active fields get the unconverted values.
                    double sampElevOut = winAxisBottom.SampleElevMin * winAxisBottom.MToFtFactor;
                    axisBottomScaleMinimumTextBox.Text = sampElevOut.ToString("F03");
                    sampElevOut = winAxisBottom.SampleElevMax * winAxisBottom.MToFtFactor;
                    axisBottomScaleMaximumTextBox.Text = sampElevOut.ToString("F03");
                    sampElevOut = winAxisBottom.SampleElevMajTickInt * winAxisBottom.MToFtFactor;
                    axisBottomScaleMajorTickIntervalTextBox.Text = sampElevOut.ToString("F03");
                    axisBottomScaleMinorTickCountNumericUpDown.Value = (decimal)winAxisBottom.SampleElevMinTickCount;
                    winAxisBottom.AutoScaleMin = winAxisBottom.SampleElevMinDefault;
                    winAxisBottom.AutoScaleMax = winAxisBottom.SampleElevMaxDefault;
                    winAxisBottom.ScaleMin = winAxisBottom.SampleElevMin;
                    winAxisBottom.ScaleMax = winAxisBottom.SampleElevMax;
                    winAxisBottom.MajorTickInterval = winAxisBottom.SampleElevMajTickInt;
                    winAxisBottom.NumMinorTicks = winAxisBottom.SampleElevMinTickCount;
                }
                else // default to sample index
                {
                    // ScaleType is reset here because this branch also catches types that are not
                    // available. Checking the sample-number radio button keeps the tab showing the
                    // type that is actually in use.
                    winAxisBottom.ScaleType = GprConstants.AxisScaleType.sampleIndex;
                    axisBottomScaleSampleNumberRadioButton.Checked = true;
                    axisBottomScaleAutoMinimumCheckBox.Checked = winAxisBottom.AutoSampleIndexMin;
                    axisBottomScaleAutoMaximumCheckBox.Checked = winAxisBottom.AutoSampleIndexMax;
                    axisBottomScaleAutoMajorTickIntervalCheckBox.Checked = winAxisBottom.AutoSampleIndexMajTick;
                    if (axisBottomScaleAutoMajorTickIntervalCheckBox.Checked) winAxisBottom.UpdateAutoMajorTickInterval();
                    axisBottomScaleAutoMinorTickCountCheckBox.Checked = winAxisBottom.AutoSampleIndexMinTick;
                    // "F0" rounds to a whole number, so an index limit of 12.6 shows as "13"; the
                    // major tick interval below still keeps three decimals.
                    axisBottomScaleMinimumTextBox.Text = winAxisBottom.SampleIndexMin.ToString("F0");
                    axisBottomScaleMaximumTextBox.Text = winAxisBottom.SampleIndexMax.ToString("F0");
                    axisBottomScaleMajorTickIntervalTextBox.Text = winAxisBottom.SampleIndexMajTickInt.ToString("F03");
                    axisBottomScaleMinorTickCountNumericUpDown.Value = (decimal)winAxisBottom.SampleIndexMinTickCount;
                    winAxisBottom.AutoScaleMin = winAxisBottom.SampleIndexMinDefault;
                    winAxisBottom.AutoScaleMax = winAxisBottom.SampleIndexMaxDefault;
                    winAxisBottom.ScaleMin = winAxisBottom.SampleIndexMin;
                    winAxisBottom.ScaleMax = winAxisBottom.SampleIndexMax;
                    winAxisBottom.MajorTickInterval = winAxisBottom.SampleIndexMajTickInt;
                    winAxisBottom.NumMinorTicks = winAxisBottom.SampleIndexMinTickCount;
                }
            }

            else
            {
                // As for samples, time and distance need their data (buttons enabled).
                if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceTime &&
                    axisBottomScaleTraceTimeRadioButton.Enabled)
                {
                    // Trace time values are shown as stored, with no unit factor, like sample
                    // time.
                    axisBottomScaleAutoMinimumCheckBox.Checked = winAxisBottom.AutoTraceTimeMin;
                    axisBottomScaleAutoMaximumCheckBox.Checked = winAxisBottom.AutoTraceTimeMax;
                    axisBottomScaleAutoMajorTickIntervalCheckBox.Checked = winAxisBottom.AutoTraceTimeMajTick;
                    if (axisBottomScaleAutoMajorTickIntervalCheckBox.Checked) winAxisBottom.UpdateAutoMajorTickInterval();
                    axisBottomScaleAutoMinorTickCountCheckBox.Checked = winAxisBottom.AutoTraceTimeMinTick;
                    axisBottomScaleMinimumTextBox.Text = winAxisBottom.TraceTimeMin.ToString("F03");
                    axisBottomScaleMaximumTextBox.Text = winAxisBottom.TraceTimeMax.ToString("F03");
                    axisBottomScaleMajorTickIntervalTextBox.Text = winAxisBottom.TraceTimeMajTickInt.ToString("F03");
                    axisBottomScaleMinorTickCountNumericUpDown.Value = (decimal)winAxisBottom.TraceTimeMinTickCount;
                    winAxisBottom.AutoScaleMin = winAxisBottom.TraceTimeMinDefault;
                    winAxisBottom.AutoScaleMax = winAxisBottom.TraceTimeMaxDefault;
                    winAxisBottom.ScaleMin = winAxisBottom.TraceTimeMin;
                    winAxisBottom.ScaleMax = winAxisBottom.TraceTimeMax;
                    winAxisBottom.MajorTickInterval = winAxisBottom.TraceTimeMajTickInt;
                    winAxisBottom.NumMinorTicks = winAxisBottom.TraceTimeMinTickCount;
                }
                else if ((winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceF) &&
                    axisBottomScaleTraceDistanceRadioButton.Enabled)
                {
                    axisBottomScaleAutoMinimumCheckBox.Checked = winAxisBottom.AutoTraceDistMin;
                    axisBottomScaleAutoMaximumCheckBox.Checked = winAxisBottom.AutoTraceDistMax;
                    axisBottomScaleAutoMajorTickIntervalCheckBox.Checked = winAxisBottom.AutoTraceDistMajTick;
                    if (axisBottomScaleAutoMajorTickIntervalCheckBox.Checked) winAxisBottom.UpdateAutoMajorTickInterval();
                    axisBottomScaleAutoMinorTickCountCheckBox.Checked = winAxisBottom.AutoTraceDistMinTick;
                    // Trace distance follows the depth rule: the display is multiplied by
                    // MToFtFactor, and ScaleMin/ScaleMax get the unconverted distances.
                    double traceDist = winAxisBottom.TraceDistMin * winAxisBottom.MToFtFactor;
                    axisBottomScaleMinimumTextBox.Text = traceDist.ToString("F03");
                    traceDist = winAxisBottom.TraceDistMax * winAxisBottom.MToFtFactor;
                    axisBottomScaleMaximumTextBox.Text = traceDist.ToString("F03");
                    traceDist = winAxisBottom.TraceDistMajTickInt * winAxisBottom.MToFtFactor;
                    axisBottomScaleMajorTickIntervalTextBox.Text = traceDist.ToString("F03");
                    axisBottomScaleMinorTickCountNumericUpDown.Value = (decimal)winAxisBottom.TraceDistMinTickCount;
                    winAxisBottom.AutoScaleMin = winAxisBottom.TraceDistMinDefault;
                    winAxisBottom.AutoScaleMax = winAxisBottom.TraceDistMaxDefault;
                    winAxisBottom.ScaleMin = winAxisBottom.TraceDistMin;
                    winAxisBottom.ScaleMax = winAxisBottom.TraceDistMax;
                    winAxisBottom.MajorTickInterval = winAxisBottom.TraceDistMajTickInt;
                    winAxisBottom.NumMinorTicks = winAxisBottom.TraceDistMinTickCount;
                }
                else // default to trace index
                {
                    // This branch also catches trace time or distance chosen while their radio
                    // buttons are disabled, and resets the type and the checked button to trace
                    // index.
                    winAxisBottom.ScaleType = GprConstants.AxisScaleType.traceIndex;
                    axisBottomScaleTraceNumberRadioButton.Checked = true;
                    axisBottomScaleAutoMinimumCheckBox.Checked = winAxisBottom.AutoTraceIndexMin;
                    axisBottomScaleAutoMaximumCheckBox.Checked = winAxisBottom.AutoTraceIndexMax;
                    axisBottomScaleAutoMajorTickIntervalCheckBox.Checked = winAxisBottom.AutoTraceIndexMajTick;
                    if (axisBottomScaleAutoMajorTickIntervalCheckBox.Checked) winAxisBottom.UpdateAutoMajorTickInterval();
                    axisBottomScaleAutoMinorTickCountCheckBox.Checked = winAxisBottom.AutoTraceIndexMinTick;
                    axisBottomScaleMinimumTextBox.Text = winAxisBottom.TraceIndexMin.ToString("F0");
                    axisBottomScaleMaximumTextBox.Text = winAxisBottom.TraceIndexMax.ToString("F0");
                    axisBottomScaleMajorTickIntervalTextBox.Text = winAxisBottom.TraceIndexMajTickInt.ToString("F03");
                    axisBottomScaleMinorTickCountNumericUpDown.Value = (decimal)winAxisBottom.TraceIndexMinTickCount;
                    winAxisBottom.AutoScaleMin = winAxisBottom.TraceIndexMinDefault;
                    winAxisBottom.AutoScaleMax = winAxisBottom.TraceIndexMaxDefault;
                    winAxisBottom.ScaleMin = winAxisBottom.TraceIndexMin;
                    winAxisBottom.ScaleMax = winAxisBottom.TraceIndexMax;
                    winAxisBottom.MajorTickInterval = winAxisBottom.TraceIndexMajTickInt;
                    winAxisBottom.NumMinorTicks = winAxisBottom.TraceIndexMinTickCount;
                }
            }
            // The units are those of the scale in use, which may have fallen back.
            axisBottomScaleUnitsTextBox.Text = winAxisBottom.UnitsStr = GprConstants.AXIS_UNITS_STR[(int)winAxisBottom.ScaleType];

            // UpdateFormatImagePreview runs only after every active scale field above has been
            // set, so the redraw never sees a half-updated scale.
            if (updatePreview) UpdateFormatImagePreview();
        }

        /// <summary>
        /// The automatic title comes from AXIS_TITLE_STR indexed by the left axis's current scale
        /// type. Unlike the None and Custom handlers, this one does nothing while gprWin is null.
        /// </summary>
        private void axisLeftTitleAutoRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (axisLeftTitleAutoRadioButton.Checked && gprWin != null)
            {
                winAxisLeft.TitleStr = GprConstants.AXIS_TITLE_STR[(int)winAxisLeft.ScaleType];
                winAxisLeft.DrawTitle = true;
                UpdateAxisLeftTitlePreview();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// An empty TitleStr together with DrawTitle false turns the left title off. The custom
        /// text stays in the text box, so choosing Custom again restores it.
        /// </summary>
        private void axisLeftTitleNoneRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (axisLeftTitleNoneRadioButton.Checked)
            {
                winAxisLeft.TitleStr = string.Empty;
                winAxisLeft.DrawTitle = false;
                UpdateAxisLeftTitlePreview();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// A radio button raises CheckedChanged both when it becomes checked and when it becomes
        /// unchecked. The else branch therefore clears TitleCustomSelected when Auto or None is
        /// picked, and it does no redraw because that button's own handler redraws.
        /// </summary>
        private void axisLeftTitleCustomRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (axisLeftTitleCustomRadioButton.Checked)
            {
                // The chained assignment stores the text both as the active title and as the
                // remembered custom name.
                winAxisLeft.TitleCustomNameStr = winAxisLeft.TitleStr = axisLeftTitleCustomTextBox.Text;
                winAxisLeft.TitleCustomSelected = true;
                winAxisLeft.DrawTitle = true;
                UpdateAxisLeftTitlePreview();
                UpdateFormatImagePreview();
            }
            else
            {
                winAxisLeft.TitleCustomSelected = false;
            }
        }

        /// <summary>
        /// The 270 and 90 buttons each own one flag. When the selection moves, the unchecked
        /// handler only clears its flag and the checked one sets its flag and redraws, so the image
        /// is redrawn once per switch.
        /// </summary>
        private void axisLeftTitleRot270RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Nothing is written until winAxisLeft reports IsInitialized, so events raised before
            // that leave the axis unchanged.
            if (winAxisLeft.IsInitialized)
            {
                if (axisLeftTitleRot270RadioButton.Checked)
                {
                    winAxisLeft.TitleRot270 = true;
                    UpdateFormatImagePreview();
                }
                else
                {
                    winAxisLeft.TitleRot270 = false;
                }
            }
        }

        private void axisLeftTitleRot90RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (winAxisLeft.IsInitialized)
            {
                if (axisLeftTitleRot90RadioButton.Checked)
                {
                    winAxisLeft.TitleRot90 = true;
                    UpdateFormatImagePreview();
                }
                else
                {
                    winAxisLeft.TitleRot90 = false;
                }
            }
        }

        private void axisLeftTitleAdjustHNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (winAxisLeft.IsInitialized)
            {
                // Casting the spinner's decimal to int drops any fraction toward zero, so 2.7
                // becomes 2 and -2.7 becomes -2.
                winAxisLeft.TitleXadj = (int)axisLeftTitleAdjustHNumericUpDown.Value;
                UpdateFormatImagePreview();
            }
        }

        private void axisLeftTitleAdjustVNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (winAxisLeft.IsInitialized)
            {
                winAxisLeft.TitleYadj = (int)axisLeftTitleAdjustVNumericUpDown.Value;
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// Typing in the box both updates the title and selects Custom. If the button was
        /// unchecked, checking it raises its CheckedChanged event, and the title may then be stored
        /// and redrawn a second time.
        /// </summary>
        private void axisLeftTitleCustomTextBox_TextChanged(object sender, EventArgs e)
        {
            if (winAxisLeft.IsInitialized)
            {
                winAxisLeft.TitleCustomNameStr = winAxisLeft.TitleStr = axisLeftTitleCustomTextBox.Text;
                UpdateAxisLeftTitlePreview();
                UpdateFormatImagePreview();
                axisLeftTitleCustomRadioButton.Checked = true;
                // TitleCustomSelected is set again after the button change, so it ends true
                // whichever order the events above ran in.
                winAxisLeft.TitleCustomSelected = true;
            }
        }

        /// <summary>
        /// Draws the current left title into its own preview bitmap, using the active title font
        /// and colour, and shows that bitmap as the panel's background.
        /// </summary>
        private void UpdateAxisLeftTitlePreview()
        {
            if (axisLeftTitlePreviewBitmapGraphics != null)
            {
                // Clearing to transparent removes the previous title before the new one is drawn.
                axisLeftTitlePreviewBitmapGraphics.Clear(Color.Transparent);
                Font newFont = winAxisLeft.TitleFont;
                // Height is an int, so the halving is integer division before the float cast: a
                // 41-pixel panel gives y = 20. The text is anchored at its left-centre (LC) at x =
                // 5.
                PointF newTextPoint = new PointF(5, (float)(axisLeftTitlePreviewPanel.Height / 2));
                bool drawBox = true;
                bool refTop = true;
                titleRecF = new JlGuiUtils.TextRectangleF(winAxisLeft.TitleStr, newFont, newTextPoint,
                    JlGuiUtils.TextRectRefLoc.LC, drawBox, refTop, axisLeftTitlePreviewBitmapGraphics);
                // The shared brush field is replaced with a new brush in the title colour on every
                // call; the other sample routines do the same.
                brush = new SolidBrush(winAxisLeft.TitleColor);
                titleRecF.DrawString(brush);
                axisLeftTitlePreviewPanel.BackgroundImage = axisLeftTitlePreviewBitmap;
            }
            // Refresh runs even when the bitmap Graphics is null, so the form repaints even though
            // nothing was drawn.
            this.Refresh();
        }

        /// <summary>
        /// Only the active font fields are reset to the defaults. The custom font, style, size and
        /// colour are kept, so choosing Custom again restores them.
        /// </summary>
        private void axisLeftFontTitleAutoRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (winAxisLeft.IsInitialized && axisLeftFontTitleAutoRadioButton.Checked)
            {
                winAxisLeft.TitleFont = GprConstants.DEFAULT_AXISTITLEFONT;
                winAxisLeft.TitleFontStyle = GprConstants.DEFAULT_AXISTITLEFONTSTYLE;
                winAxisLeft.TitleFontSize = GprConstants.DEFAULT_AXISTITLEFONTSIZE;
                winAxisLeft.TitleColor = GprConstants.DEFAULT_FONTCOLOR;
                winAxisLeft.TitleFontCustomSelected = false;
                UpdateAxisLeftTitleFontSample();
                UpdateAxisLeftTitlePreview();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// The colour is taken from the custom colour panel's BackColor, which the Select Font and
        /// Select Color handlers keep equal to TitleCustomColor.
        /// </summary>
        private void axisLeftFontTitleCustomRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (winAxisLeft.IsInitialized && axisLeftFontTitleCustomRadioButton.Checked)
            {
                winAxisLeft.TitleFont = winAxisLeft.TitleCustomFont;
                winAxisLeft.TitleFontStyle = winAxisLeft.TitleCustomFontStyle;
                winAxisLeft.TitleFontSize = winAxisLeft.TitleCustomFontSize;
                winAxisLeft.TitleColor = axisLeftFontTitleCustomColorPanel.BackColor;
                winAxisLeft.TitleFontCustomSelected = true;
                UpdateAxisLeftTitleFontSample();
                UpdateAxisLeftTitlePreview();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// The dialog opens on the remembered custom font. On OK, the font, style and size go into
        /// both the active and the custom fields, so Auto followed by Custom brings this choice
        /// back.
        /// </summary>
        private void axisLeftFontTitleSelectFontButton_Click(object sender, EventArgs e)
        {
            axisTitleFontDialog.Font = winAxisLeft.TitleCustomFont;
            if (axisTitleFontDialog.ShowDialog() == DialogResult.OK)
            {
                winAxisLeft.TitleFont = axisTitleFontDialog.Font;
                winAxisLeft.TitleFontStyle = axisTitleFontDialog.Font.Style;
                winAxisLeft.TitleFontSize = axisTitleFontDialog.Font.Size;
                winAxisLeft.TitleCustomFont = axisTitleFontDialog.Font;
                winAxisLeft.TitleCustomFontStyle = axisTitleFontDialog.Font.Style;
                winAxisLeft.TitleCustomFontSize = axisTitleFontDialog.Font.Size;
                winAxisLeft.TitleFontCustomSelected = true;
                // When the dialog shows no colour choice, the panel's existing colour is kept as
                // the custom colour, so TitleColor below is always set from one of the two.
                if (axisTitleFontDialog.ShowColor)
                {
                    winAxisLeft.TitleCustomColor = axisTitleFontDialog.Color;
                    axisLeftFontTitleCustomColorPanel.BackColor = winAxisLeft.TitleCustomColor;
                }
                else
                {
                    winAxisLeft.TitleCustomColor = axisLeftFontTitleCustomColorPanel.BackColor;
                }
                winAxisLeft.TitleColor = winAxisLeft.TitleCustomColor;
                string titleFontName = axisTitleFontDialog.Font.Name;
                axisLeftFontTitleCustomFontNameLabel.Text = titleFontName;
                // Concatenating with "" turns the style enum into its name (for example "Bold,
                // Italic") and the size into text (for example "9.75").
                axisLeftFontTitleFontCustomStyleLabel.Text = "" + axisTitleFontDialog.Font.Style;
                axisLeftFontTitleFontCustomSizeLabel.Text = "" + axisTitleFontDialog.Font.Size;
                // Checking the custom button raises its CheckedChanged event if it was unchecked,
                // and may redraw before the explicit redraws below.
                axisLeftFontTitleCustomRadioButton.Checked = true;
                UpdateAxisLeftTitleFontSample();
                UpdateAxisLeftTitlePreview();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// A colour chosen here updates the panel, the active colour and the custom colour
        /// together, then switches to Custom so the colour is shown at once.
        /// </summary>
        private void axisLeftFontTitleSelectColorButton_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                axisLeftFontTitleCustomColorPanel.BackColor = colorDialog1.Color;
                winAxisLeft.TitleColor = winAxisLeft.TitleCustomColor = colorDialog1.Color;
                axisLeftFontTitleCustomRadioButton.Checked = true;
                UpdateAxisLeftTitleFontSample();
                UpdateAxisLeftTitlePreview();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// Draws sampleStr in the active title font and colour, anchored lower-left (LL) at x = 5
        /// and 5 pixels above the panel's bottom edge. A 40-pixel panel gives y = 35.
        /// </summary>
        private void UpdateAxisLeftTitleFontSample()
        {
            if (axisLeftFontTitlePreviewBitmapGraphics != null)
            {
                axisLeftFontTitlePreviewBitmapGraphics.Clear(Color.Transparent);
                Font newFont = winAxisLeft.TitleFont;
                PointF newTextPoint = new PointF(5, (float)(axisLeftFontTitlePreviewPanel.Height - 5));
                bool drawBox = true;
                bool refTop = false;
                axisLeftFontTitleSampleRecF = new JlGuiUtils.TextRectangleF(sampleStr, newFont, newTextPoint,
                    JlGuiUtils.TextRectRefLoc.LL, drawBox, refTop, axisLeftFontTitlePreviewBitmapGraphics);
                brush = new SolidBrush(winAxisLeft.TitleColor);
                axisLeftFontTitleSampleRecF.DrawString(brush);
                axisLeftFontTitlePreviewPanel.BackgroundImage = axisLeftFontTitlePreviewBitmap;
            }
            this.Refresh();
        }

        /// <summary>
        /// Restores the default tick-label font and colour without touching the custom values. Both
        /// the number sample and the font sample are redrawn because both use NumberFont.
        /// </summary>
        private void axisLeftFontTickLabelAutoRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (winAxisLeft.IsInitialized && axisLeftFontTickLabelAutoRadioButton.Checked)
            {
                winAxisLeft.NumberFont = GprConstants.DEFAULT_AXISNUMBERFONT;
                winAxisLeft.NumberFontStyle = GprConstants.DEFAULT_AXISNUMBERFONTSTYLE;
                winAxisLeft.NumberFontSize = GprConstants.DEFAULT_AXISNUMBERFONTSIZE;
                winAxisLeft.NumberColor = GprConstants.DEFAULT_FONTCOLOR;
                winAxisLeft.NumberFontCustomSelected = false;
                UpdateAxisLeftNumberSample();
                UpdateAxisLeftNumberFontSample();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// Unlike the title-font handler, this one redraws the samples and the image whether the
        /// button was checked or unchecked, so a switch to Auto can redraw twice.
        /// </summary>
        private void axisLeftFontTickLabelCustomRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (winAxisLeft.IsInitialized)
            {
                if (axisLeftFontTickLabelCustomRadioButton.Checked)
                {
                    winAxisLeft.NumberFont = winAxisLeft.NumberCustomFont;
                    winAxisLeft.NumberFontStyle = winAxisLeft.NumberCustomFontStyle;
                    winAxisLeft.NumberFontSize = winAxisLeft.NumberCustomFontSize;
                    // Like the title colour, the tick-label colour is taken from its custom colour
                    // panel.
                    winAxisLeft.NumberColor = axisLeftFontTickLabelCustomColorPanel.BackColor;
                    winAxisLeft.NumberFontCustomSelected = true;
                }
                UpdateAxisLeftNumberSample();
                UpdateAxisLeftNumberFontSample();
                UpdateFormatImagePreview();
            }
        }

        private void axisLeftFontTickLabelSelectFontButton_Click(object sender, EventArgs e)
        {
            axisTickLabelFontDialog.Font = winAxisLeft.NumberCustomFont;
            if (axisTickLabelFontDialog.ShowDialog() == DialogResult.OK)
            {
                // Chained assignments store each dialog value in both the custom and the active
                // fields at once.
                winAxisLeft.NumberCustomFont = winAxisLeft.NumberFont = axisTickLabelFontDialog.Font;
                winAxisLeft.NumberCustomFontStyle = winAxisLeft.NumberFontStyle = axisTickLabelFontDialog.Font.Style;
                winAxisLeft.NumberCustomFontSize = winAxisLeft.NumberFontSize = axisTickLabelFontDialog.Font.Size;
                winAxisLeft.NumberFontCustomSelected = true;
                // Without the dialog's colour choice, the panel's colour is kept. NumberColor
                // below then takes whichever custom colour was set.
                if (axisTickLabelFontDialog.ShowColor)
                {
                    winAxisLeft.NumberCustomColor = axisTickLabelFontDialog.Color;
                    axisLeftFontTickLabelCustomColorPanel.BackColor = winAxisLeft.NumberCustomColor;
                }
                else
                {
                    winAxisLeft.NumberCustomColor = axisLeftFontTickLabelCustomColorPanel.BackColor;
                }
                winAxisLeft.NumberColor = winAxisLeft.NumberCustomColor;
                string titleFontName = axisTickLabelFontDialog.Font.Name;
                axisLeftFontTickLabelCustomFontNameLabel.Text = titleFontName;
                axisLeftFontTickLabelCustomStyleLabel.Text = "" + axisTickLabelFontDialog.Font.Style;
                axisLeftFontTickLabelCustomSizeLabel.Text = "" + axisTickLabelFontDialog.Font.Size;
                axisLeftFontTickLabelCustomRadioButton.Checked = true;
                UpdateAxisLeftNumberSample();
                UpdateAxisLeftNumberFontSample();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// Sets the panel, the active colour and the custom colour, then checks Custom so its
        /// handler also runs when it was unchecked.
        /// </summary>
        private void axisLeftFontTickLabelSelectColorButton_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                axisLeftFontTickLabelCustomColorPanel.BackColor = colorDialog1.Color;
                winAxisLeft.NumberColor = winAxisLeft.NumberCustomColor = colorDialog1.Color;
                axisLeftFontTickLabelCustomRadioButton.Checked = true;
                UpdateAxisLeftNumberSample();
                UpdateAxisLeftNumberFontSample();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// Same layout as the title font sample, lower-left at (5, height - 5), but drawn with the
        /// tick-label font and colour.
        /// </summary>
        private void UpdateAxisLeftNumberFontSample()
        {
            if (axisLeftFontNumberPreviewBitmapGraphics != null)
            {
                axisLeftFontNumberPreviewBitmapGraphics.Clear(Color.Transparent);
                Font newFont = winAxisLeft.NumberFont;
                PointF newTextPoint = new PointF(5, (float)(axisLeftFontTickLabelPreviewPanel.Height - 5));
                bool drawBox = true;
                bool refTop = false;
                axisLeftFontNumberSampleRecF = new JlGuiUtils.TextRectangleF(sampleStr, newFont, newTextPoint,
                    JlGuiUtils.TextRectRefLoc.LL, drawBox, refTop, axisLeftFontNumberPreviewBitmapGraphics);
                brush = new SolidBrush(winAxisLeft.NumberColor);
                axisLeftFontNumberSampleRecF.DrawString(brush);
                axisLeftFontTickLabelPreviewPanel.BackgroundImage = axisLeftFontNumberPreviewBitmap;
            }
            this.Refresh();
        }

        private void axisLeftNumberDecimalsNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (winAxisLeft.IsInitialized)
            {
                // The spinner's decimal is cast to int and read by UpdateAxisLeftNumberSample when
                // it builds its format string.
                winAxisLeft.NumDecimalPlaces = (int)axisLeftNumberDecimalsNumericUpDown.Value;
                UpdateAxisLeftNumberSample();
                UpdateFormatImagePreview();
            }
        }

        private void axisLeftNumberSeparatorCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (winAxisLeft.IsInitialized)
            {
                // NumUseCommaSep chooses between the "N" format, which uses group separators, and
                // the "F" format, which does not.
                winAxisLeft.NumUseCommaSep = axisLeftNumberSeparatorCheckBox.Checked;
                UpdateAxisLeftNumberSample();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// Formats numberSampleStr the way left-axis tick labels are set to appear and draws the
        /// result lower-left at (5, height - 5) in the tick-label font.
        /// </summary>
        private void UpdateAxisLeftNumberSample()
        {
            if (axisLeftNumberSampleBitmapGraphics != null)
            {
                axisLeftNumberSampleBitmapGraphics.Clear(Color.Transparent);
                Font newFont = winAxisLeft.NumberFont;
                PointF newTextPoint = new PointF(5, (float)(axisLeftNumberSamplePanel.Height - 5));
                bool drawBox = true;
                bool refTop = false;
                string numberFormatStr = string.Empty;
                if (winAxisLeft.NumUseCommaSep)
                {
                    numberFormatStr = "N0";
                }
                else
                {
                    numberFormatStr = "F0";
                }
                // The decimal count is appended to the zero already in the format, so 2 gives
                // "N02" or "F02" (two decimals) and 12 gives "N012". A count of 0 or less leaves
                // "N0" or "F0".
                if (winAxisLeft.NumDecimalPlaces > 0)
                {
                    numberFormatStr += winAxisLeft.NumDecimalPlaces;
                }
                // double.Parse and ToString both use the current culture. With en-US, a value of
                // 12345.678 formatted as "N02" gives "12,345.68", and as "F02" gives "12345.68".
                // Text that does not parse throws FormatException.
                string axisTickLabel = double.Parse(numberSampleStr).ToString(numberFormatStr);
                axisLeftNumberRecSampleF = new JlGuiUtils.TextRectangleF(axisTickLabel, newFont, newTextPoint,
                    JlGuiUtils.TextRectRefLoc.LL, drawBox, refTop, axisLeftNumberSampleBitmapGraphics);
                brush = new SolidBrush(winAxisLeft.NumberColor);
                axisLeftNumberRecSampleF.DrawString(brush);
                axisLeftNumberSamplePanel.BackgroundImage = axisLeftNumberSampleBitmap;
            }
            this.Refresh();
        }

        /// <summary>
        /// The title is looked up from the bottom axis's ScaleType, so after
        /// UpdateAxisBottomScaleTab has fallen back to an index type, the automatic title names the
        /// index type. This handler has no gprWin check.
        /// </summary>
        private void axisBottomTitleAutoRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (axisBottomTitleAutoRadioButton.Checked)
            {
                winAxisBottom.TitleStr = GprConstants.AXIS_TITLE_STR[(int)winAxisBottom.ScaleType];
                winAxisBottom.DrawTitle = true;
                UpdateAxisBottomTitlePreview();
                UpdateFormatImagePreview();
            }
        }

        private void axisBottomTitleNoneRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (axisBottomTitleNoneRadioButton.Checked)
            {
                winAxisBottom.TitleStr = string.Empty;
                winAxisBottom.DrawTitle = false;
                UpdateAxisBottomTitlePreview();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// Mirrors the left-axis custom handler: the checked state stores the text and redraws, and
        /// the unchecked state only clears TitleCustomSelected.
        /// </summary>
        private void axisBottomTitleCustomRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (axisBottomTitleCustomRadioButton.Checked)
            {
                winAxisBottom.TitleCustomNameStr = winAxisBottom.TitleStr = axisBottomTitleCustomTextBox.Text;
                winAxisBottom.TitleCustomSelected = true;
                winAxisBottom.DrawTitle = true;
                UpdateAxisBottomTitlePreview();
                UpdateFormatImagePreview();
            }
            else
            {
                winAxisBottom.TitleCustomSelected = false;
            }
        }

        /// <summary>
        /// Unlike the left-axis offset handlers, this one has no IsInitialized check, so it writes
        /// the offset and redraws on every value change.
        /// </summary>
        private void axisBottomTitleAdjustHNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            winAxisBottom.TitleXadj = (int)axisBottomTitleAdjustHNumericUpDown.Value;
            UpdateFormatImagePreview();
        }
    }
}
