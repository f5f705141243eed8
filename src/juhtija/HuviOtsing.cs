/*
 * Custom Windows Forms controls for editing: two composite boxes that pair a text field with a
 * "..." button opening an edit dialog, a photo box, owner-drawn combo boxes that preview line and
 * frame samples, an image button, a colour-swatch button, a caption label, a back/forward switcher
 * and a focus-tinted text box. The composite boxes size themselves from the height of a space
 * measured in their font, rerunning the same layout routine on both Layout and Resize. Their
 * change events fire for typing only while the inner field has focus, or after a dialog closes
 * with OK.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Sugupuu.objektid;
using Sugupuu.dialoog;

namespace Sugupuu.juhtija
{
    /// <summary>
    /// Combo box plus "..." button that edits one fact, named by m_strFaktTüüp, of either a person
    /// or a family. SätiÜksused must be called before the button does anything. When neither owner
    /// is set, a click does nothing.
    /// </summary>
    public class FaktLiitBoks : Control
    {
        /// <summary>
        /// Passed to MuudaFaktiDlg and to PEREKOND.TooNimi; only the family overload of SätiÜksused
        /// assigns it.
        /// </summary>
        RaamAken m_cRaam;
        public ComboBox m_cTekstLiit;
        Button m_cRediNupp;
        ISIK m_ISIK;
        PEREKOND m_PEREKOND;
        /// <summary>
        /// Fact type key handed to TooLooFakt and shown in the dialog title.
        /// </summary>
        string m_strFaktTüüp;

        /// <summary>
        /// TekstMuutusSündmus follows focused typing; FaktMuutusSündmus follows a fact saved
        /// through the dialog.
        /// </summary>
        public event TekstMuutus TekstMuutusSündmus;
        public event FaktMuutus FaktMuutusSündmus;

        public FaktLiitBoks()
        {
            m_ISIK = null;
            m_PEREKOND = null;

            // The font is set before the children are built so they can copy it, and KüljendaAknad
            // measures row height from it.
            Font = new Font("Segoe UI", 10.0f);

            m_cTekstLiit = new System.Windows.Forms.ComboBox();
            m_cTekstLiit.Font = Font;

            m_cRediNupp = new Button();
            m_cRediNupp.Font = Font;
            m_cRediNupp.Text = "...";
            m_cRediNupp.TabStop = false;

            TabStop = false;

            Controls.Add(m_cTekstLiit);
            Controls.Add(m_cRediNupp);

            // Both Layout and Resize rerun KüljendaAknad, so height and child bounds follow any
            // size change.
            Layout += new LayoutEventHandler(KuupäevBoks_Layout);
            Resize += new EventHandler(KuupäevBoks_Resize);

            m_cTekstLiit.GotFocus += new EventHandler(M_cTekstBoks_GotFocus);
            m_cTekstLiit.LostFocus += new EventHandler(M_cTekstBoks_LostFocus);
            m_cTekstLiit.TextChanged += new EventHandler(M_cTekstLiit_TextChanged);
            m_cRediNupp.Click += new EventHandler(M_cRediNupp_Click);
        }

        void M_cRediNupp_Click(object sender, EventArgs e)
        {
            // m_ISIK is tested first, so if both owners have been set the person branch wins.
            if (m_ISIK != null)
            {
                // The fact is fetched by type from the person and handed to the dialog; on OK the
                // dialog's m_FAKT is written back with MuudaFakt before listeners are notified.
                FAKT fakt = m_ISIK.TooLooFakt(m_strFaktTüüp);
                MuudaFaktiDlg dlg = new MuudaFaktiDlg(m_cRaam, fakt, true, m_ISIK, null);
                dlg.Text = "Edit " + m_ISIK.TooNimi() + " fact: " + m_strFaktTüüp;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    m_ISIK.MuudaFakt(dlg.m_FAKT);

                    if (FaktMuutusSündmus != null)
                        FaktMuutusSündmus(this);
                }
                // Disposed on both OK and cancel, since a modal form is not disposed by closing.
                dlg.Dispose();
            }
            else if (m_PEREKOND != null)
            {
                FAKT fakt = m_PEREKOND.TooLooFakt(m_strFaktTüüp);
                MuudaFaktiDlg dlg = new MuudaFaktiDlg(m_cRaam, fakt, true, m_PEREKOND, null);
                dlg.Text = "Edit " + m_PEREKOND.TooNimi(m_cRaam) + " fact: " + m_strFaktTüüp;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    m_PEREKOND.MuudaFakt(dlg.m_FAKT);

                    if (FaktMuutusSündmus != null)
                        FaktMuutusSündmus(this);
                }
                dlg.Dispose();
            }

        }
        /// <summary>
        /// Stores the person reference and fact type; m_PEREKOND is left as it was.
        /// </summary>
        public void SätiÜksused(ref ISIK isik, string strFaktTüüp)
        {
            m_ISIK = isik;
            m_strFaktTüüp = strFaktTüüp;
        }
        /// <summary>
        /// Stores the family, fact type and the frame used for the dialog owner and the family
        /// name.
        /// </summary>
        public void SätiÜksused(ref PEREKOND perekond, string strFaktTüüp, RaamAken raam)
        {
            m_PEREKOND = perekond;
            m_strFaktTüüp = strFaktTüüp;
            m_cRaam = raam;
        }

        /// <summary>
        /// The Focused check keeps programmatic Text assignments, such as through Tekst while the
        /// combo is unfocused, from raising TekstMuutusSündmus.
        /// </summary>
        void M_cTekstLiit_TextChanged(object sender, EventArgs e)
        {
            if (m_cTekstLiit.Focused)
                if (TekstMuutusSündmus != null)
                    TekstMuutusSündmus(this);
        }

        /// <summary>
        /// Restores a white background when the combo loses focus, undoing the tint set on entry.
        /// </summary>
        void M_cTekstBoks_LostFocus(object sender, EventArgs e)
        {
            m_cTekstLiit.BackColor = Color.FromArgb(255, 255, 255);
        }

        void M_cTekstBoks_GotFocus(object sender, EventArgs e)
        {
            m_cTekstLiit.BackColor = Color.FromArgb(255, 255, 200);
        }

        void KuupäevBoks_Resize(object sender, EventArgs e)
        {
            KüljendaAknad();
        }

        void KuupäevBoks_Layout(object sender, LayoutEventArgs e)
        {
            KüljendaAknad();
        }

        /// <summary>
        /// A throwaway 1x1 bitmap supplies a Graphics to measure a space in Font; the control
        /// height becomes that height plus 8. Height is set before ClientSize is read, so the child
        /// bounds use the new height. The button is (height + 5) wide on the right and the combo
        /// takes the rest: a 200x27 client gives a combo 168 wide and a button at x 168, 32 wide.
        /// </summary>
        void KüljendaAknad()
        {
            Bitmap bmTemp = new Bitmap(1, 1);
            Graphics gTemp = Graphics.FromImage(bmTemp);

            SizeF sf = gTemp.MeasureString(" ", Font);
            Height = (int)(sf.Height) + 8;

            Size size = ClientSize;
            m_cTekstLiit.SetBounds(0, 0, size.Width - (size.Height + 5), size.Height);
            m_cRediNupp.SetBounds(size.Width - (size.Height + 5), 0,
                                                size.Height + 5, size.Height);

            gTemp.Dispose();
            bmTemp.Dispose();
        }

        public string Tekst
        {
            get
            {
                return m_cTekstLiit.Text;
            }
            set
            {
                // Setting the same text again makes the combo select the matching item and its text.
                if (m_cTekstLiit.Text != value) m_cTekstLiit.Text = value;
            }
        }
    }

    /// <summary>
    /// Panel with a raised border that shows a private copy of a person's photo or, without one, a
    /// placeholder chosen by the person's sex. Double-clicking an empty, editable box asks the
    /// frame to add a photo.
    /// </summary>
    public class FotoBoks : Control
    {
        Bitmap m_bmFoto;
        RaamAken m_cRaam;
        ISIK m_ISIK;
        /// <summary>
        /// When true, double-click does not offer to add a photo.
        /// </summary>
        bool m_bLoetav;

        public FotoBoks()
        {
            m_bmFoto = null;

            Paint += new PaintEventHandler(FotoBoks_Paint);
            MouseDoubleClick += new MouseEventHandler(FotoBoks_MouseDoubleClick);
        }

        void FotoBoks_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Acts only when not m_bLoetav and no photo has been set; m_cRaam and m_ISIK must have
            // come from SätiFoto.
            if (!m_bLoetav && m_bmFoto == null)
            {
                m_cRaam.LisaPersonaalFoto(m_ISIK);
            }
        }

        /// <summary>
        /// Frame, person and flag are stored before the null check, so with no bitmap the
        /// placeholder and double-click still work. A null bitmap returns without Invalidate and
        /// keeps any earlier photo.
        /// </summary>
        public void SätiFoto(Bitmap bm, RaamAken raam, ISIK isik, bool bLoetav)
        {
            m_cRaam = raam;
            m_ISIK = isik;
            m_bLoetav = bLoetav;

            if (bm == null)
                return;

            // Cloning the full rectangle in the same pixel format gives the control its own
            // bitmap, separate from the caller's.
            m_bmFoto = bm.Clone(new RectangleF(0.0f, 0.0f, (float)bm.Width, (float)bm.Height), bm.PixelFormat);

            Invalidate();
        }
        void FotoBoks_Paint(object sender, PaintEventArgs e)
        {
            Joonista(e.Graphics);
        }
        /// <summary>
        /// Fills the background, then draws a 3D border: top and left in the light pen, bottom and
        /// right in the dark one. The picture is stretched into a rectangle inset 3 px: a 100x120
        /// client gives Rectangle(3, 3, 94, 114). With neither photo nor person, only the border is
        /// drawn.
        /// </summary>
        void Joonista(Graphics g)
        {
            Size size = ClientSize;

            g.FillRectangle(SystemBrushes.ControlLightLight, ClientRectangle);
            Point[] aptAlla = new Point[] { new Point(0, size.Height - 1),
									    new Point(0, 0),
									    new Point(size.Width - 1, 0) };
            Point[] aptÜles = new Point[] { new Point(size.Width - 1, 0),
									    new Point(size.Width - 1, size.Height - 1),
									    new Point(0, size.Height - 1) };

            g.DrawLines(SystemPens.ControlLight, aptAlla);
            g.DrawLines(SystemPens.ControlDark, aptÜles);

            if (m_bmFoto != null)
            {
                g.DrawImage(m_bmFoto, new Rectangle(3, 3, size.Width - 6, size.Height - 6));
            }
            else if (m_ISIK != null)
            {
                Bitmap bm = null;
                // Any sex other than SUGU.NAINE gets the MEES placeholder, requested at the inset
                // height and stretched to the inset rectangle.
                if (m_ISIK.m_SUGU == SUGU.NAINE)
                {
                    bm = m_cRaam.TooAsendusFoto(SUGU.NAINE, size.Height - 6);
                }
                else
                {
                    bm = m_cRaam.TooAsendusFoto(SUGU.MEES, size.Height - 6);
                }
                g.DrawImage(bm, new Rectangle(3, 3, size.Width - 6, size.Height - 6));
            }
        }
    }
    /// <summary>
    /// Read-only drop-down whose items are drawn as a 64x64 line sample from KaartÜksus followed by
    /// the item text.
    /// </summary>
    public class GraafKaartLiitboks : ComboBox
    {
        public GraafKaartLiitboks()
        {
            // COMBOBOXIL VARIABLE HEIGHT EI TÖÖTA
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
            // 64 px preview plus 2 px above and below gives 68.
            ItemHeight = 68;
        }

        /// <summary>
        /// A new KaartÜksus is built from the item's ToString on every draw, so items must be
        /// strings parsing to 1 through 10. Text starts 4 px past the preview and is centred in the
        /// item height: text 19 px high sits (68 - 19) / 2 = 24.5 px below the item top.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            e.DrawFocusRectangle();

            // Index is -1 when the edit portion is drawn with nothing selected; only the
            // background and focus rectangle are drawn then.
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                KaartÜksus kaart = new KaartÜksus(Items[e.Index].ToString());
                e.Graphics.DrawImage(kaart.Pilt, e.Bounds.Left + 2, e.Bounds.Top + 2);
                SizeF sizeString = e.Graphics.MeasureString(kaart.Väärtus, e.Font);
                e.Graphics.DrawString(kaart.Väärtus, e.Font, new SolidBrush(e.ForeColor), e.Bounds.Left + 4 + kaart.Pilt.Width, (float)e.Bounds.Top + (ItemHeight - sizeString.Height) / 2);
            }

            base.OnDrawItem(e);
        }
    }
    /// <summary>
    /// Wraps a numeric string and a 64x64 preview built from the matching line resource.
    /// </summary>
    public sealed class KaartÜksus
    {
        public string Väärtus { get; set; }
        public Bitmap Pilt { get; set; }

        /// <summary>
        /// Passes an empty string, which Int32.Parse rejects with a FormatException.
        /// </summary>
        public KaartÜksus() : this("") { }

        /// <summary>
        /// Only the top pixel row of the resource is read. Column i's colour is drawn as an L: down
        /// from (i, i) and right from (i, i), so each colour forms a corner band and the row
        /// becomes the top-left corner of a frame. The far ends at 90 lie outside the 64 px bitmap
        /// and are clipped. A number outside 1 through 10 makes TooJoon return null, and reading
        /// its Size then throws.
        /// </summary>
        public KaartÜksus(string strVäärtus)
        {
            Väärtus = strVäärtus;
            Pilt = new Bitmap(64, 64);
            using (Graphics gr = Graphics.FromImage(Pilt))
            {
                Bitmap bmRaam = TooJoon(Int32.Parse(strVäärtus));
                Size size = bmRaam.Size;
                for (int i = 0; i < size.Width; i++)
                {
                    Pen pen = new Pen(bmRaam.GetPixel(i, 0));

                    gr.DrawLine(pen, new Point(i, 90), new Point(i, i));
                    gr.DrawLine(pen, new Point(i, i), new Point(90, i));
                }
            }
        }

        public override string ToString()
        {
            return Väärtus;
        }

        /// <summary>
        /// Maps 1 through 10 to joon1 through joon10; any other value returns null.
        /// </summary>
        public Bitmap TooJoon(int n)
        {
            if (n == 1)
                return Properties.Resources.joon1;
            else if (n == 2)
                return Properties.Resources.joon2;
            else if (n == 3)
                return Properties.Resources.joon3;
            else if (n == 4)
                return Properties.Resources.joon4;
            else if (n == 5)
                return Properties.Resources.joon5;
            else if (n == 6)
                return Properties.Resources.joon6;
            else if (n == 7)
                return Properties.Resources.joon7;
            else if (n == 8)
                return Properties.Resources.joon8;
            else if (n == 9)
                return Properties.Resources.joon9;
            else if (n == 10)
                return Properties.Resources.joon10;
            else
                return null;
        }
    }

    /// <summary>
    /// Same drop-down as GraafKaartLiitboks, but previews come from RaamÜksus and the raam
    /// resources.
    /// </summary>
    public class GraafRaamLiitboks : ComboBox
    {
        public GraafRaamLiitboks()
        {
            // COMBOBOXIL VARIABLE HEIGHT EI TÖÖTA
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
            ItemHeight = 68;
        }

        /// <summary>
        /// Item strings must parse to 1 through 10, as each draw builds a new RaamÜksus from them.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            e.DrawFocusRectangle();

            if (e.Index >= 0 && e.Index < Items.Count)
            {
                RaamÜksus kaart = new RaamÜksus(Items[e.Index].ToString());
                e.Graphics.DrawImage(kaart.Pilt, e.Bounds.Left + 2, e.Bounds.Top + 2);
                SizeF sizeString = e.Graphics.MeasureString(kaart.Väärtus, e.Font);
                e.Graphics.DrawString(kaart.Väärtus, e.Font, new SolidBrush(e.ForeColor), e.Bounds.Left + 4 + kaart.Pilt.Width, (float)e.Bounds.Top + (ItemHeight - sizeString.Height) / 2);
            }

            base.OnDrawItem(e);
        }
    }

    /// <summary>
    /// Numeric string plus a 64x64 corner preview built from the matching frame resource's top
    /// pixel row, in the same way as KaartÜksus.
    /// </summary>
    public sealed class RaamÜksus
    {
        public string Väärtus { get; set; }
        public Bitmap Pilt { get; set; }

        public RaamÜksus() : this("") { }

        public RaamÜksus(string strVäärtus)
        {
            Väärtus = strVäärtus;
            Pilt = new Bitmap(64, 64);
            using (Graphics gr = Graphics.FromImage(Pilt))
            {
                // A value outside 1 through 10 yields null from TooRaam, and the Size read then
                // throws.
                Bitmap bmRaam = TooRaam(Int32.Parse(strVäärtus));
                Size size = bmRaam.Size;
                for (int i = 0; i < size.Width; i++)
                {
                    Pen pen = new Pen(bmRaam.GetPixel(i, 0));

                    gr.DrawLine(pen, new Point(i, 90), new Point(i, i));
                    gr.DrawLine(pen, new Point(i, i), new Point(90, i));
                }
            }
        }

        public override string ToString()
        {
            return Väärtus;
        }

        /// <summary>
        /// Maps 1 through 10 to raam1 through raam10; any other value returns null.
        /// </summary>
        public Bitmap TooRaam(int n)
        {
            if (n == 1)
                return Properties.Resources.raam1;
            else if (n == 2)
                return Properties.Resources.raam2;
            else if (n == 3)
                return Properties.Resources.raam3;
            else if (n == 4)
                return Properties.Resources.raam4;
            else if (n == 5)
                return Properties.Resources.raam5;
            else if (n == 6)
                return Properties.Resources.raam6;
            else if (n == 7)
                return Properties.Resources.raam7;
            else if (n == 8)
                return Properties.Resources.raam8;
            else if (n == 9)
                return Properties.Resources.raam9;
            else if (n == 10)
                return Properties.Resources.raam10;
            else
                return null;
        }
    }

    /// <summary>
    /// Text box plus "..." button for a date. The button opens KuupäevDlg seeded with the current
    /// text and writes back m_strUusKuupäev on OK.
    /// </summary>
    public class KuupäevBoks : Control
    {
        TextBox m_cTekstBoks;
        Button m_cRediNupp;

        public event TekstMuutus TekstMuutusSündmus;

        public KuupäevBoks()
        {
            Font = new Font("Segoe UI", 10.0f);

            m_cTekstBoks = new System.Windows.Forms.TextBox();
            m_cTekstBoks.Font = Font;

            m_cRediNupp = new Button();
            m_cRediNupp.Font = Font;
            m_cRediNupp.Text = "...";
            m_cRediNupp.TabStop = false;

            TabStop = false;

            Controls.Add(m_cTekstBoks);
            Controls.Add(m_cRediNupp);

            Layout += new LayoutEventHandler(KuupäevBoks_Layout);
            Resize += new EventHandler(KuupäevBoks_Resize);

            m_cTekstBoks.GotFocus += new EventHandler(M_cTekstBoks_GotFocus);
            m_cTekstBoks.LostFocus += new EventHandler(M_cTekstBoks_LostFocus);
            m_cTekstBoks.TextChanged += new EventHandler(M_cTekstBoks_TextChanged);
            m_cRediNupp.Click += new EventHandler(M_cRediNupp_Click);
        }

        void M_cRediNupp_Click(object sender, EventArgs e)
        {
            // The dialog starts from whatever text is in the box, parsed or not.
            KuupäevDlg dlg = new KuupäevDlg(m_cTekstBoks.Text);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The TextChanged handler raises only while the text box has focus, so the
                // explicit raise here covers the dialog path.
                Tekst = dlg.m_strUusKuupäev;
                if (TekstMuutusSündmus != null)
                    TekstMuutusSündmus(this);
            }
            dlg.Dispose();
        }

        void M_cTekstBoks_TextChanged(object sender, EventArgs e)
        {
            // Programmatic text changes made while the box is unfocused raise nothing.
            if (m_cTekstBoks.Focused)
                if (TekstMuutusSündmus != null)
                    TekstMuutusSündmus(this);
        }

        void M_cTekstBoks_LostFocus(object sender, EventArgs e)
        {
            m_cTekstBoks.BackColor = Color.FromArgb(255, 255, 255);
        }

        void M_cTekstBoks_GotFocus(object sender, EventArgs e)
        {
            m_cTekstBoks.BackColor = Color.FromArgb(255, 255, 200);
        }

        void KuupäevBoks_Resize(object sender, EventArgs e)
        {
            KüljendaAknad();
        }

        void KuupäevBoks_Layout(object sender, LayoutEventArgs e)
        {
            KüljendaAknad();
        }

        /// <summary>
        /// The height here is the measured space height plus 7. The "..." button is (height + 5)
        /// wide at the right edge and the text box fills the rest.
        /// </summary>
        void KüljendaAknad()
        {
            Bitmap bmTemp = new Bitmap(1, 1);
            Graphics gTemp = Graphics.FromImage(bmTemp);

            SizeF sf = gTemp.MeasureString(" ", Font);
            Height = (int)(sf.Height) + 7;

            Size size = ClientSize;
            m_cTekstBoks.SetBounds(0, 0, size.Width - (size.Height + 5), size.Height);
            m_cRediNupp.SetBounds(size.Width - (size.Height + 5), 0,
                                                    size.Height + 5, size.Height);

            gTemp.Dispose();
            bmTemp.Dispose();
        }

        public string Tekst
        {
            get
            {
                return m_cTekstBoks.Text;
            }
            set
            {
                m_cTekstBoks.Text = value;
            }
        }
    }

    /// <summary>
    /// Owner-drawn button that paints a raised or sunken border, a centred image and a focus
    /// rectangle. It raises PiltNuppKlikiSündmus when the left mouse button is released.
    /// </summary>
    public class PiltNupp : Control
    {
        Image m_imPilt;
        /// <summary>
        /// True between MouseDown and MouseUp; selects the sunken look and the image offset.
        /// </summary>
        bool m_bNuppAlla;

        public event PiltNuppKliki PiltNuppKlikiSündmus;

        public PiltNupp()
        {
            m_bNuppAlla = false;

            Paint += new PaintEventHandler(PiltNupp_Paint);

            MouseDown += new MouseEventHandler(PiltNupp_MouseDown);
            MouseUp += new MouseEventHandler(PiltNupp_MouseUp);

            GotFocus += new EventHandler(PiltNupp_GotFocus);
            LostFocus += new EventHandler(PiltNupp_LostFocus);
        }

        void PiltNupp_LostFocus(object sender, EventArgs e)
        {
            Invalidate();
        }
        void PiltNupp_GotFocus(object sender, EventArgs e)
        {
            Invalidate();
        }
        void PiltNupp_MouseUp(object sender, MouseEventArgs e)
        {
            m_bNuppAlla = false;
            Invalidate();

            // The release point is not checked, and any mouse button press sets the pressed look,
            // but only the left button raises the click.
            if (e.Button == MouseButtons.Left)
            {
                if (PiltNuppKlikiSündmus != null)
                    PiltNuppKlikiSündmus(this);
            }
        }
        void PiltNupp_MouseDown(object sender, MouseEventArgs e)
        {
            m_bNuppAlla = true;
            Invalidate();
            // Taking focus on press makes the focus rectangle appear and GotFocus repaint.
            Focus();
        }
        void PiltNupp_Paint(object sender, PaintEventArgs e)
        {
            Joonista(e.Graphics);
        }
        void Joonista(Graphics g)
        {
            Size size = ClientSize;
            Point[] aptAlla = new Point[] { new Point(0, size.Height - 1),
									    new Point(0, 0),
									    new Point(size.Width - 1, 0) };
            Point[] aptÜles = new Point[] { new Point(size.Width - 1, 0),
									    new Point(size.Width - 1, size.Height - 1),
									    new Point(0, size.Height - 1) };
            // Pressing swaps which edges get the light and dark pens, turning the raised border
            // sunken.
            if (m_bNuppAlla)
            {
                g.DrawLines(new Pen(Color.FromArgb(196, 196, 196)), aptÜles);
                g.DrawLines(new Pen(Color.FromArgb(92, 92, 92)), aptAlla);
            }
            else
            {
                g.DrawLines(new Pen(Color.FromArgb(196, 196, 196)), aptAlla);
                g.DrawLines(new Pen(Color.FromArgb(92, 92, 92)), aptÜles);
            }

            if (Kujutis != null)
            {
                // A pressed image moves 1 px up and left: a 16x16 image in a 32x32 button sits at
                // (8, 8), or (7, 7) while pressed.
                int nNihe = 0;
                if (m_bNuppAlla)
                    nNihe = 1;

                Size sizeImg = Kujutis.Size;
                g.DrawImage(Kujutis, new Rectangle((size.Width - sizeImg.Width) / 2 - nNihe,
                                                        (size.Height - sizeImg.Height) / 2 - nNihe,
                                                        sizeImg.Width, sizeImg.Height));
            }

            if (Focused)
            {
                Rectangle rectangle = ClientRectangle;
                // The focus rectangle is inset 2 px so it clears the 1 px border.
                rectangle.Inflate(-2, -2);
                ControlPaint.DrawFocusRectangle(g, rectangle);
            }
        }

        /// <summary>
        /// The setter repaints at once; with null only the border and focus rectangle are drawn.
        /// </summary>
        public Image Kujutis
        {
            get
            {
                return m_imPilt;
            }
            set
            {
                m_imPilt = value;
                Invalidate();
            }
        }
    }

    /// <summary>
    /// Button showing an 18x18 swatch of its colour. A click opens a ColorDialog seeded with that
    /// colour; OK updates the swatch and raises VärvMuutusSündmus.
    /// </summary>
    public class VärvNupp : Button
    {
        Bitmap m_bmVärv;

        Color m_clVärv;
        public event VärvMuutus VärvMuutusSündmus;

        public VärvNupp()
            : base()
        {
            m_clVärv = Color.Black;
            // A 1x1 placeholder gives SätiVärv's first Dispose a bitmap to release.
            m_bmVärv = new Bitmap(1, 1);

            Height = 26;
            ImageAlign = ContentAlignment.MiddleLeft;

            SätiVärv();

            Click += new EventHandler(VärvNupp_Click);
        }

        void VärvNupp_Click(object sender, EventArgs e)
        {
            ColorDialog dlg = new ColorDialog();

            dlg.Color = m_clVärv;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                m_clVärv = dlg.Color;
                SätiVärv();

                if (VärvMuutusSündmus != null)
                    VärvMuutusSündmus(this);
            }

            dlg.Dispose();
        }

        void SätiVärv()
        {
            // The previous swatch is disposed before a new one is made and assigned to Image.
            m_bmVärv.Dispose();

            m_bmVärv = new Bitmap(18, 18);

            Graphics g = Graphics.FromImage(m_bmVärv);
            // A black 18x18 square with the colour filled at 1..16 leaves a 1 px black outline.
            g.FillRectangle(new SolidBrush(Color.Black), new Rectangle(0, 0, 18, 18));
            g.FillRectangle(new SolidBrush(m_clVärv), new Rectangle(1, 1, 16, 16));
            g.Dispose();

            Image = m_bmVärv;
        }

        /// <summary>
        /// Setting Värv redraws the swatch but raises no event, unlike a choice made through the
        /// dialog.
        /// </summary>
        public Color Värv
        {
            get
            {
                return m_clVärv;
            }
            set
            {
                m_clVärv = value;
                SätiVärv();
            }
        }

    }

    /// <summary>
    /// Label-like control that draws fixed text in grey on a given background. As a link-styled
    /// variant it is underlined with a hand cursor.
    /// </summary>
    public class PealdisBoks : Control
    {
        string m_strTekst;

        public PealdisBoks(string strTekst, Color clTaust, bool bNupp, bool bPaks)
        {
            m_strTekst = strTekst;

            Font fnt = null;

            // bNupp is tested first, so passing both flags gives underline, not bold.
            if (bNupp)
            {
                fnt = new Font("Segoe UI", 10.0f, FontStyle.Underline);
                Cursor = Cursors.Hand;
            }
            else if (bPaks)
            {
                fnt = new Font("Segoe UI", 10.0f, FontStyle.Bold);
                Cursor = Cursors.Default;
            }
            else
            {
                fnt = new Font("Segoe UI", 10.0f);
                Cursor = Cursors.Default;
            }

            Font = fnt;

            ForeColor = Color.FromArgb(92, 92, 92);
            BackColor = clTaust;

            Paint += new PaintEventHandler(PealdisBoks_Paint);
        }

        void PealdisBoks_Paint(object sender, PaintEventArgs e)
        {
            Joonista(e.Graphics);
        }

        void Joonista(Graphics g)
        {
            // Assigning FormatFlags replaces the flags copied from GenericTypographic, leaving
            // only MeasureTrailingSpaces. Text is laid out in the client rectangle without the
            // generic padding.
            StringFormat sf = new StringFormat(StringFormat.GenericTypographic);
            sf.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;

            g.DrawString(m_strTekst, Font, new SolidBrush(ForeColor), ClientRectangle, sf);
        }
    }

    /// <summary>
    /// Switcher with back and forward arrow buttons at each end and centred text between. Each
    /// button raises its own event, and callers can enable either one.
    /// </summary>
    public class VahetaLüliti : Control
    {
        Button m_cNuppEelmine;
        Button m_cNuppJärgmine;
        string m_strTekst;

        public event SuundTagasi SuundTagasiSündmus;
        public event SuundEdasi SuundEdasiSündmus;


        public VahetaLüliti()
            : base()
        {
            BackColor = Color.White;

            m_strTekst = "";

            m_cNuppEelmine = new Button();
            m_cNuppJärgmine = new Button();

            m_cNuppEelmine.Image = Properties.Resources.nooltagasi;
            m_cNuppEelmine.AutoSize = false;

            m_cNuppJärgmine.Image = Properties.Resources.nooledasi;
            m_cNuppJärgmine.AutoSize = false;

            Controls.Add(m_cNuppEelmine);
            Controls.Add(m_cNuppJärgmine);

            Layout += new LayoutEventHandler(VahetaLüliti_Layout);
            Resize += new EventHandler(VahetaLüliti_Resize);

            Paint += new PaintEventHandler(VahetaLüliti_Paint);

            m_cNuppEelmine.Click += new EventHandler(M_cNuppEelmine_Click);
            m_cNuppJärgmine.Click += new EventHandler(M_cNuppJärgmine_Click);
        }

        void M_cNuppJärgmine_Click(object sender, EventArgs e)
        {
            if (SuundEdasiSündmus != null)
                SuundEdasiSündmus(this);
        }

        void M_cNuppEelmine_Click(object sender, EventArgs e)
        {
            if (SuundTagasiSündmus != null)
                SuundTagasiSündmus(this);
        }

        void VahetaLüliti_Paint(object sender, PaintEventArgs e)
        {
            Size size = Size;
            Graphics g = e.Graphics;

            // Text is centred using its measured size truncated to whole pixels: 60x19 text in
            // 160x24 lands at (50, 2).
            Font fnt = new Font("Segoe UI", 10.0f);
            SizeF sf = g.MeasureString(m_strTekst, fnt);
            g.DrawString(m_strTekst, fnt, SystemBrushes.WindowText,
                new Point((size.Width - (int)sf.Width) / 2,
                        (size.Height - (int)sf.Height) / 2));
        }
        void VahetaLüliti_Resize(object sender, EventArgs e)
        {
            KüljendaAknad();
        }

        void VahetaLüliti_Layout(object sender, LayoutEventArgs e)
        {
            KüljendaAknad();
        }

        void KüljendaAknad()
        {
            // Every layout and resize resets the size to 160x24, overriding any size a container
            // sets. The forward button then sits at x 136.
            Size = new Size(160, 24);

            Size size = Size;

            m_cNuppEelmine.SetBounds(0, 0, 24, 24);
            m_cNuppJärgmine.SetBounds(size.Width - 24, 0, 24, 24);
        }

        /// <summary>
        /// Invalidate makes the new text paint without waiting for another repaint.
        /// </summary>
        public void SätiTekst(string str)
        {
            m_strTekst = str;
            Invalidate();
        }

        /// <summary>
        /// Enables or disables only the back button.
        /// </summary>
        public void VõimetusNuppTagasi(bool bTöötab)
        {
            m_cNuppEelmine.Enabled = bTöötab;
        }

        /// <summary>
        /// Enables or disables only the forward button.
        /// </summary>
        public void VõimetusNuppEdasi(bool bTöötab)
        {
            m_cNuppJärgmine.Enabled = bTöötab;
        }
    }
    /// <summary>
    /// TextBox that tints its background while focused and returns to white on leaving, matching
    /// the inner fields of the composite boxes.
    /// </summary>
    public class VärvilineBoks : TextBox
    {
        public VärvilineBoks()
            : base()
        {
            this.GotFocus += new EventHandler(VärvilineBoks_GotFocus);
            this.LostFocus += new EventHandler(VärvilineBoks_LostFocus);
        }

        void VärvilineBoks_LostFocus(object sender, EventArgs e)
        {
            this.BackColor = Color.FromArgb(255, 255, 255);
        }

        void VärvilineBoks_GotFocus(object sender, EventArgs e)
        {
            this.BackColor = Color.FromArgb(255, 255, 200);
        }
    }
}
