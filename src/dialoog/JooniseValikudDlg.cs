/*
 * Lets the user edit the diagram options held by the main window. The constructor copies each
 * value of the window's JOONISVALIKUD into the dialog's controls. The event handlers keep
 * dependent controls enabled or visible and maintain two working lists: the included facts and the
 * per-part font copies. SätiVaartused reads the controls back into a fresh copy of the options.
 * Font settings, paper size and paper name are edited in private fields, so nothing reaches the
 * window until OK or Apply, which both save through SätiVaartused and then ask the window to show
 * the diagram. Handlers guarded by Focused react only to user changes, not to values set from code
 * while focus is elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.IO;

using Sugupuu.objektid;
using Sugupuu.paneel;
using Sugupuu.juhtija;

namespace Sugupuu.dialoog
{
    public partial class JooniseValikudDlg : Form
    {
        /// <summary>
        /// Main window whose options are edited; it also supplies the person and family lists, the
        /// print document and the project folder.
        /// </summary>
        private RaamAken m_cRaam;
        /// <summary>
        /// Working copies of the five font settings, in the row order of JooniseOsaLoend: 0 title,
        /// 1 names, 2 fact tags, 3 fact text, 4 footer. Edits go here and reach the options only
        /// when SätiVaartused copies them out.
        /// </summary>
        private List<FONDITÜÜBID> m_arrFONDITÜÜBID;
        /// <summary>
        /// Index into m_arrFONDITÜÜBID of the part whose font the controls show; only a user
        /// selection in JooniseOsaLoend changes it.
        /// </summary>
        private int m_nValitudFontElement;
        /// <summary>
        /// Paper size in the units PaperSize reports, already turned for landscape; loaded from the
        /// options, replaced by the page setup dialog and written back on save.
        /// </summary>
        private Size m_cPaberiSuurus;
        /// <summary>
        /// Paper name, shown in brackets in PaberiNimiPealdis and saved with the options.
        /// </summary>
        private string m_strPaberiNimi;
        
        /// <summary>
        /// The order of steps matters in places. The font families are listed before
        /// SätiFondiJuhtijad sets a face by name. The font copies exist before the first part is
        /// shown. The fact lists are filled by an explicit call at the end, because the selection
        /// handlers skip changes made while their control lacks focus.
        /// </summary>
        public JooniseValikudDlg(RaamAken raam)
        {
            InitializeComponent();
            m_cRaam = raam;
            // Placeholder until the stored paper size is read near the end of the constructor.
            m_cPaberiSuurus = new Size();
            m_strPaberiNimi = "";

            //sätin fontide kataloogi
            foreach (FontFamily cFontFamily in FontFamily.Families)
            {
                // Every installed family becomes an item, so that a stored face name can be
                // matched when SätiFondiJuhtijad sets the text of this drop-down list.
                KirjastiilLiitboks.Items.Add(cFontFamily.Name);
            }

            m_arrFONDITÜÜBID = new List<FONDITÜÜBID>();
            m_nValitudFontElement = 0;

            // The window's options are only read here; SätiVaartused later replaces them with a
            // new copy rather than editing this object.
            JOONISVALIKUD cJoonisValik = m_cRaam.m_JOONISVALIKUD;
            
            //joonise pealkiri
            PealkiriBoks.Text = cJoonisValik.m_strTiitel;
            
            //näitamise valikud
            if (cJoonisValik.m_KuvaGeneratsioon == KUVAGENERATSIOON.KÕIK)
            {
                // Checking the radio also raises its CheckedChanged handler; the count box is set
                // here too, so both paths leave the same state.
                KõikPõlvkonnadValik.Checked = true;
                PõlvkondadeArvLiitBoks.Enabled = false;
            }
            else
            {
                PiiraPõlvkonnadValik.Checked = true;
                PõlvkondadeArvLiitBoks.Enabled = true;
            }

            // The stored count is shown even when all generations are chosen, so switching to the
            // limit option reveals it. The combo has no items and no fixed-list style, so this is
            // free text that SätiVaartused must parse.
            PõlvkondadeArvLiitBoks.Text = cJoonisValik.m_nKuvaKaardidUldarv.ToString();
            
            //isikufotode kasutamine
            NäitaFotosidLiitBoks.SelectedIndex = (int)cJoonisValik.m_NäitaIsikuFotosid - 1;
            // Like the line above, this enum is one higher than its combo index: a stored 1
            // selects index 0 ("Never" or "Very big"), and a stored 3 selects index 2.
            // SätiVaartused adds the one back.
            FotodeSuurusLiitBoks.SelectedIndex = (int)cJoonisValik.m_PersoFotoSuurus - 1;

            //paigutus
            if (cJoonisValik.m_Orientatsioon == DIAGRAMMORIENT.HORI)
            {
                SuundHoriValik.Checked = true;
            }
            else
            {
                SuundVertValik.Checked = true;
            }
            // Whether the drawing is fitted to the print page; read back unchanged from
            // PaigutaRuut on save.
            PaigutaRuut.Checked = cJoonisValik.m_bPaigutaJoonisPrintLehele;
            
            //kujundus
            if (cJoonisValik.m_Kujundus == DIAGRAMMKUJUNDUS.STIILNE)
            {
                // The two design panels sit almost on top of each other on the Design tab, so only
                // one is visible. Stylish shows the photo frame choice; Normal shows the box frame
                // and box background groups.
                StiilneKujundusValik.Checked = true;
                TavalinePaneel.Visible = false;
                StiilnePaneel.Visible = true;
            }
            else
            {
                TavalineKujundusValik.Checked = true;
                TavalinePaneel.Visible = true;
                StiilnePaneel.Visible = false;
            }
            
            //kasti servade stiil
            if (cJoonisValik.m_KaardiServ == KASTISERV.JOON)
            {
                // A line frame uses the width and colour controls, and a graphic frame uses the
                // picture list. Only the set that applies is enabled, as
                // RaamiJoonValik_CheckedChanged does later.
                RaamiJoonValik.Checked = true;
                RaamiLaiusLiitBoks.Enabled = true;
                RaamiVärvNupp.Enabled = true;
                GraafilineRaamLiitboks.Enabled = false;
            }
            else
            {
                GraafilineRaamValik.Checked = true;
                RaamiLaiusLiitBoks.Enabled = false;
                RaamiVärvNupp.Enabled = false;
                GraafilineRaamLiitboks.Enabled = true;
            }

            // Widths are stored as list indexes, not as the numbers shown: index 0 shows "1", so a
            // stored 2 shows "3". An index beyond the ten items makes the ComboBox throw
            // ArgumentOutOfRangeException.
            RaamiLaiusLiitBoks.SelectedIndex = cJoonisValik.m_nJoonePaksus;
            // Colours are kept as HTML strings such as "#FF0000" or a colour name. FromHtml turns
            // them into a Color for the button, and ColorTranslator.ToHtml turns them back on
            // save.
            RaamiVärvNupp.Värv = ColorTranslator.FromHtml(cJoonisValik.m_strJooneVärv);
            // The graphic frame is also stored as an index into the ten owner-drawn frame items.
            GraafilineRaamLiitboks.SelectedIndex = cJoonisValik.m_nGraafilineServ;

            // Shadow width and colour are editable only while the shadow is on;
            // NäitaVarjuRuut_CheckedChanged applies the same rule later.
            NäitaVarjuRuut.Checked = cJoonisValik.m_bJoonistaVari;
            
            if (NäitaVarjuRuut.Checked)
            {
                VariLaiusLiitboks.Enabled = true;
                VarjuVärvNupp.Enabled = true;
            }
            else
            {
                VariLaiusLiitboks.Enabled = false;
                VarjuVärvNupp.Enabled = false;
            }
            VariLaiusLiitboks.SelectedIndex = cJoonisValik.m_nVariPaksus;
            VarjuVärvNupp.Värv = ColorTranslator.FromHtml(cJoonisValik.m_strVariVärv);
            
            //kasti tagaplaani värv
            if (cJoonisValik.m_TagaplaanVärv == KASTTAGAVARV.PUUDUB)
            {
                // There are three background modes. None disables all four colour buttons, one
                // solid colour enables only ÜksikTaustNupp, and colour by gender enables the male,
                // female and unknown buttons. Any value other than PUUDUB or ÜKSIK lands in the
                // gender branch.
                TaustaVärvPuudubValik.Checked = true;
                ÜksikTaustNupp.Enabled = false;
                MehedVärvNupp.Enabled = false;
                NaisedVärvNupp.Enabled = false;
                TeadmataVärvNupp.Enabled = false;
            }
            else if (cJoonisValik.m_TagaplaanVärv == KASTTAGAVARV.ÜKSIK)
            {
                KindelTaustaVärvValik.Checked = true;
                ÜksikTaustNupp.Enabled = true;
                MehedVärvNupp.Enabled = false;
                NaisedVärvNupp.Enabled = false;
                TeadmataVärvNupp.Enabled = false;
            }
            else
            {
                VärvSugupoolteJärgiValik.Checked = true;
                ÜksikTaustNupp.Enabled = false;
                MehedVärvNupp.Enabled = true;
                NaisedVärvNupp.Enabled = true;
                TeadmataVärvNupp.Enabled = true;
            }
            
            // All four colours are loaded whatever the mode. Switching modes in the dialog then
            // shows the saved colours, and saving keeps them.
            ÜksikTaustNupp.Värv = ColorTranslator.FromHtml(cJoonisValik.m_strUksikTagaVärv);
            MehedVärvNupp.Värv = ColorTranslator.FromHtml(cJoonisValik.m_strMeesTagaVärv);
            NaisedVärvNupp.Värv = ColorTranslator.FromHtml(cJoonisValik.m_strNaineTagaVärv);
            TeadmataVärvNupp.Värv = ColorTranslator.FromHtml(cJoonisValik.m_strTeadmataTagaVärv);

            //foto raam
            FotoRaamLiitboks.SelectedIndex = cJoonisValik.m_nFotoRaam;
            
            //faktide valik
            KaasatudFaktidLoend.Items.AddRange(cJoonisValik.m_arrValitudFaktid.ToArray());

            // The fact-type combo gets one entry per category key of g_arrFAKTKATEGOORIA, in its
            // enumeration order, then three fixed entries. KuvaKõikValitudFaktid decodes the index
            // by this layout: with four categories, indexes 0 to 3 are categories, 4 is person
            // facts, 5 is family facts and 6 is all facts.
            for (int i = 0; i < RaamAken.g_arrFAKTKATEGOORIA.Count; i++)
            {
                FaktiTüübidLiitBoks.Items.Add(RaamAken.g_arrFAKTKATEGOORIA.ElementAt(i).Key);
            }
            FaktiTüübidLiitBoks.Items.Add("General facts of the persons");
            FaktiTüübidLiitBoks.Items.Add("General family facts");
            FaktiTüübidLiitBoks.Items.Add("All facts");
            // This selection does not fill the available facts, because
            // FaktiTüübidLiitBoks_SelectedIndexChanged acts only with focus; the call to
            // KuvaKõikValitudFaktid at the end does that.
            FaktiTüübidLiitBoks.SelectedIndex = 0;

            // Any value other than PIKK selects the short form.
            if (cJoonisValik.m_Pealdis == FAKTPEALDIS.PIKK)
            {
                TäisvormValik.Checked = true;
            }
            else
            {
                LühivormValik.Checked = true;
            }

            KirjeldusRuut.Checked = cJoonisValik.m_bKuvaKirjeldus;
            KuupäevRuut.Checked = cJoonisValik.m_bKuvaKuupäev;
            KohtRuut.Checked = cJoonisValik.m_bKuvaAsukoht;
            SurmaPõhjusRuut.Checked = cJoonisValik.m_bKuvaSurmaPõhjus;
            NäitaPerekonnaFakteRuut.Checked = cJoonisValik.m_bKuvaPereFaktid;
            
            //joonise taust
            JooniseVärvNupp.Värv = ColorTranslator.FromHtml(cJoonisValik.m_strTagaplaaniVärv);
            // The wallpaper path is the file the user picked; the project copy made on save is not
            // shown here.
            TaustaPiltRuut.Checked = cJoonisValik.m_bKuvaTagaKujutis;
            PiltBoks.Text = cJoonisValik.m_strTagaKujutisFail;
            PildiSobivusLiitboks.SelectedIndex = cJoonisValik.m_nTagaKujutisMahuta;
            // The trackbar runs from 0 to 100, matching the 0%, 50% and 100% labels; a stored
            // value outside that range makes TrackBar throw ArgumentOutOfRangeException.
            LäbipaistvusRada.Value = cJoonisValik.m_nTagaKujutisLabipaistvus;

            // The picture controls follow the stored wallpaper flag, as
            // TaustaPiltRuut_CheckedChanged does later.
            if (cJoonisValik.m_bKuvaTagaKujutis)
            {
                PiltBoks.Enabled = true;
                PildiSobivusLiitboks.Enabled = true;
                LäbipaistvusRada.Enabled = true;
                ValiPiltNupp.Enabled = true;
            }
            else
            {
                PiltBoks.Enabled = false;
                PildiSobivusLiitboks.Enabled = false;
                LäbipaistvusRada.Enabled = false;
                ValiPiltNupp.Enabled = false;
            }

            RaamÜmberJooniseRuut.Checked = cJoonisValik.m_bKuvaTagaRaam;
            // Same index convention as the box frame list; the frame choice is editable only while
            // the frame box is ticked.
            RaamÜmberJooniseLiitboks.SelectedIndex = cJoonisValik.m_nTagaRaam;

            if (cJoonisValik.m_bKuvaTagaRaam)
            {
                RaamÜmberJooniseLiitboks.Enabled = true;
            }
            else
            {
                RaamÜmberJooniseLiitboks.Enabled = false;
            }
            
            //kastide vaheline joon
            JooneVärvLiitboks.SelectedIndex = cJoonisValik.m_nKastiveVaheJoonPaksus;
            // Both line-width lists hold five items, so stored indexes run from 0 to 4 and appear
            // as widths 1 to 5.
            JooneVärvNupp.Värv = ColorTranslator.FromHtml(cJoonisValik.m_strKastiveVaheJoonVärv);

            //abikaasad ühendav joon
            AbikaasaJoonedLaius.SelectedIndex = cJoonisValik.m_nAbiVaheJoonPaksus;
            AbikaasaJoonedVärvNupp.Värv = ColorTranslator.FromHtml(cJoonisValik.m_strAbiVaheJoonVärv);
            NäitaLõpetatudSuhteidRuut.Checked = cJoonisValik.m_bHävitatudAbiPunktiir;
            JoonedLasteVanemateVahelRuut.Checked = cJoonisValik.m_bVanemadAdoKasuPunktiir;
            
            //kirjakujundus
            m_arrFONDITÜÜBID.Add(cJoonisValik.m_FONTTiitel.TooKoopia());
            // Each part gets its own copy through TooKoopia, so editing in the dialog changes only
            // m_arrFONDITÜÜBID. The add order must match the rows of JooniseOsaLoend and the
            // indexes SätiVaartused reads back.
            m_arrFONDITÜÜBID.Add(cJoonisValik.m_FONTNimed.TooKoopia());
            m_arrFONDITÜÜBID.Add(cJoonisValik.m_FONTFaktPealdis.TooKoopia());
            m_arrFONDITÜÜBID.Add(cJoonisValik.m_FONTFaktTekst.TooKoopia());
            m_arrFONDITÜÜBID.Add(cJoonisValik.m_FONTJalus.TooKoopia());
            // Like the fact-type selection, this does not reach the focus-guarded handler;
            // m_nValitudFontElement is already 0, and SätiFondiJuhtijad below loads that element.
            JooniseOsaLoend.SelectedIndex = 0;
            
            //paberi suurus
            m_cPaberiSuurus = new Size(cJoonisValik.m_nPaberiLaius, cJoonisValik.m_nPaberiKõrgus);
            m_strPaberiNimi = cJoonisValik.m_strPaberiNimi;
            // The label shows the paper name in brackets, as ValiPaberiSuurusNupp_Click does after
            // a new choice.
            PaberiNimiPealdis.Text = "(" + cJoonisValik.m_strPaberiNimi + ")";

            //muud
            SätiFondiJuhtijad();
            // Fills the available facts for the first fact type, ticks those already included and
            // sets the four fact buttons.
            KuvaKõikValitudFaktid();
        }

        /// <summary>
        /// In this radio pair, each handler acts only when its own button becomes checked, so the
        /// handler of the button being unchecked does nothing.
        /// </summary>
        private void KõikPõlvkonnadValik_CheckedChanged(object sender, EventArgs e)
        {
            if (KõikPõlvkonnadValik.Checked)
            {
                PõlvkondadeArvLiitBoks.Enabled = false;
            }
        }

        private void PiiraPõlvkonnadValik_CheckedChanged(object sender, EventArgs e)
        {
            if (PiiraPõlvkonnadValik.Checked)
            {
                PõlvkondadeArvLiitBoks.Enabled = true;
            }
        }

        /// <summary>
        /// Both design radios test StiilneKujundusValik, so whichever one raises the event, the
        /// visible panel matches the stylish choice.
        /// </summary>
        private void StiilneKujundusValik_CheckedChanged(object sender, EventArgs e)
        {
            if (StiilneKujundusValik.Checked)
            {
                TavalinePaneel.Visible = false;
                StiilnePaneel.Visible = true;
            }
            else
            {
                TavalinePaneel.Visible = true;
                StiilnePaneel.Visible = false;
            }
        }

        private void TavalineKujundusValik_CheckedChanged(object sender, EventArgs e)
        {
            if (StiilneKujundusValik.Checked)
            {
                TavalinePaneel.Visible = false;
                StiilnePaneel.Visible = true;
            }
            else
            {
                TavalinePaneel.Visible = true;
                StiilnePaneel.Visible = false;
            }
        }

        /// <summary>
        /// Both frame radios test RaamiJoonValik only, so the enabled set is the same whichever
        /// button raised the event.
        /// </summary>
        private void RaamiJoonValik_CheckedChanged(object sender, EventArgs e)
        {
            if (RaamiJoonValik.Checked)
            {
                RaamiLaiusLiitBoks.Enabled = true;
                RaamiVärvNupp.Enabled = true;
                GraafilineRaamLiitboks.Enabled = false;
            }
            else
            {
                RaamiLaiusLiitBoks.Enabled = false;
                RaamiVärvNupp.Enabled = false;
                GraafilineRaamLiitboks.Enabled = true;
            }
        }

        private void GraafilineRaamValik_CheckedChanged(object sender, EventArgs e)
        {
            if (RaamiJoonValik.Checked)
            {
                RaamiLaiusLiitBoks.Enabled = true;
                RaamiVärvNupp.Enabled = true;
                GraafilineRaamLiitboks.Enabled = false;
            }
            else
            {
                RaamiLaiusLiitBoks.Enabled = false;
                RaamiVärvNupp.Enabled = false;
                GraafilineRaamLiitboks.Enabled = true;
            }
        }

        private void NäitaVarjuRuut_CheckedChanged(object sender, EventArgs e)
        {
            if (NäitaVarjuRuut.Checked)
            {
                VariLaiusLiitboks.Enabled = true;
                VarjuVärvNupp.Enabled = true;
            }
            else
            {
                VariLaiusLiitboks.Enabled = false;
                VarjuVärvNupp.Enabled = false;
            }
        }

        /// <summary>
        /// All three background radios share this logic and test the buttons in the order none,
        /// solid, gender. A switch raises CheckedChanged on both the old and the new button, and
        /// both calls end in the same state.
        /// </summary>
        private void TaustaVärvPuudubValik_CheckedChanged(object sender, EventArgs e)
        {
            if (TaustaVärvPuudubValik.Checked)
            {
                ÜksikTaustNupp.Enabled = false;
                MehedVärvNupp.Enabled = false;
                NaisedVärvNupp.Enabled = false;
                TeadmataVärvNupp.Enabled = false;
            }
            else
            {
                if (KindelTaustaVärvValik.Checked)
                {
                    ÜksikTaustNupp.Enabled = true;
                    MehedVärvNupp.Enabled = false;
                    NaisedVärvNupp.Enabled = false;
                    TeadmataVärvNupp.Enabled = false;
                }
                else
                {
                    ÜksikTaustNupp.Enabled = false;
                    MehedVärvNupp.Enabled = true;
                    NaisedVärvNupp.Enabled = true;
                    TeadmataVärvNupp.Enabled = true;
                }
            }
        }

        private void KindelTaustaVärvValik_CheckedChanged(object sender, EventArgs e)
        {
            if (TaustaVärvPuudubValik.Checked)
            {
                ÜksikTaustNupp.Enabled = false;
                MehedVärvNupp.Enabled = false;
                NaisedVärvNupp.Enabled = false;
                TeadmataVärvNupp.Enabled = false;
            }
            else
            {
                if (KindelTaustaVärvValik.Checked)
                {
                    ÜksikTaustNupp.Enabled = true;
                    MehedVärvNupp.Enabled = false;
                    NaisedVärvNupp.Enabled = false;
                    TeadmataVärvNupp.Enabled = false;
                }
                else
                {
                    ÜksikTaustNupp.Enabled = false;
                    MehedVärvNupp.Enabled = true;
                    NaisedVärvNupp.Enabled = true;
                    TeadmataVärvNupp.Enabled = true;
                }
            }
        }

        private void VärvSugupoolteJärgiValik_CheckedChanged(object sender, EventArgs e)
        {
            if (TaustaVärvPuudubValik.Checked)
            {
                ÜksikTaustNupp.Enabled = false;
                MehedVärvNupp.Enabled = false;
                NaisedVärvNupp.Enabled = false;
                TeadmataVärvNupp.Enabled = false;
            }
            else
            {
                if (KindelTaustaVärvValik.Checked)
                {
                    ÜksikTaustNupp.Enabled = true;
                    MehedVärvNupp.Enabled = false;
                    NaisedVärvNupp.Enabled = false;
                    TeadmataVärvNupp.Enabled = false;
                }
                else
                {
                    ÜksikTaustNupp.Enabled = false;
                    MehedVärvNupp.Enabled = true;
                    NaisedVärvNupp.Enabled = true;
                    TeadmataVärvNupp.Enabled = true;
                }
            }
        }

        private void TaustaPiltRuut_CheckedChanged(object sender, EventArgs e)
        {
            if (TaustaPiltRuut.Checked)
            {
                PiltBoks.Enabled = true;
                PildiSobivusLiitboks.Enabled = true;
                LäbipaistvusRada.Enabled = true;
                ValiPiltNupp.Enabled = true;
            }
            else
            {
                PiltBoks.Enabled = false;
                PildiSobivusLiitboks.Enabled = false;
                LäbipaistvusRada.Enabled = false;
                ValiPiltNupp.Enabled = false;
            }
        }

        /// <summary>
        /// The frame list is editable only while the frame around the drawing is ticked.
        /// </summary>
        private void RaamÜmberJooniseRuut_CheckedChanged(object sender, EventArgs e)
        {
            if (RaamÜmberJooniseRuut.Checked)
            {
                RaamÜmberJooniseLiitboks.Enabled = true;
            }
            else
            {
                RaamÜmberJooniseLiitboks.Enabled = false;
            }
        }

        /// <summary>
        /// Copies the selected part's font settings into the font controls, then requests a preview
        /// repaint. Setting these controls raises their change handlers, but those write back only
        /// when their own control has focus, so loading a part never alters another part.
        /// </summary>
        private void SätiFondiJuhtijad()
        {
            //fondi omaduste seadistamine

            FONDITÜÜBID cFontElement = m_arrFONDITÜÜBID[m_nValitudFontElement];

            //fondi tüüp
            KirjastiilLiitboks.Text = cFontElement.m_strKirjatüüp;

            //fondi suurus
            KirjasuurusLiitboks.Text = cFontElement.m_nKirjasuurus.ToString();
            PaksKiriRuut.Checked = cFontElement.m_bPaksKiri;
            KaldkiriRuut.Checked = cFontElement.m_bKaldkiri;

            //fondi värv
            KirjavärvNupp.Värv = ColorTranslator.FromHtml(cFontElement.m_strKirjavärv);
            
            // Invalidate only queues a repaint. EelvaadePaneel_Paint then reads the controls, not
            // m_arrFONDITÜÜBID, to build the sample.
            EelvaadePaneel.Invalidate();
        }

        /// <summary>
        /// Draws a fixed sample text in the font the controls currently describe, centred in the
        /// panel on a window-coloured background.
        /// </summary>
        private void EelvaadePaneel_Paint(object sender, PaintEventArgs e)
        {
            Graphics cGraphics = e.Graphics;
            
            //fondi näidisländid
            string strText = "AaBbCc";
            
            //fondi stiil
            FontStyle nStyle = FontStyle.Regular;
            // Bold and italic are combined as flags, so both ticked gives Bold | Italic.
            if (PaksKiriRuut.Checked) nStyle = nStyle | FontStyle.Bold;
            if (KaldkiriRuut.Checked) nStyle = nStyle | FontStyle.Italic;

            //fondi suurus
            int nSize = 10;
            // A size that is not an integer, or that lies outside 1 to 1240, leaves the default of
            // 10; the empty catch swallows parse errors.
            try
            {
                if (int.Parse(KirjasuurusLiitboks.Text) >= 1 && int.Parse(KirjasuurusLiitboks.Text) <= 1240)
                {
                    nSize = int.Parse(KirjasuurusLiitboks.Text);
                }
            }
            catch { }

            //fondi loomine
            Font cFont = null;
            FontFamily cFontFamily;
            // A name that matches no installed family makes FontFamily throw ArgumentException,
            // and the preview falls back to the generic sans serif family.
            try
            {
                cFontFamily = new FontFamily(KirjastiilLiitboks.Text);
            }
            catch (ArgumentException)
            {
                cFontFamily = FontFamily.GenericSansSerif;
            }
            // Some families lack a bold or italic face. The regular constructor is then used, and
            // the sample is drawn without the ticked styles.
            if (cFontFamily.IsStyleAvailable(nStyle))
            {
                cFont = new Font(cFontFamily, nSize, nStyle);
            }
            else
            {
                cFont = new Font(cFontFamily, nSize);
            }
            
            //teksti suurus
            SizeF cSize = cGraphics.MeasureString(strText, cFont);

            //tausta joonistamine
            cGraphics.FillRectangle(SystemBrushes.Window, EelvaadePaneel.ClientRectangle);

            //teksti joonistamine
            cGraphics.DrawString(
                strText,
                cFont,
                new SolidBrush(KirjavärvNupp.Värv),
                new Point((EelvaadePaneel.Width - (int)cSize.Width) / 2, (EelvaadePaneel.Height - (int)cSize.Height) / 2));
        }

        /// <summary>
        /// The index changes first, so SätiFondiJuhtijad loads the newly chosen part; the focus
        /// test skips the constructor's initial selection.
        /// </summary>
        private void JooniseOsaLoend_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (JooniseOsaLoend.Focused)
            {
                m_nValitudFontElement = JooniseOsaLoend.SelectedIndex;
                SätiFondiJuhtijad();
            }
        }

        private void KirjastiilLiitboks_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (KirjastiilLiitboks.Focused)
            {
                // Stores the chosen face in the current part's copy, then reloads the controls and
                // preview.
                m_arrFONDITÜÜBID[m_nValitudFontElement].m_strKirjatüüp = KirjastiilLiitboks.Items[KirjastiilLiitboks.SelectedIndex].ToString();
                SätiFondiJuhtijad();
            }
        }

        /// <summary>
        /// A size is stored only when the text parses as an integer from 0 to 1240; other text
        /// leaves the stored size unchanged. Each keystroke is checked, so typing "14" stores 1 and
        /// then 14.
        /// </summary>
        private void KirjasuurusLiitboks_TextChanged(object sender, EventArgs e)
        {
            if (KirjasuurusLiitboks.Focused)
            {
                FONDITÜÜBID cFondielement = m_arrFONDITÜÜBID[m_nValitudFontElement];
                string strUusVaartus = KirjasuurusLiitboks.Text;
                try
                {
                    int nUusVaartus = Int32.Parse(strUusVaartus);
                    if (Int32.Parse(strUusVaartus) >= 0 && Int32.Parse(strUusVaartus) <= 1240)
                    {
                        cFondielement.m_nKirjasuurus = nUusVaartus;
                        SätiFondiJuhtijad();
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// The bold flag is written to the current part only for user clicks, not when
        /// SätiFondiJuhtijad sets the box.
        /// </summary>
        private void PaksKiriRuut_CheckedChanged(object sender, EventArgs e)
        {
            if (PaksKiriRuut.Focused)
            {
                m_arrFONDITÜÜBID[m_nValitudFontElement].m_bPaksKiri = PaksKiriRuut.Checked;
                SätiFondiJuhtijad();
            }
        }

        /// <summary>
        /// The italic flag follows the same rule as bold.
        /// </summary>
        private void KaldkiriRuut_CheckedChanged(object sender, EventArgs e)
        {
            if (KaldkiriRuut.Focused)
            {
                m_arrFONDITÜÜBID[m_nValitudFontElement].m_bKaldkiri = KaldkiriRuut.Checked;
                SätiFondiJuhtijad();
            }
        }

        /// <summary>
        /// Runs when the colour button raises VärvMuutusSündmus; there is no focus test. The colour
        /// goes into the current part as an HTML string.
        /// </summary>
        private void KirjavärvNupp_VärvMuutusSündmus(Control juhtija)
        {
            m_arrFONDITÜÜBID[m_nValitudFontElement].m_strKirjavärv = ColorTranslator.ToHtml(KirjavärvNupp.Värv);
            SätiFondiJuhtijad();
        }

        private void ValiPiltNupp_Click(object sender, EventArgs e)
        {
            OpenFileDialog cFileDialog = new OpenFileDialog();
            cFileDialog.Title = "Choose a picture";
            
            // The filter becomes "BMP files|*.bmp|JPG files|*.jpg|…|All files|*.*". FilterIndex is
            // 1-based, so Length + 1 = 7 preselects All files.
            string[] arrFormaadid = new string[] { "bmp", "jpg", "gif", "png", "tiff", "jpeg" };
            string strFilter = "";

            for (int i = 0; i < arrFormaadid.Length; i++)
            {
                strFilter += arrFormaadid[i].ToUpper() + " files|*." + arrFormaadid[i] + "|";
            }
            strFilter += "All files|*.*";
            
            cFileDialog.Filter = strFilter;
            cFileDialog.FilterIndex = arrFormaadid.Length + 1;

            if (cFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Loading the file as a Bitmap checks that it can be decoded. The image is
                    // disposed at once and only the path is kept; if loading throws, the path box
                    // keeps its old text.
                    Bitmap Pilt = new Bitmap(cFileDialog.FileName);
                    PiltBoks.Text = cFileDialog.FileName;
                    Pilt.Dispose();
                }
                catch
                {
                    MessageBox.Show("The file type does not match.");
                }
            }

            cFileDialog.Dispose();
        }

        private void LisaFaktNupp_Click(object sender, EventArgs e)
        {
            // Adds the selected available fact to the end of the included list only if that exact
            // string is not already there. The new item is then selected so the move buttons apply
            // to it, and KontrolliFaktOlemas ticks it in the available list.
            if (VõimalikudFaktidLoend.SelectedIndex != -1)
            {
                string strFakt = VõimalikudFaktidLoend.Items[VõimalikudFaktidLoend.SelectedIndex].ToString();
                if (!KaasatudFaktidLoend.Items.Contains(strFakt))
                {
                    KaasatudFaktidLoend.Items.Add(strFakt);
                    KontrolliFaktOlemas();
                    // Selecting the last index puts the selection on the fact just added.
                    KaasatudFaktidLoend.SelectedIndex = KaasatudFaktidLoend.Items.Count - 1;
                    VõimetusFaktiNupud();
                }
            }
        }

        private void EemaldaFaktNupp_Click(object sender, EventArgs e)
        {
            // After removal the first remaining item is selected, not the neighbour.
            // KontrolliFaktOlemas clears the tick of the removed fact in the available list.
            if (KaasatudFaktidLoend.SelectedIndex != -1)
            {
                KaasatudFaktidLoend.Items.RemoveAt(KaasatudFaktidLoend.SelectedIndex);
                KontrolliFaktOlemas();
                if (KaasatudFaktidLoend.Items.Count > 0) KaasatudFaktidLoend.SelectedIndex = 0;
                VõimetusFaktiNupud();
            }
        }

        private void LiigutaÜlesFaktNupp_Click(object sender, EventArgs e)
        {
            // Moves the selected fact up one place by removing and reinserting it: index 2 goes to
            // 1, and the selection follows. Index 0 cannot move up, so the test excludes it.
            if (KaasatudFaktidLoend.SelectedIndex > 0)
            {
                int nValitud = KaasatudFaktidLoend.SelectedIndex;
                string strFakt = KaasatudFaktidLoend.Items[KaasatudFaktidLoend.SelectedIndex].ToString();
                KaasatudFaktidLoend.Items.RemoveAt(nValitud);
                KaasatudFaktidLoend.Items.Insert(nValitud - 1, strFakt);
                KaasatudFaktidLoend.SelectedIndex = nValitud - 1;
                VõimetusFaktiNupud();
            }
        }

        private void LiigutaAllaFaktNupp_Click(object sender, EventArgs e)
        {
            // Mirror of moving up: no selection and the last index (Count - 1) are excluded. Index
            // 0 of 3 goes to 1.
            if (KaasatudFaktidLoend.SelectedIndex != -1 && KaasatudFaktidLoend.SelectedIndex < KaasatudFaktidLoend.Items.Count - 1)
            {
                int nValitud = KaasatudFaktidLoend.SelectedIndex;
                string strFakt = KaasatudFaktidLoend.Items[KaasatudFaktidLoend.SelectedIndex].ToString();
                KaasatudFaktidLoend.Items.RemoveAt(nValitud);
                KaasatudFaktidLoend.Items.Insert(nValitud + 1, strFakt);
                KaasatudFaktidLoend.SelectedIndex = nValitud + 1;
                VõimetusFaktiNupud();
            }
        }

        /// <summary>
        /// Only user selections refill the list; the constructor fills it by a direct call.
        /// </summary>
        private void FaktiTüübidLiitBoks_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FaktiTüübidLiitBoks.Focused)
            {
                KuvaKõikValitudFaktid();
            }
        }

        /// <summary>
        /// Rebuilds the available facts for the type chosen in FaktiTüübidLiitBoks, using the
        /// layout set up in the constructor. An index below the category count lists that
        /// category's names. The next index lists person fact types found in no category, the one
        /// after lists such family fact types, and the last lists all category names followed by
        /// both sets of unknown types.
        /// </summary>
        private void KuvaKõikValitudFaktid()
        {
            VõimalikudFaktidLoend.Items.Clear();
            int nValitudKategooriaIdx = FaktiTüübidLiitBoks.SelectedIndex;
            
            if (nValitudKategooriaIdx < RaamAken.g_arrFAKTKATEGOORIA.Count)
            {
                //faktikategooriad
                string[] arrKategoorianimed = RaamAken.g_arrFAKTKATEGOORIA.ElementAt(nValitudKategooriaIdx).Value;
                for (int i = 0; i < arrKategoorianimed.Length; i++)
                {
                    VõimalikudFaktidLoend.Items.Add(arrKategoorianimed[i]);
                }
            }
            else if (nValitudKategooriaIdx == RaamAken.g_arrFAKTKATEGOORIA.Count)
            {
                //kasutaja poolt defineeritud faktid - jooniku isikukaardil
                //võimalikud faktikategooriad
                List<ISIK> arrIsikud = m_cRaam.TooIsikud();
                // Collects person fact types that match no known category name.
                List<string> arrKasutajapoolsedFaktinimed = new List<string>();

                for (int i = 0; i < arrIsikud.Count; i++)
                {
                    ISIK cIsik = arrIsikud[i];
                    for (int j = 0; j < cIsik.m_arrFAKT.Count; j++)
                    {
                        // A type counts as known when its upper-case form equals the upper-case
                        // form of any name in any category.
                        string strFaktiNimi = cIsik.m_arrFAKT[j].m_strTüüp.ToUpper();
                        bool bOnOlemas = false;
                        for (int k = 0; k < RaamAken.g_arrFAKTKATEGOORIA.Count; k++)
                        {
                            foreach (string strTuttav in RaamAken.g_arrFAKTKATEGOORIA.ElementAt(k).Value)
                            {
                                if (strTuttav.ToUpper() == strFaktiNimi)
                                {
                                    bOnOlemas = true;
                                    break;
                                }
                            }
                        }
                        // Unknown types are collected once each, by their original spelling.
                        // Contains compares exact strings, so "Hobby" and "HOBBY" would both be
                        // listed.
                        if (!bOnOlemas && !arrKasutajapoolsedFaktinimed.Contains(cIsik.m_arrFAKT[j].m_strTüüp))
                        {
                            arrKasutajapoolsedFaktinimed.Add(cIsik.m_arrFAKT[j].m_strTüüp);
                        }
                    }
                }
                
                VõimalikudFaktidLoend.Items.AddRange(arrKasutajapoolsedFaktinimed.ToArray());
            }
            else if (nValitudKategooriaIdx == RaamAken.g_arrFAKTKATEGOORIA.Count + 1)
            {
                //kasutaja poolt defineeritud faktid - perekonnakaardil
                //võimalikud faktikategooriad
                List<PEREKOND> arrPerekonnad = m_cRaam.TooPerekonnad();
                // Same scan as for persons, over each family's facts.
                List<string> arrKasutajapoolsedFaktinimed = new List<string>();

                for (int i = 0; i < arrPerekonnad.Count; i++)
                {
                    PEREKOND cPerekond = arrPerekonnad[i];
                    for (int j = 0; j < cPerekond.m_arrFAKT.Count; j++)
                    {
                        string strFaktiNimi = cPerekond.m_arrFAKT[j].m_strTüüp.ToUpper();
                        bool bOnOlemas = false;
                        for (int k = 0; k < RaamAken.g_arrFAKTKATEGOORIA.Count; k++)
                        {
                            foreach (string strTuttav in RaamAken.g_arrFAKTKATEGOORIA.ElementAt(k).Value)
                            {
                                if (strTuttav.ToUpper() == strFaktiNimi)
                                {
                                    bOnOlemas = true;
                                    break;
                                }
                            }
                        }
                        if (!bOnOlemas && !arrKasutajapoolsedFaktinimed.Contains(cPerekond.m_arrFAKT[j].m_strTüüp))
                        {
                            arrKasutajapoolsedFaktinimed.Add(cPerekond.m_arrFAKT[j].m_strTüüp);
                        }
                    }
                }
                VõimalikudFaktidLoend.Items.AddRange(arrKasutajapoolsedFaktinimed.ToArray());
            }
            else if (nValitudKategooriaIdx == RaamAken.g_arrFAKTKATEGOORIA.Count + 2)
            {
                //KÕIK FAKTID
                //kõik faktikategooriad
                List<string> arrKoikFaktinimed = new List<string>();
                // Category names are added first, in category order. Unknown person and family
                // types are then gathered into one list, so a type used by both persons and
                // families appears once.
                for (int i = 0; i < RaamAken.g_arrFAKTKATEGOORIA.Count; i++)
                {
                    arrKoikFaktinimed.AddRange(RaamAken.g_arrFAKTKATEGOORIA.ElementAt(i).Value);
                }
                
                //ülejäänud kasutajapoolsed faktid
                List<string> arrTuntudFaktiNimed = new List<string>();
                
                //isikufaktid
                List<ISIK> arrIsikud = m_cRaam.TooIsikud();
                for (int i = 0; i < arrIsikud.Count; i++)
                {
                    ISIK cIsik = arrIsikud[i];
                    for (int j = 0; j < cIsik.m_arrFAKT.Count; j++)
                    {
                        string strFaktiNimi = cIsik.m_arrFAKT[j].m_strTüüp.ToUpper();
                        bool bOnOlemas = false;
                        for (int k = 0; k < RaamAken.g_arrFAKTKATEGOORIA.Count; k++)
                        {
                            foreach (string strTuttav in RaamAken.g_arrFAKTKATEGOORIA.ElementAt(k).Value)
                            {
                                if (strTuttav.ToUpper() == strFaktiNimi)
                                {
                                    bOnOlemas = true;
                                    break;
                                }
                            }
                        }
                        if (!bOnOlemas && !arrTuntudFaktiNimed.Contains(cIsik.m_arrFAKT[j].m_strTüüp))
                        {
                            arrTuntudFaktiNimed.Add(cIsik.m_arrFAKT[j].m_strTüüp);
                        }
                    }
                }

                //perefaktid
                List<PEREKOND> arrPerekonnad = m_cRaam.TooPerekonnad();
                for (int i = 0; i < arrPerekonnad.Count; i++)
                {
                    PEREKOND cPerekond = arrPerekonnad[i];
                    for (int j = 0; j < cPerekond.m_arrFAKT.Count; j++)
                    {
                        string strFaktiNimi = cPerekond.m_arrFAKT[j].m_strTüüp.ToUpper();
                        bool bOnOlemas = false;
                        for (int k = 0; k < RaamAken.g_arrFAKTKATEGOORIA.Count; k++)
                        {
                            foreach (string strTuttav in RaamAken.g_arrFAKTKATEGOORIA.ElementAt(k).Value)
                            {
                                if (strTuttav.ToUpper() == strFaktiNimi)
                                {
                                    bOnOlemas = true;
                                    break;
                                }
                            }
                        }
                        if (!bOnOlemas && !arrTuntudFaktiNimed.Contains(cPerekond.m_arrFAKT[j].m_strTüüp))
                        {
                            arrTuntudFaktiNimed.Add(cPerekond.m_arrFAKT[j].m_strTüüp);
                        }
                    }
                }
                
                // Unknown types follow the category names, so the list begins with the known
                // types.
                arrKoikFaktinimed.AddRange(arrTuntudFaktiNimed);
                VõimalikudFaktidLoend.Items.AddRange(arrKoikFaktinimed.ToArray());
            }
            
            //esimese valiku sisseseadistamine
            if (VõimalikudFaktidLoend.Items.Count > 0)
            {
                // Selecting the first entry lets VõimetusFaktiNupud enable the add button without
                // a user click.
                VõimalikudFaktidLoend.SelectedIndex = 0;
            }

            // Ticks and buttons are refreshed on every rebuild, since the list contents have
            // changed.
            KontrolliFaktOlemas();
            VõimetusFaktiNupud();
        }

        /// <summary>
        /// Ticks each available fact that is already included, comparing upper-cased text. Every
        /// item is unticked first, so a fact removed from the included list loses its tick. With n
        /// available and m included facts this makes up to n × m comparisons.
        /// </summary>
        private void KontrolliFaktOlemas()
        {
            //märgitakse ära võimalikud faktid, mis on juba lisatud
            for (int i = 0; i < VõimalikudFaktidLoend.Items.Count; i++)
            {
                VõimalikudFaktidLoend.SetItemChecked(i, false);
                string strVõimalikFakt = VõimalikudFaktidLoend.Items[i].ToString().ToUpper();
                for (int j = 0; j < KaasatudFaktidLoend.Items.Count; j++)
                {
                    string strValitudFakt = KaasatudFaktidLoend.Items[j].ToString().ToUpper();
                    if (strVõimalikFakt == strValitudFakt)
                    {
                        VõimalikudFaktidLoend.SetItemChecked(i, true);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the four fact buttons from the two lists. Add and Remove are disabled when their
        /// list is empty, enabled when it has a selection, and otherwise keep their state. Up needs
        /// an index above 0. Down needs an index below Count - 1, so with 3 items index 2 disables
        /// it, and an empty list (-1 against -1) disables it too.
        /// </summary>
        private void VõimetusFaktiNupud()
        {
            //lisamise nupp
            if (VõimalikudFaktidLoend.Items.Count == 0)
            {
                LisaFaktNupp.Enabled = false;
            }
            else if (VõimalikudFaktidLoend.SelectedIndex != -1)
            {
                LisaFaktNupp.Enabled = true;
            }

            //eemaldamise nupp
            if (KaasatudFaktidLoend.Items.Count == 0)
            {
                EemaldaFaktNupp.Enabled = false;
            }
            else if (KaasatudFaktidLoend.SelectedIndex != -1)
            {
                EemaldaFaktNupp.Enabled = true;
            }

            //üles liigutamise nupp
            if (KaasatudFaktidLoend.SelectedIndex > 0)
            {
                LiigutaÜlesFaktNupp.Enabled = true;
            }
            else
            {
                LiigutaÜlesFaktNupp.Enabled = false;
            }

            //alla liigutamise nupp
            if (KaasatudFaktidLoend.SelectedIndex < KaasatudFaktidLoend.Items.Count - 1)
            {
                LiigutaAllaFaktNupp.Enabled = true;
            }
            else
            {
                LiigutaAllaFaktNupp.Enabled = false;
            }
        }

        /// <summary>
        /// Refreshes the buttons for user clicks; selections made from code call VõimetusFaktiNupud
        /// themselves.
        /// </summary>
        private void VõimalikudFaktidLoend_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (VõimalikudFaktidLoend.Focused)
            {
                VõimetusFaktiNupud();
            }
        }

        /// <summary>
        /// Same as for the available list, for the included facts.
        /// </summary>
        private void KaasatudFaktidLoend_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (KaasatudFaktidLoend.Focused)
            {
                VõimetusFaktiNupud();
            }
        }

        /// <summary>
        /// Lets the user pick a paper size for the window's print document, with the margin and
        /// printer parts hidden. The choice updates only the dialog's fields and label; it reaches
        /// the options on save.
        /// </summary>
        private void ValiPaberiSuurusNupp_Click(object sender, EventArgs e)
        {
            PageSetupDialog cPageSetupDialog = new PageSetupDialog();

            //paberi suuruse dialoogi sätted
            cPageSetupDialog.Document = m_cRaam.m_PrindiDokument;
            // The dialog starts from the printer's default page settings, not from the size stored
            // in the options.
            cPageSetupDialog.PageSettings = cPageSetupDialog.PrinterSettings.DefaultPageSettings;
            cPageSetupDialog.AllowMargins = false;
            cPageSetupDialog.AllowPrinter = false;
            
            //dialoogi avamine
            if (cPageSetupDialog.ShowDialog() == DialogResult.OK)
            {
                string strUusPaberiNimi = cPageSetupDialog.PageSettings.PaperSize.PaperName;
                // PaperSize measures in hundredths of an inch, so A4 gives about 827 by 1169. It keeps
                // its portrait sides, so Landscape turns them, as the print pages are cut.
                int nUusPaberiLaius = cPageSetupDialog.PageSettings.PaperSize.Width;
                int nUusPaberiKorgus = cPageSetupDialog.PageSettings.PaperSize.Height;
                // For example, a page of 827 × 1169 chosen in landscape is kept as 1169 wide and
                // 827 high.
                m_cPaberiSuurus = cPageSetupDialog.PageSettings.Landscape ? new Size(nUusPaberiKorgus, nUusPaberiLaius) : new Size(nUusPaberiLaius, nUusPaberiKorgus);
                m_strPaberiNimi = strUusPaberiNimi;
                PaberiNimiPealdis.Text = "(" + strUusPaberiNimi + ")";
            }
        }

        /// <summary>
        /// Saves, asks the window to show the diagram view and sets DialogResult, which closes the
        /// modal dialog. If saving fails, the dialog stays open with focus on the generation count.
        /// </summary>
        private void OKNupp_Click(object sender, EventArgs e)
        {
            //väärtuste salvestamine
            if (SätiVaartused())
            {
                // The window switches to the diagram view only after the new options and the saved
                // diagram are in place.
                m_cRaam.KuvaTegevus(VAATEAKEN.JOONIS);
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Does the same as OK without closing. Cancel then closes through LoobuNupp's
        /// DialogResult, but values already applied stay saved.
        /// </summary>
        private void RakendaNupp_Click(object sender, EventArgs e)
        {
            //väärtuste salvestamine
            if (SätiVaartused())
            {
                m_cRaam.KuvaTegevus(VAATEAKEN.JOONIS);
            }
        }

        /// <summary>
        /// Reads every control into a copy of the window's options and only then replaces the
        /// window's options, so an early return leaves them untouched. The only failure is a
        /// generation count that is not an integer, and the count is parsed whether or not the
        /// limit option is chosen. Otherwise the method returns true once the options are stored
        /// and the diagram saved, even if copying the background picture failed.
        /// </summary>
        private bool SätiVaartused()
        {
            //salvestamine
            JOONISVALIKUD cJoonisValik = m_cRaam.m_JOONISVALIKUD.TooKoopia();
            
            //joonise pealkiri
            cJoonisValik.m_strTiitel = PealkiriBoks.Text;
            
            //näitamise valikud
            if (KõikPõlvkonnadValik.Checked)
            {
                // The count below is still stored when all generations are chosen, so it is kept
                // for later.
                cJoonisValik.m_KuvaGeneratsioon = KUVAGENERATSIOON.KÕIK;
            }
            else
            {
                cJoonisValik.m_KuvaGeneratsioon = KUVAGENERATSIOON.ÜLDARV;
            }
            
            int nPõlvkondadeArv = 0;
            //põlvkondade arv
            try
            {
                // int.Parse allows surrounding whitespace and a sign, so " 5" is accepted as 5.
                nPõlvkondadeArv = int.Parse(PõlvkondadeArvLiitBoks.Text);
            }
            catch
            {
                MessageBox.Show("Generation values incorrect. Integer governs.");
                PõlvkondadeArvLiitBoks.Focus();
                return false;
            }
            cJoonisValik.m_nKuvaKaardidUldarv = nPõlvkondadeArv;

            //isikufotode kasutamine
            cJoonisValik.m_NäitaIsikuFotosid = (NÄITAISIKUFOTOSID)Enum.Parse(typeof(NÄITAISIKUFOTOSID), (NäitaFotosidLiitBoks.SelectedIndex + 1).ToString());
            // Index + 1 is turned into its numeric string and parsed as the enum value, reversing
            // the minus one in the constructor: index 1 becomes "2".
            cJoonisValik.m_PersoFotoSuurus = (PERSOFOTOSUURUS)Enum.Parse(typeof(PERSOFOTOSUURUS), (FotodeSuurusLiitBoks.SelectedIndex + 1).ToString());

            //paigutus
            if (SuundHoriValik.Checked)
            {
                cJoonisValik.m_Orientatsioon = DIAGRAMMORIENT.HORI;
            }
            else
            {
                cJoonisValik.m_Orientatsioon = DIAGRAMMORIENT.VERT;
            }
            // Stored unchanged from the check box.
            cJoonisValik.m_bPaigutaJoonisPrintLehele = PaigutaRuut.Checked;
            
            //kujundus
            if (StiilneKujundusValik.Checked)
            {
                cJoonisValik.m_Kujundus = DIAGRAMMKUJUNDUS.STIILNE;
            }
            else
            {
                cJoonisValik.m_Kujundus = DIAGRAMMKUJUNDUS.TAVALINE;
            }
            
            //kasti servade stiil
            if (RaamiJoonValik.Checked)
            {
                cJoonisValik.m_KaardiServ = KASTISERV.JOON;
            }
            else
            {
                cJoonisValik.m_KaardiServ = KASTISERV.GRAAFILINE;
            }
            
            // Indexes are stored as they are, matching the index convention the constructor reads.
            cJoonisValik.m_nJoonePaksus = RaamiLaiusLiitBoks.SelectedIndex;
            cJoonisValik.m_strJooneVärv = ColorTranslator.ToHtml(RaamiVärvNupp.Värv);
            cJoonisValik.m_nGraafilineServ = GraafilineRaamLiitboks.SelectedIndex;
            
            cJoonisValik.m_bJoonistaVari = NäitaVarjuRuut.Checked;
            cJoonisValik.m_nVariPaksus = VariLaiusLiitboks.SelectedIndex;
            cJoonisValik.m_strVariVärv = ColorTranslator.ToHtml(VarjuVärvNupp.Värv);
            
            //kasti tagaplaani värv
            if (TaustaVärvPuudubValik.Checked)
            {
                cJoonisValik.m_TagaplaanVärv = KASTTAGAVARV.PUUDUB;
            }
            else if (KindelTaustaVärvValik.Checked)
            {
                cJoonisValik.m_TagaplaanVärv = KASTTAGAVARV.ÜKSIK;
            }
            else
            {
                cJoonisValik.m_TagaplaanVärv = KASTTAGAVARV.SUGU;
            }
            
            // All four colours are saved whichever background mode is chosen.
            cJoonisValik.m_strUksikTagaVärv = ColorTranslator.ToHtml(ÜksikTaustNupp.Värv);
            cJoonisValik.m_strMeesTagaVärv = ColorTranslator.ToHtml(MehedVärvNupp.Värv);
            cJoonisValik.m_strNaineTagaVärv = ColorTranslator.ToHtml(NaisedVärvNupp.Värv);
            cJoonisValik.m_strTeadmataTagaVärv = ColorTranslator.ToHtml(TeadmataVärvNupp.Värv);

            //foto raam
            cJoonisValik.m_nFotoRaam = FotoRaamLiitboks.SelectedIndex;
            
            //faktide valik
            cJoonisValik.m_arrValitudFaktid.Clear();
            // The included facts are saved in list order, which the move buttons control.
            for (int j = 0; j < KaasatudFaktidLoend.Items.Count; j++)
            {
                cJoonisValik.m_arrValitudFaktid.Add(KaasatudFaktidLoend.Items[j].ToString());
            }

            // Full form maps to PIKK; anything else maps to LÜHIKE.
            if (TäisvormValik.Checked)
            {
                cJoonisValik.m_Pealdis = FAKTPEALDIS.PIKK;
            }
            else
            {
                cJoonisValik.m_Pealdis = FAKTPEALDIS.LÜHIKE;
            }

            cJoonisValik.m_bKuvaKirjeldus = KirjeldusRuut.Checked;
            cJoonisValik.m_bKuvaKuupäev = KuupäevRuut.Checked;
            cJoonisValik.m_bKuvaAsukoht = KohtRuut.Checked;
            cJoonisValik.m_bKuvaSurmaPõhjus = SurmaPõhjusRuut.Checked;
            cJoonisValik.m_bKuvaPereFaktid = NäitaPerekonnaFakteRuut.Checked;
            
            //joonise taust
            cJoonisValik.m_strTagaplaaniVärv = ColorTranslator.ToHtml(JooniseVärvNupp.Värv);
            cJoonisValik.m_bKuvaTagaKujutis = TaustaPiltRuut.Checked;
            // The options keep the path the user picked; the copy made below has a fixed name.
            cJoonisValik.m_strTagaKujutisFail = PiltBoks.Text;
            cJoonisValik.m_nTagaKujutisMahuta = PildiSobivusLiitboks.SelectedIndex;
            cJoonisValik.m_nTagaKujutisLabipaistvus = LäbipaistvusRada.Value;
            
            cJoonisValik.m_bKuvaTagaRaam = RaamÜmberJooniseRuut.Checked;
            cJoonisValik.m_nTagaRaam = RaamÜmberJooniseLiitboks.SelectedIndex;
            
            //kastide vaheline joon
            cJoonisValik.m_nKastiveVaheJoonPaksus = JooneVärvLiitboks.SelectedIndex;
            cJoonisValik.m_strKastiveVaheJoonVärv = ColorTranslator.ToHtml(JooneVärvNupp.Värv);
            
            //abikaasad ühendav joon
            cJoonisValik.m_nAbiVaheJoonPaksus = AbikaasaJoonedLaius.SelectedIndex;
            cJoonisValik.m_strAbiVaheJoonVärv = ColorTranslator.ToHtml(AbikaasaJoonedVärvNupp.Värv);
            cJoonisValik.m_bHävitatudAbiPunktiir = NäitaLõpetatudSuhteidRuut.Checked;
            cJoonisValik.m_bVanemadAdoKasuPunktiir = JoonedLasteVanemateVahelRuut.Checked;
            
            //fondi omadused
            cJoonisValik.m_FONTTiitel= m_arrFONDITÜÜBID[0].TooKoopia();
            // Fresh copies are stored because after Apply the dialog stays open and keeps editing
            // m_arrFONDITÜÜBID; sharing those objects would change the saved options.
            cJoonisValik.m_FONTNimed = m_arrFONDITÜÜBID[1].TooKoopia();
            cJoonisValik.m_FONTFaktPealdis = m_arrFONDITÜÜBID[2].TooKoopia();
            cJoonisValik.m_FONTFaktTekst = m_arrFONDITÜÜBID[3].TooKoopia();
            cJoonisValik.m_FONTJalus = m_arrFONDITÜÜBID[4].TooKoopia();
            
            //paberi suurus
            cJoonisValik.m_nPaberiLaius = m_cPaberiSuurus.Width;
            cJoonisValik.m_nPaberiKõrgus = m_cPaberiSuurus.Height;
            cJoonisValik.m_strPaberiNimi = m_strPaberiNimi;

            //taustapildi kaustas oleva faili korrastamine
            string strNewPath = m_cRaam.m_strProjektiKaust + "\\TAUST" + "\\" + "foto" + ".png";
            try
            {
                if (cJoonisValik.m_strTagaKujutisFail == "")
                {
                    if (System.IO.File.Exists(strNewPath))
                    {
                        System.IO.File.Delete(strNewPath);
                    }
                }
                else
                {
                    if (System.IO.File.Exists(strNewPath))
                    {
                        System.IO.File.Delete(strNewPath);
                    }
                    KopeeriFail(cJoonisValik.m_strTagaKujutisFail, strNewPath);
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box but do not stop the save.
                MessageBox.Show(ex.Message);
            }

            //tulemuste kandmine objekti
            m_cRaam.m_JOONISVALIKUD = cJoonisValik.TooKoopia();
            // The window gets its own copy of the edited options, then writes the diagram out.
            m_cRaam.SALVESTADiagramm();
            
            return true;
        }

        /// <summary>
        /// Copies a file in 32 KB chunks; FileMode.Create creates the target or truncates an
        /// existing one. Errors appear in a message box instead of being thrown, and both streams
        /// are closed in finally whatever happened.
        /// </summary>
        private void KopeeriFail(String oldPath, String newPath)
        {
            FileStream cFrom = null;
            FileStream cTo = null;
            try
            {
                cFrom = new FileStream(oldPath, FileMode.Open, FileAccess.Read);
                cTo = new FileStream(newPath, FileMode.Create, FileAccess.ReadWrite);

                byte[] bBuffer = new byte[32768];
                int nCount;
                // Read returns 0 only at the end of the file. Each pass writes exactly the bytes
                // just read, so a last chunk of 1000 bytes is written as 1000, not 32768.
                while ((nCount = cFrom.Read(bBuffer, 0, bBuffer.Length)) > 0)
                {
                   cTo.Write(bBuffer, 0, nCount);
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
            finally {
                if (cFrom != null)
                {
                    cFrom.Close();
                    cFrom.Dispose();
                }
                if (cTo != null)
                {
                    cTo.Close();
                    cTo.Dispose();
                }
            }
        }

    }
}
