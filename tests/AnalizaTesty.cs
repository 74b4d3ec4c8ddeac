/*
 * Drives the rotation form and the rotation query on the data loaded from dane.xml. Form tests
 * pick a prefix, commit it and add analysis tabs by calling handlers by name. Query tests call
 * ZWRotacja.PobierzRotacje directly and inspect the returned CLRotacja items. A dialog answer is
 * registered with GdyOkno before the call that opens the dialog, and its returned function is read
 * afterwards to get the dialog text. The expected numbers all come from the fixture data and the
 * ZW lookups, so changing either changes them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelroTro.MotoBiznes;
using SelroTro.MotoCls;
using SelroTro.ObiektyDanych;
using SelroTro.Komponenty.TreeList;
using SelroTro.Zwrotnica;
using Xunit;
using static SelroTro.Rotacja.Tests.Srodowisko;

namespace SelroTro.Rotacja.Tests
{
    public class AnalizaTesty
    {
        static FmRotacja ZPrefiksem(string prefiks)
        {
            FmRotacja fm = OtworzRotacje();
            Pole<ComboBox>(fm, "cbPrefiks").SelectedItem = prefiks;
            // Setting SelectedItem from code does not raise SelectionChangeCommitted, so the
            // commit handler is called explicitly. This fills delivery time, reserve and the owner
            // and supplier lists before a tab is added.
            Wywolaj(fm, "cbPrefiks_SelectionChangeCommitted", null, null);
            return fm;
        }

        [Fact]
        public void WyborPrefiksuUstawiaDostaweZapasOpiekunowIDostawcow()
        {
            FmRotacja fm = ZPrefiksem("FEB");
            // FEB fills delivery 5 and reserve 10, while a BOS tab below shows 7 and 14, so these
            // values are taken per prefix.
            Assert.Equal("5 10", Pole<TextBox>(fm, "tbCzasDostawy").Text + " " + Pole<TextBox>(fm, "tbZapas").Text);
            // Both combo boxes hold KeyValuePair<int,string> items, and each one is rendered as
            // "key value" for comparison.
            Func<string, IEnumerable<string>> lista = n => Pole<ComboBox>(fm, n).Items.Cast<KeyValuePair<int, string>>().Select(p => p.Key + " " + p.Value);
            // A leading 0 "(wszyscy)" entry comes before the people and suppliers found for the
            // prefix. Those come from the "id|name" strings of DajProductManagerow and
            // DajListeKontrahentow.
            Assert.Equal(new[] { "0 (wszyscy)", "2 Nowak Anna", "3 Wiśniewski Piotr" }, lista("cbOpiekun"));
            Assert.Equal(new[] { "0 (wszyscy)", "11 Auto Partner SA", "12 Moto-Profil Sp. z o.o." }, lista("cbDostawca"));
            fm.Dispose();
        }

        [Fact]
        public void DodajAnalizeSprawdzaOkresZapasICzasDostawy()
        {
            FmRotacja fm = ZPrefiksem("BOS");
            // Each case gives a field, a bad value and the expected message fragment. The old text
            // is restored after each case so that only one field is invalid at a time. A zero
            // period has its own message, separate from non-numeric input.
            foreach (var p in new[] { new[] { "tbOkres", "x", "Okres musi" }, new[] { "tbOkres", "0", "okresu równego 0" },
                new[] { "tbZapas", "x", "Zapas w dniach musi" }, new[] { "tbCzasDostawy", "x", "Czas dostawy musi" } })
            {
                TextBox pole = Pole<TextBox>(fm, p[0]);
                string bylo = pole.Text;
                pole.Text = p[1];
                // The handler closes the message box, and its text is checked once the click
                // returns.
                var tekst = GdyOkno(o => o.Close());
                Wywolaj(fm, "btDodaj_Click", null, null);
                Assert.Contains(p[2], tekst());
                pole.Text = bylo;
            }
            // No invalid input may leave a tab behind.
            Assert.Empty(Pole<TabControl>(fm, "tabControl1").TabPages);
            fm.Dispose();
        }

        [Fact]
        public void PonadDziesiecZakladekDaje658()
        {
            FmRotacja fm = ZPrefiksem("VAL");
            // Eleven adds succeed. The twelfth shows the too-many-tabs message, and the tab count
            // stays at 11.
            for (int i = 0; i < 11; i++)
                Wywolaj(fm, "btDodaj_Click", null, null);
            var tekst = GdyOkno(o => o.Close());
            Wywolaj(fm, "btDodaj_Click", null, null);
            Assert.Contains("zbyt wiele zakładek", tekst());
            Assert.Equal(11, Pole<TabControl>(fm, "tabControl1").TabPages.Count);
            fm.Dispose();
        }

        [Fact]
        public void DodajAnalizeOtwieraZakladkeZPozycjamiINaglowkiem()
        {
            FmRotacja fm = ZPrefiksem("BOS");
            // A second prefix joins the first in the tab caption with " | " and in lbPrefiks with
            // a newline.
            Pole<ComboBox>(fm, "cbPrefiks2").SelectedItem = "VAL";
            Wywolaj(fm, "btDodaj_Click", null, null);
            Assert.Equal("BOS | VAL", Pole<TabControl>(fm, "tabControl1").SelectedTab.Text);
            FmPodgladRotacji podglad = Podglad(fm);
            ContainerListView clv = Pole<ContainerListView>(podglad, "clvRotacja");
            // The eight rows are the BOS and VAL articles together.
            Assert.Equal(8, clv.Items.Count);
            // Row 3 is article 1. Column 11 holds the quantity to order (3), column 9 the stock
            // (2), column 14 the purchase price (18.50) and column 15 the minimum (4). These match
            // the query test OkresyZwrotySredniaIKlasyRotacji.
            Assert.Equal(new[] { "BOS", "0986452041", "A", "FILTR OLEJU", "6.0", "6", "6", "6", "6", "2", "0", "3", "1", "400", "18.50",
                "4", "1", "0", "1", "2", "1", DateTime.Today.AddDays(-20).ToShortDateString() }, clv.Items[3].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            // The quantity cell is gray and regular when it is 0, and blue and bold otherwise.
            Assert.All(clv.Items.Select(i => i.SubItems[11]), s => Assert.Equal(s.Text == "0" ? "Gray False" : "Blue True", s.ForeColor.Name + " " + s.Font.Bold));
            // The header labels repeat the tab parameters. The owner and supplier filters were
            // left at 0, which is shown as "(wszyscy)".
            Assert.Equal(new[] { "BOS\nVAL", "30", "7", "14", "(wszyscy)", "(wszyscy)", "Magazyn główny", "Uwzględniona" },
                new[] { "lbPrefiks", "lbOkres", "lbDostawa", "lbZapas", "lbDostawca", "lbOpiekun", "lbMagazyn", "lbWyprzedaz" }
                    .Select(n => Pole<Label>(podglad, n).Text.Trim()));
            fm.Dispose();
        }

        [Fact]
        public void WykluczoneRotacjeMajaZeroIWracajaPoPonownymStarcie()
        {
            FmRotacja fm = ZPrefiksem("FEB");
            // Classes are separated by commas, may have spaces and match regardless of case. "A,
            // c" zeroes the A and C rows, while the B row keeps quantity 1.
            Pole<TextBox>(fm, "tbOgraniczRotacje").Text = "A, c";
            Wywolaj(fm, "btDodaj_Click", null, null);
            Assert.Equal(new[] { "01089 A 0", "12345 B 1", "22080 C 0", "37553 A 0", "38873  0" },
                Pole<ContainerListView>(Podglad(fm), "clvRotacja").Items.Select(i => i.SubItems[1].Text + " " + i.SubItems[2].Text + " " + i.SubItems[11].Text));
            // Answering Yes lets the close go through. The restriction text is then expected back
            // in a module reopened from a new FmGlowna.
            var tekst = GdyOkno(o => o.DialogResult = DialogResult.Yes);
            fm.Close();
            Assert.Contains("Czy napewno chcesz", tekst());
            fm = (FmRotacja)new FmGlowna().OtworzModul("Rotacja");
            Assert.Equal("A, c", Pole<TextBox>(fm, "tbOgraniczRotacje").Text);
            fm.Dispose();
        }

        [Fact]
        public void SumyPodZakladkamiLiczaWybranaZakladke()
        {
            FmRotacja fm = ZPrefiksem("BOS");
            Wywolaj(fm, "btDodaj_Click", null, null);
            // The FEB tab is added last and is selected, so the sums first describe FEB: 5 items
            // worth 212.20.
            Pole<ComboBox>(fm, "cbPrefiks").SelectedItem = "FEB";
            Wywolaj(fm, "btDodaj_Click", null, null);
            Func<string> sumy = () => Pole<TextBox>(fm, "edIloscZam").Text + " " + Pole<TextBox>(fm, "edWartZam").Text;
            Assert.Equal(5 + " " + 212.20m, sumy());
            // Going back to the BOS tab must recompute the sums to 4 and 97.50. DoEvents processes
            // pending messages before the text boxes are read.
            Pole<TabControl>(fm, "tabControl1").SelectedIndex = 0;
            Application.DoEvents();
            Assert.Equal(4 + " " + 97.50m, sumy());
            fm.Dispose();
        }

        /// <summary>
        /// Passes fixed arguments apart from the named ones, so each query test varies only the
        /// filter it checks.
        /// </summary>
        static List<CLRotacja> Rotacje(string prefiks, int opiekun = 0, int dostawca = 0, string filtr = "", int wyprzedaz = 0, bool bezPustych = false, int dostawa = 7)
            => new ZWRotacja().PobierzRotacje(prefiks, 30, 1, dostawa, 14, "", opiekun, dostawca, filtr, wyprzedaz, bezPustych);

        /// <summary>
        /// Ids below 6 are looked up in the BOS result and all others in FEB. Single throws if the
        /// id is missing or appears twice.
        /// </summary>
        static CLRotacja Art(int art, int dostawa = 7) => Rotacje(art < 6 ? "BOS" : "FEB", dostawa: dostawa).Single(r => r.ArtId == art);

        /// <summary>
        /// A sorted id list such as "1,3" makes the comparison independent of the query's order.
        /// </summary>
        static string Id(List<CLRotacja> lista) => string.Join(",", lista.Select(r => r.ArtId).OrderBy(i => i));

        /// <summary>
        /// Query tests call this first, passing dane.xml from the test output folder to
        /// Program.Start.
        /// </summary>
        static void Start() => Program.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dane.xml"));

        [Fact]
        public void OkresyZwrotySredniaIKlasyRotacji()
        {
            Start();
            CLRotacja r = Art(1);
            Assert.Equal(new object[] { 6m, 6m, 6m, 1m, 0m, 1m, 0.2m, 6m, 2m, 2m, 1m, 18.50m, 4m, DateTime.Today.AddDays(-20) },
                new object[] { r.Okres1, r.Okres2, r.Okres3, r.Zwroty1, r.Zwroty2, r.Zwroty3, r.Srednia, r.SprzedazMax,
                    r.SprzedazUtracona, r.StanMagazynu, r.StanPzD, r.CenaZakupu, r.StanMinimalny, r.DataOstatniejPZ });
            // Ordered by article id, the BOS classes are A, A, B, C and an empty class for article
            // 5.
            Assert.Equal(new[] { "A", "A", "B", "C", "" }, Rotacje("BOS").OrderBy(x => x.ArtId).Select(x => x.Rotacja));
            // Article 9 sold 1 in each of the three periods, and article 8 sold 0, 1, 0.
            Assert.Equal(new[] { 1m, 1m, 1m, 0m, 1m, 0m }, new[] { 9, 8 }.Select(a => Art(a)).SelectMany(x => new[] { x.Okres1, x.Okres2, x.Okres3 }));
            // Article 13 reports DateTime.MinValue as its last PZ date.
            Assert.Equal(new object[] { 0.32m, DateTime.MinValue }, new object[] { Art(2).Srednia, Art(13).DataOstatniejPZ });
        }

        [Fact]
        public void FiltryOpiekunaDostawcyNazwyWyprzedazyIPustychRotacji()
        {
            Start();
            // Owner 2 together with supplier 11 leaves only article 5. The name filter "filtr"
            // matches upper-case names.
            Assert.Equal("5", Id(Rotacje("BOS", opiekun: 2, dostawca: 11)));
            Assert.Equal("1,3", Id(Rotacje("BOS", filtr: "filtr")));
            // Sale setting 1 keeps only article 4 and setting 2 keeps every other article, so the
            // two settings are complementary. bezPustych drops article 5, the one with an empty
            // class.
            Assert.Equal("4", Id(Rotacje("BOS", wyprzedaz: 1)));
            Assert.Equal("1,2,3,5", Id(Rotacje("BOS", wyprzedaz: 2)));
            Assert.Equal("1,2,3,4", Id(Rotacje("BOS", bezPustych: true)));
        }

        [Fact]
        public void IloscDoZamowieniaZeStanuZamowionychIMinimum()
        {
            Start();
            // Article 1's quantity to order grows with delivery time: 3 at 7 days and 10 at 46
            // days.
            Assert.Equal(new[] { 3m, 10m }, new[] { 7, 46 }.Select(d => Art(1, d).Zamowic));
            // CLBaza.Dane is changed in place, and each Art call runs a new query, so every change
            // shows in the next result.
            CLBaza.Stan stan = CLBaza.Dane.Stany.Single(s => s.ArtId == 1 && s.Mag == 1);
            // Raising the minimum to 10 gives 8. A pending order line of 3 lowers it to 5 (8 − 3),
            // and raising stock to 20 gives 0.
            stan.StanMin = 10;
            Assert.Equal(8m, Art(1).Zamowic);
            CLBaza.Dane.PozycjeZamowien.Add(new CLBaza.PozycjaZamowienia { Nr = "ZAM/1/2026", ArtId = 1, Ilosc = 3 });
            Assert.Equal(5m, Art(1).Zamowic);
            stan.Ilosc = 20;
            Assert.Equal(0m, Art(1).Zamowic);
            // Ordered stock is 10 for article 2 and 0 for article 6.
            Assert.Equal(new[] { 10m, 0m }, new[] { 2, 6 }.Select(a => Art(a).StanZamowiony));
        }

        [Fact]
        public void WykluczenieRotacjiZerujeNieedytowane()
        {
            // Builds an item with quantity 5 and returns its quantity after exclusion.
            Func<string, string, bool, decimal> po = (rot, ogr, edycja) =>
            { var r = new CLRotacja { Rotacja = rot, Zamowic = 5, Edycja = edycja }; r.WykluczWybraneRotacjezZamowienia(ogr); return r.Zamowic; };
            // Only a non-edited row whose class is listed is zeroed: B in "A, B" gives 0, C stays
            // 5 and an edited B stays 5. An empty class is not matched by the empty entry in
            // "A,,B", and a null list changes nothing.
            Assert.Equal(new[] { 0m, 5m, 5m, 5m, 5m }, new[] { po("B", "A, B", false), po("C", "A, B", false), po("B", "A, B", true), po("", "A,,B", false), po("A", null, false) });
        }
    }
}
