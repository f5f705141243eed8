namespace Sugupuu.dialoog
{
    partial class OtsiInimesiDlg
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.Sakk1 = new System.Windows.Forms.TabPage();
            this.SuguGrupp = new System.Windows.Forms.GroupBox();
            this.TeadmataRuut = new System.Windows.Forms.CheckBox();
            this.NaisedRuut = new System.Windows.Forms.CheckBox();
            this.MehedRuut = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.FaktidGrupp = new System.Windows.Forms.GroupBox();
            this.SurmaPõhjusVõrdubBoks = new System.Windows.Forms.TextBox();
            this.SurmaPõhjusLiitBoks = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.KirjeldusVõrdubBoks = new System.Windows.Forms.TextBox();
            this.KirjeldusLiitBoks = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.KohtVõrdubBoks = new System.Windows.Forms.TextBox();
            this.KohtLiitBoks = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.KuupäevVõrdubBoks = new Sugupuu.juhtija.KuupäevBoks();
            this.KuupäevLiitboks = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.FaktTingimusedLiitBoks = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.FaktTüüpLiitBoks = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.NimedGrupp = new System.Windows.Forms.GroupBox();
            this.Nimed2Boks = new System.Windows.Forms.TextBox();
            this.Nimed2SisaldabLiitBoks = new System.Windows.Forms.ComboBox();
            this.Nimed2LiitBoks = new System.Windows.Forms.ComboBox();
            this.Nimed1Boks = new System.Windows.Forms.TextBox();
            this.Nimed1SisaldabLiitBoks = new System.Windows.Forms.ComboBox();
            this.Nimed1LiitBoks = new System.Windows.Forms.ComboBox();
            this.Sakk2 = new System.Windows.Forms.TabPage();
            this.MärkmedGrupp = new System.Windows.Forms.GroupBox();
            this.MärkmedBoks = new System.Windows.Forms.TextBox();
            this.MärkmedVõrdubLiitBoks = new System.Windows.Forms.ComboBox();
            this.MärkmedLiitBoks = new System.Windows.Forms.ComboBox();
            this.OKNupp = new System.Windows.Forms.Button();
            this.LoobuNupp = new System.Windows.Forms.Button();
            this.SalvestaNupp = new System.Windows.Forms.Button();
            this.PuhastaNupp = new System.Windows.Forms.Button();
            this.SätiSalvestusNupp = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.Sakk1.SuspendLayout();
            this.SuguGrupp.SuspendLayout();
            this.FaktidGrupp.SuspendLayout();
            this.NimedGrupp.SuspendLayout();
            this.Sakk2.SuspendLayout();
            this.MärkmedGrupp.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.Sakk1);
            this.tabControl1.Controls.Add(this.Sakk2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(580, 436);
            this.tabControl1.TabIndex = 0;
            // 
            // Sakk1
            // 
            this.Sakk1.Controls.Add(this.SuguGrupp);
            this.Sakk1.Controls.Add(this.FaktidGrupp);
            this.Sakk1.Controls.Add(this.NimedGrupp);
            this.Sakk1.Location = new System.Drawing.Point(4, 26);
            this.Sakk1.Name = "Sakk1";
            this.Sakk1.Padding = new System.Windows.Forms.Padding(3);
            this.Sakk1.Size = new System.Drawing.Size(572, 406);
            this.Sakk1.TabIndex = 0;
            this.Sakk1.Text = "Simple search";
            this.Sakk1.UseVisualStyleBackColor = true;
            // 
            // SuguGrupp
            // 
            this.SuguGrupp.Controls.Add(this.TeadmataRuut);
            this.SuguGrupp.Controls.Add(this.NaisedRuut);
            this.SuguGrupp.Controls.Add(this.MehedRuut);
            this.SuguGrupp.Controls.Add(this.label7);
            this.SuguGrupp.Location = new System.Drawing.Point(6, 332);
            this.SuguGrupp.Name = "SuguGrupp";
            this.SuguGrupp.Size = new System.Drawing.Size(560, 60);
            this.SuguGrupp.TabIndex = 2;
            this.SuguGrupp.TabStop = false;
            this.SuguGrupp.Text = "Gender";
            // 
            // TeadmataRuut
            // 
            this.TeadmataRuut.AutoSize = true;
            this.TeadmataRuut.Location = new System.Drawing.Point(388, 28);
            this.TeadmataRuut.Name = "TeadmataRuut";
            this.TeadmataRuut.Size = new System.Drawing.Size(80, 21);
            this.TeadmataRuut.TabIndex = 3;
            this.TeadmataRuut.Text = "Unknown";
            this.TeadmataRuut.UseVisualStyleBackColor = true;
            // 
            // NaisedRuut
            // 
            this.NaisedRuut.AutoSize = true;
            this.NaisedRuut.Location = new System.Drawing.Point(263, 28);
            this.NaisedRuut.Name = "NaisedRuut";
            this.NaisedRuut.Size = new System.Drawing.Size(68, 21);
            this.NaisedRuut.TabIndex = 2;
            this.NaisedRuut.Text = "Female";
            this.NaisedRuut.UseVisualStyleBackColor = true;
            // 
            // MehedRuut
            // 
            this.MehedRuut.AutoSize = true;
            this.MehedRuut.Location = new System.Drawing.Point(134, 28);
            this.MehedRuut.Name = "MehedRuut";
            this.MehedRuut.Size = new System.Drawing.Size(56, 21);
            this.MehedRuut.TabIndex = 1;
            this.MehedRuut.Text = "Male";
            this.MehedRuut.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 17);
            this.label7.TabIndex = 0;
            this.label7.Text = "Include:";
            // 
            // FaktidGrupp
            // 
            this.FaktidGrupp.Controls.Add(this.SurmaPõhjusVõrdubBoks);
            this.FaktidGrupp.Controls.Add(this.SurmaPõhjusLiitBoks);
            this.FaktidGrupp.Controls.Add(this.label6);
            this.FaktidGrupp.Controls.Add(this.KirjeldusVõrdubBoks);
            this.FaktidGrupp.Controls.Add(this.KirjeldusLiitBoks);
            this.FaktidGrupp.Controls.Add(this.label5);
            this.FaktidGrupp.Controls.Add(this.KohtVõrdubBoks);
            this.FaktidGrupp.Controls.Add(this.KohtLiitBoks);
            this.FaktidGrupp.Controls.Add(this.label4);
            this.FaktidGrupp.Controls.Add(this.KuupäevVõrdubBoks);
            this.FaktidGrupp.Controls.Add(this.KuupäevLiitboks);
            this.FaktidGrupp.Controls.Add(this.label3);
            this.FaktidGrupp.Controls.Add(this.FaktTingimusedLiitBoks);
            this.FaktidGrupp.Controls.Add(this.label2);
            this.FaktidGrupp.Controls.Add(this.FaktTüüpLiitBoks);
            this.FaktidGrupp.Controls.Add(this.label1);
            this.FaktidGrupp.Location = new System.Drawing.Point(6, 102);
            this.FaktidGrupp.Name = "FaktidGrupp";
            this.FaktidGrupp.Size = new System.Drawing.Size(560, 224);
            this.FaktidGrupp.TabIndex = 1;
            this.FaktidGrupp.TabStop = false;
            this.FaktidGrupp.Text = "Facts";
            // 
            // SurmaPõhjusVõrdubBoks
            // 
            this.SurmaPõhjusVõrdubBoks.Location = new System.Drawing.Point(301, 186);
            this.SurmaPõhjusVõrdubBoks.Name = "SurmaPõhjusVõrdubBoks";
            this.SurmaPõhjusVõrdubBoks.Size = new System.Drawing.Size(253, 25);
            this.SurmaPõhjusVõrdubBoks.TabIndex = 15;
            // 
            // SurmaPõhjusLiitBoks
            // 
            this.SurmaPõhjusLiitBoks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SurmaPõhjusLiitBoks.FormattingEnabled = true;
            this.SurmaPõhjusLiitBoks.Items.AddRange(new object[] {
            "includes",
            "equals",
            "begins",
            "ends",
            "missing",
            "there is"});
            this.SurmaPõhjusLiitBoks.Location = new System.Drawing.Point(134, 186);
            this.SurmaPõhjusLiitBoks.Name = "SurmaPõhjusLiitBoks";
            this.SurmaPõhjusLiitBoks.Size = new System.Drawing.Size(150, 25);
            this.SurmaPõhjusLiitBoks.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 189);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(99, 17);
            this.label6.TabIndex = 13;
            this.label6.Text = "Cause of death:";
            // 
            // KirjeldusVõrdubBoks
            // 
            this.KirjeldusVõrdubBoks.Location = new System.Drawing.Point(301, 156);
            this.KirjeldusVõrdubBoks.Name = "KirjeldusVõrdubBoks";
            this.KirjeldusVõrdubBoks.Size = new System.Drawing.Size(253, 25);
            this.KirjeldusVõrdubBoks.TabIndex = 12;
            // 
            // KirjeldusLiitBoks
            // 
            this.KirjeldusLiitBoks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KirjeldusLiitBoks.FormattingEnabled = true;
            this.KirjeldusLiitBoks.Items.AddRange(new object[] {
            "includes",
            "equals",
            "begins",
            "ends",
            "missing",
            "there is"});
            this.KirjeldusLiitBoks.Location = new System.Drawing.Point(134, 156);
            this.KirjeldusLiitBoks.Name = "KirjeldusLiitBoks";
            this.KirjeldusLiitBoks.Size = new System.Drawing.Size(150, 25);
            this.KirjeldusLiitBoks.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 159);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 17);
            this.label5.TabIndex = 10;
            this.label5.Text = "Description:";
            // 
            // KohtVõrdubBoks
            // 
            this.KohtVõrdubBoks.Location = new System.Drawing.Point(301, 125);
            this.KohtVõrdubBoks.Name = "KohtVõrdubBoks";
            this.KohtVõrdubBoks.Size = new System.Drawing.Size(253, 25);
            this.KohtVõrdubBoks.TabIndex = 9;
            // 
            // KohtLiitBoks
            // 
            this.KohtLiitBoks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KohtLiitBoks.FormattingEnabled = true;
            this.KohtLiitBoks.Items.AddRange(new object[] {
            "includes",
            "equals",
            "begins",
            "ends",
            "missing",
            "there is"});
            this.KohtLiitBoks.Location = new System.Drawing.Point(134, 126);
            this.KohtLiitBoks.Name = "KohtLiitBoks";
            this.KohtLiitBoks.Size = new System.Drawing.Size(150, 25);
            this.KohtLiitBoks.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 17);
            this.label4.TabIndex = 7;
            this.label4.Text = "Place:";
            // 
            // KuupäevVõrdubBoks
            // 
            this.KuupäevVõrdubBoks.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.KuupäevVõrdubBoks.Location = new System.Drawing.Point(301, 94);
            this.KuupäevVõrdubBoks.Name = "KuupäevVõrdubBoks";
            this.KuupäevVõrdubBoks.Size = new System.Drawing.Size(253, 26);
            this.KuupäevVõrdubBoks.TabIndex = 6;
            this.KuupäevVõrdubBoks.TabStop = false;
            this.KuupäevVõrdubBoks.Tekst = "";
            // 
            // KuupäevLiitboks
            // 
            this.KuupäevLiitboks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KuupäevLiitboks.FormattingEnabled = true;
            this.KuupäevLiitboks.Items.AddRange(new object[] {
            "coincides",
            "missing",
            "there is"});
            this.KuupäevLiitboks.Location = new System.Drawing.Point(134, 94);
            this.KuupäevLiitboks.Name = "KuupäevLiitboks";
            this.KuupäevLiitboks.Size = new System.Drawing.Size(150, 25);
            this.KuupäevLiitboks.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "Date:";
            // 
            // FaktTingimusedLiitBoks
            // 
            this.FaktTingimusedLiitBoks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FaktTingimusedLiitBoks.FormattingEnabled = true;
            this.FaktTingimusedLiitBoks.Items.AddRange(new object[] {
            "Fact that meets the following conditions:",
            "The fact is",
            "No fact"});
            this.FaktTingimusedLiitBoks.Location = new System.Drawing.Point(134, 54);
            this.FaktTingimusedLiitBoks.Name = "FaktTingimusedLiitBoks";
            this.FaktTingimusedLiitBoks.Size = new System.Drawing.Size(420, 25);
            this.FaktTingimusedLiitBoks.TabIndex = 3;
            this.FaktTingimusedLiitBoks.SelectedIndexChanged += new System.EventHandler(this.FaktTingimusedLiitBoks_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Conditions:";
            // 
            // FaktTüüpLiitBoks
            // 
            this.FaktTüüpLiitBoks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FaktTüüpLiitBoks.FormattingEnabled = true;
            this.FaktTüüpLiitBoks.Location = new System.Drawing.Point(134, 24);
            this.FaktTüüpLiitBoks.Name = "FaktTüüpLiitBoks";
            this.FaktTüüpLiitBoks.Size = new System.Drawing.Size(420, 25);
            this.FaktTüüpLiitBoks.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Type:";
            // 
            // NimedGrupp
            // 
            this.NimedGrupp.Controls.Add(this.Nimed2Boks);
            this.NimedGrupp.Controls.Add(this.Nimed2SisaldabLiitBoks);
            this.NimedGrupp.Controls.Add(this.Nimed2LiitBoks);
            this.NimedGrupp.Controls.Add(this.Nimed1Boks);
            this.NimedGrupp.Controls.Add(this.Nimed1SisaldabLiitBoks);
            this.NimedGrupp.Controls.Add(this.Nimed1LiitBoks);
            this.NimedGrupp.Location = new System.Drawing.Point(6, 6);
            this.NimedGrupp.Name = "NimedGrupp";
            this.NimedGrupp.Size = new System.Drawing.Size(560, 90);
            this.NimedGrupp.TabIndex = 0;
            this.NimedGrupp.TabStop = false;
            this.NimedGrupp.Text = "Names";
            // 
            // Nimed2Boks
            // 
            this.Nimed2Boks.Location = new System.Drawing.Point(408, 53);
            this.Nimed2Boks.Name = "Nimed2Boks";
            this.Nimed2Boks.Size = new System.Drawing.Size(146, 25);
            this.Nimed2Boks.TabIndex = 5;
            // 
            // Nimed2SisaldabLiitBoks
            // 
            this.Nimed2SisaldabLiitBoks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Nimed2SisaldabLiitBoks.FormattingEnabled = true;
            this.Nimed2SisaldabLiitBoks.Items.AddRange(new object[] {
            "includes",
            "equals",
            "begins",
            "ends",
            "missing",
            "there is"});
            this.Nimed2SisaldabLiitBoks.Location = new System.Drawing.Point(242, 51);
            this.Nimed2SisaldabLiitBoks.Name = "Nimed2SisaldabLiitBoks";
            this.Nimed2SisaldabLiitBoks.Size = new System.Drawing.Size(160, 25);
            this.Nimed2SisaldabLiitBoks.TabIndex = 4;
            // 
            // Nimed2LiitBoks
            // 
            this.Nimed2LiitBoks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Nimed2LiitBoks.FormattingEnabled = true;
            this.Nimed2LiitBoks.Items.AddRange(new object[] {
            "All names",
            "First name",
            "Surname",
            "First or last name",
            "Married name",
            "Surname or marriage name",
            "First name, surname or auxiliary name"});
            this.Nimed2LiitBoks.Location = new System.Drawing.Point(6, 51);
            this.Nimed2LiitBoks.Name = "Nimed2LiitBoks";
            this.Nimed2LiitBoks.Size = new System.Drawing.Size(230, 25);
            this.Nimed2LiitBoks.TabIndex = 3;
            // 
            // Nimed1Boks
            // 
            this.Nimed1Boks.Location = new System.Drawing.Point(408, 23);
            this.Nimed1Boks.Name = "Nimed1Boks";
            this.Nimed1Boks.Size = new System.Drawing.Size(146, 25);
            this.Nimed1Boks.TabIndex = 2;
            // 
            // Nimed1SisaldabLiitBoks
            // 
            this.Nimed1SisaldabLiitBoks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Nimed1SisaldabLiitBoks.FormattingEnabled = true;
            this.Nimed1SisaldabLiitBoks.Items.AddRange(new object[] {
            "includes",
            "equals",
            "begins",
            "ends",
            "missing",
            "there is"});
            this.Nimed1SisaldabLiitBoks.Location = new System.Drawing.Point(242, 21);
            this.Nimed1SisaldabLiitBoks.Name = "Nimed1SisaldabLiitBoks";
            this.Nimed1SisaldabLiitBoks.Size = new System.Drawing.Size(160, 25);
            this.Nimed1SisaldabLiitBoks.TabIndex = 1;
            // 
            // Nimed1LiitBoks
            // 
            this.Nimed1LiitBoks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Nimed1LiitBoks.FormattingEnabled = true;
            this.Nimed1LiitBoks.Items.AddRange(new object[] {
            "All names",
            "First name",
            "Surname",
            "First or last name",
            "Married name",
            "Surname or marriage name",
            "First name, surname or auxiliary name"});
            this.Nimed1LiitBoks.Location = new System.Drawing.Point(6, 21);
            this.Nimed1LiitBoks.Name = "Nimed1LiitBoks";
            this.Nimed1LiitBoks.Size = new System.Drawing.Size(230, 25);
            this.Nimed1LiitBoks.TabIndex = 0;
            // 
            // Sakk2
            // 
            this.Sakk2.Controls.Add(this.MärkmedGrupp);
            this.Sakk2.Location = new System.Drawing.Point(4, 26);
            this.Sakk2.Name = "Sakk2";
            this.Sakk2.Padding = new System.Windows.Forms.Padding(3);
            this.Sakk2.Size = new System.Drawing.Size(572, 406);
            this.Sakk2.TabIndex = 1;
            this.Sakk2.Text = "Advanced search";
            this.Sakk2.UseVisualStyleBackColor = true;
            // 
            // MärkmedGrupp
            // 
            this.MärkmedGrupp.Controls.Add(this.MärkmedBoks);
            this.MärkmedGrupp.Controls.Add(this.MärkmedVõrdubLiitBoks);
            this.MärkmedGrupp.Controls.Add(this.MärkmedLiitBoks);
            this.MärkmedGrupp.Location = new System.Drawing.Point(6, 6);
            this.MärkmedGrupp.Name = "MärkmedGrupp";
            this.MärkmedGrupp.Size = new System.Drawing.Size(560, 56);
            this.MärkmedGrupp.TabIndex = 1;
            this.MärkmedGrupp.TabStop = false;
            this.MärkmedGrupp.Text = "Notes";
            // 
            // MärkmedBoks
            // 
            this.MärkmedBoks.Location = new System.Drawing.Point(408, 23);
            this.MärkmedBoks.Name = "MärkmedBoks";
            this.MärkmedBoks.Size = new System.Drawing.Size(146, 25);
            this.MärkmedBoks.TabIndex = 2;
            // 
            // MärkmedVõrdubLiitBoks
            // 
            this.MärkmedVõrdubLiitBoks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MärkmedVõrdubLiitBoks.FormattingEnabled = true;
            this.MärkmedVõrdubLiitBoks.Items.AddRange(new object[] {
            "includes",
            "equals",
            "begins",
            "ends",
            "missing",
            "there is"});
            this.MärkmedVõrdubLiitBoks.Location = new System.Drawing.Point(242, 21);
            this.MärkmedVõrdubLiitBoks.Name = "MärkmedVõrdubLiitBoks";
            this.MärkmedVõrdubLiitBoks.Size = new System.Drawing.Size(160, 25);
            this.MärkmedVõrdubLiitBoks.TabIndex = 1;
            // 
            // MärkmedLiitBoks
            // 
            this.MärkmedLiitBoks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MärkmedLiitBoks.FormattingEnabled = true;
            this.MärkmedLiitBoks.Items.AddRange(new object[] {
            "All notes",
            "Key notes",
            "Notes on the fact"});
            this.MärkmedLiitBoks.Location = new System.Drawing.Point(6, 21);
            this.MärkmedLiitBoks.Name = "MärkmedLiitBoks";
            this.MärkmedLiitBoks.Size = new System.Drawing.Size(230, 25);
            this.MärkmedLiitBoks.TabIndex = 0;
            // 
            // OKNupp
            // 
            this.OKNupp.Location = new System.Drawing.Point(274, 483);
            this.OKNupp.Name = "OKNupp";
            this.OKNupp.Size = new System.Drawing.Size(75, 26);
            this.OKNupp.TabIndex = 2;
            this.OKNupp.Text = "Search";
            this.OKNupp.UseVisualStyleBackColor = true;
            this.OKNupp.Click += new System.EventHandler(this.OKNupp_Click);
            // 
            // LoobuNupp
            // 
            this.LoobuNupp.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.LoobuNupp.Location = new System.Drawing.Point(517, 483);
            this.LoobuNupp.Name = "LoobuNupp";
            this.LoobuNupp.Size = new System.Drawing.Size(75, 26);
            this.LoobuNupp.TabIndex = 5;
            this.LoobuNupp.Text = "Cancel";
            this.LoobuNupp.UseVisualStyleBackColor = true;
            // 
            // SalvestaNupp
            // 
            this.SalvestaNupp.Location = new System.Drawing.Point(355, 483);
            this.SalvestaNupp.Name = "SalvestaNupp";
            this.SalvestaNupp.Size = new System.Drawing.Size(75, 26);
            this.SalvestaNupp.TabIndex = 3;
            this.SalvestaNupp.Text = "Save";
            this.SalvestaNupp.UseVisualStyleBackColor = true;
            this.SalvestaNupp.Click += new System.EventHandler(this.SalvestaNupp_Click);
            // 
            // PuhastaNupp
            // 
            this.PuhastaNupp.Location = new System.Drawing.Point(436, 483);
            this.PuhastaNupp.Name = "PuhastaNupp";
            this.PuhastaNupp.Size = new System.Drawing.Size(75, 26);
            this.PuhastaNupp.TabIndex = 4;
            this.PuhastaNupp.Text = "Clean up";
            this.PuhastaNupp.UseVisualStyleBackColor = true;
            this.PuhastaNupp.Click += new System.EventHandler(this.PuhastaNupp_Click);
            // 
            // SätiSalvestusNupp
            // 
            this.SätiSalvestusNupp.Location = new System.Drawing.Point(12, 483);
            this.SätiSalvestusNupp.Name = "SätiSalvestusNupp";
            this.SätiSalvestusNupp.Size = new System.Drawing.Size(120, 26);
            this.SätiSalvestusNupp.TabIndex = 1;
            this.SätiSalvestusNupp.Text = "Set recording";
            this.SätiSalvestusNupp.UseVisualStyleBackColor = true;
            this.SätiSalvestusNupp.Click += new System.EventHandler(this.SätiSalvestusNupp_Click);
            // 
            // OtsiInimesiDlg
            // 
            this.AcceptButton = this.OKNupp;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.LoobuNupp;
            this.ClientSize = new System.Drawing.Size(604, 521);
            this.Controls.Add(this.SätiSalvestusNupp);
            this.Controls.Add(this.PuhastaNupp);
            this.Controls.Add(this.SalvestaNupp);
            this.Controls.Add(this.LoobuNupp);
            this.Controls.Add(this.OKNupp);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OtsiInimesiDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Otsi inimesi";
            this.tabControl1.ResumeLayout(false);
            this.Sakk1.ResumeLayout(false);
            this.SuguGrupp.ResumeLayout(false);
            this.SuguGrupp.PerformLayout();
            this.FaktidGrupp.ResumeLayout(false);
            this.FaktidGrupp.PerformLayout();
            this.NimedGrupp.ResumeLayout(false);
            this.NimedGrupp.PerformLayout();
            this.Sakk2.ResumeLayout(false);
            this.MärkmedGrupp.ResumeLayout(false);
            this.MärkmedGrupp.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage Sakk1;
        private System.Windows.Forms.TabPage Sakk2;
        private System.Windows.Forms.GroupBox NimedGrupp;
        private System.Windows.Forms.TextBox Nimed2Boks;
        private System.Windows.Forms.ComboBox Nimed2SisaldabLiitBoks;
        private System.Windows.Forms.ComboBox Nimed2LiitBoks;
        private System.Windows.Forms.TextBox Nimed1Boks;
        private System.Windows.Forms.ComboBox Nimed1SisaldabLiitBoks;
        private System.Windows.Forms.ComboBox Nimed1LiitBoks;
        private System.Windows.Forms.GroupBox FaktidGrupp;
        private System.Windows.Forms.ComboBox FaktTingimusedLiitBoks;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox FaktTüüpLiitBoks;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox SuguGrupp;
        private System.Windows.Forms.CheckBox TeadmataRuut;
        private System.Windows.Forms.CheckBox NaisedRuut;
        private System.Windows.Forms.CheckBox MehedRuut;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox SurmaPõhjusVõrdubBoks;
        private System.Windows.Forms.ComboBox SurmaPõhjusLiitBoks;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox KirjeldusVõrdubBoks;
        private System.Windows.Forms.ComboBox KirjeldusLiitBoks;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox KohtVõrdubBoks;
        private System.Windows.Forms.ComboBox KohtLiitBoks;
        private System.Windows.Forms.Label label4;
        private Sugupuu.juhtija.KuupäevBoks KuupäevVõrdubBoks;
        private System.Windows.Forms.ComboBox KuupäevLiitboks;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox MärkmedGrupp;
        private System.Windows.Forms.TextBox MärkmedBoks;
        private System.Windows.Forms.ComboBox MärkmedVõrdubLiitBoks;
        private System.Windows.Forms.ComboBox MärkmedLiitBoks;
        private System.Windows.Forms.Button OKNupp;
        private System.Windows.Forms.Button LoobuNupp;
        private System.Windows.Forms.Button SalvestaNupp;
        private System.Windows.Forms.Button PuhastaNupp;
        private System.Windows.Forms.Button SätiSalvestusNupp;
    }
}
