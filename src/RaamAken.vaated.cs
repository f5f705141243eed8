/*
 * Attaches parents to a chosen person, builds the diagram and report drop-down menus, and imports
 * and links photos, all through the main form. There are two ways to attach parents. LiidaVanemad
 * merges the person into an existing family after SaabPerekondaLiita approves it. LisaVanemad
 * builds two new persons and a new family from dialog fields. Both edits sit between
 * LisaTEGEVUSMiinus and LisaTEGEVUSPluss, change the objects returned by KOPEERIisik, and save
 * each changed person and family. The toolbar menus only set m_JOONISVALIKUD or m_ARUANDETÜÜP
 * before calling KuvaTegevus. LisaFotod numbers imported files with the shared counter
 * m_nMeediaLoendur, and SeoFotod then attaches link records to the returned photos.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.IO;

using Sugupuu.paneel;
using Sugupuu.objektid;
using Sugupuu.dialoog;

namespace Sugupuu
{
    public partial class RaamAken : Form
    {
        /// <summary>
        /// Adds the person as a child of a family picked in PerekonnadDlg. If the person already
        /// has parents, KüsiLisaVanemadUleDlg first decides how the existing entries are treated.
        /// Cancelling that dialog, or choosing LOOBU, returns before anything changes. The chosen
        /// family must pass SaabPerekondaLiita before any edit starts.
        /// </summary>
        public void LiidaVanemad(ISIK IsikValitud)
        {
            // When the person has no parents, no question is asked and the value stays LOOBU. None
            // of the three special branches below then runs, and the parents are set as LOOMULIK
            // by the final else.
            KÜSIVANEMAD eKÜSIVANEMAD = KÜSIVANEMAD.LOOBU;
            if (IsikValitud.m_arrVANEMAD.Count != 0) {
                KüsiLisaVanemadUleDlg cKüsiLisaVanemadUleDlg = new KüsiLisaVanemadUleDlg(true, IsikValitud);
                // Closing the dialog with anything but OK leaves LOOBU in place, so the return
                // below fires; the dialog is disposed first either way.
                if (cKüsiLisaVanemadUleDlg.ShowDialog() == DialogResult.OK) {
                    eKÜSIVANEMAD = cKüsiLisaVanemadUleDlg.m_KÜSIVANEMAD;
                }
                cKüsiLisaVanemadUleDlg.Dispose();
                if (eKÜSIVANEMAD == KÜSIVANEMAD.LOOBU) return; //Katkesta
            }
            PerekonnadDlg cPerekondadDlg = new PerekonnadDlg(this); //Kas on olemas sellised vanemad?
            cPerekondadDlg.Text = "Merge parents " + IsikValitud.TooNimi();
            if (cPerekondadDlg.ShowDialog() == DialogResult.OK) {
                // The dialog returns a copy, so the child is added to the stored family.
                PEREKOND Perekond = TooPerekond(cPerekondadDlg.m_PerekondTulem.m_nID);
                // This check runs before LisaTEGEVUSMiinus, so a refused family returns with
                // neither bracket call made. The dialog is disposed here because this return skips
                // the Dispose at the end of the method.
                if (!SaabPerekondaLiita(Perekond)) {
                    MessageBox.Show("This family cannot be merged.");
                    cPerekondadDlg.Dispose();
                    return;
                }
                LisaTEGEVUSMiinus();
                ISIK cTempIsikValitud = KOPEERIisik(IsikValitud);
                // UUED drops every existing parent entry and resets m_nValitudVanem to -1, so the
                // family added below becomes the only one.
                if (eKÜSIVANEMAD == KÜSIVANEMAD.UUED) {
                    cTempIsikValitud.m_arrVANEMAD.Clear();
                    cTempIsikValitud.m_nValitudVanem = -1;
                }
                else if (eKÜSIVANEMAD == KÜSIVANEMAD.KASUVANEMAD) {
                    // KASUVANEMAD marks all existing entries LOOMULIK, and the new pair is then
                    // added as ADOPTEERITUD; BIOLOOGILESD below does the reverse.
                    for (int i = 0; i < cTempIsikValitud.m_arrVANEMAD.Count; ++i) {
                        cTempIsikValitud.m_arrVANEMAD[i].m_VANEMATESUGULUS = VANEMATESUGULUS.LOOMULIK;
                    }
                }
                else if (eKÜSIVANEMAD == KÜSIVANEMAD.BIOLOOGILESD) {
                    for (int i = 0; i < cTempIsikValitud.m_arrVANEMAD.Count; ++i) {
                        cTempIsikValitud.m_arrVANEMAD[i].m_VANEMATESUGULUS = VANEMATESUGULUS.ADOPTEERITUD;
                    }
                }
                // Both spouses are read from the stored family, so the person's parent entry and
                // the family's child list refer to the same records.
                ISIK cTempIsikMees = TooIsik(Perekond.m_ideMees);
                ISIK cTempIsikNaine = TooIsik(Perekond.m_ideNaine);
                // The link is written on both sides: the family gets the child's ID here, and the
                // person gets the parent pair through SatiVanemad. Both sides are saved together
                // below.
                Perekond.LisaLaps(cTempIsikValitud.m_IDE.m_nID);
                if (eKÜSIVANEMAD == KÜSIVANEMAD.KASUVANEMAD) {
                    cTempIsikValitud.SatiVanemad(cTempIsikMees, cTempIsikNaine, VANEMATESUGULUS.ADOPTEERITUD);
                }
                else if (eKÜSIVANEMAD == KÜSIVANEMAD.BIOLOOGILESD) {
                    cTempIsikValitud.SatiVanemad(cTempIsikMees, cTempIsikNaine, VANEMATESUGULUS.LOOMULIK);
                }
                else {
                    cTempIsikValitud.SatiVanemad(cTempIsikMees, cTempIsikNaine, VANEMATESUGULUS.LOOMULIK);
                }
                // The spouses are saved as well as the child and the family, so every object this
                // method changed is written back.
                SALVESTAisik(cTempIsikMees);
                SALVESTAisik(cTempIsikNaine);
                SALVESTAisik(cTempIsikValitud);
                SALVESTApere(Perekond);
                // The view is refreshed and switched to PUU before LisaTEGEVUSPluss closes the
                // bracket opened by LisaTEGEVUSMiinus.
                VärskendaIsik(cTempIsikValitud);
                KuvaTegevus(VAATEAKEN.PUU);
                LisaTEGEVUSPluss();
            }
            cPerekondadDlg.Dispose();
        }

        /// <summary>
        /// Returns false if either spouse already has parents, or appears in any other family as
        /// husband, wife or child. For example, merging family 5 fails when its husband, ID 7, is
        /// listed as a child in family 3. A spouse that TooIsik does not find is skipped, so a
        /// family with neither spouse found passes.
        /// </summary>
        public bool SaabPerekondaLiita(PEREKOND Perekond)
        {
            ISIK cIsikMees = TooIsik(Perekond.m_ideMees);
            ISIK cIsikNaine = TooIsik(Perekond.m_ideNaine);
            if (cIsikMees != null){
                if(cIsikMees.m_arrVANEMAD.Count > 0){
                    return false; //Sellisel inimesel on juba vanemad olemas
                }
                List<PEREKOND> arrPerekonnad = TooPerekonnad();
                for (int i = 0; i < arrPerekonnad.Count; ++i) {
                    PEREKOND eperek = arrPerekonnad[i];
                    // Only other families count, because the family being merged already names
                    // these spouses.
                    if (eperek.m_nID != Perekond.m_nID) {
                        // OnSama compares identities, while the child list holds bare IDs, so
                        // children are compared through m_IDE.m_nID.
                        if (eperek.m_ideMees.OnSama(cIsikMees.m_IDE)) return false;
                        if (eperek.m_ideNaine.OnSama(cIsikMees.m_IDE)) return false;
                        for (int j = 0; j < eperek.m_arrLapsed.Count; ++j) {
                            if (eperek.m_arrLapsed[j] == cIsikMees.m_IDE.m_nID) return false;
                        }
                    }
                }
            }
            if (cIsikNaine != null) {
                if (cIsikNaine.m_arrVANEMAD.Count > 0) {
                    return false; //Sellel inimesel on juba vanemad olemas
                }
                // The family list is fetched again for the wife, giving one TooPerekonnad call for
                // each spouse that is found.
                List<PEREKOND> arrPerekonnad = TooPerekonnad();
                for (int i = 0; i < arrPerekonnad.Count; ++i) {
                    PEREKOND eperek = arrPerekonnad[i];
                    if (eperek.m_nID != Perekond.m_nID) {
                        if (eperek.m_ideMees.OnSama(cIsikNaine.m_IDE)) return false;
                        if (eperek.m_ideNaine.OnSama(cIsikNaine.m_IDE)) return false;
                        for (int j = 0; j < eperek.m_arrLapsed.Count; ++j) {
                            if (eperek.m_arrLapsed[j] == cIsikNaine.m_IDE.m_nID) return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Creates two new persons and a new family from the fields of LisaTeadmataPerekondDlg,
        /// then adds the selected person as their child. The opening question about existing
        /// parents works as in LiidaVanemad. Cancelling the data dialog disposes it and changes
        /// nothing.
        /// </summary>
        public void LisaVanemad(ISIK IsikValitud)
        {
            KÜSIVANEMAD eKÜSIVANEMAD = KÜSIVANEMAD.LOOBU;
            if (IsikValitud.m_arrVANEMAD.Count != 0) {
                KüsiLisaVanemadUleDlg cKüsiLisaVanemadUleDlg = new KüsiLisaVanemadUleDlg(true, IsikValitud);
                if (cKüsiLisaVanemadUleDlg.ShowDialog() == DialogResult.OK) {
                    eKÜSIVANEMAD = cKüsiLisaVanemadUleDlg.m_KÜSIVANEMAD;
                }
                cKüsiLisaVanemadUleDlg.Dispose();
                if (eKÜSIVANEMAD == KÜSIVANEMAD.LOOBU) return; //Katkesta
            }
            LisaTeadmataPerekondDlg cLisaTeadmataPerekondDlg = new LisaTeadmataPerekondDlg(this);
            if (cLisaTeadmataPerekondDlg.ShowDialog() == DialogResult.OK) {
                LisaTEGEVUSMiinus();
                ISIK cTempIsikValitud = KOPEERIisik(IsikValitud);
                if (eKÜSIVANEMAD == KÜSIVANEMAD.UUED) {
                    cTempIsikValitud.m_arrVANEMAD.Clear();
                    cTempIsikValitud.m_nValitudVanem = -1;
                }
                else if (eKÜSIVANEMAD == KÜSIVANEMAD.KASUVANEMAD) {
                    for (int i = 0; i < cTempIsikValitud.m_arrVANEMAD.Count; ++i) {
                        cTempIsikValitud.m_arrVANEMAD[i].m_VANEMATESUGULUS = VANEMATESUGULUS.LOOMULIK;
                    }
                }
                else if (eKÜSIVANEMAD == KÜSIVANEMAD.BIOLOOGILESD) {
                    for (int i = 0; i < cTempIsikValitud.m_arrVANEMAD.Count; ++i) {
                        cTempIsikValitud.m_arrVANEMAD[i].m_VANEMATESUGULUS = VANEMATESUGULUS.ADOPTEERITUD;
                    }
                }
                //Esimene inimene.
                ISIK cIsik1 = new ISIK();
                // The new person gets a free ID before KOPEERIisik, and every later field is set
                // on the object KOPEERIisik returns, not on the one built here.
                cIsik1.m_IDE.m_nID = TooVabaIsikID();
                cIsik1 = KOPEERIisik(cIsik1);
                // The first person is always set to MEES and VASAKUL and gets the M* fields; the
                // second is set to NAINE and PAREMAL and gets the N* fields.
                cIsik1.m_SUGU = SUGU.MEES;
                cIsik1.m_POOL = POOL.VASAKUL;

                // The name fields go into the first entry of m_arrNIMED.
                NIMED cTempNimed = cIsik1.m_arrNIMED[0];
                cTempNimed.m_strEesnimi = cLisaTeadmataPerekondDlg.MEesnimiBoks.Text;
                cTempNimed.m_strPerekonnanimi = cLisaTeadmataPerekondDlg.MPerekonnanimiBoks.Text;
                cTempNimed.m_strTagaLiide = cLisaTeadmataPerekondDlg.MNimeLiideLiit.Text;

                // A birth fact is stored when either the date or the place is filled in; with both
                // empty, no fact is added.
                if (cLisaTeadmataPerekondDlg.MSündKuupäevBoks.Tekst != "" || cLisaTeadmataPerekondDlg.MSündKohtBoks.Text != "") {
                    cIsik1.LisaMuudaFakt(new FTÄHENDUSED().SÜND, cLisaTeadmataPerekondDlg.MSündKuupäevBoks.Tekst, cLisaTeadmataPerekondDlg.MSündKohtBoks.Text, null, null, null);
                }
                // A death fact also needs the deceased box ticked, so a date or place typed with
                // the box cleared is dropped.
                if (cLisaTeadmataPerekondDlg.MSurmKuupäevBoks.Tekst != "" || cLisaTeadmataPerekondDlg.MSurmKohtBoks.Text != "") {
                    if (cLisaTeadmataPerekondDlg.MSurnudRuut.Checked) {
                        cIsik1.LisaMuudaFakt(new FTÄHENDUSED().SURM, cLisaTeadmataPerekondDlg.MSurmKuupäevBoks.Tekst, cLisaTeadmataPerekondDlg.MSurmKohtBoks.Text, null, null, null);
                    }
                }
                cIsik1.m_KONTAKT.m_strEPost = cLisaTeadmataPerekondDlg.MEPostBoks.Text;

                //Teine inimene.
                ISIK cIsik2 = new ISIK();
                cIsik2.m_IDE.m_nID = TooVabaIsikID();
                cIsik2 = KOPEERIisik(cIsik2);
                cIsik2.m_SUGU = SUGU.NAINE;
                cIsik2.m_POOL = POOL.PAREMAL;

                // The second person gets a maiden name and a married name instead of a single
                // family name.
                NIMED cTempNimed2 = cIsik2.m_arrNIMED[0];
                cTempNimed2.m_strEesnimi = cLisaTeadmataPerekondDlg.NEesnimiBoks.Text;
                cTempNimed2.m_strNeiupõlvenimi = cLisaTeadmataPerekondDlg.NNeiupõlvenimiBoks.Text;
                cTempNimed2.m_strAbielunimi = cLisaTeadmataPerekondDlg.NAbielunimiBoks.Text;
                cTempNimed2.m_strTagaLiide = cLisaTeadmataPerekondDlg.NNimeLiideLiit.Text;

                if (cLisaTeadmataPerekondDlg.NSündKuupäevBoks.Tekst != "" || cLisaTeadmataPerekondDlg.NSündKohtBoks.Text != "") {
                    cIsik2.LisaMuudaFakt(new FTÄHENDUSED().SÜND, cLisaTeadmataPerekondDlg.NSündKuupäevBoks.Tekst, cLisaTeadmataPerekondDlg.NSündKohtBoks.Text, null, null, null);
                }
                if (cLisaTeadmataPerekondDlg.NSurmKuupäevBoks.Tekst != "" || cLisaTeadmataPerekondDlg.NSurmKohtBoks.Text != "") {
                    if (cLisaTeadmataPerekondDlg.NSurnudRuut.Checked) {
                        cIsik2.LisaMuudaFakt(new FTÄHENDUSED().SURM, cLisaTeadmataPerekondDlg.NSurmKuupäevBoks.Tekst, cLisaTeadmataPerekondDlg.NSurmKohtBoks.Text, null, null, null);
                    }
                }
                cIsik2.m_KONTAKT.m_strEPost = cLisaTeadmataPerekondDlg.NEPostBoks.Text;

                //Perekond.
                PEREKOND Perekond = new PEREKOND();
                Perekond.m_nID = TooVabaPerekondID();
                // The family likewise takes a free ID first and is then replaced by the result of
                // KOPEERIperekond.
                Perekond = KOPEERIperekond(Perekond);
                
                // The family refers to the two new persons through TooKoopia of their identities.
                Perekond.m_ideMees = cIsik1.m_IDE.TooKoopia();
                Perekond.m_ideNaine = cIsik2.m_IDE.TooKoopia();
                if (cLisaTeadmataPerekondDlg.AbiellumiseKuupäevBoks.Tekst != "" || cLisaTeadmataPerekondDlg.AbiellumiseKohtBoks.Text != "") {
                    Perekond.LisaMuudaFakt(new FTÄHENDUSED().ABIELU, cLisaTeadmataPerekondDlg.AbiellumiseKuupäevBoks.Tekst, cLisaTeadmataPerekondDlg.AbiellumiseKohtBoks.Text, null, null, null);
                }
                // The combo index is shifted by one and parsed as a numeric string. Index 0 gives
                // "1", the PERESTAATUS value 1. With no selection, the index is -1 and the parsed
                // value is 0.
                Perekond.m_Staatus = (PERESTAATUS)(Enum.Parse(typeof(PERESTAATUS), ((cLisaTeadmataPerekondDlg.AbiellumiseStaatusLiit.SelectedIndex + 1).ToString())));

                // Both new persons get the new family ID through IsikValiPerekond before anything
                // is saved.
                IsikValiPerekond(cIsik1, Perekond.m_nID);
                IsikValiPerekond(cIsik2, Perekond.m_nID);

                // The child link is written on both sides, as in LiidaVanemad: the family gets the
                // child's ID, and SatiVanemad gives the person the new pair.
                Perekond.LisaLaps(cTempIsikValitud.m_IDE.m_nID);

                if (eKÜSIVANEMAD == KÜSIVANEMAD.KASUVANEMAD) {
                    cTempIsikValitud.SatiVanemad(cIsik1, cIsik2, VANEMATESUGULUS.ADOPTEERITUD); //lisatud inimesed
                }
                else if (eKÜSIVANEMAD == KÜSIVANEMAD.BIOLOOGILESD) {
                    cTempIsikValitud.SatiVanemad(cIsik1, cIsik2, VANEMATESUGULUS.LOOMULIK); //lisatud inimesed
                }
                else {
                    cTempIsikValitud.SatiVanemad(cIsik1, cIsik2, VANEMATESUGULUS.LOOMULIK); //lisatud inimesed
                }

                // The two new persons, the child and the family are all saved before the view
                // refresh and LisaTEGEVUSPluss.
                SALVESTAisik(cIsik1);
                SALVESTAisik(cIsik2);
                SALVESTAisik(cTempIsikValitud);
                SALVESTApere(Perekond);

                VärskendaIsik(cTempIsikValitud);
                KuvaTegevus(VAATEAKEN.PUU);
                LisaTEGEVUSPluss();
            }
            cLisaTeadmataPerekondDlg.Dispose();
        }

        /// <summary>
        /// Counts the other persons who share a parent with TestIsik. For each of TestIsik's parent
        /// entries, every person and every one of their entries is compared left with left and
        /// right with right. Example: TestIsik has left A and right B. X has left A and right C,
        /// and Y has left D and right B. Both match, so the result is 2. A person with no parent
        /// entries gives 0.
        /// </summary>
        public int TooSugulus(ISIK TestIsik)
        {
            List<int> ids = new List<int>();
            // TestIsik's own ID is placed in the list first, so it is never counted. Each person
            // added afterwards is counted at most once, even when several of its entries match.
            ids.Add(TestIsik.m_IDE.m_nID);
            int nSugulusteArv = 0;

            List<ISIK> arrISIKUD = TooIsikud();
            List<VANEMAD> arrVANEMAD = TestIsik.m_arrVANEMAD;
            for (int i = 0; i < arrVANEMAD.Count; ++i) {
                VANEMAD tempv = arrVANEMAD[i];
                for (int j = 0; j < arrISIKUD.Count; ++j) {
                    ISIK cTempIsik = arrISIKUD[j];
                    for (int k = 0; k < cTempIsik.m_arrVANEMAD.Count; ++k) {
                        VANEMAD cTempVanem = cTempIsik.m_arrVANEMAD[k];
                        if (!ids.Contains(cTempIsik.m_IDE.m_nID)) {
                            if (cTempVanem.m_ideVasak.OnSama(tempv.m_ideVasak) || cTempVanem.m_ideParem.OnSama(tempv.m_ideParem)) {
                                ids.Add(cTempIsik.m_IDE.m_nID);
                                ++nSugulusteArv;
                            }
                        }
                    }
                }
            }
            return nSugulusteArv;
        }

        public void KuvaIsikLoendis(ISIK isik)
        {
            // Passes the person straight to the people list inside the actions panel.
            m_cTegevusedPaneel.m_cInimesedPaneel.KuvaIsikLoendis(isik);
        }

        /// <summary>
        /// Opens the photo wizard for one person. Before that, m_FotoSeotud is set to a link whose
        /// first ID is the person and whose second is absent, and the PILT view is shown. After OK,
        /// KoostaPersonaalFotod runs whether or not details were edited.
        /// </summary>
        public void LisaIskuleFotod(ISIK isik)
        {
            FOTOSEOTUD cFotoSeotud = new FOTOSEOTUD();
            cFotoSeotud.m_ide1.SätiVaartus(isik.m_IDE.m_nID);
            cFotoSeotud.m_ide2.SätiPuudub();
            m_FotoSeotud = cFotoSeotud.TooKoopia();
            KuvaTegevus(VAATEAKEN.PILT);
            LisaFotodAbimeesDlg cLisaFotodAbimeesDlg = new LisaFotodAbimeesDlg(cFotoSeotud, this, false, FOTOTÜÜP.FOTO);
            if (cLisaFotodAbimeesDlg.ShowDialog() == DialogResult.OK) {
                if (cLisaFotodAbimeesDlg.m_bMuudaAndmeid) {
                    // Only the first added photo is opened for editing; First() needs
                    // m_arrLisatudFotod to hold at least one photo.
                    MuudaFotoDlg cMuudaFotoDlg = new MuudaFotoDlg(this, cLisaFotodAbimeesDlg.m_arrLisatudFotod.First(), false);
                    if (cMuudaFotoDlg.ShowDialog() == DialogResult.OK) {
                        // The edited photo goes through KOPEERIfoto and SALVESTAfoto, and the
                        // picture window is then refreshed.
                        KOPEERIfoto(cMuudaFotoDlg.m_REDIFOTO);
                        SALVESTAfoto(cMuudaFotoDlg.m_REDIFOTO);
                        m_cTegevusedPaneel.m_cSugupuuPaneel.m_cFotodAken.VarskendaPildid();
                    }
                    cMuudaFotoDlg.Dispose();
                }
                KoostaPersonaalFotod();
            }
            cLisaFotodAbimeesDlg.Dispose();
        }

        private void PuuNupp_Click(object sender, EventArgs e)
        {
            KuvaTegevus(VAATEAKEN.PUU);
        }

        private void FotodNupp_Click(object sender, EventArgs e)
        {
            // Both IDs that LisaIskuleFotod sets are cleared before the PILT view is shown from
            // the toolbar.
            m_FotoSeotud.m_ide1.SätiPuudub();
            m_FotoSeotud.m_ide2.SätiPuudub();
            KuvaTegevus(VAATEAKEN.PILT);
        }

        /// <summary>
        /// Builds a fresh menu on every click: two schemes, each with Horizontal and Vertical, then
        /// options and styles. Options and styles are enabled only while the current view is
        /// JOONIS. The sender must be a ToolStripButton, since its bounds place the menu under the
        /// button's bottom-left corner.
        /// </summary>
        private void JoonisedNupp_Click(object sender, EventArgs e)
        {
            ContextMenuStrip cJoonisedMenu = new ContextMenuStrip();
            cJoonisedMenu.Font = new Font("Segoe UI", 10);

            ToolStripMenuItem EsiItem = new ToolStripMenuItem("Ancestral scheme");
            cJoonisedMenu.Items.Add(EsiItem);
            ToolStripMenuItem EsiHoriItem = new ToolStripMenuItem("Horizontal");
            EsiHoriItem.Click += new EventHandler(EsiHoriÜksus_Click);
            EsiItem.DropDownItems.Add(EsiHoriItem);
            ToolStripMenuItem EsiVertItem = new ToolStripMenuItem("Vertical");
            EsiVertItem.Click += new EventHandler(EsiVertÜksus_Click);
            EsiItem.DropDownItems.Add(EsiVertItem);

            ToolStripMenuItem JarItem = new ToolStripMenuItem("Descendant scheme");
            cJoonisedMenu.Items.Add(JarItem);
            ToolStripMenuItem JarHoriItem = new ToolStripMenuItem("Horizontal");
            JarHoriItem.Click += new EventHandler(JarHoriÜksus_Click);
            JarItem.DropDownItems.Add(JarHoriItem);
            ToolStripMenuItem JarVertItem = new ToolStripMenuItem("Vertical");
            JarVertItem.Click += new EventHandler(JarVertÜksus_Click);
            JarItem.DropDownItems.Add(JarVertItem);

            cJoonisedMenu.Items.Add(new ToolStripSeparator());
            
            ToolStripMenuItem ValikudItem = new ToolStripMenuItem("Diagram options...");
            ValikudItem.Click += new EventHandler(ValikudÜksus_Click);
            ValikudItem.Enabled = m_cTegevusedPaneel.m_cSugupuuPaneel.m_VAATEAKEN == VAATEAKEN.JOONIS;
            cJoonisedMenu.Items.Add(ValikudItem);

            ToolStripMenuItem StiilidItem = new ToolStripMenuItem("Diagram styles...");
            StiilidItem.Enabled = m_cTegevusedPaneel.m_cSugupuuPaneel.m_VAATEAKEN == VAATEAKEN.JOONIS;
            StiilidItem.Click += new EventHandler(StiilidÜksus_Click);
            cJoonisedMenu.Items.Add(StiilidItem);

            cJoonisedMenu.Show(TööriistaRiba, new Point((sender as ToolStripButton).Bounds.Left, (sender as ToolStripButton).Bounds.Bottom));
        }

        private void StiilidÜksus_Click(object sender, EventArgs e)
        {
            JooniseStiilidDlg cDlg = new JooniseStiilidDlg(this);
            // The styles dialog is modal; its result is not read, and it is disposed once it
            // closes.
            cDlg.ShowDialog();
            cDlg.Dispose();
        }

        private void ValikudÜksus_Click(object sender, EventArgs e)
        {
            JooniseValikudDlg cDlg = new JooniseValikudDlg(this);
            cDlg.ShowDialog();
            cDlg.Dispose();
        }

        private void JarVertÜksus_Click(object sender, EventArgs e)
        {
            // Each of the four diagram handlers sets only the person set and the orientation. The
            // title is built from the selected person m_ideValitud, and the JOONIS view is then
            // shown.
            m_JOONISVALIKUD.m_KUVAISIKUD = KUVAISIKUD.JÄRELTULIJAD;
            m_JOONISVALIKUD.m_Orientatsioon = DIAGRAMMORIENT.VERT;
            ISIK cIsik = TooIsik(m_ideValitud);
            string strTiitel = "Descendants " + cIsik.TooNimi();
            m_JOONISVALIKUD.m_strTiitel = strTiitel;
            KuvaTegevus(VAATEAKEN.JOONIS);
        }

        private void JarHoriÜksus_Click(object sender, EventArgs e)
        {
            // Same as the vertical handler above, with HORI orientation.
            m_JOONISVALIKUD.m_KUVAISIKUD = KUVAISIKUD.JÄRELTULIJAD;
            m_JOONISVALIKUD.m_Orientatsioon = DIAGRAMMORIENT.HORI;
            ISIK cIsik = TooIsik(m_ideValitud);
            string strTiitel = "Descendants " + cIsik.TooNimi();
            m_JOONISVALIKUD.m_strTiitel = strTiitel;
            KuvaTegevus(VAATEAKEN.JOONIS);
        }

        private void EsiVertÜksus_Click(object sender, EventArgs e)
        {
            // Same as the descendant handlers, but with ESIVANEMAD and an "Ancestors" title.
            m_JOONISVALIKUD.m_KUVAISIKUD = KUVAISIKUD.ESIVANEMAD;
            m_JOONISVALIKUD.m_Orientatsioon = DIAGRAMMORIENT.VERT;
            ISIK cIsik = TooIsik(m_ideValitud);
            string strTiitel = "Ancestors " + cIsik.TooNimi();
            m_JOONISVALIKUD.m_strTiitel = strTiitel;
            KuvaTegevus(VAATEAKEN.JOONIS);
        }

        private void EsiHoriÜksus_Click(object sender, EventArgs e)
        {
            // Same as the vertical ancestor handler above, with HORI orientation.
            m_JOONISVALIKUD.m_KUVAISIKUD = KUVAISIKUD.ESIVANEMAD;
            m_JOONISVALIKUD.m_Orientatsioon = DIAGRAMMORIENT.HORI;
            ISIK cIsik = TooIsik(m_ideValitud);
            string strTiitel = "Ancestors " + cIsik.TooNimi();
            m_JOONISVALIKUD.m_strTiitel = strTiitel;
            KuvaTegevus(VAATEAKEN.JOONIS);
        }

        /// <summary>
        /// Builds the reports menu on every click; each entry sets one report type. Report options
        /// are enabled only while the current view is ARUANNE.
        /// </summary>
        private void AruandedNupp_Click(object sender, EventArgs e)
        {
            ContextMenuStrip cAruandedMenu = new ContextMenuStrip();
            cAruandedMenu.Font = new Font("Segoe UI", 10);

            ToolStripMenuItem PereItem = new ToolStripMenuItem("Family page");
            PereItem.Click += new EventHandler(AruPereÜksus_Click);
            cAruandedMenu.Items.Add(PereItem);

            ToolStripMenuItem SuguItem = new ToolStripMenuItem("Relationships");
            SuguItem.Click += new EventHandler(AruSuguÜksus_Click);
            cAruandedMenu.Items.Add(SuguItem);

            ToolStripMenuItem EsiItem = new ToolStripMenuItem("Ancestors");
            EsiItem.Click += new EventHandler(AruEsiÜksus_Click);
            cAruandedMenu.Items.Add(EsiItem);

            ToolStripMenuItem JarItem = new ToolStripMenuItem("Descendants");
            JarItem.Click += new EventHandler(AruJarÜksus_Click);
            cAruandedMenu.Items.Add(JarItem);

            ToolStripMenuItem AegItem = new ToolStripMenuItem("Time table of events");
            AegItem.Click += new EventHandler(AruAegÜksus_Click);
            cAruandedMenu.Items.Add(AegItem);

            ToolStripMenuItem KokkuvotteItem = new ToolStripMenuItem("Summary of descendants");
            KokkuvotteItem.Click += new EventHandler(AruKokÜksus_Click);
            cAruandedMenu.Items.Add(KokkuvotteItem);

            cAruandedMenu.Items.Add(new ToolStripSeparator());

            ToolStripMenuItem ValikudItem = new ToolStripMenuItem("Report options...");
            ValikudItem.Enabled = m_cTegevusedPaneel.m_cSugupuuPaneel.m_VAATEAKEN == VAATEAKEN.ARUANNE;
            ValikudItem.Click += new EventHandler(AruValikÜksus_Click);
            cAruandedMenu.Items.Add(ValikudItem);

            cAruandedMenu.Show(TööriistaRiba, new Point((sender as ToolStripButton).Bounds.Left, (sender as ToolStripButton).Bounds.Bottom));
        }

        private void AruValikÜksus_Click(object sender, EventArgs e)
        {
            AruandeValikudDlg cDlg = new AruandeValikudDlg(this);
            cDlg.ShowDialog();
            cDlg.Dispose();
        }

        private void AruKokÜksus_Click(object sender, EventArgs e)
        {
            // Each report handler only stores the report type in m_ARUANDETÜÜP and then shows the
            // ARUANNE view.
            m_ARUANDETÜÜP = ARUANDETÜÜP.KOKKUVOTEJÄRELTULIJAD;
            KuvaTegevus(VAATEAKEN.ARUANNE);
        }

        private void AruAegÜksus_Click(object sender, EventArgs e)
        {
            m_ARUANDETÜÜP = ARUANDETÜÜP.AJALINETABEL;
            KuvaTegevus(VAATEAKEN.ARUANNE);
        }

        private void AruJarÜksus_Click(object sender, EventArgs e)
        {
            m_ARUANDETÜÜP = ARUANDETÜÜP.JÄRELTULIJAD;
            KuvaTegevus(VAATEAKEN.ARUANNE);
        }

        private void AruEsiÜksus_Click(object sender, EventArgs e)
        {
            m_ARUANDETÜÜP = ARUANDETÜÜP.ESIVANEMAD;
            KuvaTegevus(VAATEAKEN.ARUANNE);
        }

        private void AruSuguÜksus_Click(object sender, EventArgs e)
        {
            m_ARUANDETÜÜP = ARUANDETÜÜP.SUGULUSSIDEMED;
            KuvaTegevus(VAATEAKEN.ARUANNE);
        }

        private void AruPereÜksus_Click(object sender, EventArgs e)
        {
            m_ARUANDETÜÜP = ARUANDETÜÜP.PEREKONNALEHT;
            KuvaTegevus(VAATEAKEN.ARUANNE);
        }

        /// <summary>
        /// Imports files into the project's FOTOD folder and returns the new FOTO records in input
        /// order. m_nMeediaLoendur advances once per file in either branch, so three files starting
        /// at counter 12 get IDs 12, 13 and 14. An empty array skips the loop but still runs the
        /// saves and the view switch, and returns an empty array.
        /// </summary>
        public FOTO[] LisaFotod(string[] arrFailinimed, FOTOTÜÜP fototuup)
        {
            List<FOTO> arrLisatudFOTO = new List<FOTO>();

            for (int i = 0; i < arrFailinimed.Length; ++i) {
                string strFail = arrFailinimed[i];

                string strNimi = "";
                int nFotoID = 0;
                Bitmap b = null;
                if (fototuup == FOTOTÜÜP.FOTO) {
                    b = new Bitmap(strFail);
                    Size cSize = b.Size;
                    // A landscape photo wider than 567 or taller than 378 is scaled down to fit
                    // inside 567x378, keeping the aspect ratio through a whole-number percentage. For
                    // 1134x756, skaala = 56700 / 1134 = 50 and newH = 50 * 756 / 100 = 378.
                    // Because skaala is truncated, 1000x500 gives skaala 56 and 560x280
                    // rather than 567x283.
                    if (cSize.Width >= cSize.Height && (cSize.Width > 567 || cSize.Height > 378)) {
                        // A square image takes this branch because the test is Width >= Height.
                        // For 1000x1000, skaala = min(56, 37) = 37, giving 370x370, so the height
                        // limit sets the size.
                        int skaala = Math.Min(56700 / cSize.Width, 37800 / cSize.Height);
                        int newW = skaala * cSize.Width / 100;
                        int newH = skaala * cSize.Height / 100;
                        Bitmap b2 = new Bitmap(newW, newH);
                        Graphics g = Graphics.FromImage(b2);
                        g.DrawImage(b, new Rectangle(0, 0, newW, newH));
                        b.Dispose();
                        b = b2;
                        g.Dispose();
                    }
                    else if (cSize.Width < cSize.Height && (cSize.Width > 378 || cSize.Height > 567)) {
                        // Portrait images swap the limits: height at most 567, width at most 378.
                        // For 756x1512, skaala = min(56700 / 1512 = 37, 37800 / 756 = 50) = 37,
                        // giving 279x559.
                        int skaala = Math.Min(56700 / cSize.Height, 37800 / cSize.Width);
                        int newH = skaala * cSize.Height / 100;
                        int newW = skaala * cSize.Width / 100;
                        Bitmap b2 = new Bitmap(newW, newH);
                        Graphics g = Graphics.FromImage(b2);
                        g.DrawImage(b, new Rectangle(0, 0, newW, newH));
                        b.Dispose();
                        b = b2;
                        g.Dispose();
                    }
                    // The ID is read before the counter is incremented, so the stored name
                    // "foto<ID>.png" matches m_nPiltID. Any file already at that path is deleted
                    // so the later Save writes it fresh.
                    nFotoID = m_nMeediaLoendur;
                    strNimi = "foto" + nFotoID.ToString() + ".png";
                    string dfaili = m_strProjektiKaust + @"\FOTOD" + @"\" + strNimi;
                    if (File.Exists(dfaili)) {
                        File.Delete(dfaili);
                    }
                    ++m_nMeediaLoendur;
                }
                else {
                    nFotoID = m_nMeediaLoendur;
                    // Other types keep the source file name, and an existing file of that name in
                    // FOTOD is deleted before the copy below.
                    strNimi = strFail.Substring(strFail.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                    string dfaili = m_strProjektiKaust + @"\FOTOD" + @"\" + strNimi;
                    if (File.Exists(dfaili)) {
                        File.Delete(dfaili);
                    }
                    ++m_nMeediaLoendur;
                }
                FOTO cFoto = new FOTO();
                cFoto.m_nPiltID = nFotoID;
                cFoto.m_strFailinimi = strNimi;
                try {
                    // The title is the file name between the last separator and the last dot. If
                    // the path has no dot, or the dot comes before the last separator, the length
                    // is negative and Substring throws. The catch then leaves the title unset.
                    cFoto.m_strTiitel = strFail.Substring(strFail.LastIndexOf(Path.DirectorySeparatorChar) + 1, strFail.LastIndexOf('.') - (strFail.LastIndexOf(Path.DirectorySeparatorChar) + 1));
                }
                catch {
                }
                cFoto.m_strKuupäev = "";
                cFoto.m_strAsukoht = "";
                cFoto.m_strMärkmed = "";
                cFoto.m_FOTOTÜÜP = fototuup;
                if (fototuup == FOTOTÜÜP.FOTO) {
                    // The possibly scaled bitmap is written to the path from TooFailiTee. Its
                    // final size is recorded before the bitmap is disposed.
                    b.Save(cFoto.TooFailiTee(this));
                    cFoto.m_cFotoSuurus = b.Size;
                    b.Dispose();
                    m_arrFOTO.Add(cFoto);
                }
                else {
                    // Non-photo files are copied unchanged, and their size is always recorded as
                    // 16x16.
                    File.Copy(strFail, cFoto.TooFailiTee(this));
                    cFoto.m_cFotoSuurus = new Size(16, 16);
                    m_arrFOTO.Add(cFoto);
                }
                arrLisatudFOTO.Add(cFoto);
            }

            // The saves, the PILT view and KoostaPersonaalFotod run once per call, not once per
            // file. SALVESTASeaded also stores the advanced counter.
            SalvestaKoikFotod();
            SALVESTASeaded();
            KuvaTegevus(VAATEAKEN.PILT);
            KoostaPersonaalFotod();

            return arrLisatudFOTO.ToArray();
        }

        /// <summary>
        /// Gives each photo its own copy of FotoSeotud when linking or personal use is requested;
        /// with both flags false, no photo changes, but the photos are still saved and the view is
        /// shown.
        /// </summary>
        public void SeoFotod(FOTOSEOTUD FotoSeotud, FOTO[] arrFOTO, bool bSeo, bool bIsikufoto)
        {
            for (int i = 0; i < arrFOTO.Length; ++i) {
                FOTO cFoto = arrFOTO[i];

                if (bSeo | bIsikufoto) {
                    FOTOSEOTUD cTSeotud = FotoSeotud.TooKoopia();
                    cTSeotud.m_bPersonaal = bIsikufoto;
                    if (bIsikufoto) {
                        // The image is read from disk only for its size, so the marker box sits 10
                        // pixels inside each edge; a 560x280 photo gives X from 10 to 550 and Y
                        // from 10 to 270.
                        Bitmap bitmap = new Bitmap(cFoto.TooFailiTee(this));
                        Size cSize = bitmap.Size;
                        bitmap.Dispose();
                        cTSeotud.m_MÄRKRUUT.m_nX1 = 10;
                        cTSeotud.m_MÄRKRUUT.m_nX2 = cSize.Width - 10;
                        cTSeotud.m_MÄRKRUUT.m_nY1 = 10;
                        cTSeotud.m_MÄRKRUUT.m_nY2 = cSize.Height - 10;
                    }
                    // The copy is added only when at least one of its two IDs is set. With both
                    // absent, as after the toolbar Photos button, nothing is attached.
                    if (!cTSeotud.m_ide1.OnPuudub() || !cTSeotud.m_ide2.OnPuudub()) {
                        cFoto.m_arrFOTOSEOTUD.Add(cTSeotud);
                    }
                }
            }
            SalvestaKoikFotod();
            KuvaTegevus(VAATEAKEN.PILT);
        }
    } //class
} //namespace
