/*
 * Converts between GEDCOM text files and the person and family lists held by the RaamAken window.
 * Import reads the file line by line into GedISIK and GedPEREKOND objects kept in the window's
 * m_arrGedISIK and m_arrGedPEREKOND. It copies them into m_arrISIK and m_arrPEREKOND and links
 * spouses, children and parents by matching GEDCOM xrefs. It then builds a new project folder and
 * saves everything through the window. Export walks m_arrISIK and m_arrPEREKOND and writes INDI
 * and FAM records, turning each internal person ID into an xref by adding one.
 */
using Sugupuu.objektid;
using Sugupuu.paneel;
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace Sugupuu.gedcom
{
    public class GedCom
    {
        //Raam, millega on ühendus
        private RaamAken m_cRaam;
        //Konstruktor
        public GedCom(RaamAken raam)
        {
            // All state lives in the window's lists; this reference is the only field GedCom has.
            m_cRaam = raam;
        }
        //Salvestab inimesed ja pered
        public void SalvestaIsikPere()
        {
            //Salvestab isikud andmebaasi
            for (int i = 0; i < m_cRaam.m_arrISIK.Count; i++)
            {
                // Persons are stored in list order through SALVESTAisik, and every person is
                // stored before the first family.
                ISIK isik = m_cRaam.m_arrISIK[i];
                m_cRaam.SALVESTAisik(isik);
            }
            //Salvestab pered andmebaasi
            for (int i = 0; i < m_cRaam.m_arrPEREKOND.Count; i++)
            {
                PEREKOND perekond = m_cRaam.m_arrPEREKOND[i];
                m_cRaam.SALVESTApere(perekond);
            }
        }
        //Tagastab ID
        public int TooVabaGedID()
        {
            // Returns the smallest positive ID that no GedISIK in m_arrGedISIK uses, scanning the
            // whole list once per candidate; for used IDs {1, 2, 4} the loop rejects 1 and 2 and
            // returns 3, and an empty list gives 1.
            int nID = 1;
            while (true)
            {
                //Kas leidus sama ID
                bool bSama = false;
                for (int i = 0; i < m_cRaam.m_arrGedISIK.Count; i++)
                {
                    if (m_cRaam.m_arrGedISIK[i].m_IDE.m_nID == nID)
                    {
                        bSama = true;
                        break;
                    }
                }
                if (!bSama)
                {
                    break;
                }
                nID++;
            }
            return nID;
        }
        //Teeb perekonnale ID
        public int TooVabaGedPerekondID()
        {
            // Same search as TooVabaGedID, over family IDs; since import clears the list and adds
            // each family as soon as it is made, families get 1, 2, 3 in file order.
            int nID = 1;
            while (true)
            {
                //Kas perekonnal leidus sama id
                bool bSama = false;
                for (int i = 0; i < m_cRaam.m_arrGedPEREKOND.Count; i++)
                {
                    if (m_cRaam.m_arrGedPEREKOND[i].m_nID == nID)
                    {
                        bSama = true;
                        break;
                    }
                }
                if (!bSama)
                {
                    break;
                }
                nID++;
            }
            return nID;
        }
        public int TooIDIdentiJargi(String strIDENT)
        {
            //Silib kogu arr inimesed
            for (int i = 0; i < m_cRaam.m_arrGedISIK.Count; i++)
            {
                // Linear search over the persons parsed so far, returning the ID of the first one
                // whose xref matches exactly.
                if (m_cRaam.m_arrGedISIK[i].m_strIDENT == strIDENT)
                {
                    return m_cRaam.m_arrGedISIK[i].m_IDE.m_nID;
                }
            }
            // 0 means no match; import IDs start at 1, and the HUSB, WIFE and CHIL callers drop a
            // 0 result.
            return 0;
        }
        //Tagastab @-märkide vahel oleva identifikaatori
        public string TooIDENT(String strRida)
        {
            //Teeb kaks indeksit
            int a = strRida.IndexOf("@", 0, StringComparison.OrdinalIgnoreCase);
            // For "0 @I12@ INDI" a is 2 and b is 6, giving "I12"; a line with fewer than two '@'
            // returns an empty string.
            if (a != -1)
            {
                int b = strRida.IndexOf("@", a + 1, StringComparison.OrdinalIgnoreCase);
                if (b != -1)
                {
                    return strRida.Substring(a + 1, b - (a + 1));
                }
            }
            return "";
        }

        //Tagastab sildi järel oleva väärtuse
        private string TooVaartus(String strRida, String strNimi)
        {
            // A line holding CONT is read with CONT as its tag, so a continuation line returns its
            // own text even when the caller passes the parent tag, as when the NOTE branch handles
            // "2 CONT second line".
            if (strRida.Contains("CONT"))
            {
                strNimi = "CONT";
            }
            // Finds the tag followed by a space anywhere in the line and returns everything after
            // it; "1 OCCU Farmer" gives "Farmer", and a line without the tag gives an empty
            // string.
            int a = strRida.IndexOf(strNimi + " ", 0, StringComparison.OrdinalIgnoreCase);
            if (a != -1)
            {
                a += strNimi.Length + 1;
                String strTagasta = strRida.Substring(a);
                // When the value holds "//", only the text before its first '/' is kept.
                if (strTagasta.Contains("//"))
                {
                    strTagasta = strTagasta.Split('/')[0];
                }
                return strTagasta;
            }
            return "";
        }

        //Impordib projekti GEDCOM files
        public void ImpordiGEDCOM(String strFailinimi, String strProjektiNimi, String strProjektiKaust)
        {
            //Sulgeb vana projekti
            m_cRaam.SulgeProjekt();
            //Tühendab inimeste ja perekondade arrayd
            m_cRaam.m_arrGedISIK.Clear();
            // Both lists start empty, so the free-ID searches restart at 1 and xref lookups only
            // see records from this file.
            m_cRaam.m_arrGedPEREKOND.Clear();
            //Loeb fialt cahset ASCII jäitab välja char.
            Encoding enc = Encoding.ASCII;
            // This first ASCII pass is only used to read the CHAR header; ASCII also stays the
            // encoding when there is no CHAR line or its value is not one of the four handled
            // below.
            string allText = File.ReadAllText(strFailinimi, System.Text.Encoding.ASCII);

            //Char kaardilt "CHAR" pärast ja indexOF 
            if (allText.Contains("CHAR"))
            {
                // +5 skips "CHAR" and the space after it, so for "1 CHAR UTF-8" the value starts
                // at the U.
                int iCharStartIndex = allText.IndexOf("CHAR") + 5;

                if (iCharStartIndex != -1 && iCharStartIndex < allText.Length)
                {
                    // The value ends at the LF; a CR before it is trimmed, so both LF and CRLF
                    // files are read.
                    int iCharEndIndex = allText.IndexOf("\n", iCharStartIndex);
                    if (iCharEndIndex != -1)
                    {
                        // Upper-casing lets a lower-case value such as "utf-8" match the
                        // comparisons below.
                        string characterSet = allText.Substring(iCharStartIndex, iCharEndIndex - iCharStartIndex).Trim(new char[] { ' ', '\r', '\n' }).ToUpper();
                        //Vaataab encoding tüübi järge

                        if (characterSet == "ASCII")
                        {
                            enc = Encoding.ASCII;
                        }
                        else if (characterSet == "UTF-8")
                        {
                            enc = Encoding.UTF8;
                        }
                        else if (characterSet == "UNICODE")
                        {
                            enc = Encoding.Unicode;
                        }
                        else if (characterSet == "ANSI")
                        {
                            // ANSI maps to Encoding.Default, the platform's default encoding.
                            enc = Encoding.Default;
                        }
                    }
                }
            }
            //GEDCOM faili kõik read tekitatakse stringiks ja editatakse
            string[] arrRead = File.ReadAllText(strFailinimi, enc).Split('\n');
            //GEDCOM importi objectid (kas isik või perekond)
            GedISIK ged = null;
            // ged and gPer are the INDI or FAM record now being filled; at most one is non-null at
            // a time, because each level-0 line clears both before the INDI or FAM branch sets
            // one.
            GedPEREKOND gPer = null;
            //KuiKasVajaIGeTrue = true sünd kirjeldus
            bool bKasVajaIG = false;
            //KuiKasVajaŔGeTrue = true surma kirjeldus
            bool bKasVajaŔG = false;
            //KuiKesViimaneVaartusAbielu = true 
            bool bAbieluPaar = false;
            // These carry context from a level-1 event line to the level-2 lines under it: BIRT,
            // DEAT or MARR decide where DATE and PLAC go, and strViimaneVaartus lets a CONT line
            // reuse the tag before it.
            String strViimaneVaartus = "";

            //Reade lugemine
            for (int i = 0; i < arrRead.Length; i++)
            {
                // The file was split on '\n' only, so a trailing '\r' from CRLF files is removed
                // here; blank lines are skipped.
                String strRida = arrRead[i].Trim('\r');

                if (strRida == "")
                {
                    continue;
                }
                //Liigitab vastavalt tasemetele 
                string strLiik = "";
                string strLiik1 = "";
                string strLiik2 = "";
                int nTase = 0;

                // A line with no space keeps level 0 and gets no tag, so it still clears the
                // current record below.
                if (strRida.IndexOf(" ") != -1)
                {
                    int idx = strRida.IndexOf(" ");
                    string sub = strRida.Substring(0, idx);
                    //Muutuja mis sisaldab taset
                    int nSub = 0;
                    try
                    {
                        // The level is the text before the first space; a line where that is not
                        // an integer is skipped entirely.
                        nSub = int.Parse(sub);
                    }
                    catch
                    {
                        continue;
                    }

                    nTase = nSub;
                    if (strRida.Length >= 6)
                    {
                        // Tags are read from the fixed columns 2 to 5, which line up only for a
                        // one-digit level followed by one space, and lines under 6 characters get
                        // no tag; "1 SEX M" gives "SEX" both times, while "1 NAME John" gives
                        // "NAM" and "NAME".
                        strLiik1 = strRida.Substring(2, 3).Trim(new char[] { ' ' });
                        strLiik2 = strRida.Substring(2, 4).Trim(new char[] { ' ' });
                    }
                    //Kui '@' on kolmandal kohal vasakult
                    if (strRida.Length >= 3 && strRida.Substring(2, 1) == "@")
                    {
                        // For a record line such as "0 @I1@ INDI", c is the closing '@' at 5, and
                        // c + 2 skips it and the space, leaving "INDI".
                        int c = strRida.IndexOf("@", 3);
                        if (c != -1)
                        {
                            strLiik = strRida.Substring(c + 2).Trim(new char[] { ' ' });
                        }
                    }
                }
                String strVaartus = "";
                if (strLiik1 == strLiik2)
                {
                    strVaartus = strLiik1;
                }
                else
                {
                    strVaartus = strLiik2;
                }

                //Kui strliik algab @ siis tõsta selle string liiki alla
                if (strLiik != "")
                {
                    // Record lines can only reach the INDI and FAM branches below, because their
                    // tag is held in strLiik and strVaartus is cleared.
                    strVaartus = "";
                }

                //Nullib kui rida on 0
                if (nTase == 0)
                {
                    // Any level-0 line ends the current record, so lines under HEAD, TRLR or any
                    // other top-level record find both objects null and have nothing to write to.
                    ged = null;
                    gPer = null;
                }
                else if (nTase == 1)
                {
                    // Each level-1 line starts a new fact, so the event flags and the CONT tag
                    // from the previous fact are dropped.
                    bKasVajaIG = false;
                    bKasVajaŔG = false;
                    bAbieluPaar = false;
                    strViimaneVaartus = "";
                }
                if (strVaartus == "CONT")
                {
                    // CONT takes over the previous line's tag, so "1 NOTE first" followed by "2
                    // CONT second" runs the NOTE branch twice; strViimaneVaartus is set from the
                    // substituted value at the loop end, so several CONT lines in a row keep the
                    // same tag.
                    if (strViimaneVaartus != "")
                    {
                        strVaartus = strViimaneVaartus;
                    }
                }
                //Lisab täiendava aadressi rea pealt.

                if (strVaartus == "ADDR")
                {
                    if (ged != null)
                    {
                        String strTemp = TooVaartus(strRida, "ADDR");
                        // Address parts are appended to entry 0 with no separator, so CONT lines
                        // under ADDR are joined straight onto the street text.
                        ged.m_arrAADRESS[0].m_strAadress += strTemp;
                    }
                }
                else if (strVaartus == "ADR1")
                {
                    if (ged != null)
                    {
                        String strTemp = TooVaartus(strRida, "ADR1");
                        // ADR1 goes into the same field as ADDR, and export writes that field back
                        // as ADDR.
                        ged.m_arrAADRESS[0].m_strAadress += strTemp;
                    }
                }
                else if (strVaartus == "ADR2")
                {
                    if (ged != null)
                    {
                        String strTemp = TooVaartus(strRida, "ADR2");
                        ged.m_arrAADRESS[0].m_strAadress2 += strTemp;
                    }
                }
                else if (strVaartus == "CITY")
                {
                    if (ged != null)
                    {
                        String strTemp = TooVaartus(strRida, "CITY");
                        ged.m_arrAADRESS[0].m_strLinn += strTemp;
                    }
                }
                else if (strVaartus == "CTRY")
                {
                    if (ged != null)
                    {
                        String strTemp = TooVaartus(strRida, "CTRY");
                        ged.m_arrAADRESS[0].m_strMaa += strTemp;
                    }
                }
                //Kui rida on EDUC
                else if (strVaartus == "EDUC")
                {
                    if (ged != null)
                    {
                        //Lisab täiendava info inimesele
                        String strTemp = TooVaartus(strRida, "EDUC");
                        // The text goes in the fifth LisaMuudaFakt argument; export reads these
                        // Education, Citizenship, Title and Occupation facts back from
                        // m_strKirjeldus.
                        ged.LisaMuudaFakt("Education", null, null, null, strTemp, null);
                    }
                }
                //Kui rida on NATI
                else if (strVaartus == "NATI")
                {
                    if (ged != null)
                    {
                        //Lisab täiendava info inimesele
                        String strTemp = TooVaartus(strRida, "NATI");
                        ged.LisaMuudaFakt("Citizenship", null, null, null, strTemp, null);
                    }
                }
                //Kui rida on NOTE
                else if (strVaartus == "NOTE")
                {
                    if (ged != null)
                    {
                        //Lisab täiendava info inimesele
                        String strTemp = TooVaartus(strRida, "NOTE");
                        // A CONT line under NOTE adds a new line to the note.
                        String strMärkmed = ged.m_arrMÄRKMED[0].m_strMärkmed;
                        // For "1 NOTE a" followed by "2 CONT b" the note becomes "a\r\nb"; export
                        // turns each line break back into a CONT line.
                        ged.m_arrMÄRKMED[0].m_strMärkmed = strMärkmed == "" ? strTemp : strMärkmed + "\r\n" + strTemp;
                    }
                }
                //Kui rida on NPFX
                else if (strVaartus == "NPFX")
                {
                    if (ged != null)
                    {
                        //Lisab täiendava info inimesele
                        String strTemp = TooVaartus(strRida, "NPFX");
                        // Prefix and suffix are appended, so repeated NPFX or NSFX lines are
                        // concatenated.
                        ged.m_arrNIMED[0].m_strEesLiide += strTemp;
                    }
                }
                //Kui rida on NSFX
                else if (strVaartus == "NSFX")
                {
                    if (ged != null)
                    {
                        //Lisab täiendava info inimesele
                        String strTemp = TooVaartus(strRida, "NSFX");
                        ged.m_arrNIMED[0].m_strTagaLiide += strTemp;
                    }
                }
                //Kui rida on OCCU
                else if (strVaartus == "OCCU")
                {
                    if (ged != null)
                    {
                        //Lisab täiendava info inimesele
                        String strTemp = TooVaartus(strRida, "OCCU");
                        ged.LisaMuudaFakt("Occupation", null, null, null, strTemp, null);
                    }
                }
                //Kui rida on POST 
                else if (strVaartus == "POST")
                {
                    if (ged != null)
                    {
                        String strTemp = TooVaartus(strRida, "POST");
                        ged.m_arrAADRESS[0].m_strPostiindeks += strTemp;
                    }
                }
                else if (strVaartus == "TITL")
                {
                    if (ged != null)
                    {
                        String strTemp = TooVaartus(strRida, "TITL");
                        ged.LisaMuudaFakt("Title", null, null, null, strTemp, null);
                    }
                }

                //Kui rida HUSB lisa Abieluandmed
                else if (strVaartus == "HUSB")
                {
                    String strHusbandIDENT = TooIDENT(strRida);
                    // Only persons already read can be resolved, so a HUSB, WIFE or CHIL whose
                    // INDI record comes later in the file leaves that link unset.
                    int nHusbandID = TooIDIdentiJargi(strHusbandIDENT);

                    if (gPer != null && nHusbandID != 0)
                    {
                        gPer.m_ideMees.m_nID = nHusbandID;
                    }
                }
                //Kui rida Wife lisa Abieluandmed
                else if (strVaartus == "WIFE")
                {
                    String strWifeIDENT = TooIDENT(strRida);
                    int nWifeID = TooIDIdentiJargi(strWifeIDENT);

                    if (gPer != null && nWifeID != 0)
                    {
                        gPer.m_ideNaine.m_nID = nWifeID;
                    }
                }
                //Kinnitab et fail on abielupaar
                else if (strVaartus == "MARR")
                {
                    // MARR only raises the flag; its DATE and PLAC lines reach the family through
                    // the branches further down.
                    bAbieluPaar = true;
                }
                //Kui rida on CHIL
                else if (strVaartus == "CHIL")
                {
                    String strChildIDENT = TooIDENT(strRida);
                    int nChildID = TooIDIdentiJargi(strChildIDENT);

                    if (gPer != null && nChildID != 0)
                    {
                        // Children listed by CHIL go straight into the family's list as internal
                        // IDs; FAMC links are added later from the person side.
                        gPer.m_arrLapsed.Add(nChildID);
                    }
                }
                //Kui rida on FAM
                else if (strLiik == "FAM")
                {
                    // The new family is added to m_arrGedPEREKOND at once, so the next
                    // TooVabaGedPerekondID call moves past its ID.
                    gPer = new GedPEREKOND();
                    gPer.m_nID = TooVabaGedPerekondID();
                    gPer.m_strIDENT = TooIDENT(strRida);
                    m_cRaam.m_arrGedPEREKOND.Add(gPer);
                }
                //Kui rida on indi
                else if (strLiik == "INDI")
                {
                    // The person is listed at once, so later HUSB, WIFE and CHIL lines can find it
                    // by xref and the next TooVabaGedID call moves past its ID.
                    ged = new GedISIK();
                    ged.m_strIDENT = TooIDENT(strRida);
                    ged.m_IDE.m_nID = TooVabaGedID();
                    m_cRaam.m_arrGedISIK.Add(ged);
                }
                else if (strVaartus == "FAMC")
                {
                    // FAMC stores the xref of a family in which the person is a child; it is
                    // resolved after parsing, once every family has been read.
                    if (ged != null)
                    {
                        //Lisab etteantud perekoda inimesevektorile
                        ged.m_arrPERELAPS.Add(TooIDENT(strRida));
                    }
                }
                else if (strVaartus == "FAMS")
                {
                    // FAMS xrefs name families in which the person is a spouse, and they drive the
                    // spouse pairing after parsing.
                    if (ged != null)
                    {
                        //Lisab etteantud perekoda inimesevektorile
                        ged.m_arrPEREABIKAASA.Add(TooIDENT(strRida));
                    }
                }
                //Kui rida on name
                else if (strVaartus == "NAME")
                {
                    String strTemp = TooVaartus(strRida, "NAME");
                    if (ged != null)
                    {
                        //Loob gedcomi nime objekti täiendavad muutujad
                        String strEesnimi = "";
                        String strPerenimi = "";
                        //Kui nimi sisaldab / täidab need
                        if (strTemp.Contains("/"))
                        {
                            // iIndex1 keeps the first '/' and iIndex2 is overwritten up to the
                            // last one, so "John /Smith/" gives "John" and "Smith", and any text
                            // after the last '/' is dropped.
                            int iIndex1 = -1;
                            int iIndex2 = -1;
                            string str = strTemp;

                            for (int j = 0; j < str.Length; j++)
                            {
                                if (str.Substring(j, 1) == "/")
                                {
                                    if (iIndex1 == -1)
                                    {
                                        iIndex1 = j;
                                    }
                                    else
                                    {
                                        iIndex2 = j;
                                    }
                                }
                            }

                            //kui indeksit ei oleks võrdub stringiga
                            if (iIndex1 == -1 || iIndex2 == -1)
                            {
                                // With a single '/', the whole value, slash included, becomes the
                                // first name.
                                strEesnimi = strTemp;
                            }
                            else
                            {
                                //võtab ümber kaldkriipsude vahest eesnime perekonnanime
                                strEesnimi = str.Substring(0, iIndex1).Trim(new char[] { ' ' });
                                strPerenimi = str.Substring(iIndex1 + 1, iIndex2 - (iIndex1 + 1));
                            }
                        }
                        else
                        {
                            strEesnimi = strTemp;
                        }
                        //lisab nime p'rast sisendamist
                        ged.m_arrNIMED[0].m_strEesnimi = strEesnimi;
                        ged.m_arrNIMED[0].m_strPerekonnanimi = strPerenimi;
                        // The surname fills both m_strPerekonnanimi and m_strNeiupõlvenimi, and a
                        // later NAME line overwrites all three fields instead of appending.
                        ged.m_arrNIMED[0].m_strNeiupõlvenimi = strPerenimi;
                    }
                }
               
                //Kui rida on sex
                else if (strVaartus == "SEX")
                {
                    String strTemp = TooVaartus(strRida, "SEX");
                    if (ged != null)
                    {
                        //Täidab SUGU vastavalt tähele
                        if (strTemp.Contains("M"))
                        {
                            // M is tested first and by containment; men go left and women right,
                            // and unknown sex goes left, which the spouse pass uses to order a
                            // couple.
                            ged.m_SUGU = SUGU.MEES;
                            ged.m_POOL = POOL.VASAKUL;
                        }
                        else if (strTemp.Contains("F"))
                        {
                            ged.m_SUGU = SUGU.NAINE;
                            ged.m_POOL = POOL.PAREMAL;
                        }
                        else
                        {
                            ged.m_SUGU = SUGU.TEADMATA;
                            ged.m_POOL = POOL.VASAKUL;
                        }
                    }
                }
                //võta sünni andmeid
                else if (strVaartus == "BIRT")
                {
                    bKasVajaIG = true;
                }
                //Kui rida on kuupäeva järgi 
                else if (strVaartus == "DATE")
                {
                    // BIRT wins over DEAT and either wins over a marriage, although with BIRT,
                    // DEAT and MARR at level 1 only one flag is set at a time, since each level-1
                    // line clears them.
                    if (bKasVajaIG)
                    {
                        if (ged != null)
                        {
                            // Date and place arrive through separate LisaMuudaFakt calls for the
                            // same fact name, the date in the second argument and the place in the
                            // third.
                            ged.LisaMuudaFakt("Born", TooVaartus(strRida, "DATE"), null, null, null, null);
                        }
                    }
                    else if (bKasVajaŔG)
                    {
                        if (ged != null)
                        {
                            ged.LisaMuudaFakt("Death", TooVaartus(strRida, "DATE"), null, null, null, null);
                        }
                    }
                    else if (bAbieluPaar && gPer != null)
                    {
                        gPer.LisaMuudaFakt("Marriage", TooVaartus(strRida, "DATE"), null, null, null, null);
                    }
                }
                //Kui rida on koha järgi
                else if (strVaartus == "PLAC")
                {
                    if (bKasVajaIG)
                    {
                        if (ged != null)
                        {
                            ged.LisaMuudaFakt("Born", null, TooVaartus(strRida, "PLAC"), null, null, null);
                        }
                    }
                    else if (bKasVajaŔG)
                    {
                        if (ged != null)
                        {
                            ged.LisaMuudaFakt("Death", null, TooVaartus(strRida, "PLAC"), null, null, null);
                        }
                    }
                    else if (bAbieluPaar && gPer != null)
                    {
                        gPer.LisaMuudaFakt("Marriage", null, TooVaartus(strRida, "PLAC"), null, null, null);
                    }
                }
                //Kui rida on DEAT siis muudab väärtuse
                else if (strVaartus == "DEAT")
                {
                    bKasVajaŔG = true;
                }
                // Recorded after any CONT substitution, for the next line's CONT check.
                strViimaneVaartus = strVaartus;
            }
            //Kopeerime imporditud GEDCOM andmed programmi
            for (int i = 0; i < m_cRaam.m_arrGedISIK.Count; i++)
            {
                // The copies, not the Ged objects, become the project's data; the spouse pass
                // below matches on m_arrPEREABIKAASA and m_strIDENT read from these copies.
                ISIK tempISIK = m_cRaam.m_arrGedISIK[i].TooKoopia();
                m_cRaam.m_arrISIK.Add(tempISIK);
            }

            for (int i = 0; i < m_cRaam.m_arrGedPEREKOND.Count; i++)
            {
                PEREKOND tempPEREKOND = m_cRaam.m_arrGedPEREKOND[i].TooKoopia();
                m_cRaam.m_arrPEREKOND.Add(tempPEREKOND);
            }
            for (int i = 0; i < m_cRaam.m_arrISIK.Count; i++)
            {
                // Pairs every two persons that share a FAMS xref and attaches both to the family
                // with that xref; every ordered pair is visited, a person with itself included, so
                // IsikValiPerekond may be called more than once for the same person and family.
                ISIK isik = m_cRaam.m_arrISIK[i];
                for (int j = 0; j < isik.m_arrPEREABIKAASA.Count; j++)
                {
                    string strPerenimi = isik.m_arrPEREABIKAASA[j];
                    for (int k = 0; k < m_cRaam.m_arrISIK.Count; k++)
                    {
                        ISIK isik2 = m_cRaam.m_arrISIK[k];
                        for (int l = 0; l < isik2.m_arrPEREABIKAASA.Count; l++)
                        {
                            string strPerenimi2 = isik2.m_arrPEREABIKAASA[l];
                            if (strPerenimi == strPerenimi2)
                            {
                                ISIK isikVasak = null;
                                ISIK isikParem = null;
                                // The first person of the pair goes left only if its POOL is
                                // VASAKUL; otherwise the second person is taken as left without
                                // its side being checked.
                                if (isik.m_POOL == POOL.VASAKUL)
                                {
                                    isikVasak = isik;
                                    isikParem = isik2;
                                }
                                else
                                {
                                    isikVasak = isik2;
                                    isikParem = isik;
                                }

                                for (int m = 0; m < m_cRaam.m_arrPEREKOND.Count; m++)
                                {
                                    String strIDENT = m_cRaam.m_arrPEREKOND[m].m_strIDENT;

                                    //Kui string pole tühi ja ident on sama paarina võrdle IDENT
                                    if (strIDENT != "" && strIDENT == strPerenimi)
                                    {
                                        PEREKOND perekond = m_cRaam.m_arrPEREKOND[m];
                                        m_cRaam.IsikValiPerekond(isikVasak, perekond.m_nID);
                                        m_cRaam.IsikValiPerekond(isikParem, perekond.m_nID);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            for (int i = 0; i < m_cRaam.m_arrGedISIK.Count; i++)
            {
                // Resolves FAMC: for each person and each child-family xref matching a parsed
                // family, the copied family with that same xref receives the person's ID through
                // LisaLaps.
                GedISIK isik = m_cRaam.m_arrGedISIK[i];
                for (int j = 0; j < m_cRaam.m_arrGedPEREKOND.Count; j++)
                {
                    GedPEREKOND perekond = m_cRaam.m_arrGedPEREKOND[j];
                    for (int k = 0; k < isik.m_arrPERELAPS.Count; k++)
                    {
                        String strIDENT = isik.m_arrPERELAPS[k];
                        if (strIDENT != "" && strIDENT == perekond.m_strIDENT)
                        {
                            for (int l = 0; l < m_cRaam.m_arrPEREKOND.Count; l++)
                            {
                                if (m_cRaam.m_arrPEREKOND[l].m_strIDENT != "" && m_cRaam.m_arrPEREKOND[l].m_strIDENT == perekond.m_strIDENT)
                                {
                                    m_cRaam.m_arrPEREKOND[l].LisaLaps(isik.m_IDE.m_nID);
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            for (int i = 0; i < m_cRaam.m_arrPEREKOND.Count; i++)
            {
                // Gives every child of every family a parent link, with the husband on the left
                // and the wife on the right, copied from m_ideMees and m_ideNaine and marked
                // LOOMULIK; the children here come both from CHIL lines and from FAMC links.
                PEREKOND perekond = m_cRaam.m_arrPEREKOND[i];
                for (int j = 0; j < perekond.m_arrLapsed.Count; j++)
                {
                    IDE ide = new IDE();
                    ide.m_nID = perekond.m_arrLapsed[j];
                    ISIK isik = m_cRaam.TooIsik(ide);
                    VANEMAD vanemad = new VANEMAD();
                    vanemad.m_ideVasak = perekond.m_ideMees.TooKoopia();
                    vanemad.m_ideParem = perekond.m_ideNaine.TooKoopia();
                    vanemad.m_VANEMATESUGULUS = VANEMATESUGULUS.LOOMULIK;
                    isik.LisaVanemad(vanemad);
                }
            }
            // Without at least one person and one family nothing is saved and the project is
            // closed again; this check also guarantees that First() below has an element.
            if (m_cRaam.m_arrISIK.Count == 0 || m_cRaam.m_arrPEREKOND.Count == 0)
            {
                m_cRaam.SulgeProjekt();
                return;
            }
            //Looome uut projekti
            m_cRaam.m_strProjektiKaust = strProjektiKaust;
            m_cRaam.m_strProjektiNimi = strProjektiNimi;
            // CreateDirectory does nothing for a folder that already exists, so an existing
            // project folder is reused.
            Directory.CreateDirectory(m_cRaam.m_strProjektiKaust);
            Directory.CreateDirectory(m_cRaam.m_strProjektiKaust + "\\FOTOD");
            Directory.CreateDirectory(m_cRaam.m_strProjektiKaust + "\\TAUST");
            //Salvestab info faili koos nime ja kuupäevaga
            string INFO = m_cRaam.m_strProjektiNimi + "\n" + DateTime.Today.ToString("dd.MM.yyyy");
            // info.txt holds the project name and today's date in dd.MM.yyyy form, separated by
            // '\n'.
            File.WriteAllText(m_cRaam.m_strProjektiKaust + "\\info.txt", INFO);
            // The tables are created ahead of every SALVESTA call that follows.
            m_cRaam.LooAndmebaasiTabelid();
            //Salvestab seaded diagramm ja aruanne
            m_cRaam.SALVESTASeaded();
            m_cRaam.SALVESTADiagramm();
            m_cRaam.SALVESTAAruanne();
            //Salvestame isikud ja pered
            this.SalvestaIsikPere();
            // The first imported person becomes the starting point for VärskendaPerekond, after
            // which the VAATEAKEN.PUU view is shown and the window title set to the project name.
            ISIK esimeneIsik = m_cRaam.m_arrISIK.First();
            m_cRaam.VärskendaPerekond(esimeneIsik);
            m_cRaam.KuvaTegevus(VAATEAKEN.PUU);
            m_cRaam.Text = m_cRaam.m_strProjektiNimi;

        }
        //Ekspordib projekti GEDCOM failina
        public void EkspordiGEDCOM(String strFailinimi)
        {
            //Kuna algab 0 HEAD
            String strFail = "";
            //Terve fail
            strFail += "0 HEAD";
            // Every line ends in CRLF; the header declares CHAR UTF-8, which matches the encoding
            // of the final write and the UTF-8 branch of the import.
            strFail += "\r\n";
            // 1 Gedc
            strFail += "1 GEDC";
            strFail += "\r\n";
            //Versioon
            strFail += "2 VERS 5.5.1";
            strFail += "\r\n";
            //Vorming
            strFail += "2 FORM LINEAGE-LINKED";
            strFail += "\r\n";
            //tähestiku trükkimine
            strFail += "1 CHAR UTF-8";
            strFail += "\r\n";
            //Nimed ingliskeeli
            strFail += "1 LANG English";
            strFail += "\r\n";
            //Autokas
            strFail += "1 SOUR DorriNix";
            strFail += "\r\n";
            strFail += "2 NAME Family Tree Builder 2";
            strFail += "\r\n";
            // Families get xrefs F1, F2 and so on by list position, overwriting their stored
            // m_strIDENT, so the FAMC, FAMS and FAM lines written below all agree.
            for (int i = 0; i < m_cRaam.m_arrPEREKOND.Count; i++)
            {
                //Perekond GEDCOM identifaeril ID
                m_cRaam.m_arrPEREKOND[i].m_strIDENT = "F" + (i + 1).ToString();
            }
            for (int i = 0; i < m_cRaam.m_arrISIK.Count; i++)
            {
                // Person xrefs are the internal ID plus one, so ID 0 is written as @I1@ and ID 5
                // as @I6@; HUSB, WIFE and CHIL use the same offset, so the links match.
                ISIK isik = m_cRaam.m_arrISIK[i];
                //IND rea tegemine
                strFail += ("0 @I" + (isik.m_IDE.m_nID + 1).ToString() + "@ INDI");
                strFail += "\r\n";

                //Nimi, perekonnanimi kaldkriipsude vahel
                if (isik.m_SUGU == Sugupuu.objektid.SUGU.NAINE)
                {
                    // Women are written with m_strNeiupõlvenimi as the slashed surname and
                    // everyone else with m_strPerekonnanimi; if that field is empty, only the
                    // first name is written.
                    strFail += ("1 NAME " + isik.m_arrNIMED[0].m_strEesnimi);
                    if (isik.m_arrNIMED[0].m_strNeiupõlvenimi != "")
                    {
                        strFail += (" /" + isik.m_arrNIMED[0].m_strNeiupõlvenimi + "/");
                    }
                    strFail += "\r\n";
                }
                else
                {
                    strFail += ("1 NAME " + isik.m_arrNIMED[0].m_strEesnimi);
                    if (isik.m_arrNIMED[0].m_strPerekonnanimi != "")
                    {
                        strFail += (" /" + isik.m_arrNIMED[0].m_strPerekonnanimi + "/");
                    }
                    strFail += "\r\n";
                }
                //Määrab sugu F M
                if (isik.m_SUGU == Sugupuu.objektid.SUGU.NAINE)
                {
                    // Any sex other than NAINE, TEADMATA included, is written as M.
                    strFail += ("1 SEX F");
                    strFail += "\r\n";
                }
                else
                {
                    strFail += ("1 SEX M");
                    strFail += "\r\n";
                }
                FAKT fakt = isik.TooFakt("Born");
                if (fakt != null)
                {
                    // A birth or death fact is written only when it has a date or a place, and
                    // each of those sub-lines is also left out when empty.
                    if (fakt.m_strKuupäev != "" || fakt.m_strKoht != "")
                    {
                        strFail += ("1 BIRT");
                        strFail += "\r\n";
                        if (fakt.m_strKuupäev != "")
                        {
                            strFail += ("2 DATE " + fakt.m_strKuupäev);
                            strFail += "\r\n";
                        }
                        if (fakt.m_strKoht != "")
                        {
                            strFail += ("2 PLAC " + fakt.m_strKoht);
                            strFail += "\r\n";
                        }
                    }
                }
                FAKT fakt2 = isik.TooFakt("Death");
                if (fakt2 != null)
                {
                    if (fakt2.m_strKuupäev != "" || fakt2.m_strKoht != "")
                    {
                        strFail += ("1 DEAT");
                        strFail += "\r\n";
                        if (fakt2.m_strKuupäev != "")
                        {
                            strFail += ("2 DATE " + fakt2.m_strKuupäev);
                            strFail += "\r\n";
                        }
                        if (fakt2.m_strKoht != "")
                        {
                            strFail += ("2 PLAC " + fakt2.m_strKoht);
                            strFail += "\r\n";
                        }
                    }
                }
                // Each address part gets its own level-1 line and is omitted when empty; no ADR1
                // line is ever written, because import folds ADR1 into the ADDR field.
                if (isik.m_arrAADRESS[0].m_strAadress != "")
                {
                    strFail += ("1 ADDR " + isik.m_arrAADRESS[0].m_strAadress);
                    strFail += "\r\n";
                }
                if (isik.m_arrAADRESS[0].m_strAadress2 != "")
                {
                    strFail += ("1 ADR2 " + isik.m_arrAADRESS[0].m_strAadress2);
                    strFail += "\r\n";
                }
                if (isik.m_arrAADRESS[0].m_strLinn != "")
                {
                    strFail += ("1 CITY " + isik.m_arrAADRESS[0].m_strLinn);
                    strFail += "\r\n";
                }
                if (isik.m_arrAADRESS[0].m_strMaa != "")
                {
                    strFail += ("1 CTRY " + isik.m_arrAADRESS[0].m_strMaa);
                    strFail += "\r\n";
                }
                if (isik.m_arrAADRESS[0].m_strPostiindeks != "")
                {
                    strFail += ("1 POST " + isik.m_arrAADRESS[0].m_strPostiindeks);
                    strFail += "\r\n";
                }

                //Uus fakt olukord
                fakt2 = isik.TooFakt("Education");
                // These facts are written whenever they exist, even when the description is empty.
                if (fakt2 != null)
                {
                    strFail += ("1 EDUC " + fakt2.m_strKirjeldus);
                    strFail += "\r\n";
                }
                fakt2 = isik.TooFakt("Citizenship");
                if (fakt2 != null)
                {
                    strFail += ("1 NATI " + fakt2.m_strKirjeldus);
                    strFail += "\r\n";
                }
                fakt2 = isik.TooFakt("Title");
                if (fakt2 != null)
                {
                    strFail += ("1 TITL " + fakt2.m_strKirjeldus);
                    strFail += "\r\n";
                }
                if (isik.m_arrNIMED[0].m_strEesLiide != "")
                {
                    strFail += ("1 NPFX " + isik.m_arrNIMED[0].m_strEesLiide);
                    strFail += "\r\n";
                }
                if (isik.m_arrNIMED[0].m_strTagaLiide != "")
                {
                    strFail += ("1 NSFX " + isik.m_arrNIMED[0].m_strTagaLiide);
                    strFail += "\r\n";
                }
                fakt2 = isik.TooFakt("Occupation");
                if (fakt2 != null)
                {
                    strFail += ("1 OCCU " + fakt2.m_strKirjeldus);
                    strFail += "\r\n";
                }

                // A note "a\r\nb" is written as "1 NOTE a" followed by "2 CONT b"; bare '\n'
                // breaks are first turned into CRLF so both kinds split the same way.
                if (isik.m_arrMÄRKMED[0].m_strMärkmed != "")
                {
                    // Each further line of the note goes on a CONT line.
                    strFail += ("1 NOTE " + isik.m_arrMÄRKMED[0].m_strMärkmed.Replace("\r\n", "\n").Replace("\n", "\r\n2 CONT "));
                    strFail += "\r\n";
                }


                //FamC kui on laps siis gedisik
                for (int j = 0; j < m_cRaam.m_arrPEREKOND.Count; j++)
                {
                    // Because of the break, only the first family that lists the person as a child
                    // is written as FAMC.
                    PEREKOND perekond = m_cRaam.m_arrPEREKOND[j];
                    if (perekond.m_arrLapsed.Contains(isik.m_IDE.m_nID))
                    {
                        strFail += ("1 FAMC @" + perekond.m_strIDENT + "@");
                        strFail += "\r\n";
                        break;
                    }
                }
                //FAMS kui isik on perekonnas abikaasa
                for (int j = 0; j < m_cRaam.m_arrPEREKOND.Count; j++)
                {
                    // Likewise, only the first family that has the person as husband or wife,
                    // matched with OnSama, is written as FAMS.
                    PEREKOND perekond = m_cRaam.m_arrPEREKOND[j];
                    if (perekond.m_ideMees.OnSama(isik.m_IDE) || perekond.m_ideNaine.OnSama(isik.m_IDE))
                    {
                        strFail += ("1 FAMS @" + perekond.m_strIDENT + "@");
                        strFail += "\r\n";
                        break;
                    }
                }
            }
            for (int i = 0; i < m_cRaam.m_arrPEREKOND.Count; i++)
            {
                // FAM records follow all INDI records; HUSB and WIFE are written for every family
                // from their stored IDs plus one, and a MARR line is always present.
                PEREKOND perekond = m_cRaam.m_arrPEREKOND[i];

                strFail += ("0 @" + perekond.m_strIDENT + "@ FAM");
                strFail += "\r\n";
                strFail += ("1 HUSB @I" + (perekond.m_ideMees.m_nID + 1).ToString() + "@");
                strFail += "\r\n";
                strFail += ("1 WIFE @I" + (perekond.m_ideNaine.m_nID + 1).ToString() + "@");
                strFail += "\r\n";
                strFail += ("1 MARR");
                strFail += "\r\n";
                FAKT fakt = perekond.TooFakt("Marriage");
                if (fakt != null)
                {
                    // Date and place are always written when the fact exists, even if empty.
                    strFail += ("2 DATE " + fakt.m_strKuupäev);
                    strFail += "\r\n";
                    strFail += ("2 PLAC " + fakt.m_strKoht);
                    strFail += "\r\n";
                }
                for (int j = 0; j < perekond.m_arrLapsed.Count; j++)
                {
                    int nID = perekond.m_arrLapsed[j];
                    strFail += ("1 CHIL @I" + (nID + 1).ToString() + "@");
                    strFail += "\r\n";
                }

            }
            //Loob ekspordifaili UTF-8 väärtused ja sisestab kõik andmed sellele
            File.WriteAllText(strFailinimi, strFail, Encoding.UTF8);
        }



    }

}
