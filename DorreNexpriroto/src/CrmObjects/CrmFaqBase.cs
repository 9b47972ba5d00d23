/*
 * Holds one question-and-answer record: ten CRM-named public fields and an Exist map with one
 * false entry per field, which UpdateExist sets and the matching *_exist properties read. Setting
 * a field value and setting its flag are separate steps.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace DorreNex.priroto.CrmObjects
{
    /// <summary>
    /// Tagged with the Faq module; the protected constructor means only derived types are built.
    /// </summary>
    [CrmModule(Module.Faq)]
    public abstract class CrmFaqBase : IUpdateExist
    {
        /// <summary>
        /// Ответ
        /// </summary>
        [CrmFieldName("answer")]
        public string answer;
        /// <summary>
        /// Категория
        /// </summary>
        [CrmFieldName("category")]
        public string category;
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
        /// Q&A No
        /// </summary>
        [CrmFieldName("faq_no")]
        public string faq_no;
        /// <summary>
        /// Время изменения
        /// </summary>
        [CrmFieldName("modifiedtime")]
        public DateTime modifiedtime;
        /// <summary>
        /// Продукт
        /// </summary>
        [CrmFieldName("product_id")]
        public int product_id;
        /// <summary>
        /// Вопрос
        /// </summary>
        [CrmFieldName("question")]
        public string question;
        /// <summary>
        /// Создатель
        /// </summary>
        [CrmFieldName("smcreatorid")]
        public string smcreatorid;
        /// <summary>
        /// Статус
        /// </summary>
        [CrmFieldName("status")]
        public string status;
        /// <summary>
        /// Plain indexer reads with no fallback, so a key missing from Exist throws
        /// KeyNotFoundException instead of yielding false.
        /// </summary>
        public bool answer_exist => Exist[nameof(answer)];
        public bool category_exist => Exist[nameof(category)];
        public bool createdtime_exist => Exist[nameof(createdtime)];
        public bool crmid_exist => Exist[nameof(crmid)];
        public bool faq_no_exist => Exist[nameof(faq_no)];
        public bool modifiedtime_exist => Exist[nameof(modifiedtime)];
        public bool product_id_exist => Exist[nameof(product_id)];
        public bool question_exist => Exist[nameof(question)];
        public bool smcreatorid_exist => Exist[nameof(smcreatorid)];
        public bool status_exist => Exist[nameof(status)];
        public Dictionary<string, bool> Exist = new Dictionary<string, bool>();
        /// <summary>
        /// Ten Add calls, one per field; a duplicate name would throw ArgumentException.
        /// </summary>
        protected CrmFaqBase()
        {
            Exist.Add(nameof(answer), false);
            Exist.Add(nameof(category), false);
            Exist.Add(nameof(createdtime), false);
            Exist.Add(nameof(crmid), false);
            Exist.Add(nameof(faq_no), false);
            Exist.Add(nameof(modifiedtime), false);
            Exist.Add(nameof(product_id), false);
            Exist.Add(nameof(question), false);
            Exist.Add(nameof(smcreatorid), false);
            Exist.Add(nameof(status), false);
        }
        /// <summary>
        /// UpdateExist("answer", true) makes answer_exist true. An unknown or differently cased
        /// name is added as a new key that no property reads.
        /// </summary>
        public void UpdateExist(string field, bool value)
        {
            Exist[field] = value;
        }
    }
}
