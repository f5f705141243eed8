/*
 * Shows a generated report as a stack of printer-sized pages and lets the user move a cursor,
 * select, copy and follow name links in it. VarskendaAruanne asks ARUANNEkood for the paragraphs
 * of the chosen report type and sizes their elements at the current zoom. It passes the row list
 * to each paragraph's JoondaLoik, breaks the rows into pages (cutting tables that cross a page
 * end) and records a box for every element. Painting, hit testing, keys and mouse all read that
 * box list through the shared indexes m_nKursor and m_nShiftKursor, and offset each box by
 * TooKeskel and the parent's scrollbars. Drawing reads the first row and the cursor's box
 * directly, so a report must be built before anything is drawn.
 */
using Sugupuu.objektid;
using Sugupuu.paneel;
using Sugupuu.sisuaken.aruanne.element;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sugupuu.sisuaken.aruanne
{
    /// <summary>
    /// Drawn both through its own back buffer in Varskenda and through the Paint event; the parent
    /// must be an AruanneÜmbris, since every scroll read casts Parent to it.
    /// </summary>
    public class AruanneVaade : Control
    {
        #region Global variables
        /// <summary>
        /// The frame that supplies the selected person, the printer page settings, the report type
        /// and the person switching used on double click.
        /// </summary>
        public RaamAken m_cRaam;
        /// <summary>
        /// Report options; Joonista reads the line color for tables and whether page numbers are
        /// shown.
        /// </summary>
        public ARUANNEVALIKUD m_ARUANNEVALIKUD;
        /// <summary>
        /// m_nLeheLaius and m_nLeheKorgus are the text area inside the margins at the current zoom;
        /// the height is the limit for pagination and the width goes to JoondaLoik and places
        /// right-aligned pictures.
        /// </summary>
        public int m_nLeheLaius;
        public int m_nLeheKorgus;
        public int m_nKoguKorgus;
        /// <summary>
        /// Zoom as a percentage; scaled values are computed as value * m_nSuum / 100 with integer
        /// division.
        /// </summary>
        public int m_nSuum;
        /// <summary>
        /// One entry per page, each an inclusive range r1..r2 of indexes into m_arrRIDA.
        /// </summary>
        public List<LEHEREAD> m_arrLEHEREAD;
        /// <summary>
        /// Full page size at the current zoom, used for the drawn sheets, the step from page to
        /// page and the scroll range.
        /// </summary>
        public Size m_cPrintLeht;
        /// <summary>
        /// Margin in pixels at 100 percent; it is scaled when the text area is computed and added
        /// as is to drawn and recorded positions.
        /// </summary>
        public int m_nLeheServ;
        /// <summary>
        /// Paragraphs of the current report; a table cut inserts a new paragraph right after the
        /// one it came from.
        /// </summary>
        public List<LOIK> m_arrLOIK;
        /// <summary>
        /// Rows, each tied to a paragraph through m_LOIK and rebuilt one per paragraph before
        /// SuumiElemendid runs.
        /// </summary>
        public List<RIDA> m_arrRIDA;
        public Size m_cFotoSuurus;
        /// <summary>
        /// Cursor index into the box list of m_RuududObjekt; m_nShiftKursor is the selection
        /// anchor, and the selection runs from the smaller of the two up to but not including the
        /// larger.
        /// </summary>
        public int m_nKursor;
        public int m_nShiftKursor;
        /// <summary>
        /// Boxes recorded by LooRuuduObjektid; this is the one list that cursor indexes point into.
        /// </summary>
        private RUUDUDOBJEKT m_RuududObjekt;
        /// <summary>
        /// m_nLeheAlgus is the space above the first page and m_nLeheVahe the gap between pages,
        /// both given at 100 percent.
        /// </summary>
        private int m_nLeheAlgus;
        private int m_nLeheVahe;
        /// <summary>
        /// Off-screen buffer the size of the control, drawn into by Varskenda and then copied to
        /// the screen.
        /// </summary>
        private Bitmap m_bmGraafika;
        #endregion

        /// <summary>
        /// Starts at 100 percent zoom with a 20-pixel margin, a 10-pixel top offset and page gap,
        /// and both cursors at index 0 before any boxes exist.
        /// </summary>
        public AruanneVaade(RaamAken raam)
        {
            m_cRaam = raam;
            m_arrLEHEREAD = new List<LEHEREAD>();
            m_arrLOIK = new List<LOIK>();
            m_arrRIDA = new List<RIDA>();
            m_nSuum = 100;
            m_nLeheServ = 20;
            m_nKursor = 0;
            m_nShiftKursor = 0;
            m_RuududObjekt = new RUUDUDOBJEKT();
            m_nKoguKorgus = 0;
            m_nLeheAlgus = 10;
            m_nLeheVahe = 10;
            // A 1x1 placeholder so the Layout and Resize handlers, which dispose the current
            // bitmap before replacing it, always have one to dispose.
            m_bmGraafika = new Bitmap(1, 1);
            MouseDown += new MouseEventHandler(AruanneVaade_MouseDown);
            MouseMove += new MouseEventHandler(AruanneVaade_MouseMove);
            Paint += new PaintEventHandler(AruanneVaade_Paint);
            Resize += new EventHandler(AruanneVaade_Resize);
            Layout += new LayoutEventHandler(AruanneVaade_Layout);
            MouseUp += new MouseEventHandler(AruanneVaade_MouseUp);
            MouseLeave += new EventHandler(AruanneVaade_MouseLeave);
        }

        private void AruanneVaade_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void AruanneVaade_MouseUp(object sender, MouseEventArgs e)
        {
            // Kui hiir parem nupp, kuva kontekstimenüü
            if (e.Button == MouseButtons.Right)
            {
                // A new menu is built on every right-button release; it acts on whatever selection
                // MouseDown left in place, so a right click inside the selection copies that
                // selection.
                ContextMenuStrip cMenu = new ContextMenuStrip();

                // Kopeeri
                ToolStripMenuItem cKopeeriMenuItem = new ToolStripMenuItem("Copy");
                cKopeeriMenuItem.Click += new EventHandler(KopeeriÜksus_Click);
                cMenu.Items.Add(cKopeeriMenuItem);

                cMenu.Items.Add(new ToolStripSeparator());

                // Vali kõik
                ToolStripMenuItem cValiKõikMenuItem = new ToolStripMenuItem("Select all");
                cValiKõikMenuItem.Click += new EventHandler(ValiKõikÜksus_Click);
                cMenu.Items.Add(cValiKõikMenuItem);

                cMenu.Show(this, e.Location);
            }
        }

        /// <summary>
        /// Puts the cursor on the first box and the anchor on the last index of the box list; as
        /// the highlight and copy stop before the larger index, they cover indexes 0 up to the
        /// next-to-last box. Varskenda keeps the anchor and scrolls box 0 into view.
        /// </summary>
        private void ValiKõikÜksus_Click(object sender, EventArgs e)
        {
            m_nKursor = 0;
            m_nShiftKursor = TooMaksKursor() - 1;

            Varskenda(true, true);
        }

        /// <summary>
        /// Copies the selection, from the smaller cursor up to but not including the larger one, as
        /// it is highlighted. A range made only of pictures is copied as an image; since each pass
        /// clears the clipboard, only the last picture is kept. Otherwise text, line breaks and
        /// tabs are copied as text, and an empty result leaves the clipboard alone.
        /// </summary>
        private void KopeeriÜksus_Click(object sender, EventArgs e)
        {
            // Too vastavad read
            int nKursor1 = m_nKursor < m_nShiftKursor ? m_nKursor : m_nShiftKursor;
            int nKursor2 = m_nKursor > m_nShiftKursor ? m_nKursor : m_nShiftKursor;

            // Vaata kas kõik pildid
            bool bKõik = true;
            // With equal cursors the range is empty, bKõik stays true and the picture loop does
            // nothing, so the clipboard is untouched.
            for (int i = nKursor1; i < nKursor2; i++)
            {
                // Any box in range that is not a picture, a table box included, sends the copy
                // down the text branch.
                if (m_RuududObjekt.m_arrELEMENTRUUT[i].m_ELEMENT.m_ELTÜÜP != ELTÜÜP.PILT) bKõik = false;
            }

            // Kui kõik pildid, kopeeri
            if (bKõik)
            {
                for (int i = nKursor1; i < nKursor2; i++)
                {
                    ELEMENT cELEMENT = m_RuududObjekt.m_arrELEMENTRUUT[i].m_ELEMENT;

                    if (cELEMENT.m_ELTÜÜP == ELTÜÜP.PILT)
                    {
                        Clipboard.Clear();
                        Clipboard.SetImage((cELEMENT as ELPILT).m_bmKujutis);
                    }
                }
            }
            // Kui tekst, kopeeri
            else
            {
                string sSisu = "";

                // Only characters, line breaks and tabs add text; picture and table boxes in a
                // mixed range are skipped. For example the boxes 'A', ENTER, 'B' give "A\nB".
                for (int i = nKursor1; i < nKursor2; i++)
                {
                    ELEMENT cELEMENT = m_RuududObjekt.m_arrELEMENTRUUT[i].m_ELEMENT;

                    if (cELEMENT.m_ELTÜÜP == ELTÜÜP.MÄRK)
                    {
                        sSisu += (cELEMENT as ELMÄRK).m_strTekst;
                    }
                    else if (cELEMENT.m_ELTÜÜP == ELTÜÜP.ENTER)
                    {
                        sSisu += '\n';
                    }
                    else if (cELEMENT.m_ELTÜÜP == ELTÜÜP.TAB)
                    {
                        sSisu += '\t';
                    }
                }

                if (sSisu != "")
                {
                    Clipboard.Clear();
                    Clipboard.SetText(sSisu);
                }
            }
        }

        /// <summary>
        /// Dragging with the left button moves only m_nKursor and keeps the anchor, so the
        /// selection grows from where the press landed; a point over no box returns -1 and leaves
        /// the selection as it is.
        /// </summary>
        private void AruanneVaade_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                int nKursor = TooKursorPunktist(e.Location);
                if (nKursor != -1)
                {
                    m_nKursor = nKursor;
                    Varskenda(true, true);
                }
            }
        }

        /// <summary>
        /// Layout and Resize both rebuild the back buffer at the control's size; a zero width or
        /// height keeps the old bitmap, since a Bitmap cannot be created with a zero side.
        /// </summary>
        private void AruanneVaade_Layout(object sender, LayoutEventArgs e)
        {
            if (Width > 0 && Height > 0)
            {
                m_bmGraafika.Dispose();
                m_bmGraafika = new Bitmap(Width, Height);
            }
        }

        private void AruanneVaade_Resize(object sender, EventArgs e)
        {
            if (Width > 0 && Height > 0)
            {
                m_bmGraafika.Dispose();
                m_bmGraafika = new Bitmap(Width, Height);
            }
        }

        /// <summary>
        /// Paints from the current scroll position straight onto the supplied Graphics, without the
        /// back buffer used by Varskenda.
        /// </summary>
        private void AruanneVaade_Paint(object sender, PaintEventArgs e)
        {
            Joonista(e.Graphics);
        }

        /// <summary>
        /// Rebuilds the report for the person selected in the frame with the given options and zoom
        /// percentage, then sets the parent's scroll range and repaints with the cursor on box 0.
        /// The scroll height asked for is the page count times the page height, plus twice the top
        /// offset, plus one gap between each pair of pages: 3 pages of 1100 with offset and gap of
        /// 10 give 3300 + 20 + 20 = 3340. A double click on a linked name re-enters this method.
        /// </summary>
        public void VarskendaAruanne(ARUANNEVALIKUD AruanneValikud, int nSuum)
        {
            // With no selected person the report is left as it was.
            if (m_cRaam.TooIsik(m_cRaam.m_ideValitud) == null) return;

            // Set variables
            m_ARUANNEVALIKUD = AruanneValikud;
            m_nSuum = nSuum;
            // The photo size is stored before the builder is created because the builder receives
            // it from m_cFotoSuurus.
            m_cFotoSuurus = m_cRaam.TooFotoSuurus(60);

            // Empty lists
            m_arrLOIK.Clear();
            m_arrRIDA.Clear();

            // Kui aruanne
            var nAruannetüüp = m_cRaam.m_ARUANDETÜÜP;

            // Cursor and anchor return to 0 because box indexes from the previous report no longer
            // match the new one.
            m_nKursor = 0;
            m_nShiftKursor = 0;

            // Calculate page values
            m_cPrintLeht = new Size(
                m_cRaam.m_PrindiDokument.PrinterSettings.DefaultPageSettings.Bounds.Width * m_nSuum / 100,
                m_cRaam.m_PrindiDokument.PrinterSettings.DefaultPageSettings.Bounds.Height * m_nSuum / 100);
            // Page size comes from the default printer page bounds, which PageSettings gives in
            // hundredths of an inch, scaled by zoom; the text area removes the scaled margin from
            // both sides. With bounds 850 by 1100 at 100 percent the text area is 810 by 1060; at
            // 200 percent the page is 1700 by 2200 and the text area 1620 by 2120.
            m_nLeheLaius = m_cPrintLeht.Width;
            m_nLeheLaius -= 2 * m_nLeheServ * m_nSuum / 100;
            m_nLeheKorgus = m_cPrintLeht.Height;
            m_nLeheKorgus -= 2 * m_nLeheServ * m_nSuum / 100;

            // Create report class
            ARUANNEkood cARUANNE = new ARUANNEkood
            {
                m_cRaam = m_cRaam,
                m_ARUANNEVALIKUD = m_ARUANNEVALIKUD,
                m_nSuum = m_nSuum,
                m_cFotoSuurus = m_cFotoSuurus,
                m_nLeheLaius = m_nLeheLaius,
                m_nLeheKorgus = m_nLeheKorgus
            };

            // Create list of LOIK
            List<LOIK> arr_PiiriLoigud = new List<LOIK>();
            // Each report type has its own builder method; a type not listed here leaves the list
            // empty, so no paragraphs, rows or pages are produced.
            if (nAruannetüüp == ARUANDETÜÜP.PEREKONNALEHT) arr_PiiriLoigud = cARUANNE.AlgvaartustaPerekond1();
            else if (nAruannetüüp == ARUANDETÜÜP.SUGULUSSIDEMED) arr_PiiriLoigud = cARUANNE.AlgvaartustaSugulus2();
            else if (nAruannetüüp == ARUANDETÜÜP.ESIVANEMAD) arr_PiiriLoigud = cARUANNE.AlgvaartustaEsivenamed3();
            else if (nAruannetüüp == ARUANDETÜÜP.JÄRELTULIJAD) arr_PiiriLoigud = cARUANNE.AlgvaartustaJareltulijad4();
            else if (nAruannetüüp == ARUANDETÜÜP.AJALINETABEL) arr_PiiriLoigud = cARUANNE.AlgvaartustaAjaskaala5();
            else if (nAruannetüüp == ARUANDETÜÜP.KOKKUVOTEJÄRELTULIJAD) arr_PiiriLoigud = cARUANNE.AlgvaartustaJarKokkuvote6();

            // Make copic of original list data
            for (int i = 0; i < arr_PiiriLoigud.Count; i++)
            {
                // Each paragraph is stored as TooKoopia returns it and paired with one RIDA
                // pointing at the stored object, not at the builder's list entry.
                LOIK cLOIK = arr_PiiriLoigud[i];
                m_arrLOIK.Add(cLOIK.TooKoopia());
                RIDA cRIDA = new RIDA
                {
                    m_LOIK = m_arrLOIK.Last()
                };
                // The order of the calls below matters: pagination needs the row heights that
                // SuumiElemendid produces, and the boxes need the page ranges from KoostaLeheRead.
                m_arrRIDA.Add(cRIDA);

            }

            // Sum elements
            SuumiElemendid();

            // Koosta read
            KoostaLeheRead();

            // Lõpuks kooosta ruudud
            LooRuuduObjektid();

            // Anna vajadusel scrollbarile teada
            ((AruanneÜmbris)Parent).SätiKerijad(m_cPrintLeht.Width, m_cPrintLeht.Height * m_arrLEHEREAD.Count + 2 * m_nLeheAlgus + m_nLeheVahe * (m_arrLEHEREAD.Count - 1));

            // Varskendan aruande paneel
            Varskenda(true, false);
        }

        /// <summary>
        /// Returns the left offset that centers one page in the client area, or 0 when the view is
        /// narrower than the page; a client width of 1000 and a page width of 800 give 100.
        /// </summary>
        private int TooKeskel()
        {
            Size cSuurus = ClientSize;
            if (cSuurus.Width < m_cPrintLeht.Width) return 0;
            return (cSuurus.Width - m_cPrintLeht.Width) / 2;
        }

        /// <summary>
        /// Repaints through the back buffer. bShiftAll false collapses the selection onto
        /// m_nKursor, while true keeps the anchor so the range stays highlighted. bKuvaKursor first
        /// scrolls the cursor's box into view, which needs at least one box.
        /// </summary>
        public void Varskenda(bool bKuvaKursor, bool bShiftAll)
        {
            // Sync shift kursor with kursor
            if (!bShiftAll) m_nShiftKursor = m_nKursor;

            if (bKuvaKursor)
            {
                Rectangle rRuut = m_RuududObjekt.m_arrELEMENTRUUT[m_nKursor].m_rRuut;
                Point ptScroll = new Point(((AruanneÜmbris)Parent).m_cHoriKerija.Value, ((AruanneÜmbris)Parent).m_cVertKerija.Value);

                // If kursor out to left
                int nScrollLeft = ptScroll.X;
                // Scroll values are compared with box coordinates as LooRuuduObjektid recorded
                // them, before centering. The box is brought into view with the least movement: if
                // it lies left of or above the view, scroll to its edge; if it passes the right or
                // bottom, scroll so that edge meets the client edge. With scroll Y 500, client
                // height 600 and a box from 1300 to 1400, 1400 - 500 = 900 > 600, so the new
                // scroll Y is 800.
                if (nScrollLeft > rRuut.Left) nScrollLeft = rRuut.Left;

                // Or if kursor out to right
                if (rRuut.Right - nScrollLeft > ClientSize.Width)
                {
                    nScrollLeft = rRuut.Right - ClientSize.Width;
                }

                // Too uus kõrgus
                int nScrollTop = ptScroll.Y;
                if (nScrollTop > rRuut.Top) nScrollTop = rRuut.Top;

                // If kursor out down, then ajusta
                if (rRuut.Bottom - nScrollTop > ClientSize.Height)
                {
                    nScrollTop = rRuut.Bottom - ClientSize.Height;
                }

                // ScrollBar.Value throws when set outside Minimum..Maximum; such a value is
                // dropped and that scrollbar keeps its old position.
                try { ((AruanneÜmbris)Parent).m_cHoriKerija.Value = nScrollLeft; } catch { }
                try { ((AruanneÜmbris)Parent).m_cVertKerija.Value = nScrollTop; } catch { }
            }

            // Joonista Aruanne
            Graphics gr = Graphics.FromImage(m_bmGraafika);
            // The frame is composed off-screen and copied to the screen in one step, and Joonista
            // reads the scroll values just set above.
            Joonista(gr);
            CreateGraphics().DrawImage(m_bmGraafika, new Point(0, 0));
            gr.Dispose();
        }

        /// <summary>
        /// Breaks m_arrRIDA into pages, adding rows while the summed m_nKoguKõrgus stays within
        /// m_nLeheKorgus. A row that does not fit starts a new page unless it is the page's first
        /// row, so a row taller than a page still gets a page of its own. When the overflowing row
        /// starts with a table, the table may be cut in two, which changes the paragraph and row
        /// lists; that pass is then thrown away and run again from the first row, repeating until a
        /// pass ends without a cut.
        /// </summary>
        private void KoostaLeheRead()
        {
            bool bPannkook;
            do
            {
                bPannkook = false;

                // Create new list
                m_arrLEHEREAD.Clear();
                // nSuusõel is the height already used on the current page and nAlgõel the index of
                // that page's first row.
                int nSuusõel = 0;
                int nAlgõel = 0;

                // Work thru rows
                for (int r = 0; r < m_arrRIDA.Count; r++)
                {
                    RIDA cRIDA = m_arrRIDA[r];

                    // With a page height of 1000, rows of 600 and 500 give 600 on page one; then
                    // 600 + 500 > 1000 and r = 1 > 0, so page one is rows 0..0 and page two starts
                    // at row 1.
                    if (nSuusõel + cRIDA.m_nKoguKõrgus > m_nLeheKorgus && r > nAlgõel)
                    {
                        // Only the first element of the row is checked for a table.
                        if (cRIDA.m_arrELEMENT[0].GetType() == typeof(ELTABEL))
                        {
                            ELTABEL cTABELold = cRIDA.m_arrELEMENT[0] as ELTABEL;

                            // Do we need to jump a page within a tabel?		
                            int nKoguKõrgus = 0;
                            // Heights are summed from the first cell of each table row, index j *
                            // m_nVeerge when cells are stored row by row. The cut comes at the
                            // first row j after row 0 where the page overflows, so at least one
                            // row stays in place. With 700 used, a page of 1000 and rows of 100, j
                            // = 3 gives 700 + 400 > 1000, keeping rows 0..2. If no row overflows,
                            // no cut is made and a plain page break follows.
                            for (int j = 0; j < cTABELold.m_nRidu; j++)
                            {
                                nKoguKõrgus += cTABELold.m_arrLAHTER[j * cTABELold.m_nVeerge].m_nKõrgus;
                                if (j > 0)
                                {
                                    if (nSuusõel + nKoguKõrgus > m_nLeheKorgus)
                                    {
                                        // Create new tabel for notherly rows
                                        ELTABEL cTABELnew = new ELTABEL
                                        {
                                            m_nTõus = cTABELold.m_nTõus,
                                            m_KIRI = cTABELold.m_KIRI.TooKoopia()
                                        };
                                        cTABELnew.m_arrVeergLaius.AddRange(cTABELold.m_arrVeergLaius);
                                        cTABELnew.m_nVeerge = cTABELold.m_nVeerge;
                                        cTABELnew.m_nRidu = cTABELold.m_nRidu - j;

                                        // Kopeeri lahtrid
                                        int n = 0;
                                        // These loops start at 1, so TooLahter gets 1-based column
                                        // and row numbers here and y = j + 1 is the first moved
                                        // row; copied cells are numbered again from row 0 in the
                                        // new table.
                                        for (int y = j + 1; y <= cTABELold.m_nRidu; y++)
                                        {
                                            for (int x = 1; x <= cTABELold.m_nVeerge; x++)
                                            {
                                                TBLAHTER cLall = cTABELold.TooLahter(x, y).TooKoopia();
                                                cLall.m_nRida = n;
                                                cTABELnew.m_arrLAHTER.Add(cLall);
                                            }
                                            n++;
                                        }

                                        // Erase htem from left side
                                        int nRemove = cTABELnew.m_arrLAHTER.Count;
                                        // As many cells as were copied are removed from the end of
                                        // the old table's cell list, which are the moved rows when
                                        // cells are stored row by row.
                                        for (int k = 0; k < nRemove; k++)
                                        {
                                            cTABELold.m_arrLAHTER.RemoveAt(cTABELold.m_arrLAHTER.Count - 1);
                                        }
                                        cTABELold.m_nRidu = j;

                                        // Lisa new tabel
                                        bool bLäbikatkestav = false;
                                        // The new table goes into a paragraph of its own, inserted
                                        // right after the first paragraph holding the old table,
                                        // followed by an ENTER element that takes its font from
                                        // that paragraph's last element and is sized at once at
                                        // the current zoom.
                                        for (int k = 0; k < m_arrLOIK.Count; k++)
                                        {
                                            LOIK cLOIK = m_arrLOIK[k];
                                            for (int i = 0; i < cLOIK.m_arrELEMENT.Count; i++)
                                            {
                                                if (cLOIK.m_arrELEMENT[i] == cTABELold)
                                                {
                                                    // Create new loik
                                                    LOIK cLOIKnew = new LOIK();
                                                    cLOIKnew.m_arrELEMENT.Add(cTABELnew);

                                                    // Add row
                                                    ELENTER cELENTER = new ELENTER
                                                    {
                                                        m_KIRI = cLOIK.m_arrELEMENT.Last().m_KIRI.TooKoopia()
                                                    };
                                                    cELENTER.ArvutaSuurus(m_nSuum);
                                                    cLOIKnew.m_arrELEMENT.Add(cELENTER);

                                                    // Add new loik to list
                                                    m_arrLOIK.Insert(k + 1, cLOIKnew);

                                                    bLäbikatkestav = true;
                                                    break;
                                                }
                                            }
                                            if (bLäbikatkestav) break;
                                        }

                                        // Rebild rows
                                        m_arrRIDA.Clear();
                                        // Rows are rebuilt one per paragraph as in
                                        // VarskendaAruanne and everything is sized again, since
                                        // the old rows no longer match the paragraph list.
                                        for (int i = 0; i < m_arrLOIK.Count; i++)
                                        {
                                            LOIK cLOIK = m_arrLOIK[i];
                                            RIDA cRIDA2 = new RIDA
                                            {
                                                m_LOIK = cLOIK
                                            };
                                            m_arrRIDA.Add(cRIDA2);
                                        }

                                        // Resum elements
                                        SuumiElemendid();

                                        // bPannkook set discards this pass: the breaks leave the
                                        // table and row loops and the do-while starts pagination
                                        // again from the first row.
                                        bPannkook = true;
                                        break;
                                    }
                                }
                            }

                            if (bPannkook) break;

                            // Reached when the table fits without a cut: the page ends before this
                            // row, as in the plain case below.
                            LEHEREAD cLEHEREAD = new LEHEREAD
                            {
                                r1 = nAlgõel,
                                r2 = r - 1
                            };
                            m_arrLEHEREAD.Add(cLEHEREAD);
                            nSuusõel = 0;
                            nAlgõel = r;
                        }
                        else
                        {
                            // Add previous sheet
                            LEHEREAD cLEHEREAD = new LEHEREAD
                            {
                                r1 = nAlgõel,
                                r2 = r - 1
                            };
                            m_arrLEHEREAD.Add(cLEHEREAD);
                            nSuusõel = 0;
                            nAlgõel = r;
                        }
                    }

                    if (bPannkook) break;

                    // add rows height
                    nSuusõel += cRIDA.m_nKoguKõrgus;
                }

                // Add last sheet to the list
                if (m_arrRIDA.Count - 1 >= nAlgõel)
                {
                    // The open page is closed only if it holds at least one row, so an empty row
                    // list yields no pages.
                    LEHEREAD cLEHEREAD = new LEHEREAD
                    {
                        r1 = nAlgõel,
                        r2 = m_arrRIDA.Count - 1
                    };
                    m_arrLEHEREAD.Add(cLEHEREAD);
                }
            } while (bPannkook);
        }

        /// <summary>
        /// Paints the workspace, each page as a window-colored sheet with its rows and elements,
        /// page numbers, the selection highlight and the cursor. Positions follow the same layout
        /// walk as LooRuuduObjektid, shifted by TooKeskel and the scroll values. It reads the first
        /// element of the first row for its starting font and the cursor's box, so it needs a built
        /// report with at least one element.
        /// </summary>
        private void Joonista(Graphics g)
        {
            // Erase background
            g.FillRectangle(SystemBrushes.AppWorkspace, ClientRectangle);

            // Too asukoht
            Point ptScroll = new Point(((AruanneÜmbris)Parent).m_cHoriKerija.Value, ((AruanneÜmbris)Parent).m_cVertKerija.Value);

            // Shorthand
            StringFormat cStringFormat = (StringFormat)StringFormat.GenericTypographic.Clone();
            // GenericTypographic with MeasureTrailingSpaces drops the default padding and keeps
            // trailing spaces in measurements, so characters land at their layout positions.
            cStringFormat.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;

            // Current KIRI
            KIRI cKIRIcur = m_arrRIDA[0].m_arrELEMENT[0].m_KIRI;
            // A Font is created again only when an element's KIRI differs by OnSama from the
            // current one, so a run of elements in one style reuses a single Font.
            Font fntCurrent = cKIRIcur.TooFont(m_nSuum);

            // nRea is the top of the current page on screen; the first page starts below the
            // scaled top offset and moves up as the view scrolls down.
            int nRea = m_nLeheAlgus * m_nSuum / 100 - ptScroll.Y;

            for (int nLeht = 0; nLeht < m_arrLEHEREAD.Count; nLeht++)
            {
                LEHEREAD cLEHEREAD = m_arrLEHEREAD[nLeht];

                // Draw background
                Rectangle rTaust = new Rectangle(TooKeskel() - ptScroll.X, nRea, m_cPrintLeht.Width, m_cPrintLeht.Height);
                g.FillRectangle(SystemBrushes.Window, rTaust);

                // Work thru rows
                int nALLõige = nRea;
                // Rows are stacked by m_nKõrgus, and each element is placed at its m_ptPos
                // relative to the margin and the row's top.
                for (int j = cLEHEREAD.r1; j <= cLEHEREAD.r2; j++)
                {
                    RIDA cRIDA = m_arrRIDA[j];

                    // Point
                    Point ptDraw = new Point(m_nLeheServ + TooKeskel() - ptScroll.X, m_nLeheServ + nALLõige);

                    // Work thru row elements
                    for (int i = 0; i < cRIDA.m_arrELEMENT.Count; i++)
                    {
                        ELEMENT cELEMENT = cRIDA.m_arrELEMENT[i];

                        // Set current font
                        if (!cKIRIcur.OnSama(cELEMENT.m_KIRI))
                        {
                            cKIRIcur = cELEMENT.m_KIRI;
                            fntCurrent = cKIRIcur.TooFont(m_nSuum);
                        }

                        // Paint element
                        if (cELEMENT.m_ELTÜÜP == ELTÜÜP.TABEL)
                        {
                            (cELEMENT as ELTABEL).Joonista(g, new Point(ptDraw.X + cELEMENT.m_ptPos.X, ptDraw.Y + cELEMENT.m_ptPos.Y), ColorTranslator.FromHtml(m_ARUANNEVALIKUD.m_strJooneVärv), m_nSuum);
                        }
                        else if (cELEMENT.m_ELTÜÜP == ELTÜÜP.MÄRK)
                        {
                            Point ptAsuko = ptDraw;
                            ptAsuko.X += cELEMENT.m_ptPos.X;
                            ptAsuko.Y += cELEMENT.m_ptPos.Y;

                            string sTeks = (cELEMENT as ELMÄRK).m_strTekst;
                            g.DrawString(sTeks, fntCurrent, new SolidBrush(ColorTranslator.FromHtml(cKIRIcur.m_strKirjavärv)), ptAsuko, cStringFormat);
                        }
                        else if (cELEMENT.m_ELTÜÜP == ELTÜÜP.PILT)
                        {
                            // Right aligned picture
                            if ((cELEMENT as ELPILT).m_bJoondusParemal)
                            {
                                // A right-aligned picture ignores its own X and is placed so its
                                // right edge meets the right end of the text width, keeping its Y
                                // within the row.
                                Point ptUus = new Point(m_nLeheLaius - cELEMENT.m_cSuurus.Width, 0);
                                ptUus.Offset(ptDraw);
                                Point ptPaigutus = ptUus;
                                ptPaigutus.Y += cELEMENT.m_ptPos.Y;
                                Point ptPT = new Point(ptPaigutus.X, ptPaigutus.Y);
                                (cELEMENT as ELPILT).Joonista(g, ptPT, m_nSuum);
                            }
                            else
                            {
                                Point ptAsuko = ptDraw;
                                ptAsuko.X += cELEMENT.m_ptPos.X;
                                ptAsuko.Y += cELEMENT.m_ptPos.Y;
                                Point ptPT = new Point(ptAsuko.X, ptAsuko.Y);
                                (cELEMENT as ELPILT).Joonista(g, ptPT, m_nSuum);
                            }
                        }
                    }

                    // Lisa reakõrgus
                    nALLõige += cRIDA.m_nKõrgus;
                }

                // Pagenumber
                if (m_ARUANNEVALIKUD.m_bNäitaLeheNumbrit)
                {
                    // The number is drawn in Segoe UI at 10 points scaled by zoom, e.g. 15 at 150
                    // percent, centered across the text width with its bottom 6 scaled pixels
                    // above the sheet's bottom edge.
                    string sNumber = (nLeht + 1).ToString();
                    Font fntLehenumber = new Font("Segoe UI", 10 * m_nSuum / 100);
                    SizeF sfSuurus = g.MeasureString(sNumber, fntLehenumber, 0, cStringFormat);
                    int nAlginõe = nRea + m_cPrintLeht.Height - ((int)sfSuurus.Height + 6 * m_nSuum / 100);
                    g.DrawString(sNumber, fntLehenumber, SystemBrushes.WindowText,
                        new Point(m_nLeheServ + TooKeskel() - ptScroll.X + (m_nLeheLaius - (int)sfSuurus.Width) / 2, nAlginõe),
                        cStringFormat);
                }

                // Steps to the next page top by the page height plus the scaled gap, the same step
                // LooRuuduObjektid uses.
                nRea += m_cPrintLeht.Height + m_nLeheVahe * m_nSuum / 100;
            }

            // Draw cursors
            int nKursor1 = m_nKursor < m_nShiftKursor ? m_nKursor : m_nShiftKursor;
            int nKursor2 = m_nKursor > m_nShiftKursor ? m_nKursor : m_nShiftKursor;
            for (int i = 0; i < m_RuududObjekt.m_arrELEMENTRUUT.Count; i++)
            {
                if (nKursor1 <= i && nKursor2 > i)
                {
                    Rectangle rPT = new Rectangle();
                    if (m_RuududObjekt.m_arrELEMENTRUUT[i].m_ELEMENT.m_ELTÜÜP == ELTÜÜP.PILT)
                    {
                        if ((m_RuududObjekt.m_arrELEMENTRUUT[i].m_ELEMENT as ELPILT).m_bJoondusParemal)
                        {
                            Rectangle rAlgne = m_RuududObjekt.m_arrELEMENTRUUT[i].m_rRuut;
                            Rectangle rUus = new Rectangle(0, rAlgne.Top, rAlgne.Width, rAlgne.Height);
                            // Right-aligned picture boxes get their X computed again the same way
                            // as in the drawing above, since their recorded X comes from m_ptPos.
                            rUus.Offset(TooKeskel() + (m_nLeheLaius - rAlgne.Width + m_nLeheServ) - ptScroll.X, -ptScroll.Y);
                            rPT = rUus;
                        }
                        else
                        {
                            Rectangle rUus = m_RuududObjekt.m_arrELEMENTRUUT[i].m_rRuut;
                            rUus.Offset(TooKeskel() - ptScroll.X, -ptScroll.Y);
                            rPT = rUus;
                        }
                    }
                    else
                    {
                        Rectangle rUus = m_RuududObjekt.m_arrELEMENTRUUT[i].m_rRuutKursor;
                        rUus.Offset(TooKeskel() - ptScroll.X, -ptScroll.Y);
                        rPT = rUus;
                    }
                    g.FillRectangle(new SolidBrush(Color.FromArgb(60, 0, 126, 150)), rPT);
                }
            }

            // Draw kursor
            if (m_RuududObjekt.m_arrELEMENTRUUT[m_nKursor].m_ELEMENT.m_ELTÜÜP == ELTÜÜP.PILT)
            {
                // A picture under the cursor is framed with a dashed black rectangle rather than
                // marked with a line.
                ELPILT cELPILT = m_RuududObjekt.m_arrELEMENTRUUT[m_nKursor].m_ELEMENT as ELPILT;
                Rectangle rPT = new Rectangle();
                if (cELPILT.m_bJoondusParemal)
                {
                    Rectangle rAlgne = m_RuududObjekt.m_arrELEMENTRUUT[m_nKursor].m_rRuut;
                    Rectangle rUus = new Rectangle(0, rAlgne.Top, rAlgne.Width, rAlgne.Height);
                    rUus.Offset(TooKeskel() + (m_nLeheLaius - rAlgne.Width + m_nLeheServ) - ptScroll.X, -ptScroll.Y);
                    rPT = rUus;
                }
                else
                {
                    Rectangle rUus = m_RuududObjekt.m_arrELEMENTRUUT[m_nKursor].m_rRuut;
                    rUus.Offset(TooKeskel() - ptScroll.X, -ptScroll.Y);
                    rPT = rUus;
                }
                Pen cPen = new Pen(Color.Black) { DashPattern = new float[] { 2, 2 } };
                g.DrawRectangle(cPen, rPT);
            }
            else
            {
                // For other elements the cursor is a two-pixel black line at the left edge of the
                // element's box, so it stands just before element m_nKursor.
                Rectangle rUus = m_RuududObjekt.m_arrELEMENTRUUT[m_nKursor].m_rRuutKursor;
                rUus.Offset(TooKeskel() - ptScroll.X, -ptScroll.Y);
                Pen cPen = new Pen(Color.Black);
                g.DrawLine(cPen, new Point(rUus.Left, rUus.Top), new Point(rUus.Left, rUus.Bottom));
                g.DrawLine(cPen, new Point(rUus.Left + 1, rUus.Top), new Point(rUus.Left + 1, rUus.Bottom));
            }
        }

        /// <summary>
        /// Records one box per element in coordinates of the whole page stack, without centering or
        /// scrolling, which each user adds later. m_rRuut covers the element's full size and
        /// m_rRuutKursor uses the row's text height. A table adds its own box and then passes the
        /// box list to ArvutaElementideRuudud at the table's position, so cursor indexes are
        /// positions in this walk order.
        /// </summary>
        private void LooRuuduObjektid()
        {
            // Create ruudud
            m_RuududObjekt.m_arrELEMENTRUUT.Clear();
            int nRea = m_nLeheAlgus * m_nSuum / 100;
            for (int nLeht = 0; nLeht < m_arrLEHEREAD.Count; nLeht++)
            {
                LEHEREAD cLEHEREAD = m_arrLEHEREAD[nLeht];

                int nALLõige = nRea;
                for (int j = cLEHEREAD.r1; j <= cLEHEREAD.r2; j++)
                {
                    RIDA cRIDA = m_arrRIDA[j];

                    // Point
                    Point ptDraw = new Point(m_nLeheServ, m_nLeheServ + nALLõige);

                    // Work thru row elements
                    for (int i = 0; i < cRIDA.m_arrELEMENT.Count; i++)
                    {
                        ELEMENT cELEMENT = cRIDA.m_arrELEMENT[i];

                        ELEMENTRUUT cELEMENTRUUT = new ELEMENTRUUT();
                        cELEMENTRUUT.m_rRuut = new Rectangle(ptDraw.X + cELEMENT.m_ptPos.X, ptDraw.Y + cELEMENT.m_ptPos.Y, cELEMENT.m_cSuurus.Width, cELEMENT.m_cSuurus.Height);
                        cELEMENTRUUT.m_rRuutKursor = new Rectangle(ptDraw.X + cELEMENT.m_ptPos.X, ptDraw.Y + cELEMENT.m_ptPos.Y, cELEMENT.m_cSuurus.Width, cRIDA.m_nTekstiKõrgus);
                        cELEMENTRUUT.m_ELEMENT = cELEMENT;
                        m_RuududObjekt.m_arrELEMENTRUUT.Add(cELEMENTRUUT);

                        if (cELEMENT.m_ELTÜÜP == ELTÜÜP.TABEL)
                        {
                            Point ptUus = new Point(ptDraw.X + cELEMENT.m_ptPos.X, ptDraw.Y + cELEMENT.m_ptPos.Y);
                            (cELEMENT as ELTABEL).ArvutaElementideRuudud(ptUus, m_RuududObjekt);
                        }
                    }

                    // Lisa reakõrgus
                    nALLõige += cRIDA.m_nKõrgus;
                }

                // Uses the same page step as Joonista so the boxes line up with what is painted.
                nRea += m_cPrintLeht.Height + m_nLeheVahe * m_nSuum / 100;
            }
        }

        /// <summary>
        /// Right button: a press outside the current selection, both ends included, moves the
        /// cursor there and clears the selection; a press inside keeps it for the menu's Copy. Left
        /// button: a double click on a character with a nonzero m_nID switches the frame to that
        /// person and rebuilds the report; any other press on a box moves the cursor, extending the
        /// selection only when Shift is the sole modifier held.
        /// </summary>
        private void AruanneVaade_MouseDown(object sender, MouseEventArgs e)
        {
            // Et hiire koodi lugeda
            Parent.Focus();

            // Kui parem nupp, kas tekst on valitud
            if (e.Button == MouseButtons.Right)
            {
                int nKursor = TooKursorPunktist(e.Location);
                if (nKursor != -1)
                {
                    int nKursor1 = m_nKursor < m_nShiftKursor ? m_nKursor : m_nShiftKursor;
                    int nKursor2 = m_nKursor > m_nShiftKursor ? m_nKursor : m_nShiftKursor;

                    // Kui ei ole võrdused, muuda kursor uueks
                    if (nKursor1 > nKursor || nKursor2 < nKursor)
                    {
                        m_nKursor = nKursor;
                        m_nShiftKursor = m_nKursor;
                        Varskenda(true, true);
                    }
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                // Duble click -> else switch
                int nKursor = TooKursorPunktist(e.Location);
                if (nKursor != -1 && e.Clicks == 2)
                {
                    ELEMENT cELEMENT = m_RuududObjekt.m_arrELEMENTRUUT[nKursor].m_ELEMENT;
                    if (cELEMENT.m_ELTÜÜP == ELTÜÜP.MÄRK)
                    {
                        // Leiad isik + otsing aruanne puu järjekord
                        ELMÄRK cELMÄRK = cELEMENT as ELMÄRK;

                        // A character whose m_nID is 0 falls through to the normal click handling
                        // below.
                        if (cELMÄRK.m_nID != 0)
                        {
                            // The person is looked up by id and handed to the frame, the report
                            // view is shown and the report is rebuilt with the current options and
                            // zoom; returning skips the cursor update, since the rebuild has
                            // already reset it.
                            IDE cIDE = new IDE { m_nID = cELMÄRK.m_nID };
                            var isik = m_cRaam.TooIsik(cIDE);
                            m_cRaam.RedigeeriAruanneIsik(isik);
                            m_cRaam.KuvaTegevus(VAATEAKEN.ARUANNE);
                            VarskendaAruanne(m_ARUANNEVALIKUD, m_nSuum);
                            return;
                        }
                    }
                }

                if (nKursor != -1)
                {
                    // Shift
                    if (ModifierKeys == Keys.Shift)
                    {
                        // ModifierKeys must equal Shift exactly, so Shift held with Ctrl or Alt
                        // collapses the selection instead.
                        m_nKursor = nKursor;
                        Varskenda(true, true);
                    }
                    else
                    {
                        m_nKursor = nKursor;
                        m_nShiftKursor = m_nKursor;
                        Varskenda(true, false);
                    }
                }
            }
        }

        /// <summary>
        /// Sizes the elements at the current zoom and then hands each paragraph, in order, the row
        /// list and the text width through JoondaLoik. In the first pass only ENTER, character,
        /// picture and tab elements are sized. It runs after the paragraph list is built and again
        /// after each table cut, each time on a row list rebuilt one entry per paragraph.
        /// </summary>
        public void SuumiElemendid()
        {
            // Calculate size and pos
            for (int i = 0; i < m_arrLOIK.Count; i++)
            {
                LOIK cLOIK = m_arrLOIK[i];
                for (int j = 0; j < cLOIK.m_arrELEMENT.Count; j++)
                {
                    ELEMENT cELEMENT = cLOIK.m_arrELEMENT[j];

                    if (cELEMENT.m_ELTÜÜP == ELTÜÜP.ENTER)
                    {
                        (cELEMENT as ELENTER).ArvutaSuurus(m_nSuum);
                    }
                    else if (cELEMENT.m_ELTÜÜP == ELTÜÜP.MÄRK)
                    {
                        (cELEMENT as ELMÄRK).ArvutaSuurus(m_nSuum);
                    }
                    else if (cELEMENT.m_ELTÜÜP == ELTÜÜP.PILT)
                    {
                        (cELEMENT as ELPILT).ArvutaSuurus(m_nSuum);
                    }
                    else if (cELEMENT.m_ELTÜÜP == ELTÜÜP.TAB)
                    {
                        (cELEMENT as ELTAB).ArvutaSuurus(m_nSuum);
                    }
                }
            }

            // Pärast eelmist kui kõik teised OK, siis tabel
            for (int i = 0; i < m_arrLOIK.Count; i++)
            {
                LOIK cLOIK = m_arrLOIK[i];
                for (int j = 0; j < cLOIK.m_arrELEMENT.Count; j++)
                {
                    ELEMENT cELEMENT = cLOIK.m_arrELEMENT[j];
                    if (cELEMENT.m_ELTÜÜP == ELTÜÜP.TABEL)
                    {
                        (cELEMENT as ELTABEL).ArvutaSuurus(m_nSuum);
                    }
                }
            }

            // Join loik to rows
            for (int i = 0; i < m_arrLOIK.Count; i++)
            {
                m_arrLOIK[i].JoondaLoik(m_arrRIDA, m_nLeheLaius);
            }
        }

        /// <summary>
        /// Left and Right step the cursor by one within 0..box count - 1. Up and Down move to the
        /// nearest box whose top is strictly above or below the cursor box's top, scored by the sum
        /// of horizontal and vertical differences of the top-left corners; with no such box nothing
        /// changes. bShiftSees keeps the anchor so the selection stretches. Other keys are ignored.
        /// </summary>
        public void KlahvAlla(bool bShiftSees, Keys klahv)
        {
            switch (klahv)
            {
                // Vasakule
                case Keys.Left:
                    if (m_nKursor > 0)
                    {
                        m_nKursor -= 1;
                        Varskenda(true, bShiftSees);
                    }
                    break;
                // Paremale
                case Keys.Right:
                    if (m_nKursor < TooMaksKursor() - 1)
                    {
                        m_nKursor += 1;
                        Varskenda(true, bShiftSees);
                    }
                    break;
                // Üles
                case Keys.Up:
                    List<KAUGUS> arrKaugus1 = new List<KAUGUS>();
                    Point ptSuunist1 = new Point(m_RuududObjekt.m_arrELEMENTRUUT[m_nKursor].m_rRuut.Left, m_RuududObjekt.m_arrELEMENTRUUT[m_nKursor].m_rRuut.Top);
                    for (int i = 0; i < m_RuududObjekt.m_arrELEMENTRUUT.Count; i++)
                    {
                        Point ptSihtkoht = new Point(m_RuududObjekt.m_arrELEMENTRUUT[i].m_rRuut.Left, m_RuududObjekt.m_arrELEMENTRUUT[i].m_rRuut.Top);
                        if (ptSihtkoht.Y < ptSuunist1.Y)
                        {
                            KAUGUS cKAUGUS = new KAUGUS
                            {
                                m_nIndeks = i,
                                m_nKaugus = Math.Abs(ptSihtkoht.X - ptSuunist1.X) + Math.Abs(ptSihtkoht.Y - ptSuunist1.Y)
                            };
                            arrKaugus1.Add(cKAUGUS);
                        }
                    }
                    // For a cursor corner at (100, 200), a box at (90, 180) scores 10 + 20 = 30
                    // and one at (300, 190) scores 210, so the first wins. List.Sort is not
                    // stable, so among equal scores the winner does not follow list order.
                    arrKaugus1.Sort((x, y) => x.m_nKaugus.CompareTo(y.m_nKaugus));
                    if (arrKaugus1.Count != 0)
                    {
                        m_nKursor = arrKaugus1[0].m_nIndeks;
                        Varskenda(true, bShiftSees);
                    }
                    break;
                // Alla
                case Keys.Down:
                    List<KAUGUS> arrKaugus2 = new List<KAUGUS>();
                    Point ptSuunist2 = new Point(m_RuududObjekt.m_arrELEMENTRUUT[m_nKursor].m_rRuut.Left, m_RuududObjekt.m_arrELEMENTRUUT[m_nKursor].m_rRuut.Top);
                    for (int i = 0; i < m_RuududObjekt.m_arrELEMENTRUUT.Count; i++)
                    {
                        Point ptSihtkoht = new Point(m_RuududObjekt.m_arrELEMENTRUUT[i].m_rRuut.Left, m_RuududObjekt.m_arrELEMENTRUUT[i].m_rRuut.Top);
                        if (ptSihtkoht.Y > ptSuunist2.Y)
                        {
                            KAUGUS cKAUGUS = new KAUGUS
                            {
                                m_nIndeks = i,
                                m_nKaugus = Math.Abs(ptSihtkoht.X - ptSuunist2.X) + Math.Abs(ptSihtkoht.Y - ptSuunist2.Y)
                            };
                            arrKaugus2.Add(cKAUGUS);
                        }
                    }
                    arrKaugus2.Sort((x, y) => x.m_nKaugus.CompareTo(y.m_nKaugus));
                    if (arrKaugus2.Count != 0)
                    {
                        m_nKursor = arrKaugus2[0].m_nIndeks;
                        Varskenda(true, bShiftSees);
                    }
                    break;
            }
        }

        /// <summary>
        /// The box count is the number of cursor positions, so Right stops at count - 1.
        /// </summary>
        private int TooMaksKursor()
        {
            return m_RuududObjekt.m_arrELEMENTRUUT.Count;
        }

        /// <summary>
        /// Moves each box to screen coordinates the same way Joonista does and returns the index of
        /// the box under the point, or -1. Boxes are tested from last to first, so a later box wins
        /// where boxes overlap; table boxes are skipped, so only what ArvutaElementideRuudud
        /// recorded for a table can be hit. Every box is tested with its full m_rRuut.
        /// </summary>
        public int TooKursorPunktist(Point ptPunkt)
        {
            Point ptScroll = new Point(((AruanneÜmbris)Parent).m_cHoriKerija.Value, ((AruanneÜmbris)Parent).m_cVertKerija.Value);

            for (int i = m_RuududObjekt.m_arrELEMENTRUUT.Count - 1; i >= 0; i--)
            {
                ELEMENT cELEMENT = m_RuududObjekt.m_arrELEMENTRUUT[i].m_ELEMENT;
                Rectangle rPT = new Rectangle();
                if (cELEMENT.m_ELTÜÜP != ELTÜÜP.TABEL)
                {
                    if (cELEMENT.m_ELTÜÜP == ELTÜÜP.PILT)
                    {
                        if ((cELEMENT as ELPILT).m_bJoondusParemal)
                        {
                            Rectangle rAlgne = m_RuududObjekt.m_arrELEMENTRUUT[i].m_rRuut;
                            Rectangle rUus = new Rectangle(0, rAlgne.Top, rAlgne.Width, rAlgne.Height);
                            rUus.Offset(TooKeskel() + (m_nLeheLaius - rAlgne.Width + m_nLeheServ) - ptScroll.X, -ptScroll.Y);
                            rPT = rUus;
                        }
                        else
                        {
                            Rectangle rUus = m_RuududObjekt.m_arrELEMENTRUUT[i].m_rRuut;
                            rUus.Offset(TooKeskel() - ptScroll.X, -ptScroll.Y);
                            rPT = rUus;
                        }
                    }
                    else
                    {
                        Rectangle rUus = m_RuududObjekt.m_arrELEMENTRUUT[i].m_rRuut;
                        rUus.Offset(TooKeskel() - ptScroll.X, -ptScroll.Y);
                        rPT = rUus;
                    }
                    if (rPT.Contains(ptPunkt))
                    {
                        return i;
                    }
                }
            }
            return -1;
        }
    }
}
