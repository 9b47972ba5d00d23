/*
 * Describes one help desk ticket as public fields, each mapped by attribute to a CRM field of the
 * same name, with a separate dictionary of presence flags. The protected constructor seeds 24 keys
 * as false, UpdateExist writes a single key, and each *_exist property reads its own key, so field
 * values and flags change independently. A flag becomes true only through UpdateExist or a direct
 * write to Exist.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace DorreNex.priroto.CrmObjects
{
    /// <summary>
    /// Abstract and tagged with the HelpDesk module. Base construction comes before derived
    /// construction, so all 24 flags are false when a derived constructor body starts.
    /// </summary>
    [CrmModule(Module.HelpDesk)]
    public abstract class CrmHelpDeskBase : IUpdateExist
    {
        /// <summary>
        /// Компания
        /// </summary>
        [CrmFieldName("account_id")]
        public int account_id;
        /// <summary>
        /// Категория
        /// </summary>
        [CrmFieldName("category")]
        public string category;
        /// <summary>
        /// contact_id carries no summary. Like account_id, reseller_id and vendor_id, it is an int
        /// that starts at 0, so its flag, not its value, records whether it was set.
        /// </summary>
        [CrmFieldName("contact_id")]
        public int contact_id;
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
        /// Содержание обращения
        /// </summary>
        [CrmFieldName("description")]
        public string description;
        /// <summary>
        /// Handler
        /// </summary>
        [CrmFieldName("handler_id")]
        public int handler_id;
        /// <summary>
        /// Время изменения
        /// </summary>
        [CrmFieldName("modifiedtime")]
        public DateTime modifiedtime;
        /// <summary>
        /// Url портала
        /// </summary>
        [CrmFieldName("portal_id")]
        public string portal_id;
        /// <summary>
        /// Приоритет
        /// </summary>
        [CrmFieldName("priority")]
        public string priority;
        /// <summary>
        /// Продукт
        /// </summary>
        [CrmFieldName("product_id")]
        public int product_id;
        /// <summary>
        /// Партнер
        /// </summary>
        [CrmFieldName("reseller_id")]
        public int reseller_id;
        /// <summary>
        /// Срок выполнения
        /// </summary>
        [CrmFieldName("resolution_time")]
        public string resolution_time;
        /// <summary>
        /// Серьезность
        /// </summary>
        [CrmFieldName("severity")]
        public string severity;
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
        /// Решение
        /// </summary>
        [CrmFieldName("solution")]
        public string solution;
        /// <summary>
        /// Ins space
        /// </summary>
        [CrmFieldName("space_id")]
        public int space_id;
        /// <summary>
        /// Статус
        /// </summary>
        [CrmFieldName("status")]
        public string status;
        /// <summary>
        /// ID тикета
        /// </summary>
        [CrmFieldName("ticket_id_ext")]
        public string ticket_id_ext;
        /// <summary>
        /// Ticket No
        /// </summary>
        [CrmFieldName("ticket_no")]
        public string ticket_no;
        /// <summary>
        /// Название обращения
        /// </summary>
        [CrmFieldName("title")]
        public string title;
        /// <summary>
        /// Обновление лога
        /// </summary>
        [CrmFieldName("update_log")]
        public string update_log;
        /// <summary>
        /// Подрядчик
        /// </summary>
        [CrmFieldName("vendor_id")]
        public int vendor_id;
        /// <summary>
        /// Plain indexer reads: a key absent from Exist throws KeyNotFoundException, so this list
        /// and the constructor list must cover the same fields.
        /// </summary>
        public bool account_id_exist => Exist[nameof(account_id)];
        public bool category_exist => Exist[nameof(category)];
        public bool contact_id_exist => Exist[nameof(contact_id)];
        /// <summary>
        /// createdtime and modifiedtime default to DateTime.MinValue, so their flags are the way to
        /// tell an unset time from a stored one.
        /// </summary>
        public bool createdtime_exist => Exist[nameof(createdtime)];
        public bool crmid_exist => Exist[nameof(crmid)];
        public bool description_exist => Exist[nameof(description)];
        public bool handler_id_exist => Exist[nameof(handler_id)];
        public bool modifiedtime_exist => Exist[nameof(modifiedtime)];
        public bool portal_id_exist => Exist[nameof(portal_id)];
        public bool priority_exist => Exist[nameof(priority)];
        public bool product_id_exist => Exist[nameof(product_id)];
        public bool reseller_id_exist => Exist[nameof(reseller_id)];
        public bool resolution_time_exist => Exist[nameof(resolution_time)];
        public bool severity_exist => Exist[nameof(severity)];
        public bool smcreatorid_exist => Exist[nameof(smcreatorid)];
        public bool smownerid_exist => Exist[nameof(smownerid)];
        public bool solution_exist => Exist[nameof(solution)];
        public bool space_id_exist => Exist[nameof(space_id)];
        public bool status_exist => Exist[nameof(status)];
        public bool ticket_id_ext_exist => Exist[nameof(ticket_id_ext)];
        public bool ticket_no_exist => Exist[nameof(ticket_no)];
        public bool title_exist => Exist[nameof(title)];
        public bool update_log_exist => Exist[nameof(update_log)];
        public bool vendor_id_exist => Exist[nameof(vendor_id)];
        /// <summary>
        /// Uses the default comparer, so keys are case-sensitive. The initializer runs before the
        /// constructor body, so the dictionary is ready for the Add calls.
        /// </summary>
        public Dictionary<string, bool> Exist = new Dictionary<string, bool>();
        /// <summary>
        /// Adds 24 false entries. Add throws ArgumentException on a repeated name, so a new field
        /// needs exactly one line here plus its property.
        /// </summary>
        protected CrmHelpDeskBase()
        {
            Exist.Add(nameof(account_id), false);
            Exist.Add(nameof(category), false);
            Exist.Add(nameof(contact_id), false);
            Exist.Add(nameof(createdtime), false);
            Exist.Add(nameof(crmid), false);
            Exist.Add(nameof(description), false);
            Exist.Add(nameof(handler_id), false);
            Exist.Add(nameof(modifiedtime), false);
            Exist.Add(nameof(portal_id), false);
            Exist.Add(nameof(priority), false);
            Exist.Add(nameof(product_id), false);
            Exist.Add(nameof(reseller_id), false);
            Exist.Add(nameof(resolution_time), false);
            Exist.Add(nameof(severity), false);
            Exist.Add(nameof(smcreatorid), false);
            Exist.Add(nameof(smownerid), false);
            Exist.Add(nameof(solution), false);
            Exist.Add(nameof(space_id), false);
            Exist.Add(nameof(status), false);
            Exist.Add(nameof(ticket_id_ext), false);
            Exist.Add(nameof(ticket_no), false);
            Exist.Add(nameof(title), false);
            Exist.Add(nameof(update_log), false);
            Exist.Add(nameof(vendor_id), false);
        }
        /// <summary>
        /// Sets one flag through the indexer setter, adding the key if it is absent. Trace:
        /// UpdateExist("status", true) turns status_exist true, and UpdateExist("ticket_no", false)
        /// turns ticket_no_exist back to false. UpdateExist("Status", true) creates a 25th key and
        /// leaves status_exist unchanged, and a null name throws ArgumentNullException.
        /// </summary>
        public void UpdateExist(string field, bool value)
        {
            Exist[field] = value;
        }
    }
}
