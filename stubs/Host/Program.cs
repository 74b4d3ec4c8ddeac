// Stand-in for the MotoBiznes host program: loads the data, logs the user in, registers the modules and opens them from its menu.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelroTro.ModulBazowy;
using SelroTro.MotoCls;
using SelroTro.Ogolne;

namespace SelroTro.MotoBiznes
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Start(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dane.xml"));
            Application.EnableVisualStyles();
            Application.Run(new FmGlowna());
        }

        /// <summary>
        /// Wczytuje dane, loguje użytkownika i rejestruje moduły
        /// </summary>
        public static void Start(string plikDanych)
        {
            CLBaza.Wczytaj(plikDanych);
            CLUzytkownik.Zaloguj(CLBaza.Dane.Uzytkownicy[0].Id);
            CLOgolne.AktualnieWybranaFilia = CLBaza.Dane.Filie[0].Id;
            CLModuly.ListaModulow["Rotacja"] = new CLModul(typeof(SelroTro.Rotacja.FmRotacja));
            CLModuly.ListaModulow["Zamówienia"] = new CLModul(typeof(SelroTro.Zamowienia.FmZamowienia));
        }
    }

    /// <summary>
    /// Główne okno programu: menu modułów i eksport do Excela
    /// </summary>
    public class FmGlowna : Form
    {
        private FmModulBazowy aktywnyModul;

        public FmGlowna()
        {
            Text = "MotoBiznes - " + CLUzytkownik.Uzytkownik.NazwiskoImie;
            Size = new System.Drawing.Size(600, 120);
            MenuStrip menu = new MenuStrip { Parent = this };
            ToolStripMenuItem moduly = new ToolStripMenuItem("Moduły");
            foreach (string nazwa in CLModuly.ListaModulow.Keys)
                moduly.DropDownItems.Add(nazwa, null, (s, e) => OtworzModul(((ToolStripItem)s).Text));
            menu.Items.Add(moduly);
            menu.Items.Add("Eksport do Excel", null, (s, e) => EksportDoExcel());
        }

        public Form OtworzModul(string nazwa)
        {
            Form modul = (Form)CLModuly.ListaModulow[nazwa].CreateInstance(null);
            modul.Activated += (s, e) => aktywnyModul = s as FmModulBazowy;
            aktywnyModul = modul as FmModulBazowy;
            modul.Show();
            return modul;
        }

        /// <summary>
        /// Zapisuje dane eksportu aktywnego modułu, po jednym pliku na zestaw danych
        /// </summary>
        public void EksportDoExcel()
        {
            if (aktywnyModul == null || aktywnyModul.IsDisposed) return;
            Directory.CreateDirectory(CLOgolne.SciezkaRaportow);
            foreach (DataSet ds in aktywnyModul.DajDaneExportu())
            {
                string nazwa = new string(ds.DataSetName.Select(c => char.IsLetterOrDigit(c) ? c : '_').ToArray());
                ds.WriteXml(Path.Combine(CLOgolne.SciezkaRaportow, nazwa + ".xml"), XmlWriteMode.WriteSchema);
            }
            MessageBox.Show("Eksport zapisany w " + CLOgolne.SciezkaRaportow, "MotoBiznes");
        }
    }
}
