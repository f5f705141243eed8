/*
 * Drives the person and fact dialogs of a real main window and checks that edits reach both the
 * in-memory person and the ISIKUD.txt line written for it. Each test builds a project holding one
 * man with a birth fact, answers the dialogs through handlers set up before the call that opens
 * them, and asserts afterwards that each handler ran. Isik, Salvestatud, Sakk and MuudaIsikuFakti
 * are the shared steps; the tests differ in which control opens the fact editor and which fields
 * they set.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sugupuu.dialoog;
using Sugupuu.juhtija;
using Sugupuu.objektid;
using Xunit;

namespace Sugupuu.Tests
{
    public class FaktTests
    {
        /// <summary>A new project with one saved person, as the program stores one.</summary>
        static ISIK Isik(RaamAken raam)
        {
            Abi.UusProjekt(raam);
            // A man on the left side, first name Jaan, born in 1900 at Tartu; the tests below
            // change this birth fact.
            var isik = new ISIK { m_IDE = { m_nID = raam.TooVabaIsikID() }, m_SUGU = SUGU.MEES, m_POOL = POOL.VASAKUL };
            isik.m_arrNIMED[0].m_strEesnimi = "Jaan";
            isik.LooUusFakt(new FTÄHENDUSED().SÜND, "1900", "Tartu", null, null, null);
            // The object KOPEERIisik returns is the one saved and handed back, so the tests pass
            // that object to RedigeeriIsik and read its id.
            isik = raam.KOPEERIisik(isik);
            raam.SALVESTAisik(isik);
            return isik;
        }

        /// <summary>The person as ISIKUD.txt holds it, read as the program loads it.</summary>
        static ISIK Salvestatud(RaamAken raam, int nID)
        {
            // Rows are keyed by the id followed by a tab, so id 1 matches "1\t..." but not
            // "12\t..."; Single throws unless exactly one row has that prefix.
            string rida = File.ReadAllLines(Path.Combine(raam.m_strProjektiKaust, "ISIKUD.txt")).Single(r => r.StartsWith(nID + "\t"));
            // Everything after the first tab is passed to the ISIK constructor.
            return new ISIK(rida.Substring(rida.IndexOf("\t") + 1));
        }

        /// <summary>Opens the tab of the person dialog that holds the named control, as a user does.</summary>
        static void Sakk(IsikDlg d, string nimi)
        {
            // Precondition: the named control sits inside a TabPage; the loop climbs parents until
            // it reaches one, then selects that page in its TabControl.
            Control c = Abi.Väli<Control>(d, nimi);
            while (!(c is TabPage)) c = c.Parent;
            ((TabControl)c.Parent).SelectedTab = (TabPage)c;
        }

        /// <summary>Person > Edit, fact list > Edit the fact, answered by the action, then OK.</summary>
        static void MuudaIsikuFakti(RaamAken raam, ISIK isik, params System.Action<MuudaFaktiDlg>[] tegevused)
        {
            // Each action in tegevused answers one opening of the fact editor, in order; the
            // person dialog is closed with OK at the end, so its changes are kept.
            var nähtud = Abi.Vasta<IsikDlg>(d =>
            {
                // The facts tab is opened and the fact's row clicked.
                Sakk(d, "MuudaFaktNupp");
                var loend = Abi.Väli<ListView>(d, "FaktidLoendVaade");
                loend.Focus();
                // Clearing and then setting the selection of row 0 makes the selection change even
                // when that row was already selected, so the dialog reacts as to a click.
                loend.Items[0].Selected = false;
                loend.Items[0].Selected = true;
                foreach (var tegevus in tegevused)
                {
                    // The handler for the next fact editor is set up before Edit is clicked, and
                    // its check must be true right after, so every action has to run.
                    var fakt = Abi.Vasta(tegevus);
                    Abi.Klõpsa(d, "MuudaFaktNupp");
                    Assert.True(fakt());
                }
                Abi.Klõpsa(d, "OKNupp");
            });
            raam.RedigeeriIsik(isik);
            Assert.True(nähtud());
        }

        [Fact]
        public void FaktiMuutusJõuabIsikuniOKgaJaLoobugaMitte()
        {
            var raam = Abi.Raam();
            var isik = Isik(raam);
            MuudaIsikuFakti(raam, isik, d =>
            {
                // Opened from the fact list, the type box is editable; KindlaTüübigaBoks checks
                // the locked case.
                Assert.False(Abi.Väli<FaktiTüüpLiitBoks>(d, "TüüpBoks").AinultLoetav);
                Abi.Väli<KuupäevBoks>(d, "KuupäevBoks").Tekst = "1901";
                Abi.Väli<TextBox>(d, "VanusBoks").Text = "0";
                Abi.Väli<TextBox>(d, "KohtBoks").Text = "";
                Abi.Väli<TextBox>(d, "KirjeldusBoks").Text = "At home";
                Abi.Väli<TextBox>(d, "PõhjusBoks").Text = "Cause";
                Abi.Väli<CheckBox>(d, "PrivaatneRuut").Checked = true;
                // The first editor is confirmed with OK and the second below is cancelled with
                // Riga and 2000, so the saved fact must show 1901 and an empty place.
                Abi.Klõpsa(d, "OKNupp");
            }, d =>
            {
                Abi.Väli<TextBox>(d, "KohtBoks").Text = "Riga";
                Abi.Väli<KuupäevBoks>(d, "KuupäevBoks").Tekst = "2000";
                Abi.Klõpsa(d, "LoobuNupp");
            });

            // Both the window's only person and the person re-read from ISIKUD.txt must carry the
            // first editor's values.
            foreach (var i in new[] { raam.m_arrISIK.Single(), Salvestatud(raam, isik.m_IDE.m_nID) })
            {
                FAKT sünd = i.TooFakt(new FTÄHENDUSED().SÜND);
                Assert.Equal(new[] { "1901", "0", "", "At home", "Cause" }, new[] { sünd.m_strKuupäev, sünd.m_strVanus, sünd.m_strKoht, sünd.m_strKirjeldus, sünd.m_strPõhjus });
                Assert.True(sünd.m_bPrivaatne);
                Assert.False(sünd.m_bPraegune);
            }
        }

        [Fact]
        public void KindlaTüübigaBoksAvabFaktiIlmaFotodetaJaLukusTüübiga()
        {
            var raam = Abi.Raam();
            var isik = Isik(raam);
            var nähtud = Abi.Vasta<IsikDlg>(d =>
            {
                var amet = Abi.Vasta<MuudaFaktiDlg>(m =>
                {
                    // Opened from the occupation box of the person dialog, the editor has a
                    // read-only type box and a disabled Photos button.
                    Assert.True(Abi.Väli<FaktiTüüpLiitBoks>(m, "TüüpBoks").AinultLoetav);
                    Assert.False(Abi.Väli<Button>(m, "FotodNupp").Enabled);
                    Abi.Väli<TextBox>(m, "KirjeldusBoks").Text = "Smith";
                    Abi.Klõpsa(m, "OKNupp");
                });
                Sakk(d, "AmetBoks");
                // The edit button inside the FaktBoks opens the fact editor; Sakk first shows the
                // tab the box is on.
                Abi.Klõpsa(Abi.Väli<FaktBoks>(d, "AmetBoks"), "m_cRediNupp");
                Assert.True(amet());
                Abi.Klõpsa(d, "OKNupp");
            });
            raam.RedigeeriIsik(isik);
            Assert.True(nähtud());
            // The description typed in the editor is saved as the person's AMET fact.
            Assert.Equal("Smith", Salvestatud(raam, isik.m_IDE.m_nID).TooFakt(new FTÄHENDUSED().AMET).m_strKirjeldus);
        }

        [Fact]
        public void FüüsilineKirjeldusLäbibIsikuSalvestatudRea()
        {
            var raam = Abi.Raam();
            var isik = Isik(raam);
            // Values are matched to arrBoksid by index and compared in that same order with the
            // saved FÜÜSILINE fields.
            string[] arrVäärtused = { "180 cm", "80 kg", "Brown", "Blue", "Tall", "Good" };
            var nähtud = Abi.Vasta<IsikDlg>(d =>
            {
                var füüs = Abi.Vasta<FüüsilineKirjeldusDlg>(f =>
                {
                    string[] arrBoksid = { "PikkusBoks", "KaalBoks", "JuusteVärvBoks", "SilmadeVärvBoks", "KirjeldusBoks", "TervisBoks" };
                    for (int n = 0; n < arrBoksid.Length; n++) Abi.Väli<TextBox>(f, arrBoksid[n]).Text = arrVäärtused[n];
                    Abi.Klõpsa(f, "OKNupp");
                });
                Sakk(d, "FüüsilineKirjeldusNupp");
                Abi.Klõpsa(d, "FüüsilineKirjeldusNupp");
                Assert.True(füüs());
                Abi.Klõpsa(d, "OKNupp");
            });
            raam.RedigeeriIsik(isik);
            Assert.True(nähtud());

            // The physical description is read back from the saved line, so the check covers both
            // writing and parsing of ISIKUD.txt.
            FÜÜSILINE f2 = Salvestatud(raam, isik.m_IDE.m_nID).m_FÜÜSILINE;
            Assert.Equal(arrVäärtused, new[] { f2.m_strPikkus, f2.m_strKaal, f2.m_strJuusteVärv, f2.m_strSilmadeVärv, f2.m_strKirjeldus, f2.m_strTervis });
        }
    }
}
