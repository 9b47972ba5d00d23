/*
 * Bundles a regex with optional integer lower and upper bounds. The constructor only stores the
 * three values, so any checking is left to the code that reads them.
 */
using System;
using System.Text.RegularExpressions;

namespace CRMOutlookAddIn.Interface
{
    public class TextInputArgs
    {
        public Regex Regex;

        public Nullable<int> MinValue;
        
        public Nullable<int> MaxValue;

        public TextInputArgs(Regex regex, Nullable<int> minValue, Nullable<int> maxValue)
        {
            Regex = regex;
            MinValue = minValue;
            MaxValue = maxValue;
        }
    }
}
