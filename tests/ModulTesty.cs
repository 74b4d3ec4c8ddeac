/*
 * Opens the rotation form and checks its starting state: three warehouses with the main one
 * selected, the same three prefixes in every prefix list, and a period of 30. It also checks the
 * message shown when a tab is added with no prefix chosen.
 */
using System.Linq;
using System.Windows.Forms;
using SelroTro.ModulBazowy;
using SelroTro.Rotacja;
using Xunit;
using static SelroTro.Rotacja.Tests.Srodowisko;

namespace SelroTro.Rotacja.Tests
{
    public class ModulTesty
    {
        [Fact]
        public void HostOtwieraRotacjeZMagazynamiPrefiksamiIOkresem()
        {
            FmRotacja fm = OtworzRotacje();

            Assert.True(fm.Visible);
            Assert.Equal("Rotacja", fm.Nazwa);
            Assert.Equal(3, Pole<ComboBox>(fm, "cBWyborMag").Items.Count);
            Assert.Equal("Magazyn główny", Pole<ComboBox>(fm, "cBWyborMag").Text);
            foreach (string lista in new[] { "cbPrefiks", "cbPrefiks2", "cbPrefiks3" })
                Assert.Equal(new[] { "BOS", "FEB", "VAL" }, Pole<ComboBox>(fm, lista).Items.Cast<string>());
            Assert.Equal("30", Pole<TextBox>(fm, "tbOkres").Text);
            Assert.Equal("Okres:", Pole<Label>(fm, "lbOkres").Text);
            fm.Dispose();
        }

        [Fact]
        public void BrakPrefiksuDajeKomunikat1405()
        {
            FmRotacja fm = OtworzRotacje();
            // The handler closes the message box, and its text is read after the click.
            var tekst = GdyOkno(o => o.Close());
            Wywolaj(fm, "btDodaj_Click", null, null);
            Assert.Contains("Wybierz prefiks.", tekst());
            fm.Dispose();
        }
    }
}
