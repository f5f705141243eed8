/*
 * Shows the owner window's families in a filterable list and returns a copy of the one the user
 * picks. The constructor builds one OBPEREKOND display row per family from m_cRaam, with spouse
 * names from TooIsik and the date from the marriage fact. m_arrKoikPerekond keeps every row, and
 * m_arrValitudPerekond holds the sorted rows matching the search text, which TäidaLoend draws into
 * PerekonnadVaade. Selection changes set m_nIDValitud, which enables or disables Select. On Select
 * the family is found again by ID, and its TooKoopia result goes to m_PerekondTulem before the
 * dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Sugupuu.objektid;

namespace Sugupuu.dialoog
{
    /// <summary>
    /// After ShowDialog the caller reads m_PerekondTulem, which stays null unless OKNupp_Click ran.
    /// </summary>
    public class PerekonnadDlg : Form
    {
        ///////////////////////////////////////////////////////////////////////
        // ANDMED

        // viit suguvõsa raam aknale (objekt, mis sisaldab koiki andmeid ja arvutusalgoritme)

        RaamAken m_cRaam = null;

        // kõigi võimaliku otsingu tulemusena tabelisse sattuvate perekondade loend

        List<OBPEREKOND> m_arrKoikPerekond = null;

        // loend perekondadest, mis vastavad aktiivsele filtrile
 
        List<OBPEREKOND> m_arrValitudPerekond;

        // ID valitud pere loendikirje järjekorranumber

        int m_nIDValitud = -1;

        // valitud perekonna koopia (tulemuspere)

        public Sugupuu.objektid.PEREKOND m_PerekondTulem = null;

        ///////////////////////////////////////////////////////////////////////
        // KONTROLLID

        private IContainer components = null;
        private Label label1;
        private TextBox OtsiBoks;
        /// <summary>
        /// Each item's Tag holds its OBPEREKOND, and its subitems follow the column order set in
        /// InitializeComponent.
        /// </summary>
        private ListView PerekonnadVaade;
        private ColumnHeader FotoVeerg;
        private ColumnHeader IDVeerg;
        private ColumnHeader MeesVeerg;
        private ColumnHeader NaineVeerg;
        private ColumnHeader KuupäevVeerg;
        private Button OKNupp;
        private Button LoobuNupp;
        private Label InfoPealdis;
        /// <summary>
        /// TäidaLoend uses image 0 for status ABIELUS and image 1 for any other status.
        /// </summary>
        private ImageList KujutisedLoend;
        private TableLayoutPanel PerekonnadKüljendusTabel;
        private FlowLayoutPanel OtsiLillKüljendus;
        private FlowLayoutPanel NupudKüljendusTabel;

        ///////////////////////////////////////////////////////////////////////
        // KONSTRUKTOR
        /// <summary>
        /// Vorm perekonnad valimiseks
        /// </summary>
        public PerekonnadDlg(RaamAken raam)
        {
            // This must run before Algväärtusta, which fills PerekonnadVaade and InfoPealdis.
            InitializeComponent();

            // Algväärtusta reads families and persons through m_cRaam, so it has to be assigned
            // first.
            m_cRaam = raam;

            // tabeli perekondade loendi objektide loendi ettevalmistamine
            m_arrKoikPerekond = new List<OBPEREKOND>();
            // Both lists must exist before Algväärtusta adds rows to them.
            m_arrValitudPerekond = new List<OBPEREKOND>();

            // väärtustada dialoog

            Algväärtusta();
        }

        /// <summary>
        /// Väärtusta dialoogiaken
        /// 
        /// Täidab loendi peredost.
        /// Kui peres Ei ole mehe nime, siis tabelis tema nimekoht jääb tühjaks.
        /// </summary>
        private void Algväärtusta()
        {
            List<Sugupuu.objektid.PEREKOND> arr;
            OBPEREKOND obje;

            // hangi visuaalsesse tabelisse esitatavate perekondade loend

            arr = m_cRaam.TooPerekonnad();

            for (int i = 0; i < arr.Count; i++)
            {
                Sugupuu.objektid.PEREKOND p = arr[i];

                // loo tabelisse pandav objekt
                obje = new OBPEREKOND();
                obje.m_nID = p.m_nID;

                // hangi mehe nimi

                Sugupuu.objektid.ISIK is1 = m_cRaam.TooIsik(p.m_ideMees);
                // TooIsik may return null for a spouse, and then that name field is not assigned.
                Sugupuu.objektid.ISIK is2 = m_cRaam.TooIsik(p.m_ideNaine);
                if (is1 != null)
                {
                    obje.m_strMees = is1.TooNimi();
                }
                if (is2 != null)
                {
                    obje.m_strNaine = is2.TooNimi();
                }

                // hangi pulmade kuupäev
                Sugupuu.objektid.FAKT f = p.TooFakt(new FTÄHENDUSED().ABIELU);
                // A family without a marriage fact gets an empty date, so the date column and the
                // search string still have text.
                if (f != null)
                {
                    obje.m_strAbieluAeg = f.m_strKuupäev;
                }
                else
                {
                    obje.m_strAbieluAeg = "";
                }

                obje.m_Staatus = p.m_Staatus;

                // This unfiltered set is what OtsiBoks_TextChanged filters from on every
                // keystroke.
                m_arrKoikPerekond.Add(obje);
            }

            // kopeeri kõik perekonnad valitud objektide loendisse

            m_arrValitudPerekond.AddRange(m_arrKoikPerekond);

            //perekondade loend sorteerida 
            SORT sorteerija = new SORT();
            // The initial view and every filtered view are sorted with the same SORT comparer, so
            // rows keep a consistent order.
            m_arrValitudPerekond.Sort(sorteerija);

            // täida loend

            TäidaLoend();

            // väärtusta nuppe

            VõimetusNupud();
        }


        ///////////////////////////////////////////////////////////////////////
        // SÜNDMUSTE TÖÖTLEJAD


        /// <summary>
        /// Nuppude lubatavuse muutmine.
        /// </summary>
        private void VõimetusNupud()
        {
            // Select is enabled only while some row index is recorded, never when m_nIDValitud is
            // -1.
            if (m_nIDValitud == -1)
            {
                OKNupp.Enabled = false;
            }
            else
            {
                OKNupp.Enabled = true;
            }
        }


        /// <summary>
        /// Perekonna valimise muutub.
        /// </summary>
        private void PerekonnadVaade_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PerekonnadVaade.SelectedItems.Count == 0)
            {
                m_nIDValitud = -1;
            }
            else
            {
                // This list index equals the position in m_arrValitudPerekond, because TäidaLoend
                // adds rows in that order. MultiSelect is off, so at most one item is selected.
                m_nIDValitud = PerekonnadVaade.SelectedItems[0].Index;
            }

            // kohanda nuppe

            VõimetusNupud();
        }



        /// <summary>
        /// Täida visuaalne loend filtrile vastavate perekondadega.
        /// </summary>
        private void TäidaLoend()
        {
            // tühjenda loend
            PerekonnadVaade.Items.Clear();
            // If the filtered list is empty the value stays -1, so Select ends up disabled.
            m_nIDValitud = -1;

            // lisa loendisse vastavad isikud
            for (int i = 0; i < m_arrValitudPerekond.Count; i++)
            {
                // 1. Loo uus loendikirje
                m_nIDValitud = 0;
                OBPEREKOND obje = m_arrValitudPerekond[i];
                // The first cell is left empty because that narrow column only shows the status
                // icon.
                ListViewItem lw = new ListViewItem(new String[] { "", obje.m_nID.ToString(), obje.m_strMees, obje.m_strNaine, obje.m_strAbieluAeg });

                if (obje.m_Staatus == PERESTAATUS.ABIELUS)
                {
                    lw.ImageIndex = 0;
                }
                else
                {
                    lw.ImageIndex = 1;
                }

                // kui selekteeritav, siis näita valituna
                if (i == 0)
                    lw.Selected = true;

                // OKNupp_Click reads this Tag to get the row back, independent of list position.
                lw.Tag = obje;
                PerekonnadVaade.Items.Add(lw);
            }
            // The count reflects the filtered rows, not all families.
            InfoPealdis.Text = m_arrValitudPerekond.Count.ToString() + " family";

            // kohanda nuppe
            VõimetusNupud();
        }

        /// <summary>
        /// Otsikasti teksti muutumisel 
        /// </summary>

        private void OtsiBoks_TextChanged(object sender, EventArgs e)
        {
            // eemalda vanad read
            m_arrValitudPerekond.Clear();

            for (int i = 0; i < m_arrKoikPerekond.Count; i++)
            {
                OBPEREKOND jaOb = m_arrKoikPerekond[i];

                // Matching is a case-insensitive substring test on husband, wife and date joined
                // by spaces. For example, "Jaan Tamm", "Mari Kask", "1920" becomes "JAAN TAMM MARI
                // KASK 1920", which matches "tamm mari". An empty search box matches every family.
                if ((jaOb.m_strMees + " " + jaOb.m_strNaine + " " + jaOb.m_strAbieluAeg).ToUpper().Contains(OtsiBoks.Text.ToUpper()))
                {
                    m_arrValitudPerekond.Add(jaOb);
                }
            }

            // sorteeri loend
            SORT comparator = new SORT();
            // Filtering keeps the order of m_arrKoikPerekond, which is unsorted, so the sort must
            // be repeated here.
            m_arrValitudPerekond.Sort(comparator);

            // täida loend
            TäidaLoend();
        }


        /// <summary>
        /// 'Selekteeri abielupaar' nupu vajutus
        /// </summary>

        private void OKNupp_Click(object sender, EventArgs e)
        {
            // ID
            OBPEREKOND obje = (OBPEREKOND)PerekonnadVaade.SelectedItems[0].Tag;

            // otsi valitud perekond sugupuu objekti loendist
            Sugupuu.objektid.PEREKOND p = null;
            // The display row holds only the ID and strings, so the real PEREKOND is looked up by
            // m_nID in the owner's current list, and the first match wins.
            List<Sugupuu.objektid.PEREKOND> arr = m_cRaam.TooPerekonnad();
            for (int i = 0; i < arr.Count; i++)
            {
                if (arr[i].m_nID == obje.m_nID)
                {
                    p = (Sugupuu.objektid.PEREKOND)arr[i];
                    break;
                }
            }

            // kopeeri objekt välisesse klassi muutujasse

            m_PerekondTulem = p.TooKoopia();

            // sulge vorm

            this.DialogResult = DialogResult.OK;
        }

        ///////////////////////////////////////////////////////////////////////
        // VORMI KUJUNDUS

        protected override void Dispose(bool disposing)
        {
            // The ImageList was created with components as its container, so it is disposed here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The table rows are search bar, list (taking all spare height), count label, then
        /// buttons. AcceptButton lets Enter trigger Select, and CancelButton makes Esc or Close
        /// return Cancel. The icons come from the form's resource stream.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PerekonnadDlg));
            this.label1 = new Label();
            this.OtsiBoks = new TextBox();
            this.PerekonnadVaade = new ListView();
            this.FotoVeerg = new ColumnHeader();
            this.IDVeerg = new ColumnHeader();
            this.MeesVeerg = new ColumnHeader();
            this.NaineVeerg = new ColumnHeader();
            this.KuupäevVeerg = new ColumnHeader();
            this.KujutisedLoend = new ImageList(this.components);
            this.OKNupp = new Button();
            this.LoobuNupp = new Button();
            this.InfoPealdis = new Label();
            this.PerekonnadKüljendusTabel = new TableLayoutPanel();
            this.OtsiLillKüljendus = new FlowLayoutPanel();
            this.NupudKüljendusTabel = new FlowLayoutPanel();
            this.PerekonnadKüljendusTabel.SuspendLayout();
            this.OtsiLillKüljendus.SuspendLayout();
            this.NupudKüljendusTabel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new Size(47, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Search";
            // 
            // OtsiBoks
            // 
            this.OtsiBoks.Location = new Point(56, 3);
            this.OtsiBoks.Name = "OtsiBoks";
            this.OtsiBoks.Size = new Size(528, 25);
            this.OtsiBoks.TabIndex = 1;
            this.OtsiBoks.TextChanged += new EventHandler(this.OtsiBoks_TextChanged);
            // 
            // PerekonnadVaade
            // 
            this.PerekonnadVaade.Columns.AddRange(new ColumnHeader[] {
                this.FotoVeerg,
                this.IDVeerg,
                this.MeesVeerg,
                this.NaineVeerg,
                this.KuupäevVeerg});
            this.PerekonnadVaade.Dock = DockStyle.Fill;
            this.PerekonnadVaade.FullRowSelect = true;
            this.PerekonnadVaade.GridLines = true;
            this.PerekonnadVaade.HideSelection = false;
            this.PerekonnadVaade.Location = new Point(3, 40);
            this.PerekonnadVaade.MultiSelect = false;
            this.PerekonnadVaade.Name = "PerekonnadVaade";
            this.PerekonnadVaade.Size = new Size(688, 436);
            this.PerekonnadVaade.SmallImageList = this.KujutisedLoend;
            this.PerekonnadVaade.TabIndex = 2;
            this.PerekonnadVaade.UseCompatibleStateImageBehavior = false;
            this.PerekonnadVaade.View = View.Details;
            this.PerekonnadVaade.SelectedIndexChanged += new EventHandler(this.PerekonnadVaade_SelectedIndexChanged);
            // 
            // FotoVeerg
            // 
            this.FotoVeerg.Text = "";
            this.FotoVeerg.Width = 24;
            // 
            // IDVeerg
            // 
            this.IDVeerg.Text = "ID";
            // 
            // MeesVeerg
            // 
            this.MeesVeerg.Text = "Husband";
            this.MeesVeerg.Width = 200;
            // 
            // NaineVeerg
            // 
            this.NaineVeerg.Text = "Wife";
            this.NaineVeerg.Width = 200;
            // 
            // KuupäevVeerg
            // 
            this.KuupäevVeerg.Text = "Date of marriage";
            this.KuupäevVeerg.Width = 160;
            // 
            // KujutisedLoend
            // 
            this.KujutisedLoend.ImageStream = (ImageListStreamer)resources.GetObject("KujutisedLoend.ImageStream");
            this.KujutisedLoend.TransparentColor = Color.Transparent;
            this.KujutisedLoend.Images.SetKeyName(0, "abielus.png");
            this.KujutisedLoend.Images.SetKeyName(1, "lahus.png");
            // 
            // OKNupp
            // 
            this.OKNupp.Location = new Point(3, 3);
            this.OKNupp.Name = "OKNupp";
            this.OKNupp.Size = new Size(75, 26);
            this.OKNupp.TabIndex = 3;
            this.OKNupp.Text = "Select";
            this.OKNupp.UseVisualStyleBackColor = true;
            this.OKNupp.Click += new EventHandler(this.OKNupp_Click);
            // 
            // LoobuNupp
            // 
            this.LoobuNupp.DialogResult = DialogResult.Cancel;
            this.LoobuNupp.Location = new Point(84, 3);
            this.LoobuNupp.Name = "LoobuNupp";
            this.LoobuNupp.Size = new Size(75, 26);
            this.LoobuNupp.TabIndex = 4;
            this.LoobuNupp.Text = "Close";
            this.LoobuNupp.UseVisualStyleBackColor = true;
            // 
            // InfoPealdis
            // 
            this.InfoPealdis.AutoSize = true;
            this.InfoPealdis.Location = new Point(3, 489);
            this.InfoPealdis.Margin = new Padding(3, 10, 3, 0);
            this.InfoPealdis.Name = "InfoPealdis";
            this.InfoPealdis.Size = new Size(71, 17);
            this.InfoPealdis.TabIndex = 5;
            this.InfoPealdis.Text = "perekonda";
            // 
            // PerekonnadKüljendusTabel
            // 
            this.PerekonnadKüljendusTabel.ColumnCount = 1;
            this.PerekonnadKüljendusTabel.ColumnStyles.Add(new ColumnStyle());
            this.PerekonnadKüljendusTabel.Controls.Add(this.OtsiLillKüljendus, 0, 0);
            this.PerekonnadKüljendusTabel.Controls.Add(this.PerekonnadVaade, 0, 1);
            this.PerekonnadKüljendusTabel.Controls.Add(this.InfoPealdis, 0, 2);
            this.PerekonnadKüljendusTabel.Controls.Add(this.NupudKüljendusTabel, 0, 3);
            this.PerekonnadKüljendusTabel.Dock = DockStyle.Fill;
            this.PerekonnadKüljendusTabel.Location = new Point(0, 0);
            this.PerekonnadKüljendusTabel.Name = "PerekonnadKüljendusTabel";
            this.PerekonnadKüljendusTabel.RowCount = 4;
            this.PerekonnadKüljendusTabel.RowStyles.Add(new RowStyle());
            this.PerekonnadKüljendusTabel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.PerekonnadKüljendusTabel.RowStyles.Add(new RowStyle());
            this.PerekonnadKüljendusTabel.RowStyles.Add(new RowStyle());
            this.PerekonnadKüljendusTabel.Size = new Size(694, 551);
            this.PerekonnadKüljendusTabel.TabIndex = 6;
            // 
            // OtsiLillKüljendus
            // 
            this.OtsiLillKüljendus.AutoSize = true;
            this.OtsiLillKüljendus.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.OtsiLillKüljendus.Controls.Add(this.label1);
            this.OtsiLillKüljendus.Controls.Add(this.OtsiBoks);
            this.OtsiLillKüljendus.Location = new Point(3, 3);
            this.OtsiLillKüljendus.Name = "OtsiLillKüljendus";
            this.OtsiLillKüljendus.Size = new Size(587, 31);
            this.OtsiLillKüljendus.TabIndex = 0;
            // 
            // NupudKüljendusTabel
            // 
            this.NupudKüljendusTabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.NupudKüljendusTabel.AutoSize = true;
            this.NupudKüljendusTabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.NupudKüljendusTabel.Controls.Add(this.OKNupp);
            this.NupudKüljendusTabel.Controls.Add(this.LoobuNupp);
            this.NupudKüljendusTabel.Location = new Point(529, 516);
            this.NupudKüljendusTabel.Margin = new Padding(3, 10, 3, 3);
            this.NupudKüljendusTabel.Name = "NupudKüljendusTabel";
            this.NupudKüljendusTabel.Size = new Size(162, 32);
            this.NupudKüljendusTabel.TabIndex = 6;
            // 
            // PerekonnadDlg
            // 
            this.AcceptButton = this.OKNupp;
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.LoobuNupp;
            this.ClientSize = new Size(694, 551);
            this.Controls.Add(this.PerekonnadKüljendusTabel);
            this.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(186)));
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(710, 590);
            this.Name = "PerekonnadDlg";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Families";
            this.PerekonnadKüljendusTabel.ResumeLayout(false);
            this.PerekonnadKüljendusTabel.PerformLayout();
            this.OtsiLillKüljendus.ResumeLayout(false);
            this.OtsiLillKüljendus.PerformLayout();
            this.NupudKüljendusTabel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
