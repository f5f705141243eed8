/*
 * Keeps the open family-tree project in memory and in its folder of tab-separated text files, and
 * carries out the edits made from the main window. LaadiProjekt fills the person, family and photo
 * lists and the settings from that folder, and AvaProjekt runs it after SulgeProjekt and then
 * picks a valid selected person. The edit methods change the in-memory lists, mostly through the
 * KOPEERI* upserts, and then write the changed records back with SALVESTApere, SALVESTAisik,
 * SalvestaKoikFotod and SALVESTASeaded. Families are matched by their left (m_ideMees) and right
 * (m_ideNaine) slots, using each person's POOL side. Photo links tie a photo to one person or to a
 * couple, and KoostaPersonaalFotod cuts the personal ones into each person's portrait, so it runs
 * again after each change to the photo list.
 */
namespace Sugupuu;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sugupuu.dialoog;
using Sugupuu.objektid;
using Sugupuu.paneel;

public partial class RaamAken : Form
{
    #region ANDMED

    /// <summary>
    /// Replaces one family's line in PEREKONNAD.txt. The whole file is read, and the first line
    /// whose text up to and including the first tab equals the ID plus a tab is dropped. The new
    /// line is then appended, so a saved family always moves to the end of the file. Matching on
    /// the tab keeps ID 7 from hitting a line for 17, whose prefix is "17\t". A null family returns
    /// before the file is touched.
    /// </summary>
    public void SALVESTApere(PEREKOND SalvPere)
    {
        if (SalvPere == null)
        {
            return;
        }

        string strFail = m_strProjektiKaust + "\\PEREKONNAD.txt";
        var arrRida = File.ReadAllLines(strFail).ToList();
        for (var nI = 0; nI < arrRida.Count; nI++)
        {
            string strRida = arrRida[nI];
            // A line with no tab gives IndexOf -1 and so an empty prefix, which never matches.
            if (strRida.Substring(0, strRida.IndexOf("\t") + 1) == SalvPere.m_nID + "\t")
            {
                arrRida.RemoveAt(nI);
                break;
            }
        }

        arrRida.Add(SalvPere.m_nID + "\t" + SalvPere.TooSõne());
        // The file is emptied first and then refilled from the list, which leaves it holding
        // exactly the kept lines plus the new one.
        File.WriteAllText(strFail, "");
        File.AppendAllLines(strFail, arrRida.ToArray());
    }

    /// <summary>
    /// Creates the six data files of a new project as empty files in the project folder, emptying
    /// any that already exist.
    /// </summary>
    public void LooAndmebaasiTabelid()
    {
        string strKaust = m_strProjektiKaust + "\\";
        File.WriteAllText(strKaust + "ISIKUD.txt", "");
        File.WriteAllText(strKaust + "PEREKONNAD.txt", "");
        File.WriteAllText(strKaust + "FOTOD.txt", "");
        File.WriteAllText(strKaust + "DIAGRAMM.txt", "");
        File.WriteAllText(strKaust + "ARUANNE.txt", "");
        File.WriteAllText(strKaust + "SEADED.txt", "");
    }

    /// <summary>
    /// Sets the selected person without moving m_ideGraafika, and writes the settings to SEADED.txt
    /// at once.
    /// </summary>
    public void VärskendaIsik(IDE ide)
    {
        m_ideValitud = ide.TooKoopia();
        SALVESTASeaded();
    }

    public void VärskendaIsik(ISIK isik)
    {
        m_ideValitud = isik.m_IDE.TooKoopia();
        SALVESTASeaded();
    }

    /// <summary>
    /// Like VärskendaIsik, but also moves m_ideGraafika to the same person as the selection before
    /// the settings are written.
    /// </summary>
    public void VärskendaPerekond(IDE ide)
    {
        m_ideGraafika = ide.TooKoopia();
        m_ideValitud = ide.TooKoopia();
        SALVESTASeaded();
    }

    public void VärskendaPerekond(ISIK isik)
    {
        m_ideGraafika = isik.m_IDE.TooKoopia();
        m_ideValitud = isik.m_IDE.TooKoopia();
        SALVESTASeaded();
    }

    /// <summary>
    /// Packs the settings into one string and passes it through HEX.TooHexSõne. It holds thirteen
    /// values: two IDs, four colours as HTML colour text, three flags as "1" or "0", the photo
    /// format and three numbers. Each value is followed by char code 1 as separator. Because the
    /// last value also gets a separator, splitting gives fourteen parts with an empty last one.
    /// LaadiProjekt reads parts 0 to 12 in this same order, so a new value must go at the same
    /// place in both methods.
    /// </summary>
    public string TooSeadedSone()
    {
        string str1 = ((char)1).ToString();
        return HEX.TooHexSõne(
            m_ideValitud.m_nID + str1 +
            m_ideGraafika.m_nID + str1 +
            ColorTranslator.ToHtml(m_clPuuTagaplaan) + str1 +
            ColorTranslator.ToHtml(m_clMeesKaart) + str1 +
            ColorTranslator.ToHtml(m_clNaineKaart) + str1 +
            ColorTranslator.ToHtml(m_clTeadmataKaart) + str1 +
            (m_bFotodLisaFotod ? "1" : "0") + str1 +
            (m_bFotodLisaDokument ? "1" : "0") + str1 +
            (m_bFotodLisaMeedia ? "1" : "0") + str1 +
            m_FOTODFORMAAT + str1 +
            m_nPisipildiSuurus + str1 +
            m_nKuvaGeneratsioon + str1 +
            m_nMeediaLoendur + str1);
    }

    /// <summary>
    /// Overwrites SEADED.txt with the current settings string; each VärskendaIsik and
    /// VärskendaPerekond overload calls it.
    /// </summary>
    public void SALVESTASeaded()
    {
        File.WriteAllText(m_strProjektiKaust + "\\SEADED.txt", TooSeadedSone());
    }

    /// <summary>
    /// Upserts a person by IDE. The first list entry with the same IDE is replaced by
    /// isik.TooKoopia(); if there is none, that value is appended. The object returned is the one
    /// now held in m_arrISIK, so changes made to it act on the stored entry.
    /// </summary>
    public ISIK KOPEERIisik(ISIK isik)
    {
        for (var nI = 0; nI < m_arrISIK.Count; nI++)
        {
            if (m_arrISIK[nI].m_IDE.OnSama(isik.m_IDE))
            {
                m_arrISIK[nI] = isik.TooKoopia();
                return m_arrISIK[nI];
            }
        }

        m_arrISIK.Add(isik.TooKoopia());
        return m_arrISIK.Last();
    }

    /// <summary>
    /// Same upsert as KOPEERIisik, keyed on m_nPiltID.
    /// </summary>
    public FOTO KOPEERIfoto(FOTO foto)
    {
        for (var nI = 0; nI < m_arrFOTO.Count; nI++)
        {
            if (m_arrFOTO[nI].m_nPiltID == foto.m_nPiltID)
            {
                m_arrFOTO[nI] = foto.TooKoopia();
                return m_arrFOTO[nI];
            }
        }

        m_arrFOTO.Add(foto.TooKoopia());
        return m_arrFOTO.Last();
    }

    /// <summary>
    /// Same upsert as KOPEERIisik, keyed on the family's m_nID; LisaPerekond relies on it to store
    /// a new family before filling it in.
    /// </summary>
    public PEREKOND KOPEERIperekond(PEREKOND perekond)
    {
        for (var nI = 0; nI < m_arrPEREKOND.Count; nI++)
        {
            if (m_arrPEREKOND[nI].m_nID == perekond.m_nID)
            {
                m_arrPEREKOND[nI] = perekond.TooKoopia();
                return m_arrPEREKOND[nI];
            }
        }

        m_arrPEREKOND.Add(perekond.TooKoopia());
        return m_arrPEREKOND.Last();
    }

    /// <summary>
    /// Linear search of TooPerekonnad() for the first family with this ID; returns null when none
    /// matches.
    /// </summary>
    public PEREKOND TooPerekond(int nID)
    {
        var arrPEREKOND = TooPerekonnad();
        for (var nI = 0; nI < arrPEREKOND.Count; nI++)
        {
            if (arrPEREKOND[nI].m_nID == nID)
            {
                return arrPEREKOND[nI];
            }
        }

        return null;
    }

    /// <summary>
    /// Finds the partner of a person in the first family listed in m_arrValitudPerekondID. If the
    /// person holds the m_ideMees slot, the m_ideNaine person is returned, and the reverse; both
    /// lookups go through TooIsik. The result is null when the person has no selected family, that
    /// family is not found, or the person is in neither slot.
    /// </summary>
    public ISIK TooAbikaasa(ISIK TestIsik)
    {
        if (TestIsik.m_arrValitudPerekondID.Count == 0)
        {
            return null;
        }

        var tPerekond = TooPerekond(TestIsik.m_arrValitudPerekondID.First());
        if (tPerekond == null)
        {
            return null;
        }

        if (TestIsik.m_IDE.OnSama(tPerekond.m_ideMees))
        {
            return TooIsik(tPerekond.m_ideNaine);
        }

        if (TestIsik.m_IDE.OnSama(tPerekond.m_ideNaine))
        {
            return TooIsik(tPerekond.m_ideMees);
        }

        return null;
    }

    /// <summary>
    /// Looks up both IDEs with TooIsik and resolves the family from the persons found.
    /// </summary>
    public PEREKOND TooAinultPerekond(IDE ide1, IDE ide2)
    {
        return TooAinultPerekond(TooIsik(ide1), TooIsik(ide2));
    }

    /// <summary>
    /// Finds the family of two persons without changing anything. First the persons are put in the
    /// left or right slot. A single person goes right when its POOL is PAREMAL and left otherwise.
    /// With two persons, Isik1 goes left when it is VASAKUL, and otherwise Isik2 goes left whatever
    /// its own side. Three passes then run in order: an exact left and right match, a family with
    /// this left person and an empty right slot, and a family with an empty left slot and this
    /// right person.
    /// </summary>
    public PEREKOND TooAinultPerekond(ISIK Isik1, ISIK Isik2)
    {
        ISIK tVasak = null, tParem = null;
        if (Isik1 == null && Isik2 == null)
        {
            tVasak = tParem = null;
        }
        else if (Isik1 == null)
        {
            if (Isik2.m_POOL == POOL.PAREMAL)
            {
                tParem = Isik2;
            }
            else
            {
                tVasak = Isik2;
            }
        }
        else if (Isik2 == null)
        {
            if (Isik1.m_POOL == POOL.PAREMAL)
            {
                tParem = Isik1;
            }
            else
            {
                tVasak = Isik1;
            }
        }
        else if (Isik1.m_POOL == POOL.VASAKUL)
        {
            tVasak = Isik1; tParem = Isik2;
        }
        else
        {
            tVasak = Isik2; tParem = Isik1;
        }

        // With both persons null, every pass fails its null checks, so the result is null.
        var arrPAAR = TooPerekonnad();

        for (var nI = 0; nI < arrPAAR.Count; nI++)
        {
            var tPaar = arrPAAR[nI];
            if (
                tVasak != null &&
                tPaar.m_ideMees.OnSama(tVasak.m_IDE) &&
                tParem != null &&
                tPaar.m_ideNaine.OnSama(tParem.m_IDE)
            )
            {
                return tPaar;
            }
        }

        for (var nI = 0; nI < arrPAAR.Count; nI++)
        {
            var tPaar = arrPAAR[nI];
            if (
                tVasak != null &&
                tPaar.m_ideMees.OnSama(tVasak.m_IDE) &&
                tPaar.m_ideNaine.OnPuudub()
            )
            {
                return tPaar;
            }
        }

        for (var nI = 0; nI < arrPAAR.Count; nI++)
        {
            var tPaar = arrPAAR[nI];
            if (
                tPaar.m_ideMees.OnPuudub() &&
                tParem != null &&
                tPaar.m_ideNaine.OnSama(tParem.m_IDE)
            )
            {
                return tPaar;
            }
        }

        return null;
    }

    #endregion

    #region FUNKTSIOONID

    /// <summary>
    /// Builds a closed path for a rectangle whose corners are rounded by nRaadius. It is made of
    /// four quarter arcs, clockwise from the top-left, and GraphicsPath joins each arc to the next
    /// with a straight line. For example, rectangle (10, 10, 100, 50) with radius 8 gives arc
    /// squares of 16 at (10, 10), (94, 10), (94, 44) and (10, 44), since 110 - 16 = 94 and 60 - 16
    /// = 44.
    /// </summary>
    public static GraphicsPath UmarRuut(Rectangle rAken, int nRaadius)
    {
        int nD = nRaadius * 2;

        var aAken = new Size(nD, nD);
        var rArc = new Rectangle(rAken.Location, aAken);
        var path = new GraphicsPath();

        // A zero radius would give empty arc squares, so the plain rectangle is added instead.
        if (nRaadius == 0)
        {
            path.AddRectangle(rAken);
            return path;
        }

        path.AddArc(rArc, 180, 90);

        // Each step moves only the coordinate that changes, so the arc square walks to the
        // top-right, bottom-right and bottom-left corners in turn.
        rArc.X = rAken.Right - nD;
        path.AddArc(rArc, 270, 90);

        rArc.Y = rAken.Bottom - nD;
        path.AddArc(rArc, 0, 90);

        rArc.X = rAken.Left;
        path.AddArc(rArc, 90, 90);

        path.CloseFigure();
        return path;
    }

    private void AvaNupp_Click(object sender, System.EventArgs e)
    {
        AvaProjekt();
    }

    /// <summary>
    /// Opens a project chosen in AvaProjektDlg; a cancelled dialog changes nothing. On OK,
    /// SulgeProjekt runs before the new folder and name are set. This order matters because
    /// LaadiProjekt appends to the existing lists and reads from m_strProjektiKaust.
    /// </summary>
    private void AvaProjekt()
    {
        var dlgProjekt = new AvaProjektDlg(this);

        if (dlgProjekt.ShowDialog() == DialogResult.OK)
        {
            string strProjektiNimi = dlgProjekt.m_strProjektiNimi;
            string strProjektiKaust = dlgProjekt.m_strProjektiKaust;

            SulgeProjekt();

            m_strProjektiKaust = strProjektiKaust;
            m_strProjektiNimi = strProjektiNimi;

            LaadiProjekt();

            // A stored selection that is unset, or names a person not in the project, falls back
            // to the first person's ID, or to 0 when the project has no persons.
            if (
                m_ideValitud.OnPuudub() ||
                TooIsik(m_ideValitud) == null
            )
            {
                m_ideValitud.SätiVaartus(
                    m_arrISIK.Count == 0 ? 0 : m_arrISIK[0].m_IDE.m_nID
                );
            }

            // The same fallback for the diagram's focus person.
            if (
                m_ideGraafika.OnPuudub() ||
                TooIsik(m_ideGraafika) == null
            )
            {
                m_ideGraafika.SätiVaartus(
                    m_arrISIK.Count == 0 ? 0 : m_arrISIK[0].m_IDE.m_nID
                );
            }

            // Portraits are cut from the loaded photos before the tree view is shown and the
            // window title is set.
            KoostaPersonaalFotod();
            KuvaTegevus(VAATEAKEN.PUU);
            Text = "Family Tree Builder - " + m_strProjektiNimi;
        }

        dlgProjekt.Dispose();
    }

    /// <summary>
    /// Rebuilds every person's m_bmFoto from the photo list. All portraits are cleared first. Then
    /// every link that names one person (m_ide1 set, m_ide2 unset) and is flagged personal has its
    /// marked area cut from the photo file. The file is opened anew for each such link. A file that
    /// fails to load is skipped, and a mark with zero width or height gives no portrait. When one
    /// person has several personal links, the one found last in photo order wins.
    /// </summary>
    public void KoostaPersonaalFotod()
    {
        var arrISIKUD = TooIsikud();
        for (var nI = 0; nI < arrISIKUD.Count; nI++)
        {
            arrISIKUD[nI].m_bmFoto = null;
        }

        for (var nF = 0; nF < m_arrFOTO.Count; nF++)
        {
            var tFoto = m_arrFOTO[nF];

            for (var nS = 0; nS < tFoto.m_arrFOTOSEOTUD.Count; nS++)
            {
                var tSeotud = tFoto.m_arrFOTOSEOTUD[nS];
                if (
                    !tSeotud.m_ide1.OnPuudub() &&
                    tSeotud.m_ide2.OnPuudub() &&
                    tSeotud.m_bPersonaal == true
                )
                {
                    Bitmap bmOset = null;
                    try { bmOset = new Bitmap(tFoto.TooFailiTee(this)); } catch { }
                    if (bmOset != null)
                    {
                        // TooAla(100) gives a rectangle used as the source area in pixels of the
                        // photo. The new bitmap has exactly that size, so the crop is copied at
                        // 1:1.
                        var rMärk = tSeotud.m_MÄRKRUUT.TooAla(100);
                        if (rMärk.Width > 0 && rMärk.Height > 0)
                        {
                            var bmPilt = new Bitmap(rMärk.Width, rMärk.Height);
                            var g = Graphics.FromImage(bmPilt);
                            g.DrawImage(
                                bmOset,
                                new Rectangle(0, 0, rMärk.Width, rMärk.Height),
                                rMärk,
                                GraphicsUnit.Pixel
                            );
                            g.Dispose();

                            for (var nP = 0; nP < arrISIKUD.Count; nP++)
                            {
                                var tTulemus = arrISIKUD[nP];
                                if (tTulemus.m_IDE.OnSama(tSeotud.m_ide1))
                                {
                                    // Each matching person gets its own clone of the crop, which
                                    // lets bmPilt be disposed after the loop.
                                    RectangleF rilõikus = new RectangleF(0, 0, bmPilt.Width, bmPilt.Height);
                                    Bitmap bmLõigatud = bmPilt.Clone(rilõikus, bmPilt.PixelFormat);
                                    tTulemus.m_bmFoto = bmLõigatud;
                                }
                            }

                            bmPilt.Dispose();
                        }

                        bmOset.Dispose();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Stand-in portrait for a person without one: the picture for a woman, or for a man for any
    /// other sex, taken from the smallest resource at least that high (24, 32, 64, 128, else the
    /// full one) and scaled to the height with its proportions. A height of 0 or less gives 1.
    /// Each call returns a new bitmap; the resource itself is cached and never disposed.
    /// </summary>
    public Bitmap TooAsendusFoto(SUGU sugu, int nKõrgus)
    {
        Bitmap bmAllikas;
        if (sugu == SUGU.NAINE)
        {
            bmAllikas = nKõrgus <= 24 ? Properties.Resources.naine24 : nKõrgus <= 32 ? Properties.Resources.naine32 :
                nKõrgus <= 64 ? Properties.Resources.naine64 : nKõrgus <= 128 ? Properties.Resources.naine128 : Properties.Resources.Naine;
        }
        else
        {
            bmAllikas = nKõrgus <= 24 ? Properties.Resources.mees24 : nKõrgus <= 32 ? Properties.Resources.mees32 :
                nKõrgus <= 64 ? Properties.Resources.mees64 : nKõrgus <= 128 ? Properties.Resources.mees128 : Properties.Resources.Mees;
        }

        nKõrgus = System.Math.Max(1, nKõrgus);
        // The width is nKõrgus times the resource width divided by its height in integer
        // arithmetic, so it rounds down, and it is kept at least 1. For example, a resource twice
        // as high as wide, drawn 25 high, gives 12 wide.
        var bmFoto = new Bitmap(System.Math.Max(1, nKõrgus * bmAllikas.Width / bmAllikas.Height), nKõrgus);
        using (var g = Graphics.FromImage(bmFoto))
        {
            g.DrawImage(bmAllikas, 0, 0, bmFoto.Width, bmFoto.Height);
        }

        return bmFoto;
    }

    /// <summary>
    /// Size of a portrait drawn nLaius wide: 3 wide to 4 high, so the diagram's circle frame (a
    /// square of the card width centred on the card's height) stays inside the card. For example
    /// 18 gives 18x24, 36 gives 36x48 and 66 gives 66x88.
    /// </summary>
    public Size TooFotoSuurus(int nLaius)
    {
        return new Size(nLaius, nLaius * 4 / 3);
    }

    /// <summary>
    /// Reads the project folder into memory. In the three list files, each line holds an ID, a tab
    /// and the record text. Only the text after the first tab goes to the ISIK, PEREKOND or FOTO
    /// constructor, and a line with no tab is passed whole. Records are appended to the existing
    /// lists. Report and diagram options are built from the whole text of their files.
    /// </summary>
    private void LaadiProjekt()
    {
        var arrISIK = File.ReadAllLines(m_strProjektiKaust + "\\ISIKUD.txt").ToList();
        for (var nI = 0; nI < arrISIK.Count; nI++)
        {
            string strRida = arrISIK[nI];
            ISIK t = new ISIK(strRida.Substring(strRida.IndexOf("\t") + 1));
            m_arrISIK.Add(t);
        }

        var arrPEREKOND = File.ReadAllLines(m_strProjektiKaust + "\\PEREKONNAD.txt").ToList();
        for (var nI = 0; nI < arrPEREKOND.Count; nI++)
        {
            string strRida = arrPEREKOND[nI];
            PEREKOND tPEREKOND =
                new PEREKOND(strRida.Substring(strRida.IndexOf("\t") + 1));
            m_arrPEREKOND.Add(tPEREKOND);
        }

        var arrFOTO = File.ReadAllLines(m_strProjektiKaust + "\\FOTOD.txt").ToList();
        for (var nI = 0; nI < arrFOTO.Count; nI++)
        {
            string strRida = arrFOTO[nI];
            var tFOTO = new FOTO(strRida.Substring(strRida.IndexOf("\t") + 1), this);
            m_arrFOTO.Add(tFOTO);
        }

        string aruanne = File.ReadAllText(m_strProjektiKaust + "\\ARUANNE.txt");
        m_ARUANNEVALIKUD = new ARUANNEVALIKUD(aruanne);

        string diagramm = File.ReadAllText(m_strProjektiKaust + "\\DIAGRAMM.txt");
        m_JOONISVALIKUD = new JOONISVALIKUD(diagramm);

        // SEADED.txt is decoded with HEX.HexSõnest and split on char code 1, and the parts are
        // read in the order TooSeadedSone writes them. A missing part or a malformed number throws
        // here and is not caught.
        string strSeaded = HEX.HexSõnest(File.ReadAllText(m_strProjektiKaust + "\\SEADED.txt"));
        var arrSeaded = strSeaded.Split(new char[] { (char)1 });
        m_ideValitud.SätiVaartus(int.Parse(arrSeaded[0]));
        m_ideGraafika.SätiVaartus(int.Parse(arrSeaded[1]));
        m_clPuuTagaplaan = ColorTranslator.FromHtml(arrSeaded[2]);
        m_clMeesKaart = ColorTranslator.FromHtml(arrSeaded[3]);
        m_clNaineKaart = ColorTranslator.FromHtml(arrSeaded[4]);
        m_clTeadmataKaart = ColorTranslator.FromHtml(arrSeaded[5]);
        m_bFotodLisaFotod = (arrSeaded[6] == "1" ? true : false);
        m_bFotodLisaDokument = (arrSeaded[7] == "1" ? true : false);
        m_bFotodLisaMeedia = (arrSeaded[8] == "1" ? true : false);
        // FOTODFORMAAT.Parse is the inherited Enum.Parse. It reads back the enum name that string
        // concatenation wrote in TooSeadedSone.
        m_FOTODFORMAAT = (FOTODFORMAAT)FOTODFORMAAT.Parse(typeof(FOTODFORMAAT), arrSeaded[9]);
        m_nPisipildiSuurus = int.Parse(arrSeaded[10]);
        m_nKuvaGeneratsioon = int.Parse(arrSeaded[11]);
        m_nMeediaLoendur = int.Parse(arrSeaded[12]);
    }

    /// <summary>
    /// Finds or creates the family of two partners and can add a child to it. Sides are resolved as
    /// in TooAinultPerekond, and the same three passes run in the same order. A hit in the second
    /// pass gets the right partner written into its empty m_ideNaine slot; a hit in the third gets
    /// the left partner written into its empty m_ideMees slot. A new family with the next free ID
    /// is made only when no pass matches. Each path calls IsikValiPerekond for both sides with the
    /// family's ID.
    /// </summary>
    public PEREKOND LisaPerekond(
        ISIK Isik1, ISIK Isik2, PERESTAATUS staatus, ISIK IsikLaps = null
    )
    {
        ISIK tVasak = null, tParem = null;
        if (Isik1 == null && Isik2 == null)
        {
            tVasak = tParem = null;
        }
        else if (Isik1 == null)
        {
            if (Isik2.m_POOL == POOL.PAREMAL)
            {
                tParem = Isik2;
            }
            else
            {
                tVasak = Isik2;
            }
        }
        else if (Isik2 == null)
        {
            if (Isik1.m_POOL == POOL.PAREMAL)
            {
                tParem = Isik1;
            }
            else
            {
                tVasak = Isik1;
            }
        }
        else if (Isik1.m_POOL == POOL.VASAKUL)
        {
            tVasak = Isik1; tParem = Isik2;
        }
        else
        {
            tVasak = Isik2; tParem = Isik1;
        }

        var arrPAAR = TooPerekonnad();

        for (var nI = 0; nI < arrPAAR.Count; nI++)
        {
            var tPaar = arrPAAR[nI];
            if (
                tVasak != null &&
                tPaar.m_ideMees.OnSama(tVasak.m_IDE) &&
                tParem != null &&
                tPaar.m_ideNaine.OnSama(tParem.m_IDE)
            )
            {
                // On a match, staatus is ignored; an existing family keeps its own status.
                if (IsikLaps != null)
                {
                    tPaar.LisaLaps(IsikLaps.m_IDE.m_nID);
                }

                IsikValiPerekond(tVasak, tPaar.m_nID);
                IsikValiPerekond(tParem, tPaar.m_nID);
                return tPaar;
            }
        }

        for (var nI = 0; nI < arrPAAR.Count; nI++)
        {
            var tPaar = arrPAAR[nI];
            if (
                tVasak != null &&
                tPaar.m_ideMees.OnSama(tVasak.m_IDE) &&
                tPaar.m_ideNaine.OnPuudub()
            )
            {
                if (tParem != null)
                {
                    tPaar.m_ideNaine = tParem.m_IDE.TooKoopia();
                }

                if (IsikLaps != null)
                {
                    tPaar.LisaLaps(IsikLaps.m_IDE.m_nID);
                }

                IsikValiPerekond(tVasak, tPaar.m_nID);
                IsikValiPerekond(tParem, tPaar.m_nID);
                return tPaar;
            }
        }

        for (var nI = 0; nI < arrPAAR.Count; nI++)
        {
            var tPaar = arrPAAR[nI];
            if (
                tPaar.m_ideMees.OnPuudub() &&
                tParem != null &&
                tPaar.m_ideNaine.OnSama(tParem.m_IDE)
            )
            {
                if (tVasak != null)
                {
                    tPaar.m_ideMees = tVasak.m_IDE.TooKoopia();
                }

                if (IsikLaps != null)
                {
                    tPaar.LisaLaps(IsikLaps.m_IDE.m_nID);
                }

                IsikValiPerekond(tVasak, tPaar.m_nID);
                IsikValiPerekond(tParem, tPaar.m_nID);
                return tPaar;
            }
        }

        // The new family is stored through KOPEERIperekond first and the returned entry is then
        // filled in, so the slots, status and child land on the stored record. A side with no
        // person gets a new IDE(). For example, LisaVend's call with a left-side person and null
        // gives him m_ideMees and leaves m_ideNaine empty. SALVESTApere is not called here;
        // LisaVend saves the returned family afterwards.
        var Staatus = new PEREKOND
        {
            m_nID = TooVabaPerekondID()
        };
        Staatus = KOPEERIperekond(Staatus);
        Staatus.m_ideMees = tVasak == null ? new IDE() : tVasak.m_IDE.TooKoopia();
        Staatus.m_ideNaine = tParem == null ? new IDE() : tParem.m_IDE.TooKoopia();
        Staatus.m_Staatus = staatus;
        if (IsikLaps != null)
        {
            Staatus.LisaLaps(IsikLaps.m_IDE.m_nID);
        }

        IsikValiPerekond(tVasak, Staatus.m_nID);
        IsikValiPerekond(tParem, Staatus.m_nID);
        return Staatus;
    }

    /// <summary>
    /// Edits a person in IsikDlg, which is given IsikValitud.TooKoopia(). On OK the dialog's m_ISIK
    /// is stored with KOPEERIisik and saved. The photo list is replaced, all photos are saved and
    /// portraits rebuilt, and the person becomes the selection before the tree is redrawn.
    /// LisaTEGEVUSMiinus and LisaTEGEVUSPluss are called before and after the change.
    /// </summary>
    public void RedigeeriIsik(ISIK IsikValitud)
    {
        var tAjutine = IsikValitud.TooKoopia();
        var dlgDraakon = new IsikDlg(
            tAjutine,
            m_arrFOTO,
            this
        )
        {
            Text = "Edit " + tAjutine.TooNimi()
        };
        if (dlgDraakon.ShowDialog() == DialogResult.OK)
        {
            LisaTEGEVUSMiinus();

            var tIS = KOPEERIisik(dlgDraakon.m_ISIK);
            SALVESTAisik(tIS);

            // The dialog returns the whole photo list in m_arrKOIKFOTOD, so m_arrFOTO is replaced
            // rather than merged. KoostaPersonaalFotod follows because portraits come from these
            // links.
            m_arrFOTO.Clear();
            for (var nI = 0; nI < dlgDraakon.m_arrKOIKFOTOD.Count; nI++)
            {
                m_arrFOTO.Add(dlgDraakon.m_arrKOIKFOTOD[nI].TooKoopia());
            }

            SalvestaKoikFotod();
            KoostaPersonaalFotod();

            VärskendaIsik(tIS);
            KuvaTegevus(VAATEAKEN.PUU);

            LisaTEGEVUSPluss();
        }

        dlgDraakon.Dispose();
    }

    /// <summary>
    /// The same edit as RedigeeriIsik, but without the LisaTEGEVUS calls, without changing the
    /// selection and without redrawing the tree.
    /// </summary>
    public void RedigeeriAruanneIsik(ISIK IsikValitud)
    {
        var tAjutine = IsikValitud.TooKoopia();
        var dlgDraakon = new IsikDlg(
            tAjutine,
            m_arrFOTO,
            this
        )
        {
            Text = "Edit " + tAjutine.TooNimi()
        };
        if (dlgDraakon.ShowDialog() == DialogResult.OK)
        {
            var tIS = KOPEERIisik(dlgDraakon.m_ISIK);
            SALVESTAisik(tIS);

            m_arrFOTO.Clear();
            for (var nI = 0; nI < dlgDraakon.m_arrKOIKFOTOD.Count; nI++)
            {
                m_arrFOTO.Add(dlgDraakon.m_arrKOIKFOTOD[nI].TooKoopia());
            }

            SalvestaKoikFotod();
            KoostaPersonaalFotod();
        }

        dlgDraakon.Dispose();
    }

    /// <summary>
    /// Deletes a person after a Yes/No question and removes the references to them. A project with
    /// one person is refused, and the question warns when TooAbikaasa finds a spouse. The steps run
    /// in this order: the person is cleared from family slots and child lists, then from other
    /// persons' parent entries. Next the person's photo links, KUSTUTAisik record and list entry
    /// are removed. Photo links pointing to no person are pruned, and finally families left with
    /// neither partner are removed.
    /// </summary>
    public void KustutaIsik(ISIK IsikValitud)
    {
        var arrIsikud = TooIsikud();
        if (arrIsikud.Count == 1)
        {
            MessageBox.Show("The last person cannot be deleted.");
            return;
        }

        var abikaasa = TooAbikaasa(IsikValitud);
        string s = "";
        if (abikaasa != null)
        {
            s += IsikValitud.TooNimi() + " is a spouse.\n\n";
        }

        s += "You are sure you want to delete " + IsikValitud.TooNimi() + "?";

        if (MessageBox.Show(s, @"Family Tree", MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
            LisaTEGEVUSMiinus();

            ISIK TIsik = null;
            for (var nI = 0; nI < arrIsikud.Count; nI++)
            {
                var t = arrIsikud[nI];
                if (t.m_IDE.OnSama(IsikValitud.m_IDE))
                {
                    bool bLoop;
                    do
                    {
                        bLoop = false;
                        // After a child entry is removed, the scan restarts with a fresh
                        // TooPerekonnad(), since the removal shifts indexes. Clearing a partner
                        // slot does not restart it, because that slot cannot match again.
                        var arrPEREKOND = TooPerekonnad();
                        for (var nP = 0; nP < arrPEREKOND.Count; nP++)
                        {
                            var tPerekond = arrPEREKOND[nP];
                            if (tPerekond.m_ideMees.OnSama(t.m_IDE))
                            {
                                tPerekond.m_ideMees.SätiPuudub();
                                SALVESTApere(tPerekond);
                            }
                            else if (tPerekond.m_ideNaine.OnSama(t.m_IDE))
                            {
                                tPerekond.m_ideNaine.SätiPuudub();
                                SALVESTApere(tPerekond);
                            }

                            for (var nL = 0; nL < tPerekond.m_arrLapsed.Count; nL++)
                            {
                                if (tPerekond.m_arrLapsed[nL] == t.m_IDE.m_nID)
                                {
                                    tPerekond.m_arrLapsed.RemoveAt(nL);
                                    SALVESTApere(tPerekond);
                                    bLoop = true;
                                    break;
                                }
                            }
                        }
                    } while (bLoop);

                    // Other persons' parent entries lose this person on either side. An entry left
                    // with both sides empty is removed, m_nValitudVanem then points at the last
                    // remaining entry (or -1 when none is left), and the scan restarts.
                    for (var nR = 0; nR < arrIsikud.Count; nR++)
                    {
                        var tIsik = arrIsikud[nR];
                        if (tIsik.m_IDE.OnSama(t.m_IDE) == false)
                        {
                            bool bInner;
                            do
                            {
                                bInner = false;
                                for (var nV = 0; nV < tIsik.m_arrVANEMAD.Count; nV++)
                                {
                                    var Info = tIsik.m_arrVANEMAD[nV];
                                    if (Info.m_ideVasak.OnSama(t.m_IDE))
                                    {
                                        Info.m_ideVasak.SätiPuudub();
                                        SALVESTAisik(tIsik);
                                    }
                                    else if (Info.m_ideParem.OnSama(t.m_IDE))
                                    {
                                        Info.m_ideParem.SätiPuudub();
                                        SALVESTAisik(tIsik);
                                    }

                                    if (
                                        Info.m_ideVasak.OnPuudub() &&
                                        Info.m_ideParem.OnPuudub()
                                    )
                                    {
                                        tIsik.m_arrVANEMAD.RemoveAt(nV);
                                        tIsik.m_nValitudVanem = tIsik.m_arrVANEMAD.Count - 1;
                                        SALVESTAisik(tIsik);
                                        bInner = true;
                                        break;
                                    }
                                }
                            } while (bInner);
                        }
                    }

                    for (var nS = 0; nS < m_arrISIK.Count; nS++)
                    {
                        if (m_arrISIK[nS].m_IDE.OnSama(t.m_IDE))
                        {
                            // The person's personal photo links are removed and saved, then
                            // KUSTUTAisik runs with the ID, then the list entry goes.
                            KustutaFotoSeotud(t);
                            KUSTUTAisik(t.m_IDE.m_nID);
                            m_arrISIK.RemoveAt(nS);
                            break;
                        }
                    }

                    break;
                }
            }

            // Drops any photo link neither of whose IDEs matches a remaining person; the result is
            // not saved here.
            KontrolliPildiIDEOlemas();

            arrIsikud = TooIsikud();
            // The first remaining person becomes the new focus. The list is not empty, because a
            // single-person project was refused above.
            TIsik = TooIsik(arrIsikud[0].m_IDE);

            // A family whose two partner slots are both empty is removed with its photo links and
            // its record, even if it still lists children. The scan restarts after each removal.
            bool bFind;
            do
            {
                bFind = false;
                for (var nP = 0; nP < m_arrPEREKOND.Count; nP++)
                {
                    var tPerekond = m_arrPEREKOND[nP];
                    if (tPerekond.m_ideMees.OnPuudub() && tPerekond.m_ideNaine.OnPuudub())
                    {
                        KustutaFotoSeotud(tPerekond);
                        KUSTUTAperekond(tPerekond.m_nID);
                        m_arrPEREKOND.RemoveAt(nP);
                        bFind = true;
                        break;
                    }
                }
            } while (bFind);

            VärskendaPerekond(TIsik);
            KuvaTegevus(VAATEAKEN.PUU);

            LisaTEGEVUSPluss();
        }
    }

    /// <summary>
    /// Removes from every photo each link in which neither m_ide1 nor m_ide2 matches a person in
    /// m_arrISIK, so a couple link stays while either partner exists. Scanning a photo's links
    /// restarts after each removal. Only memory changes; SalvestaKoikFotod is not called.
    /// </summary>
    public void KontrolliPildiIDEOlemas()
    {
        for (var nF = 0; nF < m_arrFOTO.Count; nF++)
        {
            var f = m_arrFOTO[nF];
            bool bLoop;
            do
            {
                bLoop = false;
                for (var nS = 0; nS < f.m_arrFOTOSEOTUD.Count; nS++)
                {
                    var tSeotud = f.m_arrFOTOSEOTUD[nS];
                    bool bOlemas = false;
                    for (var nI = 0; nI < m_arrISIK.Count; nI++)
                    {
                        var i = m_arrISIK[nI];
                        if (
                            (tSeotud.m_ide1.OnSama(i.m_IDE)) ||
                            (tSeotud.m_ide2.OnSama(i.m_IDE))
                        )
                        {
                            bOlemas = true;
                            break;
                        }
                    }

                    if (bOlemas == false)
                    {
                        f.m_arrFOTOSEOTUD.RemoveAt(nS);
                        bLoop = true;
                        break;
                    }
                }
            } while (bLoop);
        }
    }

    /// <summary>
    /// Removes from every photo this person's personal links, those with m_ide1 equal to the person
    /// and m_ide2 unset, then saves all photos. Couple links naming the person are left alone.
    /// </summary>
    public void KustutaFotoSeotud(ISIK IsikValitud)
    {
        FOTOSEOTUD Seotud = new FOTOSEOTUD();
        Seotud.m_ide1.SätiVaartus(IsikValitud.m_IDE.m_nID);
        Seotud.m_ide2.SätiPuudub();

        for (var nF = 0; nF < m_arrFOTO.Count; nF++)
        {
            var tF = m_arrFOTO[nF];
            bool bInner;
            do
            {
                bInner = false;
                for (var nS = 0; nS < tF.m_arrFOTOSEOTUD.Count; nS++)
                {
                    var tS = tF.m_arrFOTOSEOTUD[nS];
                    if (
                        (tS.m_ide1.OnSama(Seotud.m_ide1)) &&
                        (tS.m_ide2.OnPuudub())
                    )
                    {
                        tF.m_arrFOTOSEOTUD.RemoveAt(nS);
                        bInner = true;
                        break;
                    }
                }
            } while (bInner);
        }

        SalvestaKoikFotod();
    }

    /// <summary>
    /// Removes from every photo each link whose first IDE equals the husband's, or whose second IDE
    /// equals the wife's or the husband's, then saves all photos.
    /// </summary>
    public void KustutaFotoSeotud(PEREKOND Perekond)
    {
        FOTOSEOTUD Seotud = new FOTOSEOTUD();

        Seotud.m_ide1.SätiVaartus(Perekond.m_ideMees.m_nID);
        Seotud.m_ide2.SätiVaartus(Perekond.m_ideNaine.m_nID);
        for (var nF = 0; nF < m_arrFOTO.Count; nF++)
        {
            var tF = m_arrFOTO[nF];
            bool bInner;
            do
            {
                bInner = false;
                for (var nS = 0; nS < tF.m_arrFOTOSEOTUD.Count; nS++)
                {
                    var tS = tF.m_arrFOTOSEOTUD[nS];
                    if (
                        (tS.m_ide1.OnSama(Seotud.m_ide1)) ||
                        (tS.m_ide2.OnSama(Seotud.m_ide2)) ||
                        (tS.m_ide1.OnSama(Seotud.m_ide1)) ||
                        (tS.m_ide2.OnSama(Seotud.m_ide1))
                    )
                    {
                        tF.m_arrFOTOSEOTUD.RemoveAt(nS);
                        bInner = true;
                        break;
                    }
                }
            } while (bInner);
        }

        SalvestaKoikFotod();
    }

    /// <summary>
    /// Adds a brother of IsikValitud. IsikDlg opens on a new male, left-side person with the next
    /// free ID. On OK he is stored, gets a family of his own with an empty partner slot, and takes
    /// IsikValitud's parents. He is added as a child when TooAinultPerekond finds the parents'
    /// family. Photos are replaced and portraits rebuilt, and the focus moves to the left parent,
    /// or else the right one. Then he, both families and the parents are saved, and he becomes the
    /// selection.
    /// </summary>
    public void LisaVend(ISIK IsikValitud)
    {
        string s = "Add a brother " + IsikValitud.TooNimi();

        var dlgDraakon = new IsikDlg(
            new ISIK
            {
                m_IDE = { m_nID = TooVabaIsikID() },
                m_SUGU = SUGU.MEES,
                m_POOL = POOL.VASAKUL
            },
            m_arrFOTO,
            this
        )
        {
            Text = s
        };

        if (dlgDraakon.ShowDialog() == DialogResult.OK)
        {
            LisaTEGEVUSMiinus();

            var tIsik = KOPEERIisik(dlgDraakon.m_ISIK);
            // Because the new person is VASAKUL, LisaPerekond puts him in the m_ideMees slot.
            var tPerekond = LisaPerekond(tIsik, null, PERESTAATUS.ABIELUS);
            tIsik.LisaVanemad(IsikValitud.TooVanemad());

            // TooAinultPerekond only looks the family up, so none is created here. When it finds
            // none, the brother has parent entries but is in no family's child list, and
            // SALVESTApere(tKahe) returns without writing.
            var tKahe = TooAinultPerekond(
                IsikValitud.TooVanemad().m_ideVasak,
                IsikValitud.TooVanemad().m_ideParem
            );
            if (tKahe != null)
            {
                tKahe.LisaLaps(tIsik.m_IDE.m_nID);
            }

            m_arrFOTO.Clear();
            for (var nI = 0; nI < dlgDraakon.m_arrKOIKFOTOD.Count; nI++)
            {
                m_arrFOTO.Add(dlgDraakon.m_arrKOIKFOTOD[nI].TooKoopia());
            }

            SalvestaKoikFotod();
            KoostaPersonaalFotod();

            // Unset parent slots map to null before TooIsik, so only a present parent can take the
            // diagram focus.
            ISIK tVasak = tIsik.TooVanemad().m_ideVasak.OnPuudub()
                ? null
                : TooIsik(tIsik.TooVanemad().m_ideVasak);
            ISIK tParem = tIsik.TooVanemad().m_ideParem.OnPuudub()
                ? null
                : TooIsik(tIsik.TooVanemad().m_ideParem);
            if (tVasak != null)
            {
                VärskendaPerekond(tVasak);
            }
            else if (tParem != null)
            {
                VärskendaPerekond(tParem);
            }

            // The writes come after all the changes in memory, so each saved record already holds
            // the child and family links added above.
            SALVESTAisik(tIsik);
            SALVESTApere(tPerekond);
            SALVESTApere(tKahe);
            SALVESTAisik(tVasak);
            SALVESTAisik(tParem);
            VärskendaIsik(tIsik);

            KuvaTegevus(VAATEAKEN.PUU);

            LisaTEGEVUSPluss();
        }

        dlgDraakon.Dispose();
    }

    #endregion
}
