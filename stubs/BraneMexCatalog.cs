// Stand-in for the MotoBiznes host: the BraneMex online catalog. The catalog server can't be had, so the stand-in only says which catalog entry it would open.
using System.Windows.Forms;

namespace SelroTro.ObiektyDanych.BraneMexCatalog
{
    public class BraneMexCatalogLogic
    {
        public void OpenArticleInOnlineCatalog(int katalogId, string prefiksIndeks)
        {
            MessageBox.Show("Katalog online jest niedostępny w tej wersji.\nOtwarty zostałby wpis katalogu nr " + katalogId + " dla artykułu " + prefiksIndeks + ".",
                "Katalog BraneMex", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
