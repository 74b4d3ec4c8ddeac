// Stand-in for the MotoBiznes database: the tables the module and the host stand-ins read, loaded from an XML data file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace SelroTro.MotoCls
{
    /// <summary>
    /// Baza danych MotoBiznes (zastępcza): jeden element pliku = jeden wiersz tabeli, atrybuty = kolumny.
    /// Daty dokumentów są zapisane w dniach wstecz od dnia wczytania (atrybut Dni).
    /// </summary>
    public class CLBaza
    {
        public class Filia { public int Id; public string Nazwa; }
        public class Uzytkownik { public int Id; public string NazwiskoImie; public int NrProfilu; }
        public class Prawo { public int UzytId; public int FiliaId; public string Wartosc; }
        public class Magazyn { public int Nr; public string Nazwa; public int FiliaId; }
        public class Prefiks { public string Nazwa; public int CzasDostawy; public int LiczbaDniZapasu; }
        public class Kontrahent { public int Id; public string Nazwa; }
        public class Artykul
        {
            public int Id; public string Prefiks; public string Indeks; public string Nazwa; public string Opis = ""; public string Uwagi = "";
            public int OpiekunId; public int DostawcaId; public bool Wyprzedaz; public decimal IlOpakowanie; public decimal IlPaleta;
            public decimal IlSprzedazna = 1; public int KatalogId; public string WalutaZbytu = "PLN";
        }
        public class Stan { public int ArtId; public int Mag; public decimal Ilosc; public decimal Cena; public decimal StanMin; public decimal StanPzD; }
        /// <summary>Typ: S sprzedaż, Z zwrot, PZ przyjęcie, SU sprzedaż utracona</summary>
        public class Dokument { public string Typ; public string Nr = ""; public int ArtId; public int Mag; public int Dni; public decimal Ilosc; public DateTime Data; }
        public class Zamowienie { public string Nr; public int DostawcaId; public bool Otwarte; }
        public class PozycjaZamowienia { public string Nr; public int ArtId; public decimal Ilosc; public decimal Cena; public string Uwagi = ""; }
        public class Zamiennik { public int ArtId; public int ZamiennikId; }
        public class Tekst { public int Nr; public string Tresc; }

        public static CLBaza Dane = new CLBaza();

        public List<Filia> Filie = new List<Filia>();
        public List<Uzytkownik> Uzytkownicy = new List<Uzytkownik>();
        public List<Prawo> Prawa = new List<Prawo>();
        public List<Magazyn> Magazyny = new List<Magazyn>();
        public List<Prefiks> Prefiksy = new List<Prefiks>();
        public List<Kontrahent> Kontrahenci = new List<Kontrahent>();
        public List<Artykul> Artykuly = new List<Artykul>();
        public List<Stan> Stany = new List<Stan>();
        public List<Dokument> Dokumenty = new List<Dokument>();
        public List<Zamowienie> Zamowienia = new List<Zamowienie>();
        public List<PozycjaZamowienia> PozycjeZamowien = new List<PozycjaZamowienia>();
        public List<Zamiennik> Zamienniki = new List<Zamiennik>();
        public List<Tekst> Teksty = new List<Tekst>();

        /// <summary>
        /// Wczytuje plik danych i ustawia go jako bieżącą bazę
        /// </summary>
        public static CLBaza Wczytaj(string sciezka)
        {
            XElement root = XDocument.Load(sciezka).Root;
            CLBaza baza = new CLBaza();
            MethodInfo czytaj = typeof(CLBaza).GetMethod("Czytaj", BindingFlags.NonPublic | BindingFlags.Static);
            foreach (FieldInfo tabela in typeof(CLBaza).GetFields().Where(f => f.FieldType.IsGenericType))
                tabela.SetValue(baza, czytaj.MakeGenericMethod(tabela.FieldType.GetGenericArguments()[0]).Invoke(null, new object[] { root }));
            foreach (Dokument d in baza.Dokumenty)
                d.Data = DateTime.Today.AddDays(-d.Dni);
            Dane = baza;
            return baza;
        }

        private static List<T> Czytaj<T>(XElement root) where T : new()
        {
            return root.Elements(typeof(T).Name).Select(e =>
            {
                T wiersz = new T();
                foreach (XAttribute a in e.Attributes())
                {
                    var pole = typeof(T).GetField(a.Name.LocalName);
                    pole.SetValue(wiersz, Convert.ChangeType(a.Value, pole.FieldType, CultureInfo.InvariantCulture));
                }
                return wiersz;
            }).ToList();
        }

        public Artykul DajArtykul(int artId)
        {
            return Artykuly.FirstOrDefault(a => a.Id == artId);
        }

        /// <summary>
        /// Stan artykułu w magazynie; brakujący wiersz jest dopisywany z zerami
        /// </summary>
        public Stan DajStan(int artId, int mag)
        {
            Stan stan = Stany.FirstOrDefault(s => s.ArtId == artId && s.Mag == mag);
            if (stan == null)
            {
                stan = new Stan { ArtId = artId, Mag = mag };
                Stany.Add(stan);
            }
            return stan;
        }
    }
}
