/*
 * Says which side wins a comparison: Outlook, the CRM, or neither because both match.
 */
namespace CRMOutlookAddIn.Synchronization
{
    public enum CompareResult
    {
        OutlookWins = 0,
        CrmWins = 1,
        SameResult = 2
    }
}
