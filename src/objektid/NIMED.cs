/*
 * Holds ten name strings, each starting as an empty string and not null, so callers can read or
 * join them without null checks. TooKoopia returns a new object carrying all ten values.
 */
namespace Sugupuu.objektid
{
    public class NIMED
    {
        public string m_strAbielunimi;
        public string m_strAlias;
        public string m_strEesLiide;
        public string m_strEesnimi;
        public string m_strEndineNimi;
        public string m_strHüüdnimi;
        public string m_strNeiupõlvenimi;
        public string m_strPerekonnanimi;
        public string m_strTagaLiide;
        public string m_strUskliknimi;

        public NIMED()
        {
            m_strEesLiide = "";
            m_strEesnimi = "";
            m_strPerekonnanimi = "";
            m_strTagaLiide = "";
            m_strUskliknimi = "";
            m_strHüüdnimi = "";
            m_strEndineNimi = "";
            m_strAlias = "";
            m_strNeiupõlvenimi = "";
            m_strAbielunimi = "";
        }

        /// <summary>
        /// Creates the copy through the parameterless constructor and then overwrites all ten
        /// fields. Any field added later must also be listed here, or the copy keeps an empty
        /// string for it.
        /// </summary>
        public NIMED TooKoopia()
        {
            var NMD = new NIMED();
            NMD.m_strEesLiide = m_strEesLiide;
            NMD.m_strEesnimi = m_strEesnimi;
            NMD.m_strPerekonnanimi = m_strPerekonnanimi;
            NMD.m_strTagaLiide = m_strTagaLiide;
            NMD.m_strUskliknimi = m_strUskliknimi;
            NMD.m_strHüüdnimi = m_strHüüdnimi;
            NMD.m_strEndineNimi = m_strEndineNimi;
            NMD.m_strAlias = m_strAlias;
            NMD.m_strNeiupõlvenimi = m_strNeiupõlvenimi;
            NMD.m_strAbielunimi = m_strAbielunimi;
            return NMD;
        }
    }
}
