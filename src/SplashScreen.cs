using System;
using System.Drawing;
using System.Windows.Forms;

namespace GprViewer
{
    /// <summary>
    /// A borderless window showing an image and a title while the main window loads; the main
    /// window ends it with EndDisplay once it is shown.
    /// </summary>
    public class SplashScreen : Form
    {
        static Image backgroundImage;
        static string titleString = "";
        static SplashScreen splash;

        SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            if (backgroundImage != null)
            {
                BackgroundImage = backgroundImage;
                ClientSize = backgroundImage.Size;
            }
        }

        // The title is drawn here, not by a child control: the main window is built on the same
        // thread right after BeginDisplay, so only the splash's own Refresh paints it.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawString(titleString, Font, Brushes.Black, 8, 8);
        }

        public static void SetBackgroundImage(Image img)
        {
            backgroundImage = img;
        }

        public static void SetTitleString(string s)
        {
            titleString = s;
        }

        /// <summary>
        /// Shows the splash on the calling thread: libgdiplus is not safe to use from two threads
        /// at once, so the splash does not get a thread of its own.
        /// </summary>
        public static void BeginDisplay()
        {
            if (splash != null) return;
            splash = new SplashScreen();
            splash.Show();
            splash.Refresh();
        }

        public static void EndDisplay()
        {
            if (splash == null) return;
            splash.Close();
            splash = null;
        }
    }
}
