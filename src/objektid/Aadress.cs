/*
 * Plain address record of two address lines, town, county, postal code, country, a date and a
 * current-address flag, where every string starts empty rather than null, plus a field-by-field
 * copy.
 */
namespace Sugupuu.objektid {
  public class AADRESS {
    public string m_strAadress;
    public string m_strAadress2;
    public string m_strLinn;
    public string m_strMaakond;
    public string m_strPostiindeks;
    public string m_strMaa;
    public string m_strKuupäev;
    public bool m_bPraeguneAadress;
    public AADRESS() {
      m_strAadress = "";
      m_strAadress2 = "";
      m_strLinn = "";
      m_strMaakond = "";
      m_strPostiindeks = "";
      m_strMaa = "";
      m_strKuupäev = "";
      m_bPraeguneAadress = false;
    }
    /// <summary>
    /// Returns a new object, and since all fields are strings or a bool, the copy shares nothing
    /// changeable with this one.
    /// </summary>
    public AADRESS TooKoopia() {
      AADRESS cAadress = new AADRESS();
      cAadress.m_strAadress = m_strAadress;
      cAadress.m_strAadress2 = m_strAadress2;
      cAadress.m_strLinn = m_strLinn;
      cAadress.m_strMaakond = m_strMaakond;
      cAadress.m_strPostiindeks = m_strPostiindeks;
      cAadress.m_strMaa = m_strMaa;
      cAadress.m_strKuupäev = m_strKuupäev;
      cAadress.m_bPraeguneAadress = m_bPraeguneAadress;
      return cAadress;
    }
  }
}
