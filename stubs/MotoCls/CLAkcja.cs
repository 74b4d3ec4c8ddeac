// Stand-in for the MotoBiznes host: a named user action (access right code).
namespace SelroTro.MotoCls
{
    public class CLAkcja
    {
        public string Kod;

        public CLAkcja(string kod)
        {
            Kod = kod;
        }
    }
}
