/*
 * Holds the parameters of a rotation analysis together with its positions in one object of public
 * settable properties. The default constructor starts with an empty position list. The full
 * constructor copies fourteen values as given. Sort and SortOrder are set only through their
 * properties.
 */
using System.Collections.Generic;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Analiza rotacji: parametry i pozycje (zapisywana do XML)
    /// </summary>
    public class CLRotacjaNaglowek
    {
        public List<CLRotacja> ListaPozycji { get; set; }
        public string Prefiks { get; set; }
        public int Okres { get; set; }
        public int Dostawa { get; set; }
        public int Zapas { get; set; }
        /// <summary>
        /// Supplier, keeper and warehouse are each stored as a name plus an id, and nothing here
        /// checks that the two match.
        /// </summary>
        public string Dostawca { get; set; }
        public int Dostawca_id { get; set; }
        public string Opiekun { get; set; }
        public int Opiekun_id { get; set; }
        public int Magazyn_id { get; set; }
        public string Magazyn { get; set; }
        public string Ograniczenia { get; set; }
        public string Filtr { get; set; }
        public int Wyprzedaz { get; set; }
        /// <summary>Kolumna sortowania</summary>
        public int Sort { get; set; }
        /// <summary>1 rosnąco, 0 malejąco</summary>
        public int SortOrder { get; set; }

        public CLRotacjaNaglowek()
        {
            // A header built this way has an empty list rather than null, so items can be added at
            // once.
            ListaPozycji = new List<CLRotacja>();
        }

        /// <summary>
        /// Sort and SortOrder are not parameters, so they stay 0 here, which by their own comments
        /// means descending order on column 0.
        /// </summary>
        public CLRotacjaNaglowek(List<CLRotacja> pozycje, string prefiks, int okres, int dostawa, int zapas, string dostawca,
            int dostawca_id, string opiekun, int opiekun_id, int magazyn_id, string magazyn, string ograniczenia, string filtr, int wyprzedaz)
        {
            // The list object passed in is stored itself, and a null argument leaves ListaPozycji
            // null.
            ListaPozycji = pozycje;
            Prefiks = prefiks;
            Okres = okres;
            Dostawa = dostawa;
            Zapas = zapas;
            Dostawca = dostawca;
            Dostawca_id = dostawca_id;
            Opiekun = opiekun;
            Opiekun_id = opiekun_id;
            Magazyn_id = magazyn_id;
            Magazyn = magazyn;
            Ograniczenia = ograniczenia;
            Filtr = filtr;
            Wyprzedaz = wyprzedaz;
        }
    }
}
