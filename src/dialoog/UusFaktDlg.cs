/*
 * Lets the user pick a fact type for a new fact on a person (ISIK) or a family (PEREKOND), and
 * returns it in m_strUusTüüp when the dialog closes with OK. Either constructor fills the left
 * list with the keys of RaamAken.g_arrFAKTKATEGOORIA plus two extra entries. It also fills the
 * combo box with the owner's fact types that no category lists. Choosing a category makes
 * KategooriaLoend_SelectedIndexChanged refill the right-hand type list. OKNupp_Click then takes
 * the combo box text first and the selected list type otherwise.
 */
using System;
using System.Windows.Forms;
using Sugupuu.objektid;
using System.Collections.Generic;
using System.Linq;

namespace Sugupuu.dialoog
{
    public class UusFaktDlg : Form
    {
        /// <summary>
        /// Result the caller reads after an OK close; it stays "" unless OKNupp_Click accepted a
        /// type.
        /// </summary>
        public string m_strUusTüüp;
        /// <summary>
        /// The constructor used sets one of these two owners and nulls the other, and the category
        /// handler chooses its branch by which one is non-null.
        /// </summary>
        private ISIK m_ISIK;
        private PEREKOND m_PEREKOND;
        private System.ComponentModel.IContainer components;
        private Label label1;
        private ListBox KategooriaLoend;
        private Label label2;
        private ListBox TüüpLoend;
        private Label label3;
        private ComboBox KasutajaTüüpLiit;
        private Button OKNupp;
        private Button LoobuNupp;

        public UusFaktDlg( ISIK isik)
        {
            InitializeComponent();
            m_PEREKOND = null;
            // This must be assigned before SelectedIndex is set below, because that assignment
            // raises SelectedIndexChanged and the handler fills the type list only when an owner
            // is set.
            m_ISIK = isik.TooKoopia();

            // Täidame kategooriad
            for (int i = 0; i < RaamAken.g_arrFAKTKATEGOORIA.Count; i ++)
            {
                // List positions follow the enumeration order of g_arrFAKTKATEGOORIA, so the
                // handler can map a selected index back to its category with ElementAt.
                KategooriaLoend.Items.Add(RaamAken.g_arrFAKTKATEGOORIA.ElementAt(i).Key);
            }
            // The two extra entries always sit at Count-2 and Count-1; with three categories,
            // index 3 is "Recently added facts" and index 4 is "All the facts".
            KategooriaLoend.Items.Add("Recently added facts");
            KategooriaLoend.Items.Add("All the facts");
            // Setting the index raises SelectedIndexChanged, which loads the first category's
            // types into TüüpLoend and selects the first of them.
            KategooriaLoend.SelectedIndex = 0;
            m_strUusTüüp = "";

            // "kasutati äsja" nimekirja täitmine
            List<string> kasutatiÄsja = new List<string>();
            // Collects the type of each fact that no category lists, one entry per such fact;
            // matching goes through ToUpper, so a fact typed "birth" counts as found when a
            // category lists "Birth".
            for (int i = 0; i < m_ISIK.m_arrFAKT.Count; i++)
            {
                string theFact = m_ISIK.m_arrFAKT[i].m_strTüüp.ToUpper();
                bool found = false;
                for (int j = 0; j < RaamAken.g_arrFAKTKATEGOORIA.Count; j++)
                {
                    foreach (string item in RaamAken.g_arrFAKTKATEGOORIA.ElementAt(j).Value)
                    {
                        if (item.ToUpper() == theFact)
                        {
                            found = true;
                            break;
                        }
                    }
                }
                if (!found)
                {
                    kasutatiÄsja.Add(m_ISIK.m_arrFAKT[i].m_strTüüp);
                }
            }
            // These uncategorized types become the combo box suggestions; the user can also type a
            // type there that appears nowhere.
            KasutajaTüüpLiit.Items.AddRange(kasutatiÄsja.ToArray());
        }

        /// <summary>
        /// Same steps as the person constructor, with the family's facts as the source and m_ISIK
        /// left null.
        /// </summary>
        public UusFaktDlg(PEREKOND perekond)
        {
            InitializeComponent();
            m_ISIK = null;
            m_PEREKOND = perekond.TooKoopia();

            // Täidame kategooriad
            for (int i = 0; i < RaamAken.g_arrFAKTKATEGOORIA.Count; i++)
            {
                KategooriaLoend.Items.Add(RaamAken.g_arrFAKTKATEGOORIA.ElementAt(i).Key);
            }
            KategooriaLoend.Items.Add("Recently added facts");
            KategooriaLoend.Items.Add("All the facts");
            KategooriaLoend.SelectedIndex = 0;
            m_strUusTüüp = "";

            // "kasutati äsja" nimekirja täitmine
            List<string> kasutatiÄsja = new List<string>();
            for (int i = 0; i < m_PEREKOND.m_arrFAKT.Count; i++)
            {
                string theFact = m_PEREKOND.m_arrFAKT[i].m_strTüüp.ToUpper();
                bool found = false;
                for (int j = 0; j < RaamAken.g_arrFAKTKATEGOORIA.Count; j++)
                {
                    foreach (string item in RaamAken.g_arrFAKTKATEGOORIA.ElementAt(j).Value)
                    {
                        if (item.ToUpper() == theFact)
                        {
                            found = true;
                            break;
                        }
                    }
                }
                if (!found)
                {
                    kasutatiÄsja.Add(m_PEREKOND.m_arrFAKT[i].m_strTüüp);
                }
            }
            KasutajaTüüpLiit.Items.AddRange(kasutatiÄsja.ToArray());
        }

        /// <summary>
        /// Text in the combo box takes precedence over the list, so anything typed there wins;
        /// TüüpLoend.Text is the selected item's text. If both are empty, m_strUusTüüp stays "" and
        /// the dialog remains open after the message.
        /// </summary>
        private void OKNupp_Click(object sender, EventArgs e)
        {
            if (KasutajaTüüpLiit.Text != "")
            {
                m_strUusTüüp = KasutajaTüüpLiit.Text;
            }
            else if (TüüpLoend.Items.Count > 0)
            {
                m_strUusTüüp = TüüpLoend.Text;
            }
            if (m_strUusTüüp == "")
            {
                MessageBox.Show("Select the new Fact Type.");
                return;
            }
            // Setting DialogResult closes the modal dialog and signals the caller to read
            // m_strUusTüüp.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Rebuilds the type list for the chosen category. The last entry shows every category's
        /// types plus the owner's uncategorized types, and the one before it shows only the
        /// uncategorized types. Any other index reads that category's types by position.
        /// </summary>
        private void KategooriaLoend_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_ISIK != null)
            {
                int kategooriaIndeks = KategooriaLoend.SelectedIndex;
                TüüpLoend.Items.Clear();
                if (kategooriaIndeks == KategooriaLoend.Items.Count - 1)
                {
                    // kõik faktid
                    List<string> kasutatiÄsja = new List<string>();
                    for (int i = 0; i < m_ISIK.m_arrFAKT.Count; i++)
                    {
                        string theFact = m_ISIK.m_arrFAKT[i].m_strTüüp.ToUpper();
                        bool found = false;
                        for (int j = 0; j < RaamAken.g_arrFAKTKATEGOORIA.Count; j++)
                        {
                            foreach (string item in RaamAken.g_arrFAKTKATEGOORIA.ElementAt(j).Value)
                            {
                                if (item.ToUpper() == theFact)
                                {
                                    found = true;
                                    break;
                                }
                            }
                        }
                        if (!found)
                        {
                            kasutatiÄsja.Add(m_ISIK.m_arrFAKT[i].m_strTüüp);
                        }
                    }
                    for (int i = 0; i < RaamAken.g_arrFAKTKATEGOORIA.Count; i++)
                    {
                        // TüüpLoend is Sorted, so the merged category lists and uncategorized
                        // types appear alphabetically whatever order they are added in.
                        TüüpLoend.Items.AddRange(RaamAken.g_arrFAKTKATEGOORIA.ElementAt(i).Value);
                    }
                    TüüpLoend.Items.AddRange(kasutatiÄsja.ToArray());
                }
                else if (kategooriaIndeks == KategooriaLoend.Items.Count - 2)
                {
                    // hiljuti lisatud faktid
                    List<string> kasutatiÄsja = new List<string>();
                    for (int i = 0; i < m_ISIK.m_arrFAKT.Count; i++)
                    {
                        string theFact = m_ISIK.m_arrFAKT[i].m_strTüüp.ToUpper();
                        bool found = false;
                        for (int j = 0; j < RaamAken.g_arrFAKTKATEGOORIA.Count; j++)
                        {
                            foreach (string item in RaamAken.g_arrFAKTKATEGOORIA.ElementAt(j).Value)
                            {
                                if (item.ToUpper() == theFact)
                                {
                                    found = true;
                                    break;
                                }
                            }
                        }
                        if (!found)
                        {
                            kasutatiÄsja.Add(m_ISIK.m_arrFAKT[i].m_strTüüp);
                        }
                    }
                    // Only types missing from every category appear here, computed the same way as
                    // the combo box list in the constructor.
                    TüüpLoend.Items.AddRange(kasutatiÄsja.ToArray());
                }
                else
                {
                    // tüüpide loend
                    TüüpLoend.Items.AddRange(RaamAken.g_arrFAKTKATEGOORIA.ElementAt(kategooriaIndeks).Value);
                }

                // Selecting the first item gives OKNupp_Click a type to take when the combo box is
                // empty; an empty list leaves nothing selected, and OK then reports that no type
                // was chosen.
                if (TüüpLoend.Items.Count > 0)
                {
                    TüüpLoend.SelectedIndex = 0;
                }
            }
            else if (m_PEREKOND != null)
            {
                // Same three cases as the person branch, drawing the uncategorized types from the
                // family's facts.
                int kategooriaIndeks = KategooriaLoend.SelectedIndex;
                TüüpLoend.Items.Clear();
                if (kategooriaIndeks == KategooriaLoend.Items.Count - 1)
                {
                    // kõik faktid
                    List<string> kasutatiÄsja = new List<string>();
                    for (int i = 0; i < m_PEREKOND.m_arrFAKT.Count; i++)
                    {
                        string theFact = m_PEREKOND.m_arrFAKT[i].m_strTüüp.ToUpper();
                        bool found = false;
                        for (int j = 0; j < RaamAken.g_arrFAKTKATEGOORIA.Count; j++)
                        {
                            foreach (string item in RaamAken.g_arrFAKTKATEGOORIA.ElementAt(j).Value)
                            {
                                if (item.ToUpper() == theFact)
                                {
                                    found = true;
                                    break;
                                }
                            }
                        }
                        if (!found)
                        {
                            kasutatiÄsja.Add(m_PEREKOND.m_arrFAKT[i].m_strTüüp);
                        }
                    }
                    for (int i = 0; i < RaamAken.g_arrFAKTKATEGOORIA.Count; i++)
                    {
                        TüüpLoend.Items.AddRange(RaamAken.g_arrFAKTKATEGOORIA.ElementAt(i).Value);
                    }
                    TüüpLoend.Items.AddRange(kasutatiÄsja.ToArray());
                }
                else if (kategooriaIndeks == KategooriaLoend.Items.Count - 2)
                {
                    // hiljuti lisatud faktid
                    List<string> kasutatiÄsja = new List<string>();
                    for (int i = 0; i < m_PEREKOND.m_arrFAKT.Count; i++)
                    {
                        string theFact = m_PEREKOND.m_arrFAKT[i].m_strTüüp.ToUpper();
                        bool found = false;
                        for (int j = 0; j < RaamAken.g_arrFAKTKATEGOORIA.Count; j++)
                        {
                            foreach (string item in RaamAken.g_arrFAKTKATEGOORIA.ElementAt(j).Value)
                            {
                                if (item.ToUpper() == theFact)
                                {
                                    found = true;
                                    break;
                                }
                            }
                        }
                        if (!found)
                        {
                            kasutatiÄsja.Add(m_PEREKOND.m_arrFAKT[i].m_strTüüp);
                        }
                    }
                    TüüpLoend.Items.AddRange(kasutatiÄsja.ToArray());
                }
                else
                {
                    // tüüpide loend
                    TüüpLoend.Items.AddRange(RaamAken.g_arrFAKTKATEGOORIA.ElementAt(kategooriaIndeks).Value);
                }
                if (TüüpLoend.Items.Count > 0)
                {
                    TüüpLoend.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container, if one exists, before the base form's own
        /// cleanup.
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
        /// Builds and places the controls and wires the handlers; this runs before the constructors
        /// set SelectedIndex, so that first selection already reaches the category handler.
        /// AcceptButton lets Enter run OKNupp_Click, and LoobuNupp's Cancel DialogResult closes the
        /// dialog with no handler of its own.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.KategooriaLoend = new ListBox();
            this.label2 = new Label();
            this.TüüpLoend = new ListBox();
            this.label3 = new Label();
            this.KasutajaTüüpLiit = new ComboBox();
            this.OKNupp = new Button();
            this.LoobuNupp = new Button();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Choose a fact category:";
            //
            // KategooriaLoend
            //
            this.KategooriaLoend.FormattingEnabled = true;
            this.KategooriaLoend.ItemHeight = 17;
            this.KategooriaLoend.Location = new System.Drawing.Point(15, 28);
            this.KategooriaLoend.Name = "KategooriaLoend";
            this.KategooriaLoend.ScrollAlwaysVisible = true;
            this.KategooriaLoend.Size = new System.Drawing.Size(210, 259);
            this.KategooriaLoend.TabIndex = 1;
            this.KategooriaLoend.SelectedIndexChanged += new EventHandler(this.KategooriaLoend_SelectedIndexChanged);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(233, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Choose fact type:";
            //
            // TüüpLoend
            //
            this.TüüpLoend.FormattingEnabled = true;
            this.TüüpLoend.ItemHeight = 17;
            this.TüüpLoend.Location = new System.Drawing.Point(236, 28);
            this.TüüpLoend.Name = "TüüpLoend";
            this.TüüpLoend.ScrollAlwaysVisible = true;
            this.TüüpLoend.Size = new System.Drawing.Size(210, 259);
            this.TüüpLoend.Sorted = true;
            this.TüüpLoend.TabIndex = 3;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 310);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(160, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "Or add the last type used:";
            //
            // KasutajaTüüpLiit
            //
            this.KasutajaTüüpLiit.FormattingEnabled = true;
            this.KasutajaTüüpLiit.Location = new System.Drawing.Point(15, 329);
            this.KasutajaTüüpLiit.Name = "KasutajaTüüpLiit";
            this.KasutajaTüüpLiit.Size = new System.Drawing.Size(350, 25);
            this.KasutajaTüüpLiit.TabIndex = 5;
            //
            // OKNupp
            //
            this.OKNupp.Location = new System.Drawing.Point(290, 382);
            this.OKNupp.Name = "OKNupp";
            this.OKNupp.Size = new System.Drawing.Size(75, 26);
            this.OKNupp.TabIndex = 6;
            this.OKNupp.Text = "OK";
            this.OKNupp.UseVisualStyleBackColor = true;
            this.OKNupp.Click += new EventHandler(this.OKNupp_Click);
            //
            // LoobuNupp
            //
            this.LoobuNupp.DialogResult = DialogResult.Cancel;
            this.LoobuNupp.Location = new System.Drawing.Point(371, 382);
            this.LoobuNupp.Name = "LoobuNupp";
            this.LoobuNupp.Size = new System.Drawing.Size(75, 26);
            this.LoobuNupp.TabIndex = 7;
            this.LoobuNupp.Text = "Cancel";
            this.LoobuNupp.UseVisualStyleBackColor = true;
            //
            // UusFaktDlg
            //
            this.AcceptButton = this.OKNupp;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.LoobuNupp;
            this.ClientSize = new System.Drawing.Size(458, 420);
            this.Controls.Add(this.LoobuNupp);
            this.Controls.Add(this.OKNupp);
            this.Controls.Add(this.KasutajaTüüpLiit);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TüüpLoend);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.KategooriaLoend);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)186);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UusFaktDlg";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "New fact";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
