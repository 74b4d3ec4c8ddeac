/*
 * Builds the rotation analysis for one warehouse from the in-memory data in CLBaza.Dane. Articles
 * of the prefix are filtered and then taken in Indeks order. For each article, its documents in
 * the warehouse are summed over three back-to-back windows of okres days that end today. Those
 * sums, the stock row and the open orders then give the average, the peak, the rotation letter and
 * the quantity to order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelroTro.MotoCls;
using SelroTro.ObiektyDanych;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Wyliczenie analizy rotacji z bazy danych
    /// </summary>
    public class ZWRotacja
    {
        /// <summary>
        /// Zwraca pozycje rotacji artykułów prefiksu w magazynie za trzy kolejne okresy
        /// </summary>
        /// <param name="opiekun">0 - wszyscy</param>
        /// <param name="dostawca">0 - wszyscy</param>
        /// <param name="wyprzedaz">0 - wszystkie, 1 - tylko wyprzedaż, 2 - bez wyprzedaży</param>
        /// <param name="bezPustych">pomija artykuły bez rotacji</param>
        public List<CLRotacja> PobierzRotacje(string prefiks, int okres, int magazyn, int czasDostawy, int zapas,
            string ograniczenia, int opiekun, int dostawca, string filtr, int wyprzedaz, bool bezPustych)
        {
            CLBaza baza = CLBaza.Dane;
            DateTime dzis = DateTime.Today;
            List<CLRotacja> pozycje = new List<CLRotacja>();

            // Prefiks must match exactly. An opiekun or dostawca of 0 and an empty filtr disable
            // their filter, and the name match ignores case. wyprzedaz 1 keeps only articles with
            // Wyprzedaz true, while any other non-zero value keeps only those with false.
            var artykuly = baza.Artykuly.Where(a => a.Prefiks == prefiks
                && (opiekun == 0 || a.OpiekunId == opiekun)
                && (dostawca == 0 || a.DostawcaId == dostawca)
                && (string.IsNullOrEmpty(filtr) || a.Nazwa.IndexOf(filtr, StringComparison.OrdinalIgnoreCase) >= 0)
                && (wyprzedaz == 0 || a.Wyprzedaz == (wyprzedaz == 1)));

            foreach (CLBaza.Artykul a in artykuly.OrderBy(a => a.Indeks))
            {
                // This is read once per article, so each suma call below scans this short list
                // instead of every document. Period n covers (today − n·okres, today −
                // (n−1)·okres], where today is midnight. With okres 30, period 1 is (today−30,
                // today] and period 3 is (today−90, today−60]. A document dated after today's
                // midnight falls in no period.
                var dokumenty = baza.Dokumenty.Where(d => d.ArtId == a.Id && d.Mag == magazyn).ToList();
                // ilość dokumentów danego typu w okresie n (1 - ostatni)
                Func<string, int, decimal> suma = (typ, n) => dokumenty
                    .Where(d => d.Typ == typ && d.Data > dzis.AddDays(-n * okres) && d.Data <= dzis.AddDays(-(n - 1) * okres))
                    .Sum(d => d.Ilosc);

                // SprzedazUtracona adds SU documents from all three periods. DataOstatniejPZ stays
                // DateTime.MinValue when there is no PZ document.
                CLRotacja r = new CLRotacja
                {
                    ArtId = a.Id, Prefiks = a.Prefiks, Indeks = a.Indeks, Nazwa = a.Nazwa,
                    IloscWOpakowaniu = a.IlOpakowanie, IloscWPalecie = a.IlPaleta,
                    Okres1 = suma("S", 1), Okres2 = suma("S", 2), Okres3 = suma("S", 3),
                    Zwroty1 = suma("Z", 1), Zwroty2 = suma("Z", 2), Zwroty3 = suma("Z", 3),
                    SprzedazUtracona = suma("SU", 1) + suma("SU", 2) + suma("SU", 3),
                    DataOstatniejPZ = dokumenty.Where(d => d.Typ == "PZ").Select(d => d.Data).DefaultIfEmpty(DateTime.MinValue).Max()
                };

                // This is the daily average over 3·okres days. For example, 30 + 60 + 0 sold with
                // okres 30 gives 90 / 90 = 1.00. An okres of 0 makes the decimal division throw
                // DivideByZeroException.
                r.Srednia = Math.Round((r.Okres1 + r.Okres2 + r.Okres3) / (3 * okres), 2);
                r.SprzedazMax = Math.Max(r.Okres1, Math.Max(r.Okres2, r.Okres3));
                // The letter comes from how many periods have a positive sum: 0 → "", 1 → "C", 2 →
                // "B", 3 → "A". For example, 5, 0, 2 gives two periods and so "B".
                r.Rotacja = new[] { "", "C", "B", "A" }[new[] { r.Okres1, r.Okres2, r.Okres3 }.Count(o => o > 0)];
                if (bezPustych && r.Rotacja == "") continue;

                // With no stock row for this warehouse, a fresh CLBaza.Stan supplies the values.
                CLBaza.Stan stan = baza.Stany.FirstOrDefault(s => s.ArtId == a.Id && s.Mag == magazyn) ?? new CLBaza.Stan();
                r.StanMagazynu = stan.Ilosc;
                r.CenaZakupu = stan.Cena;
                r.StanMinimalny = stan.StanMin;
                r.StanPzD = stan.StanPzD;
                // This adds order lines of the article from every open order, with no warehouse
                // filter.
                r.StanZamowiony = baza.PozycjeZamowien.Where(p => p.ArtId == a.Id
                    && baza.Zamowienia.Any(z => z.Otwarte && z.Nr == p.Nr)).Sum(p => p.Ilosc);

                // The need is the larger of the forecast and StanMinimalny. For example, Srednia
                // 0.35 with czasDostawy 7 and zapas 3 gives 3.5. If StanMinimalny is 2, 3.5 is
                // kept, and with no stock or orders Zamowic is Ceiling(3.5) = 4. A negative
                // shortfall becomes 0.
                decimal potrzeba = Math.Max(r.Srednia * (czasDostawy + zapas), r.StanMinimalny);
                r.Zamowic = Math.Max(0, Math.Ceiling(potrzeba - r.StanMagazynu - r.StanZamowiony));

                pozycje.Add(r);
            }
            return pozycje;
        }
    }
}
