using System;

namespace CRMOutlookAddIn.Utilities
{
    /// <summary>
    /// Marks a property that Utility.CompareObjects leaves out.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DoNotCompareAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a List&lt;DefaultItem&gt; property that Utility.CompareObjects compares item by item on
    /// the primary field.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DefaultItemCompareAttribute : Attribute
    {
    }
}
