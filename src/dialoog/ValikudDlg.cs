/*
 * An options dialog that edits four colours held on a RaamAken: the card colours for male, female
 * and unknown-gender persons and the tree background. The constructor loads the current values
 * into the colour buttons. OK writes all four back, redraws the tree view, saves the settings and
 * closes. Cancel closes through CancelButton without touching RaamAken.
 */
using Sugupuu.paneel;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sugupuu.dialoog
{
    /// <summary>
    /// Dialoog seadistuste väärtuste määramiseks.
    /// </summary>
    public class ValikudDlg : Form
    {
        /// <summary>
        /// The window whose colour fields this dialog reads in the constructor and writes in
        /// OKNupp_Click.
        /// </summary>
        private RaamAken m_cRaam;

        #region Kujunduse InitializeComponents muutujad

        private IContainer components = null;

        private Label label1;
        private juhtija.VärvNupp MeesteVärvNupp;
        private Label label2;
        private juhtija.VärvNupp NaisteVärvNupp;
        private Label label3;
        private juhtija.VärvNupp TeadmataVärvNupp;
        private Label label4;
        private juhtija.VärvNupp TaustaVärvNupp;
        private Button OKNupp;
        private Button LoobuNupp;

        #endregion

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="raam"></param>
        public ValikudDlg(RaamAken raam)
        {
            // InitializeComponent sets every Värv to Black, so it must run before the loads below
            // or it would overwrite them.
            InitializeComponent();
            m_cRaam = raam;
            MeesteVärvNupp.Värv = m_cRaam.m_clMeesKaart;
            NaisteVärvNupp.Värv = m_cRaam.m_clNaineKaart;
            TeadmataVärvNupp.Värv = m_cRaam.m_clTeadmataKaart;
            TaustaVärvNupp.Värv = m_cRaam.m_clPuuTagaplaan;
        }

        /// <summary>
        /// OK-nupu hiireklõpsu sündmuse lahendaja.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKNupp_Click(object sender, EventArgs e)
        {
            // The window's fields change only here, so the colour buttons hold pending values
            // until OK is clicked.
            m_cRaam.m_clMeesKaart = MeesteVärvNupp.Värv;
            m_cRaam.m_clNaineKaart = NaisteVärvNupp.Värv;
            m_cRaam.m_clTeadmataKaart = TeadmataVärvNupp.Värv;
            m_cRaam.m_clPuuTagaplaan = TaustaVärvNupp.Värv;
            // This runs after all four assignments, so the tree redraws with the new colours, and
            // the settings file keeps them.
            m_cRaam.KuvaTegevus(VAATEAKEN.PUU);
            m_cRaam.SALVESTASeaded();
            // Set last, so the dialog closes only after the redraw and save calls have returned.
            DialogResult = DialogResult.OK;
        }

        #region Kasutatud ressursside vabastamine.

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Väljanägemise kujundusega seonduv

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ValikudDlg));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.OKNupp = new System.Windows.Forms.Button();
            this.LoobuNupp = new System.Windows.Forms.Button();
            this.TaustaVärvNupp = new Sugupuu.juhtija.VärvNupp();
            this.TeadmataVärvNupp = new Sugupuu.juhtija.VärvNupp();
            this.NaisteVärvNupp = new Sugupuu.juhtija.VärvNupp();
            this.MeesteVärvNupp = new Sugupuu.juhtija.VärvNupp();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Male\'s ID card color:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(145, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Female\'s ID card color:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 111);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(231, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "If the gender of the person is unknown:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 174);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(190, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "Family Tree background color:";
            // 
            // OKNupp
            // 
            this.OKNupp.Location = new System.Drawing.Point(257, 263);
            this.OKNupp.Name = "OKNupp";
            this.OKNupp.Size = new System.Drawing.Size(75, 26);
            this.OKNupp.TabIndex = 8;
            this.OKNupp.Text = "OK";
            this.OKNupp.UseVisualStyleBackColor = true;
            this.OKNupp.Click += new System.EventHandler(this.OKNupp_Click);
            // 
            // LoobuNupp
            // 
            this.LoobuNupp.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.LoobuNupp.Location = new System.Drawing.Point(338, 263);
            this.LoobuNupp.Name = "LoobuNupp";
            this.LoobuNupp.Size = new System.Drawing.Size(75, 26);
            this.LoobuNupp.TabIndex = 9;
            this.LoobuNupp.Text = "Cancel";
            this.LoobuNupp.UseVisualStyleBackColor = true;
            // 
            // TaustaVärvNupp
            // 
            this.TaustaVärvNupp.Image = ((System.Drawing.Image)(resources.GetObject("TaustaVärvNupp.Image")));
            this.TaustaVärvNupp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TaustaVärvNupp.Location = new System.Drawing.Point(313, 169);
            this.TaustaVärvNupp.Name = "TaustaVärvNupp";
            this.TaustaVärvNupp.Size = new System.Drawing.Size(100, 26);
            this.TaustaVärvNupp.TabIndex = 7;
            this.TaustaVärvNupp.Text = "Värv";
            this.TaustaVärvNupp.UseVisualStyleBackColor = true;
            this.TaustaVärvNupp.Värv = System.Drawing.Color.Black;
            // 
            // TeadmataVärvNupp
            // 
            this.TeadmataVärvNupp.Image = ((System.Drawing.Image)(resources.GetObject("TeadmataVärvNupp.Image")));
            this.TeadmataVärvNupp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TeadmataVärvNupp.Location = new System.Drawing.Point(313, 106);
            this.TeadmataVärvNupp.Name = "TeadmataVärvNupp";
            this.TeadmataVärvNupp.Size = new System.Drawing.Size(100, 26);
            this.TeadmataVärvNupp.TabIndex = 5;
            this.TeadmataVärvNupp.Text = "Värv";
            this.TeadmataVärvNupp.UseVisualStyleBackColor = true;
            this.TeadmataVärvNupp.Värv = System.Drawing.Color.Black;
            // 
            // NaisteVärvNupp
            // 
            this.NaisteVärvNupp.Image = ((System.Drawing.Image)(resources.GetObject("NaisteVärvNupp.Image")));
            this.NaisteVärvNupp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NaisteVärvNupp.Location = new System.Drawing.Point(313, 63);
            this.NaisteVärvNupp.Name = "NaisteVärvNupp";
            this.NaisteVärvNupp.Size = new System.Drawing.Size(100, 26);
            this.NaisteVärvNupp.TabIndex = 3;
            this.NaisteVärvNupp.Text = "Värv";
            this.NaisteVärvNupp.UseVisualStyleBackColor = true;
            this.NaisteVärvNupp.Värv = System.Drawing.Color.Black;
            // 
            // MeesteVärvNupp
            // 
            this.MeesteVärvNupp.Image = ((System.Drawing.Image)(resources.GetObject("MeesteVärvNupp.Image")));
            this.MeesteVärvNupp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MeesteVärvNupp.Location = new System.Drawing.Point(313, 20);
            this.MeesteVärvNupp.Name = "MeesteVärvNupp";
            this.MeesteVärvNupp.Size = new System.Drawing.Size(100, 26);
            this.MeesteVärvNupp.TabIndex = 1;
            this.MeesteVärvNupp.Text = "Värv";
            this.MeesteVärvNupp.UseVisualStyleBackColor = true;
            this.MeesteVärvNupp.Värv = System.Drawing.Color.Black;
            // 
            // ValikudDlg
            // 
            this.AcceptButton = this.OKNupp;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.LoobuNupp;
            this.ClientSize = new System.Drawing.Size(428, 301);
            this.Controls.Add(this.LoobuNupp);
            this.Controls.Add(this.OKNupp);
            this.Controls.Add(this.TaustaVärvNupp);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TeadmataVärvNupp);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.NaisteVärvNupp);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.MeesteVärvNupp);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ValikudDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    } // Klassi ValikudDlg lõppeb.
} // Nimeruumi sugupuu.dialoog lõppeb.
