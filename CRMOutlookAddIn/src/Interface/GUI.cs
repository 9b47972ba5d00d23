/*
 * Static hub for the add-in's user interface, built around one shared ItemContainer of ribbon
 * tabs, context menu, windows and message boxes. Initialize hands the Outlook application to
 * Manager, which must already be assigned, and then shows the logged-out button state.
 * RefreshButtons sets which controls are enabled from the configuration, the converter status, the
 * login state and two lock flags. LockDown disables every item field through reflection.
 * UpdateLanguage reloads labels from an embedded JSON file, and CreateEmptyTranslateJSON writes
 * the container's current shape to disk.
 */
using Microsoft.Office.Interop.Outlook;
using System;
using System.IO;
using System.Text;
using CRMOutlookAddIn.Utilities;
using Newtonsoft.Json;
using CRMOutlookAddIn.Interface.Items;
using System.Reflection;

namespace CRMOutlookAddIn.Interface
{
    public static class GUI
    {
        /// <summary>
        /// Starts as null and is not assigned here, so it must be set before Initialize is called.
        /// </summary>
        public static InterfaceManager Manager = null;

        /// <summary>
        /// The single container behind every accessor below. UpdateLanguage copies labels into this
        /// instance instead of replacing it, so references to its items stay valid.
        /// </summary>
        public static ItemContainer ItemContainer = new ItemContainer();

        public static TabAddIns TabAddIns { get { return ItemContainer.TabAddIns; } }
        public static TabAppointment TabAppointment { get { return ItemContainer.TabAppointment; } }
        public static TabNewMailMessage TabNewMailMessage { get { return ItemContainer.TabNewMailMessage; } }
        public static ContextMenu ContextMenu { get { return ItemContainer.ContextMenu; } }
        public static LogInWindow LogInWindow { get { return ItemContainer.LogInWindow; } }
        public static PreferencesWindow PreferencesWindow { get { return ItemContainer.PreferencesWindow; } }
        public static CrmSetupWindow CrmSetupWindow { get { return ItemContainer.CrmSetupWindow; } }
        public static StatusWindow StatusWindow { get { return ItemContainer.StatusWindow; } }
        public static AboutWindow AboutWindow { get { return ItemContainer.AboutWindow; } }
        public static VersionWindow VersionWindow { get { return ItemContainer.VersionWindow; } }
        public static SearchWindow SearchWindow { get { return ItemContainer.SearchWindow; } }
        public static AddMailWindow AddMailWindow { get { return ItemContainer.AddMailWindow; } }
        public static MessageBoxes MessageBoxes { get { return ItemContainer.MessageBoxes; } }

        /// <summary>
        /// These flags are read only by RefreshButtons. When set, they keep the matching sync
        /// button disabled even while logged in, until a later refresh runs after the flag is
        /// cleared.
        /// </summary>
        public static bool OutlookToCrmLocked = false;
        public static bool CrmToOutlookLocked = false;

        public static void Initialize(Microsoft.Office.Interop.Outlook.Application application)
        {
            Manager.SetExplorer(application);
            // Runs after SetExplorer, so the interface always starts in the logged-out state.
            RefreshButtons(false);
        }

        public static void LockDown()
        {
            // GetFields returns only public fields, and each one is cast to ItemBase, so every
            // public field of ItemContainer must hold an ItemBase instance.
            FieldInfo[] fields = ItemContainer.GetType().GetFields();

            foreach (FieldInfo field in fields)
            {
                ItemBase itemBase = (ItemBase)field.GetValue(ItemContainer);

                foreach (ItemField itemField in itemBase.GetItemFields())
                {
                    // This only disables fields; they are switched back on when RefreshButtons
                    // next sets the Enabled values for the listed items.
                    itemField.Enabled = false;
                }
            }
            Console.WriteLine("LockDown all fields");
        }

        /// <summary>
        /// Decides in three steps: configuration validity, then converter completion, then the
        /// login and lock flags, with Exchange sync applied last. For example, with a valid config,
        /// the converter done, logged true and OutlookToCrmLocked true, OutlookToCrm ends disabled
        /// and CrmToOutlook enabled, unless Exchange sync is on.
        /// </summary>
        public static void RefreshButtons(bool logged)
        {
            if (Settings.Default.Config.IsValid())
            {
                // user has to log in first
                TabAddIns.LoginMode.CurrentState = logged ? "logOut" : "logIn";
                TabAddIns.LoginMode.Enabled = true;

                // Preferences can be edited only while logged out when the configuration is valid.
                TabAddIns.Preferences.Enabled = !logged;
                TabAddIns.Status.Enabled = true;
                TabAddIns.About.Enabled = true;

                // Until conversion is done, every CRM data control stays off, even after a
                // successful login.
                if (Settings.Default.VersionConfig.ConverterDone)
                {
                    TabAddIns.OutlookToCrm.Enabled = logged;
                    // Checked after the login-based assignment, so a lock overrides the logged-in
                    // state.
                    if (OutlookToCrmLocked)
                        TabAddIns.OutlookToCrm.Enabled = false;
                    TabAddIns.CrmToOutlook.Enabled = logged;
                    if (CrmToOutlookLocked)
                        TabAddIns.CrmToOutlook.Enabled = false;

                    // Status, Type and Contacts are enabled whether or not the user is logged in.
                    TabAppointment.Status.Enabled = true;
                    TabAppointment.Type.Enabled = true;
                    TabAppointment.WalletShare.Enabled = logged;
                    TabAppointment.Accounts.Enabled = logged;
                    TabAppointment.Contacts.Enabled = true;
                    TabAppointment.Projects.Enabled = logged;
                    TabAppointment.Potentials.Enabled = logged;
                    TabAppointment.Quotes.Enabled = logged;

                    ContextMenu.AddMailToCrm.Enabled = logged;

                    TabNewMailMessage.AddMail.Enabled = logged;
                    TabNewMailMessage.AttachMail.Enabled = logged;
                    TabNewMailMessage.ContactMenu.Enabled = logged;
                    TabNewMailMessage.Projects.Enabled = logged;
                    TabNewMailMessage.Quotes.Enabled = logged;
                    TabNewMailMessage.Potentials.Enabled = logged;
                }
                else
                {
                    TabAddIns.OutlookToCrm.Enabled = false;
                    TabAddIns.OutlookToCrm.Enabled = false;
                    TabAddIns.CrmToOutlook.Enabled = false;
                    TabAddIns.CrmToOutlook.Enabled = false;

                    TabAppointment.Status.Enabled = false;
                    TabAppointment.Type.Enabled = false;
                    TabAppointment.WalletShare.Enabled = false;
                    TabAppointment.Accounts.Enabled = false;
                    TabAppointment.Contacts.Enabled = false;
                    TabAppointment.Projects.Enabled = false;
                    TabAppointment.Potentials.Enabled = false;
                    TabAppointment.Quotes.Enabled = false;

                    ContextMenu.AddMailToCrm.Enabled = false;

                    TabNewMailMessage.AddMail.Enabled = false;
                    TabNewMailMessage.AttachMail.Enabled = false;
                    TabNewMailMessage.ContactMenu.Enabled = false;
                    TabNewMailMessage.Projects.Enabled = false;
                    TabNewMailMessage.Quotes.Enabled = false;
                    TabNewMailMessage.Potentials.Enabled = false;
                }
            }
            else
            {
                // user has to refine setting first
                TabAddIns.LoginMode.CurrentState = logged ? "logOut" : "logIn";
                TabAddIns.LoginMode.Enabled = false;

                TabAddIns.Preferences.Enabled = true;
                TabAddIns.Status.Enabled = true;
                TabAddIns.About.Enabled = true;

                TabAddIns.OutlookToCrm.Enabled = false;
                TabAddIns.CrmToOutlook.Enabled = false;

                TabAppointment.Status.Enabled = false;
                TabAppointment.Type.Enabled = false;
                TabAppointment.WalletShare.Enabled = false;
                TabAppointment.Accounts.Enabled = false;
                TabAppointment.Contacts.Enabled = false;
                TabAppointment.Projects.Enabled = false;
                TabAppointment.Potentials.Enabled = false;
                TabAppointment.Quotes.Enabled = false;

                ContextMenu.AddMailToCrm.Enabled = false;

                TabNewMailMessage.AddMail.Enabled = false;
                TabNewMailMessage.AttachMail.Enabled = false;
                TabNewMailMessage.ContactMenu.Enabled = false;
                TabNewMailMessage.Projects.Enabled = false;
                TabNewMailMessage.Quotes.Enabled = false;
                TabNewMailMessage.Potentials.Enabled = false;
            }

            // Applied after both branches, so Exchange sync disables the manual sync buttons in
            // every state.
            if (Settings.Default.Config.ExchangeSyncEnabled)
            {
                TabAddIns.OutlookToCrm.Enabled = false;
                TabAddIns.CrmToOutlook.Enabled = false;
            }

            Console.WriteLine("Refresh buttons => logged:{0}", logged);
        }

        public static void UpdateLanguage(Language language)
        {
            // The resource name comes from the enum name, so Language.Finnish loads "Finnish.json"
            // from the "Translates" resources.
            string json = Utility.GetResourcesText("Translates", language + ".json");

            // Pick lists are cleared before the new labels arrive and rebuilt by UpdatePickLists
            // once the labels have been copied.
            ItemContainer.ClearPickLists();

            // The deserialized container serves only as a source of labels. The live container
            // keeps its own item objects.
            ItemContainer tempContainer = JsonConvert.DeserializeObject<ItemContainer>(json);

            ItemContainer.CopyLabels(tempContainer);
            ItemContainer.UpdatePickLists();

            Console.WriteLine("Changed add-in language: {0}", language);
            // Pick list defaults in the CRM settings are switched only after the interface itself
            // has been updated.
            Settings.Default.Config.CrmSettings.SetPickListDefaults(language);
            Console.WriteLine("Changed pick lists default language: {0}", language);
        }

        public static void CreateEmptyTranslateJSON()
        {
            string path = Path.Combine(Utility.AssemblyDirectory, "empty.json");
            // Serializes the live container with its current labels, giving a template in the same
            // shape UpdateLanguage deserializes. Any existing "empty.json" in the assembly
            // directory is overwritten.
            string json = JsonConvert.SerializeObject(ItemContainer, Formatting.Indented);
            File.WriteAllText(path, json, Encoding.UTF8);
            Console.WriteLine("Create empty translate JSON");
        }

    }
}
