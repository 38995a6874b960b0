/*
 * Reads and writes trace data stored as a binary .dt1 file paired with a text .hd header file of
 * the same base name. GetDt1Info parses the .hd text into a new GprInfo. GetDt1DataAsGrid then
 * uses that GprInfo's trace and sample counts to load the .dt1 bytes into a flat array of 16-bit
 * samples, and it fills the per-trace headers, marks and positions on the same object. SaveDt1Data
 * works in reverse: it calls SaveHdFile for the matching .hd file, then streams each 128-byte
 * trace header followed by its samples. Handled errors are shown in message boxes and signalled by
 * a null or false return.
 */
using System;
using System.IO;
using System.Text;
using GprViewer.AppForms;
using System.Windows.Forms;

namespace GprViewer.GprIo
{
	/// <summary>
	/// Holds only static methods; the GprInfo passed between them carries all state from the read
	/// calls to the write calls.
	/// </summary>
	internal class GprDt1Io
	{
		/// <summary>
		/// The .dt1 file has no file-level header, so the first trace header starts at byte 0, and
		/// GetDt1Info sets in_file_header_bytes to 0.
		/// </summary>
		public const int DT1_FILEHDR_SIZE = 0;
		/// <summary>
		/// Each trace is stored as this many header bytes followed by its samples, so with 16-bit
		/// samples a trace of 500 points occupies 128 + 500 * 2 = 1128 bytes.
		/// </summary>
		public const int DT1_TRACEHDR_SIZE = 128;

		private GprDt1Io() { } // prevents instantiation


		/// <summary>
		/// Posts the non-blank lines of the .hd file that goes with a .dt1 path to the message
		/// panel, under a banner line, without parsing them. pathname must contain ".dt1" in any
		/// letter case; otherwise IndexOf returns -1 and Substring throws.
		/// </summary>
		public static void PrintHeader(string pathname)
		{
			string message;
			string info = "\n**********************************************************";
			info += ("\nHD header for file " + pathname + "\n");

			// The .hd name is built by cutting the path at the first occurrence of ".dt1" and
			// lowercasing the rest, e.g. Data\LINE1.DT1 becomes data\line1.hd.
			string extensionGone = pathname.Substring(0, pathname.ToLower().IndexOf(".dt1"));
			string desiredName = extensionGone.ToLower() + ".hd";

			StreamReader inStream;
			try
			{
				inStream = new StreamReader(desiredName, Encoding.Default);
			}
			catch (FileNotFoundException fnfe)
			{
				message = "    FileNotFoundException for file: \n";
				message += pathname;
				message += "\n" + fnfe.Message;
				// Only a missing file is caught here; the method returns without posting anything
				// to the message panel.
				MsgBox.Show(message, "GprDt1Io.PrintHeader(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			string lineStr;
			try
			{
				while ((lineStr = inStream.ReadLine()) != null)
				{
					// Lines that are empty after JLUtils.TrimStr are skipped, so the dump has no
					// blank lines.
					lineStr = JLUtils.TrimStr(lineStr.ToCharArray());
					if (!String.IsNullOrEmpty(lineStr))
					{
						info += (lineStr + "\n");
					}
				}
			}
			catch (IOException ioe)
			{
				message = "\n" + ioe.Message;
				MsgBox.Show(message, "GprDt1Io.PrintHeader(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				// The reader is closed on the error path as well as on the normal path below.
				inStream.Close();
				return;
			}

			inStream.Close();

			// The collected text is posted in one call, and only after the whole file was read
			// without error.
			MDIParent.AddToMessagePanel(info);
		}


		/// <summary>
		/// Retrieve GPR Dt1-specific information from the input file.
		///	This function assumes the info is in an accompanying ".hd" file
		/// </summary>
		/// <param name="fileInfo">Handle to file info</param>
		/// <param name="pathname">Pathname of input file</param>
		/// <returns>GprInfo object</returns>
		protected internal static GprInfo GetDt1Info(FileStream raf, FileInfo fileInfo, string pathname, bool printit)
		{
			// The GprInfo is filled first from the .hd text and then from fixed DT1 defaults; a
			// missing .hd file or a read error returns null instead.
			GprInfo gprInfo = new GprInfo();
			string message;
			raf.Close(); // only the .hd file is read here

			string finfo = "\nFile: ";
			finfo += fileInfo.Name;

			// Uses the same naming rule as PrintHeader, so both methods open the same .hd file.
			string extensionGone = pathname.Substring(0, pathname.ToLower().IndexOf(".dt1"));
			string desiredName = extensionGone.ToLower() + ".hd";

			StreamReader inStream;
			try
			{
				inStream = new StreamReader(desiredName, Encoding.Default);
			}
			catch (FileNotFoundException fnfe)
			{
				message = "    FileNotFoundException for file: \n";
				message += pathname;
				message += "\n" + fnfe.Message;
				MsgBox.Show(message, "GprDt1Io.GetDT1Info(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return null;
			}

			string lineStr, valueStr;
			string lineSeparator = System.Environment.NewLine;
			// lineNum counts only lines routed to the title/history branch, so the first three
			// such lines become titles 1, 2 and 3 even when blank lines come before them.
			int lineNum = 0;
			// The .hd text is read in three phases: free-form title lines before the first line
			// containing NUMBER OF TRACES, then KEY = value lines up to SURVEY MODE, then
			// processing-history lines. These two flags mark the boundaries and are never reset.
			bool hitStartOfValues = false;
			bool hitEndOfValues = false;
			// Starts empty so history lines can be appended, and so the printed summary and
			// SaveHdFile get a non-null builder when there is no history.
			gprInfo.hd_proc_hist = new StringBuilder();
			try
			{
				string dateStr;
				int month, day, year, pos1, pos2;
				double tmpval;
				while ((lineStr = inStream.ReadLine()) != null)
				{
					lineStr = JLUtils.TrimStr(lineStr.ToCharArray());
					if (!String.IsNullOrEmpty(lineStr))
					{
						if (!hitStartOfValues)
						{
							// This is a case-insensitive substring test. The line that sets the
							// flag is handled as a value line in the same pass, because the branch
							// test below now fails.
							if (lineStr.ToUpper().IndexOf("NUMBER OF TRACES") > -1)
							{
								hitStartOfValues = true;
							}
						}

						// Precedence makes this (Length > 0 && !hitStartOfValues) ||
						// hitEndOfValues, so lines go to the title/history branch before the
						// values start or after SURVEY MODE, and all other lines are value lines.
						if (lineStr.Length > 0 && !hitStartOfValues || hitEndOfValues)
						{
							++lineNum;
							// If fewer than three title lines come before NUMBER OF TRACES,
							// lineNum continues from that count after SURVEY MODE, so the first
							// history lines can land in the unset title slots.
							if (lineNum == 1)
							{
								gprInfo.hd_title1_id = lineStr;
								gprInfo.jobId = gprInfo.hd_title1_id;
								if (printit)
								{
									finfo += ("\ntitle0: " + gprInfo.hd_title1_id);
								}
							}
							else if (lineNum == 2)
							{
								gprInfo.hd_title2_description = lineStr;
								if (printit)
								{
									finfo += ("\ntitle1: " + gprInfo.hd_title2_description);
								}
							}
							else if (lineNum == 3)
							{
								gprInfo.hd_title3_date = lineStr;
								month = day = year = 0;
								pos2 = 0;
								// Parses a month/day/year prefix. The text before the first slash
								// is the month, the text between the slashes is the day, and the
								// text after the second slash up to the next space (or line end)
								// is the year. Example: "5/17/98 survey" gives month 5, day 17,
								// year 98, which becomes 1998.
								pos1 = gprInfo.hd_title3_date.ToString().IndexOf("/", pos2);
								if (pos1 > 0)
								{
									dateStr = gprInfo.hd_title3_date.ToString().Substring(pos2, pos1 - pos2);
									int.TryParse(dateStr, out month);
									pos2 = pos1 + 1;
								}
								pos1 = gprInfo.hd_title3_date.ToString().IndexOf("/", pos2);
								if (pos1 > 1)
								{
									int endpos;
									dateStr = gprInfo.hd_title3_date.ToString().Substring(pos2, pos1 - pos2);
									int.TryParse(dateStr, out day);
									pos2 = pos1 + 1;
									pos1 = gprInfo.hd_title3_date.ToString().IndexOf(" ", pos2);
									if (pos1 > 1)
									{
										endpos = pos1;
									}
									else
									{
										endpos = gprInfo.hd_title3_date.Length;
									}
									dateStr = gprInfo.hd_title3_date.ToString().Substring(pos2, endpos - pos2);
									// Only a parsed year below 100 gets 1900 added, so "5/17/2003"
									// keeps 2003.
									if (int.TryParse(dateStr, out year) && year < 100)
									{
										year += 1900;
									}
								}
								// If either call throws, as new DateTime does for month 0 when no
								// slash was found, both created stamps fall back to 0 and
								// DateTime.MinValue.
								try
								{
									gprInfo.in_time_date_created = GprDztHdr.setDztDateTime(0, 0, 0, day, month, year);
									gprInfo.inDateTimeCreated = new DateTime(year, month, day);
								}
								catch
								{
									gprInfo.in_time_date_created = 0;
									gprInfo.inDateTimeCreated = DateTime.MinValue;
								}
								// The .hd text carries no modification date, so the modified
								// fields are set to their empty values.
								gprInfo.in_time_date_modified = 0;
								gprInfo.inDateTimeModified = DateTime.MinValue;
								if (printit)
								{
									finfo += ("\ntitle2: " + gprInfo.hd_title3_date);
								}
							}
							else
							{
								// Every title-branch line after the third goes to the history,
								// including lines that follow SURVEY MODE.
								gprInfo.hd_proc_hist.Append(lineStr).Append(lineSeparator);
							}
						}
						else if (lineStr.Length > 0)
						{
							// valueStr is everything after the first '='. With no '=', IndexOf
							// gives -1 and valueStr is the whole line, which fails numeric parsing
							// and so becomes 0. int.Parse and double.Parse accept the space that
							// follows '='.
							valueStr = lineStr.Substring(lineStr.IndexOf("=") + 1);
							// Keys are matched by case-insensitive substring in this fixed order,
							// and the first match wins, so a line containing two keys is read only
							// as the earlier one.
							if (lineStr.ToUpper().IndexOf("NUMBER OF PTS/TRC") > -1)
							{
								// A value that does not parse becomes 0 instead of ending the
								// read. Each in_ field is copied to its hd_ twin so the two stay
								// equal.
								try
								{ gprInfo.in_samps_per_trace = int.Parse(valueStr); }
								catch { gprInfo.in_samps_per_trace = 0; }
								gprInfo.hd_number_of_pts_per_trace = gprInfo.in_samps_per_trace;
								if (printit)
								{
									finfo += ("\nNUMBER OF PTS/TRC = " + gprInfo.in_samps_per_trace);
								}
							}
							else if (lineStr.ToUpper().IndexOf("NUMBER OF TRACES") > -1)
							{
								try
								{ gprInfo.in_total_traces_in_file = int.Parse(valueStr); }
								catch { gprInfo.in_total_traces_in_file = 0; }
								gprInfo.hd_number_of_traces = gprInfo.in_total_traces_in_file;
								if (printit)
								{
									finfo += ("\nNUMBER OF TRACES = " + gprInfo.in_total_traces_in_file);
								}
							}
							else if (lineStr.ToUpper().IndexOf("TIMEZERO AT POINT") > -1)
							{
								try
								{ gprInfo.in_timezero_sample = int.Parse(valueStr); }
								catch { gprInfo.in_timezero_sample = 0; }
								gprInfo.hd_timezero_at_pt = gprInfo.in_timezero_sample;
								if (printit)
								{
									finfo += ("\nTIMEZERO AT POINT = " + gprInfo.in_timezero_sample);
								}
							}
							else if (lineStr.ToUpper().IndexOf("TOTAL TIME WINDOW") > -1)
							{
								// double.Parse uses the current culture, so the file's decimal
								// separator must match it or the value becomes 0.
								try
								{ gprInfo.in_time_window_ns = double.Parse(valueStr); }
								catch { gprInfo.in_time_window_ns = 0.0; }
								gprInfo.hd_total_time_window = gprInfo.in_time_window_ns;
								if (printit)
								{
									finfo += ("\nTOTAL TIME WINDOW = " + gprInfo.in_time_window_ns);
								}
							}
							else if (lineStr.ToUpper().IndexOf("STARTING POSITION") > -1)
							{
								try
								{ gprInfo.in_start_position = double.Parse(valueStr); }
								catch { gprInfo.in_start_position = 0.0; }
								gprInfo.hd_starting_position = gprInfo.in_start_position;
								if (printit)
								{
									finfo += ("\nSTARTING POSITION = " + gprInfo.in_start_position);
								}
							}
							else if (lineStr.ToUpper().IndexOf("FINAL POSITION") > -1)
							{
								try
								{ gprInfo.in_stop_position = double.Parse(valueStr); }
								catch { gprInfo.in_stop_position = 0.0; }
								gprInfo.hd_final_position = gprInfo.in_stop_position;
								if (printit)
								{
									finfo += ("\nFINAL POSITION = " + gprInfo.in_stop_position);
								}
							}
							else if (lineStr.ToUpper().IndexOf("STEP SIZE USED") > -1)
							{
								try
								{
									// The step size is parsed twice. The first parse derives
									// traces per meter as its reciprocal (0.05 gives 20), with a
									// zero step giving 0 instead of infinity; the second parse
									// stores the step itself.
									tmpval = double.Parse(valueStr);
									if (tmpval != 0.0)
									{
										gprInfo.in_traces_per_meter = (1.0 / tmpval);
									}
									else
									{
										gprInfo.in_traces_per_meter = 0.0;
									}
								}
								catch
								{ gprInfo.in_traces_per_meter = 0.0; }
								try
								{ gprInfo.in_position_step_size = double.Parse(valueStr); }
								catch { gprInfo.in_position_step_size = 0.0; }
								gprInfo.hd_step_size_used = gprInfo.in_position_step_size;
								if (printit)
								{
									finfo += ("\nSTEP SIZE USED = " + gprInfo.in_position_step_size);
								}
							}
							else if (lineStr.ToUpper().IndexOf("POSITION UNITS") > -1)
							{
								// Any 'M' in the value gives meters before 'F' is checked, so "
								// meters" gives meters and " feet" gives feet. The raw text is
								// kept in hd_position_units.
								if (valueStr.ToUpper().IndexOf("M") > -1)
								{
									gprInfo.positionUnitsStr = "meters";
								}
								else if (valueStr.ToUpper().IndexOf("F") > -1)
								{
									gprInfo.positionUnitsStr = "feet";
								}
								else
								{
									gprInfo.positionUnitsStr = "unknown";
								}
								gprInfo.hd_position_units = valueStr;
								if (printit)
								{
									finfo += ("\nPOSITION UNITS = " + gprInfo.positionUnitsStr);
								}
							}
							else if (lineStr.ToUpper().IndexOf("NOMINAL FREQUENCY") > -1)
							{
								// Parsed as a double and then truncated toward zero, so "99.9"
								// gives 99.
								try
								{ gprInfo.nominal_frequency = (int)double.Parse(valueStr); }
								catch { gprInfo.nominal_frequency = 0; }
								gprInfo.hd_nominal_frequency = gprInfo.nominal_frequency;
								if (printit)
								{
									finfo += ("\nNOMINAL FREQUENCY = " + gprInfo.nominal_frequency);
								}
							}
							else if (lineStr.ToUpper().IndexOf("ANTENNA SEPARATION") > -1)
							{
								try
								{ gprInfo.antenna_separation = double.Parse(valueStr); }
								catch { gprInfo.antenna_separation = 0.0; }
								gprInfo.hd_antenna_separation = gprInfo.antenna_separation;
								if (printit)
								{
									finfo += ("\nANTENNA SEPARATION = " + gprInfo.antenna_separation);
								}
							}
							else if (lineStr.ToUpper().IndexOf("PULSER VOLTAGE (V)") > -1)
							{
								try
								{ gprInfo.hd_pulser_voltage = double.Parse(valueStr); }
								catch { gprInfo.hd_pulser_voltage = 0.0; }
								if (printit)
								{
									finfo += ("\nPULSER VOLTAGE (V) = " + gprInfo.hd_pulser_voltage);
								}
							}
							else if (lineStr.ToUpper().IndexOf("NUMBER OF STACKS") > -1)
							{
								try
								{ gprInfo.in_number_of_stacks = int.Parse(valueStr); }
								catch { gprInfo.in_number_of_stacks = 0; }
								gprInfo.hd_number_of_stacks = gprInfo.in_number_of_stacks;
								if (printit)
								{
									finfo += ("\nNUMBER OF STACKS = " + gprInfo.in_number_of_stacks);
								}
							}
							else if (lineStr.ToUpper().IndexOf("RDP") > -1)
							{
								try
								{ gprInfo.nominal_RDP = double.Parse(valueStr); }
								catch { gprInfo.nominal_RDP = 0.0; }
								if (printit)
								{
									finfo += ("\nRDP = " + gprInfo.nominal_RDP);
								}
							}
							else if (lineStr.ToUpper().IndexOf("SURVEY MODE") > -1)
							{
								// The mode text is checked case-insensitively for refl, cmp, war
								// and trans, in that order. cmp and war both map to CMPWARR, and
								// anything else stays UNKNOWN.
								gprInfo.hd_survey_mode = valueStr;
								gprInfo.survey_mode = GprConstants.SurveyMode.UNKNOWN;
								if (gprInfo.hd_survey_mode.ToLower().IndexOf("refl") > -1)
								{
									gprInfo.survey_mode = GprConstants.SurveyMode.REFLECTION;
								}
								else if (gprInfo.hd_survey_mode.ToLower().IndexOf("cmp") > -1)
								{
									gprInfo.survey_mode = GprConstants.SurveyMode.CMPWARR;
								}
								else if (gprInfo.hd_survey_mode.ToLower().IndexOf("war") > -1)
								{
									gprInfo.survey_mode = GprConstants.SurveyMode.CMPWARR;
								}
								else if (gprInfo.hd_survey_mode.ToLower().IndexOf("trans") > -1)
								{
									gprInfo.survey_mode = GprConstants.SurveyMode.TRANSILLUMINATION;
								}
								if (printit)
								{
									finfo += ("\nSURVEY MODE = " + gprInfo.hd_survey_mode);
								}
								// SURVEY MODE ends the value section; all later lines go to the
								// title/history branch.
								hitEndOfValues = true;
							}
						}
					}
				}
			}
			catch (IOException ioe)
			{
				// The summary built so far is discarded and nothing is posted to the message
				// panel.
				message = "System.IO.IOException for file: \n" + pathname;
				message += "\n" + ioe.Message;
				MsgBox.Show(message, "GprDt1Io.GetDT1Info(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				inStream.Close();
				return null;
			}

			if (printit)
			{
				// The history is added after the loop so it appears last in the printed summary.
				finfo += ("\n" + gprInfo.hd_proc_hist);
			}

			inStream.Close();

			if (printit)
			{
				MDIParent.AddToMessagePanel(finfo);
			}

			// From here on the fields are fixed DT1 settings, not file contents: one channel, no
			// file header, a 128-byte header per trace, 16-bit samples and no gain points.
			gprInfo.in_datafilename = pathname;
			gprInfo.in_datashortname = fileInfo.Name;
			gprInfo.in_infofilename = desiredName;
			gprInfo.in_traces_per_channel = gprInfo.in_total_traces_in_file;
			gprInfo.out_traces_per_channel = gprInfo.in_total_traces_in_file;
			gprInfo.in_num_channels = 1;
			gprInfo.out_num_channels = 1;
			gprInfo.in_selected_channel = 0;
			// The byte count comes from fileInfo; nothing from the .dt1 itself is read in this
			// method.
			gprInfo.in_file_bytes = fileInfo.Length;
			gprInfo.in_file_header_bytes = 0;
			gprInfo.in_trace_header_bytes = DT1_TRACEHDR_SIZE;
			gprInfo.out_samps_per_trace = gprInfo.in_samps_per_trace;
			gprInfo.in_bits_per_samp = 16;
			gprInfo.out_bits_per_samp = 16;
			gprInfo.out_time_window_ns = gprInfo.in_time_window_ns;
			// The sample interval in picoseconds spreads the window over samps - 1 intervals and
			// rounds: 50 ns over 501 points gives 1000 * 50 / 500 = 100 ps.
			gprInfo.in_sample_rate_ps = (int)Math.Round(1000.0 * gprInfo.in_time_window_ns / (gprInfo.in_samps_per_trace - 1), 0);
			gprInfo.in_proc_time_window = gprInfo.in_time_window_ns;
			gprInfo.in_data_samp_bytes = 2;
			gprInfo.out_timezero_sample = gprInfo.in_timezero_sample;
			gprInfo.in_first_proc_samp = 0;
			gprInfo.in_traces_per_sec = 0.0;
			gprInfo.out_traces_per_sec = 0.0;
			// The step size becomes the distance per mark, since GetDt1DataAsGrid makes each trace
			// a mark.
			gprInfo.dzt_in_meters_per_mark = gprInfo.in_position_step_size;
			gprInfo.out_meters_per_mark = gprInfo.in_position_step_size;
			gprInfo.out_traces_per_meter = gprInfo.in_traces_per_meter;
			gprInfo.in_trace_index = 1;
			gprInfo.in_storage_format = GprConstants.StorageFormat.DT1;
			gprInfo.inputFormatStr = GprConstants.STORAGE_FORMAT_STR[(int)gprInfo.in_storage_format];
			gprInfo.in_data_type = GprConstants.DataType.INT16;
			gprInfo.out_data_type = GprConstants.DataType.INT16;
			gprInfo.inputDatatypeStr = GprConstants.DATA_TYPE_STR[(int)gprInfo.in_data_type];
			gprInfo.outputDatatypeStr = gprInfo.inputDatatypeStr;
			gprInfo.antenna_name = "not specified";
			gprInfo.out_timezero_sample = gprInfo.in_timezero_sample;
			gprInfo.out_meters_per_mark = gprInfo.dzt_in_meters_per_mark;
			gprInfo.out_traces_per_meter = gprInfo.in_traces_per_meter;
			gprInfo.in_num_gain_pts = 0;
			gprInfo.in_gain_pts = null;
			gprInfo.out_num_gain_pts = 0;
			gprInfo.out_gain_pts = null;
			// Converts the time-zero sample index to ns using the same interval: sample 20 of 501
			// points in a 50 ns window gives 20 / 500 * 50 = 2 ns.
			gprInfo.in_timezero_offset_ns = ((double)gprInfo.in_timezero_sample / (double)(gprInfo.in_samps_per_trace - 1) * gprInfo.in_time_window_ns);
			gprInfo.antenna_orientation = GprConstants.AntennaOrientation.PerpendicularBroadside;

			return gprInfo;
		}


		/// <summary>
		/// GetDt1DataAsGrid(): Read and process data samples from INT16 file into a grid.
		/// </summary>
		protected internal static short[] GetDt1DataAsGrid(string pathname, GprInfo gprInfo, out int[] gprInt32Grid, out float[] gprFloatGrid)
		{
			string message;

			// Setting this to true posts each trace's position to the message panel as it is read.
			bool debug = false;

			// Neither out grid is filled by this method; both are set to null, and only the short
			// array is returned.
			gprInt32Grid = null;
			gprFloatGrid = null;

			// get file size
			FileInfo fileInfo = new FileInfo(pathname);
			// The whole file is read into memory at once, and the int cast means only sizes that
			// fit in an int are handled.
			int nbytes = (int)fileInfo.Length;
			byte[] fbptr = new byte[nbytes];
			if (BitConverter.IsLittleEndian)
			{
				Array.Reverse(fbptr);
			}
			Array.Clear(fbptr, 0, nbytes);

			// read file into buffer
			int readBytes;
			try
			{
				readBytes = 0;
				FileStream raf = new FileStream(pathname, FileMode.Open, FileAccess.Read);
				// A single Read must return the whole file; a short count is reported and null is
				// returned.
				readBytes = raf.Read(fbptr, 0, (int)fbptr.Length);
				raf.Flush();
				raf.Close();
				if (readBytes < fbptr.Length)
				{
					message = "Could not read all of data in file " + fileInfo.Name;
					MsgBox.Show(message, "GprDt1Io.GetDt1DataAsGrid(): Error!",
						MessageBoxButtons.OK, MessageBoxIcon.Hand);
					fbptr = null;
					return null;
				}
			}
			catch (IOException ioe)
			{
				message = "IO Exception getting file: " + pathname;
				message += "\n" + ioe.Message;
				MsgBox.Show(message, "GprDt1Io.GetDt1DataAsGrid(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				fbptr = null;
				return null;
			}

			// allocate array of trace header pointers
			int numTraces = gprInfo.in_traces_per_channel;
			if (numTraces <= 0 || gprInfo.in_samps_per_trace <= 0 || gprInfo.in_data_samp_bytes <= 0)
			{
				message = pathname + "\n";
				message += "    Number of traces (" + numTraces +
					") or samps/trace (" + gprInfo.in_samps_per_trace + ") is zero or less.\n";
				MsgBox.Show(message, "GprDt1Io.GetDt1DataAsGrid(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				fbptr = null;
				return null;
			}
			// This is the on-disk size of one trace, e.g. 501 samples * 2 bytes + 128 = 1130
			// bytes. Dividing the file size by it gives the number of whole traces, and any
			// trailing partial trace is ignored.
			long traceBytes = (long)gprInfo.in_samps_per_trace *
				Math.Max(gprInfo.in_data_samp_bytes, GprConstants.BYTES_PER_INT16) + DT1_TRACEHDR_SIZE;
			long availableTraces = fbptr.Length / traceBytes;
			if (availableTraces <= 0)
			{
				message = pathname + "\n";
				message += "    The data file does not contain a complete trace of " +
					gprInfo.in_samps_per_trace + " samples.\n";
				MsgBox.Show(message, "GprDt1Io.GetDt1DataAsGrid(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				fbptr = null;
				return null;
			}
			// When the .dt1 holds fewer whole traces than the .hd claims, the count is lowered to
			// what fits and written back to the in, out and total trace fields. A larger file is
			// read only up to the .hd count.
			if (numTraces > availableTraces)
			{
				numTraces = (int)availableTraces;
				gprInfo.out_traces_per_channel = gprInfo.in_traces_per_channel = gprInfo.in_total_traces_in_file = numTraces;
				message = pathname + "\n";
				message += "    The data file contains less traces than are noted in the HD file.\n";
				message += "    Number of traces has been reduced to " + numTraces +
					".\n";
				MsgBox.Show(message, "GprDt1Io.GetDt1DataAsGrid(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			// The stride from one trace header to the next in the buffer.
			int bytesperTrace = gprInfo.in_samps_per_trace * gprInfo.in_data_samp_bytes + DT1_TRACEHDR_SIZE;
			// One header object, one mark and one xyz triple are allocated per trace before any
			// bytes are decoded.
			gprInfo.traceHdrs = new GprTraceHdr[numTraces];
			for (int j = 0; j < numTraces; ++j)
			{
				gprInfo.traceHdrs[j] = new GprTraceHdr();
			}

			gprInfo.num_marks = gprInfo.num_xyzs = numTraces;
			gprInfo.marks = new int[numTraces];
			gprInfo.xyzs = new double[numTraces][];
			for (int j = 0; j < numTraces; ++j)
			{
				gprInfo.xyzs[j] = new double[3];
			}

			// set pointers to traces in array
			int bufIdx = 0, traceCount = 0;
			bool gotBadTraceHdr = false;
			// y is never read from the file, so every trace gets Y = 0.
			float trav, y = 0, z;
			try
			{
				for (traceCount = 0; traceCount < numTraces; ++traceCount)
				{
					try
					{
						// A header is rejected if any of the 4-byte floats at offsets 4, 12, 80,
						// 84 or 92 decodes to NaN. BitConverter reads them in the machine's byte
						// order. One bad header discards all headers.
						if (double.IsNaN((double)BitConverter.ToSingle(fbptr, bufIdx + 4)) ||
							double.IsNaN((double)BitConverter.ToSingle(fbptr, bufIdx + 12)) ||
							double.IsNaN((double)BitConverter.ToSingle(fbptr, bufIdx + 80)) ||
							double.IsNaN((double)BitConverter.ToSingle(fbptr, bufIdx + 84)) ||
							double.IsNaN((double)BitConverter.ToSingle(fbptr, bufIdx + 92)))
						{
							gotBadTraceHdr = true;
							traceCount = 0;
							break;
						}
					}
					catch (ArgumentOutOfRangeException aoore)
					{
						message = pathname + "\n";
						message += aoore.Message;
						MsgBox.Show(message, "GprDt1Io.GetDt1DataAsGrid(): Error!",
							MessageBoxButtons.OK, MessageBoxIcon.Hand);
						gotBadTraceHdr = true;
						traceCount = 0;
						break;
					}
					// Offset 4 feeds both the travel distance and X, and offset 12 feeds Z. Offset
					// 80 gives the time-zero sample, 84 the dead flag (any nonzero value means
					// dead), and 92 the seconds; the float is truncated to int where the field is
					// an int.
					trav = BitConverter.ToSingle(fbptr, bufIdx + 4);
					z = BitConverter.ToSingle(fbptr, bufIdx + 12);
					gprInfo.traceHdrs[traceCount].TravDist = trav;
					// Each trace is its own mark, numbered by its index.
					gprInfo.marks[traceCount] = traceCount;
					gprInfo.xyzs[traceCount][0] = trav;
					gprInfo.xyzs[traceCount][1] = y;
					gprInfo.xyzs[traceCount][2] = z;
					gprInfo.traceHdrs[traceCount].X = trav;
					gprInfo.traceHdrs[traceCount].Y = y;
					gprInfo.traceHdrs[traceCount].Z = z;
					gprInfo.traceHdrs[traceCount].T0samp = (int)BitConverter.ToSingle(fbptr, bufIdx + 80);
					gprInfo.traceHdrs[traceCount].Dead = ((BitConverter.ToSingle(fbptr, bufIdx + 84) == 0.0f) ? false : true);
					gprInfo.traceHdrs[traceCount].Seconds = (int)BitConverter.ToSingle(fbptr, bufIdx + 92);
					// Adding the stride moves bufIdx to the next trace's header.
					bufIdx += bytesperTrace;
					if (debug)
					{
						message = "\ngprInfo.marks[" + traceCount + "]  trav=" +
							gprInfo.traceHdrs[traceCount].TravDist + "  xyz=" +
							gprInfo.xyzs[traceCount][0] + ", " + gprInfo.xyzs[traceCount][1] + ", " +
							gprInfo.xyzs[traceCount][2];
						MDIParent.AddToMessagePanel(message);
					}
				} // end of loop reading traces
			} // end of try reading traces
			catch (IndexOutOfRangeException ioore)
			{
				// The traces decoded so far are kept, and every trace-count field is cut to
				// traceCount.
				gprInfo.num_marks = gprInfo.num_xyzs = numTraces = traceCount;
				gprInfo.out_traces_per_channel = gprInfo.in_traces_per_channel = gprInfo.in_total_traces_in_file = traceCount;
				message = pathname + "\n";
				message += "    The data file contains less traces than are noted in the HD file.\n";
				message += "    Number of traces has been reduced to " + numTraces +
					".\n";
				MsgBox.Show(message, "GprDt1Io.GetDt1DataAsGrid(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

			// A bad header clears all marks, positions and headers and returns null, so the caller
			// gets no samples.
			if (gotBadTraceHdr)
			{
				gprInfo.have_marks = false;
				gprInfo.have_xyzs = false;
				gprInfo.marks = null;
				for (int j = 0; j < numTraces; ++j)
				{
					gprInfo.traceHdrs[j] = null;
					gprInfo.xyzs[j] = null;
				}
				gprInfo.traceHdrs = null;
				gprInfo.sgy_TraceHdrs = null;
				gprInfo.xyzs = null;
				gprInfo.num_xyzs = gprInfo.num_marks = 0;
				message = "Trace headers are BAD ... no data collected\n";
				MsgBox.Show(message, "GprDt1Io.GetDt1DataAsGrid(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				gprInfo.sgy_TraceHdrs = null;
				fbptr = null;
				return null;
			}

			// calculate adjacent trace separation distances (instead of relying on procedure above)
			gprInfo.min_trace_sep = gprInfo.max_trace_sep = gprInfo.avg_trace_sep = 0.0;
			double sep;
			for (traceCount = 1; traceCount < numTraces; ++traceCount)
			{
				sep = Math.Abs(gprInfo.traceHdrs[traceCount].TravDist -
					gprInfo.traceHdrs[traceCount - 1].TravDist);
				gprInfo.avg_trace_sep += (double)(sep);
				// traceCount == 1 seeds the minimum with the first separation, since the minimum
				// starts at 0.
				if (traceCount == 1 || sep < gprInfo.min_trace_sep)
				{
					gprInfo.min_trace_sep = sep;
				}
				if (sep > gprInfo.max_trace_sep)
				{
					gprInfo.max_trace_sep = sep;
				}
			}
			gprInfo.avg_trace_sep /= (double)numTraces;

			// If all these elements are non-zero, we should have at least some marks and xyz's at least.
			if (gprInfo.avg_trace_sep > 0.0)
			{
				gprInfo.have_marks = true;
				gprInfo.have_xyzs = true;
			}
			else
			{
				gprInfo.have_marks = false;
				gprInfo.have_xyzs = false;
			}

			// create output vector space
			int samplesPerTrace = gprInfo.in_samps_per_trace;
			// Samples are stored trace after trace: sample s of trace t is at index t *
			// samplesPerTrace + s.
			short[] sdata = new short[numTraces * samplesPerTrace];

			// process data
			if (gprInfo.out_data_type == GprConstants.DataType.INT16)
			{
				// The stride is recomputed with BYTES_PER_INT16, and each trace's samples start
				// right after its 128-byte header.
				bytesperTrace = samplesPerTrace * GprConstants.BYTES_PER_INT16 + DT1_TRACEHDR_SIZE;
				bufIdx = 0;
				traceCount = 0;
				int sampleIdx = 0, sampIdx1;
				short val;
				for (traceCount = 0; traceCount < numTraces; ++traceCount)
				{
					bufIdx = bytesperTrace * traceCount + DT1_TRACEHDR_SIZE;
					for (sampIdx1 = 0; sampIdx1 < samplesPerTrace; ++sampIdx1)
					{
						// Each sample is decoded with BitConverter in the machine's byte order.
						val = BitConverter.ToInt16(fbptr, bufIdx + sampIdx1 * GprConstants.BYTES_PER_INT16);
						sdata[sampleIdx++] = val;
					}// end of  for loop over trace samples
				}// end of loop over traces
			}
			else
			{
				// Any other output type returns null after a message; the headers already filled
				// are left in place.
				message = "Only DT1 signed 16-bit integer data handled at this time.";
				MsgBox.Show(message, "GprDt1Io.GetDt1DataAsGrid(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return null;
			}


			fbptr = null;

			return sdata;
		}


		/// <summary>
		/// Writes sdata as a .dt1 file at pathname and writes a matching .hd file.
		/// out_traces_per_channel and out_samps_per_trace split the flat array, so sdata must hold
		/// at least their product, trace after trace, as GetDt1DataAsGrid lays it out. Returns
		/// false after a message on any handled failure.
		/// </summary>
		public static bool SaveDt1Data(FileInfo file, string pathname, GprInfo gprInfo, short[] sdata)
		{
			string message;

			// Null or empty arguments are rejected before any file is created.
			if (pathname == null || pathname.Length == 0 || pathname.Equals("") ||
				gprInfo == null || sdata == null)
			{
				message = "GprDztIo.saveDztData(): Programmer Error!\n";
				message += "    Null or empty parameter in call list.";
				MsgBox.Show(message, "GprDt1Io.SaveDt1Data(): Programmer Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}

			FileStream raf;
			try
			{
				// FileMode.Create truncates an existing file at this path before the .hd file is
				// written.
				raf = new FileStream(pathname, FileMode.Create, FileAccess.ReadWrite);
			}
			catch (IOException ioe)
			{
				message = "    IOException: Cannot create RandomAccessFile for file: \n    " + pathname;
				message += "\n" + ioe.Message;
				MsgBox.Show(message, "GprDt1Io.SaveDt1Data(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}

			// create PC .hd header file name
			string noext = pathname.Substring(0, pathname.ToLower().IndexOf(".dt1"));
			string hdheaderthingy = noext.ToLower() + ".hd";

			// save PC .hd header file
			bool status = SaveHdFile(hdheaderthingy, gprInfo);
			if (!status)
			{
				message = "Cannot save HD info file for DT1 file: \n    " + pathname;
				MsgBox.Show(message, "GprDt1Io.saveDt1Data(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				file = null;
				return false;
			}
			// The output names are recorded only after the .hd file was written.
			gprInfo.out_dt1filename = pathname;
			gprInfo.out_hdfilename = hdheaderthingy;


			int nsamps = gprInfo.out_samps_per_trace;
			int numTraces = gprInfo.out_traces_per_channel;
			// tracebuf holds one 128-byte header and samplebuf one trace's samples; both are
			// reused for every trace, and each field is overwritten on every pass.
			int bytesperTrace = DT1_TRACEHDR_SIZE;
			int bytesperSamp, dataIdx;
			byte[] tracebuf = new byte[bytesperTrace];
			if (BitConverter.IsLittleEndian)
			{
				Array.Reverse(tracebuf);
			}
			Array.Clear(tracebuf, 0, bytesperTrace);
			bytesperSamp = nsamps * GprConstants.BYTES_PER_INT16;
			byte[] samplebuf = new byte[bytesperSamp];
			if (BitConverter.IsLittleEndian)
			{
				Array.Reverse(samplebuf);
			}
			Array.Clear(samplebuf, 0, bytesperSamp);

			dataIdx = 0;

			// Real per-trace values are written only when traceHdrs exists and both have_marks and
			// have_xyzs are set.
			bool haveHdrs =
				(gprInfo.traceHdrs != null && gprInfo.have_marks && gprInfo.have_xyzs) ? true : false;

			// setup DT1 trace header
			float x;
			int traceIdx, sampleIdx;
			FileInfo f;
			for (traceIdx = 0; traceIdx < numTraces; ++traceIdx)
			{
				if (haveHdrs)
				{
					// Each float takes 4 bytes: the 1-based trace number at 0 and again at 24,
					// travel distance at 4, samples per trace at 8, Z at 12, BITS_PER_INT16 / 8 at
					// 20, stacks at 28, the time window at 32, and time-zero, dead flag and
					// seconds at 80, 84 and 92. These are the same offsets GetDt1DataAsGrid reads.
					BitConverter.GetBytes((float)(traceIdx + 1)).CopyTo(tracebuf, 0);
					BitConverter.GetBytes((float)gprInfo.traceHdrs[traceIdx].TravDist).CopyTo(tracebuf, 4);
					BitConverter.GetBytes((float)(gprInfo.out_samps_per_trace)).CopyTo(tracebuf, 8);
					BitConverter.GetBytes(gprInfo.traceHdrs[traceIdx].Z).CopyTo(tracebuf, 12);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 16);
					BitConverter.GetBytes((float)(GprConstants.BITS_PER_INT16 / 8)).CopyTo(tracebuf, 20);
					BitConverter.GetBytes((float)(traceIdx + 1)).CopyTo(tracebuf, 24);
					BitConverter.GetBytes((float)(gprInfo.in_number_of_stacks)).CopyTo(tracebuf, 28);
					BitConverter.GetBytes((float)(gprInfo.out_time_window_ns)).CopyTo(tracebuf, 32);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 36);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 40);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 44);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 48);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 52);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 56);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 60);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 64);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 68);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 72);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 76);
					BitConverter.GetBytes((float)(gprInfo.traceHdrs[traceIdx].T0samp)).CopyTo(tracebuf, 80);
					// Dead traces are written as 1.0 and live ones as 0.0; the reader maps any
					// nonzero value back to dead.
					if (gprInfo.traceHdrs[traceIdx].Dead)
					{
						x = (float)(1.0);
					}
					else
					{
						x = (float)(0.0);
					}
					BitConverter.GetBytes(x).CopyTo(tracebuf, 84);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 88);
					BitConverter.GetBytes((float)(gprInfo.traceHdrs[traceIdx].Seconds)).CopyTo(tracebuf, 92);
					BitConverter.GetBytes((float)1.0).CopyTo(tracebuf, 96);
					BitConverter.GetBytes((short)71).CopyTo(tracebuf, 100);	// 'G'
					BitConverter.GetBytes((short)112).CopyTo(tracebuf, 101);	// 'p'
					BitConverter.GetBytes((short)114).CopyTo(tracebuf, 102);    // 'r'
					BitConverter.GetBytes((short)86).CopyTo(tracebuf, 103);	// 'V'
					BitConverter.GetBytes((short)105).CopyTo(tracebuf, 104);	// 'i'
					BitConverter.GetBytes((short)101).CopyTo(tracebuf, 105);    // 'e'
					BitConverter.GetBytes((short)119).CopyTo(tracebuf, 106);    // 'w'
					BitConverter.GetBytes((short)101).CopyTo(tracebuf, 107);    // 'e'
					BitConverter.GetBytes((short)114).CopyTo(tracebuf, 108);    // 'r'
					BitConverter.GetBytes((short)43).CopyTo(tracebuf, 109);	// '+'
					BitConverter.GetBytes((short)74).CopyTo(tracebuf, 110);	// 'J'
					BitConverter.GetBytes((short)76).CopyTo(tracebuf, 111);	// 'L'
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 112);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 116);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 120);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 124);
				}
				else
				{
					// Without usable headers, position, Z, time-zero, dead flag and seconds are
					// all written as zero, so a reload gives every trace travel distance 0.
					BitConverter.GetBytes((float)(traceIdx + 1)).CopyTo(tracebuf, 0);
					BitConverter.GetBytes((float)0.0).CopyTo(tracebuf, 4);
					BitConverter.GetBytes((float)(gprInfo.out_samps_per_trace)).CopyTo(tracebuf, 8);
					BitConverter.GetBytes((float)0.0).CopyTo(tracebuf, 12);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 16);
					BitConverter.GetBytes((float)(GprConstants.BITS_PER_INT16 / 8)).CopyTo(tracebuf, 20);
					BitConverter.GetBytes((float)(traceIdx + 1)).CopyTo(tracebuf, 24);
					BitConverter.GetBytes((float)(gprInfo.in_number_of_stacks)).CopyTo(tracebuf, 28);
					BitConverter.GetBytes((float)(gprInfo.out_time_window_ns)).CopyTo(tracebuf, 32);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 36);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 40);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 44);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 48);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 52);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 56);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 60);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 64);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 68);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 72);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 76);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 80);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 84);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 88);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 92);
					BitConverter.GetBytes((float)1.0).CopyTo(tracebuf, 96);
					BitConverter.GetBytes((short)71).CopyTo(tracebuf, 100);	// 'G'
					BitConverter.GetBytes((short)112).CopyTo(tracebuf, 101);	// 'p'
					BitConverter.GetBytes((short)114).CopyTo(tracebuf, 102);    // 'r'
					BitConverter.GetBytes((short)86).CopyTo(tracebuf, 103);	// 'V'
					BitConverter.GetBytes((short)105).CopyTo(tracebuf, 104);	// 'i'
					BitConverter.GetBytes((short)101).CopyTo(tracebuf, 105);    // 'e'
					BitConverter.GetBytes((short)119).CopyTo(tracebuf, 106);    // 'w'
					BitConverter.GetBytes((short)101).CopyTo(tracebuf, 107);    // 'e'
					BitConverter.GetBytes((short)114).CopyTo(tracebuf, 108);    // 'r'
					BitConverter.GetBytes((short)43).CopyTo(tracebuf, 109);	// '+'
					BitConverter.GetBytes((short)74).CopyTo(tracebuf, 110);	// 'J'
					BitConverter.GetBytes((short)76).CopyTo(tracebuf, 111);	// 'L'
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 112);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 116);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 120);
					BitConverter.GetBytes((float)(0.0)).CopyTo(tracebuf, 124);
				}
				// Takes the next nsamps values from sdata, continuing where the previous trace
				// ended, so dataIdx walks the flat array once.
				for (sampleIdx = 0; sampleIdx < nsamps; ++sampleIdx)
				{
					BitConverter.GetBytes(sdata[dataIdx++]).CopyTo(samplebuf, sampleIdx * GprConstants.BYTES_PER_INT16);
				} // end of for loop over trace samples
				try
				{
					// write trace header followed by its samples
					raf.Write(tracebuf, 0, bytesperTrace);
					raf.Write(samplebuf, 0, bytesperSamp);
				}
				catch (IOException ioe)
				{
					message = "IOException: problem writing DT1 traces to file: \n    " + pathname;
					message += "\n" + ioe.Message;
					MsgBox.Show(message, "GprDt1Io.SaveDt1Data(): Error!",
						MessageBoxButtons.OK, MessageBoxIcon.Hand);
					// A failed write closes and deletes the partial .dt1 file; the .hd file
					// already written is left in place.
					raf.Close();
					raf = null;
					f = new FileInfo(pathname);
					f.Delete();
					return false;
				}
			}// end of  for loop over traces

			raf.Close();
			raf = null;

			return true;
		}


		/// <summary>
		/// Writes the .hd text in the layout GetDt1Info parses: three title lines, then KEY = value
		/// lines from NUMBER OF TRACES through SURVEY MODE, then the history and a version line.
		/// Missing titles get defaults: a fixed id, a description naming the input file, and
		/// today's date as month/day/year. Returns false after a message on empty arguments or an
		/// IOException.
		/// </summary>
		protected internal static bool SaveHdFile(string pathname, GprInfo gprInfo)
		{
			string message;

			if (String.IsNullOrEmpty(pathname) || gprInfo == null)
			{
				message = "Programmer error: Call parameters are null or empty";
				MsgBox.Show(message, "GprRD3Io.SaveRadFile(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}

			FileInfo fileInfo = new FileInfo(pathname);
			if (fileInfo == null)
			{
				message = "Unable to instance FileInfo for pathname:\n  " + pathname;
				MsgBox.Show(message, "GprDt1Io.SaveHdFile(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}

			StreamWriter outStream = null;

			try
			{
				// false makes the writer overwrite an existing file instead of appending.
				outStream = new StreamWriter(pathname, false);
				if (outStream == null)
				{
					message = "Unable to instance the StreamWriter";
					MsgBox.Show(message, "GprDt1Io.SaveHdFile(): Error!",
						MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return false;
				}

				if (!String.IsNullOrEmpty(gprInfo.hd_title1_id))
				{
					outStream.WriteLine(gprInfo.hd_title1_id.ToString());
				}
				else
				{
					outStream.WriteLine("8000");
				}

				if (!String.IsNullOrEmpty(gprInfo.hd_title2_description))
				{
					outStream.WriteLine(gprInfo.hd_title2_description.ToString());
				}
				else
				{
					outStream.WriteLine("GPRVIEWER+ conversion from file " + gprInfo.in_datashortname);
				}

				DateTime now;
				if (!String.IsNullOrEmpty(gprInfo.hd_title3_date))
				{
					outStream.WriteLine(gprInfo.hd_title3_date.ToString());
				}
				else
				{
					now = new DateTime();
					now = DateTime.Now;
					// The fallback date has unpadded month/day/year parts separated by slashes,
					// which GetDt1Info's date parsing reads back.
					message = now.Month + "/" + now.Day + "/" + now.Year;
					outStream.WriteLine(message);
				}

				// Trace and sample counts come from the out_ fields, so a trace count lowered
				// during loading is what gets written.
				outStream.WriteLine("NUMBER OF TRACES = " + gprInfo.out_traces_per_channel);
				outStream.WriteLine("NUMBER OF PTS/TRC = " + gprInfo.out_samps_per_trace);
				outStream.WriteLine("TIMEZERO AT POINT = " + gprInfo.out_timezero_sample);
				outStream.WriteLine("TOTAL TIME WINDOW = " + gprInfo.out_time_window_ns);
				// Positions, step size and antenna separation are written with three decimals in
				// the current culture's format.
				outStream.WriteLine("STARTING POSITION = {0:f3}", gprInfo.in_start_position);
				outStream.WriteLine("FINAL POSITION = {0:f3}", gprInfo.in_stop_position);
				outStream.WriteLine("STEP SIZE USED = {0:f3}", gprInfo.in_position_step_size);
				outStream.WriteLine("POSITION UNITS = " + gprInfo.positionUnitsStr);
				outStream.WriteLine("NOMINAL FREQUENCY = " + gprInfo.nominal_frequency);
				// A zero antenna separation and a non-positive pulser voltage are written as
				// "unknown". The reader's double.Parse rejects that text, which turns it back into
				// 0.
				if (gprInfo.antenna_separation != 0)
				{
					outStream.WriteLine("ANTENNA SEPARATION = {0:f3}", gprInfo.antenna_separation);
				}
				else
				{
					outStream.WriteLine("ANTENNA SEPARATION = unknown");
				}
				if (gprInfo.hd_pulser_voltage > 0.0)
				{
					// The pulser voltage is truncated to an integer.
					outStream.WriteLine("PULSER VOLTAGE (V) = {0}", (int)(gprInfo.hd_pulser_voltage));
				}
				else
				{
					outStream.WriteLine("PULSER VOLTAGE (V) = unknown");
				}
				outStream.WriteLine("NUMBER OF STACKS = " + gprInfo.in_number_of_stacks);
				outStream.WriteLine("RDP = " + gprInfo.nominal_RDP.ToString("F03"));
				// The enum value is used directly as the index, so SURVEY_MODE_STR needs an entry
				// for every SurveyMode.
				outStream.WriteLine("SURVEY MODE = " + GprConstants.SURVEY_MODE_STR[(int)gprInfo.survey_mode]);
				if (gprInfo.hd_proc_hist != null && gprInfo.hd_proc_hist.Length > 0)
				{
					// History read by GetDt1Info already ends each line with a newline, so
					// WriteLine adds one blank line, which the reader skips.
					outStream.WriteLine(gprInfo.hd_proc_hist.ToString());
				}
				// This line follows SURVEY MODE, so on reload the reader adds it to the processing
				// history.
				outStream.WriteLine("WRITTEN BY GPRVIEWER+ VERSION: " + MDIParent.version);
			}
			catch (IOException)
			{
				message = "IOException for file: \n" + pathname;
				MsgBox.Show(message, "GprDt1Io.SaveHdData(): Error!",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				if (outStream != null)
				{
					outStream.Close();
				}
				outStream = null;
				return false;
			}

			// Close flushes the buffered text, so the .hd file is complete on disk only after this
			// call.
			outStream.Close();
			outStream = null;

			return true;
		}
	}
}
