/*
 * Plain data records for building reports: summary entries for generations that can link to a
 * parent record and a last-child record, person counters, timeline entries, and rows for report
 * people and relationships. Only the timeline entry has logic: it parses its date with a fallback,
 * appends text and stores either a copy of a photo or a placeholder image from the frame window.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using StringBuilder = System.Text.StringBuilder;


using Sugupuu.objektid;

namespace Sugupuu.sisuaken.aruanne
{
    public class JARKOKKUVOTE
    {
        public ISIK m_ISIK;
        public int m_nGeneratsioon;
        public bool m_bPeaIsik, m_bAbikaasa;
        public JARKOKKUVOTE m_VANEM, m_VIIMANELAPS;
        public bool m_bOnAbielus;
        public string m_strAbieluAasta;
        public bool m_bOnAbikaasa;
        public bool m_bOnLapsed;

        public JARKOKKUVOTE()
        {
            m_bAbikaasa = false;
            m_bPeaIsik = false;
            m_bOnAbielus = false;
            m_strAbieluAasta = "";
            m_bOnAbikaasa = false;
            m_bOnLapsed = false;
        }
    }

    public class ISIKLOENDUR
    {
        public int m_nLoendur;
        public ISIK m_ISIK;
        public ISIKLOENDUR()
        {
        }
    }

    public class AJASKAALAUKSUS
    {
        private RaamAken m_cRaam;
        public string m_strKuupaev;
        public string m_strTekst;
        public Bitmap m_imFoto;
        public DateTime m_dtKuupaev;

        public AJASKAALAUKSUS(RaamAken raam)
        {
            m_cRaam = raam;
            m_strKuupaev = "";
            m_strTekst = "";
            m_imFoto = null;
        }

        public void LisaKuupaev(string strKuupaev)
        {
            m_strKuupaev = strKuupaev;
            try
            {
                // DateTime.Parse uses the current culture; on any failure, including null or an
                // unrecognised format, the entry falls back to the current time while m_strKuupaev
                // keeps the raw text.
                m_dtKuupaev = DateTime.Parse(m_strKuupaev);
            } catch { m_dtKuupaev = DateTime.Now;  }
        }

        public void LisaTekst(string strTekst)
        {
            // Appends with no separator, starting from the empty string set in the constructor, so
            // two calls with "a" and "b" give "ab".
            m_strTekst += strTekst;
        }

        public void LisaFoto(Bitmap bmFoto, SUGU sugu)
        {
            // A missing photo is replaced by a placeholder of size 64, and any sex other than
            // NAINE gets the MEES placeholder.
            if (bmFoto == null)
            {
                if (sugu == SUGU.NAINE) m_imFoto = m_cRaam.TooAsendusFoto(SUGU.NAINE, 64);
                else m_imFoto = m_cRaam.TooAsendusFoto(SUGU.MEES, 64);
                return;
            }
            RectangleF pilt = new RectangleF(0, 0, bmFoto.Width, bmFoto.Height);
            PixelFormat tyyp = bmFoto.PixelFormat;
            // Cloning the full rectangle in the same pixel format gives the entry its own Bitmap
            // instead of holding the caller's object.
            m_imFoto = bmFoto.Clone(pilt, tyyp);
        }
    }

    public class ARUANNEISIK
    {
        public int m_nGeneratsioon;
        public ISIK m_Isik;
        
        public ARUANNEISIK()
        {
        }

    }

    public class ARUANNESUGULUS
    {
        public string m_strNimi;
        public string m_strSeos;
        public string m_strAste;

        public ARUANNESUGULUS()
        {
        }
    }
}
