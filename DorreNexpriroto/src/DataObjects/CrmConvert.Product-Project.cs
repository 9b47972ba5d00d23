/*
 * Converts domain objects to and from the CrmProductManager and CrmProjectManager types, one field
 * at a time. Most types have four overloads: a single-object Serialize that fills an out
 * parameter, a list Serialize that loops over it, a Deserialize that builds the domain object with
 * an initializer, and a list Deserialize that loops over that. Project, ProjectRow and
 * ProjectStaff are only converted toward the CrmProjectManager side. Each nullable domain value
 * becomes two fields on the target: the value, with 0 standing in when it is absent, and a
 * matching Specified flag. Deserialize reads that flag back to restore null. The methods are
 * static and keep no state, so they can be called in any order; the compiler picks the overload
 * from the argument types.
 */
using System.Collections.Generic;
using System.Linq;

namespace DorreNex.priroto.DataObjects
{
    public static partial class CrmConvert
    {

        #region CrmProductManager

        #region ProductImage

        /// <summary>
        /// Builds a new manager ProductImage from the domain one by copying each field. A null
        /// productImage throws NullReferenceException at the first field read, and in that case the
        /// out parameter is never used.
        /// </summary>
        public static void Serialize(ProductImage productImage, out CrmProductManager.ProductImage managerProductImage)
        {
            // Each call makes a new object, so whatever the caller's out variable held before is
            // never changed, only replaced.
            managerProductImage = new CrmProductManager.ProductImage();
            managerProductImage.data = productImage.data;
            managerProductImage.filename = productImage.filename;
            // The target holds a plain value, so an absent id is written as 0. For example,
            // image_id null gives image_id 0, while image_id 7 gives 7.
            managerProductImage.image_id = (!productImage.image_id.HasValue) ? 0 : productImage.image_id.Value;
            // This flag is the only way to tell an absent id from a real id of 0. It is true
            // exactly when HasValue is true, and Deserialize relies on it to bring back null.
            managerProductImage.image_idSpecified = (!productImage.image_id.HasValue) ? false : true;
            managerProductImage.mimetype = productImage.mimetype;
            managerProductImage.product_id = productImage.product_id;
        }

        /// <summary>
        /// Converts the list element by element, in order, so the output has the same count and
        /// order as the input. An empty list gives an empty list. A null list, or a null element
        /// reaching the single-object overload, throws NullReferenceException.
        /// </summary>
        public static void Serialize(List<ProductImage> productImages, out List<CrmProductManager.ProductImage> managerProductImages)
        {
            managerProductImages = new List<CrmProductManager.ProductImage>();
            foreach (ProductImage productImage in productImages)
            {
                // The null start value is always overwritten, because an out argument must be
                // assigned by the callee before it returns.
                CrmProductManager.ProductImage managerProductImage = null;
                Serialize(productImage, out managerProductImage);
                managerProductImages.Add(managerProductImage);
            }
        }

        /// <summary>
        /// Reverses the single-object Serialize above and returns a new domain ProductImage. A null
        /// argument throws NullReferenceException.
        /// </summary>
        public static ProductImage Deserialize(CrmProductManager.ProductImage managerProductImage)
        {
            // image_id depends only on image_idSpecified. If the flag is false the result is null
            // even when image_id holds a non-zero number. So 0 with the flag false gives null, and
            // 0 with the flag true gives 0.
            return new ProductImage()
            {
                data = managerProductImage.data,
                filename = managerProductImage.filename,
                image_id = (!managerProductImage.image_idSpecified) ? (int?)null : (int?)managerProductImage.image_id,
                mimetype = managerProductImage.mimetype,
                product_id = managerProductImage.product_id
            };
        }

        /// <summary>
        /// Returns a new list with one deserialized item per input item, in the same order. A null
        /// list throws when foreach starts.
        /// </summary>
        public static List<ProductImage> Deserialize(List<CrmProductManager.ProductImage> managerProductImages)
        {
            List<ProductImage> productImages = new List<ProductImage>();
            foreach (CrmProductManager.ProductImage managerProductImage in managerProductImages)
            {
                // Each element goes through the single-object Deserialize, so a null element
                // throws there.
                productImages.Add(Deserialize(managerProductImage));
            }
            // Returns a new list even for empty input; the argument list itself is never modified.
            return productImages;
        }

        #endregion

        #region ProductPrice

        /// <summary>
        /// Copies all six price fields directly. None of them is paired with a Specified flag, so
        /// no value is replaced by 0 on the way.
        /// </summary>
        public static void Serialize(ProductPrice productPrice, out CrmProductManager.ProductPrice managerProductPrice)
        {
            managerProductPrice = new CrmProductManager.ProductPrice();
            managerProductPrice.currency_code = productPrice.currency_code;
            managerProductPrice.currency_name = productPrice.currency_name;
            managerProductPrice.currency_symbol = productPrice.currency_symbol;
            managerProductPrice.is_default = productPrice.is_default;
            managerProductPrice.price = productPrice.price;
            managerProductPrice.product_id = productPrice.product_id;
        }

        /// <summary>
        /// Same ordered, one-to-one loop as the other list Serialize overloads, building a fresh
        /// output list.
        /// </summary>
        public static void Serialize(List<ProductPrice> productPrices, out List<CrmProductManager.ProductPrice> managerProductPrices)
        {
            managerProductPrices = new List<CrmProductManager.ProductPrice>();
            foreach (ProductPrice productPrice in productPrices)
            {
                CrmProductManager.ProductPrice managerProductPrice = null;
                // Calls the single-object overload chosen by the ProductPrice element type.
                Serialize(productPrice, out managerProductPrice);
                managerProductPrices.Add(managerProductPrice);
            }
        }

        /// <summary>
        /// Direct field-for-field copy back into a new domain ProductPrice, with no null restoring
        /// needed.
        /// </summary>
        public static ProductPrice Deserialize(CrmProductManager.ProductPrice managerProductPrice)
        {
            return new ProductPrice()
            {
                currency_code = managerProductPrice.currency_code,
                currency_name = managerProductPrice.currency_name,
                currency_symbol = managerProductPrice.currency_symbol,
                is_default = managerProductPrice.is_default,
                price = managerProductPrice.price,
                product_id = managerProductPrice.product_id
            };
        }

        /// <summary>
        /// Preserves order and count. A null list or null element throws NullReferenceException.
        /// </summary>
        public static List<ProductPrice> Deserialize(List<CrmProductManager.ProductPrice> managerProductPrices)
        {
            List<ProductPrice> productPrices = new List<ProductPrice>();
            foreach (CrmProductManager.ProductPrice managerProductPrice in managerProductPrices)
            {
                productPrices.Add(Deserialize(managerProductPrice));
            }
            return productPrices;
        }

        #endregion

        #region PriceBook

        /// <summary>
        /// Copies price book fields. custom_tax_percent is the one optional value and uses the
        /// value-plus-flag pair.
        /// </summary>
        public static void Serialize(PriceBook priceBook, out CrmProductManager.PriceBook managerPriceBook)
        {
            managerPriceBook = new CrmProductManager.PriceBook();
            managerPriceBook.active = priceBook.active;
            managerPriceBook.currency_id = priceBook.currency_id;
            // An absent tax percent is written as 0f. A present one is cast to float before it is
            // stored, so 12.5 becomes 12.5f.
            managerPriceBook.custom_tax_percent = (!priceBook.custom_tax_percent.HasValue) ? 0f : (float)priceBook.custom_tax_percent.Value;
            // Lets a receiver tell a missing percent from an explicit 0. Without it, null and 0
            // would look the same on the target.
            managerPriceBook.custom_tax_percentSpecified = (!priceBook.custom_tax_percent.HasValue) ? false : true;
            managerPriceBook.end_date = priceBook.end_date;
            managerPriceBook.id = priceBook.id;
            managerPriceBook.name = priceBook.name;
            managerPriceBook.pricebook_no = priceBook.pricebook_no;
            managerPriceBook.start_date = priceBook.start_date;
            managerPriceBook.use_custom_tax = priceBook.use_custom_tax;
        }

        /// <summary>
        /// Builds the manager list in input order. Each element is converted on its own, so an
        /// exception part-way leaves the out list unassigned for the caller.
        /// </summary>
        public static void Serialize(List<PriceBook> priceBooks, out List<CrmProductManager.PriceBook> managerPriceBooks)
        {
            managerPriceBooks = new List<CrmProductManager.PriceBook>();
            foreach (PriceBook priceBook in priceBooks)
            {
                CrmProductManager.PriceBook managerPriceBook = null;
                Serialize(priceBook, out managerPriceBook);
                managerPriceBooks.Add(managerPriceBook);
            }
        }

        /// <summary>
        /// Builds a new domain PriceBook. custom_tax_percent comes back as null whenever
        /// custom_tax_percentSpecified is false, whatever number is stored.
        /// </summary>
        public static PriceBook Deserialize(CrmProductManager.PriceBook managerPriceBook)
        {
            return new PriceBook()
            {
                active = managerPriceBook.active,
                currency_id = managerPriceBook.currency_id,
                custom_tax_percent = (!managerPriceBook.custom_tax_percentSpecified) ? (float?)null : (float?)managerPriceBook.custom_tax_percent,
                end_date = managerPriceBook.end_date,
                id = managerPriceBook.id,
                name = managerPriceBook.name,
                pricebook_no = managerPriceBook.pricebook_no,
                start_date = managerPriceBook.start_date,
                use_custom_tax = managerPriceBook.use_custom_tax
            };
        }

        /// <summary>
        /// Converts each manager price book in order into a new list. Empty input gives an empty
        /// list.
        /// </summary>
        public static List<PriceBook> Deserialize(List<CrmProductManager.PriceBook> managerPriceBooks)
        {
            List<PriceBook> priceBooks = new List<PriceBook>();
            foreach (CrmProductManager.PriceBook managerPriceBook in managerPriceBooks)
            {
                priceBooks.Add(Deserialize(managerPriceBook));
            }
            return priceBooks;
        }

        #endregion

        #region Contact

        /// <summary>
        /// Copies every contact field directly, except user_id, which is the only nullable field
        /// here and gets a value-plus-flag pair.
        /// </summary>
        public static void Serialize(Contact contact, out CrmProductManager.Contact managerContact)
        {
            managerContact = new CrmProductManager.Contact();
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
            // An absent user_id becomes 0 on the target. For example, user_id null gives user_id
            // 0.
            managerContact.user_id = (!contact.user_id.HasValue) ? 0 : contact.user_id.Value;
            // Set to match HasValue, so user_id null gives false, and 42 gives 42 with true.
            managerContact.user_idSpecified = (!contact.user_id.HasValue) ? false : true;
        }

        /// <summary>
        /// One manager contact per input contact, in the same order. A null list or null element
        /// throws NullReferenceException.
        /// </summary>
        public static void Serialize(List<Contact> contacts, out List<CrmProductManager.Contact> managerContacts)
        {
            managerContacts = new List<CrmProductManager.Contact>();
            foreach (Contact contact in contacts)
            {
                CrmProductManager.Contact managerContact = null;
                Serialize(contact, out managerContact);
                managerContacts.Add(managerContact);
            }
        }

        /// <summary>
        /// Reverses the contact mapping. Only user_id needs its flag checked; every other field is
        /// copied as is.
        /// </summary>
        public static Contact Deserialize(CrmProductManager.Contact managerContact)
        {
            return new Contact()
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
                user_id = (!managerContact.user_idSpecified) ? (int?)null : (int?)managerContact.user_id
            };
        }

        /// <summary>
        /// Returns a fresh list built by the single-object Deserialize, preserving order.
        /// </summary>
        public static List<Contact> Deserialize(List<CrmProductManager.Contact> managerContacts)
        {
            List<Contact> contacts = new List<Contact>();
            foreach (CrmProductManager.Contact managerContact in managerContacts)
            {
                contacts.Add(Deserialize(managerContact));
            }
            return contacts;
        }

        #endregion

        #region ProductStock

        /// <summary>
        /// Stock items carry no optional numeric fields, so every field, price and stock_value
        /// included, is copied directly without a flag.
        /// </summary>
        public static void Serialize(ProductStock productStock, out CrmProductManager.ProductStock managerProductStock)
        {
            managerProductStock = new CrmProductManager.ProductStock();
            managerProductStock.currency_code = productStock.currency_code;
            managerProductStock.currency_name = productStock.currency_name;
            managerProductStock.currency_symbol = productStock.currency_symbol;
            managerProductStock.description = productStock.description;
            managerProductStock.price = productStock.price;
            managerProductStock.product_code = productStock.product_code;
            managerProductStock.product_id = productStock.product_id;
            managerProductStock.product_name = productStock.product_name;
            managerProductStock.product_name2 = productStock.product_name2;
            managerProductStock.product_no = productStock.product_no;
            managerProductStock.serial_no = productStock.serial_no;
            managerProductStock.stock_value = productStock.stock_value;
            managerProductStock.usage_unit = productStock.usage_unit;
            managerProductStock.vendor_part_no = productStock.vendor_part_no;
        }

        /// <summary>
        /// Ordered loop over the stock list, delegating each element to the single-object overload.
        /// </summary>
        public static void Serialize(List<ProductStock> productStocks, out List<CrmProductManager.ProductStock> managerProductStocks)
        {
            managerProductStocks = new List<CrmProductManager.ProductStock>();
            foreach (ProductStock productStock in productStocks)
            {
                CrmProductManager.ProductStock managerProductStock = null;
                Serialize(productStock, out managerProductStock);
                managerProductStocks.Add(managerProductStock);
            }
        }

        /// <summary>
        /// Direct inverse of the stock Serialize, creating a new domain ProductStock.
        /// </summary>
        public static ProductStock Deserialize(CrmProductManager.ProductStock managerProductStock)
        {
            return new ProductStock()
            {
                currency_code = managerProductStock.currency_code,
                currency_name = managerProductStock.currency_name,
                currency_symbol = managerProductStock.currency_symbol,
                description = managerProductStock.description,
                price = managerProductStock.price,
                product_code = managerProductStock.product_code,
                product_id = managerProductStock.product_id,
                product_name = managerProductStock.product_name,
                product_name2 = managerProductStock.product_name2,
                product_no = managerProductStock.product_no,
                serial_no = managerProductStock.serial_no,
                stock_value = managerProductStock.stock_value,
                usage_unit = managerProductStock.usage_unit,
                vendor_part_no = managerProductStock.vendor_part_no
            };
        }

        /// <summary>
        /// Element-wise conversion into a new list of the same length and order.
        /// </summary>
        public static List<ProductStock> Deserialize(List<CrmProductManager.ProductStock> managerProductStocks)
        {
            List<ProductStock> productStocks = new List<ProductStock>();
            foreach (CrmProductManager.ProductStock managerProductStock in managerProductStocks)
            {
                productStocks.Add(Deserialize(managerProductStock));
            }
            return productStocks;
        }

        #endregion

        #region ProductCart

        /// <summary>
        /// Cart fields are copied one to one; none uses a Specified flag.
        /// </summary>
        public static void Serialize(ProductCart productCart, out CrmProductManager.ProductCart managerProductCart)
        {
            managerProductCart = new CrmProductManager.ProductCart();
            managerProductCart.access_typeid = productCart.access_typeid;
            managerProductCart.creator_id = productCart.creator_id;
            managerProductCart.id = productCart.id;
            managerProductCart.name = productCart.name;
            managerProductCart.owner_id = productCart.owner_id;
        }

        /// <summary>
        /// Builds the manager cart list in input order. A null element throws in the single-object
        /// overload.
        /// </summary>
        public static void Serialize(List<ProductCart> productCarts, out List<CrmProductManager.ProductCart> managerProductCarts)
        {
            managerProductCarts = new List<CrmProductManager.ProductCart>();
            foreach (ProductCart productCart in productCarts)
            {
                CrmProductManager.ProductCart managerProductCart = null;
                Serialize(productCart, out managerProductCart);
                managerProductCarts.Add(managerProductCart);
            }
        }

        /// <summary>
        /// Creates a new domain ProductCart from the manager cart's five fields.
        /// </summary>
        public static ProductCart Deserialize(CrmProductManager.ProductCart managerProductCart)
        {
            return new ProductCart()
            {
                access_typeid = managerProductCart.access_typeid,
                creator_id = managerProductCart.creator_id,
                id = managerProductCart.id,
                name = managerProductCart.name,
                owner_id = managerProductCart.owner_id
            };
        }

        /// <summary>
        /// Preserves count and order, and returns an empty list for empty input.
        /// </summary>
        public static List<ProductCart> Deserialize(List<CrmProductManager.ProductCart> managerProductCarts)
        {
            List<ProductCart> productCarts = new List<ProductCart>();
            foreach (CrmProductManager.ProductCart managerProductCart in managerProductCarts)
            {
                productCarts.Add(Deserialize(managerProductCart));
            }
            return productCarts;
        }

        #endregion

        #region ProductCustomField

        /// <summary>
        /// Copies label, name and value of a product custom field. This overload set is separate
        /// from CustomField further down because the types on both sides differ.
        /// </summary>
        public static void Serialize(ProductCustomField productCustomField, out CrmProductManager.ProductCustomField managerProductCustomField)
        {
            managerProductCustomField = new CrmProductManager.ProductCustomField();
            managerProductCustomField.fieldlabel = productCustomField.fieldlabel;
            managerProductCustomField.fieldname = productCustomField.fieldname;
            managerProductCustomField.fieldvalue = productCustomField.fieldvalue;
        }

        /// <summary>
        /// Each product custom field is serialized in order into a fresh list.
        /// </summary>
        public static void Serialize(List<ProductCustomField> productCustomFields, out List<CrmProductManager.ProductCustomField> managerProductCustomFields)
        {
            managerProductCustomFields = new List<CrmProductManager.ProductCustomField>();
            foreach (ProductCustomField productCustomField in productCustomFields)
            {
                CrmProductManager.ProductCustomField managerProductCustomField = null;
                Serialize(productCustomField, out managerProductCustomField);
                managerProductCustomFields.Add(managerProductCustomField);
            }
        }

        /// <summary>
        /// Rebuilds the domain ProductCustomField from the three string-like fields, with no flag
        /// handling.
        /// </summary>
        public static ProductCustomField Deserialize(CrmProductManager.ProductCustomField managerProductCustomField)
        {
            return new ProductCustomField()
            {
                fieldlabel = managerProductCustomField.fieldlabel,
                fieldname = managerProductCustomField.fieldname,
                fieldvalue = managerProductCustomField.fieldvalue
            };
        }

        /// <summary>
        /// Ordered one-to-one conversion. A null list throws when foreach starts.
        /// </summary>
        public static List<ProductCustomField> Deserialize(List<CrmProductManager.ProductCustomField> managerProductCustomFields)
        {
            List<ProductCustomField> productCustomFields = new List<ProductCustomField>();
            foreach (CrmProductManager.ProductCustomField managerProductCustomField in managerProductCustomFields)
            {
                productCustomFields.Add(Deserialize(managerProductCustomField));
            }
            return productCustomFields;
        }

        #endregion

        #region ProductSearchCriteria

        /// <summary>
        /// Search criteria carry two optional integers, limit and offset, and each gets its own
        /// value-plus-flag pair.
        /// </summary>
        public static void Serialize(ProductSearchCriteria productSearchCriteria, out CrmProductManager.ProductSearchCriteria managerProductSearchCriteria)
        {
            managerProductSearchCriteria = new CrmProductManager.ProductSearchCriteria();
            managerProductSearchCriteria.field = productSearchCriteria.field;
            // Absent limit is written as 0. For example, limit 50 gives 50 with limitSpecified
            // true, while null gives 0 with false.
            managerProductSearchCriteria.limit = (!productSearchCriteria.limit.HasValue) ? 0 : productSearchCriteria.limit.Value;
            managerProductSearchCriteria.limitSpecified = (!productSearchCriteria.limit.HasValue) ? false : true;
            // offset is handled independently of limit. So limit 50 with offset null gives offset
            // 0 and offsetSpecified false, while limitSpecified stays true.
            managerProductSearchCriteria.offset = (!productSearchCriteria.offset.HasValue) ? 0 : productSearchCriteria.offset.Value;
            managerProductSearchCriteria.offsetSpecified = (!productSearchCriteria.offset.HasValue) ? false : true;
            managerProductSearchCriteria.value = productSearchCriteria.value;
        }

        /// <summary>
        /// Builds the manager criteria list in input order, one element per criterion.
        /// </summary>
        public static void Serialize(List<ProductSearchCriteria> productSearchCriterias, out List<CrmProductManager.ProductSearchCriteria> managerProductSearchCriterias)
        {
            managerProductSearchCriterias = new List<CrmProductManager.ProductSearchCriteria>();
            foreach (ProductSearchCriteria productSearchCriteria in productSearchCriterias)
            {
                CrmProductManager.ProductSearchCriteria managerProductSearchCriteria = null;
                Serialize(productSearchCriteria, out managerProductSearchCriteria);
                managerProductSearchCriterias.Add(managerProductSearchCriteria);
            }
        }

        /// <summary>
        /// Restores limit and offset to null separately, each from its own flag. A criterion with
        /// limitSpecified true and offsetSpecified false comes back with a limit and a null offset.
        /// </summary>
        public static ProductSearchCriteria Deserialize(CrmProductManager.ProductSearchCriteria managerProductSearchCriteria)
        {
            return new ProductSearchCriteria()
            {
                field = managerProductSearchCriteria.field,
                limit = (!managerProductSearchCriteria.limitSpecified) ? (int?)null : (int?)managerProductSearchCriteria.limit,
                offset = (!managerProductSearchCriteria.offsetSpecified) ? (int?)null : (int?)managerProductSearchCriteria.offset,
                value = managerProductSearchCriteria.value
            };
        }

        /// <summary>
        /// Returns a new list of domain criteria, same length and order as the input.
        /// </summary>
        public static List<ProductSearchCriteria> Deserialize(List<CrmProductManager.ProductSearchCriteria> managerProductSearchCriterias)
        {
            List<ProductSearchCriteria> productSearchCriterias = new List<ProductSearchCriteria>();
            foreach (CrmProductManager.ProductSearchCriteria managerProductSearchCriteria in managerProductSearchCriterias)
            {
                productSearchCriterias.Add(Deserialize(managerProductSearchCriteria));
            }
            return productSearchCriterias;
        }

        #endregion

        #region CustomField

        /// <summary>
        /// Same three-field copy as ProductCustomField, but for the general CustomField types,
        /// which overload resolution tells apart by type.
        /// </summary>
        public static void Serialize(CustomField customField, out CrmProductManager.CustomField managerCustomField)
        {
            managerCustomField = new CrmProductManager.CustomField();
            managerCustomField.fieldlabel = customField.fieldlabel;
            managerCustomField.fieldname = customField.fieldname;
            managerCustomField.fieldvalue = customField.fieldvalue;
        }

        /// <summary>
        /// Loops over the custom fields in order, delegating each to the single-object overload.
        /// </summary>
        public static void Serialize(List<CustomField> customFields, out List<CrmProductManager.CustomField> managerCustomFields)
        {
            managerCustomFields = new List<CrmProductManager.CustomField>();
            foreach (CustomField customField in customFields)
            {
                CrmProductManager.CustomField managerCustomField = null;
                Serialize(customField, out managerCustomField);
                managerCustomFields.Add(managerCustomField);
            }
        }

        /// <summary>
        /// Creates a new domain CustomField with the three fields copied back.
        /// </summary>
        public static CustomField Deserialize(CrmProductManager.CustomField managerCustomField)
        {
            return new CustomField()
            {
                fieldlabel = managerCustomField.fieldlabel,
                fieldname = managerCustomField.fieldname,
                fieldvalue = managerCustomField.fieldvalue
            };
        }

        /// <summary>
        /// Ordered conversion into a new list. Empty input gives an empty list.
        /// </summary>
        public static List<CustomField> Deserialize(List<CrmProductManager.CustomField> managerCustomFields)
        {
            List<CustomField> customFields = new List<CustomField>();
            foreach (CrmProductManager.CustomField managerCustomField in managerCustomFields)
            {
                customFields.Add(Deserialize(managerCustomField));
            }
            return customFields;
        }

        #endregion

        #endregion

        #region CrmProjectManager

        #region Project

        /// <summary>
        /// Builds a manager Project, including its nested rows and staff. Nullable numeric fields
        /// become value-plus-flag pairs. Rows and staff are converted inline into arrays rather
        /// than through the ProjectRow and ProjectStaff overloads.
        /// </summary>
        public static void Serialize(Project project, out DorreNex.priroto.CrmProjectManager.Project managerProject)
        {
            managerProject = new DorreNex.priroto.CrmProjectManager.Project();
            // Every optional id or amount below follows one rule: absent becomes 0 with its flag
            // false, present is copied with its flag true. For example, account_id 15 gives 15 and
            // true.
            managerProject.account_id = (!project.account_id.HasValue) ? 0 : project.account_id.Value;
            managerProject.account_idSpecified = (!project.account_id.HasValue) ? false : true;
            // agreed_hours null gives 0 with agreed_hoursSpecified false, so a receiver reading
            // only the value would see zero hours.
            managerProject.agreed_hours = (!project.agreed_hours.HasValue) ? 0 : project.agreed_hours.Value;
            managerProject.agreed_hoursSpecified = (!project.agreed_hours.HasValue) ? false : true;
            // assigned_user_id is copied directly and gets no flag, unlike the other ids in this
            // method.
            managerProject.assigned_user_id = project.assigned_user_id;
            managerProject.bill_description = project.bill_description;
            managerProject.bill_notice = project.bill_notice;
            managerProject.bill_reference = project.bill_reference;
            // billing_company_id, contact_id, contract_id and end_account_id each get their own
            // independent pair, so any mix of present and absent ids survives.
            managerProject.billing_company_id = (!project.billing_company_id.HasValue) ? 0 : project.billing_company_id.Value;
            managerProject.billing_company_idSpecified = (!project.billing_company_id.HasValue) ? false : true;
            managerProject.contact_id = (!project.contact_id.HasValue) ? 0 : project.contact_id.Value;
            managerProject.contact_idSpecified = (!project.contact_id.HasValue) ? false : true;
            managerProject.contract_id = (!project.contract_id.HasValue) ? 0 : project.contract_id.Value;
            managerProject.contract_idSpecified = (!project.contract_id.HasValue) ? false : true;
            managerProject.end_account_id = (!project.end_account_id.HasValue) ? 0 : project.end_account_id.Value;
            managerProject.end_account_idSpecified = (!project.end_account_id.HasValue) ? false : true;
            managerProject.end_date = project.end_date;
            // fixed_price absent becomes 0, which the receiver can tell from a real 0 only through
            // fixed_priceSpecified.
            managerProject.fixed_price = (!project.fixed_price.HasValue) ? 0 : project.fixed_price.Value;
            managerProject.fixed_priceSpecified = (!project.fixed_price.HasValue) ? false : true;
            managerProject.id = project.id;
            // price and fixed_price are flagged independently, so one can be set while the other
            // is absent.
            managerProject.price = (!project.price.HasValue) ? 0 : project.price.Value;
            managerProject.priceSpecified = (!project.price.HasValue) ? false : true;
            managerProject.product_id = (!project.product_id.HasValue) ? 0 : project.product_id.Value;
            managerProject.product_idSpecified = (!project.product_id.HasValue) ? false : true;
            managerProject.project_name = project.project_name;
            managerProject.project_no = project.project_no;
            managerProject.project_status = project.project_status;
            // When rows is null the target's rows field is never assigned and keeps whatever the
            // manager Project constructor left there. An empty list, by contrast, gives an empty
            // array.
            if (project.rows != null)
            {
                // Rows are collected in a List first and then turned into an array, because the
                // target field is assigned from ToArray.
                List<DorreNex.priroto.CrmProjectManager.ProjectRow> serializedProjectRows = new List<CrmProjectManager.ProjectRow>();
                foreach (ProjectRow projectRow in project.rows)
                {
                    // This inline mapping matches the single-object ProjectRow Serialize further
                    // down field for field. A field added to one must be added to the other, or
                    // project rows and standalone rows will differ.
                    DorreNex.priroto.CrmProjectManager.ProjectRow serializedProjectRow = new CrmProjectManager.ProjectRow();
                    serializedProjectRow.active = projectRow.active;
                    serializedProjectRow.agreed_hours = (!projectRow.agreed_hours.HasValue) ? 0 : projectRow.agreed_hours.Value;
                    serializedProjectRow.agreed_hoursSpecified = (!projectRow.agreed_hours.HasValue) ? false : true;
                    serializedProjectRow.description = projectRow.description;
                    serializedProjectRow.end_date = projectRow.end_date;
                    serializedProjectRow.fixed_price = (!projectRow.fixed_price.HasValue) ? 0 : projectRow.fixed_price.Value;
                    serializedProjectRow.fixed_priceSpecified = (!projectRow.fixed_price.HasValue) ? false : true;
                    // A row id can be absent. For example, null gives id 0 with idSpecified false,
                    // and 3 gives 3 with true.
                    serializedProjectRow.id = (!projectRow.id.HasValue) ? 0 : projectRow.id.Value;
                    serializedProjectRow.idSpecified = (!projectRow.id.HasValue) ? false : true;
                    serializedProjectRow.name = projectRow.name;
                    // parent_id absent gives 0 with parent_idSpecified false, so a row without a
                    // parent can be told from one whose parent id is 0.
                    serializedProjectRow.parent_id = (!projectRow.parent_id.HasValue) ? 0 : projectRow.parent_id.Value;
                    serializedProjectRow.parent_idSpecified = (!projectRow.parent_id.HasValue) ? false : true;
                    serializedProjectRow.price = (!projectRow.price.HasValue) ? 0 : projectRow.price.Value;
                    serializedProjectRow.priceSpecified = (!projectRow.price.HasValue) ? false : true;
                    // price_real is cast to float when present and becomes 0f when absent,
                    // alongside its own flag.
                    serializedProjectRow.price_real = (!projectRow.price_real.HasValue) ? 0f : (float)projectRow.price_real.Value;
                    serializedProjectRow.price_realSpecified = (!projectRow.price_real.HasValue) ? false : true;
                    serializedProjectRow.product_id = (!projectRow.product_id.HasValue) ? 0 : projectRow.product_id.Value;
                    serializedProjectRow.product_idSpecified = (!projectRow.product_id.HasValue) ? false : true;
                    serializedProjectRow.start_date = projectRow.start_date;
                    serializedProjectRow.type = projectRow.type;
                    // Rows are added in the order the domain project enumerates them, so the array
                    // keeps that order.
                    serializedProjectRows.Add(serializedProjectRow);
                }
                // Replaces any rows array the constructor may have set with the freshly built one.
                managerProject.rows = serializedProjectRows.ToArray();
            }
            // Staff gets the same treatment as rows. Null leaves the target field unassigned, and
            // an empty list gives an empty array.
            if (project.staff != null)
            {
                List<DorreNex.priroto.CrmProjectManager.ProjectStaff> serializedProjectStaffs = new List<CrmProjectManager.ProjectStaff>();
                foreach (ProjectStaff projectStaff in project.staff)
                {
                    // Only role and user_id are copied. This matches the single-object
                    // ProjectStaff Serialize below.
                    DorreNex.priroto.CrmProjectManager.ProjectStaff serializedProjectStaff = new CrmProjectManager.ProjectStaff();
                    serializedProjectStaff.role = projectStaff.role;
                    serializedProjectStaff.user_id = projectStaff.user_id;
                    serializedProjectStaffs.Add(serializedProjectStaff);
                }
                // The staff array keeps the input order.
                managerProject.staff = serializedProjectStaffs.ToArray();
            }
            // The start date is copied directly with no flag. Its place after the collections
            // makes no difference, because each assignment touches a separate field.
            managerProject.start_date = project.start_date;
        }

        #endregion

        #region ProjectRow

        /// <summary>
        /// Standalone ProjectRow conversion with the same field mapping as the inline loop in the
        /// Project Serialize above. Each of the six optional numbers gets its own value-plus-flag
        /// pair.
        /// </summary>
        public static void Serialize(ProjectRow projectRow, out CrmProjectManager.ProjectRow managerProjectRow)
        {
            managerProjectRow = new CrmProjectManager.ProjectRow();
            managerProjectRow.active = projectRow.active;
            // agreed_hours absent gives 0 with the flag false. For example, 8 gives 8 with true.
            managerProjectRow.agreed_hours = (!projectRow.agreed_hours.HasValue) ? 0 : projectRow.agreed_hours.Value;
            managerProjectRow.agreed_hoursSpecified = (!projectRow.agreed_hours.HasValue) ? false : true;
            managerProjectRow.description = projectRow.description;
            managerProjectRow.end_date = projectRow.end_date;
            managerProjectRow.fixed_price = (!projectRow.fixed_price.HasValue) ? 0 : projectRow.fixed_price.Value;
            managerProjectRow.fixed_priceSpecified = (!projectRow.fixed_price.HasValue) ? false : true;
            // A null row id is written as 0 with idSpecified false, so a row without an id is
            // still marked as unset on the target.
            managerProjectRow.id = (!projectRow.id.HasValue) ? 0 : projectRow.id.Value;
            managerProjectRow.idSpecified = (!projectRow.id.HasValue) ? false : true;
            managerProjectRow.name = projectRow.name;
            managerProjectRow.parent_id = (!projectRow.parent_id.HasValue) ? 0 : projectRow.parent_id.Value;
            managerProjectRow.parent_idSpecified = (!projectRow.parent_id.HasValue) ? false : true;
            managerProjectRow.price = (!projectRow.price.HasValue) ? 0 : projectRow.price.Value;
            managerProjectRow.priceSpecified = (!projectRow.price.HasValue) ? false : true;
            // price_real is narrowed to float when present, or stored as 0f with the flag false
            // when absent.
            managerProjectRow.price_real = (!projectRow.price_real.HasValue) ? 0f : (float)projectRow.price_real.Value;
            managerProjectRow.price_realSpecified = (!projectRow.price_real.HasValue) ? false : true;
            managerProjectRow.product_id = (!projectRow.product_id.HasValue) ? 0 : projectRow.product_id.Value;
            managerProjectRow.product_idSpecified = (!projectRow.product_id.HasValue) ? false : true;
            managerProjectRow.start_date = projectRow.start_date;
            managerProjectRow.type = projectRow.type;
        }

        /// <summary>
        /// Converts rows in order into a List, not an array; callers that need an array must
        /// convert it themselves.
        /// </summary>
        public static void Serialize(List<ProjectRow> projectRows, out List<CrmProjectManager.ProjectRow> managerProjectRows)
        {
            managerProjectRows = new List<CrmProjectManager.ProjectRow>();
            foreach (ProjectRow projectRow in projectRows)
            {
                CrmProjectManager.ProjectRow managerProjectRow = null;
                // Delegates to the single-object row overload, so a null row throws
                // NullReferenceException there.
                Serialize(projectRow, out managerProjectRow);
                managerProjectRows.Add(managerProjectRow);
            }
        }

        #endregion

        #region ProjectStaff

        /// <summary>
        /// Copies role and user_id into a new manager ProjectStaff; neither field uses a Specified
        /// flag.
        /// </summary>
        public static void Serialize(ProjectStaff projectStaff, out CrmProjectManager.ProjectStaff managerProjectStaff)
        {
            managerProjectStaff = new CrmProjectManager.ProjectStaff();
            managerProjectStaff.role = projectStaff.role;
            managerProjectStaff.user_id = projectStaff.user_id;
        }

        /// <summary>
        /// Ordered loop producing one manager staff entry per input entry.
        /// </summary>
        public static void Serialize(List<ProjectStaff> projectStaffs, out List<CrmProjectManager.ProjectStaff> managerProjectStaffs)
        {
            managerProjectStaffs = new List<CrmProjectManager.ProjectStaff>();
            foreach (ProjectStaff projectStaff in projectStaffs)
            {
                CrmProjectManager.ProjectStaff managerProjectStaff = null;
                Serialize(projectStaff, out managerProjectStaff);
                managerProjectStaffs.Add(managerProjectStaff);
            }
        }

        #endregion

        #region
        
        /// <summary>
        /// Serializes each Project in order, including its nested rows and staff, into a new List.
        /// A null list or null project throws NullReferenceException.
        /// </summary>
        public static void Serialize(List<Project> projects, out List<CrmProjectManager.Project> managerProjects)
        {
            managerProjects = new List<CrmProjectManager.Project>();
            foreach (Project project in projects)
            {
                CrmProjectManager.Project managerProject = null;
                // Resolves to the single-object Project overload, which builds the rows and staff
                // arrays for this project.
                Serialize(project, out managerProject);
                managerProjects.Add(managerProject);
            }
        }

        #endregion

        #endregion

    }
}
