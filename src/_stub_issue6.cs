// TEMPORARY stub for issue 6 (delete when implemented)
using System.Collections.Generic; using Sugupuu.objektid;
namespace Sugupuu.dialoog {
 public class MuudaFaktiDlg : System.Windows.Forms.Form { public FAKT m_FAKT; public List<FOTO> m_arrKOIKFOTOD;
  public MuudaFaktiDlg(RaamAken r, FAKT f, bool b, ISIK i, List<FOTO> l){} public MuudaFaktiDlg(RaamAken r, FAKT f, bool b, PEREKOND p, List<FOTO> l){} }
 public class FüüsilineKirjeldusDlg : System.Windows.Forms.Form { public FÜÜSILINE m_füüsiline; public FüüsilineKirjeldusDlg(FÜÜSILINE f){ m_füüsiline = f; } }
}
