/*
 * Edits a person's list of name records, one record at a time, in a dialog. The constructor builds
 * its own list from TooKoopia of each passed record, and m_nIndeks picks which entry is shown.
 * KuvaLoendurid loads that entry into the fields and sets up the navigation switch. The
 * TextChanged handlers write typed text back into the same entry. The sex passed in decides
 * whether the last-name box holds the maiden name or the last name, and whether the marriage-name
 * field is shown.
 */
using Sugupuu.juhtija;
using Sugupuu.objektid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Sugupuu.dialoog
{
    public class NimedDlg : Form
    {
        /// <summary>
        /// Working list that every edit goes into. It stays public so the edited records can be
        /// read after the dialog closes.
        /// </summary>
        public List<NIMED> m_arrNIMED;
        private SUGU m_sugu;
        /// <summary>
        /// Position in m_arrNIMED of the record on screen. Navigation keeps it between 0 and
        /// Count-1.
        /// </summary>
        private int m_nIndeks;
        /// <summary>
        /// Back/forward switch, created in code rather than by the designer.
        /// </summary>
        private VahetaLüliti m_cLüliti;

        private IContainer components;
        private GroupBox NimedGrupp;
        private VärvilineBoks AliasBoks;
        private Label label9;
        private VärvilineBoks EndineBoks;
        private Label label8;
        private VärvilineBoks HüüdnimiBoks;
        private Label label7;
        private VärvilineBoks VaimulikNimiBoks;
        private Label label6;
        private ComboBox TiitelTagaLiitBoks;
        private Label label5;
        private VärvilineBoks AbielunimiBoks;
        private Label AbielunimiPealdis;
        private VärvilineBoks PerekonnanimiBoks;
        private Label PerekonnanimiPealdis;
        private VärvilineBoks EesnimiBoks;
        private Label label2;
        private ComboBox TiitelLiitBoks;
        private Label label1;
        private Button LisaTäiendavNimiNupp;
        private Button KustutaNimiNupp;
        private Button OKNupp;
        private Button LoobuNupp;

        public NimedDlg(List<NIMED> arrNIMED, SUGU sugu)
        {
            //
            // Windowsi vormirakenduste disainer - nõuab järgmist ülevalkutsumist.
            //
            InitializeComponent();

            // A new list, so adding or deleting entries here never changes the caller's list
            // object.
            m_arrNIMED = new List<NIMED>();
            for (int i = 0; i < arrNIMED.Count; ++i)
            {
                m_arrNIMED.Add(arrNIMED[i].TooKoopia());
            }
            m_sugu = sugu;
            m_nIndeks = 0;

            //
            // Aktiveeritakse nimede loetelu vahetav nupuvärk
            //
            m_cLüliti = new VahetaLüliti();
            Controls.Add(m_cLüliti);
            // Placed over the group box's top edge, 10 px in and 4 px up, where the group title
            // would be. BringToFront keeps it drawn above the group box.
            m_cLüliti.SetBounds(NimedGrupp.Left + 10, NimedGrupp.Top - 4, 160, 24);
            m_cLüliti.BringToFront();
            // Reads m_arrNIMED[0] when there is a single record, so the list passed in must hold
            // at least one entry.
            KuvaLoendurid();
            m_cLüliti.SuundTagasiSündmus += M_cLüliti_SuundTagasiSündmus;
            m_cLüliti.SuundEdasiSündmus += M_cLüliti_SuundEdasiSündmus;

            //
            //mehel pole abielunime
            //
            if (m_sugu == SUGU.NAINE)
            {
                // For women the shared last-name box edits the maiden name, and the marriage-name
                // field becomes visible.
                PerekonnanimiPealdis.Text = "Maiden name:";
                AbielunimiPealdis.Visible = true;
                AbielunimiBoks.Visible = true;
            }
            else
            {
                PerekonnanimiPealdis.Text = "Last name:";
                AbielunimiPealdis.Visible = false;
                AbielunimiBoks.Visible = false;
            }
            TiitelLiitBoks.Items.AddRange(RaamAken.g_arrTiitelEes);
            TiitelTagaLiitBoks.Items.AddRange(RaamAken.g_arrTiitelTaga);
        }

        /// <summary>
        /// Moves forward only when a later record exists, so the index never passes Count-1.
        /// </summary>
        private void M_cLüliti_SuundEdasiSündmus(VahetaLüliti juhtija)
        {
            if (m_nIndeks < m_arrNIMED.Count - 1)
            {
                m_nIndeks++;
                KuvaLoendurid();
            }
        }

        /// <summary>
        /// Moves back only above the first record, so the index never goes below 0.
        /// </summary>
        private void M_cLüliti_SuundTagasiSündmus(VahetaLüliti juhtija)
        {
            if (m_nIndeks > 0)
            {
                m_nIndeks--;
                KuvaLoendurid();
            }
        }

        //
        // Kuvatakse nimede loetelu vahetava nupuvärgi loendurid
        //
        private void KuvaLoendurid()
        {
            // With several records the switch shows a counter such as "Name 2/3" for index 1 of 3,
            // and the group title is cleared. The fields are then loaded from the current record.
            if (m_arrNIMED.Count > 1)
            {
                m_cLüliti.Visible = true;
                m_cLüliti.SätiTekst("Name " + (m_nIndeks + 1).ToString() + "/" + m_arrNIMED.Count.ToString());
                NimedGrupp.Text = "";
                TiitelLiitBoks.Text = m_arrNIMED[m_nIndeks].m_strEesLiide;
                EesnimiBoks.Text = m_arrNIMED[m_nIndeks].m_strEesnimi;
                if (m_sugu == SUGU.NAINE)
                {
                    PerekonnanimiBoks.Text = m_arrNIMED[m_nIndeks].m_strNeiupõlvenimi;
                }
                else
                {
                    PerekonnanimiBoks.Text = m_arrNIMED[m_nIndeks].m_strPerekonnanimi;
                }
                TiitelTagaLiitBoks.Text = m_arrNIMED[m_nIndeks].m_strTagaLiide;
                VaimulikNimiBoks.Text = m_arrNIMED[m_nIndeks].m_strUskliknimi;
                HüüdnimiBoks.Text = m_arrNIMED[m_nIndeks].m_strHüüdnimi;
                EndineBoks.Text = m_arrNIMED[m_nIndeks].m_strEndineNimi;
                AliasBoks.Text = m_arrNIMED[m_nIndeks].m_strAlias;
                AbielunimiBoks.Text = m_arrNIMED[m_nIndeks].m_strAbielunimi;
                // Back is disabled on the first record and forward on the last. For index 1 of 3,
                // both stay enabled.
                if (m_nIndeks == 0)
                {
                    m_cLüliti.VõimetusNuppTagasi(false);
                }
                else
                {
                    m_cLüliti.VõimetusNuppTagasi(true);
                }
                if (m_nIndeks < m_arrNIMED.Count - 1)
                {
                    m_cLüliti.VõimetusNuppEdasi(true);
                }
                else
                {
                    m_cLüliti.VõimetusNuppEdasi(false);
                }
                // Delete is offered only while more than one record exists. Deleting therefore can
                // never empty the list.
                KustutaNimiNupp.Visible = true;
            }
            else
            {
                // A single record hides the switch, restores the group title and always shows
                // entry 0.
                m_cLüliti.Visible = false;
                NimedGrupp.Text = "Name";
                TiitelLiitBoks.Text = m_arrNIMED[0].m_strEesLiide;
                EesnimiBoks.Text = m_arrNIMED[0].m_strEesnimi;
                if (m_sugu == SUGU.NAINE)
                {
                    PerekonnanimiBoks.Text = m_arrNIMED[0].m_strNeiupõlvenimi;
                }
                else
                {
                    PerekonnanimiBoks.Text = m_arrNIMED[0].m_strPerekonnanimi;
                }
                TiitelTagaLiitBoks.Text = m_arrNIMED[0].m_strTagaLiide;
                VaimulikNimiBoks.Text = m_arrNIMED[0].m_strUskliknimi;
                HüüdnimiBoks.Text = m_arrNIMED[0].m_strHüüdnimi;
                EndineBoks.Text = m_arrNIMED[0].m_strEndineNimi;
                AliasBoks.Text = m_arrNIMED[0].m_strAlias;
                AbielunimiBoks.Text = m_arrNIMED[0].m_strAbielunimi;
                KustutaNimiNupp.Visible = false;
            }
        }

        /// <summary>
        /// Appends an empty record and jumps to it. For example, going from 1 record to 2 sets the
        /// index to 1, shows "Name 2/2" and reveals Delete.
        /// </summary>
        private void LisaTäiendavNimiNupp_Click(object sender, EventArgs e)
        {
            NIMED nimi = new NIMED();
            m_arrNIMED.Add(nimi);
            m_nIndeks = m_arrNIMED.Count - 1;
            KuvaLoendurid();
        }

        /// <summary>
        /// Removes the shown record, then jumps to the last one rather than a neighbour. For
        /// example, deleting index 0 of 3 leaves 2 records and shows index 1.
        /// </summary>
        private void KustutaNimiNupp_Click(object sender, EventArgs e)
        {
            m_arrNIMED.RemoveAt(m_nIndeks);
            m_nIndeks = m_arrNIMED.Count - 1;
            KuvaLoendurid();
        }

        /// <summary>
        /// The Focused check means only typing in the active box is stored. Text set by
        /// KuvaLoendurid while loading a record also raises TextChanged, and that is not written
        /// back.
        /// </summary>
        private void TiitelLiitBoks_TextChanged(object sender, EventArgs e)
        {
            if (TiitelLiitBoks.Focused == true)
            {
                m_arrNIMED[m_nIndeks].m_strEesLiide = TiitelLiitBoks.Text;
            }
        }

        private void EesnimiBoks_TextChanged(object sender, EventArgs e)
        {
            if (EesnimiBoks.Focused == true)
            {
                m_arrNIMED[m_nIndeks].m_strEesnimi = EesnimiBoks.Text;
            }
        }

        /// <summary>
        /// Uses the same sex-based mapping as KuvaLoendurid, so the box writes back to the field it
        /// was loaded from.
        /// </summary>
        private void PerekonnanimiBoks_TextChanged(object sender, EventArgs e)
        {
            if (PerekonnanimiBoks.Focused == true)
            {
                if (m_sugu == SUGU.NAINE)
                {
                    m_arrNIMED[m_nIndeks].m_strNeiupõlvenimi = PerekonnanimiBoks.Text;
                }
                else
                {
                    m_arrNIMED[m_nIndeks].m_strPerekonnanimi = PerekonnanimiBoks.Text;
                }
            }
        }

        /// <summary>
        /// Hidden for men, so it cannot be focused and their marriage name is never changed here.
        /// </summary>
        private void AbielunimiBoks_TextChanged(object sender, EventArgs e)
        {
            if (AbielunimiBoks.Focused == true)
            {
                m_arrNIMED[m_nIndeks].m_strAbielunimi = AbielunimiBoks.Text;
            }
        }

        private void TiitelTagaLiitBoks_TextChanged(object sender, EventArgs e)
        {
            if (TiitelTagaLiitBoks.Focused == true)
            {
                m_arrNIMED[m_nIndeks].m_strTagaLiide = TiitelTagaLiitBoks.Text;
            }
        }

        private void VaimulikNimiBoks_TextChanged(object sender, EventArgs e)
        {
            if (VaimulikNimiBoks.Focused == true)
            {
                m_arrNIMED[m_nIndeks].m_strUskliknimi = VaimulikNimiBoks.Text;
            }
        }

        private void HüüdnimiBoks_TextChanged(object sender, EventArgs e)
        {
            if (HüüdnimiBoks.Focused == true)
            {
                m_arrNIMED[m_nIndeks].m_strHüüdnimi = HüüdnimiBoks.Text;
            }
        }

        private void EndineBoks_TextChanged(object sender, EventArgs e)
        {
            if (EndineBoks.Focused == true)
            {
                m_arrNIMED[m_nIndeks].m_strEndineNimi = EndineBoks.Text;
            }
        }

        private void AliasBoks_TextChanged(object sender, EventArgs e)
        {
            if (AliasBoks.Focused == true)
            {
                m_arrNIMED[m_nIndeks].m_strAlias = AliasBoks.Text;
            }
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog. Cancel needs no handler because the
        /// designer gives LoobuNupp DialogResult.Cancel.
        /// </summary>
        private void OKNupp_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires their TextChanged and Click handlers. The
        /// constructor relies on this having run before it moves the switch and fills the title
        /// lists.
        /// </summary>
        private void InitializeComponent()
        {
            NimedGrupp = new GroupBox();
            AliasBoks = new VärvilineBoks();
            label9 = new Label();
            EndineBoks = new VärvilineBoks();
            label8 = new Label();
            HüüdnimiBoks = new VärvilineBoks();
            label7 = new Label();
            VaimulikNimiBoks = new VärvilineBoks();
            label6 = new Label();
            TiitelTagaLiitBoks = new ComboBox();
            label5 = new Label();
            AbielunimiBoks = new VärvilineBoks();
            AbielunimiPealdis = new Label();
            PerekonnanimiBoks = new VärvilineBoks();
            PerekonnanimiPealdis = new Label();
            EesnimiBoks = new VärvilineBoks();
            label2 = new Label();
            TiitelLiitBoks = new ComboBox();
            label1 = new Label();
            LisaTäiendavNimiNupp = new Button();
            KustutaNimiNupp = new Button();
            OKNupp = new Button();
            LoobuNupp = new Button();
            NimedGrupp.SuspendLayout();
            SuspendLayout();
            // 
            // NimedGrupp
            // 
            NimedGrupp.Controls.Add(AliasBoks);
            NimedGrupp.Controls.Add(label9);
            NimedGrupp.Controls.Add(EndineBoks);
            NimedGrupp.Controls.Add(label8);
            NimedGrupp.Controls.Add(HüüdnimiBoks);
            NimedGrupp.Controls.Add(label7);
            NimedGrupp.Controls.Add(VaimulikNimiBoks);
            NimedGrupp.Controls.Add(label6);
            NimedGrupp.Controls.Add(TiitelTagaLiitBoks);
            NimedGrupp.Controls.Add(label5);
            NimedGrupp.Controls.Add(AbielunimiBoks);
            NimedGrupp.Controls.Add(AbielunimiPealdis);
            NimedGrupp.Controls.Add(PerekonnanimiBoks);
            NimedGrupp.Controls.Add(PerekonnanimiPealdis);
            NimedGrupp.Controls.Add(EesnimiBoks);
            NimedGrupp.Controls.Add(label2);
            NimedGrupp.Controls.Add(TiitelLiitBoks);
            NimedGrupp.Controls.Add(label1);
            NimedGrupp.Location = new System.Drawing.Point(13, 25);
            NimedGrupp.Margin = new Padding(4);
            NimedGrupp.Name = "NimedGrupp";
            NimedGrupp.Padding = new Padding(4);
            NimedGrupp.Size = new System.Drawing.Size(518, 330);
            NimedGrupp.TabIndex = 0;
            NimedGrupp.TabStop = false;
            // 
            // AliasBoks
            // 
            AliasBoks.Location = new System.Drawing.Point(180, 263);
            AliasBoks.Name = "AliasBoks";
            AliasBoks.Size = new System.Drawing.Size(331, 25);
            AliasBoks.TabIndex = 17;
            AliasBoks.TextChanged += AliasBoks_TextChanged;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(8, 266);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(38, 17);
            label9.TabIndex = 16;
            label9.Text = "Alias:";
            // 
            // EndineBoks
            // 
            EndineBoks.Location = new System.Drawing.Point(180, 235);
            EndineBoks.Name = "EndineBoks";
            EndineBoks.Size = new System.Drawing.Size(331, 25);
            EndineBoks.TabIndex = 15;
            EndineBoks.TextChanged += EndineBoks_TextChanged;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(8, 238);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(120, 17);
            label8.TabIndex = 14;
            label8.Text = "Previous last name:";
            // 
            // HüüdnimiBoks
            // 
            HüüdnimiBoks.Location = new System.Drawing.Point(180, 207);
            HüüdnimiBoks.Name = "HüüdnimiBoks";
            HüüdnimiBoks.Size = new System.Drawing.Size(331, 25);
            HüüdnimiBoks.TabIndex = 13;
            HüüdnimiBoks.TextChanged += HüüdnimiBoks_TextChanged;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(8, 210);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(68, 17);
            label7.TabIndex = 12;
            label7.Text = "Nickname:";
            // 
            // VaimulikNimiBoks
            // 
            VaimulikNimiBoks.Location = new System.Drawing.Point(180, 177);
            VaimulikNimiBoks.Name = "VaimulikNimiBoks";
            VaimulikNimiBoks.Size = new System.Drawing.Size(331, 25);
            VaimulikNimiBoks.TabIndex = 11;
            VaimulikNimiBoks.TextChanged += VaimulikNimiBoks_TextChanged;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(8, 180);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(94, 17);
            label6.TabIndex = 10;
            label6.Text = "Spiritual name:";
            // 
            // TiitelTagaLiitBoks
            // 
            TiitelTagaLiitBoks.FormattingEnabled = true;
            TiitelTagaLiitBoks.Location = new System.Drawing.Point(180, 147);
            TiitelTagaLiitBoks.Name = "TiitelTagaLiitBoks";
            TiitelTagaLiitBoks.Size = new System.Drawing.Size(331, 25);
            TiitelTagaLiitBoks.TabIndex = 9;
            TiitelTagaLiitBoks.TextChanged += TiitelTagaLiitBoks_TextChanged;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(8, 150);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(137, 17);
            label5.TabIndex = 8;
            label5.Text = "Title behind the name:";
            // 
            // AbielunimiBoks
            // 
            AbielunimiBoks.Location = new System.Drawing.Point(180, 119);
            AbielunimiBoks.Name = "AbielunimiBoks";
            AbielunimiBoks.Size = new System.Drawing.Size(331, 25);
            AbielunimiBoks.TabIndex = 7;
            AbielunimiBoks.TextChanged += AbielunimiBoks_TextChanged;
            // 
            // AbielunimiPealdis
            // 
            AbielunimiPealdis.AutoSize = true;
            AbielunimiPealdis.Location = new System.Drawing.Point(8, 122);
            AbielunimiPealdis.Name = "AbielunimiPealdis";
            AbielunimiPealdis.Size = new System.Drawing.Size(101, 17);
            AbielunimiPealdis.TabIndex = 6;
            AbielunimiPealdis.Text = "Marriage name:";
            // 
            // PerekonnanimiBoks
            // 
            PerekonnanimiBoks.Location = new System.Drawing.Point(180, 91);
            PerekonnanimiBoks.Name = "PerekonnanimiBoks";
            PerekonnanimiBoks.Size = new System.Drawing.Size(331, 25);
            PerekonnanimiBoks.TabIndex = 5;
            PerekonnanimiBoks.TextChanged += PerekonnanimiBoks_TextChanged;
            // 
            // PerekonnanimiPealdis
            // 
            PerekonnanimiPealdis.AutoSize = true;
            PerekonnanimiPealdis.Location = new System.Drawing.Point(7, 94);
            PerekonnanimiPealdis.Name = "PerekonnanimiPealdis";
            PerekonnanimiPealdis.Size = new System.Drawing.Size(70, 17);
            PerekonnanimiPealdis.TabIndex = 4;
            PerekonnanimiPealdis.Text = "Last name:";
            // 
            // EesnimiBoks
            // 
            EesnimiBoks.Location = new System.Drawing.Point(180, 63);
            EesnimiBoks.Name = "EesnimiBoks";
            EesnimiBoks.Size = new System.Drawing.Size(331, 25);
            EesnimiBoks.TabIndex = 3;
            EesnimiBoks.TextChanged += EesnimiBoks_TextChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(7, 66);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(71, 17);
            label2.TabIndex = 2;
            label2.Text = "First name:";
            // 
            // TiitelLiitBoks
            // 
            TiitelLiitBoks.FormattingEnabled = true;
            TiitelLiitBoks.Location = new System.Drawing.Point(180, 33);
            TiitelLiitBoks.Name = "TiitelLiitBoks";
            TiitelLiitBoks.Size = new System.Drawing.Size(331, 25);
            TiitelLiitBoks.TabIndex = 1;
            TiitelLiitBoks.TextChanged += TiitelLiitBoks_TextChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(8, 35);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(35, 17);
            label1.TabIndex = 0;
            label1.Text = "Title:";
            // 
            // LisaTäiendavNimiNupp
            // 
            LisaTäiendavNimiNupp.Location = new System.Drawing.Point(13, 367);
            LisaTäiendavNimiNupp.Name = "LisaTäiendavNimiNupp";
            LisaTäiendavNimiNupp.Size = new System.Drawing.Size(140, 26);
            LisaTäiendavNimiNupp.TabIndex = 1;
            LisaTäiendavNimiNupp.Text = "Add an additional name";
            LisaTäiendavNimiNupp.UseVisualStyleBackColor = true;
            LisaTäiendavNimiNupp.Click += LisaTäiendavNimiNupp_Click;
            // 
            // KustutaNimiNupp
            // 
            KustutaNimiNupp.Location = new System.Drawing.Point(159, 367);
            KustutaNimiNupp.Name = "KustutaNimiNupp";
            KustutaNimiNupp.Size = new System.Drawing.Size(140, 26);
            KustutaNimiNupp.TabIndex = 2;
            KustutaNimiNupp.Text = "Delete the name";
            KustutaNimiNupp.UseVisualStyleBackColor = true;
            KustutaNimiNupp.Click += KustutaNimiNupp_Click;
            // 
            // OKNupp
            // 
            OKNupp.Location = new System.Drawing.Point(376, 423);
            OKNupp.Name = "OKNupp";
            OKNupp.Size = new System.Drawing.Size(75, 26);
            OKNupp.TabIndex = 3;
            OKNupp.Text = "OK";
            OKNupp.UseVisualStyleBackColor = true;
            OKNupp.Click += OKNupp_Click;
            // 
            // LoobuNupp
            // 
            LoobuNupp.DialogResult = DialogResult.Cancel;
            LoobuNupp.Location = new System.Drawing.Point(457, 423);
            LoobuNupp.Name = "LoobuNupp";
            LoobuNupp.Size = new System.Drawing.Size(75, 26);
            LoobuNupp.TabIndex = 4;
            LoobuNupp.Text = "Cancel";
            LoobuNupp.UseVisualStyleBackColor = true;
            // 
            // NimedDlg
            // 
            AcceptButton = OKNupp;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = LoobuNupp;
            ClientSize = new System.Drawing.Size(544, 461);
            Controls.Add(LoobuNupp);
            Controls.Add(OKNupp);
            Controls.Add(KustutaNimiNupp);
            Controls.Add(LisaTäiendavNimiNupp);
            Controls.Add(NimedGrupp);
            Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 186);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Margin = new Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "NimedDlg";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Names";
            NimedGrupp.ResumeLayout(false);
            NimedGrupp.PerformLayout();
            ResumeLayout(false);

        }
    }
}
