/*
 * Exercises the photo view of the family tree panel: adding pictures and documents through the
 * add-photos wizard, listing them per person or in full, editing, showing and deleting a photo,
 * and the replacement picture. For most tests ProjektFotoga builds the common start, a fresh
 * project folder with one woman whose portrait is added through LisaFoto. The tests then read the
 * view's list, the window's m_arrFOTO, FOTOD.txt and the FOTOD folder to see that each action
 * reached all of them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sugupuu.dialoog;
using Sugupuu.objektid;
using Sugupuu.paneel;
using Sugupuu.suguaken;
using Xunit;

namespace Sugupuu.Tests
{
    public class FotodTests
    {
        /// <summary>Adds one picture file through the add-photos wizard that ava opens, without the details editor.</summary>
        static void LisaFoto(Action ava, string strFail)
        {
            // The file name goes straight into the wizard's private list, Next moves on, and
            // clearing m_cMuudaRuut before the second Next skips the details editor.
            var nähtud = Abi.Vasta<LisaFotodAbimeesDlg>(d =>
            {
                Abi.Väli<List<string>>(d, "m_arrFailinimi").Add(strFail);
                Abi.Klõpsa(d, "m_cEdasiNupp");
                Abi.Väli<CheckBox>(d, "m_cMuudaRuut").Checked = false;
                Abi.Klõpsa(d, "m_cEdasiNupp");
            });
            // ava opens the wizard; the handler set up above answers it, and the check fails the
            // test if it never appeared.
            ava();
            Assert.True(nähtud());
        }

        /// <summary>A project with one woman who has a portrait added through her Photos item; the view is shown.</summary>
        static (RaamAken, ISIK, FotodAken, ListView, string) ProjektFotoga()
        {
            var raam = Abi.Raam();
            // A new GUID in "N" form names the project, so each call works in a folder of its own.
            string kaust = Abi.UusProjekt(raam, Guid.NewGuid().ToString("N"));
            var isik = raam.KOPEERIisik(new ISIK { m_IDE = { m_nID = 1 }, m_SUGU = SUGU.NAINE });
            raam.SALVESTAisik(isik);
            string png = Path.Combine(kaust, "pilt.png");
            // The 30x40 size is what ValitudFotoMuudetakseNaidatakseJaKustutatakse later expects
            // in the show dialog.
            using (var bm = new Bitmap(30, 40)) bm.Save(png);
            // LisaIskuleFotod(isik) links the picture to her, and the tests expect it to give her
            // m_bmFoto a portrait.
            LisaFoto(() => raam.LisaIskuleFotod(isik), png);
            var aken = raam.m_cTegevusedPaneel.m_cSugupuuPaneel.m_cFotodAken;
            return (raam, isik, aken, Abi.Väli<ListView>(aken, "m_cLoend"), png);
        }

        [Fact]
        public void VaadeLoetlebFotodIsikuJaLiigiJargi()
        {
            var raam = Abi.Raam();
            // With no project open, the photo view lists nothing.
            raam.KuvaTegevus(VAATEAKEN.PILT);
            Assert.Empty(Abi.Väli<ListView>(raam.m_cTegevusedPaneel.m_cSugupuuPaneel.m_cFotodAken, "m_cLoend").Items);

            var (_, isik, aken, loend, png) = ProjektFotoga();
            Assert.Single(loend.Items);
            Assert.NotNull(isik.m_bmFoto);

            // The Photos button shows all; a photo added there is linked to nobody.
            Abi.Klõpsa(raam, "FotodNupp");
            // The first entry of the add menu adds a photo; with all photos shown, the list then
            // holds the portrait and this one.
            LisaFoto(() => Abi.Väli<ContextMenuStrip>(aken, "m_cLisaMenüü").Items[0].PerformClick(), png);
            Assert.Equal(2, loend.Items.Count);
            Assert.Equal(2, raam.m_arrFOTO.Count);

            // HaldaFotod(isik) narrows the list to her photos: only the portrait, whose row
            // carries the FOTO itself as Tag.
            raam.HaldaFotod(isik);
            Assert.Single(loend.Items);
            Assert.Same(raam.m_arrFOTO[0], loend.Items[0].Tag);

            // OnClick is invoked directly on the checkbox; it empties the list, clears
            // m_bFotodLisaFotod and writes the new value to SEADED.txt at once.
            Abi.Kutsu(Abi.Väli<CheckBox>(aken, "m_cFotodRuut"), "OnClick", EventArgs.Empty);
            Assert.Empty(loend.Items);
            Assert.False(raam.m_bFotodLisaFotod);
            // The settings file is turned back into text with HEX.HexSõnest and split on the
            // character with code 1; field 6 must read "0".
            string seaded = HEX.HexSõnest(File.ReadAllText(Path.Combine(raam.m_strProjektiKaust, "SEADED.txt")));
            Assert.Equal("0", seaded.Split((char)1)[6]);
        }

        [Fact]
        public void ValitudFotoMuudetakseNaidatakseJaKustutatakse()
        {
            var (raam, isik, aken, loend, _) = ProjektFotoga();
            loend.Items[0].Selected = true;

            var muudetud = Abi.Vasta<MuudaFotoDlg>(d =>
            {
                // The title is set on the dialog's m_REDIFOTO and confirmed with OK; the list row
                // and the one line of FOTOD.txt must then both show it.
                d.m_REDIFOTO.m_strTiitel = "Grandmother";
                Abi.Klõpsa(d, "OKNupp");
            });
            Abi.Klõpsa(aken, "m_cMuudaNupp");
            Assert.True(muudetud());
            Assert.Equal("Grandmother", loend.Items[0].Text);
            string rida = File.ReadAllLines(Path.Combine(raam.m_strProjektiKaust, "FOTOD.txt")).Single();
            Assert.Equal("Grandmother", new FOTO(rida.Substring(rida.IndexOf('\t') + 1), raam).m_strTiitel);

            Size suurus = Size.Empty;
            var näidatud = Abi.Vasta<FotodDlg>(d =>
            {
                suurus = Abi.Väli<PictureBox>(d, "FotoBoks").Image.Size;
                // Setting DialogResult closes the dialog once the picture's size has been read.
                d.DialogResult = DialogResult.OK;
            });
            Abi.Klõpsa(aken, "m_cNäitaNupp");
            Assert.True(näidatud());
            // 30x40 fits within the size limits, so the shown picture keeps the size it was saved
            // with.
            Assert.Equal(new Size(30, 40), suurus);

            loend.Items[0].Selected = true;
            Abi.Klõpsa(aken, "m_cKustutaNupp");
            Assert.Empty(loend.Items);
            Assert.Empty(raam.m_arrFOTO);
            Assert.Empty(File.ReadAllLines(Path.Combine(raam.m_strProjektiKaust, "FOTOD.txt")));
            // Deleting the portrait also clears the person's m_bmFoto.
            Assert.Null(isik.m_bmFoto);
        }

        [Fact]
        public void FotoOnFOTODKaustasJaIsikuFotoLaebPealeProjektiAvamist()
        {
            var (raam, isik, _, _, _) = ProjektFotoga();
            string kaust = raam.m_strProjektiKaust, nimi = raam.m_strProjektiNimi;
            Assert.True(File.Exists(Path.Combine(kaust, "FOTOD", raam.m_arrFOTO[0].m_strFailinimi)));

            // The project is opened again in a new window, so her portrait has to load from the
            // files alone.
            raam = Abi.AvaProjekt(kaust, nimi);
            Assert.NotNull(raam.m_arrISIK.Single(i => i.m_IDE.m_nID == isik.m_IDE.m_nID).m_bmFoto);
        }

        /// <summary>A tall portrait shrinks to fit 378x567; a landscape already within 567x378 keeps its size.</summary>
        [Fact]
        public void FotoKahandatakseMahtumaJaVäiksemJääbSamaks()
        {
            var (raam, _, aken, _, _) = ProjektFotoga();
            var menüü = Abi.Väli<ContextMenuStrip>(aken, "m_cLisaMenüü");
            // Worked example: 400x900 is scaled by 567/900 = 0.63, giving 252x567; 500x300 already
            // fits and stays as it is.
            foreach (var suurus in new[] { new Size(400, 900), new Size(500, 300) })
            {
                string png = Path.Combine(raam.m_strProjektiKaust, suurus.Width + ".png");
                using (var bm = new Bitmap(suurus.Width, suurus.Height)) bm.Save(png);
                LisaFoto(() => menüü.Items[0].PerformClick(), png);
            }
            // Skip(1) passes over the portrait from ProjektFotoga, leaving the two pictures added
            // here in order.
            Assert.Equal(new[] { new Size(252, 567), new Size(500, 300) }, raam.m_arrFOTO.Skip(1).Select(f => f.m_cFotoSuurus));
        }

        [Fact]
        public void DokumentKopeeritakseFOTODKaustaOmaNimegaJaPealkirjaksNimi()
        {
            var (raam, _, aken, _, _) = ProjektFotoga();
            string txt = Path.Combine(raam.m_strProjektiKaust, "tunnistus.txt");
            File.WriteAllText(txt, "sisu");
            // The second entry of the add menu adds a document instead of a photo.
            LisaFoto(() => Abi.Väli<ContextMenuStrip>(aken, "m_cLisaMenüü").Items[1].PerformClick(), txt);
            FOTO dok = raam.m_arrFOTO.Last();
            Assert.Equal(FOTOTÜÜP.DOKUMENT, dok.m_FOTOTÜÜP);
            // The title is the file name without its extension, and the file is copied under its
            // own name into FOTOD.
            Assert.Equal("tunnistus", dok.m_strTiitel);
            Assert.Equal("sisu", File.ReadAllText(Path.Combine(raam.m_strProjektiKaust, "FOTOD", "tunnistus.txt")));
        }

        [Fact]
        public void AsendusFotoOnKusitudKorgusegaJaTaludNulli()
        {
            var raam = Abi.Raam();
            // The replacement picture has the height asked for; a height of 0 gives a picture 1
            // pixel high, and each call returns a new image.
            Assert.Equal(48, raam.TooAsendusFoto(SUGU.NAINE, 48).Height);
            Assert.Equal(200, raam.TooAsendusFoto(SUGU.MEES, 200).Height);
            Assert.Equal(1, raam.TooAsendusFoto(SUGU.TEADMATA, 0).Height);
            Assert.NotSame(raam.TooAsendusFoto(SUGU.NAINE, 24), raam.TooAsendusFoto(SUGU.NAINE, 24));
        }
    }
}
