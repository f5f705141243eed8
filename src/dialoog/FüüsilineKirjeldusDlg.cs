/*
 * Loads a copy of a physical description into six text boxes and, on OK, writes the boxes back
 * into it, where the caller reads it from m_füüsiline.
 */
using System;
using System.Windows.Forms;
using Sugupuu.objektid;

namespace Sugupuu.dialoog
{
    /// <summary>
    /// Edits a person's physical description. The fields are written to m_füüsiline only on OK.
    /// </summary>
    public partial class FüüsilineKirjeldusDlg : Form
    {
        public FÜÜSILINE m_füüsiline;

        public FüüsilineKirjeldusDlg(FÜÜSILINE füüsiline)
        {
            // This must run first so the text boxes exist before they are filled.
            InitializeComponent();

            // The dialog edits the object TooKoopia returns rather than the argument.
            m_füüsiline = füüsiline.TooKoopia();

            PikkusBoks.Text = m_füüsiline.m_strPikkus;
            KaalBoks.Text = m_füüsiline.m_strKaal;
            JuusteVärvBoks.Text = m_füüsiline.m_strJuusteVärv;
            SilmadeVärvBoks.Text = m_füüsiline.m_strSilmadeVärv;
            KirjeldusBoks.Text = m_füüsiline.m_strKirjeldus;
            TervisBoks.Text = m_füüsiline.m_strTervis;
        }

        private void OKNupp_Click(object sender, EventArgs e)
        {
            m_füüsiline.m_strPikkus = PikkusBoks.Text;
            m_füüsiline.m_strKaal = KaalBoks.Text;
            m_füüsiline.m_strJuusteVärv = JuusteVärvBoks.Text;
            m_füüsiline.m_strSilmadeVärv = SilmadeVärvBoks.Text;
            m_füüsiline.m_strKirjeldus = KirjeldusBoks.Text;
            m_füüsiline.m_strTervis = TervisBoks.Text;
            // Setting DialogResult closes the modal dialog with OK; Cancel needs no handler
            // because LoobuNupp carries its own DialogResult.
            DialogResult = DialogResult.OK;
        }
    }
}
