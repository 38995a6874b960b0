/*
 * Event handlers for the bottom axis scale tab keep the major tick interval text box, the two auto
 * checkboxes and the minor tick count spinner in step with the settings held in winAxisBottom.
 * Every handler branches on winAxisBottom.ScaleType, so each scale type keeps its own interval,
 * minor count and auto flags, while each M/F pair of types shares one stored value that is shown
 * multiplied by MToFtFactor and divided by it on entry. The handlers also drive each other: typing
 * an interval or spinning the count clears the matching auto checkbox, whose CheckedChanged
 * handler then drops the auto flag, and ticking a checkbox writes the default back into the
 * control. After a change the handlers refresh the tab through UpdateAxisBottomScaleTab, and the
 * major tick handlers also refresh the title preview. IsBottomOrTopReversed reports whether the
 * window's rotate/flip style, for non-elevation scales, counts as reversed.
 */
using System;
using System.Windows;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GprViewer
{
    public partial class GprFormatImageForm : System.Windows.Forms.Form {

        /// <summary>
        /// Handles a click on the auto major tick checkbox. Checking it restores the current scale
        /// type's default interval and shows it in the text box. Unchecking it only clears the auto
        /// flag and leaves the stored interval and text unchanged. It is also raised when the key
        /// press handler unchecks the box in code.
        /// </summary>
        private void axisBottomScaleAutoMajorTickIntervalCheckBox_CheckedChanged(object sender, System.EventArgs e) {

            // The checked branch resets and redisplays the value, and the unchecked branch touches
            // nothing but the auto flag of the same scale type.
            if (this.axisBottomScaleAutoMajorTickIntervalCheckBox.Checked) {

                // Only the depth, elevation, distance and coordinate branches use this, because
                // only those types convert the stored value for display.
                double currentsize;
                // Index and time types show the stored interval as it is, with no unit conversion.
                if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleIndex) {
                    this.winAxisBottom.AutoSampleIndexMajTick = true;
                    // The default is copied into the live interval so the scale tab refresh below
                    // draws ticks at the default spacing.
                    this.winAxisBottom.SampleIndexMajTickInt = this.winAxisBottom.SampleIndexMajTickIntDefault;
                    // The "F03" format shows fixed point with three decimals, so a default of 50
                    // appears as "50.000".
                    this.axisBottomScaleMajorTickIntervalTextBox.Text = this.winAxisBottom.SampleIndexMajTickInt.ToString("F03");
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleTime) {
                    this.winAxisBottom.AutoSampleTimeMajTick = true;
                    this.winAxisBottom.SampleTimeMajTickInt = this.winAxisBottom.SampleTimeMajTickIntDefault;
                    this.axisBottomScaleMajorTickIntervalTextBox.Text = this.winAxisBottom.SampleTimeMajTickInt.ToString("F03");
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthF) {
                    // One flag and one interval serve both sampleDepthM and sampleDepthF, and only
                    // the displayed number differs through MToFtFactor.
                    this.winAxisBottom.AutoSampleDepthMajTick = true;
                    this.winAxisBottom.SampleDepthMajTickInt = this.winAxisBottom.SampleDepthMajTickIntDefault;
                    // The text box shows the stored interval times MToFtFactor; for example a
                    // stored 10 with a factor of 3.28 displays "32.800". The key press handler
                    // divides by the same factor, so the round trip keeps the stored value.
                    currentsize = this.winAxisBottom.SampleDepthMajTickInt * this.winAxisBottom.MToFtFactor;
                    this.axisBottomScaleMajorTickIntervalTextBox.Text = currentsize.ToString("F03");
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationF) {
                    this.winAxisBottom.AutoSampleElevMajTick = true;
                    this.winAxisBottom.SampleElevMajTickInt = this.winAxisBottom.SampleElevMajTickIntDefault;
                    // Same display conversion as depth: stored elevation interval times
                    // MToFtFactor.
                    currentsize = this.winAxisBottom.SampleElevMajTickInt * this.winAxisBottom.MToFtFactor;
                    this.axisBottomScaleMajorTickIntervalTextBox.Text = currentsize.ToString("F03");
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceIndex) {
                    this.winAxisBottom.AutoTraceIndexMajTick = true;
                    // Trace index intervals are shown without conversion, like sample index.
                    this.winAxisBottom.TraceIndexMajTickInt = this.winAxisBottom.TraceIndexMajTickIntDefault;
                    this.axisBottomScaleMajorTickIntervalTextBox.Text = this.winAxisBottom.TraceIndexMajTickInt.ToString("F03");
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceTime) {
                    this.winAxisBottom.AutoTraceTimeMajTick = true;
                    this.winAxisBottom.TraceTimeMajTickInt = this.winAxisBottom.TraceTimeMajTickIntDefault;
                    this.axisBottomScaleMajorTickIntervalTextBox.Text = this.winAxisBottom.TraceTimeMajTickInt.ToString("F03");
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceF) {
                    this.winAxisBottom.AutoTraceDistMajTick = true;
                    this.winAxisBottom.TraceDistMajTickInt = this.winAxisBottom.TraceDistMajTickIntDefault;
                    // Distance intervals are stored in one unit and multiplied by MToFtFactor only
                    // for display.
                    currentsize = this.winAxisBottom.TraceDistMajTickInt * this.winAxisBottom.MToFtFactor;
                    this.axisBottomScaleMajorTickIntervalTextBox.Text = currentsize.ToString("F03");
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceXCoordM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceXCoordF) {
                    this.winAxisBottom.AutoTraceXCoordMajTick = true;
                    this.winAxisBottom.TraceXCoordMajTickInt = this.winAxisBottom.TraceXCoordMajTickIntDefault;
                    // The X and Y coordinate scales below follow the same conversion pattern as
                    // distance.
                    currentsize = this.winAxisBottom.TraceXCoordMajTickInt * this.winAxisBottom.MToFtFactor;
                    this.axisBottomScaleMajorTickIntervalTextBox.Text = currentsize.ToString("F03");
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceYCoordM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceYCoordF) {
                    this.winAxisBottom.AutoTraceYCoordMajTick = true;
                    this.winAxisBottom.TraceYCoordMajTickInt = this.winAxisBottom.TraceYCoordMajTickIntDefault;
                    currentsize = this.winAxisBottom.TraceYCoordMajTickInt * this.winAxisBottom.MToFtFactor;
                    this.axisBottomScaleMajorTickIntervalTextBox.Text = currentsize.ToString("F03");
                }
                // Runs for every scale type, including one that matched no branch above, in which
                // case nothing was reset but the tab is still refreshed.
                this.UpdateAxisBottomScaleTab(true);
                // The title preview is refreshed here, but not in the minor tick handlers.
                this.UpdateAxisBottomTitlePreview();
            }
            else {

                // Unchecking keeps the current interval, so a value the user has just typed
                // survives when the key press handler clears the checkbox.
                if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleIndex) {
                    this.winAxisBottom.AutoSampleIndexMajTick = false;
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleTime) {
                    this.winAxisBottom.AutoSampleTimeMajTick = false;
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthF) {
                    this.winAxisBottom.AutoSampleDepthMajTick = false;
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationF) {
                    this.winAxisBottom.AutoSampleElevMajTick = false;
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceIndex) {
                    this.winAxisBottom.AutoTraceIndexMajTick = false;
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceTime) {
                    this.winAxisBottom.AutoTraceTimeMajTick = false;
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceF) {
                    this.winAxisBottom.AutoTraceDistMajTick = false;
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceXCoordM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceXCoordF) {
                    this.winAxisBottom.AutoTraceXCoordMajTick = false;
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceYCoordM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceYCoordF) {
                    this.winAxisBottom.AutoTraceYCoordMajTick = false;
                }
            }
        }

        /// <summary>
        /// Handles keys typed in the major tick interval box. Keys that JlGuiUtils.IsEntryNumeric
        /// accepts pass through to the text box unchanged. Enter commits the text as the new
        /// interval for the current scale type, and any other key is swallowed.
        /// </summary>
        private void axisBottomScaleMajorTickIntervalTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {

            // Stays false unless Enter produced a parsed, non-NaN value, so the refresh below runs
            // only after a real commit.
            bool tickchanged = false;

            // Only keys rejected by the numeric check reach the Enter test and the swallowing
            // branch.
            if (!JlGuiUtils.IsEntryNumeric(e)) {

                // Enter is the only non-numeric key that is acted on; the text is read as typed so
                // far, without this key.
                if (e.KeyChar == '\r') {

                    try {
                        // double.Parse uses the current culture and throws on empty or non-numeric
                        // text; for example "abc" goes to the catch block, shows a message and
                        // leaves every interval as it was.
                        double np = double.Parse(this.axisBottomScaleMajorTickIntervalTextBox.Text);
                        // The culture's NaN symbol parses without an exception, so it is caught
                        // here and no interval is stored.
                        if (double.IsNaN(np)) {
                            MsgBox.Show("Bottom Axis Scale Major Tick Interval TextBox Exception: Not a number");
                        }
                        else {

                            // The parsed value goes only to the interval of the current scale
                            // type; the other types keep theirs.
                            if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleIndex) {
                                this.winAxisBottom.SampleIndexMajTickInt = np;
                            }
                            else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleTime) {
                                this.winAxisBottom.SampleTimeMajTickInt = np;
                            }
                            else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthF) {
                                // Depth input is in displayed units and is divided by MToFtFactor
                                // before storing; with a factor of 3.28, typing 32.8 stores 10.
                                this.winAxisBottom.SampleDepthMajTickInt = np / this.winAxisBottom.MToFtFactor;
                            }
                            else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationF) {
                                // Elevation input is converted back to the stored unit the same
                                // way as depth.
                                this.winAxisBottom.SampleElevMajTickInt = np / this.winAxisBottom.MToFtFactor;
                            }
                            else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceIndex) {
                                // Trace index and time values are stored as typed, with no
                                // conversion.
                                this.winAxisBottom.TraceIndexMajTickInt = np;
                            }
                            else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceTime) {
                                this.winAxisBottom.TraceTimeMajTickInt = np;
                            }
                            else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceF) {
                                // Distance and the X and Y coordinate branches below divide by
                                // MToFtFactor, matching the multiplication used for display.
                                this.winAxisBottom.TraceDistMajTickInt = np / this.winAxisBottom.MToFtFactor;
                            }
                            else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceXCoordM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceXCoordF) {
                                this.winAxisBottom.TraceXCoordMajTickInt = np / this.winAxisBottom.MToFtFactor;
                            }
                            else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceYCoordM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceYCoordF) {
                                this.winAxisBottom.TraceYCoordMajTickInt = np / this.winAxisBottom.MToFtFactor;
                            }
                            // Set even when ScaleType matched no branch, so the refresh still runs
                            // although nothing was stored.
                            tickchanged = true;
                        }
                    }
                    catch (Exception ex) {
                        MsgBox.Show("Bottom Axis Scale Maximum TextBox Exception: " + ex.Message);
                        // Keeps the refresh from running after a failed parse; nothing was stored
                        // in that case.
                        tickchanged = false;
                    }
                }
                else {
                    // Marking the event handled stops the text box from inserting the rejected
                    // character.
                    e.Handled = true;
                }
            }
            if (tickchanged) {
                // A typed interval overrides auto spacing. If the box was checked, this raises its
                // CheckedChanged handler, which only clears the auto flag and so keeps the value
                // just stored.
                this.axisBottomScaleAutoMajorTickIntervalCheckBox.Checked = false;
                // Runs after the checkbox change so the tab reflects both the new interval and the
                // cleared auto state.
                this.UpdateAxisBottomScaleTab(true);
                this.UpdateAxisBottomTitlePreview();
            }
            // Passes the text box's event arguments, including any Handled flag set above, to the
            // form's own OnKeyPress, which raises the form's KeyPress event.
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Checks the text when focus leaves the major tick box but stores nothing; only Enter in
        /// the key press handler commits a value.
        /// </summary>
        private void axisBottomScaleMajorTickIntervalTextBox_Leave(object sender, System.EventArgs e) {

            try {
                // Throws on empty or unparsable text, so that case is handled by the catch block
                // rather than the NaN test.
                double np = double.Parse(this.axisBottomScaleMajorTickIntervalTextBox.Text);
                if (double.IsNaN(np)) {
                    // A NaN entry only shows a message and lets focus move on.
                    MsgBox.Show("Bottom Axis Scale Major Tick Interval TextBox Exception: Not A Number");
                }
            }
            catch (Exception ex) {
                MsgBox.Show("Bottom Axis Scale Major Tick Interval TextBox Exception: " + ex.Message);
                // Returns focus to the box after a parse failure, so the user is sent back to
                // correct the text.
                this.axisBottomScaleMajorTickIntervalTextBox.Focus();
            }
        }

        /// <summary>
        /// Handles the auto minor tick checkbox. Checking it writes the current scale type's
        /// default count into the winAxisBottom setting and into the spinner; unchecking it only
        /// clears the auto flag.
        /// </summary>
        private void axisBottomScaleAutoMinorTickCountCheckBox_CheckedChanged(object sender, System.EventArgs e) {

            if (this.axisBottomScaleAutoMinorTickCountCheckBox.Checked) {

                if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleIndex) {
                    this.winAxisBottom.AutoSampleIndexMinTick = true;
                    this.winAxisBottom.SampleIndexMinTickCount = this.winAxisBottom.SampleIndexMinTickCountDefault;
                    // Setting Value raises the spinner's ValueChanged handler when the number
                    // actually changes. Because the count already equals the default, that handler
                    // leaves this checkbox checked. A default outside the spinner's Minimum and
                    // Maximum range would make this assignment throw.
                    this.axisBottomScaleMinorTickCountNumericUpDown.Value = this.winAxisBottom.SampleIndexMinTickCount;
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleTime) {
                    this.winAxisBottom.AutoSampleTimeMinTick = true;
                    this.winAxisBottom.SampleTimeMinTickCount = this.winAxisBottom.SampleTimeMinTickCountDefault;
                    this.axisBottomScaleMinorTickCountNumericUpDown.Value = this.winAxisBottom.SampleTimeMinTickCount;
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthF) {
                    this.winAxisBottom.AutoSampleDepthMinTick = true;
                    this.winAxisBottom.SampleDepthMinTickCount = this.winAxisBottom.SampleDepthMinTickCountDefault;
                    // Minor tick counts are whole tick counts and get no MToFtFactor conversion,
                    // unlike the major intervals.
                    this.axisBottomScaleMinorTickCountNumericUpDown.Value = this.winAxisBottom.SampleDepthMinTickCount;
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationF) {
                    this.winAxisBottom.AutoSampleElevMinTick = true;
                    this.winAxisBottom.SampleElevMinTickCount = this.winAxisBottom.SampleElevMinTickCountDefault;
                    this.axisBottomScaleMinorTickCountNumericUpDown.Value = this.winAxisBottom.SampleElevMinTickCount;
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceIndex) {
                    this.winAxisBottom.AutoTraceIndexMinTick = true;
                    this.winAxisBottom.TraceIndexMinTickCount = this.winAxisBottom.TraceIndexMinTickCountDefault;
                    this.axisBottomScaleMinorTickCountNumericUpDown.Value = this.winAxisBottom.TraceIndexMinTickCount;
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceTime) {
                    this.winAxisBottom.AutoTraceTimeMinTick = true;
                    this.winAxisBottom.TraceTimeMinTickCount = this.winAxisBottom.TraceTimeMinTickCountDefault;
                    this.axisBottomScaleMinorTickCountNumericUpDown.Value = this.winAxisBottom.TraceTimeMinTickCount;
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceF) {
                    this.winAxisBottom.AutoTraceDistMinTick = true;
                    this.winAxisBottom.TraceDistMinTickCount = this.winAxisBottom.TraceDistMinTickCountDefault;
                    this.axisBottomScaleMinorTickCountNumericUpDown.Value = this.winAxisBottom.TraceDistMinTickCount;
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceXCoordM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceXCoordF) {
                    this.winAxisBottom.AutoTraceXCoordMinTick = true;
                    this.winAxisBottom.TraceXCoordMinTickCount = this.winAxisBottom.TraceXCoordMinTickCountDefault;
                    this.axisBottomScaleMinorTickCountNumericUpDown.Value = this.winAxisBottom.TraceXCoordMinTickCount;
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceYCoordM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceYCoordF) {
                    this.winAxisBottom.AutoTraceYCoordMinTick = true;
                    this.winAxisBottom.TraceYCoordMinTickCount = this.winAxisBottom.TraceYCoordMinTickCountDefault;
                    this.axisBottomScaleMinorTickCountNumericUpDown.Value = this.winAxisBottom.TraceYCoordMinTickCount;
                }
                // Refreshes the scale tab only; the minor tick handlers never refresh the title
                // preview.
                this.UpdateAxisBottomScaleTab(true);
            }
            else {

                // Unchecking keeps the current count, so a value the user spun to remains in
                // effect.
                if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleIndex) {
                    this.winAxisBottom.AutoSampleIndexMinTick = false;
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleTime) {
                    this.winAxisBottom.AutoSampleTimeMinTick = false;
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthF) {
                    this.winAxisBottom.AutoSampleDepthMinTick = false;
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationF) {
                    this.winAxisBottom.AutoSampleElevMinTick = false;
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceIndex) {
                    this.winAxisBottom.AutoTraceIndexMinTick = false;
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceTime) {
                    this.winAxisBottom.AutoTraceTimeMinTick = false;
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceF) {
                    this.winAxisBottom.AutoTraceDistMinTick = false;
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceXCoordM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceXCoordF) {
                    this.winAxisBottom.AutoTraceXCoordMinTick = false;
                }
                else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceYCoordM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceYCoordF) {
                    this.winAxisBottom.AutoTraceYCoordMinTick = false;
                }
            }
        }

        /// <summary>
        /// Handles every change of the minor tick count spinner, whether from the user or from code
        /// in the auto checkbox handler. It stores the new count for the current scale type and
        /// drops auto mode when the count no longer matches the default.
        /// </summary>
        private void axisBottomScaleMinorTickCountNumericUpDown_ValueChanged(object sender, System.EventArgs e) {

            if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleIndex) {

                // The decimal Value is cast to int, which drops any fractional part.
                this.winAxisBottom.SampleIndexMinTickCount = (int)this.axisBottomScaleMinorTickCountNumericUpDown.Value;
                // The checkbox is cleared only when it is on and the count differs from the
                // default. For example, with a default of 4, spinning to 5 stores 5 and unchecks
                // auto, while the write-back of 4 from the checkbox handler leaves it checked.
                if (this.axisBottomScaleAutoMinorTickCountCheckBox.Checked
                    && this.winAxisBottom.SampleIndexMinTickCount != this.winAxisBottom.SampleIndexMinTickCountDefault) {
                    // Unchecking raises the checkbox handler's else branch, which clears
                    // AutoSampleIndexMinTick and keeps the count just stored.
                    this.axisBottomScaleAutoMinorTickCountCheckBox.Checked = false;
                }
            }
            else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleTime) {

                this.winAxisBottom.SampleTimeMinTickCount = (int)this.axisBottomScaleMinorTickCountNumericUpDown.Value;
                if (this.axisBottomScaleAutoMinorTickCountCheckBox.Checked
                    && this.winAxisBottom.SampleTimeMinTickCount != this.winAxisBottom.SampleTimeMinTickCountDefault) {
                    this.axisBottomScaleAutoMinorTickCountCheckBox.Checked = false;
                }
            }
            else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleDepthF) {

                // Depth, elevation, distance and coordinate types store the count as shown,
                // because counts need no MToFtFactor conversion.
                this.winAxisBottom.SampleDepthMinTickCount = (int)this.axisBottomScaleMinorTickCountNumericUpDown.Value;
                if (this.axisBottomScaleAutoMinorTickCountCheckBox.Checked
                    && this.winAxisBottom.SampleDepthMinTickCount != this.winAxisBottom.SampleDepthMinTickCountDefault) {
                    this.axisBottomScaleAutoMinorTickCountCheckBox.Checked = false;
                }
            }
            else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.sampleElevationF) {

                this.winAxisBottom.SampleElevMinTickCount = (int)this.axisBottomScaleMinorTickCountNumericUpDown.Value;
                if (this.axisBottomScaleAutoMinorTickCountCheckBox.Checked
                    && this.winAxisBottom.SampleElevMinTickCount != this.winAxisBottom.SampleElevMinTickCountDefault) {
                    this.axisBottomScaleAutoMinorTickCountCheckBox.Checked = false;
                }
            }
            else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceIndex) {

                this.winAxisBottom.TraceIndexMinTickCount = (int)this.axisBottomScaleMinorTickCountNumericUpDown.Value;
                if (this.axisBottomScaleAutoMinorTickCountCheckBox.Checked
                    && this.winAxisBottom.TraceIndexMinTickCount != this.winAxisBottom.TraceIndexMinTickCountDefault) {
                    this.axisBottomScaleAutoMinorTickCountCheckBox.Checked = false;
                }
            }
            else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceTime) {

                this.winAxisBottom.TraceTimeMinTickCount = (int)this.axisBottomScaleMinorTickCountNumericUpDown.Value;
                if (this.axisBottomScaleAutoMinorTickCountCheckBox.Checked
                    && this.winAxisBottom.TraceTimeMinTickCount != this.winAxisBottom.TraceTimeMinTickCountDefault) {
                    this.axisBottomScaleAutoMinorTickCountCheckBox.Checked = false;
                }
            }
            else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceDistanceF) {

                this.winAxisBottom.TraceDistMinTickCount = (int)this.axisBottomScaleMinorTickCountNumericUpDown.Value;
                if (this.axisBottomScaleAutoMinorTickCountCheckBox.Checked
                    && this.winAxisBottom.TraceDistMinTickCount != this.winAxisBottom.TraceDistMinTickCountDefault) {
                    this.axisBottomScaleAutoMinorTickCountCheckBox.Checked = false;
                }
            }
            else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceXCoordM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceXCoordF) {

                this.winAxisBottom.TraceXCoordMinTickCount = (int)this.axisBottomScaleMinorTickCountNumericUpDown.Value;
                if (this.axisBottomScaleAutoMinorTickCountCheckBox.Checked
                    && this.winAxisBottom.TraceXCoordMinTickCount != this.winAxisBottom.TraceXCoordMinTickCountDefault) {
                    this.axisBottomScaleAutoMinorTickCountCheckBox.Checked = false;
                }
            }
            else if (this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceYCoordM || this.winAxisBottom.ScaleType == GprConstants.AxisScaleType.traceYCoordF) {

                this.winAxisBottom.TraceYCoordMinTickCount = (int)this.axisBottomScaleMinorTickCountNumericUpDown.Value;
                if (this.axisBottomScaleAutoMinorTickCountCheckBox.Checked
                    && this.winAxisBottom.TraceYCoordMinTickCount != this.winAxisBottom.TraceYCoordMinTickCountDefault) {
                    this.axisBottomScaleAutoMinorTickCountCheckBox.Checked = false;
                }
            }
            // Runs on every value change, so ticking the auto checkbox can refresh the tab twice:
            // once through this handler and once in the checkbox handler.
            this.UpdateAxisBottomScaleTab(true);
        }

        /// <summary>
        /// Copies the vertical adjustment spinner into winAxisBottom.AxisYadj and redraws the
        /// preview.
        /// </summary>
        private void axisBottomScaleAxisVAdjNumericUpDown_ValueChanged(object sender, System.EventArgs e) {

            // Changes are ignored until winAxisBottom reports itself initialized, so values set
            // earlier do not reach AxisYadj or trigger a preview.
            if (this.winAxisBottom.IsInitialized) {
                // The decimal spinner value is cast to int, which drops any fraction.
                this.winAxisBottom.AxisYadj = (int)axisBottomScaleAxisVAdjNumericUpDown.Value;
                // The preview is redrawn only while updatePreview is set; AxisYadj is updated in
                // either case.
                if (this.updatePreview) {
                    this.UpdateFormatImagePreview();
                }
            }
        }

        /// <summary>
        /// Reports true when the bottom axis is not one of the two sample elevation scales and its
        /// window's WinRotFlipStyle is one of the four styles listed. For example ROTATE180 with
        /// traceDistanceM returns true, while ROTATE180 with sampleElevationM returns false.
        /// </summary>
        private bool IsBottomOrTopReversed() {

            bool Reversed = false;

            // Both elevation types skip the rotation test, so they always return false whatever
            // the rotate/flip style.
            if (this.winAxisBottom.ScaleType != GprConstants.AxisScaleType.sampleElevationM
                && this.winAxisBottom.ScaleType != GprConstants.AxisScaleType.sampleElevationF) {
                // Any style other than ROTATERIGHT90, ROTATE180, ROTLEFT90FLIPHORIZ and FLIPHORIZ
                // leaves the result false.
                if (this.winAxisBottom.GprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTATERIGHT90
                    || this.winAxisBottom.GprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTATE180
                    || this.winAxisBottom.GprWin.WinRotFlipStyle == GprConstants.RotateFlip.ROTLEFT90FLIPHORIZ
                    || this.winAxisBottom.GprWin.WinRotFlipStyle == GprConstants.RotateFlip.FLIPHORIZ) {
                    Reversed = true;
                }
            }
            return Reversed;
        }
    }
}
