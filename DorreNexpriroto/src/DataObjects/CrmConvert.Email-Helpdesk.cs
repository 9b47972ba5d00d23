/*
 * Converts between the DataObjects types and the same-named types in the CrmEmailManager,
 * CrmEntityManager, CrmExportManager, CrmFieldManager, CrmFileManager and CrmHelpdeskManager
 * namespaces, field by field. Serialize overloads build a new manager object and hand it back
 * through an out parameter, while Deserialize overloads build and return a new DataObjects object.
 * Each list overload walks its input in order and calls the single-item overload for the same
 * type, so output count and order match the input. Nullable integers on the DataObjects side
 * become a value plus a matching Specified flag on the manager side, and are rebuilt from that
 * flag on the way back. None of these methods keeps state between calls.
 */
namespace DorreNex.priroto.DataObjects
{
    public static partial class CrmConvert
    {
        /// <summary>
        /// Maps fieldlabel, fieldname and fieldvalue one to one. A null argument throws
        /// NullReferenceException on the first property read inside the initializer.
        /// </summary>
        public static CustomField Deserialize(DorreNex.priroto.CrmEmailManager.CustomField managerCustomField)
        {
            return new CustomField { fieldlabel = managerCustomField.fieldlabel, fieldname = managerCustomField.fieldname, fieldvalue = managerCustomField.fieldvalue };
        }

        /// <summary>
        /// A null list throws NullReferenceException when the foreach starts, and an empty list
        /// yields a new empty list. A null element fails inside the single-item overload, and no
        /// partial result reaches the caller.
        /// </summary>
        public static System.Collections.Generic.List<CustomField> Deserialize(System.Collections.Generic.List<DorreNex.priroto.CrmEmailManager.CustomField> managerCustomFields)
        {
            // A fresh list is returned rather than the argument, so later changes to either list
            // do not affect the other list's membership.
            System.Collections.Generic.List<CustomField> customFields = new System.Collections.Generic.List<CustomField>();
            foreach (var managerCustomField in managerCustomFields)
            {
                // The element's static type, CrmEmailManager.CustomField, selects the single-item
                // overload above rather than the CrmExportManager one further down.
                customFields.Add(Deserialize(managerCustomField));
            }
            return customFields;
        }

        /// <summary>
        /// C# cannot overload on return type alone, so the declared type of the out argument is
        /// what tells the Serialize overloads apart at the call site.
        /// </summary>
        public static void Serialize(EmailTemplate emailTemplate, out DorreNex.priroto.CrmEmailManager.EmailTemplate managerEmailTemplate)
        {
            // The out parameter is assigned first, so every member below is written onto a newly
            // created manager object and nothing from an earlier call can leak in.
            managerEmailTemplate = new DorreNex.priroto.CrmEmailManager.EmailTemplate();
            // The nine template members are assigned as they are, with no conversion, trimming or
            // validation between the two sides.
            managerEmailTemplate.body = emailTemplate.body;
            managerEmailTemplate.description = emailTemplate.description;
            managerEmailTemplate.foldername = emailTemplate.foldername;
            managerEmailTemplate.id = emailTemplate.id;
            managerEmailTemplate.opts = emailTemplate.opts;
            managerEmailTemplate.permanent_usage_type = emailTemplate.permanent_usage_type;
            managerEmailTemplate.send_to = emailTemplate.send_to;
            managerEmailTemplate.subject = emailTemplate.subject;
            managerEmailTemplate.templatename = emailTemplate.templatename;
        }

        /// <summary>
        /// Applies the single-template Serialize to each input element in order. A null list throws
        /// NullReferenceException at the foreach, and an empty list gives an empty output list.
        /// </summary>
        public static void Serialize(System.Collections.Generic.List<EmailTemplate> emailTemplates, out System.Collections.Generic.List<DorreNex.priroto.CrmEmailManager.EmailTemplate> managerEmailTemplates)
        {
            managerEmailTemplates = new System.Collections.Generic.List<DorreNex.priroto.CrmEmailManager.EmailTemplate>();
            foreach (var emailTemplate in emailTemplates)
            {
                DorreNex.priroto.CrmEmailManager.EmailTemplate managerEmailTemplate = null;
                // The out call always replaces the null the local was initialized with, so the
                // element added next is never that initial null.
                Serialize(emailTemplate, out managerEmailTemplate);
                managerEmailTemplates.Add(managerEmailTemplate);
            }
        }

        /// <summary>
        /// Mirrors the single-template Serialize for the same nine members. A member added to only
        /// one of the two methods is silently lost on a round trip.
        /// </summary>
        public static EmailTemplate Deserialize(DorreNex.priroto.CrmEmailManager.EmailTemplate managerEmailTemplate)
        {
            return new EmailTemplate { body = managerEmailTemplate.body, description = managerEmailTemplate.description, foldername = managerEmailTemplate.foldername, id = managerEmailTemplate.id, opts = managerEmailTemplate.opts, permanent_usage_type = managerEmailTemplate.permanent_usage_type, send_to = managerEmailTemplate.send_to, subject = managerEmailTemplate.subject, templatename = managerEmailTemplate.templatename };
        }

        /// <summary>
        /// Returns a new list of the same length and order as the input. A null list throws at the
        /// foreach.
        /// </summary>
        public static System.Collections.Generic.List<EmailTemplate> Deserialize(System.Collections.Generic.List<DorreNex.priroto.CrmEmailManager.EmailTemplate> managerEmailTemplates)
        {
            System.Collections.Generic.List<EmailTemplate> emailTemplates = new System.Collections.Generic.List<EmailTemplate>();
            foreach (var managerEmailTemplate in managerEmailTemplates)
            {
                emailTemplates.Add(Deserialize(managerEmailTemplate));
            }
            return emailTemplates;
        }

        /// <summary>
        /// user_id, start_date and end_date pass across directly, so the field types on both sides
        /// must already agree for these assignments to compile.
        /// </summary>
        public static void Serialize(CrmEntitySecondaryOwner crmEntitySecondaryOwner, out DorreNex.priroto.CrmEntityManager.CrmEntitySecondaryOwner managerCrmEntitySecondaryOwner)
        {
            managerCrmEntitySecondaryOwner = new DorreNex.priroto.CrmEntityManager.CrmEntitySecondaryOwner();
            managerCrmEntitySecondaryOwner.end_date = crmEntitySecondaryOwner.end_date;
            managerCrmEntitySecondaryOwner.start_date = crmEntitySecondaryOwner.start_date;
            managerCrmEntitySecondaryOwner.user_id = crmEntitySecondaryOwner.user_id;
        }

        /// <summary>
        /// Element-wise wrapper over the single-owner Serialize, keeping input order. The output
        /// list is created even when the input is empty.
        /// </summary>
        public static void Serialize(System.Collections.Generic.List<CrmEntitySecondaryOwner> crmEntitySecondaryOwners, out System.Collections.Generic.List<DorreNex.priroto.CrmEntityManager.CrmEntitySecondaryOwner> managerCrmEntitySecondaryOwners)
        {
            managerCrmEntitySecondaryOwners = new System.Collections.Generic.List<DorreNex.priroto.CrmEntityManager.CrmEntitySecondaryOwner>();
            foreach (var crmEntitySecondaryOwner in crmEntitySecondaryOwners)
            {
                DorreNex.priroto.CrmEntityManager.CrmEntitySecondaryOwner managerCrmEntitySecondaryOwner = null;
                Serialize(crmEntitySecondaryOwner, out managerCrmEntitySecondaryOwner);
                managerCrmEntitySecondaryOwners.Add(managerCrmEntitySecondaryOwner);
            }
        }

        /// <summary>
        /// Reverse of the single-owner Serialize for the same three members.
        /// </summary>
        public static CrmEntitySecondaryOwner Deserialize(DorreNex.priroto.CrmEntityManager.CrmEntitySecondaryOwner managerCrmEntitySecondaryOwner)
        {
            return new CrmEntitySecondaryOwner { end_date = managerCrmEntitySecondaryOwner.end_date, start_date = managerCrmEntitySecondaryOwner.start_date, user_id = managerCrmEntitySecondaryOwner.user_id };
        }

        /// <summary>
        /// Each manager owner goes through the single-owner Deserialize, and the results keep the
        /// input order.
        /// </summary>
        public static System.Collections.Generic.List<CrmEntitySecondaryOwner> Deserialize(System.Collections.Generic.List<DorreNex.priroto.CrmEntityManager.CrmEntitySecondaryOwner> managerCrmEntitySecondaryOwners)
        {
            System.Collections.Generic.List<CrmEntitySecondaryOwner> crmEntitySecondaryOwners = new System.Collections.Generic.List<CrmEntitySecondaryOwner>();
            foreach (var managerCrmEntitySecondaryOwner in managerCrmEntitySecondaryOwners)
            {
                crmEntitySecondaryOwners.Add(Deserialize(managerCrmEntitySecondaryOwner));
            }
            return crmEntitySecondaryOwners;
        }

        /// <summary>
        /// entityid and type pass straight across. fields is rebuilt because the manager side holds
        /// an array (it receives ToArray) while the DataObjects side holds a List (it receives one
        /// in Deserialize).
        /// </summary>
        public static void Serialize(CrmEntity crmEntity, out DorreNex.priroto.CrmEntityManager.CrmEntity managerCrmEntity)
        {
            managerCrmEntity = new DorreNex.priroto.CrmEntityManager.CrmEntity();
            managerCrmEntity.entityid = crmEntity.entityid;
            // When fields is null the manager object's fields member is left untouched, not
            // replaced with an empty array. An empty list still produces a zero-length array, so
            // null and empty stay distinct after conversion.
            if (crmEntity.fields != null)
            {
                System.Collections.Generic.List<DorreNex.priroto.CrmEntityManager.CrmEntityField> fields = new System.Collections.Generic.List<DorreNex.priroto.CrmEntityManager.CrmEntityField>();
                foreach (var field in crmEntity.fields)
                {
                    // This inline loop repeats the mapping of the single-field Serialize below
                    // (name and valueJson), so a change to one must be made in the other.
                    DorreNex.priroto.CrmEntityManager.CrmEntityField fieldObj = new DorreNex.priroto.CrmEntityManager.CrmEntityField();
                    fieldObj.name = field.name;
                    fieldObj.valueJson = field.valueJson;
                    fields.Add(fieldObj);
                }
                // Order is kept: a list holding fields named "a" then "b" becomes a two-element
                // array with "a" at index 0 and "b" at index 1.
                managerCrmEntity.fields = fields.ToArray();
            }
            managerCrmEntity.type = crmEntity.type;
        }

        /// <summary>
        /// Copies name and valueJson; valueJson is passed as it is and is not parsed or checked
        /// here.
        /// </summary>
        public static void Serialize(CrmEntityField crmEntityField, out DorreNex.priroto.CrmEntityManager.CrmEntityField managerCrmEntityField)
        {
            managerCrmEntityField = new DorreNex.priroto.CrmEntityManager.CrmEntityField();
            managerCrmEntityField.name = crmEntityField.name;
            managerCrmEntityField.valueJson = crmEntityField.valueJson;
        }

        /// <summary>
        /// Element-wise wrapper over the single-field Serialize, keeping input order. A null list
        /// throws at the foreach.
        /// </summary>
        public static void Serialize(System.Collections.Generic.List<CrmEntityField> crmEntityFields, out System.Collections.Generic.List<DorreNex.priroto.CrmEntityManager.CrmEntityField> managerCrmEntityFields)
        {
            managerCrmEntityFields = new System.Collections.Generic.List<DorreNex.priroto.CrmEntityManager.CrmEntityField>();
            foreach (var crmEntityField in crmEntityFields)
            {
                DorreNex.priroto.CrmEntityManager.CrmEntityField managerCrmEntityField = null;
                Serialize(crmEntityField, out managerCrmEntityField);
                managerCrmEntityFields.Add(managerCrmEntityField);
            }
        }

        /// <summary>
        /// Each entity goes through the single-entity Serialize, so a null fields member on any one
        /// of them is handled per entity as described there.
        /// </summary>
        public static void Serialize(System.Collections.Generic.List<CrmEntity> crmEntitys, out System.Collections.Generic.List<DorreNex.priroto.CrmEntityManager.CrmEntity> managerCrmEntitys)
        {
            managerCrmEntitys = new System.Collections.Generic.List<DorreNex.priroto.CrmEntityManager.CrmEntity>();
            foreach (var crmEntity in crmEntitys)
            {
                DorreNex.priroto.CrmEntityManager.CrmEntity managerCrmEntity = null;
                Serialize(crmEntity, out managerCrmEntity);
                managerCrmEntitys.Add(managerCrmEntity);
            }
        }

        /// <summary>
        /// Reverse of the single-entity Serialize: the fields array becomes a new List in the same
        /// order. A null array leaves crmEntity.fields untouched, so a null fields value survives a
        /// round trip through both methods.
        /// </summary>
        public static CrmEntity Deserialize(DorreNex.priroto.CrmEntityManager.CrmEntity managerCrmEntity)
        {
            CrmEntity crmEntity = new CrmEntity();
            crmEntity.entityid = managerCrmEntity.entityid;
            if (managerCrmEntity.fields != null)
            {
                System.Collections.Generic.List<CrmEntityField> fields = new System.Collections.Generic.List<CrmEntityField>();
                // Like the Serialize path, this inlines the single-field Deserialize mapping
                // instead of calling it, so the two must be kept in step.
                foreach (var managerField in managerCrmEntity.fields)
                {
                    CrmEntityField field = new CrmEntityField();
                    field.name = managerField.name;
                    field.valueJson = managerField.valueJson;
                    fields.Add(field);
                }
                crmEntity.fields = fields;
            }
            crmEntity.type = managerCrmEntity.type;
            return crmEntity;
        }

        /// <summary>
        /// Reverse of the single-field Serialize for name and valueJson.
        /// </summary>
        public static CrmEntityField Deserialize(DorreNex.priroto.CrmEntityManager.CrmEntityField managerCrmEntityField)
        {
            return new CrmEntityField { name = managerCrmEntityField.name, valueJson = managerCrmEntityField.valueJson };
        }

        /// <summary>
        /// Returns a new list of converted fields in input order; an empty input gives an empty
        /// list.
        /// </summary>
        public static System.Collections.Generic.List<CrmEntityField> Deserialize(System.Collections.Generic.List<DorreNex.priroto.CrmEntityManager.CrmEntityField> managerCrmEntityFields)
        {
            System.Collections.Generic.List<CrmEntityField> crmEntityFields = new System.Collections.Generic.List<CrmEntityField>();
            foreach (var managerCrmEntityField in managerCrmEntityFields)
            {
                crmEntityFields.Add(Deserialize(managerCrmEntityField));
            }
            return crmEntityFields;
        }

        /// <summary>
        /// Each manager entity goes through the single-entity Deserialize, which also rebuilds its
        /// field list.
        /// </summary>
        public static System.Collections.Generic.List<CrmEntity> Deserialize(System.Collections.Generic.List<DorreNex.priroto.CrmEntityManager.CrmEntity> managerCrmEntitys)
        {
            System.Collections.Generic.List<CrmEntity> crmEntitys = new System.Collections.Generic.List<CrmEntity>();
            foreach (var managerCrmEntity in managerCrmEntitys)
            {
                crmEntitys.Add(Deserialize(managerCrmEntity));
            }
            return crmEntitys;
        }

        /// <summary>
        /// All nine change-log members, including revision and both owner values, pass across with
        /// no conversion.
        /// </summary>
        public static void Serialize(ChangeLog changeLog, out DorreNex.priroto.CrmEntityManager.ChangeLog managerChangeLog)
        {
            managerChangeLog = new DorreNex.priroto.CrmEntityManager.ChangeLog();
            managerChangeLog.created_at = changeLog.created_at;
            managerChangeLog.field_id = changeLog.field_id;
            managerChangeLog.field_label = changeLog.field_label;
            managerChangeLog.new_value = changeLog.new_value;
            managerChangeLog.old_value = changeLog.old_value;
            managerChangeLog.owner_id = changeLog.owner_id;
            managerChangeLog.owner_name = changeLog.owner_name;
            managerChangeLog.owner_type = changeLog.owner_type;
            managerChangeLog.revision = changeLog.revision;
        }

        /// <summary>
        /// Element-wise wrapper over the single change-log Serialize, keeping input order.
        /// </summary>
        public static void Serialize(System.Collections.Generic.List<ChangeLog> changeLogs, out System.Collections.Generic.List<DorreNex.priroto.CrmEntityManager.ChangeLog> managerChangeLogs)
        {
            managerChangeLogs = new System.Collections.Generic.List<DorreNex.priroto.CrmEntityManager.ChangeLog>();
            foreach (var changeLog in changeLogs)
            {
                DorreNex.priroto.CrmEntityManager.ChangeLog managerChangeLog = null;
                Serialize(changeLog, out managerChangeLog);
                managerChangeLogs.Add(managerChangeLog);
            }
        }

        /// <summary>
        /// Mirrors the single change-log Serialize for the same nine members.
        /// </summary>
        public static ChangeLog Deserialize(DorreNex.priroto.CrmEntityManager.ChangeLog managerChangeLog)
        {
            return new ChangeLog { created_at = managerChangeLog.created_at, field_id = managerChangeLog.field_id, field_label = managerChangeLog.field_label, new_value = managerChangeLog.new_value, old_value = managerChangeLog.old_value, owner_id = managerChangeLog.owner_id, owner_name = managerChangeLog.owner_name, owner_type = managerChangeLog.owner_type, revision = managerChangeLog.revision };
        }

        /// <summary>
        /// Returns a new list of converted change logs in input order. A null list throws at the
        /// foreach.
        /// </summary>
        public static System.Collections.Generic.List<ChangeLog> Deserialize(System.Collections.Generic.List<DorreNex.priroto.CrmEntityManager.ChangeLog> managerChangeLogs)
        {
            System.Collections.Generic.List<ChangeLog> changeLogs = new System.Collections.Generic.List<ChangeLog>();
            foreach (var managerChangeLog in managerChangeLogs)
            {
                changeLogs.Add(Deserialize(managerChangeLog));
            }
            return changeLogs;
        }

        /// <summary>
        /// Every member except merge_target_id passes straight across. merge_target_id is the only
        /// nullable value here and is split into a value and a Specified flag.
        /// </summary>
        public static void Serialize(DeletedEntity deletedEntity, out DorreNex.priroto.CrmEntityManager.DeletedEntity managerDeletedEntity)
        {
            managerDeletedEntity = new DorreNex.priroto.CrmEntityManager.DeletedEntity();
            managerDeletedEntity.deleted_at = deletedEntity.deleted_at;
            managerDeletedEntity.deleted_by = deletedEntity.deleted_by;
            managerDeletedEntity.entity_id = deletedEntity.entity_id;
            managerDeletedEntity.entity_name = deletedEntity.entity_name;
            managerDeletedEntity.entity_no = deletedEntity.entity_no;
            // A null merge_target_id is written as 0, so the value alone cannot tell "no target"
            // from target 0. For example, null becomes (0, false) and 42 becomes (42, true).
            managerDeletedEntity.merge_target_id = (deletedEntity.merge_target_id == null) ? 0 : (int)deletedEntity.merge_target_id;
            // The flag is true exactly when merge_target_id has a value, and it is what
            // Deserialize reads to restore null.
            managerDeletedEntity.merge_target_idSpecified = (deletedEntity.merge_target_id == null) ? false : true;
            managerDeletedEntity.tab_id = deletedEntity.tab_id;
            managerDeletedEntity.tab_name = deletedEntity.tab_name;
            managerDeletedEntity.trashed_at = deletedEntity.trashed_at;
            managerDeletedEntity.trashed_by = deletedEntity.trashed_by;
        }

        /// <summary>
        /// Element-wise wrapper over the single deleted-entity Serialize, keeping input order.
        /// </summary>
        public static void Serialize(System.Collections.Generic.List<DeletedEntity> deletedEntitys, out System.Collections.Generic.List<DorreNex.priroto.CrmEntityManager.DeletedEntity> managerDeletedEntitys)
        {
            managerDeletedEntitys = new System.Collections.Generic.List<DorreNex.priroto.CrmEntityManager.DeletedEntity>();
            foreach (var deletedEntity in deletedEntitys)
            {
                DorreNex.priroto.CrmEntityManager.DeletedEntity managerDeletedEntity = null;
                Serialize(deletedEntity, out managerDeletedEntity);
                managerDeletedEntitys.Add(managerDeletedEntity);
            }
        }

        public static DeletedEntity Deserialize(DorreNex.priroto.CrmEntityManager.DeletedEntity managerDeletedEntity)
        {
            // merge_target_id is rebuilt from the flag alone: with merge_target_idSpecified false
            // the result is null whatever merge_target_id holds, so (5, false) gives null while
            // (0, true) gives 0. A round trip of null or of any int returns the original value.
            DeletedEntity deletedEntity = new DeletedEntity { deleted_at = managerDeletedEntity.deleted_at, deleted_by = managerDeletedEntity.deleted_by, entity_id = managerDeletedEntity.entity_id, entity_name = managerDeletedEntity.entity_name, entity_no = managerDeletedEntity.entity_no, merge_target_id = (managerDeletedEntity.merge_target_idSpecified ? ((int?)managerDeletedEntity.merge_target_id) : new System.Nullable<System.Int32>()), tab_id = managerDeletedEntity.tab_id, tab_name = managerDeletedEntity.tab_name, trashed_at = managerDeletedEntity.trashed_at, trashed_by = managerDeletedEntity.trashed_by };
            return deletedEntity;
        }

        /// <summary>
        /// Returns a new list of converted deleted entities in input order; an empty input gives an
        /// empty list.
        /// </summary>
        public static System.Collections.Generic.List<DeletedEntity> Deserialize(System.Collections.Generic.List<DorreNex.priroto.CrmEntityManager.DeletedEntity> managerDeletedEntitys)
        {
            System.Collections.Generic.List<DeletedEntity> deletedEntitys = new System.Collections.Generic.List<DeletedEntity>();
            foreach (var managerDeletedEntity in managerDeletedEntitys)
            {
                deletedEntitys.Add(Deserialize(managerDeletedEntity));
            }
            return deletedEntitys;
        }

        /// <summary>
        /// The four created and updated counters and the crm and user members are assigned
        /// directly, with no totals or other derived values computed here.
        /// </summary>
        public static void Serialize(ImportLogEntry importLogEntry, out DorreNex.priroto.CrmExportManager.ImportLogEntry managerImportLogEntry)
        {
            managerImportLogEntry = new DorreNex.priroto.CrmExportManager.ImportLogEntry();
            managerImportLogEntry.accounts_created = importLogEntry.accounts_created;
            managerImportLogEntry.accounts_updated = importLogEntry.accounts_updated;
            managerImportLogEntry.contacts_created = importLogEntry.contacts_created;
            managerImportLogEntry.contacts_updated = importLogEntry.contacts_updated;
            managerImportLogEntry.crm = importLogEntry.crm;
            managerImportLogEntry.user = importLogEntry.user;
        }

        /// <summary>
        /// Element-wise wrapper over the single import-log Serialize, keeping input order.
        /// </summary>
        public static void Serialize(System.Collections.Generic.List<ImportLogEntry> importLogEntrys, out System.Collections.Generic.List<DorreNex.priroto.CrmExportManager.ImportLogEntry> managerImportLogEntrys)
        {
            managerImportLogEntrys = new System.Collections.Generic.List<DorreNex.priroto.CrmExportManager.ImportLogEntry>();
            foreach (var importLogEntry in importLogEntrys)
            {
                DorreNex.priroto.CrmExportManager.ImportLogEntry managerImportLogEntry = null;
                Serialize(importLogEntry, out managerImportLogEntry);
                managerImportLogEntrys.Add(managerImportLogEntry);
            }
        }

        /// <summary>
        /// Mirrors the single import-log Serialize for the same six members.
        /// </summary>
        public static ImportLogEntry Deserialize(DorreNex.priroto.CrmExportManager.ImportLogEntry managerImportLogEntry)
        {
            return new ImportLogEntry { accounts_created = managerImportLogEntry.accounts_created, accounts_updated = managerImportLogEntry.accounts_updated, contacts_created = managerImportLogEntry.contacts_created, contacts_updated = managerImportLogEntry.contacts_updated, crm = managerImportLogEntry.crm, user = managerImportLogEntry.user };
        }

        /// <summary>
        /// Returns a new list of converted log entries in input order. A null list throws at the
        /// foreach.
        /// </summary>
        public static System.Collections.Generic.List<ImportLogEntry> Deserialize(System.Collections.Generic.List<DorreNex.priroto.CrmExportManager.ImportLogEntry> managerImportLogEntrys)
        {
            System.Collections.Generic.List<ImportLogEntry> importLogEntrys = new System.Collections.Generic.List<ImportLogEntry>();
            foreach (var managerImportLogEntry in managerImportLogEntrys)
            {
                importLogEntrys.Add(Deserialize(managerImportLogEntry));
            }
            return importLogEntrys;
        }

        /// <summary>
        /// Same three members as the CrmEmailManager Deserialize at the top. Here the out
        /// argument's type makes the target the CrmExportManager version of CustomField.
        /// </summary>
        public static void Serialize(CustomField customField, out DorreNex.priroto.CrmExportManager.CustomField managerCustomField)
        {
            managerCustomField = new DorreNex.priroto.CrmExportManager.CustomField();
            managerCustomField.fieldlabel = customField.fieldlabel;
            managerCustomField.fieldname = customField.fieldname;
            managerCustomField.fieldvalue = customField.fieldvalue;
        }

        /// <summary>
        /// Element-wise wrapper that produces CrmExportManager custom fields. The out list's
        /// element type is what selects this overload.
        /// </summary>
        public static void Serialize(System.Collections.Generic.List<CustomField> customFields, out System.Collections.Generic.List<DorreNex.priroto.CrmExportManager.CustomField> managerCustomFields)
        {
            managerCustomFields = new System.Collections.Generic.List<DorreNex.priroto.CrmExportManager.CustomField>();
            foreach (var customField in customFields)
            {
                DorreNex.priroto.CrmExportManager.CustomField managerCustomField = null;
                Serialize(customField, out managerCustomField);
                managerCustomFields.Add(managerCustomField);
            }
        }

        /// <summary>
        /// Produces the same DataObjects CustomField as the CrmEmailManager overload, so a field
        /// read through either manager can be passed to the CrmExportManager Serialize above.
        /// </summary>
        public static CustomField Deserialize(DorreNex.priroto.CrmExportManager.CustomField managerCustomField)
        {
            return new CustomField { fieldlabel = managerCustomField.fieldlabel, fieldname = managerCustomField.fieldname, fieldvalue = managerCustomField.fieldvalue };
        }

        /// <summary>
        /// Returns a new list of converted custom fields in input order; an empty input gives an
        /// empty list.
        /// </summary>
        public static System.Collections.Generic.List<CustomField> Deserialize(System.Collections.Generic.List<DorreNex.priroto.CrmExportManager.CustomField> managerCustomFields)
        {
            System.Collections.Generic.List<CustomField> customFields = new System.Collections.Generic.List<CustomField>();
            foreach (var managerCustomField in managerCustomFields)
            {
                customFields.Add(Deserialize(managerCustomField));
            }
            return customFields;
        }

        /// <summary>
        /// Every member except uitype is assigned directly. uitype is the only nullable value in
        /// this mapping and gets a Specified flag.
        /// </summary>
        public static void Serialize(CrmField crmField, out DorreNex.priroto.CrmFieldManager.CrmField managerCrmField)
        {
            managerCrmField = new DorreNex.priroto.CrmFieldManager.CrmField();
            managerCrmField.active = crmField.active;
            managerCrmField.custom = crmField.custom;
            managerCrmField.datatype = crmField.datatype;
            managerCrmField.label = crmField.label;
            managerCrmField.lenght = crmField.lenght;
            managerCrmField.name = crmField.name;
            managerCrmField.picklist_id = crmField.picklist_id;
            // The @ prefix lets the C# keyword readonly serve as a member name, and required is
            // written with the same prefix. The members themselves carry no special meaning in
            // this code.
            managerCrmField.@readonly = crmField.@readonly;
            managerCrmField.@required = crmField.@required;
            managerCrmField.translations = crmField.translations;
            // A null uitype is sent as 0 with uitypeSpecified false, and a set uitype such as 3 is
            // sent as 3 with the flag true.
            managerCrmField.uitype = (crmField.uitype == null) ? 0 : (int)crmField.uitype;
            managerCrmField.uitypeSpecified = (crmField.uitype == null) ? false : true;
        }

        /// <summary>
        /// Element-wise wrapper over the single-field Serialize for CrmFieldManager, keeping input
        /// order.
        /// </summary>
        public static void Serialize(System.Collections.Generic.List<CrmField> crmFields, out System.Collections.Generic.List<DorreNex.priroto.CrmFieldManager.CrmField> managerCrmFields)
        {
            managerCrmFields = new System.Collections.Generic.List<DorreNex.priroto.CrmFieldManager.CrmField>();
            foreach (var crmField in crmFields)
            {
                DorreNex.priroto.CrmFieldManager.CrmField managerCrmField = null;
                Serialize(crmField, out managerCrmField);
                managerCrmFields.Add(managerCrmField);
            }
        }

        public static CrmField Deserialize(DorreNex.priroto.CrmFieldManager.CrmField managerCrmField)
        {
            // uitype is restored only when uitypeSpecified is true; otherwise it is null even if
            // the manager object holds a nonzero uitype. The other ten members copy straight back.
            CrmField crmField = new CrmField { active = managerCrmField.active, custom = managerCrmField.custom, datatype = managerCrmField.datatype, label = managerCrmField.label, lenght = managerCrmField.lenght, name = managerCrmField.name, picklist_id = managerCrmField.picklist_id, @readonly = managerCrmField.@readonly, @required = managerCrmField.@required, translations = managerCrmField.translations, uitype = (managerCrmField.uitypeSpecified ? ((int?)managerCrmField.uitype) : new System.Nullable<System.Int32>()) };
            return crmField;
        }

        /// <summary>
        /// Returns a new list of converted field definitions in input order. A null list throws at
        /// the foreach.
        /// </summary>
        public static System.Collections.Generic.List<CrmField> Deserialize(System.Collections.Generic.List<DorreNex.priroto.CrmFieldManager.CrmField> managerCrmFields)
        {
            System.Collections.Generic.List<CrmField> crmFields = new System.Collections.Generic.List<CrmField>();
            foreach (var managerCrmField in managerCrmFields)
            {
                crmFields.Add(Deserialize(managerCrmField));
            }
            return crmFields;
        }

        /// <summary>
        /// data, name, size and type pass across unchanged. Only id is nullable and is split into a
        /// value and an idSpecified flag.
        /// </summary>
        public static void Serialize(Attachment attachment, out DorreNex.priroto.CrmFileManager.Attachment managerAttachment)
        {
            managerAttachment = new DorreNex.priroto.CrmFileManager.Attachment();
            managerAttachment.data = attachment.data;
            // An attachment whose id is null is sent as id 0 with idSpecified false, which keeps
            // it apart from an attachment whose id really is 0.
            managerAttachment.id = (attachment.id == null) ? 0 : (int)attachment.id;
            managerAttachment.idSpecified = (attachment.id == null) ? false : true;
            managerAttachment.name = attachment.name;
            managerAttachment.size = attachment.size;
            managerAttachment.type = attachment.type;
        }

        /// <summary>
        /// Element-wise wrapper over the single-attachment Serialize, keeping input order.
        /// </summary>
        public static void Serialize(System.Collections.Generic.List<Attachment> attachments, out System.Collections.Generic.List<DorreNex.priroto.CrmFileManager.Attachment> managerAttachments)
        {
            managerAttachments = new System.Collections.Generic.List<DorreNex.priroto.CrmFileManager.Attachment>();
            foreach (var attachment in attachments)
            {
                DorreNex.priroto.CrmFileManager.Attachment managerAttachment = null;
                Serialize(attachment, out managerAttachment);
                managerAttachments.Add(managerAttachment);
            }
        }

        public static Attachment Deserialize(DorreNex.priroto.CrmFileManager.Attachment managerAttachment)
        {
            // id comes back as null whenever idSpecified is false, whatever number id holds. The
            // remaining four members copy straight back.
            Attachment attachment = new Attachment { data = managerAttachment.data, id = (managerAttachment.idSpecified ? ((int?)managerAttachment.id) : new System.Nullable<System.Int32>()), name = managerAttachment.name, size = managerAttachment.size, type = managerAttachment.type };
            return attachment;
        }

        /// <summary>
        /// Returns a new list of converted attachments in input order; an empty input gives an
        /// empty list.
        /// </summary>
        public static System.Collections.Generic.List<Attachment> Deserialize(System.Collections.Generic.List<DorreNex.priroto.CrmFileManager.Attachment> managerAttachments)
        {
            System.Collections.Generic.List<Attachment> attachments = new System.Collections.Generic.List<Attachment>();
            foreach (var managerAttachment in managerAttachments)
            {
                attachments.Add(Deserialize(managerAttachment));
            }
            return attachments;
        }

        /// <summary>
        /// Ten nullable integers (account_id, assigned_user_id, contact_id, days, hours, id,
        /// ownerid, portal_id, product_id and reseller_id) each expand into a value and a Specified
        /// flag. All other members pass across unchanged.
        /// </summary>
        public static void Serialize(SupportTicket supportTicket, out DorreNex.priroto.CrmHelpdeskManager.SupportTicket managerSupportTicket)
        {
            managerSupportTicket = new DorreNex.priroto.CrmHelpdeskManager.SupportTicket();
            // Each nullable integer follows the same two-line pattern: the value, or 0 when null,
            // then a flag that is true only when a value was present.
            managerSupportTicket.account_id = (supportTicket.account_id == null) ? 0 : (int)supportTicket.account_id;
            managerSupportTicket.account_idSpecified = (supportTicket.account_id == null) ? false : true;
            managerSupportTicket.assigned_user_id = (supportTicket.assigned_user_id == null) ? 0 : (int)supportTicket.assigned_user_id;
            managerSupportTicket.assigned_user_idSpecified = (supportTicket.assigned_user_id == null) ? false : true;
            managerSupportTicket.assigned_user_name = supportTicket.assigned_user_name;
            managerSupportTicket.category = supportTicket.category;
            managerSupportTicket.contact_id = (supportTicket.contact_id == null) ? 0 : (int)supportTicket.contact_id;
            managerSupportTicket.contact_idSpecified = (supportTicket.contact_id == null) ? false : true;
            managerSupportTicket.createdtime = supportTicket.createdtime;
            // days and hours each have their own flag, so one can be sent as set while the other
            // is sent as absent.
            managerSupportTicket.days = (supportTicket.days == null) ? 0 : (int)supportTicket.days;
            managerSupportTicket.daysSpecified = (supportTicket.days == null) ? false : true;
            managerSupportTicket.description = supportTicket.description;
            managerSupportTicket.hours = (supportTicket.hours == null) ? 0 : (int)supportTicket.hours;
            managerSupportTicket.hoursSpecified = (supportTicket.hours == null) ? false : true;
            // A null id goes out as 0 with idSpecified false, which the manager side can tell
            // apart from an id that really is 0.
            managerSupportTicket.id = (supportTicket.id == null) ? 0 : (int)supportTicket.id;
            managerSupportTicket.idSpecified = (supportTicket.id == null) ? false : true;
            managerSupportTicket.modifiedtime = supportTicket.modifiedtime;
            managerSupportTicket.ownerid = (supportTicket.ownerid == null) ? 0 : (int)supportTicket.ownerid;
            managerSupportTicket.owneridSpecified = (supportTicket.ownerid == null) ? false : true;
            managerSupportTicket.ownertype = supportTicket.ownertype;
            managerSupportTicket.portal_id = (supportTicket.portal_id == null) ? 0 : (int)supportTicket.portal_id;
            managerSupportTicket.portal_idSpecified = (supportTicket.portal_id == null) ? false : true;
            managerSupportTicket.priority = supportTicket.priority;
            managerSupportTicket.product_id = (supportTicket.product_id == null) ? 0 : (int)supportTicket.product_id;
            managerSupportTicket.product_idSpecified = (supportTicket.product_id == null) ? false : true;
            managerSupportTicket.reseller_id = (supportTicket.reseller_id == null) ? 0 : (int)supportTicket.reseller_id;
            managerSupportTicket.reseller_idSpecified = (supportTicket.reseller_id == null) ? false : true;
            // resolution_time is assigned directly and has no Specified pair, unlike days and
            // hours.
            managerSupportTicket.resolution_time = supportTicket.resolution_time;
            managerSupportTicket.severity = supportTicket.severity;
            managerSupportTicket.solution = supportTicket.solution;
            managerSupportTicket.status = supportTicket.status;
            managerSupportTicket.ticket_no = supportTicket.ticket_no;
            managerSupportTicket.title = supportTicket.title;
        }

        /// <summary>
        /// Element-wise wrapper over the single-ticket Serialize, keeping input order. A null list
        /// throws at the foreach.
        /// </summary>
        public static void Serialize(System.Collections.Generic.List<SupportTicket> supportTickets, out System.Collections.Generic.List<DorreNex.priroto.CrmHelpdeskManager.SupportTicket> managerSupportTickets)
        {
            managerSupportTickets = new System.Collections.Generic.List<DorreNex.priroto.CrmHelpdeskManager.SupportTicket>();
            foreach (var supportTicket in supportTickets)
            {
                DorreNex.priroto.CrmHelpdeskManager.SupportTicket managerSupportTicket = null;
                Serialize(supportTicket, out managerSupportTicket);
                managerSupportTickets.Add(managerSupportTicket);
            }
        }

        public static SupportTicket Deserialize(DorreNex.priroto.CrmHelpdeskManager.SupportTicket managerSupportTicket)
        {
            // Each of the ten flags is checked on its own. For example, account_idSpecified true
            // with account_id 12 and contact_idSpecified false with contact_id 7 gives account_id
            // 12 and contact_id null. The member list must stay in step with the single-ticket
            // Serialize above.
            SupportTicket supportTicket = new SupportTicket { account_id = (managerSupportTicket.account_idSpecified ? ((int?)managerSupportTicket.account_id) : new System.Nullable<System.Int32>()), assigned_user_id = (managerSupportTicket.assigned_user_idSpecified ? ((int?)managerSupportTicket.assigned_user_id) : new System.Nullable<System.Int32>()), assigned_user_name = managerSupportTicket.assigned_user_name, category = managerSupportTicket.category, contact_id = (managerSupportTicket.contact_idSpecified ? ((int?)managerSupportTicket.contact_id) : new System.Nullable<System.Int32>()), createdtime = managerSupportTicket.createdtime, days = (managerSupportTicket.daysSpecified ? ((int?)managerSupportTicket.days) : new System.Nullable<System.Int32>()), description = managerSupportTicket.description, hours = (managerSupportTicket.hoursSpecified ? ((int?)managerSupportTicket.hours) : new System.Nullable<System.Int32>()), id = (managerSupportTicket.idSpecified ? ((int?)managerSupportTicket.id) : new System.Nullable<System.Int32>()), modifiedtime = managerSupportTicket.modifiedtime, ownerid = (managerSupportTicket.owneridSpecified ? ((int?)managerSupportTicket.ownerid) : new System.Nullable<System.Int32>()), ownertype = managerSupportTicket.ownertype, portal_id = (managerSupportTicket.portal_idSpecified ? ((int?)managerSupportTicket.portal_id) : new System.Nullable<System.Int32>()), priority = managerSupportTicket.priority, product_id = (managerSupportTicket.product_idSpecified ? ((int?)managerSupportTicket.product_id) : new System.Nullable<System.Int32>()), reseller_id = (managerSupportTicket.reseller_idSpecified ? ((int?)managerSupportTicket.reseller_id) : new System.Nullable<System.Int32>()), resolution_time = managerSupportTicket.resolution_time, severity = managerSupportTicket.severity, solution = managerSupportTicket.solution, status = managerSupportTicket.status, ticket_no = managerSupportTicket.ticket_no, title = managerSupportTicket.title };
            return supportTicket;
        }
    }
}
