/*
 * Hosts the tree view: a toolbar with Add person, Search and Styles buttons and a generations
 * slider sits above a PuuÜmbris. Add person builds a fresh context menu for the person TooIsik
 * returns for m_ideValitud. Each person-related item handler looks the selection up again when
 * clicked and passes it to a RaamAken add method. The slider and m_cRaam.m_nKuvaGeneratsioon
 * mirror each other: moving the slider writes the value and calls KuvaTegevus(VAATEAKEN.PUU), and
 * SatiJuhtijad copies the stored value back.
 */
using System;
using Sugupuu.dialoog;
using Sugupuu.objektid;
using Sugupuu.paneel;
using Sugupuu.sisuaken.puu;
using System.Windows.Forms;
using System.Drawing;

namespace Sugupuu.suguaken
{
  public class PuuAken : Control
  {
    private RaamAken m_cRaam;

    private Button m_cLisaIsikNupp;
    private Button m_cOtsiNupp;
    private Button m_cStiilidNupp;
    private Label m_cPõlvPealdis;
    public TrackBar m_cPõlvkonnadLiugur;
    private PuuÜmbris m_cPuuÜmbris;


    public PuuAken(RaamAken raam)
    {
      m_cRaam = raam;

      m_cLisaIsikNupp = new Button();
      m_cOtsiNupp = new Button();
      m_cStiilidNupp = new Button();
      m_cPõlvPealdis = new Label();
      m_cPõlvkonnadLiugur = new TrackBar();
      m_cPuuÜmbris = new PuuÜmbris(m_cRaam);

      // One font object is shared by all five toolbar controls.
      Font cFont = new Font("Segoe UI", 10.0F);

      m_cLisaIsikNupp.Font = cFont;
      m_cOtsiNupp.Font = cFont;
      m_cStiilidNupp.Font = cFont;
      m_cPõlvPealdis.Font = cFont;
      m_cPõlvkonnadLiugur.Font = cFont;

      m_cLisaIsikNupp.Text = "Add person";
      m_cLisaIsikNupp.Click += M_cLisaIsikNupp_Click;
      m_cOtsiNupp.Text = "Search";
      m_cStiilidNupp.Text = "Styles";
      m_cPõlvPealdis.Text = "Generations:";
      m_cPõlvkonnadLiugur.AutoSize = false;

      Controls.Add(m_cLisaIsikNupp);
      Controls.Add(m_cOtsiNupp);
      Controls.Add(m_cStiilidNupp);
      Controls.Add(m_cPõlvPealdis);
      Controls.Add(m_cPõlvkonnadLiugur);
      Controls.Add(m_cPuuÜmbris);

      // The range is set before Value, so Value = 1 lies inside 1 to 3.
      m_cPõlvkonnadLiugur.Minimum = 1;
      m_cPõlvkonnadLiugur.Maximum = 3;
      m_cPõlvkonnadLiugur.Value = 1;

      // Toolbar bounds are fixed here once; resizing only moves PuuÜmbris.
      m_cLisaIsikNupp.SetBounds(6, 6, 120, 26);
      m_cOtsiNupp.SetBounds(132, 6, 120, 26);
      m_cStiilidNupp.SetBounds(260, 6, 120, 26);
      m_cPõlvPealdis.SetBounds(390, 8, 86, 20);
      m_cPõlvkonnadLiugur.SetBounds(470, 4, 100, 28);

      Resize += PuuAken_Resize;
      Layout += PuuAken_Layout;

      // The handler is attached after the initial Value is set, so building the window does not
      // call KuvaTegevus.
      m_cPõlvkonnadLiugur.ValueChanged += M_cPõlvkonnadLiugur_ValueChanged;

      m_cOtsiNupp.Click += M_cOtsiNupp_Click;
      m_cStiilidNupp.Click += M_cStiilidNupp_Click;
    }

    private void M_cStiilidNupp_Click(object sender, EventArgs e)
    {
      ValikudDlg cDlg = new ValikudDlg(m_cRaam);
      // The Styles button opens ValikudDlg modally and disposes it after it closes.
      cDlg.ShowDialog();
      cDlg.Dispose();
    }

    private void M_cOtsiNupp_Click(object sender, EventArgs e)
    {
      m_cRaam.m_cTegevusedPaneel.m_cInimesedPaneel.OtsiInimesi();
    }



    private void M_cLisaIsikNupp_Click(object sender, EventArgs e)
    {
      // praegune isik
      ISIK cIsik = m_cRaam.TooIsik(m_cRaam.m_ideValitud);
      // With no selected person, no menu is shown.
      if (cIsik == null)
        return;

      // praeguse isiku abikaasa
      ISIK cTaasa = m_cRaam.TooAbikaasa(cIsik);

      ContextMenuStrip cMenüü = new ContextMenuStrip();
      cMenüü.Font = new Font("Segoe UI", 10.0F);

      ToolStripMenuItem cÜksus;

      cÜksus = new ToolStripMenuItem("Add " + cIsik.TooNimi() + " spouse");
      cÜksus.Click += Üksus1_Click;
      cMenüü.Items.Add(cÜksus);

      // Both branches wire the same son and daughter handlers; the TooAbikaasa result only changes
      // the item text.
      if (cTaasa != null)
      {
        cÜksus = new ToolStripMenuItem("Add " + cIsik.TooNimi() + " and " + cTaasa.TooNimi() + " son");
        cÜksus.Click += Üksus2_Click;
        cMenüü.Items.Add(cÜksus);

        cÜksus = new ToolStripMenuItem("Add " + cIsik.TooNimi() + " and " + cTaasa.TooNimi() + " daughter");
        cÜksus.Click += Üksus3_Click;
        cMenüü.Items.Add(cÜksus);
      }
      else
      {
        cÜksus = new ToolStripMenuItem("Add " + cIsik.TooNimi() + " son");
        cÜksus.Click += Üksus2_Click;
        cMenüü.Items.Add(cÜksus);

        cÜksus = new ToolStripMenuItem("Add " + cIsik.TooNimi() + " daughter");
        cÜksus.Click += Üksus3_Click;
        cMenüü.Items.Add(cÜksus);
      }

      cMenüü.Items.Add(new ToolStripSeparator());

      cÜksus = new ToolStripMenuItem("Add " + cIsik.TooNimi() + " father");
      cÜksus.Click += Üksus4_Click;
      cMenüü.Items.Add(cÜksus);

      cÜksus = new ToolStripMenuItem("Add " + cIsik.TooNimi() + " mother");
      cÜksus.Click += Üksus5_Click;
      cMenüü.Items.Add(cÜksus);

      cÜksus = new ToolStripMenuItem("Add " + cIsik.TooNimi() + " brother");
      cÜksus.Click += Üksus6_Click;
      // Brother and sister stay disabled while m_nValitudVanem is -1.
      cÜksus.Enabled = cIsik.m_nValitudVanem != -1;
      cMenüü.Items.Add(cÜksus);

      cÜksus = new ToolStripMenuItem("Add " + cIsik.TooNimi() + " sister");
      cÜksus.Click += Üksus7_Click;
      cÜksus.Enabled = cIsik.m_nValitudVanem != -1;
      cMenüü.Items.Add(cÜksus);

      cMenüü.Items.Add(new ToolStripSeparator());

      cÜksus = new ToolStripMenuItem("Add an unrelated person");
      cÜksus.Click += Üksus8_Click;
      cMenüü.Items.Add(cÜksus);

      // The menu opens just below the button's lower edge, at its left side.
      cMenüü.Show(m_cLisaIsikNupp, new Point(0, m_cLisaIsikNupp.Height));
    }


    private void Üksus8_Click(object sender, EventArgs e)
    {
      // Only this item passes no person to RaamAken.
      m_cRaam.LisaSeosetuIsik();
    }

    private void Üksus7_Click(object sender, EventArgs e)
    {
      ISIK cIsik = m_cRaam.TooIsik(m_cRaam.m_ideValitud);
      m_cRaam.LisaÕde(cIsik);
    }

    private void Üksus6_Click(object sender, EventArgs e)
    {
      ISIK cIsik = m_cRaam.TooIsik(m_cRaam.m_ideValitud);
      m_cRaam.LisaVend(cIsik);
    }

    private void Üksus5_Click(object sender, EventArgs e)
    {
      ISIK cIsik = m_cRaam.TooIsik(m_cRaam.m_ideValitud);
      m_cRaam.LisaEma(cIsik);
    }

    private void Üksus4_Click(object sender, EventArgs e)
    {
      ISIK cIsik = m_cRaam.TooIsik(m_cRaam.m_ideValitud);
      m_cRaam.LisaIsa(cIsik);
    }

    private void Üksus3_Click(object sender, EventArgs e)
    {
      ISIK cIsik = m_cRaam.TooIsik(m_cRaam.m_ideValitud);
      m_cRaam.LisaTütar(cIsik, true);
    }

    private void Üksus2_Click(object sender, EventArgs e)
    {
      ISIK cIsik = m_cRaam.TooIsik(m_cRaam.m_ideValitud);
      m_cRaam.LisaPoeg(cIsik, true);
    }

    private void Üksus1_Click(object sender, EventArgs e)
    {
      ISIK cIsik = m_cRaam.TooIsik(m_cRaam.m_ideValitud);
      m_cRaam.LisaAbikaasa(true, cIsik);
    }


    private void M_cPõlvkonnadLiugur_ValueChanged(object sender, EventArgs e)
    {
      // The value is stored before KuvaTegevus(VAATEAKEN.PUU) is called.
      m_cRaam.m_nKuvaGeneratsioon = m_cPõlvkonnadLiugur.Value;

      m_cRaam.KuvaTegevus(VAATEAKEN.PUU);
    }

    private void PuuAken_Layout(object sender, LayoutEventArgs e)
    {
      KüljendaAknad();
    }

    private void PuuAken_Resize(object sender, EventArgs e)
    {
      KüljendaAknad();
    }

    private void KüljendaAknad()
    {
      Size cSize = ClientSize;

      // PuuÜmbris gets a 2-pixel margin left, right and bottom below the toolbar: an 800 by 600
      // client area gives it 796 by 560 at (2, 38).
      m_cPuuÜmbris.SetBounds(2, 38, cSize.Width - 4, cSize.Height - 40);
    }


    public void SatiJuhtijad()
    {
      m_cLisaIsikNupp.Enabled = true;
      m_cStiilidNupp.Enabled = true;
      // m_nKuvaGeneratsioon must lie in 1 to 3, or the TrackBar throws. When it differs from the
      // slider, ValueChanged fires, writes the same value back and calls
      // KuvaTegevus(VAATEAKEN.PUU).
      m_cPõlvkonnadLiugur.Value = m_cRaam.m_nKuvaGeneratsioon;
    }

    public void VärskendaVaade()
    {
      // Only forwards to PuuÜmbris; the toolbar is not touched.
      m_cPuuÜmbris.VärskendaVaade();
    }
  }
}
