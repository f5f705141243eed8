// TEMPORARY stub for issue 8 (delete when implemented)
namespace Sugupuu.dialoog { public class JooniseStiilidDlg : System.Windows.Forms.Form { public JooniseStiilidDlg(RaamAken r){} } }
