/*
 * Checks a new main window before and after a project is created: country list, icon, status text
 * and which view the family tree panel shows.
 */
using System.Drawing;
using System.Windows.Forms;
using Sugupuu.paneel;
using Xunit;

namespace Sugupuu.Tests
{
    public class KaivitusTests
    {
        [Fact]
        public void PeaaknLoobRessurssidJaEiNaitaVaadet()
        {
            var raam = Abi.Raam();
            Assert.Contains("Estonia", RaamAken.g_arrRiigid);
            Assert.NotNull(raam.Icon);
            Assert.Equal(VAATEAKEN.PUUDUB, raam.m_cTegevusedPaneel.m_cSugupuuPaneel.m_VAATEAKEN);
            Assert.Equal("Persons: 0", Abi.Väli<ToolStripStatusLabel>(raam, "OlekSiltInimesed").Text);
        }

        [Fact]
        public void UusProjektKirjutabFailidJaNaitabPuud()
        {
            var raam = Abi.Raam();
            // A new project sets the window's folder, writes info.txt and switches the view from
            // PUUDUB to PUU.
            string kaust = Abi.UusProjekt(raam, "Proov");
            Assert.Equal(kaust, raam.m_strProjektiKaust);
            Assert.True(System.IO.File.Exists(System.IO.Path.Combine(kaust, "info.txt")));
            Assert.Equal(VAATEAKEN.PUU, raam.m_cTegevusedPaneel.m_cSugupuuPaneel.m_VAATEAKEN);
        }
    }
}
