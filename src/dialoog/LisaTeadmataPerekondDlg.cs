using System;
using System.Windows.Forms;

using Sugupuu.objektid;

namespace Sugupuu.dialoog
{
  /// <summary>
  /// Asks for a new couple: the man, the woman and their marriage. The dialog only collects the
  /// values; after OK the caller reads the public boxes and builds the two persons and the family.
  /// Empty names are accepted and give unknown persons.
  /// </summary>
  public partial class LisaTeadmataPerekondDlg : Form
  {
    public LisaTeadmataPerekondDlg(RaamAken raam)
    {
      InitializeComponent();

      MNimeLiideLiit.Items.AddRange(RaamAken.g_arrTiitelTaga);
      NNimeLiideLiit.Items.AddRange(RaamAken.g_arrTiitelTaga);

      // The statuses are listed in PERESTAATUS value order, because the callers store
      // SelectedIndex + 1 as the value. Item 0, Married, is chosen at start.
      foreach (PERESTAATUS staatus in Enum.GetValues(typeof(PERESTAATUS)))
      {
        AbiellumiseStaatusLiit.Items.Add(PEREKOND.TooStaatusSõne((int)staatus));
      }
      AbiellumiseStaatusLiit.SelectedIndex = 0;

      SurnudRuut_CheckedChanged(null, null);
    }

    private void SurnudRuut_CheckedChanged(object sender, EventArgs e)
    {
      // The callers store a death date and place only when Deceased is ticked, so the boxes can
      // be filled only then.
      MSurmKuupäevBoks.Enabled = MSurnudRuut.Checked;
      MSurmKohtBoks.Enabled = MSurnudRuut.Checked;
      NSurmKuupäevBoks.Enabled = NSurnudRuut.Checked;
      NSurmKohtBoks.Enabled = NSurnudRuut.Checked;
    }
  }
}
