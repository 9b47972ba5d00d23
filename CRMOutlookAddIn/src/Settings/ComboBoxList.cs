/*
 * Holds one language's picklist entries as label to value; AddField throws on a repeated label.
 */
using static CRMOutlookAddIn.Interface.GUI;
using System.Collections.Generic;

namespace CRMOutlookAddIn.Settings
{
    public class ComboBoxList
    {
        public Dictionary<string, object> Data = new Dictionary<string, object>();

        public void AddField(string key, string value)
        {
            Data.Add(key, value);
        }
    }
}
