using System;
using System.Text;
using GprViewer.GprIo;

namespace GprViewer
{
    /// <summary>
    /// Header record of one GPR data set, filled by the format readers (GprIo) and read by the
    /// writers. "in_" fields describe the file as read, "out_" fields the data as it will be
    /// written. "dzt_" and "hd_" fields hold values of the DZT header and the DT1 .hd file.
    /// </summary>
    public class GprInfo
    {
        // file names
        public string in_datafilename;
        public string in_datashortname;
        public string in_infofilename;		// DT1 .hd, RD3 .rad
        public string dzt_in_mrkfilename;
        public string dzt_in_xyzfilename;
        public string out_dztfilename;
        public string out_dt1filename;
        public string out_hdfilename;
        public string out_mrkfilename;
        public string out_xyzfilename;

        // labels
        public string inputFormatStr;
        public string inputDatatypeStr;
        public string outputDatatypeStr;
        public string positionUnitsStr;		// "meters", "feet" or "unknown"
        public string antenna_name;
        public string text;
        public string jobId;

        // trace and channel counts
        public int in_total_traces_in_file;
        public int in_traces_per_channel;
        public int out_traces_per_channel;
        public int in_num_channels;
        public int out_num_channels;
        public int in_selected_channel;		// 0-based

        // file layout
        public long in_file_bytes;
        public int in_file_header_bytes;
        public int in_trace_header_bytes;
        public int in_samps_per_trace;
        public int out_samps_per_trace;
        public int in_bits_per_samp;
        public int out_bits_per_samp;
        public int in_data_samp_bytes;

        // timing
        public double in_time_window_ns;
        public double out_time_window_ns;
        public double in_proc_time_window;
        public int in_sample_rate_ps;
        public int in_timezero_sample;
        public int out_timezero_sample;
        public double in_timezero_offset_ns;
        public int in_first_proc_samp;		// 2 for DZT, 0 for the others

        // trace rate, spacing and positions
        public double in_traces_per_sec;
        public double out_traces_per_sec;
        public double dzt_in_meters_per_mark;
        public double out_meters_per_mark;
        public double in_traces_per_meter;
        public double out_traces_per_meter;
        public double in_position_step_size;
        public double in_start_position;
        public double in_stop_position;
        public double out_start_position;
        public double out_stop_position;
        public int in_trace_index;			// 1 spatial, 2 temporal, 3 both (GprConstants.TraceIndex)
        public double min_trace_sep;
        public double max_trace_sep;
        public double avg_trace_sep;

        // format and data type
        public GprConstants.StorageFormat in_storage_format;
        public GprConstants.DataType in_data_type;
        public GprConstants.DataType out_data_type;

        // survey
        public int nominal_frequency;		// MHz
        public double nominal_RDP;
        public double antenna_separation;
        public GprConstants.AntennaOrientation antenna_orientation;
        public GprConstants.SurveyMode survey_mode;
        public int in_number_of_stacks;

        // dates: packed DZT dates and the same as DateTime
        public int in_time_date_created;
        public int in_time_date_modified;
        public DateTime inDateTimeCreated;
        public DateTime inDateTimeModified;

        // gains and processing history
        public int in_num_gain_pts;
        public int out_num_gain_pts;
        public double[] in_gain_pts;
        public double[] out_gain_pts;
        public byte[] dzt_in_proc_hist;
        public GprDztHdr dztHdr;

        // marks, positions and per-trace headers
        public bool have_marks;
        public bool have_xyzs;
        public int num_marks;
        public int num_xyzs;
        public int[] marks;					// trace indices
        public double[][] xyzs;				// one {x, y, z} per mark
        public GprTraceHdr[] traceHdrs;
        public byte[][] sgy_TraceHdrs;		// the 240-byte SEG-Y trace headers as read

        // values as read from a DT1 .hd file
        public string hd_title1_id;
        public string hd_title2_description;
        public string hd_title3_date;
        public string hd_position_units;
        public string hd_survey_mode;
        public StringBuilder hd_proc_hist;
        public int hd_number_of_pts_per_trace;
        public int hd_number_of_traces;
        public int hd_timezero_at_pt;
        public int hd_nominal_frequency;
        public int hd_number_of_stacks;
        public double hd_total_time_window;
        public double hd_starting_position;
        public double hd_final_position;
        public double hd_step_size_used;
        public double hd_antenna_separation;
        public double hd_pulser_voltage;

        /// <summary>
        /// A shallow copy: the arrays and the DZT header are shared with this record.
        /// </summary>
        public GprInfo Copy()
        {
            return (GprInfo)MemberwiseClone();
        }
    }
}
