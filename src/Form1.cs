/*
 * Menu handlers for the main form: restoring and purging closed tabs, keeping File, Options and
 * other menus in step with the current tab and savedSettings, and text edits on the current
 * RichTextBox such as tab expansion, per-line insert or delete, and line numbering. Tabs are
 * tracked in TabClass.tabList, and each text box's Tag holds its index there. Handlers read an
 * entry, change it, then write it back at the same index. Most click handlers first await
 * awaitTaskYieldAsync, then finish by calling actionMessage, which shows the status text, adds it
 * to the current tab's actionHistory and calls tick for the optional sound.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Media;
using blacknotepad.Properties;

namespace blacknotepad
{
	public partial class Form1 : System.Windows.Forms.Form
	{


		#region OTHER MENU
		/// <summary>
		/// Rebuilds the restore list each time it opens, with one item per tab that is marked
		/// removed and still has a text box. Each item's Tag is the tab's itemNumber, which
		/// tabRestoreMainMenu_DropDownItemClicked reads back.
		/// </summary>
		private void tabRestoreMainMenu_DropDownOpening(object sender, System.EventArgs e)
		{
			try {
				tabRestoreMainMenu.DropDownItems.Clear();

				foreach (TabStruct tabStruct in TabClass.tabList) {
					try {
						if (tabStruct.removed == false) {
							continue;
						}
						if (tabStruct.textBox == null) {
							continue;
						}

						System.Windows.Forms.ToolStripMenuItem itm = new ToolStripMenuItem();

						// The label is the file name, or the full path when fileListNameOnly is
						// off and the tab has a path.
						if (savedSettings.fileListNameOnly) {
							itm.Text = TabClass.cutFileName(tabStruct.fileName, true);
						} else {
							if (tabStruct.filePath == "") {
								itm.Text = TabClass.cutFileName(tabStruct.fileName, true);
							} else {
								itm.Text = TabClass.cutFileName(tabStruct.filePath, true);
							}
						}

						itm.Image = tabStruct.menuItem.Image;
						itm.Tag = tabStruct.itemNumber;
						// A tab whose path is already open in another tab is disabled unless
						// duplicate paths are allowed.
						itm.Enabled = enableDuplicatePath || !TabClass.checkFileOpened(tabStruct.filePath);
						tabRestoreMainMenu.DropDownItems.Add(itm);

					} catch {

					}
				}

				if (tabRestoreMainMenu.DropDownItems.Count == 0) {
					tabRestoreMainMenu.DropDownItems.Add(emptyText);

				} else {
					// Taken before the separator and the extra items are added, so it counts only
					// the restorable tabs. With three removed tabs the delete item reads "[3]".
					int count = tabRestoreMainMenu.DropDownItems.Count;
					tabRestoreMainMenu.DropDownItems.Add("-");

					ToolStripMenuItem itm = new ToolStripMenuItem();
					itm.Text = LangClass.getTextFromDict("EnableDuplicatePath");
					itm.Checked = enableDuplicatePath;
					itm.Click += EnableDuplicate_Click;
					tabRestoreMainMenu.DropDownItems.Add(itm);

					ToolStripMenuItem itmRemoveAll = new ToolStripMenuItem();
					itmRemoveAll.Text = LangClass.getTextFromDict("Delete") + " [" + count.ToString() + "]";
					// This string Tag and the null Tag on the duplicate item fail the int check in
					// the click handler, so those items never restore a tab.
					itmRemoveAll.Tag = itmRemoveAll.Text;
					itmRemoveAll.Click += DeleteMenuItem_Click;
					tabRestoreMainMenu.DropDownItems.Add(itmRemoveAll);
				}
			} catch {

			}
		}


		/// <summary>
		/// Frees every removed tab's text box, history lists and menu item after the user confirms.
		/// Each entry stays in tabList, so the indices and itemNumbers of the other tabs stay
		/// valid. The null textBox makes the restore menu skip these entries from then on.
		/// </summary>
		private void DeleteMenuItem_Click(object sender, EventArgs e)
		{
			try {
				ToolStripMenuItem itm = (ToolStripMenuItem)sender;
				string actionText = tabRestoreMainMenu.Text + menuSepa + itm.Tag.ToString();

				if (!areYouSure(actionText, this)) {
					return;
				}

				for (int i = 0; i < TabClass.tabList.Count; i++) {
					try {
						var tabStruct = TabClass.tabList[i];
						if (tabStruct.removed == false) {
							continue;
						}
						if (tabStruct.textBox == null) {
							continue;
						}

						tabStruct.textBox.Clear();
						tabStruct.textBox.ClearUndo();
						tabStruct.textBox.Dispose();
						tabStruct.textBox = null;

						tabStruct.actionHistory = null;
						tabStruct.fileHistory = null;
						tabStruct.checkedHexIndex = null;

						tabStruct.menuItem.Tag = null;
						tabStruct.menuItem.Dispose();
						tabStruct.menuItem = null;

						// Writes the stripped entry back to the list so the nulled fields are
						// kept.
						TabClass.tabList[i] = tabStruct;

					} catch {

					}
				}

				// nem biztos hogy rezidens maradt benne valami....
				GC.Collect();
				// Waits for the finalizers queued by the first collection, so the second
				// collection can reclaim the objects they released.
				GC.WaitForPendingFinalizers();
				GC.Collect();

				actionMessage(actionText);

			} catch (Exception ex) {
				TabClass.ExceptionTextOut(ex);
			}
		}



		#endregion
		#region FILE MENU

		/// <summary>
		/// Flips duplicate-path permission only in this form field. savedSettings is not touched,
		/// so the choice is not saved. sender.ToString() gives the menu item's text for the
		/// message.
		/// </summary>
		private void EnableDuplicate_Click(object sender, EventArgs e)
		{
			try {
				enableDuplicatePath = !enableDuplicatePath;

				string onoffStr = " -";

				if (enableDuplicatePath) {
					onoffStr = " +";
				}

				actionMessage(tabRestoreMainMenu.Text + menuSepa + sender.ToString() + onoffStr);

			} catch (Exception ex) {
				TabClass.ExceptionTextOut(ex);
			}
		}


		/// <summary>
		/// Restores a removed tab: puts its menu item and text box back on the form, warns if the
		/// path is already open elsewhere, clears the removed flag and selects the tab.
		/// </summary>
		private async void tabRestoreMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			try {
				if (e.ClickedItem.Tag == null) {
					return;
				}
				// Only the tab items carry an int Tag. The empty placeholder, separator and option
				// items fall out here.
				if (e.ClickedItem.Tag is int == false) {
					return;
				}

				/////////////////////////////////////////////
				// IGEN; kell a delay..
				// ha pont futott lementes visszaallitas
				// lementes kozben visszaallitas kezdodott
				// akkor siman nem toltotte be a filet...
				await awaitTaskYieldAsync();
				/////////////////////////////////////////////


				int index = (int)e.ClickedItem.Tag;

				TabStruct tabStruct = TabClass.tabList[index];
				// Ignores the click if the list position no longer matches the tab's own
				// itemNumber.
				if (index != tabStruct.itemNumber) {
					return;
				}

				tabMenuStrip.Items.Add(tabStruct.menuItem);
				panelMain.Controls.Add(tabStruct.textBox);

				// The duplicate warning is only shown. The tab is restored anyway.
				if (TabClass.checkFileOpened(tabStruct.filePath)) {
					FormMessage frmMessage = new FormMessage(LangClass.getTextFromDict("AttentionDuplicatepath"), tabStruct.filePath, false, this);
					frmMessage.ShowDialog(this);
				}

				tabStruct.removed = false;
				TabClass.tabList[index] = tabStruct;

				// Clicks the tab's own menu item so it becomes the active tab.
				tabStruct.menuItem.PerformClick();

				actionMessage(tabRestoreMainMenu.Text + ": " + e.ClickedItem.Text);

			} catch (Exception ex) {
				TabClass.ExceptionTextOut(ex);
			}
		}


		private void printMainMenu_Click(object sender, EventArgs e)
		{
			try {
				RichTextBox tb = getCurrentTextBox();
				if (tb == null) {
					return;
				}
				if (string.IsNullOrEmpty(tb.Text)) {
					return;
				}

				// The text box Tag is the tab's index in tabList, and it is used to get the file
				// name for the print dialog.
				int tabIndex = (int)tb.Tag;
				string tabName = TabClass.tabList[tabIndex].fileName;

				FormPrinting frm = new FormPrinting(tb, tabName);
				frm.ShowDialog(this);

			} catch (Exception ex) {
				TabClass.ExceptionTextOut(ex);
			}
		}


		/// <summary>
		/// Refreshes File menu labels and enabled states on each opening. Favourites, recent and
		/// last-closed entries are enabled only when their lists are non-empty.
		/// </summary>
		private void fileMainMenu_DropDownOpening(object sender, EventArgs e)
		{
			try {
				printMainMenu.Enabled = true;
				lbMessage.Text = "";

				openFavouritesMainMenu.Text = openMainMenu.Text + menuSepa + favouritesMainMenu.Text;
				openFavouritesMainMenu.Text += " [" + savedSettings.favouritesItems.Count.ToString() + "]";
				openFavouritesMainMenu.Enabled = savedSettings.favouritesItems.Count > 0;

				openRecentFilesMainMenu.Text = openMainMenu.Text + menuSepa + recentFilesMainMenu.Text;
				openRecentFilesMainMenu.Enabled = savedSettings.recentItems.Count > 0;

				openRecentFilesMainMenu.DropDownItems.Add(emptyText);

				openLastItemsFilesMainMenu.Text = openMainMenu.Text + menuSepa + LangClass.getTextFromDict("LastItems");
				openLastItemsFilesMainMenu.Text += " [" + savedSettings.closedItems.Count.ToString() + "]";
				openLastItemsFilesMainMenu.Enabled = savedSettings.closedItems.Count > 0;

				// If there is no current text box, this throws and the catch skips the rest of the
				// updates.
				if (string.IsNullOrWhiteSpace(getCurrentTextBox().Text)) {
					printMainMenu.Enabled = false;
				}
				// Close All and Save All are enabled only when the tab strip holds more than one
				// item.
				if (tabMenuStrip.Items.Count > 1) {
					closeAllMainMenu.Enabled = true;
				} else {
					closeAllMainMenu.Enabled = false;
				}

				saveAllMainMenu.Enabled = closeAllMainMenu.Enabled;

			} catch {

			}
		}


		/// <summary>
		/// Toggles read-only on the current text box and swaps the tab icon between the read-only
		/// and circle image lists, keeping the same icon number. The message says Enable when
		/// read-only was just switched on.
		/// </summary>
		private void readOnlyMainMenu_Click(object sender, EventArgs e)
		{
			try {
				RichTextBox tb = getCurrentTextBox();
				tb.ReadOnly = !tb.ReadOnly;

				string onChange = LangClass.getTextFromDict("Enable");

				int index = (int)tb.Tag;
				TabStruct tabStruct = TabClass.tabList[index];
				int imagenumber = tabStruct.iconNumber;

				if (tb.ReadOnly == true) {
					tabStruct.menuItem.Image = TabClass.getTabImage(imagenumber, TabClass.readOnlyImageList);

				} else {
					tabStruct.menuItem.Image = TabClass.getTabImage(imagenumber, TabClass.circleImageList);
					onChange = LangClass.getTextFromDict("Disable");
				}

				actionMessage(onChange + " " + readOnlyMainMenu.Text + ": " + TabClass.cutFileName(tabStruct.fileName, true));

			} catch (Exception ex) {
				TabClass.ExceptionTextOut(ex);
			}
		}
		#endregion
		#region OTHERS
		/// <summary>
		/// When no text is given and eventObject is ToolStripItemClickedEventArgs, the clicked
		/// item's text is used. Any other EventArgs uses sender.ToString(). The specific type is
		/// tested first because it also derives from EventArgs.
		/// </summary>
		public void actionMessage(string messageText = "", object senderObject = null, object eventObject = null)
		{
			if (messageText == "") {
				if (eventObject is ToolStripItemClickedEventArgs) {
					messageText = (eventObject as ToolStripItemClickedEventArgs).ClickedItem.Text;

				} else if (eventObject is EventArgs) {
					messageText = senderObject.ToString();
				}
			}

			// With actionMessage turned off the status label is cleared, but the text is still
			// logged and the tick still runs.
			if (savedSettings.actionMessage) {
				lbMessage.Text = messageText;
			} else {
				lbMessage.Text = "";
			}

			// Logging is best effort. With no current text box, or a tab whose actionHistory was
			// nulled, it fails silently.
			try {
				HistoryStruct historyStruct;
				historyStruct.dateTime = DateTime.Now;
				historyStruct.text = messageText;

				int index = (int)getCurrentTextBox().Tag;
				TabStruct tabStruct = TabClass.tabList[index];
				tabStruct.actionHistory.Add(historyStruct);
				TabClass.tabList[index] = tabStruct;

			} catch {

			}

			tick();
		}


		/// <summary>
		/// Time of the last tick call, whether it played or not.
		/// </summary>
		DateTime lastTickTime = DateTime.Now;

		TimeSpan minTickInterval = new TimeSpan(0, 0, 0, 0, 222);

		/// <summary>
		/// If enable = true, then ignore savedSettings.actionTick.
		/// </summary>
		public void tick(bool enable = false)
		{
			// ha tul gyorsan lefekszik, akkor ugy csinaljon, mintha lefekvese lenne.
			if (DateTime.Now - lastTickTime < minTickInterval) {
				lastTickTime = DateTime.Now;
				return;
			}
			lastTickTime = DateTime.Now;

			if (enable || savedSettings.actionTick) {
				try {
					// A new SoundPlayer is made on each call, using the embedded actiontick
					// stream. Play is asynchronous, and any failure is ignored.
					var player = new SoundPlayer {
						Stream = Resources.actiontick,
					};
					player.Play();

				} catch {
				}
			}
		}


		#endregion
		#region OPTIONS MENU
		/// <summary>
		/// Toggles the setting for the clicked Options item, saves it and applies any side effect:
		/// refreshing all text boxes, the settings, the shortcut keys or the menu icons. Always on
		/// top changes only the form's TopMost, and word wrap goes through changeWordWrap.
		/// </summary>
		private async void optionsMainMenu_DropDownItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{
			try {
				if ((e.ClickedItem is ToolStripMenuItem) == false) {
					return;
				}
				await awaitTaskYieldAsync();

				if (e.ClickedItem == alwaysOnTopMainMenu) {
					TopMost = !TopMost;

				} else if (e.ClickedItem == wordWrapMainMenu) {
					changeWordWrap();

				} else if (e.ClickedItem == detectUrlMainMenu) {
					savedSettings.detectUrl = !savedSettings.detectUrl;
					savedSettings.Save();
					TabClass.setAllTextBox();

				} else if (e.ClickedItem == tabToSpacesMainMenu) {
					savedSettings.tabToSpaces = !savedSettings.tabToSpaces;
					savedSettings.Save();

				} else if (e.ClickedItem == menuTooltipMainMenu) {
					savedSettings.menuTooltip = !savedSettings.menuTooltip;
					savedSettings.Save();
					applySavedSettings();

				} else if (e.ClickedItem == enableHotkeysMainMenu) {
					savedSettings.enableShortcutKey = !savedSettings.enableShortcutKey;
					savedSettings.Save();
					initShortcutKey(savedSettings.enableShortcutKey);

				} else if (e.ClickedItem == actionTickMainMenu) {
					savedSettings.actionTick = !savedSettings.actionTick;
					savedSettings.Save();

				} else if (e.ClickedItem == actionMessageMainMenu) {
					savedSettings.actionMessage = !savedSettings.actionMessage;
					savedSettings.Save();


				} else if (e.ClickedItem == menuIconsMainMenu) {
					savedSettings.enableMenuIcons = !savedSettings.enableMenuIcons;
					savedSettings.Save();
					setMenuIcons();
				}

				// The suffix is read from the item's Checked state at this point: " -" when
				// checked, " +" otherwise.
				string onChanging = " +";

				if (((ToolStripMenuItem)e.ClickedItem).Checked) {
					onChanging = " -";
				}

				actionMessage(e.ClickedItem.Text + onChanging);

			} catch (Exception ex) {
				TabClass.ExceptionTextOut(ex);
			}
		}

		/// <summary>
		/// Shows the new-window item only when single-instance mode is off, and shows the current
		/// language's flag on the languages menu, with the en image as the fallback. Then it
		/// decides whether the end-of-line submenu can be used for the current tab.
		/// </summary>
		private void othersMainMenu_DropDownOpening(object sender, System.EventArgs e)
		{
			try {
				startNewWindowMainMenu.Visible = !savedSettings.singleInstance;

				lbMessage.Text = "";

				languagesMainMenu.Image = Resources.en;

				foreach (ToolStripItem item in languagesMainMenu.DropDownItems) {
					if (item.Tag != null && item.Tag is LanguagesEnum && item is ToolStripMenuItem) {
						// The language Tag is a LanguagesEnum value, unboxed to int to compare
						// with the stored language number.
						if ((int)item.Tag == savedSettings.currentLanguage) {
							languagesMainMenu.Image = item.Image;
							break;
						}
					}
				}

			} catch {

			}

			// The EOL menu stays disabled when there is no text box, the line ending is Undefined,
			// the text has no '\n', or the tab is Macintosh style while saving as Mac style is
			// off.
			eolMainMenu.Enabled = false;
			try {
				RichTextBox tb = getCurrentTextBox();
				if (tb == null) {
					return;
				}

				int index = (int)tb.Tag;
				TabStruct tabStruct = TabClass.tabList[index];

				if (tabStruct.newLine == NewLineEnum.Undefined) {
					return;
				}
				if (tb.Text.Contains("\n") == false) {
					return;
				}
				if (tabStruct.newLine == NewLineEnum.Macintosh && savedSettings.SaveAsEnum != (int)SaveAsEnum.MacStyle) {
					return;
				}

				eolMainMenu.Enabled = true;
				// Stores a snapshot of the tab entry, which eolMainMenu_DropDownItemClicked reads
				// from the sender's Tag.
				eolMainMenu.Tag = tabStruct;

				// The Mac option can be picked only when saving as Mac style is enabled. The item
				// matching the tab's current ending is checked.
				macMainMenu.Enabled = savedSettings.SaveAsEnum == (int)SaveAsEnum.MacStyle;

				foreach (ToolStripMenuItem item in eolMainMenu.DropDownItems) {
					item.Checked = (NewLineEnum)item.Tag == tabStruct.newLine;
				}

			} catch {
				eolMainMenu.Enabled = false;
			}
		}

		/// <summary>
		/// Sets the current tab's line-ending type from the clicked item's NewLineEnum Tag.
		/// Clicking the already-checked item does nothing.
		/// </summary>
		private async void eolMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			try {
				await awaitTaskYieldAsync();

				if (((ToolStripMenuItem)e.ClickedItem).Checked) {
					return;
				}

				TabStruct tabStruct = (TabStruct)(sender as ToolStripMenuItem).Tag;

				int index = (int)getCurrentTextBox().Tag;
				// The snapshot may belong to another tab if the selection changed after the menu
				// opened, so it is applied only when its itemNumber matches the current text box's
				// index.
				if (index != tabStruct.itemNumber) {
					return;
				}

				tabStruct.newLine = (NewLineEnum)e.ClickedItem.Tag;
				TabClass.tabList[index] = tabStruct;


				actionMessage(LangClass.getTextFromDict("EolText") + " " + e.ClickedItem.Text);

			} catch (Exception ex) {
				TabClass.ExceptionTextOut(ex);
			}
		}
		#endregion
		#region OTHER

		/// <summary>
		/// One-shot timer: takes the path left in Program.filePath, clears it, stops itself and
		/// opens that path in a new tab. The tab uses the encoding chosen by the newTextEncoding
		/// setting as an index into TabClass.encodingList.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			Encoding enc = TabClass.encodingList[Settings.Default.newTextEncoding];
			string fn = Program.filePath;

			Program.filePath = "";

			timer1.Stop();

			// kiprobaltam osszerakni, de a shortcut kezelesevel, a controlokkal meg nehogy
			// belemenjunk inkabb ez...

			TabClass.addTab(fn, enc);
		}


		/// <summary>
		/// Replaces each tab with enough spaces to reach the next multiple of tabLength, measured
		/// from the start of input. Example with width 4: "ab\tc" pads "ab" with 2 spaces to give
		/// "ab  c", and "abcd\tx" gets a full 4 spaces. The caller passes one line at a time.
		/// </summary>
		public static string ExpandTabs(string input, int tabLength)
		{
			string[] pieces = input.Split(new char[] { '\t' });

			string result = "";
			int count = pieces.Count();
			for (int i = 0; i < (count - 1); i++) {
				string piece = result + pieces[i];
				result = piece + new string(' ', tabLength - piece.Length % tabLength);
			}
			return (result + pieces[count - 1]);
		}


		/// <summary>
		/// Checks the width item whose int Tag equals the saved tab width. Separators and Tag-less
		/// items are skipped.
		/// </summary>
		private void tabToSpaceMainMenu_DropDownOpening(object sender, EventArgs e)
		{
			foreach (var item in tabToSpaceMainMenu.DropDownItems) {
				try {
					if (item is ToolStripSeparator) {
						continue;
					}
					var subitem = item as ToolStripMenuItem;
					if (subitem.Tag == null) {
						continue;
					}

					subitem.Checked = (int)subitem.Tag == savedSettings.tabToSpace;

				} catch {

				}
			}
		}


		/// <summary>
		/// Items with an int Tag only store a new tab width. The Tag-less item expands the tabs in
		/// the current selection line by line, with a progress percentage, and Escape cancels
		/// without changing the text.
		/// </summary>
		private async void tabToSpaceMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			try {
				await awaitTaskYieldAsync();

				if (e.ClickedItem is ToolStripSeparator) {
					return;
				}

				if (checkRequiresWordWrap()) {
					return;
				}

				if (e.ClickedItem.Tag != null) {
					savedSettings.tabToSpace = (int)e.ClickedItem.Tag;
					savedSettings.Save();
					actionMessage(e.ClickedItem.OwnerItem.Text + ": " + e.ClickedItem.Text);
					return;
				}


				RichTextBox tb = getCurrentTextBox();
				if (tb == null) {
					return;
				}

				string selText = tb.SelectedText;
				if (string.IsNullOrEmpty(selText)) {
					showNoTextSelected(tabToSpaceMainMenu.Text);
					return;
				}

				if (selText.Contains('\t') == false) {
					showNotfound(tabToSpaceMainMenu.Text);
					return;
				}


				var sb = new StringBuilder(selText.Length * 2);
				var lines = selText.Split(new char[] { '\n' });

				DateTime nextProgressTime = DateTime.MinValue;
				// For selections shorter than 987654 characters the first progress update waits
				// 345 ms. Larger ones keep MinValue, so the first line updates at once.
				if (selText.Length < 987654) {
					nextProgressTime = DateTime.Now + TimeSpan.FromMilliseconds(345);
				}

				string message = LangClass.getTextFromDict("PressESC");

				int count = lines.Count();
				int counter = 0;
				// Redraw is locked for the whole loop. The finally block unlocks it and enables
				// the UI again, even after an Escape return or an exception.
				LockWindowUpdate(tb.Handle);

				setUiEnabled(false);
				lbCursorPos.Text = "";

				foreach (var line in lines) {
					sb.Append(ExpandTabs(line, savedSettings.tabToSpace));
					sb.Append("\n");
					counter += 1;

					if (nextProgressTime < DateTime.Now) {
						nextProgressTime = DateTime.Now + TimeSpan.FromMilliseconds(100);

						// Example: after 500 of 2000 lines the label shows "[25%]".
						float percent = ((float)counter / count) * 100;
						lbMessage.Text = message +" [" + percent.ToString("N0") + "%]";

						// Lets the label repaint and input be processed, so the Escape check below
						// can see a key pressed during the loop.
						Application.DoEvents();

						if ((GetAsyncKeyState((int)Keys.Escape) & KEY_IS_DOWN) != 0) {
							lbMessage.Text = LangClass.getTextFromDict("Stopped");
							return;
						}
					}
				}

				string newText = sb.ToString();
				savePos(tb.Handle);

				// Drops the '\n' added after the last piece, so the replacement matches the
				// selection's line structure.
				newText = newText.Substring(0, newText.Length - 1);
				tb.SelectedText = newText;

				restorePos(tb.Handle);

				actionMessage(e.ClickedItem.OwnerItem.Text + ": " + e.ClickedItem.Text);

			} catch (Exception ex) {
				TabClass.ExceptionTextOut(ex);

			} finally {
				// a finally-ban, mert ha ESC-vel allitja le!
				LockWindowUpdate(IntPtr.Zero);
				setUiEnabled(true);
			}
		}


		/// <summary>
		/// Returns true and shows a hint naming the menu path when word wrap is on, so the caller
		/// stops. Returns false when word wrap is off.
		/// </summary>
		private bool checkRequiresWordWrap()
		{
			if (savedSettings.wordWrap == false) {
				return false;
			}

			var msg = LangClass.getTextFromDict("RequiresWordWrap") + Environment.NewLine + Environment.NewLine;
			msg += "[" + selectedMainMenu.Text + menuSepa + optionsMainMenu.Text + menuSepa + wordWrapMainMenu.Text + "]";

			FormMessage frmMessage = new FormMessage(LangClass.getTextFromDict("Info"), msg, false, this);
			frmMessage.ShowDialog(this);

			return true;
		}

		private async void insertDeleteMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			try {
				// Reopens the submenu if the click closed it, so it stays visible for further
				// clicks.
				if (insertDeleteMenu.DropDown.Visible == false) {
					insertDeleteMenu.DropDown.Show();
				}
				await awaitTaskYieldAsync();

				if (checkRequiresWordWrap()) {
					return;
				}

				if (e.ClickedItem == deleteLastMainMenu) {
					insertDeleteFirst(false, "cica", true);

				} else if (e.ClickedItem == deleteFirstMainMenu) {
					// Deleting the first character ignores insertText. Only the insert flag and
					// deleteLast choose the operation.
					insertDeleteFirst(false, " ", false);

				} else if (e.ClickedItem == insertFirstMainMenu) {
					// Insert First always prepends. The user's before/after choice is swapped out
					// only for this call and then put back, and it is not saved.
					bool saveInsertBefore = savedSettings.insertBefore;
					savedSettings.insertBefore = true;
					insertDeleteFirst(true, " ", false);
					savedSettings.insertBefore = saveInsertBefore;
				}

			} catch (Exception ex) {
				TabClass.ExceptionTextOut(ex);
			}
		}


		private void showNoTextSelected(string message = "")
		{
			var frmMessage = new FormMessage(LangClass.getTextFromDict("NoTextSelected"), message, false, this);
			frmMessage.ShowDialog(this);
		}


		private void showNotfound(string message = "")
		{
			var frmMessage = new FormMessage(LangClass.getTextFromDict("Notfound"), message, false, this);
			frmMessage.ShowDialog(this);
		}


		/// <summary>
		/// Returns true when the length is within the limit. Otherwise it shows both sizes as
		/// formatted character counts and returns false.
		/// </summary>
		private bool checkTextLenght(int maxLenght, int currentLengh)
		{
			if (currentLengh <= maxLenght) {
				return true;
			}

			var msg = new StringBuilder();
			msg.Append(LangClass.getTextFromDict("CurrentSize"));
			msg.Append(": ");
			msg.Append(currentLengh.ToString("N0"));
			msg.Append(" ");
			msg.AppendLine(LangClass.getTextFromDict("Characters"));
			msg.Append(LangClass.getTextFromDict("MaximumSize"));
			msg.Append(": ");
			msg.Append(maxLenght.ToString("N0"));
			msg.Append(" ");
			msg.AppendLine(LangClass.getTextFromDict("Characters"));

			var frmMessage = new FormMessage(LangClass.getTextFromDict("DocumentLarge"), msg.ToString(), false, this);
			frmMessage.ShowDialog(this);
			return false;
		}


		/// <summary>
		/// False = remove; true = add
		/// </summary>
		private void insertDeleteFirst(bool insert, string insertText = " ", bool deleteLast = false)
		{
			try {
				RichTextBox tb = getCurrentTextBox();
				if (tb == null) {
					return;
				}
				if (string.IsNullOrEmpty(tb.SelectedText)) {
					showNoTextSelected();
					return;
				}
				if (checkTextLenght(maxTextLengthDefault, tb.TextLength) == false) {
					return;
				}

				LockWindowUpdate(tb.Handle);

				// !!!!!!!!!!!!!
				// FONTOS! - SelectedText cserenel levagja az elso sorvegen az \n-t !!!
				var lines = tb.SelectedText.Split(new char[] { '\n' });
				// Line index where the selection starts, used to compare the first and last pieces
				// with the full lines of the text box.
				int startLine = tb.GetLineFromCharIndex(tb.SelectionStart);

				int count = lines.Count();

				for (int i = 0; i < count; i++) {
					// ha torles; es ugres; de ez nem a ures sor torlese a feladat
					if ((insert == false && string.IsNullOrEmpty(lines[i]))
						|| (insert && savedSettings.ignoreEmptyLines && string.IsNullOrWhiteSpace(lines[i]))) {
						continue;
					}

					// soremelkedesek:
					// elso sor = ha nem egyezik meg a sima tb.Lines[sor]-kal;  pld. 1. sor kihagyasa kiv
					if (i == 0 && tb.Lines[i + startLine].Equals(lines[i]) == false) {
						continue;
					}
					// utolso sor = ha nem egyezik meg a sima tb.Lines[sor]-kal; pld. utolsot sor kihagyasa
					if (i == count - 1 && tb.Lines[i + startLine].Equals(lines[i]) == false) {
						continue;
					}


					if (insert) {
						if (savedSettings.insertBefore) {
							lines[i] = insertText + lines[i];
						} else {
							lines[i] = lines[i] + insertText;
						}

					} else {
						if (deleteLast) {
							// Delete-last drops the final character and delete-first drops the
							// first. Both rely on the empty-line skip above.
							lines[i] = lines[i].Substring(0, lines[i].Length - 1);
						} else {
							lines[i] = lines[i].Substring(1);
						}
					}
				}

				StringBuilder sb = new StringBuilder(tb.Text.Length);

				for (int i = 0; i < count; i++) {
					sb.Append(lines[i] + "\n");
				}

				string newText = sb.ToString();
				newText = newText.Substring(0, newText.Length - 1);

				// If no line changed, only a status message is shown and the selection is not
				// replaced.
				if (newText == tb.SelectedText) {
					lbMessage.Text = LangClass.getTextFromDict("NoChanges");
					return;
				}

				savePos(tb.Handle);

				tb.SelectedText = newText;
				// After the replacement the caret sits at the end of the new text, so this selects
				// the inserted block again.
				tb.Select(tb.SelectionStart - newText.Length, newText.Length);

				restorePos(tb.Handle);

				if (insert) {
					// The message label is chosen by mode: a single-space insert reports as Insert
					// First, any other text as the custom insert.
					if (insertText == " ") {
						actionMessage(insertFirstMainMenu.Text);
					} else {
						actionMessage(insertCustomMainMenu.Text);
					}

				} else {
					if (deleteLast) {
						actionMessage(deleteLastMainMenu.Text);
					} else {
						actionMessage(deleteFirstMainMenu.Text);
					}
				}

			} finally {
				LockWindowUpdate(IntPtr.Zero);
			}
		}


		/// <summary>
		/// Top visible line saved by savePos. restorePos must follow savePos on the same text box.
		/// </summary>
		private int firstVisibleLine;
		private void savePos(IntPtr textBoxHandle)
		{
			firstVisibleLine = (int)SendMessage(textBoxHandle, EM_GETFIRSTVISIBLELINE, IntPtr.Zero, IntPtr.Zero);
		}

		/// <summary>
		/// Scrolls by the difference in lines, so the view returns to where it was before the text
		/// was replaced. Example: saved 40, now 12, so it scrolls down 28 lines.
		/// </summary>
		private void restorePos(IntPtr textBoxHandle)
		{
			int newFirstVisibleLine = (int)SendMessage(textBoxHandle, EM_GETFIRSTVISIBLELINE, IntPtr.Zero, IntPtr.Zero);

			int diff = firstVisibleLine - newFirstVisibleLine;
			if (diff != 0) {
				SendMessage(textBoxHandle, EM_LINESCROLL, IntPtr.Zero, (IntPtr)diff);
			}
		}
		#endregion
		#region SELETED TEXT MENU

		private void insertCustomMainMenu_DropDownOpening(object sender, System.EventArgs e)
		{
			try {
				insertBeforeMainMenu.Checked = savedSettings.insertBefore;
				addAfterMainMenu.Checked = !insertBeforeMainMenu.Checked;
				ignoreEmptyLinesMainMenu.Checked = savedSettings.ignoreEmptyLines;

			} catch {

			}
		}


		/// <summary>
		/// Before and After save the insertion side. Apply runs a custom insert with the combo box
		/// text and adds that text to the saved insert list. The ignore-empty-lines toggle is saved
		/// and reported with +/-.
		/// </summary>
		private async void insertCustomMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			try {
				await awaitTaskYieldAsync();

				if (checkRequiresWordWrap()) {
					return;
				}

				if (e.ClickedItem == insertBeforeMainMenu) {
					savedSettings.insertBefore = true;
					savedSettings.Save();
					actionMessage(insertBeforeMainMenu.Text);

				} else if (e.ClickedItem == addAfterMainMenu) {
					savedSettings.insertBefore = false;
					savedSettings.Save();
					actionMessage(addAfterMainMenu.Text);

				} else if (e.ClickedItem == applyInsertMainMenu) {
					if (string.IsNullOrEmpty(comboBoxInsert.Text)) {
						lbMessage.Text = LangClass.getTextFromDict("NoChanges");
						return;
					}

					insertDeleteFirst(true, comboBoxInsert.Text);

					TabClass.addListItem(savedSettings.insertItems, comboBoxInsert.Text);

				} else if (e.ClickedItem == ignoreEmptyLinesMainMenu) {
					savedSettings.ignoreEmptyLines = !savedSettings.ignoreEmptyLines;
					savedSettings.Save();

					string onoffStr = " -";

					if (savedSettings.ignoreEmptyLines) {
						onoffStr = " +";
					}

					actionMessage(e.ClickedItem.Text + onoffStr);
				}

			} catch (Exception ex) {
				TabClass.ExceptionTextOut(ex);
			}
		}


		/// <summary>
		/// Opens the selected text in a new, pathless tab that uses the current tab's encoding.
		/// </summary>
		private void addToNewTabMainMenu_Click(object sender, EventArgs e)
		{
			try {
				RichTextBox tb = getCurrentTextBox();
				if (tb == null) {
					return;
				}

				if (string.IsNullOrEmpty(tb.SelectedText)) {
					return;
				}

				int index = (int)tb.Tag;
				TabClass.addTab("", TabClass.tabList[index].encoding, tb.SelectedText);

			} catch (Exception ex) {
				TabClass.ExceptionTextOut(ex);
			}
		}


		/// <summary>
		/// Refills the combo box from the saved insert list each time it drops down.
		/// </summary>
		private void comboBoxInsert_DropDown(object sender, EventArgs e)
		{
			try {
				TabClass.addComboItems(comboBoxInsert, savedSettings.insertItems);

			} catch {

			}
		}


		private void comboBoxInsert_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter applies the insert. Marking the key handled stops the combo box from
			// processing it further.
			if (e.KeyChar == (char)(Keys.Return)) {
				e.Handled = true;
				applyInsertMainMenu.PerformClick();
			}
		}


		/// <summary>
		/// Numbers every line of the whole text, not just the selection, writes the result back
		/// through a select-all replacement, and saves the separator text. Example: Default format,
		/// start 1, separator ". " gives "1. first".
		/// </summary>
		private void applyAddNumberMainMenu_Click(object sender, EventArgs e)
		{
			try {
				RichTextBox tb = getCurrentTextBox();
				if (tb == null) {
					return;
				}
				if (string.IsNullOrEmpty(tb.Text)) {
					return;
				}

				StringBuilder sb = new StringBuilder(tb.Text.Length * 2);
				var lines = tb.Text.Split(new char[] { '\n' });

				if (savedSettings.addNumberFormat == (int)AddNumberFormatEnum.Default) {
					for (int i = 0; i < lines.Count(); i++) {
						sb.Append(Convert.ToString(i + savedSettings.addNumberStart));
						sb.Append(tbAddNumber.Text);
						sb.Append(lines[i]);
						sb.Append("\n");
					}

				} else {
					char padChar = ' ';
					if (savedSettings.addNumberFormat == (int)AddNumberFormatEnum.Format0) {
						padChar = '0';
					}

					List<string> padStrings = new List<string>();
					int numberWidth = lines.Count().ToString().Length;
					// With start 0 the largest number is count - 1. For 10 lines that is 9, so the
					// width is 1 and no padding is added.
					if (savedSettings.addNumberStart == 0) {
						numberWidth = (lines.Count() - 1).ToString().Length;
					}

					// padStrings[k] after the reverse holds (width - k) pad characters, so indexing
					// by the number's digit count pads it to the full width. For example, "7" with
					// width 3 gets two pad characters.
					for (int i = 0; i < numberWidth + 1; i++) {
						padStrings.Add(new string(padChar, i));
					}
					padStrings.Reverse();

					for (int i = 0; i < lines.Count(); i++) {
						string number = Convert.ToString(i + savedSettings.addNumberStart);

						sb.Append(padStrings[number.Length]);
						sb.Append(number);
						sb.Append(tbAddNumber.Text);
						sb.Append(lines[i]);
						sb.Append("\n");
					}
				}

				string newText = sb.ToString();
				// Removes the '\n' appended after the final line, keeping the original line count.
				newText = newText.Substring(0, newText.Length - 1);
				
				tb.SelectAll();
				tb.SelectedText = newText;

				savedSettings.addNumberText = tbAddNumber.Text;
				savedSettings.Save();

			} catch (Exception ex) {
				TabClass.ExceptionTextOut(ex);
			}
		}


		/// <summary>
		/// Checks the current format and start items. Start 1 is shown as checked whenever the
		/// start is not 0.
		/// </summary>
		private void addLineNumberMainMenu_DropDownOpening(object sender, EventArgs e)
		{
			try {
				formatDefaultMainMenu.Checked = savedSettings.addNumberFormat == (int)AddNumberFormatEnum.Default;
				format0MainMenu.Checked = savedSettings.addNumberFormat == (int)AddNumberFormatEnum.Format0;
				formatSpaceMainMenu.Checked = savedSettings.addNumberFormat == (int)AddNumberFormatEnum.FormatSpace;

				start0MainMenu.Checked = savedSettings.addNumberStart == 0;
				start1MainMenu.Checked = !start0MainMenu.Checked;

				tbAddNumber.Text = savedSettings.addNumberText;

			} catch {

			}
		}

		/// <summary>
		/// Stores the chosen format or start number. Save runs even when the clicked item matches
		/// none of these.
		/// </summary>
		private async void addLineNumberMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			try {
				if (e.ClickedItem is ToolStripSeparator) {
					return;
				}
				await awaitTaskYieldAsync();

				if (e.ClickedItem == formatDefaultMainMenu) {
					savedSettings.addNumberFormat = (int)AddNumberFormatEnum.Default;

				} else if (e.ClickedItem == format0MainMenu) {
					savedSettings.addNumberFormat = (int)AddNumberFormatEnum.Format0;

				} else if (e.ClickedItem == formatSpaceMainMenu) {
					savedSettings.addNumberFormat = (int)AddNumberFormatEnum.FormatSpace;

				} else if (e.ClickedItem == start0MainMenu) {
					savedSettings.addNumberStart = 0;

				} else if (e.ClickedItem == start1MainMenu) {
					savedSettings.addNumberStart = 1;
				}

				savedSettings.Save();

			} catch (Exception ex) {
				TabClass.ExceptionTextOut(ex);
			}
		}
		#endregion
	}
}
