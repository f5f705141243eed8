/*
 * Runs a modal WinForms dialog that shows which media items (photos, documents, video and audio)
 * are linked to one target link and lets the user add or remove such links. The constructor stores
 * the objects returned by TooKoopia for the target link and for every item. The edit buttons
 * change only that working list. Two refresh passes rebuild the screen from the working list.
 * VarskendaSeotudPildid fills the left list with items that match the target, and
 * VarskendaKõikPildid fills the right list with items that do not. Each pass fills a display list
 * and a parallel ImageList and then hands both to its KuvaLoend method. Every filter, format and
 * button handler reruns both passes and then VõimetusNupud, so the button states follow the
 * current selections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Sugupuu.objektid;

namespace Sugupuu.dialoog {
    /// <summary>
    /// Dialoog objekti või fakti juurde kuuluvate fotode sirvimiseks ja seostamiseks
    /// <para>
    /// Valiku „Browse associated photos“ korral kuvatakse ainult seostatud fotod, valiku
    /// „Associated photos“ korral saab fotosid seostada või seoseid eemaldada.
    /// </para>
    /// </summary>
    public class KorrastaFotodDlg : Form {
        #region Väljad
        /// <summary>
        /// Main window object; it is passed to every file path, photo size, person and family
        /// lookup.
        /// </summary>
        private RaamAken m_cRaam;
        /// <summary>
        /// The target link that the dialog shows and edits. Associate adds copies of it to items,
        /// and Remove deletes links equal to it.
        /// </summary>
        private FOTOSEOTUD m_FotoSeotud;
        /// <summary>
        /// Working list of all items. The Associate and Remove handlers change only these entries,
        /// and both refresh passes rebuild the display lists from it.
        /// </summary>
        public List<FOTO> m_arrKOIKFOTOD;
        /// <summary>
        /// Items shown in the left list. Entry i matches image i of m_KujutisteLoendSeotud and
        /// ListView item i, because the refresh adds to both lists in step.
        /// </summary>
        private List<FOTO> m_arrKuvaFotodSeotud;
        /// <summary>
        /// Items shown in the right list, kept index-aligned with m_KujutisteLoendKõik in the same
        /// way.
        /// </summary>
        private List<FOTO> m_arrKuvaFotodKõik;
        /// <summary>
        /// Thumbnails or icons for the left list. Each refresh replaces it with a new ImageList.
        /// </summary>
        private ImageList m_KujutisteLoendSeotud;
        private ImageList m_KujutisteLoendKõik;
        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel PeaKüljendusTabel;
        private Label InfoPealdis;
        private TableLayoutPanel ValiVormingKüljendusTabel;
        private GroupBox ValiGrupp;
        private TableLayoutPanel ValiKüljendusTabel;
        private RadioButton SirviSeostatudFotodValik;
        private RadioButton SeostaFotosidValik;
        private GroupBox VormingGrupp;
        private TableLayoutPanel VormingKüljendusTabel;
        private RadioButton TabelValik;
        private RadioButton PisipildidValik;
        private TableLayoutPanel LiugurKüljendusTabel;
        private FlowLayoutPanel SiltSuurusLillKüljendus;
        private Label label1;
        private Label label2;
        private Label label3;
        private TrackBar PisipildiSuurusRada;
        private GroupBox VaataGrupp;
        private FlowLayoutPanel VaataLillKüljendus;
        private CheckBox FotodRuut;
        private CheckBox DokumendidRuut;
        private CheckBox VideoHeliRuut;
        private FlowLayoutPanel NupudLillKüljendus;
        private Button OKNupp;
        private Button LoobuNupp;
        private TableLayoutPanel FotodKüljendusTabel;
        private Label label4;
        private ComboBox FotodSeotudLiitBoks;
        private Label Kirjed1Pealdis;
        private Label Kirjed2Pealdis;
        private FlowLayoutPanel NupudSesostaLillKüljendus;
        private Button SeostaNupp;
        private Button EemaldaNupp;
        private ListView SeotudFotodLoend;
        private ListView KõikFotodLoend;
        private ColumnHeader PealkiriVeerg1;
        private ColumnHeader KuupäevVeerg1;
        private ColumnHeader KohtVeerg1;
        private ColumnHeader TüüpVeerg1;
        private ColumnHeader PealkiriVeerg2;
        private ColumnHeader KuupäevVeerg2;
        private ColumnHeader KohtVeerg2;
        private ColumnHeader TüüpVeerg2;
        #endregion Väljad

        /// <summary>
        /// Konstruktor
        /// </summary>
        public KorrastaFotodDlg(RaamAken raam, List<FOTO> arrKOIKFOTOD, FOTOSEOTUD FotoSeotud, string strNimi, string strFakt) {
            InitializeComponent();
            m_cRaam = raam;
            // The dialog works on the object returned by TooKoopia, not on the caller's instance.
            m_FotoSeotud = FotoSeotud.TooKoopia();
            m_arrKOIKFOTOD = new List<FOTO>();
            // Fills a new list with TooKoopia results, so the working list is a separate List from
            // the one passed in.
            for (int i = 0; i < arrKOIKFOTOD.Count; ++i) {
                m_arrKOIKFOTOD.Add(arrKOIKFOTOD[i].TooKoopia());
            }

            // These lists must exist before the Checked assignments below, because those
            // assignments raise CheckedChanged handlers that already run the refresh passes.
            m_arrKuvaFotodSeotud = new List<FOTO>();
            m_arrKuvaFotodKõik = new List<FOTO>();
            m_KujutisteLoendSeotud = new ImageList();
            m_KujutisteLoendKõik = new ImageList();

            // Sets the starting state: browse mode, table view, all three type filters on and
            // slider position 4. Checking each radio button or box fires its handler.
            SirviSeostatudFotodValik.Checked = true;
            TabelValik.Checked = true;
            PisipildiSuurusRada.Value = 4;
            FotodRuut.Checked = true;
            DokumendidRuut.Checked = true;
            VideoHeliRuut.Checked = true;

            // Index 0 narrows the right list to items not linked to the target, and index 1
            // ("All") switches the right-list filter to a new FOTOSEOTUD. Setting SelectedIndex
            // raises SelectedIndexChanged, but that handler ignores changes while the box is not
            // focused.
            FotodSeotudLiitBoks.Items.Add("Photos not associated to the listing " + strNimi);
            FotodSeotudLiitBoks.Items.Add("All");
            FotodSeotudLiitBoks.SelectedIndex = 0;

            // The refreshes run again explicitly now that the combo box has a selection, so the
            // right list uses the index 0 filter.
            VarskendaSeotudPildid();
            VarskendaKõikPildid();
            VõimetusNupud();

            // An empty fact text gives the message without the fact part.
            if (strFakt == "") {
                InfoPealdis.Text = "You can sort it out below " + strNimi + " photos";
            } else {
                InfoPealdis.Text = "You can sort it out below " + strNimi + " photos of the facts " + strFakt;
            }
        }

        private void SirviSeostatudFotodValik_CheckedChanged(object sender, EventArgs e) {
            // Collapses the button column and the right-hand list to zero width. Column 0 is then
            // the only percent column, so the left list takes the remaining width.
            FotodKüljendusTabel.ColumnStyles[1].SizeType = SizeType.Absolute; FotodKüljendusTabel.ColumnStyles[1].Width = 0;
            FotodKüljendusTabel.ColumnStyles[2].SizeType = SizeType.Absolute; FotodKüljendusTabel.ColumnStyles[2].Width = 0;
        }

        private void SeostaFotosidValik_CheckedChanged(object sender, EventArgs e) {
            // Restores the designer widths (120 px buttons, 70 % right list) so both lists and the
            // Associate/Remove buttons are visible.
            FotodKüljendusTabel.ColumnStyles[1].SizeType = SizeType.Absolute; FotodKüljendusTabel.ColumnStyles[1].Width = 120;
            FotodKüljendusTabel.ColumnStyles[2].SizeType = SizeType.Percent; FotodKüljendusTabel.ColumnStyles[2].Width = 70;
        }

        /// <summary>
        /// Rebuilds the left list. It keeps items that pass the type check boxes and match the
        /// target link, makes one image per kept item, and calls KuvaLoendSeotud.
        /// </summary>
        public void VarskendaSeotudPildid() {
            FOTOSEOTUD ValitudSeotus = m_FotoSeotud;
            // Table view always uses 90 px images. Thumbnail view scales with the slider, for
            // example slider 4 gives 14 × 4 = 56 px. With Minimum 1 and the TrackBar default
            // Maximum of 10, the range is 14 to 140 px.
            int PisiPiltSuurus = 90;
            if (PisipildidValik.Checked) {
                PisiPiltSuurus = 14 * PisipildiSuurusRada.Value;
            }

            m_arrKuvaFotodSeotud.Clear();

            // Clears and replaces the image list before rebuilding, so image indexes start at 0
            // again and line up with the rebuilt m_arrKuvaFotodSeotud.
            m_KujutisteLoendSeotud.Images.Clear();
            m_KujutisteLoendSeotud = new ImageList();

            for (int i = 0; i < m_arrKOIKFOTOD.Count; ++i) {
                FOTO fc = m_arrKOIKFOTOD[i];
                // Type filters. A cleared box skips that type; video and audio share one box.
                if (!FotodRuut.Checked && fc.m_FOTOTÜÜP == FOTOTÜÜP.FOTO) {
                    continue;
                }
                if (!DokumendidRuut.Checked && fc.m_FOTOTÜÜP == FOTOTÜÜP.DOKUMENT) {
                    continue;
                }
                if (!VideoHeliRuut.Checked && fc.m_FOTOTÜÜP == FOTOTÜÜP.VIDEO) {
                    continue;
                }
                if (!VideoHeliRuut.Checked && fc.m_FOTOTÜÜP == FOTOTÜÜP.AUDIO) {
                    continue;
                }

                bool Lisa = false;
                // A target with both ids missing matches every item that passes the type filters.
                if (ValitudSeotus.m_ide1.OnPuudub() && ValitudSeotus.m_ide2.OnPuudub()) {
                    Lisa = true;
                } else {
                    for (int k = 0; k < fc.m_arrFOTOSEOTUD.Count; ++k) {
                        FOTOSEOTUD fs = fc.m_arrFOTOSEOTUD[k];
                        // Ids are compared across positions, so a link that stores the same person
                        // as the second id still matches a target that has it as the first. The
                        // fact ID must also be equal, so a fact-specific link does not match a
                        // target with another fact ID or no fact.
                        if (ValitudSeotus.m_ide1.OnSama(fs.m_ide1) || ValitudSeotus.m_ide2.OnSama(fs.m_ide2) ||
                                ValitudSeotus.m_ide1.OnSama(fs.m_ide2) || ValitudSeotus.m_ide2.OnSama(fs.m_ide1)) {
                            if (ValitudSeotus.m_nSeotudFaktID == fs.m_nSeotudFaktID) {
                                Lisa = true;
                            }
                        }
                    }
                }

                if (Lisa) {
                    if (fc.m_FOTOTÜÜP == FOTOTÜÜP.FOTO) {
                        Bitmap cBmp = null;
                        try {
                            // A file that cannot be loaded leaves cBmp null, and the item then
                            // gets a blank placeholder image.
                            cBmp = new Bitmap(fc.TooFailiTee(m_cRaam));
                        } catch (Exception) {
                            cBmp = null;
                        }
                        // Orientation and scale come from TooFotoSuurus, not from the loaded
                        // bitmap.
                        Size cSuurus = fc.TooFotoSuurus(m_cRaam);

                        if (cBmp != null) {
                            // Scales the longer side to PisiPiltSuurus and keeps the aspect ratio.
                            // For example, 400×300 at 56 px gives 56×42, and portrait 300×400
                            // gives 42×56. Math.Max keeps an extreme ratio from producing a
                            // zero-pixel side.
                            if (cSuurus.Width > cSuurus.Height) {
                                int Kõrgus = Math.Max(1, PisiPiltSuurus * cSuurus.Height / cSuurus.Width);
                                int Laius = PisiPiltSuurus;
                                Bitmap cNewBmp = new Bitmap(Laius, Kõrgus);
                                Graphics cGraf = Graphics.FromImage(cNewBmp);
                                cGraf.DrawImage(cBmp, new Rectangle(0, 0, Laius, Kõrgus));
                                m_KujutisteLoendSeotud.Images.Add(cNewBmp);
                                cGraf.Dispose();
                            } else {
                                int Laius = Math.Max(1, PisiPiltSuurus * cSuurus.Width / cSuurus.Height);
                                int Kõrgus = PisiPiltSuurus;
                                Bitmap cNewBmp = new Bitmap(Laius, Kõrgus);
                                Graphics cGraf = Graphics.FromImage(cNewBmp);
                                cGraf.DrawImage(cBmp, new Rectangle(0, 0, Laius, Kõrgus));
                                m_KujutisteLoendSeotud.Images.Add(cNewBmp);
                                cGraf.Dispose();
                            }
                            cBmp.Dispose();
                        } else {
                            // The placeholder still occupies an image slot, so ImageIndex i keeps
                            // pointing at the right item.
                            Bitmap cNewBmp = new Bitmap(16, 16);
                            m_KujutisteLoendSeotud.Images.Add(cNewBmp);
                        }
                    } else {
                        Icon cIcon = null;
                        try {
                            // Non-photo items show the icon associated with the file. A failure
                            // falls back to a blank 16×16 image for the same index reason.
                            cIcon = Icon.ExtractAssociatedIcon(fc.TooFailiTee(m_cRaam));
                        } catch (Exception) {
                            cIcon = null;
                        }
                        if (cIcon != null) {
                            m_KujutisteLoendSeotud.Images.Add(cIcon.ToBitmap());
                            cIcon.Dispose();
                        } else {
                            m_KujutisteLoendSeotud.Images.Add(new Bitmap(16, 16));
                        }
                    }
                    // Added only together with exactly one image above, which keeps the two lists
                    // the same length.
                    m_arrKuvaFotodSeotud.Add(fc.TooKoopia());
                }
            }

            // The ImageList size is square at the chosen size, while each bitmap keeps its own
            // proportions.
            m_KujutisteLoendSeotud.ImageSize = new Size(PisiPiltSuurus, PisiPiltSuurus);

            KuvaLoendSeotud();
        }

        /// <summary>
        /// Refills the left ListView from m_arrKuvaFotodSeotud and tries to keep the previous
        /// selection by position.
        /// </summary>
        private void KuvaLoendSeotud() {
            // The selection is remembered by index, so after a rebuild it may point at a different
            // item, or past the end if the list shrank.
            int ValitudIdx = -1;
            if (SeotudFotodLoend.SelectedItems.Count > 0) {
                ValitudIdx = SeotudFotodLoend.SelectedItems[0].Index;
            }
            SeotudFotodLoend.Items.Clear();
            // Thumbnail mode uses LargeIcon view, and table mode uses Details view with the four
            // columns.
            if (PisipildidValik.Checked) {
                SeotudFotodLoend.View = View.LargeIcon;
            } else {
                SeotudFotodLoend.View = View.Details;
            }
            SeotudFotodLoend.LargeImageList = m_KujutisteLoendSeotud;
            SeotudFotodLoend.SmallImageList = m_KujutisteLoendSeotud;

            for (int i = 0; i < m_arrKuvaFotodSeotud.Count; ++i) {
                FOTO fc = m_arrKuvaFotodSeotud[i];

                // Builds a text for each link of the item and joins the parts with "; ".
                string strSeose = "";
                for (int j = 0; j < fc.m_arrFOTOSEOTUD.Count; ++j) {
                    FOTOSEOTUD fs = fc.m_arrFOTOSEOTUD[j];
                    string strSeotus = "";
                    if (!fs.m_ide1.OnPuudub() && !fs.m_ide2.OnPuudub()) {
                        // When a link has both ids, the code first looks for a family with that
                        // pair. If there is one, the text is the family name, prefixed by the fact
                        // type when a fact ID is set. If there is none, the text names both
                        // persons.
                        PEREKOND cPRKD = m_cRaam.TooAinultPerekond(fs.m_ide1, fs.m_ide2);
                        if (cPRKD != null) {
                            strSeotus = cPRKD.TooNimi(m_cRaam);
                            // A fact ID of 0 means the link is to the family itself. Otherwise the
                            // fact type is taken from the family fact with that ID, or stays empty
                            // if no fact matches.
                            if (fs.m_nSeotudFaktID != 0) {
                                string strFAKTtüüp = "";
                                for (int k = 0; k < cPRKD.m_arrFAKT.Count; ++k) {
                                    FAKT fc2 = cPRKD.m_arrFAKT[k];
                                    if (fc2.m_nID == fs.m_nSeotudFaktID) {
                                        strFAKTtüüp = fc2.m_strTüüp;
                                        break;
                                    }
                                }
                                strSeotus = strFAKTtüüp + " related " + strSeotus;
                            }
                        } else {
                            strSeotus = m_cRaam.TooIsik(fs.m_ide1).TooNimi() + " and " +
                                        m_cRaam.TooIsik(fs.m_ide2).TooNimi();
                        }
                    } else if (!fs.m_ide1.OnPuudub()) {
                        // A link with only the first id names that person and, when the link has a
                        // fact ID, that person's fact type.
                        ISIK cI = m_cRaam.TooIsik(fs.m_ide1);
                        strSeotus = cI.TooNimi();
                        if (fs.m_nSeotudFaktID != 0) {
                            string strFAKTtüüp = "";
                            for (int k = 0; k < cI.m_arrFAKT.Count; ++k) {
                                FAKT fc2 = cI.m_arrFAKT[k];
                                if (fc2.m_nID == fs.m_nSeotudFaktID) {
                                    strFAKTtüüp = fc2.m_strTüüp;
                                    break;
                                }
                            }
                            strSeotus = strFAKTtüüp + " " + strSeotus + " kohta";
                        }
                    } else if (!fs.m_ide2.OnPuudub()) {
                        ISIK cI = m_cRaam.TooIsik(fs.m_ide2);
                        strSeotus = cI.TooNimi();
                        if (fs.m_nSeotudFaktID != 0) {
                            string strFAKTtüüp = "";
                            for (int k = 0; k < cI.m_arrFAKT.Count; ++k) {
                                FAKT fc2 = cI.m_arrFAKT[k];
                                if (fc2.m_nID == fs.m_nSeotudFaktID) {
                                    strFAKTtüüp = fc2.m_strTüüp;
                                    break;
                                }
                            }
                            strSeotus = strFAKTtüüp + " related " + strSeotus;
                        }
                    }
                    strSeose = strSeose + strSeotus + "; ";
                }

                // Maps the four item types to labels; any other value leaves the Type column
                // empty.
                string strTüüp = "";
                if (fc.m_FOTOTÜÜP == FOTOTÜÜP.FOTO) { strTüüp = "Photo"; } else
                if (fc.m_FOTOTÜÜP == FOTOTÜÜP.DOKUMENT) { strTüüp = "Document"; } else
                if (fc.m_FOTOTÜÜP == FOTOTÜÜP.VIDEO) { strTüüp = "Video"; } else
                if (fc.m_FOTOTÜÜP == FOTOTÜÜP.AUDIO) { strTüüp = "Audio"; }
                ListViewItem cItem = new ListViewItem(new string[] { fc.m_strTiitel, fc.m_strKuupäev, fc.m_strAsukoht, strTüüp });
                // Marks item 0 and the previously selected index as selected. The list has
                // MultiSelect off.
                if (i == ValitudIdx || i == 0) { cItem.Selected = true; }
                // Works because the image list was built in the same order with one image per
                // item.
                cItem.ImageIndex = i;
                // The Tag holds the display object, not the working-list entry. The button
                // handlers find the working entry again by m_nPiltID.
                cItem.Tag = fc;
                SeotudFotodLoend.Items.Add(cItem);
            }

            // The bounds check covers a list that became shorter than the remembered index.
            if (ValitudIdx != -1 && ValitudIdx < SeotudFotodLoend.Items.Count) {
                SeotudFotodLoend.EnsureVisible(ValitudIdx);
            }
            Kirjed1Pealdis.Text = SeotudFotodLoend.Items.Count.ToString() + " letters";
        }

        /// <summary>
        /// Builds the right-hand list with the same filters and images as VarskendaSeotudPildid,
        /// but the match test is inverted.
        /// </summary>
        public void VarskendaKõikPildid() {
            FOTOSEOTUD ValitudSeotus = m_FotoSeotud;
            // Index 1 ("All") filters against a new FOTOSEOTUD. Index 0, and -1 before the box is
            // filled, filter against the target link.
            if (FotodSeotudLiitBoks.SelectedIndex == 1) {
                ValitudSeotus = new FOTOSEOTUD();
            }
            int PisiPiltSuurus = 90;
            if (PisipildidValik.Checked) {
                PisiPiltSuurus = 14 * PisipildiSuurusRada.Value;
            }

            m_arrKuvaFotodKõik.Clear();
            m_KujutisteLoendKõik.Images.Clear();
            m_KujutisteLoendKõik = new ImageList();

            for (int i = 0; i < m_arrKOIKFOTOD.Count; ++i) {
                FOTO cf = m_arrKOIKFOTOD[i];
                if (!FotodRuut.Checked && cf.m_FOTOTÜÜP == FOTOTÜÜP.FOTO) {
                    continue;
                }
                if (!DokumendidRuut.Checked && cf.m_FOTOTÜÜP == FOTOTÜÜP.DOKUMENT) {
                    continue;
                }
                if (!VideoHeliRuut.Checked && cf.m_FOTOTÜÜP == FOTOTÜÜP.VIDEO) {
                    continue;
                }
                if (!VideoHeliRuut.Checked && cf.m_FOTOTÜÜP == FOTOTÜÜP.AUDIO) {
                    continue;
                }

                bool Lisa = false;
                // When the filter link has both ids missing, all items that pass the type filters
                // are listed, exactly as on the left.
                if (ValitudSeotus.m_ide1.OnPuudub() && ValitudSeotus.m_ide2.OnPuudub()) {
                    Lisa = true;
                } else {
                    bool On = false;
                    for (int j = 0; j < cf.m_arrFOTOSEOTUD.Count; ++j) {
                        FOTOSEOTUD cs = cf.m_arrFOTOSEOTUD[j];
                        if (ValitudSeotus.m_ide1.OnSama(cs.m_ide1) || ValitudSeotus.m_ide2.OnSama(cs.m_ide2) ||
                                ValitudSeotus.m_ide1.OnSama(cs.m_ide2) || ValitudSeotus.m_ide2.OnSama(cs.m_ide1)) {
                            if (ValitudSeotus.m_nSeotudFaktID == cs.m_nSeotudFaktID) {
                                On = true;
                            }
                        }
                    }
                    // The test is the same as on the left but negated. With index 0, each item
                    // that passes the type filters and the target has an id appears in exactly one
                    // of the two lists.
                    Lisa = !On;
                }

                if (Lisa) {
                    if (cf.m_FOTOTÜÜP == FOTOTÜÜP.FOTO) {
                        Bitmap cBmp = null;
                        try {
                            cBmp = new Bitmap(cf.TooFailiTee(m_cRaam));
                        } catch (Exception) {
                            cBmp = null;
                        }
                        Size cSuurus = cf.TooFotoSuurus(m_cRaam);

                        if (cBmp != null) {
                            if (cSuurus.Width > cSuurus.Height) {
                                int Kõrgus = Math.Max(1, PisiPiltSuurus * cSuurus.Height / cSuurus.Width);
                                int Laius = PisiPiltSuurus;
                                Bitmap cNewBmp = new Bitmap(Laius, Kõrgus);
                                Graphics cGraf = Graphics.FromImage(cNewBmp);
                                cGraf.DrawImage(cBmp, new Rectangle(0, 0, Laius, Kõrgus));
                                m_KujutisteLoendKõik.Images.Add(cNewBmp);
                                cGraf.Dispose();
                            } else {
                                int Laius = Math.Max(1, PisiPiltSuurus * cSuurus.Width / cSuurus.Height);
                                int Kõrgus = PisiPiltSuurus;
                                Bitmap cNewBmp = new Bitmap(Laius, Kõrgus);
                                Graphics cGraf = Graphics.FromImage(cNewBmp);
                                cGraf.DrawImage(cBmp, new Rectangle(0, 0, Laius, Kõrgus));
                                m_KujutisteLoendKõik.Images.Add(cNewBmp);
                                cGraf.Dispose();
                            }
                            cBmp.Dispose();
                        } else {
                            Bitmap cNewBmp = new Bitmap(16, 16);
                            m_KujutisteLoendKõik.Images.Add(cNewBmp);
                        }
                    } else {
                        Icon cIcon = null;
                        try {
                            cIcon = Icon.ExtractAssociatedIcon(cf.TooFailiTee(m_cRaam));
                        } catch (Exception) {
                            cIcon = null;
                        }
                        if (cIcon != null) {
                            m_KujutisteLoendKõik.Images.Add(cIcon.ToBitmap());
                            cIcon.Dispose();
                        } else {
                            m_KujutisteLoendKõik.Images.Add(new Bitmap(16, 16));
                        }
                    }
                    m_arrKuvaFotodKõik.Add(cf.TooKoopia());
                }
            }

            m_KujutisteLoendKõik.ImageSize = new Size(PisiPiltSuurus, PisiPiltSuurus);

            KuvaLoendKõik();
        }

        /// <summary>
        /// Does for the right ListView what KuvaLoendSeotud does for the left, including the
        /// by-index selection restore, the Tag and the count label.
        /// </summary>
        private void KuvaLoendKõik() {
            int ValitudIdx = -1;
            if (KõikFotodLoend.SelectedItems.Count > 0) {
                ValitudIdx = KõikFotodLoend.SelectedItems[0].Index;
            }

            KõikFotodLoend.Items.Clear();
            if (PisipildidValik.Checked) {
                KõikFotodLoend.View = View.LargeIcon;
            } else {
                KõikFotodLoend.View = View.Details;
            }
            KõikFotodLoend.LargeImageList = m_KujutisteLoendKõik;
            KõikFotodLoend.SmallImageList = m_KujutisteLoendKõik;

            for (int i = 0; i < m_arrKuvaFotodKõik.Count; ++i) {
                FOTO fc = m_arrKuvaFotodKõik[i];

                string strSeose = "";
                for (int j = 0; j < fc.m_arrFOTOSEOTUD.Count; ++j) {
                    FOTOSEOTUD fs = fc.m_arrFOTOSEOTUD[j];
                    string strSeotus = "";
                    if (!fs.m_ide1.OnPuudub() && !fs.m_ide2.OnPuudub()) {
                        PEREKOND cPRKD = m_cRaam.TooAinultPerekond(fs.m_ide1, fs.m_ide2);
                        if (cPRKD != null) {
                            strSeotus = cPRKD.TooNimi(m_cRaam);
                            if (fs.m_nSeotudFaktID != 0) {
                                string strFAKTtüüp = "";
                                for (int k = 0; k < cPRKD.m_arrFAKT.Count; ++k) {
                                    FAKT fc2 = cPRKD.m_arrFAKT[k];
                                    if (fc2.m_nID == fs.m_nSeotudFaktID) {
                                        strFAKTtüüp = fc2.m_strTüüp;
                                        break;
                                    }
                                }
                                strSeotus = strFAKTtüüp + " related " + strSeotus;
                            }
                        } else {
                            strSeotus = m_cRaam.TooIsik(fs.m_ide1).TooNimi() + " and " +
                                        m_cRaam.TooIsik(fs.m_ide2).TooNimi();
                        }
                    } else if (!fs.m_ide1.OnPuudub()) {
                        ISIK cI = m_cRaam.TooIsik(fs.m_ide1);
                        strSeotus = cI.TooNimi();
                        if (fs.m_nSeotudFaktID != 0) {
                            string strFAKTtüüp = "";
                            for (int k = 0; k < cI.m_arrFAKT.Count; ++k) {
                                FAKT fc2 = cI.m_arrFAKT[k];
                                if (fc2.m_nID == fs.m_nSeotudFaktID) {
                                    strFAKTtüüp = fc2.m_strTüüp;
                                    break;
                                }
                            }
                            strSeotus = strFAKTtüüp + " related " + strSeotus;
                        }
                    } else if (!fs.m_ide2.OnPuudub()) {
                        ISIK cI = m_cRaam.TooIsik(fs.m_ide2);
                        strSeotus = cI.TooNimi();
                        if (fs.m_nSeotudFaktID != 0) {
                            string strFAKTtüüp = "";
                            for (int k = 0; k < cI.m_arrFAKT.Count; ++k) {
                                FAKT fc2 = cI.m_arrFAKT[k];
                                if (fc2.m_nID == fs.m_nSeotudFaktID) {
                                    strFAKTtüüp = fc2.m_strTüüp;
                                    break;
                                }
                            }
                            strSeotus = strFAKTtüüp + " related " + strSeotus;
                        }
                    }
                    strSeose = strSeose + strSeotus + "; ";
                }

                string strTüüp = "";
                if (fc.m_FOTOTÜÜP == FOTOTÜÜP.FOTO) { strTüüp = "Photo"; } else
                if (fc.m_FOTOTÜÜP == FOTOTÜÜP.DOKUMENT) { strTüüp = "Document"; } else
                if (fc.m_FOTOTÜÜP == FOTOTÜÜP.VIDEO) { strTüüp = "Video"; } else
                if (fc.m_FOTOTÜÜP == FOTOTÜÜP.AUDIO) { strTüüp = "Audio"; }
                ListViewItem cItem = new ListViewItem(new string[] { fc.m_strTiitel, fc.m_strKuupäev, fc.m_strAsukoht, strTüüp });
                if (i == ValitudIdx || i == 0) { cItem.Selected = true; }
                cItem.ImageIndex = i;
                cItem.Tag = fc;
                KõikFotodLoend.Items.Add(cItem);
            }

            if (ValitudIdx != -1 && ValitudIdx < KõikFotodLoend.Items.Count) {
                KõikFotodLoend.EnsureVisible(ValitudIdx);
            }
            Kirjed2Pealdis.Text = KõikFotodLoend.Items.Count.ToString() + " letters";
        }

        /// <summary>
        /// Changing a radio button raises CheckedChanged on both buttons of the pair, so one switch
        /// between table and thumbnails rebuilds both lists twice.
        /// </summary>
        private void TabelValik_CheckedChanged(object sender, EventArgs e) {
            VarskendaSeotudPildid();
            VarskendaKõikPildid();
            VõimetusNupud();
        }

        private void PisipildidValik_CheckedChanged(object sender, EventArgs e) {
            VarskendaSeotudPildid();
            VarskendaKõikPildid();
            VõimetusNupud();
        }

        private void FotodRuut_CheckedChanged(object sender, EventArgs e) {
            VarskendaSeotudPildid();
            VarskendaKõikPildid();
            VõimetusNupud();
        }

        private void DokumendidRuut_CheckedChanged(object sender, EventArgs e) {
            VarskendaSeotudPildid();
            VarskendaKõikPildid();
            VõimetusNupud();
        }

        private void VideoHeliRuut_CheckedChanged(object sender, EventArgs e) {
            VarskendaSeotudPildid();
            VarskendaKõikPildid();
            VõimetusNupud();
        }

        /// <summary>
        /// Raised when the user moves the slider. The thumbnails are rebuilt at 14 × the new value.
        /// </summary>
        private void PisipildiSuurusRada_Scroll(object sender, EventArgs e) {
            VarskendaSeotudPildid();
            VarskendaKõikPildid();
            VõimetusNupud();
        }

        /// <summary>
        /// Adds a copy of the target link to the working-list item that matches the right-list
        /// selection by m_nPiltID. The item then moves to the left list on refresh. Only the first
        /// item with that ID is changed, and no check is made for an equal existing link.
        /// </summary>
        private void SeostaNupp_Click(object sender, EventArgs e) {
            if (KõikFotodLoend.SelectedItems.Count > 0) {
                FOTO cf = (FOTO)KõikFotodLoend.SelectedItems[0].Tag;
                for (int i = 0; i < m_arrKOIKFOTOD.Count; ++i) {
                    FOTO cf2 = m_arrKOIKFOTOD[i];
                    if (cf2.m_nPiltID == cf.m_nPiltID) {
                        FOTOSEOTUD fs = m_FotoSeotud.TooKoopia();
                        cf2.m_arrFOTOSEOTUD.Add(fs);
                        break;
                    }
                }

                // The refresh is needed because the display lists hold separate objects and would
                // not show the change otherwise.
                VarskendaSeotudPildid();
                VarskendaKõikPildid();
                VõimetusNupud();
            }
        }

        /// <summary>
        /// Removes the target link from the working-list entry or entries whose m_nPiltID equals
        /// the left-list selection.
        /// </summary>
        private void EemaldaNupp_Click(object sender, EventArgs e) {
            if (SeotudFotodLoend.SelectedItems.Count > 0) {
                FOTO cf = (FOTO)SeotudFotodLoend.SelectedItems[0].Tag;
                for (int i = 0; i < m_arrKOIKFOTOD.Count; ++i) {
                    FOTO cf2 = m_arrKOIKFOTOD[i];
                    if (cf2.m_nPiltID == cf.m_nPiltID) {
                        for (int j = 0; j < cf2.m_arrFOTOSEOTUD.Count; ++j) {
                            FOTOSEOTUD fs = cf2.m_arrFOTOSEOTUD[j];
                            // Unlike the cross-position match in the refresh, removal needs the
                            // same id in the same position (OnSamaNulliga) plus the same fact ID.
                            // A link stored with its ids swapped therefore still shows on the left
                            // but is not removed here. At most one link per item goes per click.
                            if (fs.m_ide1.OnSamaNulliga(m_FotoSeotud.m_ide1) && fs.m_ide2.OnSamaNulliga(m_FotoSeotud.m_ide2) &&
                                fs.m_nSeotudFaktID == m_FotoSeotud.m_nSeotudFaktID) {
                                cf2.m_arrFOTOSEOTUD.RemoveAt(j);
                                break;
                            }
                        }
                    }
                }

                VarskendaSeotudPildid();
                VarskendaKõikPildid();
                VõimetusNupud();
            }
        }

        /// <summary>
        /// Enables Remove only with a left selection, and Associate only with a right selection.
        /// </summary>
        private void VõimetusNupud() {
            if (SeotudFotodLoend.SelectedItems.Count > 0) {
                EemaldaNupp.Enabled = true;
            } else {
                EemaldaNupp.Enabled = false;
            }

            if (KõikFotodLoend.SelectedItems.Count > 0) {
                SeostaNupp.Enabled = true;
            } else {
                SeostaNupp.Enabled = false;
            }
        }

        private void SeotudFotodLoend_SelectedIndexChanged(object sender, EventArgs e) {
            VõimetusNupud();
        }

        private void KõikFotodLoend_SelectedIndexChanged(object sender, EventArgs e) {
            VõimetusNupud();
        }

        /// <summary>
        /// The Focused check makes only user changes refresh the lists. The constructor's
        /// SelectedIndex assignment is skipped because the constructor refreshes on its own
        /// afterwards.
        /// </summary>
        private void FotodSeotudLiitBoks_SelectedIndexChanged(object sender, EventArgs e) {
            if (FotodSeotudLiitBoks.Focused) {
                VarskendaSeotudPildid();
                VarskendaKõikPildid();
                VõimetusNupud();
            }
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it. Cancel comes from LoobuNupp's
        /// DialogResult and the form's CancelButton.
        /// </summary>
        private void OKNupp_Click(object sender, EventArgs e) {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Releases the designer components, then the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. A five-row main table holds the info label, the mode and
        /// format groups, the type filters, the three-column photo table and the OK/Cancel buttons.
        /// This method also wires every event handler used above.
        /// </summary>
        private void InitializeComponent() {
            this.PeaKüljendusTabel = new System.Windows.Forms.TableLayoutPanel();
            this.InfoPealdis = new System.Windows.Forms.Label();
            this.ValiVormingKüljendusTabel = new System.Windows.Forms.TableLayoutPanel();
            this.ValiGrupp = new System.Windows.Forms.GroupBox();
            this.ValiKüljendusTabel = new System.Windows.Forms.TableLayoutPanel();
            this.SirviSeostatudFotodValik = new System.Windows.Forms.RadioButton();
            this.SeostaFotosidValik = new System.Windows.Forms.RadioButton();
            this.VormingGrupp = new System.Windows.Forms.GroupBox();
            this.VormingKüljendusTabel = new System.Windows.Forms.TableLayoutPanel();
            this.TabelValik = new System.Windows.Forms.RadioButton();
            this.PisipildidValik = new System.Windows.Forms.RadioButton();
            this.LiugurKüljendusTabel = new System.Windows.Forms.TableLayoutPanel();
            this.SiltSuurusLillKüljendus = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.PisipildiSuurusRada = new System.Windows.Forms.TrackBar();
            this.VaataGrupp = new System.Windows.Forms.GroupBox();
            this.VaataLillKüljendus = new System.Windows.Forms.FlowLayoutPanel();
            this.FotodRuut = new System.Windows.Forms.CheckBox();
            this.DokumendidRuut = new System.Windows.Forms.CheckBox();
            this.VideoHeliRuut = new System.Windows.Forms.CheckBox();
            this.NupudLillKüljendus = new System.Windows.Forms.FlowLayoutPanel();
            this.OKNupp = new System.Windows.Forms.Button();
            this.LoobuNupp = new System.Windows.Forms.Button();
            this.FotodKüljendusTabel = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.FotodSeotudLiitBoks = new System.Windows.Forms.ComboBox();
            this.Kirjed1Pealdis = new System.Windows.Forms.Label();
            this.Kirjed2Pealdis = new System.Windows.Forms.Label();
            this.NupudSesostaLillKüljendus = new System.Windows.Forms.FlowLayoutPanel();
            this.SeostaNupp = new System.Windows.Forms.Button();
            this.EemaldaNupp = new System.Windows.Forms.Button();
            this.SeotudFotodLoend = new System.Windows.Forms.ListView();
            this.PealkiriVeerg1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.KuupäevVeerg1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.KohtVeerg1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.TüüpVeerg1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.KõikFotodLoend = new System.Windows.Forms.ListView();
            this.PealkiriVeerg2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.KuupäevVeerg2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.KohtVeerg2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.TüüpVeerg2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.PeaKüljendusTabel.SuspendLayout();
            this.ValiVormingKüljendusTabel.SuspendLayout();
            this.ValiGrupp.SuspendLayout();
            this.ValiKüljendusTabel.SuspendLayout();
            this.VormingGrupp.SuspendLayout();
            this.VormingKüljendusTabel.SuspendLayout();
            this.LiugurKüljendusTabel.SuspendLayout();
            this.SiltSuurusLillKüljendus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PisipildiSuurusRada)).BeginInit();
            this.VaataGrupp.SuspendLayout();
            this.VaataLillKüljendus.SuspendLayout();
            this.NupudLillKüljendus.SuspendLayout();
            this.FotodKüljendusTabel.SuspendLayout();
            this.NupudSesostaLillKüljendus.SuspendLayout();
            this.SuspendLayout();
            //
            // PeaKüljendusTabel
            //
            this.PeaKüljendusTabel.ColumnCount = 1;
            this.PeaKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.PeaKüljendusTabel.Controls.Add(this.InfoPealdis, 0, 0);
            this.PeaKüljendusTabel.Controls.Add(this.ValiVormingKüljendusTabel, 0, 1);
            this.PeaKüljendusTabel.Controls.Add(this.VaataGrupp, 0, 2);
            this.PeaKüljendusTabel.Controls.Add(this.NupudLillKüljendus, 0, 4);
            this.PeaKüljendusTabel.Controls.Add(this.FotodKüljendusTabel, 0, 3);
            this.PeaKüljendusTabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PeaKüljendusTabel.Location = new System.Drawing.Point(0, 0);
            this.PeaKüljendusTabel.Name = "PeaKüljendusTabel";
            this.PeaKüljendusTabel.RowCount = 5;
            this.PeaKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.PeaKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.PeaKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.PeaKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.PeaKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.PeaKüljendusTabel.Size = new System.Drawing.Size(684, 561);
            this.PeaKüljendusTabel.TabIndex = 0;
            //
            // InfoPealdis
            //
            this.InfoPealdis.AutoSize = true;
            this.InfoPealdis.Location = new System.Drawing.Point(3, 0);
            this.InfoPealdis.Name = "InfoPealdis";
            this.InfoPealdis.Padding = new System.Windows.Forms.Padding(3);
            this.InfoPealdis.Size = new System.Drawing.Size(55, 22);
            this.InfoPealdis.TabIndex = 0;
            this.InfoPealdis.Text = "Allpool";
            //
            // ValiVormingKüljendusTabel
            //
            this.ValiVormingKüljendusTabel.AutoSize = true;
            this.ValiVormingKüljendusTabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ValiVormingKüljendusTabel.ColumnCount = 2;
            this.ValiVormingKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.ValiVormingKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.ValiVormingKüljendusTabel.Controls.Add(this.ValiGrupp, 0, 0);
            this.ValiVormingKüljendusTabel.Controls.Add(this.VormingGrupp, 1, 0);
            this.ValiVormingKüljendusTabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ValiVormingKüljendusTabel.Location = new System.Drawing.Point(3, 25);
            this.ValiVormingKüljendusTabel.Name = "ValiVormingKüljendusTabel";
            this.ValiVormingKüljendusTabel.RowCount = 1;
            this.ValiVormingKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ValiVormingKüljendusTabel.Size = new System.Drawing.Size(678, 103);
            this.ValiVormingKüljendusTabel.TabIndex = 1;
            //
            // ValiGrupp
            //
            this.ValiGrupp.AutoSize = true;
            this.ValiGrupp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ValiGrupp.Controls.Add(this.ValiKüljendusTabel);
            this.ValiGrupp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ValiGrupp.Location = new System.Drawing.Point(3, 3);
            this.ValiGrupp.Name = "ValiGrupp";
            this.ValiGrupp.Size = new System.Drawing.Size(265, 97);
            this.ValiGrupp.TabIndex = 0;
            this.ValiGrupp.TabStop = false;
            this.ValiGrupp.Text = "Select";
            //
            // ValiKüljendusTabel
            //
            this.ValiKüljendusTabel.AutoSize = true;
            this.ValiKüljendusTabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ValiKüljendusTabel.ColumnCount = 1;
            this.ValiKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ValiKüljendusTabel.Controls.Add(this.SirviSeostatudFotodValik, 0, 0);
            this.ValiKüljendusTabel.Controls.Add(this.SeostaFotosidValik, 0, 1);
            this.ValiKüljendusTabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ValiKüljendusTabel.Location = new System.Drawing.Point(3, 18);
            this.ValiKüljendusTabel.Name = "ValiKüljendusTabel";
            this.ValiKüljendusTabel.RowCount = 2;
            this.ValiKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ValiKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ValiKüljendusTabel.Size = new System.Drawing.Size(259, 76);
            this.ValiKüljendusTabel.TabIndex = 0;
            //
            // SirviSeostatudFotodValik
            //
            this.SirviSeostatudFotodValik.AutoSize = true;
            this.SirviSeostatudFotodValik.Location = new System.Drawing.Point(3, 3);
            this.SirviSeostatudFotodValik.Name = "SirviSeostatudFotodValik";
            this.SirviSeostatudFotodValik.Size = new System.Drawing.Size(159, 20);
            this.SirviSeostatudFotodValik.TabIndex = 0;
            this.SirviSeostatudFotodValik.TabStop = true;
            this.SirviSeostatudFotodValik.Text = "Browse associated photos";
            this.SirviSeostatudFotodValik.UseVisualStyleBackColor = true;
            this.SirviSeostatudFotodValik.CheckedChanged += new System.EventHandler(this.SirviSeostatudFotodValik_CheckedChanged);
            //
            // SeostaFotosidValik
            //
            this.SeostaFotosidValik.AutoSize = true;
            this.SeostaFotosidValik.Location = new System.Drawing.Point(3, 29);
            this.SeostaFotosidValik.Name = "SeostaFotosidValik";
            this.SeostaFotosidValik.Size = new System.Drawing.Size(93, 20);
            this.SeostaFotosidValik.TabIndex = 1;
            this.SeostaFotosidValik.TabStop = true;
            this.SeostaFotosidValik.Text = "Associated photos";
            this.SeostaFotosidValik.UseVisualStyleBackColor = true;
            this.SeostaFotosidValik.CheckedChanged += new System.EventHandler(this.SeostaFotosidValik_CheckedChanged);
            //
            // VormingGrupp
            //
            this.VormingGrupp.AutoSize = true;
            this.VormingGrupp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VormingGrupp.Controls.Add(this.VormingKüljendusTabel);
            this.VormingGrupp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VormingGrupp.Location = new System.Drawing.Point(274, 3);
            this.VormingGrupp.Name = "VormingGrupp";
            this.VormingGrupp.Size = new System.Drawing.Size(401, 97);
            this.VormingGrupp.TabIndex = 1;
            this.VormingGrupp.TabStop = false;
            this.VormingGrupp.Text = "Formatting";
            //
            // VormingKüljendusTabel
            //
            this.VormingKüljendusTabel.AutoSize = true;
            this.VormingKüljendusTabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VormingKüljendusTabel.ColumnCount = 2;
            this.VormingKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.VormingKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.VormingKüljendusTabel.Controls.Add(this.TabelValik, 0, 0);
            this.VormingKüljendusTabel.Controls.Add(this.PisipildidValik, 0, 1);
            this.VormingKüljendusTabel.Controls.Add(this.LiugurKüljendusTabel, 1, 0);
            this.VormingKüljendusTabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.VormingKüljendusTabel.Location = new System.Drawing.Point(3, 18);
            this.VormingKüljendusTabel.Name = "VormingKüljendusTabel";
            this.VormingKüljendusTabel.RowCount = 2;
            this.VormingKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            // Tall enough for the slider table that spans both rows (Mono sizes auto rows without it).
            this.VormingKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.VormingKüljendusTabel.Size = new System.Drawing.Size(395, 76);
            this.VormingKüljendusTabel.TabIndex = 0;
            //
            // TabelValik
            //
            this.TabelValik.AutoSize = true;
            this.TabelValik.Location = new System.Drawing.Point(3, 3);
            this.TabelValik.Name = "TabelValik";
            this.TabelValik.Size = new System.Drawing.Size(61, 20);
            this.TabelValik.TabIndex = 0;
            this.TabelValik.TabStop = true;
            this.TabelValik.Text = "Table";
            this.TabelValik.UseVisualStyleBackColor = true;
            this.TabelValik.CheckedChanged += new System.EventHandler(this.TabelValik_CheckedChanged);
            //
            // PisipildidValik
            //
            this.PisipildidValik.AutoSize = true;
            this.PisipildidValik.Location = new System.Drawing.Point(3, 29);
            this.PisipildidValik.Name = "PisipildidValik";
            this.PisipildidValik.Size = new System.Drawing.Size(95, 20);
            this.PisipildidValik.TabIndex = 1;
            this.PisipildidValik.TabStop = true;
            this.PisipildidValik.Text = "Thumbnails";
            this.PisipildidValik.UseVisualStyleBackColor = true;
            this.PisipildidValik.CheckedChanged += new System.EventHandler(this.PisipildidValik_CheckedChanged);
            //
            // LiugurKüljendusTabel
            //
            this.LiugurKüljendusTabel.AutoSize = true;
            this.LiugurKüljendusTabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LiugurKüljendusTabel.ColumnCount = 2;
            this.LiugurKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.LiugurKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.LiugurKüljendusTabel.Controls.Add(this.SiltSuurusLillKüljendus, 0, 0);
            this.LiugurKüljendusTabel.Controls.Add(this.label2, 0, 1);
            this.LiugurKüljendusTabel.Controls.Add(this.label3, 1, 1);
            this.LiugurKüljendusTabel.Controls.Add(this.PisipildiSuurusRada, 0, 2);
            this.LiugurKüljendusTabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.LiugurKüljendusTabel.Location = new System.Drawing.Point(182, 3);
            this.LiugurKüljendusTabel.Name = "LiugurKüljendusTabel";
            this.VormingKüljendusTabel.SetRowSpan(this.LiugurKüljendusTabel, 2);
            this.LiugurKüljendusTabel.RowCount = 3;
            this.LiugurKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.LiugurKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.LiugurKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.LiugurKüljendusTabel.Size = new System.Drawing.Size(210, 70);
            this.LiugurKüljendusTabel.TabIndex = 2;
            //
            // SiltSuurusLillKüljendus
            //
            this.SiltSuurusLillKüljendus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SiltSuurusLillKüljendus.AutoSize = true;
            this.SiltSuurusLillKüljendus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LiugurKüljendusTabel.SetColumnSpan(this.SiltSuurusLillKüljendus, 2);
            this.SiltSuurusLillKüljendus.Controls.Add(this.label1);
            this.SiltSuurusLillKüljendus.Location = new System.Drawing.Point(52, 3);
            this.SiltSuurusLillKüljendus.Name = "SiltSuurusLillKüljendus";
            this.SiltSuurusLillKüljendus.Size = new System.Drawing.Size(106, 16);
            this.SiltSuurusLillKüljendus.TabIndex = 0;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Thumbnail size:";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "S";
            //
            // label3
            //
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(177, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "XXL";
            //
            // PisipildiSuurusRada
            //
            this.PisipildiSuurusRada.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PisipildiSuurusRada.AutoSize = false;
            this.LiugurKüljendusTabel.SetColumnSpan(this.PisipildiSuurusRada, 2);
            this.PisipildiSuurusRada.Location = new System.Drawing.Point(5, 40);
            this.PisipildiSuurusRada.Margin = new System.Windows.Forms.Padding(2);
            this.PisipildiSuurusRada.Minimum = 1;
            this.PisipildiSuurusRada.Name = "PisipildiSuurusRada";
            this.PisipildiSuurusRada.Size = new System.Drawing.Size(200, 28);
            this.PisipildiSuurusRada.TabIndex = 3;
            this.PisipildiSuurusRada.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.PisipildiSuurusRada.Value = 1;
            this.PisipildiSuurusRada.Scroll += new System.EventHandler(this.PisipildiSuurusRada_Scroll);
            //
            // VaataGrupp
            //
            this.VaataGrupp.AutoSize = true;
            this.VaataGrupp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VaataGrupp.Controls.Add(this.VaataLillKüljendus);
            this.VaataGrupp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VaataGrupp.Location = new System.Drawing.Point(3, 134);
            this.VaataGrupp.Name = "VaataGrupp";
            this.VaataGrupp.Size = new System.Drawing.Size(678, 59);
            this.VaataGrupp.TabIndex = 2;
            this.VaataGrupp.TabStop = false;
            this.VaataGrupp.Text = "View";
            //
            // VaataLillKüljendus
            //
            this.VaataLillKüljendus.AutoSize = true;
            this.VaataLillKüljendus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VaataLillKüljendus.Controls.Add(this.FotodRuut);
            this.VaataLillKüljendus.Controls.Add(this.DokumendidRuut);
            this.VaataLillKüljendus.Controls.Add(this.VideoHeliRuut);
            this.VaataLillKüljendus.Dock = System.Windows.Forms.DockStyle.Top;
            this.VaataLillKüljendus.Location = new System.Drawing.Point(3, 18);
            this.VaataLillKüljendus.Name = "VaataLillKüljendus";
            this.VaataLillKüljendus.Padding = new System.Windows.Forms.Padding(6);
            this.VaataLillKüljendus.Size = new System.Drawing.Size(672, 38);
            this.VaataLillKüljendus.TabIndex = 0;
            //
            // FotodRuut
            //
            this.FotodRuut.AutoSize = true;
            this.FotodRuut.Location = new System.Drawing.Point(9, 9);
            this.FotodRuut.Name = "FotodRuut";
            this.FotodRuut.Size = new System.Drawing.Size(68, 20);
            this.FotodRuut.TabIndex = 0;
            this.FotodRuut.Text = "Photos";
            this.FotodRuut.UseVisualStyleBackColor = true;
            this.FotodRuut.CheckedChanged += new System.EventHandler(this.FotodRuut_CheckedChanged);
            //
            // DokumendidRuut
            //
            this.DokumendidRuut.AutoSize = true;
            this.DokumendidRuut.Location = new System.Drawing.Point(83, 9);
            this.DokumendidRuut.Name = "DokumendidRuut";
            this.DokumendidRuut.Size = new System.Drawing.Size(94, 20);
            this.DokumendidRuut.TabIndex = 1;
            this.DokumendidRuut.Text = "Documents";
            this.DokumendidRuut.UseVisualStyleBackColor = true;
            this.DokumendidRuut.CheckedChanged += new System.EventHandler(this.DokumendidRuut_CheckedChanged);
            //
            // VideoHeliRuut
            //
            this.VideoHeliRuut.AutoSize = true;
            this.VideoHeliRuut.Location = new System.Drawing.Point(183, 9);
            this.VideoHeliRuut.Name = "VideoHeliRuut";
            this.VideoHeliRuut.Size = new System.Drawing.Size(107, 20);
            this.VideoHeliRuut.TabIndex = 2;
            this.VideoHeliRuut.Text = "Video / Audio";
            this.VideoHeliRuut.UseVisualStyleBackColor = true;
            this.VideoHeliRuut.CheckedChanged += new System.EventHandler(this.VideoHeliRuut_CheckedChanged);
            //
            // NupudLillKüljendus
            //
            this.NupudLillKüljendus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NupudLillKüljendus.AutoSize = true;
            this.NupudLillKüljendus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.NupudLillKüljendus.Controls.Add(this.OKNupp);
            this.NupudLillKüljendus.Controls.Add(this.LoobuNupp);
            this.NupudLillKüljendus.Location = new System.Drawing.Point(519, 526);
            this.NupudLillKüljendus.Name = "NupudLillKüljendus";
            this.NupudLillKüljendus.Size = new System.Drawing.Size(162, 32);
            this.NupudLillKüljendus.TabIndex = 3;
            //
            // OKNupp
            //
            this.OKNupp.Location = new System.Drawing.Point(3, 3);
            this.OKNupp.Name = "OKNupp";
            this.OKNupp.Size = new System.Drawing.Size(75, 26);
            this.OKNupp.TabIndex = 0;
            this.OKNupp.Text = "OK";
            this.OKNupp.UseVisualStyleBackColor = true;
            this.OKNupp.Click += new System.EventHandler(this.OKNupp_Click);
            //
            // LoobuNupp
            //
            this.LoobuNupp.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.LoobuNupp.Location = new System.Drawing.Point(84, 3);
            this.LoobuNupp.Name = "LoobuNupp";
            this.LoobuNupp.Size = new System.Drawing.Size(75, 26);
            this.LoobuNupp.TabIndex = 1;
            this.LoobuNupp.Text = "Loobu";
            this.LoobuNupp.UseVisualStyleBackColor = true;
            //
            // FotodKüljendusTabel
            //
            this.FotodKüljendusTabel.ColumnCount = 3;
            this.FotodKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.FotodKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.FotodKüljendusTabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.FotodKüljendusTabel.Controls.Add(this.label4, 0, 0);
            this.FotodKüljendusTabel.Controls.Add(this.FotodSeotudLiitBoks, 2, 0);
            this.FotodKüljendusTabel.Controls.Add(this.Kirjed1Pealdis, 0, 2);
            this.FotodKüljendusTabel.Controls.Add(this.Kirjed2Pealdis, 2, 2);
            this.FotodKüljendusTabel.Controls.Add(this.NupudSesostaLillKüljendus, 1, 1);
            this.FotodKüljendusTabel.Controls.Add(this.SeotudFotodLoend, 0, 1);
            this.FotodKüljendusTabel.Controls.Add(this.KõikFotodLoend, 2, 1);
            this.FotodKüljendusTabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FotodKüljendusTabel.Location = new System.Drawing.Point(3, 199);
            this.FotodKüljendusTabel.Name = "FotodKüljendusTabel";
            this.FotodKüljendusTabel.RowCount = 3;
            this.FotodKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.FotodKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.FotodKüljendusTabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.FotodKüljendusTabel.Size = new System.Drawing.Size(678, 321);
            this.FotodKüljendusTabel.TabIndex = 4;
            //
            // label4
            //
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(102, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "Associated photos:";
            //
            // FotodSeotudLiitBoks
            //
            this.FotodSeotudLiitBoks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FotodSeotudLiitBoks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FotodSeotudLiitBoks.FormattingEnabled = true;
            this.FotodSeotudLiitBoks.Location = new System.Drawing.Point(290, 3);
            this.FotodSeotudLiitBoks.Name = "FotodSeotudLiitBoks";
            this.FotodSeotudLiitBoks.Size = new System.Drawing.Size(385, 24);
            this.FotodSeotudLiitBoks.TabIndex = 1;
            this.FotodSeotudLiitBoks.SelectedIndexChanged += new System.EventHandler(this.FotodSeotudLiitBoks_SelectedIndexChanged);
            //
            // Kirjed1Pealdis
            //
            this.Kirjed1Pealdis.AutoSize = true;
            this.Kirjed1Pealdis.Location = new System.Drawing.Point(3, 305);
            this.Kirjed1Pealdis.Name = "Kirjed1Pealdis";
            this.Kirjed1Pealdis.Size = new System.Drawing.Size(41, 16);
            this.Kirjed1Pealdis.TabIndex = 2;
            this.Kirjed1Pealdis.Text = "Kirjed";
            //
            // Kirjed2Pealdis
            //
            this.Kirjed2Pealdis.AutoSize = true;
            this.Kirjed2Pealdis.Location = new System.Drawing.Point(290, 305);
            this.Kirjed2Pealdis.Name = "Kirjed2Pealdis";
            this.Kirjed2Pealdis.Size = new System.Drawing.Size(41, 16);
            this.Kirjed2Pealdis.TabIndex = 3;
            this.Kirjed2Pealdis.Text = "Kirjed";
            //
            // NupudSesostaLillKüljendus
            //
            this.NupudSesostaLillKüljendus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.NupudSesostaLillKüljendus.AutoSize = true;
            this.NupudSesostaLillKüljendus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.NupudSesostaLillKüljendus.Controls.Add(this.SeostaNupp);
            this.NupudSesostaLillKüljendus.Controls.Add(this.EemaldaNupp);
            this.NupudSesostaLillKüljendus.Location = new System.Drawing.Point(174, 135);
            this.NupudSesostaLillKüljendus.Name = "NupudSesostaLillKüljendus";
            this.NupudSesostaLillKüljendus.Size = new System.Drawing.Size(106, 64);
            this.NupudSesostaLillKüljendus.TabIndex = 4;
            //
            // SeostaNupp
            //
            this.SeostaNupp.Location = new System.Drawing.Point(3, 3);
            this.SeostaNupp.Name = "SeostaNupp";
            this.SeostaNupp.Size = new System.Drawing.Size(100, 26);
            this.SeostaNupp.TabIndex = 0;
            this.SeostaNupp.Text = "<<Associate";
            this.SeostaNupp.UseVisualStyleBackColor = true;
            this.SeostaNupp.Click += new System.EventHandler(this.SeostaNupp_Click);
            //
            // EemaldaNupp
            //
            this.EemaldaNupp.Location = new System.Drawing.Point(3, 35);
            this.EemaldaNupp.Name = "EemaldaNupp";
            this.EemaldaNupp.Size = new System.Drawing.Size(100, 26);
            this.EemaldaNupp.TabIndex = 1;
            this.EemaldaNupp.Text = "Remove>>";
            this.EemaldaNupp.UseVisualStyleBackColor = true;
            this.EemaldaNupp.Click += new System.EventHandler(this.EemaldaNupp_Click);
            //
            // SeotudFotodLoend
            //
            this.SeotudFotodLoend.Columns.AddRange(((System.Windows.Forms.ColumnHeader[])(new System.Windows.Forms.ColumnHeader[] {
            this.PealkiriVeerg1,
            this.KuupäevVeerg1,
            this.KohtVeerg1,
            this.TüüpVeerg1})));
            this.SeotudFotodLoend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SeotudFotodLoend.FullRowSelect = true;
            this.SeotudFotodLoend.GridLines = true;
            this.SeotudFotodLoend.HideSelection = false;
            this.SeotudFotodLoend.Location = new System.Drawing.Point(3, 33);
            this.SeotudFotodLoend.MultiSelect = false;
            this.SeotudFotodLoend.Name = "SeotudFotodLoend";
            this.SeotudFotodLoend.Size = new System.Drawing.Size(161, 269);
            this.SeotudFotodLoend.TabIndex = 5;
            this.SeotudFotodLoend.UseCompatibleStateImageBehavior = false;
            this.SeotudFotodLoend.View = System.Windows.Forms.View.Details;
            this.SeotudFotodLoend.SelectedIndexChanged += new System.EventHandler(this.SeotudFotodLoend_SelectedIndexChanged);
            //
            // PealkiriVeerg1
            //
            this.PealkiriVeerg1.Text = "Title";
            this.PealkiriVeerg1.Width = 200;
            //
            // KuupäevVeerg1
            //
            this.KuupäevVeerg1.Text = "Date";
            this.KuupäevVeerg1.Width = 100;
            //
            // KohtVeerg1
            //
            this.KohtVeerg1.Text = "Place";
            this.KohtVeerg1.Width = 120;
            //
            // TüüpVeerg1
            //
            this.TüüpVeerg1.Text = "Type";
            this.TüüpVeerg1.Width = 80;
            //
            // KõikFotodLoend
            //
            this.KõikFotodLoend.Columns.AddRange(((System.Windows.Forms.ColumnHeader[])(new System.Windows.Forms.ColumnHeader[] {
            this.PealkiriVeerg2,
            this.KuupäevVeerg2,
            this.KohtVeerg2,
            this.TüüpVeerg2})));
            this.KõikFotodLoend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KõikFotodLoend.FullRowSelect = true;
            this.KõikFotodLoend.GridLines = true;
            this.KõikFotodLoend.HideSelection = false;
            this.KõikFotodLoend.Location = new System.Drawing.Point(290, 33);
            this.KõikFotodLoend.MultiSelect = false;
            this.KõikFotodLoend.Name = "KõikFotodLoend";
            this.KõikFotodLoend.Size = new System.Drawing.Size(385, 269);
            this.KõikFotodLoend.TabIndex = 6;
            this.KõikFotodLoend.UseCompatibleStateImageBehavior = false;
            this.KõikFotodLoend.View = System.Windows.Forms.View.Details;
            this.KõikFotodLoend.SelectedIndexChanged += new System.EventHandler(this.KõikFotodLoend_SelectedIndexChanged);
            //
            // PealkiriVeerg2
            //
            this.PealkiriVeerg2.Text = "Title";
            this.PealkiriVeerg2.Width = 200;
            //
            // KuupäevVeerg2
            //
            this.KuupäevVeerg2.Text = "Date";
            this.KuupäevVeerg2.Width = 100;
            //
            // KohtVeerg2
            //
            this.KohtVeerg2.Text = "Place";
            this.KohtVeerg2.Width = 120;
            //
            // TüüpVeerg2
            //
            this.TüüpVeerg2.Text = "Type";
            this.TüüpVeerg2.Width = 80;
            //
            // KorrastaFotodDlg
            //
            this.AcceptButton = this.OKNupp;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.LoobuNupp;
            this.ClientSize = new System.Drawing.Size(684, 561);
            this.Controls.Add(this.PeaKüljendusTabel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(700, 600);
            this.Name = "KorrastaFotodDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Korrasta fotod";
            this.PeaKüljendusTabel.ResumeLayout(false);
            this.PeaKüljendusTabel.PerformLayout();
            this.ValiVormingKüljendusTabel.ResumeLayout(false);
            this.ValiVormingKüljendusTabel.PerformLayout();
            this.ValiGrupp.ResumeLayout(false);
            this.ValiGrupp.PerformLayout();
            this.ValiKüljendusTabel.ResumeLayout(false);
            this.ValiKüljendusTabel.PerformLayout();
            this.VormingGrupp.ResumeLayout(false);
            this.VormingGrupp.PerformLayout();
            this.VormingKüljendusTabel.ResumeLayout(false);
            this.VormingKüljendusTabel.PerformLayout();
            this.LiugurKüljendusTabel.ResumeLayout(false);
            this.LiugurKüljendusTabel.PerformLayout();
            this.SiltSuurusLillKüljendus.ResumeLayout(false);
            this.SiltSuurusLillKüljendus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PisipildiSuurusRada)).EndInit();
            this.VaataGrupp.ResumeLayout(false);
            this.VaataGrupp.PerformLayout();
            this.VaataLillKüljendus.ResumeLayout(false);
            this.VaataLillKüljendus.PerformLayout();
            this.NupudLillKüljendus.ResumeLayout(false);
            this.FotodKüljendusTabel.ResumeLayout(false);
            this.FotodKüljendusTabel.PerformLayout();
            this.NupudSesostaLillKüljendus.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
