/*
 * Uses the same names and numbers as Search.SynchronizeType, so a cast between the two keeps the
 * meaning.
 */
using System.Xml.Serialization;

using CRMOutlookAddIn.Utilities;

namespace CRMOutlookAddIn.Settings
{
    public enum SyncType
    {
        Synchronize = 0,
        SynchronizeWithoutContent = 1,
        DoNotSynchronize = 2
    }
}
