/*
 * Wraps a family of generated SOAP service clients for a CRM web service behind one abstract class
 * that holds a single shared session. StartSession stores the base URL, API key and keep-alive
 * settings, builds one client per service endpoint and opens the session. Each public wrapper
 * calls RefreshSession, forwards its arguments together with the matching per-service value from
 * that session, and converts replies into local data objects through CrmConvert or Utility.
 * Service faults pass through ProcessException, which turns two known messages into typed
 * exceptions and otherwise lets the original fault be rethrown. The generic search and save
 * helpers map between local item types and raw CrmObject rows, paging search results in
 * buffer-sized requests, and EndSession or Dispose destroys the session on the server.
 */
using DorreNex.priroto.DataObjects;
using DorreNex.priroto.Helper;
using DorreNex.priroto.Settings;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

namespace DorreNex.priroto.Manager
{
    /// <summary>
    /// Abstract base holding every service client and the one session they share. It implements
    /// IDisposable so that a using block ends the server session through Dispose. Nothing here can
    /// be used until StartSession has run, because the client fields and m_Session start out null.
    /// </summary>
    public abstract class CrmManagerBase : IDisposable
    {
        /// <summary>
        /// Guards only RefreshSession, so two threads cannot both destroy and recreate the session
        /// at once. The wrappers read m_Session without taking this lock.
        /// </summary>
        private object m_Lock = new object();

        /// <summary>
        /// Base address that GetCrmAddress prefixes to each endpoint path. StartSession overwrites
        /// it with its url argument before any client is built.
        /// </summary>
        private string m_CrmUrl = "https://system-test.example";
        /// <summary>
        /// Idle time after which a non-forced RefreshSession replaces the session when keep-alive
        /// is on. StartSession replaces this 30 minute default only when a timeout is passed.
        /// </summary>
        private TimeSpan m_SessionTimeOut = TimeSpan.FromMinutes(30);

        /// <summary>
        /// Time of the last forced refresh, used to allow at most one forced recreate per 30
        /// seconds. Because it starts at construction time, a forced refresh requested within 30
        /// seconds of creating the object does nothing.
        /// </summary>
        private DateTime m_LastForceSessionRefresh = DateTime.Now;
        /// <summary>
        /// Time of the last call that reached the update at the end of RefreshSession. It is
        /// compared with m_SessionTimeOut to decide whether the session has gone idle.
        /// </summary>
        private DateTime m_LastWebServiceCall = DateTime.Now;

        /// <summary>
        /// Session shared by every wrapper. CreateSession creates it, RefreshSession replaces it,
        /// and EndSession sets it back to null.
        /// </summary>
        private CrmSession m_Session = null;

        /// <summary>
        /// API key kept from StartSession, so RefreshSession can open a new session without the
        /// caller passing the key again.
        /// </summary>
        private string m_Api;
        /// <summary>
        /// When false, a non-forced RefreshSession returns at once and never replaces the session
        /// because of idle time.
        /// </summary>
        private bool m_KeppSessionAlive;

        /// <summary>
        /// One generated client per service, each built in InitializeApi against its own endpoint.
        /// The session-manager client among them creates sessions, while DestroySession builds a
        /// separate client of that type for its own call.
        /// </summary>
        private CrmAccountManager.accountManagerPortTypeClient iCrmAccountManager;
        private CrmBillingCompanyManager.billingCompanyManagerPortTypeClient iCrmBillingCompanyManager;
        private CrmCalendarManager.calendarManagerPortTypeClient iCrmCalendarManager;
        private CrmCampaignManager.campaignManagerPortTypeClient iCrmCampaignManager;
        private CrmCampaignResultManager.campaignResultManagerPortTypeClient iCrmCampaignResultManager;
        private CrmCommunicationActionManager.communicationActionManagerPortTypeClient iCrmCommunicationActionManager;
        private CrmContactManager.contactManagerPortTypeClient iCrmContactManager;
        private CrmContractManager.contractManagerPortTypeClient iCrmContractManager;
        private CrmCurrencyManager.currencyManagerPortTypeClient iCrmCurrencyManager;
        private CrmDocumentManager.documentManagerPortTypeClient iCrmDocumentManager;
        private CrmEmailManager.emailManagerPortTypeClient iCrmEmailManager;
        private CrmEntityManager.entityManagerPortTypeClient iCrmEntityManager;
        private CrmExportManager.exportManagerPortTypeClient iCrmExportManager;
        private CrmFieldManager.fieldManagerPortTypeClient iCrmFieldManager;
        private CrmFileManager.fileManagerPortTypeClient iCrmFileManager;
        private CrmHelpdeskManager.helpdeskManagerPortTypeClient iCrmHelpdeskManager;
        private CrmInterestGroupManager.interestGroupManagerPortTypeClient iCrmInterestGroupManager;
        private CrmInvitationEventManager.invitationEventManagerPortTypeClient iCrmInvitationEventManager;
        private CrmInvoiceManager.invoiceManagerPortTypeClient iCrmInvoiceManager;
        private CrmLeadManager.leadManagerPortTypeClient iCrmLeadManager;
        private CrmPicklistManager.picklistManagerPortTypeClient iCrmPicklistManager;
        private CrmPortalManager.portalManagerPortTypeClient iCrmPortalManager;
        private CrmPotentialManager.potentialManagerPortTypeClient iCrmPotentialManager;
        private CrmPriceBookManager.priceBookManagerPortTypeClient iCrmPriceBookManager;
        private CrmProcessManager.processManagerPortTypeClient iCrmProcessManager;
        private CrmProductCartManager.productCartManagerPortTypeClient iCrmProductCartManager;
        private CrmProductManager.productManagerPortTypeClient iCrmProductManager;
        private CrmProjectManager.projectManagerPortTypeClient iCrmProjectManager;
        private CrmPurchaseorderManager.purchaseorderManagerPortTypeClient iCrmPurchaseorderManager;
        private CrmQuoteManager.quoteManagerPortTypeClient iCrmQuoteManager;
        private CrmReceiptManager.receiptManagerPortTypeClient iCrmReceiptManager;
        private CrmSalesorderManager.salesorderManagerPortTypeClient iCrmSalesorderManager;
        private CrmSearchManager.searchManagerPortTypeClient iCrmSearchManager;
        private CrmSessionManager.sessionManagerPortTypeClient iCrmSessionManager;
        private CrmTargetgroupManager.targetgroupManagerPortTypeClient iCrmTargetgroupManager;
        private CrmUserManager.userManagerPortTypeClient iCrmUserManager;
        private CrmVendorManager.vendorManagerPortTypeClient iCrmVendorManager;
        private CrmWalletshareManager.walletshareManagerPortTypeClient iCrmWalletshareManager;
        private CrmQAManager.QAManagerPortTypeClient iCrmQAManager;

        /// <summary>
        /// Empty protected constructor. A derived instance must call StartSession before any
        /// service method, since until then every client field and m_Session are null.
        /// </summary>
        protected CrmManagerBase()
        {

        }

        /// <summary>
        /// Configures and connects the manager. The url is stored before InitializeApi runs because
        /// GetCrmAddress reads m_CrmUrl while building every client. A null sessionTimeOut keeps
        /// the current timeout, which on a fresh object is the 30 minute default.
        /// </summary>
        public void StartSession(string api, string url, bool keepSessionAlive = false, TimeSpan? sessionTimeOut = null)
        {
            m_Api = api;
            m_CrmUrl = url;
            m_KeppSessionAlive = keepSessionAlive;
            if (sessionTimeOut.HasValue)
                m_SessionTimeOut = sessionTimeOut.Value;
            // Builds all clients and opens the session. No handler wraps this step, so a fault
            // from createSession propagates out of StartSession unchanged rather than through
            // ProcessException.
            InitializeApi(api);

        }

        /// <summary>
        /// Creates every service client from its binding in CrmSettings and its endpoint address,
        /// then opens the session. The session-manager client is assigned before CreateSession runs
        /// at the end, which CreateSession needs because it calls that client.
        /// </summary>
        private void InitializeApi(string api)
        {
            // The string passed to GetCrmAddress is placed verbatim as the class query value of
            // the endpoint, so each client talks to the service named by that exact string.
            iCrmAccountManager = new CrmAccountManager.accountManagerPortTypeClient(CrmSettings.AccountManager.Binding, GetCrmAddress("accountManager"));
            iCrmBillingCompanyManager = new CrmBillingCompanyManager.billingCompanyManagerPortTypeClient(CrmSettings.BillingCompanyManager.Binding, GetCrmAddress("billingCompanyManager"));
            iCrmCalendarManager = new CrmCalendarManager.calendarManagerPortTypeClient(CrmSettings.CalendarManager.Binding, GetCrmAddress("calendarManager"));
            iCrmCampaignManager = new CrmCampaignManager.campaignManagerPortTypeClient(CrmSettings.CampaignManager.Binding, GetCrmAddress("campaignManager"));
            iCrmCampaignResultManager = new CrmCampaignResultManager.campaignResultManagerPortTypeClient(CrmSettings.CampaignResultManager.Binding, GetCrmAddress("campaignResultManager"));
            iCrmCommunicationActionManager = new CrmCommunicationActionManager.communicationActionManagerPortTypeClient(CrmSettings.CommunicationActionManager.Binding, GetCrmAddress("communicationActionManager"));
            iCrmContactManager = new CrmContactManager.contactManagerPortTypeClient(CrmSettings.ContactManager.Binding, GetCrmAddress("contactManager"));
            iCrmContractManager = new CrmContractManager.contractManagerPortTypeClient(CrmSettings.ContractManager.Binding, GetCrmAddress("contractManager"));
            iCrmCurrencyManager = new CrmCurrencyManager.currencyManagerPortTypeClient(CrmSettings.CurrencyManager.Binding, GetCrmAddress("currencyManager"));
            iCrmDocumentManager = new CrmDocumentManager.documentManagerPortTypeClient(CrmSettings.DocumentManager.Binding, GetCrmAddress("documentManager"));
            iCrmEmailManager = new CrmEmailManager.emailManagerPortTypeClient(CrmSettings.EmailManager.Binding, GetCrmAddress("emailManager"));
            iCrmEntityManager = new CrmEntityManager.entityManagerPortTypeClient(CrmSettings.EntityManager.Binding, GetCrmAddress("entityManager"));
            iCrmExportManager = new CrmExportManager.exportManagerPortTypeClient(CrmSettings.ExportManager.Binding, GetCrmAddress("exportManager"));
            iCrmFieldManager = new CrmFieldManager.fieldManagerPortTypeClient(CrmSettings.FieldManager.Binding, GetCrmAddress("fieldManager"));
            iCrmFileManager = new CrmFileManager.fileManagerPortTypeClient(CrmSettings.FileManager.Binding, GetCrmAddress("fileManager"));
            iCrmHelpdeskManager = new CrmHelpdeskManager.helpdeskManagerPortTypeClient(CrmSettings.HelpdeskManager.Binding, GetCrmAddress("helpdeskManager"));
            iCrmInterestGroupManager = new CrmInterestGroupManager.interestGroupManagerPortTypeClient(CrmSettings.InterestGroupManager.Binding, GetCrmAddress("interestGroupManager"));
            iCrmInvitationEventManager = new CrmInvitationEventManager.invitationEventManagerPortTypeClient(CrmSettings.InvitationEventManager.Binding, GetCrmAddress("invitationEventManager"));
            iCrmInvoiceManager = new CrmInvoiceManager.invoiceManagerPortTypeClient(CrmSettings.InvoiceManager.Binding, GetCrmAddress("invoiceManager"));
            iCrmLeadManager = new CrmLeadManager.leadManagerPortTypeClient(CrmSettings.LeadManager.Binding, GetCrmAddress("leadManager"));
            iCrmPicklistManager = new CrmPicklistManager.picklistManagerPortTypeClient(CrmSettings.PicklistManager.Binding, GetCrmAddress("picklistManager"));
            iCrmPortalManager = new CrmPortalManager.portalManagerPortTypeClient(CrmSettings.PortalManager.Binding, GetCrmAddress("portalManager"));
            iCrmPotentialManager = new CrmPotentialManager.potentialManagerPortTypeClient(CrmSettings.PotentialManager.Binding, GetCrmAddress("potentialManager"));
            iCrmPriceBookManager = new CrmPriceBookManager.priceBookManagerPortTypeClient(CrmSettings.PriceBookManager.Binding, GetCrmAddress("priceBookManager"));
            iCrmProcessManager = new CrmProcessManager.processManagerPortTypeClient(CrmSettings.ProcessManager.Binding, GetCrmAddress("processManager"));
            iCrmProductCartManager = new CrmProductCartManager.productCartManagerPortTypeClient(CrmSettings.ProductCartManager.Binding, GetCrmAddress("productCartManager"));
            iCrmProductManager = new CrmProductManager.productManagerPortTypeClient(CrmSettings.ProductManager.Binding, GetCrmAddress("productManager"));
            iCrmProjectManager = new CrmProjectManager.projectManagerPortTypeClient(CrmSettings.ProjectManager.Binding, GetCrmAddress("projectManager"));
            iCrmPurchaseorderManager = new CrmPurchaseorderManager.purchaseorderManagerPortTypeClient(CrmSettings.PurchaseorderManager.Binding, GetCrmAddress("purchaseorderManager"));
            iCrmQuoteManager = new CrmQuoteManager.quoteManagerPortTypeClient(CrmSettings.QuoteManager.Binding, GetCrmAddress("quoteManager"));
            iCrmReceiptManager = new CrmReceiptManager.receiptManagerPortTypeClient(CrmSettings.ReceiptManager.Binding, GetCrmAddress("receiptManager"));
            iCrmSalesorderManager = new CrmSalesorderManager.salesorderManagerPortTypeClient(CrmSettings.SalesorderManager.Binding, GetCrmAddress("salesorderManager"));
            iCrmSearchManager = new CrmSearchManager.searchManagerPortTypeClient(CrmSettings.SearchManager.Binding, GetCrmAddress("searchManager"));
            iCrmSessionManager = new CrmSessionManager.sessionManagerPortTypeClient(CrmSettings.SessionManager.Binding, GetCrmAddress("sessionManager"));
            iCrmTargetgroupManager = new CrmTargetgroupManager.targetgroupManagerPortTypeClient(CrmSettings.TargetgroupManager.Binding, GetCrmAddress("targetgroupManager"));
            iCrmUserManager = new CrmUserManager.userManagerPortTypeClient(CrmSettings.UserManager.Binding, GetCrmAddress("userManager"));
            iCrmVendorManager = new CrmVendorManager.vendorManagerPortTypeClient(CrmSettings.VendorManager.Binding, GetCrmAddress("vendorManager"));
            iCrmWalletshareManager = new CrmWalletshareManager.walletshareManagerPortTypeClient(CrmSettings.WalletshareManager.Binding, GetCrmAddress("walletshareManager"));
            iCrmQAManager = new CrmQAManager.QAManagerPortTypeClient(CrmSettings.QAManager.Binding, GetCrmAddress("QAManager"));

            // Opened last, once iCrmSessionManager has been assigned above; the api argument is
            // used only here.
            m_Session = CreateSession(api);
        }

        /// <summary>
        /// Builds an endpoint by appending a fixed service path and a class query parameter holding
        /// the manager name to m_CrmUrl. The pieces are joined as plain text, so a base url that
        /// ends in a slash yields a double slash before the path.
        /// </summary>
        private EndpointAddress GetCrmAddress(string manager)
        {
            return new EndpointAddress(m_CrmUrl + "/CrmIntegrationWebservice/service.php?class=" + manager);
        }

        /// <summary>
        /// Asks the session-manager service for a session with the given API key and wraps the
        /// returned value in a CrmSession. The per-service session properties that every wrapper
        /// reads are taken from this one object.
        /// </summary>
        private CrmSession CreateSession(string apikey)
        {
            return new CrmSession
            {
                CrmSessionManagerSession = iCrmSessionManager.createSession(apikey)
            };
        }

        /// <summary>
        /// Destroys the current session on the server and clears m_Session. Calling it twice does
        /// nothing the second time, because DestroySession skips a null session.
        /// </summary>
        public void EndSession()
        {
            DestroySession(m_Session);
            m_Session = null;
        }

        /// <summary>
        /// Disposing means ending the server session through EndSession.
        /// </summary>
        public void Dispose()
        {
            EndSession();
        }

        /// <summary>
        /// Uses a newly built session-manager client rather than iCrmSessionManager, and closes it
        /// afterwards. A ProtocolException from destroySession is swallowed, so ending or
        /// refreshing a session still proceeds when the destroy call is rejected in that way.
        /// </summary>
        private void DestroySession(CrmSession session)
        {
                if (session != null)
                {
                    var sessionManager = new CrmSessionManager.sessionManagerPortTypeClient(CrmSettings.SessionManager.Binding, GetCrmAddress("sessionManager"));
                    try
                    {
                        sessionManager.destroySession(session.CrmSessionManagerSession);
                    }
                    catch (ProtocolException)
                    {
                        // Ignore
                    }
                    sessionManager.Close();
                }
        }

        /// <summary>
        /// Maps two exact fault messages to typed exceptions, each keeping the fault as inner
        /// exception: the invalid-session text becomes InvalidSessionException and the
        /// access-denied text becomes AccessDeniedException. Any other message falls through and
        /// the method returns normally, so the caller's bare throw rethrows the original
        /// FaultException with its stack intact.
        /// </summary>
        private void ProcessException(Exception ex)
        {
            // The match is exact and case-sensitive on the whole message, so any other wording,
            // even a single changed character, leaves the fault as a plain FaultException.
            switch (ex.Message)
            {
                case "Invalid session":
                    throw new InvalidSessionException(ex.Message, ex);
                case "Access denied to this function. Your session has been destroyed and administrators have been notified about this.":
                    throw new AccessDeniedException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Decides under m_Lock whether to replace the session before a call. With force set, an
        /// existing session is destroyed and recreated at most once per 30 seconds; without it, the
        /// session is replaced only when keep-alive is on and the last call was more than
        /// m_SessionTimeOut ago. Example with the default 30 minute timeout and a last call at
        /// 10:00: a call at 10:29 keeps the session and one at 10:31 recreates it.
        /// </summary>
        public void RefreshSession(bool force = false)
        {
            lock (m_Lock)
            {
                if (force)
                {
                    // A session must already exist, so after EndSession a forced refresh does not
                    // open a new one. Example: with a forced refresh at 12:00:00, another at
                    // 12:00:10 is skipped and one at 12:00:31 runs.
                    if (m_Session != null && m_LastForceSessionRefresh + TimeSpan.FromSeconds(30) < DateTime.Now)
                    {
                        DestroySession(m_Session);
                        m_Session = CreateSession(m_Api);
                        m_LastForceSessionRefresh = DateTime.Now;
                    }
                }
                else
                {
                    // Returning here also skips the update of m_LastWebServiceCall, so that
                    // timestamp moves only while keep-alive is on or on forced calls.
                    if (!m_KeppSessionAlive)
                        return;

                    // The comparison is strict: a session idle for exactly the timeout is kept.
                    if (m_Session != null && m_LastWebServiceCall + m_SessionTimeOut < DateTime.Now)
                    {
                        DestroySession(m_Session);
                        m_Session = CreateSession(m_Api);
                    }
                }

                // Recorded after any replacement, so the idle clock restarts from this call
                // whether or not the session was recreated.
                m_LastWebServiceCall = DateTime.Now;
            }
        }

        #region userManager
        /// <summary>
        /// Reads a stored preference for a user id and key through the user service and returns the
        /// string as the service sent it. As in every wrapper below, RefreshSession runs first so
        /// an idle session is replaced before its value is read from m_Session.
        /// </summary>
        public string getCrmUserPreferences(int id, string key)
        {
            RefreshSession();
            try { return iCrmUserManager.getCrmUserPreferences(m_Session.CrmUserManagerSession, id, key); }
            catch (FaultException ex)
            {
                // Only FaultException is caught here. ProcessException throws a typed exception
                // for the two known messages; otherwise the bare throw below rethrows the fault
                // unchanged. Other exceptions, such as communication failures, pass through
                // without this handling.
                ProcessException(ex);
                throw;
            }
        }
        /// <summary>
        /// Stores a preference value under the key for the user id and returns the service's
        /// boolean result as is.
        /// </summary>
        public bool setCrmUserPreferences(int id, string key, string value)
        {
            RefreshSession();
            try { return iCrmUserManager.setCrmUserPreferences(m_Session.CrmUserManagerSession, id, key, value); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion

        #region searchManager
        /// <summary>
        /// Typed search: Utility.GetObjectInfo describes T, a missing search becomes an empty
        /// CrmSearch, and the untyped list built by SearchFromItemInfo is cast element by element
        /// to T. The cast succeeds only when the item type recorded in the object info is T or
        /// derives from it.
        /// </summary>
        public List<T> ExtendedSearch<T>(CrmSearch search = null) where T : class 
        {
            var itemInfo = Utility.GetObjectInfo(null, typeof(T));
            return SearchFromItemInfo(search ?? new CrmSearch(), itemInfo).Cast<T>().ToList();
        }

        /// <summary>
        /// Builds a list of the info's item type through reflection, fills it from one CRM search,
        /// then fills each item's relations through recursive searches. A null search yields an
        /// empty list, which is how a relation that produces no search ends the recursion. The
        /// search object is changed in place: an unset Module and null Fields are filled from the
        /// info, and the caller sees those changes.
        /// </summary>
        private IList SearchFromItemInfo(CrmSearch search, DataObjects.CrmObjectInfo itemInfo)
        {
            // The generic List is closed over itemInfo.ItemType at run time, so the result is a
            // typed list even though the type is only known from the info.
            IList items = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemInfo.ItemType));
            if (search == null)
                return items;

            // Module.None means no module was chosen, so the module recorded for the type is used
            // instead.
            if (search.Module == Module.None)
                search.Module = itemInfo.Module;

            // A null field list is replaced with every CRM field the info maps; an explicit list,
            // even an empty one, is left alone.
            if(search.Fields == null)
                search.Fields = itemInfo.GetCrmFields();

            List<CrmObject> results = null;            

            // A RowType on the info switches to the relation search, with RowType passed as the
            // relation type string.
            if(itemInfo.RowType == null)
            {
                results = ExtendedSearch(search);
            }
            else
            {
                results = ExtendedSearchRelations(search, itemInfo.RowType);                
            }
            
            // Each raw row becomes a typed item through Utility.CreateItem, using the same info
            // that chose the module and fields.
            foreach (CrmObject o in results)
            {
                var item = Utility.CreateItem(o, itemInfo);
                items.Add(item);
            }

            // Relations are resolved only after all items exist. For each item and relation,
            // relation.GetSearch builds a search from the parent, the nested call returns a typed
            // list, and Utility.SetValue stores it on the parent under relation.Id. Ten items with
            // two relations each therefore cost twenty further searches, and nested relations add
            // more.
            foreach (var item in items)
            {
                foreach (var relation in itemInfo.Relations)
                {
                    var relSearch = relation.GetSearch(item);
                    var list = SearchFromItemInfo(relSearch, relation);
                    Utility.SetValue(item, relation.Id, list);
                }
            }

            return items;
        }
        #endregion

        #region pure webmethods

        /* These methods will not parse results but instead return CrmObjects. This means that this is a very powerful
         * way of searching for any CRM entity but that you need to be acquainted with the CRM webservices. You will
         * also need to manually make sure that your Module, field and type parameters are valid. Please use
         * the alternatives where the conversion to CRM objects are done automatically when possible                            
        */

        #region searchManager

        public List<CrmObject> ExtendedSearch(CrmSearch search)
        {
            // A non-null Offset selects the single-request variant, which also requires Limit;
            // otherwise every matching row is paged in.
            if (search.Offset != null)
            {
                return SearchFromCrm(search, null, (int)search.Offset);
            }
            else
            {
                return SearchFromCrm(search, null);
            }
        }

        /// <summary>
        /// Same dispatch as ExtendedSearch with a relation type handed on to
        /// extendedSearchRelations. A null type behaves like a plain extended search, because
        /// SearchFromCrm branches on type being null.
        /// </summary>
        public List<CrmObject> ExtendedSearchRelations(CrmSearch search, string type)
        {
            if (search.Offset != null)
            {
                
                return SearchFromCrm(search, type, (int)search.Offset);
            }
            else
            {
                return SearchFromCrm(search, type);
            }
        }

        /// <summary>
        /// The type string sent is the enum member's name as ToString returns it, so the member
        /// name is what the service receives.
        /// </summary>
        public List<CrmObject> ExtendedSearchRelations(CrmSearch search, Enum type)
        {
            if (search.Offset != null)
            {
                
                return SearchFromCrm(search, type.ToString(), (int)search.Offset);
            }
            else
            {
                return SearchFromCrm(search, type.ToString());
            }
        }

        /// <summary>
        /// Fetches all matching rows page by page. Each request asks for Buffer rows at the running
        /// offset, trimmed so the total does not pass Limit, and the loop stops on an empty result,
        /// a request size of zero or less, or a count that falls below the request size. Conditions
        /// and fields are serialized once and reused for every page, and every returned object is
        /// tagged with the search's module.
        /// </summary>
        private List<CrmObject> SearchFromCrm(CrmSearch search, string type)
        {
            RefreshSession();
            try
            {
                string jsonConditions = Utility.ArrayToJson(search.GetConditions());
                string jsonFields = Utility.ArrayToJson(search.Fields);
                // DefaultBuffer is applied to the search before the loop reads search.Buffer;
                // nothing inside the loop changes Buffer afterwards.
                search.DefaultBuffer();

                List<CrmObject> crmObjects = new List<CrmObject>();
                // Offset of the next page. It advances by the full Buffer each time, even when the
                // request size was trimmed for Limit.
                int offsetLimitSearch = 0;
                int bufferSize;

                do
                {
                    bufferSize = search.Buffer;

                    // Correction for Limit, set buffer as limit
                    if (search.Limit != null && bufferSize + offsetLimitSearch > search.Limit)
                    {
                        // Example with Buffer 100 and Limit 250: requests go out for 100 rows at
                        // offset 0, 100 at 100, then 250 minus 200, that is 50, at 200. On the
                        // next pass 100 plus 300 exceeds 250, the size becomes 250 minus 300, a
                        // negative number, and the loop ends without another request.
                        bufferSize = (int)search.Limit - offsetLimitSearch;
                    }

                    // isNext stays false unless a request was made and returned something other
                    // than an empty JSON array; false ends the loop before anything is added.
                    bool isNext = false;
                    string crmResult = "";

                    // Perform search
                    if (bufferSize > 0)
                    {
                        // A null type selects the plain limited search, any other value asks for
                        // related rows of that type. Both calls receive the same module name, JSON
                        // strings, sort order, page size and offset.
                        if (type == null)
                        {
                            crmResult = iCrmSearchManager.extendedSearchLimit(m_Session.CrmSearchManagerSession, search.Module.ToString(), jsonFields, jsonConditions, search.GetSortOrder(), bufferSize, offsetLimitSearch);
                        }
                        else
                        {
                            crmResult = iCrmSearchManager.extendedSearchRelations(m_Session.CrmSearchManagerSession, search.Module.ToString(), type, jsonFields, jsonConditions, search.GetSortOrder(), bufferSize, offsetLimitSearch);
                        }
                        // Only the exact text of an empty JSON array counts as no rows; any other
                        // reply, even brackets with a space between them, is parsed.
                        if (crmResult != "[]")
                        {
                            isNext = true;
                        }
                    }


                    if (!isNext)
                        break;
                    // The loop continues while the accumulated count is at least the current
                    // request size. Example with Buffer 100 and no Limit: pages of 100 and 40 give
                    // counts 100 and 140, both at least 100, so a third request runs and its empty
                    // reply ends the loop. A first page of only 30 ends it at once, since 30 is
                    // below 100.
                    crmObjects.AddRange(Utility.ConvertFromJson(crmResult));
                    offsetLimitSearch += search.Buffer;
                } while (crmObjects.Count >= bufferSize);

                // The tag is applied once all pages are in, so relation rows also carry the
                // search's module rather than the relation type.
                foreach (var o in crmObjects)
                    o.Module = search.Module;

                return crmObjects;
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }

        }

        /// <summary>
        /// One request for exactly Limit rows starting at the given offset, with no paging. A
        /// missing Limit throws CrmException before the session is touched; Buffer is not consulted
        /// and DefaultBuffer is not called.
        /// </summary>
        private List<CrmObject> SearchFromCrm(CrmSearch search, string type, int offset)
        {
            if (search.Limit == null)
                throw new CrmException("CrmSearch.Limit is required with offset");

            RefreshSession();

            try
            {
                string jsonConditions = Utility.ArrayToJson(search.GetConditions());
                string jsonFields = Utility.ArrayToJson(search.Fields);
               
                List<CrmObject> crmObjects = new List<CrmObject>();

                string crmResult = "";
                if (type == null)
                    crmResult = iCrmSearchManager.extendedSearchLimit(m_Session.CrmSearchManagerSession, search.Module.ToString(), jsonFields, jsonConditions, search.GetSortOrder(), (int)search.Limit, offset);
                else
                    crmResult = iCrmSearchManager.extendedSearchRelations(m_Session.CrmSearchManagerSession, search.Module.ToString(), type, jsonFields, jsonConditions, search.GetSortOrder(), (int)search.Limit, offset);

                // An empty JSON array leaves the list empty instead of being parsed.
                if (crmResult != "[]")
                {
                    crmObjects.AddRange(Utility.ConvertFromJson(crmResult));
                }

                foreach (var o in crmObjects)
                    o.Module = search.Module;

                return crmObjects;
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        #endregion

        #region entityManager

        /// <summary>
        /// Fetches the rows for the given ids from one module in a single request, passing the
        /// module's enum name, and tags each parsed object with that module. Count and order of the
        /// results follow the reply, not the ids array.
        /// </summary>
        public List<CrmObject> BulkEntityFetch(Module module, int[] ids)
        {
            RefreshSession();

            try
            {
                List<CrmObject> crmObjects = Utility.ConvertFromJson(iCrmEntityManager.bulkEntityFetch(m_Session.CrmEntityManagerSession, module.ToString(), ids));
                foreach (var o in crmObjects)
                    o.Module = module;

                return crmObjects;

            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Saves one typed item through the list overload and returns the first converted result,
        /// or null when the reply holds no rows.
        /// </summary>
        public T BulkEntitySave<T>(T item) where T : class
        {
            List<T> items = new List<T>();
            items.Add(item);
            return BulkEntitySave(items).FirstOrDefault();
        }

        /// <summary>
        /// Typed save: GetObjectInfo describes T, each item becomes a CrmObject through
        /// Utility.CreateCrmObject, the batch goes through the module-checked overload, and each
        /// returned row is rebuilt with the same info. A type whose info has no module fails with
        /// CrmException before any conversion or service call.
        /// </summary>
        public List<T> BulkEntitySave<T>(List<T> items) where T: class
        {
            var objectInfo = Utility.GetObjectInfo(null, typeof(T));

            if(objectInfo.Module == Module.None)
            {
                throw new CrmException("Invalid module");
            }

            List<CrmObject> crmObjects = new List<CrmObject>();

            foreach (var i in items)
            {
                var co = Utility.CreateCrmObject(i, objectInfo);

                crmObjects.Add(co);
            }

            var result = BulkEntitySave(objectInfo.Module, crmObjects);

            var returnItems = new List<T>();
            foreach(var co in result)
            {
                // The cast to T throws InvalidCastException if CreateItem returns an object of an
                // unrelated type.
                returnItems.Add((T)Utility.CreateItem(co, objectInfo));
            }

            return returnItems;
        }

        /// <summary>
        /// Single-object form of the untyped save; returns the first saved row, or null if none
        /// came back.
        /// </summary>
        public CrmObject BulkEntitySave(Module module, CrmObject item)
        {
            List<CrmObject> items = new List<CrmObject>();
            items.Add(item);
            return BulkEntitySave(module, items).FirstOrDefault();
        }

        /// <summary>
        /// Saves a batch of raw objects in one request. Only the modules listed in the switch are
        /// accepted; any other value, Module.None included, throws CrmException before the session
        /// is refreshed. The whole list is sent as one JSON text and the reply is parsed back into
        /// objects tagged with the module.
        /// </summary>
        public List<CrmObject> BulkEntitySave(Module module, List<CrmObject> items)
        {
            switch (module)
            {
                case Module.Potentials:
                case Module.Contacts:
                case Module.Accounts:
                case Module.Leads:
                case Module.Documents:
                case Module.Calendar:                
                case Module.HelpDesk:
                case Module.Products:
                case Module.Quotes:
                case Module.PurchaseOrder:
                case Module.SalesOrder:
                case Module.Invoice:
                case Module.Campaigns:
                case Module.TargetGroups:
                case Module.Projects:
                case Module.ProjectTask:
                case Module.ProjectMilestone:
                    break;
                default:
                    throw new CrmException("BulkEntitySave do not support " + module);
            }

            RefreshSession();
            try
            {
                string json = Utility.ConvertToJson(items);
                string result = iCrmEntityManager.bulkEntitySave(m_Session.CrmEntityManagerSession, module.ToString(), json);

                List<CrmObject> crmObjects = new List<CrmObject>();
                crmObjects.AddRange(Utility.ConvertFromJson(result));
               
                // Each returned object is tagged with the module argument, so the caller does not
                // depend on the reply naming its module.
                foreach (var o in crmObjects)
                    o.Module = module;

                return crmObjects;

            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Loads one entity by id and copies each field name with its decoded value into a new
        /// CrmObject. Unlike the search and fetch methods, it does not set Module on the result.
        /// </summary>
        public CrmObject GetCrmEntity(int id)
        {
            RefreshSession();

            try
            {
                CrmEntityManager.CrmEntity c = iCrmEntityManager.getCrmEntity(m_Session.CrmEntityManagerSession, id);

                var o = new CrmObject();

                foreach (var f in c.fields)
                {
                    string name = f.name;
                    // Each field arrives with its value as JSON text; Utility.ReadValueJson turns
                    // that into the string stored in Fields.
                    string value = Utility.ReadValueJson(f.valueJson);

                    o.Fields.Add(name, value);
                }

                return o;
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the condition strings as one JSON array and converts the returned records into
        /// DeletedEntity objects through CrmConvert.
        /// </summary>
        public List<DeletedEntity> SearchDeletedEntities(string[] conditions)
        {
            RefreshSession();

            try
            {
                string json = Utility.ArrayToJson(conditions);
                return CrmConvert.Deserialize(iCrmEntityManager.searchDeletedEntities(m_Session.CrmEntityManagerSession, json).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        #endregion entityManager        

        #region processManager
        /// <summary>
        /// Queues a background process through the process service. Type, when and repeat go
        /// through as given, the parameters already as JSON text, and the service's boolean is
        /// returned.
        /// </summary>
        public bool AddBackgroundProcess(string type, string when, string repeat, string paramsJSON)
        {
            RefreshSession();
            try { return iCrmProcessManager.addBackgroundProcess(m_Session.CrmProcessManagerSession, type, when, repeat, paramsJSON); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        #endregion processManager

        #region entityManager
        /// <summary>
        /// Stores a JSON payload under a key on the given entity through the entity service;
        /// GetCustomData further down reads it back by the same id and key.
        /// </summary>
        public bool SetCustomData(int entityId, string key, string dataJSON)
        {
            RefreshSession();
            try { return iCrmEntityManager.setCustomData(m_Session.CrmEntityManagerSession, entityId, key, dataJSON); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion entityManager

        #region emailManager
        /// <summary>
        /// Sends a template by id to one address, with its variables already as JSON text; returns
        /// the service's boolean.
        /// </summary>
        public bool SendEmailTemplate(int templateId, string address, string varsJSON)
        {
            RefreshSession();
            try { return iCrmEmailManager.sendEmailTemplate(m_Session.CrmEmailManagerSession, templateId, address, varsJSON); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Object form of the merged send. It requires at least one entry in types, serializes its
        /// CrmEntitySerializer to JSON with Utility.SaveJsonRuntime and hands the text to the
        /// string overload. A null or empty dictionary throws CrmException before any session work.
        /// </summary>
        public bool SendMergedEmailTemplate(int templateId, string address, CrmEntityDictionary types)
        {
            if (types == null || types.Count == 0)
                throw new CrmException("Requires at least one CrmEntity");

            string json = Utility.SaveJsonRuntime(types.CrmEntitySerializer);

            return SendMergedEmailTemplate(templateId, address, json);
        }

        /// <summary>
        /// Sends the merged template with the entity data already serialized; of the two merged
        /// overloads, only this one calls the service.
        /// </summary>
        public bool SendMergedEmailTemplate(int templateId, string address, string typesJSON)
        {
            RefreshSession();
            try { return iCrmEmailManager.sendMergedEmailTemplate(m_Session.CrmEmailManagerSession, templateId, address, typesJSON); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion emailManager

        #region fieldManager
        /// <summary>
        /// Lists a module's field definitions. For Module.Users, eight locally built read-only
        /// entries are appended to the service's list; for every other module the converted list is
        /// returned as is.
        /// </summary>
        public List<CrmField> GetCrmFields(Module module)
        {
            RefreshSession();
            try
            {
                var convertedFields = CrmConvert.Deserialize(iCrmFieldManager.getCrmFields(m_Session.CrmFieldManagerSession, module.ToString()).ToList());

                // The check compares the enum, so only Module.Users triggers it; the string
                // overload below uses a case-sensitive comparison with the exact text Users.
                if (module == Module.Users)
                {
                    AddUserFieldsToUserModule(convertedFields);
                }

                return convertedFields;
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Appends eight fixed field definitions, each active, read-only, not custom and not
        /// required, all with the same datatype code and a length of either 11 or 1.
        /// </summary>
        private void AddUserFieldsToUserModule(List<CrmField> convertedFields)
        {
            convertedFields.Add(AddUserField("I~O", "c_sales_groups_id", "Sales groups id", 11));
            convertedFields.Add(AddUserField("I~O", "c_sales_channels_id", "Sales channels id", 11));
            convertedFields.Add(AddUserField("I~O", "c_sales_locations_id", "Sales locations id", 11));
            convertedFields.Add(AddUserField("I~O", "c_client_responsability_unit_id", "Client responsability unit id", 11));
            convertedFields.Add(AddUserField("I~O", "c_comission_group_id", "Comission group id", 1));
            convertedFields.Add(AddUserField("I~O", "c_sales_group_manager", "Sales group manager", 1));
            convertedFields.Add(AddUserField("I~O", "c_sales_channel_manager", "Sales channel manager", 1));
            convertedFields.Add(AddUserField("I~O", "c_client_responsability_unit_manager", "Client responsability unit manager", 1));
        }

        /// <summary>
        /// Builds one CrmField from the given values, with a picklist id of 0 and fixed flags; the
        /// length argument goes into lenght.
        /// </summary>
        private CrmField AddUserField(string datatype, string name, string label, int length)
        {
            return new CrmField
            {
                active = true,
                custom = false,
                datatype = datatype,
                label = label,
                lenght = length,
                name = name,
                picklist_id = 0,
                @readonly = true,
                @required = false
            };
        }

        /// <summary>
        /// String form of GetCrmFields: the module name reaches the service unchanged, and the user
        /// fields are appended only when it equals Users exactly, so users or USERS return the
        /// service list alone.
        /// </summary>
        public List<CrmField> GetCrmFields(String module)
        {
            RefreshSession();
            try
            {
                var convertedFields = CrmConvert.Deserialize(iCrmFieldManager.getCrmFields(m_Session.CrmFieldManagerSession, module).ToList());

                if (module == "Users")
                {
                    AddUserFieldsToUserModule(convertedFields);
                }

                return convertedFields;
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion fieldManager

        #region accountManager
        /// <summary>
        /// Wrapper pattern used from here on: refresh the session, copy the local object into the
        /// generated service type with CrmConvert.Serialize through an out parameter, call the
        /// service with the matching session value, and convert the reply with
        /// CrmConvert.Deserialize. The caller gets the service's version of the created account,
        /// not the object passed in.
        /// </summary>
        public Account CreateAccount(Account account)
        {
            RefreshSession();
            try
            {
                CrmAccountManager.Account pureAccount = null;
                CrmConvert.Serialize(account, out pureAccount);
                var result = iCrmAccountManager.createAccount(m_Session.CrmAccountManagerSession, pureAccount);
                return CrmConvert.Deserialize(result);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Builds the service's search criteria from one field name, value, page size and offset,
        /// and converts the matches. Paging is the caller's job: limit 50 with offset 100 asks only
        /// for the rows from position 100 on, up to 50 of them.
        /// </summary>
        public List<AccountSearchResult> SearchAccounts(string field, int limit, int offset, string value)
        {
            RefreshSession();
            try
            {
                var criteria = new CrmAccountManager.AccountSearchCriteria();
                criteria.field = field;
                criteria.limit = limit;
                criteria.offset = offset;
                criteria.value = value;
                return CrmConvert.Deserialize(iCrmAccountManager.searchAccounts(m_Session.CrmAccountManagerSession, criteria).ToList());

            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the whole account and returns the service's converted reply rather than the object
        /// passed in.
        /// </summary>
        public Account UpdateAccount(Account account)
        {
            RefreshSession();
            try
            {
                CrmAccountManager.Account pureAccount = null;
                CrmConvert.Serialize(account, out pureAccount);
                var result = iCrmAccountManager.updateAccount(m_Session.CrmAccountManagerSession, pureAccount);
                return CrmConvert.Deserialize(result);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Serializes both the account and the overdue information into the account service's own
        /// types and returns the boolean reply.
        /// </summary>
        public bool UpdateAccountBillingOverdueBalance(Account account, AccountBillingOverdueInfo overdueInfo)
        {
            RefreshSession();
            try
            {
                CrmAccountManager.Account pureAccount = null;
                CrmConvert.Serialize(account, out pureAccount);
                CrmAccountManager.AccountBillingOverdueInfo pureOverdueInfo = null;
                CrmConvert.Serialize(overdueInfo, out pureOverdueInfo);
                return iCrmAccountManager.updateAccountBillingOverdueBalance(m_Session.CrmAccountManagerSession, pureAccount, pureOverdueInfo);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }

        }

        /// <summary>
        /// Converts the account and the custom-field list, sends the fields as an array, and
        /// returns the service's converted field list.
        /// </summary>
        public List<AccountCustomField> UpdateAccountCustomFields(Account account, List<AccountCustomField> fields)
        {
            RefreshSession();
            try
            {
                CrmAccountManager.Account pureAccount = null;
                CrmConvert.Serialize(account, out pureAccount);
                List<CrmAccountManager.AccountCustomField> pureFields = null;
                CrmConvert.Serialize(fields, out pureFields);
                var result = iCrmAccountManager.updateAccountCustomFields(m_Session.CrmAccountManagerSession, pureAccount, pureFields.ToArray());
                return CrmConvert.Deserialize(result.ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }

        }

        /// <summary>
        /// Sends one financial figure for the account, identified by type, year and month, with a
        /// float amount; the boolean reply is returned.
        /// </summary>
        public bool UpdateAccountFinancialInfo(Account account, string type, int year, int month, float amount)
        {
            RefreshSession();
            try
            {
                CrmAccountManager.Account pureAccount = null;
                CrmConvert.Serialize(account, out pureAccount);
                return iCrmAccountManager.updateAccountFinancialInfo(m_Session.CrmAccountManagerSession, pureAccount, type, year, month, amount);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion accountManager        

        #region billingCompanyManager
        /// <summary>
        /// Lists billing companies; the service array becomes a list before CrmConvert maps it to
        /// local objects.
        /// </summary>
        public List<BillingCompany> GetBillingCompanies()
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmBillingCompanyManager.getBillingCompanies(m_Session.CrmBillingCompanyManagerSession).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }

        }
        #endregion billingCompanyManager       

        #region calendarManager
        /// <summary>
        /// Converts the item into the calendar service's type, creates it, and returns the
        /// converted reply.
        /// </summary>
        public CalendarItem CreateCalendarItem(CalendarItem calendarItem)
        {
            RefreshSession();
            try
            {
                CrmCalendarManager.CalendarItem pureCalendarItem = null;
                CrmConvert.Serialize(calendarItem, out pureCalendarItem);
                return CrmConvert.Deserialize(iCrmCalendarManager.createCalendarItem(m_Session.CrmCalendarManagerSession, pureCalendarItem));
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the whole item to delete rather than just an id; the reply is the service's
        /// boolean.
        /// </summary>
        public bool DeleteCalendarItem(CalendarItem calendarItem)
        {
            RefreshSession();
            try
            {
                CrmCalendarManager.CalendarItem pureCalendarItem = null;
                CrmConvert.Serialize(calendarItem, out pureCalendarItem);
                return iCrmCalendarManager.deleteCalendarItem(m_Session.CrmCalendarManagerSession, pureCalendarItem);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Fetches one calendar item by id and converts it.
        /// </summary>
        public CalendarItem GetCalendarItem(int id)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmCalendarManager.getCalendarItem(m_Session.CrmCalendarManagerSession, id)); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Serializes the authenticated user into the calendar service's own user type, which is
        /// separate from the one the user and contact services take, and returns that user's
        /// converted items.
        /// </summary>
        public List<CalendarItem> GetUserCalendarItems(AuthenticatedCrmUser user)
        {
            RefreshSession();
            try
            {
                CrmCalendarManager.AuthenticatedCrmUser pureUser = null;
                CrmConvert.Serialize(user, out pureUser);
                return CrmConvert.Deserialize(iCrmCalendarManager.getUserCalendarItems(m_Session.CrmCalendarManagerSession, pureUser).ToList());

            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Same as the previous method plus a start and end passed as strings; nothing here parses
        /// or checks their format.
        /// </summary>
        public List<CalendarItem> GetUserCalendarItemsRange(AuthenticatedCrmUser user, string start, string end)
        {
            RefreshSession();
            try
            {
                CrmCalendarManager.AuthenticatedCrmUser pureUser = null;
                CrmConvert.Serialize(user, out pureUser);
                return CrmConvert.Deserialize(iCrmCalendarManager.getUserCalendarItemsRange(m_Session.CrmCalendarManagerSession, pureUser, start, end).ToList());

            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the user's task items through the calendar service, using the same CalendarItem
        /// type as calendar entries.
        /// </summary>
        public List<CalendarItem> GetUserTaskItems(AuthenticatedCrmUser user)
        {
            RefreshSession();
            try
            {
                CrmCalendarManager.AuthenticatedCrmUser pureUser = null;
                CrmConvert.Serialize(user, out pureUser);
                return CrmConvert.Deserialize(iCrmCalendarManager.getUserTaskItems(m_Session.CrmCalendarManagerSession, pureUser).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the changed item and returns the converted reply instead of the object passed in.
        /// </summary>
        public CalendarItem UpdateCalendarItem(CalendarItem calendarItem)
        {
            RefreshSession();
            try
            {
                CrmCalendarManager.CalendarItem pureCalendarItem = null;
                CrmConvert.Serialize(calendarItem, out pureCalendarItem);
                return CrmConvert.Deserialize(iCrmCalendarManager.updateCalendarItem(m_Session.CrmCalendarManagerSession, pureCalendarItem));
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion calendarManager

        #region campaignManager
        /// <summary>
        /// Converts contact and campaign into the campaign service's own types and links them; the
        /// boolean reply is returned.
        /// </summary>
        public bool AddContactToCampaign(Contact contact, Campaign campaign)
        {
            RefreshSession();
            try
            {
                CrmCampaignManager.Contact pureContact = null;
                CrmConvert.Serialize(contact, out pureContact);
                CrmCampaignManager.Campaign pureCampaign = null;
                CrmConvert.Serialize(campaign, out pureCampaign);
                return iCrmCampaignManager.addContactToCampaign(m_Session.CrmCampaignManagerSession, pureContact, pureCampaign);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Counterpart of AddContactToCampaign that removes the link, with the same conversions.
        /// </summary>
        public bool DeleteContactFromCampaign(Contact contact, Campaign campaign)
        {
            RefreshSession();
            try
            {
                CrmCampaignManager.Contact pureContact = null;
                CrmConvert.Serialize(contact, out pureContact);
                CrmCampaignManager.Campaign pureCampaign = null;
                CrmConvert.Serialize(campaign, out pureCampaign);
                return iCrmCampaignManager.deleteContactFromCampaign(m_Session.CrmCampaignManagerSession, pureContact, pureCampaign);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Fetches one campaign by id and converts it.
        /// </summary>
        public Campaign GetCampaign(int campaignid)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmCampaignManager.getCampaign(m_Session.CrmCampaignManagerSession, campaignid)); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Serializes the contact and returns the converted list of campaigns the service reports
        /// for it.
        /// </summary>
        public List<Campaign> GetContactCampaigns(Contact contact)
        {
            RefreshSession();
            try
            {
                CrmCampaignManager.Contact pureContact = null;
                CrmConvert.Serialize(contact, out pureContact);
                return CrmConvert.Deserialize(iCrmCampaignManager.getContactCampaigns(m_Session.CrmCampaignManagerSession, pureContact).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Passes the attributes text to the service as is; no encoding or validation happens here.
        /// </summary>
        public bool UpdateCampaignContactAttributes(string attributes)
        {
            RefreshSession();
            try { return iCrmCampaignManager.updateCampaignContactAttributes(m_Session.CrmCampaignManagerSession, attributes); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        #endregion campaignManager        

        #region campaignResultManager
        /// <summary>
        /// Lists the custom field definitions for campaign results through the campaign-result
        /// service.
        /// </summary>
        public List<CustomField> GetCampaignResultFields()
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmCampaignResultManager.getCampaignResultFields(m_Session.CrmCampaignResultManagerSession).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Serializes campaign, contact, result and custom fields into the campaign-result
        /// service's own types, sends the fields as an array, and returns the boolean reply.
        /// </summary>
        public bool UpdateCampaignResult(Campaign campaign, Contact contact, CampaignResult result, List<CustomField> fields)
        {
            RefreshSession();
            try
            {
                CrmCampaignResultManager.Campaign pureCampaign = null;
                CrmConvert.Serialize(campaign, out pureCampaign);
                CrmCampaignResultManager.Contact pureContact = null;
                CrmConvert.Serialize(contact, out pureContact);
                CrmCampaignResultManager.CampaignResult pureResult = null;
                CrmConvert.Serialize(result, out pureResult);
                List<CrmCampaignResultManager.CustomField> pureFields = null;
                CrmConvert.Serialize(fields, out pureFields);

                return iCrmCampaignResultManager.updateCampaignResult(m_Session.CrmCampaignResultManagerSession, pureCampaign, pureContact, pureResult, pureFields.ToArray());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion campaignResultManager        

        #region communicationActionManager
        /// <summary>
        /// Converts the action into the communication-action service's type, creates it, and
        /// returns the converted reply.
        /// </summary>
        public CommunicationAction CreateCommunicationAction(CommunicationAction action)
        {
            RefreshSession();
            try
            {
                CrmCommunicationActionManager.CommunicationAction pureAction = null;
                CrmConvert.Serialize(action, out pureAction);
                var result = iCrmCommunicationActionManager.createCommunicationAction(m_Session.CrmCommunicationActionManagerSession, pureAction);
                return CrmConvert.Deserialize(result);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the changed action and returns the service's converted version.
        /// </summary>
        public CommunicationAction UpdateCommunicationAction(CommunicationAction action)
        {
            RefreshSession();
            try
            {
                CrmCommunicationActionManager.CommunicationAction pureAction = null;
                CrmConvert.Serialize(action, out pureAction);
                var result = iCrmCommunicationActionManager.updateCommunicationAction(m_Session.CrmCommunicationActionManagerSession, pureAction);
                return CrmConvert.Deserialize(result);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion communicationActionManager

        #region contactManager
        /// <summary>
        /// Sends the login details to the contact service and converts the authenticated customer
        /// it returns; a fault from the login goes through the same handling as any other.
        /// </summary>
        public AuthenticatedCustomer AuthenticatePortalUser(PortalUserLoginDetails login)
        {
            RefreshSession();
            try
            {
                CrmContactManager.PortalUserLoginDetails pureLogin = null;
                CrmConvert.Serialize(login, out pureLogin);
                return CrmConvert.Deserialize(iCrmContactManager.authenticatePortalUser(m_Session.CrmContactManagerSession, pureLogin));
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Takes the same login-details type as AuthenticatePortalUser and returns the service's
        /// boolean.
        /// </summary>
        public bool ChangePortalUserPassword(PortalUserLoginDetails login)
        {
            RefreshSession();
            try
            {
                CrmContactManager.PortalUserLoginDetails pureLogin = null;
                CrmConvert.Serialize(login, out pureLogin);
                return iCrmContactManager.changePortalUserPassword(m_Session.CrmContactManagerSession, pureLogin);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Converts the contact into the contact service's type, creates it, and returns the
        /// converted reply.
        /// </summary>
        public Contact CreateContact(Contact contact)
        {
            RefreshSession();
            try
            {
                CrmContactManager.Contact pureContact = null;
                CrmConvert.Serialize(contact, out pureContact);
                var result = iCrmContactManager.createContact(m_Session.CrmContactManagerSession, pureContact);
                return CrmConvert.Deserialize(result);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the service's string reply for the portal and contact ids without any
        /// conversion.
        /// </summary>
        public string CreateOrResetPortalUser(int portalId, int contactId)
        {
            RefreshSession();
            try { return iCrmContactManager.createOrResetPortalUser(m_Session.CrmContactManagerSession, portalId, contactId); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the whole contact rather than an id and returns the boolean reply.
        /// </summary>
        public bool DeleteContact(Contact contact)
        {
            RefreshSession();
            try
            {
                CrmContactManager.Contact pureContact = null;
                CrmConvert.Serialize(contact, out pureContact);
                return iCrmContactManager.deleteContact(m_Session.CrmContactManagerSession, pureContact);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Serializes the contact and returns its converted custom fields.
        /// </summary>
        public List<ContactCustomField> GetContactCustomFields(Contact contact)
        {
            RefreshSession();
            try
            {
                CrmContactManager.Contact pureContact = null;
                CrmConvert.Serialize(contact, out pureContact);
                return CrmConvert.Deserialize(iCrmContactManager.getContactCustomFields(m_Session.CrmContactManagerSession, pureContact).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Builds a contact search from one field name, value, page size and offset, the same shape
        /// used by the account, invoice, lead, product, sales order and vendor searches.
        /// </summary>
        public List<Contact> GetContacts(string field, int limit, int offset, string value)
        {
            RefreshSession();
            try
            {
                var criteria = new CrmContactManager.ContactSearchCriteria();
                criteria.field = field;
                criteria.limit = limit;
                criteria.offset = offset;
                criteria.value = value;
                return CrmConvert.Deserialize(iCrmContactManager.getContacts(m_Session.CrmContactManagerSession, criteria).ToList());

            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }


        /// <summary>
        /// Serializes the authenticated user into the contact service's user type and returns that
        /// user's converted contacts.
        /// </summary>
        public List<Contact> GetUserContacts(AuthenticatedCrmUser user)
        {
            RefreshSession();
            try
            {
                CrmContactManager.AuthenticatedCrmUser pureUser = null;
                CrmConvert.Serialize(user, out pureUser);
                return CrmConvert.Deserialize(iCrmContactManager.getUserContacts(m_Session.CrmContactManagerSession, pureUser).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Passes portal id, contact id and email type through unchanged and returns the boolean
        /// reply.
        /// </summary>
        public bool MailPortalUserPassword(int portalId, int contactId, string emailType)
        {
            RefreshSession();
            try { return iCrmContactManager.mailPortalUserPassword(m_Session.CrmContactManagerSession, portalId, contactId, emailType); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Passes portal and contact ids and returns the service's boolean.
        /// </summary>
        public bool RevokePortalUser(int portalId, int contactId)
        {
            RefreshSession();
            try { return iCrmContactManager.revokePortalUser(m_Session.CrmContactManagerSession, portalId, contactId); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Assigns a profile id to the portal user identified by portal and contact ids; returns
        /// the boolean reply.
        /// </summary>
        public bool SetPortalUserProfile(int portalId, int contactId, int profileId)
        {
            RefreshSession();
            try { return iCrmContactManager.setPortalUserProfile(m_Session.CrmContactManagerSession, portalId, contactId, profileId); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the changed contact and returns the service's converted version.
        /// </summary>
        public Contact UpdateContact(Contact contact)
        {
            RefreshSession();
            try
            {
                CrmContactManager.Contact pureContact = null;
                CrmConvert.Serialize(contact, out pureContact);
                var result = iCrmContactManager.updateContact(m_Session.CrmContactManagerSession, pureContact);
                return CrmConvert.Deserialize(result);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Converts the contact and its custom fields, sends the fields as an array, and returns
        /// the converted field list from the reply.
        /// </summary>
        public List<ContactCustomField> UpdateContactCustomFields(Contact contact, List<ContactCustomField> fields)
        {
            RefreshSession();
            try
            {
                CrmContactManager.Contact pureContact = null;
                CrmConvert.Serialize(contact, out pureContact);
                List<CrmContactManager.ContactCustomField> pureFields = null;
                CrmConvert.Serialize(fields, out pureFields);
                var result = iCrmContactManager.updateContactCustomFields(m_Session.CrmContactManagerSession, pureContact, pureFields.ToArray());
                return CrmConvert.Deserialize(result.ToList());

            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion contactManager

        #region contractManager
        /// <summary>
        /// Converts the contract into the contract service's type, creates it, and returns the
        /// converted reply.
        /// </summary>
        public Contract2 CreateContract2(Contract2 contract)
        {
            RefreshSession();
            try
            {
                CrmContractManager.Contract2 pureContract = null;
                CrmConvert.Serialize(contract, out pureContract);
                var result = iCrmContractManager.createContract2(m_Session.CrmContractManagerSession, pureContract);
                return CrmConvert.Deserialize(result);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the changed contract and returns the service's converted version.
        /// </summary>
        public Contract2 UpdateContract2(Contract2 contract)
        {
            RefreshSession();
            try
            {
                CrmContractManager.Contract2 pureContract = null;
                CrmConvert.Serialize(contract, out pureContract);
                var result = iCrmContractManager.updateContract2(m_Session.CrmContractManagerSession, pureContract);
                return CrmConvert.Deserialize(result);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion contractManager

        #region currencyManager
        /// <summary>
        /// Lists currencies, turning the service array into a list before conversion.
        /// </summary>
        public List<Currency> GetCurrencies()
        {
            RefreshSession();
            try
            {
                return CrmConvert.Deserialize(iCrmCurrencyManager.getCurrencies(m_Session.CrmCurrencyManagerSession).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Serializes the currency and sends the rate as a float with the changed value as an
        /// unparsed string; returns the boolean reply.
        /// </summary>
        public bool SetCurrencyRate(Currency currency, float rate, string changed)
        {
            RefreshSession();

            try
            {
                CrmCurrencyManager.Currency pureCurrency = null;
                CrmConvert.Serialize(currency, out pureCurrency);
                return iCrmCurrencyManager.setCurrencyRate(m_Session.CrmCurrencyManagerSession, pureCurrency, rate, changed);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion currencyManager        

        #region documentManager

        /// <summary>
        /// Links a document id to an entity id through the document service and returns the boolean
        /// reply.
        /// </summary>
        public bool AddDocumentRelation(int docid, int crmid)
        {
            RefreshSession();
            try
            {
                return iCrmDocumentManager.addDocumentRelation(m_Session.CrmDocumentManagerSession, docid, crmid);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion documentManager

        #region emailManager
        /// <summary>
        /// Converts the email into the email service's type, creates it, and returns the converted
        /// reply.
        /// </summary>
        public Email CreateEmail(Email email)
        {
            RefreshSession();
            try
            {
                CrmEmailManager.Email pureEmail = null;
                CrmConvert.Serialize(email, out pureEmail);
                var result = iCrmEmailManager.createEmail(m_Session.CrmEmailManagerSession, pureEmail);
                return CrmConvert.Deserialize(result);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Lists the active email custom fields, converted into local CustomField objects.
        /// </summary>
        public List<CustomField> GetActiveEmailCustomFields()
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmEmailManager.getActiveEmailCustomFields(m_Session.CrmEmailManagerSession).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the converted custom fields of one email by id.
        /// </summary>
        public List<CustomField> GetEmailCustomFields(int eid)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmEmailManager.getEmailCustomFields(m_Session.CrmEmailManagerSession, eid).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// The withContent flag goes straight to the service; the converted template list is
        /// returned.
        /// </summary>
        public List<EmailTemplate> GetEmailTemplates(bool withContent)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmEmailManager.getEmailTemplates(m_Session.CrmEmailManagerSession, withContent).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Records a tracked campaign mailing; the sent time goes through as an unparsed string.
        /// </summary>
        public bool InsertTrackedCampaign(int mailingId, int campaignId, string campaignExternalName, string sentAt)
        {
            RefreshSession();
            try { return iCrmEmailManager.insertTrackedCampaign(m_Session.CrmEmailManagerSession, mailingId, campaignId, campaignExternalName, sentAt); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Records a read of a mailing by a contact, with the read time as an unparsed string;
        /// returns the boolean reply.
        /// </summary>
        public bool TrackEmailHit(int mailingId, int campaignId, int contactId, string readTime)
        {
            RefreshSession();
            try { return iCrmEmailManager.trackEmailHit(m_Session.CrmEmailManagerSession, mailingId, campaignId, contactId, readTime); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Like TrackEmailHit with the clicked link added; the link text is not checked here.
        /// </summary>
        public bool TrackEmailLink(int mailingId, int campaignId, int contactId, string linkUrl, string readTime)
        {
            RefreshSession();
            try { return iCrmEmailManager.trackEmailLink(m_Session.CrmEmailManagerSession, mailingId, campaignId, contactId, linkUrl, readTime); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Converts the fields into the email service's CustomField type, sends them as an array
        /// for the email id, and returns the boolean reply.
        /// </summary>
        public bool UpdateEmailCustomFields(int eid, List<CustomField> fields)
        {
            RefreshSession();
            try
            {
                List<CrmEmailManager.CustomField> pureFields = null;
                CrmConvert.Serialize(fields, out pureFields);
                return iCrmEmailManager.updateEmailCustomFields(m_Session.CrmEmailManagerSession, eid, pureFields.ToArray());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion emailManager

        #region entityManager
        /// <summary>
        /// Serializes the secondary owner into the entity service's type and adds it to the entity
        /// id; returns the boolean reply.
        /// </summary>
        public bool AddCrmEntitySecondaryOwner(int entityid, CrmEntitySecondaryOwner secowner)
        {
            RefreshSession();
            try
            {
                CrmEntityManager.CrmEntitySecondaryOwner pureOwner = null;
                CrmConvert.Serialize(secowner, out pureOwner);
                return iCrmEntityManager.addCrmEntitySecondaryOwner(m_Session.CrmEntityManagerSession, entityid, pureOwner);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Deletes an entity by id through the entity service and returns the boolean reply.
        /// </summary>
        public bool DeleteCrmEntity(int entityid)
        {
            RefreshSession();
            try { return iCrmEntityManager.deleteCrmEntity(m_Session.CrmEntityManagerSession, entityid); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the converted secondary owners of the entity id.
        /// </summary>
        public List<CrmEntitySecondaryOwner> GetCrmEntitySecondaryOwners(int entityid)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmEntityManager.getCrmEntitySecondaryOwners(m_Session.CrmEntityManagerSession, entityid).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Reads back the payload stored by SetCustomData under the same entity id and key, as a
        /// raw string.
        /// </summary>
        public string GetCustomData(int entityId, string key)
        {
            RefreshSession();
            try { return iCrmEntityManager.getCustomData(m_Session.CrmEntityManagerSession, entityId, key); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns up to limit change-log entries for the entity, converted to ChangeLog objects.
        /// </summary>
        public List<ChangeLog> GetEntityChangeLog(int entityId, int limit)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmEntityManager.getEntityChangeLog(m_Session.CrmEntityManagerSession, entityId, limit).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Counterpart of AddCrmEntitySecondaryOwner with the same conversion.
        /// </summary>
        public bool RemoveCrmEntitySecondaryOwner(int entityid, CrmEntitySecondaryOwner secowner)
        {
            RefreshSession();
            try
            {
                CrmEntityManager.CrmEntitySecondaryOwner pureOwner = null;
                CrmConvert.Serialize(secowner, out pureOwner);
                return iCrmEntityManager.removeCrmEntitySecondaryOwner(m_Session.CrmEntityManagerSession, entityid, pureOwner);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Passes only the entity id and returns the boolean reply.
        /// </summary>
        public bool TouchCrmEntity(int entityid)
        {
            RefreshSession();
            try { return iCrmEntityManager.touchCrmEntity(m_Session.CrmEntityManagerSession, entityid); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the entity id and new owner's user id; returns the boolean reply.
        /// </summary>
        public bool UpdateCrmEntityOwner(int entityid, int userid)
        {
            RefreshSession();
            try { return iCrmEntityManager.updateCrmEntityOwner(m_Session.CrmEntityManagerSession, entityid, userid); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion entityManager

        #region exportManager
        /// <summary>
        /// Serializes the log entry into the export service's type and returns the service's string
        /// reply unchanged.
        /// </summary>
        public string AddImportLog(ImportLogEntry entry)
        {
            RefreshSession();
            try
            {
                CrmExportManager.ImportLogEntry pureEntry = null;
                CrmConvert.Serialize(entry, out pureEntry);
                return iCrmExportManager.addImportLog(m_Session.CrmExportManagerSession, pureEntry);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the converted field list for the type string given, through the export service.
        /// </summary>
        public List<CustomField> GetEntityFields(string type)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmExportManager.getEntityFields(m_Session.CrmExportManagerSession, type).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion exportManager        

        #region fileManager
        /// <summary>
        /// Converts the file into the file service's attachment type, adds it, and returns the
        /// converted reply.
        /// </summary>
        public Attachment AddAttachment(Attachment file)
        {
            RefreshSession();
            try
            {
                CrmFileManager.Attachment pureFile = null;
                CrmConvert.Serialize(file, out pureFile);
                var result = iCrmFileManager.addAttachment(m_Session.CrmFileManagerSession, pureFile);
                return CrmConvert.Deserialize(result);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Same as AddAttachment but attached to the entity id passed first.
        /// </summary>
        public Attachment AddEntityAttachment(int eid, Attachment file)
        {
            RefreshSession();
            try
            {
                CrmFileManager.Attachment pureFile = null;
                CrmConvert.Serialize(file, out pureFile);
                var result = iCrmFileManager.addEntityAttachment(m_Session.CrmFileManagerSession, eid, pureFile);
                return CrmConvert.Deserialize(result);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// The withData flag goes straight to the service and decides what it sends back; the
        /// attachment is converted.
        /// </summary>
        public Attachment GetAttachment(int aid, bool withData)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmFileManager.getAttachment(m_Session.CrmFileManagerSession, aid, withData)); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Lists attachments, with withData passed through unchanged.
        /// </summary>
        public List<Attachment> GetAttachments(bool withData)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmFileManager.getAttachments(m_Session.CrmFileManagerSession, withData).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Lists the entity's attachments, with withData passed through unchanged.
        /// </summary>
        public List<Attachment> GetEntityAttachments(int eid, bool withData)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmFileManager.getEntityAttachments(m_Session.CrmFileManagerSession, eid, withData).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the service's string reply for the entity id without conversion.
        /// </summary>
        public string GetEntityAttachmentsChanged(int eid)
        {
            RefreshSession();
            try { return iCrmFileManager.getEntityAttachmentsChanged(m_Session.CrmFileManagerSession, eid); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion fileManager

        #region helpdeskManager
        /// <summary>
        /// Converts the ticket into the helpdesk service's type, creates it, and returns the
        /// converted reply.
        /// </summary>
        public SupportTicket CreateSupportTicket(SupportTicket ticket)
        {
            RefreshSession();
            try
            {
                CrmHelpdeskManager.SupportTicket pureTicket = null;
                CrmConvert.Serialize(ticket, out pureTicket);
                var result = iCrmHelpdeskManager.createSupportTicket(m_Session.CrmHelpdeskManagerSession, pureTicket);
                return CrmConvert.Deserialize(result);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Converts the comment into the helpdesk service's type, creates it, and returns the
        /// converted reply.
        /// </summary>
        public SupportTicketComment CreateSupportTicketComment(SupportTicketComment comment)
        {
            RefreshSession();
            try
            {
                CrmHelpdeskManager.SupportTicketComment pureComment = null;
                CrmConvert.Serialize(comment, out pureComment);
                return CrmConvert.Deserialize(iCrmHelpdeskManager.createSupportTicketComment(m_Session.CrmHelpdeskManagerSession, pureComment));
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns up to limit converted change-log entries for the ticket id.
        /// </summary>
        public List<ChangeLog> GetChangeLog(int ticketId, int limit)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmHelpdeskManager.getChangeLog(m_Session.CrmHelpdeskManagerSession, ticketId, limit).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Serializes the contact into the helpdesk service's own contact type and returns that
        /// contact's converted tickets.
        /// </summary>
        public List<SupportTicket> GetContactSupportTickets(Contact contact)
        {
            RefreshSession();
            try
            {
                CrmHelpdeskManager.Contact pureContact = null;
                CrmConvert.Serialize(contact, out pureContact);
                return CrmConvert.Deserialize(iCrmHelpdeskManager.getContactSupportTickets(m_Session.CrmHelpdeskManagerSession, pureContact).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Serializes the whole ticket and returns its converted comments.
        /// </summary>
        public List<SupportTicketComment> GetSupportTicketComments(SupportTicket ticket)
        {
            RefreshSession();
            try
            {
                CrmHelpdeskManager.SupportTicket pureTicket = null;
                CrmConvert.Serialize(ticket, out pureTicket);
                return CrmConvert.Deserialize(iCrmHelpdeskManager.getSupportTicketComments(m_Session.CrmHelpdeskManagerSession, pureTicket).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the changed ticket and returns the service's converted version.
        /// </summary>
        public SupportTicket UpdateSupportTicket(SupportTicket ticket)
        {
            RefreshSession();
            try
            {
                CrmHelpdeskManager.SupportTicket pureTicket = null;
                CrmConvert.Serialize(ticket, out pureTicket);
                var result = iCrmHelpdeskManager.updateSupportTicket(m_Session.CrmHelpdeskManagerSession, pureTicket);
                return CrmConvert.Deserialize(result);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion helpdeskManager

        #region interestGroupManager
        /// <summary>
        /// Converts all relations and sends them as one array; returns the single boolean reply for
        /// the batch.
        /// </summary>
        public bool AddInterestGroupRelations(List<InterestGroupRelation> relations)
        {
            RefreshSession();
            try
            {
                List<CrmInterestGroupManager.InterestGroupRelation> pureRelations = null;
                CrmConvert.Serialize(relations, out pureRelations);
                return iCrmInterestGroupManager.addInterestGroupRelations(m_Session.CrmInterestGroupManagerSession, pureRelations.ToArray());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Passes source id and type id unchanged and returns the boolean reply.
        /// </summary>
        public bool ClearInterestGroupRelations(int sourceId, int typeId)
        {
            RefreshSession();
            try { return iCrmInterestGroupManager.clearInterestGroupRelations(m_Session.CrmInterestGroupManagerSession, sourceId, typeId); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Serializes one relation and returns the boolean reply.
        /// </summary>
        public bool DeleteInterestGroupRelation(InterestGroupRelation relation)
        {
            RefreshSession();
            try
            {
                CrmInterestGroupManager.InterestGroupRelation pureRelation = null;
                CrmConvert.Serialize(relation, out pureRelation);
                return iCrmInterestGroupManager.deleteInterestGroupRelation(m_Session.CrmInterestGroupManagerSession, pureRelation);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the converted relations for a source id and type id.
        /// </summary>
        public List<InterestGroupRelation> GetInterestGroupRelations(int sourceId, int typeId)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmInterestGroupManager.getInterestGroupRelations(m_Session.CrmInterestGroupManagerSession, sourceId, typeId).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Passes the module name as a string and returns the converted interest group types.
        /// </summary>
        public List<InterestGroupType> GetInterestGroupTypes(string module)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmInterestGroupManager.getInterestGroupTypes(m_Session.CrmInterestGroupManagerSession, module).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion interestGroupManager

        #region invitationEventManager
        /// <summary>
        /// Adds the contact to the event by ids and returns the boolean reply.
        /// </summary>
        public bool AddInvitationEventParticipant(int eventId, int contactId)
        {
            RefreshSession();
            try { return iCrmInvitationEventManager.addInvitationEventParticipant(m_Session.CrmInvitationEventManagerSession, eventId, contactId); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Same as AddInvitationEventParticipant plus an info string passed through unchanged.
        /// </summary>
        public bool AddInvitationEventParticipantWithInfo(int eventId, int contactId, string info)
        {
            RefreshSession();
            try { return iCrmInvitationEventManager.addInvitationEventParticipantWithInfo(m_Session.CrmInvitationEventManagerSession, eventId, contactId, info); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Same as AddInvitationEventParticipant plus role and comments passed through unchanged.
        /// </summary>
        public bool AddInvitationEventParticipantWithRoleAndComments(int eventId, int contactId, string role, string comments)
        {
            RefreshSession();
            try { return iCrmInvitationEventManager.addInvitationEventParticipantWithRoleAndComments(m_Session.CrmInvitationEventManagerSession, eventId, contactId, role, comments); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Cancels the contact's registration by ids and returns the boolean reply.
        /// </summary>
        public bool CancelInvitationEventRegistration(int eventId, int contactId)
        {
            RefreshSession();
            try { return iCrmInvitationEventManager.cancelInvitationEventRegistration(m_Session.CrmInvitationEventManagerSession, eventId, contactId); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Fetches one event by id and converts it.
        /// </summary>
        public InvitationEvent GetInvitationEvent(int eventId)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmInvitationEventManager.getInvitationEvent(m_Session.CrmInvitationEventManagerSession, eventId)); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Lists all events, converted.
        /// </summary>
        public List<InvitationEvent> GetInvitationEvents()
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmInvitationEventManager.getInvitationEvents(m_Session.CrmInvitationEventManagerSession).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Passes info and checksum strings unchanged; nothing here computes or checks the
        /// checksum.
        /// </summary>
        public bool InvitationEventPortalAction(string info, string checksum)
        {
            RefreshSession();
            try { return iCrmInvitationEventManager.invitationEventPortalAction(m_Session.CrmInvitationEventManagerSession, info, checksum); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion invitationEventManager

        #region invoiceManager
        /// <summary>
        /// Converts the payment row into the invoice service's type, adds it, and returns the
        /// converted reply.
        /// </summary>
        public InvoicePaymentRow AddInvoicePaymentRow(InvoicePaymentRow payment)
        {
            RefreshSession();
            try
            {
                CrmInvoiceManager.InvoicePaymentRow purePayment = null;
                CrmConvert.Serialize(payment, out purePayment);
                var result = iCrmInvoiceManager.addInvoicePaymentRow(m_Session.CrmInvoiceManagerSession, purePayment);
                return CrmConvert.Deserialize(result);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Converts the invoice, creates it, and returns the converted reply.
        /// </summary>
        public Invoice CreateInvoice(Invoice invoice)
        {
            RefreshSession();
            try
            {
                CrmInvoiceManager.Invoice pureInvoice = null;
                CrmConvert.Serialize(invoice, out pureInvoice);
                return CrmConvert.Deserialize(iCrmInvoiceManager.createInvoice(m_Session.CrmInvoiceManagerSession, pureInvoice));
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Converts the invoice and sends it to the combined create-or-update call; whether it is
        /// created or updated is decided by the service.
        /// </summary>
        public Invoice CreateOrUpdateInvoice(Invoice invoice)
        {
            RefreshSession();
            try
            {
                CrmInvoiceManager.Invoice pureInvoice = null;
                CrmConvert.Serialize(invoice, out pureInvoice);
                var result = iCrmInvoiceManager.createOrUpdateInvoice(m_Session.CrmInvoiceManagerSession, pureInvoice);
                return CrmConvert.Deserialize(result);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// The id-or-date string goes through unparsed; the converted list is returned.
        /// </summary>
        public List<FinvoiceWrap> GetFinvoices(string idOrDate)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmInvoiceManager.getFinvoices(m_Session.CrmInvoiceManagerSession, idOrDate).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Builds the invoice search criteria from field, limit, offset and value, and returns the
        /// converted matches.
        /// </summary>
        public List<Invoice> GetInvoices(string field, int limit, int offset, string value)
        {
            RefreshSession();
            try
            {
                var criteria = new CrmInvoiceManager.InvoiceSearchCriteria();
                criteria.field = field;
                criteria.limit = limit;
                criteria.offset = offset;
                criteria.value = value;
                return CrmConvert.Deserialize(iCrmInvoiceManager.getInvoices(m_Session.CrmInvoiceManagerSession, criteria).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the changed invoice and returns the service's converted version.
        /// </summary>
        public Invoice UpdateInvoice(Invoice invoice)
        {
            RefreshSession();
            try
            {
                CrmInvoiceManager.Invoice pureInvoice = null;
                CrmConvert.Serialize(invoice, out pureInvoice);
                var result = iCrmInvoiceManager.updateInvoice(m_Session.CrmInvoiceManagerSession, pureInvoice);
                return CrmConvert.Deserialize(result);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Converts the fields into the invoice service's CustomField type, sends them as an array
        /// for the invoice id, and returns the converted reply.
        /// </summary>
        public List<CustomField> UpdateInvoiceCustomFields(int invoiceId, List<CustomField> fields)
        {
            RefreshSession();
            try
            {
                List<CrmInvoiceManager.CustomField> pureFields = null;
                CrmConvert.Serialize(fields, out pureFields);
                return CrmConvert.Deserialize(iCrmInvoiceManager.updateInvoiceCustomFields(m_Session.CrmInvoiceManagerSession, invoiceId, pureFields.ToArray()).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion invoiceManager

        #region leadManager
        /// <summary>
        /// Converts the lead, creates it, and returns the converted reply.
        /// </summary>
        public Lead CreateLead(Lead lead)
        {
            RefreshSession();
            try
            {
                CrmLeadManager.Lead pureLead = null;
                CrmConvert.Serialize(lead, out pureLead);
                return CrmConvert.Deserialize(iCrmLeadManager.createLead(m_Session.CrmLeadManagerSession, pureLead));
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the whole lead rather than an id and returns the boolean reply.
        /// </summary>
        public bool DeleteLead(Lead lead)
        {
            RefreshSession();
            try
            {
                CrmLeadManager.Lead pureLead = null;
                CrmConvert.Serialize(lead, out pureLead);
                return iCrmLeadManager.deleteLead(m_Session.CrmLeadManagerSession, pureLead);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Lists the lead custom field definitions, converted.
        /// </summary>
        public List<LeadCustomField> GetLeadCustomFields()
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmLeadManager.getLeadCustomFields(m_Session.CrmLeadManagerSession).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Builds the lead search criteria from field, limit, offset and value, and returns the
        /// converted matches.
        /// </summary>
        public List<Lead> SearchLeads(string field, int limit, int offset, string value)
        {
            RefreshSession();
            try
            {
                var criteria = new CrmLeadManager.LeadSearchCriteria();
                criteria.field = field;
                criteria.limit = limit;
                criteria.offset = offset;
                criteria.value = value;
                return CrmConvert.Deserialize(iCrmLeadManager.searchLeads(m_Session.CrmLeadManagerSession, criteria).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the changed lead and returns the service's converted version.
        /// </summary>
        public Lead UpdateLead(Lead lead)
        {
            RefreshSession();
            try
            {
                CrmLeadManager.Lead pureLead = null;
                CrmConvert.Serialize(lead, out pureLead);
                return CrmConvert.Deserialize(iCrmLeadManager.updateLead(m_Session.CrmLeadManagerSession, pureLead));
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Converts the lead and its custom fields, sends the fields as an array, and returns the
        /// converted field list from the reply.
        /// </summary>
        public List<LeadCustomField> UpdateLeadCustomFields(Lead lead, List<LeadCustomField> leadCustomFields)
        {
            RefreshSession();
            try
            {
                CrmLeadManager.Lead pureLead = null;
                CrmConvert.Serialize(lead, out pureLead);
                List<CrmLeadManager.LeadCustomField> pureLeadCustomFields = null;
                CrmConvert.Serialize(leadCustomFields, out pureLeadCustomFields);
                return CrmConvert.Deserialize(iCrmLeadManager.updateLeadCustomFields(m_Session.CrmLeadManagerSession, pureLead, pureLeadCustomFields.ToArray()).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion leadManager        

        #region picklistManager
        /// <summary>
        /// Returns the converted values of one picklist, with lang passed through as given.
        /// </summary>
        public List<PicklistValue> GetPicklistValues(int picklistId, string lang)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmPicklistManager.getPicklistValues(m_Session.CrmPicklistManagerSession, picklistId, lang).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Lists the picklists of a module named by string, converted.
        /// </summary>
        public List<Picklist> GetPicklists(string module)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmPicklistManager.getPicklists(m_Session.CrmPicklistManagerSession, module).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion picklistManager

        #region portalManager
        /// <summary>
        /// Returns the portal settings as the raw string the service sent.
        /// </summary>
        public string GetPortalSettings(int portalId)
        {
            RefreshSession();
            try { return iCrmPortalManager.getPortalSettings(m_Session.CrmPortalManagerSession, portalId); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Fetches one portal user's info by portal and contact ids and converts it.
        /// </summary>
        public PortalUserInfo GetPortalUserInfo(int portalId, int contactId)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmPortalManager.getPortalUserInfo(m_Session.CrmPortalManagerSession, portalId, contactId)); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Lists the user infos of one portal, converted.
        /// </summary>
        public List<PortalUserInfo> GetPortalUserInfos(int portalId)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmPortalManager.getPortalUserInfos(m_Session.CrmPortalManagerSession, portalId).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the permissions as the raw string the service sent.
        /// </summary>
        public string GetPortalUserPermissions(int portalId, int contactId)
        {
            RefreshSession();
            try { return iCrmPortalManager.getPortalUserPermissions(m_Session.CrmPortalManagerSession, portalId, contactId); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion portalManager

        #region potentialManager
        /// <summary>
        /// Converts the potential, creates it, and returns the converted reply.
        /// </summary>
        public Potential CreatePotential(Potential potential)
        {
            RefreshSession();
            try
            {
                CrmPotentialManager.Potential purePotential = null;
                CrmConvert.Serialize(potential, out purePotential);
                return CrmConvert.Deserialize(iCrmPotentialManager.createPotential(m_Session.CrmPotentialManagerSession, purePotential));
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Lists the potential custom field definitions, converted.
        /// </summary>
        public List<PotentialCustomField> GetFields()
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmPotentialManager.getFields(m_Session.CrmPotentialManagerSession).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion potentialManager

        #region priceBookManager
        /// <summary>
        /// Links an account to a price book by ids and returns the boolean reply.
        /// </summary>
        public bool AddAccountToPriceBook(int pricebookId, int accountId)
        {
            RefreshSession();
            try { return iCrmPriceBookManager.addAccountToPriceBook(m_Session.CrmPriceBookManagerSession, pricebookId, accountId); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Links a contact to a price book by ids and returns the boolean reply.
        /// </summary>
        public bool AddContactToPriceBook(int pricebookId, int contactId)
        {
            RefreshSession();
            try { return iCrmPriceBookManager.addContactToPriceBook(m_Session.CrmPriceBookManagerSession, pricebookId, contactId); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Adds a product to a price book with a float price and returns the boolean reply.
        /// </summary>
        public bool AddProductToPriceBook(int pricebookId, int productId, float price)
        {
            RefreshSession();
            try { return iCrmPriceBookManager.addProductToPriceBook(m_Session.CrmPriceBookManagerSession, pricebookId, productId, price); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Clears every account link of the price book through one call and returns the boolean
        /// reply.
        /// </summary>
        public bool ClearPriceBookAccounts(int pricebookId)
        {
            RefreshSession();
            try { return iCrmPriceBookManager.clearPriceBookAccounts(m_Session.CrmPriceBookManagerSession, pricebookId); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Clears every contact link of the price book and returns the boolean reply.
        /// </summary>
        public bool ClearPriceBookContacts(int pricebookId)
        {
            RefreshSession();
            try { return iCrmPriceBookManager.clearPriceBookContacts(m_Session.CrmPriceBookManagerSession, pricebookId); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Clears every product of the price book and returns the boolean reply.
        /// </summary>
        public bool ClearPriceBookProducts(int pricebookId)
        {
            RefreshSession();
            try { return iCrmPriceBookManager.clearPriceBookProducts(m_Session.CrmPriceBookManagerSession, pricebookId); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Converts the price book into the price-book service's type, creates or updates it, and
        /// returns the converted reply.
        /// </summary>
        public PriceBook CreateOrUpdatePriceBook(PriceBook pricebook)
        {
            RefreshSession();
            try
            {
                CrmPriceBookManager.PriceBook purePricebook = null;
                CrmConvert.Serialize(pricebook, out purePricebook);
                var result = iCrmPriceBookManager.createOrUpdatePriceBook(m_Session.CrmPriceBookManagerSession, purePricebook);
                return CrmConvert.Deserialize(result);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Lists price books through the price-book service, converted.
        /// </summary>
        public List<PriceBook> GetPriceBooks()
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmPriceBookManager.getPriceBooks(m_Session.CrmPriceBookManagerSession).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the converted price book prices that apply to one product for one account.
        /// </summary>
        public List<ProductPricebookPrice> GetProductPriceBookPricesForAccount(int productId, int accountId)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmPriceBookManager.getProductPriceBookPricesForAccount(m_Session.CrmPriceBookManagerSession, productId, accountId).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Converts the price book and fields into the price-book service's types, sends the fields
        /// as an array, and returns the converted reply.
        /// </summary>
        public List<CustomField> UpdatePriceBookCustomFields(PriceBook pricebook, List<CustomField> fields)
        {
            RefreshSession();
            try
            {
                CrmPriceBookManager.PriceBook purePricebook = null;
                CrmConvert.Serialize(pricebook, out purePricebook);
                List<CrmPriceBookManager.CustomField> pureFields = null;
                CrmConvert.Serialize(fields, out pureFields);
                return CrmConvert.Deserialize(iCrmPriceBookManager.updatePriceBookCustomFields(m_Session.CrmPriceBookManagerSession, purePricebook, pureFields.ToArray()).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion priceBookManager

        #region productCartManager
        /// <summary>
        /// Adds a product to a cart by ids and returns the boolean reply.
        /// </summary>
        public bool AddProductCartProduct(int cartId, int productId)
        {
            RefreshSession();
            try { return iCrmProductCartManager.addProductCartProduct(m_Session.CrmProductCartManagerSession, cartId, productId); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Lists a cart's products, converted to local Product objects.
        /// </summary>
        public List<Product> GetProductCartProducts(int cartId)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmProductCartManager.getProductCartProducts(m_Session.CrmProductCartManagerSession, cartId).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Lists product carts, converted.
        /// </summary>
        public List<ProductCart> GetProductCarts()
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmProductCartManager.getProductCarts(m_Session.CrmProductCartManagerSession).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Removes a product from a cart by ids and returns the boolean reply.
        /// </summary>
        public bool RemoveProductCartProduct(int cartId, int productId)
        {
            RefreshSession();
            try { return iCrmProductCartManager.removeProductCartProduct(m_Session.CrmProductCartManagerSession, cartId, productId); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion productCartManager

        #region productManager
        /// <summary>
        /// Converts the product into the product service's type, creates it, and returns the
        /// converted reply.
        /// </summary>
        public Product CreateProduct(Product product)
        {
            RefreshSession();
            try
            {
                CrmProductManager.Product pureProduct = null;
                CrmConvert.Serialize(product, out pureProduct);
                return CrmConvert.Deserialize(iCrmProductManager.createProduct(m_Session.CrmProductManagerSession, pureProduct));
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Converts the image, creates it, and returns the converted reply.
        /// </summary>
        public ProductImage CreateProductImage(ProductImage image)
        {
            RefreshSession();
            try
            {
                CrmProductManager.ProductImage pureImage = null;
                CrmConvert.Serialize(image, out pureImage);
                return CrmConvert.Deserialize(iCrmProductManager.createProductImage(m_Session.CrmProductManagerSession, pureImage));
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the whole image rather than an id and returns the boolean reply.
        /// </summary>
        public bool DeleteProductImage(ProductImage image)
        {
            RefreshSession();
            try
            {
                CrmProductManager.ProductImage pureImage = null;
                CrmConvert.Serialize(image, out pureImage);
                return iCrmProductManager.deleteProductImage(m_Session.CrmProductManagerSession, pureImage);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Serializes the product and returns all its converted prices.
        /// </summary>
        public List<ProductPrice> GetAllPricesForProduct(Product product)
        {
            RefreshSession();
            try
            {
                CrmProductManager.Product pureProduct = null;
                CrmConvert.Serialize(product, out pureProduct);
                return CrmConvert.Deserialize(iCrmProductManager.getAllPricesForProduct(m_Session.CrmProductManagerSession, pureProduct).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Lists every product in one call, converted; no paging is applied here.
        /// </summary>
        public List<Product> GetAllProducts()
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmProductManager.getAllProducts(m_Session.CrmProductManagerSession).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Serializes the price book into the product service's own PriceBook type, separate from
        /// the price-book service's, and returns its converted contacts.
        /// </summary>
        public List<Contact> GetPriceBookContacts(PriceBook pricebook)
        {
            RefreshSession();
            try
            {
                CrmProductManager.PriceBook purePricebook = null;
                CrmConvert.Serialize(pricebook, out purePricebook);
                return CrmConvert.Deserialize(iCrmProductManager.getPriceBookContacts(m_Session.CrmProductManagerSession, purePricebook).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the converted prices and stock balances for the price book id.
        /// </summary>
        public List<ProductStock> GetPriceBookPriceAndBalance(int bookId)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmProductManager.getPriceBookPriceAndBalance(m_Session.CrmProductManagerSession, bookId).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Serializes the price book into the product service's type and returns its converted
        /// product prices.
        /// </summary>
        public List<ProductPrice> GetPriceBookProductPrices(PriceBook pricebook)
        {
            RefreshSession();
            try
            {
                CrmProductManager.PriceBook purePricebook = null;
                CrmConvert.Serialize(pricebook, out purePricebook);
                return CrmConvert.Deserialize(iCrmProductManager.getPriceBookProductPrices(m_Session.CrmProductManagerSession, purePricebook).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Serializes the product and returns its converted custom fields.
        /// </summary>
        public List<ProductCustomField> GetProductCustomFields(Product product)
        {
            RefreshSession();
            try
            {
                CrmProductManager.Product pureProduct = null;
                CrmConvert.Serialize(product, out pureProduct);
                return CrmConvert.Deserialize(iCrmProductManager.getProductCustomFields(m_Session.CrmProductManagerSession, pureProduct).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Serializes the product and returns its converted images as a list.
        /// </summary>
        public List<ProductImage> GetProductImage(Product product)
        {
            RefreshSession();
            try
            {
                CrmProductManager.Product pureProduct = null;
                CrmConvert.Serialize(product, out pureProduct);
                return CrmConvert.Deserialize(iCrmProductManager.getProductImage(m_Session.CrmProductManagerSession, pureProduct).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Builds the product search criteria from field, limit, offset and value, and returns the
        /// converted matches.
        /// </summary>
        public List<Product> SearchProducts(string field, int limit, int offset, string value)
        {
            RefreshSession();
            try
            {
                var criteria = new CrmProductManager.ProductSearchCriteria();
                criteria.field = field;
                criteria.limit = limit;
                criteria.offset = offset;
                criteria.value = value;
                return CrmConvert.Deserialize(iCrmProductManager.searchProducts(m_Session.CrmProductManagerSession, criteria).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the changed product and returns the service's converted version.
        /// </summary>
        public Product UpdateProduct(Product product)
        {
            RefreshSession();
            try
            {
                CrmProductManager.Product pureProduct = null;
                CrmConvert.Serialize(product, out pureProduct);
                return CrmConvert.Deserialize(iCrmProductManager.updateProduct(m_Session.CrmProductManagerSession, pureProduct));
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Converts the fields into the product service's CustomField type, sends them as an array
        /// for the product id, and returns the converted reply.
        /// </summary>
        public List<CustomField> UpdateProductCustomFields(int productId, List<CustomField> fields)
        {
            RefreshSession();
            try
            {
                List<CrmProductManager.CustomField> pureFields = null;
                CrmConvert.Serialize(fields, out pureFields);
                return CrmConvert.Deserialize(iCrmProductManager.updateProductCustomFields(m_Session.CrmProductManagerSession, productId, pureFields.ToArray()).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion productManager

        #region projectManager
        /// <summary>
        /// Converts the project, creates it, and returns the converted reply.
        /// </summary>
        public Project CreateProject(Project project)
        {
            RefreshSession();
            try
            {
                CrmProjectManager.Project pureProject = null;
                CrmConvert.Serialize(project, out pureProject);
                return CrmConvert.Deserialize(iCrmProjectManager.createProject(m_Session.CrmProjectManagerSession, pureProject));
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Lists open external expenses across projects, converted.
        /// </summary>
        public List<ProjectExternalExpense> GetOpenProjectExternalExpenses()
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmProjectManager.getOpenProjectExternalExpenses(m_Session.CrmProjectManagerSession).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Fetches one project by id and converts it.
        /// </summary>
        public Project GetProject(int projectId)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmProjectManager.getProject(m_Session.CrmProjectManagerSession, projectId)); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Serializes the project and returns its converted custom fields.
        /// </summary>
        public List<ProjectCustomField> GetProjectCustomFields(Project project)
        {
            RefreshSession();
            try
            {
                CrmProjectManager.Project pureProject = null;
                CrmConvert.Serialize(project, out pureProject);
                return CrmConvert.Deserialize(iCrmProjectManager.getProjectCustomFields(m_Session.CrmProjectManagerSession, pureProject).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Serializes the project and returns its converted expenses.
        /// </summary>
        public List<ProjectExpense> GetProjectExpenses(Project project)
        {
            RefreshSession();
            try
            {
                CrmProjectManager.Project pureProject = null;
                CrmConvert.Serialize(project, out pureProject);
                return CrmConvert.Deserialize(iCrmProjectManager.getProjectExpenses(m_Session.CrmProjectManagerSession, pureProject).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the converted external expenses of the project id.
        /// </summary>
        public List<ProjectExternalExpense> GetProjectExternalExpenses(int projectId)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmProjectManager.getProjectExternalExpenses(m_Session.CrmProjectManagerSession, projectId).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Lists all projects in one call, converted.
        /// </summary>
        public List<Project> GetProjects()
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmProjectManager.getProjects(m_Session.CrmProjectManagerSession).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the changed project and returns the service's converted version.
        /// </summary>
        public Project UpdateProject(Project project)
        {
            RefreshSession();
            try
            {
                CrmProjectManager.Project pureProject = null;
                CrmConvert.Serialize(project, out pureProject);
                return CrmConvert.Deserialize(iCrmProjectManager.updateProject(m_Session.CrmProjectManagerSession, pureProject));
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Converts the custom fields, sends them as an array for the project id, and returns the
        /// converted reply.
        /// </summary>
        public List<ProjectCustomField> UpdateProjectCustomFields(int projectId, List<ProjectCustomField> customFields)
        {
            RefreshSession();
            try
            {
                List<CrmProjectManager.ProjectCustomField> pureCustomFields = null;
                CrmConvert.Serialize(customFields, out pureCustomFields);
                return CrmConvert.Deserialize(iCrmProjectManager.updateProjectCustomFields(m_Session.CrmProjectManagerSession, projectId, pureCustomFields.ToArray()).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Converts the expenses, sends them as one array, and returns the converted list from the
        /// reply.
        /// </summary>
        public List<ProjectExpense> UpdateProjectExpenses(List<ProjectExpense> expenses)
        {
            RefreshSession();
            try
            {
                List<CrmProjectManager.ProjectExpense> pureExpenses = null;
                CrmConvert.Serialize(expenses, out pureExpenses);
                return CrmConvert.Deserialize(iCrmProjectManager.updateProjectExpenses(m_Session.CrmProjectManagerSession, pureExpenses.ToArray()).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Converts the external expenses and sends them as one array; unlike
        /// UpdateProjectExpenses, only a boolean comes back.
        /// </summary>
        public bool UpdateProjectExternalExpenses(List<ProjectExternalExpense> expenses)
        {
            RefreshSession();
            try
            {
                List<CrmProjectManager.ProjectExternalExpense> pureExpenses = null;
                CrmConvert.Serialize(expenses, out pureExpenses);
                return iCrmProjectManager.updateProjectExternalExpenses(m_Session.CrmProjectManagerSession, pureExpenses.ToArray());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion projectManager

        #region purchaseorderManager
        /// <summary>
        /// Converts the purchase order, creates it, and returns the converted reply.
        /// </summary>
        public PurchaseOrder CreatePurchaseOrder(PurchaseOrder purchaseOrder)
        {
            RefreshSession();
            try
            {
                CrmPurchaseorderManager.PurchaseOrder purePurchaseOrder = null;
                CrmConvert.Serialize(purchaseOrder, out purePurchaseOrder);
                return CrmConvert.Deserialize(iCrmPurchaseorderManager.createPurchaseOrder(m_Session.CrmPurchaseorderManagerSession, purePurchaseOrder));
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Fetches one purchase order by id and converts it.
        /// </summary>
        public PurchaseOrder GetPurchaseOrder(int purchaseOrderid)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmPurchaseorderManager.getPurchaseOrder(m_Session.CrmPurchaseorderManagerSession, purchaseOrderid)); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the changed purchase order and returns the service's converted version.
        /// </summary>
        public PurchaseOrder UpdatePurchaseOrder(PurchaseOrder purchaseOrder)
        {
            RefreshSession();
            try
            {
                CrmPurchaseorderManager.PurchaseOrder purePurchaseOrder = null;
                CrmConvert.Serialize(purchaseOrder, out purePurchaseOrder);
                var result = iCrmPurchaseorderManager.updatePurchaseOrder(m_Session.CrmPurchaseorderManagerSession, purePurchaseOrder);
                return CrmConvert.Deserialize(result);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion purchaseorderManager

        #region quoteManager
        /// <summary>
        /// Converts the quote and sends it to the combined create-or-update call, returning the
        /// converted reply.
        /// </summary>
        public Quote CreateOrUpdateQuote(Quote quote)
        {
            RefreshSession();
            try
            {
                CrmQuoteManager.Quote pureQuote = null;
                CrmConvert.Serialize(quote, out pureQuote);
                var result = iCrmQuoteManager.createOrUpdateQuote(m_Session.CrmQuoteManagerSession, pureQuote);
                return CrmConvert.Deserialize(result);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Fetches one quote by id and converts it.
        /// </summary>
        public Quote GetQuote(int id)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmQuoteManager.getQuote(m_Session.CrmQuoteManagerSession, id)); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion quoteManager       

        #region receiptManager
        /// <summary>
        /// Converts the receipt, creates it, and returns the converted reply.
        /// </summary>
        public Receipt CreateReceipt(Receipt receipt)
        {
            RefreshSession();
            try
            {
                CrmReceiptManager.Receipt pureReceipt = null;
                CrmConvert.Serialize(receipt, out pureReceipt);
                return CrmConvert.Deserialize(iCrmReceiptManager.createReceipt(m_Session.CrmReceiptManagerSession, pureReceipt));
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Deletes a receipt by id and returns the boolean reply.
        /// </summary>
        public bool DeleteReceipt(int receiptId)
        {
            RefreshSession();
            try { return iCrmReceiptManager.deleteReceipt(m_Session.CrmReceiptManagerSession, receiptId); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the changed receipt and returns the service's converted version.
        /// </summary>
        public Receipt UpdateReceipt(Receipt receipt)
        {
            RefreshSession();
            try
            {
                CrmReceiptManager.Receipt pureReceipt = null;
                CrmConvert.Serialize(receipt, out pureReceipt);
                var result = iCrmReceiptManager.updateReceipt(m_Session.CrmReceiptManagerSession, pureReceipt);
                return CrmConvert.Deserialize(result);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion receiptManager

        #region salesorderManager
        /// <summary>
        /// Converts the sales order and sends it to the combined create-or-update call, returning
        /// the converted reply.
        /// </summary>
        public SalesOrder CreateOrUpdateSalesOrder(SalesOrder salesOrder)
        {
            RefreshSession();
            try
            {
                CrmSalesorderManager.SalesOrder pureSalesOrder = null;
                CrmConvert.Serialize(salesOrder, out pureSalesOrder);
                return CrmConvert.Deserialize(iCrmSalesorderManager.createOrUpdateSalesOrder(m_Session.CrmSalesorderManagerSession, pureSalesOrder));
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Converts the sales order, creates it, and returns the converted reply.
        /// </summary>
        public SalesOrder CreateSalesOrder(SalesOrder salesOrder)
        {
            RefreshSession();
            try
            {
                CrmSalesorderManager.SalesOrder pureSalesOrder = null;
                CrmConvert.Serialize(salesOrder, out pureSalesOrder);
                return CrmConvert.Deserialize(iCrmSalesorderManager.createSalesOrder(m_Session.CrmSalesorderManagerSession, pureSalesOrder));
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the whole sales order rather than an id and returns the boolean reply.
        /// </summary>
        public bool DeleteSalesOrder(SalesOrder salesOrder)
        {
            RefreshSession();
            try
            {
                CrmSalesorderManager.SalesOrder pureSalesOrder = null;
                CrmConvert.Serialize(salesOrder, out pureSalesOrder);
                return iCrmSalesorderManager.deleteSalesOrder(m_Session.CrmSalesorderManagerSession, pureSalesOrder);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Lists the sales order custom field definitions, converted.
        /// </summary>
        public List<SalesOrderCustomField> GetSalesOrderCustomFields()
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmSalesorderManager.getSalesOrderCustomFields(m_Session.CrmSalesorderManagerSession).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Builds the sales order search criteria from field, limit, offset and value, and returns
        /// the converted matches.
        /// </summary>
        public List<SalesOrder> GetSalesOrders(string field, int limit, int offset, string value)
        {
            RefreshSession();
            try
            {
                var criteria = new CrmSalesorderManager.SalesOrderSearchCriteria();
                criteria.field = field;
                criteria.limit = limit;
                criteria.offset = offset;
                criteria.value = value;
                return CrmConvert.Deserialize(iCrmSalesorderManager.getSalesOrders(m_Session.CrmSalesorderManagerSession, criteria).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the changed sales order and returns the service's converted version.
        /// </summary>
        public SalesOrder UpdateSalesOrder(SalesOrder salesOrder)
        {
            RefreshSession();
            try
            {
                CrmSalesorderManager.SalesOrder pureSalesOrder = null;
                CrmConvert.Serialize(salesOrder, out pureSalesOrder);
                return CrmConvert.Deserialize(iCrmSalesorderManager.updateSalesOrder(m_Session.CrmSalesorderManagerSession, pureSalesOrder));
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Converts the sales order and its fields, sends the fields as an array, and returns the
        /// converted field list from the reply.
        /// </summary>
        public List<SalesOrderCustomField> UpdateSalesOrderCustomFields(SalesOrder salesOrder, List<SalesOrderCustomField> fields)
        {
            RefreshSession();
            try
            {
                CrmSalesorderManager.SalesOrder pureSalesOrder = null;
                CrmConvert.Serialize(salesOrder, out pureSalesOrder);
                List<CrmSalesorderManager.SalesOrderCustomField> pureFields = null;
                CrmConvert.Serialize(fields, out pureFields);
                return CrmConvert.Deserialize(iCrmSalesorderManager.updateSalesOrderCustomFields(m_Session.CrmSalesorderManagerSession, pureSalesOrder, pureFields.ToArray()).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Serializes the recurring info and returns the boolean reply.
        /// </summary>
        public bool UpdateSalesOrderRecurringInfo(SalesOrderRecurringInfo info)
        {
            RefreshSession();
            try
            {
                CrmSalesorderManager.SalesOrderRecurringInfo pureInfo = null;
                CrmConvert.Serialize(info, out pureInfo);
                return iCrmSalesorderManager.updateSalesOrderRecurringInfo(m_Session.CrmSalesorderManagerSession, pureInfo);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion salesorderManager   

        #region targetgroupManager
        /// <summary>
        /// Serializes the contact into the target-group service's own contact type and returns its
        /// converted target groups.
        /// </summary>
        public List<TargetGroup> GetContactTargetGroups(Contact contact)
        {
            RefreshSession();
            try
            {
                CrmTargetgroupManager.Contact pureContact = null;
                CrmConvert.Serialize(contact, out pureContact);
                return CrmConvert.Deserialize(iCrmTargetgroupManager.getContactTargetGroups(m_Session.CrmTargetgroupManagerSession, pureContact).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Fetches one target group by id and converts it.
        /// </summary>
        public TargetGroup GetTargetGroup(int targetgroupid)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmTargetgroupManager.getTargetGroup(m_Session.CrmTargetgroupManagerSession, targetgroupid)); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion targetgroupManager        

        #region userManager
        /// <summary>
        /// Converts the login details into the user service's type and returns the converted
        /// authenticated user.
        /// </summary>
        public AuthenticatedCrmUser AuthenticateCrmUser(CrmUserLoginDetails login)
        {
            RefreshSession();
            try
            {
                CrmUserManager.CrmUserLoginDetails pureLoginDetails = null;
                CrmConvert.Serialize(login, out pureLoginDetails);
                return CrmConvert.Deserialize(iCrmUserManager.authenticateCrmUser(m_Session.CrmUserManagerSession, pureLoginDetails));
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Serializes the user into the user service's own AuthenticatedCrmUser type and returns
        /// the boolean permission reply for the module name.
        /// </summary>
        public bool CheckPermissionForModule(AuthenticatedCrmUser user, string module)
        {
            RefreshSession();
            try
            {
                CrmUserManager.AuthenticatedCrmUser authUser = null;
                CrmConvert.Serialize(user, out authUser);
                return iCrmUserManager.checkPermissionForModule(m_Session.CrmUserManagerSession, authUser, module);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Converts the user, creates it, and returns the converted reply.
        /// </summary>
        public CrmUser CreateCrmUser(CrmUser user)
        {
            RefreshSession();
            try
            {
                CrmUserManager.CrmUser pureCrmUser = null;
                CrmConvert.Serialize(user, out pureCrmUser);
                return CrmConvert.Deserialize(iCrmUserManager.createCrmUser(m_Session.CrmUserManagerSession, pureCrmUser));
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Lists all CRM users in one call, converted.
        /// </summary>
        public List<CrmUser> GetCrmUsers()
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmUserManager.getCrmUsers(m_Session.CrmUserManagerSession).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Lists users for a service name passed through unchanged, converted.
        /// </summary>
        public List<CrmUser> GetCrmUsersWithService(string service)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmUserManager.getCrmUsersWithService(m_Session.CrmUserManagerSession, service).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the sales organisation nodes as a flat converted list, in the order the service
        /// sent them.
        /// </summary>
        public List<SalesOrgNode> GetSalesOrg()
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmUserManager.getSalesOrg(m_Session.CrmUserManagerSession).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Sends the changed user and returns the service's converted version.
        /// </summary>
        public CrmUser UpdateCrmUser(CrmUser user)
        {
            RefreshSession();
            try
            {
                CrmUserManager.CrmUser pureCrmuser = null;
                CrmConvert.Serialize(user, out pureCrmuser);
                return CrmConvert.Deserialize(iCrmUserManager.updateCrmUser(m_Session.CrmUserManagerSession, pureCrmuser));
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Converts the fields into the user service's CustomField type, sends them as an array for
        /// the user id, and returns the converted reply.
        /// </summary>
        public List<CustomField> UpdateCrmUserCustomFields(int id, List<CustomField> fields)
        {
            RefreshSession();
            try
            {
                List<CrmUserManager.CustomField> pureCustomFields = null;
                CrmConvert.Serialize(fields, out pureCustomFields);
                return CrmConvert.Deserialize(iCrmUserManager.updateCrmUserCustomFields(m_Session.CrmUserManagerSession, id, pureCustomFields.ToArray()).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion userManager

        #region vendorManager
        /// <summary>
        /// Converts the vendor and sends it to the combined create-or-update call, returning the
        /// converted reply.
        /// </summary>
        public Vendor CreateOrUpdateVendor(Vendor vendor)
        {
            RefreshSession();
            try
            {
                CrmVendorManager.Vendor pureVendor = null;
                CrmConvert.Serialize(vendor, out pureVendor);
                return CrmConvert.Deserialize(iCrmVendorManager.createOrUpdateVendor(m_Session.CrmVendorManagerSession, pureVendor));
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the converted custom fields of the vendor id.
        /// </summary>
        public List<CustomField> GetVendorCustomFields(int vendorId)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmVendorManager.getVendorCustomFields(m_Session.CrmVendorManagerSession, vendorId).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Builds the vendor service's SearchCriteria from field, limit, offset and value, and
        /// returns the converted matches.
        /// </summary>
        public List<Vendor> GetVendors(string field, int limit, int offset, string value)
        {
            RefreshSession();
            try
            {
                var searchCriteria = new CrmVendorManager.SearchCriteria();
                searchCriteria.field = field;
                searchCriteria.limit = limit;
                searchCriteria.offset = offset;
                searchCriteria.value = value;
                return CrmConvert.Deserialize(iCrmVendorManager.getVendors(m_Session.CrmVendorManagerSession, searchCriteria).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Converts the fields, sends them as an array for the vendor id, and returns the converted
        /// reply.
        /// </summary>
        public List<CustomField> UpdateVendorCustomFields(int vendorId, List<CustomField> fields)
        {
            RefreshSession();
            try
            {
                List<CrmVendorManager.CustomField> pureFields = null;
                CrmConvert.Serialize(fields, out pureFields);
                return CrmConvert.Deserialize(iCrmVendorManager.updateVendorCustomFields(m_Session.CrmVendorManagerSession, vendorId, pureFields.ToArray()).ToList());
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion vendorManager

        #region walletshareManager
        /// <summary>
        /// Serializes the row and returns the integer reply as is, with no conversion.
        /// </summary>
        public int AddWalletShareRowToAccount(WalletShareRow walletShareRow)
        {
            RefreshSession();
            try
            {
                CrmWalletshareManager.WalletShareRow pureWalletShareRow = null;
                CrmConvert.Serialize(walletShareRow, out pureWalletShareRow);
                return iCrmWalletshareManager.addWalletShareRowToAccount(m_Session.CrmWalletshareManagerSession, pureWalletShareRow);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion walletshareManager        

        #region QAManager
        /// <summary>
        /// Passes link data and checksum strings unchanged and returns the raw string reply;
        /// nothing here checks the checksum.
        /// </summary>
        public string GetCampaignQA(string linkdata, string checksum)
        {
            RefreshSession();
            try { return iCrmQAManager.getCampaignQA(m_Session.CrmQAManagerSession, linkdata, checksum); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the QA content for the QA id and contact id as the raw string the service sent.
        /// </summary>
        public string GetQA(int qaId, int contactId)
        {
            RefreshSession();
            try { return iCrmQAManager.getQA(m_Session.CrmQAManagerSession, qaId, contactId); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Lists QA templates, converted to local objects.
        /// </summary>
        public List<QATemplate> GetQATemplates()
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmQAManager.getQATemplates(m_Session.CrmQAManagerSession).ToList()); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the generated service type SurveyAnswer after CrmConvert.Deserialize, not a
        /// separate local data object.
        /// </summary>
        public CrmQAManager.SurveyAnswer GetSurveyAnswer(string guid)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmQAManager.getSurveyAnswer(m_Session.CrmQAManagerSession, guid)); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Starts an answer for the survey, contact and source entity ids and returns it in the
        /// same generated SurveyAnswer type.
        /// </summary>
        public CrmQAManager.SurveyAnswer InitSurveyAnswer(int surveyId, int contactId, int sourceEntityId)
        {
            RefreshSession();
            try { return CrmConvert.Deserialize(iCrmQAManager.initSurveyAnswer(m_Session.CrmQAManagerSession, surveyId, contactId, sourceEntityId)); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Stores campaign answers as an unparsed string with the submitted time as a string;
        /// returns the boolean reply.
        /// </summary>
        public bool InsertCampaignQA(int campaignId, int contactId, string answers, string submittedAt)
        {
            RefreshSession();
            try { return iCrmQAManager.insertCampaignQA(m_Session.CrmQAManagerSession, campaignId, contactId, answers, submittedAt); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Serializes one answer into the QA service's type and returns the boolean reply.
        /// </summary>
        public bool InsertQAAnswer(QAAnswer qaAnswer)
        {
            RefreshSession();
            try
            {
                CrmQAManager.QAAnswer pureQaAnswer = null;
                CrmConvert.Serialize(qaAnswer, out pureQaAnswer);
                return iCrmQAManager.insertQAAnswer(m_Session.CrmQAManagerSession, pureQaAnswer);
            }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Submits answers together with link data and checksum, all passed through unchanged.
        /// </summary>
        public bool SubmitCampaignQA(string linkdata, string checksum, string answers)
        {
            RefreshSession();
            try { return iCrmQAManager.submitCampaignQA(m_Session.CrmQAManagerSession, linkdata, checksum, answers); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Submits answers for an event by QA, event and contact ids; returns the boolean reply.
        /// </summary>
        public bool SubmitEventQA(int qaId, int eventId, int contactId, string answers)
        {
            RefreshSession();
            try { return iCrmQAManager.submitEventQA(m_Session.CrmQAManagerSession, qaId, eventId, contactId, answers); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Submits answers for a QA id and contact id; the answers string is not parsed here.
        /// </summary>
        public bool SubmitQA(int qaId, int contactId, string answers)
        {
            RefreshSession();
            try { return iCrmQAManager.submitQA(m_Session.CrmQAManagerSession, qaId, contactId, answers); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }

        /// <summary>
        /// Submits survey data for the answer identified by guid, the same key GetSurveyAnswer
        /// takes; returns the boolean reply.
        /// </summary>
        public bool SubmitSurveyAnswer(string guid, string data)
        {
            RefreshSession();
            try { return iCrmQAManager.submitSurveyAnswer(m_Session.CrmQAManagerSession, guid, data); }
            catch (FaultException ex)
            {
                ProcessException(ex);
                throw;
            }
        }
        #endregion QAManager

        #endregion pure webmethods

    }
}
