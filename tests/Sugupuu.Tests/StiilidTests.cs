/*
 * Drives the diagram styles dialog and the tree styles dialog through the main window's handlers,
 * then checks both the in-memory settings and the project files written afterwards. Each test
 * builds a window with a one-person project and sets up a responder for the expected dialog before
 * calling the handler that opens it. Once the handler returns, it asserts that the responder ran.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Sugupuu.dialoog;
using Sugupuu.objektid;
using Xunit;

namespace Sugupuu.Tests
{
    public class StiilidTests
    {
        /// <summary>A new project with one person whose descendants diagram is shown.</summary>
        static string JoonisEkraanil(RaamAken raam)
        {
            // The descendants diagram is opened before the styles handler is called, so
            // DIAGRAMM.txt already exists and the diagram options carry a title to check.
            string kaust = Abi.ProjektIsikuga(raam);
            Abi.Kutsu(raam, "JarVertÜksus_Click", null, EventArgs.Empty);
            return kaust;
        }

        [Fact]
        public void OkSalvestabRaamiJaKujunduse()
        {
            var raam = Abi.Raam();
            string kaust = JoonisEkraanil(raam);
            Bitmap bmEelvaade = null;
            var nähtud = Abi.Vasta<JooniseStiilidDlg>(d =>
            {
                Abi.Väli<RadioButton>(d, "StiilneKujundusValik").Checked = true;
                Abi.Väli<ComboBox>(d, "RaamÜmberJooniseLiitboks").SelectedIndex = 4;
                Abi.Väli<CheckBox>(d, "GraafilineRaamRuut").Checked = true;
                Abi.Väli<ComboBox>(d, "GraafilineRaamLiitboks").SelectedIndex = 2;
                // The preview bitmap is read from the preview control before OK, showing the
                // dialog had drawn a preview by then.
                bmEelvaade = Abi.Väli<Bitmap>(Abi.Väli<StiilidÜmbris>(d, "Eelvaade"), "m_bmJOONIS");
                Abi.Klõpsa(d, "OKNupp");
            });
            Abi.Kutsu(raam, "StiilidÜksus_Click", null, EventArgs.Empty);
            Assert.True(nähtud());
            Assert.NotNull(bmEelvaade);

            // The saved file is parsed back into options, so the same checks run on the window's
            // copy and on the disk copy.
            var salvestatud = new JOONISVALIKUD(File.ReadAllText(Path.Combine(kaust, "DIAGRAMM.txt")));
            foreach (var v in new[] { raam.m_JOONISVALIKUD, salvestatud })
            {
                Assert.Equal(DIAGRAMMKUJUNDUS.STIILNE, v.m_Kujundus);
                Assert.Equal(4, v.m_nTagaRaam);
                Assert.Equal(KASTISERV.GRAAFILINE, v.m_KaardiServ);
                Assert.Equal(2, v.m_nGraafilineServ);
                // The title still begins with Descendants, the diagram opened by the helper above.
                Assert.StartsWith("Descendants", v.m_strTiitel);
            }
        }

        [Fact]
        public void PuuStiilideOkSalvestabVärvid()
        {
            var raam = Abi.Raam();
            string kaust = Abi.ProjektIsikuga(raam);
            var nähtud = Abi.Vasta<ValikudDlg>(d =>
            {
                Abi.Väli<juhtija.VärvNupp>(d, "TaustaVärvNupp").Värv = Color.Red;
                Abi.Klõpsa(d, "OKNupp");
            });
            // The Styles button handler belongs to the tree window, which is reached through a
            // field of the family tree panel.
            Abi.Kutsu(Abi.Väli<object>(raam.m_cTegevusedPaneel.m_cSugupuuPaneel, "m_cPuuAken"), "M_cStiilidNupp_Click", null, EventArgs.Empty);
            Assert.True(nähtud());
            Assert.Equal(Color.Red, raam.m_clPuuTagaplaan);
            // The whole settings file must equal the string the window builds, which shows the new
            // colour was written out.
            Assert.Equal(raam.TooSeadedSone(), File.ReadAllText(Path.Combine(kaust, "SEADED.txt")));
        }

        [Fact]
        public void LoobuJatabDiagrammiFaili()
        {
            var raam = Abi.Raam();
            string strFail = Path.Combine(JoonisEkraanil(raam), "DIAGRAMM.txt");
            string strEnne = File.ReadAllText(strFail);
            var cEnne = raam.m_JOONISVALIKUD;
            var nähtud = Abi.Vasta<JooniseStiilidDlg>(d =>
            {
                Abi.Väli<RadioButton>(d, "StiilneKujundusValik").Checked = true;
                Abi.Väli<ComboBox>(d, "RaamÜmberJooniseLiitboks").SelectedIndex = 7;
                Abi.Klõpsa(d, "LoobuNupp");
            });
            Abi.Kutsu(raam, "StiilidÜksus_Click", null, EventArgs.Empty);
            Assert.True(nähtud());
            // Cancel leaves the very same options object in place, still in the plain design, and
            // leaves the file text unchanged.
            Assert.Same(cEnne, raam.m_JOONISVALIKUD);
            Assert.Equal(DIAGRAMMKUJUNDUS.TAVALINE, cEnne.m_Kujundus);
            Assert.Equal(strEnne, File.ReadAllText(strFail));
        }
    }
}
