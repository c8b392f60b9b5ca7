/*
 * Runs the File commands, the list menus, the encoding menu and the tab-strip options of the main
 * form. Every tab is an entry in TabClass.tabList, found through the int index kept in the Tag of
 * its strip item and its text box. Handlers read that entry, change it and write it back into
 * tabList. The list menus are rebuilt each time they open, from savedSettings, the tab strip or
 * the current tab's history, and a click is routed by the type of the clicked item's Tag.
 * initFileMenu must run first, because it sets those Tags and hooks the handlers that
 * applyTabOptions depends on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace blacknotepad
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Wires the File lists, the encoding menu and the tab strip, and applies the saved tab
        /// options. Called once from Form1_Load.
        /// </summary>
        private void initFileMenu()
        {
            // These Tags are read back as ints and used as indexes into TabClass.encodingList by
            // both encoding handlers below.
            defaultMainMenu.Tag = EncodingEnum.Default;
            uTF8MainMenu.Tag = EncodingEnum.UTF8;
            uTF32MainMenu.Tag = EncodingEnum.UTF32;
            unicodeMainMenu.Tag = EncodingEnum.Unicode;
            unicodeBeMainMenu.Tag = EncodingEnum.BigEndianUnicode;
            encodingMainMenu.DropDownOpening += encodingMainMenu_DropDownOpening;
            encodingMainMenu.DropDownItemClicked += encodingMainMenu_DropDownItemClicked;

            // The placeholder lets each list open; its Opening handler fills it.
            historyMainMenu.DropDownItems.Add(emptyText);
            // All seven menus share one pair of handlers, and listMenu_DropDownOpening tells them
            // apart by reference. Any menu not named there, the history menus included, falls into
            // its history branch.
            foreach (ToolStripMenuItem menu in new[] { tabsMainMenu, recentFilesMainMenu, favouritesMainMenu, tabsCtxMenu, recentFilesCtxMenu, historyCtxMenu, tabsEditCtxMenu })
            {
                menu.DropDownItems.Add(emptyText);
                menu.DropDownOpening += listMenu_DropDownOpening;
                menu.DropDownItemClicked += listMenu_DropDownItemClicked;
            }

            // Every tab that opens, closes or comes back passes here, so Auto stays right.
            tabMenuStrip.ItemAdded += (s, e) =>
            {
                // Removing before adding keeps a single subscription however often the same item
                // is added, for example when a tab comes back.
                e.Item.MouseEnter -= tabItem_MouseEnter;
                e.Item.MouseEnter += tabItem_MouseEnter;
                applyTabOptions();
            };
            // A removal can leave one tab, and in Auto mode that must hide the strip.
            tabMenuStrip.ItemRemoved += (s, e) => applyTabOptions();
            // Covers the tabs already present before these handlers were hooked.
            applyTabOptions();
        }

        #region File commands
        private void newMainMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty path makes an untitled tab, in the encoding whose index
                // savedSettings.newTextEncoding holds.
                TabClass.addTab("", TabClass.encodingList[savedSettings.newTextEncoding]);
                actionMessage(fileMainMenu.Text + ": " + newMainMenu.Text);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void openMainMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // FileName is cleared so the dialog does not come up with the previous pick.
                // FileNames then holds every selected file.
                openFileDialog1.Multiselect = true;
                openFileDialog1.FileName = "";
                if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    openFiles(openFileDialog1.FileNames, openMainMenu.Text);
                }
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void openFavouritesMainMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // ToList takes a snapshot of the favourites before any file is opened.
                openFiles(savedSettings.favouritesItems.Cast<string>().ToList(), openFavouritesMainMenu.Text);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Opens each file in its own tab, then lists the ones that did not open. ESC stops.
        /// </summary>
        private void openFiles(IEnumerable<string> filePaths, string actionText)
        {
            // Holds only the paths the loop reached, so files skipped by an ESC break are not
            // reported as not opened.
            List<string> triedFilesList = new List<string>();
            List<string> openedFilesList = new List<string>();
            foreach (string fp in filePaths)
            {
                triedFilesList.Add(fp);
                // If one file throws, it stays out of openedFilesList and so is reported. The loop
                // then goes on with the next file.
                try
                {
                    // Short-circuit order: a missing file skips the duplicate check and its
                    // dialog, and addTab returning false counts as not opened.
                    if (File.Exists(fp) && enableFileOpen(fp, this) && TabClass.addTab(fp, TabClass.encodingList[savedSettings.newTextEncoding]))
                    {
                        openedFilesList.Add(fp);
                    }
                    // Checked after every file, including failed ones, so ESC stops the remaining
                    // files either way.
                    if (TabClass.fileOpenEscChecker())
                    {
                        break;
                    }
                }
                catch
                {
                }
            }
            // Example: tried a, b, c and opened a, c, so the message lists b.
            showNotOpenedFiles(triedFilesList, openedFilesList, this);
            actionMessage(fileMainMenu.Text + ": " + actionText);
        }

        /// <summary>
        /// A path open in a live tab opens again only with enableDuplicatePath on, and then with a
        /// warning.
        /// </summary>
        private bool enableFileOpen(string filePath, Form owner)
        {
            // A path with no live tab opens without any question.
            if (!TabClass.checkFileOpened(filePath))
            {
                return true;
            }
            if (!enableDuplicatePath)
            {
                return false;
            }
            // The dialog only informs. The file opens after it closes, whatever button closes it.
            FormMessage frmMessage = new FormMessage(LangClass.getTextFromDict("AttentionDuplicatepath"), filePath, false, owner);
            frmMessage.ShowDialog(owner);
            return true;
        }

        private void showNotOpenedFiles(List<string> triedFilesList, List<string> openedFilesList, Form owner)
        {
            // Except is a set difference. A path tried twice that opened once is not listed, and a
            // path that failed twice is listed once.
            List<string> notOpenedFilesList = triedFilesList.Except(openedFilesList).ToList();
            if (notOpenedFilesList.Count == 0)
            {
                return;
            }
            FormMessage frmMessage = new FormMessage(LangClass.getTextFromDict("NotOpened"), string.Join(Environment.NewLine, notOpenedFilesList), false, owner);
            frmMessage.ShowDialog(owner);
        }

        private void saveMainMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // The current text box's Tag is its tab's index in tabList.
                saveFile((int)getCurrentTextBox().Tag, false);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void saveAsMainMenu_Click(object sender, EventArgs e)
        {
            try
            {
                saveFile((int)getCurrentTextBox().Tag, true);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void saveAllMainMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // Loops over a copied list of the strip items. Only changed tabs are saved, and
                // each untitled one opens a Save dialog; cancelling skips just that tab. An
                // exception stops the remaining tabs.
                foreach (ToolStripItem item in tabMenuStrip.Items.Cast<ToolStripItem>().ToList())
                {
                    if (TabClass.tabList[(int)item.Tag].textChanged)
                    {
                        saveFile((int)item.Tag, false);
                    }
                }
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Writes the tab in its encoding, with its BOM and its line ending on every line; a tab
        /// with no file, or Save As, asks for the path first.
        /// </summary>
        private void saveFile(int index, bool saveAs)
        {
            // A local copy; the changes below reach tabList only through the write-back after the
            // save.
            TabStruct tabStruct = TabClass.tabList[index];
            string path = tabStruct.filePath;
            // An empty path means the tab was never saved. Cancelling the dialog returns with
            // nothing written and the tab unchanged.
            if (saveAs || path == "")
            {
                saveFileDialog1.FileName = tabStruct.fileName;
                if (saveFileDialog1.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                path = saveFileDialog1.FileName;
            }

            // Indexed by NewLineEnum; Undefined writes as Windows.
            string[] newLines = { "\r\n", "\n", "\r", "\r\n" };
            string text = tabStruct.textBox.Text;
            // Every "\n" becomes the tab's line ending, so with the third entry "a\nb" is written
            // as "a\rb". The bom string goes in front of the text before encoding, and an empty
            // bom writes none. The whole file is replaced. If the write throws, the steps below
            // are skipped and the tab keeps its old path and changed flag.
            File.WriteAllBytes(path, tabStruct.encoding.GetBytes(tabStruct.bom + text.Replace("\n", newLines[(int)tabStruct.newLine])));

            // Runs only after a successful write, so a failed save leaves the tab marked changed.
            tabStruct.filePath = path;
            tabStruct.fileName = Path.GetFileName(path);
            tabStruct.textChanged = false;
            HistoryStruct historyStruct;
            // The snapshot stores the text as it was in the text box, not the converted line
            // endings. The History menu lists these snapshots newest first.
            historyStruct.dateTime = DateTime.Now;
            historyStruct.text = text;
            tabStruct.fileHistory.Add(historyStruct);
            // Without this write-back the new path, name and cleared flag would be lost.
            TabClass.tabList[index] = tabStruct;
            TabClass.setTabText(index);
            // A successful save also puts the path into the recent-files list.
            TabClass.addListItem(savedSettings.recentItems, path);
            actionMessage(fileMainMenu.Text + ": " + saveMainMenu.Text + ": " + path);
        }

        private void closeMainMenu_Click(object sender, EventArgs e)
        {
            try
            {
                int index = (int)getCurrentTextBox().Tag;
                // The strip position is taken before closing, because once the item is removed it
                // has no position to look up.
                int position = tabMenuStrip.Items.IndexOf(TabClass.tabList[index].menuItem);
                // The user can refuse at the prompt. Then nothing is closed and the selection
                // stays.
                if (closeTab(index))
                {
                    selectTabAfterClose(position);
                }
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void closeAllMainMenu_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (ToolStripItem item in tabMenuStrip.Items.Cast<ToolStripItem>().ToList())
                {
                    // Each changed tab prompts, and refused tabs stay open. Position 0 then
                    // selects the first remaining tab, or a new empty tab opens if none are left.
                    closeTab((int)item.Tag);
                }
                selectTabAfterClose(0);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Takes the tab off the strip and the panel; its TabStruct stays in tabList marked
        /// removed, so Tab Restore can bring it back. A changed tab asks first.
        /// </summary>
        private bool closeTab(int index)
        {
            TabStruct tabStruct = TabClass.tabList[index];
            // An unchanged tab closes without a prompt.
            if (tabStruct.textChanged && !areYouSure(closeMainMenu.Text + ": " + tabStruct.fileName, this))
            {
                return false;
            }
            tabMenuStrip.Items.Remove(tabStruct.menuItem);
            panelMain.Controls.Remove(tabStruct.textBox);
            // The entry is not taken out of tabList, so the index held in every other tab's Tag
            // still points at its own entry.
            tabStruct.removed = true;
            TabClass.tabList[index] = tabStruct;
            // The closed tab's path goes into closedItems, even when the tab had no file.
            TabClass.addListItem(savedSettings.closedItems, tabStruct.filePath);
            actionMessage(fileMainMenu.Text + ": " + closeMainMenu.Text + ": " + tabStruct.fileName);
            return true;
        }

        /// <summary>
        /// With the current tab closed, the tab now at its strip position (or the last) becomes
        /// current; with none left, one new empty tab opens.
        /// </summary>
        private void selectTabAfterClose(int position)
        {
            // Adding the new tab fires ItemAdded, which applies the tab options again.
            if (tabMenuStrip.Items.Count == 0)
            {
                TabClass.addTab("", TabClass.encodingList[savedSettings.newTextEncoding]);
            }
            else if (getCurrentTextBox() == null)
            {
                // A null text box means the closed tab was the current one. Min clamps the
                // position: closing position 2 of 3 leaves 2 items and selects index 1, the new
                // last tab. Closing position 0 selects the tab that moved into position 0.
                TabClass.selectTab((int)tabMenuStrip.Items[Math.Min(position, tabMenuStrip.Items.Count - 1)].Tag);
            }
        }

        private void fileMainMenu_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                // Opening disables items and adds a placeholder for the look of the open menu;
                // closed, the items answer their shortcut keys again.
                openRecentFilesMainMenu.DropDownItems.Clear();
                // Turning these back on lets their shortcut keys work while the menu is closed.
                printMainMenu.Enabled = true;
                closeAllMainMenu.Enabled = true;
                saveAllMainMenu.Enabled = true;
                openFavouritesMainMenu.Enabled = true;
                openRecentFilesMainMenu.Enabled = true;
                openLastItemsFilesMainMenu.Enabled = true;
            }
            catch
            {
            }
        }

        private void startNewWindowMainMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // Under Mono the running executable is mono itself, which takes the assembly.
                string exePath = Process.GetCurrentProcess().MainModule.FileName;
                // Only the file name is tested, so any host executable whose name starts with
                // "mono" takes this branch.
                if (Path.GetFileName(exePath).StartsWith("mono"))
                {
                    // The assembly path is quoted so a path with spaces stays one argument.
                    Process.Start(exePath, "\"" + Assembly.GetExecutingAssembly().Location + "\"");
                }
                else
                {
                    // No arguments are passed, so the new window starts without files.
                    Process.Start(exePath);
                }
                actionMessage(startNewWindowMainMenu.Text);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }
        #endregion

        #region Lists: Tabs, Recent Files, Favourites, History
        private void historyMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            // historyMainMenu matches none of the named menus, so the shared handler treats it as
            // a history list.
            listMenu_DropDownOpening(sender, e);
        }

        private void historyMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            listMenu_DropDownItemClicked(sender, e);
        }

        /// <summary>
        /// Fills any of the list menus of File and of the context menus. An item's Tag says what a
        /// click does: int a tab, string a file, HistoryStruct a snapshot, bool add/remove favourite.
        /// </summary>
        private void listMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem menu = (ToolStripMenuItem)sender;
                // Clearing on every opening removes the placeholder added at startup and the items
                // from the last opening.
                menu.DropDownItems.Clear();
                if (menu == tabsMainMenu || menu == tabsCtxMenu || menu == tabsEditCtxMenu)
                {
                    // Each copy takes the strip item's Tag, so a click selects by tabList index.
                    // Checked mirrors the mark on the strip item.
                    foreach (ToolStripMenuItem tabItem in tabMenuStrip.Items)
                    {
                        ToolStripMenuItem item = new ToolStripMenuItem(tabItem.Text, tabItem.Image);
                        item.Tag = tabItem.Tag;
                        item.Checked = tabItem.Checked;
                        menu.DropDownItems.Add(item);
                    }
                }
                else if (menu == recentFilesMainMenu || menu == recentFilesCtxMenu)
                {
                    // Recent files appear in reverse of their stored order.
                    addPathItems(menu, savedSettings.recentItems.Cast<string>().Reverse());
                }
                else if (menu == favouritesMainMenu)
                {
                    addPathItems(menu, savedSettings.favouritesItems.Cast<string>());
                    // The separator goes in only when there are favourites above it.
                    if (menu.DropDownItems.Count > 0)
                    {
                        menu.DropDownItems.Add("-");
                    }
                    // For an untitled tab the path is "", so Add is disabled. Remove is enabled
                    // only while the path is in the favourites.
                    string path = TabClass.tabList[(int)getCurrentTextBox().Tag].filePath;
                    bool isFavourite = savedSettings.favouritesItems.Contains(path);
                    ToolStripItem addItem = menu.DropDownItems.Add(LangClass.getTextFromDict("AddFavourite"));
                    // A true Tag adds the current tab's path to the favourites and a false Tag
                    // removes it, see listMenu_DropDownItemClicked.
                    addItem.Tag = true;
                    addItem.Enabled = path != "" && !isFavourite;
                    ToolStripItem removeItem = menu.DropDownItems.Add(LangClass.getTextFromDict("RemoveFavourite"));
                    removeItem.Tag = false;
                    removeItem.Enabled = isFavourite;
                }
                else
                {
                    // History branch, newest first. Each label is the save time plus the text
                    // length in characters, e.g. "... [42]" for 42 characters.
                    List<HistoryStruct> fileHistory = TabClass.tabList[(int)getCurrentTextBox().Tag].fileHistory;
                    for (int i = fileHistory.Count - 1; i >= 0; i--)
                    {
                        ToolStripItem item = menu.DropDownItems.Add(fileHistory[i].dateTime.ToString() + " [" + fileHistory[i].text.Length.ToString() + "]");
                        item.Tag = fileHistory[i];
                    }
                }
                // An empty list still gets one item, so the drop-down has something to show.
                if (menu.DropDownItems.Count == 0)
                {
                    menu.DropDownItems.Add(emptyText);
                }
            }
            catch
            {
            }
        }

        private void addPathItems(ToolStripMenuItem menu, IEnumerable<string> paths)
        {
            foreach (string fp in paths)
            {
                // Only the label is shortened, or reduced to the file name when fileListNameOnly
                // is on. The Tag and the tooltip keep the full path.
                ToolStripItem item = menu.DropDownItems.Add(TabClass.cutFileName(savedSettings.fileListNameOnly ? Path.GetFileName(fp) : fp, true));
                item.Tag = fp;
                item.ToolTipText = fp;
            }
        }

        private async void listMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // This is async void, so this try also catches exceptions thrown after the await.
                await awaitTaskYieldAsync();
                object tag = e.ClickedItem.Tag;
                // Read before the dispatch for the history and favourite branches. With no current
                // text box it throws, and the catch reports that.
                TabStruct tabStruct = TabClass.tabList[(int)getCurrentTextBox().Tag];
                // The Tag's type selects the action, following the rules in
                // listMenu_DropDownOpening's summary.
                if (tag is int)
                {
                    TabClass.selectTab((int)tag);
                }
                else if (tag is string)
                {
                    openFiles(new List<string> { (string)tag }, e.ClickedItem.Text);
                    // Returns early because openFiles already writes its own action message.
                    return;
                }
                else if (tag is HistoryStruct)
                {
                    // The snapshot opens in a new untitled tab with the current tab's encoding,
                    // and the current tab stays as it is.
                    TabClass.addTab("", tabStruct.encoding, ((HistoryStruct)tag).text);
                }
                else if (tag is bool)
                {
                    if ((bool)tag)
                    {
                        TabClass.addListItem(savedSettings.favouritesItems, tabStruct.filePath);
                    }
                    else
                    {
                        savedSettings.favouritesItems.Remove(tabStruct.filePath);
                    }
                    // Favourite changes are saved at once rather than waiting for the form to
                    // close.
                    savedSettings.Save();
                }
                else
                {
                    // A Tag of any other type, null included, does nothing and writes no message.
                    return;
                }
                // sender is the list menu itself, so the message names the list and the clicked
                // entry.
                actionMessage(((ToolStripItem)sender).Text + ": " + e.ClickedItem.Text);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }
        #endregion

        #region Encoding
        private void encodingMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                Encoding encoding = TabClass.tabList[(int)getCurrentTextBox().Tag].encoding;
                foreach (ToolStripMenuItem item in encodingMainMenu.DropDownItems)
                {
                    // Exactly one item is checked when the tab's encoding is one of encodingList's
                    // entries. If there is no current tab, the catch leaves all checks as they
                    // were.
                    item.Checked = TabClass.encodingList[(int)item.Tag] == encoding;
                }
            }
            catch
            {
            }
        }

        private async void encodingMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                await awaitTaskYieldAsync();
                int index = (int)getCurrentTextBox().Tag;
                TabStruct tabStruct = TabClass.tabList[index];
                // Only the stored encoding changes and the text box is left alone. The new
                // encoding takes effect at the next save and shows in the tab info.
                tabStruct.encoding = TabClass.encodingList[(int)e.ClickedItem.Tag];
                TabClass.tabList[index] = tabStruct;
                actionMessage(encodingMainMenu.Text + ": " + e.ClickedItem.Text);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }
        #endregion

        #region Tab options
        private void tabOptionsMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                // The checks are set from savedSettings each time the menu opens, not kept in the
                // items.
                showTabMainMenu.Checked = savedSettings.tabMenuShow == (int)tabMenuShowEnum.Show;
                hideTabMainMenu.Checked = savedSettings.tabMenuShow == (int)tabMenuShowEnum.Hide;
                autoTabMainMenu.Checked = savedSettings.tabMenuShow == (int)tabMenuShowEnum.Auto;
                topTabMainMenu.Checked = !savedSettings.tabBottom;
                bottomTabMainMenu.Checked = savedSettings.tabBottom;
                showTabInfoTabMainMenu.Checked = savedSettings.tabInfo;
                multiRowTabMainMenu.Checked = savedSettings.tabMultiRow;
                enableReorderTabMainMenu.Checked = savedSettings.tabReorder;
                // Sorting needs at least two tabs.
                sortTabMainMenu.Enabled = tabMenuStrip.Items.Count > 1;
            }
            catch
            {
            }
        }

        private async void tabOptionsMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                await awaitTaskYieldAsync();
                if (e.ClickedItem == showTabMainMenu || e.ClickedItem == hideTabMainMenu || e.ClickedItem == autoTabMainMenu)
                {
                    // Show, Hide and Auto work as one choice, kept as an int of tabMenuShowEnum.
                    savedSettings.tabMenuShow = (int)(e.ClickedItem == showTabMainMenu ? tabMenuShowEnum.Show : e.ClickedItem == hideTabMainMenu ? tabMenuShowEnum.Hide : tabMenuShowEnum.Auto);
                }
                else if (e.ClickedItem == topTabMainMenu || e.ClickedItem == bottomTabMainMenu)
                {
                    savedSettings.tabBottom = e.ClickedItem == bottomTabMainMenu;
                }
                else if (e.ClickedItem == showTabInfoTabMainMenu)
                {
                    savedSettings.tabInfo = !savedSettings.tabInfo;
                }
                else if (e.ClickedItem == multiRowTabMainMenu)
                {
                    savedSettings.tabMultiRow = !savedSettings.tabMultiRow;
                }
                else if (e.ClickedItem == enableReorderTabMainMenu)
                {
                    savedSettings.tabReorder = !savedSettings.tabReorder;
                }
                else if (e.ClickedItem == sortTabMainMenu)
                {
                    // Sorts by tab text, ignoring case, under the current culture. The Tags travel
                    // with the items, so every index stays valid.
                    ToolStripItem[] sortedItems = tabMenuStrip.Items.Cast<ToolStripItem>().OrderBy(x => x.Text, StringComparer.CurrentCultureIgnoreCase).ToArray();
                    tabMenuStrip.Items.Clear();
                    tabMenuStrip.Items.AddRange(sortedItems);
                }
                else
                {
                    // Items not handled above cause no save, no re-apply and no message.
                    return;
                }
                // The settings are saved first, then applied to the strip.
                savedSettings.Save();
                applyTabOptions();
                actionMessage(tabOptionsMainMenu.Text + menuSepa + e.ClickedItem.Text);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// The saved tab options on the tab strip; Auto shows it only with more than one tab.
        /// </summary>
        private void applyTabOptions()
        {
            // Show always shows the strip and Hide always hides it. Auto hides it with one tab and
            // shows it with two or more.
            tabMenuStrip.Visible = savedSettings.tabMenuShow == (int)tabMenuShowEnum.Show
                || (savedSettings.tabMenuShow == (int)tabMenuShowEnum.Auto && tabMenuStrip.Items.Count > 1);
            tabMenuStrip.Dock = savedSettings.tabBottom ? DockStyle.Bottom : DockStyle.Top;
            // Flow wraps the tabs onto extra rows, and the other style sends the ones that don't
            // fit to an overflow button.
            tabMenuStrip.LayoutStyle = savedSettings.tabMultiRow ? ToolStripLayoutStyle.Flow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
            tabMenuStrip.AllowItemReorder = savedSettings.tabReorder;
        }

        /// <summary>
        /// With Tab Info on, a tab under the mouse shows its file, encoding, line ending and
        /// length in the status bar.
        /// </summary>
        private void tabItem_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // With Tab Info off, the status bar is left alone.
                if (!savedSettings.tabInfo)
                {
                    return;
                }
                TabStruct tabStruct = TabClass.tabList[(int)((ToolStripItem)sender).Tag];
                // An untitled tab shows its name instead of a path. " BOM" appears only when bom
                // is non-empty. N0 groups the digits, e.g. 12345 becomes "12,345" under an English
                // culture.
                lbMessage.Text = (tabStruct.filePath == "" ? tabStruct.fileName : tabStruct.filePath)
                    + " | " + tabStruct.encoding.WebName + (tabStruct.bom == "" ? "" : " BOM")
                    + " | " + tabStruct.newLine.ToString()
                    + " | " + LangClass.getTextFromDict("Length") + ": " + tabStruct.textBox.TextLength.ToString("N0");
            }
            catch
            {
            }
        }
        #endregion
    }
}
