/*
 * Shows a dialog that lists the lost sales of one article: documents of type "SU" are read from
 * the shared CLBaza.Dane.Dokumenty collection, matched by the article's ArtId, and shown one row
 * each with date, warehouse and quantity.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelroTro.MotoCls;
using SelroTro.ObiektyDanych;

namespace SelroTro.Rotacja
{
    /// <summary>
    /// Szczegóły sprzedaży utraconej artykułu
    /// </summary>
    public class FmSprzedazUtracona : Form
    {
        private ListView lvSprzedazUtracona;

        public FmSprzedazUtracona(CLRotacja artykul)
        {
            Text = "Sprzedaż utracona - " + artykul.Prefiks + " " + artykul.Indeks + " " + artykul.Nazwa;
            Size = new System.Drawing.Size(420, 300);
            StartPosition = FormStartPosition.CenterParent;

            // Setting Parent places the list on this form, and Dock Fill makes it resize with the
            // dialog.
            lvSprzedazUtracona = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, Parent = this };
            lvSprzedazUtracona.Columns.Add("Data", 100);
            lvSprzedazUtracona.Columns.Add("Magazyn", 180);
            lvSprzedazUtracona.Columns.Add("Ilość", 80, HorizontalAlignment.Right);

            Dictionary<int, string> magazyny = Magazyny.ZwrocMagazynyNazwa();
            // Newest documents come first. An article with no matching documents leaves the list
            // empty.
            foreach (CLBaza.Dokument d in CLBaza.Dane.Dokumenty.Where(d => d.Typ == "SU" && d.ArtId == artykul.ArtId).OrderByDescending(d => d.Data))
            {
                // A warehouse id missing from the name dictionary is shown as its number, so Mag 7
                // without an entry displays "7".
                lvSprzedazUtracona.Items.Add(new ListViewItem(new[] { d.Data.ToShortDateString(),
                    magazyny.ContainsKey(d.Mag) ? magazyny[d.Mag] : d.Mag.ToString(), d.Ilosc.ToString() }));
            }
        }
    }
}
