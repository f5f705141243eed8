using System.Windows.Forms;


/// <summary>
/// Juhtijad.
/// </summary>
namespace Sugupuu.juhtija
{
    /// Suunanuppude metoodid.
    /// <summary>
    /// Nupule suund edasi parameetrina, tühi metoodi näidis.
    /// </summary>
    /// <param name="juhtija"></param>
    public delegate void SuundEdasi(VahetaLüliti juhtija);

    /// <summary>
    /// Nupule suund tagasi parameetrina, tühi metoodi näidis.
    /// </summary>
    /// <param name="juhtija"></param>
    public delegate void SuundTagasi(VahetaLüliti juhtija);

    /// Tekstimuutuste metoodid.
    /// <summary>
    /// Nupule tekstimuutus parameetrina, tühi metoodi näidis.
    /// </summary>
    /// <param name="juhtija"></param>
    public delegate void TekstMuutus(Control juhtija);

    /// Värvimuutuste metoodid.
    /// <summary>
    /// Nupule värvimuutus parameetrina, tühi metoodi näidis.
    /// </summary>
    /// <param name="juhtija"></param>
    public delegate void VärvMuutus(Control juhtija);

    /// <summary>
    /// Nupule faktimuutus parameetrina, tühi metoodi näidis.
    /// </summary>
    /// <param name="juhtija"></param>
    public delegate void FaktMuutus(Control juhtija);


    /// <summary>
    /// PiltNupp kliki parameetrina.
    /// </summary>
    public delegate void PiltNuppKliki(PiltNupp nupp);
}
