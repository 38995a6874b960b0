/*
 * Event handlers for a formatting dialog that copy control values into two settings objects:
 * winAxisBottom for the bottom axis line, tick marks and tick labels, and the winImageGridLines
 * objects for major and minor grid lines. Nearly every handler first checks IsInitialized and, for
 * radio buttons, that its own button is the checked one, so it acts only on a real selection.
 * Changing a style, color or width control checks the matching Custom radio button, whose handler
 * re-reads all three controls into the active and remembered custom values. The sample methods
 * redraw a short line into a bitmap shown as a panel background, then call
 * UpdateFormatImagePreview. Get/Set helpers convert between combo indexes or up-down values and
 * the stored settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;



namespace GprViewer {
    public partial class GprFormatImageForm : Form {


        // axisBottomPatternsDrawAxisCheckBox
        private void axisBottomPatternsDrawAxisCheckBox_CheckedChanged(object sender, EventArgs e) {

            // While winAxisBottom is not initialized the checkbox change is ignored completely:
            // DrawAxis keeps its value and the preview is not redrawn.
            if (winAxisBottom.IsInitialized) {

                // The checkbox state maps straight onto DrawAxis. The preview is redrawn in both
                // branches, so hiding the axis shows at once.
                if (axisBottomPatternsDrawAxisCheckBox.Checked) {

                    winAxisBottom.DrawAxis = true;

                }
                else {

                    winAxisBottom.DrawAxis = false;

                }

                UpdateFormatImagePreview();

            }

        }

        // axisBottomPatternsLineAutoRadioButton
        private void axisBottomPatternsLineAutoRadioButton_CheckedChanged(object sender, EventArgs e) {

            // CheckedChanged fires on the button that is cleared as well as the one that is
            // checked. The Checked test lets only the newly selected button write to the settings.
            if (winAxisBottom.IsInitialized && axisBottomPatternsLineAutoRadioButton.Checked) {

                // Auto resets the active line to solid, black, width 1, whatever the custom
                // controls show. The LineCustom* values are not touched here, and the controls
                // keep their current contents.
                winAxisBottom.LinePattern = GprConstants.LinePattern.auto;

                winAxisBottom.LineDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                winAxisBottom.LineColor = Color.Black;
                winAxisBottom.LineWidth = 1;

                UpdateAxisBottomPatternsSample();

            }

        }

        // axisBottomPatternsLineNoneRadioButton
        private void axisBottomPatternsLineNoneRadioButton_CheckedChanged(object sender, EventArgs e) {

            if (winAxisBottom.IsInitialized && axisBottomPatternsLineNoneRadioButton.Checked) {

                // Only the pattern changes. Style, color and width stay as they were, and
                // UpdateAxisBottomPatternsSample draws no line while the pattern is none.
                winAxisBottom.LinePattern = GprConstants.LinePattern.none;
                UpdateAxisBottomPatternsSample();


            }
        }

        // axisBottomPatternsLineCustomRadioButton   
        private void axisBottomPatternsLineCustomRadioButton_CheckedChanged(object sender, EventArgs e) {

            if (winAxisBottom.IsInitialized && axisBottomPatternsLineCustomRadioButton.Checked) {

                // Each chained assignment stores the control value both as the active line setting
                // and as the remembered custom one. The values come from the controls, not from
                // the earlier LineCustom* fields.
                winAxisBottom.LinePattern = GprConstants.LinePattern.custom;

                winAxisBottom.LineCustomDashStyle =
                    winAxisBottom.LineDashStyle =
                        GetAxisBottomPatternsDashStyle();

                winAxisBottom.LineCustomColor =
                    winAxisBottom.LineColor =
                        GetAxisBottomPatternsLineColor();

                winAxisBottom.LineCustomWidth =
                    winAxisBottom.LineWidth =
                        GetAxisBottomPatternsLineWidth();

                UpdateAxisBottomPatternsSample();

            }

        }

        // axisBottomPatternsLineStyleComboBox
        private void axisBottomPatternsLineStyleComboBox_SelectedIndexChanged(object sender, EventArgs e) {

            // Checking the Custom button runs its CheckedChanged handler only if it was not
            // already checked. That handler reads all three controls. The assignment below covers
            // the case where Custom was already selected and no event fires.
            if (winAxisBottom.IsInitialized) {

                axisBottomPatternsLineCustomRadioButton.Checked = true;

                winAxisBottom.LineCustomDashStyle =
                    winAxisBottom.LineDashStyle =
                        GetAxisBottomPatternsDashStyle();

            }

            // This runs even before initialization. UpdateAxisBottomPatternsSample guards itself
            // on the sample Graphics being present.
            UpdateAxisBottomPatternsSample();

        }
        /// <summary>
        /// Maps combo index 0 to 4 onto Solid, Dash, DashDot, DashDotDot and Dot. For example,
        /// index 2 gives DashDot. Any other index, including -1 when nothing is selected, falls
        /// through to Solid.
        /// </summary>
        private System.Drawing.Drawing2D.DashStyle GetAxisBottomPatternsDashStyle() {

            System.Drawing.Drawing2D.DashStyle dashStyle =
                System.Drawing.Drawing2D.DashStyle.Solid;

            switch (axisBottomPatternsLineStyleComboBox.SelectedIndex) {

                case 0: dashStyle = System.Drawing.Drawing2D.DashStyle.Solid; break;
                case 1: dashStyle = System.Drawing.Drawing2D.DashStyle.Dash; break;
                case 2: dashStyle = System.Drawing.Drawing2D.DashStyle.DashDot; break;
                case 3: dashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot; break;
                case 4: dashStyle = System.Drawing.Drawing2D.DashStyle.Dot; break;

            }


            return dashStyle;

        }
        /// <summary>
        /// Inverse of GetAxisBottomPatternsDashStyle. Any style outside the five listed, such as
        /// Custom, selects index 0 (Solid). It returns the resulting index. A change of
        /// SelectedIndex raises SelectedIndexChanged, and once winAxisBottom is initialized that
        /// handler switches the line to custom.
        /// </summary>
        private int SetAxisBottomPatternsDashStyle(System.Drawing.Drawing2D.DashStyle style) {

            switch (style) {

                case System.Drawing.Drawing2D.DashStyle.Solid: axisBottomPatternsLineStyleComboBox.SelectedIndex = 0; break;
                case System.Drawing.Drawing2D.DashStyle.Dash: axisBottomPatternsLineStyleComboBox.SelectedIndex = 1; break;
                case System.Drawing.Drawing2D.DashStyle.DashDot: axisBottomPatternsLineStyleComboBox.SelectedIndex = 2; break;
                case System.Drawing.Drawing2D.DashStyle.DashDotDot: axisBottomPatternsLineStyleComboBox.SelectedIndex = 3; break;
                case System.Drawing.Drawing2D.DashStyle.Dot: axisBottomPatternsLineStyleComboBox.SelectedIndex = 4; break;
                default: axisBottomPatternsLineStyleComboBox.SelectedIndex = 0; break;

            }

            return axisBottomPatternsLineStyleComboBox.SelectedIndex;

        }

        // axisBottomPattersLineColorButton
        private void axisBottomPattersLineColorButton_Click(object sender, EventArgs e) {

            // A cancelled dialog changes nothing. The panel's BackColor is where the form keeps
            // the chosen color, and GetAxisBottomPatternsLineColor reads it back.
            if (colorDialog1.ShowDialog() == DialogResult.OK) {

                axisBottomPatternsLineColorPanel.BackColor = colorDialog1.Color;

                // The settings are written before the Custom button is checked. If that button's
                // handler runs, it reads the panel color that was already updated above, so both
                // paths store the same color.
                winAxisBottom.LineCustomColor = winAxisBottom.LineColor = colorDialog1.Color;

                axisBottomPatternsLineCustomRadioButton.Checked = true;

                UpdateAxisBottomPatternsSample();

            }

        }
        /// <summary>
        /// The custom line color has no other holder on the form side. It is the color panel's
        /// background.
        /// </summary>
        private Color GetAxisBottomPatternsLineColor() {
            return axisBottomPatternsLineColorPanel.BackColor;
        }

        // axisBottomPatternsLineWeightNumericUpDown
        private void axisBottomPatternsLineWeightNumericUpDown_ValueChanged(object sender, EventArgs e) {

            // As with the style combo, this switches to Custom and then writes the width directly,
            // in case Custom was already selected.
            if (winAxisBottom.IsInitialized) {

                axisBottomPatternsLineCustomRadioButton.Checked = true;

                // The decimal control value is cast to int, which drops any fractional part. For
                // example, 3.0 becomes 3.
                winAxisBottom.LineCustomWidth =
                    winAxisBottom.LineWidth =
                        (int)axisBottomPatternsLineWeightNumericUpDown.Value;

            }

            // Runs whether or not winAxisBottom is initialized.
            UpdateAxisBottomPatternsSample();

        }
        /// <summary>
        /// Truncates the up-down value to an int, the same way the ValueChanged handler does.
        /// </summary>
        private int GetAxisBottomPatternsLineWidth() {
            return (int)axisBottomPatternsLineWeightNumericUpDown.Value;
        }
        /// <summary>
        /// NumericUpDown rejects a value outside its Minimum..Maximum by throwing. A changed value
        /// raises ValueChanged, which marks the line custom once the settings are initialized.
        /// </summary>
        private void SetAxisBottomPatternsLineWidth(int i) {
            axisBottomPatternsLineWeightNumericUpDown.Value = i;
        }

        // other
        private void UpdateAxisBottomPatternsSample() {

            // With no sample Graphics, nothing is drawn and the format preview is not refreshed
            // either. The grid sample methods behave differently: they refresh the preview in both
            // cases.
            if (axisBottomPatternsSampleBitmapGraphics != null) {

                // The bitmap is cleared to transparent and attached before any drawing, so with
                // pattern none the panel still shows an empty sample instead of the old line.
                axisBottomPatternsSampleBitmapGraphics.Clear(Color.Transparent);

                axisBottomPatternsLineSamplePanel.BackgroundImage = axisBottomPatternsSampleBitmap;


                if (winAxisBottom.LinePattern != GprConstants.LinePattern.none) {

                    float penWidth = winAxisBottom.LineWidth;

                    // A dashed or dotted pen of width 1 is widened to
                    // GprConstants.LINE_DASHSTYLE_WIDTH_FOR_1. Width 1 Solid stays 1, width 1 Dot
                    // uses the constant, and width 3 Dash stays 3.
                    if (winAxisBottom.LineWidth == 1 && winAxisBottom.LineDashStyle != System.Drawing.Drawing2D.DashStyle.Solid) {

                        penWidth = GprConstants.LINE_DASHSTYLE_WIDTH_FOR_1;

                    }

                    // pen is a field shared with the grid sample methods below. Each call replaces
                    // it with a new Pen in the current color, width and dash style.
                    pen = new Pen(winAxisBottom.LineColor, penWidth);
                    pen.DashStyle = winAxisBottom.LineDashStyle;

                    // Dash, start and end caps from GprConstants are applied only above width 1. A
                    // width-1 pen keeps its default caps.
                    if (winAxisBottom.LineWidth > 1) {

                        pen.DashCap = GprConstants.DEFAULT_DASHCAP;
                        pen.StartCap = GprConstants.DEFAULT_STARTCAP;
                        pen.EndCap = GprConstants.DEFAULT_ENDCAP;

                    }

                    // Draws between the two stored sample points in bitmap coordinates. The panel
                    // then shows the bitmap as its background.
                    axisBottomPatternsSampleBitmapGraphics.DrawLine(
                        pen,
                        axisBottomPatternsSamplePanelP1,
                        axisBottomPatternsSamplePanelP2
                    );

                    axisBottomPatternsLineSamplePanel.BackgroundImage = axisBottomPatternsSampleBitmap;

                }


                UpdateFormatImagePreview();

            }

        }

        // axisBottomPatternsMajorTickTypeNoneRadioButton
        private void axisBottomPatternsMajorTickTypeNoneRadioButton_CheckedChanged(object sender, EventArgs e) {

            // Choosing a major tick style forces the minor style to match and checks the matching
            // minor radio button. When that button's handler runs, it sets MinorTickStyle again
            // and redraws, so the preview can be rendered twice.
            if (axisBottomPatternsMajorTickTypeNoneRadioButton.Checked && winAxisBottom.IsInitialized) {

                winAxisBottom.MajorTickStyle = GprConstants.AxisTickMarkStyle.none;

                winAxisBottom.MinorTickStyle = GprConstants.AxisTickMarkStyle.none;

                axisBottomPatternsMinorTickTypeNoneRadioButton.Checked = true;

                UpdateFormatImagePreview();

            }

        }

        // axisBottomPatternsMajorTickTypeOutsideRadioButton
        private void axisBottomPatternsMajorTickTypeOutsideRadioButton_CheckedChanged(object sender, EventArgs e) {

            // Same pairing as the none case: the major and minor tick styles both become outside.
            if (winAxisBottom.IsInitialized && axisBottomPatternsMajorTickTypeOutsideRadioButton.Checked) {

                winAxisBottom.MajorTickStyle = GprConstants.AxisTickMarkStyle.outside;

                winAxisBottom.MinorTickStyle = GprConstants.AxisTickMarkStyle.outside;

                axisBottomPatternsMinorTickTypeOutsideRadioButton.Checked = true;

                UpdateFormatImagePreview();

            }
        }

        // axisBottomPatternsMajorTickTypeInsideRadioButton
        private void axisBottomPatternsMajorTickTypeInsideRadioButton_CheckedChanged(object sender, EventArgs e) {

            // Major and minor tick styles both become inside, and the minor radio group follows.
            if (winAxisBottom.IsInitialized && axisBottomPatternsMajorTickTypeInsideRadioButton.Checked) {

                winAxisBottom.MajorTickStyle = GprConstants.AxisTickMarkStyle.inside;

                winAxisBottom.MinorTickStyle = GprConstants.AxisTickMarkStyle.inside;

                axisBottomPatternsMinorTickTypeInsideRadioButton.Checked = true;

                UpdateFormatImagePreview();

            }

        }

        // axisBottomPatternsMajorTickTypeCrossRadioButton
        private void axisBottomPatternsMajorTickTypeCrossRadioButton_CheckedChanged(object sender, EventArgs e) {

            // Major and minor tick styles both become cross, and the minor radio group follows.
            if (winAxisBottom.IsInitialized && axisBottomPatternsMajorTickTypeCrossRadioButton.Checked) {

                winAxisBottom.MajorTickStyle = GprConstants.AxisTickMarkStyle.cross;

                winAxisBottom.MinorTickStyle = GprConstants.AxisTickMarkStyle.cross;

                axisBottomPatternsMinorTickTypeCrossRadioButton.Checked = true;

                UpdateFormatImagePreview();

            }

        }

        // axisBottomPatternsMinorTickTypeNoneRadioButton
        private void axisBottomPatternsMinorTickTypeNoneRadioButton_CheckedChanged(object sender, EventArgs e) {

            // Minor buttons change only the minor style. A later major selection overwrites
            // whatever minor style was picked here.
            if (winAxisBottom.IsInitialized && axisBottomPatternsMinorTickTypeNoneRadioButton.Checked) {

                winAxisBottom.MinorTickStyle = GprConstants.AxisTickMarkStyle.none;
                UpdateFormatImagePreview();

            }

        }

        // axisBottomPatternsMinorTickTypeOutsideRadioButton
        private void axisBottomPatternsMinorTickTypeOutsideRadioButton_CheckedChanged(object sender, EventArgs e) {

            // Sets only the minor tick style to outside. The major style is left unchanged.
            if (winAxisBottom.IsInitialized && axisBottomPatternsMinorTickTypeOutsideRadioButton.Checked) {

                winAxisBottom.MinorTickStyle = GprConstants.AxisTickMarkStyle.outside;
                UpdateFormatImagePreview();

            }

        }

        // axisBottomPatternsMinorTickTypeInsideRadioButton
        private void axisBottomPatternsMinorTickTypeInsideRadioButton_CheckedChanged(object sender, EventArgs e) {

            // Sets only the minor tick style to inside. The major style is left unchanged.
            if (winAxisBottom.IsInitialized && axisBottomPatternsMinorTickTypeInsideRadioButton.Checked) {

                winAxisBottom.MinorTickStyle = GprConstants.AxisTickMarkStyle.inside;
                UpdateFormatImagePreview();

            }

        }

        // axisBottomPatternsMinorTickTypeCrossRadioButton
        private void axisBottomPatternsMinorTickTypeCrossRadioButton_CheckedChanged(object sender, EventArgs e) {

            // Sets only the minor tick style to cross. The major style is left unchanged.
            if (winAxisBottom.IsInitialized && axisBottomPatternsMinorTickTypeCrossRadioButton.Checked) {

                winAxisBottom.MinorTickStyle = GprConstants.AxisTickMarkStyle.cross;
                UpdateFormatImagePreview();

            }

        }

        // axisBottomPatternsTickLabelsNoneRadioButton
        private void axisBottomPatternsTickLabelsNoneRadioButton_CheckedChanged(object sender, EventArgs e) {

            // None only turns labels off and leaves TickLabelStyle as it was. The outside and
            // inside buttons set both fields, so no stale style survives a later choice.
            if (winAxisBottom.IsInitialized && axisBottomPatternsTickLabelsNoneRadioButton.Checked) {

                winAxisBottom.DrawTickLabel = false;
                UpdateFormatImagePreview();

            }

        }

        // axisBottomPatternsTickLabelsOutsideAxisRadioButton
        private void axisBottomPatternsTickLabelsOutsideAxisRadioButton_CheckedChanged(object sender, EventArgs e) {

            // Label drawing is switched back on together with the placement, because None may have
            // turned it off.
            if (winAxisBottom.IsInitialized && axisBottomPatternsTickLabelsOutsideAxisRadioButton.Checked) {

                winAxisBottom.DrawTickLabel = true;

                winAxisBottom.TickLabelStyle = GprConstants.AxisTickLabelStyle.outside;
                UpdateFormatImagePreview();

            }

        }

        // axisBottomPatternsTickLabelsInsideAxisRadioButton
        private void axisBottomPatternsTickLabelsInsideAxisRadioButton_CheckedChanged(object sender, EventArgs e) {

            // Label drawing is switched back on together with the placement, because None may have
            // turned it off.
            if (winAxisBottom.IsInitialized && axisBottomPatternsTickLabelsInsideAxisRadioButton.Checked) {

                winAxisBottom.DrawTickLabel = true;

                winAxisBottom.TickLabelStyle = GprConstants.AxisTickLabelStyle.inside;
                UpdateFormatImagePreview();

            }

        }

        // axisBottomPatternsTickLabelNumericUpDown
        private void axisBottomPatternsTickLabelNumericUpDown_ValueChanged(object sender, EventArgs e) {

            // The label offset is taken from the up-down control, truncated to int.
            if (winAxisBottom.IsInitialized) {

                winAxisBottom.TickLabelYadj =
                    (int)axisBottomPatternsTickLabelNumericUpDown.Value;

                UpdateFormatImagePreview();

            }

        }

        // axisBottomPatternsResetAllTickMarksLengthWidthButton
        private void axisBottomPatternsResetAllTickMarksLengthWidthButton_Click(object sender, EventArgs e) {

            // This button has no IsInitialized guard. Defaults go into the settings first and are
            // then pushed to the controls. Each control whose value changes raises ValueChanged,
            // which writes the same value back and redraws. The defaults must lie within each
            // control's Minimum..Maximum or the assignment throws.
            winAxisBottom.MajorTickLengthPixels = GprConstants.DEFAULT_AXISMAJTICKLENGTH;
            winAxisBottom.MajorTickWidthPixels = GprConstants.DEFAULT_AXISMAJTICKWIDTH;

            winAxisBottom.MinorTickLengthPixels = GprConstants.DEFAULT_AXISMINTICKLENGTH;
            winAxisBottom.MinorTickWidthPixels = GprConstants.DEFAULT_AXISMINTICKWIDTH;

            axisBottomPatternsTickMajorLengthNumericUpDown.Value = winAxisBottom.MajorTickLengthPixels;
            axisBottomPatternsTickMajorWidthNumericUpDown.Value = winAxisBottom.MajorTickWidthPixels;

            axisBottomPatternsTickMinorLengthNumericUpDown.Value = winAxisBottom.MinorTickLengthPixels;
            axisBottomPatternsTickMinorWidthNumericUpDown.Value = winAxisBottom.MinorTickWidthPixels;

            // The final redraw covers the case where no control value changed and so no
            // ValueChanged handler redrew the preview.
            UpdateFormatImagePreview();

        }


        // axisBottomPatternsTickMajorLengthNumericUpDown
        private void axisBottomPatternsTickMajorLengthNumericUpDown_ValueChanged(object sender, EventArgs e) {

            // Major tick length in pixels, truncated from the up-down value.
            if (winAxisBottom.IsInitialized) {

                winAxisBottom.MajorTickLengthPixels =
                    (int)axisBottomPatternsTickMajorLengthNumericUpDown.Value;

                UpdateFormatImagePreview();

            }
        }
        /// <summary>
        /// Read and write helpers for the major length control. Writing goes through ValueChanged,
        /// so it reaches the settings once they are initialized.
        /// </summary>
        private int GetAxisBottomPatternsTickMajorLength() {
            return (int)axisBottomPatternsTickMajorLengthNumericUpDown.Value;
        }
        private void SetAxisBottomPatternsTickMajorLength(int i) {
            axisBottomPatternsTickMajorLengthNumericUpDown.Value = i;
        }

        // axisBottomPatternsTickMinorLengthNumericUpDown
        private void axisBottomPatternsTickMinorLengthNumericUpDown_ValueChanged(object sender, EventArgs e) {

            // Minor tick length in pixels, truncated from the up-down value.
            if (winAxisBottom.IsInitialized) {

                winAxisBottom.MinorTickLengthPixels =
                    (int)axisBottomPatternsTickMinorLengthNumericUpDown.Value;
                UpdateFormatImagePreview();

            }

        }
        /// <summary>
        /// Read and write helpers for the minor length control, with the same range and event
        /// behavior as the other up-down setters.
        /// </summary>
        private int GetAxisBottomPatternsTickMinorLength() {
            return (int)axisBottomPatternsTickMinorLengthNumericUpDown.Value;
        }
        private void SetAxisBottomPatternsTickMinorLength(int i) {
            axisBottomPatternsTickMinorLengthNumericUpDown.Value = i;
        }


        // axisBottomPatternsTickMajorWidthNumericUpDown
        private void axisBottomPatternsTickMajorWidthNumericUpDown_ValueChanged(object sender, EventArgs e) {

            // Major tick width in pixels, truncated from the up-down value.
            if (winAxisBottom.IsInitialized) {

                winAxisBottom.MajorTickWidthPixels =
                    (int)axisBottomPatternsTickMajorWidthNumericUpDown.Value;
                UpdateFormatImagePreview();

            }

        }
        /// <summary>
        /// Read and write helpers for the major width control.
        /// </summary>
        private int GetAxisBottomPatternsTickMajorWidth() {
            return (int)axisBottomPatternsTickMajorWidthNumericUpDown.Value;
        }
        private void SetAxisBottomPatternsTickMajorWidth(int i) {
            axisBottomPatternsTickMajorWidthNumericUpDown.Value = i;
        }

        // axisBottomPatternsTickMinorWidthNumericUpDown
        private void axisBottomPatternsTickMinorWidthNumericUpDown_ValueChanged(object sender, EventArgs e) {

            // Only the settings write is guarded. The preview below is redrawn even before
            // initialization.
            if (winAxisBottom.IsInitialized) {

                winAxisBottom.MinorTickWidthPixels =
                    (int)axisBottomPatternsTickMinorWidthNumericUpDown.Value;

            }

            UpdateFormatImagePreview();

        }
        /// <summary>
        /// Read and write helpers for the minor width control.
        /// </summary>
        private int GetAxisBottomPatternsTickMinorWidth() {
            return (int)axisBottomPatternsTickMinorWidthNumericUpDown.Value;
        }
        private void SetAxisBottomPatternsTickMinorWidth(int i) {
            axisBottomPatternsTickMinorWidthNumericUpDown.Value = i;
        }

        // gridLinesHorMajAutoRadioButton
        private void gridLinesHorMajAutoRadioButton_CheckedChanged(object sender, EventArgs e) {

            // Auto copies the object's own Auto* values into the active major line fields and
            // turns drawing on. IsMajorCustom false records that the custom values are not in use.
            // The Custom* fields are kept for a later return to Custom.
            if (winImageGridLinesHor.IsInitialized && gridLinesHorMajAutoRadioButton.Checked) {

                winImageGridLinesHor.LineMajorDashStyle = winImageGridLinesHor.AutoMajorDashStyle;

                winImageGridLinesHor.LineMajorColor = winImageGridLinesHor.AutoMajorColor;

                winImageGridLinesHor.LineMajorLineWidth = winImageGridLinesHor.AutoMajorLineWidth;

                winImageGridLinesHor.DrawMajor = true;
                winImageGridLinesHor.IsMajorCustom = false;

                UpdateGridLinesHorMajorSample();

            }

        }

        // gridLinesHorMajNoneRadioButton
        private void gridLinesHorMajNoneRadioButton_CheckedChanged(object sender, EventArgs e) {

            // None turns drawing off but leaves the active style, color and width in place. The
            // sample then shows an empty panel.
            if (winImageGridLinesHor.IsInitialized && gridLinesHorMajNoneRadioButton.Checked) {

                winImageGridLinesHor.DrawMajor = false;
                winImageGridLinesHor.IsMajorCustom = false;

                UpdateGridLinesHorMajorSample();

            }
        }

        // gridLinesHorMajCustomRadioButton
        private void gridLinesHorMajCustomRadioButton_CheckedChanged(object sender, EventArgs e) {

            // Custom reads the three controls into both the active and the Custom* major fields,
            // then enables drawing and marks the major line custom.
            if (winImageGridLinesHor.IsInitialized && gridLinesHorMajCustomRadioButton.Checked) {

                winImageGridLinesHor.LineMajorDashStyle = winImageGridLinesHor.CustomMajorDashStyle = GetGridLinesHorMajorDashStyle();
                winImageGridLinesHor.LineMajorColor = winImageGridLinesHor.CustomMajorColor = GetGridLinesHorMajorColor();
                winImageGridLinesHor.LineMajorLineWidth = winImageGridLinesHor.CustomMajorLineWidth = GetGridLinesHorMajorLineWidth();

                winImageGridLinesHor.DrawMajor = true;
                winImageGridLinesHor.IsMajorCustom = true;

                UpdateGridLinesHorMajorSample();

            }

        }

        // GridLinesHorMajStyleComboBox_SelectedIndexChanged
        private void GridLinesHorMajStyleComboBox_SelectedIndexChanged(object sender, EventArgs e) {

            // Unlike the axis combo handler, the sample refresh here sits inside the IsInitialized
            // guard.
            if (winImageGridLinesHor.IsInitialized) {

                gridLinesHorMajCustomRadioButton.Checked = true;
                winImageGridLinesHor.LineMajorDashStyle = winImageGridLinesHor.CustomMajorDashStyle = GetGridLinesHorMajorDashStyle();

                UpdateGridLinesHorMajorSample();

            }

        }
        /// <summary>
        /// Same index-to-style table as the axis combo: 0 to 4 map to Solid, Dash, DashDot,
        /// DashDotDot and Dot. Any other index gives Solid.
        /// </summary>
        private System.Drawing.Drawing2D.DashStyle GetGridLinesHorMajorDashStyle() {

            System.Drawing.Drawing2D.DashStyle dashStyle =
                System.Drawing.Drawing2D.DashStyle.Solid;

            switch (GridLinesHorMajStyleComboBox.SelectedIndex) {

                case 0: dashStyle = System.Drawing.Drawing2D.DashStyle.Solid; break;
                case 1: dashStyle = System.Drawing.Drawing2D.DashStyle.Dash; break;
                case 2: dashStyle = System.Drawing.Drawing2D.DashStyle.DashDot; break;
                case 3: dashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot; break;
                case 4: dashStyle = System.Drawing.Drawing2D.DashStyle.Dot; break;


            }
            return dashStyle;

        }
        /// <summary>
        /// Inverse mapping for the major grid combo. Unknown styles select 0. Once the settings are
        /// initialized, the resulting SelectedIndexChanged switches the major lines to Custom.
        /// </summary>
        private int SetGridLinesHorMajorDashStyle(System.Drawing.Drawing2D.DashStyle style) {

            switch (style) {

                case System.Drawing.Drawing2D.DashStyle.Solid: GridLinesHorMajStyleComboBox.SelectedIndex = 0; break;
                case System.Drawing.Drawing2D.DashStyle.Dash: GridLinesHorMajStyleComboBox.SelectedIndex = 1; break;
                case System.Drawing.Drawing2D.DashStyle.DashDot: GridLinesHorMajStyleComboBox.SelectedIndex = 2; break;
                case System.Drawing.Drawing2D.DashStyle.DashDotDot: GridLinesHorMajStyleComboBox.SelectedIndex = 3; break;
                case System.Drawing.Drawing2D.DashStyle.Dot: GridLinesHorMajStyleComboBox.SelectedIndex = 4; break;
                default: GridLinesHorMajStyleComboBox.SelectedIndex = 0; break;

            }

            return GridLinesHorMajStyleComboBox.SelectedIndex;

        }

        // gridLinesHorMajColorButton
        private void gridLinesHorMajColorButton_Click(object sender, EventArgs e) {

            // Here the Custom button is checked before the color is assigned. Its handler reads
            // the panel, which already holds the new color, so both orders agree.
            if (colorDialog1.ShowDialog() == DialogResult.OK) {

                gridLinesHorMajColorPanel.BackColor = colorDialog1.Color;

                gridLinesHorMajCustomRadioButton.Checked = true;
                winImageGridLinesHor.LineMajorColor = winImageGridLinesHor.CustomMajorColor = colorDialog1.Color;

                UpdateGridLinesHorMajorSample();

            }

        }
        /// <summary>
        /// The major grid color is held in the panel's background, as with the axis color.
        /// </summary>
        private Color GetGridLinesHorMajorColor() {
            return gridLinesHorMajColorPanel.BackColor;
        }

        // gridLinesHorMajWeightNumericUpDown
        private void gridLinesHorMajWeightNumericUpDown_ValueChanged(object sender, EventArgs e) {

            // Switching to Custom first, then writing the width directly, keeps the width correct
            // when Custom was already checked and no event fired.
            if (winImageGridLinesHor.IsInitialized) {

                gridLinesHorMajCustomRadioButton.Checked = true;
                winImageGridLinesHor.LineMajorLineWidth = winImageGridLinesHor.CustomMajorLineWidth = (int)(gridLinesHorMajWeightNumericUpDown.Value);

                UpdateGridLinesHorMajorSample();

            }

        }
        /// <summary>
        /// Read and write helpers for the major grid width. Set raises ValueChanged when the value
        /// differs.
        /// </summary>
        private int GetGridLinesHorMajorLineWidth() {
            return (int)gridLinesHorMajWeightNumericUpDown.Value;
        }
        private void SetGridLinesHorMajorLineWidth(int i) {
            gridLinesHorMajWeightNumericUpDown.Value = i;
        }

        // others
        private void UpdateGridLinesHorMajorSample() {

            // The major and minor samples draw between the same pair of points,
            // gridLinesSamplePanelP1 and P2. Unlike the axis sample, no cap settings are applied
            // to this pen.
            if (gridLinesHorMajSamplePanelBitmapGraphics != null) {

                gridLinesHorMajSamplePanelBitmapGraphics.Clear(Color.Transparent);

                gridLinesHorMajSamplePanel.BackgroundImage = gridLinesHorMajSamplePanelBitmap;


                if (winImageGridLinesHor.DrawMajor) {

                    float penWidth = winImageGridLinesHor.LineMajorLineWidth;

                    // Same width rule as the axis sample: a width-1 line that is not solid is
                    // drawn with GprConstants.LINE_DASHSTYLE_WIDTH_FOR_1.
                    if (winImageGridLinesHor.LineMajorLineWidth == 1 && winImageGridLinesHor.LineMajorDashStyle != System.Drawing.Drawing2D.DashStyle.Solid) {

                        penWidth = GprConstants.LINE_DASHSTYLE_WIDTH_FOR_1;

                    }

                    pen = new Pen(winImageGridLinesHor.LineMajorColor, penWidth);
                    pen.DashStyle = winImageGridLinesHor.LineMajorDashStyle;

                    gridLinesHorMajSamplePanelBitmapGraphics.DrawLine(
                        pen,
                        gridLinesSamplePanelP1,
                        gridLinesSamplePanelP2
                    );

                    gridLinesHorMajSamplePanel.BackgroundImage = gridLinesHorMajSamplePanelBitmap;

                }

            }

            // The preview is refreshed even when the sample Graphics is null.
            UpdateFormatImagePreview();
        }

        // gridLinesHorMinAutoRadioButton
        private void gridLinesHorMinAutoRadioButton_CheckedChanged(object sender, EventArgs e) {

            // Mirrors the major Auto handler for the minor lines: it copies the Auto* minor
            // values, enables drawing and clears IsMinorCustom.
            if (winImageGridLinesHor.IsInitialized && gridLinesHorMinAutoRadioButton.Checked) {

                winImageGridLinesHor.LineMinorDashStyle = winImageGridLinesHor.AutoMinorDashStyle;

                winImageGridLinesHor.LineMinorColor = winImageGridLinesHor.AutoMinorColor;

                winImageGridLinesHor.LineMinorLineWidth = winImageGridLinesHor.AutoMinorLineWidth;

                winImageGridLinesHor.DrawMinor = true;
                winImageGridLinesHor.IsMinorCustom = false;

                UpdateGridLinesHorMinorSample();

            }

        }

        // gridLinesHorMinNoneRadioButton
        private void gridLinesHorMinNoneRadioButton_CheckedChanged(object sender, EventArgs e) {

            // Turns minor drawing off and leaves the active minor style, color and width
            // unchanged.
            if (winImageGridLinesHor.IsInitialized && gridLinesHorMinNoneRadioButton.Checked) {

                winImageGridLinesHor.DrawMinor = false;
                winImageGridLinesHor.IsMinorCustom = false;

                UpdateGridLinesHorMinorSample();

            }

        }

        // gridLinesHorMinCustomRadioButton
        private void gridLinesHorMinCustomRadioButton_CheckedChanged(object sender, EventArgs e) {

            // Same effect as the major Custom handler. The IsMinorCustom flag is set first, and
            // then the controls are copied into both the active and the Custom* minor fields.
            if (winImageGridLinesHor.IsInitialized && gridLinesHorMinCustomRadioButton.Checked) {

                winImageGridLinesHor.IsMinorCustom = true;

                winImageGridLinesHor.LineMinorDashStyle = winImageGridLinesHor.CustomMinorDashStyle = GetGridLinesHorMinorDashStyle();
                winImageGridLinesHor.LineMinorColor = winImageGridLinesHor.CustomMinorColor = GetGridLinesHorMinorColor();
                winImageGridLinesHor.LineMinorLineWidth = winImageGridLinesHor.CustomMinorLineWidth = GetGridLinesHorMinorLineWidth();

                winImageGridLinesHor.DrawMinor = true;

                UpdateGridLinesHorMinorSample();
            }

        }

        // GridLinesHorMinStyleComboBox_SelectedIndexChanged
        private void GridLinesHorMinStyleComboBox_SelectedIndexChanged(object sender, EventArgs e) {

            // Forces Custom for the minor lines and stores the combo's style as both the active
            // and the custom minor dash style.
            if (winImageGridLinesHor.IsInitialized) {

                gridLinesHorMinCustomRadioButton.Checked = true;
                winImageGridLinesHor.LineMinorDashStyle = winImageGridLinesHor.CustomMinorDashStyle = GetGridLinesHorMinorDashStyle();

                UpdateGridLinesHorMinorSample();
            }

        }

        // others
        private System.Drawing.Drawing2D.DashStyle GetGridLinesHorMinorDashStyle() {

            // Same five-entry table as the other style combos. An unselected or out-of-range index
            // yields Solid.
            System.Drawing.Drawing2D.DashStyle dashStyle =
                System.Drawing.Drawing2D.DashStyle.Solid;

            switch (GridLinesHorMinStyleComboBox.SelectedIndex) {

                case 0: dashStyle = System.Drawing.Drawing2D.DashStyle.Solid; break;
                case 1: dashStyle = System.Drawing.Drawing2D.DashStyle.Dash; break;
                case 2: dashStyle = System.Drawing.Drawing2D.DashStyle.DashDot; break;
                case 3: dashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot; break;
                case 4: dashStyle = System.Drawing.Drawing2D.DashStyle.Dot; break;


            }
            return dashStyle;

        }
        /// <summary>
        /// Selects the minor combo entry for a style and falls back to index 0 for styles outside
        /// the table. It returns the index that was set.
        /// </summary>
        private int SetGridLinesHorMinorDashStyle(System.Drawing.Drawing2D.DashStyle style) {

            switch (style) {

                case System.Drawing.Drawing2D.DashStyle.Solid: GridLinesHorMinStyleComboBox.SelectedIndex = 0; break;
                case System.Drawing.Drawing2D.DashStyle.Dash: GridLinesHorMinStyleComboBox.SelectedIndex = 1; break;
                case System.Drawing.Drawing2D.DashStyle.DashDot: GridLinesHorMinStyleComboBox.SelectedIndex = 2; break;
                case System.Drawing.Drawing2D.DashStyle.DashDotDot: GridLinesHorMinStyleComboBox.SelectedIndex = 3; break;
                case System.Drawing.Drawing2D.DashStyle.Dot: GridLinesHorMinStyleComboBox.SelectedIndex = 4; break;
                default: GridLinesHorMinStyleComboBox.SelectedIndex = 0; break;

            }

            return GridLinesHorMinStyleComboBox.SelectedIndex;

        }

        // gridLinesHorMinColorButton_Click
        private void gridLinesHorMinColorButton_Click(object sender, EventArgs e) {

            // A cancelled dialog leaves everything unchanged. On OK the panel, the Custom button
            // and both minor color fields are updated before the sample is redrawn.
            if (colorDialog1.ShowDialog() == DialogResult.OK) {

                gridLinesHorMinColorPanel.BackColor = colorDialog1.Color;

                gridLinesHorMinCustomRadioButton.Checked = true;
                winImageGridLinesHor.LineMinorColor = winImageGridLinesHor.CustomMinorColor = colorDialog1.Color;

                UpdateGridLinesHorMinorSample();

            }

        }
        private Color GetGridLinesHorMinorColor() {
            return gridLinesHorMinColorPanel.BackColor;
        }

        // gridLinesHorMinWeightNumericUpDown
        private void gridLinesHorMinWeightNumericUpDown_ValueChanged(object sender, EventArgs e) {

            // Minor width follows the same Custom-then-write order as the major width handler.
            if (winImageGridLinesHor.IsInitialized) {

                gridLinesHorMinCustomRadioButton.Checked = true;
                winImageGridLinesHor.LineMinorLineWidth = winImageGridLinesHor.CustomMinorLineWidth = (int)(gridLinesHorMinWeightNumericUpDown.Value);

                UpdateGridLinesHorMinorSample();

            }

        }
        /// <summary>
        /// Read and write helpers for the minor grid width up-down.
        /// </summary>
        private int GetGridLinesHorMinorLineWidth() {
            return (int)gridLinesHorMinWeightNumericUpDown.Value;
        }
        private void SetGridLinesHorMinorLineWidth(int i) {
            gridLinesHorMinWeightNumericUpDown.Value = i;
        }

        /// <summary>
        /// Same drawing steps as UpdateGridLinesHorMajorSample, but driven by DrawMinor and the
        /// active minor fields. It reuses the shared pen field and sample points.
        /// </summary>
        private void UpdateGridLinesHorMinorSample() {

            if (gridLinesHorMinSamplePanelBitmapGraphics != null) {

                gridLinesHorMinSamplePanelBitmapGraphics.Clear(Color.Transparent);

                gridLinesHorMinSamplePanel.BackgroundImage = gridLinesHorMinSamplePanelBitmap;


                if (winImageGridLinesHor.DrawMinor) {

                    float penWidth = winImageGridLinesHor.LineMinorLineWidth;

                    if (winImageGridLinesHor.LineMinorLineWidth == 1 && winImageGridLinesHor.LineMinorDashStyle != System.Drawing.Drawing2D.DashStyle.Solid) {

                        penWidth = GprConstants.LINE_DASHSTYLE_WIDTH_FOR_1;

                    }

                    pen = new Pen(winImageGridLinesHor.LineMinorColor, penWidth);
                    pen.DashStyle = winImageGridLinesHor.LineMinorDashStyle;

                    gridLinesHorMinSamplePanelBitmapGraphics.DrawLine(
                        pen,
                        gridLinesSamplePanelP1,
                        gridLinesSamplePanelP2
                    );

                    gridLinesHorMinSamplePanel.BackgroundImage = gridLinesHorMinSamplePanelBitmap;

                }

            }

            // The format preview is redrawn here as well, whether or not the minor sample could be
            // drawn.
            UpdateFormatImagePreview();
        }

        // gridLinesVerMajAutoRadioButton
        private void gridLinesVerMajAutoRadioButton_CheckedChanged(object sender, EventArgs e) {

            // Vertical grid counterpart of the horizontal major Auto handler. It works on
            // winImageGridLinesVer and refreshes the vertical major sample.
            if (winImageGridLinesVer.IsInitialized && gridLinesVerMajAutoRadioButton.Checked) {

                winImageGridLinesVer.LineMajorDashStyle = winImageGridLinesVer.AutoMajorDashStyle;

                winImageGridLinesVer.LineMajorColor = winImageGridLinesVer.AutoMajorColor;

                winImageGridLinesVer.LineMajorLineWidth = winImageGridLinesVer.AutoMajorLineWidth;

                winImageGridLinesVer.DrawMajor = true;
                winImageGridLinesVer.IsMajorCustom = false;

                UpdateGridLinesVerMajorSample();

            }

        }

        // gridLinesVerMajNoneRadioButton
        private void gridLinesVerMajNoneRadioButton_CheckedChanged(object sender, EventArgs e) {

            // Turns vertical major drawing off and clears IsMajorCustom, leaving the active line
            // values as they were.
            if (winImageGridLinesVer.IsInitialized && gridLinesVerMajNoneRadioButton.Checked) {

                winImageGridLinesVer.DrawMajor = false;
                winImageGridLinesVer.IsMajorCustom = false;

                UpdateGridLinesVerMajorSample();

            }

        }
    }
}
