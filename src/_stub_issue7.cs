// TEMPORARY stub for issue 7 (delete when implemented)
using System.Collections.Generic; using System.Windows.Forms; using Sugupuu.objektid; using Sugupuu.juhtija;
namespace Sugupuu.dialoog {
 public class PerekondDlg : Form { public PEREKOND m_PEREKOND; public List<FOTO> m_arrKOIKFOTOD;
  public PerekondDlg(PEREKOND p, bool b, List<FOTO> l, RaamAken r){} public PerekondDlg(PEREKOND p, List<FOTO> l, RaamAken r){} public PerekondDlg(PEREKOND p, List<FOTO> l, RaamAken r, bool b){} }
 public class LisaTeadmataPerekondDlg : Form { public LisaTeadmataPerekondDlg(RaamAken r){}
  public VärvilineBoks MEesnimiBoks, MPerekonnanimiBoks, MSündKohtBoks, MSurmKohtBoks, MEPostBoks, NEesnimiBoks, NNeiupõlvenimiBoks, NAbielunimiBoks, NSündKohtBoks, NSurmKohtBoks, NEPostBoks, AbiellumiseKohtBoks;
  public KuupäevBoks MSündKuupäevBoks, MSurmKuupäevBoks, NSündKuupäevBoks, NSurmKuupäevBoks, AbiellumiseKuupäevBoks;
  public CheckBox MSurnudRuut, NSurnudRuut; public ComboBox MNimeLiideLiit, NNimeLiideLiit, AbiellumiseStaatusLiit; }
}
