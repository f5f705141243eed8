namespace Sugupuu.dialoog
{
    partial class HaldaVanemaidDlg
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
            this.PeaKüljendusTabel = new System.Windows.Forms.TableLayoutPanel();
            this.ValmisNupp = new System.Windows.Forms.Button();
            this.NupudKüljendusTabel = new System.Windows.Forms.TableLayoutPanel();
            this.LillNupud1Tabel = new System.Windows.Forms.FlowLayoutPanel();
            this.LisaVanemadNupp = new System.Windows.Forms.Button();
            this.LiidaVanemadNupp = new System.Windows.Forms.Button();
            this.AsendaVanemadNupp = new System.Windows.Forms.Button();
            this.EemaldaVanematestNupp = new System.Windows.Forms.Button();
            this.Lill2KüljendusTabel = new System.Windows.Forms.FlowLayoutPanel();
            this.AllaNupp = new Sugupuu.juhtija.PiltNupp();
            this.ÜlesNupp = new Sugupuu.juhtija.PiltNupp();
            this.VanemadGrupp = new System.Windows.Forms.GroupBox();
            this.VanemadKüljendusTabel = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.IsaNimiBoks = new Sugupuu.juhtija.VärvilineBoks();
            this.EmaNimiBoks = new Sugupuu.juhtija.VärvilineBoks();
            this.KuupäevBoks = new Sugupuu.juhtija.VärvilineBoks();
            this.SugulussidemedLiitBoks = new System.Windows.Forms.ComboBox();
            this.VanemadLoend = new System.Windows.Forms.ListView();
            this.NrVeerg = new System.Windows.Forms.ColumnHeader();
            this.VanemadVeerg = new System.Windows.Forms.ColumnHeader();
            this.SugulussidemedVeerg = new System.Windows.Forms.ColumnHeader();
            this.PeaKüljendusTabel.SuspendLayout();
            this.NupudKüljendusTabel.SuspendLayout();
            this.LillNupud1Tabel.SuspendLayout();
            this.Lill2KüljendusTabel.SuspendLayout();
            this.VanemadGrupp.SuspendLayout();
            this.VanemadKüljendusTabel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PeaKüljendusTabel
            // 
            this.PeaKüljendusTabel.ColumnCount = 1;
            this.PeaKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.PeaKüljendusTabel.Controls.Add(this.ValmisNupp, 0, 3);
            this.PeaKüljendusTabel.Controls.Add(this.NupudKüljendusTabel, 0, 2);
            this.PeaKüljendusTabel.Controls.Add(this.VanemadGrupp, 0, 1);
            this.PeaKüljendusTabel.Controls.Add(this.VanemadLoend, 0, 0);
            this.PeaKüljendusTabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PeaKüljendusTabel.Location = new System.Drawing.Point(0, 0);
            this.PeaKüljendusTabel.Name = "PeaKüljendusTabel";
            this.PeaKüljendusTabel.RowCount = 4;
            this.PeaKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.PeaKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.PeaKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.PeaKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.PeaKüljendusTabel.Size = new System.Drawing.Size(550, 461);
            this.PeaKüljendusTabel.TabIndex = 0;
            // 
            // ValmisNupp
            // 
            this.ValmisNupp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ValmisNupp.Location = new System.Drawing.Point(225, 432);
            this.ValmisNupp.Name = "ValmisNupp";
            this.ValmisNupp.Size = new System.Drawing.Size(100, 26);
            this.ValmisNupp.TabIndex = 0;
            this.ValmisNupp.Text = "Done";
            this.ValmisNupp.UseVisualStyleBackColor = true;
            this.ValmisNupp.Click += new System.EventHandler(this.ValmisNupp_Click);
            // 
            // NupudKüljendusTabel
            // 
            this.NupudKüljendusTabel.ColumnCount = 2;
            this.NupudKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.NupudKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.NupudKüljendusTabel.Controls.Add(this.LillNupud1Tabel, 0, 0);
            this.NupudKüljendusTabel.Controls.Add(this.Lill2KüljendusTabel, 1, 0);
            this.NupudKüljendusTabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NupudKüljendusTabel.Location = new System.Drawing.Point(3, 374);
            this.NupudKüljendusTabel.Name = "NupudKüljendusTabel";
            this.NupudKüljendusTabel.RowCount = 1;
            this.NupudKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.NupudKüljendusTabel.Size = new System.Drawing.Size(544, 52);
            this.NupudKüljendusTabel.TabIndex = 1;
            // 
            // LillNupud1Tabel
            // 
            this.LillNupud1Tabel.AutoSize = true;
            this.LillNupud1Tabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LillNupud1Tabel.Controls.Add(this.LisaVanemadNupp);
            this.LillNupud1Tabel.Controls.Add(this.LiidaVanemadNupp);
            this.LillNupud1Tabel.Controls.Add(this.AsendaVanemadNupp);
            this.LillNupud1Tabel.Controls.Add(this.EemaldaVanematestNupp);
            this.LillNupud1Tabel.Location = new System.Drawing.Point(3, 3);
            this.LillNupud1Tabel.Name = "LillNupud1Tabel";
            this.LillNupud1Tabel.Size = new System.Drawing.Size(424, 48);
            this.LillNupud1Tabel.TabIndex = 0;
            this.LillNupud1Tabel.WrapContents = false;
            // 
            // LisaVanemadNupp
            // 
            this.LisaVanemadNupp.Location = new System.Drawing.Point(3, 3);
            this.LisaVanemadNupp.Name = "LisaVanemadNupp";
            this.LisaVanemadNupp.Size = new System.Drawing.Size(100, 42);
            this.LisaVanemadNupp.TabIndex = 0;
            this.LisaVanemadNupp.Text = "Add parents...";
            this.LisaVanemadNupp.UseVisualStyleBackColor = true;
            this.LisaVanemadNupp.Click += new System.EventHandler(this.LisaVanemadNupp_Click);
            // 
            // LiidaVanemadNupp
            // 
            this.LiidaVanemadNupp.Location = new System.Drawing.Point(109, 3);
            this.LiidaVanemadNupp.Name = "LiidaVanemadNupp";
            this.LiidaVanemadNupp.Size = new System.Drawing.Size(100, 42);
            this.LiidaVanemadNupp.TabIndex = 1;
            this.LiidaVanemadNupp.Text = "Merge parents...";
            this.LiidaVanemadNupp.UseVisualStyleBackColor = true;
            this.LiidaVanemadNupp.Click += new System.EventHandler(this.LiidaVanemadNupp_Click);
            // 
            // AsendaVanemadNupp
            // 
            this.AsendaVanemadNupp.Location = new System.Drawing.Point(215, 3);
            this.AsendaVanemadNupp.Name = "AsendaVanemadNupp";
            this.AsendaVanemadNupp.Size = new System.Drawing.Size(100, 42);
            this.AsendaVanemadNupp.TabIndex = 2;
            this.AsendaVanemadNupp.Text = "Replace parents...";
            this.AsendaVanemadNupp.UseVisualStyleBackColor = true;
            this.AsendaVanemadNupp.Click += new System.EventHandler(this.AsendaVanemadNupp_Click);
            // 
            // EemaldaVanematestNupp
            // 
            this.EemaldaVanematestNupp.Location = new System.Drawing.Point(321, 3);
            this.EemaldaVanematestNupp.Name = "EemaldaVanematestNupp";
            this.EemaldaVanematestNupp.Size = new System.Drawing.Size(100, 42);
            this.EemaldaVanematestNupp.TabIndex = 3;
            this.EemaldaVanematestNupp.Text = "Remove parents";
            this.EemaldaVanematestNupp.UseVisualStyleBackColor = true;
            this.EemaldaVanematestNupp.Click += new System.EventHandler(this.EemaldaVanematestNupp_Click);
            // 
            // Lill2KüljendusTabel
            // 
            this.Lill2KüljendusTabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Lill2KüljendusTabel.AutoSize = true;
            this.Lill2KüljendusTabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Lill2KüljendusTabel.Controls.Add(this.AllaNupp);
            this.Lill2KüljendusTabel.Controls.Add(this.ÜlesNupp);
            this.Lill2KüljendusTabel.Location = new System.Drawing.Point(473, 3);
            this.Lill2KüljendusTabel.Name = "Lill2KüljendusTabel";
            this.Lill2KüljendusTabel.Size = new System.Drawing.Size(68, 34);
            this.Lill2KüljendusTabel.TabIndex = 1;
            this.Lill2KüljendusTabel.WrapContents = false;
            // 
            // AllaNupp
            // 
            this.AllaNupp.Kujutis = global::Sugupuu.Properties.Resources.suundalla;
            this.AllaNupp.Location = new System.Drawing.Point(3, 3);
            this.AllaNupp.Name = "AllaNupp";
            this.AllaNupp.Size = new System.Drawing.Size(28, 28);
            this.AllaNupp.TabIndex = 0;
            this.AllaNupp.Text = "piltNupp1";
            this.AllaNupp.Click += new System.EventHandler(this.AllaNupp_Click);
            // 
            // ÜlesNupp
            // 
            this.ÜlesNupp.Kujutis = global::Sugupuu.Properties.Resources.suundules;
            this.ÜlesNupp.Location = new System.Drawing.Point(37, 3);
            this.ÜlesNupp.Name = "ÜlesNupp";
            this.ÜlesNupp.Size = new System.Drawing.Size(28, 28);
            this.ÜlesNupp.TabIndex = 1;
            this.ÜlesNupp.Text = "piltNupp2";
            this.ÜlesNupp.Click += new System.EventHandler(this.ÜlesNupp_Click);
            // 
            // VanemadGrupp
            // 
            this.VanemadGrupp.AutoSize = true;
            this.VanemadGrupp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VanemadGrupp.Controls.Add(this.VanemadKüljendusTabel);
            this.VanemadGrupp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VanemadGrupp.Location = new System.Drawing.Point(3, 220);
            this.VanemadGrupp.Name = "VanemadGrupp";
            this.VanemadGrupp.Size = new System.Drawing.Size(544, 148);
            this.VanemadGrupp.TabIndex = 2;
            this.VanemadGrupp.TabStop = false;
            this.VanemadGrupp.Text = "Vanemad";
            // 
            // VanemadKüljendusTabel
            // 
            this.VanemadKüljendusTabel.AutoSize = true;
            this.VanemadKüljendusTabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VanemadKüljendusTabel.ColumnCount = 2;
            this.VanemadKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.VanemadKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.VanemadKüljendusTabel.Controls.Add(this.label1, 0, 0);
            this.VanemadKüljendusTabel.Controls.Add(this.label2, 0, 1);
            this.VanemadKüljendusTabel.Controls.Add(this.label3, 0, 2);
            this.VanemadKüljendusTabel.Controls.Add(this.label4, 0, 3);
            this.VanemadKüljendusTabel.Controls.Add(this.IsaNimiBoks, 1, 0);
            this.VanemadKüljendusTabel.Controls.Add(this.EmaNimiBoks, 1, 1);
            this.VanemadKüljendusTabel.Controls.Add(this.KuupäevBoks, 1, 2);
            this.VanemadKüljendusTabel.Controls.Add(this.SugulussidemedLiitBoks, 1, 3);
            this.VanemadKüljendusTabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VanemadKüljendusTabel.Location = new System.Drawing.Point(3, 21);
            this.VanemadKüljendusTabel.Name = "VanemadKüljendusTabel";
            this.VanemadKüljendusTabel.RowCount = 4;
            this.VanemadKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.VanemadKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.VanemadKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.VanemadKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.VanemadKüljendusTabel.Size = new System.Drawing.Size(538, 124);
            this.VanemadKüljendusTabel.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Father's name:";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Mother's name:";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Date of marriage:";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "Relationships:";
            // 
            // IsaNimiBoks
            // 
            this.IsaNimiBoks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IsaNimiBoks.Location = new System.Drawing.Point(120, 3);
            this.IsaNimiBoks.Name = "IsaNimiBoks";
            this.IsaNimiBoks.Size = new System.Drawing.Size(415, 25);
            this.IsaNimiBoks.TabIndex = 4;
            // 
            // EmaNimiBoks
            // 
            this.EmaNimiBoks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EmaNimiBoks.Location = new System.Drawing.Point(120, 34);
            this.EmaNimiBoks.Name = "EmaNimiBoks";
            this.EmaNimiBoks.Size = new System.Drawing.Size(415, 25);
            this.EmaNimiBoks.TabIndex = 5;
            // 
            // KuupäevBoks
            // 
            this.KuupäevBoks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KuupäevBoks.Location = new System.Drawing.Point(120, 65);
            this.KuupäevBoks.Name = "KuupäevBoks";
            this.KuupäevBoks.Size = new System.Drawing.Size(415, 25);
            this.KuupäevBoks.TabIndex = 6;
            // 
            // SugulussidemedLiitBoks
            // 
            this.SugulussidemedLiitBoks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SugulussidemedLiitBoks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SugulussidemedLiitBoks.FormattingEnabled = true;
            this.SugulussidemedLiitBoks.Items.AddRange(new object[] {
            "Bioloogiline",
            "Adopteeritud",
            "Kasulaps"});
            this.SugulussidemedLiitBoks.Location = new System.Drawing.Point(120, 96);
            this.SugulussidemedLiitBoks.Name = "SugulussidemedLiitBoks";
            this.SugulussidemedLiitBoks.Size = new System.Drawing.Size(415, 25);
            this.SugulussidemedLiitBoks.TabIndex = 7;
            this.SugulussidemedLiitBoks.SelectedIndexChanged += new System.EventHandler(this.SugulussidemedLiitBoks_SelectedIndexChanged);
            // 
            // VanemadLoend
            // 
            this.VanemadLoend.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.NrVeerg,
            this.VanemadVeerg,
            this.SugulussidemedVeerg});
            this.VanemadLoend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VanemadLoend.FullRowSelect = true;
            this.VanemadLoend.GridLines = true;
            this.VanemadLoend.HideSelection = false;
            this.VanemadLoend.Location = new System.Drawing.Point(3, 3);
            this.VanemadLoend.MultiSelect = false;
            this.VanemadLoend.Name = "VanemadLoend";
            this.VanemadLoend.Size = new System.Drawing.Size(544, 211);
            this.VanemadLoend.TabIndex = 3;
            this.VanemadLoend.UseCompatibleStateImageBehavior = false;
            this.VanemadLoend.View = System.Windows.Forms.View.Details;
            this.VanemadLoend.SelectedIndexChanged += new System.EventHandler(this.VanemadLoend_SelectedIndexChanged);
            // 
            // NrVeerg
            // 
            this.NrVeerg.Text = "nr";
            this.NrVeerg.Width = 40;
            // 
            // VanemadVeerg
            // 
            this.VanemadVeerg.Text = "Parents";
            this.VanemadVeerg.Width = 300;
            // 
            // SugulussidemedVeerg
            // 
            this.SugulussidemedVeerg.Text = "Relationships";
            this.SugulussidemedVeerg.Width = 160;
            // 
            // HaldaVanemaidDlg
            // 
            this.AcceptButton = this.ValmisNupp;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 461);
            this.Controls.Add(this.PeaKüljendusTabel);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(566, 500);
            this.Name = "HaldaVanemaidDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage parents";
            this.PeaKüljendusTabel.ResumeLayout(false);
            this.PeaKüljendusTabel.PerformLayout();
            this.NupudKüljendusTabel.ResumeLayout(false);
            this.NupudKüljendusTabel.PerformLayout();
            this.LillNupud1Tabel.ResumeLayout(false);
            this.Lill2KüljendusTabel.ResumeLayout(false);
            this.VanemadGrupp.ResumeLayout(false);
            this.VanemadGrupp.PerformLayout();
            this.VanemadKüljendusTabel.ResumeLayout(false);
            this.VanemadKüljendusTabel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel PeaKüljendusTabel;
        private System.Windows.Forms.Button ValmisNupp;
        private System.Windows.Forms.TableLayoutPanel NupudKüljendusTabel;
        private System.Windows.Forms.FlowLayoutPanel LillNupud1Tabel;
        private System.Windows.Forms.Button LisaVanemadNupp;
        private System.Windows.Forms.Button LiidaVanemadNupp;
        private System.Windows.Forms.Button AsendaVanemadNupp;
        private System.Windows.Forms.Button EemaldaVanematestNupp;
        private System.Windows.Forms.FlowLayoutPanel Lill2KüljendusTabel;
        private Sugupuu.juhtija.PiltNupp AllaNupp;
        private Sugupuu.juhtija.PiltNupp ÜlesNupp;
        private System.Windows.Forms.GroupBox VanemadGrupp;
        private System.Windows.Forms.TableLayoutPanel VanemadKüljendusTabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Sugupuu.juhtija.VärvilineBoks IsaNimiBoks;
        private Sugupuu.juhtija.VärvilineBoks EmaNimiBoks;
        private Sugupuu.juhtija.VärvilineBoks KuupäevBoks;
        private System.Windows.Forms.ComboBox SugulussidemedLiitBoks;
        private System.Windows.Forms.ListView VanemadLoend;
        private System.Windows.Forms.ColumnHeader NrVeerg;
        private System.Windows.Forms.ColumnHeader VanemadVeerg;
        private System.Windows.Forms.ColumnHeader SugulussidemedVeerg;
    }
}
