/*
 * Handles the part of the image-format dialog that covers the viewport colour and the right axis
 * title and tick-label settings. Each handler copies a control's value into the shared winViewport
 * or winAxisRight settings object, redraws any small sample bitmap it affects, and then calls
 * UpdateFormatImagePreview to redraw the whole image preview. Custom font and colour picks are
 * kept in separate Custom* fields, and the colour panels' BackColor holds the current custom
 * colour, so switching back from automatic to custom restores the last pick. IsInitialized flags
 * on the settings objects are checked by some handlers so that loading controls does not count as
 * a user edit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using static GprViewer.JlGuiUtils;

namespace GprViewer
{
	public partial class GprFormatImageForm : System.Windows.Forms.Form
	{
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on the Dispose() path, not from the finalizer;
			// the base form is called in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Loads the viewport colour controls from winViewport and picks the active Color from the
		/// stored colour that matches winViewport.Type.
		/// </summary>
		private void AssignViewportGui()
		{
			// IsInitialized stays false while the controls are filled in, and is set back to true
			// only once they all hold the loaded values.
			winViewport.IsInitialized = false;
			
			viewportColorAutoPanel.BackColor = winViewport.AutoColor;
			viewportColorMarginsPanel.BackColor = winViewport.MarginsColor;
			viewportColorSelectPanel.BackColor = winViewport.DialogColor;
			viewportColorIndexNumericUpDown.Value = winViewport.PaletteIndex;
			// The palette colour is looked up again from gprWin each time, so the index choice
			// always shows the current palette entry rather than a stale copy.
			winViewport.PaletteIndexColor = gprWin.GetPaletteColor(winViewport.PaletteIndex);
			viewportColorIndexPanel.BackColor = winViewport.PaletteIndexColor;
			
			// A Type value that matches none of the four cases leaves Color unchanged and no radio
			// button checked by this method.
			switch (winViewport.Type)
			{
				case GprConstants.ViewportColorType.automatic:
					viewportColorAutoRadioButton.Checked = true;
					winViewport.Color = winViewport.AutoColor;
					break;
				case GprConstants.ViewportColorType.margins:
					viewportColorMarginsRadioButton.Checked = true;
					winViewport.Color = winViewport.MarginsColor;
					break;
				case GprConstants.ViewportColorType.dialog:
					viewportColorSelectRadioButton.Checked = true;
					winViewport.Color = winViewport.DialogColor;
					break;
				case GprConstants.ViewportColorType.index:
					viewportColorIndexRadioButton.Checked = true;
					winViewport.Color = winViewport.PaletteIndexColor;
					break;				
			}
						
			// The flag is restored before the preview redraw, so the redraw sees a fully
			// initialised viewport.
			winViewport.IsInitialized = true;			
			UpdateFormatImagePreview();
		}

		#region events - axis title
		/// <summary>
		/// The gprWin null check skips this handler when the button changes before gprWin has been
		/// assigned.
		/// </summary>
		private void axisRightTitleAutoRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (axisRightTitleAutoRadioButton.Checked && gprWin != null)
			{
				// The title text comes from a table indexed by the scale type's integer value; for
				// example, a ScaleType whose value is 2 selects the third entry.
				winAxisRight.TitleStr = GprConstants.AXIS_TITLE_STR[(int)(winAxisRight.ScaleType)];								
				winAxisRight.DrawTitle = true;
				UpdateAxisRightTitlePreview();
				UpdateFormatImagePreview();
			}
		}

		/// <summary>
		/// Turning the title off empties the string as well as clearing DrawTitle, so both previews
		/// show no title.
		/// </summary>
		private void axisRightTitleNoneRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (axisRightTitleNoneRadioButton.Checked)
			{				
				winAxisRight.TitleStr = string.Empty;
				winAxisRight.DrawTitle = false;
				UpdateAxisRightTitlePreview();
				UpdateFormatImagePreview();
			}
		}

		/// <summary>
		/// The text box feeds both the active title and the saved custom name. Unchecking this
		/// button clears TitleCustomSelected, so the flag is true only while the custom choice is
		/// active.
		/// </summary>
		private void axisRightTitleCustomRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (axisRightTitleCustomRadioButton.Checked)
			{
				winAxisRight.TitleCustomNameStr = winAxisRight.TitleStr = axisRightTitleCustomTextBox.Text;
				winAxisRight.TitleCustomSelected = true;
				winAxisRight.DrawTitle = true;
				UpdateAxisRightTitlePreview();
				UpdateFormatImagePreview();
			}
			else
			{
				winAxisRight.TitleCustomSelected = false;
			}
		}

		/// <summary>
		/// Each rotation handler owns one flag. Only the checked branch redraws; the unchecked
		/// branch just clears its flag.
		/// </summary>
		private void axisRightTitleRot270RadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (axisRightTitleRot270RadioButton.Checked)
			{				
				winAxisRight.TitleRot270 = true;
				UpdateFormatImagePreview();
			}
			else
			{				
				winAxisRight.TitleRot270 = false;
			}
		}

		private void axisRightTitleRot90RadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (axisRightTitleRot90RadioButton.Checked)
			{				
				winAxisRight.TitleRot90 = true;
				UpdateFormatImagePreview();
			}
			else
			{				
				winAxisRight.TitleRot90 = false;
			}
		}

		/// <summary>
		/// NumericUpDown.Value is a decimal, and the int cast drops any fraction toward zero, e.g.
		/// 3.7 becomes 3.
		/// </summary>
		private void axisRightTitleAdjustHNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{			
			winAxisRight.TitleXadj = (int)axisRightTitleAdjustHNumericUpDown.Value;
			UpdateFormatImagePreview();
		}

		private void axisRightTitleAdjustVNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{	
			winAxisRight.TitleYadj = (int)axisRightTitleAdjustVNumericUpDown.Value;
			UpdateFormatImagePreview();
		}

		/// <summary>
		/// Edits made while loading (IsInitialized false) are ignored here, so filling the text box
		/// from saved settings does not force the custom choice.
		/// </summary>
		private void axisRightTitleCustomTextBox_TextChanged(object sender, System.EventArgs e)
		{
			if (winAxisRight.IsInitialized)
			{
				winAxisRight.TitleCustomNameStr = winAxisRight.TitleStr = axisRightTitleCustomTextBox.Text;							
				UpdateAxisRightTitlePreview();
				UpdateFormatImagePreview();				
				// Checking the radio button raises its CheckedChanged handler if it was not
				// already checked, which writes the same text again.
				axisRightTitleCustomRadioButton.Checked = true;
				winAxisRight.TitleCustomSelected = true;
			}
		}

		/// <summary>
		/// Redraws the title sample into its bitmap and uses that bitmap as the panel background.
		/// When the bitmap Graphics is null, nothing is drawn but the form is still refreshed.
		/// </summary>
		private void UpdateAxisRightTitlePreview()
		{
			if (axisRightTitlePreviewBitmapGraphics != null)
			{				
				axisRightTitlePreviewBitmapGraphics.Clear(System.Drawing.Color.Transparent);					
				Font font = winAxisRight.TitleFont;
				// The height is halved in integer arithmetic before the float cast, so a 25-pixel
				// panel gives y = 12.
				PointF location = new PointF(5.0F, (float)(axisRightTitlePreviewPanel.Height/2));
				bool centered = true;
				bool antiAlias = true;
				// Unlike the font and number samples, this sample is drawn anti-aliased and
				// anchored at TextRectRefLoc.LC.
				titleRecF = new TextRectangleF(winAxisRight.TitleStr, 
					font, location, TextRectRefLoc.LC, centered, antiAlias, axisRightTitlePreviewBitmapGraphics);
				brush = new SolidBrush(winAxisRight.TitleColor);			
				titleRecF.DrawString(brush);
				axisRightTitlePreviewPanel.BackgroundImage = axisRightTitlePreviewBitmap;
			}												
			this.Refresh();
		}

		/// <summary>
		/// Resets the title to the default font, style, size and colour. The Custom* fields are
		/// left untouched, so a later custom choice restores them.
		/// </summary>
		private void axisRightFontTitleAutoRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (axisRightFontTitleAutoRadioButton.Checked)
			{				
				winAxisRight.TitleFont = GprConstants.DEFAULT_AXISTITLEFONT;				
				winAxisRight.TitleFontStyle = GprConstants.DEFAULT_AXISTITLEFONTSTYLE;
				winAxisRight.TitleFontSize = GprConstants.DEFAULT_AXISTITLEFONTSIZE;				
				winAxisRight.TitleColor = GprConstants.DEFAULT_FONTCOLOR;
				winAxisRight.TitleFontCustomSelected = false;				
				UpdateAxisRightTitleFontSample();
				UpdateAxisRightTitlePreview();
				UpdateFormatImagePreview();
			}
		}

		/// <summary>
		/// The custom colour is read from the panel's BackColor, which the font and colour buttons
		/// keep in step with TitleCustomColor.
		/// </summary>
		private void axisRightFontTitleCustomRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (axisRightFontTitleCustomRadioButton.Checked)
			{				
				winAxisRight.TitleFont = winAxisRight.TitleCustomFont;
				winAxisRight.TitleFontStyle = winAxisRight.TitleCustomFontStyle;
				winAxisRight.TitleFontSize = winAxisRight.TitleCustomFontSize;
				winAxisRight.TitleColor = axisRightFontTitleCustomColorPanel.BackColor;
				winAxisRight.TitleFontCustomSelected = true;
				UpdateAxisRightTitleFontSample();
				UpdateAxisRightTitlePreview();
				UpdateFormatImagePreview();
			}
		}

		/// <summary>
		/// The dialog opens on the last custom font. On OK, the chosen font becomes both the active
		/// and the saved custom font.
		/// </summary>
		private void axisRightFontTitleSelectFontButton_Click(object sender, System.EventArgs e)
		{
			axisTitleFontDialog.Font = winAxisRight.TitleCustomFont;
			if (axisTitleFontDialog.ShowDialog() == DialogResult.OK)
			{				
				winAxisRight.TitleFont = axisTitleFontDialog.Font;
				winAxisRight.TitleFontStyle = axisTitleFontDialog.Font.Style;
				winAxisRight.TitleFontSize = axisTitleFontDialog.Font.Size;				
				winAxisRight.TitleCustomFont = axisTitleFontDialog.Font;
				winAxisRight.TitleCustomFontStyle = axisTitleFontDialog.Font.Style;
				winAxisRight.TitleCustomFontSize = axisTitleFontDialog.Font.Size;
				winAxisRight.TitleFontCustomSelected = true;
				// When the dialog does not offer colour, the panel's existing colour is kept as
				// the custom colour.
				if (axisTitleFontDialog.ShowColor)
				{
					winAxisRight.TitleCustomColor = axisTitleFontDialog.Color;
					axisRightFontTitleCustomColorPanel.BackColor = winAxisRight.TitleCustomColor;
				}
				else
				{
					winAxisRight.TitleCustomColor = axisRightFontTitleCustomColorPanel.BackColor;
				}
				winAxisRight.TitleColor = winAxisRight.TitleCustomColor;
				axisRightFontTitleCustomFontNameLabel.Text = axisTitleFontDialog.Font.Name;
				axisRightFontTitleFontCustomStyleLabel.Text = axisTitleFontDialog.Font.Style.ToString();
				axisRightFontTitleFontCustomSizeLabel.Text = axisTitleFontDialog.Font.Size.ToString();
				// Checking the custom button may run its handler, which copies the same values
				// again before the redraws below.
				axisRightFontTitleCustomRadioButton.Checked = true;
				UpdateAxisRightTitleFontSample();
				UpdateAxisRightTitlePreview();
				UpdateFormatImagePreview();
			}
		}

		/// <summary>
		/// A new colour updates the panel, the active colour and the saved custom colour together,
		/// then switches to the custom choice.
		/// </summary>
		private void axisRightFontTitleSelectColorButton_Click(object sender, System.EventArgs e)
		{
			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{				
				axisRightFontTitleCustomColorPanel.BackColor = colorDialog1.Color;
				winAxisRight.TitleColor = winAxisRight.TitleCustomColor = colorDialog1.Color;
				axisRightFontTitleCustomRadioButton.Checked = true;
				UpdateAxisRightTitleFontSample();
				UpdateAxisRightTitlePreview();
				UpdateFormatImagePreview();
			}
		}
		
		/// <summary>
		/// Draws sampleStr in the current title font and colour, anchored at the panel's lower left
		/// (TextRectRefLoc.LL) 5 pixels up, without anti-aliasing.
		/// </summary>
		private void UpdateAxisRightTitleFontSample()
		{						
			if (axisRightFontTitlePreviewBitmapGraphics != null)
			{
				axisRightFontTitlePreviewBitmapGraphics.Clear(System.Drawing.Color.Transparent);	
				Font font = winAxisRight.TitleFont;
				PointF location = new PointF(5.0F, (float)(axisRightFontTitlePreviewPanel.Height - 5));
				bool centered = true;
				bool antiAlias = false;
				axisRightFontTitleSampleRecF = new TextRectangleF(sampleStr, 
					font, location, TextRectRefLoc.LL, centered, antiAlias, axisRightFontTitlePreviewBitmapGraphics);
				brush = new SolidBrush(winAxisRight.TitleColor);			
				axisRightFontTitleSampleRecF.DrawString(brush);
				axisRightFontTitlePreviewPanel.BackgroundImage = axisRightFontTitlePreviewBitmap;
			}
			this.Refresh();
		}
		#endregion

		#region event - axis numbers
		/// <summary>
		/// Restores the default tick-label font and colour, leaving the saved custom values intact
		/// for a later switch back.
		/// </summary>
		private void axisRightFontTickLabelAutoRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (axisRightFontTickLabelAutoRadioButton.Checked)
			{				
				winAxisRight.NumberFont = GprConstants.DEFAULT_AXISNUMBERFONT;
				winAxisRight.NumberFontStyle = GprConstants.DEFAULT_AXISNUMBERFONTSTYLE;
				winAxisRight.NumberFontSize = GprConstants.DEFAULT_AXISNUMBERFONTSIZE;
				winAxisRight.NumberColor = GprConstants.DEFAULT_FONTCOLOR;
				winAxisRight.NumberFontCustomSelected = false;
				UpdateAxisRightNumberSample();
				UpdateAxisRightNumberFontSample();
				UpdateFormatImagePreview();
			}
		}

		private void axisRightFontTickLabelCustomRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (axisRightFontTickLabelCustomRadioButton.Checked)
			{				
				// While loading, the active number font is not overwritten from the custom fields,
				// but the samples and preview are still redrawn.
				if (winAxisRight.IsInitialized)
				{
					winAxisRight.NumberFont = winAxisRight.NumberCustomFont;
					winAxisRight.NumberFontStyle = winAxisRight.NumberCustomFontStyle;
					winAxisRight.NumberFontSize = winAxisRight.NumberCustomFontSize;
					winAxisRight.NumberColor = axisRightFontTickLabelCustomColorPanel.BackColor;
					winAxisRight.NumberFontCustomSelected = true;
				}
				UpdateAxisRightNumberSample();
				UpdateAxisRightNumberFontSample();
				UpdateFormatImagePreview();
			}
		}

		/// <summary>
		/// Same flow as the title font button, using chained assignments so the active and custom
		/// fields always receive identical values.
		/// </summary>
		private void axisRightFontTickLabelSelectFontButton_Click(object sender, System.EventArgs e)
		{
			axisTickLabelFontDialog.Font = winAxisRight.NumberCustomFont;
			if (axisTickLabelFontDialog.ShowDialog() == DialogResult.OK)
			{				
				winAxisRight.NumberCustomFont = winAxisRight.NumberFont = axisTickLabelFontDialog.Font;
				winAxisRight.NumberCustomFontStyle = winAxisRight.NumberFontStyle = axisTickLabelFontDialog.Font.Style;
				winAxisRight.NumberCustomFontSize = winAxisRight.NumberFontSize = axisTickLabelFontDialog.Font.Size;				
				winAxisRight.NumberFontCustomSelected = true;
				if (axisTickLabelFontDialog.ShowColor)
				{
					winAxisRight.NumberCustomColor = axisTickLabelFontDialog.Color;
					axisRightFontTickLabelCustomColorPanel.BackColor = winAxisRight.NumberCustomColor;
				}
				else
				{
					winAxisRight.NumberCustomColor = axisRightFontTickLabelCustomColorPanel.BackColor;
				}
				winAxisRight.NumberColor = winAxisRight.NumberCustomColor;
				
				axisRightFontTickLabelCustomFontNameLabel.Text = axisTickLabelFontDialog.Font.Name;
				axisRightFontTickLabelCustomStyleLabel.Text = axisTickLabelFontDialog.Font.Style.ToString();
				axisRightFontTickLabelCustomSizeLabel.Text = axisTickLabelFontDialog.Font.Size.ToString();
				axisRightFontTickLabelCustomRadioButton.Checked = true;
				UpdateAxisRightNumberSample();
				UpdateAxisRightNumberFontSample();
				UpdateFormatImagePreview();
			}
		}

		private void axisRightFontTickLabelSelectColorButton_Click(object sender, System.EventArgs e)
		{
			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{				
				axisRightFontTickLabelCustomColorPanel.BackColor = colorDialog1.Color;
				winAxisRight.NumberColor = winAxisRight.NumberCustomColor = colorDialog1.Color;
				axisRightFontTickLabelCustomRadioButton.Checked = true;
				UpdateAxisRightNumberSample();
				UpdateAxisRightNumberFontSample();
				UpdateFormatImagePreview();
			}
		}

		/// <summary>
		/// Draws sampleStr in the tick-label font and colour, using the same layout as the title
		/// font sample.
		/// </summary>
		private void UpdateAxisRightNumberFontSample()
		{						
			if (axisRightFontNumberPreviewBitmapGraphics != null)
			{
				axisRightFontNumberPreviewBitmapGraphics.Clear(System.Drawing.Color.Transparent);	
				Font font = winAxisRight.NumberFont;
				PointF location = new PointF(5.0F, (float)(axisRightFontTickLabelPreviewPanel.Height - 5));
				bool centered = true;
				bool antiAlias = false;
				axisRightFontNumberSampleRecF = new TextRectangleF(sampleStr, 
					font, location, TextRectRefLoc.LL, centered, antiAlias, axisRightFontNumberPreviewBitmapGraphics);
				brush = new SolidBrush(winAxisRight.NumberColor);			
				axisRightFontNumberSampleRecF.DrawString(brush);
				axisRightFontTickLabelPreviewPanel.BackgroundImage = axisRightFontNumberPreviewBitmap;
			}
			this.Refresh();
		}

		/// <summary>
		/// The decimal count feeds the format string built in UpdateAxisRightNumberSample.
		/// </summary>
		private void axisRightNumberDecimalsNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{			
			winAxisRight.NumDecimalPlaces = (int)axisRightNumberDecimalsNumericUpDown.Value;
			UpdateAxisRightNumberSample();
			UpdateFormatImagePreview();
		}

		/// <summary>
		/// The checkbox chooses between grouped ("N") and plain ("F") number formatting for the
		/// axis numbers.
		/// </summary>
		private void axisRightNumberSeparatorCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			winAxisRight.NumUseCommaSep = axisRightNumberSeparatorCheckBox.Checked;  
			UpdateAxisRightNumberSample();
			UpdateFormatImagePreview();
		}

		/// <summary>
		/// Formats numberSampleStr with the current separator and decimal settings, then draws the
		/// result as the tick-label sample.
		/// </summary>
		private void UpdateAxisRightNumberSample()
		{						
			if (axisRightNumberSampleBitmapGraphics != null)
			{
				axisRightNumberSampleBitmapGraphics.Clear(System.Drawing.Color.Transparent);	
				Font font = winAxisRight.NumberFont;
				PointF location = new PointF(5.0F, (float)axisRightNumberSamplePanel.Height - 5);
				bool centered = true;
				bool antiAlias = false;
				string sampleFormagString = string.Empty;
				// "N" inserts group separators and "F" does not; both start with precision 0.
				if (winAxisRight.NumUseCommaSep)				
					sampleFormagString = "N0";
				else
					sampleFormagString = "F0";				
				// The decimal count is appended after the 0, so 2 places gives "N02" or "F02". The
				// precision "02" reads as 2, and a value of 1234.5 formats as 1,234.50 with "N02"
				// in an English culture.
				if (winAxisRight.NumDecimalPlaces > 0)
					sampleFormagString += winAxisRight.NumDecimalPlaces.ToString();
				// Double.Parse uses the current culture and throws if numberSampleStr is not a
				// number in that culture.
				string testStr = Double.Parse(numberSampleStr).ToString(sampleFormagString);
				axisRightNumberRecSampleF = new TextRectangleF(testStr, 
					font, location, TextRectRefLoc.LL, centered, antiAlias, axisRightNumberSampleBitmapGraphics);
				brush = new SolidBrush(winAxisRight.NumberColor);			
				axisRightNumberRecSampleF.DrawString(brush);
				axisRightNumberSamplePanel.BackgroundImage = axisRightNumberSampleBitmap;
			}
			this.Refresh();
		}
		#endregion
	}
}
