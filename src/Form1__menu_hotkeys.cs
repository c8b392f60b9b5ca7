using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

// Form própria de Menu
namespace blacknotepad
{
    public partial class Form1 : Form
    {
        // Seção: Outros/Gyorsbillentyűk
        private void hotkeysOthersMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                enableHotkeysHotkeysMenu.Text = enableHotkeysMainMenu.Text;
                enableHotkeysHotkeysMenu.Checked = savedSettings.enableShortcutKey;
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
                await Form1.awaitTaskYieldAsync();
                if (e.ClickedItem == enableHotkeysHotkeysMenu)
                {
                    savedSettings.enableShortcutKey = !savedSettings.enableShortcutKey;
                    savedSettings.Save();
                    initShortcutKey(savedSettings.enableShortcutKey);
                }
                else
                {
                    // Runs the memo menu's opening handler first, so its items have captions and
                    // keys before they are listed.
                    textMemoMainMenu_DropDownOpening(null, null);
                    List<ToolStripMenuItem> itemList = new List<ToolStripMenuItem>();
                    foreach (ToolStripItem i in mainMenuStrip.Items)
                    {
                        if (i is ToolStripMenuItem)
                        {
                            getMenuItemsList(i, itemList);
                        }
                    }
                    Dictionary<string, string> pair = new Dictionary<string, string>();
                    KeysConverter kc = new KeysConverter();
                    foreach (ToolStripMenuItem item in itemList)
                    {
                        string linkText = "";
                        List<ToolStripItem> tsi = new List<ToolStripItem>();
                        tsi.Add(item);
                        // Walks up to the top menu to build the full path text, such as "File >
                        // Open".
                        while (tsi.Last().OwnerItem != null)
                        {
                            tsi.Add(tsi.Last().OwnerItem);
                        }
                        tsi.Reverse();
                        foreach (ToolStripItem t in tsi)
                        {
                            string itemText = t.Text;
                            if (t == undoMainMenu)
                            {
                                // These items show changing captions, so fixed dictionary texts
                                // are used for a stable path.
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
                            if (tsi.Last() != t)
                            {
                                linkText += Form1.menuSepa;
                            }
                        }
                        string keyText = kc.ConvertToString(item.ShortcutKeys).Replace("+", Form1.hotkeySepa);
                        // Add throws if two items build the same path. The catch below then
                        // reports it and nothing is shown.
                        pair.Add(linkText, keyText);
                    }
                    StringBuilder stringBuilder = new StringBuilder();
                    foreach (var p in pair)
                    {
                        if (e.ClickedItem == listByHotkeysHotkeysMenu)
                        {
                            stringBuilder.Append(p.Value);
                            stringBuilder.Append(Form1.segmentSepa);
                            stringBuilder.Append(p.Key);
                        }
                        else
                        {
                            stringBuilder.Append(p.Key);
                            stringBuilder.Append(Form1.segmentSepa);
                            stringBuilder.Append(p.Value);
                        }
                        stringBuilder.Append(Environment.NewLine);
                    }
                    string finText = stringBuilder.ToString();
                    if (e.ClickedItem == listByMenuHotkeysMenu)
                    {
                        finText = postForMenu(finText);
                    }
                    else
                    {
                        finText = postForHotkey(finText);
                    }
                    string finAlert = Environment.NewLine + Environment.NewLine + Environment.NewLine + LangClass.getTextFromDict("Copyinfotoclipboard");
                    FormMessage fm = new FormMessage(hotkeysOthersMainMenu.Text, finText + finAlert, true, this);
                    fm.ShowDialog(this);
                    // The text is copied only on Yes, and without the trailing prompt.
                    if (fm.DialogResult == DialogResult.Yes)
                    {
                        Clipboard.SetText(finText);
                    }
                }
                actionMessage(e.ClickedItem.OwnerItem.Text + ": " + e.ClickedItem.Text, null, null);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }
        private string postForHotkey(string text)
        {
            // Splitting on both CR and LF with empty entries removed gives one entry per line.
            string[] textArray = text.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            List<string> textList = new List<string>();
            KeysConverter kc = new KeysConverter(); Keys k;
            string ctrl;
            {
                // Reads the localised Control name from KeysConverter's text for the Control key.
                ctrl = kc.ConvertToString(Keys.Control).Split('+')[0];
            }
            string shift;
            {
                k = Keys.Shift;
                shift = k.ToString();
            }
            string check;
            // Groups are built in this order: Ctrl+letter, Ctrl+Shift+letter, Ctrl+Shift+F1 up to
            // the memo count, then the other Ctrl+Shift keys, then all the rest. A single space
            // separates the groups.
            for (char c = 'A'; c <= 'Z'; c++)
            {
                check = ctrl + hotkeySepa + c + segmentSepa;
                checkStartsWith(check, textArray, textList);
            }
            textList.Add(" ");
            for (char c = 'A'; c <= 'Z'; c++)
            {
                check = ctrl + hotkeySepa + shift + hotkeySepa + c + segmentSepa;
                checkStartsWith(check, textArray, textList);
            }
            textList.Add(" ");
            for (int i = 1; i <= Form1.textMemoCount; i++)
            {
                check = ctrl + hotkeySepa + shift + " + F" + i.ToString() + segmentSepa;
                checkStartsWith(check, textArray, textList);
            }
            textList.Add(" ");
            // Takes one more Ctrl+Shift line for each non-empty entry, so every one of them is
            // collected.
            foreach (string t in textArray)
            {
                if (!string.IsNullOrEmpty(t))
                {
                    check = ctrl + hotkeySepa + shift;
                    checkStartsWith(check, textArray, textList);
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
        /// Moves the first line with this prefix into the output list and blanks it in the array,
        /// so no line is listed twice.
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
