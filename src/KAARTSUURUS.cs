/*
 * Declares KAARTSUURUS, a three-value enum for the size of a tree card.
 */
namespace Sugupuu
{
    namespace sisuaken
    {
        namespace puu
        {
            /// <summary>
            /// Puu kaardi suurus.
            /// </summary>
            public enum KAARTSUURUS
            {
                    /// <summary>
                    /// Numbering starts at 1, so SUUR is 3.
                    /// </summary>
                    VAIKE = 1
                    , KESKMINE
                    , SUUR
            }
        }
    }
}
