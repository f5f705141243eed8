/*
 * Drawing and mouse surface with no logic of its own. Paint and every mouse event are passed to
 * the MuudaFotoDlg form that contains it, which does the drawing and handles the mouse, so the
 * control must sit inside that form. Between a press and its release the control holds mouse
 * capture, so drag moves keep arriving even outside its bounds.
 */
using System.Drawing;
using System.Windows.Forms;
using Sugupuu.dialoog;

namespace Sugupuu.sisuaken.foto
{
    public class MuudaFotoVaade : Control
    {
        public MuudaFotoVaade()
        {
            Paint += MuudaFotoVaade_Paint;
            MouseDown += MuudaFotoVaade_MouseDown;
            MouseUp += MuudaFotoVaade_MouseUp;
            MouseMove += MuudaFotoVaade_MouseMove;
        }
        
        private void MuudaFotoVaade_MouseMove(object sender, MouseEventArgs e)
        {
            (FindForm() as MuudaFotoDlg).HiirLiiguta(e);
        }

        private void MuudaFotoVaade_MouseUp(object sender, MouseEventArgs e)
        {
            // Capture is released before the dialog sees the release, so whatever the dialog does
            // next no longer routes the mouse here.
            Capture = false;
            (FindForm() as MuudaFotoDlg).HiirÜles(e);
        }

        private void MuudaFotoVaade_MouseDown(object sender, MouseEventArgs e)
        {
           (FindForm() as MuudaFotoDlg).HiirAlla(e);
           // Capture is taken after the dialog has handled the press; while it is held, MouseMove
           // and MouseUp keep coming to this control even when the pointer leaves it.
           Capture = true;
        }

        private void MuudaFotoVaade_Paint(object sender, PaintEventArgs e)
        {
             (FindForm() as MuudaFotoDlg).Joonista(e.Graphics);
        }
    }
}
