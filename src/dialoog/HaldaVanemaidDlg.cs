/*
 * Edits the parent pairs (VANEMAD) of one person on a working list. The user can add a newly
 * entered family, link an existing family, replace or remove the selected pair, reorder pairs and
 * set each pair's relationship. m_nValitudIndeks marks the current pair and is shared by every
 * handler. After each change a handler calls TäidaLoendVanemad to rebuild the rows and button
 * states, then TäidaJuhtijad to refresh the read-only detail fields. The edits stay in the public
 * fields m_arrVANEMAD and m_arrKOIKFOTOD, and Done closes the dialog with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Sugupuu.juhtija;
using Sugupuu.objektid;

namespace Sugupuu.dialoog
{
    public partial class HaldaVanemaidDlg : Form
    {
        /// <summary>
        /// Main window object that turns person IDs into ISIK objects, hands out free family IDs
        /// and holds temporary families.
        /// </summary>
        RaamAken m_cRaam;
        /// <summary>
        /// Working list of parent pairs, shown as rows in list order; entry i appears with number i
        /// + 1 in the nr column.
        /// </summary>
        public List<VANEMAD> m_arrVANEMAD;
        /// <summary>
        /// Index of the current pair. It is -1 exactly when m_arrVANEMAD is empty and a valid index
        /// otherwise, because every handler that adds or removes a pair resets it to Count - 1.
        /// Replace, remove and the move buttons index the list with it directly.
        /// </summary>
        public int m_nValitudIndeks;
        /// <summary>
        /// The person whose parents are being edited; its name goes into dialog titles and the
        /// removal question, so those actions need it to be non-null.
        /// </summary>
        public ISIK m_IsikVanemad;
        /// <summary>
        /// Photo list passed to PerekondDlg; it is replaced as a whole by that dialog's photo list
        /// after a family is added.
        /// </summary>
        public List<FOTO> m_arrKOIKFOTOD;

        /// <summary>
        /// Each incoming pair enters a new list through TooKoopia, and the photos go into a new
        /// list holding the same FOTO objects. Adding, removing or reordering here therefore leaves
        /// the caller's lists unchanged.
        /// </summary>
        public HaldaVanemaidDlg(List<VANEMAD> arrVANEMAD, ISIK IsikVanemad, List<FOTO> arrFOTOD, RaamAken raam)
        {
            InitializeComponent();
            // A click focuses the box itself, as in InimesedPaneel, so its Focused handler sees mouse picks.
            SugulussidemedLiitBoks.MouseDown += (s, e) => SugulussidemedLiitBoks.Focus();
            m_cRaam = raam;
            m_arrVANEMAD = new List<VANEMAD>();
            m_arrKOIKFOTOD = new List<FOTO>();

            for( int i = 0; i < arrVANEMAD.Count; i++ )
            {
                m_arrVANEMAD.Add(arrVANEMAD[i].TooKoopia());
            }

            for (int i = 0; i < arrFOTOD.Count; i++)
            {
                m_arrKOIKFOTOD.Add(arrFOTOD[i]);
            }

            m_IsikVanemad = IsikVanemad;
            // Starts on the last pair; with no pairs this gives -1, which TäidaJuhtijad treats as
            // no selection and clears the fields.
            m_nValitudIndeks = m_arrVANEMAD.Count - 1;
            TäidaLoendVanemad();
            TäidaJuhtijad();
        }

        /// <summary>
        /// Adds a pair made from a new family entered in PerekondDlg. When pairs already exist,
        /// KüsiLisaVanemadUleDlg first asks how the new pair relates to them, and cancelling or
        /// answering LOOBU ends here with nothing changed. With an empty list the question is
        /// skipped and nValitud stays LOOBU, which later falls to the natural relationship.
        /// </summary>
        private void LisaVanemadNupp_Click(object sender, EventArgs e)
        {
            ISIK cIsik = m_IsikVanemad;
            KÜSIVANEMAD nValitud = KÜSIVANEMAD.LOOBU;
            if( m_arrVANEMAD.Count != 0 )
            {
                KüsiLisaVanemadUleDlg cUleDlg = new KüsiLisaVanemadUleDlg(true, cIsik);
                if( cUleDlg.ShowDialog() == DialogResult.OK )
                {
                    nValitud = cUleDlg.m_KÜSIVANEMAD;
                }
                cUleDlg.Dispose();
                if (nValitud == KÜSIVANEMAD.LOOBU) return;
            }

            // The new family takes a free ID from the main window and is registered there as
            // temporary before PerekondDlg edits it.
            PEREKOND cPerekond = new PEREKOND();
            cPerekond.m_nID = m_cRaam.TooVabaPerekondID();
            m_cRaam.LisaAjutinePerekond(cPerekond);
            string strTegu = "Add family Unknown and Unknown";
            PerekondDlg cPerekonnadDlg = new PerekondDlg(cPerekond, m_arrKOIKFOTOD, m_cRaam, false);
            cPerekonnadDlg.Text = strTegu;
            if (cPerekonnadDlg.ShowDialog() == DialogResult.OK)
            {
                // The answer decides the existing pairs: UUED drops them all, KASUVANEMAD marks
                // them natural with the new pair adopted, and BIOLOOGILESD marks them adopted with
                // the new pair natural. Example: one existing natural pair and answer BIOLOOGILESD
                // ends as [adopted, natural], with the new pair selected.
                if (nValitud == KÜSIVANEMAD.UUED ) // uued vanemad
                {
                    m_arrVANEMAD.Clear();
                    m_nValitudIndeks = -1;
                }
                else if( nValitud == KÜSIVANEMAD.KASUVANEMAD )
                {
                    for( int i = 0; i < m_arrVANEMAD.Count; i++ )
                    {
                        m_arrVANEMAD[i].m_VANEMATESUGULUS = VANEMATESUGULUS.LOOMULIK;
                    }
                }
                else if (nValitud == KÜSIVANEMAD.BIOLOOGILESD)
                {
                    for( int i = 0; i < m_arrVANEMAD.Count; i++ )
                    {
                        m_arrVANEMAD[i].m_VANEMATESUGULUS = VANEMATESUGULUS.ADOPTEERITUD;
                    }
                }

                VANEMAD cVanemad = new VANEMAD();
                // The pair takes the husband and wife IDs of the family as the dialog returns it.
                cVanemad.m_ideVasak = cPerekonnadDlg.m_PEREKOND.m_ideMees.TooKoopia();
                cVanemad.m_ideParem = cPerekonnadDlg.m_PEREKOND.m_ideNaine.TooKoopia();
                if (nValitud == KÜSIVANEMAD.KASUVANEMAD)
                {
                    cVanemad.m_VANEMATESUGULUS = VANEMATESUGULUS.ADOPTEERITUD;
                }
                else if (nValitud == KÜSIVANEMAD.BIOLOOGILESD)
                {
                    cVanemad.m_VANEMATESUGULUS = VANEMATESUGULUS.LOOMULIK;
                }
                else
                {
                    cVanemad.m_VANEMATESUGULUS = VANEMATESUGULUS.LOOMULIK;
                }
                m_arrVANEMAD.Add(cVanemad);
                // The new pair is appended last and becomes the selection.
                m_nValitudIndeks = m_arrVANEMAD.Count - 1;
                // The photo list is rebuilt from PerekondDlg's list through TooKoopia, so later
                // dialogs opened here start from it.
                m_arrKOIKFOTOD.Clear();
                for( int i = 0; i < cPerekonnadDlg.m_arrKOIKFOTOD.Count; i++ )
                {
                    m_arrKOIKFOTOD.Add(cPerekonnadDlg.m_arrKOIKFOTOD[i].TooKoopia());
                }
                TäidaLoendVanemad();
                TäidaJuhtijad();
            }
            cPerekonnadDlg.Dispose();
        }

        /// <summary>
        /// Rebuilds every row from m_arrVANEMAD, with each row's Tag holding its VANEMAD, then
        /// updates the buttons. Names come from m_cRaam, and a parent not found there is left out,
        /// so a row reads "A and B", "A", "B" or is empty. A relationship outside the three known
        /// values leaves its column blank.
        /// </summary>
        private void TäidaLoendVanemad()
        {
            int nValitudIndeks = m_nValitudIndeks;
            VanemadLoend.Items.Clear();
            for( int i = 0; i < m_arrVANEMAD.Count; i++ )
            {
                VANEMAD cVanemad = m_arrVANEMAD[i];
                ISIK cMees = m_cRaam.TooIsik(cVanemad.m_ideVasak);
                ISIK cNaine = m_cRaam.TooIsik(cVanemad.m_ideParem);
                string strNimi = "";
                if( cMees != null ) strNimi += cMees.TooNimi();
                if( cMees != null && cNaine != null ) strNimi += " and ";
                if( cNaine != null ) strNimi += cNaine.TooNimi();
                string strSugulussidemed = "";
                if (cVanemad.m_VANEMATESUGULUS == VANEMATESUGULUS.LOOMULIK) strSugulussidemed = "Natural";
                else if (cVanemad.m_VANEMATESUGULUS == VANEMATESUGULUS.ADOPTEERITUD) strSugulussidemed = "Adopted";
                else if (cVanemad.m_VANEMATESUGULUS == VANEMATESUGULUS.KASULAPS) strSugulussidemed = "Stepchild";

                string[] arrJuhtija = new string[3];
                arrJuhtija[0] = (i + 1).ToString();
                arrJuhtija[1] = strNimi;
                arrJuhtija[2] = strSugulussidemed;
                ListViewItem rida = new ListViewItem(arrJuhtija);
                // The current row is marked; the detail fields follow m_nValitudIndeks.
                if( i == nValitudIndeks ) rida.Selected = true;
                rida.Tag = cVanemad;
                VanemadLoend.Items.Add(rida);
            }

            // Button states depend on the count and on m_nValitudIndeks, so they are refreshed on
            // every rebuild.
            VõimetusNupud();
        }

        /// <summary>
        /// Shows the current pair in the detail fields. The marriage date is the ABIELU fact of the
        /// family joining both parents, so it stays empty when either parent is missing or no such
        /// family or fact is found.
        /// </summary>
        private void TäidaJuhtijad()
        {
            if( m_nValitudIndeks != -1)
            {
                VANEMAD cVanemad = m_arrVANEMAD[m_nValitudIndeks];
                ISIK cMees = m_cRaam.TooIsik(cVanemad.m_ideVasak);
                ISIK cNaine = m_cRaam.TooIsik(cVanemad.m_ideParem);
                PEREKOND cPerekond = null;
                if (cMees != null && cNaine != null) cPerekond = m_cRaam.TooAinultPerekond(cMees.m_IDE, cNaine.m_IDE);
                if (cMees != null) IsaNimiBoks.Text = cMees.TooNimi();
                else IsaNimiBoks.Text = "";
                if (cNaine != null) EmaNimiBoks.Text = cNaine.TooNimi();
                else EmaNimiBoks.Text = "";
                FAKT cFakt = null;
                if (cPerekond != null) cFakt = cPerekond.TooFakt(new FTÄHENDUSED().ABIELU);
                if (cFakt != null) KuupäevBoks.Text = cFakt.m_strKuupäev;
                else KuupäevBoks.Text = "";
                
                // Enum value n selects item n - 1, so value 2 selects Adopteeritud. This
                // assignment raises SelectedIndexChanged, which writes back only while the box has
                // focus.
                SugulussidemedLiitBoks.SelectedIndex = (int)cVanemad.m_VANEMATESUGULUS - 1;
                SugulussidemedLiitBoks.Enabled = true;
            }
            else
            {
                IsaNimiBoks.Text = "";
                EmaNimiBoks.Text = "";
                KuupäevBoks.Text = "";
                SugulussidemedLiitBoks.SelectedIndex = -1;
                SugulussidemedLiitBoks.Enabled = false;
            }
            // The name and date boxes are always disabled because they only display data; the
            // relationship is the only field edited here.
            IsaNimiBoks.Enabled = false;
            EmaNimiBoks.Enabled = false;
            KuupäevBoks.Enabled = false;
        }

        /// <summary>
        /// Follows the user's row choice. The Focused check ignores selection changes made by code
        /// while another control has focus, such as the rebuild in TäidaLoendVanemad. Clicking off
        /// all rows leaves no selected item, so the current pair is kept.
        /// </summary>
        private void VanemadLoend_SelectedIndexChanged(object sender, EventArgs e)
        {
            if( VanemadLoend.Focused && VanemadLoend.SelectedItems.Count > 0 )
            {
                m_nValitudIndeks = VanemadLoend.SelectedItems[0].Index;
                TäidaJuhtijad();
            }
        }

        /// <summary>
        /// Writes the user's choice back into the current pair. SelectedIndex + 1 is parsed as the
        /// enum value, the inverse of TäidaJuhtijad's mapping, so item 2 (Kasulaps) gives value 3.
        /// The Focused check keeps TäidaJuhtijad's own assignment from writing back. The rows are
        /// rebuilt afterwards to update the Relationships column.
        /// </summary>
        private void SugulussidemedLiitBoks_SelectedIndexChanged(object sender, EventArgs e)
        {
            if( SugulussidemedLiitBoks.Focused)
            {
                if (m_arrVANEMAD.Count > m_nValitudIndeks && m_nValitudIndeks != -1 )
                {
                    m_arrVANEMAD[m_nValitudIndeks].m_VANEMATESUGULUS = (VANEMATESUGULUS)Enum.Parse(typeof(VANEMATESUGULUS), (SugulussidemedLiitBoks.SelectedIndex + 1).ToString() );
                    TäidaLoendVanemad();
                }
            }
        }

        /// <summary>
        /// Only closes with OK; the edits already sit in the public fields.
        /// </summary>
        private void ValmisNupp_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Links an existing family, picked in PerekonnadDlg, as a new pair, following the same
        /// question and relationship rules as LisaVanemadNupp_Click but leaving the photo list as
        /// it is. The picked family is registered as temporary before SaabPerekondaLiita checks it.
        /// If the check fails, a message is shown and the list is unchanged.
        /// </summary>
        private void LiidaVanemadNupp_Click(object sender, EventArgs e)
        {
            ISIK cIsik = m_IsikVanemad;
            KÜSIVANEMAD nValitud = KÜSIVANEMAD.LOOBU;
            if (m_arrVANEMAD.Count != 0)
            {
                KüsiLisaVanemadUleDlg cUleDlg = new KüsiLisaVanemadUleDlg(true, cIsik);
                if (cUleDlg.ShowDialog() == DialogResult.OK)
                {
                    nValitud = cUleDlg.m_KÜSIVANEMAD;
                }
                cUleDlg.Dispose();
                if (nValitud == KÜSIVANEMAD.LOOBU) return;
            }

            string strTegu = "Merge parents " + cIsik.TooNimi();
            PerekonnadDlg cLiidaPerekonnadDlg = new PerekonnadDlg(m_cRaam);
            cLiidaPerekonnadDlg.Text = strTegu;
            if (cLiidaPerekonnadDlg.ShowDialog() == DialogResult.OK)
            {
                PEREKOND cValitudPerekond = cLiidaPerekonnadDlg.m_PerekondTulem;
                m_cRaam.LisaAjutinePerekond(cValitudPerekond);
                if (!m_cRaam.SaabPerekondaLiita(cValitudPerekond))
                {
                    MessageBox.Show("This family cannot be merged");
                }
                else
                {
                    if (nValitud == KÜSIVANEMAD.UUED) // uued vanemad
                    {
                        m_arrVANEMAD.Clear();
                        m_nValitudIndeks = -1;
                    }
                    else if (nValitud == KÜSIVANEMAD.KASUVANEMAD)
                    {
                        for (int i = 0; i < m_arrVANEMAD.Count; i++)
                        {
                            m_arrVANEMAD[i].m_VANEMATESUGULUS = VANEMATESUGULUS.LOOMULIK;
                        }
                    }
                    else if (nValitud == KÜSIVANEMAD.BIOLOOGILESD)
                    {
                        for (int i = 0; i < m_arrVANEMAD.Count; i++)
                        {
                            m_arrVANEMAD[i].m_VANEMATESUGULUS = VANEMATESUGULUS.ADOPTEERITUD;
                        }
                    }

                    VANEMAD cVanemad = new VANEMAD();
                    cVanemad.m_ideVasak = cValitudPerekond.m_ideMees.TooKoopia();
                    cVanemad.m_ideParem = cValitudPerekond.m_ideNaine.TooKoopia();
                    if (nValitud == KÜSIVANEMAD.KASUVANEMAD)
                    {
                        cVanemad.m_VANEMATESUGULUS = VANEMATESUGULUS.ADOPTEERITUD;
                    }
                    else if (nValitud == KÜSIVANEMAD.BIOLOOGILESD)
                    {
                        cVanemad.m_VANEMATESUGULUS = VANEMATESUGULUS.LOOMULIK;
                    }
                    else
                    {
                        cVanemad.m_VANEMATESUGULUS = VANEMATESUGULUS.LOOMULIK;
                    }

                    m_arrVANEMAD.Add(cVanemad);
                    m_nValitudIndeks = m_arrVANEMAD.Count - 1;
                    TäidaLoendVanemad();
                    TäidaJuhtijad();
                }
            }
            cLiidaPerekonnadDlg.Dispose();
        }

        /// <summary>
        /// Puts the picked family's parents into the selected pair and resets its relationship to
        /// natural. Here SaabPerekondaLiita is checked before the family is registered as
        /// temporary. The button is disabled when there are no pairs, so m_nValitudIndeks is a
        /// valid index.
        /// </summary>
        private void AsendaVanemadNupp_Click(object sender, EventArgs e)
        {
            ISIK cIsik = m_IsikVanemad;
            string strTegu = "Select parents to replace existing parents " + cIsik.TooNimi();
            PerekonnadDlg cPerekondDlg = new PerekonnadDlg(m_cRaam);
            cPerekondDlg.Text = strTegu;
            if (cPerekondDlg.ShowDialog() == DialogResult.OK)
            {
                PEREKOND cValitudPerekond = cPerekondDlg.m_PerekondTulem;
                if (!m_cRaam.SaabPerekondaLiita(cValitudPerekond))
                {
                    MessageBox.Show("This family cannot be replaced.");
                }
                else
                {
                    m_cRaam.LisaAjutinePerekond(cValitudPerekond);
                    VANEMAD cVanemad = m_arrVANEMAD[m_nValitudIndeks];
                    cVanemad.m_ideVasak = cValitudPerekond.m_ideMees.TooKoopia();
                    cVanemad.m_ideParem = cValitudPerekond.m_ideNaine.TooKoopia();
                    cVanemad.m_VANEMATESUGULUS = VANEMATESUGULUS.LOOMULIK;
                    TäidaLoendVanemad();
                    TäidaJuhtijad();
                }
            }
            cPerekondDlg.Dispose();
        }

        /// <summary>
        /// Asks for confirmation naming the person and the selected pair. It then removes that pair
        /// and selects the last remaining one, or -1 when none remain. Like replace, it relies on
        /// the button being disabled for an empty list.
        /// </summary>
        private void EemaldaVanematestNupp_Click(object sender, EventArgs e)
        {
            ISIK cIsik = m_IsikVanemad;
            VANEMAD cVanemad = m_arrVANEMAD[m_nValitudIndeks];
            ISIK cMees = m_cRaam.TooIsik(cVanemad.m_ideVasak);
            ISIK cNaine = m_cRaam.TooIsik(cVanemad.m_ideParem);
            string strNimi = "";
            if (cMees != null) strNimi = cMees.TooNimi();
            if (cMees != null && cNaine != null) strNimi += " and ";
            if (cNaine != null) strNimi += cNaine.TooNimi();
            DialogResult nNupp = MessageBox.Show("Are you sure you want to separate " + cIsik.TooNimi() + " parents " + strNimi + "?", "Family Tree", MessageBoxButtons.YesNo);
            if( nNupp == DialogResult.Yes )
            {
                m_arrVANEMAD.RemoveAt(m_nValitudIndeks);
                m_nValitudIndeks = m_arrVANEMAD.Count - 1;
                TäidaLoendVanemad();
                TäidaJuhtijad();
            }

        }

        /// <summary>
        /// Moves the selected pair one place down by removing and reinserting it, and the selection
        /// follows. Example: with three pairs and index 1, the pair is reinserted at 2 and
        /// m_nValitudIndeks becomes 2. The last pair fails the guard, as does -1 on an empty list.
        /// </summary>
        private void AllaNupp_Click(object sender, EventArgs e)
        {
            if( m_nValitudIndeks < m_arrVANEMAD.Count - 1 )
            {
                VANEMAD cVanemad = m_arrVANEMAD[m_nValitudIndeks];
                m_arrVANEMAD.RemoveAt(m_nValitudIndeks);
                m_arrVANEMAD.Insert(m_nValitudIndeks + 1, cVanemad);
                m_nValitudIndeks++;
                TäidaLoendVanemad();
                TäidaJuhtijad();
            }
        }

        /// <summary>
        /// Mirror of the down move: index 0 cannot move up, and -1 also fails the guard.
        /// </summary>
        private void ÜlesNupp_Click(object sender, EventArgs e)
        {
            if (m_nValitudIndeks > 0)
            {
                VANEMAD cVanemad = m_arrVANEMAD[m_nValitudIndeks];
                m_arrVANEMAD.RemoveAt(m_nValitudIndeks);
                m_arrVANEMAD.Insert(m_nValitudIndeks - 1, cVanemad);
                m_nValitudIndeks--;
                TäidaLoendVanemad();
                TäidaJuhtijad();
            }
        }


        /// <summary>
        /// With no pairs, replace, remove and both moves are off, while add and merge are never
        /// disabled. Up is off at index 0 and down is off at the last index, so a single pair has
        /// both moves off.
        /// </summary>
        private void VõimetusNupud()
        {
            if( m_arrVANEMAD.Count == 0 )
            {
                AsendaVanemadNupp.Enabled = false;
                EemaldaVanematestNupp.Enabled = false;
                ÜlesNupp.Enabled = false;
                AllaNupp.Enabled = false;
                return;
            }
            AsendaVanemadNupp.Enabled = true;
            EemaldaVanematestNupp.Enabled = true;
            if (m_nValitudIndeks == 0) ÜlesNupp.Enabled = false;
            else ÜlesNupp.Enabled = true;
            if (m_nValitudIndeks < m_arrVANEMAD.Count - 1) AllaNupp.Enabled = true;
            else AllaNupp.Enabled = false;
        }
    }
}
