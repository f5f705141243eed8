/*
 * Lets the user review and edit one person's spouses in a modal form. The constructor walks the
 * person's family IDs and, for each family it can resolve, adds the partner on the other side to a
 * working list of ABISEADED entries with marriage date, place and status. Moves, sorts, merges and
 * removals change that list and the selected index, then redraw by calling TäidaAbikaasadLoend,
 * SätiBoksid and VoimetusNupud in that order. Field edits only rebuild the list view. OK only sets
 * the dialog result, and the edited list stays in public fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Sugupuu.objektid;
using Sugupuu.dialoog;

namespace Sugupuu.dialoog
{
  public class HaldaAbikaasadDlg : Form
  {
    /// <summary>
    /// Source of the family and person lookups and of the merge check in LiidaAbikaasa.
    /// </summary>
    private RaamAken m_cRaam;
    public ISIK m_ValitudIsik;
    /// <summary>
    /// Spouse entries in display order; entry 0 is the one the note label names as first spouse.
    /// </summary>
    public List<ABISEADED> m_arrABISEADED;
    /// <summary>
    /// Index into m_arrABISEADED of the entry shown in the edit boxes, or -1 when none is selected;
    /// the edit handlers test for -1 before indexing.
    /// </summary>
    public int m_nValitudAbikaasa;

    public HaldaAbikaasadDlg(ISIK ValitudIsik, RaamAken raam) : base()
    {
      InitializeComponent();
      m_arrABISEADED = new List<ABISEADED>();
      m_ValitudIsik = ValitudIsik;
      m_nValitudAbikaasa = -1;
      m_cRaam = raam;

      // The person counts as the husband when the family's husband ID matches, and the wife is
      // listed; otherwise the husband is listed. Families or partners that don't resolve are
      // skipped, so the list can be shorter than the family ID list.
      for (int i = 0; i < m_ValitudIsik.m_arrValitudPerekondID.Count; i++)
      {
        PEREKOND Perekond = m_cRaam.TooPerekond(m_ValitudIsik.m_arrValitudPerekondID[i]);
        if (Perekond == null) continue;
        if (Perekond.m_ideMees.OnSama(m_ValitudIsik.m_IDE))
        {
          ISIK Naine = m_cRaam.TooIsik(Perekond.m_ideNaine);
          if (Naine != null)
          {
            ABISEADED ES = new ABISEADED();
            ES.m_strEesnimi = Naine.m_arrNIMED[0].m_strEesnimi;
            // A wife is listed under her maiden name and a husband under his family name, both
            // taken from the first name record.
            ES.m_strPerenimi = Naine.m_arrNIMED[0].m_strNeiupõlvenimi;
            FAKT AbieluFakt = Perekond.TooFakt((new FTÄHENDUSED()).ABIELU);
            // With no marriage fact, date and place become empty strings rather than null, so the
            // edit boxes and list columns always get a string.
            if (AbieluFakt != null)
            {
              ES.m_strAbieluAeg = AbieluFakt.m_strKuupäev;
              ES.m_strAbieluKoht = AbieluFakt.m_strKoht;
            }
            else
            {
              ES.m_strAbieluAeg = "";
              ES.m_strAbieluKoht = "";
            }
            ES.m_AbieluStaatus = Perekond.m_Staatus;
            ES.m_nPerekondID = Perekond.m_nID;
            ES.m_nIsikID = Naine.m_IDE.m_nID;
            m_arrABISEADED.Add(ES);
          }
        }
        else
        {
          ISIK Mees = m_cRaam.TooIsik(Perekond.m_ideMees);
          if (Mees != null)
          {
            ABISEADED ES = new ABISEADED();
            ES.m_strEesnimi = Mees.m_arrNIMED[0].m_strEesnimi;
            ES.m_strPerenimi = Mees.m_arrNIMED[0].m_strPerekonnanimi;
            FAKT AbieluFakt = Perekond.TooFakt((new FTÄHENDUSED()).ABIELU);
            if (AbieluFakt != null)
            {
              ES.m_strAbieluAeg = AbieluFakt.m_strKuupäev;
              ES.m_strAbieluKoht = AbieluFakt.m_strKoht;
            }
            else
            {
              ES.m_strAbieluAeg = "";
              ES.m_strAbieluKoht = "";
            }
            ES.m_AbieluStaatus = Perekond.m_Staatus;
            ES.m_nPerekondID = Perekond.m_nID;
            ES.m_nIsikID = Mees.m_IDE.m_nID;
            m_arrABISEADED.Add(ES);
          }
        }
      }

      // With no entries the index stays -1, which leaves the editors disabled.
      if (m_arrABISEADED.Count > 0) m_nValitudAbikaasa = 0;

      TäidaAbikaasadLoend();
      SätiBoksid();
      VoimetusNupud();
    }

    private void TäidaAbikaasadLoend()
    {
      AbikaasadLoend.Items.Clear();
      // Labels are indexed by status value minus one, so status 1 shows "Married" and 10 shows
      // "Other". They must stay in the same order as the status combo items.
      string[] aAbieluNimetused = { "Married", "Divorced", "Soluble", "Widowed", "Engaged", "Spouses", "Friends", "Canceled", "Unknown", "Other" };
      for (int i = 0; i < m_arrABISEADED.Count; i++)
      {
        ABISEADED ES = m_arrABISEADED[i];
        ListViewItem Rida = new ListViewItem(new string[]{
          (i+1).ToString(),
          ES.m_strEesnimi+" "+ES.m_strPerenimi,
          aAbieluNimetused[(int)ES.m_AbieluStaatus-1],
          ES.m_strAbieluAeg,
          ES.m_strAbieluKoht
        });
        if (i == 0 || i == m_nValitudAbikaasa) Rida.Selected = true;
        AbikaasadLoend.Items.Add(Rida);
      }
    }

    private void VoimetusNupud()
    {
      // With nothing selected, every editor and every move, sort and remove button is turned off;
      // merge, OK and Cancel stay usable.
      if (m_nValitudAbikaasa == -1)
      {
        EesnimiBoks.Enabled = false;
        PerekonnanimiBoks.Enabled = false;
        KuupäevBoks.Enabled = false;
        KohtBoks.Enabled = false;
        StaatusLiitBoks.Enabled = false;
        EemaldaAbikaasa.Enabled = false;
        JärjestaNupp.Enabled = false;
        AllaNupp.Enabled = false;
        ÜlesNupp.Enabled = false;
      }
      else
      {
        EesnimiBoks.Enabled = true;
        PerekonnanimiBoks.Enabled = true;
        KuupäevBoks.Enabled = true;
        KohtBoks.Enabled = true;
        StaatusLiitBoks.Enabled = true;
        EemaldaAbikaasa.Enabled = true;
        JärjestaNupp.Enabled = true;
        // Up is off at the top and Down is off at the bottom, so with a single entry both are off.
        if (m_nValitudAbikaasa == 0) ÜlesNupp.Enabled = false; else ÜlesNupp.Enabled = true;
        if (m_nValitudAbikaasa == m_arrABISEADED.Count - 1) AllaNupp.Enabled = false; else AllaNupp.Enabled = true;
      }
    }

    private void SätiBoksid()
    {
      if (m_nValitudAbikaasa != -1)
      {
        ABISEADED ES = m_arrABISEADED[m_nValitudAbikaasa];
        EesnimiBoks.Text = ES.m_strEesnimi;
        PerekonnanimiBoks.Text = ES.m_strPerenimi;
        KuupäevBoks.Tekst = ES.m_strAbieluAeg;
        KohtBoks.Text = ES.m_strAbieluKoht;
        // The combo index is status minus one, the inverse of the mapping in
        // StaatusLiitBoks_SelectedIndexChanged.
        StaatusLiitBoks.SelectedIndex = (int)ES.m_AbieluStaatus - 1;
        // The note always names entry 0, whatever is selected. The space goes in only when both
        // parts are non-empty, so first name "A" with an empty last name yields "A" with no
        // trailing space.
        ES = m_arrABISEADED[0];
        string Nimi = ES.m_strEesnimi;
        if (ES.m_strEesnimi != "" && ES.m_strPerenimi != "") Nimi += " ";
        Nimi += ES.m_strPerenimi;
        string Märkus = "Note: The first spouse on the list (" + Nimi + ") is the first spouse of that person";
        MärkusPealdis.Text = Märkus;
      }
      else
      {
        // Reached when the list is empty, for example after the only entry is removed.
        EesnimiBoks.Text = "";
        PerekonnanimiBoks.Text = "";
        KuupäevBoks.Tekst = "";
        KohtBoks.Text = "";
        StaatusLiitBoks.Text = "";
        MärkusPealdis.Text = "";
      }
    }

    private void StaatusLiitBoks_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The Focused test passes only user input, because SätiBoksid sets SelectedIndex in code,
      // which also raises this event. The index plus one is parsed as a numeric enum value, so
      // index 2 becomes status 3.
      if (StaatusLiitBoks.Focused && m_nValitudAbikaasa != -1)
      {
        m_arrABISEADED[m_nValitudAbikaasa].m_AbieluStaatus = (PERESTAATUS)Enum.Parse(
          typeof(PERESTAATUS), (StaatusLiitBoks.SelectedIndex + 1).ToString());
        TäidaAbikaasadLoend();
      }
    }

    private void EesnimiBoks_TextChanged(object sender, EventArgs e)
    {
      // Same focus guard, so SätiBoksid's own Text assignment is not written back. Each keystroke
      // updates the entry and rebuilds the list, so the Name column follows the typing.
      if (EesnimiBoks.Focused && m_nValitudAbikaasa != -1)
      {
        m_arrABISEADED[m_nValitudAbikaasa].m_strEesnimi = EesnimiBoks.Text;
        TäidaAbikaasadLoend();
      }
    }

    private void PerekonnanimiBoks_TextChanged(object sender, EventArgs e)
    {
      if (PerekonnanimiBoks.Focused && m_nValitudAbikaasa != -1)
      {
        m_arrABISEADED[m_nValitudAbikaasa].m_strPerenimi = PerekonnanimiBoks.Text;
        TäidaAbikaasadLoend();
      }
    }

    private void KuupäevBoks_TekstMuutusSündmus(Control juhtija)
    {
      // Unlike the other boxes there is no focus test, so every time the control raises its event,
      // its Tekst is written into the selected entry.
      if (m_nValitudAbikaasa != -1)
      {
        m_arrABISEADED[m_nValitudAbikaasa].m_strAbieluAeg = KuupäevBoks.Tekst;
        TäidaAbikaasadLoend();
      }
    }

    private void KohtBoks_TextChanged(object sender, EventArgs e)
    {
      if (KohtBoks.Focused && m_nValitudAbikaasa != -1)
      {
        m_arrABISEADED[m_nValitudAbikaasa].m_strAbieluKoht = KohtBoks.Text;
        TäidaAbikaasadLoend();
      }
    }

    private void AllaNupp_Click(object sender, EventArgs e)
    {
      // Example: with [A,B,C] and A selected, RemoveAt(0) gives [B,C], Insert(1,A) gives [B,A,C],
      // and the selection follows A to index 1.
      if (m_nValitudAbikaasa < m_arrABISEADED.Count - 1)
      {
        ABISEADED ES = m_arrABISEADED[m_nValitudAbikaasa];
        m_arrABISEADED.RemoveAt(m_nValitudAbikaasa);
        m_arrABISEADED.Insert(m_nValitudAbikaasa + 1, ES);
        m_nValitudAbikaasa++;
        TäidaAbikaasadLoend();
        SätiBoksid();
        VoimetusNupud();
      }
    }

    private void ÜlesNupp_Click(object sender, EventArgs e)
    {
      // Mirror of AllaNupp: with [A,B,C] and C selected, the list becomes [A,C,B] and the
      // selection moves from 2 to 1.
      if (m_nValitudAbikaasa > 0)
      {
        ABISEADED ES = m_arrABISEADED[m_nValitudAbikaasa];
        m_arrABISEADED.RemoveAt(m_nValitudAbikaasa);
        m_arrABISEADED.Insert(m_nValitudAbikaasa - 1, ES);
        m_nValitudAbikaasa--;
        TäidaAbikaasadLoend();
        SätiBoksid();
        VoimetusNupud();
      }
    }

    private void JärjestaNupp_Click(object sender, EventArgs e)
    {
      // Each entry is paired with its current index and a date parsed with the current culture.
      // Text that DateTime.Parse rejects gets the current time, so such entries sort after every
      // past date.
      List<SORTKUUPÄEV> aKuupäevad = new List<SORTKUUPÄEV>();
      for (int i = 0; i < m_arrABISEADED.Count; i++)
      {
        ABISEADED ES = m_arrABISEADED[i];
        string strKuupäev = ES.m_strAbieluAeg;
        DateTime dtKuupäev;
        try { dtKuupäev = DateTime.Parse(strKuupäev); } catch { dtKuupäev = DateTime.Now; }
        SORTKUUPÄEV SORTKUUPÄEV;
        SORTKUUPÄEV.m_nID = i;
        SORTKUUPÄEV.dtKuupäev = dtKuupäev;
        aKuupäevad.Add(SORTKUUPÄEV);
      }
      // List.Sort is not stable, so entries with equal dates may change their relative order.
      aKuupäevad.Sort((x, y) => DateTime.Compare(x.dtKuupäev, y.dtKuupäev));
      List<ABISEADED> aABISEADED = new List<ABISEADED>();
      // The rebuilt list holds what TooKoopia returns for each entry, not the original entry
      // objects.
      for (int i = 0; i < m_arrABISEADED.Count; i++) aABISEADED.Add(m_arrABISEADED[i].TooKoopia());
      m_arrABISEADED.Clear();
      // Entries are matched back by their position before sorting.
      for (int i = 0; i < aKuupäevad.Count; i++)
      {
        int nKoht = aKuupäevad[i].m_nID;
        for (int k = 0; k < aABISEADED.Count; k++)
        {
          ABISEADED ES = aABISEADED[k];
          if (k == nKoht)
          {
            m_arrABISEADED.Add(ES);
            break;
          }
        }
      }
      // m_nValitudAbikaasa is left unchanged, so after sorting the editors show whichever entry
      // now sits at that index.
      TäidaAbikaasadLoend();
      SätiBoksid();
      VoimetusNupud();
    }

    private void AbikaasadLoend_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The Focused test ignores selection changes made in code, such as those from
      // TäidaAbikaasadLoend, so only a user click moves m_nValitudAbikaasa.
      if (AbikaasadLoend.Focused && AbikaasadLoend.SelectedItems.Count > 0)
      {
        m_nValitudAbikaasa = AbikaasadLoend.SelectedItems[0].Index;
        SätiBoksid();
        VoimetusNupud();
      }
    }

    private void OKNupp_Click(object sender, EventArgs e)
    {
      // Setting DialogResult closes the modal form.
      DialogResult = DialogResult.OK;
    }

    private void LiidaAbikaasa_Click(object sender, EventArgs e)
    {
      string Alaosa = "";
      ISIK Isik = m_ValitudIsik;
      Alaosa = "Merge a spouse to a person " + Isik.TooNimi();

      IsikudDlg dlg = new IsikudDlg(m_cRaam);
      dlg.Text = Alaosa;
      if (dlg.ShowDialog() == DialogResult.OK)
      {
        ISIK Isik2 = dlg.m_IsikTulem;
        // Persons that SaabIsikutLiita rejects are reported and not added.
        if (!m_cRaam.SaabIsikutLiita(Isik2))
        {
          MessageBox.Show("This person cannot be merged.");
        }
        else
        {
          // A person on the PAREMAL side is stored using the maiden name, falling back to the
          // married name when that is empty; anyone else uses the family name. New entries get
          // family ID 0, status ABIELUS and an empty date and place.
          if (Isik2.m_POOL == POOL.PAREMAL)
          {
            ISIK Mees = Isik2;
            ABISEADED ES = new ABISEADED();
            ES.m_strEesnimi = Mees.m_arrNIMED[0].m_strEesnimi;
            ES.m_strPerenimi = Mees.m_arrNIMED[0].m_strNeiupõlvenimi != "" ? Mees.m_arrNIMED[0].m_strNeiupõlvenimi : Mees.m_arrNIMED[0].m_strAbielunimi;
            ES.m_strAbieluAeg = "";
            ES.m_strAbieluKoht = "";
            ES.m_AbieluStaatus = PERESTAATUS.ABIELUS;
            ES.m_nPerekondID = 0;
            ES.m_nIsikID = Mees.m_IDE.m_nID;
            m_arrABISEADED.Add(ES);
          }
          else
          {
            ISIK Naine = Isik2;
            ABISEADED ES = new ABISEADED();
            ES.m_strEesnimi = Naine.m_arrNIMED[0].m_strEesnimi;
            ES.m_strPerenimi = Naine.m_arrNIMED[0].m_strPerekonnanimi;
            ES.m_strAbieluAeg = "";
            ES.m_strAbieluKoht = "";
            ES.m_AbieluStaatus = PERESTAATUS.ABIELUS;
            ES.m_nPerekondID = 0;
            ES.m_nIsikID = Naine.m_IDE.m_nID;
            m_arrABISEADED.Add(ES);
          }
          // The merged entry becomes the selection, so the editors open on it.
          m_nValitudAbikaasa = m_arrABISEADED.Count - 1;
          TäidaAbikaasadLoend();
          SätiBoksid();
          VoimetusNupud();
        }
        dlg.Dispose();
      }
    }

    private void EemaldaAbikaasa_Click(object sender, EventArgs e)
    {
      if (m_nValitudAbikaasa != -1)
      {
        // After removal the last entry is selected. Removing the only entry gives Count-1 = -1,
        // which clears and disables the editors.
        m_arrABISEADED.RemoveAt(m_nValitudAbikaasa);
        m_nValitudAbikaasa = m_arrABISEADED.Count - 1;
        TäidaAbikaasadLoend();
        SätiBoksid();
        VoimetusNupud();
      }
    }

    #region Windows Form Designeri loodud kood

    /// <summary>
    /// Disposes the components container when there is one, then the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout, top to bottom: the list view, the editors for the selected entry, the
    /// merge/remove and move/sort buttons, the note label, then OK and Cancel. Cancel closes
    /// through its DialogResult and CancelButton with no handler, and Enter triggers OK through
    /// AcceptButton.
    /// </summary>
    private void InitializeComponent()
    {
      this.PeaKüljendusTabel = new System.Windows.Forms.TableLayoutPanel();
      this.NupudLillKüljendus = new System.Windows.Forms.FlowLayoutPanel();
      this.OKNupp = new System.Windows.Forms.Button();
      this.LoobuNupp = new System.Windows.Forms.Button();
      this.MärkusPealdis = new System.Windows.Forms.Label();
      this.NupudTabelKüljendus = new System.Windows.Forms.TableLayoutPanel();
      this.NupudLill1Küljendus = new System.Windows.Forms.FlowLayoutPanel();
      this.LiidaAbikaasa = new System.Windows.Forms.Button();
      this.EemaldaAbikaasa = new System.Windows.Forms.Button();
      this.NupudLill2Küljendus = new System.Windows.Forms.FlowLayoutPanel();
      this.AllaNupp = new Sugupuu.juhtija.PiltNupp();
      this.ÜlesNupp = new Sugupuu.juhtija.PiltNupp();
      this.JärjestaNupp = new Sugupuu.juhtija.PiltNupp();
      this.ValitudNaineGrupp = new System.Windows.Forms.GroupBox();
      this.ValitudNaineTabelKüljendus = new System.Windows.Forms.TableLayoutPanel();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.EesnimiBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.PerekonnanimiBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.KuupäevBoks = new Sugupuu.juhtija.KuupäevBoks();
      this.KohtBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.StaatusLiitBoks = new System.Windows.Forms.ComboBox();
      this.AbikaasadLoend = new System.Windows.Forms.ListView();
      this.NrVeerg = new System.Windows.Forms.ColumnHeader();
      this.NimiVeerg = new System.Windows.Forms.ColumnHeader();
      this.StaatusVeerg = new System.Windows.Forms.ColumnHeader();
      this.KuupäevVeerg = new System.Windows.Forms.ColumnHeader();
      this.KohtVeerg = new System.Windows.Forms.ColumnHeader();
      this.PeaKüljendusTabel.SuspendLayout();
      this.NupudLillKüljendus.SuspendLayout();
      this.NupudTabelKüljendus.SuspendLayout();
      this.NupudLill1Küljendus.SuspendLayout();
      this.NupudLill2Küljendus.SuspendLayout();
      this.ValitudNaineGrupp.SuspendLayout();
      this.ValitudNaineTabelKüljendus.SuspendLayout();
      this.SuspendLayout();
      // 
      // PeaKüljendusTabel
      // 
      this.PeaKüljendusTabel.ColumnCount = 1;
      this.PeaKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.PeaKüljendusTabel.Controls.Add(this.NupudLillKüljendus, 0, 4);
      this.PeaKüljendusTabel.Controls.Add(this.MärkusPealdis, 0, 3);
      this.PeaKüljendusTabel.Controls.Add(this.NupudTabelKüljendus, 0, 2);
      this.PeaKüljendusTabel.Controls.Add(this.ValitudNaineGrupp, 0, 1);
      this.PeaKüljendusTabel.Controls.Add(this.AbikaasadLoend, 0, 0);
      this.PeaKüljendusTabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PeaKüljendusTabel.Location = new System.Drawing.Point(0, 0);
      this.PeaKüljendusTabel.Name = "PeaKüljendusTabel";
      this.PeaKüljendusTabel.RowCount = 5;
      this.PeaKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.PeaKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.PeaKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.PeaKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.PeaKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.PeaKüljendusTabel.Size = new System.Drawing.Size(584, 521);
      this.PeaKüljendusTabel.TabIndex = 0;
      // 
      // NupudLillKüljendus
      // 
      this.NupudLillKüljendus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.NupudLillKüljendus.AutoSize = true;
      this.NupudLillKüljendus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.NupudLillKüljendus.Controls.Add(this.OKNupp);
      this.NupudLillKüljendus.Controls.Add(this.LoobuNupp);
      this.NupudLillKüljendus.Location = new System.Drawing.Point(409, 486);
      this.NupudLillKüljendus.Name = "NupudLillKüljendus";
      this.NupudLillKüljendus.Size = new System.Drawing.Size(172, 32);
      this.NupudLillKüljendus.TabIndex = 0;
      this.NupudLillKüljendus.WrapContents = false;
      // 
      // OKNupp
      // 
      this.OKNupp.Location = new System.Drawing.Point(3, 3);
      this.OKNupp.Name = "OKNupp";
      this.OKNupp.Size = new System.Drawing.Size(80, 26);
      this.OKNupp.TabIndex = 0;
      this.OKNupp.Text = "OK";
      this.OKNupp.UseVisualStyleBackColor = true;
      this.OKNupp.Click += new System.EventHandler(this.OKNupp_Click);
      // 
      // LoobuNupp
      // 
      this.LoobuNupp.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.LoobuNupp.Location = new System.Drawing.Point(89, 3);
      this.LoobuNupp.Name = "LoobuNupp";
      this.LoobuNupp.Size = new System.Drawing.Size(80, 26);
      this.LoobuNupp.TabIndex = 1;
      this.LoobuNupp.Text = "Cancel";
      this.LoobuNupp.UseVisualStyleBackColor = true;
      // 
      // MärkusPealdis
      // 
      this.MärkusPealdis.AutoSize = true;
      this.MärkusPealdis.Location = new System.Drawing.Point(3, 456);
      this.MärkusPealdis.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
      this.MärkusPealdis.Name = "MärkusPealdis";
      this.MärkusPealdis.Size = new System.Drawing.Size(43, 17);
      this.MärkusPealdis.TabIndex = 1;
      this.MärkusPealdis.Text = "Notes";
      // 
      // NupudTabelKüljendus
      // 
      this.NupudTabelKüljendus.AutoSize = true;
      this.NupudTabelKüljendus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.NupudTabelKüljendus.ColumnCount = 2;
      this.NupudTabelKüljendus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.NupudTabelKüljendus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.NupudTabelKüljendus.Controls.Add(this.NupudLill1Küljendus, 0, 0);
      this.NupudTabelKüljendus.Controls.Add(this.NupudLill2Küljendus, 1, 0);
      this.NupudTabelKüljendus.Dock = System.Windows.Forms.DockStyle.Top;
      this.NupudTabelKüljendus.Location = new System.Drawing.Point(3, 403);
      this.NupudTabelKüljendus.Name = "NupudTabelKüljendus";
      this.NupudTabelKüljendus.RowCount = 1;
      this.NupudTabelKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.NupudTabelKüljendus.Size = new System.Drawing.Size(578, 40);
      this.NupudTabelKüljendus.TabIndex = 2;
      // 
      // NupudLill1Küljendus
      // 
      this.NupudLill1Küljendus.AutoSize = true;
      this.NupudLill1Küljendus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.NupudLill1Küljendus.Controls.Add(this.LiidaAbikaasa);
      this.NupudLill1Küljendus.Controls.Add(this.EemaldaAbikaasa);
      this.NupudLill1Küljendus.Location = new System.Drawing.Point(3, 3);
      this.NupudLill1Küljendus.Name = "NupudLill1Küljendus";
      this.NupudLill1Küljendus.Size = new System.Drawing.Size(292, 34);
      this.NupudLill1Küljendus.TabIndex = 0;
      this.NupudLill1Küljendus.WrapContents = false;
      // 
      // LiidaAbikaasa
      // 
      this.LiidaAbikaasa.Location = new System.Drawing.Point(3, 3);
      this.LiidaAbikaasa.Name = "LiidaAbikaasa";
      this.LiidaAbikaasa.Size = new System.Drawing.Size(140, 28);
      this.LiidaAbikaasa.TabIndex = 0;
      this.LiidaAbikaasa.Text = "Merge your spouse";
      this.LiidaAbikaasa.UseVisualStyleBackColor = true;
      this.LiidaAbikaasa.Click += new System.EventHandler(this.LiidaAbikaasa_Click);
      // 
      // EemaldaAbikaasa
      // 
      this.EemaldaAbikaasa.Location = new System.Drawing.Point(149, 3);
      this.EemaldaAbikaasa.Name = "EemaldaAbikaasa";
      this.EemaldaAbikaasa.Size = new System.Drawing.Size(140, 28);
      this.EemaldaAbikaasa.TabIndex = 1;
      this.EemaldaAbikaasa.Text = "Remove your spouse";
      this.EemaldaAbikaasa.UseVisualStyleBackColor = true;
      this.EemaldaAbikaasa.Click += new System.EventHandler(this.EemaldaAbikaasa_Click);
      // 
      // NupudLill2Küljendus
      // 
      this.NupudLill2Küljendus.AutoSize = true;
      this.NupudLill2Küljendus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.NupudLill2Küljendus.Controls.Add(this.AllaNupp);
      this.NupudLill2Küljendus.Controls.Add(this.ÜlesNupp);
      this.NupudLill2Küljendus.Controls.Add(this.JärjestaNupp);
      this.NupudLill2Küljendus.Location = new System.Drawing.Point(473, 3);
      this.NupudLill2Küljendus.Name = "NupudLill2Küljendus";
      this.NupudLill2Küljendus.Size = new System.Drawing.Size(102, 34);
      this.NupudLill2Küljendus.TabIndex = 1;
      this.NupudLill2Küljendus.WrapContents = false;
      // 
      // AllaNupp
      // 
      this.AllaNupp.Kujutis = global::Sugupuu.Properties.Resources.suundalla;
      this.AllaNupp.Location = new System.Drawing.Point(3, 3);
      this.AllaNupp.Name = "AllaNupp";
      this.AllaNupp.Size = new System.Drawing.Size(28, 28);
      this.AllaNupp.TabIndex = 0;
      this.AllaNupp.Text = "piltNupp1";
      this.AllaNupp.Click += new System.EventHandler(this.AllaNupp_Click);
      // 
      // ÜlesNupp
      // 
      this.ÜlesNupp.Kujutis = global::Sugupuu.Properties.Resources.suundules;
      this.ÜlesNupp.Location = new System.Drawing.Point(37, 3);
      this.ÜlesNupp.Name = "ÜlesNupp";
      this.ÜlesNupp.Size = new System.Drawing.Size(28, 28);
      this.ÜlesNupp.TabIndex = 1;
      this.ÜlesNupp.Text = "piltNupp1";
      this.ÜlesNupp.Click += new System.EventHandler(this.ÜlesNupp_Click);
      // 
      // JärjestaNupp
      // 
      this.JärjestaNupp.Kujutis = global::Sugupuu.Properties.Resources.sort;
      this.JärjestaNupp.Location = new System.Drawing.Point(71, 3);
      this.JärjestaNupp.Name = "JärjestaNupp";
      this.JärjestaNupp.Size = new System.Drawing.Size(28, 28);
      this.JärjestaNupp.TabIndex = 2;
      this.JärjestaNupp.Text = "piltNupp1";
      this.JärjestaNupp.Click += new System.EventHandler(this.JärjestaNupp_Click);
      // 
      // ValitudNaineGrupp
      // 
      this.ValitudNaineGrupp.AutoSize = true;
      this.ValitudNaineGrupp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ValitudNaineGrupp.Controls.Add(this.ValitudNaineTabelKüljendus);
      this.ValitudNaineGrupp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ValitudNaineGrupp.Location = new System.Drawing.Point(3, 217);
      this.ValitudNaineGrupp.Name = "ValitudNaineGrupp";
      this.ValitudNaineGrupp.Size = new System.Drawing.Size(578, 180);
      this.ValitudNaineGrupp.TabIndex = 3;
      this.ValitudNaineGrupp.TabStop = false;
      this.ValitudNaineGrupp.Text = "Selected spouse";
      // 
      // ValitudNaineTabelKüljendus
      // 
      this.ValitudNaineTabelKüljendus.AutoSize = true;
      this.ValitudNaineTabelKüljendus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ValitudNaineTabelKüljendus.ColumnCount = 2;
      this.ValitudNaineTabelKüljendus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.ValitudNaineTabelKüljendus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.ValitudNaineTabelKüljendus.Controls.Add(this.label1, 0, 0);
      this.ValitudNaineTabelKüljendus.Controls.Add(this.label2, 0, 1);
      this.ValitudNaineTabelKüljendus.Controls.Add(this.label3, 0, 2);
      this.ValitudNaineTabelKüljendus.Controls.Add(this.label4, 0, 3);
      this.ValitudNaineTabelKüljendus.Controls.Add(this.label5, 0, 4);
      this.ValitudNaineTabelKüljendus.Controls.Add(this.EesnimiBoks, 1, 0);
      this.ValitudNaineTabelKüljendus.Controls.Add(this.PerekonnanimiBoks, 1, 1);
      this.ValitudNaineTabelKüljendus.Controls.Add(this.KuupäevBoks, 1, 2);
      this.ValitudNaineTabelKüljendus.Controls.Add(this.KohtBoks, 1, 3);
      this.ValitudNaineTabelKüljendus.Controls.Add(this.StaatusLiitBoks, 1, 4);
      this.ValitudNaineTabelKüljendus.Dock = System.Windows.Forms.DockStyle.Top;
      this.ValitudNaineTabelKüljendus.Location = new System.Drawing.Point(3, 21);
      this.ValitudNaineTabelKüljendus.Name = "ValitudNaineTabelKüljendus";
      this.ValitudNaineTabelKüljendus.RowCount = 5;
      this.ValitudNaineTabelKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.ValitudNaineTabelKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.ValitudNaineTabelKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.ValitudNaineTabelKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.ValitudNaineTabelKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.ValitudNaineTabelKüljendus.Size = new System.Drawing.Size(572, 156);
      this.ValitudNaineTabelKüljendus.TabIndex = 0;
      // 
      // label1
      // 
      this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(3, 7);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(71, 17);
      this.label1.TabIndex = 0;
      this.label1.Text = "First name:";
      // 
      // label2
      // 
      this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(3, 38);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(70, 17);
      this.label2.TabIndex = 1;
      this.label2.Text = "Last name:";
      // 
      // label3
      // 
      this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(3, 69);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(111, 17);
      this.label3.TabIndex = 2;
      this.label3.Text = "Date of marriage:";
      // 
      // label4
      // 
      this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(3, 101);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(114, 17);
      this.label4.TabIndex = 3;
      this.label4.Text = "Place of marriage:";
      // 
      // label5
      // 
      this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(3, 132);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(103, 17);
      this.label5.TabIndex = 4;
      this.label5.Text = "Marriage status:";
      // 
      // EesnimiBoks
      // 
      this.EesnimiBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.EesnimiBoks.Location = new System.Drawing.Point(123, 3);
      this.EesnimiBoks.Name = "EesnimiBoks";
      this.EesnimiBoks.Size = new System.Drawing.Size(446, 25);
      this.EesnimiBoks.TabIndex = 5;
      this.EesnimiBoks.TextChanged += new System.EventHandler(this.EesnimiBoks_TextChanged);
      // 
      // PerekonnanimiBoks
      // 
      this.PerekonnanimiBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PerekonnanimiBoks.Location = new System.Drawing.Point(123, 34);
      this.PerekonnanimiBoks.Name = "PerekonnanimiBoks";
      this.PerekonnanimiBoks.Size = new System.Drawing.Size(446, 25);
      this.PerekonnanimiBoks.TabIndex = 6;
      this.PerekonnanimiBoks.TextChanged += new System.EventHandler(this.PerekonnanimiBoks_TextChanged);
      // 
      // KuupäevBoks
      // 
      this.KuupäevBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.KuupäevBoks.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.KuupäevBoks.Location = new System.Drawing.Point(123, 65);
      this.KuupäevBoks.Name = "KuupäevBoks";
      this.KuupäevBoks.Size = new System.Drawing.Size(446, 26);
      this.KuupäevBoks.TabIndex = 7;
      this.KuupäevBoks.TabStop = false;
      this.KuupäevBoks.Tekst = "";
      this.KuupäevBoks.Text = "kuupäevBoks1";
      this.KuupäevBoks.TekstMuutusSündmus += new Sugupuu.juhtija.TekstMuutus(this.KuupäevBoks_TekstMuutusSündmus);
      // 
      // KohtBoks
      // 
      this.KohtBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.KohtBoks.Location = new System.Drawing.Point(123, 97);
      this.KohtBoks.Name = "KohtBoks";
      this.KohtBoks.Size = new System.Drawing.Size(446, 25);
      this.KohtBoks.TabIndex = 8;
      this.KohtBoks.TextChanged += new System.EventHandler(this.KohtBoks_TextChanged);
      // 
      // StaatusLiitBoks
      // 
      this.StaatusLiitBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.StaatusLiitBoks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.StaatusLiitBoks.FormattingEnabled = true;
      this.StaatusLiitBoks.Items.AddRange(new object[] {
                                                              "Married",
                                                              "Divorced",
                                                              "Soluble",
                                                              "Widowed",
                                                              "Engaged",
                                                              "Spouses",
                                                              "Friends",
                                                              "Canceled",
                                                              "Unknown",
                                                              "Other"});
      this.StaatusLiitBoks.Location = new System.Drawing.Point(123, 128);
      this.StaatusLiitBoks.Name = "StaatusLiitBoks";
      this.StaatusLiitBoks.Size = new System.Drawing.Size(446, 25);
      this.StaatusLiitBoks.TabIndex = 9;
      this.StaatusLiitBoks.SelectedIndexChanged += new System.EventHandler(this.StaatusLiitBoks_SelectedIndexChanged);
      // 
      // AbikaasadLoend
      // 
      this.AbikaasadLoend.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                this.NrVeerg,
                                                                                this.NimiVeerg,
                                                                                this.StaatusVeerg,
                                                                                this.KuupäevVeerg,
                                                                                this.KohtVeerg});
      this.AbikaasadLoend.Dock = System.Windows.Forms.DockStyle.Fill;
      this.AbikaasadLoend.FullRowSelect = true;
      this.AbikaasadLoend.GridLines = true;
      this.AbikaasadLoend.HideSelection = false;
      this.AbikaasadLoend.Location = new System.Drawing.Point(3, 3);
      this.AbikaasadLoend.MultiSelect = false;
      this.AbikaasadLoend.Name = "AbikaasadLoend";
      this.AbikaasadLoend.Size = new System.Drawing.Size(578, 208);
      this.AbikaasadLoend.TabIndex = 4;
      this.AbikaasadLoend.UseCompatibleStateImageBehavior = false;
      this.AbikaasadLoend.View = System.Windows.Forms.View.Details;
      this.AbikaasadLoend.SelectedIndexChanged += new System.EventHandler(this.AbikaasadLoend_SelectedIndexChanged);
      // 
      // NrVeerg
      // 
      this.NrVeerg.Text = "nr";
      this.NrVeerg.Width = 40;
      // 
      // NimiVeerg
      // 
      this.NimiVeerg.Text = "Name";
      this.NimiVeerg.Width = 200;
      // 
      // StaatusVeerg
      // 
      this.StaatusVeerg.Text = "Status";
      this.StaatusVeerg.Width = 120;
      // 
      // KuupäevVeerg
      // 
      this.KuupäevVeerg.Text = "Date of marriage";
      this.KuupäevVeerg.Width = 140;
      // 
      // KohtVeerg
      // 
      this.KohtVeerg.Text = "Place of marriage";
      this.KohtVeerg.Width = 140;
      // 
      // HaldaAbikaasadDlg
      // 
      this.AcceptButton = this.OKNupp;
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.LoobuNupp;
      this.ClientSize = new System.Drawing.Size(584, 521);
      this.Controls.Add(this.PeaKüljendusTabel);
      this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
      this.Margin = new System.Windows.Forms.Padding(4);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(600, 560);
      this.Name = "HaldaAbikaasadDlg";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Manage spouses";
      this.PeaKüljendusTabel.ResumeLayout(false);
      this.PeaKüljendusTabel.PerformLayout();
      this.NupudLillKüljendus.ResumeLayout(false);
      this.NupudTabelKüljendus.ResumeLayout(false);
      this.NupudTabelKüljendus.PerformLayout();
      this.NupudLill1Küljendus.ResumeLayout(false);
      this.NupudLill2Küljendus.ResumeLayout(false);
      this.ValitudNaineGrupp.ResumeLayout(false);
      this.ValitudNaineGrupp.PerformLayout();
      this.ValitudNaineTabelKüljendus.ResumeLayout(false);
      this.ValitudNaineTabelKüljendus.PerformLayout();
      this.ResumeLayout(false);

    }

    /// <summary>
    /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TableLayoutPanel PeaKüljendusTabel;
    private System.Windows.Forms.FlowLayoutPanel NupudLillKüljendus;
    private System.Windows.Forms.Button OKNupp;
    private System.Windows.Forms.Button LoobuNupp;
    private System.Windows.Forms.Label MärkusPealdis;
    private System.Windows.Forms.TableLayoutPanel NupudTabelKüljendus;
    private System.Windows.Forms.FlowLayoutPanel NupudLill1Küljendus;
    private System.Windows.Forms.Button LiidaAbikaasa;
    private System.Windows.Forms.Button EemaldaAbikaasa;
    private System.Windows.Forms.FlowLayoutPanel NupudLill2Küljendus;
    private Sugupuu.juhtija.PiltNupp AllaNupp;
    private Sugupuu.juhtija.PiltNupp ÜlesNupp;
    private Sugupuu.juhtija.PiltNupp JärjestaNupp;
    private System.Windows.Forms.GroupBox ValitudNaineGrupp;
    private System.Windows.Forms.TableLayoutPanel ValitudNaineTabelKüljendus;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private Sugupuu.juhtija.VärvilineBoks EesnimiBoks;
    private Sugupuu.juhtija.VärvilineBoks PerekonnanimiBoks;
    private Sugupuu.juhtija.KuupäevBoks KuupäevBoks;
    private Sugupuu.juhtija.VärvilineBoks KohtBoks;
    private System.Windows.Forms.ComboBox StaatusLiitBoks;
    private System.Windows.Forms.ListView AbikaasadLoend;
    private System.Windows.Forms.ColumnHeader NrVeerg;
    private System.Windows.Forms.ColumnHeader NimiVeerg;
    private System.Windows.Forms.ColumnHeader StaatusVeerg;
    private System.Windows.Forms.ColumnHeader KuupäevVeerg;
    private System.Windows.Forms.ColumnHeader KohtVeerg;

    #endregion

  }
}
