/*
 * Converts CRM records between this program's data objects and the types of four manager
 * namespaces (CrmContactManager, CrmContractManager, CrmCurrencyManager, CrmEmailManager), field
 * by field. Serialize overloads fill a new manager object through an out parameter, and
 * Deserialize overloads return a new data object. Every List overload loops over its input and
 * calls the single-item overload of the same direction, so the output keeps the input order and
 * length. Nullable numbers become a plain value plus a matching "Specified" flag on the manager
 * side, and come back as null when that flag is false. The methods are static, keep no state, and
 * can be called in any order.
 */
using System.Collections.Generic;
using System.Linq;

namespace DorreNex.priroto.DataObjects
{
    public static partial class CrmConvert
    {
        #region Contact

        /// <summary>
        /// Builds a data-side Contact from a contact-manager Contact by copying each property
        /// across under the same name.
        /// </summary>
        public static Contact Deserialize(CrmContactManager.Contact managerContact)
        {
            // Every property is copied straight across except user_id, which becomes null unless
            // user_idSpecified is true. For example, user_id 5 with user_idSpecified false yields
            // a null user_id, and with the flag true it yields 5.
            return new Contact
            {
                account_id = managerContact.account_id,
                account_name = managerContact.account_name,
                contact_code = managerContact.contact_code,
                contactno =  managerContact.contactno,
                description =  managerContact.description,
                email = managerContact.email,
                firstname =  managerContact.firstname,
                gender = managerContact.gender,
                id =  managerContact.id,
                lastname =  managerContact.lastname,
                mailing_city =  managerContact.mailing_city,
                mailing_code =  managerContact.mailing_code,
                mailing_country =  managerContact.mailing_country,
                mailing_pobox =  managerContact.mailing_pobox,
                mailing_state =  managerContact.mailing_state,
                mailing_street =  managerContact.mailing_street,
                middlename =  managerContact.middlename,
                mobile =  managerContact.mobile,
                other_city =  managerContact.other_city,
                other_code =  managerContact.other_code,
                other_country =  managerContact.other_country,
                other_pobox =  managerContact.other_pobox,
                other_state =  managerContact.other_state,
                other_street =  managerContact.other_street,
                phone =  managerContact.phone,
                salutation =  managerContact.salutation,
                user_id =  managerContact.user_idSpecified ? (int?)managerContact.user_id : null,
                title = managerContact.title,
            };
        }

        /// <summary>
        /// Converts each manager contact in turn through the single-item Deserialize above and
        /// returns them in the same order; an empty input list gives an empty list.
        /// </summary>
        public static List<Contact> Deserialize(List<CrmContactManager.Contact> managerContacts)
        {
            var contacts = new List<Contact>();
            // A null list makes this foreach throw a NullReferenceException, and a null element
            // fails inside the single-item Deserialize when its properties are read.
            foreach (var managerContact in managerContacts)
            {
                contacts.Add(Deserialize(managerContact));
            }
            return contacts;
        }

        /// <summary>
        /// Fills the out parameter with a new manager custom field that carries the label, name and
        /// value strings across unchanged.
        /// </summary>
        public static void Serialize(ContactCustomField contactCustomField, out CrmContactManager.ContactCustomField managerContactCustomField)
        {
            managerContactCustomField = new CrmContactManager.ContactCustomField();
            managerContactCustomField.fieldlabel = contactCustomField.fieldlabel;
            managerContactCustomField.fieldname = contactCustomField.fieldname;
            managerContactCustomField.fieldvalue = contactCustomField.fieldvalue;
        }

        /// <summary>
        /// Always assigns a new list to the out parameter before looping, so even an empty input
        /// list leaves the caller with an empty list rather than an unassigned one.
        /// </summary>
        public static void Serialize(List<ContactCustomField> contactCustomFields, out List<CrmContactManager.ContactCustomField> managerContactCustomFields)
        {
            managerContactCustomFields = new List<CrmContactManager.ContactCustomField>();
            foreach (ContactCustomField contactCustomField in contactCustomFields)
            {
                // The out call assigns this local in every case, so the null start value is always
                // replaced before Add.
                CrmContactManager.ContactCustomField managerContactCustomField = null;
                Serialize(contactCustomField, out managerContactCustomField);
                managerContactCustomFields.Add(managerContactCustomField);
            }
        }

        /// <summary>
        /// Mirror of the Serialize overload above: copies fieldlabel, fieldname and fieldvalue into
        /// a new data-side ContactCustomField.
        /// </summary>
        public static ContactCustomField Deserialize(CrmContactManager.ContactCustomField managerContactCustomField)
        {
            return new ContactCustomField
            {
                fieldlabel = managerContactCustomField.fieldlabel,
                fieldname = managerContactCustomField.fieldname,
                fieldvalue = managerContactCustomField.fieldvalue,
            };
        }

        /// <summary>
        /// Deserializes each manager custom field in order through the single-item overload; the
        /// result has one entry per input entry.
        /// </summary>
        public static List<ContactCustomField> Deserialize(List<CrmContactManager.ContactCustomField> managerContactCustomFields)
        {
            var contactCustomFields = new List<ContactCustomField>();
            foreach (var managerContactCustomField in managerContactCustomFields)
            {
                contactCustomFields.Add(Deserialize(managerContactCustomField));
            }
            return contactCustomFields;
        }

        /// <summary>
        /// Copies field, value, limit and offset onto a new manager search criteria object, so the
        /// paging values reach the manager type exactly as the caller set them.
        /// </summary>
        public static void Serialize(ContactSearchCriteria contactSearchCriteria, out CrmContactManager.ContactSearchCriteria managerContactSearchCriteria)
        {
            managerContactSearchCriteria = new CrmContactManager.ContactSearchCriteria();
            managerContactSearchCriteria.field = contactSearchCriteria.field;
            managerContactSearchCriteria.limit = contactSearchCriteria.limit;
            managerContactSearchCriteria.offset = contactSearchCriteria.offset;
            managerContactSearchCriteria.value = contactSearchCriteria.value;
        }

        /// <summary>
        /// Serializes each criteria object in order through the single-item overload and collects
        /// the results in a new list.
        /// </summary>
        public static void Serialize(List<ContactSearchCriteria> contactSearchCriterias, out List<CrmContactManager.ContactSearchCriteria> managerContactSearchCriterias)
        {
            managerContactSearchCriterias = new List<CrmContactManager.ContactSearchCriteria>();
            foreach (ContactSearchCriteria contactSearchCriteria in contactSearchCriterias)
            {
                CrmContactManager.ContactSearchCriteria managerContactSearchCriteria = null;
                Serialize(contactSearchCriteria, out managerContactSearchCriteria);
                managerContactSearchCriterias.Add(managerContactSearchCriteria);
            }
        }

        /// <summary>
        /// Builds a data-side search criteria object from the manager one, with limit and offset
        /// copied as they are.
        /// </summary>
        public static ContactSearchCriteria Deserialize(CrmContactManager.ContactSearchCriteria managerContactSearchCriteria)
        {
            return new ContactSearchCriteria
            {
                field = managerContactSearchCriteria.field,
                limit = managerContactSearchCriteria.limit,
                offset = managerContactSearchCriteria.offset,
                value = managerContactSearchCriteria.value,
            };
        }

        /// <summary>
        /// Deserializes each manager criteria object in order; an empty input gives an empty output
        /// list.
        /// </summary>
        public static List<ContactSearchCriteria> Deserialize(List<CrmContactManager.ContactSearchCriteria> managerContactSearchCriterias)
        {
            var contactSearchCriterias = new List<ContactSearchCriteria>();
            foreach (var managerContactSearchCriteria in managerContactSearchCriterias)
            {
                contactSearchCriterias.Add(Deserialize(managerContactSearchCriteria));
            }
            return contactSearchCriterias;
        }

        /// <summary>
        /// Copies the five user fields (email, firstname, id, lastname, username) onto a new
        /// manager user object.
        /// </summary>
        public static void Serialize(AuthenticatedCrmUser authenticatedCrmUser, out CrmContactManager.AuthenticatedCrmUser managerAuthenticatedCrmUser)
        {
            managerAuthenticatedCrmUser = new CrmContactManager.AuthenticatedCrmUser();
            managerAuthenticatedCrmUser.email = authenticatedCrmUser.email;
            managerAuthenticatedCrmUser.firstname = authenticatedCrmUser.firstname;
            managerAuthenticatedCrmUser.id = authenticatedCrmUser.id;
            managerAuthenticatedCrmUser.lastname = authenticatedCrmUser.lastname;
            managerAuthenticatedCrmUser.username = authenticatedCrmUser.username;
        }

        /// <summary>
        /// Serializes each user in order through the single-item overload; the output list has the
        /// same length as the input.
        /// </summary>
        public static void Serialize(List<AuthenticatedCrmUser> authenticatedCrmUsers, out List<CrmContactManager.AuthenticatedCrmUser> managerAuthenticatedCrmUsers)
        {
            managerAuthenticatedCrmUsers = new List<CrmContactManager.AuthenticatedCrmUser>();
            foreach (AuthenticatedCrmUser authenticatedCrmUser in authenticatedCrmUsers)
            {
                CrmContactManager.AuthenticatedCrmUser managerAuthenticatedCrmUser = null;
                Serialize(authenticatedCrmUser, out managerAuthenticatedCrmUser);
                managerAuthenticatedCrmUsers.Add(managerAuthenticatedCrmUser);
            }
        }

        /// <summary>
        /// Builds a data-side user from the manager one with the same five fields copied across.
        /// </summary>
        public static AuthenticatedCrmUser Deserialize(CrmContactManager.AuthenticatedCrmUser managerAuthenticatedCrmUser)
        {
            return new AuthenticatedCrmUser
            {
                email = managerAuthenticatedCrmUser.email,
                firstname = managerAuthenticatedCrmUser.firstname,
                id = managerAuthenticatedCrmUser.id,
                lastname = managerAuthenticatedCrmUser.lastname,
                username = managerAuthenticatedCrmUser.username,
            };
        }

        /// <summary>
        /// Deserializes each manager user in order through the single-item overload.
        /// </summary>
        public static List<AuthenticatedCrmUser> Deserialize(List<CrmContactManager.AuthenticatedCrmUser> managerAuthenticatedCrmUsers)
        {
            var authenticatedCrmUsers = new List<AuthenticatedCrmUser>();
            foreach (var managerAuthenticatedCrmUser in managerAuthenticatedCrmUsers)
            {
                authenticatedCrmUsers.Add(Deserialize(managerAuthenticatedCrmUser));
            }
            return authenticatedCrmUsers;
        }

        #endregion

        #region Contract2

        /// <summary>
        /// Writes a whole contract, with its custom fields and rows, into a new contract-manager
        /// object. Custom fields and rows are converted inline here, using the same steps as the
        /// single-item Contract2CustomField and Contract2Row overloads below, so a change to one of
        /// those mappings has to be made in both places.
        /// </summary>
        public static void Serialize(Contract2 contract2, out CrmContractManager.Contract2 managerContract2)
        {
            managerContract2 = new CrmContractManager.Contract2();
            // A null account_id is sent as 0 and the flag on the next line is set to false; for
            // example account_id 12 gives 12 with the flag true.
            managerContract2.account_id = contract2.account_id.HasValue ? contract2.account_id.Value : 0;
            // The Specified flag is what tells the manager type whether the 0 written above is a
            // real value; Deserialize reads the same flag back, so null survives a round trip.
            managerContract2.account_idSpecified = contract2.account_id.HasValue ? true : false;
            managerContract2.contact_id = contract2.contact_id.HasValue ? contract2.contact_id.Value : 0;
            managerContract2.contact_idSpecified = contract2.contact_id.HasValue ? true : false;
            managerContract2.contract_no = contract2.contract_no;
            managerContract2.contract_type = contract2.contract_type;

            // When custom_fields is null this block is skipped and the manager object's
            // custom_fields stays as the new object left it.
            if (contract2.custom_fields != null)
            {
                var managerContract2CustomFields = new List<CrmContractManager.Contract2CustomField>();
                foreach (var customField in contract2.custom_fields)
                {
                    var managerContract2CustomField = new CrmContractManager.Contract2CustomField();
                    managerContract2CustomField.fieldlabel = customField.fieldlabel;
                    managerContract2CustomField.fieldname = customField.fieldname;
                    managerContract2CustomField.fieldvalue = customField.fieldvalue;
                    managerContract2CustomFields.Add(managerContract2CustomField);
                }
                // The manager type holds custom fields as an array, so the built list is copied
                // into one.
                managerContract2.custom_fields = managerContract2CustomFields.ToArray();
            }

            managerContract2.description = contract2.description;
            managerContract2.id = contract2.id;

            // Rows follow the same rule as custom fields: a null list is skipped, otherwise each
            // row is converted and the results are stored as an array.
            if (contract2.rows != null)
            {
                var managerContract2Rows = new List<CrmContractManager.Contract2Row>();
                foreach (var contract2Row in contract2.rows)
                {
                    var managerContract2Row = new CrmContractManager.Contract2Row();
                    managerContract2Row.description = contract2Row.description;
                    // Each nullable row number goes out as its value or 0, paired with a Specified
                    // flag that is true only when the value was present.
                    managerContract2Row.line_id = contract2Row.line_id.HasValue ? contract2Row.line_id.Value : 0;
                    managerContract2Row.line_idSpecified = contract2Row.line_id.HasValue ? true : false;
                    managerContract2Row.product_id = contract2Row.product_id.HasValue ? contract2Row.product_id.Value : 0;
                    managerContract2Row.product_idSpecified = contract2Row.product_id.HasValue ? true : false;
                    // Quantity, total and unit_price are passed as float; a row with quantity 3
                    // and no total gives quantity 3, quantitySpecified true, total 0 and
                    // totalSpecified false.
                    managerContract2Row.quantity = contract2Row.quantity.HasValue ? (float)contract2Row.quantity.Value : 0;
                    managerContract2Row.quantitySpecified = contract2Row.quantity.HasValue ? true : false;
                    managerContract2Row.space_id = contract2Row.space_id.HasValue ? contract2Row.space_id.Value : 0;
                    managerContract2Row.space_idSpecified = contract2Row.space_id.HasValue ? true : false;
                    managerContract2Row.total = contract2Row.total.HasValue ? (float)contract2Row.total.Value : 0;
                    managerContract2Row.totalSpecified = contract2Row.total.HasValue ? true : false;
                    managerContract2Row.unit_price = contract2Row.unit_price.HasValue ? (float)contract2Row.unit_price.Value : 0;
                    managerContract2Row.unit_priceSpecified = contract2Row.unit_price.HasValue ? true : false;
                    // The validity bounds are assigned directly, with no Specified flag, so they
                    // carry whatever value the data row holds, including null if their type allows
                    // it.
                    managerContract2Row.valid_from = contract2Row.valid_from;
                    managerContract2Row.valid_to = contract2Row.valid_to;
                    managerContract2Rows.Add(managerContract2Row);
                }
                managerContract2.rows = managerContract2Rows.ToArray();
            }

            managerContract2.subject = contract2.subject;
        }

        /// <summary>
        /// Copies the label, name and value of one contract custom field onto a new manager custom
        /// field.
        /// </summary>
        public static void Serialize(Contract2CustomField contract2CustomField, out CrmContractManager.Contract2CustomField managerContract2CustomField)
        {
            managerContract2CustomField = new CrmContractManager.Contract2CustomField();
            managerContract2CustomField.fieldlabel = contract2CustomField.fieldlabel;
            managerContract2CustomField.fieldname = contract2CustomField.fieldname;
            managerContract2CustomField.fieldvalue = contract2CustomField.fieldvalue;
        }

        /// <summary>
        /// Serializes each contract custom field in order; the result is a List, unlike the array
        /// that the Contract2 overload stores.
        /// </summary>
        public static void Serialize(List<Contract2CustomField> contract2CustomFields, out List<CrmContractManager.Contract2CustomField> managerContract2CustomFields)
        {
            managerContract2CustomFields = new List<CrmContractManager.Contract2CustomField>();
            foreach (Contract2CustomField contract2CustomField in contract2CustomFields)
            {
                CrmContractManager.Contract2CustomField managerContract2CustomField = null;
                Serialize(contract2CustomField, out managerContract2CustomField);
                managerContract2CustomFields.Add(managerContract2CustomField);
            }
        }

        /// <summary>
        /// Converts a single contract row, with nullable numbers mapped to value-or-zero plus a
        /// Specified flag, exactly as inside the Contract2 overload above.
        /// </summary>
        public static void Serialize(Contract2Row contract2Row, out CrmContractManager.Contract2Row managerContract2Row)
        {
            managerContract2Row = new CrmContractManager.Contract2Row();
            managerContract2Row.description = contract2Row.description;
            managerContract2Row.line_id = contract2Row.line_id.HasValue ? contract2Row.line_id.Value : 0;
            managerContract2Row.line_idSpecified = contract2Row.line_id.HasValue ? true : false;
            managerContract2Row.product_id = contract2Row.product_id.HasValue ? contract2Row.product_id.Value : 0;
            managerContract2Row.product_idSpecified = contract2Row.product_id.HasValue ? true : false;
            // A present quantity is passed as float; a missing one becomes 0f with
            // quantitySpecified false, so the 0f alone never stands for a real quantity.
            managerContract2Row.quantity = contract2Row.quantity.HasValue ? (float)contract2Row.quantity.Value : 0f;
            managerContract2Row.quantitySpecified = contract2Row.quantity.HasValue ? true : false;
            managerContract2Row.space_id = contract2Row.space_id.HasValue ? contract2Row.space_id.Value : 0;
            managerContract2Row.space_idSpecified = contract2Row.space_id.HasValue ? true : false;
            managerContract2Row.total = contract2Row.total.HasValue ? (float)contract2Row.total.Value : 0f;
            managerContract2Row.totalSpecified = contract2Row.total.HasValue ? true : false;
            managerContract2Row.unit_price = contract2Row.unit_price.HasValue ? (float)contract2Row.unit_price.Value : 0f;
            managerContract2Row.unit_priceSpecified = contract2Row.unit_price.HasValue ? true : false;
            managerContract2Row.valid_from = contract2Row.valid_from;
            managerContract2Row.valid_to = contract2Row.valid_to;
        }

        /// <summary>
        /// Serializes each contract row in order through the single-item overload above.
        /// </summary>
        public static void Serialize(List<Contract2Row> contract2Rows, out List<CrmContractManager.Contract2Row> managerContract2Rows)
        {
            managerContract2Rows = new List<CrmContractManager.Contract2Row>();
            foreach (Contract2Row contract2Row in contract2Rows)
            {
                CrmContractManager.Contract2Row managerContract2Row = null;
                Serialize(contract2Row, out managerContract2Row);
                managerContract2Rows.Add(managerContract2Row);
            }
        }

        /// <summary>
        /// Serializes each contract in order through the full Contract2 overload, so each element
        /// carries its own custom fields and rows.
        /// </summary>
        public static void Serialize(List<Contract2> contract2s, out List<CrmContractManager.Contract2> managerContract2s)
        {
            managerContract2s = new List<CrmContractManager.Contract2>();
            foreach (Contract2 contract2 in contract2s)
            {
                CrmContractManager.Contract2 managerContract2 = null;
                Serialize(contract2, out managerContract2);
                managerContract2s.Add(managerContract2);
            }
        }

        /// <summary>
        /// Reverses the Contract2 Serialize: account_id and contact_id become null when their
        /// Specified flags are false, and custom fields and rows are rebuilt from arrays into
        /// Lists.
        /// </summary>
        public static Contract2 Deserialize(CrmContractManager.Contract2 managerContract2)
        {
            // A manager contract with account_idSpecified false and account_id 0 yields a null
            // account_id here, not 0.
            var contract2 = new Contract2
            {
                account_id = managerContract2.account_idSpecified ? (int?)managerContract2.account_id : null,
                contact_id = managerContract2.contact_idSpecified ? (int?)managerContract2.contact_id : null,
                contract_no = managerContract2.contract_no,
                contract_type = managerContract2.contract_type,
            };

            // A null custom_fields array is skipped, leaving custom_fields as the new Contract2
            // object set it.
            if (managerContract2.custom_fields != null)
            {
                var contract2CustomFields = new List<Contract2CustomField>();
                foreach (var managerContract2CustomField in managerContract2.custom_fields)
                {
                    var contractCustomField = new Contract2CustomField();
                    contractCustomField.fieldlabel = managerContract2CustomField.fieldlabel;
                    contractCustomField.fieldname = managerContract2CustomField.fieldname;
                    contractCustomField.fieldvalue = managerContract2CustomField.fieldvalue;
                    contract2CustomFields.Add(contractCustomField);
                }
                // The rebuilt list is assigned only after all elements are converted, so an
                // exception part way through leaves custom_fields unchanged.
                contract2.custom_fields = contract2CustomFields;
            }

            contract2.description = managerContract2.description;
            // id is copied directly with no Specified check, unlike account_id and contact_id
            // above.
            contract2.id = managerContract2.id;
            
            // A null rows array is skipped in the same way as custom fields.
            if (managerContract2.rows != null)
            {
                var contract2Rows = new List<Contract2Row>();
                foreach (var managerContract2Row in managerContract2.rows)
                {
                    // Each numeric column is restored only when its flag is set; quantity 0 with
                    // quantitySpecified true stays 0, while the same 0 with the flag false becomes
                    // null.
                    var contract2Row = new Contract2Row 
                    {
                        description = managerContract2Row.description,
                        line_id = managerContract2Row.line_idSpecified ? (int?)managerContract2Row.line_id : null,
                        product_id = managerContract2Row.product_idSpecified ? (int?)managerContract2Row.product_id : null,
                        quantity  = managerContract2Row.quantitySpecified ? (float?)managerContract2Row.quantity : null,
                        space_id = managerContract2Row.space_idSpecified ? (int?)managerContract2Row.space_id : null,
                        total = managerContract2Row.totalSpecified ? (float?)managerContract2Row.total : null,
                        unit_price = managerContract2Row.unit_priceSpecified ? (float?)managerContract2Row.unit_price : null,
                        valid_from = managerContract2Row.valid_from,
                        valid_to = managerContract2Row.valid_to,
                    };
                    contract2Rows.Add(contract2Row);
                }
                // The row list replaces rows as a whole once every manager row has been converted.
                contract2.rows = contract2Rows;
            }

            contract2.subject = managerContract2.subject;

            return contract2;
        }

        /// <summary>
        /// Builds a data-side contract custom field from the manager one, field for field.
        /// </summary>
        public static Contract2CustomField Deserialize(CrmContractManager.Contract2CustomField managerContract2CustomField)
        {
            return new Contract2CustomField
            {
                fieldlabel = managerContract2CustomField.fieldlabel,
                fieldname = managerContract2CustomField.fieldname,
                fieldvalue = managerContract2CustomField.fieldvalue,
            };
        }

        /// <summary>
        /// Deserializes each manager contract custom field in order; an empty input gives an empty
        /// list.
        /// </summary>
        public static List<Contract2CustomField> Deserialize(List<CrmContractManager.Contract2CustomField> managerContract2CustomFields)
        {
            var contract2CustomFields = new List<Contract2CustomField>();
            foreach (var managerContract2CustomField in managerContract2CustomFields)
            {
                contract2CustomFields.Add(Deserialize(managerContract2CustomField));
            }
            return contract2CustomFields;
        }
        
        /// <summary>
        /// Same row mapping as the inline loop in the Contract2 Deserialize above: a false
        /// Specified flag turns its value into null.
        /// </summary>
        public static Contract2Row Deserialize(CrmContractManager.Contract2Row managerContract2Row)
        {
            return new Contract2Row
            {
                description = managerContract2Row.description,
                line_id = managerContract2Row.line_idSpecified ? (int?)managerContract2Row.line_id : null,
                product_id = managerContract2Row.product_idSpecified ? (int?)managerContract2Row.product_id : null,
                quantity = managerContract2Row.quantitySpecified ? (float?)managerContract2Row.quantity : null,
                space_id = managerContract2Row.space_idSpecified ? (int?)managerContract2Row.space_id : null,
                total = managerContract2Row.totalSpecified ? (float?)managerContract2Row.total : null,
                unit_price = managerContract2Row.unit_priceSpecified ? (float?)managerContract2Row.unit_price : null,
                valid_from = managerContract2Row.valid_from,
                valid_to = managerContract2Row.valid_to,
            };
        }

        /// <summary>
        /// Deserializes each manager contract row in order through the single-item overload.
        /// </summary>
        public static List<Contract2Row> Deserialize(List<CrmContractManager.Contract2Row> managerContract2Rows)
        {
            var contract2Rows = new List<Contract2Row>();
            foreach (var managerContract2Row in managerContract2Rows)
            {
                contract2Rows.Add(Deserialize(managerContract2Row));
            }
            return contract2Rows;
        }

        /// <summary>
        /// Deserializes each manager contract in order through the full Contract2 overload,
        /// including its nested custom fields and rows.
        /// </summary>
        public static List<Contract2> Deserialize(List<CrmContractManager.Contract2> managerContract2s)
        {
            var contract2s = new List<Contract2>();
            foreach (var managerContract2 in managerContract2s)
            {
                contract2s.Add(Deserialize(managerContract2));
            }
            return contract2s;
        }

        #endregion

        #region Currency

        /// <summary>
        /// Copies the six currency fields onto a new currency-manager object, with no Specified
        /// flags involved.
        /// </summary>
        public static void Serialize(Currency currency, out CrmCurrencyManager.Currency managerCurrency)
        {
            managerCurrency = new CrmCurrencyManager.Currency();
            managerCurrency.code = currency.code;
            // The @ prefix is needed because default is a C# keyword; it names an ordinary member
            // called default.
            managerCurrency.@default = currency.@default;
            managerCurrency.id = currency.id;
            managerCurrency.name = currency.name;
            managerCurrency.rate = currency.rate;
            managerCurrency.symbol = currency.symbol;
        }

        /// <summary>
        /// Serializes each currency in order through the single-item overload.
        /// </summary>
        public static void Serialize(List<Currency> currencys, out List<CrmCurrencyManager.Currency> managerCurrencys)
        {
            managerCurrencys = new List<CrmCurrencyManager.Currency>();
            foreach (Currency currency in currencys)
            {
                CrmCurrencyManager.Currency managerCurrency = null;
                Serialize(currency, out managerCurrency);
                managerCurrencys.Add(managerCurrency);
            }
        }

        /// <summary>
        /// Builds a data-side currency from the manager one, with code, default, id, name, rate and
        /// symbol copied across.
        /// </summary>
        public static Currency Deserialize(CrmCurrencyManager.Currency managerCurrency)
        {
            return new Currency
            {
                code = managerCurrency.code,
                @default = managerCurrency.@default,
                id = managerCurrency.id,
                name = managerCurrency.name,
                rate = managerCurrency.rate,
                symbol = managerCurrency.symbol,
            };
        }

        /// <summary>
        /// Deserializes each manager currency in order; the result has one entry per input entry.
        /// </summary>
        public static List<Currency> Deserialize(List<CrmCurrencyManager.Currency> managerCurrencys)
        {
            var currencys = new List<Currency>();
            foreach (var managerCurrency in managerCurrencys)
            {
                currencys.Add(Deserialize(managerCurrency));
            }
            return currencys;
        }

        #endregion

        #region Email

        /// <summary>
        /// Writes an email and its attachments into a new email-manager object. Attachments are
        /// converted inline with the same four-field copy as the single EmailAttachment overload
        /// below.
        /// </summary>
        public static void Serialize(Email email, out CrmEmailManager.Email managerEmail)
        {
            managerEmail = new CrmEmailManager.Email();

            // A null attachments list is skipped; otherwise each attachment is copied and the
            // results are stored as an array.
            if (email.attachments != null)
            {
                var managerAttachments = new List<CrmEmailManager.EmailAttachment>();
                foreach (var emailAttachment in email.attachments)
                {
                    var managerAttachment = new CrmEmailManager.EmailAttachment();
                    managerAttachment.data = emailAttachment.data;
                    managerAttachment.filename = emailAttachment.filename;
                    managerAttachment.filesize = emailAttachment.filesize;
                    managerAttachment.mimetype = emailAttachment.mimetype;
                    managerAttachments.Add(managerAttachment);
                }
                // The manager type holds attachments as an array, so the built list is copied into
                // one.
                managerEmail.attachments = managerAttachments.ToArray();
            }

            managerEmail.body = email.body;
            managerEmail.cc = email.cc;
            // contact_id and crm_user_id are copied directly, while the three ids below go through
            // value-or-zero plus a Specified flag.
            managerEmail.contact_id = email.contact_id;
            managerEmail.crm_user_id = email.crm_user_id;
            managerEmail.from = email.from;
            managerEmail.id = email.id;
            // For example a null potential_id is sent as 0 with potential_idSpecified false, and
            // potential_id 7 is sent as 7 with the flag true; project_id and quote_id follow the
            // same rule.
            managerEmail.potential_id = email.potential_id.HasValue ? email.potential_id.Value : 0;
            managerEmail.potential_idSpecified = email.potential_id.HasValue ? true : false;
            managerEmail.project_id = email.project_id.HasValue ? email.project_id.Value : 0;
            managerEmail.project_idSpecified = email.project_id.HasValue ? true : false;
            managerEmail.quote_id = email.quote_id.HasValue ? email.quote_id.Value : 0;
            managerEmail.quote_idSpecified = email.quote_id.HasValue ? true : false;
            // sentAt, subject and the address fields are assigned as they are, with no Specified
            // flag.
            managerEmail.sentAt = email.sentAt;
            managerEmail.subject = email.subject;
            managerEmail.to = email.to;
        }

        /// <summary>
        /// Copies data, filename, filesize and mimetype of one attachment onto a new manager
        /// attachment.
        /// </summary>
        public static void Serialize(EmailAttachment emailAttachment, out CrmEmailManager.EmailAttachment managerEmailAttachment)
        {
            managerEmailAttachment = new CrmEmailManager.EmailAttachment();
            managerEmailAttachment.data = emailAttachment.data;
            managerEmailAttachment.filename = emailAttachment.filename;
            managerEmailAttachment.filesize = emailAttachment.filesize;
            managerEmailAttachment.mimetype = emailAttachment.mimetype;
        }

        /// <summary>
        /// Serializes each attachment in order through the single-item overload above.
        /// </summary>
        public static void Serialize(List<EmailAttachment> emailAttachments, out List<CrmEmailManager.EmailAttachment> managerEmailAttachments)
        {
            managerEmailAttachments = new List<CrmEmailManager.EmailAttachment>();
            foreach (EmailAttachment emailAttachment in emailAttachments)
            {
                CrmEmailManager.EmailAttachment managerEmailAttachment = null;
                Serialize(emailAttachment, out managerEmailAttachment);
                managerEmailAttachments.Add(managerEmailAttachment);
            }
        }

        /// <summary>
        /// Serializes each email in order through the full Email overload, so each element carries
        /// its own attachments.
        /// </summary>
        public static void Serialize(List<Email> emails, out List<CrmEmailManager.Email> managerEmails)
        {
            managerEmails = new List<CrmEmailManager.Email>();
            foreach (var email in emails)
            {
                CrmEmailManager.Email managerEmail = null;
                Serialize(email, out managerEmail);
                managerEmails.Add(managerEmail);
            }
        }

        /// <summary>
        /// Reverses the Email Serialize: attachments come back as a List, and potential_id,
        /// project_id and quote_id come back null when their flags are false.
        /// </summary>
        public static Email Deserialize(CrmEmailManager.Email managerEmail)
        {
            var email = new Email();

            // A null attachments array is skipped, leaving attachments as the new Email object set
            // it.
            if (managerEmail.attachments != null)
            {
                var emailAttachments = new List<EmailAttachment>();
                foreach (var managerAttachment in managerEmail.attachments)
                {
                    var emailAttachment = new EmailAttachment();
                    emailAttachment.data = managerAttachment.data;
                    emailAttachment.filename = managerAttachment.filename;
                    emailAttachment.filesize = managerAttachment.filesize;
                    emailAttachment.mimetype = managerAttachment.mimetype;
                    emailAttachments.Add(emailAttachment);
                }
                email.attachments = emailAttachments;
            }

            email.body = managerEmail.body;
            email.cc = managerEmail.cc;
            // These two ids are copied without a flag check, matching how Serialize writes them.
            email.contact_id = managerEmail.contact_id;
            email.crm_user_id = managerEmail.crm_user_id;
            email.from = managerEmail.from;
            email.id = managerEmail.id;
            // A manager email with potential_idSpecified false yields a null potential_id whatever
            // number potential_id holds.
            email.potential_id = managerEmail.potential_idSpecified ? (int?)managerEmail.potential_id : null;
            email.project_id = managerEmail.project_idSpecified ? (int?)managerEmail.project_id : null;
            email.quote_id = managerEmail.quote_idSpecified ? (int?)managerEmail.quote_id : null;
            email.sentAt = managerEmail.sentAt;
            email.subject = managerEmail.subject;
            email.to = managerEmail.to;
            
            return email;
        }

        /// <summary>
        /// Builds a data-side attachment from the manager one with the same four fields.
        /// </summary>
        public static EmailAttachment Deserialize(CrmEmailManager.EmailAttachment managerEmailAttachment)
        {
            return new EmailAttachment
            {
                data = managerEmailAttachment.data,
                filename = managerEmailAttachment.filename,
                filesize = managerEmailAttachment.filesize,
                mimetype = managerEmailAttachment.mimetype,
            };
        }

        /// <summary>
        /// Deserializes each manager attachment in order; an empty input gives an empty list.
        /// </summary>
        public static List<EmailAttachment> Deserialize(List<CrmEmailManager.EmailAttachment> managerEmailAttachments)
        {
            var emailAttachments = new List<EmailAttachment>();
            foreach (var managerEmailAttachment in managerEmailAttachments)
            {
                emailAttachments.Add(Deserialize(managerEmailAttachment));
            }
            return emailAttachments;
        }

        /// <summary>
        /// Deserializes each manager email in order through the full Email overload.
        /// </summary>
        public static List<Email> Deserialize(List<CrmEmailManager.Email> managerEmails)
        {
            var emails = new List<Email>();
            foreach (var managerEmail in managerEmails)
            {
                emails.Add(Deserialize(managerEmail));
            }
            return emails;
        }

        /// <summary>
        /// Copies label, name and value of a generic custom field onto the email manager's
        /// CustomField type.
        /// </summary>
        public static void Serialize(CustomField customField, out CrmEmailManager.CustomField managerCustomField)
        {
            managerCustomField = new CrmEmailManager.CustomField();
            managerCustomField.fieldlabel = customField.fieldlabel;
            managerCustomField.fieldname = customField.fieldname;
            managerCustomField.fieldvalue = customField.fieldvalue;
        }

        /// <summary>
        /// Serializes each custom field in order through the single-item overload; a null input
        /// list throws when the foreach starts.
        /// </summary>
        public static void Serialize(List<CustomField> customFields, out List<CrmEmailManager.CustomField> managerCustomFields)
        {
            managerCustomFields = new List<CrmEmailManager.CustomField>();
            foreach (CustomField customField in customFields)
            {
                CrmEmailManager.CustomField managerCustomField = null;
                Serialize(customField, out managerCustomField);
                managerCustomFields.Add(managerCustomField);
            }
        }

        #endregion
    }
}
