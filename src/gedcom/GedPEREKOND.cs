/*
 * Family type for GEDCOM import; adds nothing beyond PEREKOND itself.
 */
using Sugupuu.objektid;

namespace Sugupuu.gedcom
{
    public class GedPEREKOND:PEREKOND
    {
        public GedPEREKOND()
        {
        }
    }
}
