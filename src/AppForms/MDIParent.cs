using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GprViewer.GprIo;

namespace GprViewer.AppForms
{
    /// <summary>
    /// The main window: an MDI container with the menu, the window toolbar (one button per data
    /// window) and the message panel that the readers and writers print to.
    /// </summary>
    public partial class MDIParent : Form
    {
        public static string version = "1.0";
        public static string date = "2026-12-13";

        static MDIParent mainForm;

        bool multipleInstances;
        MenuStrip menuStrip;
        ToolStripMenuItem fileMenu;
        ToolStrip windowToolStrip;
        TextBox messagePanel;
        int lastWinID = 0;                  // WinID of the last data window opened

        public MDIParent(bool multipleInstances)
        {
            this.multipleInstances = multipleInstances;
            mainForm = this;

            Text = "GprViewer+";
            IsMdiContainer = true;
            ClientSize = new Size(1000, 700);
            WindowState = FormWindowState.Maximized;

            messagePanel = new TextBox();
            messagePanel.Multiline = true;
            messagePanel.ReadOnly = true;
            messagePanel.ScrollBars = ScrollBars.Both;
            messagePanel.WordWrap = false;
            messagePanel.Dock = DockStyle.Bottom;
            messagePanel.Height = 150;

            windowToolStrip = new ToolStrip();
            windowToolStrip.Dock = DockStyle.Top;

            menuStrip = new MenuStrip();
            fileMenu = new ToolStripMenuItem("&File");
            fileMenu.DropDownItems.Add(new ToolStripMenuItem("&Open...", null, OpenMenuItem_Click));
            fileMenu.DropDownItems.Add(new ToolStripMenuItem("Save &As...", null, SaveAsMenuItem_Click));
            fileMenu.DropDownItems.Add(new ToolStripSeparator());
            fileMenu.DropDownItems.Add(new ToolStripMenuItem("E&xit", null, delegate { Close(); }));
            menuStrip.Items.Add(fileMenu);
            AddFormatMenu();
            AddProcessMenu();
            MainMenuStrip = menuStrip;

            Controls.Add(messagePanel);
            Controls.Add(windowToolStrip);
            Controls.Add(menuStrip);
        }

        // The Format and Process menus are built in MDIParent.Format.cs and MDIParent.Process.cs.
        partial void AddFormatMenu();
        partial void AddProcessMenu();

        /// <summary>
        /// The text of the message panel.
        /// </summary>
        public string MessagePanelText
        {
            get { return messagePanel.Text; }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            SplashScreen.EndDisplay();
        }

        public static void AddToMessagePanel(string msg)
        {
            if (mainForm == null || mainForm.IsDisposed) return;
            mainForm.messagePanel.AppendText(msg + Environment.NewLine);
        }

        public static void AddToMessagePanel(string msg, int n)
        {
            AddToMessagePanel(msg);
        }

        public static void AddToMessagePanel(int n, string msg)
        {
            AddToMessagePanel(msg);
        }

        /// <summary>
        /// The active data window, or null.
        /// </summary>
        public GprWindow ActiveGprWindow
        {
            get { return ActiveMdiChild as GprWindow; }
        }

        const string GPR_FILE_FILTER = "GPR files (*.dzt;*.dt1;*.rd3;*.sgy;*.su)|*.dzt;*.dt1;*.rd3;*.sgy;*.su"
            + "|GSSI DZT (*.dzt)|*.dzt|S&S DT1 (*.dt1)|*.dt1|Ramac RD3 (*.rd3)|*.rd3"
            + "|SEG-Y (*.sgy)|*.sgy|Seismic Unix (*.su)|*.su";

        void OpenMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = GPR_FILE_FILTER;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    OpenGprFile(dlg.FileName);
            }
        }

        void SaveAsMenuItem_Click(object sender, EventArgs e)
        {
            if (ActiveGprWindow == null)
            {
                MsgBox.Show("There is no data window to save.", "Save As", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = GPR_FILE_FILTER.Substring(GPR_FILE_FILTER.IndexOf("|GSSI") + 1);
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    SaveGprFile(dlg.FileName);
            }
        }

        /// <summary>
        /// Reads the file's header (printed to the message panel) and data, and shows them in a
        /// new data window with its button on the window toolbar. Returns the window, or null
        /// after the reader's message.
        /// </summary>
        public GprWindow OpenGprFile(string pathname)
        {
            GprInfo gprInfo = GprIO.GetGprInfo(pathname, 0, true);
            if (gprInfo == null)
                return null;
            int[] int32Data;
            float[] floatData;
            short[] int16Data = GprIO.GetDataAsInt16Grid(pathname, 0, gprInfo, out int32Data, out floatData);
            if (int16Data == null && int32Data == null && floatData == null)
                return null;

            GprWindow win = new GprWindow(++lastWinID, pathname, gprInfo, int16Data, int32Data, floatData);
            win.MdiParent = this;
            GprWindowToolStripButton button = new GprWindowToolStripButton(win.WinID, this);
            button.Text = Path.GetFileName(pathname);
            windowToolStrip.Items.Add(button);
            // a closed window's button goes with it
            win.FormClosed += delegate
            {
                windowToolStrip.Items.Remove(button);
                button.Dispose();
            };
            win.Show();
            return win;
        }

        /// <summary>
        /// Saves the active data window in the format of the file's extension.
        /// </summary>
        public bool SaveGprFile(string pathname)
        {
            return GprIO.SaveGprData(pathname, ActiveGprWindow);
        }

        /// <summary>
        /// Activates the data window whose WinID is the clicked button's ButtonID.
        /// </summary>
        public void GprWindowToolStripButton_Click(object sender, EventArgs e)
        {
            GprWindowToolStripButton button = sender as GprWindowToolStripButton;
            if (button == null)
                return;
            foreach (Form f in MdiChildren)
            {
                GprWindow win = f as GprWindow;
                if (win != null && win.WinID == button.ButtonID)
                {
                    win.Activate();
                    return;
                }
            }
        }
    }
}
