/*
 * Upgrade step that marks the given version done, then returns an HTML line reporting it.
 */
namespace EvriRen.Modules.LanraVexNews
{
    public class LanraVexNewsController
    {
        public string UpgradeModule(string Version)
        {
            DataAccess.SetUpdateDone(Version);
            return "Upgraded to " + Version + "<br />";
        }
    }
}
