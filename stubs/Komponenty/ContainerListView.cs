// Stand-in for the MotoBiznes host: the ContainerListView list control (sortable multi-column list) and its helper types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    public enum SortDataType { String, StringIgnoreCase, TypeDecimal, TypeDateAndTime }

    public enum GridLines { None, Cols, Rows, Both }

    public delegate void ContainerListViewEventHandler(object sender, ContainerListViewEventArgs e);

    public class ContainerListViewEventArgs : EventArgs
    {
        public ContainerListViewEventArgs(ContainerListViewColumnHeader kolumna)
        {
            ColumnHeader = kolumna;
        }

        public ContainerListViewColumnHeader ColumnHeader { get; private set; }
    }

    public class ContainerListViewColumnHeader : ColumnHeader
    {
        public SortDataType SortDataType { get; set; }
        public bool Visible { get; set; } = true;
        public SortOrder SortOrder { get; set; } = SortOrder.None;
    }

    public class ContainerListViewItem : ListViewItem
    {
        public ContainerListViewItem(string tekst) : base(tekst)
        {
            UseItemStyleForSubItems = false;
        }

        public int Id { get; set; }

        /// <summary>Kolor tła całego wiersza</summary>
        public new Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; foreach (ListViewSubItem pole in SubItems) pole.BackColor = value; }
        }

        /// <summary>Czcionka całego wiersza</summary>
        public new Font Font
        {
            get { return base.Font; }
            set { base.Font = value; foreach (ListViewSubItem pole in SubItems) pole.Font = value; }
        }
    }

    public class FilterTextBox : TextBox
    {
        public string ToolTipEraseText { get; set; }
    }

    /// <summary>Wiersze listy w kolejności wyświetlania (nakładka na ListView.Items).</summary>
    public class ContainerListViewItemCollection : IEnumerable<ContainerListViewItem>
    {
        private readonly ContainerListView lista;

        internal ContainerListViewItemCollection(ContainerListView lista)
        {
            this.lista = lista;
        }

        private ListView.ListViewItemCollection Bazowe { get { return ((ListView)lista).Items; } }

        public int Count { get { return Bazowe.Count; } }

        public ContainerListViewItem this[int indeks] { get { return (ContainerListViewItem)Bazowe[indeks]; } }

        /// <summary>Dodaje wiersz z jednym polem (SubItem) na każdą kolumnę; SubItems[0] to tekst wiersza.</summary>
        public ContainerListViewItem Add(string tekst)
        {
            ContainerListViewItem item = new ContainerListViewItem(tekst);
            while (item.SubItems.Count < lista.Columns.Count)
                item.SubItems.Add(string.Empty);
            Bazowe.Add(item);
            return item;
        }

        public void Clear()
        {
            Bazowe.Clear();
        }

        public IEnumerator<ContainerListViewItem> GetEnumerator()
        {
            return Bazowe.Cast<ContainerListViewItem>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ContainerListViewColumnHeaderCollection
    {
        private readonly ContainerListView lista;

        internal ContainerListViewColumnHeaderCollection(ContainerListView lista)
        {
            this.lista = lista;
        }

        private ListView.ColumnHeaderCollection Bazowe { get { return ((ListView)lista).Columns; } }

        public int Count { get { return Bazowe.Count; } }

        public ContainerListViewColumnHeader this[int indeks] { get { return (ContainerListViewColumnHeader)Bazowe[indeks]; } }

        public ContainerListViewColumnHeader Add(string tekst, int szerokosc, ContentAlignment wyrownanie)
        {
            ContainerListViewColumnHeader kolumna = new ContainerListViewColumnHeader { Text = tekst, Width = szerokosc };
            if (wyrownanie == ContentAlignment.TopCenter || wyrownanie == ContentAlignment.MiddleCenter || wyrownanie == ContentAlignment.BottomCenter)
                kolumna.TextAlign = HorizontalAlignment.Center;
            else if (wyrownanie == ContentAlignment.TopRight || wyrownanie == ContentAlignment.MiddleRight || wyrownanie == ContentAlignment.BottomRight)
                kolumna.TextAlign = HorizontalAlignment.Right;
            Bazowe.Add(kolumna);
            return kolumna;
        }
    }

    /// <summary>
    /// Lista wielokolumnowa. Sortowanie zmienia kolejność samych wierszy, więc Items to kolejność wyświetlania.
    /// </summary>
    public class ContainerListView : ListView
    {
        private delegate bool Parsuj<T>(string tekst, out T wartosc);

        private readonly List<ContainerListViewColumnHeader> kluczeSortowania = new List<ContainerListViewColumnHeader>();
        private GridLines linie = GridLines.None;
        private bool sortowanie;

        public ContainerListView()
        {
            View = View.Details;
            FullRowSelect = true;
            HideSelection = false;
            MultiSelect = false;
            OwnerDraw = true;
            Items = new ContainerListViewItemCollection(this);
            Columns = new ContainerListViewColumnHeaderCollection(this);
        }

        public new event ContainerListViewEventHandler ColumnClick;
        public event EventHandler SelectedItemsChanged;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ContainerListViewItemCollection Items { get; private set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ContainerListViewColumnHeaderCollection Columns { get; private set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ContainerListViewColumnHeader[] SortColumns { get { return kluczeSortowania.ToArray(); } }

        public new GridLines GridLines
        {
            get { return linie; }
            set
            {
                linie = value;
                base.GridLines = value != GridLines.None;
            }
        }

        public ContextMenuStrip ItemContextMenu { get; set; }
        public Color BackColorAlternating { get; set; }
        public int DefaultItemHeight { get; set; }
        public bool FilterStronicowanieObslugaWewnetrzna { get; set; }
        public FilterTextBox FilterTextBox { get; set; }
        public Color GridLineColor { get; set; }
        public bool InactiveColors { get; set; }
        public int RozmiarStrony { get; set; }
        public bool ScrollPoziomyKlawisz { get; set; }
        public bool ToolTipNaCalejKolumnie { get; set; }
        public int VScrollBarValue { get; set; }
        public int HeaderHeight { get; set; }
        public bool KonfigurujKolumny { get; set; }
        public bool MultipleColumnSort { get; set; }

        public ContainerListViewItem FirstVisibleItem { get { return Items.Count > 0 ? Items[0] : null; } }

        public ContainerListViewItem GetSelectedItem()
        {
            return SelectedItems.Count > 0 ? (ContainerListViewItem)SelectedItems[0] : null;
        }

        public void MoveSelectionTop()
        {
            ContainerListViewItem item = GetSelectedItem();
            if (item != null)
                item.EnsureVisible();
        }

        /// <summary>Sortuje po kolumnie w podanym kierunku; nowe = true zaczyna listę kluczy od nowa, false dokłada kolumnę jako kolejny klucz.</summary>
        public void Sort(int kolumna, SortOrder kierunek, bool nowe)
        {
            if (kolumna < 0 || kolumna >= Columns.Count)
                return;
            ContainerListViewColumnHeader naglowek = Columns[kolumna];
            naglowek.SortOrder = kierunek;
            if (nowe)
                kluczeSortowania.Clear();
            else
                kluczeSortowania.Remove(naglowek);
            kluczeSortowania.Add(naglowek);
            SortujWiersze();
        }

        /// <summary>Jak wyżej, z bieżącym kierunkiem kolumny (None = rosnąco), odwróconym gdy zmienKierunek.</summary>
        public void Sort(int kolumna, bool zmienKierunek, bool nowe)
        {
            if (kolumna < 0 || kolumna >= Columns.Count)
                return;
            SortOrder kierunek = Columns[kolumna].SortOrder == SortOrder.Descending ? SortOrder.Descending : SortOrder.Ascending;
            if (zmienKierunek)
                kierunek = kierunek == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            Sort(kolumna, kierunek, nowe);
        }

        /// <summary>Zaznacza pierwszy wiersz, którego tekst w pierwszej kolumnie sortowania zaczyna się od tekstu (bez względu na wielkość liter); pusty tekst niczego nie szuka.</summary>
        public bool LocateSorted(string tekst, bool a, bool b)
        {
            if (string.IsNullOrEmpty(tekst))
                return false;
            int kolumna = kluczeSortowania.Count > 0 ? kluczeSortowania[0].Index : 0;
            foreach (ContainerListViewItem item in Items)
            {
                if (TekstKolumny(item, kolumna).StartsWith(tekst, StringComparison.OrdinalIgnoreCase))
                {
                    foreach (ListViewItem zaznaczony in SelectedItems.Cast<ListViewItem>().ToList())
                    {
                        if (zaznaczony != item)
                            zaznaczony.Selected = false;
                    }
                    item.Selected = true;
                    item.Focused = true;
                    return true;
                }
            }
            return false;
        }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            ContainerListViewColumnHeader naglowek = Columns[e.Column];
            bool pierwszy = kluczeSortowania.Count > 0 && kluczeSortowania[0] == naglowek;
            Sort(e.Column, pierwszy && naglowek.SortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending, true);
            ColumnClick?.Invoke(this, new ContainerListViewEventArgs(naglowek));
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!sortowanie)
                SelectedItemsChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
        }

        /// <summary>Kolumna z Visible = false nie rysuje swojego pola (Mono rysuje tekst także przy szerokości 0).</summary>
        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = Columns[e.ColumnIndex].Visible;
        }

        /// <summary>Prawy klik nad wierszem (WM_CONTEXTMENU) pokazuje ItemContextMenu zamiast menu rodzica.</summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x7B && ItemContextMenu != null)
            {
                Point punkt = PointToClient(Cursor.Position);
                if (GetItemAt(punkt.X, punkt.Y) != null)
                {
                    ItemContextMenu.Show(this, punkt);
                    return;
                }
            }
            base.WndProc(ref m);
        }

        private static string TekstKolumny(ListViewItem item, int kolumna)
        {
            return kolumna < item.SubItems.Count ? item.SubItems[kolumna].Text ?? string.Empty : string.Empty;
        }

        /// <summary>Stabilne sortowanie wierszy po wszystkich kluczach; zaznaczenie zostaje zachowane.</summary>
        private void SortujWiersze()
        {
            IOrderedEnumerable<ListViewItem> kolejnosc = null;
            foreach (ContainerListViewColumnHeader naglowek in kluczeSortowania)
            {
                int kolumna = naglowek.Index;
                Func<ListViewItem, string> klucz = item => TekstKolumny(item, kolumna);
                IComparer<string> porownanie = Porownanie(naglowek.SortDataType);
                bool malejaco = naglowek.SortOrder == SortOrder.Descending;
                if (kolejnosc == null)
                    kolejnosc = malejaco ? base.Items.Cast<ListViewItem>().OrderByDescending(klucz, porownanie) : base.Items.Cast<ListViewItem>().OrderBy(klucz, porownanie);
                else
                    kolejnosc = malejaco ? kolejnosc.ThenByDescending(klucz, porownanie) : kolejnosc.ThenBy(klucz, porownanie);
            }
            if (kolejnosc == null)
                return;

            ListViewItem[] posortowane = kolejnosc.ToArray();
            List<ListViewItem> zaznaczone = SelectedItems.Cast<ListViewItem>().ToList();
            ListViewItem aktywny = FocusedItem;
            sortowanie = true;
            BeginUpdate();
            try
            {
                base.Items.Clear();
                base.Items.AddRange(posortowane);
                foreach (ListViewItem item in zaznaczone)
                    item.Selected = true;
                if (aktywny != null)
                    aktywny.Focused = true;
            }
            finally
            {
                EndUpdate();
                sortowanie = false;
            }
        }

        private static IComparer<string> Porownanie(SortDataType typ)
        {
            switch (typ)
            {
                case SortDataType.TypeDecimal:
                    return Porownanie<decimal>(decimal.TryParse);
                case SortDataType.TypeDateAndTime:
                    return Porownanie<DateTime>(DateTime.TryParse);
                case SortDataType.StringIgnoreCase:
                    return StringComparer.CurrentCultureIgnoreCase;
                default:
                    return StringComparer.CurrentCulture;
            }
        }

        /// <summary>Porównanie wartości sparsowanych w bieżącej kulturze; puste i nieczytelne przed wszystkimi wartościami.</summary>
        private static IComparer<string> Porownanie<T>(Parsuj<T> parsuj) where T : IComparable<T>
        {
            return Comparer<string>.Create((x, y) =>
            {
                T wx, wy;
                bool jestX = parsuj(x, out wx), jestY = parsuj(y, out wy);
                return jestX && jestY ? wx.CompareTo(wy) : jestX.CompareTo(jestY);
            });
        }
    }
}
