/*
 * Provides a composite control that pairs a text box with a "..." button, which opens a
 * fact-editing dialog for either a person or a family. A caller first binds it with one of the
 * SätiÜksused overloads, and that choice decides which owner the button edits. On a click, the
 * handler asks that owner for the fact of the stored type and shows the dialog. On OK it writes
 * the edited fact back and raises FaktMuutusSündmus. Typing in the focused box raises
 * TekstMuutusSündmus, and both layout events run one routine that sizes the control to its font
 * and puts the button at the right edge.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Sugupuu.objektid;
using Sugupuu.dialoog;

namespace Sugupuu.juhtija
{
    public class FaktBoks : Control
    {
        // Parameetrid
        RaamAken m_cRaam;
        TextBox m_cTekstBoks;
        Button m_cRediNupp;
        private ISIK m_ISIK;
        private PEREKOND m_PEREKOND;
        /// <summary>
        /// Fact type handed to the owner's TooLooFakt on each click and shown in the dialog title.
        /// </summary>
        private string m_strFaktTüüp;

        // Sündmused
        public event TekstMuutus TekstMuutusSündmus;
        /// <summary>
        /// Raised with this control as sender, only after the dialog returned OK and the owner's
        /// MuudaFakt has run.
        /// </summary>
        public event FaktMuutus FaktMuutusSündmus;

        public FaktBoks()
        {
            // Parameetrite lähteseis
            m_ISIK = null;
            m_PEREKOND = null;

            // The font is set before the children are created so each child copies it; the layout
            // routine also measures this font to choose the control height.
            this.Font = new Font("Segoe UI", 10);

            // Loome tekstibokside objektid
            m_cTekstBoks = new TextBox();
            m_cTekstBoks.Font = this.Font;
            m_cRediNupp = new Button();
            m_cRediNupp.Font = this.Font;
            m_cRediNupp.Text = "...";
            // Neither the button nor the container is a tab stop, so tabbing reaches only the text
            // box.
            m_cRediNupp.TabStop = false;
            this.TabStop = false;

            // Lisame akendele objektid
            this.Controls.Add(m_cTekstBoks);
            this.Controls.Add(m_cRediNupp);

            // Seome akna tegevused meetoditega
            this.Layout += new LayoutEventHandler(KuupäevBoks_Layout);
            // Layout and Resize both call the same arrangement routine, so the children are placed
            // again on either event.
            this.Resize += new EventHandler(KuupäevBoks_Resize);
            m_cTekstBoks.GotFocus += new EventHandler(M_cTekstBoks_GotFocus);
            m_cTekstBoks.LostFocus += new EventHandler(M_cTekstBoks_LostFocus);
            m_cTekstBoks.TextChanged += new EventHandler(M_cTekstBoks_TextChanged);
            m_cRediNupp.Click += new EventHandler(M_cRediNupp_Click);
        }

        /// <summary>
        /// Binds a person and leaves the family field as it was; because the click handler tests
        /// the person first, the person is edited while it is non-null. Only the reference is
        /// stored; nothing is written back through ref.
        /// </summary>
        public void SätiÜksused(ref ISIK isik, string strFaktTüüp)
        {
            m_ISIK = isik;
            m_strFaktTüüp = strFaktTüüp;
        }

        /// <summary>
        /// m_ISIK is cleared here, so the button edits the family's fact even if a person was set
        /// earlier.
        /// </summary>
        public void SätiÜksused(ref PEREKOND perekond, string strFaktTüüp, RaamAken raam)
        {
            m_ISIK = null;
            m_PEREKOND = perekond;
            m_strFaktTüüp = strFaktTüüp;
            m_cRaam = raam;
        }

        /// <summary>
        /// Picks the owner by testing the person before the family; with neither bound, a click
        /// does nothing. In both branches the dialog is disposed whether or not OK was chosen.
        /// </summary>
        private void M_cRediNupp_Click(object sender, EventArgs e)
        {
            if (m_ISIK != null)
            {
                // The fact returned here is what the dialog edits, and the dialog's m_FAKT is what
                // MuudaFakt receives on OK.
                FAKT cFakt = m_ISIK.TooLooFakt(m_strFaktTüüp);
                MuudaFaktiDlg cMuudaFakt = new MuudaFaktiDlg(m_cRaam, cFakt, true, m_ISIK, null);
                cMuudaFakt.Text = "Edit " + m_ISIK.TooNimi() + " fact: " + m_strFaktTüüp;
                if (cMuudaFakt.ShowDialog() == DialogResult.OK)
                {
                    // Asendame muudetud fakti andmetega
                    m_ISIK.MuudaFakt(cMuudaFakt.m_FAKT);

                    // Käivitame sündmus
                    if (FaktMuutusSündmus != null) { FaktMuutusSündmus(this); }
                }
                cMuudaFakt.Dispose();
            }
            else if (m_PEREKOND != null)
            {
                FAKT cFakt = m_PEREKOND.TooLooFakt(m_strFaktTüüp);
                MuudaFaktiDlg cMuudaFakt = new MuudaFaktiDlg(m_cRaam, cFakt, true, m_PEREKOND, null);
                // The family's name lookup takes the frame, which the family overload stores
                // together with the family.
                cMuudaFakt.Text = "Edit " + m_PEREKOND.TooNimi(m_cRaam) + " fact: " + m_strFaktTüüp;
                if (cMuudaFakt.ShowDialog() == DialogResult.OK)
                {
                    // Asendame muudetud fakti andmetega
                    m_PEREKOND.MuudaFakt(cMuudaFakt.m_FAKT);

                    // Käivitame sündmus
                    if (FaktMuutusSündmus != null) { FaktMuutusSündmus(this); }
                }
                cMuudaFakt.Dispose();
            }
        }

        private void M_cTekstBoks_TextChanged(object sender, EventArgs e)
        {
            // The Focused test keeps text set from code, for example through Tekst, from raising
            // the event; only edits made while the box has focus are reported.
            if (m_cTekstBoks.Focused && TekstMuutusSündmus != null) { TekstMuutusSündmus(this); }
        }

        private void M_cTekstBoks_LostFocus(object sender, EventArgs e)
        {
            m_cTekstBoks.BackColor = Color.FromArgb(255, 255, 255);
        }

        private void M_cTekstBoks_GotFocus(object sender, EventArgs e)
        {
            // Light yellow while the box has focus; the LostFocus handler sets it back to white.
            m_cTekstBoks.BackColor = Color.FromArgb(255, 255, 200);
        }

        private void KuupäevBoks_Resize(object sender, EventArgs e)
        {
            KüljendaAknad();
        }

        private void KuupäevBoks_Layout(object sender, LayoutEventArgs e)
        {
            KüljendaAknad();
        }

        /// <summary>
        /// Measures one space in the control's font on a 1x1 scratch bitmap and sets Height to that
        /// plus 7. The button then gets the client height plus 5 pixels at the right edge, and the
        /// text box gets the rest. Example: a measured 19.2 gives Height 26; with a 200 by 26
        /// client, the box is 169 wide and the button starts at x=169 with width 31.
        /// </summary>
        private void KüljendaAknad()
        {
            // Muudame nuppude parameetrid
            Bitmap bmPilt = new Bitmap(1, 1);
            Graphics grGraphics = Graphics.FromImage(bmPilt);

            // Arvutame fondi jaoks vajamineva kohta
            float nBoksKõrgus = grGraphics.MeasureString(" ", this.Font).Height;
            this.Height = (int)nBoksKõrgus + 7;

            // Paigutame objektid boksis
            Size szAkna = this.ClientSize;
            m_cTekstBoks.SetBounds(0, 0, szAkna.Width - (szAkna.Height + 5), szAkna.Height);
            m_cRediNupp.SetBounds(szAkna.Width - (szAkna.Height + 5), 0, szAkna.Height + 5, szAkna.Height);

            // Lõpetame kõik
            grGraphics.Dispose();
            bmPilt.Dispose();
        }

        /// <summary>
        /// Reads and writes the inner text box directly; a set raises its TextChanged, which is
        /// forwarded only when the box has focus.
        /// </summary>
        public string Tekst
        {
            get { return m_cTekstBoks.Text; }
            set
            {
                m_cTekstBoks.Text = value;
            }
        }
    }
}
