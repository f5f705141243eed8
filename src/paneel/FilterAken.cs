/*
 * FILTERISIK holds one filter entry's fields, and SORT orders entries by ascending ID, except that
 * an entry with ID 0 on either side compares equal to any other.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Sugupuu.objektid;

namespace Sugupuu.paneel {
  class FILTERISIK {
    public SUGU m_SUGU;
    public int m_nID;
    public string m_strEesnimi;
    public string m_strPerenimi;
    public string m_strSunniaeg;
    public string m_strSurmaaeg;
    public int m_nSugulus;
    public string m_strUuendatud;
  }
  class SORT:IComparer<FILTERISIK> {
    public int Compare( FILTERISIK x ,FILTERISIK y ) {
      if(x.m_nID == 0 || y.m_nID == 0) return 0;
      return x.m_nID.CompareTo( y.m_nID );
    }
  }
}
