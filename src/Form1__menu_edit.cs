using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace blacknotepad
{
    public partial class Form1 : Form
    {
        private void TrimSpecialMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void TrimSpecialMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void comboBoxSpecialMenu_DropDown(object sender, EventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void contextEditMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void contextEditMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void copyCtxMenu_Click(object sender, EventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void copyIconMenu_Click(object sender, EventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void copyMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void cutCtxMenu_Click(object sender, EventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void cutIconMenu_Click(object sender, EventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void cutMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void editMainMenu_DropDownClosed(object sender, EventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void editMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void encryptDecryptMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void encryptDecryptMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void hexViewMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void linesMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void markMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void markMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void pasteCtxMenu_Click(object sender, EventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void pasteIconMenu_Click(object sender, EventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void pasteMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void redoMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void selectAllCtxMenu_Click(object sender, EventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void selectAllIconMenu_Click(object sender, EventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void selectAllMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void selectedMainMenu_DropDownClosed(object sender, EventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void selectedMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void sortMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void swapMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void trimMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void trimMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void undoIconMenu_Click(object sender, EventArgs e)
        {
            // filled by the Edit menu issue
        }

        private void undoMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the Edit menu issue
        }

        private Image getMarkMenuImage(Color frontColor, Color backColor)
        {
            // filled by the Edit menu issue
            return default;
        }

        private void selectFullLines()
        {
            // filled by the Edit menu issue
        }

        private void searchOnWeb()
        {
            // filled by the Edit menu issue
        }

        private void stat(ToolStripItem clickedItem)
        {
            // filled by the Edit menu issue
        }
    }
}
