using System.Windows.Forms;

namespace Sugupuu
{
    /// <summary>
    /// Pairs a parent with a child by their person IDs.
    /// </summary>
    public class VANEMINDEKS
    {
        // Pedigree andmebaasist perekonna vanemate vaatamiseks perekondade lehelt
        public int m_nIDIsikVanem;
        public int m_nIDIsikLaps;
        public int m_ValitudVanem;
    }
}
