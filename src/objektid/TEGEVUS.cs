/*
 * Holds a snapshot of persons, families and photos plus two IDE values. The list items and IDEs
 * are filled from their own TooKoopia results rather than the caller's objects. Both copying
 * constructors call TooKoopia on every list item and on both IDEs, so all of these must be
 * non-null. The parameterless constructor leaves the two IDEs null and the lists empty.
 */
using System.Collections.Generic;

namespace Sugupuu.objektid
{
    public class TEGEVUS
    {
        public List<ISIK> m_arrISIK;
        public List<PEREKOND> m_arrPEREKOND;
        public List<FOTO> m_arrFOTO;
        public IDE m_ideValitud;
        public IDE m_ideGraafika;

        public TEGEVUS()
        {
            m_arrISIK = new List<ISIK>();
            m_arrPEREKOND = new List<PEREKOND>();
            m_arrFOTO = new List<FOTO>();
        }
        /// <summary>
        /// Builds its own lists from separate source lists; the source lists themselves are not
        /// kept.
        /// </summary>
        public TEGEVUS(List<ISIK> arrISIK, List<PEREKOND> arrPEREKOND, IDE ideValitud, IDE ideGraafika, List<FOTO> arrFOTO)
        {
            m_arrISIK = new List<ISIK>();
            m_arrPEREKOND = new List<PEREKOND>();
            m_arrFOTO = new List<FOTO>();

            for (int i = 0; i < arrISIK.Count; i++)
            {
                m_arrISIK.Add(arrISIK[i].TooKoopia());
            }
            for (int i = 0; i < arrPEREKOND.Count; i++)
            {
                m_arrPEREKOND.Add(arrPEREKOND[i].TooKoopia());
            }

            for (int i = 0; i < arrFOTO.Count; i++)
            {
                m_arrFOTO.Add(arrFOTO[i].TooKoopia());
            }

            m_ideValitud = ideValitud.TooKoopia();
            m_ideGraafika = ideGraafika.TooKoopia();
        }

        /// <summary>
        /// Copies another snapshot item by item, so the two never share list objects.
        /// </summary>
        public TEGEVUS(TEGEVUS osa)
        {
            m_arrISIK = new List<ISIK>();
            m_arrPEREKOND = new List<PEREKOND>();
            m_arrFOTO = new List<FOTO>();

            for (int i = 0; i < osa.m_arrISIK.Count; i++)
            {
                m_arrISIK.Add(osa.m_arrISIK[i].TooKoopia());
            }
            for (int i = 0; i < osa.m_arrPEREKOND.Count; i++)
            {
                m_arrPEREKOND.Add(osa.m_arrPEREKOND[i].TooKoopia());
            }

            for (int i = 0; i < osa.m_arrFOTO.Count; i++)
            {
                m_arrFOTO.Add(osa.m_arrFOTO[i].TooKoopia());
            }

            m_ideValitud = osa.m_ideValitud.TooKoopia();
            m_ideGraafika = osa.m_ideGraafika.TooKoopia();
        }
    }
}
