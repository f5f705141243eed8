/*
 * One laid-out line of a paragraph: its owning paragraph, its heights, its shared ascent and the
 * elements placed on it.
 */
namespace Sugupuu.sisuaken.aruanne.element
{
  public class RIDA
  {
    public LOIK m_LOIK;
    public int m_nKõrgus;
    public int m_nTekstiKõrgus;
    public int m_nKoguKõrgus;
    public int m_nTõus;
    public System.Collections.Generic.List<ELEMENT> m_arrELEMENT;
    public RIDA()
    {
      m_arrELEMENT = new System.Collections.Generic.List<ELEMENT>();
    }
  }
}
