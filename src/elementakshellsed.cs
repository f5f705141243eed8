/*
 * Declares ELTÜÜP, the enum of the part types a report is built from.
 */
namespace Sugupuu
{
    namespace sisuaken
    {
        namespace aruanne
        {
            namespace element
            {
                /// <summary>
                /// Aruande osade tüübid.
                /// </summary>
                public enum ELTÜÜP
                {
                    /// <summary>
                    /// Values start at 1, so MÄRK through TAB run 1 to 5 and a default ELTÜÜP of 0
                    /// matches none of them.
                    /// </summary>
                    MÄRK = 1
                    , ENTER
                    , TABEL
                    , PILT
                    , TAB
                }
            }
        }
    }
}
