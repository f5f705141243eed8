namespace Sugupuu.dialoog
{
  partial class PerekondDlg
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
      this.SakkCtrl = new System.Windows.Forms.TabControl();
      this.ÜldineSakk = new System.Windows.Forms.TabPage();
      this.ÜldineTabel = new System.Windows.Forms.TableLayoutPanel();
      this.PartneridGrupp = new System.Windows.Forms.GroupBox();
      this.PartneridTabel = new System.Windows.Forms.TableLayoutPanel();
      this.label1 = new System.Windows.Forms.Label();
      this.MeesNimiPealdis = new System.Windows.Forms.Label();
      this.MuudaMeesNupp = new System.Windows.Forms.Button();
      this.LisaMeesNupp = new System.Windows.Forms.Button();
      this.LiidaMeesNupp = new System.Windows.Forms.Button();
      this.label2 = new System.Windows.Forms.Label();
      this.NaineNimiPealdis = new System.Windows.Forms.Label();
      this.MuudaNaineNupp = new System.Windows.Forms.Button();
      this.LisaNaineNupp = new System.Windows.Forms.Button();
      this.LiidaNaineNupp = new System.Windows.Forms.Button();
      this.AbieluGrupp = new System.Windows.Forms.GroupBox();
      this.AbieluTabel = new System.Windows.Forms.TableLayoutPanel();
      this.label3 = new System.Windows.Forms.Label();
      this.KuupäevBoks = new Sugupuu.juhtija.KuupäevBoks();
      this.label4 = new System.Windows.Forms.Label();
      this.KohtBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.label5 = new System.Windows.Forms.Label();
      this.StaatusLiit = new System.Windows.Forms.ComboBox();
      this.FotodNupp = new System.Windows.Forms.Button();
      this.LapsedSakk = new System.Windows.Forms.TabPage();
      this.LapsedTabel = new System.Windows.Forms.TableLayoutPanel();
      this.LapsedLoend = new System.Windows.Forms.ListView();
      this.NrVeerg = new System.Windows.Forms.ColumnHeader();
      this.NimiVeerg = new System.Windows.Forms.ColumnHeader();
      this.SündVeerg = new System.Windows.Forms.ColumnHeader();
      this.LapsedNupudLill = new System.Windows.Forms.FlowLayoutPanel();
      this.LisaPoegNupp = new System.Windows.Forms.Button();
      this.LisaTütarNupp = new System.Windows.Forms.Button();
      this.LiidaLapsNupp = new System.Windows.Forms.Button();
      this.EemaldaLapsNupp = new System.Windows.Forms.Button();
      this.SuundLill = new System.Windows.Forms.FlowLayoutPanel();
      this.AllaNupp = new Sugupuu.juhtija.PiltNupp();
      this.ÜlesNupp = new Sugupuu.juhtija.PiltNupp();
      this.FaktidSakk = new System.Windows.Forms.TabPage();
      this.FaktidTabel = new System.Windows.Forms.TableLayoutPanel();
      this.FaktidLoend = new System.Windows.Forms.ListView();
      this.VeergNr = new System.Windows.Forms.ColumnHeader();
      this.VeergTüüp = new System.Windows.Forms.ColumnHeader();
      this.VeergKuupäev = new System.Windows.Forms.ColumnHeader();
      this.VeergKoht = new System.Windows.Forms.ColumnHeader();
      this.VeergKirjeldus = new System.Windows.Forms.ColumnHeader();
      this.FaktiNupudLill = new System.Windows.Forms.FlowLayoutPanel();
      this.UusFaktNupp = new System.Windows.Forms.Button();
      this.MuudaFaktNupp = new System.Windows.Forms.Button();
      this.KustutaFaktNupp = new System.Windows.Forms.Button();
      this.FaktiMärkmedNupp = new System.Windows.Forms.Button();
      this.MärkmedSakk = new System.Windows.Forms.TabPage();
      this.MärkmedTabel = new System.Windows.Forms.TableLayoutPanel();
      this.MärkmedGrupp = new System.Windows.Forms.GroupBox();
      this.MärkmedBoks = new System.Windows.Forms.TextBox();
      this.MärkmedNupudLill = new System.Windows.Forms.FlowLayoutPanel();
      this.LisaMärkmedNupp = new System.Windows.Forms.Button();
      this.EemaldaMärkmedNupp = new System.Windows.Forms.Button();
      this.NupudLill = new System.Windows.Forms.FlowLayoutPanel();
      this.OKNupp = new System.Windows.Forms.Button();
      this.LoobuNupp = new System.Windows.Forms.Button();
      this.TabelKüljendusPaneel.SuspendLayout();
      this.SakkCtrl.SuspendLayout();
      this.ÜldineSakk.SuspendLayout();
      this.ÜldineTabel.SuspendLayout();
      this.PartneridGrupp.SuspendLayout();
      this.PartneridTabel.SuspendLayout();
      this.AbieluGrupp.SuspendLayout();
      this.AbieluTabel.SuspendLayout();
      this.LapsedSakk.SuspendLayout();
      this.LapsedTabel.SuspendLayout();
      this.LapsedNupudLill.SuspendLayout();
      this.SuundLill.SuspendLayout();
      this.FaktidSakk.SuspendLayout();
      this.FaktidTabel.SuspendLayout();
      this.FaktiNupudLill.SuspendLayout();
      this.MärkmedSakk.SuspendLayout();
      this.MärkmedTabel.SuspendLayout();
      this.MärkmedGrupp.SuspendLayout();
      this.MärkmedNupudLill.SuspendLayout();
      this.NupudLill.SuspendLayout();
      this.SuspendLayout();
      // 
      // TabelKüljendusPaneel
      // 
      this.TabelKüljendusPaneel.ColumnCount = 1;
      this.TabelKüljendusPaneel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.TabelKüljendusPaneel.Controls.Add(this.SakkCtrl, 0, 0);
      this.TabelKüljendusPaneel.Controls.Add(this.NupudLill, 0, 1);
      this.TabelKüljendusPaneel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TabelKüljendusPaneel.Name = "TabelKüljendusPaneel";
      this.TabelKüljendusPaneel.RowCount = 2;
      this.TabelKüljendusPaneel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.TabelKüljendusPaneel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      // 
      // SakkCtrl
      // 
      this.SakkCtrl.Controls.Add(this.ÜldineSakk);
      this.SakkCtrl.Controls.Add(this.LapsedSakk);
      this.SakkCtrl.Controls.Add(this.FaktidSakk);
      this.SakkCtrl.Controls.Add(this.MärkmedSakk);
      this.SakkCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.SakkCtrl.Name = "SakkCtrl";
      this.SakkCtrl.SelectedIndex = 0;
      // 
      // ÜldineSakk
      // 
      this.ÜldineSakk.Controls.Add(this.ÜldineTabel);
      this.ÜldineSakk.Name = "ÜldineSakk";
      this.ÜldineSakk.Padding = new System.Windows.Forms.Padding(3);
      this.ÜldineSakk.TabIndex = 0;
      this.ÜldineSakk.Text = "General";
      this.ÜldineSakk.UseVisualStyleBackColor = true;
      // 
      // ÜldineTabel
      // 
      this.ÜldineTabel.AutoSize = true;
      this.ÜldineTabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ÜldineTabel.ColumnCount = 1;
      this.ÜldineTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.ÜldineTabel.Controls.Add(this.PartneridGrupp, 0, 0);
      this.ÜldineTabel.Controls.Add(this.AbieluGrupp, 0, 1);
      this.ÜldineTabel.Controls.Add(this.FotodNupp, 0, 2);
      this.ÜldineTabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.ÜldineTabel.Name = "ÜldineTabel";
      this.ÜldineTabel.RowCount = 3;
      this.ÜldineTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.ÜldineTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.ÜldineTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      // 
      // PartneridGrupp
      // 
      this.PartneridGrupp.AutoSize = true;
      this.PartneridGrupp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.PartneridGrupp.Controls.Add(this.PartneridTabel);
      this.PartneridGrupp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PartneridGrupp.Name = "PartneridGrupp";
      this.PartneridGrupp.TabStop = false;
      this.PartneridGrupp.Text = "Partners";
      // 
      // PartneridTabel
      // 
      this.PartneridTabel.AutoSize = true;
      this.PartneridTabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.PartneridTabel.ColumnCount = 5;
      this.PartneridTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.PartneridTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.PartneridTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.PartneridTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.PartneridTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.PartneridTabel.Controls.Add(this.label1, 0, 0);
      this.PartneridTabel.Controls.Add(this.MeesNimiPealdis, 1, 0);
      this.PartneridTabel.Controls.Add(this.MuudaMeesNupp, 2, 0);
      this.PartneridTabel.Controls.Add(this.LisaMeesNupp, 3, 0);
      this.PartneridTabel.Controls.Add(this.LiidaMeesNupp, 4, 0);
      this.PartneridTabel.Controls.Add(this.label2, 0, 1);
      this.PartneridTabel.Controls.Add(this.NaineNimiPealdis, 1, 1);
      this.PartneridTabel.Controls.Add(this.MuudaNaineNupp, 2, 1);
      this.PartneridTabel.Controls.Add(this.LisaNaineNupp, 3, 1);
      this.PartneridTabel.Controls.Add(this.LiidaNaineNupp, 4, 1);
      this.PartneridTabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.PartneridTabel.Name = "PartneridTabel";
      this.PartneridTabel.RowCount = 2;
      this.PartneridTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.PartneridTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      // 
      // label1
      // 
      this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label1.AutoSize = true;
      this.label1.Name = "label1";
      this.label1.Text = "Husband:";
      // 
      // MeesNimiPealdis
      // 
      this.MeesNimiPealdis.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.MeesNimiPealdis.AutoSize = true;
      this.MeesNimiPealdis.Name = "MeesNimiPealdis";
      // 
      // MuudaMeesNupp
      // 
      this.MuudaMeesNupp.AutoSize = true;
      this.MuudaMeesNupp.Name = "MuudaMeesNupp";
      this.MuudaMeesNupp.Text = "Edit...";
      this.MuudaMeesNupp.UseVisualStyleBackColor = true;
      this.MuudaMeesNupp.Click += new System.EventHandler(this.MuudaPartnerNupp_Click);
      // 
      // LisaMeesNupp
      // 
      this.LisaMeesNupp.AutoSize = true;
      this.LisaMeesNupp.Name = "LisaMeesNupp";
      this.LisaMeesNupp.Text = "Add new...";
      this.LisaMeesNupp.UseVisualStyleBackColor = true;
      this.LisaMeesNupp.Click += new System.EventHandler(this.LisaPartnerNupp_Click);
      // 
      // LiidaMeesNupp
      // 
      this.LiidaMeesNupp.AutoSize = true;
      this.LiidaMeesNupp.Name = "LiidaMeesNupp";
      this.LiidaMeesNupp.Text = "Merge existing...";
      this.LiidaMeesNupp.UseVisualStyleBackColor = true;
      this.LiidaMeesNupp.Click += new System.EventHandler(this.LiidaPartnerNupp_Click);
      // 
      // label2
      // 
      this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label2.AutoSize = true;
      this.label2.Name = "label2";
      this.label2.Text = "Wife:";
      // 
      // NaineNimiPealdis
      // 
      this.NaineNimiPealdis.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.NaineNimiPealdis.AutoSize = true;
      this.NaineNimiPealdis.Name = "NaineNimiPealdis";
      // 
      // MuudaNaineNupp
      // 
      this.MuudaNaineNupp.AutoSize = true;
      this.MuudaNaineNupp.Name = "MuudaNaineNupp";
      this.MuudaNaineNupp.Text = "Edit...";
      this.MuudaNaineNupp.UseVisualStyleBackColor = true;
      this.MuudaNaineNupp.Click += new System.EventHandler(this.MuudaPartnerNupp_Click);
      // 
      // LisaNaineNupp
      // 
      this.LisaNaineNupp.AutoSize = true;
      this.LisaNaineNupp.Name = "LisaNaineNupp";
      this.LisaNaineNupp.Text = "Add new...";
      this.LisaNaineNupp.UseVisualStyleBackColor = true;
      this.LisaNaineNupp.Click += new System.EventHandler(this.LisaPartnerNupp_Click);
      // 
      // LiidaNaineNupp
      // 
      this.LiidaNaineNupp.AutoSize = true;
      this.LiidaNaineNupp.Name = "LiidaNaineNupp";
      this.LiidaNaineNupp.Text = "Merge existing...";
      this.LiidaNaineNupp.UseVisualStyleBackColor = true;
      this.LiidaNaineNupp.Click += new System.EventHandler(this.LiidaPartnerNupp_Click);
      // 
      // AbieluGrupp
      // 
      this.AbieluGrupp.AutoSize = true;
      this.AbieluGrupp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.AbieluGrupp.Controls.Add(this.AbieluTabel);
      this.AbieluGrupp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.AbieluGrupp.Name = "AbieluGrupp";
      this.AbieluGrupp.TabStop = false;
      this.AbieluGrupp.Text = "Marriage";
      // 
      // AbieluTabel
      // 
      this.AbieluTabel.AutoSize = true;
      this.AbieluTabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.AbieluTabel.ColumnCount = 2;
      this.AbieluTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.AbieluTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.AbieluTabel.Controls.Add(this.label3, 0, 0);
      this.AbieluTabel.Controls.Add(this.KuupäevBoks, 1, 0);
      this.AbieluTabel.Controls.Add(this.label4, 0, 1);
      this.AbieluTabel.Controls.Add(this.KohtBoks, 1, 1);
      this.AbieluTabel.Controls.Add(this.label5, 0, 2);
      this.AbieluTabel.Controls.Add(this.StaatusLiit, 1, 2);
      this.AbieluTabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.AbieluTabel.Name = "AbieluTabel";
      this.AbieluTabel.RowCount = 3;
      this.AbieluTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.AbieluTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.AbieluTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      // 
      // label3
      // 
      this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label3.AutoSize = true;
      this.label3.Name = "label3";
      this.label3.Text = "Date of marriage:";
      // 
      // KuupäevBoks
      // 
      this.KuupäevBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.KuupäevBoks.Name = "KuupäevBoks";
      this.KuupäevBoks.Tekst = "";
      this.KuupäevBoks.TekstMuutusSündmus += new Sugupuu.juhtija.TekstMuutus(this.KuupäevBoks_TekstMuutusSündmus);
      // 
      // label4
      // 
      this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label4.AutoSize = true;
      this.label4.Name = "label4";
      this.label4.Text = "Place of marriage:";
      // 
      // KohtBoks
      // 
      this.KohtBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.KohtBoks.Name = "KohtBoks";
      this.KohtBoks.TextChanged += new System.EventHandler(this.KohtBoks_TextChanged);
      // 
      // label5
      // 
      this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label5.AutoSize = true;
      this.label5.Name = "label5";
      this.label5.Text = "Marriage status:";
      // 
      // StaatusLiit
      // 
      this.StaatusLiit.Dock = System.Windows.Forms.DockStyle.Fill;
      this.StaatusLiit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.StaatusLiit.FormattingEnabled = true;
      this.StaatusLiit.Name = "StaatusLiit";
      this.StaatusLiit.SelectedIndexChanged += new System.EventHandler(this.StaatusLiit_SelectedIndexChanged);
      // 
      // FotodNupp
      // 
      this.FotodNupp.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.FotodNupp.AutoSize = true;
      this.FotodNupp.Name = "FotodNupp";
      this.FotodNupp.Text = "Photos...";
      this.FotodNupp.UseVisualStyleBackColor = true;
      this.FotodNupp.Click += new System.EventHandler(this.FotodNupp_Click);
      // 
      // LapsedSakk
      // 
      this.LapsedSakk.Controls.Add(this.LapsedTabel);
      this.LapsedSakk.Name = "LapsedSakk";
      this.LapsedSakk.Padding = new System.Windows.Forms.Padding(3);
      this.LapsedSakk.TabIndex = 1;
      this.LapsedSakk.Text = "Children";
      this.LapsedSakk.UseVisualStyleBackColor = true;
      // 
      // LapsedTabel
      // 
      this.LapsedTabel.ColumnCount = 2;
      this.LapsedTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.LapsedTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.LapsedTabel.Controls.Add(this.LapsedLoend, 0, 0);
      this.LapsedTabel.SetColumnSpan(this.LapsedLoend, 2);
      this.LapsedTabel.Controls.Add(this.LapsedNupudLill, 0, 1);
      this.LapsedTabel.Controls.Add(this.SuundLill, 1, 1);
      this.LapsedTabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.LapsedTabel.Name = "LapsedTabel";
      this.LapsedTabel.RowCount = 2;
      this.LapsedTabel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.LapsedTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      // 
      // LapsedLoend
      // 
      this.LapsedLoend.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
      this.NrVeerg,
      this.NimiVeerg,
      this.SündVeerg});
      this.LapsedLoend.Dock = System.Windows.Forms.DockStyle.Fill;
      this.LapsedLoend.FullRowSelect = true;
      this.LapsedLoend.GridLines = true;
      this.LapsedLoend.HideSelection = false;
      this.LapsedLoend.MultiSelect = false;
      this.LapsedLoend.Name = "LapsedLoend";
      this.LapsedLoend.UseCompatibleStateImageBehavior = false;
      this.LapsedLoend.View = System.Windows.Forms.View.Details;
      this.LapsedLoend.SelectedIndexChanged += new System.EventHandler(this.LapsedLoend_SelectedIndexChanged);
      // 
      // NrVeerg
      // 
      this.NrVeerg.Text = "nr";
      this.NrVeerg.Width = 40;
      // 
      // NimiVeerg
      // 
      this.NimiVeerg.Text = "Name";
      this.NimiVeerg.Width = 300;
      // 
      // SündVeerg
      // 
      this.SündVeerg.Text = "Birth date";
      this.SündVeerg.Width = 140;
      // 
      // LapsedNupudLill
      // 
      this.LapsedNupudLill.AutoSize = true;
      this.LapsedNupudLill.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.LapsedNupudLill.Controls.Add(this.LisaPoegNupp);
      this.LapsedNupudLill.Controls.Add(this.LisaTütarNupp);
      this.LapsedNupudLill.Controls.Add(this.LiidaLapsNupp);
      this.LapsedNupudLill.Controls.Add(this.EemaldaLapsNupp);
      this.LapsedNupudLill.Name = "LapsedNupudLill";
      // 
      // LisaPoegNupp
      // 
      this.LisaPoegNupp.AutoSize = true;
      this.LisaPoegNupp.Name = "LisaPoegNupp";
      this.LisaPoegNupp.Text = "Add a son...";
      this.LisaPoegNupp.UseVisualStyleBackColor = true;
      this.LisaPoegNupp.Click += new System.EventHandler(this.LisaPoegNupp_Click);
      // 
      // LisaTütarNupp
      // 
      this.LisaTütarNupp.AutoSize = true;
      this.LisaTütarNupp.Name = "LisaTütarNupp";
      this.LisaTütarNupp.Text = "Add a daughter...";
      this.LisaTütarNupp.UseVisualStyleBackColor = true;
      this.LisaTütarNupp.Click += new System.EventHandler(this.LisaTütarNupp_Click);
      // 
      // LiidaLapsNupp
      // 
      this.LiidaLapsNupp.AutoSize = true;
      this.LiidaLapsNupp.Name = "LiidaLapsNupp";
      this.LiidaLapsNupp.Text = "Merge an existing child...";
      this.LiidaLapsNupp.UseVisualStyleBackColor = true;
      this.LiidaLapsNupp.Click += new System.EventHandler(this.LiidaLapsNupp_Click);
      // 
      // EemaldaLapsNupp
      // 
      this.EemaldaLapsNupp.AutoSize = true;
      this.EemaldaLapsNupp.Name = "EemaldaLapsNupp";
      this.EemaldaLapsNupp.Text = "Remove child";
      this.EemaldaLapsNupp.UseVisualStyleBackColor = true;
      this.EemaldaLapsNupp.Click += new System.EventHandler(this.EemaldaLapsNupp_Click);
      // 
      // SuundLill
      // 
      this.SuundLill.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.SuundLill.AutoSize = true;
      this.SuundLill.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.SuundLill.Controls.Add(this.AllaNupp);
      this.SuundLill.Controls.Add(this.ÜlesNupp);
      this.SuundLill.Name = "SuundLill";
      this.SuundLill.WrapContents = false;
      // 
      // AllaNupp
      // 
      this.AllaNupp.Kujutis = global::Sugupuu.Properties.Resources.suundalla;
      this.AllaNupp.Name = "AllaNupp";
      this.AllaNupp.Size = new System.Drawing.Size(28, 28);
      this.AllaNupp.Click += new System.EventHandler(this.SuundNupp_Click);
      // 
      // ÜlesNupp
      // 
      this.ÜlesNupp.Kujutis = global::Sugupuu.Properties.Resources.suundules;
      this.ÜlesNupp.Name = "ÜlesNupp";
      this.ÜlesNupp.Size = new System.Drawing.Size(28, 28);
      this.ÜlesNupp.Click += new System.EventHandler(this.SuundNupp_Click);
      // 
      // FaktidSakk
      // 
      this.FaktidSakk.Controls.Add(this.FaktidTabel);
      this.FaktidSakk.Name = "FaktidSakk";
      this.FaktidSakk.Padding = new System.Windows.Forms.Padding(3);
      this.FaktidSakk.TabIndex = 2;
      this.FaktidSakk.Text = "Facts";
      this.FaktidSakk.UseVisualStyleBackColor = true;
      // 
      // FaktidTabel
      // 
      this.FaktidTabel.ColumnCount = 1;
      this.FaktidTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.FaktidTabel.Controls.Add(this.FaktidLoend, 0, 0);
      this.FaktidTabel.Controls.Add(this.FaktiNupudLill, 0, 1);
      this.FaktidTabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.FaktidTabel.Name = "FaktidTabel";
      this.FaktidTabel.RowCount = 2;
      this.FaktidTabel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.FaktidTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      // 
      // FaktidLoend
      // 
      this.FaktidLoend.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
      this.VeergNr,
      this.VeergTüüp,
      this.VeergKuupäev,
      this.VeergKoht,
      this.VeergKirjeldus});
      this.FaktidLoend.Dock = System.Windows.Forms.DockStyle.Fill;
      this.FaktidLoend.FullRowSelect = true;
      this.FaktidLoend.GridLines = true;
      this.FaktidLoend.HideSelection = false;
      this.FaktidLoend.MultiSelect = false;
      this.FaktidLoend.Name = "FaktidLoend";
      this.FaktidLoend.UseCompatibleStateImageBehavior = false;
      this.FaktidLoend.View = System.Windows.Forms.View.Details;
      // 
      // VeergNr
      // 
      this.VeergNr.Text = "nr";
      this.VeergNr.Width = 40;
      // 
      // VeergTüüp
      // 
      this.VeergTüüp.Text = "Type";
      this.VeergTüüp.Width = 140;
      // 
      // VeergKuupäev
      // 
      this.VeergKuupäev.Text = "Date";
      this.VeergKuupäev.Width = 100;
      // 
      // VeergKoht
      // 
      this.VeergKoht.Text = "Place";
      this.VeergKoht.Width = 140;
      // 
      // VeergKirjeldus
      // 
      this.VeergKirjeldus.Text = "Description";
      this.VeergKirjeldus.Width = 200;
      // 
      // FaktiNupudLill
      // 
      this.FaktiNupudLill.AutoSize = true;
      this.FaktiNupudLill.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FaktiNupudLill.Controls.Add(this.UusFaktNupp);
      this.FaktiNupudLill.Controls.Add(this.MuudaFaktNupp);
      this.FaktiNupudLill.Controls.Add(this.KustutaFaktNupp);
      this.FaktiNupudLill.Controls.Add(this.FaktiMärkmedNupp);
      this.FaktiNupudLill.Name = "FaktiNupudLill";
      // 
      // UusFaktNupp
      // 
      this.UusFaktNupp.AutoSize = true;
      this.UusFaktNupp.Name = "UusFaktNupp";
      this.UusFaktNupp.Text = "New fact";
      this.UusFaktNupp.UseVisualStyleBackColor = true;
      this.UusFaktNupp.Click += new System.EventHandler(this.UusFaktNupp_Click);
      // 
      // MuudaFaktNupp
      // 
      this.MuudaFaktNupp.AutoSize = true;
      this.MuudaFaktNupp.Name = "MuudaFaktNupp";
      this.MuudaFaktNupp.Text = "Edit the fact";
      this.MuudaFaktNupp.UseVisualStyleBackColor = true;
      this.MuudaFaktNupp.Click += new System.EventHandler(this.MuudaFaktNupp_Click);
      // 
      // KustutaFaktNupp
      // 
      this.KustutaFaktNupp.AutoSize = true;
      this.KustutaFaktNupp.Name = "KustutaFaktNupp";
      this.KustutaFaktNupp.Text = "Delete the fact";
      this.KustutaFaktNupp.UseVisualStyleBackColor = true;
      this.KustutaFaktNupp.Click += new System.EventHandler(this.KustutaFaktNupp_Click);
      // 
      // FaktiMärkmedNupp
      // 
      this.FaktiMärkmedNupp.AutoSize = true;
      this.FaktiMärkmedNupp.Name = "FaktiMärkmedNupp";
      this.FaktiMärkmedNupp.Text = "Notes on the fact";
      this.FaktiMärkmedNupp.UseVisualStyleBackColor = true;
      this.FaktiMärkmedNupp.Click += new System.EventHandler(this.FaktiMärkmedNupp_Click);
      // 
      // MärkmedSakk
      // 
      this.MärkmedSakk.Controls.Add(this.MärkmedTabel);
      this.MärkmedSakk.Name = "MärkmedSakk";
      this.MärkmedSakk.Padding = new System.Windows.Forms.Padding(3);
      this.MärkmedSakk.TabIndex = 3;
      this.MärkmedSakk.Text = "Notes";
      this.MärkmedSakk.UseVisualStyleBackColor = true;
      // 
      // MärkmedTabel
      // 
      this.MärkmedTabel.ColumnCount = 1;
      this.MärkmedTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.MärkmedTabel.Controls.Add(this.MärkmedGrupp, 0, 0);
      this.MärkmedTabel.Controls.Add(this.MärkmedNupudLill, 0, 1);
      this.MärkmedTabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MärkmedTabel.Name = "MärkmedTabel";
      this.MärkmedTabel.RowCount = 2;
      this.MärkmedTabel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.MärkmedTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      // 
      // MärkmedGrupp
      // 
      this.MärkmedGrupp.Location = new System.Drawing.Point(3, 20);
      this.MärkmedGrupp.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
      this.MärkmedGrupp.Padding = new System.Windows.Forms.Padding(3, 20, 3, 3);
      this.MärkmedGrupp.Controls.Add(this.MärkmedBoks);
      this.MärkmedGrupp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MärkmedGrupp.Name = "MärkmedGrupp";
      this.MärkmedGrupp.TabStop = false;
      this.MärkmedGrupp.Text = "Notes";
      // 
      // MärkmedBoks
      // 
      this.MärkmedBoks.AcceptsReturn = true;
      this.MärkmedBoks.Dock = System.Windows.Forms.DockStyle.Top;
      this.MärkmedBoks.Multiline = true;
      this.MärkmedBoks.Name = "MärkmedBoks";
      this.MärkmedBoks.Size = new System.Drawing.Size(652, 320);
      this.MärkmedBoks.TextChanged += new System.EventHandler(this.MärkmedBoks_TextChanged);
      // 
      // MärkmedNupudLill
      // 
      this.MärkmedNupudLill.AutoSize = true;
      this.MärkmedNupudLill.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.MärkmedNupudLill.Controls.Add(this.LisaMärkmedNupp);
      this.MärkmedNupudLill.Controls.Add(this.EemaldaMärkmedNupp);
      this.MärkmedNupudLill.Name = "MärkmedNupudLill";
      // 
      // LisaMärkmedNupp
      // 
      this.LisaMärkmedNupp.AutoSize = true;
      this.LisaMärkmedNupp.Name = "LisaMärkmedNupp";
      this.LisaMärkmedNupp.Text = "Add additional notes";
      this.LisaMärkmedNupp.UseVisualStyleBackColor = true;
      this.LisaMärkmedNupp.Click += new System.EventHandler(this.LisaMärkmedNupp_Click);
      // 
      // EemaldaMärkmedNupp
      // 
      this.EemaldaMärkmedNupp.AutoSize = true;
      this.EemaldaMärkmedNupp.Name = "EemaldaMärkmedNupp";
      this.EemaldaMärkmedNupp.Text = "Remove notes";
      this.EemaldaMärkmedNupp.UseVisualStyleBackColor = true;
      this.EemaldaMärkmedNupp.Click += new System.EventHandler(this.EemaldaMärkmedNupp_Click);
      // 
      // NupudLill
      // 
      this.NupudLill.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.NupudLill.AutoSize = true;
      this.NupudLill.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.NupudLill.Controls.Add(this.OKNupp);
      this.NupudLill.Controls.Add(this.LoobuNupp);
      this.NupudLill.Name = "NupudLill";
      // 
      // OKNupp
      // 
      this.OKNupp.Name = "OKNupp";
      this.OKNupp.Size = new System.Drawing.Size(75, 26);
      this.OKNupp.Text = "OK";
      this.OKNupp.UseVisualStyleBackColor = true;
      this.OKNupp.Click += new System.EventHandler(this.OKNupp_Click);
      // 
      // LoobuNupp
      // 
      this.LoobuNupp.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.LoobuNupp.Name = "LoobuNupp";
      this.LoobuNupp.Size = new System.Drawing.Size(75, 26);
      this.LoobuNupp.Text = "Cancel";
      this.LoobuNupp.UseVisualStyleBackColor = true;
      // 
      // PerekondDlg
      // 
      this.AcceptButton = this.OKNupp;
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.LoobuNupp;
      this.ClientSize = new System.Drawing.Size(684, 500);
      this.Controls.Add(this.TabelKüljendusPaneel);
      this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(700, 539);
      this.Name = "PerekondDlg";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Family";
      this.TabelKüljendusPaneel.ResumeLayout(false);
      this.TabelKüljendusPaneel.PerformLayout();
      this.SakkCtrl.ResumeLayout(false);
      this.SakkCtrl.PerformLayout();
      this.ÜldineSakk.ResumeLayout(false);
      this.ÜldineSakk.PerformLayout();
      this.ÜldineTabel.ResumeLayout(false);
      this.ÜldineTabel.PerformLayout();
      this.PartneridGrupp.ResumeLayout(false);
      this.PartneridGrupp.PerformLayout();
      this.PartneridTabel.ResumeLayout(false);
      this.PartneridTabel.PerformLayout();
      this.AbieluGrupp.ResumeLayout(false);
      this.AbieluGrupp.PerformLayout();
      this.AbieluTabel.ResumeLayout(false);
      this.AbieluTabel.PerformLayout();
      this.LapsedSakk.ResumeLayout(false);
      this.LapsedSakk.PerformLayout();
      this.LapsedTabel.ResumeLayout(false);
      this.LapsedTabel.PerformLayout();
      this.LapsedNupudLill.ResumeLayout(false);
      this.LapsedNupudLill.PerformLayout();
      this.SuundLill.ResumeLayout(false);
      this.SuundLill.PerformLayout();
      this.FaktidSakk.ResumeLayout(false);
      this.FaktidSakk.PerformLayout();
      this.FaktidTabel.ResumeLayout(false);
      this.FaktidTabel.PerformLayout();
      this.FaktiNupudLill.ResumeLayout(false);
      this.FaktiNupudLill.PerformLayout();
      this.MärkmedSakk.ResumeLayout(false);
      this.MärkmedSakk.PerformLayout();
      this.MärkmedTabel.ResumeLayout(false);
      this.MärkmedTabel.PerformLayout();
      this.MärkmedGrupp.ResumeLayout(false);
      this.MärkmedGrupp.PerformLayout();
      this.MärkmedNupudLill.ResumeLayout(false);
      this.MärkmedNupudLill.PerformLayout();
      this.NupudLill.ResumeLayout(false);
      this.NupudLill.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel TabelKüljendusPaneel;
    private System.Windows.Forms.TabControl SakkCtrl;
    private System.Windows.Forms.TabPage ÜldineSakk;
    private System.Windows.Forms.TableLayoutPanel ÜldineTabel;
    private System.Windows.Forms.GroupBox PartneridGrupp;
    private System.Windows.Forms.TableLayoutPanel PartneridTabel;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label MeesNimiPealdis;
    private System.Windows.Forms.Button MuudaMeesNupp;
    private System.Windows.Forms.Button LisaMeesNupp;
    private System.Windows.Forms.Button LiidaMeesNupp;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label NaineNimiPealdis;
    private System.Windows.Forms.Button MuudaNaineNupp;
    private System.Windows.Forms.Button LisaNaineNupp;
    private System.Windows.Forms.Button LiidaNaineNupp;
    private System.Windows.Forms.GroupBox AbieluGrupp;
    private System.Windows.Forms.TableLayoutPanel AbieluTabel;
    private System.Windows.Forms.Label label3;
    private Sugupuu.juhtija.KuupäevBoks KuupäevBoks;
    private System.Windows.Forms.Label label4;
    private Sugupuu.juhtija.VärvilineBoks KohtBoks;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.ComboBox StaatusLiit;
    private System.Windows.Forms.Button FotodNupp;
    private System.Windows.Forms.TabPage LapsedSakk;
    private System.Windows.Forms.TableLayoutPanel LapsedTabel;
    private System.Windows.Forms.ListView LapsedLoend;
    private System.Windows.Forms.ColumnHeader NrVeerg;
    private System.Windows.Forms.ColumnHeader NimiVeerg;
    private System.Windows.Forms.ColumnHeader SündVeerg;
    private System.Windows.Forms.FlowLayoutPanel LapsedNupudLill;
    private System.Windows.Forms.Button LisaPoegNupp;
    private System.Windows.Forms.Button LisaTütarNupp;
    private System.Windows.Forms.Button LiidaLapsNupp;
    private System.Windows.Forms.Button EemaldaLapsNupp;
    private System.Windows.Forms.FlowLayoutPanel SuundLill;
    private Sugupuu.juhtija.PiltNupp AllaNupp;
    private Sugupuu.juhtija.PiltNupp ÜlesNupp;
    private System.Windows.Forms.TabPage FaktidSakk;
    private System.Windows.Forms.TableLayoutPanel FaktidTabel;
    private System.Windows.Forms.ListView FaktidLoend;
    private System.Windows.Forms.ColumnHeader VeergNr;
    private System.Windows.Forms.ColumnHeader VeergTüüp;
    private System.Windows.Forms.ColumnHeader VeergKuupäev;
    private System.Windows.Forms.ColumnHeader VeergKoht;
    private System.Windows.Forms.ColumnHeader VeergKirjeldus;
    private System.Windows.Forms.FlowLayoutPanel FaktiNupudLill;
    private System.Windows.Forms.Button UusFaktNupp;
    private System.Windows.Forms.Button MuudaFaktNupp;
    private System.Windows.Forms.Button KustutaFaktNupp;
    private System.Windows.Forms.Button FaktiMärkmedNupp;
    private System.Windows.Forms.TabPage MärkmedSakk;
    private System.Windows.Forms.TableLayoutPanel MärkmedTabel;
    private System.Windows.Forms.GroupBox MärkmedGrupp;
    private System.Windows.Forms.TextBox MärkmedBoks;
    private System.Windows.Forms.FlowLayoutPanel MärkmedNupudLill;
    private System.Windows.Forms.Button LisaMärkmedNupp;
    private System.Windows.Forms.Button EemaldaMärkmedNupp;
    private System.Windows.Forms.FlowLayoutPanel NupudLill;
    private System.Windows.Forms.Button OKNupp;
    private System.Windows.Forms.Button LoobuNupp;
  }
}
