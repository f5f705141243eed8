/*
 * Modal form that gathers a project name, a project folder and a GEDCOM file path for an import.
 * The constructor makes sure a local folder under the user's Personal folder exists and proposes
 * the first unused FamilyTreeN name in it. Browse changes the base folder, and typing a name
 * rebuilds the folder path. OK asks for a .ged file and then sets DialogResult to OK, after which
 * the caller reads the three public fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Sugupuu.dialoog
{
    public class ImportGEDCOMDlg : System.Windows.Forms.Form
    {
		/// <summary>
		/// Results for the caller, filled in by OKNupp_Click.
		/// </summary>
		public string m_strUusProjektiNimi;
		public string m_strUusProjektiKaust;
		public string m_strFailinimi;

		/// <summary>
		/// Base folder that the name is appended to for the folder box; starts as the local folder
		/// and is replaced by Browse.
		/// </summary>
		private string m_strJooksevKaust;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button LoobuNupp;
		private System.Windows.Forms.Button OKNupp;
		private System.Windows.Forms.Button SirviNupp;
		private System.Windows.Forms.TextBox ProjektiKaustBoks;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox ProjektiNimiBoks;
		private System.Windows.Forms.Label label1;

		public ImportGEDCOMDlg
            (
            RaamAken raam
            )

		{
			InitializeComponent();

			string strKAUST;
			strKAUST = System.Environment.GetFolderPath( Environment.SpecialFolder.Personal );

			if ( System.IO.Directory.Exists( strKAUST + "\\" + raam.m_strKOHALIKKAUST ) == false )
			{
					// Jos kausta ei ole, niin tehdään se.
					System.IO.Directory.CreateDirectory( strKAUST + "\\" + raam.m_strKOHALIKKAUST );
			}

			strKAUST = strKAUST + "\\" + raam.m_strKOHALIKKAUST;
			m_strJooksevKaust = strKAUST;

			int iProjektinumber = 1;
			bool bLoytyi;

			// Probes FamilyTree1, FamilyTree2, ... and stops at the first number with no
			// directory; if FamilyTree1 and FamilyTree2 exist, FamilyTree3 is proposed. Nothing is
			// created for it here.
			while ( true )
			{
				bLoytyi = false;
				if ( System.IO.Directory.Exists( strKAUST + "\\FamilyTree" + iProjektinumber.ToString() ) == true)
				{
					bLoytyi = true;
				}

				if ( bLoytyi == false)
				{
					break;
				}
				iProjektinumber = iProjektinumber + 1;
			}
			ProjektiNimiBoks.Text = "FamilyTree" + iProjektinumber.ToString();
			ProjektiKaustBoks.Text = strKAUST + "\\" + "FamilyTree" + iProjektinumber.ToString();
		}
		private void OKNupp_Click(object sender, EventArgs e)
		{
			m_strUusProjektiNimi = ProjektiNimiBoks.Text;
			m_strUusProjektiKaust = ProjektiKaustBoks.Text;
			// Only an empty name is rejected; the folder text is taken unchecked.
			if ( m_strUusProjektiNimi == "" )
			{
				MessageBox.Show("No project name!");
				return;
			}

			OpenFileDialog myPath = new OpenFileDialog();
			myPath.Title = "Select a file";
			string filetype = "ged";

			string[] sf = new string[]{filetype};
			String filters = "";
			// With the single "ged" entry this builds "GED files|*.ged|All files|*.*", and
			// FilterIndex is 1-based, so sf.Length selects the GED entry.
			for (int i=0; i<sf.Length; i++)
				filters = filters + sf[i].ToUpper() + " files|*." + sf[i]+"|";
			filters = filters + "All files|*.*";

			myPath.Filter = filters;
			myPath.FilterIndex = sf.Length;

			if (myPath.ShowDialog()== System.Windows.Forms.DialogResult.OK)
			{
				try
				{
					m_strFailinimi = myPath.FileName;
					// Setting DialogResult closes the modal form; if the file dialog is cancelled,
					// this form stays open.
					DialogResult = System.Windows.Forms.DialogResult.OK;
				}
				catch
				{
					MessageBox.Show("The file type does not match.");
				}
			}
			myPath.Dispose();
			return;
		}
        private void SirviNupp_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.SelectedPath = m_strJooksevKaust;  // initial path
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                m_strJooksevKaust = dialog.SelectedPath;
                // Any folder typed by hand is replaced by the chosen folder plus the current name.
                ProjektiKaustBoks.Text = m_strJooksevKaust + "\\" + ProjektiNimiBoks.Text;
            }
            dialog.Dispose();
            return;
        }
        private void ProjektiNimiBoks_TextChanged
            (
            object sender,
            EventArgs e
            )

        {
            // Only edits made while the box has focus rebuild the folder path, so text set from
            // code leaves the folder box unchanged.
            if ( ProjektiNimiBoks.Focused == true )
            {   // Tekstiboksi on fokuksessa
                ProjektiKaustBoks.Text = m_strJooksevKaust + "\\" + ProjektiNimiBoks.Text;
            }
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
        /// OKNupp is the AcceptButton and LoobuNupp is the CancelButton with DialogResult Cancel,
        /// so Enter runs the import handler and Esc closes with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.LoobuNupp = new System.Windows.Forms.Button();
            this.OKNupp = new System.Windows.Forms.Button();
            this.SirviNupp = new System.Windows.Forms.Button();
            this.ProjektiKaustBoks = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ProjektiNimiBoks = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // LoobuNupp
            //
            this.LoobuNupp.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.LoobuNupp.Location = new System.Drawing.Point(537, 123);
            this.LoobuNupp.Name = "LoobuNupp";
            this.LoobuNupp.Size = new System.Drawing.Size(75, 26);
            this.LoobuNupp.TabIndex = 13;
            this.LoobuNupp.Text = "Cancel";
            this.LoobuNupp.UseVisualStyleBackColor = true;
            //
            // OKNupp
            //
            this.OKNupp.Location = new System.Drawing.Point(456, 123);
            this.OKNupp.Name = "OKNupp";
            this.OKNupp.Size = new System.Drawing.Size(75, 26);
            this.OKNupp.TabIndex = 12;
            this.OKNupp.Text = "Import";
            this.OKNupp.UseVisualStyleBackColor = true;
            this.OKNupp.Click += new System.EventHandler(this.OKNupp_Click);
            //
            // SirviNupp
            //
            this.SirviNupp.Location = new System.Drawing.Point(537, 47);
            this.SirviNupp.Name = "SirviNupp";
            this.SirviNupp.Size = new System.Drawing.Size(75, 26);
            this.SirviNupp.TabIndex = 11;
            this.SirviNupp.Text = "Browse...";
            this.SirviNupp.UseVisualStyleBackColor = true;
            this.SirviNupp.Click += new System.EventHandler(this.SirviNupp_Click);
            //
            // ProjektiKaustBoks
            //
            this.ProjektiKaustBoks.Location = new System.Drawing.Point(109, 47);
            this.ProjektiKaustBoks.Name = "ProjektiKaustBoks";
            this.ProjektiKaustBoks.Size = new System.Drawing.Size(422, 22);
            this.ProjektiKaustBoks.TabIndex = 10;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 16);
            this.label2.TabIndex = 9;
            this.label2.Text = "Project folder:";
            //
            // ProjektiNimiBoks
            //
            this.ProjektiNimiBoks.Location = new System.Drawing.Point(109, 12);
            this.ProjektiNimiBoks.Name = "ProjektiNimiBoks";
            this.ProjektiNimiBoks.Size = new System.Drawing.Size(422, 22);
            this.ProjektiNimiBoks.TabIndex = 8;
            this.ProjektiNimiBoks.TextChanged += new System.EventHandler(this.ProjektiNimiBoks_TextChanged);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 16);
            this.label1.TabIndex = 7;
            this.label1.Text = "Project name:";
            //
            // ImportGEDCOMDlg
            //
            this.AcceptButton = this.OKNupp;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.LoobuNupp;
            this.ClientSize = new System.Drawing.Size(624, 161);
            this.Controls.Add(this.LoobuNupp);
            this.Controls.Add(this.OKNupp);
            this.Controls.Add(this.SirviNupp);
            this.Controls.Add(this.ProjektiKaustBoks);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ProjektiNimiBoks);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportGEDCOMDlg";
            this.Text = "Import GEDCOM";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
