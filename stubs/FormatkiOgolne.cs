// Stand-in for the MotoBiznes host: general dialogs (number entry, wait window, order line entry).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelroTro.FormatkiOgolne
{
    /// <summary>
    /// Budowa prostych okien z kodu, wspólna dla formatek zastępczych
    /// </summary>
    internal static class Okno
    {
        /// <summary>
        /// Okno dialogowe z przyciskami w prawym dolnym rogu: tekstOk i Anuluj, albo samo Zamknij gdy tekstOk == null
        /// </summary>
        public static void Dialog(Form okno, string tytul, int szerokosc, int wysokosc, string tekstOk)
        {
            okno.Text = tytul;
            okno.ClientSize = new Size(szerokosc, wysokosc);
            okno.StartPosition = FormStartPosition.CenterParent;
            okno.FormBorderStyle = FormBorderStyle.FixedDialog;
            okno.MinimizeBox = okno.MaximizeBox = false;
            okno.ShowInTaskbar = false;
            Button anuluj = Przycisk(okno, tekstOk == null ? "Zamknij" : "Anuluj", DialogResult.Cancel, szerokosc - 10);
            okno.CancelButton = anuluj;
            if (tekstOk != null)
                okno.AcceptButton = Przycisk(okno, tekstOk, DialogResult.OK, anuluj.Left - 8);
        }

        private static Button Przycisk(Form okno, string tekst, DialogResult wynik, int prawaKrawedz)
        {
            Button przycisk = new Button { Text = tekst, DialogResult = wynik, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            przycisk.Width = Math.Max(80, TextRenderer.MeasureText(tekst, przycisk.Font).Width + 20);
            przycisk.Location = new Point(prawaKrawedz - przycisk.Width, okno.ClientSize.Height - 35);
            okno.Controls.Add(przycisk);
            return przycisk;
        }

        /// <summary>
        /// Wiersz formularza: etykieta z lewej, kontrolka na resztę szerokości; y przesuwa się na następny wiersz
        /// </summary>
        public static T Pole<T>(Form okno, string etykieta, T kontrolka, ref int y) where T : Control
        {
            okno.Controls.Add(new Label { Text = etykieta, Location = new Point(10, y + 3), AutoSize = true });
            kontrolka.Location = new Point(130, y);
            kontrolka.Width = okno.ClientSize.Width - 140;
            okno.Controls.Add(kontrolka);
            y += kontrolka.Height + 8;
            return kontrolka;
        }

        /// <summary>
        /// Lista szczegółowa nad przyciskami (okno staje się skalowalne); kolumny dopasowane do treści po pokazaniu okna
        /// </summary>
        public static ListView Lista(Form okno, params string[] kolumny)
        {
            ListView lista = new ListView
            {
                View = View.Details, FullRowSelect = true, GridLines = true, HideSelection = false,
                Location = new Point(10, 10), Size = new Size(okno.ClientSize.Width - 20, okno.ClientSize.Height - 55),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            foreach (string kolumna in kolumny)
                lista.Columns.Add(kolumna);
            okno.Controls.Add(lista);
            okno.FormBorderStyle = FormBorderStyle.Sizable;
            okno.MaximizeBox = true;
            okno.Shown += (s, e) => lista.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            return lista;
        }

        public static NumericUpDown Liczba(decimal wartosc, decimal minimum, int miejscaPoPrzecinku)
        {
            NumericUpDown liczba = new NumericUpDown { DecimalPlaces = miejscaPoPrzecinku, Maximum = 999999999m };
            liczba.Minimum = Math.Min(minimum, wartosc);
            liczba.Value = wartosc;
            liczba.Enter += (s, e) => liczba.Select(0, liczba.Text.Length);
            return liczba;
        }

        /// <summary>
        /// Wartość wpisana w pole (w Mono Value nie zawsze przelicza jeszcze wpisany tekst), w granicach pola
        /// </summary>
        public static decimal Wartosc(NumericUpDown liczba)
        {
            decimal wpisana;
            if (decimal.TryParse(liczba.Text, out wpisana))
                liczba.Value = Math.Min(liczba.Maximum, Math.Max(liczba.Minimum, wpisana));
            return liczba.Value;
        }
    }

    public static class FmWyborLiczby
    {
        /// <summary>
        /// Pyta o liczbę; zwraca wpisaną albo dotychczasową po anulowaniu.
        /// opcja: znaczenie w hoście nieznane, wywołujący podaje false; minimum: najmniejsza wartość do wpisania
        /// </summary>
        public static decimal FormShow(decimal wartosc, int miejscaPoPrzecinku, string tytul, bool opcja, decimal minimum)
        {
            using (Form okno = new Form())
            {
                Okno.Dialog(okno, tytul, 300, 85, "OK");
                int y = 12;
                NumericUpDown liczba = Okno.Pole(okno, "Wartość:", Okno.Liczba(wartosc, minimum, miejscaPoPrzecinku), ref y);
                okno.ActiveControl = liczba;
                if (okno.ShowDialog() != DialogResult.OK)
                    return wartosc;
                return Math.Round(Okno.Wartosc(liczba), miejscaPoPrzecinku);
            }
        }
    }

    /// <summary>
    /// Małe okno "Proszę czekać..." pokazywane na czas dłuższej operacji
    /// </summary>
    public class FmProgressMaly : Form
    {
        public FmProgressMaly(int rodzaj)
        {
            Text = "MotoBiznes";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(220, 50);
            Controls.Add(new Label { Text = "Proszę czekać...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }

        public void Pokaz()
        {
            Show();
            Refresh();
        }

        public void Zamknij()
        {
            Close();
        }
    }

    /// <summary>
    /// Pozycja zamówienia: ilość i uwagi dla artykułu
    /// </summary>
    public class FmPozZamownia : Form
    {
        private readonly NumericUpDown nudIlosc;
        private readonly TextBox tbUwagi;

        public FmPozZamownia(string prefiks, string indeks)
        {
            Okno.Dialog(this, "Pozycja zamówienia", 340, 135, "OK");
            int y = 12;
            Okno.Pole(this, "Artykuł:", new TextBox { Text = prefiks + " " + indeks, ReadOnly = true, TabStop = false }, ref y);
            nudIlosc = Okno.Pole(this, "Ilość:", Okno.Liczba(1, 1, 0), ref y);
            tbUwagi = Okno.Pole(this, "Uwagi:", new TextBox(), ref y);
            ActiveControl = nudIlosc;
        }

        public decimal ZwrocZamawianaIlosc()
        {
            return nudIlosc.Value;
        }

        public string ZwrocUwagi()
        {
            return tbUwagi.Text;
        }
    }
}
