/*
 * Tests drive the Rotacja module against the sample data by calling its private handlers through
 * reflection. Each test opens a fresh host, runs an analysis, starts an order action and answers
 * the modal windows that follow. A GdyOkno watcher has to be armed before the call that blocks on
 * a window. A watcher armed inside another watcher's action catches the next window in the chain.
 * Results are read back from the preview grid's ordered/to-order columns and from CLBaza data.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.MotoCls;
using SelroTro.Ogolne;
using Xunit;
using static SelroTro.Rotacja.Tests.Srodowisko;

namespace SelroTro.Rotacja.Tests
{
    public class ZamowieniaTesty
    {
        /// <summary>
        /// Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the handler is
        /// invoked by hand before the supplier (default 0) is set and Add builds the preview tab.
        /// </summary>
        static FmRotacja Analiza(int dostawca = 0)
        {
            FmRotacja fm = OtworzRotacje();
            Pole<ComboBox>(fm, "cbPrefiks").SelectedIndex = 0;
            Wywolaj(fm, "cbPrefiks_SelectionChangeCommitted", null, null);
            Pole<ComboBox>(fm, "cbDostawca").SelectedValue = dostawca;
            Wywolaj(fm, "btDodaj_Click", null, null);
            return fm;
        }

        /// <summary>
        /// Only rows whose column 1 equals the index stay selected and all others are cleared;
        /// DoEvents lets selection handlers run before the caller continues.
        /// </summary>
        static void Zaznacz(ContainerListView clv, string indeks)
        {
            foreach (ContainerListViewItem i in clv.Items)
                i.Selected = i.SubItems[1].Text == indeks;
            Application.DoEvents();
        }

        /// <summary>
        /// Joins columns 10 and 11, for example "0/3" before ordering and "3/0" after; Single
        /// throws unless exactly one row has the index.
        /// </summary>
        static string ZamowioneZamowic(FmRotacja fm, string indeks)
        {
            ContainerListViewItem w = Pole<ContainerListView>(Podglad(fm), "clvRotacja").Items.Cast<ContainerListViewItem>().Single(i => i.SubItems[1].Text == indeks);
            return w.SubItems[10].Text + "/" + w.SubItems[11].Text;
        }

        /// <summary>
        /// A window with no AcceptButton makes this throw NullReferenceException.
        /// </summary>
        static void OK(Form okno)
        {
            ((Button)okno.AcceptButton).PerformClick();
        }

        // okno pozycji: ilość i uwagi, potem komunikat z numerem zamówienia
        static Action<Form> Pozycja(int ilosc, Action<Func<string>> komunikat)
        {
            // Fills the single NumericUpDown and the last TextBox, then arms the watcher for the
            // following message before OK, which would otherwise block on it.
            return o =>
            {
                o.Controls.OfType<NumericUpDown>().Single().Value = ilosc;
                o.Controls.OfType<TextBox>().Last().Text = "pilne";
                komunikat(GdyOkno(m => m.Close()));
                OK(o);
            };
        }

        /// <summary>Przycisk "Zamówienie": wiersze z Zamówić > 0 do zamówień dostawców; następna analiza je pokazuje</summary>
        [Fact]
        public void ZamowienieDodajeWierszeINastepnaAnalizaJePokazuje()
        {
            FmRotacja fm = Analiza();
            Assert.Equal("0/3", ZamowioneZamowic(fm, "0986452041"));
            Assert.Equal("0/1", ZamowioneZamowic(fm, "0450906467"));
            Func<string> komunikat = null;
            // The inner watcher is armed before OK confirms the list dialog, so the confirmation
            // box that follows is the one captured.
            var lista = GdyOkno(o => { komunikat = GdyOkno(m => m.Close()); OK(o); });
            Wywolaj(fm, "btZamowienie_Click", null, null);
            Assert.Contains("Pozycje do zamówienia", lista());
            // Both order numbers are checked in the same message text.
            Assert.Contains("ZAM/1/2026 (pozycji: 1)", komunikat());
            Assert.Contains("ZAM/3/2026 (pozycji: 1)", komunikat());
            // After the order a new analysis shows the quantities moved from the to-order column
            // to the ordered one.
            Wywolaj(fm, "btDodaj_Click", null, null);
            Assert.Equal("3/0", ZamowioneZamowic(fm, "0986452041"));
            Assert.Equal("1/0", ZamowioneZamowic(fm, "0450906467"));
            Assert.Equal("10/0", ZamowioneZamowic(fm, "0242235666"));
            fm.Dispose();
        }

        /// <summary>Menu zakładki z dostawcą analizy: pozycje trafiają do zamówienia tego dostawcy</summary>
        [Fact]
        public void ZamowienieZMenuZakladkiZDostawcaAnalizy()
        {
            // Supplier 11 chosen for the analysis must end up as the DostawcaId of the order that
            // is created.
            FmRotacja fm = Analiza(11);
            Func<string> komunikat = null;
            GdyOkno(o => { komunikat = GdyOkno(m => m.Close()); OK(o); });
            Wywolaj(fm, "zamowienieToolStripMenuItem_Click", null, null);
            Assert.Contains("ZAM/3/2026 (pozycji: 1)", komunikat());
            Assert.Equal(11, CLBaza.Dane.Zamowienia.Single(z => z.Nr == "ZAM/3/2026").DostawcaId);
            fm.Dispose();
        }

        /// <summary>"Dodaj zamówienie" na klikniętym wierszu podglądu: ilość i uwagi do otwartego zamówienia dostawcy, numer w komunikacie</summary>
        [Fact]
        public void DodajZamowienieZPodgladuDoOtwartegoZamowienia()
        {
            FmRotacja fm = Analiza();
            Zaznacz(Pole<ContainerListView>(Podglad(fm), "clvRotacja"), "0986452041");
            Wywolaj(Podglad(fm), "clvRotacja_MouseUp", null, null);
            Func<string> komunikat = null;
            GdyOkno(Pozycja(4, k => komunikat = k));
            Wywolaj(Podglad(fm), "dodajZamówienieToolStripMenuItem_Click", null, null);
            Assert.Contains("BOS 0986452041 dodano do zamówienie numer: ZAM/1/2026", komunikat());
            // The remark typed by Pozycja is checked on the last order line added.
            Assert.Equal("pilne", CLBaza.Dane.PozycjeZamowien.Last().Uwagi);
            Wywolaj(fm, "btDodaj_Click", null, null);
            Assert.Equal("4/0", ZamowioneZamowic(fm, "0986452041"));
            fm.Dispose();
        }

        /// <summary>"Dodaj zamówienie" w zamiennikach, dostawca bez otwartego zamówienia: moduł Zamówienia otwiera nowe; cena z magazynu zakładki</summary>
        [Fact]
        public void DodajZamowienieZZamiennikowBezOtwartegoZamowienia()
        {
            FmRotacja fm = Analiza();
            Zaznacz(Pole<ContainerListView>(Podglad(fm), "clvRotacja"), "0986452041");
            ContainerListView zamienniki = Pole<ContainerListView>(fm, "clvZamienniki");
            Zaznacz(zamienniki, "38873");
            // Warehouse 2 is picked in the tab's combo; the price asserted below is expected to
            // come from it.
            Pole<ComboBox>(fm, "cBWyborMag").SelectedValue = 2;
            Func<string> brak = null, modul = null, komunikat = null;
            // The watchers nest in window order: the missing-order message arms the module watcher
            // before closing, and the module window arms the item watcher before being confirmed.
            brak = GdyOkno(m => { modul = GdyOkno(o => { GdyOkno(Pozycja(2, k => komunikat = k)); OK(o); }); m.Close(); });
            Wywolaj(fm, "dodajZamówienieToolStripMenuItem_Click", null, null);
            Assert.Contains("Brak otwartego zamówienia dla dostawcy", brak());
            Assert.Contains("Auto Partner SA", modul());
            Assert.Contains("FEB 38873 dodano do zamówienie numer: ZAM/3/2026", komunikat());
            // Quantity and price of article 13 in the new order, as one pair.
            Assert.Equal(new[] { 2m, 14.20m }, CLBaza.Dane.PozycjeZamowien.Where(p => p.Nr == "ZAM/3/2026" && p.ArtId == 13).Select(p => new[] { p.Ilosc, p.Cena }).Single());
            fm.Dispose();
        }

        /// <summary>Anulowanie modułu Zamówienia kończy; prawo inne niż "F" daje tylko tekst 1410, w obu menu; bez zaznaczenia nic</summary>
        [Fact]
        public void AnulowanieModuluIPrawoInneNizFNicNieDodaja()
        {
            FmRotacja fm = Analiza();
            int pozycji = CLBaza.Dane.PozycjeZamowien.Count;
            Zaznacz(Pole<ContainerListView>(Podglad(fm), "clvRotacja"), "0450906467");
            Func<string> modul = null;
            // Closing the module window instead of confirming it ends the action, but its text is
            // still captured.
            GdyOkno(m => { modul = GdyOkno(o => o.Close()); m.Close(); });
            Wywolaj(Podglad(fm), "dodajZamówienieToolStripMenuItem_Click", null, null);
            Assert.Contains("Zamówienia", modul());
            // With branch 2 both the preview menu and the tab menu must show the refusal text,
            // checked in turn.
            CLOgolne.AktualnieWybranaFilia = 2;
            foreach (object cel in new object[] { Podglad(fm), fm })
            {
                var tekst = GdyOkno(o => o.Close());
                Wywolaj(cel, "dodajZamówienieToolStripMenuItem_Click", null, null);
                Assert.Contains("Filia \"lokalna\"! Nie można wykonać operacji!", tekst());
            }
            // With nothing selected in either list, both handlers must return without throwing and
            // without opening a window.
            Pole<ContainerListView>(Podglad(fm), "clvRotacja").SelectedItems.Clear();
            Pole<ContainerListView>(fm, "clvZamienniki").SelectedItems.Clear();
            foreach (object cel in new object[] { Podglad(fm), fm })
                Assert.Null(Record.Exception(() => Wywolaj(cel, "dodajZamówienieToolStripMenuItem_Click", null, null)));
            // An unchanged line count and exactly one open order show that no path in this test
            // added anything.
            Assert.Equal(pozycji, CLBaza.Dane.PozycjeZamowien.Count);
            Assert.Single(CLBaza.Dane.Zamowienia, z => z.Otwarte);
            fm.Dispose();
        }
    }
}
