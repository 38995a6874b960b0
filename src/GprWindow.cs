using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GprViewer
{
	/// <summary>
	/// An MDI child window that shows one GPR data set as an 8-bit indexed grey image, one column
	/// per trace and one row per sample. The data is kept trace after trace: sample s of trace t
	/// is at t*NumSamples+s.
	/// </summary>
	public partial class GprWindow : Form
	{
		private int winID;                                  // from 1, the ButtonID of its toolbar button
		private GprInfo winGprInfo;
		private Bitmap dataBitmap8bpp;
		private Color[] palette = new Color[256];

		// The data as Int16, Int32 or float. The kind last given (to the constructor or a setter)
		// is the data; a getter of another kind converts it once and keeps the copy, and every
		// setter drops the copies of the other kinds.
		private short[] int16Data;
		private int[] int32Data;
		private float[] floatData;

		public GprWindow(int winID, string pathname, GprInfo gprInfo,
				short[] int16Data, int[] int32Data, float[] floatData)
		{
			this.winID = winID;
			winGprInfo = gprInfo;
			this.int16Data = int16Data;
			this.int32Data = int32Data;
			this.floatData = floatData;
			Text = Path.GetFileName(pathname);
			DoubleBuffered = true;
			ClientSize = new Size(600, 400);
			for (int i = 0; i < 256; i++)
				palette[i] = Color.FromArgb(i, i, i);
			BuildDataBitmap();
			InitializeFormat();
		}

		// Implemented in GprWindow.Format.cs (the image format objects).
		partial void InitializeFormat();

		public int WinID
		{
			get {return winID;}
		}
		public GprInfo WinGprInfo
		{
			get {return winGprInfo;}
			set {winGprInfo = value;}
		}
		public int NumTraces
		{
			get {return winGprInfo.out_traces_per_channel;}
		}
		public int NumSamples
		{
			get {return winGprInfo.out_samps_per_trace;}
		}
		public Bitmap DataBitmap8bpp
		{
			get {return dataBitmap8bpp;}
		}
		public short[] WinGprProcInt16Data
		{
			get {
				if (int16Data == null && (int32Data != null || floatData != null)) {
					double[] d = GetDataAsDouble();
					int16Data = new short[d.Length];
					for (int i = 0; i < d.Length; i++)
						int16Data[i] = (short)Math.Round(Math.Max(Int16.MinValue, Math.Min(Int16.MaxValue, d[i])));
				}
				return int16Data;
			}
			set {int16Data = value; int32Data = null; floatData = null;}
		}
		public int[] WinGprProcInt32Data
		{
			get {
				if (int32Data == null && (int16Data != null || floatData != null)) {
					double[] d = GetDataAsDouble();
					int32Data = new int[d.Length];
					for (int i = 0; i < d.Length; i++)
						int32Data[i] = (int)Math.Round(Math.Max(Int32.MinValue, Math.Min(Int32.MaxValue, d[i])));
				}
				return int32Data;
			}
			set {int32Data = value; int16Data = null; floatData = null;}
		}
		public float[] WinGprProcFloatData
		{
			get {
				if (floatData == null && (int16Data != null || int32Data != null)) {
					double[] d = GetDataAsDouble();
					floatData = new float[d.Length];
					for (int i = 0; i < d.Length; i++)
						floatData[i] = (float)d[i];
				}
				return floatData;
			}
			set {floatData = value; int16Data = null; int32Data = null;}
		}

		public Color GetPaletteColor(int index)
		{
			return palette[index];
		}

		/// <summary>
		/// Rebuilds DataBitmap8bpp from the current data and repaints.
		/// </summary>
		public void UpdateDataBitmap()
		{
			BuildDataBitmap();
			Invalidate();
		}

		/// <summary>
		/// The data as doubles, taken from the kind that is the data (float before Int32 before
		/// Int16, since only the data kind and its converted copies are ever held at once).
		/// </summary>
		private double[] GetDataAsDouble()
		{
			double[] d;
			if (floatData != null) {
				d = new double[floatData.Length];
				for (int i = 0; i < d.Length; i++) d[i] = floatData[i];
			} else if (int32Data != null) {
				d = new double[int32Data.Length];
				for (int i = 0; i < d.Length; i++) d[i] = int32Data[i];
			} else {
				d = new double[int16Data.Length];
				for (int i = 0; i < d.Length; i++) d[i] = int16Data[i];
			}
			return d;
		}

		/// <summary>
		/// Maps the data linearly onto the 256 grey steps: zero is mid grey (128) and the largest
		/// absolute value is 1 or 255.
		/// </summary>
		private void BuildDataBitmap()
		{
			int numTraces = NumTraces;
			int numSamples = NumSamples;
			double[] d = GetDataAsDouble();
			double maxAbs = 0.0;
			for (int i = 0; i < numTraces * numSamples; i++)
				maxAbs = Math.Max(maxAbs, Math.Abs(d[i]));
			if (maxAbs == 0.0) maxAbs = 1.0;

			Bitmap bmp = new Bitmap(numTraces, numSamples, PixelFormat.Format8bppIndexed);
			ColorPalette pal = bmp.Palette;
			for (int i = 0; i < 256; i++)
				pal.Entries[i] = palette[i];
			bmp.Palette = pal;

			BitmapData bd = bmp.LockBits(new Rectangle(0, 0, numTraces, numSamples),
					ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);
			byte[] row = new byte[bd.Stride];
			for (int s = 0; s < numSamples; s++) {
				for (int t = 0; t < numTraces; t++)
					row[t] = (byte)Math.Max(0, Math.Min(255, 128 + Math.Round(d[t * numSamples + s] / maxAbs * 127.0)));
				Marshal.Copy(row, 0, bd.Scan0 + s * bd.Stride, bd.Stride);
			}
			bmp.UnlockBits(bd);

			if (dataBitmap8bpp != null) dataBitmap8bpp.Dispose();
			dataBitmap8bpp = bmp;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			DrawFormattedImage(e.Graphics, ClientSize);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			Invalidate();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && dataBitmap8bpp != null) {
				dataBitmap8bpp.Dispose();
				dataBitmap8bpp = null;
			}
			base.Dispose(disposing);
		}
	}
}
