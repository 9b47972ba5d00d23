/*
 * Holds one campaign record as public fields, each tagged with the CRM field name it maps to, plus
 * a presence flag per field. The flags live in the Exist dictionary, keyed by the C# field name,
 * which equals the attribute string for every field here. The protected constructor adds all 44
 * keys as false, UpdateExist overwrites one flag, and each *_exist property reads one back.
 * Writing a field directly does not touch its flag, so a flag turns true only through UpdateExist
 * or a direct write to Exist.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace DorreNex.priroto.CrmObjects
{
    /// <summary>
    /// Abstract and tagged with the Campaigns module, so only a derived class can be created. The
    /// base constructor runs before the derived one, so every flag already reads false when derived
    /// code starts.
    /// </summary>
    [CrmModule(Module.Campaigns)]
    public abstract class CrmCampaignBase : IUpdateExist
    {
        /// <summary>
        /// Поле активности
        /// </summary>
        [CrmFieldName("active")]
        public bool active;
        /// <summary>
        /// Фактическая стоимость
        /// </summary>
        [CrmFieldName("actualcost")]
        public float actualcost;
        /// <summary>
        /// Бюджетная стоимость
        /// </summary>
        [CrmFieldName("budgetcost")]
        public float budgetcost;
        /// <summary>
        /// Тип кампании
        /// </summary>
        [CrmFieldName("campaign_class")]
        public string campaign_class;
        /// <summary>
        /// campaign_no has no summary. Like every field here, its attribute string equals its
        /// identifier, so nameof(campaign_no) in the constructor produces the same key a caller
        /// would pass as the CRM name.
        /// </summary>
        [CrmFieldName("campaign_no")]
        public string campaign_no;
        /// <summary>
        /// CampaignGroup
        /// </summary>
        [CrmFieldName("campaigngroup")]
        public string campaigngroup;
        /// <summary>
        /// Название кампании
        /// </summary>
        [CrmFieldName("campaignname")]
        public string campaignname;
        /// <summary>
        /// Статус
        /// </summary>
        [CrmFieldName("campaignstatus")]
        public string campaignstatus;
        /// <summary>
        /// Тип
        /// </summary>
        [CrmFieldName("campaigntype")]
        public string campaigntype;
        /// <summary>
        /// Действительно до
        /// </summary>
        [CrmFieldName("closingdate")]
        public DateTime closingdate;
        /// <summary>
        /// cp_companies_cold and the counters below are value types that start at 0. A 0 read from
        /// them cannot by itself show whether the value was received, so the matching _exist flag
        /// is the separate record of that.
        /// </summary>
        [CrmFieldName("cp_companies_cold")]
        public float cp_companies_cold;
        [CrmFieldName("cp_companies_complete")]
        public int cp_companies_complete;
        [CrmFieldName("cp_companies_dont_call")]
        public int cp_companies_dont_call;
        [CrmFieldName("cp_companies_hot")]
        public int cp_companies_hot;
        [CrmFieldName("cp_companies_incomplete")]
        public int cp_companies_incomplete;
        [CrmFieldName("cp_companies_shutdown")]
        public int cp_companies_shutdown;
        /// <summary>
        /// E-mail ссылка прочитана
        /// </summary>
        [CrmFieldName("cp_email_link_read")]
        public float cp_email_link_read;
        /// <summary>
        /// E-mail прочитано
        /// </summary>
        [CrmFieldName("cp_email_read")]
        public int cp_email_read;
        /// <summary>
        /// E-mail отправлен
        /// </summary>
        [CrmFieldName("cp_email_sent")]
        public int cp_email_sent;
        /// <summary>
        /// E-mail не прочитан
        /// </summary>
        [CrmFieldName("cp_emails_bounced")]
        public int cp_emails_bounced;
        /// <summary>
        /// The three counters from here on carry no summary, but each still needs both its
        /// constructor entry and its _exist property, as every field does.
        /// </summary>
        [CrmFieldName("cp_invalid_addresses")]
        public int cp_invalid_addresses;
        [CrmFieldName("cp_qa_answers")]
        public int cp_qa_answers;
        [CrmFieldName("cp_sent_sms_mms")]
        public int cp_sent_sms_mms;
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
        /// Канал доставки
        /// </summary>
        [CrmFieldName("delivery_channel")]
        public string delivery_channel;
        /// <summary>
        /// Описание
        /// </summary>
        [CrmFieldName("description")]
        public string description;
        /// <summary>
        /// E-mail Template ID
        /// </summary>
        [CrmFieldName("email_template_id")]
        public int email_template_id;
        /// <summary>
        /// Required Response
        /// </summary>
        [CrmFieldName("expectedresponse")]
        public string expectedresponse;
        /// <summary>
        /// Выручка от текущей кампании
        /// </summary>
        [CrmFieldName("expectedrevenue")]
        public float expectedrevenue;
        /// <summary>
        /// External campaign code
        /// </summary>
        [CrmFieldName("ext_campaign_code")]
        public string ext_campaign_code;
        /// <summary>
        /// Время изменения
        /// </summary>
        [CrmFieldName("modifiedtime")]
        public DateTime modifiedtime;
        /// <summary>
        /// Кол-во объектов получателей
        /// </summary>
        [CrmFieldName("numsent")]
        public float numsent;
        /// <summary>
        /// Владелец, подразделение
        /// </summary>
        [CrmFieldName("owner_unit")]
        public string owner_unit;
        /// <summary>
        /// Продукты
        /// </summary>
        [CrmFieldName("product_id")]
        public int product_id;
        /// <summary>
        ///  sc_id
        /// </summary>
        [CrmFieldName("sc_id")]
        public string sc_id;
        /// <summary>
        ///  sg_id
        /// </summary>
        [CrmFieldName("sg_id")]
        public string sg_id;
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
        /// Плательщик
        /// </summary>
        [CrmFieldName("sponsor")]
        public string sponsor;
        /// <summary>
        /// Действительно от
        /// </summary>
        [CrmFieldName("start_date")]
        public DateTime start_date;
        /// <summary>
        /// Subcampaign_id
        /// </summary>
        [CrmFieldName("sub_campaign_id")]
        public int sub_campaign_id;
        /// <summary>
        ///  Vendor_id
        /// </summary>
        [CrmFieldName("vendor_id")]
        public string vendor_id;
        /// <summary>
        /// Web site area
        /// </summary>
        [CrmFieldName("ws_area")]
        public string ws_area;
        /// <summary>
        /// Each property reads Exist with nameof of its own field, so renaming a field renames its
        /// key in step. The indexer getter has no fallback to false, so the lookup throws
        /// KeyNotFoundException if that key was never added or was removed. Example: right after
        /// construction active_exist is false, and after UpdateExist("active", true) it is true.
        /// </summary>
        public bool active_exist => Exist[nameof(active)];
        public bool actualcost_exist => Exist[nameof(actualcost)];
        public bool budgetcost_exist => Exist[nameof(budgetcost)];
        public bool campaign_class_exist => Exist[nameof(campaign_class)];
        public bool campaign_no_exist => Exist[nameof(campaign_no)];
        public bool campaigngroup_exist => Exist[nameof(campaigngroup)];
        public bool campaignname_exist => Exist[nameof(campaignname)];
        public bool campaignstatus_exist => Exist[nameof(campaignstatus)];
        public bool campaigntype_exist => Exist[nameof(campaigntype)];
        /// <summary>
        /// closingdate, and the other DateTime fields, default to DateTime.MinValue, which by
        /// itself does not tell an unset date from a stored one; this flag does.
        /// </summary>
        public bool closingdate_exist => Exist[nameof(closingdate)];
        public bool cp_companies_cold_exist => Exist[nameof(cp_companies_cold)];
        public bool cp_companies_complete_exist => Exist[nameof(cp_companies_complete)];
        public bool cp_companies_dont_call_exist => Exist[nameof(cp_companies_dont_call)];
        public bool cp_companies_hot_exist => Exist[nameof(cp_companies_hot)];
        public bool cp_companies_incomplete_exist => Exist[nameof(cp_companies_incomplete)];
        public bool cp_companies_shutdown_exist => Exist[nameof(cp_companies_shutdown)];
        public bool cp_email_link_read_exist => Exist[nameof(cp_email_link_read)];
        public bool cp_email_read_exist => Exist[nameof(cp_email_read)];
        public bool cp_email_sent_exist => Exist[nameof(cp_email_sent)];
        public bool cp_emails_bounced_exist => Exist[nameof(cp_emails_bounced)];
        public bool cp_invalid_addresses_exist => Exist[nameof(cp_invalid_addresses)];
        public bool cp_qa_answers_exist => Exist[nameof(cp_qa_answers)];
        public bool cp_sent_sms_mms_exist => Exist[nameof(cp_sent_sms_mms)];
        public bool createdtime_exist => Exist[nameof(createdtime)];
        /// <summary>
        /// crmid is an int and reads 0 on a fresh object, so crmid_exist, not the 0, tells whether
        /// an identifier was received.
        /// </summary>
        public bool crmid_exist => Exist[nameof(crmid)];
        public bool delivery_channel_exist => Exist[nameof(delivery_channel)];
        public bool description_exist => Exist[nameof(description)];
        public bool email_template_id_exist => Exist[nameof(email_template_id)];
        public bool expectedresponse_exist => Exist[nameof(expectedresponse)];
        public bool expectedrevenue_exist => Exist[nameof(expectedrevenue)];
        public bool ext_campaign_code_exist => Exist[nameof(ext_campaign_code)];
        public bool modifiedtime_exist => Exist[nameof(modifiedtime)];
        public bool numsent_exist => Exist[nameof(numsent)];
        public bool owner_unit_exist => Exist[nameof(owner_unit)];
        public bool product_id_exist => Exist[nameof(product_id)];
        public bool sc_id_exist => Exist[nameof(sc_id)];
        public bool sg_id_exist => Exist[nameof(sg_id)];
        public bool smcreatorid_exist => Exist[nameof(smcreatorid)];
        public bool smownerid_exist => Exist[nameof(smownerid)];
        public bool sponsor_exist => Exist[nameof(sponsor)];
        public bool start_date_exist => Exist[nameof(start_date)];
        public bool sub_campaign_id_exist => Exist[nameof(sub_campaign_id)];
        public bool vendor_id_exist => Exist[nameof(vendor_id)];
        public bool ws_area_exist => Exist[nameof(ws_area)];
        /// <summary>
        /// Public and mutable, and keyed with the default case-sensitive string comparer, so
        /// "crmid" and "CrmId" are different keys. The field initializer runs before the
        /// constructor body, so the dictionary exists by the time the Add calls below run.
        /// </summary>
        public Dictionary<string, bool> Exist = new Dictionary<string, bool>();
        /// <summary>
        /// Adds one false entry per field, 44 in all. Add throws ArgumentException on a duplicate
        /// key, so every name must appear exactly once. A new field needs a line here, or its
        /// _exist property will throw on first read.
        /// </summary>
        protected CrmCampaignBase()
        {
            Exist.Add(nameof(active), false);
            Exist.Add(nameof(actualcost), false);
            Exist.Add(nameof(budgetcost), false);
            Exist.Add(nameof(campaign_class), false);
            Exist.Add(nameof(campaign_no), false);
            Exist.Add(nameof(campaigngroup), false);
            Exist.Add(nameof(campaignname), false);
            Exist.Add(nameof(campaignstatus), false);
            Exist.Add(nameof(campaigntype), false);
            Exist.Add(nameof(closingdate), false);
            Exist.Add(nameof(cp_companies_cold), false);
            Exist.Add(nameof(cp_companies_complete), false);
            Exist.Add(nameof(cp_companies_dont_call), false);
            Exist.Add(nameof(cp_companies_hot), false);
            Exist.Add(nameof(cp_companies_incomplete), false);
            Exist.Add(nameof(cp_companies_shutdown), false);
            Exist.Add(nameof(cp_email_link_read), false);
            Exist.Add(nameof(cp_email_read), false);
            Exist.Add(nameof(cp_email_sent), false);
            Exist.Add(nameof(cp_emails_bounced), false);
            Exist.Add(nameof(cp_invalid_addresses), false);
            Exist.Add(nameof(cp_qa_answers), false);
            Exist.Add(nameof(cp_sent_sms_mms), false);
            Exist.Add(nameof(createdtime), false);
            Exist.Add(nameof(crmid), false);
            Exist.Add(nameof(delivery_channel), false);
            Exist.Add(nameof(description), false);
            Exist.Add(nameof(email_template_id), false);
            Exist.Add(nameof(expectedresponse), false);
            Exist.Add(nameof(expectedrevenue), false);
            Exist.Add(nameof(ext_campaign_code), false);
            Exist.Add(nameof(modifiedtime), false);
            Exist.Add(nameof(numsent), false);
            Exist.Add(nameof(owner_unit), false);
            Exist.Add(nameof(product_id), false);
            Exist.Add(nameof(sc_id), false);
            Exist.Add(nameof(sg_id), false);
            Exist.Add(nameof(smcreatorid), false);
            Exist.Add(nameof(smownerid), false);
            Exist.Add(nameof(sponsor), false);
            Exist.Add(nameof(start_date), false);
            Exist.Add(nameof(sub_campaign_id), false);
            Exist.Add(nameof(vendor_id), false);
            Exist.Add(nameof(ws_area), false);
        }
        /// <summary>
        /// Implements IUpdateExist by writing through the indexer setter, which overwrites an
        /// existing key and silently adds a missing one. So UpdateExist("active", true) makes
        /// active_exist true, while UpdateExist("Active", true) adds a 45th key that no property
        /// reads and leaves active_exist false. A null field throws ArgumentNullException, and the
        /// field value itself is never touched.
        /// </summary>
        public void UpdateExist(string field, bool value)
        {
            // Calling again with false clears a flag the same way. Nothing here resets all flags
            // at once, so a reused instance keeps earlier flags until each is overwritten.
            Exist[field] = value;
        }
    }
}
