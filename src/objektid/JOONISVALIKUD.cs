/*
 * Holds every drawing option for a chart in public fields, and the parameterless constructor sets
 * their defaults. TooSone joins the options into one text and passes it through HEX.TooHexSõne.
 * Each value in that text is followed by a U+0001 character, and each item of the fact list is
 * followed by U+0002. The string constructor runs its input through HEX.HexSõnest, splits it on
 * the same characters and reads each slot back by a fixed index, so the write order in TooSone and
 * the read indexes must change together. TooKoopia returns a separate copy, and the remaining
 * methods map the border and frame indexes to resource bitmaps or their widths, or load a
 * background picture from the project folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Sugupuu.Properties;

namespace Sugupuu.objektid
{
    public class JOONISVALIKUD
    {
        public KUVAISIKUD m_KUVAISIKUD;
        /// <summary>
        /// Selected fact names. All of them are saved into slot 22 with U+0002 between items, so no
        /// item may contain U+0001 or U+0002, or the slots after it shift when read back.
        /// </summary>
        public List<string> m_arrValitudFaktid;
        public bool m_bHävitatudAbiPunktiir;
        public bool m_bJoonistaVari;
        public bool m_bKuvaAsukoht;
        public bool m_bKuvaKirjeldus;
        public bool m_bKuvaKuupäev;
        public bool m_bKuvaPereFaktid;

        public bool m_bKuvaSurmaPõhjus;

        public bool m_bKuvaTagaKujutis;

        public bool m_bKuvaTagaRaam;

        public bool m_bPaigutaJoonisPrintLehele;

        public bool m_bVanemadAdoKasuPunktiir;
        public int m_nAbiVaheJoonPaksus;
        public int m_nFotoRaam;
        /// <summary>
        /// Zero-based border choice: TooKaardiServ adds one and maps 0..9 to joon1..joon10.
        /// </summary>
        public int m_nGraafilineServ;
        public int m_nJoonePaksus;
        public int m_nKastiveVaheJoonPaksus;
        public int m_nKuvaKaardidUldarv;
        public int m_nPaberiKõrgus;
        public int m_nPaberiLaius;
        public int m_nTagaKujutisLabipaistvus;
        public int m_nTagaKujutisMahuta;

        /// <summary>
        /// Zero-based frame choice: TooJooniseServ adds one and maps 0..9 to raam1..raam10.
        /// </summary>
        public int m_nTagaRaam;
        public int m_nVariPaksus;
        public DIAGRAMMKUJUNDUS m_Kujundus;
        public KUVAGENERATSIOON m_KuvaGeneratsioon;
        public KASTISERV m_KaardiServ;

        public FONDITÜÜBID m_FONTTiitel;
        public FONDITÜÜBID m_FONTNimed;
        public FONDITÜÜBID m_FONTFaktPealdis;
        public FONDITÜÜBID m_FONTFaktTekst;
        public FONDITÜÜBID m_FONTJalus;

        /// <summary>
        /// The ...Värv strings in this block hold HTML colour text in "#RRGGBB" form, the same form
        /// ColorTranslator.ToHtml produces. TooSone writes them as they are.
        /// </summary>
        public string m_strAbiVaheJoonVärv;
        public string m_strJooneVärv;
        public string m_strKastiveVaheJoonVärv;
        public string m_strMeesTagaVärv;
        public string m_strNaineTagaVärv;
        public string m_strPaberiNimi;
        public string m_strTagaKujutisFail;
        public string m_strTagaplaaniVärv;
        public string m_strTeadmataTagaVärv;
        public string m_strTiitel;
        public string m_strUksikTagaVärv;
        public string m_strVariVärv;
        public DIAGRAMMORIENT m_Orientatsioon;
        public FAKTPEALDIS m_Pealdis;

        public NÄITAISIKUFOTOSID m_NäitaIsikuFotosid;

        public PERSOFOTOSUURUS m_PersoFotoSuurus;

        public KASTTAGAVARV m_TagaplaanVärv;

        /// <summary>
        /// Gives every field a value, so a new object can go straight to TooSone, TooKoopia or the
        /// width methods. With the default m_Kujundus, m_KaardiServ and m_nJoonePaksus,
        /// TooKaardiServ returns 1. With m_bKuvaTagaRaam true and m_nTagaRaam 0, TooJooniseServ
        /// returns the width of raam1.
        /// </summary>
        public JOONISVALIKUD()
        {
            m_KUVAISIKUD = KUVAISIKUD.ESIVANEMAD;
            // The list must exist before TooSone or TooKoopia runs, because both read it without a
            // null check.
            m_arrValitudFaktid = new List<string>();
            m_strTiitel = "";

            m_KuvaGeneratsioon = KUVAGENERATSIOON.ÜLDARV;
            m_nKuvaKaardidUldarv = 3;

            m_NäitaIsikuFotosid = NÄITAISIKUFOTOSID.ALATI;
            m_PersoFotoSuurus = PERSOFOTOSUURUS.SUUR;
            m_Orientatsioon = DIAGRAMMORIENT.HORI;
            m_bPaigutaJoonisPrintLehele = false;
            m_Kujundus = DIAGRAMMKUJUNDUS.TAVALINE;
            m_KaardiServ = KASTISERV.JOON;
            m_nJoonePaksus = 0;
            m_strJooneVärv = "#000000";
            m_nGraafilineServ = 0;
            m_bJoonistaVari = false;
            m_nVariPaksus = 0;
            m_strVariVärv = "#000000";

            m_TagaplaanVärv = KASTTAGAVARV.ÜKSIK;
            m_strUksikTagaVärv = "#FFFFFF";
            // ToHtml writes each component as two hex digits, so 170,200,255 becomes "#AAC8FF".
            // That matches the literal "#RRGGBB" defaults around it, and the string constructor
            // reads it back as plain text.
            m_strMeesTagaVärv = ColorTranslator.ToHtml(Color.FromArgb(170, 200, 255)); // 170,200,255
            m_strNaineTagaVärv = ColorTranslator.ToHtml(Color.FromArgb(255, 240, 200)); // 255 240 200
            m_strTeadmataTagaVärv = ColorTranslator.ToHtml(Color.FromArgb(220, 220, 220)); // 220 220 220

            m_nFotoRaam = 0;

            m_Pealdis = FAKTPEALDIS.PIKK;
            m_bKuvaKirjeldus = true;
            m_bKuvaKuupäev = true;
            m_bKuvaAsukoht = true;
            m_bKuvaSurmaPõhjus = false;
            m_bKuvaPereFaktid = false;

            m_strTagaplaaniVärv = "#FFFFCC"; // 255 255 204
            m_bKuvaTagaKujutis = false;
            m_strTagaKujutisFail = "";
            m_nTagaKujutisMahuta = 0;
            m_nTagaKujutisLabipaistvus = 0;

            m_bKuvaTagaRaam = true;
            m_nTagaRaam = 0;

            m_nKastiveVaheJoonPaksus = 0;
            m_strKastiveVaheJoonVärv = "#C0C0C0";
            m_nAbiVaheJoonPaksus = 0;
            m_strAbiVaheJoonVärv = "#C0C0C0";

            m_bHävitatudAbiPunktiir = true;
            m_bVanemadAdoKasuPunktiir = false;

            // Each text role gets its own FONDITÜÜBID instance, so changing one role's font leaves
            // the others alone. Only the size is set here, plus bold for names and fact captions.
            m_FONTTiitel = new FONDITÜÜBID();
            m_FONTTiitel.m_nKirjasuurus = 20;
            m_FONTNimed = new FONDITÜÜBID();
            m_FONTNimed.m_nKirjasuurus = 14;
            m_FONTNimed.m_bPaksKiri = true;
            m_FONTFaktPealdis = new FONDITÜÜBID();
            m_FONTFaktPealdis.m_nKirjasuurus = 12;
            m_FONTFaktPealdis.m_bPaksKiri = true;
            m_FONTFaktTekst = new FONDITÜÜBID();
            m_FONTFaktTekst.m_nKirjasuurus = 12;
            m_FONTJalus = new FONDITÜÜBID();
            m_FONTJalus.m_nKirjasuurus = 11;

            // The paper name, width and height are set together. TooSone saves them as the last
            // three slots, 47 to 49.
            m_strPaberiNimi = "A4";
            m_nPaberiLaius = 827;
            m_nPaberiKõrgus = 1169;
        }

        /// <summary>
        /// Builds the copy through the parameterless constructor and then overwrites every field,
        /// so no default is left in it. Any field added to the class must also be added here, or
        /// the copy keeps its constructor default. The fact names are appended to the copy's own
        /// new list, so adding or removing facts on the copy does not change this object's list.
        /// </summary>
        public JOONISVALIKUD TooKoopia()
        {
            var VK = new JOONISVALIKUD();

            VK.m_KUVAISIKUD = m_KUVAISIKUD;
            VK.m_strTiitel = m_strTiitel;
            VK.m_KuvaGeneratsioon = m_KuvaGeneratsioon;
            VK.m_nKuvaKaardidUldarv = m_nKuvaKaardidUldarv;
            VK.m_NäitaIsikuFotosid = m_NäitaIsikuFotosid;
            VK.m_PersoFotoSuurus = m_PersoFotoSuurus;
            VK.m_Orientatsioon = m_Orientatsioon;
            VK.m_bPaigutaJoonisPrintLehele = m_bPaigutaJoonisPrintLehele;
            VK.m_Kujundus = m_Kujundus;
            VK.m_KaardiServ = m_KaardiServ;
            VK.m_nJoonePaksus = m_nJoonePaksus;
            VK.m_strJooneVärv = m_strJooneVärv;
            VK.m_nGraafilineServ = m_nGraafilineServ;
            VK.m_bJoonistaVari = m_bJoonistaVari;
            VK.m_nVariPaksus = m_nVariPaksus;
            VK.m_strVariVärv = m_strVariVärv;
            VK.m_TagaplaanVärv = m_TagaplaanVärv;
            VK.m_strUksikTagaVärv = m_strUksikTagaVärv;
            VK.m_strMeesTagaVärv = m_strMeesTagaVärv;
            VK.m_strNaineTagaVärv = m_strNaineTagaVärv;
            VK.m_strTeadmataTagaVärv = m_strTeadmataTagaVärv;
            VK.m_nFotoRaam = m_nFotoRaam;
            VK.m_arrValitudFaktid.AddRange(m_arrValitudFaktid);
            VK.m_Pealdis = m_Pealdis;
            VK.m_bKuvaKirjeldus = m_bKuvaKirjeldus;
            VK.m_bKuvaKuupäev = m_bKuvaKuupäev;
            VK.m_bKuvaAsukoht = m_bKuvaAsukoht;
            VK.m_bKuvaSurmaPõhjus = m_bKuvaSurmaPõhjus;
            VK.m_bKuvaPereFaktid = m_bKuvaPereFaktid;
            VK.m_strTagaplaaniVärv = m_strTagaplaaniVärv;
            VK.m_bKuvaTagaKujutis = m_bKuvaTagaKujutis;
            VK.m_strTagaKujutisFail = m_strTagaKujutisFail;
            VK.m_nTagaKujutisMahuta = m_nTagaKujutisMahuta;
            VK.m_nTagaKujutisLabipaistvus = m_nTagaKujutisLabipaistvus;
            VK.m_bKuvaTagaRaam = m_bKuvaTagaRaam;
            VK.m_nTagaRaam = m_nTagaRaam;
            VK.m_nKastiveVaheJoonPaksus = m_nKastiveVaheJoonPaksus;
            VK.m_strKastiveVaheJoonVärv = m_strKastiveVaheJoonVärv;
            VK.m_nAbiVaheJoonPaksus = m_nAbiVaheJoonPaksus;
            VK.m_strAbiVaheJoonVärv = m_strAbiVaheJoonVärv;
            VK.m_bHävitatudAbiPunktiir = m_bHävitatudAbiPunktiir;
            VK.m_bVanemadAdoKasuPunktiir = m_bVanemadAdoKasuPunktiir;
            // Fonts go through FONDITÜÜBID.TooKoopia instead of sharing the reference, so the copy
            // holds its own font objects.
            VK.m_FONTTiitel = m_FONTTiitel.TooKoopia();
            VK.m_FONTNimed = m_FONTNimed.TooKoopia();
            VK.m_FONTFaktPealdis = m_FONTFaktPealdis.TooKoopia();
            VK.m_FONTFaktTekst = m_FONTFaktTekst.TooKoopia();
            VK.m_FONTJalus = m_FONTJalus.TooKoopia();
            VK.m_strPaberiNimi = m_strPaberiNimi;
            VK.m_nPaberiLaius = m_nPaberiLaius;
            VK.m_nPaberiKõrgus = m_nPaberiKõrgus;

            return VK;
        }

        /// <summary>
        /// Returns a width from the card border settings. Only the TAVALINE design yields a
        /// non-zero value; every other design returns 0.
        /// </summary>
        public int TooKaardiServ()
        {
            var nRetVal = 0;
            if (m_Kujundus == DIAGRAMMKUJUNDUS.TAVALINE)
            {
                if (m_KaardiServ == KASTISERV.JOON) // joon
                {
                    // A line border is its thickness plus one, so m_nJoonePaksus 0 gives 1 and 2
                    // gives 3.
                    nRetVal += m_nJoonePaksus + 1;
                }
                else
                {
                    Bitmap bm = null;
                    // The index is one-based, so m_nGraafilineServ 0 picks joon1 and 9 picks
                    // joon10. A value outside 0..9 leaves bm null, and reading Width then throws
                    // NullReferenceException. This is the same 1..10 mapping TooJoon uses.
                    var nServ = m_nGraafilineServ + 1;
                    if (nServ == 1) bm = Resources.joon1;
                    if (nServ == 2) bm = Resources.joon2;
                    if (nServ == 3) bm = Resources.joon3;
                    if (nServ == 4) bm = Resources.joon4;
                    if (nServ == 5) bm = Resources.joon5;
                    if (nServ == 6) bm = Resources.joon6;
                    if (nServ == 7) bm = Resources.joon7;
                    if (nServ == 8) bm = Resources.joon8;
                    if (nServ == 9) bm = Resources.joon9;
                    if (nServ == 10) bm = Resources.joon10;
                    // The width comes from the bitmap itself, so the result follows the size of
                    // the chosen resource image.
                    nRetVal = bm.Width;
                }
            }

            return nRetVal;
        }

        /// <summary>
        /// Returns 0 when m_bKuvaTagaRaam is false. Otherwise it returns the pixel width of the
        /// frame bitmap chosen by m_nTagaRaam.
        /// </summary>
        public int TooJooniseServ()
        {
            var nRetVal = 0;
            if (m_bKuvaTagaRaam)
            {
                Bitmap bm = null;
                // The index is one-based: m_nTagaRaam 0 picks raam1 and 9 picks raam10. A value
                // outside 0..9 leaves bm null, and bm.Width throws NullReferenceException. This is
                // the same mapping TooRaam uses for 1..10.
                var nServ = m_nTagaRaam + 1;
                if (nServ == 1) bm = Resources.raam1;
                if (nServ == 2) bm = Resources.raam2;
                if (nServ == 3) bm = Resources.raam3;
                if (nServ == 4) bm = Resources.raam4;
                if (nServ == 5) bm = Resources.raam5;
                if (nServ == 6) bm = Resources.raam6;
                if (nServ == 7) bm = Resources.raam7;
                if (nServ == 8) bm = Resources.raam8;
                if (nServ == 9) bm = Resources.raam9;
                if (nServ == 10) bm = Resources.raam10;
                nRetVal = bm.Width;
            }

            return nRetVal;
        }

        /// <summary>
        /// Writes 50 values in a fixed order, each followed by U+0001. The text therefore ends with
        /// a separator, and splitting it gives 51 parts, the last one empty. Enums are written by
        /// their ToString name, booleans as "1" or "0", and integers with ToString. Text fields are
        /// written unescaped, so a title, colour, file name or paper name holding U+0001 would
        /// break the slot count when read back.
        /// </summary>
        public string TooSone()
        {
            var strRetVal = "";
            var eraldaja_1 = '\x0001'.ToString();
            var eraldaja_2 = '\x0002'.ToString();

            strRetVal += m_KUVAISIKUD.ToString();
            strRetVal += eraldaja_1;
            strRetVal += m_strTiitel;
            strRetVal += eraldaja_1;
            strRetVal += m_KuvaGeneratsioon.ToString();
            strRetVal += eraldaja_1;
            strRetVal += m_nKuvaKaardidUldarv.ToString();
            strRetVal += eraldaja_1;
            strRetVal += m_NäitaIsikuFotosid.ToString();
            strRetVal += eraldaja_1;
            strRetVal += m_PersoFotoSuurus.ToString();
            strRetVal += eraldaja_1;
            strRetVal += m_Orientatsioon.ToString();
            strRetVal += eraldaja_1;
            strRetVal += m_bPaigutaJoonisPrintLehele ? "1" : "0";
            strRetVal += eraldaja_1;
            strRetVal += m_Kujundus.ToString();
            strRetVal += eraldaja_1;
            strRetVal += m_KaardiServ.ToString();
            strRetVal += eraldaja_1;
            strRetVal += m_nJoonePaksus.ToString();
            strRetVal += eraldaja_1;
            strRetVal += m_strJooneVärv;
            strRetVal += eraldaja_1;
            strRetVal += m_nGraafilineServ.ToString();
            strRetVal += eraldaja_1;
            strRetVal += m_bJoonistaVari ? "1" : "0";
            strRetVal += eraldaja_1;
            strRetVal += m_nVariPaksus.ToString();
            strRetVal += eraldaja_1;
            strRetVal += m_strVariVärv;
            strRetVal += eraldaja_1;
            strRetVal += m_TagaplaanVärv.ToString();
            strRetVal += eraldaja_1;
            strRetVal += m_strUksikTagaVärv;
            strRetVal += eraldaja_1;
            strRetVal += m_strMeesTagaVärv;
            strRetVal += eraldaja_1;
            strRetVal += m_strNaineTagaVärv;
            strRetVal += eraldaja_1;
            strRetVal += m_strTeadmataTagaVärv;
            strRetVal += eraldaja_1;
            strRetVal += m_nFotoRaam.ToString();
            strRetVal += eraldaja_1;
            // Each fact is followed by U+0002, so ["A","B"] becomes A, U+0002, B, U+0002. An empty
            // list leaves slot 22 empty, with the U+0001 after it.
            for (var x = 0; x < m_arrValitudFaktid.Count; x++)
            {
                var ss = m_arrValitudFaktid[x];
                strRetVal += ss;
                strRetVal += eraldaja_2;
            }

            strRetVal += eraldaja_1;
            strRetVal += m_Pealdis.ToString();
            strRetVal += eraldaja_1;
            strRetVal += m_bKuvaKirjeldus ? "1" : "0";
            strRetVal += eraldaja_1;
            strRetVal += m_bKuvaKuupäev ? "1" : "0";
            strRetVal += eraldaja_1;
            strRetVal += m_bKuvaAsukoht ? "1" : "0";
            strRetVal += eraldaja_1;
            strRetVal += m_bKuvaSurmaPõhjus ? "1" : "0";
            strRetVal += eraldaja_1;
            strRetVal += m_bKuvaPereFaktid ? "1" : "0";
            strRetVal += eraldaja_1;
            strRetVal += m_strTagaplaaniVärv;
            strRetVal += eraldaja_1;
            strRetVal += m_bKuvaTagaKujutis ? "1" : "0";
            strRetVal += eraldaja_1;
            strRetVal += m_strTagaKujutisFail;
            strRetVal += eraldaja_1;
            strRetVal += m_nTagaKujutisMahuta.ToString();
            strRetVal += eraldaja_1;
            strRetVal += m_nTagaKujutisLabipaistvus.ToString();
            strRetVal += eraldaja_1;
            strRetVal += m_bKuvaTagaRaam ? "1" : "0";
            strRetVal += eraldaja_1;
            strRetVal += m_nTagaRaam.ToString();
            strRetVal += eraldaja_1;
            strRetVal += m_nKastiveVaheJoonPaksus.ToString();
            strRetVal += eraldaja_1;
            strRetVal += m_strKastiveVaheJoonVärv;
            strRetVal += eraldaja_1;
            strRetVal += m_nAbiVaheJoonPaksus.ToString();
            strRetVal += eraldaja_1;
            strRetVal += m_strAbiVaheJoonVärv;
            strRetVal += eraldaja_1;
            strRetVal += m_bHävitatudAbiPunktiir ? "1" : "0";
            strRetVal += eraldaja_1;
            strRetVal += m_bVanemadAdoKasuPunktiir ? "1" : "0";
            strRetVal += eraldaja_1;
            // The text from each font's own TooSone fills one slot, and the string constructor
            // passes that slot unchanged to FONDITÜÜBID(string).
            strRetVal += m_FONTTiitel.TooSone();
            strRetVal += eraldaja_1;
            strRetVal += m_FONTNimed.TooSone();
            strRetVal += eraldaja_1;
            strRetVal += m_FONTFaktPealdis.TooSone();
            strRetVal += eraldaja_1;
            strRetVal += m_FONTFaktTekst.TooSone();
            strRetVal += eraldaja_1;
            strRetVal += m_FONTJalus.TooSone();
            strRetVal += eraldaja_1;
            strRetVal += m_strPaberiNimi;
            strRetVal += eraldaja_1;
            strRetVal += m_nPaberiLaius.ToString();
            strRetVal += eraldaja_1;
            strRetVal += m_nPaberiKõrgus.ToString();
            strRetVal += eraldaja_1;

            strRetVal = HEX.TooHexSõne(strRetVal);

            return strRetVal;
        }

        /// <summary>
        /// Rebuilds the options from text made by TooSone. It does not chain to the parameterless
        /// constructor and sets every field itself, so no value falls back to a default. Fewer than
        /// 50 parts throws IndexOutOfRangeException. An unknown or empty enum name makes Enum.Parse
        /// throw ArgumentException, and a non-numeric slot makes int.Parse throw FormatException.
        /// </summary>
        public JOONISVALIKUD(string strValik)
        {
            strValik = HEX.HexSõnest(strValik);

            // The list is created here because this constructor skips the parameterless one.
            m_arrValitudFaktid = new List<string>();
            var eraldaja_1 = '\x0001';
            var eraldaja_2 = '\x0002';

            var arrOsad = strValik.Split(eraldaja_1);
            m_KUVAISIKUD = (KUVAISIKUD) Enum.Parse(typeof(KUVAISIKUD), arrOsad[0]);
            m_strTiitel = arrOsad[1];
            m_KuvaGeneratsioon = (KUVAGENERATSIOON) Enum.Parse(typeof(KUVAGENERATSIOON), arrOsad[2]);
            m_nKuvaKaardidUldarv = int.Parse(arrOsad[3]);
            m_NäitaIsikuFotosid = (NÄITAISIKUFOTOSID) Enum.Parse(typeof(NÄITAISIKUFOTOSID), arrOsad[4]);
            m_PersoFotoSuurus = (PERSOFOTOSUURUS) Enum.Parse(typeof(PERSOFOTOSUURUS), arrOsad[5]);
            m_Orientatsioon = (DIAGRAMMORIENT) Enum.Parse(typeof(DIAGRAMMORIENT), arrOsad[6]);
            // Only the exact text "1" gives true; "0", an empty slot or any other text gives
            // false. The same rule holds for every boolean slot below.
            m_bPaigutaJoonisPrintLehele = arrOsad[7] == "1" ? true : false;
            m_Kujundus = (DIAGRAMMKUJUNDUS) Enum.Parse(typeof(DIAGRAMMKUJUNDUS), arrOsad[8]);
            m_KaardiServ = (KASTISERV) Enum.Parse(typeof(KASTISERV), arrOsad[9]);
            m_nJoonePaksus = int.Parse(arrOsad[10]);
            m_strJooneVärv = arrOsad[11];
            m_nGraafilineServ = int.Parse(arrOsad[12]);
            m_bJoonistaVari = arrOsad[13] == "1" ? true : false;
            m_nVariPaksus = int.Parse(arrOsad[14]);
            m_strVariVärv = arrOsad[15];
            m_TagaplaanVärv = (KASTTAGAVARV) Enum.Parse(typeof(KASTTAGAVARV), arrOsad[16]);
            m_strUksikTagaVärv = arrOsad[17];
            m_strMeesTagaVärv = arrOsad[18];
            m_strNaineTagaVärv = arrOsad[19];
            m_strTeadmataTagaVärv = arrOsad[20];
            m_nFotoRaam = int.Parse(arrOsad[21]);
            // Splitting "A", U+0002, "B", U+0002 gives ["A","B",""]. The loop stops before the
            // trailing empty part and adds A and B. For an empty slot the split gives a single ""
            // part, so the loop runs zero times and the list stays empty.
            var arrFaktid = arrOsad[22].Split(eraldaja_2);
            for (var x = 0; x < arrFaktid.Length - 1; x++)
            {
                var strFakt = arrFaktid[x];
                m_arrValitudFaktid.Add(strFakt);
            }

            m_Pealdis = (FAKTPEALDIS) Enum.Parse(typeof(FAKTPEALDIS), arrOsad[23]);
            m_bKuvaKirjeldus = arrOsad[24] == "1" ? true : false;
            m_bKuvaKuupäev = arrOsad[25] == "1" ? true : false;
            m_bKuvaAsukoht = arrOsad[26] == "1" ? true : false;
            m_bKuvaSurmaPõhjus = arrOsad[27] == "1" ? true : false;
            m_bKuvaPereFaktid = arrOsad[28] == "1" ? true : false;
            m_strTagaplaaniVärv = arrOsad[29];
            m_bKuvaTagaKujutis = arrOsad[30] == "1" ? true : false;
            m_strTagaKujutisFail = arrOsad[31];
            m_nTagaKujutisMahuta = int.Parse(arrOsad[32]);
            m_nTagaKujutisLabipaistvus = int.Parse(arrOsad[33]);
            m_bKuvaTagaRaam = arrOsad[34] == "1" ? true : false;
            m_nTagaRaam = int.Parse(arrOsad[35]);
            m_nKastiveVaheJoonPaksus = int.Parse(arrOsad[36]);
            m_strKastiveVaheJoonVärv = arrOsad[37];
            m_nAbiVaheJoonPaksus = int.Parse(arrOsad[38]);
            m_strAbiVaheJoonVärv = arrOsad[39];
            m_bHävitatudAbiPunktiir = arrOsad[40] == "1" ? true : false;
            m_bVanemadAdoKasuPunktiir = arrOsad[41] == "1" ? true : false;
            // Each font slot holds one font's serialized text, in the order title, names, fact
            // caption, fact text, footer.
            m_FONTTiitel = new FONDITÜÜBID(arrOsad[42]);
            m_FONTNimed = new FONDITÜÜBID(arrOsad[43]);
            m_FONTFaktPealdis = new FONDITÜÜBID(arrOsad[44]);
            m_FONTFaktTekst = new FONDITÜÜBID(arrOsad[45]);
            m_FONTJalus = new FONDITÜÜBID(arrOsad[46]);
            m_strPaberiNimi = arrOsad[47];
            m_nPaberiLaius = int.Parse(arrOsad[48]);
            m_nPaberiKõrgus = int.Parse(arrOsad[49]);
        }

        /// <summary>
        /// Loads foto.png from the TAUST folder under raam.m_strProjektiKaust. The path is built
        /// only from that folder, not from any field of this object. On any failure to open or
        /// decode the file, it shows the exception message in a message box and returns null, so
        /// callers must handle null.
        /// </summary>
        public Bitmap TooTagaplaaniKujutis(RaamAken raam)
        {
            // For a project folder X the path is X\TAUST\foto.png. FileMode.Open throws if the
            // file does not exist, and the catch below handles that.
            var fileName = raam.m_strProjektiKaust + "\\TAUST" + "\\foto.png";
            FileStream fs1 = null;
            try
            {
                // The stream is closed in finally, so the Bitmap read from it is copied first and
                // the returned copy does not need the stream.
                fs1 = new FileStream(fileName, FileMode.Open);
                // The using disposes the stream-backed original as soon as the copy is made, so
                // only the copy outlives the method.
                using (var bitAlgne = new Bitmap(fs1))
                {
                    var bit = new Bitmap(bitAlgne);
                    return bit;
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user and not rethrown, so control falls through to the
                // null return after finally has run.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // fs1 stays null when the FileStream constructor throws, so this check skips
                // closing a stream that was never opened.
                if (fs1 != null)
                {
                    fs1.Close();
                    fs1.Dispose();
                }
            }

            return null;
        }

        /// <summary>
        /// Maps 1..10 to raam1..raam10 and returns null for any other n. Callers pass a one-based
        /// number, unlike the zero-based m_nTagaRaam, to which TooJooniseServ adds one itself.
        /// </summary>
        public Bitmap TooRaam(int n)
        {
            if (n == 1) return Resources.raam1;
            if (n == 2) return Resources.raam2;
            if (n == 3) return Resources.raam3;
            if (n == 4) return Resources.raam4;
            if (n == 5) return Resources.raam5;
            if (n == 6) return Resources.raam6;
            if (n == 7) return Resources.raam7;
            if (n == 8) return Resources.raam8;
            if (n == 9) return Resources.raam9;
            if (n == 10) return Resources.raam10;
            return null;
        }

        /// <summary>
        /// Maps 1..10 to joon1..joon10 and returns null for any other n. This matches the mapping
        /// TooKaardiServ applies after adding one to m_nGraafilineServ.
        /// </summary>
        public Bitmap TooJoon(int n)
        {
            if (n == 1) return Resources.joon1;
            if (n == 2) return Resources.joon2;
            if (n == 3) return Resources.joon3;
            if (n == 4) return Resources.joon4;
            if (n == 5) return Resources.joon5;
            if (n == 6) return Resources.joon6;
            if (n == 7) return Resources.joon7;
            if (n == 8) return Resources.joon8;
            if (n == 9) return Resources.joon9;
            if (n == 10) return Resources.joon10;
            return null;
        }
    }
}
