/*
 * Converts CRM data objects to and from the manager types of several namespaces (sales order,
 * target group, user, vendor and wallet share) by copying fields one by one. Most types get four
 * methods: Serialize fills a new manager object through an out parameter, Deserialize returns a
 * new data object, and the list overloads of both loop over their input and hand each element to
 * the single-item overload, so order and count are kept. Where a data object has a nullable
 * number, the manager side gets a plain value plus a matching ...Specified flag: the value is 0
 * and the flag false when the number is absent, and Deserialize turns a false flag back into null.
 * These methods read and write only their arguments and share no state, so they can be called in
 * any order.
 */
namespace DorreNex.priroto.DataObjects
{
    public static partial class CrmConvert
    {
        /// <summary>
        /// Builds a new manager list with the same length and order as the input by passing each
        /// element to the single-item Serialize overload for this type. A null list makes the
        /// foreach throw NullReferenceException, and so does a null element if that overload
        /// dereferences it.
        /// </summary>
        public static void Serialize(System.Collections.Generic.List<DorreNex.priroto.DataObjects.SalesOrderSearchCriteria> salesOrderSearchCriterias, out System.Collections.Generic.List<DorreNex.priroto.CrmSalesorderManager.SalesOrderSearchCriteria> managerSalesOrderSearchCriterias)
        {
            // The out parameter gets a new list before the loop runs, so it is always assigned. An
            // empty input gives an empty list, never null.
            managerSalesOrderSearchCriterias = new System.Collections.Generic.List<DorreNex.priroto.CrmSalesorderManager.SalesOrderSearchCriteria>();
            foreach (DorreNex.priroto.DataObjects.SalesOrderSearchCriteria salesOrderSearchCriteria in salesOrderSearchCriterias)
            {
                DorreNex.priroto.CrmSalesorderManager.SalesOrderSearchCriteria managerSalesOrderSearchCriteria = null;
                // The compiler picks the overload from the static types of both arguments. Because
                // the out variable is declared as the CrmSalesorderManager type, this call
                // resolves to the matching single-item method and not to the list overload it is
                // inside, so there is no recursion.
                DorreNex.priroto.DataObjects.CrmConvert.Serialize(salesOrderSearchCriteria, out managerSalesOrderSearchCriteria);
                managerSalesOrderSearchCriterias.Add(managerSalesOrderSearchCriteria);
            }
        }
        /// <summary>
        /// Copies the four fields directly into a new data object. Unlike the vendor SearchCriteria
        /// pair further down, limit and offset here have no Specified flags, so whatever value they
        /// hold passes through unchanged. A null argument throws NullReferenceException on the
        /// first field read.
        /// </summary>
        public static DorreNex.priroto.DataObjects.SalesOrderSearchCriteria Deserialize(DorreNex.priroto.CrmSalesorderManager.SalesOrderSearchCriteria managerSalesOrderSearchCriteria)
        {
            return new DorreNex.priroto.DataObjects.SalesOrderSearchCriteria() { field = managerSalesOrderSearchCriteria.field, limit = managerSalesOrderSearchCriteria.limit, offset = managerSalesOrderSearchCriteria.offset, value = managerSalesOrderSearchCriteria.value };
        }
        /// <summary>
        /// Returns a new list and leaves the manager list untouched. Each element goes through the
        /// single-item Deserialize above, so the result has the same count and order as the input.
        /// An empty input gives an empty list.
        /// </summary>
        public static System.Collections.Generic.List<DorreNex.priroto.DataObjects.SalesOrderSearchCriteria> Deserialize(System.Collections.Generic.List<DorreNex.priroto.CrmSalesorderManager.SalesOrderSearchCriteria> managerSalesOrderSearchCriterias)
        {
            System.Collections.Generic.List<DorreNex.priroto.DataObjects.SalesOrderSearchCriteria> salesOrderSearchCriterias = new System.Collections.Generic.List<DorreNex.priroto.DataObjects.SalesOrderSearchCriteria>();
            foreach (DorreNex.priroto.CrmSalesorderManager.SalesOrderSearchCriteria managerSalesOrderSearchCriteria in managerSalesOrderSearchCriterias)
            {
                salesOrderSearchCriterias.Add(DorreNex.priroto.DataObjects.CrmConvert.Deserialize(managerSalesOrderSearchCriteria));
            }
            return salesOrderSearchCriterias;
        }
        /// <summary>
        /// Copies all seven recurring-order fields into a new manager object without any
        /// conversion. None of them goes through the nullable-plus-Specified pattern, so the two
        /// types must share field types for these assignments to compile.
        /// </summary>
        public static void Serialize(DorreNex.priroto.DataObjects.SalesOrderRecurringInfo salesOrderRecurringInfo, out DorreNex.priroto.CrmSalesorderManager.SalesOrderRecurringInfo managerSalesOrderRecurringInfo)
        {
            managerSalesOrderRecurringInfo = new DorreNex.priroto.CrmSalesorderManager.SalesOrderRecurringInfo();
            managerSalesOrderRecurringInfo.enable_recurring = salesOrderRecurringInfo.enable_recurring;
            managerSalesOrderRecurringInfo.end_period = salesOrderRecurringInfo.end_period;
            managerSalesOrderRecurringInfo.invoice_status = salesOrderRecurringInfo.invoice_status;
            managerSalesOrderRecurringInfo.payment_duration = salesOrderRecurringInfo.payment_duration;
            managerSalesOrderRecurringInfo.recurring_frequency = salesOrderRecurringInfo.recurring_frequency;
            managerSalesOrderRecurringInfo.sales_order_id = salesOrderRecurringInfo.sales_order_id;
            managerSalesOrderRecurringInfo.start_period = salesOrderRecurringInfo.start_period;
        }
        /// <summary>
        /// Converts element by element through the single-item Serialize above and keeps input
        /// order. The output list is new even when the input is empty.
        /// </summary>
        public static void Serialize(System.Collections.Generic.List<DorreNex.priroto.DataObjects.SalesOrderRecurringInfo> salesOrderRecurringInfos, out System.Collections.Generic.List<DorreNex.priroto.CrmSalesorderManager.SalesOrderRecurringInfo> managerSalesOrderRecurringInfos)
        {
            managerSalesOrderRecurringInfos = new System.Collections.Generic.List<DorreNex.priroto.CrmSalesorderManager.SalesOrderRecurringInfo>();
            foreach (DorreNex.priroto.DataObjects.SalesOrderRecurringInfo salesOrderRecurringInfo in salesOrderRecurringInfos)
            {
                DorreNex.priroto.CrmSalesorderManager.SalesOrderRecurringInfo managerSalesOrderRecurringInfo = null;
                DorreNex.priroto.DataObjects.CrmConvert.Serialize(salesOrderRecurringInfo, out managerSalesOrderRecurringInfo);
                managerSalesOrderRecurringInfos.Add(managerSalesOrderRecurringInfo);
            }
        }
        /// <summary>
        /// Mirrors the Serialize above field for field. A round trip therefore gives back a data
        /// object with the same seven values.
        /// </summary>
        public static DorreNex.priroto.DataObjects.SalesOrderRecurringInfo Deserialize(DorreNex.priroto.CrmSalesorderManager.SalesOrderRecurringInfo managerSalesOrderRecurringInfo)
        {
            return new DorreNex.priroto.DataObjects.SalesOrderRecurringInfo() { enable_recurring = managerSalesOrderRecurringInfo.enable_recurring, end_period = managerSalesOrderRecurringInfo.end_period, invoice_status = managerSalesOrderRecurringInfo.invoice_status, payment_duration = managerSalesOrderRecurringInfo.payment_duration, recurring_frequency = managerSalesOrderRecurringInfo.recurring_frequency, sales_order_id = managerSalesOrderRecurringInfo.sales_order_id, start_period = managerSalesOrderRecurringInfo.start_period };
        }
        /// <summary>
        /// Builds a new data list by passing each manager item to the single-item Deserialize
        /// above. Count and order match the input.
        /// </summary>
        public static System.Collections.Generic.List<DorreNex.priroto.DataObjects.SalesOrderRecurringInfo> Deserialize(System.Collections.Generic.List<DorreNex.priroto.CrmSalesorderManager.SalesOrderRecurringInfo> managerSalesOrderRecurringInfos)
        {
            System.Collections.Generic.List<DorreNex.priroto.DataObjects.SalesOrderRecurringInfo> salesOrderRecurringInfos = new System.Collections.Generic.List<DorreNex.priroto.DataObjects.SalesOrderRecurringInfo>();
            foreach (DorreNex.priroto.CrmSalesorderManager.SalesOrderRecurringInfo managerSalesOrderRecurringInfo in managerSalesOrderRecurringInfos)
            {
                salesOrderRecurringInfos.Add(DorreNex.priroto.DataObjects.CrmConvert.Deserialize(managerSalesOrderRecurringInfo));
            }
            return salesOrderRecurringInfos;
        }
        /// <summary>
        /// Copies the 27 contact fields from account_id through title directly. user_id is the only
        /// field that changes shape, because it is nullable on the data side and becomes a value
        /// plus a presence flag on the manager side.
        /// </summary>
        public static void Serialize(DorreNex.priroto.DataObjects.Contact contact, out DorreNex.priroto.CrmTargetgroupManager.Contact managerContact)
        {
            managerContact = new DorreNex.priroto.CrmTargetgroupManager.Contact();
            managerContact.account_id = contact.account_id;
            managerContact.account_name = contact.account_name;
            managerContact.contact_code = contact.contact_code;
            managerContact.contactno = contact.contactno;
            managerContact.description = contact.description;
            managerContact.email = contact.email;
            managerContact.firstname = contact.firstname;
            managerContact.gender = contact.gender;
            managerContact.id = contact.id;
            managerContact.lastname = contact.lastname;
            managerContact.mailing_city = contact.mailing_city;
            managerContact.mailing_code = contact.mailing_code;
            managerContact.mailing_country = contact.mailing_country;
            managerContact.mailing_pobox = contact.mailing_pobox;
            managerContact.mailing_state = contact.mailing_state;
            managerContact.mailing_street = contact.mailing_street;
            managerContact.middlename = contact.middlename;
            managerContact.mobile = contact.mobile;
            managerContact.other_city = contact.other_city;
            managerContact.other_code = contact.other_code;
            managerContact.other_country = contact.other_country;
            managerContact.other_pobox = contact.other_pobox;
            managerContact.other_state = contact.other_state;
            managerContact.other_street = contact.other_street;
            managerContact.phone = contact.phone;
            managerContact.salutation = contact.salutation;
            managerContact.title = contact.title;
            // An absent user_id becomes 0. For example, null gives 0, and 42 gives 42. On its own,
            // the manager value cannot tell an absent id from a real id of 0.
            managerContact.user_id = !contact.user_id.HasValue ? 0 : contact.user_id.Value;
            // The expression equals contact.user_id.HasValue. This flag is what lets the reverse
            // conversion rebuild null: null gives false, and 42 gives true.
            managerContact.user_idSpecified = (!contact.user_id.HasValue ? 0 : 1) != 0;
        }
        /// <summary>
        /// Applies the single-item Contact Serialize to each element in order and collects the
        /// results in a new CrmTargetgroupManager list. A null list throws at the foreach.
        /// </summary>
        public static void Serialize(System.Collections.Generic.List<DorreNex.priroto.DataObjects.Contact> contacts, out System.Collections.Generic.List<DorreNex.priroto.CrmTargetgroupManager.Contact> managerContacts)
        {
            managerContacts = new System.Collections.Generic.List<DorreNex.priroto.CrmTargetgroupManager.Contact>();
            foreach (DorreNex.priroto.DataObjects.Contact contact in contacts)
            {
                DorreNex.priroto.CrmTargetgroupManager.Contact managerContact = null;
                // The out variable's CrmTargetgroupManager.Contact type selects the Contact
                // overload above.
                DorreNex.priroto.DataObjects.CrmConvert.Serialize(contact, out managerContact);
                managerContacts.Add(managerContact);
            }
        }
        /// <summary>
        /// Copies the same 27 direct fields back in one object initializer. user_id is set
        /// afterwards because it needs the flag check.
        /// </summary>
        public static DorreNex.priroto.DataObjects.Contact Deserialize(DorreNex.priroto.CrmTargetgroupManager.Contact managerContact)
        {
            DorreNex.priroto.DataObjects.Contact contact = new DorreNex.priroto.DataObjects.Contact() { account_id = managerContact.account_id, account_name = managerContact.account_name, contact_code = managerContact.contact_code, contactno = managerContact.contactno, description = managerContact.description, email = managerContact.email, firstname = managerContact.firstname, gender = managerContact.gender, id = managerContact.id, lastname = managerContact.lastname, mailing_city = managerContact.mailing_city, mailing_code = managerContact.mailing_code, mailing_country = managerContact.mailing_country, mailing_pobox = managerContact.mailing_pobox, mailing_state = managerContact.mailing_state, mailing_street = managerContact.mailing_street, middlename = managerContact.middlename, mobile = managerContact.mobile, other_city = managerContact.other_city, other_code = managerContact.other_code, other_country = managerContact.other_country, other_pobox = managerContact.other_pobox, other_state = managerContact.other_state, other_street = managerContact.other_street, phone = managerContact.phone, salutation = managerContact.salutation, title = managerContact.title };
            // The flag decides the result, not the number. If user_idSpecified is false, the
            // result is null even when user_id holds 42. If it is true with user_id 0, the result
            // is 0. So Serialize followed by Deserialize turns null into 0 with false and back
            // into null, and turns 42 into 42 with true and back into 42.
            contact.user_id = managerContact.user_idSpecified == false ? default(System.Nullable<int>) : managerContact.user_id;
            return contact;
        }
        /// <summary>
        /// Builds a new Contact list by deserializing each manager contact in order. The input list
        /// is only read.
        /// </summary>
        public static System.Collections.Generic.List<DorreNex.priroto.DataObjects.Contact> Deserialize(System.Collections.Generic.List<DorreNex.priroto.CrmTargetgroupManager.Contact> managerContacts)
        {
            System.Collections.Generic.List<DorreNex.priroto.DataObjects.Contact> contacts = new System.Collections.Generic.List<DorreNex.priroto.DataObjects.Contact>();
            foreach (DorreNex.priroto.CrmTargetgroupManager.Contact managerContact in managerContacts)
            {
                contacts.Add(DorreNex.priroto.DataObjects.CrmConvert.Deserialize(managerContact));
            }
            return contacts;
        }
        public static void Serialize(DorreNex.priroto.DataObjects.TargetGroup targetGroup, out DorreNex.priroto.CrmTargetgroupManager.TargetGroup managerTargetGroup)
        {
            managerTargetGroup = new DorreNex.priroto.CrmTargetgroupManager.TargetGroup();
            managerTargetGroup.active = targetGroup.active;
            managerTargetGroup.group_name = targetGroup.group_name;
            managerTargetGroup.group_no = targetGroup.group_no;
            managerTargetGroup.id = targetGroup.id;
            managerTargetGroup.@public = targetGroup.@public;
            managerTargetGroup.type = targetGroup.type;
        }
        /// <summary>
        /// Serializes each target group in input order into a new CrmTargetgroupManager list. An
        /// empty input gives an empty list.
        /// </summary>
        public static void Serialize(System.Collections.Generic.List<DorreNex.priroto.DataObjects.TargetGroup> targetGroups, out System.Collections.Generic.List<DorreNex.priroto.CrmTargetgroupManager.TargetGroup> managerTargetGroups)
        {
            managerTargetGroups = new System.Collections.Generic.List<DorreNex.priroto.CrmTargetgroupManager.TargetGroup>();
            foreach (DorreNex.priroto.DataObjects.TargetGroup targetGroup in targetGroups)
            {
                DorreNex.priroto.CrmTargetgroupManager.TargetGroup managerTargetGroup = null;
                DorreNex.priroto.DataObjects.CrmConvert.Serialize(targetGroup, out managerTargetGroup);
                managerTargetGroups.Add(managerTargetGroup);
            }
        }
        /// <summary>
        /// Reverses the Serialize above with a single object initializer. All six fields are copied
        /// directly, so a round trip keeps every value.
        /// </summary>
        public static DorreNex.priroto.DataObjects.TargetGroup Deserialize(DorreNex.priroto.CrmTargetgroupManager.TargetGroup managerTargetGroup)
        {
            return new DorreNex.priroto.DataObjects.TargetGroup() { active = managerTargetGroup.active, group_name = managerTargetGroup.group_name, group_no = managerTargetGroup.group_no, id = managerTargetGroup.id, @public = managerTargetGroup.@public, type = managerTargetGroup.type };
        }
        /// <summary>
        /// Deserializes each manager target group into a new list, keeping count and order.
        /// </summary>
        public static System.Collections.Generic.List<DorreNex.priroto.DataObjects.TargetGroup> Deserialize(System.Collections.Generic.List<DorreNex.priroto.CrmTargetgroupManager.TargetGroup> managerTargetGroups)
        {
            System.Collections.Generic.List<DorreNex.priroto.DataObjects.TargetGroup> targetGroups = new System.Collections.Generic.List<DorreNex.priroto.DataObjects.TargetGroup>();
            foreach (DorreNex.priroto.CrmTargetgroupManager.TargetGroup managerTargetGroup in managerTargetGroups)
            {
                targetGroups.Add(DorreNex.priroto.DataObjects.CrmConvert.Deserialize(managerTargetGroup));
            }
            return targetGroups;
        }
        /// <summary>
        /// Copies username and password exactly as given into a new CrmUserManager object. Nothing
        /// is encoded, trimmed or checked along the way.
        /// </summary>
        public static void Serialize(DorreNex.priroto.DataObjects.CrmUserLoginDetails crmUserLoginDetails, out DorreNex.priroto.CrmUserManager.CrmUserLoginDetails managerCrmUserLoginDetails)
        {
            managerCrmUserLoginDetails = new DorreNex.priroto.CrmUserManager.CrmUserLoginDetails();
            managerCrmUserLoginDetails.password = crmUserLoginDetails.password;
            managerCrmUserLoginDetails.username = crmUserLoginDetails.username;
        }
        /// <summary>
        /// The doubled "ss" in the parameter names marks a plural of Details. The method converts
        /// each element through the single-item overload above and keeps order.
        /// </summary>
        public static void Serialize(System.Collections.Generic.List<DorreNex.priroto.DataObjects.CrmUserLoginDetails> crmUserLoginDetailss, out System.Collections.Generic.List<DorreNex.priroto.CrmUserManager.CrmUserLoginDetails> managerCrmUserLoginDetailss)
        {
            managerCrmUserLoginDetailss = new System.Collections.Generic.List<DorreNex.priroto.CrmUserManager.CrmUserLoginDetails>();
            foreach (DorreNex.priroto.DataObjects.CrmUserLoginDetails crmUserLoginDetails in crmUserLoginDetailss)
            {
                DorreNex.priroto.CrmUserManager.CrmUserLoginDetails managerCrmUserLoginDetails = null;
                DorreNex.priroto.DataObjects.CrmConvert.Serialize(crmUserLoginDetails, out managerCrmUserLoginDetails);
                managerCrmUserLoginDetailss.Add(managerCrmUserLoginDetails);
            }
        }
        /// <summary>
        /// Copies username and password back into a new data object. The manager object is only
        /// read.
        /// </summary>
        public static DorreNex.priroto.DataObjects.CrmUserLoginDetails Deserialize(DorreNex.priroto.CrmUserManager.CrmUserLoginDetails managerCrmUserLoginDetails)
        {
            return new DorreNex.priroto.DataObjects.CrmUserLoginDetails() { password = managerCrmUserLoginDetails.password, username = managerCrmUserLoginDetails.username };
        }
        /// <summary>
        /// Builds a new list by deserializing each login-details item in order.
        /// </summary>
        public static System.Collections.Generic.List<DorreNex.priroto.DataObjects.CrmUserLoginDetails> Deserialize(System.Collections.Generic.List<DorreNex.priroto.CrmUserManager.CrmUserLoginDetails> managerCrmUserLoginDetailss)
        {
            System.Collections.Generic.List<DorreNex.priroto.DataObjects.CrmUserLoginDetails> crmUserLoginDetailss = new System.Collections.Generic.List<DorreNex.priroto.DataObjects.CrmUserLoginDetails>();
            foreach (DorreNex.priroto.CrmUserManager.CrmUserLoginDetails managerCrmUserLoginDetails in managerCrmUserLoginDetailss)
            {
                crmUserLoginDetailss.Add(DorreNex.priroto.DataObjects.CrmConvert.Deserialize(managerCrmUserLoginDetails));
            }
            return crmUserLoginDetailss;
        }
        /// <summary>
        /// Copies the five identity fields (email, firstname, id, lastname, username) into a new
        /// manager object with no conversion.
        /// </summary>
        public static void Serialize(DorreNex.priroto.DataObjects.AuthenticatedCrmUser authenticatedCrmUser, out DorreNex.priroto.CrmUserManager.AuthenticatedCrmUser managerAuthenticatedCrmUser)
        {
            managerAuthenticatedCrmUser = new DorreNex.priroto.CrmUserManager.AuthenticatedCrmUser();
            managerAuthenticatedCrmUser.email = authenticatedCrmUser.email;
            managerAuthenticatedCrmUser.firstname = authenticatedCrmUser.firstname;
            managerAuthenticatedCrmUser.id = authenticatedCrmUser.id;
            managerAuthenticatedCrmUser.lastname = authenticatedCrmUser.lastname;
            managerAuthenticatedCrmUser.username = authenticatedCrmUser.username;
        }
        /// <summary>
        /// Serializes each authenticated user into a new CrmUserManager list in input order.
        /// </summary>
        public static void Serialize(System.Collections.Generic.List<DorreNex.priroto.DataObjects.AuthenticatedCrmUser> authenticatedCrmUsers, out System.Collections.Generic.List<DorreNex.priroto.CrmUserManager.AuthenticatedCrmUser> managerAuthenticatedCrmUsers)
        {
            managerAuthenticatedCrmUsers = new System.Collections.Generic.List<DorreNex.priroto.CrmUserManager.AuthenticatedCrmUser>();
            foreach (DorreNex.priroto.DataObjects.AuthenticatedCrmUser authenticatedCrmUser in authenticatedCrmUsers)
            {
                DorreNex.priroto.CrmUserManager.AuthenticatedCrmUser managerAuthenticatedCrmUser = null;
                DorreNex.priroto.DataObjects.CrmConvert.Serialize(authenticatedCrmUser, out managerAuthenticatedCrmUser);
                managerAuthenticatedCrmUsers.Add(managerAuthenticatedCrmUser);
            }
        }
        /// <summary>
        /// Rebuilds the data object from the same five fields. A round trip through Serialize keeps
        /// all of them.
        /// </summary>
        public static DorreNex.priroto.DataObjects.AuthenticatedCrmUser Deserialize(DorreNex.priroto.CrmUserManager.AuthenticatedCrmUser managerAuthenticatedCrmUser)
        {
            return new DorreNex.priroto.DataObjects.AuthenticatedCrmUser() { email = managerAuthenticatedCrmUser.email, firstname = managerAuthenticatedCrmUser.firstname, id = managerAuthenticatedCrmUser.id, lastname = managerAuthenticatedCrmUser.lastname, username = managerAuthenticatedCrmUser.username };
        }
        /// <summary>
        /// Deserializes each manager user in order into a new list. The input list is not modified.
        /// </summary>
        public static System.Collections.Generic.List<DorreNex.priroto.DataObjects.AuthenticatedCrmUser> Deserialize(System.Collections.Generic.List<DorreNex.priroto.CrmUserManager.AuthenticatedCrmUser> managerAuthenticatedCrmUsers)
        {
            System.Collections.Generic.List<DorreNex.priroto.DataObjects.AuthenticatedCrmUser> authenticatedCrmUsers = new System.Collections.Generic.List<DorreNex.priroto.DataObjects.AuthenticatedCrmUser>();
            foreach (DorreNex.priroto.CrmUserManager.AuthenticatedCrmUser managerAuthenticatedCrmUser in managerAuthenticatedCrmUsers)
            {
                authenticatedCrmUsers.Add(DorreNex.priroto.DataObjects.CrmConvert.Deserialize(managerAuthenticatedCrmUser));
            }
            return authenticatedCrmUsers;
        }
        /// <summary>
        /// Copies every user field directly except hourly_pay, which is the only nullable value
        /// here and is split into a number plus a Specified flag.
        /// </summary>
        public static void Serialize(DorreNex.priroto.DataObjects.CrmUser crmUser, out DorreNex.priroto.CrmUserManager.CrmUser managerCrmUser)
        {
            managerCrmUser = new DorreNex.priroto.CrmUserManager.CrmUser();
            managerCrmUser.archived = crmUser.archived;
            managerCrmUser.authentication_type = crmUser.authentication_type;
            managerCrmUser.bank_account_number = crmUser.bank_account_number;
            managerCrmUser.city = crmUser.city;
            managerCrmUser.client_responsability_unit_id = crmUser.client_responsability_unit_id;
            managerCrmUser.client_responsability_unit_name = crmUser.client_responsability_unit_name;
            managerCrmUser.country = crmUser.country;
            managerCrmUser.email = crmUser.email;
            managerCrmUser.first_name = crmUser.first_name;
            // A missing hourly_pay becomes 0. A present one is cast to float to fit the manager
            // field, so 12.5 becomes 12.5f. If the data-side type is wider than float, its value
            // is narrowed by this cast.
            managerCrmUser.hourly_pay = !crmUser.hourly_pay.HasValue ? 0 : ((float)crmUser.hourly_pay.Value);
            // The flag is true exactly when hourly_pay has a value. The receiver needs it to tell
            // an unset rate from a rate of 0.
            managerCrmUser.hourly_paySpecified = (!crmUser.hourly_pay.HasValue ? 0 : 1) != 0;
            managerCrmUser.id = crmUser.id;
            managerCrmUser.last_name = crmUser.last_name;
            managerCrmUser.payment_change_date = crmUser.payment_change_date;
            managerCrmUser.person_number_ext = crmUser.person_number_ext;
            managerCrmUser.phone = crmUser.phone;
            managerCrmUser.postal_code = crmUser.postal_code;
            managerCrmUser.role_id = crmUser.role_id;
            managerCrmUser.sales_channels_id = crmUser.sales_channels_id;
            managerCrmUser.sales_channels_name = crmUser.sales_channels_name;
            managerCrmUser.sales_group_id = crmUser.sales_group_id;
            managerCrmUser.sales_group_name = crmUser.sales_group_name;
            managerCrmUser.sales_locations_id = crmUser.sales_locations_id;
            managerCrmUser.sales_locations_name = crmUser.sales_locations_name;
            managerCrmUser.social_security_number = crmUser.social_security_number;
            managerCrmUser.started_working = crmUser.started_working;
            managerCrmUser.state = crmUser.state;
            managerCrmUser.status = crmUser.status;
            managerCrmUser.stop_working = crmUser.stop_working;
            managerCrmUser.street = crmUser.street;
            managerCrmUser.title = crmUser.title;
            managerCrmUser.user_name = crmUser.user_name;
        }
        /// <summary>
        /// Converts each CrmUser in order into a new CrmUserManager list through the single-item
        /// overload above.
        /// </summary>
        public static void Serialize(System.Collections.Generic.List<DorreNex.priroto.DataObjects.CrmUser> crmUsers, out System.Collections.Generic.List<DorreNex.priroto.CrmUserManager.CrmUser> managerCrmUsers)
        {
            managerCrmUsers = new System.Collections.Generic.List<DorreNex.priroto.CrmUserManager.CrmUser>();
            foreach (DorreNex.priroto.DataObjects.CrmUser crmUser in crmUsers)
            {
                DorreNex.priroto.CrmUserManager.CrmUser managerCrmUser = null;
                DorreNex.priroto.DataObjects.CrmConvert.Serialize(crmUser, out managerCrmUser);
                managerCrmUsers.Add(managerCrmUser);
            }
        }
        /// <summary>
        /// The object initializer sets only the fields up to first_name, and the statements below
        /// assign the rest. Each assignment reads one manager field and writes one data field, so
        /// the split and the order of these statements have no effect on the result.
        /// </summary>
        public static DorreNex.priroto.DataObjects.CrmUser Deserialize(DorreNex.priroto.CrmUserManager.CrmUser managerCrmUser)
        {
            DorreNex.priroto.DataObjects.CrmUser crmUser = new DorreNex.priroto.DataObjects.CrmUser() { archived = managerCrmUser.archived, authentication_type = managerCrmUser.authentication_type, bank_account_number = managerCrmUser.bank_account_number, city = managerCrmUser.city, client_responsability_unit_id = managerCrmUser.client_responsability_unit_id, client_responsability_unit_name = managerCrmUser.client_responsability_unit_name, country = managerCrmUser.country, email = managerCrmUser.email, first_name = managerCrmUser.first_name };
            // A false flag gives null whatever hourly_pay holds. A true flag gives the float value
            // as float?, so 12.5f with true becomes 12.5, and 0 with true stays 0 rather than
            // null.
            crmUser.hourly_pay = managerCrmUser.hourly_paySpecified == false ? default(System.Nullable<float>) : managerCrmUser.hourly_pay;
            crmUser.id = managerCrmUser.id;
            crmUser.last_name = managerCrmUser.last_name;
            crmUser.payment_change_date = managerCrmUser.payment_change_date;
            crmUser.person_number_ext = managerCrmUser.person_number_ext;
            crmUser.phone = managerCrmUser.phone;
            crmUser.postal_code = managerCrmUser.postal_code;
            crmUser.role_id = managerCrmUser.role_id;
            crmUser.sales_channels_id = managerCrmUser.sales_channels_id;
            crmUser.sales_channels_name = managerCrmUser.sales_channels_name;
            crmUser.sales_group_id = managerCrmUser.sales_group_id;
            crmUser.sales_group_name = managerCrmUser.sales_group_name;
            crmUser.sales_locations_id = managerCrmUser.sales_locations_id;
            crmUser.sales_locations_name = managerCrmUser.sales_locations_name;
            crmUser.social_security_number = managerCrmUser.social_security_number;
            crmUser.started_working = managerCrmUser.started_working;
            crmUser.state = managerCrmUser.state;
            crmUser.status = managerCrmUser.status;
            crmUser.stop_working = managerCrmUser.stop_working;
            crmUser.street = managerCrmUser.street;
            crmUser.title = managerCrmUser.title;
            crmUser.user_name = managerCrmUser.user_name;
            return crmUser;
        }
        /// <summary>
        /// Deserializes each manager user into a new list, keeping input count and order.
        /// </summary>
        public static System.Collections.Generic.List<DorreNex.priroto.DataObjects.CrmUser> Deserialize(System.Collections.Generic.List<DorreNex.priroto.CrmUserManager.CrmUser> managerCrmUsers)
        {
            System.Collections.Generic.List<DorreNex.priroto.DataObjects.CrmUser> crmUsers = new System.Collections.Generic.List<DorreNex.priroto.DataObjects.CrmUser>();
            foreach (DorreNex.priroto.CrmUserManager.CrmUser managerCrmUser in managerCrmUsers)
            {
                crmUsers.Add(DorreNex.priroto.DataObjects.CrmConvert.Deserialize(managerCrmUser));
            }
            return crmUsers;
        }
        /// <summary>
        /// DataObjects.CustomField maps to two different manager types, this CrmUserManager one and
        /// a CrmVendorManager one further down. Callers choose between them through the declared
        /// type of their out variable, because the input type is the same for both.
        /// </summary>
        public static void Serialize(DorreNex.priroto.DataObjects.CustomField customField, out DorreNex.priroto.CrmUserManager.CustomField managerCustomField)
        {
            managerCustomField = new DorreNex.priroto.CrmUserManager.CustomField();
            managerCustomField.fieldlabel = customField.fieldlabel;
            managerCustomField.fieldname = customField.fieldname;
            managerCustomField.fieldvalue = customField.fieldvalue;
        }
        /// <summary>
        /// Serializes custom fields to the CrmUserManager type. The out variable declared inside
        /// the loop fixes which of the two single-item CustomField overloads is called.
        /// </summary>
        public static void Serialize(System.Collections.Generic.List<DorreNex.priroto.DataObjects.CustomField> customFields, out System.Collections.Generic.List<DorreNex.priroto.CrmUserManager.CustomField> managerCustomFields)
        {
            managerCustomFields = new System.Collections.Generic.List<DorreNex.priroto.CrmUserManager.CustomField>();
            foreach (DorreNex.priroto.DataObjects.CustomField customField in customFields)
            {
                DorreNex.priroto.CrmUserManager.CustomField managerCustomField = null;
                DorreNex.priroto.DataObjects.CrmConvert.Serialize(customField, out managerCustomField);
                managerCustomFields.Add(managerCustomField);
            }
        }
        /// <summary>
        /// The parameter type, CrmUserManager.CustomField, is enough to select this overload over
        /// the vendor one. Label, name and value are copied directly.
        /// </summary>
        public static DorreNex.priroto.DataObjects.CustomField Deserialize(DorreNex.priroto.CrmUserManager.CustomField managerCustomField)
        {
            return new DorreNex.priroto.DataObjects.CustomField() { fieldlabel = managerCustomField.fieldlabel, fieldname = managerCustomField.fieldname, fieldvalue = managerCustomField.fieldvalue };
        }
        /// <summary>
        /// Builds a new list of data custom fields from CrmUserManager items in order.
        /// </summary>
        public static System.Collections.Generic.List<DorreNex.priroto.DataObjects.CustomField> Deserialize(System.Collections.Generic.List<DorreNex.priroto.CrmUserManager.CustomField> managerCustomFields)
        {
            System.Collections.Generic.List<DorreNex.priroto.DataObjects.CustomField> customFields = new System.Collections.Generic.List<DorreNex.priroto.DataObjects.CustomField>();
            foreach (DorreNex.priroto.CrmUserManager.CustomField managerCustomField in managerCustomFields)
            {
                customFields.Add(DorreNex.priroto.DataObjects.CrmConvert.Deserialize(managerCustomField));
            }
            return customFields;
        }
        /// <summary>
        /// Copies all 14 vendor fields into a new CrmVendorManager object, with no nullable
        /// handling, since each field is assigned directly.
        /// </summary>
        public static void Serialize(DorreNex.priroto.DataObjects.Vendor vendor, out DorreNex.priroto.CrmVendorManager.Vendor managerVendor)
        {
            managerVendor = new DorreNex.priroto.CrmVendorManager.Vendor();
            managerVendor.category = vendor.category;
            managerVendor.city = vendor.city;
            managerVendor.country = vendor.country;
            managerVendor.description = vendor.description;
            managerVendor.email = vendor.email;
            managerVendor.id = vendor.id;
            managerVendor.name = vendor.name;
            managerVendor.phone = vendor.phone;
            managerVendor.pobox = vendor.pobox;
            managerVendor.postal_code = vendor.postal_code;
            managerVendor.state = vendor.state;
            managerVendor.street = vendor.street;
            managerVendor.vendor_no = vendor.vendor_no;
            managerVendor.website = vendor.website;
        }
        /// <summary>
        /// Serializes each vendor in order into a new manager list. A null input list throws at the
        /// foreach.
        /// </summary>
        public static void Serialize(System.Collections.Generic.List<DorreNex.priroto.DataObjects.Vendor> vendors, out System.Collections.Generic.List<DorreNex.priroto.CrmVendorManager.Vendor> managerVendors)
        {
            managerVendors = new System.Collections.Generic.List<DorreNex.priroto.CrmVendorManager.Vendor>();
            foreach (DorreNex.priroto.DataObjects.Vendor vendor in vendors)
            {
                DorreNex.priroto.CrmVendorManager.Vendor managerVendor = null;
                DorreNex.priroto.DataObjects.CrmConvert.Serialize(vendor, out managerVendor);
                managerVendors.Add(managerVendor);
            }
        }
        /// <summary>
        /// Rebuilds a data vendor from the same 14 fields, so Serialize followed by Deserialize
        /// keeps every value.
        /// </summary>
        public static DorreNex.priroto.DataObjects.Vendor Deserialize(DorreNex.priroto.CrmVendorManager.Vendor managerVendor)
        {
            return new DorreNex.priroto.DataObjects.Vendor() { category = managerVendor.category, city = managerVendor.city, country = managerVendor.country, description = managerVendor.description, email = managerVendor.email, id = managerVendor.id, name = managerVendor.name, phone = managerVendor.phone, pobox = managerVendor.pobox, postal_code = managerVendor.postal_code, state = managerVendor.state, street = managerVendor.street, vendor_no = managerVendor.vendor_no, website = managerVendor.website };
        }
        /// <summary>
        /// Deserializes each manager vendor in order into a new list.
        /// </summary>
        public static System.Collections.Generic.List<DorreNex.priroto.DataObjects.Vendor> Deserialize(System.Collections.Generic.List<DorreNex.priroto.CrmVendorManager.Vendor> managerVendors)
        {
            System.Collections.Generic.List<DorreNex.priroto.DataObjects.Vendor> vendors = new System.Collections.Generic.List<DorreNex.priroto.DataObjects.Vendor>();
            foreach (DorreNex.priroto.CrmVendorManager.Vendor managerVendor in managerVendors)
            {
                vendors.Add(DorreNex.priroto.DataObjects.CrmConvert.Deserialize(managerVendor));
            }
            return vendors;
        }
        /// <summary>
        /// This is the CrmVendorManager twin of the CustomField Serialize above and has the same
        /// three-field copy. Only the out parameter type tells the two apart.
        /// </summary>
        public static void Serialize(DorreNex.priroto.DataObjects.CustomField customField, out DorreNex.priroto.CrmVendorManager.CustomField managerCustomField)
        {
            managerCustomField = new DorreNex.priroto.CrmVendorManager.CustomField();
            managerCustomField.fieldlabel = customField.fieldlabel;
            managerCustomField.fieldname = customField.fieldname;
            managerCustomField.fieldvalue = customField.fieldvalue;
        }
        /// <summary>
        /// Because the source list type is the same as in the CrmUserManager list overload, the
        /// declared type of the caller's out list is what picks this overload.
        /// </summary>
        public static void Serialize(System.Collections.Generic.List<DorreNex.priroto.DataObjects.CustomField> customFields, out System.Collections.Generic.List<DorreNex.priroto.CrmVendorManager.CustomField> managerCustomFields)
        {
            managerCustomFields = new System.Collections.Generic.List<DorreNex.priroto.CrmVendorManager.CustomField>();
            foreach (DorreNex.priroto.DataObjects.CustomField customField in customFields)
            {
                DorreNex.priroto.CrmVendorManager.CustomField managerCustomField = null;
                DorreNex.priroto.DataObjects.CrmConvert.Serialize(customField, out managerCustomField);
                managerCustomFields.Add(managerCustomField);
            }
        }
        /// <summary>
        /// Selected over the CrmUserManager version by the CrmVendorManager parameter type. Copies
        /// label, name and value back.
        /// </summary>
        public static DorreNex.priroto.DataObjects.CustomField Deserialize(DorreNex.priroto.CrmVendorManager.CustomField managerCustomField)
        {
            return new DorreNex.priroto.DataObjects.CustomField() { fieldlabel = managerCustomField.fieldlabel, fieldname = managerCustomField.fieldname, fieldvalue = managerCustomField.fieldvalue };
        }
        /// <summary>
        /// Builds a new data CustomField list from CrmVendorManager items, keeping order.
        /// </summary>
        public static System.Collections.Generic.List<DorreNex.priroto.DataObjects.CustomField> Deserialize(System.Collections.Generic.List<DorreNex.priroto.CrmVendorManager.CustomField> managerCustomFields)
        {
            System.Collections.Generic.List<DorreNex.priroto.DataObjects.CustomField> customFields = new System.Collections.Generic.List<DorreNex.priroto.DataObjects.CustomField>();
            foreach (DorreNex.priroto.CrmVendorManager.CustomField managerCustomField in managerCustomFields)
            {
                customFields.Add(DorreNex.priroto.DataObjects.CrmConvert.Deserialize(managerCustomField));
            }
            return customFields;
        }
        /// <summary>
        /// Here limit and offset are nullable on the data side, unlike the sales-order criteria at
        /// the top. Each becomes a number plus a Specified flag so that "not set" survives the
        /// conversion.
        /// </summary>
        public static void Serialize(DorreNex.priroto.DataObjects.SearchCriteria searchCriteria, out DorreNex.priroto.CrmVendorManager.SearchCriteria managerSearchCriteria)
        {
            managerSearchCriteria = new DorreNex.priroto.CrmVendorManager.SearchCriteria();
            managerSearchCriteria.field = searchCriteria.field;
            // An unset limit becomes 0 with limitSpecified false, and a limit of 50 becomes 50
            // with limitSpecified true. A set limit of 0 also gives 0, but with the flag true.
            managerSearchCriteria.limit = !searchCriteria.limit.HasValue ? 0 : searchCriteria.limit.Value;
            managerSearchCriteria.limitSpecified = (!searchCriteria.limit.HasValue ? 0 : 1) != 0;
            // Offset follows the same rule: null gives 0 with offsetSpecified false, and 20 gives
            // 20 with offsetSpecified true.
            managerSearchCriteria.offset = !searchCriteria.offset.HasValue ? 0 : searchCriteria.offset.Value;
            managerSearchCriteria.offsetSpecified = (!searchCriteria.offset.HasValue ? 0 : 1) != 0;
            managerSearchCriteria.value = searchCriteria.value;
        }
        /// <summary>
        /// Serializes each vendor search criterion in order into a new CrmVendorManager list.
        /// </summary>
        public static void Serialize(System.Collections.Generic.List<DorreNex.priroto.DataObjects.SearchCriteria> searchCriterias, out System.Collections.Generic.List<DorreNex.priroto.CrmVendorManager.SearchCriteria> managerSearchCriterias)
        {
            managerSearchCriterias = new System.Collections.Generic.List<DorreNex.priroto.CrmVendorManager.SearchCriteria>();
            foreach (DorreNex.priroto.DataObjects.SearchCriteria searchCriteria in searchCriterias)
            {
                DorreNex.priroto.CrmVendorManager.SearchCriteria managerSearchCriteria = null;
                DorreNex.priroto.DataObjects.CrmConvert.Serialize(searchCriteria, out managerSearchCriteria);
                managerSearchCriterias.Add(managerSearchCriteria);
            }
        }
        /// <summary>
        /// field and value are copied directly. limit and offset are rebuilt from their flags
        /// below.
        /// </summary>
        public static DorreNex.priroto.DataObjects.SearchCriteria Deserialize(DorreNex.priroto.CrmVendorManager.SearchCriteria managerSearchCriteria)
        {
            DorreNex.priroto.DataObjects.SearchCriteria searchCriteria = new DorreNex.priroto.DataObjects.SearchCriteria() { field = managerSearchCriteria.field };
            // If limitSpecified is false, the result is null even when limit holds a number. For
            // example, 0 with false gives null, and 0 with true gives 0.
            searchCriteria.limit = managerSearchCriteria.limitSpecified == false ? default(System.Nullable<int>) : managerSearchCriteria.limit;
            // Offset is restored the same way, so a criterion serialized with offset null comes
            // back with offset null.
            searchCriteria.offset = managerSearchCriteria.offsetSpecified == false ? default(System.Nullable<int>) : managerSearchCriteria.offset;
            searchCriteria.value = managerSearchCriteria.value;
            return searchCriteria;
        }
        /// <summary>
        /// Deserializes each manager search criterion into a new list, keeping count and order.
        /// </summary>
        public static System.Collections.Generic.List<DorreNex.priroto.DataObjects.SearchCriteria> Deserialize(System.Collections.Generic.List<DorreNex.priroto.CrmVendorManager.SearchCriteria> managerSearchCriterias)
        {
            System.Collections.Generic.List<DorreNex.priroto.DataObjects.SearchCriteria> searchCriterias = new System.Collections.Generic.List<DorreNex.priroto.DataObjects.SearchCriteria>();
            foreach (DorreNex.priroto.CrmVendorManager.SearchCriteria managerSearchCriteria in managerSearchCriterias)
            {
                searchCriterias.Add(DorreNex.priroto.DataObjects.CrmConvert.Deserialize(managerSearchCriteria));
            }
            return searchCriterias;
        }
        /// <summary>
        /// Seven numeric fields are nullable here: account_id, billing_amount, billing_potential,
        /// contact_id, customer_wallet, estimated_total_sales and market_value_from_total_sales.
        /// Each is written as a value, 0 when null, plus a ...Specified flag that is true only when
        /// the value exists. The other eight fields are copied directly.
        /// </summary>
        public static void Serialize(DorreNex.priroto.DataObjects.WalletShareRow walletShareRow, out DorreNex.priroto.CrmWalletshareManager.WalletShareRow managerWalletShareRow)
        {
            managerWalletShareRow = new DorreNex.priroto.CrmWalletshareManager.WalletShareRow();
            // A null account_id becomes 0 with account_idSpecified false, and 7 becomes 7 with the
            // flag true. The flag is the only way the manager object can tell these cases apart
            // from a real 0.
            managerWalletShareRow.account_id = !walletShareRow.account_id.HasValue ? 0 : walletShareRow.account_id.Value;
            managerWalletShareRow.account_idSpecified = (!walletShareRow.account_id.HasValue ? 0 : 1) != 0;
            managerWalletShareRow.additional_text = walletShareRow.additional_text;
            managerWalletShareRow.billed_by_company = walletShareRow.billed_by_company;
            // A billing amount of 1500 becomes 1500 with billing_amountSpecified true. A missing
            // amount becomes 0 with the flag false, which is not the same thing as a billed amount
            // of 0.
            managerWalletShareRow.billing_amount = !walletShareRow.billing_amount.HasValue ? 0 : walletShareRow.billing_amount.Value;
            managerWalletShareRow.billing_amountSpecified = (!walletShareRow.billing_amount.HasValue ? 0 : 1) != 0;
            managerWalletShareRow.billing_potential = !walletShareRow.billing_potential.HasValue ? 0 : walletShareRow.billing_potential.Value;
            managerWalletShareRow.billing_potentialSpecified = (!walletShareRow.billing_potential.HasValue ? 0 : 1) != 0;
            managerWalletShareRow.companycode_ext = walletShareRow.companycode_ext;
            managerWalletShareRow.contact_id = !walletShareRow.contact_id.HasValue ? 0 : walletShareRow.contact_id.Value;
            managerWalletShareRow.contact_idSpecified = (!walletShareRow.contact_id.HasValue ? 0 : 1) != 0;
            // current_deal_end_date has no Specified flag here. It is copied as is, so its data
            // and manager types must match for the assignment to compile.
            managerWalletShareRow.current_deal_end_date = walletShareRow.current_deal_end_date;
            managerWalletShareRow.current_provider = walletShareRow.current_provider;
            managerWalletShareRow.current_solution = walletShareRow.current_solution;
            // customer_wallet and the two sales figures below follow the same rule: null gives 0
            // with the flag false, and any present value is copied with the flag true.
            managerWalletShareRow.customer_wallet = !walletShareRow.customer_wallet.HasValue ? 0 : walletShareRow.customer_wallet.Value;
            managerWalletShareRow.customer_walletSpecified = (!walletShareRow.customer_wallet.HasValue ? 0 : 1) != 0;
            managerWalletShareRow.estimated_total_sales = !walletShareRow.estimated_total_sales.HasValue ? 0 : walletShareRow.estimated_total_sales.Value;
            managerWalletShareRow.estimated_total_salesSpecified = (!walletShareRow.estimated_total_sales.HasValue ? 0 : 1) != 0;
            managerWalletShareRow.implementation_model = walletShareRow.implementation_model;
            // This is the last nullable field of the row. market_value_from_total_salesSpecified
            // is true only if a value was present.
            managerWalletShareRow.market_value_from_total_sales = !walletShareRow.market_value_from_total_sales.HasValue ? 0 : walletShareRow.market_value_from_total_sales.Value;
            managerWalletShareRow.market_value_from_total_salesSpecified = (!walletShareRow.market_value_from_total_sales.HasValue ? 0 : 1) != 0;
            // product_cart_id is copied directly with no presence flag, which completes the fields
            // this method writes to the new manager row.
            managerWalletShareRow.product_cart_id = walletShareRow.product_cart_id;
        }
    }
}
