/*
 * Draws a scrollable summary of one person on a tab page: the birth, death and burial facts with
 * their optional fields, then the spouse, the siblings, the ID and the last-updated text. Layout
 * and Resize both call KüljendaAknad, which sets the value column's position and width and then
 * calls ArvutaKõrgus. ArvutaKõrgus measures the same rows on an offscreen bitmap to set the scroll
 * bar's range. Paint calls Joonista, which draws the rows starting at minus the scroll value, so
 * the text slides up as the bar moves. The two passes must produce the same rows in the same
 * order, or the scroll range will not match what is drawn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Sugupuu.objektid;

namespace Sugupuu.info {

    public class ÜldineAken : TabPage {

        /// <summary>
        /// Its Value is the pixel offset subtracted from every row's Y in Joonista; KüljendaAknad
        /// sets its bounds and ArvutaKõrgus sets its range.
        /// </summary>
        VScrollBar m_cVertKerija;
        /// <summary>
        /// Supplies the spouse lookup and the full list of persons that sibling matching scans.
        /// </summary>
        RaamAken m_cRaam;
        Font m_fKiri;
        /// <summary>
        /// Set only by KüljendaAknad and zero until the first layout: labels start at x 0, values
        /// at this X and wrap within m_nTekstiLaius, and m_nTekstiVahe is the extra gap after each
        /// row.
        /// </summary>
        int m_nTekstiAlgusX;
        int m_nTekstiLaius;
        int m_nTekstiVahe;
        ISIK m_ISIK;

        /// <summary>
        /// The bar is added to Controls so it paints itself over the right strip, which Joonista
        /// leaves out of its clip area.
        /// </summary>
        public ÜldineAken(RaamAken raam, ISIK isik) {
            m_cRaam = raam;
            m_ISIK = isik;
            m_cVertKerija = new VScrollBar();
            Controls.Add(m_cVertKerija);
            // Joonista and ArvutaKõrgus both use this font, which keeps the measured heights equal
            // to the drawn ones.
            m_fKiri = new Font("Segoe UI", 10);
            Layout += new LayoutEventHandler(ÜldineAken_Layout);
            Resize += new EventHandler(ÜldineAken_Resize);
            Paint += new PaintEventHandler(ÜldineAken_Paint);
            m_cVertKerija.Scroll += new ScrollEventHandler(M_cVertKerija_Scroll);
            this.MouseWheel += new MouseEventHandler(ÜldineAken_MouseWheel);
        }

        /// <summary>
        /// A wheel notch is usually a Delta of 120, so each notch moves the view 30 pixels;
        /// wheeling up from Value 10 gives -20, which is clamped to Minimum. Clamping is needed
        /// because assigning a Value outside Minimum..Maximum throws. Marking the event handled
        /// keeps the wheel from also scrolling a parent.
        /// </summary>
        void ÜldineAken_MouseWheel(object sender, MouseEventArgs e) {
            int nVäärtus = m_cVertKerija.Value - e.Delta / 4;
            if (nVäärtus < m_cVertKerija.Minimum) {
                m_cVertKerija.Value = m_cVertKerija.Minimum;
            } else if (nVäärtus > m_cVertKerija.Maximum) {
                m_cVertKerija.Value = m_cVertKerija.Maximum;
            } else {
                m_cVertKerija.Value = nVäärtus;
            }
            Invalidate();
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// The bar has already changed its Value, so only a repaint is needed.
        /// </summary>
        void M_cVertKerija_Scroll(object sender, ScrollEventArgs e) {
            Invalidate();
        }

        void ÜldineAken_Paint(object sender, PaintEventArgs e) {
            Joonista(e.Graphics);
        }

        /// <summary>
        /// Narrowing the width keeps drawing out of the scroll bar's strip.
        /// </summary>
        void Joonista(Graphics g) {
            Size s = ClientSize;
            s.Width -= m_cVertKerija.Width;
            // pöördume graafikahandlaga suhtlemiseks...
            // puhastakerimisalasrabamisegaprobleeme
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddRectangle(new System.Drawing.Rectangle(0,0,s.Width,s.Height));
            g.SetClip(path);
            // ^^^
            g.FillRectangle(SystemBrushes.Window, new System.Drawing.Rectangle(0, 0, s.Width, s.Height));
            // Example: with Value 45 the first row starts at y -45, above the top edge, where the
            // clip hides it.
            int nY = -m_cVertKerija.Value;
            string strElu;
            SizeF s2 = new Size();
            // The types are shown in a fixed order, and a type for which TooFakt returns null
            // produces no rows at all.
            List<String> lstFaktTüübid = new List<string>();
            lstFaktTüübid.Add(new FTÄHENDUSED().SÜND);
            lstFaktTüübid.Add(new FTÄHENDUSED().SURM);
            lstFaktTüübid.Add(new FTÄHENDUSED().MAETUD);
            for (int nFaktTüüp = 0; nFaktTüüp < lstFaktTüübid.Count; nFaktTüüp++) {
                FAKT cFakt = m_ISIK.TooFakt(lstFaktTüübid[nFaktTüüp]);
                if (cFakt != null) {
                    strElu = cFakt.m_strTüüp;
                    // The heading row shows the fact's type text with a colon. Its height is
                    // measured from the type text alone, wrapped to the value width, just as
                    // ArvutaKõrgus does.
                    g.DrawString(strElu + ":", m_fKiri, SystemBrushes.WindowText, new Point(0, nY));
                    s2 = g.MeasureString(strElu, m_fKiri, m_nTekstiLaius);
                    // Every row advances by the truncated height plus 1 plus the gap; a measured
                    // height of 18.6 with gap 2 moves down 21 pixels.
                    nY += (int)s2.Height + 1 + m_nTekstiVahe;
                    // Each optional field gets a row only when it is non-empty. The value is drawn
                    // in a rectangle one pixel taller than its measured height, so wrapped lines
                    // fit.
                    if (cFakt.m_strKuupäev != "") {
                        strElu = cFakt.m_strKuupäev;
                        g.DrawString("Date:", m_fKiri, SystemBrushes.WindowText, new Point(0, nY));
                        s2 = g.MeasureString(strElu, m_fKiri, m_nTekstiLaius);
                        g.DrawString(strElu, m_fKiri, SystemBrushes.WindowText, new Rectangle(m_nTekstiAlgusX, nY, m_nTekstiLaius, (int)s2.Height + 1));
                        nY += (int)s2.Height + 1 + m_nTekstiVahe;
                    }
                    if (cFakt.m_strKoht != "") {
                        strElu = cFakt.m_strKoht;
                        g.DrawString("Place:", m_fKiri, SystemBrushes.WindowText, new Point(0, nY));
                        s2 = g.MeasureString(strElu, m_fKiri, m_nTekstiLaius);
                        g.DrawString(strElu, m_fKiri, SystemBrushes.WindowText, new Rectangle(m_nTekstiAlgusX, nY, m_nTekstiLaius, (int)s2.Height + 1));
                        nY += (int)s2.Height + 1 + m_nTekstiVahe;
                    }
                    if (cFakt.m_strPõhjus != "") {
                        strElu = cFakt.m_strPõhjus;
                        g.DrawString("Reason:", m_fKiri, SystemBrushes.WindowText, new Point(0, nY));
                        s2 = g.MeasureString(strElu, m_fKiri, m_nTekstiLaius);
                        g.DrawString(strElu, m_fKiri, SystemBrushes.WindowText, new Rectangle(m_nTekstiAlgusX, nY, m_nTekstiLaius, (int)s2.Height + 1));
                        nY += (int)s2.Height + 1 + m_nTekstiVahe;
                    }
                    if (cFakt.m_strKirjeldus != "") {
                        strElu = cFakt.m_strKirjeldus;
                        g.DrawString("Description:", m_fKiri, SystemBrushes.WindowText, new Point(0, nY));
                        s2 = g.MeasureString(strElu, m_fKiri, m_nTekstiLaius);
                        g.DrawString(strElu, m_fKiri, SystemBrushes.WindowText, new Rectangle(m_nTekstiAlgusX, nY, m_nTekstiLaius, (int)s2.Height + 1));
                        nY += (int)s2.Height + 1 + m_nTekstiVahe;
                    }
                    if (cFakt.m_strVanus != "") {
                        strElu = cFakt.m_strVanus;
                        g.DrawString("Age:", m_fKiri, SystemBrushes.WindowText, new Point(0, nY));
                        s2 = g.MeasureString(strElu, m_fKiri, m_nTekstiLaius);
                        g.DrawString(strElu, m_fKiri, SystemBrushes.WindowText, new Rectangle(m_nTekstiAlgusX, nY, m_nTekstiLaius, (int)s2.Height + 1));
                        nY += (int)s2.Height + 1 + m_nTekstiVahe;
                    }
                }
            }
            // Any SUGU other than NAINE gets the "Husband" label.
            ISIK c_Abikaasa = m_cRaam.TooAbikaasa(m_ISIK);
            if (c_Abikaasa != null) {
                strElu = c_Abikaasa.TooNimi();
                if (c_Abikaasa.m_SUGU == SUGU.NAINE) {
                    g.DrawString("Wife:", m_fKiri, SystemBrushes.WindowText, new Point(0, nY));
                } else {
                    // man
                    g.DrawString("Husband:", m_fKiri, SystemBrushes.WindowText, new Point(0, nY));
                }
                s2 = g.MeasureString(strElu, m_fKiri, m_nTekstiLaius);
                g.DrawString(strElu, m_fKiri, SystemBrushes.WindowText, new Rectangle(m_nTekstiAlgusX, nY, m_nTekstiLaius, (int)s2.Height + 1));
                nY += (int)s2.Height + 1 + m_nTekstiVahe;
            }
            
            // For each parent pair of the person, every person in the frame is scanned. A match on
            // the left parent (compared left to left) or on the right parent (right to right)
            // counts, so people sharing only one parent are listed too. nIds starts with the
            // person's own ID so they are not listed as their own sibling. Each match is added to
            // nIds, so a person found through several parent pairs appears only once.
            if (m_ISIK != null) {
                List<int> nIds = new List<int>();
                nIds.Add(m_ISIK.m_IDE.m_nID);
                List<VANEMAD> arrVanemad = m_ISIK.m_arrVANEMAD;
                for (int i = 0; i < arrVanemad.Count; i++) {
                    VANEMAD cVanemad = arrVanemad[i];
                    List<ISIK> lstIsikud = m_cRaam.TooIsikud();
                    for (int n = 0; n < lstIsikud.Count; n++) {
                        ISIK curIsik = lstIsikud[n];
                        for (int x = 0; x < curIsik.m_arrVANEMAD.Count; x++) {
                            VANEMAD cVanemadCheck = curIsik.m_arrVANEMAD[x];
                            if (!nIds.Contains(curIsik.m_IDE.m_nID)){
                                if(cVanemadCheck.m_ideVasak.OnSama(cVanemad.m_ideVasak) || cVanemadCheck.m_ideParem.OnSama(cVanemad.m_ideParem)){
                                    nIds.Add(curIsik.m_IDE.m_nID);
                                    strElu = curIsik.TooNimi();

                                    // NAINE gets the "Sister" label and every other value gets
                                    // "Brother".
                                    if (curIsik.m_SUGU == SUGU.NAINE) {
                                        g.DrawString("Sister:", m_fKiri, SystemBrushes.WindowText, new Point(0, nY));
                                    } else {
                                        // man
                                        g.DrawString("Brother:", m_fKiri, SystemBrushes.WindowText, new Point(0, nY));
                                    }
                                    s2= g.MeasureString(strElu, m_fKiri, m_nTekstiLaius);
                                    g.DrawString(strElu, m_fKiri, SystemBrushes.WindowText, new Rectangle(m_nTekstiAlgusX, nY, m_nTekstiLaius, (int)s2.Height + 1));
                                    nY += (int)s2.Height + 1 + m_nTekstiVahe;   
                                }
                            }
                        }
                    }
                }
            }

            // The ID and last-updated rows are always drawn last, even when the date text is
            // empty.
            strElu = m_ISIK.m_IDE.m_nID.ToString();
            g.DrawString("ID:", m_fKiri, SystemBrushes.WindowText, new Point(0, nY));
            s2 = g.MeasureString(strElu, m_fKiri, m_nTekstiLaius);
            g.DrawString(strElu, m_fKiri, SystemBrushes.WindowText, new Rectangle(m_nTekstiAlgusX, nY, m_nTekstiLaius, (int)s2.Height + 1));
            nY += (int)s2.Height + 1 + m_nTekstiVahe;

            strElu = m_ISIK.m_strMuudetudKuupäev;
            g.DrawString("Last updated:", m_fKiri, SystemBrushes.WindowText, new Point(0, nY));
            s2 = g.MeasureString(strElu, m_fKiri, m_nTekstiLaius);
            g.DrawString(strElu, m_fKiri, SystemBrushes.WindowText, new Rectangle(m_nTekstiAlgusX, nY, m_nTekstiLaius, (int)s2.Height + 1));
            nY += (int)s2.Height + 1 + m_nTekstiVahe;
            // Removes the clip so later drawing on this Graphics is not limited to the text area.
            g.ResetClip();
        }
        /// <summary>
        /// Both resizing and relayout rerun the column layout and the height measurement.
        /// </summary>
        void ÜldineAken_Resize(object sender, EventArgs e) {
            KüljendaAknad();
        }
        void ÜldineAken_Layout(object sender, LayoutEventArgs e) {
            KüljendaAknad();
        }

        /// <summary>
        /// The bar takes the system scroll bar width at the right edge. The value width is what
        /// remains after the label column and the bar; for example, a 400-pixel page with a
        /// 17-pixel bar leaves 400 − (120 + 17) = 263.
        /// </summary>
        void KüljendaAknad() {
            Size sisuKohaSuurus = ClientSize;
            m_cVertKerija.SetBounds(sisuKohaSuurus.Width - SystemInformation.VerticalScrollBarWidth, 0, SystemInformation.VerticalScrollBarWidth, sisuKohaSuurus.Height);
            m_nTekstiAlgusX = 120;
            m_nTekstiLaius = sisuKohaSuurus.Width - (m_nTekstiAlgusX + m_cVertKerija.Width);
            m_nTekstiVahe = 2;
            ArvutaKõrgus();
        }

        /// <summary>
        /// Repeats Joonista's row logic without drawing and sums the same row heights into nY, the
        /// total content height. Any row added to or removed from Joonista must change here in the
        /// same way.
        /// </summary>
        void ArvutaKõrgus() {
            // 1     initsialiseerime kõrgusmuutuja 0-le
            int nY = 0;
            string strElu;
            SizeF s = new Size();
            // A 1×1 bitmap supplies a Graphics for measuring outside a paint event; both are
            // disposed after the last measurement.
            Bitmap b = new Bitmap(1, 1);
            Graphics g = Graphics.FromImage(b);

            List<String> lstFaktTüübid = new List<string>();
            lstFaktTüübid.Add(new FTÄHENDUSED().SÜND);
            lstFaktTüübid.Add(new FTÄHENDUSED().SURM);
            lstFaktTüübid.Add(new FTÄHENDUSED().MAETUD);
            for (int nFaktTüüp = 0; nFaktTüüp < lstFaktTüübid.Count; nFaktTüüp++) {
                FAKT cFakt = m_ISIK.TooFakt(lstFaktTüübid[nFaktTüüp]);
                if (cFakt != null) {
                    strElu = cFakt.m_strTüüp;
                    s = g.MeasureString(strElu, m_fKiri, m_nTekstiLaius);
                    nY += (int)s.Height + 1 + m_nTekstiVahe;
                    if (cFakt.m_strKuupäev != "") {
                        strElu = cFakt.m_strKuupäev;
                        s = g.MeasureString(strElu, m_fKiri, m_nTekstiLaius);
                        nY += (int)s.Height + 1 + m_nTekstiVahe;
                    }
                    if (cFakt.m_strKoht != "") {
                        strElu = cFakt.m_strKoht;
                        s = g.MeasureString(strElu, m_fKiri, m_nTekstiLaius);
                        nY += (int)s.Height + 1 + m_nTekstiVahe;
                    }
                    if (cFakt.m_strPõhjus != "") {
                        strElu = cFakt.m_strPõhjus;
                        s = g.MeasureString(strElu, m_fKiri, m_nTekstiLaius);
                        nY += (int)s.Height + 1 + m_nTekstiVahe;
                    }
                    if (cFakt.m_strKirjeldus != "") {
                        strElu = cFakt.m_strKirjeldus;
                        s = g.MeasureString(strElu, m_fKiri, m_nTekstiLaius);
                        nY += (int)s.Height + 1 + m_nTekstiVahe;
                    }
                    if (cFakt.m_strVanus != "") {
                        strElu = cFakt.m_strVanus;
                        s = g.MeasureString(strElu, m_fKiri, m_nTekstiLaius);
                        nY += (int)s.Height + 1 + m_nTekstiVahe;
                    }
                }
            }
            ISIK c_Abikaasa = m_cRaam.TooAbikaasa(m_ISIK);
            if (c_Abikaasa != null) {
                strElu = c_Abikaasa.TooNimi();
                s = g.MeasureString(strElu, m_fKiri, m_nTekstiLaius);
                nY += (int)s.Height + 1 + m_nTekstiVahe;
            }
            
            if (m_ISIK != null) {
                List<int> nIds = new List<int>();
                nIds.Add(m_ISIK.m_IDE.m_nID);
                List<VANEMAD> arrVanemad = m_ISIK.m_arrVANEMAD;
                for (int i = 0; i < arrVanemad.Count; i++) {
                    VANEMAD cVanemad = arrVanemad[i];
                    List<ISIK> lstIsikud = m_cRaam.TooIsikud();
                    for (int n = 0; n < lstIsikud.Count; n++) {
                        ISIK curIsik = lstIsikud[n];
                        for (int x = 0; x < curIsik.m_arrVANEMAD.Count; x++) {
                            VANEMAD cVanemadCheck = curIsik.m_arrVANEMAD[x];
                            if (!nIds.Contains(curIsik.m_IDE.m_nID)){
                                if(cVanemadCheck.m_ideVasak.OnSama(cVanemad.m_ideVasak) || cVanemadCheck.m_ideParem.OnSama(cVanemad.m_ideParem)){
                                    nIds.Add(curIsik.m_IDE.m_nID);
                                    strElu = curIsik.TooNimi();

                                    s = g.MeasureString(strElu, m_fKiri, m_nTekstiLaius);
                                    nY += (int)s.Height + 1 + m_nTekstiVahe;
                                }
                            }
                        }
                    }
                }
            }

            strElu = m_ISIK.m_IDE.m_nID.ToString();
            s = g.MeasureString(strElu, m_fKiri, m_nTekstiLaius);
            nY += (int)s.Height + 1 + m_nTekstiVahe;

            strElu = m_ISIK.m_strMuudetudKuupäev;
            s = g.MeasureString(strElu, m_fKiri, m_nTekstiLaius);
            nY += (int)s.Height + 1 + m_nTekstiVahe;

            g.Dispose();
            b.Dispose();
            // These step sizes must be set before Maximum is computed, because LargeChange is part
            // of that formula.
            m_cVertKerija.Minimum = 0;
            m_cVertKerija.SmallChange = 15;
            m_cVertKerija.LargeChange = 30;
            Size sisuKohaSuurus = ClientSize;
            // A scroll bar can only be dragged to Maximum − LargeChange + 1, so LargeChange is
            // added back. Example: content 600 and client 400 give Maximum 230, and dragging
            // reaches 201, just past the 200 pixels of overflow.
            if (sisuKohaSuurus.Height < nY) {
                m_cVertKerija.Maximum = nY - sisuKohaSuurus.Height + m_cVertKerija.LargeChange;
            } else {
                // When the content fits, a range of zero leaves nothing to scroll.
                m_cVertKerija.Maximum = 0;
            }
            // Repaints so the new column width and scroll range take effect.
            Invalidate();
        }
    }
}
