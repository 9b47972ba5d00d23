/*
 * Converts CRM data objects in both directions between the types of this namespace and the
 * like-named types in the CrmAccountManager, CrmBillingCompanyManager and CrmCalendarManager
 * namespaces. It covers accounts, account search criteria and results, overdue billing info,
 * custom fields, billing companies with bank accounts, calendar items and authenticated users.
 * Each Serialize overload creates a new manager object, hands it back through an out parameter and
 * copies fields one by one, while each Deserialize overload returns a new local object built the
 * same way. The list overloads call the single-item overload chosen by element type, so output
 * keeps input order and an empty list yields an empty list. Optional integers are nullable on the
 * local side and a value plus a matching ...Specified flag on the manager side; local lists become
 * manager arrays.
 */
using System.Collections.Generic;
using System.Linq;


namespace DorreNex.priroto.DataObjects
{
    public static partial class CrmConvert
    {
        /// <summary>
        /// Copies all twenty account fields by name into a new CrmAccountManager.Account with no
        /// conversion, so each manager field receives exactly the value or reference the local
        /// field holds. A null account throws NullReferenceException at the first field read.
        /// </summary>
        public static void Serialize( Account account , out CrmAccountManager.Account managerAccount )
        {
            // The manager object is created before any field is read. A field added to both
            // account types must be added here and in Deserialize(CrmAccountManager.Account), or
            // it silently stays at the manager type's default.
            managerAccount = new CrmAccountManager.Account();
            managerAccount.accountno = account.accountno;
            managerAccount.bill_city = account.bill_city;
            managerAccount.bill_code = account.bill_code;
            managerAccount.bill_country = account.bill_country;
            managerAccount.bill_pobox = account.bill_pobox;
            managerAccount.bill_state = account.bill_state;
            managerAccount.bill_street = account.bill_street;
            managerAccount.description = account.description;
            managerAccount.email = account.email;
            managerAccount.id = account.id;
            managerAccount.name = account.name;
            managerAccount.phone = account.phone;
            managerAccount.ship_city = account.ship_city;
            managerAccount.ship_code = account.ship_code;
            managerAccount.ship_country = account.ship_country;
            managerAccount.ship_pobox = account.ship_pobox;
            managerAccount.ship_state = account.ship_state;
            managerAccount.ship_street = account.ship_street;
            managerAccount.type = account.type;
            managerAccount.vatcode = account.vatcode;
        }

        /// <summary>
        /// Serializes each account through the single-item overload and collects the results in a
        /// new list of the same length and order. An empty input gives an empty list; a null input
        /// throws NullReferenceException from the foreach.
        /// </summary>
        public static void Serialize( List<Account> accounts, out List<CrmAccountManager.Account> managerAccounts )
        {
            managerAccounts = new List<CrmAccountManager.Account>();
            foreach( Account ac in accounts )
            {
                // s starts as null only because the local must be declared before the out call;
                // the single-item overload overwrites it with a new object before reading any
                // field.
                CrmAccountManager.Account s = null;
                CrmConvert.Serialize( ac, out s );
                managerAccounts.Add( s );
            }
        }

        /// <summary>
        /// Mirror of Serialize(Account, out ...): copies the same twenty fields, by the same names,
        /// back into a new local Account and returns it.
        /// </summary>
        public static Account Deserialize( CrmAccountManager.Account managerAccount )
        {
            Account s = new Account();
            s.accountno = managerAccount.accountno;
            s.bill_city = managerAccount.bill_city;
            s.bill_code = managerAccount.bill_code;
            s.bill_country = managerAccount.bill_country;
            s.bill_pobox = managerAccount.bill_pobox;
            s.bill_state = managerAccount.bill_state;
            s.bill_street = managerAccount.bill_street;
            s.description = managerAccount.description;
            s.email = managerAccount.email;
            s.id = managerAccount.id;
            s.name = managerAccount.name;
            s.phone = managerAccount.phone;
            s.ship_city = managerAccount.ship_city;
            s.ship_code = managerAccount.ship_code;
            s.ship_country = managerAccount.ship_country;
            s.ship_pobox = managerAccount.ship_pobox;
            s.ship_state = managerAccount.ship_state;
            s.ship_street = managerAccount.ship_street;
            s.type = managerAccount.type;
            s.vatcode = managerAccount.vatcode;
            return s;
        }

        /// <summary>
        /// Deserializes each manager account in turn and returns them in a new list of the same
        /// order; a null list throws NullReferenceException from the foreach.
        /// </summary>
        public static List<Account> Deserialize( List<CrmAccountManager.Account> managerAccounts )
        {
            List<Account> s = new List<Account>();
            foreach( CrmAccountManager.Account ac in managerAccounts )
            {
                s.Add( Deserialize( ac ) );
            }
            return s;
        }


        /// <summary>
        /// field and value pass through unchanged, while the nullable limit and offset are each
        /// split into a plain integer and a ...Specified flag. Example: limit = 25 gives limit 25
        /// with limitSpecified true, while limit = null gives limit 0 with limitSpecified false.
        /// The receiver must therefore read the flag, not the 0, to tell an absent limit from a
        /// limit of zero.
        /// </summary>
        public static void Serialize( AccountSearchCriteria accountSearchCriteria , out CrmAccountManager.AccountSearchCriteria managerAccountSearchCriteria )
        {
            managerAccountSearchCriteria = new CrmAccountManager.AccountSearchCriteria();
            managerAccountSearchCriteria.field = accountSearchCriteria.field;
            // A missing limit is stored as 0 only to fill the non-nullable field; whether a limit
            // was set is carried by the flag assigned next.
            managerAccountSearchCriteria.limit = (!accountSearchCriteria.limit.HasValue ? 0 : accountSearchCriteria.limit.Value);
            // Mapping HasValue to 1 or 0 and comparing with 0 equals limit.HasValue, so a limit
            // explicitly set to 0 still gets limitSpecified true and survives the round trip as 0,
            // not null.
            managerAccountSearchCriteria.limitSpecified = (!accountSearchCriteria.limit.HasValue ? 0 : 1) != 0;
            // offset follows the same rule as limit: null becomes 0 with offsetSpecified false,
            // any set value, including 0, is kept with offsetSpecified true.
            managerAccountSearchCriteria.offset = (!accountSearchCriteria.offset.HasValue ? 0 : accountSearchCriteria.offset.Value);
            managerAccountSearchCriteria.offsetSpecified = (!accountSearchCriteria.offset.HasValue ? 0 : 1) != 0;
            managerAccountSearchCriteria.value = accountSearchCriteria.value;
        }

        public static void Serialize( List<AccountSearchCriteria> accountSearchCriterias, out List<CrmAccountManager.AccountSearchCriteria> managerAccountSearchCriterias )
        {
            managerAccountSearchCriterias = new List<CrmAccountManager.AccountSearchCriteria>();
            foreach( AccountSearchCriteria ac in accountSearchCriterias )
            {
                CrmAccountManager.AccountSearchCriteria s = null;
                CrmConvert.Serialize( ac, out s );
                managerAccountSearchCriterias.Add( s );
            }
        }

        /// <summary>
        /// Rebuilds the nullable limit and offset from their flags. A false flag gives null
        /// whatever number the manager field holds, so limit 50 with limitSpecified false comes
        /// back as null. Paired with Serialize, null, 0 and any other value round-trip unchanged.
        /// </summary>
        public static AccountSearchCriteria Deserialize( CrmAccountManager.AccountSearchCriteria managerAccountSearchCriteria )
        {
            AccountSearchCriteria s = new AccountSearchCriteria();
            s.field = managerAccountSearchCriteria.field;
            // default( int? ) is null; in the other branch the int manager value converts
            // implicitly to int?, which gives the conditional its nullable type.
            s.limit = (!managerAccountSearchCriteria.limitSpecified ? default( int? ) : managerAccountSearchCriteria.limit);
            s.offset = (!managerAccountSearchCriteria.offsetSpecified ? default( int? ) : managerAccountSearchCriteria.offset);
            s.value = managerAccountSearchCriteria.value;
            return s;
        }

        /// <summary>
        /// Deserializes each manager criterion in turn into a new list in the same order.
        /// </summary>
        public static List<AccountSearchCriteria> Deserialize( List<CrmAccountManager.AccountSearchCriteria> managerAccountSearchCriterias )
        {
            List<AccountSearchCriteria> s = new List<AccountSearchCriteria>();
            foreach( CrmAccountManager.AccountSearchCriteria ac in managerAccountSearchCriterias )
            {
                s.Add( Deserialize( ac ) );
            }
            return s;
        }

        /// <summary>
        /// Copies accountid and accountname into a new CrmAccountManager.AccountSearchResult;
        /// nothing else is set on it.
        /// </summary>
        public static void Serialize( AccountSearchResult accountSearchResult , out CrmAccountManager.AccountSearchResult managerAccountSearchResult )
        {
            managerAccountSearchResult = new CrmAccountManager.AccountSearchResult();
            managerAccountSearchResult.accountid = accountSearchResult.accountid;
            managerAccountSearchResult.accountname = accountSearchResult.accountname;
        }

        /// <summary>
        /// Serializes each search result in order into a new list; a null input list throws
        /// NullReferenceException from the foreach.
        /// </summary>
        public static void Serialize( List<AccountSearchResult> accountSearchResults, out List<CrmAccountManager.AccountSearchResult> managerAccountSearchResults )
        {
            managerAccountSearchResults = new List<CrmAccountManager.AccountSearchResult>();
            foreach( AccountSearchResult ac in accountSearchResults )
            {
                CrmAccountManager.AccountSearchResult s = null;
                CrmConvert.Serialize( ac, out s );
                managerAccountSearchResults.Add( s );
            }
        }

        /// <summary>
        /// Copies accountid and accountname back into a new local AccountSearchResult.
        /// </summary>
        public static AccountSearchResult Deserialize( CrmAccountManager.AccountSearchResult managerAccountSearchResult )
        {
            AccountSearchResult s = new AccountSearchResult();
            s.accountid = managerAccountSearchResult.accountid;
            s.accountname = managerAccountSearchResult.accountname;
            return s;
        }

        public static List<AccountSearchResult> Deserialize( List<CrmAccountManager.AccountSearchResult> managerAccountSearchResults )
        {
            List<AccountSearchResult> s = new List<AccountSearchResult>();
            foreach( CrmAccountManager.AccountSearchResult ac in managerAccountSearchResults )
            {
                s.Add( Deserialize( ac ) );
            }
            return s;
        }

        /// <summary>
        /// balance, checkdate and product_category are assigned directly, so their types on both
        /// sides must match or convert implicitly for this to compile. No null-to-flag splitting is
        /// done for any of them.
        /// </summary>
        public static void Serialize( AccountBillingOverdueInfo accountBillingOverdueInfo , out CrmAccountManager.AccountBillingOverdueInfo managerAccountBillingOverdueInfo )
        {
            managerAccountBillingOverdueInfo = new CrmAccountManager.AccountBillingOverdueInfo();
            managerAccountBillingOverdueInfo.balance = accountBillingOverdueInfo.balance;
            managerAccountBillingOverdueInfo.checkdate = accountBillingOverdueInfo.checkdate;
            managerAccountBillingOverdueInfo.product_category = accountBillingOverdueInfo.product_category;
        }

        /// <summary>
        /// Serializes each overdue info in order through the single-item overload into a new list.
        /// </summary>
        public static void Serialize( List<AccountBillingOverdueInfo> accountBillingOverdueInfos, out List<CrmAccountManager.AccountBillingOverdueInfo> managerAccountBillingOverdueInfos )
        {
            managerAccountBillingOverdueInfos = new List<CrmAccountManager.AccountBillingOverdueInfo>();
            foreach( AccountBillingOverdueInfo ac in accountBillingOverdueInfos )
            {
                CrmAccountManager.AccountBillingOverdueInfo s = null;
                CrmConvert.Serialize( ac, out s );
                managerAccountBillingOverdueInfos.Add( s );
            }
        }

        /// <summary>
        /// Copies balance, checkdate and product_category back into a new local
        /// AccountBillingOverdueInfo.
        /// </summary>
        public static AccountBillingOverdueInfo Deserialize( CrmAccountManager.AccountBillingOverdueInfo managerAccountBillingOverdueInfo )
        {
            AccountBillingOverdueInfo s = new AccountBillingOverdueInfo();
            s.balance = managerAccountBillingOverdueInfo.balance;
            s.checkdate = managerAccountBillingOverdueInfo.checkdate;
            s.product_category = managerAccountBillingOverdueInfo.product_category;
            return s;
        }

        public static List<AccountBillingOverdueInfo> Deserialize( List<CrmAccountManager.AccountBillingOverdueInfo> managerAccountBillingOverdueInfos )
        {
            List<AccountBillingOverdueInfo> s = new List<AccountBillingOverdueInfo>();
            foreach( CrmAccountManager.AccountBillingOverdueInfo ac in managerAccountBillingOverdueInfos )
            {
                s.Add( Deserialize( ac ) );
            }
            return s;
        }

        /// <summary>
        /// Copies the label, name and value of one account custom field into a new manager custom
        /// field, unchanged.
        /// </summary>
        public static void Serialize( AccountCustomField accountCustomField , out CrmAccountManager.AccountCustomField managerAccountCustomField )
        {
            managerAccountCustomField = new CrmAccountManager.AccountCustomField();
            managerAccountCustomField.fieldlabel = accountCustomField.fieldlabel;
            managerAccountCustomField.fieldname = accountCustomField.fieldname;
            managerAccountCustomField.fieldvalue = accountCustomField.fieldvalue;
        }

        /// <summary>
        /// Serializes each account custom field in order into a new list.
        /// </summary>
        public static void Serialize( List<AccountCustomField> accountCustomFields, out List<CrmAccountManager.AccountCustomField> managerAccountCustomFields )
        {
            managerAccountCustomFields = new List<CrmAccountManager.AccountCustomField>();
            foreach( AccountCustomField ac in accountCustomFields )
            {
                CrmAccountManager.AccountCustomField s = null;
                CrmConvert.Serialize( ac, out s );
                managerAccountCustomFields.Add( s );
            }
        }

        /// <summary>
        /// Copies fieldlabel, fieldname and fieldvalue back into a new local AccountCustomField.
        /// </summary>
        public static AccountCustomField Deserialize( CrmAccountManager.AccountCustomField managerAccountCustomField )
        {
            AccountCustomField s = new AccountCustomField();
            s.fieldlabel = managerAccountCustomField.fieldlabel;
            s.fieldname = managerAccountCustomField.fieldname;
            s.fieldvalue = managerAccountCustomField.fieldvalue;
            return s;
        }

        public static List<AccountCustomField> Deserialize( List<CrmAccountManager.AccountCustomField> managerAccountCustomFields )
        {
            List<AccountCustomField> s = new List<AccountCustomField>();
            foreach( CrmAccountManager.AccountCustomField ac in managerAccountCustomFields )
            {
                s.Add( Deserialize( ac ) );
            }
            return s;
        }

        public static void Serialize( BillingCompany billingCompany , out CrmBillingCompanyManager.BillingCompany managerBillingCompany )
        {
            managerBillingCompany = new CrmBillingCompanyManager.BillingCompany();
            managerBillingCompany.active = billingCompany.active;
            managerBillingCompany.address = billingCompany.address;
            // bank_accounts is converted only when not null; otherwise the manager's bank_accounts
            // is not touched, while an empty list gives an empty array.
            if (billingCompany.bank_accounts != null) {
                List<CrmBillingCompanyManager.BankAccount> tempList = new List<CrmBillingCompanyManager.BankAccount>();
                // This loop copies the same five fields as Serialize(BankAccount, out ...) rather
                // than calling it. A field added to BankAccount must be added here, in that
                // overload, and in the matching loop of
                // Deserialize(CrmBillingCompanyManager.BillingCompany).
                foreach (BankAccount ac in billingCompany.bank_accounts) {
                    CrmBillingCompanyManager.BankAccount tempAccount = new CrmBillingCompanyManager.BankAccount();
                    tempAccount.company_id = ac.company_id;
                    tempAccount.iban = ac.iban;
                    tempAccount.id = ac.id;
                    tempAccount.name = ac.name;
                    tempAccount.swift = ac.swift;
                    tempList.Add(tempAccount);
                }
                // The manager type holds bank_accounts as an array, so the collected list is
                // turned into a new array in the same order.
                managerBillingCompany.bank_accounts = tempList.ToArray();
            }
            managerBillingCompany.city = billingCompany.city;
            managerBillingCompany.code = billingCompany.code;
            managerBillingCompany.country = billingCompany.country;
            managerBillingCompany.@default = billingCompany.@default;
            managerBillingCompany.description = billingCompany.description;
            managerBillingCompany.email = billingCompany.email;
            managerBillingCompany.ext_code = billingCompany.ext_code;
            managerBillingCompany.fax = billingCompany.fax;
            managerBillingCompany.homeplace = billingCompany.homeplace;
            managerBillingCompany.id = billingCompany.id;
            managerBillingCompany.name = billingCompany.name;
            managerBillingCompany.notify_time = billingCompany.notify_time;
            managerBillingCompany.overdue_interest = billingCompany.overdue_interest;
            managerBillingCompany.ovt = billingCompany.ovt;
            managerBillingCompany.payment_term = billingCompany.payment_term;
            managerBillingCompany.phone = billingCompany.phone;
            managerBillingCompany.state = billingCompany.state;
            managerBillingCompany.vat_code = billingCompany.vat_code;
            managerBillingCompany.website = billingCompany.website;
        }

        /// <summary>
        /// Copies company_id, iban, id, name and swift into a new manager bank account.
        /// </summary>
        public static void Serialize( BankAccount bankAccount , out CrmBillingCompanyManager.BankAccount managerBankAccount )
        {
            managerBankAccount = new CrmBillingCompanyManager.BankAccount();
            managerBankAccount.company_id = bankAccount.company_id;
            managerBankAccount.iban = bankAccount.iban;
            managerBankAccount.id = bankAccount.id;
            managerBankAccount.name = bankAccount.name;
            managerBankAccount.swift = bankAccount.swift;
        }

        /// <summary>
        /// Serializes each bank account in order into a new list; a null input list throws
        /// NullReferenceException from the foreach.
        /// </summary>
        public static void Serialize( List<BankAccount> bankAccounts, out List<CrmBillingCompanyManager.BankAccount> managerBankAccounts )
        {
            managerBankAccounts = new List<CrmBillingCompanyManager.BankAccount>();
            foreach( BankAccount ac in bankAccounts )
            {
                CrmBillingCompanyManager.BankAccount s = null;
                CrmConvert.Serialize( ac, out s );
                managerBankAccounts.Add( s );
            }
        }

        /// <summary>
        /// Serializes each billing company in order through the single-item overload, which also
        /// converts each company's bank accounts.
        /// </summary>
        public static void Serialize( List<BillingCompany> billingCompanys, out List<CrmBillingCompanyManager.BillingCompany> managerBillingCompanys )
        {
            managerBillingCompanys = new List<CrmBillingCompanyManager.BillingCompany>();
            foreach( BillingCompany ac in billingCompanys )
            {
                CrmBillingCompanyManager.BillingCompany s = null;
                CrmConvert.Serialize( ac, out s );
                managerBillingCompanys.Add( s );
            }
        }

        /// <summary>
        /// Reverse of Serialize(BillingCompany, out ...): the manager bank_accounts array becomes a
        /// new List&lt;BankAccount&gt; with each element copied field by field, and the remaining
        /// fields are copied as they are.
        /// </summary>
        public static BillingCompany Deserialize( CrmBillingCompanyManager.BillingCompany managerBillingCompany )
        {
            BillingCompany s = new BillingCompany();
            s.active = managerBillingCompany.active;
            s.address = managerBillingCompany.address;
            // A null array leaves s.bank_accounts as the new BillingCompany set it; an empty array
            // gives an empty list.
            if (managerBillingCompany.bank_accounts != null) {
                List<BankAccount> tempList = new List<BankAccount>();
                // Uses the same five-field copy as
                // Deserialize(CrmBillingCompanyManager.BankAccount), written inline, so both must
                // change together.
                foreach (CrmBillingCompanyManager.BankAccount ac in managerBillingCompany.bank_accounts) {
                    BankAccount tempAccount = new BankAccount();
                    tempAccount.company_id = ac.company_id;
                    tempAccount.iban = ac.iban;
                    tempAccount.id = ac.id;
                    tempAccount.name = ac.name;
                    tempAccount.swift = ac.swift;
                    tempList.Add(tempAccount);
                }
                s.bank_accounts = tempList;
            }
            s.city = managerBillingCompany.city;
            s.code = managerBillingCompany.code;
            s.country = managerBillingCompany.country;
            s.@default = managerBillingCompany.@default;
            s.description = managerBillingCompany.description;
            s.email = managerBillingCompany.email;
            s.ext_code = managerBillingCompany.ext_code;
            s.fax = managerBillingCompany.fax;
            s.homeplace = managerBillingCompany.homeplace;
            s.id = managerBillingCompany.id;
            s.name = managerBillingCompany.name;
            s.notify_time = managerBillingCompany.notify_time;
            s.overdue_interest = managerBillingCompany.overdue_interest;
            s.ovt = managerBillingCompany.ovt;
            s.payment_term = managerBillingCompany.payment_term;
            s.phone = managerBillingCompany.phone;
            s.state = managerBillingCompany.state;
            s.vat_code = managerBillingCompany.vat_code;
            s.website = managerBillingCompany.website;
            return s;
        }

        /// <summary>
        /// Copies the five bank account fields back into a new local BankAccount.
        /// </summary>
        public static BankAccount Deserialize( CrmBillingCompanyManager.BankAccount managerBankAccount )
        {
            BankAccount s = new BankAccount();
            s.company_id = managerBankAccount.company_id;
            s.iban = managerBankAccount.iban;
            s.id = managerBankAccount.id;
            s.name = managerBankAccount.name;
            s.swift = managerBankAccount.swift;
            return s;
        }

        /// <summary>
        /// Deserializes each manager bank account in order into a new list.
        /// </summary>
        public static List<BankAccount> Deserialize( List<CrmBillingCompanyManager.BankAccount> managerBankAccounts )
        {
            List<BankAccount> s = new List<BankAccount>();
            foreach( CrmBillingCompanyManager.BankAccount ac in managerBankAccounts )
            {
                s.Add( Deserialize( ac ) );
            }
            return s;
        }

        /// <summary>
        /// Deserializes each manager billing company in order, including its bank accounts, into a
        /// new list.
        /// </summary>
        public static List<BillingCompany> Deserialize( List<CrmBillingCompanyManager.BillingCompany> managerBillingCompanys )
        {
            List<BillingCompany> s = new List<BillingCompany>();
            foreach( CrmBillingCompanyManager.BillingCompany ac in managerBillingCompanys )
            {
                s.Add( Deserialize( ac ) );
            }
            return s;
        }

        /// <summary>
        /// Converts a calendar item in three ways: the five nullable ids become a value plus a
        /// ...Specified flag, id and area lists become arrays, and custom fields become new manager
        /// custom field objects. Every other field is copied directly. Example: contact_id = 7 and
        /// project_id = null give contact_id 7 with contact_idSpecified true, and project_id 0 with
        /// project_idSpecified false.
        /// </summary>
        public static void Serialize( CalendarItem calendarItem , out CrmCalendarManager.CalendarItem managerCalendarItem )
        {
            managerCalendarItem = new CrmCalendarManager.CalendarItem();
            // Same split as in the search criteria: 0 fills the field when account_id is null, and
            // account_idSpecified, set on the next line, records whether a value exists.
            managerCalendarItem.account_id = (!calendarItem.account_id.HasValue ? 0 : calendarItem.account_id.Value);
            managerCalendarItem.account_idSpecified = (!calendarItem.account_id.HasValue ? 0 : 1) != 0;
            // Each list is converted only when non-null, and ToArray copies it into a new array,
            // so later additions or removals on the local list do not reach the manager item.
            if (calendarItem.account_ids != null) {
                managerCalendarItem.account_ids = calendarItem.account_ids.ToArray();
            }
            managerCalendarItem.account_name = calendarItem.account_name;
            managerCalendarItem.activity_id_ext = calendarItem.activity_id_ext;
            managerCalendarItem.activity_parent_id_ext = calendarItem.activity_parent_id_ext;
            // assigned_user_id, campaign_id, contact_id and project_id use the same
            // value-plus-flag pattern, each pair set on consecutive lines.
            managerCalendarItem.assigned_user_id = (!calendarItem.assigned_user_id.HasValue ? 0 : calendarItem.assigned_user_id.Value);
            managerCalendarItem.assigned_user_idSpecified = (!calendarItem.assigned_user_id.HasValue ? 0 : 1) != 0;
            managerCalendarItem.assigned_user_name = calendarItem.assigned_user_name;
            managerCalendarItem.campaign_id = (!calendarItem.campaign_id.HasValue ? 0 : calendarItem.campaign_id.Value);
            managerCalendarItem.campaign_idSpecified = (!calendarItem.campaign_id.HasValue ? 0 : 1) != 0;
            managerCalendarItem.contact_email = calendarItem.contact_email;
            managerCalendarItem.contact_id = (!calendarItem.contact_id.HasValue ? 0 : calendarItem.contact_id.Value);
            managerCalendarItem.contact_idSpecified = (!calendarItem.contact_id.HasValue ? 0 : 1) != 0;
            if (calendarItem.contact_ids != null) {
                managerCalendarItem.contact_ids = calendarItem.contact_ids.ToArray();
            }
            managerCalendarItem.contact_name = calendarItem.contact_name;
            // The custom field loop copies the same three fields as Serialize(CalendarCustomField,
            // out ...), written inline, so a field added there must be added here and in the
            // matching loop of Deserialize(CrmCalendarManager.CalendarItem).
            if (calendarItem.custom_fields != null) {
                List<CrmCalendarManager.CalendarCustomField> tempList = new List<CrmCalendarManager.CalendarCustomField>();
                foreach (CalendarCustomField ac in calendarItem.custom_fields) {
                    CrmCalendarManager.CalendarCustomField tempField = new CrmCalendarManager.CalendarCustomField();
                    tempField.fieldlabel = ac.fieldlabel;
                    tempField.fieldname = ac.fieldname;
                    tempField.fieldvalue = ac.fieldvalue;
                    tempList.Add(tempField);
                }
                // A null custom_fields list leaves the manager field untouched; an empty list
                // gives an empty array.
                managerCalendarItem.custom_fields = tempList.ToArray();
            }
            managerCalendarItem.description = calendarItem.description;
            managerCalendarItem.due_date = calendarItem.due_date;
            // id is copied directly, unlike the related ids above, so it has no Specified flag to
            // keep in step.
            managerCalendarItem.id = calendarItem.id;
            managerCalendarItem.location = calendarItem.location;
            // potential_ids, quote_ids and ws_areas follow the same null check and array copy as
            // account_ids and contact_ids.
            if (calendarItem.potential_ids != null) {
                managerCalendarItem.potential_ids = calendarItem.potential_ids.ToArray();
            }
            managerCalendarItem.priority = calendarItem.priority;
            managerCalendarItem.@private = calendarItem.@private;
            managerCalendarItem.project_id = (!calendarItem.project_id.HasValue ? 0 : calendarItem.project_id.Value);
            managerCalendarItem.project_idSpecified = (!calendarItem.project_id.HasValue ? 0 : 1) != 0;
            if (calendarItem.quote_ids != null) {
                managerCalendarItem.quote_ids = calendarItem.quote_ids.ToArray();
            }
            managerCalendarItem.start_date = calendarItem.start_date;
            managerCalendarItem.status = calendarItem.status;
            managerCalendarItem.subject = calendarItem.subject;
            managerCalendarItem.type = calendarItem.type;
            if (calendarItem.ws_areas != null) {
                managerCalendarItem.ws_areas = calendarItem.ws_areas.ToArray();
            }
        }

        /// <summary>
        /// Copies fieldlabel, fieldname and fieldvalue of one calendar custom field into a new
        /// manager object.
        /// </summary>
        public static void Serialize( CalendarCustomField calendarCustomField , out CrmCalendarManager.CalendarCustomField managerCalendarCustomField )
        {
            managerCalendarCustomField = new CrmCalendarManager.CalendarCustomField();
            managerCalendarCustomField.fieldlabel = calendarCustomField.fieldlabel;
            managerCalendarCustomField.fieldname = calendarCustomField.fieldname;
            managerCalendarCustomField.fieldvalue = calendarCustomField.fieldvalue;
        }

        /// <summary>
        /// Serializes each calendar custom field in order into a new list.
        /// </summary>
        public static void Serialize( List<CalendarCustomField> calendarCustomFields, out List<CrmCalendarManager.CalendarCustomField> managerCalendarCustomFields )
        {
            managerCalendarCustomFields = new List<CrmCalendarManager.CalendarCustomField>();
            foreach( CalendarCustomField ac in calendarCustomFields )
            {
                CrmCalendarManager.CalendarCustomField s = null;
                CrmConvert.Serialize( ac, out s );
                managerCalendarCustomFields.Add( s );
            }
        }

        /// <summary>
        /// Serializes each calendar item in order through the single-item overload; a null input
        /// list throws NullReferenceException from the foreach.
        /// </summary>
        public static void Serialize( List<CalendarItem> calendarItems, out List<CrmCalendarManager.CalendarItem> managerCalendarItems )
        {
            managerCalendarItems = new List<CrmCalendarManager.CalendarItem>();
            foreach( CalendarItem ac in calendarItems )
            {
                CrmCalendarManager.CalendarItem s = null;
                CrmConvert.Serialize( ac, out s );
                managerCalendarItems.Add( s );
            }
        }

        /// <summary>
        /// Inverse of Serialize(CalendarItem, out ...): each ...Specified flag decides whether its
        /// id becomes a value or null, each non-null array becomes a new List, and custom fields
        /// are rebuilt as new local objects. Example: contact_idSpecified false with contact_id 12
        /// gives contact_id null, dropping the 12.
        /// </summary>
        public static CalendarItem Deserialize( CrmCalendarManager.CalendarItem managerCalendarItem )
        {
            CalendarItem s = new CalendarItem();
            // With the flag false the stored number is ignored, so a manager item that sets
            // account_id but not account_idSpecified yields null here.
            s.account_id = (!managerCalendarItem.account_idSpecified ? default( int? ) : managerCalendarItem.account_id);
            if (managerCalendarItem.account_ids != null) {
                // ToList from System.Linq builds a new list holding the array's elements in order;
                // a null array leaves the local field as the new CalendarItem set it.
                s.account_ids = managerCalendarItem.account_ids.ToList();
            }
            s.account_name = managerCalendarItem.account_name;
            s.activity_id_ext = managerCalendarItem.activity_id_ext;
            s.activity_parent_id_ext = managerCalendarItem.activity_parent_id_ext;
            s.assigned_user_id = (!managerCalendarItem.assigned_user_idSpecified ? default( int? ) : managerCalendarItem.assigned_user_id);
            s.assigned_user_name = managerCalendarItem.assigned_user_name;
            s.campaign_id = (!managerCalendarItem.campaign_idSpecified ? default( int? ) : managerCalendarItem.campaign_id);
            s.contact_email = managerCalendarItem.contact_email;
            s.contact_id = (!managerCalendarItem.contact_idSpecified ? default( int? ) : managerCalendarItem.contact_id);
            if (managerCalendarItem.contact_ids != null) {
                s.contact_ids = managerCalendarItem.contact_ids.ToList();
            }
            s.contact_name = managerCalendarItem.contact_name;
            // Rebuilds each custom field as a new local CalendarCustomField with the same three
            // fields, collected into a new list.
            if (managerCalendarItem.custom_fields != null) {
                List<CalendarCustomField> tempList = new List<CalendarCustomField>();
                foreach (CrmCalendarManager.CalendarCustomField ac in managerCalendarItem.custom_fields) {
                    CalendarCustomField tempField = new CalendarCustomField();
                    tempField.fieldlabel = ac.fieldlabel;
                    tempField.fieldname = ac.fieldname;
                    tempField.fieldvalue = ac.fieldvalue;
                    tempList.Add(tempField);
                }
                s.custom_fields = tempList;
            }
            s.description = managerCalendarItem.description;
            s.due_date = managerCalendarItem.due_date;
            s.id = managerCalendarItem.id;
            s.location = managerCalendarItem.location;
            if (managerCalendarItem.potential_ids != null) {
                s.potential_ids = managerCalendarItem.potential_ids.ToList();
            }
            s.priority = managerCalendarItem.priority;
            s.@private = managerCalendarItem.@private;
            // project_id is rebuilt from project_idSpecified in the same way as the other four
            // optional ids.
            s.project_id = (!managerCalendarItem.project_idSpecified ? default( int? ) : managerCalendarItem.project_id);
            if (managerCalendarItem.quote_ids != null) {
                s.quote_ids = managerCalendarItem.quote_ids.ToList();
            }
            s.start_date = managerCalendarItem.start_date;
            s.status = managerCalendarItem.status;
            s.subject = managerCalendarItem.subject;
            s.type = managerCalendarItem.type;
            // ws_areas, like the other arrays, is converted only when present.
            if (managerCalendarItem.ws_areas != null) {
                s.ws_areas = managerCalendarItem.ws_areas.ToList();
            }
            return s;
        }

        /// <summary>
        /// Copies the three custom field values back into a new local CalendarCustomField.
        /// </summary>
        public static CalendarCustomField Deserialize( CrmCalendarManager.CalendarCustomField managerCalendarCustomField )
        {
            CalendarCustomField s = new CalendarCustomField();
            s.fieldlabel = managerCalendarCustomField.fieldlabel;
            s.fieldname = managerCalendarCustomField.fieldname;
            s.fieldvalue = managerCalendarCustomField.fieldvalue;
            return s;
        }

        /// <summary>
        /// Deserializes each manager calendar custom field in order into a new list.
        /// </summary>
        public static List<CalendarCustomField> Deserialize( List<CrmCalendarManager.CalendarCustomField> managerCalendarCustomFields )
        {
            List<CalendarCustomField> s = new List<CalendarCustomField>();
            foreach( CrmCalendarManager.CalendarCustomField ac in managerCalendarCustomFields )
            {
                s.Add( Deserialize( ac ) );
            }
            return s;
        }

        /// <summary>
        /// Deserializes each manager calendar item in order into a new list.
        /// </summary>
        public static List<CalendarItem> Deserialize( List<CrmCalendarManager.CalendarItem> managerCalendarItems )
        {
            List<CalendarItem> s = new List<CalendarItem>();
            foreach( CrmCalendarManager.CalendarItem ac in managerCalendarItems )
            {
                s.Add( Deserialize( ac ) );
            }
            return s;
        }

        /// <summary>
        /// Copies email, firstname, id, lastname and username into a new user object of the
        /// CrmCalendarManager type, with no conversion.
        /// </summary>
        public static void Serialize( AuthenticatedCrmUser authenticatedCrmUser , out CrmCalendarManager.AuthenticatedCrmUser managerAuthenticatedCrmUser )
        {
            managerAuthenticatedCrmUser = new CrmCalendarManager.AuthenticatedCrmUser();
            managerAuthenticatedCrmUser.email = authenticatedCrmUser.email;
            managerAuthenticatedCrmUser.firstname = authenticatedCrmUser.firstname;
            managerAuthenticatedCrmUser.id = authenticatedCrmUser.id;
            managerAuthenticatedCrmUser.lastname = authenticatedCrmUser.lastname;
            managerAuthenticatedCrmUser.username = authenticatedCrmUser.username;
        }

        /// <summary>
        /// Serializes each authenticated user in order through the single-item overload into a new
        /// list.
        /// </summary>
        public static void Serialize( List<AuthenticatedCrmUser> authenticatedCrmUsers, out List<CrmCalendarManager.AuthenticatedCrmUser> managerAuthenticatedCrmUsers )
        {
            managerAuthenticatedCrmUsers = new List<CrmCalendarManager.AuthenticatedCrmUser>();
            foreach( AuthenticatedCrmUser ac in authenticatedCrmUsers )
            {
                CrmCalendarManager.AuthenticatedCrmUser s = null;
                CrmConvert.Serialize( ac, out s );
                managerAuthenticatedCrmUsers.Add( s );
            }
        }

        /// <summary>
        /// Copies the same five user fields back into a new local AuthenticatedCrmUser and returns
        /// it.
        /// </summary>
        public static AuthenticatedCrmUser Deserialize( CrmCalendarManager.AuthenticatedCrmUser managerAuthenticatedCrmUser )
        {
            AuthenticatedCrmUser s = new AuthenticatedCrmUser();
            s.email = managerAuthenticatedCrmUser.email;
            s.firstname = managerAuthenticatedCrmUser.firstname;
            s.id = managerAuthenticatedCrmUser.id;
            s.lastname = managerAuthenticatedCrmUser.lastname;
            s.username = managerAuthenticatedCrmUser.username;
            return s;
        }
    }
}
