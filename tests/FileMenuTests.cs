/*
 * Exercises the File menu and its lists (favourites, tabs, recent files, history and restore)
 * against a live editor form. The tests check tab state in TabClass.tabList, the bytes written to
 * disk and the saved settings lists. Files are made in a temporary folder of this run's own and
 * opened either through TabClass.addTab or through the Open and Save dialogs, answered by
 * App.FileDialogAnswer. The current tab is found from the Tag of the current text box, which
 * indexes tabList. List submenus fill their items when they open, so tests raise that opening
 * through ShowList before reading or clicking an item, and tell items apart by their Tag: a path,
 * a bool, a tab index or a HistoryStruct.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using blacknotepad;
using Xunit;

public class FileMenuTests
{
    /// <summary>
    /// Shared settings object that the tests read, change and put back directly.
    /// </summary>
    private static blacknotepad.Properties.Settings settings = blacknotepad.Properties.Settings.Default;

    /// <summary>A folder of this run's own, so a file of an earlier run reopened (Last Items) is never taken for one of these.</summary>
    private static string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "bn-file-" + Guid.NewGuid().ToString("N"))).FullName;

    private static string TempFile(string name, params byte[] bytes)
    {
        // Every name gets ".txt". Passing null for the bytes, as in TempFile(name, null), only
        // returns the path and creates no file; this is used for targets that Save As writes.
        string path = Path.Combine(folder, name + ".txt");
        if (bytes != null) File.WriteAllBytes(path, bytes);
        return path;
    }

    private static byte[] Utf8(string text)
    {
        return System.Text.Encoding.UTF8.GetBytes(text);
    }

    private static TabStruct Current()
    {
        // The current box's Tag is its tab's index in tabList, so this returns that tab's record.
        return App.Get(() => TabClass.tabList[(int)App.Form.getCurrentTextBox().Tag]);
    }

    private static void OpenFile(string path)
    {
        // Opens the file as UTF-8, using the encoding at index EncodingEnum.UTF8 in encodingList.
        App.Do(() => TabClass.addTab(path, TabClass.encodingList[(int)EncodingEnum.UTF8]));
    }

    private static void Type(string text)
    {
        RichTextBox box = App.Box;
        // Moves the caret to the end and inserts there, so the text is appended as typing would
        // add it and the tab counts as changed.
        App.Do(() => { box.Select(box.TextLength, 0); box.SelectedText = text; });
    }

    /// <summary>Raises a submenu's DropDownOpening as the mouse would (a context menu's item cannot
    /// be shown while its menu is closed) and returns its items.</summary>
    private static List<ToolStripItem> ShowList(string menuName)
    {
        // Reflection is needed because OnDropDownShow is not public. The returned list is a copy
        // taken after the opening ran, so later changes to the menu do not alter it.
        var menu = App.Field<ToolStripMenuItem>(menuName);
        App.Do(() => typeof(ToolStripDropDownItem).GetMethod("OnDropDownShow", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(menu, new object[] { EventArgs.Empty }));
        return App.Get(() => menu.DropDownItems.Cast<ToolStripItem>().ToList());
    }

    private static List<string> ClickListItem(string menuName, Func<ToolStripItem, bool> which)
    {
        // Picks the first item the predicate accepts, throwing if there is none, and clicks it
        // with its dialogs collected.
        ToolStripItem item = ShowList(menuName).First(which);
        return App.WithDialogs(() => App.Do(() => item.PerformClick()));
    }

    /// <summary>
    /// Setting newTextEncoding to Unicode makes New open an empty tab whose encoding is the very
    /// Unicode instance in encodingList. The setting is put back to UTF-8 afterwards.
    /// </summary>
    [Fact]
    public void NewOpensAnEmptyTabInTheSavedEncoding()
    {
        App.Do(() => settings.newTextEncoding = (int)EncodingEnum.Unicode);
        try
        {
            int tabs = App.Get(() => TabClass.tabList.Count);
            App.Click("newMainMenu");
            Assert.Equal(tabs + 1, App.Get(() => TabClass.tabList.Count));
            Assert.Equal("", App.Get(() => App.Box.Text));
            Assert.Same(TabClass.encodingList[(int)EncodingEnum.Unicode], Current().encoding);
        }
        finally
        {
            App.Do(() => settings.newTextEncoding = (int)EncodingEnum.UTF8);
        }
    }

    [Fact]
    public void OpenTakesSeveralFilesEachWithItsEncodingBomAndLineEnding()
    {
        string a = TempFile("open-a", Utf8("a1\na2"));
        string b = TempFile("open-b", 0xFE, 0xFF, 0, (byte)'b', 0, 13, 0, (byte)'c');
        int tabs = App.Get(() => TabClass.tabList.Count);
        App.WithDialogs(() => App.Click("openMainMenu"), App.FileDialogAnswer("\"" + a + "\" \"" + b + "\""));

        List<TabStruct> opened = App.Get(() => TabClass.tabList.Skip(tabs).ToList());
        Assert.Equal(new[] { a, b }, opened.Select(t => t.filePath));
        Assert.Equal(new[] { "a1\na2", "b\nc" }, App.Get(() => opened.Select(t => t.textBox.Text).ToList()));
        Assert.Equal(new[] { "", "\uFEFF" }, opened.Select(t => t.bom));
        Assert.Same(TabClass.encodingList[(int)EncodingEnum.BigEndianUnicode], opened[1].encoding);
        Assert.Equal(new[] { NewLineEnum.Unix, NewLineEnum.Macintosh }, opened.Select(t => t.newLine).ToArray());
        Assert.Equal(new[] { a, b }, App.Get(() => settings.recentItems.Cast<string>().Skip(settings.recentItems.Count - 2).ToList()));
    }

    /// <summary>
    /// Opening a path that is already open shows a "Not opened" message naming it and adds no tab.
    /// </summary>
    [Fact]
    public void DuplicatePathIsRefusedAndReported()
    {
        string a = TempFile("dup", Utf8("d"));
        OpenFile(a);
        int tabs = App.Get(() => TabClass.tabList.Count);
        var dialogs = App.WithDialogs(() => App.Click("openMainMenu"), App.FileDialogAnswer(a));
        Assert.Contains(dialogs, d => d.Contains("Not opened") && d.Contains(a));
        Assert.Equal(tabs, App.Get(() => TabClass.tabList.Count));
    }

    /// <summary>
    /// Open Favourites opens each path of favouritesItems in list order; the list is emptied
    /// afterwards.
    /// </summary>
    [Fact]
    public void OpenFavouritesOpensEveryFavourite()
    {
        string a = TempFile("fav-a", Utf8("fa")), b = TempFile("fav-b", Utf8("fb"));
        App.Do(() => { settings.favouritesItems.Clear(); settings.favouritesItems.Add(a); settings.favouritesItems.Add(b); });
        try
        {
            int tabs = App.Get(() => TabClass.tabList.Count);
            App.Click("openFavouritesMainMenu");
            Assert.Equal(new[] { a, b }, App.Get(() => TabClass.tabList.Skip(tabs).Select(t => t.filePath).ToList()));
        }
        finally
        {
            App.Do(() => settings.favouritesItems.Clear());
        }
    }

    /// <summary>
    /// In the Favourites list, the item tagged true adds the current file, the item tagged false
    /// removes it, and each favourite is an item tagged with its path, listed first. Once the file
    /// is a favourite, the add item is disabled. After the file is closed, its path item reopens
    /// it, and the remove item then leaves the list empty.
    /// </summary>
    [Fact]
    public void FavouritesAddsAndRemovesTheCurrentFileAndOpensOne()
    {
        string a = TempFile("favlist", Utf8("fl"));
        OpenFile(a);
        ClickListItem("favouritesMainMenu", i => true.Equals(i.Tag));
        Assert.Equal(new[] { a }, App.Get(() => settings.favouritesItems.Cast<string>().ToList()));

        List<ToolStripItem> items = ShowList("favouritesMainMenu");
        Assert.Equal(a, items[0].Tag);
        Assert.False(App.Get(() => items.First(i => true.Equals(i.Tag)).Enabled));

        App.Click("closeMainMenu");
        ClickListItem("favouritesMainMenu", i => a.Equals(i.Tag));
        Assert.Equal(a, Current().filePath);

        ClickListItem("favouritesMainMenu", i => false.Equals(i.Tag));
        Assert.Empty(App.Get(() => settings.favouritesItems.Cast<string>().ToList()));
    }

    /// <summary>
    /// The Tags of the tab strip's items and the Tags of each of the three Tabs lists must match in
    /// order. Clicking the item tagged with the first box's Tag makes that box current.
    /// </summary>
    [Fact]
    public void TabsListsTheOpenTabsInEveryMenuAndAClickMakesOneCurrent()
    {
        RichTextBox first = App.NewTab("first");
        App.NewTab("second");
        List<object> strip = App.Get(() => App.Field<MenuStrip>("tabMenuStrip").Items.Cast<ToolStripItem>().Select(i => i.Tag).ToList());
        foreach (string menu in new[] { "tabsMainMenu", "tabsCtxMenu", "tabsEditCtxMenu" })
            Assert.Equal(strip, ShowList(menu).Select(i => i.Tag));
        ClickListItem("tabsCtxMenu", i => first.Tag.Equals(i.Tag));
        Assert.Same(first, App.Box);
    }

    /// <summary>
    /// Opening a, then b, then closing b puts b before a at the head of the recent list, newest
    /// first. The main and context lists hold the same items, and clicking b's item reopens it.
    /// </summary>
    [Fact]
    public void RecentFilesListsNewestFirstAndAClickOpensOne()
    {
        string a = TempFile("recent-a", Utf8("ra")), b = TempFile("recent-b", Utf8("rb"));
        OpenFile(a);
        OpenFile(b);
        App.Click("closeMainMenu");
        List<object> tags = ShowList("recentFilesCtxMenu").Select(i => i.Tag).ToList();
        Assert.Equal(new object[] { b, a }, tags.Take(2));
        Assert.Equal(tags, ShowList("recentFilesMainMenu").Select(i => i.Tag));
        ClickListItem("recentFilesMainMenu", i => b.Equals(i.Tag));
        Assert.Equal(b, Current().filePath);
    }

    /// <summary>
    /// After a is closed, clicking its item in Open Recent Files must open it again.
    /// </summary>
    [Fact]
    public void OpenRecentFilesReopensAClosedFile()
    {
        string a = TempFile("openrecent", Utf8("or"));
        OpenFile(a);
        App.Click("closeMainMenu");
        ClickListItem("openRecentFilesMainMenu", i => a.Equals(i.Tag));
        // Under the test host user32.dll resolves to Mono's own library, so the ESC check throws and
        // this command goes on past the clicked file: only "a is open again" is certain here.
        Assert.True(App.Get(() => TabClass.checkFileOpened(a)));
    }

    /// <summary>
    /// Saving "old new" over a file first opened as "old" leaves two history snapshots, newest
    /// first. Opening the old one gives a new tab holding "old" with an empty file path, so that
    /// tab is not tied to the file.
    /// </summary>
    [Fact]
    public void HistoryListsSnapshotsNewestFirstAndAClickOpensOneInANewTab()
    {
        string a = TempFile("history", Utf8("old"));
        OpenFile(a);
        Type(" new");
        App.Click("saveMainMenu");
        List<ToolStripItem> items = ShowList("historyMainMenu");
        Assert.Equal(new[] { "old new", "old" }, items.Select(i => ((HistoryStruct)i.Tag).text));
        Assert.Equal(2, ShowList("historyCtxMenu").Count);

        ClickListItem("historyMainMenu", i => ((HistoryStruct)i.Tag).text == "old");
        Assert.Equal("old", App.Get(() => App.Box.Text));
        Assert.Equal("", Current().filePath);
    }

    /// <summary>
    /// Each row is a file before and after appending "\nc" and saving: UTF-8 with BOM and CRLF,
    /// plain LF, UTF-16 little-endian with BOM and CR, and UTF-16 big-endian with BOM and LF. The
    /// typed break is written as the tab's line ending, in the tab's encoding, and the BOM is kept.
    /// The file name uses the first byte (the first row writes "save-239"), so each row gets its
    /// own file. While changed, the tab title ends in " *"; saving clears textChanged and the mark.
    /// </summary>
    [Theory]
    [InlineData(new byte[] { 0xEF, 0xBB, 0xBF, (byte)'a', 13, 10, (byte)'b' }, new byte[] { 0xEF, 0xBB, 0xBF, (byte)'a', 13, 10, (byte)'b', 13, 10, (byte)'c' })]
    [InlineData(new byte[] { (byte)'a', 10, (byte)'b' }, new byte[] { (byte)'a', 10, (byte)'b', 10, (byte)'c' })]
    [InlineData(new byte[] { 0xFF, 0xFE, (byte)'a', 0, 13, 0, (byte)'b', 0 }, new byte[] { 0xFF, 0xFE, (byte)'a', 0, 13, 0, (byte)'b', 0, 13, 0, (byte)'c', 0 })]
    [InlineData(new byte[] { 0xFE, 0xFF, 0, (byte)'a', 0, 10, 0, (byte)'b' }, new byte[] { 0xFE, 0xFF, 0, (byte)'a', 0, 10, 0, (byte)'b', 0, 10, 0, (byte)'c' })]
    public void SaveWritesTheEncodingBomAndLineEndingTheTabHolds(byte[] before, byte[] after)
    {
        string path = TempFile("save-" + before[0], before);
        OpenFile(path);
        Type("\nc");
        Assert.EndsWith(" *", App.Get(() => Current().menuItem.Text));
        App.Click("saveMainMenu");
        Assert.Equal(after, File.ReadAllBytes(path));
        Assert.False(Current().textChanged);
        Assert.DoesNotContain("*", App.Get(() => Current().menuItem.Text));
    }

    /// <summary>
    /// A tab with no path is saved through the Save As dialog. Its "x\ny" is written as UTF-8 with
    /// no BOM and a CRLF break, and the tab takes the path, the file name as its title and the last
    /// place in the recent list.
    /// </summary>
    [Fact]
    public void SaveOfANeverSavedTabGoesToSaveAs()
    {
        string path = TempFile("saveas", null);
        App.NewTab("x\ny");
        App.WithDialogs(() => App.Click("saveMainMenu"), App.FileDialogAnswer(path));
        Assert.Equal(Utf8("x\r\ny"), File.ReadAllBytes(path));
        Assert.Equal(path, Current().filePath);
        Assert.Equal("saveas.txt", App.Get(() => Current().menuItem.Text));
        Assert.Equal(path, App.Get(() => settings.recentItems[settings.recentItems.Count - 1]));
    }

    /// <summary>
    /// Save As writes the tab's bytes unchanged to the new path and points the tab at it.
    /// </summary>
    [Fact]
    public void SaveAsWritesTheTabToANewPath()
    {
        string a = TempFile("saveas-a", Utf8("s")), b = TempFile("saveas-b", null);
        OpenFile(a);
        App.WithDialogs(() => App.Click("saveAsMainMenu"), App.FileDialogAnswer(b));
        Assert.Equal(Utf8("s"), File.ReadAllBytes(b));
        Assert.Equal(b, Current().filePath);
    }

    /// <summary>
    /// Both tabs were changed by typing, so Save All writes "a1" and "b2".
    /// </summary>
    [Fact]
    public void SaveAllSavesEveryChangedTab()
    {
        string a = TempFile("saveall-a", Utf8("a")), b = TempFile("saveall-b", Utf8("b"));
        OpenFile(a);
        Type("1");
        OpenFile(b);
        Type("2");
        App.Click("saveAllMainMenu");
        Assert.Equal("a1", File.ReadAllText(a));
        Assert.Equal("b2", File.ReadAllText(b));
    }

    /// <summary>
    /// Answering No to the close question cancels the close, and the tab, named in the question,
    /// stays current. Closing again with the default answer removes the tab's menu item and text
    /// box but keeps its entry in tabList, flagged removed, and adds its path to closedItems.
    /// Restoring by its itemNumber brings back the same text box holding "c!".
    /// </summary>
    [Fact]
    public void CloseOfAChangedTabAsksFirstAndTheClosedTabIsRestorable()
    {
        string a = TempFile("close", Utf8("c"));
        OpenFile(a);
        Type("!");
        TabStruct tab = Current();
        var asked = App.WithDialogs(() => App.Click("closeMainMenu"), f => DialogResult.No);
        Assert.Contains(asked, d => d.Contains(tab.fileName));
        Assert.Same(tab.textBox, App.Box);

        App.WithDialogs(() => App.Click("closeMainMenu"));
        Assert.True(App.Get(() => TabClass.tabList[tab.itemNumber].removed));
        Assert.False(App.Get(() => App.Field<MenuStrip>("tabMenuStrip").Items.Contains(tab.menuItem)));
        Assert.False(App.Get(() => App.Field<Panel>("panelMain").Controls.Contains(tab.textBox)));
        Assert.NotNull(App.Box);
        Assert.Equal(a, App.Get(() => settings.closedItems[settings.closedItems.Count - 1]));

        ClickListItem("tabRestoreMainMenu", i => tab.itemNumber.Equals(i.Tag));
        Assert.Same(tab.textBox, App.Box);
        Assert.Equal("c!", App.Get(() => App.Box.Text));
    }

    /// <summary>
    /// Close All leaves a single empty tab and records a last in closedItems. The list is then set
    /// to a alone, so Last Items opens only that file, and the old list is put back at the end.
    /// </summary>
    [Fact]
    public void CloseAllLeavesOneEmptyTabAndLastItemsReopensTheFiles()
    {
        string a = TempFile("last-a", Utf8("la"));
        List<string> closed = App.Get(() => settings.closedItems.Cast<string>().ToList());
        OpenFile(a);
        App.WithDialogs(() => App.Click("closeAllMainMenu"));
        Assert.Equal(1, App.Get(() => App.Field<MenuStrip>("tabMenuStrip").Items.Count));
        Assert.Equal("", App.Get(() => App.Box.Text));
        Assert.Equal(a, App.Get(() => settings.closedItems[settings.closedItems.Count - 1]));
        try
        {
            App.Do(() => { settings.closedItems.Clear(); settings.closedItems.Add(a); });
            App.WithDialogs(() => App.Click("openLastItemsFilesMainMenu"));
            Assert.Equal(a, Current().filePath);
        }
        finally
        {
            App.Do(() => { settings.closedItems.Clear(); settings.closedItems.AddRange(closed.ToArray()); });
        }
    }

    /// <summary>
    /// For a file opened as UTF-8, only the UTF-8 item is checked. Choosing UTF-16 big-endian makes
    /// save write "e" as the two bytes 0 and 'e', with no BOM.
    /// </summary>
    [Fact]
    public void EncodingMenuChecksTheTabsEncodingAndAClickChangesWhatSaveWrites()
    {
        string a = TempFile("encoding", Utf8("e"));
        OpenFile(a);
        List<ToolStripItem> items = ShowList("encodingMainMenu");
        Assert.Equal(new[] { "uTF8MainMenu" }, items.Where(i => ((ToolStripMenuItem)i).Checked).Select(i => i.Name));
        App.Do(() => App.Field<ToolStripMenuItem>("unicodeBeMainMenu").PerformClick());
        App.Click("saveMainMenu");
        Assert.Equal(new byte[] { 0, (byte)'e' }, File.ReadAllBytes(a));
    }

    /// <summary>
    /// The Others list is opened before its Mac item is clicked, as a user would reach it. Save
    /// then writes the CRLF of "a\r\nb" as a lone CR.
    /// </summary>
    [Fact]
    public void EolMenuChangesTheLineEndingSaveWrites()
    {
        string a = TempFile("eol", Utf8("a\r\nb"));
        OpenFile(a);
        ShowList("othersMainMenu");
        App.Do(() => App.Field<ToolStripMenuItem>("macMainMenu").PerformClick());
        App.Click("saveMainMenu");
        Assert.Equal(Utf8("a\rb"), File.ReadAllBytes(a));
    }

    private static void ClickTabOption(string itemName)
    {
        // Opens the tab options list before clicking one of its items.
        ShowList("tabOptionsMainMenu");
        App.Do(() => App.Field<ToolStripMenuItem>(itemName).PerformClick());
    }

    /// <summary>
    /// Hide makes the strip invisible. Auto shows it only with more than one tab: Close All leaves
    /// one, New makes two, and Close goes back to one. Show is restored at the end.
    /// </summary>
    [Fact]
    public void TabStripShowsHidesAndAutoHidesWithOneTab()
    {
        Func<bool> visible = () => App.Get(() => App.Field<MenuStrip>("tabMenuStrip").Visible);
        try
        {
            ClickTabOption("hideTabMainMenu");
            Assert.False(visible());
            ClickTabOption("autoTabMainMenu");
            Assert.Equal((int)tabMenuShowEnum.Auto, settings.tabMenuShow);
            App.WithDialogs(() => App.Click("closeAllMainMenu"));
            Assert.False(visible());
            App.Click("newMainMenu");
            Assert.True(visible());
            App.Click("closeMainMenu");
            Assert.False(visible());
        }
        finally
        {
            ClickTabOption("showTabMainMenu");
        }
        Assert.True(visible());
    }

    /// <summary>
    /// Bottom and Top set the strip's Dock. Multi-row, reorder and info are toggles that flip
    /// LayoutStyle to Flow, AllowItemReorder and their saved flags, so the finally block clicks
    /// them again. With info on, moving the mouse onto a tab item writes its details, including the
    /// encoding name utf-8, to the status label. Sort orders the tab titles by the current culture,
    /// ignoring case.
    /// </summary>
    [Fact]
    public void TabOptionsPlaceSortAndShowInfoOfTheTabs()
    {
        MenuStrip strip = App.Field<MenuStrip>("tabMenuStrip");
        App.NewTab("b");
        App.NewTab("a");
        try
        {
            ClickTabOption("bottomTabMainMenu");
            ClickTabOption("multiRowTabMainMenu");
            ClickTabOption("enableReorderTabMainMenu");
            ClickTabOption("showTabInfoTabMainMenu");
            Assert.Equal(DockStyle.Bottom, App.Get(() => strip.Dock));
            Assert.Equal(ToolStripLayoutStyle.Flow, App.Get(() => strip.LayoutStyle));
            Assert.True(App.Get(() => strip.AllowItemReorder));
            Assert.True(settings.tabBottom && settings.tabMultiRow && settings.tabReorder && settings.tabInfo);

            ToolStripItem item = App.Get(() => Current().menuItem);
            App.Do(() => typeof(ToolStripItem).GetMethod("OnMouseEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { EventArgs.Empty }));
            Assert.Contains("utf-8", App.Get(() => App.Field<ToolStripStatusLabel>("lbMessage").Text));

            ClickTabOption("sortTabMainMenu");
            List<string> texts = App.Get(() => strip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToList());
            Assert.Equal(texts.OrderBy(t => t, StringComparer.CurrentCultureIgnoreCase), texts);
        }
        finally
        {
            ClickTabOption("topTabMainMenu");
            ClickTabOption("multiRowTabMainMenu");
            ClickTabOption("enableReorderTabMainMenu");
            ClickTabOption("showTabInfoTabMainMenu");
        }
        Assert.Equal(DockStyle.Top, App.Get(() => strip.Dock));
        Assert.False(settings.tabBottom || settings.tabMultiRow || settings.tabReorder || settings.tabInfo);
    }

    /// <summary>
    /// After Close All, opening the File menu disables Close All, since a single empty tab is all
    /// there is. Hiding the menu enables it and Print again, and Open Recent Files has no items
    /// while it is not open.
    /// </summary>
    [Fact]
    public void FileMenuClosedEnablesWhatOpeningDisabled()
    {
        App.WithDialogs(() => App.Click("closeAllMainMenu"));
        ToolStripMenuItem file = App.Field<ToolStripMenuItem>("fileMainMenu");
        App.Do(() => file.ShowDropDown());
        Assert.False(App.Get(() => App.Field<ToolStripMenuItem>("closeAllMainMenu").Enabled));
        App.Do(() => file.HideDropDown());
        Assert.True(App.Get(() => App.Field<ToolStripMenuItem>("closeAllMainMenu").Enabled && App.Field<ToolStripMenuItem>("printMainMenu").Enabled));
        Assert.Equal(0, App.Get(() => App.Field<ToolStripMenuItem>("openRecentFilesMainMenu").DropDownItems.Count));
    }

    /// <summary>
    /// Finds children of this process by reading /proc: a numeric entry whose cmdline contains
    /// blacknotepad.exe and whose stat has this process's id as its fourth field, the parent id.
    /// Entries that vanish or cannot be read count as no match. Exactly one such editor must have
    /// started, and every one found is killed afterwards.
    /// </summary>
    [Fact]
    public void StartNewWindowStartsASecondEditorProcess()
    {
        int self = Process.GetCurrentProcess().Id;
        Func<List<int>> children = () => Directory.GetDirectories("/proc").Select(d => Path.GetFileName(d)).Where(n => n.All(char.IsDigit)).Select(int.Parse)
            .Where(pid => { try { return File.ReadAllText("/proc/" + pid + "/cmdline").Contains("blacknotepad.exe") && File.ReadAllText("/proc/" + pid + "/stat").Split(' ')[3] == self.ToString(); } catch { return false; } }).ToList();
        App.Click("startNewWindowMainMenu");
        List<int> started = children();
        try
        {
            Assert.Single(started);
        }
        finally
        {
            foreach (int pid in started) Process.GetProcessById(pid).Kill();
        }
    }
}
