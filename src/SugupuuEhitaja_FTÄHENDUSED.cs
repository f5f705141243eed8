/*
 * Holds the English names of fact types such as birth, death, marriage and occupation as public
 * string fields.
 */
using System;

namespace Sugupuu
{
    // Faktide nimed
    public class FTÄHENDUSED
    {
        public String SÜND;
        public String SURM;
        public String ABIELU;
        public String MAETUD;
        public String AMET;
        public String HARIDUS;
        public String USUTUNNISTUS;
        public String KODAKONDSUS;
        public String TIITEL;

        /// <summary>
        /// Each field gets its fixed English label. The fields are not readonly, so any holder of
        /// an instance can overwrite them.
        /// </summary>
        public FTÄHENDUSED()
        {
            SÜND = "Born";
            SURM = "Death";
            ABIELU = "Marriage";
            MAETUD = "Buried";
            AMET = "Occupation";
            HARIDUS = "Education";
            USUTUNNISTUS = "Religion";
            KODAKONDSUS = "Citizenship";
            TIITEL = "Title";
        }
    }
}
