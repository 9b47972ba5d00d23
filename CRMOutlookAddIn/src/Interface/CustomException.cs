/*
 * An exception whose message is formatted from a pattern and its arguments, carrying a
 * caller-chosen ExternalMessage flag.
 */
using System;
using System.Windows.Controls;

namespace CRMOutlookAddIn.Interface
{
    public class CustomException : Exception
    {
        public bool ExternalMessage;

        public CustomException(bool externalMessage, string format, params object[] args) : base(string.Format(format, args))
        {
            ExternalMessage = externalMessage;
        }
    }
}
