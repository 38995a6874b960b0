using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Runtime.InteropServices;
using System.Reflection;
using GprViewer.AppForms;

namespace GprViewer
{
    static class Program
    {
        // Used to show an existing window
        [DllImport("User32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool ShowWindowAsync(IntPtr hWnd, Int32 cmdShow);

        // Used to activate an existing window
        [DllImport("User32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        // Enumerated values for ShowWindow paramenter.
        private const Int32 SW_HIDE = 0;
        private const Int32 SW_SHOWNORMAL = 1;
        private const Int32 SW_SHOWMINIMIZED = 2;
        private const Int32 SW_SHOWMAXIMIZED = 3;
        private const Int32 SW_SHOWNOACTIVATE = 4;
        private const Int32 SW_RESTORE = 9;
        private const Int32 SW_SHOWDEFAULT = 10;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool multipleInstances = false;

            // Process command line arguments
            string[] args = Environment.GetCommandLineArgs();
            // GetCommandLineArgs puts the executable path first. The loop below therefore scans
            // that element too.
            if (args.Length == 0)
            {
                MessageBox.Show("There were no command-line arguments");
            }
            else
            {
                string msg = "Command-line arguments:";
                for (Int32 j = 0; j < args.Length; j++)
                {
                    msg = msg + "\nProgram.cs: command-line argument " + j + ": " + args[j];
                    // This is a substring match. Any argument containing "-m-", the first element
                    // included, turns on multiple instances.
                    if (args[j].Contains("-m-")) { multipleInstances = true; }

                    msg = msg + "\ncommand-line argument " + j + ": " + args[j];
                    if (args[j].Contains("?") || args[j].ToLower().Contains("help"))
                    {
                        string m1 = "This software normally will allow only one instance of itself to execute at a time.";
                        m1 = m1 + "\nTo run multiple instances at the same time, add the command line argument -m-";
                        m1 = m1 + "\n\nFor example, in the properties dialog for the Desktop shortcut make the Target match the following.";
                        m1 = m1 + "\n\"<your drive>:\\<your folders>\\GprViewer.exe\" -m-";
                        MessageBox.Show(m1);
                    }
                }
            } // if (args.Length == 0)

            Process instance = null;

            // The check runs even when multiple instances are allowed. The flag only decides
            // whether a found instance is ignored.
            instance = RunningInstance();
           if (instance == null || multipleInstances)
            {
                // Visual styles and text rendering must be set before any window exists, which is
                // why they come before the splash screen.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);


                SplashScreen.SetBackgroundImage(GprViewer.Properties.Resources.sir_7_setup_341x460_bx_fancy_txt);
                SplashScreen.SetTitleString(" GprViewer+ is loading ..."); ;
                SplashScreen.BeginDisplay();
                if (Thread.CurrentThread.GetApartmentState() != ApartmentState.STA) Thread.CurrentThread.SetApartmentState(ApartmentState.STA);

                // The flag is passed on, so the main form also knows whether multiple instances
                // were requested.
                try { Application.Run(new MDIParent(multipleInstances)); }
                catch (System.Exception ex)
                {
                    // Exceptions that escape the message loop are only reported. The process then
                    // ends normally.
                    string msg2 = "\n\nMessage from Program.cs:\n" + ex.Message;
                    msg2 = msg2 + "\n\nSource:\n" + ex.Source;
                    msg2 = msg2 + "\n\nStackTrace:\n" + ex.StackTrace;
                    msg2 = msg2 + "\n\nTargetSite:\n" + ex.TargetSite;
                    MessageBox.Show(msg2);
                } // try/catch
            }
            else
            {
                HandleRunningInstance(instance);
            }

        } // Main()

        // In order to prevent double execution, I look for running processes with the same name as the 
        // currently executing process.
        public static Process RunningInstance()
        {
            Process current = Process.GetCurrentProcess();
            // Matching by process name means a differently named copy of the executable is not
            // detected.
            Process[] processes = Process.GetProcessesByName(current.ProcessName);

            // Loop through the running processes in with the same name 
            foreach (Process process in processes)
            {
                // Ignore the current process
                if (process.Id != current.Id)
                {
                    // Make sure that the process is running from the exe file.
                    if (Assembly.GetExecutingAssembly().Location.Replace("/", "\\") == current.MainModule.FileName)
                    {
                        // Return the other process instance.
                        return process;
                    }
                }
            }

            // No other instance was found, return null.
            return null;

        } // RunningInstance

        // Show an existing window and activate it.
        public static void HandleRunningInstance(Process instance)
        {
            // SW_RESTORE brings a minimized window back before it is activated. A process with no
            // main window has a zero handle here.
            ShowWindowAsync(instance.MainWindowHandle, SW_RESTORE);
            SetForegroundWindow(instance.MainWindowHandle);
        } // HandleRunningInstance()

    } // class Program

} // namespace GprViewer
