using System;
using System.Windows.Forms;

namespace Sugupuu
{
    namespace dialoog
    {
        /// <summary>
        /// "Küsi vanemad puule lisades" vastuste variandid.
        /// </summary>
        public enum KÜSIVANEMAD
        {
            /// <summary>
            /// LOOBU is 0, so an unset KÜSIVANEMAD means LOOBU.
            /// </summary>
            LOOBU
            , UUED
            , BIOLOOGILESD
            , KASUVANEMAD
        }


        /// <summary>
        /// As a value type, assignment copies both fields; unset strings are null.
        /// </summary>
        public struct FAILINFO
        {
            public string m_strNimi;
            public string m_strKaust;
        }


        /// <summary>
        /// Isikute sorteerimiseks kuupäeva järgi.
        /// </summary>
        public struct SORTKUUPÄEV
        {
            public int m_nID;
            public DateTime dtKuupäev;
        }
    }
}
