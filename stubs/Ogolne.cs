// Stand-in for the MotoBiznes host: general settings, texts, config, logged-in user and branch rights.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelroTro.MotoCls;

namespace SelroTro.Ogolne
{
    public enum TypStanuArtykulu { Calkowity, Dostepny }

    public enum TypDanychExport { Opis, Dane }

    public static class CLOgolne
    {
        public static string WalutaDomyslna = "PLN";
        public static TypStanuArtykulu TypStanu = TypStanuArtykulu.Calkowity;
        public static string SciezkaRaportow = Path.Combine(Path.GetTempPath(), "MotoBiznes", "Raporty");
        public static int AktualnieWybranaFilia = 1;
    }

    /// <summary>
    /// Teksty programu z tabeli tekstów i komunikaty dla użytkownika
    /// </summary>
    public class CLKomunikaty
    {
        public string ZwrocTekst(int nr)
        {
            CLBaza.Tekst tekst = CLBaza.Dane.Teksty.FirstOrDefault(t => t.Nr == nr);
            return tekst != null ? tekst.Tresc : "#" + nr;
        }

        public void Uwaga(int nr)
        {
            MessageBox.Show(ZwrocTekst(nr), "MotoBiznes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void Informacja(string tekst)
        {
            MessageBox.Show(tekst, "MotoBiznes", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// Konfiguracja programu: pary klucz=wartość w pliku
    /// </summary>
    public static class CLConfig
    {
        public static string Plik = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MotoBiznes", "config.txt");

        private static Dictionary<string, string> Czytaj()
        {
            Dictionary<string, string> klucze = new Dictionary<string, string>();
            if (File.Exists(Plik))
                foreach (string linia in File.ReadAllLines(Plik))
                {
                    int i = linia.IndexOf('=');
                    if (i > 0) klucze[linia.Substring(0, i)] = linia.Substring(i + 1);
                }
            return klucze;
        }

        public static string OdczytajWartosc(string klucz)
        {
            string wartosc;
            return Czytaj().TryGetValue(klucz, out wartosc) ? wartosc : "";
        }

        public static void ZapiszKlucz(string klucz, string wartosc)
        {
            Dictionary<string, string> klucze = Czytaj();
            klucze[klucz] = wartosc;
            Directory.CreateDirectory(Path.GetDirectoryName(Plik));
            File.WriteAllLines(Plik, klucze.Select(k => k.Key + "=" + k.Value));
        }
    }

    public class CLUzytkownik
    {
        public static CLUzytkownik Uzytkownik;

        public int Uzyt_id;
        public string NazwiskoImie;
        public int NrProfilu;

        public static CLUzytkownik Zaloguj(int uzytId)
        {
            CLBaza.Uzytkownik u = CLBaza.Dane.Uzytkownicy.First(x => x.Id == uzytId);
            Uzytkownik = new CLUzytkownik { Uzyt_id = u.Id, NazwiskoImie = u.NazwiskoImie, NrProfilu = u.NrProfilu };
            return Uzytkownik;
        }
    }

    public static class CLListaFilii
    {
        public static string ZwrocPrawoDoAktualnejFiliiUzytkownika()
        {
            CLBaza.Prawo prawo = CLBaza.Dane.Prawa.FirstOrDefault(p => p.UzytId == CLUzytkownik.Uzytkownik.Uzyt_id
                && p.FiliaId == CLOgolne.AktualnieWybranaFilia);
            return prawo != null ? prawo.Wartosc : "";
        }
    }
}
