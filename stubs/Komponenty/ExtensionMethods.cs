// Stand-in for the MotoBiznes host: extension methods for the list control and decimal formatting.
using SelroTro.Komponenty.TreeList;

namespace SelroTro.Komponenty.ExtensionMethods
{
    public static class ExtensionMethods
    {
        /// <summary>Układa kolumny według flagi Visible: ukryta dostaje szerokość 0.</summary>
        public static void UstawKolumny(this ContainerListView lista)
        {
            for (int i = 0; i < lista.Columns.Count; i++)
            {
                if (!lista.Columns[i].Visible)
                    lista.Columns[i].Width = 0;
            }
        }

        public static string ToStringFromDecimal(this decimal wartosc)
        {
            return wartosc.ToString("0.00");
        }
    }
}
