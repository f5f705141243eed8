/*
 * Paints nothing itself: each Paint is forwarded to Joonista on the PuuÜmbris two parents up, and
 * a mouse press moves focus to that same ancestor.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Sugupuu.objektid;
using Sugupuu.juhtija;

namespace Sugupuu.sisuaken.puu
{
   public class PUUSISU : Control
   {
      public PUUSISU()
      {
         this.Paint += new PaintEventHandler(PUUSISU_Paint);

         this.MouseDown += new MouseEventHandler(PUUSISU_MouseDown);
      }

      // ---------------------------------------------
      private void PUUSISU_MouseDown(object sender, MouseEventArgs e)
      {
         // Needs at least two parent levels above this control.
         this.Parent.Parent.Focus();
      }

      // ---------------------------------------------
      private void PUUSISU_Paint(object sender, PaintEventArgs e)
      {
         (Parent.Parent as PuuÜmbris).Joonista(e.Graphics);
      }
   }
}
