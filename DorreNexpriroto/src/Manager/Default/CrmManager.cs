/*
 * Concrete CrmManagerBase; the parameterless constructor does nothing, while the other passes api,
 * url, keep-alive flag and timeout straight to StartSession.
 */
using System;

namespace DorreNex.priroto.Manager.Default
{
    public class CrmManager : CrmManagerBase
    {
        public CrmManager()
        {
        }

        public CrmManager(string api, string url, bool keepSessionAlive = false, TimeSpan? sessionTimeOut = null)
        {
            StartSession(api, url, keepSessionAlive, sessionTimeOut);
        }
    }
}
