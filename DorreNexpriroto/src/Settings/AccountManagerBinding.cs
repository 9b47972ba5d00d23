/*
 * Builds one WCF BasicHttpBinding per CRM service manager and keeps each in a public static field
 * of CrmSettings, created by the static field initializers before first use. Every binding class
 * does nothing but call BaseBinding.Initialize. Initialize creates a transport-secured binding and
 * then, through SetBuffer, applies one size to all message, buffer and reader-quota limits. Most
 * managers get 65535, while EntityManager, FieldManager and SearchManager get int.MaxValue. The
 * fields and the Binding inside each are mutable, so a caller can replace a binding or call
 * SetBuffer on it, and any later reader of that shared field sees the change.
 */
using System.ServiceModel;

namespace DorreNex.priroto.Settings
{
    /// <summary>
    /// The fields are initialized in textual order. If any binding throws during construction, the
    /// error surfaces as a TypeInitializationException on the first access to any member of
    /// CrmSettings.
    /// </summary>
    public static class CrmSettings
    {
        /// <summary>
        /// With 65535, a received message larger than 65535 bytes, or string content longer than
        /// that, exceeds the binding's quotas and the call fails.
        /// </summary>
        public static AccountManagerBinding AccountManager = new AccountManagerBinding(65535);
        public static BillingCompanyManagerBinding BillingCompanyManager = new BillingCompanyManagerBinding(65535);
        public static CalendarManagerBinding CalendarManager = new CalendarManagerBinding(65535);
        public static CampaignManagerBinding CampaignManager = new CampaignManagerBinding(65535);
        public static CampaignResultManagerBinding CampaignResultManager = new CampaignResultManagerBinding(65535);
        public static CommunicationActionManagerBinding CommunicationActionManager = new CommunicationActionManagerBinding(65535);
        public static ContactManagerBinding ContactManager = new ContactManagerBinding(65535);
        public static ContractManagerBinding ContractManager = new ContractManagerBinding(65535);
        public static CurrencyManagerBinding CurrencyManager = new CurrencyManagerBinding(65535);
        public static DocumentManagerBinding DocumentManager = new DocumentManagerBinding(65535);
        public static EmailManagerBinding EmailManager = new EmailManagerBinding(65535);
        /// <summary>
        /// EntityManager uses int.MaxValue (2147483647) for every limit, which removes the
        /// practical size cap for this service. MaxBufferPoolSize is a long and receives the same
        /// value through implicit conversion.
        /// </summary>
        public static EntityManagerBinding EntityManager = new EntityManagerBinding(int.MaxValue);
        public static ExportManagerBinding ExportManager = new ExportManagerBinding(65535);
        /// <summary>
        /// Like EntityManager, FieldManager gets int.MaxValue limits.
        /// </summary>
        public static FieldManagerBinding FieldManager = new FieldManagerBinding(int.MaxValue);
        public static FileManagerBinding FileManager = new FileManagerBinding(65535);
        public static HelpdeskManagerBinding HelpdeskManager = new HelpdeskManagerBinding(65535);
        public static InterestGroupManagerBinding InterestGroupManager = new InterestGroupManagerBinding(65535);
        public static InvitationEventManagerBinding InvitationEventManager = new InvitationEventManagerBinding(65535);
        public static InvoiceManagerBinding InvoiceManager = new InvoiceManagerBinding(65535);
        public static LeadManagerBinding LeadManager = new LeadManagerBinding(65535);
        public static PicklistManagerBinding PicklistManager = new PicklistManagerBinding(65535);
        public static PortalManagerBinding PortalManager = new PortalManagerBinding(65535);
        public static PotentialManagerBinding PotentialManager = new PotentialManagerBinding(65535);
        public static PriceBookManagerBinding PriceBookManager = new PriceBookManagerBinding(65535);
        public static ProcessManagerBinding ProcessManager = new ProcessManagerBinding(65535);
        public static ProductCartManagerBinding ProductCartManager = new ProductCartManagerBinding(65535);
        public static ProductManagerBinding ProductManager = new ProductManagerBinding(65535);
        public static ProjectManagerBinding ProjectManager = new ProjectManagerBinding(65535);
        public static PurchaseorderManagerBinding PurchaseorderManager = new PurchaseorderManagerBinding(65535);
        public static QuoteManagerBinding QuoteManager = new QuoteManagerBinding(65535);
        public static ReceiptManagerBinding ReceiptManager = new ReceiptManagerBinding(65535);
        public static SalesorderManagerBinding SalesorderManager = new SalesorderManagerBinding(65535);
        /// <summary>
        /// SearchManager is the third binding given int.MaxValue; every other field here uses
        /// 65535.
        /// </summary>
        public static SearchManagerBinding SearchManager = new SearchManagerBinding(int.MaxValue);
        public static SessionManagerBinding SessionManager = new SessionManagerBinding(65535);
        public static TargetgroupManagerBinding TargetgroupManager = new TargetgroupManagerBinding(65535);
        public static UserManagerBinding UserManager = new UserManagerBinding(65535);
        public static VendorManagerBinding VendorManager = new VendorManagerBinding(65535);
        public static WalletshareManagerBinding WalletshareManager = new WalletshareManagerBinding(65535);
        public static QAManagerBinding QAManager = new QAManagerBinding(65535);
    }

    /// <summary>
    /// Holds one configured binding. Binding stays null until Initialize runs, so calling SetBuffer
    /// first throws NullReferenceException. Each derived class below calls Initialize from its only
    /// constructor.
    /// </summary>
    public abstract class BaseBinding
    {
        /// <summary>
        /// The field is public, so it can be swapped for another binding; a later SetBuffer then
        /// changes the replacement.
        /// </summary>
        public BasicHttpBinding Binding;

        /// <summary>
        /// Creates a new binding on each call, which discards any earlier one and any limits set on
        /// it, then applies the given size. Transport security mode requires the endpoint address
        /// to use HTTPS.
        /// </summary>
        public void Initialize(int bufferSize)
        {
            Binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
            SetBuffer(bufferSize);
        }

        /// <summary>
        /// Applies one value to seven limits so they cannot disagree. Under the default buffered
        /// transfer mode, WCF requires MaxBufferSize to equal MaxReceivedMessageSize, and setting
        /// both together meets that. A size of zero or below is refused by the setters, which
        /// throw. For example, SetBuffer(1048576) lets a 1048576-byte message through, while one
        /// byte more fails.
        /// </summary>
        public void SetBuffer(int bufferSize)
        {
            Binding.MaxBufferPoolSize = bufferSize;
            Binding.MaxBufferSize = bufferSize;
            Binding.MaxReceivedMessageSize = bufferSize;
            // The reader quotas bound the XML reader's string content length, array length, bytes
            // per read and name table size, each set to the same value as the message limits.
            Binding.ReaderQuotas.MaxStringContentLength = bufferSize;
            Binding.ReaderQuotas.MaxArrayLength = bufferSize;
            Binding.ReaderQuotas.MaxBytesPerRead = bufferSize;
            Binding.ReaderQuotas.MaxNameTableCharCount = bufferSize;
        }
    }

    //Bindings

    public class AccountManagerBinding : BaseBinding
    {
        /// <summary>
        /// Each binding class only forwards its size to Initialize and adds no members. The
        /// distinct types give each CrmSettings field its own type.
        /// </summary>
        public AccountManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class BillingCompanyManagerBinding : BaseBinding
    {
        public BillingCompanyManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class CalendarManagerBinding : BaseBinding
    {
        public CalendarManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class CampaignManagerBinding : BaseBinding
    {
        public CampaignManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class CampaignResultManagerBinding : BaseBinding
    {
        public CampaignResultManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class CommunicationActionManagerBinding : BaseBinding
    {
        public CommunicationActionManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class ContactManagerBinding : BaseBinding
    {
        public ContactManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }  
    }

    public class ContractManagerBinding : BaseBinding
    {
        public ContractManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class CurrencyManagerBinding : BaseBinding
    {
        public CurrencyManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class DocumentManagerBinding : BaseBinding
    {
        public DocumentManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class EmailManagerBinding : BaseBinding
    {
        public EmailManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    /// <summary>
    /// EntityManagerBinding has no special code; its larger limits come only from the int.MaxValue
    /// passed in CrmSettings.
    /// </summary>
    public class EntityManagerBinding : BaseBinding
    {
        public EntityManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class ExportManagerBinding : BaseBinding
    {
        public ExportManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    /// <summary>
    /// FieldManagerBinding also takes its int.MaxValue size from CrmSettings, so a copy constructed
    /// elsewhere with a smaller value gets that smaller limit.
    /// </summary>
    public class FieldManagerBinding : BaseBinding
    {
        public FieldManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class FileManagerBinding : BaseBinding
    {
        public FileManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class HelpdeskManagerBinding : BaseBinding
    {
        public HelpdeskManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class InterestGroupManagerBinding : BaseBinding
    {
        public InterestGroupManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class InvitationEventManagerBinding : BaseBinding
    {
        public InvitationEventManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class InvoiceManagerBinding : BaseBinding
    {
        public InvoiceManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class LeadManagerBinding : BaseBinding
    {
        public LeadManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class PicklistManagerBinding : BaseBinding
    {
        public PicklistManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class PortalManagerBinding : BaseBinding
    {
        public PortalManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class PotentialManagerBinding : BaseBinding
    {
        public PotentialManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class PriceBookManagerBinding : BaseBinding
    {
        public PriceBookManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class ProcessManagerBinding : BaseBinding
    {
        public ProcessManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class ProductCartManagerBinding : BaseBinding
    {
        public ProductCartManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class ProductManagerBinding : BaseBinding
    {
        public ProductManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class ProjectManagerBinding : BaseBinding
    {
        public ProjectManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class PurchaseorderManagerBinding : BaseBinding
    {
        public PurchaseorderManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class QuoteManagerBinding : BaseBinding
    {
        public QuoteManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class ReceiptManagerBinding : BaseBinding
    {
        public ReceiptManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class SalesorderManagerBinding : BaseBinding
    {
        public SalesorderManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    /// <summary>
    /// SearchManagerBinding, like the other two large bindings, gets int.MaxValue from CrmSettings
    /// and not from this class.
    /// </summary>
    public class SearchManagerBinding : BaseBinding
    {
        public SearchManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class SessionManagerBinding : BaseBinding
    {
        public SessionManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class TargetgroupManagerBinding : BaseBinding
    {
        public TargetgroupManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class UserManagerBinding : BaseBinding
    {
        public UserManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class VendorManagerBinding : BaseBinding
    {
        public VendorManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    public class WalletshareManagerBinding : BaseBinding
    {
        public WalletshareManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }

    /// <summary>
    /// QAManagerBinding is created last in CrmSettings and otherwise works like every other binding
    /// here.
    /// </summary>
    public class QAManagerBinding : BaseBinding
    {
        public QAManagerBinding(int bufferSize)
        {
            Initialize(bufferSize);
        }
    }
}
