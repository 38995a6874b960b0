/*
 * Exposes the window's layout and style objects as properties, and keeps the vertical grid lines'
 * major and minor styles in step with the form's controls. Once the grid-lines object reports
 * IsInitialized, each control handler writes the chosen dash style, color or width into both the
 * active Line* values and the Custom* copies. It then checks the matching Custom radio button and
 * redraws a sample. The sample routines clear a cached bitmap and draw one line between the shared
 * sample points, using a pen built from the active values. They end by refreshing the whole image
 * preview. The Set* helpers push stored values back into the controls, which can raise the change
 * handlers; those handlers only act once IsInitialized is true.
 */
namespace GprViewer
{
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System;

    public partial class GprFormatImageForm : Form
    {
        #region "Grid Lines (Vertical) - Major"

        /// <summary>
        /// These accessors store and return the backing fields with no validation, so a null
        /// assigned here is kept as is.
        /// </summary>
        public GprWindow GprWin
        {
            get
            {
                return gprWin;
            }
            set
            {
                gprWin = value;
            }
        }

        public GprMargins WinMargins
        {
            get
            {
                return winMargins;
            }
            set
            {
                winMargins = value;
            }
        }

        public GprFrame WinFrame
        {
            get
            {
                return winFrame;
            }
            set
            {
                winFrame = value;
            }
        }

        public GprTitle WinTitle
        {
            get
            {
                return winTitle;
            }
            set
            {
                winTitle = value;
            }
        }

        public GprAxis WinAxisLeft
        {
            get
            {
                return winAxisLeft;
            }
            set
            {
                winAxisLeft = value;
            }
        }

        public GprAxis WinAxisRight
        {
            get
            {
                return winAxisRight;
            }
            set
            {
                winAxisRight = value;
            }
        }

        public GprAxis WinAxisTop
        {
            get
            {
                return winAxisTop;
            }
            set
            {
                winAxisTop = value;
            }
        }

        public GprAxis WinAxisBottom
        {
            get
            {
                return winAxisBottom;
            }
            set
            {
                winAxisBottom = value;
            }
        }
        public GprImageGridLines WinImageGridLinesHor
        {
            get
            {
                return winImageGridLinesHor;
            }
            set
            {
                winImageGridLinesHor = value;
            }
        }

        public GprImageGridLines WinImageGridLinesVer
        {
            get
            {
                return winImageGridLinesVer;
            }
            set
            {
                winImageGridLinesVer = value;
            }
        }

        public GprViewport WinViewport
        {
            get
            {
                return winViewport;
            }
            set
            {
                winViewport = value;
            }
        }

        /// <summary>
        /// CheckedChanged fires on both check and uncheck, so the Checked test lets only the newly
        /// selected button act. The style, color and width currently shown in the controls become
        /// both the active and the saved custom values.
        /// </summary>
        private void gridLinesVerMajCustomRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (winImageGridLinesVer.IsInitialized && gridLinesVerMajCustomRadioButton.Checked)
            {
                winImageGridLinesVer.LineMajorDashStyle = winImageGridLinesVer.CustomMajorDashStyle = GetGridLinesVerMajorDashStyle();
                winImageGridLinesVer.LineMajorColor = winImageGridLinesVer.CustomMajorColor = GetGridLinesVerMajorColor();
                winImageGridLinesVer.LineMajorLineWidth = winImageGridLinesVer.CustomMajorLineWidth = GetGridLinesVerMajorLineWidth();
                winImageGridLinesVer.DrawMajor = true;
                winImageGridLinesVer.IsMajorCustom = true;
                UpdateGridLinesVerMajorSample();
            }
        }

        /// <summary>
        /// Checking the Custom radio first raises its CheckedChanged when it was not already
        /// checked, which copies all three control values. The style is then written again for the
        /// case where Custom was already checked and no event fires.
        /// </summary>
        private void gridLinesVerMajStyleComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (winImageGridLinesVer.IsInitialized)
            {
                gridLinesVerMajCustomRadioButton.Checked = true;
                winImageGridLinesVer.LineMajorDashStyle = winImageGridLinesVer.CustomMajorDashStyle = GetGridLinesVerMajorDashStyle();
                UpdateGridLinesVerMajorSample();
            }
        }

        /// <summary>
        /// Combo index order is Solid, Dash, DashDot, DashDotDot, Dot. For example, index 3 gives
        /// DashDotDot. Index -1 (nothing selected) or any index past 4 falls back to Solid.
        /// </summary>
        private DashStyle GetGridLinesVerMajorDashStyle()
        {
            DashStyle dashStyle;
            switch (gridLinesVerMajStyleComboBox.SelectedIndex)
            {
                case 0:
                    dashStyle = DashStyle.Solid;
                    break;
                case 1:
                    dashStyle = DashStyle.Dash;
                    break;
                case 2:
                    dashStyle = DashStyle.DashDot;
                    break;
                case 3:
                    dashStyle = DashStyle.DashDotDot;
                    break;
                case 4:
                    dashStyle = DashStyle.Dot;
                    break;
                default:
                    dashStyle = DashStyle.Solid;
                    break;
            }
            return dashStyle;
        }

        /// <summary>
        /// Reverse of GetGridLinesVerMajorDashStyle. Any style outside the five listed, such as
        /// DashStyle.Custom, selects index 0 and so shows as Solid. Returns the index now selected.
        /// A change of index raises SelectedIndexChanged.
        /// </summary>
        private int SetGridLinesVerMajorDashStyle(DashStyle style)
        {
            DashStyle dashStyle = style;
            switch (dashStyle)
            {
                case DashStyle.Solid:
                    gridLinesVerMajStyleComboBox.SelectedIndex = 0;
                    break;
                case DashStyle.Dash:
                    gridLinesVerMajStyleComboBox.SelectedIndex = 1;
                    break;
                case DashStyle.DashDot:
                    gridLinesVerMajStyleComboBox.SelectedIndex = 2;
                    break;
                case DashStyle.DashDotDot:
                    gridLinesVerMajStyleComboBox.SelectedIndex = 3;
                    break;
                case DashStyle.Dot:
                    gridLinesVerMajStyleComboBox.SelectedIndex = 4;
                    break;
                default:
                    gridLinesVerMajStyleComboBox.SelectedIndex = 0;
                    break;
            }
            return gridLinesVerMajStyleComboBox.SelectedIndex;
        }

        /// <summary>
        /// Cancelling the dialog leaves everything unchanged. This handler has no IsInitialized
        /// test, so it writes to winImageGridLinesVer even before initialization.
        /// </summary>
        private void gridLinesVerMajColorButton_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // The panel's BackColor is where the custom color is kept;
                // GetGridLinesVerMajorColor reads it back. Setting it before checking the radio
                // means a CheckedChanged raised next already sees the new color.
                gridLinesVerMajColorPanel.BackColor = colorDialog1.Color;
                gridLinesVerMajCustomRadioButton.Checked = true;
                winImageGridLinesVer.LineMajorColor = winImageGridLinesVer.CustomMajorColor = colorDialog1.Color;
                UpdateGridLinesVerMajorSample();
            }
        }

        private Color GetGridLinesVerMajorColor()
        {
            return gridLinesVerMajColorPanel.BackColor;
        }

        /// <summary>
        /// The cast truncates the decimal value toward zero; for example 2.7 becomes width 2.
        /// </summary>
        private void gridLinesVerMajWeightNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (winImageGridLinesVer.IsInitialized)
            {
                gridLinesVerMajCustomRadioButton.Checked = true;
                winImageGridLinesVer.LineMajorLineWidth = winImageGridLinesVer.CustomMajorLineWidth = (int)gridLinesVerMajWeightNumericUpDown.Value;
                UpdateGridLinesVerMajorSample();
            }
        }

        private int GetGridLinesVerMajorLineWidth()
        {
            return (int)gridLinesVerMajWeightNumericUpDown.Value;
        }

        /// <summary>
        /// NumericUpDown throws ArgumentOutOfRangeException when the value lies outside its Minimum
        /// and Maximum. A changed value raises ValueChanged.
        /// </summary>
        private void SetGridLinesVerMajorLineWidth(int i)
        {
            gridLinesVerMajWeightNumericUpDown.Value = (Decimal)i;
        }

        /// <summary>
        /// When the bitmap's Graphics is null, no sample is drawn, but the preview below is still
        /// refreshed.
        /// </summary>
        private void UpdateGridLinesVerMajorSample()
        {
            if (gridLinesVerMajSamplePanelBitmapGraphics != null)
            {
                // Clearing and reassigning the image first makes the panel show an empty sample
                // when DrawMajor is false.
                gridLinesVerMajSamplePanelBitmapGraphics.Clear(Color.Transparent);
                gridLinesVerMajSamplePanel.BackgroundImage = (System.Drawing.Image)gridLinesVerMajSamplePanelBitmap;
                if (winImageGridLinesVer.DrawMajor)
                {
                    float lw = winImageGridLinesVer.LineMajorLineWidth;
                    // Only a width of 1 with a non-solid style is replaced, by
                    // GprConstants.LINE_DASHSTYLE_WIDTH_FOR_1; the stored width is not changed.
                    if ((winImageGridLinesVer.LineMajorLineWidth == 1) && (winImageGridLinesVer.LineMajorDashStyle != DashStyle.Solid))
                    {
                        lw = GprConstants.LINE_DASHSTYLE_WIDTH_FOR_1;
                    }
                    // A new Pen is created on each call and kept in the shared pen field.
                    pen = new Pen(winImageGridLinesVer.LineMajorColor, lw)
                    {
                        DashStyle = winImageGridLinesVer.LineMajorDashStyle
                    };
                    gridLinesVerMajSamplePanelBitmapGraphics.DrawLine(pen, gridLinesSamplePanelP1, gridLinesSamplePanelP2);
                    gridLinesVerMajSamplePanel.BackgroundImage = (System.Drawing.Image)gridLinesVerMajSamplePanelBitmap;
                }
            }
            // Runs whether or not a sample was drawn, so every edit also updates the main preview.
            this.UpdateFormatImagePreview();
        }
        #endregion


        #region "Grid Lines (Vertical) - Minor"
        /// <summary>
        /// Auto copies the Auto* values into the active ones and turns drawing on. The Custom*
        /// values and the controls are left alone, so choosing Custom again restores them from the
        /// controls.
        /// </summary>
        private void gridLinesVerMinAutoRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (winImageGridLinesVer.IsInitialized && gridLinesVerMinAutoRadioButton.Checked)
            {
                winImageGridLinesVer.LineMinorDashStyle = winImageGridLinesVer.AutoMinorDashStyle;
                winImageGridLinesVer.LineMinorColor = winImageGridLinesVer.AutoMinorColor;
                winImageGridLinesVer.LineMinorLineWidth = winImageGridLinesVer.AutoMinorLineWidth;
                winImageGridLinesVer.DrawMinor = true;
                winImageGridLinesVer.IsMinorCustom = false;
                UpdateGridLinesVerMinorSample();
            }
        }

        /// <summary>
        /// Only drawing is switched off; the active Line* values are kept, so choosing Auto or
        /// Custom later overwrites them anyway.
        /// </summary>
        private void gridLinesVerMinNoneRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (winImageGridLinesVer.IsInitialized && gridLinesVerMinNoneRadioButton.Checked)
            {
                winImageGridLinesVer.DrawMinor = false;
                winImageGridLinesVer.IsMinorCustom = false;
                UpdateGridLinesVerMinorSample();
            }
        }

        /// <summary>
        /// Same as the major Custom handler, except IsMinorCustom is set before the values are
        /// copied; all of it happens before the sample is redrawn.
        /// </summary>
        private void gridLinesVerMinCustomRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (winImageGridLinesVer.IsInitialized && gridLinesVerMinCustomRadioButton.Checked)
            {
                winImageGridLinesVer.IsMinorCustom = true;
                winImageGridLinesVer.LineMinorDashStyle = winImageGridLinesVer.CustomMinorDashStyle = GetGridLinesVerMinorDashStyle();
                winImageGridLinesVer.LineMinorColor = winImageGridLinesVer.CustomMinorColor = GetGridLinesVerMinorColor();
                winImageGridLinesVer.LineMinorLineWidth = winImageGridLinesVer.CustomMinorLineWidth = GetGridLinesVerMinorLineWidth();
                winImageGridLinesVer.DrawMinor = true;
                UpdateGridLinesVerMinorSample();
            }
        }

        /// <summary>
        /// Checking Custom may copy all three control values through its CheckedChanged. The style
        /// is then written again so it is applied even when Custom was already checked.
        /// </summary>
        private void gridLinesVerMinStyleComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (winImageGridLinesVer.IsInitialized)
            {
                gridLinesVerMinCustomRadioButton.Checked = true;
                winImageGridLinesVer.LineMinorDashStyle = winImageGridLinesVer.CustomMinorDashStyle = GetGridLinesVerMinorDashStyle();
                UpdateGridLinesVerMinorSample();
            }
        }

        /// <summary>
        /// Same index order as the major combo: 0 Solid, 1 Dash, 2 DashDot, 3 DashDotDot, 4 Dot.
        /// Any other index, including -1, gives Solid.
        /// </summary>
        private DashStyle GetGridLinesVerMinorDashStyle()
        {
            DashStyle dashStyle;
            switch (gridLinesVerMinStyleComboBox.SelectedIndex)
            {
                case 0:
                    dashStyle = DashStyle.Solid;
                    break;
                case 1:
                    dashStyle = DashStyle.Dash;
                    break;
                case 2:
                    dashStyle = DashStyle.DashDot;
                    break;
                case 3:
                    dashStyle = DashStyle.DashDotDot;
                    break;
                case 4:
                    dashStyle = DashStyle.Dot;
                    break;
                default:
                    dashStyle = DashStyle.Solid;
                    break;
            }
            return dashStyle;
        }

        /// <summary>
        /// Styles outside the five listed select index 0 (Solid). A change of index raises the
        /// minor SelectedIndexChanged handler.
        /// </summary>
        private int SetGridLinesVerMinorDashStyle(DashStyle style)
        {
            DashStyle dashStyle = style;
            switch (dashStyle)
            {
                case DashStyle.Solid:
                    gridLinesVerMinStyleComboBox.SelectedIndex = 0;
                    break;
                case DashStyle.Dash:
                    gridLinesVerMinStyleComboBox.SelectedIndex = 1;
                    break;
                case DashStyle.DashDot:
                    gridLinesVerMinStyleComboBox.SelectedIndex = 2;
                    break;
                case DashStyle.DashDotDot:
                    gridLinesVerMinStyleComboBox.SelectedIndex = 3;
                    break;
                case DashStyle.Dot:
                    gridLinesVerMinStyleComboBox.SelectedIndex = 4;
                    break;
                default:
                    gridLinesVerMinStyleComboBox.SelectedIndex = 0;
                    break;
            }
            return gridLinesVerMinStyleComboBox.SelectedIndex;
        }

        /// <summary>
        /// A cancelled dialog changes nothing. The panel color is set before the radio is checked,
        /// so a CheckedChanged raised here reads the new color. There is no IsInitialized test.
        /// </summary>
        private void gridLinesVerMinColorButton_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                gridLinesVerMinColorPanel.BackColor = colorDialog1.Color;
                gridLinesVerMinCustomRadioButton.Checked = true;
                winImageGridLinesVer.LineMinorColor = winImageGridLinesVer.CustomMinorColor = colorDialog1.Color;
                UpdateGridLinesVerMinorSample();
            }
        }

        private Color GetGridLinesVerMinorColor()
        {
            return gridLinesVerMinColorPanel.BackColor;
        }

        /// <summary>
        /// The decimal value is truncated to an int, so 1.9 becomes width 1.
        /// </summary>
        private void gridLinesVerMinWeightNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (winImageGridLinesVer.IsInitialized)
            {
                gridLinesVerMinCustomRadioButton.Checked = true;
                winImageGridLinesVer.LineMinorLineWidth = winImageGridLinesVer.CustomMinorLineWidth = (int)gridLinesVerMinWeightNumericUpDown.Value;
                UpdateGridLinesVerMinorSample();
            }
        }

        private int GetGridLinesVerMinorLineWidth()
        {
            return (int)gridLinesVerMinWeightNumericUpDown.Value;
        }

        /// <summary>
        /// An integer outside the control's Minimum and Maximum makes NumericUpDown throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void SetGridLinesVerMinorLineWidth(int i)
        {
            gridLinesVerMinWeightNumericUpDown.Value = (Decimal)i;
        }

        /// <summary>
        /// Mirrors UpdateGridLinesVerMajorSample, using the minor bitmap and the LineMinor* values.
        /// </summary>
        private void UpdateGridLinesVerMinorSample()
        {
            if (gridLinesVerMinSamplePanelBitmapGraphics != null)
            {
                gridLinesVerMinSamplePanelBitmapGraphics.Clear(Color.Transparent);
                gridLinesVerMinSamplePanel.BackgroundImage = (System.Drawing.Image)gridLinesVerMinSamplePanelBitmap;
                if (winImageGridLinesVer.DrawMinor)
                {
                    float lw = winImageGridLinesVer.LineMinorLineWidth;
                    // A width of 1 with any non-solid style is drawn at
                    // GprConstants.LINE_DASHSTYLE_WIDTH_FOR_1, but only in the sample pen.
                    if ((winImageGridLinesVer.LineMinorLineWidth == 1) && (winImageGridLinesVer.LineMinorDashStyle != DashStyle.Solid))
                    {
                        lw = GprConstants.LINE_DASHSTYLE_WIDTH_FOR_1;
                    }
                    pen = new Pen(winImageGridLinesVer.LineMinorColor, lw)
                    {
                        DashStyle = winImageGridLinesVer.LineMinorDashStyle
                    };
                    gridLinesVerMinSamplePanelBitmapGraphics.DrawLine(pen, gridLinesSamplePanelP1, gridLinesSamplePanelP2);
                    gridLinesVerMinSamplePanel.BackgroundImage = (System.Drawing.Image)gridLinesVerMinSamplePanelBitmap;
                }
            }
            // Refreshed even when the bitmap Graphics is null or DrawMinor is false.
            this.UpdateFormatImagePreview();
        }
        #endregion

    }
}
