namespace GprViewer {

    public class GprConstants {

	/// <summary>
	/// A one-character string, "\" on Windows.
	/// </summary>
	public static readonly string FSEP = System.IO.Path.DirectorySeparatorChar.ToString() ;

	/// <summary>
	/// Several members give the same image whichever step runs first. ROT180FLIPHORIZ matches
	/// FLIPVERTIC, ROT180FLIPVERTIC matches FLIPHORIZ, ROTLEFT90FLIPHORIZ matches
	/// ROTRIGHT90FLIPVERTIC, and ROTRIGHT90FLIPHORIZ matches ROTLEFT90FLIPVERTIC.
	/// </summary>
	public enum RotateFlip
	{
		NOFLIPROTATE,
		FLIPHORIZ,
		FLIPVERTIC,
		ROTATE180, 
		ROTATELEFT90,
		ROTATERIGHT90,
		ROTLEFT90FLIPHORIZ,
		ROTRIGHT90FLIPHORIZ,
		ROT180FLIPHORIZ,
		ROTLEFT90FLIPVERTIC, 
		ROTRIGHT90FLIPVERTIC,
		ROT180FLIPVERTIC
		} ;

	/// <summary>
	/// SHRINKING is -1, so NONE is 0 and GROWING is 1. The sign of the int value gives the
	/// direction, and it can be compared with zero.
	/// </summary>
	public enum WinResize
		{
		SHRINKING = -1,
		NONE,
		GROWING		// these are ordinals
		} ;

	public enum DataFitToWindow
		{
		FIT_ONETOONE,
		FIT_DATATOWINDOW,
		FIT_WINHEIGHT,
		FIT_WINWIDTH
		} ;

	/// <summary>
	/// Multiply meters by this to get feet: 10 m gives 32.8084 ft. Divide feet by it to go back.
	/// </summary>
	public static readonly double METERSTOFEET = 3.28084 ;

	public enum AntennaOrientation
		{
		Unknown,
		PerpendicularBroadside,
		PerpendicularEndfire,
		ParallelBroadside,
		ParallelEndfire,
		CrossPolarized
		} ;

	/// <summary>
	/// Six entries, one per AntennaOrientation member. PerpendicularBroadside at 1 carries the
	/// "(normal)" label.
	/// </summary>
	public static readonly string[] ANTENNA_ORIENTATION_STR = {	// indexed by AntennaOrientation enums
		"Unknown",
		"Perpendicular broadside (normal)",
		"Perpendicular endfire",
		"Parallel broadside",
		"Parallel endfire",
		"Cross polarized"
		} ;

	public enum StorageFormat
		{
		DZTSIR3000,
		DZTSIR10,
		DZTSIR2,
		DT1,
		RD3,
		SGY,
		SU,
		SEG2,
		USER
		} ;

	/// <summary>
	/// Order must follow StorageFormat, with USER at 8 as the last entry.
	/// </summary>
	public static readonly string[] STORAGE_FORMAT_STR = {		// indexed by StorageFormat enums
		"GSSI DZT SIR-3000",					// DZTSIR3000 <==> DZT_W_LONGHDR
		"GSSI DZT SIR-10",					// DZTSIR10 <==> DZT_R_SHORTHDR
		"GSSI DZT SIR-2",					// DZTSIR2 <==> DZT_R_LONGHDR
		"S&S DT1",						// DT1 <==> filetype = 7
		"Ramac RD3",						// RD3 <==> RD3
		"SEG-Y",						// SGY <==> SEGY32
		"CSM SU",						// SU = SEGSU
		"SEG-2",						// SEG2 = SEG2STD (standard) or SEG2I (irregular traces)
		"User defined"					   	// USER <==> USERDEF
		} ;

	public enum DataType
		{
		UKNOWN,
		UBYTE8,
		BYTE8,
		UINT16,
		INT16,
		UINT32,
		INT32,
		FLOAT32,
		DOUBLE64
		} ;

	/// <summary>
	/// UKNOWN is 0, so a DataType left at its default labels as "unknown".
	/// </summary>
	public static readonly string[] DATA_TYPE_STR = {		// indexed by DataType enumeration
		"unknown",						// UKNOWN
		"1-byte unsigned",					// UBYTE8
		"1-byte signed",					// BYTE8
		"2-byte integer unsigned",				// UINT16
		"2-byte integer signed",				// INT16
		"4-byte integer unsigned",				// UINT32
		"4-byte integer signed",				// INT32
		"4-byte float",					// FLOAT32
		"8-byte double"					// DOUBLE64
		} ;

	public enum TraceIndex
		{
		UNKNOWN,
		SPATIAL,
		TEMPORAL,
		BOTH_SPAT_TEMP
		} ;

	public static readonly string[] TRACE_INDEX_STR = {		// indexed by TraceIndex enumeration
		"None, unknown",					// UNKNOWN
		"Distance",						// SPATIAL
		"Time",							// TEMPORAL
		"Distance and time"					// BOTH_SPAT_TEMP
		} ;

	public enum SurveyMode
		{
		UNKNOWN,
		REFLECTION,
		TRANSILLUMINATION,
		CMPWARR
		} ;

	public static readonly string[] SURVEY_MODE_STR = {		// indexed by SurveyMode enums
		"Unknown",						// UNKNOWN
		"Reflection",					// REFLECTION
		"Transillumination",				// TRANSILLUMINATION
		"CMP/WARR"						// CMPWARR
		} ;

	public enum AxisLocation
		{
		none,
		left,
		right,
		bottom,
		top
		} ;

	/// <summary>
	/// AxisLocation.none is 0, the enum default, so an unset location labels as "Error".
	/// </summary>
	public static readonly string[] AXIS_LOC_STR = {		// indexed by AxisLocation enumeration
		"Error",
		"Left",
		"Right",
		"Bottom",
		"Top"
		} ;

	public enum AxisTickMarkStyle
		{
		none,
		outside,
		inside,
		cross
		} ;
	public static readonly string[] AXIS_TICK_STYLE_STR = {	// indexed by AxisTickMarkStyle enumeration
		"none",
		"outside",
		"inside",
		"cross"
		} ;

	public enum AxisTickLabelStyle
		{
		none,
		outside,
		inside
		} ;
	public static readonly string[] AXIS_TICK_LABEL_STYLE_STR = {	// indexed by AxisTickLabelStyle enumeration
		"none",
		"outside",
		"inside"
		} ;

	public enum AxisScaleSamplesOrTraces {
		none,
		samples,
		traces
		} ;

	public enum AxisScaleType {
		none,
		sampleIndex,
		sampleTime,
		sampleDepthM,
		sampleDepthF,
		sampleElevationM,
		sampleElevationF,
		traceIndex,
		traceTime,
		traceDistanceM,
		traceDistanceF,
		traceXCoordM,
		traceXCoordF,
		traceYCoordM,
		traceYCoordF
		} ;

	/// <summary>
	/// Fifteen entries in AxisScaleType order. Each metric member is directly followed by its feet
	/// member, e.g. sampleDepthM at 3 and sampleDepthF at 4. Sample time is in nanoseconds, trace
	/// time in seconds.
	/// </summary>
	public static readonly string[] AXIS_UNITS_STR = {		// indexed by AxisScaleType enumeration
		"none",							// NONE
		"sample number",					// SAMPLE_INDEX
		"nanoseconds",					// SAMPLE_TIME
		"meters",						// SAMPLE_DEPTHM
		"feet",						// SAMPLE_DEPTHF
		"meters",						// SAMPLE_ELEVM
		"feet",							// SAMPLE_ELEVF
		"trace number",					// TRACE_INDEX
		"seconds",						// TRACE_TIME
		"meters",						// TRACE_DISTM
		"feet",						// TRACE_DISTF
		"meters",						// TRACE_XCOORDM
		"feet",							// TRACE_XCOORDF
		"meters",						// TRACE_YCOORDM
		"feet"							// TRACE_YCOORDF
		} ;

	/// <summary>
	/// Must keep the same length and order as AXIS_UNITS_STR, since both are indexed by the same
	/// AxisScaleType value.
	/// </summary>
	public static readonly string[] AXIS_TITLE_STR = {		// indexed by AxisScaleType enumeration
		"None",							// NONE
		"Sample Number",					// SAMPLE_INDEX
		"Time (ns)",						// SAMPLE_TIME
		"Depth (m)",						// SAMPLE_DEPTHM
		"Depth (ft)",						// SAMPLE_DEPTHF
		"Elevation (m)",					// SAMPLE_ELEVM
		"Elevation (ft)",					// SAMPLE_ELEVF
		"Trace Number",					// TRACE_INDEX
		"Trace Time (s)",					// TRACE_TIME
		"Distance (m)",					// TRACE_DISTM
		"Distance (ft)",					// TRACE_DISTF
		"XCoordinate (m)",					// TRACE_XCOORDM
		"XCoordinate (ft)",				// TRACE_XCOORDF
		"YCoordinate (m)",					// TRACE_YCOORDM
		"YCoordinate (ft)"					// TRACE_YCOORDF
		} ;

	/// <summary>
	/// Same order as AxisLocation without none, so AxisLocation value n labels as entry n - 1. For
	/// example, left (1) gives "Left" at 0.
	/// </summary>
	public static readonly string[] BORDER_LBL_STR = {
		"Left",
		"Right",
		"Bottom",
		"Top"
		} ;
		// borders
	public static readonly int BORDER_LMARGINSIZE_DEFAULT = 60 ;
	public static readonly int BORDER_RMARGINSIZE_DEFAULT = 60 ;
	public static readonly int BORDER_TMARGINSIZE_DEFAULT = 45 ;
	public static readonly int BORDER_BMARGINSIZE_DEFAULT = 47 ;
	// these next are only used for color image, BorderDlg settings ignored
	public static readonly int BORDER_OUTER_OFFSET_LR = 13 ;
	public static readonly int BORDER_OUTER_OFFSET_B = 7 ;
	public static readonly int BORDER_OUTER_OFFSET_T = 5 ;
	public static readonly int BORDER_AXISTITLEHORIZOFFSET = 6 ;
	// importance of these adjustments depends on fonts chosen
	public static readonly int BORDER_AXISTITLEVERTOFFSET = 7 ;
	public static readonly int BORDER_AXISNUMBERHORIZOFFSET = 3 ;
	public static readonly int BORDER_AXISNUMBERHORIZITALICOFFSET = 3 ;
	public static readonly int BORDER_AXISNUMBERVERTOFFSET = 4 ;
	public static readonly int BORDER_MARKERSLENGTH_DEFAULT = 20 ;
	public static readonly int BORDER_MARGINSIZE_DEFAULT = 55 ;
	public static readonly System.Drawing.Color BORDER_COLOR_DEFAULT = System.Drawing.Color.White ;

	/// <summary>
	/// auto is 0, so a frame setting left at its default is automatic. GprTitleType and LinePattern
	/// follow the same rule.
	/// </summary>
	public enum GprFrameType
		{
		auto,
		none,
		custom
		} ;
	public static readonly string[] GPR_FRAME_TYPE_STR = {	// indexed by GprFrameType enumeration
		"auto",
		"none",
		"custom"
		} ;

	public enum GprTitleType
		{
		auto,
		none,
		custom
		} ;
	public static readonly string[] GPR_TITLE_TYPE_STR = {	// indexed by GprTitleType enumeration
		"auto",
		"none",
		"custom"
		} ;

	// frame
	public static readonly System.Drawing.Drawing2D.DashStyle FRAME_DASHSTYLE_DEFAULT = System.Drawing.Drawing2D.DashStyle.Solid ;
	public static readonly System.Drawing.Color FRAME_LINECOLOR_DEFAULT = System.Drawing.Color.Black ;
	public static readonly int FRAME_LINE_WIDTH_DEFAULT = 1 ;

	// line patterns
	public enum LinePattern
		{
		auto,
		custom,
		none
		} ;

	public static readonly string[] LINE_PATTERN_STR = {	// indexed by LineStyle enumeration
		"none",
		"solid",
		"dash",
		"dash dot",
		"dash dot dot",
		"dot",
		} ;

		// convenient defaults
	public enum LineStyle
		{
		none,
		solid,
		dash,
		dash_dot,
		dash_dot_dot,
		dot,
		} ;

	public static readonly float LINE_DASHSTYLE_WIDTH_FOR_1 = 1.40f ;

	// fonts
	public static readonly System.Drawing.FontStyle DEFAULT_TITLEFONTSTYLE = System.Drawing.FontStyle.Bold ;
	public static readonly System.Drawing.FontStyle DEFAULT_AXISTITLEFONTSTYLE = System.Drawing.FontStyle.Regular ;
	public static readonly System.Drawing.FontStyle DEFAULT_AXISNUMBERFONTSTYLE = System.Drawing.FontStyle.Regular ;
	public static readonly int DEFAULT_TITLEFONTSIZE = 14 ;
	public static readonly int DEFAULT_TITLEOFFSET = 10 ;
	public static readonly int DEFAULT_AXISTITLEFONTSIZE = 12 ;	// for all four axes
	public static readonly int DEFAULT_AXISNUMBERFONTSIZE = 10 ;	// for all four axes
	/// <summary>
	/// These fonts are built once, when the class is first used, and are shared. Disposing one
	/// leaves every later user with a disposed font. This constructor takes the size in points.
	/// </summary>
	public static readonly System.Drawing.Font DEFAULT_TITLEFONT = new System.Drawing.Font( "Sans Serif", DEFAULT_TITLEFONTSIZE, DEFAULT_TITLEFONTSTYLE ) ;
	public static readonly System.Drawing.Font DEFAULT_AXISTITLEFONT = new System.Drawing.Font( "Sans Serif", DEFAULT_AXISTITLEFONTSIZE, DEFAULT_AXISTITLEFONTSTYLE ) ;
	public static readonly System.Drawing.Font DEFAULT_AXISNUMBERFONT = new System.Drawing.Font( "Sans Serif", DEFAULT_AXISNUMBERFONTSIZE, DEFAULT_AXISNUMBERFONTSTYLE ) ;

	// grid lines ...
	public enum GridLinesStyle
		{
		horizontal,
		vertical
		} ;

	public static readonly string[] GRID_LINES_STYLE_STR = {	// indexed by GridLinesStyle enumeration
		"Horizontal Grid Lines",
		"Vertical Grid Lines"
		} ;

	// in Settings, viewport is part of a global profile shared among all displayed data...
	public enum ViewportColorType
		{
		automatic,	// white
		margins,		// same color as margins
		dialog,		// from a color dialog
		index		// from a palette index
		} ;

	/// <summary>
	/// One label per ViewportColorType member, in the same order. Automatic at 0 means white.
	/// </summary>
	public static readonly string[] VIEWPORT_COLOR_TYPE = {	// map enum directly
		"Automatic (white)",
		"Same as margins",
		"From color dialog",
		"Form palette index"
		} ;


	//*****************  button press, rect zoom response  *****************
	// width of rect frame in zoom mode, units are device points, which is synonymous with pixels on most displays
	public static readonly int RECTZOOM_FRAMEWIDTH = 3 ;

	//*****************  winradar color palettes  *****************
	public enum PaletteChoice {
		PALETTE_GET,		// don't  change the palette, just get the correct palette
		PAL_256GRAY,		// 256-step gray scale
		PAL_32GRAY,		// 32-step gray scale
		PAL_16GRAY,		// 16-step gray scale
		PAL_COLOR1,		// 8-step colors from 2-color-set, first two are Blk, White
		PAL_COLOR2,		// 8-step colors from 2-color-set, first one is White
		PAL_COLOR3,		// 8-step colors from 2-color-set, first one is Blk
		PAL_COLOR4,		// 8-step colors from 2-color-set, first one is Red
		PAL_SPECTRUM		// 8-step rainbow to Palette_Brewer.MapColor from WinRadar
	} ;

	//*****************  GprPen: drawing path and 2D line styles  *****************
	public static readonly System.Drawing.FontStyle DEFAULT_FONTSTYLE = System.Drawing.FontStyle.Regular ;
	public static readonly System.Drawing.Drawing2D.DashStyle DEFAULT_DASHSTYLE = System.Drawing.Drawing2D.DashStyle.Solid ;
	public static readonly System.Drawing.Drawing2D.DashCap DEFAULT_DASHCAP = System.Drawing.Drawing2D.DashCap.Round ;
	public static readonly System.Drawing.Drawing2D.LineCap DEFAULT_STARTCAP = System.Drawing.Drawing2D.LineCap.Round ;
	public static readonly System.Drawing.Drawing2D.LineCap DEFAULT_ENDCAP = System.Drawing.Drawing2D.LineCap.Round ;

	public static readonly AxisTickMarkStyle DEFAULT_AXISMAJTICKSTYLE = AxisTickMarkStyle.outside ;
	public static readonly AxisTickMarkStyle DEFAULT_AXISMINTICKSTYLE = AxisTickMarkStyle.outside ;
	public static readonly int DEFAULT_AXISTICKCOUNTLEFTRIGHT = 5 ;
	public static readonly int DEFAULT_AXISTICKCOUNTBOTTOMTOP = 8 ;
	public static readonly int DEFAULT_AXISMAJTICKLENGTH = 7 ;
	public static readonly int DEFAULT_AXISMINTICKLENGTH = 4 ;
	public static readonly int DEFAULT_AXISMAJTICKWIDTH = 1 ;
	public static readonly int DEFAULT_AXISMINTICKWIDTH = 1 ;
	public static readonly int DEFAULT_AXISNUMBERSPACERX = 5 ;	// pixels
	public static readonly int DEFAULT_AXISNUMBERSPACERY = 3 ;	// pixels
	public static readonly int DEFAULT_AXISNUMDECPLACES = 0 ;	// for display axes
	public static readonly int DEFAULT_AXISNUMMINTICKS = 0 ;	// default minor ticks along axis
	public static readonly int DEFAULT_AXISLINEWIDTH = 1 ;
	public static readonly int DEFAULT_NUM_RGBREAKS = 8 ;

	// GDI color settings ...
	public static readonly System.Drawing.Color DEFAULT_FONTCOLOR = System.Drawing.Color.FromArgb( 0, 0, 0 ) ;	// a system.drawing.color
	public static readonly System.Drawing.Color DEFAULT_LINECOLOR = System.Drawing.Color.Black ;		// a system.drawing.color
	public static readonly System.Drawing.Color DEFAULT_BACKGROUNDCOLOR = System.Drawing.Color.White ;	// a system.drawing.color
	public static readonly System.Drawing.Color DEFAULT_MARGINCOLOR = System.Drawing.Color.White ;	// a system.drawing.color
	public static readonly System.Drawing.Color DEFAULT_FRAMECOLOR = System.Drawing.Color.Black ;		// a system.drawing.color

	// file structure for specifying axis contents
	public static readonly AxisScaleType DEFAULT_AXIS_LEFT_TYPE = AxisScaleType.sampleTime ;
	public static readonly AxisScaleType DEFAULT_AXIS_RIGHT_TYPE = AxisScaleType.sampleIndex ;
	public static readonly AxisScaleType DEFAULT_AXIS_BOTTOM_A_TYPE = AxisScaleType.traceIndex ;
	public static readonly AxisScaleType DEFAULT_AXIS_BOTTOM_B_TYPE = AxisScaleType.traceDistanceM ;

	// useful numbers
	public static readonly int NONE = 0 ;
	public static readonly int SPATIAL = 1 ;
	public static readonly int TEMPORAL = 2 ;
	public static readonly int BOTH_SPAT_TEMP = 3 ;	// this is maxvalue of trace_index enum
	public static readonly int BYTES_PER_INT16 = 2 ;
	public static readonly int BITS_PER_INT16 = 16 ;

	// Marker/trace TABLE
	public static readonly int MT_MARKER_COLUMN = 0 ;
	public static readonly int MT_TRACE_COLUMN = 1 ;
	public static readonly int MT_DELTA_COLUMN = 2 ;
	public static readonly int MT_X_COLUMN = 3 ;
	public static readonly int MT_Y_COLUMN = 4 ;
	public static readonly int MT_Z_COLUMN = 5 ;
	/// <summary>
	/// One more than the last column index, so MT_Z_COLUMN at 5 gives 6. A new column needs its own
	/// index and this count raised.
	/// </summary>
	public static readonly int MT_COLUMN_COUNT = 6 ;

	// Binned trace table
	public static readonly int BT_BIN_COLUMN = 0 ;
	public static readonly int BT_BINWIDTH_COLUMN = 1 ;
	public static readonly int BT_SEARCHWIDTH_COLUMN = 2 ;
	public static readonly int BT_X_COLUMN = 3 ;
	public static readonly int BT_Y_COLUMN = 4 ;
	public static readonly int BT_Z_COLUMN = 5 ;
	public static readonly int BT_TRAVDIST_COLUMN = 6 ;
	public static readonly int BT_TRACECOUNT_COLUMN = 7 ;
	/// <summary>
	/// One more than the last column index, so BT_TRACECOUNT_COLUMN at 7 gives 8. A new column
	/// needs its own index and this count raised.
	/// </summary>
	public static readonly int BT_COLUMN_COUNT = 8 ;
	public static readonly int BT_T_DIR = 0 ;	// this dimension
	public static readonly int BT_X_DIR = 1 ;	// other dimension
	public static readonly int BT_Y_DIR = 2 ;

	//********************* processing **************************
	public static readonly double GPR_VEL_AIR = 0.2998 ;	// m/ns for em waves in air

	// gpr data types
	public static readonly int FILE_DATA = 0 ;	// data read from a file, same as Hdr.origdata
	/// <summary>
	/// Same value as FILE_DATA. Both name data read from a file.
	/// </summary>
	public static readonly int ORIG_DATA = 0 ;	// orig data read from a file
	public static readonly int PROCESSED_DATA = 1 ;	// processed data
	public static readonly int BINNED_DATA = 2 ;	// binned  data
	public static readonly int SHIFTED_DATA = 3 ;	// shifted  data
	public static readonly int WORKING_DATA = 4 ;	// scrap working data

	// caution, custom graphics, etc depend on array order below, they're all copies internal copies of winradar equivalents...
	public static readonly string FILE_DATA_STR = "Original data" ;
	public static readonly string PROCESSED_DATA_STR = "Processed data" ;
	public static readonly string BINNED_DATA_STR = "Binned  data" ;
	public static readonly string SHIFTED_DATA_STR = "Shifted  data" ;
	/// <summary>
	/// Four entries, one for each code from 0 to 3, in the order FILE_DATA, PROCESSED_DATA,
	/// BINNED_DATA, SHIFTED_DATA. An entry's position must match its int code.
	/// </summary>
	public static readonly string[] GPR_DATA_TYPE_STR = {	// indexed by gpr data_type enums
		FILE_DATA_STR,
		PROCESSED_DATA_STR,
		BINNED_DATA_STR,
		SHIFTED_DATA_STR
		} ;

	/// <summary>
	/// Values run from 0 to 19, and each one indexes PROC_NAME_STR, so a new member must be added
	/// there at the same position. For example, PROC_CONSTGAIN is 4 and shows as "Gain: Scalar".
	/// </summary>
	public enum ProcessOperation {
		PROC_NOOP, PROC_RANGEGAIN, PROC_EXPGAIN, PROC_DBMGAIN, PROC_CONSTGAIN, PROC_AGCGAIN,
		PROC_BANDPASS, PROC_REMBKGRND, PROC_RESBKGRND,
		PROC_REMSWFG, PROC_RESSWFG, PROC_ADJTRMEAN, PROC_EQ, PROC_HSMOOTH, PROC_VSMOOTH,
		PROC_HMEDIAN, PROC_VMEDIAN, PROC_INSTAMP, PROC_INTPOW, PROC_RELOAD
	} ;

		// to label data progress in pulldown menu, AND in gain indices...
	public static readonly string[] PROC_NAME_STR = { // indexed by ProcessOperation enums
		"No Operation",
		"Gain: Time Range",
		"Gain: Exponential",
		"Gain: dB/m",
		"Gain: Scalar",
		"Gain: AGC",
		"Frequency Filter: FFT",
		"Background: Remove",
		"Background: Restore",
		"Foreground: Windowed Remove",
		"Foreground: Windowed Restore",
		"Amplitude Adjust: Trace Mean",
		"Amplitude Adjust: Trace Equalize",
		"Smoothing: Across Traces",
		"Smoothing: Across Samples",
		"Median Filter: Across Traces",
		"Median Filter: Across Samples",
		"Analytic Signal: Instantaneous Amplitude",
		"Analytic Signal: Instantaneous Power",
		"Reload: Data"
		} ;

	/// <summary>
	/// GainType order differs from ProcessOperation order, so a GainType value is not an index into
	/// PROC_NAME_STR. For example, scalar is 2 while PROC_CONSTGAIN is 4. GAIN_TYPE_STR follows
	/// GainType order.
	/// </summary>
	public enum GainType { notdefined, range, scalar, AGC, exponential, dBperMeter } ;
	public static readonly string[] GAIN_TYPE_STR = { "not defined", "range", "scalar", "AGC", "exponential", "dB/meter" } ;

	// processing transformations ...
	public static readonly int XFRM_NOOP = 0 ;		// to flag no change
	/// <summary>
	/// Transform codes start at 50 and build codes at 70, above the ProcessOperation values 0 to
	/// 19. Only the no-op value 0 is shared.
	/// </summary>
	public static readonly int XFRM_SLIDESAMP = 50 ;	// resample timeframe
	public static readonly int XFRM_STACK = 51 ;		// convert swath->trace & header in-place
	public static readonly int XFRM_BINDATA = 52 ;	// binned swath to shifted
	public static readonly int XFRM_SHIFT = 53 ;		// shift a trace up or down
	public static readonly int XFRM_RESAMPLE = 54 ;	// resample spatial dimension
	public static readonly int XFRM_CULL = 55 ;		// select subset of working data
	public static readonly int XFRM_REVTRACE = 56 ;	// reverse overall trace order
	public static readonly int XFRM_REVSAMP = 57 ;	// reverse overall sample(time) order

	// gprbuild merge and build ops
	public static readonly int BUILD_NOOP = 0 ;		// completely ignore any other entries...
	public static readonly int BUILD_JOIN = 70 ;		// join
	public static readonly int BUILD_DIFF = 71 ;		// take difference
	public static readonly int BUILD_VOL = 72 ;		// create a volume cube (if byte data, then a visible cube...)
    }
}
