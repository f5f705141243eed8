/*
 * Edits one person object (ISIK) in place across tabs for names, birth and death, info facts,
 * contact addresses, notes, a fact list and physical details. The constructor fills the controls
 * through LisaVäärtused, then builds the fact list and adds two switchers that page through the
 * person's notes and addresses. Most edit handlers write one field into m_ISIK and call
 * LisaVäärtused again, which reloads every control from the object, so the person is the one
 * shared state and the controls only mirror it. Focus checks in the TextChanged handlers separate
 * the user's typing from these reloads. Sub-dialogs for names, facts, notes and photos change the
 * person or the photo list only when they return OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Sugupuu.juhtija;
using Sugupuu.objektid;

namespace Sugupuu.dialoog
{
  public partial class IsikDlg : Form
  {
    /// <summary>
    /// Passed on to the photo box and to the fact and photo dialogs.
    /// </summary>
    private RaamAken m_cRaam;
    /// <summary>
    /// The person being edited. Handlers change this object directly while the dialog is open, and
    /// this class keeps no separate buffer of the values.
    /// </summary>
    public ISIK m_ISIK;
    /// <summary>
    /// The dialog's own photo list. It starts with the caller's FOTO objects, and the photo and
    /// fact dialogs replace its contents with copies when they return OK.
    /// </summary>
    public List<FOTO> m_arrKOIKFOTOD;
    /// <summary>
    /// Index of the address shown on the Contact tab. The navigation, add and delete handlers keep
    /// it within 0..Count-1 of m_arrAADRESS.
    /// </summary>
    private int m_nAadressIndeks;
    /// <summary>
    /// Index of the notes entry shown on the Notes tab, kept within 0..Count-1 of m_arrMÄRKMED in
    /// the same way.
    /// </summary>
    private int m_nMärkmedIndeks;
    /// <summary>
    /// Created in code rather than by the designer and laid over the Notes group caption;
    /// KuvaLoendurid shows it only when there is more than one notes entry.
    /// </summary>
    private VahetaLüliti m_cMärkmedLüliti;
    private VahetaLüliti m_cAadressLüliti;
    /// <summary>
    /// UusIsik must hold at least one name, address and notes entry, because LisaVäärtused and
    /// KuvaLoendurid index element 0 without checking.
    /// </summary>
    public IsikDlg(ISIK UusIsik, List<FOTO> arrFOTOD, RaamAken raam)
    {
      InitializeComponent();
      // A click focuses the list itself, as in InimesedPaneel, so its Focused handler sees mouse picks.
      FaktidLoendVaade.MouseDown += (s, e) => FaktidLoendVaade.Focus();
      // Mono reports the list's selection only once the Facts tab is shown, so the fact editor
      // loads the selected fact then (not when the tab or the dialog hides).
      FaktidLoendVaade.VisibleChanged += (s, e) => { if (FaktidLoendVaade.Visible) LisaVäärtused(); };

      // A new list, so the Clear calls in the photo handlers never empty the caller's arrFOTOD.
      m_arrKOIKFOTOD = new List<FOTO>();

      // Must be assigned before the gender switch below, because setting a radio button fires its
      // CheckedChanged handler, which writes m_ISIK.m_SUGU and calls LisaVäärtused.
      m_ISIK = UusIsik;

      m_cRaam = raam;

      for (int n = 0; n < arrFOTOD.Count; n++)
      {
        m_arrKOIKFOTOD.Add(arrFOTOD[n]);
      }

      // A SUGU value outside these three cases leaves every button unchecked, and LisaVäärtused
      // then shows the maiden and marriage name layout.
      switch (m_ISIK.m_SUGU)
      {
        case SUGU.MEES:
          MeesValik.Checked = true;
          break;
        case SUGU.NAINE:
          NaineValik.Checked = true;
          break;
        case SUGU.TEADMATA:
          TeadmataValik.Checked = true;
          break;
      }

      m_nAadressIndeks = 0;
      m_nMärkmedIndeks = 0;

      LisaVäärtused();

      // The switchers are created after the first load, and KuvaLoendurid uses them, so it has to
      // run after both exist.
      m_cMärkmedLüliti = new VahetaLüliti();
      MärkmedSakk.Controls.Add(m_cMärkmedLüliti);
      // Left + 10 and Top - 4 put the 160×24 switcher over the group's caption line. KuvaLoendurid
      // blanks the caption whenever the switcher is visible.
      m_cMärkmedLüliti.SetBounds(MärkmedGrupp.Left + 10, MärkmedGrupp.Top - 4, 160, 24);
      m_cMärkmedLüliti.BringToFront();

      m_cAadressLüliti = new VahetaLüliti();
      KontaktSakk.Controls.Add(m_cAadressLüliti);
      m_cAadressLüliti.SetBounds(AadressGrupp.Left + 10, AadressGrupp.Top - 4, 160, 24);
      m_cAadressLüliti.BringToFront();

      KuvaLoendurid();

      // The first load above ran with an empty list, so the fact editor stayed disabled. Building
      // the list marks row 0 as selected for later refreshes.
      LisaFaktidLoendisse();

      // Each fact box gets a reference to the person and the FTÄHENDUSED member of the fact it
      // edits.
      HaridusBoks.SätiÜksused(ref m_ISIK, new FTÄHENDUSED().HARIDUS);
      AmetBoks.SätiÜksused(ref m_ISIK, new FTÄHENDUSED().AMET);
      TiitelBoks.SätiÜksused(ref m_ISIK, new FTÄHENDUSED().TIITEL);
      KodakondusLiitBoks.SätiÜksused(ref m_ISIK, new FTÄHENDUSED().KODAKONDSUS);
      UsutunnistusLiitBoks.SätiÜksused(ref m_ISIK, new FTÄHENDUSED().USUTUNNISTUS);

      TüüpBoks.SätiVäärtused(m_ISIK);

      NimeTagaLiideLiit.Items.AddRange(RaamAken.g_arrTiitelTaga);

      SurmaPõhjusLiit.Items.AddRange(RaamAken.g_arrSurmaPõhjus);
      RiikLiitBoks.Items.AddRange(RaamAken.g_arrRiigid.ToArray());
      UsutunnistusLiitBoks.m_cTekstLiit.Items.AddRange(RaamAken.g_arrUsutunnistus);
      // The citizenship box gets the same country list as the address country box.
      KodakondusLiitBoks.m_cTekstLiit.Items.AddRange(RaamAken.g_arrRiigid.ToArray());

      LisaFaktiTüübid();

      m_cMärkmedLüliti.SuundTagasiSündmus += new SuundTagasi(this.M_cMärkmedLüliti_SuundTagasiSündmus);
      m_cMärkmedLüliti.SuundEdasiSündmus += new SuundEdasi(this.M_cMärkmedLüliti_SuundEdasiSündmus);

      m_cAadressLüliti.SuundTagasiSündmus += new SuundTagasi(this.M_cAadressLüliti_SuundTagasiSündmus);
      m_cAadressLüliti.SuundEdasiSündmus += new SuundEdasi(this.M_cAadressLüliti_SuundEdasiSündmus);

      AknaTiitelMuutus();
      FotoMuutus();
    }

    /// <summary>
    /// Hands the person's picture, the main window and the person to the photo box; the meaning of
    /// the final true is defined in FotoBoks.
    /// </summary>
    private void FotoMuutus()
    {
      FotoBoks.SätiFoto(m_ISIK.m_bmFoto, m_cRaam, m_ISIK, true);
    }

    /// <summary>
    /// Moves forward only while a later address exists. For example, with 3 addresses at index 2
    /// nothing changes.
    /// </summary>
    private void M_cAadressLüliti_SuundEdasiSündmus(VahetaLüliti juhtija)
    {
      if (m_nAadressIndeks < m_ISIK.m_arrAADRESS.Count - 1)
      {
        m_nAadressIndeks = m_nAadressIndeks + 1;
        KuvaLoendurid();
      }
    }

    /// <summary>
    /// Moves back only above index 0, so the index never goes negative.
    /// </summary>
    private void M_cAadressLüliti_SuundTagasiSündmus(VahetaLüliti juhtija)
    {
      if (m_nAadressIndeks > 0)
      {
        m_nAadressIndeks = m_nAadressIndeks - 1;
        KuvaLoendurid();
      }
    }

    private void M_cMärkmedLüliti_SuundEdasiSündmus(VahetaLüliti juhtija)
    {
      if (m_nMärkmedIndeks < m_ISIK.m_arrMÄRKMED.Count - 1)
      {
        m_nMärkmedIndeks = m_nMärkmedIndeks + 1;
        KuvaLoendurid();
      }
    }

    private void M_cMärkmedLüliti_SuundTagasiSündmus(VahetaLüliti juhtija)
    {
      if (m_nMärkmedIndeks > 0)
      {
        m_nMärkmedIndeks = m_nMärkmedIndeks - 1;
        KuvaLoendurid();
      }
    }

    /// <summary>
    /// A type change applies only while a fact row is selected. The row's Tag holds the fact ID set
    /// by LisaFaktidLoendisse or UusFaktNupp.
    /// </summary>
    private void TüüpBoks_TekstMuutusSündmus(Control juhtija)
    {
      if (FaktidLoendVaade.SelectedItems.Count > 0)
      {
        ListViewItem üksus = FaktidLoendVaade.SelectedItems[0];
        int nID = (int)üksus.Tag;
        FAKT FAKT = m_ISIK.TooFakt(nID);
        FaktiTüüpLiitBoks tüüp = juhtija as FaktiTüüpLiitBoks;
        FAKT.m_strTüüp = tüüp.Tekst;
        LisaVäärtused();
      }
    }

    /// <summary>
    /// Same pattern as the type handler, copying the date box's Tekst into the selected fact.
    /// </summary>
    private void KuupäevBoks_TekstMuutusSündmus(Control juhtija)
    {
      if (FaktidLoendVaade.SelectedItems.Count > 0)
      {
        ListViewItem üksus = FaktidLoendVaade.SelectedItems[0];
        int nID = (int)üksus.Tag;
        FAKT FAKT = m_ISIK.TooFakt(nID);
        KuupäevBoks kuupäev = juhtija as KuupäevBoks;
        FAKT.m_strKuupäev = kuupäev.Tekst;
        LisaVäärtused();
      }
    }

    /// <summary>
    /// Reloads every control from m_ISIK, then refreshes the fact editor and the window title.
    /// Almost every edit handler calls it after changing the object, so it must stay free of writes
    /// to m_ISIK. It reads the current address and notes entries by index, so both indexes must be
    /// valid.
    /// </summary>
    private void LisaVäärtused()
    {
      // Only the first NIMED entry is shown and edited here; other names are reachable only
      // through NimedDlg.
      NIMED NIMED = m_ISIK.m_arrNIMED[0];
      EesnimiBoks.Text = NIMED.m_strEesnimi;

      // The layout follows the radio buttons, not m_SUGU. Male or Unknown shows a single last
      // name; otherwise the maiden and marriage name fields are shown.
      if (MeesValik.Checked || TeadmataValik.Checked)
      {
        PereNeiuNimiPealdis.Text = "Last name:";
        AbielunimiPealdis.Visible = false;
        AbielunimiBoks.Visible = false;
        PereNeiuNimiBoks.Text = NIMED.m_strPerekonnanimi;
      }
      else
      {
        PereNeiuNimiPealdis.Text = "Maiden name:";
        AbielunimiPealdis.Visible = true;
        AbielunimiBoks.Visible = true;
        PereNeiuNimiBoks.Text = NIMED.m_strNeiupõlvenimi;
        AbielunimiBoks.Text = NIMED.m_strAbielunimi;
      }

      NimeTagaLiideLiit.Text = NIMED.m_strTagaLiide;

      EPostBoks.Text = m_ISIK.m_KONTAKT.m_strEPost;

      // Each fact is looked up by its FTÄHENDUSED member. A null result means the person has no
      // such fact, and the matching controls are cleared.
      FAKT SÜND = m_ISIK.TooFakt(new FTÄHENDUSED().SÜND);
      FAKT SURM = m_ISIK.TooFakt(new FTÄHENDUSED().SURM);
      FAKT MAETUD = m_ISIK.TooFakt(new FTÄHENDUSED().MAETUD);
      FAKT AMET = m_ISIK.TooFakt(new FTÄHENDUSED().AMET);
      FAKT HARIDUS = m_ISIK.TooFakt(new FTÄHENDUSED().HARIDUS);
      FAKT USUTUNNISTUS = m_ISIK.TooFakt(new FTÄHENDUSED().USUTUNNISTUS);
      FAKT KODAKONDSUS = m_ISIK.TooFakt(new FTÄHENDUSED().KODAKONDSUS);
      FAKT TIITEL = m_ISIK.TooFakt(new FTÄHENDUSED().TIITEL);

      if (SÜND != null)
      {
        SündKuupäevBoks.Tekst = SÜND.m_strKuupäev;
        SündKohtBoks.Text = SÜND.m_strKoht;
      }
      else
      {
        SündKuupäevBoks.Tekst = "";
        SündKohtBoks.Text = "";
      }

      if (SURM != null)
      {
        SurmKuupäevBoks.Tekst = SURM.m_strKuupäev;
        SurmKohtBoks.Text = SURM.m_strKoht;
        SurmaPõhjusLiit.Text = SURM.m_strPõhjus;
        // The Dead box mirrors whether a death fact exists. Assigning it raises
        // SurnudRuut_CheckedChanged only when the value actually changes.
        SurnudRuut.Checked = true;
      }
      else
      {
        SurmKuupäevBoks.Tekst = "";
        SurmKohtBoks.Text = "";
        SurmaPõhjusLiit.Text = "";
        SurnudRuut.Checked = false;
      }

      if (MAETUD != null)
      {
        MaetudBoks.Text = MAETUD.m_strKoht;
      }
      else
      {
        MaetudBoks.Text = "";
      }

      if (AMET != null)
      {
        AmetBoks.Tekst = AMET.m_strKirjeldus;
      }
      else
      {
        AmetBoks.Tekst = "";
      }

      if (HARIDUS != null)
      {
        HaridusBoks.Tekst = HARIDUS.m_strKirjeldus;
        HaridusKuupäevBoks.Tekst = HARIDUS.m_strKuupäev;
        HaridusKohtBoks.Text = HARIDUS.m_strKoht;
      }
      else
      {
        HaridusBoks.Tekst = "";
        HaridusKuupäevBoks.Tekst = "";
        HaridusKohtBoks.Text = "";
      }

      if (USUTUNNISTUS != null)
      {
        UsutunnistusLiitBoks.Tekst = USUTUNNISTUS.m_strKirjeldus;
      }
      else
      {
        UsutunnistusLiitBoks.Tekst = "";
      }

      if (KODAKONDSUS != null)
      {
        KodakondusLiitBoks.Tekst = KODAKONDSUS.m_strKirjeldus;
      }
      else
      {
        KodakondusLiitBoks.Tekst = "";
      }

      if (TIITEL != null)
      {
        TiitelBoks.Tekst = TIITEL.m_strKirjeldus;
      }
      else
      {
        TiitelBoks.Tekst = "";
      }

      // Loads the same address fields that KuvaLoendurid loads, using the current index.
      AADRESS AADRESS1 = m_ISIK.m_arrAADRESS[m_nAadressIndeks];
      AadressBoks.Text = AADRESS1.m_strAadress;
      Aadress2Boks.Text = AADRESS1.m_strAadress2;
      LinnBoks.Text = AADRESS1.m_strLinn;
      MaakondLiitBoks.Text = AADRESS1.m_strMaakond;
      PostiindeksBoks.Text = AADRESS1.m_strPostiindeks;
      RiikLiitBoks.Text = AADRESS1.m_strMaa;
      AadressKuupäevBoks.Tekst = AADRESS1.m_strKuupäev;
      PraeguneAadressRuut.Checked = AADRESS1.m_bPraeguneAadress;
      TelefonTüüpLiitBoks.Text = m_ISIK.m_KONTAKT.m_strTelefonTüüp;
      AadressTelefonBoks.Text = m_ISIK.m_KONTAKT.m_strTelefon;
      AadressEPostBoks.Text = m_ISIK.m_KONTAKT.m_strEPost;

      MärkmedBoks.Text = m_ISIK.m_arrMÄRKMED[m_nMärkmedIndeks].m_strMärkmed;

      NimiPealdis.Text = m_ISIK.TooNimi();

      // The death fields can be edited only while the Dead box is checked, which above means a
      // death fact exists.
      if (SurnudRuut.Checked)
      {
        SurmKuupäevBoks.Enabled = true;
        SurmKohtBoks.Enabled = true;
        SurmaPõhjusLiit.Enabled = true;
        MaetudBoks.Enabled = true;
      }
      else
      {
        SurmKuupäevBoks.Enabled = false;
        SurmKohtBoks.Enabled = false;
        SurmaPõhjusLiit.Enabled = false;
        MaetudBoks.Enabled = false;
      }

      KuvaFakt();
      AknaTiitelMuutus();
    }

    /// <summary>
    /// Brings the fact list and the fact editor below it in line with the selected row.
    /// </summary>
    private void KuvaFakt()
    {
      int nID;

      // Renumbers column 0 as 1..N on every call, so numbers stay consecutive after deletes,
      // inserts and sorting.
      for (int n = 0; n < FaktidLoendVaade.Items.Count; n++)
      {
        FaktidLoendVaade.Items[n].Text = (n + 1).ToString();
      }

      // nID stays 0 when no row is selected. A selected row whose Tag is 0 is handled the same
      // way, as an empty and disabled editor.
      nID = 0;
      if (FaktidLoendVaade.SelectedItems.Count > 0)
      {
        ListViewItem üksus = FaktidLoendVaade.SelectedItems[0];
        nID = (int)üksus.Tag;
        FAKT FAKT = m_ISIK.TooFakt(nID);
        if (FAKT != null)
        {
          // Only the selected row's cells are refreshed here; other rows change only when
          // LisaFaktidLoendisse rebuilds the list.
          üksus.SubItems[1].Text = FAKT.m_strTüüp;
          üksus.SubItems[2].Text = FAKT.m_strKuupäev;
          üksus.SubItems[3].Text = FAKT.m_strVanus;
          üksus.SubItems[4].Text = FAKT.m_strKoht;
          üksus.SubItems[5].Text = FAKT.m_strKirjeldus;
        }
        // Uses the number just written to column 0, for example "Fact nr 3".
        FaktGrupp.Text = "Fact nr " + üksus.Text;
      }
      else { FaktGrupp.Text = ""; }

      if (nID != 0)
      {
        FAKT FAKT = m_ISIK.TooFakt(nID);
        if (FAKT != null)
        {
          TüüpBoks.Tekst = FAKT.m_strTüüp;
          KuupäevBoks.Tekst = FAKT.m_strKuupäev;
          KohtBoks.Text = FAKT.m_strKoht;
          KirjeldusBoks.Text = FAKT.m_strKirjeldus;
        }

        TüüpBoks.Enabled = true;
        KuupäevBoks.Enabled = true;
        KohtBoks.Enabled = true;
        KirjeldusBoks.Enabled = true;
        FaktiMärkmedNupp.Enabled = true;
        FaktiFotodNupp.Enabled = true;
        UusFaktNupp.Enabled = true;
        MuudaFaktNupp.Enabled = true;
        KustutaFaktNupp.Enabled = true;
        JärjestaFaktidNupp.Enabled = true;
      }
      else
      {
        TüüpBoks.Tekst = "";
        KuupäevBoks.Tekst = "";
        KohtBoks.Text = "";
        KirjeldusBoks.Text = "";

        TüüpBoks.Enabled = false;
        KuupäevBoks.Enabled = false;
        KohtBoks.Enabled = false;
        KirjeldusBoks.Enabled = false;
        FaktiMärkmedNupp.Enabled = false;
        FaktiFotodNupp.Enabled = false;
        // Adding a fact stays possible even with nothing selected; every other fact action needs a
        // selection.
        UusFaktNupp.Enabled = true;
        MuudaFaktNupp.Enabled = false;
        KustutaFaktNupp.Enabled = false;
        JärjestaFaktidNupp.Enabled = false;
      }
    }

    private void UusFaktNupp_Click(object sender, EventArgs e)
    {
      string strNimi = m_ISIK.TooNimi();
      UusFaktDlg uusDlg = new UusFaktDlg(m_ISIK);
      uusDlg.Text = "Add a new fact to the person " + strNimi;
      if (uusDlg.ShowDialog() == DialogResult.OK)
      {
        // Only the chosen type is given and the other five values are null. Positions as used in
        // this file: second is date, third is place, fifth is description, sixth is cause; the
        // fourth is always null here.
        FAKT FAKT = m_ISIK.LooUusFakt(uusDlg.m_strUusTüüp, null, null, null, null, null);
        ListViewItem üksus = new ListViewItem(new string[] { "", FAKT.m_strTüüp, FAKT.m_strKuupäev, FAKT.m_strVanus, FAKT.m_strKoht, FAKT.m_strKirjeldus });
        üksus.Tag = FAKT.m_nID;
        // The new row is selected before it is added, so the LisaVäärtused call below loads the
        // new fact into the editor through KuvaFakt.
        üksus.Selected = true;
        FaktidLoendVaade.Items.Add(üksus);
        LisaVäärtused();
      }
      // Disposed on both paths, since a form shown with ShowDialog is not disposed when it closes.
      uusDlg.Dispose();
    }

    private void FaktidLoendVaade_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Reacts only when the list has focus, so selection changes caused by LisaFaktidLoendisse
      // rebuilding the rows do not start a reload.
      if (FaktidLoendVaade.Focused)
      {
        LisaVäärtused();
      }
    }

    private void KohtBoks_TextChanged(object sender, EventArgs e)
    {
      // The focus check skips the Text assignments made by KuvaFakt, which would otherwise write
      // the loaded value back and reload again.
      if (FaktidLoendVaade.SelectedItems.Count > 0 && KohtBoks.Focused)
      {
        ListViewItem üksus = FaktidLoendVaade.SelectedItems[0];
        int nID = (int)üksus.Tag;
        m_ISIK.TooFakt(nID).m_strKoht = KohtBoks.Text;
        LisaVäärtused();
      }
    }

    private void KirjeldusBoks_TextChanged(object sender, EventArgs e)
    {
      if (FaktidLoendVaade.SelectedItems.Count > 0 && KirjeldusBoks.Focused)
      {
        ListViewItem üksus = FaktidLoendVaade.SelectedItems[0];
        int nID = (int)üksus.Tag;
        m_ISIK.TooFakt(nID).m_strKirjeldus = KirjeldusBoks.Text;
        LisaVäärtused();
      }
    }

    /// <summary>
    /// Does not test Checked, so it runs both when this button gains its check and when it loses
    /// it.
    /// </summary>
    private void MeesValik_CheckedChanged(object sender, EventArgs e)
    {
      m_ISIK.m_SUGU = SUGU.MEES;
      LisaVäärtused();
    }

    private void NaineValik_CheckedChanged(object sender, EventArgs e)
    {
      m_ISIK.m_SUGU = SUGU.NAINE;
      LisaVäärtused();
    }

    private void TeadmataValik_CheckedChanged(object sender, EventArgs e)
    {
      m_ISIK.m_SUGU = SUGU.TEADMATA;
      LisaVäärtused();
    }

    /// <summary>
    /// The focus check separates typing from the assignment in LisaVäärtused. Without it the reload
    /// would write the value back and call LisaVäärtused again.
    /// </summary>
    private void EesnimiBoks_TextChanged(object sender, EventArgs e)
    {
      if (EesnimiBoks.Focused)
      {
        m_ISIK.m_arrNIMED[0].m_strEesnimi = EesnimiBoks.Text;
        LisaVäärtused();
      }
    }

    private void PereNeiuNimiBoks_TextChanged(object sender, EventArgs e)
    {
      if (PereNeiuNimiBoks.Focused)
      {
        // Unlike LisaVäärtused, this picks the target name field from m_SUGU rather than from the
        // radio buttons.
        if ((m_ISIK.m_SUGU == SUGU.MEES) || (m_ISIK.m_SUGU == SUGU.TEADMATA))
        {
          m_ISIK.m_arrNIMED[0].m_strPerekonnanimi = PereNeiuNimiBoks.Text;
          LisaVäärtused();
        }
        else
        {
          m_ISIK.m_arrNIMED[0].m_strNeiupõlvenimi = PereNeiuNimiBoks.Text;
          LisaVäärtused();
        }
      }
    }

    private void AbielunimiBoks_TextChanged(object sender, EventArgs e)
    {
      if (AbielunimiBoks.Focused)
      {
        m_ISIK.m_arrNIMED[0].m_strAbielunimi = AbielunimiBoks.Text;
        LisaVäärtused();
      }
    }

    private void EPostBoks_TextChanged(object sender, EventArgs e)
    {
      if (EPostBoks.Focused)
      {
        m_ISIK.m_KONTAKT.m_strEPost = EPostBoks.Text;
        LisaVäärtused();
      }
    }

    /// <summary>
    /// Has no focus check, unlike the TextChanged handlers. The first entry creates the birth fact;
    /// later entries pass only the date to LisaMuudaFakt. The list is rebuilt because creating a
    /// fact adds a row.
    /// </summary>
    private void SündKuupäevBoks_TekstMuutusSündmus(Control juhtija)
    {
      if (m_ISIK.TooFakt(new FTÄHENDUSED().SÜND) == null)
      {
        m_ISIK.LooUusFakt(new FTÄHENDUSED().SÜND, SündKuupäevBoks.Tekst, null, null, null, null);
      }
      else { m_ISIK.LisaMuudaFakt(new FTÄHENDUSED().SÜND, SündKuupäevBoks.Tekst, null, null, null, null); }
      LisaFaktidLoendisse();
      LisaVäärtused();
    }

    /// <summary>
    /// Same create-or-update pattern as the birth date, with the place in the third position.
    /// </summary>
    private void SündKohtBoks_TextChanged(object sender, EventArgs e)
    {
      if (SündKohtBoks.Focused)
      {
        if (m_ISIK.TooFakt(new FTÄHENDUSED().SÜND) == null)
        {
          m_ISIK.LooUusFakt(new FTÄHENDUSED().SÜND, null, SündKohtBoks.Text, null, null, null);
        }
        else { m_ISIK.LisaMuudaFakt(new FTÄHENDUSED().SÜND, null, SündKohtBoks.Text, null, null, null); }
        LisaFaktidLoendisse();
        LisaVäärtused();
      }
    }

    private void SurmKuupäevBoks_TekstMuutusSündmus(Control juhtija)
    {
      if (m_ISIK.TooFakt(new FTÄHENDUSED().SURM) == null)
      {
        m_ISIK.LooUusFakt(new FTÄHENDUSED().SURM, SurmKuupäevBoks.Tekst, null, null, null, null);
      }
      else { m_ISIK.LisaMuudaFakt(new FTÄHENDUSED().SURM, SurmKuupäevBoks.Tekst, null, null, null, null); }
      LisaFaktidLoendisse();
      LisaVäärtused();
    }

    private void SurmKohtBoks_TextChanged(object sender, EventArgs e)
    {
      if (SurmKohtBoks.Focused)
      {
        if (m_ISIK.TooFakt(new FTÄHENDUSED().SURM) == null)
        {
          m_ISIK.LooUusFakt(new FTÄHENDUSED().SURM, null, SurmKohtBoks.Text, null, null, null);
        }
        else { m_ISIK.LisaMuudaFakt(new FTÄHENDUSED().SURM, null, SurmKohtBoks.Text, null, null, null); }
        LisaFaktidLoendisse();
        LisaVäärtused();
      }
    }

    /// <summary>
    /// The cause goes in the sixth position, which LisaVäärtused reads back as SURM.m_strPõhjus.
    /// </summary>
    private void SurmaPõhjusLiit_TextChanged(object sender, EventArgs e)
    {
      if (SurmaPõhjusLiit.Focused)
      {
        if (m_ISIK.TooFakt(new FTÄHENDUSED().SURM) == null)
        {
          m_ISIK.LooUusFakt(new FTÄHENDUSED().SURM, null, null, null, null, SurmaPõhjusLiit.Text);
        }
        else { m_ISIK.LisaMuudaFakt(new FTÄHENDUSED().SURM, null, null, null, null, SurmaPõhjusLiit.Text); }
        LisaFaktidLoendisse();
        LisaVäärtused();
      }
    }

    /// <summary>
    /// The burial place is stored as the place of the MAETUD fact and creates that fact on first
    /// entry.
    /// </summary>
    private void MaetudBoks_TextChanged(object sender, EventArgs e)
    {
      if (MaetudBoks.Focused)
      {
        if (m_ISIK.TooFakt(new FTÄHENDUSED().MAETUD) == null)
        {
          m_ISIK.LooUusFakt(new FTÄHENDUSED().MAETUD, null, MaetudBoks.Text, null, null, null);
        }
        else { m_ISIK.LisaMuudaFakt(new FTÄHENDUSED().MAETUD, null, MaetudBoks.Text, null, null, null); }
        LisaFaktidLoendisse();
        LisaVäärtused();
      }
    }

    /// <summary>
    /// The fact dialog gets the photo list as well, because it can attach photos to the fact.
    /// </summary>
    private void MuudaFaktNupp_Click(object sender, EventArgs e)
    {
      if (FaktidLoendVaade.SelectedItems.Count > 0)
      {
        ListViewItem üksus = FaktidLoendVaade.SelectedItems[0];
        int nID = (int)üksus.Tag;
        FAKT FAKT = m_ISIK.TooFakt(nID);
        MuudaFaktiDlg dlg = new MuudaFaktiDlg(m_cRaam, FAKT, false, m_ISIK, m_arrKOIKFOTOD);
        dlg.Text = "Edit the fact " + m_ISIK.TooNimi();
        if (dlg.ShowDialog() == DialogResult.OK)
        {
          // The edited fact from the dialog is handed back to the person.
          m_ISIK.MuudaFakt(dlg.m_FAKT);

          // The photo list is replaced by copies of the dialog's list only on OK.
          m_arrKOIKFOTOD.Clear();
          for (int n = 0; n < dlg.m_arrKOIKFOTOD.Count; n++)
          {
            m_arrKOIKFOTOD.Add(dlg.m_arrKOIKFOTOD[n].TooKoopia());
          }

          LisaVäärtused();
        }
        dlg.Dispose();
      }
    }

    /// <summary>
    /// Deletes by the ID from the row's Tag. The rebuild keeps the same row position selected,
    /// which now holds the next fact.
    /// </summary>
    private void KustutaFaktNupp_Click(object sender, EventArgs e)
    {
      if (FaktidLoendVaade.SelectedItems.Count > 0)
      {
        ListViewItem üksus = FaktidLoendVaade.SelectedItems[0];
        int nID = (int)üksus.Tag;
        FAKT FAKT = m_ISIK.TooFakt(nID);
        m_ISIK.KustutaFakt(FAKT.m_nID);
        LisaFaktidLoendisse();
        LisaVäärtused();
      }
    }

    /// <summary>
    /// Writes straight into the current notes entry without a reload, since nothing else on screen
    /// depends on the notes text.
    /// </summary>
    private void MärkmedBoks_TextChanged(object sender, EventArgs e)
    {
      if (MärkmedBoks.Focused)
      {
        m_ISIK.m_arrMÄRKMED[m_nMärkmedIndeks].m_strMärkmed = MärkmedBoks.Text;
      }
    }

    /// <summary>
    /// Updates both switchers and loads the current notes and address entries. When more than one
    /// entry exists, the group caption gives way to a counter; for example, index 1 of 3 notes
    /// shows "Notes 2/3".
    /// </summary>
    private void KuvaLoendurid()
    {
      if (m_ISIK.m_arrMÄRKMED.Count > 1)
      {
        m_cMärkmedLüliti.Visible = true;
        m_cMärkmedLüliti.SätiTekst("Notes " + (m_nMärkmedIndeks + 1).ToString() + "/" + m_ISIK.m_arrMÄRKMED.Count.ToString());
        MärkmedGrupp.Text = "";
        MärkmedBoks.Text = m_ISIK.m_arrMÄRKMED[m_nMärkmedIndeks].m_strMärkmed;
        // The back-button call gets false at index 0 and true otherwise; the forward-button call
        // gets true while a later entry exists.
        if (m_nMärkmedIndeks == 0)
        {
          m_cMärkmedLüliti.VõimetusNuppTagasi(false);
        }
        else
        {
          m_cMärkmedLüliti.VõimetusNuppTagasi(true);
        }
        if (m_nMärkmedIndeks < m_ISIK.m_arrMÄRKMED.Count - 1)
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
        // With a single entry the switcher is hidden and entry 0 is shown, whatever the index
        // holds.
        m_cMärkmedLüliti.Visible = false;
        MärkmedGrupp.Text = "Notes";
        MärkmedBoks.Text = m_ISIK.m_arrMÄRKMED[0].m_strMärkmed;
        EemaldaMärkmedNupp.Text = "Remove notes";
      }

      if (m_ISIK.m_arrAADRESS.Count > 1)
      {
        m_cAadressLüliti.Visible = true;

        m_cAadressLüliti.SätiTekst("Address " + (m_nAadressIndeks + 1).ToString() + "/" + m_ISIK.m_arrAADRESS.Count.ToString());

        AadressGrupp.Text = "";
        AadressBoks.Text = m_ISIK.m_arrAADRESS[m_nAadressIndeks].m_strAadress;
        Aadress2Boks.Text = m_ISIK.m_arrAADRESS[m_nAadressIndeks].m_strAadress2;
        LinnBoks.Text = m_ISIK.m_arrAADRESS[m_nAadressIndeks].m_strLinn;
        MaakondLiitBoks.Text = m_ISIK.m_arrAADRESS[m_nAadressIndeks].m_strMaakond;
        PostiindeksBoks.Text = m_ISIK.m_arrAADRESS[m_nAadressIndeks].m_strPostiindeks;
        RiikLiitBoks.Text = m_ISIK.m_arrAADRESS[m_nAadressIndeks].m_strMaa;
        AadressKuupäevBoks.Tekst = m_ISIK.m_arrAADRESS[m_nAadressIndeks].m_strKuupäev;
        PraeguneAadressRuut.Checked = m_ISIK.m_arrAADRESS[m_nAadressIndeks].m_bPraeguneAadress;

        if (m_nAadressIndeks == 0)
        {
          m_cAadressLüliti.VõimetusNuppTagasi(false);
        }
        else
        {
          m_cAadressLüliti.VõimetusNuppTagasi(true);
        }
        if (m_nAadressIndeks < m_ISIK.m_arrAADRESS.Count - 1)
        {
          m_cAadressLüliti.VõimetusNuppEdasi(true);
        }
        else
        {
          m_cAadressLüliti.VõimetusNuppEdasi(false);
        }
        KustutaAadressNupp.Text = "Delete the address";
      }
      else
      {
        m_cAadressLüliti.Visible = false;

        AadressGrupp.Text = "Address";
        AadressBoks.Text = m_ISIK.m_arrAADRESS[0].m_strAadress;
        Aadress2Boks.Text = m_ISIK.m_arrAADRESS[0].m_strAadress2;
        LinnBoks.Text = m_ISIK.m_arrAADRESS[0].m_strLinn;
        MaakondLiitBoks.Text = m_ISIK.m_arrAADRESS[0].m_strMaakond;
        PostiindeksBoks.Text = m_ISIK.m_arrAADRESS[0].m_strPostiindeks;
        RiikLiitBoks.Text = m_ISIK.m_arrAADRESS[0].m_strMaa;
        AadressKuupäevBoks.Tekst = m_ISIK.m_arrAADRESS[0].m_strKuupäev;
        PraeguneAadressRuut.Checked = m_ISIK.m_arrAADRESS[0].m_bPraeguneAadress;

        KustutaAadressNupp.Text = "Delete the address";
      }
    }

    /// <summary>
    /// Appends an empty notes entry and jumps to it, so the switcher shows for example "Notes 3/3".
    /// </summary>
    private void LisaMärkmedNupp_Click(object sender, EventArgs e)
    {
      MÄRKMED MÄRKMED = new MÄRKMED();
      m_ISIK.m_arrMÄRKMED.Add(MÄRKMED);
      m_nMärkmedIndeks = m_ISIK.m_arrMÄRKMED.Count - 1;

      KuvaLoendurid();
    }

    /// <summary>
    /// The list never becomes empty: the last remaining entry is only cleared, because the load
    /// code indexes element 0.
    /// </summary>
    private void EemaldaMärkmedNupp_Click(object sender, EventArgs e)
    {
      if (m_ISIK.m_arrMÄRKMED.Count == 1)
      {
        m_ISIK.m_arrMÄRKMED[0].m_strMärkmed = "";
      }
      else
        if (m_ISIK.m_arrMÄRKMED.Count > 1)
      {
        m_ISIK.m_arrMÄRKMED.RemoveAt(m_nMärkmedIndeks);
        // After removal the view jumps to the last entry. For example, deleting index 0 of 3
        // leaves 2 entries and index 1.
        m_nMärkmedIndeks = m_ISIK.m_arrMÄRKMED.Count - 1;
      }
      KuvaLoendurid();
    }

    /// <summary>
    /// Appends an empty address and shows it, in the same way as adding notes.
    /// </summary>
    private void LisaAadressNupp_Click(object sender, EventArgs e)
    {
      AADRESS uusAadress = new AADRESS();
      m_ISIK.m_arrAADRESS.Add(uusAadress);
      m_nAadressIndeks = m_ISIK.m_arrAADRESS.Count - 1;

      KuvaLoendurid();
    }

    private void KustutaAadressNupp_Click(object sender, EventArgs e)
    {
      // A single address is blanked field by field instead of removed, so m_arrAADRESS always
      // keeps one element.
      if (m_ISIK.m_arrAADRESS.Count == 1)
      {
        m_ISIK.m_arrAADRESS[0].m_strAadress = "";
        m_ISIK.m_arrAADRESS[0].m_strAadress2 = "";
        m_ISIK.m_arrAADRESS[0].m_strLinn = "";
        m_ISIK.m_arrAADRESS[0].m_strMaakond = "";
        m_ISIK.m_arrAADRESS[0].m_strPostiindeks = "";
        m_ISIK.m_arrAADRESS[0].m_strMaa = "";
        m_ISIK.m_arrAADRESS[0].m_strKuupäev = "";
        m_ISIK.m_arrAADRESS[0].m_bPraeguneAadress = false;
      }
      else
        if (m_ISIK.m_arrAADRESS.Count > 1)
      {
        m_ISIK.m_arrAADRESS.RemoveAt(m_nAadressIndeks);
        // As with notes, the index moves to the new last address, which keeps it inside the
        // shortened list.
        m_nAadressIndeks = m_ISIK.m_arrAADRESS.Count - 1;
      }
      KuvaLoendurid();
    }

    /// <summary>
    /// Address fields are written to the current entry without a reload; the focus check still
    /// skips the values loaded by KuvaLoendurid.
    /// </summary>
    private void AadressBoks_TextChanged(object sender, EventArgs e)
    {
      if (AadressBoks.Focused)
      {
        m_ISIK.m_arrAADRESS[m_nAadressIndeks].m_strAadress = AadressBoks.Text;
      }
    }

    private void Aadress2Boks_TextChanged(object sender, EventArgs e)
    {
      if (Aadress2Boks.Focused)
      {
        m_ISIK.m_arrAADRESS[m_nAadressIndeks].m_strAadress2 = Aadress2Boks.Text;
      }
    }

    private void LinnBoks_TextChanged(object sender, EventArgs e)
    {
      if (LinnBoks.Focused)
      {
        m_ISIK.m_arrAADRESS[m_nAadressIndeks].m_strLinn = LinnBoks.Text;
      }
    }

    private void PostiindeksBoks_TextChanged(object sender, EventArgs e)
    {
      if (PostiindeksBoks.Focused)
      {
        m_ISIK.m_arrAADRESS[m_nAadressIndeks].m_strPostiindeks = PostiindeksBoks.Text;
      }
    }

    private void RiikLiitBoks_TextChanged(object sender, EventArgs e)
    {
      if (RiikLiitBoks.Focused)
      {
        m_ISIK.m_arrAADRESS[m_nAadressIndeks].m_strMaa = RiikLiitBoks.Text;
      }
    }

    /// <summary>
    /// Has no focus check, so it also runs while an address is being loaded. The index is updated
    /// before loading, so the write lands on the entry whose value was just loaded.
    /// </summary>
    private void AadressKuupäevBoks_TekstMuutusSündmus(Control juhtija)
    {
      m_ISIK.m_arrAADRESS[m_nAadressIndeks].m_strKuupäev = AadressKuupäevBoks.Tekst;
    }

    /// <summary>
    /// Also runs during loading, with the same result as the date handler: the loaded value is
    /// written back to the same entry.
    /// </summary>
    private void PraeguneAadressRuut_CheckedChanged(object sender, EventArgs e)
    {
      m_ISIK.m_arrAADRESS[m_nAadressIndeks].m_bPraeguneAadress = PraeguneAadressRuut.Checked;
    }

    private void MaakondLiitBoks_TextChanged(object sender, EventArgs e)
    {
      if (MaakondLiitBoks.Focused)
      {
        m_ISIK.m_arrAADRESS[m_nAadressIndeks].m_strMaakond = MaakondLiitBoks.Text;
      }
    }

    /// <summary>
    /// Setting DialogResult on a modal form closes it with OK.
    /// </summary>
    private void OKNupp_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// The name list is replaced by copies of the dialog's entries only on OK.
    /// </summary>
    private void NimedNupp_Click(object sender, EventArgs e)
    {
      NimedDlg dlg = new NimedDlg(m_ISIK.m_arrNIMED, m_ISIK.m_SUGU);
      if (dlg.ShowDialog() == DialogResult.OK)
      {
        m_ISIK.m_arrNIMED.Clear();
        for (int n = 0; n < dlg.m_arrNIMED.Count; n++)
        {
          m_ISIK.m_arrNIMED.Add(dlg.m_arrNIMED[n].TooKoopia());
        }
        LisaVäärtused();
      }
      dlg.Dispose();
    }

    /// <summary>
    /// The box is a fixed drop-down list of phone types, so only a listed value reaches the contact
    /// data.
    /// </summary>
    private void TelefonTüüpLiitBoks_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (TelefonTüüpLiitBoks.Focused)
      {
        m_ISIK.m_KONTAKT.m_strTelefonTüüp = TelefonTüüpLiitBoks.Text;
        LisaVäärtused();
      }
    }

    private void AadressTelefonBoks_TextChanged(object sender, EventArgs e)
    {
      if (AadressTelefonBoks.Focused)
      {
        m_ISIK.m_KONTAKT.m_strTelefon = AadressTelefonBoks.Text;
        LisaVäärtused();
      }
    }

    private void AadressEPostBoks_TextChanged(object sender, EventArgs e)
    {
      if (AadressEPostBoks.Focused)
      {
        m_ISIK.m_KONTAKT.m_strEPost = AadressEPostBoks.Text;
        LisaVäärtused();
      }
    }

    /// <summary>
    /// Checking creates the death fact with no values, or passes only nulls to LisaMuudaFakt if one
    /// exists. Unchecking deletes both the death and the burial facts. Both paths rebuild the list
    /// and reload, and the reload disables the death fields when no death fact remains.
    /// </summary>
    private void SurnudRuut_CheckedChanged(object sender, EventArgs e)
    {
      if (SurnudRuut.Checked)
      {
        if (m_ISIK.TooFakt(new FTÄHENDUSED().SURM) == null)
        {
          m_ISIK.LooUusFakt(new FTÄHENDUSED().SURM, null, null, null, null, null);
        }
        else { m_ISIK.LisaMuudaFakt(new FTÄHENDUSED().SURM, null, null, null, null, null); }
      }
      else
      {
        m_ISIK.KustutaFakt(new FTÄHENDUSED().SURM);
        m_ISIK.KustutaFakt(new FTÄHENDUSED().MAETUD);
      }
      LisaFaktidLoendisse();
      LisaVäärtused();
    }

    /// <summary>
    /// The occupation text goes in the fifth position, which LisaVäärtused reads back as
    /// AMET.m_strKirjeldus.
    /// </summary>
    private void AmetBoks_TekstMuutusSündmus(Control juhtija)
    {
      if (m_ISIK.TooFakt(new FTÄHENDUSED().AMET) == null)
      {
        m_ISIK.LooUusFakt(new FTÄHENDUSED().AMET, null, null, null, AmetBoks.Tekst, null);
      }
      else { m_ISIK.LisaMuudaFakt(new FTÄHENDUSED().AMET, null, null, null, AmetBoks.Tekst, null); }
      LisaFaktidLoendisse();
      LisaVäärtused();
    }

    private void HaridusBoks_TekstMuutusSündmus(Control juhtija)
    {
      if (m_ISIK.TooFakt(new FTÄHENDUSED().HARIDUS) == null)
      {
        m_ISIK.LooUusFakt(new FTÄHENDUSED().HARIDUS, null, null, null, HaridusBoks.Tekst, null);
      }
      else { m_ISIK.LisaMuudaFakt(new FTÄHENDUSED().HARIDUS, null, null, null, HaridusBoks.Tekst, null); }
      LisaFaktidLoendisse();
      LisaVäärtused();
    }

    /// <summary>
    /// The education date and place handlers feed the same HARIDUS fact as the description handler,
    /// creating it on whichever field is filled first.
    /// </summary>
    private void HaridusKuupäevBoks_TekstMuutusSündmus(Control juhtija)
    {
      if (m_ISIK.TooFakt(new FTÄHENDUSED().HARIDUS) == null)
      {
        m_ISIK.LooUusFakt(new FTÄHENDUSED().HARIDUS, HaridusKuupäevBoks.Tekst, null, null, null, null);
      }
      else { m_ISIK.LisaMuudaFakt(new FTÄHENDUSED().HARIDUS, HaridusKuupäevBoks.Tekst, null, null, null, null); }
      LisaFaktidLoendisse();
      LisaVäärtused();
    }

    private void HaridusKohtBoks_TextChanged(object sender, EventArgs e)
    {
      if (HaridusKohtBoks.Focused)
      {
        if (m_ISIK.TooFakt(new FTÄHENDUSED().HARIDUS) == null)
        {
          m_ISIK.LooUusFakt(new FTÄHENDUSED().HARIDUS, null, HaridusKohtBoks.Text, null, null, null);
        }
        else { m_ISIK.LisaMuudaFakt(new FTÄHENDUSED().HARIDUS, null, HaridusKohtBoks.Text, null, null, null); }
        LisaFaktidLoendisse();
        LisaVäärtused();
      }
    }

    private void UsutunnistusLiitBoks_TekstMuutusSündmus(Control juhtija)
    {
      if (m_ISIK.TooFakt(new FTÄHENDUSED().USUTUNNISTUS) == null)
      {
        m_ISIK.LooUusFakt(new FTÄHENDUSED().USUTUNNISTUS, null, null, null, UsutunnistusLiitBoks.Tekst, null);
      }
      else { m_ISIK.LisaMuudaFakt(new FTÄHENDUSED().USUTUNNISTUS, null, null, null, UsutunnistusLiitBoks.Tekst, null); }
      LisaFaktidLoendisse();
      LisaVäärtused();
    }

    private void KodakondusLiitBoks_TekstMuutusSündmus(Control juhtija)
    {
      if (m_ISIK.TooFakt(new FTÄHENDUSED().KODAKONDSUS) == null)
      {
        m_ISIK.LooUusFakt(new FTÄHENDUSED().KODAKONDSUS, null, null, null, KodakondusLiitBoks.Tekst, null);
      }
      else { m_ISIK.LisaMuudaFakt(new FTÄHENDUSED().KODAKONDSUS, null, null, null, KodakondusLiitBoks.Tekst, null); }
      LisaFaktidLoendisse();
      LisaVäärtused();
    }

    private void TiitelBoks_TekstMuutusSündmus(Control juhtija)
    {
      if (m_ISIK.TooFakt(new FTÄHENDUSED().TIITEL) == null)
      {
        m_ISIK.LooUusFakt(new FTÄHENDUSED().TIITEL, null, null, null, TiitelBoks.Tekst, null);
      }
      else { m_ISIK.LisaMuudaFakt(new FTÄHENDUSED().TIITEL, null, null, null, TiitelBoks.Tekst, null); }
      LisaFaktidLoendisse();
      LisaVäärtused();
    }

    /// <summary>
    /// Rebuilds every row from m_arrFAKT in list order, with each fact's ID in the row's Tag. The
    /// selection is remembered by row position, not by fact ID.
    /// </summary>
    private void LisaFaktidLoendisse()
    {
      // -1 means nothing was selected before, so only row 0 gets marked.
      int nMitmendaRida = -1;

      if (FaktidLoendVaade.SelectedIndices.Count > 0)
      {
        nMitmendaRida = FaktidLoendVaade.SelectedItems[0].Index;
      }

      FaktidLoendVaade.Items.Clear();
      for (int n = 0; n < m_ISIK.m_arrFAKT.Count; n++)
      {
        FAKT FAKT = m_ISIK.m_arrFAKT[n];
        ListViewItem üksus = new ListViewItem(new string[] { "", FAKT.m_strTüüp, FAKT.m_strKuupäev, FAKT.m_strVanus, FAKT.m_strKoht, FAKT.m_strKirjeldus });
        üksus.Tag = FAKT.m_nID;
        // Marks row 0 and the row at the remembered position; with an empty fact list no row is
        // added.
        if (n == nMitmendaRida || n == 0) { üksus.Selected = true; }
        FaktidLoendVaade.Items.Add(üksus);
      }
    }

    /// <summary>
    /// The fact box signals a change of the fact itself, so the list is rebuilt before the reload.
    /// </summary>
    private void AmetBoks_FaktMuutusSündmus(Control juhtija)
    {
      LisaFaktidLoendisse();
      LisaVäärtused();
    }

    private void HaridusBoks_FaktMuutusSündmus(Control juhtija)
    {
      LisaFaktidLoendisse();
      LisaVäärtused();
    }

    private void UsutunnistusLiitBoks_FaktMuutusSündmus(Control juhtija)
    {
      LisaFaktidLoendisse();
      LisaVäärtused();
    }

    private void KodakondusLiitBoks_FaktMuutusSündmus(Control juhtija)
    {
      LisaFaktidLoendisse();
      LisaVäärtused();
    }

    private void TiitelBoks_FaktMuutusSündmus(Control juhtija)
    {
      LisaFaktidLoendisse();
      LisaVäärtused();
    }

    /// <summary>
    /// The dialog gets a copy, so Cancel leaves m_FÜÜSILINE unchanged; on OK a copy of the dialog's
    /// result replaces it.
    /// </summary>
    private void FüüsilineKirjeldusNupp_Click(object sender, EventArgs e)
    {
      FüüsilineKirjeldusDlg dlg = new FüüsilineKirjeldusDlg(m_ISIK.m_FÜÜSILINE.TooKoopia());

      if (dlg.ShowDialog() == DialogResult.OK)
      {
        m_ISIK.m_FÜÜSILINE = dlg.m_füüsiline.TooKoopia();
      }
      dlg.Dispose();
    }

    /// <summary>
    /// Opens the notes dialog for the selected fact and hands its edited fact back to the person
    /// only on OK.
    /// </summary>
    private void FaktiMärkmedNupp_Click(object sender, EventArgs e)
    {
      if (FaktidLoendVaade.SelectedItems.Count > 0)
      {
        ListViewItem üksus = FaktidLoendVaade.SelectedItems[0];
        int nID = (int)üksus.Tag;
        FAKT FAKT = m_ISIK.TooFakt(nID);
        FaktiMärkmedDlg dlg = new FaktiMärkmedDlg(FAKT);
        dlg.Text = "Notes fact about the:  " + FAKT.m_strTüüp;
        if (dlg.ShowDialog() == DialogResult.OK)
        {
          m_ISIK.MuudaFakt(dlg.m_FAKT);
        }
        dlg.Dispose();
      }
    }

    /// <summary>
    /// Fills the type box with every category name from the main window, followed by the person's
    /// own fact types that match no category name.
    /// </summary>
    private void LisaFaktiTüübid()
    {
      List<string> arrTüübid = new List<string>();

      for (int n = 0; n < m_ISIK.m_arrFAKT.Count; n++)
      {
        // Comparison is done on upper-cased text, so "baptism" matches a category entry "Baptism"
        // and is not added again.
        string strTüüp = m_ISIK.m_arrFAKT[n].m_strTüüp.ToUpper();

        bool bOnOlemas = false;

        for (int i = 0; i < RaamAken.g_arrFAKTKATEGOORIA.Count; i++)
        {
          foreach (string strNimi in RaamAken.g_arrFAKTKATEGOORIA.ElementAt(i).Value)
          {
            if (strNimi.ToUpper() == strTüüp)
            {
              bOnOlemas = true;
              break;
            }
          }
        }

        // Extra types are not compared with each other: two facts typed "Hobby" outside every
        // category add "Hobby" twice.
        if (!bOnOlemas) { arrTüübid.Add(m_ISIK.m_arrFAKT[n].m_strTüüp); }
      }

      for (int i = 0; i < RaamAken.g_arrFAKTKATEGOORIA.Count; i++)
      {
        TüüpBoks.m_cTekstLiit.Items.AddRange(RaamAken.g_arrFAKTKATEGOORIA.ElementAt(i).Value);
      }

      TüüpBoks.m_cTekstLiit.Items.AddRange(arrTüübid.ToArray());
    }

    /// <summary>
    /// The name suffix box edits the first name entry, like the other name fields.
    /// </summary>
    private void NimeTagaLiideLiit_TextChanged(object sender, EventArgs e)
    {
      if (NimeTagaLiideLiit.Focused)
      {
        m_ISIK.m_arrNIMED[0].m_strTagaLiide = NimeTagaLiideLiit.Text;
        LisaVäärtused();
      }
    }

    /// <summary>
    /// Reorders m_arrFAKT by date. Each fact's date string is parsed, the ID and date pairs are
    /// sorted, and the fact list is rebuilt from copies in the sorted order.
    /// </summary>
    private void JärjestaFaktidNupp_Click(object sender, EventArgs e)
    {
      List<SORTKUUPÄEV> arrKUUPÄEVAD = new List<SORTKUUPÄEV>();

      for (int n = 0; n < m_ISIK.m_arrFAKT.Count; n++)
      {
        FAKT FAKT = m_ISIK.m_arrFAKT[n];
        string strKuupäev = FAKT.m_strKuupäev;
        DateTime KUUPÄEV = new DateTime();
        // A date that DateTime.Parse rejects, such as an empty string, takes the current time, so
        // that fact sorts after every fact with a parsed past date.
        try { KUUPÄEV = DateTime.Parse(strKuupäev); }
        catch { KUUPÄEV = DateTime.Now; }
        SORTKUUPÄEV APÄEV = new SORTKUUPÄEV();
        APÄEV.m_nID = FAKT.m_nID;
        APÄEV.dtKuupäev = KUUPÄEV;
        arrKUUPÄEVAD.Add(APÄEV);
      }

      // List.Sort is not stable, so facts with equal dates have no guaranteed order among
      // themselves.
      arrKUUPÄEVAD.Sort((x, y) => DateTime.Compare(x.dtKuupäev, y.dtKuupäev));

      // The copies are taken before the list is cleared, because the rebuild looks facts up by ID
      // among these copies.
      List<FAKT> arrFAKT = new List<FAKT>();
      for (int n = 0; n < m_ISIK.m_arrFAKT.Count; n++)
      {
        arrFAKT.Add(m_ISIK.m_arrFAKT[n].TooKoopia());
      }

      // After this, m_arrFAKT holds the copies instead of the original FAKT objects.
      m_ISIK.m_arrFAKT.Clear();
      for (int n = 0; n < arrKUUPÄEVAD.Count; n++)
      {
        int nID = arrKUUPÄEVAD[n].m_nID;
        for (int i = 0; i < arrFAKT.Count; i++)
        {
          FAKT FAKT = arrFAKT[i];
          if (FAKT.m_nID == nID)
          {
            m_ISIK.m_arrFAKT.Add(FAKT);
            break;
          }
        }
      }

      LisaFaktidLoendisse();
      LisaVäärtused();
    }

    /// <summary>
    /// Called at the end of every reload, so the title follows name edits as they are typed.
    /// </summary>
    private void AknaTiitelMuutus()
    {
      this.Text = "Edit " + m_ISIK.TooNimi();
    }

    /// <summary>
    /// Opens the photo organiser for the person as a whole. The link carries a copy of the person's
    /// IDE, and the last argument is an empty fact type.
    /// </summary>
    private void FotodNupp_Click(object sender, EventArgs e)
    {
      FOTOSEOTUD SEOS = new FOTOSEOTUD();
      SEOS.m_ide1 = m_ISIK.m_IDE.TooKoopia();

      KorrastaFotodDlg dlg = new KorrastaFotodDlg(m_cRaam, m_arrKOIKFOTOD, SEOS, m_ISIK.TooNimi(), "");

      if (dlg.ShowDialog() == DialogResult.OK)
      {
        m_arrKOIKFOTOD.Clear();
        for (int n = 0; n < dlg.m_arrKOIKFOTOD.Count; n++)
        {
          m_arrKOIKFOTOD.Add(dlg.m_arrKOIKFOTOD[n].TooKoopia());
        }
      }

      dlg.Dispose();
    }

    /// <summary>
    /// Same as the person photo button, but the link also carries the selected fact's ID and the
    /// fact type is passed to the dialog.
    /// </summary>
    private void FaktiFotodNupp_Click(object sender, EventArgs e)
    {
      if (FaktidLoendVaade.SelectedItems.Count > 0)
      {
        ListViewItem üksus = FaktidLoendVaade.SelectedItems[0];
        int nID = (int)üksus.Tag;
        FAKT FAKT = m_ISIK.TooFakt(nID);

        FOTOSEOTUD SEOS = new FOTOSEOTUD();
        SEOS.m_ide1 = m_ISIK.m_IDE.TooKoopia();
        SEOS.m_nSeotudFaktID = FAKT.m_nID;

        KorrastaFotodDlg dlg = new KorrastaFotodDlg(m_cRaam, m_arrKOIKFOTOD, SEOS, m_ISIK.TooNimi(), FAKT.m_strTüüp);

        if (dlg.ShowDialog() == DialogResult.OK)
        {
          m_arrKOIKFOTOD.Clear();
          for (int n = 0; n < dlg.m_arrKOIKFOTOD.Count; n++)
          {
            m_arrKOIKFOTOD.Add(dlg.m_arrKOIKFOTOD[n].TooKoopia());
          }
        }

        dlg.Dispose();
      }
    }
  }
}
