/*
 * Asks for a new project's name and folder, proposing the first unused FamilyTree<n> folder under
 * the user's documents folder. m_strJooksevKaust holds the parent folder, and the folder box is
 * rebuilt as parent plus name when the user types a name or browses. OKNupp_Click copies both
 * boxes into the public fields the caller reads after OK.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Sugupuu.dialoog
{
    public class UusProjektDlg : Form
    {
        public string m_strUusProjektiNimi;
        public string m_strUusProjektiKaust;
        private string m_strJooksevKaust;

        private System.ComponentModel.IContainer components;
        private Label label1;
        private TextBox ProjektiNimiBoks;
        private Label label2;
        private TextBox ProjektiKaustBoks;
        private Button SirviNupp;
        private Button OKNupp;
        private Button LoobuNupp;

        public UusProjektDlg(RaamAken raam)
        {
            InitializeComponent();

            // Täidame projekti kausta tee
            string docPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Creates the local folder under Personal if it is missing, so the probe below and the
            // folder browser start from a folder that exists.
            if (!Directory.Exists(docPath + @"\" + raam.m_strKOHALIKKAUST))
            {
                Directory.CreateDirectory(docPath + @"\" + raam.m_strKOHALIKKAUST);
            }
            docPath = docPath + @"\" + raam.m_strKOHALIKKAUST;
            m_strJooksevKaust = docPath;

            // Täidame täiendava = FamilyTree + täisarvu
            int tArv = 1;
            // Probes FamilyTree1, FamilyTree2, and so on until a directory does not exist; with
            // FamilyTree1 and FamilyTree2 present, tArv ends at 3.
            while (true)
            {
                bool leitud = false;
                if (Directory.Exists(docPath + @"\" + "FamilyTree" + tArv.ToString()))
                {
                    leitud = true; ;
                }
                if (!leitud)
                {
                    break;
                }
                tArv++;
            }
            ProjektiNimiBoks.Text = "FamilyTree" + tArv.ToString();


            // Täidame otsetee
            ProjektiKaustBoks.Text = docPath + @"\" + "FamilyTree" + tArv.ToString();
        }

        private void OKNupp_Click(object sender, EventArgs e)
        {
            // get the output infor.
            m_strUusProjektiNimi = ProjektiNimiBoks.Text;
            m_strUusProjektiKaust = ProjektiKaustBoks.Text;
            // Only the name is checked; the folder text is passed on as it stands.
            if (m_strUusProjektiNimi == "")
            {
                MessageBox.Show("No project name!");
                return;
            }

            this.DialogResult = DialogResult.OK;
        }

        private void SirviNupp_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog oFolder = new FolderBrowserDialog();
            // Browsing starts at the current parent, and a folder chosen with OK becomes the
            // parent for later name edits too.
            oFolder.SelectedPath = m_strJooksevKaust;
            // check the value
            if (oFolder.ShowDialog() == DialogResult.OK)
            {
                m_strJooksevKaust = oFolder.SelectedPath;
                ProjektiKaustBoks.Text = m_strJooksevKaust + "\\" + ProjektiNimiBoks.Text;
            }
            oFolder.Dispose();
        }

        private void ProjektiNimiBoks_TextChanged(object sender, EventArgs e)
        {
            // Only typing by the user rebuilds the path, so text set from code does not overwrite
            // a folder edited by hand.
            if (ProjektiNimiBoks.Focused)
            {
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

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.ProjektiNimiBoks = new TextBox();
            this.label2 = new Label();
            this.ProjektiKaustBoks = new TextBox();
            this.SirviNupp = new Button();
            this.OKNupp = new Button();
            this.LoobuNupp = new Button();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Project name:";
            //
            // ProjektiNimiBoks
            //
            this.ProjektiNimiBoks.Location = new System.Drawing.Point(109, 12);
            this.ProjektiNimiBoks.Name = "ProjektiNimiBoks";
            this.ProjektiNimiBoks.Size = new System.Drawing.Size(422, 25);
            this.ProjektiNimiBoks.TabIndex = 1;
            this.ProjektiNimiBoks.TextChanged += new EventHandler(this.ProjektiNimiBoks_TextChanged);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Project folder:";
            //
            // ProjektiKaustBoks
            //
            this.ProjektiKaustBoks.Location = new System.Drawing.Point(109, 47);
            this.ProjektiKaustBoks.Name = "ProjektiKaustBoks";
            this.ProjektiKaustBoks.Size = new System.Drawing.Size(422, 25);
            this.ProjektiKaustBoks.TabIndex = 3;
            //
            // SirviNupp
            //
            this.SirviNupp.Location = new System.Drawing.Point(537, 47);
            this.SirviNupp.Name = "SirviNupp";
            this.SirviNupp.Size = new System.Drawing.Size(75, 26);
            this.SirviNupp.TabIndex = 4;
            this.SirviNupp.Text = "Browse...";
            this.SirviNupp.UseVisualStyleBackColor = true;
            this.SirviNupp.Click += new EventHandler(this.SirviNupp_Click);
            //
            // OKNupp
            //
            this.OKNupp.Location = new System.Drawing.Point(456, 123);
            this.OKNupp.Name = "OKNupp";
            this.OKNupp.Size = new System.Drawing.Size(75, 26);
            this.OKNupp.TabIndex = 5;
            this.OKNupp.Text = "OK";
            this.OKNupp.UseVisualStyleBackColor = true;
            this.OKNupp.Click += new EventHandler(this.OKNupp_Click);
            //
            // LoobuNupp
            //
            this.LoobuNupp.DialogResult = DialogResult.Cancel;
            this.LoobuNupp.Location = new System.Drawing.Point(537, 123);
            this.LoobuNupp.Name = "LoobuNupp";
            this.LoobuNupp.Size = new System.Drawing.Size(75, 26);
            this.LoobuNupp.TabIndex = 6;
            this.LoobuNupp.Text = "Cancel";
            this.LoobuNupp.UseVisualStyleBackColor = true;
            //
            // UusProjektDlg
            //
            this.AcceptButton = this.OKNupp;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.LoobuNupp;
            this.ClientSize = new System.Drawing.Size(624, 161);
            this.Controls.Add(this.LoobuNupp);
            this.Controls.Add(this.OKNupp);
            this.Controls.Add(this.SirviNupp);
            this.Controls.Add(this.ProjektiKaustBoks);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ProjektiNimiBoks);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)186);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UusProjektDlg";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "New project";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
