// Stand-in for the MotoBiznes host: UCListaArtykulow, the article list control (a ContainerListView with article columns).
using System.Drawing;
using System.Windows.Forms;
using SelroTro.Komponenty.ExtensionMethods;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;

namespace SelroTro.Komponenty
{
    public class UCListaArtykulow : UserControl
    {
        private enum Kolumny { Prefiks, Indeks, Nazwa, Stan, CenaZakupu, StanMin }

        private readonly ContainerListView lista = new ContainerListView { Dock = DockStyle.Fill };

        /// <summary>
        /// Parametry hosta (rodzaj listy) nie mają znaczenia w zastępstwie
        /// </summary>
        public UCListaArtykulow(bool podglad, int rodzaj)
        {
            Controls.Add(lista);
        }

        public int RozmiarStrony
        {
            get { return lista.RozmiarStrony; }
            set { lista.RozmiarStrony = value; }
        }

        public void StworzTabeleArtykulow(int rodzaj)
        {
            lista.Columns.Add("Prefiks", 50, ContentAlignment.MiddleLeft).SortDataType = SortDataType.StringIgnoreCase;
            lista.Columns.Add("Indeks", 90, ContentAlignment.MiddleLeft).SortDataType = SortDataType.StringIgnoreCase;
            lista.Columns.Add("Nazwa", 220, ContentAlignment.MiddleLeft).SortDataType = SortDataType.StringIgnoreCase;
            lista.Columns.Add("Stan", 60, ContentAlignment.MiddleRight).SortDataType = SortDataType.TypeDecimal;
            lista.Columns.Add("Cena zakupu", 80, ContentAlignment.MiddleRight).SortDataType = SortDataType.TypeDecimal;
            lista.Columns.Add("Stan min.", 60, ContentAlignment.MiddleRight).SortDataType = SortDataType.TypeDecimal;
        }

        /// <summary>
        /// Menu kontekstowe listy ustawia wywołujący (ItemContextMenu); w zastępstwie nie ma czego ustawiać
        /// </summary>
        public void UstawKontekst(bool edycja, bool zamowienie)
        {
        }

        public ContainerListView ZwrocKomponentLista()
        {
            return lista;
        }

        public void OdswiezListe()
        {
            lista.BeginUpdate();
            foreach (ContainerListViewItem item in lista.Items)
                OdswiezItem(item, null);
            lista.EndUpdate();
        }

        /// <summary>
        /// Wypełnia wiersz artykułem z Tag (CLArtykul albo CLZamiennik)
        /// </summary>
        public void OdswiezItem(ContainerListViewItem item, object dane)
        {
            CLArtykul artykul = item.Tag is CLZamiennik ? ((CLZamiennik)item.Tag).Artykul : item.Tag as CLArtykul;
            if (artykul == null)
                return;
            CLArtykulMagazyn magazyn;
            if (!artykul.Magazyny.TryGetValue(artykul.NrMagazynu, out magazyn))
                magazyn = new CLArtykulMagazyn { NrMagazynu = artykul.NrMagazynu };
            item.SubItems[(int)Kolumny.Prefiks].Text = artykul.Prefiks;
            item.SubItems[(int)Kolumny.Indeks].Text = artykul.Indeks;
            item.SubItems[(int)Kolumny.Nazwa].Text = artykul.Nazwa;
            item.SubItems[(int)Kolumny.Stan].Text = magazyn.StanCalkowity.ToString();
            item.SubItems[(int)Kolumny.CenaZakupu].Text = magazyn.CenaZakupuSrednia.ToStringFromDecimal();
            item.SubItems[(int)Kolumny.StanMin].Text = magazyn.StanMin.ToString();
        }

        /// <summary>
        /// Kolory zaznaczonego wiersza: w zastępstwie takie, jakie daje sama lista
        /// </summary>
        public void UstawOpisArtykuluKolory()
        {
        }
    }
}
