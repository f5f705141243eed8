/*
 * Shows the first stored address of a person on a scrollable tab page that it draws itself. Each
 * non-empty field gets one label and one wrapped value. Layout and Resize call KüljendaAknad,
 * which places the scroll bar and the value column at x 120 and then calls ArvutaKõrgus to measure
 * the rows off-screen and set the scroll range. Joonista paints the rows shifted up by the scroll
 * bar's Value, and wheel or scroll-bar movement just changes that Value and repaints.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Sugupuu.objektid;

namespace Sugupuu.info
{
	public class KontaktAndmedAken : TabPage
	{
		/// <summary>
		/// Its Value is the pixel offset by which the drawn rows are moved up.
		/// </summary>
		private VScrollBar m_cVertKerija;
		private RaamAken m_cRaam;
		private Font m_fKiri;
		private int m_nTekstiAlgusX;
		private int m_nTekstiLaius;
		private int m_nTekstiVahe;
		private ISIK m_ISIK;

		public KontaktAndmedAken(RaamAken raam, ISIK isik)
		{
			m_cRaam = raam;
			m_ISIK = isik;

			m_cVertKerija = new VScrollBar();
			this.Controls.Add(m_cVertKerija);

			m_fKiri = new System.Drawing.Font("Segoe UI", 10.0f);

			// Sündmused.
			this.Layout += ÜldineAken_Layout;
			this.Resize += ÜldineAken_Resize;
			this.Paint += KontaktAndmedAken_Paint;
			m_cVertKerija.Scroll += M_cVertKerija_Scroll;
			this.MouseWheel += KontaktAndmedAken_MouseWheel;
		}

		/// <summary>
		/// Moves the offset by a quarter of the wheel delta and clamps it between Minimum and
		/// Maximum. One notch down, with a delta of -120, adds 30.
		/// </summary>
		private void KontaktAndmedAken_MouseWheel(object sender, MouseEventArgs e)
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
			// Repaint at the new offset. Setting Handled on the wheel arguments then stops default
			// processing of the same message.
			this.Invalidate();
			((HandledMouseEventArgs)e).Handled = true;
		}

		private void M_cVertKerija_Scroll(object sender, ScrollEventArgs e)
		{
			this.Invalidate();
		}

		private void KontaktAndmedAken_Paint(object sender, PaintEventArgs e)
		{
			Joonista(e.Graphics);
		}

		/// <summary>
		/// Only entry 0 of m_arrAADRESS is read, so the list must hold at least one address. The
		/// six fields are drawn in a fixed order, and each one is skipped when empty.
		/// </summary>
		private void Joonista(Graphics g)
		{
			Size sSuurus = this.ClientSize;
			// The text area ends where the scroll bar starts, and the clip keeps text out of the
			// bar's strip.
			sSuurus.Width -= m_cVertKerija.Width;

			System.Drawing.Drawing2D.GraphicsPath gpKuju = new System.Drawing.Drawing2D.GraphicsPath();
			gpKuju.AddRectangle(new Rectangle(0, 0, sSuurus.Width, sSuurus.Height));
			g.SetClip(gpKuju);

			g.FillRectangle(SystemBrushes.Window, new Rectangle(0, 0, sSuurus.Width, sSuurus.Height));

			// Rows above the visible top get a negative y and are clipped.
			int nPosY = -m_cVertKerija.Value;
			string sTekst;
			SizeF sfBox = new SizeF();

			if (m_ISIK.m_arrAADRESS[0].m_strAadress != "")
			{
				sTekst = m_ISIK.m_arrAADRESS[0].m_strAadress;
				g.DrawString("Address:", m_fKiri, SystemBrushes.WindowText, new Point(0, nPosY));
				// The height is measured at the value column's width so that wrapped lines push
				// the next row down. A height of 35.2 becomes 35 + 1 + 2 = 38.
				sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
				g.DrawString(sTekst, m_fKiri, SystemBrushes.WindowText, new Rectangle(m_nTekstiAlgusX, nPosY, m_nTekstiLaius, (int)sfBox.Height + 1));
				nPosY += (int)sfBox.Height + 1 + m_nTekstiVahe;
			}

			if (m_ISIK.m_arrAADRESS[0].m_strAadress2 != "")
			{
				sTekst = m_ISIK.m_arrAADRESS[0].m_strAadress2;
				g.DrawString("Address 2:", m_fKiri, SystemBrushes.WindowText, new Point(0, nPosY));
				sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
				g.DrawString(sTekst, m_fKiri, SystemBrushes.WindowText, new Rectangle(m_nTekstiAlgusX, nPosY, m_nTekstiLaius, (int)sfBox.Height + 1));
				nPosY += (int)sfBox.Height + 1 + m_nTekstiVahe;
			}

			if (m_ISIK.m_arrAADRESS[0].m_strLinn != "")
			{
				sTekst = m_ISIK.m_arrAADRESS[0].m_strLinn;
				g.DrawString("City:", m_fKiri, SystemBrushes.WindowText, new Point(0, nPosY));
				sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
				g.DrawString(sTekst, m_fKiri, SystemBrushes.WindowText, new Rectangle(m_nTekstiAlgusX, nPosY, m_nTekstiLaius, (int)sfBox.Height + 1));
				nPosY += (int)sfBox.Height + 1 + m_nTekstiVahe;
			}

			if (m_ISIK.m_arrAADRESS[0].m_strMaakond != "")
			{
				sTekst = m_ISIK.m_arrAADRESS[0].m_strMaakond;
				g.DrawString("State:", m_fKiri, SystemBrushes.WindowText, new Point(0, nPosY));
				sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
				g.DrawString(sTekst, m_fKiri, SystemBrushes.WindowText, new Rectangle(m_nTekstiAlgusX, nPosY, m_nTekstiLaius, (int)sfBox.Height + 1));
				nPosY += (int)sfBox.Height + 1 + m_nTekstiVahe;
			}

			if (m_ISIK.m_arrAADRESS[0].m_strPostiindeks != "")
			{
				sTekst = m_ISIK.m_arrAADRESS[0].m_strPostiindeks;
				g.DrawString("Postal code:", m_fKiri, SystemBrushes.WindowText, new Point(0, nPosY));
				sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
				g.DrawString(sTekst, m_fKiri, SystemBrushes.WindowText, new Rectangle(m_nTekstiAlgusX, nPosY, m_nTekstiLaius, (int)sfBox.Height + 1));
				nPosY += (int)sfBox.Height + 1 + m_nTekstiVahe;
			}

			if (m_ISIK.m_arrAADRESS[0].m_strMaa != "")
			{
				sTekst = m_ISIK.m_arrAADRESS[0].m_strMaa;
				g.DrawString("Country:", m_fKiri, SystemBrushes.WindowText, new Point(0, nPosY));
				sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
				g.DrawString(sTekst, m_fKiri, SystemBrushes.WindowText, new Rectangle(m_nTekstiAlgusX, nPosY, m_nTekstiLaius, (int)sfBox.Height + 1));
				nPosY += (int)sfBox.Height + 1 + m_nTekstiVahe;
			}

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
		/// Sets the column geometry before calling ArvutaKõrgus, because the measurements depend on
		/// the width.
		/// </summary>
		private void KüljendaAknad()
		{
			Size sSuurus = this.ClientSize;

			m_cVertKerija.SetBounds(sSuurus.Width - SystemInformation.VerticalScrollBarWidth, 0, SystemInformation.VerticalScrollBarWidth, sSuurus.Height);

			m_nTekstiAlgusX = 120;
			// If the page is 400 wide and the bar is 17 wide, values get 400 - 137 = 263 pixels.
			m_nTekstiLaius = sSuurus.Width - (m_nTekstiAlgusX + m_cVertKerija.Width);
			m_nTekstiVahe = 2;
			ArvutaKõrgus();
		}

		/// <summary>
		/// Must test the same six fields in the same way as Joonista, so that the summed height
		/// equals the drawn height.
		/// </summary>
		private void ArvutaKõrgus()
		{
			int nLoendur = 0;

			string sTekst;
			SizeF sfBox = new SizeF();

			// A throwaway 1x1 bitmap provides a Graphics for measuring outside of painting.
			Bitmap myBitmap = new Bitmap(1, 1);  // Vajame Graphics objekti joon.
			Graphics g = Graphics.FromImage(myBitmap);

			if (m_ISIK.m_arrAADRESS[0].m_strAadress != "")
			{
				sTekst = m_ISIK.m_arrAADRESS[0].m_strAadress;
				sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
				nLoendur += (int)sfBox.Height + 1 + m_nTekstiVahe;
			}

			if (m_ISIK.m_arrAADRESS[0].m_strAadress2 != "")
			{
				sTekst = m_ISIK.m_arrAADRESS[0].m_strAadress2;
				sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
				nLoendur += (int)sfBox.Height + 1 + m_nTekstiVahe;
			}

			if (m_ISIK.m_arrAADRESS[0].m_strLinn != "")
			{
				sTekst = m_ISIK.m_arrAADRESS[0].m_strLinn;
				sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
				nLoendur += (int)sfBox.Height + 1 + m_nTekstiVahe;
			}

			if (m_ISIK.m_arrAADRESS[0].m_strMaakond != "")
			{
				sTekst = m_ISIK.m_arrAADRESS[0].m_strMaakond;
				sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
				nLoendur += (int)sfBox.Height + 1 + m_nTekstiVahe;
			}

			if (m_ISIK.m_arrAADRESS[0].m_strPostiindeks != "")
			{
				sTekst = m_ISIK.m_arrAADRESS[0].m_strPostiindeks;
				sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
				nLoendur += (int)sfBox.Height + 1 + m_nTekstiVahe;
			}

			if (m_ISIK.m_arrAADRESS[0].m_strMaa != "")
			{
				sTekst = m_ISIK.m_arrAADRESS[0].m_strMaa;
				sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
				nLoendur += (int)sfBox.Height + 1 + m_nTekstiVahe;
			}

			g.Dispose();
			myBitmap.Dispose();

			m_cVertKerija.Minimum = 0;
			m_cVertKerija.SmallChange = 15;
			m_cVertKerija.LargeChange = 30;

			Size sSuurus = this.ClientSize;
			// LargeChange is added because the scroll bar's own controls stop at Maximum -
			// LargeChange + 1. With 320 pixels of content on a 300-high page, Maximum is 50 and
			// the thumb reaches 21. Content that fits gets Maximum 0.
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
