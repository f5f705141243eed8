/*
 * Tests families through the dialogs a user would open: adding the first couple, adding and
 * removing children, cancelling an edit, and creating a family from an empty card. Changes are
 * checked in the saved ISIKUD.txt and PEREKONNAD.txt, read back by Isikud and Pered, and in the
 * window's lists. LisaPaar is also used by InimesedTests to fill a project with the couple Jaan
 * Tamm and Mari Kask.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sugupuu.dialoog;
using Sugupuu.objektid;
using Sugupuu.sisuaken.puu;
using Xunit;

namespace Sugupuu.Tests
{
    public class PerekondTests
    {
        /// <summary>
        /// Each row is split on tabs and the text between the first and second tab is parsed as a
        /// person; Pered does the same for families.
        /// </summary>
        static List<ISIK> Isikud(string kaust) =>
            File.ReadAllLines(Path.Combine(kaust, "ISIKUD.txt")).Select(r => new ISIK(r.Split('\t')[1])).ToList();

        static List<PEREKOND> Pered(string kaust) =>
            File.ReadAllLines(Path.Combine(kaust, "PEREKONNAD.txt")).Select(r => new PEREKOND(r.Split('\t')[1])).ToList();

        /// <summary>The first couple, added as the empty tree's "Add a family" button does.</summary>
        internal static void LisaPaar(RaamAken raam)
        {
            // The dialog is answered before LisaTeadmataPerekond opens it: the husband is born in
            // 1900, the wife is marked dead in 1950, and they married in 1925.
            var nähtud = Abi.Vasta<LisaTeadmataPerekondDlg>(d =>
            {
                d.MEesnimiBoks.Text = "Jaan";
                d.MPerekonnanimiBoks.Text = "Tamm";
                d.MSündKuupäevBoks.Tekst = "1900";
                d.NEesnimiBoks.Text = "Mari";
                d.NNeiupõlvenimiBoks.Text = "Kask";
                d.NSurnudRuut.Checked = true;
                d.NSurmKuupäevBoks.Tekst = "1950";
                d.AbiellumiseKuupäevBoks.Tekst = "1925";
                // The family saved from these values has status PERESTAATUS.LESK, as
                // LisaTeadmataPerekondSalvestabPaari checks.
                d.AbiellumiseStaatusLiit.SelectedIndex = 3;
                Abi.Klõpsa(d, "OKNupp");
            });
            raam.LisaTeadmataPerekond();
            Assert.True(nähtud());
        }

        [Fact]
        public void LisaTeadmataPerekondSalvestabPaari()
        {
            var raam = Abi.Raam();
            string kaust = Abi.UusProjekt(raam);
            LisaPaar(raam);

            var isikud = Isikud(kaust);
            var pere = Assert.Single(Pered(kaust));
            Assert.Equal(2, isikud.Count);
            // Husband and wife are found by matching the family's ids with OnSama, not by their
            // position in the file.
            var mees = isikud.Single(i => i.m_IDE.OnSama(pere.m_ideMees));
            var naine = isikud.Single(i => i.m_IDE.OnSama(pere.m_ideNaine));
            Assert.Equal("Jaan Tamm", mees.TooNimi());
            Assert.Equal("1900", mees.TooFakt("Born").m_strKuupäev);
            // The wife's name is read back with the maiden name Kask, as typed.
            Assert.Equal("Mari Kask", naine.TooNimi());
            Assert.Equal("1950", naine.TooFakt("Death").m_strKuupäev);
            Assert.Equal("1925", pere.TooFakt("Marriage").m_strKuupäev);
            Assert.Equal(PERESTAATUS.LESK, pere.m_Staatus);
        }

        [Fact]
        public void EemaldaLapsEemaldabHiiregaValitudLapse()
        {
            var raam = Abi.Raam();
            string kaust = Abi.UusProjekt(raam);
            LisaPaar(raam);

            int nPüsib = 0;
            var nähtud = Abi.Vasta<PerekondDlg>(d =>
            {
                // Each pass sets up the son's person dialog to close with OK and then clicks Add
                // son, so two sons are added in order.
                for (int n = 0; n < 2; n++)
                {
                    Abi.Vasta<IsikDlg>(i => Abi.Klõpsa(i, "OKNupp"));
                    Abi.Klõpsa(d, "LisaPoegNupp");
                }
                // The id of the second son is kept; he is the one that must remain.
                nPüsib = d.m_PEREKOND.m_arrLapsed[1];
                // The first son is picked with the mouse after the person dialogs have closed.
                var lapsed = Abi.Väli<ListView>(d, "LapsedLoend");
                // After the person dialogs close, a mouse press on the list comes before the
                // selection, as with a real click on the first son.
                Abi.Kutsu(lapsed, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                lapsed.Items[0].Selected = true;
                Abi.Klõpsa(d, "EemaldaLapsNupp");
                Abi.Klõpsa(d, "OKNupp");
            });
            raam.RedigeeriPerekond(raam.m_arrPEREKOND[0], true);
            Assert.True(nähtud());
            // The saved project must hold one family with one child, and that child is the second
            // son.
            Assert.Equal(nPüsib, Assert.Single(Assert.Single(Pered(kaust)).m_arrLapsed));
        }

        [Fact]
        public void RedigeeriPerekondMuudabLasteVanemaid()
        {
            var raam = Abi.Raam();
            string kaust = Abi.UusProjekt(raam);
            LisaPaar(raam);

            // Manage children: a new son is added.
            var nähtud = Abi.Vasta<PerekondDlg>(d =>
            {
                Abi.Vasta<IsikDlg>(i => Abi.Klõpsa(i, "OKNupp"));
                Abi.Klõpsa(d, "LisaPoegNupp");
                Abi.Klõpsa(d, "OKNupp");
            });
            raam.RedigeeriPerekond(raam.m_arrPEREKOND[0], true);
            Assert.True(nähtud());
            var pere = Assert.Single(Pered(kaust));
            // The son is found by the only child id in the saved family.
            var poeg = Isikud(kaust).Single(i => i.m_IDE.m_nID == Assert.Single(pere.m_arrLapsed));
            // His parent pair has the husband on the left and the wife on the right.
            Assert.Equal(pere.m_ideMees.m_nID, poeg.TooVanemad().m_ideVasak.m_nID);
            Assert.Equal(pere.m_ideNaine.m_nID, poeg.TooVanemad().m_ideParem.m_nID);

            // Removing him separates him from the couple.
            nähtud = Abi.Vasta<PerekondDlg>(d =>
            {
                // With only one child no row is selected first; Remove still takes him out.
                Abi.Klõpsa(d, "EemaldaLapsNupp");
                Abi.Klõpsa(d, "OKNupp");
            });
            raam.RedigeeriPerekond(raam.m_arrPEREKOND[0], true);
            Assert.True(nähtud());
            Assert.Empty(Assert.Single(Pered(kaust)).m_arrLapsed);
            // Removal also clears the son's parent pairs in ISIKUD.txt.
            Assert.Empty(Isikud(kaust).Single(i => i.m_IDE.OnSama(poeg.m_IDE)).m_arrVANEMAD);
        }

        [Fact]
        public void LoobuJätabProjektiEndiseks()
        {
            var raam = Abi.Raam();
            string kaust = Abi.UusProjekt(raam);
            LisaPaar(raam);
            var nähtud = Abi.Vasta<IsikDlg>(i => Abi.Klõpsa(i, "OKNupp"));
            // LisaPoeg adds a son directly, answered with OK, before the files and the person
            // count are captured.
            raam.LisaPoeg(raam.m_arrPEREKOND[0]);
            Assert.True(nähtud());
            // strIsikud, strPered and nIsikuid hold the state the Cancel below must leave
            // untouched.
            string strIsikud = File.ReadAllText(Path.Combine(kaust, "ISIKUD.txt"));
            string strPered = File.ReadAllText(Path.Combine(kaust, "PEREKONNAD.txt"));
            int nIsikuid = raam.m_arrISIK.Count;

            // The son is removed, a daughter added and the status changed, then Cancel.
            nähtud = Abi.Vasta<PerekondDlg>(d =>
            {
                Abi.Klõpsa(d, "EemaldaLapsNupp");
                Abi.Vasta<IsikDlg>(i => Abi.Klõpsa(i, "OKNupp"));
                Abi.Klõpsa(d, "LisaTütarNupp");
                d.m_PEREKOND.m_Staatus = PERESTAATUS.LAHUTATUD;
                // Cancel comes after removing the son, adding a daughter and setting LAHUTATUD on
                // the dialog's family.
                Abi.Klõpsa(d, "LoobuNupp");
            });
            PEREKOND pere = raam.m_arrPEREKOND[0];
            raam.RedigeeriPerekond(pere, true);
            Assert.True(nähtud());

            // Both files are unchanged, the window has no extra person, and nothing from the
            // daughter is left in m_arrAJUTINEISIK.
            Assert.Equal(strIsikud, File.ReadAllText(Path.Combine(kaust, "ISIKUD.txt")));
            Assert.Equal(strPered, File.ReadAllText(Path.Combine(kaust, "PEREKONNAD.txt")));
            Assert.Equal(nIsikuid, raam.m_arrISIK.Count);
            Assert.Empty(raam.m_arrAJUTINEISIK);
            // The family object passed in still reads LESK and still has the son, whose one parent
            // pair keeps the husband on the left.
            Assert.Equal(PERESTAATUS.LESK, pere.m_Staatus);
            ISIK poeg = raam.TooIsik(new IDE { m_nID = Assert.Single(pere.m_arrLapsed) });
            Assert.Equal(pere.m_ideMees.m_nID, Assert.Single(poeg.m_arrVANEMAD).m_ideVasak.m_nID);
        }

        [Fact]
        public void TühjaPerekonnaKaardiTopeltklõpsLisabPerekonna()
        {
            var raam = Abi.Raam();
            string kaust = Abi.UusProjekt(raam);
            var nähtud = Abi.Vasta<IsikDlg>(i => Abi.Klõpsa(i, "OKNupp"));
            // LisaSeosetuIsik adds a person with no family, which leaves one family card with no
            // family behind it.
            raam.LisaSeosetuIsik();
            Assert.True(nähtud());
            // Kaardid walks the window's whole control tree; the card wanted has a null private
            // m_PEREKOND.
            var kaart = Kaardid(raam).Single(k => Abi.Väli<PEREKOND>(k, "m_PEREKOND") == null);

            // The empty card opens the new family; a wife is added to it.
            nähtud = Abi.Vasta<PerekondDlg>(d =>
            {
                Abi.Vasta<IsikDlg>(i => Abi.Klõpsa(i, "OKNupp"));
                Abi.Klõpsa(d, "LisaNaineNupp");
                Abi.Klõpsa(d, "OKNupp");
            });
            // The double-click handler is invoked directly with the card as sender and a two-click
            // left button event.
            Abi.Kutsu(kaart, "PerekondKaart_MouseDoubleClick", kaart, new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0));
            Assert.True(nähtud());

            var pere = Assert.Single(Pered(kaust));
            var isikud = Isikud(kaust);
            Assert.Equal(2, isikud.Count);
            // Both persons, the first one and the added wife, have the new family as the first
            // entry of m_arrValitudPerekondID.
            Assert.All(isikud, i => Assert.Equal(pere.m_nID, i.m_arrValitudPerekondID.First()));
            Assert.Contains(isikud, i => i.m_IDE.OnSama(pere.m_ideNaine) && i.m_SUGU == SUGU.NAINE);
        }

        /// <summary>
        /// Recursion collects the cards of all descendants first, then the direct children that are
        /// cards, so a card at any depth is found.
        /// </summary>
        static IEnumerable<PerekondKaart> Kaardid(Control c) =>
            c.Controls.Cast<Control>().SelectMany(k => Kaardid(k)).Concat(c.Controls.OfType<PerekondKaart>());
    }
}
