/*
 * Tests the Others menu and the window-wide menus: interface languages and a custom translation
 * file, translator credits, the key list for translating, text memos, insert items, random
 * strings, clearing saved lists, the per-tab action log, hotkeys, menu icons, the shared context
 * menu and the tray icon. Every step goes through App, so it runs on the shared window's UI thread
 * and settles the message loop before assertions read state. The helpers open drop-downs so their
 * Opening handlers rebuild the items, send key messages straight to ProcessCmdKey, and walk the
 * whole menu tree. Several tests put back the settings they change in finally blocks or closing
 * steps.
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

public class OthersMenuTests
{
    /// <summary>
    /// A property rather than a field, so every use reads Settings.Default afresh.
    /// </summary>
    private static blacknotepad.Properties.Settings Settings => blacknotepad.Properties.Settings.Default;

    private static ToolStripMenuItem Item(string name) => App.Field<ToolStripMenuItem>(name);

    private static string Text(string name) => App.Get(() => Item(name).Text);

    /// <summary>Opens and closes a drop-down, so its Opening handler runs as when a user opens it.</summary>
    private static List<ToolStripItem> Open(string name)
    {
        // Showing and hiding within one UI-thread call runs the Opening handler. The items are
        // read only after App.Do has settled the loop.
        App.Do(() => { Item(name).ShowDropDown(); Item(name).HideDropDown(); });
        return App.Get(() => Item(name).DropDownItems.Cast<ToolStripItem>().ToList());
    }

    private static void PressKeys(Keys keys)
    {
        // ProcessCmdKey is protected on Form, so reflection calls it. The message is 0x100
        // (WM_KEYDOWN) with a WParam of keys & Keys.KeyCode, which strips the modifiers. The
        // second argument keeps Control and Shift for matching the shortcut.
        MethodInfo method = typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic);
        // Mono's menu items take a key only for the window its message is sent to.
        App.Do(() => method.Invoke(App.Form, new object[] { Message.Create(App.Form.getCurrentTextBox().Handle, 0x100, (IntPtr)(int)(keys & Keys.KeyCode), IntPtr.Zero), keys }));
    }

    private static IEnumerable<ToolStripMenuItem> AllItems(ToolStripItemCollection items)
    {
        // Walks depth-first, yielding each menu item before the items of its submenu. Separators
        // and other non-menu items are skipped by OfType.
        foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
        {
            yield return item;
            foreach (ToolStripMenuItem child in AllItems(item.DropDownItems)) yield return child;
        }
    }

    [Fact]
    public void HungarianShowsItsTopCaptionsAndEnglishRestoresThem()
    {
        // Clicking Hungarian changes the four top captions and the saved language index together.
        App.Click("hungarianMainMenu");
        Assert.Equal(new[] { "Fájl", "Szerkesztés", "Nézet", "Egyéb" }, new[] { Text("fileMainMenu"), Text("editMainMenu"), Text("viewMainMenu"), Text("othersMainMenu") });
        Assert.Equal((int)LanguagesEnum.Hungarian, Settings.currentLanguage);
        // Opened first so its Opening handler sets the checks before they are read.
        Open("languagesMainMenu");
        Assert.True(App.Get(() => Item("hungarianMainMenu").Checked && !Item("englishMainMenu").Checked));

        App.Click("englishMainMenu");
        Assert.Equal(new[] { "File", "Edit", "View", "Others" }, new[] { Text("fileMainMenu"), Text("editMainMenu"), Text("viewMainMenu"), Text("othersMainMenu") });
        Assert.Equal((int)LanguagesEnum.English, Settings.currentLanguage);
    }

    [Fact]
    public void CustomFileWithABadLineAppliesItsGoodLinesAndNamesItsTranslator()
    {
        string path = Path.Combine(Path.GetTempPath(), "bn-custom-lang.txt");
        // Besides a comment line, the file holds two malformed lines (one without '=' and one with
        // an empty key), menu keys, translator fields, and keys for context-menu items. Only the
        // well-formed key = value lines should take effect.
        File.WriteAllText(path, "# try\r\nfileMainMenu = Dosiero\r\nthis line is bad\r\n= no key\r\neditMainMenu = Redakti\r\nTranslatorName = Tester\r\nTranslatorLanguage = Testish\r\nTranslatorInfo = made for the try\r\n"
            + "resetLanguageCtxMenu = Zurueck7\r\ncutCtxMenu = Schneiden7\r\nlevel1CtxMenu = Stufe7\r\n");
        try
        {
            // FileDialogAnswer types the path into the file dialog's name box and presses Open.
            App.WithDialogs(() => App.Click("customMainMenu"), App.FileDialogAnswer(path));
            Assert.Equal("Dosiero", Text("fileMainMenu"));
            Assert.Equal("Redakti", Text("editMainMenu"));
            // View keeps its English caption because the file gives no key for it.
            Assert.Equal("View", Text("viewMainMenu"));
            Assert.Equal((int)LanguagesEnum.Custom, Settings.currentLanguage);
            // The Custom index and the file path are both saved, so the custom language can be
            // loaded again later.
            Assert.Equal(path, Settings.customLanguagePath);

            // The context menus are translated too, and Translate lists their keys.
            Assert.Equal(new[] { "Zurueck7", "Schneiden7", "Stufe7" }, new[] { Text("resetLanguageCtxMenu"), Text("cutCtxMenu"), Text("level1CtxMenu") });
            App.Click("translateMainMenu");
            // Translate opens a tab listing key = caption lines. parseLanguageText turns them back
            // into a dictionary, which shows the context-menu keys carry the custom captions.
            Dictionary<string, string> keys = LangClass.parseLanguageText(App.Get(() => App.Box.Text));
            Assert.Equal("Stufe7", keys["level1CtxMenu"]);
            Assert.Equal("Zurueck7", keys["resetLanguageCtxMenu"]);

            List<ToolStripItem> translators = Open("translatorsMainMenu");
            ToolStripItem tester = Assert.Single(translators);
            // The credit is built as name [language] from TranslatorName and TranslatorLanguage,
            // and it is checked for the loaded file.
            Assert.Equal("Tester [Testish]", App.Get(() => tester.Text));
            Assert.True(App.Get(() => ((ToolStripMenuItem)tester).Checked));
            // Clicking the credit opens a dialog naming the translator and showing TranslatorInfo.
            var dialogs = App.WithDialogs(() => App.Do(() => tester.PerformClick()));
            Assert.Contains(dialogs, d => d.Contains("Tester") && d.Contains("made for the try"));

            // Resetting from the context menu returns both the captions and the saved index to
            // English.
            App.Click("resetLanguageCtxMenu");
            Assert.Equal("File", Text("fileMainMenu"));
            Assert.Equal((int)LanguagesEnum.English, Settings.currentLanguage);
        }
        finally
        {
            // Clearing the remembered path so later tests start without a custom file.
            App.Do(() => Settings.customLanguagePath = "");
        }
    }

    [Fact]
    public void CustomCancelledKeepsTheLanguageAndTheStatusBarKeepsItsFigures()
    {
        string path = Path.Combine(Path.GetTempPath(), "bn-custom-cancel.txt");
        File.WriteAllText(path, "fileMainMenu = Dosiero\r\n");
        // A path is stored beforehand, yet cancelling the file dialog must leave the language
        // English.
        App.Do(() => Settings.customLanguagePath = path);
        try
        {
            App.WithDialogs(() => App.Click("customMainMenu"), f => DialogResult.Cancel);
            Assert.Equal("File", Text("fileMainMenu"));
            Assert.Equal((int)LanguagesEnum.English, Settings.currentLanguage);

            App.NewTab("ab\ncd", 4);
            App.Click("hungarianMainMenu");
            App.Click("englishMainMenu");
            Assert.Equal("2 : 2", App.Get(() => App.Field<ToolStripStatusLabel>("lbCursorPos").Text));
            // The tab count label must show the number of items in the tab strip.
            Assert.Equal(App.Get(() => App.Field<MenuStrip>("tabMenuStrip").Items.Count.ToString()), App.Get(() => App.Field<ToolStripStatusLabel>("lbTabCount").Text));
        }
        finally
        {
            App.Do(() => Settings.customLanguagePath = "");
        }
    }

    [Fact]
    public void ShippedLanguagesNameNoTranslator()
    {
        ToolStripItem only = Assert.Single(Open("translatorsMainMenu"));
        // With a shipped language the translators menu holds one placeholder item showing
        // Form1.emptyText.
        Assert.Equal(Form1.emptyText, App.Get(() => only.Text));
    }

    [Fact]
    public void TranslateOpensTheKeyListAsANewTab()
    {
        RichTextBox before = App.Box;
        App.Click("translateMainMenu");
        Assert.NotSame(before, App.Box);
        Dictionary<string, string> keys = LangClass.parseLanguageText(App.Get(() => App.Box.Text));
        Assert.Equal("File", keys["fileMainMenu"]);
        Assert.Equal("Translate", keys["translateMainMenu"]);
        Assert.Equal("No text selected", keys["NoTextSelected"]);
        // The shipped English list includes the TranslatorName key with an empty value.
        Assert.Equal("", keys["TranslatorName"]);
    }

    [Fact]
    public void MemoFromSelectionIsInsertedByItsItemAndByCtrlShiftF1()
    {
        // Starting from no memos, so the new memo becomes item 0 of the memo menu.
        App.Do(() => Settings.textMemoItems.Clear());
        App.NewTab("remember this", 0, 8);
        // Stores the 8-character selection, "remember".
        App.Click("addTextMemoMenu");
        Assert.Equal(new[] { "remember" }, Settings.textMemoItems.Cast<string>());

        RichTextBox box = App.NewTab("");
        ToolStripMenuItem memo = App.Get(() => (ToolStripMenuItem)Item("textMemoMainMenu").DropDownItems[0]);
        // The first memo item carries Ctrl+Shift+F1 as its shortcut.
        Assert.Equal(Keys.Control | Keys.Shift | Keys.F1, App.Get(() => memo.ShortcutKeys));
        App.Do(() => memo.PerformClick());
        Assert.Equal("remember", App.Get(() => box.Text));
        // The shortcut inserts the memo again at the caret, after the text the click inserted.
        PressKeys(Keys.Control | Keys.Shift | Keys.F1);
        Assert.Equal("rememberremember", App.Get(() => box.Text));

        App.Do(() => Settings.textMemoItems.Clear());
        // Clearing the memos and reopening the menu so its items are rebuilt without the memo for
        // later tests.
        Open("textMemoMainMenu");
    }

    [Fact]
    public void EachInsertItemInsertsWhatItSays()
    {
        string path = Path.Combine(Path.GetTempPath(), "bn-insert.txt");
        File.WriteAllText(path, "");
        // A tab opened from a real temp file gives the file name and path items something to
        // insert.
        App.Do(() => TabClass.addTab(path, TabClass.encodingList[(int)EncodingEnum.UTF8]));
        RichTextBox box = App.Box;
        // Empties the box before each click, so every result is that one item's output alone.
        Func<string, string> insert = name =>
        {
            App.Do(() => box.Text = "");
            App.Click(name);
            return App.Get(() => box.Text);
        };
        var dates = new Dictionary<string, Func<DateTime, string>>
        {
            { "dateInsertMenu", d => d.ToShortDateString() },
            { "date2InsertMenu", d => d.ToLongDateString() },
            { "timeInsertMenu", d => d.ToShortTimeString() },
            { "time2InsertMenu", d => d.ToLongTimeString() },
            { "dateTimeInsertMenu", d => d.ToString() },
        };
        foreach (var date in dates)
        {
            // The expected text is computed both before and after the click, so a clock change
            // during the click still matches one of the two.
            string before = date.Value(DateTime.Now);
            string inserted = insert(date.Key);
            Assert.Contains(inserted, new[] { before, date.Value(DateTime.Now) });
        }
        Assert.Equal("bn-insert.txt", insert("fileNameInsertMenu"));
        Assert.Equal(path, insert("filePathInsertMenu"));
        // The plain random item uses the saved length, and the others insert 10, 100 and 1000
        // characters. Each result must be letters only.
        var lengths = new Dictionary<string, int> { { "randomInsertMenu", Settings.randomLength }, { "randomInsertMenu10", 10 }, { "randomInsertMenu100", 100 }, { "randomInsertMenu1000", 1000 } };
        foreach (var random in lengths)
        {
            string inserted = insert(random.Key);
            Assert.Equal(random.Value, inserted.Length);
            Assert.True(inserted.All(c => c >= 'a' && c <= 'z' || c >= 'A' && c <= 'Z'));
        }
    }

    [Fact]
    public void SetRandomStringSetsLengthAndKind()
    {
        // Saved so the finally block can put both values back.
        int length = Settings.randomLength, type = Settings.randomType;
        try
        {
            // Two prompts are answered by their text. The one mentioning Letters gets the Upper
            // kind's number, and the other gets the length 5.
            App.WithDialogs(() => App.Click("setRandomInsertMenu"), f =>
            {
                TextBox answer = f.Controls.OfType<TextBox>().First();
                answer.Text = App.DialogText(f).Contains("Letters") ? ((int)RandomEnum.Upper).ToString() : "5";
                return DialogResult.OK;
            });
            Assert.Equal(5, Settings.randomLength);
            Assert.Equal((int)RandomEnum.Upper, Settings.randomType);
            RichTextBox box = App.NewTab("");
            App.Click("randomInsertMenu");
            string inserted = App.Get(() => box.Text);
            Assert.Equal(5, inserted.Length);
            Assert.True(inserted.All(char.IsUpper));
        }
        finally
        {
            App.Do(() => { Settings.randomLength = length; Settings.randomType = type; });
        }
    }

    /// <summary>
    /// Parallel arrays: the delete item at each index empties the settings list at the same index.
    /// </summary>
    private static readonly string[] deleteItems = { "recentItemsDeleteMainMenu", "favouritesDeleteMainMenu", "findDeleteMainMenu", "replaceDeleteMainMenu", "insertDeleteMainMenu", "textMemoDeleteMainMenu" };
    private static readonly string[] listNames = { "recentItems", "favouritesItems", "findItems", "replaceItems", "insertItems", "textMemoItems" };

    /// <summary>
    /// Reads a list setting by name through the settings indexer.
    /// </summary>
    private static StringCollection List(string name) => (StringCollection)Settings[name];

    private static void FillLists()
    {
        App.Do(() => { foreach (string name in listNames) { List(name).Clear(); List(name).Add("x"); } });
    }

    [Fact]
    public void EachDeleteListItemEmptiesItsListAndOpeningShowsCounts()
    {
        App.NewTab("");
        for (int i = 0; i < deleteItems.Length; i++)
        {
            // All six lists are refilled with one entry before each delete. Afterwards only the
            // matching list is empty and the other five still hold one. The confirmation dialog
            // gets the default Yes.
            FillLists();
            App.WithDialogs(() => App.Click(deleteItems[i]));
            Assert.Empty(List(listNames[i]));
            Assert.Equal(listNames.Length - 1, listNames.Count(name => List(name).Count == 1));
        }
        FillLists();
        // With 2 recent entries and no favourites, opening the menu shows [2] on the recent item.
        // It shows [6] on All (2+0+1+1+1+1) and disables the empty favourites item.
        App.Do(() => List("recentItems").Add("y"));
        App.Do(() => List("favouritesItems").Clear());
        Open("deleteListMainMenu");
        Assert.EndsWith(" [2]", Text("recentItemsDeleteMainMenu"));
        Assert.EndsWith(" [6]", Text("allDeleteMainMenu"));
        Assert.False(App.Get(() => Item("favouritesDeleteMainMenu").Enabled));

        // All, confirmed by the default Yes, empties every list.
        App.WithDialogs(() => App.Click("allDeleteMainMenu"));
        Assert.All(listNames, name => Assert.Empty(List(name)));
    }

    [Fact]
    public void DeleteListCancelledKeepsTheList()
    {
        FillLists();
        // Answering No to the single confirmation keeps the entry. The last step clears the lists
        // for later tests.
        var dialogs = App.WithDialogs(() => App.Click("recentItemsDeleteMainMenu"), f => DialogResult.No);
        Assert.Single(dialogs);
        Assert.Single(List("recentItems"));
        App.Do(() => { foreach (string name in listNames) List(name).Clear(); });
    }

    [Fact]
    public void ActionLogListsTheTabsActionsNewestFirstWithTime()
    {
        App.NewTab("");
        App.Click("dateInsertMenu");
        App.Click("time2InsertMenu");
        // The log lists the tab's actions newest first, each ending with the caption of the item
        // that did it.
        List<string> log = Open("actionLogMainMenu").Select(i => App.Get(() => i.Text)).ToList();
        Assert.Equal(2, log.Count);
        Assert.EndsWith(Text("time2InsertMenu"), log[0]);
        Assert.EndsWith(Text("dateInsertMenu"), log[1]);
        // Only the first two characters of the current long time are compared, so the check
        // tolerates the later parts of the time changing.
        Assert.StartsWith(DateTime.Now.ToLongTimeString().Substring(0, 2), log[0]);

        App.NewTab("");
        // A fresh tab has no actions, so its log shows only the placeholder.
        Assert.Equal(new[] { Form1.emptyText }, Open("actionLogMainMenu").Select(i => App.Get(() => i.Text)));
    }

    [Fact]
    public void HotkeysAreTheUsualOnesWithNoRepeatAndOffWhenDisabled()
    {
        // Collects, on the UI thread, every item at any depth of the main menu that has a
        // shortcut.
        Func<List<ToolStripMenuItem>> withKeys = () => App.Get(() => AllItems(App.Field<MenuStrip>("mainMenuStrip").Items).Where(i => i.ShortcutKeys != Keys.None).ToList());
        List<ToolStripMenuItem> items = withKeys();
        // Equal counts mean no two items share a shortcut.
        Assert.Equal(items.Count, items.Select(i => App.Get(() => i.ShortcutKeys)).Distinct().Count());
        Assert.Equal(Keys.Control | Keys.N, App.Get(() => Item("newMainMenu").ShortcutKeys));
        Assert.Equal(Keys.Control | Keys.Z, App.Get(() => Item("undoMainMenu").ShortcutKeys));
        Assert.Equal(Keys.F3, App.Get(() => Item("findNextMainMenu").ShortcutKeys));
        Assert.Equal(Keys.Shift | Keys.F3, App.Get(() => Item("findPreviousMainMenu").ShortcutKeys));

        // The listing opens one dialog, answered No, whose text spells shortcuts as "Ctrl + N".
        var dialogs = App.WithDialogs(() => App.Click("listByMenuHotkeysMenu"), f => DialogResult.No);
        string listing = Assert.Single(dialogs);
        Assert.Contains("Ctrl + N", listing);

        // Disabling hotkeys clears every shortcut, and enabling them again restores the same
        // number.
        App.Click("enableHotkeysHotkeysMenu");
        Assert.Empty(withKeys());
        App.Click("enableHotkeysHotkeysMenu");
        Assert.Equal(items.Count, withKeys().Count);
    }

    [Fact]
    public void MenuIconsFollowTheirSettingAndType()
    {
        // The first File item has no image while icons are off. For each icon type, turning icons
        // on gives it an image and turning them off removes it.
        ToolStripItem first = App.Get(() => Item("fileMainMenu").DropDownItems[0]);
        Assert.Null(App.Get(() => first.Image));
        foreach (MenuIconEnum type in Enum.GetValues(typeof(MenuIconEnum)))
        {
            App.Do(() => Settings.menuIconType = (int)type);
            App.Click("menuIconsMainMenu");
            Assert.True(Settings.enableMenuIcons);
            Assert.NotNull(App.Get(() => first.Image));
            App.Click("menuIconsMainMenu");
            Assert.Null(App.Get(() => first.Image));
        }
        // Sets the icon type back to Number after the loop.
        App.Do(() => Settings.menuIconType = (int)MenuIconEnum.Number);
    }

    [Fact]
    public void WindowContextMenuServesBothStripsAndItsItemsWork()
    {
        ContextMenuStrip menu = App.Field<ContextMenuStrip>("contextAllMenuStrip");
        // One ContextMenuStrip serves both the main menu strip and the tab strip.
        Assert.Same(menu, App.Get(() => App.Field<MenuStrip>("mainMenuStrip").ContextMenuStrip));
        Assert.Same(menu, App.Get(() => App.Field<MenuStrip>("tabMenuStrip").ContextMenuStrip));

        // The theme item clears showThemeMenu and hides the Theme menu. Disable all hides items in
        // several menus, and enable all shows them again and sets the show flags.
        App.Click("themeEnableCtxMenu");
        Assert.False(Settings.showThemeMenu);
        Assert.False(App.Get(() => Item("themeMainMenu").Available));
        App.Click("disableAllEnableCtxMenu");
        Assert.False(App.Get(() => Item("copyIconMenu").Available || Item("color1ProfileMenu").Available || Item("blackProfileMenu").Available));
        App.Click("enableAllEnableCtxMenu");
        Assert.True(App.Get(() => Item("themeMainMenu").Available && Item("copyIconMenu").Available && Item("whiteProfileMenu").Available));
        Assert.True(Settings.showThemeMenu && Settings.showOthersMenu);

        MenuStrip mainMenu = App.Field<MenuStrip>("mainMenuStrip");
        // Hiding the main menu from the context menu, then showing it again through the edit item.
        App.Click("showHideCtxMenu");
        Assert.False(App.Get(() => mainMenu.Visible));
        App.Click("showMenusEditCtxMenu");
        Assert.True(App.Get(() => mainMenu.Visible));

        Size size = App.Get(() => App.Form.Size);
        // The window is shrunk and moved to the corner. Reset must bring back the earlier size and
        // centre the window horizontally in the working area, within one pixel.
        App.Do(() => { App.Form.Size = new Size(400, 300); App.Form.Location = new Point(0, 0); });
        App.Click("resetPositionCtxMenu");
        Assert.Equal(size, App.Get(() => App.Form.Size));
        Rectangle area = App.Get(() => Screen.FromControl(App.Form).WorkingArea);
        Point location = App.Get(() => App.Form.Location);
        Assert.InRange(location.X, area.X + (area.Width - size.Width) / 2 - 1, area.X + (area.Width - size.Width) / 2 + 1);

        bool closing = false;
        // The handler records the close request and cancels it, so exitCtxMenu does not end the
        // shared window. Afterwards the handler is removed and the tray icon is made visible.
        FormClosingEventHandler keepOpen = (s, e) => { closing = true; e.Cancel = true; };
        App.Do(() => App.Form.FormClosing += keepOpen);
        App.WithDialogs(() => App.Click("exitCtxMenu"));
        App.Do(() => { App.Form.FormClosing -= keepOpen; App.Field<NotifyIcon>("notifyIcon1").Visible = true; });
        Assert.True(closing);
    }

    [Fact]
    public void TrayIconClickBringsTheWindowBack()
    {
        App.Do(() => App.Form.WindowState = FormWindowState.Minimized);
        // The click handler is private, so reflection calls it with a single left click. The
        // minimized window must come back in Normal state.
        MethodInfo click = typeof(Form1).GetMethod("notifyIcon1_MouseClick", BindingFlags.Instance | BindingFlags.NonPublic);
        App.Do(() => click.Invoke(App.Form, new object[] { App.Field<NotifyIcon>("notifyIcon1"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) }));
        Assert.Equal(FormWindowState.Normal, App.Get(() => App.Form.WindowState));
    }
}
