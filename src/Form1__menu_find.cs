using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace blacknotepad
{
    public partial class Form1 : Form
    {
        private void caseSensitiveMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the Find menu issue
        }

        private void comboBoxFind_DropDown(object sender, EventArgs e)
        {
            // filled by the Find menu issue
        }

        private void comboBoxFind_KeyDown(object sender, KeyEventArgs e)
        {
            // filled by the Find menu issue
        }

        private void comboBoxFind_KeyUp(object sender, KeyEventArgs e)
        {
            // filled by the Find menu issue
        }

        private void findNextMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the Find menu issue
        }

        private void findPreviousMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the Find menu issue
        }

        private void replaceMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the Find menu issue
        }

        private void searchAndHighlightCtxMenu_Click(object sender, EventArgs e)
        {
            // filled by the Find menu issue
        }

        private void searchTextCtxMenu_Click(object sender, EventArgs e)
        {
            // filled by the Find menu issue
        }

        private void searchTextMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the Find menu issue
        }

        private void toolStripReplaceText_Click(object sender, EventArgs e)
        {
            // filled by the Find menu issue
        }

        public static int getFoundItemCount(string text, string findText)
        {
            // filled by the Find menu issue
            return default;
        }

        private void replace(string selectedText)
        {
            // filled by the Find menu issue
        }
    }
}
