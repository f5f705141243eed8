// TEMPORARY stub for issue 5 (delete when implemented)
using System.Drawing; using Sugupuu.objektid;
namespace Sugupuu.suguaken { public class FotodAken : System.Windows.Forms.Control { public FotodAken(RaamAken r){} public void VarskendaPildid(){} } }
namespace Sugupuu { public partial class RaamAken { public Bitmap TooAsendusFoto(SUGU s, int h){ return new Bitmap(1, 1); } public Size TooFotoSuurus(int w){ return new Size(w, w); } } }
