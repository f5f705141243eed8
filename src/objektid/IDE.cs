/*
 * Wraps an integer ID in which 0 means none. OnSama returns false whenever either side is 0, so
 * two missing IDs count as different, while OnSamaNulliga compares raw values, so 0 equals 0.
 */
namespace Sugupuu.objektid {
  public class IDE {
    public int m_nID;
    public IDE() {
      m_nID = 0;
    }
    public void SätiPuudub() {
      m_nID = 0;
    }
    public void SätiVaartus(int nID) {
      m_nID = nID;
    }
    public bool OnPuudub() {
      return m_nID == 0;
    }
    public bool OnSama(IDE ide) {
      if(ide.m_nID == 0 || m_nID == 0)
        return false;
      return ide.m_nID == m_nID;
    }
    public bool OnSamaNulliga( IDE ide ) {
      return ide.m_nID == m_nID;
    }
    public IDE TooKoopia() {
      IDE cKoopia = new IDE();
      cKoopia.m_nID = m_nID;
      return cKoopia;
    }
  }
}
