// Stand-in for the MotoBiznes host: lookups of prefixes, product managers and suppliers in the stand-in database.
using System.Linq;
using SelroTro.MotoCls;

namespace SelroTro.Zwrotnica
{
    public class ZWArtykul
    {
        /// <summary>
        /// Prefiksy artykułów, których opiekunem jest użytkownik (wszystkie dla 0)
        /// </summary>
        public string[] ZwrocPrefiksy(int uzytId)
        {
            return CLBaza.Dane.Prefiksy.Select(p => p.Nazwa)
                .Where(p => uzytId == 0 || CLBaza.Dane.Artykuly.Any(a => a.Prefiks == p && a.OpiekunId == uzytId)).ToArray();
        }
    }

    public class ZWUzytkownik
    {
        public string[] DajProductManagerow(string prefiks)
        {
            return CLBaza.Dane.Uzytkownicy
                .Where(u => CLBaza.Dane.Artykuly.Any(a => a.Prefiks == prefiks && a.OpiekunId == u.Id))
                .Select(u => u.Id + "|" + u.NazwiskoImie).ToArray();
        }
    }

    public class ZWKontrahent
    {
        public string[] DajListeKontrahentow(string prefiks)
        {
            return CLBaza.Dane.Kontrahenci
                .Where(k => CLBaza.Dane.Artykuly.Any(a => a.Prefiks == prefiks && a.DostawcaId == k.Id))
                .Select(k => k.Id + "|" + k.Nazwa).ToArray();
        }
    }
}
