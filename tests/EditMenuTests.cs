/*
 * Drives the editor's Edit menu, icon menu and context menu through xUnit tests on a live form,
 * and checks the text box, the clipboard, item enabled states and saved settings after each click.
 * Each test builds its own tab with App.NewTab, giving the text plus a selection start and length.
 * Every read or write of a control or the clipboard is wrapped in App.Get or App.Do. Tests that
 * change a Settings value keep the old value first, then write it back and save it in a finally
 * block, so a failing test does not leave a changed setting behind. Dialogs raised by a click are
 * gathered by App.WithDialogs and checked by their text.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using blacknotepad;
using Xunit;

public class EditMenuTests
{
    /// <summary>
    /// Shortcut to the shared default settings object; the tests read values from it and restore
    /// them through it.
    /// </summary>
    private static blacknotepad.Properties.Settings Settings
    {
        get { return blacknotepad.Properties.Settings.Default; }
    }

    private static string Text(RichTextBox box)
    {
        return App.Get(() => box.Text);
    }

    private static string Clip()
    {
        return App.Get(() => Clipboard.GetText());
    }

    private static void SetClip(string text)
    {
        App.Do(() => Clipboard.SetText(text));
    }

    /// <summary>
    /// Reads the Enabled flag of a menu item looked up by its field name on the form. The result
    /// depends on whether its menu is open, since several tests see it change on open and on close.
    /// </summary>
    private static bool Enabled(string item)
    {
        return App.Get(() => App.Field<ToolStripItem>(item).Enabled);
    }

    /// <summary>Opens the Edit menu (and a submenu of it) as a user would, then shuts it.</summary>
    private static void OpenEdit(Action whileOpen, params string[] subMenus)
    {
        // Opens the top Edit menu first and then each named submenu in the order given, so a
        // nested item (one under selectedMainMenu and then trimMainMenu, for instance) has had
        // every level opened before whileOpen checks it. Only the top menu is hidden afterwards.
        App.Do(() => App.Field<ToolStripMenuItem>("editMainMenu").ShowDropDown());
        foreach (string subMenu in subMenus)
        {
            App.Do(() => App.Field<ToolStripMenuItem>(subMenu).ShowDropDown());
        }
        whileOpen();
        App.Do(() => App.Field<ToolStripMenuItem>("editMainMenu").HideDropDown());
    }

    /// <summary>Answers the password InputBox with the password given.</summary>
    private static Func<Form, DialogResult> Password(string password)
    {
        // Used as an App.WithDialogs answer. It fills the first editable TextBox found anywhere
        // inside the dialog and confirms with OK. A dialog with no editable box, such as a plain
        // message, gets App.DefaultAnswer instead.
        return form =>
        {
            TextBox box = AllControls(form).OfType<TextBox>().FirstOrDefault(t => !t.ReadOnly);
            if (box == null)
            {
                return App.DefaultAnswer(form);
            }
            box.Text = password;
            return DialogResult.OK;
        };
    }

    private static Control[] AllControls(Control parent)
    {
        // Flattens the whole control tree depth first, listing each control before its own
        // children, so text boxes nested in panels are found too. A control with no children adds
        // only itself.
        return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c))).ToArray();
    }

    /// <summary>
    /// Typing "d" at the end of "abc" gives "abcd". Undo, redo and then the icon-menu undo must
    /// flip between the two texts, which shows that both menus act on the same undo history of the
    /// box.
    /// </summary>
    [Fact]
    public void UndoAndRedoChangeTheTextBackAndForthAndNameTheAction()
    {
        RichTextBox box = App.NewTab("abc", 3, 0);
        App.Do(() => box.SelectedText = "d");
        OpenEdit(() =>
        {
            Assert.StartsWith("Undo", App.Get(() => App.Field<ToolStripItem>("undoMainMenu").Text));
            Assert.True(Enabled("undoMainMenu"));
        });
        App.Click("undoMainMenu");
        Assert.Equal("abc", Text(box));
        App.Click("redoMainMenu");
        Assert.Equal("abcd", Text(box));
        App.Click("undoIconMenu");
        Assert.Equal("abc", Text(box));
    }

    /// <summary>
    /// Chains cut, copy, paste and select all through the main, icon and context menus, so each of
    /// the four commands is used once from every menu; each expected value follows from the step
    /// before it.
    /// </summary>
    [Fact]
    public void CutCopyPasteAndSelectAllFromEveryMenu()
    {
        RichTextBox box = App.NewTab("hello world", 0, 5);
        App.Click("copyMainMenu");
        Assert.Equal("hello", Clip());
        App.Do(() => box.Select(11, 0));
        App.Click("pasteIconMenu");
        Assert.Equal("hello worldhello", Text(box));
        App.Click("selectAllCtxMenu");
        // "hello world" with "hello" pasted at position 11 is 16 characters long, and all 16 are
        // selected.
        Assert.Equal(16, App.Get(() => box.SelectionLength));
        App.Click("cutCtxMenu");
        Assert.Equal("", Text(box));
        Assert.Equal("hello worldhello", Clip());
        App.Click("pasteMainMenu");
        App.Do(() => box.Select(0, 5));
        App.Click("cutIconMenu");
        App.Click("selectAllIconMenu");
        App.Click("copyCtxMenu");
        // Cutting the first five characters of "hello worldhello" leaves " worldhello", which
        // select all and copy then put on the clipboard.
        Assert.Equal(" worldhello", Clip());
        App.Do(() => box.Select(0, 0));
        App.Click("pasteCtxMenu");
        App.Click("selectAllMainMenu");
        App.Click("cutMainMenu");
        App.Click("pasteMainMenu");
        App.Click("selectAllIconMenu");
        App.Click("copyIconMenu");
        // Pasting " worldhello" at the start gives " worldhello worldhello". Cutting it all and
        // pasting it back leaves the same text, which is the text copied last.
        Assert.Equal(" worldhello worldhello", Clip());
    }

    /// <summary>
    /// With the caret inside "abc", no selection and an empty clipboard, cut, copy, paste, swap and
    /// undo read as disabled while the Edit menu is open, and select all stays enabled. Once the
    /// menu closes, cut, paste and undo read as enabled again.
    /// </summary>
    [Fact]
    public void EditItemsAreEnabledOnlyWhenTheyCanActAndAgainOnClose()
    {
        RichTextBox box = App.NewTab("abc", 1, 0);
        App.Do(() => Clipboard.Clear());
        OpenEdit(() =>
        {
            Assert.False(Enabled("cutMainMenu"));
            Assert.False(Enabled("copyMainMenu"));
            Assert.False(Enabled("pasteMainMenu"));
            Assert.False(Enabled("swapMainMenu"));
            Assert.False(Enabled("undoMainMenu"));
            Assert.True(Enabled("selectAllMainMenu"));
        });
        Assert.True(Enabled("cutMainMenu") && Enabled("pasteMainMenu") && Enabled("undoMainMenu"));

        // The same rule holds for the context menu. With one character selected and "x" on the
        // clipboard, cut, copy and paste are enabled. With an empty selection, cut and copy are
        // disabled until the menu closes.
        SetClip("x");
        App.Do(() => box.Select(0, 1));
        var menu = App.Field<ContextMenuStrip>("contextEditMenuStrip");
        App.Do(() => menu.Show(box, new Point(5, 5)));
        Assert.True(Enabled("cutCtxMenu") && Enabled("copyCtxMenu") && Enabled("pasteCtxMenu"));
        App.Do(() => menu.Close());
        App.Do(() => box.Select(0, 0));
        App.Do(() => menu.Show(box, new Point(5, 5)));
        Assert.False(Enabled("cutCtxMenu"));
        Assert.False(Enabled("copyCtxMenu"));
        App.Do(() => menu.Close());
        Assert.True(Enabled("cutCtxMenu") && Enabled("copyCtxMenu"));
    }

    /// <summary>
    /// Swap puts the clipboard text in place of the selection and the selection on the clipboard,
    /// so "left" and "CLIP" change places.
    /// </summary>
    [Fact]
    public void SwapExchangesSelectionAndClipboard()
    {
        RichTextBox box = App.NewTab("left right", 0, 4);
        SetClip("CLIP");
        App.Click("swapMainMenu");
        Assert.Equal("CLIP right", Text(box));
        Assert.Equal("left", Clip());
    }

    /// <summary>
    /// With the caret at 2 and nothing selected, swap only shows a "No text selected" message; the
    /// text and the clipboard both stay as they were.
    /// </summary>
    [Fact]
    public void SwapWithNoSelectionIsReportedAndChangesNothing()
    {
        RichTextBox box = App.NewTab("left right", 2, 0);
        SetClip("CLIP");
        var dialogs = App.WithDialogs(() => App.Click("swapMainMenu"));
        Assert.Contains(dialogs, d => d.Contains("No text selected"));
        Assert.Equal("left right", Text(box));
        Assert.Equal("CLIP", Clip());
    }

    /// <summary>
    /// With no selection, sort and lines are disabled while the Selected submenu is open, but trim
    /// stays enabled. Hiding the submenu enables them again, and one selected character is enough
    /// to enable sort.
    /// </summary>
    [Fact]
    public void SelectedMenuDisablesSelectionCommandsWithoutSelection()
    {
        RichTextBox box = App.NewTab("abc", 0, 0);
        OpenEdit(() =>
        {
            Assert.False(Enabled("sortMainMenu"));
            Assert.False(Enabled("linesMainMenu"));
            Assert.True(Enabled("trimMainMenu"));
        }, "selectedMainMenu");
        App.Do(() => App.Field<ToolStripMenuItem>("selectedMainMenu").HideDropDown());
        Assert.True(Enabled("sortMainMenu") && Enabled("linesMainMenu"));
        App.Do(() => box.Select(0, 1));
        OpenEdit(() => Assert.True(Enabled("sortMainMenu")), "selectedMainMenu");
    }

    /// <summary>
    /// Selection (3, 6) runs from the space after "a" to the first space of the second line. Both
    /// of those lines lose spaces at both ends, while "12x34" is untouched. A selection inside the
    /// third line then trims digits: trimming the start removes "12" and trimming the end removes
    /// "34". Clicking spaceTrimMainMenu stores 3 in trimCharType, and the last check reads the
    /// digit item's Checked mark in the nested trim submenu.
    /// </summary>
    [Fact]
    public void TrimRemovesTheChosenCharactersFromEachSelectedLine()
    {
        int saved = Settings.trimCharType;
        try
        {
            RichTextBox box = App.NewTab("  a b  \n  c  \n12x34", 3, 6);
            App.Click("spaceTrimMainMenu");
            Assert.Equal(3, Settings.trimCharType);
            App.Click("trimBothMainMenu");
            Assert.Equal("a b\nc\n12x34", Text(box));
            App.Do(() => box.Select(7, 1));
            App.Click("digitTrimMainMenu");
            App.Click("trimStartMainMenu");
            Assert.Equal("a b\nc\nx34", Text(box));
            App.Click("trimEndMainMenu");
            Assert.Equal("a b\nc\nx", Text(box));
            OpenEdit(() => Assert.True(App.Get(() => App.Field<ToolStripMenuItem>("digitTrimMainMenu").Checked)), "selectedMainMenu", "trimMainMenu");
        }
        finally
        {
            Settings.trimCharType = saved;
            Settings.Save();
        }
    }

    /// <summary>
    /// trimFrom cuts each line at the combo text "=" and drops the rest; "none" has no "=" and
    /// stays whole. The 17-character selection ends inside "x=y", so that line is cut too. trimTo,
    /// on a selection inside the first line only, keeps that line from "=" on. The combo text used
    /// is appended to trimSpecialItems, and the finally block removes it again.
    /// </summary>
    [Fact]
    public void TrimSpecialCutsEachLineToTheComboText()
    {
        try
        {
            RichTextBox box = App.NewTab("key=value\nnone\nx=y", 0, 17);
            App.Do(() => App.Field<ToolStripComboBox>("comboBoxSpecialMenu").Text = "=");
            App.Click("trimFromSpecialMenu");
            Assert.Equal("key\nnone\nx", Text(box));
            App.Do(() => box.Text = "key=value\nnone\nx=y");
            App.Do(() => box.Select(0, 3));
            App.Click("trimToSpecialMenu");
            Assert.Equal("=value\nnone\nx=y", Text(box));
            Assert.Equal("=", Settings.trimSpecialItems.Cast<string>().Last());
        }
        finally
        {
            Settings.trimSpecialItems.Remove("=");
            Settings.Save();
            App.Do(() => App.Field<ToolStripComboBox>("comboBoxSpecialMenu").Text = "");
        }
    }

    /// <summary>
    /// Red marking sets the selection's back colour to red and its text colour to white, and
    /// records red in LastBack. Checking a one-character selection inside "mark" shows that the
    /// colour covers the marked range. Invert on "too" gives red text on white, and unmark all
    /// returns the back colour to the box's own. LastFront and LastBack are restored at the end.
    /// </summary>
    [Fact]
    public void MarkColoursTheSelectionAndUnmarkAllTakesItBack()
    {
        Color front = Settings.LastFront;
        Color back = Settings.LastBack;
        try
        {
            RichTextBox box = App.NewTab("mark me too", 0, 4);
            App.Click("redMarkMenu");
            App.Do(() => box.Select(1, 1));
            Assert.Equal(Color.Red.ToArgb(), App.Get(() => box.SelectionBackColor.ToArgb()));
            Assert.Equal(Color.White.ToArgb(), App.Get(() => box.SelectionColor.ToArgb()));
            Assert.Equal(Color.Red.ToArgb(), Settings.LastBack.ToArgb());
            App.Do(() => box.Select(8, 3));
            App.Click("invertMarkMenu");
            App.Do(() => box.Select(9, 1));
            Assert.Equal(Color.White.ToArgb(), App.Get(() => box.SelectionBackColor.ToArgb()));
            Assert.Equal(Color.Red.ToArgb(), App.Get(() => box.SelectionColor.ToArgb()));
            App.Click("unmarkMarkMenu");
            App.Do(() => box.Select(1, 1));
            Assert.Equal(App.Get(() => box.BackColor.ToArgb()), App.Get(() => box.SelectionBackColor.ToArgb()));
        }
        finally
        {
            Settings.LastFront = front;
            Settings.LastBack = back;
            Settings.Save();
        }
    }

    /// <summary>
    /// Each row gives the menu item, the text, the selection start and length, and the expected
    /// text. Line commands act on every line the selection touches. In "a\nb\nc" the one character
    /// at 2 is "b", so that line is deleted. In "a\nbc\nd" position 3 lies in "bc", which is
    /// duplicated. Natural sort puts "a2" before "a10" by the number's value.
    /// </summary>
    [Theory]
    [InlineData("deleteLinesMainMenu", "a\nb\nc", 2, 1, "a\nc")]
    [InlineData("deleteEmptyLinesMainMenu", "a\n\nb", 0, 4, "a\nb")]
    [InlineData("deleteWhitespaceLinesMainMenu", "a\n \t\nb", 0, 6, "a\nb")]
    [InlineData("deleteDuplicateLinesMainMenu", "a\nb\na\nb\nc", 0, 9, "a\nb\nc")]
    [InlineData("duplicateLinesMainMenu", "a\nbc\nd", 3, 1, "a\nbc\nbc\nd")]
    [InlineData("naturalSortMenu", "a10\na2\nb1", 0, 9, "a2\na10\nb1")]
    [InlineData("normalSortMenu", "b\nc\na", 0, 5, "a\nb\nc")]
    [InlineData("reverseSortMenu", "a\nb\nc", 0, 5, "c\nb\na")]
    // These rest on the Selected menu and selectFullLines:
    [InlineData("upperMainMenu", "ab cd", 0, 2, "AB cd")]
    [InlineData("removeAccentsMainMenu", "\u00e9t\u00e9", 0, 3, "ete")]
    [InlineData("joinWrappedLinesMenu", "one\n  two\n\nthree", 1, 5, "one two\n\nthree")]
    public void SelectedCommandsChangeTheSelectedLines(string item, string text, int start, int length, string expected)
    {
        // Upper case changes only the two selected characters of "ab cd", not the whole line. For
        // the join row, selection (1, 5) reaches into "  two", which is joined to "one" with a
        // single space, while the empty line still stands before "three".
        RichTextBox box = App.NewTab(text, start, length);
        App.Click(item);
        Assert.Equal(expected, Text(box));
    }

    /// <summary>
    /// Selection (1, 3) of "ab\ncd\nef" covers "b", the break and "c". Widening it selects the
    /// whole lines "ab\ncd" without the break after them.
    /// </summary>
    [Fact]
    public void FullLinesSelectionWidensToWholeLines()
    {
        RichTextBox box = App.NewTab("ab\ncd\nef", 1, 3);
        App.Click("fullSelectionLinesMainMenu");
        Assert.Equal("ab\ncd", App.Get(() => box.SelectedText));
        // A selection that ends just after a line break does not take the next line.
        App.Do(() => box.Select(3, 3));
        App.Click("fullSelectionLinesMainMenu");
        Assert.Equal("cd", App.Get(() => box.SelectedText));
    }

    /// <summary>
    /// Sorting with only a caret shows "No text selected" and leaves "b\na" unsorted.
    /// </summary>
    [Fact]
    public void LineCommandWithNoSelectionIsReportedAndChangesNothing()
    {
        RichTextBox box = App.NewTab("b\na", 1, 0);
        var dialogs = App.WithDialogs(() => App.Click("normalSortMenu"));
        Assert.Contains(dialogs, d => d.Contains("No text selected"));
        Assert.Equal("b\na", Text(box));
    }

    /// <summary>
    /// The selected "a,bb" is copied into a new tab, which becomes App.Box. The comma CSV view
    /// shows the fields joined by " | ", and each click on the read-only item toggles the new box's
    /// ReadOnly flag.
    /// </summary>
    [Fact]
    public void AddToNewTabCsvViewAndReadOnly()
    {
        RichTextBox box = App.NewTab("a,bb\nccc,d", 0, 4);
        App.Click("addToNewTabMainMenu");
        Assert.Equal("a,bb", Text(App.Box));
        App.Click("commaCsvViewMenu");
        Assert.Equal("a | bb", Text(App.Box));
        App.Click("readOnlyMainMenu");
        Assert.True(App.Get(() => App.Box.ReadOnly));
        App.Click("readOnlyMainMenu");
        Assert.False(App.Get(() => App.Box.ReadOnly));
    }

    /// <summary>
    /// Any saved password is cleared first, so encrypting asks for one; the single dialog is that
    /// prompt, answered "pw". Only "secret" is replaced, by a block starting "[encrypted:", and "
    /// text" stays after it. The password is kept in Form1.storedPassword, and the later decrypt
    /// commands are clicked with no password answer given. From a caret at 0, selectEncrypted
    /// selects the block, which is the whole text less the 5 characters of " text". The new
    /// decrypted tab becomes current, so the first tab is selected again by its Tag index before
    /// decrypting in place.
    /// </summary>
    [Fact]
    public void EncryptThenDecryptGivesTheSelectionBack()
    {
        App.Click("deleteSavedPasswordMainMenu");
        RichTextBox box = App.NewTab("secret text", 0, 6);
        var dialogs = App.WithDialogs(() => App.Click("encryptMainMenu"), Password("pw"));
        Assert.Single(dialogs);
        string encrypted = Text(box);
        Assert.StartsWith("[encrypted:", encrypted);
        Assert.EndsWith(" text", encrypted);
        Assert.Equal("pw", Form1.storedPassword);

        App.Do(() => box.Select(0, 0));
        App.Click("selectEncryptedMainMenu");
        Assert.Equal(encrypted.Length - 5, App.Get(() => box.SelectionLength));
        App.Click("copyDecryptedMainMenu");
        Assert.Equal("secret", Clip());
        App.Click("newTabDecryptedMainMenu");
        Assert.Equal("secret", Text(App.Box));
        App.Do(() => TabClass.selectTab((int)box.Tag));
        App.Click("decryptMainMenu");
        Assert.Equal("secret text", Text(box));
        App.Click("deleteSavedPasswordMainMenu");
        Assert.Equal("", Form1.storedPassword);
    }

    /// <summary>
    /// After encrypting with "right", the saved password is deleted, so decrypting prompts and gets
    /// "wrong". That shows a "Wrong password" message, leaves the text encrypted and saves no
    /// password. Decrypting text that was never encrypted gives the same message and leaves the
    /// text alone.
    /// </summary>
    [Fact]
    public void WrongPasswordOrPlainTextIsReportedAndChangesNothing()
    {
        App.Click("deleteSavedPasswordMainMenu");
        RichTextBox box = App.NewTab("secret", 0, 6);
        App.WithDialogs(() => App.Click("encryptMainMenu"), Password("right"));
        App.Click("deleteSavedPasswordMainMenu");
        string encrypted = Text(box);
        App.Do(() => box.SelectAll());
        var dialogs = App.WithDialogs(() => App.Click("decryptMainMenu"), Password("wrong"));
        Assert.Contains(dialogs, d => d.Contains("Wrong password"));
        Assert.Equal(encrypted, Text(box));
        Assert.Equal("", Form1.storedPassword);

        RichTextBox plain = App.NewTab("plain", 0, 5);
        dialogs = App.WithDialogs(() => App.Click("decryptMainMenu"), Password("right"));
        Assert.Contains(dialogs, d => d.Contains("Wrong password"));
        Assert.Equal("plain", Text(plain));
    }

    [Fact]
    public void HexViewShowsTheBytesInANewReadOnlyTab()
    {
        App.NewTab("AB\u00e9", 0, 0);
        App.Click("hexViewMainMenu");
        TabStruct tab = App.Get(() => TabClass.tabList.Last());
        Assert.Equal(TabTypeEnum.HexView, tab.tabTypeEnum);
        Assert.True(App.Get(() => tab.textBox.ReadOnly));
        Assert.StartsWith("00000000  41 42 C3 A9 ", Text(tab.textBox));
        Assert.EndsWith("AB..", Text(tab.textBox));
    }

    /// <summary>
    /// Letter counts ignore case, so "Abba" gives A: 2 and B: 2, and an absent letter still appears
    /// with 0. In "1990" the digit 9 counts 2 and the digit 1 counts 1.
    /// </summary>
    [Fact]
    public void StatCountsLettersAndDigits()
    {
        App.NewTab("Abba 1990", 0, 0);
        var dialogs = App.WithDialogs(() => App.Click("statAzMenu"));
        Assert.Contains(dialogs, d => d.Contains("A: 2") && d.Contains("B: 2") && d.Contains("C: 0"));
        dialogs = App.WithDialogs(() => App.Click("stat09Menu"));
        Assert.Contains(dialogs, d => d.Contains("9: 2") && d.Contains("1: 1"));
    }

    /// <summary>
    /// Walks up from the test's base directory to the first folder that holds stubs/browser, then
    /// puts that folder first on PATH with a ':' separator, so launching a browser runs the stub.
    /// The stub writes the URL it is given to the file named in BROWSER_STUB_LOG. The log is polled
    /// up to 50 times at 100 ms, five seconds in all, since it may be written after the click
    /// returns. With Bing chosen, the selection "two words" is sent with its space encoded as %20.
    /// PATH and the engine setting are restored at the end.
    /// </summary>
    [Fact]
    public void SearchOnWebOpensTheChosenEngineWithTheSelection()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(dir, "stubs", "browser")))
        {
            dir = Path.GetDirectoryName(dir.TrimEnd('/'));
        }
        string log = Path.Combine(Path.GetTempPath(), "bn-browser-" + Guid.NewGuid().ToString("N") + ".log");
        string path = Environment.GetEnvironmentVariable("PATH");
        int engine = Settings.searchEngine;
        try
        {
            Environment.SetEnvironmentVariable("PATH", Path.Combine(dir, "stubs", "browser") + ":" + path);
            Environment.SetEnvironmentVariable("BROWSER_STUB_LOG", log);
            Settings.searchEngine = (int)SearchEnum.Bing;
            App.NewTab("two words", 0, 9);
            App.Click("searchOnWebMainMenu");
            for (int i = 0; i < 50 && !File.Exists(log); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            Assert.Equal("https://www.bing.com/search?q=two%20words", File.ReadAllText(log).Trim());
        }
        finally
        {
            Environment.SetEnvironmentVariable("PATH", path);
            Settings.searchEngine = engine;
            Settings.Save();
        }
    }

    /// <summary>
    /// Insert first adds a space at the start of each line that selection (0, 5) touches, which is
    /// the first two, and delete first removes the first character of those same lines.
    /// </summary>
    [Fact]
    public void InsertFirstThenDeleteFirstGiveTheSelectedLinesBack()
    {
        RichTextBox box = App.NewTab("ab\ncd\nef", 0, 5);
        App.Click("insertFirstMainMenu");
        Assert.Equal(" ab\n cd\nef", Text(box));
        App.Click("deleteFirstMainMenu");
        Assert.Equal("ab\ncd\nef", Text(box));
    }

    /// <summary>
    /// Choosing 4 saves tabToSpace as 4. Expansion pads each tab to the next multiple of four
    /// columns, so "a" gets three spaces and "xy" gets two. The text is selected again before the
    /// expansion is applied.
    /// </summary>
    [Fact]
    public void ConvertTabToSpaceExpandsToTheChosenTabStops()
    {
        RichTextBox box = App.NewTab("a\tb\nxy\tz", 0, 9);
        App.Click("tabToSpaceMenu4");
        App.Do(() => box.Select(0, 9));
        App.Click("applyTabToSpaceMenu");
        Assert.Equal("a   b\nxy  z", Text(box));
        Assert.Equal(4, Settings.tabToSpace);
    }
}
