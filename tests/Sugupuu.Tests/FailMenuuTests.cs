/*
 * UI tests drive the main window's File menu and the print paths reached through it: which items
 * are enabled, closing a project, new and open, a GEDCOM export and import round trip, and report
 * and diagram preview, printing and page setup. Each click that opens a modal dialog is preceded
 * by arming an answer, either a WinForms timer here or Abi.Vasta. The timer's Tick runs inside the
 * modal message loop, finds the dialog, acts on it and sets a flag that the returned Func<bool>
 * exposes for an assertion. Projekt builds a three-person project through the person dialog, and
 * Kirjeldus flattens persons and families into sorted text so that two projects can be compared.
 * Trüki, LehtedeKontroller and Tumedaid let pages be produced and measured with no printer
 * present.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Sugupuu.dialoog;
using Sugupuu.objektid;
using Sugupuu.paneel;
using Xunit;

namespace Sugupuu.Tests
{
    public class FailMenuuTests
    {
        /// <summary>Juhan Tamm, his wife Mari Kask and their son Jaan, each added through the person dialog.</summary>
        static RaamAken Projekt()
        {
            var raam = Abi.Raam();
            // A GUID suffix gives every run a new project name, so runs do not collide with
            // projects left by earlier runs.
            Abi.UusProjekt(raam, "Fail" + Guid.NewGuid().ToString("N"));
            // Isik arms the dialog answer before it runs the add action, because the action opens
            // the modal person dialog and does not return until that dialog closes.
            Isik(() => raam.LisaSeosetuIsik(), "Juhan", "Tamm", "01.02.1950", "Smith");
            // The person just added is taken as the first entry; the spouse and the son are
            // attached to him.
            ISIK juhan = raam.m_arrISIK[0];
            Isik(() => raam.LisaAbikaasa(true, juhan), "Mari", "Kask", "03.04.1952", "");
            Isik(() => raam.LisaPoeg(juhan, true), "Jaan", "Tamm", "05.06.1975", "");
            return raam;
        }

        /// <summary>Answers the person dialog as typing would: every edit goes straight into its m_ISIK.</summary>
        static void Isik(Action lisa, string eesnimi, string perenimi, string sünd, string amet)
        {
            var nähtud = Abi.Vasta<IsikDlg>(d =>
            {
                // Only the first name record is edited; the dialog's person is expected to already
                // hold one.
                NIMED n = d.m_ISIK.m_arrNIMED[0];
                n.m_strEesnimi = eesnimi;
                // The person's sex, as the dialog already set it, decides where the surname goes:
                // a woman gets it as her maiden name, anyone else as the family name.
                if (d.m_ISIK.m_SUGU == SUGU.NAINE) n.m_strNeiupõlvenimi = perenimi; else n.m_strPerekonnanimi = perenimi;
                // Every person gets a birth fact with the given date and a fixed place, and
                // Kirjeldus later reads both back.
                d.m_ISIK.LisaMuudaFakt(new FTÄHENDUSED().SÜND, sünd, "Tartu", null, null, null);
                // An empty occupation means neither occupation nor title facts are added; of the
                // three people only the first gets them.
                if (amet != "")
                {
                    d.m_ISIK.LisaMuudaFakt(new FTÄHENDUSED().AMET, null, null, null, amet, null);
                    // The title is derived from the occupation by a prefix, so the round trip test
                    // sees two distinct descriptions.
                    d.m_ISIK.LisaMuudaFakt(new FTÄHENDUSED().TIITEL, null, null, null, "Master " + amet, null);
                }
                Abi.Klõpsa(d, "OKNupp");
            });
            // The dialog answer fires while this call is blocked in the modal loop.
            lisa();
            // This fails the test if the dialog never appeared, instead of passing with nothing
            // entered.
            Assert.True(nähtud());
        }

        /// <summary>Answers the next common dialog of type T (on Mono a form whose owner is the dialog) with the action.</summary>
        static Func<bool> VastaDialoog<T>(Action<T> tegevus) where T : CommonDialog
        {
            // The flag is captured by both the Tick handler and the returned lambda, so the caller
            // reads the value that the handler set.
            bool bNähtud = false;
            var taimer = new Timer { Interval = 50 };
            taimer.Tick += (s, e) =>
            {
                // CommonDialog is not a Form, so the search goes through the visible modal forms
                // and reads each form's private "owner" field by reflection; a form without that
                // field yields null, and OfType<T> drops it.
                var dlg = Application.OpenForms.OfType<Form>().Where(f => f.Visible && f.Modal)
                    .Select(f => f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f)).OfType<T>().FirstOrDefault();
                if (dlg == null) return;
                // The timer is disposed before acting, so that no further tick fires while the
                // action opens or closes other modal loops.
                taimer.Dispose();
                bNähtud = true;
                tegevus(dlg);
            };
            taimer.Start();
            return () => bNähtud;
        }

        /// <summary>Answers the next file dialog with the given path.</summary>
        static Func<bool> VastaFail(string fail)
        {
            // Mono's file dialog first opens the desktop folder (on a fresh machine) and stops on a
            // message box when that folder is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            // The same answer serves Save and Open dialogs: the path is typed into the file name
            // box and the shared open/save button is clicked.
            return VastaDialoog<FileDialog>(dlg =>
            {
                Abi.Väli<ComboBox>(dlg, "fileNameComboBox").Text = fail;
                Abi.Väli<Button>(dlg, "openSaveButton").PerformClick();
            });
        }

        /// <summary>
        /// Runs the action while cancelling (with bOK accepting) the topmost modal form, and returns the kinds met. Mono
        /// with no printer installed answers a print preview with a "No printers are installed." box.
        /// </summary>
        static List<string> Loobu(Action tegevus, bool bOK = false)
        {
            var arrNähtud = new List<string>();
            var taimer = new Timer { Interval = 50 };
            taimer.Tick += (s, e) =>
            {
                // LastOrDefault takes the most recently opened visible modal form, which is
                // treated as the topmost one.
                var vorm = Application.OpenForms.OfType<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (vorm == null) return;
                // A print preview makes its pages when first drawn: wait for that.
                if (vorm is PrintPreviewDialog p && Abi.Väli<object>(p.PrintPreviewControl, "page_infos") == null) return;
                // A type name is recorded on every tick that finds a ready form, so callers use
                // Contains and do not rely on counts.
                arrNähtud.Add(vorm.GetType().Name);
                // With bOK the form's accept button is clicked when one exists; otherwise, or
                // without one, setting DialogResult closes the modal form as a cancel.
                if (bOK && vorm.AcceptButton != null) vorm.AcceptButton.PerformClick();
                else vorm.DialogResult = DialogResult.Cancel;
            };
            taimer.Start();
            // The action runs synchronously, and any modal forms it opens are answered by the
            // timer from inside their own loops.
            tegevus();
            // The timer is disposed once the action returns, so no tick acts on a later test's
            // forms.
            taimer.Dispose();
            return arrNähtud;
        }

        /// <summary>
        /// Item states are set in the drop-down's opening handler, so the handler is invoked by
        /// name before any Enabled flag is read.
        /// </summary>
        static void Menüü(RaamAken raam) => Abi.Kutsu(raam, "FailMenüü_DropDownOpening", null, EventArgs.Empty);
        static bool Lubatud(RaamAken raam, string nimi) => Abi.Väli<ToolStripMenuItem>(raam, nimi).Enabled;

        /// <summary>
        /// Builds one text line per person and one per family, sorted and joined by newlines,
        /// persons first. A missing fact yields null through ?. and adds nothing to the
        /// concatenation, so a person without an occupation ends in two trailing spaces. Sorting
        /// makes the comparison ignore the order in which an import stores its records.
        /// </summary>
        static string Kirjeldus(RaamAken raam)
        {
            var arrIsikud = raam.m_arrISIK.Select(i => i.TooNimi() + " " + i.m_SUGU + " " + i.TooFakt(new FTÄHENDUSED().SÜND)?.m_strKuupäev
                + " " + i.TooFakt(new FTÄHENDUSED().SÜND)?.m_strKoht + " " + i.TooFakt(new FTÄHENDUSED().AMET)?.m_strKirjeldus + " " + i.TooFakt(new FTÄHENDUSED().TIITEL)?.m_strKirjeldus);
            var arrPered = raam.m_arrPEREKOND.Select(p => p.TooNimi(raam) + " " + p.TooFakt(new FTÄHENDUSED().ABIELU)?.m_strKuupäev + ": "
                + string.Join(",", p.m_arrLapsed.Select(l => raam.TooIsik(new IDE { m_nID = l }).TooNimi())));
            return string.Join("\n", arrIsikud.OrderBy(s => s)) + "\n" + string.Join("\n", arrPered.OrderBy(s => s));
        }

        [Fact]
        public void FailiMenuuLubabProjektiJaVaateJargi()
        {
            var raam = Abi.Raam();
            // With no project open, only New, Open, Import and Exit are enabled.
            Menüü(raam);
            Assert.True(Lubatud(raam, "FailUusProjektÜksus") && Lubatud(raam, "FailAvaProjektÜksus") && Lubatud(raam, "FailImpordiGEDCOMÜksus") && Lubatud(raam, "FailVäljuÜksus"));
            Assert.False(Lubatud(raam, "FailSulgeProjekt") || Lubatud(raam, "FailEkspordiGEDCOMÜksus") || Lubatud(raam, "FailPrindiÜksus") || Lubatud(raam, "FailPrindiSeadistusedÜksus"));

            // An open project enables Close and Export, but printing stays off while no printable
            // view is shown.
            Abi.UusProjekt(raam);
            Menüü(raam);
            Assert.True(Lubatud(raam, "FailSulgeProjekt") && Lubatud(raam, "FailEkspordiGEDCOMÜksus"));
            Assert.False(Lubatud(raam, "FailPrindiÜksus") || Lubatud(raam, "FailPrindiEelvaadeÜksus"));

            // Showing the family report is what enables Print, Print preview and Print settings.
            Abi.Kutsu(raam, "AruPereÜksus_Click", null, EventArgs.Empty);
            Menüü(raam);
            Assert.True(Lubatud(raam, "FailPrindiÜksus") && Lubatud(raam, "FailPrindiEelvaadeÜksus") && Lubatud(raam, "FailPrindiSeadistusedÜksus"));
        }

        [Fact]
        public void SulgeProjektEiJataProjekti()
        {
            var raam = Projekt();
            // Closing must reset the name, the person list, the shown view, the status bar count
            // and the window title.
            Abi.Klõpsa(raam, "FailSulgeProjekt");
            Assert.Equal("", raam.m_strProjektiNimi);
            Assert.Empty(raam.m_arrISIK);
            Assert.Equal(VAATEAKEN.PUUDUB, raam.m_cTegevusedPaneel.m_cSugupuuPaneel.m_VAATEAKEN);
            Assert.Equal("Persons: 0", Abi.Väli<ToolStripStatusLabel>(raam, "OlekSiltInimesed").Text);
            Assert.Equal("Family Tree Builder", raam.Text);
        }

        [Fact]
        public void TooribaUusJaFailiAvaAvavadProjekti()
        {
            var raam = Abi.Raam();
            string kaust = Abi.Kaust(), nimi = "Ava" + Guid.NewGuid().ToString("N");
            // The new-project dialog is answered with a fresh name and folder before the toolbar
            // button opens it.
            var uus = Abi.Vasta<UusProjektDlg>(d =>
            {
                Abi.Väli<TextBox>(d, "ProjektiNimiBoks").Text = nimi;
                Abi.Väli<TextBox>(d, "ProjektiKaustBoks").Text = kaust;
                Abi.Klõpsa(d, "OKNupp");
            });
            Abi.Klõpsa(raam, "UusProjektNupp");
            Assert.True(uus());
            // Creating the project is checked through the info.txt file written into its folder.
            Assert.True(File.Exists(Path.Combine(kaust, "info.txt")));

            // Opening is checked on the window that Abi.AvaProjekt returns; the folder and title
            // come from the opened project.
            raam = Abi.AvaProjekt(kaust, nimi);
            Assert.Equal(kaust, raam.m_strProjektiKaust);
            Assert.Equal("Family Tree Builder - " + nimi, raam.Text);
        }

        [Fact]
        public void GedcomEksportJaImportAnnavadSamadIsikudJaPered()
        {
            var raam = Projekt();
            // The family whose wife id is not 0 is the married couple's; id 0 stands for no wife.
            PEREKOND pere = raam.m_arrPEREKOND.First(p => p.m_ideNaine.m_nID != 0);
            pere.LisaMuudaFakt(new FTÄHENDUSED().ABIELU, "10.06.1974", "Tartu", null, null, null);
            // The marriage fact is saved before the snapshot, so that it takes part in the export
            // and in the comparison.
            raam.SALVESTApere(pere);
            string strEnne = Kirjeldus(raam);

            string ged = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".ged");
            var salvesta = VastaFail(ged);
            Abi.Klõpsa(raam, "FailEkspordiGEDCOMÜksus");
            Assert.True(salvesta());
            // GEDCOM writes the surname between slashes, so this line shows that the first
            // person's name was exported.
            Assert.Contains("1 NAME Juhan /Tamm/", File.ReadAllText(ged));

            string kaust2 = Impordi(raam, ged);

            Assert.Equal(kaust2, raam.m_strProjektiKaust);
            Assert.Equal("Family Tree Builder - Imporditud", raam.Text);
            // Identical Kirjeldus text means that names, sexes, birth dates and places,
            // occupations, titles, marriage dates and children all survived the round trip.
            Assert.Equal(strEnne, Kirjeldus(raam));
            // The imported project's saved files are expected to hold three person lines and two
            // family lines.
            Assert.Equal(3, File.ReadAllLines(Path.Combine(kaust2, "ISIKUD.txt")).Length);
            Assert.Equal(2, File.ReadAllLines(Path.Combine(kaust2, "PEREKONNAD.txt")).Length);
        }

        /// <summary>File > Import GEDCOM of the file into a new project "Imporditud"; returns its folder.</summary>
        static string Impordi(RaamAken raam, string ged)
        {
            // Each import goes into a new folder, so no earlier project's files mix in.
            string kaust = Abi.Kaust();
            var fail = VastaFail(ged);
            // Both the file dialog and the import dialog are armed before the click, so either
            // order of appearance is answered.
            var import = Abi.Vasta<ImportGEDCOMDlg>(d =>
            {
                Abi.Väli<TextBox>(d, "ProjektiNimiBoks").Text = "Imporditud";
                Abi.Väli<TextBox>(d, "ProjektiKaustBoks").Text = kaust;
                Abi.Klõpsa(d, "OKNupp");
            });
            Abi.Klõpsa(raam, "FailImpordiGEDCOMÜksus");
            // Both flags must be set: the file was chosen and the project dialog was confirmed.
            Assert.True(import() && fail());
            return kaust;
        }

        /// <summary>A file with LF line ends is read in the character set it names; CONT lines continue a note.</summary>
        [Fact]
        public void GedcomLfFailJaMitmeRealineMärge()
        {
            var raam = Abi.Raam();
            string ged = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".ged");
            // The content uses LF line ends, declares UTF-8 and contains non-ASCII letters, so a
            // wrong encoding or CRLF-only parsing would break the name or the note.
            File.WriteAllText(ged, "0 HEAD\n1 CHAR UTF-8\n0 @I1@ INDI\n1 NAME Jüri /Õunapuu/\n1 NOTE Esimene\n2 CONT Teine\n1 FAMS @F1@\n0 @F1@ FAM\n1 HUSB @I1@\n0 TRLR\n");
            Impordi(raam, ged);
            ISIK jüri = raam.m_arrISIK[0];
            Assert.Equal("Jüri Õunapuu", jüri.TooNimi());
            // The CONT line continues the note after a CRLF break.
            Assert.Equal("Esimene\r\nTeine", jüri.m_arrMÄRKMED[0].m_strMärkmed);

            // Appending ".ged" gives the export a path other than the imported file's.
            ged += ".ged";
            var salvesta = VastaFail(ged);
            Abi.Klõpsa(raam, "FailEkspordiGEDCOMÜksus");
            Assert.True(salvesta());
            // The export writes the note's break back as a CONT line and ends lines with CRLF,
            // whatever ends the imported file had.
            Assert.Contains("1 NOTE Esimene\r\n2 CONT Teine\r\n", File.ReadAllText(ged));
        }

        [Fact]
        public void JooniseTrukkNuppKoostabLehed()
        {
            var raam = Projekt();
            // Switches to the diagram view, whose window has its own print button.
            Abi.Kutsu(raam, "JarVertÜksus_Click", null, EventArgs.Empty);
            var aken = Abi.Väli<suguaken.JoonisedAken>(raam.m_cTegevusedPaneel.m_cSugupuuPaneel, "m_cJoonisedAken");
            // The print dialog is cancelled; the pages are expected to exist already.
            var print = Abi.Vasta<Form>(f => f.DialogResult = DialogResult.Cancel);
            Abi.Klõpsa(aken, "m_cPrindiNupp");
            Assert.True(print());
            var arrLehed = Abi.Väli<List<Bitmap>>(raam, "m_arrPrintLehed");
            Assert.NotEmpty(arrLehed);
            // Cut as the drawing is laid out: on whole pages.
            Assert.Equal(raam.m_JOONISVALIKUD.m_nPaberiLaius, arrLehed[0].Width);
        }

        [Fact]
        public void AruandeEelvaadeKoostabJaJoonistabLehed()
        {
            var raam = Projekt();
            Abi.Kutsu(raam, "AruPereÜksus_Click", null, EventArgs.Empty);
            // The preview is cancelled once its pages are made, and the list of forms met must
            // include the preview.
            var arrNähtud = Loobu(() => Abi.Klõpsa(raam, "FailPrindiEelvaadeÜksus"));
            Assert.Contains("PrintPreviewDialog", arrNähtud);
            var arrLehed = Abi.Väli<List<Bitmap>>(raam, "m_arrPrintLehed");
            Assert.NotEmpty(arrLehed);

            // The document's own page events, as a print job raises them, drawn into bitmaps: Mono
            // with no printer installed cannot run PrintDocument.Print.
            var arrJoonistatud = Trüki(raam.m_PrindiDokument);
            // Drawing through the document's events yields as many pages as the preview built.
            Assert.Equal(arrLehed.Count, arrJoonistatud.Count);
            Assert.True(Tumedaid(arrLehed[0]) > 0);
            // Equal dark-pixel counts on the first page show that the page event draws the same
            // content as the stored page bitmap.
            Assert.Equal(Tumedaid(arrLehed[0]), Tumedaid(arrJoonistatud[0]));

            // With no page the job is cancelled before any page is drawn.
            arrLehed.Clear();
            // Once the page list is emptied, OnBeginPrint sets Cancel and Trüki returns null.
            Assert.Null(Trüki(raam.m_PrindiDokument));
        }

        /// <summary>Copy takes the highlighted characters, from the smaller cursor up to the larger one.</summary>
        [Fact]
        public void AruandeKoopiaVõtabEsiletõstetudMärgid()
        {
            var raam = Projekt();
            Abi.Kutsu(raam, "AruPereÜksus_Click", null, EventArgs.Empty);
            var aken = Abi.Väli<object>(raam.m_cTegevusedPaneel.m_cSugupuuPaneel, "m_cAruannedAken");
            var vaade = Abi.Väli<sisuaken.aruanne.AruanneVaade>(Abi.Väli<object>(aken, "m_cAruanneÜmbris"), "m_cVaade");
            // The shift cursor is set below the main cursor, so the copy has to order the two
            // before taking positions 0 to 6.
            vaade.m_nKursor = 6;
            vaade.m_nShiftKursor = 0;
            Abi.Kutsu(vaade, "KopeeriÜksus_Click", null, EventArgs.Empty);
            // The first six characters of the family report spell its opening word.
            Assert.Equal("Family", Clipboard.GetText());
        }

        /// <summary>A report refreshed with no person selected keeps its pages.</summary>
        [Fact]
        public void AruandeLehedJäävadIlmaValitudIsikuta()
        {
            var raam = Projekt();
            // The report is built directly at a width of 100, with no view or dialog involved.
            var cPrintAruanne = new print.PrintAruanne(raam);
            cPrintAruanne.VarskendaAruanne(raam.m_ARUANNEVALIKUD, 100);
            int nLehti = cPrintAruanne.TooPrindiLehed().Count;
            // A new IDE clears the selection; the refresh after it must still give the same page
            // count.
            raam.m_ideValitud = new IDE();
            cPrintAruanne.VarskendaAruanne(raam.m_ARUANNEVALIKUD, 100);
            Assert.Equal(nLehti, cPrintAruanne.TooPrindiLehed().Count);
        }

        /// <summary>A repaint of the diagram draws the page at the chosen zoom.</summary>
        [Fact]
        public void JooniseUuestiJoonistusKasutabSuumi()
        {
            var raam = Projekt();
            Abi.Kutsu(raam, "JarVertÜksus_Click", null, EventArgs.Empty);
            var aken = Abi.Väli<suguaken.JoonisedAken>(raam.m_cTegevusedPaneel.m_cSugupuuPaneel, "m_cJoonisedAken");
            var ümbris = Abi.Väli<sisuaken.joonis.JoonisÜmbris>(aken, "m_cJoonisÜmbris");
            // Zoom 50 should draw the page at half size.
            Abi.Väli<TrackBar>(aken, "m_cSuumRada").Value = 50;
            var vaade = Abi.Väli<Control>(ümbris, "m_cVaade");
            // The target bitmap has the view's size, so pixel positions match what the view would
            // show.
            var bm = new Bitmap(vaade.Width, vaade.Height);
            using (var g = Graphics.FromImage(bm)) ümbris.Joonista(g);
            // Just right of the half-size page, whose margin is 16 pixels on each side.
            int x = Abi.Väli<Bitmap>(ümbris, "m_bmJOONIS").Width / 2 + 2 * 16 + 2;
            Assert.Equal(SystemColors.AppWorkspace.ToArgb(), bm.GetPixel(x, 2).ToArgb());
        }

        [Fact]
        public void EelvaadePealeTrukkiKasutabOmaKontrollerit()
        {
            var raam = Projekt();
            Abi.Kutsu(raam, "AruPereÜksus_Click", null, EventArgs.Empty);
            // OK in the print dialog; with no printer installed the job ends in a message box.
            Loobu(() => Abi.Klõpsa(raam, "FailPrindiÜksus"), true);
            Assert.Contains("PrintPreviewDialog", Loobu(() => Abi.Klõpsa(raam, "FailPrindiEelvaadeÜksus")));
            // Mono's preview draws the pages through its own preview controller, not a print job.
            var cEelvaade = Abi.Väli<PrintPreviewDialog>(raam, "m_cPrindiEelvaadeDlg").PrintPreviewControl;
            // Both objects are read from private fields; the same instance means that the preview
            // shown after a print job uses its own controller.
            Assert.Same(Abi.Väli<PreviewPrintController>(cEelvaade, "controller"),
                Abi.Väli<PrintController>(raam.m_PrindiDokument.PrintController, "underlyingController"));
        }

        /// <summary>File > Print settings..., with Landscape or Portrait chosen and OK.</summary>
        static void PrindiSeaded(RaamAken raam, bool bRõhtne)
        {
            // The page setup dialog is answered by checking the orientation radio button and
            // pressing its OK button.
            var nähtud = VastaDialoog<PageSetupDialog>(dlg =>
            {
                Abi.Väli<RadioButton>(dlg, bRõhtne ? "radio_landscape" : "radio_portrait").Checked = true;
                Abi.Väli<Button>(dlg, "button_ok").PerformClick();
            });
            Abi.Klõpsa(raam, "FailPrindiSeadistusedÜksus");
            Assert.True(nähtud());
        }

        /// <summary>A print controller that keeps each page's settings and draws the page into a bitmap.</summary>
        class LehtedeKontroller : PrintController
        {
            /// <summary>
            /// The list keeps each page's settings in start order, so its count equals the number
            /// of pages the job started.
            /// </summary>
            public List<PageSettings> arrLehed = new List<PageSettings>();
            public override Graphics OnStartPage(PrintDocument dok, PrintPageEventArgs e)
            {
                arrLehed.Add(e.PageSettings);
                // The Graphics draws into an unshown bitmap of the page's full bounds, so no
                // printer is needed.
                return Graphics.FromImage(new Bitmap(e.PageBounds.Width, e.PageBounds.Height));
            }
        }

        [Fact]
        public void RõhtpaigutusTrükibTerveJoonisegaRõhtsaidLehti()
        {
            var raam = Projekt();
            Abi.Kutsu(raam, "JarVertÜksus_Click", null, EventArgs.Empty);
            // DefaultPageSettings is read before the dialog and put back in finally, so that a
            // changed paper or orientation does not reach later tests.
            var leht = raam.m_PrindiDokument.PrinterSettings.DefaultPageSettings;
            var cPaber = leht.PaperSize;
            PrindiSeaded(raam, true);
            try
            {
                // The preview builds m_arrPrintLehed for the landscape paper; the list is read
                // after the preview closes.
                Loobu(() => Abi.Klõpsa(raam, "FailPrindiEelvaadeÜksus"));
                var arrLehed = Abi.Väli<List<Bitmap>>(raam, "m_arrPrintLehed");
                var kontroller = new LehtedeKontroller();
                raam.m_PrindiDokument.PrintController = kontroller;
                // Print starts a job that runs through the custom controller, one OnStartPage call
                // per page.
                raam.m_PrindiDokument.Print();
                // The one-page diagram is laid out on the turned paper: one tile, lying whole on a
                // landscape page of the job (Bounds lies inside the margins).
                Assert.Single(arrLehed);
                Assert.Equal(arrLehed.Count, kontroller.arrLehed.Count);
                // Bounds width plus twice its X is the page width with both margins, assuming they
                // are equal; for example, X 50 and width 1000 give 1100, which must be at least
                // the tile's width.
                Assert.All(kontroller.arrLehed, p => Assert.True(p.Landscape && p.Bounds.Width + 2 * p.Bounds.X >= arrLehed[0].Width));
            }
            finally { leht.PaperSize = cPaber; leht.Landscape = false; }
        }

        [Fact]
        public void PrindiSeadedHoiavadÜheLeheJooniseÜhelLehel()
        {
            var raam = Projekt();
            Abi.Kutsu(raam, "JarVertÜksus_Click", null, EventArgs.Empty);
            var leht = raam.m_PrindiDokument.PrinterSettings.DefaultPageSettings;
            var cPaber = leht.PaperSize;
            // The printer's own A4 (a CUPS PPD gives 826 wide), as the dialog leaves it when the printer has one.
            leht.PaperSize = new PaperSize("A4", 826, 1169);
            try
            {
                PrindiSeaded(raam, false);
                Loobu(() => Abi.Klõpsa(raam, "FailPrindiEelvaadeÜksus"));
                // In portrait orientation on that paper the diagram still fits on one tile.
                Assert.Single(Abi.Väli<List<Bitmap>>(raam, "m_arrPrintLehed"));
            }
            finally { leht.PaperSize = cPaber; }
        }

        [Fact]
        public void JooniseÜldineSünnifaktNäitabSündi()
        {
            var raam = Projekt();
            Abi.Kutsu(raam, "JarVertÜksus_Click", null, EventArgs.Empty);
            var aken = Abi.Väli<suguaken.JoonisedAken>(raam.m_cTegevusedPaneel.m_cSugupuuPaneel, "m_cJoonisedAken");
            Loobu(() => Abi.Klõpsa(raam, "FailPrindiEelvaadeÜksus"));
            // A dark-pixel count of the first page gives the baseline before facts are added.
            int nEnne = Tumedaid(Abi.Väli<List<Bitmap>>(raam, "m_arrPrintLehed")[0]);
            // Options > Facts: the General list's birth entry is added.
            var nähtud = Abi.Vasta<JooniseValikudDlg>(d =>
            {
                var sakk = Abi.Väli<TabPage>(d, "Sakk3");
                ((TabControl)sakk.Parent).SelectedTab = sakk;
                Application.DoEvents();
                var kategooria = Abi.Väli<ComboBox>(d, "FaktiTüübidLiitBoks");
                // Each control is focused before its selection is changed, as a user's click would
                // do.
                kategooria.Focus();
                kategooria.SelectedIndex = 0;
                var loend = Abi.Väli<CheckedListBox>(d, "VõimalikudFaktidLoend");
                loend.Focus();
                loend.SelectedIndex = 0;
                // Adds the first fact of the first category, which is expected to be the general
                // birth entry.
                Abi.Klõpsa(d, "LisaFaktNupp");
                Abi.Klõpsa(d, "OKNupp");
            });
            Abi.Klõpsa(aken, "m_cValikudNupp");
            Assert.True(nähtud());
            Loobu(() => Abi.Klõpsa(raam, "FailPrindiEelvaadeÜksus"));
            // More dark pixels after the options change show that the added fact is now drawn on
            // the page.
            Assert.True(Tumedaid(Abi.Väli<List<Bitmap>>(raam, "m_arrPrintLehed")[0]) > nEnne);
        }

        static List<Bitmap> Trüki(PrintDocument dok)
        {
            var algus = new PrintEventArgs();
            // OnBeginPrint is protected, so it is invoked by name with the same arguments a job
            // would pass.
            Abi.Kutsu(dok, "OnBeginPrint", algus);
            if (algus.Cancel) return null;
            var arrLehed = new List<Bitmap>();
            PrintPageEventArgs leht;
            do
            {
                // Every page is a fresh 1000 by 1200 bitmap, cleared to white so that only drawn
                // content is dark.
                var bm = new Bitmap(1000, 1200);
                arrLehed.Add(bm);
                var rc = new Rectangle(0, 0, bm.Width, bm.Height);
                var g = Graphics.FromImage(bm);
                g.Clear(Color.White);
                // The page and margin bounds are both the full bitmap, and the page settings are
                // the document's defaults.
                leht = new PrintPageEventArgs(g, rc, rc, dok.DefaultPageSettings);
                Abi.Kutsu(dok, "OnPrintPage", leht);
            } while (leht.HasMorePages && arrLehed.Count < 100);
            return arrLehed;
        }

        /// <summary>
        /// Samples every second pixel in both directions and counts those with brightness below 0.5
        /// as a coarse measure of drawn content; a 1000 by 1200 page gives 500 × 600 = 300000
        /// samples.
        /// </summary>
        static int Tumedaid(Bitmap bm)
        {
            int n = 0;
            for (int x = 0; x < bm.Width; x += 2)
                for (int y = 0; y < bm.Height; y += 2)
                    if (bm.GetPixel(x, y).GetBrightness() < 0.5f) n++;
            return n;
        }
    }
}
