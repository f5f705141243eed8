/*
 * Turns the report chosen in the frame into printable page bitmaps. VarskendaAruanne gets the
 * paragraphs for the active report type, stores them and wraps each in a row, scales every element
 * to the zoom, and then splits the rows into pages. When a table overflows a page below its first
 * row, paging cuts it into two tables on separate paragraphs and starts again until a pass needs
 * no cut. TooPrindiLehed is meant to run afterwards and paints each page range onto a work bitmap,
 * returning one copy per page. The paragraph, row and page-range lists are shared state: both
 * stages read them and a table cut rewrites them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Sugupuu.objektid;
using Sugupuu.sisuaken.aruanne;
using Sugupuu.sisuaken.aruanne.element;

namespace Sugupuu.print
{
    public class PrintAruanne
    {
        // Parameetrid
        public RaamAken m_cRaam;
        /// <summary>
        /// Report options, read here for the table line colour and for whether page numbers are
        /// printed.
        /// </summary>
        public ARUANNEVALIKUD m_ARUANNEVALIKUD;
        public int m_nLeheLaius;                   // Lehekylje laius
        public int m_nLeheKorgus;                  // Lehekylje korgus
        public int m_nKoguKorgus;                  // Aruande koguppikkus
        /// <summary>
        /// Zoom in percent: sizes are multiplied by it and divided by 100, so 100 leaves them
        /// unchanged.
        /// </summary>
        public int m_nSuum;
        /// <summary>
        /// One entry per page, holding the first and last index (both inclusive) into m_arrRIDA;
        /// filled by KoostaLeheRead.
        /// </summary>
        public List<LEHEREAD> m_arrLEHEREAD;

        /// <summary>
        /// Printer page size scaled by the zoom; every bitmap returned by TooPrindiLehed has this
        /// size.
        /// </summary>
        public Size m_cPrintLeht;
        /// <summary>
        /// Page margin: subtracted twice, scaled by the zoom, from the usable width and height, and
        /// used unscaled as the left and top offset when painting.
        /// </summary>
        public int m_nLeheServ;
        /// <summary>
        /// Stored paragraphs, in order. m_arrRIDA holds one row per paragraph, and each row's
        /// m_LOIK points back to its paragraph.
        /// </summary>
        public List<LOIK> m_arrLOIK;
        public List<RIDA> m_arrRIDA;
        public Size m_cFotoSuurus;

        // Konstruktorid
        public PrintAruanne(RaamAken raam)
        {
            m_cRaam        = raam;
            m_arrLEHEREAD  = new List<LEHEREAD>();            
            m_arrLOIK      = new List<LOIK>();
            m_arrRIDA      = new List<RIDA>();

            m_nSuum        = 100;
            m_nLeheServ    = 20;
            m_nKoguKorgus  = 0;
        }

        // Meetodid
        public void VarskendaAruanne(ARUANNEVALIKUD AruanneValikud, int nSuum)
        {
            m_ARUANNEVALIKUD = AruanneValikud;
            m_nSuum = nSuum;
            // Fetched before the early return below and passed on to the report builder.
            m_cFotoSuurus = m_cRaam.TooFotoSuurus(60);

            // Leiame aktiivse isiku
            ARUANDETÜÜP nAruandeTüüp = m_cRaam.m_ARUANDETÜÜP;
            // With no selected person the method returns before the rows, the page size and the
            // page rows are rebuilt, so the previous pages stay in place.
            ISIK cIsik = m_cRaam.TooIsik(m_cRaam.m_ideValitud);
            if (cIsik == null) { return; }

            // Tühjendame aruande objektid
            m_arrLOIK.Clear();
            m_arrRIDA.Clear();

            // Arvutame lehekülje suuruse
            m_cPrintLeht = new Size(
                m_cRaam.m_PrindiDokument.PrinterSettings.DefaultPageSettings.Bounds.Width * m_nSuum / 100, 
                m_cRaam.m_PrindiDokument.PrinterSettings.DefaultPageSettings.Bounds.Height * m_nSuum / 100);
            // Usable area is the zoomed page minus two zoomed margins. An 850x1100 page at zoom 50
            // becomes 425x550 and the margin 2*20*50/100 = 20, leaving 405x530; integer division
            // rounds down.
            m_nLeheLaius = m_cPrintLeht.Width;
            m_nLeheLaius -= 2 * m_nLeheServ * m_nSuum / 100;
            m_nLeheKorgus = m_cPrintLeht.Height;
            m_nLeheKorgus -= 2 * m_nLeheServ * m_nSuum / 100;

            // The builder gets the same zoom, usable area and photo size as this object.
            ARUANNEkood cARUANNEkood = new ARUANNEkood();
            cARUANNEkood.m_cRaam = m_cRaam;
            cARUANNEkood.m_ARUANNEVALIKUD = m_ARUANNEVALIKUD;
            cARUANNEkood.m_nSuum = m_nSuum;
            cARUANNEkood.m_cFotoSuurus = m_cFotoSuurus;
            cARUANNEkood.m_nLeheLaius = m_nLeheLaius;
            cARUANNEkood.m_nLeheKorgus = m_nLeheKorgus;

            // Koostame read
            List<LOIK> arrLOIGUD = new List<LOIK>();
            if (nAruandeTüüp == ARUANDETÜÜP.PEREKONNALEHT)
            {
                arrLOIGUD = cARUANNEkood.AlgvaartustaPerekond1();
            }
            else if (nAruandeTüüp == ARUANDETÜÜP.SUGULUSSIDEMED)
            {
                arrLOIGUD = cARUANNEkood.AlgvaartustaSugulus2();
            }
            else if (nAruandeTüüp == ARUANDETÜÜP.ESIVANEMAD)
            {
                arrLOIGUD = cARUANNEkood.AlgvaartustaEsivenamed3();
            }
            else if (nAruandeTüüp == ARUANDETÜÜP.JÄRELTULIJAD)
            {
                arrLOIGUD = cARUANNEkood.AlgvaartustaJareltulijad4();
            }
            else if (nAruandeTüüp == ARUANDETÜÜP.AJALINETABEL)
            {
                arrLOIGUD = cARUANNEkood.AlgvaartustaAjaskaala5();
            }
            else if (nAruandeTüüp == ARUANDETÜÜP.KOKKUVOTEJÄRELTULIJAD)
            {
                arrLOIGUD = cARUANNEkood.AlgvaartustaJarKokkuvote6();
            }

            // Töötleme saadud lõigud: koostame reaobjektid
            for (int i = 0; i < arrLOIGUD.Count; i++)
            {
                LOIK cLõik = arrLOIGUD[i] as LOIK;
                // The list keeps what TooKoopia returns, and the scaling and table cutting below
                // work on these stored objects.
                m_arrLOIK.Add(cLõik.TooKoopia());

                RIDA cRida = new RIDA();
                // Last returns the paragraph appended just above, so each row is tied to its own
                // paragraph.
                cRida.m_LOIK = m_arrLOIK.Last<LOIK>();
                m_arrRIDA.Add(cRida);
            }

            // Suumime elemendid
            SuumiElemendid();

            // Koostame lehekylgede read
            KoostaLeheRead();
        }

        /// <summary>
        /// Works in three passes over every paragraph. The first scales enter, text, picture and
        /// tab elements, and the second scales tables. The third runs each paragraph's JoondaLoik
        /// with the shared row list and usable width. KoostaLeheRead calls this again after a table
        /// cut, so all passes run again on the full list.
        /// </summary>
        public void SuumiElemendid()
        {
            // Suumime kõik elemendid, välja arvatud tabelid ja joonised
            for (int i = 0; i < m_arrLOIK.Count; i++)
            {
                LOIK cLõik = m_arrLOIK[i];
                for (int j = 0; j < cLõik.m_arrELEMENT.Count; j++)
                {
                    ELEMENT cElement = cLõik.m_arrELEMENT[j];
                    // Element types other than these four and TABEL are not scaled by either pass.
                    if (cElement.m_ELTÜÜP == ELTÜÜP.ENTER)
                    {
                        ELENTER cEnter = cElement as ELENTER;
                        cEnter.ArvutaSuurus(m_nSuum);
                    }
                    else if (cElement.m_ELTÜÜP == ELTÜÜP.MÄRK)
                    {
                        ELMÄRK cMärk = cElement as ELMÄRK;
                        cMärk.ArvutaSuurus(m_nSuum);
                    }
                    else if (cElement.m_ELTÜÜP == ELTÜÜP.PILT)
                    {
                        ELPILT cPilt = cElement as ELPILT;
                        cPilt.ArvutaSuurus(m_nSuum);
                    }
                    else if (cElement.m_ELTÜÜP == ELTÜÜP.TAB)
                    {
                        ELTAB cTab = cElement as ELTAB;
                        cTab.ArvutaSuurus(m_nSuum);
                    }
                }
            }

            // Suumime tabelid
            for (int i = 0; i < m_arrLOIK.Count; i++)
            {
                LOIK cLõik = m_arrLOIK[i];
                for (int j = 0; j < cLõik.m_arrELEMENT.Count; j++)
                {
                    ELEMENT cElement = cLõik.m_arrELEMENT[j];
                    if (cElement.m_ELTÜÜP == ELTÜÜP.TABEL)
                    {
                        ELTABEL cTabel = cElement as ELTABEL;
                        cTabel.ArvutaSuurus(m_nSuum);
                    }
                }
            }

            // Joondame tõusud
            for (int i = 0; i < m_arrLOIK.Count; i++)
            {
                // Runs once per paragraph, after both scaling passes, with the shared rows and the
                // usable width.
                m_arrLOIK[i].JoondaLoik(m_arrRIDA, m_nLeheLaius);
            }
        }

        /// <summary>
        /// Pages are filled greedily: rows go onto the current page until the next one would push
        /// the running height past the usable height, and then the page closes at the row before. A
        /// row that overflows while it is already the first on its page is kept, so a single tall
        /// row gets a page of its own. When the overflowing row starts with a table, the table is
        /// cut instead. The rows are then rebuilt and the pass restarts from row 0, repeating until
        /// a pass ends with no cut.
        /// </summary>
        private void KoostaLeheRead()
        {
            // Kontrollime, kas suured tabelid ei lähe üle lehekülje serva
            bool bValmis;
            do
            {
                bValmis = true;
                m_arrLEHEREAD.Clear();
                int nKorgus = 0;
                int nAlgrida = 0;
                for (int i = 0; i < m_arrRIDA.Count; i++)
                {
                    RIDA cRida = m_arrRIDA[i];
                    // With a usable height of 530, rows of 300 and 250 trigger this at row 1
                    // (300+250 > 530), so the first page holds row 0 and row 1 starts the next.
                    if (nKorgus + cRida.m_nKoguKõrgus > m_nLeheKorgus && i > nAlgrida)
                    {
                        // Kui lehekülje kõrgus on ületatud ja kui antud ei ole lehe esimene rida
                        if (cRida.m_arrELEMENT[0].GetType() == typeof(ELTABEL))
                        {
                            // Leiame tabeli pikkuselt poole lehekülje jagamise koha
                            ELTABEL cTbl = cRida.m_arrELEMENT[0] as ELTABEL;
                            // Adds up the height of each table row's first cell (index k * column
                            // count) until row k would overflow; k > 0 keeps at least one table
                            // row on this page. Example: with 400 already used, 530 usable and 50
                            // per row, the sums are 450, 500 and then 550 at k=2. Rows 0 and 1
                            // stay, and the rest move.
                            int nTabeliKõrgus = 0;
                            for (int k = 0; k < cTbl.m_nRidu; k++)
                            {
                                nTabeliKõrgus += cTbl.m_arrLAHTER[k * cTbl.m_nVeerge].m_nKõrgus;
                                if (k > 0 && nKorgus + nTabeliKõrgus > m_nLeheKorgus)
                                {
                                    // Eraldame tabelist sellele leheküljele jääva koguse
                                    ELTABEL cUusTbl = new ELTABEL();
                                    // The new table copies the rise, style and column widths. It
                                    // takes rows k onward; TooLahter takes a 1-based column and
                                    // row, so x = k+1 is row k counted from zero, and the copied
                                    // cells are renumbered from 0.
                                    cUusTbl.m_nTõus = cTbl.m_nTõus;
                                    cUusTbl.m_KIRI = cTbl.m_KIRI.TooKoopia();
                                    cUusTbl.m_arrVeergLaius.AddRange(cTbl.m_arrVeergLaius);
                                    cUusTbl.m_nVeerge = cTbl.m_nVeerge;
                                    cUusTbl.m_nRidu = cTbl.m_nRidu - k;
                                    int joonenr = 0;
                                    for (int x = k + 1; x <= cTbl.m_nRidu; x++)
                                    {                                        
                                        for (int y = 1; y <= cTbl.m_nVeerge; y++)
                                        {
                                            TBLAHTER cLhtr = cTbl.TooLahter(y, x).TooKoopia();
                                            cLhtr.m_nRida = joonenr;
                                            cUusTbl.m_arrLAHTER.Add(cLhtr);
                                        }
                                        joonenr++;
                                    }
                                    // The moved cells were taken in row order from the end of the
                                    // table, so removing that many from the tail leaves exactly
                                    // the first k rows.
                                    int nKustutada = cUusTbl.m_arrLAHTER.Count;
                                    for (int y = 0; y < nKustutada; y++) { cTbl.m_arrLAHTER.RemoveAt(cTbl.m_arrLAHTER.Count - 1); }
                                    cTbl.m_nRidu = k;

                                    // Lisame selle uue objekti lõiku
                                    bool bLõikSeatud = false;
                                    for (int nLõik = 0; nLõik < m_arrLOIK.Count; nLõik++)
                                    {
                                        LOIK cLõik = m_arrLOIK[nLõik];
                                        for (int nElem = 0; nElem < cLõik.m_arrELEMENT.Count; nElem++)
                                        {
                                            if (cLõik.m_arrELEMENT[nElem] == cTbl)
                                            {
                                                LOIK cUusLõik = new LOIK();
                                                cUusLõik.m_arrELEMENT.Add(cUusTbl);
                                                ELENTER cUusEnter = new ELENTER();
                                                cUusEnter.m_KIRI = cLõik.m_arrELEMENT.Last<ELEMENT>().m_KIRI.TooKoopia();
                                                cUusEnter.ArvutaSuurus(m_nSuum);
                                                cUusLõik.m_arrELEMENT.Add(cUusEnter);
                                                m_arrLOIK.Insert(nLõik + 1, cUusLõik);
                                                bLõikSeatud = true;
                                                break;
                                            }
                                        }
                                        if (bLõikSeatud) { break; }
                                    }
                                    
                                    // Koostame elementide ümber uued reaobjektid
                                    m_arrRIDA.Clear();
                                    for (int nLõik = 0; nLõik < m_arrLOIK.Count; nLõik++)
                                    {
                                        LOIK cLõik = m_arrLOIK[nLõik];
                                        RIDA cRida1 = new RIDA();
                                        cRida1.m_LOIK = cLõik;
                                        m_arrRIDA.Add(cRida1);
                                    }

                                    // Paigutame uuesti elemendid
                                    SuumiElemendid();
                                    bValmis = false;
                                    break;
                                }
                            }
                            // After a cut, this break and the one after the if leave the row loop
                            // before any further page range is added.
                            if (!bValmis) { break; }

                            // Lisame leheküljele kuuluvad read
                            LEHEREAD cLHread = new LEHEREAD();
                            cLHread.r1 = nAlgrida;
                            cLHread.r2 = i - 1;
                            m_arrLEHEREAD.Add(cLHread);
                            nKorgus = 0;
                            nAlgrida = i;
                        } 
                        else
                        {
                            // Lisame leheküljele kuuluvad read
                            LEHEREAD cLHread = new LEHEREAD();
                            cLHread.r1 = nAlgrida;
                            cLHread.r2 = i - 1;
                            m_arrLEHEREAD.Add(cLHread);
                            nKorgus = 0;
                            nAlgrida = i;
                        }                    
                    }
                    if (!bValmis) { break; }
                    // Added after any page break, so the overflowing row opens the new page's
                    // height.
                    nKorgus += cRida.m_nKoguKõrgus;
                }
                // Closes the last open page; with no rows at all, nothing is added.
                if (m_arrRIDA.Count > nAlgrida)
                {
                    // Lisame viimase lehekülje read
                    LEHEREAD cLHread = new LEHEREAD();
                    cLHread.r1 = nAlgrida;
                    cLHread.r2 = m_arrRIDA.Count - 1;
                    m_arrLEHEREAD.Add(cLHread);
                }
            } while (!bValmis);
        }

        /// <summary>
        /// Paints each page onto one reused bitmap of the zoomed page size and adds a Clone of it
        /// to the result, so each returned page is a separate bitmap. The font starts from the
        /// first element of the first row and is rebuilt only when an element's KIRI differs, so
        /// consecutive elements in the same style share one font.
        /// </summary>
        public List<Bitmap> TooPrindiLehed()
        {
            List<Bitmap> arrLehed = new List<Bitmap>();

            Bitmap bmLehekülg = new Bitmap(m_cPrintLeht.Width, m_cPrintLeht.Height);
            Graphics grLehekülg = Graphics.FromImage(bmLehekülg);
            // GenericTypographic drops GDI+'s default text padding, and MeasureTrailingSpaces
            // makes spaces at the end of a string count.
            StringFormat strForm = (StringFormat)StringFormat.GenericTypographic.Clone();
            strForm.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
            KIRI cKIRI = m_arrRIDA[0].m_arrELEMENT[0].m_KIRI;
            System.Drawing.Font cFont = cKIRI.TooFont(m_nSuum);
            int nLeheNr = 0;
            for (int i = 0; i < m_arrLEHEREAD.Count; i++)
            {
                // Lehekülje taustavärv
                LEHEREAD cLHread = m_arrLEHEREAD[i];

                // Filling the page with the window colour first also clears the previous page from
                // the shared bitmap.
                Rectangle rcLehekülg = new Rectangle(0, nLeheNr, m_cPrintLeht.Width, m_cPrintLeht.Height);
                grLehekülg.FillRectangle(SystemBrushes.Window, rcLehekülg);

                // Lehekülje elemendid
                int nKõrgusKokku = nLeheNr;
                for (int k = cLHread.r1; k <= cLHread.r2; k++)
                {
                    RIDA cRida = m_arrRIDA[k];
                    // A row starts at the margin plus the heights of the rows above it on this
                    // page; each element is offset from there by its own m_ptPos.
                    Point ptRidaPos = new Point(m_nLeheServ, m_nLeheServ + nKõrgusKokku);
                    for (int j = 0; j < cRida.m_arrELEMENT.Count; j++)
                    {
                        ELEMENT cElement = cRida.m_arrELEMENT[j];

                        // The font is rebuilt only when the style changes, so runs of elements
                        // with equal style reuse it.
                        if (!cKIRI.OnSama(cElement.m_KIRI))
                        {
                            cKIRI = cElement.m_KIRI;
                            cFont = cKIRI.TooFont(m_nSuum);
                        }
                        if (cElement.m_ELTÜÜP == ELTÜÜP.TABEL)
                        {
                            ELTABEL cTabel = cElement as ELTABEL;
                            // The line colour is read from the options as an HTML colour string.
                            cTabel.Joonista(grLehekülg, new Point(ptRidaPos.X + cElement.m_ptPos.X, ptRidaPos.Y + cElement.m_ptPos.Y), ColorTranslator.FromHtml(m_ARUANNEVALIKUD.m_strJooneVärv), m_nSuum);
                        }
                        else if (cElement.m_ELTÜÜP == ELTÜÜP.MÄRK)
                        {
                            Point ptElem = ptRidaPos;
                            ptElem.X += cElement.m_ptPos.X;
                            ptElem.Y += cElement.m_ptPos.Y;
                            ELMÄRK cMärk = cElement as ELMÄRK;
                            string strTekst = cMärk.m_strTekst;
                            grLehekülg.DrawString(strTekst, cFont, new SolidBrush(ColorTranslator.FromHtml(cKIRI.m_strKirjavärv)), ptElem, strForm);
                        }
                        else if (cElement.m_ELTÜÜP == ELTÜÜP.PILT)
                        {
                            ELPILT cPilt = cElement as ELPILT;                            
                            // A right-aligned picture ignores its X and ends at the usable width:
                            // a 120-wide picture with 405 usable starts at 285, plus the 20
                            // margin, so at 305.
                            if (cPilt.m_bJoondusParemal)
                            {
                                Point ptElem = new Point(m_nLeheLaius - cElement.m_cSuurus.Width, 0);
                                ptElem.Offset(ptRidaPos);
                                ptElem.Y += cElement.m_ptPos.Y;
                                Point ptPos = new Point(ptElem.X, ptElem.Y);
                                cPilt.Joonista(grLehekülg, ptPos, m_nSuum);
                            }
                            else
                            {
                                Point ptElem = ptRidaPos;
                                ptElem.X += cElement.m_ptPos.X;
                                ptElem.Y += cElement.m_ptPos.Y;
                                Point ptPos = new Point(ptElem.X, ptElem.Y);
                                cPilt.Joonista(grLehekülg, ptPos, m_nSuum);
                            }
                        }                         
                    }
                    // Moves down by the row's m_nKõrgus for the next row on this page.
                    nKõrgusKokku += cRida.m_nKõrgus;
                }

                // Lehekülje number?
                if (m_ARUANNEVALIKUD.m_bNäitaLeheNumbrit)
                {
                    // Numbered from 1. At zoom 50 the font is 10*50/100 = 5 points.
                    string strLeheNr = (i + 1).ToString();
                    Font cTäht = new Font("Segoe UI", 10 * m_nSuum / 100);
                    SizeF szNrPikkus = grLehekülg.MeasureString(strLeheNr, cTäht, 0, strForm);
                    // The number is placed its own height plus 6 zoomed pixels above the page
                    // bottom and centred in the usable width.
                    int nYPois = nLeheNr + m_cPrintLeht.Height - ((int)szNrPikkus.Height + 6 * m_nSuum / 100);
                    grLehekülg.DrawString(strLeheNr, cTäht, SystemBrushes.WindowText, new Point(m_nLeheServ + (m_nLeheLaius - (int)szNrPikkus.Width) / 2, nYPois), strForm);
                }

                // Salvestame loodud lehekülje
                RectangleF cClone = new RectangleF(0, 0, bmLehekülg.Width, bmLehekülg.Height);
                System.Drawing.Imaging.PixelFormat format = bmLehekülg.PixelFormat;
                // Cloning the full page gives each entry its own bitmap, since the work bitmap is
                // repainted for the next page.
                Bitmap cloneBitmap = bmLehekülg.Clone(cClone, format);
                arrLehed.Add(cloneBitmap);
                nLeheNr = 0;
            }

            grLehekülg.Dispose();

            return arrLehed;
        }        
    }
}
