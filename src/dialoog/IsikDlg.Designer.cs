namespace Sugupuu.dialoog
{
  partial class IsikDlg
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
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.OKNupp = new System.Windows.Forms.Button();
      this.LoobuNupp = new System.Windows.Forms.Button();
      this.TabelKüljendusPaneel = new System.Windows.Forms.TableLayoutPanel();
      this.SakkCtrl = new System.Windows.Forms.TabControl();
      this.ÜldineSakk = new System.Windows.Forms.TabPage();
      this.ÜldineKüljendusTabel = new System.Windows.Forms.TableLayoutPanel();
      this.NimiKüljendusTabel = new System.Windows.Forms.TableLayoutPanel();
      this.NimiLillKüljendus = new System.Windows.Forms.FlowLayoutPanel();
      this.FotoBoks = new Sugupuu.juhtija.FotoBoks();
      this.NimiPealdis = new System.Windows.Forms.Label();
      this.FotodNupp = new System.Windows.Forms.Button();
      this.SurnudGrupp = new System.Windows.Forms.GroupBox();
      this.SurnudKüljendusTabel = new System.Windows.Forms.TableLayoutPanel();
      this.label7 = new System.Windows.Forms.Label();
      this.MaetudBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.label8 = new System.Windows.Forms.Label();
      this.SurmaPõhjusLiit = new System.Windows.Forms.ComboBox();
      this.label10 = new System.Windows.Forms.Label();
      this.SurmKohtBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.label9 = new System.Windows.Forms.Label();
      this.SurmKuupäevBoks = new Sugupuu.juhtija.KuupäevBoks();
      this.SurnudRuut = new System.Windows.Forms.CheckBox();
      this.IsikudGrupp = new System.Windows.Forms.GroupBox();
      this.IsikudKüljendusTabel = new System.Windows.Forms.TableLayoutPanel();
      this.label1 = new System.Windows.Forms.Label();
      this.NimedNupp = new System.Windows.Forms.Button();
      this.label2 = new System.Windows.Forms.Label();
      this.NimeTagaLiideLiit = new System.Windows.Forms.ComboBox();
      this.EPostBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.PereNeiuNimiPealdis = new System.Windows.Forms.Label();
      this.AbielunimiBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.AbielunimiPealdis = new System.Windows.Forms.Label();
      this.PereNeiuNimiBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.SuguLillPaneel = new System.Windows.Forms.FlowLayoutPanel();
      this.MeesValik = new System.Windows.Forms.RadioButton();
      this.NaineValik = new System.Windows.Forms.RadioButton();
      this.TeadmataValik = new System.Windows.Forms.RadioButton();
      this.EesnimiBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.label4 = new System.Windows.Forms.Label();
      this.SündinudGrupp = new System.Windows.Forms.GroupBox();
      this.SündinudKüljendusTabel = new System.Windows.Forms.TableLayoutPanel();
      this.label5 = new System.Windows.Forms.Label();
      this.SündKohtBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.label6 = new System.Windows.Forms.Label();
      this.SündKuupäevBoks = new Sugupuu.juhtija.KuupäevBoks();
      this.InfoSakk = new System.Windows.Forms.TabPage();
      this.ÜldineInfoKüljendus = new System.Windows.Forms.TableLayoutPanel();
      this.AmetGrupp = new System.Windows.Forms.GroupBox();
      this.AmetKüljendusTabel = new System.Windows.Forms.TableLayoutPanel();
      this.label11 = new System.Windows.Forms.Label();
      this.AmetBoks = new Sugupuu.juhtija.FaktBoks();
      this.IdentGrupp = new System.Windows.Forms.GroupBox();
      this.IdentKüljendusTabel = new System.Windows.Forms.TableLayoutPanel();
      this.label15 = new System.Windows.Forms.Label();
      this.TiitelBoks = new Sugupuu.juhtija.FaktBoks();
      this.label16 = new System.Windows.Forms.Label();
      this.KodakondusLiitBoks = new Sugupuu.juhtija.FaktLiitBoks();
      this.label17 = new System.Windows.Forms.Label();
      this.UsutunnistusLiitBoks = new Sugupuu.juhtija.FaktLiitBoks();
      this.HaridusGrupp = new System.Windows.Forms.GroupBox();
      this.HaridusKüljendusTabel = new System.Windows.Forms.TableLayoutPanel();
      this.label12 = new System.Windows.Forms.Label();
      this.HaridusKohtBoks = new System.Windows.Forms.TextBox();
      this.label13 = new System.Windows.Forms.Label();
      this.HaridusKuupäevBoks = new Sugupuu.juhtija.KuupäevBoks();
      this.label14 = new System.Windows.Forms.Label();
      this.HaridusBoks = new Sugupuu.juhtija.FaktBoks();
      this.KontaktSakk = new System.Windows.Forms.TabPage();
      this.ÜldineKontaktKüljendus = new System.Windows.Forms.TableLayoutPanel();
      this.AadressGrupp = new System.Windows.Forms.GroupBox();
      this.AadressGruppKüljendus = new System.Windows.Forms.TableLayoutPanel();
      this.label18 = new System.Windows.Forms.Label();
      this.label19 = new System.Windows.Forms.Label();
      this.PraeguneAadressRuut = new System.Windows.Forms.CheckBox();
      this.AadressBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.AadressKuupäevBoks = new Sugupuu.juhtija.KuupäevBoks();
      this.Aadress2Boks = new Sugupuu.juhtija.VärvilineBoks();
      this.label24 = new System.Windows.Forms.Label();
      this.label20 = new System.Windows.Forms.Label();
      this.RiikLiitBoks = new System.Windows.Forms.ComboBox();
      this.LinnBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.label23 = new System.Windows.Forms.Label();
      this.label21 = new System.Windows.Forms.Label();
      this.PostiindeksBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.MaakondLiitBoks = new System.Windows.Forms.ComboBox();
      this.label22 = new System.Windows.Forms.Label();
      this.AadressLillKüljendus = new System.Windows.Forms.FlowLayoutPanel();
      this.KustutaAadressNupp = new System.Windows.Forms.Button();
      this.LisaAadressNupp = new System.Windows.Forms.Button();
      this.AadressTelefonGrupp = new System.Windows.Forms.GroupBox();
      this.TelefonKüljendusTabel = new System.Windows.Forms.TableLayoutPanel();
      this.label25 = new System.Windows.Forms.Label();
      this.AadressEPostBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.label26 = new System.Windows.Forms.Label();
      this.AadressTelefonBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.TelefonTüüpLiitBoks = new System.Windows.Forms.ComboBox();
      this.MärkmedSakk = new System.Windows.Forms.TabPage();
      this.ÜldineMärkmedKüljendus = new System.Windows.Forms.TableLayoutPanel();
      this.MärkmedGrupp = new System.Windows.Forms.GroupBox();
      this.MärkmedBoks = new System.Windows.Forms.TextBox();
      this.MärkmedNupudLillKüljendus = new System.Windows.Forms.FlowLayoutPanel();
      this.LisaMärkmedNupp = new System.Windows.Forms.Button();
      this.EemaldaMärkmedNupp = new System.Windows.Forms.Button();
      this.FaktidSakk = new System.Windows.Forms.TabPage();
      this.ÜldineFaktidKüljendus = new System.Windows.Forms.TableLayoutPanel();
      this.FaktidLoendVaade = new System.Windows.Forms.ListView();
      this.VeergNr = new System.Windows.Forms.ColumnHeader();
      this.VeergTüüp = new System.Windows.Forms.ColumnHeader();
      this.VeergKuupäev = new System.Windows.Forms.ColumnHeader();
      this.VeergVanus = new System.Windows.Forms.ColumnHeader();
      this.VeergKoht = new System.Windows.Forms.ColumnHeader();
      this.VeergKirjeldus = new System.Windows.Forms.ColumnHeader();
      this.FaktGrupp = new System.Windows.Forms.GroupBox();
      this.FaktKüljendusTabel = new System.Windows.Forms.TableLayoutPanel();
      this.label27 = new System.Windows.Forms.Label();
      this.label28 = new System.Windows.Forms.Label();
      this.label29 = new System.Windows.Forms.Label();
      this.label30 = new System.Windows.Forms.Label();
      this.KohtBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.TüüpBoks = new Sugupuu.juhtija.FaktiTüüpLiitBoks();
      this.KuupäevBoks = new Sugupuu.juhtija.KuupäevBoks();
      this.KirjeldusBoks = new Sugupuu.juhtija.VärvilineBoks();
      this.FaktNupudLillKüljendus = new System.Windows.Forms.FlowLayoutPanel();
      this.FaktiMärkmedNupp = new System.Windows.Forms.Button();
      this.FaktiFotodNupp = new System.Windows.Forms.Button();
      this.FaktiNupudKüljendusTabel = new System.Windows.Forms.FlowLayoutPanel();
      this.UusFaktNupp = new System.Windows.Forms.Button();
      this.MuudaFaktNupp = new System.Windows.Forms.Button();
      this.KustutaFaktNupp = new System.Windows.Forms.Button();
      this.JärjestaFaktidNupp = new System.Windows.Forms.Button();
      this.VeelSakk = new System.Windows.Forms.TabPage();
      this.ÜldineVeelKüljendus = new System.Windows.Forms.TableLayoutPanel();
      this.FüüsilisedTunnusedGrupp = new System.Windows.Forms.GroupBox();
      this.FüüsilisedTunnusedKüljendus = new System.Windows.Forms.TableLayoutPanel();
      this.FüüsilineKirjeldusNupp = new System.Windows.Forms.Button();
      this.flowLayoutPanel1.SuspendLayout();
      this.TabelKüljendusPaneel.SuspendLayout();
      this.SakkCtrl.SuspendLayout();
      this.ÜldineSakk.SuspendLayout();
      this.ÜldineKüljendusTabel.SuspendLayout();
      this.NimiKüljendusTabel.SuspendLayout();
      this.NimiLillKüljendus.SuspendLayout();
      this.SurnudGrupp.SuspendLayout();
      this.SurnudKüljendusTabel.SuspendLayout();
      this.IsikudGrupp.SuspendLayout();
      this.IsikudKüljendusTabel.SuspendLayout();
      this.SuguLillPaneel.SuspendLayout();
      this.SündinudGrupp.SuspendLayout();
      this.SündinudKüljendusTabel.SuspendLayout();
      this.InfoSakk.SuspendLayout();
      this.ÜldineInfoKüljendus.SuspendLayout();
      this.AmetGrupp.SuspendLayout();
      this.AmetKüljendusTabel.SuspendLayout();
      this.IdentGrupp.SuspendLayout();
      this.IdentKüljendusTabel.SuspendLayout();
      this.HaridusGrupp.SuspendLayout();
      this.HaridusKüljendusTabel.SuspendLayout();
      this.KontaktSakk.SuspendLayout();
      this.ÜldineKontaktKüljendus.SuspendLayout();
      this.AadressGrupp.SuspendLayout();
      this.AadressGruppKüljendus.SuspendLayout();
      this.AadressLillKüljendus.SuspendLayout();
      this.AadressTelefonGrupp.SuspendLayout();
      this.TelefonKüljendusTabel.SuspendLayout();
      this.MärkmedSakk.SuspendLayout();
      this.ÜldineMärkmedKüljendus.SuspendLayout();
      this.MärkmedGrupp.SuspendLayout();
      this.MärkmedNupudLillKüljendus.SuspendLayout();
      this.FaktidSakk.SuspendLayout();
      this.ÜldineFaktidKüljendus.SuspendLayout();
      this.FaktGrupp.SuspendLayout();
      this.FaktKüljendusTabel.SuspendLayout();
      this.FaktNupudLillKüljendus.SuspendLayout();
      this.FaktiNupudKüljendusTabel.SuspendLayout();
      this.VeelSakk.SuspendLayout();
      this.ÜldineVeelKüljendus.SuspendLayout();
      this.FüüsilisedTunnusedGrupp.SuspendLayout();
      this.FüüsilisedTunnusedKüljendus.SuspendLayout();
      this.SuspendLayout();
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.flowLayoutPanel1.AutoSize = true;
      this.flowLayoutPanel1.Controls.Add(this.OKNupp);
      this.flowLayoutPanel1.Controls.Add(this.LoobuNupp);
      this.flowLayoutPanel1.Location = new System.Drawing.Point(519, 596);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(162, 32);
      this.flowLayoutPanel1.TabIndex = 0;
      // 
      // OKNupp
      // 
      this.OKNupp.Location = new System.Drawing.Point(3, 3);
      this.OKNupp.Name = "OKNupp";
      this.OKNupp.Size = new System.Drawing.Size(75, 26);
      this.OKNupp.TabIndex = 0;
      this.OKNupp.Text = "OK";
      this.OKNupp.UseVisualStyleBackColor = true;
      this.OKNupp.Click += new System.EventHandler(this.OKNupp_Click);
      // 
      // LoobuNupp
      // 
      this.LoobuNupp.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.LoobuNupp.Location = new System.Drawing.Point(84, 3);
      this.LoobuNupp.Name = "LoobuNupp";
      this.LoobuNupp.Size = new System.Drawing.Size(75, 26);
      this.LoobuNupp.TabIndex = 1;
      this.LoobuNupp.Text = "Cancel";
      this.LoobuNupp.UseVisualStyleBackColor = true;
      // 
      // TabelKüljendusPaneel
      // 
      this.TabelKüljendusPaneel.AutoSize = true;
      this.TabelKüljendusPaneel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.TabelKüljendusPaneel.ColumnCount = 1;
      this.TabelKüljendusPaneel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.TabelKüljendusPaneel.Controls.Add(this.flowLayoutPanel1, 0, 1);
      this.TabelKüljendusPaneel.Controls.Add(this.SakkCtrl, 0, 0);
      this.TabelKüljendusPaneel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TabelKüljendusPaneel.Location = new System.Drawing.Point(0, 0);
      this.TabelKüljendusPaneel.Name = "TabelKüljendusPaneel";
      this.TabelKüljendusPaneel.RowCount = 2;
      this.TabelKüljendusPaneel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.TabelKüljendusPaneel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.TabelKüljendusPaneel.Size = new System.Drawing.Size(684, 631);
      this.TabelKüljendusPaneel.TabIndex = 0;
      // 
      // SakkCtrl
      // 
      this.SakkCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.SakkCtrl.Controls.Add(this.ÜldineSakk);
      this.SakkCtrl.Controls.Add(this.InfoSakk);
      this.SakkCtrl.Controls.Add(this.KontaktSakk);
      this.SakkCtrl.Controls.Add(this.MärkmedSakk);
      this.SakkCtrl.Controls.Add(this.FaktidSakk);
      this.SakkCtrl.Controls.Add(this.VeelSakk);
      this.SakkCtrl.Location = new System.Drawing.Point(3, 3);
      this.SakkCtrl.Name = "SakkCtrl";
      this.SakkCtrl.SelectedIndex = 0;
      this.SakkCtrl.Size = new System.Drawing.Size(678, 587);
      this.SakkCtrl.TabIndex = 1;
      // 
      // ÜldineSakk
      // 
      this.ÜldineSakk.Controls.Add(this.ÜldineKüljendusTabel);
      this.ÜldineSakk.Location = new System.Drawing.Point(4, 26);
      this.ÜldineSakk.Name = "ÜldineSakk";
      this.ÜldineSakk.Padding = new System.Windows.Forms.Padding(3);
      this.ÜldineSakk.Size = new System.Drawing.Size(670, 557);
      this.ÜldineSakk.TabIndex = 0;
      this.ÜldineSakk.Text = "General";
      this.ÜldineSakk.UseVisualStyleBackColor = true;
      // 
      // ÜldineKüljendusTabel
      // 
      this.ÜldineKüljendusTabel.AutoSize = true;
      this.ÜldineKüljendusTabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ÜldineKüljendusTabel.ColumnCount = 1;
      this.ÜldineKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.ÜldineKüljendusTabel.Controls.Add(this.NimiKüljendusTabel, 0, 0);
      this.ÜldineKüljendusTabel.Controls.Add(this.SurnudGrupp, 0, 3);
      this.ÜldineKüljendusTabel.Controls.Add(this.IsikudGrupp, 0, 1);
      this.ÜldineKüljendusTabel.Controls.Add(this.SündinudGrupp, 0, 2);
      this.ÜldineKüljendusTabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.ÜldineKüljendusTabel.Location = new System.Drawing.Point(3, 3);
      this.ÜldineKüljendusTabel.Name = "ÜldineKüljendusTabel";
      this.ÜldineKüljendusTabel.RowCount = 4;
      this.ÜldineKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.ÜldineKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.ÜldineKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.ÜldineKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.ÜldineKüljendusTabel.Size = new System.Drawing.Size(664, 536);
      this.ÜldineKüljendusTabel.TabIndex = 6;
      // 
      // NimiKüljendusTabel
      // 
      this.NimiKüljendusTabel.ColumnCount = 2;
      this.NimiKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.NimiKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.NimiKüljendusTabel.Controls.Add(this.NimiLillKüljendus, 0, 0);
      this.NimiKüljendusTabel.Controls.Add(this.FotodNupp, 1, 0);
      this.NimiKüljendusTabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.NimiKüljendusTabel.Location = new System.Drawing.Point(3, 3);
      this.NimiKüljendusTabel.Name = "NimiKüljendusTabel";
      this.NimiKüljendusTabel.RowCount = 1;
      this.NimiKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.NimiKüljendusTabel.Size = new System.Drawing.Size(658, 74);
      this.NimiKüljendusTabel.TabIndex = 0;
      // 
      // NimiLillKüljendus
      // 
      this.NimiLillKüljendus.AutoSize = true;
      this.NimiLillKüljendus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.NimiLillKüljendus.Controls.Add(this.FotoBoks);
      this.NimiLillKüljendus.Controls.Add(this.NimiPealdis);
      this.NimiLillKüljendus.Location = new System.Drawing.Point(3, 3);
      this.NimiLillKüljendus.Name = "NimiLillKüljendus";
      this.NimiLillKüljendus.Size = new System.Drawing.Size(502, 66);
      this.NimiLillKüljendus.TabIndex = 0;
      this.NimiLillKüljendus.WrapContents = false;
      // 
      // FotoBoks
      // 
      this.FotoBoks.Location = new System.Drawing.Point(3, 3);
      this.FotoBoks.Name = "FotoBoks";
      this.FotoBoks.Size = new System.Drawing.Size(50, 60);
      this.FotoBoks.TabIndex = 0;
      // 
      // NimiPealdis
      // 
      this.NimiPealdis.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
      this.NimiPealdis.Location = new System.Drawing.Point(59, 0);
      this.NimiPealdis.Name = "NimiPealdis";
      this.NimiPealdis.Size = new System.Drawing.Size(440, 20);
      this.NimiPealdis.TabIndex = 1;
      this.NimiPealdis.Text = "Nimi";
      // 
      // FotodNupp
      // 
      this.FotodNupp.Location = new System.Drawing.Point(580, 3);
      this.FotodNupp.Name = "FotodNupp";
      this.FotodNupp.Size = new System.Drawing.Size(75, 26);
      this.FotodNupp.TabIndex = 2;
      this.FotodNupp.Text = "Photos...";
      this.FotodNupp.UseVisualStyleBackColor = true;
      this.FotodNupp.Click += new System.EventHandler(this.FotodNupp_Click);
      // 
      // SurnudGrupp
      // 
      this.SurnudGrupp.AutoSize = true;
      this.SurnudGrupp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.SurnudGrupp.Controls.Add(this.SurnudKüljendusTabel);
      this.SurnudGrupp.Controls.Add(this.SurnudRuut);
      this.SurnudGrupp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.SurnudGrupp.Location = new System.Drawing.Point(3, 384);
      this.SurnudGrupp.Name = "SurnudGrupp";
      this.SurnudGrupp.Size = new System.Drawing.Size(658, 149);
      this.SurnudGrupp.TabIndex = 5;
      this.SurnudGrupp.TabStop = false;
      // 
      // SurnudKüljendusTabel
      // 
      this.SurnudKüljendusTabel.AutoSize = true;
      this.SurnudKüljendusTabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.SurnudKüljendusTabel.ColumnCount = 2;
      this.SurnudKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
      this.SurnudKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.SurnudKüljendusTabel.Controls.Add(this.label7, 0, 0);
      this.SurnudKüljendusTabel.Controls.Add(this.MaetudBoks, 1, 3);
      this.SurnudKüljendusTabel.Controls.Add(this.label8, 0, 1);
      this.SurnudKüljendusTabel.Controls.Add(this.SurmaPõhjusLiit, 1, 2);
      this.SurnudKüljendusTabel.Controls.Add(this.label10, 0, 3);
      this.SurnudKüljendusTabel.Controls.Add(this.SurmKohtBoks, 1, 1);
      this.SurnudKüljendusTabel.Controls.Add(this.label9, 0, 2);
      this.SurnudKüljendusTabel.Controls.Add(this.SurmKuupäevBoks, 1, 0);
      this.SurnudKüljendusTabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.SurnudKüljendusTabel.Location = new System.Drawing.Point(3, 21);
      this.SurnudKüljendusTabel.Name = "SurnudKüljendusTabel";
      this.SurnudKüljendusTabel.RowCount = 4;
      this.SurnudKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.SurnudKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.SurnudKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.SurnudKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.SurnudKüljendusTabel.Size = new System.Drawing.Size(652, 125);
      this.SurnudKüljendusTabel.TabIndex = 9;
      // 
      // label7
      // 
      this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(3, 7);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(38, 17);
      this.label7.TabIndex = 1;
      this.label7.Text = "Date:";
      // 
      // MaetudBoks
      // 
      this.MaetudBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MaetudBoks.Location = new System.Drawing.Point(123, 97);
      this.MaetudBoks.Name = "MaetudBoks";
      this.MaetudBoks.Size = new System.Drawing.Size(526, 25);
      this.MaetudBoks.TabIndex = 8;
      this.MaetudBoks.TextChanged += new System.EventHandler(this.MaetudBoks_TextChanged);
      // 
      // label8
      // 
      this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(3, 39);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(41, 17);
      this.label8.TabIndex = 3;
      this.label8.Text = "Place:";
      // 
      // SurmaPõhjusLiit
      // 
      this.SurmaPõhjusLiit.Dock = System.Windows.Forms.DockStyle.Fill;
      this.SurmaPõhjusLiit.FormattingEnabled = true;
      this.SurmaPõhjusLiit.Location = new System.Drawing.Point(123, 66);
      this.SurmaPõhjusLiit.Name = "SurmaPõhjusLiit";
      this.SurmaPõhjusLiit.Size = new System.Drawing.Size(526, 25);
      this.SurmaPõhjusLiit.TabIndex = 6;
      this.SurmaPõhjusLiit.TextChanged += new System.EventHandler(this.SurmaPõhjusLiit_TextChanged);
      // 
      // label10
      // 
      this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(3, 101);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(48, 17);
      this.label10.TabIndex = 7;
      this.label10.Text = "Buried:";
      // 
      // SurmKohtBoks
      // 
      this.SurmKohtBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.SurmKohtBoks.Location = new System.Drawing.Point(123, 35);
      this.SurmKohtBoks.Name = "SurmKohtBoks";
      this.SurmKohtBoks.Size = new System.Drawing.Size(526, 25);
      this.SurmKohtBoks.TabIndex = 4;
      this.SurmKohtBoks.TextChanged += new System.EventHandler(this.SurmKohtBoks_TextChanged);
      // 
      // label9
      // 
      this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(3, 70);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(99, 17);
      this.label9.TabIndex = 5;
      this.label9.Text = "Cause of death:";
      // 
      // SurmKuupäevBoks
      // 
      this.SurmKuupäevBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.SurmKuupäevBoks.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.SurmKuupäevBoks.Location = new System.Drawing.Point(123, 3);
      this.SurmKuupäevBoks.Name = "SurmKuupäevBoks";
      this.SurmKuupäevBoks.Size = new System.Drawing.Size(526, 26);
      this.SurmKuupäevBoks.TabIndex = 2;
      this.SurmKuupäevBoks.TabStop = false;
      this.SurmKuupäevBoks.Tekst = "";
      this.SurmKuupäevBoks.Text = "kuupäevBoks2";
      this.SurmKuupäevBoks.TekstMuutusSündmus += new Sugupuu.juhtija.TekstMuutus(this.SurmKuupäevBoks_TekstMuutusSündmus);
      // 
      // SurnudRuut
      // 
      this.SurnudRuut.AutoSize = true;
      this.SurnudRuut.BackColor = System.Drawing.Color.White;
      this.SurnudRuut.Location = new System.Drawing.Point(8, -1);
      this.SurnudRuut.Name = "SurnudRuut";
      this.SurnudRuut.Size = new System.Drawing.Size(58, 21);
      this.SurnudRuut.TabIndex = 0;
      this.SurnudRuut.Text = "Dead";
      this.SurnudRuut.UseVisualStyleBackColor = false;
      this.SurnudRuut.CheckedChanged += new System.EventHandler(this.SurnudRuut_CheckedChanged);
      // 
      // IsikudGrupp
      // 
      this.IsikudGrupp.AutoSize = true;
      this.IsikudGrupp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.IsikudGrupp.Controls.Add(this.IsikudKüljendusTabel);
      this.IsikudGrupp.Dock = System.Windows.Forms.DockStyle.Top;
      this.IsikudGrupp.Location = new System.Drawing.Point(3, 83);
      this.IsikudGrupp.Name = "IsikudGrupp";
      this.IsikudGrupp.Size = new System.Drawing.Size(658, 202);
      this.IsikudGrupp.TabIndex = 3;
      this.IsikudGrupp.TabStop = false;
      this.IsikudGrupp.Text = "Person";
      // 
      // IsikudKüljendusTabel
      // 
      this.IsikudKüljendusTabel.AutoSize = true;
      this.IsikudKüljendusTabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.IsikudKüljendusTabel.ColumnCount = 3;
      this.IsikudKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
      this.IsikudKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.IsikudKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
      this.IsikudKüljendusTabel.Controls.Add(this.label1, 0, 0);
      this.IsikudKüljendusTabel.Controls.Add(this.NimedNupp, 2, 5);
      this.IsikudKüljendusTabel.Controls.Add(this.label2, 0, 1);
      this.IsikudKüljendusTabel.Controls.Add(this.NimeTagaLiideLiit, 2, 1);
      this.IsikudKüljendusTabel.Controls.Add(this.EPostBoks, 1, 5);
      this.IsikudKüljendusTabel.Controls.Add(this.PereNeiuNimiPealdis, 0, 2);
      this.IsikudKüljendusTabel.Controls.Add(this.AbielunimiBoks, 1, 3);
      this.IsikudKüljendusTabel.Controls.Add(this.AbielunimiPealdis, 0, 3);
      this.IsikudKüljendusTabel.Controls.Add(this.PereNeiuNimiBoks, 1, 2);
      this.IsikudKüljendusTabel.Controls.Add(this.SuguLillPaneel, 1, 0);
      this.IsikudKüljendusTabel.Controls.Add(this.EesnimiBoks, 1, 1);
      this.IsikudKüljendusTabel.Controls.Add(this.label4, 0, 5);
      this.IsikudKüljendusTabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.IsikudKüljendusTabel.Location = new System.Drawing.Point(3, 21);
      this.IsikudKüljendusTabel.Name = "IsikudKüljendusTabel";
      this.IsikudKüljendusTabel.RowCount = 6;
      this.IsikudKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.IsikudKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.IsikudKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.IsikudKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.IsikudKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.IsikudKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.IsikudKüljendusTabel.Size = new System.Drawing.Size(652, 178);
      this.IsikudKüljendusTabel.TabIndex = 14;
      // 
      // label1
      // 
      this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(3, 8);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(54, 17);
      this.label1.TabIndex = 0;
      this.label1.Text = "Gender:";
      // 
      // NimedNupp
      // 
      this.NimedNupp.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.NimedNupp.Location = new System.Drawing.Point(575, 149);
      this.NimedNupp.Name = "NimedNupp";
      this.NimedNupp.Size = new System.Drawing.Size(74, 26);
      this.NimedNupp.TabIndex = 13;
      this.NimedNupp.Text = "Names...";
      this.NimedNupp.UseVisualStyleBackColor = true;
      this.NimedNupp.Click += new System.EventHandler(this.NimedNupp_Click);
      // 
      // label2
      // 
      this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(3, 40);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(71, 17);
      this.label2.TabIndex = 4;
      this.label2.Text = "First name:";
      // 
      // NimeTagaLiideLiit
      // 
      this.NimeTagaLiideLiit.Dock = System.Windows.Forms.DockStyle.Fill;
      this.NimeTagaLiideLiit.FormattingEnabled = true;
      this.NimeTagaLiideLiit.Location = new System.Drawing.Point(575, 36);
      this.NimeTagaLiideLiit.Name = "NimeTagaLiideLiit";
      this.NimeTagaLiideLiit.Size = new System.Drawing.Size(74, 25);
      this.NimeTagaLiideLiit.TabIndex = 8;
      this.NimeTagaLiideLiit.TextChanged += new System.EventHandler(this.NimeTagaLiideLiit_TextChanged);
      // 
      // EPostBoks
      // 
      this.EPostBoks.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.EPostBoks.Location = new System.Drawing.Point(123, 149);
      this.EPostBoks.Name = "EPostBoks";
      this.EPostBoks.Size = new System.Drawing.Size(260, 25);
      this.EPostBoks.TabIndex = 12;
      this.EPostBoks.TextChanged += new System.EventHandler(this.EPostBoks_TextChanged);
      // 
      // PereNeiuNimiPealdis
      // 
      this.PereNeiuNimiPealdis.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.PereNeiuNimiPealdis.AutoSize = true;
      this.PereNeiuNimiPealdis.Location = new System.Drawing.Point(3, 71);
      this.PereNeiuNimiPealdis.Name = "PereNeiuNimiPealdis";
      this.PereNeiuNimiPealdis.Size = new System.Drawing.Size(70, 17);
      this.PereNeiuNimiPealdis.TabIndex = 6;
      this.PereNeiuNimiPealdis.Text = "Last name:";
      // 
      // AbielunimiBoks
      // 
      this.IsikudKüljendusTabel.SetColumnSpan(this.AbielunimiBoks, 2);
      this.AbielunimiBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.AbielunimiBoks.Location = new System.Drawing.Point(123, 98);
      this.AbielunimiBoks.Name = "AbielunimiBoks";
      this.AbielunimiBoks.Size = new System.Drawing.Size(526, 25);
      this.AbielunimiBoks.TabIndex = 10;
      this.AbielunimiBoks.TextChanged += new System.EventHandler(this.AbielunimiBoks_TextChanged);
      // 
      // AbielunimiPealdis
      // 
      this.AbielunimiPealdis.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.AbielunimiPealdis.AutoSize = true;
      this.AbielunimiPealdis.Location = new System.Drawing.Point(3, 102);
      this.AbielunimiPealdis.Name = "AbielunimiPealdis";
      this.AbielunimiPealdis.Size = new System.Drawing.Size(101, 17);
      this.AbielunimiPealdis.TabIndex = 9;
      this.AbielunimiPealdis.Text = "Marriage name:";
      // 
      // PereNeiuNimiBoks
      // 
      this.IsikudKüljendusTabel.SetColumnSpan(this.PereNeiuNimiBoks, 2);
      this.PereNeiuNimiBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PereNeiuNimiBoks.Location = new System.Drawing.Point(123, 67);
      this.PereNeiuNimiBoks.Name = "PereNeiuNimiBoks";
      this.PereNeiuNimiBoks.Size = new System.Drawing.Size(526, 25);
      this.PereNeiuNimiBoks.TabIndex = 7;
      this.PereNeiuNimiBoks.TextChanged += new System.EventHandler(this.PereNeiuNimiBoks_TextChanged);
      // 
      // SuguLillPaneel
      // 
      this.SuguLillPaneel.AutoSize = true;
      this.SuguLillPaneel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.SuguLillPaneel.Controls.Add(this.MeesValik);
      this.SuguLillPaneel.Controls.Add(this.NaineValik);
      this.SuguLillPaneel.Controls.Add(this.TeadmataValik);
      this.SuguLillPaneel.Location = new System.Drawing.Point(123, 3);
      this.SuguLillPaneel.Name = "SuguLillPaneel";
      this.SuguLillPaneel.Size = new System.Drawing.Size(219, 27);
      this.SuguLillPaneel.TabIndex = 12;
      // 
      // MeesValik
      // 
      this.MeesValik.AutoSize = true;
      this.MeesValik.Location = new System.Drawing.Point(3, 3);
      this.MeesValik.Name = "MeesValik";
      this.MeesValik.Size = new System.Drawing.Size(55, 21);
      this.MeesValik.TabIndex = 1;
      this.MeesValik.TabStop = true;
      this.MeesValik.Text = "Male";
      this.MeesValik.UseVisualStyleBackColor = true;
      this.MeesValik.CheckedChanged += new System.EventHandler(this.MeesValik_CheckedChanged);
      // 
      // NaineValik
      // 
      this.NaineValik.AutoSize = true;
      this.NaineValik.Location = new System.Drawing.Point(64, 3);
      this.NaineValik.Name = "NaineValik";
      this.NaineValik.Size = new System.Drawing.Size(67, 21);
      this.NaineValik.TabIndex = 2;
      this.NaineValik.TabStop = true;
      this.NaineValik.Text = "Female";
      this.NaineValik.UseVisualStyleBackColor = true;
      this.NaineValik.CheckedChanged += new System.EventHandler(this.NaineValik_CheckedChanged);
      // 
      // TeadmataValik
      // 
      this.TeadmataValik.AutoSize = true;
      this.TeadmataValik.Location = new System.Drawing.Point(137, 3);
      this.TeadmataValik.Name = "TeadmataValik";
      this.TeadmataValik.Size = new System.Drawing.Size(79, 21);
      this.TeadmataValik.TabIndex = 3;
      this.TeadmataValik.TabStop = true;
      this.TeadmataValik.Text = "Unknown";
      this.TeadmataValik.UseVisualStyleBackColor = true;
      this.TeadmataValik.CheckedChanged += new System.EventHandler(this.TeadmataValik_CheckedChanged);
      // 
      // EesnimiBoks
      // 
      this.EesnimiBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.EesnimiBoks.Location = new System.Drawing.Point(123, 36);
      this.EesnimiBoks.Name = "EesnimiBoks";
      this.EesnimiBoks.Size = new System.Drawing.Size(446, 25);
      this.EesnimiBoks.TabIndex = 5;
      this.EesnimiBoks.TextChanged += new System.EventHandler(this.EesnimiBoks_TextChanged);
      // 
      // label4
      // 
      this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(3, 153);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(42, 17);
      this.label4.TabIndex = 11;
      this.label4.Text = "Email:";
      // 
      // SündinudGrupp
      // 
      this.SündinudGrupp.AutoSize = true;
      this.SündinudGrupp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.SündinudGrupp.Controls.Add(this.SündinudKüljendusTabel);
      this.SündinudGrupp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.SündinudGrupp.Location = new System.Drawing.Point(3, 291);
      this.SündinudGrupp.Name = "SündinudGrupp";
      this.SündinudGrupp.Size = new System.Drawing.Size(658, 87);
      this.SündinudGrupp.TabIndex = 4;
      this.SündinudGrupp.TabStop = false;
      this.SündinudGrupp.Text = "Born";
      // 
      // SündinudKüljendusTabel
      // 
      this.SündinudKüljendusTabel.AutoSize = true;
      this.SündinudKüljendusTabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.SündinudKüljendusTabel.ColumnCount = 2;
      this.SündinudKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
      this.SündinudKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.SündinudKüljendusTabel.Controls.Add(this.label5, 0, 0);
      this.SündinudKüljendusTabel.Controls.Add(this.SündKohtBoks, 1, 1);
      this.SündinudKüljendusTabel.Controls.Add(this.label6, 0, 1);
      this.SündinudKüljendusTabel.Controls.Add(this.SündKuupäevBoks, 1, 0);
      this.SündinudKüljendusTabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.SündinudKüljendusTabel.Location = new System.Drawing.Point(3, 21);
      this.SündinudKüljendusTabel.Name = "SündinudKüljendusTabel";
      this.SündinudKüljendusTabel.RowCount = 2;
      this.SündinudKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.SündinudKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.SündinudKüljendusTabel.Size = new System.Drawing.Size(652, 63);
      this.SündinudKüljendusTabel.TabIndex = 4;
      // 
      // label5
      // 
      this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(3, 7);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(38, 17);
      this.label5.TabIndex = 0;
      this.label5.Text = "Date:";
      // 
      // SündKohtBoks
      // 
      this.SündKohtBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.SündKohtBoks.Location = new System.Drawing.Point(123, 35);
      this.SündKohtBoks.Name = "SündKohtBoks";
      this.SündKohtBoks.Size = new System.Drawing.Size(526, 25);
      this.SündKohtBoks.TabIndex = 3;
      this.SündKohtBoks.TextChanged += new System.EventHandler(this.SündKohtBoks_TextChanged);
      // 
      // label6
      // 
      this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(3, 39);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(41, 17);
      this.label6.TabIndex = 2;
      this.label6.Text = "Place:";
      // 
      // SündKuupäevBoks
      // 
      this.SündKuupäevBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.SündKuupäevBoks.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.SündKuupäevBoks.Location = new System.Drawing.Point(123, 3);
      this.SündKuupäevBoks.Name = "SündKuupäevBoks";
      this.SündKuupäevBoks.Size = new System.Drawing.Size(526, 26);
      this.SündKuupäevBoks.TabIndex = 1;
      this.SündKuupäevBoks.TabStop = false;
      this.SündKuupäevBoks.Tekst = "";
      this.SündKuupäevBoks.Text = "kuupäevBoks1";
      this.SündKuupäevBoks.TekstMuutusSündmus += new Sugupuu.juhtija.TekstMuutus(this.SündKuupäevBoks_TekstMuutusSündmus);
      // 
      // InfoSakk
      // 
      this.InfoSakk.Controls.Add(this.ÜldineInfoKüljendus);
      this.InfoSakk.Location = new System.Drawing.Point(4, 26);
      this.InfoSakk.Name = "InfoSakk";
      this.InfoSakk.Padding = new System.Windows.Forms.Padding(3);
      this.InfoSakk.Size = new System.Drawing.Size(670, 557);
      this.InfoSakk.TabIndex = 1;
      this.InfoSakk.Text = "Info";
      this.InfoSakk.UseVisualStyleBackColor = true;
      // 
      // ÜldineInfoKüljendus
      // 
      this.ÜldineInfoKüljendus.AutoSize = true;
      this.ÜldineInfoKüljendus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.ÜldineInfoKüljendus.ColumnCount = 1;
      this.ÜldineInfoKüljendus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.ÜldineInfoKüljendus.Controls.Add(this.AmetGrupp, 0, 0);
      this.ÜldineInfoKüljendus.Controls.Add(this.IdentGrupp, 0, 2);
      this.ÜldineInfoKüljendus.Controls.Add(this.HaridusGrupp, 0, 1);
      this.ÜldineInfoKüljendus.Dock = System.Windows.Forms.DockStyle.Top;
      this.ÜldineInfoKüljendus.Location = new System.Drawing.Point(3, 3);
      this.ÜldineInfoKüljendus.Name = "ÜldineInfoKüljendus";
      this.ÜldineInfoKüljendus.RowCount = 3;
      this.ÜldineInfoKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.ÜldineInfoKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.ÜldineInfoKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.ÜldineInfoKüljendus.Size = new System.Drawing.Size(664, 315);
      this.ÜldineInfoKüljendus.TabIndex = 3;
      // 
      // AmetGrupp
      // 
      this.AmetGrupp.AutoSize = true;
      this.AmetGrupp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.AmetGrupp.Controls.Add(this.AmetKüljendusTabel);
      this.AmetGrupp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.AmetGrupp.Location = new System.Drawing.Point(3, 3);
      this.AmetGrupp.Name = "AmetGrupp";
      this.AmetGrupp.Size = new System.Drawing.Size(658, 56);
      this.AmetGrupp.TabIndex = 0;
      this.AmetGrupp.TabStop = false;
      this.AmetGrupp.Text = "Occupation";
      // 
      // AmetKüljendusTabel
      // 
      this.AmetKüljendusTabel.AutoSize = true;
      this.AmetKüljendusTabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.AmetKüljendusTabel.ColumnCount = 2;
      this.AmetKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
      this.AmetKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.AmetKüljendusTabel.Controls.Add(this.label11, 0, 0);
      this.AmetKüljendusTabel.Controls.Add(this.AmetBoks, 1, 0);
      this.AmetKüljendusTabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.AmetKüljendusTabel.Location = new System.Drawing.Point(3, 21);
      this.AmetKüljendusTabel.Name = "AmetKüljendusTabel";
      this.AmetKüljendusTabel.RowCount = 1;
      this.AmetKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.AmetKüljendusTabel.Size = new System.Drawing.Size(652, 32);
      this.AmetKüljendusTabel.TabIndex = 2;
      // 
      // label11
      // 
      this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(3, 7);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(77, 17);
      this.label11.TabIndex = 0;
      this.label11.Text = "Occupation:";
      // 
      // AmetBoks
      // 
      this.AmetBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.AmetBoks.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.AmetBoks.Location = new System.Drawing.Point(123, 3);
      this.AmetBoks.Name = "AmetBoks";
      this.AmetBoks.Size = new System.Drawing.Size(526, 26);
      this.AmetBoks.TabIndex = 1;
      this.AmetBoks.TabStop = false;
      this.AmetBoks.Tekst = "";
      this.AmetBoks.TekstMuutusSündmus += new Sugupuu.juhtija.TekstMuutus(this.AmetBoks_TekstMuutusSündmus);
      this.AmetBoks.FaktMuutusSündmus += new Sugupuu.juhtija.FaktMuutus(this.AmetBoks_FaktMuutusSündmus);
      // 
      // IdentGrupp
      // 
      this.IdentGrupp.AutoSize = true;
      this.IdentGrupp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.IdentGrupp.Controls.Add(this.IdentKüljendusTabel);
      this.IdentGrupp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.IdentGrupp.Location = new System.Drawing.Point(3, 190);
      this.IdentGrupp.Name = "IdentGrupp";
      this.IdentGrupp.Size = new System.Drawing.Size(658, 122);
      this.IdentGrupp.TabIndex = 2;
      this.IdentGrupp.TabStop = false;
      this.IdentGrupp.Text = "Identification";
      // 
      // IdentKüljendusTabel
      // 
      this.IdentKüljendusTabel.AutoSize = true;
      this.IdentKüljendusTabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.IdentKüljendusTabel.ColumnCount = 2;
      this.IdentKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
      this.IdentKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.IdentKüljendusTabel.Controls.Add(this.label15, 0, 0);
      this.IdentKüljendusTabel.Controls.Add(this.TiitelBoks, 1, 2);
      this.IdentKüljendusTabel.Controls.Add(this.label16, 0, 1);
      this.IdentKüljendusTabel.Controls.Add(this.KodakondusLiitBoks, 1, 1);
      this.IdentKüljendusTabel.Controls.Add(this.label17, 0, 2);
      this.IdentKüljendusTabel.Controls.Add(this.UsutunnistusLiitBoks, 1, 0);
      this.IdentKüljendusTabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.IdentKüljendusTabel.Location = new System.Drawing.Point(3, 21);
      this.IdentKüljendusTabel.Name = "IdentKüljendusTabel";
      this.IdentKüljendusTabel.RowCount = 3;
      this.IdentKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.IdentKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.IdentKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.IdentKüljendusTabel.Size = new System.Drawing.Size(652, 98);
      this.IdentKüljendusTabel.TabIndex = 6;
      // 
      // label15
      // 
      this.label15.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label15.AutoSize = true;
      this.label15.Location = new System.Drawing.Point(3, 8);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(58, 17);
      this.label15.TabIndex = 0;
      this.label15.Text = "Religion:";
      // 
      // TiitelBoks
      // 
      this.TiitelBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TiitelBoks.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.TiitelBoks.Location = new System.Drawing.Point(123, 69);
      this.TiitelBoks.Name = "TiitelBoks";
      this.TiitelBoks.Size = new System.Drawing.Size(526, 26);
      this.TiitelBoks.TabIndex = 5;
      this.TiitelBoks.TabStop = false;
      this.TiitelBoks.Tekst = "";
      this.TiitelBoks.TekstMuutusSündmus += new Sugupuu.juhtija.TekstMuutus(this.TiitelBoks_TekstMuutusSündmus);
      this.TiitelBoks.FaktMuutusSündmus += new Sugupuu.juhtija.FaktMuutus(this.TiitelBoks_FaktMuutusSündmus);
      // 
      // label16
      // 
      this.label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label16.AutoSize = true;
      this.label16.Location = new System.Drawing.Point(3, 41);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(73, 17);
      this.label16.TabIndex = 2;
      this.label16.Text = "Citizenship:";
      // 
      // KodakondusLiitBoks
      // 
      this.KodakondusLiitBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.KodakondusLiitBoks.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.KodakondusLiitBoks.Location = new System.Drawing.Point(123, 36);
      this.KodakondusLiitBoks.Name = "KodakondusLiitBoks";
      this.KodakondusLiitBoks.Size = new System.Drawing.Size(526, 27);
      this.KodakondusLiitBoks.TabIndex = 3;
      this.KodakondusLiitBoks.TabStop = false;
      this.KodakondusLiitBoks.Tekst = "";
      this.KodakondusLiitBoks.TekstMuutusSündmus += new Sugupuu.juhtija.TekstMuutus(this.KodakondusLiitBoks_TekstMuutusSündmus);
      this.KodakondusLiitBoks.FaktMuutusSündmus += new Sugupuu.juhtija.FaktMuutus(this.KodakondusLiitBoks_FaktMuutusSündmus);
      // 
      // label17
      // 
      this.label17.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label17.AutoSize = true;
      this.label17.Location = new System.Drawing.Point(3, 73);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(35, 17);
      this.label17.TabIndex = 4;
      this.label17.Text = "Title:";
      // 
      // UsutunnistusLiitBoks
      // 
      this.UsutunnistusLiitBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.UsutunnistusLiitBoks.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.UsutunnistusLiitBoks.Location = new System.Drawing.Point(123, 3);
      this.UsutunnistusLiitBoks.Name = "UsutunnistusLiitBoks";
      this.UsutunnistusLiitBoks.Size = new System.Drawing.Size(526, 27);
      this.UsutunnistusLiitBoks.TabIndex = 1;
      this.UsutunnistusLiitBoks.TabStop = false;
      this.UsutunnistusLiitBoks.Tekst = "";
      this.UsutunnistusLiitBoks.TekstMuutusSündmus += new Sugupuu.juhtija.TekstMuutus(this.UsutunnistusLiitBoks_TekstMuutusSündmus);
      this.UsutunnistusLiitBoks.FaktMuutusSündmus += new Sugupuu.juhtija.FaktMuutus(this.UsutunnistusLiitBoks_FaktMuutusSündmus);
      // 
      // HaridusGrupp
      // 
      this.HaridusGrupp.AutoSize = true;
      this.HaridusGrupp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.HaridusGrupp.Controls.Add(this.HaridusKüljendusTabel);
      this.HaridusGrupp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.HaridusGrupp.Location = new System.Drawing.Point(3, 65);
      this.HaridusGrupp.Name = "HaridusGrupp";
      this.HaridusGrupp.Size = new System.Drawing.Size(658, 119);
      this.HaridusGrupp.TabIndex = 1;
      this.HaridusGrupp.TabStop = false;
      this.HaridusGrupp.Text = "Education";
      // 
      // HaridusKüljendusTabel
      // 
      this.HaridusKüljendusTabel.AutoSize = true;
      this.HaridusKüljendusTabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.HaridusKüljendusTabel.ColumnCount = 2;
      this.HaridusKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
      this.HaridusKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.HaridusKüljendusTabel.Controls.Add(this.label12, 0, 0);
      this.HaridusKüljendusTabel.Controls.Add(this.HaridusKohtBoks, 1, 2);
      this.HaridusKüljendusTabel.Controls.Add(this.label13, 0, 1);
      this.HaridusKüljendusTabel.Controls.Add(this.HaridusKuupäevBoks, 1, 1);
      this.HaridusKüljendusTabel.Controls.Add(this.label14, 0, 2);
      this.HaridusKüljendusTabel.Controls.Add(this.HaridusBoks, 1, 0);
      this.HaridusKüljendusTabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.HaridusKüljendusTabel.Location = new System.Drawing.Point(3, 21);
      this.HaridusKüljendusTabel.Name = "HaridusKüljendusTabel";
      this.HaridusKüljendusTabel.RowCount = 3;
      this.HaridusKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.HaridusKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.HaridusKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.HaridusKüljendusTabel.Size = new System.Drawing.Size(652, 95);
      this.HaridusKüljendusTabel.TabIndex = 6;
      // 
      // label12
      // 
      this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(3, 7);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(68, 17);
      this.label12.TabIndex = 0;
      this.label12.Text = "Education:";
      // 
      // HaridusKohtBoks
      // 
      this.HaridusKohtBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.HaridusKohtBoks.Location = new System.Drawing.Point(123, 67);
      this.HaridusKohtBoks.Name = "HaridusKohtBoks";
      this.HaridusKohtBoks.Size = new System.Drawing.Size(526, 25);
      this.HaridusKohtBoks.TabIndex = 5;
      this.HaridusKohtBoks.TextChanged += new System.EventHandler(this.HaridusKohtBoks_TextChanged);
      // 
      // label13
      // 
      this.label13.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label13.AutoSize = true;
      this.label13.Location = new System.Drawing.Point(3, 39);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(38, 17);
      this.label13.TabIndex = 2;
      this.label13.Text = "Date:";
      // 
      // HaridusKuupäevBoks
      // 
      this.HaridusKuupäevBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.HaridusKuupäevBoks.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.HaridusKuupäevBoks.Location = new System.Drawing.Point(123, 35);
      this.HaridusKuupäevBoks.Name = "HaridusKuupäevBoks";
      this.HaridusKuupäevBoks.Size = new System.Drawing.Size(526, 26);
      this.HaridusKuupäevBoks.TabIndex = 3;
      this.HaridusKuupäevBoks.TabStop = false;
      this.HaridusKuupäevBoks.Tekst = "";
      this.HaridusKuupäevBoks.TekstMuutusSündmus += new Sugupuu.juhtija.TekstMuutus(this.HaridusKuupäevBoks_TekstMuutusSündmus);
      // 
      // label14
      // 
      this.label14.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label14.AutoSize = true;
      this.label14.Location = new System.Drawing.Point(3, 71);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(41, 17);
      this.label14.TabIndex = 4;
      this.label14.Text = "Place:";
      // 
      // HaridusBoks
      // 
      this.HaridusBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.HaridusBoks.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.HaridusBoks.Location = new System.Drawing.Point(123, 3);
      this.HaridusBoks.Name = "HaridusBoks";
      this.HaridusBoks.Size = new System.Drawing.Size(526, 26);
      this.HaridusBoks.TabIndex = 1;
      this.HaridusBoks.TabStop = false;
      this.HaridusBoks.Tekst = "";
      this.HaridusBoks.TekstMuutusSündmus += new Sugupuu.juhtija.TekstMuutus(this.HaridusBoks_TekstMuutusSündmus);
      this.HaridusBoks.FaktMuutusSündmus += new Sugupuu.juhtija.FaktMuutus(this.HaridusBoks_FaktMuutusSündmus);
      // 
      // KontaktSakk
      // 
      this.KontaktSakk.Controls.Add(this.ÜldineKontaktKüljendus);
      this.KontaktSakk.Location = new System.Drawing.Point(4, 26);
      this.KontaktSakk.Name = "KontaktSakk";
      this.KontaktSakk.Padding = new System.Windows.Forms.Padding(3);
      this.KontaktSakk.Size = new System.Drawing.Size(670, 557);
      this.KontaktSakk.TabIndex = 2;
      this.KontaktSakk.Text = "Contact";
      this.KontaktSakk.UseVisualStyleBackColor = true;
      // 
      // ÜldineKontaktKüljendus
      // 
      this.ÜldineKontaktKüljendus.ColumnCount = 1;
      this.ÜldineKontaktKüljendus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.ÜldineKontaktKüljendus.Controls.Add(this.AadressGrupp, 0, 0);
      this.ÜldineKontaktKüljendus.Controls.Add(this.AadressTelefonGrupp, 0, 1);
      this.ÜldineKontaktKüljendus.Dock = System.Windows.Forms.DockStyle.Top;
      this.ÜldineKontaktKüljendus.Location = new System.Drawing.Point(3, 3);
      this.ÜldineKontaktKüljendus.Name = "ÜldineKontaktKüljendus";
      this.ÜldineKontaktKüljendus.RowCount = 2;
      this.ÜldineKontaktKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.ÜldineKontaktKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.758621F));
      this.ÜldineKontaktKüljendus.Size = new System.Drawing.Size(664, 442);
      this.ÜldineKontaktKüljendus.TabIndex = 2;
      // 
      // AadressGrupp
      // 
      this.AadressGrupp.AutoSize = true;
      this.AadressGrupp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.AadressGrupp.Controls.Add(this.AadressGruppKüljendus);
      this.AadressGrupp.Dock = System.Windows.Forms.DockStyle.Top;
      this.AadressGrupp.Location = new System.Drawing.Point(3, 20);
      this.AadressGrupp.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
      this.AadressGrupp.Name = "AadressGrupp";
      this.AadressGrupp.Padding = new System.Windows.Forms.Padding(3, 20, 3, 3);
      this.AadressGrupp.Size = new System.Drawing.Size(658, 324);
      this.AadressGrupp.TabIndex = 0;
      this.AadressGrupp.TabStop = false;
      this.AadressGrupp.Text = "Address";
      // 
      // AadressGruppKüljendus
      // 
      this.AadressGruppKüljendus.AutoSize = true;
      this.AadressGruppKüljendus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.AadressGruppKüljendus.ColumnCount = 2;
      this.AadressGruppKüljendus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
      this.AadressGruppKüljendus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.AadressGruppKüljendus.Controls.Add(this.label18, 0, 0);
      this.AadressGruppKüljendus.Controls.Add(this.label19, 0, 1);
      this.AadressGruppKüljendus.Controls.Add(this.PraeguneAadressRuut, 0, 7);
      this.AadressGruppKüljendus.Controls.Add(this.AadressBoks, 1, 0);
      this.AadressGruppKüljendus.Controls.Add(this.AadressKuupäevBoks, 1, 6);
      this.AadressGruppKüljendus.Controls.Add(this.Aadress2Boks, 1, 1);
      this.AadressGruppKüljendus.Controls.Add(this.label24, 0, 6);
      this.AadressGruppKüljendus.Controls.Add(this.label20, 0, 2);
      this.AadressGruppKüljendus.Controls.Add(this.RiikLiitBoks, 1, 5);
      this.AadressGruppKüljendus.Controls.Add(this.LinnBoks, 1, 2);
      this.AadressGruppKüljendus.Controls.Add(this.label23, 0, 5);
      this.AadressGruppKüljendus.Controls.Add(this.label21, 0, 3);
      this.AadressGruppKüljendus.Controls.Add(this.PostiindeksBoks, 1, 4);
      this.AadressGruppKüljendus.Controls.Add(this.MaakondLiitBoks, 1, 3);
      this.AadressGruppKüljendus.Controls.Add(this.label22, 0, 4);
      this.AadressGruppKüljendus.Controls.Add(this.AadressLillKüljendus, 1, 9);
      this.AadressGruppKüljendus.Dock = System.Windows.Forms.DockStyle.Fill;
      this.AadressGruppKüljendus.Location = new System.Drawing.Point(3, 38);
      this.AadressGruppKüljendus.Name = "AadressGruppKüljendus";
      this.AadressGruppKüljendus.RowCount = 10;
      this.AadressGruppKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.AadressGruppKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.AadressGruppKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.AadressGruppKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.AadressGruppKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.AadressGruppKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.AadressGruppKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.AadressGruppKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.AadressGruppKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.AadressGruppKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.AadressGruppKüljendus.Size = new System.Drawing.Size(652, 283);
      this.AadressGruppKüljendus.TabIndex = 0;
      // 
      // label18
      // 
      this.label18.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label18.AutoSize = true;
      this.label18.Location = new System.Drawing.Point(3, 7);
      this.label18.Name = "label18";
      this.label18.Size = new System.Drawing.Size(59, 17);
      this.label18.TabIndex = 0;
      this.label18.Text = "Address:";
      // 
      // label19
      // 
      this.label19.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label19.AutoSize = true;
      this.label19.Location = new System.Drawing.Point(3, 38);
      this.label19.Name = "label19";
      this.label19.Size = new System.Drawing.Size(78, 17);
      this.label19.TabIndex = 2;
      this.label19.Text = "Address (2):";
      // 
      // PraeguneAadressRuut
      // 
      this.PraeguneAadressRuut.AutoSize = true;
      this.AadressGruppKüljendus.SetColumnSpan(this.PraeguneAadressRuut, 2);
      this.PraeguneAadressRuut.Location = new System.Drawing.Point(3, 221);
      this.PraeguneAadressRuut.Name = "PraeguneAadressRuut";
      this.PraeguneAadressRuut.Size = new System.Drawing.Size(121, 21);
      this.PraeguneAadressRuut.TabIndex = 14;
      this.PraeguneAadressRuut.Text = "Current address";
      this.PraeguneAadressRuut.UseVisualStyleBackColor = true;
      this.PraeguneAadressRuut.CheckedChanged += new System.EventHandler(this.PraeguneAadressRuut_CheckedChanged);
      // 
      // AadressBoks
      // 
      this.AadressBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.AadressBoks.Location = new System.Drawing.Point(123, 3);
      this.AadressBoks.Name = "AadressBoks";
      this.AadressBoks.Size = new System.Drawing.Size(526, 25);
      this.AadressBoks.TabIndex = 1;
      this.AadressBoks.TextChanged += new System.EventHandler(this.AadressBoks_TextChanged);
      // 
      // AadressKuupäevBoks
      // 
      this.AadressKuupäevBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.AadressKuupäevBoks.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.AadressKuupäevBoks.Location = new System.Drawing.Point(123, 189);
      this.AadressKuupäevBoks.Name = "AadressKuupäevBoks";
      this.AadressKuupäevBoks.Size = new System.Drawing.Size(526, 26);
      this.AadressKuupäevBoks.TabIndex = 13;
      this.AadressKuupäevBoks.TabStop = false;
      this.AadressKuupäevBoks.Tekst = "";
      this.AadressKuupäevBoks.TekstMuutusSündmus += new Sugupuu.juhtija.TekstMuutus(this.AadressKuupäevBoks_TekstMuutusSündmus);
      // 
      // Aadress2Boks
      // 
      this.Aadress2Boks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Aadress2Boks.Location = new System.Drawing.Point(123, 34);
      this.Aadress2Boks.Name = "Aadress2Boks";
      this.Aadress2Boks.Size = new System.Drawing.Size(526, 25);
      this.Aadress2Boks.TabIndex = 3;
      this.Aadress2Boks.TextChanged += new System.EventHandler(this.Aadress2Boks_TextChanged);
      // 
      // label24
      // 
      this.label24.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label24.AutoSize = true;
      this.label24.Location = new System.Drawing.Point(3, 193);
      this.label24.Name = "label24";
      this.label24.Size = new System.Drawing.Size(38, 17);
      this.label24.TabIndex = 12;
      this.label24.Text = "Date:";
      // 
      // label20
      // 
      this.label20.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label20.AutoSize = true;
      this.label20.Location = new System.Drawing.Point(3, 69);
      this.label20.Name = "label20";
      this.label20.Size = new System.Drawing.Size(32, 17);
      this.label20.TabIndex = 4;
      this.label20.Text = "City:";
      // 
      // RiikLiitBoks
      // 
      this.RiikLiitBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.RiikLiitBoks.FormattingEnabled = true;
      this.RiikLiitBoks.Location = new System.Drawing.Point(123, 158);
      this.RiikLiitBoks.Name = "RiikLiitBoks";
      this.RiikLiitBoks.Size = new System.Drawing.Size(526, 25);
      this.RiikLiitBoks.TabIndex = 11;
      this.RiikLiitBoks.TextChanged += new System.EventHandler(this.RiikLiitBoks_TextChanged);
      // 
      // LinnBoks
      // 
      this.LinnBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.LinnBoks.Location = new System.Drawing.Point(123, 65);
      this.LinnBoks.Name = "LinnBoks";
      this.LinnBoks.Size = new System.Drawing.Size(526, 25);
      this.LinnBoks.TabIndex = 5;
      this.LinnBoks.TextChanged += new System.EventHandler(this.LinnBoks_TextChanged);
      // 
      // label23
      // 
      this.label23.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label23.AutoSize = true;
      this.label23.Location = new System.Drawing.Point(3, 162);
      this.label23.Name = "label23";
      this.label23.Size = new System.Drawing.Size(56, 17);
      this.label23.TabIndex = 10;
      this.label23.Text = "Country:";
      // 
      // label21
      // 
      this.label21.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label21.AutoSize = true;
      this.label21.Location = new System.Drawing.Point(3, 100);
      this.label21.Name = "label21";
      this.label21.Size = new System.Drawing.Size(102, 17);
      this.label21.TabIndex = 6;
      this.label21.Text = "State / Province:";
      // 
      // PostiindeksBoks
      // 
      this.PostiindeksBoks.Dock = System.Windows.Forms.DockStyle.Left;
      this.PostiindeksBoks.Location = new System.Drawing.Point(123, 127);
      this.PostiindeksBoks.Name = "PostiindeksBoks";
      this.PostiindeksBoks.Size = new System.Drawing.Size(206, 25);
      this.PostiindeksBoks.TabIndex = 9;
      this.PostiindeksBoks.TextChanged += new System.EventHandler(this.PostiindeksBoks_TextChanged);
      // 
      // MaakondLiitBoks
      // 
      this.MaakondLiitBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MaakondLiitBoks.FormattingEnabled = true;
      this.MaakondLiitBoks.Location = new System.Drawing.Point(123, 96);
      this.MaakondLiitBoks.Name = "MaakondLiitBoks";
      this.MaakondLiitBoks.Size = new System.Drawing.Size(526, 25);
      this.MaakondLiitBoks.TabIndex = 7;
      this.MaakondLiitBoks.TextChanged += new System.EventHandler(this.MaakondLiitBoks_TextChanged);
      // 
      // label22
      // 
      this.label22.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label22.AutoSize = true;
      this.label22.Location = new System.Drawing.Point(3, 131);
      this.label22.Name = "label22";
      this.label22.Size = new System.Drawing.Size(79, 17);
      this.label22.TabIndex = 8;
      this.label22.Text = "Postal code:";
      // 
      // AadressLillKüljendus
      // 
      this.AadressLillKüljendus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.AadressLillKüljendus.AutoSize = true;
      this.AadressLillKüljendus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.AadressLillKüljendus.Controls.Add(this.KustutaAadressNupp);
      this.AadressLillKüljendus.Controls.Add(this.LisaAadressNupp);
      this.AadressLillKüljendus.Location = new System.Drawing.Point(291, 248);
      this.AadressLillKüljendus.Name = "AadressLillKüljendus";
      this.AadressLillKüljendus.Size = new System.Drawing.Size(358, 32);
      this.AadressLillKüljendus.TabIndex = 15;
      // 
      // KustutaAadressNupp
      // 
      this.KustutaAadressNupp.Location = new System.Drawing.Point(3, 3);
      this.KustutaAadressNupp.Name = "KustutaAadressNupp";
      this.KustutaAadressNupp.Size = new System.Drawing.Size(170, 26);
      this.KustutaAadressNupp.TabIndex = 16;
      this.KustutaAadressNupp.Text = "Delete the address";
      this.KustutaAadressNupp.UseVisualStyleBackColor = true;
      this.KustutaAadressNupp.Click += new System.EventHandler(this.KustutaAadressNupp_Click);
      // 
      // LisaAadressNupp
      // 
      this.LisaAadressNupp.Location = new System.Drawing.Point(179, 3);
      this.LisaAadressNupp.Name = "LisaAadressNupp";
      this.LisaAadressNupp.Size = new System.Drawing.Size(176, 26);
      this.LisaAadressNupp.TabIndex = 15;
      this.LisaAadressNupp.Text = "Add an additional address";
      this.LisaAadressNupp.UseVisualStyleBackColor = true;
      this.LisaAadressNupp.Click += new System.EventHandler(this.LisaAadressNupp_Click);
      // 
      // AadressTelefonGrupp
      // 
      this.AadressTelefonGrupp.AutoSize = true;
      this.AadressTelefonGrupp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.AadressTelefonGrupp.Controls.Add(this.TelefonKüljendusTabel);
      this.AadressTelefonGrupp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.AadressTelefonGrupp.Location = new System.Drawing.Point(3, 350);
      this.AadressTelefonGrupp.Name = "AadressTelefonGrupp";
      this.AadressTelefonGrupp.Size = new System.Drawing.Size(658, 89);
      this.AadressTelefonGrupp.TabIndex = 1;
      this.AadressTelefonGrupp.TabStop = false;
      // 
      // TelefonKüljendusTabel
      // 
      this.TelefonKüljendusTabel.AutoSize = true;
      this.TelefonKüljendusTabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.TelefonKüljendusTabel.ColumnCount = 3;
      this.TelefonKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
      this.TelefonKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
      this.TelefonKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.TelefonKüljendusTabel.Controls.Add(this.label25, 0, 0);
      this.TelefonKüljendusTabel.Controls.Add(this.AadressEPostBoks, 1, 1);
      this.TelefonKüljendusTabel.Controls.Add(this.label26, 0, 1);
      this.TelefonKüljendusTabel.Controls.Add(this.AadressTelefonBoks, 2, 0);
      this.TelefonKüljendusTabel.Controls.Add(this.TelefonTüüpLiitBoks, 1, 0);
      this.TelefonKüljendusTabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TelefonKüljendusTabel.Location = new System.Drawing.Point(3, 21);
      this.TelefonKüljendusTabel.Name = "TelefonKüljendusTabel";
      this.TelefonKüljendusTabel.RowCount = 2;
      this.TelefonKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.TelefonKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.TelefonKüljendusTabel.Size = new System.Drawing.Size(652, 65);
      this.TelefonKüljendusTabel.TabIndex = 5;
      // 
      // label25
      // 
      this.label25.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label25.AutoSize = true;
      this.label25.Location = new System.Drawing.Point(3, 7);
      this.label25.Name = "label25";
      this.label25.Size = new System.Drawing.Size(47, 17);
      this.label25.TabIndex = 0;
      this.label25.Text = "Phone:";
      // 
      // AadressEPostBoks
      // 
      this.TelefonKüljendusTabel.SetColumnSpan(this.AadressEPostBoks, 2);
      this.AadressEPostBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.AadressEPostBoks.Location = new System.Drawing.Point(123, 34);
      this.AadressEPostBoks.Name = "AadressEPostBoks";
      this.AadressEPostBoks.Size = new System.Drawing.Size(526, 25);
      this.AadressEPostBoks.TabIndex = 4;
      this.AadressEPostBoks.TextChanged += new System.EventHandler(this.AadressEPostBoks_TextChanged);
      // 
      // label26
      // 
      this.label26.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label26.AutoSize = true;
      this.label26.Location = new System.Drawing.Point(3, 39);
      this.label26.Name = "label26";
      this.label26.Size = new System.Drawing.Size(42, 17);
      this.label26.TabIndex = 3;
      this.label26.Text = "Email:";
      // 
      // AadressTelefonBoks
      // 
      this.AadressTelefonBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.AadressTelefonBoks.Location = new System.Drawing.Point(243, 3);
      this.AadressTelefonBoks.Name = "AadressTelefonBoks";
      this.AadressTelefonBoks.Size = new System.Drawing.Size(406, 25);
      this.AadressTelefonBoks.TabIndex = 2;
      this.AadressTelefonBoks.TextChanged += new System.EventHandler(this.AadressTelefonBoks_TextChanged);
      // 
      // TelefonTüüpLiitBoks
      // 
      this.TelefonTüüpLiitBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TelefonTüüpLiitBoks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.TelefonTüüpLiitBoks.FormattingEnabled = true;
      this.TelefonTüüpLiitBoks.Items.AddRange(new object[] {
            "Home",
            "Work",
            "Mobile",
            "Fax",
            "Other"});
      this.TelefonTüüpLiitBoks.Location = new System.Drawing.Point(123, 3);
      this.TelefonTüüpLiitBoks.Name = "TelefonTüüpLiitBoks";
      this.TelefonTüüpLiitBoks.Size = new System.Drawing.Size(114, 25);
      this.TelefonTüüpLiitBoks.TabIndex = 1;
      this.TelefonTüüpLiitBoks.SelectedIndexChanged += new System.EventHandler(this.TelefonTüüpLiitBoks_SelectedIndexChanged);
      // 
      // MärkmedSakk
      // 
      this.MärkmedSakk.Controls.Add(this.ÜldineMärkmedKüljendus);
      this.MärkmedSakk.Location = new System.Drawing.Point(4, 26);
      this.MärkmedSakk.Name = "MärkmedSakk";
      this.MärkmedSakk.Padding = new System.Windows.Forms.Padding(3);
      this.MärkmedSakk.Size = new System.Drawing.Size(670, 557);
      this.MärkmedSakk.TabIndex = 3;
      this.MärkmedSakk.Text = "Notes";
      this.MärkmedSakk.UseVisualStyleBackColor = true;
      // 
      // ÜldineMärkmedKüljendus
      // 
      this.ÜldineMärkmedKüljendus.ColumnCount = 1;
      this.ÜldineMärkmedKüljendus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.ÜldineMärkmedKüljendus.Controls.Add(this.MärkmedGrupp, 0, 0);
      this.ÜldineMärkmedKüljendus.Controls.Add(this.MärkmedNupudLillKüljendus, 0, 1);
      this.ÜldineMärkmedKüljendus.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ÜldineMärkmedKüljendus.Location = new System.Drawing.Point(3, 3);
      this.ÜldineMärkmedKüljendus.Name = "ÜldineMärkmedKüljendus";
      this.ÜldineMärkmedKüljendus.RowCount = 2;
      this.ÜldineMärkmedKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80.14888F));
      this.ÜldineMärkmedKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.ÜldineMärkmedKüljendus.Size = new System.Drawing.Size(664, 551);
      this.ÜldineMärkmedKüljendus.TabIndex = 3;
      // 
      // MärkmedGrupp
      // 
      this.MärkmedGrupp.AutoSize = true;
      this.MärkmedGrupp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.MärkmedGrupp.Controls.Add(this.MärkmedBoks);
      this.MärkmedGrupp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MärkmedGrupp.Location = new System.Drawing.Point(3, 20);
      this.MärkmedGrupp.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
      this.MärkmedGrupp.Name = "MärkmedGrupp";
      this.MärkmedGrupp.Padding = new System.Windows.Forms.Padding(3, 20, 3, 3);
      this.MärkmedGrupp.Size = new System.Drawing.Size(658, 490);
      this.MärkmedGrupp.TabIndex = 0;
      this.MärkmedGrupp.TabStop = false;
      this.MärkmedGrupp.Text = "Notes";
      // 
      // MärkmedBoks
      // 
      this.MärkmedBoks.AcceptsReturn = true;
      this.MärkmedBoks.Dock = System.Windows.Forms.DockStyle.Top;
      this.MärkmedBoks.Location = new System.Drawing.Point(3, 38);
      this.MärkmedBoks.Multiline = true;
      this.MärkmedBoks.Name = "MärkmedBoks";
      this.MärkmedBoks.Size = new System.Drawing.Size(652, 442);
      this.MärkmedBoks.TabIndex = 0;
      this.MärkmedBoks.TextChanged += new System.EventHandler(this.MärkmedBoks_TextChanged);
      // 
      // MärkmedNupudLillKüljendus
      // 
      this.MärkmedNupudLillKüljendus.AutoSize = true;
      this.MärkmedNupudLillKüljendus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.MärkmedNupudLillKüljendus.Controls.Add(this.LisaMärkmedNupp);
      this.MärkmedNupudLillKüljendus.Controls.Add(this.EemaldaMärkmedNupp);
      this.MärkmedNupudLillKüljendus.Location = new System.Drawing.Point(3, 516);
      this.MärkmedNupudLillKüljendus.Name = "MärkmedNupudLillKüljendus";
      this.MärkmedNupudLillKüljendus.Size = new System.Drawing.Size(372, 32);
      this.MärkmedNupudLillKüljendus.TabIndex = 1;
      // 
      // LisaMärkmedNupp
      // 
      this.LisaMärkmedNupp.Location = new System.Drawing.Point(3, 3);
      this.LisaMärkmedNupp.Name = "LisaMärkmedNupp";
      this.LisaMärkmedNupp.Size = new System.Drawing.Size(180, 26);
      this.LisaMärkmedNupp.TabIndex = 1;
      this.LisaMärkmedNupp.Text = "Add additional notes";
      this.LisaMärkmedNupp.UseVisualStyleBackColor = true;
      this.LisaMärkmedNupp.Click += new System.EventHandler(this.LisaMärkmedNupp_Click);
      // 
      // EemaldaMärkmedNupp
      // 
      this.EemaldaMärkmedNupp.Location = new System.Drawing.Point(189, 3);
      this.EemaldaMärkmedNupp.Name = "EemaldaMärkmedNupp";
      this.EemaldaMärkmedNupp.Size = new System.Drawing.Size(180, 26);
      this.EemaldaMärkmedNupp.TabIndex = 2;
      this.EemaldaMärkmedNupp.Text = "Remove notes";
      this.EemaldaMärkmedNupp.UseVisualStyleBackColor = true;
      this.EemaldaMärkmedNupp.Click += new System.EventHandler(this.EemaldaMärkmedNupp_Click);
      // 
      // FaktidSakk
      // 
      this.FaktidSakk.Controls.Add(this.ÜldineFaktidKüljendus);
      this.FaktidSakk.Location = new System.Drawing.Point(4, 26);
      this.FaktidSakk.Name = "FaktidSakk";
      this.FaktidSakk.Padding = new System.Windows.Forms.Padding(3);
      this.FaktidSakk.Size = new System.Drawing.Size(670, 557);
      this.FaktidSakk.TabIndex = 4;
      this.FaktidSakk.Text = "Facts";
      this.FaktidSakk.UseVisualStyleBackColor = true;
      // 
      // ÜldineFaktidKüljendus
      // 
      this.ÜldineFaktidKüljendus.ColumnCount = 1;
      this.ÜldineFaktidKüljendus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.ÜldineFaktidKüljendus.Controls.Add(this.FaktidLoendVaade, 0, 0);
      this.ÜldineFaktidKüljendus.Controls.Add(this.FaktGrupp, 0, 1);
      this.ÜldineFaktidKüljendus.Controls.Add(this.FaktiNupudKüljendusTabel, 0, 2);
      this.ÜldineFaktidKüljendus.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ÜldineFaktidKüljendus.Location = new System.Drawing.Point(3, 3);
      this.ÜldineFaktidKüljendus.Name = "ÜldineFaktidKüljendus";
      this.ÜldineFaktidKüljendus.RowCount = 3;
      this.ÜldineFaktidKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.ÜldineFaktidKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.ÜldineFaktidKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.ÜldineFaktidKüljendus.Size = new System.Drawing.Size(664, 551);
      this.ÜldineFaktidKüljendus.TabIndex = 6;
      // 
      // FaktidLoendVaade
      // 
      this.FaktidLoendVaade.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.VeergNr,
            this.VeergTüüp,
            this.VeergKuupäev,
            this.VeergVanus,
            this.VeergKoht,
            this.VeergKirjeldus});
      this.FaktidLoendVaade.Dock = System.Windows.Forms.DockStyle.Fill;
      this.FaktidLoendVaade.FullRowSelect = true;
      this.FaktidLoendVaade.GridLines = true;
      this.FaktidLoendVaade.HideSelection = false;
      this.FaktidLoendVaade.Location = new System.Drawing.Point(3, 3);
      this.FaktidLoendVaade.MultiSelect = false;
      this.FaktidLoendVaade.Name = "FaktidLoendVaade";
      this.FaktidLoendVaade.Size = new System.Drawing.Size(658, 312);
      this.FaktidLoendVaade.TabIndex = 0;
      this.FaktidLoendVaade.UseCompatibleStateImageBehavior = false;
      this.FaktidLoendVaade.View = System.Windows.Forms.View.Details;
      this.FaktidLoendVaade.SelectedIndexChanged += new System.EventHandler(this.FaktidLoendVaade_SelectedIndexChanged);
      // 
      // VeergNr
      // 
      this.VeergNr.Text = "nr";
      this.VeergNr.Width = 40;
      // 
      // VeergTüüp
      // 
      this.VeergTüüp.Text = "Type";
      this.VeergTüüp.Width = 100;
      // 
      // VeergKuupäev
      // 
      this.VeergKuupäev.Text = "Date";
      this.VeergKuupäev.Width = 110;
      // 
      // VeergVanus
      // 
      this.VeergVanus.Text = "Age";
      this.VeergVanus.Width = 50;
      // 
      // VeergKoht
      // 
      this.VeergKoht.Text = "Place";
      this.VeergKoht.Width = 120;
      // 
      // VeergKirjeldus
      // 
      this.VeergKirjeldus.Text = "Description";
      this.VeergKirjeldus.Width = 180;
      // 
      // FaktGrupp
      // 
      this.FaktGrupp.AutoSize = true;
      this.FaktGrupp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FaktGrupp.Controls.Add(this.FaktKüljendusTabel);
      this.FaktGrupp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.FaktGrupp.Location = new System.Drawing.Point(3, 321);
      this.FaktGrupp.Name = "FaktGrupp";
      this.FaktGrupp.Size = new System.Drawing.Size(658, 189);
      this.FaktGrupp.TabIndex = 1;
      this.FaktGrupp.TabStop = false;
      this.FaktGrupp.Text = "Fact";
      // 
      // FaktKüljendusTabel
      // 
      this.FaktKüljendusTabel.AutoSize = true;
      this.FaktKüljendusTabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FaktKüljendusTabel.ColumnCount = 2;
      this.FaktKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
      this.FaktKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.FaktKüljendusTabel.Controls.Add(this.label27, 0, 0);
      this.FaktKüljendusTabel.Controls.Add(this.label28, 0, 1);
      this.FaktKüljendusTabel.Controls.Add(this.label29, 0, 2);
      this.FaktKüljendusTabel.Controls.Add(this.label30, 0, 3);
      this.FaktKüljendusTabel.Controls.Add(this.KohtBoks, 1, 2);
      this.FaktKüljendusTabel.Controls.Add(this.TüüpBoks, 1, 0);
      this.FaktKüljendusTabel.Controls.Add(this.KuupäevBoks, 1, 1);
      this.FaktKüljendusTabel.Controls.Add(this.KirjeldusBoks, 1, 3);
      this.FaktKüljendusTabel.Controls.Add(this.FaktNupudLillKüljendus, 0, 4);
      this.FaktKüljendusTabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.FaktKüljendusTabel.Location = new System.Drawing.Point(3, 21);
      this.FaktKüljendusTabel.Name = "FaktKüljendusTabel";
      this.FaktKüljendusTabel.RowCount = 5;
      this.FaktKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.FaktKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.FaktKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.FaktKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.FaktKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.FaktKüljendusTabel.Size = new System.Drawing.Size(652, 165);
      this.FaktKüljendusTabel.TabIndex = 10;
      // 
      // label27
      // 
      this.label27.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label27.AutoSize = true;
      this.label27.Location = new System.Drawing.Point(3, 8);
      this.label27.Name = "label27";
      this.label27.Size = new System.Drawing.Size(38, 17);
      this.label27.TabIndex = 0;
      this.label27.Text = "Type:";
      // 
      // label28
      // 
      this.label28.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label28.AutoSize = true;
      this.label28.Location = new System.Drawing.Point(3, 40);
      this.label28.Name = "label28";
      this.label28.Size = new System.Drawing.Size(38, 17);
      this.label28.TabIndex = 2;
      this.label28.Text = "Date:";
      // 
      // label29
      // 
      this.label29.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label29.AutoSize = true;
      this.label29.Location = new System.Drawing.Point(3, 72);
      this.label29.Name = "label29";
      this.label29.Size = new System.Drawing.Size(41, 17);
      this.label29.TabIndex = 4;
      this.label29.Text = "Place:";
      // 
      // label30
      // 
      this.label30.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label30.AutoSize = true;
      this.label30.Location = new System.Drawing.Point(3, 103);
      this.label30.Name = "label30";
      this.label30.Size = new System.Drawing.Size(77, 17);
      this.label30.TabIndex = 6;
      this.label30.Text = "Description:";
      // 
      // KohtBoks
      // 
      this.KohtBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.KohtBoks.Location = new System.Drawing.Point(123, 68);
      this.KohtBoks.Name = "KohtBoks";
      this.KohtBoks.Size = new System.Drawing.Size(526, 25);
      this.KohtBoks.TabIndex = 5;
      this.KohtBoks.TextChanged += new System.EventHandler(this.KohtBoks_TextChanged);
      // 
      // TüüpBoks
      // 
      this.TüüpBoks.AinultLoetav = false;
      this.TüüpBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TüüpBoks.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.TüüpBoks.Location = new System.Drawing.Point(123, 3);
      this.TüüpBoks.Name = "TüüpBoks";
      this.TüüpBoks.Size = new System.Drawing.Size(526, 27);
      this.TüüpBoks.TabIndex = 1;
      this.TüüpBoks.TabStop = false;
      this.TüüpBoks.Tekst = "";
      this.TüüpBoks.Text = "faktBoks2";
      this.TüüpBoks.TekstMuutusSündmus += new Sugupuu.juhtija.TekstMuutus(this.TüüpBoks_TekstMuutusSündmus);
      // 
      // KuupäevBoks
      // 
      this.KuupäevBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.KuupäevBoks.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.KuupäevBoks.Location = new System.Drawing.Point(123, 36);
      this.KuupäevBoks.Name = "KuupäevBoks";
      this.KuupäevBoks.Size = new System.Drawing.Size(526, 26);
      this.KuupäevBoks.TabIndex = 3;
      this.KuupäevBoks.TabStop = false;
      this.KuupäevBoks.Tekst = "";
      this.KuupäevBoks.Text = "kuupäevBoks3";
      this.KuupäevBoks.TekstMuutusSündmus += new Sugupuu.juhtija.TekstMuutus(this.KuupäevBoks_TekstMuutusSündmus);
      // 
      // KirjeldusBoks
      // 
      this.KirjeldusBoks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.KirjeldusBoks.Location = new System.Drawing.Point(123, 99);
      this.KirjeldusBoks.Name = "KirjeldusBoks";
      this.KirjeldusBoks.Size = new System.Drawing.Size(526, 25);
      this.KirjeldusBoks.TabIndex = 7;
      this.KirjeldusBoks.TextChanged += new System.EventHandler(this.KirjeldusBoks_TextChanged);
      // 
      // FaktNupudLillKüljendus
      // 
      this.FaktNupudLillKüljendus.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.FaktNupudLillKüljendus.AutoSize = true;
      this.FaktNupudLillKüljendus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FaktKüljendusTabel.SetColumnSpan(this.FaktNupudLillKüljendus, 2);
      this.FaktNupudLillKüljendus.Controls.Add(this.FaktiMärkmedNupp);
      this.FaktNupudLillKüljendus.Controls.Add(this.FaktiFotodNupp);
      this.FaktNupudLillKüljendus.Location = new System.Drawing.Point(140, 130);
      this.FaktNupudLillKüljendus.Name = "FaktNupudLillKüljendus";
      this.FaktNupudLillKüljendus.Size = new System.Drawing.Size(372, 32);
      this.FaktNupudLillKüljendus.TabIndex = 8;
      // 
      // FaktiMärkmedNupp
      // 
      this.FaktiMärkmedNupp.Location = new System.Drawing.Point(3, 3);
      this.FaktiMärkmedNupp.Name = "FaktiMärkmedNupp";
      this.FaktiMärkmedNupp.Size = new System.Drawing.Size(180, 26);
      this.FaktiMärkmedNupp.TabIndex = 8;
      this.FaktiMärkmedNupp.Text = "Notes on the fact";
      this.FaktiMärkmedNupp.UseVisualStyleBackColor = true;
      this.FaktiMärkmedNupp.Click += new System.EventHandler(this.FaktiMärkmedNupp_Click);
      // 
      // FaktiFotodNupp
      // 
      this.FaktiFotodNupp.Location = new System.Drawing.Point(189, 3);
      this.FaktiFotodNupp.Name = "FaktiFotodNupp";
      this.FaktiFotodNupp.Size = new System.Drawing.Size(180, 26);
      this.FaktiFotodNupp.TabIndex = 9;
      this.FaktiFotodNupp.Text = "Facts photos";
      this.FaktiFotodNupp.UseVisualStyleBackColor = true;
      this.FaktiFotodNupp.Click += new System.EventHandler(this.FaktiFotodNupp_Click);
      // 
      // FaktiNupudKüljendusTabel
      // 
      this.FaktiNupudKüljendusTabel.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.FaktiNupudKüljendusTabel.AutoSize = true;
      this.FaktiNupudKüljendusTabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FaktiNupudKüljendusTabel.Controls.Add(this.UusFaktNupp);
      this.FaktiNupudKüljendusTabel.Controls.Add(this.MuudaFaktNupp);
      this.FaktiNupudKüljendusTabel.Controls.Add(this.KustutaFaktNupp);
      this.FaktiNupudKüljendusTabel.Controls.Add(this.JärjestaFaktidNupp);
      this.FaktiNupudKüljendusTabel.Location = new System.Drawing.Point(80, 516);
      this.FaktiNupudKüljendusTabel.Name = "FaktiNupudKüljendusTabel";
      this.FaktiNupudKüljendusTabel.Size = new System.Drawing.Size(504, 32);
      this.FaktiNupudKüljendusTabel.TabIndex = 2;
      // 
      // UusFaktNupp
      // 
      this.UusFaktNupp.Location = new System.Drawing.Point(3, 3);
      this.UusFaktNupp.Name = "UusFaktNupp";
      this.UusFaktNupp.Size = new System.Drawing.Size(120, 26);
      this.UusFaktNupp.TabIndex = 2;
      this.UusFaktNupp.Text = "New fact";
      this.UusFaktNupp.UseVisualStyleBackColor = true;
      this.UusFaktNupp.Click += new System.EventHandler(this.UusFaktNupp_Click);
      // 
      // MuudaFaktNupp
      // 
      this.MuudaFaktNupp.Location = new System.Drawing.Point(129, 3);
      this.MuudaFaktNupp.Name = "MuudaFaktNupp";
      this.MuudaFaktNupp.Size = new System.Drawing.Size(120, 26);
      this.MuudaFaktNupp.TabIndex = 3;
      this.MuudaFaktNupp.Text = "Edit the fact";
      this.MuudaFaktNupp.UseVisualStyleBackColor = true;
      this.MuudaFaktNupp.Click += new System.EventHandler(this.MuudaFaktNupp_Click);
      // 
      // KustutaFaktNupp
      // 
      this.KustutaFaktNupp.Location = new System.Drawing.Point(255, 3);
      this.KustutaFaktNupp.Name = "KustutaFaktNupp";
      this.KustutaFaktNupp.Size = new System.Drawing.Size(120, 26);
      this.KustutaFaktNupp.TabIndex = 4;
      this.KustutaFaktNupp.Text = "Delete the fact";
      this.KustutaFaktNupp.UseVisualStyleBackColor = true;
      this.KustutaFaktNupp.Click += new System.EventHandler(this.KustutaFaktNupp_Click);
      // 
      // JärjestaFaktidNupp
      // 
      this.JärjestaFaktidNupp.Location = new System.Drawing.Point(381, 3);
      this.JärjestaFaktidNupp.Name = "JärjestaFaktidNupp";
      this.JärjestaFaktidNupp.Size = new System.Drawing.Size(120, 26);
      this.JärjestaFaktidNupp.TabIndex = 5;
      this.JärjestaFaktidNupp.Text = "Sort the facts";
      this.JärjestaFaktidNupp.UseVisualStyleBackColor = true;
      this.JärjestaFaktidNupp.Click += new System.EventHandler(this.JärjestaFaktidNupp_Click);
      // 
      // VeelSakk
      // 
      this.VeelSakk.Controls.Add(this.ÜldineVeelKüljendus);
      this.VeelSakk.Location = new System.Drawing.Point(4, 26);
      this.VeelSakk.Name = "VeelSakk";
      this.VeelSakk.Padding = new System.Windows.Forms.Padding(3);
      this.VeelSakk.Size = new System.Drawing.Size(670, 557);
      this.VeelSakk.TabIndex = 5;
      this.VeelSakk.Text = "More";
      this.VeelSakk.UseVisualStyleBackColor = true;
      // 
      // ÜldineVeelKüljendus
      // 
      this.ÜldineVeelKüljendus.ColumnCount = 1;
      this.ÜldineVeelKüljendus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.ÜldineVeelKüljendus.Controls.Add(this.FüüsilisedTunnusedGrupp, 0, 0);
      this.ÜldineVeelKüljendus.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ÜldineVeelKüljendus.Location = new System.Drawing.Point(3, 3);
      this.ÜldineVeelKüljendus.Name = "ÜldineVeelKüljendus";
      this.ÜldineVeelKüljendus.RowCount = 1;
      this.ÜldineVeelKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.ÜldineVeelKüljendus.Size = new System.Drawing.Size(664, 551);
      this.ÜldineVeelKüljendus.TabIndex = 1;
      // 
      // FüüsilisedTunnusedGrupp
      // 
      this.FüüsilisedTunnusedGrupp.AutoSize = true;
      this.FüüsilisedTunnusedGrupp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FüüsilisedTunnusedGrupp.Controls.Add(this.FüüsilisedTunnusedKüljendus);
      this.FüüsilisedTunnusedGrupp.Dock = System.Windows.Forms.DockStyle.Top;
      this.FüüsilisedTunnusedGrupp.Location = new System.Drawing.Point(3, 3);
      this.FüüsilisedTunnusedGrupp.Name = "FüüsilisedTunnusedGrupp";
      this.FüüsilisedTunnusedGrupp.Size = new System.Drawing.Size(658, 96);
      this.FüüsilisedTunnusedGrupp.TabIndex = 0;
      this.FüüsilisedTunnusedGrupp.TabStop = false;
      this.FüüsilisedTunnusedGrupp.Text = "Physical characteristics";
      // 
      // FüüsilisedTunnusedKüljendus
      // 
      this.FüüsilisedTunnusedKüljendus.AutoSize = true;
      this.FüüsilisedTunnusedKüljendus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.FüüsilisedTunnusedKüljendus.ColumnCount = 2;
      this.FüüsilisedTunnusedKüljendus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.FüüsilisedTunnusedKüljendus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.FüüsilisedTunnusedKüljendus.Controls.Add(this.FüüsilineKirjeldusNupp, 1, 1);
      this.FüüsilisedTunnusedKüljendus.Dock = System.Windows.Forms.DockStyle.Fill;
      this.FüüsilisedTunnusedKüljendus.Location = new System.Drawing.Point(3, 21);
      this.FüüsilisedTunnusedKüljendus.Name = "FüüsilisedTunnusedKüljendus";
      this.FüüsilisedTunnusedKüljendus.RowCount = 2;
      this.FüüsilisedTunnusedKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
      this.FüüsilisedTunnusedKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.FüüsilisedTunnusedKüljendus.Size = new System.Drawing.Size(652, 72);
      this.FüüsilisedTunnusedKüljendus.TabIndex = 1;
      // 
      // FüüsilineKirjeldusNupp
      // 
      this.FüüsilineKirjeldusNupp.Location = new System.Drawing.Point(469, 43);
      this.FüüsilineKirjeldusNupp.Name = "FüüsilineKirjeldusNupp";
      this.FüüsilineKirjeldusNupp.Size = new System.Drawing.Size(180, 26);
      this.FüüsilineKirjeldusNupp.TabIndex = 0;
      this.FüüsilineKirjeldusNupp.Text = "Physical description...";
      this.FüüsilineKirjeldusNupp.UseVisualStyleBackColor = true;
      this.FüüsilineKirjeldusNupp.Click += new System.EventHandler(this.FüüsilineKirjeldusNupp_Click);
      // 
      // IsikDlg
      // 
      this.AcceptButton = this.OKNupp;
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.LoobuNupp;
      this.ClientSize = new System.Drawing.Size(684, 631);
      this.Controls.Add(this.TabelKüljendusPaneel);
      this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
      this.Margin = new System.Windows.Forms.Padding(4);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(700, 670);
      this.Name = "IsikDlg";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Person";
      this.flowLayoutPanel1.ResumeLayout(false);
      this.TabelKüljendusPaneel.ResumeLayout(false);
      this.TabelKüljendusPaneel.PerformLayout();
      this.SakkCtrl.ResumeLayout(false);
      this.ÜldineSakk.ResumeLayout(false);
      this.ÜldineSakk.PerformLayout();
      this.ÜldineKüljendusTabel.ResumeLayout(false);
      this.ÜldineKüljendusTabel.PerformLayout();
      this.NimiKüljendusTabel.ResumeLayout(false);
      this.NimiKüljendusTabel.PerformLayout();
      this.NimiLillKüljendus.ResumeLayout(false);
      this.SurnudGrupp.ResumeLayout(false);
      this.SurnudGrupp.PerformLayout();
      this.SurnudKüljendusTabel.ResumeLayout(false);
      this.SurnudKüljendusTabel.PerformLayout();
      this.IsikudGrupp.ResumeLayout(false);
      this.IsikudGrupp.PerformLayout();
      this.IsikudKüljendusTabel.ResumeLayout(false);
      this.IsikudKüljendusTabel.PerformLayout();
      this.SuguLillPaneel.ResumeLayout(false);
      this.SuguLillPaneel.PerformLayout();
      this.SündinudGrupp.ResumeLayout(false);
      this.SündinudGrupp.PerformLayout();
      this.SündinudKüljendusTabel.ResumeLayout(false);
      this.SündinudKüljendusTabel.PerformLayout();
      this.InfoSakk.ResumeLayout(false);
      this.InfoSakk.PerformLayout();
      this.ÜldineInfoKüljendus.ResumeLayout(false);
      this.ÜldineInfoKüljendus.PerformLayout();
      this.AmetGrupp.ResumeLayout(false);
      this.AmetGrupp.PerformLayout();
      this.AmetKüljendusTabel.ResumeLayout(false);
      this.AmetKüljendusTabel.PerformLayout();
      this.IdentGrupp.ResumeLayout(false);
      this.IdentGrupp.PerformLayout();
      this.IdentKüljendusTabel.ResumeLayout(false);
      this.IdentKüljendusTabel.PerformLayout();
      this.HaridusGrupp.ResumeLayout(false);
      this.HaridusGrupp.PerformLayout();
      this.HaridusKüljendusTabel.ResumeLayout(false);
      this.HaridusKüljendusTabel.PerformLayout();
      this.KontaktSakk.ResumeLayout(false);
      this.ÜldineKontaktKüljendus.ResumeLayout(false);
      this.ÜldineKontaktKüljendus.PerformLayout();
      this.AadressGrupp.ResumeLayout(false);
      this.AadressGrupp.PerformLayout();
      this.AadressGruppKüljendus.ResumeLayout(false);
      this.AadressGruppKüljendus.PerformLayout();
      this.AadressLillKüljendus.ResumeLayout(false);
      this.AadressTelefonGrupp.ResumeLayout(false);
      this.AadressTelefonGrupp.PerformLayout();
      this.TelefonKüljendusTabel.ResumeLayout(false);
      this.TelefonKüljendusTabel.PerformLayout();
      this.MärkmedSakk.ResumeLayout(false);
      this.ÜldineMärkmedKüljendus.ResumeLayout(false);
      this.ÜldineMärkmedKüljendus.PerformLayout();
      this.MärkmedGrupp.ResumeLayout(false);
      this.MärkmedGrupp.PerformLayout();
      this.MärkmedNupudLillKüljendus.ResumeLayout(false);
      this.FaktidSakk.ResumeLayout(false);
      this.ÜldineFaktidKüljendus.ResumeLayout(false);
      this.ÜldineFaktidKüljendus.PerformLayout();
      this.FaktGrupp.ResumeLayout(false);
      this.FaktGrupp.PerformLayout();
      this.FaktKüljendusTabel.ResumeLayout(false);
      this.FaktKüljendusTabel.PerformLayout();
      this.FaktNupudLillKüljendus.ResumeLayout(false);
      this.FaktiNupudKüljendusTabel.ResumeLayout(false);
      this.VeelSakk.ResumeLayout(false);
      this.ÜldineVeelKüljendus.ResumeLayout(false);
      this.ÜldineVeelKüljendus.PerformLayout();
      this.FüüsilisedTunnusedGrupp.ResumeLayout(false);
      this.FüüsilisedTunnusedGrupp.PerformLayout();
      this.FüüsilisedTunnusedKüljendus.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private System.Windows.Forms.Button OKNupp;
    private System.Windows.Forms.Button LoobuNupp;
    private System.Windows.Forms.TableLayoutPanel TabelKüljendusPaneel;
    private System.Windows.Forms.TabControl SakkCtrl;
    private System.Windows.Forms.TabPage ÜldineSakk;
    private System.Windows.Forms.TabPage InfoSakk;
    private System.Windows.Forms.TabPage KontaktSakk;
    private System.Windows.Forms.TabPage MärkmedSakk;
    private System.Windows.Forms.TabPage FaktidSakk;
    private System.Windows.Forms.TabPage VeelSakk;
    private juhtija.FotoBoks FotoBoks;
    private System.Windows.Forms.Label NimiPealdis;
    private System.Windows.Forms.GroupBox IsikudGrupp;
    private System.Windows.Forms.Button NimedNupp;
    private juhtija.VärvilineBoks EPostBoks;
    private System.Windows.Forms.Label label4;
    private juhtija.VärvilineBoks AbielunimiBoks;
    private System.Windows.Forms.Label AbielunimiPealdis;
    private System.Windows.Forms.ComboBox NimeTagaLiideLiit;
    private juhtija.VärvilineBoks PereNeiuNimiBoks;
    private System.Windows.Forms.Label PereNeiuNimiPealdis;
    private juhtija.VärvilineBoks EesnimiBoks;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.RadioButton TeadmataValik;
    private System.Windows.Forms.RadioButton NaineValik;
    private System.Windows.Forms.RadioButton MeesValik;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button FotodNupp;
    private System.Windows.Forms.GroupBox SurnudGrupp;
    private juhtija.VärvilineBoks MaetudBoks;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.ComboBox SurmaPõhjusLiit;
    private System.Windows.Forms.Label label9;
    private juhtija.VärvilineBoks SurmKohtBoks;
    private System.Windows.Forms.Label label8;
    private juhtija.KuupäevBoks SurmKuupäevBoks;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.CheckBox SurnudRuut;
    private System.Windows.Forms.GroupBox SündinudGrupp;
    private juhtija.VärvilineBoks SündKohtBoks;
    private System.Windows.Forms.Label label6;
    private juhtija.KuupäevBoks SündKuupäevBoks;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.GroupBox AmetGrupp;
    private juhtija.FaktBoks AmetBoks;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.GroupBox HaridusGrupp;
    private System.Windows.Forms.TextBox HaridusKohtBoks;
    private System.Windows.Forms.Label label14;
    private juhtija.KuupäevBoks HaridusKuupäevBoks;
    private System.Windows.Forms.Label label13;
    private juhtija.FaktBoks HaridusBoks;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.GroupBox IdentGrupp;
    private System.Windows.Forms.Label label15;
    private juhtija.FaktLiitBoks UsutunnistusLiitBoks;
    private juhtija.FaktBoks TiitelBoks;
    private System.Windows.Forms.Label label17;
    private juhtija.FaktLiitBoks KodakondusLiitBoks;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.GroupBox AadressGrupp;
    private juhtija.VärvilineBoks AadressBoks;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.TableLayoutPanel AadressGruppKüljendus;
    private System.Windows.Forms.Label label21;
    private juhtija.VärvilineBoks LinnBoks;
    private System.Windows.Forms.Label label20;
    private juhtija.VärvilineBoks Aadress2Boks;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.ComboBox RiikLiitBoks;
    private System.Windows.Forms.Label label23;
    private juhtija.VärvilineBoks PostiindeksBoks;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.ComboBox MaakondLiitBoks;
    private juhtija.KuupäevBoks AadressKuupäevBoks;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.GroupBox AadressTelefonGrupp;
    private juhtija.VärvilineBoks AadressEPostBoks;
    private System.Windows.Forms.Label label26;
    private juhtija.VärvilineBoks AadressTelefonBoks;
    private System.Windows.Forms.ComboBox TelefonTüüpLiitBoks;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.TableLayoutPanel TelefonKüljendusTabel;
    private System.Windows.Forms.TableLayoutPanel IsikudKüljendusTabel;
    private System.Windows.Forms.Button EemaldaMärkmedNupp;
    private System.Windows.Forms.Button LisaMärkmedNupp;
    private System.Windows.Forms.GroupBox MärkmedGrupp;
    private System.Windows.Forms.TextBox MärkmedBoks;
    private System.Windows.Forms.FlowLayoutPanel MärkmedNupudLillKüljendus;
    private System.Windows.Forms.FlowLayoutPanel NimiLillKüljendus;
    private System.Windows.Forms.TableLayoutPanel AmetKüljendusTabel;
    private System.Windows.Forms.TableLayoutPanel HaridusKüljendusTabel;
    private System.Windows.Forms.TableLayoutPanel IdentKüljendusTabel;
    private System.Windows.Forms.TableLayoutPanel SurnudKüljendusTabel;
    private System.Windows.Forms.TableLayoutPanel SündinudKüljendusTabel;
    private System.Windows.Forms.ColumnHeader VeergNr;
    private System.Windows.Forms.ColumnHeader VeergTüüp;
    private System.Windows.Forms.ColumnHeader VeergKuupäev;
    private System.Windows.Forms.ColumnHeader VeergVanus;
    private System.Windows.Forms.ColumnHeader VeergKoht;
    private System.Windows.Forms.ColumnHeader VeergKirjeldus;
    private System.Windows.Forms.Button JärjestaFaktidNupp;
    private System.Windows.Forms.Button KustutaFaktNupp;
    private System.Windows.Forms.Button MuudaFaktNupp;
    private System.Windows.Forms.Button UusFaktNupp;
    private System.Windows.Forms.GroupBox FaktGrupp;
    private System.Windows.Forms.Button FaktiFotodNupp;
    private System.Windows.Forms.Button FaktiMärkmedNupp;
    private juhtija.VärvilineBoks KirjeldusBoks;
    private System.Windows.Forms.Label label30;
    private juhtija.VärvilineBoks KohtBoks;
    private System.Windows.Forms.Label label29;
    private juhtija.KuupäevBoks KuupäevBoks;
    private System.Windows.Forms.Label label28;
    private juhtija.FaktiTüüpLiitBoks TüüpBoks;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.TableLayoutPanel FaktKüljendusTabel;
    private System.Windows.Forms.FlowLayoutPanel AadressLillKüljendus;
    private System.Windows.Forms.CheckBox PraeguneAadressRuut;
    private System.Windows.Forms.Button KustutaAadressNupp;
    private System.Windows.Forms.Button LisaAadressNupp;
    private System.Windows.Forms.GroupBox FüüsilisedTunnusedGrupp;
    private System.Windows.Forms.Button FüüsilineKirjeldusNupp;
    private System.Windows.Forms.FlowLayoutPanel FaktiNupudKüljendusTabel;
    private System.Windows.Forms.TableLayoutPanel ÜldineFaktidKüljendus;
    private System.Windows.Forms.TableLayoutPanel FüüsilisedTunnusedKüljendus;
    private System.Windows.Forms.FlowLayoutPanel FaktNupudLillKüljendus;
    private System.Windows.Forms.TableLayoutPanel ÜldineVeelKüljendus;
    private System.Windows.Forms.TableLayoutPanel ÜldineInfoKüljendus;
    private System.Windows.Forms.TableLayoutPanel ÜldineMärkmedKüljendus;
    private System.Windows.Forms.TableLayoutPanel ÜldineKontaktKüljendus;
    private System.Windows.Forms.TableLayoutPanel ÜldineKüljendusTabel;
    private System.Windows.Forms.TableLayoutPanel NimiKüljendusTabel;
    private System.Windows.Forms.FlowLayoutPanel SuguLillPaneel;
    private System.Windows.Forms.ListView FaktidLoendVaade;
  }
}
