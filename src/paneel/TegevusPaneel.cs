/*
 * Lays out the main area as the InimesedPaneel on the left, a 4-pixel dark splitter and the
 * SUGUPUUPaneel filling the rest. KuvaIsik opens a given ISIK in the tree view.
 */
using Sugupuu.objektid;
using System.Drawing;

using System.Windows.Forms;

namespace Sugupuu.paneel {
  public class TegevusPaneel:Control {
    RaamAken m_cRaam;
    public InimesedPaneel m_cInimesedPaneel;
    Splitter m_cTükeldaja;
    public SUGUPUUPaneel m_cSugupuuPaneel;
    public TegevusPaneel( RaamAken raam ) {
      m_cRaam = raam;
      m_cInimesedPaneel = new InimesedPaneel( raam ,this );
      m_cTükeldaja = new Splitter();
      m_cSugupuuPaneel = new SUGUPUUPaneel( m_cRaam );
      // The Fill panel is added first because WinForms docks starting from the last-added control,
      // so InimesedPaneel takes the far left at 300 pixels, the splitter sits right of it and the
      // Fill panel gets the remaining space.
      Controls.Add( m_cSugupuuPaneel );
      Controls.Add( m_cTükeldaja );
      Controls.Add( m_cInimesedPaneel );
      m_cTükeldaja.Width = 4;
      m_cInimesedPaneel.Width = 300;
      m_cTükeldaja.BackColor = Color.FromArgb( 0x40 ,0x40 ,0x40 );

      m_cSugupuuPaneel.Dock = DockStyle.Fill;
      m_cTükeldaja.Dock = DockStyle.Left;
      m_cInimesedPaneel.Dock = DockStyle.Left;
    }
    /// <summary>
    /// The family is refreshed for RediIsik before the tree view is shown, and the
    /// LisaTEGEVUSMiinus and LisaTEGEVUSPluss calls wrap both steps in that order.
    /// </summary>
    public void KuvaIsik( ISIK RediIsik ) {
      m_cRaam.LisaTEGEVUSMiinus();
      m_cRaam.VärskendaPerekond( RediIsik );
      m_cRaam.KuvaTegevus( VAATEAKEN.PUU );
      m_cRaam.LisaTEGEVUSPluss();
    }
  }
}
