/*
 * One log entry of a run, as held in AppSession.Logs.
 */
namespace Obsalin
{
    #region Log

    public class Log
    {
    }

    #endregion
}
