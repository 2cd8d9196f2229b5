/*
 * Hosts a borderless TextBox inside a Control that draws the same padded, rounded border as the
 * flat combo box, using the shared pens and metrics. Focus and mouse events from the inner box
 * drive repaints, and focus on the wrapper is forwarded to it. Pressing Return raises OnConfirmed
 * instead of reaching the TextBox.
 */
using Daltalio.Office.Shared.Util;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Daltalio.Office.Shared.Controls
{
    public class FlatTextBox : Control
    {
        private TextBox textBox;

        public override string Text
        {
            get => textBox.Text;
            set => textBox.Text = value;
        }

        public char PasswordChar { get => textBox.PasswordChar; set => textBox.PasswordChar = value; }

        bool mouseHover = false;

        public event Action OnConfirmed;

        public FlatTextBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sizes are first computed before the TextBox's border is removed and before it becomes a
        /// child; each later SizeChanged recomputes them.
        /// </summary>
        private void InitializeComponent()
        {
            textBox = new TextBox();

            SizeChanged += (_, __) => AdjustSizes();
            Paint += (_, e) => DrawBorders(e.Graphics);

            AdjustSizes();

            textBox.KeyDown += TextBox_KeyDown;
            textBox.BorderStyle = BorderStyle.None;
            textBox.GotFocus += (_, __) => Refresh();
            textBox.LostFocus += (_, __) => Refresh();
            textBox.MouseEnter += (_, __) => { mouseHover = true; Refresh(); };
            textBox.MouseLeave += (_, __) => { mouseHover = false; Refresh(); };

            Cursor = Cursors.IBeam;

            SuspendLayout();
            Controls.Add(textBox);
            ResumeLayout();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);

            textBox.Focus();
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                OnConfirmed?.Invoke();

                // Marking the key handled and suppressed stops Return from reaching the TextBox as
                // a key press.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void AdjustSizes()
        {
            textBox.Width = Width - 2 * (FlatStyle.BorderWidth + FlatStyle.PaddingX);
            textBox.Height = Height - 2 * (FlatStyle.BorderWidth + FlatStyle.PaddingY);
            textBox.Left = FlatStyle.BorderWidth + FlatStyle.PaddingX;
            textBox.Top = FlatStyle.BorderWidth + FlatStyle.PaddingY;

            // The wrapper's height follows the child's: with border 1 and vertical padding 2 it is
            // the child's height plus 6.
            Height = textBox.Height + 2 * (FlatStyle.BorderWidth + FlatStyle.PaddingY);
        }

        private void DrawBorders(Graphics g)
        {
            g.Clear(Color.White);

            var borderPen = GetBorderPen();

            using var borderPath = RoundedRectangle.Create(0, 0, Width - 1, Height - 1, FlatStyle.BorderRadius);

            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            g.DrawPath(borderPen, borderPath);
        }

        private Pen GetBorderPen()
        {
            if (textBox.ContainsFocus) 
            {
                return FlatStyle.FocusBorderPen;
            }
            else if (mouseHover)
            {
                return FlatStyle.HoverBorderPen;
            }

            return FlatStyle.DefaultBorderPen;
        }
    }
}
