/*
 * Declares VAATEAKEN, the enum of view windows.
 */
namespace Sugupuu
{
    namespace paneel
    {
        /// <summary>
        /// Vaate aken.
        /// </summary>
        public enum VAATEAKEN
        {
            /// <summary>
            /// PUUDUB is 0, which is also the enum's default value; PUU through ARUANNE follow as 1
            /// to 4.
            /// </summary>
            PUUDUB = 0
            , PUU
            , PILT
            , JOONIS
            , ARUANNE
        }
    }
}
