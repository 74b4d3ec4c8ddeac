/*
 * Tests saving an analysis tab to XML and loading it back, the CSV export of one tab, and the
 * host's export of all tabs to XML files. Tabs are added through Dodaj, which commits the prefix
 * chosen by index before adding. File dialogs are answered by Plik, which types a name and presses
 * the accept button. Files go to Katalog. The asserts compare list columns, form fields and sort
 * state before and after each round trip.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.MotoBiznes;
using SelroTro.Rotacja;
using Xunit;
using static SelroTro.Rotacja.Tests.Srodowisko;

namespace SelroTro.Rotacja.Tests
{
    public class EksportTesty
    {
        /// <summary>
        /// Indexes point into the prefix list BOS, FEB, VAL. A second index fills cbPrefiks2 for a
        /// two-prefix tab.
        /// </summary>
        static void Dodaj(FmRotacja fm, params int[] prefiksy)
        {
            Pole<ComboBox>(fm, "cbPrefiks").SelectedIndex = prefiksy[0];
            Wywolaj(fm, "cbPrefiks_SelectionChangeCommitted", null, null);
            if (prefiksy.Length > 1) Pole<ComboBox>(fm, "cbPrefiks2").SelectedIndex = prefiksy[1];
            Wywolaj(fm, "btDodaj_Click", null, null);
        }

        static FmRotacja Analiza(params int[] prefiksy)
        {
            FmRotacja fm = OtworzRotacje();
            Dodaj(fm, prefiksy);
            return fm;
        }

        /// <summary>
        /// Each tab page holds exactly one FmPodgladRotacji, and Single throws otherwise.
        /// </summary>
        static FmPodgladRotacji Podglad(FmRotacja fm, int zakladka)
        {
            return Pole<TabControl>(fm, "tabControl1").TabPages[zakladka].Controls.OfType<FmPodgladRotacji>().Single();
        }

        static ContainerListView Lista(FmRotacja fm, int zakladka)
        {
            return Pole<ContainerListView>(Podglad(fm, zakladka), "clvRotacja");
        }

        /// <summary>Okno pliku Mono: nazwa wpisana w pole nazwy pliku i przycisk Save/Open; proponowana dostaje nazwę podpowiedzianą</summary>
        static Action<Form> Plik(string nazwa, Action<string> proponowana = null)
        {
            return o =>
            {
                // The file name box is the plain ComboBox whose text is not a file-type filter
                // containing "(*.". The exact type check skips derived combo boxes.
                ComboBox pole = o.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("(*."));
                // The suggested name is reported before it is overwritten, so tests can check the
                // default file name.
                proponowana?.Invoke(pole.Text);
                pole.Text = nazwa;
                o.AcceptButton.PerformClick();
            };
        }

        static string[] Kolumna(ContainerListView lista, int kolumna)
        {
            return lista.Items.Select(i => i.SubItems[kolumna].Text).ToArray();
        }

        static string Pola(FmRotacja fm, params string[] nazwy)
        {
            return string.Join("|", nazwy.Select(n => Pole<Control>(fm, n).Text));
        }

        [Fact]
        public void ZapisIWczytanieOdtwarzaIlosciSortowanieIZaznaczenie()
        {
            FmRotacja fm = Analiza(0);
            ContainerListView lista = Lista(fm, 0);
            // Row 2 gets quantity 77 through the dialog that zmienWartosc opens. Sorting column 11
            // ascending then moves it to the end of the five rows, so ilosci[4] is "77".
            lista.Items[2].Selected = true;
            GdyOkno(o => { o.Controls.OfType<NumericUpDown>().First().Value = 77; o.AcceptButton.PerformClick(); });
            Podglad(fm, 0).zmienWartosc();
            lista.Sort(11, SortOrder.Ascending, true);
            string nazwa = null, wybrany = lista.GetSelectedItem().SubItems[1].Text;
            string[] indeksy = Kolumna(lista, 1), ilosci = Kolumna(lista, 11);
            // The save dialog suggests "BOS.xml", built from the tab's prefix.
            GdyOkno(Plik("analiza.xml", n => nazwa = n));
            Wywolaj(fm, "btZapisz_Click", null, null);
            Assert.Equal("BOS.xml", nazwa);
            // Setting period 60 and adding a FEB tab change the form, so loading has to restore
            // the saved fields and prefix. The loaded analysis becomes a third tab, at index 2.
            Pole<TextBox>(fm, "tbOkres").Text = "60";
            Dodaj(fm, 1);
            GdyOkno(Plik("analiza.xml"));
            Wywolaj(fm, "btWczytaj_Click", null, null);
            ContainerListView wczytana = Lista(fm, 2);
            Assert.Equal("BOS", Pole<TabControl>(fm, "tabControl1").SelectedTab.Text);
            Assert.Equal("BOS|30|7|14", Pola(fm, "cbPrefiks", "tbOkres", "tbCzasDostawy", "tbZapas"));
            // Row order, quantities, the selected row and the single ascending sort on column 11
            // all come back from the file.
            Assert.Equal(indeksy, Kolumna(wczytana, 1));
            Assert.Equal(ilosci, Kolumna(wczytana, 11));
            Assert.Equal("77", ilosci[4]);
            Assert.Equal(wybrany, wczytana.GetSelectedItem().SubItems[1].Text);
            Assert.Equal(new[] { 11 }, wczytana.SortColumns.Select(k => k.Index));
            Assert.Equal(SortOrder.Ascending, wczytana.SortColumns[0].SortOrder);
            fm.Dispose();
        }

        [Fact]
        public void AnalizaDwochPrefiksowWracaZObomaPrefiksami()
        {
            FmRotacja fm = Analiza(0, 1);
            string nazwa = null;
            GdyOkno(Plik("dwa.xml", n => nazwa = n));
            Wywolaj(fm, "btZapisz_Click", null, null);
            // With two prefixes, the suggested name joins them with an underscore.
            Assert.Equal("BOS_FEB.xml", nazwa);
            // A VAL tab is added first, so the loaded tab lands at index 2. It must restore both
            // prefixes while cbPrefiks3 stays empty.
            Dodaj(fm, 2);
            GdyOkno(Plik("dwa.xml"));
            Wywolaj(fm, "btWczytaj_Click", null, null);
            Assert.Equal("BOS | FEB", Pole<TabControl>(fm, "tabControl1").SelectedTab.Text);
            Assert.Equal("BOS|FEB|", Pola(fm, "cbPrefiks", "cbPrefiks2", "cbPrefiks3"));
            Assert.Equal(Kolumna(Lista(fm, 0), 1), Kolumna(Lista(fm, 2), 1));
            fm.Dispose();
        }

        [Fact]
        public void AnulowanieOkienPlikuNicNieZmienia()
        {
            FmRotacja fm = Analiza(0);
            Pole<TextBox>(fm, "tbOkres").Text = "45";
            // Save, open and CSV export are each cancelled. CSV export is a handler of the
            // preview, while the other two belong to the form. The first word of each dialog's
            // text shows what kind of dialog it was.
            var okna = new[] { "btZapisz_Click", "btWczytaj_Click", "btExportCSV_Click" }.Select(metoda =>
            {
                var tekst = GdyOkno(o => o.CancelButton.PerformClick());
                Wywolaj(metoda == "btExportCSV_Click" ? Podglad(fm, 0) : (object)fm, metoda, null, null);
                return tekst().Split(' ')[0];
            }).ToArray();
            Assert.Equal(new[] { "Save", "Open", "Save" }, okna);
            // Cancelling writes no file, adds no tab and keeps the edited period 45.
            Assert.Empty(Directory.GetFiles(Katalog));
            Assert.Equal(1, Pole<TabControl>(fm, "tabControl1").TabCount);
            Assert.Equal("BOS|45", Pola(fm, "cbPrefiks", "tbOkres"));
            fm.Dispose();
        }

        [Fact]
        public void ExportCSVToNaglowekIWierszeListy()
        {
            FmRotacja fm = Analiza(0);
            string nazwa = null;
            Func<string> komunikat = null;
            // The message shown after the export is handled by a second GdyOkno. It is registered
            // inside the file dialog handler, before Plik confirms the name.
            GdyOkno(o => { komunikat = GdyOkno(m => m.Close()); Plik("rotacja.csv", n => nazwa = n)(o); });
            Wywolaj(Podglad(fm, 0), "btExportCSV_Click", null, null);
            // The suggested CSV name is the lower-case prefix followed by digits and dashes.
            Assert.Matches(@"^bos-[0-9-]+\.csv$", nazwa);
            Assert.Contains("Export zakończony pomyślnie", komunikat());
            string[] linie = File.ReadAllLines(Path.Combine(Katalog, "rotacja.csv"));
            ContainerListView lista = Lista(fm, 0);
            // There is one header line plus one semicolon-separated line per row. Column 4 is left
            // out of the row comparison.
            Assert.Equal(lista.Items.Count + 1, linie.Length);
            Assert.Equal(new[] { "Prefiks", "Indeks", "Rotacja", "Nazwa" }, linie[0].Split(';').Take(4));
            for (int i = 0; i < lista.Items.Count; i++)
                Assert.Equal(Enumerable.Range(0, lista.Columns.Count).Where(k => k != 4).Select(k => lista.Items[i].SubItems[k].Text),
                    linie[i + 1].Split(';').Where((p, k) => k != 4));
            // A "zzz" name filter is set before the second tab is added, and that tab's export is
            // expected to report "Błąd". Writing pusta.csv afterwards must not throw.
            Pole<TextBox>(fm, "edFiltr").Text = "zzz";
            Dodaj(fm, 0);
            GdyOkno(o => { komunikat = GdyOkno(m => m.Close()); Plik("pusta.csv")(o); });
            Wywolaj(Podglad(fm, 1), "btExportCSV_Click", null, null);
            Assert.Contains("Błąd", komunikat());
            Assert.Null(Record.Exception(() => File.WriteAllText(Path.Combine(Katalog, "pusta.csv"), "")));
            fm.Dispose();
        }

        [Fact]
        public void EksportDoExcelHostaZapisujeZakladki()
        {
            OtworzRotacje().Dispose();
            FmGlowna host = new FmGlowna();
            FmRotacja fm = (FmRotacja)host.OtworzModul("Rotacja");
            Dodaj(fm, 0);
            Dodaj(fm, 1);
            var komunikat = GdyOkno(o => o.Close());
            // The host export writes one file per tab, numbered from 1 and named after the prefix.
            // Its message reports Katalog.
            host.EksportDoExcel();
            Assert.Contains(Katalog, komunikat());
            string[] pliki = Directory.GetFiles(Katalog, "*.xml").OrderBy(p => p).ToArray();
            Assert.Equal(new[] { "1_BOS_.xml", "2_FEB_.xml" }, pliki.Select(Path.GetFileName));
            for (int z = 0; z < 2; z++)
            {
                DataSet ds = new DataSet();
                ds.ReadXml(pliki[z]);
                var rotacja = Podglad(fm, z).DajRotacje();
                // Opis holds the tab parameters in one row: prefix, period, delivery, reserve,
                // both filters and 1. Rotacja has one row per position, with index, name and
                // quantity to order.
                Assert.Equal(new object[] { rotacja.Prefiks, "30", rotacja.Dostawa.ToString(), rotacja.Zapas.ToString(), "(wszyscy)", "(wszyscy)", "1" },
                    ds.Tables["Opis"].Rows[0].ItemArray);
                Assert.Equal(rotacja.ListaPozycji.Select(p => p.Indeks + " " + p.Nazwa + " " + p.Zamowic),
                    ds.Tables["Rotacja"].Rows.Cast<DataRow>().Select(r => r["Indeks"] + " " + r["Nazwa"] + " " + r["Zamówić"]));
            }
            fm.Dispose();
        }
    }
}
