/*
 * Holds one spouse's first and family name, marriage time, place and status together with family
 * and person IDs, and can produce a field-by-field copy of itself.
 */
using Sugupuu.objektid;

namespace Sugupuu.dialoog
{
	public class ABISEADED
	{
        public string m_strEesnimi;
        public string m_strPerenimi;
        public string m_strAbieluAeg;
        public string m_strAbieluKoht;
        public PERESTAATUS m_AbieluStaatus;

        public int m_nPerekondID;
        public int m_nIsikID;

        /// <summary>
        /// Every field is copied by plain assignment, so assigning new values to the copy's fields
        /// later leaves the original's fields unchanged.
        /// </summary>
        public ABISEADED TooKoopia()
        {
            return new ABISEADED()
            {
                m_strEesnimi = this.m_strEesnimi,
                m_strPerenimi = this.m_strPerenimi,
                m_strAbieluAeg = this.m_strAbieluAeg,
                m_strAbieluKoht = this.m_strAbieluKoht,
                m_AbieluStaatus = this.m_AbieluStaatus,
                m_nPerekondID = this.m_nPerekondID,
                m_nIsikID = this.m_nIsikID
            };
			}
	}
}
