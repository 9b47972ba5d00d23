/*
 * Numeric keys for item properties: CRM ids, modified time, user, activity type and status, JSON
 * lists of related records, and the email item as JSON, with None as zero.
 */
using Microsoft.Office.Interop.Outlook;

namespace CRMOutlookAddIn.Utilities
{
    public enum ItemProperty
    {
        None = 0,
        CrmId = 1,
        CrmIdentifier = 2,
        CrmModifiedTime = 3,
        CrmUserId = 4,
        CrmActivityType = 5,
        CrmEventStatus = 6,
        CrmAccountsJSON = 7,
        CrmContactsJSON = 8,
        CrmWalletSharesJSON = 9,
        CrmProjectsJSON = 10,
        CrmPotentialsJSON = 11,
        CrmQuotesJSON = 12,
        CrmContactBinding = 13,
        EmailItemJSON = 14
    }
}
