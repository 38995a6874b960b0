using System;
using System.Drawing;
using System.Windows.Forms;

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

        public MDIParent(bool multipleInstances)
        {
            this.multipleInstances = multipleInstances;
            mainForm = this;

            Text = "GprViewer+";
            IsMdiContainer = true;
            ClientSize = new Size(1000, 700);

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

        public void GprWindowToolStripButton_Click(object sender, EventArgs e)
        {
        }
    }
}
