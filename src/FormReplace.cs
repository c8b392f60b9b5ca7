/*
 * Runs a modal find-and-replace dialog: the caller passes the document text and current selection,
 * the user fills the find and replace boxes, and the caller reads the public combo boxes when
 * DialogResult becomes OK. Load builds the runtime parts (labels, arrow glyphs, hidden
 * Enter/Escape buttons, theme), and the Shown event then sets initOk so text-change handlers start
 * clearing the status label. Both boxes share one saved history list, savedSettings.replaceItems.
 * Each validation failure writes its message to lbMessage instead of closing, and a click on any
 * menu strip clears it again.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace blacknotepad
{
    public partial class FormReplace : Form
    {
        /// <summary>
        /// Snapshot of the document taken at construction and used only for the match count; edits
        /// made while the dialog is open are not seen.
        /// </summary>
        private string sourceText;
        private string selectedText;

        /// <summary>
        /// Outer form width and find-box width recorded at the end of Load; Resize grows both boxes
        /// by the form's width gain from these values.
        /// </summary>
        private int formStartWidth;
        private int comboStartWidth;

        /// <summary>
        /// Stays false until Shown, so setting findComboBox.Text during Load does not go through
        /// the text-change handlers' clearing step.
        /// </summary>
        private bool initOk;
        
        /// <summary>
        /// Only assigned as CancelButton and AcceptButton in Load; their clicks forward to the menu
        /// items, so Enter and Escape follow the same checks as clicking Replace and Cancel.
        /// </summary>
        private Button btnCancel = new Button();
        private Button btnAccept = new Button();
        string missingData = LangClass.getTextFromDict("Missingtext");
        static Properties.Settings savedSettings = Properties.Settings.Default;


        public FormReplace(string text, string selectedText)
        {
            this.InitializeComponent();
            this.sourceText = text;
            // A null text becomes empty so the match count in numberMenu_Click always gets a
            // string.
            if(this.sourceText == null)
            {
                this.sourceText = "";
            }
            this.selectedText = selectedText;
        }


        private void FormReplace_Load(object sender, EventArgs e)
        {
            this.Text = Application.ProductName + " - " + LangClass.getTextFromDict("ReplaceTitle");
            this.Icon = Properties.Resources.iconmulti;
            // Width can range from the designed size up to double it, while height is fixed at the
            // designed size.
            this.MinimumSize = this.Size;
            this.MaximumSize = new Size(this.Width * 2, this.Height);
            LangClass.applyLangDict(this);
            btnCancel.Click += this.BtnCancel_Click;
            btnAccept.Click += this.BtnAccept_Click;
            this.CancelButton = this.btnCancel;
            this.AcceptButton = this.btnAccept;

            // Runs after applyLangDict so the glyphs are appended to the translated captions; the
            // two Copy items and the two Paste items share a caption and differ only by this
            // suffix.
            copyDownMenu.Text += Char.ConvertFromUtf32(0x1F81B);
            copyUpMenu.Text += Char.ConvertFromUtf32(0x1F819);
            pasteDownMenu.Text += Char.ConvertFromUtf32(0x1F81B);
            pasteUpMenu.Text += Char.ConvertFromUtf32(0x1F819);

            this.findComboBox.AutoSize = false;
            this.replaceComboBox.AutoSize = false;
            this.findComboBox.DropDownHeight = 180;
            this.replaceComboBox.DropDownHeight = 180;

            // A blank or whitespace-only selection leaves the find box as it is.
            if (!string.IsNullOrWhiteSpace(this.selectedText))
            {
                this.findComboBox.Text = this.selectedText;
            }

            // Captured after the size limits and the prefill but before labels and fonts are
            // applied; until then formStartWidth is 0 and Resize does nothing.
            this.formStartWidth = this.Width;
            this.comboStartWidth = this.findComboBox.Width;

            // Each label goes in at index 0, ahead of the combo box, and has a fixed width of 150,
            // so the two rows line up.
            insertLabel(LangClass.getTextFromDict("Findwhat") + " ", findMenuStrip);
            insertLabel(LangClass.getTextFromDict("Replacewith") + " ", replaceMenuStrip);

            findMenuStrip.Text = "";
            replaceMenuStrip.Text = "";

            lbMessage.Text = "";

            mainMenuStrip.ItemClicked += this.MenuStrip_ItemClicked;
            findMenuStrip.ItemClicked += this.MenuStrip_ItemClicked;
            replaceMenuStrip.ItemClicked += this.MenuStrip_ItemClicked;
            // Fonts are set before the theme, and setTheme then takes its combo colours from the
            // form's themed BackColor and ForeColor.
            fontSettings();
            setTheme();
        }


        private void FormReplace_Shown(object sender, EventArgs e)
        {
            this.initOk = true;
        }


        /// <summary>
        /// Shared by all three menu strips so that any click clears the last status message.
        /// </summary>
        private void MenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                this.lbMessage.Text = "";
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }


        private void BtnAccept_Click(object sender, EventArgs e)
        {
            try
            {
                this.replaceMenu.PerformClick();
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }


        private void BtnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.cancelMenu.PerformClick();
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }


        /// <summary>
        /// AutoSize is turned off so that the Width of 150 holds whatever the text length.
        /// </summary>
        private void insertLabel(string labelText, MenuStrip menuStrip)
        {
            ToolStripLabel label = new ToolStripLabel();
            label.Text = labelText;
            label.AutoSize = false;
            label.Width = 150;
            label.TextAlign = ContentAlignment.MiddleLeft;
            menuStrip.Items.Insert(0, label);
        }
        
        
        private void setTheme()
        {
            Theme.setForm(this);
            Theme.setMenuTheme(this.findMenuStrip);
            Theme.setMenuTheme(this.replaceMenuStrip);
            Theme.setMenuTheme(this.mainMenuStrip);

            if (savedSettings.darkTheme == true)
            {
                this.findComboBox.BackColor = Theme.addGreyLevel(this.BackColor, 30);
                this.findComboBox.ForeColor = Theme.addGreyLevel(this.ForeColor, 20);
            }
            else
            {
                this.findComboBox.BackColor = Theme.addGreyLevel(this.BackColor, -20);
                this.findComboBox.ForeColor = Color.Black;
            }
            // The replace box copies whichever colours the find box received, so both match in
            // either theme.
            this.replaceComboBox.BackColor = this.findComboBox.BackColor;
            this.replaceComboBox.ForeColor = this.findComboBox.ForeColor;            
        }
        
        
        private void fontSettings()
        {
            Theme.setFontSize(this);
            this.findMenuStrip.Font = Theme.getFont(this.findMenuStrip);
            this.replaceMenuStrip.Font = Theme.getFont(this.replaceMenuStrip);
        }


        /// <summary>
        /// Find text must be non-empty and must differ from the replacement; the replacement itself
        /// may be empty. Both strings go into the shared history and are saved before DialogResult
        /// OK closes the modal dialog.
        /// </summary>
        private void replaceMenu_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(this.findComboBox.Text))
                {
                    this.lbMessage.Text = this.missingData;
                    return;
                }
                if (this.findComboBox.Text == this.replaceComboBox.Text)
                {
                    this.lbMessage.Text = LangClass.getTextFromDict("SameText");
                    return;
                }
                TabClass.addListItem(savedSettings.replaceItems, this.findComboBox.Text);
                TabClass.addListItem(savedSettings.replaceItems, this.replaceComboBox.Text);
                savedSettings.Save();
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }


        /// <summary>
        /// Reports how many matches Form1.getFoundItemCount finds in the snapshot taken at
        /// construction, for example "Found 3"; the dialog stays open.
        /// </summary>
        private void numberMenu_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(this.findComboBox.Text))
                {
                    this.lbMessage.Text = this.missingData;
                    return;
                }
                this.lbMessage.Text = LangClass.getTextFromDict("Found") + " " + Form1.getFoundItemCount(sourceText, this.findComboBox.Text).ToString();
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }


        private void cancelMenu_Click(object sender, EventArgs e)
        {
            try
            {
                this.DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }


        /// <summary>
        /// Example: a form that grows by 120 px makes both boxes comboStartWidth + 120. The zero
        /// check skips Resize events raised before Load has recorded the start width.
        /// </summary>
        private void FormReplace_Resize(object sender, EventArgs e)
        {
            try
            {
                if (this.formStartWidth == 0)
                {
                    return;
                }
                int widthGrowth = this.Width - this.formStartWidth;
                this.findComboBox.Width = this.comboStartWidth + widthGrowth;
                this.replaceComboBox.Width = this.comboStartWidth + widthGrowth;
            }
            catch
            { }
        }


        /// <summary>
        /// Edits made by the user after Shown remove a stale status message; earlier changes are
        /// ignored through initOk.
        /// </summary>
        private void findComboBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.initOk == false)
                {
                    return;
                }
                this.lbMessage.Text = "";
            }
            catch 
            { }
        }


        private void replaceComboBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.initOk == false)
                {
                    return;
                }
                this.lbMessage.Text = "";
            }
            catch
            { }
        }

        
        /// <summary>
        /// The list is refilled from the saved history each time it opens, so entries saved by an
        /// earlier Replace appear here.
        /// </summary>
        private void findComboBox_DropDown(object sender, EventArgs e)
        {
            try
            {
                TabClass.addComboItems(this.findComboBox, savedSettings.replaceItems, 0);
            }
            catch
            { }
        }

        
        /// <summary>
        /// Reads the same history list as the find box, so a string saved as find text is also
        /// offered as a replacement.
        /// </summary>
        private void replaceComboBox_DropDown(object sender, EventArgs e)
        {
            try
            {
                TabClass.addComboItems(this.replaceComboBox, savedSettings.replaceItems, 0);
            }
            catch
            { }
        }

        /// <summary>
        /// Only clears the two boxes; the saved history is left unchanged.
        /// </summary>
        private void deleteMenu_Click(object sender, EventArgs e)
        {
            try
            {
                this.findComboBox.Text = "";
                this.replaceComboBox.Text = "";
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void copyUpMenu_Click(object sender, EventArgs e)
        {
            try
            {
                copyComboboxText(this.findComboBox);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void copyDownMenu_Click(object sender, EventArgs e)
        {
            try
            {
                copyComboboxText(this.replaceComboBox);
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// A temporary holds the find text because the find box is overwritten before the replace
        /// box is assigned.
        /// </summary>
        private void changeMenu_Click(object sender, EventArgs e)
        {
            try
            {
                string t = this.findComboBox.Text;
                this.findComboBox.Text = this.replaceComboBox.Text;
                this.replaceComboBox.Text = t;
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// If the clipboard holds no text, GetText returns an empty string and the box is cleared.
        /// </summary>
        private void pasteUpMenu_Click(object sender, EventArgs e)
        {
            try
            {
                this.findComboBox.Text = Clipboard.GetText();
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        private void pasteDownMenu_Click(object sender, EventArgs e)
        {
            try
            {
                this.replaceComboBox.Text = Clipboard.GetText();
            }
            catch (Exception ex)
            {
                TabClass.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// The empty check comes first because Clipboard.SetText throws on a null or empty string;
        /// in that case the missing-text message is shown and the clipboard is left as it was.
        /// </summary>
        private void copyComboboxText(ToolStripComboBox comboBox)
        {
            if (string.IsNullOrEmpty(comboBox.Text))
            {
                this.lbMessage.Text = this.missingData;
                return;
            }
            Clipboard.SetText(comboBox.Text);
        }
    }
}
