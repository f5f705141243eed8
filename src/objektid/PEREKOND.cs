/*
 * Models one family record: two partner references, a relationship status, a list of dated facts,
 * notes, and child IDs. Facts are kept apart by numeric ID, which TooVabaFaktiID assigns as the
 * smallest free positive number. Lookups by type ignore case and return the first match. TooSõne
 * flattens the record into one string, using characters 1, 2 and 3 as nested separators, and
 * passes it through HEX.TooHexSõne. The string constructor calls HEX.HexSõnest and splits in the
 * same order, so the two must change together.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sugupuu.objektid
{
    public class PEREKOND
    {
        public int m_nID;
        /// <summary>
        /// Only m_nID of each partner IDE is written by TooSõne and restored by the string
        /// constructor.
        /// </summary>
        public IDE m_ideMees;
        public IDE m_ideNaine;
        public PERESTAATUS m_Staatus;
        public List<FAKT> m_arrFAKT;
        public List<MÄRKMED> m_arrMÄRKMED;
        /// <summary>
        /// Child IDs as plain ints. LisaLaps avoids duplicates, but TooKoopia's AddRange and the
        /// string constructor add IDs without that check.
        /// </summary>
        public List<int> m_arrLapsed;
        public String m_strIDENT;

        public PEREKOND()
        {
            m_arrFAKT = new List<FAKT>();
            m_arrMÄRKMED = new List<MÄRKMED>();
            m_arrLapsed = new List<int>();
            m_ideMees = new IDE();
            m_ideNaine = new IDE();
            m_Staatus = PERESTAATUS.ABIELUS;
            m_nID = 0;
            m_strIDENT = "";

            // The default constructor starts with one blank note. The string constructor starts
            // with none and takes its notes only from the data.
            MÄRKMED cMarkmed = new MÄRKMED();
            m_arrMÄRKMED.Add(cMarkmed);
        }

        /// <summary>
        /// Maps the status to an English label. A value outside the listed members yields an empty
        /// string. TooStaatusSõne does the same for an int.
        /// </summary>
        public String TooStaatus()
        {
            string strStaatus = "";
            if (m_Staatus == PERESTAATUS.ABIELUS)
            {
                strStaatus = "Married";
            }
            else if (m_Staatus == PERESTAATUS.LAHUTATUD)
            {
                strStaatus = "Divorced";
            }
            else if (m_Staatus == PERESTAATUS.LAHUSELAVAD)
            {
                strStaatus = "Soluble";
            }
            else if (m_Staatus == PERESTAATUS.LESK)
            {
                strStaatus = "Widowed";
            }
            else if (m_Staatus == PERESTAATUS.KIHLATUD)
            {
                strStaatus = "Engaged";
            }
            else if (m_Staatus == PERESTAATUS.ELUKAASLASED)
            {
                strStaatus = "Spouses";
            }
            else if (m_Staatus == PERESTAATUS.SÕBRAD)
            {
                strStaatus = "Friends";
            }
            else if (m_Staatus == PERESTAATUS.TÜHISTATUD)
            {
                strStaatus = "Canceled";
            }
            else if (m_Staatus == PERESTAATUS.TEADMATA)
            {
                strStaatus = "Unknown";
            }
            else if (m_Staatus == PERESTAATUS.MUU)
            {
                strStaatus = "Other";
            }

            return strStaatus;
        }

        /// <summary>
        /// The lists are new and each partner IDE, fact and note goes through its own TooKoopia.
        /// Child IDs are ints, so they are copied by value, and adding to or removing from the
        /// copy's lists leaves this family's lists unchanged.
        /// </summary>
        public PEREKOND TooKoopia()
        {
            PEREKOND perekond = new PEREKOND();
            perekond.m_ideMees = m_ideMees.TooKoopia();
            perekond.m_ideNaine = m_ideNaine.TooKoopia();
            perekond.m_Staatus = m_Staatus;
            perekond.m_nID = m_nID;
            perekond.m_strIDENT = m_strIDENT;

            for (int f = 0; f < m_arrFAKT.Count; f++)
            {
                perekond.m_arrFAKT.Add((FAKT)(m_arrFAKT[f].TooKoopia()));
            }
            // Clear drops the blank note the constructor added. Without it the copy would hold one
            // note more than the source.
            perekond.m_arrMÄRKMED.Clear();
            for (int i = 0; i < m_arrMÄRKMED.Count; i++)
            {
                perekond.m_arrMÄRKMED.Add((MÄRKMED)(m_arrMÄRKMED[i].TooKoopia()));
            }
            perekond.m_arrLapsed.AddRange(m_arrLapsed);

            return perekond;

        }

        /// <summary>
        /// Layout, writing S, P and MP for characters 1, 2 and 3: ID S manID S womanID S statusName
        /// S. Then come ten fields per fact, each ended by P, then S; then each family note as text
        /// P flag P, then S; then each child ID ended by P, then S. Text is joined without
        /// escaping, so the parser relies on values not containing these three characters.
        /// </summary>
        public String TooSõne()
        {
            string strRea = "";
            string strS = ((char)1).ToString();
            string strP = ((char)2).ToString();
            string strMP = ((char)3).ToString();

            strRea += m_nID.ToString();
            strRea += strS;
            strRea += m_ideMees.m_nID.ToString();
            strRea += strS;
            strRea += m_ideNaine.m_nID.ToString();
            strRea += strS;
            // Writes the enum member name, which the string constructor reads back with
            // Enum.Parse.
            strRea += m_Staatus.ToString();
            strRea += strS;

            for (int f = 0; f < m_arrFAKT.Count; f++)
            {
                FAKT fakt = m_arrFAKT[f];
                strRea += fakt.m_nID.ToString();
                strRea += strP;
                strRea += fakt.m_strTüüp.ToString();
                strRea += strP;
                strRea += fakt.m_strKuupäev;
                strRea += strP;
                strRea += fakt.m_strVanus;
                strRea += strP;
                strRea += fakt.m_strKoht;
                strRea += strP;
                strRea += fakt.m_strKirjeldus;
                strRea += strP;
                strRea += fakt.m_strPõhjus;
                strRea += strP;
                // Fact notes use MP instead of P, so the whole note list stays one P-ended field.
                // Two notes give a MP 0 MP b MP 1 MP.
                for (int m = 0; m < fakt.m_arrMÄRKMED.Count; m++)
                {
                    MÄRKMED märkmed = fakt.m_arrMÄRKMED[m];
                    strRea += märkmed.m_strMärkmed;
                    strRea += strMP;
                    strRea += (märkmed.m_bPrivaatne ? "1" : "0");
                    strRea += strMP;
                }
                strRea += strP;
                strRea += (fakt.m_bPraegune ? "1" : "0");
                strRea += strP;
                strRea += (fakt.m_bPrivaatne ? "1" : "0");
                strRea += strP;
            }
            // Closes the facts section. A family with no facts leaves this section empty.
            strRea += strS;

            for (int m = 0; m < m_arrMÄRKMED.Count; m++)
            {
                MÄRKMED märkmed = m_arrMÄRKMED[m];
                strRea += märkmed.m_strMärkmed;
                strRea += strP;
                strRea += (märkmed.m_bPrivaatne ? "1" : "0");
                strRea += strP;
            }
            strRea += strS;

            for (int i = 0; i < m_arrLapsed.Count; i++)
            {
                int nLaps = m_arrLapsed[i];
                strRea += nLaps.ToString();
                strRea += strP;
            }

            strRea += strS;

            strRea = HEX.TooHexSõne(strRea);
            return strRea;
        }

        /// <summary>
        /// Parses the format TooSõne writes. A well-formed string splits on S into eight parts, the
        /// last empty after the trailing S, and indexes 0 to 6 are read. A bad number or a missing
        /// part throws from Parse or the array indexer.
        /// </summary>
        public PEREKOND(String strPerekond)
        {
            strPerekond = HEX.HexSõnest(strPerekond);

            m_arrFAKT = new List<FAKT>();
            m_arrMÄRKMED = new List<MÄRKMED>();
            m_arrLapsed = new List<int>();

            char cS = (char)1;
            char cP = (char)2;
            char cMP = (char)3;
            m_ideMees = new IDE();
            m_ideNaine = new IDE();

            String[] strID = strPerekond.Split(cS);
            m_nID = Int32.Parse(strID[0]);

            m_ideMees.m_nID = Int32.Parse(strID[1]);
            m_ideNaine.m_nID = Int32.Parse(strID[2]);
            // Enum.Parse matches member names, so a status written by TooSõne round-trips. An
            // unknown name throws.
            m_Staatus = (PERESTAATUS)Enum.Parse(typeof(PERESTAATUS), strID[3]);
            String[] strFAKTid = strID[4].Split(cP);
            // Every fact field ends with P, so n facts split into 10n+1 parts, the last one empty,
            // and Length-1 skips it. For two facts: 21 parts, and i takes 0 and 10. An empty
            // section gives one part and no iterations.
            for (int i = 0; i < strFAKTid.Length - 1; i += 10)
            {
                FAKT fakt = new FAKT();
                fakt.m_nID = Int32.Parse(strFAKTid[i]);
                fakt.m_strTüüp = strFAKTid[i + 1];
                fakt.m_strKuupäev = strFAKTid[i + 2];
                fakt.m_strVanus = strFAKTid[i + 3];
                fakt.m_strKoht = strFAKTid[i + 4];
                fakt.m_strKirjeldus = strFAKTid[i + 5];
                fakt.m_strPõhjus = strFAKTid[i + 6];
                string[] strMärkmedid = strFAKTid[i + 7].Split(cMP);
                // The fact's note list is cleared first, so it holds only the parsed notes.
                fakt.m_arrMÄRKMED.Clear();
                // The same trailing-separator rule applies: k notes give 2k+1 parts, read as
                // text/flag pairs.
                for (int m = 0; m < strMärkmedid.Length - 1; m += 2)
                {
                    MÄRKMED märkmed = new MÄRKMED();
                    märkmed.m_strMärkmed = strMärkmedid[m];
                    märkmed.m_bPrivaatne = (strMärkmedid[m + 1] == "1");
                    fakt.m_arrMÄRKMED.Add(märkmed);
                }
                fakt.m_bPraegune = (strFAKTid[i + 8] == "1" ? true : false);
                fakt.m_bPrivaatne = (strFAKTid[i + 9] == "1" ? true : false);

                m_arrFAKT.Add(fakt);
            }

            String[] strMärkmedid2 = strID[5].Split(cP);
            // Family notes are text P flag P pairs, so the loop steps by 2 and stops before the
            // empty tail.
            for (int i = 0; i < strMärkmedid2.Length - 1; i += 2)
            {
                MÄRKMED märkmed = new MÄRKMED();
                märkmed.m_strMärkmed = strMärkmedid2[i];
                märkmed.m_bPrivaatne = (strMärkmedid2[i + 1] == "1");
                m_arrMÄRKMED.Add(märkmed);
            }

            String[] strLapsed = strID[6].Split(cP);
            // Each child ID ends with P, so the loop stops one short to skip the empty last part.
            for (int i = 0; i < strLapsed.Length - 1; i++)
            {
                m_arrLapsed.Add(int.Parse(strLapsed[i]));
            }
        }

        /// <summary>
        /// Returns the smallest positive integer not used as a fact ID. Each hit bumps n and
        /// restarts the scan, so list order does not matter. With IDs 2, 1, 4, n becomes 2, then 3,
        /// and a full scan with no match returns 3.
        /// </summary>
        public int TooVabaFaktiID()
        {
            int n = 1;

            Boolean bVaataAgainUuesti = false;
            do
            {
                bVaataAgainUuesti = false;
                for (int f = 0; f < m_arrFAKT.Count; f++)
                {
                    if (m_arrFAKT[f].m_nID == n)
                    {
                        n++;
                        bVaataAgainUuesti = true;
                        break;
                    }
                }

            } while (bVaataAgainUuesti == true);

            return n;
        }

        /// <summary>
        /// Appends and returns a new fact of the given type with a fresh ID. Null arguments leave
        /// those FAKT fields at their defaults. An existing fact of the same type is not checked
        /// for.
        /// </summary>
        public FAKT LooUusFakt(String strTüüp, String strKuupäev, String strKoht, String strVanus, String strKirjeldus, String strPõhjus)
        {
            FAKT fakt = new FAKT();
            fakt.m_nID = TooVabaFaktiID();
            fakt.m_strTüüp = strTüüp;

            if (strKuupäev != null) fakt.m_strKuupäev = strKuupäev;
            if (strKoht != null) fakt.m_strKoht = strKoht;
            if (strVanus != null) fakt.m_strVanus = strVanus;
            if (strKirjeldus != null) fakt.m_strKirjeldus = strKirjeldus;
            if (strPõhjus != null) fakt.m_strPõhjus = strPõhjus;

            m_arrFAKT.Add(fakt);

            return fakt;
        }

        /// <summary>
        /// Upsert by type. The first fact whose type matches, ignoring case, gets each non-null
        /// argument written and keeps its other fields. If none matches, a new fact is appended as
        /// in LooUusFakt, but not returned.
        /// </summary>
        public void LisaMuudaFakt(String strTüüp, String strKuupäev, String strKoht, String strVanus, String strKirjeldus, String strPõhjus)
        {
            for (int f = 0; f < m_arrFAKT.Count; f++)
            {
                if (m_arrFAKT[f].m_strTüüp.ToUpper() == strTüüp.ToUpper())
                {
                    FAKT fakt = m_arrFAKT[f];
                    if (strKuupäev != null) fakt.m_strKuupäev = strKuupäev;
                    if (strKoht != null) fakt.m_strKoht = strKoht;
                    if (strVanus != null) fakt.m_strVanus = strVanus;
                    if (strKirjeldus != null) fakt.m_strKirjeldus = strKirjeldus;
                    if (strPõhjus != null) fakt.m_strPõhjus = strPõhjus;

                    return;
                }
            }
            FAKT fakt2 = new FAKT();
            fakt2.m_nID = TooVabaFaktiID();
            fakt2.m_strTüüp = strTüüp;

            if (strKuupäev != null) fakt2.m_strKuupäev = strKuupäev;
            if (strKoht != null) fakt2.m_strKoht = strKoht;
            if (strVanus != null) fakt2.m_strVanus = strVanus;
            if (strKirjeldus != null) fakt2.m_strKirjeldus = strKirjeldus;
            if (strPõhjus != null) fakt2.m_strPõhjus = strPõhjus;

            m_arrFAKT.Add(fakt2);
        }

        /// <summary>
        /// Removes the first fact with this ID. An unknown ID is ignored.
        /// </summary>
        public void KustutaFakt(int nID)
        {
            for (int f = 0; f < m_arrFAKT.Count; f++)
            {
                if (m_arrFAKT[f].m_nID == nID)
                {
                    m_arrFAKT.RemoveAt(f);
                    return;
                }
            }
        }


        /// <summary>
        /// Get-or-create: returns the first fact of this type, ignoring case, or appends an empty
        /// one through LooUusFakt.
        /// </summary>
        public FAKT TooLooFakt(String strTüüp)
        {
            for (int f = 0; f < m_arrFAKT.Count; f++)
            {
                if (m_arrFAKT[f].m_strTüüp.ToUpper() == strTüüp.ToUpper())
                {
                    return m_arrFAKT[f];
                }
            }
            return LooUusFakt(strTüüp, null, null, null, null, null);
        }

        /// <summary>
        /// Like TooLooFakt, but returns null instead of creating a fact.
        /// </summary>
        public FAKT TooFakt(String strTüüp)
        {
            for (int f = 0; f < m_arrFAKT.Count; f++)
            {
                if (m_arrFAKT[f].m_strTüüp.ToUpper() == strTüüp.ToUpper())
                {
                    return m_arrFAKT[f];
                }
            }
            return null;
        }

        public FAKT TooFakt(int nID)
        {
            for (int f = 0; f < m_arrFAKT.Count; f++)
            {
                if (m_arrFAKT[f].m_nID == nID)
                {
                    return m_arrFAKT[f];
                }
            }
            return null;
        }

        /// <summary>
        /// Replaces the stored fact that has the same ID with the argument's TooKoopia result, not
        /// the argument itself. An unmatched ID changes nothing.
        /// </summary>
        public void MuudaFakt(FAKT fakt)
        {
            for (int f = 0; f < m_arrFAKT.Count; f++)
            {
                if (m_arrFAKT[f].m_nID == fakt.m_nID)
                {
                    m_arrFAKT[f] = fakt.TooKoopia();
                    return;
                }
            }
        }
        /// <summary>
        /// Joins the partners' names found through RaamAken.TooIsik. Both found gives A and B, one
        /// gives just that name, and neither gives an empty string.
        /// </summary>
        public String TooNimi(RaamAken raam)
        {
            ISIK isikMees = raam.TooIsik(m_ideMees);
            ISIK isikNaine = raam.TooIsik(m_ideNaine);

            String sõne = "";
            if (isikMees != null) sõne += isikMees.TooNimi();
            if ((isikMees != null) && (isikNaine != null)) sõne += " and ";
            if (isikNaine != null) sõne += isikNaine.TooNimi();

            return sõne;
        }

        /// <summary>
        /// Appends a child ID only once. Repeated calls with the same ID do nothing.
        /// </summary>
        public void LisaLaps(int nID)
        {
            if (!m_arrLapsed.Contains(nID))
            {
                m_arrLapsed.Add(nID);
            }
        }

        /// <summary>
        /// Same labels as TooStaatus, but for a status held as an int. An int matching no member
        /// gives an empty string.
        /// </summary>
        public static string TooStaatusSõne(int nStaatus)
        {
            string strStaatus = "";
            if (nStaatus == (int)(PERESTAATUS.ABIELUS))
            {
                strStaatus = "Married";
            }
            else if (nStaatus == (int)(PERESTAATUS.LAHUTATUD))
            {
                strStaatus = "Divorced";
            }
            else if (nStaatus == (int)(PERESTAATUS.LAHUSELAVAD))
            {
                strStaatus = "Soluble";
            }
            else if (nStaatus == (int)(PERESTAATUS.LESK))
            {
                strStaatus = "Widowed";
            }
            else if (nStaatus == (int)(PERESTAATUS.KIHLATUD))
            {
                strStaatus = "Engaged";
            }
            else if (nStaatus == (int)(PERESTAATUS.ELUKAASLASED))
            {
                strStaatus = "Spouses";
            }
            else if (nStaatus == (int)(PERESTAATUS.SÕBRAD))
            {
                strStaatus = "Friends";
            }
            else if (nStaatus == (int)(PERESTAATUS.TÜHISTATUD))
            {
                strStaatus = "Canceled";
            }
            else if (nStaatus == (int)(PERESTAATUS.TEADMATA))
            {
                strStaatus = "Unknown";
            }
            else if (nStaatus == (int)(PERESTAATUS.MUU))
            {
                strStaatus = "Other";
            }
            return strStaatus;
        }
    }
}
