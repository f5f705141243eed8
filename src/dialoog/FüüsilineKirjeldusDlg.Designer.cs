namespace Sugupuu.dialoog
{
    partial class FüüsilineKirjeldusDlg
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
            this.PikkusPealdis = new System.Windows.Forms.Label();
            this.KaalPealdis = new System.Windows.Forms.Label();
            this.JuusteVärvPealdis = new System.Windows.Forms.Label();
            this.SilmadeVärvPealdis = new System.Windows.Forms.Label();
            this.KirjeldusPealdis = new System.Windows.Forms.Label();
            this.TervisPealdis = new System.Windows.Forms.Label();
            this.PikkusBoks = new System.Windows.Forms.TextBox();
            this.KaalBoks = new System.Windows.Forms.TextBox();
            this.JuusteVärvBoks = new System.Windows.Forms.TextBox();
            this.SilmadeVärvBoks = new System.Windows.Forms.TextBox();
            this.KirjeldusBoks = new System.Windows.Forms.TextBox();
            this.TervisBoks = new System.Windows.Forms.TextBox();
            this.OKLillKüljendus = new System.Windows.Forms.FlowLayoutPanel();
            this.OKNupp = new System.Windows.Forms.Button();
            this.LoobuNupp = new System.Windows.Forms.Button();
            this.TabelKüljendus.SuspendLayout();
            this.OKLillKüljendus.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabelKüljendus
            // 
            this.TabelKüljendus.ColumnCount = 2;
            this.TabelKüljendus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.TabelKüljendus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TabelKüljendus.Controls.Add(this.PikkusPealdis, 0, 0);
            this.TabelKüljendus.Controls.Add(this.PikkusBoks, 1, 0);
            this.TabelKüljendus.Controls.Add(this.KaalPealdis, 0, 1);
            this.TabelKüljendus.Controls.Add(this.KaalBoks, 1, 1);
            this.TabelKüljendus.Controls.Add(this.JuusteVärvPealdis, 0, 2);
            this.TabelKüljendus.Controls.Add(this.JuusteVärvBoks, 1, 2);
            this.TabelKüljendus.Controls.Add(this.SilmadeVärvPealdis, 0, 3);
            this.TabelKüljendus.Controls.Add(this.SilmadeVärvBoks, 1, 3);
            this.TabelKüljendus.Controls.Add(this.KirjeldusPealdis, 0, 4);
            this.TabelKüljendus.Controls.Add(this.KirjeldusBoks, 1, 4);
            this.TabelKüljendus.Controls.Add(this.TervisPealdis, 0, 5);
            this.TabelKüljendus.Controls.Add(this.TervisBoks, 1, 5);
            this.TabelKüljendus.Controls.Add(this.OKLillKüljendus, 0, 6);
            this.TabelKüljendus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabelKüljendus.Location = new System.Drawing.Point(0, 0);
            this.TabelKüljendus.Name = "TabelKüljendus";
            this.TabelKüljendus.RowCount = 7;
            this.TabelKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TabelKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TabelKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TabelKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TabelKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TabelKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TabelKüljendus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TabelKüljendus.Size = new System.Drawing.Size(444, 331);
            this.TabelKüljendus.TabIndex = 0;
            // 
            // PikkusPealdis
            // 
            this.PikkusPealdis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PikkusPealdis.AutoSize = true;
            this.PikkusPealdis.Name = "PikkusPealdis";
            this.PikkusPealdis.Text = "Length:";
            // 
            // KaalPealdis
            // 
            this.KaalPealdis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.KaalPealdis.AutoSize = true;
            this.KaalPealdis.Name = "KaalPealdis";
            this.KaalPealdis.Text = "Weight:";
            // 
            // JuusteVärvPealdis
            // 
            this.JuusteVärvPealdis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.JuusteVärvPealdis.AutoSize = true;
            this.JuusteVärvPealdis.Name = "JuusteVärvPealdis";
            this.JuusteVärvPealdis.Text = "Hair color:";
            // 
            // SilmadeVärvPealdis
            // 
            this.SilmadeVärvPealdis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.SilmadeVärvPealdis.AutoSize = true;
            this.SilmadeVärvPealdis.Name = "SilmadeVärvPealdis";
            this.SilmadeVärvPealdis.Text = "Eye color:";
            // 
            // KirjeldusPealdis
            // 
            this.KirjeldusPealdis.AutoSize = true;
            this.KirjeldusPealdis.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.KirjeldusPealdis.Name = "KirjeldusPealdis";
            this.KirjeldusPealdis.Text = "Description:";
            // 
            // TervisPealdis
            // 
            this.TervisPealdis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TervisPealdis.AutoSize = true;
            this.TervisPealdis.Name = "TervisPealdis";
            this.TervisPealdis.Text = "Health:";
            // 
            // PikkusBoks
            // 
            this.PikkusBoks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PikkusBoks.Name = "PikkusBoks";
            this.PikkusBoks.TabIndex = 0;
            // 
            // KaalBoks
            // 
            this.KaalBoks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KaalBoks.Name = "KaalBoks";
            this.KaalBoks.TabIndex = 1;
            // 
            // JuusteVärvBoks
            // 
            this.JuusteVärvBoks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.JuusteVärvBoks.Name = "JuusteVärvBoks";
            this.JuusteVärvBoks.TabIndex = 2;
            // 
            // SilmadeVärvBoks
            // 
            this.SilmadeVärvBoks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SilmadeVärvBoks.Name = "SilmadeVärvBoks";
            this.SilmadeVärvBoks.TabIndex = 3;
            // 
            // KirjeldusBoks
            // 
            this.KirjeldusBoks.AcceptsReturn = true;
            this.KirjeldusBoks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KirjeldusBoks.Multiline = true;
            this.KirjeldusBoks.Name = "KirjeldusBoks";
            this.KirjeldusBoks.TabIndex = 4;
            // 
            // TervisBoks
            // 
            this.TervisBoks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TervisBoks.Name = "TervisBoks";
            this.TervisBoks.TabIndex = 5;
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
            this.OKLillKüljendus.TabIndex = 6;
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
            // FüüsilineKirjeldusDlg
            // 
            this.AcceptButton = this.OKNupp;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.LoobuNupp;
            this.ClientSize = new System.Drawing.Size(444, 331);
            this.Controls.Add(this.TabelKüljendus);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(460, 370);
            this.Name = "FüüsilineKirjeldusDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Physical description";
            this.TabelKüljendus.ResumeLayout(false);
            this.TabelKüljendus.PerformLayout();
            this.OKLillKüljendus.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel TabelKüljendus;
        private System.Windows.Forms.Label PikkusPealdis;
        private System.Windows.Forms.Label KaalPealdis;
        private System.Windows.Forms.Label JuusteVärvPealdis;
        private System.Windows.Forms.Label SilmadeVärvPealdis;
        private System.Windows.Forms.Label KirjeldusPealdis;
        private System.Windows.Forms.Label TervisPealdis;
        private System.Windows.Forms.TextBox PikkusBoks;
        private System.Windows.Forms.TextBox KaalBoks;
        private System.Windows.Forms.TextBox JuusteVärvBoks;
        private System.Windows.Forms.TextBox SilmadeVärvBoks;
        private System.Windows.Forms.TextBox KirjeldusBoks;
        private System.Windows.Forms.TextBox TervisBoks;
        private System.Windows.Forms.FlowLayoutPanel OKLillKüljendus;
        private System.Windows.Forms.Button OKNupp;
        private System.Windows.Forms.Button LoobuNupp;
    }
}
