// Stand-in for the MotoBiznes host: kLinia, a thin separator line.
using System.Windows.Forms;

namespace SelroTro.Komponenty
{
    /// <summary>Cienka linia rysowana kolorem tła (BackColor) na całej powierzchni kontrolki.</summary>
    public class kLinia : Control
    {
    }
}
