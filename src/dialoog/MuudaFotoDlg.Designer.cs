namespace Sugupuu.dialoog
{
    partial class MuudaFotoDlg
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
            this.Olekuriba = new System.Windows.Forms.StatusStrip();
            this.TükeldajaKontainer = new System.Windows.Forms.SplitContainer();
            this.FotoPaneel = new System.Windows.Forms.Panel();
            this.MuudaFotoÜmbris = new Sugupuu.sisuaken.foto.MuudaFotoPaneel();
            this.NupudPaneel = new System.Windows.Forms.Panel();
            this.NupudKüljendusPaneel = new System.Windows.Forms.TableLayoutPanel();
            this.NupudLillKüljendusPaneel = new System.Windows.Forms.FlowLayoutPanel();
            this.SuurendaPiltNupp = new Sugupuu.juhtija.PiltNupp();
            this.VähendaPiltNupp = new Sugupuu.juhtija.PiltNupp();
            this.SobitaPiltNupp = new Sugupuu.juhtija.PiltNupp();
            this.KäsuNupudLillKüljendus = new System.Windows.Forms.FlowLayoutPanel();
            this.OKNupp = new System.Windows.Forms.Button();
            this.LoobuNupp = new System.Windows.Forms.Button();
            this.FotoSakk = new System.Windows.Forms.TabControl();
            this.InfoSakk = new System.Windows.Forms.TabPage();
            this.InfoKüljendusPaneel = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.PealkiriBoks = new Sugupuu.juhtija.VärvilineBoks();
            this.label2 = new System.Windows.Forms.Label();
            this.KuupäevBoks = new Sugupuu.juhtija.KuupäevBoks();
            this.label3 = new System.Windows.Forms.Label();
            this.KohtBoks = new Sugupuu.juhtija.VärvilineBoks();
            this.SeosedSakk = new System.Windows.Forms.TabPage();
            this.SeosedKüljendusPaneel = new System.Windows.Forms.TableLayoutPanel();
            this.SeostaNupp = new System.Windows.Forms.Button();
            this.EemaldaNupp = new System.Windows.Forms.Button();
            this.MärgiNäguNupp = new System.Windows.Forms.Button();
            this.IsikufotoRuut = new System.Windows.Forms.CheckBox();
            this.SeotudObjektidLoend = new System.Windows.Forms.ListView();
            this.PiltVeerg = new System.Windows.Forms.ColumnHeader();
            this.NimetusVeerg = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.MärkmedSakk = new System.Windows.Forms.TabPage();
            this.MärkmedKüljendusPaneel = new System.Windows.Forms.TableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.MärkmedBoks = new Sugupuu.juhtija.VärvilineBoks();
            ((System.ComponentModel.ISupportInitialize)(this.TükeldajaKontainer)).BeginInit();
            this.TükeldajaKontainer.Panel2.SuspendLayout();
            this.TükeldajaKontainer.SuspendLayout();
            this.FotoPaneel.SuspendLayout();
            this.NupudPaneel.SuspendLayout();
            this.NupudKüljendusPaneel.SuspendLayout();
            this.NupudLillKüljendusPaneel.SuspendLayout();
            this.KäsuNupudLillKüljendus.SuspendLayout();
            this.FotoSakk.SuspendLayout();
            this.InfoSakk.SuspendLayout();
            this.InfoKüljendusPaneel.SuspendLayout();
            this.SeosedSakk.SuspendLayout();
            this.SeosedKüljendusPaneel.SuspendLayout();
            this.MärkmedSakk.SuspendLayout();
            this.MärkmedKüljendusPaneel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Olekuriba
            // 
            this.Olekuriba.Location = new System.Drawing.Point(0, 539);
            this.Olekuriba.Name = "Olekuriba";
            this.Olekuriba.Size = new System.Drawing.Size(684, 22);
            this.Olekuriba.TabIndex = 0;
            // 
            // TükeldajaKontainer
            // 
            this.TükeldajaKontainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TükeldajaKontainer.Location = new System.Drawing.Point(0, 0);
            this.TükeldajaKontainer.Name = "TükeldajaKontainer";
            // 
            // TükeldajaKontainer.Panel2
            // 
            this.TükeldajaKontainer.Panel2.Controls.Add(this.FotoPaneel);
            this.TükeldajaKontainer.Panel2.Controls.Add(this.NupudPaneel);
            this.TükeldajaKontainer.Panel2.Controls.Add(this.FotoSakk);
            this.TükeldajaKontainer.Size = new System.Drawing.Size(684, 539);
            this.TükeldajaKontainer.SplitterDistance = 255;
            this.TükeldajaKontainer.TabIndex = 1;
            // 
            // FotoPaneel
            // 
            this.FotoPaneel.Controls.Add(this.MuudaFotoÜmbris);
            this.FotoPaneel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FotoPaneel.Location = new System.Drawing.Point(0, 200);
            this.FotoPaneel.Name = "FotoPaneel";
            this.FotoPaneel.Size = new System.Drawing.Size(425, 293);
            this.FotoPaneel.TabIndex = 4;
            // 
            // MuudaFotoÜmbris
            // 
            this.MuudaFotoÜmbris.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MuudaFotoÜmbris.Location = new System.Drawing.Point(0, 0);
            this.MuudaFotoÜmbris.Name = "MuudaFotoÜmbris";
            this.MuudaFotoÜmbris.Size = new System.Drawing.Size(425, 293);
            this.MuudaFotoÜmbris.TabIndex = 0;
            this.MuudaFotoÜmbris.Layout += new System.Windows.Forms.LayoutEventHandler(this.MuudaFotoÜmbris_Layout);
            this.MuudaFotoÜmbris.Resize += new System.EventHandler(this.MuudaFotoÜmbris_Resize);
            // 
            // NupudPaneel
            // 
            this.NupudPaneel.Controls.Add(this.NupudKüljendusPaneel);
            this.NupudPaneel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NupudPaneel.Location = new System.Drawing.Point(0, 493);
            this.NupudPaneel.Name = "NupudPaneel";
            this.NupudPaneel.Size = new System.Drawing.Size(425, 46);
            this.NupudPaneel.TabIndex = 3;
            // 
            // NupudKüljendusPaneel
            // 
            this.NupudKüljendusPaneel.ColumnCount = 2;
            this.NupudKüljendusPaneel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.NupudKüljendusPaneel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.NupudKüljendusPaneel.Controls.Add(this.NupudLillKüljendusPaneel, 0, 0);
            this.NupudKüljendusPaneel.Controls.Add(this.KäsuNupudLillKüljendus, 1, 0);
            this.NupudKüljendusPaneel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NupudKüljendusPaneel.Location = new System.Drawing.Point(0, 0);
            this.NupudKüljendusPaneel.Name = "NupudKüljendusPaneel";
            this.NupudKüljendusPaneel.RowCount = 1;
            this.NupudKüljendusPaneel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.NupudKüljendusPaneel.Size = new System.Drawing.Size(425, 46);
            this.NupudKüljendusPaneel.TabIndex = 0;
            // 
            // NupudLillKüljendusPaneel
            // 
            this.NupudLillKüljendusPaneel.AutoSize = true;
            this.NupudLillKüljendusPaneel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.NupudLillKüljendusPaneel.Controls.Add(this.SuurendaPiltNupp);
            this.NupudLillKüljendusPaneel.Controls.Add(this.VähendaPiltNupp);
            this.NupudLillKüljendusPaneel.Controls.Add(this.SobitaPiltNupp);
            this.NupudLillKüljendusPaneel.Location = new System.Drawing.Point(3, 3);
            this.NupudLillKüljendusPaneel.Name = "NupudLillKüljendusPaneel";
            this.NupudLillKüljendusPaneel.Size = new System.Drawing.Size(114, 38);
            this.NupudLillKüljendusPaneel.TabIndex = 0;
            this.NupudLillKüljendusPaneel.WrapContents = false;
            // 
            // SuurendaPiltNupp
            // 
            this.SuurendaPiltNupp.Kujutis = global::Sugupuu.Properties.Resources.suurenda;
            this.SuurendaPiltNupp.Location = new System.Drawing.Point(3, 3);
            this.SuurendaPiltNupp.Name = "SuurendaPiltNupp";
            this.SuurendaPiltNupp.Size = new System.Drawing.Size(32, 32);
            this.SuurendaPiltNupp.TabIndex = 3;
            this.SuurendaPiltNupp.PiltNuppKlikiSündmus += new Sugupuu.juhtija.PiltNuppKliki(this.SuurendaPiltNupp_PiltNuppKlikiSündmus);
            // 
            // VähendaPiltNupp
            // 
            this.VähendaPiltNupp.Kujutis = global::Sugupuu.Properties.Resources.vahenda;
            this.VähendaPiltNupp.Location = new System.Drawing.Point(41, 3);
            this.VähendaPiltNupp.Name = "VähendaPiltNupp";
            this.VähendaPiltNupp.Size = new System.Drawing.Size(32, 32);
            this.VähendaPiltNupp.TabIndex = 4;
            this.VähendaPiltNupp.PiltNuppKlikiSündmus += new Sugupuu.juhtija.PiltNuppKliki(this.VähendaPiltNupp_PiltNuppKlikiSündmus);
            // 
            // SobitaPiltNupp
            // 
            this.SobitaPiltNupp.Kujutis = global::Sugupuu.Properties.Resources.paigutalehele;
            this.SobitaPiltNupp.Location = new System.Drawing.Point(79, 3);
            this.SobitaPiltNupp.Name = "SobitaPiltNupp";
            this.SobitaPiltNupp.Size = new System.Drawing.Size(32, 32);
            this.SobitaPiltNupp.TabIndex = 5;
            this.SobitaPiltNupp.PiltNuppKlikiSündmus += new Sugupuu.juhtija.PiltNuppKliki(this.SobitaPiltNupp_PiltNuppKlikiSündmus);
            // 
            // KäsuNupudLillKüljendus
            // 
            this.KäsuNupudLillKüljendus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.KäsuNupudLillKüljendus.AutoSize = true;
            this.KäsuNupudLillKüljendus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.KäsuNupudLillKüljendus.Controls.Add(this.OKNupp);
            this.KäsuNupudLillKüljendus.Controls.Add(this.LoobuNupp);
            this.KäsuNupudLillKüljendus.Location = new System.Drawing.Point(260, 3);
            this.KäsuNupudLillKüljendus.Name = "KäsuNupudLillKüljendus";
            this.KäsuNupudLillKüljendus.Size = new System.Drawing.Size(162, 32);
            this.KäsuNupudLillKüljendus.TabIndex = 1;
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
            // FotoSakk
            // 
            this.FotoSakk.Controls.Add(this.InfoSakk);
            this.FotoSakk.Controls.Add(this.SeosedSakk);
            this.FotoSakk.Controls.Add(this.MärkmedSakk);
            this.FotoSakk.Dock = System.Windows.Forms.DockStyle.Top;
            this.FotoSakk.Location = new System.Drawing.Point(0, 0);
            this.FotoSakk.Name = "FotoSakk";
            this.FotoSakk.SelectedIndex = 0;
            this.FotoSakk.Size = new System.Drawing.Size(425, 200);
            this.FotoSakk.TabIndex = 0;
            // 
            // InfoSakk
            // 
            this.InfoSakk.Controls.Add(this.InfoKüljendusPaneel);
            this.InfoSakk.Location = new System.Drawing.Point(4, 26);
            this.InfoSakk.Name = "InfoSakk";
            this.InfoSakk.Padding = new System.Windows.Forms.Padding(3);
            this.InfoSakk.Size = new System.Drawing.Size(417, 170);
            this.InfoSakk.TabIndex = 0;
            this.InfoSakk.Text = "Info";
            this.InfoSakk.UseVisualStyleBackColor = true;
            // 
            // InfoKüljendusPaneel
            // 
            this.InfoKüljendusPaneel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.InfoKüljendusPaneel.ColumnCount = 2;
            this.InfoKüljendusPaneel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.InfoKüljendusPaneel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.InfoKüljendusPaneel.Controls.Add(this.label1, 0, 0);
            this.InfoKüljendusPaneel.Controls.Add(this.PealkiriBoks, 1, 0);
            this.InfoKüljendusPaneel.Controls.Add(this.label2, 0, 1);
            this.InfoKüljendusPaneel.Controls.Add(this.KuupäevBoks, 1, 1);
            this.InfoKüljendusPaneel.Controls.Add(this.label3, 0, 2);
            this.InfoKüljendusPaneel.Controls.Add(this.KohtBoks, 1, 2);
            this.InfoKüljendusPaneel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InfoKüljendusPaneel.Location = new System.Drawing.Point(3, 3);
            this.InfoKüljendusPaneel.Name = "InfoKüljendusPaneel";
            this.InfoKüljendusPaneel.RowCount = 4;
            this.InfoKüljendusPaneel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.InfoKüljendusPaneel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.InfoKüljendusPaneel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.InfoKüljendusPaneel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.InfoKüljendusPaneel.Size = new System.Drawing.Size(411, 164);
            this.InfoKüljendusPaneel.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Title:";
            // 
            // PealkiriBoks
            // 
            this.PealkiriBoks.Dock = System.Windows.Forms.DockStyle.Top;
            this.PealkiriBoks.Location = new System.Drawing.Point(50, 3);
            this.PealkiriBoks.Multiline = true;
            this.PealkiriBoks.Name = "PealkiriBoks";
            this.PealkiriBoks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.PealkiriBoks.Size = new System.Drawing.Size(358, 50);
            this.PealkiriBoks.TabIndex = 1;
            this.PealkiriBoks.TextChanged += new System.EventHandler(this.PealkiriBoks_TextChanged);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Date:";
            // 
            // KuupäevBoks
            // 
            this.KuupäevBoks.Dock = System.Windows.Forms.DockStyle.Top;
            this.KuupäevBoks.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.KuupäevBoks.Location = new System.Drawing.Point(50, 59);
            this.KuupäevBoks.Name = "KuupäevBoks";
            this.KuupäevBoks.Size = new System.Drawing.Size(358, 26);
            this.KuupäevBoks.TabIndex = 3;
            this.KuupäevBoks.TabStop = false;
            this.KuupäevBoks.Tekst = "";
            this.KuupäevBoks.Text = "kuupäevBoks1";
            this.KuupäevBoks.TekstMuutusSündmus += new Sugupuu.juhtija.TekstMuutus(this.KuupäevBoks_TekstMuutusSündmus);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "Place:";
            // 
            // KohtBoks
            // 
            this.KohtBoks.Dock = System.Windows.Forms.DockStyle.Top;
            this.KohtBoks.Location = new System.Drawing.Point(50, 91);
            this.KohtBoks.Name = "KohtBoks";
            this.KohtBoks.Size = new System.Drawing.Size(358, 25);
            this.KohtBoks.TabIndex = 5;
            this.KohtBoks.TextChanged += new System.EventHandler(this.KohtBoks_TextChanged);
            // 
            // SeosedSakk
            // 
            this.SeosedSakk.Controls.Add(this.SeosedKüljendusPaneel);
            this.SeosedSakk.Controls.Add(this.label4);
            this.SeosedSakk.Location = new System.Drawing.Point(4, 26);
            this.SeosedSakk.Name = "SeosedSakk";
            this.SeosedSakk.Padding = new System.Windows.Forms.Padding(3);
            this.SeosedSakk.Size = new System.Drawing.Size(417, 170);
            this.SeosedSakk.TabIndex = 1;
            this.SeosedSakk.Text = "Associated";
            this.SeosedSakk.UseVisualStyleBackColor = true;
            // 
            // SeosedKüljendusPaneel
            // 
            this.SeosedKüljendusPaneel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SeosedKüljendusPaneel.ColumnCount = 2;
            this.SeosedKüljendusPaneel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.SeosedKüljendusPaneel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.SeosedKüljendusPaneel.Controls.Add(this.SeostaNupp, 0, 0);
            this.SeosedKüljendusPaneel.Controls.Add(this.EemaldaNupp, 0, 1);
            this.SeosedKüljendusPaneel.Controls.Add(this.MärgiNäguNupp, 0, 2);
            this.SeosedKüljendusPaneel.Controls.Add(this.IsikufotoRuut, 0, 3);
            this.SeosedKüljendusPaneel.Controls.Add(this.SeotudObjektidLoend, 1, 0);
            this.SeosedKüljendusPaneel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SeosedKüljendusPaneel.Location = new System.Drawing.Point(3, 20);
            this.SeosedKüljendusPaneel.Name = "SeosedKüljendusPaneel";
            this.SeosedKüljendusPaneel.RowCount = 4;
            this.SeosedKüljendusPaneel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SeosedKüljendusPaneel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SeosedKüljendusPaneel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SeosedKüljendusPaneel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SeosedKüljendusPaneel.Size = new System.Drawing.Size(411, 147);
            this.SeosedKüljendusPaneel.TabIndex = 1;
            // 
            // SeostaNupp
            // 
            this.SeostaNupp.Location = new System.Drawing.Point(3, 3);
            this.SeostaNupp.Name = "SeostaNupp";
            this.SeostaNupp.Size = new System.Drawing.Size(120, 26);
            this.SeostaNupp.TabIndex = 0;
            this.SeostaNupp.Text = "Associate";
            this.SeostaNupp.UseVisualStyleBackColor = true;
            this.SeostaNupp.Click += new System.EventHandler(this.SeostaNupp_Click);
            // 
            // EemaldaNupp
            // 
            this.EemaldaNupp.Location = new System.Drawing.Point(3, 35);
            this.EemaldaNupp.Name = "EemaldaNupp";
            this.EemaldaNupp.Size = new System.Drawing.Size(120, 26);
            this.EemaldaNupp.TabIndex = 1;
            this.EemaldaNupp.Text = "Remove";
            this.EemaldaNupp.UseVisualStyleBackColor = true;
            this.EemaldaNupp.Click += new System.EventHandler(this.EemaldaNupp_Click);
            // 
            // MärgiNäguNupp
            // 
            this.MärgiNäguNupp.Location = new System.Drawing.Point(3, 67);
            this.MärgiNäguNupp.Name = "MärgiNäguNupp";
            this.MärgiNäguNupp.Size = new System.Drawing.Size(120, 26);
            this.MärgiNäguNupp.TabIndex = 2;
            this.MärgiNäguNupp.Text = "Mark the face";
            this.MärgiNäguNupp.UseVisualStyleBackColor = true;
            this.MärgiNäguNupp.Click += new System.EventHandler(this.MärgiNäguNupp_Click);
            // 
            // IsikufotoRuut
            // 
            this.IsikufotoRuut.AutoSize = true;
            this.IsikufotoRuut.Location = new System.Drawing.Point(3, 99);
            this.IsikufotoRuut.Name = "IsikufotoRuut";
            this.IsikufotoRuut.Size = new System.Drawing.Size(116, 21);
            this.IsikufotoRuut.TabIndex = 3;
            this.IsikufotoRuut.Text = "Personal photo";
            this.IsikufotoRuut.UseVisualStyleBackColor = true;
            this.IsikufotoRuut.CheckedChanged += new System.EventHandler(this.IsikufotoRuut_CheckedChanged);
            // 
            // SeotudObjektidLoend
            // 
            this.SeotudObjektidLoend.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.PiltVeerg,
            this.NimetusVeerg});
            this.SeotudObjektidLoend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SeotudObjektidLoend.FullRowSelect = true;
            this.SeotudObjektidLoend.HideSelection = false;
            this.SeotudObjektidLoend.Location = new System.Drawing.Point(129, 3);
            this.SeotudObjektidLoend.MultiSelect = false;
            this.SeotudObjektidLoend.Name = "SeotudObjektidLoend";
            this.SeosedKüljendusPaneel.SetRowSpan(this.SeotudObjektidLoend, 4);
            this.SeotudObjektidLoend.Size = new System.Drawing.Size(279, 146);
            this.SeotudObjektidLoend.TabIndex = 4;
            this.SeotudObjektidLoend.UseCompatibleStateImageBehavior = false;
            this.SeotudObjektidLoend.View = System.Windows.Forms.View.Details;
            this.SeotudObjektidLoend.SelectedIndexChanged += new System.EventHandler(this.SeotudObjektidLoend_SelectedIndexChanged);
            // 
            // PiltVeerg
            // 
            this.PiltVeerg.Text = "";
            this.PiltVeerg.Width = 40;
            // 
            // NimetusVeerg
            // 
            this.NimetusVeerg.Text = "Nimetus";
            this.NimetusVeerg.Width = 200;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Location = new System.Drawing.Point(3, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(283, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "People, families, and facts associated to this photo";
            // 
            // MärkmedSakk
            // 
            this.MärkmedSakk.Controls.Add(this.MärkmedKüljendusPaneel);
            this.MärkmedSakk.Location = new System.Drawing.Point(4, 22);
            this.MärkmedSakk.Name = "MärkmedSakk";
            this.MärkmedSakk.Padding = new System.Windows.Forms.Padding(3);
            this.MärkmedSakk.Size = new System.Drawing.Size(417, 174);
            this.MärkmedSakk.TabIndex = 2;
            this.MärkmedSakk.Text = "Notes";
            this.MärkmedSakk.UseVisualStyleBackColor = true;
            // 
            // MärkmedKüljendusPaneel
            // 
            this.MärkmedKüljendusPaneel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MärkmedKüljendusPaneel.ColumnCount = 2;
            this.MärkmedKüljendusPaneel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.MärkmedKüljendusPaneel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.MärkmedKüljendusPaneel.Controls.Add(this.label5, 0, 0);
            this.MärkmedKüljendusPaneel.Controls.Add(this.MärkmedBoks, 1, 0);
            this.MärkmedKüljendusPaneel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MärkmedKüljendusPaneel.Location = new System.Drawing.Point(3, 3);
            this.MärkmedKüljendusPaneel.Name = "MärkmedKüljendusPaneel";
            this.MärkmedKüljendusPaneel.RowCount = 1;
            this.MärkmedKüljendusPaneel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.MärkmedKüljendusPaneel.Size = new System.Drawing.Size(411, 168);
            this.MärkmedKüljendusPaneel.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 17);
            this.label5.TabIndex = 0;
            this.label5.Text = "Notes:";
            // 
            // MärkmedBoks
            // 
            this.MärkmedBoks.AcceptsReturn = true;
            this.MärkmedBoks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MärkmedBoks.Location = new System.Drawing.Point(55, 3);
            this.MärkmedBoks.Multiline = true;
            this.MärkmedBoks.Name = "MärkmedBoks";
            this.MärkmedBoks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MärkmedBoks.Size = new System.Drawing.Size(353, 162);
            this.MärkmedBoks.TabIndex = 1;
            this.MärkmedBoks.TextChanged += new System.EventHandler(this.MärkmedBoks_TextChanged);
            // 
            // MuudaFotoDlg
            // 
            this.AcceptButton = this.OKNupp;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.LoobuNupp;
            this.ClientSize = new System.Drawing.Size(684, 561);
            this.Controls.Add(this.TükeldajaKontainer);
            this.Controls.Add(this.Olekuriba);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(700, 600);
            this.Name = "MuudaFotoDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit photo";
            this.TükeldajaKontainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TükeldajaKontainer)).EndInit();
            this.TükeldajaKontainer.ResumeLayout(false);
            this.FotoPaneel.ResumeLayout(false);
            this.NupudPaneel.ResumeLayout(false);
            this.NupudKüljendusPaneel.ResumeLayout(false);
            this.NupudKüljendusPaneel.PerformLayout();
            this.NupudLillKüljendusPaneel.ResumeLayout(false);
            this.KäsuNupudLillKüljendus.ResumeLayout(false);
            this.FotoSakk.ResumeLayout(false);
            this.InfoSakk.ResumeLayout(false);
            this.InfoKüljendusPaneel.ResumeLayout(false);
            this.InfoKüljendusPaneel.PerformLayout();
            this.SeosedSakk.ResumeLayout(false);
            this.SeosedSakk.PerformLayout();
            this.SeosedKüljendusPaneel.ResumeLayout(false);
            this.SeosedKüljendusPaneel.PerformLayout();
            this.MärkmedSakk.ResumeLayout(false);
            this.MärkmedKüljendusPaneel.ResumeLayout(false);
            this.MärkmedKüljendusPaneel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip Olekuriba;
        private System.Windows.Forms.SplitContainer TükeldajaKontainer;
        private System.Windows.Forms.TabControl FotoSakk;
        private System.Windows.Forms.TabPage InfoSakk;
        private System.Windows.Forms.TabPage SeosedSakk;
        private System.Windows.Forms.TabPage MärkmedSakk;
        private System.Windows.Forms.TableLayoutPanel InfoKüljendusPaneel;
        private System.Windows.Forms.Label label1;
        private juhtija.VärvilineBoks PealkiriBoks;
        private System.Windows.Forms.Label label2;
        private juhtija.KuupäevBoks KuupäevBoks;
        private System.Windows.Forms.Label label3;
        private juhtija.VärvilineBoks KohtBoks;
        private System.Windows.Forms.TableLayoutPanel SeosedKüljendusPaneel;
        private System.Windows.Forms.Button SeostaNupp;
        private System.Windows.Forms.Button EemaldaNupp;
        private System.Windows.Forms.Button MärgiNäguNupp;
        private System.Windows.Forms.CheckBox IsikufotoRuut;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TableLayoutPanel MärkmedKüljendusPaneel;
        private System.Windows.Forms.Label label5;
        private juhtija.VärvilineBoks MärkmedBoks;
        private juhtija.PiltNupp VähendaPiltNupp;
        private juhtija.PiltNupp SuurendaPiltNupp;
        private juhtija.PiltNupp SobitaPiltNupp;
        private System.Windows.Forms.Panel NupudPaneel;
        private System.Windows.Forms.Panel FotoPaneel;
        private System.Windows.Forms.TableLayoutPanel NupudKüljendusPaneel;
        private System.Windows.Forms.FlowLayoutPanel NupudLillKüljendusPaneel;
        private System.Windows.Forms.FlowLayoutPanel KäsuNupudLillKüljendus;
        private System.Windows.Forms.Button OKNupp;
        private System.Windows.Forms.Button LoobuNupp;
        private sisuaken.foto.MuudaFotoPaneel MuudaFotoÜmbris;
        private System.Windows.Forms.ListView SeotudObjektidLoend;
        private System.Windows.Forms.ColumnHeader PiltVeerg;
        private System.Windows.Forms.ColumnHeader NimetusVeerg;
    }
}
