using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace blacknotepad
{
    public partial class Form1 : Form
    {
        private void actionLogMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            // filled by the Others menu issue
        }

        private void contextAllMenuStrip_Opened(object sender, EventArgs e)
        {
            // filled by the Others menu issue
        }

        private void contextAllMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // filled by the Others menu issue
        }

        private void deleteListMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // filled by the Others menu issue
        }

        private void deleteListMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            // filled by the Others menu issue
        }

        private void enableMenuItemsCtxMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // filled by the Others menu issue
        }

        private void enableMenuItemsCtxMenu_DropDownOpening(object sender, EventArgs e)
        {
            // filled by the Others menu issue
        }

        private void exitCtxMenu_Click(object sender, EventArgs e)
        {
            // filled by the Others menu issue
        }

        private void insertMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // filled by the Others menu issue
        }

        private void insertMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            // filled by the Others menu issue
        }

        private void languagesMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // filled by the Others menu issue
        }

        private void languagesMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            // filled by the Others menu issue
        }

        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            // filled by the Others menu issue
        }

        private void resetLanguageCtxMenu_Click(object sender, EventArgs e)
        {
            // filled by the Others menu issue
        }

        private void resetPositionCtxMenu_Click(object sender, EventArgs e)
        {
            // filled by the Others menu issue
        }

        private void showHideCtxMenu_Click(object sender, EventArgs e)
        {
            // filled by the Others menu issue
        }

        private void textMemoMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // filled by the Others menu issue
        }

        private void textMemoMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            // filled by the Others menu issue
        }

        private void translatorsMainMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // filled by the Others menu issue
        }

        private void translatorsMainMenu_DropDownOpened(object sender, EventArgs e)
        {
            // filled by the Others menu issue
        }

        private void translatorsMainMenu_DropDownOpening(object sender, EventArgs e)
        {
            // filled by the Others menu issue
        }

        private void initShortcutKey(bool enable)
        {
            // filled by the Others menu issue
        }

        private void setMenuIcons()
        {
            // filled by the Others menu issue
        }

        private void setSubMenuIcons(ToolStripMenuItem menu)
        {
            // filled by the Others menu issue
        }
    }
}
