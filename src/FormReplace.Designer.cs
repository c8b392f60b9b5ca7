namespace blacknotepad
{
    partial class FormReplace
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.findMenuStrip = new System.Windows.Forms.MenuStrip();
            this.findComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.replaceMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.numberMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.replaceMenuStrip = new System.Windows.Forms.MenuStrip();
            this.replaceComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.cancelMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lbMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.deleteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.copyUpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.copyDownMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.changeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteUpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteDownMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.findMenuStrip.SuspendLayout();
            this.replaceMenuStrip.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.mainMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // findMenuStrip
            // 
            this.findMenuStrip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.findMenuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.findMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.findComboBox,
            this.replaceMenu,
            this.numberMenu});
            this.findMenuStrip.Location = new System.Drawing.Point(9, 52);
            this.findMenuStrip.Name = "findMenuStrip";
            this.findMenuStrip.Size = new System.Drawing.Size(368, 33);
            this.findMenuStrip.TabIndex = 0;
            this.findMenuStrip.Text = "menuStrip1";
            // 
            // findComboBox
            // 
            this.findComboBox.Name = "findComboBox";
            this.findComboBox.Size = new System.Drawing.Size(230, 29);
            this.findComboBox.DropDown += new System.EventHandler(this.findComboBox_DropDown);
            this.findComboBox.TextChanged += new System.EventHandler(this.findComboBox_TextChanged);
            // 
            // replaceMenu
            // 
            this.replaceMenu.Margin = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.replaceMenu.Name = "replaceMenu";
            this.replaceMenu.Size = new System.Drawing.Size(82, 29);
            this.replaceMenu.Text = "Replace";
            this.replaceMenu.Click += new System.EventHandler(this.replaceMenu_Click);
            // 
            // numberMenu
            // 
            this.numberMenu.Name = "numberMenu";
            this.numberMenu.Size = new System.Drawing.Size(31, 29);
            this.numberMenu.Text = "#";
            this.numberMenu.Click += new System.EventHandler(this.numberMenu_Click);
            // 
            // replaceMenuStrip
            // 
            this.replaceMenuStrip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.replaceMenuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.replaceMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.replaceComboBox,
            this.cancelMenu});
            this.replaceMenuStrip.Location = new System.Drawing.Point(9, 107);
            this.replaceMenuStrip.Name = "replaceMenuStrip";
            this.replaceMenuStrip.Size = new System.Drawing.Size(328, 33);
            this.replaceMenuStrip.TabIndex = 1;
            this.replaceMenuStrip.Text = "menuStrip1";
            // 
            // replaceComboBox
            // 
            this.replaceComboBox.Name = "replaceComboBox";
            this.replaceComboBox.Size = new System.Drawing.Size(230, 29);
            this.replaceComboBox.DropDown += new System.EventHandler(this.replaceComboBox_DropDown);
            this.replaceComboBox.TextChanged += new System.EventHandler(this.replaceComboBox_TextChanged);
            // 
            // cancelMenu
            // 
            this.cancelMenu.Margin = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.cancelMenu.Name = "cancelMenu";
            this.cancelMenu.Size = new System.Drawing.Size(73, 29);
            this.cancelMenu.Text = "Cancel";
            this.cancelMenu.Click += new System.EventHandler(this.cancelMenu_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbMessage});
            this.statusStrip1.Location = new System.Drawing.Point(0, 153);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(553, 26);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lbMessage
            // 
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(76, 21);
            this.lbMessage.Text = "Message";
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteMenu,
            this.copyUpMenu,
            this.copyDownMenu,
            this.changeMenu,
            this.pasteUpMenu,
            this.pasteDownMenu});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(553, 29);
            this.mainMenuStrip.TabIndex = 3;
            this.mainMenuStrip.Text = "menuStrip1";
            // 
            // deleteMenu
            // 
            this.deleteMenu.Name = "deleteMenu";
            this.deleteMenu.Size = new System.Drawing.Size(72, 25);
            this.deleteMenu.Text = "Delete";
            this.deleteMenu.Click += new System.EventHandler(this.deleteMenu_Click);
            // 
            // copyUpMenu
            // 
            this.copyUpMenu.Name = "copyUpMenu";
            this.copyUpMenu.Size = new System.Drawing.Size(61, 25);
            this.copyUpMenu.Text = "Copy";
            this.copyUpMenu.Click += new System.EventHandler(this.copyUpMenu_Click);
            // 
            // copyDownMenu
            // 
            this.copyDownMenu.Name = "copyDownMenu";
            this.copyDownMenu.Size = new System.Drawing.Size(61, 25);
            this.copyDownMenu.Text = "Copy";
            this.copyDownMenu.Click += new System.EventHandler(this.copyDownMenu_Click);
            // 
            // changeMenu
            // 
            this.changeMenu.Name = "changeMenu";
            this.changeMenu.Size = new System.Drawing.Size(63, 25);
            this.changeMenu.Text = "Swap";
            this.changeMenu.Click += new System.EventHandler(this.changeMenu_Click);
            // 
            // pasteUpMenu
            // 
            this.pasteUpMenu.Name = "pasteUpMenu";
            this.pasteUpMenu.Size = new System.Drawing.Size(63, 25);
            this.pasteUpMenu.Text = "Paste";
            this.pasteUpMenu.Click += new System.EventHandler(this.pasteUpMenu_Click);
            // 
            // pasteDownMenu
            // 
            this.pasteDownMenu.Name = "pasteDownMenu";
            this.pasteDownMenu.Size = new System.Drawing.Size(63, 25);
            this.pasteDownMenu.Text = "Paste";
            this.pasteDownMenu.Click += new System.EventHandler(this.pasteDownMenu_Click);
            // 
            // FormReplace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(553, 179);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.replaceMenuStrip);
            this.Controls.Add(this.findMenuStrip);
            this.Controls.Add(this.mainMenuStrip);
            this.MainMenuStrip = this.findMenuStrip;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormReplace";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormReplace";
            this.Load += new System.EventHandler(this.FormReplace_Load);
            this.Shown += new System.EventHandler(this.FormReplace_Shown);
            this.Resize += new System.EventHandler(this.FormReplace_Resize);
            this.findMenuStrip.ResumeLayout(false);
            this.findMenuStrip.PerformLayout();
            this.replaceMenuStrip.ResumeLayout(false);
            this.replaceMenuStrip.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip findMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem replaceMenu;
        private System.Windows.Forms.MenuStrip replaceMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem cancelMenu;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripMenuItem numberMenu;
        private System.Windows.Forms.ToolStripStatusLabel lbMessage;
        public System.Windows.Forms.ToolStripComboBox findComboBox;
        public System.Windows.Forms.ToolStripComboBox replaceComboBox;
        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem deleteMenu;
        private System.Windows.Forms.ToolStripMenuItem copyUpMenu;
        private System.Windows.Forms.ToolStripMenuItem copyDownMenu;
        private System.Windows.Forms.ToolStripMenuItem changeMenu;
        private System.Windows.Forms.ToolStripMenuItem pasteUpMenu;
        private System.Windows.Forms.ToolStripMenuItem pasteDownMenu;
    }
}
