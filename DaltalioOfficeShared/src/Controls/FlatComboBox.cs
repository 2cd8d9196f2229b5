/*
 * Wraps a drop-down-list ComboBox in a Control that paints its own one-pixel rounded border on a
 * white background, inset by fixed padding. Focus and mouse enter/leave events from the inner
 * ComboBox set a hover flag and force a repaint. The Paint handler then chooses the border pen
 * from that state, with focus winning over hover. Resizing the wrapper moves and resizes the
 * child, and focus given to the wrapper is passed on to the child. Text, Items, SelectedItem and
 * DisplayMember read and write straight through to the ComboBox.
 */
using Daltalio.Office.Shared.Util;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Daltalio.Office.Shared.Controls
{
    static class FlatStyle
    {
        public static readonly Color PrimaryColor = Color.FromArgb(0, 120, 212);
        public static readonly Color SecondaryColor = Color.FromArgb(99, 99, 99);

        public const int BorderWidth = 1;
        public const int BorderRadius = 2;
        public const int PaddingX = 4;
        public const int PaddingY = 2;

        /// <summary>
        /// These pens are static and shared by both flat controls and are not disposed here, so no
        /// caller should dispose them.
        /// </summary>
        public static readonly Pen DefaultBorderPen = new Pen(SecondaryColor);
        public static readonly Pen HoverBorderPen = new Pen(Color.Black);
        public static readonly Pen FocusBorderPen = new Pen(PrimaryColor);
    }

    public class FlatComboBox : Control
    {
        private ComboBox comboBox;

        public override string Text
        {
            get => comboBox.Text;
            set => comboBox.Text = value;
        }
        public ComboBox.ObjectCollection Items => comboBox.Items;
        public object SelectedItem { get => comboBox.SelectedItem; set => comboBox.SelectedItem = value; }
        public string DisplayMember { get => comboBox.DisplayMember; set => comboBox.DisplayMember = value; }

        bool mouseHover = false;

        public FlatComboBox()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            comboBox = new ComboBox();
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            comboBox.GotFocus += (_, __) => Refresh();
            comboBox.LostFocus += (_, __) => Refresh();
            comboBox.MouseEnter += (_, __) => { mouseHover = true; Refresh(); };
            comboBox.MouseLeave += (_, __) => { mouseHover = false; Refresh(); };

            Cursor = Cursors.Hand;

            SuspendLayout();
            Controls.Add(comboBox);
            ResumeLayout();

            AdjustSizes();
            SizeChanged += (_, __) => AdjustSizes();
            Paint += (_, e) => DrawBorders(e.Graphics);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);

            comboBox.Focus();
        }

        private void AdjustSizes()
        {
            comboBox.Width = Width - 2 * (FlatStyle.BorderWidth + FlatStyle.PaddingX);
            comboBox.Height = Height - 2 * (FlatStyle.BorderWidth + FlatStyle.PaddingY);
            comboBox.Left = FlatStyle.BorderWidth + FlatStyle.PaddingX;
            comboBox.Top = FlatStyle.BorderWidth + FlatStyle.PaddingY;

            // The wrapper's height is taken back from the child after sizing it, so if the
            // ComboBox keeps another height the wrapper follows. For example, Width 200 and Height
            // 30 give the child 190 by 24 at (5, 3).
            Height = comboBox.Height + 2 * (FlatStyle.BorderWidth + FlatStyle.PaddingY);
        }

        private void DrawBorders(Graphics g)
        {
            g.Clear(Color.White);

            var borderPen = GetBorderPen();

            // Ending the path at Width - 1 and Height - 1 keeps the right and bottom edges of the
            // one-pixel outline inside the client area.
            using var borderPath = RoundedRectangle.Create(0, 0, Width - 1, Height - 1, FlatStyle.BorderRadius);

            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            g.DrawPath(borderPen, borderPath);
        }

        private Pen GetBorderPen()
        {
            if (comboBox.ContainsFocus)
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
