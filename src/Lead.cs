/*
 * One lead that a run gathered, as held in AppSession.Results.
 */
namespace Obsalin
{
    #region Lead

    public class Lead
    {
    }

    #endregion
}
