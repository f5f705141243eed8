/*
 * Builds and paints a family chart of cards for one selected person, showing either that person's
 * ancestors or descendants depending on the chart options. AlgSuurus is the entry point. It stores
 * the options and creates card objects by recursive walks over the persons and families held by
 * m_cRaam. It then gives every card one common size, positions the cards for the chosen
 * orientation, shifts them onto a canvas with room for title, footer, margins and optionally whole
 * paper pages, and returns the canvas size. Joonista runs afterwards and paints from the options,
 * sizes and positions AlgSuurus left in the instance fields, so the two calls must come in that
 * order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

using Sugupuu.objektid;

namespace Sugupuu.sisuaken.joonis
{
    /// <summary>
    /// One instance is reused across charts. AlgSuurus clears the card lists and resets the spacing
    /// constants on every call. It never touches m_bPiiratud, m_bPrindiSeaded or m_bValiKaart, so
    /// callers set those before calling it.
    /// </summary>
    public class JOONISOBJEKT
    {
        /// <summary>
        /// Source of every person, spouse, family, placeholder photo and photo size used here.
        /// AlgSuurus starts the chart from this frame's m_ideValitud, not from the id handed to it.
        /// </summary>
        public RaamAken m_cRaam;

        //Kujutatavad põlvkonnad
        private List<KAARTJOONIS> m_arrLisaKaartJoonis; //Eelmine
        /// <summary>
        /// Cards that are sized, positioned and drawn. Order matters: the descendant layout expects
        /// the cards grouped by row, with each sibling group contiguous inside its row, and
        /// JoonistaJooned records list indices into it. For descendants it is filled from
        /// m_arrLisaKaartJoonis, the staging list that SätiLapsed and LisaLapsedPuusse append to in
        /// depth-first order over all generations. For ancestors LisaEsivanemadKaardid appends to
        /// it directly.
        /// </summary>
        public List<KAARTJOONIS> m_arrKaartJoonis; //Kujutatavad

        //Ainult esivanemate puhul
        private List<KAARTJOONIS> m_arrTestKaartJoonis; //Selleks, et maksimaalselt kuvatavate esivanemate arv selgeks teha
        /// <summary>
        /// Besides being the width of every normal card, this value is the base of every wrap
        /// width. Names wrap at it minus the photo slot and two paddings, and fact texts wrap at it
        /// minus the caption column, caption gap and two paddings.
        /// </summary>
        private int m_nKaardiLaius; //Kui laiuseks on 0, siis mahutatakse sisu tingimata. Kui laiemaks, siis jääb tühi ruum siis.
        /// <summary>
        /// Inner padding between a card's border and its name, photo and facts, applied on each
        /// side. That is why it appears doubled in wrap widths and in the card height.
        /// </summary>
        private Size m_cKaartServ;
        /// <summary>
        /// Gap between neighbouring cards and between rows. Connector lines turn at half of it, so
        /// with 30 every elbow sits 15 pixels from the card edge, halfway across the gap.
        /// </summary>
        private int m_nKaartideVahe;
        /// <summary>
        /// One size shared by all cards, computed by ArvutaKaartideSuurused from the largest
        /// content. The positioning methods copy it into every card's m_cSuurus before any
        /// coordinate is calculated.
        /// </summary>
        private Size m_cKaart;
        /// <summary>
        /// Outer canvas margin on each side. It is added around the card bounding box in AlgSuurus
        /// and is part of the title and footer placement in Joonista.
        /// </summary>
        private Size m_cJoonisServ;

        //Faktiga seotud
        private Size m_cFaktiPealdisSuurus;
        /// <summary>
        /// Gap between the fact caption column and the fact text. The column width is
        /// m_cFaktiPealdisSuurus, the widest "type:" caption found among active cards, so all fact
        /// texts on all cards start at the same x. That size stays 0x0 when no selected fact type
        /// matches.
        /// </summary>
        private int m_nPealdisTekstiVahe;
        /// <summary>
        /// Vertical gap after each fact line. It is added both when a card's height is computed and
        /// when facts are drawn, so the drawn lines fit the reserved height.
        /// </summary>
        private int m_nFaktideVahe;

        /// <summary>
        /// Space placed above and below both the title and the footer. AlgSuurus reserves gap +
        /// title height + gap above the cards and the same band for the footer below.
        /// </summary>
        private int m_nTiitliVaheTekstini;
        /// <summary>
        /// Canvas size that AlgSuurus returns and Joonista fills. In paper mode it is a whole
        /// multiple of the paper size in each direction.
        /// </summary>
        private Size m_cJooniseKoguSuurus;
        /// <summary>
        /// Measured title box, wrapped to the card bounding box width. Joonista draws into a box of
        /// exactly this size, so the text wraps the same way it was measured.
        /// </summary>
        private Size m_cTiitel;
        /// <summary>
        /// Measured footer box, computed the same way as the title box.
        /// </summary>
        private Size m_cAutor;

        /// <summary>
        /// Options of the current chart, assigned only by AlgSuurus. Until the first AlgSuurus call
        /// it is unset, and the sizing, positioning and drawing methods all read it.
        /// </summary>
        private JOONISVALIKUD m_JOONISVALIKUD;
        /// <summary>
        /// When true, descendant charts keep only rows 1 and 2, and ancestor charts stop adding
        /// cards after row 3.
        /// </summary>
        public bool m_bPiiratud;
        /// <summary>
        /// Id of the card that Joonista outlines with a dashed rectangle. AlgSuurus copies it from
        /// the id it receives.
        /// </summary>
        private IDE m_ideKaartValitud;
        /// <summary>
        /// Turns the dashed selection outline on; it is set only in the constructor.
        /// </summary>
        private bool m_bValiKaart;

        //Ainult järeltulijate korral
        private int m_nRIDUjareltulijad;

        //Ainult esivanemate korral
        private int m_nRIDUEsivanematel;
        /// <summary>
        /// Running column counter per ancestor row, indexed by row number. AlgSuurus fills it with
        /// 999 zeros, so row indices above 998 do not fit. Up to the depth limit every card spawns
        /// two parent slots, visited left before right, so the card in column c always gets its
        /// parents in columns 2c-1 and 2c. PositsioneeriEsivanemad relies on that pairing.
        /// </summary>
        private List<int> m_arrVEERGEsivanematel;
        /// <summary>
        /// Deepest row reached by the test walk. LisaEsivanemadKaardid creates nothing beyond it,
        /// and that is what ends its recursion through placeholder cards.
        /// </summary>
        private int m_nKontrollRiduEsivanematel;
        /// <summary>
        /// Ids of the persons on the current recursion path of the test walk. Each id is added when
        /// the walk enters that person and removed when it leaves.
        /// </summary>
        private List<int> m_arrLisatudTestIsik;

        /// <summary>
        /// When true, AlgSuurus uses the paper-page canvas layout even if the chart options do not
        /// ask for it.
        /// </summary>
        public bool m_bPrindiSeaded;

        /// <summary>
        /// Only stores the frame and the highlight flag and sets defaults. No cards exist until
        /// AlgSuurus runs.
        /// </summary>
        public JOONISOBJEKT(RaamAken raam, bool bValiKaart)
        {
            m_cRaam = raam;

            m_bValiKaart = bValiKaart;

            m_arrLisaKaartJoonis = new List<KAARTJOONIS>();
            m_arrKaartJoonis = new List<KAARTJOONIS>();
            m_arrTestKaartJoonis = new List<KAARTJOONIS>();
            m_arrVEERGEsivanematel = new List<int>();
            m_arrLisatudTestIsik = new List<int>();

            m_cJooniseKoguSuurus = new Size(0, 0);
            m_cTiitel = new Size(0, 0);
            m_cAutor = new Size(0, 0);

            m_bPiiratud = false;

            // Starts as an empty id until AlgSuurus copies in the selected one.
            m_ideKaartValitud = new IDE();

            //Kast
            m_nKaardiLaius = 200;
            m_cKaartServ = new Size(6, 6); //Mõlemad pooled
            m_nKaartideVahe = 30;

            //Üldine
            m_cJoonisServ = new Size(20, 20); //Mõlemad pooled

            //Faktid
            m_cFaktiPealdisSuurus = new Size(0, 0);
            m_nPealdisTekstiVahe = 8;
            m_nFaktideVahe = 4;

            m_nTiitliVaheTekstini = 30;

            m_bPrindiSeaded = false;
        }
        //******************************************************************************************************************
        //Järeltulijad
        private void PositsioneeriJareltulijad()
        {
            // Descendant layout in three passes per orientation. First, parent pairs are widened
            // from the bottom row up wherever their children need more room. Second, each row is
            // packed from the origin. Third, each sibling group is moved under its parents. Rows
            // run from 1 to m_nRIDUjareltulijad, and the horizontal branch mirrors the vertical
            // one with widths, x and m_nLisaLaius swapped for heights, y and m_nLisaKorgus.
            JOONISVALIKUD Valikud = m_JOONISVALIKUD;

            //Positsioneerin
            for (int i = 0; i < m_arrKaartJoonis.Count; i++)
            {
                // Every card gets the common size before any width is summed, because all three
                // passes read m_cSuurus.
                KAARTJOONIS cKaart = m_arrKaartJoonis[i];

                //Süsteem muudab suurust vastavalt üleolewument
                //Suurus on vajalik, sest sellesse sisse on arvutatud ka faktid
                cKaart.m_cSuurus = new Size(m_cKaart.Width, m_cKaart.Height);
            }

            // Vertical: generations run from top to bottom, and the cards of a row run from left
            // to right.
            if (Valikud.m_Orientatsioon == DIAGRAMMORIENT.VERT)
            {
                //KONTROLLIME ESMALT, DALI POSITSIOON ON OLULISEM SUURUSEST
                //Leian EESPOOL, kui lapsed on laiemad, kui vanematele peale jäävad
                for (int i0 = m_nRIDUjareltulijad; i0 > 0; i0--)
                {
                    //Leian eespool lapsed
                    for (int i = 0; i < m_arrKaartJoonis.Count; i++)
                    {
                        KAARTJOONIS cKaart = m_arrKaartJoonis[i];
                        if (cKaart.m_nRida == i0)
                        {
                            //Laiuse
                            int nLaiusLapsed = 0;
                            // Only the first card of a sibling group starts a measurement. The
                            // group runs from that card to the first one after it flagged
                            // m_bViimaneLaps. A child drawn with a spouse contributes two cards,
                            // with the first flag on its left card and the last flag on its right
                            // card. An only child drawn alone carries both flags on one card.
                            if (cKaart.m_bEsimeneLaps == true)
                            {
                                KAARTJOONIS distVmnavVasak = cKaart;
                                // Sums the widths plus extra widths, with one gap between cards.
                                // Example: three single children of width 200 give
                                // 200+30+200+30+200 = 660. The run never leaves the row, because
                                // m_arrKaartJoonis lists each row's cards together and a child's
                                // own descendants sit in other rows.
                                for (int i1 = i; i1 < m_arrKaartJoonis.Count; i1++)
                                {
                                    KAARTJOONIS cKaart1 = m_arrKaartJoonis[i1];
                                    distVmnavVasak = cKaart1;
                                    nLaiusLapsed += cKaart1.m_cSuurus.Width + cKaart1.m_nLisaLaius;
                                    if (cKaart1.m_bViimaneLaps == true)
                                    {
                                        break;
                                    }
                                    nLaiusLapsed += m_nKaartideVahe;
                                }

                                //Genereerin vanemate laiused
                                int nLaiusVanemad = 0;
                                // Parent width is the two parent cards, with their extra widths,
                                // plus one gap: 200+200+30 = 430. In row 1 neither parent
                                // reference is set, so only 30 remains and the branch below finds
                                // no parent card to adjust.
                                if (cKaart.m_cEmaVasakKaart != null)
                                {
                                    nLaiusVanemad += cKaart.m_cEmaVasakKaart.m_cSuurus.Width + cKaart.m_cEmaVasakKaart.m_nLisaLaius; ;
                                }
                                if (cKaart.m_cEmaParemKaart != null)
                                {
                                    nLaiusVanemad += cKaart.m_cEmaParemKaart.m_cSuurus.Width + cKaart.m_cEmaParemKaart.m_nLisaLaius; ;
                                }
                                nLaiusVanemad += m_nKaartideVahe;

                                //Kui lapsed laiemad, siis diagrammi osa suureneb vasakut kohta (lisaX). Kui vanemad laiemad, siis suureneb laiust
                                if (nLaiusLapsed > nLaiusVanemad)
                                {
                                    // When the children are wider, the excess is added to the
                                    // right parent card's extra width, or to the left one's if
                                    // there is no right card. This widens the parents' slot in
                                    // their own row. The rows are walked bottom-up so that this
                                    // extra width is already counted when the parents' own sibling
                                    // group is measured one row higher. Example: 660 against 430
                                    // adds 230.
                                    if (distVmnavVasak.m_cEmaParemKaart != null)
                                    {
                                        distVmnavVasak.m_cEmaParemKaart.m_nLisaLaius += nLaiusLapsed - nLaiusVanemad;
                                    }
                                    else if (distVmnavVasak.m_cEmaVasakKaart != null)
                                    {
                                        distVmnavVasak.m_cEmaVasakKaart.m_nLisaLaius += nLaiusLapsed - nLaiusVanemad;
                                    }
                                }
                                else
                                {
                                    // Children that are narrower or equally wide are centred under
                                    // the parents by half the difference. For example, 430 against
                                    // 200 gives an offset of 115. The third pass applies this
                                    // offset.
                                    cKaart.m_nLisaX = (nLaiusVanemad - nLaiusLapsed) / 2;
                                }
                            }
                        }
                    }
                }

                //Edasi positsioneerin vastavalt sellele
                int nX = 0, nY = 0;
                // Second pass. Each row starts at x=0, and each card advances x by its width,
                // extra width and one gap. y advances per row by the card height plus the gap; an
                // empty row adds only the gap.
                for (int i0 = 1; i0 < m_nRIDUjareltulijad + 1; i0++)
                {
                    nX = 0;
                    int nSuurus = 0;
                    for (int i = 0; i < m_arrKaartJoonis.Count; i++)
                    {
                        KAARTJOONIS cKaart = m_arrKaartJoonis[i];
                        if (cKaart.m_nRida == i0)
                        {
                            nSuurus = cKaart.m_cSuurus.Height; //Kaardi suurus vaikimisi

                            cKaart.m_ptPos = new Point(nX, nY);
                            nX += cKaart.m_cSuurus.Width + cKaart.m_nLisaLaius + m_nKaartideVahe;
                        }
                    }
                    nY += nSuurus + m_nKaartideVahe;
                }


                //Positsioneerin iga järgmise vanemapaari vastavalt nendele,kellel on lapsed
                for (int i0 = 2; i0 < m_nRIDUjareltulijad + 1; i0++)
                {
                    for (int i = 0; i < m_arrKaartJoonis.Count; i++)
                    {
                        KAARTJOONIS cKaart = m_arrKaartJoonis[i];
                        if (cKaart.m_nRida == i0)
                        {
                            int nV2rskeGenX = 0;
                            // Third pass, from row 2 downwards, so every parent row already has
                            // its final x when its children are placed. Each group restarts at its
                            // left parent's x plus the centring offset, and its cards follow in
                            // sequence. SätiLapsed and LisaLapsedPuusse set m_cEmaVasakKaart on
                            // every card of rows 2 and below.
                            if (cKaart.m_bEsimeneLaps == true)
                            {
                                nV2rskeGenX = cKaart.m_cEmaVasakKaart.m_ptPos.X + cKaart.m_nLisaX;
                                int nLaiusLapsed = 0;
                                for (int i1 = i; i1 < m_arrKaartJoonis.Count; i1++)
                                {
                                    KAARTJOONIS cKaart1 = m_arrKaartJoonis[i1];
                                    if (cKaart1.m_nRida == i0)
                                    {
                                        cKaart1.m_ptPos.X = nV2rskeGenX + nLaiusLapsed;
                                    }

                                    if (cKaart1.m_bViimaneLaps == true)
                                    {
                                        break;
                                    }
                                    // The offset includes each card's extra width. So a sibling
                                    // whose pair was widened for its own children pushes the
                                    // siblings after it to the right.
                                    nLaiusLapsed += cKaart1.m_cSuurus.Width + cKaart1.m_nLisaLaius + m_nKaartideVahe;
                                }
                            }
                        }
                    }
                }
            }
            else if (Valikud.m_Orientatsioon == DIAGRAMMORIENT.HORI)
            {
                //KONTROLLIME ESMALT, DALI POSITSIOON ON OLULISEM SUURUSEST
                //Leian EESPOOL, kui lapsed on KÕRGEMAD, kui vanematele peale jäävad
                for (int i0 = m_nRIDUjareltulijad; i0 > 0; i0--)
                {
                    //Leian eespool lapsed
                    for (int i = 0; i < m_arrKaartJoonis.Count; i++)
                    {
                        KAARTJOONIS cKaart = m_arrKaartJoonis[i];
                        if (cKaart.m_nRida == i0)
                        {
                            //Laiuse
                            int nKorgusLapsed = 0;
                            // Mirror of the vertical case. Generations become columns from left to
                            // right, siblings stack downwards, and parent pairs grow in
                            // m_nLisaKorgus or offset their children by m_nLisaY.
                            if (cKaart.m_bEsimeneLaps == true)
                            {
                                KAARTJOONIS distVmnavVasak = cKaart;
                                for (int i1 = i; i1 < m_arrKaartJoonis.Count; i1++)
                                {
                                    KAARTJOONIS cKaart1 = m_arrKaartJoonis[i1];
                                    distVmnavVasak = cKaart1;
                                    nKorgusLapsed += cKaart1.m_cSuurus.Height + cKaart1.m_nLisaKorgus;
                                    if (cKaart1.m_bViimaneLaps == true)
                                    {
                                        break;
                                    }
                                    nKorgusLapsed += m_nKaartideVahe;
                                }

                                //Genereerin vanemate laiused
                                int nKorgusVanemad = 0;
                                if (cKaart.m_cEmaVasakKaart != null)
                                {
                                    nKorgusVanemad += cKaart.m_cEmaVasakKaart.m_cSuurus.Height + cKaart.m_cEmaVasakKaart.m_nLisaKorgus; ;
                                }
                                if (cKaart.m_cEmaParemKaart != null)
                                {
                                    nKorgusVanemad += cKaart.m_cEmaParemKaart.m_cSuurus.Height + cKaart.m_cEmaParemKaart.m_nLisaKorgus; ;
                                }
                                nKorgusVanemad += m_nKaartideVahe;

                                //Kui lapsed laiemad, siis diagrammi osa suureneb vasakut kohta (lisaY). Kui vanemad laiemad, siis suureneb laiust
                                if (nKorgusLapsed > nKorgusVanemad)
                                {
                                    if (distVmnavVasak.m_cEmaParemKaart != null)
                                    {
                                        distVmnavVasak.m_cEmaParemKaart.m_nLisaKorgus += nKorgusLapsed - nKorgusVanemad;
                                    }
                                    else if (distVmnavVasak.m_cEmaVasakKaart != null)
                                    {
                                        distVmnavVasak.m_cEmaVasakKaart.m_nLisaKorgus += nKorgusLapsed - nKorgusVanemad;
                                    }
                                }
                                else
                                {
                                    cKaart.m_nLisaY = (nKorgusVanemad - nKorgusLapsed) / 2;
                                }
                            }
                        }
                    }
                }

                //Edasi positsioneerin vastavalt sellele
                int nX = 0, nY = 0;
                // Each generation column starts at y=0 and moves down card by card. x advances per
                // column by the card width plus the gap.
                for (int i0 = 1; i0 < m_nRIDUjareltulijad + 1; i0++)
                {
                    nY = 0;
                    int nSuurus = 0;
                    for (int i = 0; i < m_arrKaartJoonis.Count; i++)
                    {
                        KAARTJOONIS cKaart = m_arrKaartJoonis[i];
                        if (cKaart.m_nRida == i0)
                        {
                            nSuurus = cKaart.m_cSuurus.Width; //Kaardi suurus vaikimisi

                            cKaart.m_ptPos = new Point(nX, nY);
                            nY += cKaart.m_cSuurus.Height + cKaart.m_nLisaKorgus + m_nKaartideVahe;
                        }
                    }
                    nX += nSuurus + m_nKaartideVahe;
                }


                //Positsioneerin iga järgmise vanemapaari vastavalt nendele,kellel on lapsed
                for (int i0 = 2; i0 < m_nRIDUjareltulijad + 1; i0++)
                {
                    for (int i = 0; i < m_arrKaartJoonis.Count; i++)
                    {
                        KAARTJOONIS cKaart = m_arrKaartJoonis[i];
                        if (cKaart.m_nRida == i0)
                        {
                            int nV2rskeGenY = 0;
                            if (cKaart.m_bEsimeneLaps == true)
                            {
                                // Groups restart at the left parent's y plus the centring offset,
                                // then continue downwards.
                                nV2rskeGenY = cKaart.m_cEmaVasakKaart.m_ptPos.Y + cKaart.m_nLisaY;
                                int nKorgusLapsed = 0;
                                for (int i1 = i; i1 < m_arrKaartJoonis.Count; i1++)
                                {
                                    KAARTJOONIS cKaart1 = m_arrKaartJoonis[i1];
                                    if (cKaart1.m_nRida == i0)
                                    {
                                        cKaart1.m_ptPos.Y = nV2rskeGenY + nKorgusLapsed;
                                    }

                                    if (cKaart1.m_bViimaneLaps == true)
                                    {
                                        break;
                                    }
                                    nKorgusLapsed += cKaart1.m_cSuurus.Height + cKaart1.m_nLisaKorgus + m_nKaartideVahe;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void PositsioneeriEsivanemad()
        {
            // Ancestor layout driven by the row and column numbers that LisaEsivanemadKaardid
            // assigned. The deepest row is laid out evenly first, and every lower row is then
            // centred between its two parents. In vertical mode row 1, the selected person, ends
            // up at the bottom; in horizontal mode it ends up at the left.
            JOONISVALIKUD Valikud = m_JOONISVALIKUD;

            //Positsioneerin
            for (int i2 = 0; i2 < m_arrKaartJoonis.Count; i2++)
            {
                KAARTJOONIS cKaart = m_arrKaartJoonis[i2];

                //Süsteem muudab suurust vastavalt üleolewument
                //Suurus on vajalik, sest sellesse sisse on arvutatud ka faktid
                cKaart.m_cSuurus = new Size(m_cKaart.Width, m_cKaart.Height);
            }

            //VERTIKAALNE
            if (Valikud.m_Orientatsioon == DIAGRAMMORIENT.VERT)
            {
                int n, nY;

                // n becomes 2 to the power of the row count; 3 rows give 8. Row r holds at most
                // 2^(r-1) cards, so the column loops below run past the last real column, and
                // those extra columns simply match no card.
                n = 1;
                for (int i0 = 0; i0 < m_nRIDUEsivanematel; i0++)
                {
                    n = n * 2;//2,4,8,16 mitu sugulast
                }

                nY = 0;

                //Positsioneerin iga järgmise vanemapaari
                for (int i0 = m_nRIDUEsivanematel; i0 > 0; i0--)
                {
                    // n is halved after each row, so row r is scanned for columns 1 to 2^r.
                    int nSugulaseSuurus = n;
                    //Kui ei ole viimane, siis leian alumistest sPOOLTEST X
                    if (i0 < m_nRIDUEsivanematel)
                    {
                        //Genereerin X koha, et iga uut vanemapaari rohkem alla nihutada
                        for (int i2 = 1; i2 < nSugulaseSuurus + 1; i2++)
                        {
                            // The parents of column i2 are columns 2*i2-1 and 2*i2 in the row one
                            // number higher. The child is centred on the gap between the right
                            // edge of the first parent and the left edge of the second. Example:
                            // width 200, gap 30, parents at x 0 and 230 give 200 + (230-200-200)/2
                            // = 115. The child's centre at 215 lies midway between the parents'
                            // centres at 100 and 330. If no card is found for a parent column, its
                            // value stays 0.
                            int nProTasemeLeidX1prv = 0;
                            int nProTasemeLeidX2prv = 0;

                            for (int i = 0; i < m_arrKaartJoonis.Count; i++)
                            {
                                KAARTJOONIS cKaart = m_arrKaartJoonis[i];
                                if (cKaart.m_nRida == i0 + 1 && cKaart.m_nVeerg == (i2 * 2) - 1)
                                {
                                    nProTasemeLeidX1prv = cKaart.m_ptPos.X + cKaart.m_cSuurus.Width;
                                }
                                else if (cKaart.m_nRida == i0 + 1 && cKaart.m_nVeerg == (i2 * 2))
                                {
                                    nProTasemeLeidX2prv = cKaart.m_ptPos.X;
                                }
                            }

                            //Pane uus kaart paika
                            for (int i = 0; i < m_arrKaartJoonis.Count; i++)
                            {
                                KAARTJOONIS cKaart = m_arrKaartJoonis[i];
                                if (cKaart.m_nRida == i0 && cKaart.m_nVeerg == i2)
                                {
                                    cKaart.m_ptPos = new Point(nProTasemeLeidX1prv + (nProTasemeLeidX2prv - nProTasemeLeidX1prv - cKaart.m_cSuurus.Width) / 2, nY);
                                    cKaart.m_cSuurus = m_cKaart;
                                }
                            }
                        }
                    }
                    else //kui aga viimane, siis ilma lahutamata, sest puudub alumine PAAR
                    {
                        // The deepest row is spaced evenly by card width plus gap, starting at
                        // x=0: columns 1 to 4 go to 0, 230, 460 and 690. A column without a card
                        // still advances x, so its slot stays empty.
                        int nV2rskeGenX = 0;
                        for (int i2 = 1; i2 < nSugulaseSuurus + 1; i2++)
                        {
                            for (int i = 0; i < m_arrKaartJoonis.Count; i++)
                            {
                                KAARTJOONIS cKaart = m_arrKaartJoonis[i];
                                if (cKaart.m_nRida == i0 && cKaart.m_nVeerg == i2)
                                {
                                    cKaart.m_ptPos = new Point(nV2rskeGenX, nY);
                                    cKaart.m_cSuurus = m_cKaart;
                                }
                            }
                            nV2rskeGenX += m_cKaart.Width + m_nKaartideVahe;
                        }
                    }

                    n = n / 2;

                    // Rows stack downwards starting from the deepest row, so the oldest generation
                    // ends at the top.
                    nY += m_cKaart.Height + m_nKaartideVahe;
                }
            }
            //HORISONTAALNE
            else if (Valikud.m_Orientatsioon == DIAGRAMMORIENT.HORI)
            {
                int n, nX, nY;

                n = 1;
                for (int i0 = 0; i0 < m_nRIDUEsivanematel; i0++)
                {
                    n = n * 2;//2,4,8,16 mitu sugulast
                }

                // With x = nX - nY, the deepest row gets the largest x, and each younger row moves
                // left by card width plus gap. The absolute value does not matter, because
                // AlgSuurus later shifts every card by the bounding box.
                nX = n * (m_cKaart.Width + m_nKaartideVahe);

                nY = 0;

                //Positsioneerin iga järgmise vanemapaari
                for (int i0 = m_nRIDUEsivanematel; i0 > 0; i0--)
                {
                    int nSugulaseSuurus = n;
                    //Kui ei ole viimane, siis leian alumistest sPOOLTEST X
                    if (i0 < m_nRIDUEsivanematel)
                    {
                        //Genereerin X koha, et iga uut vanemapaari rohkem alla nihutada
                        for (int i2 = 1; i2 < nSugulaseSuurus + 1; i2++)
                        {
                            int nProTasemeLeidX1prv = 0;
                            int nProTasemeLeidX2prv = 0;

                            for (int i = 0; i < m_arrKaartJoonis.Count; i++)
                            {
                                KAARTJOONIS cKaart = m_arrKaartJoonis[i];
                                if (cKaart.m_nRida == i0 + 1 && cKaart.m_nVeerg == (i2 * 2) - 1)
                                {
                                    // Same centring as in the vertical case, but on y with card
                                    // heights; the whole row shares one x.
                                    nProTasemeLeidX1prv = cKaart.m_ptPos.Y + cKaart.m_cSuurus.Height;
                                }
                                else if (cKaart.m_nRida == i0 + 1 && cKaart.m_nVeerg == (i2 * 2))
                                {
                                    nProTasemeLeidX2prv = cKaart.m_ptPos.Y;
                                }
                            }

                            //Pane uus kaart paika
                            for (int i = 0; i < m_arrKaartJoonis.Count; i++)
                            {
                                KAARTJOONIS cKaart = m_arrKaartJoonis[i];
                                if (cKaart.m_nRida == i0 && cKaart.m_nVeerg == i2)
                                {
                                    cKaart.m_ptPos = new Point(nX - nY, nProTasemeLeidX1prv + (nProTasemeLeidX2prv - nProTasemeLeidX1prv - cKaart.m_cSuurus.Height) / 2);
                                    cKaart.m_cSuurus = m_cKaart;
                                }
                            }
                        }
                    }
                    else //kui aga viimane, siis ilma lahutamata, sest puudub alumine PAAR
                    {
                        int nV2rskeGenY = 0;
                        for (int i2 = 1; i2 < nSugulaseSuurus + 1; i2++)
                        {
                            for (int i = 0; i < m_arrKaartJoonis.Count; i++)
                            {
                                KAARTJOONIS cKaart = m_arrKaartJoonis[i];
                                if (cKaart.m_nRida == i0 && cKaart.m_nVeerg == i2)
                                {
                                    cKaart.m_ptPos = new Point(nX - nY, nV2rskeGenY);
                                    cKaart.m_cSuurus = m_cKaart;
                                }
                            }
                            nV2rskeGenY += m_cKaart.Height + m_nKaartideVahe;
                        }
                    }

                    n = n / 2;

                    nY += m_cKaart.Width + m_nKaartideVahe;
                }
            }
        }

        /// <summary>
        /// Builds the descendant cards of IsikValitud. Row 1 holds the person and spouse, row 2
        /// their children, and further rows come from LisaLapsedPuusse. Only rows up to the display
        /// limit are then copied into m_arrKaartJoonis.
        /// </summary>
        private void SätiLapsed(ISIK IsikValitud)
        {
            // Cleared first, because the recursive walk only ever appends.
            m_arrLisaKaartJoonis.Clear();

            int nLoendur = 1;

            //Tükeldan loendurit id-de järgi
            ISIK AbikaasaIsikCopy = m_cRaam.TooAbikaasa(IsikValitud);
            // This couple's family supplies the children. With no family the child list is empty
            // and only row 1 is produced. The spouse may be null, in which case the right card has
            // no person and stays inactive later, though its slot is still laid out.
            PEREKOND FAKTADPEREKOND = m_cRaam.TooAinultPerekond(IsikValitud, AbikaasaIsikCopy);

            List<int> ArrPereLeidAeglane = (FAKTADPEREKOND != null) ? FAKTADPEREKOND.m_arrLapsed : new List<int>();

            // Row 1 is a single two-card group, with the first flag on the left card and the last
            // flag on the right card. The descendant layout treats it like a sibling group without
            // parents.
            KAARTJOONIS VanemaKaartVasak = new KAARTJOONIS();
            KAARTJOONIS VanemaKaartParem = new KAARTJOONIS();
            VanemaKaartVasak.m_bEsimeneLaps = true;
            VanemaKaartParem.m_bViimaneLaps = true;

            VanemaKaartVasak.m_POOL = POOL.VASAKUL;
            VanemaKaartVasak.m_ISIK = IsikValitud;
            VanemaKaartVasak.m_bLapsKaart = true;
            VanemaKaartVasak.m_nRida = nLoendur;
            VanemaKaartVasak.m_bPerekonnaKaart = true;
            // m_bOnLapsed decides whether JoonistaJooned draws the short stub under a person who
            // has no spouse card person.
            VanemaKaartVasak.m_bOnLapsed = (FAKTADPEREKOND != null && ArrPereLeidAeglane.Count > 0);

            VanemaKaartParem.m_POOL = POOL.PAREMAL;
            VanemaKaartParem.m_ISIK = AbikaasaIsikCopy;
            VanemaKaartParem.m_nRida = nLoendur;

            // Partner links let JoonistaJooned reach the spouse card to draw the double spouse
            // line.
            VanemaKaartVasak.m_cPartnerKaart = VanemaKaartParem;
            VanemaKaartParem.m_cPartnerKaart = VanemaKaartVasak;

            m_arrLisaKaartJoonis.Add(VanemaKaartVasak);
            m_arrLisaKaartJoonis.Add(VanemaKaartParem);

            nLoendur += 1;

            if (FAKTADPEREKOND != null)
            {
                List<int> ArrPereLeid = FAKTADPEREKOND.m_arrLapsed;
                //Lapsed või teise abielu järglased
                for (int i = 0; i < ArrPereLeid.Count; i++)
                {
                    // Children are resolved one by one in the family's stored order, and that
                    // order becomes their left-to-right or top-to-bottom order.
                    IDE PereLeidID = new IDE();
                    PereLeidID.m_nID = ArrPereLeid[i];

                    ISIK Lapsed = m_cRaam.TooIsik(PereLeidID);

                    ISIK LapsedAbikaasa = m_cRaam.TooAbikaasa(Lapsed);
                    PEREKOND LapsedAbikaasaPEREKOND = m_cRaam.TooAinultPerekond(Lapsed, LapsedAbikaasa);

                    List<int> ArrLapsedPereId = (LapsedAbikaasaPEREKOND != null) ? LapsedAbikaasaPEREKOND.m_arrLapsed : new List<int>();

                    // A child gets a pair of cards, itself and a spouse card, when it has a spouse
                    // or a family with children; otherwise it gets a single card. The pair form is
                    // what allows its own descendants to be attached to it.
                    if ((LapsedAbikaasaPEREKOND != null && ArrLapsedPereId.Count != 0) || LapsedAbikaasa != null)
                    {
                        KAARTJOONIS LapsKaartVasak = new KAARTJOONIS();
                        KAARTJOONIS LapsKaartParem = new KAARTJOONIS();
                        LapsKaartVasak.m_bEsimeneLaps = (i == 0) ? true : false;
                        LapsKaartParem.m_bViimaneLaps = (i == ArrPereLeid.Count - 1) ? true : false;

                        LapsKaartVasak.m_POOL = POOL.VASAKUL;
                        LapsKaartVasak.m_ISIK = Lapsed;
                        LapsKaartVasak.m_bLapsKaart = true;
                        LapsKaartVasak.m_nRida = nLoendur;
                        LapsKaartVasak.m_cEmaVasakKaart = VanemaKaartVasak;
                        LapsKaartVasak.m_cEmaParemKaart = VanemaKaartParem;
                        LapsKaartVasak.m_bPerekonnaKaart = true;
                        LapsKaartVasak.m_bOnLapsed = (ArrLapsedPereId.Count > 0);

                        LapsKaartParem.m_POOL = POOL.PAREMAL;
                        LapsKaartParem.m_ISIK = (LapsedAbikaasa != null) ? LapsedAbikaasa : null;
                        LapsKaartParem.m_nRida = nLoendur;
                        LapsKaartParem.m_cEmaVasakKaart = VanemaKaartVasak;
                        LapsKaartParem.m_cEmaParemKaart = VanemaKaartParem;

                        LapsKaartVasak.m_cPartnerKaart = LapsKaartParem;
                        LapsKaartParem.m_cPartnerKaart = LapsKaartVasak;

                        m_arrLisaKaartJoonis.Add(LapsKaartVasak);
                        m_arrLisaKaartJoonis.Add(LapsKaartParem);

                        // The recursion appends the child's descendants right after this pair, one
                        // row deeper. The copy step at the end regroups them by row.
                        LisaLapsedPuusse(LapsKaartVasak.m_ISIK, LapsKaartParem.m_ISIK, LapsKaartVasak, LapsKaartParem, nLoendur);
                    }
                    //Lisan kaardi
                    else
                    {
                        KAARTJOONIS LapsKaartVasak = new KAARTJOONIS();
                        LapsKaartVasak.m_bEsimeneLaps = (i == 0) ? true : false;
                        LapsKaartVasak.m_bViimaneLaps = (i == ArrPereLeid.Count - 1) ? true : false;

                        LapsKaartVasak.m_POOL = POOL.VASAKUL;
                        LapsKaartVasak.m_ISIK = Lapsed;
                        LapsKaartVasak.m_bLapsKaart = true;
                        LapsKaartVasak.m_nRida = nLoendur;
                        LapsKaartVasak.m_cEmaVasakKaart = VanemaKaartVasak;
                        LapsKaartVasak.m_cEmaParemKaart = VanemaKaartParem;
                        // A single card has no partner and m_bPerekonnaKaart stays unset, so
                        // JoonistaJooned draws no spouse line for it.
                        LapsKaartVasak.m_cPartnerKaart = null;

                        m_arrLisaKaartJoonis.Add(LapsKaartVasak);
                    }
                }
            }

            int nLisaloendur = 0;
            JOONISVALIKUD Valikud = m_JOONISVALIKUD;
            // Row count: in ÜLDARV mode a fixed number from the options, otherwise the deepest row
            // built; m_bPiiratud overrides both with 2. Example: ÜLDARV with 3 shows rows 1 to 3
            // even if the walk reached row 6. A larger setting only leaves the extra rows empty.
            if (Valikud.m_KuvaGeneratsioon == KUVAGENERATSIOON.ÜLDARV)
            {
                nLisaloendur = Valikud.m_nKuvaKaardidUldarv;
            }
            else
            {
                for (int i = 0; i < m_arrLisaKaartJoonis.Count; i++)
                {
                    KAARTJOONIS cKaart = m_arrLisaKaartJoonis[i];
                    if (nLisaloendur < cKaart.m_nRida)
                    {
                        nLisaloendur = cKaart.m_nRida;
                    }
                }
            }

            if (m_bPiiratud == true)
            {
                nLisaloendur = 2; //Lapsed ja lapselapsed
            }

            m_nRIDUjareltulijad = nLisaloendur;

            // Copies row by row, so m_arrKaartJoonis is ordered by row while keeping the walk's
            // order within each row. Rows beyond the limit are dropped here rather than during the
            // walk.
            m_arrKaartJoonis.Clear();
            for (int i0 = 1; i0 <= m_nRIDUjareltulijad; i0++)
            {
                for (int i = 0; i < m_arrLisaKaartJoonis.Count; i++)
                {
                    KAARTJOONIS cKaart = m_arrLisaKaartJoonis[i];
                    if (cKaart.m_nRida == i0)
                    {
                        m_arrKaartJoonis.Add(cKaart);
                    }
                }
            }
        }

        /// <summary>
        /// Recursive step of the descendant walk for the couple Isik1 and Isik2, whose cards are
        /// EmaKaartVasak and EmaKaartParem in row nLoendur. Their children go into row nLoendur+1
        /// under the same pair-or-single rule as in SätiLapsed, and every child drawn as a pair is
        /// recursed into. All generations are walked; SätiLapsed applies the display limit
        /// afterwards. Isik2 is null when the child has a family but no spouse.
        /// </summary>
        private void LisaLapsedPuusse(ISIK Isik1, ISIK Isik2, KAARTJOONIS EmaKaartVasak, KAARTJOONIS EmaKaartParem, int nLoendur)
        {
            nLoendur += 1;

            // A couple without a family record ends this branch.
            PEREKOND FAKTADPEREKOND = m_cRaam.TooAinultPerekond(Isik1, Isik2);
            if (FAKTADPEREKOND != null)
            {
                List<int> ArrPereLeid = FAKTADPEREKOND.m_arrLapsed;
                //Lapsed
                for (int i = 0; i < ArrPereLeid.Count; i++)
                {
                    IDE PereLeidID = new IDE();
                    PereLeidID.m_nID = ArrPereLeid[i];

                    ISIK Lapsed = m_cRaam.TooIsik(PereLeidID);

                    ISIK LapsedAbikaasa = m_cRaam.TooAbikaasa(Lapsed);
                    PEREKOND LapsedAbikaasaPEREKOND = m_cRaam.TooAinultPerekond(Lapsed, LapsedAbikaasa);

                    List<int> ArrLapsedPereId = (LapsedAbikaasaPEREKOND != null) ? LapsedAbikaasaPEREKOND.m_arrLapsed : new List<int>();

                    if ((LapsedAbikaasaPEREKOND != null && ArrLapsedPereId.Count != 0) || LapsedAbikaasa != null)
                    {
                        KAARTJOONIS LapsKaartVasak = new KAARTJOONIS();
                        KAARTJOONIS LapsKaartParem = new KAARTJOONIS();
                        LapsKaartVasak.m_bEsimeneLaps = (i == 0) ? true : false;
                        LapsKaartParem.m_bViimaneLaps = (i == ArrPereLeid.Count - 1) ? true : false;

                        LapsKaartVasak.m_POOL = POOL.VASAKUL;
                        LapsKaartVasak.m_ISIK = Lapsed;
                        LapsKaartVasak.m_bLapsKaart = true;
                        LapsKaartVasak.m_nRida = nLoendur;
                        LapsKaartVasak.m_cEmaVasakKaart = EmaKaartVasak;
                        LapsKaartVasak.m_cEmaParemKaart = EmaKaartParem;
                        LapsKaartVasak.m_bPerekonnaKaart = true;
                        LapsKaartVasak.m_bOnLapsed = (ArrLapsedPereId.Count > 0);

                        LapsKaartParem.m_POOL = POOL.PAREMAL;
                        LapsKaartParem.m_ISIK = (LapsedAbikaasa != null) ? LapsedAbikaasa : null;
                        LapsKaartParem.m_nRida = nLoendur;
                        LapsKaartParem.m_cEmaVasakKaart = EmaKaartVasak;
                        LapsKaartParem.m_cEmaParemKaart = EmaKaartParem;

                        LapsKaartVasak.m_cPartnerKaart = LapsKaartParem;
                        LapsKaartParem.m_cPartnerKaart = LapsKaartVasak;

                        m_arrLisaKaartJoonis.Add(LapsKaartVasak);
                        m_arrLisaKaartJoonis.Add(LapsKaartParem);

                        LisaLapsedPuusse(LapsKaartVasak.m_ISIK, LapsKaartParem.m_ISIK, LapsKaartVasak, LapsKaartParem, nLoendur);
                    }
                    //Lisan kaardi
                    else
                    {
                        KAARTJOONIS LapsKaartVasak = new KAARTJOONIS();
                        LapsKaartVasak.m_bEsimeneLaps = (i == 0) ? true : false;
                        LapsKaartVasak.m_bViimaneLaps = (i == ArrPereLeid.Count - 1) ? true : false;

                        LapsKaartVasak.m_POOL = POOL.VASAKUL;
                        LapsKaartVasak.m_ISIK = Lapsed;
                        LapsKaartVasak.m_bLapsKaart = true;
                        LapsKaartVasak.m_nRida = nLoendur;
                        LapsKaartVasak.m_cEmaVasakKaart = EmaKaartVasak;
                        LapsKaartVasak.m_cEmaParemKaart = EmaKaartParem;
                        LapsKaartVasak.m_cPartnerKaart = null;
                        m_arrLisaKaartJoonis.Add(LapsKaartVasak);
                    }
                }
            }
        }

        //******************************************************************************************************************
        //Joonistab jooned
        private void JoonistaJooned(Graphics g)
        {
            // Draws every connector line. Joonista calls it before painting the cards so the cards
            // cover the line ends. Only active cards are visited, and an ancestor line is drawn
            // only when the parent card is active. Placeholder ancestors and person-less spouse
            // cards therefore get no lines.
            JOONISVALIKUD Valikud = m_JOONISVALIKUD;

            //Kordused muidu mitu korda kastid maas
            List<int> arrKaartJoonis = new List<int>();

            //Joonised
            for (int i = 0; i < m_arrKaartJoonis.Count; i++)
            {
                KAARTJOONIS cKaart = m_arrKaartJoonis[i];
                if (cKaart.m_bAktiivne == true)
                {
                    //Järgehaaval pealt alla vanematest järeltulijatele
                    if (Valikud.m_KUVAISIKUD == KUVAISIKUD.ESIVANEMAD)
                    {
                        if (Valikud.m_Orientatsioon == DIAGRAMMORIENT.HORI)
                        {
                            // Horizontal ancestors: the path starts at the middle of the card's
                            // right edge and goes out half a gap. It then goes to half a gap
                            // before the parent's left edge and into that edge's middle. A parent
                            // column lies one card width plus one gap further right, so the two
                            // middle points share an x and the path forms a right-angled step.
                            Pen pGeneraatsioon = new Pen(ColorTranslator.FromHtml(Valikud.m_strKastiveVaheJoonVärv), Valikud.m_nKastiveVaheJoonPaksus + 1);

                            //Ema-isa kast
                            if (cKaart.m_cEmaVasakKaart != null)
                            {
                                if (cKaart.m_cEmaVasakKaart.m_bAktiivne == true)
                                {
                                    Point pt1 = new Point(cKaart.TooParem(), cKaart.TooYkeskel());
                                    Point pt2 = new Point(cKaart.TooParem() + m_nKaartideVahe / 2, cKaart.TooYkeskel());
                                    Point pt3 = new Point(cKaart.m_cEmaVasakKaart.TooVasak() - m_nKaartideVahe / 2, cKaart.m_cEmaVasakKaart.TooYkeskel());
                                    Point pt4 = new Point(cKaart.m_cEmaVasakKaart.TooVasak(), cKaart.m_cEmaVasakKaart.TooYkeskel());
                                    List<Point> myPoints = new List<Point>();
                                    myPoints.Add(pt1);
                                    myPoints.Add(pt2);
                                    myPoints.Add(pt3);
                                    myPoints.Add(pt4);
                                    g.DrawLines(pGeneraatsioon, myPoints.ToArray());
                                }
                            }
                            if (cKaart.m_cEmaParemKaart != null)
                            {
                                if (cKaart.m_cEmaParemKaart.m_bAktiivne == true)
                                {
                                    Point pt1 = new Point(cKaart.TooParem(), cKaart.TooYkeskel());
                                    Point pt2 = new Point(cKaart.TooParem() + m_nKaartideVahe / 2, cKaart.TooYkeskel());
                                    Point pt3 = new Point(cKaart.m_cEmaParemKaart.TooVasak() - m_nKaartideVahe / 2, cKaart.m_cEmaParemKaart.TooYkeskel());
                                    Point pt4 = new Point(cKaart.m_cEmaParemKaart.TooVasak(), cKaart.m_cEmaParemKaart.TooYkeskel());
                                    List<Point> myPoints = new List<Point>();
                                    myPoints.Add(pt1);
                                    myPoints.Add(pt2);
                                    myPoints.Add(pt3);
                                    myPoints.Add(pt4);
                                    g.DrawLines(pGeneraatsioon, myPoints.ToArray());
                                }
                            }
                        }
                        else
                        {
                            // Vertical ancestors: the path runs from the parent's bottom centre
                            // down half a gap, across to above the child's top centre, and down
                            // into it. Rows are one gap apart, so both turning points lie on the
                            // same y.
                            Pen pGeneraatsioon = new Pen(ColorTranslator.FromHtml(Valikud.m_strKastiveVaheJoonVärv), Valikud.m_nKastiveVaheJoonPaksus + 1);
                            //vertikaalne
                            //Vasakult emalt viilud
                            if (cKaart.m_cEmaVasakKaart != null)
                            {
                                if (cKaart.m_cEmaVasakKaart.m_bAktiivne == true)
                                {
                                    Point pt1 = new Point(cKaart.m_cEmaVasakKaart.TooXkeskel(), cKaart.m_cEmaVasakKaart.TooAla());
                                    Point pt2 = new Point(cKaart.m_cEmaVasakKaart.TooXkeskel(), cKaart.m_cEmaVasakKaart.TooAla() + m_nKaartideVahe / 2);
                                    Point pt3 = new Point(cKaart.TooXkeskel(), cKaart.TooÜla() - m_nKaartideVahe / 2);
                                    Point pt4 = new Point(cKaart.TooXkeskel(), cKaart.TooÜla());
                                    List<Point> myPoints = new List<Point>();
                                    myPoints.Add(pt1);
                                    myPoints.Add(pt2);
                                    myPoints.Add(pt3);
                                    myPoints.Add(pt4);
                                    g.DrawLines(pGeneraatsioon, myPoints.ToArray());
                                }
                            }
                            if (cKaart.m_cEmaParemKaart != null)
                            {
                                if (cKaart.m_cEmaParemKaart.m_bAktiivne == true)
                                {
                                    Point pt1 = new Point(cKaart.m_cEmaParemKaart.TooXkeskel(), cKaart.m_cEmaParemKaart.TooAla());
                                    Point pt2 = new Point(cKaart.m_cEmaParemKaart.TooXkeskel(), cKaart.m_cEmaParemKaart.TooAla() + m_nKaartideVahe / 2);
                                    Point pt3 = new Point(cKaart.TooXkeskel(), cKaart.TooÜla() - m_nKaartideVahe / 2);
                                    Point pt4 = new Point(cKaart.TooXkeskel(), cKaart.TooÜla());
                                    List<Point> myPoints = new List<Point>();
                                    myPoints.Add(pt1);
                                    myPoints.Add(pt2);
                                    myPoints.Add(pt3);
                                    myPoints.Add(pt4);
                                    g.DrawLines(pGeneraatsioon, myPoints.ToArray());
                                }
                            }
                        }
                    }
                    //Pealt alla
                    else if (Valikud.m_KUVAISIKUD == KUVAISIKUD.JÄRELTULIJAD)
                    {
                        // Horizontal descendants: parents are in the column to the left. A
                        // vertical bracket spine runs half a gap left of the children's column,
                        // through the y centres of the whole sibling group.
                        if (Valikud.m_Orientatsioon == DIAGRAMMORIENT.HORI)
                        {
                            //Lapsed klambris
                            if (cKaart.m_bLapsKaart == true && arrKaartJoonis.Contains(i) != true)
                            {
                                // The local arrKaartJoonis list holds the indices of cards whose
                                // bracket is already drawn. This card and all not-yet-handled
                                // child cards with the same two parent references are collected
                                // and marked together, so each sibling group gets its bracket
                                // once.
                                List<int> arrLapsed = new List<int>();
                                for (int i1 = 0; i1 < m_arrKaartJoonis.Count; i1++)
                                {
                                    KAARTJOONIS cKaart1 = m_arrKaartJoonis[i1];
                                    if (cKaart1.m_cEmaVasakKaart != null || cKaart1.m_cEmaParemKaart != null)
                                    {
                                        // Matching both parent references selects exactly this
                                        // card's siblings, the card itself included. Row-1 cards
                                        // have no parents and fail the outer test, so for them
                                        // nothing is collected and no bracket is drawn.
                                        if (cKaart1.m_cEmaVasakKaart == cKaart.m_cEmaVasakKaart && cKaart1.m_cEmaParemKaart == cKaart.m_cEmaParemKaart && cKaart1.m_bLapsKaart == true && arrKaartJoonis.Contains(i1) != true)
                                        {
                                            arrLapsed.Add(cKaart1.TooYkeskel());
                                            arrKaartJoonis.Add(i1); //Listi lisamata jäävad kastid
                                        }
                                    }
                                }
                                //Sorteerin järjekorda
                                arrLapsed.Sort(delegate (int p1, int p2) { return p1.CompareTo(p2); });

                                // Sorted centres make the spine one polyline from the first to the
                                // last child. With a single child the polyline has one point and
                                // is skipped, leaving only that child's stub.
                                if (arrLapsed.Count > 0)
                                {
                                    //Joon ehk klambri toru kahel vanemal
                                    Pen p = new Pen(ColorTranslator.FromHtml(Valikud.m_strKastiveVaheJoonVärv), Valikud.m_nKastiveVaheJoonPaksus + 1);
                                    List<Point> myPoints = new List<Point>();
                                    myPoints.Add(new Point(cKaart.TooVasak() - m_nKaartideVahe / 2, arrLapsed[0]));
                                    for (int i2 = 1; i2 < arrLapsed.Count; i2++)
                                    {
                                        myPoints.Add(new Point(cKaart.TooVasak() - m_nKaartideVahe / 2, arrLapsed[i2]));
                                    }
                                    if (myPoints.Count > 1)
                                    {
                                        g.DrawLines(p, myPoints.ToArray());
                                    }
                                }

                                //Lapse klambri torud
                                Pen pslo = new Pen(ColorTranslator.FromHtml(Valikud.m_strKastiveVaheJoonVärv), Valikud.m_nKastiveVaheJoonPaksus + 1);

                                // Stubs run from the spine across half a gap into each child's
                                // left edge.
                                for (int i1 = 0; i1 < arrLapsed.Count; i1++)
                                {
                                    g.DrawLine(pslo, new Point(cKaart.TooVasak() - m_nKaartideVahe / 2, arrLapsed[i1]), new Point(cKaart.TooVasak(), arrLapsed[i1]));
                                }

                                //Juhul, kui on ema, siis vanema ühendusjoon
                                if (cKaart.m_cEmaVasakKaart != null)
                                {
                                    // Joins the spine to the parents. In horizontal mode the
                                    // parent pair is stacked, and half a gap below the left parent
                                    // card lies the gap between the two. A horizontal line at that
                                    // height runs from the spine to the left parent's x centre.
                                    // When this card's centre is at a different height, a spine
                                    // segment connects the two heights.
                                    if (cKaart.m_cEmaVasakKaart.m_bPerekonnaKaart == true)
                                    {
                                        int nEmaAlumine = cKaart.m_cEmaVasakKaart.TooAla() + m_nKaartideVahe / 2;
                                        Pen p1 = new Pen(ColorTranslator.FromHtml(Valikud.m_strKastiveVaheJoonVärv), Valikud.m_nKastiveVaheJoonPaksus + 1);
                                        //Esimese viilu horisontaal
                                        g.DrawLine(p1, new Point(cKaart.TooVasak() - m_nKaartideVahe / 2, nEmaAlumine), new Point(cKaart.m_cEmaVasakKaart.TooXkeskel(), nEmaAlumine));
                                        if (cKaart.TooYkeskel() != nEmaAlumine)
                                        {
                                            //Teise viilu horisontaal
                                            g.DrawLine(p1, new Point(cKaart.TooVasak() - m_nKaartideVahe / 2, cKaart.TooYkeskel()), new Point(cKaart.TooVasak() - m_nKaartideVahe / 2, nEmaAlumine));
                                        }
                                    }
                                }

                                // Marks the current card as handled too. Cards with parents are
                                // already marked by the collection loop; row-1 cards are not, and
                                // this keeps them from being visited again.
                                arrKaartJoonis.Add(i); //Listi lisamata jäävad kastid
                            }

                            //Abikaasa kast
                            if (cKaart.m_bPerekonnaKaart == true)
                            {
                                // Spouse marker: two parallel lines, each offset by the
                                // spouse-line thickness + 3 from the card's x centre. With a
                                // spouse they run from this card's bottom to the spouse card's
                                // top. Without one, a half-gap stub is drawn only for a person
                                // with children who is not in the last shown row. The stub ends at
                                // the height where the child bracket joins.
                                int nAlgSuurus = 0;
                                int nLoppSuurus = 0;

                                if (cKaart.m_cPartnerKaart.m_ISIK == null && cKaart.m_bOnLapsed == true && cKaart.m_nRida < m_nRIDUjareltulijad)
                                {
                                    nAlgSuurus = cKaart.TooAla();
                                    nLoppSuurus = cKaart.TooAla() + m_nKaartideVahe / 2;

                                    Pen p = new Pen(ColorTranslator.FromHtml(Valikud.m_strAbiVaheJoonVärv), Valikud.m_nAbiVaheJoonPaksus + 1);

                                    // A family that exists with a status other than ABIELUS is
                                    // drawn with 2-on, 2-off dashes when the option asks for it.
                                    // Without a spouse the family is looked up with a null
                                    // partner.
                                    PEREKOND HävitatudPere = m_cRaam.TooAinultPerekond(cKaart.m_ISIK, cKaart.m_cPartnerKaart.m_ISIK);
                                    if (HävitatudPere != null && Valikud.m_bHävitatudAbiPunktiir == true && HävitatudPere.m_Staatus != PERESTAATUS.ABIELUS)
                                    {
                                        p.DashPattern = new float[] { 2, 2 };
                                    }

                                    g.DrawLine(p, new Point(cKaart.TooXkeskel() - (Valikud.m_nAbiVaheJoonPaksus + 3), nAlgSuurus), new Point(cKaart.TooXkeskel() - (Valikud.m_nAbiVaheJoonPaksus + 3), nLoppSuurus));
                                    g.DrawLine(p, new Point(cKaart.TooXkeskel() + (Valikud.m_nAbiVaheJoonPaksus + 3), nAlgSuurus), new Point(cKaart.TooXkeskel() + (Valikud.m_nAbiVaheJoonPaksus + 3), nLoppSuurus));
                                }
                                else if (cKaart.m_cPartnerKaart.m_ISIK != null)
                                {
                                    nAlgSuurus = cKaart.TooAla();
                                    nLoppSuurus = cKaart.m_cPartnerKaart.TooÜla();

                                    Pen p = new Pen(ColorTranslator.FromHtml(Valikud.m_strAbiVaheJoonVärv), Valikud.m_nAbiVaheJoonPaksus + 1);

                                    PEREKOND HävitatudPere = m_cRaam.TooAinultPerekond(cKaart.m_ISIK, cKaart.m_cPartnerKaart.m_ISIK);
                                    if (HävitatudPere != null && Valikud.m_bHävitatudAbiPunktiir == true && HävitatudPere.m_Staatus != PERESTAATUS.ABIELUS)
                                    {
                                        p.DashPattern = new float[] { 2, 2 };
                                    }

                                    g.DrawLine(p, new Point(cKaart.TooXkeskel() - (Valikud.m_nAbiVaheJoonPaksus + 3), nAlgSuurus), new Point(cKaart.TooXkeskel() - (Valikud.m_nAbiVaheJoonPaksus + 3), nLoppSuurus));
                                    g.DrawLine(p, new Point(cKaart.TooXkeskel() + (Valikud.m_nAbiVaheJoonPaksus + 3), nAlgSuurus), new Point(cKaart.TooXkeskel() + (Valikud.m_nAbiVaheJoonPaksus + 3), nLoppSuurus));
                                }
                            }
                        }
                        else
                        {
                            //Lapsed klambris
                            if (cKaart.m_bLapsKaart == true && arrKaartJoonis.Contains(i) != true)
                            {
                                // Vertical descendants: the bracket is a horizontal line half a
                                // gap above the children's row, through their x centres, with
                                // short drops into each child's top edge. Handled indices, sorting
                                // and single-child behaviour work as in the horizontal branch.
                                List<int> arrLapsed = new List<int>();
                                for (int i1 = 0; i1 < m_arrKaartJoonis.Count; i1++)
                                {
                                    KAARTJOONIS cKaart1 = m_arrKaartJoonis[i1];
                                    if (cKaart1.m_cEmaVasakKaart != null || cKaart1.m_cEmaParemKaart != null)
                                    {
                                        if (cKaart1.m_cEmaVasakKaart == cKaart.m_cEmaVasakKaart && cKaart1.m_cEmaParemKaart == cKaart.m_cEmaParemKaart && cKaart1.m_bLapsKaart == true && arrKaartJoonis.Contains(i1) != true)
                                        {
                                            arrLapsed.Add(cKaart1.TooXkeskel());
                                            arrKaartJoonis.Add(i1); //Listi lisamata jäävad kastid
                                        }
                                    }
                                }
                                //Sorteerin järjekorda
                                arrLapsed.Sort(delegate (int p1, int p2) { return p1.CompareTo(p2); });

                                if (arrLapsed.Count > 0)
                                {
                                    //Joon ehk klambri toru kahel vanemal
                                    Pen p = new Pen(ColorTranslator.FromHtml(Valikud.m_strKastiveVaheJoonVärv), Valikud.m_nKastiveVaheJoonPaksus + 1);
                                    List<Point> myPoints = new List<Point>();
                                    myPoints.Add(new Point(arrLapsed[0], cKaart.TooÜla() - m_nKaartideVahe / 2));
                                    for (int i2 = 1; i2 < arrLapsed.Count; i2++)
                                    {
                                        myPoints.Add(new Point(arrLapsed[i2], cKaart.TooÜla() - m_nKaartideVahe / 2));
                                    }
                                    if (myPoints.Count > 1)
                                    {
                                        g.DrawLines(p, myPoints.ToArray());
                                    }
                                }

                                //Lapse klambri torud
                                for (int i1 = 0; i1 < arrLapsed.Count; i1++)
                                {
                                    Pen pslo = new Pen(ColorTranslator.FromHtml(Valikud.m_strKastiveVaheJoonVärv), Valikud.m_nKastiveVaheJoonPaksus + 1);

                                    g.DrawLine(pslo, new Point(arrLapsed[i1], cKaart.TooÜla() - m_nKaartideVahe / 2), new Point(arrLapsed[i1], cKaart.TooÜla()));
                                }

                                //Juhul, kui on ema, siis vanema ühendusjoon
                                if (cKaart.m_cEmaVasakKaart != null)
                                {
                                    if (cKaart.m_cEmaVasakKaart.m_bPerekonnaKaart == true)
                                    {
                                        // Joins the bracket to the parents. In vertical mode they
                                        // sit side by side, so half a gap right of the left parent
                                        // card is the gap between them. A vertical line there runs
                                        // from the parent's y centre down to the bracket height. A
                                        // horizontal piece then continues along the bracket to
                                        // this card's centre when it is elsewhere.
                                        int nEmaParem = cKaart.m_cEmaVasakKaart.TooParem() + m_nKaartideVahe / 2;
                                        Pen p1 = new Pen(ColorTranslator.FromHtml(Valikud.m_strKastiveVaheJoonVärv), Valikud.m_nKastiveVaheJoonPaksus + 1);
                                        //Esimese viilu horisontaal
                                        g.DrawLine(p1, new Point(nEmaParem, cKaart.TooÜla() - m_nKaartideVahe / 2), new Point(nEmaParem, cKaart.m_cEmaVasakKaart.TooYkeskel()));
                                        if (cKaart.TooXkeskel() != nEmaParem)
                                        {
                                            Pen p2 = new Pen(ColorTranslator.FromHtml(Valikud.m_strKastiveVaheJoonVärv), Valikud.m_nKastiveVaheJoonPaksus + 1);
                                            //Teise viilu horisontaal
                                            g.DrawLine(p2, new Point(nEmaParem, cKaart.TooÜla() - m_nKaartideVahe / 2), new Point(cKaart.TooXkeskel(), cKaart.TooÜla() - m_nKaartideVahe / 2));
                                        }
                                    }
                                }

                                arrKaartJoonis.Add(i); //Listi lisamata jäävad kastid
                            }

                            //Abikaasa kast
                            if (cKaart.m_bPerekonnaKaart == true)
                            {
                                int nAlgSuurus = 0;
                                int nLoppSuurus = 0;

                                // Vertical spouse marker: two horizontal lines above and below the
                                // y centre. They run from this card's right edge to the spouse's
                                // left edge, or form a half-gap stub to the right under the same
                                // children and last-row condition.
                                if (cKaart.m_cPartnerKaart.m_ISIK == null && cKaart.m_bOnLapsed == true && cKaart.m_nRida < m_nRIDUjareltulijad)
                                {
                                    nAlgSuurus = cKaart.TooParem();
                                    nLoppSuurus = cKaart.TooParem() + m_nKaartideVahe / 2;

                                    Pen p = new Pen(ColorTranslator.FromHtml(Valikud.m_strAbiVaheJoonVärv), Valikud.m_nAbiVaheJoonPaksus + 1);

                                    PEREKOND HävitatudPere = m_cRaam.TooAinultPerekond(cKaart.m_ISIK, cKaart.m_cPartnerKaart.m_ISIK);
                                    if (HävitatudPere != null && Valikud.m_bHävitatudAbiPunktiir == true && HävitatudPere.m_Staatus != PERESTAATUS.ABIELUS)
                                    {
                                        p.DashPattern = new float[] { 2, 2 };
                                    }

                                    g.DrawLine(p, new Point(nAlgSuurus, cKaart.TooYkeskel() - (Valikud.m_nAbiVaheJoonPaksus + 3)), new Point(nLoppSuurus, cKaart.TooYkeskel() - (Valikud.m_nAbiVaheJoonPaksus + 3)));
                                    g.DrawLine(p, new Point(nAlgSuurus, cKaart.TooYkeskel() + (Valikud.m_nAbiVaheJoonPaksus + 3)), new Point(nLoppSuurus, cKaart.TooYkeskel() + (Valikud.m_nAbiVaheJoonPaksus + 3)));
                                }
                                else if (cKaart.m_cPartnerKaart.m_ISIK != null)
                                {
                                    nAlgSuurus = cKaart.TooParem();
                                    nLoppSuurus = cKaart.m_cPartnerKaart.TooVasak();

                                    Pen p = new Pen(ColorTranslator.FromHtml(Valikud.m_strAbiVaheJoonVärv), Valikud.m_nAbiVaheJoonPaksus + 1);

                                    PEREKOND HävitatudPere = m_cRaam.TooAinultPerekond(cKaart.m_ISIK, cKaart.m_cPartnerKaart.m_ISIK);
                                    if (HävitatudPere != null && Valikud.m_bHävitatudAbiPunktiir == true && HävitatudPere.m_Staatus != PERESTAATUS.ABIELUS)
                                    {
                                        p.DashPattern = new float[] { 2, 2 };
                                    }

                                    g.DrawLine(p, new Point(nAlgSuurus, cKaart.TooYkeskel() - (Valikud.m_nAbiVaheJoonPaksus + 3)), new Point(nLoppSuurus, cKaart.TooYkeskel() - (Valikud.m_nAbiVaheJoonPaksus + 3)));
                                    g.DrawLine(p, new Point(nAlgSuurus, cKaart.TooYkeskel() + (Valikud.m_nAbiVaheJoonPaksus + 3)), new Point(nLoppSuurus, cKaart.TooYkeskel() + (Valikud.m_nAbiVaheJoonPaksus + 3)));
                                }
                            }
                        }
                    }
                }
            }
        }

        //******************************************************************************************************************
        //Background
        private void JoonistaTagaplaaniKujutis(Graphics g)
        {
            // Paints the optional background picture inside the canvas minus the chart border. Its
            // opacity comes from a transparency percentage, and one of three fit modes is applied.
            // Nothing is drawn when the option is off or no bitmap is returned.
            JOONISVALIKUD Valikud = m_JOONISVALIKUD;

            if (Valikud.m_bKuvaTagaKujutis == true)
            {
                //Pildi lokalisatsiooni leidmine
                Bitmap bmp = Valikud.TooTagaplaaniKujutis(m_cRaam);
                Rectangle goodSize = new Rectangle(0, 0, m_cJooniseKoguSuurus.Width, m_cJooniseKoguSuurus.Height);
                if (bmp != null)
                {
                    Size s = bmp.Size;

                    // Opacity factor: a transparency of 30 gives 0.7. It goes into the colour
                    // matrix's alpha scale, so every pixel's alpha is multiplied by it.
                    float nValik = (100f - Valikud.m_nTagaKujutisLabipaistvus) / 100f;
                    //Piirjooned, foto poolläbipaistvus
                    ColorMatrix cm = new ColorMatrix();
                    cm.Matrix33 = nValik;
                    ImageAttributes ia = new ImageAttributes();
                    ia.SetColorMatrix(cm, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

                    Rectangle ped = goodSize;
                    // The picture area is the canvas inset by the chart border width on every
                    // side.
                    ped.Inflate(-Valikud.TooJooniseServ(), -Valikud.TooJooniseServ());

                    // Mode 0 fits the picture while keeping its aspect ratio. n1 and n2 are its
                    // width and height as percentages of the area, and both dimensions are divided
                    // by the larger one. Example: picture 1000x500 in a 500x500 area gives n1=200
                    // and n2=100, so s=500x250, centred 125 pixels below the area top. Integer
                    // percentages can leave the result a little smaller than the area.
                    if (Valikud.m_nTagaKujutisMahuta == 0)
                    {
                        int n1 = 100 * s.Width / ped.Width;
                        int n2 = 100 * s.Height / ped.Height;
                        if (n1 > n2)
                        {
                            s.Width = (100 * s.Width / n1);
                            s.Height = (100 * s.Height / n1);
                        }
                        else
                        {
                            s.Width = (100 * s.Width / n2);
                            s.Height = (100 * s.Height / n2);
                        }
                        // The centring offset and the destination rectangle both use the scaled
                        // size in s.
                        g.DrawImage(bmp, new Rectangle(ped.Left + (ped.Width - s.Width) / 2, ped.Top + (ped.Height - s.Height) / 2, s.Width, s.Height), 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel, ia);
                    }
                    else if (Valikud.m_nTagaKujutisMahuta == 1)
                    {
                        // Mode 1 stretches the picture to the whole area regardless of its aspect
                        // ratio.
                        g.DrawImage(bmp, ped, 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel, ia);
                    }
                    else if (Valikud.m_nTagaKujutisMahuta == 2)
                    {
                        // Mode 2 tiles the picture at native size from the area's top-left corner.
                        // Each axis draws one tile more than fits, so the far edges are covered;
                        // the last tiles may reach past the area.
                        s = new Size(bmp.Width, bmp.Height);

                        //vertical
                        int top = ped.Top;
                        for (int row = 0; row < (ped.Height / s.Height) + 1; row++)
                        {
                            //horizontal
                            int left = ped.Left;
                            for (int col = 0; col < (ped.Width / s.Width) + 1; col++)
                            {
                                Rectangle pets = new Rectangle(left, top, s.Width, s.Height);
                                g.DrawImage(bmp, pets, 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel, ia);
                                left += s.Width;
                            }
                            top += s.Height;
                        }
                    }
                }
            }
        }

        //******************************************************************************************************************
        //Joonistab
        public void Joonista(Graphics g)
        {
            // Paints the chart prepared by the last AlgSuurus, from back to front: background
            // colour, background picture, title, footer, frame, connector lines, cards and
            // selection outline. No layout happens here; every card is drawn at its stored
            // position and size.
            JOONISVALIKUD Valikud = m_JOONISVALIKUD;

            Rectangle pealisKast = new Rectangle(0, 0, m_cJooniseKoguSuurus.Width, m_cJooniseKoguSuurus.Height);
            Color túkkTagaVärv = ColorTranslator.FromHtml(Valikud.m_strTagaplaaniVärv);
            g.FillRectangle(new SolidBrush(túkkTagaVärv), new Rectangle(0, 0, pealisKast.Width, pealisKast.Height));

            JoonistaTagaplaaniKujutis(g);

            //******************************************************************************************************************
            //Diagrammi tiitel
            string sTiitel = Valikud.m_strTiitel;
            // The title goes in the band AlgSuurus reserved above the cards. It is centred
            // horizontally, one title gap below the margin plus chart border, and drawn into a box
            // of the measured title size so it wraps exactly as measured.
            if (sTiitel != "")
            {
                int nJooniseServ = Valikud.TooJooniseServ();
                int nTiitelX = (m_cJooniseKoguSuurus.Width - m_cTiitel.Width) / 2;
                g.DrawString(sTiitel, Valikud.m_FONTTiitel.TooFont(), Valikud.m_FONTTiitel.TooPintsel(), new Rectangle(nTiitelX, m_cJoonisServ.Height + nJooniseServ + m_nTiitliVaheTekstini, m_cTiitel.Width, m_cTiitel.Height));
            }

            //******************************************************************************************************************
            //Diagrammi autor            
            int nAutorY = m_cAutor.Height + m_nTiitliVaheTekstini + m_cJoonisServ.Height;
            // The footer's top is at canvas height minus footer height, one title gap and the
            // margin, so its bottom ends one gap plus margin above the canvas edge. The string
            // must stay identical to the one AlgSuurus measures, because the box size comes from
            // that measurement.
            int nAutorX = (m_cJooniseKoguSuurus.Width - m_cAutor.Width) / 2;
            string sAutor = "Manufacturer: Family Tree Builder";
            g.DrawString(sAutor, Valikud.m_FONTJalus.TooFont(), Valikud.m_FONTJalus.TooPintsel(), new Rectangle(nAutorX, m_cJooniseKoguSuurus.Height - nAutorY, m_cAutor.Width, m_cAutor.Height));

            //******************************************************************************************************************
            //Meedia tausta raamimine
            if (Valikud.m_bKuvaTagaRaam == true)
            {
                // The frame index passed to TooRaam is the option value plus one.
                int i = Valikud.m_nTagaRaam + 1;

                Bitmap body = Valikud.TooRaam(i);

                Rectangle rect = new Rectangle(0, 0, m_cJooniseKoguSuurus.Width, m_cJooniseKoguSuurus.Height);

                //Joonistan nurkade järgi
                Size size = body.Size;
                // The frame is drawn from the first pixel row of the frame bitmap. Pixel column y
                // gives the colour of a ring inset y pixels from the canvas edge. The bitmap's
                // width therefore sets the frame thickness, and its colours run from the outside
                // inwards.
                for (int y = 0; y < size.Width; y++)
                {
                    Color cPixel = body.GetPixel(y, 0);
                    Pen bordi = new Pen(cPixel);
                    g.DrawLine(bordi, new Point(rect.Left + y, rect.Top + y), new Point(rect.Left + y, rect.Bottom - y)); //Vasakult alla
                    Pen bord = new Pen(cPixel);
                    g.DrawLine(bord, new Point(rect.Left + y, rect.Bottom - y), new Point(rect.Right - y, rect.Bottom - y)); //Alt paremale
                    Pen bordid = new Pen(cPixel);
                    g.DrawLine(bordid, new Point(rect.Left + y, rect.Top + y), new Point(rect.Right - y, rect.Top + y)); //Ülevalt paremale                    
                    Pen bordiv = new Pen(cPixel);
                    g.DrawLine(bordiv, new Point(rect.Right - y, rect.Top + y), new Point(rect.Right - y, rect.Bottom - y)); //Paremalt alla
                }
            }

            //******************************************************************************************************************
            //Järeltulijate jooned joonistan, enne kui kastid alla joonistan
            JoonistaJooned(g);

            //******************************************************************************************************************
            //Kastid
            for (int i0 = 0; i0 < m_arrKaartJoonis.Count; i0++)
            {
                KAARTJOONIS cKaart = m_arrKaartJoonis[i0];
                // Inactive cards, meaning cards without a person, are skipped. This covers
                // ancestor placeholders and person-less spouse cards.
                if (cKaart.m_bAktiivne == true)
                {
                    //******************************************************************************************************************
                    //Stiilselt
                    if (Valikud.m_Kujundus == DIAGRAMMKUJUNDUS.STIILNE)
                    {
                        // Stylish cards show only the photo, in the frame shape chosen by
                        // m_nFotoRaam.
                        Rectangle pealisKast_ = new Rectangle(cKaart.m_ptPos.X, cKaart.m_ptPos.Y, cKaart.m_cSuurus.Width, cKaart.m_cSuurus.Height);

                        Rectangle pealisKast1;
                        pealisKast1 = new Rectangle();
                        // The round frame uses a square of the card's width, centred vertically in
                        // the card. The other shapes use the whole card rectangle.
                        if (Valikud.m_nFotoRaam == 0) //Ümmargune raam
                        {
                            pealisKast1 = new Rectangle(pealisKast_.Left, pealisKast_.Top + (pealisKast_.Height - pealisKast_.Width) / 2, pealisKast_.Width, pealisKast_.Width);
                        }
                        else if (Valikud.m_nFotoRaam == 1) //Dekoratiivne raam
                        {
                            pealisKast1 = pealisKast_;
                        }
                        else if (Valikud.m_nFotoRaam == 2) //Ruutraam
                        {
                            pealisKast1 = pealisKast_;
                        }
                        else if (Valikud.m_nFotoRaam == 3) //Diagrammi raam
                        {
                            pealisKast1 = pealisKast_;
                        }


                        Bitmap bmpFoto = cKaart.m_ISIK.m_bmFoto;
                        // Clipping to an ellipse (modes 0 and 1) or to the rectangle (mode 2)
                        // confines the window-colour fill and the photo to the frame shape. Mode 3
                        // sets no clip.
                        if (Valikud.m_nFotoRaam == 0 || Valikud.m_nFotoRaam == 1)
                        {
                            GraphicsPath FotoRaam = new GraphicsPath();
                            FotoRaam.AddEllipse(pealisKast1.Left, pealisKast1.Top, pealisKast1.Width, pealisKast1.Height);
                            g.SetClip(FotoRaam);
                        }
                        else if (Valikud.m_nFotoRaam == 2) //Ruutraam
                        {
                            GraphicsPath FotoRaam = new GraphicsPath();
                            FotoRaam.AddRectangle(new Rectangle(pealisKast1.Left, pealisKast1.Top, pealisKast1.Width, pealisKast1.Height));
                            g.SetClip(FotoRaam);
                        }
                        g.FillRectangle(SystemBrushes.Window, pealisKast1);

                        // Without a photo, a substitute sized to the frame height is used: the
                        // female one for NAINE and the male one for any other sex value.
                        if (bmpFoto == null)
                        {
                            if (cKaart.m_ISIK.m_SUGU == SUGU.NAINE)
                            {
                                bmpFoto = m_cRaam.TooAsendusFoto(SUGU.NAINE, pealisKast1.Height);
                            }
                            else
                            {
                                bmpFoto = m_cRaam.TooAsendusFoto(SUGU.MEES, pealisKast1.Height);
                            }
                        }
                        g.DrawImage(bmpFoto, pealisKast1);

                        g.ResetClip();
                        // After the clip is reset, the rectangle is grown by one pixel and a
                        // 3-pixel grey outline is traced around the photo shape for modes 0 to 2.
                        pealisKast1.Inflate(1, 1);
                        if (Valikud.m_nFotoRaam == 0 || Valikud.m_nFotoRaam == 1)
                        {
                            GraphicsPath FotoRaam = new GraphicsPath();
                            FotoRaam.AddEllipse(pealisKast1.Left, pealisKast1.Top, pealisKast1.Width, pealisKast1.Height);
                            g.DrawPath(new Pen(Color.Gray, 3), FotoRaam);
                        }
                        else if (Valikud.m_nFotoRaam == 2) //Ruutraam
                        {
                            GraphicsPath FotoRaam = new GraphicsPath();
                            FotoRaam.AddRectangle(new Rectangle(pealisKast1.Left, pealisKast1.Top, pealisKast1.Width, pealisKast1.Height));
                            g.DrawPath(new Pen(Color.Gray, 3), FotoRaam);
                        }
                        g.ResetClip();
                    }
                    //******************************************************************************************************************
                    else
                    {
                        //Isiku foto suurus
                        Size szNow = new Size(0, 0);
                        // Photo slot size comes from TooFotoSuurus with 80, 60 or 50 according to
                        // the size option. It stays 0x0 when photos are not shown, which gives the
                        // name the full width. ArvutaKaartideSuurused uses the same rule, so the
                        // drawn content matches the sized card.
                        if (Valikud.m_NäitaIsikuFotosid == NÄITAISIKUFOTOSID.ALATI || (Valikud.m_NäitaIsikuFotosid == NÄITAISIKUFOTOSID.FOTOOLEMAS && cKaart.m_ISIK.m_bmFoto != null))
                        {
                            if (Valikud.m_PersoFotoSuurus == PERSOFOTOSUURUS.VÄGASUUR)
                            {
                                int a1 = 80;
                                szNow = m_cRaam.TooFotoSuurus(a1);
                            }
                            else if (Valikud.m_PersoFotoSuurus == PERSOFOTOSUURUS.SUUR)
                            {
                                int a1 = 60;
                                szNow = m_cRaam.TooFotoSuurus(a1);
                            }
                            else if (Valikud.m_PersoFotoSuurus == PERSOFOTOSUURUS.VAIKE)
                            {
                                int a1 = 50;
                                szNow = m_cRaam.TooFotoSuurus(a1);
                            }
                        }

                        //Tausta värvid
                        if (Valikud.m_TagaplaanVärv == KASTTAGAVARV.ÜKSIK)
                        {
                            Color túkkTagaVärv1 = ColorTranslator.FromHtml(Valikud.m_strUksikTagaVärv);
                            Rectangle túkkRect = new Rectangle(cKaart.m_ptPos.X, cKaart.m_ptPos.Y, cKaart.m_cSuurus.Width, cKaart.m_cSuurus.Height);
                            g.FillRectangle(new SolidBrush(túkkTagaVärv1), túkkRect);
                        }
                        else if (Valikud.m_TagaplaanVärv == KASTTAGAVARV.SUGU)
                        {
                            // With sex-based colours, a sex value outside the three handled ones
                            // keeps Color.Empty.
                            Color túkkTagaVärv1 = Color.Empty;
                            if (cKaart.m_ISIK.m_SUGU == SUGU.MEES)
                            {
                                túkkTagaVärv1 = ColorTranslator.FromHtml(Valikud.m_strMeesTagaVärv);
                            }
                            else if (cKaart.m_ISIK.m_SUGU == SUGU.NAINE)
                            {
                                túkkTagaVärv1 = ColorTranslator.FromHtml(Valikud.m_strNaineTagaVärv);
                            }
                            else if (cKaart.m_ISIK.m_SUGU == SUGU.TEADMATA)
                            {
                                túkkTagaVärv1 = ColorTranslator.FromHtml(Valikud.m_strTeadmataTagaVärv);
                            }
                            Rectangle túkkRect = new Rectangle(cKaart.m_ptPos.X, cKaart.m_ptPos.Y, cKaart.m_cSuurus.Width, cKaart.m_cSuurus.Height);
                            g.FillRectangle(new SolidBrush(túkkTagaVärv1), túkkRect);
                        }

                        //Joonistan äärise
                        Point Asukoht = cKaart.m_ptPos;
                        //Põhikast
                        if (Valikud.m_KaardiServ == KASTISERV.JOON)
                        {
                            // Line border: thickness + 1 one-pixel rectangles, each inset by one
                            // more pixel, so a thickness of 1 paints 2 pixels inward from the card
                            // edge.
                            Rectangle genRect = new Rectangle(Asukoht.X, Asukoht.Y, cKaart.m_cSuurus.Width, cKaart.m_cSuurus.Height);
                            int nÄärea = Valikud.m_nJoonePaksus + 1;
                            for (int y = 0; y < nÄärea; y++)
                            {
                                g.DrawRectangle(new Pen(ColorTranslator.FromHtml(Valikud.m_strJooneVärv)), genRect);
                                genRect.Inflate(-1, -1);
                            }
                        }
                        else
                        {
                            // The graphic border uses the same per-pixel ring method as the canvas
                            // frame, with a bitmap chosen by the option plus one.
                            int nÄärea = Valikud.m_nGraafilineServ + 1;
                            Bitmap body = Valikud.TooJoon(nÄärea);
                            Rectangle servKast = new Rectangle(Asukoht.X, Asukoht.Y, cKaart.m_cSuurus.Width, cKaart.m_cSuurus.Height);
                            Size size = body.Size;
                            for (int i = 0; i < size.Width; i++)
                            {
                                Color cPixel = body.GetPixel(i, 0);
                                Pen bordi = new Pen(cPixel);
                                g.DrawLine(bordi, new Point(servKast.Left + i, servKast.Top + i), new Point(servKast.Left + i, servKast.Bottom - i)); //Vasakult alla
                                Pen bord = new Pen(cPixel);
                                g.DrawLine(bord, new Point(servKast.Left + i, servKast.Bottom - i), new Point(servKast.Right - i, servKast.Bottom - i)); //Alt paremale
                                Pen bordid = new Pen(cPixel);
                                g.DrawLine(bordid, new Point(servKast.Left + i, servKast.Top + i), new Point(servKast.Right - i, servKast.Top + i)); //Ülevalt paremale                    
                                Pen bordiv = new Pen(cPixel);
                                g.DrawLine(bordiv, new Point(servKast.Right - i, servKast.Top + i), new Point(servKast.Right - i, servKast.Bottom - i)); //Paremalt alla
                            }
                        }

                        //Vari
                        if (Valikud.m_bJoonistaVari == true)
                        {
                            // Shadow: two strips, each thickness + 1 wide, just outside the bottom
                            // and right edges. They are shifted by the same amount along the edge,
                            // which gives the look of a copy of the card offset down and to the
                            // right.
                            Rectangle varjuRect = new Rectangle(Asukoht.X, Asukoht.Y, cKaart.m_cSuurus.Width, cKaart.m_cSuurus.Height);

                            int nVariPaksus = Valikud.m_nVariPaksus + 1;
                            Color varjuVärv = ColorTranslator.FromHtml(Valikud.m_strVariVärv);
                            g.FillRectangle(new SolidBrush(varjuVärv), new Rectangle(varjuRect.Left + nVariPaksus, varjuRect.Bottom, varjuRect.Width, nVariPaksus));
                            g.FillRectangle(new SolidBrush(varjuVärv), new Rectangle(varjuRect.Right, varjuRect.Top + nVariPaksus, nVariPaksus, varjuRect.Height));
                        }




                        // Content starts inside the border width TooKaardiServ and then inside the
                        // padding. ArvutaKaartideSuurused added that border twice to the card size
                        // to make room for it.
                        Asukoht.X += Valikud.TooKaardiServ();
                        Asukoht.Y += Valikud.TooKaardiServ();

                        Point Asukoht1 = Asukoht;
                        Asukoht1.X += m_cKaartServ.Width;
                        Asukoht1.Y += m_cKaartServ.Height;

                        //Nimi
                        string displayText = cKaart.m_ISIK.TooNimi();

                        // The name wraps at the card width minus the photo slot and both paddings.
                        // This is the same width ArvutaKaartideSuurused measured with, so the name
                        // fits the height reserved for it.
                        Int32 maximumTextLength = m_nKaardiLaius - (szNow.Width + 2 * m_cKaartServ.Width);
                        SizeF size1 = g.MeasureString(displayText, Valikud.m_FONTNimed.TooFont(), maximumTextLength);

                        g.DrawString(displayText, Valikud.m_FONTNimed.TooFont(), new SolidBrush(Valikud.m_FONTNimed.TooKirjavärv()), new Rectangle(Asukoht1.X, Asukoht1.Y, (int)size1.Width + 1, (int)size1.Height + 1));

                        //Isiku foto
                        Point Asukoht2 = Asukoht;
                        // The photo is right-aligned: card width minus photo width, one padding,
                        // and the border counted twice because Asukoht already includes it once.
                        // That leaves one padding and one border to the photo's right.
                        Asukoht2.X += cKaart.m_cSuurus.Width - (szNow.Width + m_cKaartServ.Width + 2 * Valikud.TooKaardiServ());
                        Asukoht2.Y += m_cKaartServ.Height;
                        Bitmap bmpFoto = cKaart.m_ISIK.m_bmFoto;
                        if (bmpFoto != null)
                        {
                            g.DrawImage(bmpFoto, new Rectangle(Asukoht2.X, Asukoht2.Y, szNow.Width, szNow.Height));
                        }
                        else
                        {
                            Bitmap TavaliseBmpFoto = null;
                            if (cKaart.m_ISIK.m_SUGU == SUGU.NAINE)
                            {
                                TavaliseBmpFoto = m_cRaam.TooAsendusFoto(SUGU.NAINE, szNow.Height);
                            }
                            else
                            {
                                TavaliseBmpFoto = m_cRaam.TooAsendusFoto(SUGU.MEES, szNow.Height);
                            }
                            g.DrawImage(TavaliseBmpFoto, new Rectangle(Asukoht2.X, Asukoht2.Y, szNow.Width, szNow.Height));
                        }

                        // Facts start below the taller of photo and name, plus 4 pixels. Example:
                        // photo 60 and name height 18.4 give 64; photo 60 and name height 80.2
                        // give 60+4+81-60 = 85.
                        int nMituSuuremKast = 0;
                        if (size1.Height > szNow.Height)
                        {
                            nMituSuuremKast = szNow.Height + 4 + ((int)size1.Height + 1) - szNow.Height;
                        }
                        else
                        {
                            nMituSuuremKast = szNow.Height + 4;
                        }



                        //Faktid
                        Point Asukoht3 = Asukoht;
                        Asukoht3.X += m_cKaartServ.Width;
                        Asukoht3.Y += m_cKaartServ.Height + nMituSuuremKast;

                        int nFaktiY = 0;
                        // Fact text wraps at the card width minus the caption column, the caption
                        // gap and both paddings.
                        int maximumTextLength1 = m_nKaardiLaius - (m_cFaktiPealdisSuurus.Width + m_nPealdisTekstiVahe + 2 * m_cKaartServ.Width);

                        //Kuvan faktid
                        for (int i1 = 0; i1 < Valikud.m_arrValitudFaktid.Count; i1++)
                        {
                            // Facts appear in the order of the selected fact types, not the
                            // person's own order. Type names match case-insensitively through
                            // ToUpper, and a person with several facts of one type shows all of
                            // them.
                            string sFAKT = Valikud.m_arrValitudFaktid[i1];
                            for (int i = 0; i < cKaart.m_ISIK.m_arrFAKT.Count; i++)
                            {
                                string sFAKTIGEN = cKaart.m_ISIK.m_arrFAKT[i].m_strTüüp;
                                if (sFAKT.ToUpper() == sFAKTIGEN.ToUpper())
                                {
                                    // The text joins description, date and place as enabled, each
                                    // followed by a space. When no part is enabled the text stays
                                    // empty and the fact is skipped, caption included.
                                    // ArvutaKaartideSuurused applies the same rule when deciding
                                    // which facts add height.
                                    string sYhendatud = "";
                                    if (Valikud.m_bKuvaKirjeldus == true)
                                    {
                                        string sKirjeldus = cKaart.m_ISIK.m_arrFAKT[i].m_strKirjeldus;
                                        sYhendatud += sKirjeldus + " ";
                                    }
                                    if (Valikud.m_bKuvaKuupäev == true)
                                    {
                                        string sKuupäev = cKaart.m_ISIK.m_arrFAKT[i].m_strKuupäev;
                                        sYhendatud += sKuupäev + " ";
                                    }
                                    if (Valikud.m_bKuvaAsukoht == true)
                                    {
                                        string sKoht = cKaart.m_ISIK.m_arrFAKT[i].m_strKoht;
                                        sYhendatud += sKoht + " ";
                                    }

                                    //Mitte väga täpne
                                    if (sYhendatud != "")
                                    {
                                        g.DrawString(sFAKTIGEN + ":", Valikud.m_FONTFaktPealdis.TooFont(), Valikud.m_FONTFaktPealdis.TooPintsel(), new Rectangle(Asukoht3.X, Asukoht3.Y + nFaktiY, m_cFaktiPealdisSuurus.Width, m_cFaktiPealdisSuurus.Height));

                                        SizeF size11 = g.MeasureString(sYhendatud, Valikud.m_FONTFaktTekst.TooFont(), maximumTextLength1);
                                        g.DrawString(sYhendatud, Valikud.m_FONTFaktTekst.TooFont(), Valikud.m_FONTFaktTekst.TooPintsel(), new Rectangle(Asukoht3.X + m_cFaktiPealdisSuurus.Width + m_nPealdisTekstiVahe, Asukoht3.Y + nFaktiY, (int)size11.Width + 1, (int)size11.Height + 1));

                                        // The next line starts below the measured text height plus
                                        // one pixel and the fact gap, the same amount counted when
                                        // the card height was computed.
                                        nFaktiY += (int)size11.Height + 1 + m_nFaktideVahe;
                                    }
                                }
                            }

                            //Kuvan perekonna fakte
                            if (Valikud.m_bKuvaPereFaktid == true)
                            {
                                // Family facts come next: every family in which this person is
                                // husband or wife adds its facts of the current type, after the
                                // personal ones.
                                List<PEREKOND> ArrFAKTEdPerekonnad = m_cRaam.TooPerekonnad();
                                for (int i = 0; i < ArrFAKTEdPerekonnad.Count; i++)
                                {
                                    PEREKOND Perekond = ArrFAKTEdPerekonnad[i];
                                    if (Perekond.m_ideMees.OnSama(cKaart.m_ISIK.m_IDE) || Perekond.m_ideNaine.OnSama(cKaart.m_ISIK.m_IDE))
                                    {
                                        for (int i2 = 0; i2 < Perekond.m_arrFAKT.Count; i2++)
                                        {
                                            string sFAKTIGEN = Perekond.m_arrFAKT[i2].m_strTüüp;
                                            if (sFAKT.ToUpper() == sFAKTIGEN.ToUpper())
                                            {
                                                string sYhendatud = "";
                                                if (Valikud.m_bKuvaKirjeldus == true)
                                                {
                                                    string sKirjeldus = Perekond.m_arrFAKT[i2].m_strKirjeldus;
                                                    sYhendatud += sKirjeldus + " ";
                                                }
                                                if (Valikud.m_bKuvaKuupäev == true)
                                                {
                                                    string sKuupäev = Perekond.m_arrFAKT[i2].m_strKuupäev;
                                                    sYhendatud += sKuupäev + " ";
                                                }
                                                if (Valikud.m_bKuvaAsukoht == true)
                                                {
                                                    string sKoht = Perekond.m_arrFAKT[i2].m_strKoht;
                                                    sYhendatud += sKoht + " ";
                                                }

                                                //Mitte väga täpne
                                                if (sYhendatud != "")
                                                {
                                                    g.DrawString(sFAKTIGEN + ":", Valikud.m_FONTFaktPealdis.TooFont(), Valikud.m_FONTFaktPealdis.TooPintsel(), new Rectangle(Asukoht3.X, Asukoht3.Y + nFaktiY, m_cFaktiPealdisSuurus.Width, m_cFaktiPealdisSuurus.Height));

                                                    SizeF size11 = g.MeasureString(sYhendatud, Valikud.m_FONTFaktTekst.TooFont(), maximumTextLength1);
                                                    g.DrawString(sYhendatud, Valikud.m_FONTFaktTekst.TooFont(), Valikud.m_FONTFaktTekst.TooPintsel(), new Rectangle(Asukoht3.X + m_cFaktiPealdisSuurus.Width + m_nPealdisTekstiVahe, Asukoht3.Y + nFaktiY, (int)size11.Width + 1, (int)size11.Height + 1));

                                                    nFaktiY += (int)size11.Height + 1 + m_nFaktideVahe;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //******************************************************************************************************************
                    if (m_bValiKaart && cKaart.m_ISIK.m_IDE.OnSama(m_ideKaartValitud))
                    {
                        // Selection outline: a dashed black rectangle 3 pixels outside the card
                        // whose person id equals the id given to AlgSuurus. It is drawn only when
                        // enabled in the constructor, and after the card content so it stays
                        // visible.
                        Rectangle valitudKast = new Rectangle(cKaart.m_ptPos.X, cKaart.m_ptPos.Y, cKaart.m_cSuurus.Width, cKaart.m_cSuurus.Height);
                        valitudKast.Inflate(3, 3);

                        Pen PunktjooneKast = new Pen(Color.Black);
                        PunktjooneKast.DashPattern = new float[] { 2, 2 };

                        g.DrawRectangle(PunktjooneKast, valitudKast);
                    }
                }
            }
        }

        //******************************************************************************************************************
        //Esivanematel
        private void LisaEsivanemadKaardid(ISIK PeaIsik, int nUusRida, KAARTJOONIS LapsKaart, POOL KaartPool)
        {
            // Recursive ancestor walk. It adds PeaIsik's card one row above LapsKaart, links it as
            // that card's left or right parent, and recurses into both parents. Unknown persons
            // get placeholder cards that keep recursing with null until the test depth. Every kept
            // row is therefore a complete binary level, which the column pairing 2c-1, 2c relies
            // on. The top call passes row 0, so the selected person lands in row 1.
            int nRea = nUusRida;
            nRea += 1;

            // Rows deeper than the deepest real ancestor get no card; this ends the placeholder
            // recursion.
            if (nRea > m_nKontrollRiduEsivanematel)
            {
                return;
            }

            // The column counter advances before the limit checks, so skipped rows still count
            // their slots. Numbering stays consistent because both limits cut off whole rows.
            m_arrVEERGEsivanematel[nRea] += 1;

            // Limited mode keeps rows 1 to 3.
            if (m_bPiiratud == true && nRea > 3)
            {
                return;
            }

            JOONISVALIKUD Valikud = m_JOONISVALIKUD;

            // ÜLDARV keeps rows up to the configured count plus one. A setting of 2 keeps rows 1
            // to 3: the person and two generations above.
            if (Valikud.m_KuvaGeneratsioon == KUVAGENERATSIOON.ÜLDARV)
            {
                int nKuvaKaardidUldarv = Valikud.m_nKuvaKaardidUldarv;
                if (nRea - 1 > nKuvaKaardidUldarv)
                {
                    return;
                }
            }

            KAARTJOONIS UnnamedKaardid = new KAARTJOONIS();
            UnnamedKaardid.m_LapsKaart = LapsKaart;
            UnnamedKaardid.m_nVeerg = m_arrVEERGEsivanematel[nRea];
            UnnamedKaardid.m_nRida = nRea;
            if (PeaIsik == null)
            {
                UnnamedKaardid.m_ISIK = null;
            }
            else
            {
                UnnamedKaardid.m_ISIK = PeaIsik.TooKoopia();
            }
            UnnamedKaardid.m_POOL = KaartPool;

            m_arrKaartJoonis.Add(UnnamedKaardid);

            // Each card becomes the left or right parent of the card below it, and JoonistaJooned
            // follows these links.
            if (LapsKaart != null)
            {
                if (KaartPool == POOL.VASAKUL)
                {
                    LapsKaart.m_cEmaVasakKaart = UnnamedKaardid;
                }
                else if (KaartPool == POOL.PAREMAL)
                {
                    LapsKaart.m_cEmaParemKaart = UnnamedKaardid;
                }
            }

            // A placeholder has no parents to look up, so both of its parent slots become
            // placeholders too.
            if (PeaIsik == null)
            {
                LisaEsivanemadKaardid(null, nRea, UnnamedKaardid, POOL.VASAKUL);
                LisaEsivanemadKaardid(null, nRea, UnnamedKaardid, POOL.PAREMAL);
                return;
            }
            else
            {
                // Parent ids are resolved through the frame. An id that yields no person gets a
                // placeholder in that slot. The left slot is always handled before the right one,
                // which fixes the column order.
                VANEMAD VanemateId = PeaIsik.TooVanemad();
                if (VanemateId != null)
                {
                    ISIK VanemVasakIsik = m_cRaam.TooIsik(VanemateId.m_ideVasak);
                    ISIK VanemParemIsik = m_cRaam.TooIsik(VanemateId.m_ideParem);
                    if (VanemVasakIsik != null)
                    {
                        LisaEsivanemadKaardid(VanemVasakIsik, nRea, UnnamedKaardid, POOL.VASAKUL);
                    }
                    else
                    {
                        LisaEsivanemadKaardid(null, nRea, UnnamedKaardid, POOL.VASAKUL);
                    }
                    if (VanemParemIsik != null)
                    {
                        LisaEsivanemadKaardid(VanemParemIsik, nRea, UnnamedKaardid, POOL.PAREMAL);
                    }
                    else
                    {
                        LisaEsivanemadKaardid(null, nRea, UnnamedKaardid, POOL.PAREMAL);
                    }
                    return;
                }
                else
                {
                    LisaEsivanemadKaardid(null, nRea, UnnamedKaardid, POOL.VASAKUL);
                    LisaEsivanemadKaardid(null, nRea, UnnamedKaardid, POOL.PAREMAL);
                    return;
                }
            }
        }

        /// <summary>
        /// Test walk that only measures how deep the known ancestry goes. Its cards carry no person
        /// and go into m_arrTestKaartJoonis, where AlgSuurus reads nothing but m_nRida. Unlike the
        /// real walk it recurses only into parents that exist, so its deepest row is the longest
        /// known line of ancestors.
        /// </summary>
        private void LisaEsivanemadKaardidMaksArv(ISIK PeaIsik, int nUusRida, KAARTJOONIS LapsKaart, POOL KaartPool)
        {
            // The ID check stops the test pass from visiting an ancestor already on the current
            // line, which prevents endless recursion through cyclic parent links.
            if (PeaIsik != null)
            {
                if (m_arrLisatudTestIsik.Contains(PeaIsik.m_IDE.m_nID))
                {
                    return;
                }
                else
                {
                    m_arrLisatudTestIsik.Add(PeaIsik.m_IDE.m_nID);
                }
            }

            int nRea = nUusRida;
            nRea += 1;

            // The parent links set below connect test cards only and never reach the real cards.
            KAARTJOONIS UnnamedKaardid = new KAARTJOONIS();
            UnnamedKaardid.m_LapsKaart = LapsKaart;
            UnnamedKaardid.m_nRida = nRea;
            UnnamedKaardid.m_ISIK = null;
            UnnamedKaardid.m_POOL = KaartPool;

            m_arrTestKaartJoonis.Add(UnnamedKaardid);

            if (LapsKaart != null)
            {
                if (KaartPool == POOL.VASAKUL)
                {
                    LapsKaart.m_cEmaVasakKaart = UnnamedKaardid;
                }
                else if (KaartPool == POOL.PAREMAL)
                {
                    LapsKaart.m_cEmaParemKaart = UnnamedKaardid;
                }
            }

            if (PeaIsik != null)
            {
                VANEMAD VanemateId = PeaIsik.TooVanemad();
                if (VanemateId != null)
                {
                    ISIK VanemVasakIsik = m_cRaam.TooIsik(VanemateId.m_ideVasak);
                    ISIK VanemParemIsik = m_cRaam.TooIsik(VanemateId.m_ideParem);
                    if (VanemVasakIsik != null)
                    {
                        LisaEsivanemadKaardidMaksArv(VanemVasakIsik, nRea, UnnamedKaardid, POOL.VASAKUL);
                    }
                    if (VanemParemIsik != null)
                    {
                        LisaEsivanemadKaardidMaksArv(VanemParemIsik, nRea, UnnamedKaardid, POOL.PAREMAL);
                    }
                }
                // Removing the id on the way back lets the same ancestor be visited again through
                // a different line of descent. Only a repeat within one path is cut off.
                m_arrLisatudTestIsik.Remove(PeaIsik.m_IDE.m_nID);
            }
        }

        //******************************************************************************************************************
        //Foto, faktide suurus
        private void ArvutaKaartideSuurused()
        {
            // Computes the single size all cards share. Stylish cards are the photo size plus 6 in
            // each direction. Normal cards are m_nKaardiLaius wide and as tall as the tallest
            // active card's content, plus the border on every side. Normal charts also set
            // m_cFaktiPealdisSuurus here. AlgSuurus calls this after cards are built and marked
            // active and before positioning.
            JOONISVALIKUD Valikud = m_JOONISVALIKUD;

            //Kastid
            Size túkkKasti = new Size(m_nKaardiLaius, 0); //0 lihtsalt täites

            //Kui faktiga, kui stiiliga
            if (Valikud.m_Kujundus == DIAGRAMMKUJUNDUS.STIILNE)
            {
                Size szNow = new Size(0, 0);
                if (Valikud.m_PersoFotoSuurus == PERSOFOTOSUURUS.VÄGASUUR)
                {
                    int a1 = 80;
                    szNow = m_cRaam.TooFotoSuurus(a1);
                }
                else if (Valikud.m_PersoFotoSuurus == PERSOFOTOSUURUS.SUUR)
                {
                    int a1 = 60;
                    szNow = m_cRaam.TooFotoSuurus(a1);
                }
                else if (Valikud.m_PersoFotoSuurus == PERSOFOTOSUURUS.VAIKE)
                {
                    int a1 = 50;
                    szNow = m_cRaam.TooFotoSuurus(a1);
                }

                // Stylish example: a returned photo size of 60x80 gives cards of 66x86.
                túkkKasti = szNow;
                túkkKasti.Width += 6;
                túkkKasti.Height += 6;
            }
            //Kui faktiga, kui stiiliga
            else if (Valikud.m_Kujundus == DIAGRAMMKUJUNDUS.TAVALINE)
            {
                // A 1x1 bitmap provides a Graphics object used only for text measurement; both are
                // disposed at the end of this branch.
                Bitmap b = new Bitmap(1, 1);
                Graphics g = Graphics.FromImage(b);
                Font FaktPealdis = Valikud.m_FONTFaktPealdis.TooFont();

                // First pass: finds the widest "type:" caption over all matching personal and
                // family facts of active cards. The stored caption size is the one that last
                // raised the maximum, so its height comes from that caption.
                int nMaxLaius = 0;
                //Foto omab esimest suurust
                for (int i = 0; i < m_arrKaartJoonis.Count; i++)
                {
                    KAARTJOONIS cKaart = m_arrKaartJoonis[i];
                    if (cKaart.m_bAktiivne == true)
                    {
                        Size szNow = new Size(0, 0);

                        //Foto
                        if (Valikud.m_NäitaIsikuFotosid == NÄITAISIKUFOTOSID.ALATI || (Valikud.m_NäitaIsikuFotosid == NÄITAISIKUFOTOSID.FOTOOLEMAS && cKaart.m_ISIK.m_bmFoto != null))
                        {
                            if (Valikud.m_PersoFotoSuurus == PERSOFOTOSUURUS.VÄGASUUR)
                            {
                                int a = 80;
                                szNow = m_cRaam.TooFotoSuurus(a);
                            }
                            else if (Valikud.m_PersoFotoSuurus == PERSOFOTOSUURUS.SUUR)
                            {
                                int a = 60;
                                szNow = m_cRaam.TooFotoSuurus(a);
                            }
                            else if (Valikud.m_PersoFotoSuurus == PERSOFOTOSUURUS.VAIKE)
                            {
                                int a = 50;
                                szNow = m_cRaam.TooFotoSuurus(a);
                            }
                        }

                        //Faktid
                        for (int i1 = 0; i1 < Valikud.m_arrValitudFaktid.Count; i1++)
                        {
                            string sFAKT = Valikud.m_arrValitudFaktid[i1];
                            for (int i2 = 0; i2 < cKaart.m_ISIK.m_arrFAKT.Count; i2++)
                            {
                                string sFAKTIGEN = cKaart.m_ISIK.m_arrFAKT[i2].m_strTüüp;
                                if (sFAKT.ToUpper() == sFAKTIGEN.ToUpper())
                                {
                                    string sFaktiPealdis = sFAKTIGEN + ":";
                                    SizeF size = g.MeasureString(sFaktiPealdis, FaktPealdis);
                                    if (nMaxLaius < size.Width)
                                    {
                                        nMaxLaius = (int)size.Width + 1;
                                        m_cFaktiPealdisSuurus = new Size((int)size.Width + 1, (int)size.Height + 1);
                                    }
                                }
                            }

                            //Kuvan perekonna fakte
                            if (Valikud.m_bKuvaPereFaktid == true)
                            {
                                List<PEREKOND> ArrFAKTEdPerekonnad = m_cRaam.TooPerekonnad();
                                for (int i3 = 0; i3 < ArrFAKTEdPerekonnad.Count; i3++)
                                {
                                    PEREKOND Perekond = ArrFAKTEdPerekonnad[i3];
                                    if (Perekond.m_ideMees.OnSama(cKaart.m_ISIK.m_IDE) || Perekond.m_ideNaine.OnSama(cKaart.m_ISIK.m_IDE))
                                    {
                                        for (int i2 = 0; i2 < Perekond.m_arrFAKT.Count; i2++)
                                        {
                                            string sFAKTIGEN = Perekond.m_arrFAKT[i2].m_strTüüp;
                                            if (sFAKT.ToUpper() == sFAKTIGEN.ToUpper())
                                            {
                                                string sFaktiPealdis = sFAKTIGEN + ":";
                                                SizeF size = g.MeasureString(sFaktiPealdis, FaktPealdis);
                                                if (nMaxLaius < size.Width)
                                                {
                                                    nMaxLaius = (int)size.Width + 1;
                                                    m_cFaktiPealdisSuurus = new Size((int)size.Width + 1, (int)size.Height + 1);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        //FotoSuurus kindlaks, faktisuurus igal real eraldi. Otsin lahti, millisel juhul paremale tuleb topeltsuurus.
                    }//if (cKaart.m_bAktiivne == true)
                }

                // Second pass: for each card, content height = fact lines + photo height + name
                // overflow + 2 paddings. The largest value over all cards becomes the common
                // height.
                Font FaktTekst = Valikud.m_FONTFaktTekst.TooFont();

                //Kuhu lisa m_cSuurus.Height peale lisandub sisuliselt
                for (int i = 0; i < m_arrKaartJoonis.Count; i++)
                {
                    KAARTJOONIS cKaart = m_arrKaartJoonis[i];
                    if (cKaart.m_bAktiivne == true)
                    {
                        //Foto suurus
                        Size szNow = new Size(0, 0);
                        if (Valikud.m_NäitaIsikuFotosid == NÄITAISIKUFOTOSID.ALATI || (Valikud.m_NäitaIsikuFotosid == NÄITAISIKUFOTOSID.FOTOOLEMAS && cKaart.m_ISIK.m_bmFoto != null))
                        {
                            if (Valikud.m_PersoFotoSuurus == PERSOFOTOSUURUS.VÄGASUUR)
                            {
                                int a1 = 80;
                                szNow = m_cRaam.TooFotoSuurus(a1);
                            }
                            else if (Valikud.m_PersoFotoSuurus == PERSOFOTOSUURUS.SUUR)
                            {
                                int a1 = 60;
                                szNow = m_cRaam.TooFotoSuurus(a1);
                            }
                            else if (Valikud.m_PersoFotoSuurus == PERSOFOTOSUURUS.VAIKE)
                            {
                                int a1 = 50;
                                szNow = m_cRaam.TooFotoSuurus(a1);
                            }
                        }

                        //******************************************************************************************************************
                        //Faktide suurus vastavalt
                        int nSuurus = 0;

                        //Faktid
                        int maximumTextLength = m_nKaardiLaius - (nMaxLaius + m_nPealdisTekstiVahe + 2 * m_cKaartServ.Width);
                        // Fact wrap width is the card width minus the widest caption, the caption
                        // gap and both paddings. Joonista uses the same width, so measured and
                        // drawn line counts agree.
                        for (int i1 = 0; i1 < Valikud.m_arrValitudFaktid.Count; i1++)
                        {
                            string sFAKT = Valikud.m_arrValitudFaktid[i1];
                            for (int i2 = 0; i2 < cKaart.m_ISIK.m_arrFAKT.Count; i2++)
                            {
                                string sFAKTIGEN = cKaart.m_ISIK.m_arrFAKT[i2].m_strTüüp;
                                if (sFAKT.ToUpper() == sFAKTIGEN.ToUpper())
                                {
                                    string sYhendatud = "";
                                    if (Valikud.m_bKuvaKirjeldus == true)
                                    {
                                        string sKirjeldus = cKaart.m_ISIK.m_arrFAKT[i2].m_strKirjeldus;
                                        sYhendatud += sKirjeldus + " ";
                                    }
                                    if (Valikud.m_bKuvaKuupäev == true)
                                    {
                                        string sKuupäev = cKaart.m_ISIK.m_arrFAKT[i2].m_strKuupäev;
                                        sYhendatud += sKuupäev + " ";
                                    }
                                    if (Valikud.m_bKuvaAsukoht == true)
                                    {
                                        string sKoht = cKaart.m_ISIK.m_arrFAKT[i2].m_strKoht;
                                        sYhendatud += sKoht + " ";
                                    }

                                    //Mitte väga täpne
                                    if (sYhendatud != "")
                                    {
                                        SizeF size = g.MeasureString(sYhendatud, FaktTekst, maximumTextLength);
                                        // Each fact adds its wrapped height plus one and the fact
                                        // gap. Two one-line facts measuring 15.3 add (16+4)*2 =
                                        // 40.
                                        int nMituSuuremKast = (int)size.Height + 1; //sisu faktikasti faktipealdisest suurem
                                        nSuurus += nMituSuuremKast + m_nFaktideVahe;
                                    }
                                }
                            }

                            //Kuvan perekonna fakte
                            if (Valikud.m_bKuvaPereFaktid == true)
                            {
                                List<PEREKOND> ArrFAKTEdPerekonnad = m_cRaam.TooPerekonnad();
                                for (int i3 = 0; i3 < ArrFAKTEdPerekonnad.Count; i3++)
                                {
                                    PEREKOND Perekond = ArrFAKTEdPerekonnad[i3];
                                    if (Perekond.m_ideMees.OnSama(cKaart.m_ISIK.m_IDE) || Perekond.m_ideNaine.OnSama(cKaart.m_ISIK.m_IDE))
                                    {
                                        for (int i2 = 0; i2 < Perekond.m_arrFAKT.Count; i2++)
                                        {
                                            string sFAKTIGEN = Perekond.m_arrFAKT[i2].m_strTüüp;
                                            if (sFAKT.ToUpper() == sFAKTIGEN.ToUpper())
                                            {
                                                string sYhendatud = "";
                                                if (Valikud.m_bKuvaKirjeldus == true)
                                                {
                                                    string sKirjeldus = Perekond.m_arrFAKT[i2].m_strKirjeldus;
                                                    sYhendatud += sKirjeldus + " ";
                                                }
                                                if (Valikud.m_bKuvaKuupäev == true)
                                                {
                                                    string sKuupäev = Perekond.m_arrFAKT[i2].m_strKuupäev;
                                                    sYhendatud += sKuupäev + " ";
                                                }
                                                if (Valikud.m_bKuvaAsukoht == true)
                                                {
                                                    string sKoht = Perekond.m_arrFAKT[i2].m_strKoht;
                                                    sYhendatud += sKoht + " ";
                                                }

                                                //Mitte väga täpne
                                                if (sYhendatud != "")
                                                {
                                                    SizeF size = g.MeasureString(sYhendatud, FaktTekst, maximumTextLength);
                                                    int nMituSuuremKast = (int)size.Height + 1; //sisu faktikasti faktipealdisest suurem
                                                    nSuurus += nMituSuuremKast + m_nFaktideVahe;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        //******************************************************************************************************************
                        //Nimi
                        string displayText = cKaart.m_ISIK.TooNimi();

                        // The name wraps beside the photo slot, and only the part of its height
                        // beyond the photo height adds to the card.
                        Int32 maximumTextLength1 = m_nKaardiLaius - (szNow.Width + 2 * m_cKaartServ.Width);
                        SizeF size1 = g.MeasureString(displayText, Valikud.m_FONTNimed.TooFont(), maximumTextLength1);

                        //******************************************************************************************************************
                        //Kui nime tekst kõrgem kui kaart, pikem kaart
                        if (((int)size1.Height + 1) > szNow.Height)
                        {
                            nSuurus += (int)size1.Height + 1 - szNow.Height;
                        }
                        // Example: photo 60, name 20, two facts adding 40, padding 6: 40+60+12 =
                        // 112. The tallest card sets the height for all of them.
                        if (túkkKasti.Height < nSuurus + szNow.Height + 2 * m_cKaartServ.Height)
                        {
                            túkkKasti.Height = nSuurus + szNow.Height + 2 * m_cKaartServ.Height;
                        }
                        //******************************************************************************************************************
                    }//if (cKaart.m_bAktiivne == true)
                }
                //******************************************************************************************************************
                //Täpse suuruse
                túkkKasti.Width += 2 * Valikud.TooKaardiServ();
                // The border is added on both sides in each direction. Joonista insets content by
                // the same border, and the graphic border draws into it.
                túkkKasti.Height += 2 * Valikud.TooKaardiServ();

                //Puhastan
                g.Dispose();
                b.Dispose();
            }
            m_cKaart = túkkKasti;
        }

        //******************************************************************************************************************
        public void Algvaartusta()
        {
            // Same defaults as the constructor. Resetting m_cFaktiPealdisSuurus stops a caption
            // size from the previous chart surviving when no fact type matches now.
            m_nKaardiLaius = 200;
            m_cKaartServ = new Size(6, 6); //Mõlemad pooled
            m_nKaartideVahe = 30;
            //Üldine
            m_cJoonisServ = new Size(20, 20); //Mõlemad pooled
            //Faktid
            m_cFaktiPealdisSuurus = new Size(0, 0);
            m_nPealdisTekstiVahe = 8;
            m_nFaktideVahe = 4;
            m_nTiitliVaheTekstini = 30;
        }

        //******************************************************************************************************************

        public Size AlgSuurus(JOONISVALIKUD JoonisValikud, IDE ideValitudKaart)
        {
            // Lays out the whole chart for the given options and returns the canvas size Joonista
            // will fill. The steps run in a fixed order, each depending on the last: reset, build
            // cards, mark active, size, position, take the bounding box, measure title and footer,
            // size the canvas, shift the cards.
            m_JOONISVALIKUD = JoonisValikud;

            //Algväärtusta joonist
            Algvaartusta();

            // The lists are cleared before the early return, so an empty selection leaves no cards
            // for Joonista.
            m_arrKaartJoonis.Clear();
            m_arrLisaKaartJoonis.Clear();
            //Ainult esivanemate puhul
            m_arrTestKaartJoonis.Clear();
            m_arrLisatudTestIsik.Clear();

            if (ideValitudKaart.OnPuudub() == true)
            {
                return new Size(0, 0);
            }

            m_ideKaartValitud = ideValitudKaart.TooKoopia();
            // The chart root is the frame's own m_ideValitud. ideValitudKaart only decides which
            // card gets the dashed outline.
            ISIK Isik = m_cRaam.TooIsik(m_cRaam.m_ideValitud).TooKoopia();

            if (JoonisValikud.m_KUVAISIKUD == KUVAISIKUD.ESIVANEMAD)
            {
                //// Arvutan maksimaalse rea arvu
                LisaEsivanemadKaardidMaksArv(Isik, 0, null, POOL.VASAKUL);

                // Depth limit = deepest row of the test walk; the real walk creates no card below
                // it.
                m_nKontrollRiduEsivanematel = 0;
                for (int i0 = 0; i0 < m_arrTestKaartJoonis.Count; i0++)
                {
                    if (m_nKontrollRiduEsivanematel < m_arrTestKaartJoonis[i0].m_nRida)
                    {
                        m_nKontrollRiduEsivanematel = m_arrTestKaartJoonis[i0].m_nRida;
                    }
                }

                //Arvan
                m_arrVEERGEsivanematel.Clear();
                // 999 column counters, one per possible row index, all starting at 0 for this
                // chart.
                for (int i = 0; i < 999; i++)
                {
                    m_arrVEERGEsivanematel.Add(0);
                }

                //Lisan esivanemate kastid vektroisse
                LisaEsivanemadKaardid(Isik, 0, null, POOL.VASAKUL);

                //Leian suurima rea numbri, et seda suurusena kasutada
                int nMaksRidaEsivanematel = 0;
                for (int i2 = 0; i2 < m_arrKaartJoonis.Count; i2++)
                {
                    KAARTJOONIS cKaart = m_arrKaartJoonis[i2];
                    if (nMaksRidaEsivanematel < cKaart.m_nRida)
                    {
                        nMaksRidaEsivanematel = cKaart.m_nRida;
                    }
                }
                // This can be smaller than the test depth when a limit cut off rows.
                // PositsioneeriEsivanemad uses it as the number of rows to lay out.
                m_nRIDUEsivanematel = nMaksRidaEsivanematel;

                //Uutele lisa aktiivsuse
                for (int i = 0; i < m_arrKaartJoonis.Count; i++)
                {
                    KAARTJOONIS cKaart = m_arrKaartJoonis[i];
                    // Only cards with a person become active. Placeholders stay inactive, so they
                    // are not sized, counted in the bounding box or drawn, though they are still
                    // positioned.
                    if (cKaart.m_ISIK != null)
                    {
                        cKaart.m_bAktiivne = true;
                    }
                }

                //Kastide sisu ja suuruste eraldi aeg
                ArvutaKaartideSuurused();
                //Positsioneerin kastid
                PositsioneeriEsivanemad();
            }
            else if (JoonisValikud.m_KUVAISIKUD == KUVAISIKUD.JÄRELTULIJAD)
            {
                //Isiku ja teda järeltulevate põlvnemise punkte
                SätiLapsed(Isik);

                //Uutele lisa aktiivsuse
                for (int i = 0; i < m_arrKaartJoonis.Count; i++)
                {
                    KAARTJOONIS cKaart = m_arrKaartJoonis[i];
                    if (cKaart.m_ISIK != null)
                    {
                        cKaart.m_bAktiivne = true;
                    }
                }

                //Kastide sisu ja suuruste eraldi aeg
                ArvutaKaartideSuurused();

                //Positsioneeritud kaardid, mis on täiteks mõeldud tegelikult põhikaartidega seoses, m_nAktiivne abi
                for (int i = 0; i < m_arrKaartJoonis.Count; i++)
                {
                    KAARTJOONIS cKaart = m_arrKaartJoonis[i];
                    // Person-less cards, such as the spouse slot of a child with a family but no
                    // spouse, stay inactive. The descendant layout still reserves their slot
                    // beside the partner.
                    if (cKaart.m_ISIK == null)
                    {
                        cKaart.m_bAktiivne = false;
                    }
                }

                //Positsioneerin kastid
                PositsioneeriJareltulijad();
            }
            
            //Joone suurus otsib ise kaardid lahti
            //******************************************************************************************************************

            int nAlgX = 99999, nAlgY = 99999, nLoppX = 0, nLoppY = 0;
            // Bounding box over active cards only. nAlgX and nAlgY start at 99999 so the first
            // active card replaces them.
            for (int i = 0; i < m_arrKaartJoonis.Count; i++)
            {
                KAARTJOONIS cKaart = m_arrKaartJoonis[i];
                //Juhul, kui lapsi ei ole kuvatud (ei ole olnud ka kunagi), jäävad mõned KAART objektid vajumatuks
                if (cKaart.m_bAktiivne == true)
                {
                    if (nAlgX > cKaart.m_ptPos.X)
                    {
                        nAlgX = cKaart.m_ptPos.X;
                    }
                    if (nAlgY > cKaart.m_ptPos.Y)
                    {
                        nAlgY = cKaart.m_ptPos.Y;
                    }

                    if (nLoppX < cKaart.m_ptPos.X + cKaart.m_cSuurus.Width)
                    {
                        nLoppX = cKaart.m_ptPos.X + cKaart.m_cSuurus.Width;
                    }
                    if (nLoppY < cKaart.m_ptPos.Y + cKaart.m_cSuurus.Height)
                    {
                        nLoppY = cKaart.m_ptPos.Y + cKaart.m_cSuurus.Height;
                    }
                }
            }

            //Otsin suuruse üles ja nihutan kõiki kaarte
            int nDiagrammiLisa1 = 0, nDiagrammiLisa2 = 0;

            int nS1ckServId = JoonisValikud.TooJooniseServ();

            // A throwaway 1x1 bitmap gives a Graphics object for measuring title and footer; both
            // are disposed right after.
            Bitmap b = new Bitmap(1, 1);
            Graphics g = Graphics.FromImage(b);

            //Kui tiitel on laiem kui kast, siis joon läbi venitatakse
            int nLaius = nLoppX - nAlgX;
            // Title and footer wrap to the bounding box width, so a long title grows taller rather
            // than wider than the cards.
            SizeF sizeTiitel = g.MeasureString(JoonisValikud.m_strTiitel, JoonisValikud.m_FONTTiitel.TooFont(), nLaius);
            m_cTiitel = new Size((int)sizeTiitel.Width + 1, (int)sizeTiitel.Height + 1);

            string sAutor = "Manufacturer: Family Tree Builder";
            SizeF sizeAutor = g.MeasureString(sAutor, JoonisValikud.m_FONTJalus.TooFont(), nLaius);
            m_cAutor = new Size((int)sizeAutor.Width + 1, (int)sizeAutor.Height + 1);

            g.Dispose();
            b.Dispose();

            // Paper layout: the canvas grows to a whole number of pages in each direction, and the
            // cards are centred horizontally on it.
            if (JoonisValikud.m_bPaigutaJoonisPrintLehele == true || m_bPrindiSeaded == true)
            {
                Size PaberiSuurus = new Size(JoonisValikud.m_nPaberiLaius, JoonisValikud.m_nPaberiKõrgus);

                // Vertical room for the title band and the footer band, each gap + text height +
                // gap.
                nDiagrammiLisa2 += m_nTiitliVaheTekstini + m_cTiitel.Height + m_nTiitliVaheTekstini;
                nDiagrammiLisa2 += m_nTiitliVaheTekstini + m_cAutor.Height + m_nTiitliVaheTekstini;

                m_cJooniseKoguSuurus = new Size((nLoppX - nAlgX) + 2 * m_cJoonisServ.Width + nDiagrammiLisa1 + 2 * nS1ckServId, (nLoppY - nAlgY) + 2 * m_cJoonisServ.Height + nDiagrammiLisa2 + 2 * nS1ckServId);

                int nLeheLaius = 0;
                int nLeheKõrgus = 0;

                // Rounds up to whole pages; the do-while always gives at least one page. With
                // 800-wide paper and 1650 of content the width becomes 2400, three pages.
                do
                {
                    nLeheLaius += PaberiSuurus.Width;
                }
                while (nLeheLaius < m_cJooniseKoguSuurus.Width);

                do
                {
                    nLeheKõrgus += PaberiSuurus.Height;
                }
                while (nLeheKõrgus < m_cJooniseKoguSuurus.Height);

                // Horizontal centring offset. A page width of 2400 with box width 1600, margin 20
                // and border 5 gives (2400-1650)/2 = 375. The cards are not centred vertically;
                // they start right under the title band.
                nDiagrammiLisa1 = (nLeheLaius - ((nLoppX - nAlgX) + 2 * (m_cJoonisServ.Width + nS1ckServId))) / 2;
                m_cJooniseKoguSuurus = new Size(nLeheLaius, nLeheKõrgus);
            }
            else
            {
                // On-screen layout reserves only the title band at this point; the footer band is
                // added after the shift.
                nDiagrammiLisa2 += m_nTiitliVaheTekstini + m_cTiitel.Height + m_nTiitliVaheTekstini;
            }


            // Moves each active card so the box's top-left corner lands at margin + chart border
            // (+ centring offset on paper), below the title band. Example: a box starting at
            // (0,0), margin 20, border 5, gap 30 and title height 24 move a card at (230,0) to
            // (255,109).
            for (int i = 0; i < m_arrKaartJoonis.Count; i++)
            {
                KAARTJOONIS cKaart = m_arrKaartJoonis[i];
                if (cKaart.m_bAktiivne == true)
                {
                    int nDiagrammiTiitliSuurus = m_nTiitliVaheTekstini + m_cTiitel.Height + m_nTiitliVaheTekstini; //Tiitli asukoht
                    cKaart.m_ptPos = new Point(m_cJoonisServ.Width + nS1ckServId + nDiagrammiLisa1 + cKaart.m_ptPos.X - nAlgX, m_cJoonisServ.Height + nS1ckServId + nDiagrammiTiitliSuurus + cKaart.m_ptPos.Y - nAlgY);
                }
            }
            if (JoonisValikud.m_bPaigutaJoonisPrintLehele == false && m_bPrindiSeaded == false)
            {
                // Tight on-screen canvas: the bounding box plus margin and chart border on both
                // sides, plus the title and footer bands.
                nDiagrammiLisa2 += m_nTiitliVaheTekstini + m_cAutor.Height + m_nTiitliVaheTekstini;
                m_cJooniseKoguSuurus = new Size((nLoppX - nAlgX) + 2 * m_cJoonisServ.Width + nDiagrammiLisa1 + 2 * nS1ckServId, (nLoppY - nAlgY) + 2 * m_cJoonisServ.Height + nDiagrammiLisa2 + 2 * nS1ckServId);
            }

            return new Size(m_cJooniseKoguSuurus.Width, m_cJooniseKoguSuurus.Height);
        }
    }
}
