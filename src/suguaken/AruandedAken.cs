using System;
using System.Windows.Forms;
using System.Drawing;
using Sugupuu.sisuaken.aruanne;
using Sugupuu.dialoog;

namespace Sugupuu.suguaken
{
    /// <summary>
    /// Panen paika aruannete akna kasti analoogselt puuakna analoogse
    /// klassiga.
    /// </summary>
    public class AruandedAken : Control
    {
        /// <summary>
        /// Raam, kuhu aruandeaken kuulub.
        /// </summary>
        private RaamAken m_cRaam;

        /// <summary>
        /// Valikute akna avamise nupp.
        /// </summary>
        private Button m_cValikudNupp;

        /// <summary>
        /// Aruande printimism nupp.
        /// </summary>
        private Button m_cPrindiNupp;

        /// <summary>
        /// Aruande suurendamise ja vähendamise kangi nupp.
        /// </summary>
        private TrackBar m_cSuumRada;

        /// <summary>
        /// Aruande suurendamise ja vähendamise protsentide kuvamise pealdis.
        /// </summary>
        private Label m_cSuumPealdis;

        /// <summary>
        /// Aruande üles ehitav kast.
        /// </summary>
        private AruanneÜmbris m_cAruanneÜmbris;

        /// <summary>
        /// Konstruktor paneb paika akna koigi muutujad.
        /// </summary>
        /// <param name="cRaam">Raam, kuhu aruandeaken kuulub.</param>
        public AruandedAken(RaamAken cRaam)
        {
            this.m_cRaam = cRaam;

            // panen paika en koik muutujad

            m_cValikudNupp = new Button();
            m_cPrindiNupp = new Button();
            m_cSuumRada = new TrackBar();
            m_cSuumPealdis = new Label();
            m_cAruanneÜmbris = new AruanneÜmbris(m_cRaam);

            // paigutan nupud ja noup aknasse

            m_cValikudNupp.Text = "Options";
            m_cPrindiNupp.Text = "Print";
            m_cSuumPealdis.Text = "100%";

            // seadistan suurendamise ja vähendamise korbi

            m_cSuumRada.Minimum = 25;
            m_cSuumRada.Maximum = 200;
            // Minimum and Maximum are set before Value because a TrackBar's default range is 0 to
            // 10 and would reject 100. The zoom runs from 25% to 200%.
            m_cSuumRada.Value = 100;
            // Without this, a horizontal TrackBar keeps its own height and ignores the 26-pixel
            // height given in KüljendaJuhtijad.
            m_cSuumRada.AutoSize = false;
            m_cSuumRada.TickStyle = TickStyle.None;

            // juhtijad aknasse

            this.Controls.Add(m_cValikudNupp);
            this.Controls.Add(m_cPrindiNupp);
            this.Controls.Add(m_cSuumRada);
            this.Controls.Add(m_cSuumPealdis);

            this.Controls.Add(m_cAruanneÜmbris);

            // This makes the label match the slider's actual value instead of relying on the
            // hard-coded "100%" text.
            SuumMuutus();

            // Both Layout and Resize lay the controls out again.
            this.Layout += new LayoutEventHandler(AruandedAken_Layout);
            this.Resize += new EventHandler(AruandedAken_Resize);

            // Handlers are attached only after the initial values are set, so building the control
            // does not redraw the report.
            m_cSuumRada.ValueChanged += new EventHandler(M_cSuumRada_ValueChanged);
            m_cValikudNupp.Click += new EventHandler(M_cValikudNupp_Click);
            m_cPrindiNupp.Click += new EventHandler(M_cPrindiNupp_Click);
        }

        /// <summary>
        /// Funktsioon, mis aruande printimis nupule vajutamisele reageerib.
        /// </summary>
        /// <param name="oOmanik">Klikitava nupu objekt.</param>
        /// <param name="cArgumendid">Sündmuse parameetrid.</param>
        void M_cPrindiNupp_Click(Object oOmanik, EventArgs cArgumendid)
        {
            // Panen printimise tööle

            m_cRaam.Prindi();
        }

        /// <summary>
        /// Funktsioon, mis aruande valikute nupule vajutamisele reageerib.
        /// </summary>
        /// <param name="oOmanik">Klikitava nupu objekt.</param>
        /// <param name="cArgumendid">Sündmuse parameetrid.</param>
        void M_cValikudNupp_Click(Object oOmanik, EventArgs cArgumendid)
        {
            // avan aruande valikute dialoogi

            AruandeValikudDlg cValikudDlg = new AruandeValikudDlg(m_cRaam);
            cValikudDlg.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            cValikudDlg.Dispose();
        }

        /// <summary>
        /// Funktsioon suurendussuhte muutumiseks.
        /// </summary>
        /// <param name="oOmanik">Kangi objekt.</param>
        /// <param name="cArgumendid">Sündmuse parameetrid.</param>
        void M_cSuumRada_ValueChanged(Object oOmanik, EventArgs cArgumendid)
        {
            // The report is redrawn before the label changes, so the label then reports the scale
            // already shown.
            m_cAruanneÜmbris.VärskendaAruanne(m_cSuumRada.Value);
            SuumMuutus();
        }

        /// <summary>
        /// Asendan järgmisel raadimisel juhtijad.
        /// </summary>
        /// <param name="oOmanik">Sündmuse tekitaja objekt.</param>
        /// <param name="cArgumendid">Sündmuse argumendid.</param>
        void AruandedAken_Resize(Object oOmanik, EventArgs cArgumendid)
        {
            KüljendaJuhtijad();
        }

        /// <summary>
        /// Funktsioon akna juhtijate paigutamiseks
        /// </summary>
        /// <param name="oOmanik">Sündmuse tekitaja objekt.</param>
        /// <param name="cArgumendid">Sündmuse argumendid.</param>
        void AruandedAken_Layout(Object oOmanik, LayoutEventArgs cArgumendid)
        {
            KüljendaJuhtijad();
        }

        /// <summary>
        /// Funktsioon juhtijate paigutamiseks kohale.
        /// </summary>
        private void KüljendaJuhtijad()
        {
            Size cPiirid = this.ClientSize;

            // Each control is 100 pixels wide with a 6-pixel gap, so x goes 6, 112, 218. The label
            // starts 2 pixels after the slider.
            m_cValikudNupp.SetBounds(6, 6, 100, 26);
            m_cPrindiNupp.SetBounds(112, 6, 100, 26);
            m_cSuumRada.SetBounds(218, 6, 100, 26);
            m_cSuumPealdis.SetBounds(320, 6, 100, 17);

            // The toolbar row ends 38 pixels down (6 top margin, 26 button height, 6 gap), and the
            // report fills the rest. For example, an 800x600 client area gives the report 800x562
            // at y 38.
            m_cAruanneÜmbris.SetBounds(0, 38, cPiirid.Width, cPiirid.Height - 38);
        }

        /// <summary>
        /// Funktsioon inimeste nimedega aruande värskendamiseks
        /// taas ekraanile kuvatavast sugupuust
        /// </summary>
        public void VarskendaAruanne()
        {
            // Värskendan aruannet

            m_cAruanneÜmbris.VärskendaAruanne(m_cSuumRada.Value);
        }

        // Funktsioon suurendamise ja vähendamise pealdises
        // protsentide muutmiseks
        private void SuumMuutus()
        {
            // Panen suurendamise ja vähendamise pealdisse
            // uue protsentide arvu

            m_cSuumPealdis.Text = m_cSuumRada.Value.ToString() + "%";

            // Söndmusteta värskendan pealdist

            m_cSuumPealdis.Update();
        }
    }
}
