/*
 * Runs a person search over the family tree. The dialog collects name, fact, gender and notes
 * criteria, and the Search button filters the people returned by the frame's TooIsikud into one
 * candidate list per criterion, then keeps those present in every list, in the frame's order, in
 * m_arrTULEMISIK before closing with OK. The Save and restore buttons copy the selector indices
 * and gender checks to and from the frame's m_OTSINGKRIT object, which lives on the frame and so
 * outlives this dialog. VõimetusNupud keeps the control states consistent and is called by every
 * code path that changes the fact condition or the saved criteria.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sugupuu.objektid;
using Sugupuu.juhtija;

namespace Sugupuu.dialoog
{
    public partial class OtsiInimesiDlg : Form
    {
        /// <summary>
        /// The owning frame, used for two things: TooIsikud supplies the people to search, and
        /// m_OTSINGKRIT holds the saved criteria that the Save and restore buttons write and read.
        /// The fact category table is read from RaamAken statically, not through this reference.
        /// </summary>
        private RaamAken m_cRaam;
        /// <summary>
        /// Matches found by the Search button, in the frame's person order. It starts empty and
        /// only OKNupp_Click appends to it, so a person appears at most once per search run.
        /// </summary>
        public List<ISIK> m_arrTULEMISIK;
        public OtsiInimesiDlg(RaamAken raam)
        {
            // Must run first, because every control field used below is null until the designer
            // code creates it.
            InitializeComponent();

            m_cRaam = raam;
            m_arrTULEMISIK = new List<ISIK>();

            // These defaults are repeated in PuhastaNupp_Click, so a change here should be made in
            // both places; each index points into the item lists set in the designer.
            Nimed1LiitBoks.SelectedIndex = 1; // first name
            Nimed1SisaldabLiitBoks.SelectedIndex = 0; // includes
            Nimed2LiitBoks.SelectedIndex = 2; // surname
            Nimed2SisaldabLiitBoks.SelectedIndex = 0; // includes

            FaktTingimusedLiitBoks.SelectedIndex = 0; // fact that meets terms
            KuupäevLiitboks.SelectedIndex = 0; // coincides
            KohtLiitBoks.SelectedIndex = 0; // includes
            KirjeldusLiitBoks.SelectedIndex = 0; // includes
            SurmaPõhjusLiitBoks.SelectedIndex = 0; // includes

            // With all three boxes checked, the gender pass accepts every person whose m_SUGU is
            // one of the three SUGU values tested in the Search handler.
            MehedRuut.Checked = true;
            NaisedRuut.Checked = true;
            TeadmataRuut.Checked = true;

            MärkmedLiitBoks.SelectedIndex = 0; // all notes
            MärkmedVõrdubLiitBoks.SelectedIndex = 0; // includes

            // Flattens the fact names of every category in g_arrFAKTKATEGOORIA into one list; each
            // element's Value is a collection of names. A name listed under two categories would
            // therefore appear twice in the combo.
            List<string> arrFaktid = new List<string>();
            for (int i = 0; i < RaamAken.g_arrFAKTKATEGOORIA.Count; i++)
            {
                arrFaktid.AddRange(RaamAken.g_arrFAKTKATEGOORIA.ElementAt(i).Value);
            }
            SORTFAKT sort = new SORTFAKT(); // sorteerib faktitüüb liitboksis
            arrFaktid.Sort(sort); // sorteerib faktitüüb liitboksis

            // "All facts" goes in before the sorted names so that index 0 always means no type
            // filter. For any other index the Search handler passes the item's Text to
            // ISIK.TooFakt, so the combo items must stay exact fact names.
            FaktTüüpLiitBoks.Items.Add("All facts");
            FaktTüüpLiitBoks.Items.AddRange(arrFaktid.ToArray());
            FaktTüüpLiitBoks.SelectedIndex = 0; // all facts

            // Sets the restore button from whether the frame already holds saved criteria, and
            // enables the fact detail controls for the default condition 0.
            VõimetusNupud();
        }

        /// <summary>
        /// Restores the selector indices and gender checks saved by SalvestaNupp_Click. The button
        /// is enabled only when m_OTSINGKRIT is non-null, so this handler relies on VõimetusNupud
        /// having checked that. Typed texts, the date and the fact type keep their current
        /// contents, because the saved object holds no values for them.
        /// </summary>
        private void SätiSalvestusNupp_Click(object sender, EventArgs e)
        {
            Nimed1LiitBoks.SelectedIndex = m_cRaam.m_OTSINGKRIT.m_nNimi1;
            Nimed2LiitBoks.SelectedIndex = m_cRaam.m_OTSINGKRIT.m_nNimi2;

            Nimed1SisaldabLiitBoks.SelectedIndex = m_cRaam.m_OTSINGKRIT.m_nNimiKrit1;
            Nimed2SisaldabLiitBoks.SelectedIndex = m_cRaam.m_OTSINGKRIT.m_nNimiKrit2;

            // The condition is restored first and VõimetusNupud is run at once, so the date,
            // place, description and cause controls are enabled or disabled to match it. The four
            // field selectors below are then set whatever that state is.
            FaktTingimusedLiitBoks.SelectedIndex = m_cRaam.m_OTSINGKRIT.m_nFaktLaienda;
            VõimetusNupud();

            // The values come from SelectedIndex of these same combos, so they fit their item
            // counts. An index outside the range would make the SelectedIndex setter throw
            // ArgumentOutOfRangeException.
            KuupäevLiitboks.SelectedIndex = m_cRaam.m_OTSINGKRIT.m_nFaktKuup;
            KohtLiitBoks.SelectedIndex = m_cRaam.m_OTSINGKRIT.m_nFaktKoht;
            KirjeldusLiitBoks.SelectedIndex = m_cRaam.m_OTSINGKRIT.m_nFaktKirje;
            SurmaPõhjusLiitBoks.SelectedIndex = m_cRaam.m_OTSINGKRIT.m_nFaktPõhjus;

            MehedRuut.Checked = m_cRaam.m_OTSINGKRIT.m_bSuguMees;
            NaisedRuut.Checked = m_cRaam.m_OTSINGKRIT.m_bSuguNaine;
            TeadmataRuut.Checked = m_cRaam.m_OTSINGKRIT.m_bSuguTeadmata;

            MärkmedLiitBoks.SelectedIndex = m_cRaam.m_OTSINGKRIT.m_nMarge;
            MärkmedVõrdubLiitBoks.SelectedIndex = m_cRaam.m_OTSINGKRIT.m_nMargeKrit;
        }

        /// <summary>
        /// Replaces the frame's saved criteria with a new OTSINGKRIT rather than editing the old
        /// one. It stores the current selector indices and the three gender checks. The search
        /// texts, the date and the fact type are not stored.
        /// </summary>
        private void SalvestaNupp_Click(object sender, EventArgs e)
        {
            m_cRaam.m_OTSINGKRIT = new OTSINGKRIT();
            m_cRaam.m_OTSINGKRIT.m_nNimi1 = Nimed1LiitBoks.SelectedIndex;
            m_cRaam.m_OTSINGKRIT.m_nNimi2 = Nimed2LiitBoks.SelectedIndex;

            m_cRaam.m_OTSINGKRIT.m_nNimiKrit1 = Nimed1SisaldabLiitBoks.SelectedIndex;
            m_cRaam.m_OTSINGKRIT.m_nNimiKrit2 = Nimed2SisaldabLiitBoks.SelectedIndex;

            m_cRaam.m_OTSINGKRIT.m_nFaktLaienda = FaktTingimusedLiitBoks.SelectedIndex;

            m_cRaam.m_OTSINGKRIT.m_nFaktKuup = KuupäevLiitboks.SelectedIndex;
            m_cRaam.m_OTSINGKRIT.m_nFaktKoht = KohtLiitBoks.SelectedIndex;
            m_cRaam.m_OTSINGKRIT.m_nFaktKirje = KirjeldusLiitBoks.SelectedIndex;
            m_cRaam.m_OTSINGKRIT.m_nFaktPõhjus = SurmaPõhjusLiitBoks.SelectedIndex;

            m_cRaam.m_OTSINGKRIT.m_bSuguMees = MehedRuut.Checked;
            m_cRaam.m_OTSINGKRIT.m_bSuguNaine = NaisedRuut.Checked;
            m_cRaam.m_OTSINGKRIT.m_bSuguTeadmata = TeadmataRuut.Checked;

            m_cRaam.m_OTSINGKRIT.m_nMarge = MärkmedLiitBoks.SelectedIndex;
            m_cRaam.m_OTSINGKRIT.m_nMargeKrit = MärkmedVõrdubLiitBoks.SelectedIndex;

            // Enables the restore button after the first save, since m_OTSINGKRIT is now non-null.
            VõimetusNupud();
        }

        /// <summary>
        /// Applies two rules. The restore button is enabled only when saved criteria exist on the
        /// frame. The eight fact detail controls are enabled only for condition 0 ("Fact that meets
        /// the following conditions:"), the only condition under which OKNupp_Click reads them.
        /// </summary>
        private void VõimetusNupud()
        {
            if (m_cRaam.m_OTSINGKRIT == null)
            {
                SätiSalvestusNupp.Enabled = false;
            }
            else
            {
                SätiSalvestusNupp.Enabled = true;
            }

            // For "The fact is" (1) and "No fact" (2) the detail controls are disabled; their
            // contents remain, but the Search handler does not read them under those conditions.
            if (FaktTingimusedLiitBoks.SelectedIndex == 0)
            {
                KuupäevLiitboks.Enabled = true;
                KohtLiitBoks.Enabled = true;
                KirjeldusLiitBoks.Enabled = true;
                SurmaPõhjusLiitBoks.Enabled = true;

                KuupäevVõrdubBoks.Enabled = true;
                KohtVõrdubBoks.Enabled = true;
                KirjeldusVõrdubBoks.Enabled = true;
                SurmaPõhjusVõrdubBoks.Enabled = true;
            }
            else
            {
                KuupäevLiitboks.Enabled = false;
                KohtLiitBoks.Enabled = false;
                KirjeldusLiitBoks.Enabled = false;
                SurmaPõhjusLiitBoks.Enabled = false;

                KuupäevVõrdubBoks.Enabled = false;
                KohtVõrdubBoks.Enabled = false;
                KirjeldusVõrdubBoks.Enabled = false;
                SurmaPõhjusVõrdubBoks.Enabled = false;
            }
        }

        private void FaktTingimusedLiitBoks_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only changes made while the combo has focus update the field states. Index changes
            // set from code in the constructor, the clear button or the restore button do not call
            // VõimetusNupud here; those callers call it themselves.
            if (FaktTingimusedLiitBoks.Focused == true)
            {
                VõimetusNupud();
            }
        }

        /// <summary>
        /// Resets every selector, every gender check and the fact type to the constructor's
        /// defaults. Texts typed into the name, date, detail and notes boxes are left as they are.
        /// </summary>
        private void PuhastaNupp_Click(object sender, EventArgs e)
        {
            Nimed1LiitBoks.SelectedIndex = 1; // first name
            Nimed1SisaldabLiitBoks.SelectedIndex = 0; // includes
            Nimed2LiitBoks.SelectedIndex = 2; // surname
            Nimed2SisaldabLiitBoks.SelectedIndex = 0; // includes

            FaktTingimusedLiitBoks.SelectedIndex = 0; // fact that meets terms
            KuupäevLiitboks.SelectedIndex = 0; // coincides
            KohtLiitBoks.SelectedIndex = 0; // includes
            KirjeldusLiitBoks.SelectedIndex = 0; // includes
            SurmaPõhjusLiitBoks.SelectedIndex = 0; // includes

            MehedRuut.Checked = true;
            NaisedRuut.Checked = true;
            TeadmataRuut.Checked = true;

            MärkmedLiitBoks.SelectedIndex = 0; // all
            MärkmedVõrdubLiitBoks.SelectedIndex = 0; // includes

            FaktTüüpLiitBoks.SelectedIndex = 0; // all

            // Re-enables the fact detail controls for the default condition 0 and refreshes the
            // restore button.
            VõimetusNupud();
        }

        /// <summary>
        /// Makes five independent passes over the frame's people. Each pass builds a list of the
        /// people who meet one criterion: the first name row, the second name row, facts, gender or
        /// notes. The last loop keeps a person only if all five lists contain it. A criterion whose
        /// text box is empty accepts everyone.
        /// </summary>
        private void OKNupp_Click(object sender, EventArgs e)
        {
            List<ISIK> arrNIMED1 = new List<ISIK>();
            List<ISIK> arrNIMED2 = new List<ISIK>();
            List<ISIK> arrFAKT = new List<ISIK>();
            List<ISIK> arrSUGU = new List<ISIK>();
            List<ISIK> arrMÄRKMED = new List<ISIK>();

            // This one list drives every pass and the final loop, so the results keep its order.
            List<ISIK> arrTOOISIK = m_cRaam.TooIsikud();

            // võrdlus NIMED1 sisaldab

            if (Nimed1Boks.Text != "") // kui on tingimus
            {
                // This loop runs only when Nimed1Boks has text. As a result, the "missing" and
                // "there is" modes also need some text typed before they filter anything.
                for (int i = 0; i < arrTOOISIK.Count; i++)
                {
                    ISIK cIsik = arrTOOISIK[i];
                    // Collects the name fields chosen in Nimed1LiitBoks, all taken from the
                    // person's first name record m_arrNIMED[0]. A person with an empty m_arrNIMED
                    // would throw ArgumentOutOfRangeException here.
                    List<string> arrIsiksNIMED1 = new List<string>();

                    // Index 0 takes four fields including m_strNeiupõlvenimi, index 6 takes
                    // m_strEesnimi, m_strAbielunimi and m_strPerekonnanimi, and index 5 takes
                    // m_strPerekonnanimi and m_strAbielunimi.
                    if (Nimed1LiitBoks.SelectedIndex == 0) // all
                    {
                        arrIsiksNIMED1.Add(cIsik.m_arrNIMED[0].m_strEesnimi);
                        arrIsiksNIMED1.Add(cIsik.m_arrNIMED[0].m_strAbielunimi);
                        arrIsiksNIMED1.Add(cIsik.m_arrNIMED[0].m_strPerekonnanimi);
                        arrIsiksNIMED1.Add(cIsik.m_arrNIMED[0].m_strNeiupõlvenimi);
                    }
                    else if (Nimed1LiitBoks.SelectedIndex == 1) // firstname
                    {
                        arrIsiksNIMED1.Add(cIsik.m_arrNIMED[0].m_strEesnimi);
                    }
                    else if (Nimed1LiitBoks.SelectedIndex == 2) // lastname
                    {
                        arrIsiksNIMED1.Add(cIsik.m_arrNIMED[0].m_strPerekonnanimi);
                    }
                    else if (Nimed1LiitBoks.SelectedIndex == 3) // firstname or lastname
                    {
                        arrIsiksNIMED1.Add(cIsik.m_arrNIMED[0].m_strEesnimi);
                        arrIsiksNIMED1.Add(cIsik.m_arrNIMED[0].m_strPerekonnanimi);
                    }
                    else if (Nimed1LiitBoks.SelectedIndex == 4) // marriedname
                    {
                        arrIsiksNIMED1.Add(cIsik.m_arrNIMED[0].m_strAbielunimi);
                    }
                    else if (Nimed1LiitBoks.SelectedIndex == 5) // marriedname or lastname
                    {
                        arrIsiksNIMED1.Add(cIsik.m_arrNIMED[0].m_strPerekonnanimi);
                        arrIsiksNIMED1.Add(cIsik.m_arrNIMED[0].m_strAbielunimi);
                    }
                    else if (Nimed1LiitBoks.SelectedIndex == 6) // all names
                    {
                        arrIsiksNIMED1.Add(cIsik.m_arrNIMED[0].m_strEesnimi);
                        arrIsiksNIMED1.Add(cIsik.m_arrNIMED[0].m_strAbielunimi);
                        arrIsiksNIMED1.Add(cIsik.m_arrNIMED[0].m_strPerekonnanimi);
                    }

                    // Any-of rule: the person is added once for each collected name that passes,
                    // so arrNIMED1 can hold the same person more than once. The final Contains
                    // test is unaffected. Example: query "mar", mode includes, index 3, names
                    // "Maria" and "Tamm": "MARIA" contains "MAR", so the person is added once.
                    for (int j = 0; j < arrIsiksNIMED1.Count; j++)
                    {
                        // Uppercasing both sides makes every mode case-insensitive under the
                        // current culture. A null name field would throw a NullReferenceException
                        // here.
                        string strIsiksNimi = arrIsiksNIMED1[j].ToUpper();
                        string strNimi1 = Nimed1Boks.Text.ToUpper();

                        if (Nimed1SisaldabLiitBoks.SelectedIndex == 0) // includes
                        {
                            if (strIsiksNimi.Contains(strNimi1) == true)
                            {
                                arrNIMED1.Add(cIsik);
                            }
                        }
                        else if (Nimed1SisaldabLiitBoks.SelectedIndex == 1) // equals
                        {
                            if (strIsiksNimi.Equals(strNimi1) == true)
                            {
                                arrNIMED1.Add(cIsik);
                            }
                        }
                        else if (Nimed1SisaldabLiitBoks.SelectedIndex == 2) // begins
                        {
                            // The length test comes first, so Substring never gets a length larger
                            // than the string. For example, the name "ANN" (3 characters) with the
                            // query "ANNA" (4) fails the test without throwing.
                            if (strIsiksNimi.Length >= strNimi1.Length && strIsiksNimi.Substring(0, strNimi1.Length) == strNimi1)
                            {
                                arrNIMED1.Add(cIsik);
                            }
                        }
                        else if (Nimed1SisaldabLiitBoks.SelectedIndex == 3) // ends
                        {
                            // Compares the last strNimi1.Length characters. Example: "MARIA" (5)
                            // with "IA" (2) takes Substring(3, 2), which is "IA", so it matches.
                            if (strIsiksNimi.Length >= strNimi1.Length && strIsiksNimi.Substring(strIsiksNimi.Length - strNimi1.Length, strNimi1.Length) == strNimi1)
                            {
                                arrNIMED1.Add(cIsik);
                            }
                        }
                        else if (Nimed1SisaldabLiitBoks.SelectedIndex == 4) // missing
                        {
                            // Because several fields can be collected, "missing" adds the person
                            // when any collected field is empty and "there is" when any is
                            // non-empty.
                            if (strIsiksNimi == "")
                            {
                                arrNIMED1.Add(cIsik);
                            }
                        }
                        else if (Nimed1SisaldabLiitBoks.SelectedIndex == 5) // there is
                        {
                            if (strIsiksNimi != "")
                            {
                                arrNIMED1.Add(cIsik);
                            }
                        }
                    }
                }
            }
            else // kui tingimust ei ole
            {
                // With no text, every person meets this criterion.
                for (int i = 0; i < arrTOOISIK.Count; i++)
                {
                    ISIK cIsik = arrTOOISIK[i];
                    arrNIMED1.Add(cIsik);
                }
            }

            // võrdlus NIMED2 sisaldab

            if (Nimed2Boks.Text != "") // kui on tingimus
            {
                // Same rules as the first name row, using Nimed2LiitBoks, Nimed2SisaldabLiitBoks
                // and Nimed2Boks; a person must meet both rows to be kept.
                for (int i = 0; i < arrTOOISIK.Count; i++)
                {
                    ISIK cIsik = arrTOOISIK[i];
                    List<string> arrIsiksNIMED2 = new List<string>();

                    if (Nimed2LiitBoks.SelectedIndex == 0) // all
                    {
                        arrIsiksNIMED2.Add(cIsik.m_arrNIMED[0].m_strEesnimi);
                        arrIsiksNIMED2.Add(cIsik.m_arrNIMED[0].m_strAbielunimi);
                        arrIsiksNIMED2.Add(cIsik.m_arrNIMED[0].m_strPerekonnanimi);
                        arrIsiksNIMED2.Add(cIsik.m_arrNIMED[0].m_strNeiupõlvenimi);
                    }
                    else if (Nimed2LiitBoks.SelectedIndex == 1) // firstname
                    {
                        arrIsiksNIMED2.Add(cIsik.m_arrNIMED[0].m_strEesnimi);
                    }
                    else if (Nimed2LiitBoks.SelectedIndex == 2) // lastname
                    {
                        arrIsiksNIMED2.Add(cIsik.m_arrNIMED[0].m_strPerekonnanimi);
                    }
                    else if (Nimed2LiitBoks.SelectedIndex == 3) // firstname or lastname
                    {
                        arrIsiksNIMED2.Add(cIsik.m_arrNIMED[0].m_strEesnimi);
                        arrIsiksNIMED2.Add(cIsik.m_arrNIMED[0].m_strPerekonnanimi);
                    }
                    else if (Nimed2LiitBoks.SelectedIndex == 4) // marriedname
                    {
                        arrIsiksNIMED2.Add(cIsik.m_arrNIMED[0].m_strAbielunimi);
                    }
                    else if (Nimed2LiitBoks.SelectedIndex == 5) // marriedname or lastname
                    {
                        arrIsiksNIMED2.Add(cIsik.m_arrNIMED[0].m_strPerekonnanimi);
                        arrIsiksNIMED2.Add(cIsik.m_arrNIMED[0].m_strAbielunimi);
                    }
                    else if (Nimed2LiitBoks.SelectedIndex == 6) // all names
                    {
                        arrIsiksNIMED2.Add(cIsik.m_arrNIMED[0].m_strEesnimi);
                        arrIsiksNIMED2.Add(cIsik.m_arrNIMED[0].m_strAbielunimi);
                        arrIsiksNIMED2.Add(cIsik.m_arrNIMED[0].m_strPerekonnanimi);
                    }

                    for (int j = 0; j < arrIsiksNIMED2.Count; j++)
                    {
                        // Same case-insensitive comparison as the first row; the length tests
                        // below keep Substring in range in the same way.
                        string strIsiksNimi = arrIsiksNIMED2[j].ToUpper();
                        string strNimi2 = Nimed2Boks.Text.ToUpper();

                        if (Nimed2SisaldabLiitBoks.SelectedIndex == 0) // includes
                        {
                            if (strIsiksNimi.Contains(strNimi2) == true)
                            {
                                arrNIMED2.Add(cIsik);
                            }
                        }
                        else if (Nimed2SisaldabLiitBoks.SelectedIndex == 1) // equals
                        {
                            if (strIsiksNimi.Equals(strNimi2) == true)
                            {
                                arrNIMED2.Add(cIsik);
                            }
                        }
                        else if (Nimed2SisaldabLiitBoks.SelectedIndex == 2) // begins
                        {
                            if (strIsiksNimi.Length >= strNimi2.Length && strIsiksNimi.Substring(0, strNimi2.Length) == strNimi2)
                            {
                                arrNIMED2.Add(cIsik);
                            }
                        }
                        else if (Nimed2SisaldabLiitBoks.SelectedIndex == 3) // ends
                        {
                            if (strIsiksNimi.Length >= strNimi2.Length && strIsiksNimi.Substring(strIsiksNimi.Length - strNimi2.Length, strNimi2.Length) == strNimi2)
                            {
                                arrNIMED2.Add(cIsik);
                            }
                        }
                        else if (Nimed2SisaldabLiitBoks.SelectedIndex == 4) // missing
                        {
                            if (strIsiksNimi == "")
                            {
                                arrNIMED2.Add(cIsik);
                            }
                        }
                        else if (Nimed2SisaldabLiitBoks.SelectedIndex == 5) // there is
                        {
                            if (strIsiksNimi != "")
                            {
                                arrNIMED2.Add(cIsik);
                            }
                        }
                    }
                }
            }
            else // kui tingimust ei ole
            {
                // With no text, every person meets the second name criterion.
                for (int i = 0; i < arrTOOISIK.Count; i++)
                {
                    ISIK cIsik = arrTOOISIK[i];
                    arrNIMED2.Add(cIsik);
                }
            }

            // Fakt

            if (FaktTingimusedLiitBoks.SelectedIndex == 0) // olemasolev kui meets terms
            {
                // Condition 0 applies an all-of rule over the facts being compared. fStatus starts
                // true, and any fact that fails any filled-in field clears it.
                for (int i = 0; i < arrTOOISIK.Count; i++)
                {
                    ISIK cIsik = arrTOOISIK[i];
                    List<FAKT> arrFaktid = new List<FAKT>();
                    // With "All facts" every fact of the person is compared; otherwise only the
                    // single fact that TooFakt returns for the selected name, if there is one.
                    if (FaktTüüpLiitBoks.SelectedIndex == 0) // kui võrreldakse kõiki fakte
                    {
                        arrFaktid.AddRange(cIsik.m_arrFAKT);
                    }
                    else // kui võrreldakse ühte faktitüüpi
                    {
                        string strFAKT = FaktTüüpLiitBoks.Text;
                        FAKT cFakt = cIsik.TooFakt(strFAKT); // toob võrreldava fakti
                        if (cFakt != null)
                        {
                            arrFaktid.Add(cFakt);
                        }
                    }

                    // A person with nothing to compare keeps fStatus true and passes, for example
                    // when the person lacks the chosen type. Example: place includes "TALLINN"
                    // with "All facts", and the person has facts in Tallinn and Tartu: the Tartu
                    // fact clears fStatus and the person is dropped.
                    bool fStatus = true;
                    for (int j = 0; j < arrFaktid.Count; j++)
                    {
                        FAKT cFakt = arrFaktid[j];
                        // The date is compared as text through the KuupäevBoks Tekst property,
                        // without parsing and ignoring case. The test runs only when Tekst is
                        // non-empty, so "missing" and "there is" need some date text typed before
                        // they apply.
                        if (KuupäevVõrdubBoks.Tekst != "")
                        {
                            if (KuupäevLiitboks.SelectedIndex == 0) // on coincides
                            {
                                if (cFakt.m_strKuupäev.ToUpper() != KuupäevVõrdubBoks.Tekst.ToUpper())
                                {
                                    fStatus = false;
                                }
                            }
                            else if (KuupäevLiitboks.SelectedIndex == 1) // on missing
                            {
                                if ((cFakt.m_strKuupäev != ""))
                                {
                                    fStatus = false;
                                }
                            }
                            else if (KuupäevLiitboks.SelectedIndex == 2) // on there is
                            {
                                if (cFakt.m_strKuupäev == "")
                                {
                                    fStatus = false;
                                }
                            }
                        }
                        // Place, description and cause use the same six modes as the name rows,
                        // but in inverted form: each test clears fStatus when the value fails.
                        // Begins and ends check the length first so Substring stays in range.
                        if (KohtVõrdubBoks.Text != "")
                        {
                            string strAsukoht = cFakt.m_strKoht;
                            strAsukoht = strAsukoht.ToUpper();
                            string strKoht = KohtVõrdubBoks.Text.ToUpper();

                            if (KohtLiitBoks.SelectedIndex == 0) // includes
                            {
                                if (strAsukoht.Contains(strKoht) != true)
                                {
                                    fStatus = false;
                                }
                            }
                            else if (KohtLiitBoks.SelectedIndex == 1) // equals
                            {
                                if (strAsukoht.Equals(strKoht) != true)
                                {
                                    fStatus = false;
                                }
                            }
                            else if (KohtLiitBoks.SelectedIndex == 2) // begins
                            {
                                if (strAsukoht.Length < strKoht.Length || strAsukoht.Substring(0, strKoht.Length) != strKoht)
                                {
                                    fStatus = false;
                                }
                            }
                            else if (KohtLiitBoks.SelectedIndex == 3) // ends
                            {
                                if (strAsukoht.Length < strKoht.Length || strAsukoht.Substring(strAsukoht.Length - strKoht.Length, strKoht.Length) != strKoht)
                                {
                                    fStatus = false;
                                }
                            }
                            else if (KohtLiitBoks.SelectedIndex == 4) // missing
                            {
                                if (strAsukoht != "")
                                {
                                    fStatus = false;
                                }
                            }
                            else if (KohtLiitBoks.SelectedIndex == 5) // there is
                            {
                                if (strAsukoht == "")
                                {
                                    fStatus = false;
                                }
                            }
                        }
                        if (KirjeldusVõrdubBoks.Text != "")
                        {
                            string strKirjeldus = cFakt.m_strKirjeldus;
                            strKirjeldus = strKirjeldus.ToUpper();
                            string strKirjelduus = KirjeldusVõrdubBoks.Text.ToUpper();
                            if (KirjeldusLiitBoks.SelectedIndex == 0) // includes
                            {
                                if (strKirjeldus.Contains(strKirjelduus) != true)
                                {
                                    fStatus = false;
                                }
                            }
                            else if (KirjeldusLiitBoks.SelectedIndex == 1) // equals
                            {
                                if (strKirjeldus.Equals(strKirjelduus) != true)
                                {
                                    fStatus = false;
                                }
                            }
                            else if (KirjeldusLiitBoks.SelectedIndex == 2) // begins
                            {
                                if (strKirjeldus.Length < strKirjelduus.Length || strKirjeldus.Substring(0, strKirjelduus.Length) != strKirjelduus)
                                {
                                    fStatus = false;
                                }
                            }
                            else if (KirjeldusLiitBoks.SelectedIndex == 3) // ends
                            {
                                if (strKirjeldus.Length < strKirjelduus.Length || strKirjeldus.Substring(strKirjeldus.Length - strKirjelduus.Length, strKirjelduus.Length) != strKirjelduus)
                                {
                                    fStatus = false;
                                }
                            }
                            else if (KirjeldusLiitBoks.SelectedIndex == 4) // missing
                            {
                                if (strKirjeldus != "")
                                {
                                    fStatus = false;
                                }
                            }
                            else if (KirjeldusLiitBoks.SelectedIndex == 5) // there is
                            {
                                if (strKirjeldus == "")
                                {
                                    fStatus = false;
                                }
                            }
                        }
                        // When "All facts" is selected, m_strPõhjus of every fact is tested, so a
                        // filled cause can exclude a person through a fact whose cause is empty.
                        if (SurmaPõhjusVõrdubBoks.Text != "")
                        {
                            string strPôhjus = cFakt.m_strPõhjus;
                            strPôhjus = strPôhjus.ToUpper();
                            string strPôhjust = SurmaPõhjusVõrdubBoks.Text.ToUpper();
                            if (SurmaPõhjusLiitBoks.SelectedIndex == 0) // includes
                            {
                                if (strPôhjus.Contains(strPôhjust) != true)
                                {
                                    fStatus = false;
                                }
                            }
                            else if (SurmaPõhjusLiitBoks.SelectedIndex == 1) // equals
                            {
                                if (strPôhjus.Equals(strPôhjust) != true)
                                {
                                    fStatus = false;
                                }
                            }
                            else if (SurmaPõhjusLiitBoks.SelectedIndex == 2) // begins
                            {
                                if (strPôhjus.Length < strPôhjust.Length || strPôhjus.Substring(0, strPôhjust.Length) != strPôhjust)
                                {
                                    fStatus = false;
                                }
                            }
                            else if (SurmaPõhjusLiitBoks.SelectedIndex == 3) // ends
                            {
                                if (strPôhjus.Length < strPôhjust.Length || strPôhjus.Substring(strPôhjus.Length - strPôhjust.Length, strPôhjust.Length) != strPôhjust)
                                {
                                    fStatus = false;
                                }
                            }
                            else if (SurmaPõhjusLiitBoks.SelectedIndex == 4) // missing
                            {
                                if (strPôhjus != "")
                                {
                                    fStatus = false;
                                }
                            }
                            else if (SurmaPõhjusLiitBoks.SelectedIndex == 5) // there is
                            {
                                if (strPôhjus == "")
                                {
                                    fStatus = false;
                                }
                            }
                        }
                    }
                    // The person passes this criterion only if every fact compared passed every
                    // filled-in field.
                    if (fStatus == true)
                    {
                        arrFAKT.Add(cIsik);
                    }
                }
            }
            else if (FaktTingimusedLiitBoks.SelectedIndex == 1) // olemasolev kui the fact is
            {
                // Condition 1 accepts everyone for "All facts"; otherwise it accepts only people
                // for whom TooFakt finds the selected type, whatever its contents.
                for (int i = 0; i < arrTOOISIK.Count; i++)
                {
                    ISIK cIsik = arrTOOISIK[i];
                    if (FaktTüüpLiitBoks.SelectedIndex == 0) // kui võrreldakse kõiki fakte
                    {
                        arrFAKT.Add(cIsik);
                    }
                    else // kui võrreldakse ühte faktitüüpi
                    {
                        string strFAKT = FaktTüüpLiitBoks.Text;
                        FAKT cFakt = cIsik.TooFakt(strFAKT); // toob võrreldava fakti
                        if (cFakt != null) // kui isikul on määratud faktitüüp
                        {
                            arrFAKT.Add(cIsik);
                        }
                    }
                }
            }
            else // nefakt
            {
                // Condition 2 adds only people who lack the selected type. With "All facts"
                // selected nothing is added, so arrFAKT stays empty and the search returns no one.
                if (FaktTingimusedLiitBoks.SelectedIndex == 2) // nefakt kui no fact
                {
                    for (int i = 0; i < arrTOOISIK.Count; i++)
                    {
                        ISIK cIsik = arrTOOISIK[i];
                        if (FaktTüüpLiitBoks.SelectedIndex != 0) // kui võrreldakse ühte faktitüüpi
                        {
                            string strFAKT = FaktTüüpLiitBoks.Text;
                            FAKT cFakt = cIsik.TooFakt(strFAKT); // toob võrreldava fakti
                            if (cFakt == null) // kui isikul ei ole määratud faktitüüpi
                            {
                                arrFAKT.Add(cIsik);
                            }
                        }
                    }
                }
            }

            // Sugu

            for (int i = 0; i < arrTOOISIK.Count; i++)
            {
                ISIK cIsik = arrTOOISIK[i];
                // A person passes when its m_SUGU matches a checked box; with all three boxes
                // unchecked, no one passes and the result is empty.
                if ((cIsik.m_SUGU == SUGU.MEES && MehedRuut.Checked == true) || (cIsik.m_SUGU == SUGU.NAINE && NaisedRuut.Checked == true) || (cIsik.m_SUGU == SUGU.TEADMATA && TeadmataRuut.Checked == true))
                {
                    arrSUGU.Add(cIsik);
                }
            }

            // Märkmed

            for (int i = 0; i < arrTOOISIK.Count; i++)
            {
                ISIK cIsik = arrTOOISIK[i];
                // With an empty notes text, every person meets this criterion.
                if (MärkmedBoks.Text != "")
                {
                    List<string> arrMärkmed = new List<string>();
                    // Indices 0 and 1 both read the person's first notes entry m_arrMÄRKMED[0].
                    // Index 2 reads the first notes entry of each fact, so an empty notes list on
                    // the person or on a fact would throw ArgumentOutOfRangeException.
                    if (MärkmedLiitBoks.SelectedIndex == 0) // all notes
                    {
                        arrMärkmed.Add(cIsik.m_arrMÄRKMED[0].m_strMärkmed);
                    }
                    else if (MärkmedLiitBoks.SelectedIndex == 1) // key notes
                    {
                        arrMärkmed.Add(cIsik.m_arrMÄRKMED[0].m_strMärkmed);
                    }
                    else if (MärkmedLiitBoks.SelectedIndex == 2) // notes on the fact
                    {
                        for (int j = 0; j < cIsik.m_arrFAKT.Count; j++)
                        {
                            FAKT cFakt = cIsik.m_arrFAKT[j];
                            arrMärkmed.Add(cFakt.m_arrMÄRKMED[0].m_strMärkmed);
                        }
                    }

                    // All-of rule, as for facts: every collected note must pass. Under index 2, a
                    // person without facts has no notes to test and passes.
                    bool fStatus = true;
                    for (int j = 0; j < arrMärkmed.Count; j++)
                    {
                        string strIsiksMärkmed = arrMärkmed[j].ToUpper();
                        string strMärkmed = MärkmedBoks.Text.ToUpper();
                        if (MärkmedVõrdubLiitBoks.SelectedIndex == 0) // includes
                        {
                            if (strIsiksMärkmed.Contains(strMärkmed) != true)
                            {
                                fStatus = false;
                            }
                        }
                        else if (MärkmedVõrdubLiitBoks.SelectedIndex == 1) // equals
                        {
                            if (strIsiksMärkmed.Equals(strMärkmed) != true)
                            {
                                fStatus = false;
                            }
                        }
                        else if (MärkmedVõrdubLiitBoks.SelectedIndex == 2) // begins
                        {
                            if (strIsiksMärkmed.Length < strMärkmed.Length || strIsiksMärkmed.Substring(0, strMärkmed.Length) != strMärkmed)
                            {
                                fStatus = false;
                            }
                        }
                        else if (MärkmedVõrdubLiitBoks.SelectedIndex == 3) // ends
                        {
                            if (strIsiksMärkmed.Length < strMärkmed.Length || strIsiksMärkmed.Substring(strIsiksMärkmed.Length - strMärkmed.Length, strMärkmed.Length) != strMärkmed)
                            {
                                fStatus = false;
                            }
                        }
                        else if (MärkmedVõrdubLiitBoks.SelectedIndex == 4) // missing
                        {
                            if (strIsiksMärkmed != "")
                            {
                                fStatus = false;
                            }
                        }
                        else if (MärkmedVõrdubLiitBoks.SelectedIndex == 5) // there is
                        {
                            if (strIsiksMärkmed == "")
                            {
                                fStatus = false;
                            }
                        }
                    }
                    if (fStatus == true)
                    {
                        arrMÄRKMED.Add(cIsik);
                    }
                }
                else
                {
                    arrMÄRKMED.Add(cIsik);
                }
            }

            // võrdlus tingimustega

            for (int i = 0; i < arrTOOISIK.Count; i++)
            {
                ISIK cIsik = arrTOOISIK[i];
                // Intersection of the five lists. Each Contains is a linear scan, so the cost
                // grows with the square of the number of people. Each person from arrTOOISIK is
                // added at most once, even if a name list holds it twice.
                if (arrNIMED1.Contains(cIsik) == true && arrNIMED2.Contains(cIsik) == true && arrFAKT.Contains(cIsik) == true && arrSUGU.Contains(cIsik) == true && arrMÄRKMED.Contains(cIsik) == true)
                {
                    m_arrTULEMISIK.Add(cIsik);
                }
            }
            // On a form shown with ShowDialog, setting DialogResult closes it and returns OK to
            // the caller. Cancel comes from LoobuNupp's DialogResult and the form's CancelButton.
            DialogResult = DialogResult.OK;
        }
    }
}
