/*
 * Highlights every occurrence of the selected text in the current RichTextBox by colouring
 * selections. It also sets the highlight colour mode, or removes all highlighting by reloading the
 * plain text. The opening handler sets labels, icons and colour previews, and enables the two
 * search items only when text is selected. The opened handler paints the item for the saved mode
 * red. Before a search or removal, the click handler blocks text-changed handling, saves the
 * scroll position and locks redrawing. Its finally block releases the block and the lock and
 * re-enables the interface. In Auto mode currentHighlightEnum advances after each search, so
 * successive searches get different colours.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace blacknotepad
{
    public partial class Form1 : Form
    {
        private void searchAndHighlightMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                defaultHighlightMenu.Text = LangClass.getTextFromDict("Default");
                caseSensitiveHighlightMenu.Text = LangClass.getTextFromDict("CaseSensitive");
                defaultHighlightMenu.Image = Properties.Resources.caseoff;
                caseSensitiveHighlightMenu.Image = Properties.Resources.caseon;
                removeHighlightHighlightMenu.Image = Properties.Resources.remove;
                autoHighlightMenu.Image = Properties.Resources.autocolor;
                invertHighlightMenu.Text = invertMarkMenu.Text;
                redHighlightMenu.Text = redMarkMenu.Text;
                greenHighlightMenu.Text = greenMarkMenu.Text;
                blueHighlightMenu.Text = blueMarkMenu.Text;
                // Both search items stay disabled when there is no current text box.
                defaultHighlightMenu.Enabled = false;
                caseSensitiveHighlightMenu.Enabled = false;
                Color frontMarkColor = savedSettings.LastFront;
                Color backMarkColor = savedSettings.LastBack;
                // The invert preview uses the saved front and back colours. The red, green and
                // blue previews pair each mark colour, taken from the mark menu Tags, with white.
                invertHighlightMenu.Image = getMarkMenuImage(frontMarkColor, backMarkColor);
                backMarkColor = Color.White;
                redHighlightMenu.Image = getMarkMenuImage(getHighlightBackColor(redHighlightMenu.Tag), backMarkColor);
                greenHighlightMenu.Image = getMarkMenuImage(getHighlightBackColor(greenHighlightMenu.Tag), backMarkColor);
                blueHighlightMenu.Image = getMarkMenuImage(getHighlightBackColor(blueHighlightMenu.Tag), backMarkColor);
                RichTextBox textBox = getCurrentTextBox();
                if (textBox == null)
                {
                    return;
                }
                defaultHighlightMenu.Enabled = !string.IsNullOrEmpty(textBox.SelectedText);
                caseSensitiveHighlightMenu.Enabled = defaultHighlightMenu.Enabled;
            }
            catch { }
        }
        /// <summary>
        /// Unboxing to the enum also accepts a boxed int, which is how the saved mode number is
        /// passed at the Auto-off call. Values other than Red, Green and Blue give white.
        /// </summary>
        private Color getHighlightBackColor(object highlightTag)
        {
            HighlightEnum highlightEnum = (HighlightEnum)highlightTag;
            Color backMarkColor = Color.White;
            switch (highlightEnum)
            {
                case HighlightEnum.Red:
                    backMarkColor = (Color)redMarkMenu.Tag;
                    break;
                case HighlightEnum.Green:
                    backMarkColor = (Color)greenMarkMenu.Tag;
                    break;
                case HighlightEnum.Blue:
                    backMarkColor = (Color)blueMarkMenu.Tag;
                    break;
            }
            return backMarkColor;
        }
        private void searchAndHighlightMainMenu_DropDownOpened(object sender, EventArgs e)
        {
            try
            {
                foreach (ToolStripItem item in searchAndHighlightMainMenu.DropDownItems)
                {
                    if (item.Tag != null)
                    {
                        if (item.Tag is HighlightEnum)
                        {
                            // The item whose HighlightEnum Tag equals the saved mode number is
                            // painted red, and the others are cleared.
                            item.BackgroundImage = (int)item.Tag == savedSettings.highlightEnumInt ? TabClass.ctxMenuBackImage(item as ToolStripMenuItem, Color.Red, null) : null;
                        }
                    }
                }
            }
            catch { }
        }
        private async void searchAndHighlightMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                await awaitTaskYieldAsync();
                lbMessage.Text = "";
                if (e.ClickedItem is ToolStripSeparator)
                {
                    return;
                }
                // Mode items carry a HighlightEnum Tag. Choosing one only saves the mode and
                // returns, before any text box work.
                if (e.ClickedItem.Tag is HighlightEnum)
                {
                    savedSettings.highlightEnumInt = (int)e.ClickedItem.Tag;
                    savedSettings.Save();
                    actionMessage(e.ClickedItem.OwnerItem.Text + menuSepa + e.ClickedItem.Text, null, null);
                    return;
                }
                RichTextBox textBox = getCurrentTextBox();
                if (textBox == null)
                {
                    return;
                }
                if (string.IsNullOrEmpty(textBox.Text))
                {
                    return;
                }
                // The caret position is kept so it can be restored after the search has moved the
                // selection.
                int textBoxSelectionStart = textBox.SelectionStart;
                TabClass.blockRichTextBoxTextChanged = true;
                savePos(textBox.Handle);
                LockWindowUpdate(textBox.Handle);
                if (e.ClickedItem == removeHighlightHighlightMenu)
                {
                    // Clearing the box and assigning the plain text back drops all colour
                    // formatting. It also restarts the Auto cycle at Red.
                    string text = textBox.Text;
                    textBox.Clear();
                    textBox.Text = text;
                    currentHighlightEnum = HighlightEnum.Red;
                    textBox.Select(textBoxSelectionStart, 0);
                    actionMessage(e.ClickedItem.OwnerItem.Text + menuSepa + e.ClickedItem.Text, null, null);
                }
                else if (e.ClickedItem == defaultHighlightMenu || e.ClickedItem == caseSensitiveHighlightMenu)
                {
                    if (string.IsNullOrEmpty(textBox.SelectedText))
                    {
                        return;
                    }
                    // The default search lowercases both strings, so matching ignores case. The
                    // case-sensitive search uses them as they are.
                    string searchString = (e.ClickedItem == defaultHighlightMenu) ? textBox.SelectedText.ToLower() : textBox.SelectedText;
                    string textString = (e.ClickedItem == defaultHighlightMenu) ? textBox.Text.ToLower() : textBox.Text;
                    int index = 0;
                    int startIndex = 0;
                    int searchStringLength = searchString.Length;
                    int markNumber = 0;
                    // In Invert mode the saved colours are swapped: text takes the back colour and
                    // the highlight takes the front colour. Auto and the other modes use white
                    // text.
                    Color textColor = savedSettings.LastBack;
                    Color highlightColor = savedSettings.LastFront;
                    if (savedSettings.highlightEnumInt == (int)HighlightEnum.Auto)
                    {
                        textColor = Color.White;
                        switch (currentHighlightEnum)
                        {
                            case HighlightEnum.Invert:
                                highlightColor = Color.FromArgb(70, 40, 0);
                                break;
                            case HighlightEnum.Red:
                            case HighlightEnum.Green:
                            case HighlightEnum.Blue:
                                highlightColor = getHighlightBackColor(currentHighlightEnum);
                                break;
                            case HighlightEnum.Color1:
                                highlightColor = Color.FromArgb(75, 75, 0);
                                break;
                            case HighlightEnum.Color2:
                                highlightColor = Color.FromArgb(75, 0, 75);
                                break;
                            case HighlightEnum.Color3:
                                highlightColor = Color.FromArgb(0, 75, 75);
                                break;
                            default:
                                highlightColor = Color.DarkGoldenrod;
                                break;
                        }
                        // The cycle steps to the next enum value and wraps to Invert when it
                        // reaches NotUsed.
                        currentHighlightEnum = (HighlightEnum)((int)currentHighlightEnum + 1);
                        if (currentHighlightEnum >= HighlightEnum.NotUsed)
                        {
                            currentHighlightEnum = HighlightEnum.Invert;
                        }
                    }
                    else if (savedSettings.highlightEnumInt != (int)HighlightEnum.Invert)
                    {
                        textColor = Color.White;
                        highlightColor = getHighlightBackColor(savedSettings.highlightEnumInt);
                    }
                    lbCursorPos.Text = "";
                    setUiEnabled(false);
                    string pressESCtext = LangClass.getTextFromDict("PressESC");
                    int textLines = textBox.Lines.Length;
                    bool escPressed = false;
                    // Each search resumes after the previous match, so overlapping matches are
                    // skipped: "aa" in "aaa" is highlighted once, at 0.
                    while ((index = textString.IndexOf(searchString, startIndex, StringComparison.Ordinal)) >= 0)
                    {
                        textBox.Select(index, searchStringLength);
                        textBox.SelectionColor = textColor;
                        textBox.SelectionBackColor = highlightColor;
                        startIndex = index + searchStringLength;
                        markNumber++;
                        int foundLine = textBox.GetLineFromCharIndex(index);
                        lbCursorPos.Text = "[" + (foundLine * 100 / textLines).ToString() + "%]";
                        lbMessage.Text = pressESCtext + " [" + markNumber.ToString() + "]";
                        // DoEvents lets the status labels repaint between matches. The Esc key
                        // state is then polled so a long search can be stopped.
                        Application.DoEvents();
                        if ((GetAsyncKeyState((int)Keys.Escape) & KEY_IS_DOWN) != 0)
                        {
                            escPressed = true;
                            break;
                        }
                    }
                    textBox.Select(textBoxSelectionStart, 0);
                    // The find box takes the search string, lowercased in default mode, only when
                    // it fits the saved maximum search length.
                    if (searchStringLength <= savedSettings.textSearchMaxLength)
                    {
                        comboBoxFind.Text = searchString;
                    }
                    if (escPressed)
                    {
                        lbMessage.Text = LangClass.getTextFromDict("Stopped") + " [" + markNumber.ToString() + "] " + lbCursorPos.Text;
                    }
                    else
                    {
                        actionMessage(e.ClickedItem.OwnerItem.Text + menuSepa + e.ClickedItem.Text + " [" + markNumber.ToString() + "]", null, null);
                    }
                    lbCursorPos.Text = "";
                }
                restorePos(textBox.Handle);
                return;
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
                return;
            }
            finally
            {
                TabClass.blockRichTextBoxTextChanged = false;
                LockWindowUpdate(IntPtr.Zero);
                setUiEnabled(true);
            }
        }

        /// <summary>
        /// Turns the main, tab and context menus, the window's control box and the status-bar
        /// drop-down buttons off or on together. The flag is stored in uiEnabled.
        /// </summary>
        private void setUiEnabled(bool enable)
        {
            uiEnabled = enable;
            mainMenuStrip.Enabled = enable;
            tabMenuStrip.Enabled = enable;
            contextAllMenuStrip.Enabled = enable;
            contextEditMenuStrip.Enabled = enable;
            contextPaddingMenuStrip.Enabled = enable;
            ControlBox = enable;
            foreach (ToolStripItem item in statusStrip1.Items)
            {
                if (item is ToolStripDropDownButton)
                {
                    item.Enabled = enable;
                }
            }
        }
    }
}
