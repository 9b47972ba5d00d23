/*
 * Converts data objects to and from the SOAP proxy types of the helpdesk, interest group,
 * invitation event and invoice services. Each entity has a pair of overloaded Serialize and
 * Deserialize methods, and the compiler picks the overload from the static type of the argument.
 * Serialize builds a new proxy and hands it back through an out parameter, while Deserialize
 * returns a new data object built with an object initializer. Each list overload walks its input
 * in order and passes every element to the single-item overload of the same name. Where a data
 * object holds a nullable number, the proxy holds a plain value plus a matching Specified flag:
 * null becomes 0 with the flag false, and a false flag turns back into null. The methods keep no
 * state between calls, so they can be called in any order.
 */
using DorreNex.priroto.CrmHelpdeskManager;
using DorreNex.priroto.CrmInterestGroupManager;
using DorreNex.priroto.CrmInvitationEventManager;
using DorreNex.priroto.CrmInvoiceManager;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DorreNex.priroto.DataObjects
{
    public static partial class CrmConvert
    {
        #region SupportTicket
        /// <summary>
        /// Deserialize a list of SupportTicket from the service 
        /// </summary>
        /// <returns>list of SupportTickets</returns>
        public static List<DataObjects.SupportTicket> Deserialize(List<CrmHelpdeskManager.SupportTicket> managerSupportTickets)
        {
            // A new list is built on every call, so an empty input gives an empty list, while a
            // null input list makes the foreach throw a NullReferenceException before anything is
            // returned.
            List<DataObjects.SupportTicket> supportTickets = new List<DataObjects.SupportTicket>();
            //Deserialize
            foreach (CrmHelpdeskManager.SupportTicket managerSupportTicket in managerSupportTickets)
            {
                // The single-ticket Deserialize overload converts each element; it is chosen
                // because the element's static type is CrmHelpdeskManager.SupportTicket. The
                // output keeps the input order.
                supportTickets.Add(Deserialize(managerSupportTicket));
            }

            // The result holds exactly one data object per input ticket, at the same position.
            return supportTickets;
        }
        #endregion

        #region SupportTicketComment
        /// <summary>
        /// The out argument is always replaced with a new proxy, so anything the caller passed in
        /// is discarded. id is the only comment field that needs the value-plus-Specified
        /// translation; the rest are assigned as they are.
        /// </summary>
        public static void Serialize(DataObjects.SupportTicketComment supportTicketComment, out CrmHelpdeskManager.SupportTicketComment managerSupportTicketComment)
        {
            // An out parameter must be assigned before the method returns, and creating the proxy
            // first gives every assignment below an object to write to.
            managerSupportTicketComment = new CrmHelpdeskManager.SupportTicketComment();

            //Fill with values
            managerSupportTicketComment.comments = supportTicketComment.comments;
            managerSupportTicketComment.createdtime = supportTicketComment.createdtime;
            // A null id is sent as 0, and that 0 has no meaning on its own; the flag on the next
            // line marks whether an id exists. Example: id 42 gives id 42 and idSpecified true,
            // while id null gives id 0 and idSpecified false.
            managerSupportTicketComment.id = supportTicketComment.id == null ? 0 : (int)supportTicketComment.id;
            // This is the same as id.HasValue. Keeping the flag in step with the value above is
            // what lets Deserialize restore null for a comment that had no id.
            managerSupportTicketComment.idSpecified = supportTicketComment.id == null ? false : true;
            managerSupportTicketComment.ownerid = supportTicketComment.ownerid;
            managerSupportTicketComment.ownertype = supportTicketComment.ownertype;
            managerSupportTicketComment.ticketid = supportTicketComment.ticketid;
        }

        /// <summary>
        /// Serialize a list of SupportTicketComments to Soap Object for service 
        /// </summary>
        public static void Serialize(List<DataObjects.SupportTicketComment> supportTicketComments, out List<CrmHelpdeskManager.SupportTicketComment> managerSupportTicketComments)
        {
            // The list is created before the loop, so an empty input still assigns an empty list
            // to the out argument and never leaves it unassigned.
            managerSupportTicketComments = new List<CrmHelpdeskManager.SupportTicketComment>();
            // This variable is reused across iterations, but each Serialize call assigns a new
            // proxy to it, so every list entry is a separate object.
            CrmHelpdeskManager.SupportTicketComment managerSupportTicketComment;

            //Serialize
            foreach (DataObjects.SupportTicketComment supportTicketComment in supportTicketComments)
            {
                // Calls the single-comment overload and keeps the input order. A null element
                // would throw a NullReferenceException as soon as its comments field is read.
                Serialize(supportTicketComment, out managerSupportTicketComment);
                managerSupportTicketComments.Add(managerSupportTicketComment);
            }
        }

        /// <summary>
        /// Deserialize a SupportTicketComments from the service 
        /// </summary>
        public static DataObjects.SupportTicketComment Deserialize(CrmHelpdeskManager.SupportTicketComment managerSupportTicketComment)
        {
            // This is the inverse of the single-comment Serialize: plain fields are assigned
            // straight across, and id is rebuilt from the id and idSpecified pair. A proxy with
            // idSpecified false gives a null id even if its id field holds a number, while
            // idSpecified true with id 0 gives 0, not null.
            DataObjects.SupportTicketComment supportTicketComment = new DataObjects.SupportTicketComment
            {
                comments = managerSupportTicketComment.comments,
                createdtime = managerSupportTicketComment.createdtime,
                id = managerSupportTicketComment.idSpecified == false ? (int?)null : managerSupportTicketComment.id,
                ownerid = managerSupportTicketComment.ownerid,
                ownertype = managerSupportTicketComment.ownertype,
                ticketid = managerSupportTicketComment.ticketid
            };

            return supportTicketComment;
        }            


        /// <summary>
        /// Deserialize a list of SupportTicketComments from the service 
        /// </summary>
        /// <returns>list of SupportTicketComments</returns>
        public static List<DataObjects.SupportTicketComment> Deserialize(List<CrmHelpdeskManager.SupportTicketComment> managerSupportTicketComments)
        {
            // The result has the same length and order as the input. The input list is only read
            // and never changed.
            List<DataObjects.SupportTicketComment> supportTicketComments = new List<DataObjects.SupportTicketComment>();
            //Deserialize
            foreach (CrmHelpdeskManager.SupportTicketComment managerSupportTicketComment in managerSupportTicketComments)
            {
                // Each proxy comment goes through the single-item Deserialize above, so the
                // idSpecified rule applies to every element.
                supportTicketComments.Add(Deserialize(managerSupportTicketComment));
            }

            return supportTicketComments;
        }
        #endregion

        #region ChangeLog        
        /// <summary>
        /// Serialize a ChangeLog to Soap Object for service 
        /// </summary>
        public static void Serialize(ChangeLog changeLog, out CrmHelpdeskManager.ChangeLog managerChangeLog)
        {
            // ChangeLog has no nullable-to-Specified pairs, so each of its nine fields maps one to
            // one with a direct assignment and needs no null handling here.
            managerChangeLog = new CrmHelpdeskManager.ChangeLog();

            //Fill with values
            managerChangeLog.created_at = changeLog.created_at;
            managerChangeLog.field_id = changeLog.field_id;
            managerChangeLog.field_label = changeLog.field_label;
            managerChangeLog.new_value = changeLog.new_value;
            managerChangeLog.old_value = changeLog.old_value;
            managerChangeLog.owner_id = changeLog.owner_id;
            managerChangeLog.owner_name = changeLog.owner_name;
            managerChangeLog.owner_type = changeLog.owner_type;
            // If a field is added to ChangeLog, it has to be added here and in the matching
            // Deserialize below, or it will be lost when a change log goes to the service and
            // comes back.
            managerChangeLog.revision = changeLog.revision;
        }
        /// <summary>
        /// Serialize a list of ChangeLogs to Soap Object for service 
        /// </summary>
        public static void Serialize(List<ChangeLog> changeLogs, out List<CrmHelpdeskManager.ChangeLog> managerChangeLogs)
        {
            // An empty input gives an empty out list; a null input list throws inside the foreach
            // before the out list is returned to the caller.
            managerChangeLogs = new List<CrmHelpdeskManager.ChangeLog>();
            CrmHelpdeskManager.ChangeLog managerChangeLog;

            //Serialize
            foreach (ChangeLog changeLog in changeLogs)
            {
                // Each change log is converted by the single-item overload above and appended in
                // the same order.
                Serialize(changeLog, out managerChangeLog);
                managerChangeLogs.Add(managerChangeLog);
            }
        }

        /// <summary>
        /// Deserialize a ChangeLogs from the service 
        /// </summary>
        public static ChangeLog Deserialize(CrmHelpdeskManager.ChangeLog managerChangeLog)
        {
            // This mirrors the Serialize above field for field. With no Specified flags involved,
            // a change log that goes to the service and comes back keeps all nine values
            // unchanged.
            return new ChangeLog
            {
                created_at = managerChangeLog.created_at,
                field_id = managerChangeLog.field_id,
                field_label = managerChangeLog.field_label,
                new_value = managerChangeLog.new_value,
                old_value = managerChangeLog.old_value,
                owner_id = managerChangeLog.owner_id,
                owner_name = managerChangeLog.owner_name,
                owner_type = managerChangeLog.owner_type,
                revision = managerChangeLog.revision
            };
        }

        /// <summary>
        /// Deserialize a list of ChangeLog from the service 
        /// </summary>
        /// <returns>list of ChangeLogs</returns>
        public static List<ChangeLog> Deserialize(List<CrmHelpdeskManager.ChangeLog> managerChangeLogs)
        {
            // A fresh list for the converted change logs, one entry per input element in input
            // order.
            List<ChangeLog> changeLogs = new List<ChangeLog>();
            //Deserialize
            foreach (CrmHelpdeskManager.ChangeLog managerChangeLog in managerChangeLogs)
            {
                // The single-item Deserialize is chosen because the element's static type is
                // CrmHelpdeskManager.ChangeLog.
                changeLogs.Add(Deserialize(managerChangeLog));
            }

            return changeLogs;
        }
        #endregion
        #region Contact

        /// <summary>
        /// Serialize a contact to Soap Object for service 
        /// </summary>
        public static void Serialize(Contact contact, out CrmHelpdeskManager.Contact managerContact)
        {
            // Of all the contact fields, only user_id goes through the value-plus-Specified pair.
            // id and every other field are assigned directly, so their types must match on both
            // sides for this to compile.
            managerContact = new CrmHelpdeskManager.Contact();

            //Fill with values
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
            // Example: user_id 15 gives 15 with user_idSpecified true, while null gives 0 with the
            // flag false, so the flag, not the 0, marks that no user is set.
            managerContact.user_id = contact.user_id == null ? 0 : (int)contact.user_id;
            managerContact.user_idSpecified = contact.user_id == null ? false : true;
        }


        /// <summary>
        /// Serialize a list of Contacts to Soap Object for service 
        /// </summary>
        public static void Serialize(List<DataObjects.Contact> contacts, out List<CrmHelpdeskManager.Contact> managerContacts)
        {
            // An empty contact list gives an empty out list; the out argument is assigned before
            // any element is read.
            managerContacts = new List<CrmHelpdeskManager.Contact>();
            CrmHelpdeskManager.Contact managerContact;

            //Serialize
            foreach (DataObjects.Contact contact in contacts)
            {
                // Each contact is serialized by the single-item overload above, which always makes
                // a new proxy, so the list never holds the same proxy twice.
                Serialize(contact, out managerContact);
                managerContacts.Add(managerContact);
            }
        }


        /// <summary>
        /// Deserializes a Contact from the service 
        /// </summary>
        /// <returns>Contact</returns>
        public static DataObjects.Contact Deserialize(CrmHelpdeskManager.Contact managerContact)
        {
            // Builds the data contact field by field from the proxy. user_id is the one value
            // restored from its Specified flag, so a false flag always gives null whatever number
            // the proxy holds.
            DataObjects.Contact contact = new DataObjects.Contact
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
                user_id = managerContact.user_idSpecified == false ? (int?)null : managerContact.user_id
            };

            return contact;
        }

        /// <summary>
        /// Deserialize a list of Contacts from the service 
        /// </summary>
        /// <returns>list of Contacts</returns>
        public static List<DataObjects.Contact> Deserialize(List<CrmHelpdeskManager.Contact> managerContacts)
        {
            // One data contact is added per proxy contact; a null input list throws in the foreach
            // below.
            List<DataObjects.Contact> contacts = new List<DataObjects.Contact>();

            //Deserialize
            foreach (CrmHelpdeskManager.Contact managerContact in managerContacts)
            {
                // Delegates to the single-contact Deserialize above and keeps the input order.
                contacts.Add(Deserialize(managerContact));
            }

            return contacts;
        }
        #endregion
        #region InterestGroupRelations


        /// <summary>
        /// Serialize a InterestGroupRelation to Soap Object for service 
        /// </summary>
        public static void Serialize(InterestGroupRelation interestGroupRelation, out CrmInterestGroupManager.InterestGroupRelation managerInterestGroupRelation)
        {
            // Interest group relations have no optional numeric fields, so all seven values,
            // including both dates, are assigned as they are.
            managerInterestGroupRelation = new CrmInterestGroupManager.InterestGroupRelation();

            //Fill with values
            managerInterestGroupRelation.end_date = interestGroupRelation.end_date;
            managerInterestGroupRelation.source_id = interestGroupRelation.source_id;
            managerInterestGroupRelation.source_type = interestGroupRelation.source_type;
            managerInterestGroupRelation.start_date = interestGroupRelation.start_date;
            managerInterestGroupRelation.target_id = interestGroupRelation.target_id;
            managerInterestGroupRelation.target_type = interestGroupRelation.target_type;
            // Nothing here checks that start_date comes before end_date or that the source and
            // target ids refer to anything; values go to the proxy exactly as given.
            managerInterestGroupRelation.type_id = interestGroupRelation.type_id;
        }

        /// <summary>
        /// Serialize a list of InterestGroupRelations to Soap Object for service 
        /// </summary>
        public static void Serialize(List<InterestGroupRelation> interestGroupRelations, out List<CrmInterestGroupManager.InterestGroupRelation> managerInterestGroupRelations)
        {
            // An empty input gives an empty out list, and each relation becomes its own new proxy.
            managerInterestGroupRelations = new List<CrmInterestGroupManager.InterestGroupRelation>();
            CrmInterestGroupManager.InterestGroupRelation managerInterestGroupRelation;

            //Serialize
            foreach (InterestGroupRelation interestGroupRelation in interestGroupRelations)
            {
                // The single-relation overload is chosen by the
                // CrmInterestGroupManager.InterestGroupRelation type of the out variable and the
                // DataObjects type of the loop variable.
                Serialize(interestGroupRelation, out managerInterestGroupRelation);
                managerInterestGroupRelations.Add(managerInterestGroupRelation);
            }
        }

        /// <summary>
        /// Deserialize a InterestGroupRelations from the service 
        /// </summary>
        /// <returns>InterestGroupRelation</returns>
        public static InterestGroupRelation Deserialize(CrmInterestGroupManager.InterestGroupRelation managerInterestGroupRelation)
        {
            // This is the field-for-field inverse of the Serialize above, so a relation that goes
            // to the service and comes back keeps all seven values.
            return new InterestGroupRelation
            {
                end_date = managerInterestGroupRelation.end_date,
                source_id = managerInterestGroupRelation.source_id,
                source_type = managerInterestGroupRelation.source_type,
                start_date = managerInterestGroupRelation.start_date,
                target_id = managerInterestGroupRelation.target_id,
                target_type = managerInterestGroupRelation.target_type,
                type_id = managerInterestGroupRelation.type_id
            };
        }

        /// <summary>
        /// Deserialize a list of InterestGroupRelation from the service 
        /// </summary>
        /// <returns>list of InterestGroupRelations</returns>
        public static List<InterestGroupRelation> Deserialize(List<CrmInterestGroupManager.InterestGroupRelation> managerInterestGroupRelations)
        {
            // The result list holds one relation per proxy relation, in the same order.
            List<InterestGroupRelation> interestGroupRelations = new List<InterestGroupRelation>();

            //Deserialize
            foreach (CrmInterestGroupManager.InterestGroupRelation managerInterestGroupRelation in managerInterestGroupRelations)
            {
                // Each element is converted by the single-relation Deserialize above.
                interestGroupRelations.Add(Deserialize(managerInterestGroupRelation));
            }

            return interestGroupRelations;
        }
        #endregion
        #region InterestGroupTypes


        /// <summary>
        /// Serialize a InterestGroupType to Soap Object for service 
        /// </summary>
        public static void Serialize(InterestGroupType interestGroupType, out CrmInterestGroupManager.InterestGroupType managerInterestGroupType)
        {
            // An interest group type carries four plain fields and no Specified flags, so duplex,
            // id, module and name go across unchanged.
            managerInterestGroupType = new CrmInterestGroupManager.InterestGroupType();

            //Fill with values
            managerInterestGroupType.duplex = interestGroupType.duplex;
            managerInterestGroupType.id = interestGroupType.id;
            managerInterestGroupType.module = interestGroupType.module;
            managerInterestGroupType.name = interestGroupType.name;
        }

        /// <summary>
        /// Serialize a list of InterestGroupTypes to Soap Object for service 
        /// </summary>
        public static void Serialize(List<InterestGroupType> interestGroupTypes, out List<CrmInterestGroupManager.InterestGroupType> managerInterestGroupTypes)
        {
            // The out list is created first so that an empty input still gives an empty list.
            managerInterestGroupTypes = new List<CrmInterestGroupManager.InterestGroupType>();
            CrmInterestGroupManager.InterestGroupType managerInterestGroupType;

            //Serialize
            foreach (InterestGroupType interestGroupType in interestGroupTypes)
            {
                // Each type is serialized by the single-item overload and appended in input order.
                Serialize(interestGroupType, out managerInterestGroupType);
                managerInterestGroupTypes.Add(managerInterestGroupType);
            }
        }

        /// <summary>
        /// Deserialize a InterestGroupTypes from the service 
        /// </summary>
        /// <returns>InterestGroupType</returns>
        public static InterestGroupType Deserialize(CrmInterestGroupManager.InterestGroupType managerInterestGroupType)
        {
            // The inverse of the single-type Serialize, with the same four fields in both
            // directions.
            return new InterestGroupType
            {
                duplex = managerInterestGroupType.duplex,
                id = managerInterestGroupType.id,
                module = managerInterestGroupType.module,
                name = managerInterestGroupType.name
            };
        }

        /// <summary>
        /// Deserialize a list of InterestGroupType from the service 
        /// </summary>
        /// <returns>list of InterestGroupTypes</returns>
        public static List<InterestGroupType> Deserialize(List<CrmInterestGroupManager.InterestGroupType> managerInterestGroupTypes)
        {
            // One data type per proxy type, in the same order; a null input list throws.
            List<InterestGroupType> interestGroupTypes = new List<InterestGroupType>();

            //Deserialize
            foreach (CrmInterestGroupManager.InterestGroupType managerInterestGroupType in managerInterestGroupTypes)
            {
                // Delegates each element to the single-type Deserialize above.
                interestGroupTypes.Add(Deserialize(managerInterestGroupType));
            }

            return interestGroupTypes;
        }
        #endregion
        #region InvitationEvents
        /// <summary>
        /// Serialize a InvitationEvent to Soap Object for service 
        /// </summary>
        public static void Serialize(InvitationEvent invitationEvent, out CrmInvitationEventManager.InvitationEvent managerInvitationEvent)
        {
            // Two invitation event fields, price and qa_template_id, need the value-plus-Specified
            // translation. The rest, including the four dates and both place counts, are assigned
            // directly.
            managerInvitationEvent = new CrmInvitationEventManager.InvitationEvent();

            //Fill with values
            managerInvitationEvent.category = invitationEvent.category;
            managerInvitationEvent.description = invitationEvent.description;
            managerInvitationEvent.end_date = invitationEvent.end_date;
            managerInvitationEvent.id = invitationEvent.id;
            managerInvitationEvent.invitation_event_no = invitationEvent.invitation_event_no;
            managerInvitationEvent.last_cancellation_date = invitationEvent.last_cancellation_date;
            managerInvitationEvent.last_registration_date = invitationEvent.last_registration_date;
            managerInvitationEvent.location = invitationEvent.location;
            managerInvitationEvent.name = invitationEvent.name;
            managerInvitationEvent.no_of_places = invitationEvent.no_of_places;
            managerInvitationEvent.no_of_spare_places = invitationEvent.no_of_spare_places;
            // The nullable price is cast to float. Example: price 25.5 gives price 25.5 with
            // priceSpecified true, while null gives 0f with the flag false.
            managerInvitationEvent.price = invitationEvent.price == null ? 0f : (float)invitationEvent.price;
            managerInvitationEvent.priceSpecified = invitationEvent.price == null ? false : true;
            // The template id follows the same pattern: 3 gives 3 with qa_template_idSpecified
            // true, and null gives 0 with the flag false.
            managerInvitationEvent.qa_template_id = invitationEvent.qa_template_id == null ? 0 : (int)invitationEvent.qa_template_id;
            managerInvitationEvent.qa_template_idSpecified = invitationEvent.qa_template_id == null ? false : true;
            managerInvitationEvent.start_date = invitationEvent.start_date;
            managerInvitationEvent.sub_category = invitationEvent.sub_category;
        }

        /// <summary>
        /// Serialize a list of InvitationEvents to Soap Object for service 
        /// </summary>
        public static void Serialize(List<DataObjects.InvitationEvent> invitationEvents, out List<CrmInvitationEventManager.InvitationEvent> managerInvitationEvents)
        {
            // An empty event list gives an empty out list; a null input list throws inside the
            // foreach.
            managerInvitationEvents = new List<CrmInvitationEventManager.InvitationEvent>();
            CrmInvitationEventManager.InvitationEvent managerInvitationEvent;

            //Serialize
            foreach (InvitationEvent invitationEvent in invitationEvents)
            {
                // Each event goes through the single-event overload above, so both optional fields
                // are translated per element.
                Serialize(invitationEvent, out managerInvitationEvent);
                managerInvitationEvents.Add(managerInvitationEvent);
            }
        }

        /// <summary>
        /// Deserialize a InvitationEvents from the service 
        /// </summary>
        /// <returns>InvitationEvent</returns>
        public static DataObjects.InvitationEvent Deserialize(CrmInvitationEventManager.InvitationEvent managerInvitationEvent)
        {
            // price and qa_template_id come back as null whenever their Specified flags are false.
            // A flagged zero price comes back as 0, which keeps an explicit 0 separate from an
            // unset price.
            DataObjects.InvitationEvent invitationEvent = new DataObjects.InvitationEvent
            {
                category = managerInvitationEvent.category,
                description = managerInvitationEvent.description,
                end_date = managerInvitationEvent.end_date,
                id = managerInvitationEvent.id,
                invitation_event_no = managerInvitationEvent.invitation_event_no,
                last_cancellation_date = managerInvitationEvent.last_cancellation_date,
                last_registration_date = managerInvitationEvent.last_registration_date,
                location = managerInvitationEvent.location,
                name = managerInvitationEvent.name,
                no_of_places = managerInvitationEvent.no_of_places,
                no_of_spare_places = managerInvitationEvent.no_of_spare_places,
                price = managerInvitationEvent.priceSpecified == false ? (float?)null : managerInvitationEvent.price,
                qa_template_id = managerInvitationEvent.qa_template_idSpecified == false ? (int?)null : managerInvitationEvent.qa_template_id,
                start_date = managerInvitationEvent.start_date,
                sub_category = managerInvitationEvent.sub_category
            };

            return invitationEvent;
        }

        /// <summary>
        /// Deserialize a list of InvitationEvents from the service 
        /// </summary>
        /// <returns>list of InvitationEvents</returns>
        public static List<DataObjects.InvitationEvent> Deserialize(List<CrmInvitationEventManager.InvitationEvent> managerInvitationEvents)
        {
            // The result list matches the input in length and order.
            List<DataObjects.InvitationEvent> invitationEvents = new List<DataObjects.InvitationEvent>();

            //Deserialize
            foreach (CrmInvitationEventManager.InvitationEvent managerInvitationEvent in managerInvitationEvents)
            {
                // Each proxy event is converted by the single-event Deserialize above.
                invitationEvents.Add(Deserialize(managerInvitationEvent));
            }

            return invitationEvents;
        }
        #endregion
        #region InvoicePaymentRows

        /// <summary>
        /// Serialize a InvoicePaymentRow to Soap Object for service 
        /// </summary>
        public static void Serialize(InvoicePaymentRow invoicePaymentRow, out CrmInvoiceManager.InvoicePaymentRow managerInvoicePaymentRow)
        {
            // In a payment row, bank_account_id and payment_id are optional. invoice_id,
            // payment_amount, payment_date, payment_info and user_id are assigned directly.
            managerInvoicePaymentRow = new CrmInvoiceManager.InvoicePaymentRow();

            //Fill with values
            managerInvoicePaymentRow.bank_account_id = invoicePaymentRow.bank_account_id == null ? 0 : (int)invoicePaymentRow.bank_account_id;
            managerInvoicePaymentRow.bank_account_idSpecified = invoicePaymentRow.bank_account_id == null ? false : true;
            managerInvoicePaymentRow.invoice_id = invoicePaymentRow.invoice_id;
            managerInvoicePaymentRow.payment_amount = invoicePaymentRow.payment_amount;
            managerInvoicePaymentRow.payment_date = invoicePaymentRow.payment_date;
            // payment_id is handled the same way as bank_account_id: a null is sent as 0 and its
            // Specified flag is false.
            managerInvoicePaymentRow.payment_id = invoicePaymentRow.payment_id == null ? 0 : (int)invoicePaymentRow.payment_id;
            managerInvoicePaymentRow.payment_idSpecified = invoicePaymentRow.payment_id == null ? false : true;
            managerInvoicePaymentRow.payment_info = invoicePaymentRow.payment_info;
            managerInvoicePaymentRow.user_id = invoicePaymentRow.user_id;
        }

        /// <summary>
        /// Serialize a list of InvoicePaymentRows to Soap Object for service 
        /// </summary>
        public static void Serialize(List<DataObjects.InvoicePaymentRow> invoicePaymentRows, out List<CrmInvoiceManager.InvoicePaymentRow> managerInvoicePaymentRows)
        {
            // The out list is created before the loop, so an empty input gives an empty list.
            managerInvoicePaymentRows = new List<CrmInvoiceManager.InvoicePaymentRow>();
            CrmInvoiceManager.InvoicePaymentRow managerInvoicePaymentRow;

            //Serialize
            foreach (DataObjects.InvoicePaymentRow invoicePaymentRow in invoicePaymentRows)
            {
                // Each row is serialized by the single-row overload and appended in input order.
                Serialize(invoicePaymentRow, out managerInvoicePaymentRow);
                managerInvoicePaymentRows.Add(managerInvoicePaymentRow);
            }
        }

        /// <summary>
        /// Deserialize a InvoicePaymentRows from the service 
        /// </summary>
        /// <returns>InvoicePaymentRow</returns>
        public static DataObjects.InvoicePaymentRow Deserialize(CrmInvoiceManager.InvoicePaymentRow managerInvoicePaymentRow)
        {
            // Both optional ids are rebuilt from their flags, so a null bank account or payment id
            // is sent as 0 with a false flag and comes back as null.
            DataObjects.InvoicePaymentRow invoicePaymentRow = new DataObjects.InvoicePaymentRow
            {
                bank_account_id = managerInvoicePaymentRow.bank_account_idSpecified == false ? (int?)null : managerInvoicePaymentRow.bank_account_id,
                invoice_id = managerInvoicePaymentRow.invoice_id,
                payment_amount = managerInvoicePaymentRow.payment_amount,
                payment_date = managerInvoicePaymentRow.payment_date,
                payment_id = managerInvoicePaymentRow.payment_idSpecified == false ? (int?)null : managerInvoicePaymentRow.payment_id,
                payment_info = managerInvoicePaymentRow.payment_info,
                user_id = managerInvoicePaymentRow.user_id
            };

            return invoicePaymentRow;
        }

        /// <summary>
        /// Deserialize a list of InvoicePaymentRows from the service 
        /// </summary>
        /// <returns>list of InvoicePaymentRows</returns>
        public static List<DataObjects.InvoicePaymentRow> Deserialize(List<CrmInvoiceManager.InvoicePaymentRow> managerInvoicePaymentRows)
        {
            // One data row per proxy row, in the same order; a null input list throws in the
            // foreach.
            List<DataObjects.InvoicePaymentRow> invoicePaymentRows = new List<DataObjects.InvoicePaymentRow>();

            //Deserialize
            foreach (CrmInvoiceManager.InvoicePaymentRow managerInvoicePaymentRow in managerInvoicePaymentRows)
            {
                // Each proxy row is converted by the single-row Deserialize above.
                invoicePaymentRows.Add(Deserialize(managerInvoicePaymentRow));
            }

            return invoicePaymentRows;
        }
        #endregion
        #region Invoices
        /// <summary>
        /// Serialize a Invoice to Soap Object for service 
        /// </summary>
        public static void Serialize(Invoice invoice, out CrmInvoiceManager.Invoice managerInvoice)
        {
            // Copies the invoice header fields and, when products is present, builds one proxy
            // InventoryRow per product. Custom fields are copied for the rows that have them, and
            // both nested collections are stored on the proxy as arrays.
            managerInvoice = new CrmInvoiceManager.Invoice();

            //Fill with values
            managerInvoice.account_code = invoice.account_code;
            managerInvoice.account_code_ext = invoice.account_code_ext;
            managerInvoice.account_id = invoice.account_id;
            managerInvoice.account_no = invoice.account_no;
            managerInvoice.bill_city = invoice.bill_city;
            managerInvoice.bill_code = invoice.bill_code;
            managerInvoice.bill_country = invoice.bill_country;
            managerInvoice.bill_pobox = invoice.bill_pobox;
            managerInvoice.bill_state = invoice.bill_state;
            managerInvoice.bill_street = invoice.bill_street;
            // The optional header values are billing_company_id, contact_id, end_customer_id,
            // notice_time, payment_term and penalty_interest. Each one is sent as 0 or 0f with its
            // Specified flag false when it is null.
            managerInvoice.billing_company_id = invoice.billing_company_id == null ? 0 : (int)invoice.billing_company_id;
            managerInvoice.billing_company_idSpecified = invoice.billing_company_id == null ? false : true;
            managerInvoice.contact_code_ext = invoice.contact_code_ext;
            // Example: contact_id 120 gives contact_id 120 and contact_idSpecified true, while
            // null gives 0 and false.
            managerInvoice.contact_id = invoice.contact_id == null ? 0 : (int)invoice.contact_id;
            managerInvoice.contact_idSpecified = invoice.contact_id == null ? false : true;
            managerInvoice.currency_id = invoice.currency_id;
            managerInvoice.description = invoice.description;
            managerInvoice.due_date = invoice.due_date;
            managerInvoice.end_customer_id = invoice.end_customer_id == null ? 0 : (int)invoice.end_customer_id;
            managerInvoice.end_customer_idSpecified = invoice.end_customer_id == null ? false : true;
            // The invoice id is assigned directly, with no Specified flag.
            managerInvoice.id = invoice.id;
            managerInvoice.invoice_date = invoice.invoice_date;
            managerInvoice.invoice_no = invoice.invoice_no;
            managerInvoice.invoice_number_ext = invoice.invoice_number_ext;
            // notice_time and payment_term are cast to int; a value of 14 gives 14 with its flag
            // true.
            managerInvoice.notice_time = invoice.notice_time == null ? 0 : (int)invoice.notice_time;
            managerInvoice.notice_timeSpecified = invoice.notice_time == null ? false : true;
            managerInvoice.payment_term = invoice.payment_term == null ? 0 : (int)invoice.payment_term;
            managerInvoice.payment_termSpecified = invoice.payment_term == null ? false : true;
            // penalty_interest is cast to float. Example: 8.5 gives 8.5f with
            // penalty_interestSpecified true, and null gives 0f with the flag false.
            managerInvoice.penalty_interest = invoice.penalty_interest == null ? 0f : (float)invoice.penalty_interest;
            managerInvoice.penalty_interestSpecified = invoice.penalty_interest == null ? false : true;
            //If not null
            if (invoice.products != null)
            {
                // When products is null, managerInvoice.products is left unassigned. An empty
                // collection gives an empty array. Rows are gathered in a list and turned into an
                // array once the loop ends.
                List<CrmInvoiceManager.InventoryRow> managerInventoryRows = new List<CrmInvoiceManager.InventoryRow>();
                // Rows keep their input order. A null entry in products would throw as soon as its
                // accounting_id is read.
                foreach (DataObjects.InventoryRow invoiceInventoryRow in invoice.products)
                {
                    // A new proxy row is made for each product and filled inline, without going
                    // through a separate Serialize overload.
                    CrmInvoiceManager.InventoryRow managerInventoryRow = new CrmInvoiceManager.InventoryRow();
                    //Fill with values
                    managerInventoryRow.accounting_id = invoiceInventoryRow.accounting_id;
                    // agreement_period uses the value-plus-Specified pair: 12 gives 12 and true,
                    // and null gives 0 and false.
                    managerInventoryRow.agreement_period = invoiceInventoryRow.agreement_period == null ? 0 : (int)invoiceInventoryRow.agreement_period;
                    managerInventoryRow.agreement_periodSpecified = invoiceInventoryRow.agreement_period == null ? false : true;
                    //If not null
                    if (invoiceInventoryRow.custom_fields != null)
                    {
                        // This block runs only for rows whose custom_fields is not null; otherwise
                        // the proxy row's custom_fields is left unassigned.
                        List<CrmInvoiceManager.CustomField> customFields = new List<CrmInvoiceManager.CustomField>();
                        foreach (DataObjects.CustomField invoiceCustomField in invoiceInventoryRow.custom_fields)
                        {
                            // Each custom field carries only a label, a name and a value, all
                            // assigned directly with no null checks.
                            CrmInvoiceManager.CustomField customField = new CrmInvoiceManager.CustomField();

                            customField.fieldlabel = invoiceCustomField.fieldlabel;
                            customField.fieldname = invoiceCustomField.fieldname;
                            customField.fieldvalue = invoiceCustomField.fieldvalue;

                            customFields.Add(customField);
                        }
                        // The list becomes an array only after every field has been added, so an
                        // empty custom_fields collection gives an empty array.
                        managerInventoryRow.custom_fields = customFields.ToArray();
                    }
                    managerInventoryRow.description = invoiceInventoryRow.description;
                    // discount_amount and discount_percent are each cast to float and flagged
                    // separately, so a row may send one, both or neither.
                    managerInventoryRow.discount_amount = invoiceInventoryRow.discount_amount == null ? 0f : (float)invoiceInventoryRow.discount_amount;
                    managerInventoryRow.discount_amountSpecified = invoiceInventoryRow.discount_amount == null ? false : true;
                    managerInventoryRow.discount_percent = invoiceInventoryRow.discount_percent == null ? 0f : (float)invoiceInventoryRow.discount_percent;
                    managerInventoryRow.discount_percentSpecified = invoiceInventoryRow.discount_percent == null ? false : true;
                    // Example: lineitem_id 5 gives 5 and lineitem_idSpecified true, while null
                    // gives 0 and false.
                    managerInventoryRow.lineitem_id = invoiceInventoryRow.lineitem_id == null ? 0 : (int)invoiceInventoryRow.lineitem_id;
                    managerInventoryRow.lineitem_idSpecified = invoiceInventoryRow.lineitem_id == null ? false : true;
                    managerInventoryRow.product_code = invoiceInventoryRow.product_code;
                    managerInventoryRow.product_id = invoiceInventoryRow.product_id;
                    managerInventoryRow.product_name = invoiceInventoryRow.product_name;
                    managerInventoryRow.product_name2 = invoiceInventoryRow.product_name2;
                    // project_id follows the same null-to-0-and-false rule as the other optional
                    // row ids.
                    managerInventoryRow.project_id = invoiceInventoryRow.project_id == null ? 0 : (int)invoiceInventoryRow.project_id;
                    managerInventoryRow.project_idSpecified = invoiceInventoryRow.project_id == null ? false : true;
                    // qty is assigned directly, while qty_real below is optional and has its own
                    // flag.
                    managerInventoryRow.qty = invoiceInventoryRow.qty;
                    managerInventoryRow.qty_real = invoiceInventoryRow.qty_real == null ? 0f : (float)invoiceInventoryRow.qty_real;
                    managerInventoryRow.qty_realSpecified = invoiceInventoryRow.qty_real == null ? false : true;
                    // Example: tax_percent 25 gives 25f with tax_percentSpecified true, and null
                    // gives 0f with the flag false.
                    managerInventoryRow.tax_percent = invoiceInventoryRow.tax_percent == null ? 0f : (float)invoiceInventoryRow.tax_percent;
                    managerInventoryRow.tax_percentSpecified = invoiceInventoryRow.tax_percent == null ? false : true;
                    managerInventoryRow.unit_price = invoiceInventoryRow.unit_price;
                    // value_period is the last optional row value and follows the same pattern as
                    // agreement_period.
                    managerInventoryRow.value_period = invoiceInventoryRow.value_period == null ? 0 : (int)invoiceInventoryRow.value_period;
                    managerInventoryRow.value_periodSpecified = invoiceInventoryRow.value_period == null ? false : true;

                    // The row is added only after all of its fields are set, including any custom
                    // fields.
                    managerInventoryRows.Add(managerInventoryRow);
                }
                // Assigned once after the loop, so the proxy receives every product row, in input
                // order.
                managerInvoice.products = managerInventoryRows.ToArray();
            }
            // The remaining header fields, including the shipping address, status, subject and
            // both reference fields, are copied directly.
            managerInvoice.reference_number = invoice.reference_number;
            managerInvoice.ship_city = invoice.ship_city;
            managerInvoice.ship_code = invoice.ship_code;
            managerInvoice.ship_country = invoice.ship_country;
            managerInvoice.ship_pobox = invoice.ship_pobox;
            managerInvoice.ship_state = invoice.ship_state;
            managerInvoice.ship_street = invoice.ship_street;
            managerInvoice.status = invoice.status;
            managerInvoice.subject = invoice.subject;
            managerInvoice.user_id = invoice.user_id;
            managerInvoice.your_reference = invoice.your_reference;
        }
        #endregion
    }
}
