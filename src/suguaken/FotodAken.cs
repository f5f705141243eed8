using System;
using System.Collections.Generic;
using Sugupuu.dialoog;
using Sugupuu.objektid;
using System.Windows.Forms;
using System.Drawing;

namespace Sugupuu.suguaken
{
  /// <summary>
  /// Photo view: a toolbar with add, edit, delete and show, a row with the kinds shown, the table
  /// or thumbnail format and the thumbnail size, above the list of the project's media. With a
  /// person or family in the frame's m_FotoSeotud only their media are listed.
  /// </summary>
  public class FotodAken : Control
  {
    // Names of the kinds, in FOTOTÜÜP order from 1: the add menu and the Type column.
    private static string[] m_arrTüübid = new string[] { "Photo", "Document", "Video", "Audio" };

    private RaamAken m_cRaam;

    private Button m_cLisaNupp;
    private Button m_cMuudaNupp;
    private Button m_cKustutaNupp;
    private Button m_cNäitaNupp;
    private ContextMenuStrip m_cLisaMenüü;
    private CheckBox m_cFotodRuut;
    private CheckBox m_cDokumendidRuut;
    private CheckBox m_cMeediaRuut;
    private RadioButton m_cTabelValik;
    private RadioButton m_cPisipildidValik;
    private TrackBar m_cSuurusRada;
    private ListView m_cLoend;
    private ImageList m_cPildid;


    public FotodAken(RaamAken raam)
    {
      m_cRaam = raam;

      m_cLisaNupp = new Button();
      m_cMuudaNupp = new Button();
      m_cKustutaNupp = new Button();
      m_cNäitaNupp = new Button();
      m_cLisaMenüü = new ContextMenuStrip();
      m_cFotodRuut = new CheckBox();
      m_cDokumendidRuut = new CheckBox();
      m_cMeediaRuut = new CheckBox();
      m_cTabelValik = new RadioButton();
      m_cPisipildidValik = new RadioButton();
      m_cSuurusRada = new TrackBar();
      m_cLoend = new ListView();
      m_cPildid = new ImageList();

      m_cLisaNupp.Text = "Add";
      m_cMuudaNupp.Text = "Edit";
      m_cKustutaNupp.Text = "Delete";
      m_cNäitaNupp.Text = "Show";
      m_cFotodRuut.Text = "Photos";
      m_cDokumendidRuut.Text = "Documents";
      m_cMeediaRuut.Text = "Video and audio";
      m_cTabelValik.Text = "Table";
      m_cPisipildidValik.Text = "Thumbnails";

      // The item's Tag is the kind handed to UusFotod.
      for (int i = 0; i < m_arrTüübid.Length; i++)
      {
        ToolStripMenuItem cÜksus = new ToolStripMenuItem(m_arrTüübid[i]);
        cÜksus.Tag = (FOTOTÜÜP)(i + 1);
        cÜksus.Click += LisaÜksus_Click;
        m_cLisaMenüü.Items.Add(cÜksus);
      }

      // Thumbnails are 14 px per step, 14 to 140, as in KorrastaFotodDlg.
      m_cSuurusRada.Minimum = 1;
      m_cSuurusRada.Maximum = 10;
      m_cSuurusRada.AutoSize = false;
      m_cSuurusRada.TickStyle = TickStyle.None;

      m_cLoend.View = View.Details;
      m_cLoend.FullRowSelect = true;
      m_cLoend.MultiSelect = false;
      m_cLoend.HideSelection = false;
      m_cLoend.Columns.Add("Title", 200);
      m_cLoend.Columns.Add("Date", 100);
      m_cLoend.Columns.Add("Place", 150);
      m_cLoend.Columns.Add("Type", 80);
      m_cPildid.ColorDepth = ColorDepth.Depth32Bit;
      m_cLoend.LargeImageList = m_cPildid;

      Controls.Add(m_cLisaNupp);
      Controls.Add(m_cMuudaNupp);
      Controls.Add(m_cKustutaNupp);
      Controls.Add(m_cNäitaNupp);
      Controls.Add(m_cFotodRuut);
      Controls.Add(m_cDokumendidRuut);
      Controls.Add(m_cMeediaRuut);
      Controls.Add(m_cTabelValik);
      Controls.Add(m_cPisipildidValik);
      Controls.Add(m_cSuurusRada);
      Controls.Add(m_cLoend);

      Layout += FotodAken_Layout;
      Resize += FotodAken_Resize;

      m_cLisaNupp.Click += M_cLisaNupp_Click;
      m_cMuudaNupp.Click += M_cMuudaNupp_Click;
      m_cKustutaNupp.Click += M_cKustutaNupp_Click;
      m_cNäitaNupp.Click += M_cNäitaNupp_Click;
      // Click and Scroll come only from the user, so VarskendaPildid can set these controls from
      // the frame's settings without saving them again.
      m_cFotodRuut.Click += Valik_Click;
      m_cDokumendidRuut.Click += Valik_Click;
      m_cMeediaRuut.Click += Valik_Click;
      m_cTabelValik.Click += Valik_Click;
      m_cPisipildidValik.Click += Valik_Click;
      m_cSuurusRada.Scroll += Valik_Click;
    }


    private void M_cLisaNupp_Click(object sender, EventArgs e)
    {
      m_cLisaMenüü.Show(m_cLisaNupp, new Point(0, m_cLisaNupp.Height));
    }

    private void LisaÜksus_Click(object sender, EventArgs e)
    {
      // UusFotod refreshes this view itself once the files are added.
      m_cRaam.UusFotod((FOTOTÜÜP)((ToolStripItem)sender).Tag);
    }

    private void M_cMuudaNupp_Click(object sender, EventArgs e)
    {
      if (m_cLoend.SelectedItems.Count == 0)
        return;

      // Saved the way RedigeeriPersonaalFoto saves, then the portraits are rebuilt from the links.
      MuudaFotoDlg cDlg = new MuudaFotoDlg(m_cRaam, (FOTO)m_cLoend.SelectedItems[0].Tag, false);
      if (cDlg.ShowDialog() == DialogResult.OK)
      {
        m_cRaam.KOPEERIfoto(cDlg.m_REDIFOTO);
        m_cRaam.SALVESTAfoto(cDlg.m_REDIFOTO);
        VarskendaPildid();
      }
      cDlg.Dispose();
      m_cRaam.KoostaPersonaalFotod();
    }

    private void M_cKustutaNupp_Click(object sender, EventArgs e)
    {
      if (m_cLoend.SelectedItems.Count == 0)
        return;

      // KustutaFoto removes only the line in FOTOD.txt (the file stays), so the photo leaves the
      // frame's list here, and a portrait cut from it goes with it.
      FOTO cFoto = (FOTO)m_cLoend.SelectedItems[0].Tag;
      m_cRaam.m_arrFOTO.Remove(cFoto);
      m_cRaam.KustutaFoto(cFoto.m_nPiltID);
      m_cRaam.KoostaPersonaalFotod();
      VarskendaPildid();
    }

    private void M_cNäitaNupp_Click(object sender, EventArgs e)
    {
      // FotodDlg opens every listed photo as a bitmap, so documents and media are left out, and
      // it is not opened with nothing to show.
      List<string> arrFailid = new List<string>();
      foreach (ListViewItem cRida in m_cLoend.Items)
      {
        FOTO cFoto = (FOTO)cRida.Tag;
        if (cFoto.m_FOTOTÜÜP == FOTOTÜÜP.FOTO)
          arrFailid.Add(cFoto.TooFailiTee(m_cRaam));
      }
      if (arrFailid.Count == 0)
        return;

      FotodDlg cDlg = new FotodDlg(arrFailid);
      cDlg.ShowDialog();
      cDlg.Dispose();
    }

    /// <summary>
    /// Any kind box, format choice or size change: the frame takes all of them, saves them in
    /// SEADED.txt and the list is built again.
    /// </summary>
    private void Valik_Click(object sender, EventArgs e)
    {
      m_cRaam.m_bFotodLisaFotod = m_cFotodRuut.Checked;
      m_cRaam.m_bFotodLisaDokument = m_cDokumendidRuut.Checked;
      m_cRaam.m_bFotodLisaMeedia = m_cMeediaRuut.Checked;
      m_cRaam.m_FOTODFORMAAT = m_cPisipildidValik.Checked ? FOTODFORMAAT.PISIPILDID : FOTODFORMAAT.TABEL;
      m_cRaam.m_nPisipildiSuurus = m_cSuurusRada.Value;
      m_cRaam.SALVESTASeaded();
      VarskendaPildid();
    }


    private void FotodAken_Resize(object sender, EventArgs e)
    {
      KüljendaJuhtijad();
    }

    private void FotodAken_Layout(object sender, LayoutEventArgs e)
    {
      KüljendaJuhtijad();
    }

    private void KüljendaJuhtijad()
    {
      // Two 32-pixel rows: the actions, then the choices; the list takes the rest below 70.
      Size cSize = ClientSize;

      m_cLisaNupp.SetBounds(6, 6, 100, 26);
      m_cMuudaNupp.SetBounds(112, 6, 100, 26);
      m_cKustutaNupp.SetBounds(218, 6, 100, 26);
      m_cNäitaNupp.SetBounds(324, 6, 100, 26);
      m_cFotodRuut.SetBounds(6, 38, 80, 26);
      m_cDokumendidRuut.SetBounds(90, 38, 100, 26);
      m_cMeediaRuut.SetBounds(194, 38, 130, 26);
      m_cTabelValik.SetBounds(330, 38, 70, 26);
      m_cPisipildidValik.SetBounds(404, 38, 100, 26);
      m_cSuurusRada.SetBounds(508, 38, 100, 28);
      m_cLoend.SetBounds(0, 70, cSize.Width, cSize.Height - 70);
    }


    /// <summary>
    /// Sets the controls from the frame's settings and lists the media of the kinds chosen, linked
    /// to the frame's m_FotoSeotud the way KorrastaFotodDlg matches them (every one when it names
    /// nobody). Without a project the controls are disabled and the list is empty.
    /// </summary>
    public void VarskendaPildid()
    {
      foreach (Control c in Controls)
        c.Enabled = m_cRaam.m_strProjektiNimi != "";

      m_cFotodRuut.Checked = m_cRaam.m_bFotodLisaFotod;
      m_cDokumendidRuut.Checked = m_cRaam.m_bFotodLisaDokument;
      m_cMeediaRuut.Checked = m_cRaam.m_bFotodLisaMeedia;
      m_cTabelValik.Checked = m_cRaam.m_FOTODFORMAAT != FOTODFORMAAT.PISIPILDID;
      m_cPisipildidValik.Checked = m_cRaam.m_FOTODFORMAAT == FOTODFORMAAT.PISIPILDID;
      m_cSuurusRada.Value = m_cRaam.m_nPisipildiSuurus;

      int nSuurus = 14 * m_cRaam.m_nPisipildiSuurus;
      m_cLoend.BeginUpdate();
      m_cLoend.Items.Clear();
      m_cPildid.Images.Clear();
      m_cPildid.ImageSize = new Size(nSuurus, nSuurus);
      m_cLoend.View = m_cRaam.m_FOTODFORMAAT == FOTODFORMAAT.PISIPILDID ? View.LargeIcon : View.Details;

      FOTOSEOTUD cSeotud = m_cRaam.m_FotoSeotud;
      for (int i = 0; i < m_cRaam.m_arrFOTO.Count; i++)
      {
        FOTO cFoto = m_cRaam.m_arrFOTO[i];
        if (cFoto.m_FOTOTÜÜP == FOTOTÜÜP.FOTO ? !m_cRaam.m_bFotodLisaFotod :
            cFoto.m_FOTOTÜÜP == FOTOTÜÜP.DOKUMENT ? !m_cRaam.m_bFotodLisaDokument : !m_cRaam.m_bFotodLisaMeedia)
          continue;

        bool bLisa = cSeotud.m_ide1.OnPuudub() && cSeotud.m_ide2.OnPuudub();
        foreach (FOTOSEOTUD fs in cFoto.m_arrFOTOSEOTUD)
        {
          if ((cSeotud.m_ide1.OnSama(fs.m_ide1) || cSeotud.m_ide2.OnSama(fs.m_ide2) ||
               cSeotud.m_ide1.OnSama(fs.m_ide2) || cSeotud.m_ide2.OnSama(fs.m_ide1)) &&
              cSeotud.m_nSeotudFaktID == fs.m_nSeotudFaktID)
            bLisa = true;
        }
        if (!bLisa)
          continue;

        m_cPildid.Images.Add(TooPisipilt(cFoto, nSuurus));
        ListViewItem cRida = new ListViewItem(new string[] { cFoto.m_strTiitel, cFoto.m_strKuupäev, cFoto.m_strAsukoht, m_arrTüübid[(int)cFoto.m_FOTOTÜÜP - 1] });
        cRida.ImageIndex = m_cPildid.Images.Count - 1;
        // The Tag is the frame's own record, so edit and delete reach it.
        cRida.Tag = cFoto;
        m_cLoend.Items.Add(cRida);
      }
      m_cLoend.EndUpdate();
    }

    /// <summary>
    /// The file's picture, or its icon when it is no picture, fitted into an nSuurus square with
    /// its proportions kept (the image list stretches every image to its square).
    /// </summary>
    private Bitmap TooPisipilt(FOTO cFoto, int nSuurus)
    {
      Image cPilt;
      try
      {
        cPilt = new Bitmap(cFoto.TooFailiTee(m_cRaam));
      }
      catch
      {
        // A missing file gets a blank picture, as in KorrastaFotodDlg.
        try { cPilt = Icon.ExtractAssociatedIcon(cFoto.TooFailiTee(m_cRaam)).ToBitmap(); }
        catch { cPilt = new Bitmap(16, 16); }
      }
      int nSuurem = Math.Max(cPilt.Width, cPilt.Height);
      int nLaius = Math.Max(1, nSuurus * cPilt.Width / nSuurem);
      int nKõrgus = Math.Max(1, nSuurus * cPilt.Height / nSuurem);
      Bitmap bmPisi = new Bitmap(nSuurus, nSuurus);
      using (Graphics g = Graphics.FromImage(bmPisi))
        g.DrawImage(cPilt, (nSuurus - nLaius) / 2, (nSuurus - nKõrgus) / 2, nLaius, nKõrgus);
      cPilt.Dispose();
      return bmPisi;
    }
  }
}
