/*
 * Applies a light or dark color scheme and a configured font to Windows Forms controls, choosing
 * by the darkTheme, fontBold and fontSize application settings. setForm colors a form and then
 * walks its control tree depth-first through setAllControls and setControl, and setFontSize walks
 * the same tree assigning fonts built by getFont. groupboxInit hooks the direct children's
 * MouseEnter to Item_MouseEnter, which reads the form's Tag as the list of group boxes and tints
 * the hovered one with addGreyLevel. setMenuTheme swaps tool strip renderers, so that in dark mode
 * CustomToolStripRenderer and MyColorTable draw menus from the static dark palette declared here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace blacknotepad
{
    class Theme
    {
        public static Color backColorLight = Color.FromArgb(240, 240, 240);
        public static Color backColorDark = Color.FromArgb(24, 24, 24);

        public static Color foreColorLight = Color.Black;
        public static Color foreColorDark = Color.FromArgb(200, 200, 200);

        /// <summary>
        /// Looked up by name once, during static initialization of Theme, and never refreshed; if
        /// no open form is named "Form1" at that moment the field stays null for the life of the
        /// process.
        /// </summary>
        private static Form1 Form1 = (Form1)Application.OpenForms["Form1"];

        /// <summary>
        /// custom DarkTheme section
        /// </summary>
        private static Color DarkMenuBackground = backColorDark;
        /// <summary>
        /// Used for selected, pressed and hovered menu items and buttons in MyColorTable.
        /// </summary>
        private static Color DarkMenuHighlight = Color.FromArgb(111, 111, 111);
        private static Color ImageMargin = Color.FromArgb(131, 131, 131);

        /// <summary>
        /// Static initializers run in textual order and Color is a struct, so this copies the value
        /// foreColorDark holds at startup; reassigning foreColorDark later does not change menu
        /// text color.
        /// </summary>
        private static Color DarkMenuTextColor = foreColorDark;

        #region win_api_needed

        [DllImport("user32", EntryPoint = "GetDC")]
        private static extern IntPtr GetDC(IntPtr hwnd);

        [DllImport("user32", EntryPoint = "ReleaseDC")]
        private static extern IntPtr ReleaseDC(IntPtr hwnd, IntPtr hdc);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private extern static IntPtr FindWindowEx(IntPtr parentHandle, IntPtr childAfter, string lclassName, string windowTitle);

        /// <summary>
        /// Sequential layout matches the Win32 RECT, so GetWindowRect can fill it directly through
        /// the out parameter.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            public int Left;        // x position of upper-left corner
            public int Top;         // y position of upper-left corner
            public int Right;       // x position of lower-right corner
            public int Bottom;      // y position of lower-right corner
        }

        [DllImport("user32.dll")]
        public static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect);

        [DllImport("user32.dll", SetLastError = true)]
        static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        #endregion
        /// <summary>
        /// The control passed in keeps its own font; only its descendants, at every depth, are
        /// given a new Font from getFont.
        /// </summary>
        public static void setFontSize(Control control)
        {
            foreach (Control c in control.Controls)
            {
                c.Font = getFont(c);
                if (c.Controls.Count > 0)
                {
                    setFontSize(c);
                }
            }
        }

        /// <summary>
        /// Builds a Segoe UI font in points, bold when fontBold is set. Buttons always get 9 pt and
        /// everything else gets the fontSize setting, so fontSize 12 with fontBold true gives a
        /// Label 12 pt Bold and a Button 9 pt Bold.
        /// </summary>
        public static Font getFont(Control control)
        {
            Font font = SystemFonts.MenuFont;
            try
            {
                FontStyle fontStyle = FontStyle.Regular;
                if (Properties.Settings.Default.fontBold)
                {
                    fontStyle = FontStyle.Bold;
                }
                float fontSize = Properties.Settings.Default.fontSize;
                if (control is Button)
                {
                    font = new Font("Segoe UI", 9, fontStyle, GraphicsUnit.Point);
                }
                else
                {
                    font = new Font("Segoe UI", fontSize, fontStyle, GraphicsUnit.Point);
                }

            }
            catch
            {
                // Any failure reading settings or creating the font, such as a size of zero or
                // less, which the Font constructor rejects, falls back to the system menu font.
                font = SystemFonts.MenuFont;
            }

            return font;
        }

        /// <summary>
        /// Exceptions are swallowed, so a failure partway through the control walk leaves the form
        /// only partly themed with no error shown.
        /// </summary>
        public static void setForm(Form form)
        {
            try
            {
                if (Properties.Settings.Default.darkTheme)
                {
                    form.BackColor = backColorDark;
                    form.ForeColor = foreColorDark;
                }
                else
                {
                    form.BackColor = backColorLight;
                    form.ForeColor = foreColorLight;
                }

                // The form's own colors are set first, then every descendant through
                // setAllControls.
                setAllControls(form);
            }
            catch
            {

            }

        }

        /// <summary>
        /// Recurses into every control that has children, including those setControl skips, so
        /// children of an excluded control are still themed.
        /// </summary>
        public static void setAllControls(Control control)
        {
            foreach (Control c in control.Controls)
            {
                setControl(c);
                if (c.Controls.Count > 0)
                {
                    setAllControls(c);
                }
            }
        }

        /// <summary>
        /// RichTextBox controls are left untouched so the editor keeps whatever colors it was given
        /// elsewhere; every other control gets the palette matching darkTheme.
        /// </summary>
        public static void setControl(Control control)
        {
            try
            {
                //exclusions
                if (control is RichTextBox)
                {
                    return;
                }
                if (Properties.Settings.Default.darkTheme)
                {
                    control.BackColor = backColorDark;
                    control.ForeColor = foreColorDark;
                }
                else
                {
                    control.BackColor = backColorLight;
                    control.ForeColor = foreColorLight;
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// trigger groupbox lightup effect
        /// </summary>
        /// <param name="control">form</param>
        /// <param name="groupBoxes">collects the form's groupboxes so their lighting can be handled</param>
        public static void groupboxInit(Control control, List<GroupBox> groupBoxes)
        {
            // Only direct children are visited, so group boxes nested inside other containers are
            // not collected and their descendants get no hover handler. Each call attaches the
            // handler again, so calling it twice on the same control fires Item_MouseEnter twice
            // per entry.
            try
            {
                foreach (Control c in control.Controls)
                {
                    c.MouseEnter += Item_MouseEnter;

                    if (c is GroupBox)
                    {
                        groupBoxes.Add((GroupBox)c);
                    }
                }
            }

            catch
            {
                // Emptying the list on failure makes Item_MouseEnter return early instead of
                // tinting a partial set.
                groupBoxes.Clear();
            }

        }

        /// <summary>
        /// Runs whenever the mouse enters a hooked control. All collected group boxes are first
        /// reset to the form's BackColor, and only if the sender is itself a group box is it then
        /// tinted, so moving onto any other hooked control simply clears the highlight.
        /// </summary>
        public static void Item_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                Form sentForm = ((Control)sender).FindForm();

                // The form's Tag must hold the List of group boxes; a null or different Tag makes
                // this cast or the Any call below throw, and the catch turns that into doing
                // nothing.
                List<GroupBox> boxList = (List<GroupBox>)sentForm.Tag;

                //avoid error if list is empty
                if (!boxList.Any())
                {
                    return;
                }

                // The form's current BackColor is the base, so the reset and the tint follow
                // whichever theme was last applied by setForm.
                Color color = sentForm.BackColor;

                foreach (GroupBox g in boxList)
                {
                    g.BackColor = color;
                }

                if (sender is GroupBox)
                {
                    GroupBox group = ((GroupBox)sender);
                    if (Properties.Settings.Default.darkTheme)
                    {
                        // Dark mode lightens the hovered box: the dark back color 24,24,24 becomes
                        // 39,39,39.
                        color = addGreyLevel(color, 15);
                    }
                    else
                    {
                        // Light mode darkens instead: 240,240,240 becomes 230,230,230.
                        color = addGreyLevel(color, -10);
                    }
                    group.BackColor = color;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Returns the background matching the current darkTheme setting, light by default.
        /// </summary>
        public static Color getBackColor()
        {
            Color color = backColorLight;
            if (Properties.Settings.Default.darkTheme)
            {
                color = backColorDark;
            }
            return color;
        }

        public static Color getForeColor()
        {
            Color color = foreColorLight;
            if (Properties.Settings.Default.darkTheme)
            {
                color = foreColorDark;
            }
            return color;
        }

        /// <summary>
        /// Only ContextMenuStrip, MenuStrip and StatusStrip are handled; any other object is
        /// ignored. Each call installs a new renderer instance, and the light branch installs a
        /// default professional renderer, which undoes an earlier dark renderer.
        /// </summary>
        public static void setMenuTheme(object menuObject)
        {
            //custom dark palette colors!

            if (Properties.Settings.Default.darkTheme)
            {
                //set the theme menuStrip
                if (menuObject is ContextMenuStrip)
                {
                    //cast the menu
                    ContextMenuStrip menuStrip = (ContextMenuStrip)menuObject;
                    //set the renderer
                    menuStrip.Renderer = new CustomToolStripRenderer();
                }
                else if (menuObject is MenuStrip)
                {
                    //cast the menu
                    MenuStrip menuStrip = (MenuStrip)menuObject;
                    //set the renderer
                    menuStrip.Renderer = new CustomToolStripRenderer();
                }
                else if (menuObject is StatusStrip)
                {
                    //cast the menu
                    StatusStrip menuStrip = (StatusStrip)menuObject;
                    //set the renderer
                    menuStrip.Renderer = new CustomToolStripRenderer();
                }
            }
            else
            {
                //set the theme menuStrip
                if (menuObject is ContextMenuStrip)
                {
                    //cast the menu
                    ContextMenuStrip menuStrip = (ContextMenuStrip)menuObject;
                    //set the renderer
                    menuStrip.Renderer = new ToolStripProfessionalRenderer(new ProfessionalColorTable());
                }
                else if (menuObject is MenuStrip)
                {
                    //cast the menu
                    MenuStrip menuStrip = (MenuStrip)menuObject;
                    //set the renderer
                    menuStrip.Renderer = new ToolStripProfessionalRenderer(new ProfessionalColorTable());
                }
                else if (menuObject is StatusStrip)
                {
                    //cast the menu
                    StatusStrip menuStrip = (StatusStrip)menuObject;
                    //set the renderer
                    menuStrip.Renderer = new ToolStripProfessionalRenderer(new ProfessionalColorTable());
                }
            }
        }

        /// <summary>
        /// A custom renderer to work along DarkTheme
        /// </summary>
        public class CustomToolStripRenderer : ToolStripProfessionalRenderer
        {
            /// <summary>
            /// Passing MyColorTable to the base renderer makes every background, border and
            /// highlight the base class paints come from the dark palette.
            /// </summary>
            public CustomToolStripRenderer() : base(new MyColorTable())
            { }
            /// <summary>
            /// Text defaults to the dark menu color. Items found in Form1.profileColorMenuList
            /// whose Name contains "color" (case-sensitive) instead take the color stored in the
            /// setting named at the same index of foreColorSettingList, so the two lists must stay
            /// parallel; an empty Color keeps the default.
            /// </summary>
            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                e.TextColor = DarkMenuTextColor;

                //set colors
                if (Form1.profileColorMenuList.Contains(e.Item) && e.Item.Name.Contains("color"))
                {
                    try
                    {
                        // The cast throws for items that are not ToolStripMenuItem, and the catch
                        // then leaves the default text color.
                        int index = Form1.profileColorMenuList.IndexOf((ToolStripMenuItem)e.Item);
                        if (index >= 0)
                        {
                            string setting = Form1.foreColorSettingList[index];
                            // The setting name is used as a key into the Settings indexer and the
                            // stored value is unboxed as a Color, so a missing name or a non-Color
                            // setting throws and is absorbed by the catch.
                            Color profileColor = (Color)Properties.Settings.Default[setting];
                            e.TextColor = profileColor.IsEmpty ? e.TextColor : profileColor;
                        }
                    }
                    catch
                    {

                    }
                }

                base.OnRenderItemText(e);
            }

            /// <summary>
            /// Submenu arrows of menu items are drawn in the dark text color so they stay visible
            /// on the dark background; other items keep the base arrow color.
            /// </summary>
            protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
            {
                if (e.Item is ToolStripMenuItem)
                {
                    e.ArrowColor = DarkMenuTextColor;
                }
                base.OnRenderArrow(e);
            }

            /// <summary>
            /// Replaces the default check glyph with a hand-drawn white tick, and the base method
            /// is not called. For a 16×16 image rectangle, Inflate(-2, -3) leaves 12×10 shifted by
            /// (2, 3); the line runs from the left edge at mid-height, down to a third of the width
            /// at the bottom, then up to the top right corner.
            /// </summary>
            protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e)
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                Rectangle imageRect = new Rectangle(e.ImageRectangle.Location, e.ImageRectangle.Size);
                imageRect.Inflate(-2, -3);
                using (Pen pen = new Pen(Color.White, 2))
                    e.Graphics.DrawLines(pen, new Point[] {
                 new Point(imageRect.Left  ,  imageRect.Bottom - imageRect.Height/2),
                 new Point(imageRect.Left + imageRect.Width/3, imageRect.Bottom ) ,
                 new Point(imageRect.Right,   imageRect.Top) });
            }
        }

        /// <summary>
        /// Every gradient begin, middle and end returns the same color, so menus, strips and
        /// highlights are filled flat rather than with gradients.
        /// </summary>
        public class MyColorTable : ProfessionalColorTable
        {
            public override Color ToolStripDropDownBackground
            {
                get { return DarkMenuBackground; }
            }
            public override Color ImageMarginGradientBegin
            {
                get { return ImageMargin; }
            }
            public override Color ImageMarginGradientMiddle
            {
                get { return ImageMargin; }
            }
            public override Color ImageMarginGradientEnd
            {
                get { return ImageMargin; }
            }
            public override Color MenuBorder
            {
                // A light gray outline separates drop-down menus from the dark form behind them.
                get { return Color.LightGray; }
            }
            public override Color MenuItemBorder
            {
                get { return Color.Black; }
            }
            public override Color MenuItemSelected
            {
                get { return DarkMenuHighlight; }
            }

            public override Color MenuStripGradientBegin
            {
                get { return DarkMenuBackground; }
            }
            public override Color MenuStripGradientEnd
            {
                get { return DarkMenuBackground; }
            }
            public override Color MenuItemSelectedGradientBegin
            {
                get { return DarkMenuHighlight; }
            }
            public override Color MenuItemSelectedGradientEnd
            {
                get { return DarkMenuHighlight; }
            }
            public override Color MenuItemPressedGradientBegin
            {
                get { return DarkMenuHighlight; }
            }
            public override Color MenuItemPressedGradientEnd
            {
                get { return DarkMenuHighlight; }
            }
            public override Color ButtonSelectedGradientBegin
            {
                get { return DarkMenuHighlight; }
            }
            public override Color ButtonSelectedGradientMiddle
            {
                get { return DarkMenuHighlight; }
            }
            public override Color ButtonSelectedGradientEnd
            {
                get { return DarkMenuHighlight; }
            }

        }

        /// <summary>
        /// lightens or darkens a color. Positive value lightens, negative values darken
        /// </summary>
        /// <param name="baseColor"></param>
        /// <param name="greyLevel"></param>
        /// <returns></returns>
        public static Color addGreyLevel(Color baseColor, int greyLevel)
        {
            // Starts as the input so the original color is returned unchanged if anything below
            // throws. The result is always opaque, since the three-argument FromArgb sets alpha to
            // 255 and discards the input's alpha.
            Color color = baseColor;

            try
            {
                // Each channel is shifted by the same amount and clamped separately, so 24,24,24
                // with +15 becomes 39,39,39 while 250,10,10 with +15 becomes 255,25,25.
                int red = sumColorComponent(baseColor.R, greyLevel);
                int green = sumColorComponent(baseColor.G, greyLevel);
                int blue = sumColorComponent(baseColor.B, greyLevel);

                color = Color.FromArgb(red, green, blue);
            }
            catch
            {

            }
            return color;
        }

        /// <summary>
        /// add two numbers constraining the result between 0 and 255. For the colors R-G-B
        /// </summary>
        /// <param name="component"></param>
        /// <param name="greyLevel"></param>
        /// <returns></returns>
        private static int sumColorComponent(int component, int greyLevel)
        {
            //component + grey level
            int componentSum = component + greyLevel;
            //keep into bounds 0, 255
            if (componentSum < 0)
            {
                // Darkening below zero is clamped: 5 + (-10) = -5 becomes 0.
                componentSum = 0;
            }
            else if (componentSum > 255)
            {
                // Lightening above 255 is clamped: 250 + 15 = 265 becomes 255, which keeps the
                // value in range for Color.FromArgb.
                componentSum = 255;
            }

            return componentSum;
        }
    }
}
