/*
 * Handles family editing and creation, parent-child links and photo attachments for the main
 * window. Each of these actions opens a modal dialog, and its OK result is written back through
 * the SALVESTA save calls. Family dialogs first stage the affected persons and a family in
 * m_arrAJUTINEISIK and m_arrAJUTINEPEREKOND. On OK, KopeeriAjutisedVaartused copies and saves that
 * staging and empties both lists; on cancel, KustutaAjutisedVaartused only empties them. Every
 * person or family change calls LisaTEGEVUSMiinus before its first modification and
 * LisaTEGEVUSPluss after the view refresh. Photo methods point the shared m_FotoSeotud link at a
 * person or a couple before opening photo dialogs or switching to the picture view, and most photo
 * paths end by rerunning KoostaPersonaalFotod.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sugupuu.paneel;
using Sugupuu.objektid;
using Sugupuu.dialoog;

namespace Sugupuu
{
    public partial class RaamAken : Form
    {
        //----------PERENDIDE HALDUS----

        public void RedigeeriPerekond(objektid.PEREKOND perekond, bool bLapsed)
        {
            //------TOO AJUTINE LAPSED----------
            for (int i = 0; i < perekond.m_arrLapsed.Count; i++)
            {
                // Stages every stored person whose identifier matches a child id. The inner loop
                // does not stop at the first match, but LisaAjutineIsik drops any repeat of an
                // identifier that is already staged.
                IDE ide = new IDE();
                ide.SätiVaartus(perekond.m_arrLapsed[i]);
                List<ISIK> arrIsikud = TooIsikud();
                for (int j = 0; j < arrIsikud.Count; j++)
                {
                    ISIK isik = arrIsikud[j];
                    if (isik.m_IDE.OnSama(ide))
                    {
                        LisaAjutineIsik(isik);
                    }
                }                
            }
            // Spouses are staged only when TooIsik finds them, so a family with a single spouse
            // stages just that one.
            ISIK Mees = TooIsik(perekond.m_ideMees);
            if (Mees != null)
            {
                LisaAjutineIsik(Mees);
            }
            ISIK Naine = TooIsik(perekond.m_ideNaine);
            if (Naine != null)
            {
                LisaAjutineIsik(Naine);
            }


            //--------TOO AJUTINE LAPSED---------- 

            string sTitle = "Edit " + perekond.TooNimi(this);
            // The dialog works on the TooKoopia result, and that same object is staged in the
            // temporary family list, where entries are deduplicated by m_nID.
            PEREKOND perekondKoopia = perekond.TooKoopia();            
            LisaAjutinePerekond(perekondKoopia);
            dialoog.PerekondDlg tDLG = new dialoog.PerekondDlg(perekondKoopia, bLapsed, m_arrFOTO, this);
            tDLG.Text = sTitle;
            if (tDLG.ShowDialog() == DialogResult.OK)
            {
                // Paired with LisaTEGEVUSPluss at the end of this branch; the cancel branch calls
                // neither.
                LisaTEGEVUSMiinus();
                //---------------LAPSED----------------
                PEREKOND UusPerekond = tDLG.m_PEREKOND;
                // Each child listed in the dialog's family gets that family's man and woman as
                // natural parents and is saved at once. The break means only the first stored
                // person with that id is updated.
                for (int i = 0; i < UusPerekond.m_arrLapsed.Count; i++)
                {
                    IDE ide = new IDE();
                    ide.SätiVaartus(UusPerekond.m_arrLapsed[i]);
                    List<ISIK> arrIsikud = TooIsikud();
                    for (int j = 0; j < arrIsikud.Count; j++)
                    {
                        ISIK isik = arrIsikud[j];
                        if (isik.m_IDE.OnSama(ide))
                        {
                            isik.SatiVanemad(TooIsik(UusPerekond.m_ideMees), TooIsik(UusPerekond.m_ideNaine), VANEMATESUGULUS.LOOMULIK);
                            SALVESTAisik(isik);
                            break;
                        }
                    }
                }


                

                //--------------LAPSED------------------
                //----------------FOTO------------
                

                m_arrFOTO.Clear();
                // m_arrFOTO was just emptied and is rebuilt from copies of every photo the dialog
                // holds. The dialog's photo set therefore replaces the previous list wholesale
                // before all photos are saved.
                for (int j = 0; j <tDLG.m_arrKOIKFOTOD.Count; j++)
                {
                    m_arrFOTO.Add(tDLG.m_arrKOIKFOTOD[j].TooKoopia());
                }
                // Photos are saved before the personal photo set is rebuilt from the new list.
                SalvestaKoikFotod();
                KoostaPersonaalFotod();
                //-------------FOTO--------------

                KopeeriAjutisedVaartused();
                // KopeeriAjutisedVaartused has just saved the staged persons and family and
                // emptied both lists, so the refresh around the selected id sees the saved state.
                VärskendaIsik(m_ideValitud);
                KuvaTegevus(VAATEAKEN.PUU);
                LisaTEGEVUSPluss();
            }
            else
            {
                // Cancel discards the staging without saving anything, so the next family dialog
                // starts from empty temporary lists.
                KustutaAjutisedVaartused();
            }
        }

        /// <summary>
        /// Adds the person to the staging list unless one with the same identifier (IDE.OnSama) is
        /// already there. The first object staged for an id wins, and a later call with another
        /// object for that id is ignored.
        /// </summary>
        public void LisaAjutineIsik(ISIK UusIsik)
        {
            for (int i = 0; i < m_arrAJUTINEISIK.Count; i++)
            {
                if (m_arrAJUTINEISIK[i].m_IDE.OnSama(UusIsik.m_IDE))
                {
                    return;
                }
            }
            m_arrAJUTINEISIK.Add(UusIsik);
        }

        /// <summary>
        /// Uses the same first-wins rule for families, compared by m_nID. For example, staging the
        /// copy of family 7 and then another family 7 keeps only the copy.
        /// </summary>
        public void LisaAjutinePerekond(PEREKOND UusPerekond)
        {
            for (int i = 0; i < m_arrAJUTINEPEREKOND.Count; i++)
            {
                if (m_arrAJUTINEPEREKOND[i].m_nID == UusPerekond.m_nID)
                {
                    return;
                }
            }
            m_arrAJUTINEPEREKOND.Add(UusPerekond);
        }

        /// <summary>
        /// Empties both staging lists without writing anything back.
        /// </summary>
        public void KustutaAjutisedVaartused()
        {
            m_arrAJUTINEISIK.Clear();
            m_arrAJUTINEPEREKOND.Clear();
        }

        /// <summary>
        /// Writes back each staged person and then each staged family. Each item goes through its
        /// KOPEERI call, and the returned object is what gets saved. Persons are saved before
        /// families. Both lists are cleared at the end, so each staged item is written once per
        /// dialog.
        /// </summary>
        public void KopeeriAjutisedVaartused()
        {
            for (int i = 0; i < m_arrAJUTINEISIK.Count; i++)
            {
                ISIK isik = m_arrAJUTINEISIK[i];
                isik = KOPEERIisik(isik);
                SALVESTAisik(isik);
            }

            for (int i = 0; i < m_arrAJUTINEPEREKOND.Count; i++)
            {
                PEREKOND pere = m_arrAJUTINEPEREKOND[i];
                pere = KOPEERIperekond(pere);
                SALVESTApere(pere);
            }

            KustutaAjutisedVaartused();
        }

        /// <summary>
        /// Removes only the first staged person with a matching identifier. LisaAjutineIsik never
        /// stages two with the same identifier, so when staging goes through it, that is the only
        /// match.
        /// </summary>
        public void KustutaAjutineIsik(ISIK KustIsik)
        {
            for (int i = 0; i < m_arrAJUTINEISIK.Count; i++)
            {
                if (m_arrAJUTINEISIK[i].m_IDE.OnSama(KustIsik.m_IDE))
                {
                    m_arrAJUTINEISIK.RemoveAt(i);
                    return;
                }
            }

        }

        /// <summary>
        /// A person can be merged only when they have no ties in the tree: no parent entries, not
        /// the man or woman of any family, and not listed as a child anywhere. Any one of these
        /// returns false at once.
        /// </summary>
        public bool SaabIsikutLiita(Sugupuu.objektid.ISIK Isik)
        {
            if (Isik.m_arrVANEMAD.Count > 0)
            {
                return false;
            }

            List<PEREKOND> arrPere = TooPerekonnad();
            for (int i = 0; i < arrPere.Count; i++)
            {
                PEREKOND pere = arrPere[i];
                if (pere.m_ideMees.OnSama(Isik.m_IDE))
                {
                    return false;
                }
                if (pere.m_ideNaine.OnSama(Isik.m_IDE))
                {
                    return false;
                }
                for (int j = 0; j < pere.m_arrLapsed.Count; j++)
                {
                    // Children are stored as plain integer ids, so this compares m_nID directly
                    // instead of using OnSama.
                    if (pere.m_arrLapsed[j] == Isik.m_IDE.m_nID)
                    {
                        return false;
                    }
                }
            }

            return true;
        }
        //----------PERENDIDE HALDUS----

        //----------FOTO HALDUS------
        public void UusFotod(FOTOTÜÜP fototüüp)
        {
            // The add-photos dialog gets the current m_FotoSeotud target and the photo type
            // requested by the caller.
            LisaFotodAbimeesDlg tDLG = new LisaFotodAbimeesDlg(m_FotoSeotud, this, false, fototüüp);
            if (tDLG.ShowDialog() == DialogResult.OK)
            {
                // When the add dialog sets m_bMuudaAndmeid, the first added photo opens in
                // MuudaFotoDlg. First() throws on an empty sequence, so this path expects at least
                // one added photo.
                if (tDLG.m_bMuudaAndmeid)
                {
                    dialoog.MuudaFotoDlg tDLG2 = new dialoog.MuudaFotoDlg(this, tDLG.m_arrLisatudFotod.First(), false);
                    if (tDLG2.ShowDialog() == DialogResult.OK)
                    {
                        // On OK the edited photo goes through KOPEERIfoto and then SALVESTAfoto,
                        // after which the photo window redraws its pictures.
                        KOPEERIfoto(tDLG2.m_REDIFOTO);
                        SALVESTAfoto(tDLG2.m_REDIFOTO);
                        m_cTegevusedPaneel.m_cSugupuuPaneel.m_cFotodAken.VarskendaPildid();
                    }
                    tDLG2.Dispose();
                }
                // Personal photos are rebuilt after any OK from the add dialog, whether or not the
                // edit dialog was shown.
                KoostaPersonaalFotod();
            }
            tDLG.Dispose();
        }         

        public void LisaPersonaalFoto(objektid.ISIK IsikValitud)
        {
            // Points the shared link at this person alone: the first id is set and the second is
            // marked absent with SätiPuudub. The personal photo searches below match this same
            // shape.
            m_FotoSeotud.m_ide1.SätiVaartus(IsikValitud.m_IDE.m_nID);
            m_FotoSeotud.m_ide2.SätiPuudub();
            
            // Always adds plain FOTO type photos, whereas UusFotod takes the type from its caller.
            dialoog.LisaFotodAbimeesDlg tDLG = new dialoog.LisaFotodAbimeesDlg(m_FotoSeotud, this, true, objektid.FOTOTÜÜP.FOTO);
            if (tDLG.ShowDialog() == DialogResult.OK)
            {
                if (tDLG.m_bMuudaAndmeid)
                {
                    dialoog.MuudaFotoDlg tDLG2 = new dialoog.MuudaFotoDlg(this, tDLG.m_arrLisatudFotod.First(), true);
                    if (tDLG2.ShowDialog() == DialogResult.OK)
                    {
                        KOPEERIfoto(tDLG2.m_REDIFOTO);
                        SALVESTAfoto(tDLG2.m_REDIFOTO);
                        m_cTegevusedPaneel.m_cSugupuuPaneel.m_cFotodAken.VarskendaPildid();
                    }
                    tDLG2.Dispose();
                }
                KoostaPersonaalFotod();
            }
            tDLG.Dispose();
        }

        public void RedigeeriPersonaalFoto(objektid.ISIK IsikValitud)
        {
            m_FotoSeotud.m_ide1.SätiVaartus(IsikValitud.m_IDE.m_nID);
            m_FotoSeotud.m_ide2.SätiPuudub();
            // Scans photos from the end of the list, so when several photos carry a personal link
            // for this person, the one with the highest index is edited. A match needs the same
            // first id, an absent second id and m_bPersonaal set.
            for (int i = m_arrFOTO.Count - 1; i >= 0; i--)
            {
                objektid.FOTO foto = m_arrFOTO[i];
                for (int j = 0; j < foto.m_arrFOTOSEOTUD.Count; j++)
                {
                    objektid.FOTOSEOTUD seotud = foto.m_arrFOTOSEOTUD[j];
                    if (seotud.m_ide1.OnSama(m_FotoSeotud.m_ide1) && seotud.m_ide2.OnPuudub() && seotud.m_bPersonaal == true)
                    {
                        // The view switches to pictures only when a matching photo exists. With no
                        // match the method returns with nothing shown or saved, though
                        // m_FotoSeotud has already been repointed.
                        KuvaTegevus(VAATEAKEN.PILT);
                        dialoog.MuudaFotoDlg tDLG = new dialoog.MuudaFotoDlg(this, foto, true);
                        if (tDLG.ShowDialog() == DialogResult.OK)
                        {
                            KOPEERIfoto(tDLG.m_REDIFOTO);
                            SALVESTAfoto(tDLG.m_REDIFOTO);
                            m_cTegevusedPaneel.m_cSugupuuPaneel.m_cFotodAken.VarskendaPildid();
                        }
                        tDLG.Dispose();
                        // Returning after the first match means at most one photo is edited per
                        // call.
                        KoostaPersonaalFotod();
                        return;
                    }
                }
            }                                    
        }

        public void PuhastaPersonaaFoto(objektid.ISIK IsikValitud)
        {
            m_FotoSeotud.m_ide1.SätiVaartus(IsikValitud.m_IDE.m_nID);
            m_FotoSeotud.m_ide2.SätiPuudub();
            // Each pass removes at most one matching link per photo, because the inner loop breaks
            // after RemoveAt. Passes repeat until one removes nothing. For example, a photo with
            // matching links at positions 0 and 2 loses one in pass one and the other in pass two,
            // and pass three ends the loop.
            bool bLoopImise = false;
            do
            {
                bLoopImise = false;
                for (int i = m_arrFOTO.Count - 1; i >= 0; i--)
                {
                    objektid.FOTO foto = m_arrFOTO[i];
                    for (int j = 0; j < foto.m_arrFOTOSEOTUD.Count; j++)
                    {
                        objektid.FOTOSEOTUD seotud = foto.m_arrFOTOSEOTUD[j];
                        if (seotud.m_ide1.OnSama(m_FotoSeotud.m_ide1) && seotud.m_ide2.OnPuudub() && seotud.m_bPersonaal == true)
                        {
                            // Only the link is removed; the photo itself stays in m_arrFOTO with
                            // its other links.
                            foto.m_arrFOTOSEOTUD.RemoveAt(j);
                            bLoopImise = true;
                            break;
                        }
                    }
                }
            } while (bLoopImise);            
            // The photos are saved once after all passes, then the personal set is rebuilt and the
            // person and tree view refreshed.
            SalvestaKoikFotod();
            KoostaPersonaalFotod();
            VärskendaIsik(IsikValitud);
            KuvaTegevus(VAATEAKEN.PUU);
        }

        public void HaldaFotod(objektid.ISIK IsikValitud)
        {
            // Only repoints the shared link and switches to the picture view; nothing is saved
            // here.
            m_FotoSeotud.m_ide1.SätiVaartus(IsikValitud.m_IDE.m_nID);
            m_FotoSeotud.m_ide2.SätiPuudub();
            KuvaTegevus(VAATEAKEN.PILT);
        }

        public void HaldaFotod(objektid.PEREKOND PerekondValitud)
        {
            // A null family leaves m_FotoSeotud and the view unchanged.
            if (PerekondValitud != null)
            {
                // A couple is linked with the man's id in the first slot and the woman's id in the
                // second, so neither slot is marked absent as it is for a single person.
                m_FotoSeotud.m_ide1.SätiVaartus(PerekondValitud.m_ideMees.m_nID);
                m_FotoSeotud.m_ide2.SätiVaartus(PerekondValitud.m_ideNaine.m_nID);
                KuvaTegevus(VAATEAKEN.PILT);
            }
        }

        public void LisaPerekonnaleFotod(objektid.PEREKOND perekond)
        {          
            // A fresh link object is built for the couple. The dialog receives tSEOTUD, while
            // m_FotoSeotud is set from its TooKoopia result rather than to tSEOTUD itself.
            objektid.FOTOSEOTUD tSEOTUD = new objektid.FOTOSEOTUD();
            tSEOTUD.m_ide1.SätiVaartus(perekond.m_ideMees.m_nID);
            tSEOTUD.m_ide2.SätiVaartus(perekond.m_ideNaine.m_nID);
            m_FotoSeotud = tSEOTUD.TooKoopia();
            // Unlike UusFotod, the picture view is shown before the add dialog opens.
            KuvaTegevus(VAATEAKEN.PILT);
            dialoog.LisaFotodAbimeesDlg tDLG = new dialoog.LisaFotodAbimeesDlg(tSEOTUD, this, false, objektid.FOTOTÜÜP.FOTO);
            if (tDLG.ShowDialog() == DialogResult.OK)
            {
                if (tDLG.m_bMuudaAndmeid)
                {
                    dialoog.MuudaFotoDlg tDLG2 = new dialoog.MuudaFotoDlg(this, tDLG.m_arrLisatudFotod.First(), false);
                    if (tDLG2.ShowDialog() == DialogResult.OK)
                    {
                        KOPEERIfoto(tDLG2.m_REDIFOTO);
                        SALVESTAfoto(tDLG2.m_REDIFOTO);
                        m_cTegevusedPaneel.m_cSugupuuPaneel.m_cFotodAken.VarskendaPildid();
                    }
                    tDLG2.Dispose();
                }
                KoostaPersonaalFotod();
            }
            tDLG.Dispose();
        }

        //----------FOTO HALDUS-------

        //----------ISIK/PEREKONNA HALDUS--------
        //-----------ADD---------------
        public void LisaPoeg(objektid.PEREKOND perekond)
        {
            string sUusIsik = "";
            sUusIsik = "Add " + perekond.TooNimi(this) + " son";
            // The nested initializer m_IDE = { m_nID = ... } sets m_nID on the IDE instance the
            // new ISIK already holds instead of assigning a new IDE. A son starts as SUGU.MEES on
            // POOL.VASAKUL, the side that LisaPerekond(ISIK) puts in the man slot.
            dialoog.IsikDlg tDLG = new dialoog.IsikDlg(new objektid.ISIK() { m_IDE = { m_nID = TooVabaIsikID() }, m_SUGU = objektid.SUGU.MEES, m_POOL = objektid.POOL.VASAKUL }, m_arrFOTO, this);
            tDLG.Text = sUusIsik;            
            if (tDLG.ShowDialog() == DialogResult.OK)
            {
                LisaTEGEVUSMiinus();
                
                // The dialog's person goes through KOPEERIisik, and the returned object is the one
                // linked and saved below.
                objektid.ISIK NewIsik = KOPEERIisik(tDLG.m_ISIK);                
                // The son also gets a family of his own, with him as the man and no wife.
                objektid.PEREKOND NewPERE = LisaPerekond(NewIsik, null, objektid.PERESTAATUS.ABIELUS, null);

                objektid.PEREKOND OldPERE = perekond;
                // The son's id joins the parents' family, and the man and woman that TooIsik
                // returns for that family become his natural parents.
                OldPERE.LisaLaps(NewIsik.m_IDE.m_nID);

                NewIsik.SatiVanemad(TooIsik(perekond.m_ideMees), TooIsik(perekond.m_ideNaine), VANEMATESUGULUS.LOOMULIK);
                //------TOO FOTOD----------
                m_arrFOTO.Clear();
                // m_arrFOTO was just emptied and is refilled with copies of the person dialog's
                // photos before all photos are saved and the personal set is rebuilt.
                for (int j = 0; j < tDLG.m_arrKOIKFOTOD.Count; j++)
                {
                    m_arrFOTO.Add(tDLG.m_arrKOIKFOTOD[j].TooKoopia());
                }
                SalvestaKoikFotod();
                KoostaPersonaalFotod();
                //---------TOO FOTOD-----------
                SALVESTAisik(NewIsik);
                // Both parents are saved again along with the new person, followed by the new
                // family and then the parents' family.
                SALVESTAisik(TooIsik(perekond.m_ideMees));
                SALVESTAisik(TooIsik(perekond.m_ideNaine));
                SALVESTApere(NewPERE); 
                SALVESTApere(OldPERE);
                VärskendaIsik(NewIsik);
                KuvaTegevus(VAATEAKEN.PUU);
                LisaTEGEVUSPluss();
            }
            tDLG.Dispose();
        }
        public void LisaTütar(objektid.PEREKOND perekond)
        {
            string sUusIsik = "";
            sUusIsik = "Add " + perekond.TooNimi(this) + " daughter";                        
            // Mirrors LisaPoeg: a daughter starts as SUGU.NAINE on POOL.PAREMAL, and her own new
            // family has her in the woman slot with a null man.
            dialoog.IsikDlg tDLG = new dialoog.IsikDlg(new objektid.ISIK() { m_IDE = { m_nID = TooVabaIsikID() }, m_SUGU = objektid.SUGU.NAINE, m_POOL = objektid.POOL.PAREMAL }, m_arrFOTO, this);
            tDLG.Text = sUusIsik;            
            if (tDLG.ShowDialog() == DialogResult.OK)
            {
                LisaTEGEVUSMiinus();              
                objektid.ISIK NewIsik = KOPEERIisik(tDLG.m_ISIK);                
                objektid.PEREKOND NewPERE = LisaPerekond(null, NewIsik, objektid.PERESTAATUS.ABIELUS, null);
                objektid.PEREKOND OldPERE = perekond;
                OldPERE.LisaLaps(NewIsik.m_IDE.m_nID);
                NewIsik.SatiVanemad(TooIsik(perekond.m_ideMees), TooIsik(perekond.m_ideNaine), VANEMATESUGULUS.LOOMULIK);
                //------TOO FOTOD----------
                m_arrFOTO.Clear();
                for (int j = 0; j < tDLG.m_arrKOIKFOTOD.Count; j++)
                {
                    m_arrFOTO.Add(tDLG.m_arrKOIKFOTOD[j].TooKoopia());
                }
                SalvestaKoikFotod();
                KoostaPersonaalFotod();
                //---------TOO FOTOD-----------
                SALVESTAisik(NewIsik);
                SALVESTAisik(TooIsik(perekond.m_ideMees));
                SALVESTAisik(TooIsik(perekond.m_ideNaine));
                SALVESTApere(NewPERE);
                SALVESTApere(OldPERE);
                VärskendaIsik(NewIsik);
                KuvaTegevus(VAATEAKEN.PUU);
                LisaTEGEVUSPluss();
            }
            tDLG.Dispose();
        }        

        //-----------ADD---------------



        //----------DELETE-----------------
        

        public void KustutaPerekond(objektid.PEREKOND perekond)
        {
            // The prompt text depends on which spouses TooIsik finds. When neither is found, sMsg
            // stays empty and the confirmation box shows no message.
            objektid.ISIK Mees = TooIsik(perekond.m_ideMees);
            objektid.ISIK Naine = TooIsik(perekond.m_ideNaine);
            int nLapsi = perekond.m_arrLapsed.Count;
            List<objektid.ISIK> arrIsikud = TooIsikud();
            string sMsg = "";
            if (Mees != null && Naine != null)
            {
                sMsg = "There is a man in the family " + Mees.TooNimi() + ".\nThere is a woman in the family " + Naine.TooNimi() + ".\nThere are in the family " + nLapsi.ToString() + " children.\n\nYou are still sure you want to delete this family?";
            }
            else if (Mees != null && Naine == null)
            {
                sMsg = "There is a man in the family " + Mees.TooNimi() + ".\nThere are in the family " + nLapsi.ToString() + " children.\n\nYou are still sure you want to delete this family?";
            }
            else if (Mees == null && Naine != null)
            {
                sMsg = "There is a woman in the family " + Naine.TooNimi() + ".\nThere are in the family " + nLapsi.ToString() + " children.\n\nYou are still sure you want to delete this family?";
            }

            DialogResult result = MessageBox.Show(sMsg, "Family Tree", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                LisaTEGEVUSMiinus();
                //-------TEE NULLIKS--------
                List<objektid.PEREKOND> arrPere = TooPerekonnad();
                for (int i = 0; i < arrPere.Count; i++)
                {
                    if (arrPere[i].m_nID == perekond.m_nID)
                    {
                        // Strips the family id from every person's m_arrValitudPerekondID. Each
                        // pass removes one occurrence from the first person holding it, saves that
                        // person, and rescans a fresh TooIsikud() list. A pass that finds nobody
                        // ends the loop, so a person holding the id twice takes two passes.
                        bool bLoopimine = false;
                        do
                        {
                            bLoopimine = false;
                            List<objektid.ISIK> arrIsiks = TooIsikud();
                            for (int j = 0; j < arrIsiks.Count; j++)
                            {
                                objektid.ISIK isik = arrIsiks[j];
                                if (isik.m_arrValitudPerekondID.Contains(perekond.m_nID))
                                {
                                    for (int k = 0; k < isik.m_arrValitudPerekondID.Count; k++)
                                    {
                                        if (isik.m_arrValitudPerekondID[k] == perekond.m_nID)
                                        {
                                            isik.m_arrValitudPerekondID.RemoveAt(k);
                                            SALVESTAisik(isik);
                                            break;
                                        }
                                    }
                                    bLoopimine = true;
                                    break;
                                }
                            }
                        } while (bLoopimine);
                        // Once persons are detached, the family's photo links are removed, the
                        // stored family is deleted by id, and then the first matching entry is
                        // dropped from m_arrPEREKOND.
                        KustutaFotoSeotud(perekond);
                        KUSTUTAperekond(perekond.m_nID);
                        for (int j = 0; j < m_arrPEREKOND.Count; j++)
                        {
                            if (m_arrPEREKOND[j].m_nID == perekond.m_nID)
                            {
                                m_arrPEREKOND.RemoveAt(j);
                                break;
                            }
                        }
                        break;
                    }
                }
                //-------TEE NULLIKS--------
                VärskendaPerekond(m_ideValitud);
                // The refresh uses the selected id, since the deleted family can no longer be
                // passed in.
                KuvaTegevus(VAATEAKEN.PUU);
                LisaTEGEVUSPluss();
            }
            
        }

        //----------DELETE-----------------

        //-----------ADD-------------
        public void LisaPerekond(objektid.ISIK IsikValitud)
        {            
            // The new family takes the next free id from TooVabaPerekondID. The selected person
            // fills the man slot when on the left side, and the woman slot for any other side
            // value.
            PEREKOND perekond = new PEREKOND();            
            perekond.m_nID = TooVabaPerekondID();
            // The selected person is staged so that KopeeriAjutisedVaartused saves them if the
            // dialog returns OK.
            LisaAjutineIsik(IsikValitud);
            if (IsikValitud.m_POOL == POOL.VASAKUL)
            {
                perekond.m_ideMees = IsikValitud.m_IDE.TooKoopia();
            }
            else
            {
                perekond.m_ideNaine = IsikValitud.m_IDE.TooKoopia();
            }
            // The staged family is the new object handed to the dialog, so it is saved only on OK,
            // by KopeeriAjutisedVaartused.
            LisaAjutinePerekond(perekond);
            string sTitle = "Add family " + perekond.TooNimi(this);
            // This PerekondDlg constructor takes no bLapsed flag, unlike the one used in
            // RedigeeriPerekond.
            dialoog.PerekondDlg tDLG = new dialoog.PerekondDlg(perekond, m_arrFOTO, this);
            tDLG.Text = sTitle;
            if (tDLG.ShowDialog() == DialogResult.OK)                        
            {
                LisaTEGEVUSMiinus();
                //---------------LAPSED----------------
                PEREKOND UusPerekond = tDLG.m_PEREKOND;
                // As in RedigeeriPerekond, each listed child gets the family's man and woman as
                // natural parents, and only the first stored person with that id is updated and
                // saved.
                for (int i = 0; i < UusPerekond.m_arrLapsed.Count; i++)
                {
                    IDE ide = new IDE();
                    ide.SätiVaartus(UusPerekond.m_arrLapsed[i]);
                    List<ISIK> arrIsikud = TooIsikud();
                    for (int j = 0; j < arrIsikud.Count; j++)
                    {
                        ISIK isik = arrIsikud[j];
                        if (isik.m_IDE.OnSama(ide))
                        {
                            isik.SatiVanemad(TooIsik(UusPerekond.m_ideMees), TooIsik(UusPerekond.m_ideNaine), VANEMATESUGULUS.LOOMULIK);
                            SALVESTAisik(isik);
                            break;
                        }
                    }
                }
                
                
                //--------------LAPSED------------------
                //----------------FOTO------------
                                                
                m_arrFOTO.Clear();
                // The person list is rebuilt from copies of the dialog's photos, replacing the
                // list that was just cleared.
                for (int j = 0; j < tDLG.m_arrKOIKFOTOD.Count; j++)
                {
                    m_arrFOTO.Add(tDLG.m_arrKOIKFOTOD[j].TooKoopia());
                }
                SalvestaKoikFotod();
                KoostaPersonaalFotod();
                //-------------FOTO--------------
                KopeeriAjutisedVaartused();
                VärskendaIsik(m_ideValitud);
                KuvaTegevus(VAATEAKEN.PUU);
                LisaTEGEVUSPluss();
            }
            else
            {
                KustutaAjutisedVaartused();
            }
            // The dialog is disposed on both outcomes.
            tDLG.Dispose();
        }
        public void LiidaEksisteerivLaps(objektid.ISIK IsikValitud, bool bMuudaPerekond)
        {
            string sTitle = "";

            sTitle = "Merge " + IsikValitud.TooNimi() + " existing child";
            // IsikudDlg picks an existing person, returned in m_IsikTulem.
            dialoog.IsikudDlg tDLG = new dialoog.IsikudDlg(this);
            tDLG.Text = sTitle;
            if (tDLG.ShowDialog() == DialogResult.OK)
            {
                // The selected person's spouse is looked up before the merge check, so it is
                // fetched even when the merge is refused.
                objektid.ISIK KaasaIsik = TooAbikaasa(IsikValitud);
                objektid.ISIK LisaIsik = KOPEERIisik(tDLG.m_IsikTulem);
                // The merge is refused when the picked person already has parents, a spouse slot
                // or a child listing.
                if (SaabIsikutLiita(LisaIsik) == false)
                {
                    MessageBox.Show("This person cannot be merged.");
                }
                else
                {
                    LisaTEGEVUSMiinus();
                    objektid.ISIK LisaKaasa = TooAbikaasa(LisaIsik);
                    // The merged child gets a family with their own spouse, with argument order
                    // following the child's side: a left-side child goes first, otherwise the
                    // spouse goes first. A second family is built for IsikValitud and KaasaIsik,
                    // with IsikValitud first in both branches, and the child is added to it.
                    if (LisaIsik.m_POOL == objektid.POOL.VASAKUL)
                    {
                        objektid.PEREKOND LisaPerekond1 = LisaPerekond(LisaIsik, LisaKaasa, objektid.PERESTAATUS.ABIELUS, null);
                        objektid.PEREKOND LisaPerekond2 = LisaPerekond(IsikValitud, KaasaIsik, objektid.PERESTAATUS.ABIELUS, null);
                        LisaPerekond2.LisaLaps(LisaIsik.m_IDE.m_nID);
                        SALVESTApere(LisaPerekond1);
                        SALVESTApere(LisaPerekond2);
                    }
                    else
                    {
                        objektid.PEREKOND LisaPerekond1 = LisaPerekond(LisaKaasa, LisaIsik, objektid.PERESTAATUS.ABIELUS, null);
                        objektid.PEREKOND LisaPerekond2 = LisaPerekond(IsikValitud, KaasaIsik, objektid.PERESTAATUS.ABIELUS, null);
                        LisaPerekond2.LisaLaps(LisaIsik.m_IDE.m_nID);
                        SALVESTApere(LisaPerekond1);
                        SALVESTApere(LisaPerekond2);
                    }
                    // Parent order follows IsikValitud's side: when it is on the left it is passed
                    // as the first parent, otherwise KaasaIsik goes first.
                    if (IsikValitud.m_POOL == objektid.POOL.VASAKUL)
                    {
                        LisaIsik.SatiVanemad(IsikValitud, KaasaIsik, objektid.VANEMATESUGULUS.LOOMULIK);
                    }
                    else
                    {
                        LisaIsik.SatiVanemad(KaasaIsik, IsikValitud, objektid.VANEMATESUGULUS.LOOMULIK);
                    }
                    SALVESTAisik(LisaIsik);
                    SALVESTAisik(IsikValitud);
                    SALVESTAisik(KaasaIsik);
                    SALVESTAisik(LisaKaasa);
                    // bMuudaPerekond chooses whether the refresh goes through VärskendaPerekond or
                    // VärskendaIsik on the merged child; both then show the tree view.
                    if (bMuudaPerekond == true)
                    {
                        VärskendaPerekond(LisaIsik);
                        KuvaTegevus(VAATEAKEN.PUU);
                    }
                    else
                    {
                        VärskendaIsik(LisaIsik);
                        KuvaTegevus(VAATEAKEN.PUU);
                    }
                    LisaTEGEVUSPluss();
                }
                tDLG.Dispose();
            }
        }
        /// <summary>
        /// Merges a loose person into an already existing family. The child gets a new family with
        /// their own spouse, is added to perekond, and takes that family's man and woman as natural
        /// parents.
        /// </summary>
        public void LiidaEksisteerivLaps(objektid.PEREKOND perekond)
        {
            string sTitle = "";

            sTitle = "Merge " + perekond.TooNimi(this) + " existing child";
            dialoog.IsikudDlg tDLG = new dialoog.IsikudDlg(this);
            tDLG.Text = sTitle;
            if (tDLG.ShowDialog() == DialogResult.OK)
            {
                objektid.ISIK LisaIsik = KOPEERIisik(tDLG.m_IsikTulem);
                if (SaabIsikutLiita(LisaIsik) == false)
                {
                    MessageBox.Show("This person cannot be merged.");
                }
                else
                {
                    LisaTEGEVUSMiinus();
                    objektid.ISIK LisaKaasa = TooAbikaasa(LisaIsik);
                    if (LisaIsik.m_POOL == objektid.POOL.VASAKUL)
                    {
                        objektid.PEREKOND LisaPerekond2 = LisaPerekond(LisaIsik, LisaKaasa, objektid.PERESTAATUS.ABIELUS, null);
                        // The child's id joins the given family directly, so no second family is
                        // created for the parents, unlike the person-based overload.
                        perekond.LisaLaps(LisaIsik.m_IDE.m_nID);
                        SALVESTApere(LisaPerekond2);
                        SALVESTApere(perekond);
                    }
                    else
                    {
                        objektid.PEREKOND LisaPerekond2 = LisaPerekond(LisaKaasa, LisaIsik, objektid.PERESTAATUS.ABIELUS, null);
                        perekond.LisaLaps(LisaIsik.m_IDE.m_nID);
                        SALVESTApere(LisaPerekond2);
                        SALVESTApere(perekond);
                    }

                    // perekond is saved once in the branch above and again here, after the
                    // parents, the child and the child's spouse.
                    LisaIsik.SatiVanemad(TooIsik(perekond.m_ideMees), TooIsik(perekond.m_ideNaine), VANEMATESUGULUS.LOOMULIK);
                    SALVESTAisik(TooIsik(perekond.m_ideMees));
                    SALVESTAisik(TooIsik(perekond.m_ideNaine));
                    SALVESTAisik(LisaIsik);
                    SALVESTAisik(LisaKaasa);
                    SALVESTApere(perekond);
                    VärskendaIsik(LisaIsik);
                    KuvaTegevus(VAATEAKEN.PUU);
                    LisaTEGEVUSPluss();
                }
                tDLG.Dispose();
            }
        }

        //--------------ADD------------

        //--------------DELETE-------------
        public void LahutaVanemad(Sugupuu.objektid.ISIK IsikValitud)
        {
            // m_nValitudVanem must index an existing entry of m_arrVANEMAD, and it selects which
            // parent pair is separated.
            Sugupuu.objektid.VANEMAD Vanem = IsikValitud.m_arrVANEMAD[IsikValitud.m_nValitudVanem];
            ISIK VasakIsik = TooIsik(Vanem.m_ideVasak);
            ISIK ParemIsik = TooIsik(Vanem.m_ideParem);
            
            string sMSG = "";
            // The names are joined as "A and B", or just the one found, or left empty when neither
            // parent is found.
            if (VasakIsik != null)
            {
                sMSG = VasakIsik.TooNimi();
            }
            if (VasakIsik != null && ParemIsik != null)
            {
                sMSG = sMSG + " and ";
            }
            if (ParemIsik != null)
            {
                sMSG = sMSG + ParemIsik.TooNimi();
            }
            DialogResult result = MessageBox.Show("Are you sure you want to separate " + IsikValitud.TooNimi() + " parents " + sMSG + "?", "Family Tree", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                LisaTEGEVUSMiinus();
                IsikValitud.m_arrVANEMAD.RemoveAt(IsikValitud.m_nValitudVanem);                
                // After removal the selection moves to the last remaining parent entry. For
                // example, removing index 1 of 3 entries leaves 2 and selects index 1, while
                // removing the only entry leaves the index at -1.
                IsikValitud.m_nValitudVanem = IsikValitud.m_arrVANEMAD.Count - 1;                
                // The child leaves that couple's family too, as the family dialog's Remove child does.
                PEREKOND Pere = m_arrPEREKOND.Find(p => p.m_arrLapsed.Contains(IsikValitud.m_IDE.m_nID) && p.m_ideMees.OnSamaNulliga(Vanem.m_ideVasak) && p.m_ideNaine.OnSamaNulliga(Vanem.m_ideParem));
                // The null-conditional means that when no family matches, no child id is removed.
                Pere?.m_arrLapsed.Remove(IsikValitud.m_IDE.m_nID);
                SALVESTApere(Pere);

                // The child is saved with the parent entry gone, and the view is refreshed through
                // VärskendaPerekond on the child.
                SALVESTAisik(IsikValitud);
                VärskendaPerekond(IsikValitud);
                KuvaTegevus(VAATEAKEN.PUU);
                LisaTEGEVUSPluss();
            }
        }
        //--------------DELETE-------------
        //----------ISIK/PEREKONNA HALDUS--------
    }
}
