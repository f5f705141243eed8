/*
 * Lists the people held by the owning RaamAken window and lets the user pick one, exposing the
 * pick in m_IsikTulem. Filtreeri builds display rows from the window's people, dropping those
 * whose gender box is cleared and matching typed name fragments without regard to case.
 * OtsiNupp_Click instead fills a separate result list from OtsiInimesiDlg. VärskendaVaade rebuilds
 * the list view from one source or the other, chosen by the combo box. The control handlers call
 * it only while their control has focus, so changes made from code need an explicit refresh call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Sugupuu.objektid;
using Sugupuu.paneel;

namespace Sugupuu
{
    namespace dialoog
    {
        public partial class IsikudDlg : Form
        {
            /// <summary>
            /// Owning window: supplies the person list, each person's relationship value and the
            /// lookup by ID used when Select is pressed.
            /// </summary>
            private RaamAken m_cRaam;
            /// <summary>
            /// Rows currently on screen; after a refresh with the second combo entry this is the
            /// very same list object as m_arrOTSINGRESUlT, not a separate list.
            /// </summary>
            private List<FILTERISIK> m_arrISIKUD;
            /// <summary>
            /// Rows from the last search accepted in OtsiInimesiDlg; cleared and refilled in place,
            /// never replaced.
            /// </summary>
            private List<FILTERISIK> m_arrOTSINGRESUlT;
            /// <summary>
            /// Icon order matters: VärskendaVaade uses index 0 for male, 1 for female and 2 for
            /// unknown.
            /// </summary>
            private ImageList m_KujutisedLoend;
            /// <summary>
            /// Stays null until ValiNupp_Click sets it; callers should read it only after an OK
            /// result.
            /// </summary>
            public ISIK m_IsikTulem;
            public IsikudDlg(RaamAken raam)
            {
                // Must run first, because every line below touches controls it creates.
                InitializeComponent();
                m_KujutisedLoend = new ImageList();
                m_KujutisedLoend.ImageSize = new System.Drawing.Size(20, 20);
                m_KujutisedLoend.Images.Add(Properties.Resources.isikmees);
                m_KujutisedLoend.Images.Add(Properties.Resources.isiknaine);
                m_KujutisedLoend.Images.Add(Properties.Resources.isikteadmata);
                m_cRaam = raam;
                m_arrISIKUD = new List<FILTERISIK>();
                m_arrOTSINGRESUlT = new List<FILTERISIK>();
                InimesedLiitBoks.Items.Add("All people");
                // This fires SelectedIndexChanged, but the handler ignores it because the combo
                // box has no focus, so the list is built by the explicit call below.
                InimesedLiitBoks.SelectedIndex = 0;
                // Lets each row's ImageIndex resolve against the three icons added above.
                InimesedLoend.SmallImageList = m_KujutisedLoend;
                VärskendaVaade();
            }
            public void VärskendaVaade()
            {
                // Entry 0 recomputes rows from the current name boxes and gender boxes on every
                // call; any other entry shows the stored search result, which neither the name
                // boxes nor the gender boxes affect.
                if (InimesedLiitBoks.SelectedIndex == 0)
                {
                    m_arrISIKUD = Filtreeri(EesnimiBoks.Text, PerekonnanimiBoks.Text);
                }
                else
                {
                    m_arrISIKUD = m_arrOTSINGRESUlT;
                }
                InimesedLoend.Items.Clear();
                for (int i = 0; i < m_arrISIKUD.Count; i++)
                {
                    FILTERISIK x = m_arrISIKUD[i];
                    ListViewItem lvi = new ListViewItem(new string[] { "", x.m_nID.ToString(), x.m_strEesnimi, x.m_strPerenimi, x.m_strSunniaeg, x.m_strSurmaaeg, x.m_nSugulus.ToString(), x.m_strUuendatud });
                    // Preselecting the first row means Select starts enabled whenever the list is
                    // not empty, so Enter (the AcceptButton) picks that row.
                    if (i == 0)
                    {
                        lvi.Selected = true;
                    }
                    // A gender value other than these three leaves ImageIndex at its default, so
                    // that row shows no icon.
                    if (x.m_SUGU == SUGU.MEES)
                    {
                        lvi.ImageIndex = 0;
                    }
                    else if (x.m_SUGU == SUGU.NAINE)
                    {
                        lvi.ImageIndex = 1;
                    }
                    else if(x.m_SUGU == SUGU.TEADMATA)
                    {
                        lvi.ImageIndex = 2;
                    }
                    // ValiNupp_Click reads this back to get the chosen person's ID.
                    lvi.Tag = x;
                    InimesedLoend.Items.Add(lvi);
                }
                // For example, three rows give "3 people".
                InfoPealdis.Text = InimesedLoend.Items.Count.ToString() + " people";
                // An empty list leaves nothing to select, so Select is disabled.
                if (InimesedLoend.SelectedItems.Count == 0)
                {
                    ValiNupp.Enabled = false;
                }
                else
                {
                    ValiNupp.Enabled = true;
                }
            }
            /// <summary>
            /// funkstioon, mis võtab listi isikuid ja filtreerib selle vastavalt antud otsimise kriteeriumitele
            /// </summary>
            /// <returns>tagastab FILTERISIKU listi</returns>
            /// <param name="strEesnimi">nimi mida kasutatakse filtreerimisel</param>
            /// <param name="strPerenimi">nimi mida kasutatakse filtreerimisel</param>
            private List<FILTERISIK> Filtreeri(string strEesnimi, string strPerenimi)
            {
                List<FILTERISIK> arrISIKUD = new List<FILTERISIK>();
                // Fetches the full person list from the window on every call, so the result always
                // reflects the window's current data.
                List<ISIK> arrKINDLADISIKUD = m_cRaam.TooIsikud();
                // Loeb läbi kõik isikud kindlasti listist
                for (int i = 0; i < arrKINDLADISIKUD.Count; i++)
                {
                    ISIK cTemp = arrKINDLADISIKUD[i];
                    // Kontrollib, kas filtreerides peaks neid inimesi kuvama, vastavalt neid inimesi kuvades
                    if (!MehedRuut.Checked && cTemp.m_SUGU == SUGU.MEES)
                    {
                        continue;
                    }
                    if (!NaisedRuut.Checked && cTemp.m_SUGU == SUGU.NAINE)
                    {
                        continue;
                    }
                    if(!TeadmataRuut.Checked && cTemp.m_SUGU == SUGU.TEADMATA)
                    {
                        continue;
                    }
                    bool bLisa = false;
                    // With both boxes filled, both fragments must match (AND), not either one.
                    if (strEesnimi != "" && strPerenimi != "")
                    {
                        // võtab Eesnime ja Perekonnanime ja võrdleb neid ja vastavalt kontrollib kas neid isiku
                        // võtab Neiupõlvenime ja võrdleb seda.
                        // Tingimused on järgmised:
                            // Otsib eesnimest
                            // Otsib perenimest 
                            // See toimib erinevlat neiupõlvenime ja perekonnanime puhul(nimi salvestatakse antud ühel ja teisel juhul)
                            string strFName="";
                            string strSName="";
                            // For women the surname compared is the maiden name, for everyone else
                            // the family name; only the first entry of m_arrNIMED is used, so each
                            // person needs at least one name entry.
                            if(cTemp.m_SUGU == SUGU.NAINE)
                            {
                                strFName = cTemp.m_arrNIMED[0].m_strEesnimi;
                                strSName = cTemp.m_arrNIMED[0].m_strNeiupõlvenimi;
                            }
                            else
                            {
                                strFName = cTemp.m_arrNIMED[0].m_strEesnimi;
                                strSName = cTemp.m_arrNIMED[0].m_strPerekonnanimi;
                            }
                            // Both sides are upper-cased before the substring test, so "mar"
                            // matches "Maria" as "MAR" inside "MARIA".
                            if (strFName.ToUpper().Contains(strEesnimi.ToUpper()) && strSName.ToUpper().Contains(strPerenimi.ToUpper()))
                            {
                                bLisa = true;
                            }                        
                    }
                    else if (strEesnimi != "")
                    {
                        // Otsib eesnimest
                        string strFName = "";
                        if (cTemp.m_SUGU == SUGU.NAINE)
                        {
                            strFName = cTemp.m_arrNIMED[0].m_strEesnimi;
                        }
                        else
                        {
                            strFName = cTemp.m_arrNIMED[0].m_strEesnimi;
                        }
                        if (strFName.ToUpper().Contains(strEesnimi.ToUpper()))
                        {
                            bLisa = true;
                        }
                    }
                    else if (strPerenimi != "")
                    {
                        // Võtab neiupõlvenimi ja muidu perekonnanimi vastavalt isiku soole
                        string strSName = "";
                        // Same surname choice as the two-box case, so a woman is found by her
                        // maiden name, not by a later family name.
                        if (cTemp.m_SUGU == SUGU.NAINE)
                        {
                            strSName = cTemp.m_arrNIMED[0].m_strNeiupõlvenimi;
                        }
                        else
                        {
                            strSName = cTemp.m_arrNIMED[0].m_strPerekonnanimi;
                        }
                        // Võrdleb mis tahes suurusega tähti
                        if (strSName.ToUpper().Contains(strPerenimi.ToUpper()))
                        {
                            bLisa = true;
                        }
                    }
                    else
                    {
                        // With both boxes empty, everyone who passed the gender boxes is listed.
                        bLisa = true;
                    }
                    if (bLisa)
                    {
                        // võtab kindla isiku, konverteerib ta kergemini filtreeritavaks ja lisab ta listi
                        FILTERISIK cISIKUD = new FILTERISIK();
                        // Copied so VärskendaVaade can pick the gender icon without going back to
                        // the ISIK.
                        cISIKUD.m_SUGU = cTemp.m_SUGU;//Saab kasti pandava pildi vastavalt isiku soole
                        cISIKUD.m_nID = cTemp.m_IDE.m_nID;
                        if (cTemp.m_SUGU == SUGU.NAINE)
                        {
                            cISIKUD.m_strEesnimi = cTemp.m_arrNIMED[0].m_strEesnimi;
                            cISIKUD.m_strPerenimi = cTemp.m_arrNIMED[0].m_strNeiupõlvenimi;
                        }
                        else
                        {
                            cISIKUD.m_strEesnimi = cTemp.m_arrNIMED[0].m_strEesnimi;
                            cISIKUD.m_strPerenimi = cTemp.m_arrNIMED[0].m_strPerekonnanimi;
                        }
                        // A person with no birth fact gets an empty date string rather than null,
                        // so the list view cell is simply blank.
                        FAKT cDate = cTemp.TooFakt(new FTÄHENDUSED().SÜND);
                        if (cDate != null)
                        {
                            cISIKUD.m_strSunniaeg = cDate.m_strKuupäev;
                        }
                        else
                        {
                            cISIKUD.m_strSunniaeg = "";
                        }
                        cDate = cTemp.TooFakt(new FTÄHENDUSED().SURM);
                        if (cDate != null)
                        {
                            cISIKUD.m_strSurmaaeg = cDate.m_strKuupäev;
                        }
                        else
                        {
                            cISIKUD.m_strSurmaaeg = "";
                        }
                        // The relationship value comes from the window and is shown as a number in
                        // the Relationship column.
                        cISIKUD.m_nSugulus = m_cRaam.TooSugulus(cTemp);
                        cISIKUD.m_strUuendatud = cTemp.m_strMuudetudKuupäev;
                        arrISIKUD.Add(cISIKUD);
                    }
                }
                // Rows are ordered by paneel.SORT before being returned, so screen order does not
                // follow the window's list order.
                paneel.SORT cSORT = new paneel.SORT();
                arrISIKUD.Sort(cSORT);
                return arrISIKUD;
            }

            private void EesnimiBoks_TextChanged(object sender, EventArgs e)
            {
                // Typing refreshes the list on every keystroke, but only while the box has focus,
                // so text set from code does not rebuild it.
                if (EesnimiBoks.Focused)
                {
                    VärskendaVaade();
                }
            }

            private void PerekonnanimiBoks_TextChanged(object sender, EventArgs e)
            {
                if (PerekonnanimiBoks.Focused)
                {
                    VärskendaVaade();
                }
            }

            private void OtsiNupp_Click(object sender, EventArgs e)
            {
                // The search dialog is built on the same window, so its results are people of the
                // same data.
                OtsiInimesiDlg cDIALOOG = new OtsiInimesiDlg(m_cRaam);
                if (cDIALOOG.ShowDialog() == DialogResult.OK)
                {
                    // Clearing in place also empties m_arrISIKUD when that field points to this
                    // same list, until the refresh below rebuilds the view.
                    m_arrOTSINGRESUlT.Clear();
                    // Each hit is converted the same way Filtreeri converts people, including the
                    // maiden-name rule for women; these rows are not sorted.
                    for (int i = 0; i < cDIALOOG.m_arrTULEMISIK.Count; i++)
                    {
                        ISIK cTemp = cDIALOOG.m_arrTULEMISIK[i];
                        FILTERISIK cISIKUD = new FILTERISIK();
                        cISIKUD.m_SUGU = cTemp.m_SUGU;
                        cISIKUD.m_nID = cTemp.m_IDE.m_nID;
                        if(cTemp.m_SUGU == SUGU.NAINE)
                        {
                            cISIKUD.m_strEesnimi = cTemp.m_arrNIMED[0].m_strEesnimi;
                            cISIKUD.m_strPerenimi = cTemp.m_arrNIMED[0].m_strNeiupõlvenimi;
                        }
                        else
                        {
                            cISIKUD.m_strEesnimi = cTemp.m_arrNIMED[0].m_strEesnimi;
                            cISIKUD.m_strPerenimi = cTemp.m_arrNIMED[0].m_strPerekonnanimi;
                        }
                        FAKT cDate = cTemp.TooFakt(new FTÄHENDUSED().SÜND);
                        if (cDate != null)
                        {
                            cISIKUD.m_strSunniaeg = cDate.m_strKuupäev;
                        }
                        else
                        {
                            cISIKUD.m_strSunniaeg = "";
                        }
                        cDate = cTemp.TooFakt(new FTÄHENDUSED().SURM);
                        if (cDate != null)
                        {
                            cISIKUD.m_strSurmaaeg = cDate.m_strKuupäev;
                        }
                        else
                        {
                            cISIKUD.m_strSurmaaeg = "";
                        }
                        cISIKUD.m_nSugulus = m_cRaam.TooSugulus(cTemp);
                        cISIKUD.m_strUuendatud = cTemp.m_strMuudetudKuupäev;
                        m_arrOTSINGRESUlT.Add(cISIKUD);
                    }
                    // Rebuilding the items keeps "Search result" present exactly once after
                    // repeated searches.
                    InimesedLiitBoks.Items.Clear();
                    InimesedLiitBoks.Items.Add("All people");
                    InimesedLiitBoks.Items.Add("Search result");
                    // Set from code while the combo box is unfocused, so its handler does nothing;
                    // hence the explicit refresh that follows.
                    InimesedLiitBoks.SelectedIndex = 1;
                    VärskendaVaade();
                }
                // Disposed whether the search was accepted or cancelled.
                cDIALOOG.Dispose();
            }

            private void InimesedLiitBoks_SelectedIndexChanged(object sender, EventArgs e)
            {
                // Picking "All people" reruns Filtreeri; picking "Search result" redisplays the
                // stored list.
                if (InimesedLiitBoks.Focused)
                {
                    VärskendaVaade();
                }
            }

            private void MehedRuut_CheckedChanged(object sender, EventArgs e)
            {
                // Toggling a gender box from the keyboard or mouse refreshes the list; while the
                // search result is shown the refresh changes nothing, as that list is not
                // gender-filtered.
                if (MehedRuut.Focused)
                {
                    VärskendaVaade();
                }
            }

            private void NaisedRuut_CheckedChanged(object sender, EventArgs e)
            {
                if (NaisedRuut.Focused)
                {
                    VärskendaVaade();
                }
            }

            private void TeadmataRuut_CheckedChanged(object sender, EventArgs e)
            {
                if (TeadmataRuut.Focused)
                {
                    VärskendaVaade();
                }
            }

            private void ValiNupp_Click(object sender, EventArgs e)
            {
                // Guard for a press with no row selected.
                if (InimesedLoend.SelectedItems.Count == 0)
                {
                    return;
                }
                IDE cID = new IDE();
                // The Tag is the FILTERISIK stored by VärskendaVaade; only its ID is used to find
                // the person again.
                FILTERISIK cSobivISIK = (FILTERISIK)InimesedLoend.SelectedItems[0].Tag;
                cID.SätiVaartus(cSobivISIK.m_nID);
                // Looks the person up in the window by ID and stores what TooKoopia returns for
                // that person.
                m_IsikTulem = m_cRaam.TooIsik(cID).TooKoopia();
                // Reports OK so the caller knows m_IsikTulem has been set.
                DialogResult = DialogResult.OK;
            }

            private void InimesedLoend_SelectedIndexChanged(object sender, EventArgs e)
            {
                // Keeps Select enabled only while a row is selected, matching the check at the end
                // of VärskendaVaade.
                if (InimesedLoend.SelectedItems.Count == 0)
                {
                    ValiNupp.Enabled = false;
                }
                else
                {
                    ValiNupp.Enabled = true;
                }
            }
        }
    }
}
