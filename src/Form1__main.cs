/*
 * Sets up the main editor window and handles its start and close. On load it sets menu Tags,
 * builds the menus, loads the language and saved settings, and then opens a first empty tab. On
 * closing it asks about unsaved tabs before it records the open file paths and saves the settings.
 * A path from the command line, or one passed from a second start through openFromOtherInstance,
 * goes into Program.filePath and starts timer1 rather than opening at once. getCurrentTextBox
 * finds the active box by its checked tab menu item, and the handlers and updateStatus act on that
 * box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using blacknotepad.Properties;

namespace blacknotepad
{
    public partial class Form1 : Form
    {
        #region Fields
        /// <summary>
        /// menuSepa joins menu captions into the status messages the handlers build, e.g. the Edit
        /// menu text, " &gt; ", then the Swap item text.
        /// </summary>
        public static string menuSepa = " > ";
        public static string hotkeySepa = " + ";
        public static string segmentSepa = "\t";
        public static string openRecentFilesNumberSeparator = " / ";
        public static string emptyText = "---";
        /// <summary>
        /// Names that mark the comparison results: the tab the selection came from, and the tabs
        /// whose whole text equals it.
        /// </summary>
        public static string baseText = "baseText";
        public static string sameText = "sameText";
        public static int textMemoCount = 10;
        /// <summary>
        /// Character limit passed to checkTextLenght before line edits; the hex view is given a
        /// quarter of it.
        /// </summary>
        public static int maxTextLengthDefault = 10000000;
        private bool enableDuplicatePath = false;
        private DateTime viewMenuClosedTime = DateTime.MinValue;
        private HighlightEnum currentHighlightEnum = HighlightEnum.Red;
        #endregion

        #region Win32
        /// <summary>
        /// Native user32 calls: freezing window repaints, sending edit-control messages such as the
        /// two EM_ codes below, and polling key state.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool LockWindowUpdate(IntPtr hWndLock);

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern short GetAsyncKeyState(int vKey);

        public const int EM_GETFIRSTVISIBLELINE = 0xCE;
        public const int EM_LINESCROLL = 0xB6;
        /// <summary>
        /// GetAsyncKeyState sets the high bit of its short result while the key is held, and this
        /// mask tests that bit.
        /// </summary>
        public const int KEY_IS_DOWN = 0x8000;
        #endregion

        /// <summary>
        /// TabClass.init is handed the designer's panel and menu strips, so it must run after
        /// InitializeComponent has created them.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            TabClass.init(this, panelMain, tabMenuStrip, contextEditMenuStrip);
        }

        #region Start and close
        /// <summary>
        /// A failed language load is reported but the rest of startup still runs. Any other
        /// exception skips the remaining steps, including the first tab, and is reported by the
        /// outer catch.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                Text = Application.ProductName;
                Icon = Resources.iconmulti;
                notifyIcon1.Icon = Resources.iconmulti;
                notifyIcon1.Text = Application.ProductName;
                setTags();
                initViewMenu();
                initFileMenu();
                initOthersMenu();

                profileFontMenuList.AddRange(new[] { fontAProfileMenu, fontBProfileMenu, fontCProfileMenu });
                profileColorMenuList.AddRange(new[] { color1ProfileMenu, color2ProfileMenu, color3ProfileMenu, color4ProfileMenu, color5ProfileMenu });
                fontTypeSettingList.AddRange(new[] { "FontA", "FontB", "FontC" });
                // Setting names numbered from 1, one pair per colour profile item: with five items
                // this gives foreColor1 to foreColor5 and backColor1 to backColor5, which
                // getMarkColors reads by the same zero-based index.
                for (int i = 1; i <= profileColorMenuList.Count; i++)
                {
                    foreColorSettingList.Add("foreColor" + i.ToString());
                    backColorSettingList.Add("backColor" + i.ToString());
                }

                try
                {
                    LangClass.loadLanguage((LanguagesEnum)savedSettings.currentLanguage, savedSettings.customLanguagePath);
                }
                catch (Exception ex)
                {
                    TabClass.ExceptionTextOut(ex);
                }
                LangClass.applyLangDict(this);

                applySavedSettings();
                initShortcutKey(savedSettings.enableShortcutKey);
                setMenuIcons();

                // The first tab is empty, and its encoding is the saved newTextEncoding used as an
                // index into TabClass.encodingList.
                TabClass.addTab("", TabClass.encodingList[savedSettings.newTextEncoding]);

            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// The Tags that handlers read and the designer never sets.
        /// </summary>
        private void setTags()
        {
            ToolStripMenuItem[] tabToSpaceItems = { tabToSpaceMenu3, tabToSpaceMenu4, tabToSpaceMenu5, tabToSpaceMenu6, tabToSpaceMenu7, tabToSpaceMenu8, tabToSpaceMenu9, tabToSpaceMenu10 };
            // Item i (0 to 7) gets Space3 + i as an int, so the array must keep the menu order for
            // each item to carry its matching space count value.
            for (int i = 0; i < tabToSpaceItems.Length; i++)
            {
                tabToSpaceItems[i].Tag = (int)TabToSpaceEnum.Space3 + i;
            }

            // The CSV items carry the separator character they stand for, so one handler can read
            // it from the Tag.
            commaCsvViewMenu.Tag = ",";
            semicolonCsvViewMenu.Tag = ";";
            verticalBarCsvViewMenu.Tag = "|";
            tabCsvViewMenu.Tag = "\t";

            windowsMainMenu.Tag = NewLineEnum.Windows;
            unixMainMenu.Tag = NewLineEnum.Unix;
            macMainMenu.Tag = NewLineEnum.Macintosh;

            invertHighlightMenu.Tag = HighlightEnum.Invert;
            redHighlightMenu.Tag = HighlightEnum.Red;
            greenHighlightMenu.Tag = HighlightEnum.Green;
            blueHighlightMenu.Tag = HighlightEnum.Blue;
            autoHighlightMenu.Tag = HighlightEnum.Auto;

            redMarkMenu.Tag = Color.Red;
            greenMarkMenu.Tag = Color.Green;
            blueMarkMenu.Tag = Color.Blue;

            englishMainMenu.Tag = LanguagesEnum.English;
            hungarianMainMenu.Tag = LanguagesEnum.Hungarian;
            koreanMainMenu.Tag = LanguagesEnum.Korean;
            slovenianMainMenu.Tag = LanguagesEnum.Slovenian;
            polishMainMenu.Tag = LanguagesEnum.Polish;
            turkishMainMenu.Tag = LanguagesEnum.Turkish;
            frenchMainMenu.Tag = LanguagesEnum.French;
            simplifiedChineseMainMenu.Tag = LanguagesEnum.SimplifiedChinese;
            russianMainMenu.Tag = LanguagesEnum.Russian;
            spanishMainMenu.Tag = LanguagesEnum.Spanish;
            italianMainMenu.Tag = LanguagesEnum.Italian;
            brazilianPortugueseMainMenu.Tag = LanguagesEnum.BrazilianPortuguese;
            dutchMainMenu.Tag = LanguagesEnum.Dutch;
            romanianMenu.Tag = LanguagesEnum.Romanian;
            czechMainMenu.Tag = LanguagesEnum.Czech;
            germanMenu.Tag = LanguagesEnum.German;
            japaneseMenu.Tag = LanguagesEnum.Japanese;
            greekMenu.Tag = LanguagesEnum.Greek;
            customMainMenu.Tag = LanguagesEnum.Custom;

            // Tab icon items hold the enum as an int, unlike the other enum Tags above.
            colorCtxMenu.Tag = (int)TabIconEnum.Color;
            blackAndWhiteCtxMenu.Tag = (int)TabIconEnum.BlackWhite;
            noneCtxMenu.Tag = (int)TabIconEnum.None;
        }

        /// <summary>
        /// Opacity is raised to 1 once the form has been shown. A path given at startup is left to
        /// timer1, so it is opened after this handler returns.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            Opacity = 1;
            if (!string.IsNullOrEmpty(Program.filePath))
            {
                timer1.Start();
            }
        }

        /// <summary>
        /// A second start of the editor hands its file path here (Program, singleInstance).
        /// </summary>
        internal void openFromOtherInstance(string path)
        {
            // Restored from minimized before Activate, so that the window comes forward at a
            // usable size.
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
            Activate();
            if (!string.IsNullOrEmpty(path))
            {
                // Same route as a path given at startup: the path is stored in Program.filePath
                // and timer1 is started.
                Program.filePath = path;
                timer1.Start();
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only tabs that are not removed and that have a box are counted. The file names
                // of changed ones are listed in the prompt, and declining it cancels the close
                // before any settings are written.
                List<TabStruct> openTabs = TabClass.tabList.Where(x => !x.removed && x.textBox != null).ToList();
                List<string> changedTabs = openTabs.Where(x => x.textChanged).Select(x => x.fileName).ToList();
                if (changedTabs.Count > 0 && !areYouSure(string.Join(Environment.NewLine, changedTabs), this))
                {
                    e.Cancel = true;
                    return;
                }

                // closedItems is rebuilt from every open tab's path, changed or not, through
                // TabClass.addListItem and then saved with the other settings.
                savedSettings.closedItems.Clear();
                foreach (TabStruct tabStruct in openTabs)
                {
                    TabClass.addListItem(savedSettings.closedItems, tabStruct.filePath);
                }
                savedSettings.Save();
                notifyIcon1.Visible = false;

            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }
        #endregion

        #region Shared
        /// <summary>
        /// The current tab's box: the one whose tab item is checked.
        /// </summary>
        public RichTextBox getCurrentTextBox()
        {
            // Returns the first live tab whose menu item is checked, or null when none is, so
            // callers must handle null.
            foreach (TabStruct tabStruct in TabClass.tabList)
            {
                if (!tabStruct.removed && tabStruct.menuItem != null && tabStruct.menuItem.Checked)
                {
                    return tabStruct.textBox;
                }
            }
            return null;
        }

        /// <summary>
        /// Lets a menu close and the window repaint before a handler goes on.
        /// </summary>
        public static async Task awaitTaskYieldAsync()
        {
            // Task.Yield makes the rest of an awaiting handler run as a later message on the UI
            // thread, after the click event has returned.
            await Task.Yield();
        }

        public static bool areYouSure(string text, Form owner)
        {
            // The dialog is modal; only a Yes result counts as consent, so closing the dialog any
            // other way means no.
            FormMessage frmMessage = new FormMessage(LangClass.getTextFromDict("AreYouSure"), text, true, owner);
            frmMessage.ShowDialog(owner);
            return frmMessage.DialogResult == DialogResult.Yes;
        }

        /// <summary>
        /// The status bar: the caret's line and column, and the number of open tabs.
        /// </summary>
        internal void updateStatus()
        {
            RichTextBox tb = getCurrentTextBox();
            if (tb != null && uiEnabled)
            {
                int line = tb.GetLineFromCharIndex(tb.SelectionStart);
                int column = tb.SelectionStart - tb.GetFirstCharIndexFromLine(line);
                lbCursorPos.Text = (line + 1).ToString() + " : " + (column + 1).ToString();
            }
            // The tab count is updated even when there is no current box or the UI is disabled.
            lbTabCount.Text = tabMenuStrip.Items.Count.ToString();
        }
        #endregion
    }
}
