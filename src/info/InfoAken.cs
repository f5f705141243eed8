/*
 * Shows one person's physical details and their list of fact records on a scrollable tab page that
 * it draws itself. Each row has a label at the left edge and a value that wraps inside a column
 * starting at x 120. A value that is empty gets no row. Layout and Resize call KüljendaAknad,
 * which places the scroll bar, sets the column geometry and then has ArvutaKõrgus measure the same
 * rows off-screen to size the scroll range. Paint calls Joonista, which draws the rows shifted up
 * by the scroll bar's Value. Wheel and scroll-bar movement only change that Value and repaint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Sugupuu.objektid;

namespace Sugupuu.info
{
	public class InfoAken : TabPage
	{
		/// <summary>
		/// Its Value is the number of pixels the content is shifted upward, and Joonista starts
		/// drawing at minus this value.
		/// </summary>
		private VScrollBar m_cVertKerija;
		private RaamAken m_cRaam;
		/// <summary>
		/// Joonista draws with this font and ArvutaKõrgus measures with it, so their two height
		/// totals agree only while they share it.
		/// </summary>
		private Font m_fKiri;
		private int m_nTekstiAlgusX;
		private int m_nTekstiLaius; 
		private int m_nTekstiVahe; 
		private ISIK  m_ISIK;

		public InfoAken(RaamAken raam, ISIK isik)
		{
			m_cRaam = raam;
			m_ISIK = isik;

			m_cVertKerija = new VScrollBar();
			this.Controls.Add(m_cVertKerija);

			m_fKiri = new System.Drawing.Font("Segoe UI", 10.0f);

			// Sündmused.
			this.Layout += ÜldineAken_Layout;
			this.Resize += ÜldineAken_Resize;
			this.Paint += InfoAken_Paint;
			m_cVertKerija.Scroll += M_cVertKerija_Scroll;
			this.MouseWheel += InfoAken_MouseWheel;
		}

		/// <summary>
		/// Scrolls by a quarter of the wheel delta, keeps the result within the scroll bar's range,
		/// then repaints. A typical notch up has a delta of 120, which moves Value back by 30
		/// pixels. From Value 10 that gives -20, which is clamped to Minimum 0.
		/// </summary>
		private void InfoAken_MouseWheel(object sender, MouseEventArgs e)
		{
			int nUusVal = m_cVertKerija.Value - e.Delta / 4;
			if (nUusVal < m_cVertKerija.Minimum)
			{
				m_cVertKerija.Value = m_cVertKerija.Minimum;
			}
			else if (nUusVal > m_cVertKerija.Maximum)
			{
				m_cVertKerija.Value = m_cVertKerija.Maximum;
			}
			else
			{
				m_cVertKerija.Value = nUusVal;
			}
			// Repaint at the new offset. The cast that follows relies on WinForms passing
			// HandledMouseEventArgs for wheel events, and setting Handled stops the default wheel
			// processing from acting on the same message.
			this.Invalidate();
			((HandledMouseEventArgs)e).Handled = true;
		}

		private void M_cVertKerija_Scroll(object sender, ScrollEventArgs e)
		{
			this.Invalidate();
		}

		private void InfoAken_Paint(object sender, PaintEventArgs e)
		{
			Joonista(e.Graphics);
		}

		/// <summary>
		/// Draws each non-empty row from top to bottom, moving nPosY down by each value's wrapped
		/// height. The rows and their conditions must stay the same as in ArvutaKõrgus, or the
		/// scroll range will not match what is drawn.
		/// </summary>
		private void Joonista(Graphics g)
		{
			Size sSuurus = this.ClientSize;
			// Leaves out the scroll bar's strip so that wide text is not painted underneath it.
			sSuurus.Width -= m_cVertKerija.Width;

			System.Drawing.Drawing2D.GraphicsPath gpKuju = new System.Drawing.Drawing2D.GraphicsPath();
			gpKuju.AddRectangle(new Rectangle(0, 0, sSuurus.Width, sSuurus.Height));
			g.SetClip(gpKuju);

			g.FillRectangle(SystemBrushes.Window, new Rectangle(0, 0, sSuurus.Width, sSuurus.Height));

			// Starts above the top edge by the scroll offset, and rows with a negative y are
			// clipped away.
			int nPosY = -m_cVertKerija.Value;
			string sTekst;
			SizeF sfBox = new SizeF();

			if (m_ISIK.m_FÜÜSILINE.m_strPikkus != "")
			{
				sTekst = m_ISIK.m_FÜÜSILINE.m_strPikkus;
				g.DrawString("Length:", m_fKiri, SystemBrushes.WindowText, new Point(0, nPosY));
				// Measuring against the column width gives the wrapped height, so a long value
				// spans several lines and pushes later rows down. For example, a measured height
				// of 17.6 truncates to 17, then adds 1 and the 2-pixel gap, so the next row starts
				// 20 pixels lower.
				sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
				g.DrawString(sTekst, m_fKiri, SystemBrushes.WindowText, new Rectangle(m_nTekstiAlgusX, nPosY, m_nTekstiLaius, (int)sfBox.Height + 1));
				nPosY += (int)sfBox.Height + 1 + m_nTekstiVahe;
			}

			if (m_ISIK.m_FÜÜSILINE.m_strKaal != "")
			{
				sTekst = m_ISIK.m_FÜÜSILINE.m_strKaal;
				g.DrawString("Weight:", m_fKiri, SystemBrushes.WindowText, new Point(0, nPosY));
				sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
				g.DrawString(sTekst, m_fKiri, SystemBrushes.WindowText, new Rectangle(m_nTekstiAlgusX, nPosY, m_nTekstiLaius, (int)sfBox.Height + 1));
				nPosY += (int)sfBox.Height + 1 + m_nTekstiVahe;
			}

			if (m_ISIK.m_FÜÜSILINE.m_strJuusteVärv != "")
			{
				sTekst = m_ISIK.m_FÜÜSILINE.m_strJuusteVärv;
				g.DrawString("Hair color:", m_fKiri, SystemBrushes.WindowText, new Point(0, nPosY));
				sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
				g.DrawString(sTekst, m_fKiri, SystemBrushes.WindowText, new Rectangle(m_nTekstiAlgusX, nPosY, m_nTekstiLaius, (int)sfBox.Height + 1));
				nPosY += (int)sfBox.Height + 1 + m_nTekstiVahe;
			}

			if (m_ISIK.m_FÜÜSILINE.m_strSilmadeVärv != "")
			{
				sTekst = m_ISIK.m_FÜÜSILINE.m_strSilmadeVärv;
				g.DrawString("Eye color:", m_fKiri, SystemBrushes.WindowText, new Point(0, nPosY));
				sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
				g.DrawString(sTekst, m_fKiri, SystemBrushes.WindowText, new Rectangle(m_nTekstiAlgusX, nPosY, m_nTekstiLaius, (int)sfBox.Height + 1));
				nPosY += (int)sfBox.Height + 1 + m_nTekstiVahe;
			}

			if (m_ISIK.m_FÜÜSILINE.m_strKirjeldus != "")
			{
				sTekst = m_ISIK.m_FÜÜSILINE.m_strKirjeldus;
				g.DrawString("Description:", m_fKiri, SystemBrushes.WindowText, new Point(0, nPosY));
				sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
				g.DrawString(sTekst, m_fKiri, SystemBrushes.WindowText, new Rectangle(m_nTekstiAlgusX, nPosY, m_nTekstiLaius, (int)sfBox.Height + 1));
				nPosY += (int)sfBox.Height + 1 + m_nTekstiVahe;
			}

			if (m_ISIK.m_FÜÜSILINE.m_strTervis != "")
			{
				sTekst = m_ISIK.m_FÜÜSILINE.m_strTervis;
				g.DrawString("Health:", m_fKiri, SystemBrushes.WindowText, new Point(0, nPosY));
				sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
				g.DrawString(sTekst, m_fKiri, SystemBrushes.WindowText, new Rectangle(m_nTekstiAlgusX, nPosY, m_nTekstiLaius, (int)sfBox.Height + 1));
				nPosY += (int)sfBox.Height + 1 + m_nTekstiVahe;
			}

			// Each non-null fact adds a header row with its type, then one row for each non-empty
			// date, place, reason, description and age. The header row appears even when the type
			// is empty, and null entries take no space.
			for (int i = 0; i < m_ISIK.m_arrFAKT.Count; i++)
			{
				FAKT fFakt = m_ISIK.m_arrFAKT[i];

				if (fFakt != null)
				{
					sTekst = fFakt.m_strTüüp;
					g.DrawString(sTekst + ":", m_fKiri, SystemBrushes.WindowText, new Point(0, nPosY));
					// The header is measured without its colon and against the value column's
					// width, the same way ArvutaKõrgus measures it, which keeps the two totals
					// equal.
					sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
					nPosY += (int)sfBox.Height + 1 + m_nTekstiVahe;

					if (fFakt.m_strKuupäev != "")
					{
						sTekst = fFakt.m_strKuupäev;
						g.DrawString("Date:", m_fKiri, SystemBrushes.WindowText, new Point(0, nPosY));
						sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
						g.DrawString(sTekst, m_fKiri, SystemBrushes.WindowText, new Rectangle(m_nTekstiAlgusX, nPosY, m_nTekstiLaius, (int)sfBox.Height + 1));
						nPosY += (int)sfBox.Height + 1 + m_nTekstiVahe;
					}

					if (fFakt.m_strKoht != "")
					{
						sTekst = fFakt.m_strKoht;
						g.DrawString("Place:", m_fKiri, SystemBrushes.WindowText, new Point(0, nPosY));
						sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
						g.DrawString(sTekst, m_fKiri, SystemBrushes.WindowText, new Rectangle(m_nTekstiAlgusX, nPosY, m_nTekstiLaius, (int)sfBox.Height + 1));
						nPosY += (int)sfBox.Height + 1 + m_nTekstiVahe;
					}

					if (fFakt.m_strPõhjus != "")
					{
						sTekst = fFakt.m_strPõhjus;
						g.DrawString("The reason:", m_fKiri, SystemBrushes.WindowText, new Point(0, nPosY));
						sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
						g.DrawString(sTekst, m_fKiri, SystemBrushes.WindowText, new Rectangle(m_nTekstiAlgusX, nPosY, m_nTekstiLaius, (int)sfBox.Height + 1));
						nPosY += (int)sfBox.Height + 1 + m_nTekstiVahe;
					}

					if (fFakt.m_strKirjeldus != "")
					{
						sTekst = fFakt.m_strKirjeldus;
						g.DrawString("Description:", m_fKiri, SystemBrushes.WindowText, new Point(0, nPosY));
						sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
						g.DrawString(sTekst, m_fKiri, SystemBrushes.WindowText, new Rectangle(m_nTekstiAlgusX, nPosY, m_nTekstiLaius, (int)sfBox.Height + 1));
						nPosY += (int)sfBox.Height + 1 + m_nTekstiVahe;
					}

					if (fFakt.m_strVanus != "")
					{
						sTekst = fFakt.m_strVanus;
						g.DrawString("Age:", m_fKiri, SystemBrushes.WindowText, new Point(0, nPosY));
						sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
						g.DrawString(sTekst, m_fKiri, SystemBrushes.WindowText, new Rectangle(m_nTekstiAlgusX, nPosY, m_nTekstiLaius, (int)sfBox.Height + 1));
						nPosY += (int)sfBox.Height + 1 + m_nTekstiVahe;
					}
				}
			}

			// Removes the clip so later drawing on this Graphics is not confined to the text area.
			g.ResetClip();
		}

		private void ÜldineAken_Resize(object sender, EventArgs e)
		{
			KüljendaAknad();
		}

		private void ÜldineAken_Layout(object sender, LayoutEventArgs e)
		{
			KüljendaAknad();
		}

		/// <summary>
		/// Recomputes the geometry for the current client size and then the scroll range. The width
		/// must be set first, because ArvutaKõrgus measures with it.
		/// </summary>
		private void KüljendaAknad()
		{
			Size sSuurus = this.ClientSize;

			// Pins the scroll bar to the right edge at the system's standard width and full
			// height.
			m_cVertKerija.SetBounds(sSuurus.Width - SystemInformation.VerticalScrollBarWidth, 0, SystemInformation.VerticalScrollBarWidth, sSuurus.Height);

			m_nTekstiAlgusX = 120;
			// The value column gets the space right of x 120 and left of the scroll bar. A
			// 400-pixel-wide page with a 17-pixel bar leaves 263.
			m_nTekstiLaius = sSuurus.Width - (m_nTekstiAlgusX + m_cVertKerija.Width);
			m_nTekstiVahe = 2;
			ArvutaKõrgus();
		}

		/// <summary>
		/// Adds up the same row heights that Joonista produces, without drawing anything, and turns
		/// the total into the scroll bar's Maximum.
		/// </summary>
		private void ArvutaKõrgus()
		{
			int nLoendur = 0;

			string sTekst;
			SizeF sfBox = new SizeF();

			// A 1x1 bitmap supplies a Graphics for measuring outside a paint event. Both are
			// disposed once the total is known.
			Bitmap myBitmap = new Bitmap(1, 1);  // Vajame Graphics objekti joon.
			Graphics g = Graphics.FromImage(myBitmap);

			if (m_ISIK.m_FÜÜSILINE.m_strPikkus != "")
			{
				sTekst = m_ISIK.m_FÜÜSILINE.m_strPikkus;
				sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
				nLoendur += (int)sfBox.Height + 1 + m_nTekstiVahe;
			}

			if (m_ISIK.m_FÜÜSILINE.m_strKaal != "")
			{
				sTekst = m_ISIK.m_FÜÜSILINE.m_strKaal;
				sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
				nLoendur += (int)sfBox.Height + 1 + m_nTekstiVahe;
			}

			if (m_ISIK.m_FÜÜSILINE.m_strJuusteVärv != "")
			{
				sTekst = m_ISIK.m_FÜÜSILINE.m_strJuusteVärv;
				sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
				nLoendur += (int)sfBox.Height + 1 + m_nTekstiVahe;
			}

			if (m_ISIK.m_FÜÜSILINE.m_strSilmadeVärv != "")
			{
				sTekst = m_ISIK.m_FÜÜSILINE.m_strSilmadeVärv;
				sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
				nLoendur += (int)sfBox.Height + 1 + m_nTekstiVahe;
			}

			if (m_ISIK.m_FÜÜSILINE.m_strKirjeldus != "")
			{
				sTekst = m_ISIK.m_FÜÜSILINE.m_strKirjeldus;
				sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
				nLoendur += (int)sfBox.Height + 1 + m_nTekstiVahe;
			}

			if (m_ISIK.m_FÜÜSILINE.m_strTervis != "")
			{
				sTekst = m_ISIK.m_FÜÜSILINE.m_strTervis;
				sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
				nLoendur += (int)sfBox.Height + 1 + m_nTekstiVahe;
			}

			// Facts are counted as in Joonista: a header for each non-null entry, then one row for
			// each non-empty field.
			for (int i = 0; i < m_ISIK.m_arrFAKT.Count; i++)
			{
				FAKT fFakt = m_ISIK.m_arrFAKT[i];

				if (fFakt != null)
				{
					sTekst = fFakt.m_strTüüp;
					sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
					nLoendur += (int)sfBox.Height + 1 + m_nTekstiVahe;

					if (fFakt.m_strKuupäev != "")
					{
						sTekst = fFakt.m_strKuupäev;
						sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
						nLoendur += (int)sfBox.Height + 1 + m_nTekstiVahe;
					}

					if (fFakt.m_strKoht != "")
					{
						sTekst = fFakt.m_strKoht;
						sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
						nLoendur += (int)sfBox.Height + 1 + m_nTekstiVahe;
					}

					if (fFakt.m_strPõhjus != "")
					{
						sTekst = fFakt.m_strPõhjus;
						sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
						nLoendur += (int)sfBox.Height + 1 + m_nTekstiVahe;
					}

					if (fFakt.m_strKirjeldus != "")
					{
						sTekst = fFakt.m_strKirjeldus;
						sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
						nLoendur += (int)sfBox.Height + 1 + m_nTekstiVahe;
					}

					if (fFakt.m_strVanus != "")
					{
						sTekst = fFakt.m_strVanus;
						sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
						nLoendur += (int)sfBox.Height + 1 + m_nTekstiVahe;
					}
				}
			}

			g.Dispose();
			myBitmap.Dispose();

			m_cVertKerija.Minimum = 0;
			m_cVertKerija.SmallChange = 15;
			m_cVertKerija.LargeChange = 30;

			Size sSuurus = this.ClientSize;
			// The scroll bar's own arrows, track and thumb stop at Maximum - LargeChange + 1, so
			// LargeChange is added back here. With 500 pixels of content on a 300-pixel-high page,
			// Maximum is 230 and the thumb reaches 201. When everything fits, Maximum 0 leaves no
			// room to scroll.
			if (sSuurus.Height < nLoendur)
			{
				m_cVertKerija.Maximum = nLoendur - sSuurus.Height + m_cVertKerija.LargeChange;
			}
			else
			{
				m_cVertKerija.Maximum = 0;
			}

			this.Invalidate();
		}
	}
}
