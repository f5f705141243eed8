/*
 * Runs a two-step wizard that lets the user pick photo, document, video or audio files, hands them
 * to the RaamAken window to be added, and then optionally links them to one or two people. The
 * constructor builds both steps as panels but puts only the first on the form, and the Next
 * button's caption ("Next" or "Done") is the only record of which step is active. Browse fills
 * m_arrFailinimi and the list box. The first Next click passes those names to LisaFotod and keeps
 * the returned FOTO array; the second passes that array and the checkbox states to SeoFotod and
 * closes with OK. The public fields m_arrLisatudFotod and m_bMuudaAndmeid hold the results
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Sugupuu.objektid;

namespace Sugupuu.dialoog
{
    public class LisaFotodAbimeesDlg : Form
    {
        /// <summary>
        /// Set only on the final Done click, from the edit-details checkbox, so it stays false if
        /// the dialog is cancelled.
        /// </summary>
        public bool m_bMuudaAndmeid;
        private RaamAken m_cRaam;
        /// <summary>
        /// Its two ids, m_ide1 and m_ide2, decide the person caption and whether the link checkbox
        /// is shown.
        /// </summary>
        private FOTOSEOTUD m_FOTOSEOTUD;
        /// <summary>
        /// When true, the file picker allows only one file.
        /// </summary>
        private bool m_bIsikufoto;
        private FOTOTÜÜP m_FOTOTÜÜP;
        /// <summary>
        /// Filled by LisaFotod on the first Next click and null before then.
        /// </summary>
        public FOTO[] m_arrLisatudFotod;
        /// <summary>
        /// Full paths from the most recent Browse; each Browse replaces them rather than appending.
        /// </summary>
        private List<String> m_arrFailinimi;
        private Button m_cEdasiNupp;
        private Button m_cLoobuNupp;
        private Control m_cPaneel1;
        private Label m_cPealdis1;
        private Label m_cPealdis2;
        private Button m_cSirviNupp;
        private ListBox m_cFailidLoend;
        private Control m_cPaneel2;
        private Label m_cPealdis3;
        private Label m_cPealdis4;
        private CheckBox m_cSeoRuut;
        private CheckBox m_cIsikufotoRuut;
        private CheckBox m_cMuudaRuut;
        private IContainer components;

        /// <summary>
        /// Builds both wizard pages up front; the second is swapped in by M_cEdasiNupp_Click. raam
        /// must resolve every id that is present through TooIsik, because the names are read here.
        /// </summary>
        public LisaFotodAbimeesDlg(FOTOSEOTUD fotoseotud, RaamAken raam, Boolean bIsikufoto, FOTOTÜÜP fototüüp)
        {
            InitializeComponent();
            this.m_FOTOSEOTUD = fotoseotud.TooKoopia();
            this.m_cRaam = raam;
            this.m_bIsikufoto = bIsikufoto;
            this.m_FOTOTÜÜP = fototüüp;
            // Person caption: both names joined with " and " when both ids are set, otherwise
            // whichever one is set, otherwise empty; e.g. two set ids give "A and B".
            String Isik = "";
            if (!this.m_FOTOSEOTUD.m_ide1.OnPuudub() && !this.m_FOTOSEOTUD.m_ide2.OnPuudub())
            {
                Isik = this.m_cRaam.TooIsik(this.m_FOTOSEOTUD.m_ide1).TooNimi() + " and " + this.m_cRaam.TooIsik(this.m_FOTOSEOTUD.m_ide2).TooNimi();
            }
            else if (!this.m_FOTOSEOTUD.m_ide1.OnPuudub())
            {
                Isik = this.m_cRaam.TooIsik(this.m_FOTOSEOTUD.m_ide1).TooNimi();
            }
            else if (!this.m_FOTOSEOTUD.m_ide2.OnPuudub())
            {
                Isik = this.m_cRaam.TooIsik(this.m_FOTOSEOTUD.m_ide2).TooNimi();
            }

            this.m_arrFailinimi = new List<String>();

            this.m_cEdasiNupp = new Button();
            this.m_cEdasiNupp.Text = "Next";
            this.m_cEdasiNupp.SetBounds(214, 380, 80, 26);
            this.Controls.Add(this.m_cEdasiNupp);

            this.m_cLoobuNupp = new Button();
            this.m_cLoobuNupp.Text = "Cancel";
            this.m_cLoobuNupp.SetBounds(298, 380, 80, 26);
            this.Controls.Add(this.m_cLoobuNupp);

            this.m_cPaneel1 = new Control();

            this.m_cPealdis1 = new Label();
            this.m_cPealdis1.AutoSize = false;
            this.m_cPealdis1.Text = "This wizard will help you add new photos.";

            this.m_cPealdis2 = new Label();
            this.m_cPealdis2.AutoSize = false;
            this.m_cPealdis2.Text = "Click 'Browse' to select photos. Click 'Next' to add photos.";

            this.m_cSirviNupp = new Button();
            this.m_cSirviNupp.Text = "Browse...";

            this.m_cFailidLoend = new ListBox();

            // Both panels use the same bounds (10,10,370,330), so swapping one for the other
            // leaves the buttons at y=380 clear below them.
            this.m_cPaneel1.SetBounds(10, 10, 370, 330);

            this.m_cPealdis1.SetBounds(0, 0, 370, 40);
            this.m_cPaneel1.Controls.Add(this.m_cPealdis1);

            this.m_cPealdis2.SetBounds(0, 40, 370, 40);
            this.m_cPaneel1.Controls.Add(this.m_cPealdis2);

            this.m_cSirviNupp.SetBounds(145, 90, 80, 26);
            this.m_cPaneel1.Controls.Add(this.m_cSirviNupp);

            this.m_cFailidLoend.SetBounds(0, 130, 370, 200);
            this.m_cPaneel1.Controls.Add(this.m_cFailidLoend);

            this.m_cPaneel2 = new Control();

            this.m_cPealdis3 = new Label();
            this.m_cPealdis4 = new Label();

            this.m_cSeoRuut = new CheckBox();
            this.m_cIsikufotoRuut = new CheckBox();
            this.m_cMuudaRuut = new CheckBox();

            // Only photos get a portrait caption; the other kinds leave it empty because step two
            // hides that checkbox for them.
            if (this.m_FOTOTÜÜP == FOTOTÜÜP.FOTO)
            {
                this.m_cPealdis3.Text = "New photo (s) added.";
                this.m_cPealdis4.Text = "Click 'Done' to close the helper.";

                this.m_cSeoRuut.Text = "Associate the photo to the person " + Isik;
                this.m_cIsikufotoRuut.Text = "Put a photo " + Isik + " personal photo";
                this.m_cMuudaRuut.Text = "Edit photo details";
            }
            else if (this.m_FOTOTÜÜP == FOTOTÜÜP.DOKUMENT)
            {
                this.m_cPealdis3.Text = "New document (s) added.";
                this.m_cPealdis4.Text = "Click 'Done' to close the helper.";

                this.m_cSeoRuut.Text = "Associate the document to the person " + Isik;
                this.m_cIsikufotoRuut.Text = "";
                this.m_cMuudaRuut.Text = "Edit document information";
            }
            else if (this.m_FOTOTÜÜP == FOTOTÜÜP.VIDEO)
            {
                this.m_cPealdis3.Text = "New video file (s) added.";
                this.m_cPealdis4.Text = "Click 'Done' to close the helper.";

                this.m_cSeoRuut.Text = "Associate a video file to a person " + Isik;
                this.m_cIsikufotoRuut.Text = "";
                this.m_cMuudaRuut.Text = "Edit video file information";
            }
            else if (this.m_FOTOTÜÜP == FOTOTÜÜP.AUDIO)
            {
                this.m_cPealdis3.Text = "New audio file (s) added.";
                this.m_cPealdis4.Text = "Click 'Done' to close the helper.";

                this.m_cSeoRuut.Text = "Associate an audio file to a person " + Isik;
                this.m_cIsikufotoRuut.Text = "";
                this.m_cMuudaRuut.Text = "Edit audio file information";
            }

            this.m_cPaneel2.SetBounds(10, 10, 370, 330);

            this.m_cPealdis3.SetBounds(0, 0, 370, 40);
            this.m_cPaneel2.Controls.Add(this.m_cPealdis3);

            this.m_cPealdis4.SetBounds(0, 40, 370, 40);
            this.m_cPaneel2.Controls.Add(this.m_cPealdis4);

            this.m_cSeoRuut.SetBounds(0, 80, 370, 40);
            this.m_cPaneel2.Controls.Add(this.m_cSeoRuut);

            this.m_cIsikufotoRuut.SetBounds(0, 120, 370, 40);
            this.m_cPaneel2.Controls.Add(this.m_cIsikufotoRuut);

            // Placed at y=200, which leaves a gap below the portrait box at y=120.
            this.m_cMuudaRuut.SetBounds(0, 200, 370, 40);
            this.m_cPaneel2.Controls.Add(this.m_cMuudaRuut);

            // Only page one goes on the form now; page two is filled in but stays detached until
            // the first Next click.
            this.Controls.Add(m_cPaneel1);

            // Replaces the title set in InitializeComponent with one that matches the file kind.
            if (this.m_FOTOTÜÜP == FOTOTÜÜP.FOTO)
            {
                this.Text = "Wizard for adding new photos";
            }
            else if (this.m_FOTOTÜÜP == FOTOTÜÜP.DOKUMENT)
            {
                this.Text = "Assistant for adding new documents";
            }
            else if (this.m_FOTOTÜÜP == FOTOTÜÜP.VIDEO)
            {
                this.Text = "Assistant for adding new video files";
            }
            else if (this.m_FOTOTÜÜP == FOTOTÜÜP.AUDIO)
            {
                this.Text = "Wizard for adding new audio files";
            }

            this.m_cSirviNupp.Click += new EventHandler(this.M_cSirviNupp_Click);
            this.m_cLoobuNupp.Click += new EventHandler(this.M_cLoobuNupp_Click);
            this.m_cEdasiNupp.Click += new EventHandler(this.M_cEdasiNupp_Click);
        }

        /// <summary>
        /// The empty-list check runs on both clicks. Once page one, with its Browse button, is
        /// removed, the list can no longer change.
        /// </summary>
        private void M_cEdasiNupp_Click(Object sender, EventArgs e)
        {
            if (this.m_arrFailinimi.Count == 0)
            {
                MessageBox.Show("Select files. Click the 'Browse' button.");
                return;
            }

            // The caption doubles as the step marker, so changing either string here or on the
            // next line would break the step switch.
            if (this.m_cEdasiNupp.Text == "Next")
            {
                this.m_cEdasiNupp.Text = "Done";
                // Cancel is disabled before LisaFotod is called below, so from this point the
                // dialog can only end through Done.
                this.m_cLoobuNupp.Enabled = false;
                this.Controls.Remove(this.m_cPaneel1);
                this.Controls.Add(this.m_cPaneel2);
                this.m_arrLisatudFotod = this.m_cRaam.LisaFotod(this.m_arrFailinimi.ToArray(), this.m_FOTOTÜÜP);

                // The link box is pre-checked when any person id is set and hidden when there is
                // nobody to link to.
                if (!this.m_FOTOSEOTUD.m_ide1.OnPuudub() || !this.m_FOTOSEOTUD.m_ide2.OnPuudub())
                {
                    this.m_cSeoRuut.Checked = true;
                }
                else
                {
                    this.m_cSeoRuut.Visible = false;
                }

                // Edit-details is offered only when exactly one item was added. For zero or
                // several it stays hidden and unchecked, so m_bMuudaAndmeid ends up false.
                if (this.m_arrLisatudFotod.Length == 1)
                {
                    this.m_cMuudaRuut.Checked = true;
                }
                else
                {
                    this.m_cMuudaRuut.Visible = false;
                }

                // The portrait option is offered only for a single added photo (other kinds leave
                // its caption empty and cannot be cut into a portrait).
                if (this.m_arrLisatudFotod.Length == 1 && this.m_FOTOTÜÜP == FOTOTÜÜP.FOTO)
                {
                    this.m_cIsikufotoRuut.Checked = true;
                }
                else
                {
                    this.m_cIsikufotoRuut.Visible = false;
                }
            }
            else
            {
                // Hidden checkboxes were never checked, so they pass false here.
                this.m_cRaam.SeoFotod(this.m_FOTOSEOTUD, this.m_arrLisatudFotod, this.m_cSeoRuut.Checked, this.m_cIsikufotoRuut.Checked);
                m_bMuudaAndmeid = this.m_cMuudaRuut.Checked;
                // Setting DialogResult on a form shown modally closes it.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void M_cLoobuNupp_Click(Object sender, EventArgs e)
        {
            // Reachable only on step one, because step one's Next click disables this button.
            this.DialogResult = DialogResult.Cancel;
        }

        private void M_cSirviNupp_Click(Object sender, EventArgs e)
        {
            // Earlier picks are cleared first, so cancelling the file dialog leaves an empty list
            // and Next will then refuse to go on.
            this.m_arrFailinimi.Clear();
            OpenFileDialog cFailiAken = new OpenFileDialog();

            if (this.m_FOTOTÜÜP == FOTOTÜÜP.FOTO)
            {
                cFailiAken.Title = "Add photos";
                // The filter is built as pairs such as "BMP files|*.bmp|" and ends with "All
                // files|*.*". FilterIndex is 1-based, so Length+1 selects that final entry; the 6
                // photo extensions give index 7.
                String[] arrLaiendused = { "bmp", "jpg", "gif", "png", "tiff", "jpeg" };
                String Filter = "";
                for (int i = 0; i < arrLaiendused.Length; i++)
                {
                    Filter += arrLaiendused[i].ToUpper() + " files|*." + arrLaiendused[i] + "|";
                }
                Filter += "All files|*.*";
                cFailiAken.Filter = Filter;
                cFailiAken.FilterIndex = arrLaiendused.Length + 1;
            }
            else if (this.m_FOTOTÜÜP == FOTOTÜÜP.DOKUMENT)
            {
                cFailiAken.Title = "Add documents";
                String[] arrLaiendused = { "doc", "docx", "xls", "xlsx", "ppt", "pptx", "pps", "pdf", "txt", "text", "rtf", "htm", "html" };
                String Filter = "";
                for (int i = 0; i < arrLaiendused.Length; i++)
                {
                    Filter += arrLaiendused[i].ToUpper() + " files|*." + arrLaiendused[i] + "|";
                }
                Filter += "All files|*.*";
                cFailiAken.Filter = Filter;
                cFailiAken.FilterIndex = arrLaiendused.Length + 1;
            }
            else if (this.m_FOTOTÜÜP == FOTOTÜÜP.VIDEO)
            {
                cFailiAken.Title = "Add video files";
                String[] arrLaiendused = { "avi", "wmv", "mpg", "mpe", "m1v", "mpe", "mov", "qt", "flv", "mp4", "divx" };
                String Filter = "";
                for (int i = 0; i < arrLaiendused.Length; i++)
                {
                    Filter += arrLaiendused[i].ToUpper() + " files|*." + arrLaiendused[i] + "|";
                }
                Filter += "All files|*.*";
                cFailiAken.Filter = Filter;
                cFailiAken.FilterIndex = arrLaiendused.Length + 1;
            }
            else if (this.m_FOTOTÜÜP == FOTOTÜÜP.AUDIO)
            {
                cFailiAken.Title = "Add audio files";
                String[] arrLaiendused = { "wav", "snd", "au", "aif", "aifc", "aiff", "wma", "mp3", "aud", "midi", "mid", "mp2", "mpa" };
                String Filter = "";
                for (int i = 0; i < arrLaiendused.Length; i++)
                {
                    Filter += arrLaiendused[i].ToUpper() + " files|*." + arrLaiendused[i] + "|";
                }
                Filter += "All files|*.*";
                cFailiAken.Filter = Filter;
                cFailiAken.FilterIndex = arrLaiendused.Length + 1;
            }

            // Limits the picker to one file when m_bIsikufoto is set.
            if (!m_bIsikufoto)
            {
                cFailiAken.Multiselect = true;
            }
            else
            {
                cFailiAken.Multiselect = false;
            }

            if (cFailiAken.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                for (int i = 0; i < cFailiAken.FileNames.Length; i++)
                {
                    String Failinimi = cFailiAken.FileNames[i];
                    if (this.m_FOTOTÜÜP == FOTOTÜÜP.FOTO)
                    {
                        try
                        {
                            // Each photo is loaded as a Bitmap to test that it decodes, and files
                            // that throw are silently dropped. The using block disposes the image
                            // at once so the file is not held open.
                            using (Image cPilt = new Bitmap(Failinimi))
                            {
                                this.m_arrFailinimi.Add(Failinimi);
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        // Other kinds are accepted by name with no content check.
                        this.m_arrFailinimi.Add(Failinimi);
                    }
                }
            }

            cFailiAken.Dispose();

            // The list box is rebuilt from m_arrFailinimi, so it shows only the accepted files.
            this.m_cFailidLoend.Items.Clear();
            this.m_cFailidLoend.Items.AddRange(this.m_arrFailinimi.ToArray());
        }

        /// <summary>
        /// Disposes the components container when one exists, then lets Form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The 390x421 client area fits the 370-wide panels at x=10 and the buttons, which end at
        /// y=406.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // LisaFotodAbimeesDlg
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 421);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LisaFotodAbimeesDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wizard for adding new photos";
            this.ResumeLayout(false);

        }
    }
}
