namespace Sugupuu
{
    /// <summary>
    /// Fotode kuvamise vorm.
    /// </summary>
    public enum FOTODFORMAAT
    {
        /// <summary>
        /// Numbering starts at 1, so a zeroed FOTODFORMAAT matches no member.
        /// </summary>
        TABEL = 1,
        PISIPILDID,
    }
}
