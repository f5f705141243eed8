/*
 * A grey panel with a fixed text label and an Add a family button centred near the bottom.
 * Clicking the button calls RaamAken.LisaTeadmataPerekond. Both Layout and Resize re-place the
 * button, and painting draws a one-pixel bevel border.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sugupuu.sisuaken.puu
{
    public class LisaPerekondVaade:Control
    {
        RaamAken m_cRaam;
        Label m_cTekstPealdis;
        Button m_cLisaNupp;
        public LisaPerekondVaade(RaamAken raam)
        {
            m_cRaam = raam;
            this.BackColor = Color.FromArgb(192, 192, 192);

            Font font=new Font("Segoe UI", 10.0f);
            m_cTekstPealdis = new Label();
            m_cTekstPealdis.Font = font;
            m_cTekstPealdis.AutoSize = false;
            m_cTekstPealdis.Text = "Your family tree is currently empty.\n\nClick below to get started Click on the 'Add Family' button and add the first family to the family tree.\n\nAfter that, add more people and increase the pedigree.\n\nAll the best!";
            // A fixed 380×200 box at (10, 10) with wrapping text. It does not follow the control's
            // size.
            m_cTekstPealdis.SetBounds(10, 10, 380, 200);
            this.Controls.Add(m_cTekstPealdis);

            m_cLisaNupp = new Button();
            m_cLisaNupp.Font = font;
            m_cLisaNupp.Text = "Add a family";
            this.Controls.Add(m_cLisaNupp);

            this.Paint += new PaintEventHandler(LisaPerekondVaade_Paint);
            this.Resize += new EventHandler(LisaPerekondVaade_Resize);
            this.Layout += new LayoutEventHandler(LisaPerekondVaade_Layout);
            m_cLisaNupp.Click += new EventHandler(M_cLisaNupp_Click);
        }

        private void M_cLisaNupp_Click(object sender, EventArgs e)
        {
            m_cRaam.LisaTeadmataPerekond();
        }

        /// <summary>
        /// Places the button at 120×30, centred, 40 px above the bottom. Width 400 and height 300
        /// give (140, 260).
        /// </summary>
        private void LisaPerekondVaade_Layout(object sender, LayoutEventArgs e)
        {
            m_cLisaNupp.SetBounds((this.ClientSize.Width-120)/2, this.ClientSize.Height - 40, 120,30); 
        }

        private void LisaPerekondVaade_Resize(object sender, EventArgs e)
        {
            m_cLisaNupp.SetBounds((this.ClientSize.Width - 120) / 2, this.ClientSize.Height - 40, 120, 30);
        }

        private void LisaPerekondVaade_Paint(object sender, PaintEventArgs e)
        {
            Joonista(e.Graphics);
        }

        /// <summary>
        /// Draws light grey lines on the left and top and darker grey on the right and bottom.
        /// Using width-1 and height-1 puts the lines on the last visible pixels.
        /// </summary>
        private void Joonista(Graphics g)
        {
            Rectangle r = this.ClientRectangle;

            Point[] alune = new Point[3];
            alune[0] = new Point(0, r.Height - 1);
            alune[1] = new Point(0, 0);
            alune[2] = new Point(r.Width - 1, 0);

            Point[] ülal = new Point[3];
            ülal[0] = new Point(r.Width - 1, 0);
            ülal[1] = new Point(r.Width - 1, r.Height - 1);
            ülal[2] = new Point(0, r.Height - 1);

            g.DrawLines(new Pen(Color.FromArgb(96, 96, 96)), ülal);
            g.DrawLines(new Pen(Color.FromArgb(196, 196, 196)), alune);
        }
    }
}
