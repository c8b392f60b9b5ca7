/*
 * Runs the View and Help menus of the main window: fonts, colours, zoom, padding, theme, word
 * wrap, the saved font and colour profiles, the settings grid and the info and about boxes. Most
 * actions follow one path: change a value in savedSettings, call Save, call TabClass.setAllTextBox
 * or applySavedSettings, then report the change through actionMessage. Profile items are matched
 * by their index in profileFontMenuList or profileColorMenuList, and the same index picks the
 * setting name in fontTypeSettingList, or in foreColorSettingList and backColorSettingList. Zoom
 * is different: it changes only the current box's font and is not saved. initViewMenu must run
 * before the zoom buttons, profile items and padding levels react to clicks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace blacknotepad
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Zoom bounds and step, in percent of the saved font size.
        /// </summary>
        private const int maxZoom = 200;
        private const int minZoom = 10;
        private const int zoomStep = 10;
        /// <summary>
        /// Font size bounds in points, applied by changeFontSize.
        /// </summary>
        private const float minFontSize = 6;
        private const float maxFontSize = 72;
        /// <summary>
        /// The space in pixels around the text box per padding level.
        /// </summary>
        private const int paddingPixels = 5;

        /// <summary>
        /// Wires the zoom buttons and the profile items, and tags the padding levels.
        /// </summary>
        private void initViewMenu()
        {
            // All three zoom buttons share one handler, which tells them apart by the sender.
            zoomMinus.Click += zoom_Click;
            zoom100.Click += zoom_Click;
            zoomPlus.Click += zoom_Click;

            ToolStripMenuItem[] profileItems = { fontAProfileMenu, fontBProfileMenu, fontCProfileMenu, blackProfileMenu, color1ProfileMenu, color2ProfileMenu, color3ProfileMenu, color4ProfileMenu, color5ProfileMenu, whiteProfileMenu };
            foreach (ToolStripMenuItem item in profileItems)
            {
                // The sender is cast back to the clicked item, so loadProfile can find it in the
                // profile lists or compare it with blackProfileMenu and whiteProfileMenu.
                item.Click += (s, e) => loadProfile((ToolStripMenuItem)s);
            }

            ToolStripMenuItem[] levelItems = { level1CtxMenu, level2CtxMenu, level3CtxMenu, level4CtxMenu, level5CtxMenu, level6CtxMenu };
            for (int i = 0; i < levelItems.Length; i++)
            {
                // Each level item is tagged with Level1 plus its index, so the six items get six
                // consecutive enum values. The padding menu later compares these values with
                // savedSettings.paddingLevel and stores them there, so the enum's numbers are the
                // stored levels.
                levelItems[i].Tag = PaddingEnum.Level1 + i;
            }
        }

        private void aboutCtxMenu_Click(object sender, EventArgs e)
        {
            showAbout(AboutEnum.About);
        }

        private void aboutMainMenu_Click(object sender, EventArgs e)
        {
            showAbout(AboutEnum.About);
        }

        private void lbActivate_Click(object sender, EventArgs e)
        {
            showAbout(AboutEnum.Activation);
        }

        /// <summary>
        /// The program's name, version and terms of use; at its activation part it says that no
        /// activation is held. No key is asked for or accepted here.
        /// </summary>
        private void showAbout(AboutEnum aboutEnum)
        {
            try
            {
                // The box is titled with the About menu text, or with the activation label's text
                // when that part is asked for.
                string title = aboutMainMenu.Text;
                string text = Application.ProductName + " " + Application.ProductVersion + "\n\n";
                if (aboutEnum == AboutEnum.Activation)
                {
                    title = lbActivate.Text;
                    text += LangClass.getTextFromDict("NoActivation") + "\n\n";
                }
                text += Properties.Resources.termofuse;

                FormMessage frmMessage = new FormMessage(title, text, false, this);
                frmMessage.ShowDialog(this);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void fontTypeMainMenu_Click(object sender, EventArgs e)
        {
            chooseFont(fontTypeMainMenu);
        }

        private void monospacedFontMainMenu_Click(object sender, EventArgs e)
        {
            chooseFont(monospacedFontMainMenu);
        }

        /// <summary>
        /// The font dialog; from the monospaced item only a monospaced font is taken.
        /// </summary>
        private void chooseFont(ToolStripMenuItem menuItem)
        {
            try
            {
                // Only the monospaced item restricts the dialog; the plain font item lists every
                // font.
                bool monospaced = menuItem == monospacedFontMainMenu;
                // The dialog opens on the saved font, so pressing OK without a change sets the
                // same font again.
                fontDialog1.Font = savedSettings.textFont;
                fontDialog1.FixedPitchOnly = monospaced;
                if (fontDialog1.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                Font font = fontDialog1.Font;
                // The returned family is checked again after the dialog closes. A rejected font
                // leaves the settings unchanged, and lbMessage names the font.
                if (monospaced && !TabClass.isMonospacedFontFamily(font.FontFamily))
                {
                    lbMessage.Text = LangClass.getTextFromDict("NotMonospaced") + ": " + font.Name;
                    return;
                }
                setTextFont(font, menuItem);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void setTextFont(Font font, ToolStripItem menuItem)
        {
            // Saved before the boxes are refreshed and the message is shown. The message reads
            // like "<item text>: <family> 12 pt", using SizeInPoints as its string.
            savedSettings.textFont = font;
            savedSettings.Save();
            TabClass.setAllTextBox();
            actionMessage(menuItem.Text + ": " + font.Name + " " + font.SizeInPoints.ToString() + " pt");
        }

        private void setTextColors(Color foreColor, Color backColor, ToolStripItem menuItem)
        {
            // Both colours are set and saved together; a caller that changes one colour passes the
            // other through from savedSettings.
            savedSettings.textForeColor = foreColor;
            savedSettings.textBackColor = backColor;
            savedSettings.Save();
            TabClass.setAllTextBox();
            actionMessage(menuItem.Text);
        }

        private void fontColorMainMenu_Click(object sender, EventArgs e)
        {
            chooseColor(fontColorMainMenu);
        }

        private void backColorMainMenu_Click(object sender, EventArgs e)
        {
            chooseColor(backColorMainMenu);
        }

        private void chooseColor(ToolStripMenuItem menuItem)
        {
            try
            {
                // The font colour item edits the foreground; any other item edits the background.
                bool fore = menuItem == fontColorMainMenu;
                colorDialog1.Color = fore ? savedSettings.textForeColor : savedSettings.textBackColor;
                if (colorDialog1.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // Only the colour that was edited takes the dialog's value, and the other keeps
                // its saved value. Cancel returns before anything is saved.
                if (fore)
                {
                    setTextColors(colorDialog1.Color, savedSettings.textBackColor, menuItem);
                }
                else
                {
                    setTextColors(savedSettings.textForeColor, colorDialog1.Color, menuItem);
                }
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void increaseFontMainMenu_Click(object sender, EventArgs e)
        {
            changeFontSize(1, increaseFontMainMenu);
        }

        private void decreaseFontMainMenu_Click(object sender, EventArgs e)
        {
            changeFontSize(-1, decreaseFontMainMenu);
        }

        private void toolStripIncreaseFont_Click(object sender, EventArgs e)
        {
            changeFontSize(1, toolStripIncreaseFont);
        }

        private void toolStripDecreaseFont_Click(object sender, EventArgs e)
        {
            changeFontSize(-1, toolStripDecreaseFont);
        }

        /// <summary>
        /// One point up or down, kept between minFontSize and maxFontSize.
        /// </summary>
        private void changeFontSize(int step, ToolStripItem menuItem)
        {
            try
            {
                Font font = savedSettings.textFont;
                // The current size is rounded to a whole point first, then stepped and clamped.
                // Example: 11.6 pt plus 1 gives 13, and 72 plus 1 stays at 72. Math.Round rounds
                // halves to even, so 10.5 pt steps up to 11 and down to 9.
                float size = Math.Max(minFontSize, Math.Min(maxFontSize, (float)Math.Round(font.SizeInPoints) + step));
                // A new Font is built on the same family and style; only its size differs.
                setTextFont(new Font(font.FontFamily, size, font.Style, GraphicsUnit.Point), menuItem);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Zooms the current box out or in by zoomStep percent, between minZoom and maxZoom, or
        /// back to 100 %; zoom100 shows the percentage. The zoom scales the box's font against the
        /// saved one, as Mono's RichTextBox keeps a ZoomFactor but draws nothing of it.
        /// </summary>
        private void zoom_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing when no text box is current.
                RichTextBox tb = getCurrentTextBox();
                if (tb == null)
                {
                    return;
                }
                Font font = savedSettings.textFont;
                // The zoom level is not stored; it is worked out again from the ratio of the box's
                // font to the saved font. Example: a saved size of 12 pt and a box at 13.2 pt give
                // 110 %.
                int percent = (int)Math.Round(tb.Font.SizeInPoints * 100 / font.SizeInPoints);
                if (sender == zoomMinus)
                {
                    // Example: 110 % becomes 100 % here; at 10 % the level stays at minZoom.
                    percent = Math.Max(minZoom, percent - zoomStep);
                }
                else if (sender == zoomPlus)
                {
                    percent = Math.Min(maxZoom, percent + zoomStep);
                }
                else
                {
                    // Any sender other than the minus and plus buttons, here zoom100, resets the
                    // zoom to 100 %.
                    percent = 100;
                }
                // Example: a 12 pt saved font at 120 % gives a 14.4 pt box font. Only the current
                // box changes, and nothing is saved.
                tb.Font = new Font(font.FontFamily, font.SizeInPoints * percent / 100, font.Style, GraphicsUnit.Point);
                zoom100.Text = percent.ToString() + " %";
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Lists the font profiles A-C and the colour profiles 1-5 in the Save or Load dropdown;
        /// each item's Tag is its profile item of the main menu strip.
        /// </summary>
        private void fillProfileDropDown(ToolStripMenuItem menu)
        {
            // The dropdown is rebuilt from scratch each time, so items are not added twice.
            menu.DropDownItems.Clear();
            foreach (ToolStripMenuItem profileItem in profileFontMenuList)
            {
                // Item text is the localised word followed by the profile item's own text, so it
                // follows the current language each time the list is rebuilt.
                menu.DropDownItems.Add(LangClass.getTextFromDict("Font") + " " + profileItem.Text).Tag = profileItem;
            }
            // The "-" entry divides font profiles from colour profiles and has no Tag, so clicking
            // it does nothing in either handler.
            menu.DropDownItems.Add("-");
            foreach (ToolStripMenuItem profileItem in profileColorMenuList)
            {
                menu.DropDownItems.Add(LangClass.getTextFromDict("Color") + " " + profileItem.Text).Tag = profileItem;
            }
        }

        private async void saveColorFontMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                await awaitTaskYieldAsync();
                // An item without a menu item in its Tag gives null, which both IndexOf calls
                // miss, so the handler returns below.
                ToolStripMenuItem profileItem = e.ClickedItem.Tag as ToolStripMenuItem;
                // The two indexes are kept in step with the setting-name lists: index 0 in
                // profileFontMenuList stores into fontTypeSettingList[0], and so on.
                int fontIndex = profileFontMenuList.IndexOf(profileItem);
                int colorIndex = profileColorMenuList.IndexOf(profileItem);
                if (fontIndex >= 0)
                {
                    // A font profile stores only the current font; the colours are left as they
                    // are.
                    savedSettings[fontTypeSettingList[fontIndex]] = savedSettings.textFont;
                }
                else if (colorIndex >= 0)
                {
                    savedSettings[foreColorSettingList[colorIndex]] = savedSettings.textForeColor;
                    // A colour profile stores the current foreground and background as a pair
                    // under the same index.
                    savedSettings[backColorSettingList[colorIndex]] = savedSettings.textBackColor;
                }
                else
                {
                    // Neither list holds the item, so nothing is saved and no message is shown.
                    return;
                }
                savedSettings.Save();
                mainMenuStrip.Invalidate();
                actionMessage(saveColorFontMainMenu.Text + menuSepa + e.ClickedItem.Text);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private async void loadColorFontMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                await awaitTaskYieldAsync();
                // Items without a menu item in their Tag, such as the separator, are ignored.
                if (e.ClickedItem.Tag is ToolStripMenuItem)
                {
                    loadProfile((ToolStripMenuItem)e.ClickedItem.Tag);
                }
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Puts a profile on the boxes: a saved font (A-C), a saved colour pair (1-5), or the fixed
        /// black or white pair. An empty profile is reported and changes nothing.
        /// </summary>
        private void loadProfile(ToolStripMenuItem profileItem)
        {
            try
            {
                int fontIndex = profileFontMenuList.IndexOf(profileItem);
                int colorIndex = profileColorMenuList.IndexOf(profileItem);
                // The message is built in advance because both the font branch and the colour
                // branch can report an empty profile.
                string emptyProfile = LangClass.getTextFromDict("EmptyProfile") + ": " + profileItem.Text;
                if (fontIndex >= 0)
                {
                    // A font slot that holds no Font counts as empty.
                    Font font = savedSettings[fontTypeSettingList[fontIndex]] as Font;
                    if (font == null)
                    {
                        lbMessage.Text = emptyProfile;
                        return;
                    }
                    setTextFont(font, profileItem);
                }
                else if (colorIndex >= 0)
                {
                    // A colour slot counts as empty when either colour is Color.Empty; then
                    // neither colour is applied.
                    Color foreColor = (Color)savedSettings[foreColorSettingList[colorIndex]];
                    Color backColor = (Color)savedSettings[backColorSettingList[colorIndex]];
                    if (foreColor.IsEmpty || backColor.IsEmpty)
                    {
                        lbMessage.Text = emptyProfile;
                        return;
                    }
                    setTextColors(foreColor, backColor, profileItem);
                }
                else if (profileItem == blackProfileMenu)
                {
                    setTextColors(Color.White, Color.Black, profileItem);
                }
                else if (profileItem == whiteProfileMenu)
                {
                    setTextColors(Color.Black, Color.White, profileItem);
                }
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private async void resetColorFontMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The separator is skipped before awaiting, so clicking it does nothing.
                if (e.ClickedItem is ToolStripSeparator)
                {
                    return;
                }
                await awaitTaskYieldAsync();
                // The "both" item passes this test and the next one, so it resets the colours and
                // the font.
                if (e.ClickedItem == resetColorsMainMenu || e.ClickedItem == resetBothMainMenu)
                {
                    resetSetting("textForeColor");
                    resetSetting("textBackColor");
                }
                if (e.ClickedItem == resetFontsMainMenu || e.ClickedItem == resetBothMainMenu)
                {
                    resetSetting("textFont");
                }
                // Any item other than the three reset items reaches this point with nothing reset,
                // and still saves, refreshes the boxes and shows its message.
                savedSettings.Save();
                TabClass.setAllTextBox();
                actionMessage(resetColorFontMainMenu.Text + menuSepa + e.ClickedItem.Text);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Puts a setting's default value (from Settings.settings) back, unsaved.
        /// </summary>
        private void resetSetting(string name)
        {
            // The default is kept as a string and turned back into the property's type by that
            // type's converter, using the invariant culture. A Font default goes through the Font
            // converter and a Color default through the Color converter. The value is not saved
            // here; the caller calls Save.
            SettingsProperty property = savedSettings.Properties[name];
            savedSettings[name] = TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString((string)property.DefaultValue);
        }

        private void settingsMainMenu_Click(object sender, EventArgs e)
        {
            showSettings();
        }

        private void toolStripSettings_Click(object sender, EventArgs e)
        {
            showSettings();
        }

        /// <summary>
        /// A PropertyGrid over the saved settings: OK saves and applies them, Cancel reloads the
        /// saved values.
        /// </summary>
        private void showSettings()
        {
            try
            {
                using (Form form = new Form())
                {
                    form.Text = Application.ProductName + " - " + settingsMainMenu.Text;
                    form.StartPosition = FormStartPosition.CenterParent;
                    form.ShowInTaskbar = false;
                    form.MinimizeBox = false;
                    form.ClientSize = new Size(520, 600);

                    PropertyGrid grid = new PropertyGrid();
                    grid.Dock = DockStyle.Fill;
                    // The grid edits savedSettings in place, so each change is held in memory as
                    // soon as it is made in the grid.
                    grid.SelectedObject = savedSettings;

                    FlowLayoutPanel buttonPanel = new FlowLayoutPanel();
                    buttonPanel.Dock = DockStyle.Bottom;
                    buttonPanel.FlowDirection = FlowDirection.RightToLeft;
                    buttonPanel.Height = 40;
                    Button cancelButton = new Button();
                    cancelButton.Text = LangClass.getTextFromDict("Cancel");
                    cancelButton.DialogResult = DialogResult.Cancel;
                    Button okButton = new Button();
                    okButton.Text = LangClass.getTextFromDict("OK");
                    okButton.DialogResult = DialogResult.OK;
                    // With right-to-left flow, the first button added sits on the far right:
                    // Cancel at the right edge, OK to its left.
                    buttonPanel.Controls.Add(cancelButton);
                    buttonPanel.Controls.Add(okButton);
                    // Enter presses OK and Escape presses Cancel.
                    form.AcceptButton = okButton;
                    form.CancelButton = cancelButton;

                    // The Fill grid is added before the bottom panel. Docking is laid out from the
                    // last-added control back to the first, so the panel takes the bottom strip
                    // and the grid fills what is left.
                    form.Controls.Add(grid);
                    form.Controls.Add(buttonPanel);
                    Theme.setForm(form);

                    if (form.ShowDialog(this) != DialogResult.OK)
                    {
                        // Cancel, Escape or closing the window reloads the stored values, which
                        // throws away the edits the grid already made.
                        savedSettings.Reload();
                        return;
                    }
                }
                // Saving happens after the using block, so the settings form has already been
                // disposed when the new values are applied.
                savedSettings.Save();
                applySavedSettings();
                actionMessage(settingsMainMenu.Text);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void infoMainMenu_Click(object sender, EventArgs e)
        {
            showInfo();
        }

        private void toolStripInfo_Click(object sender, EventArgs e)
        {
            showInfo();
        }

        /// <summary>
        /// The current tab's counts, selection, encoding, line ending and file path.
        /// </summary>
        private void showInfo()
        {
            try
            {
                RichTextBox tb = getCurrentTextBox();
                if (tb == null)
                {
                    return;
                }
                // The box's Tag holds its index in TabClass.tabList; the cast fails if the Tag is
                // not an int.
                TabStruct tabStruct = TabClass.tabList[(int)tb.Tag];
                string text = tb.Text;
                // Counts are formatted with N0, which adds the current culture's digit grouping,
                // such as "12,345".
                List<string> lines = new List<string>
                {
                    text.Length.ToString("N0") + " " + LangClass.getTextFromDict("Characters"),
                    text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Length.ToString("N0") + " " + LangClass.getTextFromDict("Words"),
                    text.Split('\n').Length.ToString("N0") + " " + LangClass.getTextFromDict("Lines"),
                    LangClass.getTextFromDict("Selection") + " " + tb.SelectionLength.ToString("N0") + " " + LangClass.getTextFromDict("Characters"),
                    LangClass.getTextFromDict("Encoding") + " " + tabStruct.encoding.EncodingName,
                    LangClass.getTextFromDict("EolText") + " " + tabStruct.newLine.ToString(),
                    LangClass.getTextFromDict("FilePath") + " " + (tabStruct.filePath == "" ? tabStruct.fileName : tabStruct.filePath)
                };

                FormMessage frmMessage = new FormMessage(LangClass.getTextFromDict("Info"), string.Join("\n", lines), false, this);
                frmMessage.ShowDialog(this);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void themeMainMenu_Click(object sender, EventArgs e)
        {
            changeTheme(themeMainMenu);
        }

        private void toolStripTheme_Click(object sender, EventArgs e)
        {
            changeTheme(toolStripTheme);
        }

        private void changeTheme(ToolStripItem menuItem)
        {
            try
            {
                // The theme is toggled, saved, and then applied to the whole window. The message
                // ends with " +" when the dark theme is on and " -" when it is off.
                savedSettings.darkTheme = !savedSettings.darkTheme;
                savedSettings.Save();
                applySavedSettings();
                actionMessage(menuItem.Text + (savedSettings.darkTheme ? " +" : " -"));
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void toolStripWordWrap_Click(object sender, EventArgs e)
        {
            try
            {
                changeWordWrap();
                // Read after the toggle, so the mark shows the new state.
                actionMessage(toolStripWordWrap.Text + (savedSettings.wordWrap ? " +" : " -"));
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Word wrap on or off for every box, saved.
        /// </summary>
        private void changeWordWrap()
        {
            // The toggle is saved before the boxes are refreshed, and the toolbar image is then
            // switched to match the new state.
            savedSettings.wordWrap = !savedSettings.wordWrap;
            savedSettings.Save();
            TabClass.setAllTextBox();
            setWordWrapImage();
        }

        private void setWordWrapImage()
        {
            toolStripWordWrap.Image = getThemeImage(savedSettings.wordWrap ? "wordwrapon" : "wordwrapoff");
        }

        /// <summary>
        /// The light image of a resource name, or in the dark theme its dark variant (by default
        /// the name with "dark" after it).
        /// </summary>
        private Image getThemeImage(string lightName, string darkName = null)
        {
            // Example: "find" loads "finddark" in the dark theme. The zoom and font-size buttons
            // pass their own dark names, such as "minusdark".
            string name = savedSettings.darkTheme ? (darkName ?? lightName + "dark") : lightName;
            // ResourceManager.GetObject returns null for an unknown name, so a missing image
            // leaves the item without one instead of throwing.
            return (Image)Properties.Resources.ResourceManager.GetObject(name, Properties.Resources.Culture);
        }

        private void viewMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                // Clears the status message, then sets each check mark from the current settings
                // or window state every time the menu opens.
                lbMessage.Text = "";
                alwaysOnTopMainMenu.Checked = TopMost;
                wordWrapMainMenu.Checked = savedSettings.wordWrap;
                detectUrlMainMenu.Checked = savedSettings.detectUrl;
                tabToSpacesMainMenu.Checked = savedSettings.tabToSpaces;
                menuTooltipMainMenu.Checked = savedSettings.menuTooltip;
                enableHotkeysMainMenu.Checked = savedSettings.enableShortcutKey;
                actionTickMainMenu.Checked = savedSettings.actionTick;
                actionMessageMainMenu.Checked = savedSettings.actionMessage;
                menuIconsMainMenu.Checked = savedSettings.enableMenuIcons;
                // Both profile dropdowns are rebuilt on each opening, so their text follows the
                // current language.
                fillProfileDropDown(saveColorFontMainMenu);
                fillProfileDropDown(loadColorFontMainMenu);
            }
            catch
            {
            }
        }

        private void contextPaddingMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // The header item is relabelled and disabled, so it shows as a caption that cannot
                // be clicked.
                paddingTextCtxMenu.Text = LangClass.getTextFromDict("Padding");
                paddingTextCtxMenu.Enabled = false;
                foreach (ToolStripItem item in contextPaddingMenuStrip.Items)
                {
                    // Only items tagged with a PaddingEnum value are checked, and exactly those
                    // whose value equals the stored level.
                    if (item is ToolStripMenuItem && item.Tag is PaddingEnum)
                    {
                        ((ToolStripMenuItem)item).Checked = (int)item.Tag == savedSettings.paddingLevel;
                    }
                }
            }
            catch
            {
            }
        }

        private void contextPaddingMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The disabled header and any untagged item are ignored.
                if (!(e.ClickedItem.Tag is PaddingEnum))
                {
                    return;
                }
                // The enum value is stored as an int and applied at once to the panel around the
                // text box.
                savedSettings.paddingLevel = (int)e.ClickedItem.Tag;
                savedSettings.Save();
                applyPadding();
                actionMessage(LangClass.getTextFromDict("Padding") + ": " + e.ClickedItem.Text);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void applyPadding()
        {
            // The same padding goes on all four sides. Example: a stored level of 3 gives 15
            // pixels on each side.
            panelMain.Padding = new Padding(savedSettings.paddingLevel * paddingPixels);
        }

        /// <summary>
        /// Puts the saved look on the window: the UI font, theme, menu tooltips, padding, the
        /// text boxes' font, colours, word wrap and URL detection, and the themed images.
        /// </summary>
        private void applySavedSettings()
        {
            try
            {
                Theme.setForm(this);
                // Each strip gets the theme font, the tooltip setting and the menu theme, so these
                // six strips match the form.
                ToolStrip[] strips = { mainMenuStrip, tabMenuStrip, statusStrip1, contextEditMenuStrip, contextAllMenuStrip, contextPaddingMenuStrip };
                foreach (ToolStrip strip in strips)
                {
                    strip.Font = Theme.getFont(strip);
                    strip.ShowItemToolTips = savedSettings.menuTooltip;
                    Theme.setMenuTheme(strip);
                }
                // The text boxes and the padding are redone after the form theme, then every
                // themed image is swapped to the current theme's variant.
                TabClass.setAllTextBox();
                applyPadding();

                setWordWrapImage();
                setCaseSensitiveImage();
                findNextMainMenu.Image = getThemeImage("find");
                findPreviousMainMenu.Image = getThemeImage("findprev");
                selectAllIconMenu.Image = getThemeImage("selectall");
                copyIconMenu.Image = getThemeImage("copy");
                cutIconMenu.Image = getThemeImage("cut");
                pasteIconMenu.Image = getThemeImage("paste");
                toolStripSettings.Image = getThemeImage("settings");
                toolStripInfo.Image = getThemeImage("info");
                toolStripReplaceText.Image = getThemeImage("replace");
                zoomMinus.Image = getThemeImage("minuslight", "minusdark");
                zoomPlus.Image = getThemeImage("pluslight", "plusdark");
                // The increase and decrease buttons use named pairs: the "white" image in the
                // light theme and the "black" image in the dark theme.
                toolStripIncreaseFont.Image = getThemeImage("incwhite", "incblack");
                toolStripDecreaseFont.Image = getThemeImage("decwhite", "decblack");
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }
    }
}
