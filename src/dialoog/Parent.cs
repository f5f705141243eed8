/*
 * Asks how to handle adding or merging parents for a person who already has both parents. The
 * constructor sets the title from the add flag and names the person in the label. OK turns the
 * checked radio button into a KÜSIVANEMAD value in m_KÜSIVANEMAD; otherwise that value stays
 * LOOBU.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Sugupuu.objektid;

namespace Sugupuu.dialoog
{
    public class KüsiLisaVanemadUleDlg : Form
    {
        /// <summary>
        /// Chosen action; LOOBU until OK is pressed, so cancelling leaves it there.
        /// </summary>
        public KÜSIVANEMAD m_KÜSIVANEMAD;
        private System.ComponentModel.IContainer components = null;
        private Label TekstPealdis;
        private Label label1;
        private RadioButton UuedVanemadValik;
        private RadioButton BioloogilisedVanemadValik;
        private RadioButton KasuVanemadValik;
        private Button OKNupp;
        private Button LoobuNupp;
        /// <summary>
        /// The first option is pre-checked, so OK always finds a checked button.
        /// </summary>
        public KüsiLisaVanemadUleDlg(
            bool bLisa,
            ISIK isik)
        {
            InitializeComponent();

            // tulemusi ei ole
            m_KÜSIVANEMAD = KÜSIVANEMAD.LOOBU;

            // leiame pealkirja
            if (bLisa)
                Text = "Add parents";
            else
                Text = "Merge parents";

            // kuvame pealdise
            TekstPealdis.Text = "Person " + isik.TooNimi() + " are already both parents.";

            // esialgu on märgitud esimene valik
            UuedVanemadValik.Checked = true;
        }

        private void OKNupp_Click(object sender, System.EventArgs e)
        {
            if (UuedVanemadValik.Checked)
                m_KÜSIVANEMAD = KÜSIVANEMAD.UUED;
            else if (BioloogilisedVanemadValik.Checked)
                m_KÜSIVANEMAD = KÜSIVANEMAD.BIOLOOGILESD;
            else if (KasuVanemadValik.Checked)
                m_KÜSIVANEMAD = KÜSIVANEMAD.KASUVANEMAD;

            // Setting DialogResult closes the modal dialog; the OK button has no DialogResult of
            // its own.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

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
            this.TekstPealdis = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.UuedVanemadValik = new System.Windows.Forms.RadioButton();
            this.BioloogilisedVanemadValik = new System.Windows.Forms.RadioButton();
            this.KasuVanemadValik = new System.Windows.Forms.RadioButton();
            this.OKNupp = new System.Windows.Forms.Button();
            this.LoobuNupp = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TekstPealdis
            // 
            this.TekstPealdis.AutoSize = true;
            this.TekstPealdis.Location = new System.Drawing.Point(12, 9);
            this.TekstPealdis.Name = "TekstPealdis";
            this.TekstPealdis.Size = new System.Drawing.Size(213, 17);
            this.TekstPealdis.TabIndex = 0;
            this.TekstPealdis.Text = "Person X already has both parents.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "How do you want to proceed?";
            // 
            // UuedVanemadValik
            // 
            this.UuedVanemadValik.AutoSize = true;
            this.UuedVanemadValik.Location = new System.Drawing.Point(15, 87);
            this.UuedVanemadValik.Name = "UuedVanemadValik";
            this.UuedVanemadValik.Size = new System.Drawing.Size(318, 21);
            this.UuedVanemadValik.TabIndex = 2;
            this.UuedVanemadValik.TabStop = true;
            this.UuedVanemadValik.Text = "Separate from existing parents and add new ones";
            this.UuedVanemadValik.UseVisualStyleBackColor = true;
            // 
            // BioloogilisedVanemadValik
            // 
            this.BioloogilisedVanemadValik.AutoSize = true;
            this.BioloogilisedVanemadValik.Location = new System.Drawing.Point(15, 134);
            this.BioloogilisedVanemadValik.Name = "BioloogilisedVanemadValik";
            this.BioloogilisedVanemadValik.Size = new System.Drawing.Size(412, 21);
            this.BioloogilisedVanemadValik.TabIndex = 3;
            this.BioloogilisedVanemadValik.TabStop = true;
            this.BioloogilisedVanemadValik.Text = "Existing parents are foster parents and new parents are biological";
            this.BioloogilisedVanemadValik.UseVisualStyleBackColor = true;
            // 
            // KasuVanemadValik
            // 
            this.KasuVanemadValik.AutoSize = true;
            this.KasuVanemadValik.Location = new System.Drawing.Point(15, 181);
            this.KasuVanemadValik.Name = "KasuVanemadValik";
            this.KasuVanemadValik.Size = new System.Drawing.Size(460, 21);
            this.KasuVanemadValik.TabIndex = 4;
            this.KasuVanemadValik.TabStop = true;
            this.KasuVanemadValik.Text = "Existing parents are biological parents and new parents are foster parents";
            this.KasuVanemadValik.UseVisualStyleBackColor = true;
            // 
            // OKNupp
            // 
            this.OKNupp.Location = new System.Drawing.Point(426, 243);
            this.OKNupp.Name = "OKNupp";
            this.OKNupp.Size = new System.Drawing.Size(75, 26);
            this.OKNupp.TabIndex = 5;
            this.OKNupp.Text = "OK";
            this.OKNupp.UseVisualStyleBackColor = true;
            this.OKNupp.Click += new System.EventHandler(this.OKNupp_Click);
            // 
            // LoobuNupp
            // 
            this.LoobuNupp.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.LoobuNupp.Location = new System.Drawing.Point(507, 243);
            this.LoobuNupp.Name = "LoobuNupp";
            this.LoobuNupp.Size = new System.Drawing.Size(75, 26);
            this.LoobuNupp.TabIndex = 6;
            this.LoobuNupp.Text = "Cancel";
            this.LoobuNupp.UseVisualStyleBackColor = true;
            // 
            // KüsiLisaVanemadUleDlg
            // 
            this.AcceptButton = this.OKNupp;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.LoobuNupp;
            this.ClientSize = new System.Drawing.Size(594, 281);
            this.Controls.Add(this.LoobuNupp);
            this.Controls.Add(this.OKNupp);
            this.Controls.Add(this.KasuVanemadValik);
            this.Controls.Add(this.BioloogilisedVanemadValik);
            this.Controls.Add(this.UuedVanemadValik);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TekstPealdis);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KüsiLisaVanemadUleDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add parents";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
