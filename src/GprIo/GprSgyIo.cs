using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using GprViewer.AppForms;

namespace GprViewer.GprIo
{
	/// <summary>
	/// Static helpers that read and write SEG-Y files: a 3200-byte text header, a 400-byte binary
	/// header, then the traces, each a 240-byte trace header followed by its samples. All numbers
	/// are big-endian. Sample formats 2 (32-bit integer), 3 (16-bit integer) and 5 (IEEE float)
	/// are handled. As GPR SEG-Y files do, the sample interval is kept in picoseconds (standard
	/// SEG-Y microseconds would round GPR intervals to 0). The trace header helpers are shared
	/// with GprSuIo, whose trace headers have the same layout in little-endian order.
	/// </summary>
	internal class GprSgyIo
	{
		public const int SGY_TEXTHDR_SIZE = 3200;
		public const int SGY_BINHDR_SIZE = 400;
		public const int SGY_FILEHDR_SIZE = SGY_TEXTHDR_SIZE + SGY_BINHDR_SIZE;
		public const int SGY_TRACEHDR_SIZE = 240;

		// Byte offsets in the binary header (from the start of the file) and in a trace header.
		const int BH_DT = 3216, BH_NS = 3220, BH_FORMAT = 3224, BH_MEASURE = 3254, BH_REV = 3500, BH_FIXED = 3502;
		internal const int TH_TRACL = 0, TH_TRACF = 12, TH_TRID = 28, TH_GELEV = 40, TH_SCALEL = 68,
			TH_SCALCO = 70, TH_SX = 72, TH_SY = 76, TH_GX = 80, TH_GY = 84, TH_NS = 114, TH_DT = 116;
		// Positions and elevations are stored as integers in millimetres (scalar -1000).
		const int COORD_SCALAR = -1000;

		private GprSgyIo() { } // prevents instantiation

		internal static int GetInt(byte[] b, int off, int nbytes, bool bigEndian)
		{
			byte[] t = new byte[nbytes];
			Array.Copy(b, off, t, 0, nbytes);
			if (bigEndian == BitConverter.IsLittleEndian)
				Array.Reverse(t);
			return (nbytes == 2) ? BitConverter.ToInt16(t, 0) : BitConverter.ToInt32(t, 0);
		}

		internal static void PutInt(byte[] b, int off, int nbytes, int val, bool bigEndian)
		{
			byte[] t = (nbytes == 2) ? BitConverter.GetBytes((short)val) : BitConverter.GetBytes(val);
			if (bigEndian == BitConverter.IsLittleEndian)
				Array.Reverse(t);
			t.CopyTo(b, off);
		}

		internal static float GetFloat(byte[] b, int off, bool bigEndian)
		{
			return BitConverter.ToSingle(BitConverter.GetBytes(GetInt(b, off, 4, bigEndian)), 0);
		}

		internal static void PutFloat(byte[] b, int off, float val, bool bigEndian)
		{
			PutInt(b, off, 4, BitConverter.ToInt32(BitConverter.GetBytes(val), 0), bigEndian);
		}

		/// <summary>
		/// Fills the GprInfo fields common to SEG-Y and SU from the sample count, the sample
		/// interval (ps), the trace count and the data type.
		/// </summary>
		internal static void SetInfo(GprInfo gprInfo, FileInfo fileInfo, string pathname,
			GprConstants.StorageFormat format, int numSamps, int dtPs, int numTraces,
			int fileHdrBytes, GprConstants.DataType type, int sampBytes)
		{
			gprInfo.in_datafilename = pathname;
			gprInfo.in_datashortname = fileInfo.Name;
			gprInfo.in_total_traces_in_file = numTraces;
			gprInfo.in_traces_per_channel = numTraces;
			gprInfo.out_traces_per_channel = numTraces;
			gprInfo.in_num_channels = 1;
			gprInfo.out_num_channels = 1;
			gprInfo.in_selected_channel = 0;
			gprInfo.in_file_bytes = fileInfo.Length;
			gprInfo.in_file_header_bytes = fileHdrBytes;
			gprInfo.in_trace_header_bytes = SGY_TRACEHDR_SIZE;
			gprInfo.in_samps_per_trace = numSamps;
			gprInfo.out_samps_per_trace = numSamps;
			gprInfo.in_bits_per_samp = sampBytes * 8;
			gprInfo.out_bits_per_samp = sampBytes * 8;
			gprInfo.in_data_samp_bytes = sampBytes;
			gprInfo.in_sample_rate_ps = dtPs;
			gprInfo.in_time_window_ns = dtPs * (numSamps - 1) / 1000.0;
			gprInfo.out_time_window_ns = gprInfo.in_time_window_ns;
			gprInfo.in_proc_time_window = gprInfo.in_time_window_ns;
			gprInfo.in_first_proc_samp = 0;
			gprInfo.in_storage_format = format;
			gprInfo.inputFormatStr = GprConstants.STORAGE_FORMAT_STR[(int)format];
			gprInfo.in_data_type = type;
			gprInfo.out_data_type = type;
			gprInfo.inputDatatypeStr = GprConstants.DATA_TYPE_STR[(int)type];
			gprInfo.outputDatatypeStr = gprInfo.inputDatatypeStr;
			gprInfo.antenna_name = "not specified";
			gprInfo.antenna_orientation = GprConstants.AntennaOrientation.PerpendicularBroadside;
			gprInfo.survey_mode = GprConstants.SurveyMode.REFLECTION;
			gprInfo.positionUnitsStr = "meters";
			gprInfo.in_num_gain_pts = 0;
			gprInfo.in_gain_pts = null;
			gprInfo.out_num_gain_pts = 0;
			gprInfo.out_gain_pts = null;
		}

		/// <summary>
		/// Keeps the trace headers and takes every trace's group x, y and elevation as its mark
		/// and location, like the DT1 reader. When the positions change from trace to trace the
		/// trace headers are built from them and the start, stop and step are set.
		/// </summary>
		internal static void ReadTracePositions(GprInfo gprInfo, byte[] fb, int fileHdrBytes,
			int traceBytes, bool bigEndian)
		{
			int numTraces = gprInfo.in_traces_per_channel;
			gprInfo.sgy_TraceHdrs = new byte[numTraces][];
			gprInfo.marks = new int[numTraces];
			gprInfo.xyzs = new double[numTraces][];
			double sep = 0.0;
			for (int t = 0; t < numTraces; t++)
			{
				int off = fileHdrBytes + t * traceBytes;
				gprInfo.sgy_TraceHdrs[t] = new byte[SGY_TRACEHDR_SIZE];
				Array.Copy(fb, off, gprInfo.sgy_TraceHdrs[t], 0, SGY_TRACEHDR_SIZE);
				double scalco = GetInt(fb, off + TH_SCALCO, 2, bigEndian);
				double scalel = GetInt(fb, off + TH_SCALEL, 2, bigEndian);
				// A negative scalar divides, a positive one multiplies, 0 means 1.
				scalco = (scalco < 0) ? -1.0 / scalco : (scalco > 0 ? scalco : 1.0);
				scalel = (scalel < 0) ? -1.0 / scalel : (scalel > 0 ? scalel : 1.0);
				gprInfo.marks[t] = t;
				gprInfo.xyzs[t] = new double[] { GetInt(fb, off + TH_GX, 4, bigEndian) * scalco,
					GetInt(fb, off + TH_GY, 4, bigEndian) * scalco,
					GetInt(fb, off + TH_GELEV, 4, bigEndian) * scalel };
				if (t > 0)
					sep += Math.Abs(gprInfo.xyzs[t][0] - gprInfo.xyzs[t - 1][0])
						+ Math.Abs(gprInfo.xyzs[t][1] - gprInfo.xyzs[t - 1][1]);
			}
			if (sep > 0.0)
			{
				gprInfo.num_marks = gprInfo.num_xyzs = numTraces;
				gprInfo.have_marks = gprInfo.have_xyzs = true;
				GprUtils.calcTraceHdr(gprInfo);
				gprInfo.in_start_position = gprInfo.out_start_position = gprInfo.traceHdrs[0].TravDist;
				gprInfo.in_stop_position = gprInfo.out_stop_position = gprInfo.traceHdrs[numTraces - 1].TravDist;
				gprInfo.in_position_step_size = (gprInfo.in_stop_position - gprInfo.in_start_position) / (numTraces - 1);
				gprInfo.in_traces_per_meter = gprInfo.out_traces_per_meter = 1.0 / gprInfo.in_position_step_size;
				gprInfo.dzt_in_meters_per_mark = gprInfo.out_meters_per_mark = gprInfo.in_position_step_size;
				gprInfo.in_trace_index = 1;
			}
			else
			{
				gprInfo.marks = null;
				gprInfo.xyzs = null;
			}
		}

		/// <summary>
		/// Builds the 240-byte header of trace traceIdx: trace numbers, sample count and interval,
		/// and, when the window has trace headers with marks and locations, the position.
		/// </summary>
		internal static byte[] MakeTraceHdr(GprInfo gprInfo, int traceIdx, int dtPs, bool bigEndian)
		{
			byte[] th = new byte[SGY_TRACEHDR_SIZE];
			PutInt(th, TH_TRACL, 4, traceIdx + 1, bigEndian);
			PutInt(th, TH_TRACF, 4, traceIdx + 1, bigEndian);
			PutInt(th, TH_TRID, 2, 1, bigEndian);
			PutInt(th, TH_SCALEL, 2, COORD_SCALAR, bigEndian);
			PutInt(th, TH_SCALCO, 2, COORD_SCALAR, bigEndian);
			PutInt(th, TH_NS, 2, gprInfo.out_samps_per_trace, bigEndian);
			PutInt(th, TH_DT, 2, dtPs, bigEndian);
			if (gprInfo.traceHdrs != null && gprInfo.have_marks && gprInfo.have_xyzs
				&& traceIdx < gprInfo.traceHdrs.Length)
			{
				GprTraceHdr h = gprInfo.traceHdrs[traceIdx];
				int x = (int)Math.Round(h.X * -COORD_SCALAR);
				int y = (int)Math.Round(h.Y * -COORD_SCALAR);
				PutInt(th, TH_SX, 4, x, bigEndian);
				PutInt(th, TH_SY, 4, y, bigEndian);
				PutInt(th, TH_GX, 4, x, bigEndian);
				PutInt(th, TH_GY, 4, y, bigEndian);
				PutInt(th, TH_GELEV, 4, (int)Math.Round(h.Z * -COORD_SCALAR), bigEndian);
			}
			return th;
		}

		/// <summary>
		/// The sample interval in picoseconds for the window's sample count and time window.
		/// </summary>
		internal static int GetDtPs(GprInfo gprInfo)
		{
			return (int)Math.Round(1000.0 * gprInfo.out_time_window_ns / (gprInfo.out_samps_per_trace - 1));
		}

		/// <summary>
		/// Reads the text and binary headers. raf is closed. Returns null after a message for a
		/// short file, a sample count below 2 or a sample format other than 2, 3 or 5.
		/// </summary>
		protected internal static GprInfo GetSgyInfo(FileStream raf, FileInfo fileInfo, string pathname, bool printit)
		{
			string message;
			byte[] hdr = new byte[SGY_FILEHDR_SIZE];
			int cnt = raf.Read(hdr, 0, hdr.Length);
			raf.Close();
			if (cnt < hdr.Length)
			{
				message = "Could not read all of header in file " + fileInfo.Name;
				MsgBox.Show(message, "GprSgyIo.GetSgyInfo(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return null;
			}
			int dtPs = GetInt(hdr, BH_DT, 2, true) & 0xFFFF;
			int numSamps = GetInt(hdr, BH_NS, 2, true) & 0xFFFF;
			int format = GetInt(hdr, BH_FORMAT, 2, true);
			int sampBytes;
			GprConstants.DataType type;
			if (format == 2) { sampBytes = 4; type = GprConstants.DataType.INT32; }
			else if (format == 3) { sampBytes = 2; type = GprConstants.DataType.INT16; }
			else if (format == 5) { sampBytes = 4; type = GprConstants.DataType.FLOAT32; }
			else
			{
				message = "SEG-Y sample format " + format + " is not handled (only 2, 3 and 5) in file: " + fileInfo.Name;
				MsgBox.Show(message, "GprSgyIo.GetSgyInfo(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return null;
			}
			if (numSamps < 2)
			{
				message = "Invalid number of samples (" + numSamps + ") in file: " + fileInfo.Name;
				MsgBox.Show(message, "GprSgyIo.GetSgyInfo(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return null;
			}
			int numTraces = (int)((fileInfo.Length - SGY_FILEHDR_SIZE) / (SGY_TRACEHDR_SIZE + numSamps * sampBytes));

			GprInfo gprInfo = new GprInfo();
			SetInfo(gprInfo, fileInfo, pathname, GprConstants.StorageFormat.SGY, numSamps, dtPs,
				numTraces, SGY_FILEHDR_SIZE, type, sampBytes);
			if (printit)
			{
				message = "\nSEG-Y header for file " + pathname + "\n";
				// The text header, 40 lines of 80 characters, is shown when it is ASCII.
				if (hdr[0] == (byte)'C')
					for (int i = 0; i < 40; i++)
						message += Encoding.ASCII.GetString(hdr, i * 80, 80).TrimEnd(' ', '\0') + "\n";
				message += "samples/trace = " + numSamps + ", sample interval = " + dtPs + " ps, format = " + format;
				message += ", traces = " + numTraces;
				MDIParent.AddToMessagePanel(message);
			}
			return gprInfo;
		}

		/// <summary>
		/// Reads the traces. Format 3 returns the Int16 grid; formats 2 and 5 return null and give
		/// the data in the Int32 or float grid.
		/// </summary>
		protected internal static short[] GetSgyDataAsGrid(string pathname, GprInfo gprInfo, out int[] gprInt32Grid, out float[] gprFloatGrid)
		{
			gprInt32Grid = null;
			gprFloatGrid = null;
			string message;
			int numTraces = gprInfo.in_traces_per_channel;
			int numSamps = gprInfo.in_samps_per_trace;
			int sampBytes = gprInfo.in_data_samp_bytes;
			if (numTraces <= 0 || numSamps <= 0)
			{
				message = pathname + "\n";
				message += "    Number of traces (" + numTraces + ") or samps/trace (" + numSamps + ") is zero or less.\n";
				MsgBox.Show(message, "GprSgyIo.GetSgyDataAsGrid(): Error!",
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
				MsgBox.Show(message, "GprSgyIo.GetSgyDataAsGrid(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return null;
			}
			int traceBytes = SGY_TRACEHDR_SIZE + numSamps * sampBytes;
			short[] sdata = null;
			if (gprInfo.in_data_type == GprConstants.DataType.INT16)
				sdata = new short[numTraces * numSamps];
			else if (gprInfo.in_data_type == GprConstants.DataType.INT32)
				gprInt32Grid = new int[numTraces * numSamps];
			else
				gprFloatGrid = new float[numTraces * numSamps];
			int idx = 0;
			for (int t = 0; t < numTraces; t++)
			{
				int off = SGY_FILEHDR_SIZE + t * traceBytes + SGY_TRACEHDR_SIZE;
				for (int s = 0; s < numSamps; s++, idx++, off += sampBytes)
				{
					if (sdata != null)
						sdata[idx] = (short)GetInt(fb, off, 2, true);
					else if (gprInt32Grid != null)
						gprInt32Grid[idx] = GetInt(fb, off, 4, true);
					else
						gprFloatGrid[idx] = GetFloat(fb, off, true);
				}
			}
			ReadTracePositions(gprInfo, fb, SGY_FILEHDR_SIZE, traceBytes, true);
			return sdata;
		}

		/// <summary>
		/// Writes a SEG-Y file in the window's output data type: float data as format 5, Int32
		/// data as format 2, anything else as Int16 (format 3). When the array of that type is
		/// missing, the first present one of float, Int32 and Int16 is written.
		/// </summary>
		public static bool SaveSgyData(FileInfo file, string pathname, GprInfo gprInfo, short[] int16Data, int[] int32Data, float[] floatData)
		{
			string message;
			if (String.IsNullOrEmpty(pathname) || gprInfo == null
				|| (int16Data == null && int32Data == null && floatData == null))
			{
				message = "Programmer Error!\n";
				message += "    Null or empty parameter in call list.";
				MsgBox.Show(message, "GprSgyIo.SaveSgyData(): Programmer Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			int format;
			if (gprInfo.out_data_type == GprConstants.DataType.FLOAT32 && floatData != null) format = 5;
			else if (gprInfo.out_data_type == GprConstants.DataType.INT32 && int32Data != null) format = 2;
			else if (int16Data != null) format = 3;
			else format = (floatData != null) ? 5 : 2;
			int sampBytes = (format == 3) ? 2 : 4;

			int numSamps = gprInfo.out_samps_per_trace;
			int numTraces = gprInfo.out_traces_per_channel;
			int dtPs = GetDtPs(gprInfo);
			byte[] buf = new byte[SGY_FILEHDR_SIZE + numTraces * (SGY_TRACEHDR_SIZE + numSamps * sampBytes)];
			// text header: 40 ASCII lines of 80 characters
			string[] text = {
				"GPRVIEWER+ VERSION " + MDIParent.version + " SEG-Y FILE",
				"FROM FILE " + gprInfo.in_datashortname,
				"TRACES " + numTraces + "  SAMPLES/TRACE " + numSamps + "  SAMPLE INTERVAL " + dtPs + " PS",
				"ANTENNA " + gprInfo.antenna_name,
				"POSITIONS IN METERS, SCALED BY 1000" };
			for (int i = 0; i < 40; i++)
			{
				string line = String.Format("C{0,2} ", i + 1) + ((i < text.Length) ? text[i] : "");
				line = (line.Length > 80) ? line.Substring(0, 80) : line.PadRight(80);
				Encoding.ASCII.GetBytes(line).CopyTo(buf, i * 80);
			}
			PutInt(buf, 3200, 4, 1, true);					// job id
			PutInt(buf, 3204, 4, 1, true);					// line number
			PutInt(buf, 3212, 2, 1, true);					// data traces per ensemble
			PutInt(buf, BH_DT, 2, dtPs, true);
			PutInt(buf, BH_NS, 2, numSamps, true);
			PutInt(buf, BH_FORMAT, 2, format, true);
			PutInt(buf, BH_MEASURE, 2, 1, true);				// metres
			PutInt(buf, BH_REV, 2, 0x0100, true);
			PutInt(buf, BH_FIXED, 2, 1, true);				// fixed trace length

			int off = SGY_FILEHDR_SIZE, idx = 0;
			for (int t = 0; t < numTraces; t++)
			{
				MakeTraceHdr(gprInfo, t, dtPs, true).CopyTo(buf, off);
				off += SGY_TRACEHDR_SIZE;
				for (int s = 0; s < numSamps; s++, idx++, off += sampBytes)
				{
					if (format == 3)
						PutInt(buf, off, 2, int16Data[idx], true);
					else if (format == 2)
						PutInt(buf, off, 4, int32Data[idx], true);
					else
						PutFloat(buf, off, floatData[idx], true);
				}
			}
			try
			{
				File.WriteAllBytes(pathname, buf);
			}
			catch (IOException ioe)
			{
				message = "IOException: problem writing SEG-Y file: \n    " + pathname + "\n" + ioe.Message;
				MsgBox.Show(message, "GprSgyIo.SaveSgyData(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			return true;
		}
	}
}
