/*
 * Lists every main-menu shortcut key, either by menu path or by key, in a message dialog that can
 * copy the list to the clipboard. The same menu also toggles shortcut keys on and off, saving the
 * setting and re-initialising the keys. For a listing, getMenuItemsList gathers the items under
 * every top-level menu. Each item's full path text is mapped to its key text, and the pairs are
 * written one per line in the chosen order. postForMenu or postForHotkey then finishes the list.
 * postForHotkey groups lines by key prefix with checkStartsWith, which moves each matched line out
 * of the array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace blacknotepad
{
    public partial class Form1 : Form
    {
        private void hotkeysOthersMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                enableHotkeysHotkeysMenu.Text = enableHotkeysMainMenu.Text;
                enableHotkeysHotkeysMenu.Checked = savedSettings.enableShortcutKey;
                // Both listing items are unavailable while shortcut keys are turned off.
                listByMenuHotkeysMenu.Enabled = savedSettings.enableShortcutKey;
                listByHotkeysHotkeysMenu.Enabled = savedSettings.enableShortcutKey;
            }
            catch { }
        }
        private async void hotkeysOthersMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (e.ClickedItem is ToolStripSeparator)
                {
                    return;
                }
                await awaitTaskYieldAsync();
                if (e.ClickedItem == enableHotkeysHotkeysMenu)
                {
                    savedSettings.enableShortcutKey = !savedSettings.enableShortcutKey;
                    savedSettings.Save();
                    initShortcutKey(savedSettings.enableShortcutKey);
                }
                else
                {
                    // The text memo menu's opening handler is called with null arguments before
                    // the menu items are collected.
                    textMemoMainMenu_DropDownOpening(null, null);
                    List<ToolStripMenuItem> itemList = new List<ToolStripMenuItem>();
                    foreach (ToolStripItem i in mainMenuStrip.Items)
                    {
                        if (i is ToolStripMenuItem)
                        {
                            getMenuItemsList(i, itemList);
                        }
                    }
                    Dictionary<string, string> keyByMenuPath = new Dictionary<string, string>();
                    KeysConverter kc = new KeysConverter();
                    foreach (ToolStripMenuItem item in itemList)
                    {
                        string linkText = "";
                        List<ToolStripItem> menuPath = new List<ToolStripItem>();
                        menuPath.Add(item);
                        // The owner chain is walked up to the top-level item and then reversed, so
                        // the path reads from the main menu down, for example File, then Open
                        // Recent, then the item.
                        while (menuPath.Last().OwnerItem != null)
                        {
                            menuPath.Add(menuPath.Last().OwnerItem);
                        }
                        menuPath.Reverse();
                        foreach (ToolStripItem t in menuPath)
                        {
                            string itemText = t.Text;
                            // These four items get their display text from the dictionary instead
                            // of their menu text. Colons are removed from Undo and Redo.
                            if (t == undoMainMenu)
                            {
                                itemText = LangClass.getTextFromDict("Undo").Replace(":", "");
                            }
                            else if (t == redoMainMenu)
                            {
                                itemText = LangClass.getTextFromDict("Redo").Replace(":", "");
                            }
                            else if (t == findNextMainMenu)
                            {
                                itemText = LangClass.getTextFromDict("FindNext");
                            }
                            else if (t == findPreviousMainMenu)
                            {
                                itemText = LangClass.getTextFromDict("FindPrevious");
                            }
                            linkText += itemText;
                            if (menuPath.Last() != t)
                            {
                                linkText += menuSepa;
                            }
                        }
                        // "+" from KeysConverter output such as "Ctrl+Shift+S" is replaced with
                        // hotkeySepa. postForHotkey builds its prefixes with the same separator,
                        // so its prefix matching depends on this.
                        string keyText = kc.ConvertToString(item.ShortcutKeys).Replace("+", hotkeySepa);
                        // Dictionary.Add throws on a duplicate path text. The outer handler
                        // catches it, so two items with the same path would stop the listing.
                        keyByMenuPath.Add(linkText, keyText);
                    }
                    StringBuilder stringBuilder = new StringBuilder();
                    foreach (var p in keyByMenuPath)
                    {
                        // The by-hotkeys listing puts the key first, which postForHotkey's prefix
                        // matching needs. The by-menu listing puts the path first.
                        if (e.ClickedItem == listByHotkeysHotkeysMenu)
                        {
                            stringBuilder.Append(p.Value);
                            stringBuilder.Append(segmentSepa);
                            stringBuilder.Append(p.Key);
                        }
                        else
                        {
                            stringBuilder.Append(p.Key);
                            stringBuilder.Append(segmentSepa);
                            stringBuilder.Append(p.Value);
                        }
                        stringBuilder.Append(Environment.NewLine);
                    }
                    string listText = stringBuilder.ToString();
                    if (e.ClickedItem == listByMenuHotkeysMenu)
                    {
                        listText = postForMenu(listText);
                    }
                    else
                    {
                        listText = postForHotkey(listText);
                    }
                    // The copy prompt is appended only to the text shown. Only the list itself
                    // reaches the clipboard, and only when the dialog returns Yes.
                    string copyPrompt = Environment.NewLine + Environment.NewLine + Environment.NewLine + LangClass.getTextFromDict("Copyinfotoclipboard");
                    FormMessage fm = new FormMessage(hotkeysOthersMainMenu.Text, listText + copyPrompt, true, this);
                    fm.ShowDialog(this);
                    if (fm.DialogResult == DialogResult.Yes)
                    {
                        Clipboard.SetText(listText);
                    }
                }
                actionMessage(e.ClickedItem.OwnerItem.Text + ": " + e.ClickedItem.Text, null, null);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }
        /// <summary>
        /// Reorders the key-first lines into groups separated by a line holding one space. The
        /// groups are Ctrl+letter, Ctrl+Shift+letter, Ctrl+Shift+F1 to F and the memo count, the
        /// other Ctrl+Shift lines, and last every remaining line in its original order. Splitting
        /// on the CR and LF characters with RemoveEmptyEntries drops empty lines.
        /// </summary>
        private string postForHotkey(string text)
        {
            string[] textArray = text.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            List<string> textList = new List<string>();
            KeysConverter kc = new KeysConverter();
            // The Ctrl word comes from KeysConverter, the same source as the listed key text, so
            // the prefixes spell it the same way. Only the part before any "+" is kept.
            string ctrl = kc.ConvertToString(Keys.Control).Split('+')[0];
            string shift = Keys.Shift.ToString();
            string prefix;
            for (char c = 'A'; c <= 'Z'; c++)
            {
                // The trailing segmentSepa is needed: without it the prefix Ctrl+S would also
                // match Ctrl+Shift lines. Only the first line with each prefix is taken.
                prefix = ctrl + hotkeySepa + c + segmentSepa;
                checkStartsWith(prefix, textArray, textList);
            }
            textList.Add(" ");
            for (char c = 'A'; c <= 'Z'; c++)
            {
                prefix = ctrl + hotkeySepa + shift + hotkeySepa + c + segmentSepa;
                checkStartsWith(prefix, textArray, textList);
            }
            textList.Add(" ");
            for (int i = 1; i <= textMemoCount; i++)
            {
                prefix = ctrl + hotkeySepa + shift + hotkeySepa + "F" + i.ToString() + segmentSepa;
                checkStartsWith(prefix, textArray, textList);
            }
            textList.Add(" ");
            // There is one call for each line still non-empty when reached. Each call moves the
            // next remaining Ctrl+Shift line, so this pass collects the Ctrl+Shift lines not taken
            // by the letter and F-key groups.
            foreach (string t in textArray)
            {
                if (!string.IsNullOrEmpty(t))
                {
                    prefix = ctrl + hotkeySepa + shift;
                    checkStartsWith(prefix, textArray, textList);
                }
            }
            textList.Add(" ");
            foreach (string t in textArray)
            {
                if (!string.IsNullOrEmpty(t))
                {
                    textList.Add(t);
                }
            }
            return string.Join(Environment.NewLine, textList.ToArray());
        }
        /// <summary>
        /// Moves the first line that starts with the prefix, compared ordinally, into textList. It
        /// then blanks that line in the array so later passes and the final catch-all skip it.
        /// Nothing changes when no line matches.
        /// </summary>
        private void checkStartsWith(string startText, string[] textArray, List<string> textList)
        {
            for (int i = 0; i < textArray.Length; i++)
            {
                if (textArray[i].StartsWith(startText, StringComparison.Ordinal))
                {
                    textList.Add(textArray[i]);
                    textArray[i] = "";
                    break;
                }
            }
        }
    }
}
