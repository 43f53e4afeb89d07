// Part of the Guna.UI2 stand-in: the colours that the designer gives a control's focused, hover
// and disabled states.
using System.Drawing;

namespace Guna.UI2.WinForms
{
    public class DurumRenkleri
    {
        public Color BorderColor { get; set; }
        public Color FillColor { get; set; }
        public Color ForeColor { get; set; }
        public Color PlaceholderForeColor { get; set; }
    }
}
