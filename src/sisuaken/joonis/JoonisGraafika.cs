/*
 * Shows a chart of person cards inside a scrollable, zoomable view. JoonisÜmbris builds a
 * JOONISOBJEKT from the frame window, draws it once at its own size into an offscreen bitmap, and
 * then paints that bitmap scaled by a zoom percentage and shifted by the two scroll bar values.
 * JoonisVaade is only the drawing surface: it passes paint, mouse presses, resize and layout to
 * its JoonisÜmbris parent, and resize and layout rebuild the whole chart. Scroll bars, arrow keys
 * and the mouse wheel only repaint from the cached bitmap. A click on an active KAARTJOONIS card
 * selects it and rebuilds the chart, and a double click opens that card's person for editing.
 */
using System.Drawing;
using System.Windows.Forms;
using Sugupuu.objektid;
using Sugupuu.paneel;

namespace Sugupuu.sisuaken.joonis
{
    /// <summary>
    /// Every handler casts Parent to JoonisÜmbris, so this control works only as that wrapper's
    /// child.
    /// </summary>
    public class JoonisVaade : Control
    {
        public JoonisVaade()
        {
            Paint += JoonisVaade_Paint;
            Resize += JoonisVaade_Resize;
            Layout += JoonisVaade_Layout;
            MouseDown += JoonisVaade_MouseDown;
        }
        
        private void JoonisVaade_MouseDown(object sender, MouseEventArgs e)
        {
            (Parent as JoonisÜmbris).HiirAlla(e);
        }

        /// <summary>
        /// Layout and Resize rebuild the chart, not just repaint it, because the scroll ranges
        /// worked out in VärskendaJoonis depend on this view's client size.
        /// </summary>
        private void JoonisVaade_Layout(object sender, LayoutEventArgs e)
        {
            (Parent as JoonisÜmbris).VärskendaJoonis();
        }

        private void JoonisVaade_Resize(object sender, System.EventArgs e)
        {
            (Parent as JoonisÜmbris).VärskendaJoonis();
        }

        private void JoonisVaade_Paint(object sender, PaintEventArgs e)
        {
            (Parent as JoonisÜmbris).Joonista(e.Graphics);
        }
    }

    public class JoonisÜmbris : Control
    {
        /// <summary>
        /// Zoom starts at 100 percent, which is the bitmap's own size, and no card is selected
        /// until the user clicks one.
        /// </summary>
        public JoonisÜmbris(RaamAken raam)
        {
            m_cRaam = raam;
            m_JOONISOBJEKT = null;
            m_nJoonisSuum = 100;
            m_ideValitudKaart = new IDE();

            // A 1x1 placeholder lets Joonista and the Dispose call in VärskendaJoonis work before
            // any chart has been built.
            m_bmJOONIS = new Bitmap(1, 1);

            m_cHoriKerija = new HScrollBar();
            m_cVertKerija = new VScrollBar();
            m_cVaade = new JoonisVaade();

            Controls.Add(m_cHoriKerija);
            Controls.Add(m_cVertKerija);
            Controls.Add(m_cVaade);

            BackColor = SystemColors.AppWorkspace;
            // A 16 pixel white margin on each side of the chart, used both for drawing and for the
            // scroll range.
            m_cVaadeServ = new Size(16, 16);

            Resize += JoonisÜmbris_Resize;
            Layout += JoonisÜmbris_Layout;
            Paint += JoonisÜmbris_Paint;

            m_cHoriKerija.Scroll += M_cHoriKerija_Scroll;
            m_cVertKerija.Scroll += M_cVertKerija_Scroll;
            KeyDown += JoonisÜmbris_KeyDown;
            MouseWheel += JoonisÜmbris_MouseWheel;
        }
        
        private void JoonisÜmbris_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                // A positive wheel Delta means scrolling up, so it is subtracted straight from
                // Value; one notch (usually 120) moves 120 pixels. Clamping to 0..the reachable
                // limit (Maximum - LargeChange + 1) avoids the ArgumentOutOfRangeException the
                // scroll bar throws for out-of-range values.
                var nRaja = System.Math.Max(0, m_cVertKerija.Maximum - m_cVertKerija.LargeChange + 1);
                if (m_cVertKerija.Value - e.Delta > nRaja)
                    m_cVertKerija.Value = nRaja;
                else if (m_cVertKerija.Value - e.Delta < 0)
                    m_cVertKerija.Value = 0;
                else
                    m_cVertKerija.Value -= e.Delta;

                // Only the cached bitmap is redrawn at the new offset; the chart itself is not
                // rebuilt.
                VärskendaGraafika();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each arrow key moves its scroll bar by SmallChange (15 pixels). A value outside
        /// Minimum..Maximum makes the setter throw, and the catch then drops that key press with
        /// the view unchanged. Unlike the wheel, these steps are not limited to Maximum -
        /// LargeChange + 1.
        /// </summary>
        private void JoonisÜmbris_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    try
                    {
                        m_cVertKerija.Value -= m_cVertKerija.SmallChange;
                        VärskendaGraafika();
                    }
                    catch
                    {
                    }

                    break;

                case Keys.Down:
                    try
                    {
                        m_cVertKerija.Value += m_cVertKerija.SmallChange;
                        VärskendaGraafika();
                    }
                    catch
                    {
                    }

                    break;

                case Keys.Left:
                    try
                    {
                        m_cHoriKerija.Value -= m_cHoriKerija.SmallChange;
                        VärskendaGraafika();
                    }
                    catch
                    {
                    }

                    break;

                case Keys.Right:
                    try
                    {
                        m_cHoriKerija.Value += m_cHoriKerija.SmallChange;
                        VärskendaGraafika();
                    }
                    catch
                    {
                    }

                    break;
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Shift is stripped, so Shift plus an arrow also counts as an input key;
            // base.IsInputKey gets the stripped value too.
            keyData = keyData & ~Keys.Shift;

            switch (keyData)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                    // Reporting the arrows as input keys sends them to KeyDown instead of letting
                    // them move focus between controls.
                    return true;

                default:
                    break;
            }

            return base.IsInputKey(keyData);
        }

        private void M_cVertKerija_Scroll(object sender, ScrollEventArgs e)
        {
            VärskendaGraafika();
        }

        private void M_cHoriKerija_Scroll(object sender, ScrollEventArgs e)
        {
            VärskendaGraafika();
        }

        /// <summary>
        /// Draws a one pixel grey border around the client area and fills the square between the
        /// two scroll bars, which KüljendaJuhtijad leaves uncovered.
        /// </summary>
        private void JoonisÜmbris_Paint(object sender, PaintEventArgs e)
        {
            var cSuurus = ClientSize;
            var rectClient = new Rectangle(0, 0, cSuurus.Width - 1, cSuurus.Height - 1);

            e.Graphics.DrawRectangle(new Pen(ColorTranslator.FromHtml("#606060")), rectClient);

            var nHoriKerijaKorgus = SystemInformation.HorizontalScrollBarHeight;
            var nVertKerijaLaius = SystemInformation.VerticalScrollBarWidth;
            var rectCorner = new Rectangle(cSuurus.Width - (nVertKerijaLaius + 1),
                cSuurus.Height - (nHoriKerijaKorgus + 1),
                nVertKerijaLaius, nHoriKerijaKorgus);

            e.Graphics.FillRectangle(SystemBrushes.Control, rectCorner);
        }

        private void JoonisÜmbris_Layout(object sender, LayoutEventArgs e)
        {
            KüljendaJuhtijad();
        }

        private void JoonisÜmbris_Resize(object sender, System.EventArgs e)
        {
            KüljendaJuhtijad();
        }

        /// <summary>
        /// Everything is inset by one pixel so the border drawn in Paint stays visible. For
        /// example, with a 400x300 client and 17 pixel scroll bars, the horizontal bar goes to
        /// (1,282) at 381x17, the vertical bar to (382,1) at 17x281, and the view to (1,1) at
        /// 381x281, which leaves the 17x17 corner at (382,282) that Paint fills.
        /// </summary>
        private void KüljendaJuhtijad()
        {
            var cSuurus = ClientSize;
            var nMinErinevus = 1;
            var nHoriKerijaKorgus = SystemInformation.HorizontalScrollBarHeight;
            var nVertKerijaLaius = SystemInformation.VerticalScrollBarWidth;

            m_cHoriKerija.SetBounds(
                nMinErinevus,
                cSuurus.Height - (nMinErinevus + nHoriKerijaKorgus),
                cSuurus.Width - (2 * nMinErinevus) - nVertKerijaLaius,
                nHoriKerijaKorgus);

            m_cVertKerija.SetBounds(
                cSuurus.Width - (nMinErinevus + nVertKerijaLaius),
                nMinErinevus,
                nVertKerijaLaius,
                cSuurus.Height - (2 * nMinErinevus) - nHoriKerijaKorgus);

            m_cVaade.SetBounds(
                nMinErinevus,
                nMinErinevus,
                cSuurus.Width - (2 * nMinErinevus) - nVertKerijaLaius,
                cSuurus.Height - (2 * nMinErinevus) - nHoriKerijaKorgus);
        }

        public void VärskendaJoonis()
        {
            VärskendaJoonis(m_nJoonisSuum);
        }

        /// <summary>
        /// Rebuilds the chart from the frame's current chart options and the selected card, draws
        /// it at 100 percent into a new bitmap, sets the scroll ranges for the zoomed size,
        /// repaints and takes focus. The zoom is a percentage and is stored even when the method
        /// returns early. A chart with no area returns before the bitmap is touched, so the
        /// previous picture and scroll ranges stay as they were.
        /// </summary>
        public void VärskendaJoonis(int nJoonisSuum)
        {
            m_nJoonisSuum = nJoonisSuum;
            var cJoonisObjekt = new JOONISOBJEKT(m_cRaam, true);

            m_JOONISOBJEKT = cJoonisObjekt;

            var cJoonisSuurus = cJoonisObjekt.AlgSuurus(m_cRaam.m_JOONISVALIKUD, m_ideValitudKaart);

            if (cJoonisSuurus.Width <= 0 || cJoonisSuurus.Height <= 0)
                return;

            // The old bitmap is freed before it is replaced; because of the constructor's
            // placeholder there is always one to free.
            m_bmJOONIS.Dispose();
            m_bmJOONIS = new Bitmap(cJoonisSuurus.Width, cJoonisSuurus.Height);

            var cGraafikaBmp = Graphics.FromImage(m_bmJOONIS);

            cJoonisObjekt.Joonista(cGraafikaBmp);

            m_cHoriKerija.LargeChange = 30;
            m_cHoriKerija.SmallChange = 15;
            m_cVertKerija.LargeChange = 30;
            m_cVertKerija.SmallChange = 15;

            var cBMPSuurus = m_bmJOONIS.Size;

            // Integer percent scaling: a 500x300 bitmap becomes 750x450 at 150 and 165x99 at 33.
            var cBMPSuurusZoom = new Size(
                cBMPSuurus.Width * m_nJoonisSuum / 100,
                cBMPSuurus.Height * m_nJoonisSuum / 100);

            var cVaadeSuurus = m_cVaade.ClientSize;

            // Scrolling is needed only when the zoomed chart plus both margins is wider than the
            // view. LargeChange is added because the highest value a scroll bar lets the user
            // reach is Maximum - LargeChange + 1. For example, with a 381 pixel view, a 750 pixel
            // chart and margins of 16, Maximum = 32 + 750 - 381 + 30 = 431, and the reachable
            // values run from 0 to 402, enough to bring the right margin into view.
            if (cVaadeSuurus.Width < (2 * m_cVaadeServ.Width) + cBMPSuurusZoom.Width)
            {
                m_cHoriKerija.Minimum = 0;
                m_cHoriKerija.Maximum = 2 * m_cVaadeServ.Width + cBMPSuurusZoom.Width - cVaadeSuurus.Width +
                                        m_cHoriKerija.LargeChange;
            }
            else
            {
                // When the chart fits, both limits are 0, so the bar's only value is 0 and the
                // chart is drawn from the top-left corner.
                m_cHoriKerija.Minimum = 0;
                m_cHoriKerija.Maximum = 0;
            }

            if (cVaadeSuurus.Height < (2 * m_cVaadeServ.Height) + cBMPSuurusZoom.Height)
            {
                m_cVertKerija.Minimum = 0;
                m_cVertKerija.Maximum = 2 * m_cVaadeServ.Height + cBMPSuurusZoom.Height - cVaadeSuurus.Height +
                                        m_cVertKerija.LargeChange;
            }
            else
            {
                m_cVertKerija.Minimum = 0;
                m_cVertKerija.Maximum = 0;
            }

            cGraafikaBmp.Dispose();

            // The repaint makes the new bitmap visible at once, and focus lets the arrow keys and
            // the wheel reach this control afterwards.
            VärskendaGraafika();

            Focus();
        }

        /// <summary>
        /// Paints straight onto the view through CreateGraphics instead of waiting for a Paint
        /// message, so scrolling shows up at once. Joonista draws into a buffer the size of the
        /// view, and one DrawImage copies it across to avoid flicker. The size check is needed
        /// because a Bitmap cannot have zero width or height.
        /// </summary>
        private void VärskendaGraafika()
        {
            if (m_cVaade.Width <= 0 || m_cVaade.Height <= 0)
                return;

            var cGraafika = m_cVaade.CreateGraphics();
            var cBuffer = new Bitmap(m_cVaade.Width, m_cVaade.Height);
            var cBufferGraafika = Graphics.FromImage(cBuffer);

            Joonista(cBufferGraafika);

            cGraafika.DrawImage(cBuffer, new Point(0, 0));

            cBufferGraafika.Dispose();
            cBuffer.Dispose();
            cGraafika.Dispose();
        }

        /// <summary>
        /// Draws the page and the bitmap zoomed and scrolled; the paint path and VärskendaGraafika's
        /// buffer both use it.
        /// </summary>
        public void Joonista(Graphics g)
        {
            var cBMPSuurus = m_bmJOONIS.Size;
            var cBMPSuurusZoom = new Size(
                cBMPSuurus.Width * m_nJoonisSuum / 100,
                cBMPSuurus.Height * m_nJoonisSuum / 100);

            // The order matters: workspace colour over the whole view, then the white page (zoomed
            // chart plus margins) shifted by the scroll values, then the chart inset by the
            // margin. With a horizontal value of 100, the page starts at x = -100 and the chart at
            // 16 - 100 = -84. The source rectangle is the whole bitmap, so DrawImage does the zoom
            // scaling.
            g.FillRectangle(SystemBrushes.AppWorkspace,
                new Rectangle(0, 0, m_cVaade.Width, m_cVaade.Height));
            g.FillRectangle(SystemBrushes.Window,
                new Rectangle(-m_cHoriKerija.Value, -m_cVertKerija.Value, cBMPSuurusZoom.Width + (2 * m_cVaadeServ.Width),
                    cBMPSuurusZoom.Height + (2 * m_cVaadeServ.Height)));
            g.DrawImage(m_bmJOONIS,
                new Rectangle(m_cVaadeServ.Width - m_cHoriKerija.Value, m_cVaadeServ.Height - m_cVertKerija.Value,
                    cBMPSuurusZoom.Width, cBMPSuurusZoom.Height),
                new Rectangle(0, 0, cBMPSuurus.Width, cBMPSuurus.Height),
                GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Hit tests with the same mapping Joonista uses: each active card's rectangle, kept in
        /// bitmap pixels, is scaled by the zoom and then shifted by margin minus scroll value. For
        /// example, a card at (200,50) sized 120x60, at zoom 50 with scroll values (10,0), becomes
        /// (100,25,60,30) and then (106,41,60,30), so a left click at (130,50) hits it. Only left
        /// clicks count, and the loop does not stop at the first card it hits.
        /// </summary>
        public void HiirAlla(MouseEventArgs e)
        {
            if (m_JOONISOBJEKT != null)
            {
                if (m_JOONISOBJEKT.m_arrKaartJoonis.Count > 0)
                {
                    for (var i = 0; i < m_JOONISOBJEKT.m_arrKaartJoonis.Count; i++)
                    {
                        var cKaart = m_JOONISOBJEKT.m_arrKaartJoonis[i];

                        if (cKaart.m_bAktiivne)
                        {
                            var cRaam = new Rectangle(cKaart.m_ptPos, cKaart.m_cSuurus);
                            var cRaamZoom = new Rectangle(
                                (cRaam.X * m_nJoonisSuum) / 100,
                                (cRaam.Y * m_nJoonisSuum) / 100,
                                (cRaam.Width * m_nJoonisSuum) / 100,
                                (cRaam.Height * m_nJoonisSuum) / 100);

                            var ptPos = new Point(
                                m_cVaadeServ.Width - m_cHoriKerija.Value,
                                m_cVaadeServ.Height - m_cVertKerija.Value);

                            cRaamZoom.Offset(ptPos);

                            if (cRaamZoom.Contains(e.Location) && (e.Button == MouseButtons.Left))
                            {
                                // In a double click, the first press arrives with Clicks 1 and
                                // selects the card; the second arrives with Clicks 2 and opens the
                                // card's person for editing before the chart view is shown again.
                                if (e.Clicks == 2)
                                {
                                    var isik = m_cRaam.TooIsik(cKaart.m_ISIK.m_IDE);
                                    m_cRaam.RedigeeriAruanneIsik(isik);

                                    m_cRaam.KuvaTegevus(VAATEAKEN.JOONIS);
                                }
                                else
                                {
                                    // A copy of the card's identifier becomes the selection, and
                                    // the rebuild passes it to AlgSuurus so the new chart reflects
                                    // it.
                                    m_ideValitudKaart = cKaart.m_ISIK.m_IDE.TooKoopia();
                                    VärskendaJoonis();
                                }
                            }
                        }
                    }
                }

                // Focus is taken even when no card was hit, so the keyboard keeps working after
                // any click on the chart.
                Focus();
            }
        }

        private RaamAken m_cRaam;
        private HScrollBar m_cHoriKerija;
        private VScrollBar m_cVertKerija;
        private JoonisVaade m_cVaade;
        /// <summary>
        /// The chart drawn at 100 percent during the last rebuild; zooming and scrolling only
        /// change how it is copied onto the view.
        /// </summary>
        private Bitmap m_bmJOONIS;
        private Size m_cVaadeServ;
        /// <summary>
        /// The chart object from the last rebuild; here it is used only for hit testing in
        /// HiirAlla.
        /// </summary>
        private JOONISOBJEKT m_JOONISOBJEKT;
        /// <summary>
        /// Zoom as a percentage, where 100 means the bitmap's own pixel size.
        /// </summary>
        private int m_nJoonisSuum;
        public IDE m_ideValitudKaart;
    }

    /// <summary>
    /// Layout record for one card in the chart: position and size in unscaled bitmap pixels, which
    /// is how HiirAlla reads them, plus links to related cards, the person shown, and flags and
    /// extra offsets. The constructor clears the flags and extra offsets; the references start as
    /// null.
    /// </summary>
    public class KAARTJOONIS
    {
        public KAARTJOONIS()
        {
            m_bAktiivne = false;
            m_bPerekonnaKaart = false;
            m_bEsimeneLaps = false;
            m_bViimaneLaps = false;
            m_bLapsKaart = false;
            m_nLisaLaius = 0;
            m_nLisaX = 0;
            m_nLisaKorgus = 0;
            m_nLisaY = 0;
            m_bOnLapsed = false;
        }

        /// <summary>
        /// Built from m_ptPos and m_cSuurus on every call, so the edge helpers below always match
        /// the current position and size. Right and Bottom are X + Width and Y + Height, one pixel
        /// past the card.
        /// </summary>
        public Rectangle TooRaam()
        {
            return new Rectangle(m_ptPos.X, m_ptPos.Y, m_cSuurus.Width, m_cSuurus.Height);
        }

        public int TooVasak()
        {
            return TooRaam().Left;
        }

        public int TooParem()
        {
            return TooRaam().Right;
        }

        public int TooÜla()
        {
            return TooRaam().Top;
        }

        public int TooAla()
        {
            return TooRaam().Bottom;
        }

        public int TooXkeskel()
        {
            var cRaam = TooRaam();
            // Integer halving: a card at x 10 with width 121 has its centre at 70.
            return cRaam.Left + (cRaam.Width / 2);
        }

        public int TooYkeskel()
        {
            var cRaam = TooRaam();
            return cRaam.Top + (cRaam.Height / 2);
        }

        /// <summary>
        /// Only cards with this flag set respond to clicks in HiirAlla.
        /// </summary>
        public bool m_bAktiivne;
        public Size m_cSuurus;
        public Point m_ptPos;

        public KAARTJOONIS m_cEmaVasakKaart;
        public KAARTJOONIS m_cEmaParemKaart;
        public int m_nLisaLaius;
        public int m_nLisaX;
        public int m_nLisaKorgus;
        public int m_nLisaY;

        public bool m_bPerekonnaKaart;

        public bool m_bEsimeneLaps;
        public bool m_bViimaneLaps;
        public bool m_bLapsKaart;

        public KAARTJOONIS m_cPartnerKaart;
        public KAARTJOONIS m_LapsKaart;

        public POOL m_POOL;
        public ISIK m_ISIK;

        public int m_nVeerg;
        public int m_nRida;
        public bool m_bOnLapsed;
    }
}
