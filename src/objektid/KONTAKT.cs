/*
 * Holds two typed phone entries and an e-mail address, all starting as empty strings. TooKoopia
 * returns a new object holding the same five values.
 */
namespace Sugupuu.objektid
{
    public class KONTAKT
    {
        public string m_strTelefonTüüp;
        public string m_strTelefon;
        public string m_strTelefon2Tüüp;
        public string m_strTelefon2;
        public string m_strEPost;

        public KONTAKT()
        {
            m_strTelefonTüüp = "";
            m_strTelefon = "";
            m_strTelefon2Tüüp = "";
            m_strTelefon2 = "";
            m_strEPost = "";
        }

        /// <summary>
        /// Copying the string references is enough because strings cannot change, so the copy and
        /// the original can be edited separately.
        /// </summary>
        public KONTAKT TooKoopia()
        {
            var KNT = new KONTAKT();

            KNT.m_strTelefonTüüp = m_strTelefonTüüp;
            KNT.m_strTelefon = m_strTelefon;
            KNT.m_strTelefon2Tüüp = m_strTelefon2Tüüp;
            KNT.m_strTelefon2 = m_strTelefon2;
            KNT.m_strEPost = m_strEPost;

            return KNT;
        }
    }
}
