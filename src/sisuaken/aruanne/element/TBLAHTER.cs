/*
 * Holds the paragraphs of one table cell, which it measures, wraps into rows, draws and maps to
 * hit rectangles. ArvutaSuurus must run first. It measures every element at the zoom, lets each
 * paragraph replace a placeholder row with its wrapped rows in m_arrRIDA, and sums the row heights
 * into the cell height. Joonista and ArvutaElementideRuudud then walk those rows down from the top
 * margin, using the element positions stored by wrapping. m_nLaius must be set before measuring,
 * because it gives the wrap width.
 */
namespace Sugupuu.sisuaken.aruanne.element
{
  /// <summary>
  /// Teksti lahter
  /// </summary>
  public class TBLAHTER
  {
    /// <summary>
    /// Read.\n Ajutiselt jupitatud lõigud lahtrisisestes tekstides,
    /// sest reavahetused, joondused ja tõused võivad lõigus olla.
    /// </summary>
    public System.Collections.Generic.List<LOIK> m_arrLOIK;
    /// <summary>
    /// Read
    /// </summary>
    public System.Collections.Generic.List<RIDA> m_arrRIDA;
    /// <summary>
    /// Veerg
    /// </summary>
    public int m_nVeerg;
    /// <summary>
    /// Rida
    /// </summary>
    public int m_nRida;
    /// <summary>
    /// Lahtri laius
    /// </summary>
    public int m_nLaius;
    /// <summary>
    /// Lahtri kõrgus
    /// </summary>
    public int m_nKõrgus;
    /// <summary>
    /// Lahtri x
    /// </summary>
    public int m_nX;
    /// <summary>
    /// Lahtri y
    /// </summary>
    public int m_nY;
    /// <summary>
    /// Servade suurus. Lahtri sisu ehk tekst tuleb paigutada serva seest
    /// </summary>
    public System.Drawing.Size m_cServ;
    /// <summary>
    /// Lahtri taustavärv
    /// </summary>
    public System.Drawing.Color m_clTaust;
    /// <summary>
    /// Standard konstruktor
    /// </summary>
    public TBLAHTER()
    {
      m_arrLOIK = new System.Collections.Generic.List<LOIK>();
      m_arrRIDA = new System.Collections.Generic.List<RIDA>();
      m_nLaius = 0;
      m_cServ = new System.Drawing.Size(3,3);
      m_clTaust = System.Drawing.Color.White;
    }
    /// <summary>
    /// Teeb kõigist lahtriandmetest koopia
    /// </summary>
    public TBLAHTER TooKoopia()
    {
      // Geometry, colours and paragraph copies are taken, but rows are not. The copy therefore
      // needs ArvutaSuurus before it can be drawn.
      TBLAHTER TBLAHTER = new TBLAHTER();
      TBLAHTER.m_nVeerg = m_nVeerg;
      TBLAHTER.m_nRida = m_nRida;
      TBLAHTER.m_nLaius = m_nLaius;
      TBLAHTER.m_nKõrgus = m_nKõrgus;
      TBLAHTER.m_nX = m_nX;
      TBLAHTER.m_nY = m_nY;
      TBLAHTER.m_cServ = m_cServ;
      TBLAHTER.m_clTaust = m_clTaust;

      for(int i = 0; i<m_arrLOIK.Count; i++)
        {
          TBLAHTER.m_arrLOIK.Add(m_arrLOIK[i].TooKoopia());
        }

      return TBLAHTER;
    }

    public void LisaLoik(LOIK UusLoik, int nSuum)
    {
      // The passed paragraph is changed: a line-end element sized at nSuum is added to its end
      // before the paragraph joins the cell.
      ELENTER ELENTER = new ELENTER();
      ELENTER.ArvutaSuurus(nSuum);
      UusLoik.m_arrELEMENT.Add(ELENTER);//iga lõigu lõppu lisatakse tekstielement Enter
      m_arrLOIK.Add(UusLoik);
    }
    public void ArvutaSuurus(int nSuum)
    {
      for(int i = 0; i<m_arrLOIK.Count; i++)//Tekstiridade suuruse arvutamine
        {
          var LOIK = m_arrLOIK[i];
          // Only line ends, characters, pictures and tabs are measured here; other element types
          // keep their current size.
          for(int j = 0; j<LOIK.m_arrELEMENT.Count; j++)
            {
              var ELEMENT = LOIK.m_arrELEMENT[j];
              if(ELEMENT.m_ELTÜÜP==ELTÜÜP.ENTER)
                (ELEMENT as ELENTER).ArvutaSuurus(nSuum);
              else if(ELEMENT.m_ELTÜÜP==ELTÜÜP.MÄRK)
                (ELEMENT as ELMÄRK).ArvutaSuurus(nSuum);
              else if(ELEMENT.m_ELTÜÜP==ELTÜÜP.PILT)
                (ELEMENT as ELPILT).ArvutaSuurus(nSuum);
              else if(ELEMENT.m_ELTÜÜP==ELTÜÜP.TAB)
                (ELEMENT as ELTAB).ArvutaSuurus(nSuum);
            }
        }

      m_arrRIDA.Clear();

      // One placeholder row per paragraph, in paragraph order, marks where JoondaLoik puts that
      // paragraph's rows. An empty paragraph keeps its placeholder with zero height.
      for(int i=0; i<m_arrLOIK.Count; i++)
        {
          var LOIK = m_arrLOIK[i];
          var RIDA = new RIDA();
          RIDA.m_LOIK = LOIK;
          m_arrRIDA.Add(RIDA);
        }

      for(int i = 0; i<m_arrLOIK.Count; i++)//Tekstiridade joondamine
        {
          // The wrap width is the cell width minus the margin on both sides: width 100 with margin
          // 3 gives 94.
          m_arrLOIK[i].JoondaLoik(m_arrRIDA,m_nLaius-(2*m_cServ.Width));
        }

      //Lahtri kõrgus
      int nKõrgus = 0;
      for(int i = 0; i<m_arrRIDA.Count; i++)
        {
          // Floating pictures do not add to this sum, because JoondaRida leaves them out of row
          // height. Example: rows of 14 and 20 with margin 3 give a cell height of 40.
          nKõrgus += m_arrRIDA[i].m_nKõrgus;
        }
      nKõrgus += m_cServ.Height*2;//Lahtri ümber ääreserv
      m_nKõrgus = nKõrgus;
    }
    /// <param name="rLahter">Lahtri suurus</param>
    public void Joonista(System.Drawing.Graphics g, System.Drawing.Rectangle rLahter, int nSuum)
    {
      // Nothing is drawn when there are no rows or the first row is empty, because the first
      // element's font is needed below.
      if(m_arrRIDA.Count==0||m_arrRIDA[0].m_arrELEMENT.Count==0)
        return;

      System.Drawing.StringFormat cStringFormat = (System.Drawing.StringFormat)System.Drawing.StringFormat.GenericTypographic.Clone();
      // This assignment replaces the flags the typographic clone carried instead of adding to
      // them.
      cStringFormat.FormatFlags = System.Drawing.StringFormatFlags.MeasureTrailingSpaces;

      KIRI ELEMENTKIRI = m_arrRIDA[0].m_arrELEMENT[0].m_KIRI;
      System.Drawing.Font ELEMENTFont = ELEMENTKIRI.TooFont(nSuum);

      int nUusy = m_cServ.Height;//Lahtri sisu nihutamine vastavalt servade laiusele
      for(int i=0; i<m_arrRIDA.Count; i++)
        {
          var RIDA = m_arrRIDA[i];
          for(int j = 0; j<RIDA.m_arrELEMENT.Count; j++)
            {
              var ELEMENT = RIDA.m_arrELEMENT[j];
              // The font is rebuilt only when the element's font data differs from the previous
              // one, so a run of equal formatting shares one font.
              if(!ELEMENTKIRI.OnSama(ELEMENT.m_KIRI))
                {
                  ELEMENTKIRI = ELEMENT.m_KIRI;
                  ELEMENTFont = ELEMENTKIRI.TooFont(nSuum);
                }

              if(ELEMENT.m_ELTÜÜP==ELTÜÜP.MÄRK)
                {
                  System.Drawing.Point cPos = new System.Drawing.Point(rLahter.Left,rLahter.Top+nUusy);
                  cPos.X += m_cServ.Width;
                  cPos.X += ELEMENT.m_ptPos.X;
                  cPos.Y += ELEMENT.m_ptPos.Y;
                  // Characters are lowered by the row ascent minus their own ascent, so their
                  // baselines line up. Row ascent 12 and element ascent 9 draw the character 3
                  // lower.
                  System.Drawing.Point ptPos = new System.Drawing.Point(cPos.X,cPos.Y + (RIDA.m_nTõus - ELEMENT.m_nTõus));
                  string strTekst = (ELEMENT as ELMÄRK).m_strTekst;
                  using(System.Drawing.SolidBrush cPintsel = new System.Drawing.SolidBrush(
                  System.Drawing.ColorTranslator.FromHtml(ELEMENTKIRI.m_strKirjavärv)))
                    g.DrawString(strTekst,ELEMENTFont,cPintsel,ptPos,cStringFormat);
                }
              else if(ELEMENT.m_ELTÜÜP==ELTÜÜP.PILT)
                {
                  System.Drawing.Point cPos = new System.Drawing.Point(rLahter.Left,rLahter.Top+nUusy);
                  cPos.X += m_cServ.Width;
                  cPos.X += ELEMENT.m_ptPos.X;
                  cPos.Y += ELEMENT.m_ptPos.Y;
                  // Pictures are drawn at the row top with no ascent shift. Line ends, tabs and
                  // tables are not drawn here.
                  System.Drawing.Point ptPos = new System.Drawing.Point(cPos.X,cPos.Y);
                  (ELEMENT as ELPILT).Joonista(g,ptPos,nSuum);
                }
            }
          // Rows stack by m_nKõrgus, the same step ArvutaElementideRuudud uses, so drawn elements
          // match their rectangles.
          nUusy += RIDA.m_nKõrgus;
        }
    }

    public void ArvutaElementideRuudud(System.Drawing.Point ptLahter, RUUDUDOBJEKT RuududObjekt)
    {
      int nUusy = m_cServ.Height;//Lahtri sisu nihutamine vastavalt servade laiusele
      for (int i=0; i<m_arrRIDA.Count; i++)
        {
          var RIDA = m_arrRIDA[i];
          for (int j=0; j<RIDA.m_arrELEMENT.Count; j++)
            {
              var ELEMENT = RIDA.m_arrELEMENT[j];

              var cELEMENTRUUT = new ELEMENTRUUT();
              // Uses the same x and y as Joonista but without the ascent shift. The full rectangle
              // spans the row height and the cursor rectangle only the text height. Example: cell
              // at (10,20), margin 3, element x 15 in the second row after a row of 14 gives x 28,
              // y 37.
              cELEMENTRUUT.m_rRuut = new System.Drawing.Rectangle(
                  ptLahter.X + m_cServ.Width + ELEMENT.m_ptPos.X,
                  ptLahter.Y + ELEMENT.m_ptPos.Y + nUusy,
                  ELEMENT.m_cSuurus.Width,
                  RIDA.m_nKõrgus
                );
              cELEMENTRUUT.m_rRuutKursor = new System.Drawing.Rectangle(
                  ptLahter.X + m_cServ.Width + ELEMENT.m_ptPos.X,
                  ptLahter.Y + ELEMENT.m_ptPos.Y + nUusy,
                  ELEMENT.m_cSuurus.Width,
                  RIDA.m_nTekstiKõrgus
                );
              cELEMENTRUUT.m_ELEMENT = ELEMENT;
              // Every element gets a rectangle, including ones Joonista does not draw, and it is
              // added after whatever the list already holds.
              RuududObjekt.m_arrELEMENTRUUT.Add(cELEMENTRUUT);
            }
          nUusy += RIDA.m_nKõrgus;
        }
    }
  }
}
