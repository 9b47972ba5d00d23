/*
 * Carries one CRM session id and hands it out as the session type of each web-service manager
 * namespace, so a single id serves every manager. Each getter builds a new session object holding
 * the current id. Each setter copies the incoming object's sessionID into the one shared field, so
 * setting any property changes what all the others return.
 */
using DorreNex.priroto.CrmQAManager;
using System;

namespace DorreNex.priroto
{
    public class CrmSession
    {
        /// <summary>
        /// The only state in the class. It is null until the constructor or a setter gives it a
        /// value, then copied into every session object handed out.
        /// </summary>
        string iSessionId;

        /// <summary>
        /// Leaves the id null, so every getter returns objects with a null sessionID until a setter
        /// is used.
        /// </summary>
        public CrmSession() { }
        public CrmSession(String sessionId)
        {
            iSessionId = sessionId;
        }
        /// <summary>
        /// A new object comes back on each read, so changing its sessionID afterwards does not
        /// reach this session. Assign the object back through the setter instead.
        /// </summary>
        public CrmAccountManager.CrmIntegrationWebserviceSession CrmAccountManagerSession
        {
            get
            {
                return new CrmAccountManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            // A null value throws NullReferenceException, since value.sessionID is read without a
            // check.
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Billing company manager form of the shared id, built fresh on each read.
        /// </summary>
        public CrmBillingCompanyManager.CrmIntegrationWebserviceSession CrmBillingCompanyManagerSession
        {
            get
            {
                return new CrmBillingCompanyManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Calendar manager form. Setting it replaces the id seen through every other property
        /// here.
        /// </summary>
        public CrmCalendarManager.CrmIntegrationWebserviceSession CrmCalendarManagerSession
        {
            get
            {
                return new CrmCalendarManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Campaign manager form. Each namespace declares its own session type, so a session cannot
        /// move straight from one property to another; the id passes through this class.
        /// </summary>
        public CrmCampaignManager.CrmIntegrationWebserviceSession CrmCampaignManagerSession
        {
            get
            {
                return new CrmCampaignManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Campaign result manager form. The getter never returns null, even when the id itself is
        /// null.
        /// </summary>
        public CrmCampaignResultManager.CrmIntegrationWebserviceSession CrmCampaignResultManagerSession
        {
            get
            {
                return new CrmCampaignResultManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Communication action manager form. Reading it leaves the stored id untouched.
        /// </summary>
        public CrmCommunicationActionManager.CrmIntegrationWebserviceSession CrmCommunicationActionManagerSession
        {
            get
            {
                return new CrmCommunicationActionManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Contact manager form. After this setter runs with some object, every getter here returns
        /// that object's sessionID.
        /// </summary>
        public CrmContactManager.CrmIntegrationWebserviceSession CrmContactManagerSession
        {
            get
            {
                return new CrmContactManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Contract manager form of the shared id, built anew on each get.
        /// </summary>
        public CrmContractManager.CrmIntegrationWebserviceSession CrmContractManagerSession
        {
            get
            {
                return new CrmContractManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Currency manager form. A setter call with a null sessionID clears the id for all
        /// properties.
        /// </summary>
        public CrmCurrencyManager.CrmIntegrationWebserviceSession CrmCurrencyManagerSession
        {
            get
            {
                return new CrmCurrencyManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Document manager form. Nothing is cached, so two reads give two separate instances with
        /// equal ids.
        /// </summary>
        public CrmDocumentManager.CrmIntegrationWebserviceSession CrmDocumentManagerSession
        {
            get
            {
                return new CrmDocumentManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Email manager form. Like every property here, it reads the single field rather than a
        /// per-manager id.
        /// </summary>
        public CrmEmailManager.CrmIntegrationWebserviceSession CrmEmailManagerSession
        {
            get
            {
                return new CrmEmailManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Entity manager form. Setting it swaps the id for all the other managers too.
        /// </summary>
        public CrmEntityManager.CrmIntegrationWebserviceSession CrmEntityManagerSession
        {
            get
            {
                return new CrmEntityManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Export manager form, returned as a new object carrying the current id.
        /// </summary>
        public CrmExportManager.CrmIntegrationWebserviceSession CrmExportManagerSession
        {
            get
            {
                return new CrmExportManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Field manager form. The id is copied as a string reference, so no conversion happens.
        /// </summary>
        public CrmFieldManager.CrmIntegrationWebserviceSession CrmFieldManagerSession
        {
            get
            {
                return new CrmFieldManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// File manager form of the shared id.
        /// </summary>
        public CrmFileManager.CrmIntegrationWebserviceSession CrmFileManagerSession
        {
            get
            {
                return new CrmFileManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Helpdesk manager form. Its setter overwrites whatever id an earlier setter stored.
        /// </summary>
        public CrmHelpdeskManager.CrmIntegrationWebserviceSession CrmHelpdeskManagerSession
        {
            get
            {
                return new CrmHelpdeskManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Interest group manager form, created on demand from the one stored id.
        /// </summary>
        public CrmInterestGroupManager.CrmIntegrationWebserviceSession CrmInterestGroupManagerSession
        {
            get
            {
                return new CrmInterestGroupManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Invitation event manager form. Its read does not change state, so it can be called any
        /// number of times.
        /// </summary>
        public CrmInvitationEventManager.CrmIntegrationWebserviceSession CrmInvitationEventManagerSession
        {
            get
            {
                return new CrmInvitationEventManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Invoice manager form. A new session object is made per read, like the rest.
        /// </summary>
        public CrmInvoiceManager.CrmIntegrationWebserviceSession CrmInvoiceManagerSession
        {
            get
            {
                return new CrmInvoiceManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Lead manager form of the shared id. The last setter called on any property wins.
        /// </summary>
        public CrmLeadManager.CrmIntegrationWebserviceSession CrmLeadManagerSession
        {
            get
            {
                return new CrmLeadManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Picklist manager form, built from the current id at the moment of reading.
        /// </summary>
        public CrmPicklistManager.CrmIntegrationWebserviceSession CrmPicklistManagerSession
        {
            get
            {
                return new CrmPicklistManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Portal manager form. Setting it through this property affects every manager's session.
        /// </summary>
        public CrmPortalManager.CrmIntegrationWebserviceSession CrmPortalManagerSession
        {
            get
            {
                return new CrmPortalManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Potential manager form. The getter depends only on the stored id.
        /// </summary>
        public CrmPotentialManager.CrmIntegrationWebserviceSession CrmPotentialManagerSession
        {
            get
            {
                return new CrmPotentialManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Price book manager form, returned as a fresh object per call.
        /// </summary>
        public CrmPriceBookManager.CrmIntegrationWebserviceSession CrmPriceBookManagerSession
        {
            get
            {
                return new CrmPriceBookManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Process manager form. A setter given null throws before the id changes.
        /// </summary>
        public CrmProcessManager.CrmIntegrationWebserviceSession CrmProcessManagerSession
        {
            get
            {
                return new CrmProcessManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Product cart manager form of the shared id.
        /// </summary>
        public CrmProductCartManager.CrmIntegrationWebserviceSession CrmProductCartManagerSession
        {
            get
            {
                return new CrmProductCartManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Product manager form. Changing the returned object's id does not change this session.
        /// </summary>
        public CrmProductManager.CrmIntegrationWebserviceSession CrmProductManagerSession
        {
            get
            {
                return new CrmProductManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Project manager form, created anew with the current id each time.
        /// </summary>
        public CrmProjectManager.CrmIntegrationWebserviceSession CrmProjectManagerSession
        {
            get
            {
                return new CrmProjectManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Purchase order manager form. The setter stores only sessionID and ignores the rest of
        /// the object.
        /// </summary>
        public CrmPurchaseorderManager.CrmIntegrationWebserviceSession CrmPurchaseorderManagerSession
        {
            get
            {
                return new CrmPurchaseorderManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Quote manager form of the shared id.
        /// </summary>
        public CrmQuoteManager.CrmIntegrationWebserviceSession CrmQuoteManagerSession
        {
            get
            {
                return new CrmQuoteManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Receipt manager form. It carries whatever id the constructor or the last setter stored.
        /// </summary>
        public CrmReceiptManager.CrmIntegrationWebserviceSession CrmReceiptManagerSession
        {
            get
            {
                return new CrmReceiptManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Sales order manager form, rebuilt from the single field on each get.
        /// </summary>
        public CrmSalesorderManager.CrmIntegrationWebserviceSession CrmSalesorderManagerSession
        {
            get
            {
                return new CrmSalesorderManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Search manager form. It shares the id with every other manager property.
        /// </summary>
        public CrmSearchManager.CrmIntegrationWebserviceSession CrmSearchManagerSession
        {
            get
            {
                return new CrmSearchManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Session manager form. Assigning a session object here makes its id the one every other
        /// property returns.
        /// </summary>
        public CrmSessionManager.CrmIntegrationWebserviceSession CrmSessionManagerSession
        {
            get
            {
                return new CrmSessionManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Target group manager form of the shared id.
        /// </summary>
        public CrmTargetgroupManager.CrmIntegrationWebserviceSession CrmTargetgroupManagerSession
        {
            get
            {
                return new CrmTargetgroupManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// User manager form. Each read returns a separate object with the current id.
        /// </summary>
        public CrmUserManager.CrmIntegrationWebserviceSession CrmUserManagerSession
        {
            get
            {
                return new CrmUserManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }

        /// <summary>
        /// Vendor manager form. Its setter, like the others, writes the one shared field.
        /// </summary>
        public CrmVendorManager.CrmIntegrationWebserviceSession CrmVendorManagerSession
        {
            get
            {
                return new CrmVendorManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }
        /// <summary>
        /// Wallet share manager form. That session type raises PropertyChanged when sessionID is
        /// set, but the initializer runs before any handler can subscribe, so no handler is
        /// notified.
        /// </summary>
        public CrmWalletshareManager.CrmIntegrationWebserviceSession CrmWalletshareManagerSession
        {
            get
            {
                return new CrmWalletshareManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }
        /// <summary>
        /// QA manager form of the shared id. It follows the same fresh-object-per-read and
        /// copy-on-set rules as every property above.
        /// </summary>
        public CrmQAManager.CrmIntegrationWebserviceSession CrmQAManagerSession
        {
            get
            {
                return new CrmQAManager.CrmIntegrationWebserviceSession() { sessionID = iSessionId };
            }
            set { iSessionId = value.sessionID; }
        }
    }
}
