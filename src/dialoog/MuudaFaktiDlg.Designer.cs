namespace Sugupuu.dialoog
{
    partial class MuudaFaktiDlg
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
            this.TabelKüljendus = new System.Windows.Forms.TableLayoutPanel();
            this.TüüpPealdis = new System.Windows.Forms.Label();
            this.KuupäevPealdis = new System.Windows.Forms.Label();
            this.VanusPealdis = new System.Windows.Forms.Label();
            this.KohtPealdis = new System.Windows.Forms.Label();
            this.PõhjusPealdis = new System.Windows.Forms.Label();
            this.KirjeldusPealdis = new System.Windows.Forms.Label();
            this.TüüpBoks = new Sugupuu.juhtija.FaktiTüüpLiitBoks();
            this.KuupäevBoks = new Sugupuu.juhtija.KuupäevBoks();
            this.VanusBoks = new System.Windows.Forms.TextBox();
            this.KohtBoks = new System.Windows.Forms.TextBox();
            this.PõhjusBoks = new System.Windows.Forms.TextBox();
            this.KirjeldusBoks = new System.Windows.Forms.TextBox();
            this.RuududLillKüljendus = new System.Windows.Forms.FlowLayoutPanel();
            this.PraeguneRuut = new System.Windows.Forms.CheckBox();
            this.PrivaatneRuut = new System.Windows.Forms.CheckBox();
            this.NupudLillKüljendus = new System.Windows.Forms.FlowLayoutPanel();
            this.MärkmedNupp = new System.Windows.Forms.Button();
            this.FotodNupp = new System.Windows.Forms.Button();
            this.OKLillKüljendus = new System.Windows.Forms.FlowLayoutPanel();
            this.OKNupp = new System.Windows.Forms.Button();
            this.LoobuNupp = new System.Windows.Forms.Button();
            this.TabelKüljendus.SuspendLayout();
            this.RuududLillKüljendus.SuspendLayout();
            this.NupudLillKüljendus.SuspendLayout();
            this.OKLillKüljendus.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabelKüljendus
            // 
            this.TabelKüljendus.ColumnCount = 2;
            this.TabelKüljendus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.TabelKüljendus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TabelKüljendus.Controls.Add(this.TüüpPealdis, 0, 0);
            this.TabelKüljendus.Controls.Add(this.TüüpBoks, 1, 0);
            this.TabelKüljendus.Controls.Add(this.KuupäevPealdis, 0, 1);
            this.TabelKüljendus.Controls.Add(this.KuupäevBoks, 1, 1);
            this.TabelKüljendus.Controls.Add(this.VanusPealdis, 0, 2);
            this.TabelKüljendus.Controls.Add(this.VanusBoks, 1, 2);
            this.TabelKüljendus.Controls.Add(this.KohtPealdis, 0, 3);
            this.TabelKüljendus.Controls.Add(this.KohtBoks, 1, 3);
            this.TabelKüljendus.Controls.Add(this.PõhjusPealdis, 0, 4);
            this.TabelKüljendus.Controls.Add(this.PõhjusBoks, 1, 4);
            this.TabelKüljendus.Controls.Add(this.KirjeldusPealdis, 0, 5);
            this.TabelKüljendus.Controls.Add(this.KirjeldusBoks, 1, 5);
            this.TabelKüljendus.Controls.Add(this.RuududLillKüljendus, 1, 6);
            this.TabelKüljendus.Controls.Add(this.NupudLillKüljendus, 1, 7);
            this.TabelKüljendus.Controls.Add(this.OKLillKüljendus, 0, 8);
            this.TabelKüljendus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabelKüljendus.Location = new System.Drawing.Point(0, 0);
            this.TabelKüljendus.Name = "TabelKüljendus";
            this.TabelKüljendus.RowCount = 9;
            this.TabelKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TabelKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TabelKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TabelKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TabelKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TabelKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TabelKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TabelKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TabelKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TabelKüljendus.Size = new System.Drawing.Size(524, 421);
            this.TabelKüljendus.TabIndex = 0;
            // 
            // TüüpPealdis
            // 
            this.TüüpPealdis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TüüpPealdis.AutoSize = true;
            this.TüüpPealdis.Name = "TüüpPealdis";
            this.TüüpPealdis.Text = "Type:";
            // 
            // KuupäevPealdis
            // 
            this.KuupäevPealdis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.KuupäevPealdis.AutoSize = true;
            this.KuupäevPealdis.Name = "KuupäevPealdis";
            this.KuupäevPealdis.Text = "Date:";
            // 
            // VanusPealdis
            // 
            this.VanusPealdis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.VanusPealdis.AutoSize = true;
            this.VanusPealdis.Name = "VanusPealdis";
            this.VanusPealdis.Text = "Age:";
            // 
            // KohtPealdis
            // 
            this.KohtPealdis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.KohtPealdis.AutoSize = true;
            this.KohtPealdis.Name = "KohtPealdis";
            this.KohtPealdis.Text = "Place:";
            // 
            // PõhjusPealdis
            // 
            this.PõhjusPealdis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PõhjusPealdis.AutoSize = true;
            this.PõhjusPealdis.Name = "PõhjusPealdis";
            this.PõhjusPealdis.Text = "The reason:";
            // 
            // KirjeldusPealdis
            // 
            this.KirjeldusPealdis.AutoSize = true;
            this.KirjeldusPealdis.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.KirjeldusPealdis.Name = "KirjeldusPealdis";
            this.KirjeldusPealdis.Text = "Description:";
            // 
            // TüüpBoks
            // 
            this.TüüpBoks.AinultLoetav = false;
            this.TüüpBoks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TüüpBoks.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.TüüpBoks.Name = "TüüpBoks";
            this.TüüpBoks.Size = new System.Drawing.Size(408, 27);
            this.TüüpBoks.TabIndex = 1;
            this.TüüpBoks.TabStop = false;
            this.TüüpBoks.Tekst = "";
            // 
            // KuupäevBoks
            // 
            this.KuupäevBoks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KuupäevBoks.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.KuupäevBoks.Name = "KuupäevBoks";
            this.KuupäevBoks.Size = new System.Drawing.Size(408, 26);
            this.KuupäevBoks.TabIndex = 2;
            this.KuupäevBoks.TabStop = false;
            this.KuupäevBoks.Tekst = "";
            // 
            // VanusBoks
            // 
            this.VanusBoks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VanusBoks.Name = "VanusBoks";
            this.VanusBoks.TabIndex = 3;
            // 
            // KohtBoks
            // 
            this.KohtBoks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KohtBoks.Name = "KohtBoks";
            this.KohtBoks.TabIndex = 4;
            // 
            // PõhjusBoks
            // 
            this.PõhjusBoks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PõhjusBoks.Name = "PõhjusBoks";
            this.PõhjusBoks.TabIndex = 5;
            // 
            // KirjeldusBoks
            // 
            this.KirjeldusBoks.AcceptsReturn = true;
            this.KirjeldusBoks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KirjeldusBoks.Multiline = true;
            this.KirjeldusBoks.Name = "KirjeldusBoks";
            this.KirjeldusBoks.TabIndex = 6;
            // 
            // RuududLillKüljendus
            // 
            this.RuududLillKüljendus.AutoSize = true;
            this.RuududLillKüljendus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.RuududLillKüljendus.Controls.Add(this.PraeguneRuut);
            this.RuududLillKüljendus.Controls.Add(this.PrivaatneRuut);
            this.RuududLillKüljendus.Name = "RuududLillKüljendus";
            this.RuududLillKüljendus.TabIndex = 7;
            this.RuududLillKüljendus.WrapContents = false;
            // 
            // PraeguneRuut
            // 
            this.PraeguneRuut.AutoSize = true;
            this.PraeguneRuut.Name = "PraeguneRuut";
            this.PraeguneRuut.TabIndex = 0;
            this.PraeguneRuut.Text = "Current";
            this.PraeguneRuut.UseVisualStyleBackColor = true;
            // 
            // PrivaatneRuut
            // 
            this.PrivaatneRuut.AutoSize = true;
            this.PrivaatneRuut.Name = "PrivaatneRuut";
            this.PrivaatneRuut.TabIndex = 1;
            this.PrivaatneRuut.Text = "Private";
            this.PrivaatneRuut.UseVisualStyleBackColor = true;
            // 
            // NupudLillKüljendus
            // 
            this.NupudLillKüljendus.AutoSize = true;
            this.NupudLillKüljendus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.NupudLillKüljendus.Controls.Add(this.MärkmedNupp);
            this.NupudLillKüljendus.Controls.Add(this.FotodNupp);
            this.NupudLillKüljendus.Name = "NupudLillKüljendus";
            this.NupudLillKüljendus.TabIndex = 8;
            this.NupudLillKüljendus.WrapContents = false;
            // 
            // MärkmedNupp
            // 
            this.MärkmedNupp.Name = "MärkmedNupp";
            this.MärkmedNupp.Size = new System.Drawing.Size(180, 26);
            this.MärkmedNupp.TabIndex = 0;
            this.MärkmedNupp.Text = "Notes on the fact";
            this.MärkmedNupp.UseVisualStyleBackColor = true;
            this.MärkmedNupp.Click += new System.EventHandler(this.MärkmedNupp_Click);
            // 
            // FotodNupp
            // 
            this.FotodNupp.Name = "FotodNupp";
            this.FotodNupp.Size = new System.Drawing.Size(180, 26);
            this.FotodNupp.TabIndex = 1;
            this.FotodNupp.Text = "Facts photos";
            this.FotodNupp.UseVisualStyleBackColor = true;
            this.FotodNupp.Click += new System.EventHandler(this.FotodNupp_Click);
            // 
            // OKLillKüljendus
            // 
            this.OKLillKüljendus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OKLillKüljendus.AutoSize = true;
            this.OKLillKüljendus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TabelKüljendus.SetColumnSpan(this.OKLillKüljendus, 2);
            this.OKLillKüljendus.Controls.Add(this.OKNupp);
            this.OKLillKüljendus.Controls.Add(this.LoobuNupp);
            this.OKLillKüljendus.Name = "OKLillKüljendus";
            this.OKLillKüljendus.TabIndex = 9;
            this.OKLillKüljendus.WrapContents = false;
            // 
            // OKNupp
            // 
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
            this.LoobuNupp.Name = "LoobuNupp";
            this.LoobuNupp.Size = new System.Drawing.Size(75, 26);
            this.LoobuNupp.TabIndex = 1;
            this.LoobuNupp.Text = "Cancel";
            this.LoobuNupp.UseVisualStyleBackColor = true;
            // 
            // MuudaFaktiDlg
            // 
            this.AcceptButton = this.OKNupp;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.LoobuNupp;
            this.ClientSize = new System.Drawing.Size(524, 421);
            this.Controls.Add(this.TabelKüljendus);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(540, 460);
            this.Name = "MuudaFaktiDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit the fact";
            this.TabelKüljendus.ResumeLayout(false);
            this.TabelKüljendus.PerformLayout();
            this.RuududLillKüljendus.ResumeLayout(false);
            this.RuududLillKüljendus.PerformLayout();
            this.NupudLillKüljendus.ResumeLayout(false);
            this.OKLillKüljendus.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel TabelKüljendus;
        private System.Windows.Forms.Label TüüpPealdis;
        private System.Windows.Forms.Label KuupäevPealdis;
        private System.Windows.Forms.Label VanusPealdis;
        private System.Windows.Forms.Label KohtPealdis;
        private System.Windows.Forms.Label PõhjusPealdis;
        private System.Windows.Forms.Label KirjeldusPealdis;
        private Sugupuu.juhtija.FaktiTüüpLiitBoks TüüpBoks;
        private Sugupuu.juhtija.KuupäevBoks KuupäevBoks;
        private System.Windows.Forms.TextBox VanusBoks;
        private System.Windows.Forms.TextBox KohtBoks;
        private System.Windows.Forms.TextBox PõhjusBoks;
        private System.Windows.Forms.TextBox KirjeldusBoks;
        private System.Windows.Forms.FlowLayoutPanel RuududLillKüljendus;
        private System.Windows.Forms.CheckBox PraeguneRuut;
        private System.Windows.Forms.CheckBox PrivaatneRuut;
        private System.Windows.Forms.FlowLayoutPanel NupudLillKüljendus;
        private System.Windows.Forms.Button MärkmedNupp;
        private System.Windows.Forms.Button FotodNupp;
        private System.Windows.Forms.FlowLayoutPanel OKLillKüljendus;
        private System.Windows.Forms.Button OKNupp;
        private System.Windows.Forms.Button LoobuNupp;
    }
}
