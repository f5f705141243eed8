/*
 * Exercises the Persons, View and Family menus by clicking items as a user would and answering the
 * dialogs and message boxes they open. Each test then checks the person and family lists in memory
 * along with ISIKUD.txt and PEREKONNAD.txt. Items are found by their visible text path, and person
 * dialogs are confirmed with OK. Confirmation boxes are answered Yes by a polling timer, and undo
 * and redo are tested through the Back button and the Forward item.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sugupuu.dialoog;
using Sugupuu.objektid;
using Xunit;

namespace Sugupuu.Tests
{
    public class VaadeMenuuTests
    {
        /// <summary>Opens and closes a main-menu drop-down, then returns the item at the path of texts.</summary>
        static ToolStripMenuItem Üksus(RaamAken raam, string menüü, params string[] tee)
        {
            // ShowDropDown raises the drop-down's opening event, so each item's Text and Enabled
            // match the current state before the path is searched. First throws if no item on the
            // path has the given text.
            var m = Abi.Väli<ToolStripMenuItem>(raam, menüü);
            m.ShowDropDown();
            m.HideDropDown();
            foreach (string t in tee)
                m = m.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == t);
            return m;
        }

        /// <summary>Clicks a menu item whose handler opens a person dialog, answered with OK.</summary>
        static void LisaIsikuga(ToolStripMenuItem üksus)
        {
            // The responder is set up before the click, and its result is checked after the click
            // returns, which proves a person dialog appeared.
            var nähtud = Abi.Vasta<IsikDlg>(d => Abi.Klõpsa(d, "OKNupp"));
            üksus.PerformClick();
            Assert.True(nähtud());
        }

        /// <summary>Answers the next message box with Yes.</summary>
        static Func<bool> VastaJah()
        {
            bool bNähtud = false;
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while the message
            // box's modal loop runs. Every 50 ms it looks for a visible open form whose type name
            // contains MessageBox.
            var taimer = new Timer { Interval = 50 };
            taimer.Tick += (s, e) =>
            {
                var vorm = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name.Contains("MessageBox"));
                if (vorm == null) return;
                // The timer stops at the first match, so only one box is answered; setting
                // DialogResult to Yes closes that modal form.
                taimer.Stop();
                bNähtud = true;
                vorm.DialogResult = DialogResult.Yes;
            };
            taimer.Start();
            // Callers check this flag after the action that shows the box, to prove a confirmation
            // was actually asked.
            return () => bNähtud;
        }

        /// <summary>
        /// Each line is one record: the ID, a tab, then the serialized object in field 1.
        /// </summary>
        static string[] Read(string kaust, string fail) => File.ReadAllLines(Path.Combine(kaust, fail));

        [Fact]
        public void TagasiJaEdasiTaastavadIsikudJaPerekonnad()
        {
            var raam = Abi.Raam();
            string kaust = Abi.ProjektIsikuga(raam);
            LisaIsikuga(Üksus(raam, "IsikudMenüü", "Spouses", "Add a spouse"));
            Assert.Equal(2, raam.m_arrISIK.Count);

            // Back undoes the spouse, removing both the added person and the family linking them,
            // in memory and in the saved files.
            Abi.Klõpsa(raam, "TagasiNupp");
            Assert.Single(raam.m_arrISIK);
            Assert.Empty(raam.m_arrPEREKOND);
            Assert.Single(Read(kaust, "ISIKUD.txt"));
            Assert.Empty(Read(kaust, "PEREKONNAD.txt"));
            Assert.True(Üksus(raam, "VaadeMenüü", "Forward").Enabled);

            Abi.Klõpsa(raam, "VaadeEdasiÜksus");
            Assert.Equal(2, raam.m_arrISIK.Count);
            Assert.Single(raam.m_arrPEREKOND);
            Assert.Equal(2, Read(kaust, "ISIKUD.txt").Length);
            Assert.Single(Read(kaust, "PEREKONNAD.txt"));
            Assert.False(Üksus(raam, "VaadeMenüü", "Forward").Enabled);
        }

        [Fact]
        public void UusMuudatusPärastTagasiLõpetabEdasi()
        {
            var raam = Abi.Raam();
            string kaust = Abi.ProjektIsikuga(raam);
            LisaIsikuga(Üksus(raam, "IsikudMenüü", "Children", "Add a son"));
            Abi.Klõpsa(raam, "TagasiNupp");
            LisaIsikuga(Üksus(raam, "IsikudMenüü", "Children", "Add a daughter"));

            // Adding the daughter after undoing the son drops the redo step, so the file holds the
            // original person and the daughter but not the son.
            Assert.False(Üksus(raam, "VaadeMenüü", "Forward").Enabled);
            var isikud = Read(kaust, "ISIKUD.txt").Select(r => new ISIK(r.Split('\t')[1])).ToList();
            Assert.Equal(2, isikud.Count);
            Assert.Contains(isikud, i => i.m_SUGU == SUGU.NAINE);
        }

        [Fact]
        public void LahutaVanemadEemaldabLapsePerekonnast()
        {
            var raam = Abi.Raam();
            string kaust = Abi.ProjektIsikuga(raam);
            ISIK laps = raam.m_arrISIK[0];
            LisaIsikuga(Üksus(raam, "IsikudMenüü", "Parents", "Add father"));
            // Adding a father leaves the father selected, as the next test checks, so the child is
            // refreshed before the Parents menu is used.
            raam.VärskendaIsik(laps);

            var jah = VastaJah();
            Üksus(raam, "IsikudMenüü", "Parents", "Separate parents").PerformClick();
            Assert.True(jah());
            // Separating keeps the family record on disk but empties its list of children.
            Assert.Empty(new PEREKOND(Assert.Single(Read(kaust, "PEREKONNAD.txt")).Split('\t')[1]).m_arrLapsed);
        }

        [Fact]
        public void IsikuMenüüLisabIsaJaKustutabIsiku()
        {
            var raam = Abi.Raam();
            string kaust = Abi.ProjektIsikuga(raam);
            ISIK laps = raam.m_arrISIK[0];
            // With no parents yet, no brother can be added and there are no parents to separate.
            Assert.False(Üksus(raam, "IsikudMenüü", "Brothers and sisters", "Add a brother").Enabled);
            Assert.False(Üksus(raam, "IsikudMenüü", "Parents", "Separate parents").Enabled);

            LisaIsikuga(Üksus(raam, "IsikudMenüü", "Parents", "Add father"));
            ISIK isa = raam.TooIsik(raam.m_ideValitud);
            // The new father becomes the selection and is the left member of the child's first
            // parent couple.
            Assert.True(laps.TooVanemad().m_ideVasak.OnSama(isa.m_IDE));

            var jah = VastaJah();
            Üksus(raam, "IsikudMenüü", "Delete person").PerformClick();
            Assert.True(jah());
            Assert.Null(raam.TooIsik(isa.m_IDE));
            Assert.Single(Read(kaust, "ISIKUD.txt"));
            // Deleting the father also removes the child's parent couple, leaving one person in
            // the file.
            Assert.Empty(laps.m_arrVANEMAD);
        }

        [Fact]
        public void HaldaVanemaidLoebDialoogiTulemuse()
        {
            var raam = Abi.Raam();
            string kaust = Abi.ProjektIsikuga(raam);
            ISIK laps = raam.m_arrISIK[0];
            LisaIsikuga(Üksus(raam, "IsikudMenüü", "Parents", "Add father"));
            raam.VärskendaIsik(laps);

            var nähtud = Abi.Vasta<HaldaVanemaidDlg>(d =>
            {
                // This responder is set up inside the dialog responder, because the Yes box is
                // asked while the parents dialog is still open.
                var jah = VastaJah();
                Abi.Klõpsa(d, "EemaldaVanematestNupp");
                Assert.True(jah());
                Abi.Klõpsa(d, "ValmisNupp");
            });
            Üksus(raam, "IsikudMenüü", "Parents", "Manage parents").PerformClick();
            Assert.True(nähtud());
            // The child is looked up again by ID rather than through the earlier reference.
            laps = raam.TooIsik(laps.m_IDE);
            Assert.Empty(laps.m_arrVANEMAD);
            Assert.Equal(-1, laps.m_nValitudVanem);
            string rida = Read(kaust, "ISIKUD.txt").First(r => r.StartsWith(laps.m_IDE.m_nID + "\t"));
            Assert.Empty(new ISIK(rida.Split('\t')[1]).m_arrVANEMAD);
        }

        [Fact]
        public void HaldaVanemaidRiviKlõpsValibPaari()
        {
            var raam = Abi.Raam();
            Abi.ProjektIsikuga(raam);
            ISIK laps = raam.m_arrISIK[0];
            LisaIsikuga(Üksus(raam, "IsikudMenüü", "Parents", "Add father"));
            // A second couple, as Merge parents adds one; the dialog opens on it.
            raam.TooIsik(laps.m_IDE).m_arrVANEMAD.Add(new VANEMAD());
            raam.VärskendaIsik(laps);

            var nähtud = Abi.Vasta<HaldaVanemaidDlg>(d =>
            {
                // The first row is clicked, then Adopted is picked.
                var loend = Abi.Väli<ListView>(d, "VanemadLoend");
                loend.Focus();
                loend.Items[0].Selected = true;
                var liit = Abi.Väli<ComboBox>(d, "SugulussidemedLiitBoks");
                // A left mouse-down is raised on the combo box before its index changes, as a
                // user's click would. Index 1 is the adopted relation, as the assertion below
                // expects.
                Abi.Kutsu(liit, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                liit.SelectedIndex = 1;
                Abi.Klõpsa(d, "ValmisNupp");
            });
            Üksus(raam, "IsikudMenüü", "Parents", "Manage parents").PerformClick();
            Assert.True(nähtud());
            laps = raam.TooIsik(laps.m_IDE);
            Assert.Equal(VANEMATESUGULUS.ADOPTEERITUD, laps.m_arrVANEMAD[0].m_VANEMATESUGULUS);
            // Only the clicked first couple changes, and the added second couple keeps the natural
            // relation.
            Assert.Equal(VANEMATESUGULUS.LOOMULIK, laps.m_arrVANEMAD[1].m_VANEMATESUGULUS);
        }

        [Fact]
        public void StaatuseÜksusSeabNimetatudStaatuse()
        {
            var raam = Abi.Raam();
            string kaust = Abi.ProjektIsikuga(raam);
            LisaIsikuga(Üksus(raam, "IsikudMenüü", "Spouses", "Add a spouse"));

            Üksus(raam, "PerekondMenüü", "Family", "Divorced").PerformClick();
            Assert.Equal(PERESTAATUS.LAHUTATUD, raam.m_arrPEREKOND[0].m_Staatus);
            string rida = Read(kaust, "PEREKONNAD.txt")[0];
            Assert.Equal(PERESTAATUS.LAHUTATUD, new PEREKOND(rida.Split('\t')[1]).m_Staatus);
        }

        [Fact]
        public void LiidaVanemadLisabLapseSalvestatudPerekonda()
        {
            var raam = Abi.Raam();
            string kaust = Abi.ProjektIsikuga(raam);
            LisaIsikuga(Üksus(raam, "IsikudMenüü", "Spouses", "Add a spouse"));
            var nähtud = Abi.Vasta<IsikDlg>(d => Abi.Klõpsa(d, "OKNupp"));
            // An unrelated person is added and, once its dialog is confirmed, becomes the
            // selection used as the child below.
            raam.LisaSeosetuIsik();
            Assert.True(nähtud());
            ISIK laps = raam.TooIsik(raam.m_ideValitud);

            nähtud = Abi.Vasta<PerekonnadDlg>(d => Abi.Klõpsa(d, "OKNupp"));
            Üksus(raam, "IsikudMenüü", "Parents", "Merge existing parents").PerformClick();
            Assert.True(nähtud());
            // With only one family in the project, confirming the families dialog merges the
            // selected person into it as a child.
            Assert.Contains(laps.m_IDE.m_nID, raam.m_arrPEREKOND[0].m_arrLapsed);
        }
    }
}
