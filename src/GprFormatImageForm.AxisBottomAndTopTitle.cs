/*
 * Event handlers and preview painters for the bottom-axis, top-axis and frame settings of the
 * image format form. Each control handler copies its value into the matching settings object
 * (winAxisBottom, winAxisTop or winFrame). It then calls one or more Update methods, each of which
 * repaints a small offscreen bitmap for that setting, and usually UpdateFormatImagePreview to
 * redraw the whole image preview. Font and color settings are held twice: an active value used for
 * drawing, and a custom value kept so that switching from auto back to custom restores the user's
 * last choice. Several handlers set a radio button's Checked, which raises that button's own
 * CheckedChanged handler before the caller continues, and the brush, pen and text-rectangle fields
 * are shared and replaced on every repaint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using static GprViewer.JlGuiUtils;

namespace GprViewer {
	public partial class GprFormatImageForm : Form {
        /// <summary>
        /// Stores the bottom axis's vertical title offset. The NumericUpDown decimal is cast to
        /// int, which truncates toward zero (2.9 becomes 2). There is no IsInitialized check here,
        /// and only the full image preview is redrawn, because UpdateAxisBottomTitlePreview does
        /// not read TitleYadj.
        /// </summary>
        private void axisBottomTitleAdjustVNumericUpDown_ValueChanged(object sender, EventArgs e) {
            winAxisBottom.TitleYadj = (int)axisBottomTitleAdjustVNumericUpDown.Value;
            UpdateFormatImagePreview();
        }

        /// <summary>
        /// Typed text becomes both the active title and the saved custom name, and the custom radio
        /// button and flag are set, so the typed text is what the image uses. Text changes made
        /// before winAxisBottom is initialized are ignored.
        /// </summary>
        private void axisBottomTitleCustomTextBox_TextChanged(object sender, EventArgs e) {
            if (winAxisBottom.IsInitialized) {
                winAxisBottom.TitleCustomNameStr = winAxisBottom.TitleStr = axisBottomTitleCustomTextBox.Text;
                UpdateAxisBottomTitlePreview();
                UpdateFormatImagePreview();
                // Setting Checked raises the radio button's CheckedChanged event only if it was
                // not already checked; the custom flag is set afterward either way.
                axisBottomTitleCustomRadioButton.Checked = true;
                winAxisBottom.TitleCustomSelected = true;
            }
        }

        /// <summary>
        /// Repaints the bottom-axis title sample into its offscreen bitmap. It clears the bitmap to
        /// transparent, builds a text rectangle for the current title string, font and color, draws
        /// it, and shows the bitmap as the panel background. If the bitmap Graphics does not exist
        /// yet, nothing is drawn, but the form is still refreshed.
        /// </summary>
        private void UpdateAxisBottomTitlePreview() {
            if (axisBottomTitlePreviewBitmapGraphics != null) {
                axisBottomTitlePreviewBitmapGraphics.Clear(Color.Transparent);
                Font titleFont = winAxisBottom.TitleFont;
                // The text is anchored 5 pixels from the left at half the panel height. Height / 2
                // is integer division done before the cast, so a 25-pixel panel gives y = 12, not
                // 12.5.
                PointF upperLeft = new PointF(5, (float)(axisBottomTitlePreviewPanel.Height / 2));
                bool vWrapAroundOK = true;
                bool horizOverflowOK = true;
                // titleRecF is a form field shared with the top-axis title preview, so this
                // replaces whatever the last title repaint left there.
                titleRecF = new TextRectangleF(winAxisBottom.TitleStr,
                    titleFont,
                    upperLeft,
                    TextRectRefLoc.LC,
                    vWrapAroundOK,
                    horizOverflowOK,
                    axisBottomTitlePreviewBitmapGraphics);
                // brush is also a shared field; each repaint assigns a new SolidBrush in the
                // current title color.
                brush = new SolidBrush(winAxisBottom.TitleColor);
                titleRecF.DrawString(brush);
                // The panel is pointed at the freshly drawn bitmap; the Refresh below makes it
                // repaint.
                axisBottomTitlePreviewPanel.BackgroundImage = axisBottomTitlePreviewBitmap;
            }
            this.Refresh();
        }

        /// <summary>
        /// Auto title font copies the GprConstants default font, style, size and color into the
        /// active slots and clears the custom flag. The custom slots are left untouched, so the
        /// custom handler can bring them back. The Checked test is needed because CheckedChanged
        /// also fires when this button is unchecked by another option.
        /// </summary>
        private void axisBottomFontTitleAutoRadioButton_CheckedChanged(object sender, EventArgs e) {
            if (axisBottomFontTitleAutoRadioButton.Checked && winAxisBottom.IsInitialized) {
                winAxisBottom.TitleFont = GprConstants.DEFAULT_AXISTITLEFONT;
                winAxisBottom.TitleFontStyle = GprConstants.DEFAULT_AXISTITLEFONTSTYLE;
                winAxisBottom.TitleFontSize = GprConstants.DEFAULT_AXISTITLEFONTSIZE;
                winAxisBottom.TitleColor = GprConstants.DEFAULT_FONTCOLOR;
                winAxisBottom.TitleFontCustomSelected = false;
                UpdateAxisBottomTitleFontSample();
                UpdateAxisBottomTitlePreview();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// Custom title font copies the saved custom font, style and size into the active slots.
        /// The color is taken from the custom color panel's BackColor rather than from
        /// TitleCustomColor.
        /// </summary>
        private void axisBottomFontTitleCustomRadioButton_CheckedChanged(object sender, EventArgs e) {
            if (axisBottomFontTitleCustomRadioButton.Checked 
                    && winAxisBottom.IsInitialized) {
                winAxisBottom.TitleFont = winAxisBottom.TitleCustomFont;
                winAxisBottom.TitleFontStyle = winAxisBottom.TitleCustomFontStyle;
                winAxisBottom.TitleFontSize = winAxisBottom.TitleCustomFontSize;
                winAxisBottom.TitleColor = axisBottomFontTitleCustomColorPanel.BackColor;
                winAxisBottom.TitleFontCustomSelected = true;
                UpdateAxisBottomTitleFontSample();
                UpdateAxisBottomTitlePreview();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// Opens the shared title font dialog seeded with the current custom font. On OK, the
        /// chosen font, style and size go to both the active and custom slots and the custom flag
        /// is set; on Cancel nothing changes.
        /// </summary>
        private void axisBottomFontTitleSelectFontButton_Click(object sender, EventArgs e) {
            axisTitleFontDialog.Font = winAxisBottom.TitleCustomFont;
            if (axisTitleFontDialog.ShowDialog() == DialogResult.OK) {
                winAxisBottom.TitleFont = axisTitleFontDialog.Font;
                winAxisBottom.TitleFontStyle = axisTitleFontDialog.Font.Style;
                winAxisBottom.TitleFontSize = axisTitleFontDialog.Font.Size;
                winAxisBottom.TitleCustomFont = axisTitleFontDialog.Font;
                winAxisBottom.TitleCustomFontStyle = axisTitleFontDialog.Font.Style;
                winAxisBottom.TitleCustomFontSize = axisTitleFontDialog.Font.Size;
                winAxisBottom.TitleFontCustomSelected = true;
                // The dialog's Color is used only when the dialog shows its color picker;
                // otherwise the color already in the custom panel is kept. Either way,
                // TitleCustomColor and the panel end up matching.
                if (axisTitleFontDialog.ShowColor) {
                    winAxisBottom.TitleCustomColor = axisTitleFontDialog.Color;
                    axisBottomFontTitleCustomColorPanel.BackColor = winAxisBottom.TitleCustomColor;
                }
                else {
                    winAxisBottom.TitleCustomColor = axisBottomFontTitleCustomColorPanel.BackColor;
                }
                winAxisBottom.TitleColor = winAxisBottom.TitleCustomColor;
                // Style.ToString() gives the FontStyle flag names, for example "Bold, Italic".
                axisBottomFontTitleCustomFontNameLabel.Text = axisTitleFontDialog.Font.Name;
                axisBottomFontTitleFontCustomStyleLabel.Text = axisTitleFontDialog.Font.Style.ToString();
                axisBottomFontTitleFontCustomSizeLabel.Text = axisTitleFontDialog.Font.Size.ToString();
                // If the custom button was not already checked, this raises its handler. Once
                // winAxisBottom is initialized, that handler copies the just-stored custom values
                // into the active slots and repaints, so the explicit updates below may draw the
                // previews a second time.
                axisBottomFontTitleCustomRadioButton.Checked = true;
                UpdateAxisBottomTitleFontSample();
                UpdateAxisBottomTitlePreview();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// On OK, the color goes to the panel, the active color and the custom color. If auto was
        /// selected, checking the custom radio runs its handler, which also swaps in the saved
        /// custom font.
        /// </summary>
        private void axisBottomFontTitleSelectColorButton_Click(object sender, EventArgs e) {
            if (colorDialog1.ShowDialog() == DialogResult.OK) {
                axisBottomFontTitleCustomColorPanel.BackColor = colorDialog1.Color;
                winAxisBottom.TitleColor = winAxisBottom.TitleCustomColor = colorDialog1.Color;
                axisBottomFontTitleCustomRadioButton.Checked = true;
                UpdateAxisBottomTitleFontSample();
                UpdateAxisBottomTitlePreview();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// Repaints the title font sample: sampleStr in the active title font and color, using the
        /// same clear, draw and assign steps as the title preview.
        /// </summary>
        private void UpdateAxisBottomTitleFontSample() {
            if (axisBottomFontTitlePreviewBitmapGraphics != null) {
                axisBottomFontTitlePreviewBitmapGraphics.Clear(Color.Transparent);
                Font titleFont = winAxisBottom.TitleFont;
                // The anchor sits 5 pixels from the left and 5 pixels above the bottom edge; for a
                // 30-pixel panel that is (5, 25).
                PointF upperLeft = new PointF(5, (float)(axisBottomFontTitlePreviewPanel.Height - 5));
                bool horizOverflowOK = true;
                bool vWrapAroundOK = false;
                axisBottomFontTitleSampleRecF = new TextRectangleF(sampleStr,
                    titleFont,
                    upperLeft,
                    TextRectRefLoc.LL,
                    horizOverflowOK,
                    vWrapAroundOK,
                    axisBottomFontTitlePreviewBitmapGraphics);
                brush = new SolidBrush(winAxisBottom.TitleColor);
                axisBottomFontTitleSampleRecF.DrawString(brush);
                axisBottomFontTitlePreviewPanel.BackgroundImage = axisBottomFontTitlePreviewBitmap;
            }
            this.Refresh();
        }

        /// <summary>
        /// Auto tick-label font loads the default number font, style, size and color and clears the
        /// custom flag. It has no IsInitialized check, so it acts whenever the button becomes
        /// checked. Both the number sample and the font sample are repainted, since both draw with
        /// NumberFont.
        /// </summary>
        private void axisBottomFontTickLabelAutoRadioButton_CheckedChanged(object sender, EventArgs e) {
            if (axisBottomFontTickLabelAutoRadioButton.Checked) {
                winAxisBottom.NumberFont = GprConstants.DEFAULT_AXISNUMBERFONT;
                winAxisBottom.NumberFontStyle = GprConstants.DEFAULT_AXISNUMBERFONTSTYLE;
                winAxisBottom.NumberFontSize = GprConstants.DEFAULT_AXISNUMBERFONTSIZE;
                winAxisBottom.NumberColor = GprConstants.DEFAULT_FONTCOLOR;
                winAxisBottom.NumberFontCustomSelected = false;
                UpdateAxisBottomNumberSample();
                UpdateAxisBottomNumberFontSample();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// The custom values are copied only once winAxisBottom is initialized. The two samples and
        /// the image preview are repainted whenever this button becomes checked, using whatever the
        /// active number settings hold.
        /// </summary>
        private void axisBottomFontTickLabelCustomRadioButton_CheckedChanged(object sender, EventArgs e) {
            if (axisBottomFontTickLabelCustomRadioButton.Checked) {
                if (winAxisBottom.IsInitialized) {
                    winAxisBottom.NumberFont = winAxisBottom.NumberCustomFont;
                    winAxisBottom.NumberFontStyle = winAxisBottom.NumberCustomFontStyle;
                    winAxisBottom.NumberFontSize = winAxisBottom.NumberCustomFontSize;
                    // As with the title, the custom color comes from the color panel's BackColor.
                    winAxisBottom.NumberColor = axisBottomFontTickLabelCustomColorPanel.BackColor;
                    winAxisBottom.NumberFontCustomSelected = true;
                }
                UpdateAxisBottomNumberSample();
                UpdateAxisBottomNumberFontSample();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// Tick-label counterpart of the title font button. Each chained assignment gives the
        /// custom and active slot the same value in one statement, and the color follows the same
        /// ShowColor rule.
        /// </summary>
        private void axisBottomFontTickLabelSelectFontButton_Click(object sender, EventArgs e) {
            axisTickLabelFontDialog.Font = winAxisBottom.NumberCustomFont;
            if (axisTickLabelFontDialog.ShowDialog() == DialogResult.OK) {
                winAxisBottom.NumberCustomFont =
                    winAxisBottom.NumberFont = axisTickLabelFontDialog.Font;
                winAxisBottom.NumberCustomFontStyle =
                    winAxisBottom.NumberFontStyle = axisTickLabelFontDialog.Font.Style;
                winAxisBottom.NumberCustomFontSize =
                    winAxisBottom.NumberFontSize = axisTickLabelFontDialog.Font.Size;
                winAxisBottom.NumberFontCustomSelected = true;
                if (axisTickLabelFontDialog.ShowColor) {
                    winAxisBottom.NumberCustomColor = axisTickLabelFontDialog.Color;
                    axisBottomFontTickLabelCustomColorPanel.BackColor = winAxisBottom.NumberCustomColor;
                }
                else {
                    winAxisBottom.NumberCustomColor = axisBottomFontTickLabelCustomColorPanel.BackColor;
                }
                winAxisBottom.NumberColor = winAxisBottom.NumberCustomColor;
                axisBottomFontTickLabelCustomFontNameLabel.Text = axisTickLabelFontDialog.Font.Name;
                // Casting to object before ToString yields the same FontStyle name text as calling
                // ToString on the enum directly.
                axisBottomFontTickLabelCustomStyleLabel.Text = ((object)axisTickLabelFontDialog.Font.Style).ToString();
                axisBottomFontTickLabelCustomSizeLabel.Text = axisTickLabelFontDialog.Font.Size.ToString();
                // Checking the radio may raise its handler, which repeats the copy into the active
                // slots before the explicit repaints below.
                axisBottomFontTickLabelCustomRadioButton.Checked = true;
                UpdateAxisBottomNumberSample();
                UpdateAxisBottomNumberFontSample();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// The panel, active and custom tick-label colors all take the dialog color. If auto was
        /// selected, checking the custom radio also brings in the saved custom number font through
        /// that button's handler.
        /// </summary>
        private void axisBottomFontTickLabelSelectColorButton_Click(object sender, EventArgs e) {
            if (colorDialog1.ShowDialog() == DialogResult.OK) {
                axisBottomFontTickLabelCustomColorPanel.BackColor = colorDialog1.Color;
                winAxisBottom.NumberColor = winAxisBottom.NumberCustomColor = colorDialog1.Color;
                axisBottomFontTickLabelCustomRadioButton.Checked = true;
                UpdateAxisBottomNumberSample();
                UpdateAxisBottomNumberFontSample();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// Repaints the tick-label font sample with sampleStr in the active number font and color,
        /// anchored 5 pixels from its panel's left and bottom edges.
        /// </summary>
        private void UpdateAxisBottomNumberFontSample() {
            if (axisBottomFontNumberPreviewBitmapGraphics != null) {
                axisBottomFontNumberPreviewBitmapGraphics.Clear(Color.Transparent);
                Font numberFont = winAxisBottom.NumberFont;
                PointF upperLeft = new PointF(5, (float)(axisBottomFontTickLabelPreviewPanel.Height - 5));
                bool horizOverflowOK = true;
                bool vWrapAroundOK = false;
                axisBottomFontNumberSampleRecF = new TextRectangleF(sampleStr,
                    numberFont,
                    upperLeft,
                    TextRectRefLoc.LL,
                    horizOverflowOK,
                    vWrapAroundOK,
                    axisBottomFontNumberPreviewBitmapGraphics);
                brush = new SolidBrush(winAxisBottom.NumberColor);
                axisBottomFontNumberSampleRecF.DrawString(brush);
                axisBottomFontTickLabelPreviewPanel.BackgroundImage = axisBottomFontNumberPreviewBitmap;
            }
            this.Refresh();
        }

        /// <summary>
        /// Stores the tick-label decimal places, truncating the NumericUpDown decimal to int. Only
        /// the number sample and image preview are redrawn, because the font sample does not use
        /// this value.
        /// </summary>
        private void axisBottomNumberDecimalsNumericUpDown_ValueChanged(object sender, EventArgs e) {
            winAxisBottom.NumDecimalPlaces = (int)axisBottomNumberDecimalsNumericUpDown.Value;
            UpdateAxisBottomNumberSample();
            UpdateFormatImagePreview();
        }

        /// <summary>
        /// Turns thousands separators on or off for bottom tick labels;
        /// UpdateAxisBottomNumberSample picks its format specifier from this flag.
        /// </summary>
        private void axisBottomNumberSeparatorCheckBox_CheckedChanged(object sender, EventArgs e) {
            winAxisBottom.NumUseCommaSep = axisBottomNumberSeparatorCheckBox.Checked;
            UpdateAxisBottomNumberSample();
            UpdateFormatImagePreview();
        }

        /// <summary>
        /// Draws numberSampleStr as it would appear as a tick label, so the user sees the
        /// decimal-place and separator settings in the chosen number font and color.
        /// </summary>
        private void UpdateAxisBottomNumberSample() {
            if (axisBottomNumberSampleBitmapGraphics != null) {
                axisBottomNumberSampleBitmapGraphics.Clear(Color.Transparent);
                Font numberFont = winAxisBottom.NumberFont;
                PointF upperLeft = new PointF(5, (float)(axisBottomNumberSamplePanel.Height - 5));
                bool horizOverflowOK = true;
                bool vWrapAroundOK = false;
                string fStr = string.Empty;
                if (winAxisBottom.NumUseCommaSep) {
                    fStr = "N0"; //commas to separate by 1000
                }
                else {
                    fStr = "F0"; // no commas
                }
                // A positive decimal count is appended to the base specifier, and zero or a
                // negative count leaves it alone. With separators and 2 places, "N0" becomes
                // "N02", which .NET reads as N with precision 2; no separator with 3 places gives
                // "F03".
                if (winAxisBottom.NumDecimalPlaces > 0) {
                    fStr += winAxisBottom.NumDecimalPlaces.ToString();
                }
                // double.Parse uses the current culture and throws FormatException if
                // numberSampleStr cannot be read as a number in it.
                double numberSample = double.Parse(numberSampleStr);
                // For example, 1234.567 becomes 1,234.57 with "N02" and 1235 with "F0", under a
                // culture that groups with commas and uses a period as the decimal point.
                string formattedValue = numberSample.ToString(fStr); //does rounding as well
                axisBottomNumberRecSampleF = new TextRectangleF(formattedValue,
                    numberFont,
                    upperLeft,
                    TextRectRefLoc.LL,
                    horizOverflowOK,
                    vWrapAroundOK,
                    axisBottomNumberSampleBitmapGraphics);
                brush = new SolidBrush(winAxisBottom.NumberColor);
                axisBottomNumberRecSampleF.DrawString(brush);
                axisBottomNumberSamplePanel.BackgroundImage = axisBottomNumberSampleBitmap;
            }
            this.Refresh();
        }

        /// <summary>
        /// The auto title text is looked up in GprConstants.AXIS_TITLE_STR with the top axis's
        /// ScaleType as an integer index. Every ScaleType value needs a matching entry, or the
        /// lookup throws IndexOutOfRangeException.
        /// </summary>
        private void axisTopTitleAutoRadioButton_CheckedChanged(object sender, EventArgs e) {
            if (axisTopTitleAutoRadioButton.Checked) {                
                winAxisTop.TitleStr = GprConstants.AXIS_TITLE_STR[(int)winAxisTop.ScaleType];
                winAxisTop.DrawTitle = true;
                UpdateAxisTopTitlePreview();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// No title empties the string and clears DrawTitle, which makes UpdateAxisTopTitlePreview
        /// leave its bitmap blank.
        /// </summary>
        private void axisTopTitleNoneRadioButton_CheckedChanged(object sender, EventArgs e) {
            if (axisTopTitleNoneRadioButton.Checked) {
                winAxisTop.TitleStr = string.Empty;
                winAxisTop.DrawTitle = false;
                UpdateAxisTopTitlePreview();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// Custom title copies the text box into the active title and the saved custom name and
        /// turns drawing on. The else branch runs when another title option takes the check,
        /// clearing the custom flag.
        /// </summary>
        private void axisTopTitleCustomRadioButton_CheckedChanged(object sender, EventArgs e) {
            if (axisTopTitleCustomRadioButton.Checked) {
                winAxisTop.TitleCustomNameStr = winAxisTop.TitleStr = axisTopTitleCustomTextBox.Text;
                winAxisTop.TitleCustomSelected = true;
                winAxisTop.DrawTitle = true;
                UpdateAxisTopTitlePreview();
                UpdateFormatImagePreview();
            }
            else {
                winAxisTop.TitleCustomSelected = false;
            }           
        }

        /// <summary>
        /// The top title's horizontal offset is stored as a truncated int only after winAxisTop is
        /// initialized, and only the full image preview is redrawn.
        /// </summary>
        private void axisTopTitleAdjustHNumericUpDown_ValueChanged(object sender, EventArgs e) {
            if (winAxisTop.IsInitialized) {
                winAxisTop.TitleXadj = (int)axisTopTitleAdjustHNumericUpDown.Value;
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// Same as the horizontal offset, for TitleYadj.
        /// </summary>
        private void axisTopTitleAdjustVNumericUpDown_ValueChanged(object sender, EventArgs e) {
            if (winAxisTop.IsInitialized) {
                winAxisTop.TitleYadj = (int)axisTopTitleAdjustVNumericUpDown.Value;
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// Typing updates both title strings and the previews, then checks the custom radio. If
        /// that radio was not already checked, its handler copies the same text again and sets
        /// DrawTitle, so a title previously set to none becomes visible once the user types.
        /// </summary>
        private void axisTopTitleCustomTextBox_TextChanged(object sender, EventArgs e) {
            if (winAxisTop.IsInitialized) {
                if (winAxisTop.IsInitialized) {
                    winAxisTop.TitleCustomNameStr = winAxisTop.TitleStr = axisTopTitleCustomTextBox.Text;
                    UpdateAxisTopTitlePreview();
                    UpdateFormatImagePreview();
                    axisTopTitleCustomRadioButton.Checked = true;
                    winAxisTop.TitleCustomSelected = true;
                }
            }
        }

        /// <summary>
        /// Same repaint steps as the bottom title preview, except that text is drawn only while
        /// DrawTitle is set. With no title, the bitmap is still cleared and assigned, so the panel
        /// shows an empty sample instead of the old text.
        /// </summary>
        private void UpdateAxisTopTitlePreview() {
            if (axisTopTitlePreviewBitmapGraphics != null) {
                axisTopTitlePreviewBitmapGraphics.Clear(Color.Transparent);
                if (winAxisTop.DrawTitle) {
                    Font titleFont = winAxisTop.TitleFont;
                    PointF upperLeft = new PointF(5, (float)(axisTopTitlePreviewPanel.Height / 2));
                    bool vWrapAroundOK = true;
                    bool horizOverflowOK = true;
                    titleRecF = new TextRectangleF(winAxisTop.TitleStr,
                        titleFont,
                        upperLeft,
                        TextRectRefLoc.LC,
                        vWrapAroundOK,
                        horizOverflowOK,
                        axisTopTitlePreviewBitmapGraphics);
                    brush = new SolidBrush(winAxisTop.TitleColor);
                    titleRecF.DrawString(brush);
                }
                axisTopTitlePreviewPanel.BackgroundImage = axisTopTitlePreviewBitmap;
            }
            this.Refresh();
        }

        /// <summary>
        /// Top-axis auto title font restores the GprConstants defaults into the active slots and
        /// keeps the custom ones, as the bottom-axis handler does.
        /// </summary>
        private void axisTopFontTitleAutoRadioButton_CheckedChanged(object sender, EventArgs e) {
            if (winAxisTop.IsInitialized && axisTopFontTitleAutoRadioButton.Checked && winAxisTop.IsInitialized) {
                winAxisTop.TitleFont = GprConstants.DEFAULT_AXISTITLEFONT;
                winAxisTop.TitleFontStyle = GprConstants.DEFAULT_AXISTITLEFONTSTYLE;
                winAxisTop.TitleFontSize = GprConstants.DEFAULT_AXISTITLEFONTSIZE;
                winAxisTop.TitleColor = GprConstants.DEFAULT_FONTCOLOR;
                winAxisTop.TitleFontCustomSelected = false;
                UpdateAxisTopTitleFontSample();
                UpdateAxisTopTitlePreview();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// Restores the saved custom top title font, style and size, taking the color from the top
        /// custom color panel.
        /// </summary>
        private void axisTopFontTitleCustomRadioButton_CheckedChanged(object sender, EventArgs e) {
            if (winAxisTop.IsInitialized && axisTopFontTitleCustomRadioButton.Checked && winAxisTop.IsInitialized) {
                winAxisTop.TitleFont = winAxisTop.TitleCustomFont;
                winAxisTop.TitleFontStyle = winAxisTop.TitleCustomFontStyle;
                winAxisTop.TitleFontSize = winAxisTop.TitleCustomFontSize;
                winAxisTop.TitleColor = axisTopFontTitleCustomColorPanel.BackColor;
                winAxisTop.TitleFontCustomSelected = true;
                UpdateAxisTopTitleFontSample();
                UpdateAxisTopTitlePreview();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// The dialog is shared with the bottom axis, so its Font is reseeded from winAxisTop's
        /// custom font before it is shown.
        /// </summary>
        private void axisTopFontTitleSelectFontButton_Click(object sender, EventArgs e) {
            axisTitleFontDialog.Font = winAxisTop.TitleCustomFont;
            if (axisTitleFontDialog.ShowDialog() == DialogResult.OK) {
                winAxisTop.TitleFont = axisTitleFontDialog.Font;
                winAxisTop.TitleFontStyle = axisTitleFontDialog.Font.Style;
                winAxisTop.TitleFontSize = axisTitleFontDialog.Font.Size;
                winAxisTop.TitleCustomFont = axisTitleFontDialog.Font;
                winAxisTop.TitleCustomFontStyle = axisTitleFontDialog.Font.Style;
                winAxisTop.TitleCustomFontSize = axisTitleFontDialog.Font.Size;
                winAxisTop.TitleFontCustomSelected = true;
                // The color comes from the dialog only when it shows a color picker; otherwise it
                // comes from the top custom color panel.
                if (axisTitleFontDialog.ShowColor) {
                    winAxisTop.TitleCustomColor = axisTitleFontDialog.Color;
                    axisTopFontTitleCustomColorPanel.BackColor = winAxisTop.TitleCustomColor;
                }
                else {
                    winAxisTop.TitleCustomColor = axisTopFontTitleCustomColorPanel.BackColor;
                }
                winAxisTop.TitleColor = winAxisTop.TitleCustomColor;
                axisTopFontTitleCustomFontNameLabel.Text = axisTitleFontDialog.Font.Name;
                axisTopFontTitleFontCustomStyleLabel.Text = axisTitleFontDialog.Font.Style.ToString();
                axisTopFontTitleFontCustomSizeLabel.Text = axisTitleFontDialog.Font.Size.ToString();
                axisTopFontTitleCustomRadioButton.Checked = true;
                UpdateAxisTopTitleFontSample();
                UpdateAxisTopTitlePreview();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// Custom top title color. If the custom radio was not already checked, its handler also
        /// swaps in the saved custom font.
        /// </summary>
        private void axisTopFontTitleSelectColorButton_Click(object sender, EventArgs e) {
            if (colorDialog1.ShowDialog() == DialogResult.OK) {
                axisTopFontTitleCustomColorPanel.BackColor = colorDialog1.Color;
                winAxisTop.TitleColor = winAxisTop.TitleCustomColor = colorDialog1.Color;
                axisTopFontTitleCustomRadioButton.Checked = true;
                UpdateAxisTopTitleFontSample();
                UpdateAxisTopTitlePreview();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// Top title font sample: sampleStr in the active top title font and color, anchored 5
        /// pixels from the panel's left and bottom edges.
        /// </summary>
        private void UpdateAxisTopTitleFontSample() {
            if (axisTopFontTitlePreviewBitmapGraphics != null) {
                axisTopFontTitlePreviewBitmapGraphics.Clear(Color.Transparent);
                Font titleFont = winAxisTop.TitleFont;
                PointF upperLeft = new PointF(5, (float)(axisTopFontTitlePreviewPanel.Height - 5));
                bool horizOverflowOK = true;
                bool vWrapAroundOK = false;
                axisTopFontTitleSampleRecF = new TextRectangleF(sampleStr,
                    titleFont,
                    upperLeft,
                    TextRectRefLoc.LL,
                    horizOverflowOK,
                    vWrapAroundOK,
                    axisTopFontTitlePreviewBitmapGraphics);
                brush = new SolidBrush(winAxisTop.TitleColor);
                axisTopFontTitleSampleRecF.DrawString(brush);
                axisTopFontTitlePreviewPanel.BackgroundImage = axisTopFontTitlePreviewBitmap;
            }
            this.Refresh();
        }

        /// <summary>
        /// Auto top tick-label font restores the default number font, style, size and color;
        /// nothing happens before winAxisTop is initialized.
        /// </summary>
        private void axisTopFontTickLabelAutoRadioButton_CheckedChanged(object sender, EventArgs e) {
            if (winAxisTop.IsInitialized && axisTopFontTickLabelAutoRadioButton.Checked) {
                winAxisTop.NumberFont = GprConstants.DEFAULT_AXISNUMBERFONT;
                winAxisTop.NumberFontStyle = GprConstants.DEFAULT_AXISNUMBERFONTSTYLE;
                winAxisTop.NumberFontSize = GprConstants.DEFAULT_AXISNUMBERFONTSIZE;
                winAxisTop.NumberColor = GprConstants.DEFAULT_FONTCOLOR;
                winAxisTop.NumberFontCustomSelected = false;
                UpdateAxisTopNumberSample();
                UpdateAxisTopNumberFontSample();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// Restores the saved custom top tick-label font and panel color, then repaints both number
        /// samples and the image preview.
        /// </summary>
        private void axisTopFontTickLabelCustomRadioButton_CheckedChanged(object sender, EventArgs e) {
            if (winAxisTop.IsInitialized && axisTopFontTickLabelCustomRadioButton.Checked) {
                if (winAxisTop.IsInitialized) {
                    winAxisTop.NumberFont = winAxisTop.NumberCustomFont;
                    winAxisTop.NumberFontStyle = winAxisTop.NumberCustomFontStyle;
                    winAxisTop.NumberFontSize = winAxisTop.NumberCustomFontSize;
                    winAxisTop.NumberColor = axisTopFontTickLabelCustomColorPanel.BackColor;
                    winAxisTop.NumberFontCustomSelected = true;
                }
                UpdateAxisTopNumberSample();
                UpdateAxisTopNumberFontSample();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// Top-axis tick-label font dialog, with the same chained writes to the active and custom
        /// slots and the same ShowColor rule as the bottom-axis handler.
        /// </summary>
        private void axisTopFontTickLabelSelectFontButton_Click(object sender, EventArgs e) {
            axisTickLabelFontDialog.Font = winAxisTop.NumberCustomFont;
            if (axisTickLabelFontDialog.ShowDialog() == DialogResult.OK) {
                winAxisTop.NumberCustomFont =
                    winAxisTop.NumberFont = axisTickLabelFontDialog.Font;
                winAxisTop.NumberCustomFontStyle =
                    winAxisTop.NumberFontStyle = axisTickLabelFontDialog.Font.Style;
                winAxisTop.NumberCustomFontSize =
                    winAxisTop.NumberFontSize = axisTickLabelFontDialog.Font.Size;
                winAxisTop.NumberFontCustomSelected = true;
                if (axisTickLabelFontDialog.ShowColor) {
                    winAxisTop.NumberCustomColor = axisTickLabelFontDialog.Color;
                    axisTopFontTickLabelCustomColorPanel.BackColor = winAxisTop.NumberCustomColor;
                }
                else {
                    winAxisTop.NumberCustomColor = axisTopFontTickLabelCustomColorPanel.BackColor;
                }
                winAxisTop.NumberColor = winAxisTop.NumberCustomColor;
                axisTopFontTickLabelCustomFontNameLabel.Text = axisTickLabelFontDialog.Font.Name;
                axisTopFontTickLabelCustomStyleLabel.Text = ((object)axisTickLabelFontDialog.Font.Style).ToString();
                axisTopFontTickLabelCustomSizeLabel.Text = axisTickLabelFontDialog.Font.Size.ToString();
                axisTopFontTickLabelCustomRadioButton.Checked = true;
                UpdateAxisTopNumberSample();
                UpdateAxisTopNumberFontSample();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// All three top tick-label color holders take the dialog color before the custom option is
        /// checked and the samples are redrawn.
        /// </summary>
        private void axisTopFontTickLabelSelectColorButton_Click(object sender, EventArgs e) {
            if (colorDialog1.ShowDialog() == DialogResult.OK) {
                axisTopFontTickLabelCustomColorPanel.BackColor = colorDialog1.Color;
                winAxisTop.NumberColor = winAxisTop.NumberCustomColor = colorDialog1.Color;
                axisTopFontTickLabelCustomRadioButton.Checked = true;
                UpdateAxisTopNumberSample();
                UpdateAxisTopNumberFontSample();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// Top tick-label font sample, drawn with the same steps and anchor as the bottom-axis one.
        /// </summary>
        private void UpdateAxisTopNumberFontSample() {
            if (axisTopFontNumberPreviewBitmapGraphics != null) {
                axisTopFontNumberPreviewBitmapGraphics.Clear(Color.Transparent);
                Font numberFont = winAxisTop.NumberFont;
                PointF upperLeft = new PointF(5, (float)(axisTopFontTickLabelPreviewPanel.Height - 5));
                bool horizOverflowOK = true;
                bool vWrapAroundOK = false;
                axisTopFontNumberSampleRecF = new TextRectangleF(sampleStr,
                    numberFont,
                    upperLeft,
                    TextRectRefLoc.LL,
                    horizOverflowOK,
                    vWrapAroundOK,
                    axisTopFontNumberPreviewBitmapGraphics);
                brush = new SolidBrush(winAxisTop.NumberColor);
                axisTopFontNumberSampleRecF.DrawString(brush);
                axisTopFontTickLabelPreviewPanel.BackgroundImage = axisTopFontNumberPreviewBitmap;
            }
            this.Refresh();
        }

        /// <summary>
        /// Top tick-label decimal places are stored, truncated to int, only after initialization;
        /// each change redraws the number sample and image preview.
        /// </summary>
        private void axisTopNumberDecimalsNumericUpDown_ValueChanged(object sender, EventArgs e) {
            if (winAxisTop.IsInitialized) {
                winAxisTop.NumDecimalPlaces = (int)axisTopNumberDecimalsNumericUpDown.Value;
                UpdateAxisTopNumberSample();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// The top tick-label separator flag is likewise ignored until winAxisTop is initialized.
        /// </summary>
        private void axisTopNumberSeparatorCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (winAxisTop.IsInitialized) {
                winAxisTop.NumUseCommaSep = axisTopNumberSeparatorCheckBox.Checked;
                UpdateAxisTopNumberSample();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// Builds its format string the same way as the bottom-axis number sample, from
        /// winAxisTop's settings. For example, no separator and 1 decimal place gives "F01", so
        /// 1234.567 shows as 1234.6.
        /// </summary>
        private void UpdateAxisTopNumberSample() {
            if (axisTopNumberSampleBitmapGraphics != null) {
                axisTopNumberSampleBitmapGraphics.Clear(Color.Transparent);
                Font numberFont = winAxisTop.NumberFont;
                PointF upperLeft = new PointF(5, (float)(axisTopNumberSamplePanel.Height - 5));
                bool horizOverflowOK = true;
                bool vWrapAroundOK = false;
                string fStr = string.Empty;
                if (winAxisTop.NumUseCommaSep) {
                    fStr = "N0"; //commas to separate by 1000
                }
                else {
                    fStr = "F0"; // no commas
                }
                if (winAxisTop.NumDecimalPlaces > 0) {
                    fStr += winAxisTop.NumDecimalPlaces.ToString();
                }
                double numberSample = double.Parse(numberSampleStr);
                string formattedValue = numberSample.ToString(fStr); //does rounding as well
                axisTopNumberRecSampleF = new TextRectangleF(formattedValue,
                    numberFont,
                    upperLeft,
                    TextRectRefLoc.LL,
                    horizOverflowOK,
                    vWrapAroundOK,
                    axisTopNumberSampleBitmapGraphics);
                brush = new SolidBrush(winAxisTop.NumberColor);
                axisTopNumberRecSampleF.DrawString(brush);
                axisTopNumberSamplePanel.BackgroundImage = axisTopNumberSampleBitmap;
            }
            this.Refresh();
        }

        /// <summary>
        /// Auto frame copies the auto dash style, color and width into the active frame settings
        /// and turns drawing on. The frame handlers do not call UpdateFormatImagePreview
        /// themselves; UpdateFrameLinePreview does, but only once its bitmap Graphics exists.
        /// </summary>
        private void frameAutoRadioButton_CheckedChanged(object sender, EventArgs e) {
            if (winFrame.IsInitialized && frameAutoRadioButton.Checked) {
                winFrame.Type = GprConstants.GprFrameType.auto;
                winFrame.DashStyle = winFrame.AutoDashStyle;
                winFrame.LineColor = winFrame.AutoLineColor;
                winFrame.LineWidth = winFrame.AutoLineWidth;
                winFrame.DrawFrame = true;
                UpdateFrameLinePreview();
            }
        }

        /// <summary>
        /// No frame forces the width to 0 and turns drawing off. The dash style and color are left
        /// as they were, and choosing auto or custom later reloads them from that option's saved
        /// values.
        /// </summary>
        private void frameNoneRadioButton_CheckedChanged(object sender, EventArgs e) {
            if (winFrame.IsInitialized && frameNoneRadioButton.Checked) {
                winFrame.Type = GprConstants.GprFrameType.none;
                winFrame.LineWidth = 0;
                winFrame.DrawFrame = false;
                UpdateFrameLinePreview();
            }
        }

        /// <summary>
        /// Custom frame loads the saved custom dash style, color and width and turns drawing on.
        /// </summary>
        private void frameCustomRadioButton_CheckedChanged(object sender, EventArgs e) {
            if (winFrame.IsInitialized && frameCustomRadioButton.Checked) {
                winFrame.Type = GprConstants.GprFrameType.custom;
                winFrame.DashStyle = winFrame.CustomDashStyle;
                winFrame.LineColor = winFrame.CustomLineColor;
                winFrame.LineWidth = winFrame.CustomLineWidth;
                winFrame.DrawFrame = true;
                UpdateFrameLinePreview();
            }
        }

        /// <summary>
        /// Redraws the frame sample. The bitmap is cleared and shown; then, unless the type is
        /// none, one line from frameSamplePanelP1 to frameSamplePanelP2 is drawn in the active
        /// color, width and dash style. With type none, the panel shows the cleared bitmap.
        /// </summary>
        private void UpdateFrameLinePreview() {
            if (frameSampleBitmapGraphics != null) {
                frameSampleBitmapGraphics.Clear(Color.Transparent);
                frameSamplePanel.BackgroundImage = frameSampleBitmap;
                if (winFrame.Type != GprConstants.GprFrameType.none) {
                    // pen is a shared field replaced on each call.
                    pen = new Pen(winFrame.LineColor, (float)winFrame.LineWidth);
                    pen.DashStyle = winFrame.DashStyle;
                    frameSampleBitmapGraphics.DrawLine(pen, frameSamplePanelP1, frameSamplePanelP2);
                    frameSamplePanel.BackgroundImage = frameSampleBitmap;
                }
                // The image preview refresh sits inside the null check, so frame changes made
                // before the sample bitmap exists do not redraw the image preview.
                UpdateFormatImagePreview();
            }
            this.Refresh();
        }

        /// <summary>
        /// The panel, active color and saved custom color all take the dialog color. If the custom
        /// radio was not already checked, its handler switches the type, reloads the custom dash
        /// style and width, and repaints, and UpdateFrameLinePreview below then repaints again.
        /// </summary>
        private void lineColorButton_Click(object sender, EventArgs e) {
            if (colorDialog1.ShowDialog() == DialogResult.OK) {
                frameLineColorPanel.BackColor = colorDialog1.Color;
                winFrame.LineColor  = winFrame.CustomLineColor = colorDialog1.Color;                
                frameCustomRadioButton.Checked = true;               
                UpdateFrameLinePreview();
            }
        }
    }
}
