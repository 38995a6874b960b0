/*
 * Copies the top (or right) axis settings held in winAxisTop into the controls of the image-format
 * dialog, and turns the margin controls' events into changes on winMargins. The scale-tab method
 * picks samples or traces from the window's rotation. It enables only the scale options the file's
 * data can support, and loads the stored range and tick values for the chosen type into both the
 * controls and winAxisTop's working fields. The patterns and title/font methods mirror the stored
 * drawing options and then redraw their previews. The margin handlers keep each side's working
 * value and its Custom copy equal, and switch to custom mode when a value is edited. Most of them
 * end with UpdateFormatImagePreview.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace GprViewer
{
    public partial class GprFormatImageForm : Form
    {
        /// <summary>
        /// Fills the axis scale tab from winAxisTop and also writes ScaleType, UnitsStr, the auto
        /// range and the working range and tick fields back into it. The samples-or-traces decision
        /// has to come first, because it chooses which stored user choice ScaleType is restored
        /// from. The enable checks have to run before the second half, because that half falls back
        /// to an index type when the chosen type's button is disabled.
        /// </summary>
        private void AssignAxisTopScaleTab()
        {
            // Every call starts with the data-dependent options off. Only the data checks further
            // down turn them back on, so a file without depth or position information leaves them
            // disabled.
            axisTopScaleSampleDepthRadioButton.Enabled = false;
            axisTopScaleMetersRadioButton.Enabled = false;
            axisTopScaleFeetRadioButton.Enabled = false;

            axisTopScaleTraceDistanceRadioButton.Enabled = false;
            axisTopScaleSampleElevationRadioButton.Enabled = false;
            axisTopScaleTraceXcoordRadioButton.Enabled = false;
            axisTopScaleTraceYcoordRadioButton.Enabled = false;

            // assign radio buttons for the selected axis
            winAxisTop.SamplesOrTraces = GprConstants.AxisScaleSamplesOrTraces.traces;
            // After any 90-degree rotation, flipped or not, the top axis runs along the samples
            // direction, so it is labelled in samples. For example, ROTATERIGHT90 gives samples,
            // and every style not listed keeps traces.
            if ((gprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTATELEFT90) ||
                (gprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTATERIGHT90) ||
                (gprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTLEFT90FLIPHORIZ) ||
                (gprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTLEFT90FLIPVERTIC) ||
                (gprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTRIGHT90FLIPHORIZ) ||
                (gprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTRIGHT90FLIPVERTIC)) {

                winAxisTop.SamplesOrTraces = GprConstants.AxisScaleSamplesOrTraces.samples;
            }

            if (winAxisTop.SamplesOrTraces == GprConstants.AxisScaleSamplesOrTraces.samples)
            {
                // Restores the last choice made for a samples axis in this position. A stored none
                // is changed to sampleIndex just below, so that some radio button ends up checked.
                winAxisTop.ScaleType = winAxisTop.ScaleTypeForSamplesRightOrTop; // user choice

                axisTopScaleSamplesTracesLabel.Text = "Samples";
                axisTopScaleSampleButtonPanel.Visible = true;
                axisTopScaleTraceButtonPanel.Visible = false;

                // only turn the depth options on, if the depth is known
                if ((gprWin.WinGprInfo.nominal_RDP >= 1.0) &&
                    (gprWin.WinGprInfo.nominal_RDP <= 81.0))
                {
                    // Depth, meters and feet are enabled only for a nominal_RDP from 1.0 to 81.0
                    // inclusive. A value such as 0.0 or 100.0 leaves all three disabled.
                    axisTopScaleSampleDepthRadioButton.Enabled = true;
                    axisTopScaleMetersRadioButton.Enabled = true;
                    axisTopScaleFeetRadioButton.Enabled = true;
                }

                // Maps an unset type to sample numbers before the radio buttons are chosen. Types
                // without a branch below, such as the elevation types, leave every sample button
                // as it was.
                if (winAxisTop.ScaleType == GprConstants.AxisScaleType.none) { winAxisTop.ScaleType = GprConstants.AxisScaleType.sampleIndex; }
                if (winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleIndex)
                {
                    axisTopScaleSampleNumberRadioButton.Checked = true;
                }
                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleTime)
                {
                    axisTopScaleSampleTimeRadioButton.Checked = true;
                }
                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleDepthM)
                {
                    // Depth is shown by two buttons together, the quantity button and the unit
                    // button. The unit button comes from the shared meters/feet pair that the
                    // traces path also uses for distance.
                    axisTopScaleSampleDepthRadioButton.Checked = true;
                    axisTopScaleMetersRadioButton.Checked = true;
                }
                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
                {
                    axisTopScaleSampleDepthRadioButton.Checked = true;
                    axisTopScaleFeetRadioButton.Checked = true;
                }
            }
            else // winAxisTop.SamplesOrTraces == GprConstants.AxisScaleSamplesOrTraces.traces
            {
                // Restores the last choice made for a traces axis in this position. Types with no
                // branch of their own are replaced by traceIndex at the end of this chain.
                winAxisTop.ScaleType = winAxisTop.ScaleTypeForTracesRightOrTop; // user choice

                axisTopScaleSamplesTracesLabel.Text = "Traces";
                axisTopScaleSampleButtonPanel.Visible = false;
                axisTopScaleTraceButtonPanel.Visible = true;

                axisTopScaleTraceTimeRadioButton.Enabled = true;
                // Trace time is offered unless in_traces_per_sec is exactly 0.0. Any other value,
                // even a negative one, leaves the button enabled.
                if (winAxisTop.GprWin.WinGprInfo.in_traces_per_sec == 0.0) {
                    // traces/sec is unknown
                    axisTopScaleTraceTimeRadioButton.Enabled = false;
                }

                if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceTime)
                {
                    axisTopScaleTraceTimeRadioButton.Checked = true;
                }
                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceDistanceM)
                {
                    axisTopScaleTraceDistanceRadioButton.Checked = true;
                    axisTopScaleMetersRadioButton.Checked = true;
                }
                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
                {
                    axisTopScaleTraceDistanceRadioButton.Checked = true;
                    axisTopScaleFeetRadioButton.Checked = true;
                }
                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceXCoordM)
                {
                }
                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
                {
                }
                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceYCoordM)
                {
                }
                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
                {
                }
                else {
                    // This catches none and any type without a branch here and makes it trace
                    // numbers. The coordinate types match their own branches, so they keep their
                    // value and check no button at this point.
                    winAxisTop.ScaleType = GprConstants.AxisScaleType.traceIndex;
                    axisTopScaleTraceNumberRadioButton.Checked = true;
                }
                
                // for traces, only turn the distance, meters, and feet options on, if
                //    x,y coordinates or traces/meter are known
                if (gprWin.WinGprInfo.have_xyzs ||
                    (gprWin.WinGprInfo.in_traces_per_meter > 0.0) ||
                    ((gprWin.WinGprInfo.in_start_position != gprWin.WinGprInfo.in_stop_position) &&
                     (gprWin.WinGprInfo.in_position_step_size > 0.0)))
                {
                    // Distance is offered if the file has xyz data, or a positive
                    // traces-per-meter, or a start position different from the stop position
                    // together with a positive step. For example, start 0, stop 50 and step 0.5
                    // enable it, while start equal to stop needs one of the other two conditions.
                    axisTopScaleTraceDistanceRadioButton.Enabled = true;
                    axisTopScaleMetersRadioButton.Enabled = true;
                    axisTopScaleFeetRadioButton.Enabled = true;
                }
            }

            // update axis units for the scale type
            winAxisTop.UnitsStr = GprConstants.AXIS_UNITS_STR[(int)winAxisTop.ScaleType];
            // AXIS_UNITS_STR is indexed by the enum's integer value, so it needs one entry for
            // each AxisScaleType, in declaration order. Because ScaleType may still fall back to
            // an index type below, UnitsStr can name the units of the type chosen before that
            // fallback.
            axisTopScaleUnitsTextBox.Text = winAxisTop.UnitsStr;

            // Distance, depth and elevation are stored in one unit and only shown multiplied by
            // MToFtFactor. ScaleMin, ScaleMax and MajorTickInterval get the unmultiplied values.
            // For example, with a factor of 2.0, a stored minimum of 1.5 shows as "3.000" but
            // ScaleMin stays 1.5.
            double conv_value = 0.0;

            if (winAxisTop.SamplesOrTraces == GprConstants.AxisScaleSamplesOrTraces.samples)
            {
                // assign appropriate gui settings based on scale type selection
                if (winAxisTop.ScaleTypeForSamplesRightOrTop == GprConstants.AxisScaleType.none)
                {
                    // The type is read from the stored samples choice again, with none becoming
                    // sampleIndex, so this half does not depend on which radio button the first
                    // half checked.
                    winAxisTop.ScaleType = GprConstants.AxisScaleType.sampleIndex;
                }
                else
                {
                    winAxisTop.ScaleType = winAxisTop.ScaleTypeForSamplesRightOrTop;
                }

                // assign gui controls based on type (index, time, elevation, depth m, depth f)
                if (winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleTime)
                {
                    // Each branch follows the same order. First the auto-interval checkbox is set
                    // from the stored flag, and when it is on, UpdateAutoMajorTickInterval runs
                    // before the stored interval is read into its text box.
                    axisTopScaleAutoMajorTickIntervalCheckBox.Checked = winAxisTop.AutoSampleTimeMajTick;
                    if (axisTopScaleAutoMajorTickIntervalCheckBox.Checked) { winAxisTop.UpdateAutoMajorTickInterval(); }
                    axisTopScaleAutoMinorTickCountCheckBox.Checked = winAxisTop.AutoSampleTimeMinTick;
                    
                    // "F03" gives three decimals, so 12.5 shows as "12.500". The index branches
                    // use "F0" for the range, so 511.0 shows as "511".
                    axisTopScaleMinimumTextBox.Text = winAxisTop.SampleTimeMin.ToString("F03");
                    axisTopScaleMaximumTextBox.Text = winAxisTop.SampleTimeMax.ToString("F03");
                    axisTopScaleMajorTickIntervalTextBox.Text = winAxisTop.SampleTimeMajTickInt.ToString("F03");
                    // Assigning a NumericUpDown value outside its Minimum and Maximum throws
                    // ArgumentOutOfRangeException, so stored tick counts must lie within the
                    // control's range.
                    axisTopScaleMinorTickCountNumericUpDown.Value = winAxisTop.SampleTimeMinTickCount;
                    // The default range is kept in AutoScaleMin and AutoScaleMax, apart from the
                    // current range, so the axis keeps both the user's bounds and the defaults for
                    // this type.
                    winAxisTop.AutoScaleMin = winAxisTop.SampleTimeMinDefault;
                    winAxisTop.AutoScaleMax = winAxisTop.SampleTimeMaxDefault;

                    // Copies the per-type stored values into the generic working fields. Code that
                    // reads ScaleMin, ScaleMax, MajorTickInterval and NumMinorTicks then does not
                    // have to know which scale type is active.
                    winAxisTop.ScaleMin = winAxisTop.SampleTimeMin;
                    winAxisTop.ScaleMax = winAxisTop.SampleTimeMax;
                    winAxisTop.MajorTickInterval = winAxisTop.SampleTimeMajTickInt;
                    winAxisTop.NumMinorTicks = winAxisTop.SampleTimeMinTickCount;
                }
                // A type whose data the file lacks, its button disabled, falls back to the index
                // type here already, so that the adjustment to the bottom axis uses the type in use.
                else if (((winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleDepthM) ||
                          (winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleDepthF)) &&
                         axisTopScaleSampleDepthRadioButton.Enabled)
                {
                    axisTopScaleAutoMajorTickIntervalCheckBox.Checked = winAxisTop.AutoSampleDepthMajTick;
                    if (axisTopScaleAutoMajorTickIntervalCheckBox.Checked) { winAxisTop.UpdateAutoMajorTickInterval(); }
                    axisTopScaleAutoMinorTickCountCheckBox.Checked = winAxisTop.AutoSampleDepthMinTick;
                    
                    // Depth is shown converted, but the text boxes are filled from SampleDepthMin
                    // and not from the converted value's source again. Code that parses these
                    // boxes back has to divide by the same factor.
                    conv_value = winAxisTop.SampleDepthMin * winAxisTop.MToFtFactor;
                    axisTopScaleMinimumTextBox.Text = conv_value.ToString("F03");
                    conv_value = winAxisTop.SampleDepthMax * winAxisTop.MToFtFactor;
                    axisTopScaleMaximumTextBox.Text = conv_value.ToString("F03");
                    conv_value = winAxisTop.SampleDepthMajTickInt * winAxisTop.MToFtFactor;
                    axisTopScaleMajorTickIntervalTextBox.Text = conv_value.ToString("F03");
                    axisTopScaleMinorTickCountNumericUpDown.Value = winAxisTop.SampleDepthMinTickCount;
                    winAxisTop.AutoScaleMin = winAxisTop.SampleDepthMinDefault;
                    winAxisTop.AutoScaleMax = winAxisTop.SampleDepthMaxDefault;

                    winAxisTop.ScaleMin = winAxisTop.SampleDepthMin;
                    winAxisTop.ScaleMax = winAxisTop.SampleDepthMax;
                    winAxisTop.MajorTickInterval = winAxisTop.SampleDepthMajTickInt;
                    winAxisTop.NumMinorTicks = winAxisTop.SampleDepthMinTickCount;
                }
                else if ((winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleElevationM) ||
                         (winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleElevationF))
                {
                    // Unlike the depth branch, this branch does not check whether a radio button
                    // is enabled before it uses the stored elevation values.
                    axisTopScaleAutoMajorTickIntervalCheckBox.Checked = winAxisTop.AutoSampleElevMajTick;
                    if (axisTopScaleAutoMajorTickIntervalCheckBox.Checked) { winAxisTop.UpdateAutoMajorTickInterval(); }
                    axisTopScaleAutoMinorTickCountCheckBox.Checked = winAxisTop.AutoSampleElevMinTick;
                    
                    conv_value = winAxisTop.SampleElevMin * winAxisTop.MToFtFactor;
                    axisTopScaleMinimumTextBox.Text = conv_value.ToString("F03");
                    conv_value = winAxisTop.SampleElevMax * winAxisTop.MToFtFactor;
                    axisTopScaleMaximumTextBox.Text = conv_value.ToString("F03");
                    conv_value = winAxisTop.SampleElevMajTickInt * winAxisTop.MToFtFactor;
                    axisTopScaleMajorTickIntervalTextBox.Text = conv_value.ToString("F03");
                    axisTopScaleMinorTickCountNumericUpDown.Value = winAxisTop.SampleElevMinTickCount;
                    winAxisTop.AutoScaleMin = winAxisTop.SampleElevMinDefault;
                    winAxisTop.AutoScaleMax = winAxisTop.SampleElevMaxDefault;

                    winAxisTop.ScaleMin = winAxisTop.SampleElevMin;
                    winAxisTop.ScaleMax = winAxisTop.SampleElevMax;
                    winAxisTop.MajorTickInterval = winAxisTop.SampleElevMajTickInt;
                    winAxisTop.NumMinorTicks = winAxisTop.SampleElevMinTickCount;
                }
                else
                {
                    // The type is set to sampleIndex again here, because this branch also catches
                    // none and depth types whose button is disabled. The fallback then affects
                    // everything that reads ScaleType after this method.
                    winAxisTop.ScaleType = GprConstants.AxisScaleType.sampleIndex;
                    axisTopScaleAutoMajorTickIntervalCheckBox.Checked = winAxisTop.AutoSampleIndexMajTick;
                    if (axisTopScaleAutoMajorTickIntervalCheckBox.Checked) { winAxisTop.UpdateAutoMajorTickInterval(); }
                    axisTopScaleAutoMinorTickCountCheckBox.Checked = winAxisTop.AutoSampleIndexMinTick;
                    
                    // Sample indexes are whole numbers, so the range is shown with no decimals.
                    // The tick interval keeps three decimals because it may be fractional.
                    axisTopScaleMinimumTextBox.Text = winAxisTop.SampleIndexMin.ToString("F0");
                    axisTopScaleMaximumTextBox.Text = winAxisTop.SampleIndexMax.ToString("F0");
                    axisTopScaleMajorTickIntervalTextBox.Text = winAxisTop.SampleIndexMajTickInt.ToString("F03");
                    axisTopScaleMinorTickCountNumericUpDown.Value = winAxisTop.SampleIndexMinTickCount;
                    winAxisTop.AutoScaleMin = winAxisTop.SampleIndexMinDefault;
                    winAxisTop.AutoScaleMax = winAxisTop.SampleIndexMaxDefault;

                    winAxisTop.ScaleMin = winAxisTop.SampleIndexMin;
                    winAxisTop.ScaleMax = winAxisTop.SampleIndexMax;
                    winAxisTop.MajorTickInterval = winAxisTop.SampleIndexMajTickInt;
                    winAxisTop.NumMinorTicks = winAxisTop.SampleIndexMinTickCount;
                }                
            } // if samples

            else // traces
            {
                // assign gui controls based on type (index, time, x pos,y pos, dist m, dist f)
                if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceTime &&
                    axisTopScaleTraceTimeRadioButton.Enabled)
                {
                    axisTopScaleAutoMajorTickIntervalCheckBox.Checked = winAxisTop.AutoTraceTimeMajTick;
                    if (axisTopScaleAutoMajorTickIntervalCheckBox.Checked) { winAxisTop.UpdateAutoMajorTickInterval(); }
                    axisTopScaleAutoMinorTickCountCheckBox.Checked = winAxisTop.AutoTraceTimeMinTick;
                    
                    axisTopScaleMinimumTextBox.Text = winAxisTop.TraceTimeMin.ToString("F03");
                    axisTopScaleMaximumTextBox.Text = winAxisTop.TraceTimeMax.ToString("F03");
                    axisTopScaleMajorTickIntervalTextBox.Text = winAxisTop.TraceTimeMajTickInt.ToString("F03");
                    axisTopScaleMinorTickCountNumericUpDown.Value = winAxisTop.TraceTimeMinTickCount;
                    winAxisTop.AutoScaleMin = winAxisTop.TraceTimeMinDefault;
                    winAxisTop.AutoScaleMax = winAxisTop.TraceTimeMaxDefault;

                    winAxisTop.ScaleMin = winAxisTop.TraceTimeMin;
                    winAxisTop.ScaleMax = winAxisTop.TraceTimeMax;
                    winAxisTop.MajorTickInterval = winAxisTop.TraceTimeMajTickInt;
                    winAxisTop.NumMinorTicks = winAxisTop.TraceTimeMinTickCount;
                }
                else if (((winAxisTop.ScaleType == GprConstants.AxisScaleType.traceDistanceM) ||
                          (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceDistanceF)) &&
                         axisTopScaleTraceDistanceRadioButton.Enabled)
                {
                    axisTopScaleAutoMajorTickIntervalCheckBox.Checked = winAxisTop.AutoTraceDistMajTick;
                    if (axisTopScaleAutoMajorTickIntervalCheckBox.Checked) { winAxisTop.UpdateAutoMajorTickInterval(); }
                    axisTopScaleAutoMinorTickCountCheckBox.Checked = winAxisTop.AutoTraceDistMinTick;
                    
                    // Distance values are multiplied by the same factor as depth, and the working
                    // fields below keep the unconverted distances.
                    conv_value = winAxisTop.TraceDistMin * winAxisTop.MToFtFactor;
                    axisTopScaleMinimumTextBox.Text = conv_value.ToString("F03");
                    conv_value = winAxisTop.TraceDistMax * winAxisTop.MToFtFactor;
                    axisTopScaleMaximumTextBox.Text = conv_value.ToString("F03");
                    conv_value = winAxisTop.TraceDistMajTickInt * winAxisTop.MToFtFactor;
                    axisTopScaleMajorTickIntervalTextBox.Text = conv_value.ToString("F03");
                    axisTopScaleMinorTickCountNumericUpDown.Value = winAxisTop.TraceDistMinTickCount;
                    winAxisTop.AutoScaleMin = winAxisTop.TraceDistMinDefault;
                    winAxisTop.AutoScaleMax = winAxisTop.TraceDistMaxDefault;

                    winAxisTop.ScaleMin = winAxisTop.TraceDistMin;
                    winAxisTop.ScaleMax = winAxisTop.TraceDistMax;
                    winAxisTop.MajorTickInterval = winAxisTop.TraceDistMajTickInt;
                    winAxisTop.NumMinorTicks = winAxisTop.TraceDistMinTickCount;
                }
                else
                {
                    // Every trace type not handled above ends up here, including the x and y
                    // coordinate types and a distance choice whose button is disabled. All of them
                    // become trace numbers, with that type's stored range and ticks.
                    winAxisTop.ScaleType = GprConstants.AxisScaleType.traceIndex;
                    axisTopScaleAutoMajorTickIntervalCheckBox.Checked = winAxisTop.AutoTraceIndexMajTick;
                    if (axisTopScaleAutoMajorTickIntervalCheckBox.Checked) { winAxisTop.UpdateAutoMajorTickInterval(); }
                    axisTopScaleAutoMinorTickCountCheckBox.Checked = winAxisTop.AutoTraceIndexMinTick;
                    
                    axisTopScaleMinimumTextBox.Text = winAxisTop.TraceIndexMin.ToString("F0");
                    axisTopScaleMaximumTextBox.Text = winAxisTop.TraceIndexMax.ToString("F0");
                    axisTopScaleMajorTickIntervalTextBox.Text = winAxisTop.TraceIndexMajTickInt.ToString("F03");
                    axisTopScaleMinorTickCountNumericUpDown.Value = winAxisTop.TraceIndexMinTickCount;
                    winAxisTop.AutoScaleMin = winAxisTop.TraceIndexMinDefault;
                    winAxisTop.AutoScaleMax = winAxisTop.TraceIndexMaxDefault;

                    winAxisTop.ScaleMin = winAxisTop.TraceIndexMin;
                    winAxisTop.ScaleMax = winAxisTop.TraceIndexMax;
                    winAxisTop.MajorTickInterval = winAxisTop.TraceIndexMajTickInt;
                    winAxisTop.NumMinorTicks = winAxisTop.TraceIndexMinTickCount;
                }
            }

            // assign gui controls for Y adjust
            axisTopScaleAxisVAdjNumericUpDown.Value = winAxisTop.AxisYadj;
        } //: assign axis scale for top/right


        /// <summary>
        /// Mirrors the stored line, tick and label settings of the top axis into the patterns tab,
        /// then redraws the sample. It reads winAxisTop and never writes to it.
        /// </summary>
        private void AssignAxisTopPatternsGui()
        {
            // axis pattern
            if (winAxisTop.DrawAxis)
            {
                // The checkbox is set explicitly either way, so a value left over from an earlier
                // call cannot survive.
                axisTopPatternsDrawAxisCheckBox.Checked = true;
            }
            else
            {
                axisTopPatternsDrawAxisCheckBox.Checked = false;
            }

            // line patterns
            if (winAxisTop.LinePattern == GprConstants.LinePattern.none)
            {
                axisTopPatternsLineNoneRadioButton.Checked = true;
            }
            else if (winAxisTop.LinePattern == GprConstants.LinePattern.auto)
            {
                axisTopPatternsLineAutoRadioButton.Checked = true;
            }
            else
            {
                // Any line pattern other than none and auto is shown as custom.
                axisTopPatternsLineCustomRadioButton.Checked = true;
            }
            
            // The custom dash style, color and width are loaded even when custom is not selected,
            // so switching to custom later shows the stored values and not the control defaults.
            SetAxisTopPatternsDashStyle(winAxisTop.LineCustomDashStyle);
            axisTopPatternsLineColorPanel.BackColor = winAxisTop.LineCustomColor;
            SetAxisTopPatternsLineWidth(winAxisTop.LineCustomWidth);

            // tick pattern
            switch (winAxisTop.MajorTickStyle)
            {
                // A style outside these four cases checks no button and leaves the group as it
                // was.
                case GprConstants.AxisTickMarkStyle.outside: axisTopPatternsMajorTickTypeOutsideRadioButton.Checked = true; break;
                case GprConstants.AxisTickMarkStyle.inside: axisTopPatternsMajorTickTypeInsideRadioButton.Checked = true; break;
                case GprConstants.AxisTickMarkStyle.cross: axisTopPatternsMajorTickTypeCrossRadioButton.Checked = true; break;
                case GprConstants.AxisTickMarkStyle.none: axisTopPatternsMajorTickTypeNoneRadioButton.Checked = true; break;
            }

            switch (winAxisTop.MinorTickStyle)
            {
                case GprConstants.AxisTickMarkStyle.outside: axisTopPatternsMinorTickTypeOutsideRadioButton.Checked = true; break;
                case GprConstants.AxisTickMarkStyle.inside: axisTopPatternsMinorTickTypeInsideRadioButton.Checked = true; break;
                case GprConstants.AxisTickMarkStyle.cross: axisTopPatternsMinorTickTypeCrossRadioButton.Checked = true; break;
                case GprConstants.AxisTickMarkStyle.none: axisTopPatternsMinorTickTypeNoneRadioButton.Checked = true; break;
            }

            // labels pattern
            if (winAxisTop.DrawTickLabel)
            {
                // DrawTickLabel takes precedence over the label style: when it is false the none
                // button is checked, whatever TickLabelStyle holds. Any style other than outside
                // is shown as inside.
                if (winAxisTop.TickLabelStyle == GprConstants.AxisTickLabelStyle.outside)
                {
                    axisTopPatternsTickLabelsOutsideAxisRadioButton.Checked = true;
                }
                else
                { 
                    axisTopPatternsTickLabelsInsideAxisRadioButton.Checked = true; 
                }
            }
            else 
            { 
                axisTopPatternsTickLabelsNoneRadioButton.Checked = true; 
            }

            axisTopPatternsTickLabelNumericUpDown.Value = winAxisTop.TickLabelYadj;

            // Tick lengths and widths are in pixels, and each must fit its NumericUpDown's range
            // or the assignment throws.
            axisTopPatternsTickMajorLengthNumericUpDown.Value = winAxisTop.MajorTickLengthPixels;
            axisTopPatternsTickMajorWidthNumericUpDown.Value = winAxisTop.MajorTickWidthPixels;
            axisTopPatternsTickMinorLengthNumericUpDown.Value = winAxisTop.MinorTickLengthPixels;
            axisTopPatternsTickMinorWidthNumericUpDown.Value = winAxisTop.MinorTickWidthPixels;

            // The sample is redrawn after every control has been set, so it reflects the complete
            // stored pattern.
            UpdateAxisTopPatternsSample();
        } //: assign axis patternstop/right GUI

        
        /// <summary>
        /// Fills the title, font and number-format controls from winAxisTop. It also writes
        /// TitleStr for the none and custom title cases, and then refreshes the four previews.
        /// </summary>
        private void AssignAxisTopTitleFontNumberGui()
        {
            // The custom title text is loaded whatever the selection, so choosing custom later
            // shows the saved text.
            axisTopTitleCustomTextBox.Text = winAxisTop.TitleCustomNameStr;
            // title
            if (!winAxisTop.DrawTitle) 
            { 
                // Turning the title off also clears TitleStr, so nothing is drawn for it.
                axisTopTitleNoneRadioButton.Checked = true; 
                winAxisTop.TitleStr = String.Empty; 
            }
            else if (winAxisTop.TitleCustomSelected) 
            { 
                axisTopTitleCustomRadioButton.Checked = true;
                winAxisTop.TitleStr = winAxisTop.TitleCustomNameStr; 
            }
            else 
            {
                // A RadioButton raises CheckedChanged only when its value changes. Clearing it and
                // then setting it makes sure the auto button's event fires even if it was already
                // checked, and this method assigns no TitleStr for the auto case itself.
                axisTopTitleAutoRadioButton.Checked = false;
                axisTopTitleAutoRadioButton.Checked = true; 
            }

            axisTopTitleAdjustHNumericUpDown.Value = winAxisTop.TitleXadj;
            axisTopTitleAdjustVNumericUpDown.Value = winAxisTop.TitleYadj;

            // font and tick labels
            axisTopFontTitleCustomColorPanel.BackColor = winAxisTop.TitleCustomColor;

            // font title
            axisTopFontTitleCustomFontNameLabel.Text = winAxisTop.TitleCustomFont.Name;
            // FontStyle.ToString gives the flag names, so Bold plus Italic shows as "Bold,
            // Italic".
            axisTopFontTitleFontCustomStyleLabel.Text = winAxisTop.TitleCustomFont.Style.ToString();
            axisTopFontTitleFontCustomSizeLabel.Text = winAxisTop.TitleCustomFont.Size.ToString();

            // tick labels
            axisTopFontTickLabelCustomColorPanel.BackColor = winAxisTop.NumberCustomColor;

            axisTopFontTickLabelCustomFontNameLabel.Text = winAxisTop.NumberCustomFont.Name;
            axisTopFontTickLabelCustomStyleLabel.Text = winAxisTop.NumberCustomFont.Style.ToString();
            axisTopFontTickLabelCustomSizeLabel.Text = winAxisTop.NumberCustomFont.Size.ToString();         

            // custom or auto font selection
            if (winAxisTop.TitleFontCustomSelected)
            {
                axisTopFontTitleCustomRadioButton.Checked = true;
            }
            else
            {
                axisTopFontTitleAutoRadioButton.Checked = true;
            }

            if (winAxisTop.NumberFontCustomSelected)
            {
                axisTopFontTickLabelCustomRadioButton.Checked = true;
            }
            else
            {
                axisTopFontTickLabelAutoRadioButton.Checked = true;
            }

            // font dialog form initial settings
            axisTitleFontDialog.Font = winAxisTop.TitleCustomFont;
            // Opens the font dialogs on the top axis's current custom fonts.
            axisTickLabelFontDialog.Font = winAxisTop.NumberCustomFont;

            axisTopNumberSeparatorCheckBox.Checked = winAxisTop.NumUseCommaSep;
            // The number of decimals must fit the NumericUpDown's range, or the assignment throws.
            axisTopNumberDecimalsNumericUpDown.Value = winAxisTop.NumDecimalPlaces;

            // create a preview for the fonts
            UpdateAxisTopNumberSample();
            // The previews are drawn only after all font, color and number settings are in the
            // controls. The title preview comes last, after the fonts it depends on.
            UpdateAxisTopTitleFontSample();
            UpdateAxisTopNumberFontSample();
            UpdateAxisTopTitlePreview();
        } //: assign axis title, font and number top/right GUI



        // margins
        private void marginsAutoRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when this button becomes checked and when it is cleared.
            // Only the checked case changes winMargins, but the preview is refreshed either way.
            if (marginsAutoRadioButton.Checked)
            {
                winMargins.DrawMargins = true;
                winMargins.IsAutoSized = true;
                winMargins.IsCustom = false;
                // In auto mode the margin sizes come from the labels that show the current auto
                // sizes. int.Parse throws FormatException if a label does not hold a plain
                // integer, so "45" gives 45 but "" fails.
                winMargins.Left = int.Parse(marginLeftCurrentLabel.Text);
                winMargins.Right = int.Parse(marginRightCurrentLabel.Text);
                winMargins.Top = int.Parse(marginTopCurrentLabel.Text);
                winMargins.Bottom = int.Parse(marginBottomCurrentLabel.Text);
                winMargins.Color = marginColorPanel.BackColor;
            }
            UpdateFormatImagePreview();
        }

        private void marginsNoneRadioButton_CheckedChanged(object sender, EventArgs e)
        {

            if (marginsNoneRadioButton.Checked)
            {
                // With no margins all four sides become 0 and nothing is drawn. The Custom copies
                // are left untouched, so switching back to custom can restore them.
                winMargins.DrawMargins = false;
                winMargins.IsAutoSized = false;
                winMargins.IsCustom = false;
                winMargins.Left = 0;
                winMargins.Right = 0;
                winMargins.Top = 0;
                winMargins.Bottom = 0;
                // The panel's color is still copied, so the color setting is kept while margins
                // are off.
                winMargins.Color = marginColorPanel.BackColor;
            }
            UpdateFormatImagePreview();
        }

        private void marginsCustomRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (marginsCustomRadioButton.Checked)
            {
                // Custom mode takes all four sides from the spin boxes and writes each value to
                // both the working and the Custom field.
                winMargins.DrawMargins = true;
                winMargins.IsAutoSized = false;
                winMargins.IsCustom = true;
                winMargins.LeftCustom = winMargins.Left = (int)marginLeftNumericUpDown.Value;
                winMargins.RightCustom = winMargins.Right = (int)marginRightNumericUpDown.Value;
                winMargins.TopCustom = winMargins.Top = (int)marginTopNumericUpDown.Value;
                winMargins.BottomCustom = winMargins.Bottom = (int)marginBottomNumericUpDown.Value;
                winMargins.Color = marginColorPanel.BackColor;
            }
            UpdateFormatImagePreview();
        }
        
        private void marginColorButton_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog changes nothing and does not refresh the preview.
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                marginColorPanel.BackColor = colorDialog1.Color;
                winMargins.Color = colorDialog1.Color;

                // margins apply to viewport as well
                winViewport.MarginsColor = winMargins.Color;
                if (winViewport.Type == GprConstants.ViewportColorType.margins)
                    winViewport.Color = winViewport.MarginsColor;
                viewportColorMarginsPanel.BackColor = winMargins.Color;

                UpdateFormatImagePreview();
            }
        }

        // custom
        private void marginLeftNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The IsInitialized gate stops the spin boxes from switching the dialog to custom mode
            // while they are being filled. Before that, changes are ignored.
            if (winMargins.IsInitialized)
            {
                // If custom mode was not already on, checking it runs the custom handler first,
                // which copies all four spin boxes and redraws. The lines below then write this
                // side again and redraw a second time.
                marginsCustomRadioButton.Checked = true;
                winMargins.LeftCustom = winMargins.Left = (int)marginLeftNumericUpDown.Value;
                UpdateFormatImagePreview();
            }
        }

        private void marginLeftNumericUpDown_EnabledChanged(object sender, EventArgs e)
        {
            // This resyncs the margin from the spin box when the box is enabled or disabled, but
            // only in custom mode, and it does not redraw the preview.
            if (marginsCustomRadioButton.Checked)
            {
                winMargins.LeftCustom = winMargins.Left = (int)marginLeftNumericUpDown.Value;
            }
        }

        private void marginRightNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (winMargins.IsInitialized)
            {
                marginsCustomRadioButton.Checked = true;
                winMargins.RightCustom = winMargins.Right = (int)marginRightNumericUpDown.Value;
                UpdateFormatImagePreview();
            }
        }

        private void marginRightNumericUpDown_EnabledChanged(object sender, EventArgs e)
        {
            if (marginsCustomRadioButton.Checked)
            {
                winMargins.RightCustom = winMargins.Right = (int)marginRightNumericUpDown.Value;
            }
        }

        private void marginTopNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (winMargins.IsInitialized)
            {
                marginsCustomRadioButton.Checked = true;
                winMargins.TopCustom = winMargins.Top = (int)marginTopNumericUpDown.Value;
                UpdateFormatImagePreview();
            }
        }

        private void marginTopNumericUpDown_EnabledChanged(object sender, EventArgs e)
        {
            if (marginsCustomRadioButton.Checked)
            {
                winMargins.TopCustom = winMargins.Top = (int)marginTopNumericUpDown.Value;
            }
        }

        private void marginBottomNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (winMargins.IsInitialized)
            {
                marginsCustomRadioButton.Checked = true;
                winMargins.BottomCustom = winMargins.Bottom = (int)marginBottomNumericUpDown.Value;
                UpdateFormatImagePreview();
            }
        }

        private void marginBottomNumericUpDown_EnabledChanged(object sender, EventArgs e)
        {
            if (marginsCustomRadioButton.Checked)
            {
                winMargins.BottomCustom = winMargins.Bottom = (int)marginBottomNumericUpDown.Value;
            }
        }

        private void overrideTopTo45Button_Click(object sender, EventArgs e)
        {
            // Custom mode is checked first, so the custom handler copies the spin boxes as they
            // are. Then Top and TopCustom become 45, and setting the spin box raises its
            // ValueChanged, which once initialized writes 45 again and redraws.
            marginsCustomRadioButton.Checked = true;
            winMargins.TopCustom = winMargins.Top = 45;
            marginTopNumericUpDown.Value = winMargins.Top;
            UpdateFormatImagePreview();
        }

        private void overrideTopTo5Button_Click(object sender, EventArgs e)
        {
            marginsCustomRadioButton.Checked = true;
            winMargins.TopCustom = winMargins.Top = 5;
            marginTopNumericUpDown.Value = winMargins.Top;
            UpdateFormatImagePreview();
        }

        private void overrideLeftTo5Button_Click(object sender, EventArgs e)
        {
            marginsCustomRadioButton.Checked = true;
            winMargins.LeftCustom = winMargins.Left = 5;
            marginLeftNumericUpDown.Value = winMargins.Left;
            UpdateFormatImagePreview();
        }

        private void overrideRightTo5Button_Click(object sender, EventArgs e)
        {
            marginsCustomRadioButton.Checked = true;
            winMargins.RightCustom = winMargins.Right = 5;
            marginRightNumericUpDown.Value = winMargins.Right;
            UpdateFormatImagePreview();
        }

        private void overrideAllTo1Button_Click(object sender, EventArgs e)
        {
            marginsCustomRadioButton.Checked = true;
            // All four sides, working and Custom, become 1. Each spin box whose value actually
            // changes raises ValueChanged, which writes the same value and redraws.
            winMargins.Left = winMargins.Right = winMargins.Top = winMargins.Bottom = 1;
            winMargins.LeftCustom = winMargins.RightCustom = winMargins.TopCustom = winMargins.BottomCustom = 1;
            marginRightNumericUpDown.Value = winMargins.Right;
            marginLeftNumericUpDown.Value = winMargins.Left;
            marginTopNumericUpDown.Value = winMargins.Top;
            marginBottomNumericUpDown.Value = winMargins.Bottom;
            UpdateFormatImagePreview();
        }

        private void overrideResetCustomButton_Click(object sender, EventArgs e)
        {
            // Both the working and the Custom fields get the defaults. Each spin box changed below
            // raises ValueChanged once initialized, and that handler checks custom and writes the
            // same default.
            winMargins.LeftCustom = winMargins.Left = GprConstants.BORDER_LMARGINSIZE_DEFAULT;
            winMargins.RightCustom = winMargins.Right = GprConstants.BORDER_RMARGINSIZE_DEFAULT;
            winMargins.TopCustom = winMargins.Top = GprConstants.BORDER_TMARGINSIZE_DEFAULT;
            winMargins.BottomCustom = winMargins.Bottom = GprConstants.BORDER_BMARGINSIZE_DEFAULT;
            
            marginLeftNumericUpDown.Value = winMargins.Left;
            marginRightNumericUpDown.Value = winMargins.Right;
            marginTopNumericUpDown.Value = winMargins.Top;
            marginBottomNumericUpDown.Value = winMargins.Bottom;
            // Checking auto last clears custom and makes the auto handler overwrite Left, Right,
            // Top and Bottom with the current auto sizes from the labels. The Custom fields keep
            // the defaults for a later switch back to custom.
            marginsAutoRadioButton.Checked = true; // use most recent auto setting

            UpdateFormatImagePreview();
        }

        private void overrideLeftTo115Button_Click(object sender, EventArgs e)
        {
            marginsCustomRadioButton.Checked = true;
            // Same pattern as the other override buttons: custom is checked first, both left
            // fields become 115, and the spin box is set to match.
            winMargins.LeftCustom = winMargins.Left = 115;
            marginLeftNumericUpDown.Value = winMargins.Left;
            UpdateFormatImagePreview();
        }

        private void overrideRightTo115Button_Click(object sender, EventArgs e)
        {
            marginsCustomRadioButton.Checked = true;
            // Sets the right margin to 115 in both fields, with custom checked first and the spin
            // box synced afterwards.
            winMargins.RightCustom = winMargins.Right = 115;
            marginRightNumericUpDown.Value = winMargins.Right;
            UpdateFormatImagePreview();
        }

        private void overrideBottomTo95Button_Click(object sender, EventArgs e)
        {
            marginsCustomRadioButton.Checked = true;
            // Sets the bottom margin to 95 in both fields, with custom checked first and the spin
            // box synced afterwards.
            winMargins.BottomCustom = winMargins.Bottom = 95;
            marginBottomNumericUpDown.Value = winMargins.Bottom;
            UpdateFormatImagePreview();
        }

        private void overrideTopTo120Button_Click(object sender, EventArgs e)
        {
            marginsCustomRadioButton.Checked = true;
            // Sets the top margin to 120 in both fields, with custom checked first and the spin
            // box synced afterwards.
            winMargins.TopCustom = winMargins.Top = 120;
            marginTopNumericUpDown.Value = winMargins.Top;
            UpdateFormatImagePreview();
        }
    }
} // end namespace
