namespace Sugupuu.dialoog
{
    partial class FotodDlg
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
            this.VasakuleBoks = new System.Windows.Forms.PictureBox();
            this.ParemaleBoks = new System.Windows.Forms.PictureBox();
            this.FotoBoks = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.VasakuleBoks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParemaleBoks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FotoBoks)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // VasakuleBoks
            // 
            this.VasakuleBoks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.VasakuleBoks.Image = global::Sugupuu.Properties.Resources.vasakulenool;
            this.VasakuleBoks.Location = new System.Drawing.Point(3, 248);
            this.VasakuleBoks.Name = "VasakuleBoks";
            this.VasakuleBoks.Size = new System.Drawing.Size(64, 64);
            this.VasakuleBoks.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.VasakuleBoks.TabIndex = 0;
            this.VasakuleBoks.TabStop = false;
            this.VasakuleBoks.Click += new System.EventHandler(this.VasakuleBoks_Click);
            // 
            // ParemaleBoks
            // 
            this.ParemaleBoks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ParemaleBoks.Image = global::Sugupuu.Properties.Resources.paremalenool;
            this.ParemaleBoks.Location = new System.Drawing.Point(697, 248);
            this.ParemaleBoks.Name = "ParemaleBoks";
            this.ParemaleBoks.Size = new System.Drawing.Size(64, 64);
            this.ParemaleBoks.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ParemaleBoks.TabIndex = 1;
            this.ParemaleBoks.TabStop = false;
            this.ParemaleBoks.Click += new System.EventHandler(this.ParemaleBoks_Click);
            // 
            // FotoBoks
            // 
            this.FotoBoks.BackColor = System.Drawing.SystemColors.Control;
            this.FotoBoks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FotoBoks.Location = new System.Drawing.Point(73, 3);
            this.FotoBoks.Name = "FotoBoks";
            this.FotoBoks.Size = new System.Drawing.Size(618, 555);
            this.FotoBoks.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.FotoBoks.TabIndex = 2;
            this.FotoBoks.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 79.62329F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.VasakuleBoks, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.FotoBoks, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ParemaleBoks, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(764, 561);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // FotodDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 561);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FotodDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Photos";
            ((System.ComponentModel.ISupportInitialize)(this.VasakuleBoks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParemaleBoks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FotoBoks)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox VasakuleBoks;
        private System.Windows.Forms.PictureBox ParemaleBoks;
        private System.Windows.Forms.PictureBox FotoBoks;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
