using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Sugupuu.dialoog;

namespace Sugupuu
{
    public partial class RaamAken : Form
    {
        private void FailMenüü_DropDownOpening(object sender, EventArgs e)
        {
            // The same rule as VarskendaTooriba: with no project open only New, Open, Import and
            // Exit stay enabled. Printing needs a view that prints, a diagram or a report.
            bool bProjekt = this.m_strProjektiNimi != "";
            paneel.VAATEAKEN vaade = this.m_cTegevusedPaneel.m_cSugupuuPaneel.m_VAATEAKEN;
            bool bPrindi = bProjekt && (vaade == paneel.VAATEAKEN.JOONIS || vaade == paneel.VAATEAKEN.ARUANNE);
            this.FailSulgeProjekt.Enabled = bProjekt;
            this.FailEkspordiGEDCOMÜksus.Enabled = bProjekt;
            this.FailPrindiÜksus.Enabled = bPrindi;
            this.FailPrindiEelvaadeÜksus.Enabled = bPrindi;
            this.FailPrindiSeadistusedÜksus.Enabled = bPrindi;
        }

        private void FailAvaProjektÜksus_Click(object sender, EventArgs e)
        {
            AvaProjekt();
        }

        private void UusProjektNupp_Click(object sender, EventArgs e)
        {
            UusProjekt();
        }

        private void FailSulgeProjekt_Click(object sender, EventArgs e)
        {
            SulgeProjekt();
            KuvaTegevus(paneel.VAATEAKEN.PUUDUB);
        }

        private void FailImportGEDCOMÜksus_Click(object sender, EventArgs e)
        {
            ImportGEDCOMDlg dlgImport = new ImportGEDCOMDlg(this);
            if (dlgImport.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    new gedcom.GedCom(this).ImpordiGEDCOM(dlgImport.m_strFailinimi, dlgImport.m_strUusProjektiNimi, dlgImport.m_strUusProjektiKaust);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                // The import closes the open project first; when it ends with no project (an
                // error, or a file without persons or families) the window shows no project.
                if (this.m_strProjektiNimi == "") KuvaTegevus(paneel.VAATEAKEN.PUUDUB);
                else this.Text = "Family Tree Builder - " + m_strProjektiNimi;
            }
            dlgImport.Dispose();
        }

        private void FailEkspordiGEDCOMÜksus_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlgSalvesta = new SaveFileDialog();
            dlgSalvesta.Filter = "GED files|*.ged|All files|*.*";
            dlgSalvesta.FileName = m_strProjektiNimi + ".ged";
            if (dlgSalvesta.ShowDialog() == DialogResult.OK)
            {
                new gedcom.GedCom(this).EkspordiGEDCOM(dlgSalvesta.FileName);
            }
            dlgSalvesta.Dispose();
        }

        /// <summary>
        /// Renders the pages of the diagram or report on screen at 100% into m_arrPrintLehed. Any
        /// other view, or no selected person, leaves the list empty.
        /// </summary>
        private void KoostaPrindiLehed()
        {
            m_arrPrintLehed.Clear();
            // The job prints with the page settings the pages are cut for (Mono's document keeps its own copy).
            m_PrindiDokument.DefaultPageSettings = m_PrindiDokument.PrinterSettings.DefaultPageSettings;
            // Both print classes need the selected person; without one they draw no page.
            if (TooIsik(m_ideValitud) == null) return;
            paneel.VAATEAKEN vaade = m_cTegevusedPaneel.m_cSugupuuPaneel.m_VAATEAKEN;
            if (vaade == paneel.VAATEAKEN.JOONIS)
            {
                print.PrintJoonis cPrintJoonis = new print.PrintJoonis(this);
                cPrintJoonis.m_ideValitudKaart = m_ideValitud.TooKoopia();
                cPrintJoonis.VärskendaJoonis(100);
                m_arrPrintLehed = cPrintJoonis.TooPrindiLehed();
            }
            else if (vaade == paneel.VAATEAKEN.ARUANNE)
            {
                print.PrintAruanne cPrintAruanne = new print.PrintAruanne(this);
                cPrintAruanne.VarskendaAruanne(m_ARUANNEVALIKUD, 100);
                m_arrPrintLehed = cPrintAruanne.TooPrindiLehed();
            }
        }

        public void Prindi()
        {
            KoostaPrindiLehed();
            m_cPrintDlg.Document = m_PrindiDokument;
            if (m_cPrintDlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // A print preview leaves its own controller on the document under Mono; the job
                    // gets the one PrintDocument makes on Windows.
                    m_PrindiDokument.PrintController = new PrintControllerWithStatusDialog(new StandardPrintController());
                    m_PrindiDokument.Print();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void FailPrindiÜksus_Click(object sender, EventArgs e)
        {
            Prindi();
        }

        private void FailPrindiEelvaadeÜksus_Click(object sender, EventArgs e)
        {
            KoostaPrindiLehed();
            // Mono's preview keeps a status-dialog controller it finds on the document (a Print leaves
            // one) and then sends a real job; with none it uses its own.
            m_PrindiDokument.PrintController = null;
            m_cPrindiEelvaadeDlg.Document = m_PrindiDokument;
            m_cPrindiEelvaadeDlg.ShowDialog();
        }

        private void FailPrindiSeadistusedÜksus_Click(object sender, EventArgs e)
        {
            // The print classes and the report view read the printer's default page settings, so
            // the dialog edits those, as the diagram options dialog does.
            PageSetupDialog cPageSetupDialog = new PageSetupDialog();
            cPageSetupDialog.Document = m_PrindiDokument;
            cPageSetupDialog.PageSettings = cPageSetupDialog.PrinterSettings.DefaultPageSettings;
            cPageSetupDialog.AllowMargins = false;
            cPageSetupDialog.AllowPrinter = false;
            if (cPageSetupDialog.ShowDialog() == DialogResult.OK)
            {
                // The diagram is laid out on its own paper: it takes the chosen one, as Choose paper size does,
                // turned for Landscape as the pages are cut (PaperSize keeps its portrait sides).
                bool bRõhtne = cPageSetupDialog.PageSettings.Landscape;
                m_JOONISVALIKUD.m_strPaberiNimi = cPageSetupDialog.PageSettings.PaperSize.PaperName;
                m_JOONISVALIKUD.m_nPaberiLaius = bRõhtne ? cPageSetupDialog.PageSettings.PaperSize.Height : cPageSetupDialog.PageSettings.PaperSize.Width;
                m_JOONISVALIKUD.m_nPaberiKõrgus = bRõhtne ? cPageSetupDialog.PageSettings.PaperSize.Width : cPageSetupDialog.PageSettings.PaperSize.Height;
                SALVESTADiagramm();
                KuvaTegevus(m_cTegevusedPaneel.m_cSugupuuPaneel.m_VAATEAKEN);
            }
            cPageSetupDialog.Dispose();
        }

        private void M_PrindiDokument_BeginPrint(object sender, PrintEventArgs e)
        {
            m_nValitudPrintLeht = 0;
            e.Cancel = m_arrPrintLehed.Count == 0;
        }

        private void M_PrindiDokument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The pages are page-sized at 100%, in the page's hundredths of an inch.
            System.Drawing.Bitmap bmLeht = m_arrPrintLehed[m_nValitudPrintLeht];
            e.Graphics.DrawImage(bmLeht, 0, 0, bmLeht.Width, bmLeht.Height);
            m_nValitudPrintLeht++;
            e.HasMorePages = m_nValitudPrintLeht < m_arrPrintLehed.Count;
        }

        private void FailVäljuÜksus_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SpikkerSugupuuEhitajaÜksus_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Family Tree Builder\n\n" +
                "File: new, open and close a project, import and export GEDCOM, print.\n" +
                "View: back, forward, front page, the family tree and the photos.\n" +
                "Persons and Family: edit and add persons, spouses, parents and children.\n" +
                "Diagram: ancestor and descendant diagrams, their options and styles.\n" +
                "Reports: family page, relationships, ancestors, descendants, time table, summary.",
                "Help");
        }

        private void SpikkerMidagiÜksus_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Family Tree Builder\n\nA program for building a family tree.", "About Family Tree Builder");
        }
    }
}
