using System;
using System.Windows.Forms;

namespace GprViewer.AppForms
{
    /// <summary>
    /// The Format menu: Format Image... opens the Format Image dialog on the active data window
    /// and carries its result over to the data windows.
    /// </summary>
    public partial class MDIParent
    {
        ToolStripMenuItem formatMenu;

        partial void AddFormatMenu()
        {
            formatMenu = new ToolStripMenuItem("F&ormat");
            formatMenu.DropDownItems.Add(new ToolStripMenuItem("Format &Image...", null, FormatImageMenuItem_Click));
            menuStrip.Items.Add(formatMenu);
        }

        void FormatImageMenuItem_Click(object sender, EventArgs e)
        {
            FormatImage();
        }

        /// <summary>
        /// Shows the Format Image dialog for the active data window and applies its result.
        /// </summary>
        internal void FormatImage()
        {
            GprWindow win = ActiveGprWindow;
            if (win == null) return;
            using (GprFormatImageForm dlg = new GprFormatImageForm(win))
            {
                DialogResult result = dlg.ShowDialog(this);
                ApplyFormatImage(dlg, result);
            }
        }

        /// <summary>
        /// The dialog edits copies of its window's eleven format objects. OK gives them to that
        /// window, Retry ("Apply to All Windows") gives every data window its own copies, and No
        /// ("Except for Axes, Apply to All Windows") does the same but leaves each window's four
        /// axes, whose ranges belong to its own data. Cancel changes nothing.
        /// </summary>
        internal void ApplyFormatImage(GprFormatImageForm dlg, DialogResult result)
        {
            if (result == DialogResult.OK)
            {
                CopyFormatToWindow(dlg, dlg.GprWin, true);
            }
            else if (result == DialogResult.Retry || result == DialogResult.No)
            {
                foreach (Form child in MdiChildren)
                {
                    GprWindow win = child as GprWindow;
                    if (win != null) CopyFormatToWindow(dlg, win, result == DialogResult.Retry);
                }
            }
        }

        /// <summary>
        /// Gives win its own copies of the dialog's format objects and redraws it. Objects that
        /// link back to a window (title, axes, viewport) are bound to win.
        /// </summary>
        static void CopyFormatToWindow(GprFormatImageForm dlg, GprWindow win, bool withAxes)
        {
            win.WinMargins = (GprMargins)dlg.WinMargins.Clone();
            win.WinFrame = (GprFrame)dlg.WinFrame.Clone();
            win.WinTitle = CopyTitle(dlg.WinTitle, win);
            if (withAxes)
            {
                win.WinAxisLeft = CopyAxis(dlg.WinAxisLeft, win);
                win.WinAxisRight = CopyAxis(dlg.WinAxisRight, win);
                win.WinAxisTop = CopyAxis(dlg.WinAxisTop, win);
                win.WinAxisBottom = CopyAxis(dlg.WinAxisBottom, win);
                // the top and right axes span the part of win's data that its bottom and left show
                win.WinAxisTop.FollowScale(win.WinAxisBottom);
                win.WinAxisRight.FollowScale(win.WinAxisLeft);
            }
            win.WinImageGridLinesHor = (GprImageGridLines)dlg.WinImageGridLinesHor.Clone();
            win.WinImageGridLinesVer = (GprImageGridLines)dlg.WinImageGridLinesVer.Clone();
            win.WinViewport = CopyViewport(dlg.WinViewport, win);
            win.Invalidate();
        }

        /// <summary>
        /// The title for win: an automatic title is win's own file name.
        /// </summary>
        static GprTitle CopyTitle(GprTitle title, GprWindow win)
        {
            GprTitle settings = (GprTitle)title.Clone();
            GprTitle copy = new GprTitle(win);
            copy.Type = settings.Type;
            copy.DrawTitle = settings.DrawTitle;
            copy.TitleCustomString = settings.TitleCustomString;
            copy.TitleAdjustH = settings.TitleAdjustH;
            copy.TitleAdjustV = settings.TitleAdjustV;
            copy.TitleFont = settings.TitleFont;
            copy.FontColor = settings.FontColor;
            copy.TitleFontCustomSelected = settings.TitleFontCustomSelected;
            copy.TitleCustomFont = settings.TitleCustomFont;
            copy.CustomFontColor = settings.CustomFontColor;
            if (settings.Type == GprConstants.GprTitleType.auto)
                copy.TitleString = copy.AutoTitleString;
            else
                copy.TitleString = settings.TitleString;
            return copy;
        }

        /// <summary>
        /// The axis for win, on the same side, with every setting of axis; the default ranges
        /// are recomputed from win's data, so ranges left on Auto take win's own defaults.
        /// </summary>
        static GprAxis CopyAxis(GprAxis axis, GprWindow win)
        {
            GprAxis copy = new GprAxis(axis, win);
            if (axis.GprWin != win)
            {
                copy.UpdateDefaultScales();
                copy.UpdateActiveScale();
            }
            return copy;
        }

        /// <summary>
        /// The viewport for win; a palette index colour is looked up in win's palette.
        /// </summary>
        static GprViewport CopyViewport(GprViewport viewport, GprWindow win)
        {
            GprViewport copy = new GprViewport(win);
            copy.Type = viewport.Type;
            copy.Color = viewport.Color;
            copy.AutoColor = viewport.AutoColor;
            copy.MarginsColor = viewport.MarginsColor;
            copy.DialogColor = viewport.DialogColor;
            copy.PaletteIndex = viewport.PaletteIndex;
            copy.PaletteIndexColor = win.GetPaletteColor(viewport.PaletteIndex);
            if (viewport.Type == GprConstants.ViewportColorType.index)
                copy.Color = copy.PaletteIndexColor;
            copy.IsInitialized = viewport.IsInitialized;
            return copy;
        }
    }
}
