/*
 * Shows the people of the family tree in a filterable list on a tabbed control and passes the
 * chosen person to whichever container hosts the panel. A combo box chooses between two sources.
 * One is everyone, narrowed by case-insensitive first-name and last-name substrings typed into the
 * filter boxes. The other is the last result set returned by the search dialog. VärskendaVaade
 * rebuilds the rows from the selected source, and each row keeps a FILTERISIK in its Tag; the
 * double-click and context-menu handlers turn its ID back into a full ISIK through the main window
 * before acting. Inside MuudaFotoDlg the actions link the person to a photo; inside TegevusPaneel
 * they show the person, open photo management, or set diagram or report options on the main window
 * and switch to that view.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Sugupuu.dialoog;
using Sugupuu.objektid;
using Sugupuu.Properties;

namespace Sugupuu.paneel
{
    /// <summary>
    /// The control draws nothing itself: it docks a TabControl that fills it and keeps the list,
    /// filter and selector widgets on the tab's single page.
    /// </summary>
    public class InimesedPaneel : Control
    {
        /// <summary>
        /// Main window; supplies all people, person lookup by ID and relation values, and holds the
        /// diagram and report settings that the menu handlers write before switching views.
        /// </summary>
        private RaamAken m_cRaam;
        private TabControl m_cInimesedSakk;
        private GroupBox m_cFilterGrupp;
        private ComboBox m_cInimesedLiitBoks;
        private Button m_cOtsiNupp;
        private TableLayoutPanel m_cInimesedTabel;
        private ListView m_cInimesedLoend;
        private TableLayoutPanel m_cFilterPaneel;
        private Label m_cLabel1;
        private TextBox m_cEesnimiBoks;
        private Label m_cLabel2;
        private TextBox m_cPerekonnanimiBoks;
        /// <summary>
        /// Rows currently shown; after a refresh it is either a new list from Filtreeri or the very
        /// same list object as m_arrOTSINGRESUlT.
        /// </summary>
        private List<FILTERISIK> m_arrISIKUD;
        /// <summary>
        /// Last results from the search dialog, kept until the next successful search, so selecting
        /// the search entry again redisplays them without searching.
        /// </summary>
        private List<FILTERISIK> m_arrOTSINGRESUlT;
        private ImageList m_KujutisedLoend;
        /// <summary>
        /// Host passed to the constructor; its exact runtime type, MuudaFotoDlg or TegevusPaneel,
        /// decides what a double-click does and which context menu appears.
        /// </summary>
        private Control m_cÜmbrisJuhtija;

        public InimesedPaneel(RaamAken raam, Control cÜmbrisJuhtija)
        {
            m_cRaam = raam;
            m_cÜmbrisJuhtija = cÜmbrisJuhtija;

            m_arrISIKUD = new List<FILTERISIK>();
            m_arrOTSINGRESUlT = new List<FILTERISIK>();

            // One font object is shared by the tab and every child control.
            Font cFont = new Font("Segoe UI", 10);

            // Images are added in the order VärskendaVaade relies on: index 0 for SUGU.MEES, 1 for
            // SUGU.NAINE, 2 for SUGU.TEADMATA; reordering the Add calls changes the icon shown for
            // each sex.
            m_KujutisedLoend = new ImageList();
            m_KujutisedLoend.ImageSize = new System.Drawing.Size(20, 20);
            m_KujutisedLoend.Images.Add((System.Drawing.Image)(Resources.isikmees));
            m_KujutisedLoend.Images.Add((System.Drawing.Image)(Resources.isiknaine));
            m_KujutisedLoend.Images.Add((System.Drawing.Image)(Resources.isikteadmata));

            m_cInimesedSakk = new TabControl();
            m_cInimesedSakk.Text = "People";
            m_cInimesedSakk.Font = cFont;
            m_cInimesedSakk.TabPages.Add("People");
            m_cInimesedSakk.TabPages[0].Padding = new Padding(4, 4, 4, 4);
            m_cInimesedSakk.Dock = DockStyle.Fill;
            base.Controls.Add(m_cInimesedSakk);

            m_cInimesedLiitBoks = new ComboBox();
            m_cInimesedLiitBoks.Font = cFont;
            // DropDownList blocks typing, so the selector only ever holds the fixed entries added
            // here and in OtsiInimesi.
            m_cInimesedLiitBoks.DropDownStyle = ComboBoxStyle.DropDownList;
            m_cInimesedLiitBoks.Dock = DockStyle.Top;
            // A click focuses the box itself: Mono focuses a clicked control only while its window
            // holds focus, which no window does after a dialog closes, and the handler needs Focused.
            m_cInimesedLiitBoks.MouseDown += (s, e) => m_cInimesedLiitBoks.Focus();

            m_cOtsiNupp = new Button();
            m_cOtsiNupp.Font = cFont;
            m_cOtsiNupp.Text = "Search";
            m_cOtsiNupp.AutoSize = true;

            m_cInimesedLoend = new ListView();
            m_cInimesedLoend.Font = cFont;
            m_cInimesedLoend.View = View.Details;
            m_cInimesedLoend.MultiSelect = false;
            m_cInimesedLoend.FullRowSelect = true;
            // With HideSelection off the selected row stays highlighted while focus is in a filter
            // box or a menu, so the row chosen by VärskendaVaade or KuvaIsikLoendis remains
            // visible.
            m_cInimesedLoend.HideSelection = false;
            m_cInimesedLoend.Dock = DockStyle.Fill;
            m_cInimesedLoend.GridLines = true;
            // The list is added first and the two Top-docked containers after it; WinForms lays
            // out docked children from the end of the collection, so the filter group ends up at
            // the top, the selector row under it, and the list fills what remains.
            m_cInimesedSakk.TabPages[0].Controls.Add(m_cInimesedLoend);

            m_cInimesedTabel = new TableLayoutPanel();
            m_cInimesedTabel.AutoSize = true;
            m_cInimesedTabel.Dock = DockStyle.Top;
            // The helpers both add the column style and return the new column's index: the
            // selector lands in column 0, stretched to the remaining width, and the button in
            // column 1, sized to fit.
            m_cInimesedTabel.Controls.Add(m_cInimesedLiitBoks, LisaTabelVeerg1(), 0);
            m_cInimesedTabel.Controls.Add(m_cOtsiNupp, LisaTabelVeerg2(), 0);
            m_cInimesedSakk.TabPages[0].Controls.Add(m_cInimesedTabel);

            m_cFilterGrupp = new GroupBox();
            m_cFilterGrupp.AutoSize = true;
            m_cFilterGrupp.Text = "Filter";
            m_cFilterGrupp.Font = cFont;
            m_cFilterGrupp.Dock = DockStyle.Top;
            m_cInimesedSakk.TabPages[0].Controls.Add(m_cFilterGrupp);

            m_cLabel1 = new System.Windows.Forms.Label();
            m_cLabel1.Font = cFont;
            m_cLabel1.Text = "First name:";
            m_cLabel1.AutoSize = true;
            m_cLabel1.Anchor = AnchorStyles.Left;

            m_cLabel2 = new Label();
            m_cLabel2.Font = cFont;
            m_cLabel2.Text = "Last name:";
            m_cLabel2.AutoSize = true;
            m_cLabel2.Anchor = AnchorStyles.Left;

            m_cEesnimiBoks = new TextBox();
            m_cEesnimiBoks.Font = cFont;
            m_cEesnimiBoks.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            // The tiny width only seeds the box; with both left and right anchors the table cell
            // stretches it to the cell's width.
            m_cEesnimiBoks.Size = new System.Drawing.Size(4, 0);

            m_cPerekonnanimiBoks = new TextBox();
            m_cPerekonnanimiBoks.Font = cFont;
            m_cPerekonnanimiBoks.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            m_cPerekonnanimiBoks.Size = new System.Drawing.Size(4, 0);

            // Two-by-two grid: labels in column 0, text boxes in column 1, first name on row 0 and
            // last name on row 1.
            m_cFilterPaneel = new TableLayoutPanel();
            m_cFilterPaneel.AutoSize = true;
            m_cFilterPaneel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            m_cFilterPaneel.Dock = DockStyle.Fill;
            m_cFilterPaneel.Controls.Add(m_cLabel1, 0, 0);
            m_cFilterPaneel.Controls.Add(m_cEesnimiBoks, 1, 0);
            m_cFilterPaneel.Controls.Add(m_cLabel2, 0, 1);
            m_cFilterPaneel.Controls.Add(m_cPerekonnanimiBoks, 1, 1);
            m_cFilterGrupp.Controls.Add(m_cFilterPaneel);

            // Eight columns, in the same order as the eight strings VärskendaVaade puts in each
            // row; column 0 stays blank for the sex icon and is 24 pixels wide to fit the 20-pixel
            // images.
            m_cInimesedLoend.Columns.Add("");
            m_cInimesedLoend.Columns.Add("ID");
            m_cInimesedLoend.Columns.Add("Fist name");
            m_cInimesedLoend.Columns.Add("Last name:");
            m_cInimesedLoend.Columns.Add("Date of birth");
            m_cInimesedLoend.Columns.Add("Date of death");
            m_cInimesedLoend.Columns.Add("Relationship");
            m_cInimesedLoend.Columns.Add("Last modified");
            m_cInimesedLoend.Columns[0].Width = 24;
            m_cInimesedLoend.Columns[1].Width = 40;
            m_cInimesedLoend.Columns[2].Width = 120;
            m_cInimesedLoend.Columns[3].Width = 120;
            m_cInimesedLoend.Columns[4].Width = 100;
            m_cInimesedLoend.Columns[5].Width = 100;
            m_cInimesedLoend.Columns[6].Width = 30;
            m_cInimesedLoend.Columns[7].Width = 140;
            // In Details view the small image list supplies the icon drawn in the first column, so
            // each row's ImageIndex picks from m_KujutisedLoend.
            m_cInimesedLoend.SmallImageList = m_KujutisedLoend;

            // The selector is filled and VärskendaVaade called before any handler is attached, so
            // setting SelectedIndex here runs none of this class's handlers; with both filter
            // boxes still empty, this first refresh lists every person.
            m_cInimesedLiitBoks.Items.Clear();
            m_cInimesedLiitBoks.Items.Add("All people");
            m_cInimesedLiitBoks.SelectedIndex = 0;
            VärskendaVaade();

            // The text and selector handlers refresh only while their control has focus; code that
            // changes these controls calls VärskendaVaade itself.
            m_cEesnimiBoks.TextChanged += new EventHandler(M_cEesnimiBoks_TextChanged);
            m_cPerekonnanimiBoks.TextChanged += new EventHandler(M_cPerekonnanimiBoks_TextChanged);
            m_cOtsiNupp.Click += new EventHandler(M_cOtsiNupp_Click);
            m_cInimesedLiitBoks.SelectedIndexChanged += new EventHandler(M_cInimesedLiitBoks_SelectedIndexChanged);
            // Both the right-click menu and the left double-click find their row by hit-testing
            // the pointer, not from the list's current selection.
            m_cInimesedLoend.MouseUp += new MouseEventHandler(M_cInimesedLoend_MouseUp);
            m_cInimesedLoend.MouseDoubleClick += new MouseEventHandler(M_cInimesedLoend_MouseDoubleClick);
        }

        /// <summary>
        /// Topeltklikiga kuvatakse või seotakse loendis valitud isik
        /// </summary>
        /// <param name="sender"></param> Inimeste loend
        /// <param name="e"></param> hiire nupu vajutamise sündmuse andmed
        private void M_cInimesedLoend_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only the left button acts; HitTest maps the pointer to a row, and a double-click on
            // empty space below the rows yields no Item and is ignored.
            if (e.Button == MouseButtons.Left)
            {
                ListViewHitTestInfo cInimesedLoendKliki = m_cInimesedLoend.HitTest(e.Location);
                if (cInimesedLoendKliki != null && cInimesedLoendKliki.Item != null)
                {
                    // The Tag holds the FILTERISIK stored by VärskendaVaade; only its ID is used,
                    // wrapped in a new IDE, to fetch the full ISIK from the main window.
                    FILTERISIK cFilterIsik = (FILTERISIK)cInimesedLoendKliki.Item.Tag;

                    IDE cIDE = new IDE();
                    cIDE.SätiVaartus(cFilterIsik.m_nID);
                    ISIK cIsik = m_cRaam.TooIsik(cIDE);

                    // GetType is compared for exact equality, so a subclass of MuudaFotoDlg does
                    // not match; every host other than MuudaFotoDlg takes the else branch and is
                    // cast to TegevusPaneel.
                    if (m_cÜmbrisJuhtija.GetType() == typeof(MuudaFotoDlg))
                    {
                        (m_cÜmbrisJuhtija as MuudaFotoDlg).SeoIsik(cIsik);
                    }
                    else
                    {
                        (m_cÜmbrisJuhtija as TegevusPaneel).KuvaIsik(cIsik);
                    }
                }
            }
        }

        /// <summary>
        /// Paremklikil hüpikmenüü inimeste loendis
        /// </summary>
        /// <param name="sender"></param> Inimeste loend
        /// <param name="e"></param> hiire nupu vajutamise sündmuse andmed
        private void M_cInimesedLoend_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right-button release over a row opens a menu, and a fresh ContextMenuStrip is
            // built on each release; a host that is neither of the two checked types gets no menu.
            if (e.Button == MouseButtons.Right)
            {
                ListViewHitTestInfo cInimesedLoendKliki = m_cInimesedLoend.HitTest(e.Location);
                if (cInimesedLoendKliki != null && cInimesedLoendKliki.Item != null)
                {
                    FILTERISIK cFilterIsik = (FILTERISIK)cInimesedLoendKliki.Item.Tag;
                    if (m_cÜmbrisJuhtija.GetType() == typeof(MuudaFotoDlg))
                    {
                        ContextMenuStrip cMenüü = new ContextMenuStrip();
                        cMenüü.Font = new Font("Segoe UI", 10);

                        ToolStripMenuItem cSeostaFotogaÜksus = new ToolStripMenuItem("Assosiate photo");
                        // Every menu item gets the clicked row's FILTERISIK as Tag, so the click
                        // handlers read the person from the item itself rather than from the
                        // list's selection.
                        cSeostaFotogaÜksus.Tag = cFilterIsik;
                        cSeostaFotogaÜksus.Click += new EventHandler(SeostaFotogaÜksus_Click);
                        cMenüü.Items.Add(cSeostaFotogaÜksus);

                        ToolStripMenuItem cSeostaFaktFotogaÜksus = new ToolStripMenuItem("Assosiate the fact to the photo");
                        cSeostaFaktFotogaÜksus.Tag = cFilterIsik;
                        cSeostaFaktFotogaÜksus.Click += new EventHandler(SeostaFaktFotogaÜksus_Click);
                        cMenüü.Items.Add(cSeostaFaktFotogaÜksus);

                        // e.Location is relative to the list, so the menu opens at the pointer
                        // when shown against m_cInimesedLoend.
                        cMenüü.Show(m_cInimesedLoend, e.Location);
                    }
                    else if (m_cÜmbrisJuhtija.GetType() == typeof(TegevusPaneel))
                    {
                        ContextMenuStrip cMenüü = new ContextMenuStrip();
                        cMenüü.Font = new Font("Segoe UI", 10);

                        ToolStripMenuItem cNäitaSugupuusÜksus = new ToolStripMenuItem("Show family tree");
                        cNäitaSugupuusÜksus.Tag = cFilterIsik;
                        cNäitaSugupuusÜksus.Click += new EventHandler(NäitaSugupuusÜksus_Click);
                        cMenüü.Items.Add(cNäitaSugupuusÜksus);

                        ToolStripMenuItem cKorrastaFotosidÜksus = new ToolStripMenuItem("Organize your photos");
                        cKorrastaFotosidÜksus.Tag = cFilterIsik;
                        cKorrastaFotosidÜksus.Click += new EventHandler(KorrastaFotosidÜksus_Click);
                        cMenüü.Items.Add(cKorrastaFotosidÜksus);

                        cMenüü.Items.Add(new ToolStripSeparator());

                        // Diagram submenu has two levels, scheme kind then orientation; only the
                        // four leaf items carry a Tag and a handler, and the intermediate items
                        // just open their submenus.
                        ToolStripMenuItem cJoonisMenüü = new ToolStripMenuItem("Diagram");
                        ToolStripMenuItem cEsiJoonise = new ToolStripMenuItem("Ancestral scheme");
                        cJoonisMenüü.DropDownItems.Add(cEsiJoonise);
                        ToolStripMenuItem cEsiHoriÜksus = new ToolStripMenuItem("Horizontal");
                        cEsiHoriÜksus.Tag = cFilterIsik;
                        cEsiHoriÜksus.Click += new EventHandler(EsiHoriÜksus_Click);
                        cEsiJoonise.DropDownItems.Add(cEsiHoriÜksus);
                        ToolStripMenuItem cEsiVertÜksus = new ToolStripMenuItem("Vertical");
                        cEsiVertÜksus.Tag = cFilterIsik;
                        cEsiVertÜksus.Click += new EventHandler(EsiVertÜksus_Click);
                        cEsiJoonise.DropDownItems.Add(cEsiVertÜksus);
                        ToolStripMenuItem cJarJoonise = new ToolStripMenuItem("Descendant scheme");
                        cJoonisMenüü.DropDownItems.Add(cJarJoonise);
                        ToolStripMenuItem cJarHoriÜksus = new ToolStripMenuItem("Horizontal");
                        cJarHoriÜksus.Tag = cFilterIsik;
                        cJarHoriÜksus.Click += new EventHandler(JarHoriÜksus_Click);
                        cJarJoonise.DropDownItems.Add(cJarHoriÜksus);
                        ToolStripMenuItem cJarVertÜksus = new ToolStripMenuItem("Vertical");
                        cJarVertÜksus.Tag = cFilterIsik;
                        cJarVertÜksus.Click += new EventHandler(JarVertÜksus_Click);
                        cJarJoonise.DropDownItems.Add(cJarVertÜksus);
                        cMenüü.Items.Add(cJoonisMenüü);

                        // Reports submenu: six leaf items, each wired to a handler that differs
                        // only in the ARUANDETÜÜP value it stores.
                        ToolStripMenuItem cAruandeMenüü = new ToolStripMenuItem("Reports");
                        ToolStripMenuItem cAruPereÜksus = new ToolStripMenuItem("Family page");
                        cAruPereÜksus.Tag = cFilterIsik;
                        cAruPereÜksus.Click += new EventHandler(AruPereÜksus_Click);
                        cAruandeMenüü.DropDownItems.Add(cAruPereÜksus);
                        ToolStripMenuItem cAruSuguÜksus = new ToolStripMenuItem("Relationships");
                        cAruSuguÜksus.Tag = cFilterIsik;
                        cAruSuguÜksus.Click += new EventHandler(AruSuguÜksus_Click);
                        cAruandeMenüü.DropDownItems.Add(cAruSuguÜksus);
                        ToolStripMenuItem cAruEsiÜksus = new ToolStripMenuItem("Ancestors");
                        cAruEsiÜksus.Tag = cFilterIsik;
                        cAruEsiÜksus.Click += new EventHandler(AruEsiÜksus_Click);
                        cAruandeMenüü.DropDownItems.Add(cAruEsiÜksus);
                        ToolStripMenuItem cAruJarÜksus = new ToolStripMenuItem("Descendants");
                        cAruJarÜksus.Tag = cFilterIsik;
                        cAruJarÜksus.Click += new EventHandler(AruJarÜksus_Click);
                        cAruandeMenüü.DropDownItems.Add(cAruJarÜksus);
                        ToolStripMenuItem cAruAegÜksus = new ToolStripMenuItem("Time table of events");
                        cAruAegÜksus.Tag = cFilterIsik;
                        cAruAegÜksus.Click += new EventHandler(AruAegÜksus_Click);
                        cAruandeMenüü.DropDownItems.Add(cAruAegÜksus);
                        ToolStripMenuItem cAruKokÜksus = new ToolStripMenuItem("Summary of descendants");
                        cAruKokÜksus.Tag = cFilterIsik;
                        cAruKokÜksus.Click += new EventHandler(AruKokÜksus_Click);
                        cAruandeMenüü.DropDownItems.Add(cAruKokÜksus);
                        cMenüü.Items.Add(cAruandeMenüü);

                        cMenüü.Show(m_cInimesedLoend, e.Location);
                    }
                }
            }
        }

        /// <summary>
        /// Inimese ja tema järeltulijate valikulise andmete tabel äriloogika meetodist tulemuste saamiseks
        /// </summary>
        /// <param name="sender"></param> Menüüelement, mille Tag sisaldab isikut
        /// <param name="e"></param> Null
        private void AruKokÜksus_Click(object sender, EventArgs e)
        {
            // Report handlers share one sequence: read the person from the menu item's Tag,
            // rebuild an IDE from the stored ID, fetch the ISIK, store the report type on the main
            // window, pass the person to VärskendaPerekond, then show the report view. The type is
            // written before those two calls, so both run with it already set.
            FILTERISIK cFilterIsik = (FILTERISIK)(sender as ToolStripMenuItem).Tag;
            IDE cIDE = new IDE();
            cIDE.SätiVaartus(cFilterIsik.m_nID);
            ISIK cIsik = m_cRaam.TooIsik(cIDE);
            m_cRaam.m_ARUANDETÜÜP = ARUANDETÜÜP.KOKKUVOTEJÄRELTULIJAD;
            m_cRaam.VärskendaPerekond(cIsik);
            m_cRaam.KuvaTegevus(VAATEAKEN.ARUANNE);
        }

        /// <summary>
        /// Aja rida äriloogika meetodist tulemuste saamiseks
        /// </summary>
        /// <param name="sender"></param> Menüüelement, mille Tag sisaldab isikut
        /// <param name="e"></param> Null
        private void AruAegÜksus_Click(object sender, EventArgs e)
        {
            // Same sequence as the summary handler, storing AJALINETABEL.
            FILTERISIK cFilterIsik = (FILTERISIK)(sender as ToolStripMenuItem).Tag;
            IDE cIDE = new IDE();
            cIDE.SätiVaartus(cFilterIsik.m_nID);
            ISIK cIsik = m_cRaam.TooIsik(cIDE);
            m_cRaam.m_ARUANDETÜÜP = ARUANDETÜÜP.AJALINETABEL;
            m_cRaam.VärskendaPerekond(cIsik);
            m_cRaam.KuvaTegevus(VAATEAKEN.ARUANNE);
        }

        /// <summary>
        /// Järeltulijate tabel äriloogika meetodist tulemuste saamiseks
        /// </summary>
        /// <param name="sender"></param> Menüüelement, mille Tag sisaldab isikut
        /// <param name="e"></param> Null
        private void AruJarÜksus_Click(object sender, EventArgs e)
        {
            // Same sequence, storing JÄRELTULIJAD.
            FILTERISIK cFilterIsik = (FILTERISIK)(sender as ToolStripMenuItem).Tag;
            IDE cIDE = new IDE();
            cIDE.SätiVaartus(cFilterIsik.m_nID);
            ISIK cIsik = m_cRaam.TooIsik(cIDE);
            m_cRaam.m_ARUANDETÜÜP = ARUANDETÜÜP.JÄRELTULIJAD;
            m_cRaam.VärskendaPerekond(cIsik);
            m_cRaam.KuvaTegevus(VAATEAKEN.ARUANNE);
        }

        /// <summary>
        /// Esivanemate tabel äriloogika meetodist tulemuste saamiseks
        /// </summary>
        /// <param name="sender"></param> Menüüelement, mille Tag sisaldab isikut
        /// <param name="e"></param> Null
        private void AruEsiÜksus_Click(object sender, EventArgs e)
        {
            // Same sequence, storing ESIVANEMAD.
            FILTERISIK cFilterIsik = (FILTERISIK)(sender as ToolStripMenuItem).Tag;
            IDE cIDE = new IDE();
            cIDE.SätiVaartus(cFilterIsik.m_nID);
            ISIK cIsik = m_cRaam.TooIsik(cIDE);
            m_cRaam.m_ARUANDETÜÜP = ARUANDETÜÜP.ESIVANEMAD;
            m_cRaam.VärskendaPerekond(cIsik);
            m_cRaam.KuvaTegevus(VAATEAKEN.ARUANNE);
        }

        /// <summary>
        /// Sugulussidemete tabel äriloogika meetodist tulemuste saamiseks
        /// </summary>
        /// <param name="sender"></param> Menüüelement, mille Tag sisaldab isikut
        /// <param name="e"></param> Null
        private void AruSuguÜksus_Click(object sender, EventArgs e)
        {
            // Same sequence, storing SUGULUSSIDEMED.
            FILTERISIK cFilterIsik = (FILTERISIK)(sender as ToolStripMenuItem).Tag;
            IDE cIDE = new IDE();
            cIDE.SätiVaartus(cFilterIsik.m_nID);
            ISIK cIsik = m_cRaam.TooIsik(cIDE);
            m_cRaam.m_ARUANDETÜÜP = ARUANDETÜÜP.SUGULUSSIDEMED;
            m_cRaam.VärskendaPerekond(cIsik);
            m_cRaam.KuvaTegevus(VAATEAKEN.ARUANNE);
        }

        /// <summary>
        /// Perekonnalehe tabel äriloogika meetodist tulemuste saamiseks
        /// </summary>
        /// <param name="sender"></param> Menüüelement, mille Tag sisaldab isikut
        /// <param name="e"></param> Null
        private void AruPereÜksus_Click(object sender, EventArgs e)
        {
            // Same sequence, storing PEREKONNALEHT.
            FILTERISIK cFilterIsik = (FILTERISIK)(sender as ToolStripMenuItem).Tag;
            IDE cIDE = new IDE();
            cIDE.SätiVaartus(cFilterIsik.m_nID);
            ISIK cIsik = m_cRaam.TooIsik(cIDE);
            m_cRaam.m_ARUANDETÜÜP = ARUANDETÜÜP.PEREKONNALEHT;
            m_cRaam.VärskendaPerekond(cIsik);
            m_cRaam.KuvaTegevus(VAATEAKEN.ARUANNE);
        }

        /// <summary>
        /// Järeltulijate vertikaalne joonis
        /// </summary>
        /// <param name="sender"></param> Menüüelement, mille Tag sisaldab isikut
        /// <param name="e"></param> Null
        private void JarVertÜksus_Click(object sender, EventArgs e)
        {
            // Diagram handlers first set the people kind and orientation on m_JOONISVALIKUD, then
            // fetch the person because its name is needed for the title: "Descendants " followed
            // by the TooNimi result. VärskendaPerekond and the switch to the diagram view come
            // last.
            FILTERISIK cFilterIsik = (FILTERISIK)(sender as ToolStripMenuItem).Tag;

            m_cRaam.m_JOONISVALIKUD.m_KUVAISIKUD = KUVAISIKUD.JÄRELTULIJAD;
            m_cRaam.m_JOONISVALIKUD.m_Orientatsioon = DIAGRAMMORIENT.VERT;
            IDE cIDE = new IDE();
            cIDE.SätiVaartus(cFilterIsik.m_nID);
            ISIK cIsik = m_cRaam.TooIsik(cIDE);
            string strTiitel = "Descendants " + cIsik.TooNimi();
            m_cRaam.m_JOONISVALIKUD.m_strTiitel = strTiitel;
            m_cRaam.VärskendaPerekond(cIsik);
            m_cRaam.KuvaTegevus(VAATEAKEN.JOONIS);
        }

        /// <summary>
        /// Järeltulijate horisontaalne joonis
        /// </summary>
        /// <param name="sender"></param> Menüüelement, mille Tag sisaldab isikut
        /// <param name="e"></param> Null
        private void JarHoriÜksus_Click(object sender, EventArgs e)
        {
            // Same as the vertical descendants handler, with DIAGRAMMORIENT.HORI.
            FILTERISIK cFilterIsik = (FILTERISIK)(sender as ToolStripMenuItem).Tag;

            m_cRaam.m_JOONISVALIKUD.m_KUVAISIKUD = KUVAISIKUD.JÄRELTULIJAD;
            m_cRaam.m_JOONISVALIKUD.m_Orientatsioon = DIAGRAMMORIENT.HORI;
            IDE cIDE = new IDE();
            cIDE.SätiVaartus(cFilterIsik.m_nID);
            ISIK cIsik = m_cRaam.TooIsik(cIDE);
            string strTiitel = "Descendants " + cIsik.TooNimi();
            m_cRaam.m_JOONISVALIKUD.m_strTiitel = strTiitel;
            m_cRaam.VärskendaPerekond(cIsik);
            m_cRaam.KuvaTegevus(VAATEAKEN.JOONIS);
        }

        /// <summary>
        /// Esivanemate vertikaalne joonis
        /// </summary>
        /// <param name="sender"></param> Menüüelement, mille Tag sisaldab isikut
        /// <param name="e"></param> Null
        private void EsiVertÜksus_Click(object sender, EventArgs e)
        {
            // Ancestor diagrams set KUVAISIKUD.ESIVANEMAD and build the title from "Ancestors "
            // plus the person's name.
            FILTERISIK cFilterIsik = (FILTERISIK)(sender as ToolStripMenuItem).Tag;

            m_cRaam.m_JOONISVALIKUD.m_KUVAISIKUD = KUVAISIKUD.ESIVANEMAD;
            m_cRaam.m_JOONISVALIKUD.m_Orientatsioon = DIAGRAMMORIENT.VERT;
            IDE cIDE = new IDE();
            cIDE.SätiVaartus(cFilterIsik.m_nID);
            ISIK cIsik = m_cRaam.TooIsik(cIDE);
            string strTiitel = "Ancestors " + cIsik.TooNimi();
            m_cRaam.m_JOONISVALIKUD.m_strTiitel = strTiitel;
            m_cRaam.VärskendaPerekond(cIsik);
            m_cRaam.KuvaTegevus(VAATEAKEN.JOONIS);
        }

        /// <summary>
        /// Esivanemate horisontaalne joonis
        /// </summary>
        /// <param name="sender"></param> Menüüelement, mille Tag sisaldab isikut
        /// <param name="e"></param> Null
        private void EsiHoriÜksus_Click(object sender, EventArgs e)
        {
            // Same as the vertical ancestors handler, with DIAGRAMMORIENT.HORI.
            FILTERISIK cFilterIsik = (FILTERISIK)(sender as ToolStripMenuItem).Tag;

            m_cRaam.m_JOONISVALIKUD.m_KUVAISIKUD = KUVAISIKUD.ESIVANEMAD;
            m_cRaam.m_JOONISVALIKUD.m_Orientatsioon = DIAGRAMMORIENT.HORI;
            IDE cIDE = new IDE();
            cIDE.SätiVaartus(cFilterIsik.m_nID);
            ISIK cIsik = m_cRaam.TooIsik(cIDE);
            string strTiitel = "Ancestors " + cIsik.TooNimi();
            m_cRaam.m_JOONISVALIKUD.m_strTiitel = strTiitel;
            m_cRaam.VärskendaPerekond(cIsik);
            m_cRaam.KuvaTegevus(VAATEAKEN.JOONIS);
        }

        /// <summary>
        /// Vaatesse fotode korraldamise dialoogi valitud isikuga 
        /// </summary>
        /// <param name="sender"></param> Menüüelement, mille Tag sisaldab isikut
        /// <param name="e"></param> Null
        private void KorrastaFotosidÜksus_Click(object sender, EventArgs e)
        {
            // Fetches the full person and hands it to the main window's HaldaFotod; this handler
            // switches no view itself.
            FILTERISIK cFilterIsik = (FILTERISIK)(sender as ToolStripMenuItem).Tag;
            IDE cIDE = new IDE();
            cIDE.SätiVaartus(cFilterIsik.m_nID);
            ISIK cIsik = m_cRaam.TooIsik(cIDE);
            m_cRaam.HaldaFotod(cIsik);
        }

        /// <summary>
        /// Inimest otsevalikusse korral vaatesse valitud isikuga 
        /// </summary>
        /// <param name="sender"></param> Menüüelement, mille Tag sisaldab isikut
        /// <param name="e"></param> Null
        private void NäitaSugupuusÜksus_Click(object sender, EventArgs e)
        {
            // This item exists only in the TegevusPaneel menu, so the cast below matches the host.
            FILTERISIK cFilterIsik = (FILTERISIK)(sender as ToolStripMenuItem).Tag;
            IDE cIDE = new IDE();
            cIDE.SätiVaartus(cFilterIsik.m_nID);
            ISIK cIsik = m_cRaam.TooIsik(cIDE);
            (m_cÜmbrisJuhtija as TegevusPaneel).KuvaIsik(cIsik);
        }

        /// <summary>
        /// Faktile foto köitmise aknasse valitud isikuga 
        /// </summary>
        /// <param name="sender"></param> Menüüelement, mille Tag sisaldab isikut
        /// <param name="e"></param> Null
        private void SeostaFaktFotogaÜksus_Click(object sender, EventArgs e)
        {
            // Offered only in the MuudaFotoDlg menu; the person goes to SeoFaktIsik, whereas the
            // photo item uses SeoIsik.
            FILTERISIK cFilterIsik = (FILTERISIK)(sender as ToolStripMenuItem).Tag;
            IDE cIDE = new IDE();
            cIDE.SätiVaartus(cFilterIsik.m_nID);
            ISIK cIsik = m_cRaam.TooIsik(cIDE);
            (m_cÜmbrisJuhtija as MuudaFotoDlg).SeoFaktIsik(cIsik);
        }

        /// <summary>
        /// Inimesele foto köitmise aknasse valitud isikuga 
        /// </summary>
        /// <param name="sender"></param> Menüüelement, mille Tag sisaldab isikut
        /// <param name="e"></param> Null
        private void SeostaFotogaÜksus_Click(object sender, EventArgs e)
        {
            // Same action as a left double-click in a MuudaFotoDlg host: the person goes to
            // SeoIsik.
            FILTERISIK cFilterIsik = (FILTERISIK)(sender as ToolStripMenuItem).Tag;
            IDE cIDE = new IDE();
            cIDE.SätiVaartus(cFilterIsik.m_nID);
            ISIK cIsik = m_cRaam.TooIsik(cIDE);
            (m_cÜmbrisJuhtija as MuudaFotoDlg).SeoIsik(cIsik);
        }

        /// <summary>
        /// Kui muudetakse kas isikute valikut või nendest  koostatud Otsing loendi vaadet,
        /// siis värskendatakse näidatavat loendit 
        /// </summary>
        /// <param name="sender"></param> Isikute valiku või Otsingu loendi balik
        /// <param name="e"></param> Null
        private void M_cInimesedLiitBoks_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Focused is true only when the user changes the selection; the SelectedIndex changes
            // made in OtsiInimesi and KuvaIsikLoendis are skipped here because those methods
            // refresh on their own. The MouseDown handler in the constructor ensures a clicked box
            // holds focus.
            if (m_cInimesedLiitBoks.Focused)
            {
                VärskendaVaade();
            }
        }

        /// <summary>
        /// Nupuvajutusega käivitase otsingu
        /// </summary>
        /// <param name="sender"></param> Otsingunupp
        /// <param name="e"></param> Null
        private void M_cOtsiNupp_Click(object sender, EventArgs e)
        {
            // The button and any outside caller both go through OtsiInimesi.
            OtsiInimesi();
        }

        /// <summary>
        /// Avab dialoogi otsingu läbiviimiseks ja selle tulemuste näitamiseks
        /// </summary>
        public void OtsiInimesi()
        {
            // The dialog is modal; nothing on the panel changes unless it closes with OK, and it
            // is disposed in either case.
            OtsiInimesiDlg cOtsiInimesiDlg = new OtsiInimesiDlg(m_cRaam);
            if (cOtsiInimesiDlg.ShowDialog() == DialogResult.OK)
            {
                // The old results are cleared first; VärskendaVaade may have made m_arrISIKUD the
                // same list object, so this empties that field's list too until the loop refills
                // it.
                m_arrOTSINGRESUlT.Clear();
                for (int i = 0; i < cOtsiInimesiDlg.m_arrTULEMISIK.Count; i++)
                {
                    ISIK cIsik = cOtsiInimesiDlg.m_arrTULEMISIK[i];
                    FILTERISIK cFilterIsik = new FILTERISIK();
                    cFilterIsik.m_SUGU = cIsik.m_SUGU;
                    cFilterIsik.m_nID = cIsik.m_IDE.m_nID;
                    // This projection matches the one in Filtreeri: women get the maiden-name
                    // field and everyone else the family-name field, always from the first
                    // m_arrNIMED entry, so each result needs at least one name entry. A change to
                    // how rows are built has to be made in both places.
                    if (cIsik.m_SUGU == SUGU.NAINE)
                    {
                        cFilterIsik.m_strEesnimi = cIsik.m_arrNIMED[0].m_strEesnimi;
                        cFilterIsik.m_strPerenimi = cIsik.m_arrNIMED[0].m_strNeiupõlvenimi;
                    }
                    else
                    {
                        cFilterIsik.m_strEesnimi = cIsik.m_arrNIMED[0].m_strEesnimi;
                        cFilterIsik.m_strPerenimi = cIsik.m_arrNIMED[0].m_strPerekonnanimi;
                    }
                    // A missing birth or death fact becomes an empty string, so those columns
                    // never receive null.
                    FAKT cSündFakt = cIsik.TooFakt(new FTÄHENDUSED().SÜND);
                    if (cSündFakt != null)
                    {
                        cFilterIsik.m_strSunniaeg = cSündFakt.m_strKuupäev;
                    }
                    else
                    {
                        cFilterIsik.m_strSunniaeg = "";
                    }
                    FAKT cSurmaFakt = cIsik.TooFakt(new FTÄHENDUSED().SURM);
                    if (cSurmaFakt != null)
                    {
                        cFilterIsik.m_strSurmaaeg = cSurmaFakt.m_strKuupäev;
                    }
                    else
                    {
                        cFilterIsik.m_strSurmaaeg = "";
                    }
                    // The relation value comes from the main window per person and is shown as a
                    // number in the Relationship column.
                    cFilterIsik.m_nSugulus = m_cRaam.TooSugulus(cIsik);
                    cFilterIsik.m_strUuendatud = cIsik.m_strMuudetudKuupäev;
                    m_arrOTSINGRESUlT.Add(cFilterIsik);
                }
                // The selector is rebuilt from scratch so the search entry appears only once after
                // repeated searches; VärskendaVaade is called directly rather than relying on the
                // focus-gated selection handler.
                m_cInimesedLiitBoks.Items.Clear();
                m_cInimesedLiitBoks.Items.Add("All people");
                m_cInimesedLiitBoks.Items.Add("Search result");
                m_cInimesedLiitBoks.SelectedIndex = 1;
                VärskendaVaade();
            }
            cOtsiInimesiDlg.Dispose();
        }

        /// <summary>
        /// Perekonnanimifiltri muutmise sündmuse_käitleja
        /// </summary>
        /// <param name="sender"></param> Perekonnanime tekstikast
        /// <param name="e"></param> Null
        private void M_cPerekonnanimiBoks_TextChanged(object sender, EventArgs e)
        {
            // Each change in the focused box rebuilds the list from every person; in search-result
            // mode the refresh still runs, but VärskendaVaade ignores the filter text.
            if (m_cPerekonnanimiBoks.Focused)
            {
                VärskendaVaade();
            }
        }

        /// <summary>
        /// Eesnimifiltri muutmise sündmuse_käitleja
        /// </summary>
        /// <param name="sender"></param> Eesnime tekstikast
        /// <param name="e"></param> Null
        private void M_cEesnimiBoks_TextChanged(object sender, EventArgs e)
        {
            // As with the last-name box, the Focused check skips text set from code.
            if (m_cEesnimiBoks.Focused)
            {
                VärskendaVaade();
            }
        }

        /// <summary>
        /// Paneeli tabelile võimaldab veeru lisamist
        /// </summary>
        private int LisaTabelVeerg1()
        {
            // ColumnCount++ returns the count before the increment, which is the new column's
            // index: on the empty table the first call returns 0 and the second returns 1,
            // matching the two ColumnStyles added in that order.
            int nTulemus = m_cInimesedTabel.ColumnCount++;
            // Percent 100 lets the selector column take all the width left after the auto-sized
            // button column.
            ColumnStyle cLuhtVeerg = new ColumnStyle(SizeType.Percent, 100);
            m_cInimesedTabel.ColumnStyles.Add(cLuhtVeerg);
            return nTulemus;
        }

        /// <summary>
        /// Paneeli tabelile võimaldab veeru lisamist
        /// </summary>
        private int LisaTabelVeerg2()
        {
            int nTulemus = m_cInimesedTabel.ColumnCount++;
            // AutoSize fits this column to the Search button.
            ColumnStyle cAutoVeerg = new ColumnStyle(SizeType.AutoSize);
            m_cInimesedTabel.ColumnStyles.Add(cAutoVeerg);
            return nTulemus;
        }

        /// <summary>
        /// Lisab juhtelemendile süvistatud äärise
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Starts from the base parameters and ORs in one extended-style bit, so any
                // extended styles the base already set are kept; the property is read when the
                // window handle is created.
                CreateParams cAken = base.CreateParams;
                cAken.ExStyle |= 0x00000200;
                return cAken;
            }
        }

        /// <summary>
        /// Värskendab loendi sisu
        /// </summary>
        public void VärskendaVaade()
        {
            // Index 0, all people, rebuilds the source from every person through both filter
            // boxes; any other index shows the stored search results unchanged, with the filter
            // text ignored.
            if (m_cInimesedLiitBoks.SelectedIndex == 0)
            {
                m_arrISIKUD = Filtreeri(m_cEesnimiBoks.Text, m_cPerekonnanimiBoks.Text);
            }
            else
            {
                // This assigns the same list object, not a copy.
                m_arrISIKUD = m_arrOTSINGRESUlT;
            }
            // All rows are dropped and rebuilt on each call, so row order follows the source:
            // sorted by SORT for the filtered view, and in the dialog's returned order for search
            // results.
            m_cInimesedLoend.Items.Clear();
            for (int i = 0; i < m_arrISIKUD.Count; i++)
            {
                FILTERISIK cIsik = m_arrISIKUD[i];
                // The eight strings line up with the eight columns; the first is blank because
                // that column only shows the icon.
                ListViewItem cRida = new ListViewItem(new string[] { "", cIsik.m_nID.ToString(), cIsik.m_strEesnimi, cIsik.m_strPerenimi, cIsik.m_strSunniaeg, cIsik.m_strSurmaaeg, cIsik.m_nSugulus.ToString(), cIsik.m_strUuendatud });
                // The first row is preselected so a non-empty list always has a selection; with
                // MultiSelect off, any later selection replaces it.
                if (i == 0)
                {
                    cRida.Selected = true;
                }
                // A SUGU value other than these three leaves ImageIndex unset, so that row gets no
                // icon from the list.
                if (cIsik.m_SUGU == SUGU.MEES)
                {
                    cRida.ImageIndex = 0;
                }
                else if (cIsik.m_SUGU == SUGU.NAINE)
                {
                    cRida.ImageIndex = 1;
                }
                else if (cIsik.m_SUGU == SUGU.TEADMATA)
                {
                    cRida.ImageIndex = 2;
                }
                // Tag keeps the FILTERISIK so the mouse handlers and KuvaIsikLoendis can read the
                // ID back from the row.
                cRida.Tag = cIsik;
                m_cInimesedLoend.Items.Add(cRida);
            }
        }

        /// <summary>
        /// Võimaldab koostada suvalist valikut inimestest
        /// </summary>
        /// <param name="strEesnimi"></param> Eesnimi või selle osa otsimiseks
        /// <param name="strPerenimi"></param> Perenimi või selle osa otsimiseks
        private List<FILTERISIK> Filtreeri(string strEesnimi, string strPerenimi)
        {
            // Walks every person from the main window and keeps those matching the non-empty
            // filters; an empty string means that field is not filtered.
            List<FILTERISIK> arrTulemus = new List<FILTERISIK>();
            List<ISIK> arrLoetelu = m_cRaam.TooIsikud();
            for (int i = 0; i < arrLoetelu.Count; i++)
            {
                ISIK cIsik = arrLoetelu[i];
                bool bKontroll = false;
                // When both filters are filled a person must match both. Matching is a
                // case-insensitive substring test made by upper-casing both sides: the filter "an"
                // and the first name "Anna" compare "ANNA" with "AN" and match.
                if (strEesnimi != "" && strPerenimi != "")
                {
                    string strE = "";
                    string strP = "";
                    // Women are matched on the maiden-name field and everyone else on the
                    // family-name field, always from the first name entry.
                    if (cIsik.m_SUGU == SUGU.NAINE)
                    {
                        strE = cIsik.m_arrNIMED[0].m_strEesnimi;
                        strP = cIsik.m_arrNIMED[0].m_strNeiupõlvenimi;
                    }
                    else
                    {
                        strE = cIsik.m_arrNIMED[0].m_strEesnimi;
                        strP = cIsik.m_arrNIMED[0].m_strPerekonnanimi;
                    }
                    if (strE.ToUpper().Contains(strEesnimi.ToUpper()) && strP.ToUpper().Contains(strPerenimi.ToUpper()))
                    {
                        bKontroll = true;
                    }
                }
                else if (strEesnimi != "")
                {
                    string strE = "";
                    if (cIsik.m_SUGU == SUGU.NAINE)
                    {
                        strE = cIsik.m_arrNIMED[0].m_strEesnimi;
                    }
                    else
                    {
                        strE = cIsik.m_arrNIMED[0].m_strEesnimi;
                    }
                    if (strE.ToUpper().Contains(strEesnimi.ToUpper()))
                    {
                        bKontroll = true;
                    }
                }
                else if (strPerenimi != "")
                {
                    string strP = "";
                    if (cIsik.m_SUGU == SUGU.NAINE)
                    {
                        strP = cIsik.m_arrNIMED[0].m_strNeiupõlvenimi;
                    }
                    else
                    {
                        strP = cIsik.m_arrNIMED[0].m_strPerekonnanimi;
                    }
                    if (strP.ToUpper().Contains(strPerenimi.ToUpper()))
                    {
                        bKontroll = true;
                    }
                }
                else
                {
                    // Both filters empty: every person is kept.
                    bKontroll = true;
                }
                if (bKontroll)
                {
                    // Matching people are projected into FILTERISIK rows the same way OtsiInimesi
                    // builds its results.
                    FILTERISIK cFilterIsik = new FILTERISIK();
                    cFilterIsik.m_SUGU = cIsik.m_SUGU;
                    cFilterIsik.m_nID = cIsik.m_IDE.m_nID;
                    if (cIsik.m_SUGU == SUGU.NAINE)
                    {
                        cFilterIsik.m_strEesnimi = cIsik.m_arrNIMED[0].m_strEesnimi;
                        cFilterIsik.m_strPerenimi = cIsik.m_arrNIMED[0].m_strNeiupõlvenimi;
                    }
                    else
                    {
                        cFilterIsik.m_strEesnimi = cIsik.m_arrNIMED[0].m_strEesnimi;
                        cFilterIsik.m_strPerenimi = cIsik.m_arrNIMED[0].m_strPerekonnanimi;
                    }
                    FAKT cSündFakt = cIsik.TooFakt(new FTÄHENDUSED().SÜND);
                    if (cSündFakt != null)
                    {
                        cFilterIsik.m_strSunniaeg = cSündFakt.m_strKuupäev;
                    }
                    else
                    {
                        cFilterIsik.m_strSunniaeg = "";
                    }
                    FAKT cSurmaFakt = cIsik.TooFakt(new FTÄHENDUSED().SURM);
                    if (cSurmaFakt != null)
                    {
                        cFilterIsik.m_strSurmaaeg = cSurmaFakt.m_strKuupäev;
                    }
                    else
                    {
                        cFilterIsik.m_strSurmaaeg = "";
                    }
                    cFilterIsik.m_nSugulus = m_cRaam.TooSugulus(cIsik);
                    cFilterIsik.m_strUuendatud = cIsik.m_strMuudetudKuupäev;
                    arrTulemus.Add(cFilterIsik);
                }
            }
            // The result is sorted in place with the SORT comparer before it is returned to
            // VärskendaVaade.
            SORT cSort = new SORT();
            arrTulemus.Sort(cSort);
            return arrTulemus;
        }

        /// <summary>
        /// Sisemiselt kuvab käskluse saamiseks isiku vahetust äriloogikast 
        /// või dialoogist
        /// </summary>
        public void KuvaIsikLoendis(ISIK ValitudIsik)
        {
            // Switches to the all-people view and refreshes with the current filter text, then
            // looks for the person's ID among the rows. When the filter excludes that person no
            // row matches, and the first-row selection from the refresh stays.
            m_cInimesedLiitBoks.SelectedIndex = 0;
            VärskendaVaade();
            for (int i = 0; i < m_cInimesedLoend.Items.Count; i++)
            {
                if (((FILTERISIK)m_cInimesedLoend.Items[i].Tag).m_nID == ValitudIsik.m_IDE.m_nID)
                {
                    m_cInimesedLoend.Items[i].Selected = true;
                    // Scrolls the list so the selected row can be seen; the loop stops at the
                    // first row with that ID.
                    m_cInimesedLoend.EnsureVisible(i);
                    break;
                }
            }
        }
    }
}
