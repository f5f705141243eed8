/*
 * Panel that adds one extended window style bit to the creation parameters of every window handle
 * it gets, and otherwise behaves as a plain Panel.
 */
using System.Windows.Forms;

namespace Sugupuu.sisuaken.foto
{
    public class MuudaFotoPaneel : Panel
    {
        public MuudaFotoPaneel()
        {
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cParams = base.CreateParams;
                cParams.ExStyle |= 0x200;
                return cParams;
            }
        }
    }
}
