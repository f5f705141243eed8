/*
 * Provides a composite control that pairs a combo box with a "..." button for picking a fact type
 * for a person or a family. Each SätiVäärtused overload binds one owner and clears the other. The
 * click handler opens the new-fact dialog for that owner and copies the chosen type into the combo
 * text. TekstMuutusSündmus reports a change both after that dialog and on focused typing. The
 * AinultLoetav flag disables both children and also blocks those two paths. Layout follows the
 * same scheme as the fact box but adds 8 pixels, not 7, to the measured font height.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Sugupuu.objektid;
using Sugupuu.dialoog;

namespace Sugupuu.juhtija
{
    public class FaktiTüüpLiitBoks : Control
    {
        // Parameetrid
        public ComboBox m_cTekstLiit;
        Button m_cRediNupp;
        private ISIK m_ISIK;
        private PEREKOND m_PEREKOND;
        /// <summary>
        /// Read-only flag; the AinultLoetav setter keeps it in step with the Enabled state of both
        /// children.
        /// </summary>
        private bool m_bAinultLoetav;

        // Sündmused
        public event TekstMuutus TekstMuutusSündmus;

        public FaktiTüüpLiitBoks()
        {
            // Parameetrite lähteseis
            m_ISIK = null;
            m_PEREKOND = null;

            this.Font = new Font("Segoe UI", 10);
            // The field is set directly, not through the setter, so the children keep their
            // default enabled state at construction.
            m_bAinultLoetav = false;

            // Loome tekstibokside objektid
            m_cTekstLiit = new ComboBox();
            m_cTekstLiit.Font = this.Font;
            m_cRediNupp = new Button();
            m_cRediNupp.Font = this.Font;
            m_cRediNupp.Text = "...";
            m_cRediNupp.TabStop = false;
            this.TabStop = false;

            // Lisame akendele objektid
            this.Controls.Add(m_cTekstLiit);
            this.Controls.Add(m_cRediNupp);

            // Seome akna tegevused meetoditega
            this.Layout += new LayoutEventHandler(KuupäevBoks_Layout);
            this.Resize += new EventHandler(KuupäevBoks_Resize);
            m_cTekstLiit.GotFocus += new EventHandler(M_cTekstBoks_GotFocus);
            m_cTekstLiit.LostFocus += new EventHandler(M_cTekstBoks_LostFocus);
            m_cTekstLiit.TextChanged += new EventHandler(M_cTekstLiit_TextChanged);
            m_cRediNupp.Click += new EventHandler(M_cRediNupp_Click);
        }

        /// <summary>
        /// Binding a person clears the family, so the click handler cannot fall through to a family
        /// bound earlier.
        /// </summary>
        public void SätiVäärtused(ISIK isik)
        {
            m_ISIK = isik;
            m_PEREKOND = null;
        }

        /// <summary>
        /// Same as the person overload, mirrored: clearing the person makes this family the one
        /// passed to the dialog.
        /// </summary>
        public void SätiVäärtused(PEREKOND perekond)
        {
            m_PEREKOND = perekond;
            m_ISIK = null;
        }

        private void M_cRediNupp_Click(object sender, EventArgs e)
        {
            // In read-only mode the click is ignored here as well, apart from the button's Enabled
            // state.
            if (!this.AinultLoetav)
            {
                if (m_ISIK != null)
                {
                    UusFaktDlg cUusFakt = new UusFaktDlg(m_ISIK);
                    cUusFakt.Text = "Choose the type of fact";
                    // On OK the chosen type becomes the combo text. The TextChanged handler
                    // forwards only while the combo has focus, so the event is raised explicitly
                    // here to report the choice once.
                    if (cUusFakt.ShowDialog() == DialogResult.OK)
                    {
                        // Muudame teksti ühes ja käivitame sündmuse
                        this.Tekst = cUusFakt.m_strUusTüüp;

                        // Käivitame sündmus
                        if (TekstMuutusSündmus != null) { TekstMuutusSündmus(this); }
                    }
                    // Disposed after both OK and cancel.
                    cUusFakt.Dispose();
                }
                else if (m_PEREKOND != null)
                {
                    // UusFaktDlg takes a family here; the flow is otherwise the same as in the
                    // person branch.
                    UusFaktDlg cUusFakt = new UusFaktDlg(m_PEREKOND);
                    cUusFakt.Text = "Choose the type of fact";
                    if (cUusFakt.ShowDialog() == DialogResult.OK)
                    {
                        // Muudame teksti ühes ja käivitame sündmuse
                        this.Tekst = cUusFakt.m_strUusTüüp;

                        // Käivitame sündmus
                        if (TekstMuutusSündmus != null) { TekstMuutusSündmus(this); }
                    }
                    cUusFakt.Dispose();
                }
            }
        }

        private void M_cTekstLiit_TextChanged(object sender, EventArgs e)
        {
            // Forwards only when not read-only, when the combo has focus (so text set from code is
            // not reported) and when there is at least one subscriber.
            if (!this.AinultLoetav && m_cTekstLiit.Focused && TekstMuutusSündmus != null) { TekstMuutusSündmus(this); }
        }

        private void M_cTekstBoks_LostFocus(object sender, EventArgs e)
        {
            m_cTekstLiit.BackColor = Color.FromArgb(255, 255, 255);
        }

        private void M_cTekstBoks_GotFocus(object sender, EventArgs e)
        {
            // Light yellow while the combo has focus; the LostFocus handler restores white.
            m_cTekstLiit.BackColor = Color.FromArgb(255, 255, 200);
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
        /// Uses the fact box's scheme with 8 extra pixels: a measured 19.2 gives Height 27. With a
        /// 200 by 27 client, the combo is 168 wide and the button starts at x=168 with width 32.
        /// </summary>
        private void KüljendaAknad()
        {
            // Muudame nuppude parameetrid
            Bitmap bmPilt = new Bitmap(1, 1);
            Graphics grGraphics = Graphics.FromImage(bmPilt);

            // Arvutame fondi jaoks vajamineva kohta
            float nBoksKõrgus = grGraphics.MeasureString(" ", this.Font).Height;
            this.Height = (int)nBoksKõrgus + 8;

            // Paigutame objektid boksis
            Size szAkna = this.ClientSize;
            m_cTekstLiit.SetBounds(0, 0, szAkna.Width - (szAkna.Height + 5), szAkna.Height);
            m_cRediNupp.SetBounds(szAkna.Width - (szAkna.Height + 5), 0, szAkna.Height + 5, szAkna.Height);

            // Lõpetame kõik
            grGraphics.Dispose();
            bmPilt.Dispose();
        }

        /// <summary>
        /// Reads and writes the combo text; a set from code is not reported by the TextChanged
        /// handler unless the combo has focus.
        /// </summary>
        public string Tekst
        {
            get { return m_cTekstLiit.Text; }
            set
            {
                m_cTekstLiit.Text = value;
            }
        }

        /// <summary>
        /// The setter enables or disables both children together, so in read-only mode the combo
        /// can't be typed into and the button can't be clicked.
        /// </summary>
        public bool AinultLoetav
        {
            get { return m_bAinultLoetav; }
            set
            {
                m_bAinultLoetav = value;
                if (m_bAinultLoetav)
                {
                    m_cTekstLiit.Enabled = false;
                    m_cRediNupp.Enabled = false;
                }
                else
                {
                    m_cTekstLiit.Enabled = true;
                    m_cRediNupp.Enabled = true;
                }
            }
        }
    }
}
