// Stand-in for Guna.UI2.WinForms' Guna2ComboBox (no registry serves Guna.UI2): a plain ComboBox
// with the members that Form1.Designer.cs sets. It draws its items' text itself, because the
// designer makes it owner-drawn, and it accepts the designer's transparent background.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Guna.UI2.WinForms
{
    public class Guna2ComboBox : ComboBox
    {
        public Guna2ComboBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public Color FocusedColor { get; set; }
        public DurumRenkleri FocusedState { get; } = new DurumRenkleri();

        // ComboBox hands its colour on to an inner text box that refuses a transparent one.
        protected override void OnBackColorChanged(EventArgs e)
        {
            if (BackColor != Color.Transparent)
                base.OnBackColorChanged(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
