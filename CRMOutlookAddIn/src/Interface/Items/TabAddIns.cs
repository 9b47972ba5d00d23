/*
 * Declares the fields of the add-ins tab and gives each one an image file name through Set. The
 * second Set argument is null except on LoginMode. LoginMode is set twice, once with "logIn" and
 * once with "logOut". LoginMode, OutlookToCrm and CrmToOutlook also set ExtraWhiteSpace to true.
 */
using Newtonsoft.Json;

namespace CRMOutlookAddIn.Interface.Items
{
    public class TabAddIns : ItemBase
    {
        /// <summary>
        /// JsonIgnore keeps DorreNex out of Newtonsoft.Json output and input. It only gets its
        /// icon from the constructor.
        /// </summary>
        [JsonIgnore] public ItemField DorreNex = new ItemField();
        public ItemField Preferences = new ItemField();
        public ItemField Status = new ItemField();
        public ItemField About = new ItemField();
        public ItemField LoginMode = new ItemField();
        public ItemField OutlookToCrm = new ItemField();
        public ItemField CrmToOutlook = new ItemField();

        public TabAddIns()
        {
            DorreNex.Set("CRM-logo.png", null);
            Preferences.Set("Preferences.png", null);
            Status.Set("Status.png", null);
            About.Set("About.png", null);
            // LoginMode gets two Set calls, each with its own image and its own second argument.
            LoginMode.Set("LogIn.png", "logIn");
            LoginMode.Set("LogOut.png", "logOut");
            LoginMode.ExtraWhiteSpace = true;
            OutlookToCrm.Set("OutlookToCrm.png", null);
            OutlookToCrm.ExtraWhiteSpace = true;
            CrmToOutlook.Set("CrmToOutlook.png", null);
            CrmToOutlook.ExtraWhiteSpace = true;
        }
    }
}
