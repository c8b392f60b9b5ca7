/*
 * Menu handlers and text helpers for the main form: CSV views of the current tab's text, accent
 * removal, case conversion, joining wrapped lines, and a comparison dropdown filled from the
 * results menu. Most text commands get the active box from getCurrentTextBox and return early on a
 * null box, an empty selection or a length over the limit. They then rewrite the selection through
 * SelectedText and report through actionMessage. The async handlers first await
 * awaitTaskYieldAsync, and most failures go to TabClass.ExceptionTextOut or are swallowed.
 * viewMenuClosedTime is written by viewMainMenu_DropDownClosed and read by toolStripOptions_Click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Globalization;

namespace blacknotepad
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Puts a " " line before each line that starts a new top-menu group, and before the first
        /// line that contains no menuSepa. Group heads are matched in order against topMenu. With
        /// topMenu ["File","Edit"], the lines "File&gt;Open", "Edit&gt;Copy", "Edit&gt;Cut", "note"
        /// become "File&gt;Open", " ", "Edit&gt;Copy", "Edit&gt;Cut", " ", "note". After the line
        /// without menuSepa, the index is set to -1 and the remaining lines are copied unchanged.
        /// </summary>
        private string postForMenu(string text)
        {
            // Each character of NewLine is a separator here, and empty entries are removed, so CR
            // LF pairs leave no empty pieces and blank input lines are dropped.
            var sourceLines = text.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            var destLines = new List<String>();
            var topMenu = new List<string>();
            var topMenuIndex = 0;
            foreach (ToolStripItem tsi in mainMenuStrip.Items)
            {
                // Only top-level menu items that have a dropdown become expected group prefixes,
                // and they keep their on-screen order.
                if ((tsi is ToolStripMenuItem) && ((ToolStripMenuItem)tsi).HasDropDownItems)
                {
                    topMenu.Add(tsi.Text);
                }
            }
            // The view menu's text is taken out of the sequence, so the next expected prefix after
            // the one before it is the item that follows it.
            topMenu.Remove(viewMainMenu.Text);
            foreach (var item in sourceLines)
            {
                if (topMenuIndex >= 0)
                {
                    // A separator line that does not start with the current expected prefix is
                    // treated as the start of the next group, and the index moves forward one
                    // step.
                    if (item.Contains(menuSepa) && (!item.StartsWith(topMenu[topMenuIndex], StringComparison.Ordinal)))
                    {
                        destLines.Add(" ");
                        topMenuIndex++;
                    }
                    else if (!item.Contains(menuSepa))
                    {
                        destLines.Add(" ");
                        topMenuIndex = -1;
                    }
                }
                destLines.Add(item);
            }
            return string.Join(Environment.NewLine, destLines.ToArray());
        }

        /// <summary>
        /// Walks a menu tree depth first and appends every ToolStripMenuItem that has ShortcutKeys
        /// set, parent before children. The item passed in must be a ToolStripMenuItem. The
        /// recursion only passes such items and skips separators and other ToolStripItem kinds.
        /// </summary>
        private void getMenuItemsList(ToolStripItem toolStripItem, List<ToolStripMenuItem> hotkeyMenuItemsList)
        {
            ToolStripMenuItem toolStripMenuItem = toolStripItem as ToolStripMenuItem;
            if (toolStripMenuItem.ShortcutKeys != Keys.None)
            {
                hotkeyMenuItemsList.Add(toolStripMenuItem);
            }
            if (toolStripMenuItem.HasDropDownItems)
            {
                foreach (ToolStripItem singleMenuItem in toolStripMenuItem.DropDownItems)
                {
                    if (singleMenuItem is ToolStripMenuItem)
                    {
                        getMenuItemsList(singleMenuItem, hotkeyMenuItemsList);
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the localized captions and checks the item whose integer Tag equals
        /// savedSettings.tabIconType, so exactly one matching choice shows as selected.
        /// </summary>
        private void tabIconTypeCtxMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                colorCtxMenu.Text = LangClass.getTextFromDict("ColorTab");
                blackAndWhiteCtxMenu.Text = LangClass.getTextFromDict("BlackWhite");
                noneCtxMenu.Text = LangClass.getTextFromDict("None");
                foreach (ToolStripMenuItem tsitem in tabIconTypeCtxMenu.DropDownItems)
                {
                    try
                    {
                        // The inner try leaves an item unchanged when its Tag is not a boxed int,
                        // and the other items are still processed.
                        tsitem.Checked = ((int)tsitem.Tag) == savedSettings.tabIconType;
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The clicked item's Tag is the icon-type number. It is stored and saved to settings,
        /// every tab image is refreshed, and the change is reported as "menu: item".
        /// </summary>
        private async void tabIconTypeCtxMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                await awaitTaskYieldAsync();
                savedSettings.tabIconType = (int)e.ClickedItem.Tag;
                savedSettings.Save();
                TabClass.setAllTabImage();
                actionMessage(tabIconTypeCtxMenu.Text + ": " + e.ClickedItem.Text, null, null);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void csvViewMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                // The caption shows the delimiter itself. The tab uses the two visible characters
                // backslash and t, because a real tab character would not be visible.
                commaCsvViewMenu.Text = LangClass.getTextFromDict("Comma") + " [ , ]";
                semicolonCsvViewMenu.Text = LangClass.getTextFromDict("Semicolon") + " [ ; ]";
                verticalBarCsvViewMenu.Text = LangClass.getTextFromDict("VerticalBar") + " [ | ]";
                tabCsvViewMenu.Text = LangClass.getTextFromDict("TabChar") + " [ " + "\\t" + " ]";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a delimiter-separated view of the selection, or of the whole text when nothing is
        /// selected, and opens it in a new tab with the source tab's encoding. The clicked item's
        /// Tag is the delimiter. For the auto item, the delimiter is first detected and stored in
        /// its Tag.
        /// </summary>
        private async void csvViewMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                await awaitTaskYieldAsync();
                if (e.ClickedItem is ToolStripSeparator)
                {
                    return;
                }

                if (checkRequiresWordWrap())
                {
                    return;
                }

                var tbox = getCurrentTextBox();
                if (tbox == null)
                {
                    return;
                }

                if (string.IsNullOrWhiteSpace(tbox.Text))
                {
                    showNoTextSelected(selectedMainMenu.Text + menuSepa + csvViewMainMenu.Text + menuSepa + e.ClickedItem.Text);
                    return;
                }

                // The text box's Tag holds its index into TabClass.tabList, which is used here to
                // find the source encoding.
                int idx = (int)tbox.Tag;
                Encoding sourceEncoding = TabClass.tabList[idx].encoding;
                var sourceText = "";
                if (string.IsNullOrEmpty(tbox.SelectedText))
                {
                    sourceText = tbox.Text;
                }
                else
                {
                    sourceText = tbox.SelectedText;
                }

                if (!checkTextLenght(maxTextLengthDefault, sourceText.Length))
                {
                    return;
                }

                if (e.ClickedItem == autoCsvViewMenu)
                {
                    // Clearing the Tag first means a failed detection leaves null instead of an
                    // earlier result. It also keeps getCsvAutoSeparator from testing the auto item
                    // as a delimiter, because that method skips items whose Tag is null.
                    autoCsvViewMenu.Tag = null;
                    try
                    {
                        autoCsvViewMenu.Tag = getCsvAutoSeparator(sourceText);
                    }
                    catch
                    {
                    }
                    // If no candidate delimiter occurs in the text, "Notfound" is shown and no tab
                    // is created.
                    if (autoCsvViewMenu.Tag == null)
                    {
                        lbMessage.Text = LangClass.getTextFromDict("Notfound");
                        tick(true);
                        return;
                    }
                }

                // The third argument is false here, while getCsvAutoSeparator passes true when it
                // only counts pieces.
                TabClass.addTab("", sourceEncoding, TabClass.getCsvText(sourceText, e.ClickedItem.Tag.ToString(), false), TabTypeEnum.Default);
                // The hint depends on the font of the source box, not the new tab.
                if (!TabClass.isMonospacedFontFamily(tbox.Font.FontFamily))
                {
                    showAttentionMonospaced();
                }
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Opens a modal dialog that names the View menu path to the monospaced font option. The
        /// using block disposes the dialog after it closes.
        /// </summary>
        private void showAttentionMonospaced()
        {
            var msb = new StringBuilder();
            msb.AppendLine(LangClass.getTextFromDict("AttentionMonospaced"));
            msb.AppendLine();
            msb.Append("[" + viewMainMenu.Text + menuSepa + monospacedFontMainMenu.Text + "]");

            using (var fm = new FormMessage(LangClass.getTextFromDict("Info"), msb.ToString(), false, this))
                fm.ShowDialog(this);
        }

        /// <summary>
        /// Tries every dropdown item that has a non-null Tag as a delimiter and skips delimiters
        /// the text does not contain. For each one it counts the pieces of the counting-mode CSV
        /// output when split on a fixed marker string. The strictly greatest count wins, so on a
        /// tie the item listed earlier stays. For example, if comma and semicolon both give 5,
        /// comma wins when it is listed first. The method returns null when no delimiter occurs.
        /// </summary>
        private string getCsvAutoSeparator(string sourceText)
        {
            var maxCount = 0;
            string bestDelimiter = null;
            foreach (ToolStripItem item in csvViewMainMenu.DropDownItems)
            {
                if (item.Tag != null)
                {
                    var delimiter = (item.Tag).ToString();
                    if (sourceText.Contains(delimiter))
                    {
                        // Each pass can take time on large text, so DoEvents lets the UI process
                        // messages before and after each pass.
                        Application.DoEvents();
                        var partCount = TabClass.getCsvText(sourceText, delimiter, true).Split(new string[] { "?@%+!" }, StringSplitOptions.None).Length;
                        Application.DoEvents();
                        if (partCount > maxCount)
                        {
                            maxCount = partCount;
                            bestDelimiter = delimiter;
                        }
                    }
                }
            }
            return bestDelimiter;
        }

        /// <summary>
        /// Strips combining marks from the selection. FormD splits precomposed letters into a base
        /// character plus marks, each NonSpacingMark is dropped and counted, and FormC recombines
        /// what is left. For example, "é" becomes 'e' plus U+0301, which becomes "e" with a count
        /// of 1. A letter with two marks adds 2, so the count reported is marks, not letters.
        /// </summary>
        private void removeAccents()
        {
            var tbox = getCurrentTextBox();
            if (tbox == null)
            {
                return;
            }

            if (tbox.SelectionLength <= 0)
            {
                showNoTextSelected(selectedMainMenu.Text + menuSepa + removeAccentsMainMenu.Text);
                return;
            }

            if (!checkTextLenght(maxTextLengthDefault, tbox.SelectionLength))
            {
                return;
            }

            // savePos and restorePos wrap the replacement and are keyed by the box's window
            // handle.
            savePos(tbox.Handle);
            var count = 0;
            var normalizedString = tbox.SelectedText.Normalize(NormalizationForm.FormD);
            var stringBuilder = new StringBuilder();

            foreach (var c in normalizedString)
            {
                var unicodeCategory = CharUnicodeInfo.GetUnicodeCategory(c);
                if (unicodeCategory != UnicodeCategory.NonSpacingMark)
                {
                    stringBuilder.Append(c);
                }
                else
                {
                    count++;
                }
            }

            tbox.SelectedText = stringBuilder.ToString().Normalize(NormalizationForm.FormC);
            restorePos(tbox.Handle);
            actionMessage(removeAccentsMainMenu.Text + " [" + count.ToString() + "]", null, null);
        }

        private void toolStripOptions_Click(object sender, EventArgs e)
        {
            try
            {
                // A click that arrives within 567 ms of the View menu closing is ignored, so the
                // same click that closed it does not reopen it right away.
                if ((DateTime.Now - viewMenuClosedTime) > TimeSpan.FromMilliseconds(567))
                {
                    viewMainMenu.ShowDropDown();
                    // to open optionsMainMenu at the correct position
                    optionsMainMenu.ShowDropDown();
                }
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void viewMainMenu_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                viewMenuClosedTime = DateTime.Now;
            }
            catch
            {
            }
        }

        private void replaceCtxMenu_Click(object sender, EventArgs e)
        {
            try
            {
                var tbox = getCurrentTextBox();
                if (tbox == null)
                {
                    return;
                }

                // Whitespace-only selections are ignored without a message.
                if (string.IsNullOrWhiteSpace(tbox.SelectedText))
                {
                    return;
                }

                replace(tbox.SelectedText);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Applies the chosen case change to the selection only. The length limit is checked
        /// against the whole text. The original start and length are selected again at the end,
        /// because assigning SelectedText moves the selection.
        /// </summary>
        private async void convertCaseMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                await awaitTaskYieldAsync();
                var tbox = getCurrentTextBox();
                if (tbox == null)
                {
                    return;
                }

                if (!checkTextLenght(maxTextLengthDefault, tbox.TextLength))
                {
                    return;
                }

                var finalMessage = selectedMainMenu.Text + menuSepa + convertCaseMainMenu.Text + menuSepa + e.ClickedItem.Text;
                if (string.IsNullOrEmpty(tbox.SelectedText))
                {
                    showNoTextSelected(finalMessage);
                    return;
                }

                var savedStart = tbox.SelectionStart;
                var savedLength = tbox.SelectionLength;
                if (e.ClickedItem == lowerMainMenu)
                {
                    tbox.SelectedText = tbox.SelectedText.ToLower();
                }
                else if (e.ClickedItem == upperMainMenu)
                {
                    tbox.SelectedText = tbox.SelectedText.ToUpper();
                }
                else if (e.ClickedItem == titleMainMenu)
                {
                    // Uses a fixed en-US TextInfo with user overrides off, so title casing does
                    // not depend on local settings. ToTitleCase leaves words that are all
                    // uppercase unchanged, so "hello WORLD" becomes "Hello WORLD".
                    var ti = new CultureInfo("en-US", false).TextInfo;
                    tbox.SelectedText = ti.ToTitleCase(tbox.SelectedText);
                }
                else if (e.ClickedItem == invertMainMenu)
                {
                    var sb = new StringBuilder(tbox.SelectionLength);
                    foreach (var c in tbox.SelectedText)
                    {
                        if (char.IsLetter(c))
                        {
                            // A letter that is not lowercase is sent to ToLower. This also covers
                            // letters without case, which come back unchanged.
                            if (char.IsLower(c))
                            {
                                sb.Append(char.ToUpper(c));
                            }
                            else
                            {
                                sb.Append(char.ToLower(c));
                            }
                        }
                        else
                        {
                            sb.Append(c);
                        }
                    }
                    tbox.SelectedText = sb.ToString();
                }
                else if (e.ClickedItem == randomMainMenu)
                {
                    var sb = new StringBuilder(tbox.SelectionLength);
                    // A new Random is created on each click, and each letter independently gets
                    // upper or lower case from the parity of Next().
                    var r = new Random();
                    foreach (var c in tbox.SelectedText)
                    {
                        if (char.IsLetter(c))
                        {
                            if (r.Next() % 2 == 0)
                            {
                                sb.Append(char.ToUpper(c));
                            }
                            else
                            {
                                sb.Append(char.ToLower(c));
                            }
                        }
                        else
                        {
                            sb.Append(c);
                        }
                    }
                    tbox.SelectedText = sb.ToString();
                }
                tbox.Select(savedStart, savedLength);
                actionMessage(finalMessage, null, null);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Rebuilds the dropdown each time it opens. The results menu's opening and opened handlers
        /// are called directly with null arguments so its items are current, then each item's text,
        /// tag, image and background image are copied into a new item. The copied Tag is the tab
        /// index that the hover handler reads.
        /// </summary>
        private void toolStripComparison_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                toolStripComparison.DropDownItems.Clear();
                resultsComparisonMenu_DropDownOpening(null, null);
                resultsComparisonMenu_DropDownOpened(null, null);
                foreach (ToolStripMenuItem resultsComparisonItem in resultsComparisonMenu.DropDownItems)
                {
                    ToolStripMenuItem toolStripItem = new ToolStripMenuItem();
                    toolStripItem.Text = resultsComparisonItem.Text;
                    toolStripItem.Tag = resultsComparisonItem.Tag;
                    toolStripItem.Image = resultsComparisonItem.Image;
                    toolStripItem.BackgroundImage = resultsComparisonItem.BackgroundImage;
                    toolStripItem.MouseEnter += ComparisonButtonItem_MouseEnter;
                    toolStripItem.MouseLeave += ComparisonButtonItem_MouseLeave;

                    toolStripComparison.DropDownItems.Add(toolStripItem);
                }
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Clears the status text when the pointer leaves an item, except when it shows the
        /// "Notfound" message, which stays visible.
        /// </summary>
        private void ComparisonButtonItem_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                if (lbMessage.Text != LangClass.getTextFromDict("Notfound"))
                {
                    lbMessage.Text = "";
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// On hover, shows the text length of the tab whose index is in the item's Tag, formatted
        /// with N0 group separators for the current culture, such as 12345 as "12,345" in en-US. A
        /// removed tab shows emptyText instead.
        /// </summary>
        private void ComparisonButtonItem_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (!(sender is ToolStripMenuItem))
                {
                    return;
                }

                var tabIndex = (int)((ToolStripMenuItem)sender).Tag;
                TabStruct ts = TabClass.tabList[tabIndex];
                if (ts.removed)
                {
                    lbMessage.Text = emptyText;
                }
                else
                {
                    lbMessage.Text = LangClass.getTextFromDict("Length") + ": " + (ts.textBox.TextLength.ToString("N0"));
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Joins each run of non-empty lines in the selection into one line. Leading whitespace is
        /// trimmed from each line and a single space is placed between lines. Empty lines end a run
        /// and are kept. Before splitting on '\n', the selection is widened to full lines. For
        /// example, "a", "  b", "", "c" becomes "a b", "", "c". The joined text is selected and
        /// scrolled into view.
        /// </summary>
        private void joinWrappedLines()
        {
            var tbox = getCurrentTextBox();
            if (tbox == null)
            {
                return;
            }

            if (!checkTextLenght(maxTextLengthDefault, tbox.TextLength))
            {
                return;
            }

            if (string.IsNullOrWhiteSpace(tbox.SelectedText))
            {
                showNoTextSelected("");
                return;
            }

            if (checkRequiresWordWrap())
            {
                return;
            }

            var stringBuilder = new StringBuilder();
            var segmentsList = new List<string>();
            selectFullLines();
            var savedSelectionStart = tbox.SelectionStart;
            foreach (string selectedLine in tbox.SelectedText.Split(new char[] { '\n' }))
            {
                // An empty piece first flushes the pending run, then adds an empty segment, so the
                // blank line comes back between paragraphs after the join.
                if (selectedLine == "")
                {
                    if (stringBuilder.Length > 0)
                    {
                        segmentsList.Add(stringBuilder.ToString());
                    }
                    segmentsList.Add("");
                    stringBuilder.Clear();
                }
                else
                {
                    if (stringBuilder.Length > 0)
                    {
                        stringBuilder.Append(" ");
                    }
                    stringBuilder.Append(selectedLine.TrimStart());
                }
            }
            if (stringBuilder.Length > 0)
            {
                segmentsList.Add(stringBuilder.ToString());
            }
            var joinedLines = String.Join("\n", segmentsList);
            tbox.SelectedText = joinedLines;
            tbox.Select(savedSelectionStart, joinedLines.Length);
            tbox.ScrollToCaret();
        }

        /// <summary>
        /// Routes the "others" submenu to its actions, and the two stat items share one method.
        /// Items not listed here do nothing.
        /// </summary>
        private async void othersSelectedMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                await awaitTaskYieldAsync();
                if (e.ClickedItem == searchOnWebMainMenu)
                {
                    searchOnWeb();
                    return;
                }

                if (e.ClickedItem == removeAccentsMainMenu)
                {
                    removeAccents();
                    return;
                }

                if ((e.ClickedItem == statAzMenu) || (e.ClickedItem == stat09Menu))
                {
                    stat(e.ClickedItem);
                    return;
                }

                if (e.ClickedItem == joinWrappedLinesMenu)
                {
                    joinWrappedLines();
                }
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        #region dispose

        /// <summary>
        /// Standard form disposal: the designer's component container is disposed only on an
        /// explicit dispose, and then the base Form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion
    }
}
