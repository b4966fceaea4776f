/*
 * One target of a lead-gathering run, as held in AppSession.Targets.
 */
namespace Obsalin
{
    #region Lead.Target

    public class LeadTarget
    {
    }

    #endregion
}
