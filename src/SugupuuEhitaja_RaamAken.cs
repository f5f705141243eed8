/*
 * Builds the main window and adds the shared static lookup data: name titles, causes of death,
 * religions, a country list and a fact-category map. InitializeComponent lays out a status strip
 * with two labels, a tool strip container whose top panel holds the menu bar and the icon toolbar,
 * and connects every menu, button and Shown event to handler methods of this class. OTSINGKRIT
 * carries search criteria.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace Sugupuu
{
    public partial class RaamAken : Form
    {
        /// <summary>
        /// Static and initially empty, so one map keyed by string is shared by every RaamAken
        /// instance.
        /// </summary>
        public static System.Collections.Generic.IDictionary<string, string[]> g_arrFAKTKATEGOORIA = new System.Collections.Generic.Dictionary<string, string[]>();
        public static string[] g_arrTiitelEes = { "Dr", "Hr", "Prof", "Rabi", "Rev" };
        public static string[] g_arrTiitelTaga = { "Esq", "I", "II", "III", "Jun", "Sen" };
        public static string[] g_arrSurmaPõhjus = { "Suicide", "Illness", "Holocaust", "Stroke", "Lung Cancer", "Wreck Accident", "Natural Old Age", "Medical Problem", "Young Age", "Blunt Childbirth", "Pogrom", "Diabetes", "Shot to death", "Born still", "In war", "Heart attack, heart attack", "Killed in battle", "Killing", "Unknown", "Cancer", "Accident" };
        public static string[] g_arrUsutunnistus = { "Anglican", "Papist", "Buddhist", "Hindu", "Jew", "Christian", "Methodist", "Mormon", "Muslim", "Protestant", "Roman Catholic", "Sikh", "Unknown", "No Religion", "Atheist", "Orthodox" };
        public static System.Collections.Generic.List<string> g_arrRiigid = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Layout is suspended on each container before its items are set and resumed at the end,
        /// so positions are computed only once.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RaamAken));
            this.Olekuriba = new System.Windows.Forms.StatusStrip();
            this.OlekSiltInimesed = new System.Windows.Forms.ToolStripStatusLabel();
            this.OlekSiltPerekonnad = new System.Windows.Forms.ToolStripStatusLabel();
            this.RibaÜmbris = new System.Windows.Forms.ToolStripContainer();
            this.Menüüriba = new System.Windows.Forms.MenuStrip();
            this.FailMenüü = new System.Windows.Forms.ToolStripMenuItem();
            this.FailUusProjektÜksus = new System.Windows.Forms.ToolStripMenuItem();
            this.FailAvaProjektÜksus = new System.Windows.Forms.ToolStripMenuItem();
            this.FailSulgeProjekt = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.FailImpordiGEDCOMÜksus = new System.Windows.Forms.ToolStripMenuItem();
            this.FailEkspordiGEDCOMÜksus = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.FailPrindiÜksus = new System.Windows.Forms.ToolStripMenuItem();
            this.FailPrindiEelvaadeÜksus = new System.Windows.Forms.ToolStripMenuItem();
            this.FailPrindiSeadistusedÜksus = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.FailVäljuÜksus = new System.Windows.Forms.ToolStripMenuItem();
            this.VaadeMenüü = new System.Windows.Forms.ToolStripMenuItem();
            this.VaadeTagasiÜksus = new System.Windows.Forms.ToolStripMenuItem();
            this.VaadeEdasiÜksus = new System.Windows.Forms.ToolStripMenuItem();
            this.VaadeEsilehtÜksus = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.VaadeSugupuuÜksus = new System.Windows.Forms.ToolStripMenuItem();
            this.VaadeFotodÜksus = new System.Windows.Forms.ToolStripMenuItem();
            this.IsikudMenüü = new System.Windows.Forms.ToolStripMenuItem();
            this.PerekondMenüü = new System.Windows.Forms.ToolStripMenuItem();
            this.JoonisedMenüü = new System.Windows.Forms.ToolStripMenuItem();
            this.AruandedMenüü = new System.Windows.Forms.ToolStripMenuItem();
            this.SpikkerMenüü = new System.Windows.Forms.ToolStripMenuItem();
            this.SpikkerSugupuuEhitajaÜksus = new System.Windows.Forms.ToolStripMenuItem();
            this.SpikkerMidagiÜksus = new System.Windows.Forms.ToolStripMenuItem();
            this.TööriistaRiba = new System.Windows.Forms.ToolStrip();
            this.UusProjektNupp = new System.Windows.Forms.ToolStripButton();
            this.AvaNupp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TagasiNupp = new System.Windows.Forms.ToolStripButton();
            this.EdasiNupp = new System.Windows.Forms.ToolStripButton();
            this.KoduNupp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.PuuNupp = new System.Windows.Forms.ToolStripButton();
            this.FotodNupp = new System.Windows.Forms.ToolStripButton();
            this.AruandedNupp = new System.Windows.Forms.ToolStripButton();
            this.JoonisedNupp = new System.Windows.Forms.ToolStripButton();
            this.Olekuriba.SuspendLayout();
            this.RibaÜmbris.TopToolStripPanel.SuspendLayout();
            this.RibaÜmbris.SuspendLayout();
            this.Menüüriba.SuspendLayout();
            this.TööriistaRiba.SuspendLayout();
            this.SuspendLayout();
            // 
            // Olekuriba
            // 
            this.Olekuriba.Font = new 
            System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.Olekuriba.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OlekSiltInimesed,
            this.OlekSiltPerekonnad});
            this.Olekuriba.Location = new System.Drawing.Point(0, 739);
            this.Olekuriba.Name = "Olekuriba";
            this.Olekuriba.Size = new System.Drawing.Size(1084, 22);
            this.Olekuriba.TabIndex = 0;
            // 
            // OlekSiltInimesed
            // 
            this.OlekSiltInimesed.Name = "OlekSiltInimesed";
            this.OlekSiltInimesed.Size = new System.Drawing.Size(81, 17);
            this.OlekSiltInimesed.Text = "Silt inimesed";
            // 
            // OlekSiltPerekonnad
            // 
            this.OlekSiltPerekonnad.Name = "OlekSiltPerekonnad";
            this.OlekSiltPerekonnad.Size = new System.Drawing.Size(102, 17);
            this.OlekSiltPerekonnad.Text = "Silt pereklonnad";
            // 
            // RibaÜmbris
            // 
            // 
            // RibaÜmbris.ContentPanel
            // 
            this.RibaÜmbris.ContentPanel.Size = new System.Drawing.Size(1084, 675);
            this.RibaÜmbris.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RibaÜmbris.Location = new System.Drawing.Point(0, 0);
            this.RibaÜmbris.Name = "RibaÜmbris";
            this.RibaÜmbris.Size = new System.Drawing.Size(1084, 739);
            this.RibaÜmbris.TabIndex = 1;
            // 
            // RibaÜmbris.TopToolStripPanel
            // 
            this.RibaÜmbris.TopToolStripPanel.Controls.Add(this.Menüüriba);
            this.RibaÜmbris.TopToolStripPanel.Controls.Add(this.TööriistaRiba);
            // 
            // Menüüriba
            // 
            this.Menüüriba.Dock = System.Windows.Forms.DockStyle.None;
            this.Menüüriba.Font = new 
            System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.Menüüriba.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FailMenüü,
            this.VaadeMenüü,
            this.IsikudMenüü,
            this.PerekondMenüü,
            this.JoonisedMenüü,
            this.AruandedMenüü,
            this.SpikkerMenüü});
            this.Menüüriba.Location = new System.Drawing.Point(0, 0);
            this.Menüüriba.Name = "Menüüriba";
            this.Menüüriba.Size = new System.Drawing.Size(1084, 25);
            this.Menüüriba.TabIndex = 0;
            this.Menüüriba.Text = "menuStrip1";
            // 
            // FailMenüü
            // 
            this.FailMenüü.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FailUusProjektÜksus,
            this.FailAvaProjektÜksus,
            this.FailSulgeProjekt,
            this.toolStripSeparator4,
            this.FailImpordiGEDCOMÜksus,
            this.FailEkspordiGEDCOMÜksus,
            this.toolStripSeparator5,
            this.FailPrindiÜksus,
            this.FailPrindiEelvaadeÜksus,
            this.FailPrindiSeadistusedÜksus,
            this.toolStripSeparator7,
            this.FailVäljuÜksus});
            this.FailMenüü.Name = "FailMenüü";
            this.FailMenüü.Size = new System.Drawing.Size(39, 21);
            this.FailMenüü.Text = "&File";
            this.FailMenüü.DropDownOpening += new System.EventHandler(this.FailMenüü_DropDownOpening);
            // 
            // FailUusProjektÜksus
            // 
            this.FailUusProjektÜksus.Name = "FailUusProjektÜksus";
            this.FailUusProjektÜksus.Size = new System.Drawing.Size(183, 22);
            this.FailUusProjektÜksus.Text = "New project...";
            this.FailUusProjektÜksus.Click += new System.EventHandler(this.FailUusProjektÜksus_Click);
            // 
            // FailAvaProjektÜksus
            // 
            this.FailAvaProjektÜksus.Name = "FailAvaProjektÜksus";
            this.FailAvaProjektÜksus.Size = new System.Drawing.Size(183, 22);
            this.FailAvaProjektÜksus.Text = "Open project...";
            this.FailAvaProjektÜksus.Click += new System.EventHandler(this.FailAvaProjektÜksus_Click);
            // 
            // FailSulgeProjekt
            // 
            this.FailSulgeProjekt.Name = "FailSulgeProjekt";
            this.FailSulgeProjekt.Size = new System.Drawing.Size(183, 22);
            this.FailSulgeProjekt.Text = "Close project";
            this.FailSulgeProjekt.Click += new System.EventHandler(this.FailSulgeProjekt_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(180, 6);
            // 
            // FailImpordiGEDCOMÜksus
            // 
            this.FailImpordiGEDCOMÜksus.Name = "FailImpordiGEDCOMÜksus";
            this.FailImpordiGEDCOMÜksus.Size = new System.Drawing.Size(183, 22);
            this.FailImpordiGEDCOMÜksus.Text = "Import GEDCOM...";
            this.FailImpordiGEDCOMÜksus.Click += new System.EventHandler(this.FailImportGEDCOMÜksus_Click);
            // 
            // FailEkspordiGEDCOMÜksus
            // 
            this.FailEkspordiGEDCOMÜksus.Name = "FailEkspordiGEDCOMÜksus";
            this.FailEkspordiGEDCOMÜksus.Size = new System.Drawing.Size(183, 22);
            this.FailEkspordiGEDCOMÜksus.Text = "Export GEDCOM...";
            this.FailEkspordiGEDCOMÜksus.Click += new System.EventHandler(this.FailEkspordiGEDCOMÜksus_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(180, 6);
            // 
            // FailPrindiÜksus
            // 
            this.FailPrindiÜksus.Name = "FailPrindiÜksus";
            this.FailPrindiÜksus.Size = new System.Drawing.Size(183, 22);
            this.FailPrindiÜksus.Text = "Print...";
            this.FailPrindiÜksus.Click += new System.EventHandler(this.FailPrindiÜksus_Click);
            // 
            // FailPrindiEelvaadeÜksus
            // 
            this.FailPrindiEelvaadeÜksus.Name = "FailPrindiEelvaadeÜksus";
            this.FailPrindiEelvaadeÜksus.Size = new System.Drawing.Size(183, 22);
            this.FailPrindiEelvaadeÜksus.Text = "Print preview...";
            this.FailPrindiEelvaadeÜksus.Click += new System.EventHandler(this.FailPrindiEelvaadeÜksus_Click);
            // 
            // FailPrindiSeadistusedÜksus
            // 
            this.FailPrindiSeadistusedÜksus.Name = "FailPrindiSeadistusedÜksus";
            this.FailPrindiSeadistusedÜksus.Size = new System.Drawing.Size(183, 22);
            this.FailPrindiSeadistusedÜksus.Text = "Print settings...";
            this.FailPrindiSeadistusedÜksus.Click += new System.EventHandler(this.FailPrindiSeadistusedÜksus_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(180, 6);
            // 
            // FailVäljuÜksus
            // 
            this.FailVäljuÜksus.Name = "FailVäljuÜksus";
            this.FailVäljuÜksus.Size = new System.Drawing.Size(183, 22);
            this.FailVäljuÜksus.Text = "Exit";
            this.FailVäljuÜksus.Click += new System.EventHandler(this.FailVäljuÜksus_Click);
            // 
            // VaadeMenüü
            // 
            this.VaadeMenüü.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VaadeTagasiÜksus,
            this.VaadeEdasiÜksus,
            this.VaadeEsilehtÜksus,
            this.toolStripSeparator6,
            this.VaadeSugupuuÜksus,
            this.VaadeFotodÜksus});
            this.VaadeMenüü.Name = "VaadeMenüü";
            this.VaadeMenüü.Size = new System.Drawing.Size(47, 21);
            this.VaadeMenüü.Text = "&View";
            this.VaadeMenüü.DropDownOpening += new System.EventHandler(this.VaadeMenüü_DropDownOpening);
            // 
            // VaadeTagasiÜksus
            // 
            this.VaadeTagasiÜksus.Name = "VaadeTagasiÜksus";
            this.VaadeTagasiÜksus.Size = new System.Drawing.Size(139, 22);
            this.VaadeTagasiÜksus.Text = "Back";
            this.VaadeTagasiÜksus.Click += new System.EventHandler(this.VaadeTagasiÜksus_Click);
            // 
            // VaadeEdasiÜksus
            // 
            this.VaadeEdasiÜksus.Name = "VaadeEdasiÜksus";
            this.VaadeEdasiÜksus.Size = new System.Drawing.Size(139, 22);
            this.VaadeEdasiÜksus.Text = "Forward";
            this.VaadeEdasiÜksus.Click += new System.EventHandler(this.VaadeEdasiÜksus_Click);
            // 
            // VaadeEsilehtÜksus
            // 
            this.VaadeEsilehtÜksus.Name = "VaadeEsilehtÜksus";
            this.VaadeEsilehtÜksus.Size = new System.Drawing.Size(139, 22);
            this.VaadeEsilehtÜksus.Text = "Frontpage";
            this.VaadeEsilehtÜksus.Click += new System.EventHandler(this.VaadeEsilehtÜksus_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(136, 6);
            // 
            // VaadeSugupuuÜksus
            // 
            this.VaadeSugupuuÜksus.Name = "VaadeSugupuuÜksus";
            this.VaadeSugupuuÜksus.Size = new System.Drawing.Size(139, 22);
            this.VaadeSugupuuÜksus.Text = "Family tree";
            this.VaadeSugupuuÜksus.Click += new System.EventHandler(this.VaadeSugupuuÜksus_Click);
            // 
            // VaadeFotodÜksus
            // 
            this.VaadeFotodÜksus.Name = "VaadeFotodÜksus";
            this.VaadeFotodÜksus.Size = new System.Drawing.Size(139, 22);
            this.VaadeFotodÜksus.Text = "Photos";
            this.VaadeFotodÜksus.Click += new System.EventHandler(this.VaadeFotodÜksus_Click);
            // 
            // IsikudMenüü
            // 
            this.IsikudMenüü.Name = "IsikudMenüü";
            this.IsikudMenüü.Size = new System.Drawing.Size(66, 21);
            this.IsikudMenüü.Text = "&Persons";
            this.IsikudMenüü.DropDownClosed += new System.EventHandler(this.IsikudMenüü_DropDownClosed);
            this.IsikudMenüü.DropDownOpening += new System.EventHandler(this.IsikudMenüü_DropDownOpening);
            // 
            // PerekondMenüü
            // 
            this.PerekondMenüü.Name = "PerekondMenüü";
            this.PerekondMenüü.Size = new System.Drawing.Size(56, 21);
            this.PerekondMenüü.Text = "&Family";
            this.PerekondMenüü.DropDownClosed += new System.EventHandler(this.PerekondMenüü_DropDownClosed);
            this.PerekondMenüü.DropDownOpening += new System.EventHandler(this.PerekondMenüü_DropDownOpening);
            // 
            // JoonisedMenüü
            // 
            this.JoonisedMenüü.Name = "JoonisedMenüü";
            this.JoonisedMenüü.Size = new System.Drawing.Size(70, 21);
            this.JoonisedMenüü.Text = "&Diagram";
            this.JoonisedMenüü.DropDownClosed += new System.EventHandler(this.JoonisedMenüü_DropDownClosed);
            this.JoonisedMenüü.DropDownOpening += new System.EventHandler(this.JoonisedMenüü_DropDownOpening);
            // 
            // AruandedMenüü
            // 
            this.AruandedMenüü.Name = "AruandedMenüü";
            this.AruandedMenüü.Size = new System.Drawing.Size(66, 21);
            this.AruandedMenüü.Text = "&Reports";
            this.AruandedMenüü.DropDownClosed += new System.EventHandler(this.AruandedMenüü_DropDownClosed);
            this.AruandedMenüü.DropDownOpening += new System.EventHandler(this.AruandedMenüü_DropDownOpening);
            // 
            // SpikkerMenüü
            // 
            this.SpikkerMenüü.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SpikkerSugupuuEhitajaÜksus,
            this.SpikkerMidagiÜksus});
            this.SpikkerMenüü.Name = "SpikkerMenüü";
            this.SpikkerMenüü.Size = new System.Drawing.Size(47, 21);
            this.SpikkerMenüü.Text = "&Help";
            // 
            // SpikkerSugupuuEhitajaÜksus
            // 
            this.SpikkerSugupuuEhitajaÜksus.Name = "SpikkerSugupuuEhitajaÜksus";
            this.SpikkerSugupuuEhitajaÜksus.Size = new System.Drawing.Size(233, 22);
            this.SpikkerSugupuuEhitajaÜksus.Text = "Help";
            this.SpikkerSugupuuEhitajaÜksus.Click += new System.EventHandler(this.SpikkerSugupuuEhitajaÜksus_Click);
            // 
            // SpikkerMidagiÜksus
            // 
            this.SpikkerMidagiÜksus.Name = "SpikkerMidagiÜksus";
            this.SpikkerMidagiÜksus.Size = new System.Drawing.Size(233, 22);
            this.SpikkerMidagiÜksus.Text = "About Family Tree Builder...";
            this.SpikkerMidagiÜksus.Click += new System.EventHandler(this.SpikkerMidagiÜksus_Click);
            // 
            // TööriistaRiba
            // 
            this.TööriistaRiba.Dock = System.Windows.Forms.DockStyle.None;
            this.TööriistaRiba.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.TööriistaRiba.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.UusProjektNupp, this.AvaNupp, this.toolStripSeparator1, this.TagasiNupp, this.EdasiNupp, this.KoduNupp, this.toolStripSeparator2, this.PuuNupp, this.FotodNupp, this.AruandedNupp, this.JoonisedNupp });
            this.TööriistaRiba.Location = new System.Drawing.Point(3, 25);
            this.TööriistaRiba.Name = "TööriistaRiba";
            this.TööriistaRiba.Size = new System.Drawing.Size(348, 39);
            this.TööriistaRiba.TabIndex = 1;
            // 
            // UusProjektNupp
            // 
            this.UusProjektNupp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.UusProjektNupp.Image = global::Sugupuu.Properties.Resources.uusprojekt;
            this.UusProjektNupp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UusProjektNupp.Name = "UusProjektNupp";
            this.UusProjektNupp.Size = new System.Drawing.Size(36, 36);
            this.UusProjektNupp.Text = "New Project";
            this.UusProjektNupp.Click += new System.EventHandler(this.UusProjektNupp_Click);
            // 
            // AvaNupp
            // 
            this.AvaNupp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AvaNupp.Image = global::Sugupuu.Properties.Resources.ava;
            this.AvaNupp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AvaNupp.Name = "AvaNupp";
            this.AvaNupp.Size = new System.Drawing.Size(36, 36);
            this.AvaNupp.Text = "Open Project";
            this.AvaNupp.Click += new System.EventHandler(this.AvaNupp_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // TagasiNupp
            // 
            this.TagasiNupp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TagasiNupp.Image = global::Sugupuu.Properties.Resources.tagasi;
            this.TagasiNupp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TagasiNupp.Name = "TagasiNupp";
            this.TagasiNupp.Size = new System.Drawing.Size(36, 36);
            this.TagasiNupp.Text = "Back";
            this.TagasiNupp.Click += new System.EventHandler(this.TagasiNupp_Click);
            // 
            // EdasiNupp
            // 
            this.EdasiNupp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EdasiNupp.Image = global::Sugupuu.Properties.Resources.edasi;
            this.EdasiNupp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EdasiNupp.Name = "EdasiNupp";
            this.EdasiNupp.Size = new System.Drawing.Size(36, 36);
            this.EdasiNupp.Text = "Forward";
            this.EdasiNupp.Click += new System.EventHandler(this.EdasiNupp_Click);
            // 
            // KoduNupp
            // 
            this.KoduNupp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.KoduNupp.Image = global::Sugupuu.Properties.Resources.kodu;
            this.KoduNupp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.KoduNupp.Name = "KoduNupp";
            this.KoduNupp.Size = new System.Drawing.Size(36, 36);
            this.KoduNupp.Text = "Frontpage";
            this.KoduNupp.Click += new System.EventHandler(this.KoduNupp_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // PuuNupp
            // 
            this.PuuNupp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PuuNupp.Image = global::Sugupuu.Properties.Resources.puu;
            this.PuuNupp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PuuNupp.Name = "PuuNupp";
            this.PuuNupp.Size = new System.Drawing.Size(36, 36);
            this.PuuNupp.Text = "Tree";
            this.PuuNupp.Click += new System.EventHandler(this.PuuNupp_Click);
            // 
            // FotodNupp
            // 
            this.FotodNupp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FotodNupp.Image = global::Sugupuu.Properties.Resources.foto;
            this.FotodNupp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FotodNupp.Name = "FotodNupp";
            this.FotodNupp.Size = new System.Drawing.Size(36, 36);
            this.FotodNupp.Text = "Photos";
            this.FotodNupp.Click += new System.EventHandler(this.FotodNupp_Click);
            // 
            // AruandedNupp
            // 
            this.AruandedNupp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AruandedNupp.Image = global::Sugupuu.Properties.Resources.aruanded;
            this.AruandedNupp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AruandedNupp.Name = "AruandedNupp";
            this.AruandedNupp.Size = new System.Drawing.Size(36, 36);
            this.AruandedNupp.Text = "Reports";
            this.AruandedNupp.Click += new System.EventHandler(this.AruandedNupp_Click);
            // 
            // JoonisedNupp
            // 
            this.JoonisedNupp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.JoonisedNupp.Image = global::Sugupuu.Properties.Resources.joonised;
            this.JoonisedNupp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.JoonisedNupp.Name = "JoonisedNupp";
            this.JoonisedNupp.Size = new System.Drawing.Size(36, 36);
            this.JoonisedNupp.Text = "Diagram";
            this.JoonisedNupp.Click += new System.EventHandler(this.JoonisedNupp_Click);
            // 
            // RaamAken
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 761);
            this.Controls.Add(this.RibaÜmbris);
            this.Controls.Add(this.Olekuriba);
            this.Font = new 
            System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.Menüüriba;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RaamAken";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sugupuu Ehitaja";
            this.Shown += new System.EventHandler(this.RaamAken_Shown);
            this.Olekuriba.ResumeLayout(false);
            this.Olekuriba.PerformLayout();
            this.RibaÜmbris.TopToolStripPanel.ResumeLayout(false);
            this.RibaÜmbris.TopToolStripPanel.PerformLayout();
            this.RibaÜmbris.ResumeLayout(false);
            this.RibaÜmbris.PerformLayout();
            this.Menüüriba.ResumeLayout(false);
            this.Menüüriba.PerformLayout();
            this.TööriistaRiba.ResumeLayout(false);
            this.TööriistaRiba.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }


    // Otsingu kriteeriumid
    public class OTSINGKRIT
    {
        public int m_nNimi1;
        public int m_nNimi2;
        public int m_nNimiKrit1;
        public int m_nNimiKrit2;
        public int m_nFaktTuup;
        public int m_nFaktLaienda;
        public int m_nFaktKuup;
        public int m_nFaktKoht;
        public int m_nFaktKirje;
        public int m_nFaktPõhjus;
        /// <summary>
        /// The three sex flags are independent, so any combination of male, female and unknown can
        /// be selected together.
        /// </summary>
        public bool m_bSuguMees;
        public bool m_bSuguNaine;
        public bool m_bSuguTeadmata;
        public int m_nMarge;
        public int m_nMargeKrit;
    }
}
