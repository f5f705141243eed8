namespace Sugupuu
{
    namespace dialoog
    {
        partial class IsikudDlg
        {
            /// <summary>
            /// Required designer variable.
            /// </summary>
            private System.ComponentModel.IContainer components = null;

            /// <summary>
            /// Clean up any resources being used.
            /// </summary>
            /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            #region Windows Form Designer generated code

            /// <summary>
            /// Required method for Designer support - do not modify
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent()
            {
                this.TabelKüljendusPaneel = new System.Windows.Forms.TableLayoutPanel();
                this.KiirotsingGrupp = new System.Windows.Forms.GroupBox();
                this.NimedKüljendusTabel = new System.Windows.Forms.TableLayoutPanel();
                this.label1 = new System.Windows.Forms.Label();
                this.label2 = new System.Windows.Forms.Label();
                this.EesnimiBoks = new System.Windows.Forms.TextBox();
                this.PerekonnanimiBoks = new System.Windows.Forms.TextBox();
                this.InimesedGrupp = new System.Windows.Forms.GroupBox();
                this.OtsiKüljendusPaneel = new System.Windows.Forms.TableLayoutPanel();
                this.OtsiNupp = new System.Windows.Forms.Button();
                this.InimesedLiitBoks = new System.Windows.Forms.ComboBox();
                this.FilterLillKüljendus = new System.Windows.Forms.FlowLayoutPanel();
                this.MehedRuut = new System.Windows.Forms.CheckBox();
                this.NaisedRuut = new System.Windows.Forms.CheckBox();
                this.TeadmataRuut = new System.Windows.Forms.CheckBox();
                this.NupudLillKüljendus = new System.Windows.Forms.FlowLayoutPanel();
                this.ValiNupp = new System.Windows.Forms.Button();
                this.SulgeNupp = new System.Windows.Forms.Button();
                this.InfoPealdis = new System.Windows.Forms.Label();
                this.InimesedLoend = new System.Windows.Forms.ListView();
                this.FotoVeerg = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
                this.IDVeerg = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
                this.EesnimiVeerg = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
                this.PerekonnanimiVeerg = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
                this.SündVeerg = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
                this.SurmVeerg = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
                this.SugulusVeerg = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
                this.MuudetudVeerg = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
                this.TabelKüljendusPaneel.SuspendLayout();
                this.KiirotsingGrupp.SuspendLayout();
                this.NimedKüljendusTabel.SuspendLayout();
                this.InimesedGrupp.SuspendLayout();
                this.OtsiKüljendusPaneel.SuspendLayout();
                this.FilterLillKüljendus.SuspendLayout();
                this.NupudLillKüljendus.SuspendLayout();
                this.SuspendLayout();
                // 
                // TabelKüljendusPaneel
                // 
                this.TabelKüljendusPaneel.ColumnCount = 2;
                this.TabelKüljendusPaneel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
                this.TabelKüljendusPaneel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
                this.TabelKüljendusPaneel.Controls.Add(this.KiirotsingGrupp, 0, 0);
                this.TabelKüljendusPaneel.Controls.Add(this.InimesedGrupp, 1, 0);
                this.TabelKüljendusPaneel.Controls.Add(this.NupudLillKüljendus, 1, 3);
                this.TabelKüljendusPaneel.Controls.Add(this.InfoPealdis, 0, 2);
                this.TabelKüljendusPaneel.Controls.Add(this.InimesedLoend, 0, 1);
                this.TabelKüljendusPaneel.Dock = System.Windows.Forms.DockStyle.Fill;
                this.TabelKüljendusPaneel.Location = new System.Drawing.Point(0, 0);
                this.TabelKüljendusPaneel.Name = "TabelKüljendusPaneel";
                this.TabelKüljendusPaneel.Padding = new System.Windows.Forms.Padding(6);
                this.TabelKüljendusPaneel.RowCount = 4;
                this.TabelKüljendusPaneel.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.TabelKüljendusPaneel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
                this.TabelKüljendusPaneel.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.TabelKüljendusPaneel.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.TabelKüljendusPaneel.Size = new System.Drawing.Size(644, 501);
                this.TabelKüljendusPaneel.TabIndex = 0;
                // 
                // KiirotsingGrupp
                // 
                this.KiirotsingGrupp.Controls.Add(this.NimedKüljendusTabel);
                this.KiirotsingGrupp.Dock = System.Windows.Forms.DockStyle.Top;
                this.KiirotsingGrupp.Location = new System.Drawing.Point(9, 9);
                this.KiirotsingGrupp.Name = "KiirotsingGrupp";
                this.KiirotsingGrupp.Size = new System.Drawing.Size(310, 90);
                this.KiirotsingGrupp.TabIndex = 0;
                this.KiirotsingGrupp.TabStop = false;
                this.KiirotsingGrupp.Text = "Quick search";
                // 
                // NimedKüljendusTabel
                // 
                this.NimedKüljendusTabel.ColumnCount = 2;
                this.NimedKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
                this.NimedKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
                this.NimedKüljendusTabel.Controls.Add(this.label1, 0, 0);
                this.NimedKüljendusTabel.Controls.Add(this.label2, 0, 1);
                this.NimedKüljendusTabel.Controls.Add(this.EesnimiBoks, 1, 0);
                this.NimedKüljendusTabel.Controls.Add(this.PerekonnanimiBoks, 1, 1);
                this.NimedKüljendusTabel.Dock = System.Windows.Forms.DockStyle.Fill;
                this.NimedKüljendusTabel.Location = new System.Drawing.Point(3, 21);
                this.NimedKüljendusTabel.Name = "NimedKüljendusTabel";
                this.NimedKüljendusTabel.RowCount = 2;
                this.NimedKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
                this.NimedKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
                this.NimedKüljendusTabel.Size = new System.Drawing.Size(304, 66);
                this.NimedKüljendusTabel.TabIndex = 0;
                // 
                // label1
                // 
                this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
                this.label1.AutoSize = true;
                this.label1.Location = new System.Drawing.Point(3, 8);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(71, 17);
                this.label1.TabIndex = 0;
                this.label1.Text = "First name:";
                // 
                // label2
                // 
                this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
                this.label2.AutoSize = true;
                this.label2.Location = new System.Drawing.Point(3, 41);
                this.label2.Name = "label2";
                this.label2.Size = new System.Drawing.Size(70, 17);
                this.label2.TabIndex = 1;
                this.label2.Text = "Last name:";
                // 
                // EesnimiBoks
                // 
                this.EesnimiBoks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
                this.EesnimiBoks.Location = new System.Drawing.Point(80, 4);
                this.EesnimiBoks.Name = "EesnimiBoks";
                this.EesnimiBoks.Size = new System.Drawing.Size(221, 25);
                this.EesnimiBoks.TabIndex = 2;
                this.EesnimiBoks.TextChanged += new System.EventHandler(this.EesnimiBoks_TextChanged);
                // 
                // PerekonnanimiBoks
                // 
                this.PerekonnanimiBoks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
                this.PerekonnanimiBoks.Location = new System.Drawing.Point(80, 37);
                this.PerekonnanimiBoks.Name = "PerekonnanimiBoks";
                this.PerekonnanimiBoks.Size = new System.Drawing.Size(221, 25);
                this.PerekonnanimiBoks.TabIndex = 3;
                this.PerekonnanimiBoks.TextChanged += new System.EventHandler(this.PerekonnanimiBoks_TextChanged);
                // 
                // InimesedGrupp
                // 
                this.InimesedGrupp.Controls.Add(this.OtsiKüljendusPaneel);
                this.InimesedGrupp.Dock = System.Windows.Forms.DockStyle.Top;
                this.InimesedGrupp.Location = new System.Drawing.Point(325, 9);
                this.InimesedGrupp.Name = "InimesedGrupp";
                this.InimesedGrupp.Size = new System.Drawing.Size(310, 90);
                this.InimesedGrupp.TabIndex = 1;
                this.InimesedGrupp.TabStop = false;
                // 
                // OtsiKüljendusPaneel
                // 
                this.OtsiKüljendusPaneel.ColumnCount = 2;
                this.OtsiKüljendusPaneel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
                this.OtsiKüljendusPaneel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
                this.OtsiKüljendusPaneel.Controls.Add(this.OtsiNupp, 1, 1);
                this.OtsiKüljendusPaneel.Controls.Add(this.InimesedLiitBoks, 0, 1);
                this.OtsiKüljendusPaneel.Controls.Add(this.FilterLillKüljendus, 0, 0);
                this.OtsiKüljendusPaneel.Dock = System.Windows.Forms.DockStyle.Fill;
                this.OtsiKüljendusPaneel.Location = new System.Drawing.Point(3, 21);
                this.OtsiKüljendusPaneel.Name = "OtsiKüljendusPaneel";
                this.OtsiKüljendusPaneel.RowCount = 2;
                this.OtsiKüljendusPaneel.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.OtsiKüljendusPaneel.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.OtsiKüljendusPaneel.Size = new System.Drawing.Size(304, 66);
                this.OtsiKüljendusPaneel.TabIndex = 0;
                // 
                // OtsiNupp
                // 
                this.OtsiNupp.Anchor = System.Windows.Forms.AnchorStyles.Left;
                this.OtsiNupp.Location = new System.Drawing.Point(226, 36);
                this.OtsiNupp.Name = "OtsiNupp";
                this.OtsiNupp.Size = new System.Drawing.Size(75, 26);
                this.OtsiNupp.TabIndex = 0;
                this.OtsiNupp.Text = "Search";
                this.OtsiNupp.UseVisualStyleBackColor = true;
                this.OtsiNupp.Click += new System.EventHandler(this.OtsiNupp_Click);
                // 
                // InimesedLiitBoks
                // 
                this.InimesedLiitBoks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
                this.InimesedLiitBoks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.InimesedLiitBoks.FormattingEnabled = true;
                this.InimesedLiitBoks.Location = new System.Drawing.Point(3, 39);
                this.InimesedLiitBoks.Name = "InimesedLiitBoks";
                this.InimesedLiitBoks.Size = new System.Drawing.Size(217, 25);
                this.InimesedLiitBoks.TabIndex = 1;
                this.InimesedLiitBoks.SelectedIndexChanged += new System.EventHandler(this.InimesedLiitBoks_SelectedIndexChanged);
                // 
                // FilterLillKüljendus
                // 
                this.FilterLillKüljendus.AutoSize = true;
                this.FilterLillKüljendus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                this.OtsiKüljendusPaneel.SetColumnSpan(this.FilterLillKüljendus, 2);
                this.FilterLillKüljendus.Controls.Add(this.MehedRuut);
                this.FilterLillKüljendus.Controls.Add(this.NaisedRuut);
                this.FilterLillKüljendus.Controls.Add(this.TeadmataRuut);
                this.FilterLillKüljendus.Location = new System.Drawing.Point(3, 3);
                this.FilterLillKüljendus.Name = "FilterLillKüljendus";
                this.FilterLillKüljendus.Size = new System.Drawing.Size(222, 27);
                this.FilterLillKüljendus.TabIndex = 2;
                this.FilterLillKüljendus.WrapContents = false;
                // 
                // MehedRuut
                // 
                this.MehedRuut.AutoSize = true;
                this.MehedRuut.Checked = true;
                this.MehedRuut.CheckState = System.Windows.Forms.CheckState.Checked;
                this.MehedRuut.Location = new System.Drawing.Point(3, 3);
                this.MehedRuut.Name = "MehedRuut";
                this.MehedRuut.Size = new System.Drawing.Size(56, 21);
                this.MehedRuut.TabIndex = 0;
                this.MehedRuut.Text = "Male";
                this.MehedRuut.UseVisualStyleBackColor = true;
                this.MehedRuut.CheckedChanged += new System.EventHandler(this.MehedRuut_CheckedChanged);
                // 
                // NaisedRuut
                // 
                this.NaisedRuut.AutoSize = true;
                this.NaisedRuut.Checked = true;
                this.NaisedRuut.CheckState = System.Windows.Forms.CheckState.Checked;
                this.NaisedRuut.Location = new System.Drawing.Point(65, 3);
                this.NaisedRuut.Name = "NaisedRuut";
                this.NaisedRuut.Size = new System.Drawing.Size(68, 21);
                this.NaisedRuut.TabIndex = 1;
                this.NaisedRuut.Text = "Female";
                this.NaisedRuut.UseVisualStyleBackColor = true;
                this.NaisedRuut.CheckedChanged += new System.EventHandler(this.NaisedRuut_CheckedChanged);
                // 
                // TeadmataRuut
                // 
                this.TeadmataRuut.AutoSize = true;
                this.TeadmataRuut.Checked = true;
                this.TeadmataRuut.CheckState = System.Windows.Forms.CheckState.Checked;
                this.TeadmataRuut.Location = new System.Drawing.Point(139, 3);
                this.TeadmataRuut.Name = "TeadmataRuut";
                this.TeadmataRuut.Size = new System.Drawing.Size(80, 21);
                this.TeadmataRuut.TabIndex = 2;
                this.TeadmataRuut.Text = "Unknown";
                this.TeadmataRuut.UseVisualStyleBackColor = true;
                this.TeadmataRuut.CheckedChanged += new System.EventHandler(this.TeadmataRuut_CheckedChanged);
                // 
                // NupudLillKüljendus
                // 
                this.NupudLillKüljendus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.NupudLillKüljendus.AutoSize = true;
                this.NupudLillKüljendus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                this.NupudLillKüljendus.Controls.Add(this.ValiNupp);
                this.NupudLillKüljendus.Controls.Add(this.SulgeNupp);
                this.NupudLillKüljendus.Location = new System.Drawing.Point(473, 460);
                this.NupudLillKüljendus.Name = "NupudLillKüljendus";
                this.NupudLillKüljendus.Size = new System.Drawing.Size(162, 32);
                this.NupudLillKüljendus.TabIndex = 2;
                // 
                // ValiNupp
                // 
                this.ValiNupp.Location = new System.Drawing.Point(3, 3);
                this.ValiNupp.Name = "ValiNupp";
                this.ValiNupp.Size = new System.Drawing.Size(75, 26);
                this.ValiNupp.TabIndex = 0;
                this.ValiNupp.Text = "Select";
                this.ValiNupp.UseVisualStyleBackColor = true;
                this.ValiNupp.Click += new System.EventHandler(this.ValiNupp_Click);
                // 
                // SulgeNupp
                // 
                this.SulgeNupp.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.SulgeNupp.Location = new System.Drawing.Point(84, 3);
                this.SulgeNupp.Name = "SulgeNupp";
                this.SulgeNupp.Size = new System.Drawing.Size(75, 26);
                this.SulgeNupp.TabIndex = 1;
                this.SulgeNupp.Text = "Close";
                this.SulgeNupp.UseVisualStyleBackColor = true;
                // 
                // InfoPealdis
                // 
                this.InfoPealdis.AutoSize = true;
                this.InfoPealdis.Location = new System.Drawing.Point(9, 434);
                this.InfoPealdis.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
                this.InfoPealdis.Name = "InfoPealdis";
                this.InfoPealdis.Size = new System.Drawing.Size(30, 17);
                this.InfoPealdis.TabIndex = 3;
                this.InfoPealdis.Text = "Info";
                // 
                // InimesedLoend
                // 
                this.InimesedLoend.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.FotoVeerg,
            this.IDVeerg,
            this.EesnimiVeerg,
            this.PerekonnanimiVeerg,
            this.SündVeerg,
            this.SurmVeerg,
            this.SugulusVeerg,
            this.MuudetudVeerg});
                this.TabelKüljendusPaneel.SetColumnSpan(this.InimesedLoend, 2);
                this.InimesedLoend.Dock = System.Windows.Forms.DockStyle.Fill;
                this.InimesedLoend.FullRowSelect = true;
                this.InimesedLoend.GridLines = true;
                this.InimesedLoend.HideSelection = false;
                this.InimesedLoend.Location = new System.Drawing.Point(9, 105);
                this.InimesedLoend.MultiSelect = false;
                this.InimesedLoend.Name = "InimesedLoend";
                this.InimesedLoend.Size = new System.Drawing.Size(626, 320);
                this.InimesedLoend.TabIndex = 4;
                this.InimesedLoend.UseCompatibleStateImageBehavior = false;
                this.InimesedLoend.View = System.Windows.Forms.View.Details;
                this.InimesedLoend.SelectedIndexChanged += new System.EventHandler(this.InimesedLoend_SelectedIndexChanged);
                // 
                // FotoVeerg
                // 
                this.FotoVeerg.Text = "";
                this.FotoVeerg.Width = 40;
                // 
                // IDVeerg
                // 
                this.IDVeerg.Text = "ID";
                this.IDVeerg.Width = 50;
                // 
                // EesnimiVeerg
                // 
                this.EesnimiVeerg.Text = "First name";
                this.EesnimiVeerg.Width = 120;
                // 
                // PerekonnanimiVeerg
                // 
                this.PerekonnanimiVeerg.Text = "Last name";
                this.PerekonnanimiVeerg.Width = 120;
                // 
                // SündVeerg
                // 
                this.SündVeerg.Text = "Date of birth";
                this.SündVeerg.Width = 100;
                // 
                // SurmVeerg
                // 
                this.SurmVeerg.Text = "Date of death";
                this.SurmVeerg.Width = 100;
                // 
                // SugulusVeerg
                // 
                this.SugulusVeerg.Text = "Relationship";
                this.SugulusVeerg.Width = 40;
                // 
                // MuudetudVeerg
                // 
                this.MuudetudVeerg.Text = "Last modified";
                this.MuudetudVeerg.Width = 120;
                // 
                // IsikudDlg
                // 
                this.AcceptButton = this.ValiNupp;
                this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.CancelButton = this.SulgeNupp;
                this.ClientSize = new System.Drawing.Size(644, 501);
                this.Controls.Add(this.TabelKüljendusPaneel);
                this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
                this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.MinimumSize = new System.Drawing.Size(660, 540);
                this.Name = "IsikudDlg";
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Text = "Persons";
                this.TabelKüljendusPaneel.ResumeLayout(false);
                this.TabelKüljendusPaneel.PerformLayout();
                this.KiirotsingGrupp.ResumeLayout(false);
                this.NimedKüljendusTabel.ResumeLayout(false);
                this.NimedKüljendusTabel.PerformLayout();
                this.InimesedGrupp.ResumeLayout(false);
                this.OtsiKüljendusPaneel.ResumeLayout(false);
                this.OtsiKüljendusPaneel.PerformLayout();
                this.FilterLillKüljendus.ResumeLayout(false);
                this.FilterLillKüljendus.PerformLayout();
                this.NupudLillKüljendus.ResumeLayout(false);
                this.ResumeLayout(false);

            }

            #endregion

            private System.Windows.Forms.TableLayoutPanel TabelKüljendusPaneel;
            private System.Windows.Forms.GroupBox KiirotsingGrupp;
            private System.Windows.Forms.GroupBox InimesedGrupp;
            private System.Windows.Forms.FlowLayoutPanel NupudLillKüljendus;
            private System.Windows.Forms.Button ValiNupp;
            private System.Windows.Forms.Button SulgeNupp;
            private System.Windows.Forms.TableLayoutPanel NimedKüljendusTabel;
            private System.Windows.Forms.Label label1;
            private System.Windows.Forms.Label label2;
            private System.Windows.Forms.TextBox EesnimiBoks;
            private System.Windows.Forms.TextBox PerekonnanimiBoks;
            private System.Windows.Forms.TableLayoutPanel OtsiKüljendusPaneel;
            private System.Windows.Forms.Button OtsiNupp;
            private System.Windows.Forms.ComboBox InimesedLiitBoks;
            private System.Windows.Forms.FlowLayoutPanel FilterLillKüljendus;
            private System.Windows.Forms.CheckBox MehedRuut;
            private System.Windows.Forms.CheckBox NaisedRuut;
            private System.Windows.Forms.CheckBox TeadmataRuut;
            private System.Windows.Forms.Label InfoPealdis;
            private System.Windows.Forms.ListView InimesedLoend;
            private System.Windows.Forms.ColumnHeader FotoVeerg;
            private System.Windows.Forms.ColumnHeader IDVeerg;
            private System.Windows.Forms.ColumnHeader EesnimiVeerg;
            private System.Windows.Forms.ColumnHeader PerekonnanimiVeerg;
            private System.Windows.Forms.ColumnHeader SündVeerg;
            private System.Windows.Forms.ColumnHeader SurmVeerg;
            private System.Windows.Forms.ColumnHeader SugulusVeerg;
            private System.Windows.Forms.ColumnHeader MuudetudVeerg;
        }
    }
}
