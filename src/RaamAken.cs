/*
 * Builds the main window of a family-tree program and keeps the open project's people, families
 * and photos in memory, writing changes to tab-separated text files in the project folder. The
 * constructor creates every list and history list, then calls SulgeProjekt to reset them to an
 * empty project, then adds the panels and print objects. Changes go through a before/after
 * snapshot pair: LisaTEGEVUSMiinus before a change and LisaTEGEVUSPluss after it. Tagasi and Edasi
 * move these pairs between the undo and redo lists and restore one through TaastaTEGEVUS. The save
 * and delete helpers rewrite one file each, matching records by the ID written before the first
 * tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Sugupuu.dialoog;
using Sugupuu.objektid;

namespace Sugupuu
{
    public partial class RaamAken : Form
    {
        private IContainer components;
        private StatusStrip Olekuriba;
        private ToolStripContainer RibaÜmbris;
        private MenuStrip Menüüriba;
        private ToolStripMenuItem FailMenüü;
        private ToolStripMenuItem FailUusProjektÜksus;
        private ToolStrip TööriistaRiba;
        private ToolStripButton AvaNupp;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton TagasiNupp;
        private ToolStripButton EdasiNupp;
        private ToolStripButton KoduNupp;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton PuuNupp;
        private ToolStripButton FotodNupp;
        private ToolStripButton JoonisedNupp;
        private ToolStripButton AruandedNupp;
        private ToolStripButton UusProjektNupp;
        private ToolStripMenuItem PerekondMenüü;
        private ToolStripMenuItem IsikudMenüü;
        private ToolStripMenuItem JoonisedMenüü;
        private ToolStripMenuItem AruandedMenüü;
        private ToolStripMenuItem FailAvaProjektÜksus;
        private ToolStripMenuItem FailSulgeProjekt;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem FailImpordiGEDCOMÜksus;
        private ToolStripMenuItem FailEkspordiGEDCOMÜksus;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem FailPrindiÜksus;
        private ToolStripMenuItem FailPrindiEelvaadeÜksus;
        private ToolStripMenuItem FailPrindiSeadistusedÜksus;
        private ToolStripMenuItem VaadeMenüü;
        private ToolStripMenuItem VaadeTagasiÜksus;
        private ToolStripMenuItem VaadeEdasiÜksus;
        private ToolStripMenuItem VaadeEsilehtÜksus;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem VaadeSugupuuÜksus;
        private ToolStripMenuItem VaadeFotodÜksus;
        private ToolStripStatusLabel OlekSiltInimesed;
        private ToolStripStatusLabel OlekSiltPerekonnad;
        private ToolStripMenuItem SpikkerMenüü;
        private ToolStripMenuItem SpikkerMidagiÜksus;
        private ToolStripMenuItem SpikkerSugupuuEhitajaÜksus;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem FailVäljuÜksus;
        /// <summary>
        /// The preview and print dialogs are created in the constructor. They share the single
        /// PrintDocument, whose page and begin-print handlers are also attached there.
        /// </summary>
        internal System.Windows.Forms.PrintPreviewDialog m_cPrindiEelvaadeDlg;
        internal System.Windows.Forms.PrintDialog m_cPrintDlg;
        public System.Drawing.Printing.PrintDocument m_PrindiDokument = new System.Drawing.Printing.PrintDocument();
        /// <summary>
        /// Page images and a page index for printing. The list is created empty in the constructor
        /// and is not filled anywhere in this class.
        /// </summary>
        private List<Bitmap> m_arrPrintLehed;
        private int m_nValitudPrintLeht;
        private PEREKOND m_menüüPEREKOND;
        private ISIK m_menüüISIK;
        /// <summary>
        /// Each array holds the fact names for one category. The constructor adds each array by
        /// reference under an English category key, so changing an array here changes what that
        /// category lists.
        /// </summary>
        private string[] m_arrÜldine = new string[] { "Born", "Buried", "Death", "Education", "Immigration", "Citizenship", "Occupation", "Religion", "Marriage", "Title" };
        private string[] m_arrSünd = new string[] { "Alternative birth information", "Baptism", "Leer", "Name of the child", "Miscarriage", "Baptism", "Born", "Pidyon haben", "Zeved habat" };
        private string[] m_arrSurm = new string[] { "Alternative information about burial", "Alternative information about death", "Buried", "Memorial", "Miscarriage", "Death", "Probate", "Testament", "Cremation" };
        private string[] m_arrRistimine = new string[] { "Alternative Information on Baptism", "Baptism", "The First Eucharist", "The Church", "Mission", "Baptism as an Adult", "The Consecration of a Spiritual" };
        private string[] m_arrJudaism = new string[] { "Bar Mitzvah", "Bat Mitzvah", "Hassidism", "Naming a Child", "Pidyon haben", "Descent", "Zeved habat", "Circumcision" };
        private string[] m_arrElukoht = new string[] { "Emigration", "Immigration", "Citizenship", "Moving", "Naturalization", "Census", "Passenger List", "Settlement" };
        private string[] m_arrJuriidika = new string[] { "IS-number", "Citizenship", "Crime", "Naturalization", "Own contract", "Property", "Census", "Social security number", "Date of will", "Confirmation of will", "Elections" };
        private string[] m_arrHaridus = new string[] { "Award", "Academic degree", "Education", "Graduation" };
        private string[] m_arrSõjavägi = new string[] { "Army Recruitment", "Army Service", "Demobilization", "Military Award", "Military Rise" };
        private string[] m_arrIsiklikAjalugu = new string[] { "Academic degree", "Occupation", "Award", "Hospitalization", "Illness", "Education", "Hobbies", "Personality and interests", "Graduation", "Membership", "Name Change", "Ownership Agreement", "Retirement", "Family Reunion", "Achievement", "Known Number of Marriages", "Known Number of Children", "Employer", "Association" };
        private string[] m_arrMitmesugust = new string[] { "Anecdote", "Fact 1", "Fact 2", "Fact 3", "Fact 4", "Fact 5", "Fact 6", "Fact 7", "Fact 8", "Fact 9", "Comment ", "Miscellaneous ", "Reference Number " };
        /// <summary>
        /// Both are set to empty by SulgeProjekt and filled by UusProjekt. An empty
        /// m_strProjektiNimi is what VarskendaTooriba treats as "no project open". Every file path
        /// in this class is built by adding a name to m_strProjektiKaust.
        /// </summary>
        public string m_strProjektiKaust;
        public string m_strProjektiNimi;
        public paneel.InfoPaneel m_cInfoPaneel;
        public paneel.TegevusPaneel m_cTegevusedPaneel;
        /// <summary>
        /// The saved records. TaastaTEGEVUS replaces their contents from a snapshot, and
        /// VarskendaOlekVaade counts these two lists only.
        /// </summary>
        public List<ISIK> m_arrISIK;
        public List<PEREKOND> m_arrPEREKOND;
        public List<FOTO> m_arrFOTO;
        public JOONISVALIKUD m_JOONISVALIKUD;
        public ARUANNEVALIKUD m_ARUANNEVALIKUD;
        public ARUANDETÜÜP m_ARUANDETÜÜP;
        /// <summary>
        /// Temporary records that sit beside the saved ones. TooIsikud, TooPerekonnad and the
        /// free-ID searches include them, but snapshots, restores and the status counts do not.
        /// </summary>
        public List<ISIK> m_arrAJUTINEISIK;
        public List<PEREKOND> m_arrAJUTINEPEREKOND;
        public OTSINGKRIT m_OTSINGKRIT;
        /// <summary>
        /// Two IDE values that each snapshot stores along with the records. They are reset to new
        /// instances on close and replaced by the snapshot's copies on restore.
        /// </summary>
        public IDE m_ideValitud;
        public IDE m_ideGraafika;
        /// <summary>
        /// Background and card colours for the tree. SulgeProjekt gives them fixed RGB defaults.
        /// </summary>
        public Color m_clPuuTagaplaan;
        public Color m_clMeesKaart;
        public Color m_clNaineKaart;
        public Color m_clTeadmataKaart;
        public FOTOSEOTUD m_FotoSeotud;
        public bool m_bFotodLisaFotod;
        public bool m_bFotodLisaDokument;
        public bool m_bFotodLisaMeedia;
        public FOTODFORMAAT m_FOTODFORMAAT;
        public int m_nPisipildiSuurus;
        public int m_nKuvaGeneratsioon;
        public int m_nMeediaLoendur;
        
        // New lifo/fifo history objects
        public List<TEGEVUS> m_arrTAGASIMiinus;
        /// <summary>
        /// Undo history kept as two parallel lists. Index i of the Miinus list is the state before
        /// a change, and index i of the Pluss list is the state after it. The two UUESTI lists hold
        /// the undone pairs in the same way. All four must stay the same length, because Tagasi and
        /// Edasi pop both lists of a pair together.
        /// </summary>
        public List<TEGEVUS> m_arrTAGASIPluss;
        public List<TEGEVUS> m_arrUUESTIMiinus;
        public List<TEGEVUS> m_arrUUESTIPluss;
        /// <summary>
        /// The largest number of pairs kept in the undo lists. SulgeProjekt sets it to 99.
        /// </summary>
        public int m_nMaksTegevus;
        // New basic Gedcom objects
        public List<gedcom.GedISIK> m_arrGedISIK;
        public List<gedcom.GedPEREKOND> m_arrGedPEREKOND;
        public string m_strKOHALIKKAUST;
        public static string g_strKontoAadress;

        /// <summary>
        /// The steps here must stay in this order. The lists have to exist before SulgeProjekt
        /// clears them, and the panels have to exist before anything calls KuvaTegevus, which goes
        /// through m_cTegevusedPaneel.
        /// </summary>
        public RaamAken()
        {
            InitializeComponent();
            g_strKontoAadress = "http://203.0.113.10/";
            
            // Get screen working area dimensions
            var workingArea = Screen.PrimaryScreen.WorkingArea;

            // Calculate width and height from the working area
            int ekraaniLaius = this.Width >= workingArea.Width ? workingArea.Width : (workingArea.Width + this.Width) / 2;
            int ekraaniKõrgus = this.Height >= workingArea.Height ? workingArea.Height : (workingArea.Height + this.Height) / 2;

            // Center the window in the working area
            this.Location = new Point((workingArea.Width - ekraaniLaius) / 2, (workingArea.Height - ekraaniKõrgus) / 2);
            this.Size = new Size(ekraaniLaius, ekraaniKõrgus);
            
            m_OTSINGKRIT = null;
            m_strKOHALIKKAUST = "Free Family Tree Builder";
            // Registers each fact array under its category name. The names are the keys; the
            // arrays above are the values.
            g_arrFAKTKATEGOORIA.Add("General", m_arrÜldine);
            g_arrFAKTKATEGOORIA.Add("Birth", m_arrSünd);
            g_arrFAKTKATEGOORIA.Add("Death", m_arrSurm);
            g_arrFAKTKATEGOORIA.Add("Baptism", m_arrRistimine);
            g_arrFAKTKATEGOORIA.Add("Judaism", m_arrJudaism);
            g_arrFAKTKATEGOORIA.Add("Place of residence", m_arrElukoht);
            g_arrFAKTKATEGOORIA.Add("Law", m_arrJuriidika);
            g_arrFAKTKATEGOORIA.Add("Education", m_arrHaridus);
            g_arrFAKTKATEGOORIA.Add("The army", m_arrSõjavägi);
            g_arrFAKTKATEGOORIA.Add("Personal history", m_arrIsiklikAjalugu);
            g_arrFAKTKATEGOORIA.Add("Miscellaneous", m_arrMitmesugust);

            // Get a reference to the current assembly
            var assembly = Assembly.GetExecutingAssembly();
            var resName = "Sugupuu.failid.riigid.txt";
            using ( var strm = assembly.GetManifestResourceStream(resName) )
            using ( var sr = new StreamReader(strm) )
            {
                string[] Read = sr.ReadToEnd().Split('\n');
                g_arrRiigid.AddRange(Read);
            }
            // Isikud ja pereDE
            this.m_arrISIK = new List<ISIK>();
            this.m_arrPEREKOND = new List<PEREKOND>();
            this.m_arrFOTO = new List<FOTO>();
            this.m_arrAJUTINEISIK = new List<ISIK>();
            this.m_arrAJUTINEPEREKOND = new List<PEREKOND>();

            // FIFO & LIFO hists
            this.m_arrTAGASIMiinus = new List<TEGEVUS>();
            this.m_arrTAGASIPluss = new List<TEGEVUS>();
            this.m_arrUUESTIMiinus = new List<TEGEVUS>();
            this.m_arrUUESTIPluss = new List<TEGEVUS>();

            // GED
            this.m_arrGedISIK = new List<gedcom.GedISIK>();
            this.m_arrGedPEREKOND = new List<gedcom.GedPEREKOND>();
            // Runs after every list above exists, because it clears them and resets the settings
            // to the empty-project defaults.
            SulgeProjekt();

            // The fill panel is added before the top panel. WinForms docks the most recently added
            // control first, so the 60-pixel info panel takes the top strip and the activity panel
            // fills the rest.
            this.m_cTegevusedPaneel = new Sugupuu.paneel.TegevusPaneel(this);
            this.m_cTegevusedPaneel.Dock = DockStyle.Fill;
            this.RibaÜmbris.ContentPanel.Controls.Add(m_cTegevusedPaneel);
            this.m_cInfoPaneel = new Sugupuu.paneel.InfoPaneel(this);
            this.m_cInfoPaneel.Height = 60;
            this.m_cInfoPaneel.Dock = DockStyle.Top;
            this.RibaÜmbris.ContentPanel.Controls.Add(m_cInfoPaneel);

            this.m_cPrindiEelvaadeDlg = new PrintPreviewDialog();
            this.m_cPrindiEelvaadeDlg.ClientSize = new Size(760, 600);
            this.m_cPrintDlg = new PrintDialog();
            m_arrPrintLehed = new List<Bitmap>();
            // From here on, every print or preview of m_PrindiDokument goes through these two
            // handlers.
            this.m_PrindiDokument.PrintPage += this.M_PrindiDokument_PrintPage;
            this.m_PrindiDokument.BeginPrint += this.M_PrindiDokument_BeginPrint;
        }

        /// <summary>
        /// Returns the form to an empty project. It clears the records, both temporary lists and
        /// all four history lists, and resets the options, colours and counters to fixed defaults.
        /// It does not touch any files, and it does not refresh the toolbar or the status bar.
        /// </summary>
        public void SulgeProjekt()
        {
            m_ARUANDETÜÜP = ARUANDETÜÜP.PEREKONNALEHT;
            this.m_strProjektiKaust = "";
            this.m_strProjektiNimi = "";
            this.m_JOONISVALIKUD = new JOONISVALIKUD();
            this.m_ARUANNEVALIKUD = new ARUANNEVALIKUD();
            this.m_arrISIK.Clear(); this.m_arrPEREKOND.Clear(); this.m_arrFOTO.Clear();
            this.m_FotoSeotud = new FOTOSEOTUD();
            this.m_arrAJUTINEISIK.Clear();
            this.m_arrAJUTINEPEREKOND.Clear();
            m_ideValitud = new IDE();
            m_ideGraafika = new IDE();
            m_clPuuTagaplaan = Color.FromArgb(100, 140, 140);
            m_clMeesKaart = Color.FromArgb(200, 210, 255);
            m_clNaineKaart = Color.FromArgb(255, 210, 200);
            m_clTeadmataKaart = Color.FromArgb(196, 196, 196);
            m_bFotodLisaFotod = true;
            m_bFotodLisaDokument = true;
            m_bFotodLisaMeedia = true;
            m_FOTODFORMAAT = FOTODFORMAAT.TABEL;
            m_nPisipildiSuurus = 5;
            m_nKuvaGeneratsioon = 2;
            m_nMeediaLoendur = 1;
            m_nMaksTegevus = 99;
            PuhastaTEGEVUSED();
            this.Text = "Family Tree Builder";

        }

        /// <summary>
        /// Returns a new list with the temporary persons first and then the saved ones. Adding to
        /// or removing from the result does not change either field, but the ISIK objects in it are
        /// the same ones.
        /// </summary>
        public List<ISIK> TooIsikud()
        {
            List<ISIK> arrISIK = new List<ISIK>();
            arrISIK.AddRange(this.m_arrAJUTINEISIK);
            arrISIK.AddRange(this.m_arrISIK);
            return arrISIK;
        }

        public List<PEREKOND> TooPerekonnad()
        {
            List<PEREKOND> arrPEREKOND = new List<PEREKOND>();
            arrPEREKOND.AddRange(this.m_arrAJUTINEPEREKOND);
            arrPEREKOND.AddRange(this.m_arrPEREKOND);
            return arrPEREKOND;
        }

        /// <summary>
        /// A linear search over TooIsikud for the first person whose IDE matches by OnSama. A
        /// temporary person with the same ID is found before a saved one. Returns null when nothing
        /// matches.
        /// </summary>
        public ISIK TooIsik(IDE ide)
        {
            List<ISIK> arrISIK = TooIsikud();
            for (int i = 0; i < arrISIK.Count; i++)
            {
                if (arrISIK[i].m_IDE.OnSama(ide)) return arrISIK[i];
            }
            return null;
        }

        /// <summary>
        /// Empties both undo lists and both redo lists together, so the before/after pairs stay in
        /// step.
        /// </summary>
        public void PuhastaTEGEVUSED()
        {
            this.m_arrTAGASIMiinus.Clear();
            this.m_arrTAGASIPluss.Clear();
            this.m_arrUUESTIMiinus.Clear();
            this.m_arrUUESTIPluss.Clear();
        }

        /// <summary>
        /// Counts only the saved lists. Temporary persons and families are not shown.
        /// </summary>
        public void VarskendaOlekVaade()
        {
            this.OlekSiltInimesed.Text = "Persons: " + this.m_arrISIK.Count.ToString();
            this.OlekSiltPerekonnad.Text = "Families: " + this.m_arrPEREKOND.Count.ToString();
        }

        /// <summary>
        /// Sets the starting view when the form is first shown, after the constructor has created
        /// the panels.
        /// </summary>
        private void RaamAken_Shown(object sender, EventArgs e)
        {
            KuvaTegevus(paneel.VAATEAKEN.PUUDUB);
        }

        private void FailUusProjektÜksus_Click(object sender, EventArgs e)
        {
            UusProjekt();
        }

        /// <summary>
        /// Creates a project from the dialog's name and folder. The dialog is disposed whether the
        /// user confirms or cancels.
        /// </summary>
        private void UusProjekt()
        {
            UusProjektDlg dlgUusProjekt = new UusProjektDlg(this);
            if (dlgUusProjekt.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // Resets everything first, so nothing from the previous project is carried
                    // into the new one. If a later step throws, the form is left empty and the
                    // project name is only partly set.
                    SulgeProjekt();
                    Directory.CreateDirectory(dlgUusProjekt.m_strUusProjektiKaust);
                    Directory.CreateDirectory(dlgUusProjekt.m_strUusProjektiKaust + "\\FOTOD");
                    Directory.CreateDirectory(dlgUusProjekt.m_strUusProjektiKaust + "\\TAUST");
                    // info.txt holds the project name on its first line and today's date on the
                    // second, written as two-digit day, two-digit month and four-digit year,
                    // separated by dots.
                    string sInfo = dlgUusProjekt.m_strUusProjektiNimi + "\n" + DateTime.Today.ToString("dd.MM.yyyy");
                    File.WriteAllText(dlgUusProjekt.m_strUusProjektiKaust + "\\info.txt", sInfo);
                    // The folder must be stored before the next calls, because the table creation
                    // and the three SALVESTA calls build their file paths from m_strProjektiKaust.
                    this.m_strProjektiNimi = dlgUusProjekt.m_strUusProjektiNimi;
                    this.m_strProjektiKaust = dlgUusProjekt.m_strUusProjektiKaust;
                    KuvaTegevus(paneel.VAATEAKEN.PUU);
                    LooAndmebaasiTabelid();
                    this.SALVESTASeaded();
                    this.SALVESTADiagramm();
                    this.SALVESTAAruanne();
                    this.Text = "Family Tree Builder - " + m_strProjektiNimi;
                }
                catch (Exception ex)
                {
                    // Any failure in creating folders or writing files is shown to the user as its
                    // message text, and the method then returns normally.
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
            dlgUusProjekt.Dispose();
        }

        public void KuvaTegevus(paneel.VAATEAKEN vaade)
        {
            this.m_cTegevusedPaneel.m_cSugupuuPaneel.KuvaVaateAken(vaade);
        }

        /// <summary>
        /// Creates a man, a woman and a family linking them from the dialog fields. The whole
        /// change is one undo step: the snapshot before is taken here, and the snapshot after is
        /// taken once everything has been saved.
        /// </summary>
        public void LisaTeadmataPerekond()
        {
            LisaTeadmataPerekondDlg dlgTeadmataPerekond = new LisaTeadmataPerekondDlg(this);
            if (dlgTeadmataPerekond.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Must run before anything is changed, so that Tagasi returns to the state without
                // the new family.
                LisaTEGEVUSMiinus();
                ISIK mees = new ISIK();
                mees.m_IDE.m_nID = this.TooVabaIsikID();
                mees = this.KOPEERIisik(mees);
                mees.m_SUGU = SUGU.MEES;
                mees.m_POOL = POOL.VASAKUL;
                // Relies on the copied person having at least one NIMED entry; the first entry
                // receives the names typed in the dialog.
                NIMED nimed = mees.m_arrNIMED[0];
                nimed.m_strEesnimi = dlgTeadmataPerekond.MEesnimiBoks.Text;
                nimed.m_strPerekonnanimi = dlgTeadmataPerekond.MPerekonnanimiBoks.Text;
                nimed.m_strTagaLiide = dlgTeadmataPerekond.MNimeLiideLiit.Text;

                if (dlgTeadmataPerekond.MSündKuupäevBoks.Tekst != "" || dlgTeadmataPerekond.MSündKohtBoks.Text != "")
                    mees.LisaMuudaFakt(new FTÄHENDUSED().SÜND, dlgTeadmataPerekond.MSündKuupäevBoks.Tekst, dlgTeadmataPerekond.MSündKohtBoks.Text, null, null, null);
                // A death fact is added only when the deceased box is ticked and at least one of
                // the date or the place is filled in. A death date entered without the tick is
                // ignored.
                if (dlgTeadmataPerekond.MSurmKuupäevBoks.Tekst != "" || dlgTeadmataPerekond.MSurmKohtBoks.Text != "")
                    if (dlgTeadmataPerekond.MSurnudRuut.Checked)
                        mees.LisaMuudaFakt(new FTÄHENDUSED().SURM, dlgTeadmataPerekond.MSurmKuupäevBoks.Tekst, dlgTeadmataPerekond.MSurmKohtBoks.Text, null, null, null);
                mees.m_KONTAKT.m_strEPost = dlgTeadmataPerekond.MEPostBoks.Text;

                ISIK naine = new ISIK();
                // The woman's ID is taken only after KOPEERIisik has put the man in the list, so
                // the two IDs differ.
                naine.m_IDE.m_nID = this.TooVabaIsikID();
                naine = this.KOPEERIisik(naine);
                naine.m_SUGU = SUGU.NAINE;
                naine.m_POOL = POOL.PAREMAL;
                NIMED nimen = naine.m_arrNIMED[0];
                nimen.m_strEesnimi = dlgTeadmataPerekond.NEesnimiBoks.Text;
                nimen.m_strNeiupõlvenimi = dlgTeadmataPerekond.NNeiupõlvenimiBoks.Text;
                nimen.m_strAbielunimi = dlgTeadmataPerekond.NAbielunimiBoks.Text;
                nimen.m_strTagaLiide = dlgTeadmataPerekond.NNimeLiideLiit.Text;

                if (dlgTeadmataPerekond.NSündKuupäevBoks.Tekst != "" || dlgTeadmataPerekond.NSündKohtBoks.Text != "")
                    naine.LisaMuudaFakt(new FTÄHENDUSED().SÜND, dlgTeadmataPerekond.NSündKuupäevBoks.Tekst, dlgTeadmataPerekond.NSündKohtBoks.Text, null, null, null);
                if (dlgTeadmataPerekond.NSurmKuupäevBoks.Tekst != "" || dlgTeadmataPerekond.NSurmKohtBoks.Text != "")
                    if (dlgTeadmataPerekond.NSurnudRuut.Checked)
                        naine.LisaMuudaFakt(new FTÄHENDUSED().SURM, dlgTeadmataPerekond.NSurmKuupäevBoks.Tekst, dlgTeadmataPerekond.NSurmKohtBoks.Text, null, null, null);
                naine.m_KONTAKT.m_strEPost = dlgTeadmataPerekond.NEPostBoks.Text;

                // The family ID is taken after both persons exist. It is the lowest positive
                // number not used by any saved or temporary family.
                PEREKOND abielu = new PEREKOND();
                abielu.m_nID = this.TooVabaPerekondID();
                abielu = this.KOPEERIperekond(abielu);
                abielu.m_ideMees = mees.m_IDE.TooKoopia();
                abielu.m_ideNaine = naine.m_IDE.TooKoopia();
                if (dlgTeadmataPerekond.AbiellumiseKuupäevBoks.Tekst != "" || dlgTeadmataPerekond.AbiellumiseKohtBoks.Text != "")
                    abielu.LisaMuudaFakt(new FTÄHENDUSED().ABIELU, dlgTeadmataPerekond.AbiellumiseKuupäevBoks.Tekst, dlgTeadmataPerekond.AbiellumiseKohtBoks.Text, null, null, null);
                // Turns the list position into the enum value with that number. The first item, at
                // index 0, gives value 1. With nothing selected the index is -1, which gives value
                // 0.
                abielu.m_Staatus = (PERESTAATUS)Enum.Parse(typeof(PERESTAATUS), (dlgTeadmataPerekond.AbiellumiseStaatusLiit.SelectedIndex + 1).ToString());

                // Puts the new family first in each spouse's list of selected families before both
                // spouses and the family are written to file.
                IsikValiPerekond(mees, abielu.m_nID);
                IsikValiPerekond(naine, abielu.m_nID);
                this.SALVESTAisik(mees);
                this.SALVESTAisik(naine);
                this.SALVESTApere(abielu);
                VärskendaPerekond(mees);
                this.KuvaTegevus(paneel.VAATEAKEN.PUU);
                // Takes the after-snapshot, which completes the undo pair started by
                // LisaTEGEVUSMiinus, clears the redo lists and refreshes the toolbar.
                LisaTEGEVUSPluss();
            }
            dlgTeadmataPerekond.Dispose();
        }

        /// <summary>
        /// When the list is full at m_nMaksTegevus, the oldest snapshot is dropped before the new
        /// one is added. With the limit of 99, the 100th change removes the first one. The TEGEVUS
        /// constructor receives the live lists and the selection.
        /// </summary>
        public void LisaTEGEVUSMiinus()
        {
            if (m_arrTAGASIMiinus.Count == m_nMaksTegevus) m_arrTAGASIMiinus.RemoveAt(0);
            TEGEVUS Uus = new TEGEVUS(m_arrISIK, m_arrPEREKOND, m_ideValitud, m_ideGraafika, m_arrFOTO);
            m_arrTAGASIMiinus.Add(Uus);
        }

        public void LisaTEGEVUSPluss()
        {
            // Same cap as the undo list. A new step ends what can be redone; Tagasi and Edasi do
            // not come here. After adding, the toolbar is refreshed so the back and forward buttons
            // follow the new counts.
            if (m_arrTAGASIPluss.Count == m_nMaksTegevus) m_arrTAGASIPluss.RemoveAt(0);
            TEGEVUS Uus = new TEGEVUS(m_arrISIK, m_arrPEREKOND, m_ideValitud, m_ideGraafika, m_arrFOTO);
            m_arrTAGASIPluss.Add(Uus);
            m_arrUUESTIMiinus.Clear();
            m_arrUUESTIPluss.Clear();
            VarskendaTooriba();
        }

        /// <summary>
        /// Restores the state before the last change and moves that before/after pair onto the
        /// m_arrUUESTI lists, so Edasi can redo it.
        /// </summary>
        public void Tagasi()
        {
            // Last throws on an empty list. VarskendaTooriba enables the back button only when
            // m_arrTAGASIMiinus has entries.
            TEGEVUS Miinus = m_arrTAGASIMiinus.Last();
            TEGEVUS Pluss = m_arrTAGASIPluss.Last();
            m_arrTAGASIMiinus.RemoveAt(m_arrTAGASIMiinus.Count - 1);
            m_arrTAGASIPluss.RemoveAt(m_arrTAGASIPluss.Count - 1);
            m_arrUUESTIMiinus.Add(Miinus);
            m_arrUUESTIPluss.Add(Pluss);
            TaastaTEGEVUS(Miinus);
        }

        /// <summary>
        /// Restores the state after the last undone change and moves its pair back onto the
        /// m_arrTAGASI lists.
        /// </summary>
        public void Edasi()
        {
            TEGEVUS Miinus = m_arrUUESTIMiinus.Last();
            TEGEVUS Pluss = m_arrUUESTIPluss.Last();
            m_arrUUESTIMiinus.RemoveAt(m_arrUUESTIMiinus.Count - 1);
            m_arrUUESTIPluss.RemoveAt(m_arrUUESTIPluss.Count - 1);
            m_arrTAGASIMiinus.Add(Miinus);
            m_arrTAGASIPluss.Add(Pluss);
            TaastaTEGEVUS(Pluss);
        }

        /// <summary>
        /// Takes a copy of the snapshot, so it stays intact for later steps, and rewrites the
        /// persons, families, photos and settings files whole, so records the snapshot lacks are
        /// dropped from them too.
        /// </summary>
        private void TaastaTEGEVUS(TEGEVUS osa)
        {
            // Both the saved person file and the saved family file are rebuilt from the restored
            // lists in "ID, tab, record" form. This is the same line format that the single-record
            // save and delete methods search by.
            TEGEVUS Koopia = new TEGEVUS(osa);
            m_arrISIK.Clear();
            m_arrISIK.AddRange(Koopia.m_arrISIK);
            m_arrPEREKOND.Clear();
            m_arrPEREKOND.AddRange(Koopia.m_arrPEREKOND);
            m_arrFOTO.Clear();
            m_arrFOTO.AddRange(Koopia.m_arrFOTO);
            m_ideValitud = Koopia.m_ideValitud;
            m_ideGraafika = Koopia.m_ideGraafika;
            File.WriteAllLines(m_strProjektiKaust + "\\ISIKUD.txt", m_arrISIK.Select(i => i.m_IDE.m_nID + "\t" + i.TooSõne()));
            File.WriteAllLines(m_strProjektiKaust + "\\PEREKONNAD.txt", m_arrPEREKOND.Select(p => p.m_nID + "\t" + p.TooSõne()));
            SalvestaKoikFotod();
            SALVESTASeaded();
            KuvaTegevus(paneel.VAATEAKEN.PUU);
        }

        /// <summary>
        /// With no project name, every navigation and view button is disabled whatever the history
        /// holds. Otherwise only back and forward depend on the history.
        /// </summary>
        public void VarskendaTooriba()
        {
            // Only the Miinus list of each pair is checked, which works because the Pluss lists
            // are kept the same length.
            bool bTAGASI = this.m_arrTAGASIMiinus.Count > 0 ? true : false;
            bool bUUESTI = this.m_arrUUESTIMiinus.Count > 0 ? true : false;
            if (this.m_strProjektiNimi == "")
            {
                this.TagasiNupp.Enabled = false;
                this.EdasiNupp.Enabled = false;
                this.KoduNupp.Enabled = false;
                this.PuuNupp.Enabled = false;
                this.FotodNupp.Enabled = false;
                this.JoonisedNupp.Enabled = false;
                this.AruandedNupp.Enabled = false;
            }
            else
            {
                this.TagasiNupp.Enabled = bTAGASI;
                this.EdasiNupp.Enabled = bUUESTI;
                this.KoduNupp.Enabled = true;
                this.PuuNupp.Enabled = true;
                this.FotodNupp.Enabled = true;
                this.JoonisedNupp.Enabled = true;
                this.AruandedNupp.Enabled = true;
            }
        }

        /// <summary>
        /// Returns the smallest positive ID not used by any saved or temporary person. Each time a
        /// match is found the candidate goes up by one and the scan starts again from the
        /// beginning. For example, IDs {1, 2, 4} give 3, and an empty project gives 1. In the worst
        /// case the time grows with the square of the number of persons.
        /// </summary>
        public int TooVabaIsikID()
        {
            int nIsikID = 1;
            List<ISIK> arrISIK = TooIsikud();
            while (true)
            {
                bool bVaba = false;
                for (int i = 0; i < arrISIK.Count; i++)
                {
                    if (arrISIK[i].m_IDE.m_nID == nIsikID)
                    {
                        bVaba = true;
                        nIsikID++;
                        break;
                    }
                }
                if (bVaba == false) break;
            }
            return nIsikID;
        }

        /// <summary>
        /// Same search as TooVabaIsikID, applied to saved and temporary families. Here the
        /// increment happens after the inner loop, but the result is the same: the smallest
        /// positive family ID not in use.
        /// </summary>
        public int TooVabaPerekondID()
        {
            int nPerekondID = 1;
            List<PEREKOND> arrPEREKOND = TooPerekonnad();
            while (true)
            {
                bool bVaba = false;
                for (int i = 0; i < arrPEREKOND.Count; i++)
                {
                    if (arrPEREKOND[i].m_nID == nPerekondID)
                    {
                        bVaba = true;
                        break;
                    }
                }
                if (bVaba == false)
                {
                    break;
                }
                nPerekondID++;
            }
            return nPerekondID;
        }

        /// <summary>
        /// Moves or adds the family ID to the front of the person's selected families. The ID is
        /// inserted at index 0, and then the first later copy is removed. For example, [5, 7, 3]
        /// with 3 becomes [3, 5, 7, 3] and then [3, 5, 7]. If the ID was not in the list, the list
        /// simply grows by one.
        /// </summary>
        public void IsikValiPerekond(ISIK isik, int nPerekondID)
        {
            if (isik == null) return;
            isik.m_arrValitudPerekondID.Insert(0, nPerekondID);
            // The scan starts at 1 so that the copy just inserted is skipped. Only one older copy
            // is removed.
            for (int i = 1; i < isik.m_arrValitudPerekondID.Count; i++)
            {
                if (isik.m_arrValitudPerekondID[i] == nPerekondID)
                {
                    isik.m_arrValitudPerekondID.RemoveAt(i);
                    break;
                }
            }
        }

        /// <summary>
        /// The mirror of IsikValiPerekond: it adds the ID at the end and removes the first earlier
        /// copy. For example, [3, 5, 7] with 3 becomes [5, 7, 3]. The loop stops before the last
        /// element so the new entry is not removed.
        /// </summary>
        public void IsikValiPerekondLoppu(ISIK isik, int nPerekondID)
        {
            if (isik == null) return;
            isik.m_arrValitudPerekondID.Add(nPerekondID);
            for (int i = 0; i < isik.m_arrValitudPerekondID.Count - 1; i++)
            {
                if (isik.m_arrValitudPerekondID[i] == nPerekondID)
                {
                    isik.m_arrValitudPerekondID.RemoveAt(i);
                    break;
                }
            }
        }

        /// <summary>
        /// Rebuilds FOTOD.txt from m_arrFOTO, one "ID, tab, record" line per photo in list order.
        /// An empty list leaves an empty file.
        /// </summary>
        public void SalvestaKoikFotod()
        {
            string sFailinimi = this.m_strProjektiKaust + "\\FOTOD.txt";
            // Empties the file first, because each photo is then appended. Without this the old
            // lines would remain ahead of the new ones.
            File.WriteAllText(sFailinimi, "");
            for (int i = 0; i < this.m_arrFOTO.Count; i++)
            {
                FOTO fo = m_arrFOTO[i];
                string s = fo.m_nPiltID.ToString() + "\t" + fo.TooSone();
                File.AppendAllText(sFailinimi, s + Environment.NewLine);
            }
        }

        /// <summary>
        /// Overwrites DIAGRAMM.txt with the drawing options as a single string.
        /// </summary>
        public void SALVESTADiagramm()
        {
            string sFailinimi = this.m_strProjektiKaust + "\\DIAGRAMM.txt";
            File.WriteAllText(sFailinimi, this.m_JOONISVALIKUD.TooSone());
        }

        /// <summary>
        /// Overwrites ARUANNE.txt with the report options as a single string.
        /// </summary>
        public void SALVESTAAruanne()
        {
            string sFailinimi = this.m_strProjektiKaust + "\\ARUANNE.txt";
            File.WriteAllText(sFailinimi, this.m_ARUANNEVALIKUD.TooSõne());
        }

        public void KustutaFoto(int nID)
        {
            // Kustutame ainult FOTOD.txt failist, failid jäävad non ougu alles igaks juhuks
            string sFailinimi = this.m_strProjektiKaust + "\\FOTOD.txt";
            // ReadAllLines throws if FOTOD.txt is missing, so the project folder must already hold
            // the file.
            List<string> Read = File.ReadAllLines(sFailinimi).ToList();
            for (int i = 0; i < Read.Count; i++)
            {
                string s = Read[i];
                // Compares the text up to and including the first tab with the ID plus a tab. This
                // gives an exact match: ID 12 does not match a line that starts with "120" and a
                // tab. A line with no tab produces an empty prefix, never matches, and is kept.
                // Only the first matching line is removed.
                if (s.Substring(0, s.IndexOf("\t") + 1) == nID.ToString() + "\t")
                {
                    Read.RemoveAt(i);
                    break;
                }
            }
            // Truncating and then appending the remaining lines writes the file back without the
            // removed record.
            File.WriteAllText(sFailinimi, "");
            File.AppendAllLines(sFailinimi, Read.ToArray());

        }

        /// <summary>
        /// Removes the first ISIKUD.txt line whose ID before the tab equals nID. The file is read
        /// whole and written back whole. The in-memory m_arrISIK is not changed.
        /// </summary>
        public void KUSTUTAisik(int nID)
        {
            string sFailinimi = this.m_strProjektiKaust + "\\ISIKUD.txt";
            List<string> Read = File.ReadAllLines(sFailinimi).ToList();
            for (int i = 0; i < Read.Count; i++)
            {
                string s = Read[i];
                if (s.Substring(0, s.IndexOf("\t") + 1) == nID.ToString() + "\t")
                {
                    Read.RemoveAt(i);
                    break;
                }
            }
            File.WriteAllText(sFailinimi, "");
            File.AppendAllLines(sFailinimi, Read.ToArray());
        }


        /// <summary>
        /// Same removal applied to PEREKONNAD.txt. The file must exist; the in-memory family list
        /// is left as it is.
        /// </summary>
        public void KUSTUTAperekond(int nID)
        {
            string sFailinimi = this.m_strProjektiKaust + "\\PEREKONNAD.txt";
            List<string> Read = File.ReadAllLines(sFailinimi).ToList();
            for ( int i = 0 ; i < Read.Count ; i++ )
            {
                string s = Read[i];
                if (s.Substring(0, s.IndexOf("\t") + 1) == nID.ToString() + "\t")
                {
                    Read.RemoveAt(i);
                    break;
                }
            }
            File.WriteAllText(sFailinimi, "");
            File.AppendAllLines(sFailinimi, Read.ToArray());
        }

        /// <summary>
        /// Replaces or adds one photo record. Any existing line with the same ID is removed and the
        /// new line is added at the end, so saving an existing photo moves it to the last position
        /// in the file.
        /// </summary>
        public void SALVESTAfoto(FOTO SalvFoto)
        {
            string sFailinimi = this.m_strProjektiKaust + "\\FOTOD.txt";
            List<string> Read = File.ReadAllLines(sFailinimi).ToList();
            for (int i = 0; i < Read.Count; i++)
            {
                string s = Read[i];
                if (s.Substring(0, s.IndexOf("\t") + 1) == SalvFoto.m_nPiltID.ToString() + "\t")
                {
                    Read.RemoveAt(i);
                    break;
                }
            }
            Read.Add(SalvFoto.m_nPiltID.ToString() + "\t" + SalvFoto.TooSone());

            File.WriteAllText(sFailinimi, "");
            File.AppendAllLines(sFailinimi, Read.ToArray());
        }

        /// <summary>
        /// A null person is ignored. Otherwise its old ISIKUD.txt line is removed and its current
        /// state is appended, which moves every saved person to the end of the file.
        /// </summary>
        public void SALVESTAisik(ISIK SalvIsik)
        {
            if (SalvIsik == null) return;
            // Called before TooSõne, so the written line already reflects whatever MuudetudMuutus
            // changes on the person.
            SalvIsik.MuudetudMuutus();
            string sFailinimi = this.m_strProjektiKaust + "\\ISIKUD.txt";
            List<string> Read = File.ReadAllLines(sFailinimi).ToList();
            for (int i = 0; i < Read.Count; i++)
            {
                string s = Read[i];
                if (s.Substring(0, s.IndexOf("\t") + 1) == SalvIsik.m_IDE.m_nID.ToString() + "\t")
                {
                    Read.RemoveAt(i);
                    break;
                }
            }
            Read.Add(SalvIsik.m_IDE.m_nID.ToString() + "\t" + SalvIsik.TooSõne());

            File.WriteAllText(sFailinimi, "");
            File.AppendAllLines(sFailinimi, Read.ToArray());
        }
    }
}
