/*
 * Report layout elements that size themselves at a zoom percentage and then draw or report their
 * rectangles. ELEMENT holds the shared size, position, ascent, font and kind. Text-like subclasses
 * measure one string with GDI+ on a temporary 1x1 bitmap, pictures scale a stored original size
 * plus a margin, and tables combine TBLAHTER cells into column widths and row heights before
 * placing each cell. KIRI stores font settings and builds a Font at a given zoom. ArvutaSuurus
 * must run before Joonista or ArvutaElementideRuudud, because those read the sizes and cell
 * offsets it writes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Sugupuu.objektid;

namespace Sugupuu.sisuaken.aruanne.element
{
	/// <summary>
	/// m_cSuurus and m_nTõus are written by each subclass's ArvutaSuurus. m_nTõus is the text
	/// ascent for measured text and 0 for pictures and tables. Each subclass constructor sets
	/// m_ELTÜÜP, and every element starts with a default KIRI.
	/// </summary>
	public class ELEMENT
	{
		public Size m_cSuurus;
		public Point m_ptPos;
		public KIRI m_KIRI;
		public int m_nTõus;
		public ELTÜÜP m_ELTÜÜP;

		public ELEMENT()
		{
			this.m_KIRI = new KIRI();
		}

		/// <summary>
		/// Converts in two steps, first to pixels and then to the target unit, using only the
		/// horizontal DPI. For example, 12 points at 96 DPI gives 12 × 96 / 72 = 16 pixels.
		/// GraphicsUnit.World and GraphicsUnit.Display, on either side, reach the default branch
		/// and throw, unless both units are equal.
		/// </summary>
		public float ConvertUnits(Graphics gr, float value, GraphicsUnit from_unit, GraphicsUnit to_unit)
		{
			if (from_unit == to_unit)
			{
				return value;
			}
			switch (from_unit)
			{
				case GraphicsUnit.Document:
					value = value * (gr.DpiX / 300f);
					break;
				case GraphicsUnit.Inch:
					value = value * gr.DpiX;
					break;
				case GraphicsUnit.Millimeter:
					value = value * (gr.DpiX / 25.4f);
					break;
				case GraphicsUnit.Pixel:
					break;
				case GraphicsUnit.Point:
					value = value * (gr.DpiX / 72f);
					break;
				default:
					throw new Exception("Unknown input unit " + from_unit.ToString() + " in FontInfo.ConvertUnits");
			}
			switch (to_unit)
			{
				case GraphicsUnit.Document:
					value = value / (gr.DpiX / 300f);
					break;
				case GraphicsUnit.Inch:
					value = value / gr.DpiX;
					break;
				case GraphicsUnit.Millimeter:
					value = value / (gr.DpiX / 25.4f);
					break;
				case GraphicsUnit.Pixel:
					break;
				case GraphicsUnit.Point:
					value = value / (gr.DpiX / 72f);
					break;
				default:
					throw new Exception("Unknown output unit " + to_unit.ToString() + " in FontInfo.ConvertUnits");
			}
			return value;
		}
	}

	public class ELENTER : ELEMENT
	{
		public ELENTER()
		{
			this.m_ELTÜÜP = ELTÜÜP.ENTER;
		}

		/// <summary>
		/// Measures the pilcrow glyph in the element's font to get the space an end-of-paragraph
		/// mark takes.
		/// </summary>
		public void ArvutaSuurus(int nSuum)
		{
			StringFormat genericTypographic = (StringFormat)StringFormat.GenericTypographic.Clone();
			// GenericTypographic removes GDI+ padding, and MeasureTrailingSpaces keeps whitespace
			// from measuring as zero width, which matters for the tab element.
			genericTypographic.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
			string trailingSpace = '¶'.ToString();
			Bitmap bm = new Bitmap(1, 1);
			Graphics gr = Graphics.FromImage(bm);
			Font font = this.m_KIRI.TooFont(nSuum);
			SizeF sizeF = gr.MeasureString(trailingSpace, font, 0, genericTypographic);
			float emHeight = (float)font.FontFamily.GetEmHeight(font.Style);
			// The ascent is the font size in pixels scaled by cell ascent over em height. For
			// example, a 16-pixel font with em height 2048 and cell ascent 1854 gives about 14.5,
			// which is stored as 15.
			float dingLineFeed = this.ConvertUnits(gr, font.Size, font.Unit, GraphicsUnit.Pixel) / emHeight * (float)font.FontFamily.GetCellAscent(font.Style);
			// Adding 1 after truncating rounds the float size up, so 20.3 becomes 21.
			this.m_cSuurus = new Size((int)sizeF.Width + 1, (int)sizeF.Height + 1);
			this.m_nTõus = (int)dingLineFeed + 1;
			gr.Dispose();
			bm.Dispose();
		}
	}

	public class ELMÄRK : ELEMENT
	{
		public string m_strTekst;
		public int m_nID;

		public ELMÄRK()
		{
			this.m_ELTÜÜP = ELTÜÜP.MÄRK;
			this.m_strTekst = "";
			this.m_nID = 0;
		}

		/// <summary>
		/// Same measuring steps as ELENTER, but applied to the element's own m_strTekst.
		/// </summary>
		public void ArvutaSuurus(int nSuum)
		{
			StringFormat genericTypographic = (StringFormat)StringFormat.GenericTypographic.Clone();
			genericTypographic.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
			string trailingSpace = this.m_strTekst;
			Bitmap bm = new Bitmap(1, 1);
			Graphics gr = Graphics.FromImage(bm);
			Font font = this.m_KIRI.TooFont(nSuum);
			SizeF sizeF = gr.MeasureString(trailingSpace, font, 0, genericTypographic);
			float emHeight = (float)font.FontFamily.GetEmHeight(font.Style);
			float dingLineFeed = this.ConvertUnits(gr, font.Size, font.Unit, GraphicsUnit.Pixel) / emHeight * (float)font.FontFamily.GetCellAscent(font.Style);
			this.m_cSuurus = new Size((int)sizeF.Width + 1, (int)sizeF.Height + 1);
			this.m_nTõus = (int)dingLineFeed + 1;
			gr.Dispose();
			bm.Dispose();
		}
	}

	public class ELPILT : ELEMENT
	{
		public Bitmap m_bmKujutis;
		/// <summary>
		/// The display size is taken from m_cOrginaalSuurus, not from the bitmap's pixel size, so
		/// the bitmap is stretched to that size when drawn.
		/// </summary>
		public Size m_cOrginaalSuurus;
		public bool m_bJoondusParemal;
		public int m_nServ;
		public bool m_bUjuv;

		public ELPILT()
		{
			this.m_ELTÜÜP = ELTÜÜP.PILT;
			this.m_bJoondusParemal = false;
			this.m_nServ = 6;
			this.m_bUjuv = false;
		}

		public ELPILT(int nServ)
		{
			this.m_ELTÜÜP = ELTÜÜP.PILT;
			this.m_bJoondusParemal = false;
			this.m_nServ = nServ;
			this.m_bUjuv = false;
		}

		/// <summary>
		/// Bitmap.Clone makes a separate bitmap, so the caller can dispose bmKujutis afterwards.
		/// m_cOrginaalSuurus stays empty until LooKujutis sets it.
		/// </summary>
		public ELPILT(Bitmap bmKujutis, int nServ)
		{
			this.m_ELTÜÜP = ELTÜÜP.PILT;
			this.m_bJoondusParemal = false;
			this.m_nServ = nServ;
			this.m_bUjuv = false;
			RectangleF srcRect = new RectangleF(0f, 0f, (float)bmKujutis.Width, (float)bmKujutis.Height);
			this.m_bmKujutis = bmKujutis.Clone(srcRect, bmKujutis.PixelFormat);
		}

		public void LooKujutis(Bitmap bm, Size cOrgSuurus)
		{
			RectangleF srcRect = new RectangleF(0f, 0f, (float)bm.Width, (float)bm.Height);
			this.m_bmKujutis = bm.Clone(srcRect, bm.PixelFormat);
			this.m_cOrginaalSuurus = cOrgSuurus;
		}

		/// <summary>
		/// The original size and a margin on each side are scaled by nSuum/100 with integer
		/// division. For example, 120x80 with margin 6 at zoom 150 gives 180x120 plus 2 × 6 × 150 /
		/// 100 = 18, so 198x138.
		/// </summary>
		public void ArvutaSuurus(int nSuum)
		{
			this.m_cSuurus = new Size(this.m_cOrginaalSuurus.Width * nSuum / 100, this.m_cOrginaalSuurus.Height * nSuum / 100);
			this.m_cSuurus.Width = this.m_cSuurus.Width + 2 * this.m_nServ * nSuum / 100;
			this.m_cSuurus.Height = this.m_cSuurus.Height + 2 * this.m_nServ * nSuum / 100;
			this.m_nTõus = 0;
		}

		/// <summary>
		/// Removes the scaled margins again to find the image area, moves it right and down by one
		/// scaled margin (9 pixels at margin 6, zoom 150), and stretches the whole bitmap into that
		/// area.
		/// </summary>
		public void Joonista(Graphics g, Point ptPos, int nSuum)
		{
			int num = this.m_cSuurus.Width - 2 * this.m_nServ * nSuum / 100;
			int num2 = this.m_cSuurus.Height - 2 * this.m_nServ * nSuum / 100;
			Graphics g2 = g;
			Image image = this.m_bmKujutis;
			Rectangle rectangle = new Rectangle(ptPos.X + this.m_nServ * nSuum / 100, ptPos.Y + this.m_nServ * nSuum / 100, num, num2);
			Rectangle destRect = rectangle;
			Size size = this.m_bmKujutis.Size;
			rectangle = new Rectangle(0, 0, size.Width, size.Height);
			Rectangle srcRect = rectangle;
			g2.DrawImage(image, destRect, srcRect, GraphicsUnit.Pixel);
		}
	}

	public class ELTAB : ELEMENT
	{
		public int m_nTaane;

		public ELTAB()
		{
			this.m_ELTÜÜP = ELTÜÜP.TAB;
		}

		/// <summary>
		/// Measures a single tab character. MeasureTrailingSpaces is what gives it a nonzero width.
		/// </summary>
		public void ArvutaSuurus(int nSuum)
		{
			StringFormat genericTypographic = (StringFormat)StringFormat.GenericTypographic.Clone();
			genericTypographic.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
			string trailingSpace = '\t'.ToString();
			Bitmap bm = new Bitmap(1, 1);
			Graphics gr = Graphics.FromImage(bm);
			Font font = this.m_KIRI.TooFont(nSuum);
			SizeF sizeF = gr.MeasureString(trailingSpace, font, 0, genericTypographic);
			float emHeight = (float)font.FontFamily.GetEmHeight(font.Style);
			float dingLineFeed = this.ConvertUnits(gr, font.Size, font.Unit, GraphicsUnit.Pixel) / emHeight * (float)font.FontFamily.GetCellAscent(font.Style);
			this.m_cSuurus = new Size((int)sizeF.Width + 1, (int)sizeF.Height + 1);
			this.m_nTõus = (int)dingLineFeed + 1;
			gr.Dispose();
			bm.Dispose();
		}
	}

	/// <summary>
	/// A table whose TBLAHTER cells carry their own column and row indexes. m_arrVeergLaius gives
	/// the starting width for each column when rows are added.
	/// </summary>
	public class ELTABEL : ELEMENT
	{
		public List<TBLAHTER> m_arrLAHTER;
		public int m_nVeerge;
		public int m_nRidu;
		public List<int> m_arrVeergLaius;

		public ELTABEL()
		{
			this.m_ELTÜÜP = ELTÜÜP.TABEL;
			this.m_arrLAHTER = new List<TBLAHTER>();
			this.m_arrVeergLaius = new List<int>();
		}

		/// <summary>
		/// The font is copied, so later changes to kiri do not reach the table. The row count
		/// starts at 0 until LisaRida is called.
		/// </summary>
		public ELTABEL(int nVeerge, KIRI kiri, List<int> arrVeergLaius)
		{
			this.m_ELTÜÜP = ELTÜÜP.TABEL;
			this.m_arrLAHTER = new List<TBLAHTER>();
			this.m_arrVeergLaius = new List<int>();
			this.m_nVeerge = nVeerge;
			this.m_nRidu = 0;
			this.m_KIRI = kiri.TooKoopia();
			this.m_arrVeergLaius.AddRange(arrVeergLaius);
		}

		/// <summary>
		/// Deep copy: the font and every cell are copied through their TooKoopia, and the
		/// column-width list is copied into a new list.
		/// </summary>
		public ELTABEL TooKoopia()
		{
			ELTABEL e = new ELTABEL();
			e.m_ELTÜÜP = this.m_ELTÜÜP;
			e.m_KIRI = this.m_KIRI.TooKoopia();
			e.m_nTõus = this.m_nTõus;
			e.m_cSuurus = this.m_cSuurus;
			e.m_arrVeergLaius.AddRange(this.m_arrVeergLaius);
			e.m_nVeerge = this.m_nVeerge;
			e.m_nRidu = this.m_nRidu;
			for (int i = 0; i < this.m_arrLAHTER.Count; i++)
			{
				TBLAHTER tblahter = this.m_arrLAHTER[i].TooKoopia();
				e.m_arrLAHTER.Add(tblahter);
			}
			return e;
		}

		/// <summary>
		/// Adds one cell for each entry in m_arrVeergLaius, not for each of m_nVeerge, and gives
		/// every cell the current row index before the count increases.
		/// </summary>
		public void LisaRida(int nSuum)
		{
			for (int i = 0; i < this.m_arrVeergLaius.Count; i++)
			{
				this.LisaLahter(this.m_arrVeergLaius[i], i, this.m_nRidu, nSuum);
			}
			this.m_nRidu++;
		}

		private void LisaLahter(int nLaius, int nVeerg, int nRida, int nSuum)
		{
			TBLAHTER tblahter = new TBLAHTER();
			tblahter.m_nLaius = nLaius;
			tblahter.m_nVeerg = nVeerg;
			tblahter.m_nRida = nRida;
			tblahter.ArvutaSuurus(nSuum);
			this.m_arrLAHTER.Add(tblahter);
		}

		/// <summary>
		/// Precondition: each cell's column must be below m_nVeerge and its row below m_nRidu, or
		/// the indexing throws. The first pass re-measures each cell and keeps the widest width per
		/// column and the tallest height per row. The table size is the sum of these values, and
		/// its ascent is 0.
		/// </summary>
		public void ArvutaSuurus(int nSuum)
		{
			List<int> list = new List<int>();
			for (int i = 0; i < this.m_nVeerge; i++)
			{
				list.Add(0);
			}
			List<int> list2 = new List<int>();
			for (int i = 0; i < this.m_nRidu; i++)
			{
				list2.Add(0);
			}
			for (int i = 0; i < this.m_arrLAHTER.Count; i++)
			{
				TBLAHTER tblahter = this.m_arrLAHTER[i];
				tblahter.ArvutaSuurus(nSuum);
				int nVeerg = tblahter.m_nVeerg;
				int nRida = tblahter.m_nRida;
				if (list[nVeerg] < tblahter.m_nLaius)
				{
					list[nVeerg] = tblahter.m_nLaius;
				}
				if (list2[nRida] < tblahter.m_nKõrgus)
				{
					list2[nRida] = tblahter.m_nKõrgus;
				}
			}
			int num = 0;
			for (int i = 0; i < list.Count; i++)
			{
				num += list[i];
			}
			int nKõrgus = 0;
			for (int i = 0; i < list2.Count; i++)
			{
				nKõrgus += list2[i];
			}
			this.m_nTõus = 0;
			this.m_cSuurus = new Size(num, nKõrgus);
			// The second pass gives each cell its column's width, its row's height and running
			// offsets. For example, column widths 80 and 60 place column 1 at x = 80. Only the
			// first cell found for each column and row is placed.
			int num2 = 0;
			for (int i = 0; i < this.m_nRidu; i++)
			{
				int num3 = 0;
				for (int j = 0; j < this.m_nVeerge; j++)
				{
					for (int k = 0; k < this.m_arrLAHTER.Count; k++)
					{
						TBLAHTER tblahter = this.m_arrLAHTER[k];
						if (tblahter.m_nVeerg == j && tblahter.m_nRida == i)
						{
							tblahter.m_nLaius = list[j];
							tblahter.m_nX = num3;
							tblahter.m_nKõrgus = list2[i];
							tblahter.m_nY = num2;
							break;
						}
					}
					num3 += list[j];
				}
				num2 += list2[i];
			}
		}

		/// <summary>
		/// Draws a 2-pixel frame just outside the table, then grid lines, then each cell's
		/// background and contents.
		/// </summary>
		public void Joonista(Graphics g, Point ptPos, Color clJooneVarv, int nSuum)
		{
			Color color = clJooneVarv;
			Rectangle rectangle = new Rectangle(ptPos.X - 1, ptPos.Y - 1, this.m_cSuurus.Width + 2, this.m_cSuurus.Height + 2);
			Rectangle rect = rectangle;
			g.DrawRectangle(new Pen(color, 2f), rect);
			List<int> list = new List<int>();
			for (int i = 0; i < this.m_nVeerge; i++)
			{
				list.Add(0);
			}
			List<int> list2 = new List<int>();
			for (int i = 0; i < this.m_nRidu; i++)
			{
				list2.Add(0);
			}
			// Column widths and row heights are collected again from the stored cell sizes, which
			// ArvutaSuurus has already made equal within each column and row.
			for (int i = 0; i < this.m_arrLAHTER.Count; i++)
			{
				TBLAHTER tblahter = this.m_arrLAHTER[i];
				int nVeerg = tblahter.m_nVeerg;
				int nRida = tblahter.m_nRida;
				int num = list.Count;
				if (nVeerg < num && list[nVeerg] < tblahter.m_nLaius)
				{
					list[nVeerg] = tblahter.m_nLaius;
				}
				if (list2[nRida] < tblahter.m_nKõrgus)
				{
					list2[nRida] = tblahter.m_nKõrgus;
				}
			}
			rectangle = new Rectangle(ptPos.X, ptPos.Y, this.m_cSuurus.Width, this.m_cSuurus.Height);
			Rectangle rectangle2 = rectangle;
			// A line is drawn at the running right edge of each column and the running bottom of
			// each row, so the last lines fall on the table's outer edge.
			int num2 = 0;
			for (int i = 0; i < list.Count; i++)
			{
				num2 += list[i];
				Pen pen = new Pen(clJooneVarv);
				Pen pen2 = pen;
				g.DrawLine(pen2, new Point(rectangle2.Left + num2, rectangle2.Top), new Point(rectangle2.Left + num2, rectangle2.Bottom));
			}
			int num3 = 0;
			for (int i = 0; i < list2.Count; i++)
			{
				num3 += list2[i];
				Pen pen = new Pen(clJooneVarv);
				Pen pen3 = pen;
				g.DrawLine(pen3, new Point(rectangle2.Left, rectangle2.Top + num3), new Point(rectangle2.Right, rectangle2.Top + num3));
			}
			for (int i = 0; i < this.m_arrLAHTER.Count; i++)
			{
				TBLAHTER tblahter = this.m_arrLAHTER[i];
				// Each cell is inset by 1 pixel on every side so that its background fill and
				// contents do not cover the grid lines.
				rectangle = new Rectangle(rectangle2.Left + tblahter.m_nX + 1, rectangle2.Top + tblahter.m_nY + 1, tblahter.m_nLaius - 2, tblahter.m_nKõrgus - 2);
				Color color2 = tblahter.m_clTaust;
				Rectangle rectangle3 = new Rectangle(rectangle2.Left + tblahter.m_nX + 1, rectangle2.Top + tblahter.m_nY + 1, tblahter.m_nLaius - 2, tblahter.m_nKõrgus - 2);
				g.FillRectangle(new SolidBrush(color2), rectangle3);
				tblahter.Joonista(g, rectangle, nSuum);
			}
		}

		/// <summary>
		/// The arguments are 1-based and are compared with the 0-based stored indexes. The method
		/// returns null when no cell matches.
		/// </summary>
		public TBLAHTER TooLahter(int nVeerg, int nRida)
		{
			for (int i = 0; i < this.m_arrLAHTER.Count; i++)
			{
				TBLAHTER tblahter = this.m_arrLAHTER[i];
				if (tblahter.m_nVeerg == nVeerg - 1 && tblahter.m_nRida == nRida - 1)
				{
					return tblahter;
				}
			}
			return null;
		}

		/// <summary>
		/// Converts the table origin to each cell's origin using the m_nX and m_nY offsets that
		/// ArvutaSuurus set.
		/// </summary>
		public void ArvutaElementideRuudud(Point ptTabel, RUUDUDOBJEKT RuududObjekt)
		{
			for (int i = 0; i < this.m_arrLAHTER.Count; i++)
			{
				TBLAHTER tBLAHTER = this.m_arrLAHTER[i];
				tBLAHTER.ArvutaElementideRuudud(new Point(ptTabel.X + tBLAHTER.m_nX, ptTabel.Y + tBLAHTER.m_nY), RuududObjekt);
			}
		}
	}

	/// <summary>
	/// Font settings: family name, size, bold, italic and a colour string. Without arguments the
	/// defaults are Arial 13 in black.
	/// </summary>
	public class KIRI
	{
		public string m_strKirjatüüp;
		public int m_nKirjasuurus;
		public bool m_bPaksKiri;
		public bool m_bKaldkiri;
		public string m_strKirjavärv;

		public KIRI()
		{
			this.m_strKirjatüüp = "Arial";
			this.m_nKirjasuurus = 13;
			this.m_bPaksKiri = false;
			this.m_bKaldkiri = false;
			this.m_strKirjavärv = "#000000";
		}

		public KIRI(FONDITÜÜBID fonditüüp)
		{
			this.m_strKirjatüüp = fonditüüp.m_strKirjatüüp;
			this.m_nKirjasuurus = fonditüüp.m_nKirjasuurus;
			this.m_bPaksKiri = fonditüüp.m_bPaksKiri;
			this.m_bKaldkiri = fonditüüp.m_bKaldkiri;
			this.m_strKirjavärv = fonditüüp.m_strKirjavärv;
		}

		public KIRI TooKoopia()
		{
			KIRI uusFont = new KIRI();
			uusFont.m_strKirjatüüp = this.m_strKirjatüüp;
			uusFont.m_nKirjasuurus = this.m_nKirjasuurus;
			uusFont.m_bPaksKiri = this.m_bPaksKiri;
			uusFont.m_bKaldkiri = this.m_bKaldkiri;
			uusFont.m_strKirjavärv = this.m_strKirjavärv;
			return uusFont;
		}

		/// <summary>
		/// Compares all five fields. The colour is compared as plain text, so two strings that name
		/// the same colour in different forms are not equal.
		/// </summary>
		public bool OnSama(KIRI UusFont)
		{
			return UusFont.m_strKirjatüüp == this.m_strKirjatüüp && UusFont.m_nKirjasuurus == this.m_nKirjasuurus && UusFont.m_bPaksKiri == this.m_bPaksKiri && UusFont.m_bKaldkiri == this.m_bKaldkiri && UusFont.m_strKirjavärv == this.m_strKirjavärv;
		}

		/// <summary>
		/// Builds a new Font on each call, with bold and italic combined as flags.
		/// </summary>
		public Font TooFont(int nSuum)
		{
			Font font = null;
			FontStyle fontStyle = FontStyle.Regular;
			if (this.m_bPaksKiri)
			{
				fontStyle |= FontStyle.Bold;
			}
			if (this.m_bKaldkiri)
			{
				fontStyle |= FontStyle.Italic;
			}
			FontFamily family = new FontFamily(this.m_strKirjatüüp);
			if (family.IsStyleAvailable(fontStyle))
			{
				// The size is scaled with integer division before the conversion to float. For
				// example, 13 at zoom 150 gives 1950 / 100 = 19, not 19.5.
				font = new Font(family, (float)(this.m_nKirjasuurus * nSuum / 100), fontStyle);
			}
			else
			{
				// When the family lacks the requested style, the font falls back to the default
				// style at the same size.
				font = new Font(family, (float)(this.m_nKirjasuurus * nSuum / 100));
			}
			return font;
		}
	}
}
