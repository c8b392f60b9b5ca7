using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace blacknotepad
{
    public partial class Form1 : Form
    {
        private void closeAllMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the File menu issue
        }

        private void closeMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the File menu issue
        }

        private void fileMainMenu_DropDownClosed(object sender, EventArgs e)
        {
            // filled by the File menu issue
        }

        private void historyMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // filled by the File menu issue
        }

        private void historyMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            // filled by the File menu issue
        }

        private void newMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the File menu issue
        }

        private void openFavouritesMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the File menu issue
        }

        private void openMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the File menu issue
        }

        private void saveAllMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the File menu issue
        }

        private void saveAsMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the File menu issue
        }

        private void saveMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the File menu issue
        }

        private void startNewWindowMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the File menu issue
        }

        private void tabOptionsMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // filled by the File menu issue
        }

        private void tabOptionsMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            // filled by the File menu issue
        }

        private bool enableFileOpen(string filePath, Form owner)
        {
            // filled by the File menu issue
            return default;
        }

        private void showNotOpenedFiles(List<string> triedFilesList, List<string> openedFilesList, Form owner)
        {
            // filled by the File menu issue
        }
    }
}
