/*
 * Runs the Others area of the main window: it wires up menus at start, switches the interface
 * language, lists translator credits, keeps text memos, inserts dates, file names and random
 * strings, empties saved lists, shows the action log, and handles the window menu, tray icon,
 * shortcut keys and menu icons. Most drop-downs are rebuilt or refreshed from savedSettings in
 * their DropDownOpening handler, and each change writes savedSettings back with Save. Click
 * handlers check the clicked item, await awaitTaskYieldAsync, then do the work inside a try that
 * reports exceptions through TabClass.ExceptionTextOut. initOthersMenu must run before the Enable
 * Menu Items handlers, because it builds showMenuItems and sets the Tags they read.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using blacknotepad.Properties;

namespace blacknotepad
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The Text Memo item that adds the selection as a memo; the memo items come before it.
        /// </summary>
        private ToolStripMenuItem addTextMemoMenu = new ToolStripMenuItem();
        /// <summary>
        /// The main menu strip's items that each Enable Menu Items entry shows or hides; the
        /// entry's Tag is the name of its bool setting.
        /// </summary>
        private Dictionary<ToolStripMenuItem, ToolStripItem[]> showMenuItems;
        /// <summary>
        /// The window size taken when initOthersMenu runs; Reset Position restores it.
        /// </summary>
        private Size defaultFormSize;
        /// <summary>
        /// One generator shared by every getRandomString call.
        /// </summary>
        private static Random random = new Random();

        /// <summary>
        /// Joins what the designer leaves unjoined in the Others area: the window's context menu,
        /// the Show Menus item, the Tags of the Delete List and Enable Menu Items entries.
        /// </summary>
        private void initOthersMenu()
        {
            // Both strips open the same context menu on a right-click.
            mainMenuStrip.ContextMenuStrip = contextAllMenuStrip;
            tabMenuStrip.ContextMenuStrip = contextAllMenuStrip;
            // The strip can be hidden by Show/Hide, so this item is a second way to bring it back.
            showMenusEditCtxMenu.Click += (s, e) => mainMenuStrip.Visible = true;
            // Captured here, so the reset size is whatever the form measures when this method
            // runs, not any size set later.
            defaultFormSize = Size;

            // Each Tag is a settings property name that getDeleteLists reads as savedSettings[tag]
            // and casts to StringCollection, so it must name such a setting. The All item gets no
            // Tag and is matched by reference instead.
            recentItemsDeleteMainMenu.Tag = "recentItems";
            favouritesDeleteMainMenu.Tag = "favouritesItems";
            findDeleteMainMenu.Tag = "findItems";
            replaceDeleteMainMenu.Tag = "replaceItems";
            insertDeleteMainMenu.Tag = "insertItems";
            textMemoDeleteMainMenu.Tag = "textMemoItems";

            // These Tags name bool settings; the Enable Menu Items handlers and applyShowMenuItems
            // cast savedSettings[tag] to bool.
            themeEnableCtxMenu.Tag = "showThemeMenu";
            blackEnableCtxMenu.Tag = "showBlackMenu";
            whiteEnableCtxMenu.Tag = "showWhiteMenu";
            selectedEnableCtxMenu.Tag = "showSelectedMenu";
            othersEnableCtxMenu.Tag = "showOthersMenu";
            // Only the entries with one setting each are keys. Enable All and Disable All are not
            // keys, so the click handler matches them separately, and the Opening handler never
            // sets their check.
            showMenuItems = new Dictionary<ToolStripMenuItem, ToolStripItem[]>
            {
                { themeEnableCtxMenu, new ToolStripItem[] { themeMainMenu } },
                { blackEnableCtxMenu, new ToolStripItem[] { blackProfileMenu } },
                { whiteEnableCtxMenu, new ToolStripItem[] { whiteProfileMenu } },
                { selectedEnableCtxMenu, new ToolStripItem[] { selectAllIconMenu, copyIconMenu, cutIconMenu, pasteIconMenu, undoIconMenu } },
                { othersEnableCtxMenu, new ToolStripItem[] { fontAProfileMenu, fontBProfileMenu, fontCProfileMenu, color1ProfileMenu, color2ProfileMenu, color3ProfileMenu, color4ProfileMenu, color5ProfileMenu } },
            };
            // Applies the saved visibility at start. It must follow the dictionary, which it
            // reads.
            applyShowMenuItems();

            // A menu item opens its drop-down only when it has items.
            translatorsMainMenu.DropDownItems.Add(emptyText);
            // emptyText is a placeholder. Both Opening handlers clear these lists and fill them
            // again, falling back to emptyText when nothing is found.
            actionLogMainMenu.DropDownItems.Add(emptyText);
        }

        #region Languages
        /// <summary>
        /// Checks the entry whose LanguagesEnum Tag, taken as an int, equals the saved language.
        /// Entries without such a Tag, such as the translate item and separators, are left as they
        /// are.
        /// </summary>
        private void languagesMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                foreach (ToolStripItem item in languagesMainMenu.DropDownItems)
                {
                    if (item is ToolStripMenuItem && item.Tag is LanguagesEnum)
                    {
                        ((ToolStripMenuItem)item).Checked = (int)item.Tag == savedSettings.currentLanguage;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Handles both the translate item and the language entries; any other menu item only gets
        /// the action message.
        /// </summary>
        private async void languagesMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (!(e.ClickedItem is ToolStripMenuItem))
                {
                    return;
                }
                // Everything after this await runs only when awaitTaskYieldAsync completes. The
                // type check above is still done during the click itself.
                await awaitTaskYieldAsync();
                if (e.ClickedItem == translateMainMenu)
                {
                    // Opens a new tab holding LangClass.getKeyList's text for this form, in the
                    // encoding chosen for new texts.
                    TabClass.addTab("", TabClass.encodingList[savedSettings.newTextEncoding], LangClass.getKeyList(Name));
                }
                else if (e.ClickedItem.Tag is LanguagesEnum)
                {
                    LanguagesEnum language = (LanguagesEnum)e.ClickedItem.Tag;
                    // For a built-in language this is the kept custom path, so setLanguage saves
                    // it back unchanged.
                    string path = savedSettings.customLanguagePath;
                    if (language == LanguagesEnum.Custom)
                    {
                        // The dialog starts at the kept file; a cancel keeps the current language.
                        openFileDialog1.FileName = path;
                        if (openFileDialog1.ShowDialog(this) != DialogResult.OK)
                        {
                            return;
                        }
                        path = openFileDialog1.FileName;
                    }
                    setLanguage(language, path);
                }
                // Shown for both branches, but not after a cancelled file dialog, which returns
                // first.
                actionMessage(languagesMainMenu.Text + ": " + e.ClickedItem.Text);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void resetLanguageCtxMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the kept custom path, so resetting to English does not lose the custom
                // file's location.
                setLanguage(LanguagesEnum.English, savedSettings.customLanguagePath);
                actionMessage(resetLanguageCtxMenu.Text);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Loads a language (a file that cannot be read throws before anything changes), puts it
        /// on the window and keeps it.
        /// </summary>
        private void setLanguage(LanguagesEnum language, string customPath)
        {
            LangClass.loadLanguage(language, customPath);
            LangClass.applyLangDict(this);
            updateStatus();
            // Settings are written and saved only after loading and applying succeed, so a failed
            // load leaves the saved language as it was.
            savedSettings.currentLanguage = (int)language;
            savedSettings.customLanguagePath = customPath;
            savedSettings.Save();
        }
        #endregion

        #region Translators
        /// <summary>
        /// Rebuilds the credits on each opening from the languages menu's entries that carry a
        /// LanguagesEnum Tag, so the two menus always list the same languages.
        /// </summary>
        private void translatorsMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                translatorsMainMenu.DropDownItems.Clear();
                foreach (ToolStripItem languageItem in languagesMainMenu.DropDownItems)
                {
                    if (!(languageItem.Tag is LanguagesEnum))
                    {
                        continue;
                    }
                    LanguagesEnum language = (LanguagesEnum)languageItem.Tag;
                    // Custom is listed only while its file exists.
                    if (language == LanguagesEnum.Custom && !System.IO.File.Exists(savedSettings.customLanguagePath))
                    {
                        continue;
                    }
                    TranslatorStruct translator = LangClass.getTranslator(language, savedSettings.customLanguagePath);
                    // A language with no translator name gets no entry.
                    if (string.IsNullOrEmpty(translator.Name))
                    {
                        continue;
                    }
                    if (string.IsNullOrEmpty(translator.Language))
                    {
                        // Without a language name in the translation, the entry's own menu caption
                        // is used.
                        translator.Language = languageItem.Text;
                    }
                    translator.Flag = languageItem.Image;
                    // The caption is "Name [Language]", shortened by cutFileName; the Tag keeps
                    // the whole record for the click handler.
                    ToolStripMenuItem item = new ToolStripMenuItem(TabClass.cutFileName(translator.Name + " [" + translator.Language + "]", true), translator.Flag);
                    item.Tag = translator;
                    // The same int comparison as the languages menu, so the entry for the current
                    // language is the checked one.
                    item.Checked = (int)language == savedSettings.currentLanguage;
                    translatorsMainMenu.DropDownItems.Add(item);
                }
                if (translatorsMainMenu.DropDownItems.Count == 0)
                {
                    translatorsMainMenu.DropDownItems.Add(emptyText);
                }
            }
            catch { }
        }

        private void translatorsMainMenu_DropDownOpened(object sender, EventArgs e)
        {
            try
            {
                // The current language's translator is framed once the items have their size.
                foreach (ToolStripItem item in translatorsMainMenu.DropDownItems)
                {
                    // Only checked entries get the red frame from ctxMenuBackImage, and Opening
                    // checked the current language's entry.
                    if (item is ToolStripMenuItem && ((ToolStripMenuItem)item).Checked)
                    {
                        item.BackgroundImage = TabClass.ctxMenuBackImage((ToolStripMenuItem)item, Color.Red, null);
                    }
                }
            }
            catch { }
        }

        private async void translatorsMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The emptyText placeholder has no TranslatorStruct Tag, so clicking it does
                // nothing.
                if (!(e.ClickedItem.Tag is TranslatorStruct))
                {
                    return;
                }
                await awaitTaskYieldAsync();
                TranslatorStruct translator = (TranslatorStruct)e.ClickedItem.Tag;
                // Only non-empty fields are kept, one per line. For example, with an empty Info,
                // the dialog shows Name, Language and Url on three lines.
                string text = string.Join(Environment.NewLine, new[] { translator.Name, translator.Language, translator.Info, translator.Url }.Where(x => !string.IsNullOrEmpty(x)));
                new FormMessage(translatorsMainMenu.Text, text, false, this).ShowDialog(this);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }
        #endregion

        #region Text Memo and Insert
        /// <summary>
        /// Builds the memo items with their keys Ctrl+Shift+F1 to F(textMemoCount); called at
        /// start and after each change too, so the keys work before the menu is opened.
        /// </summary>
        private void textMemoMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                // The item list is built from scratch each time. addTextMemoMenu is a field, so
                // the same Add item is put back at the end on every rebuild.
                textMemoMainMenu.DropDownItems.Clear();
                for (int i = 0; i < savedSettings.textMemoItems.Count; i++)
                {
                    string memo = savedSettings.textMemoItems[i];
                    // The caption numbers memos from 1 and shows line feeds as spaces, shortened;
                    // the full memo stays in Tag.
                    ToolStripMenuItem item = new ToolStripMenuItem((i + 1).ToString() + ": " + TabClass.cutFileName(memo.Replace("\n", " "), true));
                    item.Tag = memo;
                    // Only the first textMemoCount memos get keys, and only while shortcut keys
                    // are enabled. F1 to F24 are consecutive Keys values, so index 0 gives
                    // Ctrl+Shift+F1 and index 2 gives Ctrl+Shift+F3.
                    if (savedSettings.enableShortcutKey && i < textMemoCount)
                    {
                        item.ShortcutKeys = Keys.Control | Keys.Shift | (Keys.F1 + i);
                    }
                    textMemoMainMenu.DropDownItems.Add(item);
                }
                // The separator appears only when there are memos above the Add item.
                if (textMemoMainMenu.DropDownItems.Count > 0)
                {
                    textMemoMainMenu.DropDownItems.Add(new ToolStripSeparator());
                }
                // The caption is read again on every rebuild, so it follows a language change.
                addTextMemoMenu.Text = LangClass.getTextFromDict("AddTextMemo");
                textMemoMainMenu.DropDownItems.Add(addTextMemoMenu);
            }
            catch { }
        }

        private async void textMemoMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (!(e.ClickedItem is ToolStripMenuItem))
                {
                    return;
                }
                await awaitTaskYieldAsync();
                string actionText = textMemoMainMenu.Text + menuSepa + e.ClickedItem.Text;
                RichTextBox tb = getCurrentTextBox();
                if (tb == null)
                {
                    return;
                }
                if (e.ClickedItem == addTextMemoMenu)
                {
                    // An empty selection stores nothing and only shows the no-selection message.
                    if (tb.SelectedText == "")
                    {
                        showNoTextSelected(actionText);
                        return;
                    }
                    TabClass.addListItem(savedSettings.textMemoItems, tb.SelectedText);
                    savedSettings.Save();
                    // Rebuilt at once so the new memo's shortcut key works without opening the
                    // menu.
                    textMemoMainMenu_DropDownOpening(null, null);
                    actionMessage(actionText);
                }
                else
                {
                    // Inserts the full memo from Tag, not the shortened caption.
                    insertText(tb, (string)e.ClickedItem.Tag, actionText);
                }
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void insertMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                RichTextBox tb = getCurrentTextBox();
                // tb.Tag is the tab's index in TabClass.tabList. A tab whose filePath is empty,
                // such as one never saved, cannot insert a name or path.
                bool hasPath = tb != null && TabClass.tabList[(int)tb.Tag].filePath != "";
                fileNameInsertMenu.Enabled = hasPath;
                filePathInsertMenu.Enabled = hasPath;
                // Shows the saved length on the random item, for example "Random [8]".
                setCountText(randomInsertMenu, savedSettings.randomLength);
            }
            catch { }
        }

        private async void insertMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (!(e.ClickedItem is ToolStripMenuItem))
                {
                    return;
                }
                await awaitTaskYieldAsync();
                // Setting the random options needs no text box, so it is handled before the text
                // box check.
                if (e.ClickedItem == setRandomInsertMenu)
                {
                    setRandomString();
                    return;
                }
                RichTextBox tb = getCurrentTextBox();
                if (tb == null)
                {
                    return;
                }
                TabStruct tabStruct = TabClass.tabList[(int)tb.Tag];
                // Read once, so every date or time text comes from the same moment.
                DateTime now = DateTime.Now;
                // Only the clicked item's function runs, so a random string is made only when
                // asked for. A clicked item not in the map throws KeyNotFoundException, which the
                // catch below reports.
                Dictionary<ToolStripItem, Func<string>> texts = new Dictionary<ToolStripItem, Func<string>>
                {
                    { dateInsertMenu, () => now.ToShortDateString() },
                    { date2InsertMenu, () => now.ToLongDateString() },
                    { timeInsertMenu, () => now.ToShortTimeString() },
                    { time2InsertMenu, () => now.ToLongTimeString() },
                    { dateTimeInsertMenu, () => now.ToString() },
                    { fileNameInsertMenu, () => tabStruct.fileName },
                    { filePathInsertMenu, () => tabStruct.filePath },
                    { randomInsertMenu, () => getRandomString(savedSettings.randomLength) },
                    { randomInsertMenu10, () => getRandomString(10) },
                    { randomInsertMenu100, () => getRandomString(100) },
                    { randomInsertMenu1000, () => getRandomString(1000) },
                };
                insertText(tb, texts[e.ClickedItem](), insertMainMenu.Text + menuSepa + e.ClickedItem.Text);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void insertText(RichTextBox tb, string text, string actionText)
        {
            // Assigning SelectedText replaces the selection, or inserts at the caret when nothing
            // is selected.
            tb.SelectedText = text;
            actionMessage(actionText);
        }

        private string getRandomString(int length)
        {
            // randomType indexes three alphabets: 0 for lowercase, 1 for uppercase, 2 for both (52
            // letters). Each character is drawn on its own, so repeats can occur, and a length of
            // 0 gives an empty string.
            string lower = "abcdefghijklmnopqrstuvwxyz";
            string[] letters = { lower, lower.ToUpper(), lower + lower.ToUpper() };
            string chars = letters[savedSettings.randomType];
            return new string(Enumerable.Range(0, length).Select(i => chars[random.Next(chars.Length)]).ToArray());
        }

        /// <summary>
        /// Asks for the random string's length, then for its letters (RandomEnum as a number);
        /// a cancelled or wrong answer changes nothing.
        /// </summary>
        private void setRandomString()
        {
            int length, type;
            string title = setRandomInsertMenu.Text;
            // InputBox returns an empty string on Cancel, which fails TryParse, so Cancel, text
            // that is not a number, and values below 1 all leave the settings unchanged.
            if (!int.TryParse(Interaction.InputBox(LangClass.getTextFromDict("Length"), title, savedSettings.randomLength.ToString()), out length) || length < 1)
            {
                return;
            }
            // The letters choice must be a defined RandomEnum value.
            if (!int.TryParse(Interaction.InputBox(LangClass.getTextFromDict("RandomKind"), title, savedSettings.randomType.ToString()), out type) || !Enum.IsDefined(typeof(RandomEnum), type))
            {
                return;
            }
            // Both values are stored together, and only after both answers pass their checks.
            savedSettings.randomLength = length;
            savedSettings.randomType = type;
            savedSettings.Save();
            actionMessage(title + ": " + length.ToString() + " " + ((RandomEnum)type).ToString());
        }

        /// <summary>
        /// Puts a number in brackets after an item's caption, in place of an earlier one.
        /// </summary>
        private void setCountText(ToolStripItem item, int count)
        {
            // Strips a trailing " [digits]" before adding the new count. For example, "Random [8]"
            // with 12 becomes "Random [12]", and "Find" with 3 becomes "Find [3]".
            item.Text = Regex.Replace(item.Text, @" \[\d+\]$", "") + " [" + count.ToString() + "]";
        }
        #endregion

        #region Delete List and Action Log
        /// <summary>
        /// The lists a Delete List item empties: its own, or every one for All.
        /// </summary>
        private List<StringCollection> getDeleteLists(ToolStripItem clickedItem)
        {
            List<StringCollection> lists = new List<StringCollection>();
            foreach (ToolStripItem item in deleteListMainMenu.DropDownItems)
            {
                // Items without a string Tag, such as separators and All itself, are never added.
                // For All, every tagged list is returned.
                if (item.Tag is string && (clickedItem == item || clickedItem == allDeleteMainMenu))
                {
                    lists.Add((StringCollection)savedSettings[(string)item.Tag]);
                }
            }
            return lists;
        }

        private void deleteListMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                foreach (ToolStripItem item in deleteListMainMenu.DropDownItems)
                {
                    if (item is ToolStripMenuItem)
                    {
                        // All sums every tagged list. For example, 3 find items and 2 replace
                        // items show "[5]" on All. A count of 0 disables the item.
                        int count = getDeleteLists(item).Sum(list => list.Count);
                        setCountText(item, count);
                        item.Enabled = count > 0;
                    }
                }
            }
            catch { }
        }

        private async void deleteListMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (!(e.ClickedItem is ToolStripMenuItem))
                {
                    return;
                }
                await awaitTaskYieldAsync();
                string actionText = deleteListMainMenu.Text + menuSepa + e.ClickedItem.Text;
                // Nothing is cleared unless the user confirms.
                if (!areYouSure(actionText, this))
                {
                    return;
                }
                foreach (StringCollection list in getDeleteLists(e.ClickedItem))
                {
                    list.Clear();
                }
                savedSettings.Save();
                // Rebuilds the memo menu so cleared memos lose their items and shortcut keys.
                textMemoMainMenu_DropDownOpening(null, null);
                actionMessage(actionText);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void actionLogMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                actionLogMainMenu.DropDownItems.Clear();
                RichTextBox tb = getCurrentTextBox();
                if (tb != null)
                {
                    // Reversed so the newest action comes first; tb.Tag is again the tab's index
                    // in tabList.
                    foreach (HistoryStruct history in Enumerable.Reverse(TabClass.tabList[(int)tb.Tag].actionHistory))
                    {
                        // Each line is the action's time followed by its shortened text.
                        actionLogMainMenu.DropDownItems.Add(history.dateTime.ToLongTimeString() + "  " + TabClass.cutFileName(history.text, true));
                    }
                }
                if (actionLogMainMenu.DropDownItems.Count == 0)
                {
                    actionLogMainMenu.DropDownItems.Add(emptyText);
                }
            }
            catch { }
        }
        #endregion

        #region Window context menus and tray icon
        private void contextAllMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // Checked while the main menu strip is hidden.
                showHideCtxMenu.Checked = !mainMenuStrip.Visible;
                // Reset Language is enabled only when the current language is not English.
                resetLanguageCtxMenu.Enabled = savedSettings.currentLanguage != (int)LanguagesEnum.English;
            }
            catch { }
        }

        private void contextAllMenuStrip_Opened(object sender, EventArgs e)
        {
            try
            {
                // Follows a theme change made since the menu was last shown.
                Theme.setMenuTheme(contextAllMenuStrip);
            }
            catch { }
        }

        private void enableMenuItemsCtxMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                foreach (ToolStripMenuItem item in showMenuItems.Keys)
                {
                    // Each check mirrors the bool setting named by the entry's Tag.
                    item.Checked = (bool)savedSettings[(string)item.Tag];
                }
            }
            catch { }
        }

        private async void enableMenuItemsCtxMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (!(e.ClickedItem is ToolStripMenuItem))
                {
                    return;
                }
                await awaitTaskYieldAsync();
                // A single entry toggles its own setting, and Enable All or Disable All sets every
                // setting. Any other item changes nothing but still saves and reapplies.
                foreach (ToolStripMenuItem item in showMenuItems.Keys)
                {
                    string name = (string)item.Tag;
                    if (e.ClickedItem == item)
                    {
                        savedSettings[name] = !(bool)savedSettings[name];
                    }
                    else if (e.ClickedItem == enableAllEnableCtxMenu || e.ClickedItem == disableAllEnableCtxMenu)
                    {
                        savedSettings[name] = e.ClickedItem == enableAllEnableCtxMenu;
                    }
                }
                savedSettings.Save();
                applyShowMenuItems();
                actionMessage(enableMenuItemsCtxMenu.Text + ": " + e.ClickedItem.Text);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void applyShowMenuItems()
        {
            foreach (KeyValuePair<ToolStripMenuItem, ToolStripItem[]> pair in showMenuItems)
            {
                foreach (ToolStripItem item in pair.Value)
                {
                    // Every item in a group takes its visibility from the one setting of its
                    // entry.
                    item.Visible = (bool)savedSettings[(string)pair.Key.Tag];
                }
            }
        }

        private void showHideCtxMenu_Click(object sender, EventArgs e)
        {
            try
            {
                mainMenuStrip.Visible = !mainMenuStrip.Visible;
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void resetPositionCtxMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // Leaves maximized or minimized first, so the size and centring apply to the
                // normal window.
                WindowState = FormWindowState.Normal;
                Size = defaultFormSize;
                CenterToScreen();
                actionMessage(resetPositionCtxMenu.Text);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void exitCtxMenu_Click(object sender, EventArgs e)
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

        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Show makes a hidden window visible, a minimized window is restored, and Activate
                // then brings it to the front.
                Show();
                if (WindowState == FormWindowState.Minimized)
                {
                    WindowState = FormWindowState.Normal;
                }
                Activate();
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }
        #endregion

        #region Hotkeys and menu icons
        /// <summary>
        /// Gives the usual commands their usual keys, or takes every key off. The memo keys
        /// Ctrl+Shift+F1 to F(textMemoCount) belong to the Text Memo items. The View menu gets
        /// none: the listing by menu (postForMenu) groups its lines with the Others menu's and
        /// fails on a second View line.
        /// </summary>
        private void initShortcutKey(bool enable)
        {
            try
            {
                // Cleared first because Dictionary.Add throws on a duplicate key, which would
                // happen when this method is called again.
                shortcutKeyDict.Clear();
                shortcutKeyDict.Add(newMainMenu, Keys.Control | Keys.N);
                shortcutKeyDict.Add(openMainMenu, Keys.Control | Keys.O);
                shortcutKeyDict.Add(saveMainMenu, Keys.Control | Keys.S);
                shortcutKeyDict.Add(saveAsMainMenu, Keys.Control | Keys.Shift | Keys.S);
                shortcutKeyDict.Add(closeMainMenu, Keys.Control | Keys.W);
                shortcutKeyDict.Add(closeAllMainMenu, Keys.Control | Keys.Shift | Keys.W);
                shortcutKeyDict.Add(printMainMenu, Keys.Control | Keys.P);
                shortcutKeyDict.Add(undoMainMenu, Keys.Control | Keys.Z);
                shortcutKeyDict.Add(redoMainMenu, Keys.Control | Keys.Y);
                shortcutKeyDict.Add(cutMainMenu, Keys.Control | Keys.X);
                shortcutKeyDict.Add(copyMainMenu, Keys.Control | Keys.C);
                shortcutKeyDict.Add(pasteMainMenu, Keys.Control | Keys.V);
                shortcutKeyDict.Add(selectAllMainMenu, Keys.Control | Keys.A);
                shortcutKeyDict.Add(searchTextMainMenu, Keys.Control | Keys.F);
                shortcutKeyDict.Add(replaceMainMenu, Keys.Control | Keys.H);
                shortcutKeyDict.Add(findNextMainMenu, Keys.F3);
                shortcutKeyDict.Add(findPreviousMainMenu, Keys.Shift | Keys.F3);
                shortcutKeyDict.Add(duplicateLinesMainMenu, Keys.Control | Keys.D);
                shortcutKeyDict.Add(lowerMainMenu, Keys.Control | Keys.U);
                shortcutKeyDict.Add(upperMainMenu, Keys.Control | Keys.Shift | Keys.U);
                shortcutKeyDict.Add(startNewWindowMainMenu, Keys.Control | Keys.Shift | Keys.N);
                shortcutKeyDict.Add(aboutMainMenu, Keys.F1);
                foreach (KeyValuePair<ToolStripMenuItem, Keys> pair in shortcutKeyDict)
                {
                    // Disabling sets Keys.None, which removes the key from every listed item.
                    pair.Key.ShortcutKeys = enable ? pair.Value : Keys.None;
                }
                // The memo items are rebuilt here. Their keys follow
                // savedSettings.enableShortcutKey, not the enable argument.
                textMemoMainMenu_DropDownOpening(null, null);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void setMenuIcons()
        {
            try
            {
                // Only these four top menus' direct items get icons; deeper submenus keep theirs.
                foreach (ToolStripMenuItem menu in new[] { fileMainMenu, editMainMenu, viewMainMenu, othersMainMenu })
                {
                    setSubMenuIcons(menu);
                }
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Puts on a submenu's items, in order, the images of menuIconType (1, 2 ... 9, 0; A to Z;
        /// coloured squares; coloured circles), or takes them off when menu icons are off.
        /// </summary>
        private void setSubMenuIcons(ToolStripMenuItem menu)
        {
            // Counts menu items only, so separators neither take an image nor move the sequence
            // forward.
            int index = 0;
            foreach (ToolStripItem item in menu.DropDownItems)
            {
                if (!(item is ToolStripMenuItem))
                {
                    continue;
                }
                Image image = null;
                if (savedSettings.enableMenuIcons)
                {
                    switch ((MenuIconEnum)savedSettings.menuIconType)
                    {
                        case MenuIconEnum.Letter:
                            // Letters wrap around: index 0 gives "letterA", and index 26 gives
                            // "letterA" again.
                            image = (Image)Resources.ResourceManager.GetObject("letter" + (char)('A' + index % 26));
                            break;
                        case MenuIconEnum.Color:
                            // Colour and circle images repeat once the list runs out, using index
                            // modulo the list's count.
                            image = TabClass.readOnlyImageList[index % TabClass.readOnlyImageList.Count];
                            break;
                        case MenuIconEnum.Round:
                            image = TabClass.circleImageList[index % TabClass.circleImageList.Count];
                            break;
                        default:
                            // Index 0 gives "number1", index 8 gives "number9", index 9 gives
                            // "number0", and index 10 starts again at "number1".
                            image = (Image)Resources.ResourceManager.GetObject("number" + ((index + 1) % 10).ToString());
                            break;
                    }
                }
                // When menu icons are off, image stays null, which removes any icon set earlier.
                item.Image = image;
                index++;
            }
        }
        #endregion
    }
}
