/*
 * Holds one paragraph as a flat list of elements and wraps it into rows. JoondaLoik takes the
 * containing cell's shared row list, removes this paragraph's rows, splits the elements into lines
 * that fit the given width, and inserts the new rows where the old ones were. JoondaRida builds
 * each row: it sets every element's position in the row and takes the row heights and ascent from
 * the elements. Element sizes must be measured first, because wrapping reads m_cSuurus.
 */
namespace Sugupuu.sisuaken.aruanne.element
{
  public class LOIK
  {
    /// <summary>
    /// Elements in reading order. Rows built by JoondaRida hold references to these same objects,
    /// so the positions set there are stored on them.
    /// </summary>
    public System.Collections.Generic.List<ELEMENT> m_arrELEMENT;
    public LOIK()
    {
      m_arrELEMENT = new System.Collections.Generic.List<ELEMENT>();
    }

    /// <summary>
    /// Teeb ajutise lõigu koopia
    /// </summary>
    public LOIK TooKoopia()
    {
      // Every copy gets its own copy of the font data. Elements of a type not matched below are
      // left out of the copy.
      LOIK LOIK = new LOIK();
      for(int i = 0; i<m_arrELEMENT.Count; i++)
        {
          var ELEMENT = m_arrELEMENT[i];
          if(ELEMENT.m_ELTÜÜP==ELTÜÜP.ENTER)
            {
              var ELENTER = new ELENTER();
              ELENTER.m_KIRI = ELEMENT.m_KIRI.TooKoopia();
              LOIK.m_arrELEMENT.Add(ELENTER);
            }
          else if(ELEMENT.m_ELTÜÜP==ELTÜÜP.MÄRK)
            {
              var ELMÄRK = new ELMÄRK();
              ELMÄRK.m_KIRI = ELEMENT.m_KIRI.TooKoopia();
              ELMÄRK.m_strTekst = (ELEMENT as ELMÄRK).m_strTekst;
              ELMÄRK.m_nID = (ELEMENT as ELMÄRK).m_nID;
              LOIK.m_arrELEMENT.Add(ELMÄRK);
            }
          else if(ELEMENT.m_ELTÜÜP==ELTÜÜP.PILT)
            {
              var ELPILT = new ELPILT();
              ELPILT.m_KIRI = ELEMENT.m_KIRI.TooKoopia();
              ELPILT.LooKujutis((ELEMENT as ELPILT).m_bmKujutis,(ELEMENT as ELPILT).m_cOrginaalSuurus);
              ELPILT.m_bJoondusParemal = (ELEMENT as ELPILT).m_bJoondusParemal;
              ELPILT.m_bUjuv = (ELEMENT as ELPILT).m_bUjuv;
              ELPILT.m_nServ = (ELEMENT as ELPILT).m_nServ;
              LOIK.m_arrELEMENT.Add(ELPILT);
            }
          else if(ELEMENT.m_ELTÜÜP==ELTÜÜP.TAB)
            {
              var ELTAB = new ELTAB();
              ELTAB.m_KIRI = ELEMENT.m_KIRI.TooKoopia();
              ELTAB.m_nTaane = (ELEMENT as ELTAB).m_nTaane;
              LOIK.m_arrELEMENT.Add(ELTAB);
            }
          else if(ELEMENT.m_ELTÜÜP==ELTÜÜP.TABEL)
            {
              ELTABEL ELTABEL = (ELEMENT as ELTABEL).TooKoopia();
              LOIK.m_arrELEMENT.Add(ELTABEL);
            }
        }
      return LOIK;
    }
    /// <summary>
    /// Joondab tekki lõigu siseselt
    /// </summary>
    public void JoondaLoik(System.Collections.Generic.List<RIDA> arrRIDA, int nSisuLaius)
    {
      // An empty paragraph returns here before any of its rows are removed, so whatever rows
      // arrRIDA holds for it stay in place.
      if(m_arrELEMENT.Count==0)
        return;
      int nMinnRida = 0;
      // Removes every row owned by this paragraph and starts the scan again after each removal.
      // nMinnRida ends as the index of the last removal, which is where the new rows go.
      while(true)
        {
          bool bRidaMuudetud = false;
          for(int i = 0; i<arrRIDA.Count; i++)
            {
              if(arrRIDA[i].m_LOIK==this)
                {
                  arrRIDA.RemoveAt(i);
                  nMinnRida = i;
                  bRidaMuudetud = true;


                  break;
                }
            }
          if(!bRidaMuudetud)
            break;
        }

      var arrUUSRIDA = new System.Collections.Generic.List<RIDA>();

      // nTaan is the width of the last right-aligned picture. That width is reserved at the start
      // of every line, while the picture itself counts as zero width.
      int nTaan = 0;
      for(int i = 0; i<m_arrELEMENT.Count; i++)
        {
          var ELEMENT = m_arrELEMENT[i];
          if(ELEMENT.m_ELTÜÜP==ELTÜÜP.PILT&&(ELEMENT as ELPILT).m_bJoondusParemal)
            {
              nTaan = ELEMENT.m_cSuurus.Width;
            }
        }

      int nRidaAlgus = 0;
      int nSummaLaius = nTaan;
      for(int i = 0; i<m_arrELEMENT.Count; i++)
        {
          var ELEMENT = m_arrELEMENT[i];
          int nEleLaius = ELEMENT.m_cSuurus.Width;

          if(ELEMENT.m_ELTÜÜP==ELTÜÜP.PILT)
            {
              if((ELEMENT as ELPILT).m_bJoondusParemal)
                nEleLaius = 0;
            }
          else if(ELEMENT.m_ELTÜÜP==ELTÜÜP.TAB)
            {
              // A tab takes its indent as its width, which JoondaRida then uses to place the
              // element after it.
              ELEMENT.m_cSuurus.Width = (ELEMENT as ELTAB).m_nTaane;
            }

          // An element that would overflow starts a new line. The first element on a line and a
          // line-end element stay where they are, even when too wide.
          if(ELEMENT.m_ELTÜÜP!=ELTÜÜP.ENTER&&i>nRidaAlgus)
            if(nSummaLaius + nEleLaius>nSisuLaius)
              {
                JoondaRida(nRidaAlgus,i-1,nSisuLaius,arrUUSRIDA);
                nRidaAlgus = i;
                nSummaLaius = nTaan;
              }

          nSummaLaius += nEleLaius;

          // Word wrap at spaces: the widths up to and including the next space are summed, and if
          // that word does not fit, the line ends after this space. Example: width 100 and sum 80;
          // the next word 30 plus its space 5 gives 115, so the next word goes to a new line.
          if(ELEMENT.m_ELTÜÜP==ELTÜÜP.MÄRK&&(ELEMENT as ELMÄRK).m_strTekst==" ")
            {
              int nJärgnevLaius = 0;
              for(int j = i+1; j<m_arrELEMENT.Count; j++)
                {
                  var ELEMENT2 = m_arrELEMENT[j];
                  int nEleLaius2 = ELEMENT2.m_cSuurus.Width;

                  if(ELEMENT2.m_ELTÜÜP==ELTÜÜP.PILT)
                    {
                      if((ELEMENT2 as ELPILT).m_bJoondusParemal)
                        nEleLaius2 = 0;
                    }
                  nJärgnevLaius += nEleLaius2;

                  if(ELEMENT2.m_ELTÜÜP==ELTÜÜP.MÄRK&&(ELEMENT2 as ELMÄRK).m_strTekst==" ")
                    {
                      break;
                    }
                }

              // nTaan is already in nSummaLaius, so it is not added again here.
              if(nSummaLaius + nJärgnevLaius>nSisuLaius)
                {
                  JoondaRida(nRidaAlgus,i,nSisuLaius,arrUUSRIDA);
                  nRidaAlgus = i+1;
                  nSummaLaius = nTaan;
                }
            }

        }
      // The remaining elements form the last line. If a break fell after the final element, the
      // range is empty and the row gets no elements and zero heights.
      JoondaRida(nRidaAlgus,m_arrELEMENT.Count-1,nSisuLaius,arrUUSRIDA);

      for(int i = 0; i<arrUUSRIDA.Count; i++)
        {
          arrRIDA.Insert(i+nMinnRida,arrUUSRIDA[i]);
        }
    }

    private void JoondaRida(int nRidaAlgus, int nRidaLõpp, int nSisuLaius, System.Collections.Generic.List<RIDA> arrUUSRIDA)
    {
      int nKõrgus = 0;
      int nKraadi = 0;
      int nTõus = 0;
      int nKoguKõrgus = 0;
      // nKraadi is the tallest element that is not a table or picture. nKõrgus and nKoguKõrgus are
      // the tallest element other than a floating picture. nTõus is the largest ascent.
      for(int i = nRidaAlgus; i<=nRidaLõpp; i++)
        {
          var ELEMENT = m_arrELEMENT[i];
          if(ELEMENT.m_ELTÜÜP!=ELTÜÜP.TABEL&&ELEMENT.m_ELTÜÜP!=ELTÜÜP.PILT)
            if(nKraadi<ELEMENT.m_cSuurus.Height)
              nKraadi = ELEMENT.m_cSuurus.Height;

          if(ELEMENT.m_ELTÜÜP==ELTÜÜP.PILT)
            {
              if(!(ELEMENT as ELPILT).m_bUjuv)
                if(nKõrgus<ELEMENT.m_cSuurus.Height)
                  nKõrgus = ELEMENT.m_cSuurus.Height;
            }
          else if(nKõrgus<ELEMENT.m_cSuurus.Height)
            nKõrgus = ELEMENT.m_cSuurus.Height;

          if(nKoguKõrgus<ELEMENT.m_cSuurus.Height)
            if(ELEMENT.m_ELTÜÜP!=ELTÜÜP.PILT||ELEMENT.m_ELTÜÜP==ELTÜÜP.PILT&&!(ELEMENT as ELPILT).m_bUjuv)
              nKoguKõrgus = ELEMENT.m_cSuurus.Height;
          if(nTõus<ELEMENT.m_nTõus)
            nTõus = ELEMENT.m_nTõus;
        }
      var RIDA = new RIDA();
      RIDA.m_nKõrgus = nKõrgus;
      RIDA.m_nTekstiKõrgus = nKraadi;
      RIDA.m_nKoguKõrgus = nKoguKõrgus;
      RIDA.m_nTõus = nTõus;
      RIDA.m_LOIK = this;

      int nElementeX = 0;
      // Elements are placed left to right from x 0. A right-aligned picture adds no width, so the
      // next element starts at the same x.
      for(int i = nRidaAlgus; i<=nRidaLõpp; i++)
        {
          var ELEMENT = m_arrELEMENT[i];
          ELEMENT.m_ptPos = new System.Drawing.Point(nElementeX,0);
          RIDA.m_arrELEMENT.Add(ELEMENT);
          int nEleLaius = ELEMENT.m_cSuurus.Width;

          if(ELEMENT.m_ELTÜÜP==ELTÜÜP.PILT)
            {
              if((ELEMENT as ELPILT).m_bJoondusParemal)
                nEleLaius = 0;
            }

          nElementeX += nEleLaius;
        }

      arrUUSRIDA.Add(RIDA);
    }
  }
}
