namespace Sugupuu.dialoog
{
    partial class AvaProjektDlg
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
            this.label1 = new System.Windows.Forms.Label();
            this.ProjektiKaustBoks = new System.Windows.Forms.TextBox();
            this.SirviNupp = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.ProjektidLoand = new System.Windows.Forms.ListBox();
            this.OKNupp = new System.Windows.Forms.Button();
            this.LoobuNupp = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Project folder:";
            // 
            // ProjektiKaustBoks
            // 
            this.ProjektiKaustBoks.Location = new System.Drawing.Point(109, 12);
            this.ProjektiKaustBoks.Name = "ProjektiKaustBoks";
            this.ProjektiKaustBoks.Size = new System.Drawing.Size(402, 25);
            this.ProjektiKaustBoks.TabIndex = 1;
            // 
            // SirviNupp
            // 
            this.SirviNupp.Location = new System.Drawing.Point(517, 12);
            this.SirviNupp.Name = "SirviNupp";
            this.SirviNupp.Size = new System.Drawing.Size(75, 26);
            this.SirviNupp.TabIndex = 2;
            this.SirviNupp.Text = "Browse...";
            this.SirviNupp.UseVisualStyleBackColor = true;
            this.SirviNupp.Click += new System.EventHandler(this.SirviNupp_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "Projects:";
            // 
            // ProjektidLoand
            // 
            this.ProjektidLoand.FormattingEnabled = true;
            this.ProjektidLoand.ItemHeight = 17;
            this.ProjektidLoand.Location = new System.Drawing.Point(15, 74);
            this.ProjektidLoand.Name = "ProjektidLoand";
            this.ProjektidLoand.Size = new System.Drawing.Size(577, 276);
            this.ProjektidLoand.TabIndex = 4;
            // 
            // OKNupp
            // 
            this.OKNupp.Location = new System.Drawing.Point(436, 387);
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
            this.LoobuNupp.Location = new System.Drawing.Point(517, 387);
            this.LoobuNupp.Name = "LoobuNupp";
            this.LoobuNupp.Size = new System.Drawing.Size(75, 26);
            this.LoobuNupp.TabIndex = 6;
            this.LoobuNupp.Text = "Cancel";
            this.LoobuNupp.UseVisualStyleBackColor = true;
            // 
            // AvaProjektDlg
            // 
            this.AcceptButton = this.OKNupp;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.LoobuNupp;
            this.ClientSize = new System.Drawing.Size(604, 425);
            this.Controls.Add(this.LoobuNupp);
            this.Controls.Add(this.OKNupp);
            this.Controls.Add(this.ProjektidLoand);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.SirviNupp);
            this.Controls.Add(this.ProjektiKaustBoks);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AvaProjektDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Open project";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox ProjektiKaustBoks;
        private System.Windows.Forms.Button SirviNupp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox ProjektidLoand;
        private System.Windows.Forms.Button OKNupp;
        private System.Windows.Forms.Button LoobuNupp;
    }
}
