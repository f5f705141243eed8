// TEMPORARY stub for issue 4 (delete when implemented)
using System; using System.Collections.Generic; using System.Windows.Forms; using Sugupuu.objektid;
namespace Sugupuu { public partial class RaamAken {
 void VaadeMenüü_DropDownOpening(object s, EventArgs e){} void VaadeTagasiÜksus_Click(object s, EventArgs e){} void VaadeEdasiÜksus_Click(object s, EventArgs e){}
 void VaadeEsilehtÜksus_Click(object s, EventArgs e){} void VaadeSugupuuÜksus_Click(object s, EventArgs e){} void VaadeFotodÜksus_Click(object s, EventArgs e){}
 void IsikudMenüü_DropDownClosed(object s, EventArgs e){} void IsikudMenüü_DropDownOpening(object s, EventArgs e){} void PerekondMenüü_DropDownClosed(object s, EventArgs e){}
 void PerekondMenüü_DropDownOpening(object s, EventArgs e){} void JoonisedMenüü_DropDownClosed(object s, EventArgs e){} void JoonisedMenüü_DropDownOpening(object s, EventArgs e){}
 void AruandedMenüü_DropDownClosed(object s, EventArgs e){} void AruandedMenüü_DropDownOpening(object s, EventArgs e){}
 void TagasiNupp_Click(object s, EventArgs e){} void EdasiNupp_Click(object s, EventArgs e){} void KoduNupp_Click(object s, EventArgs e){}
 public void SätiPereStaatus(PEREKOND p, PERESTAATUS st){}
 public List<ToolStripItem> TooIsikMenüü(ISIK i){ return new List<ToolStripItem>(); }
}}
