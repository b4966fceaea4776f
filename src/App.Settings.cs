/*
 * The settings of a lead-gathering run, handed to AppSession by its caller and kept as Cfg.
 */
namespace Obsalin
{
    #region App.Settings

    public class AppSettings
    {
    }

    #endregion
}
