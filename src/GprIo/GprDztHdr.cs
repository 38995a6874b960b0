using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace GprViewer.GprIo
{
  /// <summary>
  /// Holds one DZT file header, both as the raw rh_ fields and as the derived num_ and trace
  /// counts. It also holds the static helpers that pack, parse, print and describe it.
  /// </summary>
  public class GprDztHdr
  {
    public const int DZT_FILEHDR_SIZE = 1024;   // dzt header is always 1024 bytes
    public const int DZT_TRACEHDR_SIZE = 0;     // dzt files have no separate traces hdr
    public const int DZT_MAXTEXT_SIZE = 896;    // maximum size allowed is 896 bytes
    public const int DZT_MAXPROC_SIZE = 896;    // maximum application history is 896 bytes
    public const int DZT_ANTNAME_SIZE = 14;     // antena name usually "3100 SPECIAL"
    public const int DZT_FILENAME_SIZE = 12;    // original file name normally with "DZT" appended    
    /// <summary>
    /// These record codes also serve as plain numbers elsewhere in this class: 11, 16 and 21 are
    /// the date bit shifts, 23 is the highest hour, and 10, 18, 22 and 52 are header byte offsets.
    /// Renumbering a code moves those fields too.
    /// </summary>
    private const int PR_VIIRL = 1;             //  Processing record codes
    private const int PR_VIIRH = 2;             //  arguments are coded in low) and high 
    private const int PR_VTCL = 3;              //  bytes of 16-bit unsigned short integer
    private const int PR_VTCH = 4;              //  but due to problems in older SIR control program
    private const int PR_VBOXL = 5;             //  GPR app history was stored as bytes
    private const int PR_VBOXH = 6;             //  Prior to Version 9 Control Software, the low byte
    private const int PR_VTRIL = 7;             //  of the argument was stored in the upper byte (byte 0)
    private const int PR_VTRIH = 8;             //  and the high byte in the lower byte (byte 1).
    private const int PR_VFIRL = 9;
    private const int PR_VFIRH = 10;
    private const int PR_HIIRL = 11;
    private const int PR_HIIRH = 12;
    private const int PR_HTCL = 13;
    private const int PR_HTCH = 14;
    private const int PR_HBOXL = 15;
    private const int PR_HBOXH = 16;
    private const int PR_HTRIL = 17;
    private const int PR_HTRIH = 18;
    private const int PR_HFIRL = 19;
    private const int PR_HFIRH = 20;
    private const int PR_LPF = 21;
    private const int PR_HPF = 22;
    private const int PR_STS = 23;
    private const int PR_STS_NEW = 52;
    //
    //
    // DZT header info from GSSI documentation.
    // rh_reserved[1-3] may be used by DtheEditor, filter programs etc 
    public bool isSIR3000 = false;            // is this a SIR-3000 file?
    /// <summary>
    /// Filled from the same offset 52 as rh_nchan when parsing.
    /// </summary>
    public int num_hdrs;                // 2 = DZT header is 2 ushorts (8 byte: tag and data); not saved in control file
    public int num_channels;            // number of channels per trace         
    public int total_traces;               	// 0 
    public int traces_per_channel;			    // 
    public int num_samps;               		// = rh_nsamp  
    public int hdrblockbytes;        		    // number of bytes in file header
    public int tracebytes;             		  // not used
    public int traceblockbytes;    		      // not used
    public int datasampbytes;  		          // not used or set to datasize (bytes per sample, rh_bits/8 rounded up to byte value)
    public int rh_tag;          			      // = 255
    public int rh_data;            		      // data offset ; flag and prefix bytes between file header and fist data trace =  NN*1024 where NN = data offset
    public int rh_nsamp;           		      //  samples per trace/channel = rh_nsamp
    public int rh_bits;          			      //  nbits per channel data sample = rh_bits
    /// <summary>
    /// On a little-endian host, writing 16-bit data stores -32768 as bytes 00 80, which parses back
    /// as 32768. Writing 8-bit data stores -128 as 80 FF, which parses back as 65408.
    /// </summary>
    public int rh_zero;           			    //  0x8000 (as short) for 16-bit or 0x80 (as char) for 8-bit			
    public double rh_sps;        			      //  number of traces/channel per second (differs from hdr_traces_per_sec)
    public double rh_spm;          			    //  number of traces per meter
    public double rh_mpm;          			    //  meters per mark
    public double rh_position;			        //  
    public double rh_range;  			          //  = hdr_time_window in ns
    public int rh_npass;          		      //  number of repetitions between NN traces (averaging)
    public int rh_create;           		    //  4-byte unsigned int
                                                //    YYYYYYYMMMMDDDDDHHHHHMMMMMMSSSSS 5+6+5+5+4+7
                                                //    description of encoded createTime
                                                //    bit set                    value encoded		
                                                //    sec = createTime     & 31        ; 0-29
                                                //    min = createTime>>  5 & 63       ; 0-59
                                                //    hr  = createTime>> 11 & 31       ; 0-23
                                                //    day = createTime>> 16 & 31       ; 1-31
                                                //    mon = createTime>> 21 & 15       ; 1-12
                                                //    yr  = createTime>> 25 & 127      ; 1980-2107
    public int rh_modif;       		          //  uses same encoding     
    public int rh_rgain;          		      //  offset from start of file to range gain
    public int rh_nrgain;          		      //  number of bytes of range gain
    public int rh_text;          		        //  offset from start of file to text string
    public int rh_ntext;        			      //  number of bytes in text string
    public int rh_proc;          		        //  offset from start of file to processing history
    public int rh_nproc;          		      //  number of bytes in processing history
    public int rh_nchan;            		    //  
    public double rh_epsr;             		  // =hdr_dielect (relative permittivity ) 
    public double rh_top;          		      //  
    public double rh_depth;        		      //  
    public double rh_coordX;            	  //   coordinate X
    public double rh_servo_level;             // experimental
    public byte rh_accomp;          	      //   = 0 
    public int rh_sconfig;       		  	      // antenna configuration
    public int rh_spp;   					            // samples per pass
    public int rh_linenum;     				        // line number
    public double rh_coordY;            	    // coordinate Y
    public byte rh_lineorder;     	          // sample order in file: 
    public byte rh_slicetype;             	  // slice type: 'z'=x-z plane'
    public byte rh_dtype;         	          // 1=int 2= float 
    public int rh_chanmask;      		          // channel 
    public byte rh_pass0TX;           	      // transmitter 0 pass nbr
    public byte rh_pass1TX;           	      // transmitter 1 pass nbr
    public byte rh_version;     		          // Operating System version 
    public byte rh_system;               	    //   
    public ushort rh_chksum;         		      // checksum
    //
    // add-ons material and methods
    public byte[] rh_reserved = new byte[31];
    /// <summary>
    /// Capacity and maximum capacity are both 14, so inserting a 15th character throws
    /// ArgumentOutOfRangeException, which the parser catches.
    /// </summary>
    public StringBuilder rh_antname = new StringBuilder(DZT_ANTNAME_SIZE, DZT_ANTNAME_SIZE);
    public StringBuilder rh_name = new StringBuilder(DZT_FILENAME_SIZE, DZT_FILENAME_SIZE);
    public int rg_breaks;
    public double[] gain;
    public StringBuilder text = new StringBuilder();
    /// <summary>
    /// When filled by the parser its length is rh_nproc and its last byte is left 0.
    /// </summary>
    public byte[] proc_hist;
    public byte[] reserved = new byte[3];
    //
    //
    public static int setDztDateTime(int sec, int min, int hour, int day, int month, int year)
    {
      // Packs a date and time into the 32-bit DZT code. Out-of-range arguments are pinned to the
      // nearest limit instead of rejected, e.g. minute 75 becomes 59.
      if (sec < 0)
        sec = 0;
      if (sec > 59)
        sec = 59;
      if (min < 0)
        min = 0;
      if (min > 59)
        min = 59;
      if (hour < 0)
        hour = 0;
      // PR_STS is 23, the highest hour.
      if (hour > PR_STS)
        hour = PR_STS;
      if (day < 1)
        day = 1;
      if (day > 31)
        day = 31;
      if (month < 1)
        month = 1;
      if (month > 12)
        month = 12;
      if (year < 1980)
        year = 1980;
      if (year > 2107)
        year = 2107;
      // create full CreateTime coded as follows   
      sec /= 2;                   // sec is encoded as sec/2 to store 0-29
      // e.g. 2015 is stored as 35; the 7-bit field spans 1980 to 2107.
      year -= 1980;               // year is encoded as year - 1980           
      // Worked example: 14:30:45 on 20 June 2015 packs as 22 | 30<<5 | 14<<11 | 20<<16 | 6<<21 |
      // 35<<25 = 1188328406.
      int res = 0;                // and arguments added with offset
      res |= sec;
      res |= min << 5;            // to reconstruct, convert to (double) and divide by 32 
      // PR_HIIRL is 11, the hour field's shift.
      res |= hour << PR_HIIRL;      // to reconstruct, convert to (double) and divide by 2048      
      // PR_HBOXH is 16, the day field's shift.
      res |= day << PR_HBOXH;       // to reconstruct, convert to (double) and divide by 65536       
      // PR_LPF is 21, the month field's shift.
      res |= month << PR_LPF;     // to reconstruct, convert to (double) and divide by 2097152  
      // Year offsets of 64 or more (2044 onward) reach bit 31, so the returned int is negative
      // from then on.
      res |= year << 25;          // to reconstruct, convert to (double) and divide by 33554432   
      return res;
    }
    //
    //
    public static int[] getDztDateTime(int datetime)
    {
      uint secMask = 0x001F;       // 0000 0000 0001 1111
      uint minMask = 0x07E0;       // 0000 0111 1110 0000
      uint hourMask= 0xF800;       // 1111 1000 0000 0000
      uint dayMask = 0x001F0000;   // 0000 0000 0001 1111 0000 0000 0000 0000
      uint monMask = 0x01E00000;   // 0000 0001 1110 0000 0000 0000 0000 0000
      uint yrMask  = 0xFE000000;   // 1111 1110 0000 0000 0000 0000 0000 0000
      // Result order is seconds, minutes, hour, day, month, year, with the year already offset by
      // 1980. printDZThdr indexes it in that order.
      int[] res = new int[6];
      res[0] = (int)(datetime & secMask);
      res[1] = (int)(datetime & minMask) >> 5;
      // Shifts must stay in step with the encoder: 11, 16 and 21 come from the record-code
      // constants.
      res[2] = (int)(datetime & hourMask) >> PR_HIIRL;
      res[3] = (int)(datetime & dayMask) >> PR_HBOXH;
      res[4] = (int)(datetime & monMask) >> PR_LPF;
      res[5] = (int)(datetime & yrMask) >> 25;
      res[5] += 1980;
      //
      if (res[0] < 0)
        res[0] = 0;
      if (res[0] > 29)
        res[0] = 29;
      res[0] *= 2;
      if (res[1] < 0)
        res[1] = 0;
      if (res[1] > 59)
        res[1] = 59;
      if (res[2] < 0)
        res[2] = 0;
      if (res[2] > PR_STS)
        res[2] = PR_STS;
      if (res[3] < 1)
        res[3] = 1;
      if (res[3] > 31)
        res[3] = 31;
      if (res[4] < 1)
        res[4] = 1;
      if (res[4] > 12)
        res[4] = 12;
      if (res[5] < 1980)
        res[5] = 1980;
      if (res[5] > 2107)
        res[5] = 2107;
      //
      return res;
    }
    //
    //
    public static DateTime getDztDateTime(bool b, int datetime)
    {
      // Zero or negative codes return DateTime.MinValue rather than a decoded date.
      if (datetime <= 0)
        return DateTime.MinValue;
      uint secMask = 0x001F;       // 0000 0000 0001 1111
      uint minMask = 0x07E0;       // 0000 0111 1110 0000
      uint hourMask= 0xF800;       // 1111 1000 0000 0000
      uint dayMask = 0x001F0000;   // 0000 0000 0001 1111 0000 0000 0000 0000
      uint monMask = 0x01E00000;   // 0000 0001 1110 0000 0000 0000 0000 0000
      uint yrMask  = 0xFE000000;   // 1111 1110 0000 0000 0000 0000 0000 0000
      int[] res = new int[6];
      res[0] = (int)(datetime & secMask);
      res[1] = (int)(datetime & minMask) >> 5;
      res[2] = (int)(datetime & hourMask) >> PR_HIIRL;
      res[3] = (int)(datetime & dayMask) >> PR_HBOXH;
      res[4] = (int)(datetime & monMask) >> PR_LPF;
      res[5] = (int)(datetime & yrMask) >> 25;
      // DZT sec are only 0-29; SIR 3000 may encode even second. They are doubled in the
      // DateTime constructor below.
      res[5] += 1980;
      //
      if (res[0] < 0)
        res[0] = 0;
      if (res[0] > 29)
        res[0] = 29;
      if (res[1] < 0)
        res[1] = 0;
      if (res[1] > 59)
        res[1] = 59;
      if (res[2] < 0)
        res[2] = 0;
      if (res[2] > PR_STS)
        res[2] = PR_STS;
      // Day is pinned only to 1-31, not to the month's length, so a code for e.g. 30 February
      // makes the DateTime constructor below throw ArgumentOutOfRangeException.
      if (res[3] < 1)
        res[3] = 1;
      if (res[3] > 31)
        res[3] = 31;
      if (res[4] < 1)
        res[4] = 1;
      if (res[4] > 12)
        res[4] = 12;
      if (res[5] < 1980)
        res[5] = 1980;
      if (res[5] > 2107)
        res[5] = 2107;
      //
      DateTime dt = new DateTime(res[5], res[4], res[3], res[2], res[1], 2 * res[0]);
      return dt;
    }
    //
    //
    public static int setCurrentDztDateTime()
    {
      // Same packing from local time. DateTime fields are already in range, so only the year
      // limits can change a value here.
      DateTime dt = DateTime.Now;
      int sec = dt.Second;
      int min = dt.Minute;
      int hour = dt.Hour;
      int day = dt.Day;
      int month = dt.Month;
      int year = dt.Year;

      if (sec < 0)
        sec = 0;
      if (sec > 59)
        sec = 59;
      if (min < 0)
        min = 0;
      if (min > 59)
        min = 59;
      if (hour < 0)
        hour = 0;
      if (hour > PR_STS)
        hour = PR_STS;
      if (day < 1)
        day = 1;
      if (day > 31)
        day = 31;
      if (month < 1)
        month = 1;
      if (month > 12)
        month = 12;
      if (year < 1980)
        year = 1980;
      if (year > 2107)
        year = 2107;
      // create full CreateTime coded as follows   
      sec /= 2;                   // sec is encoded as sec/2 to store 0-29
      year -= 1980;               // year is encoded as year - 1980           
      int res = 0;                // and arguments added with offset
      res |= sec;
      res |= min << 5;            // to reconstruct, convert to (double) and divide by 32 
      res |= hour << PR_HIIRL;      // to reconstruct, convert to (double) and divide by 2048      
      res |= day << PR_HBOXH;       // to reconstruct, convert to (double) and divide by 65536       
      res |= month << PR_LPF;     // to reconstruct, convert to (double) and divide by 2097152  
      res |= year << 25;          // to reconstruct, convert to (double) and divide by 33554432   
      return res;
    }
    //
    //
    public static int setDztDateTime(DateTime _dateTime)
    {
      // Uses the value's clock fields as they are, whatever its Kind. Odd seconds lose one when
      // halved, e.g. 45 is stored as 22.
      int sec = _dateTime.Second;
      int min = _dateTime.Minute;
      int hour = _dateTime.Hour;
      int day = _dateTime.Day;
      int month = _dateTime.Month;
      int year = _dateTime.Year;

      if (sec < 0)
        sec = 0;
      if (sec > 59)
        sec = 59;
      if (min < 0)
        min = 0;
      if (min > 59)
        min = 59;
      if (hour < 0)
        hour = 0;
      if (hour > PR_STS)
        hour = PR_STS;
      if (day < 1)
        day = 1;
      if (day > 31)
        day = 31;
      if (month < 1)
        month = 1;
      if (month > 12)
        month = 12;
      if (year < 1980)
        year = 1980;
      if (year > 2107)
        year = 2107;
      // create full CreateTime coded as follows   
      sec /= 2;                   // sec is encoded as sec/2 to store 0-29
      year -= 1980;               // year is encoded as year - 1980           
      int res = 0;                // and arguments added with offset
      res |= sec;
      res |= min << 5;            // to reconstruct, convert to (double) and divide by 32 
      res |= hour << PR_HIIRL;      // to reconstruct, convert to (double) and divide by 2048      
      res |= day << PR_HBOXH;       // to reconstruct, convert to (double) and divide by 65536       
      res |= month << PR_LPF;     // to reconstruct, convert to (double) and divide by 2097152  
      res |= year << 25;          // to reconstruct, convert to (double) and divide by 33554432   
      return res;
    }
    //
    //
    /**
     * dump the information contained in the file header to the message panel of the application.
     */
    protected internal static void printDZThdr(GprDztHdr hdr, string filepath)
    {
      // Builds one text block for the message panel. As side effects it clears proc_hist for
      // SIR-3000 headers and resets rg_breaks if the gain table cannot be listed.
      double d;
      string s = "**********************************************************";
      // Entry 0 is blank so month numbers 1-12 index directly; the decoder pins month to 1-12.
      String[] month = { " ", "Jan", "Feb", "Mar", "Apr", "May", "Jun",
                           "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };

      s += "\nDZT header for file " + filepath;
      if (hdr.isSIR3000)
        s += "\nSIR-3000 format; tag is 0x0700";
      else
        s += "\nSIR-10 format; tag is 0x00FF";         
      s += "\nnum_hdrs           = " + hdr.num_hdrs;
      s += "\nnum_channels       = " + hdr.num_channels;
      s += "\ntotal_traces       = " + hdr.total_traces;
      s += "\ntraces_per_channel = " + hdr.traces_per_channel;
      s += "\nnum_samps          = " + hdr.num_samps;
      s += "\nhdrblockbytes      = " + hdr.hdrblockbytes;
      s += "\ntracebytes         = " + hdr.tracebytes;
      s += "\ntraceblockbytes    = " + hdr.traceblockbytes;
      s += "\ndatasampbytes      = " + hdr.datasampbytes;
      s += "\nrh_tag       = 0x" + Convert.ToString(hdr.rh_tag, 16);
      s += "\nrh_data      = " + hdr.rh_data;
      s += "\nrh_nsamp     = " + hdr.rh_nsamp;
      s += "\nrh_bits      = " + hdr.rh_bits;
      s += "\nrh_zero      = " + hdr.rh_zero;
      d = hdr.rh_sps;
      s += "\nrh_sps       = " + d.ToString("F3");
      d = hdr.rh_spm;
      s += "\nrh_spm       = " + d.ToString("F3");
      d = hdr.rh_mpm;
      s += "\nrh_mpm       = " + d.ToString("F3");
      d = hdr.rh_position;
      s += "\nrh_position  = " + d.ToString("F3");
      d = hdr.rh_range;
      s += "\nrh_range     = " + d.ToString("F3");
      s += "\nrh_npass     = " + hdr.rh_npass;
      // A zero code means unknown here, not January 1980.
      if (hdr.rh_create == 0)
        s += "\nrh_create    = unknown";
      else
      {
        int[] time = getDztDateTime(hdr.rh_create);
        s += "\nrh_create    = " + month[time[4]] + " " + time[3] + ", " + time[5]
                  + " (" + time[2] + ":" + time[1] + ":" + time[0] + ")";
      }
      if (hdr.rh_modif == 0)
        s += "\nrh_modif     = unknown";
      else
      {
        int[] time = getDztDateTime(hdr.rh_modif);
        s += "\nrh_modif     = " + month[time[4]] + " " + time[3] + ", " + time[5]
                  + " (" + time[2] + ":" + time[1] + ":" + time[0] + ")";
      }
      s += "\nrh_rgain     = " + hdr.rh_rgain;
      s += "\nrh_nrgain    = " + hdr.rh_nrgain;
      s += "\nrh_text      = " + hdr.rh_text;
      s += "\nrh_ntext     = " + hdr.rh_ntext;
      s += "\nrh_proc      = " + hdr.rh_proc;
      s += "\nrh_nproc     = " + hdr.rh_nproc;
      s += "\nrh_nchan     = " + hdr.rh_nchan;
      d = hdr.rh_epsr;
      s += "\nrh_epsr      = " + d.ToString("F3");
      d = hdr.rh_top;
      s += "\nrh_top       = " + d.ToString("F3");
      d = hdr.rh_depth;
      s += "\nrh_depth     = " + d.ToString("F3");
      s += "\nrh_dtype     = " + Convert.ToString(hdr.rh_dtype);
      switch (hdr.rh_dtype)
      {
        // Type 0 has no fixed width; rh_bits decides between byte and int16.
        case 0:
          s += (hdr.rh_bits == 8) ? " (unsigned byte)" : " (unsigned int16)";
          break;
        case 1:
          s += " (signed byte)";
          break;
        case 2:
          s += " (unsigned int16)";
          break;
        case 3:
          s += " (signed int16)";
          break;
        case 4:
          s += " (unsigned int32)";
          break;
        case 5:
          s += " (signed int32)";
          break;
        case 8:
          s += " (unsigned int64)";
          break;
        case 9:
          s += " (signed int64)";
          break;
        case 17:
          s += " (32-bit double)";
          break;
        case 33:
          s += " (64-bit double)";
          break;
        default:
          s += " (undefined data type)";
          break;
      }
      s += "\nrh_antname   = " + hdr.rh_antname.ToString();
      s += "\nrh_name      = " + hdr.rh_name.ToString();
      s += "\nrh_chksum    = " + hdr.rh_chksum;
      s += "\nrg_breaks    = " + hdr.rg_breaks;
      // Also catches a null or short gain array and the division by zero when rg_breaks is 1.
      try
      {
        if (hdr.rg_breaks > 0)
        {
          s += "\nrange gain: sample   db";
          for (int i = 0; i < hdr.rg_breaks; i++)
          {
            // Points are spread evenly with integer division first: 512 samples and 5 points give
            // 511/4 = 127, so samples 0, 127, 254, 381, 508.
            int j = ((hdr.rh_nsamp - 1) / (hdr.rg_breaks - 1) * i);
            s += "\n              " + j + "     " + hdr.gain[i];
          }
        }
      }
      catch
      {
        // This writes to the caller's header object.
        hdr.rg_breaks = 0;
      }

      if (hdr.isSIR3000)
      {
        // This changes the caller's header object.
        hdr.proc_hist = null; // don't try to decode the SIR-3000 arguments

        s += "\ncomment: Cannot display SIR3000 text/comments at this time";

        s += "\nproc hist: Cannot decode SIR-3000 processing history at this time";
      }
      else
      {
        s += "\ncomment:" + hdr.text.ToString();

        if (hdr.proc_hist != null)
          s += "\nproc hist:\n" + convertDztProcHist(hdr.proc_hist).ToString();
      }

      string title = "DZT header " + hdr.rh_name.ToString();
      AppForms.MDIParent.AddToMessagePanel(2, s);
    }
    //
    //
    protected internal static byte[] setDztHdrStruct(GprInfo gprInfo, bool useCurrentDate)
    {
      // Null input gives null output and no header.
      if (gprInfo == null)
        return null;

      bool b_debug = false;
      string msg;

      // Layout: fixed fields in bytes 0-127, range gain from 128, then text, then processing
      // history. All multi-byte values are in host byte order via BitConverter.
      byte[] dzthdr = new byte[DZT_FILEHDR_SIZE];
      if (BitConverter.IsLittleEndian)
        Array.Reverse(dzthdr);
      Array.Clear(dzthdr, 0, DZT_FILEHDR_SIZE);
      //
      ushort ustemp;
      // The non-SIR-3000 tag carries channels minus one in its high byte: 1 channel gives 0x00FF,
      // 3 give 0x02FF.
      if (gprInfo.in_storage_format == GprConstants.StorageFormat.DZTSIR3000) // SIR 3000 files use 0x0700 code
        ustemp = 0x700;
      else
        ustemp = (ushort)(((gprInfo.out_num_channels-1) << 8) + 0xFF);
      BitConverter.GetBytes(ustemp).CopyTo(dzthdr, 0);
      if (b_debug) { msg = "\nbhdr byte 0: ustemp=" + ustemp; AppForms.MDIParent.AddToMessagePanel(msg); }
      //
      ustemp = (ushort)(DZT_FILEHDR_SIZE * gprInfo.out_num_channels);  // offset to 1st data byte
      // One 1024-byte header per channel precedes the data: 3 channels give 3072. At 64 channels
      // the ushort wraps to 0.
      BitConverter.GetBytes(ustemp).CopyTo(dzthdr, 2); 
      if (b_debug) { msg = "\nbhdr byte 2: ustemp=" + ustemp; AppForms.MDIParent.AddToMessagePanel(msg); }
      //
      ustemp = (ushort)gprInfo.out_samps_per_trace;
      BitConverter.GetBytes(ustemp).CopyTo(dzthdr, 4);
      if (b_debug) { msg = "\nbhdr byte 4: ustemp=" + ustemp; AppForms.MDIParent.AddToMessagePanel(msg); }
      //
      ustemp = (ushort)gprInfo.out_bits_per_samp;
      BitConverter.GetBytes(ustemp).CopyTo(dzthdr, 6);
      if (b_debug) { msg = "\nbhdr byte 6: ustemp=" + ustemp; AppForms.MDIParent.AddToMessagePanel(msg); }
      //
      short stemp;
      switch (gprInfo.out_bits_per_samp)
      {
        case 8:
          stemp = -128;
          break;
        case 16:
         stemp = -32768;
          break;
        default:
          stemp = 0;
          break;
      }
      BitConverter.GetBytes(stemp).CopyTo(dzthdr,8);
      if (b_debug) { msg = "\nbhdr byte 8: stemp=" + stemp; AppForms.MDIParent.AddToMessagePanel(msg); }
      //
      float ftemp = (float)gprInfo.out_traces_per_sec; 
      BitConverter.GetBytes(ftemp).CopyTo(dzthdr,10);
      if (b_debug) { msg = "\nbhdr byte 10: ftemp=" + ftemp; AppForms.MDIParent.AddToMessagePanel(msg); }
      //
      ftemp = (float)gprInfo.out_traces_per_meter;
      BitConverter.GetBytes(ftemp).CopyTo(dzthdr,14);
      if (b_debug) { msg = "\nbhdr byte 14: ftemp=" + ftemp; AppForms.MDIParent.AddToMessagePanel(msg); }
      // 
      ftemp = (float)gprInfo.out_meters_per_mark;
      BitConverter.GetBytes(ftemp).CopyTo(dzthdr,18);
      if (b_debug) { msg = "\nbhdr byte 18: ftemp=" + ftemp; AppForms.MDIParent.AddToMessagePanel(msg); }
      // 
      ftemp = (float)((-gprInfo.out_timezero_sample
                            * gprInfo.out_time_window_ns) / gprInfo.out_samps_per_trace);
      // Actual out_timezero_sample may not be in middle of the traces!
      // Timezero found in header is assumed to be at middle sample)
      //
      BitConverter.GetBytes(ftemp).CopyTo(dzthdr,22);
      // Offset 22 holds the time-zero position in ns: sample 128 of 512 in a 100 ns window gives
      // -25.
      if (b_debug) { msg = "\nbhdr byte 22: ftemp=" + ftemp; AppForms.MDIParent.AddToMessagePanel(msg); }
      //
      ftemp = (float)gprInfo.out_time_window_ns;
      BitConverter.GetBytes(ftemp).CopyTo(dzthdr,26);
      if (b_debug) { msg = "\nbhdr byte 26: ftemp=" + ftemp; AppForms.MDIParent.AddToMessagePanel(msg); }
      //
      stemp = 0;
      BitConverter.GetBytes(stemp).CopyTo(dzthdr,30);
      //
      int idt;
      // With the current date, creation is now and modification stays 0. Otherwise the input's
      // creation code is kept and modification is set to now.
      if (useCurrentDate)
      {
        idt = setCurrentDztDateTime();
        BitConverter.GetBytes(idt).CopyTo(dzthdr,32);
        BitConverter.GetBytes(0).CopyTo(dzthdr,36);      // "Last Modified is noy implemented
      }
      else
      {
        idt = gprInfo.in_time_date_created;
        BitConverter.GetBytes(idt).CopyTo(dzthdr,32);     
        idt = setCurrentDztDateTime(); // Last Modified is set to current time
        BitConverter.GetBytes(idt).CopyTo(dzthdr,36);
      }

      stemp = 128; //offset in header to antenna name
      BitConverter.GetBytes(stemp).CopyTo(dzthdr,40);     
      short offset = stemp;           //  
      // SIR-3000 gain block: marker byte, count byte, a leading 0.0 float, then the points. Other
      // formats use a short count, then the points. Five points give 26 or 22 bytes.
      if (gprInfo.in_storage_format == GprConstants.StorageFormat.DZTSIR3000)
        stemp = (short)(6 + gprInfo.out_num_gain_pts * 4);
      else
        stemp = (short)(2 + gprInfo.out_num_gain_pts * 4);
      BitConverter.GetBytes(stemp).CopyTo(dzthdr,42);
      // Text follows the gain block directly: with 5 points the SIR-10 text starts at 150,
      // SIR-3000 at 154.
      offset += stemp;
      stemp = 0; // 
      short strlen = 0;         // no text - offset not used
      // A non-null but empty text still reserves one byte; it stays 0 from the cleared buffer.
      if (gprInfo.text != null)
      {
        stemp = offset; //text offset and length
        strlen = (short)gprInfo.text.Length;
        strlen++;                   // must store terminating '\0' character
      }
      BitConverter.GetBytes(stemp).CopyTo(dzthdr,44);
      BitConverter.GetBytes(strlen).CopyTo(dzthdr,46);
      int txtlen = strlen;
      offset += strlen;
      // 
      stemp = offset; // processing history offset and length
      strlen = 0;
      if (gprInfo.dzt_in_proc_hist != null)
        strlen = (short)gprInfo.dzt_in_proc_hist.Length;
      // History follows the text directly; with no text it starts right after the gain block.
      BitConverter.GetBytes(stemp).CopyTo(dzthdr,48);
      BitConverter.GetBytes(strlen).CopyTo(dzthdr,50);
      int procoffset = stemp;
      int proclen = strlen;
      //
      stemp = (short)gprInfo.out_num_channels;                  // 1 or 3
      // PR_STS_NEW is 52, the channel-count offset the parser reads into rh_nchan and num_hdrs.
      BitConverter.GetBytes(stemp).CopyTo(dzthdr, PR_STS_NEW);
      ftemp = (float)gprInfo.nominal_RDP;         // nominal relative dielectric permittivity
      BitConverter.GetBytes(ftemp).CopyTo(dzthdr,54);
      //
      // coordinate X value is unused				
      BitConverter.GetBytes((Single)0.0).CopyTo(dzthdr,58);
      // coordinate Y value is unused						
      BitConverter.GetBytes((Single)0.0).CopyTo(dzthdr,62);
      // antenna_mask is always 0, no 3-channel GPR known
      for (int i = 66; i < 97; i++)
        dzthdr[i] = 0;        // rh_reserved
      byte cutemp = 2;
      BitConverter.GetBytes(cutemp).CopyTo(dzthdr,97);	      // dtype 2 = unsigned int, 1 = signed int
      // Up to 14 characters; the (byte) cast keeps only the low 8 bits of each char, and unused
      // slots stay 0.
      for (int i = 0; i < 14 && i < gprInfo.antenna_name.Length; i++)	// antenna name (ASCII)
        if (string.IsNullOrEmpty(gprInfo.antenna_name))
          BitConverter.GetBytes((short)0).CopyTo(dzthdr, 98 + i);	// not really a null string
        else
          BitConverter.GetBytes((byte)gprInfo.antenna_name[i]).CopyTo(dzthdr, 98 + i);
      //
      stemp = 0x800; // chanmask
      BitConverter.GetBytes(stemp).CopyTo(dzthdr,112); 
      // copy the last component of the file name (minus the ".dzt"). Filename will be
      // fixed to proper numeric-alpha name by writeGenericDzt() before the output stream is opened
      if (gprInfo.out_dztfilename != null)
      {
        string filename = gprInfo.out_dztfilename.ToString();
        // Keeps only the last path component, e.g. "LINE001.DZT" from a full path.
        int j = filename.LastIndexOf(System.IO.Path.DirectorySeparatorChar.ToString());
        if (j > -1 && j < filename.Length - 1)
          filename = filename.Substring(j + 1, filename.Length - (j + 1));
        //
        for (int i = 0; i < DZT_FILENAME_SIZE; i++)
        {
          // Copies only characters before the first '.'; a name with no '.' makes IndexOf return
          // -1, so every slot is zeroed.
          if (i < filename.Length && i < filename.IndexOf("."))
            BitConverter.GetBytes((byte)filename[i]).CopyTo(dzthdr, 114 + i);
          else
            BitConverter.GetBytes((short)0).CopyTo(dzthdr, 114 + i);
        }
      }
      else
        for (int i = 0; i < DZT_FILENAME_SIZE; i++)
          BitConverter.GetBytes((short)0).CopyTo(dzthdr,114 + i);
      // 
      stemp = 0; // rh_pass0TX, rh_pass1TX, rh_version, rh_system
      // Each (short)0 write above fills two bytes, spilling into the next slot; the last filename
      // write reaches byte 126, which this line and the checksum then overwrite.
      BitConverter.GetBytes(stemp).CopyTo(dzthdr,126);
      //
      int gaindex = 128;        // index into dzthdr[] for gain point information
      // 59 is the marker byte this format writes before the gain count.
      if (gprInfo.in_storage_format == GprConstants.StorageFormat.DZTSIR3000)
      {
        // write "magic number" to range gain start
        cutemp = 59;  // dunno what this means, but SIR-30 software sets it to 59.
        BitConverter.GetBytes(cutemp).CopyTo(dzthdr, gaindex);
        gaindex++;
        //
        cutemp = (byte)gprInfo.out_num_gain_pts;
        BitConverter.GetBytes(cutemp).CopyTo(dzthdr, gaindex);
        gaindex++;
        //  skip the first range gain point, leave at 0 dB (dzthdr already cleared)
        ftemp = 0.0f;
        BitConverter.GetBytes(ftemp).CopyTo(dzthdr, gaindex);
        gaindex += 4;
      }
      else     // leave first range gain point at 0 dB (dzthdr already cleared)
      {
        stemp = (short)gprInfo.out_num_gain_pts;
        BitConverter.GetBytes(stemp).CopyTo(dzthdr, gaindex);
        gaindex += 2;
      }
      // After this loop gaindex equals the text offset written at byte 44, because both add the
      // same gain block size to 128. The text copy below relies on that.
      for (int i = 0; i < gprInfo.out_num_gain_pts; i++)
      {
        if (gprInfo.out_num_gain_pts > 0)
        {
          ftemp = (float)gprInfo.out_gain_pts[i];
          byte[] b1 = BitConverter.GetBytes(ftemp);
          if (gprInfo.in_storage_format == GprConstants.StorageFormat.DZTSIR3000)
            Array.Reverse(b1); // reverse order for SIR-3000, as convertBhdrToDztHdr reads it
          b1.CopyTo(dzthdr, gaindex);
          gaindex += 4;
        }
        else                  // leave first range gain point at 0 dB
        {
          ftemp = 0.0f;
          BitConverter.GetBytes(ftemp).CopyTo(dzthdr, gaindex);
          gaindex += 4;
        }
      }
      // store text blob only if string is not empty
      // don't check for txt.Length = 0 to insure string's termination character
      if (gprInfo.text != null && ! string.IsNullOrEmpty(gprInfo.text.ToString()))
      {
        // Copies txtlen-1 characters plus a 0 terminator. Chars above 255 keep only their low
        // byte, and text running past byte 1023 makes CopyTo throw.
        int j = 0;
        for ( ; j < txtlen - 1; j++)
          BitConverter.GetBytes((byte)gprInfo.text[j]).CopyTo(dzthdr, gaindex + j);
        BitConverter.GetBytes((byte)0).CopyTo(dzthdr, gaindex + j);
      }
      //
      if (gprInfo.dzt_in_proc_hist != null && gprInfo.dzt_in_proc_hist.Length > 0)
      {
        // This is the same offset stored at byte 48. Each (short) write spills one zero byte past
        // its slot, and the next iteration overwrites it.
        procoffset = offset;
        for (int i = 0; i < proclen; i++)
          BitConverter.GetBytes((short)gprInfo.dzt_in_proc_hist[i]).CopyTo(dzthdr, procoffset + i);
      }
      //
      // update the checksum in SIR-10A DZT streams (rh_chksum), but not the SIR-3000 format
      if (gprInfo.in_storage_format != GprConstants.StorageFormat.DZTSIR3000)
      {
        // Bytes 126-127 are still zero here, so the stored value is the 16-bit sum of every other
        // word. The ushort cast drops carries, so the sum is modulo 65536.
        ushort checksum = 0;
        for (int i = 0; i < 1024; i += 2)
        {
          checksum = (ushort) (checksum + (ushort) BitConverter.ToUInt16(dzthdr, i));
        }
        BitConverter.GetBytes(checksum).CopyTo(dzthdr, 126);
      }
      return dzthdr;
    }
    //
    //
    /*
     * returns filled in GprDztHdr* structure data
    */
    protected internal static GprDztHdr convertBhdrToDztHdr(byte[] bytes, bool isSIR3000)
    {
      // Anything but exactly 1024 bytes returns null.
      if (bytes == null || bytes.Length != DZT_FILEHDR_SIZE)
        return null;
      GprDztHdr hdr = new GprDztHdr();
      hdr.isSIR3000 = isSIR3000;
      try
      {
        // Assumes the file's byte order matches the host's, as the writer produces.
        hdr.rh_tag      = BitConverter.ToUInt16(bytes,0);
        hdr.rh_data     = BitConverter.ToUInt16(bytes,2);
        hdr.rh_nsamp    = BitConverter.ToUInt16(bytes,4);
        hdr.rh_bits     = BitConverter.ToUInt16(bytes,6);
        hdr.rh_zero     = BitConverter.ToUInt16(bytes,8);
        // PR_VFIRH, PR_HTRIH and PR_HPF are used here as the offsets 10, 18 and 22.
        hdr.rh_sps      = BitConverter.ToSingle(bytes,PR_VFIRH);
        hdr.rh_spm      = BitConverter.ToSingle(bytes,14);
        hdr.rh_mpm      = BitConverter.ToSingle(bytes,PR_HTRIH);
        hdr.rh_position = BitConverter.ToSingle(bytes,PR_HPF);
        hdr.rh_range    = BitConverter.ToSingle(bytes,26);
        hdr.rh_npass    = BitConverter.ToUInt16(bytes,30);
        hdr.rh_create   = BitConverter.ToInt32(bytes,32);
        hdr.rh_modif    = BitConverter.ToInt32(bytes,36);
        // Only the years are compared: a modification year earlier than the creation year clears
        // rh_modif.
        if ((hdr.rh_create != 0) && (hdr.rh_modif != 0)) // "later" than
        {
          int[] t1 = getDztDateTime(hdr.rh_create);
          int[] t2 = getDztDateTime(hdr.rh_modif);
          int yr1 = t1[5];
          int yr2 = t2[5];
          if (yr2 < yr1)
            hdr.rh_modif = 0;
        }
        hdr.rh_rgain    = BitConverter.ToUInt16(bytes,40);
        hdr.rh_nrgain   = BitConverter.ToUInt16(bytes,42);
        hdr.rh_text     = BitConverter.ToUInt16(bytes,44);
        hdr.rh_ntext    = BitConverter.ToUInt16(bytes,46);
        hdr.rh_proc     = BitConverter.ToUInt16(bytes,48);
        hdr.rh_nproc    = BitConverter.ToUInt16(bytes,50);
        // Offset 52 is read into both rh_nchan and num_hdrs.
        hdr.rh_nchan    = BitConverter.ToUInt16(bytes,PR_STS_NEW);
        hdr.num_hdrs    = BitConverter.ToUInt16(bytes,PR_STS_NEW);
        hdr.rh_epsr     = BitConverter.ToSingle(bytes,54);
        hdr.rh_top      = BitConverter.ToSingle(bytes,58);
        hdr.rh_depth    = BitConverter.ToSingle(bytes,62);
        int ib = 66;      // index into input buffer byte array
        int ihdr = 0;     // index into header byte array
        // Copies bytes 66-96, the 31 bytes rh_reserved holds.
        while(ib < 97)
        {
          hdr.rh_reserved[ihdr] = bytes[ib];
          ib++;
          ihdr++;
        }
        hdr.rh_dtype = bytes[97];
        byte[] b = new byte[2];
        b[1] = 0;
        int iz = 0;
        int iname = 98;
        while ( iz < DZT_ANTNAME_SIZE)
        {
          // This writes spaces back into the caller's buffer, so the array passed in is changed by
          // parsing.
          if (bytes[iname] == 0)    // some data files have a null string for the antenna name
            bytes[iname] = 32;      // strings are initialized with space character
          b[0] = bytes[iname];
          // Each byte becomes a char with a zero high byte, so codes 0-255 map directly.
          hdr.rh_antname.Insert(iz, BitConverter.ToChar(b, 0));
          iz++;
          iname++;
        }
        hdr.rh_chanmask = BitConverter.ToUInt16(bytes,112);

        int ifname = 0;
        int ibfile = 114;
        while(ifname < DZT_FILENAME_SIZE)
        {
          if (bytes[ibfile] == 0)    // some data files have a null string for the file name
            bytes[ibfile] = 32;      // strings are initialized with space character
          b[0] = bytes[ibfile];
          hdr.rh_name.Insert(ifname, BitConverter.ToChar(b, 0));
          ifname++;
          ibfile++;
        }
        hdr.rh_chksum = BitConverter.ToUInt16(bytes,126);
        int pRangeGain = 0;           // starting index into bytes[] of Range Gain values
        // skip the first floatingpnt in the range gain history of the older GSSI files
        if (isSIR3000) {
          // SIR-3000 layout: count byte at 129, gains from 134, skipping the marker byte and the
          // leading float. Counts above 8 are treated as none.
          hdr.rg_breaks      = bytes[129];
          if (hdr.rg_breaks < 0 || hdr.rg_breaks > 8) // <= 8        
            hdr.rg_breaks = 0;
          pRangeGain = 134;
          if (hdr.rg_breaks != 0)
          {
            byte[] b1 = new byte[4];
            hdr.gain = new double[hdr.rg_breaks];
            for (int i = 0; i < hdr.rg_breaks; i++)
            {
              // Gain bytes are stored reversed relative to the host order.
              b1[0] = bytes[pRangeGain + 3]; // reverse order for SIR-3000
              b1[1] = bytes[pRangeGain + 2]; // SIR-3000 only
              b1[2] = bytes[pRangeGain + 1]; // SIR-3000 only
              b1[3] = bytes[pRangeGain + 0]; // SIR-3000 only
              hdr.gain[i] = (double) BitConverter.ToSingle(b1,0);
              pRangeGain += 4;   // little endian storage is default for cvt to double
            }
          }
        }
        else // SIR-10 and other generics
        {
          // Short count at 128, gains from 130; counts above 8 are treated as none.
          hdr.rg_breaks = BitConverter.ToUInt16(bytes,128);
          if (hdr.rg_breaks < 0 || hdr.rg_breaks > 8)
            hdr.rg_breaks = 0;
          pRangeGain = 130;
          if (hdr.rg_breaks != 0)
          {
            hdr.gain = new double[hdr.rg_breaks];
            for (int i = 0; i < hdr.rg_breaks; i++)
            {
              hdr.gain[i] = BitConverter.ToSingle(bytes,pRangeGain);
              pRangeGain += 4;
            }
          }
        }
        //
        // GPR header comments are stored at offset rh_text which NEED NOT be immediately after range gain values.
        // GPR header comments are relatively long strings with embedded line-return characters,
        // preceded by "wave speed = ..." in older GSSI DZT files. Last character in string is usually '\r'
        //
        if (hdr.rh_ntext > 0) {
          if (hdr.isSIR3000) {
            hdr.text = null; // don't know how to decode SIR-3000 text/comments yet
          }
          else {
            // Reads rh_ntext-1 characters from rh_text; the last stored byte is the terminator.
            hdr.text.Capacity = hdr.rh_ntext;
            int itxt = 0;
            int ibtxt = hdr.rh_text;
            while (itxt < hdr.rh_ntext - 1) // not the ending '\0' char appended by GSSI
            {
              b[0] = bytes[ibtxt];
              hdr.text.Insert(itxt, BitConverter.ToChar(b, 0));
              itxt++;
              ibtxt++;
            }
          }
        }
        //
        // Use the same Processing history decoding technique as in SIR-10 .dtb header files
        if (hdr.rh_nproc > 0) {
          if (hdr.isSIR3000) {
            // don't know how to decode history for SIR-3000, set to 0 to avoid problems
            hdr.proc_hist = null;
          }
          else {
            // The array keeps the full length, but its last byte is never copied and stays 0.
            hdr.proc_hist = new byte[hdr.rh_nproc];
            int i1 = 0;                  // destination array index
            int j1 = hdr.rh_proc; // offset to processing history (replaces nfiltMask and nproc fields)
            while (i1 < hdr.rh_nproc - 1) // don't copy last value
            {
              hdr.proc_hist[i1] = bytes[j1];
              i1++;
              j1++;
            }
          }
        }
      }
      catch(ArgumentOutOfRangeException aoe)
      {
        // Only ArgumentOutOfRangeException is handled here; other exceptions reach the caller.
        string msg = "GprIo.GprDztHdr.convertBhdrToDztHdr(): Error catch-try\n" + aoe.Message;
        string title = "DZT header " + hdr.rh_name;
        MsgBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error );
        return null;
      }
      return hdr;
    }
    //
    //
    /* 
    * convert DZT proc_hist array to a string for printing
    */
    protected internal static StringBuilder convertDztProcHist(byte[] proc_hist)
    {
      // Null in gives null out.
      if (proc_hist == null)
        return null;
      StringBuilder s = new StringBuilder();
      // Filter records are 6 bytes (code, N byte, 4-byte float); boxcar, triangle and stacking
      // records are 2 bytes (code, N).
      int fkb = 4;            // bytes of the filter argument
      byte[] ph = proc_hist;  // proc history (could have either formatted type)
      bool bfault = false;
      int code;
      
      // Walks records until the end or the first unknown code; code 0 is not a record code, so it
      // also ends the walk.
      for (int nprocessbits = 0; nprocessbits < proc_hist.Length; )
      {
        code = (int)proc_hist[nprocessbits];
        bfault = false;
        switch(code)
        {
          case PR_VIIRL:    // horiz filter functions: PR_VIIRL vert IIR lo Pass, PR_VTCL TC, PR_VFIRL FIR LP, 
            s.Append("    Vert. IIR low pass  N=" + ph[nprocessbits + 1] +
                            " F=" + BitConverter.ToSingle(ph, nprocessbits + 2) + "\n");
            nprocessbits += 2 + fkb;
            bfault = true;
            break;
          case PR_VIIRH:    // PR_VIIRH vert IIR high pass, PR_VTCH TC,  PR_VFIRH FIR HP
            s.Append("    Vert. IIR high pass N=" + ph[nprocessbits + 1] +
                            " F=" + BitConverter.ToSingle(ph, nprocessbits + 2) + "\n");
            nprocessbits += 2 + fkb;
            bfault = true;
            break;
          case PR_VTCL:
            // TC records print only the float; their second byte is skipped.
            s.Append("    Vert. low pass TC=" + BitConverter.ToSingle(ph, nprocessbits + 2) + "\n");
            nprocessbits += 2 + fkb;
            bfault = true;
            break;
          case PR_VTCH:
            s.Append("    Vert. high pass TC=" + BitConverter.ToSingle(ph, nprocessbits + 2) + "\n");
            nprocessbits += 2 + fkb;
            bfault = true;
            break;
          case PR_VBOXL:
            s.Append("    Vert. boxcar low pass  N=" + ph[nprocessbits + 1] + "\n");
            nprocessbits += 2;
            bfault = true;
            break;
          case PR_VBOXH:    // boxcar high pass also used for trace summing
            s.Append("    Vert. boxcar high pass N=" + ph[nprocessbits + 1] + "\n");
            nprocessbits += 2;
            bfault = true;
            break;
          case PR_VTRIL:
            s.Append("    Vert. triangle low pass  N=" + ph[nprocessbits + 1] + "\n");
            nprocessbits += 2;
            bfault = true;
            break;
          case PR_VTRIH:
            s.Append("    Vert. triangle high pass N=" + ph[nprocessbits + 1] + "\n");
            nprocessbits += 2;
            bfault = true;
            break;
          case PR_VFIRL:
            s.Append("    Vert. FIR low pass  N=" + ph[nprocessbits + 1] +
                            " F=" + BitConverter.ToSingle(ph, nprocessbits + 2) + "\n");
            nprocessbits += 2 + fkb;
            bfault = true;
            break;
          case PR_VFIRH:
            s.Append("    Vert. FIR high pass N=" + ph[nprocessbits + 1] +
                            " F=" + BitConverter.ToSingle(ph, nprocessbits + 2) + "\n");
            nprocessbits += 2 + fkb;
            bfault = true;
            break;
          case PR_HIIRL: 
            s.Append("    Horiz. IIR low pass  N=" + ph[nprocessbits + 1] +
                            " F=" + BitConverter.ToSingle(ph, nprocessbits + 2) + "\n");
            nprocessbits += 2 + fkb;
            bfault = true;
            break;
          case PR_HIIRH: 
            s.Append("    Horiz. IIR high pass N=" + ph[nprocessbits + 1] +
                            " F=" + BitConverter.ToSingle(ph, nprocessbits + 2) + "\n");
            nprocessbits += 2 + fkb;
            bfault = true;
            break;
          case PR_HTCL:
            s.Append("    Horiz. IIR stacking TC=" + BitConverter.ToSingle(ph,nprocessbits + 2) + "\n");
            nprocessbits += 2 + fkb;
            bfault = true;
            break;
          case PR_HTCH:
            s.Append("    Horiz. IIR background removal TC=" + BitConverter.ToSingle(ph,nprocessbits + 2) + "\n");
            nprocessbits += 2 + fkb;
            bfault = true;
            break;
          case PR_HBOXL:
            s.Append("    Horiz. boxcar stacking N=" + (int) proc_hist[nprocessbits + 1] + "\n");
            nprocessbits += 2;
            bfault = true;
            break;
          case PR_HBOXH:
            s.Append("    Horiz. boxcar background removal N=" + ph[nprocessbits + 1] + "\n");
            nprocessbits += 2;
            bfault = true;
            break;
          case PR_HTRIL:
            s.Append("    Horiz. triangle stacking N=" + ph[nprocessbits + 1] + "\n");
            nprocessbits += 2;
            bfault = true;
            break;
          case PR_HTRIH:
            s.Append("    Horiz. triangle background removal N=" + ph[nprocessbits + 1] + "\n");
            nprocessbits += 2;
            bfault = true;
            break;
          case PR_HFIRL:
            s.Append("    Horiz. FIR low pass  N=" + ph[nprocessbits + 1] +
                            " F=" + BitConverter.ToSingle(ph, nprocessbits + 2) + "\n");
            nprocessbits += 2 + fkb;
            bfault = true;
            break;
          case PR_HFIRH:
            s.Append("    Horiz. FIR high pass N=" + ph[nprocessbits + 1] +
                            " F=" + BitConverter.ToSingle(ph, nprocessbits + 2) + "\n");
            nprocessbits += 2 + fkb;
            bfault = true;
            break;
          // Passband and stopband records are stepped over without output.
          case PR_LPF:
            // just skip the passband filter arguments
            nprocessbits += 2 + fkb;
            bfault = true;
            break;
          case PR_HPF:
            // just skip the stopband filter arguments
            nprocessbits += 2 + fkb;
            bfault = true;
            break;
          // Both the old code 23 and the new code 52 mean static stacking.
          case PR_STS:      
          case PR_STS_NEW:
            s.Append("    Static stacking N=" + ph[nprocessbits + 1] + "\n");
            nprocessbits += 2;
            bfault = true;
            break;
        }
        // Every recognized code sets this flag; without it the walk stops, since the record length
        // is unknown.
        if (!bfault)
        {
          s.Append("    A code was not recognized; conversion terminated.");
          break;
        }
      }
      return s;
    }
  }
}
