using System;

using SharpRaven;
using SharpRaven.Data;

namespace CRMOutlookAddIn.Utilities
{
    /// <summary>
    /// The one way error reports leave the add-in. Called from catch blocks, so it never throws.
    /// </summary>
    public static class SentryManager
    {
        private static RavenClient iClient;

        /// <summary>
        /// Sends the event only while the user allows error reports (Config.SendErrorReports).
        /// </summary>
        public static void Send(SentryEvent sentryEvent)
        {
            try
            {
                if (!Settings.Default.Config.SendErrorReports)
                {
                    return;
                }

                if (iClient == null)
                {
                    iClient = new RavenClient(Settings.Default.SentryCode);
                }

                iClient.Capture(sentryEvent);
            }
            catch (Exception ex)
            {
                Console.WriteLine("SentryManager: could not send the error report: {0}", ex.Message);
            }
        }
    }
}
