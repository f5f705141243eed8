/*
 * A tree card that paints a dashed-bordered box. Once SätiIsik is called with a family, it adds
 * two text links and two small icons. A click on the first row's link or icon asks RaamAken to add
 * a son to that family; the second row does the same for a daughter. SätiIsik must run before any
 * click, because the handlers use the family it stores.
 */
using Sugupuu.juhtija;
using Sugupuu.objektid;
using Sugupuu.Properties;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sugupuu.sisuaken.puu
{
    public class LapsedKaart:PuuKaart
    {
        RaamAken m_cRaam;

        PuuÜmbris m_cPuuÜmbris;
        PEREKOND m_PEREKOND;

        /// <summary>
        /// Only sets bounds and hooks painting. The links and icons appear when SätiIsik is called.
        /// </summary>
        public LapsedKaart(Rectangle rAken, RaamAken raam)
        {
            this.SetBounds(rAken.X, rAken.Y, rAken.Width, rAken.Height);
            m_cRaam = raam;
            m_bLOODUD = true;
            this.Paint += new PaintEventHandler(LapsedKaart_Paint);
        }

        private void LapsedKaart_Paint(object sender, PaintEventArgs e)
        {
            Joonista(e.Graphics);
        }

        /// <summary>
        /// Stores the family and wrapper, then builds two rows, each with a text link at x=20 and a
        /// 14×14 icon at x=4. The second row starts at 3 + first text height + 6. The 1×1 bitmap
        /// exists only to get a Graphics for measuring and is disposed once both texts are
        /// measured.
        /// </summary>
        public void SätiIsik(PEREKOND perekond, PuuÜmbris cPuuÜmbris)
        {
            m_PEREKOND = perekond;
            m_cPuuÜmbris = cPuuÜmbris;

            Size client = this.ClientSize;

            Bitmap bitmap = new Bitmap(1, 1);
            Graphics g = Graphics.FromImage(bitmap);
            Font boldFont = new Font("Segoe UI", 10.0f, FontStyle.Underline);

            PealdisBoks cLisaPoeg = new PealdisBoks("Add son", Color.White, true, false);
            StringFormat strFmt = new StringFormat(StringFormat.GenericTypographic);
            strFmt.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
            // Width is capped at client width minus 8, so long text wraps into a taller box.
            SizeF ts = g.MeasureString("Add son", boldFont, client.Width - 8, strFmt);
            // Adding 1 makes up for the cast dropping the fraction of the measured size.
            cLisaPoeg.SetBounds(20, 3, (int)ts.Width + 1, (int)ts.Height + 1);
            this.Controls.Add(cLisaPoeg);

            PealdisBoks cLisaTytar = new PealdisBoks("Add daughter", Color.White, true, false);
            StringFormat strFmtb = new StringFormat(StringFormat.GenericTypographic);
            strFmtb.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
            SizeF tsb = g.MeasureString("Add daughter", boldFont, client.Width - 8, strFmtb);
            cLisaTytar.SetBounds(20, 3 + (int)ts.Height + 6, (int)tsb.Width + 1, (int)tsb.Height + 1);
            this.Controls.Add(cLisaTytar);
        
            PictureBox cPilt = new PictureBox();
            cPilt.Cursor = Cursors.Hand;
            cPilt.Image = Resources.lisaisa14;
            cPilt.SetBounds(4, 4, 14, 14);
            this.Controls.Add(cPilt);

            PictureBox cPilt2 = new PictureBox();
            cPilt2.Cursor = Cursors.Hand;
            cPilt2.Image = Resources.lisaema14;
            cPilt2.SetBounds(4, 4 + (int)ts.Height + 6, 14, 14);
            this.Controls.Add(cPilt2);

            g.Dispose();
            bitmap.Dispose();

            cPilt.Click += new EventHandler(CPilt1_Click);
            cLisaPoeg.Click += new EventHandler(CPilt1_Click);
            cPilt2.Click += new EventHandler(CPilt2_Click);
            cLisaTytar.Click += new EventHandler(CPilt2_Click);

            this.Invalidate();
        }

        /// <summary>
        /// Fills the client with the tree background colour, then fills the RaamAken.UmarRuut path
        /// with the window colour. Finally it draws a grey dashed border, 5 units on and 2 off.
        /// </summary>
        private void Joonista(Graphics g)
        {
            Size client = this.ClientSize;

            g.FillRectangle(new SolidBrush(m_cRaam.m_clPuuTagaplaan), new Rectangle(0, 0, client.Width, client.Height));

            // The border rectangle is one pixel smaller because a pen on x = width or y = height
            // would fall outside the drawable area.
            GraphicsPath raam = RaamAken.UmarRuut(new Rectangle(0, 0, client.Width - 1, client.Height - 1),0);
            GraphicsPath path2 = RaamAken.UmarRuut(new Rectangle(0, 0, client.Width, client.Height),0);

            g.FillPath(SystemBrushes.Window, path2);
            Pen cPen = new Pen(Color.FromArgb(92, 92, 92));
            cPen.DashPattern = new float[] { 5, 2 };
            g.DrawPath(cPen, raam);
        }

        private void CPilt2_Click(object sender, EventArgs e)
        {
            m_cRaam.LisaTütar(m_PEREKOND);
        }

        private void CPilt1_Click(object sender, EventArgs e)
        {
            m_cRaam.LisaPoeg(m_PEREKOND);
        }
    }
}
