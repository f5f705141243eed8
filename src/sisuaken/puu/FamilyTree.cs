/*
 * Two WinForms controls for a family-tree view, each holding a reference to the main frame
 * `RaamAken` and routing every action through it. `SormusNupp` marks the link between a couple and
 * a child. With no family set, it draws a dashed empty box, and a left click asks the frame to add
 * parents for the stored child. Once `SätiSormus` supplies a family, it shows a status picture
 * that opens the family editor. `SuurKaart` is an enlarged person card: `SätiIsik` builds its
 * child controls, either the person's name, years, photo, tab pages and buttons, or an "Add
 * spouse" placeholder. Mouse input selects, edits or adds a spouse through the frame, wrapping
 * each save between `LisaTEGEVUSMiinus` and `LisaTEGEVUSPluss`.
 */
using Sugupuu.dialoog;
using Sugupuu.info;
using Sugupuu.juhtija;
using Sugupuu.objektid;
using Sugupuu.paneel;
using Sugupuu.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sugupuu.sisuaken.puu
{
    /// <summary>
    /// Holds what `TooKoopia` returns for a family and a child, and switches look and click
    /// behaviour on whether the family is null.
    /// </summary>
    public class SormusNupp : Control
    {
        private RaamAken m_cRaam;
        /// <summary>
        /// Used only in the no-family state, as the person whose parents the frame is asked to add.
        /// </summary>
        private ISIK m_IsikLaps;
        /// <summary>
        /// Null means the no-family state, which decides both what `Joonista` draws and whether
        /// `MouseDown` does anything.
        /// </summary>
        private PEREKOND m_Perekond;

        /// <summary>
        /// Only wires events; nothing is stored or drawn until `SätiSormus` is called.
        /// </summary>
        public SormusNupp(RaamAken raam)
        {
            m_cRaam = raam;
            Paint += SormusNupp_Paint;
            MouseDown += SormusNupp_MouseDown;
        }
        /// <summary>
        /// Acts only on the left button, only when there is no family and a child is stored; every
        /// other combination is ignored.
        /// </summary>
        private void SormusNupp_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // kas on perega
                if (m_Perekond == null)
                {
                    // kas on laps
                    if (m_IsikLaps != null)
                    {
                        m_cRaam.LisaVanemad(m_IsikLaps);
                    }
                }
            }
        }
        private void SormusNupp_Paint(object sender, PaintEventArgs e)
        {
            Joonista(e.Graphics);
        }
        /// <summary>
        /// Paints only in the no-family state: a white fill plus a dashed outline (4 on, 2 off).
        /// The rectangle is one pixel smaller than the client size so the right and bottom edges
        /// stay visible; with a family nothing is painted here.
        /// </summary>
        private void Joonista(Graphics g)
        {
            if (m_Perekond == null)
            {
                Pen pPeegliosa = new Pen(Color.FromArgb(64, 64, 64));
                pPeegliosa.DashPattern = new float[] { 4, 2 };

                g.FillRectangle(new SolidBrush(Color.White), ClientRectangle);
                Rectangle rRaam = new Rectangle(0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
                g.DrawRectangle(pPeegliosa, rRaam);
            }
        }
        /// <summary>
        /// A null argument clears the matching field, so passing a null family returns the control
        /// to the dashed-box state on the next paint.
        /// </summary>
        public void SätiSormus(PEREKOND Perekond, ISIK IsikLaps)
        {
            if (Perekond != null)
            {
                m_Perekond = Perekond.TooKoopia();
            }
            else
            {
                m_Perekond = null;
            }

            if (IsikLaps != null)
            {
                m_IsikLaps = IsikLaps.TooKoopia();
            }
            else
            {
                m_IsikLaps = null;
            }

            if (m_Perekond != null)
            {
                Bitmap bmPilt = null;

                // kas abielus
                if (m_Perekond.m_Staatus == PERESTAATUS.ABIELUS)
                {
                    bmPilt = Resources.abielus;
                }
                else
                {
                    bmPilt = Resources.lahus;
                }

                // Each call with a family adds another picture box to `Controls` at the same 16x16
                // top-left spot.
                PictureBox cPilt = new PictureBox();
                cPilt.Image = bmPilt;

                Rectangle rCaptionRisttis = new Rectangle(0, 0, 16, 16);
                cPilt.SetBounds(rCaptionRisttis.X, rCaptionRisttis.Y, rCaptionRisttis.Width, rCaptionRisttis.Height);
                cPilt.Click += CPilt_Click;
                Controls.Add(cPilt);
            }

            // Forces `Joonista` to run for the new state, so the dashed box appears or stops being
            // drawn.
            Invalidate();
        }
        /// <summary>
        /// Hands the stored family copy to the frame's family editor with `false` as the second
        /// argument.
        /// </summary>
        private void CPilt_Click(object sender, EventArgs e)
        {
            if (m_Perekond != null)
            {
                m_cRaam.RedigeeriPerekond(m_Perekond, false);
            }
        }
    }
    /// <summary>
    /// Person card on one side (`m_POOL`) of a couple; with no person it becomes a placeholder for
    /// adding the missing spouse.
    /// </summary>
    public class SuurKaart : PuuKaart
    {
        private RaamAken m_cRaam;
        /// <summary>
        /// Set only by `SätiIsik`; `LisaAbikaasa` searches its `m_arrKAART` for this card, so
        /// `SätiIsik` must run first.
        /// </summary>
        private PuuÜmbris m_cPuuÜmbris;
        /// <summary>
        /// Area covered by the tab host, excluded from painting in `Joonista`; stays empty until a
        /// person is set.
        /// </summary>
        private Rectangle m_rMitteJoonistaAla = Rectangle.Empty;
        /// <summary>
        /// Tooltip whose text is built in `SätiIsik` from the person's name, gender and birth and
        /// death facts.
        /// </summary>
        private ToolTip m_Kohtspikker;

        /// <summary>
        /// Bounds are set here because `SätiIsik` lays out everything from `ClientSize`.
        /// </summary>
        public SuurKaart(Rectangle rRaam, RaamAken raam)
        {
            m_cRaam = raam;
            SetBounds(rRaam.X, rRaam.Y, rRaam.Width, rRaam.Height);
            m_bLOODUD = true;
            m_Kohtspikker = new ToolTip();
            Paint += SuurKaart_Paint;
            MouseDown += SuurKaart_MouseDown;
            MouseUp += SuurKaart_MouseUp;
        }
        /// <summary>
        /// The menu opens on button release, at the pointer, and is rebuilt by `TooMenüü` each
        /// time.
        /// </summary>
        private void SuurKaart_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenuStrip cMenüü = TooMenüü();
                cMenüü.Font = new Font("Segoe UI", 10);
                cMenüü.Show(this, e.Location);
            }
        }
        /// <summary>
        /// On a card with a person, any button first selects it through `VärskendaIsik` and redraws
        /// the tree. Only once it is already selected does a double click (`Clicks == 2`) open the
        /// editor. A right click on an unselected card therefore selects it, then `MouseUp` shows
        /// the menu.
        /// </summary>
        private void SuurKaart_MouseDown(object sender, MouseEventArgs e)
        {
            // kas on isik
            if (m_ISIK != null)
            {
                if (!m_cRaam.m_ideValitud.OnSama(m_ISIK.m_IDE))
                {
                    m_cRaam.VärskendaIsik(m_ISIK);
                    m_cRaam.KuvaTegevus(VAATEAKEN.PUU);
                }
                else
                {
                    if (e.Clicks == 2)
                    {
                        RedigeeriIsik();
                    }
                }
            }
            else
            {
                if (e.Button == MouseButtons.Left)
                {
                    LisaAbikaasa();
                }
            }
        }
        /// <summary>
        /// Creates a spouse for the partner shown on the card paired with this placeholder. Both
        /// caption searches are identical: they find this card in the container list and take the
        /// partner card's person name. If this card is not in the list, the caption stays empty.
        /// The partner card and its person must be non-null here.
        /// </summary>
        private void LisaAbikaasa()
        {
            string strLisaAbikaasaCaption = "";
            List<PuuKaart> kAllolevadKaardid = m_cPuuÜmbris.m_arrKAART;
            if (m_POOL == POOL.VASAKUL)
            {
                int nIndex = 0;
                for (nIndex = 0; nIndex < kAllolevadKaardid.Count; nIndex++)
                {
                    PuuKaart cKaart = kAllolevadKaardid[nIndex];
                    // leia vastav üksik
                    if (cKaart == this)
                    {
                        strLisaAbikaasaCaption = "Add spouse " + cKaart.m_cPartnerKaart.m_ISIK.TooNimi();
                        break;
                    }
                }
            }
            else
            {
                int nIndex = 0;
                for (nIndex = 0; nIndex < kAllolevadKaardid.Count; nIndex++)
                {
                    PuuKaart cKaart = kAllolevadKaardid[nIndex];
                    // leia vastav üksik
                    if (cKaart == this)
                    {
                        strLisaAbikaasaCaption = "Add spouse " + cKaart.m_cPartnerKaart.m_ISIK.TooNimi();
                        break;
                    }
                }
            }

            // The new person gets a free id from the frame. The left side is given male gender and
            // the right side female, and the side is copied so the dialog and later layout know
            // it.
            ISIK cIsik = new ISIK();
            cIsik.m_IDE.m_nID = m_cRaam.TooVabaIsikID();
            // paneme sugu
            if (m_POOL == POOL.VASAKUL)
            {
                cIsik.m_SUGU = SUGU.MEES;
            }
            else
            {
                cIsik.m_SUGU = SUGU.NAINE;
            }
            cIsik.m_POOL = m_POOL;
            IsikDlg cIsikDlg = new IsikDlg(cIsik, m_cRaam.m_arrFOTO, m_cRaam);
            cIsikDlg.Text = strLisaAbikaasaCaption;
            // Nothing changes unless the dialog returns OK; the dialog is disposed at the end
            // either way.
            if (cIsikDlg.ShowDialog() == DialogResult.OK)
            {
                m_cRaam.LisaTEGEVUSMiinus();

                // The stored person is the frame's `KOPEERIisik` result from the dialog's edited
                // person, not the dialog object itself.
                ISIK cIsikUus = m_cRaam.KOPEERIisik(cIsikDlg.m_ISIK);

                // The argument order keeps the left card's person first: on the left side the new
                // person is first and the partner second, and on the right side the reverse. The
                // family is created with `ABIELUS` and a null last argument. The family is saved
                // before the partner.
                if (m_POOL == POOL.VASAKUL)
                {
                    int nIndex = 0;
                    for (nIndex = 0; nIndex < kAllolevadKaardid.Count; nIndex++)
                    {
                        PuuKaart cKaart = kAllolevadKaardid[nIndex];
                        // leia vastav üksik
                        if (cKaart == this)
                        {
                            PEREKOND cPerekond = m_cRaam.LisaPerekond(cIsikUus, cKaart.m_cPartnerKaart.m_ISIK, PERESTAATUS.ABIELUS, null);
                            m_cRaam.SALVESTApere(cPerekond);
                            m_cRaam.SALVESTAisik(cKaart.m_cPartnerKaart.m_ISIK);
                            break;
                        }
                    }
                }
                else
                {
                    int nIndex = 0;
                    for (nIndex = 0; nIndex < kAllolevadKaardid.Count; nIndex++)
                    {
                        PuuKaart cKaart = kAllolevadKaardid[nIndex];
                        // leia vastav üksik
                        if (cKaart == this)
                        {
                            PEREKOND cPerekond = m_cRaam.LisaPerekond(cKaart.m_cPartnerKaart.m_ISIK, cIsikUus, PERESTAATUS.ABIELUS, null);
                            m_cRaam.SALVESTApere(cPerekond);
                            m_cRaam.SALVESTAisik(cKaart.m_cPartnerKaart.m_ISIK);
                            break;
                        }
                    }
                }
                // The new person is saved after the family and partner, for both sides.
                m_cRaam.SALVESTAisik(cIsikUus);

                // The frame's photo list is replaced by copies of the dialog's full list, then
                // saved and rebuilt, the same sequence as in `RedigeeriIsik`.
                m_cRaam.m_arrFOTO.Clear();
                for (int nIndex = 0; nIndex < cIsikDlg.m_arrKOIKFOTOD.Count; nIndex++)
                {
                    m_cRaam.m_arrFOTO.Add(cIsikDlg.m_arrKOIKFOTOD[nIndex].TooKoopia());
                }
                m_cRaam.SalvestaKoikFotod();
                m_cRaam.KoostaPersonaalFotod();

                // Selects the new person and redraws the tree before the closing
                // `LisaTEGEVUSPluss`.
                m_cRaam.VärskendaIsik(cIsikUus);
                m_cRaam.KuvaTegevus(VAATEAKEN.PUU);

                m_cRaam.LisaTEGEVUSPluss();
            }
            cIsikDlg.Dispose();
        }

        private void SuurKaart_Paint(object sender, PaintEventArgs e)
        {
            Joonista(e.Graphics);
        }
        /// <summary>
        /// Each call adds a new set of child controls to `Controls` without removing earlier ones.
        /// The 1x1 bitmap's `Graphics` exists only to measure text and is disposed at the end.
        /// </summary>
        public void SätiIsik(ISIK isik, IDE ideValitud, PuuÜmbris cPuuÜmbris)
        {
            m_ISIK = isik;
            m_cPuuÜmbris = cPuuÜmbris;
            Size nSuurus = ClientSize;

            // ettevalmistame joonistamise
            Bitmap bm = new Bitmap(1, 1);
            Graphics dc = Graphics.FromImage(bm);

            if (m_ISIK != null)
            {
                // Gives the person a back-reference to this card.
                m_ISIK.m_cPuuKaart = this;

                // The gender line is added only for `MEES`, `NAINE` or `TEADMATA`, and the born or
                // dead lines only when those facts exist. Date and place text go in unchanged.
                string strKoht = "";
                strKoht += "Name: " + m_ISIK.TooNimi() + "\n";
                if (m_ISIK.m_SUGU == SUGU.MEES)
                {
                    strKoht += "Gender: male\n";
                }
                if (m_ISIK.m_SUGU == SUGU.NAINE)
                {
                    strKoht += "Gender: female\n";
                }
                if (m_ISIK.m_SUGU == SUGU.TEADMATA)
                {
                    strKoht += "Gender: unknown\n";
                }
                FAKT cFaktSünd = m_ISIK.TooFakt(new FTÄHENDUSED().SÜND);
                if (cFaktSünd != null)
                {
                    strKoht += "Born " + cFaktSünd.m_strKuupäev + " place " + cFaktSünd.m_strKoht + "\n";
                }
                FAKT cFaktSurm = m_ISIK.TooFakt(new FTÄHENDUSED().SURM);
                if (cFaktSurm != null)
                {
                    strKoht += "Dead " + cFaktSurm.m_strKuupäev + " place " + cFaktSurm.m_strKoht + "\n";
                }
                m_Kohtspikker.SetToolTip(this, strKoht);

                // The photo size returned by the frame sets both where the photo sits and how wide
                // the name may wrap.
                Size nFotoSuurus = m_cRaam.TooFotoSuurus(66);

                Font cCaptionDatesFont = new Font("Segoe UI", 10, FontStyle.Underline);

                PealdisBoks cCaptionNimi = new PealdisBoks(m_ISIK.TooNimi(), m_ISIK.TooTaust(m_cRaam), true, false);
                StringFormat cFormatNimi = new StringFormat(StringFormat.GenericTypographic);
                cFormatNimi.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
                // Wrap width is the card width minus photo width minus 8. For example, a 300 px
                // card with a 60 px photo wraps at 232, and the photo below sits at x = 300 - 64 =
                // 236. The +2 and +1 on the bounds absorb truncation of the float size.
                SizeF nSuuruseFaktCaptionNimi = dc.MeasureString(m_ISIK.TooNimi(), cCaptionDatesFont, nSuurus.Width - (nFotoSuurus.Width + 8), cFormatNimi);
                cCaptionNimi.SetBounds(4, 3, (int)nSuuruseFaktCaptionNimi.Width + 2, (int)nSuuruseFaktCaptionNimi.Height + 1);
                Controls.Add(cCaptionNimi);

                FotoBoks cCaptionFotoIsik = new FotoBoks();
                cCaptionFotoIsik.SetBounds(nSuurus.Width - (nFotoSuurus.Width + 4), 4, nFotoSuurus.Width, nFotoSuurus.Height);
                cCaptionFotoIsik.SätiFoto(m_ISIK.m_bmFoto, m_cRaam, m_ISIK, false);
                Controls.Add(cCaptionFotoIsik);

                // Each date is parsed with `DateTime.Parse` and reduced to its year. A date that
                // fails to parse is swallowed, and that side stays null.
                FAKT cFaktIsikSünnikuupäev = m_ISIK.TooFakt(new FTÄHENDUSED().SÜND);
                FAKT cFaktIsikSurmakuupäev = m_ISIK.TooFakt(new FTÄHENDUSED().SURM);
                string strIsikuElueaeg = null;
                if (cFaktIsikSünnikuupäev != null)
                {
                    try
                    {
                        DateTime dtElueAeg = DateTime.Parse(cFaktIsikSünnikuupäev.m_strKuupäev);
                        strIsikuElueaeg = dtElueAeg.ToString("yyyy");
                    }
                    catch
                    {
                    }
                }

                string strIsikuElueaeg2 = null;
                if (cFaktIsikSurmakuupäev != null)
                {
                    try
                    {
                        DateTime dtElueAeg = DateTime.Parse(cFaktIsikSurmakuupäev.m_strKuupäev);
                        strIsikuElueaeg2 = dtElueAeg.ToString("yyyy");
                    }
                    catch
                    {
                    }
                }

                // Birth only gives "1900", death only gives "? - 1980", both give "1900 - 1980",
                // and neither leaves an empty caption.
                string strCaption = "";
                if (strIsikuElueaeg != null && strIsikuElueaeg2 == null)
                {
                    strCaption = strIsikuElueaeg;
                }
                else
                if (strIsikuElueaeg == null && strIsikuElueaeg2 != null)
                {
                    strCaption = "? - " + strIsikuElueaeg2;
                }
                else
                if (strIsikuElueaeg != null && strIsikuElueaeg2 != null)
                {
                    strCaption = strIsikuElueaeg + " - " + strIsikuElueaeg2;
                }

                Font cCaptionDatesFont1 = new Font("Segoe UI", 10);

                PealdisBoks cCaptionAeg = new PealdisBoks(strCaption, m_ISIK.TooTaust(m_cRaam), false, false);
                StringFormat cFormatAeg = new StringFormat(StringFormat.GenericTypographic);
                cFormatAeg.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
                SizeF nSuuruseFaktCaptionAeg = dc.MeasureString(strCaption, cCaptionDatesFont1, nSuurus.Width - (nFotoSuurus.Width + 8), cFormatAeg);
                int nTekstPosX = 4;
                // The years line starts 4 px below the measured name height, which itself starts
                // at y = 3.
                int nTekstPosY = (int)3 + (int)nSuuruseFaktCaptionNimi.Height + 4;
                Rectangle rCaptionAeg = new Rectangle(nTekstPosX, nTekstPosY, (int)nSuuruseFaktCaptionAeg.Width + 1, (int)nSuuruseFaktCaptionAeg.Height + 1);
                cCaptionAeg.SetBounds(rCaptionAeg.X, rCaptionAeg.Y, rCaptionAeg.Width, rCaptionAeg.Height);
                Controls.Add(cCaptionAeg);

                // kontakt
                TabControl cKontaktTabPage = new TabControl();
                cKontaktTabPage.Font = new Font("Segoe UI", 10);
                Control cCaptionFotoTabPage2 = new Control();
                cCaptionFotoTabPage2.BackColor = SystemColors.Control;

                ÜldineAken pPildid = new ÜldineAken(m_cRaam, m_ISIK);
                pPildid.Margin = new Padding(2, 2, 2, 2);

                pPildid.Text = "General";
                cKontaktTabPage.TabPages.Add(pPildid);

                InfoAken tFoto = new InfoAken(m_cRaam, m_ISIK);
                tFoto.Margin = new Padding(2, 2, 2, 2);
                tFoto.Text = "Info";
                cKontaktTabPage.TabPages.Add(tFoto);

                KontaktAndmedAken cKontakt = new KontaktAndmedAken(m_cRaam, m_ISIK);
                cKontakt.Margin = new Padding(2, 2, 2, 2);
                cKontakt.Text = "Contact";
                cKontaktTabPage.TabPages.Add(cKontakt);

                MärkmedAken pMärkmed = new MärkmedAken(m_cRaam, m_ISIK);
                pMärkmed.Margin = new Padding(2, 2, 2, 2);
                pMärkmed.Text = "Notes";
                cKontaktTabPage.TabPages.Add(pMärkmed);

                cKontaktTabPage.Dock = DockStyle.Fill;
                Rectangle rCaptionFotoTabPage2 = new Rectangle(4, (int)cCaptionFotoIsik.Bottom + 2, nSuurus.Width - 8, nSuurus.Height - ((int)cCaptionFotoIsik.Bottom + 34));
                cCaptionFotoTabPage2.SetBounds(rCaptionFotoTabPage2.X, rCaptionFotoTabPage2.Y, rCaptionFotoTabPage2.Width, rCaptionFotoTabPage2.Height);
                cCaptionFotoTabPage2.Controls.Add(cKontaktTabPage);
                Controls.Add(cCaptionFotoTabPage2);

                // The same rectangle as the tab host, so `Joonista` leaves that area to the tabs.
                m_rMitteJoonistaAla = new Rectangle(0 + 4, ((int)cCaptionFotoIsik.Bottom + 2), nSuurus.Width - 8, nSuurus.Height - ((int)cCaptionFotoIsik.Bottom + 34));

                Button cMuudaNupp = new Button();
                cMuudaNupp.Text = "Edit";
                cMuudaNupp.Font = cCaptionDatesFont1;
                // Edit sits at x = Width - 134 and Photos at x = Width - 68, both 64 wide, giving
                // a 2 px gap and a 4 px right margin.
                cMuudaNupp.SetBounds(nSuurus.Width - (134), nSuurus.Height - 30, 64, 26);
                cMuudaNupp.Click += CMuudaNupp_Click;
                Controls.Add(cMuudaNupp);

                Button cFotodNupp = new Button();
                cFotodNupp.Text = "Photos";
                cFotodNupp.Font = cCaptionDatesFont1;
                cFotodNupp.SetBounds(nSuurus.Width - (68), nSuurus.Height - 30, 64, 26);
                cFotodNupp.Click += CFotodNupp_Click;
                Controls.Add(cFotodNupp);
            }
            else
            {
                // No person, mother or father - Add spouse

                PictureBox cCaptionPilt = new PictureBox();
                cCaptionPilt.Cursor = Cursors.Hand;

                if (m_POOL == POOL.VASAKUL)
                {
                    cCaptionPilt.Image = Resources.lisaisa14;
                }
                else
                {
                    cCaptionPilt.Image = Resources.lisaema14;
                }

                Rectangle rCaptionPilt = new Rectangle(4, 4, 14, 14);
                cCaptionPilt.SetBounds(rCaptionPilt.X, rCaptionPilt.Y, rCaptionPilt.Width, rCaptionPilt.Height);

                Controls.Add(cCaptionPilt);

                Font cCaptionDatesFont = new Font("Segoe UI", 10, FontStyle.Underline);

                string strCaption = "Add spouse";
                PealdisBoks pCaption = new PealdisBoks(strCaption, Color.White, true, false);
                StringFormat cFormat = new StringFormat(StringFormat.GenericTypographic);
                cFormat.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
                SizeF nSuuruseFaktCaption = dc.MeasureString(strCaption, cCaptionDatesFont, nSuurus.Width - 24, cFormat);
                int nTekstPosX = 20;
                int nTekstPosY = 3;
                Rectangle rCaption = new Rectangle(nTekstPosX, nTekstPosY, (int)nSuuruseFaktCaption.Width + 2, (int)nSuuruseFaktCaption.Height + 1);
                pCaption.SetBounds(rCaption.X, rCaption.Y, rCaption.Width, rCaption.Height);
                Controls.Add(pCaption);
                pCaption.Click += CPealdis_Click;

                cCaptionPilt.Click += CPilt_Click;
            }
            // Releases the measuring surfaces, then repaints so the new border and background
            // appear.
            dc.Dispose();
            bm.Dispose();
            Invalidate();
        }

        private void CFotodNupp_Click(object sender, EventArgs e)
        {
            m_cRaam.HaldaFotod(m_ISIK);
        }

        /// <summary>
        /// Shows the same menu as a right click, just under the button's left edge. `Left` and
        /// `Bottom` are in card coordinates, which matches `Show(this, ...)`.
        /// </summary>
        private void CMuudaNupp_Click(object sender, EventArgs e)
        {
            ContextMenuStrip cMenüü = TooMenüü();
            cMenüü.Font = new Font("Segoe UI", 10);
            cMenüü.Show(this, new Point((sender as Button).Left, (sender as Button).Bottom));
        }

        private void CPilt_Click(object sender, EventArgs e)
        {
            LisaAbikaasa();
        }
        private void CPealdis_Click(object sender, EventArgs e)
        {
            LisaAbikaasa();
        }
        /// <summary>
        /// The whole client is filled with the tree background first, so the corners outside the
        /// rounded path (radius 7) keep the tree colour. The fill path uses the full size, and the
        /// outline path is one pixel smaller so the outline stays inside.
        /// </summary>
        private void Joonista(Graphics g)
        {
            Size nSuurus = ClientSize;
            g.FillRectangle(new SolidBrush(m_cRaam.m_clPuuTagaplaan), new Rectangle(0, 0, nSuurus.Width, nSuurus.Height));
            GraphicsPath gRaam = RaamAken.UmarRuut(new Rectangle(0, 0, nSuurus.Width - 1, nSuurus.Height - 1), 7);
            GraphicsPath gRaam1 = RaamAken.UmarRuut(new Rectangle(0, 0, nSuurus.Width, nSuurus.Height), 7);

            if (m_ISIK != null)
            {
                // Clipping out the tab host keeps the fill and outline from painting over the
                // tabs; `ResetClip` restores full drawing afterwards.
                g.ExcludeClip(m_rMitteJoonistaAla);
                g.FillPath(new SolidBrush(m_ISIK.TooTaust(m_cRaam)), gRaam1);
                g.DrawPath(new Pen(Color.FromArgb(92, 92, 92)), gRaam);
                // A selected person gets a 2 px black 90-degree arc in the 7x7 bottom-right
                // corner.
                if (m_ISIK.m_IDE.OnSama(m_cRaam.m_ideValitud))
                {
                    Pen pIsikuRaam = new Pen(Color.FromArgb(0, 0, 0), 2);
                    g.DrawArc(pIsikuRaam, new Rectangle(Width - 8, Height - 8, 7, 7), 0, 90);
                }
                g.ResetClip();
            }
            else
            {
                // The placeholder gets a window-colour fill and a dashed outline (5 on, 2 off).
                g.FillPath(SystemBrushes.Window, gRaam1);
                Pen pPeegliosa = new Pen(Color.FromArgb(92, 92, 92));
                pPeegliosa.DashPattern = new float[] { 5, 2 };

                g.DrawPath(pPeegliosa, gRaam);
            }
        }
        /// <summary>
        /// The dialog receives `TooKoopia` of the person, and only on OK does the result reach the
        /// frame. The steps after OK match `LisaAbikaasa` except that no family is created.
        /// </summary>
        private void RedigeeriIsik()
        {
            IsikDlg cDlg = new IsikDlg(m_ISIK.TooKoopia(), m_cRaam.m_arrFOTO, m_cRaam);
            cDlg.Text = "Edit " + m_ISIK.TooNimi();
            if (cDlg.ShowDialog() == DialogResult.OK)
            {
                m_cRaam.LisaTEGEVUSMiinus();

                ISIK cIsikUus = m_cRaam.KOPEERIisik(cDlg.m_ISIK);
                m_cRaam.SALVESTAisik(cIsikUus);

                m_cRaam.m_arrFOTO.Clear();
                for (int nIndex = 0; nIndex < cDlg.m_arrKOIKFOTOD.Count; nIndex++)
                {
                    m_cRaam.m_arrFOTO.Add(cDlg.m_arrKOIKFOTOD[nIndex].TooKoopia());
                }
                m_cRaam.SalvestaKoikFotod();
                m_cRaam.KoostaPersonaalFotod();

                m_cRaam.VärskendaIsik(cIsikUus);
                m_cRaam.KuvaTegevus(VAATEAKEN.PUU);

                m_cRaam.LisaTEGEVUSPluss();
            }
            cDlg.Dispose();
        }
        /// <summary>
        /// Items come from the frame's `TooIsikMenüü` for the current person, which is null when a
        /// placeholder card is right-clicked.
        /// </summary>
        private ContextMenuStrip TooMenüü()
        {
            ContextMenuStrip cMenuu = new ContextMenuStrip();

            ISIK cIsik = m_ISIK;

            List<ToolStripItem> aMenüüKood = m_cRaam.TooIsikMenüü(cIsik);
            for (int nMenüüIndeks = 0; nMenüüIndeks < aMenüüKood.Count; nMenüüIndeks++)
            {
                cMenuu.Items.Add(aMenüüKood[nMenüüIndeks]);
            }
            return cMenuu;
        }
    }
}
