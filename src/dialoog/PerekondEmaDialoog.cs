/*
 * Holds one family's data as public fields and, in SORT, orders such records by ascending m_nID;
 * an ID of 0 counts as equal to every record.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Sugupuu.dialoog
{
    public class OBPEREKOND
    {
        public Sugupuu.objektid.PERESTAATUS m_Staatus;
        public int m_nID;
        public string m_strMees;
        public string m_strNaine;
        public string m_strAbieluAeg;

        public OBPEREKOND()
        {
            m_strMees = "";
            m_strNaine = "";
        }
    }

    // Sort by ID
    internal class SORT : IComparer<OBPEREKOND>
    {
        /// <summary>
        /// IDs 3 and 5 give a negative result, so 3 sorts first; when either ID is 0 the pair is
        /// reported equal and keeps no fixed order.
        /// </summary>
        public int Compare(OBPEREKOND x, OBPEREKOND y)
        {
            if (x.m_nID == 0 || y.m_nID == 0)
            {
                return 0; // Don't sort
            }
            return x.m_nID.CompareTo(y.m_nID);
        }
    }
}
