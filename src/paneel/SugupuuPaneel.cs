/*
 * Hosts four views (tree, photos, drawings and reports) as children of one control, stacked on the
 * same full-size bounds so that visibility alone decides which one shows. Layout and Resize both
 * re-stretch all four views. KuvaVaateAken switches the visible view, refreshes it, then refreshes
 * the surrounding panels reached through RaamAken.
 */
using Sugupuu.objektid;
using Sugupuu.suguaken;
using System;

using System.Windows.Forms;

namespace Sugupuu.paneel {
  public class SUGUPUUPaneel:Control {
    RaamAken m_cRaam; 
    public VAATEAKEN m_VAATEAKEN;
    PuuAken m_cPuuAken;
    public FotodAken m_cFotodAken;
    JoonisedAken m_cJoonisedAken;
    AruandedAken m_cAruannedAken;
    /// <summary>
    /// All four views are created and added once here and kept for the panel's lifetime; switching
    /// views only toggles Visible.
    /// </summary>
    public SUGUPUUPaneel( RaamAken raam ) {
      m_cRaam = raam;
      m_cPuuAken = new PuuAken( m_cRaam );
      m_cFotodAken = new FotodAken( m_cRaam );
      m_cJoonisedAken = new JoonisedAken( m_cRaam );
      m_cAruannedAken = new AruandedAken( m_cRaam );
      this.Controls.Add( m_cPuuAken );
      this.Controls.Add( m_cFotodAken );
      this.Controls.Add( m_cJoonisedAken );
      this.Controls.Add( m_cAruannedAken );
      this.Layout += new LayoutEventHandler( SUGUPUUPaneel_Layout );
      this.Resize += new EventHandler( SUGUPUUPaneel_Resize );
    }
    void SUGUPUUPaneel_Resize(object sender ,EventArgs e) {
      KüljendaAknad();
    }
    void SUGUPUUPaneel_Layout(object sender ,LayoutEventArgs e) {
      KüljendaAknad();
    }
    /// <summary>
    /// Hidden views are sized as well, so each one already has the right size the moment it becomes
    /// visible.
    /// </summary>
    void KüljendaAknad() {
      m_cPuuAken.SetBounds( 0 ,0 ,this.ClientSize.Width ,this.ClientSize.Height );
      m_cFotodAken.SetBounds( 0 ,0 ,this.ClientSize.Width ,this.ClientSize.Height );
      m_cJoonisedAken.SetBounds( 0 ,0 ,this.ClientSize.Width ,this.ClientSize.Height );
      m_cAruannedAken.SetBounds( 0 ,0 ,this.ClientSize.Width ,this.ClientSize.Height );
    }
    /// <summary>
    /// ORs one extra flag, 0x200, into the extended style the control's window is created with.
    /// </summary>
    protected override CreateParams CreateParams {
      get {
        CreateParams cp = base.CreateParams;
        cp.ExStyle |= 0x200;
        return cp;
      }
    }
    /// <summary>
    /// Shows exactly one view (or none for PUUDUB), refreshes it, then refreshes the people
    /// list, toolbar, status and info panel, which depend on the current view.
    /// </summary>
    public void KuvaVaateAken( VAATEAKEN vaateaken ) {
      // Stored before any refresh below runs, so anything those calls read from m_VAATEAKEN
      // already sees the new view.
      m_VAATEAKEN = vaateaken;
      switch(m_VAATEAKEN) {
        case VAATEAKEN.PUUDUB:
          m_cPuuAken.Visible = false;
          m_cFotodAken.Visible = false;
          m_cJoonisedAken.Visible = false;
          m_cAruannedAken.Visible = false;
          break;
        case VAATEAKEN.PUU:
          m_cPuuAken.Visible = true;
          m_cFotodAken.Visible = false;
          m_cJoonisedAken.Visible = false;
          m_cAruannedAken.Visible = false;
          // Only the tree view calls SatiJuhtijad before its refresh, and unlike the other three
          // views it does not call PuhastaTEGEVUSED.
          m_cPuuAken.SatiJuhtijad();
          m_cPuuAken.VärskendaVaade();
          break;
        case VAATEAKEN.PILT:
          m_cPuuAken.Visible = false;
          m_cFotodAken.Visible = true;
          m_cJoonisedAken.Visible = false;
          m_cAruannedAken.Visible = false;
          m_cFotodAken.VarskendaPildid();
          m_cRaam.PuhastaTEGEVUSED();
          break;
        case VAATEAKEN.JOONIS:
          m_cPuuAken.Visible = false;
          m_cFotodAken.Visible = false;
          m_cJoonisedAken.Visible = true;
          m_cAruannedAken.Visible = false;
          m_cJoonisedAken.VärskendaJoonis();
          m_cRaam.PuhastaTEGEVUSED();
          break;
        case VAATEAKEN.ARUANNE:
          m_cPuuAken.Visible = false;
          m_cFotodAken.Visible = false;
          m_cJoonisedAken.Visible = false;
          m_cAruannedAken.Visible = true;
          m_cAruannedAken.VarskendaAruanne();
          m_cRaam.PuhastaTEGEVUSED();
          break;
      }
      // Inimeste paneel
      m_cRaam.m_cTegevusedPaneel.m_cInimesedPaneel.VärskendaVaade();
      m_cRaam.VarskendaTooriba();
      m_cRaam.VarskendaOlekVaade();
      m_cRaam.m_cInfoPaneel.VärskendaVaade();
    }
  }
}
