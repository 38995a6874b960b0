/*
 * Event handlers and helpers for the top axis's scale and patterns tabs and the bottom axis's
 * scale tab, each writing user input into winAxisTop or winAxisBottom and then redrawing the
 * preview. Each axis keeps a separate minimum, maximum, major tick interval, minor tick count and
 * set of auto flags for every scale type; a handler picks the set that matches the current
 * ScaleType, and UpdateAxisTopScaleTab then copies that set into the active ScaleMin, ScaleMax,
 * MajorTickInterval and NumMinorTicks and into the controls. Depth, elevation, distance and
 * coordinate values are stored in meters and shown multiplied by MToFtFactor. Scale changes on the
 * bottom tab go through UpdateAxisBottomAndTopScaleTabs, which reloads the bottom tab, lets the
 * top axis follow it through FollowScale, reloads the top tab and redraws the preview once. Most
 * handlers return early while the axis's IsInitialized is false, so the controls can be filled
 * without their handlers writing back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GprViewer
{
    /// <summary>
    /// Top axis scale and patterns tabs, the rest of the bottom axis scale tab, and the top
    /// axis following the bottom axis.
    /// </summary>
    public partial class GprFormatImageForm : Form
    {
        #region Top axis scale tab
        /// <summary>
        /// Checking resets the current scale type's minimum to its default; unchecking only clears
        /// the auto flag, so the value shown becomes the manual minimum.
        /// </summary>
        private void axisTopScaleAutoMinimumCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // While IsInitialized is false the controls are being filled, as AssignAxisBottomGui
            // arranges for the bottom axis. Returning here stops a Checked value set by code from
            // resetting the stored minimum to its default.
            if (winAxisTop.IsInitialized == false) return;
            if (axisTopScaleAutoMinimumCheckBox.Checked == true)
            {
                // Set when the major tick interval is automatic, because it is recalculated from
                // the new minimum.
                bool axisTopScaleTabNeedsUpdateFlag = false;
                // The chain picks the field set for the current type. The meters and feet members
                // of a pair share one field set held in meters, so both enum values take the same
                // branch. A type that matches no branch changes nothing here but still reaches the
                // refresh below.
                if (winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleIndex)
                {
                    winAxisTop.AutoSampleIndexMin = true;
                    // A chained assignment: the default goes into the per-type minimum and also
                    // into AutoScaleMin, so the active auto limit and the stored value agree. The
                    // auto flag is set first so that the tab reload that follows leaves the box
                    // checked.
                    winAxisTop.AutoScaleMin = winAxisTop.SampleIndexMin = winAxisTop.SampleIndexMinDefault;
                    // Index scales are shown with "F0", so a default of 0 shows as "0". The time
                    // and metric branches use "F03", which gives three decimals, so 1.5 shows as
                    // "1.500".
                    axisTopScaleMinimumTextBox.Text = winAxisTop.SampleIndexMin.ToString("F0");
                    if (winAxisTop.AutoSampleIndexMajTick == true)
                        axisTopScaleTabNeedsUpdateFlag = true;
                }
                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleTime)
                {
                    winAxisTop.AutoSampleTimeMin = true;
                    winAxisTop.AutoScaleMin = winAxisTop.SampleTimeMin = winAxisTop.SampleTimeMinDefault;
                    axisTopScaleMinimumTextBox.Text = winAxisTop.SampleTimeMin.ToString("F03");
                    if (winAxisTop.AutoSampleTimeMajTick == true)
                        axisTopScaleTabNeedsUpdateFlag = true;
                }
                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
                    winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
                {
                    winAxisTop.AutoSampleDepthMin = true;
                    winAxisTop.AutoScaleMin = winAxisTop.SampleDepthMin = winAxisTop.SampleDepthMinDefault;
                    // The stored minimum is in meters, and multiplying by MToFtFactor gives the
                    // value in the unit shown. For example, with a factor of 2, a stored 5 would
                    // show as "10.000".
                    double displayMinimum = winAxisTop.SampleDepthMin * winAxisTop.MToFtFactor;
                    axisTopScaleMinimumTextBox.Text = displayMinimum.ToString("F03");
                    if (winAxisTop.AutoSampleDepthMajTick == true)
                        axisTopScaleTabNeedsUpdateFlag = true;
                }
                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
                    winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
                {
                    winAxisTop.AutoSampleElevMin = true;
                    winAxisTop.AutoScaleMin = winAxisTop.SampleElevMin = winAxisTop.SampleElevMinDefault;
                    double displayMinimum = winAxisTop.SampleElevMin * winAxisTop.MToFtFactor;
                    axisTopScaleMinimumTextBox.Text = displayMinimum.ToString("F03");
                    if (winAxisTop.AutoSampleElevMajTick == true)
                        axisTopScaleTabNeedsUpdateFlag = true;
                }
                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceIndex)
                {
                    winAxisTop.AutoTraceIndexMin = true;
                    winAxisTop.AutoScaleMin = winAxisTop.TraceIndexMin = winAxisTop.TraceIndexMinDefault;
                    axisTopScaleMinimumTextBox.Text = winAxisTop.TraceIndexMin.ToString("F0");
                    if (winAxisTop.AutoTraceIndexMajTick == true)
                        axisTopScaleTabNeedsUpdateFlag = true;
                }
                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceTime)
                {
                    winAxisTop.AutoTraceTimeMin = true;
                    winAxisTop.AutoScaleMin = winAxisTop.TraceTimeMin = winAxisTop.TraceTimeMinDefault;
                    axisTopScaleMinimumTextBox.Text = winAxisTop.TraceTimeMin.ToString("F03");
                    if (winAxisTop.AutoTraceTimeMajTick == true)
                        axisTopScaleTabNeedsUpdateFlag = true;
                }
                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
                    winAxisTop.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
                {
                    winAxisTop.AutoTraceDistMin = true;
                    winAxisTop.AutoScaleMin = winAxisTop.TraceDistMin = winAxisTop.TraceDistMinDefault;
                    double displayMinimum = winAxisTop.TraceDistMin * winAxisTop.MToFtFactor;
                    axisTopScaleMinimumTextBox.Text = displayMinimum.ToString("F03");
                    if (winAxisTop.AutoTraceDistMajTick == true)
                        axisTopScaleTabNeedsUpdateFlag = true;
                }
                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
                    winAxisTop.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
                {
                    winAxisTop.AutoTraceXCoordMin = true;
                    winAxisTop.AutoScaleMin = winAxisTop.TraceXCoordMin = winAxisTop.TraceXCoordMinDefault;
                    double displayMinimum = winAxisTop.TraceXCoordMin * winAxisTop.MToFtFactor;
                    axisTopScaleMinimumTextBox.Text = displayMinimum.ToString("F03");
                    if (winAxisTop.AutoTraceXCoordMajTick == true)
                        axisTopScaleTabNeedsUpdateFlag = true;
                }
                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
                    winAxisTop.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
                {
                    winAxisTop.AutoTraceYCoordMin = true;
                    winAxisTop.AutoScaleMin = winAxisTop.TraceYCoordMin = winAxisTop.TraceYCoordMinDefault;
                    double displayMinimum = winAxisTop.TraceYCoordMin * winAxisTop.MToFtFactor;
                    axisTopScaleMinimumTextBox.Text = displayMinimum.ToString("F03");
                    if (winAxisTop.AutoTraceYCoordMajTick == true)
                        axisTopScaleTabNeedsUpdateFlag = true;
                }
                // The interval is recomputed only when this type's major tick interval is
                // automatic, because it depends on the new minimum. UpdateAutoMajorTickInterval
                // returns the interval in stored units, so metric scales convert it the same way
                // the minimum was converted.
                if (axisTopScaleTabNeedsUpdateFlag == true)
                {
                    double displayMajorTickInterval = winAxisTop.UpdateAutoMajorTickInterval();
                    if (winAxisTop.IsUnitsMetersOrFeet() == true)
                        displayMajorTickInterval *= winAxisTop.MToFtFactor;
                    axisTopScaleMajorTickIntervalTextBox.Text = displayMajorTickInterval.ToString("F03");
                }
                // UpdateAxisTopScaleTab reloads every control and copies the per-type fields into
                // ScaleMin and ScaleMax, which is what makes the new minimum take effect in the
                // drawing. Passing true also redraws the preview.
                UpdateAxisTopScaleTab(true);
                UpdateAxisTopTitlePreview();
            }
            else
            {
                // Nothing is redrawn on this path and the minimum keeps its current value. Only
                // the auto flag of the current type is cleared, so a later tab reload shows the
                // box unchecked.
                if (winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleIndex)
                    winAxisTop.AutoSampleIndexMin = false;
                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleTime)
                    winAxisTop.AutoSampleTimeMin = false;
                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
                    winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
                    winAxisTop.AutoSampleDepthMin = false;
                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
                    winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
                    winAxisTop.AutoSampleElevMin = false;
                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceIndex)
                    winAxisTop.AutoTraceIndexMin = false;
                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceTime)
                    winAxisTop.AutoTraceTimeMin = false;
                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
                    winAxisTop.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
                    winAxisTop.AutoTraceDistMin = false;
                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
                    winAxisTop.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
                    winAxisTop.AutoTraceXCoordMin = false;
                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
                    winAxisTop.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
                    winAxisTop.AutoTraceYCoordMin = false;
            }
        }

        /// <summary>
        /// Enter stores the typed minimum for the current scale type and clears the auto box. A
        /// minimum that is not below the maximum is refused with a message and nothing is stored.
        /// </summary>
        private void axisTopScaleMinimumTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // badKeyFlag becomes false for a key that the JlGuiUtils check accepts, and that key
            // is left for the text box to insert. Any other key is either Enter, which commits the
            // text, or is swallowed through e.Handled.
            bool badKeyFlag = true;
            // This flag is set only after a value has actually been stored, and it triggers
            // unchecking the auto box at the end of the method.
            bool axisTopScaleAutoMinimumCheckBoxCheckFlag = false;
            bool axisTopScaleTabNeedsUpdateFlag = false;
            // Index scales use the non-negative integer check, and every other type uses the
            // general numeric check, so what the text box accepts depends on the current scale
            // type.
            if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceIndex ||
                winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleIndex)
            {
                if (JlGuiUtils.IsEntryNonNegInteger(e)) badKeyFlag = false;
            }
            else if (JlGuiUtils.IsEntryNumeric(e)) badKeyFlag = false;
            if (badKeyFlag == true)
            {
                // Enter commits the whole text. Handled is not set for it, so the key still
                // reaches the text box after processing.
                if (e.KeyChar == '\r')
                {
                    try
                    {
                        // double.Parse uses the current culture. It throws FormatException for
                        // empty or non-numeric text, and the catch below reports that error.
                        double newValue = double.Parse(axisTopScaleMinimumTextBox.Text);
                        // double.Parse returns NaN when the text is the culture's NaN symbol,
                        // which is why the result is checked separately before the value is used.
                        if (double.IsNaN(newValue))
                            MsgBox.Show("Top Axis Scale Minimum TextBox Exception: Not a number");
                        else
                        {
                            // The text is in display units; meters and feet scales store meters.
                            if (winAxisTop.IsUnitsMetersOrFeet() == true)
                                newValue /= winAxisTop.MToFtFactor;
                            // The comparison is against ScaleMax, the active maximum that
                            // UpdateAxisTopScaleTab loaded, in stored units. For example, with a
                            // maximum of 100, a typed 100 is refused and 99 is accepted. Equal
                            // limits are refused, so the range never becomes empty.
                            if (newValue >= winAxisTop.ScaleMax)
                                MsgBox.Show("Top Axis Scale Minimum must be less than the maximum.");
                            else
                            {
                                // The typed value replaces only the per-type minimum. ScaleMin
                                // picks it up when UpdateAxisTopScaleTab reloads the tab below.
                                // The mapping from type to field is the same as in the check box
                                // handler.
                                if (winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleIndex)
                                {
                                    winAxisTop.SampleIndexMin = newValue;
                                    if (winAxisTop.AutoSampleIndexMajTick == true)
                                        axisTopScaleTabNeedsUpdateFlag = true;
                                }
                                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleTime)
                                {
                                    winAxisTop.SampleTimeMin = newValue;
                                    if (winAxisTop.AutoSampleTimeMajTick == true)
                                        axisTopScaleTabNeedsUpdateFlag = true;
                                }
                                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
                                    winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
                                {
                                    winAxisTop.SampleDepthMin = newValue;
                                    if (winAxisTop.AutoSampleDepthMajTick == true)
                                        axisTopScaleTabNeedsUpdateFlag = true;
                                }
                                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
                                    winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
                                {
                                    winAxisTop.SampleElevMin = newValue;
                                    if (winAxisTop.AutoSampleElevMajTick == true)
                                        axisTopScaleTabNeedsUpdateFlag = true;
                                }
                                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceIndex)
                                {
                                    winAxisTop.TraceIndexMin = newValue;
                                    if (winAxisTop.AutoTraceIndexMajTick == true)
                                        axisTopScaleTabNeedsUpdateFlag = true;
                                }
                                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceTime)
                                {
                                    winAxisTop.TraceTimeMin = newValue;
                                    if (winAxisTop.AutoTraceTimeMajTick == true)
                                        axisTopScaleTabNeedsUpdateFlag = true;
                                }
                                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
                                    winAxisTop.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
                                {
                                    winAxisTop.TraceDistMin = newValue;
                                    if (winAxisTop.AutoTraceDistMajTick == true)
                                        axisTopScaleTabNeedsUpdateFlag = true;
                                }
                                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
                                    winAxisTop.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
                                {
                                    winAxisTop.TraceXCoordMin = newValue;
                                    if (winAxisTop.AutoTraceXCoordMajTick == true)
                                        axisTopScaleTabNeedsUpdateFlag = true;
                                }
                                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
                                    winAxisTop.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
                                {
                                    winAxisTop.TraceYCoordMin = newValue;
                                    if (winAxisTop.AutoTraceYCoordMajTick == true)
                                        axisTopScaleTabNeedsUpdateFlag = true;
                                }
                                // The interval is recomputed from the new minimum only when it is
                                // automatic. A manual interval is kept even if it no longer fits
                                // the new range.
                                if (axisTopScaleTabNeedsUpdateFlag == true)
                                {
                                    double displayMajorTickInterval = winAxisTop.UpdateAutoMajorTickInterval();
                                    if (winAxisTop.IsUnitsMetersOrFeet() == true)
                                        displayMajorTickInterval *= winAxisTop.MToFtFactor;
                                    axisTopScaleMajorTickIntervalTextBox.Text = displayMajorTickInterval.ToString("F03");
                                }
                                // Setting the flag here, after the store, means a refused or
                                // unparsable entry leaves the auto box as it was.
                                axisTopScaleAutoMinimumCheckBoxCheckFlag = true;
                                // The reload copies the stored minimum into ScaleMin and redraws
                                // the preview. The title preview is refreshed after that.
                                UpdateAxisTopScaleTab(true);
                                UpdateAxisTopTitlePreview();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The flag is cleared in the catch. If the tab refresh or title preview
                        // throws after the value was stored, the auto box still stays checked.
                        MsgBox.Show("Top Axis Scale Minimum TextBox Exception: " + ex.Message);
                        axisTopScaleAutoMinimumCheckBoxCheckFlag = false;
                    }
                }
                else e.Handled = true;
            }
            // Unchecking after the value is stored only clears the auto flag, so the typed value stays.
            if (axisTopScaleAutoMinimumCheckBoxCheckFlag == true)
                axisTopScaleAutoMinimumCheckBox.Checked = false;
            // The key event is passed to the form's own OnKeyPress, which raises the form's
            // KeyPress event.
            base.OnKeyPress(e);
        }

        /// <summary>
        /// The stored minimum is never changed here, even when the text parses.
        /// </summary>
        private void axisTopScaleMinimumTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the box only checks that the text parses; Enter stores the value.
                double newValue = double.Parse(axisTopScaleMinimumTextBox.Text);
                if (double.IsNaN(newValue))
                    MsgBox.Show("Top Axis Scale Minimum TextBox Exception: Not A Number");
            }
            catch (Exception ex)
            {
                // Focus returns to the box after a parse error, so the user stays in it until the
                // text parses or is changed.
                MsgBox.Show("Top Axis Scale Minimum TextBox Exception: " + ex.Message);
                axisTopScaleMinimumTextBox.Focus();
            }
        }

        /// <summary>
        /// Stores the minor tick count for the current scale type. A count other than the default
        /// clears the auto box.
        /// </summary>
        private void axisTopScaleMinorTickCountNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The guard stops the reload at the end of this handler from running while the control
            // is being filled.
            if (winAxisTop.IsInitialized == false) return;
            if (winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleIndex)
            {
                // NumericUpDown.Value is a decimal, and the cast to int drops any fraction. Only
                // the current type's count is stored.
                winAxisTop.SampleIndexMinTickCount = (int)axisTopScaleMinorTickCountNumericUpDown.Value;
                // The auto box is cleared only when the new count differs from this type's
                // default. For example, if the default were 4, choosing 5 unchecks the box, and
                // choosing 4 leaves the box as it is.
                if (axisTopScaleAutoMinorTickCountCheckBox.Checked &&
                    winAxisTop.SampleIndexMinTickCount != winAxisTop.SampleIndexMinTickCountDefault)
                    axisTopScaleAutoMinorTickCountCheckBox.Checked = false;
            }
            else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleTime)
            {
                winAxisTop.SampleTimeMinTickCount = (int)axisTopScaleMinorTickCountNumericUpDown.Value;
                if (axisTopScaleAutoMinorTickCountCheckBox.Checked &&
                    winAxisTop.SampleTimeMinTickCount != winAxisTop.SampleTimeMinTickCountDefault)
                    axisTopScaleAutoMinorTickCountCheckBox.Checked = false;
            }
            else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
                winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
            {
                winAxisTop.SampleDepthMinTickCount = (int)axisTopScaleMinorTickCountNumericUpDown.Value;
                if (axisTopScaleAutoMinorTickCountCheckBox.Checked &&
                    winAxisTop.SampleDepthMinTickCount != winAxisTop.SampleDepthMinTickCountDefault)
                    axisTopScaleAutoMinorTickCountCheckBox.Checked = false;
            }
            else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
                winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
            {
                winAxisTop.SampleElevMinTickCount = (int)axisTopScaleMinorTickCountNumericUpDown.Value;
                if (axisTopScaleAutoMinorTickCountCheckBox.Checked &&
                    winAxisTop.SampleElevMinTickCount != winAxisTop.SampleElevMinTickCountDefault)
                    axisTopScaleAutoMinorTickCountCheckBox.Checked = false;
            }
            else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceIndex)
            {
                winAxisTop.TraceIndexMinTickCount = (int)axisTopScaleMinorTickCountNumericUpDown.Value;
                if (axisTopScaleAutoMinorTickCountCheckBox.Checked &&
                    winAxisTop.TraceIndexMinTickCount != winAxisTop.TraceIndexMinTickCountDefault)
                    axisTopScaleAutoMinorTickCountCheckBox.Checked = false;
            }
            else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceTime)
            {
                winAxisTop.TraceTimeMinTickCount = (int)axisTopScaleMinorTickCountNumericUpDown.Value;
                if (axisTopScaleAutoMinorTickCountCheckBox.Checked &&
                    winAxisTop.TraceTimeMinTickCount != winAxisTop.TraceTimeMinTickCountDefault)
                    axisTopScaleAutoMinorTickCountCheckBox.Checked = false;
            }
            else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
                winAxisTop.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
            {
                winAxisTop.TraceDistMinTickCount = (int)axisTopScaleMinorTickCountNumericUpDown.Value;
                if (axisTopScaleAutoMinorTickCountCheckBox.Checked &&
                    winAxisTop.TraceDistMinTickCount != winAxisTop.TraceDistMinTickCountDefault)
                    axisTopScaleAutoMinorTickCountCheckBox.Checked = false;
            }
            else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
                winAxisTop.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
            {
                winAxisTop.TraceXCoordMinTickCount = (int)axisTopScaleMinorTickCountNumericUpDown.Value;
                if (axisTopScaleAutoMinorTickCountCheckBox.Checked &&
                    winAxisTop.TraceXCoordMinTickCount != winAxisTop.TraceXCoordMinTickCountDefault)
                    axisTopScaleAutoMinorTickCountCheckBox.Checked = false;
            }
            else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
                winAxisTop.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
            {
                winAxisTop.TraceYCoordMinTickCount = (int)axisTopScaleMinorTickCountNumericUpDown.Value;
                if (axisTopScaleAutoMinorTickCountCheckBox.Checked &&
                    winAxisTop.TraceYCoordMinTickCount != winAxisTop.TraceYCoordMinTickCountDefault)
                    axisTopScaleAutoMinorTickCountCheckBox.Checked = false;
            }
            // The reload sets the up-down to the count just stored. NumericUpDown raises
            // ValueChanged only when the value differs, so this does not loop back into the
            // handler.
            UpdateAxisTopScaleTab(true);
        }

        private void axisTopScaleAxisVAdjNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (winAxisTop.IsInitialized)
            {
                // The vertical adjustment is cast from the up-down's decimal value. updatePreview
                // here is a member of the form, not a parameter, so this redraw depends on the
                // form's own setting.
                winAxisTop.AxisYadj = (int)axisTopScaleAxisVAdjNumericUpDown.Value;
                if (updatePreview) UpdateFormatImagePreview();
            }
        }

        private void axisTopScaleSampleNumberRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button that loses the check as well as the one that
            // gains it. Acting only when Checked is true makes a switch of button set the type
            // once.
            if (axisTopScaleSampleNumberRadioButton.Checked && winAxisTop.IsInitialized)
                SetAxisTopScaleType(GprConstants.AxisScaleType.sampleIndex);
        }

        private void axisTopScaleSampleTimeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (axisTopScaleSampleTimeRadioButton.Checked && winAxisTop.IsInitialized)
                SetAxisTopScaleType(GprConstants.AxisScaleType.sampleTime);
        }

        private void axisTopScaleSampleDepthRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The depth type is chosen through the unit buttons, so the meters or feet selection
            // survives a change of quantity.
            if (axisTopScaleSampleDepthRadioButton.Checked && winAxisTop.IsInitialized)
            {
                // The unit buttons pick the meters or the feet member of the pair.
                if (axisTopScaleFeetRadioButton.Checked)
                    SetAxisTopScaleType(GprConstants.AxisScaleType.sampleDepthF);
                else
                {
                    SetAxisTopScaleType(GprConstants.AxisScaleType.sampleDepthM);
                    // Checking meters brings the unit buttons in line with the meters type. The
                    // meters handler switches only when the current units string is "feet", so
                    // this check adds no second type change.
                    axisTopScaleMetersRadioButton.Checked = true;
                }
            }
        }

        private void axisTopScaleSampleElevationRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Like depth, elevation takes its unit from the feet button and otherwise falls back
            // to meters.
            if (axisTopScaleSampleElevationRadioButton.Checked && winAxisTop.IsInitialized)
            {
                // The unit buttons pick the meters or the feet member of the pair.
                if (axisTopScaleFeetRadioButton.Checked)
                    SetAxisTopScaleType(GprConstants.AxisScaleType.sampleElevationF);
                else
                {
                    SetAxisTopScaleType(GprConstants.AxisScaleType.sampleElevationM);
                    // Checking meters only syncs the button after the elevation type has been set.
                    // It does not set the type a second time.
                    axisTopScaleMetersRadioButton.Checked = true;
                }
            }
        }

        private void axisTopScaleTraceNumberRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Trace number has no unit pair, so the meters and feet buttons are disabled by
            // SetAxisTopScaleType.
            if (axisTopScaleTraceNumberRadioButton.Checked && winAxisTop.IsInitialized)
                SetAxisTopScaleType(GprConstants.AxisScaleType.traceIndex);
        }

        private void axisTopScaleTraceTimeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Trace time has no unit pair either, so the type is set directly.
            if (axisTopScaleTraceTimeRadioButton.Checked && winAxisTop.IsInitialized)
                SetAxisTopScaleType(GprConstants.AxisScaleType.traceTime);
        }

        private void axisTopScaleTraceDistanceRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Distance keeps the unit currently picked on the unit buttons.
            if (axisTopScaleTraceDistanceRadioButton.Checked && winAxisTop.IsInitialized)
            {
                // The unit buttons pick the meters or the feet member of the pair.
                if (axisTopScaleFeetRadioButton.Checked)
                    SetAxisTopScaleType(GprConstants.AxisScaleType.traceDistanceF);
                else
                {
                    SetAxisTopScaleType(GprConstants.AxisScaleType.traceDistanceM);
                    // Syncing the meters button after the type is set keeps both unit buttons
                    // consistent with the meters member.
                    axisTopScaleMetersRadioButton.Checked = true;
                }
            }
        }

        private void axisTopScaleTraceXcoordRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // X coordinates follow the same unit selection as distance.
            if (axisTopScaleTraceXcoordRadioButton.Checked && winAxisTop.IsInitialized)
            {
                // The unit buttons pick the meters or the feet member of the pair.
                if (axisTopScaleFeetRadioButton.Checked)
                    SetAxisTopScaleType(GprConstants.AxisScaleType.traceXCoordF);
                else
                {
                    SetAxisTopScaleType(GprConstants.AxisScaleType.traceXCoordM);
                    // The meters button is checked here in the same way as for distance.
                    axisTopScaleMetersRadioButton.Checked = true;
                }
            }
        }

        private void axisTopScaleTraceYcoordRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Y coordinates follow the same unit selection as X coordinates.
            if (axisTopScaleTraceYcoordRadioButton.Checked && winAxisTop.IsInitialized)
            {
                // The unit buttons pick the meters or the feet member of the pair.
                if (axisTopScaleFeetRadioButton.Checked)
                    SetAxisTopScaleType(GprConstants.AxisScaleType.traceYCoordF);
                else
                {
                    SetAxisTopScaleType(GprConstants.AxisScaleType.traceYCoordM);
                    // The meters button is checked here in the same way as for X coordinates.
                    axisTopScaleMetersRadioButton.Checked = true;
                }
            }
        }

        /// <summary>
        /// The units string check stops the switch when the type is already the meters member. For
        /// example, from sampleDepthF the handler steps back to sampleDepthM once, and checking the
        /// button again while on sampleDepthM does nothing.
        /// </summary>
        private void axisTopScaleMetersRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Each metric scale type is directly followed by its feet member, so the other unit of
            // the pair is one step away.
            if (axisTopScaleMetersRadioButton.Checked && winAxisTop.IsInitialized &&
                winAxisTop.IsUnitsMetersOrFeet() &&
                GprConstants.AXIS_UNITS_STR[(int)winAxisTop.ScaleType] == "feet")
                SetAxisTopScaleType((GprConstants.AxisScaleType)((int)winAxisTop.ScaleType - 1));
        }

        /// <summary>
        /// The mirror of the meters handler. From sampleDepthM it steps forward to sampleDepthF,
        /// and a type whose units are already "feet" is left alone, so the step never runs twice.
        /// </summary>
        private void axisTopScaleFeetRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Each metric scale type is directly followed by its feet member, so the other unit of
            // the pair is one step away.
            if (axisTopScaleFeetRadioButton.Checked && winAxisTop.IsInitialized &&
                winAxisTop.IsUnitsMetersOrFeet() &&
                GprConstants.AXIS_UNITS_STR[(int)winAxisTop.ScaleType] == "meters")
                SetAxisTopScaleType((GprConstants.AxisScaleType)((int)winAxisTop.ScaleType + 1));
        }

        /// <summary>
        /// Makes scaleType the top axis's scale type and remembers it as the user's choice for
        /// samples or traces. Units, the meters and feet buttons, the reversal, an automatic title
        /// and the range, which follows the bottom axis, are brought in line, then the tab is reloaded.
        /// </summary>
        private void SetAxisTopScaleType(GprConstants.AxisScaleType scaleType)
        {
            // The choice is recorded for samples or traces. UpdateAxisTopScaleTab reads the
            // samples choice back from ScaleTypeForSamplesRightOrTop, so without this record a
            // samples reload would switch the type back.
            winAxisTop.ScaleType = scaleType;
            if (winAxisTop.SamplesOrTraces == GprConstants.AxisScaleSamplesOrTraces.samples)
                winAxisTop.ScaleTypeForSamplesRightOrTop = scaleType;
            else
                winAxisTop.ScaleTypeForTracesRightOrTop = scaleType;
            // AXIS_UNITS_STR is indexed by the enum's integer value, so it needs one entry for
            // every scale type, in enum order.
            winAxisTop.UnitsStr = GprConstants.AXIS_UNITS_STR[(int)winAxisTop.ScaleType];
            axisTopScaleUnitsTextBox.Text = winAxisTop.UnitsStr;
            // Meters and feet apply only to depth, elevation, distance and coordinates.
            axisTopScaleMetersRadioButton.Enabled = winAxisTop.IsUnitsMetersOrFeet();
            // Both unit buttons are enabled or disabled together, based on the type just set.
            axisTopScaleFeetRadioButton.Enabled = winAxisTop.IsUnitsMetersOrFeet();
            // Elevation is never reversed, so the reversal depends on the type.
            winAxisTop.Reversed = IsBottomOrTopReversed();
            // The title follows the type only while the automatic title is chosen. A custom title
            // is left untouched.
            if (axisTopTitleAutoRadioButton.Checked)
            {
                // AXIS_TITLE_STR is indexed by the enum's integer value, in the same way as the
                // units table.
                winAxisTop.TitleStr = GprConstants.AXIS_TITLE_STR[(int)winAxisTop.ScaleType];
                UpdateAxisTopTitlePreview();
            }
            // Following the bottom axis writes the per-type fields first. The reload afterwards
            // copies those fields into the active scale and the controls, so the order of these
            // two calls matters.
            AdjustAxisTopScaleForBottomScale();
            // Passing true redraws the preview after the new type is shown.
            UpdateAxisTopScaleTab(true);
        }

        /// <summary>
        /// Shows the stored settings for the top axis's current scale type in the scale tab and
        /// makes them the active scale. ScaleMin, ScaleMax, MajorTickInterval, NumMinorTicks and
        /// the auto limits are all replaced from the per-type fields. Pass false to leave the
        /// preview undrawn.
        /// </summary>
        private void UpdateAxisTopScaleTab(bool updatePreview)
        {
            // The samples and traces sides are handled separately because each offers a different
            // set of scale types.
            if (winAxisTop.SamplesOrTraces == GprConstants.AxisScaleSamplesOrTraces.samples)
            {
                // For samples, ScaleType follows the samples-specific selection held in
                // ScaleTypeForSamplesRightOrTop.
                if (winAxisTop.ScaleTypeForSamplesRightOrTop ==
                    GprConstants.AxisScaleType.sampleIndex)
                {
                    winAxisTop.ScaleType = GprConstants.AxisScaleType.sampleIndex;
                }
                else
                {
                    winAxisTop.ScaleType = winAxisTop.ScaleTypeForSamplesRightOrTop;
                }
                // Each branch runs the same steps: it sets the auto check boxes, recomputes an
                // automatic major tick interval, fills the text boxes in the unit shown, and
                // finally sets the active fields. Setting a check box here raises its
                // CheckedChanged handler when the value changes and the axis is initialized.
                if (winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleTime)
                {
                    axisTopScaleAutoMinimumCheckBox.Checked = winAxisTop.AutoSampleTimeMin;
                    axisTopScaleAutoMaximumCheckBox.Checked = winAxisTop.AutoSampleTimeMax;
                    axisTopScaleAutoMajorTickIntervalCheckBox.Checked = winAxisTop.AutoSampleTimeMajTick;
                    if (axisTopScaleAutoMajorTickIntervalCheckBox.Checked) winAxisTop.UpdateAutoMajorTickInterval();
                    axisTopScaleAutoMinorTickCountCheckBox.Checked = winAxisTop.AutoSampleTimeMinTick;
                    axisTopScaleMinimumTextBox.Text = winAxisTop.SampleTimeMin.ToString("F03");
                    axisTopScaleMaximumTextBox.Text = winAxisTop.SampleTimeMax.ToString("F03");
                    axisTopScaleMajorTickIntervalTextBox.Text = winAxisTop.SampleTimeMajTickInt.ToString("F03");
                    // The count must lie within the up-down's Minimum and Maximum, or setting
                    // Value throws ArgumentOutOfRangeException.
                    axisTopScaleMinorTickCountNumericUpDown.Value = (decimal)winAxisTop.SampleTimeMinTickCount;
                    // AutoScaleMin and AutoScaleMax take the per-type defaults, while ScaleMin and
                    // ScaleMax take the current per-type values, which may be manual. The drawn
                    // range comes from the current values.
                    winAxisTop.AutoScaleMin = winAxisTop.SampleTimeMinDefault;
                    winAxisTop.AutoScaleMax = winAxisTop.SampleTimeMaxDefault;
                    winAxisTop.ScaleMin = winAxisTop.SampleTimeMin;
                    winAxisTop.ScaleMax = winAxisTop.SampleTimeMax;
                    winAxisTop.MajorTickInterval = winAxisTop.SampleTimeMajTickInt;
                    winAxisTop.NumMinorTicks = winAxisTop.SampleTimeMinTickCount;
                }
                // A type whose data the file lacks, its button disabled, falls back to the
                // index type, as in GprAxis.UpdateActiveScale.
                else if ((winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
                    winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleDepthF) &&
                    axisTopScaleSampleDepthRadioButton.Enabled)
                {
                    axisTopScaleAutoMinimumCheckBox.Checked = winAxisTop.AutoSampleDepthMin;
                    axisTopScaleAutoMaximumCheckBox.Checked = winAxisTop.AutoSampleDepthMax;
                    axisTopScaleAutoMajorTickIntervalCheckBox.Checked = winAxisTop.AutoSampleDepthMajTick;
                    if (axisTopScaleAutoMajorTickIntervalCheckBox.Checked) winAxisTop.UpdateAutoMajorTickInterval();
                    axisTopScaleAutoMinorTickCountCheckBox.Checked = winAxisTop.AutoSampleDepthMinTick;
                    // Depth is stored in meters and shown multiplied by MToFtFactor. The minimum,
                    // the maximum and the interval each use that one factor.
                    double sampDepthOut = winAxisTop.SampleDepthMin * winAxisTop.MToFtFactor;
                    axisTopScaleMinimumTextBox.Text = sampDepthOut.ToString("F03");
                    sampDepthOut = winAxisTop.SampleDepthMax * winAxisTop.MToFtFactor;
                    axisTopScaleMaximumTextBox.Text = sampDepthOut.ToString("F03");
                    sampDepthOut = winAxisTop.SampleDepthMajTickInt * winAxisTop.MToFtFactor;
                    axisTopScaleMajorTickIntervalTextBox.Text = sampDepthOut.ToString("F03");
                    axisTopScaleMinorTickCountNumericUpDown.Value = (decimal)winAxisTop.SampleDepthMinTickCount;
                    winAxisTop.AutoScaleMin = winAxisTop.SampleDepthMinDefault;
                    winAxisTop.AutoScaleMax = winAxisTop.SampleDepthMaxDefault;
                    // The active limits stay in meters whatever the unit shown, so the comparisons
                    // in the key handlers work in stored units.
                    winAxisTop.ScaleMin = winAxisTop.SampleDepthMin;
                    winAxisTop.ScaleMax = winAxisTop.SampleDepthMax;
                    winAxisTop.MajorTickInterval = winAxisTop.SampleDepthMajTickInt;
                    winAxisTop.NumMinorTicks = winAxisTop.SampleDepthMinTickCount;
                }
                else if (winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
                    winAxisTop.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
                {
                    // Elevation needs no enabled-button test here, unlike depth.
                    axisTopScaleAutoMinimumCheckBox.Checked = winAxisTop.AutoSampleElevMin;
                    axisTopScaleAutoMaximumCheckBox.Checked = winAxisTop.AutoSampleElevMax;
                    axisTopScaleAutoMajorTickIntervalCheckBox.Checked = winAxisTop.AutoSampleElevMajTick;
                    if (axisTopScaleAutoMajorTickIntervalCheckBox.Checked) winAxisTop.UpdateAutoMajorTickInterval();
                    axisTopScaleAutoMinorTickCountCheckBox.Checked = winAxisTop.AutoSampleElevMinTick;
                    // Elevation values are converted for display in the same way as depth.
                    double sampElevOut = winAxisTop.SampleElevMin * winAxisTop.MToFtFactor;
                    axisTopScaleMinimumTextBox.Text = sampElevOut.ToString("F03");
                    sampElevOut = winAxisTop.SampleElevMax * winAxisTop.MToFtFactor;
                    axisTopScaleMaximumTextBox.Text = sampElevOut.ToString("F03");
                    sampElevOut = winAxisTop.SampleElevMajTickInt * winAxisTop.MToFtFactor;
                    axisTopScaleMajorTickIntervalTextBox.Text = sampElevOut.ToString("F03");
                    axisTopScaleMinorTickCountNumericUpDown.Value = (decimal)winAxisTop.SampleElevMinTickCount;
                    winAxisTop.AutoScaleMin = winAxisTop.SampleElevMinDefault;
                    winAxisTop.AutoScaleMax = winAxisTop.SampleElevMaxDefault;
                    winAxisTop.ScaleMin = winAxisTop.SampleElevMin;
                    winAxisTop.ScaleMax = winAxisTop.SampleElevMax;
                    winAxisTop.MajorTickInterval = winAxisTop.SampleElevMajTickInt;
                    winAxisTop.NumMinorTicks = winAxisTop.SampleElevMinTickCount;
                }
                else // default to sample index
                {
                    // This branch catches sampleIndex itself, a depth type whose button is
                    // disabled, and any other type. Setting ScaleType here makes the units written
                    // after the branches those of sample index.
                    winAxisTop.ScaleType = GprConstants.AxisScaleType.sampleIndex;
                    // If the sample number button was not already checked and the axis is
                    // initialized, checking it runs its handler, which sets the type again through
                    // SetAxisTopScaleType.
                    axisTopScaleSampleNumberRadioButton.Checked = true;
                    axisTopScaleAutoMinimumCheckBox.Checked = winAxisTop.AutoSampleIndexMin;
                    axisTopScaleAutoMaximumCheckBox.Checked = winAxisTop.AutoSampleIndexMax;
                    axisTopScaleAutoMajorTickIntervalCheckBox.Checked = winAxisTop.AutoSampleIndexMajTick;
                    if (axisTopScaleAutoMajorTickIntervalCheckBox.Checked) winAxisTop.UpdateAutoMajorTickInterval();
                    axisTopScaleAutoMinorTickCountCheckBox.Checked = winAxisTop.AutoSampleIndexMinTick;
                    // Index limits use "F0" but the major tick interval uses "F03". For example,
                    // an interval of 50 shows as "50.000".
                    axisTopScaleMinimumTextBox.Text = winAxisTop.SampleIndexMin.ToString("F0");
                    axisTopScaleMaximumTextBox.Text = winAxisTop.SampleIndexMax.ToString("F0");
                    axisTopScaleMajorTickIntervalTextBox.Text = winAxisTop.SampleIndexMajTickInt.ToString("F03");
                    axisTopScaleMinorTickCountNumericUpDown.Value = (decimal)winAxisTop.SampleIndexMinTickCount;
                    winAxisTop.AutoScaleMin = winAxisTop.SampleIndexMinDefault;
                    winAxisTop.AutoScaleMax = winAxisTop.SampleIndexMaxDefault;
                    winAxisTop.ScaleMin = winAxisTop.SampleIndexMin;
                    winAxisTop.ScaleMax = winAxisTop.SampleIndexMax;
                    winAxisTop.MajorTickInterval = winAxisTop.SampleIndexMajTickInt;
                    winAxisTop.NumMinorTicks = winAxisTop.SampleIndexMinTickCount;
                }
            }

            else
            {
                // As for samples, time and distance need their data (buttons enabled).
                if (winAxisTop.ScaleType == GprConstants.AxisScaleType.traceTime &&
                    axisTopScaleTraceTimeRadioButton.Enabled)
                {
                    // Trace time values are not converted, because the meters and feet factor
                    // applies only to metric types.
                    axisTopScaleAutoMinimumCheckBox.Checked = winAxisTop.AutoTraceTimeMin;
                    axisTopScaleAutoMaximumCheckBox.Checked = winAxisTop.AutoTraceTimeMax;
                    axisTopScaleAutoMajorTickIntervalCheckBox.Checked = winAxisTop.AutoTraceTimeMajTick;
                    if (axisTopScaleAutoMajorTickIntervalCheckBox.Checked) winAxisTop.UpdateAutoMajorTickInterval();
                    axisTopScaleAutoMinorTickCountCheckBox.Checked = winAxisTop.AutoTraceTimeMinTick;
                    axisTopScaleMinimumTextBox.Text = winAxisTop.TraceTimeMin.ToString("F03");
                    axisTopScaleMaximumTextBox.Text = winAxisTop.TraceTimeMax.ToString("F03");
                    axisTopScaleMajorTickIntervalTextBox.Text = winAxisTop.TraceTimeMajTickInt.ToString("F03");
                    axisTopScaleMinorTickCountNumericUpDown.Value = (decimal)winAxisTop.TraceTimeMinTickCount;
                    winAxisTop.AutoScaleMin = winAxisTop.TraceTimeMinDefault;
                    winAxisTop.AutoScaleMax = winAxisTop.TraceTimeMaxDefault;
                    winAxisTop.ScaleMin = winAxisTop.TraceTimeMin;
                    winAxisTop.ScaleMax = winAxisTop.TraceTimeMax;
                    winAxisTop.MajorTickInterval = winAxisTop.TraceTimeMajTickInt;
                    winAxisTop.NumMinorTicks = winAxisTop.TraceTimeMinTickCount;
                }
                else if ((winAxisTop.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
                    winAxisTop.ScaleType == GprConstants.AxisScaleType.traceDistanceF) &&
                    axisTopScaleTraceDistanceRadioButton.Enabled)
                {
                    axisTopScaleAutoMinimumCheckBox.Checked = winAxisTop.AutoTraceDistMin;
                    axisTopScaleAutoMaximumCheckBox.Checked = winAxisTop.AutoTraceDistMax;
                    axisTopScaleAutoMajorTickIntervalCheckBox.Checked = winAxisTop.AutoTraceDistMajTick;
                    if (axisTopScaleAutoMajorTickIntervalCheckBox.Checked) winAxisTop.UpdateAutoMajorTickInterval();
                    axisTopScaleAutoMinorTickCountCheckBox.Checked = winAxisTop.AutoTraceDistMinTick;
                    // Distance is stored in meters, and all three values shown are multiplied by
                    // MToFtFactor.
                    double traceDist = winAxisTop.TraceDistMin * winAxisTop.MToFtFactor;
                    axisTopScaleMinimumTextBox.Text = traceDist.ToString("F03");
                    traceDist = winAxisTop.TraceDistMax * winAxisTop.MToFtFactor;
                    axisTopScaleMaximumTextBox.Text = traceDist.ToString("F03");
                    traceDist = winAxisTop.TraceDistMajTickInt * winAxisTop.MToFtFactor;
                    axisTopScaleMajorTickIntervalTextBox.Text = traceDist.ToString("F03");
                    axisTopScaleMinorTickCountNumericUpDown.Value = (decimal)winAxisTop.TraceDistMinTickCount;
                    winAxisTop.AutoScaleMin = winAxisTop.TraceDistMinDefault;
                    winAxisTop.AutoScaleMax = winAxisTop.TraceDistMaxDefault;
                    winAxisTop.ScaleMin = winAxisTop.TraceDistMin;
                    winAxisTop.ScaleMax = winAxisTop.TraceDistMax;
                    winAxisTop.MajorTickInterval = winAxisTop.TraceDistMajTickInt;
                    winAxisTop.NumMinorTicks = winAxisTop.TraceDistMinTickCount;
                }
                else // default to trace index
                {
                    // Any trace type that is neither time nor distance with its button enabled
                    // ends up here as trace index.
                    winAxisTop.ScaleType = GprConstants.AxisScaleType.traceIndex;
                    // Checking the trace number button runs its handler if it was unchecked and
                    // the axis is initialized.
                    axisTopScaleTraceNumberRadioButton.Checked = true;
                    axisTopScaleAutoMinimumCheckBox.Checked = winAxisTop.AutoTraceIndexMin;
                    axisTopScaleAutoMaximumCheckBox.Checked = winAxisTop.AutoTraceIndexMax;
                    axisTopScaleAutoMajorTickIntervalCheckBox.Checked = winAxisTop.AutoTraceIndexMajTick;
                    if (axisTopScaleAutoMajorTickIntervalCheckBox.Checked) winAxisTop.UpdateAutoMajorTickInterval();
                    axisTopScaleAutoMinorTickCountCheckBox.Checked = winAxisTop.AutoTraceIndexMinTick;
                    axisTopScaleMinimumTextBox.Text = winAxisTop.TraceIndexMin.ToString("F0");
                    axisTopScaleMaximumTextBox.Text = winAxisTop.TraceIndexMax.ToString("F0");
                    axisTopScaleMajorTickIntervalTextBox.Text = winAxisTop.TraceIndexMajTickInt.ToString("F03");
                    axisTopScaleMinorTickCountNumericUpDown.Value = (decimal)winAxisTop.TraceIndexMinTickCount;
                    winAxisTop.AutoScaleMin = winAxisTop.TraceIndexMinDefault;
                    winAxisTop.AutoScaleMax = winAxisTop.TraceIndexMaxDefault;
                    winAxisTop.ScaleMin = winAxisTop.TraceIndexMin;
                    winAxisTop.ScaleMax = winAxisTop.TraceIndexMax;
                    winAxisTop.MajorTickInterval = winAxisTop.TraceIndexMajTickInt;
                    winAxisTop.NumMinorTicks = winAxisTop.TraceIndexMinTickCount;
                }
            }
            // The units are those of the scale in use, which may have fallen back.
            axisTopScaleUnitsTextBox.Text = winAxisTop.UnitsStr = GprConstants.AXIS_UNITS_STR[(int)winAxisTop.ScaleType];

            // Passing false lets a caller such as UpdateAxisBottomAndTopScaleTabs redraw once at
            // its end instead of once per tab.
            if (updatePreview) UpdateFormatImagePreview();
        }

        /// <summary>
        /// Makes the top axis span the same part of the data as the bottom axis, in its own units
        /// (GprAxis.FollowScale). The result goes into the top axis's fields for its current
        /// scale type, so UpdateAxisTopScaleTab, which reloads the tab from those fields, keeps it.
        /// </summary>
        private void AdjustAxisTopScaleForBottomScale()
        {
            // This must run after the bottom axis's active scale is current, which
            // UpdateAxisBottomAndTopScaleTabs ensures by reloading the bottom tab first.
            winAxisTop.FollowScale(winAxisBottom);
        }
        #endregion

        #region Top axis patterns tab
        private void axisTopPatternsDrawAxisCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The preview is redrawn every time, with no check of the form's updatePreview member.
            if (winAxisTop.IsInitialized)
            {
                // Only the flag is stored. The line, tick and label settings are kept whether or
                // not the axis is drawn.
                winAxisTop.DrawAxis = axisTopPatternsDrawAxisCheckBox.Checked;
                UpdateFormatImagePreview();
            }
        }

        private void axisTopPatternsLineAutoRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (winAxisTop.IsInitialized && axisTopPatternsLineAutoRadioButton.Checked)
            {
                // Auto always means solid, black, width 1; the LineCustom* values are kept.
                winAxisTop.LinePattern = GprConstants.LinePattern.auto;
                winAxisTop.LineDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                winAxisTop.LineColor = Color.Black;
                winAxisTop.LineWidth = 1;
                // Redrawing the sample also redraws the preview, once the sample bitmap exists.
                UpdateAxisTopPatternsSample();
            }
        }

        private void axisTopPatternsLineNoneRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (winAxisTop.IsInitialized && axisTopPatternsLineNoneRadioButton.Checked)
            {
                // The style, colour and width are left as they were. UpdateAxisTopPatternsSample
                // draws no line while the pattern is none.
                winAxisTop.LinePattern = GprConstants.LinePattern.none;
                UpdateAxisTopPatternsSample();
            }
        }

        private void axisTopPatternsLineCustomRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (winAxisTop.IsInitialized && axisTopPatternsLineCustomRadioButton.Checked)
            {
                // Custom takes style, colour and width from the controls.
                winAxisTop.LinePattern = GprConstants.LinePattern.custom;
                // A chained assignment: both the custom and the current values come from whatever
                // the controls show at this moment.
                winAxisTop.LineCustomDashStyle = winAxisTop.LineDashStyle = GetAxisTopPatternsDashStyle();
                // The colour is read from the panel's back colour, which the colour button sets.
                winAxisTop.LineCustomColor = winAxisTop.LineColor = GetAxisTopPatternsLineColor();
                winAxisTop.LineCustomWidth = winAxisTop.LineWidth = GetAxisTopPatternsLineWidth();
                UpdateAxisTopPatternsSample();
            }
        }

        private void axisTopPatternsLineStyleComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (winAxisTop.IsInitialized)
            {
                // Checking custom runs its handler only if it was not checked, so the style is
                // also written here.
                axisTopPatternsLineCustomRadioButton.Checked = true;
                winAxisTop.LineCustomDashStyle = winAxisTop.LineDashStyle = GetAxisTopPatternsDashStyle();
            }
            // This runs even before initialization. UpdateAxisTopPatternsSample itself does
            // nothing while its bitmap graphics are null.
            UpdateAxisTopPatternsSample();
        }

        private System.Drawing.Drawing2D.DashStyle GetAxisTopPatternsDashStyle()
        {
            // Solid is the result when no item is selected, where SelectedIndex is -1, or when the
            // index is above 4.
            System.Drawing.Drawing2D.DashStyle dashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            // The case order follows the combo box items.
            switch (axisTopPatternsLineStyleComboBox.SelectedIndex)
            {
                case 0: dashStyle = System.Drawing.Drawing2D.DashStyle.Solid; break;
                case 1: dashStyle = System.Drawing.Drawing2D.DashStyle.Dash; break;
                case 2: dashStyle = System.Drawing.Drawing2D.DashStyle.DashDot; break;
                case 3: dashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot; break;
                case 4: dashStyle = System.Drawing.Drawing2D.DashStyle.Dot; break;
            }
            return dashStyle;
        }

        /// <summary>
        /// Selects the combo box item for style; any other style selects Solid. Returns the index
        /// chosen.
        /// </summary>
        private int SetAxisTopPatternsDashStyle(System.Drawing.Drawing2D.DashStyle style)
        {
            // Setting SelectedIndex raises SelectedIndexChanged when the index changes, and with
            // the axis initialized that handler also checks the custom button. For example, Dash
            // selects index 1.
            switch (style)
            {
                case System.Drawing.Drawing2D.DashStyle.Solid: axisTopPatternsLineStyleComboBox.SelectedIndex = 0; break;
                case System.Drawing.Drawing2D.DashStyle.Dash: axisTopPatternsLineStyleComboBox.SelectedIndex = 1; break;
                case System.Drawing.Drawing2D.DashStyle.DashDot: axisTopPatternsLineStyleComboBox.SelectedIndex = 2; break;
                case System.Drawing.Drawing2D.DashStyle.DashDotDot: axisTopPatternsLineStyleComboBox.SelectedIndex = 3; break;
                case System.Drawing.Drawing2D.DashStyle.Dot: axisTopPatternsLineStyleComboBox.SelectedIndex = 4; break;
                default: axisTopPatternsLineStyleComboBox.SelectedIndex = 0; break;
            }
            // The index read back is the one just set, from 0 to 4.
            return axisTopPatternsLineStyleComboBox.SelectedIndex;
        }

        private void axisTopPattersLineColorButton_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the panel, the axis and the pattern unchanged.
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // The panel is set first, because the custom radio's handler reads the colour
                // back from it.
                axisTopPatternsLineColorPanel.BackColor = colorDialog1.Color;
                // The chained assignment gives the custom colour and the current colour the same
                // value.
                winAxisTop.LineCustomColor = winAxisTop.LineColor = colorDialog1.Color;
                // If custom was already checked, its handler does not run, so the colour is
                // written above regardless.
                axisTopPatternsLineCustomRadioButton.Checked = true;
                UpdateAxisTopPatternsSample();
            }
        }

        private Color GetAxisTopPatternsLineColor()
        {
            // The panel's back colour holds the colour last chosen with the dialog.
            return axisTopPatternsLineColorPanel.BackColor;
        }

        private void axisTopPatternsLineWeightNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (winAxisTop.IsInitialized)
            {
                // Custom is checked first. If it was not checked, its handler reads the width from
                // the up-down, which already holds the new value. The next line covers the case
                // where custom was already checked.
                axisTopPatternsLineCustomRadioButton.Checked = true;
                winAxisTop.LineCustomWidth = winAxisTop.LineWidth =
                    (int)axisTopPatternsLineWeightNumericUpDown.Value;
            }
            // The sample and preview are redrawn even when the axis is not initialized, provided
            // the sample graphics exist.
            UpdateAxisTopPatternsSample();
        }

        private int GetAxisTopPatternsLineWidth()
        {
            // The cast drops any fraction of the decimal value.
            return (int)axisTopPatternsLineWeightNumericUpDown.Value;
        }

        private void SetAxisTopPatternsLineWidth(int i)
        {
            // i must lie within the control's Minimum..Maximum, or Value throws.
            axisTopPatternsLineWeightNumericUpDown.Value = i;
        }

        /// <summary>
        /// Draws the axis line sample and redraws the preview, once the sample bitmap exists.
        /// </summary>
        private void UpdateAxisTopPatternsSample()
        {
            // Until the sample bitmap's graphics exist, nothing is drawn and the preview is not
            // redrawn.
            if (axisTopPatternsSampleBitmapGraphics != null)
            {
                // Clearing to transparent removes the previous sample line before anything is
                // drawn.
                axisTopPatternsSampleBitmapGraphics.Clear(Color.Transparent);
                // The bitmap is assigned before drawing, so a pattern of none still shows the
                // cleared, empty sample.
                axisTopPatternsLineSamplePanel.BackgroundImage = axisTopPatternsSampleBitmap;
                if (winAxisTop.LinePattern != GprConstants.LinePattern.none)
                {
                    // A dashed 1-pixel line is drawn wider so its pattern shows.
                    float penWidth = winAxisTop.LineWidth;
                    // For example, a width of 1 with a dashed style draws with
                    // LINE_DASHSTYLE_WIDTH_FOR_1, a solid width of 1 draws at 1, and a dashed
                    // width of 3 draws at 3.
                    if (winAxisTop.LineWidth == 1 &&
                        winAxisTop.LineDashStyle != System.Drawing.Drawing2D.DashStyle.Solid)
                        penWidth = GprConstants.LINE_DASHSTYLE_WIDTH_FOR_1;
                    // A new Pen is made on each call and assigned to the form's pen member.
                    pen = new Pen(winAxisTop.LineColor, penWidth);
                    pen.DashStyle = winAxisTop.LineDashStyle;
                    // The caps from GprConstants are applied only to lines wider than 1 pixel.
                    // Thinner lines keep the pen's default caps.
                    if (winAxisTop.LineWidth > 1)
                    {
                        pen.DashCap = GprConstants.DEFAULT_DASHCAP;
                        pen.StartCap = GprConstants.DEFAULT_STARTCAP;
                        pen.EndCap = GprConstants.DEFAULT_ENDCAP;
                    }
                    // The line runs between the two stored panel points.
                    axisTopPatternsSampleBitmapGraphics.DrawLine(pen,
                        axisTopPatternsSamplePanelP1, axisTopPatternsSamplePanelP2);
                    axisTopPatternsLineSamplePanel.BackgroundImage = axisTopPatternsSampleBitmap;
                }
                // The panel shows the same bitmap object, so it is told to repaint.
                axisTopPatternsLineSamplePanel.Invalidate();
                // The full preview is redrawn as well, so the image shows the new line style.
                UpdateFormatImagePreview();
            }
        }

        private void axisTopPatternsMajorTickTypeNoneRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // No major ticks means no minor ticks either.
            if (winAxisTop.IsInitialized && axisTopPatternsMajorTickTypeNoneRadioButton.Checked)
            {
                // Both styles are set here, and the minor radio is then checked to match.
                winAxisTop.MajorTickStyle = GprConstants.AxisTickMarkStyle.none;
                winAxisTop.MinorTickStyle = GprConstants.AxisTickMarkStyle.none;
                // If the minor none button was not checked, its handler runs, sets the minor style
                // again and redraws. The preview may then be drawn twice.
                axisTopPatternsMinorTickTypeNoneRadioButton.Checked = true;
                UpdateFormatImagePreview();
            }
        }

        private void axisTopPatternsMajorTickTypeOutsideRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // A major tick choice sets the minor ticks to the same style; they can be changed after.
            if (winAxisTop.IsInitialized && axisTopPatternsMajorTickTypeOutsideRadioButton.Checked)
            {
                winAxisTop.MajorTickStyle = GprConstants.AxisTickMarkStyle.outside;
                winAxisTop.MinorTickStyle = GprConstants.AxisTickMarkStyle.outside;
                // Checking the minor outside button runs its handler if it was not already
                // checked, so the minor radio stays in step with the stored style.
                axisTopPatternsMinorTickTypeOutsideRadioButton.Checked = true;
                UpdateFormatImagePreview();
            }
        }

        private void axisTopPatternsMajorTickTypeInsideRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (winAxisTop.IsInitialized && axisTopPatternsMajorTickTypeInsideRadioButton.Checked)
            {
                // Inside is set for major and minor ticks together, as with outside.
                winAxisTop.MajorTickStyle = GprConstants.AxisTickMarkStyle.inside;
                winAxisTop.MinorTickStyle = GprConstants.AxisTickMarkStyle.inside;
                // This keeps the minor radio in step with the inside style just stored.
                axisTopPatternsMinorTickTypeInsideRadioButton.Checked = true;
                UpdateFormatImagePreview();
            }
        }

        private void axisTopPatternsMajorTickTypeCrossRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (winAxisTop.IsInitialized && axisTopPatternsMajorTickTypeCrossRadioButton.Checked)
            {
                // Cross is set for both major and minor ticks.
                winAxisTop.MajorTickStyle = GprConstants.AxisTickMarkStyle.cross;
                winAxisTop.MinorTickStyle = GprConstants.AxisTickMarkStyle.cross;
                // This keeps the minor radio in step with the cross style just stored.
                axisTopPatternsMinorTickTypeCrossRadioButton.Checked = true;
                UpdateFormatImagePreview();
            }
        }

        private void axisTopPatternsMinorTickTypeNoneRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (winAxisTop.IsInitialized && axisTopPatternsMinorTickTypeNoneRadioButton.Checked)
            {
                // Minor ticks can be turned off while the major ticks are kept.
                winAxisTop.MinorTickStyle = GprConstants.AxisTickMarkStyle.none;
                UpdateFormatImagePreview();
            }
        }

        private void axisTopPatternsMinorTickTypeOutsideRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (winAxisTop.IsInitialized && axisTopPatternsMinorTickTypeOutsideRadioButton.Checked)
            {
                // Only the minor style changes. The major style stays as it was.
                winAxisTop.MinorTickStyle = GprConstants.AxisTickMarkStyle.outside;
                UpdateFormatImagePreview();
            }
        }

        private void axisTopPatternsMinorTickTypeInsideRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (winAxisTop.IsInitialized && axisTopPatternsMinorTickTypeInsideRadioButton.Checked)
            {
                // This sets the minor style alone to inside.
                winAxisTop.MinorTickStyle = GprConstants.AxisTickMarkStyle.inside;
                UpdateFormatImagePreview();
            }
        }

        private void axisTopPatternsMinorTickTypeCrossRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (winAxisTop.IsInitialized && axisTopPatternsMinorTickTypeCrossRadioButton.Checked)
            {
                // This sets the minor style alone to cross.
                winAxisTop.MinorTickStyle = GprConstants.AxisTickMarkStyle.cross;
                UpdateFormatImagePreview();
            }
        }

        private void axisTopPatternsTickLabelsNoneRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (winAxisTop.IsInitialized && axisTopPatternsTickLabelsNoneRadioButton.Checked)
            {
                // TickLabelStyle is kept for when labels are turned back on.
                winAxisTop.DrawTickLabel = false;
                UpdateFormatImagePreview();
            }
        }

        private void axisTopPatternsTickLabelsOutsideAxisRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (winAxisTop.IsInitialized && axisTopPatternsTickLabelsOutsideAxisRadioButton.Checked)
            {
                // Turning labels back on sets the flag and the label style together.
                winAxisTop.DrawTickLabel = true;
                winAxisTop.TickLabelStyle = GprConstants.AxisTickLabelStyle.outside;
                UpdateFormatImagePreview();
            }
        }

        private void axisTopPatternsTickLabelsInsideAxisRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (winAxisTop.IsInitialized && axisTopPatternsTickLabelsInsideAxisRadioButton.Checked)
            {
                // The flag and the style are set together for labels inside the axis as well.
                winAxisTop.DrawTickLabel = true;
                winAxisTop.TickLabelStyle = GprConstants.AxisTickLabelStyle.inside;
                UpdateFormatImagePreview();
            }
        }

        private void axisTopPatternsTickLabelNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (winAxisTop.IsInitialized)
            {
                // The value is cast from the up-down's decimal, in the same way as the axis
                // vertical adjustment.
                winAxisTop.TickLabelYadj = (int)axisTopPatternsTickLabelNumericUpDown.Value;
                UpdateFormatImagePreview();
            }
        }

        private void axisTopPatternsResetAllTickMarksLengthWidthButton_Click(object sender, EventArgs e)
        {
            // The defaults must lie within each spin box's range, or setting Value throws.
            winAxisTop.MajorTickLengthPixels = GprConstants.DEFAULT_AXISMAJTICKLENGTH;
            // When a value differs, setting it raises ValueChanged, and with the axis initialized
            // those handlers write the same default back and redraw. The final redraw runs either
            // way.
            winAxisTop.MajorTickWidthPixels = GprConstants.DEFAULT_AXISMAJTICKWIDTH;
            winAxisTop.MinorTickLengthPixels = GprConstants.DEFAULT_AXISMINTICKLENGTH;
            winAxisTop.MinorTickWidthPixels = GprConstants.DEFAULT_AXISMINTICKWIDTH;
            axisTopPatternsTickMajorLengthNumericUpDown.Value = winAxisTop.MajorTickLengthPixels;
            axisTopPatternsTickMajorWidthNumericUpDown.Value = winAxisTop.MajorTickWidthPixels;
            axisTopPatternsTickMinorLengthNumericUpDown.Value = winAxisTop.MinorTickLengthPixels;
            axisTopPatternsTickMinorWidthNumericUpDown.Value = winAxisTop.MinorTickWidthPixels;
            // This final redraw covers the case where no up-down changed.
            UpdateFormatImagePreview();
        }

        private void axisTopPatternsTickMajorLengthNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (winAxisTop.IsInitialized)
            {
                // The value is cast from decimal. The tick length in pixels is drawn as is,
                // whatever the scale type.
                winAxisTop.MajorTickLengthPixels = (int)axisTopPatternsTickMajorLengthNumericUpDown.Value;
                UpdateFormatImagePreview();
            }
        }

        private void axisTopPatternsTickMinorLengthNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (winAxisTop.IsInitialized)
            {
                // Minor tick length is set separately from major tick length.
                winAxisTop.MinorTickLengthPixels = (int)axisTopPatternsTickMinorLengthNumericUpDown.Value;
                UpdateFormatImagePreview();
            }
        }

        private void axisTopPatternsTickMajorWidthNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (winAxisTop.IsInitialized)
            {
                // Major tick width in pixels is set here.
                winAxisTop.MajorTickWidthPixels = (int)axisTopPatternsTickMajorWidthNumericUpDown.Value;
                UpdateFormatImagePreview();
            }
        }

        private void axisTopPatternsTickMinorWidthNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (winAxisTop.IsInitialized)
            {
                // Minor tick width in pixels is set here.
                winAxisTop.MinorTickWidthPixels = (int)axisTopPatternsTickMinorWidthNumericUpDown.Value;
                UpdateFormatImagePreview();
            }
        }
        #endregion

        #region Bottom axis scale tab
        /// <summary> Assigns axis bottom info </summary>
        private void AssignAxisBottomGui()
        {
            // The handlers write nothing while the controls are filled.
            winAxisBottom.IsInitialized = false;
            // The reversal is set before the scale tab is filled, so the tab and preview see it.
            // The scale tab, then the patterns, then the title, font and number controls are
            // filled in that order.
            winAxisBottom.Reversed = IsBottomOrTopReversed();
            AssignAxisBottomScaleTab();
            AssignAxisBottomPatternsGui();
            AssignAxisBottomTitleFontNumberGui();
            // IsInitialized is set true only after every control is filled, so handlers resume
            // writing from the next user change.
            winAxisBottom.IsInitialized = true;
        }

        /// <summary>
        /// Reloads the bottom scale tab after its range or scale type changed, lets the top axis
        /// follow, and redraws the preview once.
        /// </summary>
        private void UpdateAxisBottomAndTopScaleTabs()
        {
            // The bottom tab is reloaded without a redraw, so the single redraw at the end also
            // covers the top axis.
            UpdateAxisBottomScaleTab(false);
            // While the top axis is being assigned, AssignAxisTopGui adjusts it itself.
            if (winAxisTop != null && winAxisTop.IsInitialized)
            {
                // The top axis follows the bottom one first, and then its tab is reloaded from the
                // fields that FollowScale wrote.
                AdjustAxisTopScaleForBottomScale();
                UpdateAxisTopScaleTab(false);
            }
            // One redraw shows both axes.
            UpdateFormatImagePreview();
        }

        /// <summary>
        /// Checking resets the current scale type's maximum to its default; unchecking only clears
        /// the auto flag, so the value shown becomes the manual maximum.
        /// </summary>
        private void axisBottomScaleAutoMaximumCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The guard stops the filling code's setting of Checked from resetting the stored
            // maximum.
            if (winAxisBottom.IsInitialized == false) return;
            if (axisBottomScaleAutoMaximumCheckBox.Checked == true)
            {
                // Set when the major tick interval is automatic, because it is recalculated from
                // the new maximum.
                bool axisBottomScaleTabNeedsUpdateFlag = false;
                // The chain picks the field set for the current type. The meters and feet members
                // of a pair share one field set held in meters.
                if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleIndex)
                {
                    winAxisBottom.AutoSampleIndexMax = true;
                    // The default goes into both the per-type maximum and AutoScaleMax.
                    winAxisBottom.AutoScaleMax = winAxisBottom.SampleIndexMax = winAxisBottom.SampleIndexMaxDefault;
                    // Index maxima use "F0", so a default of 500 shows as "500".
                    axisBottomScaleMaximumTextBox.Text = winAxisBottom.SampleIndexMax.ToString("F0");
                    if (winAxisBottom.AutoSampleIndexMajTick == true)
                        axisBottomScaleTabNeedsUpdateFlag = true;
                }
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleTime)
                {
                    winAxisBottom.AutoSampleTimeMax = true;
                    winAxisBottom.AutoScaleMax = winAxisBottom.SampleTimeMax = winAxisBottom.SampleTimeMaxDefault;
                    axisBottomScaleMaximumTextBox.Text = winAxisBottom.SampleTimeMax.ToString("F03");
                    if (winAxisBottom.AutoSampleTimeMajTick == true)
                        axisBottomScaleTabNeedsUpdateFlag = true;
                }
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
                {
                    winAxisBottom.AutoSampleDepthMax = true;
                    winAxisBottom.AutoScaleMax = winAxisBottom.SampleDepthMax = winAxisBottom.SampleDepthMaxDefault;
                    // The maximum is stored in meters and shown multiplied by MToFtFactor. For
                    // example, with a factor of 2, a stored 30 shows as "60.000".
                    double displayMaximum = winAxisBottom.SampleDepthMax * winAxisBottom.MToFtFactor;
                    axisBottomScaleMaximumTextBox.Text = displayMaximum.ToString("F03");
                    if (winAxisBottom.AutoSampleDepthMajTick == true)
                        axisBottomScaleTabNeedsUpdateFlag = true;
                }
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
                {
                    winAxisBottom.AutoSampleElevMax = true;
                    winAxisBottom.AutoScaleMax = winAxisBottom.SampleElevMax = winAxisBottom.SampleElevMaxDefault;
                    double displayMaximum = winAxisBottom.SampleElevMax * winAxisBottom.MToFtFactor;
                    axisBottomScaleMaximumTextBox.Text = displayMaximum.ToString("F03");
                    if (winAxisBottom.AutoSampleElevMajTick == true)
                        axisBottomScaleTabNeedsUpdateFlag = true;
                }
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceIndex)
                {
                    winAxisBottom.AutoTraceIndexMax = true;
                    winAxisBottom.AutoScaleMax = winAxisBottom.TraceIndexMax = winAxisBottom.TraceIndexMaxDefault;
                    axisBottomScaleMaximumTextBox.Text = winAxisBottom.TraceIndexMax.ToString("F0");
                    if (winAxisBottom.AutoTraceIndexMajTick == true)
                        axisBottomScaleTabNeedsUpdateFlag = true;
                }
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceTime)
                {
                    winAxisBottom.AutoTraceTimeMax = true;
                    winAxisBottom.AutoScaleMax = winAxisBottom.TraceTimeMax = winAxisBottom.TraceTimeMaxDefault;
                    axisBottomScaleMaximumTextBox.Text = winAxisBottom.TraceTimeMax.ToString("F03");
                    if (winAxisBottom.AutoTraceTimeMajTick == true)
                        axisBottomScaleTabNeedsUpdateFlag = true;
                }
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
                {
                    winAxisBottom.AutoTraceDistMax = true;
                    winAxisBottom.AutoScaleMax = winAxisBottom.TraceDistMax = winAxisBottom.TraceDistMaxDefault;
                    double displayMaximum = winAxisBottom.TraceDistMax * winAxisBottom.MToFtFactor;
                    axisBottomScaleMaximumTextBox.Text = displayMaximum.ToString("F03");
                    if (winAxisBottom.AutoTraceDistMajTick == true)
                        axisBottomScaleTabNeedsUpdateFlag = true;
                }
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
                {
                    winAxisBottom.AutoTraceXCoordMax = true;
                    winAxisBottom.AutoScaleMax = winAxisBottom.TraceXCoordMax = winAxisBottom.TraceXCoordMaxDefault;
                    double displayMaximum = winAxisBottom.TraceXCoordMax * winAxisBottom.MToFtFactor;
                    axisBottomScaleMaximumTextBox.Text = displayMaximum.ToString("F03");
                    if (winAxisBottom.AutoTraceXCoordMajTick == true)
                        axisBottomScaleTabNeedsUpdateFlag = true;
                }
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
                {
                    winAxisBottom.AutoTraceYCoordMax = true;
                    winAxisBottom.AutoScaleMax = winAxisBottom.TraceYCoordMax = winAxisBottom.TraceYCoordMaxDefault;
                    double displayMaximum = winAxisBottom.TraceYCoordMax * winAxisBottom.MToFtFactor;
                    axisBottomScaleMaximumTextBox.Text = displayMaximum.ToString("F03");
                    if (winAxisBottom.AutoTraceYCoordMajTick == true)
                        axisBottomScaleTabNeedsUpdateFlag = true;
                }
                // An automatic interval is recomputed from the new maximum and shown in the same
                // unit as the limits.
                if (axisBottomScaleTabNeedsUpdateFlag == true)
                {
                    double displayMajorTickInterval = winAxisBottom.UpdateAutoMajorTickInterval();
                    if (winAxisBottom.IsUnitsMetersOrFeet() == true)
                        displayMajorTickInterval *= winAxisBottom.MToFtFactor;
                    axisBottomScaleMajorTickIntervalTextBox.Text = displayMajorTickInterval.ToString("F03");
                }
                // Both tabs are refreshed, so resetting the bottom maximum also moves the top
                // axis, which follows it.
                UpdateAxisBottomAndTopScaleTabs();
                UpdateAxisBottomTitlePreview();
            }
            else
            {
                // Only the auto flag of the current type is cleared. The maximum keeps its value,
                // and neither tab nor the preview is refreshed.
                if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleIndex)
                    winAxisBottom.AutoSampleIndexMax = false;
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleTime)
                    winAxisBottom.AutoSampleTimeMax = false;
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
                    winAxisBottom.AutoSampleDepthMax = false;
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
                    winAxisBottom.AutoSampleElevMax = false;
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceIndex)
                    winAxisBottom.AutoTraceIndexMax = false;
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceTime)
                    winAxisBottom.AutoTraceTimeMax = false;
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
                    winAxisBottom.AutoTraceDistMax = false;
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
                    winAxisBottom.AutoTraceXCoordMax = false;
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
                    winAxisBottom.AutoTraceYCoordMax = false;
            }
        }

        /// <summary>
        /// Checking resets the current scale type's minimum to its default; unchecking only clears
        /// the auto flag, so the value shown becomes the manual minimum.
        /// </summary>
        private void axisBottomScaleAutoMinimumCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The guard works as it does for the maximum box, so filling the tab does not reset
            // the minimum.
            if (winAxisBottom.IsInitialized == false) return;
            if (axisBottomScaleAutoMinimumCheckBox.Checked == true)
            {
                // Set when the major tick interval is automatic, because it is recalculated from
                // the new minimum.
                bool axisBottomScaleTabNeedsUpdateFlag = false;
                // This handler mirrors the maximum handler but works on the minimum fields and
                // AutoScaleMin.
                if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleIndex)
                {
                    winAxisBottom.AutoSampleIndexMin = true;
                    // The chained assignment resets the per-type minimum and the active auto limit
                    // together.
                    winAxisBottom.AutoScaleMin = winAxisBottom.SampleIndexMin = winAxisBottom.SampleIndexMinDefault;
                    axisBottomScaleMinimumTextBox.Text = winAxisBottom.SampleIndexMin.ToString("F0");
                    if (winAxisBottom.AutoSampleIndexMajTick == true)
                        axisBottomScaleTabNeedsUpdateFlag = true;
                }
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleTime)
                {
                    winAxisBottom.AutoSampleTimeMin = true;
                    winAxisBottom.AutoScaleMin = winAxisBottom.SampleTimeMin = winAxisBottom.SampleTimeMinDefault;
                    axisBottomScaleMinimumTextBox.Text = winAxisBottom.SampleTimeMin.ToString("F03");
                    if (winAxisBottom.AutoSampleTimeMajTick == true)
                        axisBottomScaleTabNeedsUpdateFlag = true;
                }
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
                {
                    winAxisBottom.AutoSampleDepthMin = true;
                    winAxisBottom.AutoScaleMin = winAxisBottom.SampleDepthMin = winAxisBottom.SampleDepthMinDefault;
                    // The stored minimum in meters is converted to the unit shown.
                    double displayMinimum = winAxisBottom.SampleDepthMin * winAxisBottom.MToFtFactor;
                    axisBottomScaleMinimumTextBox.Text = displayMinimum.ToString("F03");
                    if (winAxisBottom.AutoSampleDepthMajTick == true)
                        axisBottomScaleTabNeedsUpdateFlag = true;
                }
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
                {
                    winAxisBottom.AutoSampleElevMin = true;
                    winAxisBottom.AutoScaleMin = winAxisBottom.SampleElevMin = winAxisBottom.SampleElevMinDefault;
                    double displayMinimum = winAxisBottom.SampleElevMin * winAxisBottom.MToFtFactor;
                    axisBottomScaleMinimumTextBox.Text = displayMinimum.ToString("F03");
                    if (winAxisBottom.AutoSampleElevMajTick == true)
                        axisBottomScaleTabNeedsUpdateFlag = true;
                }
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceIndex)
                {
                    winAxisBottom.AutoTraceIndexMin = true;
                    winAxisBottom.AutoScaleMin = winAxisBottom.TraceIndexMin = winAxisBottom.TraceIndexMinDefault;
                    axisBottomScaleMinimumTextBox.Text = winAxisBottom.TraceIndexMin.ToString("F0");
                    if (winAxisBottom.AutoTraceIndexMajTick == true)
                        axisBottomScaleTabNeedsUpdateFlag = true;
                }
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceTime)
                {
                    winAxisBottom.AutoTraceTimeMin = true;
                    winAxisBottom.AutoScaleMin = winAxisBottom.TraceTimeMin = winAxisBottom.TraceTimeMinDefault;
                    axisBottomScaleMinimumTextBox.Text = winAxisBottom.TraceTimeMin.ToString("F03");
                    if (winAxisBottom.AutoTraceTimeMajTick == true)
                        axisBottomScaleTabNeedsUpdateFlag = true;
                }
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
                {
                    winAxisBottom.AutoTraceDistMin = true;
                    winAxisBottom.AutoScaleMin = winAxisBottom.TraceDistMin = winAxisBottom.TraceDistMinDefault;
                    double displayMinimum = winAxisBottom.TraceDistMin * winAxisBottom.MToFtFactor;
                    axisBottomScaleMinimumTextBox.Text = displayMinimum.ToString("F03");
                    if (winAxisBottom.AutoTraceDistMajTick == true)
                        axisBottomScaleTabNeedsUpdateFlag = true;
                }
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
                {
                    winAxisBottom.AutoTraceXCoordMin = true;
                    winAxisBottom.AutoScaleMin = winAxisBottom.TraceXCoordMin = winAxisBottom.TraceXCoordMinDefault;
                    double displayMinimum = winAxisBottom.TraceXCoordMin * winAxisBottom.MToFtFactor;
                    axisBottomScaleMinimumTextBox.Text = displayMinimum.ToString("F03");
                    if (winAxisBottom.AutoTraceXCoordMajTick == true)
                        axisBottomScaleTabNeedsUpdateFlag = true;
                }
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
                {
                    winAxisBottom.AutoTraceYCoordMin = true;
                    winAxisBottom.AutoScaleMin = winAxisBottom.TraceYCoordMin = winAxisBottom.TraceYCoordMinDefault;
                    double displayMinimum = winAxisBottom.TraceYCoordMin * winAxisBottom.MToFtFactor;
                    axisBottomScaleMinimumTextBox.Text = displayMinimum.ToString("F03");
                    if (winAxisBottom.AutoTraceYCoordMajTick == true)
                        axisBottomScaleTabNeedsUpdateFlag = true;
                }
                // A changed minimum alters the range, so an automatic interval is recalculated.
                if (axisBottomScaleTabNeedsUpdateFlag == true)
                {
                    double displayMajorTickInterval = winAxisBottom.UpdateAutoMajorTickInterval();
                    if (winAxisBottom.IsUnitsMetersOrFeet() == true)
                        displayMajorTickInterval *= winAxisBottom.MToFtFactor;
                    axisBottomScaleMajorTickIntervalTextBox.Text = displayMajorTickInterval.ToString("F03");
                }
                // The top axis is adjusted to follow the reset bottom minimum, and then the
                // preview is redrawn once.
                UpdateAxisBottomAndTopScaleTabs();
                UpdateAxisBottomTitlePreview();
            }
            else
            {
                // Unchecking keeps the value shown and only clears the flag, with no refresh.
                if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleIndex)
                    winAxisBottom.AutoSampleIndexMin = false;
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleTime)
                    winAxisBottom.AutoSampleTimeMin = false;
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
                    winAxisBottom.AutoSampleDepthMin = false;
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
                    winAxisBottom.AutoSampleElevMin = false;
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceIndex)
                    winAxisBottom.AutoTraceIndexMin = false;
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceTime)
                    winAxisBottom.AutoTraceTimeMin = false;
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
                    winAxisBottom.AutoTraceDistMin = false;
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
                    winAxisBottom.AutoTraceXCoordMin = false;
                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
                    winAxisBottom.AutoTraceYCoordMin = false;
            }
        }

        /// <summary>
        /// Enter stores the typed maximum for the current scale type and clears the auto box. A
        /// maximum that is not above the minimum is refused with a message and nothing is stored.
        /// </summary>
        private void axisBottomScaleMaximumTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key is filtered in the same way as for the top minimum: a key that the check
            // accepts goes to the text box, Enter commits, and anything else is swallowed.
            bool badKeyFlag = true;
            bool axisBottomScaleAutoMaximumCheckBoxCheckFlag = false;
            bool axisBottomScaleTabNeedsUpdateFlag = false;
            // Index scales accept only non-negative integers, and other scales accept any numeric
            // entry.
            if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceIndex ||
                winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleIndex)
            {
                if (JlGuiUtils.IsEntryNonNegInteger(e)) badKeyFlag = false;
            }
            else if (JlGuiUtils.IsEntryNumeric(e)) badKeyFlag = false;
            if (badKeyFlag == true)
            {
                if (e.KeyChar == '\r')
                {
                    try
                    {
                        // The text must parse as a number in the current culture, or the catch
                        // reports the error.
                        double newValue = double.Parse(axisBottomScaleMaximumTextBox.Text);
                        if (double.IsNaN(newValue))
                            MsgBox.Show("Bottom Axis Scale Maximum TextBox Exception: Not a number");
                        else
                        {
                            // The text is in display units; meters and feet scales store meters.
                            if (winAxisBottom.IsUnitsMetersOrFeet() == true)
                                newValue /= winAxisBottom.MToFtFactor;
                            // The comparison is against the active ScaleMin in stored units. For
                            // example, with a minimum of 0, a typed 0 is refused and 0.5 is
                            // accepted on a non-index scale. Equal limits are refused.
                            if (newValue <= winAxisBottom.ScaleMin)
                                MsgBox.Show("Bottom Axis Scale Maximum must be greater than the minimum.");
                            else
                            {
                                // Only the per-type maximum is replaced. ScaleMax picks it up when
                                // the bottom tab reloads.
                                if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleIndex)
                                {
                                    winAxisBottom.SampleIndexMax = newValue;
                                    if (winAxisBottom.AutoSampleIndexMajTick == true)
                                        axisBottomScaleTabNeedsUpdateFlag = true;
                                }
                                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleTime)
                                {
                                    winAxisBottom.SampleTimeMax = newValue;
                                    if (winAxisBottom.AutoSampleTimeMajTick == true)
                                        axisBottomScaleTabNeedsUpdateFlag = true;
                                }
                                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
                                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
                                {
                                    winAxisBottom.SampleDepthMax = newValue;
                                    if (winAxisBottom.AutoSampleDepthMajTick == true)
                                        axisBottomScaleTabNeedsUpdateFlag = true;
                                }
                                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
                                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
                                {
                                    winAxisBottom.SampleElevMax = newValue;
                                    if (winAxisBottom.AutoSampleElevMajTick == true)
                                        axisBottomScaleTabNeedsUpdateFlag = true;
                                }
                                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceIndex)
                                {
                                    winAxisBottom.TraceIndexMax = newValue;
                                    if (winAxisBottom.AutoTraceIndexMajTick == true)
                                        axisBottomScaleTabNeedsUpdateFlag = true;
                                }
                                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceTime)
                                {
                                    winAxisBottom.TraceTimeMax = newValue;
                                    if (winAxisBottom.AutoTraceTimeMajTick == true)
                                        axisBottomScaleTabNeedsUpdateFlag = true;
                                }
                                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
                                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
                                {
                                    winAxisBottom.TraceDistMax = newValue;
                                    if (winAxisBottom.AutoTraceDistMajTick == true)
                                        axisBottomScaleTabNeedsUpdateFlag = true;
                                }
                                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
                                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
                                {
                                    winAxisBottom.TraceXCoordMax = newValue;
                                    if (winAxisBottom.AutoTraceXCoordMajTick == true)
                                        axisBottomScaleTabNeedsUpdateFlag = true;
                                }
                                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
                                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
                                {
                                    winAxisBottom.TraceYCoordMax = newValue;
                                    if (winAxisBottom.AutoTraceYCoordMajTick == true)
                                        axisBottomScaleTabNeedsUpdateFlag = true;
                                }
                                // An automatic interval is recomputed for the new maximum, and a
                                // manual one is kept.
                                if (axisBottomScaleTabNeedsUpdateFlag == true)
                                {
                                    double displayMajorTickInterval = winAxisBottom.UpdateAutoMajorTickInterval();
                                    if (winAxisBottom.IsUnitsMetersOrFeet() == true)
                                        displayMajorTickInterval *= winAxisBottom.MToFtFactor;
                                    axisBottomScaleMajorTickIntervalTextBox.Text = displayMajorTickInterval.ToString("F03");
                                }
                                axisBottomScaleAutoMaximumCheckBoxCheckFlag = true;
                                // Both tabs are refreshed, so a new bottom maximum also changes
                                // the range the top axis follows.
                                UpdateAxisBottomAndTopScaleTabs();
                                UpdateAxisBottomTitlePreview();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.Show("Bottom Axis Scale Maximum TextBox Exception: " + ex.Message);
                        // The flag is cleared on any exception, so the auto box is not unchecked
                        // when storing or refreshing failed.
                        axisBottomScaleAutoMaximumCheckBoxCheckFlag = false;
                    }
                }
                else e.Handled = true;
            }
            // Unchecking after the value is stored only clears the auto flag, so the typed value stays.
            if (axisBottomScaleAutoMaximumCheckBoxCheckFlag == true)
                axisBottomScaleAutoMaximumCheckBox.Checked = false;
            // The key event is passed to the form's own OnKeyPress, in the same way as the other
            // key handlers do.
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Leaving the box never stores anything. It only warns about text that does not parse.
        /// </summary>
        private void axisBottomScaleMaximumTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the box only checks that the text parses; Enter stores the value.
                double newValue = double.Parse(axisBottomScaleMaximumTextBox.Text);
                if (double.IsNaN(newValue))
                    MsgBox.Show("Bottom Axis Scale Maximum TextBox Exception: Not A Number");
            }
            catch (Exception ex)
            {
                MsgBox.Show("Bottom Axis Scale Maximum TextBox Exception: " + ex.Message);
                // Focus returns to the box, so the user can correct text that does not parse.
                axisBottomScaleMaximumTextBox.Focus();
            }
        }

        /// <summary>
        /// Enter stores the typed minimum for the current scale type and clears the auto box. A
        /// minimum that is not below the maximum is refused with a message and nothing is stored.
        /// </summary>
        private void axisBottomScaleMinimumTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This handler mirrors the maximum key handler, with the limit checked against the
            // maximum instead.
            bool badKeyFlag = true;
            bool axisBottomScaleAutoMinimumCheckBoxCheckFlag = false;
            bool axisBottomScaleTabNeedsUpdateFlag = false;
            if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceIndex ||
                winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleIndex)
            {
                if (JlGuiUtils.IsEntryNonNegInteger(e)) badKeyFlag = false;
            }
            else if (JlGuiUtils.IsEntryNumeric(e)) badKeyFlag = false;
            if (badKeyFlag == true)
            {
                if (e.KeyChar == '\r')
                {
                    try
                    {
                        // The parse follows the same culture rules as the other boxes.
                        double newValue = double.Parse(axisBottomScaleMinimumTextBox.Text);
                        if (double.IsNaN(newValue))
                            MsgBox.Show("Bottom Axis Scale Minimum TextBox Exception: Not a number");
                        else
                        {
                            // The text is in display units; meters and feet scales store meters.
                            if (winAxisBottom.IsUnitsMetersOrFeet() == true)
                                newValue /= winAxisBottom.MToFtFactor;
                            // For example, with a maximum of 100, a typed 100 is refused and 99.5
                            // is accepted. Feet entries are first divided by MToFtFactor, so the
                            // comparison is made in meters.
                            if (newValue >= winAxisBottom.ScaleMax)
                                MsgBox.Show("Bottom Axis Scale Minimum must be less than the maximum.");
                            else
                            {
                                // Only the field for the current type receives the value.
                                if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleIndex)
                                {
                                    winAxisBottom.SampleIndexMin = newValue;
                                    if (winAxisBottom.AutoSampleIndexMajTick == true)
                                        axisBottomScaleTabNeedsUpdateFlag = true;
                                }
                                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleTime)
                                {
                                    winAxisBottom.SampleTimeMin = newValue;
                                    if (winAxisBottom.AutoSampleTimeMajTick == true)
                                        axisBottomScaleTabNeedsUpdateFlag = true;
                                }
                                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthM ||
                                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthF)
                                {
                                    winAxisBottom.SampleDepthMin = newValue;
                                    if (winAxisBottom.AutoSampleDepthMajTick == true)
                                        axisBottomScaleTabNeedsUpdateFlag = true;
                                }
                                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationM ||
                                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationF)
                                {
                                    winAxisBottom.SampleElevMin = newValue;
                                    if (winAxisBottom.AutoSampleElevMajTick == true)
                                        axisBottomScaleTabNeedsUpdateFlag = true;
                                }
                                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceIndex)
                                {
                                    winAxisBottom.TraceIndexMin = newValue;
                                    if (winAxisBottom.AutoTraceIndexMajTick == true)
                                        axisBottomScaleTabNeedsUpdateFlag = true;
                                }
                                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceTime)
                                {
                                    winAxisBottom.TraceTimeMin = newValue;
                                    if (winAxisBottom.AutoTraceTimeMajTick == true)
                                        axisBottomScaleTabNeedsUpdateFlag = true;
                                }
                                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceM ||
                                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceF)
                                {
                                    winAxisBottom.TraceDistMin = newValue;
                                    if (winAxisBottom.AutoTraceDistMajTick == true)
                                        axisBottomScaleTabNeedsUpdateFlag = true;
                                }
                                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceXCoordM ||
                                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceXCoordF)
                                {
                                    winAxisBottom.TraceXCoordMin = newValue;
                                    if (winAxisBottom.AutoTraceXCoordMajTick == true)
                                        axisBottomScaleTabNeedsUpdateFlag = true;
                                }
                                else if (winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceYCoordM ||
                                    winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceYCoordF)
                                {
                                    winAxisBottom.TraceYCoordMin = newValue;
                                    if (winAxisBottom.AutoTraceYCoordMajTick == true)
                                        axisBottomScaleTabNeedsUpdateFlag = true;
                                }
                                if (axisBottomScaleTabNeedsUpdateFlag == true)
                                {
                                    double displayMajorTickInterval = winAxisBottom.UpdateAutoMajorTickInterval();
                                    if (winAxisBottom.IsUnitsMetersOrFeet() == true)
                                        displayMajorTickInterval *= winAxisBottom.MToFtFactor;
                                    axisBottomScaleMajorTickIntervalTextBox.Text = displayMajorTickInterval.ToString("F03");
                                }
                                axisBottomScaleAutoMinimumCheckBoxCheckFlag = true;
                                // The bottom and top tabs are refreshed, and the top axis follows
                                // the new minimum.
                                UpdateAxisBottomAndTopScaleTabs();
                                UpdateAxisBottomTitlePreview();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.Show("Bottom Axis Scale Minimum TextBox Exception: " + ex.Message);
                        // As with the maximum, an exception keeps the auto minimum box from being
                        // unchecked.
                        axisBottomScaleAutoMinimumCheckBoxCheckFlag = false;
                    }
                }
                else e.Handled = true;
            }
            // Unchecking after the value is stored only clears the auto flag, so the typed value stays.
            if (axisBottomScaleAutoMinimumCheckBoxCheckFlag == true)
                axisBottomScaleAutoMinimumCheckBox.Checked = false;
            // The key event is passed to the form's own OnKeyPress.
            base.OnKeyPress(e);
        }

        private void axisBottomScaleMinimumTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the box only checks that the text parses; Enter stores the value.
                double newValue = double.Parse(axisBottomScaleMinimumTextBox.Text);
                if (double.IsNaN(newValue))
                    MsgBox.Show("Bottom Axis Scale Minimum TextBox Exception: Not A Number");
            }
            catch (Exception ex)
            {
                MsgBox.Show("Bottom Axis Scale Minimum TextBox Exception: " + ex.Message);
                // Focus returns to the box when parsing fails.
                axisBottomScaleMinimumTextBox.Focus();
            }
        }

        private void axisBottomScaleSampleNumberRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The type changes only for the button that gains the check, and only after the axis
            // is initialized.
            if (axisBottomScaleSampleNumberRadioButton.Checked && winAxisBottom.IsInitialized)
                SetAxisBottomScaleType(GprConstants.AxisScaleType.sampleIndex);
        }

        private void axisBottomScaleSampleTimeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Sample time has no unit pair, so the type is set directly.
            if (axisBottomScaleSampleTimeRadioButton.Checked && winAxisBottom.IsInitialized)
                SetAxisBottomScaleType(GprConstants.AxisScaleType.sampleTime);
        }

        private void axisBottomScaleSampleDepthRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Depth keeps whichever unit the feet button shows.
            if (axisBottomScaleSampleDepthRadioButton.Checked && winAxisBottom.IsInitialized)
            {
                // The unit buttons pick the meters or the feet member of the pair.
                if (axisBottomScaleFeetRadioButton.Checked)
                    SetAxisBottomScaleType(GprConstants.AxisScaleType.sampleDepthF);
                else
                {
                    SetAxisBottomScaleType(GprConstants.AxisScaleType.sampleDepthM);
                    // Checking meters only brings the unit buttons in line with the meters type
                    // just set.
                    axisBottomScaleMetersRadioButton.Checked = true;
                }
            }
        }

        private void axisBottomScaleSampleElevationRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (axisBottomScaleSampleElevationRadioButton.Checked && winAxisBottom.IsInitialized)
            {
                // The unit buttons pick the meters or the feet member of the pair.
                if (axisBottomScaleFeetRadioButton.Checked)
                    SetAxisBottomScaleType(GprConstants.AxisScaleType.sampleElevationF);
                else
                {
                    // This keeps the meters button consistent with the elevation meters type.
                    SetAxisBottomScaleType(GprConstants.AxisScaleType.sampleElevationM);
                    axisBottomScaleMetersRadioButton.Checked = true;
                }
            }
        }

        private void axisBottomScaleTraceNumberRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Trace number has no unit pair, so the type is set directly.
            if (axisBottomScaleTraceNumberRadioButton.Checked && winAxisBottom.IsInitialized)
                SetAxisBottomScaleType(GprConstants.AxisScaleType.traceIndex);
        }

        private void axisBottomScaleTraceTimeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Trace time has no unit pair, so the type is set directly.
            if (axisBottomScaleTraceTimeRadioButton.Checked && winAxisBottom.IsInitialized)
                SetAxisBottomScaleType(GprConstants.AxisScaleType.traceTime);
        }

        private void axisBottomScaleTraceDistanceRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (axisBottomScaleTraceDistanceRadioButton.Checked && winAxisBottom.IsInitialized)
            {
                // The unit buttons pick the meters or the feet member of the pair.
                if (axisBottomScaleFeetRadioButton.Checked)
                    SetAxisBottomScaleType(GprConstants.AxisScaleType.traceDistanceF);
                else
                {
                    // This syncs the meters button after the distance type is set.
                    SetAxisBottomScaleType(GprConstants.AxisScaleType.traceDistanceM);
                    axisBottomScaleMetersRadioButton.Checked = true;
                }
            }
        }

        private void axisBottomScaleTraceXcoordRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (axisBottomScaleTraceXcoordRadioButton.Checked && winAxisBottom.IsInitialized)
            {
                // The unit buttons pick the meters or the feet member of the pair.
                if (axisBottomScaleFeetRadioButton.Checked)
                    SetAxisBottomScaleType(GprConstants.AxisScaleType.traceXCoordF);
                else
                {
                    // This syncs the meters button after the X coordinate type is set.
                    SetAxisBottomScaleType(GprConstants.AxisScaleType.traceXCoordM);
                    axisBottomScaleMetersRadioButton.Checked = true;
                }
            }
        }

        private void axisBottomScaleTraceYcoordRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (axisBottomScaleTraceYcoordRadioButton.Checked && winAxisBottom.IsInitialized)
            {
                // The unit buttons pick the meters or the feet member of the pair.
                if (axisBottomScaleFeetRadioButton.Checked)
                    SetAxisBottomScaleType(GprConstants.AxisScaleType.traceYCoordF);
                else
                {
                    // This syncs the meters button after the Y coordinate type is set.
                    SetAxisBottomScaleType(GprConstants.AxisScaleType.traceYCoordM);
                    axisBottomScaleMetersRadioButton.Checked = true;
                }
            }
        }

        /// <summary>
        /// The step happens once, from the feet member to the meters member just before it, and
        /// only when the current units string is "feet".
        /// </summary>
        private void axisBottomScaleMetersRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Each metric scale type is directly followed by its feet member, so the other unit of
            // the pair is one step away.
            if (axisBottomScaleMetersRadioButton.Checked && winAxisBottom.IsInitialized &&
                winAxisBottom.IsUnitsMetersOrFeet() &&
                GprConstants.AXIS_UNITS_STR[(int)winAxisBottom.ScaleType] == "feet")
                SetAxisBottomScaleType((GprConstants.AxisScaleType)((int)winAxisBottom.ScaleType - 1));
        }

        /// <summary>
        /// The step happens once, from the meters member to the feet member just after it, and only
        /// when the current units string is "meters".
        /// </summary>
        private void axisBottomScaleFeetRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Each metric scale type is directly followed by its feet member, so the other unit of
            // the pair is one step away.
            if (axisBottomScaleFeetRadioButton.Checked && winAxisBottom.IsInitialized &&
                winAxisBottom.IsUnitsMetersOrFeet() &&
                GprConstants.AXIS_UNITS_STR[(int)winAxisBottom.ScaleType] == "meters")
                SetAxisBottomScaleType((GprConstants.AxisScaleType)((int)winAxisBottom.ScaleType + 1));
        }

        /// <summary>
        /// Makes scaleType the bottom axis's scale type and remembers it as the user's choice for
        /// samples or traces. Units, the meters and feet buttons, the reversal, an automatic title
        /// and the top axis, which follows this one, are brought in line, then the tab is reloaded.
        /// </summary>
        private void SetAxisBottomScaleType(GprConstants.AxisScaleType scaleType)
        {
            // The choice is recorded as the user's samples or traces choice, so that a reload can
            // keep it.
            winAxisBottom.ScaleType = scaleType;
            if (winAxisBottom.SamplesOrTraces == GprConstants.AxisScaleSamplesOrTraces.samples)
                winAxisBottom.ScaleTypeForSamplesLeftOrBottom = scaleType;
            else
                winAxisBottom.ScaleTypeForTracesLeftOrBottom = scaleType;
            // The units string is taken from the table indexed by the enum value, in the same way
            // as for the top axis.
            winAxisBottom.UnitsStr = GprConstants.AXIS_UNITS_STR[(int)winAxisBottom.ScaleType];
            axisBottomScaleUnitsTextBox.Text = winAxisBottom.UnitsStr;
            // Meters and feet apply only to depth, elevation, distance and coordinates.
            axisBottomScaleMetersRadioButton.Enabled = winAxisBottom.IsUnitsMetersOrFeet();
            // Both unit buttons are enabled together, only for metric types.
            axisBottomScaleFeetRadioButton.Enabled = winAxisBottom.IsUnitsMetersOrFeet();
            // Elevation is never reversed, so the reversal depends on the type.
            winAxisBottom.Reversed = IsBottomOrTopReversed();
            // The top axis copies the bottom axis's reversal, so both run in the same direction.
            // This is skipped while winAxisTop is null.
            if (winAxisTop != null) winAxisTop.Reversed = winAxisBottom.Reversed;
            // An automatic title follows the new type, and a custom title is kept.
            if (axisBottomTitleAutoRadioButton.Checked)
            {
                winAxisBottom.TitleStr = GprConstants.AXIS_TITLE_STR[(int)winAxisBottom.ScaleType];
                UpdateAxisBottomTitlePreview();
            }
            // One call reloads the bottom tab, lets the top axis follow, reloads the top tab and
            // redraws the preview once.
            UpdateAxisBottomAndTopScaleTabs();
        }
        #endregion
    }
}
