/*
 * Exercises find, replace, search and highlight, and tab comparison in the shared editor window.
 * It drives the window only through App's UI-thread helpers and by clicking Form1 menu items by
 * their field names. Each test opens its own tab with known text and selection, then either sets
 * the find box or answers the replace dialog in a callback. It then reads back selection
 * positions, text, status bar messages and saved settings. The fields snapshot the
 * case-sensitivity flag and both history lists when xUnit constructs the class for a test. Dispose
 * writes them back and saves, so toggling case sensitivity or adding history does not leak into
 * later tests.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using blacknotepad;
using Xunit;

public class FindTests : IDisposable
{
    /// <summary>
    /// The one settings instance shared with the editor. Tests change it on the UI thread through
    /// App.Do, and the snapshot fields below copy from it at construction.
    /// </summary>
    private static readonly blacknotepad.Properties.Settings settings = blacknotepad.Properties.Settings.Default;
    private readonly bool caseSensitive = settings.caseSensitive;
    /// <summary>
    /// Copied into arrays rather than kept as references, because Dispose clears and refills these
    /// very collections and a reference would be emptied along with them.
    /// </summary>
    private readonly string[] findItems = settings.findItems.Cast<string>().ToArray();
    private readonly string[] replaceItems = settings.replaceItems.Cast<string>().ToArray();

    /// <summary>
    /// xUnit calls this after each test. The restore runs on the UI thread, like the form's own use
    /// of the settings, and Save persists the restored values.
    /// </summary>
    public void Dispose()
    {
        App.Do(() =>
        {
            settings.caseSensitive = caseSensitive;
            // Clear before AddRange so each list ends up exactly as snapshotted, dropping any
            // entries a test appended.
            settings.findItems.Clear();
            settings.findItems.AddRange(findItems);
            settings.replaceItems.Clear();
            settings.replaceItems.AddRange(replaceItems);
            settings.Save();
        });
    }

    private static string Message()
    {
        return App.Get(() => App.Field<ToolStripStatusLabel>("lbMessage").Text);
    }

    private static void SetFindBox(string text)
    {
        App.Do(() => App.Field<ToolStripComboBox>("comboBoxFind").Text = text);
    }

    /// <summary>Clicks an item a number of times and returns where the selection starts each time.</summary>
    private static List<int> Starts(RichTextBox box, string itemName, int times)
    {
        var starts = new List<int>();
        for (int i = 0; i < times; i++)
        {
            App.Click(itemName);
            // Read after each click, because App.Click settles the message loop first. Each entry
            // is therefore where that one click left the selection. For example, matches at 0, 4
            // and 8 clicked four times give 0, 4, 8, 0 when the search wraps.
            starts.Add(App.Get(() => box.SelectionStart));
        }
        return starts;
    }

    /// <summary>Raises a protected event method of a find box, as the control does for a user.</summary>
    private static void Raise(string method, EventArgs e)
    {
        App.Do(() =>
        {
            ToolStripComboBox combo = App.Field<ToolStripComboBox>("comboBoxFind");
            // The combo's key and drop-down handlers are protected, so reflection is used to call
            // them with a chosen KeyEventArgs, as the control itself would when the user types.
            combo.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(combo, new object[] { e });
        });
    }

    [Fact]
    public void FindNextSelectsEachMatchInTurnAndGoesRound()
    {
        // Case-insensitive here, so ABC at 8 counts as a third match.
        App.Do(() => settings.caseSensitive = false);
        RichTextBox box = App.NewTab("abc abc ABC");
        SetFindBox("abc");
        // Four clicks over three matches give 0, 4, 8 and then 0 again, which shows the search
        // wraps from the end to the start.
        Assert.Equal(new[] { 0, 4, 8, 0 }, Starts(box, "findNextMainMenu", 4));
        Assert.Equal(3, App.Get(() => box.SelectionLength));
        // A search records its text as the last entry of the saved find history.
        Assert.Equal("abc", settings.findItems.Cast<string>().Last());
    }

    [Fact]
    public void FindNextAfterSelectAllGoesRoundWithoutError()
    {
        RichTextBox box = App.NewTab("beta\nalpha beta\n");
        // The whole text is selected, so there is no match after the selection. A start of 0 with
        // no dialog shows the search wrapped round instead of stopping or reporting.
        App.Do(() => box.SelectAll());
        SetFindBox("beta");
        Assert.Empty(App.WithDialogs(() => App.Click("findNextMainMenu")));
        Assert.Equal(0, App.Get(() => box.SelectionStart));
    }

    [Fact]
    public void CaseSensitiveFindsOnlyExactMatchesAndIsSaved()
    {
        App.Do(() => settings.caseSensitive = false);
        RichTextBox box = App.NewTab("abc abc ABC");
        SetFindBox("abc");
        App.Click("caseSensitiveMainMenu");
        Assert.True(settings.caseSensitive);
        // With case sensitivity on, ABC at 8 no longer matches, so three clicks give 0, 4 and back
        // to 0.
        Assert.Equal(new[] { 0, 4, 0 }, Starts(box, "findNextMainMenu", 3));
        App.Click("caseSensitiveMainMenu");
        Assert.False(settings.caseSensitive);
        Assert.NotNull(App.Get(() => App.Field<ToolStripMenuItem>("caseSensitiveMainMenu").Image));
    }

    [Fact]
    public void FindPreviousGoesBackFromTheCaretAndRound()
    {
        App.Do(() => settings.caseSensitive = false);
        // The caret is at 5, inside the second abc, so searching back first finds 0, then wraps to
        // the last match at 8, then goes to 4.
        RichTextBox box = App.NewTab("abc abc ABC", 5);
        SetFindBox("abc");
        Assert.Equal(new[] { 0, 8, 4 }, Starts(box, "findPreviousMainMenu", 3));
    }

    [Fact]
    public void FindBoxEnterFindsNextShiftEnterPreviousAndDropDownShowsHistory()
    {
        App.Do(() => settings.caseSensitive = false);
        RichTextBox box = App.NewTab("abc abc ABC");
        SetFindBox("abc");
        var down = new KeyEventArgs(Keys.Enter);
        // KeyDown with Enter must set SuppressKeyPress, so the combo does not also handle the key
        // on its own.
        Raise("OnKeyDown", down);
        Assert.True(down.SuppressKeyPress);
        // The search runs on key up. The first Enter selects the match at 0 and the second the one
        // at 4.
        Raise("OnKeyUp", new KeyEventArgs(Keys.Enter));
        Raise("OnKeyUp", new KeyEventArgs(Keys.Enter));
        Assert.Equal(4, App.Get(() => box.SelectionStart));
        // Shift+Enter searches backwards from 4 and lands on 0.
        Raise("OnKeyUp", new KeyEventArgs(Keys.Enter | Keys.Shift));
        Assert.Equal(0, App.Get(() => box.SelectionStart));

        SetFindBox("ABC");
        App.Click("findNextMainMenu");
        // Opening the drop-down refills its items from the history, newest first, so ABC, searched
        // last, comes before abc.
        Raise("OnDropDown", EventArgs.Empty);
        var items = App.Get(() => App.Field<ToolStripComboBox>("comboBoxFind").Items.Cast<string>().ToList());
        Assert.Equal(new[] { "ABC", "abc" }, items.Take(2));
    }

    [Fact]
    public void EmptyFindTextIsReportedInTheStatusBar()
    {
        // The caret at 1 must stay put when there is nothing to search for. The report goes to the
        // status bar rather than to a dialog.
        RichTextBox box = App.NewTab("abc", 1);
        SetFindBox("");
        var dialogs = App.WithDialogs(() => App.Click("findNextMainMenu"));
        Assert.Empty(dialogs);
        Assert.Equal("Missing text", Message());
        Assert.Equal(1, App.Get(() => box.SelectionStart));
    }

    [Fact]
    public void NoMatchIsReportedInTheStatusBarAndKeepsTheSelection()
    {
        // A two-character selection at 4. A failed backward search must keep both its start and
        // its length.
        RichTextBox box = App.NewTab("abc abc", 4, 2);
        SetFindBox("zzz");
        var dialogs = App.WithDialogs(() => App.Click("findPreviousMainMenu"));
        Assert.Empty(dialogs);
        Assert.StartsWith("Not found", Message());
        Assert.Equal(4, App.Get(() => box.SelectionStart));
        Assert.Equal(2, App.Get(() => box.SelectionLength));
    }

    [Fact]
    public void FoundItemCountCountsExactMatchesThatDoNotOverlap()
    {
        // Counting is exact-case and non-overlapping. ABC is not counted, and aaaa holds aa twice
        // (at 0 and 2), not three times. An empty pattern counts zero.
        Assert.Equal(2, Form1.getFoundItemCount("abc abc ABC", "abc"));
        Assert.Equal(2, Form1.getFoundItemCount("aaaa", "aa"));
        Assert.Equal(0, Form1.getFoundItemCount("abc", ""));
    }

    [Fact]
    public void ReplaceChangesEveryExactMatchAsOneUndoableChange()
    {
        RichTextBox box = App.NewTab("abc abc ABC", 10);
        // The callback plays the user: it fills the dialog's public combos and returns OK, which
        // App's watcher assigns as the dialog's result.
        App.WithDialogs(() => App.Click("replaceMainMenu"), f =>
        {
            var replace = (FormReplace)f;
            replace.findComboBox.Text = "abc";
            replace.replaceComboBox.Text = "x";
            return DialogResult.OK;
        });
        Assert.Equal("x x ABC", App.Get(() => box.Text));
        // The caret, set at 10, ends at 7, the length of the shorter text "x x ABC".
        Assert.Equal(7, App.Get(() => box.SelectionStart));
        // The status message ends with the number of replacements in brackets: the two lowercase
        // abc.
        Assert.EndsWith("[2]", Message());
        // A single Undo brings back the whole original text, so all replacements form one undoable
        // change.
        App.Do(() => box.Undo());
        Assert.Equal("abc abc ABC", App.Get(() => box.Text));
    }

    [Fact]
    public void ReplaceFromTheContextMenuStartsWithTheSelection()
    {
        // The selection of 3 at 4 is "two". It is captured inside the callback, because the dialog
        // closes once OK is returned.
        RichTextBox box = App.NewTab("one two", 4, 3);
        string found = null;
        App.WithDialogs(() => App.Click("replaceCtxMenu"), f =>
        {
            var replace = (FormReplace)f;
            found = replace.findComboBox.Text;
            replace.replaceComboBox.Text = "2";
            return DialogResult.OK;
        });
        Assert.Equal("two", found);
        Assert.Equal("one 2", App.Get(() => box.Text));
    }

    [Fact]
    public void ReplaceDialogOpensWithItsCombosInside()
    {
        App.NewTab("abc");
        var rights = new List<int>();
        int width = 0;
        App.WithDialogs(() => App.Click("replaceMainMenu"), f =>
        {
            var replace = (FormReplace)f;
            rights.Add(replace.findComboBox.Bounds.Right);
            rights.Add(replace.replaceComboBox.Bounds.Right);
            width = replace.ClientSize.Width;
            return DialogResult.Cancel;
        });
        // Each combo's right edge must fall strictly inside the client width. Returning Cancel
        // closes the dialog without changing the text.
        Assert.All(rights, right => Assert.InRange(right, 1, width - 1));
    }

    [Fact]
    public void CancelledReplaceLeavesTheText()
    {
        RichTextBox box = App.NewTab("abc abc");
        var dialogs = App.WithDialogs(() => App.Click("toolStripReplaceText"), f =>
        {
            var replace = (FormReplace)f;
            replace.findComboBox.Text = "abc";
            replace.replaceComboBox.Text = "x";
            return DialogResult.Cancel;
        });
        // The toolbar button opens the same replace dialog. Exactly one modal dialog is recorded,
        // and cancelling leaves the text as it was.
        Assert.Single(dialogs);
        Assert.Equal("abc abc", App.Get(() => box.Text));
    }

    [Fact]
    public void SearchTextPutsTheSelectionInTheFindBoxAndSelectsTheNextMatch()
    {
        App.Do(() => settings.caseSensitive = false);
        // The selection is the first abc. Search text copies it into the find box and then selects
        // the next match at 6 with length 3.
        RichTextBox box = App.NewTab("abc x abc", 0, 3);
        App.Click("searchTextMainMenu");
        Assert.Equal("abc", App.Get(() => App.Field<ToolStripComboBox>("comboBoxFind").Text));
        Assert.Equal(6, App.Get(() => box.SelectionStart));
        Assert.Equal(3, App.Get(() => box.SelectionLength));
    }

    [Fact]
    public void SearchTextWithoutSelectionIsReported()
    {
        App.NewTab("abc", 1);
        var dialogs = App.WithDialogs(() => App.Click("searchTextCtxMenu"));
        // With only a caret, the context item opens a dialog, answered by the default, whose text
        // mentions that nothing is selected.
        Assert.Contains(dialogs, d => d.Contains("No text selected"));
    }

    [Fact]
    public void SearchAndHighlightFromTheContextMenuColoursEveryMatch()
    {
        RichTextBox box = App.NewTab("abc abc ABC x", 0, 3);
        // The selected abc at 0 is searched for and marked wherever it occurs, including ABC at 8.
        App.Click("searchAndHighlightCtxMenu");
        Color mark = settings.LastBack;
        foreach (int start in new[] { 0, 4, 8 })
        {
            // The second character of each match is sampled, and its colour must equal LastBack.
            // The trailing x at 12 must keep a different colour.
            App.Do(() => box.Select(start + 1, 1));
            Assert.Equal(mark.ToArgb(), App.Get(() => box.SelectionColor.ToArgb()));
        }
        App.Do(() => box.Select(12, 1));
        Assert.NotEqual(mark.ToArgb(), App.Get(() => box.SelectionColor.ToArgb()));
        // The status message ends with the number of marked matches, three.
        Assert.EndsWith("[3]", Message());
    }

    [Fact]
    public void ComparisonListsTheOtherTabHoldingTheSelection()
    {
        RichTextBox other = App.NewTab("say qwertzuiop here");
        RichTextBox box = App.NewTab("qwertzuiop there", 0, 10);
        App.Click("defaultComparisonMenu");
        // Each results item's Tag holds a tab's int Tag. Comparing the sorted lists checks that
        // exactly the other tab and the current one are listed.
        var tags = App.Get(() => App.Field<ToolStripMenuItem>("resultsComparisonMenu").DropDownItems.Cast<ToolStripItem>().Select(i => (int)i.Tag).ToList());
        Assert.Equal(new[] { (int)App.Get(() => other.Tag), (int)App.Get(() => box.Tag) }.OrderBy(i => i), tags.OrderBy(i => i));
        // The other tab is left with its occurrence of the word selected.
        Assert.Equal("qwertzuiop", App.Get(() => other.SelectedText));
        Assert.True(App.Get(() => App.Field<ToolStripDropDownButton>("toolStripComparison").Visible));
        // The comparison leaves its drop-down button visible. The drop-down is hidden so it does
        // not stay open over the shared window for later tests.
        App.Do(() => App.Field<ToolStripDropDownButton>("toolStripComparison").HideDropDown());
    }
}
