/*
 * Describes one font setting (family name, size, bold, italic and an HTML-style colour string) and
 * builds GDI+ Font, Color and SolidBrush objects from it. TooSone writes the setting as text ended
 * by code-2 separators, and the string constructor reads it back by position, which is the form
 * ARUANNEVALIKUD nests inside its own string for its four fonts.
 */
using System;
using System.Drawing;

namespace Sugupuu.objektid {
  public class FONDITÜÜBID {
    public string m_strKirjatüüp;
    public int m_nKirjasuurus;
    public bool m_bPaksKiri;
    public bool m_bKaldkiri;
    public string m_strKirjavärv;
    public FONDITÜÜBID() {
      m_strKirjatüüp = "Arial";
      m_nKirjasuurus = 15;
      m_bPaksKiri = false;
      m_bKaldkiri = false;
      m_strKirjavärv = "#000000";
    }
    public FONDITÜÜBID TooKoopia() {
      FONDITÜÜBID cFont = new FONDITÜÜBID();
      cFont.m_strKirjatüüp = m_strKirjatüüp;
      cFont.m_nKirjasuurus = m_nKirjasuurus;
      cFont.m_bPaksKiri = m_bPaksKiri;
      cFont.m_bKaldkiri = m_bKaldkiri;
      cFont.m_strKirjavärv = m_strKirjavärv;
      return cFont;
    }
    /// <summary>
    /// The colour text, such as "#000000", is parsed through ColorTranslator.FromHtml again on
    /// every call.
    /// </summary>
    public Color TooKirjavärv() {
      return System.Drawing.ColorTranslator.FromHtml( m_strKirjavärv );
    }
    public SolidBrush TooPintsel() {
      return new SolidBrush( System.Drawing.ColorTranslator.FromHtml( m_strKirjavärv ) );
    }
    /// <summary>
    /// The bold and italic flags are OR-ed into one style, and if the family does not offer that
    /// combination the font is built at the same size in the family's default style instead.
    /// </summary>
    public Font TooFont() {
      FontStyle style = new FontStyle();
      if(m_bPaksKiri)
        style |= FontStyle.Bold;
      if(m_bKaldkiri)
        style |= FontStyle.Italic;
      Font font = null;
      // FontFamily throws ArgumentException when no installed family has this name, so an unknown
      // m_strKirjatüüp fails here.
      FontFamily fontfamily = new FontFamily( m_strKirjatüüp );
      if(fontfamily.IsStyleAvailable( style ))
        font = new Font( fontfamily ,m_nKirjasuurus,style );
      else
        font = new Font( fontfamily ,m_nKirjasuurus );
      return font;
    }
    /// <summary>
    /// Works like TooFont but scales the size as a percentage in float arithmetic: size 13 with
    /// fSuum 150 gives 13 * 150 / 100 = 19.5, fraction kept.
    /// </summary>
    public Font TooFont( float fSuum ) {
      FontStyle style = new FontStyle();
      if(m_bPaksKiri)
        style |= FontStyle.Bold;
      if(m_bKaldkiri)
        style |= FontStyle.Italic;
      Font font = null;
      FontFamily fontfamily = new FontFamily( m_strKirjatüüp );
      if(fontfamily.IsStyleAvailable( style ))
        font = new Font( fontfamily ,m_nKirjasuurus * fSuum / 100f ,style );
      else
        font = new Font( fontfamily ,m_nKirjasuurus * fSuum / 100f );
      return font;
    }
    /// <summary>
    /// With defaults the output is Arial, 15, 0, 0 and #000000, each followed by code 2, so the
    /// reader's Split gives six pieces and ignores the empty sixth.
    /// </summary>
    public string TooSone() {
      string strTagasi;
      strTagasi = "";
      
      string strEraldaja = Convert.ToChar(2).ToString(); // eraldaja
      strTagasi += m_strKirjatüüp + strEraldaja;
      strTagasi += m_nKirjasuurus.ToString() + strEraldaja;
      strTagasi += m_bPaksKiri ? "1" : "0"; strTagasi += strEraldaja;
      strTagasi += m_bKaldkiri ? "1" : "0"; strTagasi += strEraldaja;
      strTagasi += m_strKirjavärv + strEraldaja;

      return strTagasi;
    }
    /// <summary>
    /// Reads pieces 0 to 4 in TooSone order; bold and italic are true only for exactly "1", and a
    /// non-numeric size throws from Int32.Parse.
    /// </summary>
    public FONDITÜÜBID(string strTüüp) {
      char strEraldaja = Convert.ToChar(2);
      String[] strTükid;
      strTükid = strTüüp.Split( strEraldaja );
      
      m_strKirjatüüp = strTükid[0];
      m_nKirjasuurus = Int32.Parse( strTükid[1] );
      m_bPaksKiri = (strTükid[2]== "1" );
      m_bKaldkiri = (strTükid[3] == "1" );
      m_strKirjavärv = strTükid[4];
    }
  }
}
