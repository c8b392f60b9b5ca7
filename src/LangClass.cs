using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace blacknotepad
{
    /// <summary>
    /// The interface texts. English is built in; another language comes from its language file,
    /// whose lines are "key = text" (keys are control names and the keys of getTextFromDict) or
    /// comments starting with '#'. What a file lacks falls back to English.
    /// </summary>
    public static class LangClass
    {
        private static readonly Dictionary<string, string> englishDict = new Dictionary<string, string>
        {
            { "AddFavourite", "Add Current File" },
            { "AddTextMemo", "Add Selected Text" },
            { "AreYouSure", "Are you sure?" },
            { "AttentionDuplicatepath", "Attention: this file is open in another tab too" },
            { "AttentionMonospaced", "The columns line up only in a monospaced font." },
            { "BlackWhite", "Black and White" },
            { "Cancel", "Cancel" },
            { "CaseSensitive", "Case Sensitive" },
            { "Characters", "characters" },
            { "Color", "Color" },
            { "ColorTab", "Color" },
            { "Comma", "Comma" },
            { "Copyinfotoclipboard", "Copy this text to the clipboard?" },
            { "CurrentFont", "Current Font" },
            { "CurrentSize", "Current size" },
            { "Custom", "Custom" },
            { "Default", "Default" },
            { "Delete", "Delete" },
            { "Disable", "Disable" },
            { "DocumentLarge", "The document is too large" },
            { "EmptyProfile", "Empty profile" },
            { "Enable", "Enable" },
            { "EnableDuplicatePath", "Enable Duplicate Path" },
            { "Encoding", "Encoding:" },
            { "EolText", "Line ending:" },
            { "Error", "Error" },
            { "FilePath", "File path:" },
            { "FindNext", "Find Next" },
            { "FindPrevious", "Find Previous" },
            { "Findwhat", "Find what:" },
            { "Font", "Font" },
            { "Found", "Found:" },
            { "Info", "Info" },
            { "LastItems", "Last Items" },
            { "Length", "Length" },
            { "Lines", "lines" },
            { "LowerCase", "Lower Case" },
            { "MaximumSize", "Maximum size" },
            { "Missingtext", "Missing text" },
            { "No", "No" },
            { "NoActivation", "No activation is held: this copy is not activated, and no key is asked for or accepted." },
            { "NoChanges", "No changes" },
            { "NoTextSelected", "No text selected" },
            { "None", "None" },
            { "NotMonospaced", "Not a monospaced font" },
            { "NotOpened", "Not opened" },
            { "Notfound", "Not found" },
            { "OK", "OK" },
            { "Padding", "Padding" },
            { "Password", "Password:" },
            { "PressESC", "Press ESC to stop" },
            { "PrintTitle", "Print" },
            { "RandomKind", "Letters: 0 = lower case, 1 = upper case, 2 = both" },
            { "Redo", "Redo:" },
            { "RemoveFavourite", "Remove Current File" },
            { "ReplaceTitle", "Replace" },
            { "Replacewith", "Replace with:" },
            { "RequiresWordWrap", "This command works only with Word Wrap turned off." },
            { "SameText", "The find and replace texts are the same" },
            { "Selection", "Selection:" },
            { "Semicolon", "Semicolon" },
            { "Stopped", "Stopped" },
            { "TabChar", "Tab" },
            { "Undo", "Undo:" },
            { "Untitled", "Untitled" },
            { "VerticalBar", "Vertical Bar" },
            { "WithoutSpace", "Without Space" },
            { "WithoutWhitespace", "Without Whitespace" },
            { "Words", "words" },
            { "WrongPassword", "Wrong password, or the text is not encrypted." },
            { "Yes", "Yes" },
        };

        private static readonly Dictionary<LanguagesEnum, string> resourceNames = new Dictionary<LanguagesEnum, string>
        {
            { LanguagesEnum.Czech, "cs" }, { LanguagesEnum.German, "de" }, { LanguagesEnum.Greek, "el" },
            { LanguagesEnum.Spanish, "es" }, { LanguagesEnum.French, "fr" }, { LanguagesEnum.Hungarian, "hu" },
            { LanguagesEnum.Italian, "it" }, { LanguagesEnum.Japanese, "ja" }, { LanguagesEnum.Korean, "kr" },
            { LanguagesEnum.Dutch, "nl" }, { LanguagesEnum.Polish, "pl" }, { LanguagesEnum.BrazilianPortuguese, "ptbr" },
            { LanguagesEnum.Romanian, "ro" }, { LanguagesEnum.Russian, "ru" }, { LanguagesEnum.Slovenian, "sl" },
            { LanguagesEnum.Turkish, "tr" }, { LanguagesEnum.SimplifiedChinese, "zhcn" },
        };

        /// <summary>
        /// The current language's texts; empty for English.
        /// </summary>
        private static Dictionary<string, string> langDict = new Dictionary<string, string>();

        /// <summary>
        /// The designer's (English) text of each named control and item, taken the first time a
        /// form is translated, so that a switch back to English can restore it.
        /// </summary>
        private static readonly Dictionary<string, string> designerTexts = new Dictionary<string, string>();

        public static string getTextFromDict(string key)
        {
            string text;
            if (langDict.TryGetValue(key, out text) || englishDict.TryGetValue(key, out text))
            {
                return text;
            }
            return key;
        }

        /// <summary>
        /// Makes a language current: English, a shipped language from its resource, or Custom from
        /// the file at customPath.
        /// </summary>
        public static void loadLanguage(LanguagesEnum language, string customPath = "")
        {
            langDict = parseLanguageText(getLanguageFileText(language, customPath));
        }

        /// <summary>
        /// A language's file text: empty for English, the resource of a shipped language, or the
        /// file at customPath for Custom.
        /// </summary>
        private static string getLanguageFileText(LanguagesEnum language, string customPath)
        {
            string fileText = "";
            if (language == LanguagesEnum.Custom)
            {
                fileText = File.ReadAllText(customPath);
            }
            else if (resourceNames.ContainsKey(language))
            {
                fileText = Properties.Resources.ResourceManager.GetString("blacknotepad_lang_" + resourceNames[language]);
            }
            return fileText;
        }

        /// <summary>
        /// The keys of a language file that name its translator, in TranslatorStruct's order:
        /// name, info, address, language.
        /// </summary>
        private static readonly string[] translatorKeys = { "TranslatorName", "TranslatorInfo", "TranslatorUrl", "TranslatorLanguage" };

        /// <summary>
        /// The translator a language file names; Name is empty when it names none.
        /// </summary>
        public static TranslatorStruct getTranslator(LanguagesEnum language, string customPath)
        {
            Dictionary<string, string> dict = parseLanguageText(getLanguageFileText(language, customPath));
            string[] values = translatorKeys.Select(key => dict.ContainsKey(key) ? dict[key] : "").ToArray();
            return new TranslatorStruct { Name = values[0], Info = values[1], Url = values[2], Language = values[3] };
        }

        /// <summary>
        /// The current language's full key list as a language file: the translator keys, every
        /// named control and item of the form (applyLangDict must have run on it), and every key
        /// of getTextFromDict.
        /// </summary>
        public static string getKeyList(string formName)
        {
            List<string> lines = new List<string> { "# " + Application.ProductName + " language file", "# key = text; a key missing here shows the English text." };
            lines.AddRange(translatorKeys.Select(key => key + " = " + (langDict.ContainsKey(key) ? langDict[key] : "")));
            string prefix = formName + ".";
            foreach (string key in designerTexts.Keys.Where(key => key.StartsWith(prefix)).ToList())
            {
                string name = key.Substring(prefix.Length);
                lines.Add(name + " = " + translate(formName, name, ""));
            }
            lines.AddRange(englishDict.Keys.Select(key => key + " = " + getTextFromDict(key)));
            return string.Join("\n", lines.Select(line => line.Replace(Environment.NewLine, "\\n")));
        }

        /// <summary>
        /// Reads "key = text" lines; comment lines ('#'), empty lines and lines with no key are
        /// passed over. "\n" in a text stands for a line break.
        /// </summary>
        public static Dictionary<string, string> parseLanguageText(string fileText)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            foreach (string rawLine in fileText.Split('\n'))
            {
                string line = rawLine.Trim();
                int separator = line.IndexOf('=');
                if (line.StartsWith("#") || separator < 1)
                {
                    continue;
                }
                string key = line.Substring(0, separator).Trim();
                if (key.Length > 0)
                {
                    dict[key] = line.Substring(separator + 1).Trim().Replace("\\n", Environment.NewLine);
                }
            }
            return dict;
        }

        /// <summary>
        /// Puts the current language on a form's controls and on the items of its menus.
        /// </summary>
        public static void applyLangDict(Form form)
        {
            applyToControls(form.Name, form.Controls);
            // The context menus are found among the form's fields: Mono's
            // ContextMenuStrip(IContainer) does not add them to the form's components.
            foreach (System.Reflection.FieldInfo field in form.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
            {
                ContextMenuStrip menu = field.GetValue(form) as ContextMenuStrip;
                if (menu != null)
                {
                    applyToItems(form.Name, menu.Items);
                }
            }
        }

        private static void applyToControls(string formName, Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (!(control is TextBoxBase) && !(control is ComboBox))
                {
                    control.Text = translate(formName, control.Name, control.Text);
                }
                if (control is ToolStrip)
                {
                    applyToItems(formName, ((ToolStrip)control).Items);
                }
                applyToControls(formName, control.Controls);
            }
        }

        private static void applyToItems(string formName, ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                if (!(item is ToolStripComboBox) && !(item is ToolStripTextBox) && !(item is ToolStripSeparator))
                {
                    item.Text = translate(formName, item.Name, item.Text);
                }
                if (item is ToolStripDropDownItem)
                {
                    applyToItems(formName, ((ToolStripDropDownItem)item).DropDownItems);
                }
            }
        }

        private static string translate(string formName, string name, string text)
        {
            if (string.IsNullOrEmpty(name))
            {
                return text;
            }
            string key = formName + "." + name;
            if (!designerTexts.ContainsKey(key))
            {
                designerTexts[key] = text;
            }
            string translated;
            return langDict.TryGetValue(name, out translated) ? translated : designerTexts[key];
        }
    }
}
