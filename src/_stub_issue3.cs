// TEMPORARY stub for issue 3 (delete when implemented)
using System; using System.Drawing.Printing;
namespace Sugupuu { public partial class RaamAken {
 void M_PrindiDokument_PrintPage(object s, PrintPageEventArgs e){} void M_PrindiDokument_BeginPrint(object s, PrintEventArgs e){}
 void FailMenüü_DropDownOpening(object s, EventArgs e){} void FailAvaProjektÜksus_Click(object s, EventArgs e){} void FailSulgeProjekt_Click(object s, EventArgs e){}
 void FailImportGEDCOMÜksus_Click(object s, EventArgs e){} void FailEkspordiGEDCOMÜksus_Click(object s, EventArgs e){} void FailPrindiÜksus_Click(object s, EventArgs e){}
 void FailPrindiEelvaadeÜksus_Click(object s, EventArgs e){} void FailPrindiSeadistusedÜksus_Click(object s, EventArgs e){} void FailVäljuÜksus_Click(object s, EventArgs e){}
 void SpikkerSugupuuEhitajaÜksus_Click(object s, EventArgs e){} void SpikkerMidagiÜksus_Click(object s, EventArgs e){} void UusProjektNupp_Click(object s, EventArgs e){}
 public void Prindi(){}
}}
