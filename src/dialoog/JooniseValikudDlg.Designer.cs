namespace Sugupuu.dialoog
{
    partial class JooniseValikudDlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JooniseValikudDlg));
            this.SakidCtrl = new System.Windows.Forms.TabControl();
            this.Sakk1 = new System.Windows.Forms.TabPage();
            this.AsetusLiitBoks = new System.Windows.Forms.GroupBox();
            this.PaberiNimiPealdis = new System.Windows.Forms.Label();
            this.ValiPaberiSuurusNupp = new System.Windows.Forms.Button();
            this.PaigutaRuut = new System.Windows.Forms.CheckBox();
            this.SuundVertValik = new System.Windows.Forms.RadioButton();
            this.SuundHoriValik = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.IsikufotodGrupp = new System.Windows.Forms.GroupBox();
            this.FotodeSuurusLiitBoks = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.NäitaFotosidLiitBoks = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PõlvkonnadGrupp = new System.Windows.Forms.GroupBox();
            this.PõlvkondadeArvLiitBoks = new System.Windows.Forms.ComboBox();
            this.PiiraPõlvkonnadValik = new System.Windows.Forms.RadioButton();
            this.KõikPõlvkonnadValik = new System.Windows.Forms.RadioButton();
            this.PealkiriGrupp = new System.Windows.Forms.GroupBox();
            this.PealkiriBoks = new System.Windows.Forms.TextBox();
            this.Sakk2 = new System.Windows.Forms.TabPage();
            this.TavalinePaneel = new System.Windows.Forms.Panel();
            this.TaustaVärvGrupp = new System.Windows.Forms.GroupBox();
            this.TeadmataVärvNupp = new Sugupuu.juhtija.VärvNupp();
            this.NaisedVärvNupp = new Sugupuu.juhtija.VärvNupp();
            this.MehedVärvNupp = new Sugupuu.juhtija.VärvNupp();
            this.VärvSugupoolteJärgiValik = new System.Windows.Forms.RadioButton();
            this.ÜksikTaustNupp = new Sugupuu.juhtija.VärvNupp();
            this.KindelTaustaVärvValik = new System.Windows.Forms.RadioButton();
            this.TaustaVärvPuudubValik = new System.Windows.Forms.RadioButton();
            this.KastiRaamGrupp = new System.Windows.Forms.GroupBox();
            this.VarjuVärvNupp = new Sugupuu.juhtija.VärvNupp();
            this.VariLaiusLiitboks = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.NäitaVarjuRuut = new System.Windows.Forms.CheckBox();
            this.GraafilineRaamLiitboks = new Sugupuu.juhtija.GraafKaartLiitboks();
            this.GraafilineRaamValik = new System.Windows.Forms.RadioButton();
            this.RaamiVärvNupp = new Sugupuu.juhtija.VärvNupp();
            this.RaamiLaiusLiitBoks = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.RaamiJoonValik = new System.Windows.Forms.RadioButton();
            this.StiilnePaneel = new System.Windows.Forms.Panel();
            this.FotoRaamGrupp = new System.Windows.Forms.GroupBox();
            this.FotoRaamLiitboks = new System.Windows.Forms.ComboBox();
            this.KujundusGrupp = new System.Windows.Forms.GroupBox();
            this.TavalineKujundusValik = new System.Windows.Forms.RadioButton();
            this.StiilneKujundusValik = new System.Windows.Forms.RadioButton();
            this.Sakk3 = new System.Windows.Forms.TabPage();
            this.NäitaPerekonnaFakteRuut = new System.Windows.Forms.CheckBox();
            this.FaktiValikudGrupp = new System.Windows.Forms.GroupBox();
            this.SurmaPõhjusRuut = new System.Windows.Forms.CheckBox();
            this.KohtRuut = new System.Windows.Forms.CheckBox();
            this.KuupäevRuut = new System.Windows.Forms.CheckBox();
            this.KirjeldusRuut = new System.Windows.Forms.CheckBox();
            this.LühivormValik = new System.Windows.Forms.RadioButton();
            this.TäisvormValik = new System.Windows.Forms.RadioButton();
            this.KaasatudFaktidLoend = new System.Windows.Forms.ListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.LiigutaAllaFaktNupp = new System.Windows.Forms.Button();
            this.LiigutaÜlesFaktNupp = new System.Windows.Forms.Button();
            this.EemaldaFaktNupp = new System.Windows.Forms.Button();
            this.LisaFaktNupp = new System.Windows.Forms.Button();
            this.VõimalikudFaktidLoend = new System.Windows.Forms.CheckedListBox();
            this.FaktiTüübidLiitBoks = new System.Windows.Forms.ComboBox();
            this.Sakk5 = new System.Windows.Forms.TabPage();
            this.RaamÜmberGrupp = new System.Windows.Forms.GroupBox();
            this.RaamÜmberJooniseLiitboks = new Sugupuu.juhtija.GraafRaamLiitboks();
            this.label14 = new System.Windows.Forms.Label();
            this.RaamÜmberJooniseRuut = new System.Windows.Forms.CheckBox();
            this.TaustaPiltGrupp = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.LäbipaistvusRada = new System.Windows.Forms.TrackBar();
            this.label10 = new System.Windows.Forms.Label();
            this.PildiSobivusLiitboks = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ValiPiltNupp = new System.Windows.Forms.Button();
            this.PiltBoks = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TaustaPiltRuut = new System.Windows.Forms.CheckBox();
            this.JooniseVärvGrupp = new System.Windows.Forms.GroupBox();
            this.JooniseVärvNupp = new Sugupuu.juhtija.VärvNupp();
            this.label7 = new System.Windows.Forms.Label();
            this.Sakk6 = new System.Windows.Forms.TabPage();
            this.JoonedLasteVanemateVahelGrupp = new System.Windows.Forms.GroupBox();
            this.JoonedLasteVanemateVahelRuut = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.NäitaLõpetatudSuhteidRuut = new System.Windows.Forms.CheckBox();
            this.AbikaasaJoonedVärvNupp = new Sugupuu.juhtija.VärvNupp();
            this.AbikaasaJoonedLaius = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.JoonedKastideVahelGrupp = new System.Windows.Forms.GroupBox();
            this.JooneVärvNupp = new Sugupuu.juhtija.VärvNupp();
            this.JooneVärvLiitboks = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Sakk7 = new System.Windows.Forms.TabPage();
            this.EelvaadeGrupp = new System.Windows.Forms.GroupBox();
            this.EelvaadePaneel = new System.Windows.Forms.Panel();
            this.KirjastiiliOmadusedGrupp = new System.Windows.Forms.GroupBox();
            this.KirjavärvNupp = new Sugupuu.juhtija.VärvNupp();
            this.KaldkiriRuut = new System.Windows.Forms.CheckBox();
            this.PaksKiriRuut = new System.Windows.Forms.CheckBox();
            this.KirjasuurusLiitboks = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.KirjastiilLiitboks = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.JooniseOsaGrupp = new System.Windows.Forms.GroupBox();
            this.JooniseOsaLoend = new System.Windows.Forms.ListBox();
            this.RakendaNupp = new System.Windows.Forms.Button();
            this.OKNupp = new System.Windows.Forms.Button();
            this.LoobuNupp = new System.Windows.Forms.Button();
            this.SakidCtrl.SuspendLayout();
            this.Sakk1.SuspendLayout();
            this.AsetusLiitBoks.SuspendLayout();
            this.IsikufotodGrupp.SuspendLayout();
            this.PõlvkonnadGrupp.SuspendLayout();
            this.PealkiriGrupp.SuspendLayout();
            this.Sakk2.SuspendLayout();
            this.TavalinePaneel.SuspendLayout();
            this.TaustaVärvGrupp.SuspendLayout();
            this.KastiRaamGrupp.SuspendLayout();
            this.StiilnePaneel.SuspendLayout();
            this.FotoRaamGrupp.SuspendLayout();
            this.KujundusGrupp.SuspendLayout();
            this.Sakk3.SuspendLayout();
            this.FaktiValikudGrupp.SuspendLayout();
            this.Sakk5.SuspendLayout();
            this.RaamÜmberGrupp.SuspendLayout();
            this.TaustaPiltGrupp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LäbipaistvusRada)).BeginInit();
            this.JooniseVärvGrupp.SuspendLayout();
            this.Sakk6.SuspendLayout();
            this.JoonedLasteVanemateVahelGrupp.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.JoonedKastideVahelGrupp.SuspendLayout();
            this.Sakk7.SuspendLayout();
            this.EelvaadeGrupp.SuspendLayout();
            this.KirjastiiliOmadusedGrupp.SuspendLayout();
            this.JooniseOsaGrupp.SuspendLayout();
            this.SuspendLayout();
            // 
            // SakidCtrl
            // 
            this.SakidCtrl.Controls.Add(this.Sakk1);
            this.SakidCtrl.Controls.Add(this.Sakk2);
            this.SakidCtrl.Controls.Add(this.Sakk3);
            this.SakidCtrl.Controls.Add(this.Sakk5);
            this.SakidCtrl.Controls.Add(this.Sakk6);
            this.SakidCtrl.Controls.Add(this.Sakk7);
            this.SakidCtrl.Location = new System.Drawing.Point(12, 12);
            this.SakidCtrl.Name = "SakidCtrl";
            this.SakidCtrl.SelectedIndex = 0;
            this.SakidCtrl.Size = new System.Drawing.Size(660, 536);
            this.SakidCtrl.TabIndex = 0;
            // 
            // Sakk1
            // 
            this.Sakk1.Controls.Add(this.AsetusLiitBoks);
            this.Sakk1.Controls.Add(this.IsikufotodGrupp);
            this.Sakk1.Controls.Add(this.PõlvkonnadGrupp);
            this.Sakk1.Controls.Add(this.PealkiriGrupp);
            this.Sakk1.Location = new System.Drawing.Point(4, 26);
            this.Sakk1.Name = "Sakk1";
            this.Sakk1.Padding = new System.Windows.Forms.Padding(3);
            this.Sakk1.Size = new System.Drawing.Size(652, 506);
            this.Sakk1.TabIndex = 0;
            this.Sakk1.Text = "General";
            this.Sakk1.UseVisualStyleBackColor = true;
            // 
            // AsetusLiitBoks
            // 
            this.AsetusLiitBoks.Controls.Add(this.PaberiNimiPealdis);
            this.AsetusLiitBoks.Controls.Add(this.ValiPaberiSuurusNupp);
            this.AsetusLiitBoks.Controls.Add(this.PaigutaRuut);
            this.AsetusLiitBoks.Controls.Add(this.SuundVertValik);
            this.AsetusLiitBoks.Controls.Add(this.SuundHoriValik);
            this.AsetusLiitBoks.Controls.Add(this.label3);
            this.AsetusLiitBoks.Location = new System.Drawing.Point(6, 290);
            this.AsetusLiitBoks.Name = "AsetusLiitBoks";
            this.AsetusLiitBoks.Size = new System.Drawing.Size(640, 134);
            this.AsetusLiitBoks.TabIndex = 3;
            this.AsetusLiitBoks.TabStop = false;
            this.AsetusLiitBoks.Text = "Setting";
            // 
            // PaberiNimiPealdis
            // 
            this.PaberiNimiPealdis.AutoSize = true;
            this.PaberiNimiPealdis.Location = new System.Drawing.Point(316, 63);
            this.PaberiNimiPealdis.Name = "PaberiNimiPealdis";
            this.PaberiNimiPealdis.Size = new System.Drawing.Size(31, 17);
            this.PaberiNimiPealdis.TabIndex = 5;
            this.PaberiNimiPealdis.Text = "(A4)";
            // 
            // ValiPaberiSuurusNupp
            // 
            this.ValiPaberiSuurusNupp.Location = new System.Drawing.Point(29, 90);
            this.ValiPaberiSuurusNupp.Name = "ValiPaberiSuurusNupp";
            this.ValiPaberiSuurusNupp.Size = new System.Drawing.Size(140, 26);
            this.ValiPaberiSuurusNupp.TabIndex = 4;
            this.ValiPaberiSuurusNupp.Text = "Choose paper size...";
            this.ValiPaberiSuurusNupp.UseVisualStyleBackColor = true;
            this.ValiPaberiSuurusNupp.Click += new System.EventHandler(this.ValiPaberiSuurusNupp_Click);
            // 
            // PaigutaRuut
            // 
            this.PaigutaRuut.AutoSize = true;
            this.PaigutaRuut.Location = new System.Drawing.Point(14, 62);
            this.PaigutaRuut.Name = "PaigutaRuut";
            this.PaigutaRuut.Size = new System.Drawing.Size(303, 21);
            this.PaigutaRuut.TabIndex = 3;
            this.PaigutaRuut.Text = "Arrange the drawing so that it fits on the paper";
            this.PaigutaRuut.UseVisualStyleBackColor = true;
            // 
            // SuundVertValik
            // 
            this.SuundVertValik.AutoSize = true;
            this.SuundVertValik.Location = new System.Drawing.Point(326, 32);
            this.SuundVertValik.Name = "SuundVertValik";
            this.SuundVertValik.Size = new System.Drawing.Size(68, 21);
            this.SuundVertValik.TabIndex = 2;
            this.SuundVertValik.TabStop = true;
            this.SuundVertValik.Text = "Vertical";
            this.SuundVertValik.UseVisualStyleBackColor = true;
            // 
            // SuundHoriValik
            // 
            this.SuundHoriValik.AutoSize = true;
            this.SuundHoriValik.Location = new System.Drawing.Point(171, 30);
            this.SuundHoriValik.Name = "SuundHoriValik";
            this.SuundHoriValik.Size = new System.Drawing.Size(86, 21);
            this.SuundHoriValik.TabIndex = 1;
            this.SuundHoriValik.TabStop = true;
            this.SuundHoriValik.Text = "Horizontal";
            this.SuundHoriValik.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "Direction:";
            // 
            // IsikufotodGrupp
            // 
            this.IsikufotodGrupp.Controls.Add(this.FotodeSuurusLiitBoks);
            this.IsikufotodGrupp.Controls.Add(this.label2);
            this.IsikufotodGrupp.Controls.Add(this.NäitaFotosidLiitBoks);
            this.IsikufotodGrupp.Controls.Add(this.label1);
            this.IsikufotodGrupp.Location = new System.Drawing.Point(6, 184);
            this.IsikufotodGrupp.Name = "IsikufotodGrupp";
            this.IsikufotodGrupp.Size = new System.Drawing.Size(640, 100);
            this.IsikufotodGrupp.TabIndex = 2;
            this.IsikufotodGrupp.TabStop = false;
            this.IsikufotodGrupp.Text = "Personal photos";
            // 
            // FotodeSuurusLiitBoks
            // 
            this.FotodeSuurusLiitBoks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FotodeSuurusLiitBoks.FormattingEnabled = true;
            this.FotodeSuurusLiitBoks.Items.AddRange(new object[] {
            "Very big",
            "Large",
            "Small"});
            this.FotodeSuurusLiitBoks.Location = new System.Drawing.Point(262, 54);
            this.FotodeSuurusLiitBoks.Name = "FotodeSuurusLiitBoks";
            this.FotodeSuurusLiitBoks.Size = new System.Drawing.Size(372, 25);
            this.FotodeSuurusLiitBoks.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Size of personal photos:";
            // 
            // NäitaFotosidLiitBoks
            // 
            this.NäitaFotosidLiitBoks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NäitaFotosidLiitBoks.FormattingEnabled = true;
            this.NäitaFotosidLiitBoks.Items.AddRange(new object[] {
            "Never",
            "Always (show image replacement if no photo)",
            "Only if a photo exists"});
            this.NäitaFotosidLiitBoks.Location = new System.Drawing.Point(262, 20);
            this.NäitaFotosidLiitBoks.Name = "NäitaFotosidLiitBoks";
            this.NäitaFotosidLiitBoks.Size = new System.Drawing.Size(372, 25);
            this.NäitaFotosidLiitBoks.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Show personal photos:";
            // 
            // PõlvkonnadGrupp
            // 
            this.PõlvkonnadGrupp.Controls.Add(this.PõlvkondadeArvLiitBoks);
            this.PõlvkonnadGrupp.Controls.Add(this.PiiraPõlvkonnadValik);
            this.PõlvkonnadGrupp.Controls.Add(this.KõikPõlvkonnadValik);
            this.PõlvkonnadGrupp.Location = new System.Drawing.Point(6, 68);
            this.PõlvkonnadGrupp.Name = "PõlvkonnadGrupp";
            this.PõlvkonnadGrupp.Size = new System.Drawing.Size(640, 110);
            this.PõlvkonnadGrupp.TabIndex = 1;
            this.PõlvkonnadGrupp.TabStop = false;
            this.PõlvkonnadGrupp.Text = "Generations";
            // 
            // PõlvkondadeArvLiitBoks
            // 
            this.PõlvkondadeArvLiitBoks.FormattingEnabled = true;
            this.PõlvkondadeArvLiitBoks.Location = new System.Drawing.Point(282, 53);
            this.PõlvkondadeArvLiitBoks.Name = "PõlvkondadeArvLiitBoks";
            this.PõlvkondadeArvLiitBoks.Size = new System.Drawing.Size(66, 25);
            this.PõlvkondadeArvLiitBoks.TabIndex = 2;
            // 
            // PiiraPõlvkonnadValik
            // 
            this.PiiraPõlvkonnadValik.AutoSize = true;
            this.PiiraPõlvkonnadValik.Location = new System.Drawing.Point(262, 27);
            this.PiiraPõlvkonnadValik.Name = "PiiraPõlvkonnadValik";
            this.PiiraPõlvkonnadValik.Size = new System.Drawing.Size(216, 21);
            this.PiiraPõlvkonnadValik.TabIndex = 1;
            this.PiiraPõlvkonnadValik.TabStop = true;
            this.PiiraPõlvkonnadValik.Text = "Limit the number of generations:";
            this.PiiraPõlvkonnadValik.UseVisualStyleBackColor = true;
            this.PiiraPõlvkonnadValik.CheckedChanged += new System.EventHandler(this.PiiraPõlvkonnadValik_CheckedChanged);
            // 
            // KõikPõlvkonnadValik
            // 
            this.KõikPõlvkonnadValik.AutoSize = true;
            this.KõikPõlvkonnadValik.Location = new System.Drawing.Point(6, 27);
            this.KõikPõlvkonnadValik.Name = "KõikPõlvkonnadValik";
            this.KõikPõlvkonnadValik.Size = new System.Drawing.Size(147, 21);
            this.KõikPõlvkonnadValik.TabIndex = 0;
            this.KõikPõlvkonnadValik.TabStop = true;
            this.KõikPõlvkonnadValik.Text = "Show all generations";
            this.KõikPõlvkonnadValik.UseVisualStyleBackColor = true;
            this.KõikPõlvkonnadValik.CheckedChanged += new System.EventHandler(this.KõikPõlvkonnadValik_CheckedChanged);
            // 
            // PealkiriGrupp
            // 
            this.PealkiriGrupp.Controls.Add(this.PealkiriBoks);
            this.PealkiriGrupp.Location = new System.Drawing.Point(6, 6);
            this.PealkiriGrupp.Name = "PealkiriGrupp";
            this.PealkiriGrupp.Size = new System.Drawing.Size(640, 56);
            this.PealkiriGrupp.TabIndex = 0;
            this.PealkiriGrupp.TabStop = false;
            this.PealkiriGrupp.Text = "Title";
            // 
            // PealkiriBoks
            // 
            this.PealkiriBoks.Location = new System.Drawing.Point(6, 21);
            this.PealkiriBoks.Name = "PealkiriBoks";
            this.PealkiriBoks.Size = new System.Drawing.Size(628, 25);
            this.PealkiriBoks.TabIndex = 0;
            // 
            // Sakk2
            // 
            this.Sakk2.Controls.Add(this.TavalinePaneel);
            this.Sakk2.Controls.Add(this.StiilnePaneel);
            this.Sakk2.Controls.Add(this.KujundusGrupp);
            this.Sakk2.Location = new System.Drawing.Point(4, 26);
            this.Sakk2.Name = "Sakk2";
            this.Sakk2.Padding = new System.Windows.Forms.Padding(3);
            this.Sakk2.Size = new System.Drawing.Size(652, 506);
            this.Sakk2.TabIndex = 1;
            this.Sakk2.Text = "Design";
            this.Sakk2.UseVisualStyleBackColor = true;
            // 
            // TavalinePaneel
            // 
            this.TavalinePaneel.Controls.Add(this.TaustaVärvGrupp);
            this.TavalinePaneel.Controls.Add(this.KastiRaamGrupp);
            this.TavalinePaneel.Location = new System.Drawing.Point(6, 113);
            this.TavalinePaneel.Name = "TavalinePaneel";
            this.TavalinePaneel.Size = new System.Drawing.Size(639, 323);
            this.TavalinePaneel.TabIndex = 2;
            // 
            // TaustaVärvGrupp
            // 
            this.TaustaVärvGrupp.Controls.Add(this.TeadmataVärvNupp);
            this.TaustaVärvGrupp.Controls.Add(this.NaisedVärvNupp);
            this.TaustaVärvGrupp.Controls.Add(this.MehedVärvNupp);
            this.TaustaVärvGrupp.Controls.Add(this.VärvSugupoolteJärgiValik);
            this.TaustaVärvGrupp.Controls.Add(this.ÜksikTaustNupp);
            this.TaustaVärvGrupp.Controls.Add(this.KindelTaustaVärvValik);
            this.TaustaVärvGrupp.Controls.Add(this.TaustaVärvPuudubValik);
            this.TaustaVärvGrupp.Location = new System.Drawing.Point(0, 181);
            this.TaustaVärvGrupp.Name = "TaustaVärvGrupp";
            this.TaustaVärvGrupp.Size = new System.Drawing.Size(639, 124);
            this.TaustaVärvGrupp.TabIndex = 1;
            this.TaustaVärvGrupp.TabStop = false;
            this.TaustaVärvGrupp.Text = "Box background color";
            // 
            // TeadmataVärvNupp
            // 
            this.TeadmataVärvNupp.Image = ((System.Drawing.Image)(resources.GetObject("TeadmataVärvNupp.Image")));
            this.TeadmataVärvNupp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TeadmataVärvNupp.Location = new System.Drawing.Point(460, 88);
            this.TeadmataVärvNupp.Name = "TeadmataVärvNupp";
            this.TeadmataVärvNupp.Size = new System.Drawing.Size(120, 26);
            this.TeadmataVärvNupp.TabIndex = 6;
            this.TeadmataVärvNupp.Text = "Unknown";
            this.TeadmataVärvNupp.UseVisualStyleBackColor = true;
            this.TeadmataVärvNupp.Värv = System.Drawing.Color.Black;
            // 
            // NaisedVärvNupp
            // 
            this.NaisedVärvNupp.Image = ((System.Drawing.Image)(resources.GetObject("NaisedVärvNupp.Image")));
            this.NaisedVärvNupp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NaisedVärvNupp.Location = new System.Drawing.Point(334, 88);
            this.NaisedVärvNupp.Name = "NaisedVärvNupp";
            this.NaisedVärvNupp.Size = new System.Drawing.Size(120, 26);
            this.NaisedVärvNupp.TabIndex = 5;
            this.NaisedVärvNupp.Text = "Female";
            this.NaisedVärvNupp.UseVisualStyleBackColor = true;
            this.NaisedVärvNupp.Värv = System.Drawing.Color.Black;
            // 
            // MehedVärvNupp
            // 
            this.MehedVärvNupp.Image = ((System.Drawing.Image)(resources.GetObject("MehedVärvNupp.Image")));
            this.MehedVärvNupp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MehedVärvNupp.Location = new System.Drawing.Point(208, 88);
            this.MehedVärvNupp.Name = "MehedVärvNupp";
            this.MehedVärvNupp.Size = new System.Drawing.Size(120, 26);
            this.MehedVärvNupp.TabIndex = 4;
            this.MehedVärvNupp.Text = "Male";
            this.MehedVärvNupp.UseVisualStyleBackColor = true;
            this.MehedVärvNupp.Värv = System.Drawing.Color.Black;
            // 
            // VärvSugupoolteJärgiValik
            // 
            this.VärvSugupoolteJärgiValik.AutoSize = true;
            this.VärvSugupoolteJärgiValik.Location = new System.Drawing.Point(17, 91);
            this.VärvSugupoolteJärgiValik.Name = "VärvSugupoolteJärgiValik";
            this.VärvSugupoolteJärgiValik.Size = new System.Drawing.Size(122, 21);
            this.VärvSugupoolteJärgiValik.TabIndex = 3;
            this.VärvSugupoolteJärgiValik.TabStop = true;
            this.VärvSugupoolteJärgiValik.Text = "Color by gender";
            this.VärvSugupoolteJärgiValik.UseVisualStyleBackColor = true;
            this.VärvSugupoolteJärgiValik.CheckedChanged += new System.EventHandler(this.VärvSugupoolteJärgiValik_CheckedChanged);
            // 
            // ÜksikTaustNupp
            // 
            this.ÜksikTaustNupp.Image = ((System.Drawing.Image)(resources.GetObject("ÜksikTaustNupp.Image")));
            this.ÜksikTaustNupp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ÜksikTaustNupp.Location = new System.Drawing.Point(208, 55);
            this.ÜksikTaustNupp.Name = "ÜksikTaustNupp";
            this.ÜksikTaustNupp.Size = new System.Drawing.Size(120, 26);
            this.ÜksikTaustNupp.TabIndex = 2;
            this.ÜksikTaustNupp.Text = "Background";
            this.ÜksikTaustNupp.UseVisualStyleBackColor = true;
            this.ÜksikTaustNupp.Värv = System.Drawing.Color.Black;
            // 
            // KindelTaustaVärvValik
            // 
            this.KindelTaustaVärvValik.AutoSize = true;
            this.KindelTaustaVärvValik.Location = new System.Drawing.Point(17, 58);
            this.KindelTaustaVärvValik.Name = "KindelTaustaVärvValik";
            this.KindelTaustaVärvValik.Size = new System.Drawing.Size(190, 21);
            this.KindelTaustaVärvValik.TabIndex = 1;
            this.KindelTaustaVärvValik.TabStop = true;
            this.KindelTaustaVärvValik.Text = "One solid background color";
            this.KindelTaustaVärvValik.UseVisualStyleBackColor = true;
            this.KindelTaustaVärvValik.CheckedChanged += new System.EventHandler(this.KindelTaustaVärvValik_CheckedChanged);
            // 
            // TaustaVärvPuudubValik
            // 
            this.TaustaVärvPuudubValik.AutoSize = true;
            this.TaustaVärvPuudubValik.Location = new System.Drawing.Point(17, 24);
            this.TaustaVärvPuudubValik.Name = "TaustaVärvPuudubValik";
            this.TaustaVärvPuudubValik.Size = new System.Drawing.Size(152, 21);
            this.TaustaVärvPuudubValik.TabIndex = 0;
            this.TaustaVärvPuudubValik.TabStop = true;
            this.TaustaVärvPuudubValik.Text = "No background color";
            this.TaustaVärvPuudubValik.UseVisualStyleBackColor = true;
            this.TaustaVärvPuudubValik.CheckedChanged += new System.EventHandler(this.TaustaVärvPuudubValik_CheckedChanged);
            // 
            // KastiRaamGrupp
            // 
            this.KastiRaamGrupp.Controls.Add(this.VarjuVärvNupp);
            this.KastiRaamGrupp.Controls.Add(this.VariLaiusLiitboks);
            this.KastiRaamGrupp.Controls.Add(this.label5);
            this.KastiRaamGrupp.Controls.Add(this.NäitaVarjuRuut);
            this.KastiRaamGrupp.Controls.Add(this.GraafilineRaamLiitboks);
            this.KastiRaamGrupp.Controls.Add(this.GraafilineRaamValik);
            this.KastiRaamGrupp.Controls.Add(this.RaamiVärvNupp);
            this.KastiRaamGrupp.Controls.Add(this.RaamiLaiusLiitBoks);
            this.KastiRaamGrupp.Controls.Add(this.label4);
            this.KastiRaamGrupp.Controls.Add(this.RaamiJoonValik);
            this.KastiRaamGrupp.Location = new System.Drawing.Point(0, 3);
            this.KastiRaamGrupp.Name = "KastiRaamGrupp";
            this.KastiRaamGrupp.Size = new System.Drawing.Size(639, 172);
            this.KastiRaamGrupp.TabIndex = 0;
            this.KastiRaamGrupp.TabStop = false;
            this.KastiRaamGrupp.Text = "Box frame";
            // 
            // VarjuVärvNupp
            // 
            this.VarjuVärvNupp.Image = ((System.Drawing.Image)(resources.GetObject("VarjuVärvNupp.Image")));
            this.VarjuVärvNupp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.VarjuVärvNupp.Location = new System.Drawing.Point(334, 138);
            this.VarjuVärvNupp.Name = "VarjuVärvNupp";
            this.VarjuVärvNupp.Size = new System.Drawing.Size(180, 26);
            this.VarjuVärvNupp.TabIndex = 9;
            this.VarjuVärvNupp.Text = "Shadow color";
            this.VarjuVärvNupp.UseVisualStyleBackColor = true;
            this.VarjuVärvNupp.Värv = System.Drawing.Color.Black;
            // 
            // VariLaiusLiitboks
            // 
            this.VariLaiusLiitboks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VariLaiusLiitboks.FormattingEnabled = true;
            this.VariLaiusLiitboks.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.VariLaiusLiitboks.Location = new System.Drawing.Point(248, 140);
            this.VariLaiusLiitboks.Name = "VariLaiusLiitboks";
            this.VariLaiusLiitboks.Size = new System.Drawing.Size(80, 25);
            this.VariLaiusLiitboks.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(162, 143);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 17);
            this.label5.TabIndex = 7;
            this.label5.Text = "Width:";
            // 
            // NäitaVarjuRuut
            // 
            this.NäitaVarjuRuut.AutoSize = true;
            this.NäitaVarjuRuut.Location = new System.Drawing.Point(17, 142);
            this.NäitaVarjuRuut.Name = "NäitaVarjuRuut";
            this.NäitaVarjuRuut.Size = new System.Drawing.Size(107, 21);
            this.NäitaVarjuRuut.TabIndex = 6;
            this.NäitaVarjuRuut.Text = "Show shadow";
            this.NäitaVarjuRuut.UseVisualStyleBackColor = true;
            this.NäitaVarjuRuut.CheckedChanged += new System.EventHandler(this.NäitaVarjuRuut_CheckedChanged);
            // 
            // GraafilineRaamLiitboks
            // 
            this.GraafilineRaamLiitboks.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.GraafilineRaamLiitboks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GraafilineRaamLiitboks.FormattingEnabled = true;
            this.GraafilineRaamLiitboks.ItemHeight = 68;
            this.GraafilineRaamLiitboks.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.GraafilineRaamLiitboks.Location = new System.Drawing.Point(165, 57);
            this.GraafilineRaamLiitboks.MaxDropDownItems = 3;
            this.GraafilineRaamLiitboks.Name = "GraafilineRaamLiitboks";
            this.GraafilineRaamLiitboks.Size = new System.Drawing.Size(349, 74);
            this.GraafilineRaamLiitboks.TabIndex = 5;
            // 
            // GraafilineRaamValik
            // 
            this.GraafilineRaamValik.AutoSize = true;
            this.GraafilineRaamValik.Location = new System.Drawing.Point(17, 57);
            this.GraafilineRaamValik.Name = "GraafilineRaamValik";
            this.GraafilineRaamValik.Size = new System.Drawing.Size(109, 21);
            this.GraafilineRaamValik.TabIndex = 4;
            this.GraafilineRaamValik.TabStop = true;
            this.GraafilineRaamValik.Text = "Graphic frame";
            this.GraafilineRaamValik.UseVisualStyleBackColor = true;
            this.GraafilineRaamValik.CheckedChanged += new System.EventHandler(this.GraafilineRaamValik_CheckedChanged);
            // 
            // RaamiVärvNupp
            // 
            this.RaamiVärvNupp.Image = ((System.Drawing.Image)(resources.GetObject("RaamiVärvNupp.Image")));
            this.RaamiVärvNupp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RaamiVärvNupp.Location = new System.Drawing.Point(334, 24);
            this.RaamiVärvNupp.Name = "RaamiVärvNupp";
            this.RaamiVärvNupp.Size = new System.Drawing.Size(180, 26);
            this.RaamiVärvNupp.TabIndex = 3;
            this.RaamiVärvNupp.Text = "Frame color";
            this.RaamiVärvNupp.UseVisualStyleBackColor = true;
            this.RaamiVärvNupp.Värv = System.Drawing.Color.Black;
            // 
            // RaamiLaiusLiitBoks
            // 
            this.RaamiLaiusLiitBoks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RaamiLaiusLiitBoks.FormattingEnabled = true;
            this.RaamiLaiusLiitBoks.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.RaamiLaiusLiitBoks.Location = new System.Drawing.Point(248, 26);
            this.RaamiLaiusLiitBoks.Name = "RaamiLaiusLiitBoks";
            this.RaamiLaiusLiitBoks.Size = new System.Drawing.Size(80, 25);
            this.RaamiLaiusLiitBoks.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(162, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 17);
            this.label4.TabIndex = 1;
            this.label4.Text = "Width:";
            // 
            // RaamiJoonValik
            // 
            this.RaamiJoonValik.AutoSize = true;
            this.RaamiJoonValik.Location = new System.Drawing.Point(17, 27);
            this.RaamiJoonValik.Name = "RaamiJoonValik";
            this.RaamiJoonValik.Size = new System.Drawing.Size(86, 21);
            this.RaamiJoonValik.TabIndex = 0;
            this.RaamiJoonValik.TabStop = true;
            this.RaamiJoonValik.Text = "Frame line";
            this.RaamiJoonValik.UseVisualStyleBackColor = true;
            this.RaamiJoonValik.CheckedChanged += new System.EventHandler(this.RaamiJoonValik_CheckedChanged);
            // 
            // StiilnePaneel
            // 
            this.StiilnePaneel.Controls.Add(this.FotoRaamGrupp);
            this.StiilnePaneel.Location = new System.Drawing.Point(6, 112);
            this.StiilnePaneel.Name = "StiilnePaneel";
            this.StiilnePaneel.Size = new System.Drawing.Size(640, 82);
            this.StiilnePaneel.TabIndex = 1;
            // 
            // FotoRaamGrupp
            // 
            this.FotoRaamGrupp.Controls.Add(this.FotoRaamLiitboks);
            this.FotoRaamGrupp.Location = new System.Drawing.Point(0, 3);
            this.FotoRaamGrupp.Name = "FotoRaamGrupp";
            this.FotoRaamGrupp.Size = new System.Drawing.Size(640, 76);
            this.FotoRaamGrupp.TabIndex = 0;
            this.FotoRaamGrupp.TabStop = false;
            this.FotoRaamGrupp.Text = "Photo frame";
            // 
            // FotoRaamLiitboks
            // 
            this.FotoRaamLiitboks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FotoRaamLiitboks.FormattingEnabled = true;
            this.FotoRaamLiitboks.Items.AddRange(new object[] {
            "Circle",
            "Oval",
            "Square",
            "Missing"});
            this.FotoRaamLiitboks.Location = new System.Drawing.Point(17, 32);
            this.FotoRaamLiitboks.Name = "FotoRaamLiitboks";
            this.FotoRaamLiitboks.Size = new System.Drawing.Size(330, 25);
            this.FotoRaamLiitboks.TabIndex = 0;
            // 
            // KujundusGrupp
            // 
            this.KujundusGrupp.Controls.Add(this.TavalineKujundusValik);
            this.KujundusGrupp.Controls.Add(this.StiilneKujundusValik);
            this.KujundusGrupp.Location = new System.Drawing.Point(6, 6);
            this.KujundusGrupp.Name = "KujundusGrupp";
            this.KujundusGrupp.Size = new System.Drawing.Size(640, 100);
            this.KujundusGrupp.TabIndex = 0;
            this.KujundusGrupp.TabStop = false;
            this.KujundusGrupp.Text = "Design";
            // 
            // TavalineKujundusValik
            // 
            this.TavalineKujundusValik.AutoSize = true;
            this.TavalineKujundusValik.Location = new System.Drawing.Point(17, 53);
            this.TavalineKujundusValik.Name = "TavalineKujundusValik";
            this.TavalineKujundusValik.Size = new System.Drawing.Size(311, 21);
            this.TavalineKujundusValik.TabIndex = 1;
            this.TavalineKujundusValik.TabStop = true;
            this.TavalineKujundusValik.Text = "Normal - boxes around names, facts and photos";
            this.TavalineKujundusValik.UseVisualStyleBackColor = true;
            this.TavalineKujundusValik.CheckedChanged += new System.EventHandler(this.TavalineKujundusValik_CheckedChanged);
            // 
            // StiilneKujundusValik
            // 
            this.StiilneKujundusValik.AutoSize = true;
            this.StiilneKujundusValik.Location = new System.Drawing.Point(17, 25);
            this.StiilneKujundusValik.Name = "StiilneKujundusValik";
            this.StiilneKujundusValik.Size = new System.Drawing.Size(201, 21);
            this.StiilneKujundusValik.TabIndex = 0;
            this.StiilneKujundusValik.TabStop = true;
            this.StiilneKujundusValik.Text = "Stylish - boxes around photos";
            this.StiilneKujundusValik.UseVisualStyleBackColor = true;
            this.StiilneKujundusValik.CheckedChanged += new System.EventHandler(this.StiilneKujundusValik_CheckedChanged);
            // 
            // Sakk3
            // 
            this.Sakk3.Controls.Add(this.NäitaPerekonnaFakteRuut);
            this.Sakk3.Controls.Add(this.FaktiValikudGrupp);
            this.Sakk3.Controls.Add(this.KaasatudFaktidLoend);
            this.Sakk3.Controls.Add(this.label6);
            this.Sakk3.Controls.Add(this.LiigutaAllaFaktNupp);
            this.Sakk3.Controls.Add(this.LiigutaÜlesFaktNupp);
            this.Sakk3.Controls.Add(this.EemaldaFaktNupp);
            this.Sakk3.Controls.Add(this.LisaFaktNupp);
            this.Sakk3.Controls.Add(this.VõimalikudFaktidLoend);
            this.Sakk3.Controls.Add(this.FaktiTüübidLiitBoks);
            this.Sakk3.Location = new System.Drawing.Point(4, 26);
            this.Sakk3.Name = "Sakk3";
            this.Sakk3.Padding = new System.Windows.Forms.Padding(3);
            this.Sakk3.Size = new System.Drawing.Size(652, 506);
            this.Sakk3.TabIndex = 2;
            this.Sakk3.Text = "Facts";
            this.Sakk3.UseVisualStyleBackColor = true;
            // 
            // NäitaPerekonnaFakteRuut
            // 
            this.NäitaPerekonnaFakteRuut.AutoSize = true;
            this.NäitaPerekonnaFakteRuut.Location = new System.Drawing.Point(13, 476);
            this.NäitaPerekonnaFakteRuut.Name = "NäitaPerekonnaFakteRuut";
            this.NäitaPerekonnaFakteRuut.Size = new System.Drawing.Size(127, 21);
            this.NäitaPerekonnaFakteRuut.TabIndex = 9;
            this.NäitaPerekonnaFakteRuut.Text = "Show family facts";
            this.NäitaPerekonnaFakteRuut.UseVisualStyleBackColor = true;
            // 
            // FaktiValikudGrupp
            // 
            this.FaktiValikudGrupp.Controls.Add(this.SurmaPõhjusRuut);
            this.FaktiValikudGrupp.Controls.Add(this.KohtRuut);
            this.FaktiValikudGrupp.Controls.Add(this.KuupäevRuut);
            this.FaktiValikudGrupp.Controls.Add(this.KirjeldusRuut);
            this.FaktiValikudGrupp.Controls.Add(this.LühivormValik);
            this.FaktiValikudGrupp.Controls.Add(this.TäisvormValik);
            this.FaktiValikudGrupp.Location = new System.Drawing.Point(6, 301);
            this.FaktiValikudGrupp.Name = "FaktiValikudGrupp";
            this.FaktiValikudGrupp.Size = new System.Drawing.Size(640, 158);
            this.FaktiValikudGrupp.TabIndex = 8;
            this.FaktiValikudGrupp.TabStop = false;
            this.FaktiValikudGrupp.Text = "Fact options";
            // 
            // SurmaPõhjusRuut
            // 
            this.SurmaPõhjusRuut.AutoSize = true;
            this.SurmaPõhjusRuut.Location = new System.Drawing.Point(222, 127);
            this.SurmaPõhjusRuut.Name = "SurmaPõhjusRuut";
            this.SurmaPõhjusRuut.Size = new System.Drawing.Size(115, 21);
            this.SurmaPõhjusRuut.TabIndex = 5;
            this.SurmaPõhjusRuut.Text = "Cause of death";
            this.SurmaPõhjusRuut.UseVisualStyleBackColor = true;
            // 
            // KohtRuut
            // 
            this.KohtRuut.AutoSize = true;
            this.KohtRuut.Location = new System.Drawing.Point(222, 97);
            this.KohtRuut.Name = "KohtRuut";
            this.KohtRuut.Size = new System.Drawing.Size(57, 21);
            this.KohtRuut.TabIndex = 4;
            this.KohtRuut.Text = "Place";
            this.KohtRuut.UseVisualStyleBackColor = true;
            // 
            // KuupäevRuut
            // 
            this.KuupäevRuut.AutoSize = true;
            this.KuupäevRuut.Location = new System.Drawing.Point(222, 66);
            this.KuupäevRuut.Name = "KuupäevRuut";
            this.KuupäevRuut.Size = new System.Drawing.Size(54, 21);
            this.KuupäevRuut.TabIndex = 3;
            this.KuupäevRuut.Text = "Date";
            this.KuupäevRuut.UseVisualStyleBackColor = true;
            // 
            // KirjeldusRuut
            // 
            this.KirjeldusRuut.AutoSize = true;
            this.KirjeldusRuut.Location = new System.Drawing.Point(222, 34);
            this.KirjeldusRuut.Name = "KirjeldusRuut";
            this.KirjeldusRuut.Size = new System.Drawing.Size(93, 21);
            this.KirjeldusRuut.TabIndex = 2;
            this.KirjeldusRuut.Text = "Description";
            this.KirjeldusRuut.UseVisualStyleBackColor = true;
            // 
            // LühivormValik
            // 
            this.LühivormValik.AutoSize = true;
            this.LühivormValik.Location = new System.Drawing.Point(14, 65);
            this.LühivormValik.Name = "LühivormValik";
            this.LühivormValik.Size = new System.Drawing.Size(89, 21);
            this.LühivormValik.TabIndex = 1;
            this.LühivormValik.TabStop = true;
            this.LühivormValik.Text = "Short form";
            this.LühivormValik.UseVisualStyleBackColor = true;
            // 
            // TäisvormValik
            // 
            this.TäisvormValik.AutoSize = true;
            this.TäisvormValik.Location = new System.Drawing.Point(14, 33);
            this.TäisvormValik.Name = "TäisvormValik";
            this.TäisvormValik.Size = new System.Drawing.Size(77, 21);
            this.TäisvormValik.TabIndex = 0;
            this.TäisvormValik.TabStop = true;
            this.TäisvormValik.Text = "Full form";
            this.TäisvormValik.UseVisualStyleBackColor = true;
            // 
            // KaasatudFaktidLoend
            // 
            this.KaasatudFaktidLoend.FormattingEnabled = true;
            this.KaasatudFaktidLoend.ItemHeight = 17;
            this.KaasatudFaktidLoend.Location = new System.Drawing.Point(386, 36);
            this.KaasatudFaktidLoend.Name = "KaasatudFaktidLoend";
            this.KaasatudFaktidLoend.Size = new System.Drawing.Size(260, 259);
            this.KaasatudFaktidLoend.TabIndex = 7;
            this.KaasatudFaktidLoend.SelectedIndexChanged += new System.EventHandler(this.KaasatudFaktidLoend_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(383, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 17);
            this.label6.TabIndex = 6;
            this.label6.Text = "Facts included:";
            // 
            // LiigutaAllaFaktNupp
            // 
            this.LiigutaAllaFaktNupp.Location = new System.Drawing.Point(276, 154);
            this.LiigutaAllaFaktNupp.Name = "LiigutaAllaFaktNupp";
            this.LiigutaAllaFaktNupp.Size = new System.Drawing.Size(100, 26);
            this.LiigutaAllaFaktNupp.TabIndex = 5;
            this.LiigutaAllaFaktNupp.Text = "Move down";
            this.LiigutaAllaFaktNupp.UseVisualStyleBackColor = true;
            this.LiigutaAllaFaktNupp.Click += new System.EventHandler(this.LiigutaAllaFaktNupp_Click);
            // 
            // LiigutaÜlesFaktNupp
            // 
            this.LiigutaÜlesFaktNupp.Location = new System.Drawing.Point(276, 122);
            this.LiigutaÜlesFaktNupp.Name = "LiigutaÜlesFaktNupp";
            this.LiigutaÜlesFaktNupp.Size = new System.Drawing.Size(100, 26);
            this.LiigutaÜlesFaktNupp.TabIndex = 4;
            this.LiigutaÜlesFaktNupp.Text = "Move up";
            this.LiigutaÜlesFaktNupp.UseVisualStyleBackColor = true;
            this.LiigutaÜlesFaktNupp.Click += new System.EventHandler(this.LiigutaÜlesFaktNupp_Click);
            // 
            // EemaldaFaktNupp
            // 
            this.EemaldaFaktNupp.Location = new System.Drawing.Point(276, 90);
            this.EemaldaFaktNupp.Name = "EemaldaFaktNupp";
            this.EemaldaFaktNupp.Size = new System.Drawing.Size(100, 26);
            this.EemaldaFaktNupp.TabIndex = 3;
            this.EemaldaFaktNupp.Text = "<< Remove";
            this.EemaldaFaktNupp.UseVisualStyleBackColor = true;
            this.EemaldaFaktNupp.Click += new System.EventHandler(this.EemaldaFaktNupp_Click);
            // 
            // LisaFaktNupp
            // 
            this.LisaFaktNupp.Location = new System.Drawing.Point(276, 58);
            this.LisaFaktNupp.Name = "LisaFaktNupp";
            this.LisaFaktNupp.Size = new System.Drawing.Size(100, 26);
            this.LisaFaktNupp.TabIndex = 2;
            this.LisaFaktNupp.Text = "Add >>";
            this.LisaFaktNupp.UseVisualStyleBackColor = true;
            this.LisaFaktNupp.Click += new System.EventHandler(this.LisaFaktNupp_Click);
            // 
            // VõimalikudFaktidLoend
            // 
            this.VõimalikudFaktidLoend.FormattingEnabled = true;
            this.VõimalikudFaktidLoend.Location = new System.Drawing.Point(6, 36);
            this.VõimalikudFaktidLoend.Name = "VõimalikudFaktidLoend";
            this.VõimalikudFaktidLoend.Size = new System.Drawing.Size(260, 244);
            this.VõimalikudFaktidLoend.TabIndex = 1;
            this.VõimalikudFaktidLoend.SelectedIndexChanged += new System.EventHandler(this.VõimalikudFaktidLoend_SelectedIndexChanged);
            // 
            // FaktiTüübidLiitBoks
            // 
            this.FaktiTüübidLiitBoks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FaktiTüübidLiitBoks.FormattingEnabled = true;
            this.FaktiTüübidLiitBoks.Location = new System.Drawing.Point(6, 6);
            this.FaktiTüübidLiitBoks.Name = "FaktiTüübidLiitBoks";
            this.FaktiTüübidLiitBoks.Size = new System.Drawing.Size(200, 25);
            this.FaktiTüübidLiitBoks.TabIndex = 0;
            this.FaktiTüübidLiitBoks.SelectedIndexChanged += new System.EventHandler(this.FaktiTüübidLiitBoks_SelectedIndexChanged);
            // 
            // Sakk5
            // 
            this.Sakk5.Controls.Add(this.RaamÜmberGrupp);
            this.Sakk5.Controls.Add(this.TaustaPiltGrupp);
            this.Sakk5.Controls.Add(this.JooniseVärvGrupp);
            this.Sakk5.Location = new System.Drawing.Point(4, 26);
            this.Sakk5.Name = "Sakk5";
            this.Sakk5.Padding = new System.Windows.Forms.Padding(3);
            this.Sakk5.Size = new System.Drawing.Size(652, 506);
            this.Sakk5.TabIndex = 3;
            this.Sakk5.Text = "Background";
            this.Sakk5.UseVisualStyleBackColor = true;
            // 
            // RaamÜmberGrupp
            // 
            this.RaamÜmberGrupp.Controls.Add(this.RaamÜmberJooniseLiitboks);
            this.RaamÜmberGrupp.Controls.Add(this.label14);
            this.RaamÜmberGrupp.Controls.Add(this.RaamÜmberJooniseRuut);
            this.RaamÜmberGrupp.Location = new System.Drawing.Point(6, 312);
            this.RaamÜmberGrupp.Name = "RaamÜmberGrupp";
            this.RaamÜmberGrupp.Size = new System.Drawing.Size(640, 114);
            this.RaamÜmberGrupp.TabIndex = 2;
            this.RaamÜmberGrupp.TabStop = false;
            // 
            // RaamÜmberJooniseLiitboks
            // 
            this.RaamÜmberJooniseLiitboks.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.RaamÜmberJooniseLiitboks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RaamÜmberJooniseLiitboks.FormattingEnabled = true;
            this.RaamÜmberJooniseLiitboks.ItemHeight = 68;
            this.RaamÜmberJooniseLiitboks.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.RaamÜmberJooniseLiitboks.Location = new System.Drawing.Point(68, 27);
            this.RaamÜmberJooniseLiitboks.Name = "RaamÜmberJooniseLiitboks";
            this.RaamÜmberJooniseLiitboks.Size = new System.Drawing.Size(300, 74);
            this.RaamÜmberJooniseLiitboks.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(14, 27);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(47, 17);
            this.label14.TabIndex = 1;
            this.label14.Text = "Frame:";
            // 
            // RaamÜmberJooniseRuut
            // 
            this.RaamÜmberJooniseRuut.AutoSize = true;
            this.RaamÜmberJooniseRuut.BackColor = System.Drawing.Color.White;
            this.RaamÜmberJooniseRuut.Location = new System.Drawing.Point(16, -1);
            this.RaamÜmberJooniseRuut.Name = "RaamÜmberJooniseRuut";
            this.RaamÜmberJooniseRuut.Size = new System.Drawing.Size(182, 21);
            this.RaamÜmberJooniseRuut.TabIndex = 0;
            this.RaamÜmberJooniseRuut.Text = "Frame around the drawing";
            this.RaamÜmberJooniseRuut.UseVisualStyleBackColor = false;
            this.RaamÜmberJooniseRuut.CheckedChanged += new System.EventHandler(this.RaamÜmberJooniseRuut_CheckedChanged);
            // 
            // TaustaPiltGrupp
            // 
            this.TaustaPiltGrupp.Controls.Add(this.label13);
            this.TaustaPiltGrupp.Controls.Add(this.label12);
            this.TaustaPiltGrupp.Controls.Add(this.label11);
            this.TaustaPiltGrupp.Controls.Add(this.LäbipaistvusRada);
            this.TaustaPiltGrupp.Controls.Add(this.label10);
            this.TaustaPiltGrupp.Controls.Add(this.PildiSobivusLiitboks);
            this.TaustaPiltGrupp.Controls.Add(this.label9);
            this.TaustaPiltGrupp.Controls.Add(this.ValiPiltNupp);
            this.TaustaPiltGrupp.Controls.Add(this.PiltBoks);
            this.TaustaPiltGrupp.Controls.Add(this.label8);
            this.TaustaPiltGrupp.Controls.Add(this.TaustaPiltRuut);
            this.TaustaPiltGrupp.Location = new System.Drawing.Point(6, 94);
            this.TaustaPiltGrupp.Name = "TaustaPiltGrupp";
            this.TaustaPiltGrupp.Size = new System.Drawing.Size(640, 197);
            this.TaustaPiltGrupp.TabIndex = 1;
            this.TaustaPiltGrupp.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(466, 127);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(40, 17);
            this.label13.TabIndex = 10;
            this.label13.Text = "100%";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(303, 127);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 17);
            this.label12.TabIndex = 9;
            this.label12.Text = "50%";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(141, 127);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(26, 17);
            this.label11.TabIndex = 8;
            this.label11.Text = "0%";
            // 
            // LäbipaistvusRada
            // 
            this.LäbipaistvusRada.AutoSize = false;
            this.LäbipaistvusRada.BackColor = System.Drawing.Color.White;
            this.LäbipaistvusRada.Location = new System.Drawing.Point(140, 146);
            this.LäbipaistvusRada.Maximum = 100;
            this.LäbipaistvusRada.Name = "LäbipaistvusRada";
            this.LäbipaistvusRada.Size = new System.Drawing.Size(360, 40);
            this.LäbipaistvusRada.TabIndex = 7;
            this.LäbipaistvusRada.TickFrequency = 10;
            this.LäbipaistvusRada.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 150);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(88, 17);
            this.label10.TabIndex = 6;
            this.label10.Text = "Transparency:";
            // 
            // PildiSobivusLiitboks
            // 
            this.PildiSobivusLiitboks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PildiSobivusLiitboks.FormattingEnabled = true;
            this.PildiSobivusLiitboks.Items.AddRange(new object[] {
            "Fit image to page (do not distort)",
            "Fit to page (stretch)",
            "Arrange the images side by side so that the entire drawing is overlapping:"});
            this.PildiSobivusLiitboks.Location = new System.Drawing.Point(140, 90);
            this.PildiSobivusLiitboks.Name = "PildiSobivusLiitboks";
            this.PildiSobivusLiitboks.Size = new System.Drawing.Size(323, 25);
            this.PildiSobivusLiitboks.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 93);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(125, 17);
            this.label9.TabIndex = 4;
            this.label9.Text = "Image compatibility:";
            // 
            // ValiPiltNupp
            // 
            this.ValiPiltNupp.Location = new System.Drawing.Point(469, 52);
            this.ValiPiltNupp.Name = "ValiPiltNupp";
            this.ValiPiltNupp.Size = new System.Drawing.Size(165, 26);
            this.ValiPiltNupp.TabIndex = 3;
            this.ValiPiltNupp.Text = "Choose a picture...";
            this.ValiPiltNupp.UseVisualStyleBackColor = true;
            this.ValiPiltNupp.Click += new System.EventHandler(this.ValiPiltNupp_Click);
            // 
            // PiltBoks
            // 
            this.PiltBoks.Location = new System.Drawing.Point(17, 52);
            this.PiltBoks.Name = "PiltBoks";
            this.PiltBoks.Size = new System.Drawing.Size(446, 25);
            this.PiltBoks.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 33);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 17);
            this.label8.TabIndex = 1;
            this.label8.Text = "Picture:";
            // 
            // TaustaPiltRuut
            // 
            this.TaustaPiltRuut.AutoSize = true;
            this.TaustaPiltRuut.BackColor = System.Drawing.Color.White;
            this.TaustaPiltRuut.Location = new System.Drawing.Point(16, -2);
            this.TaustaPiltRuut.Name = "TaustaPiltRuut";
            this.TaustaPiltRuut.Size = new System.Drawing.Size(86, 21);
            this.TaustaPiltRuut.TabIndex = 0;
            this.TaustaPiltRuut.Text = "Wallpaper";
            this.TaustaPiltRuut.UseVisualStyleBackColor = false;
            this.TaustaPiltRuut.CheckedChanged += new System.EventHandler(this.TaustaPiltRuut_CheckedChanged);
            // 
            // JooniseVärvGrupp
            // 
            this.JooniseVärvGrupp.Controls.Add(this.JooniseVärvNupp);
            this.JooniseVärvGrupp.Controls.Add(this.label7);
            this.JooniseVärvGrupp.Location = new System.Drawing.Point(6, 6);
            this.JooniseVärvGrupp.Name = "JooniseVärvGrupp";
            this.JooniseVärvGrupp.Size = new System.Drawing.Size(640, 70);
            this.JooniseVärvGrupp.TabIndex = 0;
            this.JooniseVärvGrupp.TabStop = false;
            this.JooniseVärvGrupp.Text = "Background color";
            // 
            // JooniseVärvNupp
            // 
            this.JooniseVärvNupp.Image = ((System.Drawing.Image)(resources.GetObject("JooniseVärvNupp.Image")));
            this.JooniseVärvNupp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.JooniseVärvNupp.Location = new System.Drawing.Point(111, 24);
            this.JooniseVärvNupp.Name = "JooniseVärvNupp";
            this.JooniseVärvNupp.Size = new System.Drawing.Size(120, 26);
            this.JooniseVärvNupp.TabIndex = 1;
            this.JooniseVärvNupp.Text = "Color";
            this.JooniseVärvNupp.UseVisualStyleBackColor = true;
            this.JooniseVärvNupp.Värv = System.Drawing.Color.Black;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 17);
            this.label7.TabIndex = 0;
            this.label7.Text = "Color:";
            // 
            // Sakk6
            // 
            this.Sakk6.Controls.Add(this.JoonedLasteVanemateVahelGrupp);
            this.Sakk6.Controls.Add(this.groupBox2);
            this.Sakk6.Controls.Add(this.JoonedKastideVahelGrupp);
            this.Sakk6.Location = new System.Drawing.Point(4, 26);
            this.Sakk6.Name = "Sakk6";
            this.Sakk6.Padding = new System.Windows.Forms.Padding(3);
            this.Sakk6.Size = new System.Drawing.Size(652, 506);
            this.Sakk6.TabIndex = 4;
            this.Sakk6.Text = "Lines";
            this.Sakk6.UseVisualStyleBackColor = true;
            // 
            // JoonedLasteVanemateVahelGrupp
            // 
            this.JoonedLasteVanemateVahelGrupp.Controls.Add(this.JoonedLasteVanemateVahelRuut);
            this.JoonedLasteVanemateVahelGrupp.Location = new System.Drawing.Point(6, 208);
            this.JoonedLasteVanemateVahelGrupp.Name = "JoonedLasteVanemateVahelGrupp";
            this.JoonedLasteVanemateVahelGrupp.Size = new System.Drawing.Size(640, 70);
            this.JoonedLasteVanemateVahelGrupp.TabIndex = 2;
            this.JoonedLasteVanemateVahelGrupp.TabStop = false;
            this.JoonedLasteVanemateVahelGrupp.Text = "Lines between children and parents";
            // 
            // JoonedLasteVanemateVahelRuut
            // 
            this.JoonedLasteVanemateVahelRuut.AutoSize = true;
            this.JoonedLasteVanemateVahelRuut.Location = new System.Drawing.Point(20, 31);
            this.JoonedLasteVanemateVahelRuut.Name = "JoonedLasteVanemateVahelRuut";
            this.JoonedLasteVanemateVahelRuut.Size = new System.Drawing.Size(501, 21);
            this.JoonedLasteVanemateVahelRuut.TabIndex = 0;
            this.JoonedLasteVanemateVahelRuut.Text = "Show the relationship between foster parents and stepchildren with a dashed line";
            this.JoonedLasteVanemateVahelRuut.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.NäitaLõpetatudSuhteidRuut);
            this.groupBox2.Controls.Add(this.AbikaasaJoonedVärvNupp);
            this.groupBox2.Controls.Add(this.AbikaasaJoonedLaius);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Location = new System.Drawing.Point(6, 92);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(640, 110);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Lines between spouses";
            // 
            // NäitaLõpetatudSuhteidRuut
            // 
            this.NäitaLõpetatudSuhteidRuut.AutoSize = true;
            this.NäitaLõpetatudSuhteidRuut.Location = new System.Drawing.Point(20, 70);
            this.NäitaLõpetatudSuhteidRuut.Name = "NäitaLõpetatudSuhteidRuut";
            this.NäitaLõpetatudSuhteidRuut.Size = new System.Drawing.Size(297, 21);
            this.NäitaLõpetatudSuhteidRuut.TabIndex = 3;
            this.NäitaLõpetatudSuhteidRuut.Text = "Show terminated marriages with a dashed line";
            this.NäitaLõpetatudSuhteidRuut.UseVisualStyleBackColor = true;
            // 
            // AbikaasaJoonedVärvNupp
            // 
            this.AbikaasaJoonedVärvNupp.Image = ((System.Drawing.Image)(resources.GetObject("AbikaasaJoonedVärvNupp.Image")));
            this.AbikaasaJoonedVärvNupp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AbikaasaJoonedVärvNupp.Location = new System.Drawing.Point(226, 30);
            this.AbikaasaJoonedVärvNupp.Name = "AbikaasaJoonedVärvNupp";
            this.AbikaasaJoonedVärvNupp.Size = new System.Drawing.Size(120, 26);
            this.AbikaasaJoonedVärvNupp.TabIndex = 2;
            this.AbikaasaJoonedVärvNupp.Text = "Color";
            this.AbikaasaJoonedVärvNupp.UseVisualStyleBackColor = true;
            this.AbikaasaJoonedVärvNupp.Värv = System.Drawing.Color.Black;
            // 
            // AbikaasaJoonedLaius
            // 
            this.AbikaasaJoonedLaius.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AbikaasaJoonedLaius.FormattingEnabled = true;
            this.AbikaasaJoonedLaius.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.AbikaasaJoonedLaius.Location = new System.Drawing.Point(150, 30);
            this.AbikaasaJoonedLaius.Name = "AbikaasaJoonedLaius";
            this.AbikaasaJoonedLaius.Size = new System.Drawing.Size(70, 25);
            this.AbikaasaJoonedLaius.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(17, 33);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(69, 17);
            this.label16.TabIndex = 0;
            this.label16.Text = "Line width:";
            // 
            // JoonedKastideVahelGrupp
            // 
            this.JoonedKastideVahelGrupp.Controls.Add(this.JooneVärvNupp);
            this.JoonedKastideVahelGrupp.Controls.Add(this.JooneVärvLiitboks);
            this.JoonedKastideVahelGrupp.Controls.Add(this.label15);
            this.JoonedKastideVahelGrupp.Location = new System.Drawing.Point(6, 6);
            this.JoonedKastideVahelGrupp.Name = "JoonedKastideVahelGrupp";
            this.JoonedKastideVahelGrupp.Size = new System.Drawing.Size(640, 80);
            this.JoonedKastideVahelGrupp.TabIndex = 0;
            this.JoonedKastideVahelGrupp.TabStop = false;
            this.JoonedKastideVahelGrupp.Text = "Lines between boxes";
            // 
            // JooneVärvNupp
            // 
            this.JooneVärvNupp.Image = ((System.Drawing.Image)(resources.GetObject("JooneVärvNupp.Image")));
            this.JooneVärvNupp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.JooneVärvNupp.Location = new System.Drawing.Point(226, 31);
            this.JooneVärvNupp.Name = "JooneVärvNupp";
            this.JooneVärvNupp.Size = new System.Drawing.Size(120, 26);
            this.JooneVärvNupp.TabIndex = 2;
            this.JooneVärvNupp.Text = "Color";
            this.JooneVärvNupp.UseVisualStyleBackColor = true;
            this.JooneVärvNupp.Värv = System.Drawing.Color.Black;
            // 
            // JooneVärvLiitboks
            // 
            this.JooneVärvLiitboks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.JooneVärvLiitboks.FormattingEnabled = true;
            this.JooneVärvLiitboks.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.JooneVärvLiitboks.Location = new System.Drawing.Point(150, 31);
            this.JooneVärvLiitboks.Name = "JooneVärvLiitboks";
            this.JooneVärvLiitboks.Size = new System.Drawing.Size(70, 25);
            this.JooneVärvLiitboks.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(17, 31);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(69, 17);
            this.label15.TabIndex = 0;
            this.label15.Text = "Line width:";
            // 
            // Sakk7
            // 
            this.Sakk7.Controls.Add(this.EelvaadeGrupp);
            this.Sakk7.Controls.Add(this.KirjastiiliOmadusedGrupp);
            this.Sakk7.Controls.Add(this.JooniseOsaGrupp);
            this.Sakk7.Location = new System.Drawing.Point(4, 26);
            this.Sakk7.Name = "Sakk7";
            this.Sakk7.Padding = new System.Windows.Forms.Padding(3);
            this.Sakk7.Size = new System.Drawing.Size(652, 506);
            this.Sakk7.TabIndex = 5;
            this.Sakk7.Text = "Writing styles";
            this.Sakk7.UseVisualStyleBackColor = true;
            // 
            // EelvaadeGrupp
            // 
            this.EelvaadeGrupp.Controls.Add(this.EelvaadePaneel);
            this.EelvaadeGrupp.Location = new System.Drawing.Point(6, 181);
            this.EelvaadeGrupp.Name = "EelvaadeGrupp";
            this.EelvaadeGrupp.Size = new System.Drawing.Size(230, 109);
            this.EelvaadeGrupp.TabIndex = 2;
            this.EelvaadeGrupp.TabStop = false;
            this.EelvaadeGrupp.Text = "Preview";
            // 
            // EelvaadePaneel
            // 
            this.EelvaadePaneel.Location = new System.Drawing.Point(6, 21);
            this.EelvaadePaneel.Name = "EelvaadePaneel";
            this.EelvaadePaneel.Size = new System.Drawing.Size(218, 82);
            this.EelvaadePaneel.TabIndex = 0;
            this.EelvaadePaneel.Paint += new System.Windows.Forms.PaintEventHandler(this.EelvaadePaneel_Paint);
            // 
            // KirjastiiliOmadusedGrupp
            // 
            this.KirjastiiliOmadusedGrupp.Controls.Add(this.KirjavärvNupp);
            this.KirjastiiliOmadusedGrupp.Controls.Add(this.KaldkiriRuut);
            this.KirjastiiliOmadusedGrupp.Controls.Add(this.PaksKiriRuut);
            this.KirjastiiliOmadusedGrupp.Controls.Add(this.KirjasuurusLiitboks);
            this.KirjastiiliOmadusedGrupp.Controls.Add(this.label18);
            this.KirjastiiliOmadusedGrupp.Controls.Add(this.KirjastiilLiitboks);
            this.KirjastiiliOmadusedGrupp.Controls.Add(this.label17);
            this.KirjastiiliOmadusedGrupp.Location = new System.Drawing.Point(242, 6);
            this.KirjastiiliOmadusedGrupp.Name = "KirjastiiliOmadusedGrupp";
            this.KirjastiiliOmadusedGrupp.Size = new System.Drawing.Size(404, 284);
            this.KirjastiiliOmadusedGrupp.TabIndex = 1;
            this.KirjastiiliOmadusedGrupp.TabStop = false;
            this.KirjastiiliOmadusedGrupp.Text = "Font style features";
            // 
            // KirjavärvNupp
            // 
            this.KirjavärvNupp.Image = ((System.Drawing.Image)(resources.GetObject("KirjavärvNupp.Image")));
            this.KirjavärvNupp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.KirjavärvNupp.Location = new System.Drawing.Point(15, 195);
            this.KirjavärvNupp.Name = "KirjavärvNupp";
            this.KirjavärvNupp.Size = new System.Drawing.Size(120, 26);
            this.KirjavärvNupp.TabIndex = 6;
            this.KirjavärvNupp.Text = "Color";
            this.KirjavärvNupp.UseVisualStyleBackColor = true;
            this.KirjavärvNupp.Värv = System.Drawing.Color.Black;
            this.KirjavärvNupp.VärvMuutusSündmus += new Sugupuu.juhtija.VärvMuutus(this.KirjavärvNupp_VärvMuutusSündmus);
            // 
            // KaldkiriRuut
            // 
            this.KaldkiriRuut.AutoSize = true;
            this.KaldkiriRuut.Location = new System.Drawing.Point(15, 159);
            this.KaldkiriRuut.Name = "KaldkiriRuut";
            this.KaldkiriRuut.Size = new System.Drawing.Size(53, 21);
            this.KaldkiriRuut.TabIndex = 5;
            this.KaldkiriRuut.Text = "Italic";
            this.KaldkiriRuut.UseVisualStyleBackColor = true;
            this.KaldkiriRuut.CheckedChanged += new System.EventHandler(this.KaldkiriRuut_CheckedChanged);
            // 
            // PaksKiriRuut
            // 
            this.PaksKiriRuut.AutoSize = true;
            this.PaksKiriRuut.Location = new System.Drawing.Point(15, 133);
            this.PaksKiriRuut.Name = "PaksKiriRuut";
            this.PaksKiriRuut.Size = new System.Drawing.Size(53, 21);
            this.PaksKiriRuut.TabIndex = 4;
            this.PaksKiriRuut.Text = "Bold";
            this.PaksKiriRuut.UseVisualStyleBackColor = true;
            this.PaksKiriRuut.CheckedChanged += new System.EventHandler(this.PaksKiriRuut_CheckedChanged);
            // 
            // KirjasuurusLiitboks
            // 
            this.KirjasuurusLiitboks.FormattingEnabled = true;
            this.KirjasuurusLiitboks.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72"});
            this.KirjasuurusLiitboks.Location = new System.Drawing.Point(90, 58);
            this.KirjasuurusLiitboks.Name = "KirjasuurusLiitboks";
            this.KirjasuurusLiitboks.Size = new System.Drawing.Size(120, 25);
            this.KirjasuurusLiitboks.TabIndex = 3;
            this.KirjasuurusLiitboks.TextChanged += new System.EventHandler(this.KirjasuurusLiitboks_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 61);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(34, 17);
            this.label18.TabIndex = 2;
            this.label18.Text = "Size:";
            // 
            // KirjastiilLiitboks
            // 
            this.KirjastiilLiitboks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KirjastiilLiitboks.FormattingEnabled = true;
            this.KirjastiilLiitboks.Location = new System.Drawing.Point(90, 28);
            this.KirjastiilLiitboks.Name = "KirjastiilLiitboks";
            this.KirjastiilLiitboks.Size = new System.Drawing.Size(308, 25);
            this.KirjastiilLiitboks.TabIndex = 1;
            this.KirjastiilLiitboks.SelectedIndexChanged += new System.EventHandler(this.KirjastiilLiitboks_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 31);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(66, 17);
            this.label17.TabIndex = 0;
            this.label17.Text = "Font style:";
            // 
            // JooniseOsaGrupp
            // 
            this.JooniseOsaGrupp.Controls.Add(this.JooniseOsaLoend);
            this.JooniseOsaGrupp.Location = new System.Drawing.Point(6, 6);
            this.JooniseOsaGrupp.Name = "JooniseOsaGrupp";
            this.JooniseOsaGrupp.Size = new System.Drawing.Size(230, 166);
            this.JooniseOsaGrupp.TabIndex = 0;
            this.JooniseOsaGrupp.TabStop = false;
            this.JooniseOsaGrupp.Text = "Part of the diagram";
            // 
            // JooniseOsaLoend
            // 
            this.JooniseOsaLoend.FormattingEnabled = true;
            this.JooniseOsaLoend.ItemHeight = 17;
            this.JooniseOsaLoend.Items.AddRange(new object[] {
            "Title",
            "Names",
            "Fact tags",
            "Fact text",
            "Footer"});
            this.JooniseOsaLoend.Location = new System.Drawing.Point(6, 21);
            this.JooniseOsaLoend.Name = "JooniseOsaLoend";
            this.JooniseOsaLoend.Size = new System.Drawing.Size(218, 123);
            this.JooniseOsaLoend.TabIndex = 0;
            this.JooniseOsaLoend.SelectedIndexChanged += new System.EventHandler(this.JooniseOsaLoend_SelectedIndexChanged);
            // 
            // RakendaNupp
            // 
            this.RakendaNupp.Location = new System.Drawing.Point(431, 563);
            this.RakendaNupp.Name = "RakendaNupp";
            this.RakendaNupp.Size = new System.Drawing.Size(75, 26);
            this.RakendaNupp.TabIndex = 1;
            this.RakendaNupp.Text = "Apply";
            this.RakendaNupp.UseVisualStyleBackColor = true;
            this.RakendaNupp.Click += new System.EventHandler(this.RakendaNupp_Click);
            // 
            // OKNupp
            // 
            this.OKNupp.Location = new System.Drawing.Point(512, 563);
            this.OKNupp.Name = "OKNupp";
            this.OKNupp.Size = new System.Drawing.Size(75, 26);
            this.OKNupp.TabIndex = 2;
            this.OKNupp.Text = "OK";
            this.OKNupp.UseVisualStyleBackColor = true;
            this.OKNupp.Click += new System.EventHandler(this.OKNupp_Click);
            // 
            // LoobuNupp
            // 
            this.LoobuNupp.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.LoobuNupp.Location = new System.Drawing.Point(593, 563);
            this.LoobuNupp.Name = "LoobuNupp";
            this.LoobuNupp.Size = new System.Drawing.Size(75, 26);
            this.LoobuNupp.TabIndex = 3;
            this.LoobuNupp.Text = "Cancel";
            this.LoobuNupp.UseVisualStyleBackColor = true;
            // 
            // JooniseValikudDlg
            // 
            this.AcceptButton = this.OKNupp;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.LoobuNupp;
            this.ClientSize = new System.Drawing.Size(684, 601);
            this.Controls.Add(this.LoobuNupp);
            this.Controls.Add(this.OKNupp);
            this.Controls.Add(this.RakendaNupp);
            this.Controls.Add(this.SakidCtrl);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "JooniseValikudDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Diagram options";
            this.SakidCtrl.ResumeLayout(false);
            this.Sakk1.ResumeLayout(false);
            this.AsetusLiitBoks.ResumeLayout(false);
            this.AsetusLiitBoks.PerformLayout();
            this.IsikufotodGrupp.ResumeLayout(false);
            this.IsikufotodGrupp.PerformLayout();
            this.PõlvkonnadGrupp.ResumeLayout(false);
            this.PõlvkonnadGrupp.PerformLayout();
            this.PealkiriGrupp.ResumeLayout(false);
            this.PealkiriGrupp.PerformLayout();
            this.Sakk2.ResumeLayout(false);
            this.TavalinePaneel.ResumeLayout(false);
            this.TaustaVärvGrupp.ResumeLayout(false);
            this.TaustaVärvGrupp.PerformLayout();
            this.KastiRaamGrupp.ResumeLayout(false);
            this.KastiRaamGrupp.PerformLayout();
            this.StiilnePaneel.ResumeLayout(false);
            this.FotoRaamGrupp.ResumeLayout(false);
            this.KujundusGrupp.ResumeLayout(false);
            this.KujundusGrupp.PerformLayout();
            this.Sakk3.ResumeLayout(false);
            this.Sakk3.PerformLayout();
            this.FaktiValikudGrupp.ResumeLayout(false);
            this.FaktiValikudGrupp.PerformLayout();
            this.Sakk5.ResumeLayout(false);
            this.RaamÜmberGrupp.ResumeLayout(false);
            this.RaamÜmberGrupp.PerformLayout();
            this.TaustaPiltGrupp.ResumeLayout(false);
            this.TaustaPiltGrupp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LäbipaistvusRada)).EndInit();
            this.JooniseVärvGrupp.ResumeLayout(false);
            this.JooniseVärvGrupp.PerformLayout();
            this.Sakk6.ResumeLayout(false);
            this.JoonedLasteVanemateVahelGrupp.ResumeLayout(false);
            this.JoonedLasteVanemateVahelGrupp.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.JoonedKastideVahelGrupp.ResumeLayout(false);
            this.JoonedKastideVahelGrupp.PerformLayout();
            this.Sakk7.ResumeLayout(false);
            this.EelvaadeGrupp.ResumeLayout(false);
            this.KirjastiiliOmadusedGrupp.ResumeLayout(false);
            this.KirjastiiliOmadusedGrupp.PerformLayout();
            this.JooniseOsaGrupp.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl SakidCtrl;
        private System.Windows.Forms.TabPage Sakk1;
        private System.Windows.Forms.GroupBox AsetusLiitBoks;
        private System.Windows.Forms.Button ValiPaberiSuurusNupp;
        private System.Windows.Forms.CheckBox PaigutaRuut;
        private System.Windows.Forms.RadioButton SuundVertValik;
        private System.Windows.Forms.RadioButton SuundHoriValik;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox IsikufotodGrupp;
        private System.Windows.Forms.ComboBox FotodeSuurusLiitBoks;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox NäitaFotosidLiitBoks;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox PõlvkonnadGrupp;
        private System.Windows.Forms.ComboBox PõlvkondadeArvLiitBoks;
        private System.Windows.Forms.RadioButton PiiraPõlvkonnadValik;
        private System.Windows.Forms.RadioButton KõikPõlvkonnadValik;
        private System.Windows.Forms.GroupBox PealkiriGrupp;
        private System.Windows.Forms.TextBox PealkiriBoks;
        private System.Windows.Forms.TabPage Sakk2;
        private System.Windows.Forms.TabPage Sakk3;
        private System.Windows.Forms.TabPage Sakk5;
        private System.Windows.Forms.TabPage Sakk6;
        private System.Windows.Forms.TabPage Sakk7;
        private System.Windows.Forms.Panel StiilnePaneel;
        private System.Windows.Forms.GroupBox FotoRaamGrupp;
        private System.Windows.Forms.ComboBox FotoRaamLiitboks;
        private System.Windows.Forms.GroupBox KujundusGrupp;
        private System.Windows.Forms.RadioButton TavalineKujundusValik;
        private System.Windows.Forms.RadioButton StiilneKujundusValik;
        private System.Windows.Forms.Panel TavalinePaneel;
        private System.Windows.Forms.GroupBox KastiRaamGrupp;
        private System.Windows.Forms.ComboBox RaamiLaiusLiitBoks;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton RaamiJoonValik;
        private Sugupuu.juhtija.VärvNupp RaamiVärvNupp;
        private System.Windows.Forms.RadioButton GraafilineRaamValik;
        private Sugupuu.juhtija.VärvNupp VarjuVärvNupp;
        private System.Windows.Forms.ComboBox VariLaiusLiitboks;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox NäitaVarjuRuut;
        private Sugupuu.juhtija.GraafKaartLiitboks GraafilineRaamLiitboks;
        private System.Windows.Forms.GroupBox TaustaVärvGrupp;
        private Sugupuu.juhtija.VärvNupp TeadmataVärvNupp;
        private Sugupuu.juhtija.VärvNupp NaisedVärvNupp;
        private Sugupuu.juhtija.VärvNupp MehedVärvNupp;
        private System.Windows.Forms.RadioButton VärvSugupoolteJärgiValik;
        private Sugupuu.juhtija.VärvNupp ÜksikTaustNupp;
        private System.Windows.Forms.RadioButton KindelTaustaVärvValik;
        private System.Windows.Forms.RadioButton TaustaVärvPuudubValik;
        private System.Windows.Forms.CheckedListBox VõimalikudFaktidLoend;
        private System.Windows.Forms.ComboBox FaktiTüübidLiitBoks;
        private System.Windows.Forms.ListBox KaasatudFaktidLoend;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button LiigutaAllaFaktNupp;
        private System.Windows.Forms.Button LiigutaÜlesFaktNupp;
        private System.Windows.Forms.Button EemaldaFaktNupp;
        private System.Windows.Forms.Button LisaFaktNupp;
        private System.Windows.Forms.GroupBox FaktiValikudGrupp;
        private System.Windows.Forms.RadioButton LühivormValik;
        private System.Windows.Forms.RadioButton TäisvormValik;
        private System.Windows.Forms.CheckBox NäitaPerekonnaFakteRuut;
        private System.Windows.Forms.CheckBox SurmaPõhjusRuut;
        private System.Windows.Forms.CheckBox KohtRuut;
        private System.Windows.Forms.CheckBox KuupäevRuut;
        private System.Windows.Forms.CheckBox KirjeldusRuut;
        private System.Windows.Forms.GroupBox TaustaPiltGrupp;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TrackBar LäbipaistvusRada;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox PildiSobivusLiitboks;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button ValiPiltNupp;
        private System.Windows.Forms.TextBox PiltBoks;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox TaustaPiltRuut;
        private System.Windows.Forms.GroupBox JooniseVärvGrupp;
        private Sugupuu.juhtija.VärvNupp JooniseVärvNupp;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox RaamÜmberGrupp;
        private Sugupuu.juhtija.GraafRaamLiitboks RaamÜmberJooniseLiitboks;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox RaamÜmberJooniseRuut;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox NäitaLõpetatudSuhteidRuut;
        private Sugupuu.juhtija.VärvNupp AbikaasaJoonedVärvNupp;
        private System.Windows.Forms.ComboBox AbikaasaJoonedLaius;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox JoonedKastideVahelGrupp;
        private Sugupuu.juhtija.VärvNupp JooneVärvNupp;
        private System.Windows.Forms.ComboBox JooneVärvLiitboks;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox KirjastiiliOmadusedGrupp;
        private System.Windows.Forms.GroupBox JooniseOsaGrupp;
        private System.Windows.Forms.ListBox JooniseOsaLoend;
        private System.Windows.Forms.GroupBox EelvaadeGrupp;
        private Sugupuu.juhtija.VärvNupp KirjavärvNupp;
        private System.Windows.Forms.CheckBox KaldkiriRuut;
        private System.Windows.Forms.CheckBox PaksKiriRuut;
        private System.Windows.Forms.ComboBox KirjasuurusLiitboks;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox KirjastiilLiitboks;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel EelvaadePaneel;
        private System.Windows.Forms.Button RakendaNupp;
        private System.Windows.Forms.Button OKNupp;
        private System.Windows.Forms.Button LoobuNupp;
        private System.Windows.Forms.GroupBox JoonedLasteVanemateVahelGrupp;
        private System.Windows.Forms.CheckBox JoonedLasteVanemateVahelRuut;
        private System.Windows.Forms.Label PaberiNimiPealdis;
    }
}
