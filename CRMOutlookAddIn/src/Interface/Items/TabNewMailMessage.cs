/*
 * Declares the fields of the new-mail-message tab. The constructor calls Set on ContactMenu and on
 * the six JsonIgnore fields, passing image names or nulls. AddMail and AttachMail are left
 * untouched.
 */
using Newtonsoft.Json;

namespace CRMOutlookAddIn.Interface.Items
{
    public class TabNewMailMessage : ItemBase
    {
        public ItemField AddMail = new ItemField();
        public ItemField AttachMail = new ItemField();
        public ItemField ContactMenu = new ItemField();
        /// <summary>
        /// These six fields are skipped by Newtonsoft.Json in both directions, so their state comes
        /// only from the constructor.
        /// </summary>
        [JsonIgnore] public ItemField Projects = new ItemField();
        [JsonIgnore] public ItemField ProjectsText = new ItemField();
        [JsonIgnore] public ItemField Quotes = new ItemField();
        [JsonIgnore] public ItemField QuotesText = new ItemField();
        [JsonIgnore] public ItemField Potentials = new ItemField();
        [JsonIgnore] public ItemField PotentialsText = new ItemField();

        public TabNewMailMessage()
        {
            ContactMenu.Set("ContactMenu.png", null);
            Projects.Set("Activity.Projects.png", null);
            // Each text companion field calls Set with both arguments null.
            ProjectsText.Set(null, null);
            Quotes.Set("Activity.Quotes.png", null);
            QuotesText.Set(null, null);
            Potentials.Set("Activity.Potentials.png", null);
            PotentialsText.Set(null, null);
        }
    }
}
