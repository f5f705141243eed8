/*
 * Compares strings using the current culture's ordering.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;



namespace Sugupuu.dialoog {
  // järjestab Faktid
  internal class SORTFAKT : IComparer<string> {
    /// <summary>
    /// A null x throws; a null y sorts first.
    /// </summary>
    public int Compare(string x, string y) => x.CompareTo(y);
  }
}
