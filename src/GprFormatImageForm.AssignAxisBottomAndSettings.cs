/*
 * Fills the bottom-axis tabs of the image format form from the form's GprAxis copy and prepares
 * the bitmaps the preview is drawn into. UpdateSettings clones each settings object of the GPR
 * window into the form's own fields. It then calls the assign method and, for axes, the scale tab
 * update for each part, and finally sizes the preview. The bottom scale tab uses the window's
 * rotate/flip style to decide whether the bottom axis shows samples or traces. It then checks the
 * matching radio buttons and copies the settings of the chosen scale type into the axis's generic
 * scale fields. The patterns and title/font/number tabs copy line, tick, title, font and number
 * settings into their controls and refresh their sample displays; winAxisBottom must already hold
 * the cloned axis when any of them runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GprViewer
{
    /// <summary>
    /// Class for displaying a form to adjust the display options of GPR Format data images.
    /// </summary>
    public partial class GprFormatImageForm : Form
    {
        /// <summary>
        /// Updates the bottom axis scaling and data selection scaling GUIs from the current GprWindow.
        /// </summary>
        private void AssignAxisBottomScaleTab()
        {
            // Disable all sample/trace scaling radio buttons.
            axisBottomScaleSampleNumberRadioButton.Checked = false;
            axisBottomScaleSampleTimeRadioButton.Checked = false;
            axisBottomScaleSampleDepthRadioButton.Checked = false;
            axisBottomScaleTraceNumberRadioButton.Checked = false;
            axisBottomScaleTraceTimeRadioButton.Checked = false;
            axisBottomScaleTraceDistanceRadioButton.Checked = false;

            // Depth and its Meters/Feet choices start disabled and are enabled just below only
            // when nominal_RDP lies in the inclusive range 1.0 to 81.0; for example 1.0 and 81.0
            // enable them, while 0.5 or 90 leave them disabled.
            axisBottomScaleSampleDepthRadioButton.Enabled = false;
            axisBottomScaleMetersRadioButton.Enabled = false;
            axisBottomScaleFeetRadioButton.Enabled = false;

            // Trace distance starts disabled in every case, and only the traces branch below can
            // enable it again. The Meters/Feet state set by the nominal_RDP test carries into the
            // traces branch unchanged unless that branch enables them.
            axisBottomScaleTraceDistanceRadioButton.Enabled = false;
            if ((gprWin.WinGprInfo.nominal_RDP >= 1.0) && (gprWin.WinGprInfo.nominal_RDP <= 81.0))
            {
                axisBottomScaleSampleDepthRadioButton.Enabled = true;
                axisBottomScaleMetersRadioButton.Enabled = true;
                axisBottomScaleFeetRadioButton.Enabled = true;
            }

            // Nothing in this method enables the elevation and coordinate buttons again. A stored
            // elevation or coordinate type therefore leaves every button in its group unchecked,
            // because the checks further down skip those types.
            axisBottomScaleSampleElevationRadioButton.Enabled = false;
            axisBottomScaleTraceXcoordRadioButton.Enabled = false;
            axisBottomScaleTraceYcoordRadioButton.Enabled = false;

            // Setup radio buttons based on samples or traces.
            {
                // Traces are the default for the bottom axis. Only the four rotate/flip styles
                // listed here, which turn the image by 90 degrees, put samples along the bottom;
                // every other style, including no rotation, keeps traces.
                winAxisBottom.SamplesOrTraces = GprConstants.AxisScaleSamplesOrTraces.traces;
                if ((gprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTATELEFT90) ||
                    (gprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTATERIGHT90) ||
                    (gprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTLEFT90FLIPHORIZ) ||
                    (gprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTLEFT90FLIPVERTIC))
                {
                    winAxisBottom.SamplesOrTraces = GprConstants.AxisScaleSamplesOrTraces.samples;
                }
            }

            if (winAxisBottom.SamplesOrTraces == GprConstants.AxisScaleSamplesOrTraces.samples)
            {
                // The stored sample-side type is copied into ScaleType, so the buttons checked
                // below show the choice last kept for this axis when it showed samples.
                winAxisBottom.ScaleType = winAxisBottom.ScaleTypeForSamplesLeftOrBottom;
                axisBottomScaleSamplesTracesLabel.Text = "Samples";
                axisBottomScaleSampleButtonPanel.Visible = true;
                axisBottomScaleTraceButtonPanel.Visible = false;

                // Each known type checks one button: sampleDepthM also checks Meters and
                // sampleDepthF also checks Feet. Elevation types check nothing, and any other
                // value, such as none or sampleIndex, falls through to Sample Number.
                if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleTime)
                {
                    axisBottomScaleSampleTimeRadioButton.Checked = true;
                }
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthM)
                {
                    axisBottomScaleSampleDepthRadioButton.Checked = true;
                    axisBottomScaleMetersRadioButton.Checked = true;
                }
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
                {
                    axisBottomScaleSampleDepthRadioButton.Checked = true;
                    axisBottomScaleFeetRadioButton.Checked = true;
                }
                else if ((winAxisBottom.ScaleType != GprConstants.AxisScaleType.sampleElevationM) &&
                    (winAxisBottom.ScaleType != GprConstants.AxisScaleType.sampleElevationF))
                {
                    axisBottomScaleSampleNumberRadioButton.Checked = true;
                }
            }
            else // traces
            {
                // The stored trace-side type becomes ScaleType. Only one of the sample and trace
                // button panels is visible at a time, so the hidden panel's buttons stay unchecked
                // from the reset above.
                winAxisBottom.ScaleType = winAxisBottom.ScaleTypeForTracesLeftOrBottom;
                axisBottomScaleSamplesTracesLabel.Text = "Traces";
                axisBottomScaleSampleButtonPanel.Visible = false;
                axisBottomScaleTraceButtonPanel.Visible = true;

                // Trace time is enabled only when in_traces_per_sec is nonzero. With a value of 0
                // the button is disabled, yet a stored traceTime type still checks it in the next
                // test.
                axisBottomScaleTraceTimeRadioButton.Enabled = true;
                if (winAxisBottom.GprWin.WinGprInfo.in_traces_per_sec == 0)
                {
                    axisBottomScaleTraceTimeRadioButton.Enabled = false;
                }

                // Same mapping as the sample side: traceDistanceM and traceDistanceF also check
                // Meters or Feet. X and Y coordinate types check nothing, and anything else,
                // including none, checks Trace Number.
                if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceTime)
                {
                    axisBottomScaleTraceTimeRadioButton.Checked = true;
                }
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceM)
                {
                    axisBottomScaleTraceDistanceRadioButton.Checked = true;
                    axisBottomScaleMetersRadioButton.Checked = true;
                }
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
                {
                    axisBottomScaleTraceDistanceRadioButton.Checked = true;
                    axisBottomScaleFeetRadioButton.Checked = true;
                }
                else if ((winAxisBottom.ScaleType != GprConstants.AxisScaleType.traceXCoordM) &&
                    (winAxisBottom.ScaleType != GprConstants.AxisScaleType.traceXCoordF) &&
                    (winAxisBottom.ScaleType != GprConstants.AxisScaleType.traceYCoordM) &&
                    (winAxisBottom.ScaleType != GprConstants.AxisScaleType.traceYCoordF))
                {
                    axisBottomScaleTraceNumberRadioButton.Checked = true;
                }
                // Distance is offered when the header has coordinates, a positive traces-per-meter
                // value, or a start and stop position that differ together with a positive step.
                // For example, have_xyzs false, in_traces_per_meter 0, start 0, stop 50 and step
                // 0.5 pass the third test; stop equal to start fails it.
                if (gprWin.WinGprInfo.have_xyzs == true || gprWin.WinGprInfo.in_traces_per_meter > 0
                    || ((gprWin.WinGprInfo.in_start_position != gprWin.WinGprInfo.in_stop_position)
                        && gprWin.WinGprInfo.in_position_step_size > 0))
                {
                    axisBottomScaleTraceDistanceRadioButton.Enabled = true;
                    axisBottomScaleMetersRadioButton.Enabled = true;
                    axisBottomScaleFeetRadioButton.Enabled = true;
                }
            }

            // The units text is looked up by the enum's integer value, using ScaleType as set
            // above. This happens before the block below may replace ScaleType with sampleIndex or
            // traceIndex, so the units follow the stored type.
            winAxisBottom.UnitsStr = GprConstants.AXIS_UNITS_STR[(int)winAxisBottom.ScaleType];
            axisBottomScaleUnitsTextBox.Text = winAxisBottom.UnitsStr;

            // Setup GUI fields for specific scale type.
            if (winAxisBottom.SamplesOrTraces == GprConstants.AxisScaleSamplesOrTraces.samples)
            {
                // none is shown as sample index. Any stored type not matched below also ends
                // up as sampleIndex.
                if (winAxisBottom.ScaleTypeForSamplesLeftOrBottom == GprConstants.AxisScaleType.none)
                {
                    winAxisBottom.ScaleType = GprConstants.AxisScaleType.sampleIndex;
                }
                else
                {
                    // Both branches give the same ScaleType except when the stored type is none,
                    // which becomes sampleIndex here; that result decides which settings block
                    // runs next.
                    winAxisBottom.ScaleType = winAxisBottom.ScaleTypeForSamplesLeftOrBottom;
                }

                // Each block follows the same order. It sets the four auto check boxes, refreshes
                // the auto tick interval when that box is checked, fills the text boxes from the
                // type's own fields, and then copies those fields into the axis's generic scale
                // fields.
                if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleTime)
                {
                    axisBottomScaleAutoMinimumCheckBox.Checked = winAxisBottom.AutoSampleTimeMin;
                    axisBottomScaleAutoMaximumCheckBox.Checked = winAxisBottom.AutoSampleTimeMax;
                    axisBottomScaleAutoMajorTickIntervalCheckBox.Checked = winAxisBottom.AutoSampleTimeMajTick;
                    // UpdateAutoMajorTickInterval runs while ScaleMin, ScaleMax and
                    // MajorTickInterval still hold their values from before this block, because
                    // those fields are reassigned only at the end of the block.
                    if (axisBottomScaleAutoMajorTickIntervalCheckBox.Checked)
                    {
                        winAxisBottom.UpdateAutoMajorTickInterval();
                    }
                    axisBottomScaleAutoMinorTickCountCheckBox.Checked = winAxisBottom.AutoSampleTimeMinTick;
                    // F03 gives three decimals, so a stored 12.3456 shows as 12.346.
                    axisBottomScaleMinimumTextBox.Text = winAxisBottom.SampleTimeMin.ToString("F03");
                    axisBottomScaleMaximumTextBox.Text = winAxisBottom.SampleTimeMax.ToString("F03");
                    axisBottomScaleMajorTickIntervalTextBox.Text = winAxisBottom.SampleTimeMajTickInt.ToString("F03");
                    // NumericUpDown.Value throws ArgumentOutOfRangeException when the count lies
                    // outside the control's Minimum and Maximum, so the stored count must fit the
                    // control's range.
                    axisBottomScaleMinorTickCountNumericUpDown.Value = winAxisBottom.SampleTimeMinTickCount;
                    // The generic fields take the sample-time values, so later code can read one
                    // set of names whatever the scale type. AutoScaleMin and AutoScaleMax take the
                    // defaults, and ScaleMin and ScaleMax take the current values.
                    winAxisBottom.AutoScaleMin = winAxisBottom.SampleTimeMinDefault;
                    winAxisBottom.AutoScaleMax = winAxisBottom.SampleTimeMaxDefault;
                    winAxisBottom.ScaleMin = winAxisBottom.SampleTimeMin;
                    winAxisBottom.ScaleMax = winAxisBottom.SampleTimeMax;
                    winAxisBottom.MajorTickInterval = winAxisBottom.SampleTimeMajTickInt;
                    winAxisBottom.NumMinorTicks = winAxisBottom.SampleTimeMinTickCount;
                }
                else if ((winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthM) ||
                    (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthF))
                {
                    axisBottomScaleAutoMinimumCheckBox.Checked = winAxisBottom.AutoSampleDepthMin;
                    axisBottomScaleAutoMaximumCheckBox.Checked = winAxisBottom.AutoSampleDepthMax;
                    axisBottomScaleAutoMajorTickIntervalCheckBox.Checked = winAxisBottom.AutoSampleDepthMajTick;
                    if (axisBottomScaleAutoMajorTickIntervalCheckBox.Checked)
                    {
                        winAxisBottom.UpdateAutoMajorTickInterval();
                    }
                    axisBottomScaleAutoMinorTickCountCheckBox.Checked = winAxisBottom.AutoSampleDepthMinTick;
                    // Depth text shows the stored value times MToFtFactor; for example, a stored
                    // minimum of 2.5 with a factor of 2 shows as 5.000. The same multiplication
                    // applies to Meters and Feet, because both depth types share this block.
                    double _tempDouble = winAxisBottom.SampleDepthMin * winAxisBottom.MToFtFactor;
                    axisBottomScaleMinimumTextBox.Text = _tempDouble.ToString("F03");
                    _tempDouble = winAxisBottom.SampleDepthMax * winAxisBottom.MToFtFactor;
                    axisBottomScaleMaximumTextBox.Text = _tempDouble.ToString("F03");
                    _tempDouble = winAxisBottom.SampleDepthMajTickInt * winAxisBottom.MToFtFactor;
                    axisBottomScaleMajorTickIntervalTextBox.Text = _tempDouble.ToString("F03");
                    axisBottomScaleMinorTickCountNumericUpDown.Value = winAxisBottom.SampleDepthMinTickCount;
                    winAxisBottom.AutoScaleMin = winAxisBottom.SampleDepthMinDefault;
                    winAxisBottom.AutoScaleMax = winAxisBottom.SampleDepthMaxDefault;
                    // The scale fields keep the stored, unmultiplied depth values; only the text
                    // boxes show the product with MToFtFactor.
                    winAxisBottom.ScaleMin = winAxisBottom.SampleDepthMin;
                    winAxisBottom.ScaleMax = winAxisBottom.SampleDepthMax;
                    winAxisBottom.MajorTickInterval = winAxisBottom.SampleDepthMajTickInt;
                    winAxisBottom.NumMinorTicks = winAxisBottom.SampleDepthMinTickCount;
                }
                else if ((winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationM) ||
                    (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationF))
                {
                    // Elevation mirrors the depth block, including the MToFtFactor product in the
                    // text boxes and the unmultiplied values in the scale fields.
                    axisBottomScaleAutoMinimumCheckBox.Checked = winAxisBottom.AutoSampleElevMin;
                    axisBottomScaleAutoMaximumCheckBox.Checked = winAxisBottom.AutoSampleElevMax;
                    axisBottomScaleAutoMajorTickIntervalCheckBox.Checked = winAxisBottom.AutoSampleElevMajTick;
                    if (axisBottomScaleAutoMajorTickIntervalCheckBox.Checked)
                    {
                        winAxisBottom.UpdateAutoMajorTickInterval();
                    }
                    axisBottomScaleAutoMinorTickCountCheckBox.Checked = winAxisBottom.AutoSampleElevMinTick;
                    double _tempDouble = winAxisBottom.SampleElevMin * winAxisBottom.MToFtFactor;
                    axisBottomScaleMinimumTextBox.Text = _tempDouble.ToString("F03");
                    _tempDouble = winAxisBottom.SampleElevMax * winAxisBottom.MToFtFactor;
                    axisBottomScaleMaximumTextBox.Text = _tempDouble.ToString("F03");
                    _tempDouble = winAxisBottom.SampleElevMajTickInt * winAxisBottom.MToFtFactor;
                    axisBottomScaleMajorTickIntervalTextBox.Text = _tempDouble.ToString("F03");
                    axisBottomScaleMinorTickCountNumericUpDown.Value = winAxisBottom.SampleElevMinTickCount;
                    winAxisBottom.AutoScaleMin = winAxisBottom.SampleElevMinDefault;
                    winAxisBottom.AutoScaleMax = winAxisBottom.SampleElevMaxDefault;
                    winAxisBottom.ScaleMin = winAxisBottom.SampleElevMin;
                    winAxisBottom.ScaleMax = winAxisBottom.SampleElevMax;
                    winAxisBottom.MajorTickInterval = winAxisBottom.SampleElevMajTickInt;
                    winAxisBottom.NumMinorTicks = winAxisBottom.SampleElevMinTickCount;
                }
                else // Anything else is sample number/index.
                {
                    // ScaleType is forced to sampleIndex here so that any unmatched type ends up
                    // stored as index. Minimum and maximum use F0, so a stored 511.6 shows as 512,
                    // while the tick interval keeps three decimals.
                    winAxisBottom.ScaleType = GprConstants.AxisScaleType.sampleIndex;
                    axisBottomScaleAutoMinimumCheckBox.Checked = winAxisBottom.AutoSampleIndexMin;
                    axisBottomScaleAutoMaximumCheckBox.Checked = winAxisBottom.AutoSampleIndexMax;
                    axisBottomScaleAutoMajorTickIntervalCheckBox.Checked = winAxisBottom.AutoSampleIndexMajTick;
                    if (axisBottomScaleAutoMajorTickIntervalCheckBox.Checked)
                    {
                        winAxisBottom.UpdateAutoMajorTickInterval();
                    }
                    axisBottomScaleAutoMinorTickCountCheckBox.Checked = winAxisBottom.AutoSampleIndexMinTick;
                    axisBottomScaleMinimumTextBox.Text = winAxisBottom.SampleIndexMin.ToString("F0");
                    axisBottomScaleMaximumTextBox.Text = winAxisBottom.SampleIndexMax.ToString("F0");
                    axisBottomScaleMajorTickIntervalTextBox.Text = winAxisBottom.SampleIndexMajTickInt.ToString("F03");
                    axisBottomScaleMinorTickCountNumericUpDown.Value = winAxisBottom.SampleIndexMinTickCount;
                    winAxisBottom.AutoScaleMin = winAxisBottom.SampleIndexMinDefault;
                    winAxisBottom.AutoScaleMax = winAxisBottom.SampleIndexMaxDefault;
                    winAxisBottom.ScaleMin = winAxisBottom.SampleIndexMin;
                    winAxisBottom.ScaleMax = winAxisBottom.SampleIndexMax;
                    winAxisBottom.MajorTickInterval = winAxisBottom.SampleIndexMajTickInt;
                    winAxisBottom.NumMinorTicks = winAxisBottom.SampleIndexMinTickCount;
                }
            }
            else // winAxisBottom.SamplesOrTraces == GprConstants.AxisScaleSamplesOrTraces.traces
            {
                // Unlike the sample side, traces have no separate test for none; none and every
                // type not matched below fall to the trace index block.
                if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceTime)
                {
                    axisBottomScaleAutoMinimumCheckBox.Checked = winAxisBottom.AutoTraceTimeMin;
                    axisBottomScaleAutoMaximumCheckBox.Checked = winAxisBottom.AutoTraceTimeMax;
                    axisBottomScaleAutoMajorTickIntervalCheckBox.Checked = winAxisBottom.AutoTraceTimeMajTick;
                    if (axisBottomScaleAutoMajorTickIntervalCheckBox.Checked)
                    {
                        winAxisBottom.UpdateAutoMajorTickInterval();
                    }
                    axisBottomScaleAutoMinorTickCountCheckBox.Checked = winAxisBottom.AutoTraceTimeMinTick;
                    axisBottomScaleMinimumTextBox.Text = winAxisBottom.TraceTimeMin.ToString("F03");
                    axisBottomScaleMaximumTextBox.Text = winAxisBottom.TraceTimeMax.ToString("F03");
                    axisBottomScaleMajorTickIntervalTextBox.Text = winAxisBottom.TraceTimeMajTickInt.ToString("F03");
                    axisBottomScaleMinorTickCountNumericUpDown.Value = winAxisBottom.TraceTimeMinTickCount;
                    winAxisBottom.AutoScaleMin = winAxisBottom.TraceTimeMinDefault;
                    winAxisBottom.AutoScaleMax = winAxisBottom.TraceTimeMaxDefault;
                    winAxisBottom.ScaleMin = winAxisBottom.TraceTimeMin;
                    winAxisBottom.ScaleMax = winAxisBottom.TraceTimeMax;
                    winAxisBottom.MajorTickInterval = winAxisBottom.TraceTimeMajTickInt;
                    winAxisBottom.NumMinorTicks = winAxisBottom.TraceTimeMinTickCount;
                }
                else if ((winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceM) ||
                    (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceF))
                {
                    // Trace distance mirrors sample depth. The text boxes show values times
                    // MToFtFactor, while the scale fields keep the stored values for both
                    // traceDistanceM and traceDistanceF.
                    axisBottomScaleAutoMinimumCheckBox.Checked = winAxisBottom.AutoTraceDistMin;
                    axisBottomScaleAutoMaximumCheckBox.Checked = winAxisBottom.AutoTraceDistMax;
                    axisBottomScaleAutoMajorTickIntervalCheckBox.Checked = winAxisBottom.AutoTraceDistMajTick;
                    if (axisBottomScaleAutoMajorTickIntervalCheckBox.Checked)
                    {
                        winAxisBottom.UpdateAutoMajorTickInterval();
                    }
                    axisBottomScaleAutoMinorTickCountCheckBox.Checked = winAxisBottom.AutoTraceDistMinTick;
                    double _tempDouble = winAxisBottom.TraceDistMin * winAxisBottom.MToFtFactor;
                    axisBottomScaleMinimumTextBox.Text = _tempDouble.ToString("F03");
                    _tempDouble = winAxisBottom.TraceDistMax * winAxisBottom.MToFtFactor;
                    axisBottomScaleMaximumTextBox.Text = _tempDouble.ToString("F03");
                    _tempDouble = winAxisBottom.TraceDistMajTickInt * winAxisBottom.MToFtFactor;
                    axisBottomScaleMajorTickIntervalTextBox.Text = _tempDouble.ToString("F03");
                    axisBottomScaleMinorTickCountNumericUpDown.Value = winAxisBottom.TraceDistMinTickCount;
                    winAxisBottom.AutoScaleMin = winAxisBottom.TraceDistMinDefault;
                    winAxisBottom.AutoScaleMax = winAxisBottom.TraceDistMaxDefault;
                    winAxisBottom.ScaleMin = winAxisBottom.TraceDistMin;
                    winAxisBottom.ScaleMax = winAxisBottom.TraceDistMax;
                    winAxisBottom.MajorTickInterval = winAxisBottom.TraceDistMajTickInt;
                    winAxisBottom.NumMinorTicks = winAxisBottom.TraceDistMinTickCount;
                }
                else // Anything else is trace number/index.
                {
                    // ScaleType is forced to traceIndex, so stored coordinate types, which have no
                    // block of their own, are replaced by traceIndex here.
                    winAxisBottom.ScaleType = GprConstants.AxisScaleType.traceIndex;
                    axisBottomScaleAutoMinimumCheckBox.Checked = winAxisBottom.AutoTraceIndexMin;
                    axisBottomScaleAutoMaximumCheckBox.Checked = winAxisBottom.AutoTraceIndexMax;
                    axisBottomScaleAutoMajorTickIntervalCheckBox.Checked = winAxisBottom.AutoTraceIndexMajTick;
                    if (axisBottomScaleAutoMajorTickIntervalCheckBox.Checked)
                    {
                        winAxisBottom.UpdateAutoMajorTickInterval();
                    }
                    axisBottomScaleAutoMinorTickCountCheckBox.Checked = winAxisBottom.AutoTraceIndexMinTick;
                    axisBottomScaleMinimumTextBox.Text = winAxisBottom.TraceIndexMin.ToString("F0");
                    axisBottomScaleMaximumTextBox.Text = winAxisBottom.TraceIndexMax.ToString("F0");
                    axisBottomScaleMajorTickIntervalTextBox.Text = winAxisBottom.TraceIndexMajTickInt.ToString("F03");
                    axisBottomScaleMinorTickCountNumericUpDown.Value = winAxisBottom.TraceIndexMinTickCount;
                    winAxisBottom.AutoScaleMin = winAxisBottom.TraceIndexMinDefault;
                    winAxisBottom.AutoScaleMax = winAxisBottom.TraceIndexMaxDefault;
                    winAxisBottom.ScaleMin = winAxisBottom.TraceIndexMin;
                    winAxisBottom.ScaleMax = winAxisBottom.TraceIndexMax;
                    winAxisBottom.MajorTickInterval = winAxisBottom.TraceIndexMajTickInt;
                    winAxisBottom.NumMinorTicks = winAxisBottom.TraceIndexMinTickCount;
                }
            }
            // Runs for every scale type. The cast to decimal must land within the control's range,
            // or the assignment throws.
            axisBottomScaleAxisVAdjNumericUpDown.Value = (decimal)winAxisBottom.AxisYadj;
        }
        /// <summary>
        /// Updates the bottom patterns GUI from the current GprWindow (patterns include how tick marks are formatted).
        /// </summary>
        private void AssignAxisBottomPatternsGui()
        {
            // Axis Line As Well As tick marks can be drawn or not.
            if (winAxisBottom.DrawAxis == true) // Handled by individual tick marks and not seen if others selected.
            {
                // The check box mirrors DrawAxis exactly; any value other than true unchecks it.
                axisBottomPatternsDrawAxisCheckBox.Checked = true;
            }
            else
            {
                axisBottomPatternsDrawAxisCheckBox.Checked = false;
            }

            // none and auto map to their own buttons, and every other line pattern checks Custom.
            if (winAxisBottom.LinePattern == GprConstants.LinePattern.none)
            {
                axisBottomPatternsLineNoneRadioButton.Checked = true;
            }
            else if (winAxisBottom.LinePattern == GprConstants.LinePattern.auto)
            {
                axisBottomPatternsLineAutoRadioButton.Checked = true;
            }
            else
            {
                axisBottomPatternsLineCustomRadioButton.Checked = true;
            }
            // The custom dash style, colour and width are loaded whatever pattern is selected, so
            // the custom controls already hold the stored values if the user switches to Custom.
            SetAxisBottomPatternsDashStyle(winAxisBottom.LineCustomDashStyle);
            axisBottomPatternsLineColorPanel.BackColor = winAxisBottom.LineCustomColor;
            SetAxisBottomPatternsLineWidth(winAxisBottom.LineCustomWidth);

            /* Tick styles */
            switch (winAxisBottom.MajorTickStyle)
            {
                // A tick style not listed in this switch leaves every major tick button as it was,
                // because the switch has no default case.
                case GprConstants.AxisTickMarkStyle.outside:
                    axisBottomPatternsMajorTickTypeOutsideRadioButton.Checked = true;
                    break;
                case GprConstants.AxisTickMarkStyle.inside:
                    axisBottomPatternsMajorTickTypeInsideRadioButton.Checked = true;
                    break;
                case GprConstants.AxisTickMarkStyle.cross:
                    axisBottomPatternsMajorTickTypeCrossRadioButton.Checked = true;
                    break;
                case GprConstants.AxisTickMarkStyle.none:
                    axisBottomPatternsMajorTickTypeNoneRadioButton.Checked = true;
                    break;
            }
            switch (winAxisBottom.MinorTickStyle)
            {
                // Minor ticks use the same mapping as major ticks, with the same lack of a default
                // case.
                case GprConstants.AxisTickMarkStyle.outside:
                    axisBottomPatternsMinorTickTypeOutsideRadioButton.Checked = true;
                    break;
                case GprConstants.AxisTickMarkStyle.inside:
                    axisBottomPatternsMinorTickTypeInsideRadioButton.Checked = true;
                    break;
                case GprConstants.AxisTickMarkStyle.cross:
                    axisBottomPatternsMinorTickTypeCrossRadioButton.Checked = true;
                    break;
                case GprConstants.AxisTickMarkStyle.none:
                    axisBottomPatternsMinorTickTypeNoneRadioButton.Checked = true;
                    break;
            }

            /* Tick labels can be drawn outside or inside of the axis. */
            if (winAxisBottom.DrawTickLabel == true)
            {
                // Inside or outside is shown only while DrawTickLabel is true; any style other
                // than outside checks Inside.
                if (winAxisBottom.TickLabelStyle == GprConstants.AxisTickLabelStyle.outside)
                {
                    axisBottomPatternsTickLabelsOutsideAxisRadioButton.Checked = true;
                }
                else
                {
                    axisBottomPatternsTickLabelsInsideAxisRadioButton.Checked = true;
                }
            }
            else
            {
                // When DrawTickLabel is false, None is checked whatever TickLabelStyle holds, so
                // that stored style is not shown.
                axisBottomPatternsTickLabelsNoneRadioButton.Checked = true;
            }
            // Each cast to decimal must fall within its NumericUpDown's range, or the assignment
            // throws.
            axisBottomPatternsTickLabelNumericUpDown.Value = (decimal)winAxisBottom.TickLabelYadj;
            axisBottomPatternsTickMajorLengthNumericUpDown.Value = (decimal)winAxisBottom.MajorTickLengthPixels;
            axisBottomPatternsTickMajorWidthNumericUpDown.Value = (decimal)winAxisBottom.MajorTickWidthPixels;
            axisBottomPatternsTickMinorLengthNumericUpDown.Value = (decimal)winAxisBottom.MinorTickLengthPixels;
            axisBottomPatternsTickMinorWidthNumericUpDown.Value = (decimal)winAxisBottom.MinorTickWidthPixels;

            /* Sample the display of the GUI parameters. */
            UpdateAxisBottomPatternsSample();

            // The sample refresh above comes after every control is set, so it reflects the final
            // state of this tab.
            return;
        }
        /// <summary>
        /// Updates the bottom axis title, font, and number format GUI from the current GprWindow.
        /// </summary>
        private void AssignAxisBottomTitleFontNumberGui()
        {
            // The custom title text box is filled whether or not a custom title is selected, so
            // its text is ready if the user picks Custom.
            axisBottomTitleCustomTextBox.Text = winAxisBottom.TitleCustomNameStr;
            // Axis Line As Well As Numbers can be drawn or not.
            if (winAxisBottom.DrawTitle == true)
            {
                // With DrawTitle true, TitleCustomSelected picks Auto or Custom. Only the Custom
                // path overwrites TitleStr; the Auto path leaves TitleStr as it was.
                if (winAxisBottom.TitleCustomSelected == false)
                {
                    axisBottomTitleAutoRadioButton.Checked = true;
                }
                else
                {
                    axisBottomTitleCustomRadioButton.Checked = true;
                    winAxisBottom.TitleStr = winAxisBottom.TitleCustomNameStr;
                }
            }
            else
            {
                axisBottomTitleNoneRadioButton.Checked = true;
                // With no title drawn, TitleStr is set to an empty string, whatever
                // TitleCustomSelected holds.
                winAxisBottom.TitleStr = "";
            }
            axisBottomTitleAdjustHNumericUpDown.Value = (decimal)winAxisBottom.TitleXadj;
            axisBottomTitleAdjustVNumericUpDown.Value = (decimal)winAxisBottom.TitleYadj;

            // Title
            axisBottomFontTitleCustomColorPanel.BackColor = winAxisBottom.TitleCustomColor;
            // Name, style and size come from the custom fonts even when Auto is selected, so the
            // labels always show the stored custom fonts.
            axisBottomFontTitleCustomFontNameLabel.Text = winAxisBottom.TitleCustomFont.Name.ToString();
            axisBottomFontTitleFontCustomStyleLabel.Text = winAxisBottom.TitleCustomFont.Style.ToString();
            axisBottomFontTitleFontCustomSizeLabel.Text = winAxisBottom.TitleCustomFont.Size.ToString();

            // Numbers
            axisBottomFontTickLabelCustomColorPanel.BackColor = winAxisBottom.NumberCustomColor;
            axisBottomFontTickLabelCustomFontNameLabel.Text = winAxisBottom.NumberCustomFont.Name.ToString();
            axisBottomFontTickLabelCustomStyleLabel.Text = winAxisBottom.NumberCustomFont.Style.ToString();
            axisBottomFontTickLabelCustomSizeLabel.Text = winAxisBottom.NumberCustomFont.Size.ToString();
            // The Auto/Custom title font choice and the number font choice are set separately and
            // do not affect each other.
            if (winAxisBottom.TitleFontCustomSelected == false)
            {
                axisBottomFontTitleAutoRadioButton.Checked = true;
            }
            else
            {
                axisBottomFontTitleCustomRadioButton.Checked = true;
            }

            if (winAxisBottom.NumberFontCustomSelected == false)
            {
                axisBottomFontTickLabelAutoRadioButton.Checked = true;
            }
            else
            {
                axisBottomFontTickLabelCustomRadioButton.Checked = true;
            }

            // Not sure why this is needed, but digit spin box shows zero otherwise.
            axisTitleFontDialog.Font = winAxisBottom.TitleCustomFont;
            // Both font dialogs start from the stored custom fonts, so opening a dialog shows the
            // current custom font.
            axisTickLabelFontDialog.Font = winAxisBottom.NumberCustomFont;

            // NumDecimalPlaces goes straight into a NumericUpDown, so it must fit that control's
            // range.
            axisBottomNumberSeparatorCheckBox.Checked = winAxisBottom.NumUseCommaSep;
            axisBottomNumberDecimalsNumericUpDown.Value = winAxisBottom.NumDecimalPlaces;

            // Sample the display of the GUI parameters.
            UpdateAxisBottomNumberSample();
            // All four refreshes run after every control on the tab is set, so each preview
            // matches the stored settings.
            UpdateAxisBottomTitleFontSample();
            UpdateAxisBottomNumberFontSample();
            UpdateAxisBottomTitlePreview();

            return;
        }
        /// <summary>
        /// Closes the form; settings are already applied as the GUI controls change.
        /// </summary>
        /// <param name="sender">Sender of this event.</param>
        /// <param name="e">Event arguments.</param>
        private void applyButton_Click(object sender, EventArgs e)
        {
            // Apply is handled as tick boxes update display automatically.
            Close();
        }

        /// <summary>
        /// Updates local copies of GPR window attributes and calls routines to update various tabs to reflect the current windows status.
        /// </summary>
        /// <param name="_updatePreview">Whether to also update the current GRP data image.</param>
        /// <param name="methodName">Name of the calling method.</param>
        public void UpdateSettings(bool _updatePreview, string methodName)
        {
            // updatePreview is stored before any tab is filled, so every method called from here
            // sees the caller's choice for this run.
            updatePreview = _updatePreview;

            // assignGuiDone stays false from here until every tab below has been filled.
            assignGuiDone = false;

            /* Margins */
            winMargins = (GprMargins)gprWin.WinMargins.Clone();
            // Each settings object is cloned from the GPR window before its tab is filled, so the
            // form's controls are filled from the form's own copy rather than from the window's
            // object.
            AssignMarginsGui();

            /* Frame */
            winFrame = (GprFrame)gprWin.WinFrame.Clone();
            AssignFrameGui();

            /* Title */
            titleTabInitialized = false;
            // titleTabInitialized is false only while the title copy is made and its tab is
            // filled.
            winTitle = (GprTitle)gprWin.WinTitle.Clone();
            // The title font dialog is reset and given the default title font before
            // AssignTitleGui runs.
            fontDialog1.Reset();
            fontDialog1.Font = GprConstants.DEFAULT_TITLEFONT;
            AssignTitleGui();
            titleTabInitialized = true;

            /* Axes */
            winAxisLeft = (GprAxis)gprWin.WinAxisLeft.Clone();
            // For each axis, the assign method runs first and the scale tab update with false
            // follows; the order is the same for left, right, bottom and top.
            AssignAxisLeftGui();
            UpdateAxisLeftScaleTab(false);

            winAxisRight = (GprAxis)gprWin.WinAxisRight.Clone();
            AssignAxisRightGui();
            UpdateAxisRightScaleTab(false);

            // winAxisBottom is replaced here, before AssignAxisBottomGui and
            // UpdateAxisBottomScaleTab run.
            winAxisBottom = (GprAxis)gprWin.WinAxisBottom.Clone();
            AssignAxisBottomGui();
            UpdateAxisBottomScaleTab(false);

            winAxisTop = (GprAxis)gprWin.WinAxisTop.Clone();
            AssignAxisTopGui();
            UpdateAxisTopScaleTab(false);

            /* Grid Lines */
            winImageGridLinesHor = (GprImageGridLines)gprWin.WinImageGridLinesHor.Clone();
            // Horizontal and vertical grid lines are both cloned before the single grid lines
            // assign call that follows.
            winImageGridLinesVer = (GprImageGridLines)gprWin.WinImageGridLinesVer.Clone();
            AssignImageGridLinesGui();

            /* View Port */
            winViewport = (GprViewport)gprWin.WinViewport.Clone();
            AssignViewportGui();

            // Set only after every tab, including the viewport, has been filled.
            assignGuiDone = true;

            // Setup runs first to size the preview bitmaps and graphics, and then
            // UpdateFormatImagePreview runs.
            SetupFormatImagePreview();
            UpdateFormatImagePreview();
        }

        /// <summary>
        /// Sets class variables with information derived from current GPR data window and the print panel display area.
        /// </summary>
        private void SetupFormatImagePreview()
        {
            // The target size starts as the preview panel and the GPR window's client area; the
            // zoom style below may replace one or both window dimensions.
            panelW = previewPanel.Width;
            panelH = previewPanel.Height;
            gprWinW = gprWin.ClientSize.Width;
            gprWinH = gprWin.ClientSize.Height;
            // FIT_WINWIDTH keeps the client width and takes the height from the data bitmap plus
            // the top and bottom margins. FIT_WINHEIGHT does the reverse, and FIT_ONETOONE takes
            // both from the bitmap plus margins. Any other style keeps the client size.
            if (gprWin.GprWinZoomStyle == GprConstants.DataFitToWindow.FIT_WINWIDTH)
            {
                gprWinH = gprWin.DataBitmap8bpp.Height + gprWin.WinMargins.Bottom + gprWin.WinMargins.Top;
            }
            else if (gprWin.GprWinZoomStyle == GprConstants.DataFitToWindow.FIT_WINHEIGHT)
            {
                gprWinW = gprWin.DataBitmap8bpp.Width + gprWin.WinMargins.Left + gprWin.WinMargins.Right;
            }
            else if (gprWin.GprWinZoomStyle == GprConstants.DataFitToWindow.FIT_ONETOONE) // Set image to size of output image.
            {
                gprWinH = gprWin.DataBitmap8bpp.Height + gprWin.WinMargins.Bottom + gprWin.WinMargins.Top;
                gprWinW = gprWin.DataBitmap8bpp.Width + gprWin.WinMargins.Left + gprWin.WinMargins.Right;
            }
            // The aspect ratio is width over height. The window image is fitted inside the panel
            // along whichever side limits it, keeping its shape.
            panelAR = (double)panelW / (double)panelH;
            gprWinAR = (double)gprWinW / (double)gprWinH;
            // Example: a 400x300 panel has a ratio of 1.333, and a 300x600 window has a ratio of
            // 0.5. Since 0.5 ≤ 1.333 the height limits, so the bitmap is (int)(0.5 + 150) = 150 by
            // 300, and the multiplier is 300/600 = 0.5.
            if (gprWinAR <= panelAR) // Constrained by panel height.
            {
                bitmap = new Bitmap((int)(0.5 + panelH * gprWinAR), panelH);
                previewMultiplier = (float)((double)panelH / gprWinH);
            }
            else // Constrained by panel width.
            {
                // Example: a 400x300 panel and an 800x400 window give ratios of 1.333 and 2.0, so
                // the width limits. The bitmap is 400 by (int)(0.5 + 200) = 200, and the
                // multiplier is 400/800 = 0.5; adding 0.5 before the cast rounds the positive size
                // to the nearest pixel.
                bitmap = new Bitmap(panelW, (int)(0.5 + panelW / gprWinAR));
                previewMultiplier = (float)((double)panelW / gprWinW);
            }
            // Both the preview bitmap and the full-size window bitmap get antialiased shapes and
            // text.
            bitmapGraphics = Graphics.FromImage(bitmap);
            bitmapGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            bitmapGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            // Clones the whole data bitmap as 8 bits per pixel indexed, so the preview draws from
            // the form's own bitmap rather than the window's.
            dataBitmap = (Bitmap)gprWin.DataBitmap8bpp.Clone(new Rectangle(0, 0, gprWin.DataBitmap8bpp.Width, gprWin.DataBitmap8bpp.Height),
                System.Drawing.Imaging.PixelFormat.Format8bppIndexed);


            // winBitmap has the window's full size, gprWinW by gprWinH, while bitmap has the
            // scaled panel size; previewMultiplier relates the two.
            winBitmap = new Bitmap(gprWinW, gprWinH);
            winGraphics = Graphics.FromImage(winBitmap);
            winGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            winGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            // With ImageLayout.None, the panel shows its background image at the top left without
            // stretching it.
            previewPanel.BackgroundImageLayout = ImageLayout.None;
        }
    }
}
