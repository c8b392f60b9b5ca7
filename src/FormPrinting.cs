/*
 * Runs a print dialog for the editor's text. Load fills the controls from the shared saved
 * settings and takes a copy of the editor's text. Print copies the chosen options into fields,
 * starts printing on a background thread, saves the options and closes the form. Printing goes
 * through two PrintPage handlers on one PrintDocument: one draws the body text and drops whatever
 * fitted, the other counts pages and draws the header. The body handler must be subscribed before
 * the header handler, and every field the handlers read must be set before the thread starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;

namespace blacknotepad
{
    public class FormPrinting : Form
    {
        /// <summary>
        /// Editor box passed in by the caller; Load reads its Text and addFont reads its Font.
        /// </summary>
        RichTextBox richTextBox1;
        string filename;
        /// <summary>
        /// Spacing in pixels used for every padding and margin set in initControls and
        /// defaultPadding.
        /// </summary>
        const int offset = 15;
        Font printFont;
        /// <summary>
        /// Incremented once per page by printDocument1_PrintHeader and never reset, which works
        /// because the form closes after one Print.
        /// </summary>
        int pageCount;
        /// <summary>
        /// Compared with comboFont's selected item text to enable btnChange; it matches item 1,
        /// which addFont builds from the same dictionary key.
        /// </summary>
        string customText = LangClass.getTextFromDict("Custom");
        string printerMissingText = "Printer missing";
        /// <summary>
        /// Index matches comboFont's items and PrintFontEnum; an entry is null when its saved
        /// setting is null.
        /// </summary>
        List<Font> printFontList = new List<Font>();
        /// <summary>
        /// Index matches HeaderEnum, so index 2 is Text + Page.
        /// </summary>
        List<RadioButton> headerRbList = new List<RadioButton>();
        PrintDocument printDocument1 = new PrintDocument();
        /// <summary>
        /// Text not yet printed; the body handler cuts off each page's share until it is empty.
        /// </summary>
        string stringToPrint = "";
        // The print thread's handlers read these copies, taken in btnPrint_Click, and no control:
        // the form closes while the job still runs.
        bool printAllPages;
        decimal printPageLimit;
        int printHeaderInt;
        string printHeaderText;
        PointF printHeaderPos;
        /// <summary>
        /// Static default settings object, read in Load and written and saved in btnPrint_Click.
        /// </summary>
        static Properties.Settings savedSettings = Properties.Settings.Default;
        /// <summary>
        /// Indents radio buttons and other left-anchored controls by offset from their cell's left
        /// edge.
        /// </summary>
        Padding defaultPadding = new Padding(offset, 0, 0, 0);

        /// <summary>
        /// Order must match addFont's six fonts and six combo items, because the selected index
        /// picks the font.
        /// </summary>
        enum PrintFontEnum { Default, Custom, Current, FontA, FontB, FontC }
        /// <summary>
        /// Order must match headerRbList and the switch in printDocument1_PrintHeader.
        /// </summary>
        enum HeaderEnum { Disable, Text, TextPage }

        /// <summary>
        /// The filename becomes the print job's DocumentName in btnPrint_Click.
        /// </summary>
        public FormPrinting(RichTextBox richTextBox, string filename)
        {
            InitializeComponent();
            this.richTextBox1 = richTextBox;
            this.filename = filename;
        }
        /// <summary>
        /// Order matters: headerRbList must be filled before the saved headerInt indexes it.
        /// addFont sets SelectedIndex, which raises comboFont_SelectedIndexChanged and fills the
        /// font label.
        /// </summary>
        private void FormPrinting_Load(object sender, EventArgs e)
        {
            Text = Application.ProductName + " - " + LangClass.getTextFromDict("PrintTitle");
            this.Icon = Properties.Resources.iconmulti;
            ActiveControl = btnCancel;
            CancelButton = btnCancel;

            // Fixes the designed size as the minimum and lets the user grow the form by at most
            // 150 by 90 pixels.
            MinimumSize = Size;
            MaximumSize = new Size(Width + 150, Height + 90);

            LangClass.applyLangDict(this);

            stringToPrint = richTextBox1.Text;
            // Subscribed once here, and earlier than the header handler added in btnPrint_Click,
            // so the body handler runs first on each page.
            printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);

            setTheme();
            fontSettings();
            comboPrinter.FlatStyle = FlatStyle.Flat;
            comboPrinter.DropDownStyle = ComboBoxStyle.DropDownList;
            comboFont.FlatStyle = FlatStyle.Flat;
            comboFont.DropDownStyle = ComboBoxStyle.DropDownList;
            findPrinters();
            addFont();
            headerRbList.Add(rbDisable);
            headerRbList.Add(rbText);
            headerRbList.Add(rbTextPage);

            nudMarginLeft.Value = savedSettings.marginLeft;
            nudMarginRight.Value = savedSettings.marginRight;
            nudMarginTop.Value = savedSettings.marginTop;
            nudMarginBottom.Value = savedSettings.marginBottom;
            nudPages.Value = savedSettings.maxPageCount;
            nudHeaderX.Value = savedSettings.headerPosX;
            nudHeaderY.Value = savedSettings.headerPosY;
            if (savedSettings.landscape)
            {
                rbLandscape.Checked = true;
            }
            else
            {
                rbPortrait.Checked = true;
            }
            if (savedSettings.allPages)
            {
                rbAllPages.Checked = true;
            }
            else
            {
                rbOnlyPages.Checked = true;
            }
            tbHeader.Text = savedSettings.headerText;
            // The saved headerInt must be 0, 1 or 2, since the list holds three buttons.
            headerRbList[savedSettings.headerInt].Checked = true;
            initControls();
        }

        /// <summary>
        /// Only sets layout: paddings, anchors, margins and column spans applied after the designer
        /// code has run.
        /// </summary>
        void initControls()
        {
            tableLayoutPanelPrinter.Padding = new Padding(0, 0, 0, offset);
            tableLayoutPanelOrientation.Padding = new Padding(0, 0, 0, offset);
            tableLayoutPanelHeader.Padding = new Padding(0, 0, 0, offset);
            tableLayoutPanelPages.Padding = new Padding(0, 0, 0, offset);
            tableLayoutPanelButton.Padding = new Padding(0, 0, 0, offset);

            btnRefresh.Anchor = AnchorStyles.None;
            comboPrinter.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            comboPrinter.Margin = new Padding(offset, 0, offset, 0);

            comboFont.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            comboFont.Margin = new Padding(offset, 0, offset, 0);

            lbCurrentFont.Anchor = AnchorStyles.Left;
            lbCurrentFont.Margin = new Padding(offset, 0, offset, 0);
            btnChange.Anchor = AnchorStyles.None;

            rbLandscape.Margin = defaultPadding;
            rbLandscape.Anchor = AnchorStyles.Left;
            rbPortrait.Margin = defaultPadding;
            rbPortrait.Anchor = AnchorStyles.Left;

            rbAllPages.Margin = defaultPadding;
            rbAllPages.Anchor = AnchorStyles.Left;
            rbOnlyPages.Margin = defaultPadding;
            rbOnlyPages.Anchor = AnchorStyles.Left;
            nudPages.Anchor = AnchorStyles.Left;

            rbDisable.Margin = defaultPadding;
            rbDisable.Anchor = AnchorStyles.Left;
            rbText.Margin = defaultPadding;
            rbText.Anchor = AnchorStyles.Left;
            rbTextPage.Margin = defaultPadding;
            rbTextPage.Anchor = AnchorStyles.Left;

            lbHeaderX.Anchor = AnchorStyles.Right;
            lbHeaderY.Anchor = AnchorStyles.Right;
            nudHeaderX.Anchor = AnchorStyles.Left;
            nudHeaderY.Anchor = AnchorStyles.Left;
            tbHeader.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            tbHeader.Margin = new Padding(offset, 0, offset, 0);
            // Margins
            tableLayoutPanelMargins.SetColumnSpan(nudMarginTop, 2);
            // Top and bottom each span both columns and, with Anchor None below, sit centred; left
            // and right take one column each.
            tableLayoutPanelMargins.SetColumnSpan(nudMarginBottom, 2);
            nudMarginLeft.Anchor = AnchorStyles.None;
            nudMarginTop.Anchor = AnchorStyles.None;
            nudMarginRight.Anchor = AnchorStyles.None;
            nudMarginBottom.Anchor = AnchorStyles.None;
            //Buttons
            btnPrint.Anchor = AnchorStyles.Bottom;
            btnCancel.Anchor = AnchorStyles.Bottom;

            btnPrint.Margin = Padding.Empty;
            btnCancel.Margin = Padding.Empty;
        }

        /// <summary>
        /// Returns the index of the first checked header button, which equals its HeaderEnum value;
        /// if none is checked it returns Disable (0).
        /// </summary>
        int getCurrentHeaderInt()
        {
            for (int i = 0; i < headerRbList.Count; i++)
            {
                if (headerRbList[i].Checked)
                {
                    return i;
                }
            }
            return (int)HeaderEnum.Disable;
        }

        /// <summary>
        /// Builds the six fonts and six labels in matching order. Default is the system menu font's
        /// family at 12 points. The saved PrintFontInt must lie between 0 and 5.
        /// </summary>
        void addFont()
        {
            printFontList.Add(new Font(SystemFonts.MenuFont.Name, 12, FontStyle.Regular));
            printFontList.Add(savedSettings.customPrintFont);
            printFontList.Add(richTextBox1.Font);
            printFontList.Add(savedSettings.FontA);
            printFontList.Add(savedSettings.FontB);
            printFontList.Add(savedSettings.FontC);

            comboFont.Items.Add(LangClass.getTextFromDict("Default"));
            comboFont.Items.Add(LangClass.getTextFromDict("Custom"));
            comboFont.Items.Add(LangClass.getTextFromDict("CurrentFont"));
            comboFont.Items.Add(LangClass.getTextFromDict("Font") + " A");
            comboFont.Items.Add(LangClass.getTextFromDict("Font") + " B");
            comboFont.Items.Add(LangClass.getTextFromDict("Font") + " C");

            comboFont.SelectedIndex = savedSettings.PrintFontInt;
        }

        /// <summary>
        /// Selects the saved printer, else the system default, else the first one listed. Print is
        /// enabled at the start so a later Refresh can re-enable it. Any failure, including no
        /// printers, disables it.
        /// </summary>
        void findPrinters()
        {
            btnPrint.Enabled = true;
            comboPrinter.Items.Clear();
            try
            {
                if (PrinterSettings.InstalledPrinters.Count == 0)
                {
                    throw new Exception(printerMissingText);
                }
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    comboPrinter.Items.Add(printer);
                }
                string savedPrinter = savedSettings.lastPrinter;
                if (comboPrinter.Items.Contains(savedPrinter))
                {
                    comboPrinter.SelectedItem = savedPrinter;
                    return;
                }
                else
                {
                    // A new PrinterSettings names the system default printer.
                    PrinterSettings settings = new PrinterSettings();
                    string printerName = settings.PrinterName;
                    if (comboPrinter.Items.Contains(printerName))
                    {
                        comboPrinter.SelectedItem = printerName;
                    }
                    else
                    {
                        comboPrinter.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
                btnPrint.Enabled = false;
            }
        }

        void setTheme()
        {
            Theme.setForm(this);
        }

        void fontSettings()
        {
            Theme.setFontSize(this);
        }

        /// <summary>
        /// MeasureString fills in how many characters fit in the margin rectangle, and Substring
        /// removes them. With 5000 characters left and 1800 fitting, the next page starts with
        /// 3200. Both calls use GenericTypographic so the measured and drawn layouts agree.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int amountChars;
            int amountLines;
            e.Graphics.MeasureString(stringToPrint, this.printFont, e.MarginBounds.Size, StringFormat.GenericTypographic,
            out amountChars, out amountLines);
            // The whole remainder is passed, but drawing is clipped to MarginBounds, so only the
            // measured part shows.
            e.Graphics.DrawString(this.stringToPrint, this.printFont, Brushes.Black,
                e.MarginBounds, StringFormat.GenericTypographic);
            this.stringToPrint = this.stringToPrint.Substring(amountChars);
            // This handler was subscribed in Load, before printDocument1_PrintHeader, so it runs
            // first and sees pageCount before that page's increment. With the limit at 3,
            // pageCount is 0, 1 and 2 on pages 1 to 3, and 2 < 2 fails, so exactly 3 pages print.
            e.HasMorePages = this.stringToPrint.Length > 0 && (printAllPages || pageCount < (printPageLimit - 1));
        }

        #region Main Buttons

        /// <summary>
        /// A bad or missing font falls back to Default. A printer that is no longer installed
        /// disables Print and returns without closing. Otherwise the settings are copied and
        /// printing starts on a new thread.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // An index of -1 throws, and so does a null entry; both land in the catch.
                printFont = printFontList[comboFont.SelectedIndex];
                if (printFont == null)
                {
                    throw new Exception("Font missing");
                }
            }
            catch
            {
                // if failed use menufont
                printFont = printFontList[(int)PrintFontEnum.Default];
            }
            PageSettings pageSettings = printDocument1.DefaultPageSettings;
            int printMarginLeft = (int)nudMarginLeft.Value;
            int printMarginRight = (int)nudMarginRight.Value;
            int printMarginTop = (int)nudMarginTop.Value;
            int printMarginBottom = (int)nudMarginBottom.Value;
            // Margins counts in hundredths of an inch, so a spin value of 50 is half an inch.
            pageSettings.Margins = new Margins(printMarginLeft, printMarginRight, printMarginTop, printMarginBottom);
            pageSettings.Landscape = rbLandscape.Checked;

            PrinterSettings printerSettings = new PrinterSettings();
            try
            {
                // Also throws, and is caught below, when no printer is selected, because
                // SelectedItem is then null.
                printerSettings.PrinterName = comboPrinter.SelectedItem.ToString();
                if (PrinterSettings.InstalledPrinters.Count == 0)
                {
                    throw new Exception(printerMissingText);
                }
                bool printerFound = false;
                // Checks again that the printer is installed, because it can be removed after the
                // list was filled.
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    if (printer == printerSettings.PrinterName)
                    {
                        printerFound = true;
                        break;
                    }
                }
                if (!printerFound)
                {
                    throw new Exception(printerMissingText);
                }
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
                btnPrint.Enabled = false;
                return;
            }

            printDocument1.DefaultPageSettings = pageSettings;
            printDocument1.PrinterSettings = printerSettings;

            // Wraps the standard controller so that a status dialog with this title shows while
            // pages are sent.
            printDocument1.PrintController = new PrintControllerWithStatusDialog(new StandardPrintController(), Application.ProductName + " - Printing");
            printDocument1.DocumentName = filename;
            // Added after the body handler from Load, which fixes the order described in
            // printDocument1_PrintPage.
            printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintHeader);
            printAllPages = rbAllPages.Checked;
            printPageLimit = nudPages.Value;
            printHeaderInt = getCurrentHeaderInt();
            printHeaderText = tbHeader.Text;
            printHeaderPos = new PointF((float)nudHeaderX.Value, (float)nudHeaderY.Value);
            try
            {
                // Setting IsBackground from inside the thread keeps an unfinished print job from
                // holding the process open.
                ThreadStart threadMethod = new ThreadStart(() =>
                {
                    Thread.CurrentThread.IsBackground = true;
                    try
                    {
                        printDocument1.Print();
                    }
                    catch (Exception ex)
                    {
                        // Left on this thread, the exception would end the editor.
                        TabClass.ExceptionTextOut(ex);
                    }
                });
                Thread printThread = new Thread(threadMethod);
                printThread.Start();

                // Save Settings
                savedSettings.marginLeft = (int)nudMarginLeft.Value;
                savedSettings.marginRight = (int)nudMarginRight.Value;
                savedSettings.marginTop = (int)nudMarginTop.Value;
                savedSettings.marginBottom = (int)nudMarginBottom.Value;
                savedSettings.maxPageCount = (int)nudPages.Value;
                savedSettings.allPages = rbAllPages.Checked;
                savedSettings.lastPrinter = comboPrinter.SelectedItem.ToString();
                savedSettings.landscape = rbLandscape.Checked;
                savedSettings.PrintFontInt = comboFont.SelectedIndex;
                savedSettings.headerPosX = (int)nudHeaderX.Value;
                savedSettings.headerPosY = (int)nudHeaderY.Value;
                savedSettings.headerText = tbHeader.Text;
                savedSettings.headerInt = getCurrentHeaderInt();
                savedSettings.customPrintFont = printFontList[(int)PrintFontEnum.Custom];
                savedSettings.Save();
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
            // Reached after saving, whether or not it failed; a failed printer check has already
            // returned.
            Close();
        }

        /// <summary>
        /// Counts the page before building the text, so Text + Page with header "Page " prints
        /// "Page 1" and then "Page 2". Disable returns after counting, so the page limit in the
        /// body handler still holds.
        /// </summary>
        private void printDocument1_PrintHeader(object sender, PrintPageEventArgs e)
        {
            pageCount++;
            string headerText = "";
            switch ((HeaderEnum)printHeaderInt)
            {
                case HeaderEnum.Disable:
                    return;
                case HeaderEnum.Text:
                    headerText = printHeaderText;
                    break;
                case HeaderEnum.TextPage:
                    headerText = printHeaderText + pageCount.ToString();
                    break;
            }
            // Position is the header spin boxes' values, copied in btnPrint_Click, in the print
            // graphics' page units. It is independent of the margins, so the header can sit inside
            // the margin area.
            using (SolidBrush sb = new SolidBrush(Color.Black))
                e.Graphics.DrawString(headerText, this.printFont, sb, printHeaderPos);
        }

        /// <summary>
        /// btnCancel is also the form's CancelButton, so Escape ends up here.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }
        
        /// <summary>
        /// An exception from fontNameOut, such as one from an index of -1, is ignored and the label
        /// keeps its previous text.
        /// </summary>
        private void comboFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                fontNameOut();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enables Change only while the Custom item is selected. The label shows name, size and
        /// style, for example "Consolas 12 Regular".
        /// </summary>
        void fontNameOut()
        {
            // A saved font that is null shows the Default font, which btnPrint_Click prints with.
            Font selectedFont = printFontList[comboFont.SelectedIndex] ?? printFontList[(int)PrintFontEnum.Default];
            btnChange.Enabled = comboFont.SelectedItem.ToString() == customText;
            lbCurrentFont.Text = selectedFont.Name + " " + selectedFont.Size + " " + selectedFont.Style;
        }

        /// <summary>
        /// The dialog opens on the current Custom font, and OK replaces the list entry in memory;
        /// it is saved only when Print is clicked.
        /// </summary>
        private void btnChange_Click(object sender, EventArgs e)
        {
            try
            {
                int customFontInt = (int)PrintFontEnum.Custom;
                fontDialog1.Font = printFontList[customFontInt];
                if(fontDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    printFontList[customFontInt] = fontDialog1.Font;
                    fontNameOut();
                }
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }
        /// <summary>
        /// Re-reads the installed printers, which can re-enable Print after an earlier failure.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                findPrinters();
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        #endregion

        #region Designer

        private IContainer components;
        private FontDialog fontDialog1;
        private GroupBox gbOrientation;
        private RadioButton rbLandscape;
        private RadioButton rbPortrait;
        private GroupBox gbPages;
        private NumericUpDown nudPages;
        private RadioButton rbOnlyPages;
        private RadioButton rbAllPages;
        private GroupBox gbFont;
        private TableLayoutPanel tableLayoutPanelMain;
        private GroupBox gbPrinter;
        private Button btnRefresh;
        private ComboBox comboPrinter;
        private GroupBox gbMargins;
        private NumericUpDown nudMarginBottom;
        private NumericUpDown nudMarginLeft;
        private NumericUpDown nudMarginRight;
        private NumericUpDown nudMarginTop;
        private GroupBox gbHeader;
        private NumericUpDown nudHeaderY;
        private Label lbHeaderY;
        private NumericUpDown nudHeaderX;
        private Label lbHeaderX;
        private TextBox tbHeader;
        private RadioButton rbTextPage;
        private RadioButton rbText;
        private RadioButton rbDisable;
        private Button btnChange;
        private Label lbCurrentFont;
        private ComboBox comboFont;
        private TableLayoutPanel tableLayoutPanelPrinter;
        private TableLayoutPanel tableLayoutPanelFont;
        private TableLayoutPanel tableLayoutPanelOrientation;
        private TableLayoutPanel tableLayoutPanelPages;
        private TableLayoutPanel tableLayoutPanelHeader;
        private TableLayoutPanel tableLayoutPanelMargins;
        private GroupBox gbButton;
        private TableLayoutPanel tableLayoutPanelButton;
        private Button btnPrint;
        private Button btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree and connects the Load, Change, Refresh, Print and Cancel
        /// handlers and comboFont's selection handler. Spin box ranges are 1 to 999 for pages and 1
        /// to 9999 for header positions; margins have a minimum of 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.fontDialog1 = new FontDialog();
            this.gbOrientation = new GroupBox();
            this.tableLayoutPanelOrientation = new TableLayoutPanel();
            this.rbLandscape = new RadioButton();
            this.rbPortrait = new RadioButton();
            this.gbPages = new GroupBox();
            this.tableLayoutPanelPages = new TableLayoutPanel();
            this.rbAllPages = new RadioButton();
            this.nudPages = new NumericUpDown();
            this.rbOnlyPages = new RadioButton();
            this.gbFont = new GroupBox();
            this.tableLayoutPanelFont = new TableLayoutPanel();
            this.lbCurrentFont = new Label();
            this.btnChange = new Button();
            this.comboFont = new ComboBox();
            this.gbHeader = new GroupBox();
            this.tableLayoutPanelHeader = new TableLayoutPanel();
            this.tbHeader = new TextBox();
            this.rbDisable = new RadioButton();
            this.nudHeaderX = new NumericUpDown();
            this.nudHeaderY = new NumericUpDown();
            this.rbText = new RadioButton();
            this.lbHeaderY = new Label();
            this.rbTextPage = new RadioButton();
            this.lbHeaderX = new Label();
            this.gbMargins = new GroupBox();
            this.tableLayoutPanelMargins = new TableLayoutPanel();
            this.nudMarginBottom = new NumericUpDown();
            this.nudMarginRight = new NumericUpDown();
            this.nudMarginLeft = new NumericUpDown();
            this.nudMarginTop = new NumericUpDown();
            this.gbPrinter = new GroupBox();
            this.tableLayoutPanelPrinter = new TableLayoutPanel();
            this.btnRefresh = new Button();
            this.comboPrinter = new ComboBox();
            this.tableLayoutPanelMain = new TableLayoutPanel();
            this.gbButton = new GroupBox();
            this.tableLayoutPanelButton = new TableLayoutPanel();
            this.btnPrint = new Button();
            this.btnCancel = new Button();
            this.gbOrientation.SuspendLayout();
            this.tableLayoutPanelOrientation.SuspendLayout();
            this.gbPages.SuspendLayout();
            this.tableLayoutPanelPages.SuspendLayout();
            ((ISupportInitialize)this.nudPages).BeginInit();
            this.gbFont.SuspendLayout();
            this.tableLayoutPanelFont.SuspendLayout();
            this.gbHeader.SuspendLayout();
            this.tableLayoutPanelHeader.SuspendLayout();
            ((ISupportInitialize)this.nudHeaderX).BeginInit();
            ((ISupportInitialize)this.nudHeaderY).BeginInit();
            this.gbMargins.SuspendLayout();
            this.tableLayoutPanelMargins.SuspendLayout();
            ((ISupportInitialize)this.nudMarginBottom).BeginInit();
            ((ISupportInitialize)this.nudMarginRight).BeginInit();
            ((ISupportInitialize)this.nudMarginLeft).BeginInit();
            ((ISupportInitialize)this.nudMarginTop).BeginInit();
            this.gbPrinter.SuspendLayout();
            this.tableLayoutPanelPrinter.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            this.gbButton.SuspendLayout();
            this.tableLayoutPanelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbOrientation
            // 
            this.gbOrientation.Controls.Add(this.tableLayoutPanelOrientation);
            this.gbOrientation.Dock = DockStyle.Fill;
            this.gbOrientation.Location = new Point(3, 243);
            this.gbOrientation.Name = "gbOrientation";
            this.gbOrientation.Size = new Size(210, 114);
            this.gbOrientation.TabIndex = 4;
            this.gbOrientation.TabStop = false;
            this.gbOrientation.Text = "Orientation";
            // 
            // tableLayoutPanelOrientation
            // 
            this.tableLayoutPanelOrientation.ColumnCount = 1;
            this.tableLayoutPanelOrientation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelOrientation.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanelOrientation.Controls.Add(this.rbLandscape, 0, 1);
            this.tableLayoutPanelOrientation.Controls.Add(this.rbPortrait, 0, 0);
            this.tableLayoutPanelOrientation.Dock = DockStyle.Fill;
            this.tableLayoutPanelOrientation.Location = new Point(3, 16);
            this.tableLayoutPanelOrientation.Name = "tableLayoutPanelOrientation";
            this.tableLayoutPanelOrientation.RowCount = 2;
            this.tableLayoutPanelOrientation.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelOrientation.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelOrientation.Size = new Size(204, 95);
            this.tableLayoutPanelOrientation.TabIndex = 5;
            // 
            // rbLandscape
            // 
            this.rbLandscape.AutoSize = true;
            this.rbLandscape.Location = new Point(3, 50);
            this.rbLandscape.Name = "rbLandscape";
            this.rbLandscape.Size = new Size(78, 17);
            this.rbLandscape.TabIndex = 1;
            this.rbLandscape.TabStop = true;
            this.rbLandscape.Text = "Landscape";
            this.rbLandscape.UseVisualStyleBackColor = true;
            // 
            // rbPortrait
            // 
            this.rbPortrait.AutoSize = true;
            this.rbPortrait.Location = new Point(3, 3);
            this.rbPortrait.Name = "rbPortrait";
            this.rbPortrait.Size = new Size(58, 17);
            this.rbPortrait.TabIndex = 0;
            this.rbPortrait.TabStop = true;
            this.rbPortrait.Text = "Portrait";
            this.rbPortrait.UseVisualStyleBackColor = true;
            // 
            // gbPages
            // 
            this.gbPages.Controls.Add(this.tableLayoutPanelPages);
            this.gbPages.Dock = DockStyle.Fill;
            this.gbPages.Location = new Point(219, 243);
            this.gbPages.Name = "gbPages";
            this.gbPages.Size = new Size(210, 114);
            this.gbPages.TabIndex = 7;
            this.gbPages.TabStop = false;
            this.gbPages.Text = "Pages";
            // 
            // tableLayoutPanelPages
            // 
            this.tableLayoutPanelPages.ColumnCount = 2;
            this.tableLayoutPanelPages.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelPages.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanelPages.Controls.Add(this.nudPages, 1, 1);
            this.tableLayoutPanelPages.Controls.Add(this.rbAllPages, 0, 0);
            this.tableLayoutPanelPages.Controls.Add(this.rbOnlyPages, 0, 1);
            this.tableLayoutPanelPages.Dock = DockStyle.Fill;
            this.tableLayoutPanelPages.Location = new Point(3, 16);
            this.tableLayoutPanelPages.Name = "tableLayoutPanelPages";
            this.tableLayoutPanelPages.RowCount = 2;
            this.tableLayoutPanelPages.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelPages.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelPages.Size = new Size(204, 95);
            this.tableLayoutPanelPages.TabIndex = 3;
            // 
            // rbAllPages
            // 
            this.rbAllPages.AutoSize = true;
            this.tableLayoutPanelPages.SetColumnSpan(this.rbAllPages, 2);
            this.rbAllPages.Location = new Point(3, 3);
            this.rbAllPages.Name = "rbAllPages";
            this.rbAllPages.Size = new Size(36, 17);
            this.rbAllPages.TabIndex = 0;
            this.rbAllPages.TabStop = true;
            this.rbAllPages.Text = "All";
            this.rbAllPages.UseVisualStyleBackColor = true;
            // 
            // nudPages
            // 
            this.nudPages.Location = new Point(107, 50);
            this.nudPages.Maximum = 999;
            this.nudPages.Minimum = 1;
            this.nudPages.Name = "nudPages";
            this.nudPages.Size = new Size(75, 20);
            this.nudPages.TabIndex = 2;
            this.nudPages.TextAlign = HorizontalAlignment.Center;
            this.nudPages.Value = 1;
            // 
            // rbOnlyPages
            // 
            this.rbOnlyPages.AutoSize = true;
            this.rbOnlyPages.Location = new Point(3, 50);
            this.rbOnlyPages.Name = "rbOnlyPages";
            this.rbOnlyPages.Size = new Size(37, 17);
            this.rbOnlyPages.TabIndex = 1;
            this.rbOnlyPages.TabStop = true;
            this.rbOnlyPages.Text = "1 -";
            this.rbOnlyPages.UseVisualStyleBackColor = true;
            // 
            // gbFont
            // 
            this.tableLayoutPanelMain.SetColumnSpan(this.gbFont, 2);
            this.gbFont.Controls.Add(this.tableLayoutPanelFont);
            this.gbFont.Dock = DockStyle.Fill;
            this.gbFont.Location = new Point(3, 123);
            this.gbFont.Name = "gbFont";
            this.gbFont.Size = new Size(426, 114);
            this.gbFont.TabIndex = 10;
            this.gbFont.TabStop = false;
            this.gbFont.Text = "Font";
            // 
            // tableLayoutPanelFont
            // 
            this.tableLayoutPanelFont.ColumnCount = 2;
            this.tableLayoutPanelFont.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelFont.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanelFont.Controls.Add(this.btnChange, 1, 0);
            this.tableLayoutPanelFont.Controls.Add(this.comboFont, 0, 0);
            this.tableLayoutPanelFont.Controls.Add(this.lbCurrentFont, 0, 1);
            this.tableLayoutPanelFont.Dock = DockStyle.Fill;
            this.tableLayoutPanelFont.Location = new Point(3, 16);
            this.tableLayoutPanelFont.Name = "tableLayoutPanelFont";
            this.tableLayoutPanelFont.RowCount = 2;
            this.tableLayoutPanelFont.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelFont.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelFont.Size = new Size(420, 95);
            this.tableLayoutPanelFont.TabIndex = 5;
            // 
            // lbCurrentFont
            // 
            this.lbCurrentFont.AutoSize = true;
            this.tableLayoutPanelFont.SetColumnSpan(this.lbCurrentFont, 2);
            this.lbCurrentFont.Location = new Point(3, 47);
            this.lbCurrentFont.Name = "lbCurrentFont";
            this.lbCurrentFont.Size = new Size(65, 13);
            this.lbCurrentFont.TabIndex = 9;
            this.lbCurrentFont.Text = "Current Font";
            // 
            // btnChange
            // 
            this.btnChange.FlatStyle = FlatStyle.Flat;
            this.btnChange.Location = new Point(303, 3);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new Size(90, 32);
            this.btnChange.TabIndex = 10;
            this.btnChange.Text = "Change";
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new EventHandler(this.btnChange_Click);
            // 
            // comboFont
            // 
            this.comboFont.FormattingEnabled = true;
            this.comboFont.Location = new Point(3, 3);
            this.comboFont.Name = "comboFont";
            this.comboFont.Size = new Size(170, 21);
            this.comboFont.TabIndex = 5;
            this.comboFont.SelectedIndexChanged += new EventHandler(this.comboFont_SelectedIndexChanged);
            // 
            // gbHeader
            // 
            this.tableLayoutPanelMain.SetColumnSpan(this.gbHeader, 2);
            this.gbHeader.Controls.Add(this.tableLayoutPanelHeader);
            this.gbHeader.Dock = DockStyle.Fill;
            this.gbHeader.Location = new Point(3, 363);
            this.gbHeader.Name = "gbHeader";
            this.gbHeader.Size = new Size(426, 180);
            this.gbHeader.TabIndex = 8;
            this.gbHeader.TabStop = false;
            this.gbHeader.Text = "Header/Footer";
            // 
            // tableLayoutPanelHeader
            // 
            this.tableLayoutPanelHeader.ColumnCount = 3;
            this.tableLayoutPanelHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
            this.tableLayoutPanelHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanelHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanelHeader.Controls.Add(this.rbDisable, 0, 0);
            this.tableLayoutPanelHeader.Controls.Add(this.nudHeaderX, 2, 0);
            this.tableLayoutPanelHeader.Controls.Add(this.nudHeaderY, 2, 1);
            this.tableLayoutPanelHeader.Controls.Add(this.rbText, 0, 1);
            this.tableLayoutPanelHeader.Controls.Add(this.lbHeaderY, 1, 1);
            this.tableLayoutPanelHeader.Controls.Add(this.rbTextPage, 0, 2);
            this.tableLayoutPanelHeader.Controls.Add(this.tbHeader, 0, 3);
            this.tableLayoutPanelHeader.Controls.Add(this.lbHeaderX, 1, 0);
            this.tableLayoutPanelHeader.Dock = DockStyle.Fill;
            this.tableLayoutPanelHeader.Location = new Point(3, 16);
            this.tableLayoutPanelHeader.Name = "tableLayoutPanelHeader";
            this.tableLayoutPanelHeader.RowCount = 4;
            this.tableLayoutPanelHeader.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanelHeader.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanelHeader.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanelHeader.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanelHeader.Size = new Size(420, 161);
            this.tableLayoutPanelHeader.TabIndex = 10;
            // 
            // tbHeader
            // 
            this.tableLayoutPanelHeader.SetColumnSpan(this.tbHeader, 3);
            this.tbHeader.Location = new Point(3, 123);
            this.tbHeader.Name = "tbHeader";
            this.tbHeader.Size = new Size(317, 20);
            this.tbHeader.TabIndex = 3;
            // 
            // rbDisable
            // 
            this.rbDisable.AutoSize = true;
            this.rbDisable.Location = new Point(3, 3);
            this.rbDisable.Name = "rbDisable";
            this.rbDisable.Size = new Size(60, 17);
            this.rbDisable.TabIndex = 0;
            this.rbDisable.TabStop = true;
            this.rbDisable.Text = "Disable";
            this.rbDisable.UseVisualStyleBackColor = true;
            // 
            // nudHeaderX
            // 
            this.nudHeaderX.Location = new Point(323, 3);
            this.nudHeaderX.Maximum = 9999;
            this.nudHeaderX.Minimum = 1;
            this.nudHeaderX.Name = "nudHeaderX";
            this.nudHeaderX.Size = new Size(75, 20);
            this.nudHeaderX.TabIndex = 7;
            this.nudHeaderX.TextAlign = HorizontalAlignment.Center;
            this.nudHeaderX.Value = 1;
            // 
            // nudHeaderY
            // 
            this.nudHeaderY.Location = new Point(323, 43);
            this.nudHeaderY.Maximum = 9999;
            this.nudHeaderY.Minimum = 1;
            this.nudHeaderY.Name = "nudHeaderY";
            this.nudHeaderY.Size = new Size(75, 20);
            this.nudHeaderY.TabIndex = 9;
            this.nudHeaderY.TextAlign = HorizontalAlignment.Center;
            this.nudHeaderY.Value = 1;
            // 
            // rbText
            // 
            this.rbText.AutoSize = true;
            this.rbText.Location = new Point(3, 43);
            this.rbText.Name = "rbText";
            this.rbText.Size = new Size(46, 17);
            this.rbText.TabIndex = 1;
            this.rbText.TabStop = true;
            this.rbText.Text = "Text";
            this.rbText.UseVisualStyleBackColor = true;
            // 
            // lbHeaderY
            // 
            this.lbHeaderY.AutoSize = true;
            this.lbHeaderY.Location = new Point(227, 40);
            this.lbHeaderY.Name = "lbHeaderY";
            this.lbHeaderY.Size = new Size(38, 13);
            this.lbHeaderY.TabIndex = 8;
            this.lbHeaderY.Text = "Pos Y:";
            // 
            // rbTextPage
            // 
            this.rbTextPage.AutoSize = true;
            this.tableLayoutPanelHeader.SetColumnSpan(this.rbTextPage, 2);
            this.rbTextPage.Location = new Point(3, 83);
            this.rbTextPage.Name = "rbTextPage";
            this.rbTextPage.Size = new Size(83, 17);
            this.rbTextPage.TabIndex = 2;
            this.rbTextPage.TabStop = true;
            this.rbTextPage.Text = "Text + Page";
            this.rbTextPage.UseVisualStyleBackColor = true;
            // 
            // lbHeaderX
            // 
            this.lbHeaderX.AutoSize = true;
            this.lbHeaderX.Location = new Point(227, 0);
            this.lbHeaderX.Name = "lbHeaderX";
            this.lbHeaderX.Size = new Size(38, 13);
            this.lbHeaderX.TabIndex = 6;
            this.lbHeaderX.Text = "Pos X:";
            // 
            // gbMargins
            // 
            this.gbMargins.Controls.Add(this.tableLayoutPanelMargins);
            this.gbMargins.Dock = DockStyle.Fill;
            this.gbMargins.Location = new Point(435, 123);
            this.gbMargins.Name = "gbMargins";
            this.tableLayoutPanelMain.SetRowSpan(this.gbMargins, 2);
            this.gbMargins.Size = new Size(212, 234);
            this.gbMargins.TabIndex = 6;
            this.gbMargins.TabStop = false;
            this.gbMargins.Text = "Margins";
            // 
            // tableLayoutPanelMargins
            // 
            this.tableLayoutPanelMargins.ColumnCount = 2;
            this.tableLayoutPanelMargins.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelMargins.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelMargins.Controls.Add(this.nudMarginBottom, 0, 2);
            this.tableLayoutPanelMargins.Controls.Add(this.nudMarginRight, 1, 1);
            this.tableLayoutPanelMargins.Controls.Add(this.nudMarginLeft, 0, 1);
            this.tableLayoutPanelMargins.Controls.Add(this.nudMarginTop, 0, 0);
            this.tableLayoutPanelMargins.Dock = DockStyle.Fill;
            this.tableLayoutPanelMargins.Location = new Point(3, 16);
            this.tableLayoutPanelMargins.Name = "tableLayoutPanelMargins";
            this.tableLayoutPanelMargins.RowCount = 3;
            this.tableLayoutPanelMargins.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanelMargins.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanelMargins.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanelMargins.Size = new Size(206, 215);
            this.tableLayoutPanelMargins.TabIndex = 7;
            // 
            // nudMarginBottom
            // 
            this.nudMarginBottom.Location = new Point(3, 145);
            this.nudMarginBottom.Minimum = 1;
            this.nudMarginBottom.Name = "nudMarginBottom";
            this.nudMarginBottom.Size = new Size(75, 20);
            this.nudMarginBottom.TabIndex = 6;
            this.nudMarginBottom.TextAlign = HorizontalAlignment.Center;
            this.nudMarginBottom.Value = 1;
            // 
            // nudMarginRight
            // 
            this.nudMarginRight.Location = new Point(106, 74);
            this.nudMarginRight.Minimum = 1;
            this.nudMarginRight.Name = "nudMarginRight";
            this.nudMarginRight.Size = new Size(75, 20);
            this.nudMarginRight.TabIndex = 4;
            this.nudMarginRight.TextAlign = HorizontalAlignment.Center;
            this.nudMarginRight.Value = 1;
            // 
            // nudMarginLeft
            // 
            this.nudMarginLeft.Location = new Point(3, 74);
            this.nudMarginLeft.Minimum = 1;
            this.nudMarginLeft.Name = "nudMarginLeft";
            this.nudMarginLeft.Size = new Size(75, 20);
            this.nudMarginLeft.TabIndex = 5;
            this.nudMarginLeft.TextAlign = HorizontalAlignment.Center;
            this.nudMarginLeft.Value = 1;
            // 
            // nudMarginTop
            // 
            this.nudMarginTop.Location = new Point(3, 3);
            this.nudMarginTop.Minimum = 1;
            this.nudMarginTop.Name = "nudMarginTop";
            this.nudMarginTop.Size = new Size(75, 20);
            this.nudMarginTop.TabIndex = 3;
            this.nudMarginTop.TextAlign = HorizontalAlignment.Center;
            this.nudMarginTop.Value = 1;
            // 
            // gbPrinter
            // 
            this.tableLayoutPanelMain.SetColumnSpan(this.gbPrinter, 3);
            this.gbPrinter.Controls.Add(this.tableLayoutPanelPrinter);
            this.gbPrinter.Dock = DockStyle.Fill;
            this.gbPrinter.Location = new Point(3, 3);
            this.gbPrinter.Name = "gbPrinter";
            this.gbPrinter.Size = new Size(644, 114);
            this.gbPrinter.TabIndex = 11;
            this.gbPrinter.TabStop = false;
            this.gbPrinter.Text = "Printer";
            // 
            // tableLayoutPanelPrinter
            // 
            this.tableLayoutPanelPrinter.ColumnCount = 2;
            this.tableLayoutPanelPrinter.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelPrinter.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanelPrinter.Controls.Add(this.btnRefresh, 1, 0);
            this.tableLayoutPanelPrinter.Controls.Add(this.comboPrinter, 0, 0);
            this.tableLayoutPanelPrinter.Dock = DockStyle.Fill;
            this.tableLayoutPanelPrinter.Location = new Point(3, 16);
            this.tableLayoutPanelPrinter.Name = "tableLayoutPanelPrinter";
            this.tableLayoutPanelPrinter.RowCount = 1;
            this.tableLayoutPanelPrinter.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelPrinter.Size = new Size(638, 95);
            this.tableLayoutPanelPrinter.TabIndex = 5;
            // 
            // btnRefresh
            // 
            this.btnRefresh.FlatStyle = FlatStyle.Flat;
            this.btnRefresh.Location = new Point(521, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(90, 32);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // comboPrinter
            // 
            this.comboPrinter.FormattingEnabled = true;
            this.comboPrinter.Location = new Point(3, 3);
            this.comboPrinter.Name = "comboPrinter";
            this.comboPrinter.Size = new Size(121, 21);
            this.comboPrinter.TabIndex = 3;
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 3;
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanelMain.Controls.Add(this.gbPrinter, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.gbMargins, 2, 1);
            this.tableLayoutPanelMain.Controls.Add(this.gbHeader, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.gbFont, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.gbPages, 1, 2);
            this.tableLayoutPanelMain.Controls.Add(this.gbOrientation, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.gbButton, 2, 3);
            this.tableLayoutPanelMain.Dock = DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 4;
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 22F));
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 22F));
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 22F));
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 34F));
            this.tableLayoutPanelMain.Size = new Size(650, 546);
            this.tableLayoutPanelMain.TabIndex = 12;
            // 
            // gbButton
            // 
            this.gbButton.Controls.Add(this.tableLayoutPanelButton);
            this.gbButton.Dock = DockStyle.Fill;
            this.gbButton.Location = new Point(435, 363);
            this.gbButton.Name = "gbButton";
            this.gbButton.Size = new Size(212, 180);
            this.gbButton.TabIndex = 12;
            this.gbButton.TabStop = false;
            // 
            // tableLayoutPanelButton
            // 
            this.tableLayoutPanelButton.ColumnCount = 2;
            this.tableLayoutPanelButton.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelButton.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelButton.Controls.Add(this.btnPrint, 0, 0);
            this.tableLayoutPanelButton.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanelButton.Dock = DockStyle.Fill;
            this.tableLayoutPanelButton.Location = new Point(3, 16);
            this.tableLayoutPanelButton.Name = "tableLayoutPanelButton";
            this.tableLayoutPanelButton.RowCount = 1;
            this.tableLayoutPanelButton.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelButton.RowStyles.Add(new RowStyle(SizeType.Absolute, 69F));
            this.tableLayoutPanelButton.Size = new Size(206, 161);
            this.tableLayoutPanelButton.TabIndex = 13;
            // 
            // btnPrint
            // 
            this.btnPrint.FlatStyle = FlatStyle.Flat;
            this.btnPrint.Location = new Point(3, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(90, 32);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Location = new Point(106, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 32);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // FormPrinting
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(650, 546);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPrinting";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "FormPrinting";
            this.Load += new EventHandler(this.FormPrinting_Load);
            this.gbOrientation.ResumeLayout(false);
            this.tableLayoutPanelOrientation.ResumeLayout(false);
            this.tableLayoutPanelOrientation.PerformLayout();
            this.gbPages.ResumeLayout(false);
            this.tableLayoutPanelPages.ResumeLayout(false);
            this.tableLayoutPanelPages.PerformLayout();
            ((ISupportInitialize)this.nudPages).EndInit();
            this.gbFont.ResumeLayout(false);
            this.tableLayoutPanelFont.ResumeLayout(false);
            this.tableLayoutPanelFont.PerformLayout();
            this.gbHeader.ResumeLayout(false);
            this.tableLayoutPanelHeader.ResumeLayout(false);
            this.tableLayoutPanelHeader.PerformLayout();
            ((ISupportInitialize)this.nudHeaderX).EndInit();
            ((ISupportInitialize)this.nudHeaderY).EndInit();
            this.gbMargins.ResumeLayout(false);
            this.tableLayoutPanelMargins.ResumeLayout(false);
            ((ISupportInitialize)this.nudMarginBottom).EndInit();
            ((ISupportInitialize)this.nudMarginRight).EndInit();
            ((ISupportInitialize)this.nudMarginLeft).EndInit();
            ((ISupportInitialize)this.nudMarginTop).EndInit();
            this.gbPrinter.ResumeLayout(false);
            this.tableLayoutPanelPrinter.ResumeLayout(false);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.gbButton.ResumeLayout(false);
            this.tableLayoutPanelButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
