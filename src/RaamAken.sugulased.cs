/*
 * Adds relatives of a selected person to the family tree window, merges existing people in as
 * siblings or spouses, manages and ends marriages, and adds unrelated people. Most actions follow
 * the same path: open a modal dialog, turn its result into ISIK and PEREKOND links with
 * LisaPerekond and the parent setters, save every touched person and family, then redraw the tree
 * with KuvaTegevus(VAATEAKEN.PUU). Each changing branch runs between LisaTEGEVUSMiinus and
 * LisaTEGEVUSPluss. The shared photo list m_arrFOTO is handed to every person dialog and rebuilt
 * from that dialog's photos after it closes. Partners are placed by side: the VASAKUL person goes
 * first to LisaPerekond and the PAREMAL person second.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Sugupuu.objektid;
using Sugupuu.paneel;

namespace Sugupuu
{
public partial class RaamAken : Form
{
    /// <summary>
    /// Adds a new sister who shares the selected person's parents. The template is female and on
    /// the PAREMAL side, and its ID is taken from TooVabaIsikID before the dialog opens. If the
    /// dialog is cancelled, none of the linking or saving runs.
    /// </summary>
    public void LisaÕde(ISIK IsikValitud)
    {
        string strPealkiri = "Add a sister " + IsikValitud.TooNimi();

        Sugupuu.dialoog.IsikDlg frmIsik = new Sugupuu.dialoog.IsikDlg(new ISIK { m_IDE = { m_nID = TooVabaIsikID() }, m_SUGU = SUGU.NAINE, m_POOL = POOL.PAREMAL }, m_arrFOTO, this);
        frmIsik.Text = strPealkiri;
        if (frmIsik.ShowDialog() == DialogResult.OK)
        {
            // Every change from here down to LisaTEGEVUSPluss falls between the two bracket calls,
            // so this call has to come before the first edit.
            LisaTEGEVUSMiinus();

            // The ISIK returned here, not the dialog's own object, is the one that is linked,
            // saved and redrawn.
            ISIK Isik = KOPEERIisik(frmIsik.m_ISIK);
            // Gives the sister her own family in the right-hand slot with no partner.
            PEREKOND perekond = LisaPerekond(null, Isik, PERESTAATUS.ABIELUS, null);

            // Copies the selected person's parent pair onto the sister. If no family record exists
            // for that pair, TooAinultPerekond returns null and the sister keeps the parent link
            // but is not listed as a child anywhere.
            Isik.LisaVanemad(IsikValitud.TooVanemad());
            PEREKOND perekonnVanemad = TooAinultPerekond(IsikValitud.TooVanemad().m_ideVasak, IsikValitud.TooVanemad().m_ideParem);
            if (perekonnVanemad != null)
            {
                perekonnVanemad.LisaLaps(Isik.m_IDE.m_nID);
            }

            // Salvesta fotod
            m_arrFOTO.Clear();
            // Rebuilds the shared photo list from copies of every photo the dialog holds. This has
            // to finish before SalvestaKoikFotod and KoostaPersonaalFotod, which run on the
            // refilled list.
            for (int x2 = 0; x2 < frmIsik.m_arrKOIKFOTOD.Count; x2++)
            {
                m_arrFOTO.Add(frmIsik.m_arrKOIKFOTOD[x2].TooKoopia());
            }
            SalvestaKoikFotod();
            KoostaPersonaalFotod();

            // isParem holds the person in m_ideVasak and isVasak the person in m_ideParem. Either
            // one is null when that parent slot is empty.
            ISIK isParem = (Isik.TooVanemad().m_ideVasak.OnPuudub() ? null : TooIsik(Isik.TooVanemad().m_ideVasak));
            ISIK isVasak = (Isik.TooVanemad().m_ideParem.OnPuudub() ? null : TooIsik(Isik.TooVanemad().m_ideParem));
            // The redraw centres on the right parent when there is one and falls back to the left
            // parent. If both are missing, the view stays where it is.
            if (isVasak != null) VärskendaPerekond(isVasak);
            else if (isParem != null) VärskendaPerekond(isParem);

            // The saves run after the redraw. The SALVESTA calls also receive the null parents and
            // the possibly null parent family.
            SALVESTAisik(Isik);
            SALVESTApere(perekond);
            SALVESTApere(perekonnVanemad);
            SALVESTAisik(isParem);
            SALVESTAisik(isVasak);

            VärskendaIsik(Isik);
            KuvaTegevus(VAATEAKEN.PUU);

            LisaTEGEVUSPluss();
        }
        frmIsik.Dispose();
    }

    /// <summary>
    /// Merges a person chosen in IsikudDlg into the tree as a sibling of the selected person.
    /// SaabIsikutLiita must accept the choice before anything is changed.
    /// </summary>
    public void LiidaEksisteerivSugulane(ISIK IsikValitud)
    {
        string strPealkiri = "";
        strPealkiri = "Merge an existing brother or sister to the person " + IsikValitud.TooNimi();

        Sugupuu.dialoog.IsikudDlg frmIsikud = new Sugupuu.dialoog.IsikudDlg(this);
        frmIsikud.Text = strPealkiri;
        if (frmIsikud.ShowDialog() == DialogResult.OK)
        {
            ISIK Isik = KOPEERIisik(frmIsikud.m_IsikTulem);
            // A rejected person only triggers the message box. No bracket call, link or save runs
            // for them.
            if (!SaabIsikutLiita(Isik))
            {
                MessageBox.Show("This person cannot be merged.");
            }
            else
            {
                LisaTEGEVUSMiinus();

                // Uus sugulus
                PEREKOND perekond = null;
                // Places the merged person in their own family on the side their m_POOL names.
                // VASAKUL takes the first slot; every other value takes the second.
                if (Isik.m_POOL == POOL.VASAKUL) perekond = LisaPerekond(Isik, null, PERESTAATUS.ABIELUS, null);
                else perekond = LisaPerekond(null, Isik, PERESTAATUS.ABIELUS, null);

                Isik.LisaVanemad(IsikValitud.TooVanemad());
                PEREKOND perekonnVanemad = TooAinultPerekond(IsikValitud.TooVanemad().m_ideVasak, IsikValitud.TooVanemad().m_ideParem);
                if (perekonnVanemad != null)
                {
                    perekonnVanemad.LisaLaps(Isik.m_IDE.m_nID);
                }

                // The naming matches LisaÕde, but here the redraw checks isParem (the m_ideVasak
                // parent) first and only falls back to isVasak.
                ISIK isParem = (Isik.TooVanemad().m_ideVasak.OnPuudub() ? null : TooIsik(Isik.TooVanemad().m_ideVasak));
                ISIK isVasak = (Isik.TooVanemad().m_ideParem.OnPuudub() ? null : TooIsik(Isik.TooVanemad().m_ideParem));
                if (isParem != null) VärskendaPerekond(isParem);
                else if (isVasak != null) VärskendaPerekond(isVasak);

                SALVESTAisik(Isik);
                SALVESTApere(perekond);
                SALVESTApere(perekonnVanemad);
                SALVESTAisik(isParem);
                SALVESTAisik(isVasak);

                VärskendaIsik(Isik);
                KuvaTegevus(VAATEAKEN.PUU);

                LisaTEGEVUSPluss();
            }
        }
        frmIsikud.Dispose();
    }

    /// <summary>
    /// Adds a new son to the selected person and, if there is one, their current spouse.
    /// bMuudaPerekond chooses between redrawing the son's whole family and refreshing only his
    /// entry.
    /// </summary>
    public void LisaPoeg(ISIK IsikValitud, Boolean bMuudaPerekond)
    {
        // May be null when the selected person has no spouse. In that case the title names one
        // parent and null fills the other parent slot further down.
        ISIK IsikAbikaasa = TooAbikaasa(IsikValitud);

        string strPealkiri = "";
        if (IsikAbikaasa != null)
        {
            strPealkiri = "Add a son " + IsikValitud.TooNimi() + " and " + IsikAbikaasa.TooNimi();
        }
        else
        {
            strPealkiri = "Add a son " + IsikValitud.TooNimi();
        }
        Sugupuu.dialoog.IsikDlg frmIsik = new Sugupuu.dialoog.IsikDlg(new ISIK { m_IDE = { m_nID = TooVabaIsikID() }, m_SUGU = SUGU.MEES, m_POOL = POOL.VASAKUL }, m_arrFOTO, this);
        frmIsik.Text = strPealkiri;
        if (frmIsik.ShowDialog() == DialogResult.OK)
        {
            LisaTEGEVUSMiinus();

            ISIK Isik = KOPEERIisik(frmIsik.m_ISIK);
            // The son gets his own family on the left side. A second family for the parents is
            // created with the son passed as the last argument.
            PEREKOND perekond = LisaPerekond(Isik, null, PERESTAATUS.ABIELUS, null);
            PEREKOND perekondAbikaasa = LisaPerekond(IsikValitud, IsikAbikaasa, PERESTAATUS.ABIELUS, Isik);
            // Orders the parents by side. If the selected person is PAREMAL and the spouse
            // VASAKUL, this gives SatiVanemad(spouse, selected), so the VASAKUL parent is always
            // the first argument.
            if (IsikValitud.m_POOL == POOL.VASAKUL) Isik.SatiVanemad(IsikValitud, IsikAbikaasa, VANEMATESUGULUS.LOOMULIK);
            else Isik.SatiVanemad(IsikAbikaasa, IsikValitud, VANEMATESUGULUS.LOOMULIK);

            // Salvesta fotid
            m_arrFOTO.Clear();
            for (int x2 = 0; x2 < frmIsik.m_arrKOIKFOTOD.Count; x2++)
            {
                m_arrFOTO.Add(frmIsik.m_arrKOIKFOTOD[x2].TooKoopia());
            }
            SalvestaKoikFotod();
            KoostaPersonaalFotod();

            // IsikAbikaasa may be null here when there is no spouse.
            SALVESTAisik(Isik);
            SALVESTAisik(IsikValitud);
            SALVESTAisik(IsikAbikaasa);
            SALVESTApere(perekond);
            SALVESTApere(perekondAbikaasa);
            // Both branches end on the tree view. They differ only in whether the whole family
            // around the son is rebuilt or just the son is refreshed.
            if (bMuudaPerekond)
            {
                VärskendaPerekond(Isik);
                KuvaTegevus(VAATEAKEN.PUU);
            }
            else
            {
                VärskendaIsik(Isik);
                KuvaTegevus(VAATEAKEN.PUU);
            }

            LisaTEGEVUSPluss();
        }
        frmIsik.Dispose();
    }

    /// <summary>
    /// Mirrors LisaPoeg for a daughter. The template is NAINE on the PAREMAL side, and her own
    /// family puts her in the second, right-hand slot.
    /// </summary>
    public void LisaTütar(ISIK IsikValitud, Boolean bMuudaPerekond)
    {
        ISIK IsikAbikaasa = TooAbikaasa(IsikValitud);

        string strPealkiri = "";
        if (IsikAbikaasa != null)
        {
            strPealkiri = "Add a daughter " + IsikValitud.TooNimi() + " and " + IsikAbikaasa.TooNimi();
        }
        else
        {
            strPealkiri = "Add a daughter " + IsikValitud.TooNimi();
        }
        Sugupuu.dialoog.IsikDlg frmIsik = new Sugupuu.dialoog.IsikDlg(new ISIK { m_IDE = { m_nID = TooVabaIsikID() }, m_SUGU = SUGU.NAINE, m_POOL = POOL.PAREMAL }, m_arrFOTO, this);
        frmIsik.Text = strPealkiri;
        if (frmIsik.ShowDialog() == DialogResult.OK)
        {
            LisaTEGEVUSMiinus();

            ISIK Isik = KOPEERIisik(frmIsik.m_ISIK);
            PEREKOND perekond = LisaPerekond(null, Isik, PERESTAATUS.ABIELUS, null);
            PEREKOND perekondAbikaasa = LisaPerekond(IsikValitud, IsikAbikaasa, PERESTAATUS.ABIELUS, Isik);
            // Same parent ordering as LisaPoeg: whichever of the two is VASAKUL is passed first,
            // and a missing spouse is passed as null.
            if (IsikValitud.m_POOL == POOL.VASAKUL) Isik.SatiVanemad(IsikValitud, IsikAbikaasa, VANEMATESUGULUS.LOOMULIK);
            else Isik.SatiVanemad(IsikAbikaasa, IsikValitud, VANEMATESUGULUS.LOOMULIK);

            // Salvesta fotid
            m_arrFOTO.Clear();
            for (int x2 = 0; x2 < frmIsik.m_arrKOIKFOTOD.Count; x2++)
            {
                m_arrFOTO.Add(frmIsik.m_arrKOIKFOTOD[x2].TooKoopia());
            }
            SalvestaKoikFotod();
            KoostaPersonaalFotod();

            SALVESTAisik(Isik);
            SALVESTAisik(IsikValitud);
            SALVESTAisik(IsikAbikaasa);
            SALVESTApere(perekond);
            SALVESTApere(perekondAbikaasa);
            if (bMuudaPerekond)
            {
                VärskendaPerekond(Isik);
                KuvaTegevus(VAATEAKEN.PUU);
            }
            else
            {
                VärskendaIsik(Isik);
                KuvaTegevus(VAATEAKEN.PUU);
            }

            LisaTEGEVUSPluss();
        }
        frmIsik.Dispose();
    }

    /// <summary>
    /// Makes the given family the current one for both persons through IsikValiPerekond, saves both
    /// persons and the family, then redraws around the spouse rather than the selected person.
    /// </summary>
    public void MuudaPerekond(ISIK IsikValitud, ISIK IsikAbikaasa, PEREKOND perekond)
    {
        LisaTEGEVUSMiinus();

        IsikValiPerekond(IsikValitud, perekond.m_nID);
        IsikValiPerekond(IsikAbikaasa, perekond.m_nID);

        SALVESTAisik(IsikValitud);
        SALVESTAisik(IsikAbikaasa);
        SALVESTApere(perekond);

        VärskendaPerekond(IsikAbikaasa);
        KuvaTegevus(VAATEAKEN.PUU);

        LisaTEGEVUSPluss();
    }

    /// <summary>
    /// Saves the selected person and redraws their family without changing any links, for callers
    /// that have already edited the person.
    /// </summary>
    public void MuudaPerekond(ISIK IsikValitud)
    {
        LisaTEGEVUSMiinus();

        SALVESTAisik(IsikValitud);
        VärskendaPerekond(IsikValitud);
        KuvaTegevus(VAATEAKEN.PUU);

        LisaTEGEVUSPluss();
    }

    /// <summary>
    /// Adds a new spouse to the selected person. If a spouse already exists the user is asked
    /// first, and answering No leaves everything unchanged.
    /// </summary>
    public void LisaAbikaasa(Boolean bMuudaPerekond, ISIK IsikValitud)
    {
        if (TooAbikaasa(IsikValitud) != null)
        {
            if (MessageBox.Show(IsikValitud.TooNimi() + " is already a spouse.\n\nDo you want to add another spouse " + IsikValitud.TooNimi() + "?", "Family Tree", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
        }

        string strPealkiri = "Add " + IsikValitud.TooNimi() + " spouse";

        ISIK Isik = new ISIK();
        Isik.m_IDE.m_nID = TooVabaIsikID();
        // The new spouse takes the opposite side and sex. A VASAKUL person gets a NAINE spouse on
        // PAREMAL; any other side gets a MEES spouse on VASAKUL.
        if (IsikValitud.m_POOL == POOL.VASAKUL)
        {
            Isik.m_SUGU = SUGU.NAINE;
            Isik.m_POOL = POOL.PAREMAL;
        }
        else
        {
            Isik.m_SUGU = SUGU.MEES;
            Isik.m_POOL = POOL.VASAKUL;
        }

        Sugupuu.dialoog.IsikDlg frmIsik = new Sugupuu.dialoog.IsikDlg(Isik, m_arrFOTO, this);
        frmIsik.Text = strPealkiri;
        if (frmIsik.ShowDialog() == DialogResult.OK)
        {
            LisaTEGEVUSMiinus();

            // Replaces the template with the dialog's result, so the template object is not used
            // after this point.
            Isik = KOPEERIisik(frmIsik.m_ISIK);
            PEREKOND perekond = LisaPerekond(Isik, IsikValitud, PERESTAATUS.ABIELUS, null);
            // Both partners mark the new family as their current one, so TooAbikaasa pairs them
            // from now on.
            IsikValiPerekond(Isik, perekond.m_nID);
            IsikValiPerekond(IsikValitud, perekond.m_nID);

            // Salvesta fotod
            m_arrFOTO.Clear();
            for (int x2 = 0; x2 < frmIsik.m_arrKOIKFOTOD.Count; x2++)
            {
                m_arrFOTO.Add(frmIsik.m_arrKOIKFOTOD[x2].TooKoopia());
            }
            SalvestaKoikFotod();
            KoostaPersonaalFotod();

            SALVESTAisik(Isik);
            SALVESTAisik(IsikValitud);
            SALVESTApere(perekond);
            if (bMuudaPerekond)
            {
                VärskendaPerekond(Isik);
            }
            else
            {
                VärskendaIsik(Isik);
            }
            KuvaTegevus(VAATEAKEN.PUU);

            LisaTEGEVUSPluss();
        }
        frmIsik.Dispose();
    }

    /// <summary>
    /// Merges an existing person in as a spouse of the selected person. It uses the same
    /// existing-spouse prompt and SaabIsikutLiita check as the other merge paths.
    /// </summary>
    public void LiidaAbikaasa(Boolean bMuudaPerekond, ISIK IsikValitud)
    {
        if (TooAbikaasa(IsikValitud) != null)
        {
            if (MessageBox.Show(IsikValitud.TooNimi() + " is already a spouse.\n\nDo you want to add another spouse " + IsikValitud.TooNimi() + "?", "Family Tree", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
        }

        string strPealkiri = "Merge " + IsikValitud.TooNimi() + " spouse";

        Sugupuu.dialoog.IsikudDlg frmIsikud = new Sugupuu.dialoog.IsikudDlg(this);
        frmIsikud.Text = strPealkiri;
        if (frmIsikud.ShowDialog() == DialogResult.OK)
        {
            ISIK Isik = KOPEERIisik(frmIsikud.m_IsikTulem);
            if (!SaabIsikutLiita(Isik))
            {
                MessageBox.Show("This person cannot be merged.");
            }
            else
            {
                LisaTEGEVUSMiinus();

                // If both people are on the same side, the merged person is moved to the other one
                // so that LisaPerekond gets one partner per slot. For example, two VASAKUL persons
                // leave the merged person on PAREMAL. Unlike LisaAbikaasa, m_SUGU is not changed.
                if (Isik.m_POOL == IsikValitud.m_POOL)
                {
                    if (IsikValitud.m_POOL == POOL.VASAKUL)
                    {
                        Isik.m_POOL = POOL.PAREMAL;
                    }
                    else
                    {
                        Isik.m_POOL = POOL.VASAKUL;
                    }
                }
                // No IsikValiPerekond call is made here, so the current-family lists of both
                // persons are left as they were.
                PEREKOND perekond = LisaPerekond(Isik, IsikValitud, PERESTAATUS.ABIELUS, null);
                SALVESTAisik(Isik);
                SALVESTAisik(IsikValitud);
                SALVESTApere(perekond);
                if (bMuudaPerekond)
                {
                    VärskendaPerekond(Isik);
                }
                else
                {
                    VärskendaIsik(Isik);
                }
                KuvaTegevus(VAATEAKEN.PUU);

                LisaTEGEVUSPluss();

                // Paranda mõned vanemad perekonnad
                ISIK IsikAbikaasa = TooAbikaasa(IsikValitud);
                // This runs after LisaTEGEVUSPluss. It looks up the family of the selected person
                // and whoever TooAbikaasa now returns, and if one exists, opens it in
                // RedigeeriPerekond with false.
                PEREKOND perekonnVanemad = TooAinultPerekond(IsikValitud, IsikAbikaasa);
                if (perekonnVanemad != null) RedigeeriPerekond(perekonnVanemad, false);
            }
        }
        frmIsikud.Dispose();
    }

    /// <summary>
    /// Ends the selected person's current marriage after a Yes/No prompt. Nothing happens when
    /// TooAbikaasa finds no spouse.
    /// </summary>
    public void LahutaAbikaasa(ISIK IsikValitud)
    {
        ISIK IsikAbikaasa = TooAbikaasa(IsikValitud);

        if (IsikAbikaasa != null)
        {
            if (MessageBox.Show("Are you sure you want to divorce your spouse " + IsikValitud.TooNimi() + " person " + IsikAbikaasa.TooNimi() + "?", "Family Tree", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            LisaTEGEVUSMiinus();

            // Drops only the first entry of each selected-family list, and the Count check makes
            // an empty list a no-op. The PEREKOND record itself is neither edited nor saved here.
            if (IsikValitud.m_arrValitudPerekondID.Count > 0) IsikValitud.m_arrValitudPerekondID.RemoveAt(0);
            if (IsikAbikaasa.m_arrValitudPerekondID.Count > 0) IsikAbikaasa.m_arrValitudPerekondID.RemoveAt(0);

            SALVESTAisik(IsikValitud);
            SALVESTAisik(IsikAbikaasa);

            VärskendaPerekond(IsikValitud);
            KuvaTegevus(VAATEAKEN.PUU);

            LisaTEGEVUSPluss();
        }
    }

    /// <summary>
    /// Lets the user edit the whole spouse list of the selected person in HaldaAbikaasadDlg. After
    /// OK, that person's selected-family order is rebuilt to match the dialog's row order.
    /// </summary>
    public void HaldaAbikaasad(ISIK IsikValitud)
    {
        string strPealkiri = "";
        strPealkiri = "Manage " + IsikValitud.TooNimi() + " spouses";

        // The dialog works on a copy of the selected person, and the copy is what gets edited,
        // copied back with KOPEERIisik and saved below. The local name IsikAbikaasa refers to the
        // selected person, not a spouse.
        ISIK IsikAbikaasa = IsikValitud.TooKoopia();
        Sugupuu.dialoog.HaldaAbikaasadDlg frmABISEADED = new Sugupuu.dialoog.HaldaAbikaasadDlg(IsikAbikaasa, this);
        frmABISEADED.Text = strPealkiri;

        if (frmABISEADED.ShowDialog() == DialogResult.OK)
        {
            LisaTEGEVUSMiinus();

            // The list is cleared and then refilled one row at a time, so rows the dialog no
            // longer returns lose their place as a current family of this person.
            IsikAbikaasa.m_arrValitudPerekondID.Clear();

            for (int x = 0; x < frmABISEADED.m_arrABISEADED.Count; x++)
            {
                Sugupuu.dialoog.ABISEADED abi = frmABISEADED.m_arrABISEADED[x];
                // A family ID of zero marks a row for a spouse without an existing family, so a
                // new family is created. Any other value is matched against TooPerekonnad, and the
                // family with that ID is updated.
                if (abi.m_nPerekondID == 0)
                {
                    IDE ide = new IDE();
                    ide.m_nID = abi.m_nIsikID;
                    ISIK Isik = TooIsik(ide).TooKoopia();

                    // Same side rule as LiidaAbikaasa: a spouse on the same side is moved to the
                    // opposite side before LisaPerekond.
                    if (Isik.m_POOL == IsikAbikaasa.m_POOL)
                    {
                        if (IsikAbikaasa.m_POOL == POOL.VASAKUL) Isik.m_POOL = POOL.PAREMAL;
                        else Isik.m_POOL = POOL.VASAKUL;
                    }
                    PEREKOND perekond = LisaPerekond(Isik, IsikAbikaasa, abi.m_AbieluStaatus, null);
                    // Looks the pair's family up again after creating it, and the marriage fact
                    // and family selection below use that looked-up record. A marriage fact is
                    // added only when the date or the place is non-empty.
                    PEREKOND perekondVanemad = TooAinultPerekond(Isik, IsikAbikaasa);
                    if (abi.m_strAbieluAeg != "" || abi.m_strAbieluKoht != "")
                    {
                        perekondVanemad.LisaMuudaFakt(new FTÄHENDUSED().ABIELU, abi.m_strAbieluAeg, abi.m_strAbieluKoht, null, null, null);
                    }

                    // For a woman the dialog's surname goes into the maiden-name field, for anyone
                    // else into the family-name field. Only the first entry of m_arrNIMED is
                    // changed.
                    if (Isik.m_SUGU == SUGU.NAINE)
                    {
                        Isik.m_arrNIMED[0].m_strEesnimi = abi.m_strEesnimi;
                        Isik.m_arrNIMED[0].m_strNeiupõlvenimi = abi.m_strPerenimi;
                    }
                    else
                    {
                        Isik.m_arrNIMED[0].m_strEesnimi = abi.m_strEesnimi;
                        Isik.m_arrNIMED[0].m_strPerekonnanimi = abi.m_strPerenimi;
                    }

                    // Esimene või viimane
                    if (x == 0)
                    {
                        IsikValiPerekond(IsikAbikaasa, perekondVanemad.m_nID);
                        IsikValiPerekond(Isik, perekondVanemad.m_nID);
                    }
                    else
                    {
                        IsikValiPerekondLoppu(IsikAbikaasa, perekondVanemad.m_nID);
                        IsikValiPerekondLoppu(Isik, perekondVanemad.m_nID);
                    }

                    // The edited copies are passed to KOPEERIperekond and KOPEERIisik before being
                    // saved.
                    KOPEERIperekond(perekond);
                    KOPEERIperekond(perekondVanemad);
                    KOPEERIisik(Isik);

                    SALVESTAisik(Isik);
                    SALVESTApere(perekondVanemad);
                    SALVESTApere(perekond);
                }
                else
                {
                    // Scans every family for the matching ID. If none matches, the row is skipped
                    // without any change.
                    List<PEREKOND> lstPEREKOND = TooPerekonnad();
                    for (int x2 = 0; x2 < lstPEREKOND.Count; x2++)
                    {
                        if (lstPEREKOND[x2].m_nID == abi.m_nPerekondID)
                        {
                            PEREKOND perekond = lstPEREKOND[x2];
                            if (abi.m_strAbieluAeg != "" || abi.m_strAbieluKoht != "")
                            {
                                perekond.LisaMuudaFakt(new FTÄHENDUSED().ABIELU, abi.m_strAbieluAeg, abi.m_strAbieluKoht, null, null, null);
                            }
                            // An existing family takes its marriage status from the dialog row,
                            // while a new one gets it through LisaPerekond.
                            perekond.m_Staatus = abi.m_AbieluStaatus;

                            IDE ide = new IDE();
                            ide.m_nID = abi.m_nIsikID;
                            ISIK Isik = TooIsik(ide).TooKoopia();

                            if (Isik.m_SUGU == SUGU.NAINE)
                            {
                                Isik.m_arrNIMED[0].m_strEesnimi = abi.m_strEesnimi;
                                Isik.m_arrNIMED[0].m_strNeiupõlvenimi = abi.m_strPerenimi;
                            }
                            else
                            {
                                Isik.m_arrNIMED[0].m_strEesnimi = abi.m_strEesnimi;
                                Isik.m_arrNIMED[0].m_strPerekonnanimi = abi.m_strPerenimi;
                            }

                            // Esimene või viimane
                            if (x == 0)
                            {
                                IsikValiPerekond(IsikAbikaasa, perekond.m_nID);
                                IsikValiPerekond(Isik, perekond.m_nID);
                            }
                            else
                            {
                                IsikValiPerekondLoppu(IsikAbikaasa, perekond.m_nID);
                                IsikValiPerekondLoppu(Isik, perekond.m_nID);
                            }

                            KOPEERIisik(Isik);
                            KOPEERIperekond(perekond);

                            SALVESTAisik(Isik);
                            SALVESTApere(perekond);
                        }
                    }
                }
            }

            // The selected person's edited copy is copied back and saved only after all rows are
            // done, because each row changes its selected-family list.
            KOPEERIisik(IsikAbikaasa);
            SALVESTAisik(IsikAbikaasa);
            VärskendaPerekond(IsikAbikaasa);
            KuvaTegevus(VAATEAKEN.PUU);

            LisaTEGEVUSPluss();
        }
        frmABISEADED.Dispose();
    }

    /// <summary>
    /// Adds a new father to the selected person and asks first when the currently selected parent
    /// pair already has someone in the left slot.
    /// </summary>
    public void LisaIsa(ISIK IsikValitud)
    {
        // Indexes m_arrVANEMAD only when m_nValitudVanem is not -1 and lies inside the list. For
        // example, an index of 1 with a Count of 1 skips the prompt.
        if (IsikValitud.m_nValitudVanem != -1)
        {
            if (IsikValitud.m_arrVANEMAD.Count > IsikValitud.m_nValitudVanem)
            {
                if (!IsikValitud.m_arrVANEMAD[IsikValitud.m_nValitudVanem].m_ideVasak.OnPuudub())
                {
                    if (MessageBox.Show(IsikValitud.TooNimi() + " is already a father.\n\nDo you want to add another father?", "Family Tree", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
            }
        }

        string strPealkiri = "";
        strPealkiri = "Add father " + IsikValitud.TooNimi();
        Sugupuu.dialoog.IsikDlg frmIsik = new Sugupuu.dialoog.IsikDlg(new ISIK { m_IDE = { m_nID = TooVabaIsikID(), }, m_SUGU = SUGU.MEES, m_POOL = POOL.VASAKUL }, m_arrFOTO, this);
        frmIsik.Text = strPealkiri;
        if (frmIsik.ShowDialog() == DialogResult.OK)
        {
            LisaTEGEVUSMiinus();

            ISIK Isik = KOPEERIisik(frmIsik.m_ISIK);
            // When the tree card shows a person in the right-hand parent slot, the new father is
            // paired with them through SatiVasakVanemad and a family that has the selected person
            // as its child. Otherwise he becomes the only parent, with null for the mother.
            if (IsikValitud.m_cPuuKaart != null && IsikValitud.m_cPuuKaart.m_cEmaParemKaart != null && IsikValitud.m_cPuuKaart.m_cEmaParemKaart.m_ISIK != null)
            {
                IsikValitud.SatiVasakVanemad(Isik, IsikValitud.m_cPuuKaart.m_cEmaParemKaart.m_ISIK, VANEMATESUGULUS.LOOMULIK);
                PEREKOND perekondVanemad = LisaPerekond(Isik, IsikValitud.m_cPuuKaart.m_cEmaParemKaart.m_ISIK, PERESTAATUS.ABIELUS, IsikValitud);
                SALVESTApere(perekondVanemad);
            }
            else
            {
                IsikValitud.SatiVanemad(Isik, null, VANEMATESUGULUS.LOOMULIK);
                PEREKOND perekondVanemad = LisaPerekond(Isik, null, PERESTAATUS.ABIELUS, IsikValitud);
                SALVESTApere(perekondVanemad);
            }

            // Salvesta fotid
            m_arrFOTO.Clear();
            for (int x2 = 0; x2 < frmIsik.m_arrKOIKFOTOD.Count; x2++)
            {
                m_arrFOTO.Add(frmIsik.m_arrKOIKFOTOD[x2].TooKoopia());
            }
            SalvestaKoikFotod();
            KoostaPersonaalFotod();

            // The selected person is saved after their parent links change, and only the new
            // father is refreshed on screen.
            SALVESTAisik(Isik);
            SALVESTAisik(IsikValitud);
            VärskendaIsik(Isik);
            KuvaTegevus(VAATEAKEN.PUU);

            LisaTEGEVUSPluss();
        }
        frmIsik.Dispose();
    }

    /// <summary>
    /// Mirrors LisaIsa for a mother. It prompts when the selected parent pair already has someone
    /// in the right slot, and it pairs the new mother with the left parent card's person when there
    /// is one.
    /// </summary>
    public void LisaEma(ISIK IsikValitud)
    {
        if (IsikValitud.m_nValitudVanem != -1)
        {
            if (IsikValitud.m_arrVANEMAD.Count > IsikValitud.m_nValitudVanem)
            {
                if (!IsikValitud.m_arrVANEMAD[IsikValitud.m_nValitudVanem].m_ideParem.OnPuudub())
                {
                    if (MessageBox.Show(IsikValitud.TooNimi() + " is already a mother.\n\nDo you want to add another mother?", "Family Tree", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
            }
        }

        string strPealkiri = "";
        strPealkiri = "Add mother " + IsikValitud.TooNimi();
        Sugupuu.dialoog.IsikDlg frmIsik = new Sugupuu.dialoog.IsikDlg(new ISIK { m_IDE = { m_nID = TooVabaIsikID(), }, m_SUGU = SUGU.NAINE, m_POOL = POOL.PAREMAL }, m_arrFOTO, this);
        frmIsik.Text = strPealkiri;
        if (frmIsik.ShowDialog() == DialogResult.OK)
        {
            LisaTEGEVUSMiinus();

            ISIK Isik = KOPEERIisik(frmIsik.m_ISIK);
            // The check goes through the card, its left parent card and that card's person in
            // order, so any missing link falls to the single-parent branch.
            if (IsikValitud.m_cPuuKaart != null && IsikValitud.m_cPuuKaart.m_cEmaVasakKaart != null && IsikValitud.m_cPuuKaart.m_cEmaVasakKaart.m_ISIK != null)
            {
                IsikValitud.SatiParemVanemad(IsikValitud.m_cPuuKaart.m_cEmaVasakKaart.m_ISIK, Isik, VANEMATESUGULUS.LOOMULIK);
                PEREKOND perekondVanemad = LisaPerekond(IsikValitud.m_cPuuKaart.m_cEmaVasakKaart.m_ISIK, Isik, PERESTAATUS.ABIELUS, IsikValitud);
                SALVESTApere(perekondVanemad);
            }
            else
            {
                IsikValitud.SatiVanemad(null, Isik, VANEMATESUGULUS.LOOMULIK);
                PEREKOND perekondVanemad = LisaPerekond(null, Isik, PERESTAATUS.ABIELUS, IsikValitud);
                SALVESTApere(perekondVanemad);
            }

            // Salvesta fotid
            m_arrFOTO.Clear();
            for (int x2 = 0; x2 < frmIsik.m_arrKOIKFOTOD.Count; x2++)
            {
                m_arrFOTO.Add(frmIsik.m_arrKOIKFOTOD[x2].TooKoopia());
            }
            SalvestaKoikFotod();
            KoostaPersonaalFotod();

            SALVESTAisik(Isik);
            SALVESTAisik(IsikValitud);
            VärskendaIsik(Isik);
            KuvaTegevus(VAATEAKEN.PUU);

            LisaTEGEVUSPluss();
        }
        frmIsik.Dispose();
    }

    /// <summary>
    /// Adds a person with no links to anyone. The template only reserves an ID, and sex and side
    /// are left to the dialog.
    /// </summary>
    public void LisaSeosetuIsik()
    {
        string strPealkiri = "";
        strPealkiri = "Add an unrelated person";
        Sugupuu.dialoog.IsikDlg frmIsik = new Sugupuu.dialoog.IsikDlg(new ISIK { m_IDE = { m_nID = TooVabaIsikID() } }, m_arrFOTO, this);
        frmIsik.Text = strPealkiri;
        if (frmIsik.ShowDialog() == DialogResult.OK)
        {
            LisaTEGEVUSMiinus();

            ISIK Isik = KOPEERIisik(frmIsik.m_ISIK);

            // Side is set from the sex chosen in the dialog: NAINE gives PAREMAL, and any other
            // value gives VASAKUL.
            if (Isik.m_SUGU == SUGU.NAINE) Isik.m_POOL = POOL.PAREMAL;
            else Isik.m_POOL = POOL.VASAKUL;

            // Salvesta fotod
            m_arrFOTO.Clear();
            for (int x2 = 0; x2 < frmIsik.m_arrKOIKFOTOD.Count; x2++)
            {
                m_arrFOTO.Add(frmIsik.m_arrKOIKFOTOD[x2].TooKoopia());
            }
            SalvestaKoikFotod();
            KoostaPersonaalFotod();

            SALVESTAisik(Isik);
            // No family is created, so the redraw centres on the lone new person.
            VärskendaPerekond(Isik);
            KuvaTegevus(VAATEAKEN.PUU);

            LisaTEGEVUSPluss();
        }
        frmIsik.Dispose();
    }
}
}
