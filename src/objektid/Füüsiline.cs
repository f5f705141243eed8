/*
 * Plain record of six free-text physical description fields that all start as empty strings, with
 * TooKoopia returning a new object holding the same values; strings are immutable, so the copy
 * shares nothing that can change.
 */
namespace Sugupuu.objektid {
  public class FÜÜSILINE {
    public string m_strPikkus;
    public string m_strKaal;
    public string m_strJuusteVärv;
    public string m_strSilmadeVärv;
    public string m_strKirjeldus;
    public string m_strTervis;
    public FÜÜSILINE() {
      m_strPikkus = "";
      m_strKaal = "";
      m_strJuusteVärv = "";
      m_strSilmadeVärv = "";
      m_strKirjeldus = "";
      m_strTervis = "";
    }
    public FÜÜSILINE TooKoopia() {
      FÜÜSILINE cFüüsiline = new FÜÜSILINE();
      cFüüsiline.m_strPikkus = m_strPikkus;
      cFüüsiline.m_strKaal = m_strKaal;
      cFüüsiline.m_strJuusteVärv = m_strJuusteVärv;
      cFüüsiline.m_strSilmadeVärv = m_strSilmadeVärv;
      cFüüsiline.m_strKirjeldus = m_strKirjeldus;
      cFüüsiline.m_strTervis = m_strTervis;
      return cFüüsiline;
    }
  }
}
