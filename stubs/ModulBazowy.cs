// Stand-in for the MotoBiznes host: the base form of every module and the module registry.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.Ogolne;

namespace SelroTro.ModulBazowy
{
    public class FmModulBazowy : Form
    {
        public static Dictionary<string, Image> ListaIkon = new Dictionary<string, Image> { { "Rotacja", new Bitmap(16, 16) } };

        public CLKomunikaty Teksty = new CLKomunikaty();
        public string Nazwa;
        public string Opis;
        public string Wersja;
        public bool Instalacja;
        public string TypModulu;
        public Image Ikona;
        public List<DataSet> ExportDane = new List<DataSet>();
        public int KontrId;

        public virtual List<DataSet> DajDaneExportu()
        {
            return ExportDane;
        }
    }

    /// <summary>
    /// Wejście modułu: tworzy jego formatkę
    /// </summary>
    public class CLModul
    {
        private readonly Type typ;

        public CLModul(Type typ)
        {
            this.typ = typ;
        }

        public object CreateInstance(object parametr)
        {
            return Activator.CreateInstance(typ, parametr);
        }
    }

    public static class CLModuly
    {
        public static Dictionary<string, CLModul> ListaModulow = new Dictionary<string, CLModul>();
    }
}
