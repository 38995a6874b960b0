/*
 * Refreshes the left-axis scale tab of the image format form from the winAxisLeft state, and
 * copies the chosen scale's values into winAxisLeft's active scale fields. The method first
 * branches on whether the axis shows samples or traces, then settles on one scale type. It falls
 * back to sample index or trace index when the stored type is none, has a disabled radio button,
 * or belongs to the other mode. Each branch loads the auto checkboxes, the minimum, maximum and
 * major tick text boxes and the minor tick count, then copies the same type's values into
 * AutoScaleMin/Max, ScaleMin/Max, MajorTickInterval and NumMinorTicks. It can then redraw the
 * preview.
 */
using System.Drawing;
using System.Windows.Forms;
using Point = System.Drawing.Point;
using Label = System.Windows.Forms.Label;
using TextBox = System.Windows.Forms.TextBox;

using Color = System.Drawing.Color;
using System.Diagnostics;
using GprViewer;

namespace GprViewer
{
    public partial class GprFormatImageForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Works in two stages on every path: it writes the tab controls from the type-specific
        /// winAxisLeft fields, then sets the shared scale fields from those same type-specific
        /// fields. When updatePreview is false, nothing is redrawn and the new values wait for a
        /// later preview update.
        /// </summary>
        private void UpdateAxisLeftScaleTab(bool updatePreview)
        {
            // Holds a stored depth, elevation or distance value after it is multiplied by
            // MToFtFactor, so the value can be formatted for the text box; the time and index
            // branches do not use it.
            double tmp;

            // Update Left Axis Tick Interval and Minor Tick Count UI
            if (winAxisLeft.SamplesOrTraces == GprConstants.AxisScaleSamplesOrTraces.samples)
            {

                // Check to make sure that a sample-type scale label type has been set OR that the default
                // label type for samples has been set manually.  If neither has been done, then set ScaleType
                // to sampleIndex.
                if (winAxisLeft.ScaleTypeForSamplesLeftOrBottom == GprConstants.AxisScaleType.none)
                    winAxisLeft.ScaleType = GprConstants.AxisScaleType.sampleIndex;
                else
                    winAxisLeft.ScaleType = winAxisLeft.ScaleTypeForSamplesLeftOrBottom;

                // In the time branch, values go to the text boxes without any unit factor, unlike
                // the depth, elevation and distance branches.
                if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleTime)
                {
                    // The checkboxes are set from winAxisLeft's flags before any text is written,
                    // so the tab shows which limits are automatic before it shows their values.
                    axisLeftScaleAutoMinimumCheckBox.Checked = winAxisLeft.AutoSampleTimeMin;
                    axisLeftScaleAutoMaximumCheckBox.Checked = winAxisLeft.AutoSampleTimeMax;
                    axisLeftScaleAutoMajorTickIntervalCheckBox.Checked = winAxisLeft.AutoSampleTimeMajTick;
                    // UpdateAutoMajorTickInterval runs before SampleTimeMajTickInt is read for the
                    // text box and for MajorTickInterval, so any interval it recomputes is the one
                    // shown and applied.
                    if (axisLeftScaleAutoMajorTickIntervalCheckBox.Checked)
                        winAxisLeft.UpdateAutoMajorTickInterval();
                    axisLeftScaleAutoMinorTickCountCheckBox.Checked = winAxisLeft.AutoSampleTimeMinTick;

                    // "F03" gives three decimal places, so 12.5 is shown as "12.500"; the decimal
                    // separator follows the current culture.
                    axisLeftScaleMinimumTextBox.Text = winAxisLeft.SampleTimeMin.ToString("F03");
                    axisLeftScaleMaximumTextBox.Text = winAxisLeft.SampleTimeMax.ToString("F03");
                    axisLeftScaleMajorTickIntervalTextBox.Text = winAxisLeft.SampleTimeMajTickInt.ToString("F03");
                    // Assigning NumericUpDown.Value throws ArgumentOutOfRangeException when the
                    // count lies outside the control's Minimum to Maximum range.
                    axisLeftScaleMinorTickCountNumericUpDown.Value = winAxisLeft.SampleTimeMinTickCount;

                    // Update winAxisLeft - ok because wind data fields
                    // for left axis scale are not the same as for data in winAxisLeft.
                    winAxisLeft.AutoScaleMin = winAxisLeft.SampleTimeMinDefault;
                    // AutoScaleMin/Max take the time defaults, while ScaleMin/Max take the current
                    // time limits, so the automatic range and the range in use are kept apart.
                    winAxisLeft.AutoScaleMax = winAxisLeft.SampleTimeMaxDefault;
                    winAxisLeft.ScaleMin = winAxisLeft.SampleTimeMin;
                    winAxisLeft.ScaleMax = winAxisLeft.SampleTimeMax;
                    winAxisLeft.MajorTickInterval = winAxisLeft.SampleTimeMajTickInt;
                    winAxisLeft.NumMinorTicks = winAxisLeft.SampleTimeMinTickCount;
                }
                else if ((winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthM || winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleDepthF) &&
                    axisLeftScaleSampleDepthRadioButton.Enabled)
                {
                    // Reached only when the depth radio button is enabled; a depth type with a
                    // disabled button falls through to the sample index branch and is reset there.
                    axisLeftScaleAutoMinimumCheckBox.Checked = winAxisLeft.AutoSampleDepthMin;
                    axisLeftScaleAutoMaximumCheckBox.Checked = winAxisLeft.AutoSampleDepthMax;
                    axisLeftScaleAutoMajorTickIntervalCheckBox.Checked = winAxisLeft.AutoSampleDepthMajTick;
                    // As in the time branch, the automatic interval is refreshed before
                    // SampleDepthMajTickInt is read below.
                    if (axisLeftScaleAutoMajorTickIntervalCheckBox.Checked)
                        winAxisLeft.UpdateAutoMajorTickInterval();
                    axisLeftScaleAutoMinorTickCountCheckBox.Checked = winAxisLeft.AutoSampleDepthMinTick;

                    // Example: with a SampleDepthMin of 2.0 and an MToFtFactor of 3.0, the box
                    // shows "6.000". ScaleMin below still receives the unscaled 2.0, so the text
                    // box and the axis field differ by this factor.
                    tmp = winAxisLeft.SampleDepthMin * winAxisLeft.MToFtFactor;
                    axisLeftScaleMinimumTextBox.Text = tmp.ToString("F03");
                    tmp = winAxisLeft.SampleDepthMax * winAxisLeft.MToFtFactor;
                    axisLeftScaleMaximumTextBox.Text = tmp.ToString("F03");
                    tmp = winAxisLeft.SampleDepthMajTickInt * winAxisLeft.MToFtFactor;
                    axisLeftScaleMajorTickIntervalTextBox.Text = tmp.ToString("F03");
                    // The minor tick count is shown without MToFtFactor, because it is a count and
                    // not a length.
                    axisLeftScaleMinorTickCountNumericUpDown.Value = winAxisLeft.SampleDepthMinTickCount;

                    // Update winAxisLeft - ok because wind data fields
                    // for left axis scale are not the same as for data in winAxisLeft.
                    winAxisLeft.AutoScaleMin = winAxisLeft.SampleDepthMinDefault;
                    winAxisLeft.AutoScaleMax = winAxisLeft.SampleDepthMaxDefault;
                    // The stored depth values are copied without MToFtFactor; only the text boxes
                    // show converted numbers.
                    winAxisLeft.ScaleMin = winAxisLeft.SampleDepthMin;
                    winAxisLeft.ScaleMax = winAxisLeft.SampleDepthMax;
                    winAxisLeft.MajorTickInterval = winAxisLeft.SampleDepthMajTickInt;
                    winAxisLeft.NumMinorTicks = winAxisLeft.SampleDepthMinTickCount;
                }
                else if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationM || winAxisLeft.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
                {
                    // Unlike depth, this elevation branch checks no radio button's Enabled state,
                    // so any elevation type is shown whenever it is stored.
                    axisLeftScaleAutoMinimumCheckBox.Checked = winAxisLeft.AutoSampleElevMin;
                    axisLeftScaleAutoMaximumCheckBox.Checked = winAxisLeft.AutoSampleElevMax;
                    axisLeftScaleAutoMajorTickIntervalCheckBox.Checked = winAxisLeft.AutoSampleElevMajTick;
                    if (axisLeftScaleAutoMajorTickIntervalCheckBox.Checked)
                        winAxisLeft.UpdateAutoMajorTickInterval();
                    axisLeftScaleAutoMinorTickCountCheckBox.Checked = winAxisLeft.AutoSampleElevMinTick;

                    // Elevation limits and the interval use the same MToFtFactor display scaling
                    // as depth; the values copied into winAxisLeft stay unscaled.
                    tmp = winAxisLeft.SampleElevMin * winAxisLeft.MToFtFactor;
                    axisLeftScaleMinimumTextBox.Text = tmp.ToString("F03");
                    tmp = winAxisLeft.SampleElevMax * winAxisLeft.MToFtFactor;
                    axisLeftScaleMaximumTextBox.Text = tmp.ToString("F03");
                    tmp = winAxisLeft.SampleElevMajTickInt * winAxisLeft.MToFtFactor;
                    axisLeftScaleMajorTickIntervalTextBox.Text = tmp.ToString("F03");
                    axisLeftScaleMinorTickCountNumericUpDown.Value = winAxisLeft.SampleElevMinTickCount;

                    // Update winAxisLeft - ok because wind data fields
                    // for left axis scale are not the same as for data in winAxisLeft.
                    winAxisLeft.AutoScaleMin = winAxisLeft.SampleElevMinDefault;
                    winAxisLeft.AutoScaleMax = winAxisLeft.SampleElevMaxDefault;
                    winAxisLeft.ScaleMin = winAxisLeft.SampleElevMin;
                    winAxisLeft.ScaleMax = winAxisLeft.SampleElevMax;
                    winAxisLeft.MajorTickInterval = winAxisLeft.SampleElevMajTickInt;
                    winAxisLeft.NumMinorTicks = winAxisLeft.SampleElevMinTickCount;
                }
                else
                {
                    // Reached for any type but time, a usable depth or elevation, including a trace
                    // type left in ScaleTypeForSamplesLeftOrBottom, so ScaleType is forced back to
                    // sampleIndex.
                    winAxisLeft.ScaleType = GprConstants.AxisScaleType.sampleIndex;
                    // Checking the sample number radio button keeps the tab in line with the type
                    // forced just above, including when the stored type came from a disabled depth
                    // option.
                    axisLeftScaleSampleNumberRadioButton.Checked = true;
                    axisLeftScaleAutoMinimumCheckBox.Checked = winAxisLeft.AutoSampleIndexMin;
                    axisLeftScaleAutoMaximumCheckBox.Checked = winAxisLeft.AutoSampleIndexMax;
                    axisLeftScaleAutoMajorTickIntervalCheckBox.Checked = winAxisLeft.AutoSampleIndexMajTick;
                    if (axisLeftScaleAutoMajorTickIntervalCheckBox.Checked)
                        winAxisLeft.UpdateAutoMajorTickInterval();
                    axisLeftScaleAutoMinorTickCountCheckBox.Checked = winAxisLeft.AutoSampleIndexMinTick;

                    // "F0" rounds to a whole number, so 511.6 is shown as "512", while the major
                    // tick interval on the next lines keeps three decimals.
                    axisLeftScaleMinimumTextBox.Text = winAxisLeft.SampleIndexMin.ToString("F0");
                    axisLeftScaleMaximumTextBox.Text = winAxisLeft.SampleIndexMax.ToString("F0");
                    axisLeftScaleMajorTickIntervalTextBox.Text = winAxisLeft.SampleIndexMajTickInt.ToString("F03");
                    axisLeftScaleMinorTickCountNumericUpDown.Value = winAxisLeft.SampleIndexMinTickCount;

                    // Update winAxisLeft - ok because wind data fields
                    // for left axis scale are not the same as for data in winAxisLeft.
                    winAxisLeft.AutoScaleMin = winAxisLeft.SampleIndexMinDefault;
                    // The index defaults become the automatic range, and the current index limits
                    // become the range in use, as in the other branches.
                    winAxisLeft.AutoScaleMax = winAxisLeft.SampleIndexMaxDefault;
                    winAxisLeft.ScaleMin = winAxisLeft.SampleIndexMin;
                    winAxisLeft.ScaleMax = winAxisLeft.SampleIndexMax;
                    winAxisLeft.MajorTickInterval = winAxisLeft.SampleIndexMajTickInt;
                    winAxisLeft.NumMinorTicks = winAxisLeft.SampleIndexMinTickCount;
                }
            }
            else
            {
                // Trace scale types; anything else falls back to trace index.
                if (winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceTime &&
                    axisLeftScaleTraceTimeRadioButton.Enabled)
                {
                    // In trace mode, ScaleType is tested as it stands, with no separate stored
                    // trace type. Trace time is used only when its radio button is enabled.
                    axisLeftScaleAutoMinimumCheckBox.Checked = winAxisLeft.AutoTraceTimeMin;
                    axisLeftScaleAutoMaximumCheckBox.Checked = winAxisLeft.AutoTraceTimeMax;
                    axisLeftScaleAutoMajorTickIntervalCheckBox.Checked = winAxisLeft.AutoTraceTimeMajTick;
                    if (axisLeftScaleAutoMajorTickIntervalCheckBox.Checked)
                        winAxisLeft.UpdateAutoMajorTickInterval();
                    axisLeftScaleAutoMinorTickCountCheckBox.Checked = winAxisLeft.AutoTraceTimeMinTick;

                    // Trace time values are formatted with three decimals and no unit factor.
                    axisLeftScaleMinimumTextBox.Text = winAxisLeft.TraceTimeMin.ToString("F03");
                    axisLeftScaleMaximumTextBox.Text = winAxisLeft.TraceTimeMax.ToString("F03");
                    axisLeftScaleMajorTickIntervalTextBox.Text = winAxisLeft.TraceTimeMajTickInt.ToString("F03");
                    axisLeftScaleMinorTickCountNumericUpDown.Value = winAxisLeft.TraceTimeMinTickCount;

                    // Update winAxisLeft - ok because wind data fields
                    // for left axis scale are not the same as for data in winAxisLeft.
                    winAxisLeft.AutoScaleMin = winAxisLeft.TraceTimeMinDefault;
                    winAxisLeft.AutoScaleMax = winAxisLeft.TraceTimeMaxDefault;
                    winAxisLeft.ScaleMin = winAxisLeft.TraceTimeMin;
                    winAxisLeft.ScaleMax = winAxisLeft.TraceTimeMax;
                    winAxisLeft.MajorTickInterval = winAxisLeft.TraceTimeMajTickInt;
                    winAxisLeft.NumMinorTicks = winAxisLeft.TraceTimeMinTickCount;
                }
                else if ((winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceM || winAxisLeft.ScaleType == GprConstants.AxisScaleType.traceDistanceF) &&
                    axisLeftScaleTraceDistanceRadioButton.Enabled)
                {
                    // Reached only for a distance type whose radio button is enabled; otherwise
                    // the trace index branch takes over.
                    axisLeftScaleAutoMinimumCheckBox.Checked = winAxisLeft.AutoTraceDistMin;
                    axisLeftScaleAutoMaximumCheckBox.Checked = winAxisLeft.AutoTraceDistMax;
                    axisLeftScaleAutoMajorTickIntervalCheckBox.Checked = winAxisLeft.AutoTraceDistMajTick;
                    if (axisLeftScaleAutoMajorTickIntervalCheckBox.Checked)
                        winAxisLeft.UpdateAutoMajorTickInterval();
                    axisLeftScaleAutoMinorTickCountCheckBox.Checked = winAxisLeft.AutoTraceDistMinTick;

                    // Example: a TraceDistMax of 10.0 with an MToFtFactor of 3.0 shows "30.000",
                    // while ScaleMax below receives 10.0.
                    tmp = winAxisLeft.TraceDistMin * winAxisLeft.MToFtFactor;
                    axisLeftScaleMinimumTextBox.Text = tmp.ToString("F03");
                    tmp = winAxisLeft.TraceDistMax * winAxisLeft.MToFtFactor;
                    axisLeftScaleMaximumTextBox.Text = tmp.ToString("F03");
                    tmp = winAxisLeft.TraceDistMajTickInt * winAxisLeft.MToFtFactor;
                    axisLeftScaleMajorTickIntervalTextBox.Text = tmp.ToString("F03");
                    axisLeftScaleMinorTickCountNumericUpDown.Value = winAxisLeft.TraceDistMinTickCount;

                    // Update winAxisLeft - ok because wind data fields
                    // for left axis scale are not the same as for data in winAxisLeft.
                    winAxisLeft.AutoScaleMin = winAxisLeft.TraceDistMinDefault;
                    winAxisLeft.AutoScaleMax = winAxisLeft.TraceDistMaxDefault;
                    // The unscaled distance limits and interval go into winAxisLeft, matching how
                    // the depth and elevation branches copy their stored values.
                    winAxisLeft.ScaleMin = winAxisLeft.TraceDistMin;
                    winAxisLeft.ScaleMax = winAxisLeft.TraceDistMax;
                    winAxisLeft.MajorTickInterval = winAxisLeft.TraceDistMajTickInt;
                    winAxisLeft.NumMinorTicks = winAxisLeft.TraceDistMinTickCount;
                }
                else
                {
                    // Catches traceIndex itself, trace time or distance with a disabled radio
                    // button, and any sample type left in ScaleType while the axis is in trace
                    // mode; all of them become trace index.
                    winAxisLeft.ScaleType = GprConstants.AxisScaleType.traceIndex;
                    // Checking the trace number radio button makes the tab match the forced trace
                    // index type.
                    axisLeftScaleTraceNumberRadioButton.Checked = true;
                    axisLeftScaleAutoMinimumCheckBox.Checked = winAxisLeft.AutoTraceIndexMin;
                    axisLeftScaleAutoMaximumCheckBox.Checked = winAxisLeft.AutoTraceIndexMax;
                    axisLeftScaleAutoMajorTickIntervalCheckBox.Checked = winAxisLeft.AutoTraceIndexMajTick;
                    if (axisLeftScaleAutoMajorTickIntervalCheckBox.Checked)
                        winAxisLeft.UpdateAutoMajorTickInterval();
                    axisLeftScaleAutoMinorTickCountCheckBox.Checked = winAxisLeft.AutoTraceIndexMinTick;

                    // Trace index limits use "F0" for whole numbers, and the interval on the
                    // following line uses three decimals.
                    axisLeftScaleMinimumTextBox.Text = winAxisLeft.TraceIndexMin.ToString("F0");
                    axisLeftScaleMaximumTextBox.Text = winAxisLeft.TraceIndexMax.ToString("F0");
                    axisLeftScaleMajorTickIntervalTextBox.Text = winAxisLeft.TraceIndexMajTickInt.ToString("F03");
                    axisLeftScaleMinorTickCountNumericUpDown.Value = winAxisLeft.TraceIndexMinTickCount;

                    // Update winAxisLeft - ok because wind data fields
                    // for left axis scale are not the same as for data in winAxisLeft.
                    winAxisLeft.AutoScaleMin = winAxisLeft.TraceIndexMinDefault;
                    // The trace index defaults and current limits fill the shared fields, just as
                    // in the sample index branch.
                    winAxisLeft.AutoScaleMax = winAxisLeft.TraceIndexMaxDefault;
                    winAxisLeft.ScaleMin = winAxisLeft.TraceIndexMin;
                    winAxisLeft.ScaleMax = winAxisLeft.TraceIndexMax;
                    winAxisLeft.MajorTickInterval = winAxisLeft.TraceIndexMajTickInt;
                    winAxisLeft.NumMinorTicks = winAxisLeft.TraceIndexMinTickCount;
                }
            }

            // Update Format Image preview image
            if (updatePreview)
            {
                // The preview redraw comes last, after every branch has set the winAxisLeft scale
                // fields, so the redrawn image uses the new range and ticks.
                UpdateFormatImagePreview();
            }
        }
    }
}
