/*
 * Builds the menu items for the main form's Persons, Family, Diagrams, Reports and View menus, and
 * handles their clicks. TooPerekondMenüü and TooIsikMenüü store their target family or person in
 * m_menüüPEREKOND or m_menüüISIK, and the click handlers read that field later, when an item is
 * chosen. Each DropDownOpening handler rebuilds its drop-down through TäidaMenüü, so the items
 * reflect the current selection, project and view. The handlers that change data run their steps
 * between LisaTEGEVUSMiinus and LisaTEGEVUSPluss, then redraw the tree with
 * KuvaTegevus(VAATEAKEN.PUU). The View menu copies its enabled states from the toolbar buttons and
 * reuses their handlers.
 */
using Sugupuu.paneel;
using Sugupuu.objektid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Sugupuu
{
    public partial class RaamAken : Form
    {
        // m_menüüPEREKOND perekonna objekti menüü
        public List<ToolStripItem> TooPerekondMenüü(PEREKOND MenüüPerekond)
        {

            // The family is kept in a field rather than captured in each handler, so every handler
            // below acts on the family of the menu built last. A null family is accepted and
            // produces a menu whose top-level entries are all disabled.
            m_menüüPEREKOND = MenüüPerekond;
            string sNimi = "";
            if (m_menüüPEREKOND != null)
            {
                // This name fills the "Edit data" caption. With no family it stays empty, and the
                // caption reads just "Edit data: ".
                sNimi = m_menüüPEREKOND.TooNimi(this);
            }
            List<ToolStripItem> arrOpts = new List<ToolStripItem>();
            ToolStripMenuItem COpt0 = new ToolStripMenuItem("Edit data: " + sNimi);
            COpt0.Click += MuudaÜksus_Click;
            arrOpts.Add(COpt0);

            arrOpts.Add(new ToolStripSeparator());

            ToolStripMenuItem COptPere = new ToolStripMenuItem("Family");
            arrOpts.Add(COptPere);
            ToolStripMenuItem COptPere0 = new ToolStripMenuItem("Go to the family");
            COptPere0.Click += PerekondMineÜksus_Click;
            COptPere.DropDownItems.Add(COptPere0);
            ToolStripMenuItem COptPere1 = new ToolStripMenuItem("Delete family");
            COptPere1.Click += PerekondKustutaÜksus_Click;
            COptPere.DropDownItems.Add(COptPere1);

            COptPere.DropDownItems.Add(new ToolStripSeparator());

            // Each status item is labelled with and stores in Tag the PERESTAATUS value i + 1 (1 to
            // 10); the status handler parses Tag back into the enum.
            for (int i = 0; i < 10; i++)
            {
                ToolStripMenuItem COption = new ToolStripMenuItem(PEREKOND.TooStaatusSõne(i + 1));
                COption.Click += PerekondStaatusÜksus_Click;
                COption.Tag = (i + 1);
                // Only the item whose number equals the family's current status is checked. For
                // example, if m_Staatus casts to 3, the item built at i = 2 is ticked. With no
                // family, no item is checked.
                if (m_menüüPEREKOND != null && (int)m_menüüPEREKOND.m_Staatus == (i + 1))
                {
                    COption.Checked = true;
                }
                COptPere.DropDownItems.Add(COption);
            }

            ToolStripMenuItem MmnuLapsed = new ToolStripMenuItem("Children");
            arrOpts.Add(MmnuLapsed);
            ToolStripMenuItem MnuLapsedLisaPoeg = new ToolStripMenuItem("Add a son");
            MnuLapsedLisaPoeg.Click += LapsedLisaPoegÜksus_Click;
            MmnuLapsed.DropDownItems.Add(MnuLapsedLisaPoeg);
            ToolStripMenuItem MnuLapsedLisaTytar = new ToolStripMenuItem("Add a daughter");
            MnuLapsedLisaTytar.Click += LapsedLisaTütarÜksus_Click;
            MmnuLapsed.DropDownItems.Add(MnuLapsedLisaTytar);
            ToolStripMenuItem MnuLisaOlemasolev = new ToolStripMenuItem("Merge an existing child");
            MnuLisaOlemasolev.Click += LapsedLiidaLapsÜksus_Click;
            MmnuLapsed.DropDownItems.Add(MnuLisaOlemasolev);
            ToolStripMenuItem MnuLapsedHalda = new ToolStripMenuItem("Manage children");
            MnuLapsedHalda.Click += LapsedHaldaLapsiÜksus_Click;
            MmnuLapsed.DropDownItems.Add(MnuLapsedHalda);
            // Counts the children listed, and the count goes into the submenu caption: a family
            // with two children shows "Children (2)", and one with none, or no family, shows
            // "Children (0)".
            int iLapsi = 0;
            if (m_menüüPEREKOND != null)
            {
                // The flag adds exactly one separator, before the first child entry, so a family
                // with no children gets no trailing separator under "Manage children".
                bool bOn = false;
                for (int i = 0; i < m_menüüPEREKOND.m_arrLapsed.Count; i++)
                {
                    // Each entry in m_arrLapsed is a numeric ID, wrapped in an IDE through
                    // SätiVaartus and resolved to the person by TooIsik.
                    IDE ideIsik = new IDE();
                    ideIsik.SätiVaartus(m_menüüPEREKOND.m_arrLapsed[i]);
                    ISIK CIsik = TooIsik(ideIsik);
                    string sNimi1 = CIsik.TooNimi();
                    if (!bOn)
                    {
                        MmnuLapsed.DropDownItems.Add(new ToolStripSeparator());
                        bOn = true;
                    }
                    ToolStripMenuItem MmnuLapsedMuuda = new ToolStripMenuItem(sNimi1);
                    MmnuLapsedMuuda.Click += ÜksusLapsed_Click;
                    // The child's numeric ID goes in Tag, and ÜksusLapsed_Click unboxes it with an
                    // int cast, so the two must agree on that type.
                    MmnuLapsedMuuda.Tag = CIsik.m_IDE.m_nID;
                    MmnuLapsed.DropDownItems.Add(MmnuLapsedMuuda);
                    iLapsi++;
                }
            }
            // The caption is set after the loop because the count is only known once all the
            // children are listed.
            MmnuLapsed.Text = MmnuLapsed.Text + " (" + iLapsi.ToString() + ")";

            ToolStripMenuItem MmnuPildid = new ToolStripMenuItem("Photos");
            arrOpts.Add(MmnuPildid);
            ToolStripMenuItem MnuPildidKorrasta = new ToolStripMenuItem("Organize your photos");
            MnuPildidKorrasta.Click += FotodKorrastaÜksus_Click;
            MmnuPildid.DropDownItems.Add(MnuPildidKorrasta);
            ToolStripMenuItem MnuPildidLisa = new ToolStripMenuItem("Add photos");
            MnuPildidLisa.Click += FotodLisaÜksus_Click;
            MmnuPildid.DropDownItems.Add(MnuPildidLisa);

            // Only the top-level entries in arrOpts are disabled. The submenu items keep the
            // Enabled state they were built with.
            if (m_menüüPEREKOND == null)
            {
                for (int i = 0; i < arrOpts.Count; i++)
                {
                    arrOpts[i].Enabled = false;
                }
            }
            return arrOpts;
        }

        private void PerekondStaatusÜksus_Click(object sender, EventArgs e)
        {
            // Tag holds the boxed int set in TooPerekondMenüü. ToString gives digits such as "4",
            // and Enum.Parse maps a numeric string to the PERESTAATUS member with that value.
            ToolStripMenuItem CStatusOpt = sender as ToolStripMenuItem;
            PERESTAATUS nNewStatus = (PERESTAATUS)Enum.Parse(
                typeof(PERESTAATUS), CStatusOpt.Tag.ToString());
            // The family comes from the field, not from the item, and SätiPereStaatus does nothing
            // when it is null.
            SätiPereStaatus(m_menüüPEREKOND, nNewStatus);
        }

        private void PerekondMineÜksus_Click(object sender, EventArgs e)
        {
            // The tree is centred on the husband when his IDE is present, otherwise on the wife.
            // When both are absent, no family is refreshed, but the view still switches to the
            // tree.
            if (!m_menüüPEREKOND.m_ideMees.OnPuudub())
            {
                VärskendaPerekond(m_menüüPEREKOND.m_ideMees);
            }
            else if (!m_menüüPEREKOND.m_ideNaine.OnPuudub())
            {
                VärskendaPerekond(m_menüüPEREKOND.m_ideNaine);
            }
            KuvaTegevus(VAATEAKEN.PUU);
        }

        private void ÜksusLapsed_Click(object sender, EventArgs e)
        {
            // Reads the child ID stored in Tag by TooPerekondMenüü and resolves it to the person
            // again through a new IDE.
            int nID = (int)(sender as ToolStripMenuItem).Tag;
            IDE ideIsik = new IDE();
            ideIsik.SätiVaartus(nID);
            ISIK CIsik = TooIsik(ideIsik);
            // The save and refresh are bracketed by LisaTEGEVUSMiinus and LisaTEGEVUSPluss, the
            // same pairing used by the other editing handlers in this file.
            LisaTEGEVUSMiinus();
            SALVESTAisik(CIsik);
            // After saving, the tree is refreshed around the chosen child and the view switches to
            // the tree.
            VärskendaPerekond(CIsik);
            KuvaTegevus(VAATEAKEN.PUU);
            LisaTEGEVUSPluss();
        }

        /// <summary>
        /// The handlers from here to MuudaÜksus_Click are thin forwarders. Each passes
        /// m_menüüPEREKOND, as set when the menu was last built, to the matching action.
        /// </summary>
        private void LapsedLiidaLapsÜksus_Click(object sender, EventArgs e)
        {
            LiidaEksisteerivLaps(m_menüüPEREKOND);
        }
        private void LapsedLisaTütarÜksus_Click(object sender, EventArgs e)
        {
            LisaTütar(m_menüüPEREKOND);
        }
        private void LapsedLisaPoegÜksus_Click(object sender, EventArgs e)
        {
            LisaPoeg(m_menüüPEREKOND);
        }
        private void LapsedHaldaLapsiÜksus_Click(object sender, EventArgs e)
        {
            // "Manage children" and "Edit data" open the same RedigeeriPerekond. This one passes
            // true as the second argument, and MuudaÜksus_Click passes false.
            RedigeeriPerekond(m_menüüPEREKOND, true);
        }
        private void PerekondKustutaÜksus_Click(object sender, EventArgs e)
        {
            KustutaPerekond(m_menüüPEREKOND);
        }


        private void FotodLisaÜksus_Click(object sender, EventArgs e)
        {
            LisaPerekonnaleFotod(m_menüüPEREKOND);
        }
        private void FotodKorrastaÜksus_Click(object sender, EventArgs e)
        {
            HaldaFotod(m_menüüPEREKOND);
        }
        private void MuudaÜksus_Click(object sender, EventArgs e)
        {
            RedigeeriPerekond(m_menüüPEREKOND, false);
        }
        /// <summary>
        /// This handler ignores the menu's family and starts a new family from the person shown on
        /// the tree, m_ideGraafika. It is attached only by PerekondMenüü_DropDownOpening.
        /// </summary>
        private void LisaPerekond_Click(object sender, EventArgs e)
        {
            IDE idePere1 = m_ideGraafika;
            ISIK CIsik1 = TooIsik(idePere1);
            LisaPerekond(CIsik1);
        }
        /// <summary>
        /// Builds the Diagrams menu: an ancestral and a descendant scheme, each with its own
        /// Horizontal and Vertical handler, followed by the diagram settings.
        /// </summary>
        public List<ToolStripItem> TooJoonisedMenüü()
        {
            List<ToolStripItem> arrOpts = new List<ToolStripItem>();
            ToolStripMenuItem COptEsi = new ToolStripMenuItem("Ancestral scheme");
            arrOpts.Add(COptEsi);
            ToolStripMenuItem COpt0 = new ToolStripMenuItem("Horizontal");
            COpt0.Click += EsiHoriÜksus_Click;
            COptEsi.DropDownItems.Add(COpt0);
            ToolStripMenuItem COpt1 = new ToolStripMenuItem("Vertical");
            COpt1.Click += EsiVertÜksus_Click;
            COptEsi.DropDownItems.Add(COpt1);

            ToolStripMenuItem COptJar = new ToolStripMenuItem("Descendant scheme");
            arrOpts.Add(COptJar);
            ToolStripMenuItem COpt2 = new ToolStripMenuItem("Horizontal");
            COpt2.Click += JarHoriÜksus_Click;
            COptJar.DropDownItems.Add(COpt2);
            ToolStripMenuItem COpt3 = new ToolStripMenuItem("Vertical");
            COpt3.Click += JarVertÜksus_Click;
            COptJar.DropDownItems.Add(COpt3);

            arrOpts.Add(new ToolStripSeparator());

            ToolStripMenuItem COspt5 = new ToolStripMenuItem("Diagram options...");
            COspt5.Click += ValikudÜksus_Click;
            // Diagram options and styles are enabled only while the main panel is showing a
            // diagram, that is, when m_VAATEAKEN equals VAATEAKEN.JOONIS.
            COspt5.Enabled = m_cTegevusedPaneel.m_cSugupuuPaneel.m_VAATEAKEN == VAATEAKEN.JOONIS;
            arrOpts.Add(COspt5);

            ToolStripMenuItem COspt4B = new ToolStripMenuItem("Diagram styles...");
            COspt4B.Enabled = m_cTegevusedPaneel.m_cSugupuuPaneel.m_VAATEAKEN == VAATEAKEN.JOONIS;
            COspt4B.Click += StiilidÜksus_Click;
            arrOpts.Add(COspt4B);

            return arrOpts;
        }
        /// <summary>
        /// Builds the Reports menu, with one item for each report type and a separate handler for
        /// each.
        /// </summary>
        public List<ToolStripItem> TooAruandedMenüü()
        {
            List<ToolStripItem> arrOpts = new List<ToolStripItem>();
            ToolStripMenuItem COpt4a = new ToolStripMenuItem("Family page");
            COpt4a.Click += AruPereÜksus_Click;
            arrOpts.Add(COpt4a);
            ToolStripMenuItem COpt4b = new ToolStripMenuItem("Relationships");
            COpt4b.Click += AruSuguÜksus_Click;
            arrOpts.Add(COpt4b);
            ToolStripMenuItem COpt4c = new ToolStripMenuItem("Ancestors");
            COpt4c.Click += AruEsiÜksus_Click;
            arrOpts.Add(COpt4c);
            ToolStripMenuItem COpt4d = new ToolStripMenuItem("Descendants");
            COpt4d.Click += AruJarÜksus_Click;
            arrOpts.Add(COpt4d);
            ToolStripMenuItem COpt4e = new ToolStripMenuItem("Time table of events");
            COpt4e.Click += AruAegÜksus_Click;
            arrOpts.Add(COpt4e);
            ToolStripMenuItem COpt4f = new ToolStripMenuItem("Summary of descendants");
            COpt4f.Click += AruKokÜksus_Click;
            arrOpts.Add(COpt4f);
            arrOpts.Add(new ToolStripSeparator());

            ToolStripMenuItem COpt4g = new ToolStripMenuItem("Report options...");
            // Report options are enabled only while the panel is in the ARUANNE view, in the same
            // way as the diagram settings above.
            COpt4g.Enabled = m_cTegevusedPaneel.m_cSugupuuPaneel.m_VAATEAKEN == VAATEAKEN.ARUANNE;
            COpt4g.Click += AruValikÜksus_Click;
            arrOpts.Add(COpt4g);
            return arrOpts;
        }

        // m_menüüISIK isiku objekti menüü
        public List<ToolStripItem> TooIsikMenüü(ISIK MenüüIsik)
        {
            // Kept in a field like m_menüüPEREKOND: the item handlers read it when clicked.
            m_menüüISIK = MenüüIsik;
            // These defaults give the menu an empty name and disabled Divorce, Separate parents
            // and sibling items when there is no person.
            string sNimi = "";
            bool bAbikaasa = false;
            bool bVanemad = false;
            if (m_menüüISIK != null)
            {
                sNimi = m_menüüISIK.TooNimi();
                // bAbikaasa enables "Divorce" only when TooAbikaasa finds a spouse. bVanemad
                // enables "Separate parents" and the sibling items only when TooVanemad returns
                // parents.
                bAbikaasa = TooAbikaasa(m_menüüISIK) != null;
                bVanemad = m_menüüISIK.TooVanemad() != null;
            }
            List<ToolStripItem> arrOpts = new List<ToolStripItem>();
            // Every person item is made by TooIsikÜksus, which passes m_menüüISIK to the action
            // when the item is clicked.
            arrOpts.Add(TooIsikÜksus("Edit data: " + sNimi, RedigeeriIsik));
            arrOpts.Add(TooIsikÜksus("Delete person", KustutaIsik));

            arrOpts.Add(new ToolStripSeparator());

            ToolStripMenuItem COptAbi = new ToolStripMenuItem("Spouses");
            arrOpts.Add(COptAbi);
            // The lambdas adapt actions that take an extra leading or trailing flag to the
            // Action<ISIK> shape, always passing true.
            COptAbi.DropDownItems.Add(TooIsikÜksus("Add a spouse", i => LisaAbikaasa(true, i)));
            COptAbi.DropDownItems.Add(TooIsikÜksus("Merge an existing spouse", i => LiidaAbikaasa(true, i)));
            COptAbi.DropDownItems.Add(TooIsikÜksus("Divorce", LahutaAbikaasa, bAbikaasa));
            COptAbi.DropDownItems.Add(TooIsikÜksus("Manage spouses", HaldaAbikaasad));
            COptAbi.DropDownItems.Add(TooIsikÜksus("Add family", LisaPerekond));

            ToolStripMenuItem COptVan = new ToolStripMenuItem("Parents");
            arrOpts.Add(COptVan);
            COptVan.DropDownItems.Add(TooIsikÜksus("Add father", LisaIsa));
            COptVan.DropDownItems.Add(TooIsikÜksus("Add mother", LisaEma));
            COptVan.DropDownItems.Add(TooIsikÜksus("Add parents", LisaVanemad));
            COptVan.DropDownItems.Add(TooIsikÜksus("Merge existing parents", LiidaVanemad));
            COptVan.DropDownItems.Add(TooIsikÜksus("Separate parents", LahutaVanemad, bVanemad));
            COptVan.DropDownItems.Add(TooIsikÜksus("Manage parents", HaldaVanemaid));

            ToolStripMenuItem COptLap = new ToolStripMenuItem("Children");
            arrOpts.Add(COptLap);
            // The same true flag is passed to the child actions here as to the spouse actions
            // above.
            COptLap.DropDownItems.Add(TooIsikÜksus("Add a son", i => LisaPoeg(i, true)));
            COptLap.DropDownItems.Add(TooIsikÜksus("Add a daughter", i => LisaTütar(i, true)));
            COptLap.DropDownItems.Add(TooIsikÜksus("Merge an existing child", i => LiidaEksisteerivLaps(i, true)));

            // Siblings are joined through the person's selected parents, so they need parents.
            ToolStripMenuItem COptSug = new ToolStripMenuItem("Brothers and sisters");
            arrOpts.Add(COptSug);
            COptSug.DropDownItems.Add(TooIsikÜksus("Add a brother", LisaVend, bVanemad));
            COptSug.DropDownItems.Add(TooIsikÜksus("Add a sister", LisaÕde, bVanemad));
            COptSug.DropDownItems.Add(TooIsikÜksus("Merge an existing brother or sister", LiidaEksisteerivSugulane, bVanemad));

            ToolStripMenuItem COptFoto = new ToolStripMenuItem("Photos");
            arrOpts.Add(COptFoto);
            COptFoto.DropDownItems.Add(TooIsikÜksus("Add photos", LisaIskuleFotod));
            COptFoto.DropDownItems.Add(TooIsikÜksus("Organize your photos", HaldaFotod));
            COptFoto.DropDownItems.Add(new ToolStripSeparator());
            COptFoto.DropDownItems.Add(TooIsikÜksus("Add a personal photo", LisaPersonaalFoto));
            COptFoto.DropDownItems.Add(TooIsikÜksus("Edit the personal photo", RedigeeriPersonaalFoto));
            COptFoto.DropDownItems.Add(TooIsikÜksus("Remove the personal photo", PuhastaPersonaaFoto));

            // As in TooPerekondMenüü, with no person every top-level entry is disabled.
            if (m_menüüISIK == null)
            {
                for (int i = 0; i < arrOpts.Count; i++)
                {
                    arrOpts[i].Enabled = false;
                }
            }
            return arrOpts;
        }

        /// <summary>
        /// The person is read from m_menüüISIK inside the Click lambda, at click time, not when the
        /// item is built. bLubatud defaults to true, so only callers that pass a condition can
        /// disable an item.
        /// </summary>
        private ToolStripMenuItem TooIsikÜksus(string sTekst, Action<ISIK> Tegevus, bool bLubatud = true)
        {
            ToolStripMenuItem COpt = new ToolStripMenuItem(sTekst);
            COpt.Click += (s, e) => Tegevus(m_menüüISIK);
            COpt.Enabled = bLubatud;
            return COpt;
        }

        /// <summary>
        /// Reads back what HaldaVanemaidDlg edited on a copy of the person: the parent pairs, the
        /// selected pair and the photos; the families it registered as temporary are stored, and
        /// each pair's family lists the person as a child.
        /// </summary>
        public void HaldaVanemaid(ISIK IsikValitud)
        {
            // The dialog works on a copy of the person. If it is cancelled, the stored person is
            // left as it was, and only the temporary values are discarded.
            ISIK IsikLaps = IsikValitud.TooKoopia();
            dialoog.HaldaVanemaidDlg tDLG = new dialoog.HaldaVanemaidDlg(IsikLaps.m_arrVANEMAD, IsikLaps, m_arrFOTO, this);
            tDLG.Text = "Manage " + IsikValitud.TooNimi() + " parents";
            if (tDLG.ShowDialog() == DialogResult.OK)
            {
                LisaTEGEVUSMiinus();
                // KopeeriAjutisedVaartused runs on OK, and KustutaAjutisedVaartused runs in the
                // else branch. Exactly one of the two follows each dialog.
                KopeeriAjutisedVaartused();
                IsikLaps.m_arrVANEMAD = tDLG.m_arrVANEMAD;
                IsikLaps.m_nValitudVanem = tDLG.m_nValitudIndeks;
                for (int i = 0; i < IsikLaps.m_arrVANEMAD.Count; i++)
                {
                    // TooAinultPerekond looks up the family of the pair's left and right IDEs. A
                    // pair with no matching family gets no child added and is not saved.
                    PEREKOND perekond = TooAinultPerekond(IsikLaps.m_arrVANEMAD[i].m_ideVasak, IsikLaps.m_arrVANEMAD[i].m_ideParem);
                    if (perekond != null)
                    {
                        perekond.LisaLaps(IsikLaps.m_IDE.m_nID);
                        SALVESTApere(perekond);
                    }
                }
                // The edited copy is passed through KOPEERIisik, and its result is what gets saved
                // and refreshed.
                IsikLaps = KOPEERIisik(IsikLaps);
                SALVESTAisik(IsikLaps);

                // The form's photo list is emptied and refilled with copies of every photo the
                // dialog returned. Then all photos are saved and the personal photos are rebuilt
                // from the new list.
                m_arrFOTO.Clear();
                for (int j = 0; j < tDLG.m_arrKOIKFOTOD.Count; j++)
                {
                    m_arrFOTO.Add(tDLG.m_arrKOIKFOTOD[j].TooKoopia());
                }
                SalvestaKoikFotod();
                KoostaPersonaalFotod();

                VärskendaPerekond(IsikLaps);
                KuvaTegevus(VAATEAKEN.PUU);
                LisaTEGEVUSPluss();
            }
            else
            {
                KustutaAjutisedVaartused();
            }
            // The dialog is disposed on both the OK and the cancel path.
            tDLG.Dispose();
        }

        public void SätiPereStaatus(PEREKOND Perekond, PERESTAATUS Staatus)
        {
            // A null family returns before LisaTEGEVUSMiinus, so nothing is left unpaired.
            if (Perekond == null) return;
            LisaTEGEVUSMiinus();
            // The menu may hold a copy, so the status is set on the stored family with that ID.
            PEREKOND cPerekond = TooPerekond(Perekond.m_nID);
            // The status is changed on the family returned by TooPerekond, and that same object is
            // saved.
            cPerekond.m_Staatus = Staatus;
            SALVESTApere(cPerekond);
            KuvaTegevus(VAATEAKEN.PUU);
            LisaTEGEVUSPluss();
        }

        /// <summary>
        /// Fills a main-menu drop-down anew on each opening; with no project or no selected person
        /// every item is disabled.
        /// </summary>
        private void TäidaMenüü(ToolStripMenuItem cMenüü, List<ToolStripItem> arrÜksused)
        {
            // The old items are cleared first, so the items from the previous opening do not pile
            // up.
            cMenüü.DropDownItems.Clear();
            cMenüü.DropDownItems.AddRange(arrÜksused.ToArray());
            if (m_strProjektiNimi == "" || TooIsik(m_ideValitud) == null)
            {
                // This disables the top-level items passed in, after any disabling their builder
                // already did, so either condition alone leaves them disabled.
                for (int i = 0; i < arrÜksused.Count; i++)
                {
                    arrÜksused[i].Enabled = false;
                }
            }
        }

        private void IsikudMenüü_DropDownOpening(object sender, EventArgs e)
        {
            // The Persons menu always targets the selected person, m_ideValitud, not the person in
            // the middle of the tree.
            TäidaMenüü(IsikudMenüü, TooIsikMenüü(TooIsik(m_ideValitud)));
        }

        private void PerekondMenüü_DropDownOpening(object sender, EventArgs e)
        {
            // The family shown on the tree: the tree's person with that person's spouse.
            ISIK cIsik = TooIsik(m_ideGraafika);
            // With no person on the tree, null is passed and the family entries come back
            // disabled. "Add a new family" is appended afterwards, so the builder's null check
            // does not touch it, although TäidaMenüü may still disable it.
            List<ToolStripItem> arrOpts = TooPerekondMenüü(cIsik == null ? null : TooAinultPerekond(cIsik, TooAbikaasa(cIsik)));
            arrOpts.Add(new ToolStripSeparator());
            ToolStripMenuItem COptLisa = new ToolStripMenuItem("Add a new family");
            COptLisa.Click += LisaPerekond_Click;
            arrOpts.Add(COptLisa);
            TäidaMenüü(PerekondMenüü, arrOpts);
        }

        private void JoonisedMenüü_DropDownOpening(object sender, EventArgs e)
        {
            // The Diagrams and Reports builders take no target, and their items depend only on the
            // current view.
            TäidaMenüü(JoonisedMenüü, TooJoonisedMenüü());
        }

        private void AruandedMenüü_DropDownOpening(object sender, EventArgs e)
        {
            TäidaMenüü(AruandedMenüü, TooAruandedMenüü());
        }

        // A clicked item's Click comes after its drop-down has closed, so closing keeps the items
        // and m_menüüISIK / m_menüüPEREKOND for that handler; the next opening rebuilds them.
        private void IsikudMenüü_DropDownClosed(object sender, EventArgs e)
        {
        }

        private void PerekondMenüü_DropDownClosed(object sender, EventArgs e)
        {
        }

        private void JoonisedMenüü_DropDownClosed(object sender, EventArgs e)
        {
        }

        private void AruandedMenüü_DropDownClosed(object sender, EventArgs e)
        {
        }

        private void VaadeMenüü_DropDownOpening(object sender, EventArgs e)
        {
            // The items follow the toolbar buttons, which VarskendaTooriba sets.
            VarskendaTooriba();
            // Each View item copies the Enabled state of its toolbar button, read just after
            // VarskendaTooriba has updated the buttons.
            VaadeTagasiÜksus.Enabled = TagasiNupp.Enabled;
            VaadeEdasiÜksus.Enabled = EdasiNupp.Enabled;
            VaadeEsilehtÜksus.Enabled = KoduNupp.Enabled;
            VaadeSugupuuÜksus.Enabled = PuuNupp.Enabled;
            VaadeFotodÜksus.Enabled = FotodNupp.Enabled;
        }

        /// <summary>
        /// These menu items reuse the toolbar handlers directly and pass the menu item through as
        /// the sender.
        /// </summary>
        private void VaadeSugupuuÜksus_Click(object sender, EventArgs e)
        {
            PuuNupp_Click(sender, e);
        }

        private void VaadeFotodÜksus_Click(object sender, EventArgs e)
        {
            FotodNupp_Click(sender, e);
        }

        /// <summary>
        /// Back and Forward from the toolbar and from the View menu call the same Tagasi and Edasi,
        /// so both paths behave the same.
        /// </summary>
        private void TagasiNupp_Click(object sender, EventArgs e)
        {
            Tagasi();
        }

        private void VaadeTagasiÜksus_Click(object sender, EventArgs e)
        {
            Tagasi();
        }

        private void EdasiNupp_Click(object sender, EventArgs e)
        {
            Edasi();
        }

        private void VaadeEdasiÜksus_Click(object sender, EventArgs e)
        {
            Edasi();
        }

        private void KoduNupp_Click(object sender, EventArgs e)
        {
            // The tree is centred on the project's first person, as AvaProjekt falls back to; a
            // project with no person shows nothing new.
            if (m_arrISIK.Count == 0) return;
            // The move to the first person is bracketed like the other tree changes, so it is
            // paired with LisaTEGEVUSPluss below.
            LisaTEGEVUSMiinus();
            VärskendaPerekond(m_arrISIK[0]);
            KuvaTegevus(VAATEAKEN.PUU);
            LisaTEGEVUSPluss();
        }

        private void VaadeEsilehtÜksus_Click(object sender, EventArgs e)
        {
            // The View menu's home page item does exactly what the home toolbar button does,
            // including returning early in an empty project.
            KoduNupp_Click(sender, e);
        }

    }
}
