/*
 * A family-tree card control that shows either a filled slot, with the record in m_ISIK, or an
 * empty slot that offers to add a parent. SätiIsik builds the card's child controls once a record
 * (or none) is known, and Joonista repaints the rounded frame on every Paint. Clicks route through
 * m_cRaam: a press selects the card, a double press on the selected card opens the edit dialog, a
 * click on an empty card runs LisaVanem, and a right button release opens a context menu.
 * LisaVanem uses m_cPuuÜmbris, which only SätiIsik assigns, so SätiIsik must run before any add
 * click arrives. Every change that saves data is bracketed by m_cRaam.LisaTEGEVUSMiinus and
 * LisaTEGEVUSPluss.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Sugupuu.juhtija;
using Sugupuu.objektid;
using Sugupuu.Properties;
using Sugupuu.dialoog;

namespace Sugupuu.sisuaken.puu
{
    public class VäikeKaart : PuuKaart
    {
        /// <summary>
        /// Owning window; all selection, saving, photo storage and view refresh in this class go
        /// through it.
        /// </summary>
        private RaamAken    m_cRaam        =null;
        /// <summary>
        /// Holder of every card in the tree; LisaVanem searches its m_arrKAART to find the child
        /// card whose parent slot is this card.
        /// </summary>
        private PuuÜmbris   m_cPuuÜmbris   =null;
        /// <summary>
        /// Gets text only when the card has a record; empty cards keep no tooltip text.
        /// </summary>
        private ToolTip     m_Kohtspikker  =null;

        /// <summary>
        /// Unlike the Rectangle overload, this constructor leaves bounds and m_bLOODUD unset, so
        /// the caller places the card.
        /// </summary>
        public VäikeKaart(RaamAken raam) : base() {
            m_cRaam      =raam;
            m_Kohtspikker=new ToolTip();

            this.Paint     +=new PaintEventHandler(VäikeKaart_Paint);
            this.MouseDown +=new MouseEventHandler(VäikeKaart_MouseDown);
            this.MouseUp   +=new MouseEventHandler(VäikeKaart_MouseUp);
        }

        /// <summary>
        /// The menu is acted on at button release and rebuilt by TooMenüü on every right click, so
        /// it reflects the current record.
        /// </summary>
        private void VäikeKaart_MouseUp(object sender,MouseEventArgs e)
        {
            if (e.Button==MouseButtons.Right) {
               ContextMenuStrip mMenuu =TooMenüü();
               mMenuu.Font = new System.Drawing.Font("Segoe UI",10f);
               mMenuu.Show(this,e.Location);
            }
        }
       
        /// <summary>
        /// With a record, any button goes into the first branch: a press on an unselected card
        /// selects it and shows the tree view, so a double press edits only when the card is
        /// already selected. Without a record, only the left button adds a parent.
        /// </summary>
        private void VäikeKaart_MouseDown(object sender,MouseEventArgs e)
        {
             if (m_ISIK!=null) {
                 if (!m_cRaam.m_ideValitud.OnSama(m_ISIK.m_IDE)) {
                     m_cRaam.VärskendaIsik(m_ISIK);
                     m_cRaam.KuvaTegevus(Sugupuu.paneel.VAATEAKEN.PUU);
                 } else
                 if (e.Clicks==2) {
                     RedigeeriIsik();
                 }
             } else
             if (e.Button==MouseButtons.Left) {
                 LisaVanem();
             }
        }        
        private void VäikeKaart_Paint(object sender,PaintEventArgs e)
        {
             Joonista(e.Graphics);
        }           
        /// <summary>
        /// Places the card at rRaam and marks m_bLOODUD, then wires the same handlers as the other
        /// constructor.
        /// </summary>
        public VäikeKaart(Rectangle rRaam,RaamAken raam) : base() {
            m_cRaam      =raam;

            this.SetBounds(rRaam.X,rRaam.Y,rRaam.Width,rRaam.Height);
            m_bLOODUD=true;
            m_Kohtspikker=new ToolTip();

            this.Paint     +=new PaintEventHandler(VäikeKaart_Paint);
            this.MouseDown +=new MouseEventHandler(VäikeKaart_MouseDown);
            this.MouseUp   +=new MouseEventHandler(VäikeKaart_MouseUp);
        }

        /// <summary>
        /// Adds child controls for the current m_ISIK and stores the card holder. Each call adds a
        /// new set of controls.
        /// </summary>
        public void SätiIsik(IDE ideValitud,PuuÜmbris cPuuÜmbris)
        {
             this.m_cPuuÜmbris=cPuuÜmbris;

             Size     sSuurus=this.ClientSize;
             // A 1x1 bitmap exists only to get a Graphics for MeasureString; both are disposed at
             // the end of the method.
             Bitmap   bmBitmap=new Bitmap(1,1);
             Graphics gGraafika=Graphics.FromImage(bmBitmap);
             if (m_ISIK!=null) {
                 // Gives the record a back reference to the card that draws it.
                 m_ISIK.m_cPuuKaart=this;

                 // The tooltip builds up line by line: name, one gender line, then birth and death
                 // lines only when TooFakt finds that fact.
                 string sPealdis="";
                 sPealdis=sPealdis + "Name: " + m_ISIK.TooNimi() + "\n";
                 if (m_ISIK.m_SUGU==SUGU.MEES)    sPealdis=sPealdis + "Gender: male\n";
                 if (m_ISIK.m_SUGU==SUGU.NAINE)   sPealdis=sPealdis + "Gender: female\n";
                 if (m_ISIK.m_SUGU==SUGU.TEADMATA)sPealdis=sPealdis + "Gender: unknown\n";
                 FAKT fFakt=m_ISIK.TooFakt(new FTÄHENDUSED().SÜND);
                 if (fFakt!=null) sPealdis=sPealdis + "Born " + fFakt.m_strKuupäev + " place " + fFakt.m_strKoht + "\n";
                 fFakt=m_ISIK.TooFakt(new FTÄHENDUSED().SURM);
                 if (fFakt!=null) sPealdis=sPealdis + "Dead " + fFakt.m_strKuupäev + " place " + fFakt.m_strKoht + "\n";
                 m_Kohtspikker.SetToolTip(this,sPealdis);

                 Size sPatSuurus=new Size(0,0);
                 // VAIKE and KESKMINE cards ask TooFotoSuurus for size 18, every other size for
                 // 36.
                 if (m_KSUURUS==KAARTSUURUS.VAIKE || m_KSUURUS==KAARTSUURUS.KESKMINE) {
                     sPatSuurus=m_cRaam.TooFotoSuurus(18);
                 } else {
                     sPatSuurus=m_cRaam.TooFotoSuurus(36);
                 }

                 Font fPealdisF =new Font("Segoe UI",10.0f,System.Drawing.FontStyle.Underline);
                 PealdisBoks cPealdis=new PealdisBoks(m_ISIK.TooNimi(),m_ISIK.TooTaust(m_cRaam),true,false);
                 StringFormat fsForm=new StringFormat(StringFormat.GenericTypographic);
                 fsForm.FormatFlags=StringFormatFlags.MeasureTrailingSpaces;
                 // The name wraps within the client width minus the photo width minus 8. For a
                 // client width of 150 and a photo width of 18, that gives 124 px, and the photo
                 // sits at x = 150 - 22 = 128.
                 SizeF sfSuurus=gGraafika.MeasureString(m_ISIK.TooNimi(),fPealdisF,sSuurus.Width-(sPatSuurus.Width+8),fsForm);
                 // The +2 and +1 make up for the float size being cut down to int.
                 cPealdis.SetBounds(4,3,(int)sfSuurus.Width+2,(int)sfSuurus.Height+1);
                 this.Controls.Add(cPealdis);

                 FotoBoks cFoto=new FotoBoks();
                 cFoto.SetBounds(sSuurus.Width-(sPatSuurus.Width+4),4,sPatSuurus.Width,sPatSuurus.Height);
                 cFoto.SätiFoto(m_ISIK.m_bmFoto,m_cRaam,m_ISIK,false);
                 this.Controls.Add(cFoto);

                 // A click on the name label saves the record and refreshes its family, see
                 // CPealdis_Click.
                 cPealdis.Click+=new EventHandler(CPealdis_Click);
             } else {
                 string sLisaSõnum="";
                 PictureBox pbLisa=new PictureBox();
                 pbLisa.Cursor=System.Windows.Forms.Cursors.Hand;

                 // The left side offers a father, every other side a mother, matching the sex
                 // LisaVanem later gives the new record.
                 if (m_POOL==POOL.VASAKUL) {
                     pbLisa.Image=Resources.lisaisa14;
                     sLisaSõnum="Add father";
                 } else {
                     pbLisa.Image=Resources.lisaema14;
                     sLisaSõnum="Add mother";
                 }
                 pbLisa.SetBounds(4,4,14,14);
                 this.Controls.Add(pbLisa);

                 Font fPealdisF =new Font("Segoe UI",10.0f,System.Drawing.FontStyle.Underline);
                 PealdisBoks cPealdis=new PealdisBoks(sLisaSõnum,Color.White,true,false);
                 StringFormat fsForm=new StringFormat(StringFormat.GenericTypographic);
                 fsForm.FormatFlags=StringFormatFlags.MeasureTrailingSpaces;
                 // The width limit subtracts 24 because the label starts at x = 20, right of the
                 // 14 px icon placed at x = 4.
                 SizeF sfSuurus=gGraafika.MeasureString(sLisaSõnum,fPealdisF,sSuurus.Width-24,fsForm);
                 cPealdis.SetBounds(20,3,(int)sfSuurus.Width+2,(int)sfSuurus.Height+1);
                 this.Controls.Add(cPealdis);

                 // The icon and the label both lead to the same add handler.
                 cPealdis.Click+=new EventHandler(LisaIsik_Click);
                 pbLisa.Click  +=new EventHandler(LisaIsik_Click);
             }
             gGraafika.Dispose();
             bmBitmap.Dispose();
             // Forces a repaint so Joonista draws the frame that fits the new state.
             this.Invalidate();
        }        
        /// <summary>
        /// First fills the whole client area with the tree background, so the corners outside the
        /// rounded shape match the tree. The fill path uses the full size, and the outline path is
        /// 1 px smaller so the stroke stays inside the client area. Both use radius 7.
        /// </summary>
        private void Joonista(Graphics g)
        {
            Size     sSuurus =this.ClientSize;
            g.FillRectangle(new SolidBrush(m_cRaam.m_clPuuTagaplaan),new Rectangle(0,0,sSuurus.Width,sSuurus.Height));
            GraphicsPath pathRamE=RaamAken.UmarRuut(new Rectangle(0,      0,     sSuurus.Width-  1,sSuurus.Height-  1),7);
            GraphicsPath pathRam =RaamAken.UmarRuut(new Rectangle(0,      0,     sSuurus.Width,    sSuurus.Height   ),7);
            if (m_ISIK!=null) {
                g.FillPath(new SolidBrush(m_ISIK.TooTaust(m_cRaam)),pathRam);
                g.DrawPath(new Pen(Color.FromArgb(92,92,92)),pathRamE);
                // For the selected record, a 2 px black arc marks the bottom-right corner, inside
                // a 7x7 box whose sweep runs from 0 to 90 degrees.
                if (m_ISIK.m_IDE.OnSama(m_cRaam.m_ideValitud)) {
                    Pen pRaam=new Pen(Color.FromArgb(0,0,0),2f);
                    g.DrawArc(pRaam,new Rectangle(this.Width-8,this.Height-8,7,7),0f,90f);
                }
            } else {
                g.FillPath(SystemBrushes.Window,pathRam);
                Pen pRaam =new Pen(Color.FromArgb(92,92,92));
                // An empty slot gets a window-coloured fill and a dashed border of 5 px on and 2
                // px off.
                pRaam.DashPattern=new float[] { 5f,2f };
                g.DrawPath(pRaam,pathRamE);
            }
        }
        private void CPealdis_Click(object sender,System.EventArgs e)
        {
            // Saves the record, refreshes its family, then shows the tree view, all between the
            // Miinus and Pluss calls.
            m_cRaam.LisaTEGEVUSMiinus();
            m_cRaam.SALVESTAisik(m_ISIK);
            m_cRaam.VärskendaPerekond(m_ISIK);
            m_cRaam.KuvaTegevus(Sugupuu.paneel.VAATEAKEN.PUU);
            m_cRaam.LisaTEGEVUSPluss();
        }

        private void LisaIsik_Click(object sender,System.EventArgs e)
        {
            // Adds only while the card is empty.
            if (m_ISIK==null) LisaVanem();
        }
        /// <summary>
        /// Finds the child card whose matching parent slot is this card, asks the user for a new
        /// parent record and, on OK, links it to that child through a new family.
        /// </summary>
        private void LisaVanem()
        {
            string sPealkiri="";
            List<PuuKaart> arrKAART=m_cPuuÜmbris.m_arrKAART;
            // The title comes from the first child card that points at this card. If none is found
            // the dialog title stays empty.
            if (m_POOL==POOL.VASAKUL) {
                for (int nI=0;nI<arrKAART.Count;nI++) {
                     PuuKaart cKaart=arrKAART[nI];
                     if (cKaart.m_cEmaVasakKaart==this) {
                         sPealkiri="Add " + cKaart.m_ISIK.TooNimi() + " father";
                         break;
                     }
                }
            } else {
                for (int nI=0;nI<arrKAART.Count;nI++) {
                     PuuKaart cKaart=arrKAART[nI];
                     if (cKaart.m_cEmaParemKaart==this) {
                         sPealkiri="Add " + cKaart.m_ISIK.TooNimi() + " mother";
                         break;
                     }
                }
            }

            // The new record gets a free id from m_cRaam, and its sex and m_POOL come from this
            // card's side.
            ISIK iIsik=new ISIK();
            iIsik.m_IDE.m_nID=m_cRaam.TooVabaIsikID();
            if (m_POOL==POOL.VASAKUL) iIsik.m_SUGU=SUGU.MEES;
            else                      iIsik.m_SUGU=SUGU.NAINE;
            iIsik.m_POOL=m_POOL;
            IsikDlg cIsikDlg=new IsikDlg(iIsik,
                                         m_cRaam.m_arrFOTO,
                                         m_cRaam);
            cIsikDlg.Text=sPealkiri;
            // On cancel only the dialog is disposed, and nothing is stored.
            if (cIsikDlg.ShowDialog()==DialogResult.OK) {
                m_cRaam.LisaTEGEVUSMiinus();
                // The record from KOPEERIisik, not the dialog's own object, is what gets linked
                // and saved.
                ISIK cIsik=m_cRaam.KOPEERIisik(cIsikDlg.m_ISIK);
                if (m_POOL==POOL.VASAKUL) {
                    for (int nI=0;nI<arrKAART.Count;nI++) {
                         PuuKaart cKaart=arrKAART[nI];
                         if (cKaart.m_cEmaVasakKaart==this) {
                             ISIK    iSeotud=null;
                             PEREKOND pPere =null;
                             // The scan runs backwards and overwrites iSeotud on each card that
                             // has the same two parent slots as cKaart. It ends on the
                             // lowest-index match, and since cKaart matches itself, iSeotud is set
                             // whenever cKaart is in the list.
                             for (int nV=arrKAART.Count-1;nV>=0;nV--) {
                                  PuuKaart cSeos=arrKAART[nV];
                                  if (cSeos.m_cEmaVasakKaart ==cKaart.m_cEmaVasakKaart &&
                                      cSeos.m_cEmaParemKaart ==cKaart.m_cEmaParemKaart) {
                                      iSeotud=cSeos.m_ISIK;
                                  }
                             }
                             // If the other slot already has a record, the child gets both parents
                             // and the family joins both. Otherwise the new record becomes the
                             // only parent of the family.
                             if (cKaart.m_cEmaParemKaart.m_ISIK!=null) {
                                 cKaart.m_ISIK.SatiVasakVanemad(cIsik,
                                                                cKaart.m_cEmaParemKaart.m_ISIK,
                                                                VANEMATESUGULUS.LOOMULIK);
                                 pPere=m_cRaam.LisaPerekond(cIsik,
                                                            cKaart.m_cEmaParemKaart.m_ISIK,
                                                            PERESTAATUS.ABIELUS,
                                                            iSeotud);
                             } else {
                                 cKaart.m_ISIK.SatiVanemad(cIsik,
                                                           null,
                                                           VANEMATESUGULUS.LOOMULIK);
                                 pPere=m_cRaam.LisaPerekond(cIsik,
                                                            null,
                                                            PERESTAATUS.ABIELUS,
                                                            iSeotud);
                             }
                             // Saves the related record, the family and the child, then stops
                             // after the first matching child.
                             m_cRaam.SALVESTAisik(iSeotud);
                             m_cRaam.SALVESTApere(pPere);
                             m_cRaam.SALVESTAisik(cKaart.m_ISIK);
                             break;
                         }
                    }
                } else {
                    // Mirrors the left-side branch, with the new record as the right parent.
                    for (int nI=0;nI<arrKAART.Count;nI++) {
                         PuuKaart cKaart=arrKAART[nI];
                         if (cKaart.m_cEmaParemKaart==this) {
                             ISIK    iSeotud=null;
                             PEREKOND pPere =null;
                             for (int nV=arrKAART.Count-1;nV>=0;nV--) {
                                  PuuKaart cSeos=arrKAART[nV];
                                  if (cSeos.m_cEmaVasakKaart ==cKaart.m_cEmaVasakKaart &&
                                      cSeos.m_cEmaParemKaart ==cKaart.m_cEmaParemKaart) {
                                      iSeotud=cSeos.m_ISIK;
                                  }
                             }
                             if (cKaart.m_cEmaVasakKaart.m_ISIK!=null) {
                                 cKaart.m_ISIK.SatiParemVanemad(cKaart.m_cEmaVasakKaart.m_ISIK,
                                                                cIsik,
                                                                VANEMATESUGULUS.LOOMULIK);
                                 pPere=m_cRaam.LisaPerekond(cKaart.m_cEmaVasakKaart.m_ISIK,
                                                            cIsik,
                                                            PERESTAATUS.ABIELUS,
                                                            iSeotud);
                             } else {
                                 cKaart.m_ISIK.SatiVanemad(null,
                                                           cIsik,
                                                           VANEMATESUGULUS.LOOMULIK);
                                 pPere=m_cRaam.LisaPerekond(null,
                                                            cIsik,
                                                            PERESTAATUS.ABIELUS,
                                                            iSeotud);
                             }
                             m_cRaam.SALVESTAisik(iSeotud);
                             m_cRaam.SALVESTApere(pPere);
                             m_cRaam.SALVESTAisik(cKaart.m_ISIK);
                             break;
                         }
                    }
                }
                // The shared photo list is replaced by copies of the dialog's list, saved, and the
                // per-record photos rebuilt before the new record is saved and selected.
                m_cRaam.m_arrFOTO.Clear();
                for (int nI=0;nI<cIsikDlg.m_arrKOIKFOTOD.Count;nI++) {
                     m_cRaam.m_arrFOTO.Add(cIsikDlg.m_arrKOIKFOTOD[nI].TooKoopia());
                }
                m_cRaam.SalvestaKoikFotod();
                m_cRaam.KoostaPersonaalFotod();
                m_cRaam.SALVESTAisik(cIsik);
                m_cRaam.VärskendaIsik(cIsik);
                m_cRaam.KuvaTegevus(Sugupuu.paneel.VAATEAKEN.PUU);
                m_cRaam.LisaTEGEVUSPluss();
            }
            cIsikDlg.Dispose();
        }

        /// <summary>
        /// The dialog gets TooKoopia of m_ISIK, not m_ISIK itself. Only on OK is the KOPEERIisik
        /// result saved, followed by the same photo refresh as LisaVanem.
        /// </summary>
        private void RedigeeriIsik()
        {
            IsikDlg cIsikDlg=new IsikDlg(m_ISIK.TooKoopia(),
                                         m_cRaam.m_arrFOTO,
                                         m_cRaam);
            cIsikDlg.Text="Edit " + m_ISIK.TooNimi();
            if (cIsikDlg.ShowDialog()==DialogResult.OK) {
                m_cRaam.LisaTEGEVUSMiinus();
                ISIK cIsik=m_cRaam.KOPEERIisik(cIsikDlg.m_ISIK);
                m_cRaam.SALVESTAisik(cIsik);
                m_cRaam.m_arrFOTO.Clear();
                for (int nI=0;nI<cIsikDlg.m_arrKOIKFOTOD.Count;nI++) {
                     m_cRaam.m_arrFOTO.Add(cIsikDlg.m_arrKOIKFOTOD[nI].TooKoopia());
                }
                m_cRaam.SalvestaKoikFotod();
                m_cRaam.KoostaPersonaalFotod();
                m_cRaam.VärskendaIsik(cIsik);
                m_cRaam.KuvaTegevus(Sugupuu.paneel.VAATEAKEN.PUU);
                m_cRaam.LisaTEGEVUSPluss();
            }
            cIsikDlg.Dispose();
        }
        /// <summary>
        /// Builds a new strip from the items m_cRaam.TooIsikMenüü returns for m_ISIK, which is null
        /// on an empty card.
        /// </summary>
        private ContextMenuStrip TooMenüü()
        {
            ContextMenuStrip cMenuu =new ContextMenuStrip();

            ISIK             iIsik  =m_ISIK;

            List<ToolStripItem> arrMenüü=m_cRaam.TooIsikMenüü(iIsik);
            for (int nI=0;nI<arrMenüü.Count;nI++) {
                 cMenuu.Items.Add(arrMenüü[nI]);
            }
            return cMenuu;
        }             
    }
}
