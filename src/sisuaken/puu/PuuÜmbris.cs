/*
 * Lays out a scrollable family tree around the frame's selected person and paints the dashed
 * connector lines behind the cards. Resize and Layout both call KüljendaAknad, which places a
 * viewport and two scroll bars and then rebuilds everything through VärskendaVaade. VärskendaVaade
 * shows an add-family view for a project with no persons and no families, and otherwise runs
 * KüljendaVaade. KüljendaVaade disposes the old cards, builds one to three rows of ancestor pairs
 * above a bottom pair, fills persons upward along linked card references, and adds descendant rows
 * through the recursive LisaLapsedPuusse. It then positions everything, sizes the content surface,
 * adds ring buttons through LisaSõrmusNupud and paints Joonista's output through a bitmap.
 * Scrolling does not rebuild anything: the arrow keys, the mouse wheel and the scroll bars only
 * change bar values, and the ValueChanged handlers move the content surface to a negative location
 * inside the viewport.
 */
using Sugupuu.objektid;
using Sugupuu.suguaken;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sugupuu.sisuaken.puu
{
    /// <summary>
    /// Derives from Control directly, so it has no built-in scrolling. Its three children are
    /// created once in the constructor and kept. Everything inside m_cPUUSISU is recreated on each
    /// rebuild.
    /// </summary>
    public class PuuÜmbris : Control
    {
        /// <summary>
        /// Frame that supplies every person, partner and family lookup, the m_ideValitud and
        /// m_ideGraafika ids, the project name and the background colour that Joonista fills with.
        /// </summary>
        private RaamAken m_cRaam;
        /// <summary>
        /// Viewport, sized in KüljendaAknad to the client area minus the scroll bars; it holds
        /// m_cPUUSISU and shows the part of it that its negative Location brings into range.
        /// </summary>
        public Control m_cPuuVaade;
        /// <summary>
        /// Content surface that receives all cards, ring buttons and the add view. KüljendaVaade
        /// sizes it to the whole tree, never smaller than the viewport, and the scroll handlers
        /// move it to (-horizontal value, -vertical value).
        /// </summary>
        public PUUSISU m_cPUUSISU;
        /// <summary>
        /// Scroll bars whose Value is a pixel offset into m_cPUUSISU; Maximum is set to 0 whenever
        /// the content fits the viewport, and while the add view is shown.
        /// </summary>
        public HScrollBar m_cHoriKerija;
        public VScrollBar m_cVertKerija;

        private Size m_cLisaPerekondVaadeSuurus;
        /// <summary>
        /// Built anew on each VärskendaVaade call that finds an empty project, then added to
        /// m_cPUUSISU and centred there.
        /// </summary>
        private LisaPerekondVaade m_cLisaPerekondVaade;

        /// <summary>
        /// Horizontal gap of 30 px between neighbouring cards in ancestor and descendant rows. It
        /// also enters the width tiers in KüljendaVaade and the half-gap offsets of the connector
        /// lines.
        /// </summary>
        public int m_nKaartideVaheLaius;
        /// <summary>
        /// Gap between the two cards of the bottom SuurKaart pair; m_nKaartideKeskXPunkt is set to
        /// the middle of this gap.
        /// </summary>
        public int m_nKaartideVaheLaiusSuur;
        /// <summary>
        /// Vertical gap between rows; the connector bars in Joonista run half this distance above a
        /// card's top edge.
        /// </summary>
        public int m_nKaartideVaheKorgus;
        /// <summary>
        /// 70x60 size, used for top-row cards when three ancestor rows are shown and for level-3
        /// descendant cards.
        /// </summary>
        private Size m_cPisiKaartSuurus;
        /// <summary>
        /// The heights 70 and 84 go with the two middle width tiers: 70 with nVäikeKeskmine widths
        /// and 84 with nKeskmineKeskmine widths, in ancestor and descendant rows alike.
        /// </summary>
        private int m_nKeskmineKaartKorgus;
        private int m_nSuurKaartKorgus;
        /// <summary>
        /// Margin added to the left and top of every card after layout, and once more to the right
        /// and bottom when the content size is computed.
        /// </summary>
        private int m_nServ;
        /// <summary>
        /// Ancestor cards in row order from the top row down, ending with the bottom pair.
        /// KüljendaVaade later appends the family card and sometimes the children card, so the
        /// bottom pair can be found by index only before those appends.
        /// </summary>
        public List<PuuKaart> m_arrKAART;
        /// <summary>
        /// Every descendant card in depth-first creation order: each pair is followed directly by
        /// the cards of its own descendants. KüljendaVaade disposes the cards in this list before
        /// the next layout.
        /// </summary>
        public List<PuuKaart> m_arrLISATUDLAPSKAART;
        /// <summary>
        /// The same descendant cards regrouped by level: all level 1, then level 2, then level 3,
        /// with each level's left-to-right order kept. Placement, centring and line drawing all
        /// work on this list.
        /// </summary>
        public List<PuuKaart> m_arrLAPSKAART;
        /// <summary>
        /// Ring buttons from the last LisaSõrmusNupud call; KüljendaVaade disposes them at the
        /// start of the next layout.
        /// </summary>
        private List<SormusNupp> m_arrSORMUSNUPP;

        public int m_nPaarideVaheLaius;
        /// <summary>
        /// Heights of the family card (50) and of the bottom SuurKaart pair (210).
        /// </summary>
        private int m_nPerekondKaartKorgus;
        private int m_nEmaKaartKorgus;
        /// <summary>
        /// Family card recreated under the bottom pair on each layout; its Bottom decides where the
        /// descendant rows start.
        /// </summary>
        private PerekondKaart m_cPerekondKaart;
        /// <summary>
        /// Fixed 200x70 size of the children card. The card is centred under the bottom pair when
        /// that pair's family has no children.
        /// </summary>
        private Size m_cLapsedKaartSuurus;
        private LapsedKaart m_cLapsedKaart;

        /// <summary>
        /// Middle of the gap between the bottom pair, with the vertical middle of that pair below.
        /// Both are set at the end of KüljendaVaade, after every shift, and Joonista joins the
        /// level-1 children and the children card to this point.
        /// </summary>
        public int m_nKaartideKeskXPunkt;
        public int m_nKaartideKeskYPunkt;

        /// <summary>
        /// Only stores constants and wires up children and events; no layout runs here. The first
        /// layout comes when Layout or Resize fires and calls KüljendaAknad, and every later
        /// rebuild reads its data through raam.
        /// </summary>
        public PuuÜmbris(RaamAken raam)
        {
            this.m_cRaam = raam;

            this.m_cLisaPerekondVaadeSuurus = new Size(300, 260);

            this.m_nKaartideVaheLaius = 30;
            this.m_nKaartideVaheLaiusSuur = 20;
            this.m_nKaartideVaheKorgus = 20;

            this.m_cPisiKaartSuurus = new Size(70, 60);
            this.m_nKeskmineKaartKorgus = 70;
            this.m_nSuurKaartKorgus = 84;

            this.m_nServ = 8;

            this.m_nPaarideVaheLaius = 16;
            this.m_nPerekondKaartKorgus = 50;

            this.m_nEmaKaartKorgus = 210;

            this.m_cLapsedKaartSuurus = new Size(200, 70);

            this.m_arrKAART = new List<PuuKaart>();
            this.m_arrLISATUDLAPSKAART = new List<PuuKaart>();
            this.m_arrLAPSKAART = new List<PuuKaart>();
            this.m_arrSORMUSNUPP = new List<SormusNupp>();

            // m_cPUUSISU is created once and kept; only its child controls are replaced on each
            // rebuild.
            this.m_cPUUSISU = new PUUSISU();

            this.m_cPuuVaade = new Control();
            this.m_cHoriKerija = new HScrollBar();
            this.m_cVertKerija = new VScrollBar();

            Controls.Add(m_cPuuVaade);
            Controls.Add(m_cHoriKerija);
            Controls.Add(m_cVertKerija);

            // Nesting the content surface inside the viewport is what makes scrolling work. A
            // negative Location on m_cPUUSISU moves its left and top parts past the viewport's
            // edges, so they are cut off.
            m_cPuuVaade.Controls.Add(m_cPUUSISU);

            // Layout and Resize both lead to KüljendaAknad, so each size change rebuilds the whole
            // tree, not just the scroll bars.
            this.Layout += new LayoutEventHandler(PuuÜmbris_Layout);

            Resize += new System.EventHandler(this.PuuÜmbris_Resize);

            // A change on either bar recomputes the content Location from the current values of
            // both bars.
            this.m_cHoriKerija.ValueChanged += new System.EventHandler(this.M_cHoriKerija_ValueChanged);
            this.m_cVertKerija.ValueChanged += new System.EventHandler(this.M_cVertKerija_ValueChanged);

            // KeyDown receives the arrow keys only because IsInputKey claims them; the wheel
            // handler moves only the vertical bar.
            KeyDown += new KeyEventHandler(this.PuuÜmbris_KeyDown);

            MouseWheel += new MouseEventHandler(this.PuuÜmbris_MouseWheel);
        }
        /// <summary>
        /// A mouse-wheel Delta is commonly 120 per notch, so one notch moves the view 120 px.
        /// Example: Value 50 and one notch forward give 50 - 120 = -70, which is below 0, so Value
        /// becomes 0.
        /// </summary>
        private void PuuÜmbris_MouseWheel(object sender, MouseEventArgs e)
        {
            // Clamps the wheel step to 0..Maximum. Positive Delta (wheel forward) is subtracted
            // from Value, so the view scrolls up.
            if (this.m_cVertKerija.Value - e.Delta > this.m_cVertKerija.Maximum)
            {
                this.m_cVertKerija.Value = this.m_cVertKerija.Maximum;
            }
            else if (this.m_cVertKerija.Value - e.Delta < 0)
            {
                this.m_cVertKerija.Value = 0;
            }
            else
            {
                this.m_cVertKerija.Value -= e.Delta;
            }
        }
        /// <summary>
        /// Each arrow key moves the matching bar by 10 px. The guards check only that the bar is
        /// not already at an end, so a step past an end (Value 5 minus 10, say) makes the
        /// ScrollBar.Value setter throw ArgumentOutOfRangeException. The empty catch swallows it,
        /// and the value stays where it was.
        /// </summary>
        private void PuuÜmbris_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:

                    try
                    {
                        if (this.m_cHoriKerija.Value > 0)
                        {
                            this.m_cHoriKerija.Value -= 10;
                        }
                    }
                    catch
                    {
                    }
                    break;

                case Keys.Right:

                    try
                    {
                        if (this.m_cHoriKerija.Value < this.m_cHoriKerija.Maximum)
                        {
                            this.m_cHoriKerija.Value += 10;
                        }
                    }
                    catch
                    {
                    }
                    break;

                case Keys.Up:

                    try
                    {
                        if (this.m_cVertKerija.Value > 0)
                        {
                            this.m_cVertKerija.Value -= 10;
                        }
                    }
                    catch
                    {
                    }
                    break;

                case Keys.Down:

                    try
                    {
                        if (this.m_cVertKerija.Value < this.m_cVertKerija.Maximum)
                        {
                            this.m_cVertKerija.Value += 10;
                        }
                    }
                    catch
                    {
                    }
                    break;
            }
        }
        /// <summary>
        /// Arrow keys are normally taken for focus navigation and never reach KeyDown; returning
        /// true makes this control receive them. Shift is masked off first, so Shift+arrow is
        /// claimed as well, and any other key goes to the base rule.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            keyData &= ~Keys.Shift;

            switch (keyData)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                    return true;

                default:
                    return base.IsInputKey(keyData);
            }
        }
        /// <summary>
        /// Both handlers compute the same Location from both bars. The content surface moves by the
        /// negated offsets, so a horizontal Value of 100 puts m_cPUUSISU at x = -100.
        /// </summary>
        private void M_cVertKerija_ValueChanged(object sender, EventArgs e)
        {
            this.m_cPUUSISU.Location = new Point(-m_cHoriKerija.Value, -this.m_cVertKerija.Value);
        }
        private void M_cHoriKerija_ValueChanged(object sender, EventArgs e)
        {
            this.m_cPUUSISU.Location = new Point(-this.m_cHoriKerija.Value, -m_cVertKerija.Value);
        }
        private void PuuÜmbris_Resize(object sender, EventArgs e)
        {
            KüljendaAknad();
        }
        private void PuuÜmbris_Layout(object sender, LayoutEventArgs e)
        {
            KüljendaAknad();
        }
        /// <summary>
        /// Puts the viewport at the top left, the horizontal bar along the bottom and the vertical
        /// bar along the right. Each is shortened by the other bar's system thickness, so they do
        /// not overlap and the bottom-right square stays empty. Both bars are laid out whether they
        /// are needed or not. The tree is then rebuilt against the new viewport size.
        /// </summary>
        private void KüljendaAknad()
        {
            Size cSuurus = this.ClientSize;

            this.m_cPuuVaade.SetBounds(0, 0,
                cSuurus.Width - SystemInformation.VerticalScrollBarWidth,
                cSuurus.Height - SystemInformation.HorizontalScrollBarHeight);

            this.m_cHoriKerija.SetBounds(0,
                cSuurus.Height - SystemInformation.HorizontalScrollBarHeight,
                cSuurus.Width - SystemInformation.VerticalScrollBarWidth,
                SystemInformation.HorizontalScrollBarHeight);

            this.m_cVertKerija.SetBounds(cSuurus.Width - SystemInformation.VerticalScrollBarWidth, 0,
                SystemInformation.VerticalScrollBarWidth,
                cSuurus.Height - SystemInformation.HorizontalScrollBarHeight);

            VärskendaVaade();
        }
        /// <summary>
        /// Entry point for a full rebuild. It is public and can be called from outside as well as
        /// from KüljendaAknad. It picks the empty-project add view or the full tree layout, then
        /// takes focus so the arrow keys and the wheel reach this control.
        /// </summary>
        public void VärskendaVaade()
        {
            // Kui avatud projekti puhul ei ole veel esimest isikut,
            // siis näitame lisamiseks vaadet

            if (this.m_cRaam.m_strProjektiNimi != "" &&
                this.m_cRaam.TooIsikud().Count == 0 &&
                this.m_cRaam.TooPerekonnad().Count == 0)
            {
                // Both lists that Joonista walks are emptied, so the VärskendaGraafika call below
                // paints only the background colour.
                m_arrKAART.Clear();
                m_arrLAPSKAART.Clear();

                this.m_cPUUSISU.Controls.Clear();

                this.m_cLisaPerekondVaade = new LisaPerekondVaade(this.m_cRaam);

                this.m_cLisaPerekondVaade.Size = new Size(400, 300);

                // Valmistame ette koordinaatide muutmise

                this.m_cPUUSISU.SetBounds(0, 0, this.m_cPuuVaade.Width, this.m_cPuuVaade.Height);

                this.m_cPUUSISU.Controls.Add(this.m_cLisaPerekondVaade);

                // ClientSize is read after the SetBounds above, so the centring uses the
                // viewport-sized surface.
                Size cPUUSISUSuurus = this.m_cPUUSISU.ClientSize;

                // Lisaperekonnavaate asukoha arvutus

                int X = (cPUUSISUSuurus.Width - m_cLisaPerekondVaade.Width) / 2;
                // Centring example: an 800x600 surface and the 400x300 view give X = 200 and Y =
                // 150. A surface narrower than the view gives a negative X.
                int Y = (cPUUSISUSuurus.Height - m_cLisaPerekondVaade.Height) / 2;

                this.m_cLisaPerekondVaade.SetBounds(X, Y, 
                    this.m_cLisaPerekondVaade.Width, 
                    this.m_cLisaPerekondVaade.Height);

                // Maximum 0 on both bars stops any scrolling while the add view is shown.
                this.m_cHoriKerija.Minimum = 0;
                this.m_cHoriKerija.Maximum = 0;

                this.m_cVertKerija.Minimum = 0;
                this.m_cVertKerija.Maximum = 0;

                // Update processes pending paints of the surface and its new child now, so they
                // are done before the bitmap is drawn onto the surface directly.
                this.m_cPUUSISU.Update();

                VärskendaGraafika();
            }

            else
            {
                // Old controls are detached here, before KüljendaVaade, which also disposes the
                // previous cards itself.
                this.m_cPUUSISU.Controls.Clear();

                KüljendaVaade();                
            }
            Focus();
        }
        /// <summary>
        /// Renders Joonista into an off-screen bitmap of the surface's client size, then copies it
        /// onto the surface with a single DrawImage call. The size checks matter because the Bitmap
        /// constructor throws on a zero width or height.
        /// </summary>
        private void VärskendaGraafika()
        {
            if (m_cPUUSISU.ClientSize.Width > 0)
            {
                if (m_cPUUSISU.ClientSize.Height > 0)
                {
                    Bitmap cPuuVaade = new Bitmap(this.m_cPUUSISU.ClientSize.Width,
                        this.m_cPUUSISU.ClientSize.Height);

                    Graphics gPuuVaade = Graphics.FromImage(cPuuVaade);

                    Joonista(gPuuVaade);

                    Graphics gPUUSISU = this.m_cPUUSISU.CreateGraphics();

                    gPUUSISU.DrawImage(cPuuVaade, new Point(0, 0));

                    // The Graphics objects are disposed before the bitmap that one of them draws
                    // into.
                    gPUUSISU.Dispose();
                    gPuuVaade.Dispose();

                    cPuuVaade.Dispose();
                }
            }
        }

        /// <summary>
        /// Builds the whole tree for the current selection in a fixed order. The steps are:
        /// ancestor rows, persons up the ancestor links, descendant cards, sizes, width balancing,
        /// row placement, centring under parents, block centring, margins, content size and scroll
        /// position, the centre point, ring buttons, then visibility and painting. Later steps read
        /// positions or flags that earlier steps set, so reordering them shifts or breaks the
        /// layout.
        /// </summary>
        private void KüljendaVaade()
        {
            // Kui valitud isikut pole, siis tühjendame vaate

            if (m_cRaam.m_ideValitud.OnPuudub())
            {
                // After the early return the surface is empty. VärskendaGraafika then paints only
                // the background, because both lists that Joonista reads are empty.
                m_arrKAART.Clear();
                m_arrLISATUDLAPSKAART.Clear();
                m_arrLAPSKAART.Clear();

                m_cPUUSISU.Controls.Clear();
                m_cPUUSISU.Update();

                VärskendaGraafika();

                return;
            }

            // The parent must be a PuuAken. Its m_cPõlvkonnadLiugur value picks the number of
            // ancestor rows and, through LisaLapsedPuusse, the number of descendant levels. The
            // value must be 1, 2 or 3, because the code after the three branches reads the last
            // two entries of m_arrKAART.
            PuuAken puuAken = this.Parent as PuuAken;

            // All card widths below come from the viewport width, so each resize also resizes the
            // cards.
            Size cSuurus = m_cPuuVaade.ClientSize;

            // Controls.Clear only detaches controls, so the previous cards and ring buttons are
            // disposed here explicitly. m_arrLAPSKAART holds the same cards as
            // m_arrLISATUDLAPSKAART and is not walked again.
            foreach (PuuKaart kVana in this.m_arrKAART) { kVana.Dispose(); }
            foreach (PuuKaart kVana in this.m_arrLISATUDLAPSKAART) { kVana.Dispose(); }
            foreach (SormusNupp nVana in this.m_arrSORMUSNUPP) { nVana.Dispose(); }

            this.m_arrKAART.Clear();
            this.m_arrLISATUDLAPSKAART.Clear();

            this.m_cPUUSISU.Controls.Clear();

            // Four width tiers come from the viewport width W. Example W = 1000: nSuurKeskmine =
            // (1000 - (20 + 16)) / 2 = 482, nKeskmineKeskmine = (482 - 30) / 2 = 226 and
            // nVäikeKeskmine = (226 - 30) / 2 = 98; the narrowest tier is the fixed 70 px. Two
            // cards of one tier plus a 30 px gap equal one card of the next wider tier, up to
            // integer rounding.
            int nSuurKeskmine = (cSuurus.Width - (m_nKaartideVaheLaiusSuur + 2 * m_nServ)) / 2;

            // With W = 500, (500 - 36) / 2 = 232 is raised to 300, which gives the tiers 300, 135
            // and 52. The tree is then wider than the viewport and scrolls horizontally.
            if (nSuurKeskmine < 300)
            {
                nSuurKeskmine = 300;
            }

            int nKeskmineKeskmine = (nSuurKeskmine - m_nKaartideVaheLaius) / 2;
            int nVäikeKeskmine = (nKeskmineKeskmine - m_nKaartideVaheLaius) / 2;

            int X = 0;

            int nVäikeLaius = m_cPisiKaartSuurus.Width;

            // Three ancestor rows are built, 30 cards in all. Indices 0-15 are 8 pairs of 70x60
            // cards, 16-23 are 4 pairs of nVäikeKeskmine x 70, 24-27 are 2 pairs of
            // nKeskmineKeskmine x 84, and 28-29 are the SuurKaart bottom pair.
            if (puuAken.m_cPõlvkonnadLiugur.Value == 3)
            {
                X = 0;

                // Top row: each pass lays one pair with its cards 100 px apart (70 + 30) and moves
                // X on by 200 px. When nVäikeKeskmine is wider than two top cards, the difference
                // is added too. Example: nVäikeKeskmine = 98 adds nothing, so pairs start at 0,
                // 200, 400 and so on; W = 1800 gives 198 and 58 px extra per pair.
                for (int x = 0; x < 16; x += 2)
                {
                    VäikeKaart k1 = new VäikeKaart(new Rectangle(X, 0, m_cPisiKaartSuurus.Width, m_cPisiKaartSuurus.Height), m_cRaam);
                    X += nVäikeLaius + m_nKaartideVaheLaius;

                    VäikeKaart k2 = new VäikeKaart(new Rectangle(X, 0, m_cPisiKaartSuurus.Width, m_cPisiKaartSuurus.Height), m_cRaam);

                    if (nVäikeKeskmine > 2 * nVäikeLaius)
                    {
                        X += nVäikeKeskmine - 2 * nVäikeLaius;
                    }

                    X += nVäikeLaius + m_nKaartideVaheLaius;

                    // Partner links and m_POOL mark the two halves of a pair. LisaSõrmusNupud and
                    // Joonista take the left card and its m_cPartnerKaart to find the gap between
                    // them.
                    k1.m_cPartnerKaart = k2;
                    k2.m_cPartnerKaart = k1;

                    k1.m_POOL = POOL.VASAKUL;
                    k2.m_POOL = POOL.PAREMAL;

                    k1.m_KSUURUS = KAARTSUURUS.VAIKE;
                    k2.m_KSUURUS = KAARTSUURUS.VAIKE;

                    m_arrKAART.Add(k1);
                    m_arrKAART.Add(k2);
                }

                // The count is read before the loop because the loop appends to the same list;
                // walking to the live Count would reach the new cards.
                int nKK = m_arrKAART.Count;

                // Second row: each pass takes two consecutive top pairs (k1,k2 and k3,k4) and
                // centres two cards of width nVäikeKeskmine, 30 px apart, under their span.
                // Example: k1.Left = 0 and k4.Right = 370 give X = (370 - (2*98 + 30)) / 2 = 72,
                // so kk1 starts at 72 and kk2 at 200, 20 px below the top row.
                for (int x = 0; x < nKK; x += 4)
                {
                    PuuKaart k1 = m_arrKAART[x];
                    PuuKaart k2 = m_arrKAART[x + 1];

                    PuuKaart k3 = m_arrKAART[x + 2];
                    PuuKaart k4 = m_arrKAART[x + 3];

                    int nVasak = k1.Left;
                    int nParem = k4.Right;

                    X = nVasak + (nParem - nVasak - (nVäikeKeskmine * 2 + m_nKaartideVaheLaius)) / 2;

                    VäikeKaart kk1 = new VäikeKaart(new Rectangle(X, k1.Bottom + m_nKaartideVaheKorgus, nVäikeKeskmine, this.m_nKeskmineKaartKorgus), m_cRaam);
                    X += nVäikeKeskmine + m_nKaartideVaheLaius;

                    VäikeKaart kk2 = new VäikeKaart(new Rectangle(X, k1.Bottom + m_nKaartideVaheKorgus, nVäikeKeskmine, this.m_nKeskmineKaartKorgus), m_cRaam);

                    // Each new card points through m_cEmaVasakKaart and m_cEmaParemKaart to the
                    // pair directly above it: kk1 to the left pair, kk2 to the right pair. The
                    // person fill, the hiding, the ring buttons and the line drawing all follow
                    // these links.
                    kk1.m_cEmaVasakKaart = k1;
                    kk1.m_cEmaParemKaart = k2;

                    kk2.m_cEmaVasakKaart = k3;
                    kk2.m_cEmaParemKaart = k4;

                    kk1.m_cPartnerKaart = kk2;
                    kk2.m_cPartnerKaart = kk1;

                    kk1.m_POOL = POOL.VASAKUL;
                    kk2.m_POOL = POOL.PAREMAL;

                    kk1.m_KSUURUS = KAARTSUURUS.KESKMINE;
                    kk2.m_KSUURUS = KAARTSUURUS.KESKMINE;

                    this.m_arrKAART.Add(kk1);
                    this.m_arrKAART.Add(kk2);
                }

                nKK = m_arrKAART.Count;
 
                // Starting at 16, the first second-row card, the loop takes those 8 cards four at
                // a time and adds 4 cards of width nKeskmineKeskmine.
                for (int x = 16; x < nKK; x += 4)
                {
                    PuuKaart k1 = m_arrKAART[x];
                    PuuKaart k2 = m_arrKAART[x + 1];

                    PuuKaart k3 = m_arrKAART[x + 2];
                    PuuKaart k4 = m_arrKAART[x + 3];

                    int nVasak = k1.Left;
                    int nParem = k4.Right;

                    X = nVasak + (nParem - nVasak - (nKeskmineKeskmine * 2 + m_nKaartideVaheLaius)) / 2;

                    VäikeKaart kk1 = new VäikeKaart(new Rectangle(X, k1.Bottom + m_nKaartideVaheKorgus, nKeskmineKeskmine, this.m_nSuurKaartKorgus), m_cRaam);
                    X += nKeskmineKeskmine + m_nKaartideVaheLaius;

                    VäikeKaart kk2 = new VäikeKaart(new Rectangle(X, k1.Bottom + m_nKaartideVaheKorgus, nKeskmineKeskmine, this.m_nSuurKaartKorgus), m_cRaam);

                    kk1.m_cEmaVasakKaart = k1;
                    kk1.m_cEmaParemKaart = k2;

                    kk2.m_cEmaVasakKaart = k3;
                    kk2.m_cEmaParemKaart = k4;

                    kk1.m_cPartnerKaart = kk2;
                    kk2.m_cPartnerKaart = kk1;

                    kk1.m_POOL = POOL.VASAKUL;
                    kk2.m_POOL = POOL.PAREMAL;

                    kk1.m_KSUURUS = KAARTSUURUS.SUUR;
                    kk2.m_KSUURUS = KAARTSUURUS.SUUR;

                    this.m_arrKAART.Add(kk1);
                    this.m_arrKAART.Add(kk2);
                }

                nKK = m_arrKAART.Count;

                // Starting at 24 takes the four third-row cards and makes the single SuurKaart
                // bottom pair, separated by m_nKaartideVaheLaiusSuur. These two cards become the
                // last entries of the list.
                for (int x = 24; x < nKK; x += 4)
                {
                    PuuKaart k1 = m_arrKAART[x];
                    PuuKaart k2 = m_arrKAART[x + 1];

                    PuuKaart k3 = m_arrKAART[x + 2];
                    PuuKaart k4 = m_arrKAART[x + 3];

                    int nVasak = k1.Left;
                    int nParem = k4.Right;

                    X = nVasak + (nParem - nVasak - (nSuurKeskmine * 2 + m_nKaartideVaheLaiusSuur)) / 2;

                    SuurKaart kk1 = new SuurKaart(new Rectangle(X, k1.Bottom + m_nKaartideVaheKorgus, nSuurKeskmine, this.m_nEmaKaartKorgus), m_cRaam);
                    X += nSuurKeskmine + m_nKaartideVaheLaiusSuur;

                    SuurKaart kk2 = new SuurKaart(new Rectangle(X, k1.Bottom + m_nKaartideVaheKorgus, nSuurKeskmine, this.m_nEmaKaartKorgus), m_cRaam);

                    kk1.m_cEmaVasakKaart = k1;
                    kk1.m_cEmaParemKaart = k2;

                    kk2.m_cEmaVasakKaart = k3;
                    kk2.m_cEmaParemKaart = k4;

                    kk1.m_cPartnerKaart = kk2;
                    kk2.m_cPartnerKaart = kk1;

                    kk1.m_POOL = POOL.VASAKUL;
                    kk2.m_POOL = POOL.PAREMAL;

                    this.m_arrKAART.Add(kk1);
                    this.m_arrKAART.Add(kk2);
                }
            }

            else if (puuAken.m_cPõlvkonnadLiugur.Value == 2)
            {
                // Two ancestor rows: 8 top cards of nVäikeKeskmine x 70, then 4 of
                // nKeskmineKeskmine x 84 at indices 8-11, and the bottom pair at 12-13. The
                // pairing rules are the same as above, one tier wider.
                X = 0;

                for (int x = 0; x < 8; x += 2)
                {
                    VäikeKaart k1 = new VäikeKaart(new Rectangle(X, 0, nVäikeKeskmine, this.m_nKeskmineKaartKorgus), m_cRaam);
                    X += nVäikeKeskmine + m_nKaartideVaheLaius;

                    VäikeKaart k2 = new VäikeKaart(new Rectangle(X, 0, nVäikeKeskmine, this.m_nKeskmineKaartKorgus), m_cRaam);

                    // A pair's slot is padded by the difference when the card below it is wider
                    // than two cards of this row.
                    if (nKeskmineKeskmine > 2 * nVäikeKeskmine)
                    {
                        X += nKeskmineKeskmine - 2 * nVäikeKeskmine;
                    }

                    X += nVäikeKeskmine + m_nKaartideVaheLaius;

                    k1.m_cPartnerKaart = k2;
                    k2.m_cPartnerKaart = k1;

                    k1.m_POOL = POOL.VASAKUL;
                    k2.m_POOL = POOL.PAREMAL;

                    k1.m_KSUURUS = KAARTSUURUS.KESKMINE;
                    k2.m_KSUURUS = KAARTSUURUS.KESKMINE;

                    m_arrKAART.Add(k1);
                    m_arrKAART.Add(k2);
                }

                int nKK = m_arrKAART.Count;

                for (int x = 0; x < nKK; x += 4)
                {
                    PuuKaart k1 = m_arrKAART[x];
                    PuuKaart k2 = m_arrKAART[x + 1];

                    PuuKaart k3 = m_arrKAART[x + 2];
                    PuuKaart k4 = m_arrKAART[x + 3];

                    int nVasak = k1.Left;
                    int nParem = k4.Right;

                    X = nVasak + (nParem - nVasak - (nKeskmineKeskmine * 2 + m_nKaartideVaheLaius)) / 2;

                    VäikeKaart kk1 = new VäikeKaart(new Rectangle(X, k1.Bottom + m_nKaartideVaheKorgus, nKeskmineKeskmine, this.m_nSuurKaartKorgus), m_cRaam);
                    X += nKeskmineKeskmine + m_nKaartideVaheLaius;

                    VäikeKaart kk2 = new VäikeKaart(new Rectangle(X, k1.Bottom + m_nKaartideVaheKorgus, nKeskmineKeskmine, this.m_nSuurKaartKorgus), m_cRaam);

                    kk1.m_cEmaVasakKaart = k1;
                    kk1.m_cEmaParemKaart = k2;

                    kk2.m_cEmaVasakKaart = k3;
                    kk2.m_cEmaParemKaart = k4;

                    kk1.m_cPartnerKaart = kk2;
                    kk2.m_cPartnerKaart = kk1;

                    kk1.m_POOL = POOL.VASAKUL;
                    kk2.m_POOL = POOL.PAREMAL;

                    kk1.m_KSUURUS = KAARTSUURUS.SUUR;
                    kk2.m_KSUURUS = KAARTSUURUS.SUUR;

                    this.m_arrKAART.Add(kk1);
                    this.m_arrKAART.Add(kk2);
                }

                nKK = m_arrKAART.Count;

                for (int x = 8; x < nKK; x += 4)
                {
                    PuuKaart k1 = m_arrKAART[x];
                    PuuKaart k2 = m_arrKAART[x + 1];

                    PuuKaart k3 = m_arrKAART[x + 2];
                    PuuKaart k4 = m_arrKAART[x + 3];

                    int nVasak = k1.Left;
                    int nParem = k4.Right;

                    X = nVasak + (nParem - nVasak - (nSuurKeskmine * 2 + m_nKaartideVaheLaiusSuur)) / 2;

                    SuurKaart kk1 = new SuurKaart(new Rectangle(X, k1.Bottom + m_nKaartideVaheKorgus, nSuurKeskmine, this.m_nEmaKaartKorgus), m_cRaam);
                    X += nSuurKeskmine + m_nKaartideVaheLaiusSuur;

                    SuurKaart kk2 = new SuurKaart(new Rectangle(X, k1.Bottom + m_nKaartideVaheKorgus, nSuurKeskmine, this.m_nEmaKaartKorgus), m_cRaam);

                    kk1.m_cEmaVasakKaart = k1;
                    kk1.m_cEmaParemKaart = k2;

                    kk2.m_cEmaVasakKaart = k3;
                    kk2.m_cEmaParemKaart = k4;

                    kk1.m_cPartnerKaart = kk2;
                    kk2.m_cPartnerKaart = kk1;

                    kk1.m_POOL = POOL.VASAKUL;
                    kk2.m_POOL = POOL.PAREMAL;

                    this.m_arrKAART.Add(kk1);
                    this.m_arrKAART.Add(kk2);
                }
            }

            else if (puuAken.m_cPõlvkonnadLiugur.Value == 1)
            {
                // One ancestor row: 4 top cards of nKeskmineKeskmine x 84, and the bottom pair at
                // indices 4-5.
                X = 0;

                for (int x = 0; x < 4; x += 2)
                {
                    VäikeKaart k1 = new VäikeKaart(new Rectangle(X, 0, nKeskmineKeskmine, this.m_nSuurKaartKorgus), m_cRaam);
                    X += nKeskmineKeskmine + m_nKaartideVaheLaius;

                    VäikeKaart k2 = new VäikeKaart(new Rectangle(X, 0, nKeskmineKeskmine, this.m_nSuurKaartKorgus), m_cRaam);

                    // Example W = 1000: 482 > 2*226, so 30 px are added after each top pair.
                    if (nSuurKeskmine > 2 * nKeskmineKeskmine)
                    {
                        X += nSuurKeskmine - 2 * nKeskmineKeskmine;
                    }

                    X += nKeskmineKeskmine + m_nKaartideVaheLaius;

                    k1.m_cPartnerKaart = k2;
                    k2.m_cPartnerKaart = k1;

                    k1.m_POOL = POOL.VASAKUL;
                    k2.m_POOL = POOL.PAREMAL;

                    k1.m_KSUURUS = KAARTSUURUS.SUUR;
                    k2.m_KSUURUS = KAARTSUURUS.SUUR;

                    m_arrKAART.Add(k1);
                    m_arrKAART.Add(k2);
                }

                int nKK = m_arrKAART.Count;

                for (int x = 0; x < nKK; x += 4)
                {
                    PuuKaart k1 = m_arrKAART[x];
                    PuuKaart k2 = m_arrKAART[x + 1];

                    PuuKaart k3 = m_arrKAART[x + 2];
                    PuuKaart k4 = m_arrKAART[x + 3];

                    int nVasak = k1.Left;
                    int nParem = k4.Right;

                    X = nVasak + (nParem - nVasak - (nSuurKeskmine * 2 + m_nKaartideVaheLaiusSuur)) / 2;

                    SuurKaart kk1 = new SuurKaart(new Rectangle(X, k1.Bottom + m_nKaartideVaheKorgus, nSuurKeskmine, this.m_nEmaKaartKorgus), m_cRaam);
                    X += nSuurKeskmine + m_nKaartideVaheLaiusSuur;

                    SuurKaart kk2 = new SuurKaart(new Rectangle(X, k1.Bottom + m_nKaartideVaheKorgus, nSuurKeskmine, this.m_nEmaKaartKorgus), m_cRaam);

                    kk1.m_cEmaVasakKaart = k1;
                    kk1.m_cEmaParemKaart = k2;

                    kk2.m_cEmaVasakKaart = k3;
                    kk2.m_cEmaParemKaart = k4;

                    kk1.m_cPartnerKaart = kk2;
                    kk2.m_cPartnerKaart = kk1;

                    kk1.m_POOL = POOL.VASAKUL;
                    kk2.m_POOL = POOL.PAREMAL;

                    this.m_arrKAART.Add(kk1);
                    this.m_arrKAART.Add(kk2);
                }
            }

            // Määrame emakaartidele isikud ja peidame tühjad esivanemate kaardid
            
            PuuKaart cEmaVasak = this.m_arrKAART[this.m_arrKAART.Count - 2];
            // cEmaVasak and cEmaParem are the last two entries at this point, before the family
            // card is appended.
            PuuKaart cEmaParem = this.m_arrKAART[this.m_arrKAART.Count - 1];

            // The m_ideGraafika person, not the selected one, decides who stands in the bottom
            // pair. The partner from TooAbikaasa takes the other side, chosen by the person's
            // m_POOL, and may be null.
            IDE ideGraafika = this.m_cRaam.m_ideGraafika;

            ISIK isikGraafika = this.m_cRaam.TooIsik(ideGraafika);

            ISIK isikAbikaasa = null;

            if (isikGraafika != null)
            {
                isikAbikaasa = this.m_cRaam.TooAbikaasa(isikGraafika);

                if (isikGraafika.m_POOL == POOL.VASAKUL)
                {
                    (cEmaVasak as SuurKaart).SätiIsik(isikGraafika, this.m_cRaam.m_ideValitud, this);

                    (cEmaParem as SuurKaart).SätiIsik(isikAbikaasa, this.m_cRaam.m_ideValitud, this);
                }

                else
                {
                    (cEmaVasak as SuurKaart).SätiIsik(isikAbikaasa, this.m_cRaam.m_ideValitud, this);

                    (cEmaParem as SuurKaart).SätiIsik(isikGraafika, this.m_cRaam.m_ideValitud, this);
                }
            }

            // With no person in the bottom-left card, every card reachable upward through its
            // links is hidden and marked m_bLOODUD = false, so the final visibility pass leaves it
            // hidden. Each pass queues the links of the card taken on the previous pass, so a card
            // can be processed more than once. The loop still ends, because queued cards always
            // lie in higher rows and top-row cards have no links.
            if (cEmaVasak.m_ISIK == null)
            {
                List<PuuKaart> armKAART = new List<PuuKaart>();

                PuuKaart kEma = cEmaVasak;

                armKAART.Add(kEma);

                while (true)
                {
                    if (kEma.m_cEmaVasakKaart != null)
                    {
                        armKAART.Add(kEma.m_cEmaVasakKaart);
                    }

                    if (kEma.m_cEmaParemKaart != null)
                    {
                        armKAART.Add(kEma.m_cEmaParemKaart);
                    }

                    if (armKAART.Count == 0)
                    {
                        break;
                    }

                    kEma = armKAART.First();

                    if (kEma.m_cEmaVasakKaart != null)
                    {
                        kEma.m_cEmaVasakKaart.Visible = false;
                        kEma.m_cEmaVasakKaart.m_bLOODUD = false;
                    }

                    if (kEma.m_cEmaParemKaart != null)
                    {
                        kEma.m_cEmaParemKaart.Visible = false;
                        kEma.m_cEmaParemKaart.m_bLOODUD = false;
                    }

                    armKAART.RemoveAt(0);
                }
            }

            else
            {
                // With a person present, the same walk fills persons upward. A processed card with
                // a person takes the entry at m_nValitudVanem of its m_arrVANEMAD and gives the
                // persons it looks up to its two linked cards. A card's links are queued only
                // after the card itself has been processed, so each card's person is assigned
                // before its turn and the fill climbs row by row.
                List<PuuKaart> armKAART = new List<PuuKaart>();

                PuuKaart kEma = cEmaVasak;

                armKAART.Add(kEma);

                while (true)
                {
                    if (kEma.m_cEmaVasakKaart != null)
                    {
                        armKAART.Add(kEma.m_cEmaVasakKaart);
                    }

                    if (kEma.m_cEmaParemKaart != null)
                    {
                        armKAART.Add(kEma.m_cEmaParemKaart);
                    }

                    if (armKAART.Count == 0)
                    {
                        break;
                    }

                    kEma = armKAART.First();

                    if (kEma.m_ISIK != null)
                    {
                        // At -1, or at an index past the end of m_arrVANEMAD, nothing is assigned
                        // to the linked cards here.
                        if (kEma.m_ISIK.m_nValitudVanem != -1)
                        {
                            if (kEma.m_ISIK.m_arrVANEMAD.Count > kEma.m_ISIK.m_nValitudVanem)
                            {
                                VANEMAD cVanemad = kEma.m_ISIK.m_arrVANEMAD[kEma.m_ISIK.m_nValitudVanem];

                                // Each side is filled on its own, so an entry with only one id
                                // present fills one linked card and leaves the other card's m_ISIK
                                // untouched.
                                if (!cVanemad.m_ideVasak.OnPuudub())
                                {
                                    if (kEma.m_cEmaVasakKaart != null)
                                    {
                                        kEma.m_cEmaVasakKaart.m_ISIK = this.m_cRaam.TooIsik(cVanemad.m_ideVasak);
                                    }
                                }

                                if (!cVanemad.m_ideParem.OnPuudub())
                                {
                                    if (kEma.m_cEmaParemKaart != null)
                                    {
                                        kEma.m_cEmaParemKaart.m_ISIK = this.m_cRaam.TooIsik(cVanemad.m_ideParem);
                                    }
                                }
                            }
                        }
                    }

                    // Puuduva isiku korral peidame tema vanemate kaardid

                    if (kEma.m_ISIK == null)
                    {
                        // The linked cards of a card without a person are hidden. The walk still
                        // reaches them, and since they got no person from this card they hide
                        // their own links, so the whole branch above is hidden.
                        if (kEma.m_cEmaVasakKaart != null)
                        {
                            kEma.m_cEmaVasakKaart.Visible = false;
                            kEma.m_cEmaVasakKaart.m_bLOODUD = false;
                        }

                        if (kEma.m_cEmaParemKaart != null)
                        {
                            kEma.m_cEmaParemKaart.Visible = false;
                            kEma.m_cEmaParemKaart.m_bLOODUD = false;
                        }
                    }

                    armKAART.RemoveAt(0);
                }
            }

            // The same two walks run for the bottom-right card, so each side of the tree is filled
            // or hidden on its own.
            if (cEmaParem.m_ISIK == null)
            {
                List<PuuKaart> armKAART = new List<PuuKaart>();

                PuuKaart kEma = cEmaParem;

                armKAART.Add(kEma);

                while (true)
                {
                    if (kEma.m_cEmaVasakKaart != null)
                    {
                        armKAART.Add(kEma.m_cEmaVasakKaart);
                    }

                    if (kEma.m_cEmaParemKaart != null)
                    {
                        armKAART.Add(kEma.m_cEmaParemKaart);
                    }

                    if (armKAART.Count == 0)
                    {
                        break;
                    }

                    kEma = armKAART.First();

                    if (kEma.m_cEmaVasakKaart != null)
                    {
                        kEma.m_cEmaVasakKaart.Visible = false;
                        kEma.m_cEmaVasakKaart.m_bLOODUD = false;
                    }

                    if (kEma.m_cEmaParemKaart != null)
                    {
                        kEma.m_cEmaParemKaart.Visible = false;
                        kEma.m_cEmaParemKaart.m_bLOODUD = false;
                    }

                    armKAART.RemoveAt(0);
                }
            }

            else
            {
                List<PuuKaart> armKAART = new List<PuuKaart>();

                PuuKaart kEma = cEmaParem;

                armKAART.Add(kEma);

                while (true)
                {
                    if (kEma.m_cEmaVasakKaart != null)
                    {
                        armKAART.Add(kEma.m_cEmaVasakKaart);
                    }

                    if (kEma.m_cEmaParemKaart != null)
                    {
                        armKAART.Add(kEma.m_cEmaParemKaart);
                    }

                    if (armKAART.Count == 0)
                    {
                        break;
                    }

                    kEma = armKAART.First();

                    if (kEma.m_ISIK != null)
                    {
                        if (kEma.m_ISIK.m_nValitudVanem != -1)
                        {
                            if (kEma.m_ISIK.m_arrVANEMAD.Count > kEma.m_ISIK.m_nValitudVanem)
                            {
                                VANEMAD cVanemad = kEma.m_ISIK.m_arrVANEMAD[kEma.m_ISIK.m_nValitudVanem];

                                if (!cVanemad.m_ideVasak.OnPuudub())
                                {
                                    if (kEma.m_cEmaVasakKaart != null)
                                    {
                                        kEma.m_cEmaVasakKaart.m_ISIK = this.m_cRaam.TooIsik(cVanemad.m_ideVasak);
                                    }
                                }

                                if (!cVanemad.m_ideParem.OnPuudub())
                                {
                                    if (kEma.m_cEmaParemKaart != null)
                                    {
                                        kEma.m_cEmaParemKaart.m_ISIK = this.m_cRaam.TooIsik(cVanemad.m_ideParem);
                                    }
                                }
                            }
                        }
                    }

                    // Puuduva isiku korral peidame tema vanemate kaardid

                    if (kEma.m_ISIK == null)
                    {
                        if (kEma.m_cEmaVasakKaart != null)
                        {
                            kEma.m_cEmaVasakKaart.Visible = false;
                            kEma.m_cEmaVasakKaart.m_bLOODUD = false;
                        }

                        if (kEma.m_cEmaParemKaart != null)
                        {
                            kEma.m_cEmaParemKaart.Visible = false;
                            kEma.m_cEmaParemKaart.m_bLOODUD = false;
                        }
                    }

                    armKAART.RemoveAt(0);
                }
            }

            // Ancestor cards are added to the surface in list order, and each plain VäikeKaart is
            // given the selected id. The exact type test leaves out the SuurKaart bottom pair,
            // which SätiIsik handled above.
            for (int x = 0; x < this.m_arrKAART.Count; x++)
            {
                this.m_cPUUSISU.Controls.Add(this.m_arrKAART[x]);

                if (this.m_arrKAART[x].GetType() == typeof(VäikeKaart))
                {
                    (this.m_arrKAART[x] as VäikeKaart).SätiIsik(this.m_cRaam.m_ideValitud, this);
                }
            }

            // Kontrollime teise põlvkonna laste olemasolu

            PEREKOND perekond = this.m_cRaam.TooAinultPerekond(cEmaVasak.m_ISIK, cEmaParem.m_ISIK);

            // The children shown are those of the family formed by the two persons now in the
            // bottom pair; with no such family the list is empty and no descendant cards are made.
            List<int> arrIDLapsed = perekond == null ? new List<int>() : perekond.m_arrLapsed;

            // Level counter for the first descendant row; LisaLapsedPuusse adds one for each
            // deeper level.
            int nTasemel = 1;

            if (perekond != null)
            {
                for (int x = 0; x < arrIDLapsed.Count; x++)
                {
                    // Each child id is wrapped in a new IDE with only m_nID set, so that TooIsik
                    // can look it up.
                    IDE ideLaps = new IDE();
                    ideLaps.m_nID = arrIDLapsed[x];

                    ISIK isikLaps = this.m_cRaam.TooIsik(ideLaps);

                    ISIK isikLapsePartner = this.m_cRaam.TooAbikaasa(isikLaps);

                    PEREKOND lapsePerekond = this.m_cRaam.TooAinultPerekond(isikLaps, isikLapsePartner);

                    List<int> lapsedLapsed = lapsePerekond == null ? new List<int>() : lapsePerekond.m_arrLapsed;

                    // A child gets a pair of cards when it has a partner, or a family of its own
                    // with at least one child; otherwise it gets a single card. The right card
                    // holds isikLapsePartner, which can be null only when the family part of the
                    // condition held.
                    if ((lapsePerekond != null && lapsedLapsed.Count != 0) || isikLapsePartner != null)
                    {
                        VäikeKaart kLapsVasak = new VäikeKaart(this.m_cRaam);
                        VäikeKaart kLapsParem = new VäikeKaart(this.m_cRaam);

                        // m_bEsimeneLaps goes on the left card and m_bViimaneLaps on the right
                        // card. A sibling group therefore runs from the left card of child 0 to
                        // the right card, or single card, of the last child, and the width and
                        // placement loops scan between these two flags.
                        kLapsVasak.m_bEsimeneLaps = (x == 0);
                        kLapsParem.m_bViimaneLaps = (x == arrIDLapsed.Count - 1);

                        kLapsVasak.m_POOL = POOL.VASAKUL;
                        kLapsVasak.m_ISIK = isikLaps;

                        // Level-1 cards get the SUUR size. Their m_cEmaVasakKaart and
                        // m_cEmaParemKaart are not set here, so Joonista joins them to
                        // m_nKaartideKeskXPunkt instead of to a linked pair.
                        if (nTasemel == 1) { kLapsVasak.m_KSUURUS = KAARTSUURUS.SUUR; }

                        kLapsVasak.m_bLapsKaart = true;
                        kLapsVasak.m_nLoendur = nTasemel;

                        // m_bPerekonnaKaart marks the left card of a descendant pair.
                        // LisaSõrmusNupud puts a ring button beside it, and Joonista draws the
                        // partner line from it.
                        kLapsVasak.m_bPerekonnaKaart = true;

                        kLapsParem.m_POOL = POOL.PAREMAL;
                        kLapsParem.m_ISIK = isikLapsePartner != null ? isikLapsePartner : null;

                        if (nTasemel == 1) { kLapsParem.m_KSUURUS = KAARTSUURUS.SUUR; }

                        kLapsParem.m_nLoendur = nTasemel;

                        kLapsVasak.m_cPartnerKaart = kLapsParem;
                        kLapsParem.m_cPartnerKaart = kLapsVasak;

                        // Both cards are appended before the recursive call, so the list is
                        // depth-first: a pair, then all of its descendants, then the next sibling.
                        this.m_arrLISATUDLAPSKAART.Add(kLapsVasak);
                        this.m_arrLISATUDLAPSKAART.Add(kLapsParem);


                        // Recursion goes one level deeper, and this pair becomes the linked pair
                        // of the next level's cards.
                        LisaLapsedPuusse(
                            kLapsVasak.m_ISIK,
                            kLapsParem.m_ISIK,
                            kLapsVasak, kLapsParem, nTasemel);
                    }

                    else
                    {
                        VäikeKaart kLapsVasak = new VäikeKaart(this.m_cRaam);

                        kLapsVasak.m_bEsimeneLaps = (x == 0);
                        kLapsVasak.m_bViimaneLaps = (x == arrIDLapsed.Count - 1);

                        kLapsVasak.m_POOL = POOL.VASAKUL;
                        kLapsVasak.m_ISIK = isikLaps;

                        if (nTasemel == 1) { kLapsVasak.m_KSUURUS = KAARTSUURUS.SUUR; }

                        kLapsVasak.m_bLapsKaart = true;
                        kLapsVasak.m_nLoendur = nTasemel;

                        kLapsVasak.m_cPartnerKaart = null;

                        this.m_arrLISATUDLAPSKAART.Add(kLapsVasak);
                    }
                }
            }

            // m_arrLAPSKAART is rebuilt from the depth-first list. The outer loop runs levels 1 to
            // 3 and picks that level's cards, which gives a list grouped by level with each
            // level's left-to-right order kept. Every pass also sets sizes, so each card is sized
            // three times with the same result.
            this.m_arrLAPSKAART.Clear();

            for (int nLoendur = 1; nLoendur <= 3; nLoendur++)
            {
                for (int x = 0; x < this.m_arrLISATUDLAPSKAART.Count; x++)
                {
                    PuuKaart k = this.m_arrLISATUDLAPSKAART[x];

                    // The size tiers match the ancestor rows: SUUR is nKeskmineKeskmine x 84,
                    // KESKMINE is nVäikeKeskmine x 70 and VAIKE is 70x60. Only the size counts
                    // here; positions are set later.
                    if (k.m_KSUURUS == KAARTSUURUS.SUUR)
                    {
                        k.SetBounds(0, 0, nKeskmineKeskmine, this.m_nSuurKaartKorgus);
                    }

                    else if (k.m_KSUURUS == KAARTSUURUS.KESKMINE)
                    {
                        k.SetBounds(0, 0, nVäikeKeskmine, this.m_nKeskmineKaartKorgus);
                    }

                    else if (k.m_KSUURUS == KAARTSUURUS.VAIKE)
                    {
                        k.SetBounds(0, 0, nVäikeLaius, this.m_cPisiKaartSuurus.Height);
                    }

                    if (k.m_nLoendur == nLoendur)
                    {
                        this.m_arrLAPSKAART.Add(k);
                    }
                }
            }

            // Kontrollime laiuste hällimist enne asukohtade korrigeerimist

            for (int nLoendur = 3; nLoendur >= 1; nLoendur--)
            {
                // Widths are balanced bottom-up, levels 3 to 1. Space that a deeper group adds to
                // a card is then already included when that card's own group is measured one level
                // up.
                for (int x = 0; x < this.m_arrLAPSKAART.Count; x++)
                {
                    PuuKaart k = this.m_arrLAPSKAART[x];

                    if (k.m_nLoendur == nLoendur)
                    {
                        int nTaseLaius = 0;

                        // Only the first card of a sibling group starts a measurement. The scan
                        // runs forward to the card flagged m_bViimaneLaps and sums each width plus
                        // its m_nLisaLaius, with a 30 px gap between cards.
                        if (k.m_bEsimeneLaps)
                        {
                            PuuKaart kk = k;

                            for (int xx = x; xx < this.m_arrLAPSKAART.Count; xx++)
                            {
                                PuuKaart kkk = this.m_arrLAPSKAART[xx];

                                kk = kkk;

                                nTaseLaius += kkk.Width + kkk.m_nLisaLaius;

                                if (kkk.m_bViimaneLaps)
                                {
                                    break;
                                }

                                nTaseLaius += this.m_nKaartideVaheLaius;
                            }

                            // The parents' width is both linked cards with their extra width, plus
                            // one gap. Level-1 cards have no linked cards, so the total is just
                            // 30; their group is always wider, and with no linked cards to widen
                            // nothing changes.
                            int nEmadeLaius = 0;

                            if (k.m_cEmaVasakKaart != null)
                            {
                                nEmadeLaius += k.m_cEmaVasakKaart.Width + k.m_cEmaVasakKaart.m_nLisaLaius;
                            }

                            if (k.m_cEmaParemKaart != null)
                            {
                                nEmadeLaius += k.m_cEmaParemKaart.Width + k.m_cEmaParemKaart.m_nLisaLaius;
                            }

                            nEmadeLaius += this.m_nKaartideVaheLaius;

                            // When the children are wider, the excess goes to the right linked
                            // card's m_nLisaLaius, which pushes later cards of the upper row to
                            // the right. Otherwise the first child gets m_nLisaX, half the
                            // leftover. Example: parents 98 + 98 + 30 = 226 against three single
                            // 70 px children (70 + 30 + 70 + 30 + 70 = 270) add 44 px; a single 70
                            // px child gets m_nLisaX = (226 - 70) / 2 = 78.
                            if (nTaseLaius > nEmadeLaius)
                            {
                                if (kk.m_cEmaParemKaart != null)
                                {
                                    kk.m_cEmaParemKaart.m_nLisaLaius += (nTaseLaius - nEmadeLaius);
                                }

                                else if (kk.m_cEmaVasakKaart != null)
                                {
                                    kk.m_cEmaVasakKaart.m_nLisaLaius += (nTaseLaius - nEmadeLaius);
                                }
                            }

                            else
                            {
                                // Määrame esimese lapse X Offseti, kerge nihutamise eesmärgilt

                                k.m_nLisaX = (nEmadeLaius - nTaseLaius) / 2;
                            }
                        }
                    }
                }
            }

            PEREKOND cPerekond = null;

            // The family card uses the family of the m_ideGraafika person and that person's
            // partner; arrIDLapsed came from the persons actually placed in the bottom pair.
            cPerekond = this.m_cRaam.TooAinultPerekond(isikGraafika, isikAbikaasa);

            // The family card is 1.5 times as wide as one bottom card and centred under the whole
            // pair. Example: bottom cards 482 wide give nLaius = 723 and nLaiusAbs = 2*482 + 20 =
            // 984. The card then starts (984 - 723) / 2 = 130 px right of cEmaVasak.Left and 10 px
            // below the pair.
            int nLaius = 3 * cEmaVasak.Width / 2;
            int nLaiusAbs = 2 * cEmaVasak.Width + this.m_nKaartideVaheLaiusSuur;

            this.m_cPerekondKaart = new PerekondKaart(new Rectangle(
                cEmaVasak.Left + (nLaiusAbs - nLaius) / 2,
                cEmaVasak.Bottom + this.m_nKaartideVaheKorgus / 2,
                nLaius, this.m_nPerekondKaartKorgus), 
                this.m_cRaam);

            
            this.m_cPerekondKaart.SätiIsik(cPerekond, this);
            // Appending the family card to m_arrKAART lets it share the later horizontal centring,
            // margin, content-size and visibility steps with the ancestor cards.
            m_arrKAART.Add(this.m_cPerekondKaart);
            this.m_cPUUSISU.Controls.Add(this.m_cPerekondKaart);

            if (cPerekond != null)
            {
                // The children card is added only when a family exists and the bottom pair has no
                // children; otherwise descendant rows take that space.
                if (arrIDLapsed.Count == 0)
                {
                    this.m_cLapsedKaart = new LapsedKaart(new Rectangle(
                        cEmaVasak.Left + (nLaiusAbs - this.m_cLapsedKaartSuurus.Width) / 2,
                        this.m_cPerekondKaart.Bottom + this.m_nKaartideVaheKorgus,
                        this.m_cLapsedKaartSuurus.Width, this.m_cLapsedKaartSuurus.Height),
                        this.m_cRaam);

                    this.m_cLapsedKaart.SätiIsik(cPerekond, this);
                    this.m_arrKAART.Add(this.m_cLapsedKaart);
                    this.m_cPUUSISU.Controls.Add(this.m_cLapsedKaart);
                }
            }

            X = 0;

            // Descendant rows start 20 px below the family card.
            int Y = m_cPerekondKaart.Bottom + this.m_nKaartideVaheKorgus;

            // Levels 1 to 3 are laid out left to right from X = 0, each card taking its width, its
            // m_nLisaLaius and a 30 px gap. A level with no cards still moves Y down by the 20 px
            // gap.
            for (nTasemel = 1; nTasemel < 4; nTasemel++)
            {
                X = 0;

                int nMaxKorgus = 0;

                for (int x = 0; x < this.m_arrLAPSKAART.Count; x++)
                {
                    PuuKaart k = this.m_arrLAPSKAART[x];

                    if (k.m_nLoendur == nTasemel)
                    {
                        // All cards of a level share one size, so the last card's height serves as
                        // the row height.
                        nMaxKorgus = k.Height;

                        k.Location = new Point(X, Y);

                        X += k.Width + k.m_nLisaLaius + this.m_nKaartideVaheLaius;
                    }
                }

                Y += nMaxKorgus + m_nKaartideVaheKorgus;
            }

            // Nihutame lapsed vastavalt emade keskpunktile

            for (nTasemel = 2; nTasemel < 4; nTasemel++)
            {
                // Levels 2 and 3 then move each sibling group under its linked pair. A group
                // starts at the left linked card's Left plus m_nLisaX and keeps its internal
                // spacing. Level 1 is skipped because its cards have no linked cards, and level 2
                // is done first so level 3 follows the moved level-2 cards.
                for (int x = 0; x < this.m_arrLAPSKAART.Count; x++)
                {
                    PuuKaart k = this.m_arrLAPSKAART[x];

                    if (k.m_nLoendur == nTasemel)
                    {
                        int nUusX = 0;

                        if (k.m_bEsimeneLaps)
                        {
                            nUusX = k.m_cEmaVasakKaart.Left + k.m_nLisaX;
                            int nOft = 0;

                            for (int xx = x; xx < this.m_arrLAPSKAART.Count; xx++)
                            {
                                PuuKaart kk = this.m_arrLAPSKAART[xx];

                                if (kk.m_nLoendur == nTasemel)
                                {
                                    kk.Left = nUusX + nOft;
                                }

                                if (kk.m_bViimaneLaps)
                                {
                                    break;
                                }

                                nOft += kk.Width + kk.m_nLisaLaius + this.m_nKaartideVaheLaius;
                            }
                        }
                    }
                }
            }

            // Kontrollime laiuste hällimist

            int nMaxSuurKaartLaius = 0;

            // The right-most edge of the ancestor block (family card included) and that of the
            // descendant block decide which block moves, hidden cards included. The narrower block
            // moves right by half the difference. Example: ancestors reach 1000 and descendants
            // 600, so every descendant card moves 200 px.
            for (int x = 0; x < this.m_arrKAART.Count; x++)
            {
                PuuKaart c = this.m_arrKAART[x];

                if (nMaxSuurKaartLaius < c.Right)
                {
                    nMaxSuurKaartLaius = c.Right;
                }
            }


            int nMaxVäikeKaartLaius = 0;

            for (int x = 0; x < this.m_arrLAPSKAART.Count; x++)
            {
                PuuKaart c = this.m_arrLAPSKAART[x];

                if (nMaxVäikeKaartLaius < c.Right)
                {
                    nMaxVäikeKaartLaius = c.Right;
                }
            }

            // Nihutame kaardiread keskele, mis on tunduvalt lühem

            if (nMaxSuurKaartLaius > nMaxVäikeKaartLaius)
            {
                for (int x = 0; x < this.m_arrLAPSKAART.Count; x++)
                {
                    this.m_arrLAPSKAART[x].Left = this.m_arrLAPSKAART[x].Left + (nMaxSuurKaartLaius - nMaxVäikeKaartLaius) / 2;
                }
            }

            else
            {
                for (int x = 0; x < this.m_arrKAART.Count; x++)
                {
                    this.m_arrKAART[x].Left = this.m_arrKAART[x].Left + (nMaxVäikeKaartLaius - nMaxSuurKaartLaius) / 2;
                }
            }

            // Descendant cards are added to the surface only now, after positioning. A card
            // without a person, such as a pair's right card when there is no partner, is hidden
            // and marked m_bLOODUD = false.
            for (int x = 0; x < this.m_arrLAPSKAART.Count; x++)
            {
                this.m_cPUUSISU.Controls.Add(this.m_arrLAPSKAART[x]);

                PuuKaart cKaart = this.m_arrLAPSKAART[x];

                if (cKaart.m_ISIK != null)
                {
                    (cKaart as VäikeKaart).SätiIsik(this.m_cRaam.m_ideValitud, this);
                }

                else
                {
                    cKaart.Visible = false;
                    cKaart.m_bLOODUD = false;
                }
            }

            // The 8 px margin is added after all relative placement, so it moves every card by the
            // same amount.
            for (int x = 0; x < this.m_arrLAPSKAART.Count; x++)
            {
                PuuKaart kk = this.m_arrLAPSKAART[x];
                kk.Left = kk.Left + m_nServ;
                kk.Top = kk.Top + m_nServ;
            }

            for (int x = 0; x < this.m_arrKAART.Count; x++)
            {
                PuuKaart kk = this.m_arrKAART[x];
                kk.Left = kk.Left + m_nServ;
                kk.Top = kk.Top + m_nServ;
            }

            int nMinX = 999999;
            int nMaxX = -99999;

            int nMinY = 999999;
            int nMaxY = -99999;


            for (int x = 0; x < this.m_arrKAART.Count; x++)
            {
                PuuKaart kk = this.m_arrKAART[x];

                if (nMinX > kk.Left)
                {
                    nMinX = kk.Left;
                }

                if (nMaxX < kk.Right)
                {
                    nMaxX = kk.Right;
                }

                if (nMinY > kk.Top)
                {
                    nMinY = kk.Top;
                }

                if (nMaxY < kk.Bottom)
                {
                    nMaxY = kk.Bottom;
                }
            }


            for (int x = 0; x < this.m_arrLAPSKAART.Count; x++)
            {
                PuuKaart kk = this.m_arrLAPSKAART[x];

                if (kk.Visible)
                {
                    if (nMinX > kk.Left)
                    {
                        nMinX = kk.Left;
                    }

                    if (nMaxX < kk.Right)
                    {
                        nMaxX = kk.Right;
                    }

                    if (nMinY > kk.Top)
                    {
                        nMinY = kk.Top;
                    }

                    if (nMaxY < kk.Bottom)
                    {
                        nMaxY = kk.Bottom;
                    }
                }
            }

            // The content size is the furthest right and bottom edge of any card, hidden or not,
            // plus the margin once more, so the margin appears on all four sides.
            int nAbsLaius = 0;
            int nAbsKorgus = 0;

            for (int x = 0; x < this.m_arrKAART.Count; x++)
            {
                PuuKaart kk = this.m_arrKAART[x];

                if (nAbsLaius < kk.Right + this.m_nServ)
                {
                    nAbsLaius = kk.Right + this.m_nServ;
                }

                if (nAbsKorgus < kk.Bottom + this.m_nServ)
                {
                    nAbsKorgus = kk.Bottom + this.m_nServ;
                }
            }

            for (int x = 0; x < this.m_arrLAPSKAART.Count; x++)
            {
                PuuKaart kk = this.m_arrLAPSKAART[x];

                if (nAbsLaius < kk.Right + this.m_nServ)
                {
                    nAbsLaius = kk.Right + this.m_nServ;
                }

                if (nAbsKorgus < kk.Bottom + this.m_nServ)
                {
                    nAbsKorgus = kk.Bottom + this.m_nServ;
                }
            }


            // A tree narrower than the viewport is stretched to the viewport width, and its bar
            // gets Maximum 0. Otherwise Maximum is the overflow plus LargeChange, because a scroll
            // bar's user-reachable Value stops at Maximum - LargeChange + 1. Example: content
            // 1500, viewport 1000 and LargeChange 10 give Maximum 510 and a reachable value of
            // 501.
            if (nAbsLaius < cSuurus.Width)
            {
                nAbsLaius = cSuurus.Width;

                this.m_cHoriKerija.Minimum = 0;
                this.m_cHoriKerija.Maximum = 0;
            }

            else
            {
                this.m_cHoriKerija.Minimum = 0;
                this.m_cHoriKerija.Maximum = nAbsLaius - cSuurus.Width + m_cHoriKerija.LargeChange;
            }

            if (nAbsKorgus < cSuurus.Height)
            {
                nAbsKorgus = cSuurus.Height;

                this.m_cVertKerija.Minimum = 0;
                this.m_cVertKerija.Maximum = 0;
            }

            else
            {
                this.m_cVertKerija.Minimum = 0;
                this.m_cVertKerija.Maximum = nAbsKorgus - cSuurus.Height + m_cVertKerija.LargeChange;
            }

            // The bounds start at (0,0), so the content shows from its top-left corner until the
            // block below moves it to the selected card.
            this.m_cPUUSISU.SetBounds(0, 0, nAbsLaius, nAbsKorgus);

            // The selected card is searched in the ancestor list and then in the descendant list.
            // Each loop's break leaves only that loop, so a descendant match replaces an ancestor
            // match.
            PuuKaart cValitud = null;

            for (int x = 0; x < this.m_arrKAART.Count; x++)
            {
                PuuKaart kk = this.m_arrKAART[x];

                if (kk.m_ISIK != null)
                {
                    if (kk.m_ISIK.m_IDE.OnSama(this.m_cRaam.m_ideValitud))
                    {
                        cValitud = kk;
                        break;
                    }
                }
            }

            for (int x = 0; x < this.m_arrLAPSKAART.Count; x++)
            {
                PuuKaart kk = this.m_arrLAPSKAART[x];

                if (kk.m_ISIK != null)
                {
                    if (kk.m_ISIK.m_IDE.OnSama(this.m_cRaam.m_ideValitud))
                    {
                        cValitud = kk;
                        break;
                    }
                }
            }

            if (cValitud != null)
            {
                Rectangle cBox = cValitud.Bounds;

                // Scrolling starts from the current bar values and moves only as far as needed to
                // bring the selected card into view. Example: viewport width 1000, value 0 and a
                // card from 1200 to 1300 give 1300 - 0 > 1000, so X becomes 300 and the card's
                // right edge meets the viewport edge.
                Point cAsukoht = new Point(this.m_cHoriKerija.Value, this.m_cVertKerija.Value);

                int nAbsoluutneX = cAsukoht.X;
                int nAbsoluutneY = cAsukoht.Y;

                // Left and top are checked before right and bottom, so a card larger than the
                // viewport ends up aligned by its right or bottom edge.
                if (nAbsoluutneX > cBox.Left)
                {
                    nAbsoluutneX = cBox.Left;
                }

                if (cBox.Right - nAbsoluutneX > cSuurus.Width)
                {
                    nAbsoluutneX = cBox.Right - cSuurus.Width;
                }

                if (nAbsoluutneY > cBox.Top)
                {
                    nAbsoluutneY = cBox.Top;
                }

                if (cBox.Bottom - nAbsoluutneY > cSuurus.Height)
                {
                    nAbsoluutneY = cBox.Bottom - cSuurus.Height;
                }

                // Location is set before the bar values, so the view moves even if a Value
                // assignment throws and the empty catch swallows it. Each assignment that succeeds
                // fires ValueChanged, which writes the same Location.
                this.m_cPUUSISU.Location = new Point(-nAbsoluutneX, -nAbsoluutneY);
                this.m_cPUUSISU.Update();

                try
                {
                    this.m_cHoriKerija.Value = nAbsoluutneX;
                    this.m_cVertKerija.Value = nAbsoluutneY;
                }

                catch
                {
                }
            }

            // The centre point is taken after the margin and centring shifts, so the lines that
            // Joonista draws to it match the final card positions.
            this.m_nKaartideKeskXPunkt = cEmaVasak.Right + m_nKaartideVaheLaiusSuur / 2;
            this.m_nKaartideKeskYPunkt = cEmaVasak.Top + cEmaVasak.Height / 2;

            // Ring buttons are placed from final card bounds, so this call must follow every move.
            LisaSõrmusNupud();

            // Ancestor cards are shown unless an earlier step marked them m_bLOODUD = false;
            // descendant cards are shown when they hold a person.
            for (int x = 0; x < this.m_arrKAART.Count; x++)
            {
                PuuKaart k = this.m_arrKAART[x];

                if (k.m_bLOODUD)
                {
                    k.Visible = true;
                }
            }

            for (int x = 0; x < this.m_arrLAPSKAART.Count; x++)
            {
                PuuKaart k = this.m_arrLAPSKAART[x];

                if (k.m_ISIK != null)
                {
                    k.Visible = true;
                }
            }

            this.m_cPUUSISU.Update();

            // Lines are painted last, from the final bounds and visibility.
            VärskendaGraafika();
        }
        /// <summary>
        /// Adds a 16x16 ring button centred in the gap of each pair. First come the descendant
        /// pairs (left card flagged m_bPerekonnaKaart), with no second person. Then come the loaded
        /// left VäikeKaart ancestor cards, each with the person of the card linked to that pair.
        /// The list is cleared without disposing because KüljendaVaade has already disposed the old
        /// buttons.
        /// </summary>
        private void LisaSõrmusNupud()
        {
            this.m_arrSORMUSNUPP.Clear();

            // Perekonnakaardid

            for (int x = 0; x < this.m_arrLAPSKAART.Count; x++)
            {
                // The cast relies on every descendant card made in this class being a VäikeKaart.
                VäikeKaart k = this.m_arrLAPSKAART[x] as VäikeKaart;

                if (k.m_bPerekonnaKaart)
                {
                    // Example: a card Right of 300 and a partner Left of 330 give X = 315, so the
                    // button's bounds start at (307, card middle - 8).
                    int X = k.Bounds.Right + (k.m_cPartnerKaart.Bounds.Left - k.Bounds.Right) / 2;

                    SormusNupp cSormusNupp = new SormusNupp(m_cRaam);

                    cSormusNupp.SetBounds(X - 8, k.Bounds.Top + k.Bounds.Height / 2 - 8, 16, 16);

                    // The family is looked up from the two persons of the pair. When the partner
                    // card holds no person, the second argument is null, and SätiSormus receives
                    // the result even when it is null.
                    PEREKOND cPerekond = this.m_cRaam.TooAinultPerekond(k.m_ISIK, k.m_cPartnerKaart.m_ISIK);

                    cSormusNupp.SätiSormus(cPerekond, null);

                    this.m_arrSORMUSNUPP.Add(cSormusNupp);

                    this.m_cPUUSISU.Controls.Add(cSormusNupp);
                }
            }

            // Vanemakaardid

            for (int x = 0; x < this.m_arrKAART.Count; x++)
            {
                PuuKaart kk = this.m_arrKAART[x];

                // Only loaded cards count, so hidden branches get no buttons. The bottom SuurKaart
                // pair gets none either, since only VäikeKaart left cards are handled.
                if (kk.m_bLOODUD)
                {
                    if (kk.GetType() == typeof(VäikeKaart))
                    {
                        VäikeKaart kVäike = kk as VäikeKaart;

                        if (kVäike.m_POOL == POOL.VASAKUL)
                        {
                            PuuKaart kPartner = kVäike.m_cPartnerKaart;
                            ISIK isikGraafika = null;

                            // The card below this pair is found by scanning all loaded cards for
                            // one whose two links are exactly this card and its partner; its
                            // person goes to SätiSormus. The exact type tests accept VäikeKaart
                            // and SuurKaart and pass over the family and children cards.
                            for (int y = 0; y < this.m_arrKAART.Count; y++)
                            {
                                PuuKaart kk2 = this.m_arrKAART[y];

                                if (kk2.m_bLOODUD)
                                {
                                    if (kk2.GetType() == typeof(VäikeKaart))
                                    {
                                        VäikeKaart kVäike2 = kk2 as VäikeKaart;

                                        if (kVäike2.m_cEmaVasakKaart == kVäike && kVäike2.m_cEmaParemKaart == kPartner)
                                        {
                                            isikGraafika = kVäike2.m_ISIK;
                                        }
                                    }

                                    else if (kk2.GetType() == typeof(SuurKaart))
                                    {
                                        SuurKaart kSuur2 = kk2 as SuurKaart;

                                        if (kSuur2.m_cEmaVasakKaart == kVäike && kSuur2.m_cEmaParemKaart == kPartner)
                                        {
                                            isikGraafika = kSuur2.m_ISIK;
                                        }
                                    }
                                }
                            }

                            // The button sits in the middle of the gap between the left card's
                            // right edge and the partner's left edge, at the left card's vertical
                            // middle.
                            int X = kVäike.Bounds.Right + (kPartner.Bounds.Left - kVäike.Bounds.Right) / 2;

                            SormusNupp cSormusNupp = new SormusNupp(m_cRaam);

                            cSormusNupp.SetBounds(X - 8, kVäike.Bounds.Top + kVäike.Bounds.Height / 2 - 8, 16, 16);

                            PEREKOND cPerekond = this.m_cRaam.TooAinultPerekond(kVäike.m_ISIK, kPartner.m_ISIK);

                            cSormusNupp.SätiSormus(cPerekond, isikGraafika);

                            this.m_arrSORMUSNUPP.Add(cSormusNupp);

                            this.m_cPUUSISU.Controls.Add(cSormusNupp);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Recursively appends the descendant cards of the family formed by Isik1 and Isik2 to
        /// m_arrLISATUDLAPSKAART, linking each new card to the given pair. nLoendur arrives as the
        /// caller's level, and the new level stops at the slider value and at 3. Example, slider 2:
        /// a call with 1 builds level 2, and the nested call with 2 returns at once because 3
        /// equals 2 + 1. With slider 1, level 2 is never built.
        /// </summary>
        public void LisaLapsedPuusse(ISIK Isik1, ISIK Isik2, VäikeKaart EmaKaartVasak, VäikeKaart EmaKaartParem, int nLoendur)
        {
            nLoendur++;

            // Like KüljendaVaade, this needs the parent to be a PuuAken.
            PuuAken puuAken = this.Parent as PuuAken;

            if (nLoendur == puuAken.m_cPõlvkonnadLiugur.Value + 1)
            {
                return;
            }

            // The fixed stop at 4 caps the depth at level 3 whatever the slider value.
            if (nLoendur == 4)
            {
                return;
            }

            PEREKOND cPerekond = this.m_cRaam.TooAinultPerekond(Isik1, Isik2);

            if (cPerekond != null)
            {
                List<int> arrIDLapsed = cPerekond.m_arrLapsed;

                for (int x = 0; x < arrIDLapsed.Count; x++)
                {
                    IDE ideLaps = new IDE();
                    ideLaps.m_nID = arrIDLapsed[x];

                    ISIK isikLaps = this.m_cRaam.TooIsik(ideLaps);

                    ISIK isikLapsePartner = this.m_cRaam.TooAbikaasa(isikLaps);

                    PEREKOND lapsePerekond = this.m_cRaam.TooAinultPerekond(isikLaps, isikLapsePartner);

                    List<int> lapsedLapsed = lapsePerekond == null ? new List<int>() : lapsePerekond.m_arrLapsed;

                    if ((lapsePerekond != null && lapsedLapsed.Count != 0) || isikLapsePartner != null)
                    {
                        VäikeKaart kLapsVasak = new VäikeKaart(this.m_cRaam);
                        VäikeKaart kLapsParem = new VäikeKaart(this.m_cRaam);

                        kLapsVasak.m_bEsimeneLaps = (x == 0);
                        kLapsParem.m_bViimaneLaps = (x == arrIDLapsed.Count - 1);

                        kLapsVasak.m_POOL = POOL.VASAKUL;
                        kLapsVasak.m_ISIK = isikLaps;

                        // Level 2 is KESKMINE and level 3 VAIKE. The SUUR branch is never taken
                        // here, since nLoendur is at least 2 after the increment.
                        if (nLoendur == 1) { kLapsVasak.m_KSUURUS = KAARTSUURUS.SUUR; }
                        else if (nLoendur == 2) { kLapsVasak.m_KSUURUS = KAARTSUURUS.KESKMINE; }
                        else if (nLoendur == 3) { kLapsVasak.m_KSUURUS = KAARTSUURUS.VAIKE; }

                        kLapsVasak.m_bLapsKaart = true;
                        kLapsVasak.m_nLoendur = nLoendur;

                        // Unlike level-1 cards, these carry the parent pair as m_cEmaVasakKaart
                        // and m_cEmaParemKaart, which the balancing, placement, ring-button and
                        // line code all follow.
                        kLapsVasak.m_cEmaVasakKaart = EmaKaartVasak;
                        kLapsVasak.m_cEmaParemKaart = EmaKaartParem;

                        kLapsVasak.m_bPerekonnaKaart = true;

                        kLapsParem.m_POOL = POOL.PAREMAL;
                        kLapsParem.m_ISIK = isikLapsePartner != null ? isikLapsePartner : null;

                        if (nLoendur == 1) { kLapsParem.m_KSUURUS = KAARTSUURUS.SUUR; }
                        else if (nLoendur == 2) { kLapsParem.m_KSUURUS = KAARTSUURUS.KESKMINE; }
                        else if (nLoendur == 3) { kLapsParem.m_KSUURUS = KAARTSUURUS.VAIKE; }

                        kLapsParem.m_nLoendur = nLoendur;

                        kLapsParem.m_cEmaVasakKaart = EmaKaartVasak;
                        kLapsParem.m_cEmaParemKaart = EmaKaartParem;

                        kLapsVasak.m_cPartnerKaart = kLapsParem;
                        kLapsParem.m_cPartnerKaart = kLapsVasak;

                        this.m_arrLISATUDLAPSKAART.Add(kLapsVasak);
                        this.m_arrLISATUDLAPSKAART.Add(kLapsParem);


                        // Depth-first: this pair's descendants are appended before the next
                        // sibling, which keeps each level's left-to-right order when KüljendaVaade
                        // regroups the list.
                        LisaLapsedPuusse(
                            kLapsVasak.m_ISIK,
                            kLapsParem.m_ISIK,
                            kLapsVasak, kLapsParem, nLoendur);
                    }

                    else
                    {
                        VäikeKaart kLapsVasak = new VäikeKaart(this.m_cRaam);

                        kLapsVasak.m_bEsimeneLaps = (x == 0);
                        // A single card carries both group flags for its own position, so it can
                        // open or close a sibling group.
                        kLapsVasak.m_bViimaneLaps = (x == arrIDLapsed.Count - 1);

                        kLapsVasak.m_POOL = POOL.VASAKUL;
                        kLapsVasak.m_ISIK = isikLaps;

                        if (nLoendur == 1) { kLapsVasak.m_KSUURUS = KAARTSUURUS.SUUR; }
                        else if (nLoendur == 2) { kLapsVasak.m_KSUURUS = KAARTSUURUS.KESKMINE; }
                        else if (nLoendur == 3) { kLapsVasak.m_KSUURUS = KAARTSUURUS.VAIKE; }
                        
                        kLapsVasak.m_bLapsKaart = true;
                        kLapsVasak.m_nLoendur = nLoendur;

                        kLapsVasak.m_cEmaVasakKaart = EmaKaartVasak;
                        kLapsVasak.m_cEmaParemKaart = EmaKaartParem;

                        kLapsVasak.m_cPartnerKaart = null;

                        this.m_arrLISATUDLAPSKAART.Add(kLapsVasak);
                    }
                }
            }
        }
        /// <summary>
        /// Draws the background and all dashed connector lines for the current card lists onto g,
        /// which is sized to the surface's client area; the cards are controls and are not drawn
        /// here. The order is: descendant bars and ticks, partner lines of descendant pairs,
        /// ancestor links with the bottom-pair and children-card lines, then a dark edge on the
        /// selected card.
        /// </summary>
        public void Joonista(Graphics g)
        {
            Size cSuurus = m_cPUUSISU.ClientSize;

            // The whole surface is filled with the frame's background colour first, so parts with
            // no lines show that colour.
            g.FillRectangle(new SolidBrush(m_cRaam.m_clPuuTagaplaan), new Rectangle(0, 0, cSuurus.Width, cSuurus.Height));

            // Dark grey pen with a dash pattern of 1 unit on and 1 unit off, used for every
            // connector line.
            Pen cPen = new Pen(Color.FromArgb(64, 64, 64));

            cPen.DashPattern = new float[]{1f, 1f};

            List<PuuKaart> arrLapsed = this.m_arrLAPSKAART;
            List<PuuKaart> arrKaart = this.m_arrKAART;

            // Indices of descendant cards already joined to a bar, so each sibling group is drawn
            // only once.
            List<int> arrLinked = new List<int>();

            // Tõmbame lapse- ning perekonnakaartidest emadele jooned

            for (int x = 0; x < arrLapsed.Count; x++)
            {
                VäikeKaart k = arrLapsed[x] as VäikeKaart;

                if (k.Visible)
                {
                    // The size check passes for any of the three tiers. The real filter is
                    // m_bLapsKaart, which only the child's own card has, not the partner card.
                    if (k.m_KSUURUS == KAARTSUURUS.VAIKE || k.m_KSUURUS == KAARTSUURUS.KESKMINE || k.m_KSUURUS == KAARTSUURUS.SUUR)
                    {
                        if (k.m_bLapsKaart)
                        {
                            if (!arrLinked.Contains(x))
                            {
                                List<int> arrPointsX = new List<int>();

                                // Collects the centre X of every unlinked child card that shares
                                // this card's two links, whether visible or not. All level-1 cards
                                // have both links null, so they form one group.
                                for (int y = 0; y < arrLapsed.Count; y++)
                                {
                                    VäikeKaart k2 = arrLapsed[y] as VäikeKaart;

                                    if (k2.m_cEmaVasakKaart == k.m_cEmaVasakKaart && k2.m_cEmaParemKaart == k.m_cEmaParemKaart)
                                    {
                                        if (k2.m_bLapsKaart)
                                        {
                                            if (!arrLinked.Contains(y))
                                            {
                                                arrPointsX.Add(k2.Bounds.Left + k2.Bounds.Width / 2);

                                                arrLinked.Add(y);
                                            }
                                        }
                                    }
                                }

                                // Sorting lets DrawLines draw one straight bar from the left-most
                                // to the right-most centre, half a gap above the row.
                                arrPointsX.Sort();

                                if (arrPointsX.Count > 0)
                                {
                                    List<Point> arrPoints = new List<Point>();

                                    arrPoints.Add(new Point(arrPointsX[0], k.Bounds.Top - this.m_nKaartideVaheKorgus / 2));

                                    for (int yy = 1; yy < arrPointsX.Count; yy++)
                                    {
                                        arrPoints.Add(new Point(arrPointsX[yy], k.Bounds.Top - this.m_nKaartideVaheKorgus / 2));
                                    }

                                    if (arrPoints.Count > 1)
                                    {
                                        g.DrawLines(cPen, arrPoints.ToArray());
                                    }
                                }

                                // A short vertical tick joins the bar to the top centre of each
                                // child.
                                for (int yy = 0; yy < arrPointsX.Count; yy++)
                                {
                                    g.DrawLine(cPen, new Point(arrPointsX[yy], k.Bounds.Top - this.m_nKaartideVaheKorgus / 2), new Point(arrPointsX[yy], k.Bounds.Top));
                                }

                                // Level-1 bars also reach the centre point. When all children lie
                                // on one side, the bar is extended to m_nKaartideKeskXPunkt, and a
                                // vertical line drops from the middle of the bottom pair to the
                                // bar. Example: a centre at 500 and children at 100 and 300 add a
                                // segment from 300 to 500.
                                if (k.m_KSUURUS == KAARTSUURUS.SUUR)
                                {
                                    if (arrPointsX.Count > 0)
                                    {
                                        if (arrPointsX.First() < this.m_nKaartideKeskXPunkt &&
                                            arrPointsX.Last() < this.m_nKaartideKeskXPunkt)
                                        {
                                            g.DrawLine(cPen, new Point(arrPointsX.Last(), k.Bounds.Top - this.m_nKaartideVaheKorgus / 2), new Point(this.m_nKaartideKeskXPunkt, k.Bounds.Top - this.m_nKaartideVaheKorgus / 2));
                                        }

                                        else if (arrPointsX.First() > this.m_nKaartideKeskXPunkt &&
                                            arrPointsX.Last() > this.m_nKaartideKeskXPunkt)
                                        {
                                            g.DrawLine(cPen, new Point(this.m_nKaartideKeskXPunkt, k.Bounds.Top - this.m_nKaartideVaheKorgus / 2), new Point(arrPointsX.Last(), k.Bounds.Top - this.m_nKaartideVaheKorgus / 2));
                                        }
                                    }

                                    g.DrawLine(cPen, new Point(this.m_nKaartideKeskXPunkt, this.m_nKaartideKeskYPunkt), new Point(this.m_nKaartideKeskXPunkt, k.Bounds.Top - this.m_nKaartideVaheKorgus / 2));
                                }

                                // Deeper levels connect upward. X is the middle of a 30 px gap to
                                // the right of the left linked card, and the line rises from the
                                // bar to that card's vertical middle. When the child's centre is
                                // not at X, a horizontal piece joins them at bar height.
                                if (k.m_cEmaVasakKaart != null)
                                {
                                    if (k.m_cEmaVasakKaart.m_bPerekonnaKaart)
                                    {
                                        int X = k.m_cEmaVasakKaart.Bounds.Right + this.m_nKaartideVaheLaius / 2;

                                        g.DrawLine(cPen, new Point(X, k.Bounds.Top - this.m_nKaartideVaheKorgus / 2), new Point(X, k.m_cEmaVasakKaart.Bounds.Top + k.m_cEmaVasakKaart.Bounds.Height / 2));

                                        if (k.Bounds.Left + k.Bounds.Width / 2 != X)
                                        {
                                            g.DrawLine(cPen, new Point(k.Bounds.Left + k.Bounds.Width / 2, k.Bounds.Top - this.m_nKaartideVaheKorgus / 2), new Point(X, k.Bounds.Top - this.m_nKaartideVaheKorgus / 2));
                                        }
                                    }
                                }

                                arrLinked.Add(x);
                            }
                        }
                    }
                }
            }

            // Tõmbame perekonnakaartide partneritest partneritele jooned

            for (int x = 0; x < arrLapsed.Count; x++)
            {
                // For each descendant pair's left card, a line crosses the gap to the partner.
                // When the partner card holds no person, a 15 px stub is drawn to the right
                // instead. In this block Y holds the x coordinate where the line ends.
                VäikeKaart k = arrLapsed[x] as VäikeKaart;

                if (k.Visible)
                {
                    if (k.m_bPerekonnaKaart)
                    {
                        int X = 0;
                        int Y = 0;

                        if (k.m_cPartnerKaart.m_ISIK == null)
                        {
                            X = k.Bounds.Right;
                            Y = k.Bounds.Right + this.m_nKaartideVaheLaius / 2;

                            g.DrawLine(cPen, new Point(X, k.Bounds.Top + k.Bounds.Height / 2), new Point(Y, k.Bounds.Top + k.Bounds.Height / 2));
                        }

                        else if (k.m_cPartnerKaart.m_ISIK != null)
                        {
                            X = k.Bounds.Right;
                            Y = k.m_cPartnerKaart.Bounds.Left;

                            g.DrawLine(cPen, new Point(X, k.Bounds.Top + k.Bounds.Height / 2), new Point(Y, k.Bounds.Top + k.Bounds.Height / 2));
                        }
                    }
                }
            }

            // Edasi tõmbame emakaartide emade ning emade partneritele jooned

            for (int x = 0; x < arrKaart.Count; x++)
            {
                PuuKaart kk = arrKaart[x];

                if (kk.Visible)
                {
                    if (kk.GetType() == typeof(VäikeKaart))
                    {
                        VäikeKaart kVäike = kk as VäikeKaart;

                        // For each visible left ancestor VäikeKaart, a line crosses to its partner
                        // and a drop runs from the gap's middle to half a gap below the pair. From
                        // there an elbow runs to the top centre of each visible VäikeKaart or
                        // SuurKaart whose left link is this card.
                        if (kVäike.m_POOL == POOL.VASAKUL)
                        {
                            PuuKaart kPartner = kVäike.m_cPartnerKaart;

                            g.DrawLine(cPen, new Point(kVäike.Bounds.Right, kVäike.Bounds.Top + kVäike.Bounds.Height / 2), new Point(kPartner.Bounds.Left, kVäike.Bounds.Top + kVäike.Bounds.Height / 2));

                            int X = kVäike.Bounds.Right + (kPartner.Bounds.Left - kVäike.Bounds.Right) / 2;

                            g.DrawLine(cPen, new Point(X, kVäike.Bounds.Top + kVäike.Bounds.Height / 2), new Point(X, kVäike.Bounds.Bottom + m_nKaartideVaheKorgus / 2));

                            for (int xx = 0; xx < arrKaart.Count; xx++)
                            {
                                PuuKaart kk2 = arrKaart[xx];

                                if (kk2.Visible)
                                {
                                    if (kk2.m_cEmaVasakKaart == kVäike && kk2.GetType() == typeof(VäikeKaart))
                                    {
                                        VäikeKaart kVäike2 = kk2 as VäikeKaart;

                                        List<Point> arrPoints = new List<Point>();

                                        arrPoints.Add(new Point(X, kVäike.Bounds.Bottom + m_nKaartideVaheKorgus / 2));
                                        arrPoints.Add(new Point(kVäike2.Bounds.Left + kVäike2.Bounds.Width / 2, kVäike.Bounds.Bottom + m_nKaartideVaheKorgus / 2));
                                        arrPoints.Add(new Point(kVäike2.Bounds.Left + kVäike2.Bounds.Width / 2, kVäike2.Bounds.Top));

                                        g.DrawLines(cPen, arrPoints.ToArray());
                                    }

                                    if (kk2.m_cEmaVasakKaart == kVäike && kk2.GetType() == typeof(SuurKaart))
                                    {
                                        SuurKaart kSuur2 = kk2 as SuurKaart;

                                        List<Point> arrPoints = new List<Point>();

                                        arrPoints.Add(new Point(X, kVäike.Bounds.Bottom + m_nKaartideVaheKorgus / 2));
                                        arrPoints.Add(new Point(kSuur2.Bounds.Left + kSuur2.Bounds.Width / 2, kVäike.Bounds.Bottom + m_nKaartideVaheKorgus / 2));
                                        arrPoints.Add(new Point(kSuur2.Bounds.Left + kSuur2.Bounds.Width / 2, kSuur2.Bounds.Top));

                                        g.DrawLines(cPen, arrPoints.ToArray());
                                    }
                                }
                            }
                        }
                    }

                    // Tõmbame jooned teise põlvkonna emakaartidelt edasi

                    else if (kk.GetType() == typeof(SuurKaart))
                    {
                        SuurKaart kk2 = kk as SuurKaart;

                        // The bottom pair gets only a straight line across its 20 px gap; the line
                        // down to its children starts from m_nKaartideKeskYPunkt in the other
                        // sections.
                        if (kk2.m_POOL == POOL.VASAKUL)
                        {
                            g.DrawLine(cPen, new Point(kk2.Bounds.Right, kk2.Bounds.Top + kk2.Bounds.Height / 2), new Point(kk2.Bounds.Right + this.m_nKaartideVaheLaiusSuur, kk2.Bounds.Top + kk2.Bounds.Height / 2));
                        }
                    }

                    // Lastekaardini tõmbame püstjoone emakaartide keskkõrguselt

                    else if (kk.GetType() == typeof(LapsedKaart))
                    {
                        // A vertical line runs from the bottom pair's middle height down to the
                        // top centre of the children card.
                        LapsedKaart kk2 = kk as LapsedKaart;

                        g.DrawLine(cPen, new Point(kk2.Bounds.Left + kk2.Bounds.Width / 2, this.m_nKaartideKeskYPunkt), new Point(kk2.Bounds.Left + kk2.Bounds.Width / 2, kk2.Bounds.Top));
                    }
                }
            }

            // Valitud kaardi servadele tõmmatavad jooned

            PuuKaart cValitud = null;

            // The selected card is found as in KüljendaVaade, a descendant match replacing an
            // ancestor match.
            for (int x = 0; x < this.m_arrKAART.Count; x++)
            {
                PuuKaart kk = this.m_arrKAART[x];

                if (kk.m_ISIK != null)
                {
                    if (kk.m_ISIK.m_IDE.OnSama(this.m_cRaam.m_ideValitud))
                    {
                        cValitud = kk;
                        break;
                    }
                }
            }

            for (int x = 0; x < this.m_arrLAPSKAART.Count; x++)
            {
                PuuKaart kk = this.m_arrLAPSKAART[x];

                if (kk.m_ISIK != null)
                {
                    if (kk.m_ISIK.m_IDE.OnSama(this.m_cRaam.m_ideValitud))
                    {
                        cValitud = kk;
                        break;
                    }
                }
            }

            if (cValitud != null)
            {
                Rectangle cBox = cValitud.Bounds;

                // Draws 2 px black lines along the bottom edge, from 7 px past the left corner to
                // 3 px before the right, and up the right edge, from 3 px above the bottom to 7 px
                // below the top. The pen is centred on the edge, so half its width falls outside
                // the card.
                Pen cHalliPen = new Pen(Color.FromArgb(0, 0, 0), 2f);

                g.DrawLine(cHalliPen, new Point(cBox.Left + 7, cBox.Bottom), new Point(cBox.Right - 3, cBox.Bottom));
                g.DrawLine(cHalliPen, new Point(cBox.Right, cBox.Bottom - 3), new Point(cBox.Right, cBox.Top + 7));
            }
        }
    }
}
