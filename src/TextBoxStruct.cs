/*
 * A value type that ties a RichTextBox to its item number and file.
 */
namespace blacknotepad
{
    using System.Windows.Forms;

    public struct TextBoxStruct
    {
        public int itemNumber;
        public string fileName;
        public string filePath;
        public RichTextBox RichTextBox;
    }
}
