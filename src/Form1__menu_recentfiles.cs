/*
 * Fills the Open Recent submenu with the stored recent paths that are not open in a live tab, in
 * reverse of their stored order. When items were built, the path list is kept in the submenu's
 * Tag. The hover and click handlers read it by index, in step with the drop-down items. Hovering
 * puts an icon on every item from the top down to the hovered one and shows its position. Clicking
 * opens every listed file from the top through the clicked one. A separate command reopens the
 * paths saved in savedSettings.closedItems and reports any that could not be opened.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace blacknotepad
{
    public partial class Form1 : Form
    {
        private void openRecentFilesMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                // Tag is reset first, so the other handlers see null unless a full list is built
                // below.
                openRecentFilesMainMenu.DropDownItems.Clear();
                openRecentFilesMainMenu.Tag = null;
                List<string> openRecentFilesList = new List<string>();
                foreach (string fp in savedSettings.recentItems)
                {
                    // A path is left out only when a tab that is not removed has exactly the same
                    // path string.
                    int findIndex = TabClass.tabList.FindIndex(x => (x.filePath == fp) && !x.removed);
                    if (findIndex < 0)
                    {
                        openRecentFilesList.Add(fp);
                    }
                }
                openRecentFilesList.Reverse();
                try
                {
                    foreach (string fp in openRecentFilesList)
                    {
                        ToolStripMenuItem m = new ToolStripMenuItem();
                        if (savedSettings.fileListNameOnly)
                        {
                            m.Text = TabClass.cutFileName(Path.GetFileName(fp), true);
                        }
                        else
                        {
                            m.Text = TabClass.cutFileName(fp, true);
                        }
                        // Tag holds the full path even when only the file name is shown, because
                        // matching and opening use the path.
                        m.Tag = fp;
                        m.MouseEnter += OpenRecentFilesMenuItem_MouseEnter;
                        m.MouseLeave += OpenRecentFilesMenuItem_MouseLeave;
                        openRecentFilesMainMenu.DropDownItems.Add(m);
                    }
                }
                catch
                {
                    // On a failure the partly built items are removed, so the items and the stored
                    // list never differ in length.
                    openRecentFilesMainMenu.DropDownItems.Clear();
                }
                if (openRecentFilesMainMenu.DropDownItems.Count < 1)
                {
                    // The placeholder is added from a string and has no Tag, so the click handler
                    // ignores it. The submenu Tag stays null, so the opened and hover handlers do
                    // nothing.
                    openRecentFilesMainMenu.DropDownItems.Add(emptyText);
                }
                else
                {
                    // The list is stored only when every path got an item, because the hover and
                    // click handlers pair item i with list entry i.
                    openRecentFilesMainMenu.Tag = openRecentFilesList;
                }
            }
            catch { }
        }
        private void openRecentFilesMainMenu_DropDownOpened(object sender, EventArgs e)
        {
            try
            {
                if (openRecentFilesMainMenu.Tag == null)
                {
                    return;
                }
                foreach (ToolStripMenuItem m in openRecentFilesMainMenu.DropDownItems)
                {
                    // Paths saved in closedItems are painted with the form's foreground colour.
                    if (savedSettings.closedItems.Contains(m.Tag.ToString()))
                    {
                        m.BackgroundImage = TabClass.ctxMenuBackImage(m, this.ForeColor, null);
                    }
                }
            }
            catch { }
        }
        private void OpenRecentFilesMenuItem_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Removes the hover icons. The status text is cleared only if it holds the
                // separator used by the hover counter, so other messages stay.
                foreach (ToolStripMenuItem m in openRecentFilesMainMenu.DropDownItems)
                {
                    m.Image = null;
                }
                if (lbMessage.Text.Contains(openRecentFilesNumberSeparator))
                {
                    lbMessage.Text = "";
                }
            }
            catch { }
        }
        /// <summary>
        /// With five items and the pointer on the third, items one to three get the open-recent
        /// icon and the status shows 5 and 3 joined by the separator. Icons are not cleared here;
        /// MouseLeave clears them.
        /// </summary>
        private void OpenRecentFilesMenuItem_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (!(sender is ToolStripMenuItem))
                {
                    return;
                }
                ToolStripMenuItem m = sender as ToolStripMenuItem;
                if (openRecentFilesMainMenu.Tag == null)
                {
                    return;
                }
                List<string> openRecentFilesList = openRecentFilesMainMenu.Tag as List<string>;
                if (openRecentFilesList.Count < 1)
                {
                    return;
                }
                Image altIcon = Properties.Resources.openrecent;
                for (int i = 0; i < openRecentFilesMainMenu.DropDownItems.Count; i++)
                {
                    openRecentFilesMainMenu.DropDownItems[i].Image = altIcon;
                    lbMessage.Text = openRecentFilesMainMenu.DropDownItems.Count.ToString() +
                        openRecentFilesNumberSeparator +
                        (i + 1).ToString();
                    // The hovered item is found by comparing its path with the list entry at the
                    // same index.
                    if (m.Tag.ToString() == openRecentFilesList[i])
                    {
                        break;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Opens files in list order down to and including the clicked one. With a, b and c listed,
        /// clicking b tries a and b. After Esc is detected, later paths are still recorded as tried
        /// but are not opened, so they appear in the not-opened report with missing files and
        /// refused ones.
        /// </summary>
        private async void openRecentFilesMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (e.ClickedItem.Tag == null)
                {
                    return;
                }
                if (openRecentFilesMainMenu.Tag == null)
                {
                    return;
                }
                await awaitTaskYieldAsync();
                string clickedFilePath = e.ClickedItem.Tag.ToString();
                List<string> recentFilesList = openRecentFilesMainMenu.Tag as List<string>;
                List<string> openedFilesList = new List<string>();
                List<string> triedOpenFilesList = new List<string>();
                bool escFlag = false;
                foreach (string fp in recentFilesList)
                {
                    try
                    {
                        triedOpenFilesList.Add(fp);
                        if (!escFlag && File.Exists(fp))
                        {
                            // enableFileOpen can refuse a file. It is then counted as tried but
                            // not opened.
                            if (enableFileOpen(fp, this))
                            {
                                // Each file is passed the encoding chosen in the settings for new
                                // text.
                                Encoding encoding = TabClass.encodingList[savedSettings.newTextEncoding];
                                TabClass.addTab(fp, encoding, "", TabTypeEnum.Default);
                                openedFilesList.Add(fp);
                            }
                            if (TabClass.fileOpenEscChecker()) { escFlag = true; }
                        }
                        if (clickedFilePath == fp)
                        {
                            break;
                        }
                    }
                    catch { }
                }
                if (triedOpenFilesList.Count > openedFilesList.Count)
                {
                    showNotOpenedFiles(triedOpenFilesList, openedFilesList, this);
                }
                actionMessage(fileMainMenu.Text + ": " + openRecentFilesMainMenu.Text, null, null);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }
        /// <summary>
        /// Reopens every path in closedItems. Unlike the recent-files click, Esc ends the loop at
        /// once. Any later paths are still counted against the opened ones and reported as not
        /// opened.
        /// </summary>
        private void openLastItemsFilesMainMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // The File menu is closed first, so it does not stay open while files load.
                fileMainMenu.HideDropDown();
                if (savedSettings.closedItems.Count < 1)
                {
                    return;
                }
                List<string> openedFilesList = new List<string>();
                foreach (string fp in savedSettings.closedItems)
                {
                    try
                    {
                        if (File.Exists(fp) && enableFileOpen(fp, this))
                        {
                            Encoding encoding = TabClass.encodingList[savedSettings.newTextEncoding];
                            TabClass.addTab(fp, encoding, "", TabTypeEnum.Default);
                            openedFilesList.Add(fp);
                        }
                        if (TabClass.fileOpenEscChecker()) { break; }
                    }
                    catch { }
                }
                if (savedSettings.closedItems.Count > openedFilesList.Count)
                {
                    showNotOpenedFiles(savedSettings.closedItems.Cast<string>().ToList(), openedFilesList, this);
                }
                actionMessage(fileMainMenu.Text + ": " + openLastItemsFilesMainMenu.Text, null, null);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }
    }
}
