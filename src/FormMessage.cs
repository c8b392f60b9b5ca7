/*
 * Shows a text read-only in a scrollable box above a right-aligned row of buttons whose
 * DialogResult closes the dialog; the constructor fills the box, adds buttons through addButton
 * and then applies the theme.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace blacknotepad
{
    /// <summary>
    /// Shows a text read-only and scrollable. With yesNo it offers Yes and No and sets
    /// DialogResult to Yes or No; otherwise it offers OK.
    /// </summary>
    public class FormMessage : Form
    {
        private TextBox textBox = new TextBox();
        private FlowLayoutPanel buttonPanel = new FlowLayoutPanel();

        public FormMessage(string title, string text, bool yesNo, Form owner)
        {
            Name = "FormMessage";
            Text = Application.ProductName + " - " + title;
            Icon = Properties.Resources.iconmulti;
            StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(520, 320);

            textBox.Multiline = true;
            textBox.ReadOnly = true;
            textBox.ScrollBars = ScrollBars.Both;
            textBox.WordWrap = false;
            textBox.Dock = DockStyle.Fill;
            // "\r\n" is reduced to "\n" before "\n" is widened, so a "\r\n" break is not turned
            // into "\r\r\n"; null text shows as empty.
            textBox.Text = (text ?? "").Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            textBox.Select(0, 0);

            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.FlowDirection = FlowDirection.RightToLeft;
            buttonPanel.Height = 40;
            if (yesNo)
            {
                // Right-to-left flow puts the first button added at the right, so No sits to the
                // right of Yes.
                addButton(LangClass.getTextFromDict("No"), DialogResult.No);
                AcceptButton = addButton(LangClass.getTextFromDict("Yes"), DialogResult.Yes);
                // Controls[0] is No, the first button added, so Escape answers No.
                CancelButton = buttonPanel.Controls[0] as Button;
            }
            else
            {
                AcceptButton = CancelButton = addButton(LangClass.getTextFromDict("OK"), DialogResult.OK);
            }

            // The panel, added last, is docked first, so the filling box takes only the space
            // above it.
            Controls.Add(textBox);
            Controls.Add(buttonPanel);
            Theme.setForm(this);
        }

        private Button addButton(string text, DialogResult result)
        {
            Button button = new Button();
            button.Text = text;
            button.DialogResult = result;
            buttonPanel.Controls.Add(button);
            return button;
        }
    }
}
