/*
 * Shows one rotation header's list of items in a sortable grid, lets the user change the quantity
 * to order for each row, and exports the list to a CSV file. The header passed to the constructor
 * is kept in Rotacja and is the state every method shares: Load fills the grid from its
 * ListaPozycji, each row's Tag holds its CLRotacja, and edits are written back into those same
 * objects. DajRotacje copies the grid's current primary sort into the header, so a later
 * CzytajRotacje on that header can restore the order and the selected rows. Row actions open
 * article, order and warehouse dialogs, then refresh the affected cells from article data loaded
 * again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using SelroTro.Ogolne;
using SelroTro.ObiektyDanych;
using SelroTro.MotoCls;
using SelroTro.Komponenty;
using SelroTro.Komponenty.TreeList;
using SelroTro.Komponenty.ExtensionMethods;
using System.Drawing.Printing;
using SelroTro.FormatkiOgolne;
using SelroTro.ModulBazowy;
using SelroTro.Artykuly;


namespace SelroTro.Rotacja
{
    public partial class FmPodgladRotacji : Form
    {
        /// <summary>
        /// Positions of the grid columns. Each value is used as an index into Columns and SubItems,
        /// so this order must match the order of Columns.Add in the constructor, and a new column
        /// needs an entry at the same position in both places.
        /// </summary>
        public enum KolumnyRotacja
        {
            Prefiks,
            Indeks,
            Rotacja,
            Nazwa,
            Srednia,
            SredniaMAX,
            Okres3,
            Okres2,
            Okres1,
            Stan,
            Zamowione,
            Zamowic,
            Opakowanie,
            Paleta,
            CenaZakupu,
            StanMin,
            Zwroty3,
            Zwroty2,
            Zwroty1,
            SpUtracona,
            StanPzD,
            DataPZ
        } ;
      
        /// <summary>
        /// Message lookup used for label captions, the export button text and the branch warning.
        /// </summary>
        public CLKomunikaty Teksty;
        /// <summary>
        /// Header whose settings fill the top panel and whose ListaPozycji supplies the rows;
        /// DajRotacje returns this same object to callers with its sort settings updated.
        /// </summary>
        private CLRotacjaNaglowek Rotacja;
        private Label lbOkres;
        private Label label6;
        private Label label5;
        private Label label3;
        private Label label4;
        private Label label2;
        private Label label1;
        private Label lbPrefiks;
        private GroupBox groupBox9;
        private Label lbZapas;
        private Label lbDostawa;
        private Label label7;
        private Label lbOpiekun;
        private FilterTextBox filterTextBox1;
        private Label lbDostawca;
        private Label lbMagazyn;
        private Label edData;
        private Panel panel1;
        private Panel panel2;
        private ContainerListView clvRotacja;
        private Button btExportCSV;
        private TextBox edFiltr;
        private Label lbWyprzedaz;
        private Label label8;
        private ContextMenuStrip cmArtykul;
        private ToolStripMenuItem cmiEdytujArtykul;
        private ToolStripMenuItem dodajZamówienieToolStripMenuItem;

        /// <summary>
        /// Columns are built here, not in the designer, because three headers embed day ranges
        /// derived from rotacja.Okres.
        /// </summary>
        public FmPodgladRotacji(CLRotacjaNaglowek rotacja)
        {
            InitializeComponent();
            Teksty = new CLKomunikaty();
            this.Rotacja = rotacja;

            // For Okres 30 the headers read "Okres 3" over "90-61", "Okres 2" over "60-31" and
            // "Okres 1" over "30dni".
            int dniOkres1 = rotacja.Okres;
            int dniOkres2 = (rotacja.Okres * 2);
            int dniOkres3 = (rotacja.Okres * 3);


            // The sort type decides how a column is ordered: text columns compare
            // case-insensitively, numeric ones as decimals, and Data PZ as a date.
            clvRotacja.Columns.Add("Prefiks", 40, ContentAlignment.MiddleLeft).SortDataType = SortDataType.StringIgnoreCase;
            clvRotacja.Columns.Add("Indeks", 70, ContentAlignment.MiddleLeft).SortDataType = SortDataType.StringIgnoreCase;
            clvRotacja.Columns.Add("Rotacja", 50, ContentAlignment.MiddleCenter).SortDataType = SortDataType.StringIgnoreCase;
            clvRotacja.Columns.Add("Nazwa", 280, ContentAlignment.MiddleLeft).SortDataType = SortDataType.StringIgnoreCase;
            clvRotacja.Columns.Add("Srednia", 60, ContentAlignment.MiddleCenter).SortDataType = SortDataType.TypeDecimal;
            clvRotacja.Columns.Add("Srednia MAX", 60, ContentAlignment.MiddleCenter).SortDataType = SortDataType.TypeDecimal;
            clvRotacja.Columns.Add("Okres 3" + "\n" + dniOkres3.ToString()+ "-" + ((dniOkres2 + 1).ToString()), 70, ContentAlignment.MiddleCenter).SortDataType = SortDataType.TypeDecimal;
            clvRotacja.Columns.Add("Okres 2" + "\n" + dniOkres2.ToString() + "-" + ((dniOkres1 + 1).ToString()), 70, ContentAlignment.MiddleCenter).SortDataType = SortDataType.TypeDecimal;
            clvRotacja.Columns.Add("Okres 1" + "\n" + dniOkres1.ToString() + "dni", 70, ContentAlignment.MiddleCenter).SortDataType = SortDataType.TypeDecimal;
            clvRotacja.Columns.Add("Stan całkowity", 50, ContentAlignment.MiddleRight).SortDataType = SortDataType.TypeDecimal;
            clvRotacja.Columns.Add("Zamowione", 60, ContentAlignment.MiddleRight).SortDataType = SortDataType.TypeDecimal;
            clvRotacja.Columns.Add("Zamówić", 60, ContentAlignment.MiddleRight).SortDataType = SortDataType.TypeDecimal;

            clvRotacja.Columns.Add("Opakowanie", 60, ContentAlignment.MiddleRight).SortDataType = SortDataType.TypeDecimal;
            clvRotacja.Columns.Add("Paleta", 60, ContentAlignment.MiddleRight).SortDataType = SortDataType.TypeDecimal;
            clvRotacja.Columns.Add("Cena zakupu", 60, ContentAlignment.MiddleRight).SortDataType = SortDataType.TypeDecimal;
            clvRotacja.Columns.Add("Stan minimalny", 60, ContentAlignment.MiddleRight).SortDataType = SortDataType.TypeDecimal;
            clvRotacja.Columns.Add("Zwroty 3", 50, ContentAlignment.MiddleRight).SortDataType = SortDataType.TypeDecimal;
            clvRotacja.Columns.Add("Zwroty 2", 50, ContentAlignment.MiddleRight).SortDataType = SortDataType.TypeDecimal;
            clvRotacja.Columns.Add("Zwroty 1", 50, ContentAlignment.MiddleRight).SortDataType = SortDataType.TypeDecimal;
            clvRotacja.Columns.Add("Sprzedaż utracona", 60, ContentAlignment.MiddleRight).SortDataType = SortDataType.TypeDecimal;
            clvRotacja.Columns.Add("Stan PzD", 60, ContentAlignment.MiddleRight).SortDataType = SortDataType.TypeDecimal;
            clvRotacja.Columns.Add("Data PZ", 130, ContentAlignment.MiddleRight).SortDataType = SortDataType.TypeDateAndTime;

            // These columns stay in the grid and CzytajRotacje still fills them, but they start
            // hidden.
            clvRotacja.Columns[(int)KolumnyRotacja.SredniaMAX].Visible = false;
            clvRotacja.Columns[(int)KolumnyRotacja.Zwroty3].Visible = false;
            clvRotacja.Columns[(int)KolumnyRotacja.Zwroty2].Visible = false;
            clvRotacja.Columns[(int)KolumnyRotacja.Zwroty1].Visible = false;

        }



        /// <summary>
        /// Rebuilds every row from the header's list, then restores the saved sort and selection.
        /// Row selection comes from each item's Select flag, which clvRotacja_SelectedItemsChanged
        /// keeps in step with the grid, so a reload keeps the user's choice.
        /// </summary>
        private void CzytajRotacje()
        {
            // BeginUpdate and EndUpdate bracket the fill so the grid is not redrawn for each row.
            this.clvRotacja.BeginUpdate();
            clvRotacja.Items.Clear();
            bool zaznaczony = false;

            foreach (CLRotacja rotacja in this.Rotacja.ListaPozycji)
            {
                // The item text becomes the first cell, the Prefiks column, and is overwritten
                // with the prefix below. The Tag links the row to its data object for every later
                // handler.
                ContainerListViewItem item = this.clvRotacja.Items.Add(rotacja.ArtId.ToString());
                item.Tag = rotacja;

                //Oznaczenie wybranych pozycji w ilosc do zamawiania          
                rotacja.WykluczWybraneRotacjezZamowienia(this.Rotacja.Ograniczenia);


                // The Ograniczenia call above runs before Zamowic is read, so the Zamówić cell
                // shows the value as that call left it.
                item.SubItems[(int)KolumnyRotacja.Prefiks].Text = rotacja.Prefiks;
                item.SubItems[(int)KolumnyRotacja.Indeks].Text = rotacja.Indeks;
                item.SubItems[(int)KolumnyRotacja.Rotacja].Text = rotacja.Rotacja;

                item.SubItems[(int)KolumnyRotacja.CenaZakupu].Text = rotacja.CenaZakupu.ToStringFromDecimal();
                item.SubItems[(int)KolumnyRotacja.Stan].Text = rotacja.StanMagazynu.ToString();
                
                // Stock is always shown in bold dark blue. Zamówić is bold blue when non-zero and
                // regular grey at zero, the same rule zmienWartosc applies after an edit.
                item.SubItems[(int)KolumnyRotacja.Stan].ForeColor = Color.DarkBlue;
                item.SubItems[(int)KolumnyRotacja.Stan].Font = new Font(item.SubItems[(int)KolumnyRotacja.Srednia].Font, FontStyle.Bold);

                item.SubItems[(int)KolumnyRotacja.Zamowione].Text = rotacja.StanZamowiony.ToString();
                item.SubItems[(int)KolumnyRotacja.Zamowic].Text = rotacja.Zamowic.ToString();

                item.SubItems[(int)KolumnyRotacja.Opakowanie].Text = rotacja.IloscWOpakowaniu.ToString();
                item.SubItems[(int)KolumnyRotacja.Paleta].Text = rotacja.IloscWPalecie.ToString();

                //kolorowanie komórki z wartością ilość do zamówienia
                if (rotacja.Zamowic == decimal.Zero)
                {
                    item.SubItems[(int)KolumnyRotacja.Zamowic].ForeColor = Color.Gray;
                    item.SubItems[(int)KolumnyRotacja.Zamowic].Font = new Font(item.SubItems[(int)KolumnyRotacja.Srednia].Font, FontStyle.Regular);
                }
                else
                {
                    item.SubItems[(int)KolumnyRotacja.Zamowic].ForeColor = Color.Blue;
                    item.SubItems[(int)KolumnyRotacja.Zamowic].Font = new Font(item.SubItems[(int)KolumnyRotacja.Srednia].Font, FontStyle.Bold);
                }

                item.SubItems[(int)KolumnyRotacja.Nazwa].Text = rotacja.Nazwa;
                item.SubItems[(int)KolumnyRotacja.Okres3].Text = rotacja.Okres3.ToString();
                item.SubItems[(int)KolumnyRotacja.Okres2].Text = rotacja.Okres2.ToString();
                item.SubItems[(int)KolumnyRotacja.Okres1].Text = rotacja.Okres1.ToString();

                // The Srednia column shows the average multiplied by the header's period, not the
                // raw average: Srednia 2.5 with Okres 30 displays 75.
                decimal stanMax = rotacja.Srednia * this.Rotacja.Okres;

                item.SubItems[(int)KolumnyRotacja.Srednia].Text = stanMax.ToString();
                item.SubItems[(int)KolumnyRotacja.SredniaMAX].Text = rotacja.SprzedazMax.ToString();

                item.SubItems[(int)KolumnyRotacja.StanMin].Text = rotacja.StanMinimalny.ToString();
                item.SubItems[(int)KolumnyRotacja.Zwroty3].Text = rotacja.Zwroty3.ToString();
                item.SubItems[(int)KolumnyRotacja.Zwroty2].Text = rotacja.Zwroty2.ToString();
                item.SubItems[(int)KolumnyRotacja.Zwroty1].Text = rotacja.Zwroty1.ToString();

                item.SubItems[(int)KolumnyRotacja.SpUtracona].Text = rotacja.SprzedazUtracona.ToString();
                item.SubItems[(int)KolumnyRotacja.StanPzD].Text = rotacja.StanPzD.ToString();
                // DateTime.MinValue marks a missing last receipt date and is shown as an empty
                // cell.
                item.SubItems[(int)KolumnyRotacja.DataPZ].Text = rotacja.DataOstatniejPZ == DateTime.MinValue ? string.Empty : rotacja.DataOstatniejPZ.ToShortDateString();


                // Selected rows are marked during the fill; zaznaczony records that at least one
                // exists, so the selection can be scrolled into view afterwards.
                if (rotacja.Select)
                {
                    item.Selected = true;
                    zaznaczony = true;
                }

            }
            this.clvRotacja.EndUpdate();

            // Sort holds a column index saved by DajRotacje. A value of 0 is treated as no saved
            // sort, so a sort on the Prefiks column is not restored. SortOrder 1 means ascending
            // and any other value means descending.
            if (Rotacja.Sort != 0)
            {
                SortOrder wektor = SortOrder.None;

                if (Rotacja.SortOrder == 1)
                    wektor = SortOrder.Ascending;
                else
                    wektor = SortOrder.Descending;

                clvRotacja.Sort(Rotacja.Sort, wektor, true);
            }

            // With no saved selection the first visible row is selected, so the keyboard handlers
            // that act on the selected item have a target. An empty grid leaves nothing selected.
            if (zaznaczony)
            {
                clvRotacja.MoveSelectionTop();
            }
            else if(clvRotacja.FirstVisibleItem!=null)
            {
                clvRotacja.FirstVisibleItem.Selected = true;
            }
        }

        /// <summary>
        /// Rows are read first, then the header panel is filled. The Teksty lookups replace the
        /// designer captions of the static labels and of the export button.
        /// </summary>
        private void FmPodgladRotacji_Load(object sender, EventArgs e)
        {

            CzytajRotacje();

            lbPrefiks.Text = Rotacja.Prefiks;
            lbOkres.Text = Rotacja.Okres.ToString();
            lbDostawa.Text = Rotacja.Dostawa.ToString();
            lbZapas.Text = Rotacja.Zapas.ToString();
            lbDostawca.Text = Rotacja.Dostawca;
            lbOpiekun.Text = Rotacja.Opiekun;
            lbMagazyn.Text = Rotacja.Magazyn;

            // Wyprzedaz values 1 and 2 each pick their own caption; any other value keeps the
            // default "Uwzględniona".
            lbWyprzedaz.Text = "Uwzględniona";
            if (Rotacja.Wyprzedaz == 1) lbWyprzedaz.Text = "Tylko wyprzedaż";
            if (Rotacja.Wyprzedaz == 2) lbWyprzedaz.Text = "Bez wyprzedaży";


            label1.Text = Teksty.ZwrocTekst(741);
            label3.Text = Teksty.ZwrocTekst(742);
            label2.Text = Teksty.ZwrocTekst(743);
            label6.Text = Teksty.ZwrocTekst(744);
            label4.Text = Teksty.ZwrocTekst(745);
            label5.Text = Teksty.ZwrocTekst(746);
            btExportCSV.Text = Teksty.ZwrocTekst(752);

        }

        /// <summary>
        /// Stores only the first sort column and its direction in the header and returns the same
        /// header object, so callers see the edits made in the grid. With no sort column, the
        /// header's previous Sort and SortOrder stay unchanged.
        /// </summary>
        public CLRotacjaNaglowek DajRotacje()
        {
            if (clvRotacja.SortColumns.Length > 0)
            {
                Rotacja.Sort = clvRotacja.SortColumns[0].Index;

                if (clvRotacja.SortColumns[0].SortOrder == SortOrder.Ascending)
                    Rotacja.SortOrder = 1;
                else
                    Rotacja.SortOrder = 0;
            }
            return Rotacja;
        }

        //===========================================
        // Export do CSV
        //===========================================
        private void btExportCSV_Click(object sender, EventArgs e)
        {
            string sciezkaPlik = string.Empty;
            CLRotacjaNaglowek rotacjaNaglowek = DajRotacje();

            // The name is built from the prefix and today's short date, and WyczyscNazwePliku
            // cleans it before use.
            sciezkaPlik = Rotacja.Prefiks + "-" + DateTime.Now.ToShortDateString();

            if (rotacjaNaglowek.ListaPozycji != null)
            {
                ExportDoCSV(rotacjaNaglowek.ListaPozycji, sciezkaPlik, true);
            }

        }

        /// <summary>
        /// The file name is cleaned and passed to Export_SciezkaCSV to get the final path. When
        /// that path is null or empty, the export stops without a message. The header line comes
        /// from the first item, then each item writes its own line.
        /// </summary>
        public void ExportDoCSV(List<CLRotacja> lista, string nazwaPliku, bool naglowek)
        {
            //============================
            // legalizacja nazwy pliku CSV
            //============================
            string nazwaPlikuLegalna = WyczyscNazwePliku(nazwaPliku);

            CLExport export = new CLExport();

            nazwaPlikuLegalna = export.Export_SciezkaCSV(nazwaPlikuLegalna, true);

            if (string.IsNullOrEmpty(nazwaPlikuLegalna))
            {
                return;
            }

            //============================
            // Zapis danych do pliku
            //============================

            try
            {
                // The writer opens in append mode, so exporting to an existing file adds lines
                // after its current content.
                using (StreamWriter plik = new StreamWriter(nazwaPlikuLegalna, true, Encoding.UTF8))
                {
                    if (naglowek)
                    {
                        plik.Write(lista[0].ExportNaglowkowCSV());
                    }

                    foreach (CLRotacja rotacja in lista)
                    {
                        plik.Write(rotacja.ExportPozycjiDoCSV());
                    }

                    plik.Close();
                }

                MessageBox.Show("Export zakończony pomyślnie", "MotoBiznes", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (IOException)
            {
                // An IOException is reported as the file being in use by another application; any
                // other exception shows its message.
                MessageBox.Show("Brak dostępu do pliku " + nazwaPlikuLegalna + "\nPlik jest aktualnie używany przez inna aplikację", "MotoBiznes", MessageBoxButtons.OK,MessageBoxIcon.Hand);
            }
            catch (Exception err)
            {
                MessageBox.Show("Błąd " + err.Message);
            }
        }

        /// <summary>
        /// Trims the name, turns spaces into hyphens, lowercases it, then drops every character
        /// outside a-z, 0-9 and the hyphen. Example: " AB C-1.2 " becomes "ab-c-1.2", then
        /// "ab-c-12". Names over 200 characters are cut to 199, and leading and trailing hyphens
        /// are removed last, so the result may be empty.
        /// </summary>
        private string WyczyscNazwePliku(string nazwa)
        {
            string legalnaNazwaPliku = nazwa.Trim();
            legalnaNazwaPliku = legalnaNazwaPliku.Replace(" ", "-").ToLower();

            legalnaNazwaPliku = Regex.Replace(legalnaNazwaPliku, @"[^a-z0-9\-]", "");
            if (legalnaNazwaPliku.Length > 200)
            {
                legalnaNazwaPliku = legalnaNazwaPliku.Substring(0, 199);
            }

            char[] specialChars = new char[] { '-', '.' };
            legalnaNazwaPliku = legalnaNazwaPliku.TrimStart(specialChars);
            legalnaNazwaPliku = legalnaNazwaPliku.TrimEnd(specialChars);


            return legalnaNazwaPliku;
        }



        /// <summary>
        /// Copies the grid selection into each row's Select flag so CzytajRotacje can select the
        /// same rows again on reload. Rows whose Tag is not a CLRotacja are skipped.
        /// </summary>
        private void clvRotacja_SelectedItemsChanged(object sender, EventArgs e)
        {
            foreach (ContainerListViewItem listaItem in clvRotacja.Items)
            {
                if (listaItem.Tag is CLRotacja)
                {
                    (listaItem.Tag as CLRotacja).Select = listaItem.Selected;
                }
            }
        }

        private void clvRotacja_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
       
        private void clvRotacja_DoubleClick(object sender, EventArgs e)
        {
            zmienWartosc();
        }

        /// <summary>
        /// Edits the Zamówić value of the selected row: the current cell text is parsed, offered in
        /// a number dialog, and the result goes back into both the cell and the data object. If no
        /// row is selected, the row has no CLRotacja tag, or the cell text is not a decimal,
        /// nothing happens.
        /// </summary>
        public void zmienWartosc()
        {
            decimal lastValue;

            ContainerListViewItem itemSelected = this.clvRotacja.GetSelectedItem();
            CLRotacja rotacja = itemSelected?.Tag as CLRotacja;

            if (rotacja != null)
            {
                if (Decimal.TryParse(itemSelected.SubItems[(int)KolumnyRotacja.Zamowic].Text, out lastValue))
                {
                    decimal nowaWartosc = FmWyborLiczby.FormShow(lastValue, 0, "Podaj wartość zamówienia",false,0m);

                    itemSelected.SubItems[(int)KolumnyRotacja.Zamowic].Text = nowaWartosc.ToString();


                    //kolorowanie komórki z wartością ilość do zamówienia
                    if (nowaWartosc == decimal.Zero)
                    {
                        itemSelected.SubItems[(int)KolumnyRotacja.Zamowic].ForeColor = Color.Gray;
                        itemSelected.SubItems[(int)KolumnyRotacja.Zamowic].Font = new Font(itemSelected.SubItems[(int)KolumnyRotacja.Zamowic].Font, FontStyle.Regular);
                    }
                    else
                    {
                        itemSelected.SubItems[(int)KolumnyRotacja.Zamowic].ForeColor = Color.Blue;
                        itemSelected.SubItems[(int)KolumnyRotacja.Zamowic].Font = new Font(itemSelected.SubItems[(int)KolumnyRotacja.Zamowic].Font, FontStyle.Bold);
                    }

                    // Edycja is set only when the value actually changes and is never cleared
                    // here; editing back to the original value later leaves it true.
                    if (rotacja.Zamowic!=nowaWartosc)
                        rotacja.Edycja = true;

                    rotacja.Zamowic = nowaWartosc;
                }
            }
        }

        /// <summary>
        /// Returns when nothing is sorted or when Indeks is already the first sort column.
        /// Otherwise it sorts by the clicked column, then makes a second Sort call for Indeks with
        /// a different last argument.
        /// </summary>
        private void clvRotacja_ColumnClick(object sender, ContainerListViewEventArgs e)
        {
            if (clvRotacja.SortColumns.Length == 0)
                return;

            if (clvRotacja.SortColumns[0].Index == (int)KolumnyRotacja.Indeks)
                return;

            clvRotacja.Sort(e.ColumnHeader.Index, false, true);
            clvRotacja.Sort((int)KolumnyRotacja.Indeks, false, false);
        }

        /// <summary>
        /// Ctrl+S works anywhere on the form because KeyPreview is on: it empties and enables the
        /// search box and moves focus into it.
        /// </summary>
        private void FmPodgladRotacji_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.S) && e.Control == true)
            {
                edFiltr.Clear();
                edFiltr.Enabled = true;
                this.ActiveControl = edFiltr;
            }
        }

        /// <summary>
        /// Any mouse release on the grid puts the search box back to its disabled "CTRL + S"
        /// placeholder.
        /// </summary>
        private void clvRotacja_MouseUp(object sender, MouseEventArgs e)
        {
            edFiltr.Clear();
            edFiltr.Text = "CTRL + S";
            edFiltr.Enabled = false;
        }

        /// <summary>
        /// Each change searches the sorted grid for the typed text, which the box's CharacterCasing
        /// makes uppercase. A hit moves the selection to the top and turns the text black; a miss
        /// turns it red.
        /// </summary>
        private void edFiltr_TextChanged(object sender, EventArgs e)
        {
            if (clvRotacja.LocateSorted(edFiltr.Text, true, true))
            {
                this.clvRotacja.MoveSelectionTop();
                edFiltr.ForeColor = Color.Black;
            }
            else
            {
                edFiltr.ForeColor = Color.Red;
            }
        }


        /// <summary>
        /// Enter in the search box returns focus to the grid and opens the quantity editor for the
        /// row just found.
        /// </summary>
        private void edFiltr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.ActiveControl = this.clvRotacja;
                this.zmienWartosc();
            }
        }

        /// <summary>
        /// Enter edits the quantity to order; Ctrl+Enter opens the article editor instead.
        /// </summary>
        private void clvRotacja_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (e.Control)
                    EdycjaArtykulu();
                else                  
                    zmienWartosc();
            }
        }
        
        /// <summary>
        /// Opens article details for the selected row in the header's warehouse. A non-null result
        /// loads the article again and copies its name into both the row object and the Nazwa cell;
        /// other columns are not refreshed.
        /// </summary>
        public void EdycjaArtykulu()
        {
            CLRotacjaNaglowek rotacja = DajRotacje();
            int idMagazynu = rotacja.Magazyn_id;
            if (clvRotacja.Items.Count > 0)
            {
                CLRotacja element = clvRotacja.GetSelectedItem()?.Tag as CLRotacja;
                if (element != null)
                {
                    ArticleDetailsHelper helper = new ArticleDetailsHelper(element.ArtId, idMagazynu);
                    var result = helper.ShowArticleDetails(DetailsPage.Details, CLArtykul.Tryb.Edycja);
                    if (result != null)
                    {
                        CLArtykul artEdit = new CLArtykul(element.ArtId);
                        element.Nazwa = artEdit.Nazwa;
                        clvRotacja.GetSelectedItem().SubItems[(int)KolumnyRotacja.Nazwa].Text = artEdit.Nazwa;
                    }
                }
            }
        }

        private void cmiEdytujArtykul_Click(object sender, EventArgs e)
        {
            EdycjaArtykulu();
        }

        /// <summary>
        /// Loads the selected row's article for the header's warehouse in the default currency and
        /// passes it to DodajDoZamowienia. Without a selected CLRotacja row it does nothing.
        /// </summary>
        private void dodajZamówienieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CLRotacjaNaglowek rotacja = DajRotacje();
            CLRotacja pozycjeArtykulu = clvRotacja.GetSelectedItem()?.Tag as CLRotacja;
            if (pozycjeArtykulu == null) return;
            int idMagazynu = rotacja.Magazyn_id;
            CLArtykul artykul = CLArtykul.ZwrocArtykul(pozycjeArtykulu.ArtId, 0, CLOgolne.WalutaDomyslna, true, idMagazynu);
            DodajDoZamowienia(artykul);
        }

        /// <summary>
        /// Returns true only when the current branch right is "F"; any other value shows warning
        /// 1410 and blocks the operation.
        /// </summary>
        private bool SprawdzPrawoDoFilii()
        {
            if (CLListaFilii.ZwrocPrawoDoAktualnejFiliiUzytkownika() != "F")
            {
                //Filia "lokalna"! Nie można wykonać operacji!'
                Teksty.Uwaga(1410);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Needs an open order for the article's supplier. When there is none, the user is told,
        /// and the registered "Zamówienia" module is opened for that supplier; the flow goes on
        /// only if that dialog returns OK, and stops if the module is not registered. FmPozZamownia
        /// then asks for the quantity and remarks, and on OK the position is added at the
        /// warehouse's average purchase price and the returned order number is shown.
        /// </summary>
        private void DodajDoZamowienia(CLArtykul Artykul)
        {
            if (!SprawdzPrawoDoFilii())
                return;

            //sprawdza, czy jest zamowienie otwarte na dostawce          
            CLZamowienie zamowienie = CLZamowienie.ZwrocOtwarteZamowienie(Artykul.DostawcaId);
            if(zamowienie == null)
            {
                MessageBox.Show("Brak otwartego zamówienia dla dostawcy. Wybierz zamówienie.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if(CLModuly.ListaModulow.ContainsKey("Zamówienia"))
                {
                    Form mod = (Form)CLModuly.ListaModulow["Zamówienia"].CreateInstance(Artykul.DostawcaId);
                    if (mod.ShowDialog() != DialogResult.OK)
                        return;
                }
                else
                    return;
               
            }

            //----------------------
            //pytanie
            //----------------------

            FmPozZamownia Formatka = new FmPozZamownia(Artykul.Prefiks, Artykul.Indeks);

            if (Formatka.ShowDialog() == DialogResult.OK)
            {
                int idMagazynu = DajRotacje().Magazyn_id;
                string nrZamowienia = CLZamowienie.DodajPozycjeDoZamowienia(
                    Artykul.DostawcaId, "", CLUzytkownik.Uzytkownik.Uzyt_id,
                    CLUzytkownik.Uzytkownik.NazwiskoImie, Artykul.Art_id, Formatka.ZwrocZamawianaIlosc(), Artykul.Magazyny[idMagazynu].CenaZakupuSrednia, "A",Formatka.ZwrocUwagi(), -1, Artykul.IlSprzedazna);
                MessageBox.Show(Artykul.Prefiks + " " + Artykul.Indeks + " dodano do zamówienie numer: "+nrZamowienia);
            }

        }

        /// <summary>
        /// Opens the warehouse data editor for the selected row's article and, on OK, loads the
        /// article again and refreshes its row. Returns null when no CLRotacja row is selected, the
        /// article as loaded before editing when the dialog is cancelled, and the freshly loaded
        /// article after OK.
        /// </summary>
        public CLArtykul EdycjaDaneMagazynowe()
        {
            CLArtykul artykul = null;
            int idMagazynu = DajRotacje().Magazyn_id;

            if (clvRotacja.GetSelectedItem()?.Tag is CLRotacja)
            {
                CLRotacja element = clvRotacja.GetSelectedItem().Tag as CLRotacja;
                artykul = CLArtykul.ZwrocArtykul(element.ArtId, 0, CLOgolne.WalutaDomyslna, true, idMagazynu);
                FmDaneMagazynowe Formatka = new FmDaneMagazynowe(artykul, artykul.Magazyny[idMagazynu], CLOgolne.AktualnieWybranaFilia, CLArtykul.Tryb.Edycja);

                if (Formatka.ShowDialog() == DialogResult.OK)
                {
                    artykul = CLArtykul.ZwrocArtykul(element.ArtId, 0, CLOgolne.WalutaDomyslna, true, idMagazynu);
                    OdswiezDaneMagazynowe(artykul, idMagazynu);
                }
            }
            return artykul;
        }

        /// <summary>
        /// Copies stock, average purchase price and minimum stock for the given warehouse into the
        /// matching row's cells and into its CLRotacja. The selected row is checked first;
        /// otherwise the first row with the same article id is updated and the search stops. If no
        /// row matches, nothing changes.
        /// </summary>
        public void OdswiezDaneMagazynowe(CLArtykul updatedArtykul, int magazynId)
        {
            ContainerListViewItem itemFocused = clvRotacja.GetSelectedItem();

            // Check if the focused item corresponds to the updated Artykul
            if (itemFocused != null && updatedArtykul.Art_id == (itemFocused.Tag as CLRotacja).ArtId)
            {

                // Cells use the same formats as CzytajRotacje: ToStringFromDecimal for the price
                // and plain ToString for the quantities.
                itemFocused.SubItems[(int)KolumnyRotacja.Stan].Text = updatedArtykul.Magazyny[magazynId].StanCalkowity.ToString();
                itemFocused.SubItems[(int)KolumnyRotacja.CenaZakupu].Text = updatedArtykul.Magazyny[magazynId].CenaZakupuSrednia.ToStringFromDecimal();
                itemFocused.SubItems[(int)KolumnyRotacja.StanMin].Text = updatedArtykul.Magazyny[magazynId].StanMin.ToString();
                // Update the underlying CLRotacja object
                CLRotacja rotacja = itemFocused.Tag as CLRotacja;
                rotacja.StanMagazynu = updatedArtykul.Magazyny[magazynId].StanCalkowity;
                rotacja.CenaZakupu = updatedArtykul.Magazyny[magazynId].CenaZakupuSrednia;
                rotacja.StanMinimalny = updatedArtykul.Magazyny[magazynId].StanMin;

                return;
            }

            // If the focused item doesn't match, search other items in clvRotacja
            if (clvRotacja.Items.Count > 0)
            {
                foreach (ContainerListViewItem item in clvRotacja.Items)
                {
                    if (updatedArtykul.Art_id == (item.Tag as CLRotacja)?.ArtId)
                    {
                        // Update the ListView item
                        item.SubItems[(int)KolumnyRotacja.Stan].Text = updatedArtykul.Magazyny[magazynId].StanCalkowity.ToString();
                        item.SubItems[(int)KolumnyRotacja.CenaZakupu].Text = updatedArtykul.Magazyny[magazynId].CenaZakupuSrednia.ToStringFromDecimal();
                        item.SubItems[(int)KolumnyRotacja.StanMin].Text = updatedArtykul.Magazyny[magazynId].StanMin.ToString();

                        // Update the underlying CLRotacja object
                        CLRotacja rotacja = item.Tag as CLRotacja;
                        rotacja.StanMagazynu = updatedArtykul.Magazyny[magazynId].StanCalkowity;
                        rotacja.CenaZakupu = updatedArtykul.Magazyny[magazynId].CenaZakupuSrednia;
                        rotacja.StanMinimalny = updatedArtykul.Magazyny[magazynId].StanMin;

                        break;
                    }
                }
            }

        }
    }
}
