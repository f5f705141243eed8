using System.Windows.Forms;
using Sugupuu.dialoog;
using Sugupuu.objektid;
using Xunit;

namespace Sugupuu.Tests
{
    public class IsikDlgTests
    {
        /// <summary>
        /// The Info tab opens and its layout settles: the occupation group keeps its height over a
        /// layout pass (Mono grows an AutoSize group box by a font line per pass around a Dock=Fill child).
        /// </summary>
        [Fact]
        public void InfoSakkiPaigutusEiKasva()
        {
            var raam = Abi.Raam();
            Abi.UusProjekt(raam);
            var isik = new ISIK { m_IDE = { m_nID = raam.TooVabaIsikID() }, m_SUGU = SUGU.MEES, m_POOL = POOL.VASAKUL };
            isik = raam.KOPEERIisik(isik);
            raam.SALVESTAisik(isik);
            int nEnne = 0, nPärast = -1;
            var nähtud = Abi.Vasta<IsikDlg>(d =>
            {
                var grupp = Abi.Väli<Control>(d, "AmetGrupp");
                nEnne = grupp.Height;
                Abi.Väli<Control>(d, "ÜldineInfoKüljendus").PerformLayout();
                // Opening the tab while the group still grows would never return.
                if (grupp.Height == nEnne)
                {
                    var sakk = Abi.Väli<TabPage>(d, "InfoSakk");
                    ((TabControl)sakk.Parent).SelectedTab = sakk;
                    Application.DoEvents();
                }
                nPärast = grupp.Height;
                Abi.Klõpsa(d, "LoobuNupp");
            });
            raam.RedigeeriIsik(isik);
            Assert.True(nähtud());
            Assert.Equal(nEnne, nPärast);
        }

        /// <summary>Typing into Citizenship keeps every key, also past a country in its list, and saves it as the fact.</summary>
        [Fact]
        public void KodakondsusHoiabTrükitudTeksti()
        {
            var raam = Abi.Raam();
            Abi.UusProjekt(raam);
            var isik = raam.KOPEERIisik(new ISIK { m_IDE = { m_nID = raam.TooVabaIsikID() }, m_SUGU = SUGU.MEES, m_POOL = POOL.VASAKUL });
            raam.SALVESTAisik(isik);
            string strFakt = null;
            var nähtud = Abi.Vasta<IsikDlg>(d =>
            {
                var sakk = Abi.Väli<TabPage>(d, "InfoSakk");
                ((TabControl)sakk.Parent).SelectedTab = sakk;
                Application.DoEvents();
                var liit = Abi.Väli<juhtija.FaktLiitBoks>(d, "KodakondusLiitBoks").m_cTekstLiit;
                liit.Focus();
                // Each key replaces the combo's selected text, as typing does.
                var boks = Abi.Väli<TextBoxBase>(liit, "textbox_ctrl");
                foreach (char c in "Estonian") boks.SelectedText = c.ToString();
                strFakt = d.m_ISIK.TooFakt(new FTÄHENDUSED().KODAKONDSUS)?.m_strKirjeldus;
                Abi.Klõpsa(d, "LoobuNupp");
            });
            raam.RedigeeriIsik(isik);
            Assert.True(nähtud());
            Assert.Equal("Estonian", strFakt);
        }

        /// <summary>A person with one fact: the Facts tab opens with that fact in the editor, ready to edit.</summary>
        [Fact]
        public void FaktidSakkAvanebValitudFaktiga()
        {
            var raam = Abi.Raam();
            Abi.UusProjekt(raam);
            var isik = raam.KOPEERIisik(new ISIK { m_IDE = { m_nID = raam.TooVabaIsikID() }, m_SUGU = SUGU.MEES, m_POOL = POOL.VASAKUL });
            isik.LooUusFakt("Born", null, "Tartu", null, null, null);
            raam.SALVESTAisik(isik);
            string strKoht = null;
            bool bMuuda = false;
            var nähtud = Abi.Vasta<IsikDlg>(d =>
            {
                var sakk = Abi.Väli<TabPage>(d, "FaktidSakk");
                ((TabControl)sakk.Parent).SelectedTab = sakk;
                Application.DoEvents();
                strKoht = Abi.Väli<TextBox>(d, "KohtBoks").Text;
                bMuuda = Abi.Väli<Button>(d, "MuudaFaktNupp").Enabled;
                Abi.Klõpsa(d, "LoobuNupp");
            });
            raam.RedigeeriIsik(isik);
            Assert.True(nähtud());
            Assert.Equal("Tartu", strKoht);
            Assert.True(bMuuda);
        }
    }
}
