/*
 * Reads and writes RD3 data sets in two steps each way. GetRd3Info parses the .rad header into a
 * new GprInfo, deriving the time window, sample interval, trace count and trace-rate fields.
 * GetRd3DataAsGrid then takes the trace and sample counts from that record, decodes the .rd3 bytes
 * into a trace-major short array and, when a distance interval is set, adds a mark and position
 * per trace. SaveRd3Data writes the .rad file through SaveRadFile first and writes the samples
 * only if that succeeds. Both paths find the .rad file through RadName, and errors show a message
 * box and return null or false.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using GprViewer.AppForms;

namespace GprViewer.GprIo
{
	/// <summary>
	/// Static helpers that read and write Ramac RD3 survey data and its companion .rad text
	/// header. The .rd3 file has no file or trace headers: the traces follow one another, each
	/// as its signed 16-bit little-endian samples. The .rad file holds "KEY:value" lines.
	/// </summary>
	internal class GprRd3Io
	{
		/// <summary>
		/// Zero because the .rd3 file has neither header; these values go into GprInfo, so layout
		/// arithmetic elsewhere adds no header bytes.
		/// </summary>
		public const int RD3_FILEHDR_SIZE = 0;
		public const int RD3_TRACEHDR_SIZE = 0;

		private GprRd3Io() { } // prevents instantiation

		/// <summary>
		/// The .rad file next to an .rd3 file: the same path with ".rad" in place of ".rd3".
		/// </summary>
		private static string RadName(string pathname)
		{
			// pathname must contain ".rd3" in any case. Otherwise LastIndexOf gives -1 and
			// Substring throws ArgumentOutOfRangeException. Only the last ".rd3" counts and
			// anything after it is dropped: "Line1.RD3" gives "Line1.rad" and "a.rd3.bak" gives
			// "a.rad".
			return pathname.Substring(0, pathname.ToLower().LastIndexOf(".rd3")) + ".rad";
		}

		private static double ParseDouble(string s)
		{
			// The value alone, else the first number in it ("500 MHz"); 0 when there is none.
			double d;
			// InvariantCulture makes "0.5" parse the same under any system locale. Callers treat
			// the 0 result as an absent value.
			if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)
				|| double.TryParse(JLUtils.TrimStrToFirstNumber(s, false), NumberStyles.Float,
					CultureInfo.InvariantCulture, out d))
				return d;
			return 0.0;
		}

		/// <summary>
		/// Reads the .rad header of an .rd3 file. The trace count is LAST TRACE, cut to the
		/// traces the .rd3 file holds. The time window is TIMEWINDOW, or else the samples less
		/// one over the sampling FREQUENCY (MHz). raf is closed. Returns null after a message if
		/// the .rad file is missing or lacks the sample count.
		/// </summary>
		protected internal static GprInfo GetRd3Info(FileStream raf, FileInfo fileInfo, string pathname, bool printit)
		{
			GprInfo gprInfo = new GprInfo();
			string message;
			// The stream is closed before any return, because only the .rad file is read here; the
			// .rd3 size comes from fileInfo.
			raf.Close();

			string radName = RadName(pathname);
			string[] lines;
			try
			{
				// A missing file raises FileNotFoundException, which is an IOException and so
				// reaches the message below. Other exception types propagate to the caller.
				lines = File.ReadAllLines(radName);
			}
			catch (IOException ioe)
			{
				message = "Cannot read the RAD header file: \n" + radName;
				message += "\n" + ioe.Message;
				MsgBox.Show(message, "GprRd3Io.GetRd3Info(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return null;
			}

			string finfo = "\nRAD header for file " + pathname + "\n";
			// Zero marks a key as absent; the checks after the loop rely on this.
			int numSamps = 0, lastTrace = 0;
			double frequency = 0.0, timeWindow = 0.0, timeInterval = 0.0;
			gprInfo.antenna_name = "not specified";
			gprInfo.positionUnitsStr = "meters";
			foreach (string line in lines)
			{
				// The line is split at its first colon, so values may contain colons. Lines with
				// no colon, or with the colon first (an empty key), are skipped and not echoed.
				int idx = line.IndexOf(":");
				if (idx < 1)
					continue;
				finfo += line.Trim() + "\n";
				// Keys are trimmed and upper-cased, so "Samples :" matches SAMPLES. A repeated key
				// overwrites the earlier value, and unknown keys are echoed but otherwise ignored.
				string key = line.Substring(0, idx).Trim().ToUpper();
				string valueStr = line.Substring(idx + 1).Trim();
				if (key == "SAMPLES")
					numSamps = (int)ParseDouble(valueStr);
				else if (key == "FREQUENCY")
					frequency = ParseDouble(valueStr);
				else if (key == "TIMEWINDOW")
					timeWindow = ParseDouble(valueStr);
				else if (key == "LAST TRACE")
					lastTrace = (int)ParseDouble(valueStr);
				else if (key == "SIGNAL POSITION")
					gprInfo.in_timezero_sample = (int)Math.Round(ParseDouble(valueStr));
				else if (key == "DISTANCE INTERVAL")
					gprInfo.in_position_step_size = ParseDouble(valueStr);
				else if (key == "TIME INTERVAL")
					timeInterval = ParseDouble(valueStr);
				else if (key == "START POSITION")
					gprInfo.in_start_position = ParseDouble(valueStr);
				else if (key == "STOP POSITION")
					gprInfo.in_stop_position = ParseDouble(valueStr);
				else if (key == "ANTENNAS" && valueStr.Length > 0)
				{
					// The antenna text is kept whole as the name, and the nominal frequency is its
					// first number, so "500 MHz" gives 500.
					gprInfo.antenna_name = valueStr;
					gprInfo.nominal_frequency = (int)ParseDouble(valueStr);
				}
				else if (key == "ANTENNA SEPARATION")
					gprInfo.antenna_separation = ParseDouble(valueStr);
				else if (key == "STACKS")
					gprInfo.in_number_of_stacks = (int)ParseDouble(valueStr);
			}
			if (printit)
				MDIParent.AddToMessagePanel(finfo);

			// Fewer than 2 samples is rejected because the time-window, sample-rate and offset
			// formulas below divide by numSamps - 1.
			if (numSamps < 2)
			{
				message = "Number of samples (" + numSamps + ") missing or too small in file: \n" + radName;
				MsgBox.Show(message, "GprRd3Io.GetRd3Info(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return null;
			}
			// A missing TIMEWINDOW is derived from the sampling frequency: 512 samples at 10000
			// MHz give 511 * 1000 / 10000 = 51.1 ns. When both keys are missing, the window stays
			// 0.
			if (timeWindow <= 0.0 && frequency > 0.0)
				timeWindow = (numSamps - 1) * 1000.0 / frequency;
			// The trace count is cut to the whole traces the file holds.
			int numTraces = (int)(fileInfo.Length / (numSamps * GprConstants.BYTES_PER_INT16));
			if (lastTrace > 0 && lastTrace < numTraces)
				numTraces = lastTrace;

			// The in and out fields start equal because reading changes nothing; the writers use
			// the out fields.
			gprInfo.in_datafilename = pathname;
			gprInfo.in_datashortname = fileInfo.Name;
			gprInfo.in_infofilename = radName;
			gprInfo.in_total_traces_in_file = numTraces;
			gprInfo.in_traces_per_channel = numTraces;
			gprInfo.out_traces_per_channel = numTraces;
			gprInfo.in_num_channels = 1;
			gprInfo.out_num_channels = 1;
			gprInfo.in_selected_channel = 0;
			gprInfo.in_file_bytes = fileInfo.Length;
			gprInfo.in_file_header_bytes = RD3_FILEHDR_SIZE;
			gprInfo.in_trace_header_bytes = RD3_TRACEHDR_SIZE;
			gprInfo.in_samps_per_trace = numSamps;
			gprInfo.out_samps_per_trace = numSamps;
			gprInfo.in_bits_per_samp = 16;
			gprInfo.out_bits_per_samp = 16;
			gprInfo.in_data_samp_bytes = 2;
			gprInfo.in_time_window_ns = timeWindow;
			gprInfo.out_time_window_ns = timeWindow;
			gprInfo.in_proc_time_window = timeWindow;
			// The interval between samples in picoseconds: 51.1 ns over 511 steps gives 100 ps.
			// When the window is 0, the rate is 0.
			gprInfo.in_sample_rate_ps = (int)Math.Round(1000.0 * timeWindow / (numSamps - 1), 0);
			gprInfo.out_timezero_sample = gprInfo.in_timezero_sample;
			// The cast to double prevents integer division. SIGNAL POSITION 20 with 512 samples
			// and 51.1 ns gives 20 / 511 * 51.1 = 2.0 ns.
			gprInfo.in_timezero_offset_ns = (double)gprInfo.in_timezero_sample / (numSamps - 1) * timeWindow;
			gprInfo.in_first_proc_samp = 0;
			// A TIME INTERVAL of 0.05 gives 20 traces per second. Without it, the rate keeps the
			// new record's default of 0.
			if (timeInterval > 0.0)
				gprInfo.in_traces_per_sec = 1.0 / timeInterval;
			gprInfo.out_traces_per_sec = gprInfo.in_traces_per_sec;
			if (gprInfo.in_position_step_size > 0.0)
				gprInfo.in_traces_per_meter = 1.0 / gprInfo.in_position_step_size;
			gprInfo.out_traces_per_meter = gprInfo.in_traces_per_meter;
			// The distance per mark equals the trace step because GetRd3DataAsGrid gives every
			// trace a mark.
			gprInfo.dzt_in_meters_per_mark = gprInfo.in_position_step_size;
			gprInfo.out_meters_per_mark = gprInfo.in_position_step_size;
			gprInfo.out_start_position = gprInfo.in_start_position;
			gprInfo.out_stop_position = gprInfo.in_stop_position;
			// 3 when both the time rate and the distance rate are known, 2 for time only, 1 for
			// distance only. When neither is known, the index stays 0.
			if (gprInfo.in_traces_per_sec > 0)
				gprInfo.in_trace_index = (gprInfo.in_traces_per_meter > 0) ? 3 : 2;
			else if (gprInfo.in_traces_per_meter > 0)
				gprInfo.in_trace_index = 1;
			gprInfo.in_storage_format = GprConstants.StorageFormat.RD3;
			gprInfo.inputFormatStr = GprConstants.STORAGE_FORMAT_STR[(int)gprInfo.in_storage_format];
			gprInfo.in_data_type = GprConstants.DataType.INT16;
			gprInfo.out_data_type = GprConstants.DataType.INT16;
			gprInfo.inputDatatypeStr = GprConstants.DATA_TYPE_STR[(int)gprInfo.in_data_type];
			gprInfo.outputDatatypeStr = gprInfo.inputDatatypeStr;
			// No .rad key read here sets orientation or survey mode, so these are fixed values.
			gprInfo.antenna_orientation = GprConstants.AntennaOrientation.PerpendicularBroadside;
			gprInfo.survey_mode = GprConstants.SurveyMode.REFLECTION;
			gprInfo.in_num_gain_pts = 0;
			gprInfo.in_gain_pts = null;
			gprInfo.out_num_gain_pts = 0;
			gprInfo.out_gain_pts = null;

			return gprInfo;
		}

		/// <summary>
		/// Reads the .rd3 samples, trace after trace. With a distance interval, every trace gets a
		/// mark and the position start + trace * interval, from which the trace headers are
		/// built. Both out grids are null.
		/// </summary>
		protected internal static short[] GetRd3DataAsGrid(string pathname, GprInfo gprInfo, out int[] gprInt32Grid, out float[] gprFloatGrid)
		{
			string message;
			// RD3 holds only 16-bit samples, so the Int32 and float grids are always null.
			gprInt32Grid = null;
			gprFloatGrid = null;

			// Both counts come from the record that GetRd3Info filled, so that call must come
			// first.
			int numTraces = gprInfo.in_traces_per_channel;
			int numSamps = gprInfo.in_samps_per_trace;
			if (numTraces <= 0 || numSamps <= 0)
			{
				message = pathname + "\n";
				message += "    Number of traces (" + numTraces + ") or samps/trace (" + numSamps + ") is zero or less.\n";
				MsgBox.Show(message, "GprRd3Io.GetRd3DataAsGrid(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return null;
			}
			byte[] fbptr;
			try
			{
				fbptr = File.ReadAllBytes(pathname);
			}
			catch (IOException ioe)
			{
				message = "IO Exception getting file: " + pathname;
				message += "\n" + ioe.Message;
				MsgBox.Show(message, "GprRd3Io.GetRd3DataAsGrid(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return null;
			}
			// GetRd3Info already caps the count at the whole traces in the file. This check fails
			// only when the file has shrunk or the record's counts were changed since, and extra
			// trailing bytes are ignored.
			if (fbptr.Length < numTraces * numSamps * GprConstants.BYTES_PER_INT16)
			{
				message = "Could not read all of data in file " + pathname;
				MsgBox.Show(message, "GprRd3Io.GetRd3DataAsGrid(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return null;
			}
			// Trace-major layout: sample s of trace t is at index t * numSamps + s, read with
			// BitConverter's byte order.
			short[] sdata = new short[numTraces * numSamps];
			for (int i = 0; i < sdata.Length; i++)
				sdata[i] = BitConverter.ToInt16(fbptr, i * GprConstants.BYTES_PER_INT16);

			// Positions run along x only: start 0 and step 0.05 put trace 10 at 0.5, with y and z
			// 0. Without a step size, the marks and locations are left untouched.
			if (gprInfo.in_position_step_size > 0.0)
			{
				gprInfo.num_marks = gprInfo.num_xyzs = numTraces;
				gprInfo.marks = new int[numTraces];
				gprInfo.xyzs = new double[numTraces][];
				for (int t = 0; t < numTraces; t++)
				{
					gprInfo.marks[t] = t;
					gprInfo.xyzs[t] = new double[] { gprInfo.in_start_position + t * gprInfo.in_position_step_size, 0, 0 };
				}
				gprInfo.have_marks = true;
				gprInfo.have_xyzs = true;
				GprUtils.calcTraceHdr(gprInfo);
			}
			return sdata;
		}

		/// <summary>
		/// Writes the .rd3 samples and the .rad header next to it, replacing existing files.
		/// </summary>
		public static bool SaveRd3Data(FileInfo file, string pathname, GprInfo gprInfo, short[] int16Data)
		{
			string message;
			// file is not used; the path alone names both output files.
			if (String.IsNullOrEmpty(pathname) || gprInfo == null || int16Data == null)
			{
				message = "Programmer Error!\n";
				message += "    Null or empty parameter in call list.";
				MsgBox.Show(message, "GprRd3Io.SaveRd3Data(): Programmer Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			// The header is written first, so a failed header leaves any existing .rd3 file
			// unchanged.
			if (!SaveRadFile(RadName(pathname), gprInfo))
				return false;

			int numSamps = gprInfo.out_samps_per_trace;
			int numTraces = gprInfo.out_traces_per_channel;
			// The out counts set the size. int16Data must hold at least numTraces * numSamps
			// values, or the copy throws IndexOutOfRangeException; any extra values are not
			// written.
			byte[] buf = new byte[numTraces * numSamps * GprConstants.BYTES_PER_INT16];
			for (int i = 0; i < numTraces * numSamps; i++)
				BitConverter.GetBytes(int16Data[i]).CopyTo(buf, i * GprConstants.BYTES_PER_INT16);
			try
			{
				// WriteAllBytes creates the file or replaces an existing one.
				File.WriteAllBytes(pathname, buf);
			}
			catch (IOException ioe)
			{
				message = "IOException: problem writing RD3 traces to file: \n    " + pathname;
				message += "\n" + ioe.Message;
				MsgBox.Show(message, "GprRd3Io.SaveRd3Data(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Writes the .rad text header with the keys GetRd3Info reads.
		/// </summary>
		protected internal static bool SaveRadFile(string pathname, GprInfo gprInfo)
		{
			string message;
			int numSamps = gprInfo.out_samps_per_trace;
			double timeWindow = gprInfo.out_time_window_ns;
			CultureInfo ci = CultureInfo.InvariantCulture;
			try
			{
				// append is false, so an existing .rad file is overwritten. The using block closes
				// the writer even when a write throws.
				using (StreamWriter outStream = new StreamWriter(pathname, false))
				{
					outStream.WriteLine("SAMPLES:" + numSamps);
					// The inverse of GetRd3Info's fallback: 511 * 1000 / 51.1 ns gives 10000 MHz.
					// A zero window writes 0. F6 with the invariant culture always uses '.', which
					// ParseDouble reads back.
					outStream.WriteLine("FREQUENCY:" + (timeWindow > 0 ? (1000.0 * (numSamps - 1) / timeWindow) : 0.0).ToString("F6", ci));
					outStream.WriteLine("SIGNAL POSITION:" + gprInfo.out_timezero_sample);
					outStream.WriteLine("DISTANCE FLAG:" + (gprInfo.in_position_step_size > 0 ? 1 : 0));
					outStream.WriteLine("TIME FLAG:" + (gprInfo.out_traces_per_sec > 0 ? 1 : 0));
					// Written as seconds per trace, the inverse of the rate: 20 traces per second
					// gives 0.050000.
					outStream.WriteLine("TIME INTERVAL:" + (gprInfo.out_traces_per_sec > 0 ? 1.0 / gprInfo.out_traces_per_sec : 0.0).ToString("F6", ci));
					outStream.WriteLine("DISTANCE INTERVAL:" + gprInfo.in_position_step_size.ToString("F6", ci));
					outStream.WriteLine("ANTENNAS:" + gprInfo.antenna_name);
					outStream.WriteLine("ANTENNA SEPARATION:" + gprInfo.antenna_separation.ToString("F6", ci));
					// Line breaks become spaces so the comment stays on one line; a continuation
					// line containing a colon would be read back as a key.
					outStream.WriteLine("COMMENT:" + (gprInfo.text == null ? "" : gprInfo.text.Replace('\n', ' ').Replace('\r', ' ')));
					outStream.WriteLine("TIMEWINDOW:" + timeWindow.ToString("F6", ci));
					outStream.WriteLine("STACKS:" + gprInfo.in_number_of_stacks);
					// Reading this file back caps the trace count at this value.
					outStream.WriteLine("LAST TRACE:" + gprInfo.out_traces_per_channel);
					outStream.WriteLine("START POSITION:" + gprInfo.in_start_position.ToString("F6", ci));
					outStream.WriteLine("STOP POSITION:" + gprInfo.in_stop_position.ToString("F6", ci));
					outStream.WriteLine("PROGRAM:GprViewer+ " + MDIParent.version);
				}
			}
			catch (IOException ioe)
			{
				message = "IOException for file: \n" + pathname + "\n" + ioe.Message;
				MsgBox.Show(message, "GprRd3Io.SaveRadFile(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			return true;
		}
	}
}
