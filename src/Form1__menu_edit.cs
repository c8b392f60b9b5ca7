/*
 * Runs the Edit and Selected menus on the current tab's box. Opening a drop-down enables items
 * from the box's state, and closing it enables them all again so their shortcut keys still work.
 * Clicks on the Edit items go to editAction, while the drop-down handlers first yield through
 * awaitTaskYieldAsync. Most line commands go through changeSelectedLines: it widens the selection
 * with selectFullLines, hands the \n-split lines to a function and writes back the joined result.
 * Marking with colours, AES encryption under a password-derived key, a hex dump, character counts
 * and web search make up the rest.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace blacknotepad
{
    public partial class Form1 : Form
    {
        #region Edit menu
        private void editMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                RichTextBox tb = getCurrentTextBox();
                // The captions name what would be undone or redone, e.g. "Undo: Typing"; with no name, "Undo".
                undoMainMenu.Text = (LangClass.getTextFromDict("Undo") + " " + tb.UndoActionName).TrimEnd(' ', ':');
                redoMainMenu.Text = (LangClass.getTextFromDict("Redo") + " " + tb.RedoActionName).TrimEnd(' ', ':');
                undoMainMenu.Enabled = tb.CanUndo;
                redoMainMenu.Enabled = tb.CanRedo;
                enableEditItems(tb, cutMainMenu, copyMainMenu, pasteMainMenu, selectAllMainMenu);
                // Swap needs clipboard text just as paste does, so it follows paste's enabled
                // state.
                swapMainMenu.Enabled = pasteMainMenu.Enabled;
            }
            catch { }
        }
        private void editMainMenu_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                // Enabled again so that the shortcut keys keep working while the menu is shut.
                undoMainMenu.Enabled = true;
                redoMainMenu.Enabled = true;
                swapMainMenu.Enabled = true;
                enableEditItems(null, cutMainMenu, copyMainMenu, pasteMainMenu, selectAllMainMenu);
            }
            catch { }
        }
        private void contextEditMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                enableEditItems(getCurrentTextBox(), cutCtxMenu, copyCtxMenu, pasteCtxMenu, selectAllCtxMenu);
            }
            catch { }
        }
        private void contextEditMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            try
            {
                enableEditItems(null, cutCtxMenu, copyCtxMenu, pasteCtxMenu, selectAllCtxMenu);
            }
            catch { }
        }
        /// <summary>
        /// With a box, enables each item only when it can act on it; with null, enables them all.
        /// </summary>
        private void enableEditItems(RichTextBox tb, ToolStripItem cut, ToolStripItem copy, ToolStripItem paste, ToolStripItem selectAll)
        {
            // Cut follows copy, since both need a selection. Paste only checks for text on the
            // clipboard, and Select All checks for any text in the box.
            copy.Enabled = tb == null || tb.SelectionLength > 0;
            cut.Enabled = copy.Enabled;
            paste.Enabled = tb == null || Clipboard.ContainsText();
            selectAll.Enabled = tb == null || tb.TextLength > 0;
        }
        private void undoMainMenu_Click(object sender, EventArgs e)
        {
            editAction(undoMainMenu);
        }
        private void undoIconMenu_Click(object sender, EventArgs e)
        {
            editAction(undoMainMenu);
        }
        private void redoMainMenu_Click(object sender, EventArgs e)
        {
            editAction(redoMainMenu);
        }
        private void cutMainMenu_Click(object sender, EventArgs e)
        {
            editAction(cutMainMenu);
        }
        private void cutIconMenu_Click(object sender, EventArgs e)
        {
            editAction(cutMainMenu);
        }
        private void cutCtxMenu_Click(object sender, EventArgs e)
        {
            editAction(cutMainMenu);
        }
        private void copyMainMenu_Click(object sender, EventArgs e)
        {
            editAction(copyMainMenu);
        }
        private void copyIconMenu_Click(object sender, EventArgs e)
        {
            editAction(copyMainMenu);
        }
        private void copyCtxMenu_Click(object sender, EventArgs e)
        {
            editAction(copyMainMenu);
        }
        private void pasteMainMenu_Click(object sender, EventArgs e)
        {
            editAction(pasteMainMenu);
        }
        private void pasteIconMenu_Click(object sender, EventArgs e)
        {
            editAction(pasteMainMenu);
        }
        private void pasteCtxMenu_Click(object sender, EventArgs e)
        {
            editAction(pasteMainMenu);
        }
        private void selectAllMainMenu_Click(object sender, EventArgs e)
        {
            editAction(selectAllMainMenu);
        }
        private void selectAllIconMenu_Click(object sender, EventArgs e)
        {
            editAction(selectAllMainMenu);
        }
        private void selectAllCtxMenu_Click(object sender, EventArgs e)
        {
            editAction(selectAllMainMenu);
        }
        private void swapMainMenu_Click(object sender, EventArgs e)
        {
            editAction(swapMainMenu);
        }
        /// <summary>
        /// Runs the Edit menu command of the item on the current box; the icon and context menu
        /// items pass the Edit menu's item.
        /// </summary>
        private void editAction(ToolStripItem item)
        {
            try
            {
                RichTextBox tb = getCurrentTextBox();
                if (tb == null)
                {
                    return;
                }
                // Items are compared by reference with the Edit menu's own items; any other item
                // does nothing.
                if (item == undoMainMenu)
                {
                    tb.Undo();
                }
                else if (item == redoMainMenu)
                {
                    tb.Redo();
                }
                else if (item == cutMainMenu)
                {
                    tb.Cut();
                }
                else if (item == copyMainMenu)
                {
                    tb.Copy();
                }
                else if (item == pasteMainMenu)
                {
                    // Plain text only: the clipboard's formatting is not taken.
                    if (Clipboard.ContainsText())
                    {
                        // Windows line breaks become \n, the single-character break that the line
                        // commands split on.
                        tb.SelectedText = Clipboard.GetText().Replace("\r\n", "\n");
                    }
                }
                else if (item == selectAllMainMenu)
                {
                    tb.SelectAll();
                }
                else if (item == swapMainMenu)
                {
                    // A selection is needed first, then clipboard text; with no clipboard text
                    // nothing happens and no message is shown.
                    if (tb.SelectionLength == 0)
                    {
                        showNoTextSelected(editMainMenu.Text + menuSepa + swapMainMenu.Text);
                        return;
                    }
                    if (!Clipboard.ContainsText())
                    {
                        return;
                    }
                    // The clipboard text is read before the clipboard is overwritten. Example:
                    // with "cat" selected and "dog" on the clipboard, the box gets "dog" and the
                    // clipboard "cat".
                    string clipText = Clipboard.GetText().Replace("\r\n", "\n");
                    Clipboard.SetText(tb.SelectedText);
                    tb.SelectedText = clipText;
                    actionMessage(editMainMenu.Text + menuSepa + swapMainMenu.Text);
                }
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }
        #endregion

        #region Selected menu
        /// <summary>
        /// The Selected items whose every command needs a selection.
        /// </summary>
        private ToolStripItem[] selectionOnlyItems()
        {
            // A new array on each call; the opening and closing handlers below enable and
            // re-enable this same set.
            return new ToolStripItem[] { insertDeleteMenu, TrimSpecialMainMenu, linesMainMenu, sortMainMenu, convertCaseMainMenu, searchTextMainMenu, addToNewTabMainMenu };
        }
        private void selectedMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                RichTextBox tb = getCurrentTextBox();
                foreach (ToolStripItem item in selectionOnlyItems())
                {
                    item.Enabled = tb.SelectionLength > 0;
                }
            }
            catch { }
        }
        private void selectedMainMenu_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                foreach (ToolStripItem item in selectionOnlyItems())
                {
                    // All are enabled again on close so that their shortcut keys work while the
                    // menu is shut.
                    item.Enabled = true;
                }
            }
            catch { }
        }
        /// <summary>
        /// Widens the current box's selection to whole lines; a selection ending just after a line
        /// break does not take the next line.
        /// </summary>
        private void selectFullLines()
        {
            RichTextBox tb = getCurrentTextBox();
            if (tb == null)
            {
                return;
            }
            string text = tb.Text;
            // Start goes back to just after the previous line break, or to 0 when there is none
            // (LastIndexOf gives -1, plus one). Example: in "ab\ncd\nef", selecting "d\ne" from 4
            // gives start 3, stop 8, and a selection of "cd\nef".
            int start = tb.SelectionStart == 0 ? 0 : text.LastIndexOf('\n', tb.SelectionStart - 1) + 1;
            // SelectedText's length, as Mono's SelectionLength counts a line break twice.
            int end = tb.SelectionStart + tb.SelectedText.Length;
            // A selection that ends right after a break is pulled back by one so that IndexOf
            // finds that break and the next line stays out. end - 1 >= start keeps end from going
            // before start. Example: selecting "ab\n" in "ab\ncd" gives end 3, then 2, and the
            // result is "ab".
            if (end > tb.SelectionStart && text[end - 1] == '\n' && end - 1 >= start)
            {
                end--;
            }
            // With no later break the last line runs to the end of the text.
            int stop = text.IndexOf('\n', end);
            if (stop < 0)
            {
                stop = text.Length;
            }
            tb.Select(start, stop - start);
        }
        /// <summary>
        /// Widens the selection to whole lines and puts in their place the lines change gives.
        /// When no line is left, the line break after (else before) them goes too.
        /// </summary>
        private void changeSelectedLines(string message, Func<string[], IEnumerable<string>> change)
        {
            RichTextBox tb = getCurrentTextBox();
            if (tb == null)
            {
                return;
            }
            // Nothing changes without a selection or when the text is over the length limit handed
            // to checkTextLenght.
            if (tb.SelectionLength == 0)
            {
                showNoTextSelected(message);
                return;
            }
            if (!checkTextLenght(maxTextLengthDefault, tb.TextLength))
            {
                return;
            }
            selectFullLines();
            int start = tb.SelectionStart;
            // Split keeps empty entries, so n selected lines always reach the function as n
            // strings. The function may drop, reorder or add entries.
            List<string> lines = change(tb.SelectedText.Split('\n')).ToList();
            string newText = string.Join("\n", lines);
            // When the output equals the lines, only a message is shown and the box text is not
            // replaced.
            if (lines.Count > 0 && newText == tb.SelectedText)
            {
                lbMessage.Text = LangClass.getTextFromDict("NoChanges");
                return;
            }
            // An empty result would leave a blank line, so the selection also takes the break
            // after it, or the break before it at the end of the text. Example in "ab\ncd\nef":
            // deleting "cd" replaces "cd\n" from 3, giving "ab\nef"; deleting "ef" replaces "\nef"
            // from 5, giving "ab\ncd". When the lines are the whole text, neither break exists and
            // the text becomes empty.
            if (lines.Count == 0)
            {
                int length = tb.SelectedText.Length;
                if (start + length < tb.TextLength)
                {
                    tb.Select(start, length + 1);
                }
                else if (start > 0)
                {
                    start--;
                    tb.Select(start, length + 1);
                }
            }
            // savePos and restorePos are given the box handle on either side of the replacement.
            // Afterwards the new lines are selected from start, which is an empty selection after
            // a deletion.
            savePos(tb.Handle);
            tb.SelectedText = newText;
            tb.Select(start, newText.Length);
            restorePos(tb.Handle);
            actionMessage(message);
        }
        private string selectedMenuPath(ToolStripItem item)
        {
            // Builds a message such as Selected > parent menu > item from the captions, so the
            // item must have an owner item.
            return selectedMainMenu.Text + menuSepa + item.OwnerItem.Text + menuSepa + item.Text;
        }
        #endregion

        #region Trim
        /// <summary>
        /// The character classes; savedSettings.trimCharType is the index of the chosen one.
        /// </summary>
        private ToolStripMenuItem[] trimCharItems()
        {
            // The array index of an item is the number stored in trimCharType and the case in
            // isTrimChar: letters are 0, space is 3, and the three negated classes are 7 to 9.
            return new ToolStripMenuItem[] { letterTrimMainMenu, digitTrimMainMenu, letterDigitTrimMainMenu, spaceTrimMainMenu, symbolTrimMainMenu, punctuationTrimMainMenu, whiteSpaceTrimMainMenu, noLetterTrimMainMenu, noDigitTrimMainMenu, noLetterDigitTrimMainMenu };
        }
        private static bool isTrimChar(char c, int trimCharType)
        {
            switch (trimCharType)
            {
                case 0:
                    return char.IsLetter(c);
                case 1:
                    return char.IsDigit(c);
                case 2:
                    return char.IsLetterOrDigit(c);
                case 3:
                    return c == ' ';
                case 4:
                    return char.IsSymbol(c);
                case 5:
                    return char.IsPunctuation(c);
                case 6:
                    return char.IsWhiteSpace(c);
                case 7:
                    return !char.IsLetter(c);
                case 8:
                    return !char.IsDigit(c);
                default:
                    // Index 9, and any value outside 0 to 8, trims characters that are neither
                    // letters nor digits.
                    return !char.IsLetterOrDigit(c);
            }
        }
        private static string trimLine(string line, int trimCharType, TrimTypeEnum trimType)
        {
            // start moves forward and end moves back over trim characters; Start skips the end
            // loop and End skips the start loop. end > start stops the loops crossing, so a line
            // made only of trim characters becomes empty. Example with digits (1) and Both:
            // "12ab3" gives "ab".
            int start = 0;
            int end = line.Length;
            if (trimType != TrimTypeEnum.End)
            {
                while (start < end && isTrimChar(line[start], trimCharType))
                {
                    start++;
                }
            }
            if (trimType != TrimTypeEnum.Start)
            {
                while (end > start && isTrimChar(line[end - 1], trimCharType))
                {
                    end--;
                }
            }
            return line.Substring(start, end - start);
        }
        private void trimMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem[] items = trimCharItems();
                for (int i = 0; i < items.Length; i++)
                {
                    items[i].Checked = i == savedSettings.trimCharType;
                }
            }
            catch { }
        }
        private async void trimMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                await awaitTaskYieldAsync();
                // A click on a character-class item only stores its index as the setting and
                // returns. Text changes only for Start, End or Both, using the stored class.
                int charType = Array.IndexOf(trimCharItems(), e.ClickedItem);
                if (charType >= 0)
                {
                    savedSettings.trimCharType = charType;
                    savedSettings.Save();
                    actionMessage(trimMainMenu.Text + ": " + e.ClickedItem.Text);
                    return;
                }
                TrimTypeEnum trimType;
                if (e.ClickedItem == trimStartMainMenu)
                {
                    trimType = TrimTypeEnum.Start;
                }
                else if (e.ClickedItem == trimEndMainMenu)
                {
                    trimType = TrimTypeEnum.End;
                }
                else if (e.ClickedItem == trimBothMainMenu)
                {
                    trimType = TrimTypeEnum.Both;
                }
                else
                {
                    return;
                }
                int trimCharType = savedSettings.trimCharType;
                changeSelectedLines(selectedMenuPath(e.ClickedItem), lines => lines.Select(line => trimLine(line, trimCharType, trimType)));
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }
        private void TrimSpecialMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                // The last text used is offered again.
                if (comboBoxSpecialMenu.Text == "" && savedSettings.trimSpecialItems.Count > 0)
                {
                    comboBoxSpecialMenu.Text = savedSettings.trimSpecialItems[savedSettings.trimSpecialItems.Count - 1];
                }
            }
            catch { }
        }
        private void comboBoxSpecialMenu_DropDown(object sender, EventArgs e)
        {
            try
            {
                TabClass.addComboItems(comboBoxSpecialMenu, savedSettings.trimSpecialItems);
            }
            catch { }
        }
        private async void TrimSpecialMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Only the two action items act; clicks on the combo box and on other items are
                // ignored before the yield.
                if (e.ClickedItem != trimToSpecialMenu && e.ClickedItem != trimFromSpecialMenu)
                {
                    return;
                }
                await awaitTaskYieldAsync();
                string special = comboBoxSpecialMenu.Text;
                if (special == "")
                {
                    lbMessage.Text = LangClass.getTextFromDict("NoChanges");
                    return;
                }
                bool trimTo = e.ClickedItem == trimToSpecialMenu;
                // "Trim to" keeps the text and what follows it, "Trim from" what stands before it;
                // a line without the text stays as it is.
                changeSelectedLines(selectedMenuPath(e.ClickedItem), lines => lines.Select(line =>
                {
                    // Ordinal search finds the first occurrence. Example with "=" on "a=b=c": Trim
                    // to gives "=b=c" and Trim from gives "a".
                    int index = line.IndexOf(special, StringComparison.Ordinal);
                    if (index < 0)
                    {
                        return line;
                    }
                    return trimTo ? line.Substring(index) : line.Substring(0, index);
                }));
                // The text is added to the remembered list and saved whether or not
                // changeSelectedLines changed anything.
                TabClass.addListItem(savedSettings.trimSpecialItems, special);
                savedSettings.Save();
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }
        #endregion

        #region Mark
        /// <summary>
        /// The text and background colours a mark item gives; false for Unmark All and others.
        /// </summary>
        private bool getMarkColors(ToolStripItem item, out Color front, out Color back)
        {
            // Defaults are white on black, which is what the Black item gets unchanged.
            front = Color.White;
            back = Color.Black;
            ToolStripMenuItem[] profiles = { profile1MarkMenu, profile2MarkMenu, profile3MarkMenu, profile4MarkMenu, profile5MarkMenu };
            int profile = Array.IndexOf(profiles, item);
            if (profile >= 0)
            {
                // Profile items read their pair from the numbered settings: the third profile item
                // has index 2 and reads foreColor3 and backColor3.
                front = (Color)savedSettings[foreColorSettingList[profile]];
                back = (Color)savedSettings[backColorSettingList[profile]];
            }
            else if (item.Tag is Color)
            {
                // Red, green and blue: white text on the colour, as the highlight gives.
                back = (Color)item.Tag;
            }
            else if (item == invertMarkMenu)
            {
                // Invert swaps the last pair applied, and Current reuses it as it is.
                front = savedSettings.LastBack;
                back = savedSettings.LastFront;
            }
            else if (item == currentMarkMenu)
            {
                front = savedSettings.LastFront;
                back = savedSettings.LastBack;
            }
            else if (item != blackMarkMenu)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// A small sample: the front colour as a square on the back colour.
        /// </summary>
        private Image getMarkMenuImage(Color frontColor, Color backColor)
        {
            // A 16 by 16 image: a gray border, the back colour filling the inside, and a 6 by 6
            // front square in the middle.
            Bitmap bitmap = new Bitmap(16, 16);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (SolidBrush backBrush = new SolidBrush(backColor))
            using (SolidBrush frontBrush = new SolidBrush(frontColor))
            {
                graphics.FillRectangle(backBrush, 1, 1, 14, 14);
                graphics.FillRectangle(frontBrush, 5, 5, 6, 6);
                graphics.DrawRectangle(Pens.Gray, 0, 0, 15, 15);
            }
            return bitmap;
        }
        private void markMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                // Items for which getMarkColors returns false, such as Unmark All and separators,
                // keep their image. The other items get a new image each time the menu opens.
                foreach (ToolStripItem item in markMainMenu.DropDownItems)
                {
                    Color front;
                    Color back;
                    if (getMarkColors(item, out front, out back))
                    {
                        item.Image = getMarkMenuImage(front, back);
                    }
                }
            }
            catch { }
        }
        private async void markMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                await awaitTaskYieldAsync();
                RichTextBox tb = getCurrentTextBox();
                if (tb == null)
                {
                    return;
                }
                string message = selectedMenuPath(e.ClickedItem);
                if (e.ClickedItem == unmarkMarkMenu)
                {
                    // Unmark needs no selection: it resets all text to the box's own colours and
                    // then restores the earlier selection.
                    int start = tb.SelectionStart;
                    int length = tb.SelectedText.Length;
                    tb.SelectAll();
                    tb.SelectionColor = tb.ForeColor;
                    tb.SelectionBackColor = tb.BackColor;
                    tb.Select(start, length);
                    actionMessage(message);
                    return;
                }
                Color front;
                Color back;
                if (!getMarkColors(e.ClickedItem, out front, out back))
                {
                    return;
                }
                // The colours are applied only when there is a selection. The pair is then saved
                // as LastFront and LastBack, which the Invert and Current items read.
                if (tb.SelectionLength == 0)
                {
                    showNoTextSelected(message);
                    return;
                }
                tb.SelectionColor = front;
                tb.SelectionBackColor = back;
                savedSettings.LastFront = front;
                savedSettings.LastBack = back;
                savedSettings.Save();
                actionMessage(message);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }
        #endregion

        #region Lines and Sort
        private async void linesMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                await awaitTaskYieldAsync();
                string message = selectedMenuPath(e.ClickedItem);
                // Full selection only widens the selection to whole lines and leaves the text as
                // it is.
                if (e.ClickedItem == fullSelectionLinesMainMenu)
                {
                    selectFullLines();
                    actionMessage(message);
                }
                else if (e.ClickedItem == deleteLinesMainMenu)
                {
                    // An empty result, so changeSelectedLines also removes one line break next to
                    // the block.
                    changeSelectedLines(message, lines => new string[0]);
                }
                else if (e.ClickedItem == deleteEmptyLinesMainMenu)
                {
                    // Only lines of length zero go; lines of spaces stay, unlike with the next
                    // item.
                    changeSelectedLines(message, lines => lines.Where(line => line != ""));
                }
                else if (e.ClickedItem == deleteWhitespaceLinesMainMenu)
                {
                    changeSelectedLines(message, lines => lines.Where(line => !string.IsNullOrWhiteSpace(line)));
                }
                else if (e.ClickedItem == deleteDuplicateLinesMainMenu)
                {
                    // HashSet.Add returns false for a line already seen, so the first occurrence
                    // of each line stays in place: "a", "b", "a" gives "a", "b". The set is new
                    // for each run.
                    changeSelectedLines(message, lines =>
                    {
                        var seen = new HashSet<string>();
                        return lines.Where(line => seen.Add(line)).ToList();
                    });
                }
                else if (e.ClickedItem == duplicateLinesMainMenu)
                {
                    // The whole block is appended after itself: "a", "b" becomes "a", "b", "a",
                    // "b", not each line doubled in place.
                    changeSelectedLines(message, lines => lines.Concat(lines));
                }
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }
        /// <summary>
        /// Compares runs of digits by their value and the rest as text: "a2" before "a10".
        /// </summary>
        private static int naturalCompare(string x, string y)
        {
            int i = 0;
            int j = 0;
            while (i < x.Length && j < y.Length)
            {
                // Each pass takes the next run of digits or of non-digits from each string. Two
                // digit runs, with leading zeros removed, compare by length and then ordinally, so
                // "10" is after "9" and "007" equals "7". Any other pair compares by the current
                // culture.
                bool digits = char.IsDigit(x[i]);
                int iEnd = i;
                int jEnd = j;
                while (iEnd < x.Length && char.IsDigit(x[iEnd]) == digits)
                {
                    iEnd++;
                }
                while (jEnd < y.Length && char.IsDigit(y[jEnd]) == char.IsDigit(y[j]))
                {
                    jEnd++;
                }
                string xPart = x.Substring(i, iEnd - i);
                string yPart = y.Substring(j, jEnd - j);
                int result;
                if (digits && char.IsDigit(y[j]))
                {
                    xPart = xPart.TrimStart('0');
                    yPart = yPart.TrimStart('0');
                    result = xPart.Length != yPart.Length ? xPart.Length.CompareTo(yPart.Length) : string.CompareOrdinal(xPart, yPart);
                }
                else
                {
                    result = string.Compare(xPart, yPart, StringComparison.CurrentCulture);
                }
                if (result != 0)
                {
                    return result;
                }
                i = iEnd;
                j = jEnd;
            }
            // When one string runs out, the one with characters left sorts later: "a" comes before
            // "a1".
            return (x.Length - i).CompareTo(y.Length - j);
        }
        private async void sortMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                await awaitTaskYieldAsync();
                string message = selectedMenuPath(e.ClickedItem);
                if (e.ClickedItem == normalSortMenu)
                {
                    // OrderBy is a stable sort, so lines that compare equal keep their relative
                    // order.
                    changeSelectedLines(message, lines => lines.OrderBy(line => line, StringComparer.CurrentCulture));
                }
                else if (e.ClickedItem == naturalSortMenu)
                {
                    changeSelectedLines(message, lines => lines.OrderBy(line => line, Comparer<string>.Create(naturalCompare)));
                }
                else if (e.ClickedItem == reverseSortMenu)
                {
                    // The lines are kept as they are, only in reverse order.
                    changeSelectedLines(message, lines => Enumerable.Reverse(lines));
                }
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }
        #endregion

        #region Encryption
        /// <summary>
        /// These markers wrap the base64 text, and decryptText and the Select encrypted item look
        /// for them.
        /// </summary>
        private const string encryptedPrefix = "[encrypted:";
        private const string encryptedSuffix = ":encrypted]";
        private void encryptDecryptMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                // The delete item is active only while a password is held for the session.
                deleteSavedPasswordMainMenu.Enabled = storedPassword != "";
            }
            catch { }
        }
        /// <summary>
        /// The password kept for the session, else the one the user types (empty if cancelled).
        /// </summary>
        private string askPassword(string title)
        {
            if (storedPassword != "")
            {
                return storedPassword;
            }
            // InputBox returns an empty string when cancelled, which the caller treats as stopping
            // the command.
            return Interaction.InputBox(LangClass.getTextFromDict("Password"), title, "");
        }
        /// <summary>
        /// From the password and salt: a 32-byte key, a 16-byte IV and 16 check bytes, which are
        /// stored with the cipher text so that a wrong password is told apart.
        /// </summary>
        private static byte[] deriveKeyBytes(string password, byte[] salt)
        {
            // PBKDF2 with 10000 iterations over the password and salt. Bytes 0 to 31 are the key,
            // 32 to 47 the IV and 48 to 63 the check bytes.
            using (var derive = new Rfc2898DeriveBytes(password, salt, 10000))
            {
                return derive.GetBytes(64);
            }
        }
        private static string encryptText(string plainText, string password)
        {
            // A fresh random salt each time, so the same text and password give different output
            // on each run.
            byte[] salt = new byte[16];
            using (var random = RandomNumberGenerator.Create())
            {
                random.GetBytes(salt);
            }
            byte[] keyBytes = deriveKeyBytes(password, salt);
            using (Aes aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor(keyBytes.Take(32).ToArray(), keyBytes.Skip(32).Take(16).ToArray()))
            {
                byte[] plain = Encoding.UTF8.GetBytes(plainText);
                byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                // Layout before base64: 16 salt bytes, 16 check bytes, then the cipher text.
                // decryptText reads the same offsets.
                byte[] all = salt.Concat(keyBytes.Skip(48)).Concat(cipher).ToArray();
                return encryptedPrefix + Convert.ToBase64String(all) + encryptedSuffix;
            }
        }
        /// <summary>
        /// The plain text, or null when the text is not encrypted or the password is wrong.
        /// </summary>
        private static string decryptText(string encrypted, string password)
        {
            // Whitespace around the selection is ignored. Text without both markers, with invalid
            // base64, or shorter than 48 bytes (salt, check and one 16-byte block) gives null.
            encrypted = encrypted.Trim();
            if (!encrypted.StartsWith(encryptedPrefix, StringComparison.Ordinal) || !encrypted.EndsWith(encryptedSuffix, StringComparison.Ordinal))
            {
                return null;
            }
            byte[] all;
            try
            {
                all = Convert.FromBase64String(encrypted.Substring(encryptedPrefix.Length, encrypted.Length - encryptedPrefix.Length - encryptedSuffix.Length));
            }
            catch (FormatException)
            {
                return null;
            }
            if (all.Length < 48)
            {
                return null;
            }
            byte[] keyBytes = deriveKeyBytes(password, all.Take(16).ToArray());
            // The key bytes are derived again from the stored salt. Check bytes that differ mean a
            // wrong password, found before any decryption is tried.
            if (!keyBytes.Skip(48).SequenceEqual(all.Skip(16).Take(16)))
            {
                return null;
            }
            using (Aes aes = Aes.Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor(keyBytes.Take(32).ToArray(), keyBytes.Skip(32).Take(16).ToArray()))
            {
                // The cipher text starts at offset 32, after the salt and check bytes.
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(all, 32, all.Length - 32));
            }
        }
        private async void encryptDecryptMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Separators are ignored before the yield.
                if (e.ClickedItem is ToolStripSeparator)
                {
                    return;
                }
                await awaitTaskYieldAsync();
                RichTextBox tb = getCurrentTextBox();
                if (tb == null)
                {
                    return;
                }
                string message = selectedMenuPath(e.ClickedItem);
                if (e.ClickedItem == deleteSavedPasswordMainMenu)
                {
                    storedPassword = "";
                    actionMessage(message);
                    return;
                }
                if (e.ClickedItem == selectEncryptedMainMenu)
                {
                    // The search starts after the current selection, so repeating the command
                    // steps to the next block. A prefix with no suffix after it counts as not
                    // found.
                    int start = tb.Text.IndexOf(encryptedPrefix, tb.SelectionStart + tb.SelectedText.Length, StringComparison.Ordinal);
                    int end = start < 0 ? -1 : tb.Text.IndexOf(encryptedSuffix, start, StringComparison.Ordinal);
                    if (end < 0)
                    {
                        showNotfound(message);
                        return;
                    }
                    tb.Select(start, end + encryptedSuffix.Length - start);
                    tb.ScrollToCaret();
                    actionMessage(message);
                    return;
                }
                if (tb.SelectionLength == 0)
                {
                    showNoTextSelected(message);
                    return;
                }
                // A held password is used without asking; Cancel or empty input stops here with no
                // message.
                string password = askPassword(message);
                if (password == "")
                {
                    return;
                }
                string newText;
                if (e.ClickedItem == encryptMainMenu)
                {
                    newText = encryptText(tb.SelectedText, password);
                }
                else
                {
                    newText = decryptText(tb.SelectedText, password);
                    if (newText == null)
                    {
                        var frmMessage = new FormMessage(LangClass.getTextFromDict("Error"), LangClass.getTextFromDict("WrongPassword") + Environment.NewLine + Environment.NewLine + message, false, this);
                        frmMessage.ShowDialog(this);
                        return;
                    }
                }
                // The password is kept only after an encryption or a decryption that passed the
                // check.
                storedPassword = password;
                // The copy and new-tab items leave the box unchanged. Any other item replaces the
                // selection with the result and selects it.
                if (e.ClickedItem == copyDecryptedMainMenu)
                {
                    Clipboard.SetText(newText);
                }
                else if (e.ClickedItem == newTabDecryptedMainMenu)
                {
                    // The new tab takes the current tab's encoding, found by using the box's Tag
                    // as an index into tabList.
                    TabClass.addTab("", TabClass.tabList[(int)tb.Tag].encoding, newText);
                }
                else
                {
                    int start = tb.SelectionStart;
                    tb.SelectedText = newText;
                    tb.Select(start, newText.Length);
                }
                actionMessage(message);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }
        #endregion

        #region Hex View, Stat, Search on Web
        /// <summary>
        /// The selected text, else the whole text.
        /// </summary>
        private static string selectedElseText(RichTextBox tb)
        {
            return tb.SelectionLength > 0 ? tb.SelectedText : tb.Text;
        }
        private void hexViewMainMenu_Click(object sender, EventArgs e)
        {
            try
            {
                RichTextBox tb = getCurrentTextBox();
                if (tb == null)
                {
                    return;
                }
                string text = selectedElseText(tb);
                // Each byte takes about four characters of the dump.
                if (!checkTextLenght(maxTextLengthDefault / 4, text.Length))
                {
                    return;
                }
                // The bytes come from the tab's own encoding, so the same text dumps differently
                // under, say, UTF-8 and UTF-16.
                Encoding encoding = TabClass.tabList[(int)tb.Tag].encoding;
                byte[] bytes = encoding.GetBytes(text);
                // Each line: the offset, 16 bytes in hex, and those bytes as characters.
                var sb = new StringBuilder(bytes.Length * 5);
                for (int offset = 0; offset < bytes.Length; offset += 16)
                {
                    // Example line for "Hi": "00000000  48 69 ", then fourteen three-space slots,
                    // a space and "Hi". Only bytes 32 to 126 appear as characters; the others
                    // appear as dots.
                    sb.Append(offset.ToString("X8"));
                    sb.Append("  ");
                    var chars = new StringBuilder(16);
                    for (int i = offset; i < offset + 16; i++)
                    {
                        if (i < bytes.Length)
                        {
                            sb.Append(bytes[i].ToString("X2") + " ");
                            chars.Append(bytes[i] >= 32 && bytes[i] < 127 ? (char)bytes[i] : '.');
                        }
                        else
                        {
                            // Blank slots on a short last line keep its character column lined up
                            // with the lines above.
                            sb.Append("   ");
                        }
                    }
                    sb.Append(" ");
                    sb.Append(chars);
                    sb.Append("\n");
                }
                // The dump opens as a new HexView tab, with the final line break trimmed.
                TabClass.addTab("", encoding, sb.ToString().TrimEnd('\n'), TabTypeEnum.HexView);
                actionMessage(selectedMainMenu.Text + menuSepa + hexViewMainMenu.Text);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }
        private void stat(ToolStripItem clickedItem)
        {
            RichTextBox tb = getCurrentTextBox();
            if (tb == null)
            {
                return;
            }
            // The text is upper-cased, so "a" and "A" count together. Only A to Z or 0 to 9 are
            // counted, each at its offset from the first character: 'C' - 'A' = 2.
            string text = selectedElseText(tb).ToUpperInvariant();
            char first = clickedItem == statAzMenu ? 'A' : '0';
            char last = clickedItem == statAzMenu ? 'Z' : '9';
            var counts = new int[last - first + 1];
            foreach (char c in text)
            {
                if (c >= first && c <= last)
                {
                    counts[c - first]++;
                }
            }
            var sb = new StringBuilder();
            for (int i = 0; i < counts.Length; i++)
            {
                // Every letter or digit is listed, zeros included, with counts formatted by N0.
                sb.AppendLine(((char)(first + i)).ToString() + ": " + counts[i].ToString("N0"));
            }
            var frmMessage = new FormMessage(clickedItem.Text, sb.ToString(), false, this);
            frmMessage.ShowDialog(this);
        }
        private void searchOnWeb()
        {
            RichTextBox tb = getCurrentTextBox();
            if (tb == null)
            {
                return;
            }
            string message = selectedMainMenu.Text + menuSepa + othersSelectedMenu.Text + menuSepa + searchOnWebMainMenu.Text;
            // A selection of only whitespace counts as no selection.
            if (string.IsNullOrWhiteSpace(tb.SelectedText))
            {
                showNoTextSelected(message);
                return;
            }
            string url;
            // Bing and Duck select those engines; any other saved value, unknown numbers included,
            // falls back to the Google address.
            switch ((SearchEnum)savedSettings.searchEngine)
            {
                case SearchEnum.Bing:
                    url = "https://www.bing.com/search?q=";
                    break;
                case SearchEnum.Duck:
                    url = "https://duckduckgo.com/?q=";
                    break;
                default:
                    url = "https://www.google.com/search?q=";
                    break;
            }
            // The trimmed selection is escaped with EscapeDataString, so spaces and & stay inside
            // the query: "a b" becomes "a%20b".
            url += Uri.EscapeDataString(tb.SelectedText.Trim());
            // Mono's shell execute of an address fails on Linux, so there xdg-open gets it.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", "\"" + url + "\"");
            }
            else
            {
                Process.Start(url);
            }
            actionMessage(message);
        }
        #endregion
    }
}
