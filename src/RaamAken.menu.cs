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

            // The family is kept in a field because every click handler below reads it instead of
            // receiving it; building another family menu retargets all open handlers to the newer
            // family.
            m_menüüPEREKOND = MenüüPerekond;
            string sNimi = "";
            if (m_menüüPEREKOND != null)
            {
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

            // Status items use zero-based index i for the label but store i + 1 in Tag, so the
            // first label corresponds to PERESTAATUS value 1; the status handler parses Tag back
            // into the enum, so label order and enum values must stay aligned.
            for (int i = 0; i < 10; i++)
            {
                ToolStripMenuItem COption = new ToolStripMenuItem(PEREKOND.TooStaatusSõne(i));
                COption.Click += PerekondStaatusÜksus_Click;
                COption.Tag = (i + 1);
                // Only the item whose stored value equals the family's current status is checked;
                // a status outside 1..10 leaves none checked.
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
            int iLapsi = 0;
            if (m_menüüPEREKOND != null)
            {
                // The separator is added only before the first child, so a family with no children
                // gets no trailing separator under the management items.
                bool bOn = false;
                for (int i = 0; i < m_menüüPEREKOND.m_arrLapsed.Count; i++)
                {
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
                    // Tag holds the person's numeric ID as a boxed int; ÜksusLapsed_Click casts it
                    // straight back to int, so the Tag type must not change.
                    MmnuLapsedMuuda.Tag = CIsik.m_IDE.m_nID;
                    MmnuLapsed.DropDownItems.Add(MmnuLapsedMuuda);
                    iLapsi++;
                }
            }
            // The count shows how many child entries were listed, e.g. three children give
            // "Children (3)"; with no family it stays "(0)".
            MmnuLapsed.Text = MmnuLapsed.Text + " (" + iLapsi.ToString() + ")";

            ToolStripMenuItem MmnuPildid = new ToolStripMenuItem("Photos");
            arrOpts.Add(MmnuPildid);
            ToolStripMenuItem MnuPildidKorrasta = new ToolStripMenuItem("Organize your photos");
            MnuPildidKorrasta.Click += FotodKorrastaÜksus_Click;
            MmnuPildid.DropDownItems.Add(MnuPildidKorrasta);
            ToolStripMenuItem MnuPildidLisa = new ToolStripMenuItem("Add photos");
            MnuPildidLisa.Click += FotodLisaÜksus_Click;
            MmnuPildid.DropDownItems.Add(MnuPildidLisa);

            // With no family the menu is still built so its layout stays the same, but every
            // top-level entry is disabled; sub-items need no change because a disabled parent
            // cannot be opened.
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
            ToolStripMenuItem CStatusOpt = sender as ToolStripMenuItem;
            // Tag is an int, so ToString gives digits and Enum.Parse maps them to the numeric enum
            // value, e.g. Tag 3 becomes (PERESTAATUS)3.
            PERESTAATUS nNewStatus = (PERESTAATUS)Enum.Parse(
                typeof(PERESTAATUS), CStatusOpt.Tag.ToString());
            SätiPereStaatus(m_menüüPEREKOND, nNewStatus);
        }

        private void PerekondMineÜksus_Click(object sender, EventArgs e)
        {
            // The tree is centred on the husband when one is set, otherwise on the wife; with
            // neither set the view still switches to the tree without recentring.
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
            int nID = (int)(sender as ToolStripMenuItem).Tag;
            IDE ideIsik = new IDE();
            ideIsik.SätiVaartus(nID);
            ISIK CIsik = TooIsik(ideIsik);
            // The person is saved and the tree refreshed between the minus and plus calls, which
            // keep this work paired as one step.
            LisaTEGEVUSMiinus();
            SALVESTAisik(CIsik);
            VärskendaPerekond(CIsik);
            KuvaTegevus(VAATEAKEN.PUU);
            LisaTEGEVUSPluss();
        }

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
        private void LisaPerekond_Click(object sender, EventArgs e)
        {
            IDE idePere1 = m_ideGraafika;
            ISIK CIsik1 = TooIsik(idePere1);
            LisaPerekond(CIsik1);
        }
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
            // Diagram options and styles are only enabled while the panel is showing a diagram;
            // the scheme items themselves are always enabled.
            COspt5.Enabled = m_cTegevusedPaneel.m_cSugupuuPaneel.m_VAATEAKEN == VAATEAKEN.JOONIS;
            arrOpts.Add(COspt5);

            ToolStripMenuItem COspt4B = new ToolStripMenuItem("Diagram styles...");
            COspt4B.Enabled = m_cTegevusedPaneel.m_cSugupuuPaneel.m_VAATEAKEN == VAATEAKEN.JOONIS;
            COspt4B.Click += StiilidÜksus_Click;
            arrOpts.Add(COspt4B);

            return arrOpts;
        }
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
            // Report options are enabled only while the panel is showing a report.
            COpt4g.Enabled = m_cTegevusedPaneel.m_cSugupuuPaneel.m_VAATEAKEN == VAATEAKEN.ARUANNE;
            COpt4g.Click += AruValikÜksus_Click;
            arrOpts.Add(COpt4g);
            return arrOpts;
        }

    }
}
