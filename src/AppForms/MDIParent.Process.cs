using System;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace GprViewer.AppForms
{
    /// <summary>
    /// The Process menu: each item runs a GprProcMethods operation on the active data window.
    /// </summary>
    public partial class MDIParent
    {
        ToolStripMenuItem processMenu;
        ToolStripMenuItem restoreBackgroundMenuItem;

        partial void AddProcessMenu()
        {
            processMenu = new ToolStripMenuItem("&Process");
            processMenu.DropDownItems.Add(new ToolStripMenuItem(
                GprConstants.PROC_NAME_STR[(int)GprConstants.ProcessOperation.PROC_RANGEGAIN] + "...",
                null, RangeGainMenuItem_Click));
            processMenu.DropDownItems.Add(new ToolStripMenuItem(
                GprConstants.PROC_NAME_STR[(int)GprConstants.ProcessOperation.PROC_REMBKGRND],
                null, RemoveBackgroundMenuItem_Click));
            restoreBackgroundMenuItem = new ToolStripMenuItem(
                GprConstants.PROC_NAME_STR[(int)GprConstants.ProcessOperation.PROC_RESBKGRND],
                null, RestoreBackgroundMenuItem_Click);
            processMenu.DropDownItems.Add(restoreBackgroundMenuItem);
            // stacking is a transformation (GprConstants.XFRM_STACK), not a ProcessOperation
            processMenu.DropDownItems.Add(new ToolStripMenuItem("Stack Traces...", null, StackTracesMenuItem_Click));
            // Restore is offered only after a Remove on the active window
            processMenu.DropDownOpening += delegate
            {
                GprWindow win = ActiveGprWindow;
                restoreBackgroundMenuItem.Enabled = (win != null && win.HasRemovedBackground);
            };
            menuStrip.Items.Add(processMenu);
        }

        void RangeGainMenuItem_Click(object sender, EventArgs e)
        {
            GprWindow win = ActiveGprWindow;
            if (win == null) return;
            // start from the file's gain points where it has some
            string gainText = "";
            double[] gainPts = win.WinGprInfo.out_gain_pts;
            if (gainPts != null)
            {
                for (int i = 0; i < gainPts.Length; i++)
                    gainText += (i > 0 ? " " : "") + gainPts[i].ToString(CultureInfo.InvariantCulture);
            }
            string entry = Interaction.InputBox("Gain points in dB, from the first to the last sample,\n"
                + "separated by spaces:", GprConstants.PROC_NAME_STR[(int)GprConstants.ProcessOperation.PROC_RANGEGAIN],
                gainText);
            ApplyRangeGain(win, entry);
        }

        void RemoveBackgroundMenuItem_Click(object sender, EventArgs e)
        {
            GprWindow win = ActiveGprWindow;
            if (win == null) return;
            win.RemoveBackground();
        }

        void RestoreBackgroundMenuItem_Click(object sender, EventArgs e)
        {
            GprWindow win = ActiveGprWindow;
            if (win == null) return;
            win.RestoreBackground();
        }

        void StackTracesMenuItem_Click(object sender, EventArgs e)
        {
            GprWindow win = ActiveGprWindow;
            if (win == null) return;
            string entry = Interaction.InputBox("Number of traces to stack into one (2 to " + win.NumTraces + "):",
                "Stack Traces", "");
            StackTraces(win, entry);
        }

        /// <summary>
        /// What Gain: Time Range runs with the text entered: gain points in dB separated by spaces
        /// or commas. An empty or non-numeric entry changes nothing and gives false.
        /// </summary>
        internal bool ApplyRangeGain(GprWindow win, string entry)
        {
            string[] parts = entry.Split(new char[] { ' ', ',', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) return false;
            double[] gainPts = new double[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                if (!Double.TryParse(parts[i], NumberStyles.Float, CultureInfo.InvariantCulture, out gainPts[i]))
                    return false;
            }
            return win.ApplyRangeGain(gainPts);
        }

        /// <summary>
        /// What Stack Traces runs with the text entered: the number of traces to stack. An empty or
        /// non-numeric entry changes nothing and gives false.
        /// </summary>
        internal bool StackTraces(GprWindow win, string entry)
        {
            int numStacks;
            if (!Int32.TryParse(entry.Trim(), out numStacks)) return false;
            return win.StackTraces(numStacks);
        }
    }
}
