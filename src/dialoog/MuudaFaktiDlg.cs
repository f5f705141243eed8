using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sugupuu.objektid;

namespace Sugupuu.dialoog
{
    /// <summary>
    /// Edits one fact of a person or a family. The caller stores m_FAKT with MuudaFakt after OK;
    /// Cancel leaves the caller's fact and photos as they were.
    /// </summary>
    public partial class MuudaFaktiDlg : Form
    {
        #region --Väljad--

        public FAKT m_FAKT;
        /// <summary>
        /// A list of its own, changed only by the photo button; null when the caller passes none,
        /// and then the photo button is disabled.
        /// </summary>
        public List<FOTO> m_arrKOIKFOTOD;

        private RaamAken m_cRaam;
        private ISIK m_ISIK;
        private PEREKOND m_PEREKOND;

        #endregion

        #region --Muutmismeetodid--
        public MuudaFaktiDlg(RaamAken raam, FAKT fakt, bool bTüüpLukus, ISIK isik, List<FOTO> arrFOTOD)
            : this(raam, fakt, bTüüpLukus, arrFOTOD)
        {
            m_ISIK = isik;
            TüüpBoks.SätiVäärtused(isik);
        }

        public MuudaFaktiDlg(RaamAken raam, FAKT fakt, bool bTüüpLukus, PEREKOND perekond, List<FOTO> arrFOTOD)
            : this(raam, fakt, bTüüpLukus, arrFOTOD)
        {
            m_PEREKOND = perekond;
            TüüpBoks.SätiVäärtused(perekond);
        }

        private MuudaFaktiDlg(RaamAken raam, FAKT fakt, bool bTüüpLukus, List<FOTO> arrFOTOD)
        {
            InitializeComponent();

            m_cRaam = raam;
            // Edits are made on the copy; the fields are written to it only on OK.
            m_FAKT = fakt.TooKoopia();
            if (arrFOTOD != null) { m_arrKOIKFOTOD = new List<FOTO>(arrFOTOD); }
            FotodNupp.Enabled = m_arrKOIKFOTOD != null;

            for (int i = 0; i < RaamAken.g_arrFAKTKATEGOORIA.Count; i++)
            {
                TüüpBoks.m_cTekstLiit.Items.AddRange(RaamAken.g_arrFAKTKATEGOORIA.ElementAt(i).Value);
            }
            // A box with a fixed fact type (birth, occupation, ...) shows the type read-only.
            TüüpBoks.AinultLoetav = bTüüpLukus;

            TüüpBoks.Tekst = m_FAKT.m_strTüüp;
            KuupäevBoks.Tekst = m_FAKT.m_strKuupäev;
            VanusBoks.Text = m_FAKT.m_strVanus;
            KohtBoks.Text = m_FAKT.m_strKoht;
            KirjeldusBoks.Text = m_FAKT.m_strKirjeldus;
            PõhjusBoks.Text = m_FAKT.m_strPõhjus;
            PraeguneRuut.Checked = m_FAKT.m_bPraegune;
            PrivaatneRuut.Checked = m_FAKT.m_bPrivaatne;
        }

        #endregion

        #region --Sündmusemeetodid--
        private void OKNupp_Click(object sender, EventArgs e)
        {
            m_FAKT.m_strTüüp = TüüpBoks.Tekst;
            m_FAKT.m_strKuupäev = KuupäevBoks.Tekst;
            m_FAKT.m_strVanus = VanusBoks.Text;
            m_FAKT.m_strKoht = KohtBoks.Text;
            m_FAKT.m_strKirjeldus = KirjeldusBoks.Text;
            m_FAKT.m_strPõhjus = PõhjusBoks.Text;
            m_FAKT.m_bPraegune = PraeguneRuut.Checked;
            m_FAKT.m_bPrivaatne = PrivaatneRuut.Checked;
            DialogResult = DialogResult.OK;
        }

        private void MärkmedNupp_Click(object sender, EventArgs e)
        {
            FaktiMärkmedDlg dlg = new FaktiMärkmedDlg(m_FAKT);
            dlg.Text = "Notes fact about the:  " + TüüpBoks.Tekst;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                m_FAKT.m_arrMÄRKMED = dlg.m_FAKT.m_arrMÄRKMED;
            }
            dlg.Dispose();
        }

        private void FotodNupp_Click(object sender, EventArgs e)
        {
            // Photos are linked to this fact as IsikDlg links them: the owner's id(s) and the
            // fact id. A family is linked by both partners, as MuudaFotoDlg does.
            FOTOSEOTUD SEOS = new FOTOSEOTUD();
            string strNimi;
            if (m_ISIK != null)
            {
                SEOS.m_ide1 = m_ISIK.m_IDE.TooKoopia();
                strNimi = m_ISIK.TooNimi();
            }
            else
            {
                SEOS.m_ide1 = m_PEREKOND.m_ideMees.TooKoopia();
                SEOS.m_ide2 = m_PEREKOND.m_ideNaine.TooKoopia();
                strNimi = m_PEREKOND.TooNimi(m_cRaam);
            }
            SEOS.m_nSeotudFaktID = m_FAKT.m_nID;

            KorrastaFotodDlg dlg = new KorrastaFotodDlg(m_cRaam, m_arrKOIKFOTOD, SEOS, strNimi, TüüpBoks.Tekst);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                m_arrKOIKFOTOD = dlg.m_arrKOIKFOTOD;
            }
            dlg.Dispose();
        }
        #endregion
    }
}
