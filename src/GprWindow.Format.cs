using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GprViewer
{
	/// <summary>
	/// The window's image format: margins, frame, title, four axes, grid lines and viewport, which
	/// the Format Image dialog edits as clones and writes back, and the formatted drawing that
	/// OnPaint uses.
	/// </summary>
	public partial class GprWindow
	{
		private GprMargins winMargins;
		private GprFrame winFrame;
		private GprTitle winTitle;
		private GprAxis winAxisLeft;
		private GprAxis winAxisRight;
		private GprAxis winAxisTop;
		private GprAxis winAxisBottom;
		private GprImageGridLines winImageGridLinesHor;      // drawn by the left axis
		private GprImageGridLines winImageGridLinesVer;      // drawn by the bottom axis
		private GprViewport winViewport;
		private GprConstants.DataFitToWindow gprWinZoomStyle = GprConstants.DataFitToWindow.FIT_DATATOWINDOW;
		private GprConstants.RotateFlip winRotFlipStyle = GprConstants.RotateFlip.NOFLIPROTATE;

		public GprMargins WinMargins
		{
			get {return winMargins;}
			set {winMargins = value;}
		}
		public GprFrame WinFrame
		{
			get {return winFrame;}
			set {winFrame = value;}
		}
		public GprTitle WinTitle
		{
			get {return winTitle;}
			set {winTitle = value;}
		}
		public GprAxis WinAxisLeft
		{
			get {return winAxisLeft;}
			set {winAxisLeft = value;}
		}
		public GprAxis WinAxisRight
		{
			get {return winAxisRight;}
			set {winAxisRight = value;}
		}
		public GprAxis WinAxisTop
		{
			get {return winAxisTop;}
			set {winAxisTop = value;}
		}
		public GprAxis WinAxisBottom
		{
			get {return winAxisBottom;}
			set {winAxisBottom = value;}
		}
		public GprImageGridLines WinImageGridLinesHor
		{
			get {return winImageGridLinesHor;}
			set {winImageGridLinesHor = value;}
		}
		public GprImageGridLines WinImageGridLinesVer
		{
			get {return winImageGridLinesVer;}
			set {winImageGridLinesVer = value;}
		}
		public GprViewport WinViewport
		{
			get {return winViewport;}
			set {winViewport = value;}
		}
		public GprConstants.DataFitToWindow GprWinZoomStyle
		{
			get {return gprWinZoomStyle;}
			set {gprWinZoomStyle = value;}
		}
		public GprConstants.RotateFlip WinRotFlipStyle
		{
			get {return winRotFlipStyle;}
			set {winRotFlipStyle = value;}
		}

		/// <summary>
		/// Creates the eleven format objects: auto margins, an auto frame that is drawn, the auto
		/// title (the file's short name), the four axes with their sides and DEFAULT_AXIS_*_TYPE
		/// scale types (the top axis takes DEFAULT_AXIS_BOTTOM_B_TYPE) and header-derived ranges,
		/// undrawn horizontal and vertical grid lines, and an automatic viewport.
		/// </summary>
		partial void InitializeFormat()
		{
			winMargins = new GprMargins();
			winFrame = new GprFrame();
			winFrame.Type = GprConstants.GprFrameType.auto;
			winFrame.DrawFrame = true;
			winTitle = new GprTitle(this);
			winAxisLeft = new GprAxis(this, GprConstants.AxisLocation.left, GprConstants.DEFAULT_AXIS_LEFT_TYPE);
			winAxisRight = new GprAxis(this, GprConstants.AxisLocation.right, GprConstants.DEFAULT_AXIS_RIGHT_TYPE);
			winAxisBottom = new GprAxis(this, GprConstants.AxisLocation.bottom, GprConstants.DEFAULT_AXIS_BOTTOM_A_TYPE);
			winAxisTop = new GprAxis(this, GprConstants.AxisLocation.top, GprConstants.DEFAULT_AXIS_BOTTOM_B_TYPE);
			winImageGridLinesHor = new GprImageGridLines(GprConstants.GridLinesStyle.horizontal);
			winImageGridLinesVer = new GprImageGridLines(GprConstants.GridLinesStyle.vertical);
			winViewport = new GprViewport(this);
		}

		/// <summary>
		/// Draws the formatted image over an area of the given size at multiplier 1, in the order
		/// of the Format Image dialog's preview: the margins colour, the viewport colour over the
		/// data rectangle, the data, the title, the axes (the left one with the horizontal grid
		/// lines, the bottom one with the vertical ones) and the frame. Auto-sized margins are
		/// computed here and stored in WinMargins.
		/// </summary>
		public void DrawFormattedImage(Graphics g, Size size)
		{
			int left = 0, right = 0, bottom = 0, top = 0;
			if (winMargins.DrawMargins) {
				if (winMargins.IsAutoSized) {
					ComputeAutoMargins(g, out left, out right, out bottom, out top);
					winMargins.Left = left;
					winMargins.Right = right;
					winMargins.Bottom = bottom;
					winMargins.Top = top;
				} else if (winMargins.IsCustom) {
					left = winMargins.LeftCustom;
					right = winMargins.RightCustom;
					top = winMargins.TopCustom;
					bottom = winMargins.BottomCustom;
				} else {
					left = winMargins.Left;
					right = winMargins.Right;
					top = winMargins.Top;
					bottom = winMargins.Bottom;
				}
			}
			g.Clear(winMargins.Color);
			float width = size.Width - (left + right);
			float height = size.Height - (top + bottom);
			if (width <= 0 || height <= 0)
				return;
			PointF p1 = new PointF(left, top);
			PointF p2 = new PointF(left + width, top + height);

			using (SolidBrush brush = new SolidBrush(winViewport.Color))
				g.FillRectangle(brush, p1.X, p1.Y, width, height);
			DrawFormattedData(g, p1, p2);

			if (winTitle.DrawTitle && !string.IsNullOrEmpty(winTitle.TitleString)) {
				float x = (p1.X + p2.X) / 2 + winTitle.TitleAdjustH;
				float y = GprConstants.DEFAULT_TITLEOFFSET - winTitle.TitleAdjustV;
				var titleRecF = new JlGuiUtils.TextRectangleF(winTitle.TitleString, winTitle.TitleFont, new PointF(x, y), JlGuiUtils.TextRectRefLoc.CU, true, false, g);
				using (SolidBrush brush = new SolidBrush(winTitle.FontColor))
					titleRecF.DrawString(brush);
			}

			int frameWidth = winFrame.DrawFrame ? winFrame.LineWidth : 0;
			if (winMargins.DrawMargins && left > 0 || winImageGridLinesHor.DrawMajor || winImageGridLinesHor.DrawMinor)
				winAxisLeft.Draw(g, p1, p2, frameWidth, 1f, winImageGridLinesHor, "DrawFormattedImage()");
			if (winMargins.DrawMargins && right > 0)
				winAxisRight.Draw(g, p1, p2, frameWidth, 1f, null, "DrawFormattedImage()");
			if (winMargins.DrawMargins && bottom > 0 || winImageGridLinesVer.DrawMajor || winImageGridLinesVer.DrawMinor)
				winAxisBottom.Draw(g, p1, p2, frameWidth, 1f, winImageGridLinesVer, "DrawFormattedImage()");
			if (winMargins.DrawMargins && top > 0)
				winAxisTop.Draw(g, p1, p2, frameWidth, 1f, null, "DrawFormattedImage()");

			if (winFrame.DrawFrame) {
				// As in the dialog: the frame is pushed out by half its width plus half a pixel.
				float half = (float)winFrame.LineWidth / 2;
				float x1 = p1.X - half - 0.5f;
				float y1 = p1.Y - half - 0.5f;
				float x2 = p2.X + half + 0.5f;
				float y2 = p2.Y + half + 0.5f;
				if (winFrame.ShrinkFrameBy1Pixel) {
					x1 += 1; y1 += 1; x2 -= 1; y2 -= 1;
				}
				var points = new PointF[] { new PointF(x1, y1), new PointF(x2, y1), new PointF(x2, y2), new PointF(x1, y2), new PointF(x1, y1 - half) };
				using (Pen pen = new Pen(winFrame.LineColor, winFrame.LineWidth)) {
					pen.DashStyle = winFrame.DashStyle;
					g.DrawLines(pen, points);
				}
			}
		}

		/// <summary>
		/// Draws DataBitmap8bpp into the data rectangle p1-p2, clipped to it: the rows span the
		/// left axis's AutoScaleMin..AutoScaleMax and the columns the bottom axis's, placed on
		/// those axes' ScaleMin..ScaleMax (reversed axes mirror the data). Sample and trace
		/// values fall on pixel centres.
		/// </summary>
		private void DrawFormattedData(Graphics g, PointF p1, PointF p2)
		{
			if (dataBitmap8bpp == null)
				return;
			float y0, y1, x0, x1;
			DataEdges(winAxisLeft, dataBitmap8bpp.Height, p1.Y, p2.Y - p1.Y, out y0, out y1);
			DataEdges(winAxisBottom, dataBitmap8bpp.Width, p1.X, p2.X - p1.X, out x0, out x1);
			GraphicsState state = g.Save();
			g.SetClip(new RectangleF(p1.X, p1.Y, p2.X - p1.X, p2.Y - p1.Y));
			g.InterpolationMode = InterpolationMode.NearestNeighbor;
			g.PixelOffsetMode = PixelOffsetMode.Half;
			var dest = new PointF[] { new PointF(x0, y0), new PointF(x1, y0), new PointF(x0, y1) };
			g.DrawImage(dataBitmap8bpp, dest, new RectangleF(0, 0, dataBitmap8bpp.Width, dataBitmap8bpp.Height), GraphicsUnit.Pixel);
			g.Restore(state);
		}

		/// <summary>
		/// The positions of the first and last pixel edges of n data pixels along an axis from
		/// start over length. Example: AutoScaleMin 0, AutoScaleMax 9 (10 pixels) on a scale 0..9
		/// over 90 pixels puts the pixel centres 10 apart and the edges at start - 5 and start + 95.
		/// </summary>
		private static void DataEdges(GprAxis axis, int n, float start, float length, out float first, out float last)
		{
			double range = axis.ScaleMax - axis.ScaleMin;
			double itemRange = axis.AutoScaleMax - axis.AutoScaleMin;
			if (range == 0 || itemRange == 0 || n < 2) {
				first = start;
				last = start + length;
				return;
			}
			double fMin = (axis.AutoScaleMin - axis.ScaleMin) / range;
			double fMax = (axis.AutoScaleMax - axis.ScaleMin) / range;
			if (axis.Reversed) {
				fMin = 1 - fMin;
				fMax = 1 - fMax;
			}
			double halfPixel = (fMax - fMin) / (n - 1) / 2;
			first = start + (float)((fMin - halfPixel) * length);
			last = start + (float)((fMax + halfPixel) * length);
		}

		/// <summary>
		/// The auto margin sizes, as the Format Image dialog computes them: the outer offset, then
		/// for a drawn axis half its line width, its outside tick length, at least the frame width,
		/// the width (left, right) or height (bottom, top) of its ScaleMax label and its title
		/// height; the top also gets DEFAULT_TITLEOFFSET and the figure title height when there is
		/// a title.
		/// </summary>
		private void ComputeAutoMargins(Graphics g, out int left, out int right, out int bottom, out int top)
		{
			left = AxisMarginSize(g, winAxisLeft, true, GprConstants.BORDER_OUTER_OFFSET_LR);
			right = AxisMarginSize(g, winAxisRight, true, GprConstants.BORDER_OUTER_OFFSET_LR);
			bottom = AxisMarginSize(g, winAxisBottom, false, GprConstants.BORDER_OUTER_OFFSET_B);
			top = AxisMarginSize(g, winAxisTop, false, GprConstants.BORDER_OUTER_OFFSET_T);
			if (!string.IsNullOrEmpty(winTitle.TitleString)) {
				top += GprConstants.DEFAULT_TITLEOFFSET;
				using (StringFormat strFormat = new StringFormat(StringFormat.GenericTypographic))
					top += (int)(0.5 + g.MeasureString(winTitle.TitleString, winTitle.TitleFont, new PointF(20, 20), strFormat).Height);
			}
		}

		private int AxisMarginSize(Graphics g, GprAxis axis, bool vertical, int offset)
		{
			int size = offset;
			if (!axis.DrawAxis)
				return size;
			size += (int)(0.5 + axis.LineWidth / 2);
			if (axis.MajorTickStyle == GprConstants.AxisTickMarkStyle.cross || axis.MajorTickStyle == GprConstants.AxisTickMarkStyle.outside)
				size += axis.MajorTickLengthPixels;
			else if (axis.MinorTickStyle == GprConstants.AxisTickMarkStyle.cross || axis.MinorTickStyle == GprConstants.AxisTickMarkStyle.outside)
				size += axis.MinorTickLengthPixels;
			int diffWidth = winFrame.LineWidth - size + offset;
			if (diffWidth > 0)
				size += diffWidth;
			using (StringFormat strFormat = new StringFormat(StringFormat.GenericTypographic)) {
				if (axis.DrawTickLabel) {
					string numFormat = (axis.NumUseCommaSep ? "N" : "F") + axis.NumDecimalPlaces.ToString();
					SizeF sizeF = g.MeasureString(axis.ScaleMax.ToString(numFormat), axis.NumberFont, new PointF(20, 20), strFormat);
					size += (int)(0.5 + (vertical ? sizeF.Width : sizeF.Height));
					if (axis.NumberFont.Style == FontStyle.Italic || axis.NumberFont.Style == (FontStyle.Bold | FontStyle.Italic))
						size += GprConstants.BORDER_AXISNUMBERHORIZITALICOFFSET;
				}
				if (axis.DrawTitle)
					size += (int)(0.5 + g.MeasureString(axis.TitleStr, axis.TitleFont, new PointF(20, 20), strFormat).Height);
			}
			return size;
		}
	}
}
