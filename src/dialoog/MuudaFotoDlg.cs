/*
 * Lets the user edit one photo record in a dialog: title, date, place, notes, and a list of
 * people, families or facts linked to the photo, where each link can carry a face box on the
 * picture. The constructor works on the object returned by foto.TooKoopia and on TooKoopia results
 * of its links, loads a bitmap and fills the controls. OK writes the edited link list back into
 * m_REDIFOTO. VärskendaFotoPilt renders the picture at m_nSuum percent, offset by two scrollbars,
 * and the HiirAlla, HiirLiiguta and HiirÜles calls drive face marking and box dragging through
 * m_bMärgiNägu, m_nLohiIndeks, m_ptHiirAlla and the two MÄRKRUUT fields. Rows of
 * SeotudObjektidLoend keep the same order as m_arrFotoSeotud and hold its entries as Tag, and
 * several handlers rely on that.
 */
namespace Sugupuu.dialoog
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using Sugupuu.juhtija;
    using Sugupuu.objektid;
    using Sugupuu.paneel;
    using Sugupuu.sisuaken.foto;

    public partial class MuudaFotoDlg : Form
    {
        /// <summary>
        /// Source of file paths, people and families: every name lookup, TooFailiTee call and
        /// chooser dialog gets it.
        /// </summary>
        private RaamAken m_cRaam;
        /// <summary>
        /// Panel placed in the left half of the splitter; it is built with both the frame and this
        /// dialog, so it can call the public Seo methods.
        /// </summary>
        private InimesedPaneel m_cInimesedPaneel;

        /// <summary>
        /// The record being edited. It is public so it can be read after the dialog closes; the
        /// text handlers write into it as the user types, and OKNupp_Click replaces its link list.
        /// </summary>
        public FOTO m_REDIFOTO;
        /// <summary>
        /// Working list of links, edited in place until OK. Its index order must match the rows of
        /// SeotudObjektidLoend, because selected row indexes are used directly as indexes into this
        /// list.
        /// </summary>
        private List<FOTOSEOTUD> m_arrFotoSeotud;

        /// <summary>
        /// Decoded picture or icon. It is null when loading failed, and drawing, scrollbar sizing
        /// and fitting then do nothing.
        /// </summary>
        private Bitmap m_bmFoto;
        /// <summary>
        /// Display scale in percent. Photo-space coordinates times m_nSuum / 100 give screen
        /// pixels, and the mouse handlers divide by it to go back.
        /// </summary>
        private int m_nSuum;

        /// <summary>
        /// True between accepting the face-marking prompt and the left-button release that stores
        /// the box; while true, mouse input draws a new box instead of dragging the existing one.
        /// </summary>
        private bool m_bMärgiNägu;
        /// <summary>
        /// Press point in scrolled content pixels (scroll offset already added). Both marking and
        /// dragging measure from it.
        /// </summary>
        private Point m_ptHiirAlla;
        private Point m_ptHiirLiiguta;
        private Point m_ptHiirÜles;

        // märketahvel mida märgitakse (näo märkimise ajal)
        private MÄRKRUUT m_MÄRKRUUTmärgi;
        // lohistatav märketahvel mida hetkel lohistatakse (mousedown alla)
        private MÄRKRUUT m_MÄRKRUUTlohi;

        // 0 - ei lohistata
        // 1 - lohistatakse ülemist vasakut nurka
        // 2 - lohistatakse üles
        // 3 - lohistatakse parempoolsed ülemist nurka
        // 4 - lohistatakse paremale
        // 5 - lohistatakse alumist parempoolsed nurka
        // 6 - lohistatakse alla
        // 7 - lohistatakse alumist vasakut nurka
        // 8 - lohistatakse vasakule
        // 9 - lohistatakse liigutades kogu märketahvel
        private int m_nLohiIndeks;

        private MuudaFotoVaade m_cMuudaFotoVaade;
        private HScrollBar m_cHoriKerija;
        private VScrollBar m_cVertKerija;

        /// <summary>
        /// Value passed to the constructor; when true, the dialog opens on the Associated tab.
        /// </summary>
        private bool m_bIsikufoto;

        public MuudaFotoDlg(RaamAken raam, FOTO foto, bool bIsikufoto)
        {
            // The view and both scrollbars are created before InitializeComponent because it wires
            // MuudaFotoÜmbris Layout and Resize, whose handlers size and use these three objects.
            m_cMuudaFotoVaade = new MuudaFotoVaade();
            m_cHoriKerija = new HScrollBar();
            m_cVertKerija = new VScrollBar();
            this.InitializeComponent();
            // Placed inside the designer panel by hand, so the Layout handler below positions
            // them.
            this.MuudaFotoÜmbris.Controls.Add(m_cMuudaFotoVaade);
            this.MuudaFotoÜmbris.Controls.Add(m_cHoriKerija);
            this.MuudaFotoÜmbris.Controls.Add(m_cVertKerija);
            m_cRaam = raam;

            // All editing targets this returned object and not the foto argument.
            m_REDIFOTO = foto.TooKoopia();
            m_bIsikufoto = bIsikufoto;
            m_arrFotoSeotud = new List<FOTOSEOTUD>();
            // Real photos are decoded as images. For any other type, the Windows icon associated
            // with the file stands in as the picture.
            if (foto.m_FOTOTÜÜP == FOTOTÜÜP.FOTO)
            {
                try
                {
                    m_bmFoto = new Bitmap(m_REDIFOTO.TooFailiTee(m_cRaam));
                }
                catch
                {
                    // An unreadable or missing file leaves the bitmap null instead of stopping the
                    // dialog.
                    m_bmFoto = null;
                }
            }
            else
            {
                try
                {
                    Icon cIcon = System.Drawing.Icon.ExtractAssociatedIcon(m_REDIFOTO.TooFailiTee(m_cRaam));
                    m_bmFoto = cIcon.ToBitmap();
                }
                catch
                {
                    m_bmFoto = null;
                }
            }
            // Start at 100 percent, one screen pixel per photo pixel.
            m_nSuum = 100;

            m_bMärgiNägu = false;
            m_nLohiIndeks = 0;

            // Docked into Panel1 after InitializeComponent, so the designer layout is already in
            // place.
            m_cInimesedPaneel = new InimesedPaneel(raam, this);
            this.m_cInimesedPaneel.Dock = DockStyle.Fill;
            this.TükeldajaKontainer.Panel1.Controls.Add(this.m_cInimesedPaneel);

            // These assignments happen while the boxes are not focused, so the TextChanged
            // handlers below do not copy them back; KuupäevBoks is set through Tekst, and its own
            // change event handles it.
            this.PealkiriBoks.Text = m_REDIFOTO.m_strTiitel;
            this.KuupäevBoks.Tekst = m_REDIFOTO.m_strKuupäev;
            this.KohtBoks.Text = m_REDIFOTO.m_strAsukoht;
            this.MärkmedBoks.Text = m_REDIFOTO.m_strMärkmed;

            // Each link is copied with TooKoopia into the working list, so removing or editing
            // links here does not touch m_REDIFOTO.m_arrFOTOSEOTUD before OK.
            for (int nAllIndeks = 0; nAllIndeks < m_REDIFOTO.m_arrFOTOSEOTUD.Count; nAllIndeks++)
            {
                FOTOSEOTUD cAllFotoSeotud = m_REDIFOTO.m_arrFOTOSEOTUD[nAllIndeks];
                m_arrFotoSeotud.Add(cAllFotoSeotud.TooKoopia());
            }
            // Filling the list selects the first row, which raises SelectedIndexChanged and
            // redraws.
            this.TäidaSeostaLoend();

            // Called again here so the buttons also match an empty list, where no selection event
            // occurs.
            this.VõimetusNupud();

            // SätiFotoInfo writes to Items[0] through Items[2], so the three status labels must
            // exist before the first call.
            this.Olekuriba.Items.Add("");
            this.Olekuriba.Items.Add("");
            this.Olekuriba.Items.Add("");
            // The extension string keeps its leading dot, for example ".JPG"; SätiFotoInfo removes
            // it. A missing bitmap is reported as 0x0.
            this.SätiFotoInfo(System.IO.Path.GetExtension(m_REDIFOTO.TooFailiTee(m_cRaam)).ToUpper(),
                              m_bmFoto != null ? m_bmFoto.Size : Size.Empty,
                              m_nSuum);

            if (m_bIsikufoto) 
            {
                // Tab index 1 is the Associated page, the second tab added to FotoSakk.
                this.FotoSakk.SelectTab(1);
            }

            // Scrolling only changes the offsets that Joonista reads, so both scrollbars simply
            // trigger a redraw.
            m_cHoriKerija.Scroll += new ScrollEventHandler(M_cHoriKerija_Scroll);
            m_cVertKerija.Scroll += new ScrollEventHandler(M_cVertKerija_Scroll);

            // The wheel on the dialog scrolls the picture vertically.
            MouseWheel += new MouseEventHandler(MuudaFotoDlg_MouseWheel);
        }

        /// <summary>
        /// Moves the vertical scroll value against the wheel delta and clamps it to 0..Maximum. For
        /// example, with Value 50 and Delta 120, 50 − 120 is below 0, so Value becomes 0; with
        /// Delta −120, Value becomes 170 if Maximum allows it.
        /// </summary>
        private void MuudaFotoDlg_MouseWheel(object sender, MouseEventArgs e)
        {
            // Any exception from setting Value is swallowed, and the redraw is then skipped.
            try
            {
                if (m_cVertKerija.Value - e.Delta > m_cVertKerija.Maximum)
                {
                    m_cVertKerija.Value = m_cVertKerija.Maximum;
                }
                else if (m_cVertKerija.Value - e.Delta < 0)
                {
                    m_cVertKerija.Value = 0;
                }
                else
                {
                    m_cVertKerija.Value -= e.Delta;
                }
                VärskendaFotoPilt();
            }
            catch
            {

            }

        }

        private void M_cVertKerija_Scroll(object sender, ScrollEventArgs e)
        {
            VärskendaFotoPilt();
        }

        private void M_cHoriKerija_Scroll(object sender, ScrollEventArgs e)
        {
            VärskendaFotoPilt();
        }
        
        // -----------------------

        private void TäidaSeostaLoend()
        {
            // Rebuilds every row from m_arrFotoSeotud in list order, so row index i always refers
            // to m_arrFotoSeotud[i].
            this.SeotudObjektidLoend.Items.Clear();

            for (int nAllIndeks = 0; nAllIndeks < m_arrFotoSeotud.Count; nAllIndeks++)
            {
                FOTOSEOTUD cAllFotoSeotud = m_arrFotoSeotud[nAllIndeks];

                string strNimiTekst = "";

                // Both ids set means a couple. If the frame finds a family for the pair, the
                // family name is shown; otherwise the two person names are joined with " and ".
                if (!cAllFotoSeotud.m_ide1.OnPuudub() && !cAllFotoSeotud.m_ide2.OnPuudub())
                {
                    // abikaasad
                    PEREKOND cPerekond = m_cRaam.TooAinultPerekond(cAllFotoSeotud.m_ide1, cAllFotoSeotud.m_ide2);
                    if (cPerekond != null)
                    {
                        strNimiTekst = cPerekond.TooNimi(m_cRaam);
                        // A fact id of 0 means the link is to the family itself. Any other id is
                        // looked up among the family's facts, and its type is put in front; if the
                        // id is not found, the type stays empty and the text starts with " related
                        // ".
                        if (cAllFotoSeotud.m_nSeotudFaktID != 0)
                        {
                            string strFaktTüüp = "";
                            for (int nAllIndeksFakt = 0; nAllIndeksFakt < cPerekond.m_arrFAKT.Count; nAllIndeksFakt++)
                            {
                                FAKT ccFakt = cPerekond.m_arrFAKT[nAllIndeksFakt];
                                if (ccFakt.m_nID == cAllFotoSeotud.m_nSeotudFaktID)
                                {
                                    strFaktTüüp = ccFakt.m_strTüüp;
                                    break;
                                }
                            }
                            strNimiTekst = strFaktTüüp + " related " + strNimiTekst;
                        }
                    }
                    else
                    {
                        strNimiTekst = m_cRaam.TooIsik(cAllFotoSeotud.m_ide1).TooNimi() + " and " +
                                      m_cRaam.TooIsik(cAllFotoSeotud.m_ide2).TooNimi();
                    }
                }
                else if (!cAllFotoSeotud.m_ide1.OnPuudub())
                {
                    // üks isik
                    ISIK cIsik = m_cRaam.TooIsik(cAllFotoSeotud.m_ide1);
                    strNimiTekst = cIsik.TooNimi();
                    if (cAllFotoSeotud.m_nSeotudFaktID != 0)
                    {
                        string strFaktTüüp = "";
                        for (int nAllIndeksFakt = 0; nAllIndeksFakt < cIsik.m_arrFAKT.Count; nAllIndeksFakt++)
                        {
                            FAKT ccFakt = cIsik.m_arrFAKT[nAllIndeksFakt];
                            if (ccFakt.m_nID == cAllFotoSeotud.m_nSeotudFaktID)
                            {
                                strFaktTüüp = ccFakt.m_strTüüp;
                                break;
                            }
                        }
                        strNimiTekst = strFaktTüüp + " related " + strNimiTekst;
                    }
                }
                else if (!cAllFotoSeotud.m_ide2.OnPuudub())
                {
                    // üks isik
                    ISIK cIsik = m_cRaam.TooIsik(cAllFotoSeotud.m_ide2);
                    strNimiTekst = cIsik.TooNimi();
                    if (cAllFotoSeotud.m_nSeotudFaktID != 0)
                    {
                        string strFaktTüüp = "";
                        for (int nAllIndeksFakt = 0; nAllIndeksFakt < cIsik.m_arrFAKT.Count; nAllIndeksFakt++)
                        {
                            FAKT ccFakt = cIsik.m_arrFAKT[nAllIndeksFakt];
                            if (ccFakt.m_nID == cAllFotoSeotud.m_nSeotudFaktID)
                            {
                                strFaktTüüp = ccFakt.m_strTüüp;
                                break;
                            }
                        }
                        strNimiTekst = strFaktTüüp + " related " + strNimiTekst;
                    }
                }

                // The first column is left blank and the second holds the name.
                ListViewItem cSeostaLoendRiba = new ListViewItem(new string[] { "", strNimiTekst });
                // The Tag is the list entry itself, so SätiMärkeRuut and OKNupp_Click work on the
                // same objects that m_arrFotoSeotud holds.
                cSeostaLoendRiba.Tag = cAllFotoSeotud;
                this.SeotudObjektidLoend.Items.Add(cSeostaLoendRiba);
                // Selecting the first row makes a list that is not empty always start with a
                // selection, which enables the buttons and shows that link's handles.
                if (nAllIndeks == 0)
                {
                    cSeostaLoendRiba.Selected = true;
                }
            }
        }

        /// <summary>
        /// Enables the link buttons only while a row is selected and syncs the checkbox with the
        /// selected link's m_bPersonaal. Setting Checked raises IsikufotoRuut_CheckedChanged, which
        /// writes the same value back.
        /// </summary>
        private void VõimetusNupud()
        {
            if (this.SeotudObjektidLoend.SelectedItems.Count == 0)
            {
                this.EemaldaNupp.Enabled = false;
                this.MärgiNäguNupp.Enabled = false;
                this.IsikufotoRuut.Enabled = false;
                this.IsikufotoRuut.Checked = false;
            }
            else
            {
                this.EemaldaNupp.Enabled = true;
                this.MärgiNäguNupp.Enabled = true;
                this.IsikufotoRuut.Enabled = true;
                if (this.SeotudObjektidLoend.SelectedItems.Count > 0)
                {
                    // The row index is also the index into m_arrFotoSeotud.
                    int nValitudIndeks = this.SeotudObjektidLoend.SelectedItems[0].Index;
                    this.IsikufotoRuut.Checked = m_arrFotoSeotud[nValitudIndeks].m_bPersonaal;
                }
                else
                {
                    this.IsikufotoRuut.Checked = false;
                }
            }
            // Icons shown for non-photo files have no faces to mark. Clearing the checkbox here
            // also clears m_bPersonaal on the selected link through the CheckedChanged handler.
            if (m_REDIFOTO.m_FOTOTÜÜP != FOTOTÜÜP.FOTO)
            {
                this.MärgiNäguNupp.Enabled = false;
                this.IsikufotoRuut.Enabled = false;
                this.IsikufotoRuut.Checked = false;
            }
        }

        private void EemaldaNupp_Click(object sender, EventArgs e)
        {
            // eemalda seos loendist
            if (this.SeotudObjektidLoend.SelectedItems.Count != 0)
            {
                // The same index removes the entry from the working list and from the rows,
                // keeping both in step before the list is rebuilt and its first row selected.
                int nValitudIndeks = this.SeotudObjektidLoend.SelectedItems[0].Index;
                m_arrFotoSeotud.RemoveAt(nValitudIndeks);
                this.SeotudObjektidLoend.Items.RemoveAt(nValitudIndeks);
                this.TäidaSeostaLoend();
                this.VõimetusNupud();
            }
        }

        /// <summary>
        /// Builds a new drop-down each time, with four ways to link the photo, and shows it just
        /// below the button that raised the event.
        /// </summary>
        private void SeostaNupp_Click(object sender, EventArgs e)
        {
            // seos
            ContextMenuStrip cMejaMenüü = new ContextMenuStrip();

            ToolStripMenuItem cMenuu1 = new ToolStripMenuItem("Person");
            cMenuu1.Click += new EventHandler(IsikÜksus_Click);
            cMejaMenüü.Items.Add(cMenuu1);

            ToolStripMenuItem cMenuu2 = new ToolStripMenuItem("Fact about the person");
            cMejaMenüü.Items.Add(cMenuu2);
            cMenuu2.Click += new EventHandler(FaktIsikÜksus_Click);

            ToolStripSeparator cToolStripSeparator = new ToolStripSeparator();
            cMejaMenüü.Items.Add(cToolStripSeparator);

            ToolStripMenuItem cMenuu3 = new ToolStripMenuItem("Family");
            cMenuu3.Click += new EventHandler(PerekondÜksus_Click);
            cMejaMenüü.Items.Add(cMenuu3);

            ToolStripMenuItem cMenuu4 = new ToolStripMenuItem("The fact about the family");
            cMenuu4.Click += new EventHandler(FaktPerekondÜksus_Click);
            cMejaMenüü.Items.Add(cMenuu4);

            cMejaMenüü.Font = this.Font;
            // The sender is the clicked button; the menu is anchored at its bottom-left corner.
            cMejaMenüü.Show(sender as Button, new Point(0, (sender as Button).Height));
        }

        /// <summary>
        /// The user picks a family, then a fact of that family; the fact choice and the duplicate
        /// check happen in SeoFaktPerekond.
        /// </summary>
        private void FaktPerekondÜksus_Click(object sender, EventArgs e)
        {
            // The chooser is a modal dialog and is disposed after it closes, whatever the result.
            PerekonnadDlg cPerekond = new PerekonnadDlg(m_cRaam);
            cPerekond.Text = "Choose a family";
            if (cPerekond.ShowDialog() == DialogResult.OK)
            {
                PEREKOND cVastus = cPerekond.m_PerekondTulem;
                this.SeoFaktPerekond(cVastus);
            }
            cPerekond.Dispose();
        }

        // sündmus: fakti isikuga seostamise nup
        private void FaktIsikÜksus_Click(object sender, EventArgs e)
        {
            // Same flow for a person: choose a person, then SeoFaktIsik asks for the fact.
            IsikudDlg cIsik = new IsikudDlg(m_cRaam);
            cIsik.Text = "Choose a person";
            if (cIsik.ShowDialog() == DialogResult.OK)
            {
                ISIK cVastus = cIsik.m_IsikTulem;
                SeoFaktIsik(cVastus);
            }
            cIsik.Dispose();
        }

        // sündmus: perekondade nupp
        private void PerekondÜksus_Click(object sender, EventArgs e)
        {
            // seosta perekondadega
            PerekonnadDlg cPerekond = new PerekonnadDlg(m_cRaam);
            // After a family is chosen, it is linked unless an entry already has the husband's id
            // in m_ide1 and the wife's id in m_ide2. The fact id is not compared, so an existing
            // fact link for that family also blocks the plain family link.
            cPerekond.Text = "Associate family with photo Photo";
            if (cPerekond.ShowDialog() == DialogResult.OK)
            {
                // on seotud?
                bool bOnSeotud = false;
                for (int nIndeks = 0; nIndeks < m_arrFotoSeotud.Count; nIndeks++)
                {
                    FOTOSEOTUD cRedi = m_arrFotoSeotud[nIndeks];
                    if ((cRedi.m_ide1.OnSama(cPerekond.m_PerekondTulem.m_ideMees) &&
                         cRedi.m_ide2.OnSama(cPerekond.m_PerekondTulem.m_ideNaine)) || 
                        (cRedi.m_ide2.OnSama(cPerekond.m_PerekondTulem.m_ideNaine) && 
                         cRedi.m_ide1.OnSama(cPerekond.m_PerekondTulem.m_ideMees)))
                    {
                        // on seotud
                        bOnSeotud = true;
                        break;
                    }
                }

                if (!bOnSeotud)
                {
                    // Switches to the Associated tab so the new row is visible.
                    FotoSakk.SelectTab(1);
                    // The family link stores the husband in m_ide1 and the wife in m_ide2, with
                    // fact id 0.
                    FOTOSEOTUD cUusSeotud = new FOTOSEOTUD();
                    cUusSeotud.m_ide1.SätiVaartus(cPerekond.m_PerekondTulem.m_ideMees.m_nID);
                    cUusSeotud.m_ide2.SätiVaartus(cPerekond.m_PerekondTulem.m_ideNaine.m_nID);
                    m_arrFotoSeotud.Add(cUusSeotud);

                    // The list is rebuilt first, and then ValiSeos finds the new row, which is the
                    // last one, and selects it.
                    TäidaSeostaLoend();
                    ValiSeos(cUusSeotud);
                    VõimetusNupud();
                }
            }
            cPerekond.Dispose();
        }

        // sündmus: isikute nupp
        private void IsikÜksus_Click(object sender, EventArgs e)
        {
            // seosta isikutega
            IsikudDlg cIsik = new IsikudDlg(m_cRaam);
            cIsik.Text = "Associate a person to a photo Photo";
            if (cIsik.ShowDialog() == DialogResult.OK)
            {
                this.SeoIsik(cIsik.m_IsikTulem);
            }
            cIsik.Dispose();
        }

        /// <summary>
        /// Asks for one of the person's facts and links the photo to that person and fact, unless
        /// the same person, with the other slot empty, is already linked to the same fact id.
        /// </summary>
        public void SeoFaktIsik(ISIK RediIsik)
        {
            ValiFaktDlg cValiFakt = new ValiFaktDlg(RediIsik.m_arrFAKT);
            cValiFakt.Text = RediIsik.TooNimi() + ": Select the fact associated with this Photo";
            cValiFakt.InfoPealdis.Text = RediIsik.TooNimi() + ": Select the fact associated with this Photo";
            if (cValiFakt.ShowDialog() == DialogResult.OK)
            {
                // on seotud?
                bool bOnSeotud = false;
                for (int nIndeks = 0; nIndeks < m_arrFotoSeotud.Count; nIndeks++)
                {
                    FOTOSEOTUD cRedi = m_arrFotoSeotud[nIndeks];
                    if ((cRedi.m_ide1.OnSama(RediIsik.m_IDE) &&
                        cRedi.m_ide2.OnPuudub() &&
                        cRedi.m_nSeotudFaktID == cValiFakt.m_nFaktiID) ||
                        (cRedi.m_ide2.OnSama(RediIsik.m_IDE) &&
                        cRedi.m_ide1.OnPuudub() &&
                        cRedi.m_nSeotudFaktID == cValiFakt.m_nFaktiID))

                    {
                        // on seotud
                        bOnSeotud = true;
                        break;
                    }
                }

                if (!bOnSeotud)
                {
                    FotoSakk.SelectTab(1);
                    FOTOSEOTUD cUusSeotud = new FOTOSEOTUD();
                    cUusSeotud.m_ide1.SätiVaartus(RediIsik.m_IDE.m_nID);
                    cUusSeotud.m_nSeotudFaktID = cValiFakt.m_nFaktiID;
                    // The list receives a TooKoopia result and not cUusSeotud itself, so ValiSeos
                    // must find the row by matching its values rather than its reference.
                    m_arrFotoSeotud.Add(cUusSeotud.TooKoopia());

                    TäidaSeostaLoend();
                    ValiSeos(cUusSeotud);
                    VõimetusNupud();
                }
            }
            cValiFakt.Dispose();
        }

        /// <summary>
        /// Same as SeoFaktIsik for a family: duplicates need the same husband, the same wife and
        /// the same fact id.
        /// </summary>
        public void SeoFaktPerekond(PEREKOND RediPerekond)
        {
            ValiFaktDlg cValiFakt = new ValiFaktDlg(RediPerekond.m_arrFAKT);
            cValiFakt.Text = RediPerekond.TooNimi(m_cRaam) + ": Select the fact associated with this Photo";
            cValiFakt.InfoPealdis.Text = RediPerekond.TooNimi(m_cRaam) + ": Select the fact associated with this Photo";
            if (cValiFakt.ShowDialog() == DialogResult.OK)
            {                
                bool bOnSeotud = false;
                for (int nIndeks = 0; nIndeks < m_arrFotoSeotud.Count; nIndeks++)
                {
                    FOTOSEOTUD cRedi = m_arrFotoSeotud[nIndeks];
                    if ((cRedi.m_ide1.OnSama(RediPerekond.m_ideMees) &&
                        cRedi.m_ide2.OnSama(RediPerekond.m_ideNaine) &&
                        cRedi.m_nSeotudFaktID == cValiFakt.m_nFaktiID) ||
                        (cRedi.m_ide2.OnSama(RediPerekond.m_ideNaine) &&
                        cRedi.m_ide1.OnSama(RediPerekond.m_ideMees) &&
                        cRedi.m_nSeotudFaktID == cValiFakt.m_nFaktiID))

                    {
                        // on seotud
                        bOnSeotud = true;
                        break;
                    }
                }

                if (!bOnSeotud)
                {
                    FotoSakk.SelectTab(1);
                    FOTOSEOTUD cUusSeotud = new FOTOSEOTUD();
                    cUusSeotud.m_ide1.SätiVaartus(RediPerekond.m_ideMees.m_nID);
                    cUusSeotud.m_ide2.SätiVaartus(RediPerekond.m_ideNaine.m_nID);
                    cUusSeotud.m_nSeotudFaktID = cValiFakt.m_nFaktiID;
                    m_arrFotoSeotud.Add(cUusSeotud.TooKoopia());

                    TäidaSeostaLoend();
                    ValiSeos(cUusSeotud);
                    VõimetusNupud();
                }
            }
            cValiFakt.Dispose();
        }

        /// <summary>
        /// Links a person directly. Any entry with this person in one slot and the other slot empty
        /// counts as existing, whatever its fact id, so a person who already has a fact link gets
        /// no plain link.
        /// </summary>
        public void SeoIsik(ISIK RediIsik)
        {
            bool bOnSeotud = false;
            for (int nIndeks = 0; nIndeks < m_arrFotoSeotud.Count; nIndeks++)
            {
                FOTOSEOTUD cRedi = m_arrFotoSeotud[nIndeks];
                if ((cRedi.m_ide1.OnSama(RediIsik.m_IDE) && cRedi.m_ide2.OnPuudub()) ||
                    (cRedi.m_ide2.OnSama(RediIsik.m_IDE) && cRedi.m_ide1.OnPuudub()))
                {
                    bOnSeotud = true;
                    break;
                }
            }

            if (!bOnSeotud)
            {
                FotoSakk.SelectTab(1);
                FOTOSEOTUD cUusSeotud = new FOTOSEOTUD();
                // A person link always uses m_ide1, leaving m_ide2 empty and the fact id at 0.
                cUusSeotud.m_ide1.SätiVaartus(RediIsik.m_IDE.m_nID);
                m_arrFotoSeotud.Add(cUusSeotud);

                TäidaSeostaLoend();
                ValiSeos(cUusSeotud);
                VõimetusNupud();
            }
        }

        // -----------------------

        // valitakse äsja lisatud seos (loendi täitmise järel)
        private void ValiSeos(FOTOSEOTUD seotudfoto)
        {
            // leiame selle tabeli elemendi
            for (int nAllIndeks = 0; nAllIndeks < this.SeotudObjektidLoend.Items.Count; nAllIndeks++)
            {
                // üks FOTOSEOTUD tabeli rida
                FOTOSEOTUD cAllSeotudFoto = (FOTOSEOTUD)this.SeotudObjektidLoend.Items[nAllIndeks].Tag;
                // Matches on the ids in either order and on the fact id, using OnSamaNulliga so
                // that empty slots can match each other. Because MultiSelect is off, selecting a
                // later match deselects an earlier one, so the last matching row ends up selected.
                if ((cAllSeotudFoto.m_ide1.OnSamaNulliga(seotudfoto.m_ide1) &&
                     cAllSeotudFoto.m_ide2.OnSamaNulliga(seotudfoto.m_ide2) &&
                     cAllSeotudFoto.m_nSeotudFaktID == seotudfoto.m_nSeotudFaktID) ||
                    (cAllSeotudFoto.m_ide1.OnSamaNulliga(seotudfoto.m_ide2) &&
                     cAllSeotudFoto.m_ide2.OnSamaNulliga(seotudfoto.m_ide1) &&
                     cAllSeotudFoto.m_nSeotudFaktID == seotudfoto.m_nSeotudFaktID))
                {
                    // see on see mida otsime
                    this.SeotudObjektidLoend.Items[nAllIndeks].Selected = true;
                    // Scrolls the list so that the newly selected row is on screen.
                    this.SeotudObjektidLoend.EnsureVisible(nAllIndeks);
                }
            }
        }

        // valiku muutumisel joonistame foto ja nupud uuesti
        private void SeotudObjektidLoend_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A different selection moves the handles to another box and changes which buttons
            // apply.
            VärskendaFotoPilt();
            VõimetusNupud();
        }

        // -----------------------

        // tagastab valitud seose märketahvli
        private MÄRKRUUT TooMärkeRuut()
        {
            // Returns the box object held by the selected link, not a copy, so changes to the
            // returned object change the link. It returns null when nothing is selected.
            if (this.SeotudObjektidLoend.SelectedItems.Count > 0)
                return ((FOTOSEOTUD)this.SeotudObjektidLoend.SelectedItems[0].Tag).m_MÄRKRUUT;
            return null;
        }

        // seab valitud märketahvli
        private void SätiMärkeRuut(MÄRKRUUT märkeruut)
        {
            // Stores a TooKoopia result of the given box in the selected link. Nothing happens
            // when no row is selected.
            if (this.SeotudObjektidLoend.SelectedItems.Count > 0)
            {
                ((FOTOSEOTUD)this.SeotudObjektidLoend.SelectedItems[0].Tag).m_MÄRKRUUT = märkeruut.TooKoopia();
            }
        }

        // suuruse muutmise korral
        private void MuudaFotoÜmbris_Layout(object sender, LayoutEventArgs e)
        {
            // Splits the panel's client area: the view takes everything except a scrollbar-wide
            // strip on the right and at the bottom, the horizontal bar runs along the bottom, and
            // the vertical bar runs down the right side.
            Size cSize = MuudaFotoÜmbris.ClientSize;
            m_cMuudaFotoVaade.SetBounds(0, 0,
                                      cSize.Width - SystemInformation.VerticalScrollBarWidth,
                                      cSize.Height - SystemInformation.VerticalScrollBarWidth);

            m_cHoriKerija.SetBounds(0, cSize.Height - SystemInformation.HorizontalScrollBarHeight,
                                    cSize.Width - SystemInformation.VerticalScrollBarWidth,
                                    SystemInformation.HorizontalScrollBarHeight);

            m_cVertKerija.SetBounds(cSize.Width - SystemInformation.VerticalScrollBarWidth, 0,
                                    SystemInformation.VerticalScrollBarWidth,
                                    cSize.Height - SystemInformation.HorizontalScrollBarHeight);

            // The view size sets the scroll ranges, so they are recalculated after every layout
            // pass.
            VärskendaFotoPilt();
        }

        private void MuudaFotoÜmbris_Resize(object sender, EventArgs e)
        {
            // Same sizing as the Layout handler, repeated for Resize so that both events leave the
            // view and bars in the same place.
            Size cSize = MuudaFotoÜmbris.ClientSize;
            m_cMuudaFotoVaade.SetBounds(0, 0,
                          cSize.Width - SystemInformation.VerticalScrollBarWidth,
                          cSize.Height - SystemInformation.VerticalScrollBarWidth);

            m_cHoriKerija.SetBounds(0, cSize.Height - SystemInformation.HorizontalScrollBarHeight,
                                    cSize.Width - SystemInformation.VerticalScrollBarWidth,
                                    SystemInformation.HorizontalScrollBarHeight);

            m_cVertKerija.SetBounds(cSize.Width - SystemInformation.VerticalScrollBarWidth, 0,
                                    SystemInformation.VerticalScrollBarWidth,
                                    cSize.Height - SystemInformation.HorizontalScrollBarHeight);

            VärskendaFotoPilt();
        }

        // joonistab foto uuesti (värskendusel, seostele klikitaessa, seostabelis märkekasti valides)
        private void VärskendaFotoPilt()
        {
            // The view size decides whether each axis needs scrolling.
            Size cVaateSüld = m_cMuudaFotoVaade.ClientSize;

            m_cHoriKerija.Minimum = 0;
            m_cHoriKerija.LargeChange = 20;
            m_cHoriKerija.SmallChange = 10;
            m_cVertKerija.Minimum = 0;
            m_cVertKerija.LargeChange = 20;
            m_cVertKerija.SmallChange = 10;

            // With no picture there is nothing to scroll or draw; both ranges collapse and the
            // view is left as it is.
            if (m_bmFoto == null)
            {
                m_cVertKerija.Maximum = 0;
                m_cHoriKerija.Maximum = 0;
                return;
            }

            // Integer scaling: a 1000 x 750 photo at 60 percent becomes 600 x 450.
            Size cKujund = new Size(m_bmFoto.Width * m_nSuum / 100, m_bmFoto.Height * m_nSuum / 100);

            if (cKujund.Width > cVaateSüld.Width)
            {
                // Adding LargeChange lets the thumb reach an offset about equal to the overflow.
                // For a 600 px wide image in a 400 px view, Maximum is 600 − 400 + 20 = 220, so
                // the image can slide left by about 200 px.
                m_cHoriKerija.Maximum = cKujund.Width - cVaateSüld.Width + m_cHoriKerija.LargeChange;
            }
            else
            {
                // When the scaled image fits, the offset is reset to 0 so it is drawn from the
                // left edge.
                m_cHoriKerija.Maximum = 0;
                m_cHoriKerija.Value = 0;
            }
            if (cKujund.Height > cVaateSüld.Height)
            {
                m_cVertKerija.Maximum = cKujund.Height - cVaateSüld.Height + m_cVertKerija.LargeChange;
            }
            else
            {
                m_cVertKerija.Maximum = 0;
                m_cVertKerija.Value = 0;
            }

            // Draws into a bitmap the size of the view first and copies it in one call, so the
            // image, boxes and handles appear together.
            Bitmap cBitmap = new Bitmap(m_cMuudaFotoVaade.ClientSize.Width, m_cMuudaFotoVaade.ClientSize.Height);
            Graphics g = Graphics.FromImage(cBitmap);

            Joonista(g);

            // The finished frame is painted straight onto the view with CreateGraphics whenever
            // this method runs.
            Graphics m_gFoto = m_cMuudaFotoVaade.CreateGraphics();
            m_gFoto.DrawImage(cBitmap, new Point(0, 0));
            m_gFoto.Dispose();
            g.Dispose();
            cBitmap.Dispose();
        }

        // joonistab piltidialoogi foto
        public void Joonista(Graphics g)
        {
            // Joonista draws only when a bitmap exists, in this order: background, scaled image
            // shifted by the scroll offsets, every link's box, handles on the selected box, and
            // then the in-progress marking or drag preview on top.
            if (m_bmFoto != null)
            {
                Size cSize = m_cMuudaFotoVaade.ClientSize;
                g.FillRectangle(SystemBrushes.Control, new Rectangle(0, 0, cSize.Width, cSize.Height));

                Size cKujund = new Size(m_bmFoto.Width * m_nSuum / 100, m_bmFoto.Height * m_nSuum / 100);

                g.DrawImage(m_bmFoto, new Rectangle(-m_cHoriKerija.Value, -m_cVertKerija.Value, cKujund.Width, cKujund.Height));

                // Screen origin of the scrolled content. Each box's Joonista receives it with
                // m_nSuum to place the box.
                Point pPind = new Point(-m_cHoriKerija.Value, -m_cVertKerija.Value);

                for (int nAllIndeks = 0; nAllIndeks < this.m_arrFotoSeotud.Count; nAllIndeks++)
                {
                    MÄRKRUUT cMÄRKRUUT = this.m_arrFotoSeotud[nAllIndeks].m_MÄRKRUUT;
                    // TooAla gives the box in scaled, unscrolled content pixels. A box with no
                    // width or height, such as an unmarked link, is skipped.
                    Rectangle rMääratudRuut = cMÄRKRUUT.TooAla(m_nSuum);
                    if (rMääratudRuut.Width > 0 && rMääratudRuut.Height > 0)
                    {
                        // joonistame..
                        if (this.m_arrFotoSeotud[nAllIndeks].m_bPersonaal)
                        {
                            cMÄRKRUUT.Joonista(g, Color.FromArgb(32, 32, 200), m_nSuum, pPind);
                        }
                        else
                        {
                            cMÄRKRUUT.Joonista(g, Color.FromArgb(200, 32, 32), m_nSuum, pPind);
                        }

                        // valitud märketahvel
                        if (this.SeotudObjektidLoend.SelectedItems.Count > 0 &&
                            this.SeotudObjektidLoend.SelectedItems[0].Index == nAllIndeks)
                        {
                            // tahvli nurgad
                            Rectangle r1 = new Rectangle(rMääratudRuut.Left - 3, rMääratudRuut.Top - 3, 7, 7);
                            JoonistaRuut(g, r1);

                            Rectangle r2 = new Rectangle(rMääratudRuut.Right - 3, rMääratudRuut.Top - 3, 7, 7);
                            JoonistaRuut(g, r2);

                            Rectangle r3 = new Rectangle(rMääratudRuut.Right - 3, rMääratudRuut.Bottom - 3, 7, 7);
                            JoonistaRuut(g, r3);

                            Rectangle r4 = new Rectangle(rMääratudRuut.Left - 3, rMääratudRuut.Bottom - 3, 7, 7);
                            JoonistaRuut(g, r4);

                            // tahvli pooled nurgad (kui tahveli küljepikkus on üle 20 pixli) (tahvli keskelt pooleks)
                            if (rMääratudRuut.Width > 20)
                            {
                                Rectangle r5 = new Rectangle(rMääratudRuut.Left + (rMääratudRuut.Width - 7) / 2,
                                                             rMääratudRuut.Top - 3, 7, 7);
                                JoonistaRuut(g, r5);

                                Rectangle r6 = new Rectangle(rMääratudRuut.Left + (rMääratudRuut.Width - 7) / 2,
                                                             rMääratudRuut.Bottom - 3, 7, 7);
                                JoonistaRuut(g, r6);
                            }

                            if (rMääratudRuut.Height > 20)
                            {
                                Rectangle r7 = new Rectangle(rMääratudRuut.Right - 3,
                                                             rMääratudRuut.Top + (rMääratudRuut.Height - 7) / 2,
                                                             7, 7);
                                JoonistaRuut(g, r7);

                                Rectangle r8 = new Rectangle(rMääratudRuut.Left - 3,
                                                             rMääratudRuut.Top + (rMääratudRuut.Height - 7) / 2,
                                                             7, 7);
                                JoonistaRuut(g, r8);
                            }
                        }
                    }
                }

                // märgime nägu
                if (m_bMärgiNägu)
                {
                    m_MÄRKRUUTmärgi.Joonista(g, Color.FromArgb(32, 32, 32), m_nSuum, pPind);
                }
                else if (m_nLohiIndeks > 0)
                {
                    m_MÄRKRUUTlohi.Joonista(g, Color.FromArgb(32, 200, 32), m_nSuum, pPind);
                }
            }
        }

        private void JoonistaRuut(Graphics g, Rectangle r)
        {
            // Handle rectangles are in unscrolled content pixels, so they are shifted by the
            // scroll offsets here before drawing.
            r.Offset(-m_cHoriKerija.Value, -m_cVertKerija.Value);
            g.FillRectangle(SystemBrushes.Window, r);
            // The outline is one pixel smaller so it stays inside the filled 7 x 7 square.
            g.DrawRectangle(SystemPens.WindowText, new Rectangle(r.Left, r.Top, r.Width - 1, r.Height - 1));
        }

        /// <summary>
        /// Receives presses in view coordinates and converts them to content pixels by adding the
        /// scroll offsets, the same space that TooAla rectangles use.
        /// </summary>
        public void HiirAlla(MouseEventArgs e)
        {
            Point pLocation = new Point(e.Location.X + m_cHoriKerija.Value, e.Location.Y + m_cVertKerija.Value);
            if (m_bMärgiNägu)
            {
                // märgime nägu - lohistatakse märketahvel
                if (e.Button == MouseButtons.Left)
                {
                    // Both corners of the new box start at the press point, converted to photo
                    // pixels. At 200 percent, content x 300 becomes 150.
                    m_ptHiirAlla = pLocation;
                    int nX1 = (m_ptHiirAlla.X) * 100 / m_nSuum;
                    int nX2 = (m_ptHiirAlla.X) * 100 / m_nSuum;
                    int nY1 = (m_ptHiirAlla.Y) * 100 / m_nSuum;
                    int nY2 = (m_ptHiirAlla.Y) * 100 / m_nSuum;
                    m_MÄRKRUUTmärgi.m_nX1 = nX1;
                    m_MÄRKRUUTmärgi.m_nX2 = nX2;
                    m_MÄRKRUUTmärgi.m_nY1 = nY1;
                    m_MÄRKRUUTmärgi.m_nY2 = nY2;

                    VärskendaFotoPilt();
                }

            }
            else if (m_nLohiIndeks == 0 && this.TooMärkeRuut() != null)
            {
                // tuvastame olemasolevat märketahvlit
                if (e.Button == MouseButtons.Left)
                {
                    // Hit-tests the selected box. The checks run in a fixed order, and a later hit
                    // replaces an earlier one, so a handle wins over the box body: a press on the
                    // top-left square gives 1, not 9.
                    Rectangle rMääratudRuut = this.TooMärkeRuut().TooAla(m_nSuum);
                    if (rMääratudRuut.Width > 0 && rMääratudRuut.Height > 0)
                    {
                        if (rMääratudRuut.Contains(pLocation))
                        {

                            m_nLohiIndeks = 9;
                        }
                        // märketahveli nurkasid
                        Rectangle r1 = new Rectangle(rMääratudRuut.Left - 3, rMääratudRuut.Top - 3, 7, 7);
                        if (r1.Contains(pLocation))
                        {
                            m_nLohiIndeks = 1;
                        }
                        Rectangle r2 = new Rectangle(rMääratudRuut.Right - 3, rMääratudRuut.Top - 3, 7, 7);
                        if (r2.Contains(pLocation))
                        {
                            m_nLohiIndeks = 3;
                        }
                        Rectangle r3 = new Rectangle(rMääratudRuut.Right - 3, rMääratudRuut.Bottom - 3, 7, 7);
                        if (r3.Contains(pLocation))
                        {
                            m_nLohiIndeks = 5;
                        }
                        Rectangle r4 = new Rectangle(rMääratudRuut.Left - 3, rMääratudRuut.Bottom - 3, 7, 7);
                        if (r4.Contains(pLocation))
                        {
                            m_nLohiIndeks = 7;
                        }
                        // märketahveli nurkade küljepoolikuid, kui märketahvel on piisavalt suur (kui märketahveli ühe poole pikkus on üle 20 pixli)                        
                        if (rMääratudRuut.Width > 20)
                        {
                            Rectangle r5 = new Rectangle(rMääratudRuut.Left + (rMääratudRuut.Width - 7) / 2,
                                                         rMääratudRuut.Top - 3, 7, 7);
                            if (r5.Contains(pLocation))
                            {
                                m_nLohiIndeks = 2;
                            }
                            Rectangle r6 = new Rectangle(rMääratudRuut.Left + (rMääratudRuut.Width - 7) / 2,
                                                         rMääratudRuut.Bottom - 3, 7, 7);
                            if (r6.Contains(pLocation))
                            {
                                m_nLohiIndeks = 6;
                            }
                        }
                        if (rMääratudRuut.Height > 20)
                        {
                            Rectangle r7 = new Rectangle(rMääratudRuut.Right - 3,
                                                         rMääratudRuut.Top + (rMääratudRuut.Height - 7) / 2,
                                                         7, 7);
                            if (r7.Contains(pLocation))
                            {
                                m_nLohiIndeks = 4;
                            }
                            Rectangle r8 = new Rectangle(rMääratudRuut.Left - 3,
                                                         rMääratudRuut.Top + (rMääratudRuut.Height - 7) / 2,
                                                         7, 7);
                            if (r8.Contains(pLocation))
                            {
                                m_nLohiIndeks = 8;
                            }
                        }

                        // The press point and a snapshot of the box are stored even when nothing
                        // was hit. In that case m_nLohiIndeks stays 0 and no drag starts.
                        m_ptHiirAlla = pLocation;
                        m_MÄRKRUUTlohi = this.TooMärkeRuut().TooKoopia();

                    }
                }
            }
        }

        /// <summary>
        /// Ends whichever gesture is active, stores its result in the selected link, and always
        /// leaves drag mode.
        /// </summary>
        public void HiirÜles(MouseEventArgs e)
        {
            Point pLocation = new Point(e.Location.X + m_cHoriKerija.Value, e.Location.Y + m_cVertKerija.Value);
            // lõpetame näo märkimise
            if (m_bMärgiNägu && e.Button == MouseButtons.Left && this.TooMärkeRuut() != null)
            {
                m_ptHiirÜles = pLocation;
                m_bMärgiNägu = false;
                // salvestame märketahvli valitud seosele
                int nX1 = (m_ptHiirAlla.X) * 100 / m_nSuum;
                int nX2 = (m_ptHiirÜles.X) * 100 / m_nSuum;
                int nY1 = (m_ptHiirAlla.Y) * 100 / m_nSuum;
                int nY2 = (m_ptHiirÜles.Y) * 100 / m_nSuum;

                // The selected link's own box is changed directly, and then SätiMärkeRuut replaces
                // it with a copy.
                MÄRKRUUT cMÄRKRUUT = this.TooMärkeRuut();
                cMÄRKRUUT.m_nX1 = nX1;
                cMÄRKRUUT.m_nX2 = nX2;
                cMÄRKRUUT.m_nY1 = nY1;
                cMÄRKRUUT.m_nY2 = nY2;

                this.SätiMärkeRuut(cMÄRKRUUT.TooKoopia());
            }
            // A finished drag stores the preview box. Moving without a left button never changed
            // it, so then the original box is stored again.
            if (m_nLohiIndeks > 0 && e.Button == MouseButtons.Left)
            {
                this.SätiMärkeRuut(m_MÄRKRUUTlohi.TooKoopia());
            }
            m_nLohiIndeks = 0;
            VärskendaFotoPilt();
        }

        /// <summary>
        /// While marking, HiirLiiguta stretches the new box; while dragging, it rebuilds the
        /// preview; otherwise it only picks the cursor for the part of the selected box under the
        /// mouse.
        /// </summary>
        public void HiirLiiguta(MouseEventArgs e)
        {
            Point pLocation = new Point(e.Location.X + m_cHoriKerija.Value, e.Location.Y + m_cVertKerija.Value);
            Cursor cKursor = Cursors.Default;
            // margime nägu?
            if (m_bMärgiNägu)
            {
                if (e.Button == MouseButtons.Left)
                {
                    m_ptHiirLiiguta = pLocation;
                    // The far corner follows the mouse and the press point stays fixed, both
                    // converted to photo pixels.
                    int nX1 = (m_ptHiirAlla.X) * 100 / m_nSuum;
                    int nX2 = (m_ptHiirLiiguta.X) * 100 / m_nSuum;
                    int nY1 = (m_ptHiirAlla.Y) * 100 / m_nSuum;
                    int nY2 = (m_ptHiirLiiguta.Y) * 100 / m_nSuum;

                    m_MÄRKRUUTmärgi.m_nX1 = nX1;
                    m_MÄRKRUUTmärgi.m_nX2 = nX2;
                    m_MÄRKRUUTmärgi.m_nY1 = nY1;
                    m_MÄRKRUUTmärgi.m_nY2 = nY2;

                    VärskendaFotoPilt();
                }
            }
            else if (m_nLohiIndeks > 0 && TooMärkeRuut() != null)
            {
                // lohistame märketahvlit, mida ka nähakse seoste tabelist
                if (e.Button == MouseButtons.Left)
                {
                    m_ptHiirLiiguta = pLocation;

                    // The offset is measured from the press point each time and applied to a new
                    // copy of the stored box, so offsets never add up over many moves. At 200
                    // percent, a press at 200 and a move to 260 give 130 − 100 = 30 photo pixels.
                    int nX1 = (m_ptHiirAlla.X) * 100 / m_nSuum;
                    int nX2 = (m_ptHiirLiiguta.X) * 100 / m_nSuum;
                    int nY1 = (m_ptHiirAlla.Y) * 100 / m_nSuum;
                    int nY2 = (m_ptHiirLiiguta.Y) * 100 / m_nSuum;


                    m_MÄRKRUUTlohi = this.TooMärkeRuut().TooKoopia();
                    // Corners move two edges, side handles move one, and 9 moves all four edges by
                    // the same amount, which shifts the whole box.
                    if (m_nLohiIndeks == 1)
                    {
                        m_MÄRKRUUTlohi.m_nX1 += nX2 - nX1;
                        m_MÄRKRUUTlohi.m_nY1 += nY2 - nY1;
                        cKursor = Cursors.SizeNWSE;
                    }
                    else if (m_nLohiIndeks == 5)
                    {
                        m_MÄRKRUUTlohi.m_nX2 += nX2 - nX1;
                        m_MÄRKRUUTlohi.m_nY2 += nY2 - nY1;
                        cKursor = Cursors.SizeNWSE;
                    }
                    else if (m_nLohiIndeks == 3)
                    {
                        m_MÄRKRUUTlohi.m_nX2 += nX2 - nX1;
                        m_MÄRKRUUTlohi.m_nY1 += nY2 - nY1;
                        cKursor = Cursors.SizeNESW;
                    }
                    else if (m_nLohiIndeks == 7)
                    {
                        m_MÄRKRUUTlohi.m_nX1 += nX2 - nX1;
                        m_MÄRKRUUTlohi.m_nY2 += nY2 - nY1;
                        cKursor = Cursors.SizeNESW;
                    }
                    else if (m_nLohiIndeks == 2)
                    {
                        m_MÄRKRUUTlohi.m_nY1 += nY2 - nY1;
                        cKursor = Cursors.SizeNS;
                    }
                    else if (m_nLohiIndeks == 6)
                    {
                        m_MÄRKRUUTlohi.m_nY2 += nY2 - nY1;
                        cKursor = Cursors.SizeNS;
                    }
                    else if (m_nLohiIndeks == 4)
                    {
                        m_MÄRKRUUTlohi.m_nX2 += nX2 - nX1;
                        cKursor = Cursors.SizeWE;
                    }
                    else if (m_nLohiIndeks == 8)
                    {
                        m_MÄRKRUUTlohi.m_nX1 += nX2 - nX1;
                        cKursor = Cursors.SizeWE;
                    }
                    else if (m_nLohiIndeks == 9)
                    {
                        m_MÄRKRUUTlohi.m_nX1 += nX2 - nX1;
                        m_MÄRKRUUTlohi.m_nY1 += nY2 - nY1;
                        m_MÄRKRUUTlohi.m_nX2 += nX2 - nX1;
                        m_MÄRKRUUTlohi.m_nY2 += nY2 - nY1;
                        cKursor = Cursors.SizeAll;
                    }
                    VärskendaFotoPilt();
                }
            }
            else if (m_nLohiIndeks == 0 && TooMärkeRuut() != null)
            {
                // With no gesture active, the same ordered hit test chooses the resize or move
                // cursor, so the cursor matches what a press at that point would start.
                Rectangle rMääratudRuut = this.TooMärkeRuut().TooAla(m_nSuum);
                if (rMääratudRuut.Width > 0 && rMääratudRuut.Height > 0)
                {
                    if (rMääratudRuut.Contains(pLocation))
                    {
                        cKursor = Cursors.SizeAll;
                    }
                    // märketahveli nurkasid
                    Rectangle r1 = new Rectangle(rMääratudRuut.Left - 3, rMääratudRuut.Top - 3, 7, 7);
                    if (r1.Contains(pLocation))
                    {
                        cKursor = Cursors.SizeNWSE;
                    }
                    Rectangle r2 = new Rectangle(rMääratudRuut.Right - 3, rMääratudRuut.Top - 3, 7, 7);
                    if (r2.Contains(pLocation))
                    {
                        cKursor = Cursors.SizeNESW;
                    }
                    Rectangle r3 = new Rectangle(rMääratudRuut.Right - 3, rMääratudRuut.Bottom - 3, 7, 7);
                    if (r3.Contains(pLocation))
                    {
                        cKursor = Cursors.SizeNWSE;
                    }
                    Rectangle r4 = new Rectangle(rMääratudRuut.Left - 3, rMääratudRuut.Bottom - 3, 7, 7);
                    if (r4.Contains(pLocation))
                    {
                        cKursor = Cursors.SizeNESW;
                    }
                    // märketahveli nurkade küljepoolikuid
                    if (rMääratudRuut.Width > 20)
                    {
                        Rectangle r5 = new Rectangle(rMääratudRuut.Left + (rMääratudRuut.Width - 7) / 2,
                                                     rMääratudRuut.Top - 3, 7, 7);
                        if (r5.Contains(pLocation))
                        {
                            cKursor = Cursors.SizeNS;
                        }
                        Rectangle r6 = new Rectangle(rMääratudRuut.Left + (rMääratudRuut.Width - 7) / 2,
                                                     rMääratudRuut.Bottom - 3, 7, 7);
                        if (r6.Contains(pLocation))
                        {
                            cKursor = Cursors.SizeNS;
                        }
                    }
                    if (rMääratudRuut.Height > 20)
                    {
                        Rectangle r7 = new Rectangle(rMääratudRuut.Right - 3,
                                                     rMääratudRuut.Top + (rMääratudRuut.Height - 7) / 2,
                                                     7, 7);
                        if (r7.Contains(pLocation))
                        {
                            cKursor = Cursors.SizeWE;
                        }
                        Rectangle r8 = new Rectangle(rMääratudRuut.Left - 3,
                                                     rMääratudRuut.Top + (rMääratudRuut.Height - 7) / 2,
                                                     7, 7);
                        if (r8.Contains(pLocation))
                        {
                            cKursor = Cursors.SizeWE;
                        }
                    }
                }
            }

            // Applied to the dialog itself. Outside the selected box it goes back to the default
            // arrow.
            this.Cursor = cKursor;
        }

        // akna nupud pildi suurendamiseks/vähendamiseks jmt

        // suurendamise nupp
        private void SuurendaPiltNupp_PiltNuppKlikiSündmus(PiltNupp nupp)
        {
            // Steps of 20 percent up to 400: 100 becomes 120, and 390 becomes 400.
            m_nSuum = m_nSuum + 20;
            if (m_nSuum > 400)
            {
                m_nSuum = 400;
            }
            // The status bar is updated before redrawing so the new percentage shows with the new
            // image.
            SätiFotoInfo(System.IO.Path.GetExtension(m_REDIFOTO.TooFailiTee(m_cRaam)).ToUpper(), m_bmFoto != null ? m_bmFoto.Size : Size.Empty, m_nSuum);
            VärskendaFotoPilt();
        }

        // vähendamise nupp
        private void VähendaPiltNupp_PiltNuppKlikiSündmus(PiltNupp nupp)
        {
            // Steps down by 20 percent with a floor of 20.
            m_nSuum = m_nSuum - 20;
            if (m_nSuum < 20)
            {
                m_nSuum = 20;
            }
            SätiFotoInfo(System.IO.Path.GetExtension(m_REDIFOTO.TooFailiTee(m_cRaam)).ToUpper(), m_bmFoto != null ? m_bmFoto.Size : Size.Empty, m_nSuum);
            VärskendaFotoPilt();
        }


        // sobitab foto vaatesse
        private void SobitaPiltNupp_PiltNuppKlikiSündmus(PiltNupp nupp)
        {
            if (m_bmFoto == null)
            {
                return;
            }
            Size cVaatePind = m_cMuudaFotoVaade.ClientSize;
            Size cKujund = new Size(m_bmFoto.Width, m_bmFoto.Height);

            // Takes the smaller of the width and height ratios so the whole image fits. For a 2000
            // x 1000 photo in a 500 x 400 view, X gives 25 and Y gives 40, so the zoom becomes 25.
            // This result does not follow the 20 to 400 steps: a 32 px icon in a 400 px view gives
            // 1250.
            int nXSuurendus = 100 * cVaatePind.Width / cKujund.Width;
            int nYSuurendus = 100 * cVaatePind.Height / cKujund.Height;

            if (nXSuurendus < nYSuurendus)
            {
                m_nSuum = nXSuurendus;
            }
            else
            {
                m_nSuum = nYSuurendus;
            }
            SätiFotoInfo(System.IO.Path.GetExtension(m_REDIFOTO.TooFailiTee(m_cRaam)).ToUpper(), m_bmFoto.Size, m_nSuum);
            VärskendaFotoPilt();
        }

        // ----------------------------------------

        private void MärgiNäguNupp_Click(object sender, EventArgs e)
        {
            // märgime nägu pildil
            if (MessageBox.Show("To mark a face in a photo\n\n" +
                            "-click on one corner of the imaginary face square \n" +
                            "-Drag the mouse to the opposite corner of the face\n" +
                            "-Release the mouse in the opposite corner.\n\n" +
                            "Tell the person's face then a red square.\n" +
                            "You can change the position of the red square later.",
                            "Family Tree", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Marking starts only after the user accepts the prompt. The button is enabled
                // only with a selected link, which HiirÜles needs in order to store the box.
                m_bMärgiNägu = true;
                // A new all-zero box, which the first left press moves to the press point.
                m_MÄRKRUUTmärgi = new MÄRKRUUT();
                m_MÄRKRUUTmärgi.m_nX1 = 0;
                m_MÄRKRUUTmärgi.m_nX2 = 0;
                m_MÄRKRUUTmärgi.m_nY1 = 0;
                m_MÄRKRUUTmärgi.m_nY2 = 0;

                VärskendaFotoPilt();
            }
        }

        // märgib fotoseose isikufotoks
        private void IsikufotoRuut_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the flag into the selected link and redraws, so the box changes between red
            // and blue.
            if (this.SeotudObjektidLoend.SelectedItems.Count > 0)
            {
                int nValitudIndeks = this.SeotudObjektidLoend.SelectedItems[0].Index;
                this.m_arrFotoSeotud[nValitudIndeks].m_bPersonaal = this.IsikufotoRuut.Checked;
                VärskendaFotoPilt();
            }
        }

        // kirjelduse muutmine
        private void KuupäevBoks_TekstMuutusSündmus(Control juhtija)
        {
            // The date box reports changes through its own event, so it is copied on every change.
            this.m_REDIFOTO.m_strKuupäev = this.KuupäevBoks.Tekst;
        }

        private void PealkiriBoks_TextChanged(object sender, EventArgs e)
        {
            // Only edits made while the box has focus are copied, which skips the values assigned
            // in the constructor. The place and notes boxes follow the same rule.
            if (PealkiriBoks.Focused)
            {
                m_REDIFOTO.m_strTiitel = this.PealkiriBoks.Text;
            }
        }

        private void KohtBoks_TextChanged(object sender, EventArgs e)
        {
            if (KohtBoks.Focused)
            {
                m_REDIFOTO.m_strAsukoht = KohtBoks.Text;
            }
        }

        private void MärkmedBoks_TextChanged(object sender, EventArgs e)
        {
            if (this.MärkmedBoks.Focused)
            {
                m_REDIFOTO.m_strMärkmed = this.MärkmedBoks.Text;
            }
        }

        // OK-nupp dialoogi aknas
        private void OKNupp_Click(object sender, EventArgs e)
        {
            // fotoseosed salvestame
            m_REDIFOTO.m_arrFOTOSEOTUD.Clear();

            // The link list is rebuilt from the rows in display order, using the Tag objects,
            // which are the working entries and carry any box and flag edits.
            for (int nAllIndeks = 0; nAllIndeks < SeotudObjektidLoend.Items.Count; nAllIndeks++)
            {
                FOTOSEOTUD cAllSeotudFoto = (FOTOSEOTUD)SeotudObjektidLoend.Items[nAllIndeks].Tag;
                m_REDIFOTO.m_arrFOTOSEOTUD.Add(cAllSeotudFoto);
            }
            // Setting DialogResult closes the modal dialog with OK. Cancel closes through
            // LoobuNupp's DialogResult and leaves the link list unchanged, though title, place,
            // notes and date edits are already in m_REDIFOTO.
            this.DialogResult = DialogResult.OK;
        }

        // lisab olekuribale foto infot
        // strLaiend      - faili laiend
        // cFoto          - foto laiuskõrgus pikslites
        // nSuum          - foto näitamise suurendus protsentides
        private void SätiFotoInfo(string strLaiend, Size cFoto, int nSuum)
        {
            // A file with no extension leaves the first label as it was. Otherwise the leading dot
            // is removed, so ".JPG" shows as "JPG".
            if (strLaiend != "")
            {
                this.Olekuriba.Items[0].Text = strLaiend.Substring(1); // jätame vasakpoolse punkti kärbiliselt maha
            }
            // Shows the unscaled size, such as 1024x768, and the zoom as a percentage, such as
            // 120%.
            this.Olekuriba.Items[1].Text = cFoto.Width.ToString() + "x" + cFoto.Height.ToString();
            this.Olekuriba.Items[2].Text = nSuum.ToString() + "%";
        }

    }
}
