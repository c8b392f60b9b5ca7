/*
 * Holds one tab's state: its editor box, menu item, file details, encoding, line-ending style and
 * history lists. Being a struct, it is copied on assignment, and only its reference fields, such
 * as the lists, stay shared.
 */
namespace blacknotepad
{
    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;

    public struct TabStruct
    {
        public RichTextBox textBox;
        public ToolStripMenuItem menuItem;
        public int itemNumber;
        public string fileName;
        public string filePath;
        public bool textChanged;
        public int iconNumber;
        public List<HistoryStruct> fileHistory;
        public Encoding encoding;
        public NewLineEnum newLine;
        public bool removed;
        public string findKeyword;
        public string bom;
        public List<HistoryStruct> actionHistory;
        public TabTypeEnum tabTypeEnum;
        public List<int> checkedHexIndex;
    }
}
