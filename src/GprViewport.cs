/*
 * Holds the display color settings for one window's viewport, with the link to that parent window.
 * The type value selects which use the viewport is in, and a separate color is kept for each use,
 * while color holds the one chosen for display. Constructors fill in either a margins or dialog
 * color, or a palette index whose color is read from the parent window. Every constructor except
 * the copy constructor starts with isInitialized false. Clone and the copy constructor copy every
 * setting but share the parent window reference.
 */
using System;
using System.Drawing;
using GprViewer;

namespace GprViewer
{
	public class GprViewport: ICloneable
	{
		private GprWindow  gprWin = null;                           // link to the parent

		private GprConstants.ViewportColorType  type = GprConstants.ViewportColorType.automatic;  // sets the type of viewport display
		private Color  color = Color.White;                    // color to display
		private Color  autoColor = Color.White;                // color to display when viewport.type = automatic
		private Color  marginsColor = Color.White;             // color to display when viewport.type = margins
		private Color  dialogColor = Color.White;              // color to display when viewport.type = dialog
		private Color  paletteIndexColor = Color.White;        // color to display when viewport.type = index
		private int    paletteIndex = 64;                      // index to set when viewport.type = index
		private bool  isInitialized = false;

		/// <summary>
		/// Shared by all instances: the parameterless and window-only constructors use it, so they
		/// start at index 128 and not the field's initial 64.
		/// </summary>
		private static int startIndex = 128;

		public GprWindow GprWin
		{
			get {return gprWin;}
		}
		public GprConstants.ViewportColorType Type
		{
			get {return type;}
			set {type = value;}
		}
		public bool IsInitialized
		{
			get {return isInitialized;}
			set {isInitialized = value;}
		}
		public Color Color
		{
			get {return color;}
			set {color = value;}
		}
		public Color AutoColor
		{
			get {return autoColor;}
			set {autoColor = value;}
		}
		public Color MarginsColor
		{
			get {return marginsColor;}
			set {marginsColor = value;}
		}
		public Color DialogColor
		{
			get {return dialogColor;}
			set {dialogColor = value;}
		}
		public Color PaletteIndexColor
		{
			get {return paletteIndexColor;}
			set {paletteIndexColor = value;}
		}
		public int PaletteIndex
		{
			get {return paletteIndex;}
			set {paletteIndex = value;}
		}
		public GprViewport()
		{
			gprWin = null;
			type = GprConstants.ViewportColorType.automatic;
			color = Color.White;
			autoColor = Color.White;
			marginsColor = Color.White;	
			dialogColor = Color.White;
			paletteIndexColor = Color.White;
			paletteIndex = startIndex;
			isInitialized = false;
		}
		public GprViewport(GprWindow _gprWin) 
		{
			gprWin = _gprWin;
			type = GprConstants.ViewportColorType.automatic;
			color = Color.White;
			autoColor = Color.White;
			marginsColor = Color.White;	
			dialogColor = Color.White;
			paletteIndexColor = Color.White;
			paletteIndex = startIndex;
			isInitialized = false;
		}
		/// <summary>
		/// Only the margins and dialog types store _color, in both their own field and color; for
		/// any other type _color is ignored, all colors stay white, and paletteIndex keeps its
		/// initial 64.
		/// </summary>
		public GprViewport(GprWindow _gprWin, 
				GprConstants.ViewportColorType _type, 
				Color			_color) 
		{
			gprWin = _gprWin;
			type = _type;
			if (type == GprConstants.ViewportColorType.margins) {
				marginsColor = _color;
				color = _color;
			}
			else if (type == GprConstants.ViewportColorType.dialog) {
				dialogColor = _color;
				color = _color;
			}
			isInitialized = false;
		}
		public GprViewport(GprWindow _gprWin, 
				GprConstants.ViewportColorType _type, 
				int _index) 
		{
			gprWin = _gprWin;
			type = _type;
			paletteIndex = _index;
			// The palette color is looked up only for the index type with a parent window;
			// otherwise color and paletteIndexColor stay white, though paletteIndex still takes
			// _index.
			if (type == GprConstants.ViewportColorType.index && gprWin != null)   //for margin viewports specifically
				color = paletteIndexColor = gprWin.GetPaletteColor(paletteIndex);
			isInitialized = false;
		}
		/// <summary>
		/// The Color values are copied, but gprWin is the same window object, so a copy still
		/// refers to the original parent.
		/// </summary>
		public GprViewport(GprViewport vp)
		{
			gprWin = vp.gprWin;
			type = vp.type;
			isInitialized = vp.isInitialized;
			color = vp.color;
			autoColor = vp.autoColor;
			marginsColor = vp.marginsColor;	
			dialogColor = vp.dialogColor;
			paletteIndexColor = vp.paletteIndexColor;
			paletteIndex = vp.paletteIndex;
		}

		public Object Clone() 
		{	
			return new GprViewport(this); 
		}
		public override string ToString()
		{
			// The enum's integer value is used as an array position, so VIEWPORT_COLOR_TYPE must
			// list its names in the enum's order.
			string str = "Class GprViewport: " + 
					   GprConstants.VIEWPORT_COLOR_TYPE[(int)type];
			str += "\n      Color = " + color;
			str += "\n      AutoColor = " + autoColor;
			str += "\n      MarginsColor = " + marginsColor;
			str += "\n      DialogColor = " + dialogColor;
			str += "\n      PaletteIndexColor = " + paletteIndexColor;
			str += "\n      PaletteIndex = " + paletteIndex;
			return str;
		}
	}
}
