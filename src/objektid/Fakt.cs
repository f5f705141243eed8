/*
 * Holds one fact record (ID, type, date, age, place, description, cause, current and private
 * flags) with its list of MÄRKMED notes, and makes deep copies of it.
 */
using System.Collections.Generic;

namespace Sugupuu.objektid {
  public class FAKT {
    public int m_nID;
    public string m_strTüüp;
    public string m_strKuupäev;
    public string m_strVanus;
    public string m_strKoht;
    public string m_strKirjeldus;
    public string m_strPõhjus;
    public List<MÄRKMED> m_arrMÄRKMED;
    public bool m_bPraegune;
    public bool m_bPrivaatne;
    public FAKT() {
      m_arrMÄRKMED = new List<MÄRKMED>();
      m_nID = 0;
      m_strTüüp = "";
      m_strKuupäev = "";
      m_strVanus = "";
      m_strKoht = "";
      m_strKirjeldus = "";
      m_strPõhjus = "";
      m_bPraegune = false;
      m_bPrivaatne = false;
      // A new fact always starts with one blank MÄRKMED entry, so the list is never empty right
      // after construction.
      MÄRKMED cMärkmed = new MÄRKMED();
      m_arrMÄRKMED.Add( cMärkmed );
    }
    public FAKT TooKoopia() {
      FAKT cKoopia = new FAKT();
      cKoopia.m_nID = m_nID;
      cKoopia.m_strTüüp = m_strTüüp;
      cKoopia.m_strKuupäev = m_strKuupäev;
      cKoopia.m_strVanus = m_strVanus;
      cKoopia.m_strKoht = m_strKoht;
      cKoopia.m_strKirjeldus = m_strKirjeldus;
      cKoopia.m_strPõhjus = m_strPõhjus;
      cKoopia.m_bPraegune = m_bPraegune;
      cKoopia.m_bPrivaatne = m_bPrivaatne;
      // The copy's constructor already added a blank note, so the list is cleared first; without
      // that the copy would hold one note more than the source.
      cKoopia.m_arrMÄRKMED.Clear();
      for(int i = 0;i<m_arrMÄRKMED.Count;i++)
        cKoopia.m_arrMÄRKMED.Add( m_arrMÄRKMED[i].TooKoopia() );
      return cKoopia;
    }
  }
}
