using System;
using System.Drawing;
using System.Windows.Forms;

using Sugupuu.objektid;
using Sugupuu.paneel;

namespace Sugupuu.dialoog
{
    /// <summary>
    /// Diagram look: design, box frame, diagram frame and colours, with a preview of the selected
    /// person's diagram. The callers read no result, so OK applies and saves the choice itself.
    /// </summary>
    public partial class JooniseStiilidDlg : Form
    {
        private RaamAken m_cRaam;

        public JooniseStiilidDlg(RaamAken raam)
        {
            InitializeComponent();
            m_cRaam = raam;

            JOONISVALIKUD cJoonisValik = m_cRaam.m_JOONISVALIKUD;

            //kujundus
            if (cJoonisValik.m_Kujundus == DIAGRAMMKUJUNDUS.STIILNE)
            {
                StiilneKujundusValik.Checked = true;
            }
            else
            {
                TavalineKujundusValik.Checked = true;
            }

            //kasti raam
            GraafilineRaamRuut.Checked = cJoonisValik.m_KaardiServ == KASTISERV.GRAAFILINE;
            // 0-based like the combo index; the images are joon1 to joon10.
            GraafilineRaamLiitboks.SelectedIndex = cJoonisValik.m_nGraafilineServ;

            //joonise raam
            RaamÜmberJooniseRuut.Checked = cJoonisValik.m_bKuvaTagaRaam;
            RaamÜmberJooniseLiitboks.SelectedIndex = cJoonisValik.m_nTagaRaam;

            //värvid
            JooniseVärvNupp.Värv = ColorTranslator.FromHtml(cJoonisValik.m_strTagaplaaniVärv);
            if (cJoonisValik.m_TagaplaanVärv == KASTTAGAVARV.PUUDUB)
            {
                TaustaVärvPuudubValik.Checked = true;
            }
            else if (cJoonisValik.m_TagaplaanVärv == KASTTAGAVARV.ÜKSIK)
            {
                KindelTaustaVärvValik.Checked = true;
            }
            else
            {
                VärvSugupoolteJärgiValik.Checked = true;
            }
            ÜksikTaustNupp.Värv = ColorTranslator.FromHtml(cJoonisValik.m_strUksikTagaVärv);
            MehedVärvNupp.Värv = ColorTranslator.FromHtml(cJoonisValik.m_strMeesTagaVärv);
            NaisedVärvNupp.Värv = ColorTranslator.FromHtml(cJoonisValik.m_strNaineTagaVärv);
            TeadmataVärvNupp.Värv = ColorTranslator.FromHtml(cJoonisValik.m_strTeadmataTagaVärv);
        }

        /// <summary>
        /// Every choice, and Shown, redraws the preview. Filling the controls in the constructor
        /// fires this too, before all of them are set, so nothing is drawn until the dialog is
        /// visible.
        /// </summary>
        private void Valik_Muutus(object sender, EventArgs e)
        {
            if (Visible)
            {
                Eelvaade.VärskendaStiil(m_cRaam, TooValikud());
            }
        }

        private void VärvNupp_VärvMuutusSündmus(Control juhtija)
        {
            Eelvaade.VärskendaStiil(m_cRaam, TooValikud());
        }

        private void OKNupp_Click(object sender, EventArgs e)
        {
            m_cRaam.m_JOONISVALIKUD = TooValikud();
            m_cRaam.SALVESTADiagramm();
            m_cRaam.KuvaTegevus(VAATEAKEN.JOONIS);
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// A copy of the diagram options with the dialog's choices read into it; m_cRaam keeps its
        /// own until OK.
        /// </summary>
        private JOONISVALIKUD TooValikud()
        {
            JOONISVALIKUD cJoonisValik = m_cRaam.m_JOONISVALIKUD.TooKoopia();

            //kujundus
            if (StiilneKujundusValik.Checked)
            {
                cJoonisValik.m_Kujundus = DIAGRAMMKUJUNDUS.STIILNE;
            }
            else
            {
                cJoonisValik.m_Kujundus = DIAGRAMMKUJUNDUS.TAVALINE;
            }

            //kasti raam
            if (GraafilineRaamRuut.Checked)
            {
                cJoonisValik.m_KaardiServ = KASTISERV.GRAAFILINE;
            }
            else
            {
                cJoonisValik.m_KaardiServ = KASTISERV.JOON;
            }
            cJoonisValik.m_nGraafilineServ = GraafilineRaamLiitboks.SelectedIndex;

            //joonise raam
            cJoonisValik.m_bKuvaTagaRaam = RaamÜmberJooniseRuut.Checked;
            cJoonisValik.m_nTagaRaam = RaamÜmberJooniseLiitboks.SelectedIndex;

            //värvid
            cJoonisValik.m_strTagaplaaniVärv = ColorTranslator.ToHtml(JooniseVärvNupp.Värv);
            if (TaustaVärvPuudubValik.Checked)
            {
                cJoonisValik.m_TagaplaanVärv = KASTTAGAVARV.PUUDUB;
            }
            else if (KindelTaustaVärvValik.Checked)
            {
                cJoonisValik.m_TagaplaanVärv = KASTTAGAVARV.ÜKSIK;
            }
            else
            {
                cJoonisValik.m_TagaplaanVärv = KASTTAGAVARV.SUGU;
            }
            cJoonisValik.m_strUksikTagaVärv = ColorTranslator.ToHtml(ÜksikTaustNupp.Värv);
            cJoonisValik.m_strMeesTagaVärv = ColorTranslator.ToHtml(MehedVärvNupp.Värv);
            cJoonisValik.m_strNaineTagaVärv = ColorTranslator.ToHtml(NaisedVärvNupp.Värv);
            cJoonisValik.m_strTeadmataTagaVärv = ColorTranslator.ToHtml(TeadmataVärvNupp.Värv);

            return cJoonisValik;
        }
    }
}
