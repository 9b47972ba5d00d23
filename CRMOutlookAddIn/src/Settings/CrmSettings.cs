/*
 * Groups the CRM picklist containers used by the preferences, plus the language codes the CRM
 * offers. Once the containers are filled, SetPickListDefaults clears and re-adds each container's
 * default entries, and FirstCreate pre-checks "All" once. Validate blocks the defaults unless
 * languages exist and all four create/modify containers have translations. GetPickListLanguages
 * turns the language codes into display-label choices.
 */
using CRMOutlookAddIn.Interface;
using static CRMOutlookAddIn.Interface.GUI;
using System.Collections.Generic;
using System.Linq;

namespace CRMOutlookAddIn.Settings
{
    public class CrmSettings
    {
        public Dictionary<string, bool> AvailableLanguages = new Dictionary<string, bool>();

        public ComboBoxContainer AllActivityTypes = new ComboBoxContainer();

        public ComboBoxContainer AllEventStatus = new ComboBoxContainer();

        public ComboBoxContainer AccountsRelations = new ComboBoxContainer();

        public ComboBoxContainer CrmCreateNewItems = new ComboBoxContainer();

        public ComboBoxContainer CrmModifyDeleteItems = new ComboBoxContainer();

        public ComboBoxContainer OutlookCreateNewItems = new ComboBoxContainer();

        public ComboBoxContainer OutlookModifyDeleteItems = new ComboBoxContainer();

        /// <summary>
        /// Set by FirstCreate; false means the one-time "All" preselection has not run yet.
        /// </summary>
        public bool CrmFieldsLoaded;

        public string PickListLanguage { get; set; }

        public CrmSettings()
        {
            PickListLanguage = "en_us";
        }

        /// <summary>
        /// The indexer adds the "All" key if it is absent. AllActivityTypes and AllEventStatus are
        /// not preselected.
        /// </summary>
        public void FirstCreate()
        {
            if (CrmFieldsLoaded == false)
            {
                AccountsRelations.Selected["All"] = true;
                CrmCreateNewItems.Selected["All"] = true;
                CrmModifyDeleteItems.Selected["All"] = true;
                OutlookCreateNewItems.Selected["All"] = true;
                OutlookModifyDeleteItems.Selected["All"] = true;
            }

            CrmFieldsLoaded = true;
        }

        /// <summary>
        /// AccountsRelations and AllActivityTypes are not checked here.
        /// </summary>
        public bool Validate()
        {
            if (AvailableLanguages.Count == 0)
            {
                return false;
            }

            if (CrmCreateNewItems.Translates.Count == 0)
            {
                return false;
            }

            if (OutlookCreateNewItems.Translates.Count == 0)
            {
                return false;
            }

            if (CrmModifyDeleteItems.Translates.Count == 0)
            {
                return false;
            }

            if (OutlookModifyDeleteItems.Translates.Count == 0)
            {
                return false;
            }

            return true;
        }

        public void SetPickListDefaults(Language language)
        {
            if (Validate() == false)
            {
                return;
            }

            // Falls back to the first enumerated language when the saved one is no longer offered;
            // Validate has already ensured that at least one exists.
            if (AvailableLanguages.ContainsKey(PickListLanguage) == false)
            {
                PickListLanguage = AvailableLanguages.Keys.First();
            }

            // Clearing first stops AddDefault's Defaults.Add from throwing on a repeated label
            // when this method runs again.
            AllActivityTypes.ClearDefaults();
            AccountsRelations.ClearDefaults();
            CrmCreateNewItems.ClearDefaults();
            OutlookCreateNewItems.ClearDefaults();
            CrmModifyDeleteItems.ClearDefaults();
            OutlookModifyDeleteItems.ClearDefaults();

            // Setup default data
            AllActivityTypes.AddDefault(PreferencesWindow.DefaultType.Childs["EmptyType"].Label, "EmptyType");

            // AddDefault also registers each value in Selected. This is how the "All" key read by
            // CrmToOutlookTask.OneDirection comes to exist.
            AccountsRelations.AddDefault(PreferencesWindow.AccountsRelations.Childs["All"].Label, "All");
            AccountsRelations.AddDefault(PreferencesWindow.AccountsRelations.Childs["Projects"].Label, "Projects");
            AccountsRelations.AddDefault(PreferencesWindow.AccountsRelations.Childs["Potentials"].Label, "Potentials");
            AccountsRelations.AddDefault(PreferencesWindow.AccountsRelations.Childs["Quotes"].Label, "Quotes");

            CrmCreateNewItems.AddDefault(PreferencesWindow.CrmCreateNewItems.Childs["All"].Label, "All");
            OutlookCreateNewItems.AddDefault(PreferencesWindow.OutlookCreateNewItems.Childs["All"].Label, "All");

            CrmModifyDeleteItems.AddDefault(PreferencesWindow.CrmModifyDeleteItems.Childs["All"].Label, "All");
            OutlookModifyDeleteItems.AddDefault(PreferencesWindow.OutlookModifyDeleteItems.Childs["All"].Label, "All");
        }

        /// <summary>
        /// Maps the label shown for each language to its code, using the code itself when no label
        /// exists. Two languages with the same label make Add throw.
        /// </summary>
        public Dictionary<string, object> GetPickListLanguages()
        {
            Dictionary<string, object> returnValues = new Dictionary<string, object>();

            ItemField itemField = PreferencesWindow.PicklistsLanguage;
            foreach (string language in AvailableLanguages.Keys)
            {
                if (itemField.Childs.ContainsKey(language))
                {
                    string val = itemField.Childs[language].Label ?? language;
                    returnValues.Add(val, language);
                }
                else
                {
                    returnValues.Add(language, language);
                }
            }

            return returnValues;
        }
    }
}
