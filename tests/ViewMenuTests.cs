/*
 * Tests for the View menu, the toolbar, the settings, info, about and activate dialogs, and the
 * text-area padding menu. The tests share one form and the persisted Settings.Default.
 * KeepTextLook takes a snapshot of the saved font and colours and always writes it back, so one
 * test's look does not carry into the next. Menu items are clicked by field name through
 * App.Click. Dialogs are answered by callbacks passed to App.WithDialogs, and each captured dialog
 * is checked in the dialogs collection. Where Mono does not raise an event from code, the
 * protected OnKeyDown or OnItemClicked is raised through reflection.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using blacknotepad;
using Xunit;

public class ViewMenuTests
{
    /// <summary>
    /// The tests change and save this shared settings object, so a value left changed here carries
    /// over to later tests and later runs.
    /// </summary>
    private static blacknotepad.Properties.Settings Saved
    {
        get { return blacknotepad.Properties.Settings.Default; }
    }

    /// <summary>Runs a test and puts the saved text font and colours back on every box.</summary>
    private static void KeepTextLook(Action test)
    {
        // The three values are read before the test runs. The finally block writes them back,
        // saves them and calls setAllTextBox, so every open box shows them again even when an
        // assertion fails.
        Font font = App.Get(() => Saved.textFont);
        Color fore = App.Get(() => Saved.textForeColor);
        Color back = App.Get(() => Saved.textBackColor);
        try
        {
            test();
        }
        finally
        {
            App.Do(() =>
            {
                Saved.textFont = font;
                Saved.textForeColor = fore;
                Saved.textBackColor = back;
                Saved.Save();
                TabClass.setAllTextBox();
            });
        }
    }

    /// <summary>Opens the View menu (which fills the Save/Load dropdowns) and clicks an item of one.</summary>
    private static void ClickProfileItem(string menuName, string text)
    {
        App.Do(() => App.Field<ToolStripMenuItem>("viewMainMenu").ShowDropDown());
        App.Do(() => App.Field<ToolStripMenuItem>("viewMainMenu").HideDropDown());
        // First throws when no dropdown item has this text, which fails the calling test.
        ToolStripItem item = App.Get(() => App.Field<ToolStripMenuItem>(menuName).DropDownItems.Cast<ToolStripItem>().First(i => i.Text == text));
        App.Do(() => item.PerformClick());
    }

    private static string Message
    {
        // Menu handlers report results such as an empty profile in this status label.
        get { return App.Get(() => App.Field<ToolStripStatusLabel>("lbMessage").Text); }
    }

    [Fact]
    public void ViewMenuOpeningShowsOptionStatesAndListsProfiles()
    {
        // The saved value is read before the menu opens, because opening the menu sets each item's
        // Checked state from the settings.
        bool wrap = App.Get(() => Saved.wordWrap);
        App.Do(() => App.Field<ToolStripMenuItem>("viewMainMenu").ShowDropDown());
        Assert.Equal(wrap, App.Get(() => App.Field<ToolStripMenuItem>("wordWrapMainMenu").Checked));
        Assert.Equal(App.Get(() => Saved.detectUrl), App.Get(() => App.Field<ToolStripMenuItem>("detectUrlMainMenu").Checked));
        string[] texts = App.Get(() => App.Field<ToolStripMenuItem>("loadColorFontMainMenu").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
        App.Do(() => App.Field<ToolStripMenuItem>("viewMainMenu").HideDropDown());
        // Expected order: three font profiles, an item with empty text, then five colour profiles.
        Assert.Equal(new[] { "Font A", "Font B", "Font C", "", "Color 1", "Color 2", "Color 3", "Color 4", "Color 5" }, texts);
    }

    [Fact]
    public void FontTypeDialogPutsTheChosenFontOnEveryBoxAndSavesIt()
    {
        KeepTextLook(() =>
        {
            // Two tabs are opened so the check covers both the active box and one that is not
            // shown.
            RichTextBox other = App.NewTab("other");
            RichTextBox box = App.NewTab("text");
            // The callback sets the FontDialog's font as a user would and returns OK. Exactly one
            // dialog must be captured.
            var dialogs = App.WithDialogs(() => App.Click("fontTypeMainMenu"), f =>
            {
                App.Field<FontDialog>("fontDialog1").Font = new Font("DejaVu Serif", 14);
                return DialogResult.OK;
            });
            Assert.Single(dialogs);
            Assert.Equal("DejaVu Serif", App.Get(() => box.Font.Name));
            Assert.Equal("DejaVu Serif", App.Get(() => other.Font.Name));
            // Reloading rereads the stored settings, so the size check proves the font was saved
            // and not only set in memory.
            App.Do(() => Saved.Reload());
            Assert.Equal(14, App.Get(() => Saved.textFont.SizeInPoints));
        });
    }

    [Theory]
    [InlineData("fontTypeMainMenu")]
    [InlineData("fontColorMainMenu")]
    [InlineData("backColorMainMenu")]
    public void CancelledFontOrColourDialogChangesNothing(string itemName)
    {
        KeepTextLook(() =>
        {
            RichTextBox box = App.NewTab("text");
            Font font = App.Get(() => box.Font);
            Color fore = App.Get(() => box.ForeColor);
            Color back = App.Get(() => box.BackColor);
            var dialogs = App.WithDialogs(() => App.Click(itemName), f =>
            {
                // Both dialogs get new values before Cancel, so a handler that read them despite
                // the Cancel would change the box.
                App.Field<FontDialog>("fontDialog1").Font = new Font("DejaVu Serif", 20);
                App.Field<ColorDialog>("colorDialog1").Color = Color.Red;
                return DialogResult.Cancel;
            });
            Assert.Single(dialogs);
            Assert.Equal(font.Name, App.Get(() => box.Font.Name));
            Assert.Equal(font.Size, App.Get(() => box.Font.Size));
            Assert.Equal(fore, App.Get(() => box.ForeColor));
            Assert.Equal(back, App.Get(() => box.BackColor));
            // The saved settings are checked as well as the box, so nothing may be stored on
            // Cancel.
            Assert.Equal(font.Size, App.Get(() => Saved.textFont.Size));
            Assert.Equal(back, App.Get(() => Saved.textBackColor));
        });
    }

    [Fact]
    public void MonospacedFontTypePutsOnlyAMonospacedFont()
    {
        KeepTextLook(() =>
        {
            RichTextBox box = App.NewTab("text");
            // The test starts from a proportional font, so the monospaced check cannot pass just
            // from the starting value.
            App.Do(() => { Saved.textFont = new Font("DejaVu Serif", 12); TabClass.setAllTextBox(); });
            // Mono's dialog lists fixed-pitch fonts only and swaps a proportional one for one of
            // them; on another platform the handler refuses it: either way a monospaced font results.
            App.WithDialogs(() => App.Click("monospacedFontMainMenu"), f =>
            {
                App.Field<FontDialog>("fontDialog1").Font = new Font("DejaVu Sans", 12);
                return DialogResult.OK;
            });
            Assert.True(App.Get(() => TabClass.isMonospacedFontFamily(box.Font.FontFamily)));
            // The font on the box and the saved font must agree, whichever font was chosen in the
            // end.
            Assert.Equal(App.Get(() => box.Font.Name), App.Get(() => Saved.textFont.Name));
        });
    }

    [Theory]
    [InlineData("fontColorMainMenu", true)]
    [InlineData("backColorMainMenu", false)]
    public void ColourDialogColoursEveryBoxAndSavesIt(string itemName, bool fore)
    {
        KeepTextLook(() =>
        {
            RichTextBox other = App.NewTab("other");
            RichTextBox box = App.NewTab("text");
            App.WithDialogs(() => App.Click(itemName), f =>
            {
                App.Field<ColorDialog>("colorDialog1").Color = Color.Teal;
                return DialogResult.OK;
            });
            // ToArgb is compared because Color equality also compares names, and a named Teal
            // would not equal the same colour built from ARGB values.
            Func<RichTextBox, Color> colour = b => App.Get(() => fore ? b.ForeColor : b.BackColor);
            Assert.Equal(Color.Teal.ToArgb(), colour(box).ToArgb());
            Assert.Equal(Color.Teal.ToArgb(), colour(other).ToArgb());
            Assert.Equal(Color.Teal.ToArgb(), App.Get(() => fore ? Saved.textForeColor : Saved.textBackColor).ToArgb());
        });
    }

    [Fact]
    public void FontSizeStepsUpAndDownWithinBounds()
    {
        KeepTextLook(() =>
        {
            RichTextBox box = App.NewTab("text");
            App.Do(() => { Saved.textFont = new Font("DejaVu Sans Mono", 10); TabClass.setAllTextBox(); });
            // Trace: 10 rises to 11, then one toolbar step and one menu step down give 9. The
            // toolbar and menu items must share the same step.
            App.Click("increaseFontMainMenu");
            Assert.Equal(11, App.Get(() => box.Font.SizeInPoints));
            App.Click("toolStripDecreaseFont");
            App.Click("decreaseFontMainMenu");
            Assert.Equal(9, App.Get(() => Saved.textFont.SizeInPoints));

            // The saved font is set without setAllTextBox, so the click must read the saved size.
            // At 72 the increase leaves 72, and at 6 the decrease leaves 6.
            App.Do(() => Saved.textFont = new Font("DejaVu Sans Mono", 72));
            App.Click("toolStripIncreaseFont");
            Assert.Equal(72, App.Get(() => box.Font.SizeInPoints));
            App.Do(() => Saved.textFont = new Font("DejaVu Sans Mono", 6));
            App.Click("decreaseFontMainMenu");
            Assert.Equal(6, App.Get(() => box.Font.SizeInPoints));
        });
    }

    [Fact]
    public void ZoomStepsShowsThePercentageAndStopsAtItsBounds()
    {
        KeepTextLook(() =>
        {
            RichTextBox box = App.NewTab("text");
            App.Do(() => { Saved.textFont = new Font("DejaVu Sans Mono", 10); TabClass.setAllTextBox(); });
            Func<float> size = () => App.Get(() => box.Font.SizeInPoints);
            // One step turns 10 pt into 11 pt and shows "110 %", so a step is 10 % of the saved
            // size. Fifteen more steps would reach 26 pt but stop at 20 pt, which is 200 %.
            // zoom100 goes back to 10 pt, and fifteen steps down stop at 1 pt, which is 10 %.
            App.Click("zoomPlus");
            Assert.Equal(11f, size(), 2);
            Assert.Equal("110 %", App.Get(() => App.Field<ToolStripItem>("zoom100").Text));
            for (int i = 0; i < 15; i++) App.Click("zoomPlus");
            Assert.Equal(20f, size(), 2);
            App.Click("zoom100");
            Assert.Equal(10f, size(), 2);
            for (int i = 0; i < 15; i++) App.Click("zoomMinus");
            Assert.Equal(1f, size(), 2);
            Assert.Equal("10 %", App.Get(() => App.Field<ToolStripItem>("zoom100").Text));
            // Zoom changes only the boxes. The saved font stays at 10 pt.
            Assert.Equal(10f, App.Get(() => Saved.textFont.SizeInPoints));
        });
    }

    [Fact]
    public void SavedProfilesLoadBackAndAnEmptyProfileIsReported()
    {
        KeepTextLook(() =>
        {
            RichTextBox box = App.NewTab("text");
            // Font profile B and colour profile 3 are cleared so they start empty. The finally
            // block clears them again so no profile is left behind.
            App.Do(() => { Saved.FontB = null; Saved.foreColor3 = Color.Empty; Saved.backColor3 = Color.Empty; Saved.Save(); });
            try
            {
                string before = App.Get(() => box.Font.Name);
                ClickProfileItem("loadColorFontMainMenu", "Font B");
                // The message names the profile by its letter or number.
                Assert.Equal("Empty profile: B", Message);
                // The direct colour 3 item must report the same empty profile as the dropdown, and
                // the font must stay unchanged.
                App.Click("color3ProfileMenu");
                Assert.Equal("Empty profile: 3", Message);
                Assert.Equal(before, App.Get(() => box.Font.Name));

                // The current look is set in the settings only. Saving a profile must copy it from
                // there, and the reload proves the profiles were stored.
                App.Do(() => { Saved.textFont = new Font("DejaVu Serif", 13); Saved.textForeColor = Color.Navy; Saved.textBackColor = Color.Khaki; });
                ClickProfileItem("saveColorFontMainMenu", "Font B");
                ClickProfileItem("saveColorFontMainMenu", "Color 3");
                App.Do(() => Saved.Reload());
                Assert.Equal("DejaVu Serif", App.Get(() => Saved.FontB.Name));
                Assert.Equal(Color.Khaki.ToArgb(), App.Get(() => Saved.backColor3.ToArgb()));

                // After the reset, loading font profile B brings the serif font back. Colour
                // profile 3 then restores both the saved fore and back colours.
                App.Click("resetBothMainMenu");
                App.Click("fontBProfileMenu");
                Assert.Equal("DejaVu Serif", App.Get(() => box.Font.Name));
                ClickProfileItem("loadColorFontMainMenu", "Color 3");
                Assert.Equal(Color.Navy.ToArgb(), App.Get(() => box.ForeColor.ToArgb()));
                Assert.Equal(Color.Khaki.ToArgb(), App.Get(() => box.BackColor.ToArgb()));
            }
            finally
            {
                App.Do(() => { Saved.FontB = null; Saved.foreColor3 = Color.Empty; Saved.backColor3 = Color.Empty; Saved.Save(); });
            }
        });
    }

    [Fact]
    public void BlackAndWhiteProfilesPutFixedColourPairs()
    {
        KeepTextLook(() =>
        {
            RichTextBox box = App.NewTab("text");
            // The black profile gives a black back with a white fore, and the white profile swaps
            // them.
            App.Click("blackProfileMenu");
            Assert.Equal(Color.Black.ToArgb(), App.Get(() => box.BackColor.ToArgb()));
            Assert.Equal(Color.White.ToArgb(), App.Get(() => box.ForeColor.ToArgb()));
            App.Click("whiteProfileMenu");
            Assert.Equal(Color.White.ToArgb(), App.Get(() => box.BackColor.ToArgb()));
            Assert.Equal(Color.Black.ToArgb(), App.Get(() => box.ForeColor.ToArgb()));
        });
    }

    [Fact]
    public void ResetPutsTheDefaultColoursOrFontBack()
    {
        KeepTextLook(() =>
        {
            RichTextBox box = App.NewTab("text");
            // A custom font and colours are put on every box first. The colour reset must leave
            // the font alone, and the font reset must leave the colours alone.
            App.Do(() => { Saved.textFont = new Font("DejaVu Serif", 13); Saved.textForeColor = Color.Navy; Saved.textBackColor = Color.Khaki; TabClass.setAllTextBox(); });
            App.Click("resetColorsMainMenu");
            Assert.Equal(Color.Black.ToArgb(), App.Get(() => box.ForeColor.ToArgb()));
            Assert.Equal(Color.White.ToArgb(), App.Get(() => box.BackColor.ToArgb()));
            Assert.Equal("DejaVu Serif", App.Get(() => box.Font.Name));
            App.Click("resetFontsMainMenu");
            // The font reset gives 11.25 pt and puts the same font name on the box.
            Assert.Equal(11.25f, App.Get(() => Saved.textFont.SizeInPoints));
            Assert.Equal(App.Get(() => Saved.textFont.Name), App.Get(() => box.Font.Name));
        });
    }

    [Fact]
    public void ThemeSwitchesToDarkAndBack()
    {
        App.NewTab("text");
        // The first click must turn the dark theme on, so the theme must be light when this test
        // starts. The second click, from the menu, puts it back.
        App.Click("toolStripTheme");
        Assert.True(App.Get(() => Saved.darkTheme));
        Assert.Equal(Theme.backColorDark, App.Get(() => App.Form.BackColor));
        // The dark theme must set the custom renderer on both the main menu and the padding
        // context menu.
        Assert.IsType<Theme.CustomToolStripRenderer>(App.Get(() => App.Field<MenuStrip>("mainMenuStrip").Renderer));
        Assert.IsType<Theme.CustomToolStripRenderer>(App.Get(() => App.Field<ContextMenuStrip>("contextPaddingMenuStrip").Renderer));
        App.Click("themeMainMenu");
        Assert.False(App.Get(() => Saved.darkTheme));
        Assert.Equal(Theme.backColorLight, App.Get(() => App.Form.BackColor));
        Assert.IsNotType<Theme.CustomToolStripRenderer>(App.Get(() => App.Field<StatusStrip>("statusStrip1").Renderer));
    }

    [Fact]
    public void WordWrapTurnsOnAndOffForEveryBoxAndIsSaved()
    {
        RichTextBox other = App.NewTab("other");
        RichTextBox box = App.NewTab("text");
        // The test toggles twice, so word wrap ends at its starting value. The reload between the
        // toggles proves the first change was saved.
        bool wrap = App.Get(() => Saved.wordWrap);
        App.Click("toolStripWordWrap");
        Assert.Equal(!wrap, App.Get(() => box.WordWrap));
        Assert.Equal(!wrap, App.Get(() => other.WordWrap));
        App.Do(() => Saved.Reload());
        Assert.Equal(!wrap, App.Get(() => Saved.wordWrap));
        App.Click("wordWrapMainMenu");
        Assert.Equal(wrap, App.Get(() => box.WordWrap));
        Assert.Equal(wrap, App.Get(() => Saved.wordWrap));
    }

    [Fact]
    public void TabToSpacesTypesTheConvertWidthInSpacesForTab()
    {
        RichTextBox box = App.NewTab("");
        // pressTab raises the protected OnKeyDown as a key press would. It returns
        // SuppressKeyPress, which shows whether a handler took the Tab.
        Func<bool> pressTab = () =>
        {
            var e = new KeyEventArgs(Keys.Tab);
            App.Do(() => typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(box, new object[] { e }));
            return e.SuppressKeyPress;
        };
        // The width is chosen before the option is switched on. The finally block switches the
        // option off again even when an assertion fails.
        App.Click("tabToSpaceMenu8");
        App.Click("tabToSpacesMainMenu");
        try
        {
            Assert.True(pressTab());
            Assert.Equal(new string(' ', 8), App.Get(() => box.Text));
        }
        finally
        {
            App.Click("tabToSpacesMainMenu");
        }
        // With the option off, the Tab is not suppressed. Only OnKeyDown is raised here, so the
        // box itself types nothing and the eight spaces stay.
        Assert.False(pressTab());
        Assert.Equal(new string(' ', 8), App.Get(() => box.Text));
    }

    [Fact]
    public void SettingsDialogOkSavesAndAppliesCancelKeepsTheOldValues()
    {
        App.NewTab("text");
        bool tooltip = App.Get(() => Saved.menuTooltip);
        var dialogs = App.WithDialogs(() => App.Click("toolStripSettings"), f =>
        {
            // The dialog's single PropertyGrid edits a Settings object. After Cancel, the saved
            // menuTooltip value must be unchanged.
            var grid = f.Controls.OfType<PropertyGrid>().Single();
            ((blacknotepad.Properties.Settings)grid.SelectedObject).menuTooltip = !tooltip;
            return DialogResult.Cancel;
        });
        Assert.Single(dialogs);
        Assert.Equal(tooltip, App.Get(() => Saved.menuTooltip));

        try
        {
            App.WithDialogs(() => App.Click("settingsMainMenu"), f =>
            {
                ((blacknotepad.Properties.Settings)f.Controls.OfType<PropertyGrid>().Single().SelectedObject).menuTooltip = !tooltip;
                return DialogResult.OK;
            });
            // After OK, the value must be stored and also applied to the main menu's
            // ShowItemToolTips.
            App.Do(() => Saved.Reload());
            Assert.Equal(!tooltip, App.Get(() => Saved.menuTooltip));
            Assert.Equal(!tooltip, App.Get(() => App.Field<MenuStrip>("mainMenuStrip").ShowItemToolTips));
        }
        finally
        {
            // Puts the original tooltip setting back and saves it.
            App.Do(() => { Saved.menuTooltip = tooltip; Saved.Save(); });
        }
    }

    [Fact]
    public void InfoShowsCountsSelectionEncodingLineEndingAndPath()
    {
        // "one two\nthree" has 13 characters, 3 words and 2 lines, and the last two arguments give
        // a selection that the info reports as 3 characters.
        App.NewTab("one two\nthree", 4, 3);
        string name = App.Get(() => TabClass.tabList.Last().fileName);
        var dialogs = App.WithDialogs(() => App.Click("toolStripInfo"));
        string info = Assert.Single(dialogs);
        Assert.Contains("13 characters", info);
        Assert.Contains("3 words", info);
        Assert.Contains("2 lines", info);
        Assert.Contains("Selection: 3 characters", info);
        // A new tab is expected to use UTF-8 with Windows line endings, and the path line shows
        // the tab's fileName.
        Assert.Contains("Encoding: " + System.Text.Encoding.UTF8.EncodingName, info);
        Assert.Contains("Line ending: Windows", info);
        Assert.Contains("File path: " + name, info);
    }

    [Fact]
    public void AboutShowsNameVersionAndTermsOfUse()
    {
        var dialogs = App.WithDialogs(() => App.Click("aboutMainMenu"));
        string about = Assert.Single(dialogs);
        // The version comes from AssemblyInformationalVersionAttribute. It must contain no "+",
        // and the about text must show it after the program name.
        string version = typeof(Form1).Assembly.GetCustomAttributes(typeof(System.Reflection.AssemblyInformationalVersionAttribute), false).Cast<System.Reflection.AssemblyInformationalVersionAttribute>().Single().InformationalVersion;
        Assert.DoesNotContain("+", version);
        Assert.Contains("blacknotepad " + version, about);
        // Only the first trimmed line of the terms-of-use resource is required in the about text.
        Assert.Contains(blacknotepad.Properties.Resources.termofuse.Trim().Split('\n')[0].Trim(), about);
    }

    [Fact]
    public void ActivateSaysNoActivationIsHeldAndAsksForNoKey()
    {
        // editable starts true, so the final check fails if the callback never runs. The callback
        // records whether any TextBox in the dialog can be edited.
        bool editable = true;
        var dialogs = App.WithDialogs(() => App.Click("lbActivate"), f =>
        {
            editable = f.Controls.OfType<TextBox>().Any(t => !t.ReadOnly);
            return DialogResult.OK;
        });
        string text = Assert.Single(dialogs);
        Assert.Contains("No activation is held", text);
        Assert.False(editable);
    }

    /// <summary>
    /// Opens the text area's padding menu as a right click does and clicks a level. Mono raises a
    /// context menu's ItemClicked only from a mouse click, not from PerformClick, so the menu's
    /// own OnItemClicked is raised as its mouse click does.
    /// </summary>
    private static void ClickPaddingLevel(int level)
    {
        ContextMenuStrip menu = App.Get(() => App.Field<ContextMenuStrip>("contextPaddingMenuStrip"));
        ToolStripItem item = App.Get(() => App.Field<ToolStripItem>("level" + level + "CtxMenu"));
        // The menu is shown first so it is open when the click is raised, as after a right click,
        // and it is closed afterwards.
        App.Do(() => menu.Show(App.Form, new Point(50, 80)));
        App.Do(() => typeof(ToolStrip).GetMethod("OnItemClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(item) }));
        App.Do(() => menu.Close());
    }

    [Fact]
    public void PaddingLevelIsAppliedSavedAndChecked()
    {
        int level = App.Get(() => Saved.paddingLevel);
        try
        {
            ClickPaddingLevel(4);
            // Level 4 must give a padding of 20 on every side of the main panel.
            Assert.Equal(20, App.Get(() => App.Field<Panel>("panelMain").Padding.All));
            App.Do(() => Saved.Reload());
            Assert.Equal(4, App.Get(() => Saved.paddingLevel));
            // Showing the menu again must check level 4 only, with level 1 unchecked.
            App.Do(() => App.Field<ContextMenuStrip>("contextPaddingMenuStrip").Show(App.Form, new Point(50, 80)));
            Assert.True(App.Get(() => App.Field<ToolStripMenuItem>("level4CtxMenu").Checked));
            Assert.False(App.Get(() => App.Field<ToolStripMenuItem>("level1CtxMenu").Checked));
            App.Do(() => App.Field<ContextMenuStrip>("contextPaddingMenuStrip").Close());
        }
        finally
        {
            // Clicks the level read at the start, which saves it again.
            ClickPaddingLevel(level);
        }
    }
}
