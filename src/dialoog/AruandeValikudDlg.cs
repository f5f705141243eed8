/*
 * Edits the report options held by the main window passed in. The constructor reads that window's
 * current report type, removes the tabs that do not belong to it, and loads the matching stored
 * values into the remaining controls. Four font settings (title, names, text, notes) are kept in a
 * list whose index matches the entries of the report-part list box. The font-style tab edits
 * whichever entry is selected, while a panel draws a live sample. Apply and OK both write the
 * current report type's controls and the four fonts back into the same options object, ask the
 * window to save it and redisplay the report view; OK also closes the dialog, and Cancel writes
 * nothing back.
 */
using Sugupuu.juhtija;
using Sugupuu.objektid;
using Sugupuu.paneel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sugupuu.dialoog
{
	/// <summary>
	/// Dialog form in which all report types share one set of controls created in
	/// InitializeComponent; the number suffix on a control's name ties it to the tab it sits on.
	/// </summary>
	public class AruandeValikudDlg : Form
	{
        #region ATRIBUUDID

        /// <summary>
        /// Owning window that supplies the report type and the options object and receives the save
        /// and redisplay calls; the constructor reads it at once, so it must not be null.
        /// </summary>
        private RaamAken                    m_cRaam;
        /// <summary>
        /// Four font entries in fixed order: 0 title, 1 names, 2 text, 3 notes. This is the order
        /// of the AruandeOsaLoend items, so a list-box index is used directly as an index here.
        /// </summary>
        private List<FONDITÜÜBID>           m_arrFONDITÜÜBID;
        /// <summary>
        /// Index into m_arrFONDITÜÜBID of the entry that the font-style controls currently show and
        /// edit; after the constructor it is only set from the list box selection.
        /// </summary>
        private int                         m_nValitudFontElement;

        #endregion


        #region JUHTIJAD

        private IContainer                  components;
        private TabControl                  SakkCtrl;
        private TabPage                     VormingSakk_1;
        private CheckBox                    NäitaInimesteIDNumbritRuut_1;
        private CheckBox                    NäitaMärkmeidLõpusRuut_1;
        private CheckBox                    NäitaLeheküljeNumbritRuut_1;
        private CheckBox                    NäitaTühjaFaktiRuut_1;
        private CheckBox                    NäitaSündmusiRuut_1;
        private VärvNupp                    JooneVärvNupp_1;
        private TabPage                     ÜldineSakk_3;
        private GroupBox                    PõlvkonnadGrupp_3;
        private RadioButton                 PiiraPõlvkondadeArvuValik_3;
        private RadioButton                 NäitaKõikiPõlvkondiValik_3;
        private CheckBox                    NäitaInimesteIDNumbritRuut_3;
        private CheckBox                    NäitaMärkmeidLõpusRuut_3;
        private GroupBox                    IsikufotodGrupp_3;
        private ComboBox                    NäitaIsikufotosidLiit_3;
        private Label                       label1;
        private ComboBox                    NäitaIsikufotosidLiit_1;
        private Label                       label2;
        private TabPage                     SisuSakk_4;
        private CheckBox                    NäitaLeheküljeNumbritRuut_4;
        private CheckBox                    NäitaInimesteIDNumbritRuut_4;
        private CheckBox                    NäitaÜhteSuguRuut_4;
        private CheckBox                    LisaAbikaasadeMärkmedAruandeLõppuRuut_4;
        private CheckBox                    NäitaMärkmeidLõpusRuut_4;
        private ComboBox                    NäitaIsikufotosidLiit_4;
        private Label                       label4;
        private ComboBox                    NäitaPeamisiAndmeidLiit_4;
        private Label                       label3;
        private ComboBox                    NäitaFakteLiit_4;
        private Label                       label5;
        private TabPage                     VormingSakk_4;
        private GroupBox                    PõvkonnadGrupp_4;
        private RadioButton                 PiiraPõlvkondadeArvuValik_4;
        private RadioButton                 NäitaKõikiPõlvkondiValik_4;
        private GroupBox                    NummerdamiseSüsteemGrupp_4;
        private ComboBox                    NummerdamiseSüteemLiit_4;
        private Label                       label6;
        private TabPage                     VormingSakk_5;
        private CheckBox                    NäitaInimesteIDNumbritRuut_5;
        private CheckBox                    NäitaLeheküljeNumbritRuut_5;
        private ComboBox                    NäitaFakteLiit_5;
        private Label                       label7;
        private ComboBox                    NäitaIsikufotosidLiit_5;
        private Label                       label8;
        private TabPage                     VormingSakk_6;
        private CheckBox                    NäitaSünniSurmaPäevaRuut_6;
        private CheckBox                    NäitaLahutusiRuut_6;
        private CheckBox                    NäitaInimesteIDNumbritRuut_6;
        private CheckBox                    NäitaLeheküljeNumbritRuut_6;
        private GroupBox                    PõlvkonnadGrupp_6;
        private CheckBox                    NäitaPõlvkonnaNumbritRuut_6;
        private RadioButton                 PiiraPõlvkondadeArvuValik_6;
        private RadioButton                 NäitaKõikiPõlvkondiValik_6;
        private ComboBox                    NäitaIsikufotosidLiit_6;
        private Label                       label9;
        private TabPage                     KirjastiilSakk;
        private GroupBox                    EelvaadeGrupp;
        private Panel                       EelvaadePaneel;
        private GroupBox                    KirjastiiliOmadusedGrupp;
        private VärvNupp                    KirjavärvNupp;
        private CheckBox                    KaldkiriRuut;
        private CheckBox                    PaksKiriRuut;
        private ComboBox                    KirjasuurusLiitboks;
        private Label                       label18;
        private ComboBox                    KirjastiilLiitboks;
        private Label                       label17;
        private GroupBox                    AruandeOsaGrupp;
        private ListBox                     AruandeOsaLoend;
        private Button                      RakendaNupp;
        private Button                      OKNupp;
        private Button                      LoobuNupp;
        private NumericUpDown               PiiraPõlvkondadeArvuNumber_3;
        private NumericUpDown               PiiraPõlvkondadeArvuNumber_4;
        private NumericUpDown               PiiraPõlvkondadeArvuNumber_6;
        private CheckBox                    NaitaMeesLiiniRuut_4;

        #endregion



        #region EHITAJAD / LÕPETAJA

        /// <summary>
        /// Order matters: InitializeComponent must run first because every later step touches its
        /// controls, and the font family names must be in their combo box before SätiFondiJuhtijad
        /// sets its text at the end.
        /// </summary>
        public AruandeValikudDlg(RaamAken raam)
        {
            InitializeComponent();
            
            m_cRaam = raam;
            ARUANDETÜÜP nARUANDETÜÜP = m_cRaam.m_ARUANDETÜÜP;

            #region SEAME RIPPMENÜÜ SISU

            foreach (FontFamily cFontFamily in FontFamily.Families)
                KirjastiilLiitboks.Items.Add(cFontFamily.Name);

            #endregion


            #region SEAME FONDITÜÜBID

            // Filled only after the per-type switch below, so SätiFondiJuhtijad cannot be called
            // before that point.
            m_arrFONDITÜÜBID = new List<FONDITÜÜBID>();

            // Starts on entry 0, the title, matching the list-box selection set at the end of the
            // constructor.
            m_nValitudFontElement = 0;

            #endregion


            #region NÄHTAVUS SAKKIDE KORRASTAMINE

            // InitializeComponent adds every tab, and each case removes those the report type does
            // not use, leaving KirjastiilSakk in all cases. For example, ESIVANEMAD keeps only
            // ÜldineSakk_3 and the font tab, and SUGULUSSIDEMED keeps the font tab alone. A report
            // type with no case here keeps all seven tabs.
            switch (nARUANDETÜÜP)
            {
                case ARUANDETÜÜP.PEREKONNALEHT:   //PEREKONDADE LEHED

                    SakkCtrl.TabPages.Remove(ÜldineSakk_3);

                    SakkCtrl.TabPages.Remove(SisuSakk_4);
                    SakkCtrl.TabPages.Remove(VormingSakk_4);
                    SakkCtrl.TabPages.Remove(VormingSakk_5);
                    SakkCtrl.TabPages.Remove(VormingSakk_6);

                    break;

                case ARUANDETÜÜP.SUGULUSSIDEMED:   //SUGULUSSIDEMED

                    SakkCtrl.TabPages.Remove(VormingSakk_1);

                    SakkCtrl.TabPages.Remove(ÜldineSakk_3);
                    SakkCtrl.TabPages.Remove(SisuSakk_4);
                    SakkCtrl.TabPages.Remove(VormingSakk_4);
                    SakkCtrl.TabPages.Remove(VormingSakk_5);
                    SakkCtrl.TabPages.Remove(VormingSakk_6);

                    break;

                case ARUANDETÜÜP.ESIVANEMAD:   //ESIVANEMAD

                    SakkCtrl.TabPages.Remove(VormingSakk_1);
                    
                    SakkCtrl.TabPages.Remove(SisuSakk_4);
                    SakkCtrl.TabPages.Remove(VormingSakk_4);
                    SakkCtrl.TabPages.Remove(VormingSakk_5);
                    SakkCtrl.TabPages.Remove(VormingSakk_6);

                    break;

                // The descendants report is the only one that keeps two option tabs, SisuSakk_4
                // and VormingSakk_4.
                case ARUANDETÜÜP.JÄRELTULIJAD:   //JÄRELTULIJAD

                    SakkCtrl.TabPages.Remove(VormingSakk_1);
                    
                    SakkCtrl.TabPages.Remove(ÜldineSakk_3);
                    SakkCtrl.TabPages.Remove(VormingSakk_5);
                    SakkCtrl.TabPages.Remove(VormingSakk_6);

                    break;

                case ARUANDETÜÜP.AJALINETABEL:   //AJALINE TABEL

                    SakkCtrl.TabPages.Remove(VormingSakk_1);
                    
                    SakkCtrl.TabPages.Remove(ÜldineSakk_3);
                    SakkCtrl.TabPages.Remove(SisuSakk_4);
                    SakkCtrl.TabPages.Remove(VormingSakk_4);
                    SakkCtrl.TabPages.Remove(VormingSakk_6);

                    break;

                case ARUANDETÜÜP.KOKKUVOTEJÄRELTULIJAD:   //KOKKUVÕTE JÄRELTULIJATEST

                    SakkCtrl.TabPages.Remove(VormingSakk_1);

                    SakkCtrl.TabPages.Remove(ÜldineSakk_3);
                    SakkCtrl.TabPages.Remove(SisuSakk_4);
                    SakkCtrl.TabPages.Remove(VormingSakk_4);
                    SakkCtrl.TabPages.Remove(VormingSakk_5);

                    break;
            }
            #endregion


            #region KORRASTAME JUHTIJAD

            // A second pass over the same report type loads stored values only into the controls
            // of the tabs left visible; controls on removed tabs keep their designer defaults.
            ARUANNEVALIKUD cARUANNEVALIKUD = m_cRaam.m_ARUANNEVALIKUD;

            switch (nARUANDETÜÜP)
            {
                case ARUANDETÜÜP.PEREKONNALEHT:   //PEREKONDADE LEHED

                    JooneVärvNupp_1.Värv = ColorTranslator.FromHtml(cARUANNEVALIKUD.m_strJooneVärv);
                    NäitaSündmusiRuut_1.Checked = cARUANNEVALIKUD.m_bNäitaKõikeSündmusi;
                    NäitaTühjaFaktiRuut_1.Checked = cARUANNEVALIKUD.m_bNäitaAlatiFakti;
                    NäitaLeheküljeNumbritRuut_1.Checked = cARUANNEVALIKUD.m_bNäitaLeheNumbrit;
                    NäitaMärkmeidLõpusRuut_1.Checked = cARUANNEVALIKUD.m_bNäitaMärkmeidLõpus;
                    NäitaInimesteIDNumbritRuut_1.Checked = cARUANNEVALIKUD.m_bKuvaIDNumbrid;
                    // Enum values are stored one above the combo index, so a stored 1 selects the
                    // first item, Never. A stored 0 gives index -1 (no selection), and any value
                    // above the item count makes the SelectedIndex setter throw.
                    NäitaIsikufotosidLiit_1.SelectedIndex = (int)cARUANNEVALIKUD.m_KUVAPERSOFOTOD - 1;

                    break;

                // This report type has no options of its own; only the four fonts loaded after the
                // switch apply to it.
                case ARUANDETÜÜP.SUGULUSSIDEMED:   //SUGULUSSIDEMED


                    break;

                case ARUANDETÜÜP.ESIVANEMAD:   //ESIVANEMAD

                    NäitaMärkmeidLõpusRuut_3.Checked = cARUANNEVALIKUD.m_bNäitaMärkmeidLõpus;
                    NäitaInimesteIDNumbritRuut_3.Checked = cARUANNEVALIKUD.m_bKuvaIDNumbrid;

                    // Only KOIK selects the show-all button; any other stored value selects the
                    // limit button, and the two radio buttons in one group box uncheck each other.
                    if (cARUANNEVALIKUD.m_KUVAPÕLVKONNAD == KUVAPÕLVKONNAD.KOIK)
                        NäitaKõikiPõlvkondiValik_3.Checked = true;
                    else
                        PiiraPõlvkondadeArvuValik_3.Checked = true;

                    // The designer sets no Minimum or Maximum, so this spinner keeps the
                    // NumericUpDown defaults of 0 to 100, and a stored limit outside that range
                    // makes the Value setter throw.
                    PiiraPõlvkondadeArvuNumber_3.Value = cARUANNEVALIKUD.m_nPiiraPõlvkonnad;
                    NäitaIsikufotosidLiit_3.SelectedIndex = (int)cARUANNEVALIKUD.m_KUVAPERSOFOTOD - 1;

                    break;

                case ARUANDETÜÜP.JÄRELTULIJAD:   //JÄRELTULIJAD

                    NäitaLeheküljeNumbritRuut_4.Checked = cARUANNEVALIKUD.m_bNäitaLeheNumbrit;
                    NäitaÜhteSuguRuut_4.Checked = cARUANNEVALIKUD.m_bNäitaÜhteSugu;
                    NäitaInimesteIDNumbritRuut_4.Checked = cARUANNEVALIKUD.m_bKuvaIDNumbrid;
                    NäitaMärkmeidLõpusRuut_4.Checked = cARUANNEVALIKUD.m_bNäitaMärkmeidLõpus;
                    LisaAbikaasadeMärkmedAruandeLõppuRuut_4.Checked = cARUANNEVALIKUD.m_bNäitaAbikaasaMärkmeidLõpus;

                    NäitaPeamisiAndmeidLiit_4.SelectedIndex = (int)cARUANNEVALIKUD.m_PEAMISEDANDMED - 1;
                    NäitaIsikufotosidLiit_4.SelectedIndex = (int)cARUANNEVALIKUD.m_KUVAPERSOFOTOD - 1;
                    NäitaFakteLiit_4.SelectedIndex = (int)cARUANNEVALIKUD.m_NÄITAFAKTE - 1;
                    NaitaMeesLiiniRuut_4.Checked = cARUANNEVALIKUD.m_bNäitaMeesLiini;

                    if (cARUANNEVALIKUD.m_KUVAPÕLVKONNAD == KUVAPÕLVKONNAD.KOIK)
                        NäitaKõikiPõlvkondiValik_4.Checked = true;
                    else
                        PiiraPõlvkondadeArvuValik_4.Checked = true;

                    PiiraPõlvkondadeArvuNumber_4.Value = cARUANNEVALIKUD.m_nPiiraPõlvkonnad;
                    // The numbering combo has a single item, Standard, so only a stored value of 1
                    // (index 0) or 0 (no selection) loads without an exception.
                    NummerdamiseSüteemLiit_4.SelectedIndex = (int)cARUANNEVALIKUD.m_NUMBRITESÜSTEEM - 1;

                    break;

                case ARUANDETÜÜP.AJALINETABEL:   //AJALINE TABEL

                    NäitaLeheküljeNumbritRuut_5.Checked = cARUANNEVALIKUD.m_bNäitaLeheNumbrit;
                    NäitaInimesteIDNumbritRuut_5.Checked = cARUANNEVALIKUD.m_bKuvaIDNumbrid;

                    NäitaFakteLiit_5.SelectedIndex = (int)cARUANNEVALIKUD.m_NÄITAFAKTE - 1;
                    NäitaIsikufotosidLiit_5.SelectedIndex = (int)cARUANNEVALIKUD.m_KUVAPERSOFOTOD - 1;

                    break;

                case ARUANDETÜÜP.KOKKUVOTEJÄRELTULIJAD:   //KOKKUVÕTE JÄRELTULIJATEST

                    NäitaLeheküljeNumbritRuut_6.Checked = cARUANNEVALIKUD.m_bNäitaLeheNumbrit;
                    NäitaLahutusiRuut_6.Checked = cARUANNEVALIKUD.m_bNäitaLahutusi;
                    NäitaSünniSurmaPäevaRuut_6.Checked = cARUANNEVALIKUD.m_bNäitaTaielikSundSurm;
                    NäitaInimesteIDNumbritRuut_6.Checked = cARUANNEVALIKUD.m_bKuvaIDNumbrid;
                    NäitaIsikufotosidLiit_6.SelectedIndex = (int)cARUANNEVALIKUD.m_KUVAPERSOFOTOD - 1;

                    if (cARUANNEVALIKUD.m_KUVAPÕLVKONNAD == KUVAPÕLVKONNAD.KOIK)
                        NäitaKõikiPõlvkondiValik_6.Checked = true;
                    else
                        PiiraPõlvkondadeArvuValik_6.Checked = true;

                    PiiraPõlvkondadeArvuNumber_6.Value = cARUANNEVALIKUD.m_nPiiraPõlvkonnad;
                    NäitaPõlvkonnaNumbritRuut_6.Checked = cARUANNEVALIKUD.m_bNäitaPõlvkonnaNumbrit;

                    break;

            }

            // The four font entries are read for every report type and added in list-box order.
            // The dialog writes all font edits to these list entries, and SätiVaartused passes
            // them back through TooKoopia.
            m_arrFONDITÜÜBID.Add(cARUANNEVALIKUD?.m_FONTTiitel.TooKoopia());
            m_arrFONDITÜÜBID.Add(cARUANNEVALIKUD?.m_FONTNimed.TooKoopia());
            m_arrFONDITÜÜBID.Add(cARUANNEVALIKUD?.m_FONTTekst.TooKoopia());
            m_arrFONDITÜÜBID.Add(cARUANNEVALIKUD?.m_FONTMärkmed.TooKoopia());

            // The list box's change handler ignores changes while the box lacks focus, so this
            // selection does not load the font controls; SätiFondiJuhtijad is therefore called
            // directly for entry 0.
            AruandeOsaLoend.SelectedIndex = 0;
            SätiFondiJuhtijad();

            #endregion
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, not on a finalizer call,
        /// then lets Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #endregion




        #region MEETODID

        /// <summary>
        /// Reverse of the constructor's loading pass. It reads the controls of the current report
        /// type's tabs into the options object held by m_cRaam, then the four font entries, and
        /// only then calls the save. It rereads the report type from m_cRaam, so the values come
        /// from the right tabs only while that type matches the one the constructor used.
        /// </summary>
        void SätiVaartused()
        {
            ARUANNEVALIKUD cARUANNEVALIKUD = m_cRaam.m_ARUANNEVALIKUD;

            ARUANDETÜÜP nARUANDETÜÜP = m_cRaam.m_ARUANDETÜÜP;

            switch (nARUANDETÜÜP)
            {
                case ARUANDETÜÜP.PEREKONNALEHT:   //PEREKONDADE LEHED

                    cARUANNEVALIKUD.m_strJooneVärv = ColorTranslator.ToHtml(JooneVärvNupp_1.Värv);
                    cARUANNEVALIKUD.m_bNäitaKõikeSündmusi = NäitaSündmusiRuut_1.Checked;
                    cARUANNEVALIKUD.m_bNäitaAlatiFakti = NäitaTühjaFaktiRuut_1.Checked;
                    cARUANNEVALIKUD.m_bNäitaLeheNumbrit = NäitaLeheküljeNumbritRuut_1.Checked;
                    cARUANNEVALIKUD.m_bNäitaMärkmeidLõpus = NäitaMärkmeidLõpusRuut_1.Checked;
                    cARUANNEVALIKUD.m_bKuvaIDNumbrid = NäitaInimesteIDNumbritRuut_1.Checked;
                    // Enum.Parse accepts a numeric string, so the combo index plus one becomes the
                    // enum value directly; for example, index 2, "Only if a photo exists", gives
                    // "3" and so the value 3.
                    cARUANNEVALIKUD.m_KUVAPERSOFOTOD = (KUVAPERSOFOTOD)
                       Enum.Parse(typeof(KUVAPERSOFOTOD), (NäitaIsikufotosidLiit_1.SelectedIndex + 1).ToString());

                    break;

                // Nothing is stored for this type; the font assignments after the switch still
                // run.
                case ARUANDETÜÜP.SUGULUSSIDEMED:   //SUGULUSSIDEMED


                    break;

                case ARUANDETÜÜP.ESIVANEMAD:   //ESIVANEMAD

                    cARUANNEVALIKUD.m_bNäitaMärkmeidLõpus = NäitaMärkmeidLõpusRuut_3.Checked;
                    cARUANNEVALIKUD.m_bKuvaIDNumbrid = NäitaInimesteIDNumbritRuut_3.Checked;

                    // The two buttons exclude each other, so an unchecked show-all button means
                    // limit is chosen and PIIRA is stored; the number is stored in both cases.
                    if (NäitaKõikiPõlvkondiValik_3.Checked)
                        cARUANNEVALIKUD.m_KUVAPÕLVKONNAD = KUVAPÕLVKONNAD.KOIK;
                    else
                        cARUANNEVALIKUD.m_KUVAPÕLVKONNAD = KUVAPÕLVKONNAD.PIIRA;

                    // The spinner's decimal Value is cut to an int by the cast.
                    cARUANNEVALIKUD.m_nPiiraPõlvkonnad = (int)PiiraPõlvkondadeArvuNumber_3.Value;
                    cARUANNEVALIKUD.m_KUVAPERSOFOTOD = (KUVAPERSOFOTOD)
                       Enum.Parse(typeof(KUVAPERSOFOTOD), (NäitaIsikufotosidLiit_3.SelectedIndex + 1).ToString());

                    break;

                case ARUANDETÜÜP.JÄRELTULIJAD:   //JÄRELTULIJAD

                    cARUANNEVALIKUD.m_bNäitaLeheNumbrit = NäitaLeheküljeNumbritRuut_4.Checked;
                    cARUANNEVALIKUD.m_bNäitaÜhteSugu = NäitaÜhteSuguRuut_4.Checked;
                    cARUANNEVALIKUD.m_bKuvaIDNumbrid = NäitaInimesteIDNumbritRuut_4.Checked;
                    cARUANNEVALIKUD.m_bNäitaMärkmeidLõpus = NäitaMärkmeidLõpusRuut_4.Checked;
                    cARUANNEVALIKUD.m_bNäitaAbikaasaMärkmeidLõpus = LisaAbikaasadeMärkmedAruandeLõppuRuut_4.Checked;

                    cARUANNEVALIKUD.m_PEAMISEDANDMED = (PEAMISEDANDMED)
                        Enum.Parse(typeof(PEAMISEDANDMED), (NäitaPeamisiAndmeidLiit_4.SelectedIndex + 1).ToString());

                    cARUANNEVALIKUD.m_KUVAPERSOFOTOD = (KUVAPERSOFOTOD)
                       Enum.Parse(typeof(KUVAPERSOFOTOD), (NäitaIsikufotosidLiit_4.SelectedIndex + 1).ToString());

                    cARUANNEVALIKUD.m_NÄITAFAKTE = (NÄITAFAKTE)
                        Enum.Parse(typeof(NÄITAFAKTE), (NäitaFakteLiit_4.SelectedIndex + 1).ToString());

                    cARUANNEVALIKUD.m_bNäitaMeesLiini = NaitaMeesLiiniRuut_4.Checked;

                    if (NäitaKõikiPõlvkondiValik_4.Checked)
                        cARUANNEVALIKUD.m_KUVAPÕLVKONNAD = KUVAPÕLVKONNAD.KOIK;
                    else
                        cARUANNEVALIKUD.m_KUVAPÕLVKONNAD = KUVAPÕLVKONNAD.PIIRA;

                    cARUANNEVALIKUD.m_nPiiraPõlvkonnad = (int)PiiraPõlvkondadeArvuNumber_4.Value;

                    cARUANNEVALIKUD.m_NUMBRITESÜSTEEM = (NUMBRITESÜSTEEM)
                        Enum.Parse(typeof(NUMBRITESÜSTEEM), (NummerdamiseSüteemLiit_4.SelectedIndex + 1).ToString());

                    break;

                case ARUANDETÜÜP.AJALINETABEL:   //AJALINE TABEL

                    cARUANNEVALIKUD.m_bNäitaLeheNumbrit = NäitaLeheküljeNumbritRuut_5.Checked;
                    cARUANNEVALIKUD.m_bKuvaIDNumbrid = NäitaInimesteIDNumbritRuut_5.Checked;

                    cARUANNEVALIKUD.m_NÄITAFAKTE = (NÄITAFAKTE)
                        Enum.Parse(typeof(NÄITAFAKTE), (NäitaFakteLiit_5.SelectedIndex + 1).ToString());

                    cARUANNEVALIKUD.m_KUVAPERSOFOTOD = (KUVAPERSOFOTOD)
                       Enum.Parse(typeof(KUVAPERSOFOTOD), (NäitaIsikufotosidLiit_5.SelectedIndex + 1).ToString());

                    break;

                case ARUANDETÜÜP.KOKKUVOTEJÄRELTULIJAD:   //KOKKUVÕTE JÄRELTULIJATEST

                    cARUANNEVALIKUD.m_bNäitaLeheNumbrit = NäitaLeheküljeNumbritRuut_6.Checked;
                    cARUANNEVALIKUD.m_bNäitaLahutusi = NäitaLahutusiRuut_6.Checked;
                    cARUANNEVALIKUD.m_bNäitaTaielikSundSurm = NäitaSünniSurmaPäevaRuut_6.Checked;
                    cARUANNEVALIKUD.m_bKuvaIDNumbrid = NäitaInimesteIDNumbritRuut_6.Checked;
                    cARUANNEVALIKUD.m_KUVAPERSOFOTOD = (KUVAPERSOFOTOD)
                       Enum.Parse(typeof(KUVAPERSOFOTOD), (NäitaIsikufotosidLiit_6.SelectedIndex + 1).ToString());

                    if (NäitaKõikiPõlvkondiValik_6.Checked)
                        cARUANNEVALIKUD.m_KUVAPÕLVKONNAD = KUVAPÕLVKONNAD.KOIK;
                    else
                        cARUANNEVALIKUD.m_KUVAPÕLVKONNAD = KUVAPÕLVKONNAD.PIIRA;

                    cARUANNEVALIKUD.m_nPiiraPõlvkonnad = (int)PiiraPõlvkondadeArvuNumber_6.Value;
                    cARUANNEVALIKUD.m_bNäitaPõlvkonnaNumbrit = NäitaPõlvkonnaNumbritRuut_6.Checked;

                    break;

            }

            // Font entries are written for every report type, including SUGULUSSIDEMED, at the
            // same fixed indexes the constructor used to read them.
            cARUANNEVALIKUD.m_FONTTiitel = m_arrFONDITÜÜBID[0].TooKoopia();
            cARUANNEVALIKUD.m_FONTNimed = m_arrFONDITÜÜBID[1].TooKoopia();
            cARUANNEVALIKUD.m_FONTTekst = m_arrFONDITÜÜBID[2].TooKoopia();
            cARUANNEVALIKUD.m_FONTMärkmed = m_arrFONDITÜÜBID[3].TooKoopia();


            // Called only after every field above is set, so the save sees the complete new state.
            m_cRaam.SALVESTAAruanne();
        }

        #endregion

        #region SÜNDMUSED

        /// <summary>
        /// Draws the sample "AaBbCc" centred in the preview panel, using what the font controls
        /// currently show rather than reading m_arrFONDITÜÜBID. SätiFondiJuhtijad triggers this
        /// painting through Invalidate after each change.
        /// </summary>
        private void EelvaadePaneel_Paint(object sender, PaintEventArgs e)
        {
            Graphics cPaintTool = e.Graphics;

            string sPrototyp = "AaBbCc";

            FontStyle cStiil = FontStyle.Regular;

            if (PaksKiriRuut.Checked)
                cStiil |= FontStyle.Bold;

            if (KaldkiriRuut.Checked)
                cStiil |= FontStyle.Italic;


            // Falls back to 10 points when the size text is empty, not a whole number, or outside
            // 1..1240. For example, "abc" makes int.Parse throw and the empty catch keeps 10, and
            // "0" also draws at 10 here even though the size handler stores 0.
            int nSuurus = 10;

            try
            {
                int sSuurus = int.Parse(KirjasuurusLiitboks.Text);

                if ((sSuurus >= 1) && (sSuurus <= 1240))
                    nSuurus = sSuurus;
            }
            catch { }

            Font cKiri = null;
            // With no family selected, the generic sans-serif family is used; otherwise the
            // selected name is used to build the family.
            FontFamily cKirikomplekt = (KirjastiilLiitboks.SelectedIndex >= 0)
                ? new FontFamily(KirjastiilLiitboks.Text) : FontFamily.GenericSansSerif;

            // Some families lack a bold or italic form; for those, the sample uses the family's
            // regular style instead of the styled constructor.
            if (cKirikomplekt.IsStyleAvailable(cStiil))
                cKiri = new Font(cKirikomplekt, nSuurus, cStiil);
            else
                cKiri = new Font(cKirikomplekt, nSuurus);

            // Centring example: a 218-pixel panel and a sample measured 60 pixels wide put the
            // text at x = (218 - 60) / 2 = 79, and the height is handled the same way.
            SizeF cPrototyp = cPaintTool.MeasureString(sPrototyp, cKiri);

            // The panel is cleared to the window colour first so that a larger previous sample
            // does not stay visible.
            cPaintTool.FillRectangle(SystemBrushes.Window, EelvaadePaneel.ClientRectangle);
            cPaintTool.DrawString(sPrototyp, cKiri,
                new SolidBrush(KirjavärvNupp.Värv), new Point((EelvaadePaneel.Width - (int)cPrototyp.Width) / 2,
                                                        (EelvaadePaneel.Height - (int)cPrototyp.Height) / 2));
        }

        /// <summary>
        /// Copies the selected font entry into the font-style controls and repaints the preview.
        /// Every handler that edits an entry calls it afterwards, so the controls show the stored
        /// value; for example, a typed size "012" is stored as 12 and redisplayed as "12". The
        /// changes it makes fire the controls' change events, which the Focused checks in those
        /// handlers ignore unless the user is in that control.
        /// </summary>
        void SätiFondiJuhtijad()
        {
            FONDITÜÜBID cFONDITÜÜBID = m_arrFONDITÜÜBID[m_nValitudFontElement];

            KirjastiilLiitboks.Text = cFONDITÜÜBID.m_strKirjatüüp;
            KirjasuurusLiitboks.Text = cFONDITÜÜBID.m_nKirjasuurus.ToString();
            PaksKiriRuut.Checked = cFONDITÜÜBID.m_bPaksKiri;
            KaldkiriRuut.Checked = cFONDITÜÜBID.m_bKaldkiri;
            // The colour is stored as an HTML colour string and turned back into a Color here, so
            // it must be a string that ColorTranslator.FromHtml can read.
            KirjavärvNupp.Värv = ColorTranslator.FromHtml(cFONDITÜÜBID.m_strKirjavärv);

            EelvaadePaneel.Invalidate();
        }

        /// <summary>
        /// Acting only while the list box has focus keeps the constructor's selection from running
        /// this; a user click switches the edited entry and reloads the controls from it.
        /// </summary>
        private void AruandeOsaLoend_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (AruandeOsaLoend.Focused)
            {
                m_nValitudFontElement = AruandeOsaLoend.SelectedIndex;
                SätiFondiJuhtijad();
            }
        }

        /// <summary>
        /// Writes the chosen family name into the selected entry. The focus check skips the change
        /// that SätiFondiJuhtijad causes when it sets this box's text for another entry.
        /// </summary>
        private void KirjastiilLiitboks_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (KirjastiilLiitboks.Focused)
            {
                m_arrFONDITÜÜBID[m_nValitudFontElement].m_strKirjatüüp =
                    (KirjastiilLiitboks.Items[KirjastiilLiitboks.SelectedIndex].ToString());

                SätiFondiJuhtijad();
            }
        }

        /// <summary>
        /// Accepts whole numbers from 0 to 1240, typed or picked in the size box. Text that is
        /// empty, partly typed or not a number makes int.Parse throw, and the empty catch leaves
        /// the stored size as it was, as does a number out of range.
        /// </summary>
        private void KirjasuurusLiitboks_TextChanged(object sender, EventArgs e)
        {
            if (KirjasuurusLiitboks.Focused)
            {
                // Changing a field through m_arrFONDITÜÜBID's indexer only compiles for a
                // reference type, so cFONDITÜÜBID is the list's own entry and the assignment below
                // updates the list.
                FONDITÜÜBID cFONDITÜÜBID = m_arrFONDITÜÜBID[m_nValitudFontElement];
                string text = KirjasuurusLiitboks.Text;

                try
                {
                    int nTextMärkjoonaSuurus = int.Parse(text);

                    if ((nTextMärkjoonaSuurus >= 0) && (nTextMärkjoonaSuurus <= 1240))
                    {
                        cFONDITÜÜBID.m_nKirjasuurus = nTextMärkjoonaSuurus;
                        SätiFondiJuhtijad();
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Stores the bold flag in the selected entry only when the user toggles the box; the
        /// italic handler below follows the same pattern.
        /// </summary>
        private void PaksKiriRuut_CheckedChanged(object sender, EventArgs e)
        {
            if (PaksKiriRuut.Focused)
            {
                m_arrFONDITÜÜBID[m_nValitudFontElement].m_bPaksKiri = PaksKiriRuut.Checked;
                SätiFondiJuhtijad();
            }
        }

        private void KaldkiriRuut_CheckedChanged(object sender, EventArgs e)
        {
            if (KaldkiriRuut.Focused)
            {
                m_arrFONDITÜÜBID[m_nValitudFontElement].m_bKaldkiri = KaldkiriRuut.Checked;
                SätiFondiJuhtijad();
            }
        }

        /// <summary>
        /// Unlike the other handlers, this one has no focus check: any colour change raised by the
        /// button is stored in the selected entry as an HTML string, and the controls are reloaded.
        /// </summary>
        private void KirjavärvNupp_VärvMuutusSündmus(Control juhtija)
        {
            m_arrFONDITÜÜBID[m_nValitudFontElement].m_strKirjavärv = ColorTranslator.ToHtml(KirjavärvNupp.Värv);
            SätiFondiJuhtijad();
        }


        /// <summary>
        /// Apply writes and saves the options and redraws the report view but leaves the dialog
        /// open, and a later Cancel does not undo what Apply stored.
        /// </summary>
        private void RakendaNupp_Click(object sender, EventArgs e)
        {
            SätiVaartused();
            m_cRaam.KuvaTegevus(VAATEAKEN.ARUANNE);
        }

        /// <summary>
        /// Does the same work as Apply, then sets DialogResult, which closes the dialog when it was
        /// shown with ShowDialog. Cancel has no handler: LoobuNupp's DialogResult and the form's
        /// CancelButton close the dialog without calling SätiVaartused.
        /// </summary>
        private void OKNupp_Click(object sender, EventArgs e)
        {
            SätiVaartused();
            m_cRaam.KuvaTegevus(VAATEAKEN.ARUANNE);
            DialogResult = DialogResult.OK;
        }

        #endregion



        #region DISAINER

        /// <summary>
        /// Creates and lays out all seven tabs for every report type and wires the font-style
        /// handlers, the preview Paint handler and the Apply and OK clicks; the constructor removes
        /// tabs afterwards. OK is the AcceptButton, so Enter presses OK, and LoobuNupp is the
        /// CancelButton. The three generation spinners get no Minimum or Maximum.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AruandeValikudDlg));
            SakkCtrl = new TabControl();
            VormingSakk_1 = new TabPage();
            NäitaIsikufotosidLiit_1 = new ComboBox();
            label2 = new Label();
            NäitaInimesteIDNumbritRuut_1 = new CheckBox();
            NäitaMärkmeidLõpusRuut_1 = new CheckBox();
            NäitaLeheküljeNumbritRuut_1 = new CheckBox();
            NäitaTühjaFaktiRuut_1 = new CheckBox();
            NäitaSündmusiRuut_1 = new CheckBox();
            JooneVärvNupp_1 = new VärvNupp();
            ÜldineSakk_3 = new TabPage();
            IsikufotodGrupp_3 = new GroupBox();
            NäitaIsikufotosidLiit_3 = new ComboBox();
            label1 = new Label();
            PõlvkonnadGrupp_3 = new GroupBox();
            PiiraPõlvkondadeArvuNumber_3 = new NumericUpDown();
            PiiraPõlvkondadeArvuValik_3 = new RadioButton();
            NäitaKõikiPõlvkondiValik_3 = new RadioButton();
            NäitaInimesteIDNumbritRuut_3 = new CheckBox();
            NäitaMärkmeidLõpusRuut_3 = new CheckBox();
            SisuSakk_4 = new TabPage();
            NaitaMeesLiiniRuut_4 = new CheckBox();
            NäitaFakteLiit_4 = new ComboBox();
            label5 = new Label();
            NäitaIsikufotosidLiit_4 = new ComboBox();
            label4 = new Label();
            NäitaPeamisiAndmeidLiit_4 = new ComboBox();
            label3 = new Label();
            NäitaInimesteIDNumbritRuut_4 = new CheckBox();
            NäitaÜhteSuguRuut_4 = new CheckBox();
            LisaAbikaasadeMärkmedAruandeLõppuRuut_4 = new CheckBox();
            NäitaMärkmeidLõpusRuut_4 = new CheckBox();
            NäitaLeheküljeNumbritRuut_4 = new CheckBox();
            VormingSakk_4 = new TabPage();
            NummerdamiseSüsteemGrupp_4 = new GroupBox();
            NummerdamiseSüteemLiit_4 = new ComboBox();
            label6 = new Label();
            PõvkonnadGrupp_4 = new GroupBox();
            PiiraPõlvkondadeArvuNumber_4 = new NumericUpDown();
            PiiraPõlvkondadeArvuValik_4 = new RadioButton();
            NäitaKõikiPõlvkondiValik_4 = new RadioButton();
            VormingSakk_5 = new TabPage();
            NäitaFakteLiit_5 = new ComboBox();
            label7 = new Label();
            NäitaIsikufotosidLiit_5 = new ComboBox();
            label8 = new Label();
            NäitaInimesteIDNumbritRuut_5 = new CheckBox();
            NäitaLeheküljeNumbritRuut_5 = new CheckBox();
            VormingSakk_6 = new TabPage();
            PõlvkonnadGrupp_6 = new GroupBox();
            PiiraPõlvkondadeArvuNumber_6 = new NumericUpDown();
            NäitaPõlvkonnaNumbritRuut_6 = new CheckBox();
            PiiraPõlvkondadeArvuValik_6 = new RadioButton();
            NäitaKõikiPõlvkondiValik_6 = new RadioButton();
            NäitaIsikufotosidLiit_6 = new ComboBox();
            label9 = new Label();
            NäitaSünniSurmaPäevaRuut_6 = new CheckBox();
            NäitaLahutusiRuut_6 = new CheckBox();
            NäitaInimesteIDNumbritRuut_6 = new CheckBox();
            NäitaLeheküljeNumbritRuut_6 = new CheckBox();
            KirjastiilSakk = new TabPage();
            EelvaadeGrupp = new GroupBox();
            EelvaadePaneel = new Panel();
            KirjastiiliOmadusedGrupp = new GroupBox();
            KirjavärvNupp = new VärvNupp();
            KaldkiriRuut = new CheckBox();
            PaksKiriRuut = new CheckBox();
            KirjasuurusLiitboks = new ComboBox();
            label18 = new Label();
            KirjastiilLiitboks = new ComboBox();
            label17 = new Label();
            AruandeOsaGrupp = new GroupBox();
            AruandeOsaLoend = new ListBox();
            RakendaNupp = new Button();
            OKNupp = new Button();
            LoobuNupp = new Button();
            SakkCtrl.SuspendLayout();
            VormingSakk_1.SuspendLayout();
            ÜldineSakk_3.SuspendLayout();
            IsikufotodGrupp_3.SuspendLayout();
            PõlvkonnadGrupp_3.SuspendLayout();
            ((ISupportInitialize)PiiraPõlvkondadeArvuNumber_3).BeginInit();
            SisuSakk_4.SuspendLayout();
            VormingSakk_4.SuspendLayout();
            NummerdamiseSüsteemGrupp_4.SuspendLayout();
            PõvkonnadGrupp_4.SuspendLayout();
            ((ISupportInitialize)PiiraPõlvkondadeArvuNumber_4).BeginInit();
            VormingSakk_5.SuspendLayout();
            VormingSakk_6.SuspendLayout();
            PõlvkonnadGrupp_6.SuspendLayout();
            ((ISupportInitialize)PiiraPõlvkondadeArvuNumber_6).BeginInit();
            KirjastiilSakk.SuspendLayout();
            EelvaadeGrupp.SuspendLayout();
            KirjastiiliOmadusedGrupp.SuspendLayout();
            AruandeOsaGrupp.SuspendLayout();
            SuspendLayout();

            // SakkCtrl
            SakkCtrl.Controls.Add(VormingSakk_1);
            SakkCtrl.Controls.Add(ÜldineSakk_3);
            SakkCtrl.Controls.Add(SisuSakk_4);
            SakkCtrl.Controls.Add(VormingSakk_4);
            SakkCtrl.Controls.Add(VormingSakk_5);
            SakkCtrl.Controls.Add(VormingSakk_6);
            SakkCtrl.Controls.Add(KirjastiilSakk);
            SakkCtrl.Location = new Point(12, 12);
            SakkCtrl.Name = "SakkCtrl";
            SakkCtrl.SelectedIndex = 0;
            SakkCtrl.Size = new Size(560, 460);
            SakkCtrl.TabIndex = 0;

            // VormingSakk_1
            VormingSakk_1.Controls.Add(NäitaIsikufotosidLiit_1);
            VormingSakk_1.Controls.Add(label2);
            VormingSakk_1.Controls.Add(NäitaInimesteIDNumbritRuut_1);
            VormingSakk_1.Controls.Add(NäitaMärkmeidLõpusRuut_1);
            VormingSakk_1.Controls.Add(NäitaLeheküljeNumbritRuut_1);
            VormingSakk_1.Controls.Add(NäitaTühjaFaktiRuut_1);
            VormingSakk_1.Controls.Add(NäitaSündmusiRuut_1);
            VormingSakk_1.Controls.Add(JooneVärvNupp_1);
            VormingSakk_1.Location = new Point(4, 26);
            VormingSakk_1.Name = "VormingSakk_1";
            VormingSakk_1.Padding = new Padding(3);
            VormingSakk_1.Size = new Size(552, 430);
            VormingSakk_1.TabIndex = 0;
            VormingSakk_1.Text = "Format";
            VormingSakk_1.UseVisualStyleBackColor = true;

            // NäitaIsikufotosidLiit_1
            NäitaIsikufotosidLiit_1.DropDownStyle = ComboBoxStyle.DropDownList;
            NäitaIsikufotosidLiit_1.FormattingEnabled = true;
            NäitaIsikufotosidLiit_1.Items.AddRange(new object[] { "Never", "Always (show image replacement if no photo)", "Only if a photo exists" });
            NäitaIsikufotosidLiit_1.Location = new Point(185, 194);
            NäitaIsikufotosidLiit_1.Name = "NäitaIsikufotosidLiit_1";
            NäitaIsikufotosidLiit_1.Size = new Size(361, 25);
            NäitaIsikufotosidLiit_1.TabIndex = 7;

            // label2
            label2.AutoSize = true;
            label2.Location = new Point(3, 197);
            label2.Name = "label2";
            label2.Size = new Size(142, 17);
            label2.TabIndex = 6;
            label2.Text = "Show personal photos:";

            // NäitaInimesteIDNumbritRuut_1
            NäitaInimesteIDNumbritRuut_1.AutoSize = true;
            NäitaInimesteIDNumbritRuut_1.Location = new Point(6, 146);
            NäitaInimesteIDNumbritRuut_1.Name = "NäitaInimesteIDNumbritRuut_1";
            NäitaInimesteIDNumbritRuut_1.Size = new Size(183, 21);
            NäitaInimesteIDNumbritRuut_1.TabIndex = 5;
            NäitaInimesteIDNumbritRuut_1.Text = "Show people's ID numbers";
            NäitaInimesteIDNumbritRuut_1.UseVisualStyleBackColor = true;

            // NäitaMärkmeidLõpusRuut_1
            NäitaMärkmeidLõpusRuut_1.AutoSize = true;
            NäitaMärkmeidLõpusRuut_1.Location = new Point(6, 120);
            NäitaMärkmeidLõpusRuut_1.Name = "NäitaMärkmeidLõpusRuut_1";
            NäitaMärkmeidLõpusRuut_1.Size = new Size(236, 21);
            NäitaMärkmeidLõpusRuut_1.TabIndex = 4;
            NäitaMärkmeidLõpusRuut_1.Text = "Show notes at the end of the report";
            NäitaMärkmeidLõpusRuut_1.UseVisualStyleBackColor = true;

            // NäitaLeheküljeNumbritRuut_1
            NäitaLeheküljeNumbritRuut_1.AutoSize = true;
            NäitaLeheküljeNumbritRuut_1.Location = new Point(6, 94);
            NäitaLeheküljeNumbritRuut_1.Name = "NäitaLeheküljeNumbritRuut_1";
            NäitaLeheküljeNumbritRuut_1.Size = new Size(141, 21);
            NäitaLeheküljeNumbritRuut_1.TabIndex = 3;
            NäitaLeheküljeNumbritRuut_1.Text = "Show page number";
            NäitaLeheküljeNumbritRuut_1.UseVisualStyleBackColor = true;

            // NäitaTühjaFaktiRuut_1
            NäitaTühjaFaktiRuut_1.AutoSize = true;
            NäitaTühjaFaktiRuut_1.Location = new Point(6, 68);
            NäitaTühjaFaktiRuut_1.Name = "NäitaTühjaFaktiRuut_1";
            NäitaTühjaFaktiRuut_1.Size = new Size(255, 21);
            NäitaTühjaFaktiRuut_1.TabIndex = 2;
            NäitaTühjaFaktiRuut_1.Text = "Show facts even if they are outstanding";
            NäitaTühjaFaktiRuut_1.UseVisualStyleBackColor = true;

            // NäitaSündmusiRuut_1
            NäitaSündmusiRuut_1.AutoSize = true;
            NäitaSündmusiRuut_1.Location = new Point(6, 42);
            NäitaSündmusiRuut_1.Name = "NäitaSündmusiRuut_1";
            NäitaSündmusiRuut_1.Size = new Size(116, 21);
            NäitaSündmusiRuut_1.TabIndex = 1;
            NäitaSündmusiRuut_1.Text = "Show all events";
            NäitaSündmusiRuut_1.UseVisualStyleBackColor = true;

            // JooneVärvNupp_1
            JooneVärvNupp_1.Image = (Image)resources.GetObject("JooneVärvNupp_1.Image");
            JooneVärvNupp_1.ImageAlign = ContentAlignment.MiddleLeft;
            JooneVärvNupp_1.Location = new Point(6, 6);
            JooneVärvNupp_1.Name = "JooneVärvNupp_1";
            JooneVärvNupp_1.Size = new Size(140, 26);
            JooneVärvNupp_1.TabIndex = 0;
            JooneVärvNupp_1.Text = "Line color";
            JooneVärvNupp_1.UseVisualStyleBackColor = true;
            JooneVärvNupp_1.Värv = Color.Black;

            // ÜldineSakk_3
            ÜldineSakk_3.Controls.Add(IsikufotodGrupp_3);
            ÜldineSakk_3.Controls.Add(PõlvkonnadGrupp_3);
            ÜldineSakk_3.Controls.Add(NäitaInimesteIDNumbritRuut_3);
            ÜldineSakk_3.Controls.Add(NäitaMärkmeidLõpusRuut_3);
            ÜldineSakk_3.Location = new Point(4, 26);
            ÜldineSakk_3.Name = "ÜldineSakk_3";
            ÜldineSakk_3.Padding = new Padding(3);
            ÜldineSakk_3.Size = new Size(552, 430);
            ÜldineSakk_3.TabIndex = 1;
            ÜldineSakk_3.Text = "General";
            ÜldineSakk_3.UseVisualStyleBackColor = true;

            // IsikufotodGrupp_3
            IsikufotodGrupp_3.Controls.Add(NäitaIsikufotosidLiit_3);
            IsikufotodGrupp_3.Controls.Add(label1);
            IsikufotodGrupp_3.Location = new Point(6, 154);
            IsikufotodGrupp_3.Name = "IsikufotodGrupp_3";
            IsikufotodGrupp_3.Size = new Size(540, 80);
            IsikufotodGrupp_3.TabIndex = 3;
            IsikufotodGrupp_3.TabStop = false;
            IsikufotodGrupp_3.Text = "Personal photos";

            // NäitaIsikufotosidLiit_3
            NäitaIsikufotosidLiit_3.DropDownStyle = ComboBoxStyle.DropDownList;
            NäitaIsikufotosidLiit_3.FormattingEnabled = true;
            NäitaIsikufotosidLiit_3.Items.AddRange(new object[] { "Never", "Always (show image replacement if no photo)", "Only if a photo exists" });
            NäitaIsikufotosidLiit_3.Location = new Point(188, 31);
            NäitaIsikufotosidLiit_3.Name = "NäitaIsikufotosidLiit_3";
            NäitaIsikufotosidLiit_3.Size = new Size(346, 25);
            NäitaIsikufotosidLiit_3.TabIndex = 1;

            // label1
            label1.AutoSize = true;
            label1.Location = new Point(5, 34);
            label1.Name = "label1";
            label1.Size = new Size(142, 17);
            label1.TabIndex = 0;
            label1.Text = "Show personal photos:";

            // PõlvkonnadGrupp_3
            PõlvkonnadGrupp_3.Controls.Add(PiiraPõlvkondadeArvuNumber_3);
            PõlvkonnadGrupp_3.Controls.Add(PiiraPõlvkondadeArvuValik_3);
            PõlvkonnadGrupp_3.Controls.Add(NäitaKõikiPõlvkondiValik_3);
            PõlvkonnadGrupp_3.Location = new Point(6, 58);
            PõlvkonnadGrupp_3.Name = "PõlvkonnadGrupp_3";
            PõlvkonnadGrupp_3.Size = new Size(540, 90);
            PõlvkonnadGrupp_3.TabIndex = 2;
            PõlvkonnadGrupp_3.TabStop = false;
            PõlvkonnadGrupp_3.Text = "Generations";

            // PiiraPõlvkondadeArvuNumber_3
            PiiraPõlvkondadeArvuNumber_3.Location = new Point(237, 51);
            PiiraPõlvkondadeArvuNumber_3.Name = "PiiraPõlvkondadeArvuNumber_3";
            PiiraPõlvkondadeArvuNumber_3.Size = new Size(70, 25);
            PiiraPõlvkondadeArvuNumber_3.TabIndex = 2;

            // PiiraPõlvkondadeArvuValik_3
            PiiraPõlvkondadeArvuValik_3.AutoSize = true;
            PiiraPõlvkondadeArvuValik_3.Location = new Point(8, 51);
            PiiraPõlvkondadeArvuValik_3.Name = "PiiraPõlvkondadeArvuValik_3";
            PiiraPõlvkondadeArvuValik_3.Size = new Size(216, 21);
            PiiraPõlvkondadeArvuValik_3.TabIndex = 1;
            PiiraPõlvkondadeArvuValik_3.TabStop = true;
            PiiraPõlvkondadeArvuValik_3.Text = "Limit the number of generations:";
            PiiraPõlvkondadeArvuValik_3.UseVisualStyleBackColor = true;

            // NäitaKõikiPõlvkondiValik_3
            NäitaKõikiPõlvkondiValik_3.AutoSize = true;
            NäitaKõikiPõlvkondiValik_3.Location = new Point(8, 25);
            NäitaKõikiPõlvkondiValik_3.Name = "NäitaKõikiPõlvkondiValik_3";
            NäitaKõikiPõlvkondiValik_3.Size = new Size(147, 21);
            NäitaKõikiPõlvkondiValik_3.TabIndex = 0;
            NäitaKõikiPõlvkondiValik_3.TabStop = true;
            NäitaKõikiPõlvkondiValik_3.Text = "Show all generations";
            NäitaKõikiPõlvkondiValik_3.UseVisualStyleBackColor = true;

            // NäitaInimesteIDNumbritRuut_3
            NäitaInimesteIDNumbritRuut_3.AutoSize = true;
            NäitaInimesteIDNumbritRuut_3.Location = new Point(6, 32);
            NäitaInimesteIDNumbritRuut_3.Name = "NäitaInimesteIDNumbritRuut_3";
            NäitaInimesteIDNumbritRuut_3.Size = new Size(183, 21);
            NäitaInimesteIDNumbritRuut_3.TabIndex = 1;
            NäitaInimesteIDNumbritRuut_3.Text = "Show people's ID numbers";
            NäitaInimesteIDNumbritRuut_3.UseVisualStyleBackColor = true;

            // NäitaMärkmeidLõpusRuut_3
            NäitaMärkmeidLõpusRuut_3.AutoSize = true;
            NäitaMärkmeidLõpusRuut_3.Location = new Point(6, 6);
            NäitaMärkmeidLõpusRuut_3.Name = "NäitaMärkmeidLõpusRuut_3";
            NäitaMärkmeidLõpusRuut_3.Size = new Size(229, 21);
            NäitaMärkmeidLõpusRuut_3.TabIndex = 0;
            NäitaMärkmeidLõpusRuut_3.Text = "Add notes at the end of the report";
            NäitaMärkmeidLõpusRuut_3.UseVisualStyleBackColor = true;

            // SisuSakk_4
            SisuSakk_4.Controls.Add(NaitaMeesLiiniRuut_4);
            SisuSakk_4.Controls.Add(NäitaFakteLiit_4);
            SisuSakk_4.Controls.Add(label5);
            SisuSakk_4.Controls.Add(NäitaIsikufotosidLiit_4);
            SisuSakk_4.Controls.Add(label4);
            SisuSakk_4.Controls.Add(NäitaPeamisiAndmeidLiit_4);
            SisuSakk_4.Controls.Add(label3);
            SisuSakk_4.Controls.Add(NäitaInimesteIDNumbritRuut_4);
            SisuSakk_4.Controls.Add(NäitaÜhteSuguRuut_4);
            SisuSakk_4.Controls.Add(LisaAbikaasadeMärkmedAruandeLõppuRuut_4);
            SisuSakk_4.Controls.Add(NäitaMärkmeidLõpusRuut_4);
            SisuSakk_4.Controls.Add(NäitaLeheküljeNumbritRuut_4);
            SisuSakk_4.Location = new Point(4, 26);
            SisuSakk_4.Name = "SisuSakk_4";
            SisuSakk_4.Padding = new Padding(3);
            SisuSakk_4.Size = new Size(552, 430);
            SisuSakk_4.TabIndex = 2;
            SisuSakk_4.Text = "Content";
            SisuSakk_4.UseVisualStyleBackColor = true;

            // NaitaMeesLiiniRuut_4
            NaitaMeesLiiniRuut_4.AutoSize = true;
            NaitaMeesLiiniRuut_4.Location = new Point(6, 136);
            NaitaMeesLiiniRuut_4.Name = "NaitaMeesLiiniRuut_4";
            NaitaMeesLiiniRuut_4.Size = new Size(136, 21);
            NaitaMeesLiiniRuut_4.TabIndex = 5;
            NaitaMeesLiiniRuut_4.Text = "Show the male line";
            NaitaMeesLiiniRuut_4.UseVisualStyleBackColor = true;

            // NäitaFakteLiit_4
            NäitaFakteLiit_4.DropDownStyle = ComboBoxStyle.DropDownList;
            NäitaFakteLiit_4.FormattingEnabled = true;
            NäitaFakteLiit_4.Items.AddRange(new object[] { "Only birth, marriage and death", "Everything" });
            NäitaFakteLiit_4.Location = new Point(219, 250);
            NäitaFakteLiit_4.Name = "NäitaFakteLiit_4";
            NäitaFakteLiit_4.Size = new Size(327, 25);
            NäitaFakteLiit_4.TabIndex = 11;

            // label5
            label5.AutoSize = true;
            label5.Location = new Point(3, 253);
            label5.Name = "label5";
            label5.Size = new Size(73, 17);
            label5.TabIndex = 10;
            label5.Text = "Show facts:";

            // NäitaIsikufotosidLiit_4
            NäitaIsikufotosidLiit_4.DropDownStyle = ComboBoxStyle.DropDownList;
            NäitaIsikufotosidLiit_4.FormattingEnabled = true;
            NäitaIsikufotosidLiit_4.Items.AddRange(new object[] { "Never", "Always (show image replacement if no photo)", "Only if a photo exists" });
            NäitaIsikufotosidLiit_4.Location = new Point(219, 211);
            NäitaIsikufotosidLiit_4.Name = "NäitaIsikufotosidLiit_4";
            NäitaIsikufotosidLiit_4.Size = new Size(327, 25);
            NäitaIsikufotosidLiit_4.TabIndex = 9;

            // label4
            label4.AutoSize = true;
            label4.Location = new Point(3, 214);
            label4.Name = "label4";
            label4.Size = new Size(142, 17);
            label4.TabIndex = 8;
            label4.Text = "Show personal photos:";

            // NäitaPeamisiAndmeidLiit_4
            NäitaPeamisiAndmeidLiit_4.DropDownStyle = ComboBoxStyle.DropDownList;
            NäitaPeamisiAndmeidLiit_4.FormattingEnabled = true;
            NäitaPeamisiAndmeidLiit_4.Items.AddRange(new object[] { "Only descendants with additional information", "All descendants" });
            NäitaPeamisiAndmeidLiit_4.Location = new Point(219, 171);
            NäitaPeamisiAndmeidLiit_4.Name = "NäitaPeamisiAndmeidLiit_4";
            NäitaPeamisiAndmeidLiit_4.Size = new Size(327, 25);
            NäitaPeamisiAndmeidLiit_4.TabIndex = 7;

            // label3
            label3.AutoSize = true;
            label3.Location = new Point(3, 174);
            label3.Name = "label3";
            label3.Size = new Size(95, 17);
            label3.TabIndex = 6;
            label3.Text = "Show key data:";

            // NäitaInimesteIDNumbritRuut_4
            NäitaInimesteIDNumbritRuut_4.AutoSize = true;
            NäitaInimesteIDNumbritRuut_4.Location = new Point(6, 110);
            NäitaInimesteIDNumbritRuut_4.Name = "NäitaInimesteIDNumbritRuut_4";
            NäitaInimesteIDNumbritRuut_4.Size = new Size(183, 21);
            NäitaInimesteIDNumbritRuut_4.TabIndex = 4;
            NäitaInimesteIDNumbritRuut_4.Text = "Show people's ID numbers";
            NäitaInimesteIDNumbritRuut_4.UseVisualStyleBackColor = true;

            // NäitaÜhteSuguRuut_4
            NäitaÜhteSuguRuut_4.AutoSize = true;
            NäitaÜhteSuguRuut_4.Location = new Point(6, 84);
            NäitaÜhteSuguRuut_4.Name = "NäitaÜhteSuguRuut_4";
            NäitaÜhteSuguRuut_4.Size = new Size(158, 21);
            NäitaÜhteSuguRuut_4.TabIndex = 3;
            NäitaÜhteSuguRuut_4.Text = "Show only one gender";
            NäitaÜhteSuguRuut_4.UseVisualStyleBackColor = true;

            // LisaAbikaasadeMärkmedAruandeLõppuRuut_4
            LisaAbikaasadeMärkmedAruandeLõppuRuut_4.AutoSize = true;
            LisaAbikaasadeMärkmedAruandeLõppuRuut_4.Location = new Point(6, 58);
            LisaAbikaasadeMärkmedAruandeLõppuRuut_4.Name = "LisaAbikaasadeMärkmedAruandeLõppuRuut_4";
            LisaAbikaasadeMärkmedAruandeLõppuRuut_4.Size = new Size(300, 21);
            LisaAbikaasadeMärkmedAruandeLõppuRuut_4.TabIndex = 2;
            LisaAbikaasadeMärkmedAruandeLõppuRuut_4.Text = "Add notes on spouses at the end of the report";
            LisaAbikaasadeMärkmedAruandeLõppuRuut_4.UseVisualStyleBackColor = true;

            // NäitaMärkmeidLõpusRuut_4
            NäitaMärkmeidLõpusRuut_4.AutoSize = true;
            NäitaMärkmeidLõpusRuut_4.Location = new Point(6, 32);
            NäitaMärkmeidLõpusRuut_4.Name = "NäitaMärkmeidLõpusRuut_4";
            NäitaMärkmeidLõpusRuut_4.Size = new Size(229, 21);
            NäitaMärkmeidLõpusRuut_4.TabIndex = 1;
            NäitaMärkmeidLõpusRuut_4.Text = "Add notes at the end of the report";
            NäitaMärkmeidLõpusRuut_4.UseVisualStyleBackColor = true;

            // NäitaLeheküljeNumbritRuut_4
            NäitaLeheküljeNumbritRuut_4.AutoSize = true;
            NäitaLeheküljeNumbritRuut_4.Location = new Point(6, 6);
            NäitaLeheküljeNumbritRuut_4.Name = "NäitaLeheküljeNumbritRuut_4";
            NäitaLeheküljeNumbritRuut_4.Size = new Size(141, 21);
            NäitaLeheküljeNumbritRuut_4.TabIndex = 0;
            NäitaLeheküljeNumbritRuut_4.Text = "Show page number";
            NäitaLeheküljeNumbritRuut_4.UseVisualStyleBackColor = true;

            // VormingSakk_4
            VormingSakk_4.Controls.Add(NummerdamiseSüsteemGrupp_4);
            VormingSakk_4.Controls.Add(PõvkonnadGrupp_4);
            VormingSakk_4.Location = new Point(4, 26);
            VormingSakk_4.Name = "VormingSakk_4";
            VormingSakk_4.Padding = new Padding(3);
            VormingSakk_4.Size = new Size(552, 430);
            VormingSakk_4.TabIndex = 3;
            VormingSakk_4.Text = "Format";
            VormingSakk_4.UseVisualStyleBackColor = true;

            // NummerdamiseSüsteemGrupp_4
            NummerdamiseSüsteemGrupp_4.Controls.Add(NummerdamiseSüteemLiit_4);
            NummerdamiseSüsteemGrupp_4.Controls.Add(label6);
            NummerdamiseSüsteemGrupp_4.Location = new Point(6, 102);
            NummerdamiseSüsteemGrupp_4.Name = "NummerdamiseSüsteemGrupp_4";
            NummerdamiseSüsteemGrupp_4.Size = new Size(540, 70);
            NummerdamiseSüsteemGrupp_4.TabIndex = 4;
            NummerdamiseSüsteemGrupp_4.TabStop = false;
            NummerdamiseSüsteemGrupp_4.Text = "Numbering system";

            // NummerdamiseSüteemLiit_4
            NummerdamiseSüteemLiit_4.DropDownStyle = ComboBoxStyle.DropDownList;
            NummerdamiseSüteemLiit_4.FormattingEnabled = true;
            NummerdamiseSüteemLiit_4.Items.AddRange(new object[] { "Standard" });
            NummerdamiseSüteemLiit_4.Location = new Point(238, 27);
            NummerdamiseSüteemLiit_4.Name = "NummerdamiseSüteemLiit_4";
            NummerdamiseSüteemLiit_4.Size = new Size(296, 25);
            NummerdamiseSüteemLiit_4.TabIndex = 1;

            // label6
            label6.AutoSize = true;
            label6.Location = new Point(6, 30);
            label6.Name = "label6";
            label6.Size = new Size(162, 17);
            label6.TabIndex = 0;
            label6.Text = "Report numbering system:";

            // PõvkonnadGrupp_4
            PõvkonnadGrupp_4.Controls.Add(PiiraPõlvkondadeArvuNumber_4);
            PõvkonnadGrupp_4.Controls.Add(PiiraPõlvkondadeArvuValik_4);
            PõvkonnadGrupp_4.Controls.Add(NäitaKõikiPõlvkondiValik_4);
            PõvkonnadGrupp_4.Location = new Point(6, 6);
            PõvkonnadGrupp_4.Name = "PõvkonnadGrupp_4";
            PõvkonnadGrupp_4.Size = new Size(540, 90);
            PõvkonnadGrupp_4.TabIndex = 3;
            PõvkonnadGrupp_4.TabStop = false;
            PõvkonnadGrupp_4.Text = "Generations";

            // PiiraPõlvkondadeArvuNumber_4
            PiiraPõlvkondadeArvuNumber_4.Location = new Point(240, 51);
            PiiraPõlvkondadeArvuNumber_4.Name = "PiiraPõlvkondadeArvuNumber_4";
            PiiraPõlvkondadeArvuNumber_4.Size = new Size(70, 25);
            PiiraPõlvkondadeArvuNumber_4.TabIndex = 2;

            // PiiraPõlvkondadeArvuValik_4
            PiiraPõlvkondadeArvuValik_4.AutoSize = true;
            PiiraPõlvkondadeArvuValik_4.Location = new Point(8, 51);
            PiiraPõlvkondadeArvuValik_4.Name = "PiiraPõlvkondadeArvuValik_4";
            PiiraPõlvkondadeArvuValik_4.Size = new Size(216, 21);
            PiiraPõlvkondadeArvuValik_4.TabIndex = 1;
            PiiraPõlvkondadeArvuValik_4.TabStop = true;
            PiiraPõlvkondadeArvuValik_4.Text = "Limit the number of generations:";
            PiiraPõlvkondadeArvuValik_4.UseVisualStyleBackColor = true;

            // NäitaKõikiPõlvkondiValik_4
            NäitaKõikiPõlvkondiValik_4.AutoSize = true;
            NäitaKõikiPõlvkondiValik_4.Location = new Point(8, 25);
            NäitaKõikiPõlvkondiValik_4.Name = "NäitaKõikiPõlvkondiValik_4";
            NäitaKõikiPõlvkondiValik_4.Size = new Size(147, 21);
            NäitaKõikiPõlvkondiValik_4.TabIndex = 0;
            NäitaKõikiPõlvkondiValik_4.TabStop = true;
            NäitaKõikiPõlvkondiValik_4.Text = "Show all generations";
            NäitaKõikiPõlvkondiValik_4.UseVisualStyleBackColor = true;

            // VormingSakk_5
            VormingSakk_5.Controls.Add(NäitaFakteLiit_5);
            VormingSakk_5.Controls.Add(label7);
            VormingSakk_5.Controls.Add(NäitaIsikufotosidLiit_5);
            VormingSakk_5.Controls.Add(label8);
            VormingSakk_5.Controls.Add(NäitaInimesteIDNumbritRuut_5);
            VormingSakk_5.Controls.Add(NäitaLeheküljeNumbritRuut_5);
            VormingSakk_5.Location = new Point(4, 26);
            VormingSakk_5.Name = "VormingSakk_5";
            VormingSakk_5.Padding = new Padding(3);
            VormingSakk_5.Size = new Size(552, 430);
            VormingSakk_5.TabIndex = 4;
            VormingSakk_5.Text = "Format";
            VormingSakk_5.UseVisualStyleBackColor = true;

            // NäitaFakteLiit_5
            NäitaFakteLiit_5.DropDownStyle = ComboBoxStyle.DropDownList;
            NäitaFakteLiit_5.FormattingEnabled = true;
            NäitaFakteLiit_5.Items.AddRange(new object[] { "Only birth, marriage and death", "Everything" });
            NäitaFakteLiit_5.Location = new Point(219, 106);
            NäitaFakteLiit_5.Name = "NäitaFakteLiit_5";
            NäitaFakteLiit_5.Size = new Size(327, 25);
            NäitaFakteLiit_5.TabIndex = 14;

            // label7
            label7.AutoSize = true;
            label7.Location = new Point(3, 109);
            label7.Name = "label7";
            label7.Size = new Size(73, 17);
            label7.TabIndex = 13;
            label7.Text = "Show facts:";

            // NäitaIsikufotosidLiit_5
            NäitaIsikufotosidLiit_5.DropDownStyle = ComboBoxStyle.DropDownList;
            NäitaIsikufotosidLiit_5.FormattingEnabled = true;
            NäitaIsikufotosidLiit_5.Items.AddRange(new object[] { "Never", "Always (show image replacement if no photo)", "Only if a photo exists" });
            NäitaIsikufotosidLiit_5.Location = new Point(219, 67);
            NäitaIsikufotosidLiit_5.Name = "NäitaIsikufotosidLiit_5";
            NäitaIsikufotosidLiit_5.Size = new Size(327, 25);
            NäitaIsikufotosidLiit_5.TabIndex = 12;

            // label8
            label8.AutoSize = true;
            label8.Location = new Point(3, 70);
            label8.Name = "label8";
            label8.Size = new Size(142, 17);
            label8.TabIndex = 11;
            label8.Text = "Show personal photos:";

            // NäitaInimesteIDNumbritRuut_5
            NäitaInimesteIDNumbritRuut_5.AutoSize = true;
            NäitaInimesteIDNumbritRuut_5.Location = new Point(6, 32);
            NäitaInimesteIDNumbritRuut_5.Name = "NäitaInimesteIDNumbritRuut_5";
            NäitaInimesteIDNumbritRuut_5.Size = new Size(183, 21);
            NäitaInimesteIDNumbritRuut_5.TabIndex = 6;
            NäitaInimesteIDNumbritRuut_5.Text = "Show people's ID numbers";
            NäitaInimesteIDNumbritRuut_5.UseVisualStyleBackColor = true;

            // NäitaLeheküljeNumbritRuut_5
            NäitaLeheküljeNumbritRuut_5.AutoSize = true;
            NäitaLeheküljeNumbritRuut_5.Location = new Point(6, 6);
            NäitaLeheküljeNumbritRuut_5.Name = "NäitaLeheküljeNumbritRuut_5";
            NäitaLeheküljeNumbritRuut_5.Size = new Size(141, 21);
            NäitaLeheküljeNumbritRuut_5.TabIndex = 4;
            NäitaLeheküljeNumbritRuut_5.Text = "Show page number";
            NäitaLeheküljeNumbritRuut_5.UseVisualStyleBackColor = true;

            // VormingSakk_6
            VormingSakk_6.Controls.Add(PõlvkonnadGrupp_6);
            VormingSakk_6.Controls.Add(NäitaIsikufotosidLiit_6);
            VormingSakk_6.Controls.Add(label9);
            VormingSakk_6.Controls.Add(NäitaSünniSurmaPäevaRuut_6);
            VormingSakk_6.Controls.Add(NäitaLahutusiRuut_6);
            VormingSakk_6.Controls.Add(NäitaInimesteIDNumbritRuut_6);
            VormingSakk_6.Controls.Add(NäitaLeheküljeNumbritRuut_6);
            VormingSakk_6.Location = new Point(4, 26);
            VormingSakk_6.Name = "VormingSakk_6";
            VormingSakk_6.Padding = new Padding(3);
            VormingSakk_6.Size = new Size(552, 430);
            VormingSakk_6.TabIndex = 5;
            VormingSakk_6.Text = "Format";
            VormingSakk_6.UseVisualStyleBackColor = true;

            // PõlvkonnadGrupp_6
            PõlvkonnadGrupp_6.Controls.Add(PiiraPõlvkondadeArvuNumber_6);
            PõlvkonnadGrupp_6.Controls.Add(NäitaPõlvkonnaNumbritRuut_6);
            PõlvkonnadGrupp_6.Controls.Add(PiiraPõlvkondadeArvuValik_6);
            PõlvkonnadGrupp_6.Controls.Add(NäitaKõikiPõlvkondiValik_6);
            PõlvkonnadGrupp_6.Location = new Point(6, 164);
            PõlvkonnadGrupp_6.Name = "PõlvkonnadGrupp_6";
            PõlvkonnadGrupp_6.Size = new Size(540, 124);
            PõlvkonnadGrupp_6.TabIndex = 15;
            PõlvkonnadGrupp_6.TabStop = false;
            PõlvkonnadGrupp_6.Text = "Generations";

            // PiiraPõlvkondadeArvuNumber_6
            PiiraPõlvkondadeArvuNumber_6.Location = new Point(242, 51);
            PiiraPõlvkondadeArvuNumber_6.Name = "PiiraPõlvkondadeArvuNumber_6";
            PiiraPõlvkondadeArvuNumber_6.Size = new Size(70, 25);
            PiiraPõlvkondadeArvuNumber_6.TabIndex = 2;

            // NäitaPõlvkonnaNumbritRuut_6
            NäitaPõlvkonnaNumbritRuut_6.AutoSize = true;
            NäitaPõlvkonnaNumbritRuut_6.Location = new Point(8, 86);
            NäitaPõlvkonnaNumbritRuut_6.Name = "NäitaPõlvkonnaNumbritRuut_6";
            NäitaPõlvkonnaNumbritRuut_6.Size = new Size(174, 21);
            NäitaPõlvkonnaNumbritRuut_6.TabIndex = 3;
            NäitaPõlvkonnaNumbritRuut_6.Text = "Show generation number";
            NäitaPõlvkonnaNumbritRuut_6.UseVisualStyleBackColor = true;

            // PiiraPõlvkondadeArvuValik_6
            PiiraPõlvkondadeArvuValik_6.AutoSize = true;
            PiiraPõlvkondadeArvuValik_6.Location = new Point(8, 51);
            PiiraPõlvkondadeArvuValik_6.Name = "PiiraPõlvkondadeArvuValik_6";
            PiiraPõlvkondadeArvuValik_6.Size = new Size(216, 21);
            PiiraPõlvkondadeArvuValik_6.TabIndex = 1;
            PiiraPõlvkondadeArvuValik_6.TabStop = true;
            PiiraPõlvkondadeArvuValik_6.Text = "Limit the number of generations:";
            PiiraPõlvkondadeArvuValik_6.UseVisualStyleBackColor = true;

            // NäitaKõikiPõlvkondiValik_6
            NäitaKõikiPõlvkondiValik_6.AutoSize = true;
            NäitaKõikiPõlvkondiValik_6.Location = new Point(8, 25);
            NäitaKõikiPõlvkondiValik_6.Name = "NäitaKõikiPõlvkondiValik_6";
            NäitaKõikiPõlvkondiValik_6.Size = new Size(147, 21);
            NäitaKõikiPõlvkondiValik_6.TabIndex = 0;
            NäitaKõikiPõlvkondiValik_6.TabStop = true;
            NäitaKõikiPõlvkondiValik_6.Text = "Show all generations";
            NäitaKõikiPõlvkondiValik_6.UseVisualStyleBackColor = true;

            // NäitaIsikufotosidLiit_6
            NäitaIsikufotosidLiit_6.DropDownStyle = ComboBoxStyle.DropDownList;
            NäitaIsikufotosidLiit_6.FormattingEnabled = true;
            NäitaIsikufotosidLiit_6.Items.AddRange(new object[] { "Never", "Always (show image replacement if no photo)", "Only if a photo exists" });
            NäitaIsikufotosidLiit_6.Location = new Point(219, 122);
            NäitaIsikufotosidLiit_6.Name = "NäitaIsikufotosidLiit_6";
            NäitaIsikufotosidLiit_6.Size = new Size(327, 25);
            NäitaIsikufotosidLiit_6.TabIndex = 14;

            // label9
            label9.AutoSize = true;
            label9.Location = new Point(3, 125);
            label9.Name = "label9";
            label9.Size = new Size(142, 17);
            label9.TabIndex = 13;
            label9.Text = "Show personal photos:";

            // NäitaSünniSurmaPäevaRuut_6
            NäitaSünniSurmaPäevaRuut_6.AutoSize = true;
            NäitaSünniSurmaPäevaRuut_6.Location = new Point(6, 84);
            NäitaSünniSurmaPäevaRuut_6.Name = "NäitaSünniSurmaPäevaRuut_6";
            NäitaSünniSurmaPäevaRuut_6.Size = new Size(219, 21);
            NäitaSünniSurmaPäevaRuut_6.TabIndex = 10;
            NäitaSünniSurmaPäevaRuut_6.Text = "Show full date of birth and death";
            NäitaSünniSurmaPäevaRuut_6.UseVisualStyleBackColor = true;

            // NäitaLahutusiRuut_6
            NäitaLahutusiRuut_6.AutoSize = true;
            NäitaLahutusiRuut_6.Location = new Point(6, 58);
            NäitaLahutusiRuut_6.Name = "NäitaLahutusiRuut_6";
            NäitaLahutusiRuut_6.Size = new Size(111, 21);
            NäitaLahutusiRuut_6.TabIndex = 9;
            NäitaLahutusiRuut_6.Text = "Show divorces";
            NäitaLahutusiRuut_6.UseVisualStyleBackColor = true;

            // NäitaInimesteIDNumbritRuut_6
            NäitaInimesteIDNumbritRuut_6.AutoSize = true;
            NäitaInimesteIDNumbritRuut_6.Location = new Point(6, 32);
            NäitaInimesteIDNumbritRuut_6.Name = "NäitaInimesteIDNumbritRuut_6";
            NäitaInimesteIDNumbritRuut_6.Size = new Size(183, 21);
            NäitaInimesteIDNumbritRuut_6.TabIndex = 8;
            NäitaInimesteIDNumbritRuut_6.Text = "Show people's ID numbers";
            NäitaInimesteIDNumbritRuut_6.UseVisualStyleBackColor = true;

            // NäitaLeheküljeNumbritRuut_6
            NäitaLeheküljeNumbritRuut_6.AutoSize = true;
            NäitaLeheküljeNumbritRuut_6.Location = new Point(6, 6);
            NäitaLeheküljeNumbritRuut_6.Name = "NäitaLeheküljeNumbritRuut_6";
            NäitaLeheküljeNumbritRuut_6.Size = new Size(141, 21);
            NäitaLeheküljeNumbritRuut_6.TabIndex = 7;
            NäitaLeheküljeNumbritRuut_6.Text = "Show page number";
            NäitaLeheküljeNumbritRuut_6.UseVisualStyleBackColor = true;

            // KirjastiilSakk
            KirjastiilSakk.Controls.Add(EelvaadeGrupp);
            KirjastiilSakk.Controls.Add(KirjastiiliOmadusedGrupp);
            KirjastiilSakk.Controls.Add(AruandeOsaGrupp);
            KirjastiilSakk.Location = new Point(4, 26);
            KirjastiilSakk.Name = "KirjastiilSakk";
            KirjastiilSakk.Padding = new Padding(3);
            KirjastiilSakk.Size = new Size(552, 430);
            KirjastiilSakk.TabIndex = 6;
            KirjastiilSakk.Text = "Font style";
            KirjastiilSakk.UseVisualStyleBackColor = true;

            // EelvaadeGrupp
            EelvaadeGrupp.Controls.Add(EelvaadePaneel);
            EelvaadeGrupp.Location = new Point(6, 181);
            EelvaadeGrupp.Name = "EelvaadeGrupp";
            EelvaadeGrupp.Size = new Size(230, 109);
            EelvaadeGrupp.TabIndex = 5;
            EelvaadeGrupp.TabStop = false;
            EelvaadeGrupp.Text = "Preview";

            // EelvaadePaneel
            EelvaadePaneel.Location = new Point(6, 21);
            EelvaadePaneel.Name = "EelvaadePaneel";
            EelvaadePaneel.Size = new Size(218, 82);
            EelvaadePaneel.TabIndex = 0;
            EelvaadePaneel.Paint += new PaintEventHandler(EelvaadePaneel_Paint);

            // KirjastiiliOmadusedGrupp
            KirjastiiliOmadusedGrupp.Controls.Add(KirjavärvNupp);
            KirjastiiliOmadusedGrupp.Controls.Add(KaldkiriRuut);
            KirjastiiliOmadusedGrupp.Controls.Add(PaksKiriRuut);
            KirjastiiliOmadusedGrupp.Controls.Add(KirjasuurusLiitboks);
            KirjastiiliOmadusedGrupp.Controls.Add(label18);
            KirjastiiliOmadusedGrupp.Controls.Add(KirjastiilLiitboks);
            KirjastiiliOmadusedGrupp.Controls.Add(label17);
            KirjastiiliOmadusedGrupp.Location = new Point(242, 6);
            KirjastiiliOmadusedGrupp.Name = "KirjastiiliOmadusedGrupp";
            KirjastiiliOmadusedGrupp.Size = new Size(304, 284);
            KirjastiiliOmadusedGrupp.TabIndex = 4;
            KirjastiiliOmadusedGrupp.TabStop = false;
            KirjastiiliOmadusedGrupp.Text = "Font style features";

            // KirjavärvNupp
            KirjavärvNupp.Image = (Image)resources.GetObject("KirjavärvNupp.Image");
            KirjavärvNupp.ImageAlign = ContentAlignment.MiddleLeft;
            KirjavärvNupp.Location = new Point(15, 195);
            KirjavärvNupp.Name = "KirjavärvNupp";
            KirjavärvNupp.Size = new Size(120, 26);
            KirjavärvNupp.TabIndex = 6;
            KirjavärvNupp.Text = "Color";
            KirjavärvNupp.UseVisualStyleBackColor = true;
            KirjavärvNupp.Värv = Color.Black;
            KirjavärvNupp.VärvMuutusSündmus += new VärvMuutus(KirjavärvNupp_VärvMuutusSündmus);

            // KaldkiriRuut
            KaldkiriRuut.AutoSize = true;
            KaldkiriRuut.Location = new Point(15, 159);
            KaldkiriRuut.Name = "KaldkiriRuut";
            KaldkiriRuut.Size = new Size(53, 21);
            KaldkiriRuut.TabIndex = 5;
            KaldkiriRuut.Text = "Italic";
            KaldkiriRuut.UseVisualStyleBackColor = true;
            KaldkiriRuut.CheckedChanged += new EventHandler(KaldkiriRuut_CheckedChanged);

            // PaksKiriRuut
            PaksKiriRuut.AutoSize = true;
            PaksKiriRuut.Location = new Point(15, 133);
            PaksKiriRuut.Name = "PaksKiriRuut";
            PaksKiriRuut.Size = new Size(53, 21);
            PaksKiriRuut.TabIndex = 4;
            PaksKiriRuut.Text = "Bold";
            PaksKiriRuut.UseVisualStyleBackColor = true;
            PaksKiriRuut.CheckedChanged += new EventHandler(PaksKiriRuut_CheckedChanged);

            // KirjasuurusLiitboks
            KirjasuurusLiitboks.FormattingEnabled = true;
            KirjasuurusLiitboks.Items.AddRange(new object[] { "8", "9", "10", "11", "12", "14", "16", "18", "20", "24", "26", "28", "36", "48", "72" });
            KirjasuurusLiitboks.Location = new Point(90, 58);
            KirjasuurusLiitboks.Name = "KirjasuurusLiitboks";
            KirjasuurusLiitboks.Size = new Size(120, 25);
            KirjasuurusLiitboks.TabIndex = 3;
            KirjasuurusLiitboks.TextChanged += new EventHandler(KirjasuurusLiitboks_TextChanged);

            // label18
            label18.AutoSize = true;
            label18.Location = new Point(12, 61);
            label18.Name = "label18";
            label18.Size = new Size(34, 17);
            label18.TabIndex = 2;
            label18.Text = "Size:";

            // KirjastiilLiitboks
            KirjastiilLiitboks.DropDownStyle = ComboBoxStyle.DropDownList;
            KirjastiilLiitboks.FormattingEnabled = true;
            KirjastiilLiitboks.Location = new Point(90, 28);
            KirjastiilLiitboks.Name = "KirjastiilLiitboks";
            KirjastiilLiitboks.Size = new Size(208, 25);
            KirjastiilLiitboks.TabIndex = 1;
            KirjastiilLiitboks.SelectedIndexChanged += new EventHandler(KirjastiilLiitboks_SelectedIndexChanged);

            // label17
            label17.AutoSize = true;
            label17.Location = new Point(12, 31);
            label17.Name = "label17";
            label17.Size = new Size(66, 17);
            label17.TabIndex = 0;
            label17.Text = "Font style:";

            // AruandeOsaGrupp
            AruandeOsaGrupp.Controls.Add(AruandeOsaLoend);
            AruandeOsaGrupp.Location = new Point(6, 6);
            AruandeOsaGrupp.Name = "AruandeOsaGrupp";
            AruandeOsaGrupp.Size = new Size(230, 166);
            AruandeOsaGrupp.TabIndex = 3;
            AruandeOsaGrupp.TabStop = false;
            AruandeOsaGrupp.Text = "Part of the report";

            // AruandeOsaLoend
            AruandeOsaLoend.FormattingEnabled = true;
            AruandeOsaLoend.ItemHeight = 17;
            AruandeOsaLoend.Items.AddRange(new object[] { "Title", "Names", "Text", "Notes" });
            AruandeOsaLoend.Location = new Point(6, 21);
            AruandeOsaLoend.Name = "AruandeOsaLoend";
            AruandeOsaLoend.Size = new Size(218, 123);
            AruandeOsaLoend.TabIndex = 0;
            AruandeOsaLoend.SelectedIndexChanged += new EventHandler(AruandeOsaLoend_SelectedIndexChanged);

            // RakendaNupp
            RakendaNupp.Location = new Point(335, 483);
            RakendaNupp.Name = "RakendaNupp";
            RakendaNupp.Size = new Size(75, 26);
            RakendaNupp.TabIndex = 1;
            RakendaNupp.Text = "Apply";
            RakendaNupp.UseVisualStyleBackColor = true;
            RakendaNupp.Click += new EventHandler(RakendaNupp_Click);

            // OKNupp
            OKNupp.Location = new Point(416, 483);
            OKNupp.Name = "OKNupp";
            OKNupp.Size = new Size(75, 26);
            OKNupp.TabIndex = 2;
            OKNupp.Text = "OK";
            OKNupp.UseVisualStyleBackColor = true;
            OKNupp.Click += new EventHandler(OKNupp_Click);

            // LoobuNupp
            LoobuNupp.DialogResult = DialogResult.Cancel;
            LoobuNupp.Location = new Point(497, 483);
            LoobuNupp.Name = "LoobuNupp";
            LoobuNupp.Size = new Size(75, 26);
            LoobuNupp.TabIndex = 3;
            LoobuNupp.Text = "Cancel";
            LoobuNupp.UseVisualStyleBackColor = true;

            // AruandeValikudDlg
            AcceptButton = OKNupp;
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = LoobuNupp;
            ClientSize = new Size(584, 521);
            Controls.Add(LoobuNupp);
            Controls.Add(OKNupp);
            Controls.Add(RakendaNupp);
            Controls.Add(SakkCtrl);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(186)));
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Margin = new Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AruandeValikudDlg";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Report options";
            SakkCtrl.ResumeLayout(false);
            VormingSakk_1.ResumeLayout(false);
            VormingSakk_1.PerformLayout();
            ÜldineSakk_3.ResumeLayout(false);
            ÜldineSakk_3.PerformLayout();
            IsikufotodGrupp_3.ResumeLayout(false);
            IsikufotodGrupp_3.PerformLayout();
            PõlvkonnadGrupp_3.ResumeLayout(false);
            PõlvkonnadGrupp_3.PerformLayout();
            ((ISupportInitialize)PiiraPõlvkondadeArvuNumber_3).EndInit();
            SisuSakk_4.ResumeLayout(false);
            SisuSakk_4.PerformLayout();
            VormingSakk_4.ResumeLayout(false);
            NummerdamiseSüsteemGrupp_4.ResumeLayout(false);
            NummerdamiseSüsteemGrupp_4.PerformLayout();
            PõvkonnadGrupp_4.ResumeLayout(false);
            PõvkonnadGrupp_4.PerformLayout();
            ((ISupportInitialize)PiiraPõlvkondadeArvuNumber_4).EndInit();
            VormingSakk_5.ResumeLayout(false);
            VormingSakk_5.PerformLayout();
            VormingSakk_6.ResumeLayout(false);
            VormingSakk_6.PerformLayout();
            PõlvkonnadGrupp_6.ResumeLayout(false);
            PõlvkonnadGrupp_6.PerformLayout();
            ((ISupportInitialize)PiiraPõlvkondadeArvuNumber_6).EndInit();
            KirjastiilSakk.ResumeLayout(false);
            EelvaadeGrupp.ResumeLayout(false);
            KirjastiiliOmadusedGrupp.ResumeLayout(false);
            KirjastiiliOmadusedGrupp.PerformLayout();
            AruandeOsaGrupp.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
