/*
 * Reads the per-channel 1024-byte header blocks of a DZT file into a GprInfo, reads the traces of
 * one channel into a signed 16-bit grid, and writes a grid back out as an unsigned 16-bit DZT file
 * with optional .mrk and .xyz sidecar files. GetDztInfo has to run before GetDztDataAsGrid,
 * because the grid reader takes the channel count, header size, sample count, traces per channel,
 * data type and storage format from the GprInfo that GetDztInfo fills. The shared UINT16_MIDVAL
 * offset turns stored unsigned samples into signed ones on read and back again on save. Failures
 * are shown to the user in a message box and reported to the caller as a null or false return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace GprViewer.GprIo
{
    /// <summary>
    /// Holds only static members. The private constructor below stops instances, so every call goes
    /// through the class name.
    /// </summary>
    public class GprDztIo
    {
        /// <summary>
        /// Clamp bounds that keep a written sample within the unsigned 16-bit range.
        /// </summary>
        public const int UINT16_MIN = 0;
        public const int UINT16_MAX = 65535;
        /// <summary>
        /// The zero level of stored unsigned data. A stored 32768 reads as signed 0, and a signed 0
        /// is written back as 32768.
        /// </summary>
        public const int UINT16_MIDVAL = 32768;

        private GprDztIo()
        {
        }

        ///***********************************************************************
        /// <summary>
        /// Prints the optional 1024-byte header at the top of each SIR-10 DZT 
        /// or SIR-3000 SEG-Y file. The header parameters are printed in the same 
        /// style as Geophysical Survey Systems, Inc. RADAN.
        /// </summary>
        /// <param name="hdr">the DZT header</param>
        /// <param name="pathname">input file name</param>
        ///***********************************************************************
        public static void PrintFileHeader(GprDztHdr hdr, String pathname)
        {
            // Passes hdr straight to GprDztHdr.printDZThdr with no checks, so a null hdr is
            // handled, or not, by that method.
            GprDztHdr.printDZThdr(hdr, pathname);
        }

        /// <summary>
        /// Reads the first header block from raf's current position, validates it, derives the
        /// trace geometry from the file length, and copies every field into a new GprInfo. raf is
        /// closed before each return. On any error a message is shown and null is returned.
        /// </summary>
        protected internal static GprInfo GetDztInfo(FileStream raf, FileInfo fileInfo,
           String pathname, int channel, Boolean printit)
        {
            Boolean debug = false;
            // One header block. Each channel has its own 1024-byte block, stored back to back at
            // the start of the file, so channel n's block starts at byte 1024*n.
            byte[] dhdr = new byte[1024];
            GprInfo gprInfo = new GprInfo();

            String s;
            GprDztHdr hdr = null;
            int cnt;
            try
            {
                // A short read counts as a failure. The IOException thrown below goes to the catch
                // that follows, which closes raf and returns null.
                cnt = raf.Read(dhdr, 0, dhdr.Length);
                if (cnt < dhdr.Length)
                {
                    s = "Could not read all of header in file " + fileInfo.Name;
                    MsgBox.Show(s, "GprDztIO.GetDztInfo(): Error!",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw new IOException("ERROR: Could not read all of header in file "
                        + fileInfo.Name);
                }
                if (debug)
                    AppForms.MDIParent.AddToMessagePanel("Header read in from file "
                          + fileInfo.Name);
            }
            catch (Exception e)
            {
                if (debug)
                    AppForms.MDIParent.AddToMessagePanel("GprDztIo.getDztInfo(): "
                        + "IOException error" + e.Message);

                s = e.Message + "\nfor file: " + fileInfo.Name;
                MsgBox.Show(s, "GprDztIO.GetDztInfo(): Error reading 1st DZT header!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                raf.Close();
                return null;
            }

            Boolean isSIR3000 = false;
            // A value of 7 in header byte 1 selects the isSIR3000 conversion path. The same flag
            // later picks the storage format and format string.
            if (dhdr[1] == 0x00000007)
                isSIR3000 = true;
            // perhaps use "bare" dzt hdr to get number of channels in file
            hdr = GprDztHdr.convertBhdrToDztHdr(dhdr, isSIR3000);
            // The first block is converted before any channel is chosen, because num_hdrs in that
            // block sets the valid channel range.
            if (hdr == null)
            {
                s = "Problem converting header numBytes to DZT format";
                MsgBox.Show(s, "GprDztIO.GetDztInfo(): Error!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                raf.Close();
                return null;
            }
            // channel is zero-based. With num_hdrs = 2, only channels 0 and 1 pass this check.
            if (channel >= hdr.num_hdrs)
            {
                s = "requested channel (" + channel 
                    + ") is greater than the number\n";
                s += " of channels available (" + hdr.num_hdrs;
                s += ") in file: " + fileInfo.Name;
                MsgBox.Show(s, "GprDztIO.GetDztInfo(): Error!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                raf.Close();
                return null;
            }
            // re-read header for the channel in question
            if (channel > 0)
            { 
                // For channel > 0, dhdr is overwritten with that channel's own block at
                // 1024*channel and converted again. Channel 0 keeps the block read first.
                try
                {
                    raf.Seek(0, SeekOrigin.Begin);
                    raf.Seek(1024 * channel, SeekOrigin.Begin);
                    int start = 0;
                    cnt = raf.Read(dhdr, start, dhdr.Length);
                    if (cnt < dhdr.Length)
                    {
                        s = "Could not read all of header in file " + fileInfo.Name;
                        MsgBox.Show(s, "GprDztIO.GetDztInfo(): Error!",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        throw new IOException("ERROR: Could not read all of header in file "
                            + fileInfo.Name);
                    }
                    if (debug)
                        Console.Out.WriteLine("Header read in from file "
                            + fileInfo.Name);
                }
                catch (IOException e)
                {
                    if (debug)
                        Console.Out.WriteLine("GprDztIo.getDztInfo(): "
                            + "IOException error" + e.Message);
                    s = e.Message + "\nfor file: " + fileInfo.Name;
                    MsgBox.Show(s, "GprDztIO.GetDztInfo(): Error!",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    raf.Close();
                    return null;
                }
                 hdr = GprDztHdr.convertBhdrToDztHdr(dhdr, isSIR3000);
            }
            // Only 8-bit and 16-bit samples are handled later, both here and in GetDztDataAsGrid.
            if (hdr.rh_bits != 8 && hdr.rh_bits != 16)
            {
                s = "Data samples are not 8- or 16-bit in file: " + fileInfo.Name;
                MsgBox.Show(s, "GprDztIO.getDztInfo(): Error!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                raf.Close();
                return null;
            }
            // The cast to long keeps rh_nchan * 1024 from overflowing int before it is compared
            // with the file length. A channel count whose header blocks could not fit in the file
            // is rejected.
            if (hdr.rh_nsamp < 1 || hdr.rh_nchan < 1
                || (long)hdr.rh_nchan * 1024 > raf.Length)
            {
                s = "Invalid number of samples (" + hdr.rh_nsamp + ") or channels ("
                    + hdr.rh_nchan + ") in file: " + fileInfo.Name;
                MsgBox.Show(s, "GprDztIO.getDztInfo(): Error!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                raf.Close();
                return null;
            }
            // rg_breaks must not exceed the length of hdr.gain, because the gain copy further down
            // reads that many entries from it.
            if (hdr.rg_breaks < 0
                || (hdr.rg_breaks > 0 && (hdr.gain == null || hdr.rg_breaks > hdr.gain.Length)))
            {
                s = "Invalid number of gain points (" + hdr.rg_breaks + ") in file: "
                    + fileInfo.Name;
                MsgBox.Show(s, "GprDztIO.getDztInfo(): Error!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                raf.Close();
                return null;
            }
            // DZT-specific calculations
            hdr.num_channels = hdr.rh_nchan;
            // Traces = (file length - all header blocks) / bytes per trace, using integer
            // division, so a partial trace at the end is dropped. Example: a 1,050,624-byte file
            // with 2 channels, 16-bit samples and 512 samples gives (1,050,624 - 2048) / (2 * 512)
            // = 1024 traces in total.
            hdr.total_traces = (int)((raf.Length - hdr.num_channels * 1024)
                / (hdr.rh_bits/8 * hdr.rh_nsamp));
            // Continuing the example, 1024 / 2 = 512 traces per channel. This assumes the
            // channels' traces are interleaved one after another, which is the layout
            // GetDztDataAsGrid walks.
            hdr.traces_per_channel = hdr.total_traces / hdr.rh_nchan; 
            hdr.num_samps = hdr.rh_nsamp;
            hdr.hdrblockbytes = 1024 * hdr.num_channels;
            hdr.datasampbytes = hdr.rh_bits / 8;
            hdr.tracebytes = hdr.rh_nsamp * hdr.datasampbytes;
            hdr.traceblockbytes = hdr.tracebytes * hdr.num_channels;
            hdr.isSIR3000 = isSIR3000;
            gprInfo.dztHdr = hdr; // save the DZT-specific header
            // Everything after this point uses only hdr and the file system, not raf.
            raf.Close();
            if (printit)
                GprDztHdr.printDZThdr(hdr, pathname);

            gprInfo.dztHdr = hdr;
            gprInfo.in_datafilename = pathname; 
            gprInfo.in_datashortname = fileInfo.Name;
            gprInfo.in_total_traces_in_file = hdr.total_traces;
            gprInfo.in_traces_per_channel = hdr.traces_per_channel;
            gprInfo.out_traces_per_channel = hdr.traces_per_channel;
            gprInfo.in_num_channels = hdr.rh_nchan;
            // Whatever the file holds, the output always carries just the one selected channel.
            gprInfo.out_num_channels = 1;
            gprInfo.in_selected_channel = (int)channel;
            gprInfo.in_file_bytes = fileInfo.Length;
            gprInfo.in_file_header_bytes = (int)hdr.hdrblockbytes;
            gprInfo.in_trace_header_bytes = 0;
            gprInfo.in_samps_per_trace = (int)hdr.num_samps;
            gprInfo.out_samps_per_trace = (int)hdr.num_samps;
            gprInfo.in_bits_per_samp = (int)hdr.rh_bits;
            gprInfo.out_bits_per_samp = (int)hdr.rh_bits;
            gprInfo.in_time_window_ns = hdr.rh_range;
            gprInfo.out_time_window_ns = hdr.rh_range;
            // Sample interval in picoseconds = 1000 * window (ns) / (samples - 1). Example: a 50
            // ns window with 512 samples gives 50,000 / 511 = 97.85, which rounds to 98 ps.
            gprInfo.in_sample_rate_ps = 
                (int)Math.Round(1000.0 * gprInfo.in_time_window_ns
                    / (gprInfo.in_samps_per_trace - 1), 0);
            gprInfo.in_proc_time_window = hdr.rh_range;
            gprInfo.in_data_samp_bytes = (int)hdr.datasampbytes;
            // time-zero is usually NOT zero in SIR10/SIR3000 DZT files
            gprInfo.in_timezero_sample = (int)(-hdr.rh_position / hdr.rh_range
                * hdr.num_samps + 0.5);
            gprInfo.out_timezero_sample = gprInfo.in_timezero_sample;
            // Converts the time-zero sample back to nanoseconds, using the same (samples - 1)
            // spacing as the sample interval above.
            gprInfo.in_timezero_offset_ns =
                ((double)gprInfo.in_timezero_sample) 
                    / (gprInfo.in_samps_per_trace - 1)
                    * gprInfo.in_time_window_ns;
            gprInfo.in_first_proc_samp = 2;
            gprInfo.in_traces_per_sec = hdr.rh_sps;
            gprInfo.out_traces_per_sec = hdr.rh_sps;
            gprInfo.dzt_in_meters_per_mark = hdr.rh_mpm;
            gprInfo.out_meters_per_mark = hdr.rh_mpm;
            gprInfo.in_traces_per_meter = hdr.rh_spm;
            gprInfo.out_traces_per_meter = hdr.rh_spm;
            // A step of 0 means there is no distance scale. Unless a step is found in the text
            // block, this keeps synthetic marks from being built further down.
            if (gprInfo.in_traces_per_meter > 0)
                gprInfo.in_position_step_size 
                    = 1.0 / gprInfo.in_traces_per_meter;
            else
                gprInfo.in_position_step_size = 0; 
            // 3 means both traces-per-second and traces-per-meter are positive, 2 means time only,
            // and 1 means distance only. If neither is positive, the value already in GprInfo
            // stays.
            if (hdr.rh_sps > 0)
            {
                gprInfo.in_trace_index = 2;
                if (hdr.rh_spm > 0)
                    gprInfo.in_trace_index = 3;
            }
            else if (hdr.rh_spm > 0)
                gprInfo.in_trace_index = 1;
            gprInfo.antenna_orientation
                 = GprConstants.AntennaOrientation.PerpendicularBroadside;
            gprInfo.survey_mode = GprConstants.SurveyMode.REFLECTION;
            // STORAGE_FORMAT_STR index 0 goes with the isSIR3000 flag and index 1 with every other
            // DZT file.
            if (isSIR3000)
            {
                gprInfo.in_storage_format = GprConstants.StorageFormat.DZTSIR3000;
                gprInfo.inputFormatStr = GprConstants.STORAGE_FORMAT_STR[0];
            }
            else 
            {
                gprInfo.in_storage_format = GprConstants.StorageFormat.DZTSIR10;
                gprInfo.inputFormatStr = GprConstants.STORAGE_FORMAT_STR[1];
            }
            if(hdr.rh_bits == 16)
            {
                gprInfo.in_data_type = GprConstants.DataType.UINT16;
                gprInfo.out_data_type = gprInfo.in_data_type;
                gprInfo.inputDatatypeStr = GprConstants.DATA_TYPE_STR[(int)gprInfo.in_data_type];
                gprInfo.outputDatatypeStr = gprInfo.inputDatatypeStr;
            }
            else if(hdr.rh_bits == 8)
            {
                // 8-bit input is reported as 16-bit output, matching the grid reader, which scales
                // 8-bit samples up to 16-bit values.
                gprInfo.in_data_type = GprConstants.DataType.UBYTE8; 
                gprInfo.inputDatatypeStr = GprConstants.DATA_TYPE_STR[(int)gprInfo.in_data_type];
                // convert to UINT16, as in RADAN
                gprInfo.out_data_type = GprConstants.DataType.UINT16;
                gprInfo.outputDatatypeStr = GprConstants.DATA_TYPE_STR[(int)gprInfo.out_data_type];
                gprInfo.out_bits_per_samp = 16;
            }
            gprInfo.positionUnitsStr = "meters"; 
            gprInfo.antenna_name = hdr.rh_antname.ToString();
            // estimate antenna freq from ant name--for properly marked antennas
            if (!String.IsNullOrEmpty(gprInfo.antenna_name))
            {
                // make sure these are unique
                if (gprInfo.antenna_name.ToUpper().Contains("3112"))
                    gprInfo.nominal_frequency = 80;
                else if (gprInfo.antenna_name.ToUpper().Contains("3207"))
                    gprInfo.nominal_frequency = 100;
                else if (gprInfo.antenna_name.ToUpper().Contains("3110"))
                    gprInfo.nominal_frequency = 120;
                else if (gprInfo.antenna_name.ToUpper().Contains("3020"))
                    gprInfo.nominal_frequency = 120;
                else if (gprInfo.antenna_name.ToUpper().Contains("5106"))
                    gprInfo.nominal_frequency = 200;
                else if (gprInfo.antenna_name.ToUpper().Contains("5104"))
                    gprInfo.nominal_frequency = 270;
                else if (gprInfo.antenna_name.ToUpper().Contains("3105"))
                    gprInfo.nominal_frequency = 300;
                else if (gprInfo.antenna_name.ToUpper().Contains("3205"))
                    gprInfo.nominal_frequency = 300;
                else if (gprInfo.antenna_name.ToUpper().Contains("5103"))
                    gprInfo.nominal_frequency = 400;
                else if (gprInfo.antenna_name.ToUpper().Contains("3102"))
                    gprInfo.nominal_frequency = 500;
                else if (gprInfo.antenna_name.ToUpper().Contains("101C"))
                    gprInfo.nominal_frequency = 900;
                else if (gprInfo.antenna_name.ToUpper().Contains("3101"))
                    gprInfo.nominal_frequency = 900;
                else if (gprInfo.antenna_name.ToUpper().Contains("3100"))
                    gprInfo.nominal_frequency = 1000;
                else if (gprInfo.antenna_name.ToUpper().Contains("5100")
                    && !gprInfo.antenna_name.ToUpper().Contains("5100B"))
                    gprInfo.nominal_frequency = 1500;
                else if (gprInfo.antenna_name.ToUpper().Contains("5100B"))
                    gprInfo.nominal_frequency = 1600;
                else if (gprInfo.antenna_name.ToUpper().Contains("6200"))
                    gprInfo.nominal_frequency = 2000;
                else if (gprInfo.antenna_name.ToUpper().Contains("52600"))
                    gprInfo.nominal_frequency = 2600;
                else if (gprInfo.antenna_name.ToUpper().Contains("MH"))
                {
                    // 2031-MHz, for example 
                    gprInfo.antenna_name.Trim();
                    // Takes the text between the first space and "MH", or from the start if there
                    // is no space or the space falls after "MH". Example: "Ant 400MHz" gives
                    // "400". A parse failure shows a message and leaves nominal_frequency
                    // unchanged.
                    int strtIndx = gprInfo.antenna_name.IndexOf(" ");
                    if (strtIndx > -1)
                        strtIndx++;
                    else
                        strtIndx = 0;
                    int endIndx = gprInfo.antenna_name.ToUpper().IndexOf("MH");
                    if (strtIndx > endIndx)
                        strtIndx = 0;
                    String s1 = gprInfo.antenna_name.Substring(strtIndx, endIndx - strtIndx);
                    // If "MH" comes at the very start of the name, the substring is empty and no
                    // parse is attempted, so nominal_frequency keeps its value.
                    if (!String.IsNullOrEmpty(s1))
                    {
                        try
                        {
                            gprInfo.nominal_frequency = Int32.Parse(s1);
                        }
                        catch
                        {
                            s = "getDztInfo(): error parsing \"" + s1 + "\" for ant freq";
                            MsgBox.Show(s);
                        }
                    }
                }
                else if (gprInfo.antenna_name.ToUpper().Contains("GH"))
                { 
                    gprInfo.antenna_name.Trim();
                    // Slices the name the same way as the MH branch, but with "GH", and treats the
                    // number as GHz. Example: "Ant 2.6GHz" gives "2.6", which becomes 2600 MHz.
                    // Values outside 0 to 5 and parse failures leave the frequency unchanged,
                    // without a message.
                    int strtIndx = gprInfo.antenna_name.IndexOf(" ");
                    if (strtIndx > -1)
                        strtIndx++;
                    else
                        strtIndx = 0;
                    int gHzIndx = gprInfo.antenna_name.ToUpper().IndexOf("GH");
                    if (strtIndx > gHzIndx)
                        strtIndx = 0;
                    String s1 = gprInfo.antenna_name.Substring(strtIndx, gHzIndx - strtIndx);
                    try
                    {
                        Double dval = Double.Parse(s1);
                        if (dval > 0 && dval < 5.0)
                            gprInfo.nominal_frequency = (int)(dval * 1000.0);
                    }
                    catch { }
                }
            }
            // Timestamps are converted only when positive. Zero or a negative raw value is shown
            // as DateTime.MinValue, which means no date.
            gprInfo.in_time_date_created = hdr.rh_create;
            if (gprInfo.in_time_date_created > 0)
            {
                gprInfo.inDateTimeCreated =
                    GprDztHdr.getDztDateTime(true, gprInfo.in_time_date_created);
            }
            else
                gprInfo.inDateTimeCreated = DateTime.MinValue;
            gprInfo.in_time_date_modified = hdr.rh_modif;
            if (gprInfo.in_time_date_modified > 0)
            {
                gprInfo.inDateTimeModified =
                    GprDztHdr.getDztDateTime(true, gprInfo.in_time_date_modified);
            }
            else
                gprInfo.inDateTimeModified = DateTime.MinValue;
            gprInfo.nominal_RDP = hdr.rh_epsr;
            gprInfo.in_num_gain_pts = hdr.rg_breaks;
            gprInfo.out_num_gain_pts = hdr.rg_breaks;
            // The in and out gain arrays are separate, so later changes to the output gain leave
            // the input copy as it was. When rg_breaks is 0, both arrays are empty.
            gprInfo.in_gain_pts = new double[gprInfo.in_num_gain_pts];
            gprInfo.out_gain_pts = new double[gprInfo.out_num_gain_pts];
            for (int i = 0; i < gprInfo.in_num_gain_pts; i++)
            {
                gprInfo.in_gain_pts[i] = hdr.gain[i];
                gprInfo.out_gain_pts[i] = hdr.gain[i];
            }
            gprInfo.text = hdr.text == null ? String.Empty : hdr.text.ToString();   // SIR-3000 text is not decoded
            // start position, final position, position step
            String[] sarr = gprInfo.text.Split(null);
            for (int i = 0; i < sarr.Length; i++)
            {
                // A token such as "Legend:" holds one of the words but no number; it is skipped.
                String num = JLUtils.TrimStrToFirstNumber(sarr[i], false);
                if (sarr[i].IndexOf("start") > -1 && num != null)
                {
                    gprInfo.in_start_position = Double.Parse(num);
                    gprInfo.out_start_position = gprInfo.in_start_position;
                }
                if (sarr[i].IndexOf("stop") > -1
                  || sarr[i].IndexOf("final") > -1
                  || sarr[i].IndexOf("end") > -1)
                {
                    if (num != null)
                    {
                        gprInfo.in_stop_position = Double.Parse(num);
                        gprInfo.out_stop_position = gprInfo.in_stop_position;
                    }
                }
                // A positive step overrides the header's distance scale. Example: a step of 0.05
                // gives 20 traces per meter and 0.05 meters per mark.
                if (sarr[i].IndexOf("step") > -1 && num != null)
                {
                    double d = Double.Parse(num);
                    if (d > 0)
                    {
                        gprInfo.in_position_step_size = d;
                        gprInfo.in_traces_per_meter = 1.0 / d;
                        gprInfo.out_traces_per_meter = gprInfo.in_traces_per_meter;
                        gprInfo.dzt_in_meters_per_mark = d;
                        gprInfo.out_meters_per_mark = gprInfo.dzt_in_meters_per_mark;
                    }
                }
            }
            // processing history
            if (hdr.proc_hist != null)
            {
                // Copies the history bytes into a new array, so GprInfo does not share
                // hdr.proc_hist.
                gprInfo.dzt_in_proc_hist = new byte[hdr.proc_hist.Length];
                for (int i = 0; i < hdr.proc_hist.Length; i++)
                {
                    gprInfo.dzt_in_proc_hist[i] = hdr.proc_hist[i];
                }
            }
            // Read .mrk file & convert to marks, which are trace numbers with marker pos, like "Mark3 0.00"
            String stub = pathname.Substring(0, pathname.ToLower().IndexOf(".dzt"));
            String mrkname = stub + ".mrk";
            // The sidecar reader is called when the name exists as either a file or a directory.
            // The .xyz file is read after the .mrk file, so its data is applied last.
            if (File.Exists(new FileInfo(mrkname).FullName) ||
                Directory.Exists(new FileInfo(mrkname).FullName))
                GprIO.ReadMrkFile(mrkname, gprInfo, debug);
            // Read .xyz file, which may have x, y, z LOCATIONS (not the same as markers, but supercede them)
            String xyzname = stub + ".xyz"; 
            if (File.Exists(new FileInfo(xyzname).FullName) ||
                Directory.Exists(new FileInfo(xyzname).FullName))
                GprIO.ReadXyzFile(xyzname, gprInfo, debug);
            // Build marks and xyzs arrays
            if (!gprInfo.have_marks && !gprInfo.have_xyzs 
                && gprInfo.in_position_step_size != 0 )
            {
                gprInfo.num_xyzs = gprInfo.num_marks = gprInfo.in_traces_per_channel;
                gprInfo.marks = new int[gprInfo.num_marks];
                gprInfo.xyzs = new double[gprInfo.num_xyzs][];
                for (int i = 0; i < gprInfo.num_xyzs; i++) 
                {
                    gprInfo.xyzs[i] = new double[3];
                }
                for (int i = 0; i < gprInfo.num_marks; i++) 
                {
                    gprInfo.marks[i] = i;
                    gprInfo.xyzs[i][0] = gprInfo.in_start_position
                        + i * gprInfo.in_position_step_size;
                    gprInfo.xyzs[i][1] = 0;
                    gprInfo.xyzs[i][2] = 0;
                }
                gprInfo.have_marks = true;
                gprInfo.have_xyzs = true;
            }
            // Trace headers are computed only when both marks and locations exist and are
            // non-empty.
            if (gprInfo.have_marks && gprInfo.num_marks > 0 
                && gprInfo.have_xyzs && gprInfo.num_xyzs > 0)  
            {
                GprUtils.calcTraceHdr(gprInfo);
            }
            return gprInfo;
        }

        ///***********************************************************************
        ///<summary>
        /// Reads DZT data for one channel from the file specified by the parameter
        /// "pathname" into a short[] array.  Unsigned 16-bit samples are shifted
        /// to signed values; unsigned 8-bit samples are shifted and scaled to
        /// 16-bit values.  The 32-bit integer and float grids are returned as null.
        /// </summary>
        /// <param name="pathname">input file or directory name</param>
        /// <param name="channel">channel to be read</param>
        /// <param name="gprInfo">struct mimicking RADAN ".inf" files</param>
        /// <param name="gprInt32Grid">unconverted int32 input grid</param>
        /// <param name="gprFloatGrid">unconverted float grid</param>
        /// <returns>grid of 16-bit data</returns>
        ///***********************************************************************
        protected internal static short[] GetDztDataAsGrid(String pathname, int channel,
           GprInfo gprInfo, out int[] gprInt32Grid, out float[] gprFloatGrid)
        {
            // Only the 16-bit grid is produced, so both out grids are always null.
            gprInt32Grid = null;
            gprFloatGrid = null;
            // channel is a zero-based index, as in GetDztInfo. Negative values become 0.
            if (channel < 0)
                channel = 0;

            String s;
            // Channel count, sample sizes, header size and traces per channel all come from the
            // GprInfo filled by GetDztInfo, not from the file.
            int numChan = gprInfo.in_num_channels;
            if (numChan < 1)
            {
                s = "Number of channels (" + numChan + ") is less than 1.\n";
                MsgBox.Show(s, "GprDztIo.GetDztDataAsGrid(): Error!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            if (channel >= numChan)
            {
                s = "Requested channel (" + channel + ") is greater than the number\n";
                s += " of channels available (" + numChan + ")";
                MsgBox.Show(s, "GprDztIo.getDztDataAsGrid(): Error!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            FileInfo rafFileInfo = new FileInfo(pathname);
            int fileSz = (int)rafFileInfo.Length;
            // The whole file is read into memory at once. fileSz is an int cast of the file
            // length.
            byte[] fileBytes = new byte[fileSz];
            try
            {
                int cnt = 0;
                // read entire file
                FileStream fileStrm = new FileStream(pathname,
                    FileMode.Open, FileAccess.Read);

                // A single Read must return the full length. A short count shows a message and
                // returns null.
                cnt = fileStrm.Read(fileBytes, 0, fileBytes.Length);
                fileStrm.Flush();
                fileStrm.Close();
                if (cnt < fileBytes.Length)
                {
                    s = "Could not read all of data in file " + rafFileInfo.Name;
                    MsgBox.Show(s, "GprDztIo.GetDztDataAsGrid(): Error!",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    fileBytes = null;
                    return null;
                }
            }
            catch (IOException e)
            {
                s = "IO Exception getting file: " + pathname;
                s += "\n" + e.Message;
                MsgBox.Show(s, "GprDztIo.GetDztDataAsGrid(): Error!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                fileBytes = null;
                return null;
            }

            // if SIR3000 APR display selected channel only. 
            // Special multi-channel parser fills all array with one chan of data
            int sampBytes = gprInfo.in_bits_per_samp / 8;
            // The first two samples of each copied trace are read strideP bytes earlier, from
            // channel 0's trace in the same group. For channel 0 they are the selected trace's own
            // bytes. This means the mark test on sample 1 further down sees channel 0's values.
            int tracBytes = sampBytes * 2; // start w/ offset
            int trceBytes = sampBytes * gprInfo.in_samps_per_trace;
            int chanBytes = gprInfo.in_traces_per_channel * trceBytes;
            byte[] byteTrace = new byte[chanBytes];
            if (BitConverter.IsLittleEndian == true)
                Array.Reverse(byteTrace);
            Array.Clear(byteTrace, 0, chanBytes);
            int strideD = (numChan - 1) * trceBytes; 
            int strideP = channel * trceBytes;
            int fileIndx = gprInfo.in_file_header_bytes;
            fileIndx += strideP;
            int i = 0;
            // These bounds stop copying when either the file or byteTrace would be overrun. Any
            // bytes left unfilled stay zero, and in 16-bit data a zero becomes -32768 after the
            // shift.
            while (fileIndx < fileBytes.Length && i < chanBytes
                && fileIndx + trceBytes <= fileBytes.Length
                && fileIndx - strideP + tracBytes <= fileBytes.Length
                && i + Math.Max(tracBytes, trceBytes) <= chanBytes)
            {
                for (int j = 0; j < tracBytes; j++) // first "offset" bytes
                    byteTrace[i++] = fileBytes[fileIndx++ - strideP];
                for (int j = tracBytes; j < trceBytes; j++)
                    byteTrace[i++] = fileBytes[fileIndx++];
                fileIndx += strideD;
            }
                    
            int nTraces = gprInfo.in_traces_per_channel;
            int nSamps = gprInfo.in_samps_per_trace;
            if (nTraces == 0 || nSamps == 0)
            {
                s = "GprDztIo.getDztDataAsGrid(): Error!\n";
                s += "    Number of columns (" + nTraces + ") or rows (" + nSamps + ") is zero.";
                s = s + "\nfor file: " + pathname;
                MsgBox.Show(s, "GprDztIo.getDztDataAsGrid(): Error!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                fileBytes = null;
                byteTrace = null;
                return null;
            }
            GprConstants.DataType type = gprInfo.in_data_type;
            // Trace-major layout: trace col occupies sdata[col*nSamps] to sdata[col*nSamps +
            // nSamps - 1].
            short[] sdata = new short[nTraces * nSamps];
            int trcIndx, indx2, trcBytes;
            if (type == GprConstants.DataType.UINT16)
            {
                trcBytes = nSamps * 2; // for UINT16, 2 bytes per sample
                int dIndx = 0;
                for (int col = 0; col < nTraces; col++)
                {
                    trcIndx = trcBytes * col;
                    for (int row = 0; row < nSamps; row++) 
                    {
                        indx2 = trcIndx + (row * 2);
                        // BitConverter uses the machine's byte order. Subtracting 32768 maps 0 to
                        // -32768, 32768 to 0 and 65535 to 32767.
                        int val = BitConverter.ToUInt16(byteTrace, indx2);
                        val -= UINT16_MIDVAL;
                        if (val < Int16.MinValue)
                            val = Int16.MinValue;
                        if (val > Int16.MaxValue)
                            val = Int16.MaxValue;
                        sdata[dIndx++] = (short)val; // stored as 2's complement
                    }
                }
            }
            else if (type == GprConstants.DataType.UBYTE8)
            {
                // 8-bit samples are centered and scaled: (b - 128) * 256 maps 0 to -32768, 128 to
                // 0 and 255 to 32512. Sample 0 of every trace is set to -1 and is not read.
                trcBytes = nSamps; // for 8-bit, 1 byte per sample
                int dIndx = 0;
                for (int col = 0; col < nTraces; col++)
                {
                    trcIndx = trcBytes * col;
                    sdata[dIndx++] = -1; // first sample is always zero or <= -1
                    for (int row = 1; row < nSamps; row++) 
                    {
                        indx2 = trcIndx + row;   // for 8-bit, 1 byte per sample
                        int val = (byte)byteTrace[indx2];
                        val -= 128;  // convert unsigned byte to signed value
                        val *= 256; // covert to 16-bit integer grid
                        if (val < Int16.MinValue)
                            val = Int16.MinValue;
                        if (val > Int16.MaxValue)
                            val = Int16.MaxValue;
                        sdata[dIndx++] = (short)val; // stored as 2's complement
                    }
                }
            }
            else
            {
                s = "Only DZT unsigned 8- or 16-bit data handled at this time.";
                MsgBox.Show(s, "GprDztIo.GetDztDataAsGrid(): Error!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                fileBytes = null;
                byteTrace = null;
                return null;
            }
            // If no marks or xyz file, look for marks stuffed by SIR-10 or SIR-3000
            if (!gprInfo.have_marks)
            {
                int gridIndx = 0, num = 0, markVal = -1;
                if (gprInfo.in_storage_format == GprConstants.StorageFormat.DZTSIR10)
                {
                    if (type == GprConstants.DataType.UINT16)
                        markVal = 26624;
                    else if (type == GprConstants.DataType.UBYTE8)
                        markVal = 26624;
                }
                else if (gprInfo.in_storage_format == GprConstants.StorageFormat.DZTSIR3000)
                {
                    if (type == GprConstants.DataType.UINT16)
                        markVal = -6144;
                    else if (type == GprConstants.DataType.UBYTE8)
                        markVal = -6144;
                }
                // Two passes: the first counts matching traces so the marks array can be sized
                // exactly, and the second stores their trace numbers. Example: matches at traces
                // 10 and 250 give num_marks 2 and marks {10, 250}.
                for (int i1 = 0; i1 < nTraces; i1++) // initial loop to count marks
                {
                    gridIndx = (i1 * nSamps) + 1; // sam 2nd value on every trace, cuz that's where markers are
                    if (sdata[gridIndx] == markVal)
                        num++;
                }
                if (num > 0)
                {
                    gprInfo.num_marks = num;
                    gprInfo.marks = new int[gprInfo.num_marks];
                    num = 0;
                    for (int i1 = 0; i1 < nTraces; i1++) // loop to save mark trace numbers
                    {
                        gridIndx = (i1 * nSamps) + 1; // sam 2nd value on every trace, cuz that's where markers are
                        if (sdata[gridIndx] == markVal)
                            gprInfo.marks[num++] = i1;
                    }
                    gprInfo.have_marks = true;
                }
            }
            fileBytes = null;
            byteTrace = null;
            return sdata;
        }

        ///***********************************************************************
        ///<summary>
        /// Save DZT data to a file in DZT format for a single channel in the file
        /// </summary>
        /// <param name="file">FileInfo object</param>
        /// <param name="pathname">output name</param>
        /// <param name="gprInfo">GprInfo object</param>
        /// <param name="sdata">grid of geophysical data, one trace after another</param>
        /// <returns>true if no problems writing out bin file</returns>
        ///***********************************************************************
        public static bool SaveDztData(FileInfo file, String pathname, GprInfo gprInfo, short[] sdata)
        {
            // The file parameter is not used. The output location comes from pathname alone.
            if (pathname == null || pathname.Length == 0 || pathname.Equals("")
                || gprInfo == null || sdata == null)
            {
                String s = "GprDztIo.saveDztData(): Programmer Error!\n";
                s += "    Null or empty parameter in call list.";
                MsgBox.Show(s, "GprDztIo.SaveDztData(): Programmer Error!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The output fields set below go to a copy, so the caller's GprInfo (a window's own)
            // is left as it was and the same window can be saved again.
            gprInfo = gprInfo.Copy();
            FileStream outFile;
            try
            {
                // FileMode.Create truncates an existing file of the same name.
                outFile = new FileStream(pathname, FileMode.Create, FileAccess.ReadWrite);
            }
            catch (IOException e)
            {
                String s = "IOException: Cannot create RandomAccessFile for file: \n    "
                  + pathname;
                s += "\n" + e.Message;
                MsgBox.Show(s, "GprDztIo.SaveDztData(): Error!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            int outNumSamps = gprInfo.out_samps_per_trace;
            int outNumTracesPerChan = gprInfo.out_traces_per_channel;

            // for now, only save as unisgned 16-bit
            gprInfo.out_data_type = GprConstants.DataType.UINT16;
            gprInfo.outputDatatypeStr = GprConstants.DATA_TYPE_STR[(int)
                GprConstants.DataType.UINT16];
            gprInfo.out_bits_per_samp = 16;

            int nbytesData = outNumSamps * 2;
            // Buffer for one trace, 2 bytes per sample, refilled for every trace.
            byte[] arr1 = new byte[nbytesData];
            // convert from RADAN storge defaultendian-ness to output,
            // in this case Windows, which is defaultly little endian.
            if (BitConverter.IsLittleEndian == true)
                Array.Reverse(arr1);
            // need extra bytes so each trace is length = 2^n
            int nbytes3 = 0;
            int size3 = nbytes3 * 2;
            byte[] arr2 = new byte[size3];
            // convert from RADAN storge defaultendian-ness to output,
            // in this case Windows, which is defaultly little endian.
            if (BitConverter.IsLittleEndian == true)
                Array.Reverse(arr2);
            // Pads each trace up to the next power of two with 32768 (signed zero), but only when
            // the sample count lies strictly between 2^i and 2^(i+1) for i from 1 to 15. Example:
            // 500 samples lie between 256 and 512, so 12 pad samples are added. Exact powers of
            // two, counts of 2 or fewer, and counts of 65536 or more are written unpadded.
            for (int i = 1; i < 16; i++)
            {
                if (outNumSamps > Math.Pow(2, i)
                    && outNumSamps < Math.Pow(2, i + 1))
                {
                    nbytes3 = (int)Math.Pow(2, i + 1) - outNumSamps;
                    size3 = nbytes3 * 2;
                    arr2 = new byte[size3];
                    ushort val = UINT16_MIDVAL;
                    for (int j = 0; j < nbytes3; j++)
                    {
                        BitConverter.GetBytes(val).CopyTo(arr2, j * 2); 
                    }
                    gprInfo.out_samps_per_trace = outNumSamps + nbytes3;
                    // The window grows in proportion to the added samples, keeping the sample
                    // interval the same. Example: 50 ns * 512 / 500 = 51.2 ns.
                    gprInfo.out_time_window_ns = ((double)gprInfo.out_samps_per_trace
                        / outNumSamps) * gprInfo.in_time_window_ns;
                    break;
                }
            }
            gprInfo.out_dztfilename = pathname;
            // When the source is a DT1 file, its .hd header fields are appended to the text block
            // so they are kept in the DZT header.
            if (gprInfo.in_storage_format == GprConstants.StorageFormat.DT1)
            {
                gprInfo.text = gprInfo.text + " " + gprInfo.hd_title1_id;
                gprInfo.text = gprInfo.text + " " + gprInfo.hd_title2_description;
                gprInfo.text = gprInfo.text + " " + gprInfo.hd_title3_date;
                gprInfo.text = gprInfo.text + " STARTING POSITION=" + gprInfo.in_start_position.ToString("F3");
                gprInfo.text = gprInfo.text + " FINAL POSITION=" + gprInfo.in_stop_position.ToString("F3");
                gprInfo.text = gprInfo.text + " POSITION UNITS=" + gprInfo.positionUnitsStr;
                gprInfo.text = gprInfo.text + " NOMINAL FREQUENCY=" + gprInfo.nominal_frequency;
                gprInfo.text = gprInfo.text + " ANTENNA SEPARATION=" + gprInfo.antenna_separation.ToString("F3");
                gprInfo.text = gprInfo.text + " PULSER VOLTAGE (V)=" + gprInfo.hd_pulser_voltage.ToString("F0");
                gprInfo.text = gprInfo.text + " NUMBER OF STACKS=" + gprInfo.in_number_of_stacks;
                gprInfo.text = gprInfo.text + " SURVEY MODE=" + gprInfo.hd_survey_mode.ToString();
                gprInfo.text = gprInfo.text + "\n" + gprInfo.hd_proc_hist + "\n";
            }
            // save headers and data
            byte[] bhdr2 = GprDztHdr.setDztHdrStruct(gprInfo, true);
            if (bhdr2 == null)
            {
                String s = "GprIo.GprDztHdr.setDztHdrStruct returned null for bhdr";
                MsgBox.Show(s, "GprDztIo.SaveDztData(): Error!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            try
            {   // now write the file header and traces
                // The header goes at offset 0, ahead of all traces. If writing fails, the partial
                // file is deleted and false is returned.
                outFile.Seek(0, SeekOrigin.Begin);
                outFile.Write(bhdr2, 0, bhdr2.Length);
            }
            catch (IOException e)
            {
                String s = "IOException: problem writing DZT header to file: \n    "
                    + pathname;
                s += "\n" + e.Message;
                MsgBox.Show(s, "GprDztIo.SaveDztData(): Error!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                outFile.Close();
                outFile = null;
                FileInfo file1 = new FileInfo(pathname);
                file1.Delete();
                return false;
            }
            // m walks sdata in order, so sdata must hold at least out_traces_per_channel *
            // out_samps_per_trace values in trace-major order.
            int m = 0; // grid vertical row index (ie., sample index)
            for (int i = 0; i < outNumTracesPerChan; i++) // the all-important grid horizontal col index!
            {
                int val;
                for (int j = 0; j < outNumSamps; j++) // grid vertical col index (ie, sample index)
                {
                    // The reverse of the read shift: -32768 becomes 0, 0 becomes 32768 and 32767
                    // becomes 65535. The clamps keep the value within ushort range before the
                    // cast.
                    val = sdata[m++] + UINT16_MIDVAL; // include DC value, which should be zero
                    if (val < UINT16_MIN)
                        val = UINT16_MIN;
                    if (val > UINT16_MAX)
                        val = UINT16_MAX;
                    ushort val3 = (ushort)val;
                    // BitConverter writes in machine byte order, the same order that
                    // GetDztDataAsGrid reads back with ToUInt16.
                    BitConverter.GetBytes(val3).CopyTo(arr1, j * 2); // put radarvalue[i] into row
                }
                try
                {   // write out one trace
                    // Each trace is followed by its padding block, if there is one. A failed write
                    // deletes the partial file.
                    outFile.Write(arr1, 0, nbytesData);
                    if (nbytes3 > 0)
                        outFile.Write(arr2, 0, size3);
                }
                catch (IOException e)
                {
                    String s = "IOException: problem writing DZT traces to file: \n    "
                    + pathname;
                    s += "\n" + e.Message;
                    MsgBox.Show(s, "GprDztIo.SaveDztData(): Error!",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    outFile.Close();
                    outFile = null;
                    FileInfo file1 = new FileInfo(pathname);
                    file1.Delete();
                    return false;
                }
            } // end of loop on col index (ie., trace index)
            outFile.Close();
            outFile = null;
            // save any marks to .MRK file sufffix
            if (gprInfo.have_marks && gprInfo.num_marks > 0 && gprInfo.marks != null)
            {
                String stub = pathname.Substring(0, pathname.ToLower().IndexOf(".dzt"));
                String mrkname = stub + ".mrk";
                gprInfo.out_mrkfilename = mrkname;
                bool success = GprIO.WriteMrkFile(mrkname, gprInfo);
                if (!success)
                {
                    String s = "Problem writing MRK file to disk.\n" + mrkname;
                    MsgBox.Show(s, "GprDztIo.SaveDztData(): Error!",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // save any xyz locations to XYZ file sufffix
            if (gprInfo.have_xyzs && gprInfo.num_xyzs > 0 && gprInfo.xyzs != null)
            {
                String stub = pathname.Substring(0, pathname.ToLower().IndexOf(".dzt"));
                String xyzname = stub + ".xyz";
                gprInfo.out_xyzfilename = xyzname;
                bool success = GprIO.WriteXyzFile(xyzname, gprInfo);
                if (!success)
                {
                    String s = "Problem writing XYZ file to disk.\n" + xyzname;
                    MsgBox.Show(s, "GprDztIo.SaveDztData(): Error!",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // true means the header and all traces were written. The sidecar files may still have
            // failed.
            return true;
        } // end of saveDztData()

    } // end of class GprDztIo

} // end of namespace GprViewer.GprIo
