/*
 * Hosts a drawing view: a toolbar of Options, Styles and Print buttons plus a zoom slider with its
 * percent label sits above a JoonisÜmbris that fills the rest. The slider value, from 10 to 100,
 * is the zoom passed to JoonisÜmbris.VärskendaJoonis both when the slider moves and when
 * VärskendaJoonis is called from outside.
 */
using System;
using Sugupuu.dialoog;
using Sugupuu.objektid;
using Sugupuu.sisuaken.joonis;
using System.Windows.Forms;
using System.Drawing;

namespace Sugupuu.suguaken
{
  public class JoonisedAken : Control
  {
    private RaamAken m_cRaam;

    private Button m_cValikudNupp;
    private Button m_cStiilidNupp;
    private Button m_cPrindiNupp;
    private TrackBar m_cSuumRada;
    private Label m_cSuumPealdis;
    private JoonisÜmbris m_cJoonisÜmbris;


    public JoonisedAken(RaamAken raam)
    {
      m_cRaam = raam;

      m_cValikudNupp = new Button();
      m_cStiilidNupp = new Button();
      m_cPrindiNupp = new Button();
      m_cSuumRada = new TrackBar();
      m_cSuumPealdis = new Label();
      m_cJoonisÜmbris = new JoonisÜmbris(m_cRaam);

      m_cValikudNupp.Text = "Options";
      m_cStiilidNupp.Text = "Styles";
      m_cPrindiNupp.Text = "Print";
      m_cSuumPealdis.Text = "100%";

      // Minimum and Maximum are set before Value, since a TrackBar rejects a Value outside its
      // range.
      m_cSuumRada.Minimum = 10;
      m_cSuumRada.Maximum = 100;
      m_cSuumRada.Value = 100;
      // AutoSize off lets SetBounds keep the 28-pixel height.
      m_cSuumRada.AutoSize = false;
      m_cSuumRada.TickStyle = TickStyle.None;

      Controls.Add(m_cValikudNupp);
      Controls.Add(m_cStiilidNupp);
      Controls.Add(m_cPrindiNupp);
      Controls.Add(m_cSuumRada);
      Controls.Add(m_cSuumPealdis);
      Controls.Add(m_cJoonisÜmbris);

      SuumMuutus();

      Layout += JoonisedAken_Layout;
      Resize += JoonisedAken_Resize;

      m_cValikudNupp.Click += M_cValikudNupp_Click;
      m_cSuumRada.ValueChanged += M_cSuumRada_ValueChanged;
      m_cStiilidNupp.Click += M_cStiilidNupp_Click;
      m_cPrindiNupp.Click += M_cPrindiNupp_Click;
    }


    private void M_cPrindiNupp_Click(object sender, EventArgs e)
    {
      m_cRaam.Prindi();
    }

    private void M_cStiilidNupp_Click(object sender, EventArgs e)
    {
      JooniseStiilidDlg cDlg = new JooniseStiilidDlg(m_cRaam);
      // The dialog is modal and is disposed once it closes.
      cDlg.ShowDialog();
      cDlg.Dispose();
    }

    private void M_cSuumRada_ValueChanged(object sender, EventArgs e)
    {
      m_cJoonisÜmbris.VärskendaJoonis(m_cSuumRada.Value);
      SuumMuutus();
    }

    private void M_cValikudNupp_Click(object sender, EventArgs e)
    {
      // Also modal, and disposed on close.
      JooniseValikudDlg cDlg = new JooniseValikudDlg(m_cRaam);
      cDlg.ShowDialog();
      cDlg.Dispose();
    }


    private void JoonisedAken_Resize(object sender, EventArgs e)
    {
      KüljendaJuhtijad();
    }

    private void JoonisedAken_Layout(object sender, LayoutEventArgs e)
    {
      KüljendaJuhtijad();
    }

    private void KüljendaJuhtijad()
    {
      Size cSize = ClientSize;

      m_cValikudNupp.SetBounds(6, 6, 100, 26);
      m_cStiilidNupp.SetBounds(112, 6, 100, 26);
      m_cPrindiNupp.SetBounds(218, 6, 100, 26);
      m_cSuumRada.SetBounds(330, 6, 100, 28);
      m_cSuumPealdis.SetBounds(426, 10, 100, 17);
      // The drawing fills everything below the 38-pixel toolbar: a 600-pixel-high window gives it
      // 562 pixels.
      m_cJoonisÜmbris.SetBounds(0, 38, cSize.Width, cSize.Height - 38);
    }


    public void VärskendaJoonis()
    {
      // The current selection is copied into m_ideValitudKaart before redrawing, so the drawing
      // follows it at the slider's zoom.
      m_cJoonisÜmbris.m_ideValitudKaart = m_cRaam.m_ideValitud;
      m_cJoonisÜmbris.VärskendaJoonis(m_cSuumRada.Value);
    }

    private void SuumMuutus()
    {
      m_cSuumPealdis.Text = m_cSuumRada.Value.ToString() + "%";
      // Update repaints the label at once instead of waiting for the message queue.
      m_cSuumPealdis.Update();
    }
  }
}
