/*
 * Holds one person's family-tree record: names, facts, addresses, contact details, notes, physical
 * details, parent pairings and selection state. It also converts the record to and from one
 * delimited string. TooSõne writes the fields in a fixed order, using control characters 0x01
 * between top-level fields, 0x02 between list items and their fields, and 0x03 between notes
 * inside a fact, then passes the result through HEX.TooHexSõne. The string constructor reads the
 * fields back in exactly that order, so the two must always change together. Fact helpers find
 * facts by type, compared case-insensitively, or by numeric ID; parent helpers keep
 * m_nValitudVanem pointing at the chosen entry of m_arrVANEMAD.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Drawing;
using Sugupuu.sisuaken.puu;

namespace Sugupuu.objektid {
    public class ISIK {
        public IDE                  m_IDE;
        public SUGU                 m_SUGU;
        public POOL                 m_POOL;
        public List<NIMED>          m_arrNIMED;
        public List<FAKT>           m_arrFAKT;
        public List<AADRESS>        m_arrAADRESS;
        public KONTAKT              m_KONTAKT;
        public List<MÄRKMED>        m_arrMÄRKMED;
        public FÜÜSILINE            m_FÜÜSILINE;
        public List<VANEMAD>        m_arrVANEMAD;
        /// <summary>
        /// Index into m_arrVANEMAD of the selected parent pair; -1 means none, and TooVanemad also
        /// treats any index at or past Count as none.
        /// </summary>
        public int                  m_nValitudVanem;
        public string               m_strMuudetudKuupäev;
        /// <summary>
        /// Serialized as a list of integers, each followed by ';', in top-level field 21.
        /// </summary>
        public List<int>            m_arrValitudPerekondID;
        /// <summary>
        /// Not written by TooSõne, so a parsed person has no photo; only TooKoopia carries it over,
        /// by cloning the bitmap.
        /// </summary>
        public Bitmap               m_bmFoto;
        public bool                 m_bPrivaatne;
        /// <summary>
        /// Neither serialized nor copied by TooKoopia, so it stays null in both a parsed and a
        /// copied person.
        /// </summary>
        public PuuKaart             m_cPuuKaart;
        /// <summary>
        /// Copied by TooKoopia but not written by TooSõne, so it is empty after parsing.
        /// </summary>
        public List<string>         m_arrPEREABIKAASA;

        /// <summary>
        /// Seeds exactly one empty NIMED, AADRESS and MÄRKMED entry, so code that reads index 0,
        /// such as TooNimi, has an entry to read, and stamps the modification time.
        /// </summary>
        public ISIK() {
            m_arrNIMED = new List<NIMED>();
            m_arrFAKT = new List<FAKT>();
            m_arrAADRESS = new List<AADRESS>();
            m_arrMÄRKMED = new List<MÄRKMED>();
            m_arrVANEMAD = new List<VANEMAD>();
            m_arrValitudPerekondID = new List<int>();
            m_arrPEREABIKAASA = new List<string>();

            m_IDE = new IDE();

            m_SUGU = SUGU.MEES;
            m_POOL = POOL.VASAKUL;

            m_KONTAKT = new KONTAKT();

            m_FÜÜSILINE = new FÜÜSILINE();

            // Starts at -1 so that TooVanemad returns null until a parent pair is chosen.
            m_nValitudVanem = -1;

            m_bPrivaatne = false;

            NIMED       nimed = new NIMED();
            m_arrNIMED.Add(nimed);

            AADRESS     aadress = new AADRESS();
            m_arrAADRESS.Add(aadress);

            MÄRKMED     märkmed = new MÄRKMED();
            m_arrMÄRKMED.Add(märkmed);

            MuudetudMuutus();
        }
        /// <summary>
        /// Rebuilds a person from TooSõne output; each index below matches the write order in
        /// TooSõne. Too few fields throw IndexOutOfRangeException, and a non-numeric ID or an
        /// unknown enum name throws from int.Parse or Enum.Parse. The modification date comes from
        /// the data and is not restamped, and nothing here fills the photo, tree card or spouse
        /// list.
        /// </summary>
        public ISIK(string strRivi) {
            // The text goes through HEX.HexSõnest before any split, mirroring the HEX.TooHexSõne
            // call at the end of TooSõne.
            strRivi = HEX.HexSõnest(strRivi);

            m_arrNIMED = new List<NIMED>();
            m_arrFAKT = new List<FAKT>();
            m_arrAADRESS = new List<AADRESS>();
            m_arrMÄRKMED = new List<MÄRKMED>();
            m_arrVANEMAD = new List<VANEMAD>();
            m_arrValitudPerekondID = new List<int>();
            m_arrPEREABIKAASA = new List<string>();

            m_IDE = new IDE();
            m_KONTAKT = new KONTAKT();
            m_FÜÜSILINE = new FÜÜSILINE();

            // These are the same three separator values TooSõne uses; each nesting level has its
            // own character, so an inner split never cuts an outer field.
            char SEITMES = (char)0x01;
            char KOLMKS = (char)0x02;
            char NELJAS = (char)0x03;

            // TooSõne ends every one of the 23 top-level fields with 0x01, so the split gives 24
            // pieces with an empty last one; only indexes 0 to 22 are read.
            string[] arrOsad = strRivi.Split(SEITMES);
            m_IDE.m_nID = int.Parse(arrOsad[0]);

            m_SUGU = (SUGU)Enum.Parse(typeof(SUGU), arrOsad[1]);

            m_POOL = (POOL)Enum.Parse(typeof(POOL), arrOsad[2]);

            // Each name record is 10 fields, each followed by 0x02, so n records split into 10n+1
            // pieces, the last one empty. Stepping by 10 while ii < Length-1 visits each record
            // once: two records give 21 pieces, so ii takes 0 and 10 and stops at 20. An empty
            // block splits into one piece and yields no names.
            string[] arrNimed = arrOsad[3].Split(KOLMKS);
            m_arrNIMED.Clear();
            for (int ii = 0; ii < arrNimed.Length - 1; ii += 10) {
                NIMED nimed = new NIMED();

                nimed.m_strEesLiide                 = arrNimed[ii + 0];
                nimed.m_strEesnimi                  = arrNimed[ii + 1];
                nimed.m_strPerekonnanimi            = arrNimed[ii + 2];
                nimed.m_strTagaLiide                = arrNimed[ii + 3];
                nimed.m_strUskliknimi               = arrNimed[ii + 4];
                nimed.m_strHüüdnimi                 = arrNimed[ii + 5];
                nimed.m_strEndineNimi               = arrNimed[ii + 6];
                nimed.m_strAlias                    = arrNimed[ii + 7];
                nimed.m_strNeiupõlvenimi            = arrNimed[ii + 8];
                nimed.m_strAbielunimi               = arrNimed[ii + 9];

                m_arrNIMED.Add(nimed);
            }

            // A fact record has 10 fields: seven plain values, then one field that holds all its
            // notes, then the current flag and the private flag.
            string[] arrFaktid = arrOsad[4].Split(KOLMKS);
            for (int ii = 0; ii < arrFaktid.Length - 1; ii += 10) {
                FAKT fakt = new FAKT();

                fakt.m_nID                          = int.Parse(arrFaktid[ii + 0]);
                fakt.m_strTüüp                      = arrFaktid[ii + 1];
                fakt.m_strKuupäev                   = arrFaktid[ii + 2];
                fakt.m_strVanus                     = arrFaktid[ii + 3];
                fakt.m_strKoht                      = arrFaktid[ii + 4];
                fakt.m_strKirjeldus                 = arrFaktid[ii + 5];
                fakt.m_strPõhjus                    = arrFaktid[ii + 6];

                // Notes inside a fact are text and flag pairs joined with 0x03, which lets them
                // sit inside a single 0x02 field; the Length-1 bound skips the empty piece after
                // the last 0x03.
                string[] arrFaktMärkmed             = arrFaktid[ii + 7].Split(NELJAS);
                // The list is cleared first so it holds only the notes read from the string.
                fakt.m_arrMÄRKMED.Clear();
                for (int jj = 0; jj < arrFaktMärkmed.Length - 1; jj += 2) {
                    MÄRKMED märkmed = new MÄRKMED();
                    märkmed.m_strMärkmed        = arrFaktMärkmed[jj];
                    // Flags are stored as "1" or "0"; any other text reads as false.
                    märkmed.m_bPrivaatne        = arrFaktMärkmed[jj + 1] == "1" ? true : false;
                    fakt.m_arrMÄRKMED.Add(märkmed);
                }
                fakt.m_bPraegune                    = arrFaktid[ii + 8] == "1" ? true : false;
                fakt.m_bPrivaatne                   = arrFaktid[ii + 9] == "1" ? true : false;

                m_arrFAKT.Add(fakt);
            }

            // An address record has 8 fields; the last one is the "1" or "0" current-address flag.
            string[] arrAadressid = arrOsad[5].Split(KOLMKS);
            for (int ii = 0; ii < arrAadressid.Length - 1; ii += 8) {
                AADRESS aadress = new AADRESS();

                aadress.m_strAadress                    = arrAadressid[ii + 0];
                aadress.m_strAadress2                   = arrAadressid[ii + 1];
                aadress.m_strLinn                       = arrAadressid[ii + 2];
                aadress.m_strMaakond                    = arrAadressid[ii + 3];
                aadress.m_strPostiindeks                = arrAadressid[ii + 4];
                aadress.m_strMaa                        = arrAadressid[ii + 5];
                aadress.m_strKuupäev                    = arrAadressid[ii + 6];
                aadress.m_bPraeguneAadress              = arrAadressid[ii + 7] == "1" ? true : false;

                m_arrAADRESS.Add(aadress);
            }

            // The five contact values are single top-level fields, not a list.
            m_KONTAKT.m_strTelefonTüüp                  = arrOsad[6];
            m_KONTAKT.m_strTelefon                      = arrOsad[7];
            m_KONTAKT.m_strTelefon2Tüüp                 = arrOsad[8];
            m_KONTAKT.m_strTelefon2                     = arrOsad[9];
            m_KONTAKT.m_strEPost                        = arrOsad[10];

            // General notes are text and flag pairs at the 0x02 level, unlike fact notes, which
            // use 0x03.
            string[] arrMärkmed                         = arrOsad[11].Split(KOLMKS);
            for (int ii = 0; ii < arrMärkmed.Length - 1; ii += 2) {
                MÄRKMED märkmed = new MÄRKMED();
                märkmed.m_strMärkmed                    = arrMärkmed[ii + 0];
                märkmed.m_bPrivaatne                    = arrMärkmed[ii + 1] == "1" ? true : false;

                m_arrMÄRKMED.Add(märkmed);
            }

            m_FÜÜSILINE.m_strPikkus                     = arrOsad[12];
            m_FÜÜSILINE.m_strKaal                       = arrOsad[13];
            m_FÜÜSILINE.m_strJuusteVärv                 = arrOsad[14];
            m_FÜÜSILINE.m_strSilmadeVärv                = arrOsad[15];
            m_FÜÜSILINE.m_strKirjeldus                  = arrOsad[16];
            m_FÜÜSILINE.m_strTervis                     = arrOsad[17];

            // Each parent pair has 3 fields: the left ID, the right ID, and the VANEMATESUGULUS
            // name as written by its ToString.
            string[] arrPerekonnad                      = arrOsad[18].Split(KOLMKS);
            for (int ii = 0; ii < arrPerekonnad.Length - 1; ii += 3) {
                VANEMAD vanemad = new VANEMAD();
                vanemad.m_ideVasak.m_nID                = int.Parse(arrPerekonnad[ii + 0]);
                vanemad.m_ideParem.m_nID                = int.Parse(arrPerekonnad[ii + 1]);
                vanemad.m_VANEMATESUGULUS               = (VANEMATESUGULUS)Enum.Parse(typeof(VANEMATESUGULUS), arrPerekonnad[ii + 2]);

                m_arrVANEMAD.Add(vanemad);
            }
            // Restores the selected pair index as written, including -1 for none.
            m_nValitudVanem                             = int.Parse(arrOsad[19]);
            m_strMuudetudKuupäev                        = arrOsad[20];

            // IDs are written as, for example, "3;7;", which splits into "3", "7" and ""; the loop
            // stops before the empty last piece.
            string[] arrPerekonnaIDd                    = arrOsad[21].Split(';');
            for (int ii = 0; ii < arrPerekonnaIDd.Length - 1; ii++) {
                m_arrValitudPerekondID.Add(int.Parse(arrPerekonnaIDd[ii]));
            }

            m_bPrivaatne                                = arrOsad[22] == "1" ? true : false;

        }
        /// <summary>
        /// Every field and every list item, including the last, is followed by its separator, and
        /// the whole string is then passed through HEX.TooHexSõne. Field values must not contain
        /// the three separator characters, or the reader will split fields in the wrong places. An
        /// empty list still writes its closing 0x01, so the field count the reader expects stays
        /// the same.
        /// </summary>
        public string TooSõne() {
            string strRida = "";
            string strSeitmes = ((char)0x01).ToString();
            string strKolmsvis = ((char)0x02).ToString();
            string strNeljas = ((char)0x03).ToString();

            strRida += m_IDE.m_nID.ToString();
            strRida += strSeitmes;

            // Enums are written by name so that Enum.Parse in the string constructor can read them
            // back.
            strRida += m_SUGU.ToString();
            strRida += strSeitmes;

            strRida += m_POOL.ToString();
            strRida += strSeitmes;

            // Each name appends 10 fields, each followed by 0x02; the 0x01 after the loop closes
            // the whole block.
            for (int ii = 0; ii < m_arrNIMED.Count; ii++) {
                NIMED nimi = m_arrNIMED[ii];
                strRida += nimi.m_strEesLiide;
                strRida += strKolmsvis;
                strRida += nimi.m_strEesnimi;
                strRida += strKolmsvis;
                strRida += nimi.m_strPerekonnanimi;
                strRida += strKolmsvis;
                strRida += nimi.m_strTagaLiide;
                strRida += strKolmsvis;
                strRida += nimi.m_strUskliknimi;
                strRida += strKolmsvis;
                strRida += nimi.m_strHüüdnimi;
                strRida += strKolmsvis;
                strRida += nimi.m_strEndineNimi;
                strRida += strKolmsvis;
                strRida += nimi.m_strAlias;
                strRida += strKolmsvis;
                strRida += nimi.m_strNeiupõlvenimi;
                strRida += strKolmsvis;
                strRida += nimi.m_strAbielunimi;
                strRida += strKolmsvis;
            }
            strRida += strSeitmes;

            for (int ii = 0; ii < m_arrFAKT.Count; ii++) {
                FAKT fakt = m_arrFAKT[ii];

                strRida += fakt.m_nID.ToString();
                strRida += strKolmsvis;
                strRida += fakt.m_strTüüp;
                strRida += strKolmsvis;
                strRida += fakt.m_strKuupäev;
                strRida += strKolmsvis;
                strRida += fakt.m_strVanus;
                strRida += strKolmsvis;
                strRida += fakt.m_strKoht;
                strRida += strKolmsvis;
                strRida += fakt.m_strKirjeldus;
                strRida += strKolmsvis;
                strRida += fakt.m_strPõhjus;
                strRida += strKolmsvis;
                // A fact's notes go into its eighth field, with 0x03 after both the text and the
                // flag; a single 0x02 then closes that field. A fact with no notes writes an empty
                // field.
                for (int jj = 0; jj < fakt.m_arrMÄRKMED.Count; jj++) {
                    MÄRKMED märkmed = fakt.m_arrMÄRKMED[jj];
                    strRida += märkmed.m_strMärkmed;
                    strRida += strNeljas;
                    strRida += märkmed.m_bPrivaatne ? "1" : "0";
                    strRida += strNeljas;
                }
                strRida += strKolmsvis;
                strRida += fakt.m_bPraegune ? "1" : "0";
                strRida += strKolmsvis;
                strRida += fakt.m_bPrivaatne ? "1" : "0";
                strRida += strKolmsvis;
            }
            strRida += strSeitmes;

            // Each address writes 8 fields, matching the step of 8 in the string constructor.
            for (int ii = 0; ii < m_arrAADRESS.Count; ii++) {
                AADRESS aadress = m_arrAADRESS[ii];
                strRida += aadress.m_strAadress;
                strRida += strKolmsvis;
                strRida += aadress.m_strAadress2;
                strRida += strKolmsvis;
                strRida += aadress.m_strLinn;
                strRida += strKolmsvis;
                strRida += aadress.m_strMaakond;
                strRida += strKolmsvis;
                strRida += aadress.m_strPostiindeks;
                strRida += strKolmsvis;
                strRida += aadress.m_strMaa;
                strRida += strKolmsvis;
                strRida += aadress.m_strKuupäev;
                strRida += strKolmsvis;
                strRida += aadress.m_bPraeguneAadress ? "1" : "0";
                strRida += strKolmsvis;
            }
            strRida += strSeitmes;

            strRida += m_KONTAKT.m_strTelefonTüüp;
            strRida += strSeitmes;
            strRida += m_KONTAKT.m_strTelefon;
            strRida += strSeitmes;
            strRida += m_KONTAKT.m_strTelefon2Tüüp;
            strRida += strSeitmes;
            strRida += m_KONTAKT.m_strTelefon2;
            strRida += strSeitmes;
            strRida += m_KONTAKT.m_strEPost;
            strRida += strSeitmes;

            // General notes use 0x02 after both the text and the flag, giving the step of 2 the
            // reader uses.
            for (int ii = 0; ii < m_arrMÄRKMED.Count; ii++) {
                MÄRKMED märkmed = m_arrMÄRKMED[ii];
                strRida += märkmed.m_strMärkmed;
                strRida += strKolmsvis;
                strRida += märkmed.m_bPrivaatne ? "1" : "0";
                strRida += strKolmsvis;
            }
            strRida += strSeitmes;

            strRida += m_FÜÜSILINE.m_strPikkus;
            strRida += strSeitmes;
            strRida += m_FÜÜSILINE.m_strKaal;
            strRida += strSeitmes;
            strRida += m_FÜÜSILINE.m_strJuusteVärv;
            strRida += strSeitmes;
            strRida += m_FÜÜSILINE.m_strSilmadeVärv;
            strRida += strSeitmes;
            strRida += m_FÜÜSILINE.m_strKirjeldus;
            strRida += strSeitmes;
            strRida += m_FÜÜSILINE.m_strTervis;
            strRida += strSeitmes;

            // Each parent pair writes its two IDs and its relation name, matching the step of 3 in
            // the reader.
            for (int ii = 0; ii < m_arrVANEMAD.Count; ii++) {
                VANEMAD vanemad = m_arrVANEMAD[ii];
                strRida += vanemad.m_ideVasak.m_nID.ToString();
                strRida += strKolmsvis;
                strRida += vanemad.m_ideParem.m_nID.ToString();
                strRida += strKolmsvis;
                strRida += vanemad.m_VANEMATESUGULUS.ToString();
                strRida += strKolmsvis;
            }
            strRida += strSeitmes;
            strRida += m_nValitudVanem.ToString();
            strRida += strSeitmes;
            strRida += m_strMuudetudKuupäev;
            strRida += strSeitmes;

            // Each ID gets its own ';' terminator, so [3, 7] becomes "3;7;".
            string strArvud = "";
            for (int ii = 0; ii < m_arrValitudPerekondID.Count; ii++) {
                strArvud += m_arrValitudPerekondID[ii].ToString() + ";";
            }
            strRida += strArvud;
            strRida += strSeitmes;

            strRida += m_bPrivaatne ? "1" : "0";
            strRida += strSeitmes;

            strRida = HEX.TooHexSõne(strRida);

            return strRida;
        }
        /// <summary>
        /// Records the current local time to the minute. Both constructors and TooKoopia leave a
        /// string that TooSõne and the string constructor pass through unchanged.
        /// </summary>
        public void MuudetudMuutus() {
            DateTime dt = DateTime.Now;
            m_strMuudetudKuupäev = dt.ToString("dd.MM.yyyy HH:mm");
        }
        /// <summary>
        /// Builds a separate copy of the person: the nested objects go through their own TooKoopia,
        /// the lists are new, and the photo is cloned.
        /// </summary>
        public ISIK TooKoopia() {
            ISIK isik = new ISIK();

            // new ISIK() has already added one empty name, address and note; clearing them keeps a
            // blank extra entry out of the copy. The fact and parent lists start empty, so they
            // need no clearing.
            isik.m_arrNIMED.Clear();
            isik.m_arrAADRESS.Clear();
            isik.m_arrMÄRKMED.Clear();

            isik.m_IDE = m_IDE.TooKoopia();
            isik.m_SUGU = m_SUGU;
            isik.m_POOL = m_POOL;
            isik.m_KONTAKT = m_KONTAKT.TooKoopia();
            isik.m_FÜÜSILINE = m_FÜÜSILINE.TooKoopia();
            isik.m_nValitudVanem = m_nValitudVanem;
            isik.m_bPrivaatne = m_bPrivaatne;

            // IDs are ints and spouse entries are strings, so copying the list contents is enough.
            isik.m_arrValitudPerekondID.AddRange(m_arrValitudPerekondID);
            isik.m_arrPEREABIKAASA.AddRange(m_arrPEREABIKAASA);

            for (int ii = 0; ii < m_arrNIMED.Count; ii++) {
                isik.m_arrNIMED.Add(m_arrNIMED[ii].TooKoopia());
            }
            for (int ii = 0; ii < m_arrFAKT.Count; ii++) {
                isik.m_arrFAKT.Add(m_arrFAKT[ii].TooKoopia());
            }
            for (int ii = 0; ii < m_arrAADRESS.Count; ii++) {
                isik.m_arrAADRESS.Add(m_arrAADRESS[ii].TooKoopia());
            }
            for (int ii = 0; ii < m_arrMÄRKMED.Count; ii++) {
                isik.m_arrMÄRKMED.Add(m_arrMÄRKMED[ii].TooKoopia());
            }
            for (int ii = 0; ii < m_arrVANEMAD.Count; ii++) {
                isik.m_arrVANEMAD.Add(m_arrVANEMAD[ii].TooKoopia());
            }

            // Overwrites the timestamp that new ISIK() set, so the copy keeps the source's
            // modification time.
            isik.m_strMuudetudKuupäev = m_strMuudetudKuupäev;

            // Bitmap.Clone over the full rectangle, in the same pixel format, gives the copy its
            // own bitmap instead of sharing the source's.
            if (m_bmFoto != null) {
                RectangleF asukoht = new RectangleF(0, 0, m_bmFoto.Width, m_bmFoto.Height);
                System.Drawing.Imaging.PixelFormat vorming = m_bmFoto.PixelFormat;
                Bitmap uusFoto = m_bmFoto.Clone(asukoht, vorming);
                isik.m_bmFoto = uusFoto;
            }

            return isik;
        }
        /// <summary>
        /// Builds a display name from the first name record only, so m_arrNIMED must hold at least
        /// one entry. For NAINE the maiden name takes the place of the surname; every other SUGU,
        /// including TEADMATA, uses the surname. Empty parts are skipped, each kept part is
        /// followed by a space, and one trailing space is then removed.
        /// </summary>
        public string TooNimi() {
            NIMED nimed = m_arrNIMED[0];
            string strRida = "";

            if (m_SUGU == SUGU.NAINE) {
                if (nimed.m_strEesLiide != "") {
                    strRida += nimed.m_strEesLiide + " ";
                }
                if (nimed.m_strEesnimi != "") {
                    strRida += nimed.m_strEesnimi + " ";
                }
                if (nimed.m_strNeiupõlvenimi != "") {
                    strRida += nimed.m_strNeiupõlvenimi + " ";
                }
                if (nimed.m_strTagaLiide != "") {
                    strRida += nimed.m_strTagaLiide + " ";
                }

                // Example: prefix "", first name "X", maiden name "Y" and suffix "" give "X Y ",
                // which is trimmed to "X Y".
                if (strRida.Length > 0 && strRida.Last() == ' ') {
                    strRida = strRida.Substring(0, strRida.Length - 1);
                }
            }
            else {
                if (nimed.m_strEesLiide != "") {
                    strRida += nimed.m_strEesLiide + " ";
                }
                if (nimed.m_strEesnimi != "") {
                    strRida += nimed.m_strEesnimi + " ";
                }
                if (nimed.m_strPerekonnanimi != "") {
                    strRida += nimed.m_strPerekonnanimi + " ";
                }
                if (nimed.m_strTagaLiide != "") {
                    strRida += nimed.m_strTagaLiide + " ";
                }

                if (strRida.Length > 0 && strRida.Last() == ' ') {
                    strRida = strRida.Substring(0, strRida.Length - 1);
                }
            }

            // If all four parts are empty, the result is "Unknown".
            if (strRida == "") {
                strRida = "Unknown";
            }

            // Line breaks and tabs inside the name fields become spaces so the name fits on one
            // line.
            strRida = strRida.Replace("\n", " ");
            strRida = strRida.Replace("\t", " ");
            strRida = strRida.Replace("\r", " ");

            return strRida;
        }
        /// <summary>
        /// Returns the smallest positive ID that no fact uses. Each time a fact already has the
        /// candidate, the candidate goes up by one and the scan starts over. Example: IDs 2, 1, 4
        /// reject 1, then 2, and return 3; an empty list returns 1.
        /// </summary>
        public int TooVabaFaktiID() {
            int nID = 1;
            bool bKogu;
            do {
                bKogu = false;
                for (int ii = 0; ii < m_arrFAKT.Count; ii++) {
                    if (m_arrFAKT[ii].m_nID == nID) {
                        nID += 1;
                        bKogu = true;
                        break;
                    }
                }
            } while (bKogu == true);
            return nID;
        }
        /// <summary>
        /// Looja uue FAKT objekti
        /// </summary>
        /// <param name="strTüüp">is mandatory</param>
        /// <param name="strKuupäev">can be null</param>
        /// <param name="strKoht">can be null</param>
        /// <param name="strVanus">can be null</param>
        /// <param name="strKirjeldus">can be null</param>
        /// <param name="strPõhjus">can be null</param>
        /// <returns>uus FAKT</returns>
        public FAKT LooUusFakt(string strTüüp, string strKuupäev, string strKoht, string strVanus, string strKirjeldus, string strPõhjus) {
            // The new fact gets a free ID from TooVabaFaktiID; null arguments leave FAKT's own
            // defaults in place. The fact is both appended to m_arrFAKT and returned.
            FAKT uusFakt = new FAKT();
            uusFakt.m_nID = TooVabaFaktiID();
            uusFakt.m_strTüüp = strTüüp;
            if (strKuupäev != null)     uusFakt.m_strKuupäev    = strKuupäev;
            if (strKoht != null)        uusFakt.m_strKoht       = strKoht;
            if (strVanus != null)       uusFakt.m_strVanus      = strVanus;
            if (strKirjeldus != null)   uusFakt.m_strKirjeldus  = strKirjeldus;
            if (strPõhjus != null)      uusFakt.m_strPõhjus     = strPõhjus;
            m_arrFAKT.Add(uusFakt);
            return uusFakt;
        }
        /// <summary>
        /// Lisa uus fakt, muuda olemasolevat
        /// </summary>
        /// <param name="strKuupäev">Can be null</param>
        /// <param name="strKoht">Can be null</param>
        /// <param name="strVanus">Can be null</param>
        /// <param name="strKirjeldus">Can be null</param>
        /// <param name="strPõhjus">Can be null</param>
        public void LisaMuudaFakt(string strTüüp, string strKuupäev, string strKoht, string strVanus, string strKirjeldus, string strPõhjus) {
            // Updates the first fact whose type matches, compared case-insensitively through
            // ToUpper. Only non-null arguments overwrite values, and the fact's ID and type stay
            // as they were.
            for (int ii = 0; ii < m_arrFAKT.Count; ii++) {
                if (m_arrFAKT[ii].m_strTüüp.ToUpper() == strTüüp.ToUpper()) {
                    FAKT       muudaFakt = m_arrFAKT[ii];
                    if (strKuupäev != null)     muudaFakt.m_strKuupäev  = strKuupäev;
                    if (strKoht != null)        muudaFakt.m_strKoht     = strKoht;
                    if (strVanus != null)       muudaFakt.m_strVanus    = strVanus;
                    if (strKirjeldus != null)   muudaFakt.m_strKirjeldus= strKirjeldus;
                    if (strPõhjus != null)      muudaFakt.m_strPõhjus   = strPõhjus;
                    return;
                }
            }
            // If no fact has this type, a new one is built the same way LooUusFakt builds it, with
            // a free ID, and appended.
            FAKT uusFakt = new FAKT();
            uusFakt.m_nID               = TooVabaFaktiID();
            uusFakt.m_strTüüp           = strTüüp;
            if (strKuupäev != null)     uusFakt.m_strKuupäev    = strKuupäev;
            if (strKoht != null)        uusFakt.m_strKoht       = strKoht;
            if (strVanus != null)       uusFakt.m_strVanus      = strVanus;
            if (strKirjeldus != null)   uusFakt.m_strKirjeldus  = strKirjeldus;
            if (strPõhjus != null)      uusFakt.m_strPõhjus     = strPõhjus;
            m_arrFAKT.Add(uusFakt);
        }
        /// <summary>
        /// Removes only the first fact whose type matches case-insensitively; other facts of the
        /// same type stay. If nothing matches, nothing happens.
        /// </summary>
        public void KustutaFakt(string strTüüp) {
            for (int ii = 0; ii < m_arrFAKT.Count; ii++) {
                if (m_arrFAKT[ii].m_strTüüp.ToUpper() == strTüüp.ToUpper()) {
                    m_arrFAKT.RemoveAt(ii);
                    return;
                }
            }
        }
        /// <summary>
        /// Removes the first fact with this ID; IDs handed out by TooVabaFaktiID are unused at the
        /// time they are given.
        /// </summary>
        public void KustutaFakt(int nID) {
            for (int ii = 0; ii < m_arrFAKT.Count; ii++) {
                if (m_arrFAKT[ii].m_nID == nID) {
                    m_arrFAKT.RemoveAt(ii);
                    return;
                }
            }
        }
        /// <summary>
        /// Never returns null: if no fact of this type exists, LooUusFakt creates an empty one and
        /// appends it, so the list grows.
        /// </summary>
        public FAKT TooLooFakt(string strTüüp) {
            for (int ii = 0; ii < m_arrFAKT.Count; ii++) {
                if (m_arrFAKT[ii].m_strTüüp.ToUpper() == strTüüp.ToUpper()) {
                    return m_arrFAKT[ii];
                }
            }
            return LooUusFakt(strTüüp, null, null, null, null, null);
        }
        /// <summary>
        /// Unlike TooLooFakt, returns null and leaves the list unchanged when no fact has this
        /// type.
        /// </summary>
        public FAKT TooFakt(string strTüüp) {
            for (int ii = 0; ii < m_arrFAKT.Count; ii++) {
                if (m_arrFAKT[ii].m_strTüüp.ToUpper() == strTüüp.ToUpper()) {
                    return m_arrFAKT[ii];
                }
            }
            return null;
        }
        public FAKT TooFakt(int nID) {
            for (int ii = 0; ii < m_arrFAKT.Count; ii++) {
                if (m_arrFAKT[ii].m_nID == nID) {
                    return m_arrFAKT[ii];
                }
            }
            return null;
        }
        /// <summary>
        /// Replaces the fact with the same ID by fakt.TooKoopia(), so the stored object is not the
        /// caller's instance. If no ID matches, nothing is added.
        /// </summary>
        public void MuudaFakt(FAKT fakt) {
            for (int ii = 0; ii < m_arrFAKT.Count; ii++) {
                if (m_arrFAKT[ii].m_nID == fakt.m_nID) {
                    m_arrFAKT[ii] = fakt.TooKoopia();
                    break;
                }
            }
        }
        public VANEMAD TooVanemad() {
            // Returns the selected pair, or null when the index is -1 or at or past Count.
            if (m_nValitudVanem == -1) return null;
            if (m_arrVANEMAD.Count > m_nValitudVanem) {
                return m_arrVANEMAD[m_nValitudVanem];
            }
            return null;
        }
        /// <summary>
        /// Matches an existing pair when both sides agree under OnSamaNulliga. A match only takes
        /// the new relation and becomes selected; otherwise a copy is appended and selected, so the
        /// caller's object is never stored.
        /// </summary>
        public void LisaVanemad(VANEMAD vanemad) {
            for (int ii = 0; ii < m_arrVANEMAD.Count; ii++) {
                VANEMAD jooksev = m_arrVANEMAD[ii];
                if (jooksev.m_ideVasak.OnSamaNulliga(vanemad.m_ideVasak) &&
                    jooksev.m_ideParem.OnSamaNulliga(vanemad.m_ideParem)) {
                    // Valik võib olla muutunud
                    jooksev.m_VANEMATESUGULUS = vanemad.m_VANEMATESUGULUS;
                    m_nValitudVanem = ii;
                    return;
                }
            }
            // Perekonda ei leitud, lisame uue
            m_arrVANEMAD.Add(vanemad.TooKoopia());
            m_nValitudVanem = m_arrVANEMAD.Count - 1;
        }
        /// <summary>
        /// Isik võib olla null, siis läheb ID 0 peale!
        /// </summary>
        public void SatiVanemad(ISIK IsikVasak, ISIK IsikParem, VANEMATESUGULUS sugulus) {
            // A null person leaves that side with ID 0.
            IDE vasakID = new IDE();
            vasakID.m_nID = 0;
            IDE paremID = new IDE();
            paremID.m_nID = 0;
            if (IsikVasak != null) vasakID = IsikVasak.m_IDE.TooKoopia();
            if (IsikParem != null) paremID = IsikParem.m_IDE.TooKoopia();

            // Otsime, oleks varem sellise peale kanne olnud
            for (int ii = 0; ii < m_arrVANEMAD.Count; ii++) {
                VANEMAD jooksev = m_arrVANEMAD[ii];
                // The first two checks complete a half-filled pair, where one side is OnPuudub,
                // instead of adding a new pair. The empty side is filled only when that person was
                // given. The checks run per entry in the order written, so the first qualifying
                // entry wins.
                if (jooksev.m_ideVasak.OnSama(vasakID) &&
                    jooksev.m_ideParem.OnPuudub()) {
                    // Valik võib olla muutunud
                    if (IsikParem != null) jooksev.m_ideParem = paremID.TooKoopia();
                    m_nValitudVanem = ii;
                    return;
                }
                if (jooksev.m_ideParem.OnSama(paremID) &&
                    jooksev.m_ideVasak.OnPuudub()) {
                    // Valik võib olla muutunud
                    if (IsikVasak != null) jooksev.m_ideVasak = vasakID.TooKoopia();
                    m_nValitudVanem = ii;
                    return;
                }
                // When both sides already match, the entry is only selected; the given relation is
                // not applied to it.
                if (jooksev.m_ideVasak.OnSama(vasakID) &&
                    jooksev.m_ideParem.OnSama(paremID)) {
                    // Valik võib olla muutunud
                    m_nValitudVanem = ii;
                    return;
                }
            }
            // Perekonda ei leitud, lisame uue
            VANEMAD uutvanemad = new VANEMAD();
            uutvanemad.m_ideVasak = vasakID.TooKoopia();
            uutvanemad.m_ideParem = paremID.TooKoopia();
            uutvanemad.m_VANEMATESUGULUS = sugulus;
            m_arrVANEMAD.Add(uutvanemad);
            m_nValitudVanem = m_arrVANEMAD.Count - 1;
        }
        /// <summary>
        /// Both persons must be non-null, because their m_IDE is read. Looks for an entry whose
        /// right parent matches and whose left side is empty, and fills in the left side.
        /// </summary>
        public void SatiVasakVanemad(ISIK IsikVasak, ISIK IsikParem, VANEMATESUGULUS sugulus) {
            for (int ii = 0; ii < m_arrVANEMAD.Count; ii++) {
                VANEMAD jooksev = m_arrVANEMAD[ii];
                if (jooksev.m_ideParem.OnSama(IsikParem.m_IDE) &&
                    jooksev.m_ideVasak.OnPuudub()) {
                    // Valik võib olla muutunud
                    jooksev.m_ideVasak = IsikVasak.m_IDE.TooKoopia();
                    m_nValitudVanem = ii;
                    return;
                }
            }
            // Perekonda ei leitud, lisame uue
            VANEMAD uutvanemad = new VANEMAD();
            uutvanemad.m_ideVasak = IsikVasak.m_IDE.TooKoopia();
            uutvanemad.m_ideParem = IsikParem.m_IDE.TooKoopia();
            uutvanemad.m_VANEMATESUGULUS = sugulus;
            LisaVanemad(uutvanemad);
        }
        /// <summary>
        /// Mirror of SatiVasakVanemad: looks for a matching left parent with an empty right side
        /// and fills in the right side; both persons must be non-null.
        /// </summary>
        public void SatiParemVanemad(ISIK IsikVasak, ISIK IsikParem, VANEMATESUGULUS sugulus) {
            for (int ii = 0; ii < m_arrVANEMAD.Count; ii++) {
                VANEMAD jooksev = m_arrVANEMAD[ii];
                if (jooksev.m_ideVasak.OnSama(IsikVasak.m_IDE) &&
                    jooksev.m_ideParem.OnPuudub()) {
                    // Valik võib olla muutunud
                    jooksev.m_ideParem = IsikParem.m_IDE.TooKoopia();
                    m_nValitudVanem = ii;
                    return;
                }
            }
            // Perekonda ei leitud, lisame uue
            VANEMAD uutvanemad = new VANEMAD();
            uutvanemad.m_ideVasak = IsikVasak.m_IDE.TooKoopia();
            uutvanemad.m_ideParem = IsikParem.m_IDE.TooKoopia();
            uutvanemad.m_VANEMATESUGULUS = sugulus;
            LisaVanemad(uutvanemad);
        }
        /// <summary>
        /// Returns the date of the first fact whose type equals FTÄHENDUSED().SÜND, compared
        /// case-insensitively, or "" when there is no such fact. A new FTÄHENDUSED is built on
        /// every pass of the loop to read SÜND.
        /// </summary>
        public string TooSundKuupaevFaktAlati() {
            for (int ii = 0; ii < m_arrFAKT.Count; ii++) {
                if (m_arrFAKT[ii].m_strTüüp.ToUpper() == new FTÄHENDUSED().SÜND.ToUpper()) {
                    return m_arrFAKT[ii].m_strKuupäev;
                }
            }
            return "";
        }
        /// <summary>
        /// Chooses the card background colour from the RaamAken according to SUGU; any value other
        /// than the three handled gives Color.Empty.
        /// </summary>
        public Color TooTaust(RaamAken raam) {
            if (m_SUGU == SUGU.MEES) {
                return raam.m_clMeesKaart;
            }
            else if (m_SUGU == SUGU.NAINE) {
                return raam.m_clNaineKaart;
            }
            else if (m_SUGU == SUGU.TEADMATA) {
                return raam.m_clTeadmataKaart;
            }
            return Color.Empty;
        }
    }
}
