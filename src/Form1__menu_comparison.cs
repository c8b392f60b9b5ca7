/*
 * Compares the selected text of the current tab with the text of each tab and lists the tabs that
 * contain it in the results submenu. A comparison can run as typed, in lower case, without spaces
 * or without any whitespace. The click handler passes the selection and each tab's text through
 * getComparisonTextByMenu with the same mode, then adds one result item per matching tab, tagged
 * with its tab number. It gives the mode item a non-null Tag so the next opening paints it red,
 * and sets the Name of result items so the results opened handler can colour them. Clicking a
 * result activates its tab.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace blacknotepad
{
    public partial class Form1 : Form
    {
        private void comparisonMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                // Menu texts are rebuilt from the language dictionary on every opening, so they
                // follow a language change without any other refresh.
                lowerCaseComparisonMenu.Text = LangClass.getTextFromDict("LowerCase");
                withoutSpaceComparisonMenu.Text = LangClass.getTextFromDict("WithoutSpace");
                withoutWhitespaceComparisonMenu.Text = LangClass.getTextFromDict("WithoutWhitespace");
                withoutSpaceLowerCaseComparisonMenu.Text = LangClass.getTextFromDict("WithoutSpace") + hotkeySepa + LangClass.getTextFromDict("LowerCase");
                withoutWhitespaceLowerCaseComparisonMenu.Text = LangClass.getTextFromDict("WithoutWhitespace") + hotkeySepa + LangClass.getTextFromDict("LowerCase");
                // The results submenu stays disabled until a comparison has left at least one
                // result in it.
                resultsComparisonMenu.Enabled = resultsComparisonMenu.DropDownItems.Count > 0;
            }
            catch { }
        }
        private void comparisonMainMenu_DropDownOpened(object sender, EventArgs e)
        {
            try
            {
                // The loop stops at the first item that is not a menu item, such as a separator,
                // so only the mode items above it are marked. The click handler clears Tags with
                // the same rule, so both loops cover the same items.
                foreach (ToolStripItem item in comparisonMainMenu.DropDownItems)
                {
                    if (!(item is ToolStripMenuItem))
                    {
                        break;
                    }
                    if (item.Tag == null)
                    {
                        item.BackgroundImage = null;
                    }
                    else
                    {
                        // A non-null Tag marks the mode used by the last comparison that found a
                        // match.
                        item.BackgroundImage = TabClass.ctxMenuBackImage((ToolStripMenuItem)item, Color.Red, null);
                    }
                }
                if (savedSettings.enableMenuIcons && savedSettings.menuIconType == (int)MenuIconEnum.Letter)
                {
                    setSubMenuIcons(comparisonMainMenu);
                }
            }
            catch { }
        }
        private async void comparisonMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                await awaitTaskYieldAsync();
                lbMessage.Text = "";
                if (e.ClickedItem is ToolStripSeparator)
                {
                    return;
                }
                if (e.ClickedItem == resultsComparisonMenu)
                {
                    return;
                }
                RichTextBox targetBox = getCurrentTextBox();
                if (targetBox == null)
                {
                    return;
                }
                // This menu path is used both in the no-selection message and in the final status
                // message.
                string menuPathText = selectedMainMenu.Text + menuSepa + comparisonMainMenu.Text + menuSepa + e.ClickedItem.Text;
                if (string.IsNullOrEmpty(targetBox.SelectedText))
                {
                    showNoTextSelected(menuPathText);
                    return;
                }
                string searchString = targetBox.SelectedText;
                // Old results and mode marks are cleared before normalising. If the normalised
                // selection is empty, for example a selection of only spaces with a without-space
                // mode, the method returns with no results and no mode marked.
                resultsComparisonMenu.DropDownItems.Clear();
                foreach (ToolStripItem item in comparisonMainMenu.DropDownItems)
                {
                    if (!(item is ToolStripMenuItem))
                    {
                        break;
                    }
                    item.Tag = null;
                }
                // The selection gets the same transform as each tab's text, so " Ab " under the
                // without-space mode becomes "Ab" and is searched for in the space-stripped text
                // of every tab.
                searchString = getComparisonTextByMenu(searchString, e.ClickedItem);
                if (string.IsNullOrEmpty(searchString))
                {
                    return;
                }
                foreach (ToolStripItem item in tabMenuStrip.Items)
                {
                    try
                    {
                        if (!(item is ToolStripMenuItem))
                        {
                            continue;
                        }
                        if (item.Tag == null)
                        {
                            continue;
                        }
                        // Tab menu items carry their index into TabClass.tabList in Tag. Items
                        // without a Tag are skipped.
                        int tabIndex = (int)item.Tag;
                        TabStruct ts = TabClass.tabList[tabIndex];
                        if (string.IsNullOrEmpty(ts.textBox.Text))
                        {
                            continue;
                        }
                        string foundString = getComparisonTextByMenu(ts.textBox.Text, e.ClickedItem);
                        if (string.IsNullOrEmpty(foundString))
                        {
                            continue;
                        }
                        // foundIndex is a position in the transformed text. It matches the
                        // original text only in default mode, which leaves the text unchanged, so
                        // the selection in other tabs is moved only in that mode.
                        int foundIndex = foundString.IndexOf(searchString, StringComparison.Ordinal);
                        if (foundIndex < 0)
                        {
                            continue;
                        }
                        // The source tab keeps the selection the user made.
                        if (ts.textBox != targetBox && e.ClickedItem == defaultComparisonMenu)
                        {
                            ts.textBox.Select(foundIndex, searchString.Length);
                            ts.textBox.ScrollToCaret();
                        }
                        ToolStripMenuItem m = new ToolStripMenuItem();
                        m.Text = ts.itemNumber.ToString();
                        m.Tag = ts.itemNumber;
                        // The source tab is named baseText and is painted red. A tab whose whole
                        // transformed text equals the selection is named sameText. Other matching
                        // tabs keep an empty Name and get no background.
                        if (targetBox == ts.textBox)
                        {
                            m.Name = baseText;
                        }
                        else if (foundString == searchString)
                        {
                            m.Name = sameText;
                        }
                        resultsComparisonMenu.DropDownItems.Add(m);
                    }
                    catch { }
                }
                // The source tab normally matches itself, so fewer than two results means no other
                // tab matched. The list is then emptied and the comparison button is hidden.
                if (resultsComparisonMenu.DropDownItems.Count < 2)
                {
                    resultsComparisonMenu.DropDownItems.Clear();
                    toolStripComparison.Visible = false;
                }
                e.ClickedItem.Tag = "Cica";
                // The match count leaves out the source tab, so three results give 2. After the
                // list is cleared the count is -1, which is clamped to 0 and reported as not
                // found.
                int matchCount = resultsComparisonMenu.DropDownItems.Count - 1;
                if (matchCount < 0) { matchCount = 0; }
                if (matchCount == 0)
                {
                    lbMessage.Text = LangClass.getTextFromDict("Notfound");
                    return;
                }
                toolStripComparison.Visible = true;
                toolStripComparison.ShowDropDown();
                // The brackets show the number of tab menu items and then the match count, joined
                // by the same separator that the recent-files counter uses.
                actionMessage(menuPathText + " [" + tabMenuStrip.Items.Count.ToString() + openRecentFilesNumberSeparator + matchCount.ToString() + "]", null, null);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }
        /// <summary>
        /// Returns the text unchanged for the default item or any item that is not listed. For "A
        /// b\tC", without-whitespace lower case gives "abc". Without-space lower case removes only
        /// U+0020 and gives "ab\tc". The whitespace variants also remove tabs and line breaks.
        /// </summary>
        private string getComparisonTextByMenu(string text, ToolStripItem clickedItem)
        {
            if (clickedItem != defaultComparisonMenu)
            {
                if (clickedItem == lowerCaseComparisonMenu)
                {
                    text = text.ToLower();
                }
                else if (clickedItem == withoutSpaceComparisonMenu)
                {
                    text = text.Replace(" ", "");
                }
                else if (clickedItem == withoutWhitespaceComparisonMenu)
                {
                    text = new string(text.Where(c => !char.IsWhiteSpace(c)).ToArray());
                }
                else if (clickedItem == withoutSpaceLowerCaseComparisonMenu)
                {
                    text = text.Replace(" ", "").ToLower();
                }
                else if (clickedItem == withoutWhitespaceLowerCaseComparisonMenu)
                {
                    text = new string(text.Where(c => !char.IsWhiteSpace(c)).ToArray()).ToLower();
                }
            }
            return text;
        }
        /// <summary>
        /// Result items are created with the tab number as their text. Here each item's text and
        /// image are copied from that tab's own menu item, so the current tab names are shown.
        /// </summary>
        private void resultsComparisonMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                foreach (ToolStripMenuItem item in resultsComparisonMenu.DropDownItems)
                {
                    int tabIndex = (int)item.Tag;
                    item.Text = TabClass.tabList[tabIndex].menuItem.Text;
                    item.Image = TabClass.tabList[tabIndex].menuItem.Image;
                }
            }
            catch { }
        }
        /// <summary>
        /// Items with a blank Name are left untouched. A baseText item is painted red and a
        /// sameText item is painted in the form's foreground colour.
        /// </summary>
        private void resultsComparisonMenu_DropDownOpened(object sender, EventArgs e)
        {
            try
            {
                foreach (ToolStripMenuItem item in resultsComparisonMenu.DropDownItems)
                {
                    if (!string.IsNullOrWhiteSpace(item.Name))
                    {
                        if (item.Name == baseText)
                        {
                            item.BackgroundImage = TabClass.ctxMenuBackImage(item, Color.Red, null);
                        }
                        else if (item.Name == sameText)
                        {
                            item.BackgroundImage = TabClass.ctxMenuBackImage(item, this.ForeColor, null);
                        }
                        else
                        {
                            item.BackgroundImage = null;
                        }
                    }
                }
            }
            catch { }
        }
        private async void resultsComparisonMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Items without a Tag, such as anything not created by a comparison, are ignored.
                if (e.ClickedItem.Tag == null)
                {
                    return;
                }
                await awaitTaskYieldAsync();
                int tabIndex = (int)e.ClickedItem.Tag;
                TabStruct ts = TabClass.tabList[tabIndex];
                // A tab closed since the comparison stays in tabList flagged as removed, so "not
                // found" is reported instead of switching to it.
                if (ts.removed)
                {
                    lbMessage.Text = LangClass.getTextFromDict("Notfound");
                    return;
                }
                actionMessage(selectedMainMenu.Text + menuSepa + comparisonMainMenu.Text + menuSepa + resultsComparisonMenu.Text + menuSepa + e.ClickedItem.Text, null, null);
                // The tab is activated by simulating a click on its entry in the tab menu.
                ts.menuItem.PerformClick();
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }
    }
}
