/*
 * Covers the side panel of the rotation form, which follows the selected row of the active tab. It
 * shows description, notes and replacements, and offers article card editing, warehouse data,
 * history, lost sales and catalog lookup. Zakladka builds a BOS tab for a given warehouse and
 * optional second prefix. Wybierz selects an article row by the CLRotacja in its Tag. Dialogs are
 * answered with GdyOkno before the handler is called by name. Most commands are also called with
 * nothing selected and must not throw.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;
using Xunit;
using static SelroTro.Rotacja.Tests.Srodowisko;

namespace SelroTro.Rotacja.Tests
{
    public class PanelTesty
    {
        private static FmRotacja Zakladka(int magazyn, string prefiks2 = "")
        {
            // BOS is committed first, then the second prefix and the warehouse are set.
            // SelectedValue takes the warehouse id.
            FmRotacja fm = OtworzRotacje();
            Pole<ComboBox>(fm, "cbPrefiks").SelectedIndex = 0;
            Wywolaj(fm, "cbPrefiks_SelectionChangeCommitted", null, null);
            Pole<ComboBox>(fm, "cbPrefiks2").Text = prefiks2;
            Pole<ComboBox>(fm, "cBWyborMag").SelectedValue = magazyn;
            Wywolaj(fm, "btDodaj_Click", null, null);
            return fm;
        }

        private static ContainerListViewItem Wybierz(FmRotacja fm, int artId)
        {
            // Rows are found by the ArtId in their Tag rather than by position. DoEvents processes
            // pending messages so the panel is refreshed before the test reads it.
            ContainerListViewItem wiersz = Pole<ContainerListView>(Podglad(fm), "clvRotacja").Items.First(i => ((CLRotacja)i.Tag).ArtId == artId);
            wiersz.Selected = true;
            Application.DoEvents();
            return wiersz;
        }

        private static string[] Wiersz(ListViewItem wiersz)
        {
            return wiersz.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        private static Func<string> Zapisz(params decimal[] wartosci)
        {
            return GdyOkno(o =>
            {
                // Values are entered into the dialog's NumericUpDown controls in their control
                // order, then the accept button is clicked.
                NumericUpDown[] pola = o.Controls.OfType<NumericUpDown>().ToArray();
                for (int i = 0; i < wartosci.Length; i++) pola[i].Value = wartosci[i];
                ((Button)o.AcceptButton).PerformClick();
            });
        }

        [Fact]
        public void KlikniecieWierszaPokazujeOpisUwagiIZamienniki()
        {
            FmRotacja fm = Zakladka(1);
            Wybierz(fm, 1);
            Wywolaj(Podglad(fm), "clvRotacja_MouseUp", null, null);
            Assert.Equal("Filtr oleju silnika, gwint M20x1.5", Pole<TextBox>(fm, "tbOpis").Text);
            Assert.Equal("Sprawdzić numer silnika", Pole<TextBox>(fm, "tbUwagi").Text);
            ContainerListView zam = Pole<ContainerListView>(fm, "clvZamienniki");
            // The first replacement row is the selected article itself, shown bold on beige, and
            // other rows such as FEB 38873 are plain. Columns 3 to 5 are stock, price and minimum.
            Assert.Equal(new[] { "BOS", "0986452041", "FILTR OLEJU", "2", "18.50", "4" }, Wiersz(zam.Items[0]));
            Assert.Equal(new[] { "FEB", "38873", "FILTR OLEJU", "5", "14.20", "0" }, Wiersz(zam.Items[1]));
            Assert.True(zam.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().All(s => s.BackColor == System.Drawing.Color.Beige && s.Font.Bold));
            Assert.False(zam.Items[1].SubItems[1].Font.Bold || zam.Items[1].BackColor == System.Drawing.Color.Beige);
            fm.Dispose();
        }

        [Fact]
        public void ArtykulWZamiennikachZMagazynuZakladkiPoZmianieMagazynu()
        {
            // The tab was built for warehouse 2, so switching the combo to 1 afterwards leaves the
            // figures from warehouse 2: 6, 18.90 and 2 for the article, and zeros for FEB.
            FmRotacja fm = Zakladka(2);
            Pole<ComboBox>(fm, "cBWyborMag").SelectedValue = 1;
            Wybierz(fm, 1);
            ContainerListView zam = Pole<ContainerListView>(fm, "clvZamienniki");
            Assert.Equal(new[] { "6", "18.90", "2" }, Wiersz(zam.Items[0]).Skip(3));
            Assert.Equal(new[] { "0", "0.00", "0" }, Wiersz(zam.Items[1]).Skip(3));
            fm.Dispose();
        }

        [Fact]
        public void EdytujArtykulZamiennikaOdswiezaJegoWiersz()
        {
            FmRotacja fm = Zakladka(1);
            Wybierz(fm, 1);
            ContainerListView zam = Pole<ContainerListView>(fm, "clvZamienniki");
            // The second replacement, FEB 38873, is selected, so the card opened is for that
            // article. After saving, only its row shows the new name.
            zam.Items[1].Selected = true;
            var tekst = GdyOkno(o => { o.Controls.OfType<TextBox>().ElementAt(2).Text = "FILTR OLEJU FEBI"; ((Button)o.AcceptButton).PerformClick(); });
            Wywolaj(fm, "cmiEdycjaArtykulu_Click", null, null);
            Assert.Contains("Karta artykułu: FEB 38873", tekst());
            Assert.Equal("FILTR OLEJU FEBI", zam.Items[1].SubItems[2].Text);
            Assert.Equal("FILTR OLEJU", zam.Items[0].SubItems[2].Text);
            zam.SelectedItems.Clear();
            // With no replacement selected, the command must not throw.
            Assert.Null(Record.Exception(() => Wywolaj(fm, "cmiEdycjaArtykulu_Click", null, null)));
            fm.Dispose();
        }

        [Fact]
        public void DaneMagazynoweTylkoDlaMagazynuFilii()
        {
            FmRotacja fm = Zakladka(1);
            Button przycisk = Pole<Button>(fm, "btnOtworzDaneMagazynowe");
            Assert.True(przycisk.Enabled);
            // A tab added for warehouse 3 disables the button. Returning to the first tab, built
            // for warehouse 1, enables it again.
            Pole<ComboBox>(fm, "cBWyborMag").SelectedValue = 3;
            Wywolaj(fm, "btDodaj_Click", null, null);
            Assert.False(przycisk.Enabled);
            Pole<TabControl>(fm, "tabControl1").SelectedIndex = 0;
            Application.DoEvents();
            Assert.True(przycisk.Enabled);
            fm.Dispose();
        }

        [Fact]
        public void DaneMagazynoweZPodgladuOdswiezajaObieListy()
        {
            FmRotacja fm = Zakladka(1);
            ContainerListViewItem wiersz = Wybierz(fm, 1);
            // Focus on the main list makes the command act on its selected row. The dialog's first
            // value, 7, becomes the minimum (column 15) and 20.5 becomes the price (column 14).
            // Stock 2 in column 9 is unchanged.
            Pole<ContainerListView>(Podglad(fm), "clvRotacja").Focus();
            var tekst = Zapisz(7, 20.5m);
            Wywolaj(fm, "btnOtworzDaneMagazynowe_Click", null, null);
            Assert.Contains("Dane magazynowe: BOS 0986452041", tekst());
            Assert.Equal(new[] { "2", "20.50", "7" }, new[] { 9, 14, 15 }.Select(i => wiersz.SubItems[i].Text));
            // The article's own replacement row shows the same new values.
            Assert.Equal(new[] { "2", "20.50", "7" }, Wiersz(Pole<ContainerListView>(fm, "clvZamienniki").Items[0]).Skip(3));
            wiersz.Selected = false;
            Assert.Null(Record.Exception(() => Wywolaj(fm, "btnOtworzDaneMagazynowe_Click", null, null)));
            fm.Dispose();
        }

        [Fact]
        public void DaneMagazynoweZZamiennikowDlaWierszaZamiennika()
        {
            // With FEB as the second prefix, article 13 (FEB 38873) is also in the main list.
            FmRotacja fm = Zakladka(1, "FEB");
            Wybierz(fm, 1);
            ContainerListView zam = Pole<ContainerListView>(fm, "clvZamienniki");
            // Focus on the replacement list makes the command use that list's selected row instead
            // of the main list's.
            zam.Focus();
            zam.Items[1].Selected = true;
            var tekst = Zapisz(3, 15m);
            Wywolaj(fm, "btnOtworzDaneMagazynowe_Click", null, null);
            Assert.Contains("Dane magazynowe: FEB 38873", tekst());
            Assert.Equal(new[] { "5", "15.00", "3" }, Wiersz(zam.Items[1]).Skip(3));
            zam.SelectedItems.Clear();
            Assert.Null(Record.Exception(() => Wywolaj(fm, "btnOtworzDaneMagazynowe_Click", null, null)));
            // The change to FEB 38873 also reaches its row in the main list.
            ContainerListViewItem feb = Pole<ContainerListView>(Podglad(fm), "clvRotacja").Items.First(i => ((CLRotacja)i.Tag).ArtId == 13);
            Assert.Equal(new[] { "5", "15.00", "3" }, new[] { 9, 14, 15 }.Select(i => feb.SubItems[i].Text));
            fm.Dispose();
        }

        [Fact]
        public void HistoriaArtykuluZaTrzyOkresyWMagazynieZakladki()
        {
            // History uses warehouse 2 of the tab and covers 90 days, three periods of 30.
            FmRotacja fm = Zakladka(2);
            Wybierz(fm, 1);
            string[] dokumenty = null;
            var tekst = GdyOkno(o => { dokumenty = o.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).ToArray(); o.Close(); });
            Wywolaj(fm, "btHistoria_Click", null, null);
            Assert.Contains("BOS 0986452041 – ostatnie 90 dni", tekst());
            Assert.Equal(new[] { "PAR/2/2026", "PZ/5/2026" }, dokumenty);
            Pole<ContainerListView>(Podglad(fm), "clvRotacja").SelectedItems.Clear();
            Assert.Null(Record.Exception(() => Wywolaj(fm, "btHistoria_Click", null, null)));
            fm.Dispose();
        }

        [Fact]
        public void SprzedazUtraconaPokazujeWpisyArtykulu()
        {
            FmRotacja fm = Zakladka(1);
            Wybierz(fm, 1);
            Wywolaj(fm, "btnSprzedazUtracona_Click", null, null);
            // The lost-sales window is not modal, so it is found among the open forms and disposed
            // here.
            FmSprzedazUtracona okno = Application.OpenForms.OfType<FmSprzedazUtracona>().Single();
            Assert.Contains("0986452041", okno.Text);
            Assert.Equal(new[] { "2", "1" }, okno.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));
            okno.Dispose();
            fm.Dispose();
        }

        [Fact]
        public void KatalogBezIdentyfikatoraIZIdentyfikatorem()
        {
            FmRotacja fm = Zakladka(1);
            // Before Wybierz, the command reports that no catalog is assigned. With article 1
            // selected, it names catalog entry 5501.
            var brak = GdyOkno(o => o.Close());
            Wywolaj(fm, "btKatalogSzczegoly_Click", null, null);
            Assert.Contains("Artykuł nie posiada przypisanego katalogu", brak());
            Wybierz(fm, 1);
            var wpis = GdyOkno(o => o.Close());
            Wywolaj(fm, "btKatalogSzczegoly_Click", null, null);
            Assert.Contains("wpis katalogu nr 5501 dla artykułu BOS 0986452041", wpis());
            fm.Dispose();
        }
    }
}
