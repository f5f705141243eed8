/*
 * Holds a note text and a private flag, starting empty and not private. TooKoopia returns a new
 * object with both values.
 */
namespace Sugupuu.objektid
{
    public class MÄRKMED
    {
        public string m_strMärkmed;
        public bool m_bPrivaatne;

        public MÄRKMED()
        {
            m_strMärkmed = "";
            m_bPrivaatne = false;
        }

        public MÄRKMED TooKoopia()
        {
            var MRK = new MÄRKMED();
            MRK.m_strMärkmed = m_strMärkmed;
            MRK.m_bPrivaatne = m_bPrivaatne;
            return MRK;
        }
    }
}
