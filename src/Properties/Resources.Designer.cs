//------------------------------------------------------------------------------
// Strongly-typed resource class for Properties/Resources.resx.
// The splash image sir_7_setup_341x460_bx_fancy_txt is a blank 341x460 placeholder.
//------------------------------------------------------------------------------

namespace GprViewer.Properties {
    using System;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("GprViewer.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap sir_7_setup_341x460_bx_fancy_txt {
            get {
                object obj = ResourceManager.GetObject("sir_7_setup_341x460_bx_fancy_txt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
