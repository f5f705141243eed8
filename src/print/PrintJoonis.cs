using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Sugupuu.objektid;
using Sugupuu.sisuaken.joonis;

namespace Sugupuu.print
{
    /// <summary>
    /// Renders the current tree drawing once to a bitmap and cuts it into page-sized tiles for
    /// printing.
    /// </summary>
    public class PrintJoonis
    {
        // Parameetrid
        private RaamAken m_cRaam;
        private JOONISOBJEKT m_JOONISOBJEKT; // Hoiab käimasolevat joonist.
        private int m_nJoonisSuum;
        public IDE m_ideValitudKaart;
        private Bitmap m_bmJOONIS;

        // Konstruktor
        public PrintJoonis(RaamAken raam)
        {
            m_cRaam = raam;
            m_JOONISOBJEKT = null;
            m_nJoonisSuum = 100;
            m_ideValitudKaart = new IDE();
        }

        // Meetodid
        public void VärskendaJoonis(int nJoonisSuum)
        {
            // Salvestame printimissuumi
            m_nJoonisSuum = nJoonisSuum;

            // Loome joonise objekti
            JOONISOBJEKT cJOONISOBJEKT = new JOONISOBJEKT(m_cRaam, true);

            // Märgime printimisseadete tegemise
            cJOONISOBJEKT.m_bPrindiSeaded = true;

            // Salvestame käimasoleva joonise
            m_JOONISOBJEKT = cJOONISOBJEKT;                               

            // Arvutame joonise suuruse
            Size szAlg = cJOONISOBJEKT.AlgSuurus(m_cRaam.m_JOONISVALIKUD, m_ideValitudKaart);
            // An empty drawing size returns early, leaving any earlier bitmap in place.
            if (szAlg.Width <= 0 || szAlg.Height <= 0) { return; }

            // Koostame joonise
            m_bmJOONIS = new Bitmap(szAlg.Width, szAlg.Height);
            Graphics grJoonis = Graphics.FromImage(m_bmJOONIS);
            cJOONISOBJEKT.Joonista(grJoonis);
        }

        /// <summary>
        /// Ceiling division gives the tile count; e.g. a 2000-wide drawing on 850-wide pages gives
        /// 3 columns. Tiles go row by row, left to right.
        /// </summary>
        public List<Bitmap> TooPrindiLehed()
        {  
            List<Bitmap> arrLehed = new List<Bitmap>();
            // The drawing is laid out on whole pages. Windows' Bounds is the whole page at 0,0; Mono's is
            // the page inside its margins, placed at the left and top margin, so both are added back.
            Rectangle rcLeht = m_cRaam.m_PrindiDokument.PrinterSettings.DefaultPageSettings.Bounds;
            Size szLeht = new Size((rcLeht.Width + 2 * rcLeht.X) * m_nJoonisSuum / 100, (rcLeht.Height + 2 * rcLeht.Y) * m_nJoonisSuum / 100);
            Size szJoonis = m_bmJOONIS.Size;

            int i, j;
            int nVeerge = (szJoonis.Width + szLeht.Width - 1) / szLeht.Width;
            int nRidu = (szJoonis.Height + szLeht.Height - 1) / szLeht.Height;
            for (i = 0; i < nRidu; i++)
            {
                for (j = 0; j < nVeerge; j++)
                {
                    Bitmap bmLeht = new Bitmap(szLeht.Width, szLeht.Height);
                    Graphics grLeht = Graphics.FromImage(bmLeht);
                    grLeht.DrawImage(m_bmJOONIS,
                        new Rectangle(0, 0, szLeht.Width, szLeht.Height),
                        new Rectangle(j * szLeht.Width, i * szLeht.Height, szLeht.Width, szLeht.Height), GraphicsUnit.Pixel);
                    arrLehed.Add(bmLeht);
                    grLeht.Dispose();
                }
            }

            return arrLehed;
        }        
    }
}
