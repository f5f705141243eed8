/*
 * Holds report settings (a line colour, display flags and choices, a generation limit and four
 * fonts) and turns them into one string and back. TooSõne writes 22 fields in a fixed order, each
 * followed by the character with code 1, then passes the text to HEX.TooHexSõne. The string
 * constructor calls HEX.HexSõnest first and reads the pieces back by the same positions. TooKoopia
 * returns an independent copy, including new font objects. A field that is added, removed or moved
 * must change TooSõne, the string constructor and TooKoopia together.
 */
using System;

namespace Sugupuu.objektid {
  public class ARUANNEVALIKUD {
    public string m_strJooneVärv;
    public bool m_bNäitaKõikeSündmusi;
    public bool m_bNäitaAlatiFakti;
    public bool m_bNäitaLeheNumbrit;
    public bool m_bNäitaMeesLiini;
    public bool m_bKuvaIDNumbrid;
    public KUVAPERSOFOTOD m_KUVAPERSOFOTOD;
    public KUVAPÕLVKONNAD m_KUVAPÕLVKONNAD;
    /// <summary>
    /// Generation limit kept as a plain int, 3 by default, written as decimal text; nothing here
    /// checks its range.
    /// </summary>
    public int m_nPiiraPõlvkonnad;
    public bool m_bNäitaÜhteSugu;
    public PEAMISEDANDMED m_PEAMISEDANDMED;
    public NÄITAFAKTE m_NÄITAFAKTE;
    public NUMBRITESÜSTEEM m_NUMBRITESÜSTEEM;
    public bool m_bNäitaLahutusi;
    public bool m_bNäitaTaielikSundSurm;
    public bool m_bNäitaPõlvkonnaNumbrit;
    public FONDITÜÜBID m_FONTTiitel;
    public FONDITÜÜBID m_FONTNimed;
    public FONDITÜÜBID m_FONTTekst;
    public FONDITÜÜBID m_FONTMärkmed;
    public bool m_bNäitaMärkmeidLõpus;
    public bool m_bNäitaAbikaasaMärkmeidLõpus;
    /// <summary>
    /// These defaults serve a fresh settings object and are also the starting state that TooKoopia
    /// overwrites field by field.
    /// </summary>
    public ARUANNEVALIKUD() {
      m_strJooneVärv = "#C0C0C0";
      m_bNäitaKõikeSündmusi = true;
      m_bNäitaAlatiFakti = true;
      m_bNäitaLeheNumbrit = true;
      m_bNäitaMeesLiini = false;
      m_bKuvaIDNumbrid = true;
      m_KUVAPERSOFOTOD = KUVAPERSOFOTOD.ALATI;
      m_KUVAPÕLVKONNAD = KUVAPÕLVKONNAD.KOIK;
      m_nPiiraPõlvkonnad = 3;
      m_bNäitaÜhteSugu = false;
      m_PEAMISEDANDMED = PEAMISEDANDMED.KOIK;
      m_NÄITAFAKTE = NÄITAFAKTE.KOIK;
      m_NUMBRITESÜSTEEM = NUMBRITESÜSTEEM.STANDARD;
      m_bNäitaLahutusi = false;
      m_bNäitaTaielikSundSurm = false;
      m_bNäitaPõlvkonnaNumbrit = true;
      // Each font starts from the FONDITÜÜBID defaults (Arial, size 15, not bold, not italic,
      // "#000000"), and only size and style change: title 16 bold, names 13 bold, text 13 italic,
      // notes 13 plain.
      m_FONTTiitel = new FONDITÜÜBID();
      m_FONTTiitel.m_nKirjasuurus = 16;
      m_FONTTiitel.m_bPaksKiri = true;
      m_FONTNimed = new FONDITÜÜBID();
      m_FONTNimed.m_nKirjasuurus = 13;
      m_FONTNimed.m_bPaksKiri = true;
      m_FONTTekst = new FONDITÜÜBID();
      m_FONTTekst.m_nKirjasuurus = 13;
      m_FONTTekst.m_bKaldkiri = true;
      m_FONTMärkmed = new FONDITÜÜBID();
      m_FONTMärkmed.m_nKirjasuurus = 13;
      m_bNäitaMärkmeidLõpus = false;
      m_bNäitaAbikaasaMärkmeidLõpus = false;
    }
    /// <summary>
    /// Value fields and strings are assigned directly, while the four fonts are copied through
    /// their own TooKoopia, so changing a font on the copy leaves this object's fonts untouched.
    /// </summary>
    public ARUANNEVALIKUD TooKoopia() {
      ARUANNEVALIKUD cAruandevalikud = new ARUANNEVALIKUD();
      cAruandevalikud.m_strJooneVärv = m_strJooneVärv;
      cAruandevalikud.m_bNäitaKõikeSündmusi = m_bNäitaKõikeSündmusi;
      cAruandevalikud.m_bNäitaAlatiFakti = m_bNäitaAlatiFakti;
      cAruandevalikud.m_bNäitaLeheNumbrit = m_bNäitaLeheNumbrit;
      cAruandevalikud.m_bNäitaMeesLiini = m_bNäitaMeesLiini;
      cAruandevalikud.m_bKuvaIDNumbrid = m_bKuvaIDNumbrid;
      cAruandevalikud.m_KUVAPERSOFOTOD = m_KUVAPERSOFOTOD;
      cAruandevalikud.m_KUVAPÕLVKONNAD = m_KUVAPÕLVKONNAD;
      cAruandevalikud.m_nPiiraPõlvkonnad = m_nPiiraPõlvkonnad;
      cAruandevalikud.m_bNäitaÜhteSugu = m_bNäitaÜhteSugu;
      cAruandevalikud.m_PEAMISEDANDMED = m_PEAMISEDANDMED;
      cAruandevalikud.m_NÄITAFAKTE = m_NÄITAFAKTE;
      cAruandevalikud.m_NUMBRITESÜSTEEM = m_NUMBRITESÜSTEEM;
      cAruandevalikud.m_bNäitaLahutusi = m_bNäitaLahutusi;
      cAruandevalikud.m_bNäitaTaielikSundSurm = m_bNäitaTaielikSundSurm;
      cAruandevalikud.m_bNäitaPõlvkonnaNumbrit = m_bNäitaPõlvkonnaNumbrit;
      cAruandevalikud.m_FONTTiitel = m_FONTTiitel.TooKoopia();
      cAruandevalikud.m_FONTNimed = m_FONTNimed.TooKoopia();
      cAruandevalikud.m_FONTTekst = m_FONTTekst.TooKoopia();
      cAruandevalikud.m_FONTMärkmed = m_FONTMärkmed.TooKoopia();
      cAruandevalikud.m_bNäitaMärkmeidLõpus = m_bNäitaMärkmeidLõpus;
      cAruandevalikud.m_bNäitaAbikaasaMärkmeidLõpus = m_bNäitaAbikaasaMärkmeidLõpus;

      return cAruandevalikud;
    }
    /// <summary>
    /// Writes in exactly the index order the string constructor reads: booleans as "1" or "0",
    /// enums by member name, the limit as decimal text and each font as its own TooSone output.
    /// </summary>
    public string TooSõne() {
      string strTagasi;
      strTagasi = "";
      
      // The separator is the character with code 1, while fonts use code 2 inside their text, so a
      // font's own pieces never split this outer list.
      string strEraldaja = Convert.ToChar(1).ToString(); // eraldaja
      strTagasi += m_strJooneVärv + strEraldaja;
      // Every field, the last one included, is followed by a separator, so a later Split yields 23
      // pieces whose empty 23rd piece the reader never touches.
      strTagasi += m_bNäitaKõikeSündmusi ? "1" : "0"; strTagasi += strEraldaja;
      strTagasi += m_bNäitaAlatiFakti ? "1" : "0"; strTagasi += strEraldaja;
      strTagasi += m_bNäitaLeheNumbrit ? "1" : "0"; strTagasi += strEraldaja;
      strTagasi += m_bNäitaMeesLiini ? "1" : "0"; strTagasi += strEraldaja;
      strTagasi += m_bKuvaIDNumbrid ? "1" : "0"; strTagasi += strEraldaja;
      strTagasi += m_KUVAPERSOFOTOD.ToString(); strTagasi += strEraldaja;
      strTagasi += m_KUVAPÕLVKONNAD.ToString(); strTagasi += strEraldaja;
      strTagasi += m_nPiiraPõlvkonnad.ToString(); strTagasi += strEraldaja;
      strTagasi += m_bNäitaÜhteSugu ? "1" : "0"; strTagasi += strEraldaja;
      strTagasi += m_PEAMISEDANDMED.ToString(); strTagasi += strEraldaja;
      strTagasi += m_NÄITAFAKTE.ToString(); strTagasi += strEraldaja;
      strTagasi += m_NUMBRITESÜSTEEM.ToString(); strTagasi += strEraldaja;
      strTagasi += m_bNäitaLahutusi ? "1" : "0"; strTagasi += strEraldaja;
      strTagasi += m_bNäitaTaielikSundSurm ? "1" : "0"; strTagasi += strEraldaja;
      strTagasi += m_bNäitaPõlvkonnaNumbrit ? "1" : "0"; strTagasi += strEraldaja;
      strTagasi += m_FONTTiitel.TooSone(); strTagasi += strEraldaja;
      strTagasi += m_FONTNimed.TooSone(); strTagasi += strEraldaja;
      strTagasi += m_FONTTekst.TooSone(); strTagasi += strEraldaja;
      strTagasi += m_FONTMärkmed.TooSone(); strTagasi += strEraldaja;
      strTagasi += m_bNäitaMärkmeidLõpus ? "1" : "0"; strTagasi += strEraldaja;
      strTagasi += m_bNäitaAbikaasaMärkmeidLõpus ? "1" : "0"; strTagasi += strEraldaja;

      // HEX encoding is the last step, and the string constructor calls HEX.HexSõnest before it
      // splits, so the two calls must stay paired.
      strTagasi = HEX.TooHexSõne( strTagasi );
      return strTagasi;
    }
    /// <summary>
    /// With fewer than 22 pieces an IndexOutOfRangeException is thrown; a non-numeric limit or an
    /// unknown enum name throws from Int32.Parse or Enum.Parse.
    /// </summary>
    public ARUANNEVALIKUD( string strValik ) {
      strValik = HEX.HexSõnest( strValik );
      char strEraldaja = Convert.ToChar(1);
      String[] strTükid;
      strTükid = strValik.Split( strEraldaja );
      
      m_strJooneVärv = strTükid[0];
      // Only exactly "1" gives true, and any other text, empty included, reads as false.
      m_bNäitaKõikeSündmusi = (strTükid[1] == "1");
      m_bNäitaAlatiFakti = (strTükid[2] == "1");
      m_bNäitaLeheNumbrit = (strTükid[3] == "1");
      m_bNäitaMeesLiini = (strTükid[4] == "1");
      m_bKuvaIDNumbrid = (strTükid[5] == "1");
      // Enum values are matched by the member name ToString wrote, so renaming an enum member
      // makes strings saved before the rename fail to parse.
      m_KUVAPERSOFOTOD = (KUVAPERSOFOTOD)Enum.Parse(typeof( KUVAPERSOFOTOD ),strTükid[6]);
      m_KUVAPÕLVKONNAD = (KUVAPÕLVKONNAD)Enum.Parse( typeof( KUVAPÕLVKONNAD ) ,strTükid[7] );
      m_nPiiraPõlvkonnad = Int32.Parse(strTükid[8]);
      m_bNäitaÜhteSugu = (strTükid[9] == "1");
      m_PEAMISEDANDMED = (PEAMISEDANDMED)Enum.Parse( typeof( PEAMISEDANDMED ) ,strTükid[10] );
      m_NÄITAFAKTE = (NÄITAFAKTE)Enum.Parse( typeof( NÄITAFAKTE ) ,strTükid[11] );
      m_NUMBRITESÜSTEEM = (NUMBRITESÜSTEEM)Enum.Parse( typeof( NUMBRITESÜSTEEM ) ,strTükid[12] );
      m_bNäitaLahutusi = (strTükid[13] == "1");
      m_bNäitaTaielikSundSurm = (strTükid[14] == "1");
      m_bNäitaPõlvkonnaNumbrit = (strTükid[15] == "1");
      // Each font piece is passed whole to the FONDITÜÜBID string constructor, which splits it
      // again on code 2.
      m_FONTTiitel = new FONDITÜÜBID( strTükid[16] );
      m_FONTNimed = new FONDITÜÜBID( strTükid[17] );
      m_FONTTekst = new FONDITÜÜBID( strTükid[18] );
      m_FONTMärkmed = new FONDITÜÜBID( strTükid[19] );
      m_bNäitaMärkmeidLõpus = (strTükid[20] == "1");
      m_bNäitaAbikaasaMärkmeidLõpus = (strTükid[21] == "1");
    }

  }
}
