using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Sugupuu.juhtija;
using Sugupuu.objektid;

namespace Sugupuu.dialoog
{
  /// <summary>
  /// Edits a family that the caller has registered with LisaAjutinePerekond: its partners,
  /// marriage, children, facts, notes and photos. Edits go straight into m_PEREKOND. A person the
  /// dialog adds or changes is put into the temporary list as a copy, never changed in place, so
  /// the caller saves everything with KopeeriAjutisedVaartused after OK, and on Cancel
  /// KustutaAjutisedVaartused leaves the project as it was. After OK the caller also sets the
  /// parents of every child in the list and copies m_arrKOIKFOTOD back.
  /// </summary>
  public partial class PerekondDlg : Form
  {
    private RaamAken m_cRaam;
    public PEREKOND m_PEREKOND;
    public List<FOTO> m_arrKOIKFOTOD;
    private int m_nValitudLaps;
    private int m_nMärkmedIndeks;
    private VahetaLüliti m_cMärkmedLüliti;

    public PerekondDlg(PEREKOND perekond, List<FOTO> arrFOTOD, RaamAken raam) : this(perekond, false, arrFOTOD, raam)
    {
    }

    public PerekondDlg(PEREKOND perekond, List<FOTO> arrFOTOD, RaamAken raam, bool bLapsed) : this(perekond, bLapsed, arrFOTOD, raam)
    {
    }

    /// <summary>
    /// bLapsed opens the dialog on the children tab.
    /// </summary>
    public PerekondDlg(PEREKOND perekond, bool bLapsed, List<FOTO> arrFOTOD, RaamAken raam)
    {
      InitializeComponent();
      m_PEREKOND = perekond;
      m_cRaam = raam;
      m_arrKOIKFOTOD = new List<FOTO>(arrFOTOD);
      m_nValitudLaps = 0;
      m_nMärkmedIndeks = 0;
      // A click focuses the control itself, as in InimesedPaneel, so the Focused handlers see mouse picks.
      StaatusLiit.MouseDown += (s, e) => StaatusLiit.Focus();
      LapsedLoend.MouseDown += (s, e) => LapsedLoend.Focus();

      // Item n is the PERESTAATUS value n + 1.
      foreach (PERESTAATUS staatus in Enum.GetValues(typeof(PERESTAATUS)))
      {
        StaatusLiit.Items.Add(PEREKOND.TooStaatusSõne((int)staatus));
      }

      // As in IsikDlg, the switcher sits over the notes group's top edge.
      m_cMärkmedLüliti = new VahetaLüliti();
      MärkmedSakk.Controls.Add(m_cMärkmedLüliti);
      m_cMärkmedLüliti.SetBounds(MärkmedGrupp.Left + 10, MärkmedGrupp.Top - 4, 160, 24);
      m_cMärkmedLüliti.BringToFront();
      m_cMärkmedLüliti.SuundTagasiSündmus += new SuundTagasi(this.M_cMärkmedLüliti_SuundTagasiSündmus);
      m_cMärkmedLüliti.SuundEdasiSündmus += new SuundEdasi(this.M_cMärkmedLüliti_SuundEdasiSündmus);

      if (bLapsed) SakkCtrl.SelectedTab = LapsedSakk;

      LisaVäärtused();
      KuvaMärkmed();
    }

    /// <summary>
    /// Shows the family again: partners, marriage date, place and status, children and facts.
    /// </summary>
    private void LisaVäärtused()
    {
      ISIK mees = m_cRaam.TooIsik(m_PEREKOND.m_ideMees);
      ISIK naine = m_cRaam.TooIsik(m_PEREKOND.m_ideNaine);
      MeesNimiPealdis.Text = (mees != null) ? mees.TooNimi() : "";
      NaineNimiPealdis.Text = (naine != null) ? naine.TooNimi() : "";
      // A partner who is there can be edited; an empty place can be filled with a new or an
      // existing person.
      MuudaMeesNupp.Enabled = (mees != null);
      LisaMeesNupp.Enabled = (mees == null);
      LiidaMeesNupp.Enabled = (mees == null);
      MuudaNaineNupp.Enabled = (naine != null);
      LisaNaineNupp.Enabled = (naine == null);
      LiidaNaineNupp.Enabled = (naine == null);

      FAKT ABIELU = m_PEREKOND.TooFakt(new FTÄHENDUSED().ABIELU);
      KuupäevBoks.Tekst = (ABIELU != null) ? ABIELU.m_strKuupäev : "";
      KohtBoks.Text = (ABIELU != null) ? ABIELU.m_strKoht : "";
      StaatusLiit.SelectedIndex = (int)m_PEREKOND.m_Staatus - 1;

      LapsedLoend.Items.Clear();
      for (int n = 0; n < m_PEREKOND.m_arrLapsed.Count; n++)
      {
        ISIK laps = m_cRaam.TooIsik(new IDE() { m_nID = m_PEREKOND.m_arrLapsed[n] });
        ListViewItem üksus = new ListViewItem(new string[] { (n + 1).ToString(), laps.TooNimi(), laps.TooSundKuupaevFaktAlati() });
        üksus.Selected = (n == m_nValitudLaps);
        LapsedLoend.Items.Add(üksus);
      }
      VõimetusNupud();

      // The selected fact row is kept, or the last row when it was the one deleted.
      int nRida = (FaktidLoend.SelectedIndices.Count > 0) ? FaktidLoend.SelectedIndices[0] : 0;
      nRida = Math.Min(nRida, m_PEREKOND.m_arrFAKT.Count - 1);
      FaktidLoend.Items.Clear();
      for (int n = 0; n < m_PEREKOND.m_arrFAKT.Count; n++)
      {
        FAKT FAKT = m_PEREKOND.m_arrFAKT[n];
        ListViewItem üksus = new ListViewItem(new string[] { (n + 1).ToString(), FAKT.m_strTüüp, FAKT.m_strKuupäev, FAKT.m_strKoht, FAKT.m_strKirjeldus });
        üksus.Tag = FAKT.m_nID;
        üksus.Selected = (n == nRida);
        FaktidLoend.Items.Add(üksus);
      }
    }

    private void VõimetusNupud()
    {
      EemaldaLapsNupp.Enabled = (m_PEREKOND.m_arrLapsed.Count > 0);
      ÜlesNupp.Enabled = (m_nValitudLaps > 0);
      AllaNupp.Enabled = (m_nValitudLaps < m_PEREKOND.m_arrLapsed.Count - 1);
    }

    /// <summary>
    /// Puts the person into the temporary list in place of the one with the same ID, so the
    /// caller's lookups find it and KopeeriAjutisedVaartused saves it.
    /// </summary>
    private ISIK PaneAjutiseks(ISIK isik)
    {
      m_cRaam.KustutaAjutineIsik(isik);
      m_cRaam.LisaAjutineIsik(isik);
      return isik;
    }

    private void VõtaFotod(List<FOTO> arrFOTOD)
    {
      m_arrKOIKFOTOD.Clear();
      for (int n = 0; n < arrFOTOD.Count; n++)
      {
        m_arrKOIKFOTOD.Add(arrFOTOD[n].TooKoopia());
      }
    }

    /// <summary>
    /// A new person goes into the temporary list at once, so TooVabaIsikID does not give its ID
    /// again. Returns null on Cancel.
    /// </summary>
    private ISIK UusIsik(SUGU sugu, POOL pool, string strTiitel)
    {
      ISIK isik = null;
      IsikDlg dlg = new IsikDlg(new ISIK() { m_IDE = { m_nID = m_cRaam.TooVabaIsikID() }, m_SUGU = sugu, m_POOL = pool }, m_arrKOIKFOTOD, m_cRaam);
      dlg.Text = strTiitel;
      if (dlg.ShowDialog() == DialogResult.OK)
      {
        isik = PaneAjutiseks(dlg.m_ISIK);
        VõtaFotod(dlg.m_arrKOIKFOTOD);
      }
      dlg.Dispose();
      return isik;
    }

    /// <summary>
    /// Picks an existing person who is free to join, as HaldaAbikaasadDlg does. Returns null when
    /// none is picked.
    /// </summary>
    private ISIK LiidaIsik(string strTiitel)
    {
      ISIK isik = null;
      IsikudDlg dlg = new IsikudDlg(m_cRaam);
      dlg.Text = strTiitel;
      if (dlg.ShowDialog() == DialogResult.OK)
      {
        if (!m_cRaam.SaabIsikutLiita(dlg.m_IsikTulem))
        {
          MessageBox.Show("This person cannot be merged.");
        }
        else
        {
          isik = PaneAjutiseks(dlg.m_IsikTulem);
        }
      }
      dlg.Dispose();
      return isik;
    }

    private void MuudaPartnerNupp_Click(object sender, EventArgs e)
    {
      IDE ide = (sender == MuudaMeesNupp) ? m_PEREKOND.m_ideMees : m_PEREKOND.m_ideNaine;
      // IsikDlg writes into the person it gets even on Cancel, so it gets a copy.
      IsikDlg dlg = new IsikDlg(m_cRaam.TooIsik(ide).TooKoopia(), m_arrKOIKFOTOD, m_cRaam);
      if (dlg.ShowDialog() == DialogResult.OK)
      {
        PaneAjutiseks(dlg.m_ISIK);
        VõtaFotod(dlg.m_arrKOIKFOTOD);
        LisaVäärtused();
      }
      dlg.Dispose();
    }

    private void LisaPartnerNupp_Click(object sender, EventArgs e)
    {
      bool bMees = (sender == LisaMeesNupp);
      SätiPartner(bMees, UusIsik(bMees ? SUGU.MEES : SUGU.NAINE, bMees ? POOL.VASAKUL : POOL.PAREMAL, bMees ? "Add husband" : "Add wife"));
    }

    private void LiidaPartnerNupp_Click(object sender, EventArgs e)
    {
      bool bMees = (sender == LiidaMeesNupp);
      SätiPartner(bMees, LiidaIsik(bMees ? "Merge husband" : "Merge wife"));
    }

    /// <summary>
    /// The husband stands on the left and the wife on the right, as the tree places them.
    /// </summary>
    private void SätiPartner(bool bMees, ISIK isik)
    {
      if (isik == null) return;
      isik.m_POOL = bMees ? POOL.VASAKUL : POOL.PAREMAL;
      if (bMees) m_PEREKOND.m_ideMees = isik.m_IDE.TooKoopia();
      else m_PEREKOND.m_ideNaine = isik.m_IDE.TooKoopia();
      LisaVäärtused();
    }

    private void KuupäevBoks_TekstMuutusSündmus(Control juhtija)
    {
      m_PEREKOND.LisaMuudaFakt(new FTÄHENDUSED().ABIELU, KuupäevBoks.Tekst, null, null, null, null);
      LisaVäärtused();
    }

    private void KohtBoks_TextChanged(object sender, EventArgs e)
    {
      // Only typing counts; LisaVäärtused sets the box too.
      if (KohtBoks.Focused)
      {
        m_PEREKOND.LisaMuudaFakt(new FTÄHENDUSED().ABIELU, null, KohtBoks.Text, null, null, null);
        LisaVäärtused();
      }
    }

    private void StaatusLiit_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (StaatusLiit.Focused)
      {
        m_PEREKOND.m_Staatus = (PERESTAATUS)(StaatusLiit.SelectedIndex + 1);
      }
    }

    private void FotodNupp_Click(object sender, EventArgs e)
    {
      // The family's photos are the ones linked to both partners.
      FOTOSEOTUD SEOS = new FOTOSEOTUD();
      SEOS.m_ide1 = m_PEREKOND.m_ideMees.TooKoopia();
      SEOS.m_ide2 = m_PEREKOND.m_ideNaine.TooKoopia();
      KorrastaFotodDlg dlg = new KorrastaFotodDlg(m_cRaam, m_arrKOIKFOTOD, SEOS, m_PEREKOND.TooNimi(m_cRaam), "");
      if (dlg.ShowDialog() == DialogResult.OK)
      {
        VõtaFotod(dlg.m_arrKOIKFOTOD);
      }
      dlg.Dispose();
    }

    private void LapsedLoend_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Only a user click; the rebuild in LisaVäärtused raises this event too.
      if (LapsedLoend.Focused && LapsedLoend.SelectedIndices.Count > 0)
      {
        m_nValitudLaps = LapsedLoend.SelectedIndices[0];
        VõimetusNupud();
      }
    }

    private void LisaPoegNupp_Click(object sender, EventArgs e)
    {
      LisaLaps(UusIsik(SUGU.MEES, POOL.VASAKUL, "Add " + m_PEREKOND.TooNimi(m_cRaam) + " son"));
    }

    private void LisaTütarNupp_Click(object sender, EventArgs e)
    {
      LisaLaps(UusIsik(SUGU.NAINE, POOL.PAREMAL, "Add " + m_PEREKOND.TooNimi(m_cRaam) + " daughter"));
    }

    private void LiidaLapsNupp_Click(object sender, EventArgs e)
    {
      LisaLaps(LiidaIsik("Merge " + m_PEREKOND.TooNimi(m_cRaam) + " existing child"));
    }

    private void LisaLaps(ISIK laps)
    {
      if (laps == null) return;
      m_PEREKOND.LisaLaps(laps.m_IDE.m_nID);
      m_nValitudLaps = m_PEREKOND.m_arrLapsed.Count - 1;
      LisaVäärtused();
    }

    private void EemaldaLapsNupp_Click(object sender, EventArgs e)
    {
      // The caller sets parents only for the children left in the list, so a removed child loses
      // this couple as parents here, as LahutaVanemad does.
      ISIK laps = PaneAjutiseks(m_cRaam.TooIsik(new IDE() { m_nID = m_PEREKOND.m_arrLapsed[m_nValitudLaps] }).TooKoopia());
      laps.m_arrVANEMAD.RemoveAll(v => v.m_ideVasak.OnSamaNulliga(m_PEREKOND.m_ideMees) && v.m_ideParem.OnSamaNulliga(m_PEREKOND.m_ideNaine));
      laps.m_nValitudVanem = laps.m_arrVANEMAD.Count - 1;
      m_PEREKOND.m_arrLapsed.RemoveAt(m_nValitudLaps);
      m_nValitudLaps = m_PEREKOND.m_arrLapsed.Count - 1;
      LisaVäärtused();
    }

    private void SuundNupp_Click(object sender, EventArgs e)
    {
      // The arrows are disabled at the ends of the list, so the move stays inside it.
      int nLaps = m_PEREKOND.m_arrLapsed[m_nValitudLaps];
      m_PEREKOND.m_arrLapsed.RemoveAt(m_nValitudLaps);
      m_nValitudLaps += (sender == ÜlesNupp) ? -1 : 1;
      m_PEREKOND.m_arrLapsed.Insert(m_nValitudLaps, nLaps);
      LisaVäärtused();
    }

    private void UusFaktNupp_Click(object sender, EventArgs e)
    {
      UusFaktDlg dlg = new UusFaktDlg(m_PEREKOND);
      dlg.Text = "Add a new fact to the family " + m_PEREKOND.TooNimi(m_cRaam);
      if (dlg.ShowDialog() == DialogResult.OK)
      {
        m_PEREKOND.LooUusFakt(dlg.m_strUusTüüp, null, null, null, null, null);
        LisaVäärtused();
        FaktidLoend.Items[FaktidLoend.Items.Count - 1].Selected = true;
      }
      dlg.Dispose();
    }

    private void MuudaFaktNupp_Click(object sender, EventArgs e)
    {
      if (FaktidLoend.SelectedItems.Count > 0)
      {
        FAKT FAKT = m_PEREKOND.TooFakt((int)FaktidLoend.SelectedItems[0].Tag);
        MuudaFaktiDlg dlg = new MuudaFaktiDlg(m_cRaam, FAKT, false, m_PEREKOND, m_arrKOIKFOTOD);
        dlg.Text = "Edit the fact " + m_PEREKOND.TooNimi(m_cRaam);
        if (dlg.ShowDialog() == DialogResult.OK)
        {
          m_PEREKOND.MuudaFakt(dlg.m_FAKT);
          VõtaFotod(dlg.m_arrKOIKFOTOD);
          LisaVäärtused();
        }
        dlg.Dispose();
      }
    }

    private void KustutaFaktNupp_Click(object sender, EventArgs e)
    {
      if (FaktidLoend.SelectedItems.Count > 0)
      {
        m_PEREKOND.KustutaFakt((int)FaktidLoend.SelectedItems[0].Tag);
        LisaVäärtused();
      }
    }

    private void FaktiMärkmedNupp_Click(object sender, EventArgs e)
    {
      if (FaktidLoend.SelectedItems.Count > 0)
      {
        FAKT FAKT = m_PEREKOND.TooFakt((int)FaktidLoend.SelectedItems[0].Tag);
        FaktiMärkmedDlg dlg = new FaktiMärkmedDlg(FAKT);
        dlg.Text = "Notes fact about the:  " + FAKT.m_strTüüp;
        if (dlg.ShowDialog() == DialogResult.OK)
        {
          m_PEREKOND.MuudaFakt(dlg.m_FAKT);
        }
        dlg.Dispose();
      }
    }

    /// <summary>
    /// Shows the note at m_nMärkmedIndeks. With more than one note the switcher, numbered from 1,
    /// takes the group caption's place, and each arrow is disabled at its end.
    /// </summary>
    private void KuvaMärkmed()
    {
      int nArv = m_PEREKOND.m_arrMÄRKMED.Count;
      m_cMärkmedLüliti.Visible = (nArv > 1);
      m_cMärkmedLüliti.SätiTekst("Notes " + (m_nMärkmedIndeks + 1).ToString() + "/" + nArv.ToString());
      m_cMärkmedLüliti.VõimetusNuppTagasi(m_nMärkmedIndeks > 0);
      m_cMärkmedLüliti.VõimetusNuppEdasi(m_nMärkmedIndeks < nArv - 1);
      MärkmedGrupp.Text = (nArv > 1) ? "" : "Notes";
      EemaldaMärkmedNupp.Text = (nArv > 1) ? "Delete notes" : "Remove notes";
      MärkmedBoks.Text = m_PEREKOND.m_arrMÄRKMED[m_nMärkmedIndeks].m_strMärkmed;
    }

    private void M_cMärkmedLüliti_SuundTagasiSündmus(VahetaLüliti juhtija)
    {
      m_nMärkmedIndeks--;
      KuvaMärkmed();
    }

    private void M_cMärkmedLüliti_SuundEdasiSündmus(VahetaLüliti juhtija)
    {
      m_nMärkmedIndeks++;
      KuvaMärkmed();
    }

    private void MärkmedBoks_TextChanged(object sender, EventArgs e)
    {
      if (MärkmedBoks.Focused)
      {
        m_PEREKOND.m_arrMÄRKMED[m_nMärkmedIndeks].m_strMärkmed = MärkmedBoks.Text;
      }
    }

    private void LisaMärkmedNupp_Click(object sender, EventArgs e)
    {
      m_PEREKOND.m_arrMÄRKMED.Add(new MÄRKMED());
      m_nMärkmedIndeks = m_PEREKOND.m_arrMÄRKMED.Count - 1;
      KuvaMärkmed();
    }

    private void EemaldaMärkmedNupp_Click(object sender, EventArgs e)
    {
      // The last note is blanked rather than removed, so at least one always stays.
      if (m_PEREKOND.m_arrMÄRKMED.Count == 1)
      {
        m_PEREKOND.m_arrMÄRKMED[0].m_strMärkmed = "";
      }
      else
      {
        m_PEREKOND.m_arrMÄRKMED.RemoveAt(m_nMärkmedIndeks);
        m_nMärkmedIndeks = m_PEREKOND.m_arrMÄRKMED.Count - 1;
      }
      KuvaMärkmed();
    }

    private void OKNupp_Click(object sender, EventArgs e)
    {
      // A partner who does not have this family yet (a new family, a new or merged partner) gets
      // it first in his list of families, as LisaTeadmataPerekond does for a new couple.
      foreach (IDE ide in new IDE[] { m_PEREKOND.m_ideMees, m_PEREKOND.m_ideNaine })
      {
        ISIK partner = m_cRaam.TooIsik(ide);
        if (partner != null && !partner.m_arrValitudPerekondID.Contains(m_PEREKOND.m_nID))
        {
          m_cRaam.IsikValiPerekond(PaneAjutiseks(partner.TooKoopia()), m_PEREKOND.m_nID);
        }
      }
      DialogResult = DialogResult.OK;
    }
  }
}
