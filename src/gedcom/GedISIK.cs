/*
 * Adds to ISIK the record's GEDCOM xref and the FAMC family xrefs gathered during import.
 */
using Sugupuu.objektid;
using System.Collections.Generic;

namespace Sugupuu.gedcom
{
    public class GedISIK:ISIK
    {
        public string m_strIDENT;
        public List<string> m_arrPERELAPS;
        public GedISIK()
        {
            m_strIDENT = "";
            m_arrPERELAPS = new List<string>();
        }
    }
}
