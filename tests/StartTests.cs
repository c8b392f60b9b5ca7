/*
 * Tests for startup and for the tab and settings helpers. Each test reads and drives the running
 * form only through App.Get, App.Do, App.Field and App.WithDialogs. Two tests call TabClass
 * helpers directly without the form, and one saves the shared user settings. Tabs opened here are
 * not closed, so tab-count checks compare before and after values instead of absolute counts.
 */
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using blacknotepad;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartShowsOneTabToTypeIn()
    {
        // Opacity is compared with 1, so a form that is still fading in or is partly transparent
        // fails this check.
        Assert.True(App.Get(() => App.Form.Visible && App.Form.Opacity == 1));
        RichTextBox box = App.Box;
        App.Do(() => { box.SelectedText = "typed"; });
        Assert.Contains("typed", App.Get(() => box.Text));
        // The tab-count status label must show the same number as the tab menu strip's item count,
        // compared as text.
        Assert.Equal(App.Get(() => App.Field<MenuStrip>("tabMenuStrip").Items.Count.ToString()), App.Get(() => App.Field<ToolStripStatusLabel>("lbTabCount").Text));
    }

    [Theory]
    [InlineData("utf8bom-crlf", new byte[] { 0xEF, 0xBB, 0xBF, (byte)'a', 13, 10, (byte)'b' }, EncodingEnum.UTF8, NewLineEnum.Windows)]
    [InlineData("utf16le-lf", new byte[] { 0xFF, 0xFE, (byte)'a', 0, 10, 0, (byte)'b', 0 }, EncodingEnum.Unicode, NewLineEnum.Unix)]
    [InlineData("utf16be-cr", new byte[] { 0xFE, 0xFF, 0, (byte)'a', 0, 13, 0, (byte)'b' }, EncodingEnum.BigEndianUnicode, NewLineEnum.Macintosh)]
    public void FileGivenAtStartOpensWithItsEncodingAndLineEnding(string name, byte[] bytes, EncodingEnum encoding, NewLineEnum newLine)
    {
        // Each case's name shows its encoding and line ending. After loading, the text must read
        // "a\nb" whatever the file's line ending was, and the original ending is kept only in
        // tab.newLine.
        string path = Path.Combine(Path.GetTempPath(), "bn-start-" + name + ".txt");
        File.WriteAllBytes(path, bytes);
        App.Do(() => App.Form.openFromOtherInstance(path));
        // The last tab is read only after this wait and App.Settle, so the open must be finished
        // by then.
        System.Threading.Thread.Sleep(300);
        App.Settle();

        TabStruct tab = App.Get(() => TabClass.tabList.Last());
        Assert.Equal(path, tab.filePath);
        Assert.Equal("a\nb", App.Get(() => tab.textBox.Text));
        // Assert.Same requires the tab to hold the shared instance from encodingList, not an equal
        // copy.
        Assert.Same(TabClass.encodingList[(int)encoding], tab.encoding);
        Assert.Equal("\uFEFF", tab.bom);
        Assert.Equal(newLine, tab.newLine);
        Assert.Same(tab.textBox, App.Box);
    }

    [Fact]
    public void MissingFileIsReportedAndOpensNoTab()
    {
        int tabs = App.Get(() => TabClass.tabList.Count);
        // The error dialog must name the file, and the tab count must not change.
        var dialogs = App.WithDialogs(() => App.Do(() => TabClass.addTab("/nonexistent/missing.txt", Encoding.UTF8)));
        Assert.Contains(dialogs, d => d.Contains("missing.txt"));
        Assert.Equal(tabs, App.Get(() => TabClass.tabList.Count));
    }

    [Fact]
    public void HistoryListKeepsNewestLastWithoutRepeats()
    {
        var list = new StringCollection();
        // Trace: a, b, then a again moves a to the end, giving [b, a], and the empty string is not
        // added. Adding 0..39 then caps the list at 30 entries with "39" last.
        TabClass.addListItem(list, "a");
        TabClass.addListItem(list, "b");
        TabClass.addListItem(list, "a");
        TabClass.addListItem(list, "");
        Assert.Equal(new[] { "b", "a" }, list.Cast<string>());
        for (int i = 0; i < 40; i++) TabClass.addListItem(list, i.ToString());
        Assert.Equal(30, list.Count);
        Assert.Equal("39", list[29]);
    }

    [Fact]
    public void ListChangedInPlaceSurvivesSaveAndReload()
    {
        var settings = blacknotepad.Properties.Settings.Default;
        App.Do(() =>
        {
            // As at a start with no saved value: the list is loaded from its default, not assigned.
            var property = settings.Properties["findItems"];
            settings.PropertyValues.Remove("findItems");
            settings.PropertyValues.Add(new System.Configuration.SettingsPropertyValue(property));
            TabClass.addListItem(settings.findItems, "kept in place");
            settings.Save();
            settings.Reload();
        });
        Assert.Contains("kept in place", App.Get(() => settings.findItems.Cast<string>().ToList()));
        // Removes the test entry and saves again so it does not stay in the user's find history.
        App.Do(() => { settings.findItems.Remove("kept in place"); settings.Save(); });
    }

    [Fact]
    public void CsvColumnsLineUpAndCountModeMarksEachCell()
    {
        // Each column is padded to its widest cell, and cells are joined with " | ".
        Assert.Equal("a   | bb\nccc | d", TabClass.getCsvText("a,bb\nccc,d", ",", false));
        string counted = TabClass.getCsvText("a,bb\nccc,d", ",", true);
        // Four cells give four markers, so splitting on the marker string yields 5 parts.
        Assert.Equal(5, counted.Split(new[] { "?@%+!" }, System.StringSplitOptions.None).Length);
    }
}
