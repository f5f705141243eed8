/*
 * A Windows Forms container that frames a report view (AruanneVaade) between a horizontal and a
 * vertical scroll bar, together with a few small public-field data holders. The container
 * positions its three children with a 1-pixel border and forwards wheel, scroll-bar and key input
 * to the view through Varskenda and KlahvAlla. Every layout or resize repositions the children
 * and, when the view has a usable size, rebuilds the report at the view's current zoom. Scroll
 * ranges are set through SätiKerijad from the content size it is given.
 */
using Sugupuu.sisuaken.aruanne;
using Sugupuu.sisuaken.aruanne.element;
using Sugupuu.objektid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Sugupuu.sisuaken.aruanne
{
	/// <summary>
	/// Plain data holder: the constructor sets nothing, so both ints start at 0.
	/// </summary>
	public class KAUGUS
	{
		public int m_nIndeks;
		public int m_nKaugus;

		public KAUGUS()
		{
		}
	}

	/// <summary>
	/// Plain data holder: the ints start at 0 and m_rLeht starts as an empty rectangle.
	/// </summary>
	public class LEHEREAD
	{
		public int r1;
		public int r2;

		public System.Drawing.Rectangle m_rLeht;
		
		public LEHEREAD()
		{
		}
	}

	/// <summary>
	/// Holds one shared list that ELTABEL.ArvutaElementideRuudud passes unchanged to the
	/// ArvutaElementideRuudud method of each table cell.
	/// </summary>
	public class RUUDUDOBJEKT
	{
		public System.Collections.Generic.List<ELEMENTRUUT> m_arrELEMENTRUUT;

		public RUUDUDOBJEKT()
		{
			this.m_arrELEMENTRUUT = new System.Collections.Generic.List<ELEMENTRUUT>();
		}
	}

	/// <summary>
	/// Pairs an element with two rectangles; m_ELEMENT starts null and both rectangles start empty
	/// until a caller fills them.
	/// </summary>
	public class ELEMENTRUUT
	{
		public ELEMENT m_ELEMENT;
		public System.Drawing.Rectangle m_rRuut;
		public System.Drawing.Rectangle m_rRuutKursor;

		public ELEMENTRUUT()
		{
		}
	}

	public class AruanneÜmbris : System.Windows.Forms.Control
	{
		private RaamAken m_cRaam;
		public HScrollBar m_cHoriKerija;
		public VScrollBar m_cVertKerija;

		private AruanneVaade m_cVaade;

		/// <summary>
		/// The view gets the same RaamAken as the container, and VärskendaAruanne later reads
		/// m_ARUANNEVALIKUD from it. The order of Controls.Add does not affect placement, because
		/// KüljendaJuhtijad sets every child's bounds explicitly.
		/// </summary>
		public AruanneÜmbris(RaamAken raam)
		{
			this.m_cRaam = raam;
			this.m_cHoriKerija = new HScrollBar();
			this.m_cVertKerija = new VScrollBar();
			this.m_cVaade = new AruanneVaade(this.m_cRaam);

			this.Controls.Add(this.m_cHoriKerija);
			this.Controls.Add(this.m_cVertKerija);
			this.Controls.Add(this.m_cVaade);

			this.BackColor = System.Drawing.SystemColors.AppWorkspace;

			this.Layout += new LayoutEventHandler(this.AruanneÜmbris_Layout);
			this.Resize += new System.EventHandler(this.AruanneÜmbris_Resize);
			this.m_cHoriKerija.Scroll += new ScrollEventHandler(this.M_cHoriKerija_Scroll);
			this.m_cVertKerija.Scroll += new ScrollEventHandler(this.M_cVertKerija_Scroll);
			this.Paint += new PaintEventHandler(this.AruanneÜmbris_Paint);
			this.KeyDown += new KeyEventHandler(this.AruanneÜmbris_KeyDown);
			this.MouseWheel += new MouseEventHandler(this.AruanneÜmbris_MouseWheel);
		}

		private void AruanneÜmbris_MouseWheel(object sender, MouseEventArgs e)
		{
			try
			{
				// Wheel delta is subtracted straight from the scroll value, so one notch (usually 120)
				// moves 120 pixels; the result is clamped to 0..Maximum because setting Value
				// outside that range throws.
				if (this.m_cVertKerija.Value - e.Delta > m_cVertKerija.Maximum)
				{
					this.m_cVertKerija.Value = this.m_cVertKerija.Maximum;
				}
				else
				{
					if (this.m_cVertKerija.Value - e.Delta < 0)
					{
						this.m_cVertKerija.Value = 0;
					}
					else
					{
						this.m_cVertKerija.Value = this.m_cVertKerija.Value - e.Delta;
					}
				}

				this.m_cVaade.Varskenda(false, false);
			}
			catch
			{
			}
		}

		private void AruanneÜmbris_KeyDown(object sender, KeyEventArgs e)
		{
			// This is true only when Shift is the sole modifier held, so Ctrl+Shift or Alt+Shift
			// pass false to KlahvAlla.
			bool shiftPressed = ModifierKeys == Keys.Shift;
			this.m_cVaade.KlahvAlla(shiftPressed, e.KeyCode);
		}
		/// <summary>
		/// Draws a 1-pixel dark grey border and fills the square where the two scroll bars meet,
		/// which neither bar covers.
		/// </summary>
		private void AruanneÜmbris_Paint(object sender, PaintEventArgs e)
		{
			System.Drawing.Size clientSize = this.ClientSize;
			Rectangle rectangle = new Rectangle(0, 0, clientSize.Width - 1, clientSize.Height - 1);
			Graphics graphics1 = e.Graphics;
			Pen pen = new Pen(Color.FromArgb(96, 96, 96));
			Rectangle rect1 = rectangle;
			graphics1.DrawRectangle(pen, rect1);
			int horizontalScrollBarHeight = SystemInformation.HorizontalScrollBarHeight;
			int scrollBarWidth = SystemInformation.VerticalScrollBarWidth;
			Rectangle rect2 = new Rectangle(clientSize.Width - (scrollBarWidth + 1), clientSize.Height - (horizontalScrollBarHeight + 1), scrollBarWidth, horizontalScrollBarHeight);
			Graphics graphics2 = e.Graphics;
			Brush controlBrush = SystemBrushes.Control;
			Rectangle rect3 = rect2;
			graphics2.FillRectangle(controlBrush, rect3);
		}

		/// <summary>
		/// Alt is stripped first, so the arrow keys, with or without Alt, count as input keys and
		/// reach KeyDown instead of moving focus to another control.
		/// </summary>
		protected override bool IsInputKey(Keys keyData)
		{
			Keys minusModifAlt = keyData & ~Keys.Alt;
			if (minusModifAlt != Keys.Left)
			{
				if (minusModifAlt != Keys.Right)
				{
					if (minusModifAlt != Keys.Up)
					{
						if (minusModifAlt != Keys.Down)
						{
							return base.IsInputKey(minusModifAlt);
						}
					}
				}
			}
			return true;
		}

		private void M_cVertKerija_Scroll(object sender, ScrollEventArgs e)
		{
			this.m_cVaade.Varskenda(false, false);
		}

		private void M_cHoriKerija_Scroll(object sender, ScrollEventArgs e)
		{
			this.m_cVaade.Varskenda(false, false);
		}

		private void AruanneÜmbris_Resize(object sender, System.EventArgs e)
		{
			this.KüljendaJuhtijad();
		}

		private void AruanneÜmbris_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
		{
			this.KüljendaJuhtijad();
		}

		/// <summary>
		/// A 1-pixel margin goes on every side. For example, with a 400x300 client area and
		/// 17-pixel bars, the horizontal bar gets (1,282,381,17), the vertical bar (382,1,17,281)
		/// and the view (1,1,381,281).
		/// </summary>
		private void KüljendaJuhtijad()
		{
			System.Drawing.Size clientSize = this.ClientSize;
			int num = 1;
			int horizontalScrollBarHeight = SystemInformation.HorizontalScrollBarHeight;
			int scrollBarWidth = SystemInformation.VerticalScrollBarWidth;
			this.m_cHoriKerija.SetBounds(num, clientSize.Height - (num + horizontalScrollBarHeight), clientSize.Width - (2 * num + scrollBarWidth), horizontalScrollBarHeight);
			this.m_cVertKerija.SetBounds(clientSize.Width - (num + scrollBarWidth), num, scrollBarWidth, clientSize.Height - (2 * num + horizontalScrollBarHeight));
			this.m_cVaade.SetBounds(num, num, clientSize.Width - (2 * num + scrollBarWidth), clientSize.Height - (2 * num + horizontalScrollBarHeight));
			// A minimized or very small container leaves the view at zero or negative size, and in
			// that case the report is not rebuilt.
			if (this.m_cVaade.Width > 0 && this.m_cVaade.Height > 0)
			{
				this.VärskendaAruanne(this.m_cVaade.m_nSuum);
			}
		}

		/// <summary>
		/// Rebuilds the view with the frame's report options at zoom nSuum, then takes focus so
		/// that arrow keys land in the KeyDown and IsInputKey handling above.
		/// </summary>
		public void VärskendaAruanne(int nSuum)
		{
			this.m_cVaade.VarskendaAruanne(this.m_cRaam.m_ARUANNEVALIKUD, nSuum);
			this.Focus();
		}

		/// <summary>
		/// For each axis, if the content is larger than the view's client area, Maximum becomes
		/// content minus viewport plus LargeChange. The added term is needed because a dragged
		/// WinForms scroll bar reaches at most Maximum − LargeChange + 1. For example, content 1000
		/// and viewport 381 give a Maximum of 649, so dragging reaches 620. When the content fits,
		/// Maximum is 0.
		/// </summary>
		public void SätiKerijad(int nMaksLaius, int nMaksKõrgus)
		{
			System.Drawing.Size clientSize = this.m_cVaade.ClientSize;
			this.m_cHoriKerija.LargeChange = 30;
			this.m_cHoriKerija.SmallChange = 15;
			this.m_cVertKerija.LargeChange = 30;
			this.m_cVertKerija.SmallChange = 15;
			if (clientSize.Width < nMaksLaius)
			{
				this.m_cHoriKerija.Minimum = 0;
				this.m_cHoriKerija.Maximum = nMaksLaius - clientSize.Width + this.m_cHoriKerija.LargeChange;
			}
			else
			{
				this.m_cHoriKerija.Minimum = 0;
				this.m_cHoriKerija.Maximum = 0;
			}
			if (clientSize.Height < nMaksKõrgus)
			{
				this.m_cVertKerija.Minimum = 0;
				this.m_cVertKerija.Maximum = nMaksKõrgus - clientSize.Height + this.m_cVertKerija.LargeChange;
				return;
			}
			this.m_cVertKerija.Minimum = 0;
			this.m_cVertKerija.Maximum = 0;
		}
	}
}
