/*
 * Keeps the left axis's settings object, winAxisLeft, in step with the controls on the left-axis
 * line pattern and tick tabs of the format image dialog. Each control handler writes its value
 * into winAxisLeft and then redraws either the small line sample bitmap or, through
 * UpdateFormatImagePreview, the full format preview. Most handlers act only while
 * winAxisLeft.IsInitialized is true. AssignAxisLeftGui clears that flag while it loads the
 * controls, so loading them does not write values back into the axis. The Get and Set helpers
 * convert between control values and the axis's dash style and pixel sizes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GprViewer
{
    public partial class GprFormatImageForm : System.Windows.Forms.Form
    {   

        #region "formatImageFormAxisLeftPatternsTabControl_SelectedIndexChanged(object sender, System.EventArgs e)"

        /// <summary>
        /// Selecting the custom option copies all three current control values into both the live
        /// Line* fields and the LineCustom* fields, so the custom set matches what is shown, and
        /// then redraws the sample. These values are the dash style, the color panel and the width.
        /// The Checked test ignores the event raised when this button is being unchecked.
        /// </summary>
        private void axisLeftPatternsLineCustomRadioButton_CheckedChanged(
            object sender, System.EventArgs e) {
            if (winAxisLeft.IsInitialized && axisLeftPatternsLineCustomRadioButton.Checked) {
                winAxisLeft.LinePattern = GprConstants.LinePattern.custom;
                winAxisLeft.LineCustomDashStyle = winAxisLeft.LineDashStyle = GetAxisLeftPatternsDashStyle();
                winAxisLeft.LineCustomColor = winAxisLeft.LineColor = GetAxisLeftPatternsLineColor();
                winAxisLeft.LineCustomWidth = winAxisLeft.LineWidth = GetAxisLeftPatternsLineWidth();
                UpdateAxisLeftPatternsSample();
            }
        }
        /// <summary>
        /// Any style choice forces the custom line option on. When that radio button was not
        /// already checked, its CheckedChanged handler can run first and copy all control values;
        /// the dash style is then assigned again here. The sample is redrawn even before
        /// initialization, while the axis fields are not touched then.
        /// </summary>
        private void axisLeftPatternsLineStyleComboBox_SelectedIndexChanged(
            object sender, System.EventArgs e) {
            if (winAxisLeft.IsInitialized) {
                axisLeftPatternsLineCustomRadioButton.Checked = true;
                winAxisLeft.LineCustomDashStyle = winAxisLeft.LineDashStyle = GetAxisLeftPatternsDashStyle();
            }
            UpdateAxisLeftPatternsSample();
        }
        /// <summary>
        /// Maps combo index 0 to 4 onto Solid, Dash, DashDot, DashDotDot and Dot in that order. An
        /// index of -1 (no selection) or anything above 4 falls through to the Solid value set
        /// before the switch.
        /// </summary>
        private System.Drawing.Drawing2D.DashStyle GetAxisLeftPatternsDashStyle() {
            System.Drawing.Drawing2D.DashStyle i = System.Drawing.Drawing2D.DashStyle.Solid;
            switch (axisLeftPatternsLineStyleComboBox.SelectedIndex) {
                case 0:
                    i = System.Drawing.Drawing2D.DashStyle.Solid;
                    break;
                case 1:
                    i = System.Drawing.Drawing2D.DashStyle.Dash;
                    break;
                case 2:
                    i = System.Drawing.Drawing2D.DashStyle.DashDot;
                    break;
                case 3:
                    i = System.Drawing.Drawing2D.DashStyle.DashDotDot;
                    break;
                case 4:
                    i = System.Drawing.Drawing2D.DashStyle.Dot;
                    break;
            }
            return i;
        }
        /// <summary>
        /// Inverse of GetAxisLeftPatternsDashStyle: selects the matching combo entry and returns
        /// the resulting index. Styles outside the five listed, such as DashStyle.Custom, select
        /// index 0, so a later read returns Solid. Changing SelectedIndex can raise the combo's
        /// SelectedIndexChanged handler, which writes back to the axis only when IsInitialized is
        /// true.
        /// </summary>
        private int SetAxisLeftPatternsDashStyle(System.Drawing.Drawing2D.DashStyle style) {
            switch(style) {
                case System.Drawing.Drawing2D.DashStyle.Solid:
                    axisLeftPatternsLineStyleComboBox.SelectedIndex = 0;
                    break;
                case System.Drawing.Drawing2D.DashStyle.Dash:
                    axisLeftPatternsLineStyleComboBox.SelectedIndex = 1;
                    break;
                case System.Drawing.Drawing2D.DashStyle.DashDot:
                    axisLeftPatternsLineStyleComboBox.SelectedIndex = 2;
                    break;
                case System.Drawing.Drawing2D.DashStyle.DashDotDot:
                    axisLeftPatternsLineStyleComboBox.SelectedIndex = 3;
                    break;
                case System.Drawing.Drawing2D.DashStyle.Dot:
                    axisLeftPatternsLineStyleComboBox.SelectedIndex = 4;
                    break;
                default:
                    axisLeftPatternsLineStyleComboBox.SelectedIndex = 0;
                    break;
            }
            return axisLeftPatternsLineStyleComboBox.SelectedIndex;
        }
        /// <summary>
        /// Only an OK result changes anything; a cancelled dialog leaves the panel, the axis and
        /// the radio button untouched. The panel's BackColor is the stored color that
        /// GetAxisLeftPatternsLineColor reads. It is set before the custom radio button is checked,
        /// so a handler copying the color picks up the new one.
        /// </summary>
        private void axisLeftPatternsLineColorButton_Click(
            object sender, System.EventArgs e) {
            if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                axisLeftPatternsLineColorPanel.BackColor = colorDialog1.Color;
                winAxisLeft.LineCustomColor = winAxisLeft.LineColor = colorDialog1.Color;
                axisLeftPatternsLineCustomRadioButton.Checked = true;
                UpdateAxisLeftPatternsSample();
            }
        }
        /// <summary>
        /// The chosen line color is kept only as the swatch panel's background, not in a separate
        /// field.
        /// </summary>
        private System.Drawing.Color GetAxisLeftPatternsLineColor() {
            return axisLeftPatternsLineColorPanel.BackColor;
        }
        /// <summary>
        /// Follows the same pattern as the style combo. It forces the custom option on and writes
        /// the up-down value, truncated by the int cast, into both width fields; a value of 2.9
        /// becomes width 2. The sample is redrawn regardless of IsInitialized.
        /// </summary>
        private void axisLeftPatternsLineWeightNumericUpDown_ValueChanged(
            object sender, System.EventArgs e) {
            if (winAxisLeft.IsInitialized) {
                axisLeftPatternsLineCustomRadioButton.Checked = true;
                winAxisLeft.LineCustomWidth = winAxisLeft.LineWidth = (int)axisLeftPatternsLineWeightNumericUpDown.Value;
            }
            UpdateAxisLeftPatternsSample();
        }
        private int GetAxisLeftPatternsLineWidth() {
            return (int)axisLeftPatternsLineWeightNumericUpDown.Value;
        }
        /// <summary>
        /// NumericUpDown.Value throws ArgumentOutOfRangeException when i lies outside the control's
        /// Minimum and Maximum. A changed value raises the ValueChanged event handled above.
        /// </summary>
        private void SetAxisLeftPatternsLineWidth(int i) {
            axisLeftPatternsLineWeightNumericUpDown.Value = i;
        }

        /// <summary>
        /// Redraws the line sample into its off-screen bitmap, re-attaches that bitmap to the
        /// panel, and then refreshes the main preview. Nothing happens, not even the preview
        /// refresh, while the bitmap's Graphics is null. With LinePattern none, the panel shows
        /// only the cleared, transparent bitmap.
        /// </summary>
        private void UpdateAxisLeftPatternsSample() {
            // Clear bitmap
            if (axisLeftPatternsSampleBitmapGraphics != null) {
                axisLeftPatternsSampleBitmapGraphics.Clear(Color.Transparent);
                // Assigned before the pattern test so that a none pattern still displays the
                // cleared bitmap.
                axisLeftPatternsLineSamplePanel.BackgroundImage = axisLeftPatternsSampleBitmap;
                if (winAxisLeft.LinePattern != GprConstants.LinePattern.none) {
                	float LineWidth_Temp = winAxisLeft.LineWidth; 
    				// A one-pixel dashed line is drawn with the width
    				// GprConstants.LINE_DASHSTYLE_WIDTH_FOR_1 instead. Solid one-pixel lines and
    				// all wider lines keep their own width.
    				if (winAxisLeft.LineWidth == 1 && winAxisLeft.LineDashStyle != System.Drawing.Drawing2D.DashStyle.Solid) {
    					LineWidth_Temp = GprConstants.LINE_DASHSTYLE_WIDTH_FOR_1; 
    				}
                    // The pen is built from the live Line* values, not the LineCustom* ones, so
                    // the sample shows whichever pattern is currently active.
                    pen = new System.Drawing.Pen(winAxisLeft.LineColor, LineWidth_Temp);
                    pen.DashStyle = winAxisLeft.LineDashStyle;
                    // The dash, start and end caps from GprConstants apply only above one pixel;
                    // at width 1 the pen keeps its default caps.
                    if (winAxisLeft.LineWidth > 1) {
                        pen.DashCap = GprConstants.DEFAULT_DASHCAP;
                        pen.StartCap = GprConstants.DEFAULT_STARTCAP;
                        pen.EndCap = GprConstants.DEFAULT_ENDCAP;
                    }
                    axisLeftPatternsSampleBitmapGraphics.DrawLine
                        (pen, axisLeftPatternsSamplePanelP1, axisLeftPatternsSamplePanelP2);
                    // Assigning the bitmap again after drawing hands the panel the updated image.
                    axisLeftPatternsLineSamplePanel.BackgroundImage = axisLeftPatternsSampleBitmap;
                }

                UpdateFormatImagePreview();
            }
        }

        #endregion // formatImageFormAxisLeftPatternsTabControl_SelectedIndexChanged(object sender, System.EventArgs e)

        #region "formatImageFormAxisLeftTicksTabControl_SelectedIndexChanged(object sender, System.EventArgs e)"

        /// <summary>
        /// Picking a major tick style sets the minor style to the same value and checks the
        /// matching minor radio button. That can raise the minor button's handler, which writes the
        /// same style again and refreshes the preview a second time. The outside, inside and cross
        /// major handlers below follow this same pattern.
        /// </summary>
        private void axisLeftPatternsMajorTickTypeNoneRadioButton_CheckedChanged(
            object sender, System.EventArgs e) {
            if (winAxisLeft.IsInitialized && axisLeftPatternsMajorTickTypeNoneRadioButton.Checked) {
                winAxisLeft.MajorTickStyle = GprConstants.AxisTickMarkStyle.none;
                winAxisLeft.MinorTickStyle = GprConstants.AxisTickMarkStyle.none;
                axisLeftPatternsMinorTickTypeNoneRadioButton.Checked = true;
                UpdateFormatImagePreview();
            }
        }
        private void axisLeftPatternsMajorTickTypeOutsideRadioButton_CheckedChanged(
            object sender, System.EventArgs e) {
            if (winAxisLeft.IsInitialized && axisLeftPatternsMajorTickTypeOutsideRadioButton.Checked) {
                winAxisLeft.MajorTickStyle = GprConstants.AxisTickMarkStyle.outside;
                winAxisLeft.MinorTickStyle = GprConstants.AxisTickMarkStyle.outside;
                axisLeftPatternsMinorTickTypeOutsideRadioButton.Checked = true;
                UpdateFormatImagePreview();
            }
        }
        private void axisLeftPatternsMajorTickTypeInsideRadioButton_CheckedChanged(
            object sender, System.EventArgs e) {
            if (winAxisLeft.IsInitialized && axisLeftPatternsMajorTickTypeInsideRadioButton.Checked) {
                winAxisLeft.MajorTickStyle = GprConstants.AxisTickMarkStyle.inside;
                winAxisLeft.MinorTickStyle = GprConstants.AxisTickMarkStyle.inside;
                axisLeftPatternsMinorTickTypeInsideRadioButton.Checked = true;
                UpdateFormatImagePreview();
            }
        }
        private void axisLeftPatternsMajorTickTypeCrossRadioButton_CheckedChanged(
            object sender, System.EventArgs e) {
            if (winAxisLeft.IsInitialized && axisLeftPatternsMajorTickTypeCrossRadioButton.Checked) {
                winAxisLeft.MajorTickStyle = GprConstants.AxisTickMarkStyle.cross;
                winAxisLeft.MinorTickStyle = GprConstants.AxisTickMarkStyle.cross;
                axisLeftPatternsMinorTickTypeCrossRadioButton.Checked = true;
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// Minor tick choices change only the minor style, so after a major choice has set both,
        /// the minor style can still be made to differ.
        /// </summary>
        private void axisLeftPatternsMinorTickTypeNoneRadioButton_CheckedChanged(
            object sender, System.EventArgs e) {
            if (winAxisLeft.IsInitialized && axisLeftPatternsMinorTickTypeNoneRadioButton.Checked) {
                winAxisLeft.MinorTickStyle = GprConstants.AxisTickMarkStyle.none;
                UpdateFormatImagePreview();
            }
        }
        private void axisLeftPatternsMinorTickTypeOutsideRadioButton_CheckedChanged(
            object sender, System.EventArgs e) {
            if (winAxisLeft.IsInitialized && axisLeftPatternsMinorTickTypeOutsideRadioButton.Checked) {
                winAxisLeft.MinorTickStyle = GprConstants.AxisTickMarkStyle.outside;
                UpdateFormatImagePreview();
            }
        }
        private void axisLeftPatternsMinorTickTypeInsideRadioButton_CheckedChanged(
            object sender, System.EventArgs e) {
            if (winAxisLeft.IsInitialized && axisLeftPatternsMinorTickTypeInsideRadioButton.Checked) {
                winAxisLeft.MinorTickStyle = GprConstants.AxisTickMarkStyle.inside;
                UpdateFormatImagePreview();
            }
        }
        private void axisLeftPatternsMinorTickTypeCrossRadioButton_CheckedChanged(
            object sender, System.EventArgs e) {
            if (winAxisLeft.IsInitialized && axisLeftPatternsMinorTickTypeCrossRadioButton.Checked) {
                winAxisLeft.MinorTickStyle = GprConstants.AxisTickMarkStyle.cross;
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// None hides the labels through DrawTickLabel alone and leaves TickLabelStyle at its
        /// previous value. For that reason the outside and inside handlers set both fields.
        /// </summary>
        private void axisLeftPatternsTickLabelsNoneRadioButton_CheckedChanged(
            object sender, System.EventArgs e) {
            if (winAxisLeft.IsInitialized && axisLeftPatternsTickLabelsNoneRadioButton.Checked) {
                winAxisLeft.DrawTickLabel = false;
                UpdateFormatImagePreview();
            }
        }
        private void axisLeftPatternsTickLabelsOutsideAxisRadioButton_CheckedChanged(
            object sender, System.EventArgs e) {
            if (winAxisLeft.IsInitialized && axisLeftPatternsTickLabelsOutsideAxisRadioButton.Checked) {
                winAxisLeft.DrawTickLabel = true;
                winAxisLeft.TickLabelStyle = GprConstants.AxisTickLabelStyle.outside;
                UpdateFormatImagePreview();
            }
        }
        private void axisLeftPatternsTickLabelsInsideAxisRadioButton_CheckedChanged(
            object sender, System.EventArgs e) {
            if (winAxisLeft.IsInitialized && axisLeftPatternsTickLabelsInsideAxisRadioButton.Checked) {
                winAxisLeft.DrawTickLabel = true;
                winAxisLeft.TickLabelStyle = GprConstants.AxisTickLabelStyle.inside;
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// Runs without the IsInitialized check. The axis is set to the GprConstants defaults
        /// first, and the four up-down controls are then loaded from the axis, so their
        /// ValueChanged handlers only write the same values back. A default outside a control's
        /// Minimum or Maximum makes the Value assignment throw.
        /// </summary>
        private void axisLeftPatternsResetAllTickMarksLengthWidthButton_Click(
            object sender, System.EventArgs e) {
            winAxisLeft.MajorTickLengthPixels = GprConstants.DEFAULT_AXISMAJTICKLENGTH;
            winAxisLeft.MajorTickWidthPixels = GprConstants.DEFAULT_AXISMAJTICKWIDTH;
            winAxisLeft.MinorTickLengthPixels = GprConstants.DEFAULT_AXISMINTICKLENGTH;
            winAxisLeft.MinorTickWidthPixels = GprConstants.DEFAULT_AXISMINTICKWIDTH;

            axisLeftPatternsTickMajorLengthNumericUpDown.Value = winAxisLeft.MajorTickLengthPixels;
            axisLeftPatternsTickMajorWidthNumericUpDown.Value = winAxisLeft.MajorTickWidthPixels;
            axisLeftPatternsTickMinorLengthNumericUpDown.Value = winAxisLeft.MinorTickLengthPixels;
            axisLeftPatternsTickMinorWidthNumericUpDown.Value = winAxisLeft.MinorTickWidthPixels;
            UpdateFormatImagePreview();
        }

        /// <summary>
        /// The label up-down feeds TickLabelXadj, cast to int like the other pixel sizes.
        /// </summary>
        private void axisLeftPatternsTickLabelNumericUpDown_ValueChanged(
            object sender, System.EventArgs e) {
            if (winAxisLeft.IsInitialized) {
                winAxisLeft.TickLabelXadj = (int) axisLeftPatternsTickLabelNumericUpDown.Value;
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// The four tick size handlers share one shape: when the axis is initialized, each copies
        /// its up-down's truncated value into the matching pixel field and refreshes the preview.
        /// Each Get helper reads its control and each Set helper writes it, which can raise that
        /// control's handler.
        /// </summary>
        private void axisLeftPatternsTickMajorLengthNumericUpDown_ValueChanged(
            object sender, System.EventArgs e) {
            if (winAxisLeft.IsInitialized) {
                winAxisLeft.MajorTickLengthPixels = (int)axisLeftPatternsTickMajorLengthNumericUpDown.Value;
                UpdateFormatImagePreview();
            }
        }
        private int GetAxisLeftPatternsTickMajorLength() {
            return (int)axisLeftPatternsTickMajorLengthNumericUpDown.Value;
        }
        private void SetAxisLeftPatternsTickMajorLength(int i) {
			axisLeftPatternsTickMajorLengthNumericUpDown.Value = i;
        }

        private void axisLeftPatternsTickMinorLengthNumericUpDown_ValueChanged(
            object sender, System.EventArgs e) {
            if (winAxisLeft.IsInitialized) {
                winAxisLeft.MinorTickLengthPixels = (int)axisLeftPatternsTickMinorLengthNumericUpDown.Value;
                UpdateFormatImagePreview();
            }
        }
        private int GetAxisLeftPatternsTickMinorLength() {
            return (int)axisLeftPatternsTickMinorLengthNumericUpDown.Value;
        }
        private void SetAxisLeftPatternsTickMinorLength(int i) {
            axisLeftPatternsTickMinorLengthNumericUpDown.Value = i;
        }

        private void axisLeftPatternsTickMajorWidthNumericUpDown_ValueChanged(
            object sender, System.EventArgs e) {
            if (winAxisLeft.IsInitialized) {
                winAxisLeft.MajorTickWidthPixels = (int)axisLeftPatternsTickMajorWidthNumericUpDown.Value;
                UpdateFormatImagePreview();
            }
        }
        private int GetAxisLeftPatternsTickMajorWidth() {
            return (int)axisLeftPatternsTickMajorWidthNumericUpDown.Value;
        }
        private void SetAxisLeftPatternsTickMajorWidth(int i) {
            axisLeftPatternsTickMajorWidthNumericUpDown.Value = i;
        }
        private void axisLeftPatternsTickMinorWidthNumericUpDown_ValueChanged(
            object sender, System.EventArgs e) {
            if (winAxisLeft.IsInitialized) {
                winAxisLeft.MinorTickWidthPixels = (int)axisLeftPatternsTickMinorWidthNumericUpDown.Value;
                UpdateFormatImagePreview();
            }
        }
        private int GetAxisLeftPatternsTickMinorWidth() {
            return (int)axisLeftPatternsTickMinorWidthNumericUpDown.Value;
        }
        private void SetAxisLeftPatternsTickMinorWidth(int i) {
            axisLeftPatternsTickMinorWidthNumericUpDown.Value = i;
        }
		
        /// <summary>
        /// Loads all left-axis tabs from the current state. IsInitialized is cleared first so the
        /// control handlers, which check it, do not copy half-loaded control values back into
        /// winAxisLeft. The flag is set to true again only after all three assign methods have
        /// returned.
        /// </summary>
        private void AssignAxisLeftGui() {
			winAxisLeft.IsInitialized = false;
			winAxisLeft.Reversed = IsLeftOrRightReversed();
			AssignAxisLeftScaleTab();
			AssignAxisLeftPatternsGui();
			AssignAxisLeftTitleFontNumberGui();
			winAxisLeft.IsInitialized = true;
        }
        #endregion // formatImageFormAxisLeftTicksTabControl_SelectedIndexChanged(object sender, System.EventArgs e)
    }
}
