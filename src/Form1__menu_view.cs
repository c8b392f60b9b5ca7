using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace blacknotepad
{
    public partial class Form1 : Form
    {
        private void aboutCtxMenu_Click(object sender, EventArgs e)
        {
            // filled by the View menu issue
        }

        private void aboutMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the View menu issue
        }

        private void backColorMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the View menu issue
        }

        private void contextPaddingMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // filled by the View menu issue
        }

        private void contextPaddingMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // filled by the View menu issue
        }

        private void decreaseFontMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the View menu issue
        }

        private void fontColorMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the View menu issue
        }

        private void fontTypeMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the View menu issue
        }

        private void increaseFontMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the View menu issue
        }

        private void infoMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the View menu issue
        }

        private void lbActivate_Click(object sender, EventArgs e)
        {
            // filled by the View menu issue
        }

        private void loadColorFontMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // filled by the View menu issue
        }

        private void monospacedFontMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the View menu issue
        }

        private void resetColorFontMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // filled by the View menu issue
        }

        private void saveColorFontMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // filled by the View menu issue
        }

        private void settingsMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the View menu issue
        }

        private void themeMainMenu_Click(object sender, EventArgs e)
        {
            // filled by the View menu issue
        }

        private void toolStripDecreaseFont_Click(object sender, EventArgs e)
        {
            // filled by the View menu issue
        }

        private void toolStripIncreaseFont_Click(object sender, EventArgs e)
        {
            // filled by the View menu issue
        }

        private void toolStripInfo_Click(object sender, EventArgs e)
        {
            // filled by the View menu issue
        }

        private void toolStripSettings_Click(object sender, EventArgs e)
        {
            // filled by the View menu issue
        }

        private void toolStripTheme_Click(object sender, EventArgs e)
        {
            // filled by the View menu issue
        }

        private void toolStripWordWrap_Click(object sender, EventArgs e)
        {
            // filled by the View menu issue
        }

        private void viewMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            // filled by the View menu issue
        }

        private void applySavedSettings()
        {
            // filled by the View menu issue
        }

        private void changeWordWrap()
        {
            // filled by the View menu issue
        }
    }
}
