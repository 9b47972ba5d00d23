using System.Collections.Generic;

namespace CRMOutlookAddIn.Utilities
{
    /// <summary>
    /// One bound CRM record as it is stored in an item's JSON user property: the same
    /// {PrimaryKey, Fields} shape that a saved search row (CustomSource) has, without the UI parts.
    /// </summary>
    public class DefaultItem
    {
        public string PrimaryKey;
        public Dictionary<string, string> Fields = new Dictionary<string, string>();

        public string GetPrimaryField()
        {
            return Fields[PrimaryKey];
        }
    }
}
