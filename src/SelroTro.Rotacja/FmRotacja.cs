/*
 * Builds stock rotation analyses from the chosen prefixes and the period, delivery-time and
 * reserve-day settings, and shows each analysis in its own tab as an embedded FmPodgladRotacji
 * form. Generating an analysis calls ZWRotacja.PobierzRotacje once per chosen prefix, merges the
 * rows into a CLRotacjaNaglowek and passes it to DodajRotacje, which builds the tab; headers
 * loaded from XML take the same path through btWczytaj_Click. Selecting a tab, or a row in a tab's
 * list, goes through tabControl1_SelectedIndexChanged, which loads the article description, fills
 * the replacement list below and recomputes the order totals. Most actions find the current
 * preview through DajFormatke and its list through DajKomponent. The warehouse-data button acts on
 * whichever list _wybranaLista names, and the Enter handlers of the two split panels set that
 * field.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.MotoCls;
using SelroTro.Komponenty.ExtensionMethods;
using SelroTro.Ogolne;
using SelroTro.Komponenty;
using System.Drawing;
using SelroTro.ModulBazowy;
using SelroTro.Zwrotnica;
using System.Data;
using SelroTro.Artykuly;
using SelroTro.Komponenty.TreeList;
using SelroTro.FormatkiOgolne;
using System.Linq;
using SelroTro.ObiektyDanych.BraneMexCatalog;
using SelroTro.Rotacja.Properties;

namespace SelroTro.Rotacja
{
    /// <summary>
    /// Generowanie listy zamowienia na podstawie prefixu, zapasu, ilości dni dostawy i filtru nazwy indeksu, z wartością okresu brana na zapas.
    /// </summary>
    public partial class FmRotacja : FmModulBazowy
    {
        

        #region zmienne formatki

        /// <summary>
        /// Prefix settings keyed by prefix text, filled in FmRotacja_Load from a different call
        /// than the prefix combos, so a combo entry missing here leaves the dependent fields
        /// unchanged when chosen.
        /// </summary>
        private Dictionary<string, CLPrefiks> slPrefiksy;

        /// <summary>
        /// Names the list the warehouse-data button acts on. The Enter handlers of the tab control
        /// and of panel4 set it; until one of them fires it holds Listy.Artykuly, the enum's
        /// default.
        /// </summary>
        private Listy _wybranaLista;

        /// <summary>
        /// Inner list of ucZamienniki. Its first row is the selected article and the rows after it
        /// are that article's replacements; rows carry either a CLArtykul or a CLZamiennik in Tag.
        /// </summary>
        private ContainerListView clvZamienniki;
        private UCListaArtykulow ucZamienniki;
        private CLAkcja anpCenyZbytu = new CLAkcja("PRS");
        /// <summary>
        /// Określa czy procedura DodajDoZamowienia powinna sprawdzać czy w schowku jest jakaś inna zawartość
        /// </summary>
        private bool _sprawdzajSchowek = true;

        #endregion


        #region metody modulu

        /// <summary>
        /// Wspolny kod konstruktorow modulu
        /// </summary>
        private void KonstruktorModulu()
        {
            #region ustawienia modulu
            // podstawowa konfiguracja
            Nazwa = Teksty.ZwrocTekst(624);
            Opis = Teksty.ZwrocTekst(625);
            Wersja = "0.5";
            Instalacja = true;
            // umiejscowienie modulu w treesview
            TypModulu = "Menu";
            // wskazanie ikony
            Ikona = ListaIkon["Rotacja"];

            // Must exist before DajDaneExportu, which clears and refills this list on every
            // export.
            ExportDane = new List<DataSet>();
            #endregion

            // InitializeComponent has to run first, because InicjujListeZamiennikow parents the
            // replacement control to panel4 and attaches cmZamienniki, and the designer code
            // creates both.
            InitializeComponent();
            InicjujListeZamiennikow();
        }
        #endregion






        #region constructors
        /// <summary>
        /// Konstruktor formatki
        /// </summary>
        public FmRotacja()
        {
            KonstruktorModulu();
        }

        /// <summary>
        /// Konstruktor formatki
        /// </summary>
        public FmRotacja(object o)
        {
            KonstruktorModulu();
        }
        #endregion

        #region metody

        #region UstawTeksty
        private void FmRotacja_Load(object sender, EventArgs e)
        {
            cBWyborMag.SelectedValue = 1;
            cBWyborMag.DataSource = null;

            // The warehouse combo is bound only when at least one warehouse exists. Binding a
            // Dictionary through a BindingSource makes each item a KeyValuePair, so Key (the
            // warehouse number) becomes SelectedValue and Value is the text shown.
            if (Magazyny.ZwrocMagazyny().Count > 0)
            {
                Dictionary<int, string> magazyny = Magazyny.ZwrocMagazynyNazwa();

                cBWyborMag.DataSource = new BindingSource(magazyny, null);
                cBWyborMag.DisplayMember = "Value";
                cBWyborMag.ValueMember = "Key";
            }

            slPrefiksy = Prefiksy.ZwrocPrefiksy();

            int Uzyt_id = 0;
            // The user's own id is passed only for profile number 284; every other profile passes
            // 0 to ZwrocPrefiksy.
            if (CLUzytkownik.Uzytkownik.NrProfilu == 284)
                Uzyt_id = CLUzytkownik.Uzytkownik.Uzyt_id;

            string[] prefiksy = new ZWArtykul().ZwrocPrefiksy(Uzyt_id);
            // The same array feeds all three prefix combos, so the second and third prefix can be
            // any prefix the first one can.
            cbPrefiks.Items.AddRange(prefiksy);
            cbPrefiks2.Items.AddRange(prefiksy);
            cbPrefiks3.Items.AddRange(prefiksy);

            // Default period; Walidacja later rejects 0 and non-numeric text.
            tbOkres.Text = "30";

            // Besides captions, UstawTeksty restores the exclusion list that FmRotacja_FormClosed
            // saved under the "rotacja" config key.
            UstawTeksty();

            // Fills the dependent fields for whatever cbPrefiks holds at load; when that text is
            // not a key of slPrefiksy the handler returns at once.
            cbPrefiks_SelectionChangeCommitted(null, null);

            cbPrefiks.Focus();
            this.ActiveControl = cbPrefiks;

            // Stays disabled until a tab is selected and WeryfikujEdycjeDanychMagazynowych finds
            // the tab's warehouse among the current branch's warehouses.
            btnOtworzDaneMagazynowe.Enabled = false;
        }

        private void UstawTeksty()
        {
            // Nowe zamówienie
            lbPrefiks.Text = Teksty.ZwrocTekst(140);
            lbOkres.Text = Teksty.ZwrocTekst(741);
            lbCzasDostawy.Text = Teksty.ZwrocTekst(742);
            lbZapasWDniach.Text = Teksty.ZwrocTekst(743);
            lbDostawca.Text = Teksty.ZwrocTekst(744);
            lbOpiekun.Text = Teksty.ZwrocTekst(745);
            lbMagazyn.Text = Teksty.ZwrocTekst(746);
            lbOgraniczRotacje.Text = Teksty.ZwrocTekst(748);
            btDodaj.Text = Teksty.ZwrocTekst(749);
            // menu
            zamknijToolStripMenuItem.Text = Teksty.ZwrocTekst(750);
            zamowienieToolStripMenuItem.Text = Teksty.ZwrocTekst(751);
            // kontrolki
            btAnuluj.Text = Teksty.ZwrocTekst(109);

            lbFiltr.Text = Teksty.ZwrocTekst(1025) + ":";
            lbOpis.Text = Teksty.ZwrocTekst(769);
            lbUwagi.Text = Teksty.ZwrocTekst(770);
            btHistoria.Text = Teksty.ZwrocTekst(772);

            // Comma-separated exclusion list from the last session; it is passed unchanged to
            // every PobierzRotacje call and stored in the header as Ograniczenia.
            tbOgraniczRotacje.Text = CLConfig.OdczytajWartosc("rotacja");
            // The caption is two texts placed on separate lines.
            btnSprzedazUtracona.Text = Teksty.ZwrocTekst(560) + "\n"
                + Teksty.ZwrocTekst(131);
        }
        #endregion

        #endregion

        #region eventy
        /// <summary>
        /// Runs on commit in the combo, from cbPrefiks_DropDownClosed and from FmRotacja_Load with
        /// null arguments; neither argument is read.
        /// </summary>
        private void cbPrefiks_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A text that is not a key of slPrefiksy leaves delivery time, reserve, supervisors
            // and suppliers as they were.
            if (!slPrefiksy.ContainsKey(cbPrefiks.Text)) return;

            CLPrefiks prefiks = slPrefiksy[cbPrefiks.Text];

            if (prefiks != null)
            {
                // Delivery time and reserve days default to the prefix's stored values; the user
                // may overwrite them before generating.
                tbCzasDostawy.Text = prefiks.CzasDostawy.ToString();
                tbZapas.Text = prefiks.LiczbaDniZapasu.ToString();

                // Each string is parsed as "id|name", e.g. "12|Name" gives key 12 shown as "Name".
                // int.Parse throws on a non-numeric id, and Dictionary.Add throws when an id
                // repeats or equals 0, which the first entry already holds.
                string[] productManagerzy = new ZWUzytkownik().DajProductManagerow(prefiks.Prefiks);

                Dictionary<int, string> productManagers = new Dictionary<int, string>();
                // Key 0 is the first entry of both combos. btDodaj_Click passes the selected key
                // unchanged, and zamowienieToolStripMenuItem_Click treats supplier 0 as no
                // supplier chosen.
                productManagers.Add(0, Teksty.ZwrocTekst(104));
                if (productManagerzy != null && productManagerzy.Length > 0)
                {
                    foreach (var pPM in productManagerzy)
                    {
                        string[] u = pPM.Split('|');
                        productManagers.Add(int.Parse(u[0]), u[1]);
                    }
                }

                // A new BindingSource replaces the previous list each time the prefix changes, so
                // earlier supervisor and supplier choices are dropped.
                cbOpiekun.DataSource = new BindingSource(productManagers, null);
                cbOpiekun.DisplayMember = "Value";
                cbOpiekun.ValueMember = "Key";

                string[] contractors = new ZWKontrahent().DajListeKontrahentow(prefiks.Prefiks);
                Dictionary<int, string> kontrahents = new Dictionary<int, string>();
                kontrahents.Add(0, Teksty.ZwrocTekst(104));

                if (contractors != null && contractors.Length > 0)
                {
                    foreach (var pCont in contractors)
                    {
                        string[] u = pCont.Split('|');
                        kontrahents.Add(int.Parse(u[0]), u[1]);
                    }
                }

                cbDostawca.DataSource = new BindingSource(kontrahents, null);
                cbDostawca.DisplayMember = "Value";
                cbDostawca.ValueMember = "Key";

                // Changing the main prefix clears the second and third prefix, so a previous
                // combination is not generated with the new settings.
                cbPrefiks2.SelectedIndex = -1;
                cbPrefiks3.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Re-runs the prefix handler when the list closes with any item selected. This refills
        /// delivery time, reserve, supervisors and suppliers and clears cbPrefiks2 and cbPrefiks3
        /// again, even when the handler already ran on commit.
        /// </summary>
        private void cbPrefiks_DropDownClosed(object sender, EventArgs e)
        {
            if (cbPrefiks.SelectedIndex > -1)
            {
                cbPrefiks_SelectionChangeCommitted(null, null);
            }
        }
        #endregion

        #region metody

        /// <summary>
        /// Returns true only when the user's right to the current branch equals "F"; any other
        /// value shows warning text 1410 and stops adding to an order.
        /// </summary>
        private bool SprawdzPrawoDoFilii()
        {
            if (CLListaFilii.ZwrocPrawoDoAktualnejFiliiUzytkownika() != "F")
            {
                Teksty.Uwaga(1410);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks prefix, period, reserve and delivery time in that order and stops at the first
        /// failure, focusing the field at fault. Passing every check guarantees that the int.Parse
        /// calls on these three text fields in btDodaj_Click succeed.
        /// </summary>
        private bool Walidacja()
        {
            int test;
            if (cbPrefiks.SelectedIndex == -1)
            {
                MessageBox.Show(Teksty.ZwrocTekst(1405));
                cbPrefiks.Focus();
                return false;
            }

            int period;
            if (!int.TryParse(tbOkres.Text, out period))
            {
                MessageBox.Show(Teksty.ZwrocTekst(727));
                tbOkres.Focus();
                return false;
            }

            // Period 0 is refused apart from parse errors; any other integer, negative ones
            // included, is accepted, as are negative reserve and delivery values.
            if (period == 0)
            {
                Teksty.Informacja(Resources.Message_Error_AttemptToGenerateRotationForPeriodEqualZero);
                tbOkres.Focus();
                return false;
            }

            if (!int.TryParse(tbZapas.Text, out test))
            {
                MessageBox.Show(Teksty.ZwrocTekst(728));
                tbZapas.Focus();
                return false;
            }

            if (!int.TryParse(tbCzasDostawy.Text, out test))
            {
                MessageBox.Show(Teksty.ZwrocTekst(729));
                tbCzasDostawy.Focus();
                return false;
            }

            return true;
        }


        private void btDodaj_Click(object sender, EventArgs e)
        {
            if (!Walidacja()) return;

            // The count is checked before adding, so with 10 pages open an 11th is still added;
            // only after that are new analyses refused.
            if (tabControl1.TabPages.Count > 10)
            {
                MessageBox.Show(Teksty.ZwrocTekst(658));
                return;
            }

            ZWRotacja zwRotacja = new ZWRotacja();
            List<CLRotacja> pozycje = new List<CLRotacja>();

            FmProgressMaly progressForm = new FmProgressMaly(1);
            progressForm.Pokaz();

            // Collects each used prefix followed by a line break. The result becomes the header's
            // Prefiks, which btWczytaj_Click later splits on '\n' and ExportDoExcel puts into the
            // DataSet name.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(cbPrefiks.Text);

            // Sale filter passed to the query: 0 for all positions, 1 for sale items only, 2 to
            // leave sale items out, taken from the three radio buttons.
            int wyprzedaz = 0;
            if (rbWypTylko.Checked) wyprzedaz = 1;
            if (rbWypBez.Checked) wyprzedaz = 2;

            // Warehouse, supervisor and supplier keys are read through SelectedValue.ToString()
            // and parsed back to int. The same period, filters and exclusions apply to every
            // prefix.
            pozycje = zwRotacja.PobierzRotacje(cbPrefiks.Text,
                                                int.Parse(tbOkres.Text),
                                                int.Parse(cBWyborMag.SelectedValue.ToString()),
                                                int.Parse(tbCzasDostawy.Text),
                                                int.Parse(tbZapas.Text),
                                                tbOgraniczRotacje.Text,
                                                int.Parse(cbOpiekun.SelectedValue.ToString()),
                                                int.Parse(cbDostawca.SelectedValue.ToString()),
                                                edFiltr.Text, wyprzedaz, chbExcludeEmpty.Checked);

            // Rows for the second and third prefix are appended after the first prefix's rows in
            // one list, so a single tab shows all of them.
            if (cbPrefiks2.Text != "")
            {
                pozycje.AddRange(zwRotacja.PobierzRotacje(cbPrefiks2.Text,
                                                     int.Parse(tbOkres.Text),
                                                     int.Parse(cBWyborMag.SelectedValue.ToString()),
                                                     int.Parse(tbCzasDostawy.Text),
                                                     int.Parse(tbZapas.Text),
                                                     tbOgraniczRotacje.Text,
                                                     int.Parse(cbOpiekun.SelectedValue.ToString()),
                                                     int.Parse(cbDostawca.SelectedValue.ToString()),
                                                     edFiltr.Text, wyprzedaz, chbExcludeEmpty.Checked));

                sb.AppendLine(cbPrefiks2.Text);
            }

            if (cbPrefiks3.Text != "")
            {
                pozycje.AddRange(zwRotacja.PobierzRotacje(cbPrefiks3.Text,
                                                     int.Parse(tbOkres.Text),
                                                     int.Parse(cBWyborMag.SelectedValue.ToString()),
                                                     int.Parse(tbCzasDostawy.Text),
                                                     int.Parse(tbZapas.Text),
                                                     tbOgraniczRotacje.Text,
                                                     int.Parse(cbOpiekun.SelectedValue.ToString()),
                                                     int.Parse(cbDostawca.SelectedValue.ToString()),
                                                     edFiltr.Text, wyprzedaz, chbExcludeEmpty.Checked));

                sb.AppendLine(cbPrefiks3.Text);
            }

            // The header stores the display text and the id of supplier, supervisor and warehouse
            // side by side. The ids are unboxed directly, so SelectedValue must hold an int, as
            // the int-keyed dictionaries bound in this form provide.
            CLRotacjaNaglowek rotacja = new CLRotacjaNaglowek(pozycje,
                                                              sb.ToString(),
                                                              int.Parse(tbOkres.Text),
                                                              int.Parse(tbCzasDostawy.Text),
                                                              int.Parse(tbZapas.Text),
                                                              cbDostawca.Text,
                                                              (int)cbDostawca.SelectedValue,
                                                              cbOpiekun.Text,
                                                              (int)cbOpiekun.SelectedValue,
                                                              (int)cBWyborMag.SelectedValue,
                                                              cBWyborMag.Text,
                                                              tbOgraniczRotacje.Text,
                                                              edFiltr.Text,
                                                              wyprzedaz);

            // The progress window closes after DodajRotacje has built the tab and recalculated the
            // totals.
            DodajRotacje(rotacja);
            progressForm.Zamknij();
        }

        /// <summary>
        /// Also called from btWczytaj_Click, so the tab title comes from the combo texts at call
        /// time, not from the header passed in.
        /// </summary>
        private void DodajRotacje(CLRotacjaNaglowek rotacja)
        {            
            // The tab title joins the used prefixes with " | ", e.g. "AB | CD"; btZapisz_Click
            // derives the file name from this title.
            string zakladka = cbPrefiks.Text;
            if (cbPrefiks2.Text != "")
            {
                zakladka = zakladka + " | " + cbPrefiks2.Text;
            }
            if (cbPrefiks3.Text != "")
            {
                zakladka = zakladka + " | " + cbPrefiks3.Text;
            }

            TabPage newTab = new TabPage(zakladka);
            newTab.ImageIndex = 1;
            tabControl1.TabPages.Add(newTab);


            FmPodgladRotacji form = new FmPodgladRotacji(rotacja);
            // The preview's list is looked up by the control name "clvRotacja". Its selection
            // changes go to tabControl1_SelectedIndexChanged, so choosing a row refreshes the
            // description, the replacements and the totals.
            ContainerListView listview = form.Controls["clvRotacja"] as ContainerListView;
            listview.SelectedItemsChanged += this.tabControl1_SelectedIndexChanged;
            listview.UstawKolumny();

            // A Form can sit inside another control only when TopLevel is false; setting Parent on
            // a top-level form throws. The other settings remove the window frame so the preview
            // fills the tab like a panel.
            form.TopLevel = false;
            form.TopMost = false;
            form.ControlBox = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.StartPosition = FormStartPosition.Manual;
            form.Parent = newTab;
            form.Visible = true;
            form.Dock = DockStyle.Fill;

            // Making the new tab current lets PrzeliczWartoscZamowienia read this analysis.
            tabControl1.SelectedTab = newTab;

            PrzeliczWartoscZamowienia();
        }

        /// <summary>
        /// Sums the quantity to order and its value at purchase price over every row of the
        /// selected tab; e.g. rows with Zamowic 3 at 10.00 and 2 at 5.00 give quantity 5 and value
        /// 40.00. With no tab, or a tab without a preview, the fields keep their values.
        /// </summary>
        internal void PrzeliczWartoscZamowienia()
        {
            FmPodgladRotacji form = DajFormatke(tabControl1.SelectedTab);
            if (form == null) return;

            ContainerListView clv = DajKomponent(form);
            decimal ilosc = 0;
            decimal wartosc = 0;
            foreach (ContainerListViewItem clvi in clv.Items)
            {
                // Every row's Tag is expected to hold a CLRotacja, as the preview list supplies.
                CLRotacja artykul = clvi.Tag as CLRotacja;

                ilosc += artykul.Zamowic;
                wartosc += artykul.Zamowic * artykul.CenaZakupu;
            }

            edIloscZam.Text = ilosc.ToString();
            edWartZam.Text = wartosc.ToString();
        }

        private void zamknijToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removing a page raises ControlRemoved on the tab control, which
            // tabControl1_ControlRemoved handles.
            tabControl1.TabPages.Remove(tabControl1.SelectedTab);
        }

        private void tabControl1_DoubleClick(object sender, EventArgs e)
        {
            tabControl1.TabPages.Remove(tabControl1.SelectedTab);
        }

        /// <summary>
        /// Adds one article, chosen from the replacement list, to the open order of its supplier.
        /// </summary>
        private void DodajDoZamowienia(CLArtykul Artykul)
        {
            if (!SprawdzPrawoDoFilii())
                return;

            // The flag is cleared for the length of the call and restored in finally, so early
            // returns and exceptions both leave it true again.
            _sprawdzajSchowek = false;

            try
            {
                CLZamowienie zamowienie = CLZamowienie.ZwrocOtwarteZamowienie(Artykul.DostawcaId);

                // With no open order the Zamówienia module's dialog is opened for this supplier.
                // If that module is not registered, or its dialog does not end with OK, nothing is
                // added.
                if (zamowienie == null)
                {
                    MessageBox.Show("Brak otwartego zamówienia dla dostawcy. Wybierz zamówienie.", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                    if (!CLModuly.ListaModulow.ContainsKey("Zamówienia") ||
                        ((Form)CLModuly.ListaModulow["Zamówienia"].CreateInstance(Artykul.DostawcaId)).ShowDialog() !=
                        DialogResult.OK)
                        return;
                }

                // Asks for the quantity and notes of the new order line.
                FmPozZamownia fm = new FmPozZamownia(Artykul.Prefiks, Artykul.Indeks);

                if (fm.ShowDialog() == DialogResult.OK)
                {
                    // The price is the article's average purchase price in the warehouse of the
                    // currently selected analysis, looked up by that warehouse id in
                    // Artykul.Magazyny.
                    string nrZam = CLZamowienie.DodajPozycjeDoZamowienia(Artykul.DostawcaId, "", CLUzytkownik.Uzytkownik.Uzyt_id,
                        CLUzytkownik.Uzytkownik.NazwiskoImie, Artykul.Art_id,
                        fm.ZwrocZamawianaIlosc(), Artykul.Magazyny[DajFormatke(tabControl1.SelectedTab).DajRotacje().Magazyn_id].CenaZakupuSrednia, "A",
                        fm.ZwrocUwagi(), -1, Artykul.IlSprzedazna);


                    MessageBox.Show(Artykul.Prefiks + " " + Artykul.Indeks + " dodano do zamówienie numer: " + nrZam);
                }
            }
            finally
            {
                _sprawdzajSchowek = true;
            }
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        /// <summary>
        /// Collects article ids and quantities of the rows to order and opens the order positions
        /// form for the analysis warehouse.
        /// </summary>
        private void zamowienieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FmPodgladRotacji form = DajFormatke(tabControl1.SelectedTab);
            if (form == null) return;

            CLRotacjaNaglowek naglowek = form.DajRotacje();
            int magId = naglowek.Magazyn_id;

            ContainerListView clv = DajKomponent(form);

            Dictionary<int, decimal> zamowienie = new Dictionary<int, decimal>();

            foreach (ContainerListViewItem clvi in clv.Items)
            {
                decimal ilosc;
                // A row counts only when its displayed Zamowic cell parses to a positive number
                // and its CLRotacja also has a positive Zamowic; the stored value, not the cell
                // text, goes into the order.
                if (decimal.TryParse(clvi.SubItems[(int)FmPodgladRotacji.KolumnyRotacja.Zamowic].Text, out ilosc) && ilosc > 0)
                {
                    CLRotacja artykul = clvi.Tag as CLRotacja;
                    // Keys are article ids, so Dictionary.Add throws if one article appears in two
                    // rows.
                    if (artykul != null && artykul.Zamowic > 0)
                        zamowienie.Add(artykul.ArtId, artykul.Zamowic);
                }
            }

            var kontrahentId = naglowek.Dostawca_id;
            // Supplier id 0 comes from the placeholder combo entry, so the form opens without a
            // supplier.
            if (kontrahentId == 0)
                Zamowienia.FmZamowieniaPozycje.FormShow(zamowienie, magId);
            else
                Zamowienia.FmZamowieniaPozycje.FormShow(zamowienie, magId, kontrahentId);
        }

        /// <summary>
        /// Returns the first FmPodgladRotacji placed directly on the tab page; a null page or a
        /// page without a preview gives null.
        /// </summary>
        private FmPodgladRotacji DajFormatke(TabPage tb)
        {
            if (tb != null)
            {
                foreach (Control c in tb.Controls)
                {
                    if (c is FmPodgladRotacji)
                        return c as FmPodgladRotacji;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first ContainerListView among the preview's direct child controls, or null
        /// when there is none.
        /// </summary>
        private ContainerListView DajKomponent(FmPodgladRotacji fmPodglad)
        {
            foreach (Control c in fmPodglad.Controls)
            {
                if (c is ContainerListView)
                    return c as ContainerListView;
            }
            return null;
        }

        /// <summary>
        /// Procedura przygotowuje dane do eksportu
        /// </summary>
        /// <returns></returns>
        public override List<DataSet> DajDaneExportu()
        {
            // Cleared first so repeated exports do not pile up earlier DataSets.
            ExportDane.Clear();

            // One DataSet per tab holding a preview, numbered from 1 in tab order.
            int lp = 0;
            foreach (TabPage p in this.tabControl1.TabPages)
                foreach (Control c in p.Controls)
                    if (c is FmPodgladRotacji)
                    {
                        CLRotacjaNaglowek rotacja = (c as FmPodgladRotacji).DajRotacje();
                        lp++;
                        ExportDane.Add(ExportDoExcel(rotacja, lp));
                    }

            return ExportDane;
        }

        /// <summary>
        /// Przygotowanie danych do eksportu
        /// </summary>
        /// <param name="rotacja">Analiza rotacji</param>
        /// <param name="lpExport">Numer eksportu</param>
        /// <returns></returns>
        private DataSet ExportDoExcel(CLRotacjaNaglowek rotacja, int lpExport)
        {
            // The first table holds a single row with the analysis settings; its Magazyn column
            // carries the warehouse id, not the name.
            DataTable opis = new DataTable("Opis");
            opis.Prefix = TypDanychExport.Opis.ToString();
            opis.Columns.Add("Prefiks", typeof(string));
            opis.Columns.Add("Okres", typeof(string));
            opis.Columns.Add("Dostawa", typeof(string));
            opis.Columns.Add("Zapas", typeof(string));
            opis.Columns.Add("Dostawca", typeof(string));
            opis.Columns.Add("Opiekun", typeof(string));
            opis.Columns.Add("Magazyn", typeof(string));

            DataRow row_opis = opis.NewRow();
            row_opis[0] = rotacja.Prefiks;
            row_opis[1] = rotacja.Okres;
            row_opis[2] = rotacja.Dostawa;
            row_opis[3] = rotacja.Zapas;
            row_opis[4] = rotacja.Dostawca;
            row_opis[5] = rotacja.Opiekun;
            row_opis[6] = rotacja.Magazyn_id;

            opis.Rows.Add(row_opis);


            // The second table gets one row per position, with column captions from text resources
            // and three fixed return columns at the end.
            DataTable dane = new DataTable(Teksty.ZwrocTekst(152));
            dane.Prefix = TypDanychExport.Opis.ToString();
            dane.Columns.Add(Teksty.ZwrocTekst(730), typeof(string));
            dane.Columns.Add(Teksty.ZwrocTekst(140), typeof(string));
            dane.Columns.Add(Teksty.ZwrocTekst(141), typeof(string));
            dane.Columns.Add(Teksty.ZwrocTekst(152), typeof(string));
            dane.Columns.Add(Teksty.ZwrocTekst(731), typeof(decimal));
            dane.Columns.Add(Teksty.ZwrocTekst(732), typeof(decimal));
            dane.Columns.Add(Teksty.ZwrocTekst(733), typeof(decimal));
            dane.Columns.Add(Teksty.ZwrocTekst(734), typeof(decimal));
            dane.Columns.Add(Teksty.ZwrocTekst(139), typeof(string));
            dane.Columns.Add(Teksty.ZwrocTekst(735), typeof(decimal));
            dane.Columns.Add(Teksty.ZwrocTekst(736), typeof(decimal));
            dane.Columns.Add(Teksty.ZwrocTekst(737), typeof(decimal));
            dane.Columns.Add(Teksty.ZwrocTekst(738), typeof(decimal));
            dane.Columns.Add(Teksty.ZwrocTekst(739), typeof(decimal));
            dane.Columns.Add(Teksty.ZwrocTekst(740), typeof(decimal));
            dane.Columns.Add("Zwrot 3", typeof(decimal));
            dane.Columns.Add("Zwrot 2", typeof(decimal));
            dane.Columns.Add("Zwrot 1", typeof(decimal));

            // Row numbers restart at 1 for each analysis; the value indexes below must follow the
            // column order added above.
            int lp = 1;

            foreach (var item in rotacja.ListaPozycji)
            {
                DataRow row_dane = dane.NewRow();
                row_dane[0] = lp;
                row_dane[1] = item.Prefiks;
                row_dane[2] = item.Indeks;
                row_dane[3] = item.Rotacja;
                row_dane[4] = item.CenaZakupu;
                row_dane[5] = item.StanMagazynu;
                row_dane[6] = item.StanZamowiony;
                row_dane[7] = item.Zamowic;
                row_dane[8] = item.Nazwa;
                row_dane[9] = item.Okres3;
                row_dane[10] = item.Okres2;
                row_dane[11] = item.Okres1;
                row_dane[12] = item.Srednia;
                row_dane[13] = item.SprzedazMax;
                row_dane[14] = item.StanMinimalny;
                row_dane[15] = item.Zwroty3;
                row_dane[16] = item.Zwroty2;
                row_dane[17] = item.Zwroty1;

                dane.Rows.Add(row_dane);
                lp++;
            }

            // The DataSet is named by the export number and the header's Prefiks, e.g. the second
            // tab gives "2 " followed by its prefixes and their line breaks.
            return new DataSet(lpExport.ToString() + " " + rotacja.Prefiks) { Tables = { opis, dane } };
        }

        #region zamienniki

        /// <summary>
        /// metoda inicjująca komponent wyświetlający listę zamienników wybranego artykułu
        /// </summary>
        public void InicjujListeZamiennikow()
        {
            // When the config value ArtStanRezerwy parses as an integer it sets the
            // application-wide CLOgolne.TypStanu; otherwise the current value stays. Because this
            // runs in the constructor it affects every other reader of that setting.
            int stanRezerwy;
            if (int.TryParse(CLConfig.OdczytajWartosc("ArtStanRezerwy"), out stanRezerwy))
                CLOgolne.TypStanu = (TypStanuArtykulu)stanRezerwy;

            // The replacement list is created in code and docked into panel4, which is what makes
            // panel4 count as having controls in SplitArticlesContainer_PanelZamienniki_Enter.
            ucZamienniki = new UCListaArtykulow(true, 0);
            ucZamienniki.RozmiarStrony = 0;
            ucZamienniki.Parent = panel4;
            ucZamienniki.Dock = DockStyle.Fill;
            ucZamienniki.StworzTabeleArtykulow(0);
            ucZamienniki.UstawKontekst(false, false); // tutaj przekazujemy z okna dialogowe procedury do obslugi zdarzen
            clvZamienniki = ucZamienniki.ZwrocKomponentLista();
            clvZamienniki.UstawKolumny();
            ucZamienniki.OdswiezListe();
            // Selecting a replacement updates the description colours through the user control;
            // cmZamienniki offers editing the article and adding it to an order.
            clvZamienniki.SelectedItemsChanged += clvZamienniki_SelectedItemsChanged;
            clvZamienniki.ItemContextMenu = cmZamienniki;


        }

        void clvZamienniki_SelectedItemsChanged(object sender, EventArgs e)
        {
            ucZamienniki.UstawOpisArtykuluKolory();
        }

        /// <summary>
        /// wczytuje zamienniki dla kazdego artykulu
        /// </summary>
        /// <param name="artId">id artykulu</param>
        /// <param name="nrMag">numer magazynu</param>
        private void WczytajZamienniki(int artId, int nrMag)
        {
            // Loads the article with data for the given warehouse, used both for the first row and
            // to list its replacements.
            CLArtykul art = CLArtykul.ZwrocArtykul(artId, 0, CLOgolne.WalutaDomyslna, true, nrMag);

            // The list is cleared, then the article itself goes first, shown beige and bold,
            // followed by one row per replacement. The first row's Tag is a CLArtykul and
            // replacement rows hold a CLZamiennik, which is why the handlers below test both
            // types.
            clvZamienniki.Items.Clear();
            clvZamienniki.BeginUpdate();

            var pozycja = clvZamienniki.Items.Add("");

            pozycja.Tag = art; // ustawiamy obiekt
            pozycja.Id = art.Art_id;
            pozycja.BackColor = Color.Beige;
            pozycja.Font = new Font(pozycja.Font, FontStyle.Bold);

            ucZamienniki.OdswiezItem(pozycja, null);

            foreach (CLZamiennik item in art.ZwrocListeZamiennikow(nrMag, false))
            {
                pozycja = clvZamienniki.Items.Add("");

                pozycja.Tag = item; // ustawiamy obiekt
                pozycja.Id = item.Artykul.Art_id;

                ucZamienniki.OdswiezItem(pozycja, null);
            }
            clvZamienniki.EndUpdate();

            // Selects the first visible row, normally the article itself, so the context menu and
            // warehouse button have a target.
            if (clvZamienniki.FirstVisibleItem != null)
            {
                clvZamienniki.FirstVisibleItem.Selected = true;
            }
        }


        /// <summary>
        /// Public way to rerun the selection handling for the current tab.
        /// </summary>
        public void SelectedIC()
        {
            tabControl1_SelectedIndexChanged(null, null);
        }
        #endregion


        /// <summary>
        /// Runs on a tab change, on a row selection in any preview list and after a key is released
        /// on the tab control.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While a key is held down on the tab control refreshes are skipped; tabControl1_KeyUp
            // clears the flag and runs this handler once.
            if (_wcisnietyKlawisz) return;

            FmPodgladRotacji form = DajFormatke(tabControl1.SelectedTab);
            if (form == null) return;

            // The tab's own warehouse, not the combo's current value, decides the warehouse button
            // and the replacement stock.
            int nrMagazynu = form.DajRotacje().Magazyn_id;
            WeryfikujEdycjeDanychMagazynowych(nrMagazynu);

            ContainerListView clv = DajKomponent(form);
            if (clv.Items.Count > 0)
            {
                if (clv.SelectedItems.Count > 0)
                {
                    CLRotacja pozycja = clv.GetSelectedItem().Tag as CLRotacja;
                    // The article is loaded by id for its description and notes.
                    CLArtykul art = new CLArtykul(pozycja.ArtId);
                    tbOpis.Text = art.Opis;
                    tbUwagi.Text = art.Uwagi;

                    WczytajZamienniki(pozycja.ArtId, nrMagazynu);
                    PrzeliczWartoscZamowienia();
                }
                else
                {
                    // With no row selected the description, the notes and the tvZamienniki list
                    // are cleared.
                    tbOpis.Text = string.Empty;
                    tbUwagi.Text = string.Empty;
                    tvZamienniki.Items.Clear();
                }
            }
            
        }

        /// <summary>
        /// Opens the history of the selected row over three periods of the analysis, e.g. a 30-day
        /// period gives 90 days.
        /// </summary>
        private void btHistoria_Click(object sender, EventArgs e)
        {
            FmPodgladRotacji form = DajFormatke(tabControl1.SelectedTab);
            if (form == null) return;

            CLRotacjaNaglowek naglowek = form.DajRotacje();
            int nrMagazynu = naglowek.Magazyn_id;
            
            ContainerListView clv = DajKomponent(form);
            if (clv.Items.Count > 0 && clv.SelectedItems.Count > 0)
            {
                CLRotacja pozycja = clv.GetSelectedItem().Tag as CLRotacja;

                if (naglowek != null)
                {
                    FmHistoriaArtykulu historia = new FmHistoriaArtykulu(new CLArtykul(pozycja.ArtId), 3 * naglowek.Okres, nrMagazynu);
                    historia.ShowDialog();
                }
            }
        }

        private void zmienWartoscToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FmPodgladRotacji form = DajFormatke(tabControl1.SelectedTab);
            if (form == null) return;

            form.zmienWartosc();
        }

        private void btZamowienie_Click(object sender, EventArgs e)
        {
            zamowienieToolStripMenuItem_Click(sender, e);
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // With no tab there is nothing to save.
            if (tabControl1.TabPages.Count <= 0) return;

            CLRotacjaNaglowek rotacja = null;

            // If a page held more than one preview, the last one found would be saved.
            foreach (Control c in tabControl1.SelectedTab.Controls)
            {
                if (c is FmPodgladRotacji)
                    rotacja = (c as FmPodgladRotacji).DajRotacje();
            }
            // The file name comes from the tab title: "AB | CD" becomes "AB _ CD" and then
            // "AB_CD.xml".
            string filename = tabControl1.SelectedTab.Text.Replace('|','_').Replace(" ", "") + ".xml";
            new CLEksport().SerializujDoXML<CLRotacjaNaglowek>(rotacja, filename, true);
        }

        private void btWczytaj_Click(object sender, EventArgs e)
        {
            CLRotacjaNaglowek rotacja;
            new CLImport().DeserializujXML(string.Empty, true, out rotacja);

            // A null header means nothing was loaded, so no tab is added.
            if (rotacja == null) return;

            // Prefiks stores each prefix followed by a line break, so splitting gives one element
            // more than there are prefixes, the last one empty; for a single prefix cbPrefiks2 is
            // set to empty text.
            string[] prefixes = rotacja.Prefiks.Split('\n');
            cbPrefiks.Text = prefixes[0];
            if (prefixes.Length > 1) cbPrefiks2.Text = prefixes[1];
            if (prefixes.Length > 2) cbPrefiks3.Text = prefixes[2];

            tbOkres.Text = rotacja.Okres.ToString();

            // The settings are copied back into the controls so the tab title and later
            // generations use them; the loaded rows are shown as saved, without querying rotation
            // again.
            cBWyborMag.SelectedValue = rotacja.Magazyn_id;

            tbCzasDostawy.Text = rotacja.Dostawa.ToString();
            tbZapas.Text = rotacja.Zapas.ToString();
            tbOgraniczRotacje.Text = rotacja.Ograniczenia;
            cbOpiekun.SelectedValue = rotacja.Opiekun_id;
            cbDostawca.SelectedValue = rotacja.Dostawca_id;
            edFiltr.Text = rotacja.Filtr;

            DodajRotacje(rotacja);
        }

        private void tabControl1_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Clears the replacement list when the page count reads 1 as a page is removed.
            if (tabControl1.TabPages.Count == 1)
            {
                clvZamienniki.Items.Clear();
            }
        }

        /// <summary>
        /// True while a key is down on the tab control; read by tabControl1_SelectedIndexChanged.
        /// </summary>
        private bool _wcisnietyKlawisz = false;

        private void tabControl1_KeyDown(object sender, KeyEventArgs e)
        {
            _wcisnietyKlawisz = true;
        }

        private void tabControl1_KeyUp(object sender, KeyEventArgs e)
        {
            _wcisnietyKlawisz = false;
            tabControl1_SelectedIndexChanged(null, null);
        }

        private void FmRotacja_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the exclusion list on close; UstawTeksty reads it back the next time the form
            // loads.
            CLConfig.ZapiszKlucz("rotacja", tbOgraniczRotacje.Text);
        }

        private void btnSprzedazUtracona_Click(object sender, EventArgs e)
        {
            PokazSprzedazUtracona();
        }

        private void PokazSprzedazUtracona()
        {
            FmPodgladRotacji form = DajFormatke(tabControl1.SelectedTab);
            if (form == null) return;

            ContainerListView clv = DajKomponent(form);
            if (clv.Items.Count > 0 && clv.SelectedItems.Count > 0)
            {
                CLRotacja rotacjaArtykul = clv.GetSelectedItem().Tag as CLRotacja;

                FmSprzedazUtracona fm = new FmSprzedazUtracona(rotacjaArtykul);
                // Opened without blocking this form.
                fm.Show();
            }
        }

        private void FmRotacja_FormClosing(object sender, FormClosingEventArgs e)
        {
            string dodatkowe = "";
            if (tabControl1.TabPages.Count > 1) dodatkowe = "Jest otwarta więcej niż jedna zakładka. ";
            // Every close asks for confirmation, with an extra warning when more than one tab is
            // open; answering No cancels the close.
            DialogResult odp = MessageBox.Show(string.Format("{0}Czy napewno chcesz zamknąć analizę rotacji? Niezapisane dane zostaną utracone.", dodatkowe), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (odp == DialogResult.Yes) return;
            else e.Cancel = true;
            
        }

        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The tab control uses OwnerDrawFixed, so each header is painted here: the title at
            // the left edge and an "x" 11 pixels from the right edge and 4 from the top.
            e.Graphics.DrawString("x", e.Font, Brushes.Black,
                            e.Bounds.Right - 11, e.Bounds.Top + 4);
            e.Graphics.DrawString(tabControl1.TabPages[e.Index].Text, e.Font, Brushes.Black, e.Bounds.Left, e.Bounds.Top + 4);
            e.DrawFocusRectangle();
        }

        private void tabControl1_MouseDown(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < this.tabControl1.TabPages.Count; i++)
            {
                Rectangle r = tabControl1.GetTabRect(i);
                // The hit area is 9 by 7 pixels at the same offset as the "x" drawn in
                // tabControl1_DrawItem; only the first tab whose area contains the click is
                // removed.
                Rectangle closeButton = new Rectangle(r.Right - 11, r.Top + 4, 9, 7);
                if (closeButton.Contains(e.Location))
                {
                    this.tabControl1.TabPages.RemoveAt(i);
                    break;
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            FmPodgladRotacji form = DajFormatke(tabControl1.SelectedTab);
            if (form == null) return;

            form.EdycjaArtykulu();
        }

        /// <summary>
        /// Edits the article behind the selected replacement row and refreshes that row afterwards.
        /// </summary>
        private void cmiEdycjaArtykulu_Click(object sender, EventArgs e)
        {
            FmPodgladRotacji form = DajFormatke(tabControl1.SelectedTab);
            if (form == null) return;

            int magId = form.DajRotacje().Magazyn_id;

            // Replacement rows hold a CLZamiennik, the first row and refreshed rows hold a
            // CLArtykul; no selection or any other Tag gives null.
            CLArtykul artykul = clvZamienniki.GetSelectedItem()?.Tag is CLZamiennik ? (clvZamienniki.GetSelectedItem().Tag as CLZamiennik).Artykul : clvZamienniki.GetSelectedItem()?.Tag as CLArtykul;
            if (artykul == null) return;
            artykul.NrMagazynu = magId;
            ArticleDetailsHelper articleDetailsHelper = new ArticleDetailsHelper(artykul.Art_id, magId);
            var result = articleDetailsHelper.ShowArticleDetails(DetailsPage.General, CLArtykul.Tryb.Zbyt);
            // A null result means there is nothing to reload.
            if (result == null) return;

            // The article is reloaded in its sales currency for the tab's warehouse and put into
            // the row, which turns that row's Tag into a CLArtykul.
            artykul = CLArtykul.ZwrocArtykul(artykul.Art_id, 0, artykul.WalutaZbytu, false, magId);
            OdswiezItemZamienniki(artykul, clvZamienniki.GetSelectedItem());

        }

        private void dodajZamówienieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FmPodgladRotacji form = DajFormatke(tabControl1.SelectedTab);
            if (form == null) return;

            // The article is resolved from the row the same way as in cmiEdycjaArtykulu_Click.
            CLArtykul artykul = clvZamienniki.GetSelectedItem()?.Tag is CLZamiennik ? (clvZamienniki.GetSelectedItem().Tag as CLZamiennik).Artykul : clvZamienniki.GetSelectedItem()?.Tag as CLArtykul;
            if (artykul == null) return;
            DodajDoZamowienia(artykul);
        }

        private void btnOtworzDaneMagazynowe_Click(object sender, EventArgs e)
        {
            OtworzDaneMagazynowe();
        }

        private void OtworzDaneMagazynowe()
        {
            // Chooses by the last list that received focus; the default branch does nothing.
            switch (_wybranaLista)
            {  
                case Listy.Zamienniki:
                    OtworzDaneMagazynoweZamienniki();
                    break;
                case Listy.Artykuly:
                    OtworzDaneMagazynowePodgladRotacji();
                    break;

                default:
                    
                    break;
            }
        }

        /// <summary>
        /// Event wywoływany przy wejściu focus w kontrolki kotnener splitpaneli
        /// </summary>
        private void SplitArticlesContainer_TabControlArtykuly_Enter(object sender, EventArgs e)
        {
            // Switches to the analysis list only when the tab control has pages.
            if (tabControl1.Controls.Count > 0)
                _wybranaLista = Listy.Artykuly;
        }

        /// <summary>
        /// Event wywoływany przy wejściu focus w kontrolki kotnener splitpaneli
        /// </summary>
        private void SplitArticlesContainer_PanelZamienniki_Enter(object sender, EventArgs e)
        {
            if (panel4.Controls.Count > 0)
                _wybranaLista = Listy.Zamienniki;
        }

        /// <summary>
        /// Enables the button only if the analysis warehouse is among the current branch's
        /// warehouses; e.g. an analysis on warehouse 3 while the branch has warehouses 1 and 2
        /// disables it.
        /// </summary>
        private void WeryfikujEdycjeDanychMagazynowych(int magazynId)
        {
           
            List<CLMagazyn> listaMagazynow = CLMagazyn.ZwrocMagazyny(CLOgolne.AktualnieWybranaFilia);
            btnOtworzDaneMagazynowe.Enabled = listaMagazynow.Any(m => m.NrMagazynu == magazynId);

        }

        private void OtworzDaneMagazynowePodgladRotacji()
        {
            FmPodgladRotacji fmPodglad = DajFormatke(tabControl1.SelectedTab);
            if (fmPodglad == null) return;

            DajKomponent(fmPodglad).Focus();

            var artykul = fmPodglad.EdycjaDaneMagazynowe();
            // When the edit returns an article, the first replacement row with the same Art_id is
            // refreshed with it.
            if (artykul != null && clvZamienniki.Items.Count > 0)
            {
                int artId = artykul.Art_id;
                foreach (ContainerListViewItem item in clvZamienniki.Items)
                {
                    var toCompare = item.Tag is CLZamiennik ? (item.Tag as CLZamiennik).Artykul : item.Tag as CLArtykul;
                    if (toCompare.Art_id == artId)
                    {
                        OdswiezItemZamienniki(artykul, item);
                        break;
                    }
                }
            }
        }

        private void OtworzDaneMagazynoweZamienniki()
        {
            clvZamienniki.Focus();
            CLArtykul artykul = clvZamienniki.GetSelectedItem()?.Tag is CLZamiennik ? (clvZamienniki.GetSelectedItem().Tag as CLZamiennik).Artykul : clvZamienniki.GetSelectedItem()?.Tag as CLArtykul;
            if (artykul == null) return;
                // Edits the stock data of the warehouse stored in the article's NrMagazynu.
                FmDaneMagazynowe edycjaMagazynowe = new FmDaneMagazynowe(artykul, artykul.Magazyny[artykul.NrMagazynu],
                                      CLOgolne.AktualnieWybranaFilia, CLArtykul.Tryb.Zbyt);


            if (edycjaMagazynowe.ShowDialog() == DialogResult.OK)
                {
                    FmPodgladRotacji fmPodglad = DajFormatke(tabControl1.SelectedTab);
                    if (fmPodglad == null) return;
                    // After OK the article is reloaded for the tab's warehouse, and both the
                    // replacement row and the preview are refreshed with it.
                    int magId = fmPodglad.DajRotacje().Magazyn_id;
                    artykul = CLArtykul.ZwrocArtykul(artykul.Art_id, 0, CLOgolne.WalutaDomyslna, true, magId);

                    OdswiezItemZamienniki(artykul, clvZamienniki.GetSelectedItem());
                    fmPodglad.OdswiezDaneMagazynowe(artykul, magId);
                }
        }

        private void OdswiezItemZamienniki(CLArtykul artykul, ContainerListViewItem item)
        {
            // Replaces the row's Tag and Id and redraws it through the user control.
            item.Tag = artykul;
            item.Id = artykul.Art_id;
            ucZamienniki.OdswiezItem(item, null);
        }

        private void btKatalogSzczegoly_Click(object sender, EventArgs e)
        {
            var zaznaczonyArtykul = ZwrocZaznaczonyArtykul();

            // ArtKatalogId 0 is treated as no catalogue assigned.
            if (zaznaczonyArtykul == null || zaznaczonyArtykul.ArtKatalogId == 0)
                MessageBox.Show("Artykuł nie posiada przypisanego katalogu. Sprawdź dane artykułu.");
            else
                new BraneMexCatalogLogic().OpenArticleInOnlineCatalog(zaznaczonyArtykul.ArtKatalogId, zaznaczonyArtykul.PrefiksIndeks);
        }

        /// <summary>
        /// Returns the selected preview row's article fully loaded for the tab's warehouse and the
        /// module's KontrId, or null with no tab or no selected row.
        /// </summary>
        private CLArtykul ZwrocZaznaczonyArtykul()
        {
            CLArtykul zaznaczonyArtykul = null;

            FmPodgladRotacji form = DajFormatke(tabControl1.SelectedTab);

            if (form == null)
                return null;

            ContainerListView clv = DajKomponent(form);

            if (clv.SelectedItems.Count > 0)
            {
                CLRotacja artykul = clv.GetSelectedItem().Tag as CLRotacja;
                int magId = form.DajRotacje().Magazyn_id;
                zaznaczonyArtykul = CLArtykul.ZwrocArtykul(artykul.ArtId, base.KontrId, CLOgolne.WalutaDomyslna, true, magId);
            }

            return zaznaczonyArtykul;
        }
        #region Generated code

        /// <summary>
        /// The two lists the warehouse button can act on; Artykuly, the first member, is the
        /// default.
        /// </summary>
        private enum Listy
        {
            Artykuly, Zamienniki
        }


        public delegate void ZmienionyElement();
        #endregion
    }
}
