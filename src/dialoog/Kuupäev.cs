/*
 * Lets the user build a genealogy date as text. The five-entry type list picks a single date, a
 * range, a full period, a period start or a period end. Each date is made of a qualifier, a month,
 * a day and a year, and the calendar for the first date is kept in step with the first set of
 * fields. PuhastaNupud fills and resets the controls, and JuhtijadMuutus then shows or hides the
 * second date group to match the type. On OK, TooKuupäev1 and TooKuupäev2 format each date and
 * OKNupp_Click joins them into m_strUusKuupäev. The dialog closes with OK only when every visible
 * year is filled in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sugupuu.dialoog
{
    public class KuupäevDlg : Form
    {
        /// <summary>
        /// Composed date text, set on every OK press from the type and the date parts, even when
        /// the dialog then stays open because a year is missing.
        /// </summary>
        public string m_strUusKuupäev;
        private System.ComponentModel.IContainer components = null;
        private Label TüüpPealdis;
        private ComboBox TüüpLiitBoks;
        private Button PuhastaNupp;
        private Label Kuupäev1Pealdis;
        private ComboBox Kuupäev1LiitBoks;
        private Label Kuupäev2Pealdis;
        private ComboBox Kuupäev2LiitBoks;
        private Label Kuu1Pealdis;
        private ComboBox Kuu1LiitBoks;
        private Label Päev1Pealdis;
        private ComboBox Päev1LiitBoks;
        private Label Aasta1Pealdis;
        private TextBox Aasta1Boks;
        private ComboBox Kuu2LiitBoks;
        private Label Kuu2Pealdis;
        private ComboBox Päev2LiitBoks;
        private Label Päev2Pealdis;
        private TextBox Aasta2Boks;
        private Label Aasta2Pealdis;
        private MonthCalendar KuuKalender;
        private Button OKNupp;
        private Button LoobuNupp;

        /// <summary>
        /// Fills and resets the controls first, so the type index is 0 (single date) before the
        /// visibility pass runs.
        /// </summary>
        public KuupäevDlg(string strVäärtus)
        {
            InitializeComponent();
           
            PuhastaNupud();

            JuhtijadMuutus();
        }
        /// <summary>
        /// Shows or hides the second date group to match the type: indexes 0, 3 and 4 use one date,
        /// and 1 and 2 use two. The first label is renamed for each case, and the second label too
        /// when it is shown. An index outside 0–4 leaves the controls as they are.
        /// </summary>
        private void JuhtijadMuutus()
        {
            // üksik kuupäev
            if (TüüpLiitBoks.SelectedIndex == 0)
            {
                Kuupäev2LiitBoks.Visible = false;
                Kuupäev2Pealdis.Visible = false;
                Kuu2LiitBoks.Visible = false;
                Kuu2Pealdis.Visible = false;
                Päev2LiitBoks.Visible = false;
                Päev2Pealdis.Visible = false;
                Aasta2Boks.Visible = false;
                Aasta2Pealdis.Visible = false;
                Kuupäev1Pealdis.Text = "date:";
            }
            // kuupäevade vahemik
            else if (TüüpLiitBoks.SelectedIndex == 1)
            {
                Kuupäev2LiitBoks.Visible = true;
                Kuupäev2Pealdis.Visible = true;
                Kuu2LiitBoks.Visible = true;
                Kuu2Pealdis.Visible = true;
                Päev2LiitBoks.Visible = true;
                Päev2Pealdis.Visible = true;
                Aasta2Boks.Visible = true;
                Aasta2Pealdis.Visible = true;
                Kuupäev1Pealdis.Text = "range:";
                Kuupäev2Pealdis.Text = "and:";
            }
            // perioodi algus ja lõpp
            else if (TüüpLiitBoks.SelectedIndex == 2)
            {
                Kuupäev2LiitBoks.Visible = true;
                Kuupäev2Pealdis.Visible = true;
                Kuu2LiitBoks.Visible = true;
                Kuu2Pealdis.Visible = true;
                Päev2LiitBoks.Visible = true;
                Päev2Pealdis.Visible = true;
                Aasta2Boks.Visible = true;
                Aasta2Pealdis.Visible = true;
                Kuupäev1Pealdis.Text = "the beginning:";
                Kuupäev2Pealdis.Text = "end:";
            }
            // perioodi algus
            else if (TüüpLiitBoks.SelectedIndex == 3)
            {
                Kuupäev2LiitBoks.Visible = false;
                Kuupäev2Pealdis.Visible = false;
                Kuu2LiitBoks.Visible = false;
                Kuu2Pealdis.Visible = false;
                Päev2LiitBoks.Visible = false;
                Päev2Pealdis.Visible = false;
                Aasta2Boks.Visible = false;
                Aasta2Pealdis.Visible = false;
                Kuupäev1Pealdis.Text = "the beginning:";
            }
            // perioodi lõpp
            else if (TüüpLiitBoks.SelectedIndex == 4)
            {
                Kuupäev2LiitBoks.Visible = false;
                Kuupäev2Pealdis.Visible = false;
                Kuu2LiitBoks.Visible = false;
                Kuu2Pealdis.Visible = false;
                Päev2LiitBoks.Visible = false;
                Päev2Pealdis.Visible = false;
                Aasta2Boks.Visible = false;
                Aasta2Pealdis.Visible = false;
                Kuupäev1Pealdis.Text = "end:";
            }
        }

        /// <summary>
        /// Acts only when the user changes the type, because the Focused check ignores index
        /// changes made in code. For that reason PuhastaNupud calls JuhtijadMuutus itself.
        /// </summary>
        private void TüüpLiitBoks_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (TüüpLiitBoks.Focused)
                JuhtijadMuutus();
        }

        private void KuuKalender_DateChanged(object sender, DateRangeEventArgs e)
        {
            // The Focused check stops a loop: the month, day and year controls set below are not
            // focused, so their own handlers return without pushing a date back into the calendar.
            if (KuuKalender.Focused)
            {
                DateTime aeg = DateTime.Parse(KuuKalender.SelectionRange.Start.ToString());
                // The month list starts with a blank item at index 0, so the month number is the
                // index, e.g. March (3) selects index 3.
                Kuu1LiitBoks.SelectedIndex = aeg.Month;
                // The day list holds 1..31 at indexes 0..30, so day 14 becomes index 13.
                Päev1LiitBoks.SelectedIndex = aeg.Day - 1;
                Aasta1Boks.Text = aeg.Year.ToString();
            }
        }

        private void Kuu1LiitBoks_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Kuu1LiitBoks.Focused)
            {
                try
                {
                    DateTime aeg = DateTime.Parse(KuuKalender.SelectionRange.Start.ToString());
                    // The selected index is used as the month number; the blank entry at index 0
                    // gives month 0, which throws and is caught, so the calendar is left
                    // unchanged.
                    DateTime uusAeg = new DateTime(aeg.Year, Kuu1LiitBoks.SelectedIndex, aeg.Day);
                    KuuKalender.SetDate(uusAeg);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The day combo is editable, so this runs on typed text as well as list picks.
        /// </summary>
        private void Päev1LiitBoks_TextChanged(object sender, EventArgs e)
        {
            if (Päev1LiitBoks.Focused)
            {
                try
                {
                    int nr = int.Parse(Päev1LiitBoks.Text);
                    DateTime aeg = DateTime.Parse(KuuKalender.SelectionRange.Start.ToString());
                    // A day that doesn't exist in the calendar's current month, e.g. 31 with
                    // April, throws and is ignored, so the calendar keeps its old date.
                    DateTime uusAeg = new DateTime(aeg.Year, aeg.Month, nr);
                    KuuKalender.SetDate(uusAeg);
                }
                catch
                {
                }
            }
        }

        private void Aasta1Boks_TextChanged(object sender, EventArgs e)
        {
            if (Aasta1Boks.Focused)
            {
                try
                {
                    // Runs on every keystroke, so partial or non-numeric years are parsed too; any
                    // that don't parse or make an invalid date throw and are swallowed.
                    int nr = int.Parse(Aasta1Boks.Text);
                    DateTime aeg = DateTime.Parse(KuuKalender.SelectionRange.Start.ToString());
                    DateTime uusAeg = new DateTime(nr, aeg.Month, aeg.Day);
                    KuuKalender.SetDate(uusAeg);
                }
                catch
                {
                }
            }
        }
        private void PuhastaNupp_Click(object sender, EventArgs e)
        {
            PuhastaNupud();
        }

        /// <summary>
        /// Clears the day lists before refilling them with 1..31, so pressing the clean-up button
        /// again doesn't duplicate entries. It then resets the type, qualifiers, months, days and
        /// years.
        /// </summary>
        private void PuhastaNupud()
        {
            // paneme ülesse päeva numbrid
            Päev1LiitBoks.Items.Clear();
            Päev2LiitBoks.Items.Clear();
            for (int i = 1; i <= 31; i++)
            {
                Päev1LiitBoks.Items.Add(i);
                Päev2LiitBoks.Items.Add(i);
            }

            // kõigile pannakse nullinfo
            // ComboBox.SelectedIndexPropert gets or sets the index 
            // of the currently selected item in the ComboBox. 
            // The index value is zero-based, which means the first 
            // item in the list has an index value of zero. 
            // The return value is -1 if no item is selected.
            TüüpLiitBoks.SelectedIndex = 0;

            // ComboBox.Text
            // Gets or sets the text displayed by `this control`.
            Kuupäev1LiitBoks.SelectedIndex = 0;
            Kuupäev2LiitBoks.SelectedIndex = 0;
            Kuu1LiitBoks.SelectedIndex = 0;
            Päev1LiitBoks.Text = "";
            Aasta1Boks.Text = "";
            Kuu2LiitBoks.SelectedIndex = 0; 
            Päev2LiitBoks.Text = "";
            Aasta2Boks.Text = "";

            // teeme juhtnuppudega vajalikud muudatused
            JuhtijadMuutus();
        }
        /// <summary>
        /// Each date part is built by TooKuupäev1 and TooKuupäev2, which show "No year." and return
        /// an empty string if their year is blank. Types 3 and 4 use only the first date, under the
        /// prefix "from" or "until".
        /// </summary>
        private void OKNupp_Click(object sender, EventArgs e)
        {
            // liidetakse väljastring
            // Type:
            // 0 - üksik kuupäev
            // 1 - vahemik A ja B vahel
            // 2 - A kuni B
            // 3 - A
            // 4 - B
            // sellest lähtudes tehakse sõnestika tekstid
            if (TüüpLiitBoks.SelectedIndex == 0)
                m_strUusKuupäev = TooKuupäev1();
            else if (TüüpLiitBoks.SelectedIndex == 1)
                m_strUusKuupäev = "range "
                    + TooKuupäev1() + " and " + TooKuupäev2();
            else if (TüüpLiitBoks.SelectedIndex == 2)
                m_strUusKuupäev = "from "
                    + TooKuupäev1() + " until " + TooKuupäev2();
            else if (TüüpLiitBoks.SelectedIndex == 3)
                m_strUusKuupäev = "from "
                    + TooKuupäev1();
            else if (TüüpLiitBoks.SelectedIndex == 4)
                m_strUusKuupäev = "until "
                    + TooKuupäev1();

            // aasta puudumisel jääb dialoog avatuks
            if (Aasta1Boks.Text == "" || (Aasta2Boks.Visible && Aasta2Boks.Text == ""))
                return;

            // Reached only when the year of the first date, and the second if shown, is filled in;
            // setting DialogResult closes the modal dialog with OK, since the OK button has no
            // DialogResult of its own.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// Formats the first date as day, month, year, with an optional qualifier prefix. For
        /// example, day "5", month "March", year "1900" and qualifier "about" build "5." → "5.
        /// March" → "5. March 1900" → "about 5. March 1900". Qualifier index 0 adds no prefix.
        /// </summary>
        private string TooKuupäev1()
        {
            string strKuupäev1 = "";

            // 0 - (Täpselt) 
            // 1 - enne
            // 2 - peale
            // 3 - umbes
            // 4 - hinnanguliselt
            // 5 - kalkuleeritud

            // kas aasta 1 on täidetud (Year:)
            if (Aasta1Boks.Text == "")
            {
                // Warns and moves focus to the empty year, returning an empty part; OKNupp_Click's
                // own year check then keeps the dialog open.
                MessageBox.Show("No year.");
                Aasta1Boks.Focus();
                return "";
            }

            // päev 1
            if (Päev1LiitBoks.Text != "")
                strKuupäev1 = strKuupäev1 + Päev1LiitBoks.Text + ".";
            // kuu 1
            if (Kuu1LiitBoks.Text != "")
            {
                // The space goes in only when a day came first, so a lone month starts the text
                // with no leading space.
                if (strKuupäev1 != "")
                    strKuupäev1 = strKuupäev1 + " ";
                strKuupäev1 = strKuupäev1 + Kuu1LiitBoks.Text;
            }
            // aasta ühe jaoks on aktsepteeritud tühik
            if (strKuupäev1 != "")
                strKuupäev1 = strKuupäev1 + " ";
            // aasta 1
            strKuupäev1 = strKuupäev1 + Aasta1Boks.Text;

            // eelajalised muudatused kuupäev 1 korral
            if (Kuupäev1LiitBoks.SelectedIndex == 1)
                strKuupäev1 = "earlier than " + strKuupäev1;
            else if (Kuupäev1LiitBoks.SelectedIndex == 2)
                strKuupäev1 = "later than " + strKuupäev1;
            else if (Kuupäev1LiitBoks.SelectedIndex == 3)
                strKuupäev1 = "about " + strKuupäev1;
            else if (Kuupäev1LiitBoks.SelectedIndex == 4)
                strKuupäev1 = "estimated: " + strKuupäev1;
            else if (Kuupäev1LiitBoks.SelectedIndex == 5)
                strKuupäev1 = "calculated: " + strKuupäev1;

            return strKuupäev1;
        }

        /// <summary>
        /// Same formatting as TooKuupäev1, applied to the second set of fields; it is called only
        /// for the two-date types 1 and 2.
        /// </summary>
        private string TooKuupäev2()
        {
            string strKuupäev2 = "";

            // 0 - (Täpselt) 
            // 1 - enne
            // 2 - peale
            // 3 - umbes
            // 4 - hinnanguliselt
            // 5 - kalkuleeritud

            // kas aasta 2 on täidetud (Year:)
            if (Aasta2Boks.Text == "")
            {
                MessageBox.Show("No year.");
                Aasta2Boks.Focus();
                return "";
            }

            // liidame kuupäev 2
            // päev 2
            if (Päev2LiitBoks.Text != "")
                strKuupäev2 = strKuupäev2 + Päev2LiitBoks.Text + ".";
            // kuu 2
            if (Kuu2LiitBoks.Text != "")
            {
                if (strKuupäev2 != "")
                    strKuupäev2 = strKuupäev2 + " ";
                strKuupäev2 = strKuupäev2 + Kuu2LiitBoks.Text;
            }
            // aasta ühe jaoks on aktsepteeritud tühik
            if (strKuupäev2 != "")
                strKuupäev2 = strKuupäev2 + " ";
            // aasta 2
            strKuupäev2 = strKuupäev2 + Aasta2Boks.Text;

            // eelajalised muudatused kuupäev 2 korral
            if (Kuupäev2LiitBoks.SelectedIndex == 1)
                strKuupäev2 = "earlier than " + strKuupäev2;
            else if (Kuupäev2LiitBoks.SelectedIndex == 2)
                strKuupäev2 = "later than " + strKuupäev2;
            else if (Kuupäev2LiitBoks.SelectedIndex == 3)
                strKuupäev2 = "about " + strKuupäev2;
            else if (Kuupäev2LiitBoks.SelectedIndex == 4)
                strKuupäev2 = "estimated: " + strKuupäev2;
            else if (Kuupäev2LiitBoks.SelectedIndex == 5)
                strKuupäev2 = "calculated: " + strKuupäev2;

            return strKuupäev2;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls. Type, qualifier and month combos are drop-down lists, while the
        /// day combos stay editable so a day can be typed. Cancel carries DialogResult.Cancel and
        /// is the form's CancelButton; OK is the AcceptButton but closes only through its click
        /// handler. Only the type, first month, first day, first year and the calendar have change
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.TüüpPealdis = new System.Windows.Forms.Label();
            this.TüüpLiitBoks = new System.Windows.Forms.ComboBox();
            this.PuhastaNupp = new System.Windows.Forms.Button();
            this.Kuupäev1Pealdis = new System.Windows.Forms.Label();
            this.Kuupäev1LiitBoks = new System.Windows.Forms.ComboBox();
            this.Kuupäev2Pealdis = new System.Windows.Forms.Label();
            this.Kuupäev2LiitBoks = new System.Windows.Forms.ComboBox();
            this.Kuu1Pealdis = new System.Windows.Forms.Label();
            this.Kuu1LiitBoks = new System.Windows.Forms.ComboBox();
            this.Päev1Pealdis = new System.Windows.Forms.Label();
            this.Päev1LiitBoks = new System.Windows.Forms.ComboBox();
            this.Aasta1Pealdis = new System.Windows.Forms.Label();
            this.Aasta1Boks = new System.Windows.Forms.TextBox();
            this.Kuu2LiitBoks = new System.Windows.Forms.ComboBox();
            this.Kuu2Pealdis = new System.Windows.Forms.Label();
            this.Päev2LiitBoks = new System.Windows.Forms.ComboBox();
            this.Päev2Pealdis = new System.Windows.Forms.Label();
            this.Aasta2Boks = new System.Windows.Forms.TextBox();
            this.Aasta2Pealdis = new System.Windows.Forms.Label();
            this.KuuKalender = new System.Windows.Forms.MonthCalendar();
            this.OKNupp = new System.Windows.Forms.Button();
            this.LoobuNupp = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TüüpPealdis
            // 
            this.TüüpPealdis.AutoSize = true;
            this.TüüpPealdis.Location = new System.Drawing.Point(12, 20);
            this.TüüpPealdis.Name = "TüüpPealdis";
            this.TüüpPealdis.Size = new System.Drawing.Size(38, 17);
            this.TüüpPealdis.TabIndex = 0;
            this.TüüpPealdis.Text = "Type:";
            // 
            // TüüpLiitBoks
            // 
            this.TüüpLiitBoks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TüüpLiitBoks.FormattingEnabled = true;
            this.TüüpLiitBoks.Items.AddRange(new object[] {
            "single date",
            "date range",
            "period (from start to finish)",
            "period (start)",
            "period (end)"});
            this.TüüpLiitBoks.Location = new System.Drawing.Point(60, 17);
            this.TüüpLiitBoks.Name = "TüüpLiitBoks";
            this.TüüpLiitBoks.Size = new System.Drawing.Size(220, 25);
            this.TüüpLiitBoks.TabIndex = 1;
            this.TüüpLiitBoks.SelectedIndexChanged += new System.EventHandler(this.TüüpLiitBoks_SelectedIndexChanged);
            // 
            // PuhastaNupp
            // 
            this.PuhastaNupp.Location = new System.Drawing.Point(383, 20);
            this.PuhastaNupp.Name = "PuhastaNupp";
            this.PuhastaNupp.Size = new System.Drawing.Size(75, 26);
            this.PuhastaNupp.TabIndex = 2;
            this.PuhastaNupp.Text = "Clean up";
            this.PuhastaNupp.UseVisualStyleBackColor = true;
            this.PuhastaNupp.Click += new System.EventHandler(this.PuhastaNupp_Click);
            // 
            // Kuupäev1Pealdis
            // 
            this.Kuupäev1Pealdis.AutoSize = true;
            this.Kuupäev1Pealdis.Location = new System.Drawing.Point(12, 91);
            this.Kuupäev1Pealdis.Name = "Kuupäev1Pealdis";
            this.Kuupäev1Pealdis.Size = new System.Drawing.Size(38, 17);
            this.Kuupäev1Pealdis.TabIndex = 3;
            this.Kuupäev1Pealdis.Text = "Date:";
            // 
            // Kuupäev1LiitBoks
            // 
            this.Kuupäev1LiitBoks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Kuupäev1LiitBoks.FormattingEnabled = true;
            this.Kuupäev1LiitBoks.Items.AddRange(new object[] {
            "exactly",
            "earlier than",
            "later than",
            "about",
            "estimated",
            "calculated"});
            this.Kuupäev1LiitBoks.Location = new System.Drawing.Point(117, 88);
            this.Kuupäev1LiitBoks.Name = "Kuupäev1LiitBoks";
            this.Kuupäev1LiitBoks.Size = new System.Drawing.Size(110, 25);
            this.Kuupäev1LiitBoks.TabIndex = 4;
            // 
            // Kuupäev2Pealdis
            // 
            this.Kuupäev2Pealdis.AutoSize = true;
            this.Kuupäev2Pealdis.Location = new System.Drawing.Point(243, 91);
            this.Kuupäev2Pealdis.Name = "Kuupäev2Pealdis";
            this.Kuupäev2Pealdis.Size = new System.Drawing.Size(38, 17);
            this.Kuupäev2Pealdis.TabIndex = 5;
            this.Kuupäev2Pealdis.Text = "Date:";
            // 
            // Kuupäev2LiitBoks
            // 
            this.Kuupäev2LiitBoks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Kuupäev2LiitBoks.FormattingEnabled = true;
            this.Kuupäev2LiitBoks.Items.AddRange(new object[] {
            "exactly",
            "earlier than",
            "later than",
            "about",
            "estimated",
            "calculated"});
            this.Kuupäev2LiitBoks.Location = new System.Drawing.Point(348, 88);
            this.Kuupäev2LiitBoks.Name = "Kuupäev2LiitBoks";
            this.Kuupäev2LiitBoks.Size = new System.Drawing.Size(110, 25);
            this.Kuupäev2LiitBoks.TabIndex = 6;
            // 
            // Kuu1Pealdis
            // 
            this.Kuu1Pealdis.AutoSize = true;
            this.Kuu1Pealdis.Location = new System.Drawing.Point(12, 127);
            this.Kuu1Pealdis.Name = "Kuu1Pealdis";
            this.Kuu1Pealdis.Size = new System.Drawing.Size(45, 17);
            this.Kuu1Pealdis.TabIndex = 7;
            this.Kuu1Pealdis.Text = "month";
            // 
            // Kuu1LiitBoks
            // 
            this.Kuu1LiitBoks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Kuu1LiitBoks.FormattingEnabled = true;
            this.Kuu1LiitBoks.Items.AddRange(new object[] {
            "",
            "January",
            "February",
            "March",
            "April",
            "Mai",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.Kuu1LiitBoks.Location = new System.Drawing.Point(15, 146);
            this.Kuu1LiitBoks.Name = "Kuu1LiitBoks";
            this.Kuu1LiitBoks.Size = new System.Drawing.Size(90, 25);
            this.Kuu1LiitBoks.TabIndex = 8;
            this.Kuu1LiitBoks.SelectedIndexChanged += new System.EventHandler(this.Kuu1LiitBoks_SelectedIndexChanged);
            // 
            // Päev1Pealdis
            // 
            this.Päev1Pealdis.AutoSize = true;
            this.Päev1Pealdis.Location = new System.Drawing.Point(108, 127);
            this.Päev1Pealdis.Name = "Päev1Pealdis";
            this.Päev1Pealdis.Size = new System.Drawing.Size(29, 17);
            this.Päev1Pealdis.TabIndex = 9;
            this.Päev1Pealdis.Text = "day";
            // 
            // Päev1LiitBoks
            // 
            this.Päev1LiitBoks.FormattingEnabled = true;
            this.Päev1LiitBoks.Location = new System.Drawing.Point(111, 146);
            this.Päev1LiitBoks.Name = "Päev1LiitBoks";
            this.Päev1LiitBoks.Size = new System.Drawing.Size(60, 25);
            this.Päev1LiitBoks.TabIndex = 10;
            this.Päev1LiitBoks.TextChanged += new System.EventHandler(this.Päev1LiitBoks_TextChanged);
            // 
            // Aasta1Pealdis
            // 
            this.Aasta1Pealdis.AutoSize = true;
            this.Aasta1Pealdis.Location = new System.Drawing.Point(174, 127);
            this.Aasta1Pealdis.Name = "Aasta1Pealdis";
            this.Aasta1Pealdis.Size = new System.Drawing.Size(33, 17);
            this.Aasta1Pealdis.TabIndex = 11;
            this.Aasta1Pealdis.Text = "year";
            // 
            // Aasta1Boks
            // 
            this.Aasta1Boks.Location = new System.Drawing.Point(177, 146);
            this.Aasta1Boks.Name = "Aasta1Boks";
            this.Aasta1Boks.Size = new System.Drawing.Size(50, 25);
            this.Aasta1Boks.TabIndex = 12;
            this.Aasta1Boks.TextChanged += new System.EventHandler(this.Aasta1Boks_TextChanged);
            // 
            // Kuu2LiitBoks
            // 
            this.Kuu2LiitBoks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Kuu2LiitBoks.FormattingEnabled = true;
            this.Kuu2LiitBoks.Items.AddRange(new object[] {
            "",
            "January",
            "February",
            "March",
            "April",
            "Mai",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.Kuu2LiitBoks.Location = new System.Drawing.Point(246, 144);
            this.Kuu2LiitBoks.Name = "Kuu2LiitBoks";
            this.Kuu2LiitBoks.Size = new System.Drawing.Size(90, 25);
            this.Kuu2LiitBoks.TabIndex = 14;
            // 
            // Kuu2Pealdis
            // 
            this.Kuu2Pealdis.AutoSize = true;
            this.Kuu2Pealdis.Location = new System.Drawing.Point(243, 125);
            this.Kuu2Pealdis.Name = "Kuu2Pealdis";
            this.Kuu2Pealdis.Size = new System.Drawing.Size(45, 17);
            this.Kuu2Pealdis.TabIndex = 13;
            this.Kuu2Pealdis.Text = "month";
            // 
            // Päev2LiitBoks
            // 
            this.Päev2LiitBoks.FormattingEnabled = true;
            this.Päev2LiitBoks.Location = new System.Drawing.Point(342, 144);
            this.Päev2LiitBoks.Name = "Päev2LiitBoks";
            this.Päev2LiitBoks.Size = new System.Drawing.Size(60, 25);
            this.Päev2LiitBoks.TabIndex = 16;
            // 
            // Päev2Pealdis
            // 
            this.Päev2Pealdis.AutoSize = true;
            this.Päev2Pealdis.Location = new System.Drawing.Point(339, 125);
            this.Päev2Pealdis.Name = "Päev2Pealdis";
            this.Päev2Pealdis.Size = new System.Drawing.Size(29, 17);
            this.Päev2Pealdis.TabIndex = 15;
            this.Päev2Pealdis.Text = "day";
            // 
            // Aasta2Boks
            // 
            this.Aasta2Boks.Location = new System.Drawing.Point(408, 144);
            this.Aasta2Boks.Name = "Aasta2Boks";
            this.Aasta2Boks.Size = new System.Drawing.Size(50, 25);
            this.Aasta2Boks.TabIndex = 18;
            // 
            // Aasta2Pealdis
            // 
            this.Aasta2Pealdis.AutoSize = true;
            this.Aasta2Pealdis.Location = new System.Drawing.Point(405, 125);
            this.Aasta2Pealdis.Name = "Aasta2Pealdis";
            this.Aasta2Pealdis.Size = new System.Drawing.Size(33, 17);
            this.Aasta2Pealdis.TabIndex = 17;
            this.Aasta2Pealdis.Text = "year";
            // 
            // KuuKalender
            // 
            this.KuuKalender.Location = new System.Drawing.Point(509, 17);
            this.KuuKalender.MaxSelectionCount = 1;
            this.KuuKalender.Name = "KuuKalender";
            this.KuuKalender.TabIndex = 19;
            this.KuuKalender.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.KuuKalender_DateChanged);
            // 
            // OKNupp
            // 
            this.OKNupp.Location = new System.Drawing.Point(510, 243);
            this.OKNupp.Name = "OKNupp";
            this.OKNupp.Size = new System.Drawing.Size(75, 26);
            this.OKNupp.TabIndex = 20;
            this.OKNupp.Text = "OK";
            this.OKNupp.UseVisualStyleBackColor = true;
            this.OKNupp.Click += new System.EventHandler(this.OKNupp_Click);
            // 
            // LoobuNupp
            // 
            this.LoobuNupp.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.LoobuNupp.Location = new System.Drawing.Point(591, 243);
            this.LoobuNupp.Name = "LoobuNupp";
            this.LoobuNupp.Size = new System.Drawing.Size(75, 26);
            this.LoobuNupp.TabIndex = 21;
            this.LoobuNupp.Text = "Cancel";
            this.LoobuNupp.UseVisualStyleBackColor = true;
            // 
            // KuupäevDlg
            // 
            this.AcceptButton = this.OKNupp;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.LoobuNupp;
            this.ClientSize = new System.Drawing.Size(684, 281);
            this.Controls.Add(this.LoobuNupp);
            this.Controls.Add(this.OKNupp);
            this.Controls.Add(this.KuuKalender);
            this.Controls.Add(this.Aasta2Boks);
            this.Controls.Add(this.Aasta2Pealdis);
            this.Controls.Add(this.Päev2LiitBoks);
            this.Controls.Add(this.Päev2Pealdis);
            this.Controls.Add(this.Kuu2LiitBoks);
            this.Controls.Add(this.Kuu2Pealdis);
            this.Controls.Add(this.Aasta1Boks);
            this.Controls.Add(this.Aasta1Pealdis);
            this.Controls.Add(this.Päev1LiitBoks);
            this.Controls.Add(this.Päev1Pealdis);
            this.Controls.Add(this.Kuu1LiitBoks);
            this.Controls.Add(this.Kuu1Pealdis);
            this.Controls.Add(this.Kuupäev2LiitBoks);
            this.Controls.Add(this.Kuupäev2Pealdis);
            this.Controls.Add(this.Kuupäev1LiitBoks);
            this.Controls.Add(this.Kuupäev1Pealdis);
            this.Controls.Add(this.PuhastaNupp);
            this.Controls.Add(this.TüüpLiitBoks);
            this.Controls.Add(this.TüüpPealdis);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KuupäevDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Change the date";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
