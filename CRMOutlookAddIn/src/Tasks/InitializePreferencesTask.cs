/*
 * Builds the preferences data after login. It loads the config, opens a CRM session, reads the
 * Calendar field definitions and turns the activitytype and eventstatus picklists into
 * per-language containers. The four sync containers are replaced by clones of the activity types,
 * and the earlier Selected flags are copied onto them. Defaults are then re-added, the one-time
 * preselection runs, and the config is returned in Results["Config"]. Any failure is stored in
 * Error and the session is ended.
 */
namespace CRMOutlookAddIn.Tasks
{
    using CRMOutlookAddIn.Interface;
    using static CRMOutlookAddIn.Interface.GUI;
    using CRMOutlookAddIn.Settings;
    using CRMOutlookAddIn.Utilities;
    using DorreNex.priroto.DataObjects;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class InitializePreferencesTask : Task
    {
        /// <summary>
        /// Filled as a side effect of GetComboBoxContainer with every language code found,
        /// including codes whose list was not added.
        /// </summary>
        private Dictionary<string, bool> iAvaibleLanguages = new Dictionary<string, bool>();

        public InitializePreferencesTask()
        {
            TaskType = TaskType.SingleTask;
        }

        public override void Work()
        {
            try
            {
                Console.WriteLine("Starting InitializePreferencesTask");

                Config config = Settings.Default.LoadConfig();
                StartSession(config.LoadApiKey(), config.CrmUrl);

                CrmManager crm = Manager.CrmSession;
                List<CrmField> crmFields = crm.GetCrmFields("Calendar");

                ComboBoxContainer activityTypes = GetComboBoxContainer(crm, crmFields, "activitytype");
                ComboBoxContainer eventStatus = GetComboBoxContainer(crm, crmFields, "eventstatus");

                CrmSettings crmSettings = config.CrmSettings;

                // Captured before the containers are replaced below, because the replacements
                // start with every flag false.
                Dictionary<string, bool> selectedOutlookCreateNewItems = crmSettings.OutlookCreateNewItems.Selected;
                Dictionary<string, bool> selectedOutlookModifyDeleteItems = crmSettings.OutlookModifyDeleteItems.Selected;
                Dictionary<string, bool> selectedCrmCreateNewItems = crmSettings.CrmCreateNewItems.Selected;
                Dictionary<string, bool> selectedCrmModifyDeleteItems = crmSettings.CrmModifyDeleteItems.Selected;

                // Each clone gets its own dictionaries, so flags set in one container do not
                // change another.
                crmSettings.AllActivityTypes = activityTypes.Clone();
                crmSettings.AllEventStatus = eventStatus.Clone();
                crmSettings.OutlookCreateNewItems = activityTypes.Clone();
                crmSettings.OutlookModifyDeleteItems = activityTypes.Clone();
                crmSettings.CrmCreateNewItems = activityTypes.Clone();
                crmSettings.CrmModifyDeleteItems = activityTypes.Clone();

                Language language = (Language)config.AddInLanguage;
                // Must be set before SetPickListDefaults, whose Validate fails when the language
                // set is empty.
                crmSettings.AvailableLanguages = iAvaibleLanguages;
                crmSettings.SetPickListDefaults(language);

                // Runs after SetPickListDefaults, so default values such as "All", now present in
                // Selected, also get their earlier flags back.
                crmSettings.OutlookCreateNewItems.Update(selectedOutlookCreateNewItems);
                crmSettings.OutlookModifyDeleteItems.Update(selectedOutlookModifyDeleteItems);
                crmSettings.CrmCreateNewItems.Update(selectedCrmCreateNewItems);
                crmSettings.CrmModifyDeleteItems.Update(selectedCrmModifyDeleteItems);

                // Runs last, so "All" is preset only on the first load; later loads keep the
                // copied flags.
                crmSettings.FirstCreate();

                config.ExchangeSyncEnabled = Utility.GetExchangeSync(crm, config.UserId);
                Results.Add("Config", config);

                Console.WriteLine("Ending InitializePreferencesTask");
            }
            catch (Exception e)
            {
                Error = e;
                EndSession();
            }

            base.Work();
        }

        private ComboBoxContainer GetComboBoxContainer(CrmManager crm, List<CrmField> crmFields, string fieldname)
        {
            ComboBoxContainer comboBoxContainer = new ComboBoxContainer();

            // A missing field leaves null, and the next line then throws; Work's catch records the
            // error.
            CrmField field = crmFields.FirstOrDefault(delegate (CrmField item) {
                return (item.name == fieldname);
            });

            // Keys are language codes; one picklist request is made per language.
            Dictionary <string, string> translations = JsonConvert.DeserializeObject<Dictionary<string, string>>(field.translations);
            foreach (KeyValuePair<string, string> pair in translations)
            {
                // Dont show calls in CRM
                bool allowCalls = true;

                iAvaibleLanguages[pair.Key] = true;

                List<PicklistValue> picklistValues = crm.GetPicklistValues(field.picklist_id, pair.Key);

                ComboBoxList comboBoxList = new ComboBoxList();
                foreach (PicklistValue value in picklistValues)
                {
                    string key = value.label;
                    string val = value.value;

                    comboBoxList.AddField(key, val);

                    if (val == "Task" && fieldname == "eventstatus")
                    {
                        allowCalls = false;
                    }
                }

                // For eventstatus, a language whose list contains the value "Task" is left out of
                // the container.
                if (allowCalls == true)
                {
                    comboBoxContainer.AddTranslate(pair.Key, comboBoxList);
                }
            }

            return comboBoxContainer;
        }
    }
}
