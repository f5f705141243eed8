/*
 * Shows a list of image files one at a time, with left and right arrow pictures stepping through
 * them. SätiFoto loads the file at m_nValitudFoto into the picture box, disposes the image it
 * replaces and hides each arrow at its end of the list, while the form's Disposed handler frees
 * the image still shown.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace Sugupuu.dialoog
{
    public partial class FotodDlg : Form
    {
        #region --Väljad--

        private List<string> m_arrFilinimi;
        private int m_nValitudFoto;

        #endregion

        #region --Muutmismeetodid--
        public FotodDlg(List<string> arrFilinimi)
        {
            m_arrFilinimi = arrFilinimi;
            m_nValitudFoto = 0;

            // SätiFoto uses FotoBoks and the arrow boxes, so it runs only after
            // InitializeComponent has created them.
            InitializeComponent();

            SätiFoto();

            Disposed += (s, e) =>
            {
                if (FotoBoks.Image != null)
                {
                    FotoBoks.Image.Dispose();
                }
            };
        }

        private void SätiFoto()
        {
            Image vanaFoto = FotoBoks.Image;
            // The new image is put in place before the old one is disposed, so the box never holds
            // a disposed image.
            FotoBoks.Image = new Bitmap(m_arrFilinimi[m_nValitudFoto]);
            if (vanaFoto != null)
            {
                vanaFoto.Dispose();
            }

            if (m_nValitudFoto == 0)
            {
                VasakuleBoks.Visible = false;
            }
            else
            {
                VasakuleBoks.Visible = true;
            }

            // With a single photo both arrows are hidden.
            if (m_nValitudFoto == m_arrFilinimi.Count - 1)
            {
                ParemaleBoks.Visible = false;
            }
            else
            {
                ParemaleBoks.Visible = true;
            }
        }
        #endregion

        #region --Sündmusemeetodid--
        private void VasakuleBoks_Click(object sender, EventArgs e)
        {
            if (m_nValitudFoto > 0)
            {
                m_nValitudFoto -= 1;
                SätiFoto();
            }
        }

        private void ParemaleBoks_Click(object sender, EventArgs e)
        {
            if (m_nValitudFoto < m_arrFilinimi.Count - 1)
            {
                m_nValitudFoto += 1;
                SätiFoto();
            }
        }
        #endregion
    }
}
