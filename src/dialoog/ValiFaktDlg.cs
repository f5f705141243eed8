/*
 * A dialog that lists the given facts as rows in a details list view and hands back the ID of the
 * row the user picks. The constructor keeps the result of TooKoopia for each incoming fact, fills
 * the list with the first row selected, and sets whether OK is enabled. The selection handler
 * keeps OK in step with the selection. OK stores the chosen row's Tag in m_nFaktiID and closes
 * with DialogResult.OK, so callers read m_nFaktiID only after that result.
 */
using Sugupuu.juhtija;
using Sugupuu.objektid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Sugupuu.dialoog
{
    /// <summary>
    /// Dialoog fakti valimiseks.
    /// </summary>
    public class ValiFaktDlg : Form
    {
        /// <summary>
        /// Holds the TooKoopia results in the caller's order; row N of the list view shows element
        /// N-1.
        /// </summary>
        private List<FAKT> m_arrFAKT;
        /// <summary>
        /// Set only by OKNupp_Click when a row is selected, so after Cancel it keeps its earlier
        /// value, 0 for a new dialog.
        /// </summary>
        public int m_nFaktiID;

        #region Kujunduse InitializeComponents muutujad

        private System.ComponentModel.IContainer components = null;

        private TableLayoutPanel TabelKüljendusPaneel;
        private ListView FaktidLoend;
        private ColumnHeader NrVeerg;
        private ColumnHeader TüüpVeerg;
        private ColumnHeader KuupäevVeerg;
        private ColumnHeader KohtVeerg;
        private ColumnHeader KirjeldusVeerg;
        public Label InfoPealdis;
        private FlowLayoutPanel NupudLillKüljendus;
        private Button OKNupp;
        private Button LoobuNupp;

        #endregion

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="arrFAKT"></param>
        public ValiFaktDlg(List<FAKT> arrFAKT)
        {
            InitializeComponent();

            // Filled before TäidaLoend, which reads this list.
            m_arrFAKT = new List<FAKT>();
            for (int nIndeks = 0; nIndeks < arrFAKT.Count; nIndeks++)
            {
                m_arrFAKT.Add(arrFAKT[nIndeks].TooKoopia());
            }

            TäidaLoend();

            // With an empty list no row is selected, so OK starts disabled; with one or more facts
            // the first row is selected, so OK starts enabled.
            if (FaktidLoend.SelectedItems.Count == 0)
            {
                OKNupp.Enabled = false;
            }
            else
            {
                OKNupp.Enabled = true;
            }
        }

        /// <summary>
        /// Täidab fakti loendi.
        /// </summary>
        private void TäidaLoend()
        {
            for (int nIndeks = 0; nIndeks < m_arrFAKT.Count; nIndeks++)
            {
                FAKT fKIRJE = m_arrFAKT[nIndeks];
                // The first column is the 1-based position, not the ID: index 0 shows "1".
                ListViewItem vItem = new ListViewItem(new string[] { (nIndeks + 1).ToString(),
                    fKIRJE.m_strTüüp, fKIRJE.m_strKuupäev, fKIRJE.m_strKoht, fKIRJE.m_strKirjeldus});
                // The Tag holds the fact's ID, so OKNupp_Click returns it without a lookup in
                // m_arrFAKT.
                vItem.Tag = fKIRJE.m_nID;
                if (nIndeks == 0)
                {
                    vItem.Selected = true;
                }
                FaktidLoend.Items.Add(vItem);
            }
        }

        /// <summary>
        /// OK-nupu hiireklõpsu sündmuse lahendaja.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKNupp_Click(object sender, EventArgs e)
        {
            // MultiSelect is false, so at most one row is selected; with none, the dialog stays
            // open and m_nFaktiID is left as it was.
            if (FaktidLoend.SelectedItems.Count > 0)
            {
                // The unboxing cast works only if the Tag holds a boxed int, as set from m_nID in
                // TäidaLoend.
                m_nFaktiID = (int)FaktidLoend.SelectedItems[0].Tag;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Loendi valiku muutuse sündmuse lahendaja.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FaktidLoend_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also runs when the selection is cleared, so OK cannot be clicked with no row
            // selected.
            if (FaktidLoend.SelectedItems.Count == 0)
            {
                OKNupp.Enabled = false;
            }
            else
            {
                OKNupp.Enabled = true;
            }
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
            this.TabelKüljendusPaneel = new System.Windows.Forms.TableLayoutPanel();
            this.InfoPealdis = new System.Windows.Forms.Label();
            this.FaktidLoend = new System.Windows.Forms.ListView();
            this.NrVeerg = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.TüüpVeerg = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.KuupäevVeerg = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.KohtVeerg = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.KirjeldusVeerg = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.NupudLillKüljendus = new System.Windows.Forms.FlowLayoutPanel();
            this.OKNupp = new System.Windows.Forms.Button();
            this.LoobuNupp = new System.Windows.Forms.Button();
            this.TabelKüljendusPaneel.SuspendLayout();
            this.NupudLillKüljendus.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabelKüljendusPaneel
            // 
            this.TabelKüljendusPaneel.ColumnCount = 1;
            this.TabelKüljendusPaneel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 584F));
            this.TabelKüljendusPaneel.Controls.Add(this.InfoPealdis, 0, 0);
            this.TabelKüljendusPaneel.Controls.Add(this.FaktidLoend, 0, 1);
            this.TabelKüljendusPaneel.Controls.Add(this.NupudLillKüljendus, 0, 2);
            this.TabelKüljendusPaneel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabelKüljendusPaneel.Location = new System.Drawing.Point(0, 0);
            this.TabelKüljendusPaneel.Name = "TabelKüljendusPaneel";
            this.TabelKüljendusPaneel.RowCount = 3;
            this.TabelKüljendusPaneel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TabelKüljendusPaneel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 74.59677F));
            this.TabelKüljendusPaneel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TabelKüljendusPaneel.Size = new System.Drawing.Size(584, 461);
            this.TabelKüljendusPaneel.TabIndex = 0;
            // 
            // InfoPealdis
            // 
            this.InfoPealdis.AutoSize = true;
            this.InfoPealdis.Location = new System.Drawing.Point(3, 10);
            this.InfoPealdis.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.InfoPealdis.Name = "InfoPealdis";
            this.InfoPealdis.Size = new System.Drawing.Size(30, 17);
            this.InfoPealdis.TabIndex = 0;
            this.InfoPealdis.Text = "Info";
            // 
            // FaktidLoend
            // 
            this.FaktidLoend.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.NrVeerg,
            this.TüüpVeerg,
            this.KuupäevVeerg,
            this.KohtVeerg,
            this.KirjeldusVeerg});
            this.FaktidLoend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FaktidLoend.FullRowSelect = true;
            this.FaktidLoend.GridLines = true;
            this.FaktidLoend.HideSelection = false;
            this.FaktidLoend.Location = new System.Drawing.Point(3, 40);
            this.FaktidLoend.MultiSelect = false;
            this.FaktidLoend.Name = "FaktidLoend";
            this.FaktidLoend.Size = new System.Drawing.Size(578, 380);
            this.FaktidLoend.TabIndex = 1;
            this.FaktidLoend.UseCompatibleStateImageBehavior = false;
            this.FaktidLoend.View = System.Windows.Forms.View.Details;
            this.FaktidLoend.SelectedIndexChanged += new System.EventHandler(this.FaktidLoend_SelectedIndexChanged);
            // 
            // NrVeerg
            // 
            this.NrVeerg.Text = "nr";
            // 
            // TüüpVeerg
            // 
            this.TüüpVeerg.Text = "Type";
            this.TüüpVeerg.Width = 100;
            // 
            // KuupäevVeerg
            // 
            this.KuupäevVeerg.Text = "Date";
            this.KuupäevVeerg.Width = 120;
            // 
            // KohtVeerg
            // 
            this.KohtVeerg.Text = "Place";
            this.KohtVeerg.Width = 140;
            // 
            // KirjeldusVeerg
            // 
            this.KirjeldusVeerg.Text = "Description";
            this.KirjeldusVeerg.Width = 200;
            // 
            // NupudLillKüljendus
            // 
            this.NupudLillKüljendus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NupudLillKüljendus.AutoSize = true;
            this.NupudLillKüljendus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.NupudLillKüljendus.Controls.Add(this.OKNupp);
            this.NupudLillKüljendus.Controls.Add(this.LoobuNupp);
            this.NupudLillKüljendus.Location = new System.Drawing.Point(419, 426);
            this.NupudLillKüljendus.Name = "NupudLillKüljendus";
            this.NupudLillKüljendus.Size = new System.Drawing.Size(162, 32);
            this.NupudLillKüljendus.TabIndex = 2;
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
            // ValiFaktDlg
            // 
            this.AcceptButton = this.OKNupp;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.LoobuNupp;
            this.ClientSize = new System.Drawing.Size(584, 461);
            this.Controls.Add(this.TabelKüljendusPaneel);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 500);
            this.Name = "ValiFaktDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select fact";
            this.TabelKüljendusPaneel.ResumeLayout(false);
            this.TabelKüljendusPaneel.PerformLayout();
            this.NupudLillKüljendus.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    } // Klassi ValiFaktDlg lõppeb.
} // Nimeruumi sugupuu.dialoog lõppeb.
