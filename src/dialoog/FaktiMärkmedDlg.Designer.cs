namespace Sugupuu.dialoog
{
    partial class FaktiMärkmedDlg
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
            this.MärkmedGrupp = new System.Windows.Forms.GroupBox();
            this.MärkmedBoks = new System.Windows.Forms.TextBox();
            this.OKNupp = new System.Windows.Forms.Button();
            this.LoobuNupp = new System.Windows.Forms.Button();
            this.EemaldaMärkmedNupp = new System.Windows.Forms.Button();
            this.LisaMärkmedNupp = new System.Windows.Forms.Button();
            this.TabelKüljendus = new System.Windows.Forms.TableLayoutPanel();
            this.OKLillKüljendus = new System.Windows.Forms.FlowLayoutPanel();
            this.LisaLillKüljendus = new System.Windows.Forms.FlowLayoutPanel();
            this.MärkmedGrupp.SuspendLayout();
            this.TabelKüljendus.SuspendLayout();
            this.OKLillKüljendus.SuspendLayout();
            this.LisaLillKüljendus.SuspendLayout();
            this.SuspendLayout();
            // 
            // MärkmedGrupp
            // 
            this.MärkmedGrupp.Controls.Add(this.MärkmedBoks);
            this.MärkmedGrupp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MärkmedGrupp.Location = new System.Drawing.Point(3, 20);
            this.MärkmedGrupp.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.MärkmedGrupp.Name = "MärkmedGrupp";
            this.MärkmedGrupp.Padding = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.MärkmedGrupp.Size = new System.Drawing.Size(518, 352);
            this.MärkmedGrupp.TabIndex = 0;
            this.MärkmedGrupp.TabStop = false;
            // 
            // MärkmedBoks
            // 
            this.MärkmedBoks.AcceptsReturn = true;
            this.MärkmedBoks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MärkmedBoks.Location = new System.Drawing.Point(3, 38);
            this.MärkmedBoks.Multiline = true;
            this.MärkmedBoks.Name = "MärkmedBoks";
            this.MärkmedBoks.Size = new System.Drawing.Size(512, 311);
            this.MärkmedBoks.TabIndex = 0;
            this.MärkmedBoks.TextChanged += new System.EventHandler(this.MärkmedBoks_TextChanged);
            // 
            // OKNupp
            // 
            this.OKNupp.Location = new System.Drawing.Point(3, 3);
            this.OKNupp.Name = "OKNupp";
            this.OKNupp.Size = new System.Drawing.Size(75, 26);
            this.OKNupp.TabIndex = 3;
            this.OKNupp.Text = "OK";
            this.OKNupp.UseVisualStyleBackColor = true;
            this.OKNupp.Click += new System.EventHandler(this.OKNupp_Click);
            // 
            // LoobuNupp
            // 
            this.LoobuNupp.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.LoobuNupp.Location = new System.Drawing.Point(84, 3);
            this.LoobuNupp.Name = "LoobuNupp";
            this.LoobuNupp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LoobuNupp.Size = new System.Drawing.Size(75, 26);
            this.LoobuNupp.TabIndex = 4;
            this.LoobuNupp.Text = "Cancel";
            this.LoobuNupp.UseVisualStyleBackColor = true;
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
            // TabelKüljendus
            // 
            this.TabelKüljendus.ColumnCount = 1;
            this.TabelKüljendus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TabelKüljendus.Controls.Add(this.OKLillKüljendus, 0, 2);
            this.TabelKüljendus.Controls.Add(this.MärkmedGrupp, 0, 0);
            this.TabelKüljendus.Controls.Add(this.LisaLillKüljendus, 0, 1);
            this.TabelKüljendus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabelKüljendus.Location = new System.Drawing.Point(0, 0);
            this.TabelKüljendus.Name = "TabelKüljendus";
            this.TabelKüljendus.RowCount = 3;
            this.TabelKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TabelKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TabelKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TabelKüljendus.Size = new System.Drawing.Size(524, 451);
            this.TabelKüljendus.TabIndex = 5;
            // 
            // OKLillKüljendus
            // 
            this.OKLillKüljendus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OKLillKüljendus.AutoSize = true;
            this.OKLillKüljendus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OKLillKüljendus.Controls.Add(this.OKNupp);
            this.OKLillKüljendus.Controls.Add(this.LoobuNupp);
            this.OKLillKüljendus.Location = new System.Drawing.Point(359, 416);
            this.OKLillKüljendus.Name = "OKLillKüljendus";
            this.OKLillKüljendus.Size = new System.Drawing.Size(162, 32);
            this.OKLillKüljendus.TabIndex = 0;
            this.OKLillKüljendus.WrapContents = false;
            // 
            // LisaLillKüljendus
            // 
            this.LisaLillKüljendus.AutoSize = true;
            this.LisaLillKüljendus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LisaLillKüljendus.Controls.Add(this.LisaMärkmedNupp);
            this.LisaLillKüljendus.Controls.Add(this.EemaldaMärkmedNupp);
            this.LisaLillKüljendus.Location = new System.Drawing.Point(3, 378);
            this.LisaLillKüljendus.Name = "LisaLillKüljendus";
            this.LisaLillKüljendus.Size = new System.Drawing.Size(372, 32);
            this.LisaLillKüljendus.TabIndex = 1;
            this.LisaLillKüljendus.WrapContents = false;
            // 
            // FaktiMärkmedDlg
            // 
            this.AcceptButton = this.OKNupp;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.LoobuNupp;
            this.ClientSize = new System.Drawing.Size(524, 451);
            this.Controls.Add(this.TabelKüljendus);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(540, 490);
            this.Name = "FaktiMärkmedDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fact notes";
            this.MärkmedGrupp.ResumeLayout(false);
            this.MärkmedGrupp.PerformLayout();
            this.TabelKüljendus.ResumeLayout(false);
            this.TabelKüljendus.PerformLayout();
            this.OKLillKüljendus.ResumeLayout(false);
            this.LisaLillKüljendus.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox MärkmedGrupp;
        private System.Windows.Forms.TextBox MärkmedBoks;
        private System.Windows.Forms.Button OKNupp;
        private System.Windows.Forms.Button LoobuNupp;
        private System.Windows.Forms.Button EemaldaMärkmedNupp;
        private System.Windows.Forms.Button LisaMärkmedNupp;
        private System.Windows.Forms.TableLayoutPanel TabelKüljendus;
        private System.Windows.Forms.FlowLayoutPanel OKLillKüljendus;
        private System.Windows.Forms.FlowLayoutPanel LisaLillKüljendus;
    }
}
