/*
 * Checks the people panel's list of persons against its filters: the first and last name boxes,
 * the search dialog, the picker combo and the search dialog's Clear button. The tests start from
 * the couple Jaan Tamm and Mari Kask that PerekondTests.LisaPaar adds and compare first names read
 * from the list.
 */
using System.Linq;
using System.Windows.Forms;
using Sugupuu.dialoog;
using Xunit;

namespace Sugupuu.Tests
{
    public class InimesedTests
    {
        /// <summary>
        /// Column 2 of each row holds the first name; rows are read in the list's current order.
        /// </summary>
        static string[] Eesnimed(ListView loend) =>
            loend.Items.Cast<ListViewItem>().Select(r => r.SubItems[2].Text).ToArray();

        /// <summary>Types into a filter box as the user does: the box has focus.</summary>
        static void Kirjuta(TextBox boks, string strTekst)
        {
            boks.Focus();
            boks.Text = strTekst;
        }

        [Fact]
        public void NimefiltridLoetlevadSobivadIsikud()
        {
            var raam = Abi.Raam();
            Abi.UusProjekt(raam);
            PerekondTests.LisaPaar(raam);
            var paneel = raam.m_cTegevusedPaneel.m_cInimesedPaneel;
            var loend = Abi.Väli<ListView>(paneel, "m_cInimesedLoend");
            // Sorting makes this check independent of the list's order.
            Assert.Equal(new[] { "Jaan", "Mari" }, Eesnimed(loend).OrderBy(s => s));

            // "Ja" matches Jaan but not Mari.
            Kirjuta(Abi.Väli<TextBox>(paneel, "m_cEesnimiBoks"), "Ja");
            Assert.Equal(new[] { "Jaan" }, Eesnimed(loend));
            // Each filter is emptied before the next is used, so the two never act together.
            Kirjuta(Abi.Väli<TextBox>(paneel, "m_cEesnimiBoks"), "");
            // "Kask" was entered as Mari's maiden name, so the last-name filter also matches that
            // name.
            Kirjuta(Abi.Väli<TextBox>(paneel, "m_cPerekonnanimiBoks"), "Kask");
            Assert.Equal(new[] { "Mari" }, Eesnimed(loend));
            Kirjuta(Abi.Väli<TextBox>(paneel, "m_cPerekonnanimiBoks"), "");
            Assert.Equal(2, loend.Items.Count);
        }

        [Fact]
        public void HiireValikRippmenüüstVärskendabLoendi()
        {
            var raam = Abi.Raam();
            Abi.UusProjekt(raam);
            PerekondTests.LisaPaar(raam);
            var paneel = raam.m_cTegevusedPaneel.m_cInimesedPaneel;
            var loend = Abi.Väli<ListView>(paneel, "m_cInimesedLoend");
            var nähtud = Abi.Vasta<OtsiInimesiDlg>(d =>
            {
                Abi.Väli<TextBox>(d, "Nimed1Boks").Text = "Jaan";
                Abi.Klõpsa(d, "OKNupp");
            });
            // OtsiInimesi opens the search dialog; with "Jaan" in the first name box only his row
            // is left.
            paneel.OtsiInimesi();
            Assert.True(nähtud());
            Assert.Equal(new[] { "Jaan" }, Eesnimed(loend));

            // After a dialog closes nothing has focus; a mouse pick presses the box, then picks.
            var liit = Abi.Väli<ComboBox>(paneel, "m_cInimesedLiitBoks");
            // The mouse press comes before the pick, as a user's does; picking index 0 afterwards
            // brings both persons back.
            Abi.Kutsu(liit, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            liit.SelectedIndex = 0;
            Assert.Equal(2, loend.Items.Count);
        }

        /// <summary>Clear returns the fact mode to "meets the conditions" and enables its fields again.</summary>
        [Fact]
        public void OtsinguPuhastusLubabFaktiVäljad()
        {
            var raam = Abi.Raam();
            Abi.UusProjekt(raam);
            bool bEnne = true, bPärast = false;
            var nähtud = Abi.Vasta<OtsiInimesiDlg>(d =>
            {
                var liit = Abi.Väli<ComboBox>(d, "FaktTingimusedLiitBoks");
                liit.Focus();
                // Index 1 of the fact conditions combo disables the date combo; the focus is set
                // first, as a user's choice has it.
                liit.SelectedIndex = 1;
                bEnne = Abi.Väli<ComboBox>(d, "KuupäevLiitboks").Enabled;
                // The Clear button gets focus before its click, as with a mouse click.
                Abi.Väli<Button>(d, "PuhastaNupp").Focus();
                Abi.Klõpsa(d, "PuhastaNupp");
                bPärast = Abi.Väli<ComboBox>(d, "KuupäevLiitboks").Enabled;
                Abi.Klõpsa(d, "LoobuNupp");
            });
            raam.m_cTegevusedPaneel.m_cInimesedPaneel.OtsiInimesi();
            Assert.True(nähtud());
            Assert.False(bEnne);
            Assert.True(bPärast);
        }
    }
}
