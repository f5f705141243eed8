/*
 * Edits the notes attached to a fact one at a time, working on the object returned by
 * fakt.TooKoopia(), which the caller reads back from m_FAKT. m_nMärkmedIndeks selects the shown
 * note. The add, delete and step handlers change the list or the index and then call
 * KuvaLoendurid, which refreshes the text box, the switcher and the button labels from that state.
 * Edits typed in the box are written back to the note at the current index.
 */
using System;
using System.Windows.Forms;
using Sugupuu.objektid;
using Sugupuu.juhtija;

namespace Sugupuu.dialoog
{
    public partial class FaktiMärkmedDlg : Form
    {
        #region --Väljad--

        public FAKT m_FAKT;

        /// <summary>
        /// Index into m_arrMÄRKMED of the note shown in MärkmedBoks.
        /// </summary>
        private int m_nMärkmedIndeks;
        private VahetaLüliti m_cMärkmedLüliti;

        #endregion

        #region --Muutmismeetodid--
        public FaktiMärkmedDlg(FAKT fakt)
        {
            InitializeComponent();

            m_FAKT = (FAKT)fakt.TooKoopia();

            m_nMärkmedIndeks = 0;
            m_cMärkmedLüliti = new VahetaLüliti();

            this.Controls.Add(m_cMärkmedLüliti);
            // Places the switcher over the top-left edge of the group box, where its caption is
            // drawn; BringToFront keeps it above the layout panel added earlier.
            m_cMärkmedLüliti.SetBounds(MärkmedGrupp.Left + 10, MärkmedGrupp.Top - 4, 160, 24);
            m_cMärkmedLüliti.BringToFront();

            KuvaLoendurid();

            m_cMärkmedLüliti.SuundTagasiSündmus += new SuundTagasi(M_cMärkmedLüliti_SuundTagasiSündmus);
            m_cMärkmedLüliti.SuundEdasiSündmus += new SuundEdasi(M_cMärkmedLüliti_SuundEdasiSündmus);
        }

        private void M_cMärkmedLüliti_SuundEdasiSündmus(VahetaLüliti juhtija)
        {
            if (m_nMärkmedIndeks < m_FAKT.m_arrMÄRKMED.Count - 1)
            {
                m_nMärkmedIndeks += 1;
                KuvaLoendurid();
            }
        }

        private void M_cMärkmedLüliti_SuundTagasiSündmus(VahetaLüliti juhtija)
        {
            if (m_nMärkmedIndeks > 0)
            {
                m_nMärkmedIndeks -= 1;
                KuvaLoendurid();
            }
        }

        private void KuvaLoendurid()
        {
            if (m_FAKT.m_arrMÄRKMED.Count > 1)
            {
                m_cMärkmedLüliti.Visible = true;

                // Example: three notes at index 1 give "Notes 2/3" with both directions enabled
                // below; the group caption is cleared because the switcher text takes its place.
                m_cMärkmedLüliti.SätiTekst("Notes " + (m_nMärkmedIndeks + 1).ToString() + "/" + m_FAKT.m_arrMÄRKMED.Count.ToString());
                MärkmedGrupp.Text = "";

                MärkmedBoks.Text = m_FAKT.m_arrMÄRKMED[m_nMärkmedIndeks].m_strMärkmed;

                // Passes false at the first note and true otherwise, matching the bound the back
                // handler checks.
                if (m_nMärkmedIndeks == 0)
                {
                    m_cMärkmedLüliti.VõimetusNuppTagasi(false);
                }
                else
                {
                    m_cMärkmedLüliti.VõimetusNuppTagasi(true);
                }

                if (m_nMärkmedIndeks < m_FAKT.m_arrMÄRKMED.Count - 1)
                {
                    m_cMärkmedLüliti.VõimetusNuppEdasi(true);
                }
                else
                {
                    m_cMärkmedLüliti.VõimetusNuppEdasi(false);
                }

                EemaldaMärkmedNupp.Text = "Delete notes";
            }
            else
            {
                m_cMärkmedLüliti.Visible = false;

                MärkmedGrupp.Text = "Notes";
                MärkmedBoks.Text = m_FAKT.m_arrMÄRKMED[0].m_strMärkmed;

                EemaldaMärkmedNupp.Text = "Remove notes";
            }
        }

        #endregion

        #region --Sündmusemeetodid--
        private void OKNupp_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void MärkmedBoks_TextChanged(object sender, EventArgs e)
        {
            // KuvaLoendurid also raises TextChanged when it loads a note; the focus check limits
            // write-back to the user's own typing.
            if (MärkmedBoks.Focused == true)
            {
                m_FAKT.m_arrMÄRKMED[m_nMärkmedIndeks].m_strMärkmed = MärkmedBoks.Text;
            }
        }

        private void LisaMärkmedNupp_Click(object sender, EventArgs e)
        {
            MÄRKMED märkmed = new MÄRKMED();

            m_FAKT.m_arrMÄRKMED.Add(märkmed);
            // The new, empty note becomes the current one so it is shown next.
            m_nMärkmedIndeks = m_FAKT.m_arrMÄRKMED.Count - 1;

            KuvaLoendurid();
        }

        private void EemaldaMärkmedNupp_Click(object sender, EventArgs e)
        {
            // The only remaining note is emptied rather than removed, so the list keeps the entry
            // that KuvaLoendurid reads at index 0.
            if (m_FAKT.m_arrMÄRKMED.Count == 1)
            {
                m_FAKT.m_arrMÄRKMED[0].m_strMärkmed = "";
            }
            else if (m_FAKT.m_arrMÄRKMED.Count > 1)
            {
                m_FAKT.m_arrMÄRKMED.RemoveAt(m_nMärkmedIndeks);
                // The view jumps to the last note: deleting index 0 of three notes leaves two and
                // shows index 1, and dropping to one note switches KuvaLoendurid to its
                // single-note layout.
                m_nMärkmedIndeks = m_FAKT.m_arrMÄRKMED.Count - 1;
            }

            KuvaLoendurid();
        }
        #endregion 
    }
}
