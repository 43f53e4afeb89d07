// Stand-in for Guna.UI2.WinForms' Guna2TextBox (no registry serves Guna.UI2): a plain TextBox
// with the members that StokListesics.cs sets. The state colours are kept, not drawn; an empty box
// shows its placeholder.
using System.Drawing;
using System.Windows.Forms;

namespace Guna.UI2.WinForms
{
    public class Guna2TextBox : TextBox
    {
        public string DefaultText
        {
            get { return Text; }
            set { Text = value; }
        }

        public string PlaceholderText { get; set; }
        public DurumRenkleri DisabledState { get; } = new DurumRenkleri();
        public DurumRenkleri FocusedState { get; } = new DurumRenkleri();
        public DurumRenkleri HoverState { get; } = new DurumRenkleri();

        // An empty box shows its placeholder text, greyed.
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F && Text.Length == 0 && !string.IsNullOrEmpty(PlaceholderText))
            {
                using (Graphics g = CreateGraphics())
                    TextRenderer.DrawText(g, PlaceholderText, Font, ClientRectangle, SystemColors.GrayText,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
