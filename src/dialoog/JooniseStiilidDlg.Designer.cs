namespace Sugupuu.dialoog
{
    partial class JooniseStiilidDlg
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
            this.KujundusGrupp = new System.Windows.Forms.GroupBox();
            this.TavalineKujundusValik = new System.Windows.Forms.RadioButton();
            this.StiilneKujundusValik = new System.Windows.Forms.RadioButton();
            this.KastiRaamGrupp = new System.Windows.Forms.GroupBox();
            this.GraafilineRaamLiitboks = new Sugupuu.juhtija.GraafKaartLiitboks();
            this.GraafilineRaamRuut = new System.Windows.Forms.CheckBox();
            this.RaamÜmberGrupp = new System.Windows.Forms.GroupBox();
            this.RaamÜmberJooniseLiitboks = new Sugupuu.juhtija.GraafRaamLiitboks();
            this.RaamÜmberJooniseRuut = new System.Windows.Forms.CheckBox();
            this.JooniseVärvGrupp = new System.Windows.Forms.GroupBox();
            this.JooniseVärvNupp = new Sugupuu.juhtija.VärvNupp();
            this.TaustaVärvGrupp = new System.Windows.Forms.GroupBox();
            this.TeadmataVärvNupp = new Sugupuu.juhtija.VärvNupp();
            this.NaisedVärvNupp = new Sugupuu.juhtija.VärvNupp();
            this.MehedVärvNupp = new Sugupuu.juhtija.VärvNupp();
            this.VärvSugupoolteJärgiValik = new System.Windows.Forms.RadioButton();
            this.ÜksikTaustNupp = new Sugupuu.juhtija.VärvNupp();
            this.KindelTaustaVärvValik = new System.Windows.Forms.RadioButton();
            this.TaustaVärvPuudubValik = new System.Windows.Forms.RadioButton();
            this.EelvaadeGrupp = new System.Windows.Forms.GroupBox();
            this.Eelvaade = new Sugupuu.dialoog.StiilidÜmbris();
            this.OKNupp = new System.Windows.Forms.Button();
            this.LoobuNupp = new System.Windows.Forms.Button();
            this.KujundusGrupp.SuspendLayout();
            this.KastiRaamGrupp.SuspendLayout();
            this.RaamÜmberGrupp.SuspendLayout();
            this.JooniseVärvGrupp.SuspendLayout();
            this.TaustaVärvGrupp.SuspendLayout();
            this.EelvaadeGrupp.SuspendLayout();
            this.SuspendLayout();
            // 
            // KujundusGrupp
            // 
            this.KujundusGrupp.Controls.Add(this.TavalineKujundusValik);
            this.KujundusGrupp.Controls.Add(this.StiilneKujundusValik);
            this.KujundusGrupp.Location = new System.Drawing.Point(12, 12);
            this.KujundusGrupp.Name = "KujundusGrupp";
            this.KujundusGrupp.Size = new System.Drawing.Size(340, 80);
            this.KujundusGrupp.TabIndex = 0;
            this.KujundusGrupp.TabStop = false;
            this.KujundusGrupp.Text = "Design";
            // 
            // TavalineKujundusValik
            // 
            this.TavalineKujundusValik.AutoSize = true;
            this.TavalineKujundusValik.Location = new System.Drawing.Point(15, 50);
            this.TavalineKujundusValik.Name = "TavalineKujundusValik";
            this.TavalineKujundusValik.Size = new System.Drawing.Size(311, 21);
            this.TavalineKujundusValik.TabIndex = 1;
            this.TavalineKujundusValik.TabStop = true;
            this.TavalineKujundusValik.Text = "Normal - boxes around names, facts and photos";
            this.TavalineKujundusValik.UseVisualStyleBackColor = true;
            // 
            // StiilneKujundusValik
            // 
            this.StiilneKujundusValik.AutoSize = true;
            this.StiilneKujundusValik.Location = new System.Drawing.Point(15, 24);
            this.StiilneKujundusValik.Name = "StiilneKujundusValik";
            this.StiilneKujundusValik.Size = new System.Drawing.Size(210, 21);
            this.StiilneKujundusValik.TabIndex = 0;
            this.StiilneKujundusValik.TabStop = true;
            this.StiilneKujundusValik.Text = "Stylish - boxes around photos";
            this.StiilneKujundusValik.UseVisualStyleBackColor = true;
            this.StiilneKujundusValik.CheckedChanged += new System.EventHandler(this.Valik_Muutus);
            // 
            // KastiRaamGrupp
            // 
            this.KastiRaamGrupp.Controls.Add(this.GraafilineRaamLiitboks);
            this.KastiRaamGrupp.Controls.Add(this.GraafilineRaamRuut);
            this.KastiRaamGrupp.Location = new System.Drawing.Point(12, 98);
            this.KastiRaamGrupp.Name = "KastiRaamGrupp";
            this.KastiRaamGrupp.Size = new System.Drawing.Size(340, 120);
            this.KastiRaamGrupp.TabIndex = 1;
            this.KastiRaamGrupp.TabStop = false;
            this.KastiRaamGrupp.Text = "Box frame";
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
            this.GraafilineRaamLiitboks.Location = new System.Drawing.Point(15, 48);
            this.GraafilineRaamLiitboks.MaxDropDownItems = 3;
            this.GraafilineRaamLiitboks.Name = "GraafilineRaamLiitboks";
            this.GraafilineRaamLiitboks.Size = new System.Drawing.Size(310, 74);
            this.GraafilineRaamLiitboks.TabIndex = 1;
            this.GraafilineRaamLiitboks.SelectedIndexChanged += new System.EventHandler(this.Valik_Muutus);
            // 
            // GraafilineRaamRuut
            // 
            this.GraafilineRaamRuut.AutoSize = true;
            this.GraafilineRaamRuut.Location = new System.Drawing.Point(15, 22);
            this.GraafilineRaamRuut.Name = "GraafilineRaamRuut";
            this.GraafilineRaamRuut.Size = new System.Drawing.Size(108, 21);
            this.GraafilineRaamRuut.TabIndex = 0;
            this.GraafilineRaamRuut.Text = "Graphic frame";
            this.GraafilineRaamRuut.UseVisualStyleBackColor = true;
            this.GraafilineRaamRuut.CheckedChanged += new System.EventHandler(this.Valik_Muutus);
            // 
            // RaamÜmberGrupp
            // 
            this.RaamÜmberGrupp.Controls.Add(this.RaamÜmberJooniseLiitboks);
            this.RaamÜmberGrupp.Controls.Add(this.RaamÜmberJooniseRuut);
            this.RaamÜmberGrupp.Location = new System.Drawing.Point(12, 224);
            this.RaamÜmberGrupp.Name = "RaamÜmberGrupp";
            this.RaamÜmberGrupp.Size = new System.Drawing.Size(340, 120);
            this.RaamÜmberGrupp.TabIndex = 2;
            this.RaamÜmberGrupp.TabStop = false;
            this.RaamÜmberGrupp.Text = "Diagram frame";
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
            this.RaamÜmberJooniseLiitboks.Location = new System.Drawing.Point(15, 48);
            this.RaamÜmberJooniseLiitboks.MaxDropDownItems = 3;
            this.RaamÜmberJooniseLiitboks.Name = "RaamÜmberJooniseLiitboks";
            this.RaamÜmberJooniseLiitboks.Size = new System.Drawing.Size(310, 74);
            this.RaamÜmberJooniseLiitboks.TabIndex = 1;
            this.RaamÜmberJooniseLiitboks.SelectedIndexChanged += new System.EventHandler(this.Valik_Muutus);
            // 
            // RaamÜmberJooniseRuut
            // 
            this.RaamÜmberJooniseRuut.AutoSize = true;
            this.RaamÜmberJooniseRuut.Location = new System.Drawing.Point(15, 22);
            this.RaamÜmberJooniseRuut.Name = "RaamÜmberJooniseRuut";
            this.RaamÜmberJooniseRuut.Size = new System.Drawing.Size(182, 21);
            this.RaamÜmberJooniseRuut.TabIndex = 0;
            this.RaamÜmberJooniseRuut.Text = "Frame around the drawing";
            this.RaamÜmberJooniseRuut.UseVisualStyleBackColor = true;
            this.RaamÜmberJooniseRuut.CheckedChanged += new System.EventHandler(this.Valik_Muutus);
            // 
            // JooniseVärvGrupp
            // 
            this.JooniseVärvGrupp.Controls.Add(this.JooniseVärvNupp);
            this.JooniseVärvGrupp.Location = new System.Drawing.Point(12, 350);
            this.JooniseVärvGrupp.Name = "JooniseVärvGrupp";
            this.JooniseVärvGrupp.Size = new System.Drawing.Size(340, 60);
            this.JooniseVärvGrupp.TabIndex = 3;
            this.JooniseVärvGrupp.TabStop = false;
            this.JooniseVärvGrupp.Text = "Background color";
            // 
            // JooniseVärvNupp
            // 
            this.JooniseVärvNupp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.JooniseVärvNupp.Location = new System.Drawing.Point(15, 24);
            this.JooniseVärvNupp.Name = "JooniseVärvNupp";
            this.JooniseVärvNupp.Size = new System.Drawing.Size(100, 26);
            this.JooniseVärvNupp.TabIndex = 0;
            this.JooniseVärvNupp.Text = "Color";
            this.JooniseVärvNupp.UseVisualStyleBackColor = true;
            this.JooniseVärvNupp.Värv = System.Drawing.Color.Black;
            this.JooniseVärvNupp.VärvMuutusSündmus += new Sugupuu.juhtija.VärvMuutus(this.VärvNupp_VärvMuutusSündmus);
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
            this.TaustaVärvGrupp.Location = new System.Drawing.Point(12, 416);
            this.TaustaVärvGrupp.Name = "TaustaVärvGrupp";
            this.TaustaVärvGrupp.Size = new System.Drawing.Size(340, 130);
            this.TaustaVärvGrupp.TabIndex = 4;
            this.TaustaVärvGrupp.TabStop = false;
            this.TaustaVärvGrupp.Text = "Box background color";
            // 
            // TeadmataVärvNupp
            // 
            this.TeadmataVärvNupp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TeadmataVärvNupp.Location = new System.Drawing.Point(225, 94);
            this.TeadmataVärvNupp.Name = "TeadmataVärvNupp";
            this.TeadmataVärvNupp.Size = new System.Drawing.Size(100, 26);
            this.TeadmataVärvNupp.TabIndex = 6;
            this.TeadmataVärvNupp.Text = "Unknown";
            this.TeadmataVärvNupp.UseVisualStyleBackColor = true;
            this.TeadmataVärvNupp.Värv = System.Drawing.Color.Black;
            this.TeadmataVärvNupp.VärvMuutusSündmus += new Sugupuu.juhtija.VärvMuutus(this.VärvNupp_VärvMuutusSündmus);
            // 
            // NaisedVärvNupp
            // 
            this.NaisedVärvNupp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NaisedVärvNupp.Location = new System.Drawing.Point(120, 94);
            this.NaisedVärvNupp.Name = "NaisedVärvNupp";
            this.NaisedVärvNupp.Size = new System.Drawing.Size(100, 26);
            this.NaisedVärvNupp.TabIndex = 5;
            this.NaisedVärvNupp.Text = "Female";
            this.NaisedVärvNupp.UseVisualStyleBackColor = true;
            this.NaisedVärvNupp.Värv = System.Drawing.Color.Black;
            this.NaisedVärvNupp.VärvMuutusSündmus += new Sugupuu.juhtija.VärvMuutus(this.VärvNupp_VärvMuutusSündmus);
            // 
            // MehedVärvNupp
            // 
            this.MehedVärvNupp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MehedVärvNupp.Location = new System.Drawing.Point(15, 94);
            this.MehedVärvNupp.Name = "MehedVärvNupp";
            this.MehedVärvNupp.Size = new System.Drawing.Size(100, 26);
            this.MehedVärvNupp.TabIndex = 4;
            this.MehedVärvNupp.Text = "Male";
            this.MehedVärvNupp.UseVisualStyleBackColor = true;
            this.MehedVärvNupp.Värv = System.Drawing.Color.Black;
            this.MehedVärvNupp.VärvMuutusSündmus += new Sugupuu.juhtija.VärvMuutus(this.VärvNupp_VärvMuutusSündmus);
            // 
            // VärvSugupoolteJärgiValik
            // 
            this.VärvSugupoolteJärgiValik.AutoSize = true;
            this.VärvSugupoolteJärgiValik.Location = new System.Drawing.Point(15, 70);
            this.VärvSugupoolteJärgiValik.Name = "VärvSugupoolteJärgiValik";
            this.VärvSugupoolteJärgiValik.Size = new System.Drawing.Size(122, 21);
            this.VärvSugupoolteJärgiValik.TabIndex = 3;
            this.VärvSugupoolteJärgiValik.TabStop = true;
            this.VärvSugupoolteJärgiValik.Text = "Color by gender";
            this.VärvSugupoolteJärgiValik.UseVisualStyleBackColor = true;
            this.VärvSugupoolteJärgiValik.CheckedChanged += new System.EventHandler(this.Valik_Muutus);
            // 
            // ÜksikTaustNupp
            // 
            this.ÜksikTaustNupp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ÜksikTaustNupp.Location = new System.Drawing.Point(225, 42);
            this.ÜksikTaustNupp.Name = "ÜksikTaustNupp";
            this.ÜksikTaustNupp.Size = new System.Drawing.Size(100, 26);
            this.ÜksikTaustNupp.TabIndex = 2;
            this.ÜksikTaustNupp.Text = "Color";
            this.ÜksikTaustNupp.UseVisualStyleBackColor = true;
            this.ÜksikTaustNupp.Värv = System.Drawing.Color.Black;
            this.ÜksikTaustNupp.VärvMuutusSündmus += new Sugupuu.juhtija.VärvMuutus(this.VärvNupp_VärvMuutusSündmus);
            // 
            // KindelTaustaVärvValik
            // 
            this.KindelTaustaVärvValik.AutoSize = true;
            this.KindelTaustaVärvValik.Location = new System.Drawing.Point(15, 45);
            this.KindelTaustaVärvValik.Name = "KindelTaustaVärvValik";
            this.KindelTaustaVärvValik.Size = new System.Drawing.Size(190, 21);
            this.KindelTaustaVärvValik.TabIndex = 1;
            this.KindelTaustaVärvValik.TabStop = true;
            this.KindelTaustaVärvValik.Text = "One solid background color";
            this.KindelTaustaVärvValik.UseVisualStyleBackColor = true;
            this.KindelTaustaVärvValik.CheckedChanged += new System.EventHandler(this.Valik_Muutus);
            // 
            // TaustaVärvPuudubValik
            // 
            this.TaustaVärvPuudubValik.AutoSize = true;
            this.TaustaVärvPuudubValik.Location = new System.Drawing.Point(15, 20);
            this.TaustaVärvPuudubValik.Name = "TaustaVärvPuudubValik";
            this.TaustaVärvPuudubValik.Size = new System.Drawing.Size(152, 21);
            this.TaustaVärvPuudubValik.TabIndex = 0;
            this.TaustaVärvPuudubValik.TabStop = true;
            this.TaustaVärvPuudubValik.Text = "No background color";
            this.TaustaVärvPuudubValik.UseVisualStyleBackColor = true;
            this.TaustaVärvPuudubValik.CheckedChanged += new System.EventHandler(this.Valik_Muutus);
            // 
            // EelvaadeGrupp
            // 
            this.EelvaadeGrupp.Controls.Add(this.Eelvaade);
            this.EelvaadeGrupp.Location = new System.Drawing.Point(364, 12);
            this.EelvaadeGrupp.Name = "EelvaadeGrupp";
            this.EelvaadeGrupp.Size = new System.Drawing.Size(484, 534);
            this.EelvaadeGrupp.TabIndex = 5;
            this.EelvaadeGrupp.TabStop = false;
            this.EelvaadeGrupp.Text = "Preview";
            // 
            // Eelvaade
            // 
            this.Eelvaade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Eelvaade.Name = "Eelvaade";
            this.Eelvaade.TabIndex = 0;
            // 
            // OKNupp
            // 
            this.OKNupp.Location = new System.Drawing.Point(692, 556);
            this.OKNupp.Name = "OKNupp";
            this.OKNupp.Size = new System.Drawing.Size(75, 26);
            this.OKNupp.TabIndex = 6;
            this.OKNupp.Text = "OK";
            this.OKNupp.UseVisualStyleBackColor = true;
            this.OKNupp.Click += new System.EventHandler(this.OKNupp_Click);
            // 
            // LoobuNupp
            // 
            this.LoobuNupp.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.LoobuNupp.Location = new System.Drawing.Point(773, 556);
            this.LoobuNupp.Name = "LoobuNupp";
            this.LoobuNupp.Size = new System.Drawing.Size(75, 26);
            this.LoobuNupp.TabIndex = 7;
            this.LoobuNupp.Text = "Cancel";
            this.LoobuNupp.UseVisualStyleBackColor = true;
            // 
            // JooniseStiilidDlg
            // 
            this.AcceptButton = this.OKNupp;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.LoobuNupp;
            this.ClientSize = new System.Drawing.Size(860, 594);
            this.Controls.Add(this.LoobuNupp);
            this.Controls.Add(this.OKNupp);
            this.Controls.Add(this.EelvaadeGrupp);
            this.Controls.Add(this.TaustaVärvGrupp);
            this.Controls.Add(this.JooniseVärvGrupp);
            this.Controls.Add(this.RaamÜmberGrupp);
            this.Controls.Add(this.KastiRaamGrupp);
            this.Controls.Add(this.KujundusGrupp);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "JooniseStiilidDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Diagram styles";
            this.Shown += new System.EventHandler(this.Valik_Muutus);
            this.KujundusGrupp.ResumeLayout(false);
            this.KujundusGrupp.PerformLayout();
            this.KastiRaamGrupp.ResumeLayout(false);
            this.KastiRaamGrupp.PerformLayout();
            this.RaamÜmberGrupp.ResumeLayout(false);
            this.RaamÜmberGrupp.PerformLayout();
            this.JooniseVärvGrupp.ResumeLayout(false);
            this.TaustaVärvGrupp.ResumeLayout(false);
            this.TaustaVärvGrupp.PerformLayout();
            this.EelvaadeGrupp.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox KujundusGrupp;
        private System.Windows.Forms.RadioButton TavalineKujundusValik;
        private System.Windows.Forms.RadioButton StiilneKujundusValik;
        private System.Windows.Forms.GroupBox KastiRaamGrupp;
        private Sugupuu.juhtija.GraafKaartLiitboks GraafilineRaamLiitboks;
        private System.Windows.Forms.CheckBox GraafilineRaamRuut;
        private System.Windows.Forms.GroupBox RaamÜmberGrupp;
        private Sugupuu.juhtija.GraafRaamLiitboks RaamÜmberJooniseLiitboks;
        private System.Windows.Forms.CheckBox RaamÜmberJooniseRuut;
        private System.Windows.Forms.GroupBox JooniseVärvGrupp;
        private Sugupuu.juhtija.VärvNupp JooniseVärvNupp;
        private System.Windows.Forms.GroupBox TaustaVärvGrupp;
        private Sugupuu.juhtija.VärvNupp TeadmataVärvNupp;
        private Sugupuu.juhtija.VärvNupp NaisedVärvNupp;
        private Sugupuu.juhtija.VärvNupp MehedVärvNupp;
        private System.Windows.Forms.RadioButton VärvSugupoolteJärgiValik;
        private Sugupuu.juhtija.VärvNupp ÜksikTaustNupp;
        private System.Windows.Forms.RadioButton KindelTaustaVärvValik;
        private System.Windows.Forms.RadioButton TaustaVärvPuudubValik;
        private System.Windows.Forms.GroupBox EelvaadeGrupp;
        private Sugupuu.dialoog.StiilidÜmbris Eelvaade;
        private System.Windows.Forms.Button OKNupp;
        private System.Windows.Forms.Button LoobuNupp;
    }
}
