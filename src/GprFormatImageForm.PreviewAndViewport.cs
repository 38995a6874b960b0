/*
 * Renders the format-image preview. It first works out how much margin each side needs for its
 * axis line, ticks, tick labels and titles. It then paints, in order, the background, the cropped
 * data image, the title, the axes, the grid lines and the frame into the shared preview bitmap,
 * and shows that bitmap in the preview panel. UpdateFormatImagePreview drives all of this, and the
 * drawing methods it calls take the plot corners p1 and p2 it computes and scale by
 * previewMultiplier. The updatePreview flag lets margins be recomputed without drawing. Viewport
 * handlers store colour choices and redraw the preview, while left-axis handlers refresh their own
 * sample instead.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Xml.XPath;

namespace GprViewer
{
   public partial class GprFormatImageForm : Form
   {

      /// <summary>
      /// Rebuilds the whole preview. Does nothing until assignGuiDone is set or while winGraphics
      /// is null. Margins are always recomputed, but drawing and the margin labels follow only when
      /// updatePreview is true.
      /// </summary>
      private void UpdateFormatImagePreview()
      {
         if (!assignGuiDone)
         {
            return;
         }

         bool msgBox = false;
         if (winGraphics != null)
         {
            int left;
            int right;
            int bottom;
            int top;
            // Always computes the auto-fit margins. They are used as they are unless custom
            // margins replace them below.
            UpdateMarginSettings (out left, out right, out bottom, out top);
            if (msgBox)
            {
               MsgBox.Show("left=" + left + "  right=" + right + "  bottom=" + bottom+ "  top=" + top);
            }
            // With margins off, all four are zero and the plot fills the bitmap. Auto-sized
            // margins are written back to winMargins, while custom values replace the computed
            // ones only locally. If neither flag is set, the computed values are used without
            // being stored.
            if (winMargins.DrawMargins)
            {
               if (winMargins.IsAutoSized)
               {
                  winMargins.Left = left;
                  winMargins.Right = right;
                  winMargins.Bottom = bottom;
                  winMargins.Top = top;
               }
               else if (winMargins.IsCustom)
               {
                  left = winMargins.LeftCustom;
                  right = winMargins.RightCustom;
                  top = winMargins.TopCustom;
                  bottom = winMargins.BottomCustom;
               }
            }
            else
            {
               left = 0;
               right = 0;
               top = 0;
               bottom = 0;
            }

            // Returning here keeps the margin bookkeeping above but skips every repaint.
            if (!updatePreview)
            {
               return;
            }

            // Margins are in unscaled units and are multiplied by previewMultiplier to reach
            // bitmap pixels. Example: a bitmap of 800x600 with multiplier 2 and margins left 50,
            // right 30, top 40, bottom 60 gives p1 (100, 80), width 800 - 160 = 640, height 600 -
            // 200 = 400 and p2 (740, 480).
            float p1x = left * previewMultiplier;
            float p1y = top * previewMultiplier;
            float width = bitmap.Width - (left + right) * previewMultiplier;
            float height = bitmap.Height - (top + bottom) * previewMultiplier;
            float p2x = left * previewMultiplier + width;
            float p2y = top * previewMultiplier + height;
            var p1 = new PointF(p1x, p1y);
            var p2 = new PointF(p2x, p2y);

            // Drawing order matters because each later call paints over the earlier ones, so the
            // data image goes first and the frame last.
            UpdateDisplayedDataBitmap(p1, p2, width, height);
            UpdateTitleSettings(p1, p2, width, height);
            // && binds tighter than ||, so any horizontal grid-line flag triggers the left axis
            // draw even with no left margin, because that call also carries the horizontal grid
            // settings.
            if (winMargins.DrawMargins && left > 0 || winImageGridLinesHor.DrawMajor || winImageGridLinesHor.DrawMinor)
            {
               UpdateLeftAxisSettings(p1, p2, width, height);
            }
            // Right and top axes carry no grid settings, so they are drawn only when their margin
            // has room.
            if (winMargins.DrawMargins && right > 0)
            {
               UpdateRightAxisSettings(p1, p2, width, height);
            }
            // Same rule as the left axis, using the vertical grid settings.
            if (winMargins.DrawMargins && bottom > 0 || winImageGridLinesVer.DrawMajor || winImageGridLinesVer.DrawMinor)
            {
               UpdateBottomAxisSettings(p1, p2, width, height);
            }
            if (winMargins.DrawMargins && top > 0)
            {
               UpdateTopAxisSettings(p1, p2, width, height);
            }
            // Grid lines get their own pass whenever any major or minor flag is set in either
            // direction.
            if (winImageGridLinesHor.DrawMajor || winImageGridLinesHor.DrawMinor || winImageGridLinesVer.DrawMajor || winImageGridLinesVer.DrawMinor)
            {
               UpdateGridLinesSettings(p1, p2, width, height);
            }
            UpdateFrameSettings(p1, p2, width, height);

            // The current-margin labels show the stored auto-sized values only; custom margins
            // leave them unchanged.
            if (winMargins.DrawMargins && winMargins.IsAutoSized && !winMargins.IsCustom)
            {
               marginLeftCurrentLabel.Text = winMargins.Left.ToString();
               marginRightCurrentLabel.Text = winMargins.Right.ToString();
               marginBottomCurrentLabel.Text = winMargins.Bottom.ToString();
               marginTopCurrentLabel.Text = winMargins.Top.ToString();
            }

            RefreshPreviewPanelBackground();
         }
      }

      /// <summary>
      /// Computes the margin each side needs, in unscaled pixels, and returns them through the out
      /// parameters. It also resets the preview bitmap to the margin colour first, so it must run
      /// before any drawing. Each side starts from its outer offset. When that side's axis is
      /// drawn, it adds half the axis line width, the outward tick length, room for the frame line,
      /// the tick-label size and the axis title height.
      /// </summary>
      private void UpdateMarginSettings(out int left, out int right, out int bottom, out int top)
      {
         // Clears winGraphics with the margin colour, then copies winBitmap over the full preview
         // bitmap to form the background behind everything drawn later.
         winGraphics.Clear(winMargins.Color);

         var rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
         bitmapGraphics.DrawImage(winBitmap, rect);
         StringFormat strFormat;
         string resultStr;
         PointF pointF;
         SizeF sizeF;
         bool msgBox = false;

         //
         // Left
         //
         int offset = GprConstants.BORDER_OUTER_OFFSET_LR;
         left = offset;
         if (winAxisLeft.DrawAxis)
         {
            msgBox = false;
            if (msgBox)
            {
               MsgBox.Show("UpdateMarginSettings() start left=" + left);
            }

            // Half the axis line lies outside the plot edge; adding 0.5 before the int cast rounds
            // a positive value to the nearest pixel.
            left += (int)(0.5 + winAxisLeft.LineWidth / 2);

            // Only ticks that reach outward (cross or outside) take margin space. The major length
            // wins. The minor length counts only when the major style is set but is neither cross
            // nor outside.
            if (winAxisLeft.MajorTickStyle != GprConstants.AxisTickMarkStyle.none)
            {
               if (winAxisLeft.MajorTickStyle == GprConstants.AxisTickMarkStyle.cross || winAxisLeft.MajorTickStyle == GprConstants.AxisTickMarkStyle.outside)
               {
                  left += winAxisLeft.MajorTickLengthPixels;
                  if (msgBox)
                  {
                     MsgBox.Show("UpdateMarginSettings() major tick length=" + winAxisLeft.MajorTickLengthPixels + "   left=" + left );
                  }
               }
               else if (winAxisLeft.MinorTickStyle == GprConstants.AxisTickMarkStyle.cross || winAxisLeft.MinorTickStyle == GprConstants.AxisTickMarkStyle.outside)
               {
                  left += winAxisLeft.MinorTickLengthPixels;
                  if (msgBox)
                  {
                     MsgBox.Show("UpdateMarginSettings() minor tick length=" + winAxisLeft.MinorTickLengthPixels + "   left=" + left);
                  }
               }
            }

            // Guarantees at least the frame line width beyond the outer offset. Example: offset 5,
            // frame width 8 and left 10 so far give diffWidth 8 - 10 + 5 = 3, so left becomes 13,
            // the offset plus 8. When the ticks already exceed the frame width, nothing is added.
            int diffWidth = winFrame.LineWidth - left + offset;
            if (diffWidth > 0)
            {
               left += diffWidth;
            }

            if (winAxisLeft.DrawTickLabel)
            {
               // Builds a .NET numeric format string: N groups thousands and F does not. Appended
               // decimal places become the precision, so N0 with 2 places becomes N02, which is
               // read as two decimals; for example, 1234.5 becomes 1,234.50.
               string numFormat = string.Empty;
               if (winAxisLeft.NumUseCommaSep)
               {
                  numFormat = "N0";
               }
               else
               {
                  numFormat = "F0";
               }

               if (winAxisLeft.NumDecimalPlaces > 0)
               {
                  numFormat = numFormat + winAxisLeft.NumDecimalPlaces.ToString();
               }

               // Only ScaleMax is measured to size the margin. GenericTypographic measures without
               // the extra padding of the default StringFormat, and the origin point does not
               // affect the size.
               resultStr = winAxisLeft.ScaleMax.ToString(numFormat);
               pointF = new PointF(20, 20);
               strFormat = new StringFormat(StringFormat.GenericTypographic);
               sizeF = bitmapGraphics.MeasureString(resultStr, winAxisLeft.NumberFont, pointF, strFormat);
               left += (int)((0.5 + sizeF.Width));
               // Only the exact styles Italic and Bold|Italic add the italic allowance; an italic
               // font combined with other style flags does not match.
               if (winAxisLeft.NumberFont.Style == FontStyle.Italic || winAxisLeft.NumberFont.Style == (FontStyle.Bold | FontStyle.Italic))
               {
                  left += GprConstants.BORDER_AXISNUMBERHORIZITALICOFFSET;
               }
               if (msgBox)
               {
                  MsgBox.Show("UpdateMarginSettings() label metric width=" + sizeF.Width + "   left=" + left);
               }
            }

            // The left title adds its text height, not its width, to this horizontal margin.
            if (winAxisLeft.DrawTitle)
            {
               pointF = new PointF(20, 20);
               strFormat = new StringFormat(StringFormat.GenericTypographic);
               sizeF = bitmapGraphics.MeasureString(winAxisLeft.TitleStr, winAxisLeft.TitleFont, pointF, strFormat);
               left += ((int)(0.5 + sizeF.Height));
               if (msgBox)
               {
                  MsgBox.Show("UpdateMarginSettings() title metric height=" + sizeF.Height + "   left=" + left);
               }
            }
            if (msgBox)
            {
               MsgBox.Show("UpdateMarginSettings final left=" + left);
            }
         }
         
         //
         // Right
         //
         offset = GprConstants.BORDER_OUTER_OFFSET_LR;
         // Mirrors the left side step for step, using winAxisRight.
         right = offset;
         if (winAxisRight.DrawAxis)
         {
            msgBox = false;
            if (msgBox)
            {
               MsgBox.Show("UpdateMarginSettings() start right=" + right);
            }

            right += (int)(0.5 + winAxisRight.LineWidth / 2);

            if (winAxisRight.MajorTickStyle != GprConstants.AxisTickMarkStyle.none)
            {
               if (winAxisRight.MajorTickStyle == GprConstants.AxisTickMarkStyle.cross || winAxisRight.MajorTickStyle == GprConstants.AxisTickMarkStyle.outside)
               {
                  right += winAxisRight.MajorTickLengthPixels;
                  if (msgBox)
                  {
                     MsgBox.Show("UpdateMarginSettings() major tick length=" + winAxisRight.MajorTickLengthPixels + "   right=" + right);
                  }
               }
               else if (winAxisRight.MinorTickStyle == GprConstants.AxisTickMarkStyle.cross || winAxisRight.MinorTickStyle == GprConstants.AxisTickMarkStyle.outside)
               {
                  right += winAxisRight.MinorTickLengthPixels;
                  if (msgBox)
                  {
                     MsgBox.Show("UpdateMarginSettings() minor tick length=" + winAxisRight.MinorTickLengthPixels + "   right=" + right);
                  }
               }
            }

            int diffWidth = winFrame.LineWidth - right + offset;
            if (diffWidth > 0)
            {
               right += diffWidth;
            }

            if (winAxisRight.DrawTickLabel)
            {
               string numFormat = string.Empty;
               if (winAxisRight.NumUseCommaSep)
               {
                  numFormat = "N0";
               }
               else
               {
                  numFormat = "F0";
               }

               if (winAxisRight.NumDecimalPlaces > 0)
               {
                  numFormat = numFormat + winAxisRight.NumDecimalPlaces.ToString();
               }

               resultStr = winAxisRight.ScaleMax.ToString(numFormat);
               pointF = new PointF(20, 20);
               strFormat = new StringFormat(StringFormat.GenericTypographic);
               sizeF = bitmapGraphics.MeasureString(resultStr, winAxisRight.NumberFont, pointF, strFormat);
               right += (int)((0.5 + sizeF.Width));
               if (winAxisRight.NumberFont.Style == FontStyle.Italic || winAxisRight.NumberFont.Style == (FontStyle.Bold | FontStyle.Italic))
               {
                  right += GprConstants.BORDER_AXISNUMBERHORIZITALICOFFSET;
               }
               if (msgBox)
               {
                  MsgBox.Show("UpdateMarginSettings() label metric width=" + sizeF.Width + "   right=" + right);
               }
            }

            if (winAxisRight.DrawTitle)
            {
               pointF = new PointF(20, 20);
               strFormat = new StringFormat(StringFormat.GenericTypographic);
               sizeF = bitmapGraphics.MeasureString(winAxisRight.TitleStr, winAxisRight.TitleFont, pointF, strFormat);
               right += ((int)(0.5 + sizeF.Height));
               if (msgBox)
               {
                  MsgBox.Show("UpdateMarginSettings() title metric height=" + sizeF.Height + "   right=" + right);
               }
            }
            if (msgBox)
            {
               MsgBox.Show("UpdateMarginSettings final right=" + right);
            }
         }
         
         //
         // Bottom
         //
         offset = GprConstants.BORDER_OUTER_OFFSET_B;
         // Same steps as the sides, except that tick labels add their measured height rather than
         // their width.
         bottom = offset;
         if (winAxisBottom.DrawAxis)
         {
            msgBox = false;
            if (msgBox)
            {
               MsgBox.Show("UpdateMarginSettings() start bottom=" + bottom);
            }

            bottom += (int)(0.5 + winAxisBottom.LineWidth / 2);

            if (winAxisBottom.MajorTickStyle != GprConstants.AxisTickMarkStyle.none)
            {
               if (winAxisBottom.MajorTickStyle == GprConstants.AxisTickMarkStyle.cross || winAxisBottom.MajorTickStyle == GprConstants.AxisTickMarkStyle.outside)
               {
                  bottom += winAxisBottom.MajorTickLengthPixels;
                  if (msgBox)
                  {
                     MsgBox.Show("UpdateMarginSettings() major tick length=" + winAxisBottom.MajorTickLengthPixels + "   bottom=" + bottom);
                  }
               }
               else if (winAxisBottom.MinorTickStyle == GprConstants.AxisTickMarkStyle.cross || winAxisBottom.MinorTickStyle == GprConstants.AxisTickMarkStyle.outside)
               {
                  bottom += winAxisBottom.MinorTickLengthPixels;
                  if (msgBox)
                  {
                     MsgBox.Show("UpdateMarginSettings() minor tick length=" + winAxisBottom.MinorTickLengthPixels + "   bottom=" + bottom);
                  }
               }
            }

            int diffWidth = winFrame.LineWidth - bottom + offset;
            if (diffWidth > 0)
            {
               bottom += diffWidth;
            }

            if (winAxisBottom.DrawTickLabel)
            {
               string numFormat = string.Empty;
               if (winAxisBottom.NumUseCommaSep)
               {
                  numFormat = "N0";
               }
               else
               {
                  numFormat = "F0";
               }

               if (winAxisBottom.NumDecimalPlaces > 0)
               {
                  numFormat = numFormat + winAxisBottom.NumDecimalPlaces.ToString();
               }

               resultStr = winAxisBottom.ScaleMax.ToString(numFormat);
               pointF = new PointF(20, 20);
               strFormat = new StringFormat(StringFormat.GenericTypographic);
               sizeF = bitmapGraphics.MeasureString(resultStr, winAxisBottom.NumberFont, pointF, strFormat);
               bottom += (int)((0.5 + sizeF.Height));
               if (winAxisBottom.NumberFont.Style == FontStyle.Italic || winAxisBottom.NumberFont.Style == (FontStyle.Bold | FontStyle.Italic))
               {
                  bottom += GprConstants.BORDER_AXISNUMBERHORIZITALICOFFSET;
               }
               if (msgBox)
               {
                  MsgBox.Show("UpdateMarginSettings() label metric width=" + sizeF.Width + "   bottom=" + bottom);
               }
            }

            if (winAxisBottom.DrawTitle)
            {
               pointF = new PointF(20, 20);
               strFormat = new StringFormat(StringFormat.GenericTypographic);
               sizeF = bitmapGraphics.MeasureString(winAxisBottom.TitleStr, winAxisBottom.TitleFont, pointF, strFormat);
               bottom += ((int)(0.5 + sizeF.Height));
               if (msgBox)
               {
                  MsgBox.Show("UpdateMarginSettings() title metric height=" + sizeF.Height + "   bottom=" + bottom);
               }
            }
            if (msgBox)
            {
               MsgBox.Show("UpdateMarginSettings final bottom=" + bottom);
            }
         }

         //
         // Top
         //
         top = GprConstants.BORDER_OUTER_OFFSET_T; ;
         // Same steps as the bottom axis, starting from the top outer offset.
         if (winAxisTop.DrawAxis)
         {
            msgBox = false;
            if (msgBox)
            {
               MsgBox.Show("UpdateMarginSettings() start top=" + top);
            }

            top += (int)(0.5 + winAxisTop.LineWidth / 2);

            if (winAxisTop.MajorTickStyle != GprConstants.AxisTickMarkStyle.none)
            {
               if (winAxisTop.MajorTickStyle == GprConstants.AxisTickMarkStyle.cross || winAxisTop.MajorTickStyle == GprConstants.AxisTickMarkStyle.outside)
               {
                  top += winAxisTop.MajorTickLengthPixels;
                  if (msgBox)
                  {
                     MsgBox.Show("UpdateMarginSettings() major tick length=" + winAxisTop.MajorTickLengthPixels + "   top=" + top);
                  }
               }
               else if (winAxisTop.MinorTickStyle == GprConstants.AxisTickMarkStyle.cross || winAxisTop.MinorTickStyle == GprConstants.AxisTickMarkStyle.outside)
               {
                  top += winAxisTop.MinorTickLengthPixels;
                  if (msgBox)
                  {
                     MsgBox.Show("UpdateMarginSettings() minor tick length=" + winAxisTop.MinorTickLengthPixels + "   top=" + top);
                  }
               }
            }

            int diffWidth = winFrame.LineWidth - top + GprConstants.BORDER_OUTER_OFFSET_T;
            if (diffWidth > 0)
            {
               top += diffWidth;
            }

            if (winAxisTop.DrawTickLabel)
            {
               string numFormat = string.Empty;
               if (winAxisTop.NumUseCommaSep)
               {
                  numFormat = "N0";
               }
               else
               {
                  numFormat = "F0";
               }

               if (winAxisTop.NumDecimalPlaces > 0)
               {
                  numFormat = numFormat + winAxisTop.NumDecimalPlaces.ToString();
               }

               resultStr = winAxisTop.ScaleMax.ToString(numFormat);
               pointF = new PointF(20, 20);
               strFormat = new StringFormat(StringFormat.GenericTypographic);
               sizeF = bitmapGraphics.MeasureString(resultStr, winAxisTop.NumberFont, pointF, strFormat);
               top += (int)((0.5 + sizeF.Height));
               if (winAxisTop.NumberFont.Style == FontStyle.Italic || winAxisTop.NumberFont.Style == (FontStyle.Bold | FontStyle.Italic))
               {
                  top += GprConstants.BORDER_AXISNUMBERHORIZITALICOFFSET;
               }
               if (msgBox)
               {
                  MsgBox.Show("UpdateMarginSettings() label metric width=" + sizeF.Width + "   top=" + top);
               }
            }

            if (winAxisTop.DrawTitle)
            {
               pointF = new PointF(20, 20);
               strFormat = new StringFormat(StringFormat.GenericTypographic);
               sizeF = bitmapGraphics.MeasureString(winAxisTop.TitleStr, winAxisTop.TitleFont, pointF, strFormat);
               top += ((int)(0.5 + sizeF.Height));
               if (msgBox)
               {
                  MsgBox.Show("UpdateMarginSettings() title metric height=" + sizeF.Height + "   top=" + top);
               }
            }
            if (msgBox)
            {
               MsgBox.Show("UpdateMarginSettings final top=" + top);
            }
         }

         // The main title adds space above the top axis whenever its text is non-empty:
         // DEFAULT_TITLEOFFSET plus the measured height. This check does not look at
         // winTitle.DrawTitle.
         if (!string.IsNullOrEmpty(winTitle.TitleString))
         {
            top += GprConstants.DEFAULT_TITLEOFFSET;

            pointF = new PointF(20, 20);
            strFormat = new StringFormat(StringFormat.GenericTypographic);
            sizeF = bitmapGraphics.MeasureString(winTitle.TitleString, winTitle.TitleFont, pointF, strFormat);
            top += ((int)(0.5 + sizeF.Height));
            if (msgBox)
            {
               MsgBox.Show("UpdateMarginSettings() title metric height=" + sizeF.Height + "   top=" + top);
            }
         }

         return;
      }

      /// <summary>
      /// Draws the main title centred over the plot area. The font is recreated at
      /// previewMultiplier times its size so the text scales with the rest of the preview, and both
      /// adjustments are scaled the same way. titleRecF and brush are stored in fields even when
      /// updatePreview is false; only the drawing is skipped.
      /// </summary>
      private void UpdateTitleSettings(PointF p1, PointF p2, float width, float height)
      {
         if (winTitle.DrawTitle)
         {
            Font font = winTitle.TitleFont;
            font = new Font(font.FontFamily, font.Size * previewMultiplier, font.Style);
            var x1 = p1.X;
            var x2 = p2.X;
            float x = (x1 + x2) / 2 + winTitle.TitleAdjustH * previewMultiplier;
            // TitleAdjustV is subtracted from the fixed offset before scaling, so a positive value
            // moves the title up.
            float y = (GprConstants.DEFAULT_TITLEOFFSET - winTitle.TitleAdjustV) * previewMultiplier;
            var point = new PointF(x, y);
            bool enclosed = true;
            bool outline = false;
            titleRecF = new JlGuiUtils.TextRectangleF(winTitle.TitleString, font, point, JlGuiUtils.TextRectRefLoc.CU, enclosed, outline, bitmapGraphics);
         
            brush = new SolidBrush(winTitle.FontColor);
            if (updatePreview)
            {
               titleRecF.DrawString(brush);
            }
         }
      }

      /// <summary>
      /// Paints the viewport background over the plot area, then copies onto it the part of
      /// dataBitmap that lies inside the axis scale ranges. The left axis maps to the data bitmap's
      /// rows and the bottom axis to its columns. AutoScaleMin/Max give the range the data covers,
      /// and ScaleMin/Max give the range the axis shows. Where the axis range is wider, the
      /// destination shrinks; where it is narrower, the source is cropped.
      /// </summary>
      private void UpdateDisplayedDataBitmap(PointF p1, PointF p2, float width, float height)
      {
         int dispBM_Left = (int)(0.5 + p1.X);
         int dispBM_Top = (int)(0.5 + p1.Y);
         int dispWidth = (int)(0.5 + width);
         int dispHeight = (int)(0.5 + height);

         // Clears with the viewport colour and copies winBitmap into the plot rectangle only,
         // leaving the margins painted earlier untouched.
         winGraphics.Clear(winViewport.Color);

         var rect = new Rectangle(dispBM_Left, dispBM_Top, dispWidth, dispHeight);
         bitmapGraphics.DrawImage(winBitmap, rect);

         int dataLeft = 0;
         int dataTop = 0;
         // Width - 1 and Height - 1 are the spans from the first to the last column or row,
         // matching the scale factors vPix and hPix below.
         int dataWidth = dataBitmap.Width - 1;
         int dataHeight = dataBitmap.Height - 1;

         double vertScaleItemsMin = winAxisLeft.AutoScaleMin;
         double vertScaleItemsMax = winAxisLeft.AutoScaleMax;
         double vertScaleRangeMin = winAxisLeft.ScaleMin;
         double vertScaleRangeMax = winAxisLeft.ScaleMax;
         // Reversed axes swap the min and max of both ranges, so Min means the start of the drawn
         // direction. The span and scale factor then turn negative, and the signs cancel in the
         // offsets below, which remain distances from the start edge.
         if (winAxisLeft.Reversed)
         {
            vertScaleItemsMin = winAxisLeft.AutoScaleMax;
            vertScaleItemsMax = winAxisLeft.AutoScaleMin;
            vertScaleRangeMin = winAxisLeft.ScaleMax;
            vertScaleRangeMax = winAxisLeft.ScaleMin;
         }

         double horzScaleItemsMin = winAxisBottom.AutoScaleMin;
         double horzScaleItemsMax = winAxisBottom.AutoScaleMax;
         double horzScaleRangeMin = winAxisBottom.ScaleMin;
         double horzScaleRangeMax = winAxisBottom.ScaleMax;
         if (winAxisBottom.Reversed)
         {
            horzScaleItemsMin = winAxisBottom.AutoScaleMax;
            horzScaleItemsMax = winAxisBottom.AutoScaleMin;
            horzScaleRangeMin = winAxisBottom.ScaleMax;
            horzScaleRangeMax = winAxisBottom.ScaleMin;
         }

         double vItems = vertScaleItemsMax - vertScaleItemsMin;
         // vPix and hPix are data-bitmap pixels per axis unit.
         double vPix = (dataBitmap.Height - 1) / vItems;
         double hItems = horzScaleItemsMax - horzScaleItemsMin;
         double hPix = (dataBitmap.Width - 1) / hItems;

         // These are offsets in data pixels between the axis range and the data range at each end.
         // A positive value means the axis extends past the data, and a negative value means the
         // data extends past the axis. dataLeft2 and dataRight belong to the vertical axis and
         // move the top and bottom edges; dataTop2 and dataBottom belong to the horizontal axis.
         double dataLeft2 = (vertScaleItemsMin - vertScaleRangeMin) * vPix;
         double dataRight = (vertScaleRangeMax - vertScaleItemsMax) * vPix;
         double dataTop2 = (horzScaleItemsMin - horzScaleRangeMin) * hPix;
         double dataBottom = (horzScaleRangeMax - horzScaleItemsMax) * hPix;

         // vPixWindow and hPixWindow are display pixels per data pixel over the full axis range.
         vItems = (vertScaleRangeMax - vertScaleRangeMin) * vPix;
         double vPixWindow = dispHeight / vItems;
         hItems = (horzScaleRangeMax - horzScaleRangeMin) * hPix;
         double hPixWindow = dispWidth / hItems;
         
         // Example: a data height of 101 over AutoScale 0 to 100 gives vPix 1. With ScaleMin -20,
         // ScaleMax 100 and dispHeight 240, dataLeft2 is 20 and vPixWindow is 240 / 120 = 2, so
         // the image starts 40 pixels lower and dispHeight drops to 200. A negative offset instead
         // crops source rows.
         if (dataLeft2 > 0)
         {
            dispBM_Top += (int)(0.5 + dataLeft2 * vPixWindow);
            dispHeight -= (int)(0.5 + dataLeft2 * vPixWindow);
         }
         else if (dataLeft2 < 0)
         {
            dataTop -= (int)(0.5 + dataLeft2);
            dataHeight += (int)(0.5 + dataLeft2);
         }

         if (dataRight > 0)
         {
            dispHeight -= (int)(0.5 + dataRight * vPixWindow);
         }
         else if (dataRight < 0)
         {
            dataHeight += (int)(0.5 + dataRight);
         }

         // Horizontal counterpart: a gap moves the left edge or narrows the width, and a negative
         // offset crops source columns.
         if (dataTop2 > 0)
         {
            dispBM_Left += (int)(0.5 + dataTop2 * hPixWindow);
            dispWidth -= (int)(0.5 + dataTop2 * hPixWindow);
         }
         else if (dataTop2 < 0)
         {
            dataLeft -= (int)(0.5 + dataTop2);
            dataWidth += (int)(0.5 + dataTop2);
         }

         if (dataBottom > 0)
         {
            dispWidth -= (int)(0.5 + dataBottom * hPixWindow);
         }
         else if (dataBottom < 0)
         {
            dataWidth += (int)(0.5 + dataBottom);
         }

         var dstRect = new Rectangle(dispBM_Left, dispBM_Top, dispWidth, dispHeight);
         var srcRect = new Rectangle(dataLeft, dataTop, dataWidth, dataHeight);
         // Explicit source and destination rectangles make DrawImage scale the cropped data into
         // the reduced area.
         if (updatePreview)
         {
            bitmapGraphics.DrawImage(dataBitmap, dstRect, srcRect, GraphicsUnit.Pixel);
         }
      }

      /// <summary>
      /// Draws the frame as a rectangle just outside the plot area. Each corner sits half the line
      /// width plus half a pixel outside p1 and p2, all scaled by previewMultiplier, so the pen's
      /// inner edge lies just outside the data. Example: LineWidth 4 and multiplier 2 give an
      /// offset of 2 × 2 + 1 = 5 pixels and a pen 8 pixels wide.
      /// </summary>
      private void UpdateFrameSettings(PointF p1, PointF p2, float width, float height)
      {
         if (winFrame.DrawFrame)
         {
            float lineWidth = (float)winFrame.LineWidth / 2;
            lineWidth = lineWidth * previewMultiplier;
            float x1 = p1.X - lineWidth - 0.5f * previewMultiplier;
            float y1 = p1.Y - lineWidth - 0.5f * previewMultiplier;
            float x2 = p2.X + lineWidth + 0.5f * previewMultiplier;
            float y2 = p2.Y + lineWidth + 0.5f * previewMultiplier;
            // Pulls each corner in by one scaled pixel.
            if (winFrame.ShrinkFrameBy1Pixel)
            {
               x1 += 1 * previewMultiplier;
               y1 += 1 * previewMultiplier;
               x2 -= 1 * previewMultiplier;
               y2 -= 1 * previewMultiplier;
            }
            // DrawLines draws an open path, so the fifth point returns to the first corner and
            // continues by half the pen width to cover the start corner.
            var pointf = new PointF[] { new PointF(x1, y1),
                                        new PointF(x2, y1),
                                        new PointF(x2, y2),
                                        new PointF(x1, y2),
                                        new PointF(x1, y1 - lineWidth)
                                      };
            float width4frame = winFrame.LineWidth * previewMultiplier;
            var pen = new Pen(winFrame.LineColor, width4frame);
            pen.DashStyle = winFrame.DashStyle;
            if (updatePreview)
            {
               bitmapGraphics.DrawLines(pen, pointf);
            }
         }
      }

      /// <summary>
      /// A disabled frame passes width 0, so the axis is not pushed out for a frame that is not
      /// drawn. The left axis also receives the horizontal grid settings.
      /// </summary>
      private void UpdateLeftAxisSettings(PointF p1, PointF p2, float width, float height)
      {
         if (updatePreview)
         {
            int frameWidth = winFrame.DrawFrame ? winFrame.LineWidth : 0; ;
            winAxisLeft.Draw(bitmapGraphics, p1, p2, frameWidth, previewMultiplier, winImageGridLinesHor, "UpdateLeftAxisSettings()");
         }
      }

      /// <summary>
      /// The right axis draws with no grid settings.
      /// </summary>
      private void UpdateRightAxisSettings(PointF p1, PointF p2, float width, float height)
      {
         if (updatePreview)
         {
            int frameWidth = winFrame.DrawFrame ? winFrame.LineWidth : 0; ;
            winAxisRight.Draw(bitmapGraphics, p1, p2, frameWidth, previewMultiplier, null, "UpdateRightAxisSettings()");
         }
      }

      /// <summary>
      /// The bottom axis receives the vertical grid settings.
      /// </summary>
      private void UpdateBottomAxisSettings(PointF p1, PointF p2, float width, float height)
      {
         if (updatePreview)
         {
            int frameWidth = winFrame.DrawFrame ? winFrame.LineWidth : 0; ;
            winAxisBottom.Draw(bitmapGraphics, p1, p2, frameWidth, previewMultiplier, winImageGridLinesVer, "UpdateBottomAxisSettings()");
         }
      }

      private void UpdateTopAxisSettings(PointF p1, PointF p2, float width, float height)
      {
         if (updatePreview)
         {
            int frameWidth = winFrame.DrawFrame ? winFrame.LineWidth : 0; ;
            winAxisTop.Draw(bitmapGraphics, p1, p2, frameWidth, previewMultiplier, null, "UpdateTopAxisSettings()");
         }
      }

      /// <summary>
      /// Redraws the left and bottom axes with their grid settings after all the axis calls, so the
      /// grid lines lie over the axes. This call passes winFrame.LineWidth whether or not the frame
      /// is drawn.
      /// </summary>
      private void UpdateGridLinesSettings(PointF p1, PointF p2, float width, float height)
      {
         if (updatePreview)
         {
            winAxisLeft.Draw(bitmapGraphics, p1, p2, winFrame.LineWidth, previewMultiplier, winImageGridLinesHor, "UpdateGridLinesSettings()");
            winAxisBottom.Draw(bitmapGraphics, p1, p2, winFrame.LineWidth, previewMultiplier, winImageGridLinesVer, "UpdateGridLinesSettings()");
         }
      }

      /// <summary>
      /// Makes the finished bitmap the panel background; Refresh then repaints the form and its
      /// children so the new image appears.
      /// </summary>
      private void RefreshPreviewPanelBackground()
      {
         if (updatePreview)
         {
            previewPanel.BackgroundImage = (Image)bitmap;
            Refresh();
         }
      }

      /// <summary>
      /// CheckedChanged fires for the button being cleared as well as for the one being set, so
      /// each radio handler acts only when its own button is checked. The IsInitialized guard
      /// ignores events raised before winViewport is initialized.
      /// </summary>
      private void viewportColorAutoRadioButton_CheckedChanged(object sender, EventArgs e)
      {
         if (winViewport.IsInitialized)
         {
            if (viewportColorAutoRadioButton.Checked)
            {
               winViewport.Type = GprConstants.ViewportColorType.automatic;
               // Automatic mode takes the precomputed AutoColor.
               winViewport.Color = winViewport.AutoColor;
               UpdateFormatImagePreview();
            }
         }
      }

      private void viewportColorMarginsRadioButton_CheckedChanged(object sender, EventArgs e)
      {
         if (winViewport.IsInitialized)
         {
            if (viewportColorMarginsRadioButton.Checked)
            {
               winViewport.Type = GprConstants.ViewportColorType.margins;
               // Stores the panel colour both as the active colour and as the remembered margins
               // colour, so switching modes and back keeps it.
               winViewport.Color = winViewport.MarginsColor = viewportColorMarginsPanel.BackColor;
               UpdateFormatImagePreview();
            }
         }
      }

      private void viewportColorSelectRadioButton_CheckedChanged(object sender, EventArgs e)
      {
         if (winViewport.IsInitialized)
         {
            if (viewportColorSelectRadioButton.Checked)
            {
               winViewport.Type = GprConstants.ViewportColorType.dialog;
               winViewport.Color = winViewport.DialogColor = viewportColorSelectPanel.BackColor;
               UpdateFormatImagePreview();
            }
         }
      }

      private void viewportColorIndexRadioButton_CheckedChanged(object sender, EventArgs e)
      {
         if (winViewport.IsInitialized)
         {
            if (viewportColorIndexRadioButton.Checked)
            {
               winViewport.Type = GprConstants.ViewportColorType.index;
               // Looks up the palette colour for the chosen index and shows it in the swatch panel
               // before making it active.
               winViewport.PaletteIndex = (int)viewportColorIndexNumericUpDown.Value;
               viewportColorIndexPanel.BackColor = gprWin.GetPaletteColor(winViewport.PaletteIndex);
               winViewport.Color = winViewport.PaletteIndexColor = viewportColorIndexPanel.BackColor;
               UpdateFormatImagePreview();
            }
         }
      }

      /// <summary>
      /// Setting Checked raises the radio handler only if the button was not already checked. The
      /// lines after it apply the new colour in either case, so the preview may redraw twice.
      /// </summary>
      private void viewportColorSelectButton_Click(object sender, EventArgs e)
      {
         if (colorDialog1.ShowDialog() == DialogResult.OK)
         {
            viewportColorSelectPanel.BackColor = colorDialog1.Color;
            viewportColorSelectRadioButton.Checked = true;
            winViewport.Color = winViewport.DialogColor = viewportColorSelectPanel.BackColor;
            UpdateFormatImagePreview();
         }
      }

      /// <summary>
      /// Changing the index also selects the index radio button, so editing the number switches to
      /// index mode.
      /// </summary>
      private void viewportColorIndexNumericUpDown_ValueChanged(object sender, EventArgs e)
      {
         if (winViewport.IsInitialized)
         {
            winViewport.PaletteIndex = (int)viewportColorIndexNumericUpDown.Value;
            viewportColorIndexPanel.BackColor = gprWin.GetPaletteColor(winViewport.PaletteIndex);
            viewportColorIndexRadioButton.Checked = true;
            winViewport.Color = winViewport.PaletteIndexColor = viewportColorIndexPanel.BackColor;
            UpdateFormatImagePreview();
         }
      }

      /// <summary>
      /// Stores the checkbox state and refreshes the left-axis sample rather than the whole
      /// preview.
      /// </summary>
      private void axisLeftPatternsDrawAxisCheckBox_CheckedChanged(object sender, EventArgs e)
      {
         if (winAxisLeft.IsInitialized)
         {
            if (axisLeftPatternsDrawAxisCheckBox.Checked)
            {
               winAxisLeft.DrawAxis = true;
            }
            else
            {
               winAxisLeft.DrawAxis = false;
            }
            UpdateAxisLeftPatternsSample();         
         }
      }

      private void axisLeftPatternsLineAutoRadioButton_CheckedChanged(object sender, EventArgs e)
      {
         if (winAxisLeft.IsInitialized)
         {
            if (axisLeftPatternsLineAutoRadioButton.Checked)
            {
               // Auto resets the line to solid black with width 1.
               winAxisLeft.LinePattern = GprConstants.LinePattern.auto;
               winAxisLeft.LineDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
               winAxisLeft.LineColor = Color.Black;
               winAxisLeft.LineWidth = 1;
               UpdateAxisLeftPatternsSample();
            }
         }
      }

      private void axisLeftPatternsLineNoneRadioButton_CheckedChanged(object sender, EventArgs e)
      {
         if (winAxisLeft.IsInitialized)
         {
            if (axisLeftPatternsLineNoneRadioButton.Checked)
            {
               // None changes only the pattern; the previous dash style, colour and width are
               // kept.
               winAxisLeft.LinePattern = GprConstants.LinePattern.none;
               UpdateAxisLeftPatternsSample();
            }
         }
      }

   }
}
