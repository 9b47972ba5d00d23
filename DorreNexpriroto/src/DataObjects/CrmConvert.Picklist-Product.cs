/*
 * Converts the application's data objects for picklists, portal users, potentials, price books,
 * product-pricebook prices, custom fields, products and product carts into the matching types of
 * several CRM proxy namespaces, and back again. Most types get four static overloads: a
 * single-object Serialize that fills an out parameter with a new proxy object, a list Serialize
 * that loops over the input and calls it, a single-object Deserialize that returns a new data
 * object, and a list Deserialize that loops over that. Nullable numbers cross the boundary as a
 * plain value plus a matching ...Specified flag on the proxy side. No state is kept between calls,
 * and the compiler picks each overload from the argument type or the out parameter type.
 */
using DorreNex.priroto.CrmPicklistManager;
using System.Collections.Generic;
using System.Linq;

namespace DorreNex.priroto.DataObjects
{
    public static partial class CrmConvert
    {
        #region PicklistValue

        /// <summary>
        /// Builds a new proxy list with one entry per input value, in input order, by handing each
        /// element to the single-value Serialize overload picked by the out parameter's type. A
        /// null input list throws NullReferenceException at the foreach, and an empty list gives an
        /// empty, non-null result.
        /// </summary>
        public static void Serialize(List<PicklistValue> picklistValues, out List<CrmPicklistManager.PicklistValue> managerPicklistValues)
        {
            managerPicklistValues = new List<CrmPicklistManager.PicklistValue>();
            foreach (var picklistValue in picklistValues)
            {
                // Setting this to null is not needed for an out argument, because the called
                // overload must assign it before it returns normally.
                CrmPicklistManager.PicklistValue managerPickListValue = null;

                Serialize(picklistValue, out managerPickListValue);

                managerPicklistValues.Add(managerPickListValue);
            }
        }

        /// <summary>
        /// Copies id, label and value into a new data object. A null argument throws
        /// NullReferenceException on the first property read.
        /// </summary>
        public static PicklistValue Deserialize(CrmPicklistManager.PicklistValue managerPicklistValue)
        {
            return new PicklistValue()
            {
                id = managerPicklistValue.id,
                label = managerPicklistValue.label,
                value = managerPicklistValue.value,
            };
        }

        /// <summary>
        /// Sends each proxy value through the single-value Deserialize above, so the result keeps
        /// the input's order and count. An empty input gives an empty list, and a null input throws
        /// at the foreach.
        /// </summary>
        public static List<PicklistValue> Deserialize(List<CrmPicklistManager.PicklistValue> managerPicklistValues)
        {
            List<PicklistValue> picklistValues = new List<PicklistValue>();
            foreach (var managerPicklistValue in managerPicklistValues)
            {
                // The class-qualified call still resolves by argument type, so it binds to the
                // CrmPicklistManager.PicklistValue overload.
                picklistValues.Add(CrmConvert.Deserialize(managerPicklistValue));
            }

            return picklistValues;
        }

        #endregion

        #region Picklist

        /// <summary>
        /// Copies the five descriptor fields directly and then the values collection. When
        /// picklist.values is null, the proxy's values keeps the state the freshly built proxy
        /// object starts with rather than being set to an empty array.
        /// </summary>
        public static void Serialize(Picklist picklist, out CrmPicklistManager.Picklist managerPicklist)
        {
            managerPicklist = new CrmPicklistManager.Picklist();

            managerPicklist.fieldid = picklist.fieldid;
            managerPicklist.fieldlabel = picklist.fieldlabel;
            managerPicklist.fieldname = picklist.fieldname;
            managerPicklist.module = picklist.module;
            managerPicklist.tabid = picklist.tabid;

            if (picklist.values != null)
            {
                // The elements go into the new array as they are, without passing through the
                // PicklistValue converters above. Only the container changes from list to array.
                managerPicklist.values = picklist.values.ToArray();
            }
        }

        /// <summary>
        /// Same loop-and-delegate pattern as the PicklistValue list overload. Each element goes
        /// through the single Picklist Serialize above, so a null element throws there.
        /// </summary>
        public static void Serialize(List<Picklist> picklists, out List<CrmPicklistManager.Picklist> managerPicklists)
        {
            managerPicklists = new List<CrmPicklistManager.Picklist>();
            foreach (var picklist in picklists)
            {
                CrmPicklistManager.Picklist managerPicklist = null;

                Serialize(picklist, out managerPicklist);

                managerPicklists.Add(managerPicklist);
            }
        }

        /// <summary>
        /// Mirrors the Picklist Serialize. The scalar fields are copied back directly, and values
        /// is rebuilt only when the proxy carries one, so a proxy with null values gives a data
        /// object whose values stays at its initial state.
        /// </summary>
        public static Picklist Deserialize(CrmPicklistManager.Picklist managerPicklist)
        {
            Picklist picklist = new Picklist();

            picklist.fieldid = managerPicklist.fieldid;
            picklist.fieldlabel = managerPicklist.fieldlabel;
            picklist.fieldname = managerPicklist.fieldname;
            picklist.module = managerPicklist.module;
            picklist.tabid = managerPicklist.tabid;

            if (managerPicklist.values != null)
            {
                // ToList makes a new list, so a later Add or Remove on picklist.values does not
                // change the proxy's array.
                picklist.values = managerPicklist.values.ToList();
            }

            return picklist;
        }

        /// <summary>
        /// Rebuilds each proxy picklist through the single Deserialize above and keeps their order.
        /// An empty input gives an empty list.
        /// </summary>
        public static List<Picklist> Deserialize(List<CrmPicklistManager.Picklist> managerPicklists)
        {
            List<Picklist> picklists = new List<Picklist>();
            foreach (var managerPicklist in managerPicklists)
            {
                picklists.Add(CrmConvert.Deserialize(managerPicklist));
            }

            return picklists;
        }

        #endregion

        #region PortalUserInfo

        /// <summary>
        /// Copies the admin flag, contact id, login and the stored password hash and salt field by
        /// field. Nothing is hashed, checked or changed here, so whatever hash and salt the data
        /// object holds reach the proxy unchanged.
        /// </summary>
        public static void Serialize(PortalUserInfo portalUserInfo, out CrmPortalManager.PortalUserInfo managerPortalUserInfo)
        {
            managerPortalUserInfo = new CrmPortalManager.PortalUserInfo();

            managerPortalUserInfo.admin = portalUserInfo.admin;
            managerPortalUserInfo.contact_id = portalUserInfo.contact_id;
            managerPortalUserInfo.login = portalUserInfo.login;
            managerPortalUserInfo.pwd_hash = portalUserInfo.pwd_hash;
            managerPortalUserInfo.pwd_salt = portalUserInfo.pwd_salt;
        }

        /// <summary>
        /// One proxy entry per input user, in order, each built by the single-user overload above.
        /// A null list or a null element throws NullReferenceException.
        /// </summary>
        public static void Serialize(List<PortalUserInfo> portalUserInfos, out List<CrmPortalManager.PortalUserInfo> managerPortalUserInfos)
        {
            managerPortalUserInfos = new List<CrmPortalManager.PortalUserInfo>();
            foreach (var portalUserInfo in portalUserInfos)
            {
                CrmPortalManager.PortalUserInfo managerPortalUserInfo = null;

                Serialize(portalUserInfo, out managerPortalUserInfo);

                managerPortalUserInfos.Add(managerPortalUserInfo);
            }
        }

        /// <summary>
        /// Reverses the single-user Serialize over the same five fields, so a round trip returns
        /// equal field values.
        /// </summary>
        public static PortalUserInfo Deserialize(CrmPortalManager.PortalUserInfo managerPortalUserInfo)
        {
            return new PortalUserInfo()
            {
                admin = managerPortalUserInfo.admin,
                contact_id = managerPortalUserInfo.contact_id,
                login = managerPortalUserInfo.login,
                pwd_hash = managerPortalUserInfo.pwd_hash,
                pwd_salt = managerPortalUserInfo.pwd_salt,
            };
        }

        /// <summary>
        /// Converts each proxy user through the single Deserialize above and returns a new list of
        /// the same length and order.
        /// </summary>
        public static List<PortalUserInfo> Deserialize(List<CrmPortalManager.PortalUserInfo> managerPortalUserInfos)
        {
            List<PortalUserInfo> portalUserInfos = new List<PortalUserInfo>();
            foreach (var managerPortalUserInfo in managerPortalUserInfos)
            {
                portalUserInfos.Add(CrmConvert.Deserialize(managerPortalUserInfo));
            }

            return portalUserInfos;
        }

        #endregion

        #region Potential

        /// <summary>
        /// Copies every scalar field of a potential directly, except two. contact_id is split into
        /// a value and a Specified flag, and custom_fields is rebuilt element by element into a new
        /// array.
        /// </summary>
        public static void Serialize(Potential potential, out CrmPotentialManager.Potential managerPotential)
        {
            managerPotential = new CrmPotentialManager.Potential();

            managerPotential.account_id = potential.account_id;
            managerPotential.account_name = potential.account_name;
            managerPotential.account_vatcode = potential.account_vatcode;
            managerPotential.amount = potential.amount;
            managerPotential.assigned_user_email = potential.assigned_user_email;
            managerPotential.assigned_user_id = potential.assigned_user_id;
            managerPotential.campaign_id = potential.campaign_id;
            managerPotential.campaign_name = potential.campaign_name;
            managerPotential.closingdate = potential.closingdate;
            // A null contact_id is sent as 0 with contact_idSpecified false, and 42 is sent as 42
            // with true. Deserialize reads the flag rather than the number, so a real contact id
            // of 0 still survives a round trip.
            managerPotential.contact_id = potential.contact_id == null ? 0 : potential.contact_id.Value;
            managerPotential.contact_idSpecified = potential.contact_id == null ? false : true;

            // When custom_fields is null, the proxy's custom_fields is not assigned at all. An
            // empty list becomes an empty array.
            if (potential.custom_fields != null)
            {
                List<CrmPotentialManager.PotentialCustomField> managerPotentialCustomFields = new List<CrmPotentialManager.PotentialCustomField>();
                foreach (var customField in potential.custom_fields)
                {
                    // The three-field mapping here is written inline and matches the
                    // PotentialCustomField Serialize overload below. A change to one mapping is
                    // not picked up by the other.
                    CrmPotentialManager.PotentialCustomField managerPotentialCustomField = new CrmPotentialManager.PotentialCustomField();

                    managerPotentialCustomField.fieldlabel = customField.fieldlabel;
                    managerPotentialCustomField.fieldname = customField.fieldname;
                    managerPotentialCustomField.fieldvalue = customField.fieldvalue;

                    managerPotentialCustomFields.Add(managerPotentialCustomField);
                }

                // The proxy holds a fixed-size array, so the list is built first and turned into
                // an array once all fields are added.
                managerPotential.custom_fields = managerPotentialCustomFields.ToArray();
            }

            managerPotential.description = potential.description;
            managerPotential.followupdate = potential.followupdate;
            managerPotential.id = potential.id;
            managerPotential.leadsource = potential.leadsource;
            managerPotential.next_step = potential.next_step;
            managerPotential.potential_no = potential.potential_no;
            managerPotential.potentialname = potential.potentialname;
            managerPotential.potentialtype = potential.potentialtype;
            managerPotential.probability = potential.probability;
            managerPotential.sales_stage = potential.sales_stage;
        }

        /// <summary>
        /// Copies label, name and value of one custom field into a new proxy object. This is the
        /// same mapping the Potential Serialize above writes inline.
        /// </summary>
        public static void Serialize(PotentialCustomField potentialCustomField, out CrmPotentialManager.PotentialCustomField managerPotentialCustomField)
        {
            managerPotentialCustomField = new CrmPotentialManager.PotentialCustomField();

            managerPotentialCustomField.fieldlabel = potentialCustomField.fieldlabel;
            managerPotentialCustomField.fieldname = potentialCustomField.fieldname;
            managerPotentialCustomField.fieldvalue = potentialCustomField.fieldvalue;
        }

        /// <summary>
        /// Converts each custom field through the single-field overload above and keeps their
        /// order. A null list throws at the foreach.
        /// </summary>
        public static void Serialize(List<PotentialCustomField> potentialCustomFields, out List<CrmPotentialManager.PotentialCustomField> managerPotentialCustomFields)
        {
            managerPotentialCustomFields = new List<CrmPotentialManager.PotentialCustomField>();
            foreach (var customField in potentialCustomFields)
            {
                CrmPotentialManager.PotentialCustomField managerPotentialCustomField = null;

                Serialize(customField, out managerPotentialCustomField);

                managerPotentialCustomFields.Add(managerPotentialCustomField);
            }
        }

        /// <summary>
        /// One proxy potential per input, in order, each built by the full Potential Serialize
        /// above, custom fields included.
        /// </summary>
        public static void Serialize(List<Potential> potentials, out List<CrmPotentialManager.Potential> managerPotentials)
        {
            managerPotentials = new List<CrmPotentialManager.Potential>();
            foreach (var potential in potentials)
            {
                CrmPotentialManager.Potential managerPotential = null;

                Serialize(potential, out managerPotential);

                managerPotentials.Add(managerPotential);
            }
        }

        /// <summary>
        /// Reverses the Potential Serialize. Scalar fields are copied back, contact_id is rebuilt
        /// from its Specified flag, and custom_fields is turned from the proxy's array back into a
        /// list.
        /// </summary>
        public static Potential Deserialize(CrmPotentialManager.Potential managerPotential)
        {
            Potential potential = new Potential();

            potential.account_id = managerPotential.account_id;
            potential.account_name = managerPotential.account_name;
            potential.account_vatcode = managerPotential.account_vatcode;
            potential.amount = managerPotential.amount;
            potential.assigned_user_email = managerPotential.assigned_user_email;
            potential.assigned_user_id = managerPotential.assigned_user_id;
            potential.campaign_id = managerPotential.campaign_id;
            potential.campaign_name = managerPotential.campaign_name;
            potential.closingdate = managerPotential.closingdate;
            // Reverses the contact_id encoding. With contact_idSpecified false the result is null
            // whatever number contact_id holds, so 7 with false reads back as null. With the flag
            // true, even 0 comes back as 0.
            potential.contact_id = !managerPotential.contact_idSpecified ? (int?)null : managerPotential.contact_id;
            // A null array leaves custom_fields on the new Potential untouched. Otherwise each
            // element is copied into a new PotentialCustomField in array order, using the same
            // mapping as the single-field Deserialize below.
            if (managerPotential.custom_fields != null)
            {
                List<PotentialCustomField> customFields = new List<PotentialCustomField>();
                foreach (var managerCustomField in managerPotential.custom_fields)
                {
                    PotentialCustomField customField = new PotentialCustomField();

                    customField.fieldlabel = managerCustomField.fieldlabel;
                    customField.fieldname = managerCustomField.fieldname;
                    customField.fieldvalue = managerCustomField.fieldvalue;

                    customFields.Add(customField);
                }

                potential.custom_fields = customFields;
            }
            potential.description = managerPotential.description;
            potential.followupdate = managerPotential.followupdate;
            potential.id = managerPotential.id;
            potential.leadsource = managerPotential.leadsource;
            potential.next_step = managerPotential.next_step;
            potential.potential_no = managerPotential.potential_no;
            potential.potentialname = managerPotential.potentialname;
            potential.potentialtype = managerPotential.potentialtype;
            potential.probability = managerPotential.probability;
            potential.sales_stage = managerPotential.sales_stage;

            return potential;
        }

        /// <summary>
        /// Builds one data custom field from a proxy one by copying label, name and value.
        /// </summary>
        public static PotentialCustomField Deserialize(CrmPotentialManager.PotentialCustomField managerPotentialCustomField)
        {
            return new PotentialCustomField()
            {
                fieldlabel = managerPotentialCustomField.fieldlabel,
                fieldname = managerPotentialCustomField.fieldname,
                fieldvalue = managerPotentialCustomField.fieldvalue,
            };
        }

        /// <summary>
        /// Sends each proxy custom field through the single-field Deserialize above. The result has
        /// the same count and order as the input.
        /// </summary>
        public static List<PotentialCustomField> Deserialize(List<CrmPotentialManager.PotentialCustomField> managerPotentialCustomFields)
        {
            List<PotentialCustomField> potentialCustomFields = new List<PotentialCustomField>();
            foreach (var managerPotentialCustomField in managerPotentialCustomFields)
            {
                potentialCustomFields.Add(CrmConvert.Deserialize(managerPotentialCustomField));
            }

            return potentialCustomFields;
        }

        /// <summary>
        /// Rebuilds each proxy potential through the full Deserialize above, custom fields and
        /// contact flag included, and keeps their order.
        /// </summary>
        public static List<Potential> Deserialize(List<CrmPotentialManager.Potential> managerPotentials)
        {
            List<Potential> potentials = new List<Potential>();
            foreach (var managerPotential in managerPotentials)
            {
                potentials.Add(CrmConvert.Deserialize(managerPotential));
            }

            return potentials;
        }

        #endregion

        #region PriceBook

        /// <summary>
        /// Copies a price book's fields directly, except custom_tax_percent, which uses the
        /// value-plus-flag encoding because the data side is nullable.
        /// </summary>
        public static void Serialize(PriceBook priceBook, out CrmPriceBookManager.PriceBook managerPriceBook)
        {
            managerPriceBook = new CrmPriceBookManager.PriceBook();

            managerPriceBook.active = priceBook.active;
            managerPriceBook.currency_id = priceBook.currency_id;
            // Null becomes 0 with custom_tax_percentSpecified false, and 5.5 becomes 5.5f with
            // true. The explicit cast turns the nullable's value into the proxy's float field.
            managerPriceBook.custom_tax_percent = priceBook.custom_tax_percent == null ? 0 : (float)priceBook.custom_tax_percent.Value;
            managerPriceBook.custom_tax_percentSpecified =  priceBook.custom_tax_percent == null ? false : true;
            managerPriceBook.end_date = priceBook.end_date;
            managerPriceBook.id = priceBook.id;
            managerPriceBook.name = priceBook.name;
            managerPriceBook.pricebook_no = priceBook.pricebook_no;
            managerPriceBook.start_date = priceBook.start_date;
            managerPriceBook.use_custom_tax = priceBook.use_custom_tax;
        }

        /// <summary>
        /// One proxy price book per input, in order, each built by the single-object overload
        /// above. A null list or element throws NullReferenceException.
        /// </summary>
        public static void Serialize(List<PriceBook> priceBooks, out List<CrmPriceBookManager.PriceBook> managerPriceBooks)
        {
            managerPriceBooks = new List<CrmPriceBookManager.PriceBook>();
            foreach (var priceBook in priceBooks)
            {
                CrmPriceBookManager.PriceBook managerPriceBook = null;

                Serialize(priceBook, out managerPriceBook);

                managerPriceBooks.Add(managerPriceBook);
            }
        }

        /// <summary>
        /// Builds a data price book from the proxy. custom_tax_percent becomes null whenever its
        /// Specified flag is false, even if the number is non-zero. The (float?) cast gives both
        /// branches of the conditional the same nullable type so the expression compiles.
        /// </summary>
        public static PriceBook Deserialize(CrmPriceBookManager.PriceBook managerPriceBook)
        {
            return new PriceBook()
            {
                active = managerPriceBook.active,
                currency_id = managerPriceBook.currency_id,
                custom_tax_percent = !managerPriceBook.custom_tax_percentSpecified ? (float?)null : managerPriceBook.custom_tax_percent,
                end_date = managerPriceBook.end_date,
                id = managerPriceBook.id,
                name = managerPriceBook.name,
                pricebook_no = managerPriceBook.pricebook_no,
                start_date = managerPriceBook.start_date,
                use_custom_tax = managerPriceBook.use_custom_tax,
            };
        }

        /// <summary>
        /// Converts each proxy price book through the single Deserialize above into a new list of
        /// the same length and order.
        /// </summary>
        public static List<PriceBook> Deserialize(List<CrmPriceBookManager.PriceBook> managerPriceBooks)
        {
            List<PriceBook> priceBooks = new List<PriceBook>();
            foreach (var managerPriceBook in managerPriceBooks)
            {
                priceBooks.Add(CrmConvert.Deserialize(managerPriceBook));
            }

            return priceBooks;
        }

        #endregion

        #region ProductPricebookPrice

        /// <summary>
        /// Copies a product's price-book entry field by field. custom_tax_percent uses the same
        /// null-to-0-and-false encoding as on PriceBook, so null goes out as 0 with false and 18 as
        /// 18f with true.
        /// </summary>
        public static void Serialize(ProductPricebookPrice productPricebookPrice, out CrmPriceBookManager.ProductPricebookPrice managerProductPricebookPrice)
        {
            managerProductPricebookPrice = new CrmPriceBookManager.ProductPricebookPrice();

            managerProductPricebookPrice.account_id = productPricebookPrice.account_id;
            managerProductPricebookPrice.active = productPricebookPrice.active;
            managerProductPricebookPrice.currency_id = productPricebookPrice.currency_id;
            managerProductPricebookPrice.custom_tax_percent = productPricebookPrice.custom_tax_percent == null ? 0 : (float)productPricebookPrice.custom_tax_percent.Value;
            managerProductPricebookPrice.custom_tax_percentSpecified = productPricebookPrice.custom_tax_percent == null ? false : true;
            managerProductPricebookPrice.end_date = productPricebookPrice.end_date;
            managerProductPricebookPrice.price = productPricebookPrice.price;
            managerProductPricebookPrice.pricebook_id = productPricebookPrice.pricebook_id;
            managerProductPricebookPrice.product_id = productPricebookPrice.product_id;
            managerProductPricebookPrice.start_date = productPricebookPrice.start_date;
            managerProductPricebookPrice.use_custom_tax = productPricebookPrice.use_custom_tax;
        }

        /// <summary>
        /// Each element goes through the single-entry overload above. Output order matches input
        /// order, and an empty list gives an empty list.
        /// </summary>
        public static void Serialize(List<ProductPricebookPrice> productPricebookPrices, out List<CrmPriceBookManager.ProductPricebookPrice> managerProductPricebookPrices)
        {
            managerProductPricebookPrices = new List<CrmPriceBookManager.ProductPricebookPrice>();
            foreach (var productPricebookPrice in productPricebookPrices)
            {
                CrmPriceBookManager.ProductPricebookPrice managerProductPricebookPrice = null;

                Serialize(productPricebookPrice, out managerProductPricebookPrice);

                managerProductPricebookPrices.Add(managerProductPricebookPrice);
            }
        }

        /// <summary>
        /// Reverses the entry Serialize. The flag decides between null and the stored tax percent,
        /// and the other nine fields are copied back directly.
        /// </summary>
        public static ProductPricebookPrice Deserialize(CrmPriceBookManager.ProductPricebookPrice managerProductPricebookPrice)
        {
            return new ProductPricebookPrice()
            {
                account_id = managerProductPricebookPrice.account_id,
                active = managerProductPricebookPrice.active,
                currency_id = managerProductPricebookPrice.currency_id,
                custom_tax_percent = !managerProductPricebookPrice.custom_tax_percentSpecified ? (float?)null : managerProductPricebookPrice.custom_tax_percent,
                end_date = managerProductPricebookPrice.end_date,
                price = managerProductPricebookPrice.price,
                pricebook_id = managerProductPricebookPrice.pricebook_id,
                product_id = managerProductPricebookPrice.product_id,
                start_date = managerProductPricebookPrice.start_date,
                use_custom_tax = managerProductPricebookPrice.use_custom_tax,
            };
        }

        /// <summary>
        /// Rebuilds each proxy entry through the single Deserialize above and keeps their order.
        /// </summary>
        public static List<ProductPricebookPrice> Deserialize(List<CrmPriceBookManager.ProductPricebookPrice> managerProductPricebookPrices)
        {
            List<ProductPricebookPrice> productPricebookPrices = new List<ProductPricebookPrice>();
            foreach (var managerProductPricebookPrice in managerProductPricebookPrices)
            {
                productPricebookPrices.Add(CrmConvert.Deserialize(managerProductPricebookPrice));
            }

            return productPricebookPrices;
        }

        #endregion

        #region CustomField

        /// <summary>
        /// Maps a general custom field onto the price-book proxy's CustomField type by copying
        /// label, name and value. Custom fields of potentials use their own types and methods above
        /// instead.
        /// </summary>
        public static void Serialize(CustomField customField, out CrmPriceBookManager.CustomField managerCustomField)
        {
            managerCustomField = new CrmPriceBookManager.CustomField();

            managerCustomField.fieldlabel = customField.fieldlabel;
            managerCustomField.fieldname = customField.fieldname;
            managerCustomField.fieldvalue = customField.fieldvalue;
        }

        /// <summary>
        /// One proxy custom field per input, in input order. A null list throws at the foreach.
        /// </summary>
        public static void Serialize(List<CustomField> customFields, out List<CrmPriceBookManager.CustomField> managerCustomFields)
        {
            managerCustomFields = new List<CrmPriceBookManager.CustomField>();
            foreach (var customField in customFields)
            {
                CrmPriceBookManager.CustomField managerCustomField = null;

                Serialize(customField, out managerCustomField);

                managerCustomFields.Add(managerCustomField);
            }
        }

        /// <summary>
        /// Copies label, name and value back into a new data custom field.
        /// </summary>
        public static CustomField Deserialize(CrmPriceBookManager.CustomField managerCustomField)
        {
            return new CustomField()
            {
                fieldlabel = managerCustomField.fieldlabel,
                fieldname = managerCustomField.fieldname,
                fieldvalue = managerCustomField.fieldvalue,
            };
        }

        /// <summary>
        /// Sends each proxy custom field through the single Deserialize above, keeping count and
        /// order.
        /// </summary>
        public static List<CustomField> Deserialize(List<CrmPriceBookManager.CustomField> managerCustomFields)
        {
            List<CustomField> customFields = new List<CustomField>();
            foreach (var managerCustomField in managerCustomFields)
            {
                customFields.Add(CrmConvert.Deserialize(managerCustomField));
            }

            return customFields;
        }

        #endregion

        #region Product

        /// <summary>
        /// Copies a product into the CrmProductCartManager proxy type. purchase_price, qty_in_stock
        /// and taxpercentage use the value-plus-flag encoding, and every other field is copied
        /// directly.
        /// </summary>
        public static void Serialize(Product product, out CrmProductCartManager.Product managerProduct)
        {
            managerProduct = new CrmProductCartManager.Product();

            managerProduct.active = product.active;
            managerProduct.businessArea = product.businessArea;
            managerProduct.category = product.category;
            managerProduct.currency_code = product.currency_code;
            managerProduct.description = product.description;
            managerProduct.id = product.id;
            // The @ prefix lets the C# keyword internal be used as a member name on both types.
            managerProduct.@internal = product.@internal;
            managerProduct.name = product.name;
            managerProduct.partNumber = product.partNumber;
            managerProduct.product_group = product.product_group;
            // A null purchase_price is sent as 0 with purchase_priceSpecified false, and 12.5 as
            // 12.5f with true. The explicit float cast converts the nullable's value to the
            // proxy's float field.
            managerProduct.purchase_price = product.purchase_price == null ? 0 : (float)product.purchase_price.Value;
            managerProduct.purchase_priceSpecified = product.purchase_price == null ? false : true;
            // qty_in_stock needs no cast: the int? value is unwrapped directly, so a null goes out
            // as 0 with the flag false and 3 as 3 with true.
            managerProduct.qty_in_stock = product.qty_in_stock == null ? 0 : product.qty_in_stock.Value;
            managerProduct.qty_in_stockSpecified = product.qty_in_stock == null ? false : true;
            managerProduct.qty_per_unit = product.qty_per_unit;
            managerProduct.sales_category = product.sales_category;
            managerProduct.sales_end_date = product.sales_end_date;
            managerProduct.sales_start_date = product.sales_start_date;
            managerProduct.secret = product.secret;
            managerProduct.support_end_date = product.support_end_date;
            managerProduct.support_start_date = product.support_start_date;
            // taxpercentage follows the same pattern as purchase_price, so 20 goes out as 20f with
            // taxpercentageSpecified true.
            managerProduct.taxpercentage = product.taxpercentage == null ? 0 : (float)product.taxpercentage.Value;
            managerProduct.taxpercentageSpecified = product.taxpercentage == null ? false : true;
            managerProduct.unit_price = product.unit_price;
            managerProduct.vendorName = product.vendorName;
            managerProduct.vendorPartNumber = product.vendorPartNumber;
        }

        /// <summary>
        /// One proxy product per input, in order, each built by the cart-proxy overload above. The
        /// out parameter's element type picks this overload over the CrmProductManager one below.
        /// </summary>
        public static void Serialize(List<Product> products, out List<CrmProductCartManager.Product> managerProducts)
        {
            managerProducts = new List<CrmProductCartManager.Product>();
            foreach (var product in products)
            {
                CrmProductCartManager.Product managerProduct = null;

                Serialize(product, out managerProduct);

                managerProducts.Add(managerProduct);
            }
        }

        /// <summary>
        /// Builds a data product from the cart proxy. Each of the three flagged numbers becomes
        /// null when its Specified flag is false, whatever value it holds, and the remaining fields
        /// are copied back directly.
        /// </summary>
        public static Product Deserialize(CrmProductCartManager.Product managerProduct)
        {
            return new Product()
            {
                active = managerProduct.active,
                businessArea = managerProduct.businessArea,
                category = managerProduct.category,
                currency_code = managerProduct.currency_code,
                description = managerProduct.description,
                id = managerProduct.id,
                @internal = managerProduct.@internal,
                name = managerProduct.name,
                partNumber = managerProduct.partNumber,
                product_group = managerProduct.product_group,
                purchase_price = !managerProduct.purchase_priceSpecified ? (float?)null : managerProduct.purchase_price,
                qty_in_stock = !managerProduct.qty_in_stockSpecified ? (int?)null : managerProduct.qty_in_stock,
                qty_per_unit = managerProduct.qty_per_unit,
                sales_category = managerProduct.sales_category,
                sales_end_date = managerProduct.sales_end_date,
                sales_start_date = managerProduct.sales_start_date,
                secret = managerProduct.secret,
                support_end_date = managerProduct.support_end_date,
                support_start_date = managerProduct.support_start_date,
                taxpercentage = !managerProduct.taxpercentageSpecified ? (float?)null : managerProduct.taxpercentage,
                unit_price = managerProduct.unit_price,
                vendorName = managerProduct.vendorName,
                vendorPartNumber = managerProduct.vendorPartNumber,
            };
        }

        /// <summary>
        /// Converts each cart-proxy product through the single Deserialize above and keeps their
        /// order.
        /// </summary>
        public static List<Product> Deserialize(List<CrmProductCartManager.Product> managerProducts)
        {
            List<Product> products = new List<Product>();
            foreach (var managerProduct in managerProducts)
            {
                products.Add(CrmConvert.Deserialize(managerProduct));
            }

            return products;
        }

        #endregion

        #region ProductCart

        /// <summary>
        /// Copies a product cart's access type, creator, id, name and owner into a new proxy cart.
        /// The cart's products are not part of this mapping.
        /// </summary>
        public static void Serialize(ProductCart productCart, out CrmProductCartManager.ProductCart managerProductCart)
        {
            managerProductCart = new CrmProductCartManager.ProductCart();

            managerProductCart.access_typeid = productCart.access_typeid;
            managerProductCart.creator_id = productCart.creator_id;
            managerProductCart.id = productCart.id;
            managerProductCart.name = productCart.name;
            managerProductCart.owner_id = productCart.owner_id;
        }

        /// <summary>
        /// One proxy cart per input, in input order. A null list or element throws
        /// NullReferenceException.
        /// </summary>
        public static void Serialize(List<ProductCart> productCarts, out List<CrmProductCartManager.ProductCart> managerProductCarts)
        {
            managerProductCarts = new List<CrmProductCartManager.ProductCart>();
            foreach (var productCart in productCarts)
            {
                CrmProductCartManager.ProductCart managerProductCart = null;

                Serialize(productCart, out managerProductCart);

                managerProductCarts.Add(managerProductCart);
            }
        }

        /// <summary>
        /// Copies the same five cart fields back into a new data object.
        /// </summary>
        public static ProductCart Deserialize(CrmProductCartManager.ProductCart managerProductCart)
        {
            return new ProductCart()
            {
                access_typeid = managerProductCart.access_typeid,
                creator_id = managerProductCart.creator_id,
                id = managerProductCart.id,
                name = managerProductCart.name,
                owner_id = managerProductCart.owner_id,
            };
        }

        /// <summary>
        /// Rebuilds each proxy cart through the single Deserialize above, keeping count and order.
        /// </summary>
        public static List<ProductCart> Deserialize(List<CrmProductCartManager.ProductCart> managerProductCarts)
        {
            List<ProductCart> productCarts = new List<ProductCart>();
            foreach (var managerProductCart in managerProductCarts)
            {
                productCarts.Add(CrmConvert.Deserialize(managerProductCart));
            }

            return productCarts;
        }

        #endregion

        #region Product (ProductManager)

        /// <summary>
        /// Field for field this is the same mapping as the CrmProductCartManager Product Serialize,
        /// but it targets the CrmProductManager proxy type. The compiler chooses between the two
        /// from the out variable's declared type, and a field added to one mapping is not picked up
        /// by the other.
        /// </summary>
        public static void Serialize(Product product, out CrmProductManager.Product managerProduct)
        {
            managerProduct = new CrmProductManager.Product();

            managerProduct.active = product.active;
            managerProduct.businessArea = product.businessArea;
            managerProduct.category = product.category;
            managerProduct.currency_code = product.currency_code;
            managerProduct.description = product.description;
            managerProduct.id = product.id;
            managerProduct.@internal = product.@internal;
            managerProduct.name = product.name;
            managerProduct.partNumber = product.partNumber;
            managerProduct.product_group = product.product_group;
            // Same encoding as the cart proxy: a null purchase_price gives 0 and false, and a
            // value is cast to float with the flag true.
            managerProduct.purchase_price = product.purchase_price == null ? 0 : (float)product.purchase_price.Value;
            managerProduct.purchase_priceSpecified = product.purchase_price == null ? false : true;
            managerProduct.qty_in_stock = product.qty_in_stock == null ? 0 : product.qty_in_stock.Value;
            managerProduct.qty_in_stockSpecified = product.qty_in_stock == null ? false : true;
            managerProduct.qty_per_unit = product.qty_per_unit;
            managerProduct.sales_category = product.sales_category;
            managerProduct.sales_end_date = product.sales_end_date;
            managerProduct.sales_start_date = product.sales_start_date;
            managerProduct.secret = product.secret;
            managerProduct.support_end_date = product.support_end_date;
            managerProduct.support_start_date = product.support_start_date;
            managerProduct.taxpercentage = product.taxpercentage == null ? 0 : (float)product.taxpercentage.Value;
            managerProduct.taxpercentageSpecified = product.taxpercentage == null ? false : true;
            managerProduct.unit_price = product.unit_price;
            managerProduct.vendorName = product.vendorName;
            managerProduct.vendorPartNumber = product.vendorPartNumber;
        }

        /// <summary>
        /// One proxy product per input for the CrmProductManager type, in order, each built by the
        /// overload above.
        /// </summary>
        public static void Serialize(List<Product> products, out List<CrmProductManager.Product> managerProducts)
        {
            managerProducts = new List<CrmProductManager.Product>();
            foreach (var product in products)
            {
                CrmProductManager.Product managerProduct = null;

                Serialize(product, out managerProduct);

                managerProducts.Add(managerProduct);
            }
        }

        /// <summary>
        /// Reverses the mapping for the CrmProductManager proxy. It is picked over the cart-proxy
        /// Deserialize by argument type, and both return the same data Product type.
        /// </summary>
        public static Product Deserialize(CrmProductManager.Product managerProduct)
        {
            return new Product()
            {
                active = managerProduct.active,
                businessArea = managerProduct.businessArea,
                category = managerProduct.category,
                currency_code = managerProduct.currency_code,
                description = managerProduct.description,
                id = managerProduct.id,
                @internal = managerProduct.@internal,
                name = managerProduct.name,
                partNumber = managerProduct.partNumber,
                product_group = managerProduct.product_group,
                purchase_price = !managerProduct.purchase_priceSpecified ? (float?)null : managerProduct.purchase_price,
                qty_in_stock = !managerProduct.qty_in_stockSpecified ? (int?)null : managerProduct.qty_in_stock,
                qty_per_unit = managerProduct.qty_per_unit,
                sales_category = managerProduct.sales_category,
                sales_end_date = managerProduct.sales_end_date,
                sales_start_date = managerProduct.sales_start_date,
                secret = managerProduct.secret,
                support_end_date = managerProduct.support_end_date,
                support_start_date = managerProduct.support_start_date,
                taxpercentage = !managerProduct.taxpercentageSpecified ? (float?)null : managerProduct.taxpercentage,
                unit_price = managerProduct.unit_price,
                vendorName = managerProduct.vendorName,
                vendorPartNumber = managerProduct.vendorPartNumber,
            };
        }

        /// <summary>
        /// Converts each CrmProductManager product through the single Deserialize above. The result
        /// has the same count and order as the input.
        /// </summary>
        public static List<Product> Deserialize(List<CrmProductManager.Product> managerProducts)
        {
            List<Product> products = new List<Product>();
            foreach (var managerProduct in managerProducts)
            {
                products.Add(CrmConvert.Deserialize(managerProduct));
            }

            return products;
        }

        #endregion
    }
}
