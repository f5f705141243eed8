/*
 * Builds report documents for the selected person as lists of LOIK paragraphs made of character,
 * tab, picture, line-break and table elements: a family page, ancestors and descendants by
 * generation, a dated timeline, a drawn descendant tree and a relationships table. Each public
 * Algvaartusta method looks people and families up through m_cRaam and reads choices from
 * m_ARUANNEVALIKUD, m_nSuum, m_nLeheLaius and m_cFotoSuurus, all of which must be set before the
 * call. It then clears the shared m_arrLOIK, fills it through the Lisa helpers and returns that
 * same list object, so a later call empties what an earlier caller received. The ancestor,
 * descendant and tree reports first gather people into flat lists by recursion with a generation
 * count and an optional generation limit, then write them out. Person numbers from TooIsikLoendur
 * live in m_arrISIKLOENDUR, which this class never clears, so one instance keeps a person's number
 * across reports.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Sugupuu;
using Sugupuu.objektid;
using Sugupuu.sisuaken.aruanne.element;

namespace Sugupuu.sisuaken.aruanne
{
    /// <summary>
    /// Only the constructor gives fields values; m_cRaam, m_ARUANNEVALIKUD, m_nSuum, m_nLeheLaius,
    /// m_nLeheKorgus and m_cFotoSuurus stay unset until the caller assigns them, and every
    /// Algvaartusta method dereferences the first two without checks.
    /// </summary>
    public class ARUANNEkood
    {
        /// <summary>
        /// Every person, family, placeholder photo and the selected id come through this object,
        /// and TooIsikNimi and LisaIsikuNimi also read its m_ARUANDETÜÜP to decide whether to add
        /// id numbers.
        /// </summary>
        public RaamAken m_cRaam;

        /// <summary>
        /// Read into a local cVal at the top of most methods; its fonts, photo mode, generation
        /// limit and show/hide flags decide what each report contains.
        /// </summary>
        public ARUANNEVALIKUD m_ARUANNEVALIKUD;
        /// <summary>
        /// Used as a percentage: widths are multiplied by it and divided by 100, and it is passed
        /// to every table row and cell call, e.g. 150 turns a 120 column into 180.
        /// </summary>
        public int m_nSuum;
        /// <summary>
        /// Total usable width; three-column tables give the middle column whatever the fixed
        /// columns leave, and one-column tables use it whole.
        /// </summary>
        public int m_nLeheLaius;
        public int m_nLeheKorgus;
        /// <summary>
        /// Its width sets the photo column and its height sets placeholder size in one LisaPilt
        /// overload; it is also stored as the nominal size of every photo element except tree line
        /// images.
        /// </summary>
        public Size m_cFotoSuurus;

        /// <summary>
        /// Nodes of the drawn descendant tree in the exact pre-order LisaJarKokkuvoteIsik adds
        /// them; AlgvaartustaJarKokkuvote6 relies on that order and on spouse nodes following their
        /// main person directly.
        /// </summary>
        private List<JARKOKKUVOTE> m_arrJARKOKKUVOTE;
        /// <summary>
        /// Maps people to their report numbers; it is appended to by TooIsikLoendur and never
        /// cleared in this class.
        /// </summary>
        private List<ISIKLOENDUR> m_arrISIKLOENDUR;
        /// <summary>
        /// Timeline entries for AlgvaartustaAjaskaala5, rebuilt and sorted by date on each call.
        /// </summary>
        private List<AJASKAALAUKSUS> m_arrAJASKAALAUKSUS;
        /// <summary>
        /// Font description for grey label cells and generation headings; the constructor fixes its
        /// size to 20 and its colour to black.
        /// </summary>
        private FONDITÜÜBID m_FondiTuupNimi;

        /// <summary>
        /// Flat list of people with generation numbers filled by the recursive ancestor and
        /// descendant collectors before the reports group them by generation.
        /// </summary>
        private List<ARUANNEISIK> m_arrARUANNEISIK;
        /// <summary>
        /// People whose notes are appended at the end of a report, in the order they were shown; a
        /// person reached twice is added twice.
        /// </summary>
        private List<ISIK> m_arrMARKMEDISIK;
        /// <summary>
        /// Spouses collected only by the descendants report, whose notes follow the main people's
        /// notes.
        /// </summary>
        private List<ISIK> m_arrABIKAASAMARKMEDISIK;

        /// <summary>
        /// The one output list every build method clears, fills and returns.
        /// </summary>
        private List<LOIK> m_arrLOIK;

        public ARUANNEkood()
        {
            // A fresh font object is created here rather than taken from the options, so
            // generation and label headings look the same whatever the text font settings are.
            m_FondiTuupNimi = new FONDITÜÜBID();
            m_FondiTuupNimi.m_nKirjasuurus = 20;
            m_FondiTuupNimi.m_strKirjavärv = "#000000";

            m_arrJARKOKKUVOTE = new List<JARKOKKUVOTE>();
            m_arrISIKLOENDUR = new List<ISIKLOENDUR>();
            m_arrAJASKAALAUKSUS = new List<AJASKAALAUKSUS>();

            m_arrARUANNEISIK = new List<ARUANNEISIK>();
            m_arrMARKMEDISIK = new List<ISIK>();
            m_arrABIKAASAMARKMEDISIK = new List<ISIK>();

            m_arrLOIK = new List<LOIK>();
        }

        // FAMILY PAGE
        public List<LOIK> AlgvaartustaPerekond1()
        {
            // Family page for the selected person: title and family name, a three-column table
            // each for husband and wife, a one-cell "Children" header, one table per child, then
            // optional notes. Fact rows are added either for every standard event (with empty rows
            // for missing ones) or only for events that exist, depending on m_bNäitaKõikeSündmusi.
            ARUANNEVALIKUD cVal = m_ARUANNEVALIKUD;

            // The selected person is dereferenced right after this lookup without a null check, so
            // a valid selection is a precondition.
            ISIK viIsik = m_cRaam.TooIsik(m_cRaam.m_ideValitud);
            ISIK viAbikaasa = m_cRaam.TooAbikaasa(viIsik);

            // May return null; the family name, marriage facts and the children section all check
            // for that and fall back to blanks or nothing.
            PEREKOND viPerekond = m_cRaam.TooAinultPerekond(viIsik, viAbikaasa);

            ISIK viMees = null;
            ISIK viNaine = null;
            // Any sex other than MEES, TEADMATA included, puts the selected person on the wife
            // side and the spouse, possibly null, on the husband side.
            if (viIsik.m_SUGU == SUGU.MEES)
            {
                viMees = viIsik;
                viNaine = viAbikaasa;
            }
            else
            {
                viMees = viAbikaasa;
                viNaine = viIsik;
            }

            // Column widths for every three-column table on this page, with integer truncation: at
            // m_nSuum 100, a photo width of 100 and a page of 800 this gives 120, 120 and 800 -
            // 240 = 560.
            int nFotoRaam = 120 * m_nSuum / 100;
            int nFotoLaius = (m_cFotoSuurus.Width + 20) * m_nSuum / 100;
            int nIsikLaius = m_nLeheLaius - (nFotoRaam + nFotoLaius);

            // Column order is label, details and photo; the same array is reused for husband, wife
            // and every child so their tables line up.
            int[] arrVeerud = new int[] { nFotoRaam, nIsikLaius, nFotoLaius };

            // Both lists are reset so a repeated call neither duplicates paragraphs nor repeats
            // notes from a previous build.
            m_arrLOIK.Clear();
            m_arrMARKMEDISIK.Clear();

            // FAMILY Page
            LOIK uusLoik = new LOIK();
            String uusString = "Family page:";

            uusLoik = new LOIK();
            // Title text uses the title font, but the line break after it uses the text font, so
            // the paragraph's line height can follow the smaller font.
            LisaTekst(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTiitel), uusString);
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoik);

            // With no family record the second heading line is still emitted, just empty, so the
            // layout keeps the same number of heading lines.
            if (viPerekond != null)
            {
                uusString = viPerekond.TooNimi(m_cRaam);
            }
            else
            {
                uusString = "";
            }

            uusLoik = new LOIK();
            LisaTekst(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTiitel), uusString);
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoik);

            uusLoik = new LOIK();
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoik);

            // HUSBAND
            if (viMees != null)
            {
                // Recorded here, in display order, so the optional notes section at the end covers
                // husband, wife and then children.
                m_arrMARKMEDISIK.Add(viMees);

                // The table is placed into its paragraph before any rows exist; rows added later
                // through the same reference still appear in the output.
                ELTABEL uusTabel1 = new ELTABEL(3, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), arrVeerud.ToList());

                LOIK uusLoik1 = new LOIK();
                uusLoik1.m_arrELEMENT.Add(uusTabel1);
                LisaEnter(uusLoik1, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
                m_arrLOIK.Add(uusLoik1);

                // Rows must be added with LisaRida before TooLahter can address them; cells are
                // addressed as (column, row) with both starting at 1.
                uusTabel1.LisaRida(m_nSuum);

                int nTab1Rida = 1;
                uusLoik1 = new LOIK();
                LisaTekst(uusLoik1, new KIRI(m_FondiTuupNimi), "Husband");

                TBLAHTER tLahter = uusTabel1.TooLahter(1, nTab1Rida);
                // Light grey background marks the label column of the first row.
                tLahter.m_clTaust = Color.FromArgb(220, 220, 220);
                tLahter.LisaLoik(uusLoik1, m_nSuum);

                uusLoik1 = new LOIK();
                LisaIsikuNimi(uusLoik1, viMees);

                uusTabel1.TooLahter(2, nTab1Rida).LisaLoik(uusLoik1, m_nSuum);

                // ONOLEMAS shows a photo only when one exists; ALATI shows one always, falling
                // back to a 64 placeholder when the person has none. Any other mode shows none.
                if ((viMees.m_bmFoto != null && cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ONOLEMAS) || cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ALATI)
                {
                    Bitmap bmFoto = null;

                    bmFoto = viMees.m_bmFoto;

                    if (bmFoto == null)
                    {
                        bmFoto = m_cRaam.TooAsendusFoto(SUGU.MEES, 64);
                    }

                    uusLoik = new LOIK();

                    LisaPilt(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), bmFoto, false);

                    uusTabel1.TooLahter(3, nTab1Rida).LisaLoik(uusLoik, m_nSuum);
                }

                // Full mode calls LisaFaktAruandesseAlati, which adds a row even for a missing
                // fact and then shows just the type label, so birth, marriage, death and burial
                // rows always appear in that order.
                if (cVal.m_bNäitaKõikeSündmusi)
                {
                    FAKT viFakt = viMees.TooFakt(new FTÄHENDUSED().SÜND);
                    nTab1Rida = LisaFaktAruandesseAlati(viFakt, new FTÄHENDUSED().SÜND, uusTabel1, nTab1Rida);
                    if (viPerekond != null)
                    {
                        viFakt = viPerekond.TooFakt(new FTÄHENDUSED().ABIELU);
                        nTab1Rida = LisaFaktAruandesseAlati(viFakt, new FTÄHENDUSED().ABIELU, uusTabel1, nTab1Rida);
                    }
                    viFakt = viMees.TooFakt(new FTÄHENDUSED().SURM);
                    nTab1Rida = LisaFaktAruandesseAlati(viFakt, new FTÄHENDUSED().SURM, uusTabel1, nTab1Rida);
                    viFakt = viMees.TooFakt(new FTÄHENDUSED().MAETUD);
                    nTab1Rida = LisaFaktAruandesseAlati(viFakt, new FTÄHENDUSED().MAETUD, uusTabel1, nTab1Rida);
                    // After the fixed events, every remaining fact of the person gets its own row,
                    // skipping only birth, death and burial types compared without regard to case;
                    // other types, including one equal to the marriage type, are listed here.
                    for (int n = 0; n < viMees.m_arrFAKT.Count; n++)
                    {
                        FAKT viFakt1 = viMees.m_arrFAKT[n];
                        if (viFakt1.m_strTüüp.ToUpper() != new FTÄHENDUSED().SÜND.ToUpper()
                            && viFakt1.m_strTüüp.ToUpper() != new FTÄHENDUSED().SURM.ToUpper()
                            && viFakt1.m_strTüüp.ToUpper() != new FTÄHENDUSED().MAETUD.ToUpper()
                            )
                        {
                            viFakt = viFakt1;
                            nTab1Rida = LisaFaktAruandesseAlati(viFakt, viFakt.m_strTüüp, uusTabel1, nTab1Rida);
                        }
                    }
                }
                else
                {
                    // Short mode uses LisaFaktAruandesse, which adds a row only for facts that
                    // exist, so missing events leave no gap.
                    FAKT viFakt = viMees.TooFakt(new FTÄHENDUSED().SÜND);
                    nTab1Rida = LisaFaktAruandesse(viFakt, uusTabel1, nTab1Rida);
                    if (viPerekond != null)
                    {
                        viFakt = viPerekond.TooFakt(new FTÄHENDUSED().ABIELU);
                        nTab1Rida = LisaFaktAruandesse(viFakt, uusTabel1, nTab1Rida);
                    }
                    viFakt = viMees.TooFakt(new FTÄHENDUSED().SURM);
                    nTab1Rida = LisaFaktAruandesse(viFakt, uusTabel1, nTab1Rida);
                    viFakt = viMees.TooFakt(new FTÄHENDUSED().MAETUD);
                    nTab1Rida = LisaFaktAruandesse(viFakt, uusTabel1, nTab1Rida);
                }

                // The fact helpers return the index of the last row they used; this caller adds
                // its own next row and must increment the counter in step, or later cells would
                // land in the wrong row.
                uusTabel1.LisaRida(m_nSuum);
                nTab1Rida++;

                uusLoik1 = new LOIK();
                LisaTekst(uusLoik1, new KIRI(cVal.m_FONTTekst), "Other spouses");
                uusTabel1.TooLahter(1, nTab1Rida).LisaLoik(uusLoik1, m_nSuum);

                uusLoik1 = new LOIK();
                // The current spouse is passed in so TooKoikAbikaasad can leave them out of the
                // "other spouses" list.
                LisaTekst(uusLoik1, new KIRI(cVal.m_FONTNimed), TooKoikAbikaasad(viMees, viNaine));
                uusTabel1.TooLahter(2, nTab1Rida).LisaLoik(uusLoik1, m_nSuum);

                uusTabel1.LisaRida(m_nSuum);
                nTab1Rida++;

                uusLoik1 = new LOIK();
                LisaTekst(uusLoik1, new KIRI(cVal.m_FONTTekst), "Parents");
                uusTabel1.TooLahter(1, nTab1Rida).LisaLoik(uusLoik1, m_nSuum);

                uusLoik1 = new LOIK();
                // All recorded parent pairs are listed, not only the first one that TooVanemad
                // would return.
                LisaTekst(uusLoik1, new KIRI(cVal.m_FONTNimed), TooKoikVanemad(viMees));
                uusTabel1.TooLahter(2, nTab1Rida).LisaLoik(uusLoik1, m_nSuum);
            }

            // empty line
            uusLoik = new LOIK();
            // This blank paragraph is emitted whether or not a husband exists, so the page spacing
            // stays the same when one side is missing.
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoik);

            // WIFE
            if (viNaine != null)
            {
                // Mirrors the husband block with the roles swapped, including the arguments to
                // TooKoikAbikaasad, and uses the female placeholder photo.
                m_arrMARKMEDISIK.Add(viNaine);

                ELTABEL uusTabel1 = new ELTABEL(3, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), arrVeerud.ToList());
                LOIK uusLoik1 = new LOIK();
                uusLoik1.m_arrELEMENT.Add(uusTabel1);
                LisaEnter(uusLoik1, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
                m_arrLOIK.Add(uusLoik1);

                uusTabel1.LisaRida(m_nSuum);

                int nTab1Rida = 1;
                uusLoik1 = new LOIK();
                LisaTekst(uusLoik1, new KIRI(m_FondiTuupNimi), "Wife");
                TBLAHTER tLahter = uusTabel1.TooLahter(1, nTab1Rida);
                tLahter.m_clTaust = Color.FromArgb(220, 220, 220);
                tLahter.LisaLoik(uusLoik1, m_nSuum);

                uusLoik1 = new LOIK();
                LisaIsikuNimi(uusLoik1, viNaine);
                uusTabel1.TooLahter(2, nTab1Rida).LisaLoik(uusLoik1, m_nSuum);

                if ((viNaine.m_bmFoto != null && cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ONOLEMAS) || cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ALATI)
                {
                    Bitmap bmFoto = null;

                    bmFoto = viNaine.m_bmFoto;

                    if (bmFoto == null)
                    {
                        bmFoto = m_cRaam.TooAsendusFoto(SUGU.NAINE, 64);
                    }

                    uusLoik = new LOIK();

                    LisaPilt(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), bmFoto, false);

                    uusTabel1.TooLahter(3, nTab1Rida).LisaLoik(uusLoik, m_nSuum);
                }

                if (cVal.m_bNäitaKõikeSündmusi)
                {
                    FAKT viFakt = viNaine.TooFakt(new FTÄHENDUSED().SÜND);
                    nTab1Rida = LisaFaktAruandesseAlati(viFakt, new FTÄHENDUSED().SÜND, uusTabel1, nTab1Rida);
                    if (viPerekond != null)
                    {
                        viFakt = viPerekond.TooFakt(new FTÄHENDUSED().ABIELU);
                        nTab1Rida = LisaFaktAruandesseAlati(viFakt, new FTÄHENDUSED().ABIELU, uusTabel1, nTab1Rida);
                    }

                    viFakt = viNaine.TooFakt(new FTÄHENDUSED().SURM);
                    nTab1Rida = LisaFaktAruandesseAlati(viFakt, new FTÄHENDUSED().SURM, uusTabel1, nTab1Rida);

                    viFakt = viNaine.TooFakt(new FTÄHENDUSED().MAETUD);
                    nTab1Rida = LisaFaktAruandesseAlati(viFakt, new FTÄHENDUSED().MAETUD, uusTabel1, nTab1Rida);

                    for (int n = 0; n < viNaine.m_arrFAKT.Count; n++)
                    {
                        FAKT viFakt1 = viNaine.m_arrFAKT[n];
                        if (viFakt1.m_strTüüp.ToUpper() != new FTÄHENDUSED().SÜND.ToUpper()
                            && viFakt1.m_strTüüp.ToUpper() != new FTÄHENDUSED().SURM.ToUpper()
                            && viFakt1.m_strTüüp.ToUpper() != new FTÄHENDUSED().MAETUD.ToUpper()
                            )
                        {
                            viFakt = viFakt1;
                            nTab1Rida = LisaFaktAruandesseAlati(viFakt, viFakt.m_strTüüp, uusTabel1, nTab1Rida);
                        }
                    }
                }
                else
                {
                    FAKT viFakt = viNaine.TooFakt(new FTÄHENDUSED().SÜND);
                    nTab1Rida = LisaFaktAruandesse(viFakt, uusTabel1, nTab1Rida);
                    if (viPerekond != null)
                    {
                        viFakt = viPerekond.TooFakt(new FTÄHENDUSED().ABIELU);
                        nTab1Rida = LisaFaktAruandesse(viFakt, uusTabel1, nTab1Rida);
                    }
                    viFakt = viNaine.TooFakt(new FTÄHENDUSED().SURM);
                    nTab1Rida = LisaFaktAruandesse(viFakt, uusTabel1, nTab1Rida);
                    viFakt = viNaine.TooFakt(new FTÄHENDUSED().MAETUD);
                    nTab1Rida = LisaFaktAruandesse(viFakt, uusTabel1, nTab1Rida);
                }

                uusTabel1.LisaRida(m_nSuum);
                nTab1Rida++;

                uusLoik1 = new LOIK();
                LisaTekst(uusLoik1, new KIRI(cVal.m_FONTTekst), "Other spouses");
                uusTabel1.TooLahter(1, nTab1Rida).LisaLoik(uusLoik1, m_nSuum);

                uusLoik1 = new LOIK();
                LisaTekst(uusLoik1, new KIRI(cVal.m_FONTNimed), TooKoikAbikaasad(viNaine, viMees));
                uusTabel1.TooLahter(2, nTab1Rida).LisaLoik(uusLoik1, m_nSuum);

                uusTabel1.LisaRida(m_nSuum);
                nTab1Rida++;

                uusLoik1 = new LOIK();
                LisaTekst(uusLoik1, new KIRI(cVal.m_FONTTekst), "Parents");
                uusTabel1.TooLahter(1, nTab1Rida).LisaLoik(uusLoik1, m_nSuum);

                uusLoik1 = new LOIK();
                LisaTekst(uusLoik1, new KIRI(cVal.m_FONTNimed), TooKoikVanemad(viNaine));
                uusTabel1.TooLahter(2, nTab1Rida).LisaLoik(uusLoik1, m_nSuum);
            }

            // empty line
            uusLoik = new LOIK();
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoik);

            // The children heading is a single full-width cell so it spans all three columns of
            // the tables below.
            ELTABEL uusTabel = new ELTABEL(1, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), new int[] { m_nLeheLaius }.ToList());
            LOIK uusLoikTabel = new LOIK();
            uusLoikTabel.m_arrELEMENT.Add(uusTabel);
            LisaEnter(uusLoikTabel, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoikTabel);

            uusTabel.LisaRida(m_nSuum);

            int nTabRida = 1;
            uusLoikTabel = new LOIK();
            LisaTekst(uusLoikTabel, new KIRI(m_FondiTuupNimi), "Children");

            {
                TBLAHTER tLahter = uusTabel.TooLahter(1, nTabRida);
                tLahter.m_clTaust = Color.FromArgb(220, 220, 220);
                tLahter.LisaLoik(uusLoikTabel, m_nSuum);
            }

            uusLoik = new LOIK();
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoik);

            // CHILDREN
            if (viPerekond != null)
            {
                // Child ids are turned into lookups one by one; ids that do not resolve are
                // skipped, and because the label is the list position n + 1, a skipped child
                // leaves a gap in the numbering.
                for (int n = 0; n < viPerekond.m_arrLapsed.Count; n++)
                {
                    IDE viIDE = new IDE();
                    viIDE.m_nID = viPerekond.m_arrLapsed[n];
                    ISIK viIsikLaps = m_cRaam.TooIsik(viIDE);

                    if (viIsikLaps != null)
                    {
                        m_arrMARKMEDISIK.Add(viIsikLaps);

                        ELTABEL uusTabel1 = new ELTABEL(3, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), arrVeerud.ToList());

                        LOIK uusLoik1 = new LOIK();
                        uusLoik1.m_arrELEMENT.Add(uusTabel1);
                        LisaEnter(uusLoik1, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
                        m_arrLOIK.Add(uusLoik1);

                        uusTabel1.LisaRida(m_nSuum);

                        int nTab1Rida = 1;
                        uusLoik1 = new LOIK();
                        LisaTekst(uusLoik1, new KIRI(m_FondiTuupNimi), (n + 1).ToString());

                        TBLAHTER tLahter = uusTabel1.TooLahter(1, nTab1Rida);
                        tLahter.m_clTaust = Color.FromArgb(220, 220, 220);
                        tLahter.LisaLoik(uusLoik1, m_nSuum);

                        uusLoik1 = new LOIK();
                        LisaIsikuNimi(uusLoik1, viIsikLaps);
                        uusTabel1.TooLahter(2, nTab1Rida).LisaLoik(uusLoik1, m_nSuum);

                        // For children, the placeholder choice follows the child's own sex: only
                        // NAINE gets the female placeholder, and every other value gets the male
                        // one.
                        if ((viIsikLaps.m_bmFoto != null && cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ONOLEMAS) || cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ALATI)
                        {
                            Bitmap bmFoto = null;

                            bmFoto = viIsikLaps.m_bmFoto;

                            if (bmFoto == null)
                            {
                                if (viIsikLaps.m_SUGU == SUGU.NAINE)
                                {
                                    bmFoto = m_cRaam.TooAsendusFoto(SUGU.NAINE, 64);
                                }
                                else
                                {
                                    bmFoto = m_cRaam.TooAsendusFoto(SUGU.MEES, 64);
                                }
                            }

                            uusLoik = new LOIK();

                            LisaPilt(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), bmFoto, false);

                            uusTabel1.TooLahter(3, nTab1Rida).LisaLoik(uusLoik, m_nSuum);
                        }

                        // Gender always takes the row after the name row, before any facts, and
                        // stays empty text when the sex is none of the three handled values.
                        uusTabel1.LisaRida(m_nSuum);
                        nTab1Rida++;

                        uusLoik1 = new LOIK();
                        LisaTekst(uusLoik1, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), "Gender");
                        uusTabel1.TooLahter(1, nTab1Rida).LisaLoik(uusLoik1, m_nSuum);

                        String strSugu = "";
                        if (viIsikLaps.m_SUGU == SUGU.MEES)
                        {
                            strSugu = "Male";
                        }
                        else if (viIsikLaps.m_SUGU == SUGU.NAINE)
                        {
                            strSugu = "Female";
                        }
                        else if (viIsikLaps.m_SUGU == SUGU.TEADMATA)
                        {
                            strSugu = "Unknown";
                        }

                        uusLoik1 = new LOIK();
                        LisaTekst(uusLoik1, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), strSugu);
                        uusTabel1.TooLahter(2, nTab1Rida).LisaLoik(uusLoik1, m_nSuum);


                        // The child's own spouse and family are looked up so the marriage row
                        // shows the child's marriage, not the parents'.
                        ISIK viAbikaasaLaps = m_cRaam.TooAbikaasa(viIsikLaps);
                        PEREKOND viPerekondLaps = m_cRaam.TooAinultPerekond(viIsikLaps, viAbikaasaLaps);

                        if (cVal.m_bNäitaKõikeSündmusi)
                        {
                            FAKT viFakt = viIsikLaps.TooFakt(new FTÄHENDUSED().SÜND);
                            nTab1Rida = LisaFaktAruandesseAlati(viFakt, new FTÄHENDUSED().SÜND, uusTabel1, nTab1Rida);
                            if (viPerekondLaps != null)
                            {
                                viFakt = viPerekondLaps.TooFakt(new FTÄHENDUSED().ABIELU);
                                nTab1Rida = LisaFaktAruandesseAlati(viFakt, new FTÄHENDUSED().ABIELU, uusTabel1, nTab1Rida);
                            }
                            viFakt = viIsikLaps.TooFakt(new FTÄHENDUSED().SURM);
                            nTab1Rida = LisaFaktAruandesseAlati(viFakt, new FTÄHENDUSED().SURM, uusTabel1, nTab1Rida);
                            viFakt = viIsikLaps.TooFakt(new FTÄHENDUSED().MAETUD);
                            nTab1Rida = LisaFaktAruandesseAlati(viFakt, new FTÄHENDUSED().MAETUD, uusTabel1, nTab1Rida);
                            for (int nn = 0; nn < viIsikLaps.m_arrFAKT.Count; nn++)
                            {
                                FAKT viFakt1 = viIsikLaps.m_arrFAKT[nn];
                                if (viFakt1.m_strTüüp.ToUpper() != new FTÄHENDUSED().SÜND.ToUpper()
                                    && viFakt1.m_strTüüp.ToUpper() != new FTÄHENDUSED().SURM.ToUpper()
                                    && viFakt1.m_strTüüp.ToUpper() != new FTÄHENDUSED().MAETUD.ToUpper()
                                    )
                                {
                                    viFakt = viFakt1;
                                    nTab1Rida = LisaFaktAruandesseAlati(viFakt, viFakt.m_strTüüp, uusTabel1, nTab1Rida);
                                }
                            }
                        }
                        else
                        {
                            FAKT viFakt = viIsikLaps.TooFakt(new FTÄHENDUSED().SÜND);
                            nTab1Rida = LisaFaktAruandesse(viFakt, uusTabel1, nTab1Rida);
                            if (viPerekondLaps != null)
                            {
                                viFakt = viPerekondLaps.TooFakt(new FTÄHENDUSED().ABIELU);
                                nTab1Rida = LisaFaktAruandesse(viFakt, uusTabel1, nTab1Rida);
                            }
                            viFakt = viIsikLaps.TooFakt(new FTÄHENDUSED().SURM);
                            nTab1Rida = LisaFaktAruandesse(viFakt, uusTabel1, nTab1Rida);
                            viFakt = viIsikLaps.TooFakt(new FTÄHENDUSED().MAETUD);
                            nTab1Rida = LisaFaktAruandesse(viFakt, uusTabel1, nTab1Rida);
                        }

                        // The spouse row is labelled from the child's sex: MEES and TEADMATA give
                        // "Husband", NAINE gives "Wife", anything else gives an empty label.
                        if (viAbikaasaLaps != null)
                        {
                            String strSugu1 = "";
                            if (viIsikLaps.m_SUGU == SUGU.MEES || viIsikLaps.m_SUGU == SUGU.TEADMATA)
                            {
                                strSugu1 = "Husband";
                            }
                            else if (viIsikLaps.m_SUGU == SUGU.NAINE)
                            {
                                strSugu1 = "Wife";
                            }

                            uusTabel1.LisaRida(m_nSuum);
                            nTab1Rida++;

                            uusLoik1 = new LOIK();
                            LisaTekst(uusLoik1, new KIRI(cVal.m_FONTTekst), strSugu1);
                            uusTabel1.TooLahter(1, nTab1Rida).LisaLoik(uusLoik1, m_nSuum);

                            uusLoik1 = new LOIK();
                            LisaIsikuNimi(uusLoik1, viAbikaasaLaps);
                            uusTabel1.TooLahter(2, nTab1Rida).LisaLoik(uusLoik1, m_nSuum);
                        }

                        // Each child table is followed by a blank paragraph to separate it from
                        // the next.
                        uusLoik = new LOIK();
                        LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
                        m_arrLOIK.Add(uusLoik);
                    }
                }
            }

            uusLoik = new LOIK();
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoik);

            // märkmed lõpus
            if (cVal.m_bNäitaMärkmeidLõpus)
            {
                // Notes come only after every table so they don't break up the family layout.
                for (int n = 0; n < m_arrMARKMEDISIK.Count; n++)
                {
                    LisaMarkmed(m_arrMARKMEDISIK[n]);
                }
            }

            return m_arrLOIK;
        }




        // ESIVANEMAD
        private void LisaEsivanem(ISIK RediIsik, int nGeneratsioon)
        {
            // Walks up the tree depth-first, adding the person and then the left and the right
            // parent recursively, each with the generation one higher; the root is called with 0
            // and so becomes generation 1.
            ARUANNEVALIKUD cVal = m_ARUANNEVALIKUD;

            int nUusGeneratsioon = nGeneratsioon;
            nUusGeneratsioon++;

            // With the PIIRA limit of 3, the root is 1, parents 2, grandparents 3, and
            // great-grandparents return here before being added.
            if (cVal.m_KUVAPÕLVKONNAD == KUVAPÕLVKONNAD.PIIRA && nUusGeneratsioon > cVal.m_nPiiraPõlvkonnad)
            {
                return;
            }

            ARUANNEISIK uusAruanneEsivanem = new ARUANNEISIK();
            uusAruanneEsivanem.m_nGeneratsioon = nUusGeneratsioon;
            // The entry holds the result of TooKoopia, not the person from m_cRaam, while the
            // parents are still read from RediIsik.
            uusAruanneEsivanem.m_Isik = RediIsik.TooKoopia();

            m_arrARUANNEISIK.Add(uusAruanneEsivanem);

            // Only the parent pair returned by TooVanemad is followed; other recorded pairs are
            // not walked.
            VANEMAD viVanemad = RediIsik.TooVanemad();

            if (viVanemad != null)
            {
                // OnPuudub marks an empty parent slot; a set id whose lookup fails is also skipped
                // at the next check.
                if (!viVanemad.m_ideVasak.OnPuudub())
                {
                    ISIK viIsik = m_cRaam.TooIsik(viVanemad.m_ideVasak);
                    if (viIsik != null)
                    {
                        LisaEsivanem(viIsik, nUusGeneratsioon);
                    }
                }

                if (!viVanemad.m_ideParem.OnPuudub())
                {
                    ISIK viIsik = m_cRaam.TooIsik(viVanemad.m_ideParem);
                    if (viIsik != null)
                    {
                        LisaEsivanem(viIsik, nUusGeneratsioon);
                    }
                }
            }
        }

        public List<LOIK> AlgvaartustaEsivenamed3()
        {
            // Ancestors report: collects ancestors with generation numbers, groups them by
            // generation and writes, per generation, a grey heading and a paragraph block per
            // person with number, name, life dates, photo, all events and numbered parent
            // references.
            ARUANNEVALIKUD cVal = m_ARUANNEVALIKUD;

            ISIK viIsik = m_cRaam.TooIsik(m_cRaam.m_ideValitud);

            m_arrARUANNEISIK.Clear();
            m_arrMARKMEDISIK.Clear();
            // Passing 0 makes the selected person generation 1; the recursion fills
            // m_arrARUANNEISIK in depth-first order.
            LisaEsivanem(viIsik, 0);

            // leia suurim genratsioon
            int nSuurimGeneratsioon = 0;
            // The highest generation bounds the grouping loops below; with an empty list it stays
            // 0 and no generation section is written.
            for (int n = 0; n < m_arrARUANNEISIK.Count; n++)
            {
                ARUANNEISIK viAruanneIsik = m_arrARUANNEISIK[n];
                if (nSuurimGeneratsioon < viAruanneIsik.m_nGeneratsioon)
                {
                    nSuurimGeneratsioon = viAruanneIsik.m_nGeneratsioon;
                }
            }

            // sorteeri isikud genratsioonide järgi
            List<ARUANNEISIK> arrUusAruanneIsik = new List<ARUANNEISIK>();
            // Stable grouping by generation: scanning the whole list once per generation keeps the
            // depth-first order inside each generation, costing generations times people
            // comparisons.
            for (int nGen = 1; nGen < nSuurimGeneratsioon + 1; nGen++)
            {
                for (int n = 0; n < m_arrARUANNEISIK.Count; n++)
                {
                    ARUANNEISIK viAruanneIsik = m_arrARUANNEISIK[n];
                    if (viAruanneIsik.m_nGeneratsioon == nGen)
                    {
                        arrUusAruanneIsik.Add(viAruanneIsik);
                    }
                }
            }

            // m_arrLOIK is cleared only after the recursion, but the recursion does not touch it.
            m_arrLOIK.Clear();

            // Ancestors
            LOIK uusLoik = new LOIK();
            String strTekst = "Ancestors:";

            uusLoik = new LOIK();

            LisaTekst(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTiitel), strTekst);
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoik);

            uusLoik = new LOIK();

            LisaTekst(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTiitel), viIsik.TooNimi());
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoik);

            // empty line
            uusLoik = new LOIK();
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoik);


            // sorteeritud isikud
            for (int nGen = 1; nGen < nSuurimGeneratsioon + 1; nGen++)
            {
                // Generation 1 is the selected person, so headings read "1 generation", "2
                // generation" and so on.
                strTekst = nGen.ToString() + " generation";

                // A one-column full-width table is used only to get a grey heading band.
                ELTABEL uusTabel1 = new ELTABEL(1, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), new int[] { m_nLeheLaius }.ToList());

                uusTabel1.LisaRida(m_nSuum);

                LOIK uusLoik1 = new LOIK();
                LisaTekst(uusLoik1, new KIRI(m_FondiTuupNimi), strTekst);
                LisaEnter(uusLoik1, new KIRI(m_FondiTuupNimi));

                TBLAHTER tLahter = uusTabel1.TooLahter(1, 1);
                tLahter.m_clTaust = Color.FromArgb(220, 220, 220);
                tLahter.LisaLoik(uusLoik1, m_nSuum);

                uusLoik = new LOIK();
                uusLoik.m_arrELEMENT.Add(uusTabel1);
                LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
                m_arrLOIK.Add(uusLoik);

                // empty line
                uusLoik = new LOIK();
                LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
                m_arrLOIK.Add(uusLoik);

                // The grouped list is scanned again for each generation, skipping entries of other
                // generations.
                for (int n = 0; n < arrUusAruanneIsik.Count; n++)
                {
                    ARUANNEISIK viAruanneIsik = arrUusAruanneIsik[n];
                    if (viAruanneIsik.m_nGeneratsioon == nGen)
                    {
                        ISIK uusIsik = viAruanneIsik.m_Isik;
                        // Added here, so with repeated ancestors the notes section repeats for
                        // each appearance.
                        m_arrMARKMEDISIK.Add(uusIsik);

                        uusLoik = new LOIK();
                        // TooIsikLoendur returns the same number for the same person every time,
                        // so the number printed here matches any earlier "Father:" or "Mother:"
                        // reference to them.
                        String strNimi = TooIsikLoendur(uusIsik) + ". ";
                        LisaTekst(uusLoik, new KIRI(cVal.m_FONTTekst), strNimi);
                        LisaIsikuNimi(uusLoik, uusIsik);

                        strNimi = " ";
                        LisaTekst(uusLoik, new KIRI(cVal.m_FONTTekst), strNimi);

                        strTekst = "";
                        // Sentence example: birth D1 at P1 and death D2 with no place give " was
                        // born D1 place P1 and died D2."; with only a birth no closing full stop
                        // is added.
                        FAKT uusFakt1 = uusIsik.TooFakt(new FTÄHENDUSED().SÜND);
                        if (uusFakt1 != null)
                        {
                            strTekst = " was born ";
                            strTekst += uusFakt1.m_strKuupäev;
                            if (uusFakt1.m_strKoht != "")
                            {
                                strTekst += " place ";
                                strTekst += uusFakt1.m_strKoht;
                            }
                        }
                        uusFakt1 = uusIsik.TooFakt(new FTÄHENDUSED().SURM);
                        if (uusFakt1 != null)
                        {
                            // The second TooFakt call only decides whether "and" is needed, i.e.
                            // whether a birth clause was written before.
                            if (uusIsik.TooFakt(new FTÄHENDUSED().SÜND) == null)
                            {
                                strTekst += " died ";
                            }
                            else
                            {
                                strTekst += " and died ";
                            }
                            strTekst += uusFakt1.m_strKuupäev;
                            if (uusFakt1.m_strKoht != "")
                            {
                                strTekst += " place ";
                                strTekst += uusFakt1.m_strKoht;
                            }
                            strTekst += ".";
                        }
                        // An empty sentence is skipped so a person without birth and death gets no
                        // stray text.
                        if (strTekst != "")
                        {
                            LisaTekst(uusLoik, new KIRI(cVal.m_FONTTekst), strTekst);
                        }

                        // This overload replaces a missing photo with a placeholder sized to
                        // m_cFotoSuurus.Height chosen by sex, rather than the fixed 64 used
                        // elsewhere.
                        if ((uusIsik.m_bmFoto != null && cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ONOLEMAS) || cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ALATI)
                        {
                            LisaPilt(uusLoik, new KIRI(cVal.m_FONTTekst), uusIsik.m_bmFoto, true, uusIsik.m_SUGU);
                        }

                        LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));

                        m_arrLOIK.Add(uusLoik);

                        uusLoik = new LOIK();
                        LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
                        m_arrLOIK.Add(uusLoik);

                        // Every fact of the person is listed here, birth and death included, each
                        // as "type: date place" after a 24 tab.
                        if (uusIsik.m_arrFAKT.Count > 0)
                        {
                            uusLoik = new LOIK();

                            LisaTab(uusLoik, new KIRI(cVal.m_FONTTekst), 24);
                            strTekst = "Other personal events ";
                            LisaTekst(uusLoik, new KIRI(cVal.m_FONTTekst), strTekst);
                            LisaIsikuNimi(uusLoik, uusIsik);
                            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));

                            m_arrLOIK.Add(uusLoik);

                            for (int m = 0; m < uusIsik.m_arrFAKT.Count; m++)
                            {
                                FAKT viFakt1 = uusIsik.m_arrFAKT[m];

                                uusLoik = new LOIK();

                                LisaTab(uusLoik, new KIRI(cVal.m_FONTTekst), 24);
                                strTekst = viFakt1.m_strTüüp + ": ";
                                LisaTekst(uusLoik, new KIRI(cVal.m_FONTTekst), strTekst);
                                strTekst = viFakt1.m_strKuupäev + " " + viFakt1.m_strKoht;
                                LisaTekst(uusLoik, new KIRI(cVal.m_FONTTekst), strTekst);

                                LisaEnter(uusLoik, new KIRI(cVal.m_FONTTekst));
                                m_arrLOIK.Add(uusLoik);
                            }
                        }

                        uusLoik = new LOIK();
                        LisaEnter(uusLoik, new KIRI(cVal.m_FONTTekst));
                        m_arrLOIK.Add(uusLoik);

                        // Parents are referred to by number, which assigns numbers to them now if
                        // they have none, so numbering follows first mention rather than the
                        // generation layout.
                        VANEMAD uusVanemad = uusIsik.TooVanemad();
                        if (uusVanemad != null)
                        {
                            if (!uusVanemad.m_ideVasak.OnPuudub())
                            {
                                uusLoik = new LOIK();

                                LisaTab(uusLoik, new KIRI(cVal.m_FONTTekst), 24);
                                LisaTekst(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), "Father: ");
                                ISIK viIsikIsa = m_cRaam.TooIsik(uusVanemad.m_ideVasak);
                                // A parent id that does not resolve gets no number, and
                                // LisaIsikuNimi then writes "Unknown".
                                strNimi = viIsikIsa != null ? TooIsikLoendur(viIsikIsa) + ". " : "";
                                LisaTekst(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), strNimi);
                                LisaIsikuNimi(uusLoik, viIsikIsa);
                                LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));

                                m_arrLOIK.Add(uusLoik);

                                uusLoik = new LOIK();
                                LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
                                m_arrLOIK.Add(uusLoik);
                            }

                            if (!uusVanemad.m_ideParem.OnPuudub())
                            {
                                uusLoik = new LOIK();

                                LisaTab(uusLoik, new KIRI(cVal.m_FONTTekst), 24);
                                LisaTekst(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), "Mother: ");
                                ISIK viIsikEma = m_cRaam.TooIsik(uusVanemad.m_ideParem);
                                strNimi = viIsikEma != null ? TooIsikLoendur(viIsikEma) + ". " : "";
                                LisaTekst(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), strNimi);
                                LisaIsikuNimi(uusLoik, viIsikEma);
                                LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));

                                m_arrLOIK.Add(uusLoik);

                                uusLoik = new LOIK();
                                LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
                                m_arrLOIK.Add(uusLoik);
                            }
                        }
                    }
                }
            }

            uusLoik = new LOIK();
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoik);

            // märkmed lõpus
            if (cVal.m_bNäitaMärkmeidLõpus)
            {
                // Notes come in the same order people were shown, generation by generation.
                for (int n = 0; n < m_arrMARKMEDISIK.Count; n++)
                {
                    LisaMarkmed(m_arrMARKMEDISIK[n]);
                }
            }

            return m_arrLOIK;
        }

        // JÄRELTULIJAD
        private void LisaJareltulijad(ISIK RediIsik, int nGeneratsioon)
        {
            // Walks down the tree: adds the person with the next generation number, then, if the
            // person with their spouse has a family, recurses into each resolved child; without a
            // family the person is added and the walk stops there.
            ARUANNEVALIKUD cVal = m_ARUANNEVALIKUD;

            int nUusGeneratsioon = nGeneratsioon;
            nUusGeneratsioon++;

            // Same limit rule as the ancestor walk: with PIIRA the root is 1 and nothing above
            // m_nPiiraPõlvkonnad is added.
            if (cVal.m_KUVAPÕLVKONNAD == KUVAPÕLVKONNAD.PIIRA && nUusGeneratsioon > cVal.m_nPiiraPõlvkonnad)
            {
                return;
            }

            ISIK viAbikaasa = m_cRaam.TooAbikaasa(RediIsik);

            PEREKOND viPerekond = m_cRaam.TooAinultPerekond(RediIsik, viAbikaasa);

            // Both branches add the same kind of entry; the family only decides whether children
            // are followed.
            if (viPerekond == null)
            {
                ARUANNEISIK viAruanneIsik = new ARUANNEISIK();
                viAruanneIsik.m_nGeneratsioon = nUusGeneratsioon;
                viAruanneIsik.m_Isik = RediIsik.TooKoopia();

                m_arrARUANNEISIK.Add(viAruanneIsik);

                return;
            }

            ARUANNEISIK uusAruanneIsik = new ARUANNEISIK();
            uusAruanneIsik.m_nGeneratsioon = nUusGeneratsioon;
            uusAruanneIsik.m_Isik = RediIsik.TooKoopia();

            m_arrARUANNEISIK.Add(uusAruanneIsik);

            // CHILDREN
            for (int n = 0; n < viPerekond.m_arrLapsed.Count; n++)
            {
                // Child ids are wrapped in a new IDE so they can be looked up; unresolved ids are
                // skipped.
                IDE viIDE = new IDE();
                viIDE.m_nID = viPerekond.m_arrLapsed[n];
                ISIK viLaps = m_cRaam.TooIsik(viIDE);

                if (viLaps != null)
                {
                    LisaJareltulijad(viLaps, nUusGeneratsioon);
                }
            }
        }

        public List<LOIK> AlgvaartustaJareltulijad4()
        {
            // Descendants report: collects descendants with generation numbers, groups them by
            // generation and writes each person with birth, death and marriage sentences, other
            // events, the spouse's events, family events and the numbered list of children, then
            // optional notes for people and spouses.
            ARUANNEVALIKUD cVal = m_ARUANNEVALIKUD;
            ISIK viIsik = m_cRaam.TooIsik(m_cRaam.m_ideValitud);

            // All three lists are cleared because this report fills both the people-notes and
            // spouse-notes lists.
            m_arrARUANNEISIK.Clear();
            m_arrMARKMEDISIK.Clear();
            m_arrABIKAASAMARKMEDISIK.Clear();
            LisaJareltulijad(viIsik, 0);

            // leia suurim genratsioon
            int nSuurimGeneratsioon = 0;
            for (int n = 0; n < m_arrARUANNEISIK.Count; n++)
            {
                ARUANNEISIK viAruanneIsik = m_arrARUANNEISIK[n];
                if (nSuurimGeneratsioon < viAruanneIsik.m_nGeneratsioon)
                {
                    nSuurimGeneratsioon = viAruanneIsik.m_nGeneratsioon;
                }
            }

            // sorteeri isikud genratsioonide järgi
            List<ARUANNEISIK> arrUusAruanneIsik = new List<ARUANNEISIK>();
            // Same stable grouping as in the ancestors report: generation order outside,
            // depth-first order inside.
            for (int nGen = 1; nGen < nSuurimGeneratsioon + 1; nGen++)
            {
                for (int n = 0; n < m_arrARUANNEISIK.Count; n++)
                {
                    ARUANNEISIK viAruanneIsik = m_arrARUANNEISIK[n];
                    if (viAruanneIsik.m_nGeneratsioon == nGen)
                    {
                        arrUusAruanneIsik.Add(viAruanneIsik);
                    }
                }
            }

            m_arrLOIK.Clear();

            // Descendants
            LOIK uusLoik = new LOIK();
            String strTekst = "Descendants:";

            uusLoik = new LOIK();

            LisaTekst(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTiitel), strTekst);
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoik);

            uusLoik = new LOIK();

            LisaTekst(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTiitel), viIsik.TooNimi());
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoik);

            // empty line
            uusLoik = new LOIK();
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoik);


            // sorteeritud isikud
            for (int nGen = 1; nGen < nSuurimGeneratsioon + 1; nGen++)
            {
                strTekst = nGen.ToString() + " generation";

                ELTABEL uusTabel1 = new ELTABEL(1, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), new int[] { m_nLeheLaius }.ToList());

                uusTabel1.LisaRida(m_nSuum);

                LOIK uusLoik1 = new LOIK();
                LisaTekst(uusLoik1, new KIRI(m_FondiTuupNimi), strTekst);
                LisaEnter(uusLoik1, new KIRI(m_FondiTuupNimi));

                TBLAHTER tLahter = uusTabel1.TooLahter(1, 1);
                tLahter.m_clTaust = Color.FromArgb(220, 220, 220);
                tLahter.LisaLoik(uusLoik1, m_nSuum);

                uusLoik = new LOIK();
                uusLoik.m_arrELEMENT.Add(uusTabel1);
                LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
                m_arrLOIK.Add(uusLoik);

                // empty line
                uusLoik = new LOIK();
                LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
                m_arrLOIK.Add(uusLoik);

                for (int n = 0; n < arrUusAruanneIsik.Count; n++)
                {
                    ARUANNEISIK viAruanneIsik = arrUusAruanneIsik[n];
                    if (viAruanneIsik.m_nGeneratsioon == nGen)
                    {
                        ISIK uusIsik = viAruanneIsik.m_Isik;
                        // The person is queued for notes before the filter below, so notes can
                        // appear for someone whose paragraph is skipped.
                        m_arrMARKMEDISIK.Add(uusIsik);

                        // With the SISALDABINFOT setting, people with no facts at all are left
                        // out; any other setting shows everyone.
                        if (uusIsik.m_arrFAKT.Count != 0 || cVal.m_PEAMISEDANDMED != PEAMISEDANDMED.SISALDABINFOT)
                        {
                            uusLoik = new LOIK();
                            String strNimi = TooIsikLoendur(uusIsik) + ". ";
                            LisaTekst(uusLoik, new KIRI(cVal.m_FONTTekst), strNimi);
                            LisaIsikuNimi(uusLoik, uusIsik);

                            strNimi = " ";
                            LisaTekst(uusLoik, new KIRI(cVal.m_FONTTekst), strNimi);

                            // The spouse and family are looked up again here because the collected
                            // entries store only the person.
                            ISIK viAbikaasa = m_cRaam.TooAbikaasa(uusIsik);
                            PEREKOND viPerekond = m_cRaam.TooAinultPerekond(uusIsik, viAbikaasa);

                            strTekst = "";
                            FAKT uusFakt1 = uusIsik.TooFakt(new FTÄHENDUSED().SÜND);
                            if (uusFakt1 != null)
                            {
                                // Sentence example: birth D1 at P1 and death D2 at P2 give " born
                                // D1 place P1 and dead D2 place P2."; the trailing full stop is
                                // added only when a death was found.
                                strTekst = " born ";
                                strTekst += uusFakt1.m_strKuupäev;
                                if (uusFakt1.m_strKoht != "")
                                {
                                    strTekst += " place ";
                                    strTekst += uusFakt1.m_strKoht;
                                }
                            }
                            uusFakt1 = uusIsik.TooFakt(new FTÄHENDUSED().SURM);
                            if (uusFakt1 != null)
                            {
                                if (uusIsik.TooFakt(new FTÄHENDUSED().SÜND) == null)
                                {
                                    strTekst += " dead ";
                                }
                                else
                                {
                                    strTekst += " and dead ";
                                }

                                strTekst += uusFakt1.m_strKuupäev;
                                if (uusFakt1.m_strKoht != "")
                                {
                                    strTekst += " place ";
                                    strTekst += uusFakt1.m_strKoht;
                                }
                                strTekst += ".";
                            }
                            if (strTekst != "")
                            {
                                LisaTekst(uusLoik, new KIRI(cVal.m_FONTTekst), strTekst);
                            }

                            if (viAbikaasa != null)
                            {
                                // TEADMATA is treated like MEES for the pronoun.
                                if (uusIsik.m_SUGU == SUGU.MEES || uusIsik.m_SUGU == SUGU.TEADMATA)
                                {
                                    strTekst = " He is married ";
                                }
                                else
                                {
                                    strTekst = " She is married ";
                                }

                                LisaTekst(uusLoik, new KIRI(cVal.m_FONTTekst), strTekst);
                                LisaIsikuNimi(uusLoik, viAbikaasa);

                                strTekst = "";
                                if (viPerekond != null)
                                {
                                    // The marriage date and place are added only when the family
                                    // has a marriage fact; the spouse name is written anyway.
                                    FAKT uusFakt2 = viPerekond.TooFakt(new FTÄHENDUSED().ABIELU);
                                    if (uusFakt2 != null)
                                    {
                                        strTekst = " date ";
                                        strTekst += uusFakt2.m_strKuupäev;
                                        if (uusFakt2.m_strKoht != "")
                                        {
                                            strTekst += " place ";
                                            strTekst += uusFakt2.m_strKoht;
                                        }
                                        strTekst += ". ";
                                    }
                                }

                                if (strTekst != "")
                                {
                                    LisaTekst(uusLoik, new KIRI(cVal.m_FONTTekst), strTekst);
                                }
                            }

                            if ((uusIsik.m_bmFoto != null && cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ONOLEMAS) || cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ALATI)
                            {
                                LisaPilt(uusLoik, new KIRI(cVal.m_FONTTekst), uusIsik.m_bmFoto, true, uusIsik.m_SUGU);
                            }

                            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));

                            m_arrLOIK.Add(uusLoik);

                            // Counting first decides whether the "Other personal events" heading
                            // is needed; the same filter runs again below to print the rows, so
                            // both copies must stay identical.
                            int nUusFaktiCount = 0;
                            for (int m = 0; m < uusIsik.m_arrFAKT.Count; m++)
                            {
                                FAKT viFakt1 = uusIsik.m_arrFAKT[m];

                                // Under SUNDABIELUSURM only birth and death facts pass
                                // (case-insensitive); with any other setting every fact passes.
                                // The empty branch means "skip".
                                if (cVal.m_NÄITAFAKTE == NÄITAFAKTE.SUNDABIELUSURM 
                                    && viFakt1.m_strTüüp.ToUpper() != new FTÄHENDUSED().SÜND.ToUpper()
                                    && viFakt1.m_strTüüp.ToUpper() != new FTÄHENDUSED().SURM.ToUpper()
                                    )
                                {
                                }
                                else
                                {
                                    nUusFaktiCount++;
                                }
                            }

                            if (nUusFaktiCount > 0)
                            {
                                uusLoik = new LOIK();

                                LisaTab(uusLoik, new KIRI(cVal.m_FONTTekst), 24);
                                strTekst = "Other personal events ";
                                LisaTekst(uusLoik, new KIRI(cVal.m_FONTTekst), strTekst);
                                LisaIsikuNimi(uusLoik, uusIsik);
                                LisaEnter(uusLoik, new KIRI(cVal.m_FONTTekst));

                                m_arrLOIK.Add(uusLoik);

                                // Prints the facts that passed the count above, each as "type:
                                // date place" after a 24 tab.
                                for (int m = 0; m < uusIsik.m_arrFAKT.Count; m++)
                                {
                                    FAKT viFakt1 = uusIsik.m_arrFAKT[m];

                                    if (cVal.m_NÄITAFAKTE == NÄITAFAKTE.SUNDABIELUSURM
                                        && viFakt1.m_strTüüp.ToUpper() != new FTÄHENDUSED().SÜND.ToUpper()
                                        && viFakt1.m_strTüüp.ToUpper() != new FTÄHENDUSED().SURM.ToUpper()
                                        )
                                    {
                                    }
                                    else
                                    {
                                        uusLoik = new LOIK();

                                        LisaTab(uusLoik, new KIRI(cVal.m_FONTTekst), 24);
                                        LisaTekst(uusLoik, new KIRI(cVal.m_FONTTekst), viFakt1.m_strTüüp + ": ");
                                        strTekst = viFakt1.m_strKuupäev + " " + viFakt1.m_strKoht;
                                        LisaTekst(uusLoik, new KIRI(cVal.m_FONTTekst), strTekst);

                                        LisaEnter(uusLoik, new KIRI(cVal.m_FONTTekst));
                                        m_arrLOIK.Add(uusLoik);
                                    }
                                }
                            }

                            // A blank paragraph follows the person block whether or not any events
                            // were written.
                            uusLoik = new LOIK();
                            LisaEnter(uusLoik, new KIRI(cVal.m_FONTTekst));
                            m_arrLOIK.Add(uusLoik);

                            //abikaasa märkmed
                            if (viAbikaasa != null)
                            {
                                // Every spouse met is queued for the spouse-notes section, so a
                                // spouse of two descendants is queued twice.
                                m_arrABIKAASAMARKMEDISIK.Add(viAbikaasa);

                                int nUusFaktiCount1 = 0;
                                for (int m = 0; m < viAbikaasa.m_arrFAKT.Count; m++)
                                {
                                    FAKT viFakt1 = viAbikaasa.m_arrFAKT[m];

                                    if (cVal.m_NÄITAFAKTE == NÄITAFAKTE.SUNDABIELUSURM
                                        && viFakt1.m_strTüüp.ToUpper() != new FTÄHENDUSED().SÜND.ToUpper()
                                        && viFakt1.m_strTüüp.ToUpper() != new FTÄHENDUSED().SURM.ToUpper()
                                        )
                                    {
                                    }
                                    else
                                    {
                                        nUusFaktiCount1++;
                                    }
                                }

                                if (nUusFaktiCount1 > 0)
                                {
                                    uusLoik = new LOIK();

                                    LisaTab(uusLoik, new KIRI(cVal.m_FONTTekst), 24);
                                    strTekst = "Other personal events ";
                                    LisaTekst(uusLoik, new KIRI(cVal.m_FONTTekst), strTekst);
                                    LisaIsikuNimi(uusLoik, viAbikaasa);
                                    LisaEnter(uusLoik, new KIRI(cVal.m_FONTTekst));

                                    m_arrLOIK.Add(uusLoik);

                                    for (int m = 0; m < viAbikaasa.m_arrFAKT.Count; m++)
                                    {
                                        FAKT viFakt1 = viAbikaasa.m_arrFAKT[m];
                                        if (cVal.m_NÄITAFAKTE == NÄITAFAKTE.SUNDABIELUSURM
                                            && viFakt1.m_strTüüp.ToUpper() != new FTÄHENDUSED().SÜND.ToUpper()
                                            && viFakt1.m_strTüüp.ToUpper() != new FTÄHENDUSED().SURM.ToUpper()
                                            )
                                        {
                                        }
                                        else
                                        {
                                            uusLoik = new LOIK();

                                            LisaTab(uusLoik, new KIRI(cVal.m_FONTTekst), 24);
                                            LisaTekst(uusLoik, new KIRI(cVal.m_FONTTekst), viFakt1.m_strTüüp + ": ");
                                            strTekst = viFakt1.m_strKuupäev + " " + viFakt1.m_strKoht;
                                            LisaTekst(uusLoik, new KIRI(cVal.m_FONTTekst), strTekst);

                                            LisaEnter(uusLoik, new KIRI(cVal.m_FONTTekst));
                                            m_arrLOIK.Add(uusLoik);
                                        }
                                    }
                                }
                            }

                            uusLoik = new LOIK();
                            LisaEnter(uusLoik, new KIRI(cVal.m_FONTTekst));
                            m_arrLOIK.Add(uusLoik);

                            // For family facts the filter differs: under SUNDABIELUSURM only the
                            // marriage fact passes.
                            if (viPerekond != null)
                            {
                                int nUusFaktiCount2 = 0;
                                for (int m = 0; m < viPerekond.m_arrFAKT.Count; m++)
                                {
                                    FAKT viFakt1 = viPerekond.m_arrFAKT[m];

                                    if (cVal.m_NÄITAFAKTE == NÄITAFAKTE.SUNDABIELUSURM
                                        && viFakt1.m_strTüüp.ToUpper() != new FTÄHENDUSED().ABIELU.ToUpper()
                                        )
                                    {
                                    }
                                    else
                                    {
                                        nUusFaktiCount2++;
                                    }
                                }

                                if (nUusFaktiCount2 > 0)
                                {
                                    uusLoik = new LOIK();

                                    LisaTab(uusLoik, new KIRI(cVal.m_FONTTekst), 24);
                                    strTekst = "Other personal relationship events ";
                                    LisaTekst(uusLoik, new KIRI(cVal.m_FONTTekst), strTekst);
                                    // Husband and wife are looked up from the family's ids; a
                                    // missing one shows as "Unknown".
                                    LisaIsikuNimi(uusLoik, m_cRaam.TooIsik(viPerekond.m_ideMees));
                                    strTekst = " and ";
                                    LisaTekst(uusLoik, new KIRI(cVal.m_FONTTekst), strTekst);
                                    LisaIsikuNimi(uusLoik, m_cRaam.TooIsik(viPerekond.m_ideNaine));

                                    LisaEnter(uusLoik, new KIRI(cVal.m_FONTTekst));

                                    m_arrLOIK.Add(uusLoik);

                                    for (int m = 0; m < viPerekond.m_arrFAKT.Count; m++)
                                    {
                                        FAKT viFakt1 = viPerekond.m_arrFAKT[m];

                                        if (cVal.m_NÄITAFAKTE == NÄITAFAKTE.SUNDABIELUSURM
                                        && viFakt1.m_strTüüp.ToUpper() != new FTÄHENDUSED().ABIELU.ToUpper()
                                        )
                                        {
                                        }
                                        else
                                        {
                                            uusLoik = new LOIK();

                                            LisaTab(uusLoik, new KIRI(cVal.m_FONTTekst), 24);
                                            LisaTekst(uusLoik, new KIRI(cVal.m_FONTTekst), viFakt1.m_strTüüp + ": ");
                                            strTekst = viFakt1.m_strKuupäev + " " + viFakt1.m_strKoht;
                                            LisaTekst(uusLoik, new KIRI(cVal.m_FONTTekst), strTekst);

                                            LisaEnter(uusLoik, new KIRI(cVal.m_FONTTekst));

                                            m_arrLOIK.Add(uusLoik);
                                        }
                                    }
                                }
                                // This blank paragraph and the children section below appear
                                // whenever a family exists, even with no family events.
                                uusLoik = new LOIK();
                                LisaEnter(uusLoik, new KIRI(cVal.m_FONTTekst));
                                m_arrLOIK.Add(uusLoik);

                                int nUusFaktiCount3 = 0;
                                for (int m = 0; m < viPerekond.m_arrLapsed.Count; m++)
                                {
                                    IDE viIDE = new IDE();
                                    viIDE.m_nID = viPerekond.m_arrLapsed[m];
                                    ISIK viLaps = m_cRaam.TooIsik(viIDE);

                                    // Counts children to show: with m_bNäitaÜhteSugu off every id
                                    // counts, resolved or not; with it on only resolved children
                                    // count, and m_bNäitaMeesLiini true keeps MEES, false keeps
                                    // NAINE. E.g. line on, male line: sons count, daughters and
                                    // TEADMATA do not.
                                    if (cVal.m_bNäitaÜhteSugu == false ||
                                        (viLaps != null && (cVal.m_bNäitaMeesLiini == false || viLaps.m_SUGU == SUGU.MEES) && (cVal.m_bNäitaMeesLiini == true || viLaps.m_SUGU == SUGU.NAINE))
                                        )
                                    {
                                        nUusFaktiCount3++;
                                    }
                                }

                                // The heading only needs one child to pass; a family whose ids all
                                // fail to resolve still gets the heading when the one-sex filter
                                // is off, but no child rows.
                                if (nUusFaktiCount3 > 0)
                                {
                                    uusLoik = new LOIK();
                                    strTekst = "Children ";
                                    LisaTekst(uusLoik, new KIRI(cVal.m_FONTTekst), strTekst);
                                    LisaIsikuNimi(uusLoik, m_cRaam.TooIsik(viPerekond.m_ideMees));
                                    strTekst = " and ";
                                    LisaTekst(uusLoik, new KIRI(cVal.m_FONTTekst), strTekst);
                                    LisaIsikuNimi(uusLoik, m_cRaam.TooIsik(viPerekond.m_ideNaine));

                                    LisaEnter(uusLoik, new KIRI(cVal.m_FONTTekst));

                                    m_arrLOIK.Add(uusLoik);
                                    for (int m = 0; m < viPerekond.m_arrLapsed.Count; m++)
                                    {
                                        IDE viIDE = new IDE();
                                        viIDE.m_nID = viPerekond.m_arrLapsed[m];
                                        ISIK viLaps = m_cRaam.TooIsik(viIDE);

                                        // The same filter applied by nulling the child; it must
                                        // match the count above so the heading and the rows agree.
                                        if (cVal.m_bNäitaÜhteSugu && viLaps != null)
                                        {
                                            if (cVal.m_bNäitaMeesLiini && viLaps.m_SUGU != SUGU.MEES)
                                            {
                                                viLaps = null;
                                            }
                                            else if (cVal.m_bNäitaMeesLiini == false && viLaps.m_SUGU != SUGU.NAINE)
                                            {
                                                viLaps = null;
                                            }
                                        }


                                        if (viLaps != null)
                                        {
                                            uusLoik = new LOIK();
                                            LisaTab(uusLoik, new KIRI(cVal.m_FONTTekst), 24);

                                            // Children get their numbers here, and they keep them
                                            // when they appear in their own generation section
                                            // later.
                                            strNimi = TooIsikLoendur(viLaps) + ". ";
                                            LisaTekst(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), strNimi);
                                            LisaIsikuNimi(uusLoik, viLaps);

                                            strTekst = "";
                                            FAKT viFakt1 = viLaps.TooFakt(new FTÄHENDUSED().SÜND);
                                            if (viFakt1 != null)
                                            {
                                                strTekst += " born ";
                                                strTekst += viFakt1.m_strKuupäev;
                                                if (viFakt1.m_strKoht != "")
                                                {
                                                    strTekst += " place ";
                                                    strTekst += viFakt1.m_strKoht;
                                                }
                                            }
                                            viFakt1 = viLaps.TooFakt(new FTÄHENDUSED().SURM);
                                            if (viFakt1 != null)
                                            {
                                                if (viLaps.TooFakt(new FTÄHENDUSED().SÜND) == null)
                                                {
                                                    strTekst += " dead ";
                                                }
                                                else
                                                {
                                                    strTekst += " and dead ";
                                                }
                                                strTekst += viFakt1.m_strKuupäev;
                                                if (viFakt1.m_strKoht != "")
                                                {
                                                    strTekst += " place ";
                                                    strTekst += viFakt1.m_strKoht;
                                                }
                                            }
                                            // The full stop is added only after some birth or
                                            // death text was written.
                                            if (strTekst != "")
                                            {
                                                strTekst += ".";
                                                LisaTekst(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), strTekst);
                                            }

                                            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));

                                            m_arrLOIK.Add(uusLoik);
                                        }
                                    }
                                }
                                uusLoik = new LOIK();
                                LisaEnter(uusLoik, new KIRI(cVal.m_FONTTekst));
                                m_arrLOIK.Add(uusLoik);
                            }
                        }
                    }
                }
            }

            // A closing blank paragraph separates the last generation from the notes.
            uusLoik = new LOIK();
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoik);

            // märkmed lõpus
            if (cVal.m_bNäitaMärkmeidLõpus)
            {
                for (int n = 0; n < m_arrMARKMEDISIK.Count; n++)
                {
                    LisaMarkmed(m_arrMARKMEDISIK[n]);
                }
            }

            // abikaasa märkmed lõpus
            if (cVal.m_bNäitaAbikaasaMärkmeidLõpus)
            {
                // Spouse notes come after all descendants' notes and only when the separate spouse
                // option is on.
                for (int n = 0; n < m_arrABIKAASAMARKMEDISIK.Count; n++)
                {
                    LisaMarkmed(m_arrABIKAASAMARKMEDISIK[n]);
                }
            }

            return m_arrLOIK;
        }

        // AJASKAALA
        public List<LOIK> AlgvaartustaAjaskaala5()
        {
            // Timeline for the selected person: gathers AJASKAALAUKSUS entries for the person's
            // own events, their birth and death, the spouse's birth and death, the marriage and
            // each child's birth and death, sorts them by date and writes them as rows of a
            // three-column table.
            ARUANNEVALIKUD cVal = m_ARUANNEVALIKUD;
            ISIK viIsik = m_cRaam.TooIsik(m_cRaam.m_ideValitud);
            ISIK viAbikaasa = m_cRaam.TooAbikaasa(viIsik);
            PEREKOND viPerekond = m_cRaam.TooAinultPerekond(viIsik, viAbikaasa);

            m_arrLOIK.Clear();
            // Entries from a previous timeline are dropped so they don't mix with this one.
            m_arrAJASKAALAUKSUS.Clear();

            // Ajaskaala algus

            LOIK uusLoik = new LOIK();
            String strTekst = "Time table of events:";

            uusLoik = new LOIK();

            LisaTekst(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTiitel), strTekst);
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoik);

            uusLoik = new LOIK();

            LisaTekst(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTiitel), viIsik.TooNimi());
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoik);

            // empty line
            uusLoik = new LOIK();
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoik);


            // kõik faktid
            for (int n = 0; n < viIsik.m_arrFAKT.Count; n++)
            {
                // The person's events other than birth and death become "type description"
                // entries; here the type is compared exactly, not without regard to case as in the
                // other reports.
                FAKT viFakt = viIsik.m_arrFAKT[n];

                if (viFakt.m_strTüüp != new FTÄHENDUSED().SÜND && viFakt.m_strTüüp != new FTÄHENDUSED().SURM)
                {
                    // Each entry is built with m_cRaam, given its date string through LisaKuupaev
                    // and its text in pieces through LisaTekst.
                    AJASKAALAUKSUS uusAjaskaalausKsus = new AJASKAALAUKSUS(m_cRaam);

                    uusAjaskaalausKsus.LisaKuupaev(viFakt.m_strKuupäev);
                    uusAjaskaalausKsus.LisaTekst(viFakt.m_strTüüp);
                    uusAjaskaalausKsus.LisaTekst(" ");
                    uusAjaskaalausKsus.LisaTekst(viFakt.m_strKirjeldus);

                    // The same photo rule as elsewhere decides whether an entry carries a photo;
                    // the sex is passed with it.
                    if ((viIsik.m_bmFoto != null && cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ONOLEMAS) || cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ALATI)
                    {
                        uusAjaskaalausKsus.LisaFoto(viIsik.m_bmFoto, viIsik.m_SUGU);
                    }

                    m_arrAJASKAALAUKSUS.Add(uusAjaskaalausKsus);
                }
            }

            // sünd
            FAKT uusFakt2 = viIsik.TooFakt(new FTÄHENDUSED().SÜND);
            // Birth and death get their own worded entries with the person's name and optional
            // place.
            if (uusFakt2 != null)
            {
                AJASKAALAUKSUS uusAjaskaalausKsus = new AJASKAALAUKSUS(m_cRaam);

                uusAjaskaalausKsus.LisaKuupaev(uusFakt2.m_strKuupäev);
                uusAjaskaalausKsus.LisaTekst("Born ");
                uusAjaskaalausKsus.LisaTekst(TooIsikNimi(viIsik));
                if (uusFakt2.m_strKoht != "")
                {
                    uusAjaskaalausKsus.LisaTekst(" place ");
                    uusAjaskaalausKsus.LisaTekst(uusFakt2.m_strKoht);
                }

                if ((viIsik.m_bmFoto != null && cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ONOLEMAS) || cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ALATI)
                {
                    uusAjaskaalausKsus.LisaFoto(viIsik.m_bmFoto, viIsik.m_SUGU);
                }

                m_arrAJASKAALAUKSUS.Add(uusAjaskaalausKsus);
            }

            // surm
            uusFakt2 = viIsik.TooFakt(new FTÄHENDUSED().SURM);
            if (uusFakt2 != null)
            {
                AJASKAALAUKSUS uusAjaskaalausKsus = new AJASKAALAUKSUS(m_cRaam);

                uusAjaskaalausKsus.LisaKuupaev(uusFakt2.m_strKuupäev);
                uusAjaskaalausKsus.LisaTekst("Dead ");
                uusAjaskaalausKsus.LisaTekst(TooIsikNimi(viIsik));
                if (uusFakt2.m_strKoht != "")
                {
                    uusAjaskaalausKsus.LisaTekst(" place ");
                    uusAjaskaalausKsus.LisaTekst(uusFakt2.m_strKoht);
                }

                if ((viIsik.m_bmFoto != null && cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ONOLEMAS) || cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ALATI)
                {
                    uusAjaskaalausKsus.LisaFoto(viIsik.m_bmFoto, viIsik.m_SUGU);
                }

                m_arrAJASKAALAUKSUS.Add(uusAjaskaalausKsus);
            }

            // abikaasa
            if (viAbikaasa != null)
            {
                // Only NAINE makes the spouse "Wife "; every other sex value is labelled "Husband
                // ".
                String strSugu = "";
                if (viAbikaasa.m_SUGU == SUGU.NAINE)
                {
                    strSugu = "Wife ";
                }
                else
                {
                    strSugu = "Husband ";
                }

                // Spouse entries come only from birth and death facts; the spouse's other events
                // are not added.
                uusFakt2 = viAbikaasa.TooFakt(new FTÄHENDUSED().SÜND);
                if (uusFakt2 != null)
                {
                    AJASKAALAUKSUS uusAjaskaalausKsus = new AJASKAALAUKSUS(m_cRaam);

                    uusAjaskaalausKsus.LisaKuupaev(uusFakt2.m_strKuupäev);
                    uusAjaskaalausKsus.LisaTekst("Born "+ strSugu + " ");
                    uusAjaskaalausKsus.LisaTekst(TooIsikNimi(viAbikaasa));
                    if (uusFakt2.m_strKoht != "")
                    {
                        uusAjaskaalausKsus.LisaTekst(" place ");
                        uusAjaskaalausKsus.LisaTekst(uusFakt2.m_strKoht);
                    }

                    if ((viAbikaasa.m_bmFoto != null && cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ONOLEMAS) || cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ALATI)
                    {
                        uusAjaskaalausKsus.LisaFoto(viAbikaasa.m_bmFoto, viIsik.m_SUGU);
                    }

                    m_arrAJASKAALAUKSUS.Add(uusAjaskaalausKsus);
                }

                uusFakt2 = viAbikaasa.TooFakt(new FTÄHENDUSED().SURM);
                if (uusFakt2 != null)
                {
                    AJASKAALAUKSUS uusAjaskaalausKsus = new AJASKAALAUKSUS(m_cRaam);

                    uusAjaskaalausKsus.LisaKuupaev(uusFakt2.m_strKuupäev);
                    uusAjaskaalausKsus.LisaTekst("Dead " + strSugu + " ");
                    uusAjaskaalausKsus.LisaTekst(TooIsikNimi(viAbikaasa));
                    if (uusFakt2.m_strKoht != "")
                    {
                        uusAjaskaalausKsus.LisaTekst(" place ");
                        uusAjaskaalausKsus.LisaTekst(uusFakt2.m_strKoht);
                    }

                    if ((viAbikaasa.m_bmFoto != null && cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ONOLEMAS) || cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ALATI)
                    {
                        uusAjaskaalausKsus.LisaFoto(viAbikaasa.m_bmFoto, viIsik.m_SUGU);
                    }

                    m_arrAJASKAALAUKSUS.Add(uusAjaskaalausKsus);
                }
            }

            //perekond
            if (viPerekond != null && viAbikaasa != null)
            {
                // Marriage and children are added only when both a family and a spouse exist, so a
                // family without a spouse adds nothing.
                FAKT uusFakt3 = viPerekond.TooFakt(new FTÄHENDUSED().ABIELU);
                if (uusFakt3 != null)
                {
                    AJASKAALAUKSUS uusAjaskaalausKsus = new AJASKAALAUKSUS(m_cRaam);

                    uusAjaskaalausKsus.LisaKuupaev(uusFakt3.m_strKuupäev);
                    uusAjaskaalausKsus.LisaTekst("Married ");
                    uusAjaskaalausKsus.LisaTekst(TooIsikNimi(viAbikaasa));
                    if (uusFakt3.m_strKoht != "")
                    {
                        uusAjaskaalausKsus.LisaTekst(" place ");
                        uusAjaskaalausKsus.LisaTekst(uusFakt3.m_strKoht);
                    }

                    if ((viAbikaasa.m_bmFoto != null && cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ONOLEMAS) || cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ALATI)
                    {
                        uusAjaskaalausKsus.LisaFoto(viAbikaasa.m_bmFoto, viIsik.m_SUGU);
                    }

                    m_arrAJASKAALAUKSUS.Add(uusAjaskaalausKsus);
                }

                // lapsed
                for (int m = 0; m < viPerekond.m_arrLapsed.Count; m++)
                {
                    // Child ids are looked up one by one; unresolved ones are skipped.
                    IDE viIDE = new IDE();
                    viIDE.m_nID = viPerekond.m_arrLapsed[m];
                    ISIK viLaps = m_cRaam.TooIsik(viIDE);

                    if (viLaps != null)
                    {
                        String strSugu = "";
                        // Only NAINE gives "daughter "; every other value gives "son ".
                        if (viLaps.m_SUGU == SUGU.NAINE)
                        {
                            strSugu = "daughter ";
                        }
                        else
                        {
                            strSugu = "son ";
                        }

                        uusFakt2 = viLaps.TooFakt(new FTÄHENDUSED().SÜND);
                        if (uusFakt2 != null)
                        {
                            AJASKAALAUKSUS uusAjaskaalausKsus = new AJASKAALAUKSUS(m_cRaam);

                            uusAjaskaalausKsus.LisaKuupaev(uusFakt2.m_strKuupäev);
                            uusAjaskaalausKsus.LisaTekst("Born " + strSugu + " ");
                            uusAjaskaalausKsus.LisaTekst(TooIsikNimi(viLaps));
                            if (uusFakt2.m_strKoht != "")
                            {
                                uusAjaskaalausKsus.LisaTekst(" place ");
                                uusAjaskaalausKsus.LisaTekst(uusFakt2.m_strKoht);
                            }

                            if ((viLaps.m_bmFoto != null && cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ONOLEMAS) || cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ALATI)
                            {
                                uusAjaskaalausKsus.LisaFoto(viLaps.m_bmFoto, viIsik.m_SUGU);
                            }

                            m_arrAJASKAALAUKSUS.Add(uusAjaskaalausKsus);
                        }

                        uusFakt2 = viLaps.TooFakt(new FTÄHENDUSED().SURM);
                        if (uusFakt2 != null)
                        {
                            AJASKAALAUKSUS uusAjaskaalausKsus = new AJASKAALAUKSUS(m_cRaam);

                            uusAjaskaalausKsus.LisaKuupaev(uusFakt2.m_strKuupäev);
                            uusAjaskaalausKsus.LisaTekst("Dead " + strSugu + " ");
                            uusAjaskaalausKsus.LisaTekst(TooIsikNimi(viLaps));
                            if (uusFakt2.m_strKoht != "")
                            {
                                uusAjaskaalausKsus.LisaTekst(" place ");
                                uusAjaskaalausKsus.LisaTekst(uusFakt2.m_strKoht);
                            }

                            if ((viLaps.m_bmFoto != null && cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ONOLEMAS) || cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ALATI)
                            {
                                uusAjaskaalausKsus.LisaFoto(viLaps.m_bmFoto, viIsik.m_SUGU);
                            }

                            m_arrAJASKAALAUKSUS.Add(uusAjaskaalausKsus);
                        }
                    }
                }
            }

            // sorteerimine
            m_arrAJASKAALAUKSUS.Sort((x, y) => DateTime.Compare(x.m_dtKuupaev, y.m_dtKuupaev));

            // tabeli rida

            int nFotoRaam = 120 * m_nSuum / 100;
            // Same three-column widths as the family page; at m_nSuum 100, photo width 100 and
            // page 800 that is 120, 560 and 120.
            int nFotoLaius = (m_cFotoSuurus.Width + 20) * m_nSuum / 100;
            int nIsikLaius = m_nLeheLaius - (nFotoRaam + nFotoLaius);

            int[] arrVeerud = new int[] { nFotoRaam, nIsikLaius, nFotoLaius };

            ELTABEL uusTabel = new ELTABEL(3, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), arrVeerud.ToList());

            uusLoik = new LOIK();
            uusLoik.m_arrELEMENT.Add(uusTabel);
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoik);

            // Row 1 is the grey header; event rows start at 2.
            uusTabel.LisaRida(m_nSuum);

            // Only the first two header cells get labels and grey fill; the photo column header
            // stays empty.
            int nTabRida = 1;
            TBLAHTER tLahter = uusTabel.TooLahter(1, nTabRida);
            uusLoik = new LOIK();
            LisaTekst(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), "Date");
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            tLahter.m_clTaust = Color.FromArgb(220, 220, 220);
            tLahter.LisaLoik(uusLoik, m_nSuum);

            
            TBLAHTER tLahter2 = uusTabel.TooLahter(2, nTabRida);
            uusLoik = new LOIK();
            LisaTekst(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), "Born");
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            tLahter2.m_clTaust = Color.FromArgb(220, 220, 220);
            tLahter2.LisaLoik(uusLoik, m_nSuum);



            // kõik sündmused
            for (int n = 0; n < m_arrAJASKAALAUKSUS.Count; n++)
            {
                // Entries are read in the order left by the sort by m_dtKuupaev; List.Sort is not
                // stable, so entries with equal dates may come out in any order relative to each
                // other.
                AJASKAALAUKSUS viAjaskaalausKsus = m_arrAJASKAALAUKSUS[n];

                // Each entry adds its row first, then the counter is increased so the cell calls
                // address that new row.
                uusTabel.LisaRida(m_nSuum);
                nTabRida++;

                LOIK uusLoik3;

                TBLAHTER tLahter1 = uusTabel.TooLahter(1, nTabRida);
                uusLoik3 = new LOIK();
                LisaTekst(uusLoik3, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), viAjaskaalausKsus.m_strKuupaev);
                LisaEnter(uusLoik3, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
                tLahter1.LisaLoik(uusLoik3, m_nSuum);

                TBLAHTER tLahter3 = uusTabel.TooLahter(2, nTabRida);
                uusLoik3 = new LOIK();
                LisaTekst(uusLoik3, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), viAjaskaalausKsus.m_strTekst);
                LisaEnter(uusLoik3, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
                tLahter3.LisaLoik(uusLoik3, m_nSuum);

                // The photo cell is filled only when the entry holds a picture; otherwise it stays
                // empty.
                if (viAjaskaalausKsus.m_imFoto != null)
                {
                    TBLAHTER tLahter4 = uusTabel.TooLahter(3, nTabRida);
                    uusLoik3 = new LOIK();
                    LisaPilt(uusLoik3, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), viAjaskaalausKsus.m_imFoto, false);
                    LisaEnter(uusLoik3, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
                    tLahter4.LisaLoik(uusLoik3, m_nSuum);
                }
            }

            return m_arrLOIK;
        }




        // JÄRELTULIJAD KOKKUVÕTE
        private JARKOKKUVOTE LisaJarKokkuvoteIsik(int nGeneratsioon, ISIK RediIsik, JARKOKKUVOTE JarVanem)
        {
            // Builds the tree nodes in pre-order: the person's node, then the spouse node when a
            // family exists, then each child's subtree. Returns the person's node, or null when
            // beyond the generation limit, and links each child's nodes back to it through
            // m_VANEM.
            ARUANNEVALIKUD cVal = m_ARUANNEVALIKUD;

            int nUusGeneratsioon = nGeneratsioon;
            nUusGeneratsioon++;

            // Beyond the limit nothing is added and null is returned, which the caller checks
            // before using the result.
            if (cVal.m_KUVAPÕLVKONNAD == KUVAPÕLVKONNAD.PIIRA && nUusGeneratsioon > cVal.m_nPiiraPõlvkonnad)
            {
                return null;
            }

            ISIK viAbikaasa = m_cRaam.TooAbikaasa(RediIsik);
            PEREKOND viPerekond = m_cRaam.TooAinultPerekond(RediIsik, viAbikaasa);

            // At the last allowed generation the family is dropped, so that person is shown
            // without spouse or children; with a limit of 3, generation 3 people appear alone.
            if (cVal.m_KUVAPÕLVKONNAD == KUVAPÕLVKONNAD.PIIRA && nUusGeneratsioon >= cVal.m_nPiiraPõlvkonnad)
            {
                viPerekond = null;
            }

            JARKOKKUVOTE viJkv = new JARKOKKUVOTE();
            viJkv.m_ISIK = RediIsik.TooKoopia();
            viJkv.m_bPeaIsik = true;
            viJkv.m_VANEM = JarVanem;
            viJkv.m_nGeneratsioon = nUusGeneratsioon;
            // True here means a spouse node follows this one directly in the list; the tree
            // drawing uses that to extend the line down.
            viJkv.m_bOnAbikaasa = viPerekond != null ? true : false;

            m_arrJARKOKKUVOTE.Add(viJkv);

            if (viPerekond != null)
            {
                JARKOKKUVOTE viJkvAb = new JARKOKKUVOTE();
                // A family can exist with no spouse found, giving a spouse node with no person,
                // later printed as "Unknown".
                viJkvAb.m_ISIK = viAbikaasa == null ? null : viAbikaasa.TooKoopia();
                viJkvAb.m_bAbikaasa = true;
                viJkvAb.m_VANEM = JarVanem;
                viJkvAb.m_nGeneratsioon = nUusGeneratsioon;
                // Not-married status is later shown as "d." when the option for that is on;
                // married shows "m.".
                viJkvAb.m_bOnAbielus = (viPerekond != null && viPerekond.m_Staatus == PERESTAATUS.ABIELUS) ? true : false;

                if (viPerekond != null)
                {
                    FAKT viFakt = viPerekond.TooFakt(new FTÄHENDUSED().ABIELU);
                    if (viFakt != null)
                    {
                        DateTime dtLocal;
                        // Only the year of the marriage date is kept; a date DateTime.TryParse
                        // cannot read under the current culture sets no year.
                        if (DateTime.TryParse(viFakt.m_strKuupäev, out dtLocal))
                        {
                            Int32 unixTimestamp = dtLocal.Year;

                            viJkvAb.m_strAbieluAasta = unixTimestamp.ToString();
                        }
                    }
                }

                m_arrJARKOKKUVOTE.Add(viJkvAb);
            }

            if (viPerekond != null)
            {
                for (int n = 0; n < viPerekond.m_arrLapsed.Count; n++)
                {
                    // Set as soon as the family lists any child id, even if none of them resolve.
                    viJkv.m_bOnLapsed = true;

                    IDE viIDE = new IDE();
                    viIDE.m_nID = viPerekond.m_arrLapsed[n];
                    ISIK viLaps = m_cRaam.TooIsik(viIDE);

                    if (viLaps != null)
                    {
                        // The recursion appends the child's whole subtree before the next sibling,
                        // which gives the pre-order the drawing expects.
                        JARKOKKUVOTE viLapsNimi = LisaJarKokkuvoteIsik(nUusGeneratsioon, viLaps, viJkv);

                        // Only the child at the last list position is recorded; if that id doesn't
                        // resolve or hits the limit, m_VIIMANELAPS stays unset even when earlier
                        // children exist.
                        if (viLapsNimi != null && n == viPerekond.m_arrLapsed.Count - 1)
                        {
                            viJkv.m_VIIMANELAPS = viLapsNimi;
                        }
                    }
                }
            }

            return viJkv;
        }

        public List<LOIK> AlgvaartustaJarKokkuvote6()
        {
            // Descendant tree drawn with text and line pictures: each node gets a row indented by
            // generation, with vertical and branch lines built from tiny bitmaps, followed by a
            // connector row that carries the vertical lines down.
            ARUANNEVALIKUD cVal = m_ARUANNEVALIKUD;
            ISIK viIsik = m_cRaam.TooIsik(m_cRaam.m_ideValitud);

            m_arrJARKOKKUVOTE.Clear();

            // Root is generation 1 with no parent node.
            LisaJarKokkuvoteIsik(0, viIsik, null);

            m_arrLOIK.Clear();

            // Järeltulijad
            LOIK uusLoik = new LOIK();
            String strTekst = "Järeltulijad:";

            uusLoik = new LOIK();

            LisaTekst(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTiitel), strTekst);
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoik);

            uusLoik = new LOIK();

            LisaTekst(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTiitel), viIsik.TooNimi());
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoik);

            // empty line
            uusLoik = new LOIK();
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoik);

            // leia suurim genratsioon
            int nSuurimGeneratsioon = 0;
            // The deepest generation sets how many line columns every row has.
            for (int n = 0; n < m_arrJARKOKKUVOTE.Count; n++)
            {
                JARKOKKUVOTE viJarKokkuvote = m_arrJARKOKKUVOTE[n];
                if (nSuurimGeneratsioon < viJarKokkuvote.m_nGeneratsioon)
                {
                    nSuurimGeneratsioon = viJarKokkuvote.m_nGeneratsioon;
                }
            }

            // One slot per generation column, holding the index of the last node row through which
            // that column's vertical line still runs; -1 means no line.
            List<int> arrJooned = new List<int>();
            for (int n = 0; n < nSuurimGeneratsioon; n++)
            {
                arrJooned.Add(-1);
            }

            // Layout constants used both as tab widths and as bitmap sizes: each generation
            // indents by 40, rows start after a 10 margin, and each connector row is 80 tall.
            int nJoonLaius = 40;
            int nJoonVeeris = 10;
            int nPikkJoon = 80;

            // The line images must be as tall as a text row, so a space is measured in both the
            // title and the text font at scale 100 and the larger height plus 1 is kept; the 1x1
            // bitmap only provides a Graphics to measure with.
            int nJoonKorgus = 0;
            Font viFont1 = new KIRI(m_ARUANNEVALIKUD.m_FONTTiitel).TooFont(100);
            Bitmap viBitmap1 = new Bitmap(1, 1);
            using (Graphics gDC = Graphics.FromImage(viBitmap1))
            {
                nJoonKorgus = (int)gDC.MeasureString(" ", viFont1).Height + 1;

                Font viFont2 = new KIRI(m_ARUANNEVALIKUD.m_FONTTekst).TooFont(100);
                int nFonLaius = (int)gDC.MeasureString(" ", viFont2).Height + 1;
                if (nJoonKorgus < nFonLaius)
                {
                    nJoonKorgus = nFonLaius;
                }
            }
            viBitmap1.Dispose();

            // Two extra units keep the line images slightly taller than the text so lines in
            // stacked rows join.
            int nJoonKaugus = nJoonKorgus + 2;

            for (int n = 0; n < m_arrJARKOKKUVOTE.Count; n++)
            {
                JARKOKKUVOTE viJarKokkuvote = m_arrJARKOKKUVOTE[n];

                // Target indent for the name; e.g. generation 3 gives (3 - 1) * 40 = 80.
                int nKaugus = (viJarKokkuvote.m_nGeneratsioon - 1) * nJoonLaius;

                // Marks which generation columns must draw a vertical line on this row: a column
                // to the left of the node's own level is on while its arrJooned value has not been
                // passed.
                List<bool> arrKoht = new List<bool>();
                for (int m = 0; m < nSuurimGeneratsioon; m++)
                {
                    arrKoht.Add(false);
                }
                for (int m = 1; m < viJarKokkuvote.m_nGeneratsioon; m++)
                {
                    if (arrJooned[m - 1] >= n)
                    {
                        arrKoht[m - 1] = true;
                    }
                }

                uusLoik = new LOIK();

                // The last column that gets any image is found so that image can be followed by a
                // shorter tab of 30 instead of 40.
                int nSuurimKoht = -1;
                for (int m = 0; m < arrKoht.Count; m++)
                {
                    if (arrKoht[m])
                    {
                        nSuurimKoht = m;
                    }
                    else
                    {
                        if (m < viJarKokkuvote.m_nGeneratsioon - 1)
                        {
                            nSuurimKoht = m;
                        }
                    }
                }

                // Running width already used by tabs, so the final tab can fill up to nKaugus
                // exactly.
                int nTab = nJoonVeeris;

                if (nSuurimKoht != -1)
                {
                    LisaTab(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), nJoonVeeris);

                    for (int m = 0; m < arrKoht.Count; m++)
                    {
                        bool b_HasChild = arrKoht[m];

                        // For a main person the column one left of their own level is where their
                        // branch leaves the parent's line: a cross if the parent's line continues
                        // below, a corner if this is where it ends.
                        if (m == viJarKokkuvote.m_nGeneratsioon - 2 && viJarKokkuvote.m_bPeaIsik)
                        {
                            if (b_HasChild == false)
                            {
                                // Corner image: the vertical runs only to mid height, then turns
                                // right, for the last child of a parent.
                                Bitmap viLiiniPilt = TooJoonHoriPiltKolmnurk(nJoonLaius - nJoonVeeris, nJoonKaugus);
                                LisaJoonPilt(uusLoik, viLiiniPilt);
                            }
                            else
                            {
                                Bitmap viLiiniPilt = TooJoonHoriPiltRist(nJoonLaius - nJoonVeeris, nJoonKaugus);
                                LisaJoonPilt(uusLoik, viLiiniPilt);
                            }

                            nTab = nTab + (nJoonLaius - nJoonVeeris);
                            nTab = nTab - (m + 1);

                            break;
                        }

                        // Columns still carrying an ancestor's line draw it; columns without one
                        // draw a 1-wide white spacer so all columns stay the same width.
                        if (b_HasChild == true)
                        {
                            Bitmap viLiiniPilt = TooJoonVertPilt(nJoonKaugus);
                            LisaJoonPilt(uusLoik, viLiiniPilt);

                            if (m == nSuurimKoht)
                            {
                                LisaTab(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), nJoonLaius - nJoonVeeris);
                                nTab = nTab + (nJoonLaius - nJoonVeeris);
                            }
                            else
                            {
                                LisaTab(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), nJoonLaius);
                                nTab = nTab + nJoonLaius;
                            }
                        }
                        else
                        {
                            if (m < viJarKokkuvote.m_nGeneratsioon - 1)
                            {
                                Bitmap viLiiniPilt = TooTuhiJoonVertPilt(nJoonKaugus);
                                LisaJoonPilt(uusLoik, viLiiniPilt);

                                if (m == nSuurimKoht)
                                {
                                    LisaTab(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), nJoonLaius - nJoonVeeris);
                                    nTab = nTab + (nJoonLaius - nJoonVeeris);
                                }
                                else
                                {
                                    LisaTab(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), nJoonLaius);
                                    nTab = nTab + nJoonLaius;
                                }
                            }
                        }
                    }
                }

                // Any width left up to the target indent is filled with one tab; no tab is added
                // when the images already reach it.
                if (nKaugus - nTab > 0)
                {
                    LisaTab(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), nKaugus - nTab);
                }

                // Spouse rows start with "d. " or "m. " and the marriage year; e.g. married with
                // year Y gives "m. Y " and with no year just "m. ".
                if (viJarKokkuvote.m_bAbikaasa)
                {
                    string strAbiTüüp = "";

                    // "d." appears only when the marriage status is not ABIELUS and the option to
                    // show it is on; otherwise even unmarried couples get "m.".
                    if (viJarKokkuvote.m_bOnAbielus == false &&cVal.m_bNäitaLahutusi)
                    {
                        strAbiTüüp = "d. " + viJarKokkuvote.m_strAbieluAasta + (viJarKokkuvote.m_strAbieluAasta!="" ? " " : "");
                    }
                    else
                    {
                        strAbiTüüp = "m. " + viJarKokkuvote.m_strAbieluAasta + (viJarKokkuvote.m_strAbieluAasta != "" ? " " : "");
                    }

                    LisaTekst(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), strAbiTüüp);
                }
                else if (viJarKokkuvote.m_bPeaIsik)
                {
                    string strNrType = "";
                    // Main rows optionally start with their generation number, e.g. "3. ".
                    if (cVal.m_bNäitaPõlvkonnaNumbrit)
                    {
                        strNrType = viJarKokkuvote.m_nGeneratsioon.ToString() + ". ";
                    }
                    else
                    {
                        strNrType = "";
                    }

                    LisaTekst(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), strNrType);
                }

                // A spouse node without a person prints "Unknown" with no dates or photo.
                if (viJarKokkuvote.m_ISIK == null)
                {
                    LisaTekst(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), "Unknown");
                }
                else
                {
                    LisaIsik(uusLoik, viJarKokkuvote.m_ISIK);
                }

                LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
                m_arrLOIK.Add(uusLoik);

                // Second paragraph per node: a connector row of vertical lines that carries open
                // lines down into the next node row.
                uusLoik = new LOIK();
                
                // A main person followed by a spouse turns on their own column so the line runs
                // down to the spouse row.
                if (viJarKokkuvote.m_bPeaIsik)
                {
                    if (viJarKokkuvote.m_bOnAbikaasa)
                    {
                        arrKoht[viJarKokkuvote.m_nGeneratsioon - 1] = true;
                    }
                }
                else if (viJarKokkuvote.m_bAbikaasa)
                {
                    // The main person is always the node directly before their spouse, so n - 1 is
                    // the spouse's partner; only when that person has children does a line start
                    // in this column.
                    if (m_arrJARKOKKUVOTE[n - 1].m_bOnLapsed)
                    {
                        arrKoht[viJarKokkuvote.m_nGeneratsioon - 1] = true;
                        arrJooned[viJarKokkuvote.m_nGeneratsioon - 1] = -1;

                        // Finds the row of the last child node; arrJooned is set to the row before
                        // it, so rows down to there get a straight line and the last child row
                        // draws the corner. E.g. last child at row 9 gives 8.
                        for (int m = n; m < m_arrJARKOKKUVOTE.Count; m++)
                        {
                            if (m_arrJARKOKKUVOTE[m] == m_arrJARKOKKUVOTE[n - 1].m_VIIMANELAPS)
                            {
                                arrJooned[viJarKokkuvote.m_nGeneratsioon - 1] = m - 1;
                                break;
                            }
                        }
                    }
                }

                // Connector rows draw every column, with a line where flagged and a white spacer
                // otherwise, each followed by a full 40 tab.
                LisaTab(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), nJoonVeeris);

                for (int m = 0; m < arrKoht.Count; m++)
                {
                    bool b_HasChild = arrKoht[m];
                    if (b_HasChild == true)
                    {
                        Bitmap viLiiniPilt = TooJoonVertPilt(nPikkJoon);
                        LisaJoonPilt(uusLoik, viLiiniPilt);

                        LisaTab(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), nJoonLaius);
                    }
                    else
                    {
                        Bitmap viLiiniPilt = TooTuhiJoonVertPilt(nPikkJoon);
                        LisaJoonPilt(uusLoik, viLiiniPilt);

                        LisaTab(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), nJoonLaius);
                    }
                }

                LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
                m_arrLOIK.Add(uusLoik);
            }

            return m_arrLOIK;

        }

        private void LisaIsik(LOIK UusLoik, ISIK RediIsik)
        {
            // Writes a tree entry: the tagged name, a year or date range in parentheses and,
            // depending on the photo mode, a floating photo with a 64 placeholder when none
            // exists.
            ARUANNEVALIKUD cVal = m_ARUANNEVALIKUD;

            LisaIsikuNimi(UusLoik, RediIsik);


            String strAasta = "";

            // With full dates on, the stored date strings are shown unchanged; otherwise only a
            // year DateTime.TryParse can read, and an unreadable date counts as missing.
            FAKT viFakt1 = RediIsik.TooFakt(new FTÄHENDUSED().SÜND);
            if (viFakt1 != null)
            {
                if (cVal.m_bNäitaTaielikSundSurm)
                {
                    strAasta = viFakt1.m_strKuupäev;
                }
                else
                {
                    DateTime dtVastus;
                    if (DateTime.TryParse(viFakt1.m_strKuupäev, out dtVastus))
                    {
                        Int32 unixTimestamp = dtVastus.Year;

                        strAasta = unixTimestamp.ToString();
                    }
                }
            }

            String strAasta1 = "";
            FAKT viFakt2 = RediIsik.TooFakt(new FTÄHENDUSED().SURM);
            if (viFakt2 != null)
            {
                if (cVal.m_bNäitaTaielikSundSurm)
                {
                    strAasta1 = viFakt2.m_strKuupäev;
                }
                else
                {
                    DateTime dtVastus;
                    if (DateTime.TryParse(viFakt2.m_strKuupäev, out dtVastus))
                    {
                        Int32 unixTimestamp = dtVastus.Year;

                        strAasta1= unixTimestamp.ToString();
                    }
                }
            }

            // Range rules: birth only gives "(B)", death only "(? - D)", both "(B - D)", neither
            // adds nothing.
            string nTekst = "";

            if (strAasta != "" && strAasta1 == "")
            {
                nTekst = strAasta;
            }
            else if (strAasta == "" && strAasta1 != "")
            {
                nTekst = "? - " + strAasta1;
            }
            else if (strAasta != "" && strAasta1 != "")
            {
                nTekst = strAasta + " - " + strAasta1;
            }

            if (nTekst != "")
            {
                String strTekst = " (" + nTekst + ")";
                LisaTekst(UusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), strTekst);
            }

            if ((RediIsik.m_bmFoto != null && cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ONOLEMAS) || cVal.m_KUVAPERSOFOTOD == KUVAPERSOFOTOD.ALATI)
            {
                Bitmap bmFoto = RediIsik.m_bmFoto;

                if (bmFoto == null)
                {
                    if (RediIsik.m_SUGU == SUGU.NAINE)
                    {
                        bmFoto = m_cRaam.TooAsendusFoto(SUGU.NAINE, 64);
                    }
                    else
                    {
                        bmFoto = m_cRaam.TooAsendusFoto(SUGU.MEES, 64);
                    }
                }

                // This overload sets the floating flag, unlike the photos in the report
                // paragraphs.
                LisaPilt(UusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), bmFoto, true, true);
            }
        }

        private Bitmap TooTuhiJoonVertPilt(int nKorgus)
        {
            // A 1-wide white strip used as a spacer in columns with no line, so every column still
            // takes the same width as a line image.
            Bitmap bmBitmap = new Bitmap(1, nKorgus);
            using (Graphics gDC = Graphics.FromImage(bmBitmap))
            {
                gDC.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, bmBitmap.Width, bmBitmap.Height));
            }
            return bmBitmap;
        }

        private Bitmap TooJoonVertPilt(int nKorgus)
        {
            // A 1-wide strip with a black line down its full height.
            Bitmap bmBitmap = new Bitmap(1, nKorgus);
            using (Graphics gDC = Graphics.FromImage(bmBitmap))
            {
                gDC.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, bmBitmap.Width, bmBitmap.Height));
                gDC.DrawLine(new Pen(Color.Black), new Point(0, 0), new Point(0, nKorgus));
            }
            return bmBitmap;
        }

        private Bitmap TooJoonHoriPiltRist(int nLaius, int nKorgus)
        {
            // Branch for a child with more siblings below: full vertical line plus a horizontal
            // line at mid height that stops 10 short of the right edge; with a width of 30 it runs
            // to x = 20.
            Bitmap bmBitmap = new Bitmap(nLaius, nKorgus);
            using (Graphics gDC = Graphics.FromImage(bmBitmap))
            {
                gDC.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, bmBitmap.Width, bmBitmap.Height));
                gDC.DrawLine(new Pen(Color.Black), new Point(0, 0), new Point(0, nKorgus));
                gDC.DrawLine(new Pen(Color.Black), new Point(0, nKorgus / 2), new Point(nLaius - 10, nKorgus / 2));
            }
            return bmBitmap;
        }

        private Bitmap TooJoonHoriPiltKolmnurk(int nLaius, int nKorgus)
        {
            // Branch for the last child: the vertical stops at mid height and turns right, so the
            // parent's line ends at this row.
            Bitmap bmBitmap = new Bitmap(nLaius, nKorgus);
            using (Graphics gDC = Graphics.FromImage(bmBitmap))
            {
                gDC.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, bmBitmap.Width, bmBitmap.Height));
                gDC.DrawLine(new Pen(Color.Black), new Point(0, 0), new Point(0, nKorgus / 2));
                gDC.DrawLine(new Pen(Color.Black), new Point(0, nKorgus / 2), new Point(nLaius - 10, nKorgus / 2));
            }
            return bmBitmap;
        }




        public void LisaTekst(LOIK loik, KIRI kiri, String strTekst)
        {
            // Adds each character as its own ELMÄRK with its own font copy; a tab becomes an ELTAB
            // of 24 and carriage returns and line feeds are dropped, so "a\tb" gives mark, tab,
            // mark.
            String strMyTekst = strTekst;
            for (int n = 0; n < strMyTekst.Length; n++)
            {
                String strTäht1 = strMyTekst.Substring(n, 1);
                if (strTäht1 == "\t")
                {
                    ELTAB uusELTaab = new ELTAB();
                    uusELTaab.m_KIRI = kiri.TooKoopia();
                    uusELTaab.m_nTaane = 24;
                    loik.m_arrELEMENT.Add(uusELTaab);
                }
                else if (strTäht1 != "\r" && strTäht1 != "\n")
                {
                    ELMÄRK uusELMärk = new ELMÄRK();
                    uusELMärk.m_strTekst = strTäht1;
                    uusELMärk.m_KIRI = kiri.TooKoopia();
                    loik.m_arrELEMENT.Add(uusELMärk);
                }
            }
        }

        public void LisaNimeTekst(LOIK loik, KIRI kiri, String strTekst, int nID)
        {
            // Same splitting as LisaTekst, but every character also carries the person id, so each
            // letter of a name refers back to its person; tabs get no id.
            String strMyTekst = strTekst;
            for (int n = 0; n < strMyTekst.Length; n++)
            {
                String strTäht1 = strMyTekst.Substring(n, 1);
                if (strTäht1 == "\t")
                {
                    ELTAB uusELTaab = new ELTAB();
                    uusELTaab.m_KIRI = kiri.TooKoopia();
                    uusELTaab.m_nTaane = 24;
                    loik.m_arrELEMENT.Add(uusELTaab);
                }
                else if (strTäht1 != "\r" && strTäht1 != "\n")
                {
                    ELMÄRK uusELMärk = new ELMÄRK();
                    uusELMärk.m_strTekst = strTäht1;
                    uusELMärk.m_KIRI = kiri.TooKoopia();
                    uusELMärk.m_nID = nID;
                    loik.m_arrELEMENT.Add(uusELMärk);
                }
            }
        }

        public void LisaEnterTekst(KIRI kiri, String strTekst)
        {
            // Unlike the other helpers this one writes whole paragraphs straight into m_arrLOIK:
            // each line feed ends the current paragraph and starts a new one, and a final line
            // break is always added.
            LOIK uusLoik = new LOIK();
            String strMyTekst = strTekst;
            for (int n = 0; n < strMyTekst.Length; n++)
            {
                String strTäht1 = strMyTekst.Substring(n, 1);
                if (strTäht1 == "\t")
                {
                    ELTAB uusELTaab = new ELTAB();
                    uusELTaab.m_KIRI = kiri.TooKoopia();
                    uusELTaab.m_nTaane = 24;
                    uusLoik.m_arrELEMENT.Add(uusELTaab);
                }
                else if (strTäht1 == "\n")
                {
                    ELENTER uusELEnter = new ELENTER();
                    uusELEnter.m_KIRI = kiri.TooKoopia();
                    uusLoik.m_arrELEMENT.Add(uusELEnter);
                    // For "a\nb" this gives two paragraphs; a trailing line feed gives a last
                    // paragraph holding only its line break.
                    m_arrLOIK.Add(uusLoik);
                    uusLoik = new LOIK();
                }
                else if (strTäht1 != "\r")
                {
                    ELMÄRK uusELMärk = new ELMÄRK();
                    uusELMärk.m_strTekst = strTäht1;
                    uusELMärk.m_KIRI = kiri.TooKoopia();
                    uusLoik.m_arrELEMENT.Add(uusELMärk);
                }


            }
            ELENTER uusELTaab2 = new ELENTER();
            uusELTaab2.m_KIRI = kiri.TooKoopia();
            uusLoik.m_arrELEMENT.Add(uusELTaab2);
            m_arrLOIK.Add(uusLoik);
        }

        public void LisaTab(LOIK loik, KIRI kiri, int nTaane)
        {
            // The indent width is given by the caller; line images and tree layout use their own
            // widths instead of the fixed 24 of text tabs.
            ELTAB uusELTaab = new ELTAB();
            uusELTaab.m_KIRI = kiri.TooKoopia();
            uusELTaab.m_nTaane = nTaane;
            loik.m_arrELEMENT.Add(uusELTaab);
        }

        public void LisaJoonPilt(LOIK loik, Bitmap bmPilt)
        {
            // Line images use their own bitmap size as the nominal size and no border, so they
            // keep their exact dimensions instead of the photo size.
            ELPILT uusELPilt = new ELPILT(bmPilt, 6);
            uusELPilt.m_KIRI = new KIRI(m_ARUANNEVALIKUD.m_FONTTekst).TooKoopia();
            uusELPilt.m_cOrginaalSuurus = bmPilt.Size;
            uusELPilt.m_nServ = 0;
            loik.m_arrELEMENT.Add(uusELPilt);
        }

        public void LisaPilt(LOIK loik, KIRI kiri, Bitmap bmPilt, bool bParemal)
        {
            // Basic photo element: the nominal size is always m_cFotoSuurus whatever the bitmap's
            // size, and the alignment flag chooses the right side.
            ELPILT uusELPilt = new ELPILT(bmPilt, 6);
            uusELPilt.m_KIRI = kiri.TooKoopia();
            uusELPilt.m_cOrginaalSuurus = m_cFotoSuurus;
            uusELPilt.m_bJoondusParemal = bParemal;
            loik.m_arrELEMENT.Add(uusELPilt);
        }

        public void LisaPilt(LOIK loik, KIRI kiri, Bitmap bmPilt, bool bParemal, bool bUjuv)
        {
            // Same as the basic overload but also sets the floating flag, used for tree entries.
            ELPILT uusELPilt = new ELPILT(bmPilt, 6);
            uusELPilt.m_KIRI = kiri.TooKoopia();
            uusELPilt.m_cOrginaalSuurus = m_cFotoSuurus;
            uusELPilt.m_bJoondusParemal = bParemal;
            uusELPilt.m_bUjuv = bUjuv;
            loik.m_arrELEMENT.Add(uusELPilt);
        }

        public void LisaPilt(LOIK loik, KIRI kiri, Bitmap bmPilt, bool bParemal, SUGU IsikSugu)
        {
            // A missing photo is replaced with a placeholder chosen by sex at the configured photo
            // height; only NAINE gets the female one.
            Bitmap bmFoto = bmPilt;
            if (bmFoto == null)
            {
                if (IsikSugu == SUGU.NAINE)
                {
                    bmFoto = m_cRaam.TooAsendusFoto(SUGU.NAINE, m_cFotoSuurus.Height);
                }
                else
                {
                    bmFoto = m_cRaam.TooAsendusFoto(SUGU.MEES, m_cFotoSuurus.Height);
                }
            }

            ELPILT uusELPilt = new ELPILT(bmFoto, 6);
            uusELPilt.m_KIRI = kiri.TooKoopia();
            uusELPilt.m_cOrginaalSuurus = m_cFotoSuurus;
            uusELPilt.m_bJoondusParemal = bParemal;
            loik.m_arrELEMENT.Add(uusELPilt);
        }

        public void LisaEnter(LOIK loik, KIRI kiri)
        {
            // The line-break element carries a font copy, which is how blank paragraphs get their
            // height.
            ELENTER uusELEnter = new ELENTER();
            uusELEnter.m_KIRI = kiri.TooKoopia();
            loik.m_arrELEMENT.Add(uusELEnter);
        }

        public string TooKoikAbikaasad(ISIK Isik, ISIK IsikAbikaasa)
        {
            // Lists the person's spouses from all selected families, comma-separated, leaving out
            // the given current spouse by id; e.g. two other spouses give "A, B", or "A (#5), B
            // (#9)" with id numbers on.
            string nRida = "";
            int n = 0;

            if (Isik != null)
            {
                // Families that don't resolve are skipped and don't affect the comma counter.
                for (int i = 0; i < Isik.m_arrValitudPerekondID.Count; i++)
                {
                    PEREKOND viPerekond = m_cRaam.TooPerekond(Isik.m_arrValitudPerekondID[i]);
                    if (viPerekond != null)
                    {
                        // If the person is the family's husband the wife is taken; in every other
                        // case the husband is.
                        if (viPerekond.m_ideMees.OnSama(Isik.m_IDE))
                        {
                            ISIK viIsik = m_cRaam.TooIsik(viPerekond.m_ideNaine);
                            if (viIsik != null && (IsikAbikaasa == null || (viIsik.m_IDE.OnSama(IsikAbikaasa.m_IDE) == false)))
                            {
                                string strNimi = viIsik.TooNimi();
                                if (n != 0)
                                {
                                    nRida = nRida + ", ";
                                }

                                nRida = nRida + strNimi;

                                if (m_ARUANNEVALIKUD.m_bKuvaIDNumbrid)
                                {
                                    nRida = nRida + " (#" + viIsik.m_IDE.m_nID.ToString() + ")";
                                }

                                n++;
                            }
                        }
                        else
                        {
                            ISIK viIsik = m_cRaam.TooIsik(viPerekond.m_ideMees);
                            if (viIsik != null)
                            {
                                if (IsikAbikaasa == null || (viIsik.m_IDE.OnSama(IsikAbikaasa.m_IDE) == false))
                                {
                                    string strNimi = viIsik.TooNimi();
                                    if (n != 0)
                                    {
                                        nRida = nRida + ", ";
                                    }

                                    nRida = nRida + strNimi;

                                    if (m_ARUANNEVALIKUD.m_bKuvaIDNumbrid)
                                    {
                                        nRida = nRida + " (#" + viIsik.m_IDE.m_nID.ToString() + ")";
                                    }

                                    n++;
                                }
                            }
                        }
                    }
                }
            }

            // Returns an empty string for a null person or when no other spouse is found.
            return nRida;
        }

        public string TooKoikVanemad(ISIK Isik)
        {
            // Lists every recorded parent pair as "father and mother", pairs separated by ", ",
            // with ids appended when the option is on.
            string nRida = "";
            int n = 0;

            if (Isik != null)
            {
                List<VANEMAD> arrVanemad = Isik.m_arrVANEMAD;
                for (int i = 0; i < arrVanemad.Count; i++)
                {
                    VANEMAD viVanemad = arrVanemad[i];

                    // Either parent may fail to resolve; then only the other name is written and "
                    // and " is left out.
                    ISIK viIsikIsa = m_cRaam.TooIsik(viVanemad.m_ideVasak);
                    ISIK viIsikEma = m_cRaam.TooIsik(viVanemad.m_ideParem);

                    string strNimi = "";
                    if (viIsikIsa != null)
                    {
                        strNimi = strNimi + viIsikIsa.TooNimi();
                        if (m_ARUANNEVALIKUD.m_bKuvaIDNumbrid)
                        {
                            strNimi = strNimi + " (#"+ viIsikIsa.m_IDE.m_nID.ToString() + ")";
                        }
                    }

                    if (viIsikIsa != null && viIsikEma != null)
                    {
                        strNimi = strNimi + " and ";
                    }

                    if (viIsikEma != null)
                    {
                        strNimi = strNimi + viIsikEma.TooNimi();
                        if (m_ARUANNEVALIKUD.m_bKuvaIDNumbrid)
                        {
                            strNimi = strNimi + " (#" + viIsikEma.m_IDE.m_nID.ToString() + ")";
                        }
                    }

                    if (n != 0)
                    {
                        nRida = nRida + ", ";
                    }

                    nRida = nRida + strNimi;

                    n++;
                }
            }

            return nRida;
        }

        public String TooIsikNimi(ISIK isik)
        {
            // Plain-text name with "Unknown" for null; the id suffix is skipped for the
            // SUGULUSSIDEMED report type even when the option is on.
            string nRida = "";

            if (isik == null)
            {
                nRida = "Unknown";
            }
            else
            {
                nRida = isik.TooNimi();

                if (m_cRaam.m_ARUANDETÜÜP != ARUANDETÜÜP.SUGULUSSIDEMED)
                {
                    if(m_ARUANNEVALIKUD.m_bKuvaIDNumbrid)
                    {
                        nRida = nRida + " (#" + isik.m_IDE.m_nID.ToString() + ")";
                    }
                }
            }

            return nRida;
        }

        public void LisaIsikuNimi(LOIK UusLoik, ISIK isik)
        {
            // Builds the same text as TooIsikNimi but writes it in the names font with each
            // character tagged with the person id, or id 0 for a missing person.
            string strNimi = "";

            if (isik == null)
            {
                strNimi = "Unknown";
            }
            else
            {
                strNimi = isik.TooNimi();

                if (m_cRaam.m_ARUANDETÜÜP != ARUANDETÜÜP.SUGULUSSIDEMED)
                {
                    if (m_ARUANNEVALIKUD.m_bKuvaIDNumbrid)
                    {
                        strNimi = strNimi + " (#" + isik.m_IDE.m_nID.ToString() + ")";
                    }
                }
            }

            if (isik != null)
            {
                LisaNimeTekst(UusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTNimed), strNimi, isik.m_IDE.m_nID);
            }
            else
            {
                LisaNimeTekst(UusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTNimed), strNimi, 0);
            }
        }

        public string TooIsikLoendur(ISIK isik)
        {
            // Returns a stable report number for a person: an existing entry is matched through
            // OnSama on m_IDE, not by reference, so different objects for the same person share
            // one number.
            int n = 1;
            for (n = 0; n < m_arrISIKLOENDUR.Count; n++)
            {
                ISIKLOENDUR viLoendur = m_arrISIKLOENDUR[n];
                if (viLoendur.m_ISIK.m_IDE.OnSama(isik.m_IDE))
                {
                    return viLoendur.m_nLoendur.ToString();
                }
            }

            // find loendur
            int nLoendur1 = 1;
            // Otherwise the smallest unused number is found by restarting the scan from the top
            // after every hit; with numbers 1, 2 and 4 in use this yields 3. Since nothing is
            // removed here, new numbers come out in order.
            bool bOnVaba = false;
            do
            {
                bOnVaba = false;
                for (int n1 = 0; n1 < m_arrISIKLOENDUR.Count; n1++)
                {
                    if (m_arrISIKLOENDUR[n1].m_nLoendur == nLoendur1)
                    {
                        bOnVaba = true;
                        nLoendur1++;
                        break;
                    }
                }
            } while (bOnVaba);
            
            // lisa isik
            ISIKLOENDUR viLoendur2 = new ISIKLOENDUR();
            // The entry keeps the object passed in, which may be a TooKoopia result or a lookup
            // result.
            viLoendur2.m_ISIK = isik;
            viLoendur2.m_nLoendur = nLoendur1;

            m_arrISIKLOENDUR.Add(viLoendur2);

            return nLoendur1.ToString();
        }

        private int LisaFaktAruandesseAlati(FAKT UusFakt, String strTuup, ELTABEL Tabel, int nRida)
        {
            // Adds exactly one row whether or not the fact exists, and returns the new row index
            // the caller must continue from.
            ARUANNEVALIKUD cVal = m_ARUANNEVALIKUD;

            int nMyRida = nRida;

            if (UusFakt != null)
            {
                Tabel.LisaRida(m_nSuum);
                nMyRida++;

                LOIK uusLoik1 = new LOIK();
                LisaTekst(uusLoik1, new KIRI(cVal.m_FONTTekst), UusFakt.m_strTüüp);
                Tabel.TooLahter(1, nMyRida).LisaLoik(uusLoik1, m_nSuum);

                // Fields are joined with single spaces even when empty, so a fact with only a date
                // shows the date followed by two spaces.
                String strTekst1 = UusFakt.m_strKuupäev + " " + UusFakt.m_strKoht + " " + UusFakt.m_strKirjeldus;

                uusLoik1 = new LOIK();
                LisaTekst(uusLoik1, new KIRI(cVal.m_FONTTekst), strTekst1);
                Tabel.TooLahter(2, nMyRida).LisaLoik(uusLoik1, m_nSuum);
            }
            else
            {
                // A missing fact still gets a row with only the expected type label, so the fixed
                // events appear in the same positions for every person.
                Tabel.LisaRida(m_nSuum);
                nMyRida++;

                LOIK uusLoik1 = new LOIK();
                LisaTekst(uusLoik1, new KIRI(cVal.m_FONTTekst), strTuup);
                Tabel.TooLahter(1, nMyRida).LisaLoik(uusLoik1, m_nSuum);
            }

            return nMyRida;
        }

        private int LisaFaktAruandesse(FAKT UusFakt, ELTABEL Tabel, int nRida)
        {
            // Adds a row only when the fact exists; for null it returns the incoming index
            // unchanged, so the caller's counter stays on the last row actually used.
            ARUANNEVALIKUD cVal = m_ARUANNEVALIKUD;

            int nMyRida = nRida;

            if (UusFakt != null)
            {
                nMyRida++;

                Tabel.LisaRida(m_nSuum);

                LOIK uusLoik1 = new LOIK();
                LisaTekst(uusLoik1, new KIRI(cVal.m_FONTTekst), UusFakt.m_strTüüp);
                Tabel.TooLahter(1, nMyRida).LisaLoik(uusLoik1, m_nSuum);

                String strTekst1 = UusFakt.m_strKuupäev + " " + UusFakt.m_strKoht + " " + UusFakt.m_strKirjeldus;

                uusLoik1 = new LOIK();
                LisaTekst(uusLoik1, new KIRI(cVal.m_FONTTekst), strTekst1);
                Tabel.TooLahter(2, nMyRida).LisaLoik(uusLoik1, m_nSuum);
            }

            return nMyRida;
        }

        private void LisaMarkmed(ISIK RediIsik)
        {
            // Writes a "Notes" heading with the name once if any note is non-empty, then each
            // non-empty note through LisaEnterTekst in the notes font, then one blank paragraph; a
            // person with only empty notes adds nothing.
            ARUANNEVALIKUD cVal = m_ARUANNEVALIKUD;

            bool bLoik = false;


            // The first loop only decides whether the heading is needed and stops at the first
            // non-empty note.
            for (int n = 0; n < RediIsik.m_arrMÄRKMED.Count; n++)
            {
                if (RediIsik.m_arrMÄRKMED[n].m_strMärkmed != "")
                {
                    LOIK uusLoik1 = new LOIK();

                    string strTekst = "Notes ";
                    LisaTekst(uusLoik1, new KIRI(cVal.m_FONTTekst), strTekst);
                    LisaIsikuNimi(uusLoik1, RediIsik);
                    LisaEnter(uusLoik1, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
                    m_arrLOIK.Add(uusLoik1);

                    uusLoik1 = new LOIK();
                    LisaEnter(uusLoik1, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
                    m_arrLOIK.Add(uusLoik1);

                    bLoik = true;
                    break;
                }
            }

            // Each note is split on line feeds into separate paragraphs by LisaEnterTekst, which
            // appends them to m_arrLOIK directly.
            for (int n = 0; n < RediIsik.m_arrMÄRKMED.Count; n++)
            {
                String strTekst = RediIsik.m_arrMÄRKMED[n].m_strMärkmed;
                if (strTekst != "")
                {
                    LisaEnterTekst(new KIRI(m_ARUANNEVALIKUD.m_FONTMärkmed), strTekst);
                }
            }

            // The closing blank paragraph is tied to the heading so people without notes add no
            // spacing.
            if (bLoik)
            {
                LOIK uusLoik = new LOIK();
                LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
                m_arrLOIK.Add(uusLoik);
            }
        }


        // sugulus
        public List<LOIK> AlgvaartustaSugulus2()
        {
            // Relationships table for the selected person: rows for the person (step 0), their
            // children, spouse, parents and siblings (all step 1) in that order, written as a
            // three-column table of name, relation sentence and step.
            ISIK viIsik = m_cRaam.TooIsik(m_cRaam.m_ideValitud);

            m_arrLOIK.Clear();

            // Relationships
            LOIK uusLoik = new LOIK();
            String strTekst = "Relationships:";

            uusLoik = new LOIK();

            LisaTekst(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTiitel), strTekst);
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoik);

            uusLoik = new LOIK();

            LisaTekst(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTiitel), viIsik.TooNimi());
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoik);

            // empty line
            uusLoik = new LOIK();
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoik);




            // Rows are gathered first and written into the table only after every group is
            // collected.
            List<ARUANNESUGULUS> arrRidu = new List<ARUANNESUGULUS>();
            ARUANNESUGULUS viRida = new ARUANNESUGULUS();

            // isik
            viRida.m_strNimi = TooIsikNimi(viIsik);
            // The id suffix from TooIsikNimi is left out when the report type is SUGULUSSIDEMED,
            // so the sentences may or may not carry ids.
            viRida.m_strSeos = TooIsikNimi(viIsik) + " it's a head person";
            viRida.m_strAste = "0";
            arrRidu.Add(viRida);

            // Children come only from the family of the person with their current spouse; children
            // from other families are not listed here.
            ISIK viAbikaasa = m_cRaam.TooAbikaasa(viIsik);
            PEREKOND viPerekond = m_cRaam.TooAinultPerekond(viIsik, viAbikaasa);

            // lapsed
            if (viPerekond != null)
            {
                for (int n = 0; n < viPerekond.m_arrLapsed.Count; n++)
                {
                    IDE viIDE = new IDE();
                    viIDE.m_nID = viPerekond.m_arrLapsed[n];
                    ISIK viIsik1 = m_cRaam.TooIsik(viIDE);
                    if (viIsik1 != null)
                    {
                        viRida = new ARUANNESUGULUS();
                        viRida.m_strNimi = TooIsikNimi(viIsik1);
                        if (viIsik1.m_SUGU == SUGU.NAINE)
                        {
                            viRida.m_strSeos = TooIsikNimi(viIsik1) + " is a daughter " + TooIsikNimi(viIsik);
                        }
                        else
                        {
                            viRida.m_strSeos = TooIsikNimi(viIsik1) + " is a son " + TooIsikNimi(viIsik);
                        }

                        viRida.m_strAste = "1";
                        arrRidu.Add(viRida);
                    }
                }
            }

            // abikaasa
            if (viAbikaasa != null)
            {
                viRida = new ARUANNESUGULUS();
                viRida.m_strNimi = TooIsikNimi(viAbikaasa);
                if (viAbikaasa.m_SUGU == SUGU.NAINE)
                {
                    viRida.m_strSeos = TooIsikNimi(viAbikaasa) + " is a wife " + TooIsikNimi(viIsik);
                }
                else
                {
                    viRida.m_strSeos = TooIsikNimi(viAbikaasa) + " is a husband " + TooIsikNimi(viIsik);
                }
                viRida.m_strAste = "1";
                arrRidu.Add(viRida);
            }

            // vanemad
            VANEMAD viVanemad = viIsik.TooVanemad();
            // Parents come only from the pair TooVanemad returns; both lookups may fail and are
            // checked separately.
            if (viVanemad != null)
            {
                ISIK viIsikIsa = m_cRaam.TooIsik(viVanemad.m_ideVasak);
                ISIK viIsikEma = m_cRaam.TooIsik(viVanemad.m_ideParem);

                if (viIsikIsa != null)
                {
                    viRida = new ARUANNESUGULUS();
                    viRida.m_strNimi = TooIsikNimi(viIsikIsa);
                    viRida.m_strSeos = TooIsikNimi(viIsikIsa) + " is a father " + TooIsikNimi(viIsik);
                    viRida.m_strAste = "1";
                    arrRidu.Add(viRida);
                }
                
                if (viIsikEma != null)
                {
                    viRida = new ARUANNESUGULUS();
                    viRida.m_strNimi = TooIsikNimi(viIsikEma);
                    viRida.m_strSeos = TooIsikNimi(viIsikEma) + " is a mother " + TooIsikNimi(viIsik);
                    viRida.m_strAste = "1";
                    arrRidu.Add(viRida);
                }
            }

            // samast vanemast
            List<int> arrLisaID = new List<int>();
            // The person's own id is listed first, so they are never counted as their own sibling,
            // and each sibling is added only once even when found through several parent pairs.
            arrLisaID.Add(viIsik.m_IDE.m_nID);
            List<VANEMAD> arrVanemadList = viIsik.m_arrVANEMAD;
            for (int n = 0; n < arrVanemadList.Count; n++)
            {
                VANEMAD viVanem = arrVanemadList[n];

                // For each of the person's parent pairs every person in the tree is scanned, so
                // the cost grows with the number of parent pairs times the number of people.
                List<ISIK> UusIsikud = m_cRaam.TooIsikud();
                for (int m = 0; m < UusIsikud.Count; m++)
                {
                    ISIK viIsik1 = UusIsikud[m];

                    for (int m1 = 0; m1 < viIsik1.m_arrVANEMAD.Count; m1++)
                    {
                        VANEMAD viVanTeine = viIsik1.m_arrVANEMAD[m1];
                        if (arrLisaID.Contains(viIsik1.m_IDE.m_nID) == false)
                        {
                            // Sharing either the left or the right parent counts, so half-siblings
                            // are listed the same way as full siblings.
                            if (viVanTeine.m_ideVasak.OnSama(viVanem.m_ideVasak) || viVanTeine.m_ideParem.OnSama(viVanem.m_ideParem))
                            {
                                arrLisaID.Add(viIsik1.m_IDE.m_nID);

                                viRida = new ARUANNESUGULUS();
                                viRida.m_strNimi = TooIsikNimi(viIsik1);
                                if (viIsik1.m_SUGU == SUGU.NAINE)
                                {
                                    viRida.m_strSeos = TooIsikNimi(viIsik1) + " is a sister " + TooIsikNimi(viIsik);
                                }
                                else
                                {
                                    viRida.m_strSeos = TooIsikNimi(viIsik1) + " is a brother " + TooIsikNimi(viIsik);
                                }

                                viRida.m_strAste = "1";
                                arrRidu.Add(viRida);
                            }
                        }
                    }
                }
            }

            // table
            int nRea1Laius = 200 * m_nSuum / 100;
            // Widths at m_nSuum 100 and a page of 800: 200 for the name, 50 for the step and 800 -
            // 250 = 550 for the sentence, which sits in the middle.
            int nRea2Laius = 50 * m_nSuum / 100;
            int nRea3Laius = m_nLeheLaius - (nRea1Laius + nRea2Laius);

            int[] arrVeerud = new int[] { nRea1Laius, nRea3Laius, nRea2Laius };

            ELTABEL uusTabel = new ELTABEL(3, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), arrVeerud.ToList());

            uusLoik = new LOIK();
            uusLoik.m_arrELEMENT.Add(uusTabel);
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            m_arrLOIK.Add(uusLoik);

            // Header row without the grey fill used in the other reports.
            uusTabel.LisaRida(m_nSuum);

            int nTabRida = 1;
            TBLAHTER tLahter = uusTabel.TooLahter(1, nTabRida);
            uusLoik = new LOIK();
            LisaTekst(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), "Individual");
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            tLahter.LisaLoik(uusLoik, m_nSuum);

            TBLAHTER tLahter1 = uusTabel.TooLahter(2, nTabRida);
            uusLoik = new LOIK();
            LisaTekst(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), "Relationship");
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            tLahter1.LisaLoik(uusLoik, m_nSuum);

            TBLAHTER tLahter2 = uusTabel.TooLahter(3, nTabRida);
            uusLoik = new LOIK();
            LisaTekst(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), "Step");
            LisaEnter(uusLoik, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
            tLahter2.LisaLoik(uusLoik, m_nSuum);


            // kõik read
            for (int n = 0; n < arrRidu.Count; n++)
            {
                // One table row per gathered relation: name in the names font, then the sentence
                // and step in the text font.
                ARUANNESUGULUS viRidu = arrRidu[n];

                uusTabel.LisaRida(m_nSuum);
                nTabRida++;

                LOIK uusLoik1;

                TBLAHTER tLahterX1 = uusTabel.TooLahter(1, nTabRida);
                uusLoik1 = new LOIK();
                LisaTekst(uusLoik1, new KIRI(m_ARUANNEVALIKUD.m_FONTNimed), viRidu.m_strNimi);
                LisaEnter(uusLoik1, new KIRI(m_ARUANNEVALIKUD.m_FONTNimed));
                tLahterX1.LisaLoik(uusLoik1, m_nSuum);

                TBLAHTER tLahterX2 = uusTabel.TooLahter(2, nTabRida);
                uusLoik1 = new LOIK();
                LisaTekst(uusLoik1, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), viRidu.m_strSeos);
                LisaEnter(uusLoik1, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
                tLahterX2.LisaLoik(uusLoik1, m_nSuum);

                TBLAHTER tLahter3 = uusTabel.TooLahter(3, nTabRida);
                uusLoik1 = new LOIK();
                LisaTekst(uusLoik1, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst), viRidu.m_strAste);
                LisaEnter(uusLoik1, new KIRI(m_ARUANNEVALIKUD.m_FONTTekst));
                tLahter3.LisaLoik(uusLoik1, m_nSuum);
            }

            // Returns the shared list; unlike the other reports no notes section is added here.
            return m_arrLOIK;
        }
    }
}
