/*
 * Base card control for the tree: public fields that other code sets hold a person, links to
 * neighbouring cards and layout values, and this class adds no painting of its own. A new card
 * starts hidden with its flags false and both extra offsets zero.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Sugupuu.objektid;

namespace Sugupuu.sisuaken.puu
{
   public class PuuKaart : Control
   {
      // -- Andmebaasi pool
      public ISIK m_ISIK = null;
      //
      public PuuKaart m_cEmaVasakKaart = null;
      public PuuKaart m_cEmaParemKaart = null;
      public PuuKaart m_cPartnerKaart = null;
      public POOL m_POOL;
      public bool m_bLapsKaart = false;

      // -----------------------------------------------
      public int m_nLoendur = 0;
      public KAARTSUURUS m_KSUURUS;

      public int m_nLisaLaius = 0;
      public int m_nLisaX = 0;

      // -----------------------------------------------
      // Perekonna joonistamiseks
      public bool m_bPerekonnaKaart = false;
      public bool m_bEsimeneLaps = false;
      public bool m_bViimaneLaps = false;
      public bool m_bLOODUD;

      // -----------------------------------------------
      public PuuKaart()
      {
         m_bLapsKaart = false;
         m_nLisaLaius = 0;
         m_nLisaX = 0;
         m_bPerekonnaKaart = false;
         m_bEsimeneLaps = false;
         m_bViimaneLaps = false;

         // Cards start hidden, so one appears only once other code sets Visible; PerekondKaart
         // sets m_bLOODUD back to true after this runs.
         Visible = false;
         m_bLOODUD = false;
      }
      // -----------------------------------------------
      // Annab selle kaardi partneri isiku
      public ISIK TooPartnerIsik()
      {
         // Returns null both when no partner card is linked and when the linked card has no
         // person.
         if (m_cPartnerKaart != null)
         {
            return m_cPartnerKaart.m_ISIK;
         }

         return null;
      }
   }
}
