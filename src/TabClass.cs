using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace blacknotepad
{
    /// <summary>
    /// The tabs: each is a RichTextBox in Form1's panel and a menu item in its tab strip, described
    /// by a TabStruct in tabList whose index is both controls' Tag and its itemNumber.
    /// </summary>
    public static class TabClass
    {
        public static List<TabStruct> tabList = new List<TabStruct>();

        /// <summary>
        /// Indexed by EncodingEnum. GetBytes writes no BOM: a tab's own bom string carries it.
        /// </summary>
        public static List<Encoding> encodingList = new List<Encoding>
        {
            Encoding.Default,
            new UTF8Encoding(false),
            new UTF32Encoding(false, false),
            new UnicodeEncoding(false, false),
            new UnicodeEncoding(true, false)
        };

        public static bool blockRichTextBoxTextChanged = false;

        private static readonly Color[] tabColors = { Color.RoyalBlue, Color.SeaGreen, Color.DarkOrange, Color.Crimson, Color.MediumPurple, Color.Teal, Color.Goldenrod, Color.SlateGray };
        public static List<Image> circleImageList = tabColors.Select(c => drawTabImage(c, true)).ToList();
        public static List<Image> readOnlyImageList = tabColors.Select(c => drawTabImage(c, false)).ToList();

        private const int maxListItems = 30;
        private const int maxMenuTextLength = 60;
        private static Form1 mainForm;
        private static Panel textBoxPanel;
        private static MenuStrip tabStrip;
        private static ContextMenuStrip editMenu;

        public static void init(Form1 form, Panel panel, MenuStrip strip, ContextMenuStrip menu)
        {
            mainForm = form;
            textBoxPanel = panel;
            tabStrip = strip;
            editMenu = menu;
        }

        /// <summary>
        /// Opens a tab. With a path the file is read, its encoding, BOM and line ending detected,
        /// and the encoding given is used only for a file with no BOM that is not UTF-8. Returns
        /// false, after telling the user why, when the file cannot be read.
        /// </summary>
        public static bool addTab(string path, Encoding encoding, string text = "", TabTypeEnum tabType = TabTypeEnum.Default)
        {
            TabStruct tabStruct = new TabStruct();
            tabStruct.encoding = encoding;
            tabStruct.bom = "";
            tabStruct.newLine = NewLineEnum.Windows;
            tabStruct.filePath = path ?? "";
            tabStruct.findKeyword = "";
            tabStruct.tabTypeEnum = tabType;
            tabStruct.fileHistory = new List<HistoryStruct>();
            tabStruct.actionHistory = new List<HistoryStruct>();
            tabStruct.checkedHexIndex = new List<int>();

            if (tabStruct.filePath != "")
            {
                try
                {
                    text = readFile(tabStruct.filePath, ref tabStruct);
                }
                catch (Exception ex)
                {
                    ExceptionTextOut(ex);
                    return false;
                }
                tabStruct.newLine = getNewLine(text);
                tabStruct.fileName = Path.GetFileName(tabStruct.filePath);
                addListItem(Properties.Settings.Default.recentItems, tabStruct.filePath);
            }

            int index = tabList.Count;
            tabStruct.itemNumber = index;
            tabStruct.iconNumber = index % circleImageList.Count;
            if (tabStruct.filePath == "")
            {
                tabStruct.fileName = LangClass.getTextFromDict("Untitled") + " " + (index + 1).ToString();
            }

            RichTextBox textBox = new RichTextBox();
            textBox.Dock = DockStyle.Fill;
            textBox.BorderStyle = BorderStyle.None;
            textBox.AcceptsTab = true;
            textBox.HideSelection = false;
            textBox.MaxLength = int.MaxValue;
            textBox.ContextMenuStrip = editMenu;
            textBox.Tag = index;
            setTextBox(textBox);
            textBox.Text = text.Replace("\r\n", "\n").Replace('\r', '\n');
            textBox.ReadOnly = tabType == TabTypeEnum.HexView;
            textBox.ClearUndo();
            textBox.TextChanged += TextBox_TextChanged;
            textBox.KeyDown += TextBox_KeyDown;
            textBox.SelectionChanged += (s, e) => mainForm.updateStatus();
            tabStruct.textBox = textBox;

            ToolStripMenuItem menuItem = new ToolStripMenuItem();
            menuItem.Tag = index;
            menuItem.Click += (s, e) => selectTab((int)((ToolStripItem)s).Tag);
            tabStruct.menuItem = menuItem;

            if (tabStruct.filePath != "")
            {
                HistoryStruct historyStruct;
                historyStruct.dateTime = DateTime.Now;
                historyStruct.text = textBox.Text;
                tabStruct.fileHistory.Add(historyStruct);
            }

            tabList.Add(tabStruct);
            setTabText(index);
            menuItem.Image = getTabImage(tabStruct.iconNumber, textBox.ReadOnly ? readOnlyImageList : circleImageList);
            textBoxPanel.Controls.Add(textBox);
            tabStrip.Items.Add(menuItem);
            selectTab(index);
            return true;
        }

        private static string readFile(string path, ref TabStruct tabStruct)
        {
            byte[] bytes = File.ReadAllBytes(path);
            Encoding[] bomEncodings = { encodingList[(int)EncodingEnum.UTF8], encodingList[(int)EncodingEnum.UTF32], encodingList[(int)EncodingEnum.Unicode], encodingList[(int)EncodingEnum.BigEndianUnicode] };
            // UTF-32 LE is tried before UTF-16 LE: its BOM starts with the same two bytes.
            foreach (Encoding enc in bomEncodings)
            {
                byte[] bom = enc.GetBytes("\uFEFF");
                if (bytes.Length >= bom.Length && bytes.Take(bom.Length).SequenceEqual(bom))
                {
                    tabStruct.encoding = enc;
                    tabStruct.bom = "\uFEFF";
                    return enc.GetString(bytes, bom.Length, bytes.Length - bom.Length);
                }
            }
            try
            {
                string text = new UTF8Encoding(false, true).GetString(bytes);
                tabStruct.encoding = encodingList[(int)EncodingEnum.UTF8];
                return text;
            }
            catch (DecoderFallbackException)
            {
                return tabStruct.encoding.GetString(bytes);
            }
        }

        private static NewLineEnum getNewLine(string text)
        {
            if (text.Contains("\r\n"))
            {
                return NewLineEnum.Windows;
            }
            if (text.Contains("\n"))
            {
                return NewLineEnum.Unix;
            }
            if (text.Contains("\r"))
            {
                return NewLineEnum.Macintosh;
            }
            return NewLineEnum.Undefined;
        }

        /// <summary>
        /// Shows the tab's box, checks its menu item and makes it the current tab.
        /// </summary>
        public static void selectTab(int index)
        {
            for (int i = 0; i < tabList.Count; i++)
            {
                TabStruct tabStruct = tabList[i];
                if (tabStruct.textBox == null || tabStruct.menuItem == null)
                {
                    continue;
                }
                tabStruct.menuItem.Checked = i == index;
                tabStruct.textBox.Visible = i == index;
            }
            tabList[index].textBox.Focus();
            mainForm.updateStatus();
        }

        public static void setTabText(int index)
        {
            TabStruct tabStruct = tabList[index];
            tabStruct.menuItem.Text = cutFileName(tabStruct.fileName, true) + (tabStruct.textChanged ? " *" : "");
            tabStruct.menuItem.ToolTipText = tabStruct.filePath;
        }

        private static void TextBox_TextChanged(object sender, EventArgs e)
        {
            if (blockRichTextBoxTextChanged)
            {
                return;
            }
            int index = (int)((Control)sender).Tag;
            TabStruct tabStruct = tabList[index];
            if (!tabStruct.textChanged)
            {
                tabStruct.textChanged = true;
                tabList[index] = tabStruct;
                setTabText(index);
            }
            mainForm.updateStatus();
        }

        /// <summary>
        /// With Tab to Spaces on, Tab types as many spaces as Convert Tab to Space's width.
        /// </summary>
        private static void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            RichTextBox textBox = (RichTextBox)sender;
            if (e.KeyData == Keys.Tab && Properties.Settings.Default.tabToSpaces && !textBox.ReadOnly)
            {
                textBox.SelectedText = new string(' ', Properties.Settings.Default.tabToSpace);
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Puts the saved text settings (font, colours, word wrap, URL detection) on one box.
        /// </summary>
        public static void setTextBox(RichTextBox textBox)
        {
            Properties.Settings savedSettings = Properties.Settings.Default;
            textBox.WordWrap = savedSettings.wordWrap;
            textBox.DetectUrls = savedSettings.detectUrl;
            if (savedSettings.textFont != null)
            {
                textBox.Font = savedSettings.textFont;
            }
            textBox.ForeColor = savedSettings.textForeColor;
            textBox.BackColor = savedSettings.textBackColor;
        }

        public static void setAllTextBox()
        {
            foreach (TabStruct tabStruct in tabList)
            {
                if (tabStruct.textBox != null)
                {
                    setTextBox(tabStruct.textBox);
                }
            }
        }

        /// <summary>
        /// Tells the user about an exception without ending the program.
        /// </summary>
        public static void ExceptionTextOut(Exception ex)
        {
            if (mainForm.InvokeRequired)
            {
                // From another thread (the print thread), the message is shown on the window's own.
                mainForm.BeginInvoke((Action)(() => ExceptionTextOut(ex)));
                return;
            }
            FormMessage frmMessage = new FormMessage(LangClass.getTextFromDict("Error"), ex.Message, false, mainForm);
            frmMessage.ShowDialog(mainForm);
        }

        /// <summary>
        /// Keeps a history list oldest first: the item goes to the end, an older copy of it is
        /// dropped, and past maxListItems the oldest go.
        /// </summary>
        public static void addListItem(StringCollection list, string item)
        {
            if (string.IsNullOrEmpty(item))
            {
                return;
            }
            list.Remove(item);
            list.Add(item);
            while (list.Count > maxListItems)
            {
                list.RemoveAt(0);
            }
        }

        /// <summary>
        /// Fills a combo's drop-down from a history list, newest first; maxCount 0 lists them all.
        /// </summary>
        public static void addComboItems(ToolStripComboBox comboBox, StringCollection list, int maxCount = 0)
        {
            string text = comboBox.Text;
            comboBox.Items.Clear();
            IEnumerable<string> items = list.Cast<string>().Reverse();
            if (maxCount > 0)
            {
                items = items.Take(maxCount);
            }
            comboBox.Items.AddRange(items.ToArray());
            comboBox.Text = text;
        }

        /// <summary>
        /// Splits each line at the separator and pads the cells so the columns line up. With
        /// countOnly, each cell is only followed by the marker "?@%+!", so a caller can count cells.
        /// </summary>
        public static string getCsvText(string text, string separator, bool countOnly)
        {
            const string cellMarker = "?@%+!";
            List<string[]> rows = text.Split('\n').Select(line => line.TrimEnd('\r').Split(new string[] { separator }, StringSplitOptions.None)).ToList();
            if (countOnly)
            {
                return string.Concat(rows.SelectMany(cells => cells.Select(cell => cell + cellMarker)));
            }
            int columns = rows.Max(cells => cells.Length);
            int[] widths = new int[columns];
            foreach (string[] cells in rows)
            {
                for (int i = 0; i < cells.Length; i++)
                {
                    widths[i] = Math.Max(widths[i], cells[i].Length);
                }
            }
            return string.Join("\n", rows.Select(cells => string.Join(" | ", cells.Select((cell, i) => cell.PadRight(widths[i]))).TrimEnd()));
        }

        /// <summary>
        /// Shortens a long name for a menu, keeping its start and end; for a menu caption an
        /// ampersand is doubled so it is shown rather than taken as a mnemonic.
        /// </summary>
        public static string cutFileName(string fileName, bool menuText)
        {
            if (fileName == null)
            {
                return "";
            }
            if (fileName.Length > maxMenuTextLength)
            {
                int half = maxMenuTextLength / 2;
                fileName = fileName.Substring(0, half) + "..." + fileName.Substring(fileName.Length - half);
            }
            return menuText ? fileName.Replace("&", "&&") : fileName;
        }

        public static bool checkFileOpened(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                return false;
            }
            return tabList.Any(x => !x.removed && x.textBox != null && string.Equals(x.filePath, filePath, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Lets the window answer while many files open, and tells whether ESC is held to stop.
        /// </summary>
        public static bool fileOpenEscChecker()
        {
            Application.DoEvents();
            return (Form1.GetAsyncKeyState((int)Keys.Escape) & Form1.KEY_IS_DOWN) != 0;
        }

        /// <summary>
        /// A tab's image by the saved TabIconEnum: the coloured one, its grey form, or none.
        /// </summary>
        public static Image getTabImage(int imageNumber, List<Image> imageList)
        {
            Image image = imageList[imageNumber % imageList.Count];
            switch ((TabIconEnum)Properties.Settings.Default.tabIconType)
            {
                case TabIconEnum.BlackWhite:
                    return ToolStripRenderer.CreateDisabledImage(image);
                case TabIconEnum.None:
                    return null;
                default:
                    return image;
            }
        }

        public static void setAllTabImage()
        {
            foreach (TabStruct tabStruct in tabList)
            {
                if (tabStruct.textBox != null && tabStruct.menuItem != null)
                {
                    tabStruct.menuItem.Image = getTabImage(tabStruct.iconNumber, tabStruct.textBox.ReadOnly ? readOnlyImageList : circleImageList);
                }
            }
        }

        /// <summary>
        /// A font family is taken as monospaced when a narrow and a wide letter take the same width.
        /// </summary>
        public static bool isMonospacedFontFamily(FontFamily fontFamily)
        {
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (Font font = new Font(fontFamily, 10))
            {
                float narrow = graphics.MeasureString("iiiiiiiiii", font).Width;
                float wide = graphics.MeasureString("WWWWWWWWWW", font).Width;
                return Math.Abs(narrow - wide) < 1;
            }
        }

        /// <summary>
        /// A background for a menu item that marks it with a frame of the given colour.
        /// </summary>
        public static Image ctxMenuBackImage(ToolStripMenuItem item, Color frameColor, Color? fillColor)
        {
            Bitmap bitmap = new Bitmap(Math.Max(item.Width, 1), Math.Max(item.Height, 1));
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (Pen pen = new Pen(frameColor, 2))
            {
                if (fillColor.HasValue)
                {
                    graphics.Clear(fillColor.Value);
                }
                graphics.DrawRectangle(pen, 1, 1, bitmap.Width - 2, bitmap.Height - 2);
            }
            return bitmap;
        }

        private static Image drawTabImage(Color color, bool round)
        {
            Bitmap bitmap = new Bitmap(16, 16);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (SolidBrush brush = new SolidBrush(color))
            {
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                if (round)
                {
                    graphics.FillEllipse(brush, 3, 3, 10, 10);
                }
                else
                {
                    graphics.FillRectangle(brush, 3, 3, 10, 10);
                }
            }
            return bitmap;
        }
    }
}
