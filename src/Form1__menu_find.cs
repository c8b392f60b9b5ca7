using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace blacknotepad
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shows the saved case matching on the Case Sensitive item, in the theme's variant.
        /// </summary>
        private void setCaseSensitiveImage()
        {
            caseSensitiveMainMenu.Image = getThemeImage(savedSettings.caseSensitive ? "caseon" : "caseoff");
        }

        private void caseSensitiveMainMenu_Click(object sender, EventArgs e)
        {
            try
            {
                savedSettings.caseSensitive = !savedSettings.caseSensitive;
                savedSettings.Save();
                setCaseSensitiveImage();
                actionMessage(caseSensitiveMainMenu.Text + (savedSettings.caseSensitive ? " +" : " -"));
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void comboBoxFind_DropDown(object sender, EventArgs e)
        {
            try
            {
                TabClass.addComboItems(comboBoxFind, savedSettings.findItems);
            }
            catch
            {
            }
        }

        private void comboBoxFind_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is kept from the combo box (no beep); the search runs when the key comes up.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void comboBoxFind_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    findText(!e.Shift);
                }
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void findNextMainMenu_Click(object sender, EventArgs e)
        {
            try
            {
                findText(true);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void findPreviousMainMenu_Click(object sender, EventArgs e)
        {
            try
            {
                findText(false);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Selects the next (or previous) match of the find box's text from the caret, going
        /// round at the end of the text. The text goes into the find history.
        /// </summary>
        private void findText(bool next)
        {
            RichTextBox textBox = getCurrentTextBox();
            if (textBox == null)
            {
                return;
            }
            string searchString = comboBoxFind.Text;
            if (string.IsNullOrEmpty(searchString))
            {
                lbMessage.Text = LangClass.getTextFromDict("Missingtext");
                return;
            }
            TabClass.addListItem(savedSettings.findItems, searchString);
            savedSettings.Save();
            StringComparison comparison = savedSettings.caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            string text = textBox.Text;
            int index = -1;
            if (next)
            {
                // The search starts after the selection, so a selected match is passed over. Mono
                // counts "\n" as two in SelectionLength, so the start is kept within the text.
                index = text.IndexOf(searchString, Math.Min(textBox.SelectionStart + textBox.SelectionLength, text.Length), comparison);
                if (index < 0)
                {
                    index = text.IndexOf(searchString, comparison);
                }
            }
            else if (text.Length > 0)
            {
                // A previous match ends before the selection starts.
                if (textBox.SelectionStart > 0)
                {
                    index = text.LastIndexOf(searchString, textBox.SelectionStart - 1, comparison);
                }
                if (index < 0)
                {
                    index = text.LastIndexOf(searchString, text.Length - 1, comparison);
                }
            }
            if (index < 0)
            {
                lbMessage.Text = LangClass.getTextFromDict("Notfound") + ": " + searchString;
                return;
            }
            lbMessage.Text = "";
            textBox.Select(index, searchString.Length);
            textBox.ScrollToCaret();
        }

        private void replaceMainMenu_Click(object sender, EventArgs e)
        {
            try
            {
                RichTextBox textBox = getCurrentTextBox();
                if (textBox == null)
                {
                    return;
                }
                replace(textBox.SelectedText);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void toolStripReplaceText_Click(object sender, EventArgs e)
        {
            replaceMainMenu_Click(sender, e);
        }

        private void searchTextMainMenu_Click(object sender, EventArgs e)
        {
            try
            {
                RichTextBox textBox = getCurrentTextBox();
                if (textBox == null)
                {
                    return;
                }
                if (string.IsNullOrEmpty(textBox.SelectedText))
                {
                    showNoTextSelected(selectedMainMenu.Text + menuSepa + searchTextMainMenu.Text);
                    return;
                }
                // Very long selections are not put into the find box.
                if (!checkTextLenght(savedSettings.textSearchMaxLength, textBox.SelectionLength))
                {
                    return;
                }
                comboBoxFind.Text = textBox.SelectedText;
                findText(true);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void searchTextCtxMenu_Click(object sender, EventArgs e)
        {
            searchTextMainMenu_Click(sender, e);
        }

        private void searchAndHighlightCtxMenu_Click(object sender, EventArgs e)
        {
            // Runs the Default item's path directly, since that item is disabled while its menu
            // was last opened without a selection.
            searchAndHighlightMainMenu_DropDownItemClicked(searchAndHighlightMainMenu, new ToolStripItemClickedEventArgs(defaultHighlightMenu));
        }

        /// <summary>
        /// The number of exact (ordinal, case-sensitive) matches that do not overlap, as
        /// string.Replace replaces them. For example, "aa" in "aaaa" counts 2.
        /// </summary>
        public static int getFoundItemCount(string text, string searchString)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(searchString))
            {
                return 0;
            }
            int count = 0;
            int index = 0;
            while ((index = text.IndexOf(searchString, index, StringComparison.Ordinal)) >= 0)
            {
                count++;
                index += searchString.Length;
            }
            return count;
        }

        /// <summary>
        /// Opens FormReplace on the current tab; on OK every exact match is replaced as one
        /// undoable change.
        /// </summary>
        private void replace(string selectedText)
        {
            RichTextBox textBox = getCurrentTextBox();
            if (textBox == null)
            {
                return;
            }
            FormReplace frmReplace = new FormReplace(textBox.Text, selectedText);
            if (frmReplace.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            string searchString = frmReplace.findComboBox.Text;
            string text = textBox.Text;
            int count = getFoundItemCount(text, searchString);
            if (count == 0)
            {
                lbMessage.Text = LangClass.getTextFromDict("Notfound") + ": " + searchString;
                return;
            }
            int textBoxSelectionStart = textBox.SelectionStart;
            savePos(textBox.Handle);
            LockWindowUpdate(textBox.Handle);
            try
            {
                // Replacing the whole selection keeps it one step for Undo.
                textBox.SelectAll();
                textBox.SelectedText = text.Replace(searchString, frmReplace.replaceComboBox.Text);
                textBox.Select(Math.Min(textBoxSelectionStart, textBox.TextLength), 0);
                restorePos(textBox.Handle);
            }
            finally
            {
                LockWindowUpdate(IntPtr.Zero);
            }
            actionMessage(replaceMainMenu.Text + " [" + count.ToString() + "]");
        }
    }
}
