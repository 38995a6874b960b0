using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GprViewer
{
    /// <summary>
    /// The form's own state: the window it formats, the working copies of the window's format
    /// objects, the preview and sample drawing surfaces, the constructors, the form events, and
    /// the margins, frame, title and grid-lines tabs' assignment code.
    /// </summary>
    public partial class GprFormatImageForm : Form
    {
        /* The window being formatted, and the working copies of its format objects. UpdateSettings
         * replaces each copy with a Clone() of the window's object; the caller reads them back
         * through the properties in GprFormatImageForm.PropertiesAndVerticalGridLines.cs. */
        private GprWindow gprWin = null;
        private GprMargins winMargins = null;
        private GprFrame winFrame = null;
        private GprTitle winTitle = null;
        private GprAxis winAxisLeft = null;
        private GprAxis winAxisRight = null;
        private GprAxis winAxisTop = null;
        private GprAxis winAxisBottom = null;
        private GprImageGridLines winImageGridLinesHor = null;
        private GprImageGridLines winImageGridLinesVer = null;
        private GprViewport winViewport = null;

        /* State flags. */
        private bool updatePreview = false;         // set by UpdateSettings; false computes the auto margins only
        private bool assignGuiDone = false;         // false while UpdateSettings fills the tabs
        private bool titleTabInitialized = false;   // false while AssignTitleGui fills the title tab

        /* Preview geometry, set by SetupFormatImagePreview. */
        private int panelW;
        private int panelH;
        private int gprWinW;
        private int gprWinH;
        private double panelAR;
        private double gprWinAR;
        private float previewMultiplier = 1.0F;     // preview bitmap pixels per window pixel

        /* Preview drawing surfaces: bitmap is the panel-sized preview, winBitmap the window-sized
         * background, dataBitmap an 8bpp copy of the window's data. */
        private Bitmap bitmap = null;
        private Graphics bitmapGraphics = null;
        private Bitmap winBitmap = null;
        private Graphics winGraphics = null;
        private Bitmap dataBitmap = null;
        private Pen pen = null;
        private Brush brush = null;

        /* Text rectangles of the previews and samples. */
        private JlGuiUtils.TextRectangleF titleRecF;
        private JlGuiUtils.TextRectangleF axisLeftFontTitleSampleRecF;
        private JlGuiUtils.TextRectangleF axisLeftFontNumberSampleRecF;
        private JlGuiUtils.TextRectangleF axisLeftNumberRecSampleF;
        private JlGuiUtils.TextRectangleF axisRightFontTitleSampleRecF;
        private JlGuiUtils.TextRectangleF axisRightFontNumberSampleRecF;
        private JlGuiUtils.TextRectangleF axisRightNumberRecSampleF;
        private JlGuiUtils.TextRectangleF axisBottomFontTitleSampleRecF;
        private JlGuiUtils.TextRectangleF axisBottomFontNumberSampleRecF;
        private JlGuiUtils.TextRectangleF axisBottomNumberRecSampleF;
        private JlGuiUtils.TextRectangleF axisTopFontTitleSampleRecF;
        private JlGuiUtils.TextRectangleF axisTopFontNumberSampleRecF;
        private JlGuiUtils.TextRectangleF axisTopNumberRecSampleF;
        private JlGuiUtils.TextRectangleF titleFontSampleRecF;

        /* Sample texts: the font samples, and the number sample (read with double.Parse in the
         * current culture, so it has no group separator and uses the culture's decimal mark). */
        private string sampleStr = "AaBbCc 123";
        private string numberSampleStr = (12345.6789).ToString();

        /* Sample bitmaps, drawn into by the tabs' Update*Sample and *Preview methods and shown as
         * their panels' background images. Created by the constructor, disposed on closing. */
        private Bitmap axisLeftTitlePreviewBitmap = null;
        private Graphics axisLeftTitlePreviewBitmapGraphics = null;
        private Bitmap axisLeftFontTitlePreviewBitmap = null;
        private Graphics axisLeftFontTitlePreviewBitmapGraphics = null;
        private Bitmap axisLeftFontNumberPreviewBitmap = null;
        private Graphics axisLeftFontNumberPreviewBitmapGraphics = null;
        private Bitmap axisLeftNumberSampleBitmap = null;
        private Graphics axisLeftNumberSampleBitmapGraphics = null;
        private Bitmap axisLeftPatternsSampleBitmap = null;
        private Graphics axisLeftPatternsSampleBitmapGraphics = null;

        private Bitmap axisRightTitlePreviewBitmap = null;
        private Graphics axisRightTitlePreviewBitmapGraphics = null;
        private Bitmap axisRightFontTitlePreviewBitmap = null;
        private Graphics axisRightFontTitlePreviewBitmapGraphics = null;
        private Bitmap axisRightFontNumberPreviewBitmap = null;
        private Graphics axisRightFontNumberPreviewBitmapGraphics = null;
        private Bitmap axisRightNumberSampleBitmap = null;
        private Graphics axisRightNumberSampleBitmapGraphics = null;
        private Bitmap axisRightPatternsSampleBitmap = null;
        private Graphics axisRightPatternsSampleBitmapGraphics = null;

        private Bitmap axisBottomTitlePreviewBitmap = null;
        private Graphics axisBottomTitlePreviewBitmapGraphics = null;
        private Bitmap axisBottomFontTitlePreviewBitmap = null;
        private Graphics axisBottomFontTitlePreviewBitmapGraphics = null;
        private Bitmap axisBottomFontNumberPreviewBitmap = null;
        private Graphics axisBottomFontNumberPreviewBitmapGraphics = null;
        private Bitmap axisBottomNumberSampleBitmap = null;
        private Graphics axisBottomNumberSampleBitmapGraphics = null;
        private Bitmap axisBottomPatternsSampleBitmap = null;
        private Graphics axisBottomPatternsSampleBitmapGraphics = null;

        private Bitmap axisTopTitlePreviewBitmap = null;
        private Graphics axisTopTitlePreviewBitmapGraphics = null;
        private Bitmap axisTopFontTitlePreviewBitmap = null;
        private Graphics axisTopFontTitlePreviewBitmapGraphics = null;
        private Bitmap axisTopFontNumberPreviewBitmap = null;
        private Graphics axisTopFontNumberPreviewBitmapGraphics = null;
        private Bitmap axisTopNumberSampleBitmap = null;
        private Graphics axisTopNumberSampleBitmapGraphics = null;
        private Bitmap axisTopPatternsSampleBitmap = null;
        private Graphics axisTopPatternsSampleBitmapGraphics = null;

        private Bitmap titlePreviewBitmap = null;
        private Graphics titlePreviewBitmapGraphics = null;
        private Bitmap titleFontSampleBitmap = null;
        private Graphics titleFontSampleBitmapGraphics = null;
        private Bitmap frameSampleBitmap = null;
        private Graphics frameSampleBitmapGraphics = null;
        private Bitmap gridLinesHorMajSamplePanelBitmap = null;
        private Graphics gridLinesHorMajSamplePanelBitmapGraphics = null;
        private Bitmap gridLinesHorMinSamplePanelBitmap = null;
        private Graphics gridLinesHorMinSamplePanelBitmapGraphics = null;
        private Bitmap gridLinesVerMajSamplePanelBitmap = null;
        private Graphics gridLinesVerMajSamplePanelBitmapGraphics = null;
        private Bitmap gridLinesVerMinSamplePanelBitmap = null;
        private Graphics gridLinesVerMinSamplePanelBitmapGraphics = null;

        /* End points of the line samples: horizontal lines through the middle of the panels. The
         * four grid-line samples share one pair, so their panels have the same size. */
        private Point axisLeftPatternsSamplePanelP1;
        private Point axisLeftPatternsSamplePanelP2;
        private Point axisRightPatternsSamplePanelP1;
        private Point axisRightPatternsSamplePanelP2;
        private Point axisBottomPatternsSamplePanelP1;
        private Point axisBottomPatternsSamplePanelP2;
        private Point axisTopPatternsSamplePanelP1;
        private Point axisTopPatternsSamplePanelP2;
        private Point frameSamplePanelP1;
        private Point frameSamplePanelP2;
        private Point gridLinesSamplePanelP1;
        private Point gridLinesSamplePanelP2;

        /* The ten tab controls, shown one at a time in tabPanel, in the order of their buttons
         * button1 to button10. */
        private TabControl[] tabControls = null;

        /// <summary>
        /// Lays out the form and creates the sample bitmaps. GprWin must be set before
        /// UpdateSettings or Show.
        /// </summary>
        public GprFormatImageForm()
        {
            InitializeComponent();

            // The designer parks the tab controls around the form; each is moved into tabPanel,
            // and its button shows it there.
            tabControls = new TabControl[] { leftAxisTabControl, rightAxisTabControl, topAxisTabControl,
                bottomAxisTabControl, titleTabControl, frameTabControl, marginsTabControl, gridTabControl,
                viewportTabControl, markersTabControl };
            Button[] tabButtons = new Button[] { button1, button2, button3, button4, button5, button6,
                button7, button8, button9, button10 };
            for (int i = 0; i < tabControls.Length; i++)
            {
                tabPanel.Controls.Add(tabControls[i]);
                tabControls[i].Dock = DockStyle.Fill;
                tabButtons[i].Tag = tabControls[i];
                tabButtons[i].Click += new System.EventHandler(this.tabButton_Click);
            }
            ShowTabControl(leftAxisTabControl);

            CreateSampleBitmap(axisLeftTitlePreviewPanel, out axisLeftTitlePreviewBitmap, out axisLeftTitlePreviewBitmapGraphics);
            CreateSampleBitmap(axisLeftFontTitlePreviewPanel, out axisLeftFontTitlePreviewBitmap, out axisLeftFontTitlePreviewBitmapGraphics);
            CreateSampleBitmap(axisLeftFontTickLabelPreviewPanel, out axisLeftFontNumberPreviewBitmap, out axisLeftFontNumberPreviewBitmapGraphics);
            CreateSampleBitmap(axisLeftNumberSamplePanel, out axisLeftNumberSampleBitmap, out axisLeftNumberSampleBitmapGraphics);
            CreateSampleBitmap(axisLeftPatternsLineSamplePanel, out axisLeftPatternsSampleBitmap, out axisLeftPatternsSampleBitmapGraphics);

            CreateSampleBitmap(axisRightTitlePreviewPanel, out axisRightTitlePreviewBitmap, out axisRightTitlePreviewBitmapGraphics);
            CreateSampleBitmap(axisRightFontTitlePreviewPanel, out axisRightFontTitlePreviewBitmap, out axisRightFontTitlePreviewBitmapGraphics);
            CreateSampleBitmap(axisRightFontTickLabelPreviewPanel, out axisRightFontNumberPreviewBitmap, out axisRightFontNumberPreviewBitmapGraphics);
            CreateSampleBitmap(axisRightNumberSamplePanel, out axisRightNumberSampleBitmap, out axisRightNumberSampleBitmapGraphics);
            CreateSampleBitmap(axisRightPatternsLineSamplePanel, out axisRightPatternsSampleBitmap, out axisRightPatternsSampleBitmapGraphics);

            CreateSampleBitmap(axisBottomTitlePreviewPanel, out axisBottomTitlePreviewBitmap, out axisBottomTitlePreviewBitmapGraphics);
            CreateSampleBitmap(axisBottomFontTitlePreviewPanel, out axisBottomFontTitlePreviewBitmap, out axisBottomFontTitlePreviewBitmapGraphics);
            CreateSampleBitmap(axisBottomFontTickLabelPreviewPanel, out axisBottomFontNumberPreviewBitmap, out axisBottomFontNumberPreviewBitmapGraphics);
            CreateSampleBitmap(axisBottomNumberSamplePanel, out axisBottomNumberSampleBitmap, out axisBottomNumberSampleBitmapGraphics);
            CreateSampleBitmap(axisBottomPatternsLineSamplePanel, out axisBottomPatternsSampleBitmap, out axisBottomPatternsSampleBitmapGraphics);

            CreateSampleBitmap(axisTopTitlePreviewPanel, out axisTopTitlePreviewBitmap, out axisTopTitlePreviewBitmapGraphics);
            CreateSampleBitmap(axisTopFontTitlePreviewPanel, out axisTopFontTitlePreviewBitmap, out axisTopFontTitlePreviewBitmapGraphics);
            CreateSampleBitmap(axisTopFontTickLabelPreviewPanel, out axisTopFontNumberPreviewBitmap, out axisTopFontNumberPreviewBitmapGraphics);
            CreateSampleBitmap(axisTopNumberSamplePanel, out axisTopNumberSampleBitmap, out axisTopNumberSampleBitmapGraphics);
            CreateSampleBitmap(axisTopPatternsLineSamplePanel, out axisTopPatternsSampleBitmap, out axisTopPatternsSampleBitmapGraphics);

            CreateSampleBitmap(titlePreviewPanel, out titlePreviewBitmap, out titlePreviewBitmapGraphics);
            CreateSampleBitmap(titleFontSamplePanel, out titleFontSampleBitmap, out titleFontSampleBitmapGraphics);
            CreateSampleBitmap(frameSamplePanel, out frameSampleBitmap, out frameSampleBitmapGraphics);
            CreateSampleBitmap(gridLinesHorMajSamplePanel, out gridLinesHorMajSamplePanelBitmap, out gridLinesHorMajSamplePanelBitmapGraphics);
            CreateSampleBitmap(gridLinesHorMinSamplePanel, out gridLinesHorMinSamplePanelBitmap, out gridLinesHorMinSamplePanelBitmapGraphics);
            CreateSampleBitmap(gridLinesVerMajSamplePanel, out gridLinesVerMajSamplePanelBitmap, out gridLinesVerMajSamplePanelBitmapGraphics);
            CreateSampleBitmap(gridLinesVerMinSamplePanel, out gridLinesVerMinSamplePanelBitmap, out gridLinesVerMinSamplePanelBitmapGraphics);

            // The line samples run across the panel 10 pixels in from each side.
            GetSampleLinePoints(axisLeftPatternsLineSamplePanel, out axisLeftPatternsSamplePanelP1, out axisLeftPatternsSamplePanelP2);
            GetSampleLinePoints(axisRightPatternsLineSamplePanel, out axisRightPatternsSamplePanelP1, out axisRightPatternsSamplePanelP2);
            GetSampleLinePoints(axisBottomPatternsLineSamplePanel, out axisBottomPatternsSamplePanelP1, out axisBottomPatternsSamplePanelP2);
            GetSampleLinePoints(axisTopPatternsLineSamplePanel, out axisTopPatternsSamplePanelP1, out axisTopPatternsSamplePanelP2);
            GetSampleLinePoints(frameSamplePanel, out frameSamplePanelP1, out frameSamplePanelP2);
            GetSampleLinePoints(gridLinesHorMajSamplePanel, out gridLinesSamplePanelP1, out gridLinesSamplePanelP2);
        }

        /// <summary>
        /// A form for the given window; UpdateSettings (run by the Load event) fills it from the
        /// window's format objects.
        /// </summary>
        public GprFormatImageForm(GprWindow _gprWin) : this()
        {
            gprWin = _gprWin;
        }

        /// <summary>
        /// Creates a bitmap of the panel's size and its Graphics.
        /// </summary>
        private void CreateSampleBitmap(Panel panel, out Bitmap sampleBitmap, out Graphics sampleGraphics)
        {
            sampleBitmap = new Bitmap(panel.Width, panel.Height);
            sampleGraphics = Graphics.FromImage(sampleBitmap);
        }

        /// <summary>
        /// End points of a horizontal line through the middle of the panel, 10 pixels in from
        /// each side.
        /// </summary>
        private void GetSampleLinePoints(Panel panel, out Point p1, out Point p2)
        {
            p1 = new Point(10, panel.Height / 2);
            p2 = new Point(panel.Width - 10, panel.Height / 2);
        }

        /// <summary>
        /// Shows the tab control of the button clicked (its Tag).
        /// </summary>
        private void tabButton_Click(object sender, EventArgs e)
        {
            ShowTabControl((TabControl)((Button)sender).Tag);
        }

        private void ShowTabControl(TabControl tabControl)
        {
            foreach (TabControl t in tabControls)
            {
                t.Visible = (t == tabControl);
            }
        }

        /// <summary>
        /// The previews and samples are shown as panel background images that are drawn into and
        /// then repainted by Refresh. Mono's Invalidate(true) reaches only the direct children, and
        /// the panels sit deeper, so every visible control is invalidated first.
        /// </summary>
        public override void Refresh()
        {
            InvalidateVisibleControls(this);
            base.Refresh();
        }

        private void InvalidateVisibleControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control.Visible)
                {
                    control.Invalidate();
                    InvalidateVisibleControls(control);
                }
            }
        }

        #region form events
        private void GprFormatImageForm_Load(object sender, EventArgs e)
        {
            if (gprWin != null)
            {
                // The designer caption ends in a dash that the window's name completes.
                Text = "Format Image — " + gprWin.Text;
                UpdateSettings(true, "GprFormatImageForm_Load");
            }
        }

        private void GprFormatImageForm_Shown(object sender, EventArgs e)
        {
            // Once the form is on screen the preview is drawn again, so the panel shows it.
            UpdateFormatImagePreview();
        }

        /// <summary>
        /// Disposes the drawing objects the form created. The Graphics fields are set to null, so
        /// any drawing call that still arrives while the form closes does nothing.
        /// </summary>
        private void GprFormatImageForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bitmapGraphics != null) bitmapGraphics.Dispose();
            if (bitmap != null) bitmap.Dispose();
            if (winGraphics != null) winGraphics.Dispose();
            if (winBitmap != null) winBitmap.Dispose();
            if (dataBitmap != null) dataBitmap.Dispose();
            if (pen != null) pen.Dispose();
            if (brush != null) brush.Dispose();
            bitmapGraphics = null;
            bitmap = null;
            winGraphics = null;
            winBitmap = null;
            dataBitmap = null;
            pen = null;
            brush = null;

            DisposeSampleBitmap(ref axisLeftTitlePreviewBitmap, ref axisLeftTitlePreviewBitmapGraphics);
            DisposeSampleBitmap(ref axisLeftFontTitlePreviewBitmap, ref axisLeftFontTitlePreviewBitmapGraphics);
            DisposeSampleBitmap(ref axisLeftFontNumberPreviewBitmap, ref axisLeftFontNumberPreviewBitmapGraphics);
            DisposeSampleBitmap(ref axisLeftNumberSampleBitmap, ref axisLeftNumberSampleBitmapGraphics);
            DisposeSampleBitmap(ref axisLeftPatternsSampleBitmap, ref axisLeftPatternsSampleBitmapGraphics);

            DisposeSampleBitmap(ref axisRightTitlePreviewBitmap, ref axisRightTitlePreviewBitmapGraphics);
            DisposeSampleBitmap(ref axisRightFontTitlePreviewBitmap, ref axisRightFontTitlePreviewBitmapGraphics);
            DisposeSampleBitmap(ref axisRightFontNumberPreviewBitmap, ref axisRightFontNumberPreviewBitmapGraphics);
            DisposeSampleBitmap(ref axisRightNumberSampleBitmap, ref axisRightNumberSampleBitmapGraphics);
            DisposeSampleBitmap(ref axisRightPatternsSampleBitmap, ref axisRightPatternsSampleBitmapGraphics);

            DisposeSampleBitmap(ref axisBottomTitlePreviewBitmap, ref axisBottomTitlePreviewBitmapGraphics);
            DisposeSampleBitmap(ref axisBottomFontTitlePreviewBitmap, ref axisBottomFontTitlePreviewBitmapGraphics);
            DisposeSampleBitmap(ref axisBottomFontNumberPreviewBitmap, ref axisBottomFontNumberPreviewBitmapGraphics);
            DisposeSampleBitmap(ref axisBottomNumberSampleBitmap, ref axisBottomNumberSampleBitmapGraphics);
            DisposeSampleBitmap(ref axisBottomPatternsSampleBitmap, ref axisBottomPatternsSampleBitmapGraphics);

            DisposeSampleBitmap(ref axisTopTitlePreviewBitmap, ref axisTopTitlePreviewBitmapGraphics);
            DisposeSampleBitmap(ref axisTopFontTitlePreviewBitmap, ref axisTopFontTitlePreviewBitmapGraphics);
            DisposeSampleBitmap(ref axisTopFontNumberPreviewBitmap, ref axisTopFontNumberPreviewBitmapGraphics);
            DisposeSampleBitmap(ref axisTopNumberSampleBitmap, ref axisTopNumberSampleBitmapGraphics);
            DisposeSampleBitmap(ref axisTopPatternsSampleBitmap, ref axisTopPatternsSampleBitmapGraphics);

            DisposeSampleBitmap(ref titlePreviewBitmap, ref titlePreviewBitmapGraphics);
            DisposeSampleBitmap(ref titleFontSampleBitmap, ref titleFontSampleBitmapGraphics);
            DisposeSampleBitmap(ref frameSampleBitmap, ref frameSampleBitmapGraphics);
            DisposeSampleBitmap(ref gridLinesHorMajSamplePanelBitmap, ref gridLinesHorMajSamplePanelBitmapGraphics);
            DisposeSampleBitmap(ref gridLinesHorMinSamplePanelBitmap, ref gridLinesHorMinSamplePanelBitmapGraphics);
            DisposeSampleBitmap(ref gridLinesVerMajSamplePanelBitmap, ref gridLinesVerMajSamplePanelBitmapGraphics);
            DisposeSampleBitmap(ref gridLinesVerMinSamplePanelBitmap, ref gridLinesVerMinSamplePanelBitmapGraphics);
        }

        private void DisposeSampleBitmap(ref Bitmap sampleBitmap, ref Graphics sampleGraphics)
        {
            if (sampleGraphics != null) sampleGraphics.Dispose();
            if (sampleBitmap != null) sampleBitmap.Dispose();
            sampleGraphics = null;
            sampleBitmap = null;
        }
        #endregion

        #region margins
        /// <summary>
        /// Updates the margins tab from winMargins.
        /// </summary>
        private void AssignMarginsGui()
        {
            // The flag keeps the spin boxes' ValueChanged handlers from switching to Custom while
            // they are filled.
            winMargins.IsInitialized = false;

            marginColorPanel.BackColor = winMargins.Color;
            marginLeftNumericUpDown.Value = winMargins.LeftCustom;
            marginRightNumericUpDown.Value = winMargins.RightCustom;
            marginTopNumericUpDown.Value = winMargins.TopCustom;
            marginBottomNumericUpDown.Value = winMargins.BottomCustom;

            // The current-margin labels are filled before any radio button is checked, because
            // the Auto handler reads them back with int.Parse.
            marginLeftCurrentLabel.Text = winMargins.Left.ToString();
            marginRightCurrentLabel.Text = winMargins.Right.ToString();
            marginTopCurrentLabel.Text = winMargins.Top.ToString();
            marginBottomCurrentLabel.Text = winMargins.Bottom.ToString();

            if (winMargins.DrawMargins == false)
            {
                marginsNoneRadioButton.Checked = true;
            }
            else if (winMargins.IsCustom)
            {
                marginsCustomRadioButton.Checked = true;
            }
            else
            {
                marginsAutoRadioButton.Checked = true;
            }

            winMargins.IsInitialized = true;
        }
        #endregion

        #region frame
        /// <summary>
        /// Updates the frame tab from winFrame. The custom style, colour and width are loaded
        /// whatever the type, so switching to Custom shows the stored values.
        /// </summary>
        private void AssignFrameGui()
        {
            winFrame.IsInitialized = false;

            switch (winFrame.Type)
            {
                case GprConstants.GprFrameType.auto:
                    frameAutoRadioButton.Checked = true;
                    break;
                case GprConstants.GprFrameType.none:
                    frameNoneRadioButton.Checked = true;
                    break;
                case GprConstants.GprFrameType.custom:
                    frameCustomRadioButton.Checked = true;
                    break;
            }
            SetFrameDashStyle(winFrame.CustomDashStyle);
            frameLineColorPanel.BackColor = winFrame.CustomLineColor;
            SetFrameLineWidth(winFrame.CustomLineWidth);
            frameShrinkBy1CheckBox.Checked = winFrame.ShrinkFrameBy1Pixel;

            winFrame.IsInitialized = true;
            UpdateFrameLinePreview();
        }

        private void frameLineStyleComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (winFrame.IsInitialized)
            {
                // Checking Custom runs its handler only if it was not already checked; the style
                // is written afterwards either way.
                frameCustomRadioButton.Checked = true;
                winFrame.DashStyle = winFrame.CustomDashStyle = GetFrameDashStyle();
                UpdateFrameLinePreview();
            }
        }

        private void frameLineWeightNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (winFrame.IsInitialized)
            {
                frameCustomRadioButton.Checked = true;
                winFrame.LineWidth = winFrame.CustomLineWidth = (int)frameLineWeightNumericUpDown.Value;
                UpdateFrameLinePreview();
            }
        }

        private void frameShrinkBy1CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (winFrame.IsInitialized)
            {
                winFrame.ShrinkFrameBy1Pixel = frameShrinkBy1CheckBox.Checked;
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// The combo's items are Solid, Dash, DashDot, DashDotDot and Dot; no selection gives
        /// Solid.
        /// </summary>
        private DashStyle GetFrameDashStyle()
        {
            DashStyle dashStyle;
            switch (frameLineStyleComboBox.SelectedIndex)
            {
                case 0:
                    dashStyle = DashStyle.Solid;
                    break;
                case 1:
                    dashStyle = DashStyle.Dash;
                    break;
                case 2:
                    dashStyle = DashStyle.DashDot;
                    break;
                case 3:
                    dashStyle = DashStyle.DashDotDot;
                    break;
                case 4:
                    dashStyle = DashStyle.Dot;
                    break;
                default:
                    dashStyle = DashStyle.Solid;
                    break;
            }
            return dashStyle;
        }

        /// <summary>
        /// The reverse of GetFrameDashStyle; a style outside the five shows as Solid. Returns the
        /// index selected.
        /// </summary>
        private int SetFrameDashStyle(DashStyle style)
        {
            switch (style)
            {
                case DashStyle.Solid:
                    frameLineStyleComboBox.SelectedIndex = 0;
                    break;
                case DashStyle.Dash:
                    frameLineStyleComboBox.SelectedIndex = 1;
                    break;
                case DashStyle.DashDot:
                    frameLineStyleComboBox.SelectedIndex = 2;
                    break;
                case DashStyle.DashDotDot:
                    frameLineStyleComboBox.SelectedIndex = 3;
                    break;
                case DashStyle.Dot:
                    frameLineStyleComboBox.SelectedIndex = 4;
                    break;
                default:
                    frameLineStyleComboBox.SelectedIndex = 0;
                    break;
            }
            return frameLineStyleComboBox.SelectedIndex;
        }

        /// <summary>
        /// The spin box throws if i is outside its Minimum and Maximum.
        /// </summary>
        private void SetFrameLineWidth(int i)
        {
            frameLineWeightNumericUpDown.Value = (Decimal)i;
        }
        #endregion

        #region title
        /// <summary>
        /// Updates the title and title font tabs from winTitle. UpdateSettings keeps
        /// titleTabInitialized false around this call, so the tab's handlers leave winTitle alone
        /// while the controls are set.
        /// </summary>
        private void AssignTitleGui()
        {
            titleCustomTextBox.Text = winTitle.TitleCustomString;
            switch (winTitle.Type)
            {
                case GprConstants.GprTitleType.none:
                    titleNoneRadioButton.Checked = true;
                    winTitle.DrawTitle = false;
                    winTitle.TitleString = string.Empty;
                    break;
                case GprConstants.GprTitleType.custom:
                    titleCustomRadioButton.Checked = true;
                    winTitle.DrawTitle = true;
                    winTitle.TitleString = winTitle.TitleCustomString;
                    break;
                default:
                    titleAutoRadioButton.Checked = true;
                    winTitle.DrawTitle = true;
                    winTitle.TitleString = winTitle.AutoTitleString;
                    break;
            }
            titleAdjustLeftRightNumericUpDown.Value = (decimal)winTitle.TitleAdjustH;
            titleAdjustUpDownNumericUpDown.Value = (decimal)winTitle.TitleAdjustV;

            // The font group shows the custom font and colour, which the select buttons change.
            titleFontColorPanel.BackColor = winTitle.CustomFontColor;
            UpdateTitleFontLabels();
            if (winTitle.TitleFontCustomSelected)
            {
                titleFontCustomRadioButton.Checked = true;
            }
            else
            {
                titleFontAutoRadioButton.Checked = true;
            }
            // The font dialog opens on the custom font.
            fontDialog1.Font = winTitle.TitleCustomFont;

            UpdateTitleFontSample();
            UpdateTitlePreview();
        }

        private void titleAutoRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (titleTabInitialized && titleAutoRadioButton.Checked)
            {
                // The auto title is the data file's short name.
                winTitle.Type = GprConstants.GprTitleType.auto;
                winTitle.TitleString = winTitle.AutoTitleString;
                winTitle.DrawTitle = true;
                UpdateTitlePreview();
                UpdateFormatImagePreview();
            }
        }

        private void titleNoneRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (titleTabInitialized && titleNoneRadioButton.Checked)
            {
                // The title string is emptied too, because UpdateMarginSettings reserves space
                // for any non-empty title.
                winTitle.Type = GprConstants.GprTitleType.none;
                winTitle.TitleString = string.Empty;
                winTitle.DrawTitle = false;
                UpdateTitlePreview();
                UpdateFormatImagePreview();
            }
        }

        private void titleCustomRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (titleTabInitialized && titleCustomRadioButton.Checked)
            {
                winTitle.Type = GprConstants.GprTitleType.custom;
                winTitle.TitleCustomString = winTitle.TitleString = titleCustomTextBox.Text;
                winTitle.DrawTitle = true;
                UpdateTitlePreview();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// Typing in the box selects the custom title.
        /// </summary>
        private void titleCustomTextBox1_TextChanged(object sender, EventArgs e)
        {
            if (titleTabInitialized)
            {
                // Checking the button runs its handler only if it was not already checked, so the
                // text is also written here.
                titleCustomRadioButton.Checked = true;
                winTitle.TitleCustomString = winTitle.TitleString = titleCustomTextBox.Text;
                UpdateTitlePreview();
                UpdateFormatImagePreview();
            }
        }

        private void titleAdjustLeftRightNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (titleTabInitialized)
            {
                // Positive moves the title right.
                winTitle.TitleAdjustH = (int)titleAdjustLeftRightNumericUpDown.Value;
                UpdateFormatImagePreview();
            }
        }

        private void titleAdjustUpDownNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (titleTabInitialized)
            {
                // Positive moves the title up.
                winTitle.TitleAdjustV = (int)titleAdjustUpDownNumericUpDown.Value;
                UpdateFormatImagePreview();
            }
        }

        private void titleFontAutoRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (titleTabInitialized && titleFontAutoRadioButton.Checked)
            {
                // The custom font and colour are kept for a later switch back to custom.
                winTitle.TitleFont = GprConstants.DEFAULT_TITLEFONT;
                winTitle.FontColor = GprConstants.DEFAULT_FONTCOLOR;
                winTitle.TitleFontCustomSelected = false;
                UpdateTitleFontSample();
                UpdateTitlePreview();
                UpdateFormatImagePreview();
            }
        }

        private void titleFontCustomRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (titleTabInitialized && titleFontCustomRadioButton.Checked)
            {
                winTitle.TitleFont = winTitle.TitleCustomFont;
                winTitle.FontColor = winTitle.CustomFontColor;
                winTitle.TitleFontCustomSelected = true;
                UpdateTitleFontSample();
                UpdateTitlePreview();
                UpdateFormatImagePreview();
            }
        }

        private void titleFontSelectButton_Click(object sender, EventArgs e)
        {
            // The dialog opens on the custom font even while the auto font is in use.
            fontDialog1.Font = winTitle.TitleCustomFont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                winTitle.TitleCustomFont = fontDialog1.Font;
                if (fontDialog1.ShowColor)
                {
                    winTitle.CustomFontColor = fontDialog1.Color;
                    titleFontColorPanel.BackColor = winTitle.CustomFontColor;
                }
                UpdateTitleFontLabels();
                // The custom handler runs only if the button was not checked, so the custom
                // values are also made current here.
                titleFontCustomRadioButton.Checked = true;
                winTitle.TitleFont = winTitle.TitleCustomFont;
                winTitle.FontColor = winTitle.CustomFontColor;
                winTitle.TitleFontCustomSelected = true;
                UpdateTitleFontSample();
                UpdateTitlePreview();
                UpdateFormatImagePreview();
            }
        }

        private void titleFontColorButton_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                titleFontColorPanel.BackColor = colorDialog1.Color;
                winTitle.CustomFontColor = colorDialog1.Color;
                UpdateTitleFontLabels();
                titleFontCustomRadioButton.Checked = true;
                winTitle.TitleFont = winTitle.TitleCustomFont;
                winTitle.FontColor = winTitle.CustomFontColor;
                winTitle.TitleFontCustomSelected = true;
                UpdateTitleFontSample();
                UpdateTitlePreview();
                UpdateFormatImagePreview();
            }
        }

        /// <summary>
        /// Shows the custom font's name, style and size, and the custom colour as R, G, B.
        /// </summary>
        private void UpdateTitleFontLabels()
        {
            titleFontNameTextBox.Text = winTitle.TitleCustomFont.Name;
            titleFontStyleLabel.Text = winTitle.TitleCustomFont.Style.ToString();
            titleFontSizeLabel.Text = winTitle.TitleCustomFont.Size.ToString();
            Color color = winTitle.CustomFontColor;
            titleFontColorLabelValue.Text = color.R + ", " + color.G + ", " + color.B;
        }

        /// <summary>
        /// Draws the title string in its font and colour into the title tab's preview panel.
        /// </summary>
        private void UpdateTitlePreview()
        {
            if (titlePreviewBitmapGraphics != null)
            {
                titlePreviewBitmapGraphics.Clear(Color.Transparent);
                PointF location = new PointF(5.0F, (float)(titlePreviewPanel.Height / 2));
                bool drawBox = true;
                bool refTop = true;
                titleRecF = new JlGuiUtils.TextRectangleF(winTitle.TitleString, winTitle.TitleFont, location,
                    JlGuiUtils.TextRectRefLoc.LC, drawBox, refTop, titlePreviewBitmapGraphics);
                brush = new SolidBrush(winTitle.FontColor);
                titleRecF.DrawString(brush);
                titlePreviewPanel.BackgroundImage = titlePreviewBitmap;
            }
            this.Refresh();
        }

        /// <summary>
        /// Draws the sample text in the title font and colour into the title font tab's panel.
        /// </summary>
        private void UpdateTitleFontSample()
        {
            if (titleFontSampleBitmapGraphics != null)
            {
                titleFontSampleBitmapGraphics.Clear(Color.Transparent);
                PointF location = new PointF(5.0F, (float)(titleFontSamplePanel.Height - 5));
                bool drawBox = true;
                bool refTop = false;
                titleFontSampleRecF = new JlGuiUtils.TextRectangleF(sampleStr, winTitle.TitleFont, location,
                    JlGuiUtils.TextRectRefLoc.LL, drawBox, refTop, titleFontSampleBitmapGraphics);
                brush = new SolidBrush(winTitle.FontColor);
                titleFontSampleRecF.DrawString(brush);
                titleFontSamplePanel.BackgroundImage = titleFontSampleBitmap;
            }
            this.Refresh();
        }
        #endregion

        #region grid lines
        /// <summary>
        /// Updates the grid-lines tabs from winImageGridLinesHor and winImageGridLinesVer. The
        /// custom values are loaded whatever the mode, so switching to Custom shows them.
        /// </summary>
        private void AssignImageGridLinesGui()
        {
            winImageGridLinesHor.IsInitialized = false;
            winImageGridLinesVer.IsInitialized = false;

            /* Horizontal, major */
            SetGridLinesHorMajorDashStyle(winImageGridLinesHor.CustomMajorDashStyle);
            gridLinesHorMajColorPanel.BackColor = winImageGridLinesHor.CustomMajorColor;
            SetGridLinesHorMajorLineWidth(winImageGridLinesHor.CustomMajorLineWidth);
            if (winImageGridLinesHor.DrawMajor == false)
                gridLinesHorMajNoneRadioButton.Checked = true;
            else if (winImageGridLinesHor.IsMajorCustom)
                gridLinesHorMajCustomRadioButton.Checked = true;
            else
                gridLinesHorMajAutoRadioButton.Checked = true;

            /* Horizontal, minor */
            SetGridLinesHorMinorDashStyle(winImageGridLinesHor.CustomMinorDashStyle);
            gridLinesHorMinColorPanel.BackColor = winImageGridLinesHor.CustomMinorColor;
            SetGridLinesHorMinorLineWidth(winImageGridLinesHor.CustomMinorLineWidth);
            if (winImageGridLinesHor.DrawMinor == false)
                gridLinesHorMinNoneRadioButton.Checked = true;
            else if (winImageGridLinesHor.IsMinorCustom)
                gridLinesHorMinCustomRadioButton.Checked = true;
            else
                gridLinesHorMinAutoRadioButton.Checked = true;

            /* Vertical, major */
            SetGridLinesVerMajorDashStyle(winImageGridLinesVer.CustomMajorDashStyle);
            gridLinesVerMajColorPanel.BackColor = winImageGridLinesVer.CustomMajorColor;
            SetGridLinesVerMajorLineWidth(winImageGridLinesVer.CustomMajorLineWidth);
            if (winImageGridLinesVer.DrawMajor == false)
                gridLinesVerMajNoneRadioButton.Checked = true;
            else if (winImageGridLinesVer.IsMajorCustom)
                gridLinesVerMajCustomRadioButton.Checked = true;
            else
                gridLinesVerMajAutoRadioButton.Checked = true;

            /* Vertical, minor */
            SetGridLinesVerMinorDashStyle(winImageGridLinesVer.CustomMinorDashStyle);
            gridLinesVerMinColorPanel.BackColor = winImageGridLinesVer.CustomMinorColor;
            SetGridLinesVerMinorLineWidth(winImageGridLinesVer.CustomMinorLineWidth);
            if (winImageGridLinesVer.DrawMinor == false)
                gridLinesVerMinNoneRadioButton.Checked = true;
            else if (winImageGridLinesVer.IsMinorCustom)
                gridLinesVerMinCustomRadioButton.Checked = true;
            else
                gridLinesVerMinAutoRadioButton.Checked = true;

            winImageGridLinesHor.IsInitialized = true;
            winImageGridLinesVer.IsInitialized = true;

            UpdateGridLinesHorMajorSample();
            UpdateGridLinesHorMinorSample();
            UpdateGridLinesVerMajorSample();
            UpdateGridLinesVerMinorSample();
        }
        #endregion
    }
}
