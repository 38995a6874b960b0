using System;
using System.IO;
using System.Windows.Forms;
using GprViewer.AppForms;

namespace GprViewer.GprIo
{
	/// <summary>
	/// Static helpers that read and write Seismic Unix (SU) files: no file header, each trace a
	/// 240-byte trace header (the SEG-Y layout, see GprSgyIo) followed by its samples as
	/// little-endian 4-byte floats. As in GprSgyIo, the sample interval is kept in picoseconds.
	/// </summary>
	internal class GprSuIo
	{
		public const int SU_FILEHDR_SIZE = 0;

		private GprSuIo() { } // prevents instantiation

		/// <summary>
		/// Reads the first trace header for the sample count and interval. raf is closed. Returns
		/// null after a message for a short file or a sample count below 2.
		/// </summary>
		protected internal static GprInfo GetSuInfo(FileStream raf, FileInfo fileInfo, string pathname, bool printit)
		{
			string message;
			byte[] th = new byte[GprSgyIo.SGY_TRACEHDR_SIZE];
			int cnt = raf.Read(th, 0, th.Length);
			raf.Close();
			if (cnt < th.Length)
			{
				message = "Could not read the first trace header in file " + fileInfo.Name;
				MsgBox.Show(message, "GprSuIo.GetSuInfo(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return null;
			}
			int numSamps = GprSgyIo.GetInt(th, GprSgyIo.TH_NS, 2, false) & 0xFFFF;
			int dtPs = GprSgyIo.GetInt(th, GprSgyIo.TH_DT, 2, false) & 0xFFFF;
			if (numSamps < 2)
			{
				message = "Invalid number of samples (" + numSamps + ") in file: " + fileInfo.Name;
				MsgBox.Show(message, "GprSuIo.GetSuInfo(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return null;
			}
			int numTraces = (int)(fileInfo.Length / (GprSgyIo.SGY_TRACEHDR_SIZE + numSamps * 4));

			GprInfo gprInfo = new GprInfo();
			GprSgyIo.SetInfo(gprInfo, fileInfo, pathname, GprConstants.StorageFormat.SU, numSamps, dtPs,
				numTraces, SU_FILEHDR_SIZE, GprConstants.DataType.FLOAT32, 4);
			if (printit)
			{
				message = "\nSU file " + pathname + "\n";
				message += "samples/trace = " + numSamps + ", sample interval = " + dtPs + " ps, traces = " + numTraces;
				MDIParent.AddToMessagePanel(message);
			}
			return gprInfo;
		}

		/// <summary>
		/// Reads the traces into the float grid; the returned Int16 grid and the Int32 grid are
		/// null.
		/// </summary>
		protected internal static short[] GetSuDataAsGrid(string pathname, GprInfo gprInfo, out int[] gprInt32Grid, out float[] gprFloatGrid)
		{
			gprInt32Grid = null;
			gprFloatGrid = null;
			string message;
			int numTraces = gprInfo.in_traces_per_channel;
			int numSamps = gprInfo.in_samps_per_trace;
			if (numTraces <= 0 || numSamps <= 0)
			{
				message = pathname + "\n";
				message += "    Number of traces (" + numTraces + ") or samps/trace (" + numSamps + ") is zero or less.\n";
				MsgBox.Show(message, "GprSuIo.GetSuDataAsGrid(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return null;
			}
			byte[] fb;
			try
			{
				fb = File.ReadAllBytes(pathname);
			}
			catch (IOException ioe)
			{
				message = "IO Exception getting file: " + pathname + "\n" + ioe.Message;
				MsgBox.Show(message, "GprSuIo.GetSuDataAsGrid(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return null;
			}
			int traceBytes = GprSgyIo.SGY_TRACEHDR_SIZE + numSamps * 4;
			float[] fdata = new float[numTraces * numSamps];
			int idx = 0;
			for (int t = 0; t < numTraces; t++)
			{
				int off = t * traceBytes + GprSgyIo.SGY_TRACEHDR_SIZE;
				for (int s = 0; s < numSamps; s++, off += 4)
					fdata[idx++] = GprSgyIo.GetFloat(fb, off, false);
			}
			GprSgyIo.ReadTracePositions(gprInfo, fb, SU_FILEHDR_SIZE, traceBytes, false);
			gprFloatGrid = fdata;
			return null;
		}

		/// <summary>
		/// Writes an SU file of float samples, from the float data or else the Int32 data.
		/// </summary>
		public static bool SaveSuData(FileInfo file, string pathname, GprInfo gprInfo, int[] int32Data, float[] floatData)
		{
			string message;
			if (String.IsNullOrEmpty(pathname) || gprInfo == null || (int32Data == null && floatData == null))
			{
				message = "Programmer Error!\n";
				message += "    Null or empty parameter in call list.";
				MsgBox.Show(message, "GprSuIo.SaveSuData(): Programmer Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			int numSamps = gprInfo.out_samps_per_trace;
			int numTraces = gprInfo.out_traces_per_channel;
			int dtPs = GprSgyIo.GetDtPs(gprInfo);
			int traceBytes = GprSgyIo.SGY_TRACEHDR_SIZE + numSamps * 4;
			byte[] buf = new byte[numTraces * traceBytes];
			int off = 0, idx = 0;
			for (int t = 0; t < numTraces; t++)
			{
				GprSgyIo.MakeTraceHdr(gprInfo, t, dtPs, false).CopyTo(buf, off);
				off += GprSgyIo.SGY_TRACEHDR_SIZE;
				for (int s = 0; s < numSamps; s++, idx++, off += 4)
					GprSgyIo.PutFloat(buf, off, (floatData != null) ? floatData[idx] : int32Data[idx], false);
			}
			try
			{
				File.WriteAllBytes(pathname, buf);
			}
			catch (IOException ioe)
			{
				message = "IOException: problem writing SU file: \n    " + pathname + "\n" + ioe.Message;
				MsgBox.Show(message, "GprSuIo.SaveSuData(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			return true;
		}
	}
}
