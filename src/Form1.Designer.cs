using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.ComponentModel;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Media;
using System.Resources;
using System.Threading;

namespace blacknotepad {
    public partial class Form1 : Form {
        /// <summary>
        /// Builds the window; Opacity starts at 0, so the form stays invisible until other code
        /// raises it.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.newMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.openMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator42 = new System.Windows.Forms.ToolStripSeparator();
            this.openRecentFilesMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.openFavouritesMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.openLastItemsFilesMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tabsMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.recentFilesMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.favouritesMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.historyMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.saveMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAllMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.closeMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.printSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.printMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.editMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.undoMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.redoMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cutMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.copyMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.swapMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.selectedMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.insertDeleteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteFirstMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteLastMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator39 = new System.Windows.Forms.ToolStripSeparator();
            this.insertFirstMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.insertCustomMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.insertBeforeMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.addAfterMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.ignoreEmptyLinesMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.comboBoxInsert = new System.Windows.Forms.ToolStripComboBox();
            this.applyInsertMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.trimMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.letterTrimMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.digitTrimMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.letterDigitTrimMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.spaceTrimMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.symbolTrimMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.punctuationTrimMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.whiteSpaceTrimMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.noLetterTrimMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.noDigitTrimMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.noLetterDigitTrimMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.trimStartMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.trimEndMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.trimBothMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.TrimSpecialMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.trimToSpecialMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.trimFromSpecialMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.comboBoxSpecialMenu = new System.Windows.Forms.ToolStripComboBox();
            this.markMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.profile1MarkMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.profile2MarkMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.profile3MarkMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.profile4MarkMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.profile5MarkMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.blackMarkMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.redMarkMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.greenMarkMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.blueMarkMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            this.invertMarkMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.currentMarkMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.unmarkMarkMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tabToSpaceMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.applyTabToSpaceMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.tabToSpaceMenu3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabToSpaceMenu4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabToSpaceMenu5 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabToSpaceMenu6 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabToSpaceMenu7 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabToSpaceMenu8 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabToSpaceMenu9 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabToSpaceMenu10 = new System.Windows.Forms.ToolStripMenuItem();
            this.linesMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteLinesMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteEmptyLinesMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteWhitespaceLinesMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteDuplicateLinesMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator34 = new System.Windows.Forms.ToolStripSeparator();
            this.fullSelectionLinesMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicateLinesMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.sortMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.normalSortMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.naturalSortMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator46 = new System.Windows.Forms.ToolStripSeparator();
            this.reverseSortMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.convertCaseMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.lowerMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.upperMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.titleMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.invertMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.randomMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.encryptDecryptMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.encryptMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.decryptMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.copyDecryptedMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.newTabDecryptedMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.selectEncryptedMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator38 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteSavedPasswordMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.comparisonMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultComparisonMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.lowerCaseComparisonMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.withoutSpaceComparisonMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.withoutWhitespaceComparisonMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.withoutSpaceLowerCaseComparisonMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.withoutWhitespaceLowerCaseComparisonMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator43 = new System.Windows.Forms.ToolStripSeparator();
            this.resultsComparisonMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.csvViewMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.autoCsvViewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.commaCsvViewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.semicolonCsvViewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.verticalBarCsvViewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tabCsvViewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.othersSelectedMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.searchOnWebMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAccentsMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.joinWrappedLinesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.statAzMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.stat09Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.searchTextMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.hexViewMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.addToNewTabMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.readOnlyMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.searchAndHighlightMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultHighlightMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.caseSensitiveHighlightMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.removeHighlightHighlightMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator44 = new System.Windows.Forms.ToolStripSeparator();
            this.redHighlightMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.greenHighlightMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.blueHighlightMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.invertHighlightMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.autoHighlightMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.replaceMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fontTypeMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.monospacedFontMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fontColorMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.backColorMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator36 = new System.Windows.Forms.ToolStripSeparator();
            this.increaseFontMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.decreaseFontMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveColorFontMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.loadColorFontMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.resetColorFontMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.resetColorsMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.resetFontsMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator35 = new System.Windows.Forms.ToolStripSeparator();
            this.resetBothMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.optionsMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.alwaysOnTopMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.wordWrapMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.detectUrlMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tabToSpacesMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.menuTooltipMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.enableHotkeysMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.actionTickMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.actionMessageMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuIconsMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.infoMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.othersMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.languagesMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.czechMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.germanMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.englishMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.spanishMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.frenchMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.hungarianMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.italianMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.japaneseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.koreanMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.dutchMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.polishMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.brazilianPortugueseMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.romanianMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.russianMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.slovenianMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.turkishMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.simplifiedChineseMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.customMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator37 = new System.Windows.Forms.ToolStripSeparator();
            this.translateMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.translatorsMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.encodingMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.uTF8MainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.uTF32MainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.unicodeMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.unicodeBeMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.eolMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.unixMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.macMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tabOptionsMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.showTabMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.hideTabMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.autoTabMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.topTabMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.bottomTabMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.showTabInfoTabMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.multiRowTabMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.enableReorderTabMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
            this.sortTabMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tabRestoreMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.textMemoMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.insertMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.dateInsertMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.date2InsertMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.timeInsertMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.time2InsertMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.dateTimeInsertMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator40 = new System.Windows.Forms.ToolStripSeparator();
            this.fileNameInsertMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.filePathInsertMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.randomInsertMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.randomInsertMenu10 = new System.Windows.Forms.ToolStripMenuItem();
            this.randomInsertMenu100 = new System.Windows.Forms.ToolStripMenuItem();
            this.randomInsertMenu1000 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator41 = new System.Windows.Forms.ToolStripSeparator();
            this.setRandomInsertMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.addLineNumberMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.start0MainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.start1MainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.formatDefaultMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.format0MainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.formatSpaceMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.tbAddNumber = new System.Windows.Forms.ToolStripTextBox();
            this.applyAddNumberMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteListMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.recentItemsDeleteMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.favouritesDeleteMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.findDeleteMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.replaceDeleteMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.insertDeleteMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.textMemoDeleteMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.allDeleteMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.actionLogMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.startNewWindowMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.hotkeysOthersMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.listByMenuHotkeysMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.listByHotkeysHotkeysMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator45 = new System.Windows.Forms.ToolStripSeparator();
            this.enableHotkeysHotkeysMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllIconMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.copyIconMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.cutIconMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteIconMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.undoIconMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fontAProfileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fontBProfileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fontCProfileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.blackProfileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.color1ProfileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.color2ProfileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.color3ProfileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.color4ProfileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.color5ProfileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.whiteProfileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.comboBoxFind = new System.Windows.Forms.ToolStripComboBox();
            this.findNextMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.findPreviousMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.caseSensitiveMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.themeMainMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lbCursorPos = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbTabCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.zoomMinus = new System.Windows.Forms.ToolStripDropDownButton();
            this.zoom100 = new System.Windows.Forms.ToolStripDropDownButton();
            this.zoomPlus = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSettings = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripOptions = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripInfo = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripReplaceText = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripTheme = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripWordWrap = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripIncreaseFont = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripDecreaseFont = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripComparison = new System.Windows.Forms.ToolStripDropDownButton();
            this.lbActivate = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelMain = new System.Windows.Forms.Panel();
            this.contextPaddingMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.paddingTextCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.level1CtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.level2CtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.level3CtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.level4CtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.level5CtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.level6CtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tabMenuStrip = new System.Windows.Forms.MenuStrip();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.contextEditMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cutCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.copyCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.searchTextCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.searchAndHighlightCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.replaceCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxEditSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tabsEditCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.showMenusEditCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextAllMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tabsCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.recentFilesCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.historyCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.enableMenuItemsCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.themeEnableCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.blackEnableCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.whiteEnableCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.selectedEnableCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.othersEnableCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.enableAllEnableCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.disableAllEnableCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tabIconTypeCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.colorCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.blackAndWhiteCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.noneCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.showHideCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.resetPositionCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.resetLanguageCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.exitCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.greekMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuStrip.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.contextPaddingMenuStrip.SuspendLayout();
            this.contextEditMenuStrip.SuspendLayout();
            this.contextAllMenuStrip.SuspendLayout();
            this.SuspendLayout();
            //
            // mainMenuStrip
            //
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMainMenu,
            this.editMainMenu,
            this.viewMainMenu,
            this.othersMainMenu,
            this.selectAllIconMenu,
            this.copyIconMenu,
            this.cutIconMenu,
            this.pasteIconMenu,
            this.undoIconMenu,
            this.aboutMainMenu,
            this.fontAProfileMenu,
            this.fontBProfileMenu,
            this.fontCProfileMenu,
            this.blackProfileMenu,
            this.color1ProfileMenu,
            this.color2ProfileMenu,
            this.color3ProfileMenu,
            this.color4ProfileMenu,
            this.color5ProfileMenu,
            this.whiteProfileMenu,
            this.comboBoxFind,
            this.findNextMainMenu,
            this.findPreviousMainMenu,
            this.caseSensitiveMainMenu,
            this.themeMainMenu});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(1277, 33);
            this.mainMenuStrip.TabIndex = 0;
            this.mainMenuStrip.Text = "MainMenu";
            //
            // fileMainMenu
            //
            this.fileMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newMainMenu,
            this.openMainMenu,
            this.toolStripSeparator42,
            this.openRecentFilesMainMenu,
            this.openFavouritesMainMenu,
            this.openLastItemsFilesMainMenu,
            this.toolStripSeparator10,
            this.tabsMainMenu,
            this.recentFilesMainMenu,
            this.favouritesMainMenu,
            this.historyMainMenu,
            this.toolStripSeparator11,
            this.saveMainMenu,
            this.saveAsMainMenu,
            this.saveAllMainMenu,
            this.toolStripSeparator12,
            this.closeMainMenu,
            this.closeAllMainMenu,
            this.printSeparator,
            this.printMainMenu});
            this.fileMainMenu.Name = "fileMainMenu";
            this.fileMainMenu.Size = new System.Drawing.Size(49, 29);
            this.fileMainMenu.Text = "File";
            this.fileMainMenu.DropDownClosed += new System.EventHandler(this.fileMainMenu_DropDownClosed);
            this.fileMainMenu.DropDownOpening += new System.EventHandler(this.fileMainMenu_DropDownOpening);
            //
            // newMainMenu
            //
            this.newMainMenu.Name = "newMainMenu";
            this.newMainMenu.Size = new System.Drawing.Size(225, 26);
            this.newMainMenu.Text = "New";
            this.newMainMenu.Click += new System.EventHandler(this.newMainMenu_Click);
            //
            // openMainMenu
            //
            this.openMainMenu.Name = "openMainMenu";
            this.openMainMenu.Size = new System.Drawing.Size(225, 26);
            this.openMainMenu.Text = "Open";
            this.openMainMenu.Click += new System.EventHandler(this.openMainMenu_Click);
            //
            // toolStripSeparator42
            //
            this.toolStripSeparator42.Name = "toolStripSeparator42";
            this.toolStripSeparator42.Size = new System.Drawing.Size(222, 6);
            //
            // openRecentFilesMainMenu
            //
            this.openRecentFilesMainMenu.Name = "openRecentFilesMainMenu";
            this.openRecentFilesMainMenu.Size = new System.Drawing.Size(225, 26);
            this.openRecentFilesMainMenu.Text = "Open - Recent Files";
            this.openRecentFilesMainMenu.DropDownOpening += new System.EventHandler(this.openRecentFilesMainMenu_DropDownOpening);
            this.openRecentFilesMainMenu.DropDownOpened += new System.EventHandler(this.openRecentFilesMainMenu_DropDownOpened);
            this.openRecentFilesMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.openRecentFilesMainMenu_DropDownItemClicked);
            //
            // openFavouritesMainMenu
            //
            this.openFavouritesMainMenu.Name = "openFavouritesMainMenu";
            this.openFavouritesMainMenu.Size = new System.Drawing.Size(225, 26);
            this.openFavouritesMainMenu.Text = "Open - Favourites";
            this.openFavouritesMainMenu.Click += new System.EventHandler(this.openFavouritesMainMenu_Click);
            //
            // openLastItemsFilesMainMenu
            //
            this.openLastItemsFilesMainMenu.Name = "openLastItemsFilesMainMenu";
            this.openLastItemsFilesMainMenu.Size = new System.Drawing.Size(225, 26);
            this.openLastItemsFilesMainMenu.Text = "Open - Last Items";
            this.openLastItemsFilesMainMenu.Click += new System.EventHandler(this.openLastItemsFilesMainMenu_Click);
            //
            // toolStripSeparator10
            //
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(222, 6);
            //
            // tabsMainMenu
            //
            this.tabsMainMenu.Name = "tabsMainMenu";
            this.tabsMainMenu.Size = new System.Drawing.Size(225, 26);
            this.tabsMainMenu.Text = "Tabs";
            //
            // recentFilesMainMenu
            //
            this.recentFilesMainMenu.Name = "recentFilesMainMenu";
            this.recentFilesMainMenu.Size = new System.Drawing.Size(225, 26);
            this.recentFilesMainMenu.Text = "Recent Files";
            //
            // favouritesMainMenu
            //
            this.favouritesMainMenu.Name = "favouritesMainMenu";
            this.favouritesMainMenu.Size = new System.Drawing.Size(225, 26);
            this.favouritesMainMenu.Text = "Favourites";
            //
            // historyMainMenu
            //
            this.historyMainMenu.Name = "historyMainMenu";
            this.historyMainMenu.Size = new System.Drawing.Size(225, 26);
            this.historyMainMenu.Text = "History";
            this.historyMainMenu.DropDownOpening += new System.EventHandler(this.historyMainMenu_DropDownOpening);
            this.historyMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.historyMainMenu_DropDownItemClicked);
            //
            // toolStripSeparator11
            //
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(222, 6);
            //
            // saveMainMenu
            //
            this.saveMainMenu.Name = "saveMainMenu";
            this.saveMainMenu.Size = new System.Drawing.Size(225, 26);
            this.saveMainMenu.Text = "Save";
            this.saveMainMenu.Click += new System.EventHandler(this.saveMainMenu_Click);
            //
            // saveAsMainMenu
            //
            this.saveAsMainMenu.Name = "saveAsMainMenu";
            this.saveAsMainMenu.Size = new System.Drawing.Size(225, 26);
            this.saveAsMainMenu.Text = "Save As";
            this.saveAsMainMenu.Click += new System.EventHandler(this.saveAsMainMenu_Click);
            //
            // saveAllMainMenu
            //
            this.saveAllMainMenu.Name = "saveAllMainMenu";
            this.saveAllMainMenu.Size = new System.Drawing.Size(225, 26);
            this.saveAllMainMenu.Text = "Save All";
            this.saveAllMainMenu.Click += new System.EventHandler(this.saveAllMainMenu_Click);
            //
            // toolStripSeparator12
            //
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(222, 6);
            //
            // closeMainMenu
            //
            this.closeMainMenu.Name = "closeMainMenu";
            this.closeMainMenu.Size = new System.Drawing.Size(225, 26);
            this.closeMainMenu.Text = "Close";
            this.closeMainMenu.Click += new System.EventHandler(this.closeMainMenu_Click);
            //
            // closeAllMainMenu
            //
            this.closeAllMainMenu.Name = "closeAllMainMenu";
            this.closeAllMainMenu.Size = new System.Drawing.Size(225, 26);
            this.closeAllMainMenu.Text = "Close All";
            this.closeAllMainMenu.Click += new System.EventHandler(this.closeAllMainMenu_Click);
            //
            // printSeparator
            //
            this.printSeparator.Name = "printSeparator";
            this.printSeparator.Size = new System.Drawing.Size(222, 6);
            //
            // printMainMenu
            //
            this.printMainMenu.Name = "printMainMenu";
            this.printMainMenu.Size = new System.Drawing.Size(225, 26);
            this.printMainMenu.Text = "Print";
            this.printMainMenu.Click += new System.EventHandler(this.printMainMenu_Click);
            //
            // editMainMenu
            //
            this.editMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoMainMenu,
            this.redoMainMenu,
            this.toolStripSeparator4,
            this.cutMainMenu,
            this.copyMainMenu,
            this.pasteMainMenu,
            this.swapMainMenu,
            this.selectAllMainMenu,
            this.toolStripSeparator5,
            this.selectedMainMenu,
            this.readOnlyMainMenu,
            this.searchAndHighlightMainMenu,
            this.replaceMainMenu});
            this.editMainMenu.Name = "editMainMenu";
            this.editMainMenu.Size = new System.Drawing.Size(52, 29);
            this.editMainMenu.Text = "Edit";
            this.editMainMenu.DropDownClosed += new System.EventHandler(this.editMainMenu_DropDownClosed);
            this.editMainMenu.DropDownOpening += new System.EventHandler(this.editMainMenu_DropDownOpening);
            //
            // undoMainMenu
            //
            this.undoMainMenu.Name = "undoMainMenu";
            this.undoMainMenu.Size = new System.Drawing.Size(241, 26);
            this.undoMainMenu.Text = "Undo";
            this.undoMainMenu.Click += new System.EventHandler(this.undoMainMenu_Click);
            //
            // redoMainMenu
            //
            this.redoMainMenu.Name = "redoMainMenu";
            this.redoMainMenu.Size = new System.Drawing.Size(241, 26);
            this.redoMainMenu.Text = "Redo";
            this.redoMainMenu.Click += new System.EventHandler(this.redoMainMenu_Click);
            //
            // toolStripSeparator4
            //
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(238, 6);
            //
            // cutMainMenu
            //
            this.cutMainMenu.Name = "cutMainMenu";
            this.cutMainMenu.Size = new System.Drawing.Size(241, 26);
            this.cutMainMenu.Text = "Cut";
            this.cutMainMenu.Click += new System.EventHandler(this.cutMainMenu_Click);
            //
            // copyMainMenu
            //
            this.copyMainMenu.Name = "copyMainMenu";
            this.copyMainMenu.Size = new System.Drawing.Size(241, 26);
            this.copyMainMenu.Text = "Copy";
            this.copyMainMenu.Click += new System.EventHandler(this.copyMainMenu_Click);
            //
            // pasteMainMenu
            //
            this.pasteMainMenu.Name = "pasteMainMenu";
            this.pasteMainMenu.Size = new System.Drawing.Size(241, 26);
            this.pasteMainMenu.Text = "Paste";
            this.pasteMainMenu.Click += new System.EventHandler(this.pasteMainMenu_Click);
            //
            // swapMainMenu
            //
            this.swapMainMenu.Name = "swapMainMenu";
            this.swapMainMenu.Size = new System.Drawing.Size(241, 26);
            this.swapMainMenu.Text = "Swap";
            this.swapMainMenu.Click += new System.EventHandler(this.swapMainMenu_Click);
            //
            // selectAllMainMenu
            //
            this.selectAllMainMenu.Name = "selectAllMainMenu";
            this.selectAllMainMenu.Size = new System.Drawing.Size(241, 26);
            this.selectAllMainMenu.Text = "Select All";
            this.selectAllMainMenu.Click += new System.EventHandler(this.selectAllMainMenu_Click);
            //
            // toolStripSeparator5
            //
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(238, 6);
            //
            // selectedMainMenu
            //
            this.selectedMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertDeleteMenu,
            this.insertCustomMainMenu,
            this.trimMainMenu,
            this.TrimSpecialMainMenu,
            this.markMainMenu,
            this.tabToSpaceMainMenu,
            this.linesMainMenu,
            this.sortMainMenu,
            this.convertCaseMainMenu,
            this.encryptDecryptMainMenu,
            this.comparisonMainMenu,
            this.csvViewMainMenu,
            this.othersSelectedMenu,
            this.toolStripSeparator9,
            this.searchTextMainMenu,
            this.hexViewMainMenu,
            this.addToNewTabMainMenu});
            this.selectedMainMenu.Name = "selectedMainMenu";
            this.selectedMainMenu.Size = new System.Drawing.Size(241, 26);
            this.selectedMainMenu.Text = "Selected";
            this.selectedMainMenu.DropDownClosed += new System.EventHandler(this.selectedMainMenu_DropDownClosed);
            this.selectedMainMenu.DropDownOpening += new System.EventHandler(this.selectedMainMenu_DropDownOpening);
            //
            // insertDeleteMenu
            //
            this.insertDeleteMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteFirstMainMenu,
            this.deleteLastMainMenu,
            this.toolStripSeparator39,
            this.insertFirstMainMenu});
            this.insertDeleteMenu.Name = "insertDeleteMenu";
            this.insertDeleteMenu.Size = new System.Drawing.Size(240, 26);
            this.insertDeleteMenu.Text = "Insert/Delete";
            this.insertDeleteMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.insertDeleteMenu_DropDownItemClicked);
            //
            // deleteFirstMainMenu
            //
            this.deleteFirstMainMenu.Name = "deleteFirstMainMenu";
            this.deleteFirstMainMenu.Size = new System.Drawing.Size(166, 26);
            this.deleteFirstMainMenu.Text = "Delete First";
            //
            // deleteLastMainMenu
            //
            this.deleteLastMainMenu.Name = "deleteLastMainMenu";
            this.deleteLastMainMenu.Size = new System.Drawing.Size(166, 26);
            this.deleteLastMainMenu.Text = "Delete Last";
            //
            // toolStripSeparator39
            //
            this.toolStripSeparator39.Name = "toolStripSeparator39";
            this.toolStripSeparator39.Size = new System.Drawing.Size(163, 6);
            //
            // insertFirstMainMenu
            //
            this.insertFirstMainMenu.Name = "insertFirstMainMenu";
            this.insertFirstMainMenu.Size = new System.Drawing.Size(166, 26);
            this.insertFirstMainMenu.Text = "Insert First";
            //
            // insertCustomMainMenu
            //
            this.insertCustomMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertBeforeMainMenu,
            this.addAfterMainMenu,
            this.toolStripSeparator20,
            this.ignoreEmptyLinesMainMenu,
            this.comboBoxInsert,
            this.applyInsertMainMenu});
            this.insertCustomMainMenu.Name = "insertCustomMainMenu";
            this.insertCustomMainMenu.Size = new System.Drawing.Size(240, 26);
            this.insertCustomMainMenu.Text = "Insert Custom";
            this.insertCustomMainMenu.DropDownOpening += new System.EventHandler(this.insertCustomMainMenu_DropDownOpening);
            this.insertCustomMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.insertCustomMainMenu_DropDownItemClicked);
            //
            // insertBeforeMainMenu
            //
            this.insertBeforeMainMenu.Name = "insertBeforeMainMenu";
            this.insertBeforeMainMenu.Size = new System.Drawing.Size(260, 26);
            this.insertBeforeMainMenu.Text = "Insert Before";
            //
            // addAfterMainMenu
            //
            this.addAfterMainMenu.Name = "addAfterMainMenu";
            this.addAfterMainMenu.Size = new System.Drawing.Size(260, 26);
            this.addAfterMainMenu.Text = "Add After";
            //
            // toolStripSeparator20
            //
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(257, 6);
            //
            // ignoreEmptyLinesMainMenu
            //
            this.ignoreEmptyLinesMainMenu.Name = "ignoreEmptyLinesMainMenu";
            this.ignoreEmptyLinesMainMenu.Size = new System.Drawing.Size(260, 26);
            this.ignoreEmptyLinesMainMenu.Text = "Ignore Empty Lines";
            //
            // comboBoxInsert
            //
            this.comboBoxInsert.AutoSize = false;
            this.comboBoxInsert.Name = "comboBoxInsert";
            this.comboBoxInsert.Size = new System.Drawing.Size(200, 29);
            this.comboBoxInsert.DropDown += new System.EventHandler(this.comboBoxInsert_DropDown);
            this.comboBoxInsert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxInsert_KeyPress);
            //
            // applyInsertMainMenu
            //
            this.applyInsertMainMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.rightarrow));
            this.applyInsertMainMenu.Name = "applyInsertMainMenu";
            this.applyInsertMainMenu.Size = new System.Drawing.Size(260, 26);
            this.applyInsertMainMenu.Text = "Apply";
            //
            // trimMainMenu
            //
            this.trimMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.letterTrimMainMenu,
            this.digitTrimMainMenu,
            this.letterDigitTrimMainMenu,
            this.spaceTrimMainMenu,
            this.symbolTrimMainMenu,
            this.punctuationTrimMainMenu,
            this.whiteSpaceTrimMainMenu,
            this.noLetterTrimMainMenu,
            this.noDigitTrimMainMenu,
            this.noLetterDigitTrimMainMenu,
            this.toolStripSeparator23,
            this.trimStartMainMenu,
            this.trimEndMainMenu,
            this.trimBothMainMenu});
            this.trimMainMenu.Name = "trimMainMenu";
            this.trimMainMenu.Size = new System.Drawing.Size(240, 26);
            this.trimMainMenu.Text = "Trim";
            this.trimMainMenu.DropDownOpening += new System.EventHandler(this.trimMainMenu_DropDownOpening);
            this.trimMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.trimMainMenu_DropDownItemClicked);
            //
            // letterTrimMainMenu
            //
            this.letterTrimMainMenu.Name = "letterTrimMainMenu";
            this.letterTrimMainMenu.Size = new System.Drawing.Size(196, 26);
            this.letterTrimMainMenu.Text = "Letter";
            //
            // digitTrimMainMenu
            //
            this.digitTrimMainMenu.Name = "digitTrimMainMenu";
            this.digitTrimMainMenu.Size = new System.Drawing.Size(196, 26);
            this.digitTrimMainMenu.Text = "Digit";
            //
            // letterDigitTrimMainMenu
            //
            this.letterDigitTrimMainMenu.Name = "letterDigitTrimMainMenu";
            this.letterDigitTrimMainMenu.Size = new System.Drawing.Size(196, 26);
            this.letterDigitTrimMainMenu.Text = "Letter/Digit";
            //
            // spaceTrimMainMenu
            //
            this.spaceTrimMainMenu.Name = "spaceTrimMainMenu";
            this.spaceTrimMainMenu.Size = new System.Drawing.Size(196, 26);
            this.spaceTrimMainMenu.Text = "Space";
            //
            // symbolTrimMainMenu
            //
            this.symbolTrimMainMenu.Name = "symbolTrimMainMenu";
            this.symbolTrimMainMenu.Size = new System.Drawing.Size(196, 26);
            this.symbolTrimMainMenu.Text = "Symbol";
            //
            // punctuationTrimMainMenu
            //
            this.punctuationTrimMainMenu.Name = "punctuationTrimMainMenu";
            this.punctuationTrimMainMenu.Size = new System.Drawing.Size(196, 26);
            this.punctuationTrimMainMenu.Text = "Punctuation";
            //
            // whiteSpaceTrimMainMenu
            //
            this.whiteSpaceTrimMainMenu.Name = "whiteSpaceTrimMainMenu";
            this.whiteSpaceTrimMainMenu.Size = new System.Drawing.Size(196, 26);
            this.whiteSpaceTrimMainMenu.Text = "WhiteSpace";
            //
            // noLetterTrimMainMenu
            //
            this.noLetterTrimMainMenu.Name = "noLetterTrimMainMenu";
            this.noLetterTrimMainMenu.Size = new System.Drawing.Size(196, 26);
            this.noLetterTrimMainMenu.Text = "No Letter";
            //
            // noDigitTrimMainMenu
            //
            this.noDigitTrimMainMenu.Name = "noDigitTrimMainMenu";
            this.noDigitTrimMainMenu.Size = new System.Drawing.Size(196, 26);
            this.noDigitTrimMainMenu.Text = "No Digit";
            //
            // noLetterDigitTrimMainMenu
            //
            this.noLetterDigitTrimMainMenu.Name = "noLetterDigitTrimMainMenu";
            this.noLetterDigitTrimMainMenu.Size = new System.Drawing.Size(196, 26);
            this.noLetterDigitTrimMainMenu.Text = "No Letter/Digit";
            //
            // toolStripSeparator23
            //
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(193, 6);
            //
            // trimStartMainMenu
            //
            this.trimStartMainMenu.Name = "trimStartMainMenu";
            this.trimStartMainMenu.Size = new System.Drawing.Size(196, 26);
            this.trimStartMainMenu.Text = "Trim Start";
            //
            // trimEndMainMenu
            //
            this.trimEndMainMenu.Name = "trimEndMainMenu";
            this.trimEndMainMenu.Size = new System.Drawing.Size(196, 26);
            this.trimEndMainMenu.Text = "Trim End";
            //
            // trimBothMainMenu
            //
            this.trimBothMainMenu.Name = "trimBothMainMenu";
            this.trimBothMainMenu.Size = new System.Drawing.Size(196, 26);
            this.trimBothMainMenu.Text = "Trim Both";
            //
            // TrimSpecialMainMenu
            //
            this.TrimSpecialMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trimToSpecialMenu,
            this.trimFromSpecialMenu,
            this.comboBoxSpecialMenu});
            this.TrimSpecialMainMenu.Name = "TrimSpecialMainMenu";
            this.TrimSpecialMainMenu.Size = new System.Drawing.Size(240, 26);
            this.TrimSpecialMainMenu.Text = "Trim Special";
            this.TrimSpecialMainMenu.DropDownOpening += new System.EventHandler(this.TrimSpecialMainMenu_DropDownOpening);
            this.TrimSpecialMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.TrimSpecialMainMenu_DropDownItemClicked);
            //
            // trimToSpecialMenu
            //
            this.trimToSpecialMenu.Name = "trimToSpecialMenu";
            this.trimToSpecialMenu.Size = new System.Drawing.Size(181, 26);
            this.trimToSpecialMenu.Text = "Trim to";
            //
            // trimFromSpecialMenu
            //
            this.trimFromSpecialMenu.Name = "trimFromSpecialMenu";
            this.trimFromSpecialMenu.Size = new System.Drawing.Size(181, 26);
            this.trimFromSpecialMenu.Text = "Trim from";
            //
            // comboBoxSpecialMenu
            //
            this.comboBoxSpecialMenu.Name = "comboBoxSpecialMenu";
            this.comboBoxSpecialMenu.Size = new System.Drawing.Size(121, 29);
            this.comboBoxSpecialMenu.DropDown += new System.EventHandler(this.comboBoxSpecialMenu_DropDown);
            //
            // markMainMenu
            //
            this.markMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.profile1MarkMenu,
            this.profile2MarkMenu,
            this.profile3MarkMenu,
            this.profile4MarkMenu,
            this.profile5MarkMenu,
            this.toolStripSeparator30,
            this.blackMarkMenu,
            this.redMarkMenu,
            this.greenMarkMenu,
            this.blueMarkMenu,
            this.toolStripSeparator32,
            this.invertMarkMenu,
            this.currentMarkMenu,
            this.toolStripSeparator31,
            this.unmarkMarkMenu});
            this.markMainMenu.Name = "markMainMenu";
            this.markMainMenu.Size = new System.Drawing.Size(240, 26);
            this.markMainMenu.Text = "Mark";
            this.markMainMenu.DropDownOpening += new System.EventHandler(this.markMainMenu_DropDownOpening);
            this.markMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.markMainMenu_DropDownItemClicked);
            //
            // profile1MarkMenu
            //
            this.profile1MarkMenu.Name = "profile1MarkMenu";
            this.profile1MarkMenu.Size = new System.Drawing.Size(166, 26);
            this.profile1MarkMenu.Text = "Profile 1";
            //
            // profile2MarkMenu
            //
            this.profile2MarkMenu.Name = "profile2MarkMenu";
            this.profile2MarkMenu.Size = new System.Drawing.Size(166, 26);
            this.profile2MarkMenu.Text = "Profile 2";
            //
            // profile3MarkMenu
            //
            this.profile3MarkMenu.Name = "profile3MarkMenu";
            this.profile3MarkMenu.Size = new System.Drawing.Size(166, 26);
            this.profile3MarkMenu.Text = "Profile 3";
            //
            // profile4MarkMenu
            //
            this.profile4MarkMenu.Name = "profile4MarkMenu";
            this.profile4MarkMenu.Size = new System.Drawing.Size(166, 26);
            this.profile4MarkMenu.Text = "Profile 4";
            //
            // profile5MarkMenu
            //
            this.profile5MarkMenu.Name = "profile5MarkMenu";
            this.profile5MarkMenu.Size = new System.Drawing.Size(166, 26);
            this.profile5MarkMenu.Text = "Profile 5";
            //
            // toolStripSeparator30
            //
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new System.Drawing.Size(163, 6);
            //
            // blackMarkMenu
            //
            this.blackMarkMenu.Name = "blackMarkMenu";
            this.blackMarkMenu.Size = new System.Drawing.Size(166, 26);
            this.blackMarkMenu.Text = "Black";
            //
            // redMarkMenu
            //
            this.redMarkMenu.Name = "redMarkMenu";
            this.redMarkMenu.Size = new System.Drawing.Size(166, 26);
            this.redMarkMenu.Text = "Red";
            //
            // greenMarkMenu
            //
            this.greenMarkMenu.Name = "greenMarkMenu";
            this.greenMarkMenu.Size = new System.Drawing.Size(166, 26);
            this.greenMarkMenu.Text = "Green";
            //
            // blueMarkMenu
            //
            this.blueMarkMenu.Name = "blueMarkMenu";
            this.blueMarkMenu.Size = new System.Drawing.Size(166, 26);
            this.blueMarkMenu.Text = "Blue";
            //
            // toolStripSeparator32
            //
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            this.toolStripSeparator32.Size = new System.Drawing.Size(163, 6);
            //
            // invertMarkMenu
            //
            this.invertMarkMenu.Name = "invertMarkMenu";
            this.invertMarkMenu.Size = new System.Drawing.Size(166, 26);
            this.invertMarkMenu.Text = "Invert";
            //
            // currentMarkMenu
            //
            this.currentMarkMenu.Name = "currentMarkMenu";
            this.currentMarkMenu.Size = new System.Drawing.Size(166, 26);
            this.currentMarkMenu.Text = "Current";
            //
            // toolStripSeparator31
            //
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            this.toolStripSeparator31.Size = new System.Drawing.Size(163, 6);
            //
            // unmarkMarkMenu
            //
            this.unmarkMarkMenu.Name = "unmarkMarkMenu";
            this.unmarkMarkMenu.Size = new System.Drawing.Size(166, 26);
            this.unmarkMarkMenu.Text = "Unmark All";
            //
            // tabToSpaceMainMenu
            //
            this.tabToSpaceMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.applyTabToSpaceMenu,
            this.toolStripSeparator18,
            this.tabToSpaceMenu3,
            this.tabToSpaceMenu4,
            this.tabToSpaceMenu5,
            this.tabToSpaceMenu6,
            this.tabToSpaceMenu7,
            this.tabToSpaceMenu8,
            this.tabToSpaceMenu9,
            this.tabToSpaceMenu10});
            this.tabToSpaceMainMenu.Name = "tabToSpaceMainMenu";
            this.tabToSpaceMainMenu.Size = new System.Drawing.Size(240, 26);
            this.tabToSpaceMainMenu.Text = "Convert Tab to Space";
            this.tabToSpaceMainMenu.DropDownOpening += new System.EventHandler(this.tabToSpaceMainMenu_DropDownOpening);
            this.tabToSpaceMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tabToSpaceMainMenu_DropDownItemClicked);
            //
            // applyTabToSpaceMenu
            //
            this.applyTabToSpaceMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.rightarrow));
            this.applyTabToSpaceMenu.Name = "applyTabToSpaceMenu";
            this.applyTabToSpaceMenu.Size = new System.Drawing.Size(125, 26);
            this.applyTabToSpaceMenu.Text = "Apply";
            //
            // toolStripSeparator18
            //
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(122, 6);
            //
            // tabToSpaceMenu3
            //
            this.tabToSpaceMenu3.Name = "tabToSpaceMenu3";
            this.tabToSpaceMenu3.Size = new System.Drawing.Size(125, 26);
            this.tabToSpaceMenu3.Text = "3";
            //
            // tabToSpaceMenu4
            //
            this.tabToSpaceMenu4.Name = "tabToSpaceMenu4";
            this.tabToSpaceMenu4.Size = new System.Drawing.Size(125, 26);
            this.tabToSpaceMenu4.Text = "4";
            //
            // tabToSpaceMenu5
            //
            this.tabToSpaceMenu5.Name = "tabToSpaceMenu5";
            this.tabToSpaceMenu5.Size = new System.Drawing.Size(125, 26);
            this.tabToSpaceMenu5.Text = "5";
            //
            // tabToSpaceMenu6
            //
            this.tabToSpaceMenu6.Name = "tabToSpaceMenu6";
            this.tabToSpaceMenu6.Size = new System.Drawing.Size(125, 26);
            this.tabToSpaceMenu6.Text = "6";
            //
            // tabToSpaceMenu7
            //
            this.tabToSpaceMenu7.Name = "tabToSpaceMenu7";
            this.tabToSpaceMenu7.Size = new System.Drawing.Size(125, 26);
            this.tabToSpaceMenu7.Text = "7";
            //
            // tabToSpaceMenu8
            //
            this.tabToSpaceMenu8.Name = "tabToSpaceMenu8";
            this.tabToSpaceMenu8.Size = new System.Drawing.Size(125, 26);
            this.tabToSpaceMenu8.Text = "8";
            //
            // tabToSpaceMenu9
            //
            this.tabToSpaceMenu9.Name = "tabToSpaceMenu9";
            this.tabToSpaceMenu9.Size = new System.Drawing.Size(125, 26);
            this.tabToSpaceMenu9.Text = "9";
            //
            // tabToSpaceMenu10
            //
            this.tabToSpaceMenu10.Name = "tabToSpaceMenu10";
            this.tabToSpaceMenu10.Size = new System.Drawing.Size(125, 26);
            this.tabToSpaceMenu10.Text = "10";
            //
            // linesMainMenu
            //
            this.linesMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteLinesMainMenu,
            this.deleteEmptyLinesMainMenu,
            this.deleteWhitespaceLinesMainMenu,
            this.deleteDuplicateLinesMainMenu,
            this.toolStripSeparator34,
            this.fullSelectionLinesMainMenu,
            this.duplicateLinesMainMenu});
            this.linesMainMenu.Name = "linesMainMenu";
            this.linesMainMenu.Size = new System.Drawing.Size(240, 26);
            this.linesMainMenu.Text = "Lines";
            this.linesMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.linesMainMenu_DropDownItemClicked);
            //
            // deleteLinesMainMenu
            //
            this.deleteLinesMainMenu.Name = "deleteLinesMainMenu";
            this.deleteLinesMainMenu.Size = new System.Drawing.Size(266, 26);
            this.deleteLinesMainMenu.Text = "Delete Lines";
            //
            // deleteEmptyLinesMainMenu
            //
            this.deleteEmptyLinesMainMenu.Name = "deleteEmptyLinesMainMenu";
            this.deleteEmptyLinesMainMenu.Size = new System.Drawing.Size(266, 26);
            this.deleteEmptyLinesMainMenu.Text = "Delete Empty Lines";
            //
            // deleteWhitespaceLinesMainMenu
            //
            this.deleteWhitespaceLinesMainMenu.Name = "deleteWhitespaceLinesMainMenu";
            this.deleteWhitespaceLinesMainMenu.Size = new System.Drawing.Size(266, 26);
            this.deleteWhitespaceLinesMainMenu.Text = "Delete Whitespace Lines";
            //
            // deleteDuplicateLinesMainMenu
            //
            this.deleteDuplicateLinesMainMenu.Name = "deleteDuplicateLinesMainMenu";
            this.deleteDuplicateLinesMainMenu.Size = new System.Drawing.Size(266, 26);
            this.deleteDuplicateLinesMainMenu.Text = "Delete Duplicate Lines";
            //
            // toolStripSeparator34
            //
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            this.toolStripSeparator34.Size = new System.Drawing.Size(263, 6);
            //
            // fullSelectionLinesMainMenu
            //
            this.fullSelectionLinesMainMenu.Name = "fullSelectionLinesMainMenu";
            this.fullSelectionLinesMainMenu.Size = new System.Drawing.Size(266, 26);
            this.fullSelectionLinesMainMenu.Text = "Full Lines Selection";
            //
            // duplicateLinesMainMenu
            //
            this.duplicateLinesMainMenu.Name = "duplicateLinesMainMenu";
            this.duplicateLinesMainMenu.Size = new System.Drawing.Size(266, 26);
            this.duplicateLinesMainMenu.Text = "Duplicate";
            //
            // sortMainMenu
            //
            this.sortMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.normalSortMenu,
            this.naturalSortMenu,
            this.toolStripSeparator46,
            this.reverseSortMenu});
            this.sortMainMenu.Name = "sortMainMenu";
            this.sortMainMenu.Size = new System.Drawing.Size(240, 26);
            this.sortMainMenu.Text = "Sort";
            this.sortMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.sortMainMenu_DropDownItemClicked);
            //
            // normalSortMenu
            //
            this.normalSortMenu.Name = "normalSortMenu";
            this.normalSortMenu.Size = new System.Drawing.Size(139, 26);
            this.normalSortMenu.Text = "Normal";
            //
            // naturalSortMenu
            //
            this.naturalSortMenu.Name = "naturalSortMenu";
            this.naturalSortMenu.Size = new System.Drawing.Size(139, 26);
            this.naturalSortMenu.Text = "Natural";
            //
            // toolStripSeparator46
            //
            this.toolStripSeparator46.Name = "toolStripSeparator46";
            this.toolStripSeparator46.Size = new System.Drawing.Size(136, 6);
            //
            // reverseSortMenu
            //
            this.reverseSortMenu.Name = "reverseSortMenu";
            this.reverseSortMenu.Size = new System.Drawing.Size(139, 26);
            this.reverseSortMenu.Text = "Reverse";
            //
            // convertCaseMainMenu
            //
            this.convertCaseMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lowerMainMenu,
            this.upperMainMenu,
            this.titleMainMenu,
            this.invertMainMenu,
            this.randomMainMenu});
            this.convertCaseMainMenu.Name = "convertCaseMainMenu";
            this.convertCaseMainMenu.Size = new System.Drawing.Size(240, 26);
            this.convertCaseMainMenu.Text = "Convert Case";
            this.convertCaseMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.convertCaseMainMenu_DropDownItemClicked);
            //
            // lowerMainMenu
            //
            this.lowerMainMenu.Name = "lowerMainMenu";
            this.lowerMainMenu.Size = new System.Drawing.Size(144, 26);
            this.lowerMainMenu.Text = "Lower";
            //
            // upperMainMenu
            //
            this.upperMainMenu.Name = "upperMainMenu";
            this.upperMainMenu.Size = new System.Drawing.Size(144, 26);
            this.upperMainMenu.Text = "Upper";
            //
            // titleMainMenu
            //
            this.titleMainMenu.Name = "titleMainMenu";
            this.titleMainMenu.Size = new System.Drawing.Size(144, 26);
            this.titleMainMenu.Text = "Title";
            //
            // invertMainMenu
            //
            this.invertMainMenu.Name = "invertMainMenu";
            this.invertMainMenu.Size = new System.Drawing.Size(144, 26);
            this.invertMainMenu.Text = "Invert";
            //
            // randomMainMenu
            //
            this.randomMainMenu.Name = "randomMainMenu";
            this.randomMainMenu.Size = new System.Drawing.Size(144, 26);
            this.randomMainMenu.Text = "Random";
            //
            // encryptDecryptMainMenu
            //
            this.encryptDecryptMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.encryptMainMenu,
            this.decryptMainMenu,
            this.copyDecryptedMainMenu,
            this.newTabDecryptedMainMenu,
            this.selectEncryptedMainMenu,
            this.toolStripSeparator38,
            this.deleteSavedPasswordMainMenu});
            this.encryptDecryptMainMenu.Name = "encryptDecryptMainMenu";
            this.encryptDecryptMainMenu.Size = new System.Drawing.Size(240, 26);
            this.encryptDecryptMainMenu.Text = "Encryption";
            this.encryptDecryptMainMenu.DropDownOpening += new System.EventHandler(this.encryptDecryptMainMenu_DropDownOpening);
            this.encryptDecryptMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.encryptDecryptMainMenu_DropDownItemClicked);
            //
            // encryptMainMenu
            //
            this.encryptMainMenu.Name = "encryptMainMenu";
            this.encryptMainMenu.Size = new System.Drawing.Size(256, 26);
            this.encryptMainMenu.Text = "Encrypt";
            //
            // decryptMainMenu
            //
            this.decryptMainMenu.Name = "decryptMainMenu";
            this.decryptMainMenu.Size = new System.Drawing.Size(256, 26);
            this.decryptMainMenu.Text = "Decrypt";
            //
            // copyDecryptedMainMenu
            //
            this.copyDecryptedMainMenu.Name = "copyDecryptedMainMenu";
            this.copyDecryptedMainMenu.Size = new System.Drawing.Size(256, 26);
            this.copyDecryptedMainMenu.Text = "Copy Decrypted";
            //
            // newTabDecryptedMainMenu
            //
            this.newTabDecryptedMainMenu.Name = "newTabDecryptedMainMenu";
            this.newTabDecryptedMainMenu.Size = new System.Drawing.Size(256, 26);
            this.newTabDecryptedMainMenu.Text = "New Tab Decrypted";
            //
            // selectEncryptedMainMenu
            //
            this.selectEncryptedMainMenu.Name = "selectEncryptedMainMenu";
            this.selectEncryptedMainMenu.Size = new System.Drawing.Size(256, 26);
            this.selectEncryptedMainMenu.Text = "Select Encrypted";
            //
            // toolStripSeparator38
            //
            this.toolStripSeparator38.Name = "toolStripSeparator38";
            this.toolStripSeparator38.Size = new System.Drawing.Size(253, 6);
            //
            // deleteSavedPasswordMainMenu
            //
            this.deleteSavedPasswordMainMenu.Name = "deleteSavedPasswordMainMenu";
            this.deleteSavedPasswordMainMenu.Size = new System.Drawing.Size(256, 26);
            this.deleteSavedPasswordMainMenu.Text = "Delete Saved Password";
            //
            // comparisonMainMenu
            //
            this.comparisonMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.defaultComparisonMenu,
            this.lowerCaseComparisonMenu,
            this.withoutSpaceComparisonMenu,
            this.withoutWhitespaceComparisonMenu,
            this.withoutSpaceLowerCaseComparisonMenu,
            this.withoutWhitespaceLowerCaseComparisonMenu,
            this.toolStripSeparator43,
            this.resultsComparisonMenu});
            this.comparisonMainMenu.Name = "comparisonMainMenu";
            this.comparisonMainMenu.Size = new System.Drawing.Size(240, 26);
            this.comparisonMainMenu.Text = "Comparison";
            this.comparisonMainMenu.DropDownOpening += new System.EventHandler(this.comparisonMainMenu_DropDownOpening);
            this.comparisonMainMenu.DropDownOpened += new System.EventHandler(this.comparisonMainMenu_DropDownOpened);
            this.comparisonMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.comparisonMainMenu_DropDownItemClicked);
            //
            // defaultComparisonMenu
            //
            this.defaultComparisonMenu.Name = "defaultComparisonMenu";
            this.defaultComparisonMenu.Size = new System.Drawing.Size(340, 26);
            this.defaultComparisonMenu.Text = "Default";
            //
            // lowerCaseComparisonMenu
            //
            this.lowerCaseComparisonMenu.Name = "lowerCaseComparisonMenu";
            this.lowerCaseComparisonMenu.Size = new System.Drawing.Size(340, 26);
            this.lowerCaseComparisonMenu.Text = "Lower Case";
            //
            // withoutSpaceComparisonMenu
            //
            this.withoutSpaceComparisonMenu.Name = "withoutSpaceComparisonMenu";
            this.withoutSpaceComparisonMenu.Size = new System.Drawing.Size(340, 26);
            this.withoutSpaceComparisonMenu.Text = "Without Space";
            //
            // withoutWhitespaceComparisonMenu
            //
            this.withoutWhitespaceComparisonMenu.Name = "withoutWhitespaceComparisonMenu";
            this.withoutWhitespaceComparisonMenu.Size = new System.Drawing.Size(340, 26);
            this.withoutWhitespaceComparisonMenu.Text = "Without Whitespace";
            //
            // withoutSpaceLowerCaseComparisonMenu
            //
            this.withoutSpaceLowerCaseComparisonMenu.Name = "withoutSpaceLowerCaseComparisonMenu";
            this.withoutSpaceLowerCaseComparisonMenu.Size = new System.Drawing.Size(340, 26);
            this.withoutSpaceLowerCaseComparisonMenu.Text = "Without Space + Lower Case";
            //
            // withoutWhitespaceLowerCaseComparisonMenu
            //
            this.withoutWhitespaceLowerCaseComparisonMenu.Name = "withoutWhitespaceLowerCaseComparisonMenu";
            this.withoutWhitespaceLowerCaseComparisonMenu.Size = new System.Drawing.Size(340, 26);
            this.withoutWhitespaceLowerCaseComparisonMenu.Text = "Without Whitespace + Lower Case";
            //
            // toolStripSeparator43
            //
            this.toolStripSeparator43.Name = "toolStripSeparator43";
            this.toolStripSeparator43.Size = new System.Drawing.Size(337, 6);
            //
            // resultsComparisonMenu
            //
            this.resultsComparisonMenu.Name = "resultsComparisonMenu";
            this.resultsComparisonMenu.Size = new System.Drawing.Size(340, 26);
            this.resultsComparisonMenu.Text = "Results";
            this.resultsComparisonMenu.DropDownOpening += new System.EventHandler(this.resultsComparisonMenu_DropDownOpening);
            this.resultsComparisonMenu.DropDownOpened += new System.EventHandler(this.resultsComparisonMenu_DropDownOpened);
            this.resultsComparisonMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.resultsComparisonMenu_DropDownItemClicked);
            //
            // csvViewMainMenu
            //
            this.csvViewMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.autoCsvViewMenu,
            this.toolStripSeparator19,
            this.commaCsvViewMenu,
            this.semicolonCsvViewMenu,
            this.verticalBarCsvViewMenu,
            this.tabCsvViewMenu});
            this.csvViewMainMenu.Name = "csvViewMainMenu";
            this.csvViewMainMenu.Size = new System.Drawing.Size(240, 26);
            this.csvViewMainMenu.Text = "CSV/TSV View";
            this.csvViewMainMenu.DropDownOpening += new System.EventHandler(this.csvViewMainMenu_DropDownOpening);
            this.csvViewMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.csvViewMainMenu_DropDownItemClicked);
            //
            // autoCsvViewMenu
            //
            this.autoCsvViewMenu.Name = "autoCsvViewMenu";
            this.autoCsvViewMenu.Size = new System.Drawing.Size(167, 26);
            this.autoCsvViewMenu.Text = "Auto";
            //
            // toolStripSeparator19
            //
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(164, 6);
            //
            // commaCsvViewMenu
            //
            this.commaCsvViewMenu.Name = "commaCsvViewMenu";
            this.commaCsvViewMenu.Size = new System.Drawing.Size(167, 26);
            this.commaCsvViewMenu.Text = "Comma";
            //
            // semicolonCsvViewMenu
            //
            this.semicolonCsvViewMenu.Name = "semicolonCsvViewMenu";
            this.semicolonCsvViewMenu.Size = new System.Drawing.Size(167, 26);
            this.semicolonCsvViewMenu.Text = "Semicolon";
            //
            // verticalBarCsvViewMenu
            //
            this.verticalBarCsvViewMenu.Name = "verticalBarCsvViewMenu";
            this.verticalBarCsvViewMenu.Size = new System.Drawing.Size(167, 26);
            this.verticalBarCsvViewMenu.Text = "Vertical Bar";
            //
            // tabCsvViewMenu
            //
            this.tabCsvViewMenu.Name = "tabCsvViewMenu";
            this.tabCsvViewMenu.Size = new System.Drawing.Size(167, 26);
            this.tabCsvViewMenu.Text = "Tab";
            //
            // othersSelectedMenu
            //
            this.othersSelectedMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchOnWebMainMenu,
            this.removeAccentsMainMenu,
            this.joinWrappedLinesMenu,
            this.toolStripSeparator17,
            this.statAzMenu,
            this.stat09Menu});
            this.othersSelectedMenu.Name = "othersSelectedMenu";
            this.othersSelectedMenu.Size = new System.Drawing.Size(240, 26);
            this.othersSelectedMenu.Text = "Miscellaneous";
            this.othersSelectedMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.othersSelectedMenu_DropDownItemClicked);
            //
            // searchOnWebMainMenu
            //
            this.searchOnWebMainMenu.Name = "searchOnWebMainMenu";
            this.searchOnWebMainMenu.Size = new System.Drawing.Size(229, 26);
            this.searchOnWebMainMenu.Text = "Search on Web";
            //
            // removeAccentsMainMenu
            //
            this.removeAccentsMainMenu.Name = "removeAccentsMainMenu";
            this.removeAccentsMainMenu.Size = new System.Drawing.Size(229, 26);
            this.removeAccentsMainMenu.Text = "Remove Accents";
            //
            // joinWrappedLinesMenu
            //
            this.joinWrappedLinesMenu.Name = "joinWrappedLinesMenu";
            this.joinWrappedLinesMenu.Size = new System.Drawing.Size(229, 26);
            this.joinWrappedLinesMenu.Text = "Join Wrapped Lines";
            //
            // toolStripSeparator17
            //
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(226, 6);
            //
            // statAzMenu
            //
            this.statAzMenu.Name = "statAzMenu";
            this.statAzMenu.Size = new System.Drawing.Size(229, 26);
            this.statAzMenu.Text = "Stat AZ";
            //
            // stat09Menu
            //
            this.stat09Menu.Name = "stat09Menu";
            this.stat09Menu.Size = new System.Drawing.Size(229, 26);
            this.stat09Menu.Text = "Stat 09";
            //
            // toolStripSeparator9
            //
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(237, 6);
            //
            // searchTextMainMenu
            //
            this.searchTextMainMenu.Name = "searchTextMainMenu";
            this.searchTextMainMenu.Size = new System.Drawing.Size(240, 26);
            this.searchTextMainMenu.Text = "Search Text";
            this.searchTextMainMenu.Click += new System.EventHandler(this.searchTextMainMenu_Click);
            //
            // hexViewMainMenu
            //
            this.hexViewMainMenu.Name = "hexViewMainMenu";
            this.hexViewMainMenu.Size = new System.Drawing.Size(240, 26);
            this.hexViewMainMenu.Text = "Hex View";
            this.hexViewMainMenu.Click += new System.EventHandler(this.hexViewMainMenu_Click);
            //
            // addToNewTabMainMenu
            //
            this.addToNewTabMainMenu.Name = "addToNewTabMainMenu";
            this.addToNewTabMainMenu.Size = new System.Drawing.Size(240, 26);
            this.addToNewTabMainMenu.Text = "Add to New Tab";
            this.addToNewTabMainMenu.Click += new System.EventHandler(this.addToNewTabMainMenu_Click);
            //
            // readOnlyMainMenu
            //
            this.readOnlyMainMenu.Name = "readOnlyMainMenu";
            this.readOnlyMainMenu.Size = new System.Drawing.Size(241, 26);
            this.readOnlyMainMenu.Text = "Read Only";
            this.readOnlyMainMenu.Click += new System.EventHandler(this.readOnlyMainMenu_Click);
            //
            // searchAndHighlightMainMenu
            //
            this.searchAndHighlightMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.defaultHighlightMenu,
            this.caseSensitiveHighlightMenu,
            this.removeHighlightHighlightMenu,
            this.toolStripSeparator44,
            this.redHighlightMenu,
            this.greenHighlightMenu,
            this.blueHighlightMenu,
            this.invertHighlightMenu,
            this.autoHighlightMenu});
            this.searchAndHighlightMainMenu.Name = "searchAndHighlightMainMenu";
            this.searchAndHighlightMainMenu.Size = new System.Drawing.Size(241, 26);
            this.searchAndHighlightMainMenu.Text = "Search and Highlight";
            this.searchAndHighlightMainMenu.DropDownOpening += new System.EventHandler(this.searchAndHighlightMainMenu_DropDownOpening);
            this.searchAndHighlightMainMenu.DropDownOpened += new System.EventHandler(this.searchAndHighlightMainMenu_DropDownOpened);
            this.searchAndHighlightMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.searchAndHighlightMainMenu_DropDownItemClicked);
            //
            // defaultHighlightMenu
            //
            this.defaultHighlightMenu.Name = "defaultHighlightMenu";
            this.defaultHighlightMenu.Size = new System.Drawing.Size(219, 26);
            this.defaultHighlightMenu.Text = "Default";
            //
            // caseSensitiveHighlightMenu
            //
            this.caseSensitiveHighlightMenu.Name = "caseSensitiveHighlightMenu";
            this.caseSensitiveHighlightMenu.Size = new System.Drawing.Size(219, 26);
            this.caseSensitiveHighlightMenu.Text = "Case Sensitive";
            //
            // removeHighlightHighlightMenu
            //
            this.removeHighlightHighlightMenu.Name = "removeHighlightHighlightMenu";
            this.removeHighlightHighlightMenu.Size = new System.Drawing.Size(219, 26);
            this.removeHighlightHighlightMenu.Text = "Remove Highlight";
            //
            // toolStripSeparator44
            //
            this.toolStripSeparator44.Name = "toolStripSeparator44";
            this.toolStripSeparator44.Size = new System.Drawing.Size(216, 6);
            //
            // redHighlightMenu
            //
            this.redHighlightMenu.Name = "redHighlightMenu";
            this.redHighlightMenu.Size = new System.Drawing.Size(219, 26);
            this.redHighlightMenu.Text = "Red";
            //
            // greenHighlightMenu
            //
            this.greenHighlightMenu.Name = "greenHighlightMenu";
            this.greenHighlightMenu.Size = new System.Drawing.Size(219, 26);
            this.greenHighlightMenu.Text = "Green";
            //
            // blueHighlightMenu
            //
            this.blueHighlightMenu.Name = "blueHighlightMenu";
            this.blueHighlightMenu.Size = new System.Drawing.Size(219, 26);
            this.blueHighlightMenu.Text = "Blue";
            //
            // invertHighlightMenu
            //
            this.invertHighlightMenu.Name = "invertHighlightMenu";
            this.invertHighlightMenu.Size = new System.Drawing.Size(219, 26);
            this.invertHighlightMenu.Text = "Invert";
            //
            // autoHighlightMenu
            //
            this.autoHighlightMenu.Name = "autoHighlightMenu";
            this.autoHighlightMenu.Size = new System.Drawing.Size(219, 26);
            this.autoHighlightMenu.Text = "Auto";
            //
            // replaceMainMenu
            //
            this.replaceMainMenu.Name = "replaceMainMenu";
            this.replaceMainMenu.Size = new System.Drawing.Size(241, 26);
            this.replaceMainMenu.Text = "Replace";
            this.replaceMainMenu.Click += new System.EventHandler(this.replaceMainMenu_Click);
            //
            // viewMainMenu
            //
            this.viewMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fontTypeMainMenu,
            this.monospacedFontMainMenu,
            this.fontColorMainMenu,
            this.backColorMainMenu,
            this.toolStripSeparator36,
            this.increaseFontMainMenu,
            this.decreaseFontMainMenu,
            this.toolStripSeparator1,
            this.saveColorFontMainMenu,
            this.loadColorFontMainMenu,
            this.resetColorFontMainMenu,
            this.toolStripSeparator2,
            this.optionsMainMenu,
            this.settingsMainMenu,
            this.infoMainMenu});
            this.viewMainMenu.Name = "viewMainMenu";
            this.viewMainMenu.Size = new System.Drawing.Size(60, 29);
            this.viewMainMenu.Text = "View";
            this.viewMainMenu.DropDownClosed += new System.EventHandler(this.viewMainMenu_DropDownClosed);
            this.viewMainMenu.DropDownOpening += new System.EventHandler(this.viewMainMenu_DropDownOpening);
            //
            // fontTypeMainMenu
            //
            this.fontTypeMainMenu.Name = "fontTypeMainMenu";
            this.fontTypeMainMenu.Size = new System.Drawing.Size(256, 26);
            this.fontTypeMainMenu.Text = "Font Type";
            this.fontTypeMainMenu.Click += new System.EventHandler(this.fontTypeMainMenu_Click);
            //
            // monospacedFontMainMenu
            //
            this.monospacedFontMainMenu.Name = "monospacedFontMainMenu";
            this.monospacedFontMainMenu.Size = new System.Drawing.Size(256, 26);
            this.monospacedFontMainMenu.Text = "Monospaced Font Type";
            this.monospacedFontMainMenu.Click += new System.EventHandler(this.monospacedFontMainMenu_Click);
            //
            // fontColorMainMenu
            //
            this.fontColorMainMenu.Name = "fontColorMainMenu";
            this.fontColorMainMenu.Size = new System.Drawing.Size(256, 26);
            this.fontColorMainMenu.Text = "Font Color";
            this.fontColorMainMenu.Click += new System.EventHandler(this.fontColorMainMenu_Click);
            //
            // backColorMainMenu
            //
            this.backColorMainMenu.Name = "backColorMainMenu";
            this.backColorMainMenu.Size = new System.Drawing.Size(256, 26);
            this.backColorMainMenu.Text = "Back Color";
            this.backColorMainMenu.Click += new System.EventHandler(this.backColorMainMenu_Click);
            //
            // toolStripSeparator36
            //
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            this.toolStripSeparator36.Size = new System.Drawing.Size(253, 6);
            //
            // increaseFontMainMenu
            //
            this.increaseFontMainMenu.Name = "increaseFontMainMenu";
            this.increaseFontMainMenu.Size = new System.Drawing.Size(256, 26);
            this.increaseFontMainMenu.Text = "Increase Font Size";
            this.increaseFontMainMenu.Click += new System.EventHandler(this.increaseFontMainMenu_Click);
            //
            // decreaseFontMainMenu
            //
            this.decreaseFontMainMenu.Name = "decreaseFontMainMenu";
            this.decreaseFontMainMenu.Size = new System.Drawing.Size(256, 26);
            this.decreaseFontMainMenu.Text = "Decrease Font Size";
            this.decreaseFontMainMenu.Click += new System.EventHandler(this.decreaseFontMainMenu_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(253, 6);
            //
            // saveColorFontMainMenu
            //
            this.saveColorFontMainMenu.Name = "saveColorFontMainMenu";
            this.saveColorFontMainMenu.Size = new System.Drawing.Size(256, 26);
            this.saveColorFontMainMenu.Text = "Save Color/Font";
            this.saveColorFontMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.saveColorFontMainMenu_DropDownItemClicked);
            //
            // loadColorFontMainMenu
            //
            this.loadColorFontMainMenu.Name = "loadColorFontMainMenu";
            this.loadColorFontMainMenu.Size = new System.Drawing.Size(256, 26);
            this.loadColorFontMainMenu.Text = "Load Color/Font";
            this.loadColorFontMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.loadColorFontMainMenu_DropDownItemClicked);
            //
            // resetColorFontMainMenu
            //
            this.resetColorFontMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resetColorsMainMenu,
            this.resetFontsMainMenu,
            this.toolStripSeparator35,
            this.resetBothMainMenu});
            this.resetColorFontMainMenu.Name = "resetColorFontMainMenu";
            this.resetColorFontMainMenu.Size = new System.Drawing.Size(256, 26);
            this.resetColorFontMainMenu.Text = "Reset Color/Font";
            this.resetColorFontMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.resetColorFontMainMenu_DropDownItemClicked);
            //
            // resetColorsMainMenu
            //
            this.resetColorsMainMenu.Name = "resetColorsMainMenu";
            this.resetColorsMainMenu.Size = new System.Drawing.Size(173, 26);
            this.resetColorsMainMenu.Text = "Reset Colors";
            //
            // resetFontsMainMenu
            //
            this.resetFontsMainMenu.Name = "resetFontsMainMenu";
            this.resetFontsMainMenu.Size = new System.Drawing.Size(173, 26);
            this.resetFontsMainMenu.Text = "Reset Fonts";
            //
            // toolStripSeparator35
            //
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            this.toolStripSeparator35.Size = new System.Drawing.Size(170, 6);
            //
            // resetBothMainMenu
            //
            this.resetBothMainMenu.Name = "resetBothMainMenu";
            this.resetBothMainMenu.Size = new System.Drawing.Size(173, 26);
            this.resetBothMainMenu.Text = "Reset Both";
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(253, 6);
            //
            // optionsMainMenu
            //
            this.optionsMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alwaysOnTopMainMenu,
            this.toolStripSeparator15,
            this.wordWrapMainMenu,
            this.detectUrlMainMenu,
            this.tabToSpacesMainMenu,
            this.toolStripSeparator14,
            this.menuTooltipMainMenu,
            this.enableHotkeysMainMenu,
            this.actionTickMainMenu,
            this.actionMessageMainMenu,
            this.menuIconsMainMenu});
            this.optionsMainMenu.Name = "optionsMainMenu";
            this.optionsMainMenu.Size = new System.Drawing.Size(256, 26);
            this.optionsMainMenu.Text = "Options";
            this.optionsMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.optionsMainMenu_DropDownItemClicked);
            //
            // alwaysOnTopMainMenu
            //
            this.alwaysOnTopMainMenu.Name = "alwaysOnTopMainMenu";
            this.alwaysOnTopMainMenu.Size = new System.Drawing.Size(200, 26);
            this.alwaysOnTopMainMenu.Text = "Always on Top";
            //
            // toolStripSeparator15
            //
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(197, 6);
            //
            // wordWrapMainMenu
            //
            this.wordWrapMainMenu.Name = "wordWrapMainMenu";
            this.wordWrapMainMenu.Size = new System.Drawing.Size(200, 26);
            this.wordWrapMainMenu.Text = "Word Wrap";
            //
            // detectUrlMainMenu
            //
            this.detectUrlMainMenu.Name = "detectUrlMainMenu";
            this.detectUrlMainMenu.Size = new System.Drawing.Size(200, 26);
            this.detectUrlMainMenu.Text = "Detect Url";
            //
            // tabToSpacesMainMenu
            //
            this.tabToSpacesMainMenu.Name = "tabToSpacesMainMenu";
            this.tabToSpacesMainMenu.Size = new System.Drawing.Size(200, 26);
            this.tabToSpacesMainMenu.Text = "Tab to Spaces";
            //
            // toolStripSeparator14
            //
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(197, 6);
            //
            // menuTooltipMainMenu
            //
            this.menuTooltipMainMenu.Name = "menuTooltipMainMenu";
            this.menuTooltipMainMenu.Size = new System.Drawing.Size(200, 26);
            this.menuTooltipMainMenu.Text = "Menu Tooltip";
            //
            // enableHotkeysMainMenu
            //
            this.enableHotkeysMainMenu.Name = "enableHotkeysMainMenu";
            this.enableHotkeysMainMenu.Size = new System.Drawing.Size(200, 26);
            this.enableHotkeysMainMenu.Text = "Enable Hotkeys";
            //
            // actionTickMainMenu
            //
            this.actionTickMainMenu.Name = "actionTickMainMenu";
            this.actionTickMainMenu.Size = new System.Drawing.Size(200, 26);
            this.actionTickMainMenu.Text = "Action Tick";
            //
            // actionMessageMainMenu
            //
            this.actionMessageMainMenu.Name = "actionMessageMainMenu";
            this.actionMessageMainMenu.Size = new System.Drawing.Size(200, 26);
            this.actionMessageMainMenu.Text = "Action Message";
            //
            // menuIconsMainMenu
            //
            this.menuIconsMainMenu.Name = "menuIconsMainMenu";
            this.menuIconsMainMenu.Size = new System.Drawing.Size(200, 26);
            this.menuIconsMainMenu.Text = "Menu Icons";
            //
            // settingsMainMenu
            //
            this.settingsMainMenu.Name = "settingsMainMenu";
            this.settingsMainMenu.Size = new System.Drawing.Size(256, 26);
            this.settingsMainMenu.Text = "Settings";
            this.settingsMainMenu.Click += new System.EventHandler(this.settingsMainMenu_Click);
            //
            // infoMainMenu
            //
            this.infoMainMenu.Name = "infoMainMenu";
            this.infoMainMenu.Size = new System.Drawing.Size(256, 26);
            this.infoMainMenu.Text = "Info";
            this.infoMainMenu.Click += new System.EventHandler(this.infoMainMenu_Click);
            //
            // othersMainMenu
            //
            this.othersMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languagesMainMenu,
            this.translatorsMainMenu,
            this.encodingMainMenu,
            this.eolMainMenu,
            this.tabOptionsMainMenu,
            this.tabRestoreMainMenu,
            this.textMemoMainMenu,
            this.insertMainMenu,
            this.addLineNumberMainMenu,
            this.deleteListMainMenu,
            this.actionLogMainMenu,
            this.startNewWindowMainMenu,
            this.hotkeysOthersMainMenu});
            this.othersMainMenu.Name = "othersMainMenu";
            this.othersMainMenu.Size = new System.Drawing.Size(72, 29);
            this.othersMainMenu.Text = "Others";
            this.othersMainMenu.DropDownOpening += new System.EventHandler(this.othersMainMenu_DropDownOpening);
            //
            // languagesMainMenu
            //
            this.languagesMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.czechMainMenu,
            this.germanMenu,
            this.greekMenu,
            this.englishMainMenu,
            this.spanishMainMenu,
            this.frenchMainMenu,
            this.hungarianMainMenu,
            this.italianMainMenu,
            this.japaneseMenu,
            this.koreanMainMenu,
            this.dutchMainMenu,
            this.polishMainMenu,
            this.brazilianPortugueseMainMenu,
            this.romanianMenu,
            this.russianMainMenu,
            this.slovenianMainMenu,
            this.turkishMainMenu,
            this.simplifiedChineseMainMenu,
            this.customMainMenu,
            this.toolStripSeparator37,
            this.translateMainMenu});
            this.languagesMainMenu.Name = "languagesMainMenu";
            this.languagesMainMenu.Size = new System.Drawing.Size(226, 26);
            this.languagesMainMenu.Text = "Languages";
            this.languagesMainMenu.DropDownOpening += new System.EventHandler(this.languagesMainMenu_DropDownOpening);
            this.languagesMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.languagesMainMenu_DropDownItemClicked);
            //
            // czechMainMenu
            //
            this.czechMainMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.cs));
            this.czechMainMenu.Name = "czechMainMenu";
            this.czechMainMenu.Size = new System.Drawing.Size(238, 26);
            this.czechMainMenu.Text = "Czech";
            //
            // germanMenu
            //
            this.germanMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.de));
            this.germanMenu.Name = "germanMenu";
            this.germanMenu.Size = new System.Drawing.Size(238, 26);
            this.germanMenu.Text = "German";
            //
            // englishMainMenu
            //
            this.englishMainMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.en));
            this.englishMainMenu.Name = "englishMainMenu";
            this.englishMainMenu.Size = new System.Drawing.Size(238, 26);
            this.englishMainMenu.Text = "English";
            //
            // spanishMainMenu
            //
            this.spanishMainMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.es));
            this.spanishMainMenu.Name = "spanishMainMenu";
            this.spanishMainMenu.Size = new System.Drawing.Size(238, 26);
            this.spanishMainMenu.Text = "Spanish";
            //
            // frenchMainMenu
            //
            this.frenchMainMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.fr));
            this.frenchMainMenu.Name = "frenchMainMenu";
            this.frenchMainMenu.Size = new System.Drawing.Size(238, 26);
            this.frenchMainMenu.Text = "French";
            //
            // hungarianMainMenu
            //
            this.hungarianMainMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.hu));
            this.hungarianMainMenu.Name = "hungarianMainMenu";
            this.hungarianMainMenu.Size = new System.Drawing.Size(238, 26);
            this.hungarianMainMenu.Text = "Hungarian";
            //
            // italianMainMenu
            //
            this.italianMainMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.it));
            this.italianMainMenu.Name = "italianMainMenu";
            this.italianMainMenu.Size = new System.Drawing.Size(238, 26);
            this.italianMainMenu.Text = "Italian";
            //
            // japaneseMenu
            //
            this.japaneseMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.ja));
            this.japaneseMenu.Name = "japaneseMenu";
            this.japaneseMenu.Size = new System.Drawing.Size(238, 26);
            this.japaneseMenu.Text = "Japanese";
            //
            // koreanMainMenu
            //
            this.koreanMainMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.kr));
            this.koreanMainMenu.Name = "koreanMainMenu";
            this.koreanMainMenu.Size = new System.Drawing.Size(238, 26);
            this.koreanMainMenu.Text = "Korean";
            //
            // dutchMainMenu
            //
            this.dutchMainMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.nl));
            this.dutchMainMenu.Name = "dutchMainMenu";
            this.dutchMainMenu.Size = new System.Drawing.Size(238, 26);
            this.dutchMainMenu.Text = "Dutch";
            //
            // polishMainMenu
            //
            this.polishMainMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.pl));
            this.polishMainMenu.Name = "polishMainMenu";
            this.polishMainMenu.Size = new System.Drawing.Size(238, 26);
            this.polishMainMenu.Text = "Polish";
            //
            // brazilianPortugueseMainMenu
            //
            this.brazilianPortugueseMainMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.ptbr));
            this.brazilianPortugueseMainMenu.Name = "brazilianPortugueseMainMenu";
            this.brazilianPortugueseMainMenu.Size = new System.Drawing.Size(238, 26);
            this.brazilianPortugueseMainMenu.Text = "Brazilian Portuguese";
            //
            // romanianMenu
            //
            this.romanianMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.ro));
            this.romanianMenu.Name = "romanianMenu";
            this.romanianMenu.Size = new System.Drawing.Size(238, 26);
            this.romanianMenu.Text = "Romanian";
            //
            // russianMainMenu
            //
            this.russianMainMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.ru));
            this.russianMainMenu.Name = "russianMainMenu";
            this.russianMainMenu.Size = new System.Drawing.Size(238, 26);
            this.russianMainMenu.Text = "Russian";
            //
            // slovenianMainMenu
            //
            this.slovenianMainMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.sl));
            this.slovenianMainMenu.Name = "slovenianMainMenu";
            this.slovenianMainMenu.Size = new System.Drawing.Size(238, 26);
            this.slovenianMainMenu.Text = "Slovenian";
            //
            // turkishMainMenu
            //
            this.turkishMainMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.tr));
            this.turkishMainMenu.Name = "turkishMainMenu";
            this.turkishMainMenu.Size = new System.Drawing.Size(238, 26);
            this.turkishMainMenu.Text = "Turkish";
            //
            // simplifiedChineseMainMenu
            //
            this.simplifiedChineseMainMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.zhcn));
            this.simplifiedChineseMainMenu.Name = "simplifiedChineseMainMenu";
            this.simplifiedChineseMainMenu.Size = new System.Drawing.Size(238, 26);
            this.simplifiedChineseMainMenu.Text = "Simplified Chinese";
            //
            // customMainMenu
            //
            this.customMainMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.custom));
            this.customMainMenu.Name = "customMainMenu";
            this.customMainMenu.Size = new System.Drawing.Size(238, 26);
            this.customMainMenu.Text = "Custom";
            //
            // toolStripSeparator37
            //
            this.toolStripSeparator37.Name = "toolStripSeparator37";
            this.toolStripSeparator37.Size = new System.Drawing.Size(235, 6);
            //
            // translateMainMenu
            //
            this.translateMainMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.rightarrow));
            this.translateMainMenu.Name = "translateMainMenu";
            this.translateMainMenu.Size = new System.Drawing.Size(238, 26);
            this.translateMainMenu.Text = "Translate";
            //
            // translatorsMainMenu
            //
            this.translatorsMainMenu.Name = "translatorsMainMenu";
            this.translatorsMainMenu.Size = new System.Drawing.Size(226, 26);
            this.translatorsMainMenu.Text = "Translators";
            this.translatorsMainMenu.DropDownOpening += new System.EventHandler(this.translatorsMainMenu_DropDownOpening);
            this.translatorsMainMenu.DropDownOpened += new System.EventHandler(this.translatorsMainMenu_DropDownOpened);
            this.translatorsMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.translatorsMainMenu_DropDownItemClicked);
            //
            // encodingMainMenu
            //
            this.encodingMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.defaultMainMenu,
            this.uTF8MainMenu,
            this.uTF32MainMenu,
            this.unicodeMainMenu,
            this.unicodeBeMainMenu});
            this.encodingMainMenu.Name = "encodingMainMenu";
            this.encodingMainMenu.Size = new System.Drawing.Size(226, 26);
            this.encodingMainMenu.Text = "Encoding";
            //
            // defaultMainMenu
            //
            this.defaultMainMenu.Name = "defaultMainMenu";
            this.defaultMainMenu.Size = new System.Drawing.Size(167, 26);
            this.defaultMainMenu.Text = "Default";
            //
            // uTF8MainMenu
            //
            this.uTF8MainMenu.Name = "uTF8MainMenu";
            this.uTF8MainMenu.Size = new System.Drawing.Size(167, 26);
            this.uTF8MainMenu.Text = "UTF8";
            //
            // uTF32MainMenu
            //
            this.uTF32MainMenu.Name = "uTF32MainMenu";
            this.uTF32MainMenu.Size = new System.Drawing.Size(167, 26);
            this.uTF32MainMenu.Text = "UTF32";
            //
            // unicodeMainMenu
            //
            this.unicodeMainMenu.Name = "unicodeMainMenu";
            this.unicodeMainMenu.Size = new System.Drawing.Size(167, 26);
            this.unicodeMainMenu.Text = "Unicode";
            //
            // unicodeBeMainMenu
            //
            this.unicodeBeMainMenu.Name = "unicodeBeMainMenu";
            this.unicodeBeMainMenu.Size = new System.Drawing.Size(167, 26);
            this.unicodeBeMainMenu.Text = "Unicode BE";
            //
            // eolMainMenu
            //
            this.eolMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.windowsMainMenu,
            this.unixMainMenu,
            this.macMainMenu});
            this.eolMainMenu.Name = "eolMainMenu";
            this.eolMainMenu.Size = new System.Drawing.Size(226, 26);
            this.eolMainMenu.Text = "EOL";
            this.eolMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.eolMainMenu_DropDownItemClicked);
            //
            // windowsMainMenu
            //
            this.windowsMainMenu.Name = "windowsMainMenu";
            this.windowsMainMenu.Size = new System.Drawing.Size(207, 26);
            this.windowsMainMenu.Text = "Windows [CR LF]";
            //
            // unixMainMenu
            //
            this.unixMainMenu.Name = "unixMainMenu";
            this.unixMainMenu.Size = new System.Drawing.Size(207, 26);
            this.unixMainMenu.Text = "Unix [LF]";
            //
            // macMainMenu
            //
            this.macMainMenu.Name = "macMainMenu";
            this.macMainMenu.Size = new System.Drawing.Size(207, 26);
            this.macMainMenu.Text = "Mac [CR]";
            //
            // tabOptionsMainMenu
            //
            this.tabOptionsMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showTabMainMenu,
            this.hideTabMainMenu,
            this.autoTabMainMenu,
            this.toolStripSeparator6,
            this.topTabMainMenu,
            this.bottomTabMainMenu,
            this.toolStripSeparator7,
            this.showTabInfoTabMainMenu,
            this.multiRowTabMainMenu,
            this.enableReorderTabMainMenu,
            this.toolStripSeparator33,
            this.sortTabMainMenu});
            this.tabOptionsMainMenu.Name = "tabOptionsMainMenu";
            this.tabOptionsMainMenu.Size = new System.Drawing.Size(226, 26);
            this.tabOptionsMainMenu.Text = "Tab Options";
            this.tabOptionsMainMenu.DropDownOpening += new System.EventHandler(this.tabOptionsMainMenu_DropDownOpening);
            this.tabOptionsMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tabOptionsMainMenu_DropDownItemClicked);
            //
            // showTabMainMenu
            //
            this.showTabMainMenu.Name = "showTabMainMenu";
            this.showTabMainMenu.Size = new System.Drawing.Size(245, 26);
            this.showTabMainMenu.Text = "Show";
            //
            // hideTabMainMenu
            //
            this.hideTabMainMenu.Name = "hideTabMainMenu";
            this.hideTabMainMenu.Size = new System.Drawing.Size(245, 26);
            this.hideTabMainMenu.Text = "Hide";
            //
            // autoTabMainMenu
            //
            this.autoTabMainMenu.Name = "autoTabMainMenu";
            this.autoTabMainMenu.Size = new System.Drawing.Size(245, 26);
            this.autoTabMainMenu.Text = "Auto";
            //
            // toolStripSeparator6
            //
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(242, 6);
            //
            // topTabMainMenu
            //
            this.topTabMainMenu.Name = "topTabMainMenu";
            this.topTabMainMenu.Size = new System.Drawing.Size(245, 26);
            this.topTabMainMenu.Text = "Top";
            //
            // bottomTabMainMenu
            //
            this.bottomTabMainMenu.Name = "bottomTabMainMenu";
            this.bottomTabMainMenu.Size = new System.Drawing.Size(245, 26);
            this.bottomTabMainMenu.Text = "Bottom";
            //
            // toolStripSeparator7
            //
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(242, 6);
            //
            // showTabInfoTabMainMenu
            //
            this.showTabInfoTabMainMenu.Name = "showTabInfoTabMainMenu";
            this.showTabInfoTabMainMenu.Size = new System.Drawing.Size(245, 26);
            this.showTabInfoTabMainMenu.Text = "Tab Info";
            //
            // multiRowTabMainMenu
            //
            this.multiRowTabMainMenu.Name = "multiRowTabMainMenu";
            this.multiRowTabMainMenu.Size = new System.Drawing.Size(245, 26);
            this.multiRowTabMainMenu.Text = "Multi Row";
            //
            // enableReorderTabMainMenu
            //
            this.enableReorderTabMainMenu.Name = "enableReorderTabMainMenu";
            this.enableReorderTabMainMenu.Size = new System.Drawing.Size(245, 26);
            this.enableReorderTabMainMenu.Text = "Enable Reorder [+Alt]";
            //
            // toolStripSeparator33
            //
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            this.toolStripSeparator33.Size = new System.Drawing.Size(242, 6);
            //
            // sortTabMainMenu
            //
            this.sortTabMainMenu.Name = "sortTabMainMenu";
            this.sortTabMainMenu.Size = new System.Drawing.Size(245, 26);
            this.sortTabMainMenu.Text = "Sort A-Z";
            //
            // tabRestoreMainMenu
            //
            this.tabRestoreMainMenu.Name = "tabRestoreMainMenu";
            this.tabRestoreMainMenu.Size = new System.Drawing.Size(226, 26);
            this.tabRestoreMainMenu.Text = "Tab Restore";
            this.tabRestoreMainMenu.DropDownOpening += new System.EventHandler(this.tabRestoreMainMenu_DropDownOpening);
            this.tabRestoreMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tabRestoreMainMenu_DropDownItemClicked);
            //
            // textMemoMainMenu
            //
            this.textMemoMainMenu.Name = "textMemoMainMenu";
            this.textMemoMainMenu.Size = new System.Drawing.Size(226, 26);
            this.textMemoMainMenu.Text = "Text Memo";
            this.textMemoMainMenu.DropDownOpening += new System.EventHandler(this.textMemoMainMenu_DropDownOpening);
            this.textMemoMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.textMemoMainMenu_DropDownItemClicked);
            //
            // insertMainMenu
            //
            this.insertMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateInsertMenu,
            this.date2InsertMenu,
            this.timeInsertMenu,
            this.time2InsertMenu,
            this.dateTimeInsertMenu,
            this.toolStripSeparator40,
            this.fileNameInsertMenu,
            this.filePathInsertMenu,
            this.toolStripSeparator24,
            this.randomInsertMenu,
            this.randomInsertMenu10,
            this.randomInsertMenu100,
            this.randomInsertMenu1000,
            this.toolStripSeparator41,
            this.setRandomInsertMenu});
            this.insertMainMenu.Name = "insertMainMenu";
            this.insertMainMenu.Size = new System.Drawing.Size(226, 26);
            this.insertMainMenu.Text = "Insert";
            this.insertMainMenu.DropDownOpening += new System.EventHandler(this.insertMainMenu_DropDownOpening);
            this.insertMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.insertMainMenu_DropDownItemClicked);
            //
            // dateInsertMenu
            //
            this.dateInsertMenu.Name = "dateInsertMenu";
            this.dateInsertMenu.Size = new System.Drawing.Size(234, 26);
            this.dateInsertMenu.Text = "Date";
            //
            // date2InsertMenu
            //
            this.date2InsertMenu.Name = "date2InsertMenu";
            this.date2InsertMenu.Size = new System.Drawing.Size(234, 26);
            this.date2InsertMenu.Text = "Date 2";
            //
            // timeInsertMenu
            //
            this.timeInsertMenu.Name = "timeInsertMenu";
            this.timeInsertMenu.Size = new System.Drawing.Size(234, 26);
            this.timeInsertMenu.Text = "Time";
            //
            // time2InsertMenu
            //
            this.time2InsertMenu.Name = "time2InsertMenu";
            this.time2InsertMenu.Size = new System.Drawing.Size(234, 26);
            this.time2InsertMenu.Text = "Time 2";
            //
            // dateTimeInsertMenu
            //
            this.dateTimeInsertMenu.Name = "dateTimeInsertMenu";
            this.dateTimeInsertMenu.Size = new System.Drawing.Size(234, 26);
            this.dateTimeInsertMenu.Text = "Date + Time";
            //
            // toolStripSeparator40
            //
            this.toolStripSeparator40.Name = "toolStripSeparator40";
            this.toolStripSeparator40.Size = new System.Drawing.Size(231, 6);
            //
            // fileNameInsertMenu
            //
            this.fileNameInsertMenu.Name = "fileNameInsertMenu";
            this.fileNameInsertMenu.Size = new System.Drawing.Size(234, 26);
            this.fileNameInsertMenu.Text = "File Name";
            //
            // filePathInsertMenu
            //
            this.filePathInsertMenu.Name = "filePathInsertMenu";
            this.filePathInsertMenu.Size = new System.Drawing.Size(234, 26);
            this.filePathInsertMenu.Text = "File Path";
            //
            // toolStripSeparator24
            //
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(231, 6);
            //
            // randomInsertMenu
            //
            this.randomInsertMenu.Name = "randomInsertMenu";
            this.randomInsertMenu.Size = new System.Drawing.Size(234, 26);
            this.randomInsertMenu.Text = "Random String";
            //
            // randomInsertMenu10
            //
            this.randomInsertMenu10.Name = "randomInsertMenu10";
            this.randomInsertMenu10.Size = new System.Drawing.Size(234, 26);
            this.randomInsertMenu10.Text = "Random String 10";
            //
            // randomInsertMenu100
            //
            this.randomInsertMenu100.Name = "randomInsertMenu100";
            this.randomInsertMenu100.Size = new System.Drawing.Size(234, 26);
            this.randomInsertMenu100.Text = "Random String 100";
            //
            // randomInsertMenu1000
            //
            this.randomInsertMenu1000.Name = "randomInsertMenu1000";
            this.randomInsertMenu1000.Size = new System.Drawing.Size(234, 26);
            this.randomInsertMenu1000.Text = "Random String 1000";
            //
            // toolStripSeparator41
            //
            this.toolStripSeparator41.Name = "toolStripSeparator41";
            this.toolStripSeparator41.Size = new System.Drawing.Size(231, 6);
            //
            // setRandomInsertMenu
            //
            this.setRandomInsertMenu.Name = "setRandomInsertMenu";
            this.setRandomInsertMenu.Size = new System.Drawing.Size(234, 26);
            this.setRandomInsertMenu.Text = "Set Random String";
            //
            // addLineNumberMainMenu
            //
            this.addLineNumberMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.start0MainMenu,
            this.start1MainMenu,
            this.toolStripSeparator21,
            this.formatDefaultMainMenu,
            this.format0MainMenu,
            this.formatSpaceMainMenu,
            this.toolStripSeparator22,
            this.tbAddNumber,
            this.applyAddNumberMainMenu});
            this.addLineNumberMainMenu.Name = "addLineNumberMainMenu";
            this.addLineNumberMainMenu.Size = new System.Drawing.Size(226, 26);
            this.addLineNumberMainMenu.Text = "Insert Line Number";
            this.addLineNumberMainMenu.DropDownOpening += new System.EventHandler(this.addLineNumberMainMenu_DropDownOpening);
            this.addLineNumberMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.addLineNumberMainMenu_DropDownItemClicked);
            //
            // start0MainMenu
            //
            this.start0MainMenu.Name = "start0MainMenu";
            this.start0MainMenu.Size = new System.Drawing.Size(195, 26);
            this.start0MainMenu.Text = "Start 0";
            //
            // start1MainMenu
            //
            this.start1MainMenu.Name = "start1MainMenu";
            this.start1MainMenu.Size = new System.Drawing.Size(195, 26);
            this.start1MainMenu.Text = "Start 1";
            //
            // toolStripSeparator21
            //
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(192, 6);
            //
            // formatDefaultMainMenu
            //
            this.formatDefaultMainMenu.Name = "formatDefaultMainMenu";
            this.formatDefaultMainMenu.Size = new System.Drawing.Size(195, 26);
            this.formatDefaultMainMenu.Text = "Format Default";
            //
            // format0MainMenu
            //
            this.format0MainMenu.Name = "format0MainMenu";
            this.format0MainMenu.Size = new System.Drawing.Size(195, 26);
            this.format0MainMenu.Text = "Format 0";
            //
            // formatSpaceMainMenu
            //
            this.formatSpaceMainMenu.Name = "formatSpaceMainMenu";
            this.formatSpaceMainMenu.Size = new System.Drawing.Size(195, 26);
            this.formatSpaceMainMenu.Text = "Format Space";
            //
            // toolStripSeparator22
            //
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(192, 6);
            //
            // tbAddNumber
            //
            this.tbAddNumber.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.tbAddNumber.Name = "tbAddNumber";
            this.tbAddNumber.Size = new System.Drawing.Size(100, 29);
            //
            // applyAddNumberMainMenu
            //
            this.applyAddNumberMainMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.rightarrow));
            this.applyAddNumberMainMenu.Name = "applyAddNumberMainMenu";
            this.applyAddNumberMainMenu.Size = new System.Drawing.Size(195, 26);
            this.applyAddNumberMainMenu.Text = "Apply";
            this.applyAddNumberMainMenu.Click += new System.EventHandler(this.applyAddNumberMainMenu_Click);
            //
            // deleteListMainMenu
            //
            this.deleteListMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recentItemsDeleteMainMenu,
            this.favouritesDeleteMainMenu,
            this.findDeleteMainMenu,
            this.replaceDeleteMainMenu,
            this.insertDeleteMainMenu,
            this.textMemoDeleteMainMenu,
            this.toolStripSeparator13,
            this.allDeleteMainMenu});
            this.deleteListMainMenu.Name = "deleteListMainMenu";
            this.deleteListMainMenu.Size = new System.Drawing.Size(226, 26);
            this.deleteListMainMenu.Text = "Delete List";
            this.deleteListMainMenu.DropDownOpening += new System.EventHandler(this.deleteListMainMenu_DropDownOpening);
            this.deleteListMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.deleteListMainMenu_DropDownItemClicked);
            //
            // recentItemsDeleteMainMenu
            //
            this.recentItemsDeleteMainMenu.Name = "recentItemsDeleteMainMenu";
            this.recentItemsDeleteMainMenu.Size = new System.Drawing.Size(170, 26);
            this.recentItemsDeleteMainMenu.Text = "Recent Files";
            //
            // favouritesDeleteMainMenu
            //
            this.favouritesDeleteMainMenu.Name = "favouritesDeleteMainMenu";
            this.favouritesDeleteMainMenu.Size = new System.Drawing.Size(170, 26);
            this.favouritesDeleteMainMenu.Text = "Favourites";
            //
            // findDeleteMainMenu
            //
            this.findDeleteMainMenu.Name = "findDeleteMainMenu";
            this.findDeleteMainMenu.Size = new System.Drawing.Size(170, 26);
            this.findDeleteMainMenu.Text = "Find";
            //
            // replaceDeleteMainMenu
            //
            this.replaceDeleteMainMenu.Name = "replaceDeleteMainMenu";
            this.replaceDeleteMainMenu.Size = new System.Drawing.Size(170, 26);
            this.replaceDeleteMainMenu.Text = "Replace";
            //
            // insertDeleteMainMenu
            //
            this.insertDeleteMainMenu.Name = "insertDeleteMainMenu";
            this.insertDeleteMainMenu.Size = new System.Drawing.Size(170, 26);
            this.insertDeleteMainMenu.Text = "Insert";
            //
            // textMemoDeleteMainMenu
            //
            this.textMemoDeleteMainMenu.Name = "textMemoDeleteMainMenu";
            this.textMemoDeleteMainMenu.Size = new System.Drawing.Size(170, 26);
            this.textMemoDeleteMainMenu.Text = "Text Memo";
            //
            // toolStripSeparator13
            //
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(167, 6);
            //
            // allDeleteMainMenu
            //
            this.allDeleteMainMenu.Name = "allDeleteMainMenu";
            this.allDeleteMainMenu.Size = new System.Drawing.Size(170, 26);
            this.allDeleteMainMenu.Text = "All";
            //
            // actionLogMainMenu
            //
            this.actionLogMainMenu.Name = "actionLogMainMenu";
            this.actionLogMainMenu.Size = new System.Drawing.Size(226, 26);
            this.actionLogMainMenu.Text = "Action Log";
            this.actionLogMainMenu.DropDownOpening += new System.EventHandler(this.actionLogMainMenu_DropDownOpening);
            //
            // startNewWindowMainMenu
            //
            this.startNewWindowMainMenu.Name = "startNewWindowMainMenu";
            this.startNewWindowMainMenu.Size = new System.Drawing.Size(226, 26);
            this.startNewWindowMainMenu.Text = "Start New Window";
            this.startNewWindowMainMenu.Click += new System.EventHandler(this.startNewWindowMainMenu_Click);
            //
            // hotkeysOthersMainMenu
            //
            this.hotkeysOthersMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.listByMenuHotkeysMenu,
            this.listByHotkeysHotkeysMenu,
            this.toolStripSeparator45,
            this.enableHotkeysHotkeysMenu});
            this.hotkeysOthersMainMenu.Name = "hotkeysOthersMainMenu";
            this.hotkeysOthersMainMenu.Size = new System.Drawing.Size(226, 26);
            this.hotkeysOthersMainMenu.Text = "Hotkeys";
            this.hotkeysOthersMainMenu.DropDownOpening += new System.EventHandler(this.hotkeysOthersMainMenu_DropDownOpening);
            this.hotkeysOthersMainMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.hotkeysOthersMainMenu_DropDownItemClicked);
            //
            // listByMenuHotkeysMenu
            //
            this.listByMenuHotkeysMenu.Name = "listByMenuHotkeysMenu";
            this.listByMenuHotkeysMenu.Size = new System.Drawing.Size(198, 26);
            this.listByMenuHotkeysMenu.Text = "List by Menu";
            //
            // listByHotkeysHotkeysMenu
            //
            this.listByHotkeysHotkeysMenu.Name = "listByHotkeysHotkeysMenu";
            this.listByHotkeysHotkeysMenu.Size = new System.Drawing.Size(198, 26);
            this.listByHotkeysHotkeysMenu.Text = "List by Hotkeys";
            //
            // toolStripSeparator45
            //
            this.toolStripSeparator45.Name = "toolStripSeparator45";
            this.toolStripSeparator45.Size = new System.Drawing.Size(195, 6);
            //
            // enableHotkeysHotkeysMenu
            //
            this.enableHotkeysHotkeysMenu.Name = "enableHotkeysHotkeysMenu";
            this.enableHotkeysHotkeysMenu.Size = new System.Drawing.Size(198, 26);
            this.enableHotkeysHotkeysMenu.Text = "Enable Hotkeys";
            //
            // selectAllIconMenu
            //
            this.selectAllIconMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.selectAllIconMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.selectall));
            this.selectAllIconMenu.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.selectAllIconMenu.Name = "selectAllIconMenu";
            this.selectAllIconMenu.Size = new System.Drawing.Size(28, 29);
            this.selectAllIconMenu.Text = "Select All";
            this.selectAllIconMenu.Click += new System.EventHandler(this.selectAllIconMenu_Click);
            //
            // copyIconMenu
            //
            this.copyIconMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.copyIconMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.copy));
            this.copyIconMenu.Name = "copyIconMenu";
            this.copyIconMenu.Size = new System.Drawing.Size(28, 29);
            this.copyIconMenu.Text = "Copy";
            this.copyIconMenu.Click += new System.EventHandler(this.copyIconMenu_Click);
            //
            // cutIconMenu
            //
            this.cutIconMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cutIconMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.cut));
            this.cutIconMenu.Name = "cutIconMenu";
            this.cutIconMenu.Size = new System.Drawing.Size(28, 29);
            this.cutIconMenu.Text = "Cut";
            this.cutIconMenu.Click += new System.EventHandler(this.cutIconMenu_Click);
            //
            // pasteIconMenu
            //
            this.pasteIconMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pasteIconMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.paste));
            this.pasteIconMenu.Name = "pasteIconMenu";
            this.pasteIconMenu.Size = new System.Drawing.Size(28, 29);
            this.pasteIconMenu.Text = "Paste";
            this.pasteIconMenu.Click += new System.EventHandler(this.pasteIconMenu_Click);
            //
            // undoIconMenu
            //
            this.undoIconMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.undoIconMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.undo));
            this.undoIconMenu.Margin = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.undoIconMenu.Name = "undoIconMenu";
            this.undoIconMenu.Size = new System.Drawing.Size(28, 29);
            this.undoIconMenu.Text = "Undo";
            this.undoIconMenu.Click += new System.EventHandler(this.undoIconMenu_Click);
            //
            // aboutMainMenu
            //
            this.aboutMainMenu.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.aboutMainMenu.Name = "aboutMainMenu";
            this.aboutMainMenu.Size = new System.Drawing.Size(69, 29);
            this.aboutMainMenu.Text = "About";
            this.aboutMainMenu.Click += new System.EventHandler(this.aboutMainMenu_Click);
            //
            // fontAProfileMenu
            //
            this.fontAProfileMenu.Name = "fontAProfileMenu";
            this.fontAProfileMenu.Size = new System.Drawing.Size(33, 29);
            this.fontAProfileMenu.Text = "A";
            //
            // fontBProfileMenu
            //
            this.fontBProfileMenu.Name = "fontBProfileMenu";
            this.fontBProfileMenu.Size = new System.Drawing.Size(33, 29);
            this.fontBProfileMenu.Text = "B";
            //
            // fontCProfileMenu
            //
            this.fontCProfileMenu.Name = "fontCProfileMenu";
            this.fontCProfileMenu.Size = new System.Drawing.Size(33, 29);
            this.fontCProfileMenu.Text = "C";
            //
            // blackProfileMenu
            //
            this.blackProfileMenu.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.blackProfileMenu.Name = "blackProfileMenu";
            this.blackProfileMenu.Size = new System.Drawing.Size(63, 29);
            this.blackProfileMenu.Text = "Black";
            //
            // color1ProfileMenu
            //
            this.color1ProfileMenu.Name = "color1ProfileMenu";
            this.color1ProfileMenu.Size = new System.Drawing.Size(31, 29);
            this.color1ProfileMenu.Text = "1";
            //
            // color2ProfileMenu
            //
            this.color2ProfileMenu.Name = "color2ProfileMenu";
            this.color2ProfileMenu.Size = new System.Drawing.Size(31, 29);
            this.color2ProfileMenu.Text = "2";
            //
            // color3ProfileMenu
            //
            this.color3ProfileMenu.Name = "color3ProfileMenu";
            this.color3ProfileMenu.Size = new System.Drawing.Size(31, 29);
            this.color3ProfileMenu.Text = "3";
            //
            // color4ProfileMenu
            //
            this.color4ProfileMenu.Name = "color4ProfileMenu";
            this.color4ProfileMenu.Size = new System.Drawing.Size(31, 29);
            this.color4ProfileMenu.Text = "4";
            //
            // color5ProfileMenu
            //
            this.color5ProfileMenu.Name = "color5ProfileMenu";
            this.color5ProfileMenu.Size = new System.Drawing.Size(31, 29);
            this.color5ProfileMenu.Text = "5";
            //
            // whiteProfileMenu
            //
            this.whiteProfileMenu.Margin = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.whiteProfileMenu.Name = "whiteProfileMenu";
            this.whiteProfileMenu.Size = new System.Drawing.Size(68, 29);
            this.whiteProfileMenu.Text = "White";
            //
            // comboBoxFind
            //
            this.comboBoxFind.Name = "comboBoxFind";
            this.comboBoxFind.Size = new System.Drawing.Size(160, 29);
            this.comboBoxFind.DropDown += new System.EventHandler(this.comboBoxFind_DropDown);
            this.comboBoxFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxFind_KeyDown);
            this.comboBoxFind.KeyUp += new System.Windows.Forms.KeyEventHandler(this.comboBoxFind_KeyUp);
            //
            // findNextMainMenu
            //
            this.findNextMainMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.findNextMainMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.find));
            this.findNextMainMenu.Name = "findNextMainMenu";
            this.findNextMainMenu.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.findNextMainMenu.Size = new System.Drawing.Size(28, 29);
            this.findNextMainMenu.Text = "Find Next";
            this.findNextMainMenu.Click += new System.EventHandler(this.findNextMainMenu_Click);
            //
            // findPreviousMainMenu
            //
            this.findPreviousMainMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.findPreviousMainMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.findprev));
            this.findPreviousMainMenu.Name = "findPreviousMainMenu";
            this.findPreviousMainMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F3)));
            this.findPreviousMainMenu.Size = new System.Drawing.Size(28, 29);
            this.findPreviousMainMenu.Text = "Find Previous";
            this.findPreviousMainMenu.Click += new System.EventHandler(this.findPreviousMainMenu_Click);
            //
            // caseSensitiveMainMenu
            //
            this.caseSensitiveMainMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.caseSensitiveMainMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.caseoff));
            this.caseSensitiveMainMenu.Name = "caseSensitiveMainMenu";
            this.caseSensitiveMainMenu.Size = new System.Drawing.Size(28, 29);
            this.caseSensitiveMainMenu.Text = "Case Sensitive";
            this.caseSensitiveMainMenu.Click += new System.EventHandler(this.caseSensitiveMainMenu_Click);
            //
            // themeMainMenu
            //
            this.themeMainMenu.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.themeMainMenu.Name = "themeMainMenu";
            this.themeMainMenu.Size = new System.Drawing.Size(74, 29);
            this.themeMainMenu.Text = "Theme";
            this.themeMainMenu.Click += new System.EventHandler(this.themeMainMenu_Click);
            //
            // statusStrip1
            //
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbCursorPos,
            this.lbTabCount,
            this.zoomMinus,
            this.zoom100,
            this.zoomPlus,
            this.toolStripSettings,
            this.toolStripOptions,
            this.toolStripInfo,
            this.toolStripReplaceText,
            this.toolStripTheme,
            this.toolStripWordWrap,
            this.toolStripIncreaseFont,
            this.toolStripDecreaseFont,
            this.toolStripComparison,
            this.lbActivate,
            this.lbMessage});
            this.statusStrip1.Location = new System.Drawing.Point(0, 424);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1277, 26);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            //
            // lbCursorPos
            //
            this.lbCursorPos.AutoSize = false;
            this.lbCursorPos.Name = "lbCursorPos";
            this.lbCursorPos.Size = new System.Drawing.Size(180, 21);
            this.lbCursorPos.Text = "CursorPos";
            this.lbCursorPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbTabCount
            //
            this.lbTabCount.AutoSize = false;
            this.lbTabCount.Name = "lbTabCount";
            this.lbTabCount.Size = new System.Drawing.Size(150, 21);
            this.lbTabCount.Text = "TabCount";
            this.lbTabCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // zoomMinus
            //
            this.zoomMinus.AutoSize = false;
            this.zoomMinus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zoomMinus.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.minuslight));
            this.zoomMinus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zoomMinus.Name = "zoomMinus";
            this.zoomMinus.ShowDropDownArrow = false;
            this.zoomMinus.Size = new System.Drawing.Size(25, 24);
            this.zoomMinus.Text = "Zoom -";
            //
            // zoom100
            //
            this.zoom100.AutoSize = false;
            this.zoom100.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.zoom100.Image = ((System.Drawing.Image)(resources.GetObject("zoom100.Image")));
            this.zoom100.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zoom100.Name = "zoom100";
            this.zoom100.ShowDropDownArrow = false;
            this.zoom100.Size = new System.Drawing.Size(60, 24);
            this.zoom100.Text = "Zoom";
            //
            // zoomPlus
            //
            this.zoomPlus.AutoSize = false;
            this.zoomPlus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zoomPlus.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.pluslight));
            this.zoomPlus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zoomPlus.Name = "zoomPlus";
            this.zoomPlus.ShowDropDownArrow = false;
            this.zoomPlus.Size = new System.Drawing.Size(25, 24);
            this.zoomPlus.Text = "Zoom +";
            //
            // toolStripSettings
            //
            this.toolStripSettings.AutoSize = false;
            this.toolStripSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSettings.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.settings));
            this.toolStripSettings.Margin = new System.Windows.Forms.Padding(50, 2, 0, 0);
            this.toolStripSettings.Name = "toolStripSettings";
            this.toolStripSettings.ShowDropDownArrow = false;
            this.toolStripSettings.Size = new System.Drawing.Size(25, 24);
            this.toolStripSettings.Text = "Settings";
            this.toolStripSettings.Click += new System.EventHandler(this.toolStripSettings_Click);
            //
            // toolStripOptions
            //
            this.toolStripOptions.AutoSize = false;
            this.toolStripOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripOptions.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.options));
            this.toolStripOptions.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripOptions.Name = "toolStripOptions";
            this.toolStripOptions.ShowDropDownArrow = false;
            this.toolStripOptions.Size = new System.Drawing.Size(25, 24);
            this.toolStripOptions.Text = "Options";
            this.toolStripOptions.Click += new System.EventHandler(this.toolStripOptions_Click);
            //
            // toolStripInfo
            //
            this.toolStripInfo.AutoSize = false;
            this.toolStripInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripInfo.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.info));
            this.toolStripInfo.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripInfo.Name = "toolStripInfo";
            this.toolStripInfo.ShowDropDownArrow = false;
            this.toolStripInfo.Size = new System.Drawing.Size(25, 24);
            this.toolStripInfo.Text = "Text Info";
            this.toolStripInfo.Click += new System.EventHandler(this.toolStripInfo_Click);
            //
            // toolStripReplaceText
            //
            this.toolStripReplaceText.AutoSize = false;
            this.toolStripReplaceText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripReplaceText.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.replace));
            this.toolStripReplaceText.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripReplaceText.Name = "toolStripReplaceText";
            this.toolStripReplaceText.ShowDropDownArrow = false;
            this.toolStripReplaceText.Size = new System.Drawing.Size(25, 24);
            this.toolStripReplaceText.Text = "Replace Text";
            this.toolStripReplaceText.Click += new System.EventHandler(this.toolStripReplaceText_Click);
            //
            // toolStripTheme
            //
            this.toolStripTheme.AutoSize = false;
            this.toolStripTheme.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripTheme.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.darklight));
            this.toolStripTheme.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripTheme.Name = "toolStripTheme";
            this.toolStripTheme.ShowDropDownArrow = false;
            this.toolStripTheme.Size = new System.Drawing.Size(25, 24);
            this.toolStripTheme.Text = "Change Theme";
            this.toolStripTheme.Click += new System.EventHandler(this.toolStripTheme_Click);
            //
            // toolStripWordWrap
            //
            this.toolStripWordWrap.AutoSize = false;
            this.toolStripWordWrap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripWordWrap.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.wordwrapoff));
            this.toolStripWordWrap.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripWordWrap.Name = "toolStripWordWrap";
            this.toolStripWordWrap.ShowDropDownArrow = false;
            this.toolStripWordWrap.Size = new System.Drawing.Size(25, 24);
            this.toolStripWordWrap.Text = "Word Wrap";
            this.toolStripWordWrap.Click += new System.EventHandler(this.toolStripWordWrap_Click);
            //
            // toolStripIncreaseFont
            //
            this.toolStripIncreaseFont.AutoSize = false;
            this.toolStripIncreaseFont.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripIncreaseFont.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.incwhite));
            this.toolStripIncreaseFont.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripIncreaseFont.Name = "toolStripIncreaseFont";
            this.toolStripIncreaseFont.ShowDropDownArrow = false;
            this.toolStripIncreaseFont.Size = new System.Drawing.Size(25, 24);
            this.toolStripIncreaseFont.Text = "Increase Font Size";
            this.toolStripIncreaseFont.Click += new System.EventHandler(this.toolStripIncreaseFont_Click);
            //
            // toolStripDecreaseFont
            //
            this.toolStripDecreaseFont.AutoSize = false;
            this.toolStripDecreaseFont.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDecreaseFont.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.decwhite));
            this.toolStripDecreaseFont.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripDecreaseFont.Name = "toolStripDecreaseFont";
            this.toolStripDecreaseFont.ShowDropDownArrow = false;
            this.toolStripDecreaseFont.Size = new System.Drawing.Size(25, 24);
            this.toolStripDecreaseFont.Text = "Decrease Font Size";
            this.toolStripDecreaseFont.Click += new System.EventHandler(this.toolStripDecreaseFont_Click);
            //
            // toolStripComparison
            //
            this.toolStripComparison.AutoSize = false;
            this.toolStripComparison.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripComparison.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.comparison));
            this.toolStripComparison.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.toolStripComparison.Name = "toolStripComparison";
            this.toolStripComparison.ShowDropDownArrow = false;
            this.toolStripComparison.Size = new System.Drawing.Size(25, 24);
            this.toolStripComparison.Text = "Comparison";
            this.toolStripComparison.DropDownOpening += new System.EventHandler(this.toolStripComparison_DropDownOpening);
            //
            // lbActivate
            //
            this.lbActivate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbActivate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lbActivate.IsLink = true;
            this.lbActivate.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lbActivate.Margin = new System.Windows.Forms.Padding(40, 3, 0, 2);
            this.lbActivate.Name = "lbActivate";
            this.lbActivate.Size = new System.Drawing.Size(73, 21);
            this.lbActivate.Text = "Activate";
            this.lbActivate.Click += new System.EventHandler(this.lbActivate_Click);
            //
            // lbMessage
            //
            this.lbMessage.Margin = new System.Windows.Forms.Padding(40, 3, 0, 2);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(370, 21);
            this.lbMessage.Spring = true;
            this.lbMessage.Text = "Message";
            this.lbMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // panelMain
            //
            this.panelMain.ContextMenuStrip = this.contextPaddingMenuStrip;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 57);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1277, 367);
            this.panelMain.TabIndex = 2;
            //
            // contextPaddingMenuStrip
            //
            this.contextPaddingMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.paddingTextCtxMenu,
            this.toolStripSeparator3,
            this.level1CtxMenu,
            this.level2CtxMenu,
            this.level3CtxMenu,
            this.level4CtxMenu,
            this.level5CtxMenu,
            this.level6CtxMenu});
            this.contextPaddingMenuStrip.Name = "contextPaddingMenuStrip";
            this.contextPaddingMenuStrip.Size = new System.Drawing.Size(177, 192);
            this.contextPaddingMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextPaddingMenuStrip_Opening);
            this.contextPaddingMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextPaddingMenuStrip_ItemClicked);
            //
            // paddingTextCtxMenu
            //
            this.paddingTextCtxMenu.Name = "paddingTextCtxMenu";
            this.paddingTextCtxMenu.Size = new System.Drawing.Size(176, 26);
            this.paddingTextCtxMenu.Text = "PaddingText";
            //
            // toolStripSeparator3
            //
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(173, 6);
            //
            // level1CtxMenu
            //
            this.level1CtxMenu.Name = "level1CtxMenu";
            this.level1CtxMenu.Size = new System.Drawing.Size(176, 26);
            this.level1CtxMenu.Text = "Level 1";
            //
            // level2CtxMenu
            //
            this.level2CtxMenu.Name = "level2CtxMenu";
            this.level2CtxMenu.Size = new System.Drawing.Size(176, 26);
            this.level2CtxMenu.Text = "Level 2";
            //
            // level3CtxMenu
            //
            this.level3CtxMenu.Name = "level3CtxMenu";
            this.level3CtxMenu.Size = new System.Drawing.Size(176, 26);
            this.level3CtxMenu.Text = "Level 3";
            //
            // level4CtxMenu
            //
            this.level4CtxMenu.Name = "level4CtxMenu";
            this.level4CtxMenu.Size = new System.Drawing.Size(176, 26);
            this.level4CtxMenu.Text = "Level 4";
            //
            // level5CtxMenu
            //
            this.level5CtxMenu.Name = "level5CtxMenu";
            this.level5CtxMenu.Size = new System.Drawing.Size(176, 26);
            this.level5CtxMenu.Text = "Level 5";
            //
            // level6CtxMenu
            //
            this.level6CtxMenu.Name = "level6CtxMenu";
            this.level6CtxMenu.Size = new System.Drawing.Size(176, 26);
            this.level6CtxMenu.Text = "Level 6";
            //
            // tabMenuStrip
            //
            this.tabMenuStrip.Location = new System.Drawing.Point(0, 33);
            this.tabMenuStrip.Name = "tabMenuStrip";
            this.tabMenuStrip.Size = new System.Drawing.Size(1277, 24);
            this.tabMenuStrip.TabIndex = 4;
            this.tabMenuStrip.Text = "menuStrip1";
            //
            // openFileDialog1
            //
            this.openFileDialog1.FileName = "openFileDialog1";
            //
            // contextEditMenuStrip
            //
            this.contextEditMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutCtxMenu,
            this.copyCtxMenu,
            this.pasteCtxMenu,
            this.selectAllCtxMenu,
            this.toolStripSeparator8,
            this.searchTextCtxMenu,
            this.searchAndHighlightCtxMenu,
            this.replaceCtxMenu,
            this.ctxEditSeparator,
            this.tabsEditCtxMenu,
            this.showMenusEditCtxMenu});
            this.contextEditMenuStrip.Name = "contextEditMenuStrip";
            this.contextEditMenuStrip.Size = new System.Drawing.Size(242, 250);
            this.contextEditMenuStrip.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.contextEditMenuStrip_Closed);
            this.contextEditMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextEditMenuStrip_Opening);
            //
            // cutCtxMenu
            //
            this.cutCtxMenu.Name = "cutCtxMenu";
            this.cutCtxMenu.Size = new System.Drawing.Size(241, 26);
            this.cutCtxMenu.Text = "Cut";
            this.cutCtxMenu.Click += new System.EventHandler(this.cutCtxMenu_Click);
            //
            // copyCtxMenu
            //
            this.copyCtxMenu.Name = "copyCtxMenu";
            this.copyCtxMenu.Size = new System.Drawing.Size(241, 26);
            this.copyCtxMenu.Text = "Copy";
            this.copyCtxMenu.Click += new System.EventHandler(this.copyCtxMenu_Click);
            //
            // pasteCtxMenu
            //
            this.pasteCtxMenu.Name = "pasteCtxMenu";
            this.pasteCtxMenu.Size = new System.Drawing.Size(241, 26);
            this.pasteCtxMenu.Text = "Paste";
            this.pasteCtxMenu.Click += new System.EventHandler(this.pasteCtxMenu_Click);
            //
            // selectAllCtxMenu
            //
            this.selectAllCtxMenu.Name = "selectAllCtxMenu";
            this.selectAllCtxMenu.Size = new System.Drawing.Size(241, 26);
            this.selectAllCtxMenu.Text = "Select All";
            this.selectAllCtxMenu.Click += new System.EventHandler(this.selectAllCtxMenu_Click);
            //
            // toolStripSeparator8
            //
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(238, 6);
            //
            // searchTextCtxMenu
            //
            this.searchTextCtxMenu.Name = "searchTextCtxMenu";
            this.searchTextCtxMenu.Size = new System.Drawing.Size(241, 26);
            this.searchTextCtxMenu.Text = "Search Text";
            this.searchTextCtxMenu.Click += new System.EventHandler(this.searchTextCtxMenu_Click);
            //
            // searchAndHighlightCtxMenu
            //
            this.searchAndHighlightCtxMenu.Name = "searchAndHighlightCtxMenu";
            this.searchAndHighlightCtxMenu.Size = new System.Drawing.Size(241, 26);
            this.searchAndHighlightCtxMenu.Text = "Search and Highlight";
            this.searchAndHighlightCtxMenu.Click += new System.EventHandler(this.searchAndHighlightCtxMenu_Click);
            //
            // replaceCtxMenu
            //
            this.replaceCtxMenu.Name = "replaceCtxMenu";
            this.replaceCtxMenu.Size = new System.Drawing.Size(241, 26);
            this.replaceCtxMenu.Text = "Replace";
            this.replaceCtxMenu.Click += new System.EventHandler(this.replaceCtxMenu_Click);
            //
            // ctxEditSeparator
            //
            this.ctxEditSeparator.Name = "ctxEditSeparator";
            this.ctxEditSeparator.Size = new System.Drawing.Size(238, 6);
            //
            // tabsEditCtxMenu
            //
            this.tabsEditCtxMenu.Name = "tabsEditCtxMenu";
            this.tabsEditCtxMenu.Size = new System.Drawing.Size(241, 26);
            this.tabsEditCtxMenu.Text = "Tabs";
            //
            // showMenusEditCtxMenu
            //
            this.showMenusEditCtxMenu.Name = "showMenusEditCtxMenu";
            this.showMenusEditCtxMenu.Size = new System.Drawing.Size(241, 26);
            this.showMenusEditCtxMenu.Text = "Show Menus";
            //
            // notifyIcon1
            //
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            //
            // contextAllMenuStrip
            //
            this.contextAllMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tabsCtxMenu,
            this.recentFilesCtxMenu,
            this.historyCtxMenu,
            this.toolStripSeparator28,
            this.enableMenuItemsCtxMenu,
            this.tabIconTypeCtxMenu,
            this.showHideCtxMenu,
            this.resetPositionCtxMenu,
            this.resetLanguageCtxMenu,
            this.aboutCtxMenu,
            this.exitCtxMenu});
            this.contextAllMenuStrip.Name = "contextAllMenuStrip";
            this.contextAllMenuStrip.Size = new System.Drawing.Size(227, 270);
            this.contextAllMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextAllMenuStrip_Opening);
            this.contextAllMenuStrip.Opened += new System.EventHandler(this.contextAllMenuStrip_Opened);
            //
            // tabsCtxMenu
            //
            this.tabsCtxMenu.Name = "tabsCtxMenu";
            this.tabsCtxMenu.Size = new System.Drawing.Size(226, 26);
            this.tabsCtxMenu.Text = "Tabs";
            //
            // recentFilesCtxMenu
            //
            this.recentFilesCtxMenu.Name = "recentFilesCtxMenu";
            this.recentFilesCtxMenu.Size = new System.Drawing.Size(226, 26);
            this.recentFilesCtxMenu.Text = "Recent Files";
            //
            // historyCtxMenu
            //
            this.historyCtxMenu.Name = "historyCtxMenu";
            this.historyCtxMenu.Size = new System.Drawing.Size(226, 26);
            this.historyCtxMenu.Text = "History";
            //
            // toolStripSeparator28
            //
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(223, 6);
            //
            // enableMenuItemsCtxMenu
            //
            this.enableMenuItemsCtxMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.themeEnableCtxMenu,
            this.blackEnableCtxMenu,
            this.whiteEnableCtxMenu,
            this.selectedEnableCtxMenu,
            this.othersEnableCtxMenu,
            this.toolStripSeparator16,
            this.enableAllEnableCtxMenu,
            this.disableAllEnableCtxMenu});
            this.enableMenuItemsCtxMenu.Name = "enableMenuItemsCtxMenu";
            this.enableMenuItemsCtxMenu.Size = new System.Drawing.Size(226, 26);
            this.enableMenuItemsCtxMenu.Text = "Enable Menu Items";
            this.enableMenuItemsCtxMenu.DropDownOpening += new System.EventHandler(this.enableMenuItemsCtxMenu_DropDownOpening);
            this.enableMenuItemsCtxMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.enableMenuItemsCtxMenu_DropDownItemClicked);
            //
            // themeEnableCtxMenu
            //
            this.themeEnableCtxMenu.Name = "themeEnableCtxMenu";
            this.themeEnableCtxMenu.Size = new System.Drawing.Size(162, 26);
            this.themeEnableCtxMenu.Text = "Theme";
            //
            // blackEnableCtxMenu
            //
            this.blackEnableCtxMenu.Name = "blackEnableCtxMenu";
            this.blackEnableCtxMenu.Size = new System.Drawing.Size(162, 26);
            this.blackEnableCtxMenu.Text = "Black";
            //
            // whiteEnableCtxMenu
            //
            this.whiteEnableCtxMenu.Name = "whiteEnableCtxMenu";
            this.whiteEnableCtxMenu.Size = new System.Drawing.Size(162, 26);
            this.whiteEnableCtxMenu.Text = "White";
            //
            // selectedEnableCtxMenu
            //
            this.selectedEnableCtxMenu.Name = "selectedEnableCtxMenu";
            this.selectedEnableCtxMenu.Size = new System.Drawing.Size(162, 26);
            this.selectedEnableCtxMenu.Text = "Selected";
            //
            // othersEnableCtxMenu
            //
            this.othersEnableCtxMenu.Name = "othersEnableCtxMenu";
            this.othersEnableCtxMenu.Size = new System.Drawing.Size(162, 26);
            this.othersEnableCtxMenu.Text = "Others";
            //
            // toolStripSeparator16
            //
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(159, 6);
            //
            // enableAllEnableCtxMenu
            //
            this.enableAllEnableCtxMenu.Name = "enableAllEnableCtxMenu";
            this.enableAllEnableCtxMenu.Size = new System.Drawing.Size(162, 26);
            this.enableAllEnableCtxMenu.Text = "Enable All";
            //
            // disableAllEnableCtxMenu
            //
            this.disableAllEnableCtxMenu.Name = "disableAllEnableCtxMenu";
            this.disableAllEnableCtxMenu.Size = new System.Drawing.Size(162, 26);
            this.disableAllEnableCtxMenu.Text = "Disable All";
            //
            // tabIconTypeCtxMenu
            //
            this.tabIconTypeCtxMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.colorCtxMenu,
            this.blackAndWhiteCtxMenu,
            this.noneCtxMenu});
            this.tabIconTypeCtxMenu.Name = "tabIconTypeCtxMenu";
            this.tabIconTypeCtxMenu.Size = new System.Drawing.Size(226, 26);
            this.tabIconTypeCtxMenu.Text = "Tab Icon Type";
            this.tabIconTypeCtxMenu.DropDownOpening += new System.EventHandler(this.tabIconTypeCtxMenu_DropDownOpening);
            this.tabIconTypeCtxMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tabIconTypeCtxMenu_DropDownItemClicked);
            //
            // colorCtxMenu
            //
            this.colorCtxMenu.Name = "colorCtxMenu";
            this.colorCtxMenu.Size = new System.Drawing.Size(204, 26);
            this.colorCtxMenu.Text = "Color";
            //
            // blackAndWhiteCtxMenu
            //
            this.blackAndWhiteCtxMenu.Name = "blackAndWhiteCtxMenu";
            this.blackAndWhiteCtxMenu.Size = new System.Drawing.Size(204, 26);
            this.blackAndWhiteCtxMenu.Text = "Black and White";
            //
            // noneCtxMenu
            //
            this.noneCtxMenu.Name = "noneCtxMenu";
            this.noneCtxMenu.Size = new System.Drawing.Size(204, 26);
            this.noneCtxMenu.Text = "None";
            //
            // showHideCtxMenu
            //
            this.showHideCtxMenu.Name = "showHideCtxMenu";
            this.showHideCtxMenu.Size = new System.Drawing.Size(226, 26);
            this.showHideCtxMenu.Text = "Show/Hide Menu";
            this.showHideCtxMenu.Click += new System.EventHandler(this.showHideCtxMenu_Click);
            //
            // resetPositionCtxMenu
            //
            this.resetPositionCtxMenu.Name = "resetPositionCtxMenu";
            this.resetPositionCtxMenu.Size = new System.Drawing.Size(226, 26);
            this.resetPositionCtxMenu.Text = "Reset Position";
            this.resetPositionCtxMenu.Click += new System.EventHandler(this.resetPositionCtxMenu_Click);
            //
            // resetLanguageCtxMenu
            //
            this.resetLanguageCtxMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.en));
            this.resetLanguageCtxMenu.Name = "resetLanguageCtxMenu";
            this.resetLanguageCtxMenu.Size = new System.Drawing.Size(226, 26);
            this.resetLanguageCtxMenu.Text = "Reset Language";
            this.resetLanguageCtxMenu.Click += new System.EventHandler(this.resetLanguageCtxMenu_Click);
            //
            // aboutCtxMenu
            //
            this.aboutCtxMenu.Name = "aboutCtxMenu";
            this.aboutCtxMenu.Size = new System.Drawing.Size(226, 26);
            this.aboutCtxMenu.Text = "About";
            this.aboutCtxMenu.Click += new System.EventHandler(this.aboutCtxMenu_Click);
            //
            // exitCtxMenu
            //
            this.exitCtxMenu.Name = "exitCtxMenu";
            this.exitCtxMenu.Size = new System.Drawing.Size(226, 26);
            this.exitCtxMenu.Text = "Exit";
            this.exitCtxMenu.Click += new System.EventHandler(this.exitCtxMenu_Click);
            //
            // timer1
            //
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            //
            // greekMenu
            //
            this.greekMenu.Image = ((System.Drawing.Image)(blacknotepad.Properties.Resources.el));
            this.greekMenu.Name = "greekMenu";
            this.greekMenu.Size = new System.Drawing.Size(238, 26);
            this.greekMenu.Text = "Greek";
            //
            // Form1
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1277, 450);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.tabMenuStrip);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.mainMenuStrip);
            this.Name = "Form1";
            this.Opacity = 0D;
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextPaddingMenuStrip.ResumeLayout(false);
            this.contextEditMenuStrip.ResumeLayout(false);
            this.contextAllMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileMainMenu;
        private System.Windows.Forms.ToolStripMenuItem newMainMenu;
        private System.Windows.Forms.ToolStripMenuItem openMainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator42;
        private System.Windows.Forms.ToolStripMenuItem openRecentFilesMainMenu;
        private System.Windows.Forms.ToolStripMenuItem openFavouritesMainMenu;
        private System.Windows.Forms.ToolStripMenuItem openLastItemsFilesMainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem tabsMainMenu;
        private System.Windows.Forms.ToolStripMenuItem recentFilesMainMenu;
        private System.Windows.Forms.ToolStripMenuItem favouritesMainMenu;
        private System.Windows.Forms.ToolStripMenuItem historyMainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem saveMainMenu;
        private System.Windows.Forms.ToolStripMenuItem saveAsMainMenu;
        private System.Windows.Forms.ToolStripMenuItem saveAllMainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem closeMainMenu;
        private System.Windows.Forms.ToolStripMenuItem closeAllMainMenu;
        private System.Windows.Forms.ToolStripSeparator printSeparator;
        private System.Windows.Forms.ToolStripMenuItem printMainMenu;
        private System.Windows.Forms.ToolStripMenuItem editMainMenu;
        private System.Windows.Forms.ToolStripMenuItem undoMainMenu;
        private System.Windows.Forms.ToolStripMenuItem redoMainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem cutMainMenu;
        private System.Windows.Forms.ToolStripMenuItem copyMainMenu;
        private System.Windows.Forms.ToolStripMenuItem pasteMainMenu;
        private System.Windows.Forms.ToolStripMenuItem swapMainMenu;
        private System.Windows.Forms.ToolStripMenuItem selectAllMainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem selectedMainMenu;
        private System.Windows.Forms.ToolStripMenuItem insertDeleteMenu;
        private System.Windows.Forms.ToolStripMenuItem deleteFirstMainMenu;
        private System.Windows.Forms.ToolStripMenuItem deleteLastMainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator39;
        private System.Windows.Forms.ToolStripMenuItem insertFirstMainMenu;
        private System.Windows.Forms.ToolStripMenuItem insertCustomMainMenu;
        private System.Windows.Forms.ToolStripMenuItem insertBeforeMainMenu;
        private System.Windows.Forms.ToolStripMenuItem addAfterMainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripMenuItem ignoreEmptyLinesMainMenu;
        private System.Windows.Forms.ToolStripComboBox comboBoxInsert;
        private System.Windows.Forms.ToolStripMenuItem applyInsertMainMenu;
        private System.Windows.Forms.ToolStripMenuItem trimMainMenu;
        private System.Windows.Forms.ToolStripMenuItem letterTrimMainMenu;
        private System.Windows.Forms.ToolStripMenuItem digitTrimMainMenu;
        private System.Windows.Forms.ToolStripMenuItem letterDigitTrimMainMenu;
        private System.Windows.Forms.ToolStripMenuItem spaceTrimMainMenu;
        private System.Windows.Forms.ToolStripMenuItem symbolTrimMainMenu;
        private System.Windows.Forms.ToolStripMenuItem punctuationTrimMainMenu;
        private System.Windows.Forms.ToolStripMenuItem whiteSpaceTrimMainMenu;
        private System.Windows.Forms.ToolStripMenuItem noLetterTrimMainMenu;
        private System.Windows.Forms.ToolStripMenuItem noDigitTrimMainMenu;
        private System.Windows.Forms.ToolStripMenuItem noLetterDigitTrimMainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripMenuItem trimStartMainMenu;
        private System.Windows.Forms.ToolStripMenuItem trimEndMainMenu;
        private System.Windows.Forms.ToolStripMenuItem trimBothMainMenu;
        private System.Windows.Forms.ToolStripMenuItem TrimSpecialMainMenu;
        private System.Windows.Forms.ToolStripMenuItem trimToSpecialMenu;
        private System.Windows.Forms.ToolStripMenuItem trimFromSpecialMenu;
        private System.Windows.Forms.ToolStripComboBox comboBoxSpecialMenu;
        private System.Windows.Forms.ToolStripMenuItem markMainMenu;
        private System.Windows.Forms.ToolStripMenuItem profile1MarkMenu;
        private System.Windows.Forms.ToolStripMenuItem profile2MarkMenu;
        private System.Windows.Forms.ToolStripMenuItem profile3MarkMenu;
        private System.Windows.Forms.ToolStripMenuItem profile4MarkMenu;
        private System.Windows.Forms.ToolStripMenuItem profile5MarkMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator30;
        private System.Windows.Forms.ToolStripMenuItem blackMarkMenu;
        private System.Windows.Forms.ToolStripMenuItem redMarkMenu;
        private System.Windows.Forms.ToolStripMenuItem greenMarkMenu;
        private System.Windows.Forms.ToolStripMenuItem blueMarkMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator32;
        private System.Windows.Forms.ToolStripMenuItem invertMarkMenu;
        private System.Windows.Forms.ToolStripMenuItem currentMarkMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator31;
        private System.Windows.Forms.ToolStripMenuItem unmarkMarkMenu;
        private System.Windows.Forms.ToolStripMenuItem tabToSpaceMainMenu;
        private System.Windows.Forms.ToolStripMenuItem applyTabToSpaceMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem tabToSpaceMenu3;
        private System.Windows.Forms.ToolStripMenuItem tabToSpaceMenu4;
        private System.Windows.Forms.ToolStripMenuItem tabToSpaceMenu5;
        private System.Windows.Forms.ToolStripMenuItem tabToSpaceMenu6;
        private System.Windows.Forms.ToolStripMenuItem tabToSpaceMenu7;
        private System.Windows.Forms.ToolStripMenuItem tabToSpaceMenu8;
        private System.Windows.Forms.ToolStripMenuItem tabToSpaceMenu9;
        private System.Windows.Forms.ToolStripMenuItem tabToSpaceMenu10;
        private System.Windows.Forms.ToolStripMenuItem linesMainMenu;
        private System.Windows.Forms.ToolStripMenuItem deleteLinesMainMenu;
        private System.Windows.Forms.ToolStripMenuItem deleteEmptyLinesMainMenu;
        private System.Windows.Forms.ToolStripMenuItem deleteWhitespaceLinesMainMenu;
        private System.Windows.Forms.ToolStripMenuItem deleteDuplicateLinesMainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator34;
        private System.Windows.Forms.ToolStripMenuItem fullSelectionLinesMainMenu;
        private System.Windows.Forms.ToolStripMenuItem duplicateLinesMainMenu;
        private System.Windows.Forms.ToolStripMenuItem sortMainMenu;
        private System.Windows.Forms.ToolStripMenuItem normalSortMenu;
        private System.Windows.Forms.ToolStripMenuItem naturalSortMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator46;
        private System.Windows.Forms.ToolStripMenuItem reverseSortMenu;
        private System.Windows.Forms.ToolStripMenuItem convertCaseMainMenu;
        private System.Windows.Forms.ToolStripMenuItem lowerMainMenu;
        private System.Windows.Forms.ToolStripMenuItem upperMainMenu;
        private System.Windows.Forms.ToolStripMenuItem titleMainMenu;
        private System.Windows.Forms.ToolStripMenuItem invertMainMenu;
        private System.Windows.Forms.ToolStripMenuItem randomMainMenu;
        private System.Windows.Forms.ToolStripMenuItem encryptDecryptMainMenu;
        private System.Windows.Forms.ToolStripMenuItem encryptMainMenu;
        private System.Windows.Forms.ToolStripMenuItem decryptMainMenu;
        private System.Windows.Forms.ToolStripMenuItem copyDecryptedMainMenu;
        private System.Windows.Forms.ToolStripMenuItem newTabDecryptedMainMenu;
        private System.Windows.Forms.ToolStripMenuItem selectEncryptedMainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator38;
        private System.Windows.Forms.ToolStripMenuItem deleteSavedPasswordMainMenu;
        private System.Windows.Forms.ToolStripMenuItem comparisonMainMenu;
        private System.Windows.Forms.ToolStripMenuItem defaultComparisonMenu;
        private System.Windows.Forms.ToolStripMenuItem lowerCaseComparisonMenu;
        private System.Windows.Forms.ToolStripMenuItem withoutSpaceComparisonMenu;
        private System.Windows.Forms.ToolStripMenuItem withoutWhitespaceComparisonMenu;
        private System.Windows.Forms.ToolStripMenuItem withoutSpaceLowerCaseComparisonMenu;
        private System.Windows.Forms.ToolStripMenuItem withoutWhitespaceLowerCaseComparisonMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator43;
        private System.Windows.Forms.ToolStripMenuItem resultsComparisonMenu;
        private System.Windows.Forms.ToolStripMenuItem csvViewMainMenu;
        private System.Windows.Forms.ToolStripMenuItem autoCsvViewMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem commaCsvViewMenu;
        private System.Windows.Forms.ToolStripMenuItem semicolonCsvViewMenu;
        private System.Windows.Forms.ToolStripMenuItem verticalBarCsvViewMenu;
        private System.Windows.Forms.ToolStripMenuItem tabCsvViewMenu;
        private System.Windows.Forms.ToolStripMenuItem othersSelectedMenu;
        private System.Windows.Forms.ToolStripMenuItem searchOnWebMainMenu;
        private System.Windows.Forms.ToolStripMenuItem removeAccentsMainMenu;
        private System.Windows.Forms.ToolStripMenuItem joinWrappedLinesMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem statAzMenu;
        private System.Windows.Forms.ToolStripMenuItem stat09Menu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem searchTextMainMenu;
        private System.Windows.Forms.ToolStripMenuItem hexViewMainMenu;
        private System.Windows.Forms.ToolStripMenuItem addToNewTabMainMenu;
        private System.Windows.Forms.ToolStripMenuItem readOnlyMainMenu;
        private System.Windows.Forms.ToolStripMenuItem searchAndHighlightMainMenu;
        private System.Windows.Forms.ToolStripMenuItem defaultHighlightMenu;
        private System.Windows.Forms.ToolStripMenuItem caseSensitiveHighlightMenu;
        private System.Windows.Forms.ToolStripMenuItem removeHighlightHighlightMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator44;
        private System.Windows.Forms.ToolStripMenuItem redHighlightMenu;
        private System.Windows.Forms.ToolStripMenuItem greenHighlightMenu;
        private System.Windows.Forms.ToolStripMenuItem blueHighlightMenu;
        private System.Windows.Forms.ToolStripMenuItem invertHighlightMenu;
        private System.Windows.Forms.ToolStripMenuItem autoHighlightMenu;
        private System.Windows.Forms.ToolStripMenuItem replaceMainMenu;
        private System.Windows.Forms.ToolStripMenuItem viewMainMenu;
        private System.Windows.Forms.ToolStripMenuItem fontTypeMainMenu;
        private System.Windows.Forms.ToolStripMenuItem monospacedFontMainMenu;
        private System.Windows.Forms.ToolStripMenuItem fontColorMainMenu;
        private System.Windows.Forms.ToolStripMenuItem backColorMainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator36;
        private System.Windows.Forms.ToolStripMenuItem increaseFontMainMenu;
        private System.Windows.Forms.ToolStripMenuItem decreaseFontMainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem saveColorFontMainMenu;
        private System.Windows.Forms.ToolStripMenuItem loadColorFontMainMenu;
        private System.Windows.Forms.ToolStripMenuItem resetColorFontMainMenu;
        private System.Windows.Forms.ToolStripMenuItem resetColorsMainMenu;
        private System.Windows.Forms.ToolStripMenuItem resetFontsMainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator35;
        private System.Windows.Forms.ToolStripMenuItem resetBothMainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem optionsMainMenu;
        private System.Windows.Forms.ToolStripMenuItem alwaysOnTopMainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem wordWrapMainMenu;
        private System.Windows.Forms.ToolStripMenuItem detectUrlMainMenu;
        private System.Windows.Forms.ToolStripMenuItem tabToSpacesMainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem menuTooltipMainMenu;
        private System.Windows.Forms.ToolStripMenuItem enableHotkeysMainMenu;
        private System.Windows.Forms.ToolStripMenuItem actionTickMainMenu;
        private System.Windows.Forms.ToolStripMenuItem actionMessageMainMenu;
        private System.Windows.Forms.ToolStripMenuItem menuIconsMainMenu;
        private System.Windows.Forms.ToolStripMenuItem settingsMainMenu;
        private System.Windows.Forms.ToolStripMenuItem infoMainMenu;
        private System.Windows.Forms.ToolStripMenuItem othersMainMenu;
        private System.Windows.Forms.ToolStripMenuItem languagesMainMenu;
        private System.Windows.Forms.ToolStripMenuItem czechMainMenu;
        private System.Windows.Forms.ToolStripMenuItem germanMenu;
        private System.Windows.Forms.ToolStripMenuItem englishMainMenu;
        private System.Windows.Forms.ToolStripMenuItem spanishMainMenu;
        private System.Windows.Forms.ToolStripMenuItem frenchMainMenu;
        private System.Windows.Forms.ToolStripMenuItem hungarianMainMenu;
        private System.Windows.Forms.ToolStripMenuItem italianMainMenu;
        private System.Windows.Forms.ToolStripMenuItem japaneseMenu;
        private System.Windows.Forms.ToolStripMenuItem koreanMainMenu;
        private System.Windows.Forms.ToolStripMenuItem dutchMainMenu;
        private System.Windows.Forms.ToolStripMenuItem polishMainMenu;
        private System.Windows.Forms.ToolStripMenuItem brazilianPortugueseMainMenu;
        private System.Windows.Forms.ToolStripMenuItem romanianMenu;
        private System.Windows.Forms.ToolStripMenuItem russianMainMenu;
        private System.Windows.Forms.ToolStripMenuItem slovenianMainMenu;
        private System.Windows.Forms.ToolStripMenuItem turkishMainMenu;
        private System.Windows.Forms.ToolStripMenuItem simplifiedChineseMainMenu;
        private System.Windows.Forms.ToolStripMenuItem customMainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator37;
        private System.Windows.Forms.ToolStripMenuItem translateMainMenu;
        private System.Windows.Forms.ToolStripMenuItem translatorsMainMenu;
        private System.Windows.Forms.ToolStripMenuItem encodingMainMenu;
        private System.Windows.Forms.ToolStripMenuItem defaultMainMenu;
        private System.Windows.Forms.ToolStripMenuItem uTF8MainMenu;
        private System.Windows.Forms.ToolStripMenuItem uTF32MainMenu;
        private System.Windows.Forms.ToolStripMenuItem unicodeMainMenu;
        private System.Windows.Forms.ToolStripMenuItem unicodeBeMainMenu;
        private System.Windows.Forms.ToolStripMenuItem eolMainMenu;
        private System.Windows.Forms.ToolStripMenuItem windowsMainMenu;
        private System.Windows.Forms.ToolStripMenuItem unixMainMenu;
        private System.Windows.Forms.ToolStripMenuItem macMainMenu;
        private System.Windows.Forms.ToolStripMenuItem tabOptionsMainMenu;
        private System.Windows.Forms.ToolStripMenuItem showTabMainMenu;
        private System.Windows.Forms.ToolStripMenuItem hideTabMainMenu;
        private System.Windows.Forms.ToolStripMenuItem autoTabMainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem topTabMainMenu;
        private System.Windows.Forms.ToolStripMenuItem bottomTabMainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem showTabInfoTabMainMenu;
        private System.Windows.Forms.ToolStripMenuItem multiRowTabMainMenu;
        private System.Windows.Forms.ToolStripMenuItem enableReorderTabMainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator33;
        private System.Windows.Forms.ToolStripMenuItem sortTabMainMenu;
        private System.Windows.Forms.ToolStripMenuItem tabRestoreMainMenu;
        private System.Windows.Forms.ToolStripMenuItem textMemoMainMenu;
        private System.Windows.Forms.ToolStripMenuItem insertMainMenu;
        private System.Windows.Forms.ToolStripMenuItem dateInsertMenu;
        private System.Windows.Forms.ToolStripMenuItem date2InsertMenu;
        private System.Windows.Forms.ToolStripMenuItem timeInsertMenu;
        private System.Windows.Forms.ToolStripMenuItem time2InsertMenu;
        private System.Windows.Forms.ToolStripMenuItem dateTimeInsertMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator40;
        private System.Windows.Forms.ToolStripMenuItem fileNameInsertMenu;
        private System.Windows.Forms.ToolStripMenuItem filePathInsertMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripMenuItem randomInsertMenu;
        private System.Windows.Forms.ToolStripMenuItem randomInsertMenu10;
        private System.Windows.Forms.ToolStripMenuItem randomInsertMenu100;
        private System.Windows.Forms.ToolStripMenuItem randomInsertMenu1000;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator41;
        private System.Windows.Forms.ToolStripMenuItem setRandomInsertMenu;
        private System.Windows.Forms.ToolStripMenuItem addLineNumberMainMenu;
        private System.Windows.Forms.ToolStripMenuItem start0MainMenu;
        private System.Windows.Forms.ToolStripMenuItem start1MainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem formatDefaultMainMenu;
        private System.Windows.Forms.ToolStripMenuItem format0MainMenu;
        private System.Windows.Forms.ToolStripMenuItem formatSpaceMainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripTextBox tbAddNumber;
        private System.Windows.Forms.ToolStripMenuItem applyAddNumberMainMenu;
        private System.Windows.Forms.ToolStripMenuItem deleteListMainMenu;
        private System.Windows.Forms.ToolStripMenuItem recentItemsDeleteMainMenu;
        private System.Windows.Forms.ToolStripMenuItem favouritesDeleteMainMenu;
        private System.Windows.Forms.ToolStripMenuItem findDeleteMainMenu;
        private System.Windows.Forms.ToolStripMenuItem replaceDeleteMainMenu;
        private System.Windows.Forms.ToolStripMenuItem insertDeleteMainMenu;
        private System.Windows.Forms.ToolStripMenuItem textMemoDeleteMainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem allDeleteMainMenu;
        private System.Windows.Forms.ToolStripMenuItem actionLogMainMenu;
        private System.Windows.Forms.ToolStripMenuItem startNewWindowMainMenu;
        private System.Windows.Forms.ToolStripMenuItem hotkeysOthersMainMenu;
        private System.Windows.Forms.ToolStripMenuItem listByMenuHotkeysMenu;
        private System.Windows.Forms.ToolStripMenuItem listByHotkeysHotkeysMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator45;
        private System.Windows.Forms.ToolStripMenuItem enableHotkeysHotkeysMenu;
        private System.Windows.Forms.ToolStripMenuItem selectAllIconMenu;
        private System.Windows.Forms.ToolStripMenuItem copyIconMenu;
        private System.Windows.Forms.ToolStripMenuItem cutIconMenu;
        private System.Windows.Forms.ToolStripMenuItem pasteIconMenu;
        private System.Windows.Forms.ToolStripMenuItem undoIconMenu;
        private System.Windows.Forms.ToolStripMenuItem aboutMainMenu;
        private System.Windows.Forms.ToolStripMenuItem fontAProfileMenu;
        private System.Windows.Forms.ToolStripMenuItem fontBProfileMenu;
        private System.Windows.Forms.ToolStripMenuItem fontCProfileMenu;
        private System.Windows.Forms.ToolStripMenuItem blackProfileMenu;
        private System.Windows.Forms.ToolStripMenuItem color1ProfileMenu;
        private System.Windows.Forms.ToolStripMenuItem color2ProfileMenu;
        private System.Windows.Forms.ToolStripMenuItem color3ProfileMenu;
        private System.Windows.Forms.ToolStripMenuItem color4ProfileMenu;
        private System.Windows.Forms.ToolStripMenuItem color5ProfileMenu;
        private System.Windows.Forms.ToolStripMenuItem whiteProfileMenu;
        private System.Windows.Forms.ToolStripComboBox comboBoxFind;
        private System.Windows.Forms.ToolStripMenuItem findNextMainMenu;
        private System.Windows.Forms.ToolStripMenuItem findPreviousMainMenu;
        private System.Windows.Forms.ToolStripMenuItem caseSensitiveMainMenu;
        private System.Windows.Forms.ToolStripMenuItem themeMainMenu;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbCursorPos;
        private System.Windows.Forms.ToolStripStatusLabel lbTabCount;
        private System.Windows.Forms.ToolStripDropDownButton zoomMinus;
        private System.Windows.Forms.ToolStripDropDownButton zoom100;
        private System.Windows.Forms.ToolStripDropDownButton zoomPlus;
        private System.Windows.Forms.ToolStripDropDownButton toolStripSettings;
        private System.Windows.Forms.ToolStripDropDownButton toolStripOptions;
        private System.Windows.Forms.ToolStripDropDownButton toolStripInfo;
        private System.Windows.Forms.ToolStripDropDownButton toolStripReplaceText;
        private System.Windows.Forms.ToolStripDropDownButton toolStripTheme;
        private System.Windows.Forms.ToolStripDropDownButton toolStripWordWrap;
        private System.Windows.Forms.ToolStripDropDownButton toolStripIncreaseFont;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDecreaseFont;
        private System.Windows.Forms.ToolStripDropDownButton toolStripComparison;
        private System.Windows.Forms.ToolStripStatusLabel lbActivate;
        private System.Windows.Forms.ToolStripStatusLabel lbMessage;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.ContextMenuStrip contextPaddingMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem paddingTextCtxMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem level1CtxMenu;
        private System.Windows.Forms.ToolStripMenuItem level2CtxMenu;
        private System.Windows.Forms.ToolStripMenuItem level3CtxMenu;
        private System.Windows.Forms.ToolStripMenuItem level4CtxMenu;
        private System.Windows.Forms.ToolStripMenuItem level5CtxMenu;
        private System.Windows.Forms.ToolStripMenuItem level6CtxMenu;
        private System.Windows.Forms.MenuStrip tabMenuStrip;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ContextMenuStrip contextEditMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem cutCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem copyCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem pasteCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem selectAllCtxMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem searchTextCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem searchAndHighlightCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem replaceCtxMenu;
        private System.Windows.Forms.ToolStripSeparator ctxEditSeparator;
        private System.Windows.Forms.ToolStripMenuItem tabsEditCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem showMenusEditCtxMenu;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextAllMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem tabsCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem recentFilesCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem historyCtxMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator28;
        private System.Windows.Forms.ToolStripMenuItem enableMenuItemsCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem themeEnableCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem blackEnableCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem whiteEnableCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem selectedEnableCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem othersEnableCtxMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem enableAllEnableCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem disableAllEnableCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem tabIconTypeCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem colorCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem blackAndWhiteCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem noneCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem showHideCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem resetPositionCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem resetLanguageCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem aboutCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem exitCtxMenu;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ToolStripMenuItem greekMenu;
    }
}
