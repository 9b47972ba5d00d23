/*
 * Holds the process-wide flag that keeps or drops passive contacts and accounts from CRM results,
 * read and written under one lock across threads.
 */
using System;
using static CRMOutlookAddIn.Interface.GUI;

namespace CRMOutlookAddIn.Search
{
    public static class SearchSettings
    {
        static object m_Lock = new Object();

        static bool m_Passive = false;

        public static bool Passive
        {
            get
            {
                lock(m_Lock)
                {
                    return m_Passive;
                }
            }

            set
            {
                lock (m_Lock)
                {
                    m_Passive = value;
                }
            }
        }
       
        /// <summary>
        /// Gives "1" for true, "0" for false.
        /// </summary>
        public static string GetPassiveText()
        {
            lock (m_Lock)
            {
                return m_Passive ? "1" : "0";
            }
        }
    }
}
