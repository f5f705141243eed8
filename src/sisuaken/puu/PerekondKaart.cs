/*
 * Shows one family as a card in the tree and turns clicks on it into calls on the RaamAken passed
 * to the constructor. SätiIsik stores the family and lays out child controls from ClientSize, so
 * the card must already be sized. An empty card gets an Add family link. A filled card gets
 * status, child count, Add son and Add daughter links, an optional marriage date and place, and an
 * Edit button. Joonista paints only the background and border behind those controls. Right-click
 * and the Edit button both open a menu that TooMenüü builds fresh each time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Imaging;
using Sugupuu.objektid;
using Sugupuu.juhtija;

namespace Sugupuu.sisuaken.puu
{
   public class PerekondKaart : PuuKaart
   {
      /// <summary>
      /// Receives every action of the card (menu, editing, adding a family, son or daughter) and
      /// supplies the background colour.
      /// </summary>
      private RaamAken m_cRaam = null;
      private PuuÜmbris m_cPuuÜmbris = null;

      /// <summary>
      /// Null means the card is in the empty Add family state; SätiIsik, Joonista and the
      /// double-click handler all branch on it.
      /// </summary>
      private PEREKOND m_PEREKOND = null;

      // ------------------------------------------------
      public PerekondKaart(Rectangle rAken, RaamAken raam)
      {
         SetBounds(rAken.X, rAken.Y, rAken.Width, rAken.Height);
         m_cRaam = raam;

         // Set after the base constructor, which leaves it false and the control hidden.
         m_bLOODUD = true;

         this.Paint += new PaintEventHandler(PerekondKaart_Paint);
         this.MouseDoubleClick += new MouseEventHandler(PerekondKaart_MouseDoubleClick);
         this.MouseUp += new MouseEventHandler(PerekondKaart_MouseUp);
      }

      // ------------------------------------------------
      void PerekondKaart_MouseUp(object sender, MouseEventArgs e)
      {
         // Only the right button opens the menu, placed at the pointer position within this card.
         if (e.Button == MouseButtons.Right)
         {

            ContextMenuStrip menüü = TooMenüü();

            menüü.Font = new Font("Segoe UI", 10);
            menüü.Show(this, e.Location);
         }
      }

      // ------------------------------------------------
      void PerekondKaart_MouseDoubleClick(object sender, MouseEventArgs e)
      {
         // Double-click edits the family; on the empty card it adds one, as the Add family link does.
         if (m_PEREKOND == null) LisaPerekond_Click(sender, e);
         else m_cRaam.RedigeeriPerekond(m_PEREKOND, false);
      }

      // ------------------------------------------------
      void PerekondKaart_Paint(object sender, PaintEventArgs e)
      {
         Joonista(e.Graphics);
      }

      // ------------------------------------------------
      // ------------------------------------------------
      // ------------------------------------------------
      public void SätiIsik(PEREKOND perekond, PuuÜmbris cPuuÜmbris)
      {
         m_PEREKOND = perekond;
         m_cPuuÜmbris = cPuuÜmbris;

         Size s = ClientSize;

         // A 1×1 bitmap supplies a Graphics for MeasureString before the card has painted; both
         // are disposed on each of the two exit paths.
         Bitmap b = new Bitmap(1, 1);
         Graphics g = Graphics.FromImage(b);

         #region Uus perekond
         // Empty card: a 31-pixel icon at x 8 and an Add family label at x 40, both centred
         // vertically and both calling LisaPerekond_Click.
         if (m_PEREKOND == null)
         {
            Font f = new Font("Segoe UI", 10, FontStyle.Underline);

            Color cFore = Color.White;

            PealdisBoks pb = new PealdisBoks("Add family", cFore, true, false);

            SizeF sz;

            StringFormat stringFormat =
               new StringFormat(StringFormat.GenericTypographic);
            stringFormat.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
            sz = g.MeasureString("Add family", f, s.Width - 24, stringFormat);

            // Measured sizes are truncated and then padded by 1 so the label is never smaller than
            // its text; a card 60 high and a text height of 18.4 give height 19 and top (60 - 19)
            // / 2 = 20.
            pb.SetBounds(40, (s.Height - ((int)sz.Height + 1)) / 2, (int)sz.Width + 1, (int)sz.Height + 1);
            this.Controls.Add(pb);

            PictureBox p1 = new PictureBox();
            p1.Cursor = Cursors.Hand;
            p1.Image = Sugupuu.Properties.Resources.lisaperekond;
            // Centres the icon the same way, (60 - 31) / 2 = 14 on a 60-pixel card; it ends at x
            // 39, one pixel left of the label.
            p1.SetBounds(8, (s.Height - 31) / 2, 31, 31);
            this.Controls.Add(p1);

            pb.Click += new EventHandler(LisaPerekond_Click);
            p1.Click += new EventHandler(LisaPerekond_Click);

            g.Dispose();
            b.Dispose();
            // Repaints so Joonista draws the dashed empty-card outline; the return skips every
            // filled-card control.
            Invalidate();
            return;
         }
         #endregion

         // --------------------------------------------
         Color cPealkiri = Color.FromArgb(192, 192, 192);

         Font fPealkiri = new Font("Segoe UI", 10, FontStyle.Bold);

         PealdisBoks pbPealkiri = new PealdisBoks("Status:", cPealkiri, false, true);

         SizeF sz1;

         StringFormat stringFormat1 =
            new StringFormat(StringFormat.GenericTypographic);
         stringFormat1.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
         sz1 = g.MeasureString("Status:", fPealkiri, s.Width, stringFormat1);

         pbPealkiri.SetBounds(4, 4, (int)sz1.Width + 1, (int)sz1.Height + 1);
         this.Controls.Add(pbPealkiri);

         // --------------------------------------------
         PealdisBoks pbPealkiri1 = new PealdisBoks("Children:", cPealkiri, false, true);

         SizeF sz2;

         StringFormat stringFormat2 =
            new StringFormat(StringFormat.GenericTypographic);
         stringFormat2.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
         sz2 = g.MeasureString("Children:", fPealkiri, s.Width, stringFormat2);

         // The second row sits 22 pixels below the first, so every row-two control uses y 4 + 22 =
         // 26.
         pbPealkiri1.SetBounds(4, 4 + 22, (int)sz2.Width + 1, (int)sz2.Height + 1);
         this.Controls.Add(pbPealkiri1);

         // --------------------------------------------

         PictureBox pHääl = new PictureBox();

         // Only ABIELUS selects the abielus image; every other status shows lahus.
         if (m_PEREKOND.m_Staatus == PERESTAATUS.ABIELUS)
         {
            pHääl.Image = Sugupuu.Properties.Resources.abielus;
         }
         else
         {
            pHääl.Image = Sugupuu.Properties.Resources.lahus;
         }

         // In both rows the value column starts at 13 plus the width of the Children: caption, so
         // this icon and the child count below share one x; with a caption width of 60 both sit at
         // x 73.
         pHääl.SetBounds(4 + 8 + (int)sz2.Width + 1, 4, 16, 16);

         this.Controls.Add(pHääl);

         // Staatus --------------------------------------
         Font fSisu = new Font("Segoe UI", 10);

         PealdisBoks pbStaatus = new PealdisBoks(m_PEREKOND.TooStaatus(), cPealkiri, false, false);

         SizeF sz3;

         StringFormat stringFormat3 =
            new StringFormat(StringFormat.GenericTypographic);
         stringFormat3.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
         sz3 = g.MeasureString(m_PEREKOND.TooStaatus(), fSisu, s.Width, stringFormat3);

         // Status text starts 20 pixels after the icon's left edge, leaving 4 pixels past the
         // 16-pixel icon: x 93 with a caption width of 60.
         pbStaatus.SetBounds(12 + (int)sz2.Width + 1 + 20, 4, (int)sz3.Width + 1, (int)sz3.Height + 1);
         this.Controls.Add(pbStaatus);

         // Lapsed --------------------------------------

         PealdisBoks pbArv = new PealdisBoks(m_PEREKOND.m_arrLapsed.Count.ToString(), cPealkiri, false, false);

         SizeF sz4;

         StringFormat stringFormat4 =
            new StringFormat(StringFormat.GenericTypographic);
         stringFormat4.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
         sz4 = g.MeasureString(m_PEREKOND.m_arrLapsed.Count.ToString(), fSisu, s.Width, stringFormat4);

         pbArv.SetBounds(12 + (int)sz2.Width + 1, 4 + 22, (int)sz4.Width + 1, (int)sz4.Height + 1);
         this.Controls.Add(pbArv);

         // --------------------------------------------
         Font fLink = new Font("Segoe UI", 10, FontStyle.Underline);

         PealdisBoks pbMees = new PealdisBoks("Add son", cPealkiri, true, false);

         SizeF sz5;

         StringFormat stringFormat5 =
            new StringFormat(StringFormat.GenericTypographic);
         stringFormat5.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
         sz5 = g.MeasureString("Add son", fLink, s.Width, stringFormat5);

         pbMees.SetBounds(12 + (int)sz2.Width + 1 + 20, 4 + 22, (int)sz5.Width + 1, (int)sz5.Height + 1);
         this.Controls.Add(pbMees);

         // The son and daughter links pass this card's family to RaamAken, which does the adding.
         pbMees.Click += new EventHandler(CPealdis5_Click1);
         // --------------------------------------------
         PealdisBoks pbNaine = new PealdisBoks("Add daughter", cPealkiri, true, false);

         SizeF sz6;

         StringFormat stringFormat6 =
            new StringFormat(StringFormat.GenericTypographic);
         stringFormat6.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
         sz6 = g.MeasureString("Add daughter", fLink, s.Width, stringFormat6);

         // Add daughter follows Add son's padded width plus 4 pixels; with Add son measured at
         // 50.3 this gives 93 + 51 + 4 = 148.
         pbNaine.SetBounds(12 + (int)sz2.Width + 1 + 20 + (int)sz5.Width + 1 + 4, 4 + 22, (int)sz6.Width + 1, (int)sz6.Height + 1);
         this.Controls.Add(pbNaine);

         pbNaine.Click += new EventHandler(CPealdis6_Click1);
         // --------------------------------------------

         FAKT fAbi = m_PEREKOND.TooFakt(new FTÄHENDUSED().ABIELU);

         // The marriage fact is optional; with none, no date or place controls are added.
         if (fAbi != null)
         {
            // Date and place captions share a third column 8 pixels after Add daughter: 148 plus
            // the daughter width plus 1 plus 8.
            int iX = 12 + (int)sz2.Width + 1 + 20 + (int)sz5.Width + 1 + 4 + (int)sz6.Width + 1 + 8;

            // Date and place are checked separately, so either can appear alone; the date goes on
            // row one and the place on row two.
            if (fAbi.m_strKuupäev != null)
            {
               PealdisBoks pbAbiKuupäev = new PealdisBoks("Date:", cPealkiri, false, true);

               SizeF sz7;

               StringFormat stringFormat7 =
                  new StringFormat(StringFormat.GenericTypographic);
               stringFormat7.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
               sz7 = g.MeasureString("Date:", fPealkiri, s.Width, stringFormat7);

               pbAbiKuupäev.SetBounds(iX, 4, (int)sz7.Width + 1, (int)sz7.Height + 1);
               this.Controls.Add(pbAbiKuupäev);

               PealdisBoks pbAbiKuupäev1 = new PealdisBoks(fAbi.m_strKuupäev, cPealkiri, false, false);

               SizeF sz8;

               StringFormat stringFormat8 =
                  new StringFormat(StringFormat.GenericTypographic);
               stringFormat8.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
               sz8 = g.MeasureString(fAbi.m_strKuupäev, fSisu, s.Width, stringFormat8);

               // The date and place values follow their captions with an 8-pixel gap.
               pbAbiKuupäev1.SetBounds(iX + (int)sz7.Width + 1 + 8, 4, (int)sz8.Width + 1, (int)sz8.Height + 1);
               this.Controls.Add(pbAbiKuupäev1);
            }

            if (fAbi.m_strKoht != null)
            {
               PealdisBoks pbAbiKoht = new PealdisBoks("Place:", cPealkiri, false, true);

               SizeF sz7;

               StringFormat stringFormat7 =
                  new StringFormat(StringFormat.GenericTypographic);
               stringFormat7.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
               sz7 = g.MeasureString("Place:", fPealkiri, s.Width, stringFormat7);

               pbAbiKoht.SetBounds(iX, 4 + 22, (int)sz7.Width + 1, (int)sz7.Height + 1);
               this.Controls.Add(pbAbiKoht);

               PealdisBoks pbAbiKoht1 = new PealdisBoks(fAbi.m_strKoht, cPealkiri, false, false);

               SizeF sz8;

               StringFormat stringFormat8 =
                  new StringFormat(StringFormat.GenericTypographic);
               stringFormat8.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
               sz8 = g.MeasureString(fAbi.m_strKoht, fSisu, s.Width, stringFormat8);

               pbAbiKoht1.SetBounds(iX + (int)sz7.Width + 1 + 8, 4 + 22, (int)sz8.Width + 1, (int)sz8.Height + 1);
               this.Controls.Add(pbAbiKoht1);
            }
         }

         // --------------------------------------------

         Button bMuuda = new Button();

         bMuuda.Text = "Edit";
         bMuuda.Font = fSisu;

         // The Edit button keeps a 4-pixel margin on the right and bottom: it spans Width - 68 to
         // Width - 4 and Height - 30 to Height - 4, right of the divider Joonista draws at Width -
         // 72.
         bMuuda.SetBounds(s.Width - 68, s.Height - 30, 64, 26);
         bMuuda.Click += new EventHandler(CMuudaNupp_Click);
         this.Controls.Add(bMuuda);

         // --
         g.Dispose();
         b.Dispose();
         // --
         Invalidate();
      }

      // ------------------------------------------------
      private void CPealdis6_Click1(object sender, EventArgs e)
      {
         m_cRaam.LisaTütar(m_PEREKOND);
      }

      // ------------------------------------------------
      private void CPealdis5_Click1(object sender, EventArgs e)
      {
         m_cRaam.LisaPoeg(m_PEREKOND);
      }

      // ------------------------------------------------
      private void Joonista(Graphics g)
      {
         Size s = ClientSize;
         // Fills the whole client area with RaamAken's tree background before the card shape is
         // drawn over it.
         g.FillRectangle(new SolidBrush(m_cRaam.m_clPuuTagaplaan), new Rectangle(0, 0, s.Width, s.Height));

         // The outline path is one pixel smaller than the fill path, so a one-pixel stroke on its
         // right and bottom edges still lands inside the client area.
         GraphicsPath gp = RaamAken.UmarRuut(new Rectangle(0, 0, s.Width - 1, s.Height - 1), 0);
         GraphicsPath gp1 = RaamAken.UmarRuut(new Rectangle(0, 0, s.Width, s.Height), 0);

         Pen p2;

         if (m_PEREKOND == null)
         {
            g.FillPath(SystemBrushes.Window, gp1);
            p2 = new Pen(Color.FromArgb(92, 92, 92));
            // Empty card: a window-colour fill with a dashed grey border, 5 pixels drawn and 2
            // skipped, and no divider.
            p2.DashPattern = new float[] { 5.0F, 2.0F };
            g.DrawPath(p2, gp);
            return;
         }

         g.FillPath(new SolidBrush(Color.FromArgb(192, 192, 192)), gp1);
         Pen p;

         p = new Pen(Color.FromArgb(32, 32, 32));

         // Filled card: light grey fill, then a dark outline, then a vertical divider 72 pixels in
         // from the right edge, 4 pixels left of the Edit button.
         g.DrawPath(p, gp);

         // -=---------------
         g.DrawLine(p, new Point(s.Width - 72, 0), new Point(s.Width - 72, s.Height));

         // -=---------------
      }

      // ------------------------------------------------
      private ContextMenuStrip TooMenüü()
      {
         // A new strip is built on every call, holding the items RaamAken returns for the current
         // family; on an empty card that family is null.
         ContextMenuStrip menüü = new ContextMenuStrip();

         PEREKOND perekond = m_PEREKOND;

         List<ToolStripItem> itemd = m_cRaam.TooPerekondMenüü(perekond);

         for (int i = 0; i < itemd.Count; i++)
         {
            menüü.Items.Add(itemd[i]);
         }

         return menüü;
      }

      // ------------------------------------------------
      void CMuudaNupp_Click(object sender, EventArgs e)
      {
         // Opens the same menu as right-click, just below the Edit button's bottom edge; sender is
         // the Edit button, the only control this handler is attached to.
         ContextMenuStrip menüü = TooMenüü();

         menüü.Font = new Font("Segoe UI", 10);
         menüü.Show((sender as Button), new Point(0, (sender as Button).Height));


      }

      // ------------------------------------------------
      void LisaPerekond_Click(object sender, EventArgs e)
      {
         // Gets a person from RaamAken for its m_ideGraafika value and asks RaamAken to add a
         // family for that person; the link, the icon and a double-click on the empty card all end
         // here.
         IDE graaf = m_cRaam.m_ideGraafika;

         // --------------------------------------------
         ISIK vanem = m_cRaam.TooIsik(graaf);

         m_cRaam.LisaPerekond(vanem);
         // --------------------------------------------
      }

   }
}
