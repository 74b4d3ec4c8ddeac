/*
 * Holds one article row of the rotation analysis, as filled in by ZWRotacja. It can zero the order
 * quantity for excluded rotation letters and writes itself as semicolon-separated CSV, with a
 * header method whose columns match the row method.
 */
using System;
using System.Linq;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Jeden artykuł analizy rotacji
    /// </summary>
    public class CLRotacja
    {
        public int ArtId { get; set; }
        public string Prefiks { get; set; }
        public string Indeks { get; set; }
        public string Nazwa { get; set; }
        /// <summary>
        /// This is "", "C", "B" or "A", depending on how many of the three periods had sales.
        /// </summary>
        public string Rotacja { get; set; }
        /// <summary>
        /// Okres1 is the most recent period and Okres3 the oldest. The Zwroty fields follow the
        /// same order.
        /// </summary>
        public decimal Okres1 { get; set; }
        public decimal Okres2 { get; set; }
        public decimal Okres3 { get; set; }
        public decimal Zwroty1 { get; set; }
        public decimal Zwroty2 { get; set; }
        public decimal Zwroty3 { get; set; }
        /// <summary>Średnia sprzedaż dzienna z trzech okresów</summary>
        public decimal Srednia { get; set; }
        public decimal SprzedazMax { get; set; }
        public decimal StanMagazynu { get; set; }
        public decimal StanZamowiony { get; set; }
        public decimal Zamowic { get; set; }
        public decimal CenaZakupu { get; set; }
        public decimal StanMinimalny { get; set; }
        public decimal IloscWOpakowaniu { get; set; }
        public decimal IloscWPalecie { get; set; }
        public decimal SprzedazUtracona { get; set; }
        public decimal StanPzD { get; set; }
        public DateTime DataOstatniejPZ { get; set; }
        public bool Select { get; set; }
        /// <summary>Ilość do zamówienia zmieniona ręcznie</summary>
        public bool Edycja { get; set; }

        /// <summary>
        /// Zeruje ilość do zamówienia, gdy rotacja artykułu jest na liście wykluczonych (oddzielane przecinkami),
        /// a ilość nie była zmieniona ręcznie
        /// </summary>
        public void WykluczWybraneRotacjezZamowienia(string ograniczenia)
        {
            // A quantity marked as edited by hand is never overwritten. A null or empty list
            // leaves Zamowic as it is.
            if (Edycja || string.IsNullOrEmpty(ograniczenia)) return;

            // Entries are trimmed and compared ignoring case, and empty entries are skipped. For
            // example, "a, B" zeroes rows rated A or B, but never rows with an empty Rotacja.
            if (ograniczenia.Split(',').Select(r => r.Trim()).Any(r => r != "" && string.Equals(r, Rotacja, StringComparison.OrdinalIgnoreCase)))
                Zamowic = 0;
        }

        public string ExportNaglowkowCSV()
        {
            // There are 22 columns, and their order must match the array in ExportPozycjiDoCSV.
            // Periods run oldest first (3, 2, 1), and the "Srednia MAX" column carries
            // SprzedazMax, the largest period total.
            return "Prefiks;Indeks;Rotacja;Nazwa;Srednia;Srednia MAX;Okres 3;Okres 2;Okres 1;Stan całkowity;Zamowione;Zamówić;"
                + "Opakowanie;Paleta;Cena zakupu;Stan minimalny;Zwroty 3;Zwroty 2;Zwroty 1;Sprzedaż utracona;Stan PzD;Data PZ"
                + Environment.NewLine;
        }

        public string ExportPozycjiDoCSV()
        {
            // A missing PZ date, stored as DateTime.MinValue, is written as an empty cell.
            object[] wartosci = { Prefiks, Indeks, Rotacja, Nazwa, Srednia, SprzedazMax, Okres3, Okres2, Okres1, StanMagazynu,
                StanZamowiony, Zamowic, IloscWOpakowaniu, IloscWPalecie, CenaZakupu, StanMinimalny, Zwroty3, Zwroty2, Zwroty1,
                SprzedazUtracona, StanPzD, DataOstatniejPZ == DateTime.MinValue ? "" : DataOstatniejPZ.ToShortDateString() };
            // string.Join calls ToString on each value, so decimals and the date follow the
            // current culture.
            return string.Join(";", wartosci) + Environment.NewLine;
        }
    }
}
