/*
 * A toolbar button that stores an integer ID and its MDIParent form, and routes its clicks to that
 * form's GprWindowToolStripButton_Click handler with this button as sender.
 */
using System;
using System.Windows.Forms;
using GprViewer.AppForms;

namespace GprViewer
{
    public class GprWindowToolStripButton : ToolStripButton
    {
        int buttonID;
        MDIParent parent;

        public GprWindowToolStripButton(int id, MDIParent _parent)
        {
            buttonID = id;
            parent = _parent;
            // The parent must be non-null here, or building the delegate throws.
            this.Click += new EventHandler(parent.GprWindowToolStripButton_Click);
        }

        public int ButtonID
        {
            get { return buttonID;}
        }

        public MDIParent ButtonParent
        {
            get { return parent; }
        }

        public override string ToString()
        {
            // For an ID of 3 this yields "GprWindowToolStripButton ID = 3".
            string s = "GprWindowToolStripButton ID = " + ButtonID;
            return s;
        }
    }
}
