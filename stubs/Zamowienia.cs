// Stand-in for the MotoBiznes host: adding proposed lines to suppliers' open orders, and the "Zamówienia" module.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelroTro.FormatkiOgolne;
using SelroTro.MotoCls;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;

namespace SelroTro.Zamowienia
{
    /// <summary>
    /// Lista proponowanych pozycji zamówienia; OK dopisuje je do otwartych zamówień dostawców
    /// </summary>
    public static class FmZamowieniaPozycje
    {
        /// <summary>
        /// Każdy artykuł trafia do otwartego zamówienia swojego dostawcy
        /// </summary>
        public static void FormShow(Dictionary<int, decimal> pozycje, int magazyn)
        {
            FormShow(pozycje, magazyn, 0);
        }

        /// <summary>
        /// Wszystkie artykuły trafiają do otwartego zamówienia dostawcy dostawcaId (0 = dostawcy artykułów)
        /// </summary>
        public static void FormShow(Dictionary<int, decimal> pozycje, int magazyn, int dostawcaId)
        {
            List<CLArtykul> artykuly = pozycje.Keys.Select(id => new CLArtykul(id) { NrMagazynu = magazyn }).ToList();
            using (Form okno = new Form())
            {
                Okno.Dialog(okno, "Pozycje do zamówienia", 620, 360, "Dodaj do zamówień");
                ListView lista = Okno.Lista(okno, "Prefiks", "Indeks", "Nazwa", "Ilość", "Dostawca");
                lista.Columns[3].TextAlign = HorizontalAlignment.Right;
                foreach (CLArtykul a in artykuly)
                {
                    CLBaza.Kontrahent dostawca = CLBaza.Dane.Kontrahenci.FirstOrDefault(k => k.Id == (dostawcaId != 0 ? dostawcaId : a.DostawcaId));
                    lista.Items.Add(new ListViewItem(new[] { a.Prefiks, a.Indeks, a.Nazwa, pozycje[a.Art_id].ToString(), dostawca != null ? dostawca.Nazwa : "" }));
                }
                if (okno.ShowDialog() != DialogResult.OK)
                    return;
            }

            List<string> numery = new List<string>();
            foreach (CLArtykul a in artykuly)
            {
                CLArtykulMagazyn dane;
                decimal cena = a.Magazyny.TryGetValue(magazyn, out dane) ? dane.CenaZakupuSrednia : 0;
                numery.Add(CLZamowienie.DodajPozycjeDoZamowienia(dostawcaId != 0 ? dostawcaId : a.DostawcaId, "", CLUzytkownik.Uzytkownik.Uzyt_id,
                    CLUzytkownik.Uzytkownik.NazwiskoImie, a.Art_id, pozycje[a.Art_id], cena, "A", "", -1, a.IlSprzedazna));
            }
            new CLKomunikaty().Informacja("Dodano pozycje do zamówień:\n" + string.Join("\n", numery.GroupBy(n => n).Select(g => g.Key + " (pozycji: " + g.Count() + ")")));
        }
    }

    /// <summary>
    /// Moduł "Zamówienia": zamówienia dostawcy i otwarcie nowego
    /// </summary>
    public class FmZamowienia : Form
    {
        private readonly int dostawcaId;

        public FmZamowienia(object dostawcaId)
        {
            this.dostawcaId = Convert.ToInt32(dostawcaId);
            CLBaza.Kontrahent dostawca = CLBaza.Dane.Kontrahenci.FirstOrDefault(k => k.Id == this.dostawcaId);
            Okno.Dialog(this, "Zamówienia – " + (dostawca != null ? dostawca.Nazwa : this.dostawcaId.ToString()), 420, 260, "Otwórz nowe zamówienie");
            ListView lista = Okno.Lista(this, "Numer", "Status", "Pozycji");
            foreach (CLBaza.Zamowienie z in CLBaza.Dane.Zamowienia.Where(x => x.DostawcaId == this.dostawcaId))
                lista.Items.Add(new ListViewItem(new[] { z.Nr, z.Otwarte ? "otwarte" : "zamknięte",
                    CLBaza.Dane.PozycjeZamowien.Count(p => p.Nr == z.Nr).ToString() }));
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
                CLZamowienie.OtworzZamowienie(dostawcaId);
            base.OnFormClosed(e);
        }
    }
}
