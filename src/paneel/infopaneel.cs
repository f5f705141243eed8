/*
 * Paints a two-line header for the view chosen in
 * m_cRaam.m_cTegevusedPaneel.m_cSugupuuPaneel.m_VAATEAKEN. The first line is a fixed title, and
 * the second is built from the person TooIsik returns for m_ideValitud. Nothing is cached: each
 * Paint rebuilds both lines from m_cRaam state. Changes to selection, view or options therefore
 * appear only after VärskendaVaade or a resize invalidates the panel.
 */
using System;
using Sugupuu.objektid;
using Sugupuu.suguaken;
using System.Windows.Forms;
using System.Drawing;

namespace Sugupuu.paneel
{
  public class InfoPaneel : Control
  {
    private RaamAken m_cRaam;

    public InfoPaneel(RaamAken raam)
    {
      BackColor = Color.FromArgb(196, 196, 196);

      m_cRaam = raam;

      Paint += InfoPaneel_Paint;
      Resize += InfoPaneel_Resize;
    }

    private void InfoPaneel_Resize(object sender, EventArgs e)
    {
      Invalidate();
    }

    private void InfoPaneel_Paint(object sender, PaintEventArgs e)
    {
      Joonista(e.Graphics);
    }

    /// <summary>
    /// Views other than the four handled below get only the background fill.
    /// </summary>
    private void Joonista(Graphics g)
    {
      Size cSize = ClientSize;

      Font cFont1 = new Font("Segoe UI", 14f);
      Font cFont2 = new Font("Segoe UI", 12f);

      // The explicit background fill is skipped in the PUU view. In every other view it runs
      // before the null check, so with no selected person nothing else is drawn.
      if (m_cRaam.m_cTegevusedPaneel.m_cSugupuuPaneel.m_VAATEAKEN != VAATEAKEN.PUU)
        g.FillRectangle(new SolidBrush(BackColor), ClientRectangle);

      ISIK cIsik = m_cRaam.TooIsik(m_cRaam.m_ideValitud);
      if (cIsik == null)
        return;

      if (m_cRaam.m_cTegevusedPaneel.m_cSugupuuPaneel.m_VAATEAKEN == VAATEAKEN.PUU)
      {
        ISIK cAbikaasa = m_cRaam.TooAbikaasa(cIsik);
        PEREKOND cPerekond = m_cRaam.TooAinultPerekond(cIsik, cAbikaasa);

        // With a family from TooAinultPerekond, its TooNimi is shown; otherwise the person's own
        // name is shown.
        string s = "";
        if (cPerekond != null)
          s = cPerekond.TooNimi(m_cRaam);
        else
          s = cIsik.TooNimi();

        SizeF cSize1 = g.MeasureString("Family Tree", cFont1, cSize.Width);
        
        g.DrawString("Family Tree", cFont1, SystemBrushes.WindowText, new Point(10, 4));
        // The second line starts one pixel below the measured title height: a title 25 pixels high
        // puts it at y = 4 + 25 + 1 = 30.
        g.DrawString(s, cFont2, SystemBrushes.WindowText, new Point(10, 4 + (int)cSize1.Height + 1));
      }
      else if (m_cRaam.m_cTegevusedPaneel.m_cSugupuuPaneel.m_VAATEAKEN == VAATEAKEN.PILT)
      {
        // Both ids are tested with OnPuudub. With both set, the names are joined by " and "; with
        // one set, only that name is shown; with neither, the line stays empty.
        FOTOSEOTUD cSeotud = m_cRaam.m_FotoSeotud.TooKoopia();
        string s = "";

        if (!cSeotud.m_ide1.OnPuudub() && !cSeotud.m_ide2.OnPuudub())
          s = m_cRaam.TooIsik(cSeotud.m_ide1).TooNimi() + " and " + m_cRaam.TooIsik(cSeotud.m_ide2).TooNimi();
        else if (!cSeotud.m_ide1.OnPuudub())
          s = m_cRaam.TooIsik(cSeotud.m_ide1).TooNimi();
        else if (!cSeotud.m_ide2.OnPuudub())
          s = m_cRaam.TooIsik(cSeotud.m_ide2).TooNimi();

        SizeF cSize1 = g.MeasureString("Fotod", cFont1, cSize.Width);

        g.DrawString("Photos", cFont1, SystemBrushes.WindowText, new Point(10, 4));
        g.DrawString(s, cFont2, SystemBrushes.WindowText, new Point(10, 4 + (int)cSize1.Height + 1));
      }
      else if (m_cRaam.m_cTegevusedPaneel.m_cSugupuuPaneel.m_VAATEAKEN == VAATEAKEN.JOONIS)
      {
        string s = "";

        s = cIsik.TooNimi();

        // Any other m_KUVAISIKUD value leaves the bare name.
        if (m_cRaam.m_JOONISVALIKUD.m_KUVAISIKUD == KUVAISIKUD.ESIVANEMAD)
          s = "Ancestors " + s;
        else if (m_cRaam.m_JOONISVALIKUD.m_KUVAISIKUD == KUVAISIKUD.JÄRELTULIJAD)
          s = "Descendants " + s;

        SizeF cSize1 = g.MeasureString("Diagram", cFont1, cSize.Width);

        g.DrawString("Diagram", cFont1, SystemBrushes.WindowText, new Point(10, 4));
        g.DrawString(s, cFont2, SystemBrushes.WindowText, new Point(10, 4 + (int)cSize1.Height + 1));
      }
      else if (m_cRaam.m_cTegevusedPaneel.m_cSugupuuPaneel.m_VAATEAKEN == VAATEAKEN.ARUANNE)
      {
        string s = "";

        // PEREKONNALEHT without a family, or a report type not listed here, leaves the second line
        // empty.
        if (m_cRaam.m_ARUANDETÜÜP == ARUANDETÜÜP.PEREKONNALEHT)
        {
          ISIK cTaasa = m_cRaam.TooAbikaasa(cIsik);
          PEREKOND cPerekond = m_cRaam.TooAinultPerekond(cIsik, cTaasa);
          if (cPerekond != null)
            s = cPerekond.TooNimi(m_cRaam) + " family page";
        }
        else if (m_cRaam.m_ARUANDETÜÜP == ARUANDETÜÜP.SUGULUSSIDEMED)
          s = cIsik.TooNimi() + " relationship";
        else if (m_cRaam.m_ARUANDETÜÜP == ARUANDETÜÜP.ESIVANEMAD)
          s = cIsik.TooNimi() + " ancestors";
        else if (m_cRaam.m_ARUANDETÜÜP == ARUANDETÜÜP.JÄRELTULIJAD)
          s = cIsik.TooNimi() + " descendants";
        else if (m_cRaam.m_ARUANDETÜÜP == ARUANDETÜÜP.AJALINETABEL)
          s = "Chronological report " + cIsik.TooNimi();
        else if (m_cRaam.m_ARUANDETÜÜP == ARUANDETÜÜP.KOKKUVOTEJÄRELTULIJAD)
          s = "Descendants " + cIsik.TooNimi();

        SizeF cSize1 = g.MeasureString("Reports", cFont1, cSize.Width);

        g.DrawString("Reports", cFont1, SystemBrushes.WindowText, new Point(10, 4));
        g.DrawString(s, cFont2, SystemBrushes.WindowText, new Point(10, 4 + (int)cSize1.Height + 1));
      }
    }


    /// <summary>
    /// Only invalidates, so the header changes on the next Paint rather than during this call.
    /// </summary>
    public void VärskendaVaade()
    {
      Invalidate();
    }
  }
}
