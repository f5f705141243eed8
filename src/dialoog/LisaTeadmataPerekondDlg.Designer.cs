namespace Sugupuu.dialoog
{
  partial class LisaTeadmataPerekondDlg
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
      this.PeaKüljendusTabel = new System.Windows.Forms.TableLayoutPanel();
      this.MeesGrupp = new System.Windows.Forms.GroupBox();
      this.MeesTabel = new System.Windows.Forms.TableLayoutPanel();
      this.label1 = new System.Windows.Forms.Label();
      this.MEesnimiBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.label2 = new System.Windows.Forms.Label();
      this.MPerekonnanimiBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.label3 = new System.Windows.Forms.Label();
      this.MNimeLiideLiit = new System.Windows.Forms.ComboBox();
      this.label4 = new System.Windows.Forms.Label();
      this.MSündKuupäevBoks = new Sugupuu.juhtija.KuupäevBoks();
      this.label5 = new System.Windows.Forms.Label();
      this.MSündKohtBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.MSurnudRuut = new System.Windows.Forms.CheckBox();
      this.label6 = new System.Windows.Forms.Label();
      this.MSurmKuupäevBoks = new Sugupuu.juhtija.KuupäevBoks();
      this.label7 = new System.Windows.Forms.Label();
      this.MSurmKohtBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.label8 = new System.Windows.Forms.Label();
      this.MEPostBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.NaineGrupp = new System.Windows.Forms.GroupBox();
      this.NaineTabel = new System.Windows.Forms.TableLayoutPanel();
      this.label9 = new System.Windows.Forms.Label();
      this.NEesnimiBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.label10 = new System.Windows.Forms.Label();
      this.NNeiupõlvenimiBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.label11 = new System.Windows.Forms.Label();
      this.NAbielunimiBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.label12 = new System.Windows.Forms.Label();
      this.NNimeLiideLiit = new System.Windows.Forms.ComboBox();
      this.label13 = new System.Windows.Forms.Label();
      this.NSündKuupäevBoks = new Sugupuu.juhtija.KuupäevBoks();
      this.label14 = new System.Windows.Forms.Label();
      this.NSündKohtBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.NSurnudRuut = new System.Windows.Forms.CheckBox();
      this.label15 = new System.Windows.Forms.Label();
      this.NSurmKuupäevBoks = new Sugupuu.juhtija.KuupäevBoks();
      this.label16 = new System.Windows.Forms.Label();
      this.NSurmKohtBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.label17 = new System.Windows.Forms.Label();
      this.NEPostBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.AbieluGrupp = new System.Windows.Forms.GroupBox();
      this.AbieluTabel = new System.Windows.Forms.TableLayoutPanel();
      this.label18 = new System.Windows.Forms.Label();
      this.AbiellumiseKuupäevBoks = new Sugupuu.juhtija.KuupäevBoks();
      this.label19 = new System.Windows.Forms.Label();
      this.AbiellumiseKohtBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.label20 = new System.Windows.Forms.Label();
      this.AbiellumiseStaatusLiit = new System.Windows.Forms.ComboBox();
      this.NupudLill = new System.Windows.Forms.FlowLayoutPanel();
      this.OKNupp = new System.Windows.Forms.Button();
      this.LoobuNupp = new System.Windows.Forms.Button();
      this.PeaKüljendusTabel.SuspendLayout();
      this.MeesGrupp.SuspendLayout();
      this.MeesTabel.SuspendLayout();
      this.NaineGrupp.SuspendLayout();
      this.NaineTabel.SuspendLayout();
      this.AbieluGrupp.SuspendLayout();
      this.AbieluTabel.SuspendLayout();
      this.NupudLill.SuspendLayout();
      this.SuspendLayout();
      // 
      // PeaKüljendusTabel
      // 
      this.PeaKüljendusTabel.ColumnCount = 2;
      this.PeaKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.PeaKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.PeaKüljendusTabel.Controls.Add(this.MeesGrupp, 0, 0);
      this.PeaKüljendusTabel.Controls.Add(this.NaineGrupp, 1, 0);
      this.PeaKüljendusTabel.Controls.Add(this.AbieluGrupp, 0, 1);
      this.PeaKüljendusTabel.SetColumnSpan(this.AbieluGrupp, 2);
      this.PeaKüljendusTabel.Controls.Add(this.NupudLill, 0, 2);
      this.PeaKüljendusTabel.SetColumnSpan(this.NupudLill, 2);
      this.PeaKüljendusTabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PeaKüljendusTabel.Name = "PeaKüljendusTabel";
      this.PeaKüljendusTabel.RowCount = 3;
      this.PeaKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.PeaKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.PeaKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      // 
      // MeesGrupp
      // 
      this.MeesGrupp.AutoSize = true;
      this.MeesGrupp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.MeesGrupp.Controls.Add(this.MeesTabel);
      this.MeesGrupp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MeesGrupp.Name = "MeesGrupp";
      this.MeesGrupp.TabStop = false;
      this.MeesGrupp.Text = "Man";
      // 
      // MeesTabel
      // 
      this.MeesTabel.AutoSize = true;
      this.MeesTabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.MeesTabel.ColumnCount = 2;
      this.MeesTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.MeesTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.MeesTabel.Controls.Add(this.label1, 0, 0);
      this.MeesTabel.Controls.Add(this.MEesnimiBoks, 1, 0);
      this.MeesTabel.Controls.Add(this.label2, 0, 1);
      this.MeesTabel.Controls.Add(this.MPerekonnanimiBoks, 1, 1);
      this.MeesTabel.Controls.Add(this.label3, 0, 2);
      this.MeesTabel.Controls.Add(this.MNimeLiideLiit, 1, 2);
      this.MeesTabel.Controls.Add(this.label4, 0, 3);
      this.MeesTabel.Controls.Add(this.MSündKuupäevBoks, 1, 3);
      this.MeesTabel.Controls.Add(this.label5, 0, 4);
      this.MeesTabel.Controls.Add(this.MSündKohtBoks, 1, 4);
      this.MeesTabel.Controls.Add(this.MSurnudRuut, 1, 5);
      this.MeesTabel.Controls.Add(this.label6, 0, 6);
      this.MeesTabel.Controls.Add(this.MSurmKuupäevBoks, 1, 6);
      this.MeesTabel.Controls.Add(this.label7, 0, 7);
      this.MeesTabel.Controls.Add(this.MSurmKohtBoks, 1, 7);
      this.MeesTabel.Controls.Add(this.label8, 0, 8);
      this.MeesTabel.Controls.Add(this.MEPostBoks, 1, 8);
      this.MeesTabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.MeesTabel.Name = "MeesTabel";
      this.MeesTabel.RowCount = 9;
      // 
      // label1
      // 
      this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label1.AutoSize = true;
      this.label1.Name = "label1";
      this.label1.Text = "First name:";
      // 
      // MEesnimiBoks
      // 
      this.MEesnimiBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MEesnimiBoks.Name = "MEesnimiBoks";
      // 
      // label2
      // 
      this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label2.AutoSize = true;
      this.label2.Name = "label2";
      this.label2.Text = "Last name:";
      // 
      // MPerekonnanimiBoks
      // 
      this.MPerekonnanimiBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MPerekonnanimiBoks.Name = "MPerekonnanimiBoks";
      // 
      // label3
      // 
      this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label3.AutoSize = true;
      this.label3.Name = "label3";
      this.label3.Text = "Suffix:";
      // 
      // MNimeLiideLiit
      // 
      this.MNimeLiideLiit.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MNimeLiideLiit.FormattingEnabled = true;
      this.MNimeLiideLiit.Name = "MNimeLiideLiit";
      // 
      // label4
      // 
      this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label4.AutoSize = true;
      this.label4.Name = "label4";
      this.label4.Text = "Birth date:";
      // 
      // MSündKuupäevBoks
      // 
      this.MSündKuupäevBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MSündKuupäevBoks.Name = "MSündKuupäevBoks";
      this.MSündKuupäevBoks.Tekst = "";
      // 
      // label5
      // 
      this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label5.AutoSize = true;
      this.label5.Name = "label5";
      this.label5.Text = "Birth place:";
      // 
      // MSündKohtBoks
      // 
      this.MSündKohtBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MSündKohtBoks.Name = "MSündKohtBoks";
      // 
      // MSurnudRuut
      // 
      this.MSurnudRuut.AutoSize = true;
      this.MSurnudRuut.Name = "MSurnudRuut";
      this.MSurnudRuut.Text = "Deceased";
      this.MSurnudRuut.UseVisualStyleBackColor = true;
      this.MSurnudRuut.CheckedChanged += new System.EventHandler(this.SurnudRuut_CheckedChanged);
      // 
      // label6
      // 
      this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label6.AutoSize = true;
      this.label6.Name = "label6";
      this.label6.Text = "Death date:";
      // 
      // MSurmKuupäevBoks
      // 
      this.MSurmKuupäevBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MSurmKuupäevBoks.Name = "MSurmKuupäevBoks";
      this.MSurmKuupäevBoks.Tekst = "";
      // 
      // label7
      // 
      this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label7.AutoSize = true;
      this.label7.Name = "label7";
      this.label7.Text = "Death place:";
      // 
      // MSurmKohtBoks
      // 
      this.MSurmKohtBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MSurmKohtBoks.Name = "MSurmKohtBoks";
      // 
      // label8
      // 
      this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label8.AutoSize = true;
      this.label8.Name = "label8";
      this.label8.Text = "E-mail:";
      // 
      // MEPostBoks
      // 
      this.MEPostBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MEPostBoks.Name = "MEPostBoks";
      // 
      // NaineGrupp
      // 
      this.NaineGrupp.AutoSize = true;
      this.NaineGrupp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.NaineGrupp.Controls.Add(this.NaineTabel);
      this.NaineGrupp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.NaineGrupp.Name = "NaineGrupp";
      this.NaineGrupp.TabStop = false;
      this.NaineGrupp.Text = "Woman";
      // 
      // NaineTabel
      // 
      this.NaineTabel.AutoSize = true;
      this.NaineTabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.NaineTabel.ColumnCount = 2;
      this.NaineTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.NaineTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.NaineTabel.Controls.Add(this.label9, 0, 0);
      this.NaineTabel.Controls.Add(this.NEesnimiBoks, 1, 0);
      this.NaineTabel.Controls.Add(this.label10, 0, 1);
      this.NaineTabel.Controls.Add(this.NNeiupõlvenimiBoks, 1, 1);
      this.NaineTabel.Controls.Add(this.label11, 0, 2);
      this.NaineTabel.Controls.Add(this.NAbielunimiBoks, 1, 2);
      this.NaineTabel.Controls.Add(this.label12, 0, 3);
      this.NaineTabel.Controls.Add(this.NNimeLiideLiit, 1, 3);
      this.NaineTabel.Controls.Add(this.label13, 0, 4);
      this.NaineTabel.Controls.Add(this.NSündKuupäevBoks, 1, 4);
      this.NaineTabel.Controls.Add(this.label14, 0, 5);
      this.NaineTabel.Controls.Add(this.NSündKohtBoks, 1, 5);
      this.NaineTabel.Controls.Add(this.NSurnudRuut, 1, 6);
      this.NaineTabel.Controls.Add(this.label15, 0, 7);
      this.NaineTabel.Controls.Add(this.NSurmKuupäevBoks, 1, 7);
      this.NaineTabel.Controls.Add(this.label16, 0, 8);
      this.NaineTabel.Controls.Add(this.NSurmKohtBoks, 1, 8);
      this.NaineTabel.Controls.Add(this.label17, 0, 9);
      this.NaineTabel.Controls.Add(this.NEPostBoks, 1, 9);
      this.NaineTabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.NaineTabel.Name = "NaineTabel";
      this.NaineTabel.RowCount = 10;
      // 
      // label9
      // 
      this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label9.AutoSize = true;
      this.label9.Name = "label9";
      this.label9.Text = "First name:";
      // 
      // NEesnimiBoks
      // 
      this.NEesnimiBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.NEesnimiBoks.Name = "NEesnimiBoks";
      // 
      // label10
      // 
      this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label10.AutoSize = true;
      this.label10.Name = "label10";
      this.label10.Text = "Maiden name:";
      // 
      // NNeiupõlvenimiBoks
      // 
      this.NNeiupõlvenimiBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.NNeiupõlvenimiBoks.Name = "NNeiupõlvenimiBoks";
      // 
      // label11
      // 
      this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label11.AutoSize = true;
      this.label11.Name = "label11";
      this.label11.Text = "Married name:";
      // 
      // NAbielunimiBoks
      // 
      this.NAbielunimiBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.NAbielunimiBoks.Name = "NAbielunimiBoks";
      // 
      // label12
      // 
      this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label12.AutoSize = true;
      this.label12.Name = "label12";
      this.label12.Text = "Suffix:";
      // 
      // NNimeLiideLiit
      // 
      this.NNimeLiideLiit.Dock = System.Windows.Forms.DockStyle.Fill;
      this.NNimeLiideLiit.FormattingEnabled = true;
      this.NNimeLiideLiit.Name = "NNimeLiideLiit";
      // 
      // label13
      // 
      this.label13.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label13.AutoSize = true;
      this.label13.Name = "label13";
      this.label13.Text = "Birth date:";
      // 
      // NSündKuupäevBoks
      // 
      this.NSündKuupäevBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.NSündKuupäevBoks.Name = "NSündKuupäevBoks";
      this.NSündKuupäevBoks.Tekst = "";
      // 
      // label14
      // 
      this.label14.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label14.AutoSize = true;
      this.label14.Name = "label14";
      this.label14.Text = "Birth place:";
      // 
      // NSündKohtBoks
      // 
      this.NSündKohtBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.NSündKohtBoks.Name = "NSündKohtBoks";
      // 
      // NSurnudRuut
      // 
      this.NSurnudRuut.AutoSize = true;
      this.NSurnudRuut.Name = "NSurnudRuut";
      this.NSurnudRuut.Text = "Deceased";
      this.NSurnudRuut.UseVisualStyleBackColor = true;
      this.NSurnudRuut.CheckedChanged += new System.EventHandler(this.SurnudRuut_CheckedChanged);
      // 
      // label15
      // 
      this.label15.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label15.AutoSize = true;
      this.label15.Name = "label15";
      this.label15.Text = "Death date:";
      // 
      // NSurmKuupäevBoks
      // 
      this.NSurmKuupäevBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.NSurmKuupäevBoks.Name = "NSurmKuupäevBoks";
      this.NSurmKuupäevBoks.Tekst = "";
      // 
      // label16
      // 
      this.label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label16.AutoSize = true;
      this.label16.Name = "label16";
      this.label16.Text = "Death place:";
      // 
      // NSurmKohtBoks
      // 
      this.NSurmKohtBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.NSurmKohtBoks.Name = "NSurmKohtBoks";
      // 
      // label17
      // 
      this.label17.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label17.AutoSize = true;
      this.label17.Name = "label17";
      this.label17.Text = "E-mail:";
      // 
      // NEPostBoks
      // 
      this.NEPostBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.NEPostBoks.Name = "NEPostBoks";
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
      this.AbieluTabel.Controls.Add(this.label18, 0, 0);
      this.AbieluTabel.Controls.Add(this.AbiellumiseKuupäevBoks, 1, 0);
      this.AbieluTabel.Controls.Add(this.label19, 0, 1);
      this.AbieluTabel.Controls.Add(this.AbiellumiseKohtBoks, 1, 1);
      this.AbieluTabel.Controls.Add(this.label20, 0, 2);
      this.AbieluTabel.Controls.Add(this.AbiellumiseStaatusLiit, 1, 2);
      this.AbieluTabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.AbieluTabel.Name = "AbieluTabel";
      this.AbieluTabel.RowCount = 3;
      // 
      // label18
      // 
      this.label18.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label18.AutoSize = true;
      this.label18.Name = "label18";
      this.label18.Text = "Date of marriage:";
      // 
      // AbiellumiseKuupäevBoks
      // 
      this.AbiellumiseKuupäevBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.AbiellumiseKuupäevBoks.Name = "AbiellumiseKuupäevBoks";
      this.AbiellumiseKuupäevBoks.Tekst = "";
      // 
      // label19
      // 
      this.label19.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label19.AutoSize = true;
      this.label19.Name = "label19";
      this.label19.Text = "Place of marriage:";
      // 
      // AbiellumiseKohtBoks
      // 
      this.AbiellumiseKohtBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.AbiellumiseKohtBoks.Name = "AbiellumiseKohtBoks";
      // 
      // label20
      // 
      this.label20.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label20.AutoSize = true;
      this.label20.Name = "label20";
      this.label20.Text = "Marriage status:";
      // 
      // AbiellumiseStaatusLiit
      // 
      this.AbiellumiseStaatusLiit.Dock = System.Windows.Forms.DockStyle.Fill;
      this.AbiellumiseStaatusLiit.FormattingEnabled = true;
      this.AbiellumiseStaatusLiit.Name = "AbiellumiseStaatusLiit";
      this.AbiellumiseStaatusLiit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
      this.OKNupp.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.OKNupp.Name = "OKNupp";
      this.OKNupp.Size = new System.Drawing.Size(75, 26);
      this.OKNupp.Text = "OK";
      this.OKNupp.UseVisualStyleBackColor = true;
      // 
      // LoobuNupp
      // 
      this.LoobuNupp.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.LoobuNupp.Name = "LoobuNupp";
      this.LoobuNupp.Size = new System.Drawing.Size(75, 26);
      this.LoobuNupp.Text = "Cancel";
      this.LoobuNupp.UseVisualStyleBackColor = true;
      // 
      // LisaTeadmataPerekondDlg
      // 
      this.AcceptButton = this.OKNupp;
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.LoobuNupp;
      this.ClientSize = new System.Drawing.Size(700, 480);
      this.Controls.Add(this.PeaKüljendusTabel);
      this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(716, 519);
      this.Name = "LisaTeadmataPerekondDlg";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Add a family";
      this.PeaKüljendusTabel.ResumeLayout(false);
      this.PeaKüljendusTabel.PerformLayout();
      this.MeesGrupp.ResumeLayout(false);
      this.MeesGrupp.PerformLayout();
      this.MeesTabel.ResumeLayout(false);
      this.MeesTabel.PerformLayout();
      this.NaineGrupp.ResumeLayout(false);
      this.NaineGrupp.PerformLayout();
      this.NaineTabel.ResumeLayout(false);
      this.NaineTabel.PerformLayout();
      this.AbieluGrupp.ResumeLayout(false);
      this.AbieluGrupp.PerformLayout();
      this.AbieluTabel.ResumeLayout(false);
      this.AbieluTabel.PerformLayout();
      this.NupudLill.ResumeLayout(false);
      this.NupudLill.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel PeaKüljendusTabel;
    private System.Windows.Forms.GroupBox MeesGrupp;
    private System.Windows.Forms.TableLayoutPanel MeesTabel;
    private System.Windows.Forms.Label label1;
    public Sugupuu.juhtija.VärvilineBoks MEesnimiBoks;
    private System.Windows.Forms.Label label2;
    public Sugupuu.juhtija.VärvilineBoks MPerekonnanimiBoks;
    private System.Windows.Forms.Label label3;
    public System.Windows.Forms.ComboBox MNimeLiideLiit;
    private System.Windows.Forms.Label label4;
    public Sugupuu.juhtija.KuupäevBoks MSündKuupäevBoks;
    private System.Windows.Forms.Label label5;
    public Sugupuu.juhtija.VärvilineBoks MSündKohtBoks;
    public System.Windows.Forms.CheckBox MSurnudRuut;
    private System.Windows.Forms.Label label6;
    public Sugupuu.juhtija.KuupäevBoks MSurmKuupäevBoks;
    private System.Windows.Forms.Label label7;
    public Sugupuu.juhtija.VärvilineBoks MSurmKohtBoks;
    private System.Windows.Forms.Label label8;
    public Sugupuu.juhtija.VärvilineBoks MEPostBoks;
    private System.Windows.Forms.GroupBox NaineGrupp;
    private System.Windows.Forms.TableLayoutPanel NaineTabel;
    private System.Windows.Forms.Label label9;
    public Sugupuu.juhtija.VärvilineBoks NEesnimiBoks;
    private System.Windows.Forms.Label label10;
    public Sugupuu.juhtija.VärvilineBoks NNeiupõlvenimiBoks;
    private System.Windows.Forms.Label label11;
    public Sugupuu.juhtija.VärvilineBoks NAbielunimiBoks;
    private System.Windows.Forms.Label label12;
    public System.Windows.Forms.ComboBox NNimeLiideLiit;
    private System.Windows.Forms.Label label13;
    public Sugupuu.juhtija.KuupäevBoks NSündKuupäevBoks;
    private System.Windows.Forms.Label label14;
    public Sugupuu.juhtija.VärvilineBoks NSündKohtBoks;
    public System.Windows.Forms.CheckBox NSurnudRuut;
    private System.Windows.Forms.Label label15;
    public Sugupuu.juhtija.KuupäevBoks NSurmKuupäevBoks;
    private System.Windows.Forms.Label label16;
    public Sugupuu.juhtija.VärvilineBoks NSurmKohtBoks;
    private System.Windows.Forms.Label label17;
    public Sugupuu.juhtija.VärvilineBoks NEPostBoks;
    private System.Windows.Forms.GroupBox AbieluGrupp;
    private System.Windows.Forms.TableLayoutPanel AbieluTabel;
    private System.Windows.Forms.Label label18;
    public Sugupuu.juhtija.KuupäevBoks AbiellumiseKuupäevBoks;
    private System.Windows.Forms.Label label19;
    public Sugupuu.juhtija.VärvilineBoks AbiellumiseKohtBoks;
    private System.Windows.Forms.Label label20;
    public System.Windows.Forms.ComboBox AbiellumiseStaatusLiit;
    private System.Windows.Forms.FlowLayoutPanel NupudLill;
    private System.Windows.Forms.Button OKNupp;
    private System.Windows.Forms.Button LoobuNupp;
  }
}
