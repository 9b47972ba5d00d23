/*
 * Converts records between the program's own data objects and like-named types qualified by
 * CrmCalendarManager, CrmCampaignManager, CrmCampaignResultManager, CrmCommunicationActionManager
 * and CrmContactManager. Serialize fills a new manager-side object from a data object and hands it
 * back through an out parameter. Deserialize builds and returns a new data object from a
 * manager-side one. Each single-object method copies fields one by one, and each list method walks
 * its input in order, calls the single-object overload for every element and collects the results
 * in a new list of the same length. Where a data object holds a nullable int and the manager type
 * holds a plain number with a matching ...Specified flag, Serialize writes the number or 0
 * together with the flag, and Deserialize turns a cleared flag back into null.
 */
using System.Collections.Generic;

namespace DorreNex.priroto.DataObjects
{
    public static partial class CrmConvert
    {
        #region CrmCalendarManager

        /// <summary>
        /// Turns a list of calendar-manager users into data-object users by handing each element to
        /// the single-user Deserialize overload for that type. The output has one entry per input,
        /// in the same order. An empty list gives an empty list, and a null list makes the foreach
        /// throw NullReferenceException.
        /// </summary>
        public static List<AuthenticatedCrmUser> Deserialize(List<CrmCalendarManager.AuthenticatedCrmUser> managerAuthenticatedCrmUsers)
        {
            // A fresh list is built, so the caller's input list is left unchanged, and adding to
            // or removing from the result does not touch it.
            var dataObjectAuthenticatedCrmUsers = new List<AuthenticatedCrmUser>();

            foreach (CrmCalendarManager.AuthenticatedCrmUser managerAuthenticatedCrmUser in managerAuthenticatedCrmUsers)
            {
                // Overload resolution picks the single-element Deserialize because the argument is
                // a CrmCalendarManager.AuthenticatedCrmUser rather than a list. The returned
                // object is added as is, so a null from that call would land in the result.
                dataObjectAuthenticatedCrmUsers.Add(Deserialize(managerAuthenticatedCrmUser));
            }

            return dataObjectAuthenticatedCrmUsers;
        }

        #endregion CrmCalendarManager

        #region CrmCampaignManager

        /// <summary>
        /// Fills a new campaign-manager Contact from a data-object Contact. The result travels
        /// through an out parameter because several Serialize overloads take the same data-object
        /// input and differ only in the manager type they produce. C# cannot overload on return
        /// type alone, but it can tell these methods apart by the declared type of the out
        /// argument.
        /// </summary>
        public static void Serialize(Contact contact, out CrmCampaignManager.Contact managerContact)
        {
            // The out parameter is always given a brand-new object before any copying, so whatever
            // the caller's variable held is discarded. A null contact throws
            // NullReferenceException on the first field read below.
            managerContact = new CrmCampaignManager.Contact();
            managerContact.account_id = contact.account_id;
            managerContact.account_name = contact.account_name;
            managerContact.contact_code = contact.contact_code;
            managerContact.contactno = contact.contactno;
            managerContact.description = contact.description;
            managerContact.email = contact.email;
            managerContact.firstname = contact.firstname;
            managerContact.gender = contact.gender;
            // The record id is copied straight across with no presence flag, unlike user_id
            // further down, so the manager object receives exactly what the data object holds.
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
            // user_id is the only nullable field in this 28-field mapping, and a missing value is
            // written as 0. For example, a user_id of null gives user_id 0 with user_idSpecified
            // false, and a user_id of 42 gives 42 with the flag true.
            managerContact.user_id = contact.user_id ?? 0;
            // The matching Deserialize looks only at this flag to choose between null and the
            // stored number. If the flag were left false, a user_id of 42 would come back as null
            // after a round trip.
            managerContact.user_idSpecified = contact.user_id != null;
        }

        /// <summary>
        /// Converts each contact, in order, into a campaign-manager Contact. Every input element
        /// gets its own new object, so duplicates in the input yield separate, equal outputs, and
        /// the count always matches.
        /// </summary>
        public static void Serialize(List<Contact> contacts, out List<CrmCampaignManager.Contact> managerContacts)
        {
            // The out list is created before the loop, so an empty input still yields an empty
            // list rather than null. A null input list throws when the foreach starts.
            managerContacts = new List<CrmCampaignManager.Contact>();

            foreach (Contact contact in contacts)
            {
                CrmCampaignManager.Contact managerContact = null;
                // The compiler chooses the single-Contact overload from the declared type of the
                // local, CrmCampaignManager.Contact. The CrmCampaignResultManager and
                // CrmContactManager overloads further down take the same data-object input and are
                // ruled out only by that type.
                Serialize(contact, out managerContact);
                managerContacts.Add(managerContact);
            }
        }

        /// <summary>
        /// Builds a data-object Contact from a campaign-manager Contact by reading the same 28
        /// fields that the matching Serialize writes. Because of that, Serialize followed by
        /// Deserialize reproduces every field value, user_id included.
        /// </summary>
        public static Contact Deserialize(CrmCampaignManager.Contact managerContact)
        {
            // user_id is the only conditional assignment in this initialiser. When
            // user_idSpecified is false the stored number is ignored and the result is null;
            // otherwise the number is kept. For example, user_id 7 with the flag false gives null,
            // and user_id 0 with the flag true gives 0. The (int?) cast on null gives both
            // branches of the conditional the same nullable type.
            var contact = new Contact()
            {
                account_id = managerContact.account_id,
                account_name = managerContact.account_name,
                contact_code = managerContact.contact_code,
                contactno = managerContact.contactno,
                description = managerContact.description,
                email = managerContact.email,
                firstname = managerContact.firstname,
                gender = managerContact.gender,
                id = managerContact.id,
                lastname = managerContact.lastname,
                mailing_city = managerContact.mailing_city,
                mailing_code = managerContact.mailing_code,
                mailing_country = managerContact.mailing_country,
                mailing_pobox = managerContact.mailing_pobox,
                mailing_state = managerContact.mailing_state,
                mailing_street = managerContact.mailing_street,
                middlename = managerContact.middlename,
                mobile = managerContact.mobile,
                other_city = managerContact.other_city,
                other_code = managerContact.other_code,
                other_country = managerContact.other_country,
                other_pobox = managerContact.other_pobox,
                other_state = managerContact.other_state,
                other_street = managerContact.other_street,
                phone = managerContact.phone,
                salutation = managerContact.salutation,
                title = managerContact.title,
                user_id = !managerContact.user_idSpecified ? (int?)null : managerContact.user_id
            };

            return contact;
        }

        /// <summary>
        /// Maps each campaign-manager Contact, in order, through the single-Contact Deserialize
        /// above. The element type of the list selects that overload over the result-manager one of
        /// the same name.
        /// </summary>
        public static List<Contact> Deserialize(List<CrmCampaignManager.Contact> managerContacts)
        {
            // A new list is returned, so later changes to it never reach the caller's manager
            // list, and an empty input gives an empty result.
            var contacts = new List<Contact>();

            foreach (CrmCampaignManager.Contact managerContact in managerContacts)
            {
                contacts.Add(Deserialize(managerContact));
            }

            return contacts;
        }

        /// <summary>
        /// Copies the five campaign fields into a new campaign-manager Campaign. None of these
        /// fields has a presence flag, so values pass through unchanged, with no null-to-0 step as
        /// in Contact.
        /// </summary>
        public static void Serialize(Campaign campaign, out CrmCampaignManager.Campaign managerCampaign)
        {
            managerCampaign = new CrmCampaignManager.Campaign();
            managerCampaign.campaign_no = campaign.campaign_no;
            managerCampaign.campaignname = campaign.campaignname;
            managerCampaign.campaigntype = campaign.campaigntype;
            managerCampaign.ext_campaign_code = campaign.ext_campaign_code;
            managerCampaign.id = campaign.id;
        }

        /// <summary>
        /// Each campaign becomes its own new manager object, appended in input order. An empty
        /// input gives an empty list, and a null element throws NullReferenceException inside the
        /// single-item overload.
        /// </summary>
        public static void Serialize(List<Campaign> campaigns, out List<CrmCampaignManager.Campaign> managerCampaigns)
        {
            managerCampaigns = new List<CrmCampaignManager.Campaign>();

            foreach (Campaign campaign in campaigns)
            {
                CrmCampaignManager.Campaign managerCampaign = null;
                // The CrmCampaignManager.Campaign type of the local is what sends this call to the
                // campaign-manager overload rather than the result-manager overload with the same
                // input type.
                Serialize(campaign, out managerCampaign);
                managerCampaigns.Add(managerCampaign);
            }
        }

        /// <summary>
        /// Reverses the campaign-manager Serialize field by field, returning a new data-object
        /// Campaign with the same five values.
        /// </summary>
        public static Campaign Deserialize(CrmCampaignManager.Campaign managerCampaign)
        {
            // The fields assigned here are exactly the ones Serialize copies, so a round trip in
            // either direction loses nothing.
            var campaign = new Campaign()
            {
                campaign_no = managerCampaign.campaign_no,
                campaignname = managerCampaign.campaignname,
                campaigntype = managerCampaign.campaigntype,
                ext_campaign_code = managerCampaign.ext_campaign_code,
                id = managerCampaign.id
            };

            return campaign;
        }

        /// <summary>
        /// Converts campaign-manager campaigns in order, one new data object per element. The list
        /// overload is chosen because the argument is a List rather than a single Campaign.
        /// </summary>
        public static List<Campaign> Deserialize(List<CrmCampaignManager.Campaign> managerCampaigns)
        {
            var campaigns = new List<Campaign>();

            foreach (CrmCampaignManager.Campaign managerCampaign in managerCampaigns)
            {
                campaigns.Add(Deserialize(managerCampaign));
            }

            return campaigns;
        }

        #endregion CrmCampaignManager

        #region CrmCampaignResultManager

        /// <summary>
        /// Copies the label, name and value of one custom field into a new result-manager
        /// CustomField. There are only three fields and none has a presence flag.
        /// </summary>
        public static void Serialize(CustomField customField, out CrmCampaignResultManager.CustomField managerCustomField)
        {
            managerCustomField = new CrmCampaignResultManager.CustomField();
            managerCustomField.fieldlabel = customField.fieldlabel;
            managerCustomField.fieldname = customField.fieldname;
            managerCustomField.fieldvalue = customField.fieldvalue;
        }

        /// <summary>
        /// Serializes each custom field in order into its own result-manager object. The output
        /// count always equals the input count.
        /// </summary>
        public static void Serialize(List<CustomField> customFields, out List<CrmCampaignResultManager.CustomField> managerCustomFields)
        {
            managerCustomFields = new List<CrmCampaignResultManager.CustomField>();

            foreach (CustomField customField in customFields)
            {
                // The null start value only gives the local a declaration; the out call always
                // replaces it before the Add.
                CrmCampaignResultManager.CustomField managerCustomField = null;
                Serialize(customField, out managerCustomField);
                managerCustomFields.Add(managerCustomField);
            }
        }

        /// <summary>
        /// Builds a new data-object CustomField from the three result-manager fields. It is the
        /// exact inverse of the Serialize above it.
        /// </summary>
        public static CustomField Deserialize(CrmCampaignResultManager.CustomField managerCustomField)
        {
            var customField = new CustomField()
            {
                fieldlabel = managerCustomField.fieldlabel,
                fieldname = managerCustomField.fieldname,
                fieldvalue = managerCustomField.fieldvalue
            };

            return customField;
        }

        /// <summary>
        /// Walks the result-manager custom fields in order and collects a new data object for each.
        /// An empty list gives an empty result.
        /// </summary>
        public static List<CustomField> Deserialize(List<CrmCampaignResultManager.CustomField> managerCustomFields)
        {
            var customFields = new List<CustomField>();

            foreach (CrmCampaignResultManager.CustomField managerCustomField in managerCustomFields)
            {
                customFields.Add(Deserialize(managerCustomField));
            }

            return customFields;
        }

        /// <summary>
        /// Uses the same five-field mapping as the campaign-manager Campaign overload but targets
        /// CrmCampaignResultManager.Campaign. The two manager types are distinct, so each needs its
        /// own converter even though both start from the same data-object Campaign.
        /// </summary>
        public static void Serialize(Campaign campaign, out CrmCampaignResultManager.Campaign managerCampaign)
        {
            managerCampaign = new CrmCampaignResultManager.Campaign();
            managerCampaign.campaign_no = campaign.campaign_no;
            managerCampaign.campaignname = campaign.campaignname;
            managerCampaign.campaigntype = campaign.campaigntype;
            managerCampaign.ext_campaign_code = campaign.ext_campaign_code;
            managerCampaign.id = campaign.id;
        }

        /// <summary>
        /// The compiler picks this overload over the campaign-manager one purely from the declared
        /// type of the out list the caller passes. Elements are converted in input order.
        /// </summary>
        public static void Serialize(List<Campaign> campaigns, out List<CrmCampaignResultManager.Campaign> managerCampaigns)
        {
            managerCampaigns = new List<CrmCampaignResultManager.Campaign>();

            foreach (Campaign campaign in campaigns)
            {
                CrmCampaignResultManager.Campaign managerCampaign = null;
                Serialize(campaign, out managerCampaign);
                managerCampaigns.Add(managerCampaign);
            }
        }

        /// <summary>
        /// Returns a new data-object Campaign carrying the five result-manager values unchanged.
        /// Its output is indistinguishable from the campaign-manager Deserialize given equal field
        /// values.
        /// </summary>
        public static Campaign Deserialize(CrmCampaignResultManager.Campaign managerCampaign)
        {
            var campaign = new Campaign()
            {
                campaign_no = managerCampaign.campaign_no,
                campaignname = managerCampaign.campaignname,
                campaigntype = managerCampaign.campaigntype,
                ext_campaign_code = managerCampaign.ext_campaign_code,
                id = managerCampaign.id
            };

            return campaign;
        }

        /// <summary>
        /// Maps result-manager campaigns in order through the single-campaign overload just above.
        /// The result list is new and has the same length as the input.
        /// </summary>
        public static List<Campaign> Deserialize(List<CrmCampaignResultManager.Campaign> managerCampaigns)
        {
            var campaigns = new List<Campaign>();

            foreach (CrmCampaignResultManager.Campaign managerCampaign in managerCampaigns)
            {
                campaigns.Add(Deserialize(managerCampaign));
            }

            return campaigns;
        }

        /// <summary>
        /// Applies the same 28-field Contact mapping used for the campaign manager to a new
        /// CrmCampaignResultManager.Contact. Any change to one of these mappings has to be repeated
        /// in the others to keep the copies in step.
        /// </summary>
        public static void Serialize(Contact contact, out CrmCampaignResultManager.Contact managerContact)
        {
            managerContact = new CrmCampaignResultManager.Contact();
            managerContact.account_id = contact.account_id;
            managerContact.account_name = contact.account_name;
            managerContact.contact_code = contact.contact_code;
            managerContact.contactno = contact.contactno;
            managerContact.description = contact.description;
            managerContact.email = contact.email;
            managerContact.firstname = contact.firstname;
            managerContact.gender = contact.gender;
            // id goes across unflagged, as in the campaign-manager version, so there is no null
            // handling for it here.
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
            // A null user_id is sent as 0, and the flag on the next line records whether the value
            // was real. For example, user_id 15 gives 15 with the flag true.
            managerContact.user_id = contact.user_id ?? 0;
            // Without this flag, a receiver could not tell a missing user_id from a genuine 0. The
            // result-manager Deserialize below relies on it to restore null.
            managerContact.user_idSpecified = contact.user_id != null;
        }

        /// <summary>
        /// Produces one result-manager Contact per input contact, in order, each a separate new
        /// object.
        /// </summary>
        public static void Serialize(List<Contact> contacts, out List<CrmCampaignResultManager.Contact> managerContacts)
        {
            managerContacts = new List<CrmCampaignResultManager.Contact>();

            foreach (Contact contact in contacts)
            {
                CrmCampaignResultManager.Contact managerContact = null;
                Serialize(contact, out managerContact);
                managerContacts.Add(managerContact);
            }
        }

        /// <summary>
        /// Reverses the result-manager Serialize, restoring all 28 fields. user_id comes back as
        /// null whenever its flag is false.
        /// </summary>
        public static Contact Deserialize(CrmCampaignResultManager.Contact managerContact)
        {
            // As in the campaign-manager version, the user_id conditional is the only place a
            // value can change: a flag of false discards the stored number, for example user_id 9
            // with the flag false becomes null.
            var contact = new Contact()
            {
                account_id = managerContact.account_id,
                account_name = managerContact.account_name,
                contact_code = managerContact.contact_code,
                contactno = managerContact.contactno,
                description = managerContact.description,
                email = managerContact.email,
                firstname = managerContact.firstname,
                gender = managerContact.gender,
                id = managerContact.id,
                lastname = managerContact.lastname,
                mailing_city = managerContact.mailing_city,
                mailing_code = managerContact.mailing_code,
                mailing_country = managerContact.mailing_country,
                mailing_pobox = managerContact.mailing_pobox,
                mailing_state = managerContact.mailing_state,
                mailing_street = managerContact.mailing_street,
                middlename = managerContact.middlename,
                mobile = managerContact.mobile,
                other_city = managerContact.other_city,
                other_code = managerContact.other_code,
                other_country = managerContact.other_country,
                other_pobox = managerContact.other_pobox,
                other_state = managerContact.other_state,
                other_street = managerContact.other_street,
                phone = managerContact.phone,
                salutation = managerContact.salutation,
                title = managerContact.title,
                user_id = !managerContact.user_idSpecified ? (int?)null : managerContact.user_id
            };

            return contact;
        }

        /// <summary>
        /// Deserializes result-manager contacts in order. The element type keeps overload
        /// resolution on the result-manager single-contact method.
        /// </summary>
        public static List<Contact> Deserialize(List<CrmCampaignResultManager.Contact> managerContacts)
        {
            var contacts = new List<Contact>();

            foreach (CrmCampaignResultManager.Contact managerContact in managerContacts)
            {
                contacts.Add(Deserialize(managerContact));
            }

            return contacts;
        }

        /// <summary>
        /// Copies all fifteen campaign-result fields, from accepted_date to status, directly into a
        /// new result-manager object. None of them has a presence flag, so no value is replaced or
        /// defaulted on the way.
        /// </summary>
        public static void Serialize(CampaignResult campaignResult, out CrmCampaignResultManager.CampaignResult managerCampaignResult)
        {
            managerCampaignResult = new CrmCampaignResultManager.CampaignResult();
            managerCampaignResult.accepted_date = campaignResult.accepted_date;
            managerCampaignResult.approved = campaignResult.approved;
            managerCampaignResult.category = campaignResult.category;
            managerCampaignResult.comments = campaignResult.comments;
            managerCampaignResult.distribution_date = campaignResult.distribution_date;
            managerCampaignResult.lead = campaignResult.lead;
            managerCampaignResult.lead_date = campaignResult.lead_date;
            managerCampaignResult.marketer = campaignResult.marketer;
            managerCampaignResult.process_status = campaignResult.process_status;
            managerCampaignResult.process_status_changed = campaignResult.process_status_changed;
            managerCampaignResult.published = campaignResult.published;
            managerCampaignResult.rating = campaignResult.rating;
            managerCampaignResult.rejection_reason = campaignResult.rejection_reason;
            managerCampaignResult.sales_group = campaignResult.sales_group;
            managerCampaignResult.status = campaignResult.status;
        }

        /// <summary>
        /// Serializes each campaign result in order. The output list always has one entry per input
        /// element.
        /// </summary>
        public static void Serialize(List<CampaignResult> campaignResults, out List<CrmCampaignResultManager.CampaignResult> managerCampaignResults)
        {
            managerCampaignResults = new List<CrmCampaignResultManager.CampaignResult>();

            foreach (CampaignResult campaignResult in campaignResults)
            {
                CrmCampaignResultManager.CampaignResult managerCampaignResult = null;
                Serialize(campaignResult, out managerCampaignResult);
                managerCampaignResults.Add(managerCampaignResult);
            }
        }

        /// <summary>
        /// Builds a data-object CampaignResult from the same fifteen fields that Serialize writes,
        /// so the two methods mirror each other exactly.
        /// </summary>
        public static CampaignResult Deserialize(CrmCampaignResultManager.CampaignResult managerCampaignResult)
        {
            // Every assignment in this initialiser is a plain copy; unlike Contact there is no
            // conditional step to maintain here.
            var campaignResult = new CampaignResult()
            {
                accepted_date = managerCampaignResult.accepted_date,
                approved = managerCampaignResult.approved,
                category = managerCampaignResult.category,
                comments = managerCampaignResult.comments,
                distribution_date = managerCampaignResult.distribution_date,
                lead = managerCampaignResult.lead,
                lead_date = managerCampaignResult.lead_date,
                marketer = managerCampaignResult.marketer,
                process_status = managerCampaignResult.process_status,
                process_status_changed = managerCampaignResult.process_status_changed,
                published = managerCampaignResult.published,
                rating = managerCampaignResult.rating,
                rejection_reason = managerCampaignResult.rejection_reason,
                sales_group = managerCampaignResult.sales_group,
                status = managerCampaignResult.status
            };

            return campaignResult;
        }

        /// <summary>
        /// Converts result-manager campaign results in order into new data objects. An empty list
        /// gives an empty list.
        /// </summary>
        public static List<CampaignResult> Deserialize(List<CrmCampaignResultManager.CampaignResult> managerCampaignResults)
        {
            var campaignResults = new List<CampaignResult>();

            foreach (CrmCampaignResultManager.CampaignResult managerCampaignResult in managerCampaignResults)
            {
                campaignResults.Add(Deserialize(managerCampaignResult));
            }

            return campaignResults;
        }

        #endregion CrmCampaignResultManager

        #region CrmCommunicationActionManager

        /// <summary>
        /// Maps a data-object CommunicationAction onto a new manager object with twelve fields.
        /// Five of them, account_id, campaign_id, contact_id, creator_id and id, are nullable and
        /// each is written as a number plus a ...Specified flag. The other seven are copied
        /// directly.
        /// </summary>
        public static void Serialize(CommunicationAction communicationAction, out CrmCommunicationActionManager.CommunicationAction managerCommunicationAction)
        {
            managerCommunicationAction = new CrmCommunicationActionManager.CommunicationAction();
            // Each nullable id follows the same two-line pattern of value or 0, then a presence
            // flag. For example, account_id null gives 0 with account_idSpecified false, and
            // campaign_id 3 gives 3 with campaign_idSpecified true.
            managerCommunicationAction.account_id = communicationAction.account_id ?? 0;
            managerCommunicationAction.account_idSpecified = communicationAction.account_id != null;
            managerCommunicationAction.campaign_id = communicationAction.campaign_id ?? 0;
            managerCommunicationAction.campaign_idSpecified = communicationAction.campaign_id != null;
            managerCommunicationAction.contact_id = communicationAction.contact_id ?? 0;
            managerCommunicationAction.contact_idSpecified = communicationAction.contact_id != null;
            // created_at has no companion flag, so it is copied as is. The same holds for end_time
            // and start_time below.
            managerCommunicationAction.created_at = communicationAction.created_at;
            managerCommunicationAction.creator_id = communicationAction.creator_id ?? 0;
            managerCommunicationAction.creator_idSpecified = communicationAction.creator_id != null;
            managerCommunicationAction.end_time = communicationAction.end_time;
            // The action's own id is optional here, unlike Contact and Campaign, where id is
            // copied directly. A new action with no id yet is sent as id 0 with idSpecified false.
            managerCommunicationAction.id = communicationAction.id ?? 0;
            managerCommunicationAction.idSpecified = communicationAction.id != null;
            managerCommunicationAction.info = communicationAction.info;
            managerCommunicationAction.result = communicationAction.result;
            managerCommunicationAction.source = communicationAction.source;
            managerCommunicationAction.start_time = communicationAction.start_time;
            managerCommunicationAction.type = communicationAction.type;
        }

        /// <summary>
        /// Serializes each communication action in input order into its own manager object. Null
        /// elements throw NullReferenceException in the single-item overload.
        /// </summary>
        public static void Serialize(List<CommunicationAction> communicationActions, out List<CrmCommunicationActionManager.CommunicationAction> managerCommunicationActions)
        {
            managerCommunicationActions = new List<CrmCommunicationActionManager.CommunicationAction>();

            foreach (CommunicationAction communicationAction in communicationActions)
            {
                CrmCommunicationActionManager.CommunicationAction managerCommunicationAction = null;
                Serialize(communicationAction, out managerCommunicationAction);
                managerCommunicationActions.Add(managerCommunicationAction);
            }
        }

        /// <summary>
        /// Rebuilds a data-object CommunicationAction, turning each of the five flagged ids back
        /// into null when its flag is false. The seven unflagged fields are copied straight across.
        /// </summary>
        public static CommunicationAction Deserialize(CrmCommunicationActionManager.CommunicationAction managerCommunicationAction)
        {
            // The conditionals look only at the flags, not at the numbers. So contact_id 0 with
            // the flag true stays 0, and creator_id 12 with the flag false becomes null.
            var communicationAction = new CommunicationAction()
            {
                account_id = !managerCommunicationAction.account_idSpecified ? (int?)null : managerCommunicationAction.account_id,
                campaign_id = !managerCommunicationAction.campaign_idSpecified ? (int?)null : managerCommunicationAction.campaign_id,
                contact_id = !managerCommunicationAction.contact_idSpecified ? (int?)null : managerCommunicationAction.contact_id,
                created_at = managerCommunicationAction.created_at,
                creator_id = !managerCommunicationAction.creator_idSpecified ? (int?)null : managerCommunicationAction.creator_id,
                end_time = managerCommunicationAction.end_time,
                id = !managerCommunicationAction.idSpecified ? (int?)null : managerCommunicationAction.id,
                info = managerCommunicationAction.info,
                result = managerCommunicationAction.result,
                source = managerCommunicationAction.source,
                start_time = managerCommunicationAction.start_time,
                type = managerCommunicationAction.type
            };

            return communicationAction;
        }

        /// <summary>
        /// Deserializes manager communication actions in order, producing one new data object per
        /// element.
        /// </summary>
        public static List<CommunicationAction> Deserialize(List<CrmCommunicationActionManager.CommunicationAction> managerCommunicationActions)
        {
            var communicationActions = new List<CommunicationAction>();

            foreach (CrmCommunicationActionManager.CommunicationAction managerCommunicationAction in managerCommunicationActions)
            {
                communicationActions.Add(Deserialize(managerCommunicationAction));
            }

            return communicationActions;
        }

        #endregion CrmCommunicationActionManager

        #region CrmContactManager

        /// <summary>
        /// Copies the login details into a new contact-manager object. portal_id is the only
        /// flagged field, while email, password and username pass through unchanged.
        /// </summary>
        public static void Serialize(PortalUserLoginDetails portalUserLoginDetails, out CrmContactManager.PortalUserLoginDetails managerPortalUserLoginDetails)
        {
            managerPortalUserLoginDetails = new CrmContactManager.PortalUserLoginDetails();
            managerPortalUserLoginDetails.email = portalUserLoginDetails.email;
            managerPortalUserLoginDetails.password = portalUserLoginDetails.password;
            // A null portal_id is sent as 0 and the flag on the next line marks it as absent. For
            // example, portal_id 4 gives 4 with portal_idSpecified true.
            managerPortalUserLoginDetails.portal_id = portalUserLoginDetails.portal_id ?? 0;
            managerPortalUserLoginDetails.portal_idSpecified = portalUserLoginDetails.portal_id != null;
            managerPortalUserLoginDetails.username = portalUserLoginDetails.username;
        }

        /// <summary>
        /// Serializes each login record in order. An empty input gives an empty output list, never
        /// null.
        /// </summary>
        public static void Serialize(List<PortalUserLoginDetails> portalUserLoginDetailss, out List<CrmContactManager.PortalUserLoginDetails> managerPortalUserLoginDetailss)
        {
            managerPortalUserLoginDetailss = new List<CrmContactManager.PortalUserLoginDetails>();

            foreach (PortalUserLoginDetails portalUserLoginDetails in portalUserLoginDetailss)
            {
                CrmContactManager.PortalUserLoginDetails managerPortalUserLoginDetails = null;
                Serialize(portalUserLoginDetails, out managerPortalUserLoginDetails);
                managerPortalUserLoginDetailss.Add(managerPortalUserLoginDetails);
            }
        }

        /// <summary>
        /// Restores a data-object PortalUserLoginDetails. portal_id becomes null when
        /// portal_idSpecified is false, whatever number is stored.
        /// </summary>
        public static PortalUserLoginDetails Deserialize(CrmContactManager.PortalUserLoginDetails managerPortalUserLoginDetails)
        {
            // The three string-like fields are assigned directly, so only portal_id can differ
            // from the manager object's raw values.
            var portalUserLoginDetails = new PortalUserLoginDetails()
            {
                email = managerPortalUserLoginDetails.email,
                password = managerPortalUserLoginDetails.password,
                portal_id = !managerPortalUserLoginDetails.portal_idSpecified ? (int?)null : managerPortalUserLoginDetails.portal_id,
                username = managerPortalUserLoginDetails.username
            };

            return portalUserLoginDetails;
        }

        /// <summary>
        /// Converts manager login records in order through the single-record overload above,
        /// collecting them in a new list.
        /// </summary>
        public static List<PortalUserLoginDetails> Deserialize(List<CrmContactManager.PortalUserLoginDetails> managerPortalUserLoginDetailss)
        {
            var portalUserLoginDetailss = new List<PortalUserLoginDetails>();

            foreach (CrmContactManager.PortalUserLoginDetails managerPortalUserLoginDetails in managerPortalUserLoginDetailss)
            {
                portalUserLoginDetailss.Add(Deserialize(managerPortalUserLoginDetails));
            }

            return portalUserLoginDetailss;
        }

        /// <summary>
        /// Copies all 24 customer fields, covering the bill_ and ship_ address groups, company
        /// details, names, contact numbers, portal_admin and username, into a new contact-manager
        /// object. There are no presence flags, so every value is transferred unchanged.
        /// </summary>
        public static void Serialize(AuthenticatedCustomer authenticatedCustomer, out CrmContactManager.AuthenticatedCustomer managerAuthenticatedCustomer)
        {
            managerAuthenticatedCustomer = new CrmContactManager.AuthenticatedCustomer();
            managerAuthenticatedCustomer.bill_city = authenticatedCustomer.bill_city;
            managerAuthenticatedCustomer.bill_code = authenticatedCustomer.bill_code;
            managerAuthenticatedCustomer.bill_country = authenticatedCustomer.bill_country;
            managerAuthenticatedCustomer.bill_pobox = authenticatedCustomer.bill_pobox;
            managerAuthenticatedCustomer.bill_state = authenticatedCustomer.bill_state;
            managerAuthenticatedCustomer.bill_street = authenticatedCustomer.bill_street;
            managerAuthenticatedCustomer.company_name = authenticatedCustomer.company_name;
            managerAuthenticatedCustomer.company_vatcode = authenticatedCustomer.company_vatcode;
            managerAuthenticatedCustomer.contact_code = authenticatedCustomer.contact_code;
            managerAuthenticatedCustomer.email = authenticatedCustomer.email;
            managerAuthenticatedCustomer.firstname = authenticatedCustomer.firstname;
            managerAuthenticatedCustomer.id = authenticatedCustomer.id;
            managerAuthenticatedCustomer.lastname = authenticatedCustomer.lastname;
            managerAuthenticatedCustomer.mobile = authenticatedCustomer.mobile;
            managerAuthenticatedCustomer.phone = authenticatedCustomer.phone;
            managerAuthenticatedCustomer.portal_admin = authenticatedCustomer.portal_admin;
            managerAuthenticatedCustomer.ship_city = authenticatedCustomer.ship_city;
            managerAuthenticatedCustomer.ship_code = authenticatedCustomer.ship_code;
            managerAuthenticatedCustomer.ship_country = authenticatedCustomer.ship_country;
            managerAuthenticatedCustomer.ship_pobox = authenticatedCustomer.ship_pobox;
            managerAuthenticatedCustomer.ship_state = authenticatedCustomer.ship_state;
            managerAuthenticatedCustomer.ship_street = authenticatedCustomer.ship_street;
            managerAuthenticatedCustomer.title = authenticatedCustomer.title;
            managerAuthenticatedCustomer.username = authenticatedCustomer.username;
        }

        /// <summary>
        /// Serializes customers in input order, one new manager object per element.
        /// </summary>
        public static void Serialize(List<AuthenticatedCustomer> authenticatedCustomers, out List<CrmContactManager.AuthenticatedCustomer> managerAuthenticatedCustomers)
        {
            managerAuthenticatedCustomers = new List<CrmContactManager.AuthenticatedCustomer>();

            foreach (AuthenticatedCustomer authenticatedCustomer in authenticatedCustomers)
            {
                CrmContactManager.AuthenticatedCustomer managerAuthenticatedCustomer = null;
                Serialize(authenticatedCustomer, out managerAuthenticatedCustomer);
                managerAuthenticatedCustomers.Add(managerAuthenticatedCustomer);
            }
        }

        /// <summary>
        /// Builds a data-object AuthenticatedCustomer from the same 24 fields the Serialize above
        /// writes, giving an exact field-by-field inverse.
        /// </summary>
        public static AuthenticatedCustomer Deserialize(CrmContactManager.AuthenticatedCustomer managerAuthenticatedCustomer)
        {
            // Every member here is a direct copy, so adding a field to either type means adding it
            // here and in the Serialize above.
            var authenticatedCustomer = new AuthenticatedCustomer()
            {
                bill_city = managerAuthenticatedCustomer.bill_city,
                bill_code = managerAuthenticatedCustomer.bill_code,
                bill_country = managerAuthenticatedCustomer.bill_country,
                bill_pobox = managerAuthenticatedCustomer.bill_pobox,
                bill_state = managerAuthenticatedCustomer.bill_state,
                bill_street = managerAuthenticatedCustomer.bill_street,
                company_name = managerAuthenticatedCustomer.company_name,
                company_vatcode = managerAuthenticatedCustomer.company_vatcode,
                contact_code = managerAuthenticatedCustomer.contact_code,
                email = managerAuthenticatedCustomer.email,
                firstname = managerAuthenticatedCustomer.firstname,
                id = managerAuthenticatedCustomer.id,
                lastname = managerAuthenticatedCustomer.lastname,
                mobile = managerAuthenticatedCustomer.mobile,
                phone = managerAuthenticatedCustomer.phone,
                portal_admin = managerAuthenticatedCustomer.portal_admin,
                ship_city = managerAuthenticatedCustomer.ship_city,
                ship_code = managerAuthenticatedCustomer.ship_code,
                ship_country = managerAuthenticatedCustomer.ship_country,
                ship_pobox = managerAuthenticatedCustomer.ship_pobox,
                ship_state = managerAuthenticatedCustomer.ship_state,
                ship_street = managerAuthenticatedCustomer.ship_street,
                title = managerAuthenticatedCustomer.title,
                username = managerAuthenticatedCustomer.username
            };

            return authenticatedCustomer;
        }

        /// <summary>
        /// Deserializes contact-manager customers in order into a new list. An empty input gives an
        /// empty list, and a null input throws at the foreach.
        /// </summary>
        public static List<AuthenticatedCustomer> Deserialize(List<CrmContactManager.AuthenticatedCustomer> managerAuthenticatedCustomers)
        {
            var authenticatedCustomers = new List<AuthenticatedCustomer>();

            foreach (CrmContactManager.AuthenticatedCustomer managerAuthenticatedCustomer in managerAuthenticatedCustomers)
            {
                authenticatedCustomers.Add(Deserialize(managerAuthenticatedCustomer));
            }

            return authenticatedCustomers;
        }

        /// <summary>
        /// Applies the shared 28-field Contact mapping to a new CrmContactManager.Contact. It is
        /// selected over the two other Contact overloads by the declared type of the out argument.
        /// </summary>
        public static void Serialize(Contact contact, out CrmContactManager.Contact managerContact)
        {
            managerContact = new CrmContactManager.Contact();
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
            // As in the other Contact mappings, a null user_id becomes 0 here and the next line
            // records its presence. For example, user_id null gives 0 with the flag false.
            managerContact.user_id = contact.user_id ?? 0;
            // Any reader of this manager Contact needs this flag to tell a real user_id of 0 from
            // a missing one.
            managerContact.user_idSpecified = contact.user_id != null;
        }

        /// <summary>
        /// Serializes each contact in order into its own contact-manager object. The result list is
        /// created before the loop, so an empty input returns an empty list.
        /// </summary>
        public static void Serialize(List<Contact> contacts, out List<CrmContactManager.Contact> managerContacts)
        {
            managerContacts = new List<CrmContactManager.Contact>();

            foreach (Contact contact in contacts)
            {
                CrmContactManager.Contact managerContact = null;
                // The CrmContactManager.Contact type of the local routes this call to the
                // contact-manager overload just above.
                Serialize(contact, out managerContact);
                managerContacts.Add(managerContact);
            }
        }

        #endregion CrmContactManager
    }
}
