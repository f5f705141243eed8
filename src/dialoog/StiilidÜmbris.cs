/*
 * Shows a scrollable preview of a drawing built from a RaamAken frame. VärskendaStiil renders the
 * whole drawing once into the offscreen bitmap m_bmJOONIS and sizes both scroll bars from how far
 * that bitmap overflows the view. Scroll bars, arrow keys and the mouse wheel then only move the
 * scroll values and redraw the visible part, copying the bitmap shifted by the negative scroll
 * values. StiilidVaade does no drawing itself: its Paint event calls back into the parent
 * StiilidÜmbris, so it works only as that control's child. Until VärskendaStiil succeeds the
 * bitmap is null and both drawing paths return without drawing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Sugupuu.sisuaken.joonis;

namespace Sugupuu.dialoog
{
    /// <summary>
    /// Joonised nähtavale nihutamine
    /// </summary>
    public class StiilidVaade : Control
    {
        public StiilidVaade()
        {
            // Painting is handed to the parent through an "as" cast, so the parent must be a
            // StiilidÜmbris.
            this.Paint += StiilidVaade_Paint;
            this.MouseDown += StiilidVaade_MouseDown;
        }

        void StiilidVaade_MouseDown(object sender, MouseEventArgs e)
        {
            // A click gives focus to the parent, so arrow keys and the wheel reach the parent's
            // KeyDown and MouseWheel handlers.
            this.Parent.Focus();
        }

        void StiilidVaade_Paint(object sender, PaintEventArgs e)
        {
            (this.Parent as StiilidÜmbris).Joonista(e.Graphics);
        }

    }

    /// <summary>
    /// Uuendamise kiirendamiseks vaate joonis paigutatakse eraldi 
    /// nähtavale nihutatavale joonisele ja sellele lisatakse
    /// joonise puuduvate osade tõukekerijad
    /// </summary>
    public class StiilidÜmbris : Control
    {
        private RaamAken m_cRaam;
        /// <summary>
        /// Full-size rendering of the current drawing; null until VärskendaStiil has produced a
        /// non-empty size.
        /// </summary>
        private Bitmap m_bmJOONIS;
        private StiilidVaade m_cVaade;
        private HScrollBar m_cHoriKerija;
        private VScrollBar m_cVertKerija;

        public StiilidÜmbris() : base()
        {
            m_bmJOONIS = null;

            m_cVaade = new StiilidVaade();
            m_cHoriKerija = new HScrollBar();
            m_cVertKerija = new VScrollBar();
            Controls.Add(m_cVaade);
            Controls.Add(m_cHoriKerija);
            Controls.Add(m_cVertKerija);

            Layout += StiilidÜmbris_Layout;
            Resize += StiilidÜmbris_Resize;
            KeyDown += StiilidÜmbris_KeyDown;
            m_cHoriKerija.Scroll += M_cHoriKerija_Scroll;
            m_cVertKerija.Scroll += M_cVertKerija_Scroll;
            MouseWheel += StiilidÜmbris_MouseWheel;
        }

        /// <summary>
        /// Delta is positive when the wheel rolls away from the user, so subtracting it scrolls
        /// toward the top; the result is clamped to 0..Maximum. Example: Value 50, Delta 120 gives
        /// -70, so Value becomes 0.
        /// </summary>
        void StiilidÜmbris_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                if (m_cVertKerija.Value - e.Delta > m_cVertKerija.Maximum)
                {
                    m_cVertKerija.Value = m_cVertKerija.Maximum;
                }
                else if (m_cVertKerija.Value - e.Delta < 0)
                {
                    m_cVertKerija.Value = 0;
                }
                else
                {
                    m_cVertKerija.Value -= e.Delta;
                }
                VärskendaGraafika();
            }
            catch { }
        }

        void M_cVertKerija_Scroll(object sender, ScrollEventArgs e)
        {
            VärskendaGraafika();
        }

        void M_cHoriKerija_Scroll(object sender, ScrollEventArgs e)
        {
            VärskendaGraafika();
        }

        void StiilidÜmbris_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    try
                    {
                        // Setting Value outside Minimum..Maximum throws, and the empty catch
                        // leaves the position unchanged at an edge. Example: Value 10 minus
                        // SmallChange 15 is -5, so nothing moves.
                        m_cVertKerija.Value -= m_cVertKerija.SmallChange;
                        VärskendaGraafika();
                    }
                    catch { }
                    break;
                case Keys.Down:
                    try
                    {
                        m_cVertKerija.Value += m_cVertKerija.SmallChange;
                        VärskendaGraafika();
                    }
                    catch { }
                    break;
                case Keys.Left:
                    try
                    {
                        m_cHoriKerija.Value -= m_cHoriKerija.SmallChange;
                        VärskendaGraafika();
                    }
                    catch { }
                    break;
                case Keys.Right:
                    try
                    {
                        m_cHoriKerija.Value += m_cHoriKerija.SmallChange;
                        VärskendaGraafika();
                    }
                    catch { }
                    break;
            }

        }

        /// <summary>
        /// Returning true keeps arrow keys from moving focus to another control, so KeyDown
        /// receives them.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            // Shift is masked off so Shift plus an arrow is also claimed as an input key.
            keyData &= ~Keys.Shift;
            switch (keyData)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 512; // WS_EX_CLIENTEDGE
                return cp;
            }
        }

        void StiilidÜmbris_Resize(object sender, EventArgs e)
        {
            KüljendaAknad();
        }

        void StiilidÜmbris_Layout(object sender, LayoutEventArgs e)
        {
            KüljendaAknad();
        }

        /// <summary>
        /// Paigutab alamaknad ja tõmbekerijad
        /// </summary>
        private void KüljendaAknad()
        {
            // The view fills the client area minus the bar thickness, the bars take the right and
            // bottom strips, and the bottom-right corner stays empty. Example: client 400x300 with
            // 17-pixel bars gives a 383x283 view, the horizontal bar at y 283 and the vertical bar
            // at x 383.
            Size cLyliSuurus = ClientSize;
            int nKeriläveLaius = SystemInformation.VerticalScrollBarWidth;
            int nKeriläveKõrgus = SystemInformation.HorizontalScrollBarHeight;
            m_cVaade.SetBounds(0, 0, cLyliSuurus.Width - nKeriläveLaius, cLyliSuurus.Height - nKeriläveKõrgus);
            m_cHoriKerija.SetBounds(0, cLyliSuurus.Height - nKeriläveKõrgus, cLyliSuurus.Width - nKeriläveLaius, nKeriläveKõrgus);
            m_cVertKerija.SetBounds(cLyliSuurus.Width - nKeriläveLaius, 0, nKeriläveLaius, cLyliSuurus.Height - nKeriläveKõrgus);
        }

        /// <summary>
        /// Koostab joonise uueks vaateks
        /// </summary>
        public void VärskendaStiil(RaamAken raam, Sugupuu.objektid.JOONISVALIKUD JoonisValikud)
        {
            m_cRaam = raam;
            JOONISOBJEKT cJoonis = new JOONISOBJEKT(m_cRaam, false);
            cJoonis.m_bPiiratud = true;
            // An empty or negative size returns at once and keeps the previous bitmap and scroll
            // ranges.
            Size cJoonisSuurus = cJoonis.AlgSuurus(JoonisValikud, m_cRaam.m_ideValitud);
            if (cJoonisSuurus.Width <= 0 || cJoonisSuurus.Height <= 0)
                return;
            m_bmJOONIS = new Bitmap(cJoonisSuurus.Width, cJoonisSuurus.Height);
            Graphics g = Graphics.FromImage(m_bmJOONIS);
            cJoonis.Joonista(g);
            m_cHoriKerija.LargeChange = 30;
            m_cHoriKerija.SmallChange = 15;
            m_cVertKerija.LargeChange = 30;
            m_cVertKerija.SmallChange = 15;
            // Suuruste määramine
            Size cVaate = m_cVaade.ClientSize;
            if (cVaate.Width < cJoonisSuurus.Width)
            {
                m_cHoriKerija.Minimum = 0;
                // LargeChange is added because a WinForms scroll bar only lets the user reach
                // Maximum - LargeChange + 1. Example: drawing width 1000 and view width 383 give
                // Maximum 647, so the bar reaches 618.
                m_cHoriKerija.Maximum = cJoonisSuurus.Width - cVaate.Width + m_cHoriKerija.LargeChange;
            }
            else
            {
                m_cHoriKerija.Minimum = 0;
                // The drawing fits in this direction, so a 0..0 range pins the offset at 0.
                m_cHoriKerija.Maximum = 0;
            }
            if (cVaate.Height < cJoonisSuurus.Height)
            {
                m_cVertKerija.Minimum = 0;
                m_cVertKerija.Maximum = cJoonisSuurus.Height - cVaate.Height + m_cVertKerija.LargeChange;
            }
            else
            {
                m_cVertKerija.Minimum = 0;
                m_cVertKerija.Maximum = 0;
            }
            g.Dispose();
            VärskendaGraafika();
            // Focus is taken so arrow keys work without a click first.
            this.Focus();
        }

        /// <summary>
        /// Vajadusel joonistab joonise uuesti nähtavale
        /// </summary>
        private void VärskendaGraafika()
        {
            if (m_bmJOONIS == null)
                return;
            // Draws straight onto the view outside a Paint event: the frame is built in a
            // view-sized temporary bitmap (background, then the shifted drawing) and copied in one
            // call, and all three objects are disposed afterwards.
            Graphics g = m_cVaade.CreateGraphics();
            Size cJoonisuurus = m_bmJOONIS.Size;
            Bitmap cBitmap = new Bitmap(m_cVaade.Width, m_cVaade.Height);
            Graphics cJoonisele = Graphics.FromImage(cBitmap);
            cJoonisele.FillRectangle(SystemBrushes.Window, m_cVaade.ClientRectangle);
            // Scroll values 100 and 40 put drawing pixel (100,40) at the view's top-left corner.
            cJoonisele.DrawImage(m_bmJOONIS, new Rectangle(-m_cHoriKerija.Value, -m_cVertKerija.Value, cJoonisuurus.Width, cJoonisuurus.Height),
                    new Rectangle(0, 0, cJoonisuurus.Width, cJoonisuurus.Height), GraphicsUnit.Pixel);
            g.DrawImage(cBitmap, new Point(0, 0));
            cJoonisele.Dispose();
            cBitmap.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Vaade joonistab enda
        /// </summary>
        /// <param name="g"></param>
        public void Joonista(Graphics g)
        { 
            // Called from the view's Paint event: it draws directly onto the Graphics it is given,
            // with the same offset as VärskendaGraafika.
            if (m_bmJOONIS == null)
                return;
            g.FillRectangle(SystemBrushes.Window, m_cVaade.ClientRectangle);
            g.DrawImage(m_bmJOONIS, new Point(-m_cHoriKerija.Value, -m_cVertKerija.Value));
        }
    }
}
