/*
 * Shows a person's first notes text as one wrapped block on a scrollable tab page that it draws
 * itself. KüljendaAknad sizes the text to the width left of the scroll bar. ArvutaKõrgus then
 * measures the block to set the scroll range, and Joonista paints it shifted up by the scroll
 * bar's Value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Sugupuu.objektid;

namespace Sugupuu.info
{
	public class MärkmedAken : TabPage
	{
		private VScrollBar m_cVertKerija;
		private RaamAken m_cRaam;
		private Font m_fKiri;
		private int m_nTekstiAlgusX;
		private int m_nTekstiLaius;
		private int m_nTekstiVahe;
		private ISIK m_ISIK;

		public MärkmedAken(RaamAken raam, ISIK isik)
		{
			m_cRaam = raam;
			m_ISIK = isik;

			m_cVertKerija = new VScrollBar();
			this.Controls.Add(m_cVertKerija);

			m_fKiri = new System.Drawing.Font("Segoe UI", 10.0f);

			// Sündmused.
			this.Layout += ÜldineAken_Layout;
			this.Resize += ÜldineAken_Resize;
			this.Paint += MärkmedAken_Paint;
			m_cVertKerija.Scroll += M_cVertKerija_Scroll;
			this.MouseWheel += MärkmedAken_MouseWheel;
		}

		/// <summary>
		/// A quarter of the wheel delta moves the offset, clamped to the scroll range, and then
		/// marks the event handled.
		/// </summary>
		private void MärkmedAken_MouseWheel(object sender, MouseEventArgs e)
		{
			int nUusVal = m_cVertKerija.Value - e.Delta / 4;
			if(nUusVal < m_cVertKerija.Minimum)
			{
				m_cVertKerija.Value = m_cVertKerija.Minimum;
			}
			else if(nUusVal > m_cVertKerija.Maximum)
			{
				m_cVertKerija.Value = m_cVertKerija.Maximum;
			}
			else
			{
				m_cVertKerija.Value = nUusVal;
			}
			this.Invalidate();
			((HandledMouseEventArgs)e).Handled = true;

		}

		private void M_cVertKerija_Scroll(object sender, ScrollEventArgs e)
		{
			this.Invalidate();
		}

		private void MärkmedAken_Paint(object sender, PaintEventArgs e)
		{
			Joonista(e.Graphics);
		}

		private void Joonista(Graphics g)
		{
			Size sSuurus = this.ClientSize;
			sSuurus.Width -= m_cVertKerija.Width;

			System.Drawing.Drawing2D.GraphicsPath gpKuju = new System.Drawing.Drawing2D.GraphicsPath();
			gpKuju.AddRectangle(new Rectangle(0, 0, sSuurus.Width, sSuurus.Height));
			g.SetClip(gpKuju);

			g.FillRectangle(SystemBrushes.Window, new Rectangle(0, 0, sSuurus.Width, sSuurus.Height));

			int nPosY = -m_cVertKerija.Value;
			// The first notes entry is drawn even when it is empty, so m_arrMÄRKMED must hold at
			// least one entry.
			string sTekst = m_ISIK.m_arrMÄRKMED[0].m_strMärkmed;
			// The rectangle's height grows with the offset so that its bottom stays at the page
			// bottom. With a 300-pixel page and Value 50, it starts at y -50 and is 350 high.
			g.DrawString(sTekst, m_fKiri, SystemBrushes.WindowText, new Rectangle(0, nPosY, m_nTekstiLaius, sSuurus.Height - nPosY));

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

		private void KüljendaAknad()
		{
			Size sSuurus = this.ClientSize;

			m_cVertKerija.SetBounds(sSuurus.Width-SystemInformation.VerticalScrollBarWidth, 0, SystemInformation.VerticalScrollBarWidth, sSuurus.Height);
			
			// There is no label column here, so the text starts at the left edge and uses the full
			// width left of the scroll bar.
			m_nTekstiAlgusX = 0;
			m_nTekstiLaius = sSuurus.Width - (m_nTekstiAlgusX + m_cVertKerija.Width);
			m_nTekstiVahe = 2;
			ArvutaKõrgus();
		}

		private void ArvutaKõrgus()
		{
			int nLoendur = 0;

			string sTekst;
			SizeF sfBox = new SizeF();

			Bitmap myBitmap = new Bitmap(1, 1);  // Vajame Graphics objekti joon.
			Graphics g = Graphics.FromImage(myBitmap);

			// A single measurement of the whole text gives the content height, and it is counted
			// even when the text is empty.
			sTekst = m_ISIK.m_arrMÄRKMED[0].m_strMärkmed;
			sfBox = g.MeasureString(sTekst, m_fKiri, m_nTekstiLaius);
			nLoendur += (int)sfBox.Height + 1 + m_nTekstiVahe;

			g.Dispose();
			myBitmap.Dispose();

			m_cVertKerija.Minimum = 0;
			m_cVertKerija.SmallChange = 15;
			m_cVertKerija.LargeChange = 30;

			Size sSuurus = this.ClientSize;
			// LargeChange is added because the scroll bar's own controls stop at Maximum -
			// LargeChange + 1. Text that fits leaves Maximum at 0.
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
