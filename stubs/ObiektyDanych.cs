// Stand-in for the MotoBiznes host: data objects (warehouses, prefixes, articles, replacements, orders) read from the stand-in database.
using System;
using System.Collections.Generic;
using System.Linq;
using SelroTro.MotoCls;

namespace SelroTro.ObiektyDanych
{
    public class CLMagazyn
    {
        public int NrMagazynu;
        public int Filia;

        public static List<CLMagazyn> ZwrocMagazyny(int filia)
        {
            return Magazyny.ZwrocMagazyny().Where(m => m.Filia == filia).ToList();
        }
    }

    public static class Magazyny
    {
        public static List<CLMagazyn> ZwrocMagazyny()
        {
            return CLBaza.Dane.Magazyny.Select(m => new CLMagazyn { NrMagazynu = m.Nr, Filia = m.FiliaId }).ToList();
        }

        public static Dictionary<int, string> ZwrocMagazynyNazwa()
        {
            return CLBaza.Dane.Magazyny.ToDictionary(m => m.Nr, m => m.Nazwa);
        }
    }

    public class CLPrefiks
    {
        public string Prefiks;
        public int CzasDostawy;
        public int LiczbaDniZapasu;
    }

    public static class Prefiksy
    {
        public static Dictionary<string, CLPrefiks> ZwrocPrefiksy()
        {
            return CLBaza.Dane.Prefiksy.ToDictionary(p => p.Nazwa,
                p => new CLPrefiks { Prefiks = p.Nazwa, CzasDostawy = p.CzasDostawy, LiczbaDniZapasu = p.LiczbaDniZapasu });
        }
    }

    /// <summary>
    /// Dane artykułu w jednym magazynie
    /// </summary>
    public class CLArtykulMagazyn
    {
        public int NrMagazynu;
        public decimal StanCalkowity;
        public decimal CenaZakupuSrednia;
        public decimal StanMin;
    }

    public class CLArtykul
    {
        public enum Tryb { Zbyt, Edycja }

        public int Art_id;
        public string Prefiks;
        public string Indeks;
        public string Nazwa;
        public string Opis;
        public string Uwagi;
        public int DostawcaId;
        public decimal IlSprzedazna;
        public int ArtKatalogId;
        public string WalutaZbytu;
        public int NrMagazynu;
        public Dictionary<int, CLArtykulMagazyn> Magazyny = new Dictionary<int, CLArtykulMagazyn>();

        public string PrefiksIndeks
        {
            get { return Prefiks + " " + Indeks; }
        }

        public CLArtykul(int artId)
        {
            CLBaza.Artykul a = CLBaza.Dane.DajArtykul(artId);
            Art_id = a.Id;
            Prefiks = a.Prefiks;
            Indeks = a.Indeks;
            Nazwa = a.Nazwa;
            Opis = a.Opis;
            Uwagi = a.Uwagi;
            DostawcaId = a.DostawcaId;
            IlSprzedazna = a.IlSprzedazna;
            ArtKatalogId = a.KatalogId;
            WalutaZbytu = a.WalutaZbytu;
            foreach (CLBaza.Magazyn m in CLBaza.Dane.Magazyny)
            {
                CLBaza.Stan s = CLBaza.Dane.Stany.FirstOrDefault(x => x.ArtId == artId && x.Mag == m.Nr) ?? new CLBaza.Stan();
                Magazyny[m.Nr] = new CLArtykulMagazyn { NrMagazynu = m.Nr, StanCalkowity = s.Ilosc, CenaZakupuSrednia = s.Cena, StanMin = s.StanMin };
            }
        }

        public static CLArtykul ZwrocArtykul(int artId, int kontrId, string waluta, bool zeStanami, int magazyn)
        {
            return new CLArtykul(artId) { NrMagazynu = magazyn };
        }

        public List<CLZamiennik> ZwrocListeZamiennikow(int magazyn, bool wszystkie)
        {
            return CLBaza.Dane.Zamienniki.Where(z => z.ArtId == Art_id)
                .Select(z => new CLZamiennik { Artykul = ZwrocArtykul(z.ZamiennikId, 0, WalutaZbytu, true, magazyn) }).ToList();
        }
    }

    public class CLZamiennik
    {
        public CLArtykul Artykul;
    }

    public class CLZamowienie
    {
        public string NrZamowienia;

        public static CLZamowienie ZwrocOtwarteZamowienie(int dostawcaId)
        {
            CLBaza.Zamowienie z = CLBaza.Dane.Zamowienia.FirstOrDefault(x => x.Otwarte && x.DostawcaId == dostawcaId);
            return z == null ? null : new CLZamowienie { NrZamowienia = z.Nr };
        }

        /// <summary>
        /// Zakłada nowe otwarte zamówienie u dostawcy
        /// </summary>
        public static CLZamowienie OtworzZamowienie(int dostawcaId)
        {
            string nr = "ZAM/" + (CLBaza.Dane.Zamowienia.Count + 1) + "/" + DateTime.Today.Year;
            CLBaza.Dane.Zamowienia.Add(new CLBaza.Zamowienie { Nr = nr, DostawcaId = dostawcaId, Otwarte = true });
            return ZwrocOtwarteZamowienie(dostawcaId);
        }

        public static string DodajPozycjeDoZamowienia(int dostawcaId, string nrZamowienia, int uzytId, string nazwiskoImie, int artId,
            decimal ilosc, decimal cena, string status, string uwagi, int pozycja, decimal ilSprzedazna)
        {
            CLZamowienie zamowienie = ZwrocOtwarteZamowienie(dostawcaId) ?? OtworzZamowienie(dostawcaId);
            CLBaza.Dane.PozycjeZamowien.Add(new CLBaza.PozycjaZamowienia
            {
                Nr = zamowienie.NrZamowienia, ArtId = artId, Ilosc = ilosc, Cena = cena, Uwagi = uwagi ?? ""
            });
            return zamowienie.NrZamowienia;
        }
    }
}
