/*
 * Routes ground-penetrating-radar file work by file extension to the per-format readers and
 * writers (GprDztIo, GprDt1Io, GprRd3Io, GprSgyIo, GprSuIo), and reads and writes the plain-text
 * mark and XYZ side files into a GprInfo. GetGprInfo builds the GprInfo for a file, and
 * GetDataAsInt16Grid then takes a non-null GprInfo to read the trace data. ReadMrkFile and
 * ReadXyzFile fill the marks and xyzs fields of a GprInfo; WriteMrkFile and WriteXyzFile write
 * them back in the same text layout. SaveGprData writes a window's processed data. Failures are
 * shown to the user in MsgBox dialogs and returned as null or false rather than thrown.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using GprViewer.AppForms;

namespace GprViewer.GprIo
{
	/// <summary>
	/// Holds only static members; the private constructor below keeps it from being instantiated.
	/// </summary>
	public class GprIO {

	   /// <summary>
	   /// Windows limits, in characters, for a directory path and for a full file name.
	   /// </summary>
	   public const int MAX_WINPATHLEN = 248;
	   public const int MAX_WINFILENAMELEN = 260;

	   /// <summary>
	   /// Extension keys are lowercase with the leading dot, because they are compared against
	   /// FileInfo.Extension (which includes the dot) after ToLower, or searched for in a
	   /// lowercased path.
	   /// </summary>
	   public const string DZT_STR = ".dzt";
	   public const string DT1_STR = ".dt1";
	   public const string RD3_STR = ".rd3";
	   public const string SGY_STR = ".sgy";
	   public const string SU_STR = ".su";
	   public const string SG2_STR = ".sg2";
	   public const string DAT_STR = ".dat";
	/* ******************************************************************
	* Method getGprInfo(String pathname);
	* 
	* Given the windows path name in string "pathname" get and retun
	* the cooresond GprInfo info 
	*/      
	private GprIO()
	{;}	//GprIO.getGprInfo(String pathname, int channel, bool printit) 
	/// <summary>
	/// Opens the file read-only and hands the open FileStream to the reader chosen by extension;
	/// that reader gets the stream, and this method closes it itself only on the SG2, DAT and
	/// unrecognized branches. The channel is clamped to 0 when negative and is passed only to the
	/// DZT reader; printit is passed to every reader. The result is null whenever a dialog is
	/// shown.
	/// </summary>
	public static GprInfo GetGprInfo(String pathname, Int32 channel,
								bool printit) {
		  String str ;
		
		  // Checked before the FileInfo below is built, because FileInfo cannot be built from an
		  // empty or null path.
		  if (String.IsNullOrEmpty(pathname)) {
			  str = "GprIO.GetGprInfo(): Programmer's Error!\n";
			  str += "    pathname is null or empty or gprInfo is null";
			  MsgBox.Show(str, "GprIO.ReadMrkFile(): Programmer's Error!",
					  MessageBoxButtons.OK, MessageBoxIcon.Error);
			  return null;
		  }
		  // Built outside the try, so any exception raised by the constructor reaches the caller
		  // rather than the catch-all at the end.
		  FileInfo file = new FileInfo(pathname);
	  try {
		  
		  if (channel < 0) {
		    channel = 0;
		  }
		  String extstr;   
		  FileStream raf;
		  // does it exist as a file, and does it have an extesion
		  extstr = file.Extension;
		  // A directory path has no file for File.Exists to find, and a name such as "LINE01"
		  // gives an empty Extension, so both are rejected here before any open is tried.
		  if (String.IsNullOrEmpty(extstr) || !File.Exists(file.FullName)) {
		   str = "GprIO.GetGprInfo(): Error!\n";
		   str += "File does not exist, has no extension, or is a directory.";
		   MsgBox.Show(str, "GprIO.GetGprInfo(): Error!",
				   MessageBoxButtons.OK, MessageBoxIcon.Error);
		   return null;
		  }
		  try {
		    // A missing file raises FileNotFoundException, an IOException, and is handled just
		    // below; an access-denied error is not an IOException and ends in the catch-all
		    // instead.
		    raf = new FileStream(pathname, FileMode.Open, FileAccess.Read);
		  } catch (System.IO.IOException excp) {
		    str = "GprIo.GetGprInfo(): Error!\n";
		    str = str + "    IOException: Cannot open RandomAccessFile for file: \n    " +
				pathname;
		    str = str + "\n" + excp.Message ;
		    MsgBox.Show(str, "GprIo.GetGprInfo(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		    return null;
		  } 	
		  // Contains is a substring match on the lowercased extension: "LINE01.DZT" gives ".DZT",
		  // then ".dzt", and matches. DZT is tested first because its reader is the only one given
		  // the channel.
		  if (extstr.ToLower().Contains(DZT_STR)) {
		     return GprDztIo.GetDztInfo(raf, file, pathname, channel, printit);
		  } else if (extstr.ToLower().Contains(DT1_STR)) {
		     return GprDt1Io.GetDt1Info(raf, file, pathname, printit);
		  } else if (extstr.ToLower().Contains(RD3_STR)) {
		     return GprRd3Io.GetRd3Info(raf, file, pathname, printit);
		  } else if (extstr.ToLower().Contains(SGY_STR)) {
		     return GprSgyIo.GetSgyInfo(raf, file, pathname, printit);
		  } else if (extstr.ToLower().Contains(SU_STR)) {
		     return GprSuIo.GetSuInfo(raf, file, pathname, printit);
		    } else if (extstr.ToLower().Contains(SG2_STR)) {
		      str = "GprIO.GetGprInfo(): Warning!\n";
		      str += " SG2 files not handled at this time.";
		      MsgBox.Show(str, "GprIo.GetGprInfo(): Warning!",
				  MessageBoxButtons.OK, MessageBoxIcon.Warning);
		      raf.Close();
		      return null;
		    } else if (extstr.ToLower().Equals(DAT_STR)) {
		      str = "GprIO.GetGprInfo(): Warning!\n";
		      str += " DAT files not handled at this time.";
		      MsgBox.Show(str, "GprIO.GetGprInfo(): Warning",
				  MessageBoxButtons.OK, MessageBoxIcon.Warning);
		      raf.Close();
		      return null;
		    }
		    // Reached only when no branch above matched.
		    str = "GprIO.GetGprInfo(): Error!\n";
		    str += " Invalid file type specified.";
		    str += " File must have the extension DZT, DT1, RD3, SGY, or SU.";
		    MsgBox.Show(str, "GprIO.GetGprInfo(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		    raf.Close();
		    return null;
	  
	  } catch {
		    str = "GprIO.GetGprInfo(): Error!\n";
	  	    str += " An unspecified exception has occurred";
		    MsgBox.Show(str, "GprIO.GetGprInfo(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		    return null;	  
	  
		  }
	}	// GprIO.getGprInfo(String pathname, int channel,
	/* ******************************************************************
	 *  Method getDataAsGrid();
	 *     
	 *Given the complete windows path name in "pathname", read the data
	 *of the file as a grid, using the reader that matches the file's
	 *extension.
	 */
	public static Int16[] GetDataAsInt16Grid(String pathname, Int32 channel,
								   GprInfo gprInfo,
								   out Int32[] gprInt32Grid, 
								   out float[] gprFloatGrid) {
							   
	  // Reads the trace data through the reader matching the extension and returns its Int16
	  // array; the Int32 and float grids come back through the out parameters, as set by that
	  // reader. Each reader reopens the file by pathname, and only the DZT reader takes the
	  // channel. The C# out rule forces both out arrays to be assigned on every return, which is
	  // why each early exit sets them to null.
	  string str ;															
	  if (String.IsNullOrEmpty(pathname) || (gprInfo == null)) {
		  str = "Programmer's Error! Pathname or gprInfo is null.";
		  MsgBox.Show(str, "GprIO.GetDataAsInt16Grid(): Programmer's Error!",
				  MessageBoxButtons.OK, MessageBoxIcon.Error);
		  gprInt32Grid = null;
		  gprFloatGrid = null;
		  return null;
	  }
     try {
       // Unlike GetGprInfo, the FileInfo is built inside the try, so a bad path ends in the
       // catch-all below, and there is no existence check before the reader is called.
       FileInfo file = new FileInfo(pathname);
       // DZT

       if (file.Extension.ToLower().IndexOf(DZT_STR) > -1) {
          // IndexOf(...) > -1 is the same substring test as Contains in GetGprInfo.
          return GprDztIo.GetDztDataAsGrid(pathname, channel, gprInfo, 
								out gprInt32Grid, out  gprFloatGrid);
	       // DT1

       } else if (file.Extension.ToLower().IndexOf(DT1_STR) > -1) {
         return GprDt1Io.GetDt1DataAsGrid(pathname, gprInfo, 
								out gprInt32Grid, out  gprFloatGrid);
	       // RD3

       } else if (file.Extension.ToLower().IndexOf(RD3_STR) > -1) {
	     return GprRd3Io.GetRd3DataAsGrid(pathname, gprInfo, 
								out gprInt32Grid, out  gprFloatGrid);

	       // SGY

       } else if (file.Extension.ToLower().IndexOf(SGY_STR) > -1) {
		  return GprSgyIo.GetSgyDataAsGrid(pathname, gprInfo, 
								out gprInt32Grid, out  gprFloatGrid);
	       // SUS

       } else if (file.Extension.ToLower().IndexOf(SU_STR) > -1) {
	      return GprSuIo.GetSuDataAsGrid(pathname, gprInfo, 
								out gprInt32Grid, out  gprFloatGrid);

       } 
       // SG2, DAT and any other extension all end here; this method has no separate warnings for
       // them.
       str = "GprIO.getDataAsGrid(): Warning!\n";
       str += "    Only DZT, RD3, DT1, SGY, and SU files are accepted at this time\n";
       str = str + "    (" + pathname + ")";
       MsgBox.Show(str, "GprIO.GetDataAsInt16Grid(): Error!",
			MessageBoxButtons.OK, MessageBoxIcon.Error);
	   gprInt32Grid = null;
	   gprFloatGrid = null;
       return null;
     } catch {
       str = "GprIO.getDataAsGrid(): Error!\n";
	   str += " An unspecified exception has occurred";
			MsgBox.Show(str, "GetDataAsInt16Grid(): Error!", MessageBoxButtons.OK,
			MessageBoxIcon.Error);
	   // Both out arrays must be assigned before this return, even after an exception, or the
	   // method would not compile.
	   gprInt32Grid = null;
	   gprFloatGrid = null;
       return null;

     }
  }	// GetDataAsInt16Grid
  /*
    Method saveGprData(pathname, gw)
   */
   public static bool SaveGprData(String pathname, GprWindow gw) {
       // Saves a window's processed data to pathname in the format named by its extension. It
       // first probes that the file can be opened for exclusive read/write, which creates an empty
       // file if none exists. It then calls the writer for that format and deletes a zero-length
       // file left behind by any failure. It returns the writer's result, or false after a dialog.
       String str ;
    
	   // WinID values below 1 are refused along with a null window.
	   if (gw == null || gw.WinID < 1) {
		   str = "Calling parameter \"gw\"is null or WinID < 1.";
		   MsgBox.Show(str, "GprIO.SaveGprData(): Error!",
				   MessageBoxButtons.OK, MessageBoxIcon.Error);
		    return false;

	   }
      
          
	try {
	   GprInfo wingpr_info = gw.WinGprInfo;
	   FileInfo file ;
     
	   try {
         // pathname is not checked for null before this point; a null or malformed path makes the
         // constructor throw, which is caught here and shown as a dialog.
         file = new FileInfo(pathname);
       } catch (Exception exp) {
		 str = exp.Message;
	     MsgBox.Show(str, "GprIO.SaveGprData(): Error!",
				 MessageBoxButtons.OK, MessageBoxIcon.Error);
         return false;
       }
       // This tests the whole lowercased path, not just the extension. A name such as
       // "C:\a.dzt.files\x.txt" passes here because it contains ".dzt", but it matches no
       // extension branch below and gets the message near the end.
       if((pathname.ToLower().IndexOf(DZT_STR) < 0) &&
    		   (pathname.ToLower().IndexOf(RD3_STR) < 0 ) && 
    		   (pathname.ToLower().IndexOf(DT1_STR) < 0 ) && 
    		   (pathname.ToLower().IndexOf(SGY_STR) < 0 ) && 
    		   (pathname.ToLower().IndexOf(SU_STR) < 0 ) ) {
	     str = "Only DZT, RD3, DT1, SGY, and SU files can be saved at this time\n";
	     str = str + "(" + pathname + ")";
	     MsgBox.Show(str, "GprIO.SaveGprData(): Warning!",
		      MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
	     file = null;
	     return false;
       }
       try {
	     // Opens and immediately closes the file with FileShare.None, only to learn early whether
	     // it can be created or written and is not held open elsewhere. OpenOrCreate means this
	     // step leaves an empty file behind when the target did not exist.
	     using (FileStream raf = file.Open(FileMode.OpenOrCreate,
		       FileAccess.ReadWrite, FileShare.None)) {
	     }
       } catch (IOException excp) {
			str = "For file " + pathname + ":\n" + excp.Message;
	        MsgBox.Show(str, "GprIO.SaveGprData(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
	        // Removes the empty file the probe may have created, so a failed save does not leave a
	        // zero-length file; a file with content is left alone.
	        if (file.Exists && (file.Length == 0)) file.Delete(); 
	        file = null;
	        return false;
        }	// ---- end of catch (IOException excp)
	    catch (UnauthorizedAccessException excp) {
			str = "File is Read-Only\n" + excp.Message;
	        MsgBox.Show(str, "GprIO.SaveGprData(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
	        if (file.Exists && (file.Length == 0)) file.Delete(); 
	        file = null;
	        return false;
	    }
       bool ret;

	   if (file.Extension.ToLower().IndexOf(DZT_STR) > -1) {
          // DZT, DT1 and RD3 writers are given only the window's Int16 processed data.
          ret = GprDztIo.SaveDztData(file, pathname, 
			      wingpr_info, gw.WinGprProcInt16Data);
		  // On a failed write, a file still at zero length is deleted, as in the probe failures
		  // above.
		  if (!ret && file.Exists && (file.Length == 0)) file.Delete(); 
		  file = null;
	      return ret;
       }
       else if (file.Extension.ToLower().IndexOf(DT1_STR) > -1) {
          ret = GprDt1Io.SaveDt1Data(file, pathname, 
			      wingpr_info, gw.WinGprProcInt16Data);
		  if (!ret && file.Exists && (file.Length == 0)) file.Delete(); 
		  file = null;
	      return ret;
       }
       else if (file.Extension.ToLower().IndexOf(RD3_STR) > -1) {
          ret = GprRd3Io.SaveRd3Data(file, pathname, 
			      wingpr_info, gw.WinGprProcInt16Data);
		  if (!ret && file.Exists && (file.Length == 0)) file.Delete(); 
		  file = null;
	      return ret;
       }
       else if (file.Extension.ToLower().IndexOf(SGY_STR) > -1) {
          // SGY is the only writer given all three processed arrays: Int16, Int32 and float.
          ret = GprSgyIo.SaveSgyData(file, pathname, 
			      wingpr_info, gw.WinGprProcInt16Data,
			      gw.WinGprProcInt32Data, gw.WinGprProcFloatData);
		  if (!ret && file.Exists && (file.Length == 0)) file.Delete(); 
		  file = null;
	      return ret;
       }
       else if (file.Extension.ToLower().IndexOf(SU_STR) > -1) {
          // The SU writer takes the Int32 and float data but not the Int16 array.
          ret = GprSuIo.SaveSuData(file, pathname, 
			      wingpr_info, gw.WinGprProcInt32Data, 
			      gw.WinGprProcFloatData);
		  if (!ret && file.Exists && (file.Length == 0)) file.Delete(); 
		  file = null;
	      return ret;
       }
	   // Reached when the path contained a supported extension string somewhere but
	   // FileInfo.Extension itself matched none, as in the example above.
	   str = "Only DZT, RD3, DT1, SGY, and SU files can be saved at this time\n";
	   str = str + "(" + pathname + ")";
	   MsgBox.Show(str, "GprIO.SaveGprData(): Error!",
		      MessageBoxButtons.OK, MessageBoxIcon.Error);
	   file = null;
	   return false;
     } catch {
        str = "GprIO.SaveGprData(): Error!\n";
	    str += " An unspecified exception has occurred";
		MsgBox.Show(str, "SaveGprData(): Error!", MessageBoxButtons.OK,
				MessageBoxIcon.Error);
	    return false;
     }
   } // GprIO.saveGprData( pathname, gw)
   /*
    * Method: readMrkFile(String pathname, GprInfo gprInfo,boolean debug)
    * 
    * Opens and reads in the data from the *.mrk file located at "pathname".
    */
   protected internal static void ReadMrkFile(String pathname, GprInfo gprInfo, bool debug) {
       // Reads a mark file laid out as a count on the first line, then one mark per line. Only the
       // first space-delimited token of each line is parsed as an Int32. Marks go into a temporary
       // array, and gprInfo.marks, num_marks, have_marks and dzt_in_mrkfilename are set only after
       // every expected mark is read. Any failure shows a dialog and leaves have_marks false,
       // except in the catch-all.
       String str;
	   if (String.IsNullOrEmpty(pathname) ||
	       (gprInfo == null)) {
		  str = "Programmer's Error! pathname is null or empty or gprInfo is null";
		  MsgBox.Show(str, "GprIO.ReadMrkFile(): Programmer's Error!",
				  MessageBoxButtons.OK, MessageBoxIcon.Error);
		  return;
	   }
	   if (debug) {
			MDIParent.AddToMessagePanel("\n\nin GprIO.ReadMrkFile()", 1);
	   }
  	try {
		StreamReader stream;
        try {
		   // Only FileNotFoundException is handled here; other open failures, such as a missing
		   // directory, go to the catch-all at the end, which leaves gprInfo as it was.
		   stream = new StreamReader(pathname, Encoding.Default);
          } catch (FileNotFoundException excp) {
		    str = "    FileNotFoundException for file: \n" + pathname;
		    str = str + "\n" + excp.Message;
		    MsgBox.Show(str, "GprIO.ReadMrkFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		    gprInfo.have_marks = false;
		    return;
          }
		  // Counts and flags are reset only once the file has opened, so a failed open leaves
		  // num_marks unchanged.
		  gprInfo.num_marks = 0;
		  gprInfo.have_marks = false;
          int numm = 0;
		  String line;
		  Int32 idx;
          // get number of marks in file in first line
          try {
            if ((line = stream.ReadLine()) != null) {
			if (debug) {
				MDIParent.AddToMessagePanel(line, 1);
			}
              try {
			   // The header written by WriteMrkFile looks like "5 GprViewer+ Version: ...", and
			   // cutting at the first space leaves "5" for Int32.Parse, so the trailing text is
			   // ignored.
			   line = JLUtils.TrimStr(line.ToCharArray());
			   idx = line.IndexOf(" ");
			   if (idx > 0) {
				  line = line.Substring(0, idx);
			   }
				  // A negative count parses without error, but the array allocation below then
				  // throws, and that ends in the catch-all.
				  numm = Int32.Parse(line);
              } catch (FormatException excp) {
		        str = "FormatException fe for file: \n" + pathname;
		        str = str + "\n" + excp.Message;
		        MsgBox.Show(str, "GprIO.ReadMrkFile(): Error!",
				  MessageBoxButtons.OK, MessageBoxIcon.Error);
                numm = 0;
              }
            }
            // An empty file, where ReadLine returns null, an unparsable header and an explicit 0
            // all land here, and all mean no marks.
            if (numm == 0) {
               stream.Close();
               gprInfo.have_marks = false;
               return;
            }
          } catch (System.IO.IOException excp) {
		    str = "IOException for file: \n" + pathname;
		    str = str + "\n" + excp.Message;
		    MsgBox.Show(str, "GprIO.ReadMrkFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
            stream.Close();
            gprInfo.have_marks = false;
            return;
          }
          // Marks are collected here first so gprInfo is untouched if the read fails partway.
          Int32 [] tmarks = new Int32[numm];
          Int32 num_read = 0;
          // read in numm marks
          try {
            for (Int32 index=0; index<numm; index++) {
              // At end of file ReadLine returns null and the iteration is skipped without error;
              // the shortfall is caught by the num_read check after the loop. Lines after the
              // numm-th are never read.
              if ((line = stream.ReadLine()) != null) {
                try {
				   line = JLUtils.TrimStr(line.ToCharArray());
			       idx = line.IndexOf(" ");
			       if (idx > 0) {
				      line = line.Substring(0, idx);
			       }
				   // Only the first token is parsed, so text after the mark value on the same line
				   // is ignored.
				   tmarks[index] = Int32.Parse(line);
				   num_read ++;
                } catch (FormatException excp) {
		          str = "NumberFormatException for file: \n" + pathname;
		          str = str + "\n" + excp.Message;
		          MsgBox.Show(str, "GprIO.ReadMrkFile(): Error!",
				    MessageBoxButtons.OK, MessageBoxIcon.Error);
                  stream.Close();
                  gprInfo.have_marks = false;
				  tmarks = null;
                  return;
                }
              } 
            }
          } catch (System.IO.IOException excp) {
		    str = "IOException for file: \n" + pathname;
		    str = str + "\n" + excp.Message;
		    MsgBox.Show(str, "GprIO.ReadMrkFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
            stream.Close();
            gprInfo.have_marks = false;
			tmarks = null;
            return;
          }
          // For example, a header of 4 followed by only three mark lines gives num_read 3 < 4, so
          // this branch reports the shortfall and keeps no marks.
          if (num_read < numm) {
            str = "Not enough marks read in from file: \n" + pathname + "\n";
            str = str + "    Read " + num_read + "; Expected " + numm + " marks in file.";
		    MsgBox.Show(str, "GprIO.ReadMrkFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
            stream.Close();
            gprInfo.have_marks = false;
			tmarks = null;
            return;
          }
          // Marks are copied into a new array sized exactly to the header count.
          gprInfo.num_marks = numm;
          gprInfo.marks = new Int32[gprInfo.num_marks];
          for (Int32 pp=0; pp<gprInfo.num_marks; pp++) {
             gprInfo.marks[pp] = tmarks[pp];
	       if (debug) {
		      str = "mark[" + pp + "] = " + tmarks[pp];
		      MDIParent.AddToMessagePanel(str, 1);
           }
          }
          stream.Close();
		  tmarks = null;
          gprInfo.have_marks = true;
          // Records which mark file the current marks came from.
          gprInfo.dzt_in_mrkfilename = pathname;
		} 
		catch {
			// Any other exception, including OverflowException from Int32.Parse, ends here;
			// have_marks and num_marks keep whatever value they had when it was thrown.
			str = "GprIO.ReadMrkFile(): Error!\n";
		    str += " An unspecified exception has occurred";
		    MsgBox.Show(str, "ReadMrkFile(): (): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
			
			
		}
   } // GprIO.readMrkFile(String pathname, GprInfo gprInfo, boolean debug)
    /*
     *   Method: writeMrkFile(String pathname, GprInfo gprInfo)
     *   
     *   Opens and writes the data in the marks array to the .mrk file given in pathname.
     *   The values in the marks array are supposed to be in the raw row data coordinate system,
     *   not in the data processing mapped coorinate system, at this time.
     */
    protected internal static bool WriteMrkFile(String pathname, GprInfo gprInfo) {
       // The debug flag is a local fixed at false, so the trace message below is never posted.
       // StreamWriter with append false creates the file or overwrites it.
       String str;
	   bool debug = false;

	   if (String.IsNullOrEmpty(pathname) ||
	       (gprInfo == null)) {
		  str = "Programmer's Error! pathname is null or empty or gprInfo is null";
		  MsgBox.Show(str, "GprIO.WriteMrkFile(): Programmer's Error!",
				  MessageBoxButtons.OK, MessageBoxIcon.Error);
		  return false;
	   }
	   if (debug) {
			MDIParent.AddToMessagePanel("\n\nin GprIO.WriteMrkFile()", 1);
	   }
  	try {
		StreamWriter stream;
        try {
			 stream = new StreamWriter(pathname, false);
          } catch (IOException excp) {
		    str = "    IOException for file: \n" + pathname;
		    str = str + "\n" + excp.Message;
		    MsgBox.Show(str, "GprIO.WriteMrkFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		    return false;
		  } catch (System.IO.InternalBufferOverflowException excp) {
		    str = "    InternalBufferOverflowException for file: \n" + pathname;
		    str = str + "\n" + excp.Message;
		    MsgBox.Show(str, "GprIO.WriteMrkFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		    return false;
		  } catch (InvalidDataException excp) {
		    str = "    InvalidDataException for file: \n" + pathname;
		    str = str + "\n" + excp.Message;
		    MsgBox.Show(str, "GprIO.WriteMrkFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		    return false;
          }
          // write out number of marks in file in first line
          try {
			// The count is the first token of the header, followed by a space, so ReadMrkFile
			// reads it back. MDIParent.version and date are joined into the format string itself,
			// not passed as format arguments.
			str = String.Format("{0} GprViewer+ Version: " 
								+ MDIParent.version + " (" + MDIParent.date + ")", gprInfo.num_marks);
			stream.WriteLine(str);
          } catch (IOException excp) {
		    str = "IOException for file: \n" + pathname;
		    str = str + "\n" + excp.Message;
		    MsgBox.Show(str, "GprIO.WriteMrkFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
            stream.Close();
            return false;
          }
          Int32 num_written = 0;
          // marks must hold at least num_marks entries. With num_marks 0 only the header is
          // written, which ReadMrkFile reads back as no marks.
          for (Int32 index=0; index<gprInfo.num_marks; index++) {
             try {
				// Each mark goes on its own line after two spaces; ReadMrkFile still reads these
				// lines as long as JLUtils.TrimStr removes the leading spaces.
				stream.WriteLine("  {0}", gprInfo.marks[index]);
				num_written ++;
           } catch (ArgumentNullException excp) {
		    str = "ArgumentNullException for file: \n" + pathname;
		    str = str + "\n" + excp.Message;
		    MsgBox.Show(str, "GprIO.WriteMrkFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
            stream.Close();
            return false;
           } catch (FormatException excp) {
		    str = "NumberFormatException for file: \n" + pathname;
		    str = str + "\n" + excp.Message;
		    MsgBox.Show(str, "GprIO.WriteMrkFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
            stream.Close();
            return false;
           } catch (IOException excp) {
		    str = "IOException for file: \n" + pathname;
		    str = str + "\n" + excp.Message;
		    MsgBox.Show(str, "GprIO.WriteMrkFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
            stream.Close();
            return false;
           } catch (ObjectDisposedException excp) {
		    str = "ObjectDisposedException for file: \n" + pathname;
		    str = str + "\n" + excp.Message;
		    MsgBox.Show(str, "GprIO.WriteMrkFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
            stream.Close();
            return false;
           }
             
          }
          if (num_written < gprInfo.num_marks) {
            str = "Not enough marks written to file: \n" + pathname + "\n";
            str = str + "    Written " + num_written + "; Expected " + gprInfo.num_marks 
						 + " marks to go to file.";
		    MsgBox.Show(str, "GprIO.WriteMrkFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
            stream.Close();
            return false;
          }
          // Close flushes the buffered text to disk; without it, the file may be left incomplete.
          stream.Close();
          return true;
		} 
		catch {
			str = "GprIO.WriteMrkFile(): Error!\n";
		    str += " An unspecified exception has occurred";
		    MsgBox.Show(str, "GprIO.WriteMrkFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
			return false;
		}
   } // GprIO.writeMrkFile(String pathname, GprInfo gprInfo)
    /*
    * Method: readXyzFile(String pathname, GprInfo gprInfo,boolean debug)
    * 
    * Opens and reads in the data from the *.xyz file located at "pathname".
    * The first line gives the number of XYZ sets; puts the sets into array
	* gprInfo.xyzs. If fewer sets than expected are read, issues an error
	* and keeps no XYZ data.
    *   
    */
   protected internal static void ReadXyzFile(String pathname, GprInfo gprInfo, bool debug) {
       // Reads an XYZ file laid out as a count on the first line, then one "X Y Z" set per line.
       // The sets are parsed as Single into a temporary array, then widened to Double in
       // gprInfo.xyzs. have_xyzs and num_xyzs are cleared up front, so any failure that returns
       // leaves no XYZ data. Unlike the other readers, the debug trace runs before the argument
       // check.
       String str;
	   if (debug) {
			MDIParent.AddToMessagePanel("\n\nin GprIO.ReadXyzFile()", 1);
	   }

	   if (String.IsNullOrEmpty(pathname) ||
	       (gprInfo == null)) {
		  str = "Programmer's Error! pathname is null or empty or gprInfo is null";
		  MsgBox.Show(str, "GprIO.ReadXyzFile(): Programmer's Error!",
				  MessageBoxButtons.OK, MessageBoxIcon.Error);
		  return;
	   }
       // Cleared before the file is opened, unlike ReadMrkFile, so a failed open also leaves the
       // XYZ flags false.
       gprInfo.have_xyzs = false;
       gprInfo.num_xyzs = 0;
  	  try {
	    StreamReader stream;
        try {
		    stream = new StreamReader(pathname, Encoding.Default);
          } catch (FileNotFoundException excp) {
		    str = "FileNotFoundException for file: \n";
		    str += pathname;
		    str = str + "\n" + excp.Message;
		    MsgBox.Show(str, "GprIO.ReadXyzFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		    return;
          }
		  string line, str1;
          int num = 0;
		  int idx;
          // get number of xyzs in file in first line
          try {
            if ((line = stream.ReadLine()) != null) {
			if (debug) {
				MDIParent.AddToMessagePanel(line, 1);
			    }
              try {
			   // The header is parsed the same way as in ReadMrkFile: the first space-delimited
			   // token must be an Int32.
			   line = JLUtils.TrimStr(line.ToCharArray());
			   idx = line.IndexOf(" ");
			   if (idx > 0) {
				  line = line.Substring(0, idx);
			   }
				num = Int32.Parse(line);
              } catch (FormatException excp) {
		        str = "NumberFormatException for file: \n" + pathname;
		        str = str + "\n" + excp.Message;
				num = 0;
		        MsgBox.Show(str, "GprIO.ReadXyzFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
              }
            }
            // An empty file or a bad header gives 0 and means no XYZ data.
            if (num == 0) {
               stream.Close();
               gprInfo.have_xyzs = false;
               gprInfo.num_xyzs = 0;
               return;
            }
          } catch (System.IO.IOException excp) {
		    str = "IOException for file: \n" + pathname;
		    str = str + "\n" + excp.Message;
		    MsgBox.Show(str, "GprIO.ReadXyzFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
            stream.Close();
            gprInfo.have_xyzs = false;
            gprInfo.num_xyzs = 0;
            return;
          }
          // Each row holds X, Y and Z as Single; they are widened to Double only once every set
          // has been read.
          Single[][] txyzs = new Single[num][];
          for(Int32 k=0; k<num; k++) {txyzs[k] = new Single[3];}
          Int32 num_read = 0;
          // read in num xyzs
          try {
            for (Int32 index=0; index<num; index++) {
              // A missing line at end of file skips the iteration without error; the num_read
              // check below then reports the shortfall.
              if ((line = stream.ReadLine()) != null) {
			    if (debug) {
				  MDIParent.AddToMessagePanel(line, 1);
			    }
                try {
				   line = JLUtils.TrimStr(line.ToCharArray());
			       idx = line.IndexOf(" ");
				   // Fields are split at single spaces, and the rest of the line is trimmed after
				   // each field. For example, "1.000   2.500   0.300" gives "1.000", then "2.500
				   // 0.300" gives "2.500", then "0.300", which has no space and is taken whole.
				   // Tokens after the third are ignored.
				   try {
				   if (idx > 0) {
				     str1 = line.Substring(0, idx);
				     // Single.Parse follows the current culture's decimal separator;
				     // WriteXyzFile's f3 format uses the same culture, so files written and read
				     // on one machine agree.
				     txyzs[index][0] = Single.Parse(str1);
				     str = line.Substring(idx, line.Length-idx).Trim();
				     idx = str.IndexOf(" ");
				     if (idx > 0) {
					     str1 = str.Substring(0, idx);
					     txyzs[index][1] = Single.Parse(str1);
					     str = str.Substring(idx, str.Length-idx).Trim();
					     idx = str.IndexOf(" ");
					     if (idx > 0) {
						   str1 = str.Substring(0, idx);
					     } else str1 = str;
					     txyzs[index][2] = Single.Parse(str1);
				     } else throw new ShortSetException("Not enough XYZ fields");
				   } else throw new ShortSetException("Not enough XYZ fields");
				   } catch (ShortSetException) {
		             // A short line abandons the whole read: the temporary rows are dropped and
		             // the flags stay cleared.
		             str = "ShortSetException for file: \n" + pathname;
		             MsgBox.Show(str, "GprIO.ReadXyzFile(): Error!",
				       MessageBoxButtons.OK, MessageBoxIcon.Error);
                     stream.Close();
				     if (num > 0) {
				        for (Int32 k=0; k<index; k++)  { 
					      txyzs[k] = null;		
				        }
				     }
				     txyzs = null;
                     gprInfo.have_xyzs = false;
                     gprInfo.num_xyzs = 0;
                     return;
				   }
				   num_read ++;
                } catch (FormatException) {
		          // A field that Single.Parse rejects abandons the whole read in the same way.
		          str = "NumberFormatException for file: \n" + pathname;
		          MsgBox.Show(str, "GprIO.ReadXyzFile(): Error!",
				    MessageBoxButtons.OK, MessageBoxIcon.Error);
                  stream.Close();
				  if (num > 0) {
				     for (Int32 k=0; k<index; k++)  { 
					   txyzs[k] = null;		
				     }
				  }
				  txyzs = null;
                  gprInfo.have_xyzs = false;
                  gprInfo.num_xyzs = 0;
                  return;
                }
              } 
            }
          } catch (System.IO.IOException excp) {
		    str = "IOException for file: \n" + pathname;
		    str = str + "\n" + excp.Message;
		    MsgBox.Show(str, "GprIO.ReadXyzFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
            stream.Close();
			if (num > 0) {
			  for (Int32 k=0; k<num; k++)  { 
					txyzs[k] = null;		
				}
			}
			txyzs = null;
            gprInfo.have_xyzs = false;
            gprInfo.num_xyzs = 0;
            return;
          } catch (IndexOutOfRangeException excp) {
		    str = "IndexOutOfRangeException for file (line 530): \n" + pathname;
		    str = str + "\n" + excp.Message;
		    MsgBox.Show(str, "GprIO.ReadXyzFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		  }
          // For example, a header of 3 with only two readable sets gives num_read 2 < 3, so no XYZ
          // data is kept.
          if (num_read < num) {
            str = "Not enough XYZ sets read in from file.\n";
            str = str + "    " + pathname;
            str = str + "    Read: " + num_read + "; Expected " + num
						  + " XYZ sets in file.";
		    MsgBox.Show(str, "GprIO.ReadXyzFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
            stream.Close();
			if (num > 0) {
			   for (Int32 k=0; k<num; k++)  { 
					txyzs[k] = null;		
				}
			}
            txyzs = null;
            gprInfo.have_xyzs = false;
            gprInfo.num_xyzs = 0;
            return;
          }
          // The success path sets the count, allocates a Double[3] per set, sets the flag and
          // records the source path, then copies the values.
          gprInfo.num_xyzs = num;
          gprInfo.xyzs = new Double[gprInfo.num_xyzs][];
		  gprInfo.have_xyzs = true;
          gprInfo.dzt_in_xyzfilename = pathname;
		  for (Int32 pp=0; pp<gprInfo.num_xyzs; pp++) {
			gprInfo.xyzs[pp] = new Double[3];  
		  }
          for (Int32 pp=0; pp<gprInfo.num_xyzs; pp++) {
             // The copy widens Single to Double, so the values keep only Single precision.
             gprInfo.xyzs[pp][0] = txyzs[pp][0];
             gprInfo.xyzs[pp][1] = txyzs[pp][1];
             gprInfo.xyzs[pp][2] = txyzs[pp][2];
          }
          stream.Close();
		  if (num > 0) {
		   for (Int32 k=0; k<num; k++)  { 
					txyzs[k] = null;		
				}
		  }
		  txyzs = null;
		} 
		catch {
			// Because the flags were cleared at entry, a failure caught here before the success
			// block leaves have_xyzs false.
			str = "GprIO.ReadXyzFile(): Error!\n";
		    str += " An unspecified exception has occurred";
		    MsgBox.Show(str, "GprIO.ReadXyzFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
			
		}
   } // GprIO.readXyzFile(String pathname, GprInfo gprInfo, boolean debug)
/*
 *   Method: writeXyzFile(String pathname, GprInfo gprInfo)
 *   
 *   Opens and writes the data in the xyz array to the .xyz file given in pathname.
 *   The values in the xyz array are supposed to be in the raw row data coordinate system,
 *   not in the data processing mapped coorinate system, at this time.
 */
    protected internal static bool WriteXyzFile(String pathname, GprInfo gprInfo) {
       // Writes the XYZ sets in the layout ReadXyzFile reads: a header whose first token is
       // num_xyzs, then one line per set. The debug flag is a local fixed at false. StreamWriter
       // with append false creates the file or overwrites it.
       String str;
	   bool debug = false;

	   if (String.IsNullOrEmpty(pathname) ||
	       (gprInfo == null)) {
		  str = "Programmer's Error! pathname is null or empty or gprInfo is null";
		  MsgBox.Show(str, "GprIO.WriteXyzFile(): Programmer's Error!",
				  MessageBoxButtons.OK, MessageBoxIcon.Error);
		  return false;
	   }
	   if (debug) {
			MDIParent.AddToMessagePanel("\n\nin GprIO.WriteMrkFile()", 1);
	   }
  	try {
		StreamWriter stream;
        try {
			 stream = new StreamWriter(pathname, false);
          } catch (IOException excp) {
		    str = "    IOException for file: \n" + pathname;
		    str = str + "\n" + excp.Message;
		    MsgBox.Show(str, "GprIO.WriteXyzFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		    return false;
		  } catch (System.IO.InternalBufferOverflowException excp) {
		    str = "    InternalBufferOverflowException for file: \n" + pathname;
		    str = str + "\n" + excp.Message;
		    MsgBox.Show(str, "GprIO.WriteXyzFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		    return false;
		  } catch (InvalidDataException excp) {
		    str = "    InvalidDataException for file: \n" + pathname;
		    str = str + "\n" + excp.Message;
		    MsgBox.Show(str, "GprIO.WriteXyzFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		    return false;
          }
          // write out number of XYZ sets in file in first line
          try {
			// The header matches the mark-file header: the count comes first and is followed by a
			// space, so ReadXyzFile's first-token parse recovers it.
			str = String.Format("{0} GprViewer+ Version: " 
								+ MDIParent.version + " (" + MDIParent.date + ")", gprInfo.num_xyzs);
			stream.WriteLine(str);
          } catch (IOException excp) {
		    str = "IOException for file: \n" + pathname;
		    str = str + "\n" + excp.Message;
		    MsgBox.Show(str, "GprIO.WriteXyzFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
            stream.Close();
            return false;
          }
          Int32 num_written = 0;
          // xyzs must hold at least num_xyzs rows of three values each.
          for (Int32 index=0; index<gprInfo.num_xyzs; index++) {
             try {
				 // Each value is written with three decimals, so 12.34567 is saved as "12.346" and
				 // precision beyond that is lost on a round trip. The values are separated by
				 // spaces, as ReadXyzFile's splitter needs.
				 stream.WriteLine("   {0:f3}   {1:f3}   {2:f3}", gprInfo.xyzs[index][0],
								 gprInfo.xyzs[index][1], gprInfo.xyzs[index][2]);
				num_written ++;
           } catch (ArgumentNullException excp) {
		    str = "ArgumentNullException for file: \n" + pathname;
		    str = str + "\n" + excp.Message;
		    MsgBox.Show(str, "GprIO.WriteXyzFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
            stream.Close();
            return false;
           } catch (FormatException excp) {
		    str = "NumberFormatException for file: \n" + pathname;
		    str = str + "\n" + excp.Message;
		    MsgBox.Show(str, "GprIO.WriteXyzFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
            stream.Close();
            return false;
           } catch (IOException excp) {
		    str = "IOException for file: \n" + pathname;
		    str = str + "\n" + excp.Message;
		    MsgBox.Show(str, "GprIO.WriteXyzFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
            stream.Close();
            return false;
           } catch (ObjectDisposedException excp) {
		    str = "ObjectDisposedException for file: \n" + pathname;
		    str = str + "\n" + excp.Message;
		    MsgBox.Show(str, "GprIO.WriteXyzFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
            stream.Close();
            return false;
           }
             
          }
          if (num_written < gprInfo.num_xyzs) {
            str = "Not enough XYZ sets written to file: \n" + pathname + "\n";
            str = str + "    Written " + num_written + "; Expected " + gprInfo.num_xyzs 
						 + " XYZ sets to go to file.";
		    MsgBox.Show(str, "GprIO.WriteXyzFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
            stream.Close();
            return false;
          }
          // Close flushes the buffered lines; success is reported only after it.
          stream.Close();
          return true;
	   } 
	   catch {
			str = "GprIO.WriteXyzFile(): Error!\n";
		    str += " An unspecified exception has occurred";
		    MsgBox.Show(str, "GprIO.WriteXyzFile(): Error!",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
			return false;
	   }
   } // GprIO.writeXyzFile(String pathname, GprInfo gprInfo)

  /// <summary>
  /// Thrown inside ReadXyzFile when a line has fewer than three space-separated fields, and caught
  /// there. The text is kept in the str field rather than passed to the base constructor, so
  /// ToString shows it but Message does not.
  /// </summary>
  [Serializable]
	internal class ShortSetException: Exception {
	   internal string str;
	   internal ShortSetException(string s) {
	     str = s;
	   }
	   public override string ToString() {
	     return "ShortSetException: " + str;
	   }
	}
  } // public class GprIO
} // namespace GprIo
