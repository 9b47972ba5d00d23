/*
 * Relation kinds Account, Contact, Potentials and Quotes, numbered from zero.
 */
using CRMOutlookAddIn.Tasks;
using CRMOutlookAddIn.Utilities;

namespace CRMOutlookAddIn.Synchronization
{
    public enum RelationType
    {
        Account = 0,
        Contact = 1,
        Potentials = 2,
        Quotes = 3
    }
}
