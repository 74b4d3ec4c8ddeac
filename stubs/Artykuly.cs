// Stand-in for the MotoBiznes host: the article card, the article's warehouse data and its document history.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelroTro.FormatkiOgolne;
using SelroTro.MotoCls;
using SelroTro.ObiektyDanych;

namespace SelroTro.Artykuly
{
    public enum DetailsPage { General, Details }

    /// <summary>
    /// Karta artykułu: nazwę, opis i uwagi można poprawić, zapis idzie do bazy
    /// </summary>
    public class ArticleDetailsHelper
    {
        private readonly int artId;
        private readonly int magazyn;

        public ArticleDetailsHelper(int artId, int magazyn)
        {
            this.artId = artId;
            this.magazyn = magazyn;
        }

        /// <summary>
        /// Pokazuje kartę; po OK zwraca artykuł z zapisanymi danymi, po anulowaniu null
        /// </summary>
        public object ShowArticleDetails(DetailsPage strona, CLArtykul.Tryb tryb)
        {
            CLBaza.Artykul wiersz = CLBaza.Dane.DajArtykul(artId);
            using (Form okno = new Form())
            {
                Okno.Dialog(okno, "Karta artykułu: " + wiersz.Prefiks + " " + wiersz.Indeks, 420, 235, "OK");
                int y = 12;
                Okno.Pole(okno, "Prefiks:", new TextBox { Text = wiersz.Prefiks, ReadOnly = true, TabStop = false }, ref y);
                Okno.Pole(okno, "Indeks:", new TextBox { Text = wiersz.Indeks, ReadOnly = true, TabStop = false }, ref y);
                TextBox nazwa = Okno.Pole(okno, "Nazwa:", new TextBox { Text = wiersz.Nazwa }, ref y);
                TextBox opis = Okno.Pole(okno, "Opis:", new TextBox { Text = wiersz.Opis, Multiline = true, Height = 45 }, ref y);
                TextBox uwagi = Okno.Pole(okno, "Uwagi:", new TextBox { Text = wiersz.Uwagi, Multiline = true, Height = 45 }, ref y);
                okno.ActiveControl = strona == DetailsPage.General ? nazwa : opis;
                if (okno.ShowDialog() != DialogResult.OK)
                    return null;
                wiersz.Nazwa = nazwa.Text;
                wiersz.Opis = opis.Text;
                wiersz.Uwagi = uwagi.Text;
            }
            return CLArtykul.ZwrocArtykul(artId, 0, wiersz.WalutaZbytu, true, magazyn);
        }
    }

    /// <summary>
    /// Dane magazynowe artykułu: stan minimalny i średnia cena zakupu w jednym magazynie
    /// </summary>
    public class FmDaneMagazynowe : Form
    {
        private readonly CLArtykul artykul;
        private readonly CLArtykulMagazyn dane;
        private readonly NumericUpDown nudStanMin;
        private readonly NumericUpDown nudCena;

        public FmDaneMagazynowe(CLArtykul artykul, CLArtykulMagazyn dane, int filia, CLArtykul.Tryb tryb)
        {
            this.artykul = artykul;
            this.dane = dane;
            CLBaza.Magazyn magazyn = CLBaza.Dane.Magazyny.FirstOrDefault(m => m.Nr == dane.NrMagazynu);
            Okno.Dialog(this, "Dane magazynowe: " + artykul.PrefiksIndeks, 400, 190, "OK");
            int y = 12;
            Okno.Pole(this, "Artykuł:", new TextBox { Text = artykul.PrefiksIndeks + " " + artykul.Nazwa, ReadOnly = true, TabStop = false }, ref y);
            Okno.Pole(this, "Magazyn:", new TextBox { Text = magazyn != null ? magazyn.Nazwa : dane.NrMagazynu.ToString(), ReadOnly = true, TabStop = false }, ref y);
            Okno.Pole(this, "Stan całkowity:", new TextBox { Text = dane.StanCalkowity.ToString(), ReadOnly = true, TabStop = false }, ref y);
            nudStanMin = Okno.Pole(this, "Stan minimalny:", Okno.Liczba(dane.StanMin, 0, 2), ref y);
            nudCena = Okno.Pole(this, "Cena zakupu śr.:", Okno.Liczba(dane.CenaZakupuSrednia, 0, 2), ref y);
            ActiveControl = nudStanMin;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                CLBaza.Stan stan = CLBaza.Dane.DajStan(artykul.Art_id, dane.NrMagazynu);
                stan.StanMin = dane.StanMin = nudStanMin.Value;
                stan.Cena = dane.CenaZakupuSrednia = nudCena.Value;
            }
            base.OnFormClosed(e);
        }
    }

    /// <summary>
    /// Historia artykułu: dokumenty w magazynie z ostatnich dni, od najnowszych
    /// </summary>
    public class FmHistoriaArtykulu : Form
    {
        private static readonly Dictionary<string, string> Typy = new Dictionary<string, string>
        {
            { "S", "Sprzedaż" }, { "Z", "Zwrot" }, { "PZ", "Przyjęcie (PZ)" }, { "SU", "Sprzedaż utracona" }
        };

        public FmHistoriaArtykulu(CLArtykul artykul, int dni, int magazyn)
        {
            Okno.Dialog(this, "Historia artykułu " + artykul.PrefiksIndeks + " – ostatnie " + dni + " dni", 480, 320, null);
            ListView lista = Okno.Lista(this, "Data", "Typ", "Numer", "Ilość");
            lista.Columns[3].TextAlign = HorizontalAlignment.Right;
            DateTime od = DateTime.Today.AddDays(-dni);
            foreach (CLBaza.Dokument d in CLBaza.Dane.Dokumenty.Where(x => x.ArtId == artykul.Art_id && x.Mag == magazyn && x.Data >= od)
                .OrderByDescending(x => x.Data))
            {
                string typ;
                lista.Items.Add(new ListViewItem(new[] { d.Data.ToShortDateString(), Typy.TryGetValue(d.Typ, out typ) ? typ : d.Typ, d.Nr, d.Ilosc.ToString() }));
            }
        }
    }
}
