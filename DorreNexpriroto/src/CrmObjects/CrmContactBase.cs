/*
 * Represents one contact record: public fields each carry the CRM field name they map to, and a
 * string-to-bool dictionary records which of them have been marked present. The protected
 * constructor seeds all 53 names with false, UpdateExist flips or adds one name, and each *_exist
 * property reads that dictionary under its field's nameof. Values and flags travel separately:
 * assigning email leaves email_exist false until UpdateExist("email", true) is called.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace DorreNex.priroto.CrmObjects
{
    /// <summary>
    /// Tagged with the Contacts module and abstract, so construction always goes through a derived
    /// type whose constructor first runs this one and its 53 Add calls.
    /// </summary>
    [CrmModule(Module.Contacts)]
    public abstract class CrmContactBase : IUpdateExist
    {
        /// <summary>
        /// Account billing
        /// </summary>
        [CrmFieldName("account_billing")]
        public bool account_billing;
        /// <summary>
        /// Компания
        /// </summary>
        [CrmFieldName("accountid")]
        public int accountid;
        /// <summary>
        /// Ассистент
        /// </summary>
        [CrmFieldName("assistant")]
        public string assistant;
        /// <summary>
        /// Телефон ассистента
        /// </summary>
        [CrmFieldName("assistantphone")]
        public string assistantphone;
        /// <summary>
        /// Shared billing amount
        /// </summary>
        [CrmFieldName("billing_share")]
        public int billing_share;
        /// <summary>
        /// День рождения
        /// </summary>
        [CrmFieldName("birthday")]
        public string birthday;
        /// <summary>
        /// Web site area
        /// </summary>
        [CrmFieldName("c_ws_area")]
        public string c_ws_area;
        /// <summary>
        /// Contact billing
        /// </summary>
        [CrmFieldName("contact_billing")]
        public bool contact_billing;
        /// <summary>
        /// Тип контакта
        /// </summary>
        [CrmFieldName("contact_class")]
        public string contact_class;
        /// <summary>
        /// Внешний код
        /// </summary>
        [CrmFieldName("contact_code")]
        public string contact_code;
        /// <summary>
        /// Contact No
        /// </summary>
        [CrmFieldName("contact_no")]
        public string contact_no;
        /// <summary>
        /// Наличие контактов
        /// </summary>
        [CrmFieldName("contact_rating")]
        public string contact_rating;
        /// <summary>
        /// Время создания
        /// </summary>
        [CrmFieldName("createdtime")]
        public DateTime createdtime;
        /// <summary>
        /// ID в Сервере
        /// </summary>
        [CrmFieldName("crmid")]
        public int crmid;
        /// <summary>
        /// Отдел
        /// </summary>
        [CrmFieldName("department")]
        public string department;
        /// <summary>
        /// Описание
        /// </summary>
        [CrmFieldName("description")]
        public string description;
        /// <summary>
        /// Не звонить
        /// </summary>
        [CrmFieldName("donotcall")]
        public bool donotcall;
        /// <summary>
        /// E-mail
        /// </summary>
        [CrmFieldName("email")]
        public string email;
        /// <summary>
        /// Не спамить по e-mail
        /// </summary>
        [CrmFieldName("emailoptout")]
        public bool emailoptout;
        /// <summary>
        /// Факс
        /// </summary>
        [CrmFieldName("fax")]
        public string fax;
        /// <summary>
        /// Имя
        /// </summary>
        [CrmFieldName("firstname")]
        public string firstname;
        /// <summary>
        /// Телефон
        /// </summary>
        [CrmFieldName("homephone")]
        public string homephone;
        /// <summary>
        /// Фото
        /// </summary>
        [CrmFieldName("imagename")]
        public string imagename;
        /// <summary>
        /// Фамилия
        /// </summary>
        [CrmFieldName("lastname")]
        public string lastname;
        /// <summary>
        /// Источник
        /// </summary>
        [CrmFieldName("leadsource")]
        public string leadsource;
        /// <summary>
        /// The six mailing address fields have no summary. Each is a string whose attribute name
        /// equals its identifier, the same rule that lets nameof supply the dictionary key.
        /// </summary>
        [CrmFieldName("mailingcity")]
        public string mailingcity;
        [CrmFieldName("mailingcountry")]
        public string mailingcountry;
        [CrmFieldName("mailingpobox")]
        public string mailingpobox;
        [CrmFieldName("mailingstate")]
        public string mailingstate;
        [CrmFieldName("mailingstreet")]
        public string mailingstreet;
        [CrmFieldName("mailingzip")]
        public string mailingzip;
        /// <summary>
        /// Мобильный
        /// </summary>
        [CrmFieldName("mobile")]
        public string mobile;
        /// <summary>
        /// Время изменения
        /// </summary>
        [CrmFieldName("modifiedtime")]
        public DateTime modifiedtime;
        /// <summary>
        /// Notify owner
        /// </summary>
        [CrmFieldName("notify_owner")]
        public bool notify_owner;
        /// <summary>
        /// Город (доп.)
        /// </summary>
        [CrmFieldName("othercity")]
        public string othercity;
        /// <summary>
        /// Страна (доп.)
        /// </summary>
        [CrmFieldName("othercountry")]
        public string othercountry;
        /// <summary>
        /// Доп. телефон
        /// </summary>
        [CrmFieldName("otherphone")]
        public string otherphone;
        /// <summary>
        /// Индекс (доп.)
        /// </summary>
        [CrmFieldName("otherpobox")]
        public string otherpobox;
        /// <summary>
        /// Область (доп.)
        /// </summary>
        [CrmFieldName("otherstate")]
        public string otherstate;
        /// <summary>
        /// Улица (доп.)
        /// </summary>
        [CrmFieldName("otherstreet")]
        public string otherstreet;
        /// <summary>
        /// Индекс (доп.)
        /// </summary>
        [CrmFieldName("otherzip")]
        public string otherzip;
        /// <summary>
        /// Дата пассивации
        /// </summary>
        [CrmFieldName("passivation_date")]
        public DateTime passivation_date;
        /// <summary>
        /// Причина пассивации
        /// </summary>
        [CrmFieldName("passivation_reason")]
        public string passivation_reason;
        /// <summary>
        /// Пассивен
        /// </summary>
        [CrmFieldName("passive")]
        public bool passive;
        /// <summary>
        /// Телефон
        /// </summary>
        [CrmFieldName("phone")]
        public string phone;
        /// <summary>
        /// Reference
        /// </summary>
        [CrmFieldName("reference")]
        public bool reference;
        /// <summary>
        /// Начальник
        /// </summary>
        [CrmFieldName("reportsto")]
        public string reportsto;
        /// <summary>
        /// Обращение
        /// </summary>
        [CrmFieldName("salutation")]
        public string salutation;
        /// <summary>
        /// Создатель
        /// </summary>
        [CrmFieldName("smcreatorid")]
        public string smcreatorid;
        /// <summary>
        /// Менеджер
        /// </summary>
        [CrmFieldName("smownerid")]
        public string smownerid;
        /// <summary>
        /// Должность
        /// </summary>
        [CrmFieldName("title")]
        public string title;
        /// <summary>
        /// Training sessions
        /// </summary>
        [CrmFieldName("training")]
        public string training;
        /// <summary>
        /// Yahoo Id
        /// </summary>
        [CrmFieldName("yahooid")]
        public string yahooid;
        /// <summary>
        /// Every property is a plain indexer read. If the key is absent the read throws
        /// KeyNotFoundException rather than returning false, so the constructor list and this list
        /// must name the same fields.
        /// </summary>
        public bool account_billing_exist => Exist[nameof(account_billing)];
        /// <summary>
        /// accountid is an int that defaults to 0, so accountid_exist is what tells an unset value
        /// apart from a received 0.
        /// </summary>
        public bool accountid_exist => Exist[nameof(accountid)];
        public bool assistant_exist => Exist[nameof(assistant)];
        public bool assistantphone_exist => Exist[nameof(assistantphone)];
        public bool billing_share_exist => Exist[nameof(billing_share)];
        /// <summary>
        /// birthday is a string, so null can already show a missing value by type. The flag works
        /// the same way regardless and is the only presence check this class reads.
        /// </summary>
        public bool birthday_exist => Exist[nameof(birthday)];
        public bool c_ws_area_exist => Exist[nameof(c_ws_area)];
        public bool contact_billing_exist => Exist[nameof(contact_billing)];
        public bool contact_class_exist => Exist[nameof(contact_class)];
        public bool contact_code_exist => Exist[nameof(contact_code)];
        public bool contact_no_exist => Exist[nameof(contact_no)];
        public bool contact_rating_exist => Exist[nameof(contact_rating)];
        public bool createdtime_exist => Exist[nameof(createdtime)];
        /// <summary>
        /// crmid_exist turns true only after UpdateExist("crmid", true); reading crmid itself
        /// yields 0 on a fresh object.
        /// </summary>
        public bool crmid_exist => Exist[nameof(crmid)];
        public bool department_exist => Exist[nameof(department)];
        public bool description_exist => Exist[nameof(description)];
        /// <summary>
        /// For bool fields such as donotcall, false is both the default and a real answer, and
        /// donotcall_exist separates the two.
        /// </summary>
        public bool donotcall_exist => Exist[nameof(donotcall)];
        public bool email_exist => Exist[nameof(email)];
        public bool emailoptout_exist => Exist[nameof(emailoptout)];
        public bool fax_exist => Exist[nameof(fax)];
        public bool firstname_exist => Exist[nameof(firstname)];
        public bool homephone_exist => Exist[nameof(homephone)];
        public bool imagename_exist => Exist[nameof(imagename)];
        public bool lastname_exist => Exist[nameof(lastname)];
        public bool leadsource_exist => Exist[nameof(leadsource)];
        public bool mailingcity_exist => Exist[nameof(mailingcity)];
        public bool mailingcountry_exist => Exist[nameof(mailingcountry)];
        public bool mailingpobox_exist => Exist[nameof(mailingpobox)];
        public bool mailingstate_exist => Exist[nameof(mailingstate)];
        public bool mailingstreet_exist => Exist[nameof(mailingstreet)];
        public bool mailingzip_exist => Exist[nameof(mailingzip)];
        public bool mobile_exist => Exist[nameof(mobile)];
        public bool modifiedtime_exist => Exist[nameof(modifiedtime)];
        public bool notify_owner_exist => Exist[nameof(notify_owner)];
        public bool othercity_exist => Exist[nameof(othercity)];
        public bool othercountry_exist => Exist[nameof(othercountry)];
        public bool otherphone_exist => Exist[nameof(otherphone)];
        public bool otherpobox_exist => Exist[nameof(otherpobox)];
        public bool otherstate_exist => Exist[nameof(otherstate)];
        public bool otherstreet_exist => Exist[nameof(otherstreet)];
        public bool otherzip_exist => Exist[nameof(otherzip)];
        /// <summary>
        /// passivation_date defaults to DateTime.MinValue, so an unset date cannot be told from a
        /// stored one by value; this flag is the only record of presence for it.
        /// </summary>
        public bool passivation_date_exist => Exist[nameof(passivation_date)];
        public bool passivation_reason_exist => Exist[nameof(passivation_reason)];
        public bool passive_exist => Exist[nameof(passive)];
        public bool phone_exist => Exist[nameof(phone)];
        public bool reference_exist => Exist[nameof(reference)];
        public bool reportsto_exist => Exist[nameof(reportsto)];
        public bool salutation_exist => Exist[nameof(salutation)];
        public bool smcreatorid_exist => Exist[nameof(smcreatorid)];
        public bool smownerid_exist => Exist[nameof(smownerid)];
        public bool title_exist => Exist[nameof(title)];
        public bool training_exist => Exist[nameof(training)];
        public bool yahooid_exist => Exist[nameof(yahooid)];
        /// <summary>
        /// Created by the field initializer before the constructor body runs. It uses ordinal,
        /// case-sensitive keys, so lookups must use the exact lowercase identifiers. As a public
        /// field it can be replaced or cleared from outside, after which the _exist properties
        /// throw until the keys are restored.
        /// </summary>
        public Dictionary<string, bool> Exist = new Dictionary<string, bool>();
        /// <summary>
        /// Registers all 53 field names in the order the fields are declared, though order does not
        /// affect lookups. A repeated name would make Add throw ArgumentException and stop
        /// construction of any derived type.
        /// </summary>
        protected CrmContactBase()
        {
            // Each call stores false, so a fresh contact reports no field present; for example,
            // firstname_exist and crmid_exist both read false before any UpdateExist call.
            Exist.Add(nameof(account_billing), false);
            Exist.Add(nameof(accountid), false);
            Exist.Add(nameof(assistant), false);
            Exist.Add(nameof(assistantphone), false);
            Exist.Add(nameof(billing_share), false);
            Exist.Add(nameof(birthday), false);
            Exist.Add(nameof(c_ws_area), false);
            Exist.Add(nameof(contact_billing), false);
            Exist.Add(nameof(contact_class), false);
            Exist.Add(nameof(contact_code), false);
            Exist.Add(nameof(contact_no), false);
            Exist.Add(nameof(contact_rating), false);
            Exist.Add(nameof(createdtime), false);
            Exist.Add(nameof(crmid), false);
            Exist.Add(nameof(department), false);
            Exist.Add(nameof(description), false);
            Exist.Add(nameof(donotcall), false);
            Exist.Add(nameof(email), false);
            Exist.Add(nameof(emailoptout), false);
            Exist.Add(nameof(fax), false);
            Exist.Add(nameof(firstname), false);
            Exist.Add(nameof(homephone), false);
            Exist.Add(nameof(imagename), false);
            Exist.Add(nameof(lastname), false);
            Exist.Add(nameof(leadsource), false);
            Exist.Add(nameof(mailingcity), false);
            Exist.Add(nameof(mailingcountry), false);
            Exist.Add(nameof(mailingpobox), false);
            Exist.Add(nameof(mailingstate), false);
            Exist.Add(nameof(mailingstreet), false);
            Exist.Add(nameof(mailingzip), false);
            Exist.Add(nameof(mobile), false);
            Exist.Add(nameof(modifiedtime), false);
            Exist.Add(nameof(notify_owner), false);
            Exist.Add(nameof(othercity), false);
            Exist.Add(nameof(othercountry), false);
            Exist.Add(nameof(otherphone), false);
            Exist.Add(nameof(otherpobox), false);
            Exist.Add(nameof(otherstate), false);
            Exist.Add(nameof(otherstreet), false);
            Exist.Add(nameof(otherzip), false);
            Exist.Add(nameof(passivation_date), false);
            Exist.Add(nameof(passivation_reason), false);
            Exist.Add(nameof(passive), false);
            Exist.Add(nameof(phone), false);
            Exist.Add(nameof(reference), false);
            Exist.Add(nameof(reportsto), false);
            Exist.Add(nameof(salutation), false);
            Exist.Add(nameof(smcreatorid), false);
            Exist.Add(nameof(smownerid), false);
            Exist.Add(nameof(title), false);
            Exist.Add(nameof(training), false);
            // Last entry. A field added after yahooid needs its own Add line somewhere in this
            // list and a matching _exist property.
            Exist.Add(nameof(yahooid), false);
        }
        /// <summary>
        /// Writes one flag through the indexer, so an existing key is overwritten and an unknown
        /// key is created. Trace: UpdateExist("phone", true) makes phone_exist true, while
        /// UpdateExist("mobilephone", true) grows Exist from 53 to 54 entries and changes no
        /// property. A null field throws ArgumentNullException before anything is stored.
        /// </summary>
        public void UpdateExist(string field, bool value)
        {
            // No check against the declared fields is made here, so only names that match an
            // identifier exactly reach a flag some property reads.
            Exist[field] = value;
        }
    }
}
