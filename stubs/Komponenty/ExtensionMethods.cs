// Stand-in for the MotoBiznes host: extension methods for the list control and decimal formatting.
using System.Runtime.CompilerServices;
using SelroTro.Komponenty.TreeList;

namespace SelroTro.Komponenty.ExtensionMethods
{
    public static class ExtensionMethods
    {
        // Zapamiętana szerokość każdej kolumny, żeby ukrytej (szerokość 0) można było ją przywrócić.
        private static readonly ConditionalWeakTable<ContainerListViewColumnHeader, StrongBox<int>> szerokosci =
            new ConditionalWeakTable<ContainerListViewColumnHeader, StrongBox<int>>();

        /// <summary>Układa kolumny według flagi Visible: ukryta dostaje szerokość 0, widoczna swoją szerokość.</summary>
        public static void UstawKolumny(this ContainerListView lista)
        {
            for (int i = 0; i < lista.Columns.Count; i++)
            {
                ContainerListViewColumnHeader kolumna = lista.Columns[i];
                StrongBox<int> szerokosc = szerokosci.GetValue(kolumna, k => new StrongBox<int>(k.Width));
                if (kolumna.Width > 0)
                    szerokosc.Value = kolumna.Width;
                kolumna.Width = kolumna.Visible ? szerokosc.Value : 0;
            }
        }

        public static string ToStringFromDecimal(this decimal wartosc)
        {
            return wartosc.ToString("0.00");
        }
    }
}
