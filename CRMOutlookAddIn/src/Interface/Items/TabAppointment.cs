/*
 * Holds the display fields of an appointment tab and fills its status and activity-type pick lists
 * from the current CRM settings. Icon fields get a .png resource name when constructed;
 * UpdatePickLists adds one child per entry in the configured pick-list language and ClearPickLists
 * removes them again.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using CRMOutlookAddIn.Settings;

namespace CRMOutlookAddIn.Interface.Items
{
    public class TabAppointment : ItemBase
    {
        /// <summary>
        /// JsonIgnore keeps these display fields out of Newtonsoft JSON serialization of the item.
        /// </summary>
        [JsonIgnore]
        public ItemField Status = new ItemField();
        [JsonIgnore]
        public ItemField Type = new ItemField();
        [JsonIgnore]
        public ItemField Accounts = new ItemField();
        [JsonIgnore]
        public ItemField Contacts = new ItemField();
        [JsonIgnore]
        public ItemField WalletShare = new ItemField();
        [JsonIgnore]
        public ItemField AccountsText = new ItemField();
        [JsonIgnore]
        public ItemField ContactsText = new ItemField();
        [JsonIgnore]
        public ItemField WalletShareText = new ItemField();
        [JsonIgnore]
        public ItemField Projects = new ItemField();
        [JsonIgnore]
        public ItemField Potentials = new ItemField();
        [JsonIgnore]
        public ItemField Quotes = new ItemField();
        [JsonIgnore]
        public ItemField ProjectsText = new ItemField();
        [JsonIgnore]
        public ItemField PotentialsText = new ItemField();
        [JsonIgnore]
        public ItemField QuotesText = new ItemField();

        public TabAppointment()
        {
            // Status and Type have no icon and get extra whitespace; the Text fields are set with
            // neither Set value.
            this.Status.Set(null, null);
            this.Status.ExtraWhiteSpace = true;
            this.Type.Set(null, null);
            this.Type.ExtraWhiteSpace = true;
            this.Accounts.Set("Activity.Accounts.png", null);
            this.Contacts.Set("Activity.Contacts.png", null);
            this.WalletShare.Set("Activity.WalletShare.png", null);
            this.AccountsText.Set(null, null);
            this.ContactsText.Set(null, null);
            this.WalletShareText.Set(null, null);
            this.Projects.Set("Activity.Projects.png", null);
            this.Potentials.Set("Activity.Potentials.png", null);
            this.Quotes.Set("Activity.Quotes.png", null);
            this.ProjectsText.Set(null, null);
            this.PotentialsText.Set(null, null);
            this.QuotesText.Set(null, null);
        }

        /// <summary>
        /// Reads the pick-list language from the global config's CrmSettings and adds children to
        /// Status from AllEventStatus and to Type from AllActivityTypes. Each entry's value is used
        /// as both arguments to AddChild and its key becomes the child's default label, so an entry
        /// keyed Open with value "3" adds a child with both arguments "3" and the label Open.
        /// </summary>
        public override void UpdatePickLists()
        {
            CrmSettings data = Default.Config.CrmSettings;
            string pickListLanguage = data.PickListLanguage;
            foreach (KeyValuePair<string, object> kvPair in data.AllEventStatus.GetFields(pickListLanguage))
            {
                string value = (string)kvPair.Value;
                ItemField pickListItem = this.Status.AddChild(value, value);
                pickListItem.Labels["default"] = kvPair.Key;
            }

            foreach (KeyValuePair<string, object> kvPair in data.AllActivityTypes.GetFields(pickListLanguage))
            {
                string value = (string)kvPair.Value;
                ItemField pickListItem = this.Type.AddChild(value, value);
                pickListItem.Labels["default"] = kvPair.Key;
            }
        }

        /// <summary>
        /// Removes every Status and Type child, so a following UpdatePickLists starts from empty
        /// lists.
        /// </summary>
        public override void ClearPickLists()
        {
            this.Status.ClearChildren();
            this.Type.ClearChildren();
        }
    } // End of class
}
