/*
 * Models one document record as CRM-named public fields with a parallel map of presence flags. The
 * protected constructor enters all 16 field names as false in Exist, UpdateExist sets a single
 * name, and the *_exist properties read the names back. None of these members look at the field
 * values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace DorreNex.priroto.CrmObjects
{
    /// <summary>
    /// Abstract and tagged with the Documents module. Derived constructors run this one first, so
    /// all 16 flags are false before derived code runs.
    /// </summary>
    [CrmModule(Module.Documents)]
    public abstract class CrmDocumentBase : IUpdateExist
    {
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
        /// File Download Count
        /// </summary>
        [CrmFieldName("filedownloadcount")]
        public int filedownloadcount;
        /// <summary>
        /// Тип расположения файла
        /// </summary>
        [CrmFieldName("filelocationtype")]
        public string filelocationtype;
        /// <summary>
        /// Имя файла
        /// </summary>
        [CrmFieldName("filename")]
        public string filename;
        /// <summary>
        /// Размер файла
        /// </summary>
        [CrmFieldName("filesize")]
        public string filesize;
        /// <summary>
        /// Статуа файла
        /// </summary>
        [CrmFieldName("filestatus")]
        public string filestatus;
        /// <summary>
        /// Тип
        /// </summary>
        [CrmFieldName("filetype")]
        public string filetype;
        /// <summary>
        /// Версия файла
        /// </summary>
        [CrmFieldName("fileversion")]
        public string fileversion;
        /// <summary>
        /// Folder
        /// </summary>
        [CrmFieldName("folderid")]
        public string folderid;
        /// <summary>
        /// Время изменения
        /// </summary>
        [CrmFieldName("modifiedtime")]
        public DateTime modifiedtime;
        /// <summary>
        /// Document No
        /// </summary>
        [CrmFieldName("note_no")]
        public string note_no;
        /// <summary>
        /// Описание
        /// </summary>
        [CrmFieldName("notecontent")]
        public string notecontent;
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
        /// Название документа
        /// </summary>
        [CrmFieldName("title")]
        public string title;
        /// <summary>
        /// Fields such as crmid and filedownloadcount are ints starting at 0, so their _exist
        /// flags, not the values, show whether a number was received. Any property whose key is
        /// missing throws KeyNotFoundException.
        /// </summary>
        public bool createdtime_exist => Exist[nameof(createdtime)];
        public bool crmid_exist => Exist[nameof(crmid)];
        public bool filedownloadcount_exist => Exist[nameof(filedownloadcount)];
        public bool filelocationtype_exist => Exist[nameof(filelocationtype)];
        public bool filename_exist => Exist[nameof(filename)];
        public bool filesize_exist => Exist[nameof(filesize)];
        public bool filestatus_exist => Exist[nameof(filestatus)];
        public bool filetype_exist => Exist[nameof(filetype)];
        public bool fileversion_exist => Exist[nameof(fileversion)];
        public bool folderid_exist => Exist[nameof(folderid)];
        public bool modifiedtime_exist => Exist[nameof(modifiedtime)];
        public bool note_no_exist => Exist[nameof(note_no)];
        public bool notecontent_exist => Exist[nameof(notecontent)];
        public bool smcreatorid_exist => Exist[nameof(smcreatorid)];
        public bool smownerid_exist => Exist[nameof(smownerid)];
        public bool title_exist => Exist[nameof(title)];
        /// <summary>
        /// Uses the default case-sensitive comparer, and is initialized before the constructor body
        /// so the Add calls find it ready.
        /// </summary>
        public Dictionary<string, bool> Exist = new Dictionary<string, bool>();
        /// <summary>
        /// Add throws on a duplicate key, so each of the 16 names appears exactly once. A field
        /// left out here makes its _exist property throw on first read.
        /// </summary>
        protected CrmDocumentBase()
        {
            Exist.Add(nameof(createdtime), false);
            Exist.Add(nameof(crmid), false);
            Exist.Add(nameof(filedownloadcount), false);
            Exist.Add(nameof(filelocationtype), false);
            Exist.Add(nameof(filename), false);
            Exist.Add(nameof(filesize), false);
            Exist.Add(nameof(filestatus), false);
            Exist.Add(nameof(filetype), false);
            Exist.Add(nameof(fileversion), false);
            Exist.Add(nameof(folderid), false);
            Exist.Add(nameof(modifiedtime), false);
            Exist.Add(nameof(note_no), false);
            Exist.Add(nameof(notecontent), false);
            Exist.Add(nameof(smcreatorid), false);
            Exist.Add(nameof(smownerid), false);
            Exist.Add(nameof(title), false);
        }
        /// <summary>
        /// Overwrites or adds a key through the indexer. UpdateExist("title", true) makes
        /// title_exist true, while a name not in the list, such as "Title", becomes a 17th key that
        /// no property reads.
        /// </summary>
        public void UpdateExist(string field, bool value)
        {
            Exist[field] = value;
        }
    }
}
