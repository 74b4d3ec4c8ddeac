/*
 * Works the list of one analysis tab: column sorting, Ctrl+S search, changing the quantity to
 * order, editing an article, and closing tabs and the module. Start opens the form with a BOS tab.
 * List handlers are called by name, and dialog answers are registered with GdyOkno before each
 * call. The local Pole reads a cell of the selected row, so the asserts follow whichever row the
 * handler left selected.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;
using Xunit;
using static SelroTro.Rotacja.Tests.Srodowisko;

namespace SelroTro.Rotacja.Tests
{
    public class PodgladTesty
    {
        private static FmPodgladRotacji Zakladka(FmRotacja fm)
        {
            Pole<ComboBox>(fm, "cbPrefiks").SelectedIndex = 0;
            Wywolaj(fm, "cbPrefiks_SelectionChangeCommitted", null, null);
            Wywolaj(fm, "btDodaj_Click", null, null);
            return Podglad(fm);
        }

        private static ContainerListView Start(out FmRotacja fm, out FmPodgladRotacji p)
        {
            fm = OtworzRotacje();
            p = Zakladka(fm);
            return Lista(p);
        }

        private static ContainerListView Lista(FmPodgladRotacji p) => (ContainerListView)p.Controls["clvRotacja"];

        private static string[] Kolumna(ContainerListView clv, int k) => clv.Items.Select(i => i.SubItems[k].Text).ToArray();

        private static ListViewItem.ListViewSubItem Pole(ContainerListView clv, int k) => clv.GetSelectedItem().SubItems[k];

        /// <summary>
        /// Raises the list's column click, as a click on the header would.
        /// </summary>
        private static void Klik(ContainerListView clv, int k) => Wywolaj(clv, "OnColumnClick", new ColumnClickEventArgs(k));

        private static void Wybierz(ContainerListView clv, int i)
        {
            clv.Items[i].Selected = true;
            // Lets selection handlers run before the test continues.
            Application.DoEvents();
        }

        private static Func<string> Wpisz(decimal liczba) => GdyOkno(o =>
        {
            // Sets the dialog's only NumericUpDown through its Text and confirms.
            o.Controls.OfType<NumericUpDown>().Single().Text = liczba.ToString();
            ((Button)o.AcceptButton).PerformClick();
        });

        /// <summary>Liczby jako liczby, daty jako daty, tekst bez wielkości liter; Indeks drugim kluczem, sam gdy kliknięty; zapisany sort wraca w nowej zakładce</summary>
        [Fact]
        public void KlikNaglowkaSortujeZIndeksemJakoDrugimKluczemAZapisanySortWraca()
        {
            ContainerListView clv = Start(out FmRotacja fm, out FmPodgladRotacji p);
            // Prices sort as numbers. Plain text order would put "18.50" before "9.80".
            Klik(clv, 14);
            Assert.Equal(new[] { "9.80", "18.50", "42.00", "55.00", "310.00" }, Kolumna(clv, 14));
            // Dates sort as dates, with empty cells first.
            Klik(clv, 21);
            Assert.Equal(new[] { "", "", "", DateTime.Today.AddDays(-20).ToShortDateString(), DateTime.Today.AddDays(-8).ToShortDateString() }, Kolumna(clv, 21));
            // Clicking Indeks makes it the only sort column. Clicking column 11 next makes that
            // the first key and keeps Indeks as the second, which orders rows with equal
            // quantities by index.
            Klik(clv, 1);
            Assert.Equal(new[] { 1 }, clv.SortColumns.Select(c => c.Index));
            Klik(clv, 11);
            Assert.Equal(new[] { "0242235666", "0445110183", "3397007620", "0450906467", "0986452041" }, Kolumna(clv, 1));
            Assert.Equal(new[] { 11, 1 }, clv.SortColumns.Select(c => c.Index));
            // A second click on the same column reverses the order. Names compare without regard
            // to case, and Ś falls between W and F.
            Klik(clv, 3);
            Klik(clv, 3);
            Assert.Equal(new[] { "WYCIERACZKA AEROTWIN", "WTRYSKIWACZ", "ŚWIECA ZAPŁONOWA", "FILTR PALIWA", "FILTR OLEJU" }, Kolumna(clv, 3));
            // A new tab built from this tab's rotation shows the same name order, so the sort is
            // carried with the rotation.
            Wywolaj(fm, "DodajRotacje", p.DajRotacje());
            Assert.Equal(Kolumna(clv, 3), Kolumna(Lista(Podglad(fm)), 3));
            fm.Dispose();
        }

        /// <summary>Ctrl+S włącza szukanie w kolumnie sortowania (czerwono gdy brak), klik w listę go wyłącza bez ruszania wyboru, Enter zmienia ilość</summary>
        [Fact]
        public void CtrlSSzukaWKolumnieSortowaniaAEnterZmieniaIlosc()
        {
            ContainerListView clv = Start(out FmRotacja fm, out FmPodgladRotacji p);
            TextBox edFiltr = Pole<TextBox>(p, "edFiltr");
            // Search works in the sort column, which here is the name column.
            Klik(clv, 3);
            Wywolaj(p, "FmPodgladRotacji_KeyDown", p, new KeyEventArgs(Keys.Control | Keys.S));
            Assert.True(edFiltr.Enabled);
            // "wt" selects the matching name regardless of case. "WTX" has no match, so it turns
            // the box red and leaves the selection where it was.
            edFiltr.Text = "wt";
            Assert.Equal("WTRYSKIWACZ", Pole(clv, 3).Text);
            Assert.Equal(Color.Black, edFiltr.ForeColor);
            edFiltr.Text = "WTX";
            Assert.Equal(Color.Red, edFiltr.ForeColor);
            Assert.Equal("WTRYSKIWACZ", Pole(clv, 3).Text);
            Wpisz(5);
            // Enter in the search box opens the quantity dialog for the found row.
            Wywolaj(p, "edFiltr_KeyDown", edFiltr, new KeyEventArgs(Keys.Enter));
            Assert.Equal("5", Pole(clv, 11).Text);
            Wybierz(clv, 2);
            // A mouse-up in the list turns search off but keeps the row selected by the click.
            Wywolaj(p, "clvRotacja_MouseUp", clv, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.False(edFiltr.Enabled);
            Assert.Equal(2, clv.SelectedIndices[0]);
            fm.Dispose();
        }

        /// <summary>Dwuklik, Enter i menu zakładki: nowa ilość w wierszu i pozycji (Edycja tylko przy zmianie), kolory, sumy po wyborze</summary>
        [Fact]
        public void DwuklikEnterIMenuZakladkiZmieniajaIloscKolorISumy()
        {
            ContainerListView clv = Start(out FmRotacja fm, out _);
            CLRotacja r = (CLRotacja)clv.GetSelectedItem().Tag;
            // Closing the dialog without accepting leaves Edycja false.
            GdyOkno(o => o.Close());
            Wywolaj(Podglad(fm), "clvRotacja_DoubleClick", clv, EventArgs.Empty);
            Assert.False(r.Edycja);
            Wpisz(7);
            // An accepted 7 sets Zamowic and Edycja and shows the cell blue and bold. A later 0
            // turns it gray.
            Wywolaj(Podglad(fm), "clvRotacja_DoubleClick", clv, EventArgs.Empty);
            Assert.Equal("7", Pole(clv, 11).Text);
            Assert.True(r.Zamowic == 7 && r.Edycja);
            Assert.Equal(Color.Blue, Pole(clv, 11).ForeColor);
            Assert.True(Pole(clv, 11).Font.Bold);
            Wpisz(0);
            Wywolaj(Podglad(fm), "clvRotacja_KeyDown", clv, new KeyEventArgs(Keys.Enter));
            Assert.Equal(Color.Gray, Pole(clv, 11).ForeColor);
            Wpisz(2);
            // The tab menu command changes the selected row the same way, and does nothing when no
            // row is selected.
            Wywolaj(fm, "zmienWartoscToolStripMenuItem_Click", null, null);
            Assert.Equal(2, r.Zamowic);
            clv.SelectedItems.Clear();
            Assert.Null(Record.Exception(() => Wywolaj(fm, "zmienWartoscToolStripMenuItem_Click", null, null)));
            // Selecting a row refreshes the form's sum, which totals Zamowic over every row.
            Wybierz(clv, 1);
            Assert.Equal(clv.Items.Sum(i => ((CLRotacja)i.Tag).Zamowic).ToString(), Pole<TextBox>(fm, "edIloscZam").Text);
            fm.Dispose();
        }

        /// <summary>Ctrl+Enter i "Edytuj artykuł": nazwa zapisana na karcie trafia do wiersza, anulowanie i brak zaznaczenia niczego nie zmieniają</summary>
        [Fact]
        public void CtrlEnterIMenuListyEdytujaArtykul()
        {
            ContainerListView clv = Start(out FmRotacja fm, out FmPodgladRotacji p);
            CLRotacja r = (CLRotacja)clv.GetSelectedItem().Tag;
            // The card's text box holding the current name is edited and accepted. The new name
            // reaches both the cell and the CLRotacja.
            GdyOkno(o => { o.Controls.OfType<TextBox>().First(t => t.Text == r.Nazwa).Text = "NOWA"; ((Button)o.AcceptButton).PerformClick(); });
            Wywolaj(p, "clvRotacja_KeyDown", clv, new KeyEventArgs(Keys.Control | Keys.Enter));
            Assert.Equal("NOWA", Pole(clv, 3).Text);
            Assert.Equal("NOWA", r.Nazwa);
            // Closing the card instead of accepting keeps "NOWA".
            GdyOkno(o => { o.Controls.OfType<TextBox>().First(t => t.Text == "NOWA").Text = "INNA"; o.Close(); });
            Wywolaj(p, "cmiEdytujArtykul_Click", null, null);
            Assert.Equal("NOWA", Pole(clv, 3).Text);
            clv.SelectedItems.Clear();
            Assert.Null(Record.Exception(() => Wywolaj(p, "clvRotacja_KeyDown", clv, new KeyEventArgs(Keys.Control | Keys.Enter))));
            fm.Dispose();
        }

        /// <summary>Zakładka zamyka się z menu, dwuklikiem i krzyżykiem; klik obok krzyżyka jej nie zamyka</summary>
        [Fact]
        public void ZakladkaZamykaSieMenuDwuklikiemIKrzyzykiem()
        {
            FmRotacja fm = OtworzRotacje();
            TabControl tc = Pole<TabControl>(fm, "tabControl1");
            // Three tabs are added. The menu closes one and a double-click closes another.
            for (int i = 0; i < 3; i++) Zakladka(fm);
            Wywolaj(fm, "zamknijToolStripMenuItem_Click", null, null);
            Wywolaj(fm, "tabControl1_DoubleClick", tc, EventArgs.Empty);
            Assert.Single(tc.TabPages);
            // A click 3 px from the tab's left edge misses the close cross. A click 7 px from the
            // right edge hits it and closes the last tab.
            Rectangle r = tc.GetTabRect(0);
            Wywolaj(fm, "tabControl1_MouseDown", tc, new MouseEventArgs(MouseButtons.Left, 1, r.Left + 3, r.Top + 6, 0));
            Assert.Single(tc.TabPages);
            Wywolaj(fm, "tabControl1_MouseDown", tc, new MouseEventArgs(MouseButtons.Left, 1, r.Right - 7, r.Top + 7, 0));
            Assert.Empty(tc.TabPages);
            fm.Dispose();
        }

        /// <summary>Zamknięcie modułu pyta (z uwagą o kilku zakładkach); "Nie" zostawia go otwartym, "Tak" zamyka</summary>
        [Fact]
        public void ZamkniecieModuluPytaINieZostawiaGoOtwartym()
        {
            FmRotacja fm = OtworzRotacje();
            Zakladka(fm);
            Zakladka(fm);
            // With two tabs open, the question adds a note about several tabs. No keeps the form
            // visible, and Yes disposes it.
            Func<string> tekst = GdyOkno(o => o.DialogResult = DialogResult.No);
            fm.Close();
            Application.DoEvents();
            Assert.Contains("Jest otwarta więcej niż jedna zakładka. Czy napewno chcesz zamknąć", tekst());
            Assert.True(fm.Visible);
            GdyOkno(o => o.DialogResult = DialogResult.Yes);
            fm.Close();
            Application.DoEvents();
            Assert.True(fm.IsDisposed);
        }
    }
}
