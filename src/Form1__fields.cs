/*
 * Declares the main form's shared state as static fields, so every Form1 instance sees the same
 * values. It holds the application settings object, lists of profile color and font values with
 * their menu items, a map from menu items to shortcut keys, a password string and a UI-enabled
 * flag, along with enums and structs that name options.
 */
using System;
using System.Media;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Windows.Forms.VisualStyles;
using System.Drawing.Text;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using Microsoft.VisualBasic;

namespace blacknotepad
{
    public partial class Form1 : Form
    {
        #region Fields/Enum
        /// <summary>
        /// Holds a reference to the shared Settings.Default object, so anything written through
        /// this field goes to that same settings instance.
        /// </summary>
        private static blacknotepad.Properties.Settings savedSettings = blacknotepad.Properties.Settings.Default;
        public static List<string> backColorSettingList = new List<string>();
        public static List<string> foreColorSettingList = new List<string>();
        public static List<string> fontTypeSettingList = new List<string>();
        public static List<ToolStripMenuItem> profileFontMenuList = new List<ToolStripMenuItem>();
        public static List<ToolStripMenuItem> profileColorMenuList = new List<ToolStripMenuItem>();
        /// <summary>
        /// Keyed by menu item, so each item maps to at most one Keys value, and Add throws on a
        /// duplicate item.
        /// </summary>
        private static Dictionary<ToolStripMenuItem, Keys> shortcutKeyDict = new Dictionary<ToolStripMenuItem, Keys>();
        public static string storedPassword = "";
        public static bool uiEnabled = true;
        private enum SaveCurrentEnum
        {
            Save,
            SaveAs
        }
        public enum AddNumberFormatEnum
        {
            Default,
            Format0,
            FormatSpace
        }
        private enum DecryptEnum
        {
            Default,
            Copy,
            NewTab
        }
        public enum TabToSpaceEnum
        {
            /// <summary>
            /// Space3 starts at 3 and the later members count up by one, so each value equals its
            /// space count, from Space4 = 4 to Space10 = 10.
            /// </summary>
            Space3 = 3,
            Space4,
            Space5,
            Space6,
            Space7,
            Space8,
            Space9,
            Space10
        }
        public enum TrimTypeEnum
        {
            Start,
            End,
            Both
        }
        public enum PaddingEnum
        {
            /// <summary>
            /// Starting at 1 gives each level its own number as its value, for example Level6 = 6.
            /// </summary>
            Level1 = 1,
            Level2,
            Level3,
            Level4,
            Level5,
            Level6
        }
        /// <summary>
        /// Two 32-bit ints in this order, cpMin then cpMax, match the layout of the Win32 rich edit
        /// CHARRANGE structure.
        /// </summary>
        private struct CHARRANGE
        {
            public int cpMin;
            public int cpMax;
        }
        private enum QuickPanelRequirementEnum
        {
            None,
            SelectedText,
            MultipleTabs
        }
        private struct QuickPanelStruct
        {
            public Image Image;
            public ToolStripMenuItem Menu;
            public List<ToolStripMenuItem> MenuPath;
            public QuickPanelRequirementEnum RequirementEnum;
        }
        private enum encodingActionEnum
        {
            New,
            Open,
            Save,
            SaveWithout
        }
        #endregion
    }
}
