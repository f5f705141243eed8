/*
 * Holds two IDE references and a VANEMATESUGULUS kind, defaulting to fresh IDEs and LOOMULIK.
 * TooKoopia copies each IDE through its own TooKoopia.
 */
namespace Sugupuu.objektid
{
    public class VANEMAD
    {
        public IDE m_ideVasak;
        public IDE m_ideParem;
        public VANEMATESUGULUS m_VANEMATESUGULUS;

        public VANEMAD()
        {
            m_ideVasak = new IDE();
            m_ideParem = new IDE();
            m_VANEMATESUGULUS = VANEMATESUGULUS.LOOMULIK;
        }

        public VANEMAD TooKoopia()
        {
            VANEMAD uus = new VANEMAD();
            uus.m_ideVasak = m_ideVasak.TooKoopia();
            uus.m_ideParem = m_ideParem.TooKoopia();
            uus.m_VANEMATESUGULUS = m_VANEMATESUGULUS;
            return uus;
        }


    }
}
