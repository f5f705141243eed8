/*
 * Models photo records. FOTO holds one image's file name, title, date, place, notes, type and size
 * plus a list of FOTOSEOTUD links, each tying two IDE values to a MÄRKRUUT rectangle, a personal
 * flag and a fact ID. FOTO.TooSone flattens all of it into one string with three nested separator
 * characters (codes 1, 2 and 3) and HEX-encodes it, and the string constructor reverses those
 * steps in the same order. A RaamAken is needed to find the image file under the project folder
 * when no size is stored. Every class here has a TooKoopia that also copies its nested objects.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace Sugupuu.objektid {
  /// <summary>
  /// Two corners kept in unscaled coordinates, stored in either order, since TooAla normalises
  /// them.
  /// </summary>
  public class MÄRKRUUT {
    public int m_nX1;
    public int m_nX2;
    public int m_nY1;
    public int m_nY2;
    public MÄRKRUUT() {
      m_nX1 = 0;
      m_nX2 = 0;
      m_nY1 = 0;
      m_nY2 = 0;
    }
    /// <summary>
    /// Scales each coordinate by nSuum percent with integer division, then takes the smaller corner
    /// as origin and the absolute differences as size. Example: X1 200, X2 100, Y1 50, Y2 150 at
    /// nSuum 50 give x 100 and 50 and y 25 and 75, so the result is Rectangle(50, 25, 50, 50).
    /// </summary>
    public Rectangle TooAla( int nSuum ) {
      int x1 = m_nX1 * nSuum / 100;
      int x2 = m_nX2 * nSuum / 100;
      int y1 = m_nY1 * nSuum / 100;
      int y2 = m_nY2 * nSuum / 100;
      return new Rectangle( x1 < x2 ? x1 : x2 ,y1 < y2 ? y1 : y2 ,Math.Abs( x2 - x1 ) ,Math.Abs( y2 - y1 ) );
    }
    /// <summary>
    /// Draws only the outline, and the offset ptNihe is added after scaling, so the offset itself
    /// is not zoomed.
    /// </summary>
    public void Joonista( Graphics g ,Color clJooneVärv ,int nSuum ,Point ptNihe ) {
      Rectangle laiskrist = TooAla( nSuum );
      laiskrist.Offset( ptNihe );
      g.DrawRectangle( new Pen( clJooneVärv ) ,laiskrist );
    }
    public MÄRKRUUT TooKoopia() {
      MÄRKRUUT cKoopia = new MÄRKRUUT();
      cKoopia.m_nX1 = m_nX1;
      cKoopia.m_nX2 = m_nX2;
      cKoopia.m_nY1 = m_nY1;
      cKoopia.m_nY2 = m_nY2;
      return cKoopia;
    }
  }
  /// <summary>
  /// One link on a photo: two IDE values where 0 means none, a marked area, a personal flag and a
  /// related fact ID that is 0 by default.
  /// </summary>
  public class FOTOSEOTUD {
    public IDE m_ide1;
    public IDE m_ide2;
    public MÄRKRUUT m_MÄRKRUUT;
    public bool m_bPersonaal;
    public int m_nSeotudFaktID;
    public FOTOSEOTUD() {
      m_ide1 = new IDE();
      m_ide2 = new IDE();
      m_MÄRKRUUT = new MÄRKRUUT();
      m_bPersonaal = false;
      m_nSeotudFaktID = 0;
    }
    /// <summary>
    /// The nested IDE and MÄRKRUUT objects are copied, not shared, so editing the copy's area or
    /// IDs leaves the original as it was.
    /// </summary>
    public FOTOSEOTUD TooKoopia() {
      FOTOSEOTUD cKoopia = new FOTOSEOTUD();
      cKoopia.m_ide1 = m_ide1.TooKoopia();
      cKoopia.m_ide2 = m_ide2.TooKoopia();
      cKoopia.m_MÄRKRUUT = m_MÄRKRUUT.TooKoopia();
      cKoopia.m_bPersonaal = m_bPersonaal;
      cKoopia.m_nSeotudFaktID = m_nSeotudFaktID;
      return cKoopia;
    }
  }
  /// <summary>
  /// Photo record; the file lives in the project's FOTOD folder.
  /// </summary>
  public class FOTO {
    public int m_nPiltID;
    public string m_strFailinimi;
    public string m_strTiitel;
    public List<FOTOSEOTUD> m_arrFOTOSEOTUD;
    public string m_strKuupäev;
    public string m_strAsukoht;
    public string m_strMärkmed;
    public FOTOTÜÜP m_FOTOTÜÜP;
    public Size m_cFotoSuurus;
    public FOTO() {
      m_arrFOTOSEOTUD = new List<FOTOSEOTUD>();
      m_nPiltID = 0;
      m_strFailinimi = "";
      m_strTiitel = "";
      m_strKuupäev = "";
      m_strAsukoht = "";
      m_strMärkmed = "";
      m_FOTOTÜÜP = FOTOTÜÜP.FOTO;
      m_cFotoSuurus = new Size(0,0);
    }
    /// <summary>
    /// Joins the project folder, FOTOD and the file name, then turns every backslash in the whole
    /// path into the platform separator: "a\b.jpg" under "/p" becomes "/p/FOTOD/a/b.jpg" where the
    /// separator is "/".
    /// </summary>
    public string TooFailiTee(RaamAken raam) {
      return Path.Combine(raam.m_strProjektiKaust, "FOTOD", m_strFailinimi).Replace('\\', Path.DirectorySeparatorChar);
    }
    /// <summary>
    /// Returns the stored size when both sides are non-zero; otherwise a FOTO-type entry opens its
    /// image to read the real size, and any other type gets 16 by 16, with nothing stored back
    /// here.
    /// </summary>
    public Size TooFotoSuurus(RaamAken raam) {
      if (m_cFotoSuurus.Width == 0 || m_cFotoSuurus.Height == 0) {
        if (m_FOTOTÜÜP == FOTOTÜÜP.FOTO) {
          // The Bitmap constructor throws when the file is missing or is not a readable image, and
          // the using block releases the file once the size has been read.
          using (Bitmap bm = new Bitmap(TooFailiTee(raam))) {
            if (bm != null)
              return bm.Size;
            else
              return new Size(1, 1);
          }
        } else
          return new Size(16, 16);
      } else {
        return m_cFotoSuurus;
      }
    }
    public string TooSone() {
      string strTagasi;
      strTagasi = "";
      // Three separator levels: code 1 between record fields, code 2 between each link's values
      // and code 3 between the four coordinates, so inner text never splits an outer level.
      string strEraldaja = Convert.ToChar(1).ToString(); // eraldaja
      string strEraldaja2 = Convert.ToChar(2).ToString(); // eraldaja
      string strEraldaja3 = Convert.ToChar(3).ToString(); // eraldaja

      strTagasi += m_nPiltID.ToString();
      strTagasi += strEraldaja;
      strTagasi += m_strFailinimi;
      strTagasi += strEraldaja;
      strTagasi += m_strTiitel;
      strTagasi += strEraldaja;
      // Each link writes five values, each ended by code 2: first IDE, second IDE, rectangle,
      // personal flag and fact ID, so two links give ten values in field 3.
      for (int i=0;i<m_arrFOTOSEOTUD.Count;i++) {
        FOTOSEOTUD foto = m_arrFOTOSEOTUD[i];
        strTagasi += foto.m_ide1.m_nID.ToString();
        strTagasi += strEraldaja2;
        strTagasi += foto.m_ide2.m_nID.ToString();
        strTagasi += strEraldaja2;

        // MÄRKRUUT
        string strMärkruut;
        strMärkruut = "";
        strMärkruut += foto.m_MÄRKRUUT.m_nX1.ToString();
        strMärkruut += strEraldaja3;
        strMärkruut += foto.m_MÄRKRUUT.m_nX2.ToString();
        strMärkruut += strEraldaja3;
        strMärkruut += foto.m_MÄRKRUUT.m_nY1.ToString();
        strMärkruut += strEraldaja3;
        strMärkruut += foto.m_MÄRKRUUT.m_nY2.ToString();
        // The coordinates also end with a code 3, so the reader's split gives five pieces and uses
        // only the first four.
        strMärkruut += strEraldaja3;
        strTagasi += strMärkruut ;
        strTagasi += strEraldaja2;

        strTagasi += foto.m_bPersonaal ? "1" : "0"; strTagasi += strEraldaja2;

        strTagasi += foto.m_nSeotudFaktID.ToString(); strTagasi += strEraldaja2;

      }
      // Closes field 3, which is empty when there are no links; the remaining six fields follow,
      // each ended by code 1, ten fields in all plus an empty tail.
      strTagasi += strEraldaja;
      strTagasi += m_strKuupäev;
      strTagasi += strEraldaja;
      strTagasi += m_strAsukoht;
      strTagasi += strEraldaja;
      strTagasi += m_strMärkmed;
      strTagasi += strEraldaja;
      strTagasi += m_FOTOTÜÜP.ToString();
      strTagasi += strEraldaja;
      strTagasi += m_cFotoSuurus.Width.ToString();
      strTagasi += strEraldaja;
      strTagasi += m_cFotoSuurus.Height.ToString();
      strTagasi += strEraldaja;

      strTagasi = HEX.TooHexSõne( strTagasi );

      return strTagasi;
    }

    /// <summary>
    /// Parses a TooSone string by decoding the HEX, splitting on code 1, reading fields by position
    /// and rebuilding the links. When the stored width or height is 0, the size is looked up at
    /// once through TooFotoSuurus, which may open the image file.
    /// </summary>
    public FOTO(string strFoto,RaamAken raam) {
      strFoto = HEX.HexSõnest( strFoto );
      m_arrFOTOSEOTUD = new List<FOTOSEOTUD>();
      m_cFotoSuurus = new Size(0, 0);

      char strEraldaja = Convert.ToChar(1);
      char strEraldaja2 = Convert.ToChar(2);
      char strEraldaja3 = Convert.ToChar(3);

      String[] strTükid;
      String[] strPersonaalid;

      strTükid = strFoto.Split( strEraldaja );
      m_nPiltID = Int32.Parse( strTükid[0] );
      m_strFailinimi = strTükid[1];
      m_strTiitel = strTükid[2];
      strPersonaalid = strTükid[3].Split(strEraldaja2);
      // Link values come in groups of five, and the split leaves one empty tail, so Length - 1
      // bounds the loop: two links give 11 pieces and passes at i = 0 and 5, while no links give
      // one empty piece and no pass.
      for (int i=0;i< strPersonaalid.Length - 1;i+=5) {
        FOTOSEOTUD seotud = new FOTOSEOTUD();
        seotud.m_ide1.SätiVaartus( Int32.Parse( strPersonaalid[i]) );
        seotud.m_ide2.SätiVaartus( Int32.Parse( strPersonaalid[i+1]) );
        // MÄRKRUUT
        String[] märkid;
        märkid = strPersonaalid[i + 2].Split(strEraldaja3);
        int x1 = Int32.Parse( märkid[0]);
        int x2 = Int32.Parse( märkid[1]);
        int y1 = Int32.Parse( märkid[2]);
        int y2 = Int32.Parse( märkid[3]);
        seotud.m_MÄRKRUUT.m_nX1 = x1;
        seotud.m_MÄRKRUUT.m_nX2 = x2;
        seotud.m_MÄRKRUUT.m_nY1 = y1;
        seotud.m_MÄRKRUUT.m_nY2 = y2;

        seotud.m_bPersonaal = (strPersonaalid[i+3] == "1");

        seotud.m_nSeotudFaktID = Int32.Parse( strPersonaalid[i + 4]);

        m_arrFOTOSEOTUD.Add( seotud );
      }
      m_strKuupäev = strTükid[4];
      m_strAsukoht = strTükid[5];
      m_strMärkmed = strTükid[6];
      // The type is matched by the enum member name TooSone wrote.
      m_FOTOTÜÜP = (FOTOTÜÜP)Enum.Parse(typeof(FOTOTÜÜP), strTükid[7]);
      m_cFotoSuurus.Width = Int32.Parse(strTükid[8]);
      m_cFotoSuurus.Height = Int32.Parse(strTükid[9]);
      if (m_cFotoSuurus.Width == 0 || m_cFotoSuurus.Height == 0)
        m_cFotoSuurus = TooFotoSuurus(raam);
    }

    /// <summary>
    /// Copies every field, the size included, and adds a copy of each link to the list that the
    /// parameterless constructor starts empty.
    /// </summary>
    public FOTO TooKoopia() {
      FOTO cKoopia = new FOTO();
      cKoopia.m_nPiltID = m_nPiltID;
      cKoopia.m_strFailinimi = m_strFailinimi;
      cKoopia.m_strTiitel = m_strTiitel;
      cKoopia.m_strKuupäev = m_strKuupäev;
      cKoopia.m_strAsukoht = m_strAsukoht;
      cKoopia.m_strMärkmed = m_strMärkmed;
      cKoopia.m_FOTOTÜÜP = m_FOTOTÜÜP;
      cKoopia.m_cFotoSuurus = m_cFotoSuurus;
      for(int i=0;i<m_arrFOTOSEOTUD.Count;i++)
        cKoopia.m_arrFOTOSEOTUD.Add(m_arrFOTOSEOTUD[i].TooKoopia());
      return cKoopia;
    }
  }
}
