/*
 * Turns Outlook ribbon and context-menu events into add-in actions, and keeps the ribbon in step
 * with CRM session state and search results. InterfaceManager dispatches clicks and dropdown loads
 * by tab tag and control id. Each one either writes a user property on the Outlook item, opens a
 * window after locking the buttons, or queues a login, logout or sync task. Search handlers push
 * the text of resolved CRM records into the appointment and new-mail labels. HandleError maps
 * exception messages to localized text, shows a throttled error box and restarts the CRM session.
 * Most state changes end with Refresh or Invalidate so Outlook re-reads the ribbon callbacks.
 */
namespace CRMOutlookAddIn.Interface
{
    using CRMOutlookAddIn.FormControls;
    using static CRMOutlookAddIn.Interface.GUI;
    using CRMOutlookAddIn.Search;
    using CRMOutlookAddIn.Search.Items;
    using CRMOutlookAddIn.Synchronization;
    using CRMOutlookAddIn.Tasks;
    using CRMOutlookAddIn.Utilities;
    using DorreNex.priroto.DataObjects;
    using Microsoft.Office.Interop.Outlook;
    using SharpRaven.Data;
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Threading;
    using System.Windows;
    using System.Windows.Threading;

    /// <summary>
    /// Class for handling all user interface requests.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class InterfaceManager : InterfaceManagerBase
    {
        /// <summary>
        /// Resuse the account for CRM integration.
        /// </summary>
        public CrmManager CrmSession = null;

        /// <summary>
        /// Resuse the user for task that syncs a new mail message.
        /// </summary>
        public AuthenticatedCrmUser User = null;
        /// <summary>
        /// Known server messages and their localized replacements. Filled by CreateErrorMessages
        /// and scanned in insertion order by HandleError, so it stays empty and no message is
        /// translated until that method runs.
        /// </summary>
        private List<ErrorFilter> m_ErrorFilters = new List<ErrorFilter>();
        public InterfaceManager()
            : base()
        {

        }

        /// <summary>
        /// Each filter is keyed by a substring of the server's exception message, not by the text
        /// shown to the user. For example, a message containing "Access denied to this function" is
        /// shown in English as "API key missing rights". Calling this twice adds duplicate filters,
        /// but HandleError stops at the first match, so the result is the same.
        /// </summary>
        public void CreateErrorMessages()
        {
            ErrorFilter ef = AddErrorMessage("Invalid username or password");
            ef.English = "Invalid username or password";
            ef.Finnish = "Virheellinen käyttäjänimi tai salasana";
            ef.Swedish = "Ogiltiga uppgifter";

            ef = AddErrorMessage("Access denied to this function");
            ef.English = "API key missing rights";
            ef.Finnish = "API key ei sisällä tarpeeksi oikeuksia";
            ef.Swedish = "API key ogiltiga rättigheter";

            ef = AddErrorMessage("Invalid API key");
            ef.English = "Invalid API key";
            ef.Finnish = "Virheellinen API avain";
            ef.Swedish = "API key fungerar inte";
        }

        /// <summary>
        /// Creates the filter, registers it in m_ErrorFilters and returns it so the caller can fill
        /// in the language texts.
        /// </summary>
        private ErrorFilter AddErrorMessage(string id)
        {
            ErrorFilter error = new ErrorFilter(id);
            m_ErrorFilters.Add(error);
            return error;
        }

        /// <summary>
        /// Each handler is unsubscribed before it is subscribed, so repeated calls leave exactly
        /// one subscription per handler instead of firing BindContact or SearchDone several times
        /// per result.
        /// </summary>
        public void StartSearchListener()
        {
            SearchManager.GetSearchHandler("AccountData", SearchType.Binding).SearchDone -= new SearchEvent(BindContact);
            SearchManager.GetSearchHandler("AccountData", SearchType.Id).SearchDone -= new SearchEvent(SearchDone);

            SearchManager.GetSearchHandler("ContactData", SearchType.Id).SearchDone -= new SearchEvent(SearchDone);
            SearchManager.GetSearchHandler("WalletShareData", SearchType.Id).SearchDone -= new SearchEvent(SearchDone);
            SearchManager.GetSearchHandler("ProjectData", SearchType.Id).SearchDone -= new SearchEvent(SearchDone);
            SearchManager.GetSearchHandler("PotentialData", SearchType.Id).SearchDone -= new SearchEvent(SearchDone);
            SearchManager.GetSearchHandler("QuoteData", SearchType.Id).SearchDone -= new SearchEvent(SearchDone);

            // The account Binding search goes to BindContact, which also saves the accounts onto
            // the item. Every Id search goes to SearchDone, which only updates labels.
            SearchManager.GetSearchHandler("AccountData", SearchType.Binding).SearchDone += new SearchEvent(BindContact);
            SearchManager.GetSearchHandler("AccountData", SearchType.Id).SearchDone += new SearchEvent(SearchDone);


            SearchManager.GetSearchHandler("ContactData", SearchType.Id).SearchDone += new SearchEvent(SearchDone);
            SearchManager.GetSearchHandler("WalletShareData", SearchType.Id).SearchDone += new SearchEvent(SearchDone);
            SearchManager.GetSearchHandler("ProjectData", SearchType.Id).SearchDone += new SearchEvent(SearchDone);
            SearchManager.GetSearchHandler("PotentialData", SearchType.Id).SearchDone += new SearchEvent(SearchDone);
            SearchManager.GetSearchHandler("QuoteData", SearchType.Id).SearchDone += new SearchEvent(SearchDone);

            Console.WriteLine("Started search listeners");
        }

        /// <summary>
        /// Writes the display text of a finished Id search into the label for that data type, at
        /// the Outlook window index carried by the event.
        /// </summary>
        private void SearchDone(SearchResultEventArgs e)
        {
            // Searches started by other senders share these handlers, so only results requested
            // for an Outlook window are applied here.
            if (e.Sender != "OutlookWindow") return;

            Console.WriteLine("Trying to resolve SearchDone({0})", e.GetInfo());
            try
            {
                // The data sources are combined into one label and tooltip string, with 1024
                // passed as the limit.
                string text = SearchManager.GetText(e.DataSources, 1024);

                int index = e.WindowIndex;
                switch (e.SearchDataId)
                {
                    case "AccountData":
                        GUI.TabAppointment.AccountsText.SetText(index, text);
                        GUI.TabAppointment.AccountsText.SetTooltip(index, text);
                        break;

                    case "ContactData":
                        GUI.TabAppointment.ContactsText.SetText(index, text);
                        GUI.TabAppointment.ContactsText.SetTooltip(index, text);
                        break;

                    case "WalletShareData":
                        GUI.TabAppointment.WalletShareText.SetText(index, text);
                        GUI.TabAppointment.WalletShareText.SetTooltip(index, text);
                        break;

                    // Projects, potentials and quotes can be chosen on both appointments and new
                    // mails, so both tabs are updated at the same window index. Account, contact
                    // and wallet-share results only touch the appointment tab.
                    case "ProjectData":
                        GUI.TabAppointment.ProjectsText.SetText(index, text);
                        GUI.TabAppointment.ProjectsText.SetTooltip(index, text);
                        GUI.TabNewMailMessage.ProjectsText.SetText(index, text);
                        GUI.TabNewMailMessage.ProjectsText.SetTooltip(index, text);
                        break;

                    case "PotentialData":
                        GUI.TabAppointment.PotentialsText.SetText(index, text);
                        GUI.TabAppointment.PotentialsText.SetTooltip(index, text);
                        GUI.TabNewMailMessage.PotentialsText.SetText(index, text);
                        GUI.TabNewMailMessage.PotentialsText.SetTooltip(index, text);
                        break;

                    case "QuoteData":
                        GUI.TabAppointment.QuotesText.SetText(index, text);
                        GUI.TabAppointment.QuotesText.SetTooltip(index, text);
                        GUI.TabNewMailMessage.QuotesText.SetText(index, text);
                        GUI.TabNewMailMessage.QuotesText.SetTooltip(index, text);
                        break;
                }
                Console.WriteLine("Resolved SearchDone({0})", e.GetInfo());
                // Invalidating makes Outlook call the label callbacks again, so the new text
                // becomes visible. iRibbonUI is null until the ribbon has loaded, in which case
                // only the stored text changes.
                if (iRibbonUI != null)
                {
                    iRibbonUI.Invalidate();
                    Console.WriteLine("RibbonUI Invalidate");
                }
            }
            catch (System.Exception ex)
            {
                HandleError(ex);
            }
        }

        /// <summary>
        /// Handles account Binding results. The found accounts are saved as JSON in the item's
        /// CrmAccountsJSON user property, and the appointment's accounts label is updated. Unlike
        /// SearchDone, it does not filter on the sender.
        /// </summary>
        private void BindContact(SearchResultEventArgs e)
        {
            Console.WriteLine("Trying to resolve BindContact({0})", e.GetInfo());
            try
            {
                // An empty result changes nothing, so an earlier binding saved on the item is kept
                // and the ribbon is not invalidated.
                if (e.DataSources.Count > 0)
                {
                    // The search's Tag must be the item's UserProperties; any other tag makes the
                    // cast throw, and the exception goes to HandleError.
                    UserProperties properties = (UserProperties)e.Tag;

                    string json = Utility.SaveItems(e.DataSources);
                    Utility.SetProperty(properties, ItemProperty.CrmAccountsJSON, json);

                    int index = e.WindowIndex;
                    string text = SearchManager.GetText(e.DataSources, 1024);

                    GUI.TabAppointment.AccountsText.SetText(index, text);
                    GUI.TabAppointment.AccountsText.SetTooltip(index, text);

                    Console.WriteLine("Resolved BindContact({0})", e.GetInfo());
                    if (iRibbonUI != null)
                    {
                        iRibbonUI.Invalidate();
                        Console.WriteLine("RibbonUI Invalidate");
                    }
                }
            }
            catch (System.Exception ex)
            {
                HandleError(ex);
            }
        }

        public void ResultWindow(string text)
        {
            MessageBox.Show(text, "Result", MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>
        /// Central error path for UI handlers and task callbacks. Depending on the exception, it
        /// forces a logout, ignores the error or shows a message, and in the last two cases it then
        /// restarts the CRM session.
        /// </summary>
        public void HandleError(System.Exception ex)
        {
            // AddInLanguage is stored as an int. Any value other than Finnish or Swedish falls
            // back to English.
            Language errorLang = Language.English;
            switch (Settings.Default.Config.AddInLanguage)
            {
                case (int)Language.Finnish:
                    errorLang = Language.Finnish;
                    break;
                case (int)Language.Swedish:
                    errorLang = Language.Swedish;
                    break;
            }

            // An unreachable endpoint is reported and followed by a forced logout that is started
            // directly rather than queued. The early return skips the error box and the session
            // restart below.
            if (ex is EndpointNotFoundException)
            {
                SentryManager.Send(new SentryEvent(ex) { Message = new SentryMessage("InterfaceManager.HandleError") });
                LogOutTask task = new LogOutTask();
                task.Params["ForceLogOut"] = true;
                task.TaskDone += new TaskEvent(LogOutDone);
                task.Start();
                return;
            }
            else
            {
                // Closed-connection errors are dropped silently, with no error box, no Sentry
                // report and no session restart.
                if (ex.Message.Contains("The underlying connection was closed"))
                {
                    return;
                }

                // The user sees "Unexpected error." unless the exception is a CustomException
                // flagged ExternalMessage, whose own message is shown. A matching error filter
                // then overrides either text.
                CustomException ce = ex as CustomException;
                string userMessage = "Unexpected error.";

                bool returnExMessage = false;
                if (ce != null && ce.ExternalMessage)
                {
                    userMessage = ex.Message;
                    returnExMessage = true;
                }

                bool isHandled = false;
                // Filters match by substring, and the first match wins. A message containing both
                // "Invalid API key" and "Invalid username or password" gets the username text,
                // because that filter was registered first.
                foreach (ErrorFilter error in m_ErrorFilters)
                {
                    if (ex.Message.Contains(error.Id))
                    {
                        userMessage = error.GetMessage(errorLang);
                        isHandled = true;
                        break;
                    }
                }

                // Only errors that were neither meant for the user nor recognized by a filter are
                // reported to Sentry.
                if (!returnExMessage && !isHandled)
                {
                    SentryManager.Send(new SentryEvent(ex));
                }

                // Throttled to one box per five minutes. With a box shown at 10:00, an error at
                // 10:03 compares 10:00 against 09:58 and shows nothing, while one at 10:06
                // compares against 10:01 and shows the box.
                if (ErrorBoxDisplayed < DateTime.UtcNow.AddMinutes(-5)) //Show error box only once in 5 minutes
                {
                    // The WPF error box runs on its own STA thread, as WPF windows require, so the
                    // caller's thread is not blocked by the modal dialog. IsBackground lets
                    // Outlook exit without waiting for the thread.
                    Thread thread = new Thread(() =>
                    {
                        CRMOutlookAddIn.FormControls.ErrorBox errorBox = new CRMOutlookAddIn.FormControls.ErrorBox(userMessage + ". Trying to restart CRM connection.");
                        errorBox.ShowDialog();
                        Dispatcher.Run();
                    });
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.IsBackground = true;
                    thread.Start();
                    // The timestamp is set when the thread starts, not when the box closes, so the
                    // five-minute window counts from the error.
                    ErrorBoxDisplayed = DateTime.UtcNow;
                }
            }

            //Restart session here
            CrmSession?.StartSession(Settings.Default.Config.LoadApiKey(), Settings.Default.Config.CrmUrl, true);
        }

        /// <summary>
        /// Starts at MinValue so the first error of the session always passes the five-minute
        /// check.
        /// </summary>
        private System.DateTime ErrorBoxDisplayed = System.DateTime.MinValue;

        /// <summary>
        /// Runs after the forced logout started by HandleError and redraws the ribbon buttons for
        /// the logged-out state.
        /// </summary>
        private void LogOutDone(Task task)
        {
            Refresh();
        }

        /// <summary>
        /// Logs in with stored settings, without the login window. It needs a remembered password
        /// and a valid config; otherwise it shows an info box and returns before locking anything.
        /// </summary>
        public void AutomaticLogin()
        {
            Console.WriteLine("Trying to automatic login");

            if (!Settings.Default.Config.RememberPassword)
            {
                MessageBox.Show(MessageBoxes.UseRemberPassword.Label, "Info", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            if (!Settings.Default.Config.IsValid())
            {
                MessageBox.Show(MessageBoxes.SaveApiUrl.Label, "Info", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // The buttons are locked before the task is queued and are unlocked again by the
            // Refresh in LogInDone.
            LockDown();

            //Log in
            LogInTask task = new LogInTask();
            task.Params["Config"] = Settings.Default.Config;
            task.Params["Password"] = Settings.Default.Config.Password;
            task.Params["ConverterDone"] = Settings.Default.VersionConfig.ConverterDone;

            task.TaskDone += new TaskEvent(LogInDone);

            TaskManager.Add(task);
        }

        /// <summary>
        /// A failed login goes through HandleError before the buttons are refreshed. Refresh runs
        /// in both cases, so the lockdown from AutomaticLogin is always lifted.
        /// </summary>
        private void LogInDone(Task task)
        {
            if (task.Error != null)
            {
                HandleError(task.Error);
            }

            Refresh();
        }

        /// <summary>
        /// False while a session task is running, and until both a CRM session and a user exist.
        /// </summary>
        public bool Connected
        {
            get
            {
                if (TaskManager.SessionTask)
                {
                    return false;
                }

                if (CrmSession == null)
                {
                    return false;
                }

                if (User == null)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Sets the sync-direction lock, then rebuilds the buttons using the same session-and-user
        /// test as Refresh. SetLockCrmToOutlook does the same for the opposite direction.
        /// </summary>
        public void SetLockOutlookToCrm(bool locked)
        {
            GUI.OutlookToCrmLocked = locked;
            GUI.RefreshButtons(CrmSession != null && User != null);
            if (iRibbonUI != null)
            {
                iRibbonUI.Invalidate();
            }
        }

        public void SetLockCrmToOutlook(bool locked)
        {
            GUI.CrmToOutlookLocked = locked;
            GUI.RefreshButtons(CrmSession != null && User != null);
            if (iRibbonUI != null)
            {
                iRibbonUI.Invalidate();
            }
        }

        /// <summary>
        /// Disables the ribbon buttons while a window or task is in progress. Refresh later enables
        /// them again according to the login state.
        /// </summary>
        private void LockDown()
        {
            GUI.LockDown();
            if (iRibbonUI != null)
            {
                iRibbonUI.Invalidate();
            }
        }

        /// <summary>
        /// Enables the buttons only when both CrmSession and User are set; otherwise they are shown
        /// in the logged-out state.
        /// </summary>
        public void Refresh()
        {
            if (CrmSession == null || User == null)
            {
                GUI.RefreshButtons(false);
            }
            else
            {
                GUI.RefreshButtons(true);
            }

            if (iRibbonUI != null)
            {
                iRibbonUI.Invalidate();
            }
        }

        /// <summary>
        /// Invalidates a single ribbon control by id instead of the whole ribbon.
        /// </summary>
        public void RefreshControl(string controlId)
        {
            iRibbonUI.InvalidateControl(controlId);
        }

        /// <summary>
        /// Completion handler for queued tasks: it reports any task error through HandleError, then
        /// refreshes the buttons, which also lifts an earlier lockdown.
        /// </summary>
        public void RefreshHandler(Task task)
        {
            if (task.Error != null)
            {
                HandleError(task.Error);
            }

            Refresh();
        }

        public void Exit()
        {
        }

        /// <summary>
        /// Routes a ribbon or menu click by tab tag. Tab clicks get the index of the Outlook window
        /// they came from, which the label updates and search pop-ups use. Unknown tags are
        /// ignored.
        /// </summary>
        public override void ItemClick(string tag, string id, object item, object value, object window)
        {
            int index = 0;

            switch (tag)
            {
                case "TabAddIns":
                    index = OutlookManager.GetWindowIndex(window);
                    Console.WriteLine("Item clicked Window:{0} => {1}.{2}", index, tag, id);
                    ItemClick_TabAddIns(id, item, value, index);
                    break;

                case "TabAppointment":
                    index = OutlookManager.GetWindowIndex(window);
                    Console.WriteLine("Item clicked Window:{0} => {1}.{2}", index, tag, id);
                    // The appointment and new-mail tabs cast the item to the Outlook type; a
                    // different item type throws InvalidCastException here.
                    ItemClick_TabAppointment(id, (AppointmentItem)item, value, index);
                    break;

                case "TabNewMailMessage":
                    index = OutlookManager.GetWindowIndex(window);
                    Console.WriteLine("Item clicked Window:{0} => {1}.{2}", index, tag, id);
                    ItemClick_TabNewMailMessage(id, (MailItem)item, value, index);
                    break;

                // Context-menu clicks carry no window, so the index stays 0 and the item is
                // replaced by the current explorer selection.
                case "ContextMenu":
                    Console.WriteLine("Item clicked Window:{0} => {1}.{2}", index, tag, id);
                    item = GetExplorerItem();
                    ItemClick_ContextMenu(id, item, value, index);
                    break;
            }
        }

        /// <summary>
        /// Returns the index of the dropdown entry to show as selected. Tags without their own
        /// handler, including TabNewMailMessage, get 0, the first entry.
        /// </summary>
        public override int ItemLoad(string tag, string id, object item, ItemField itemField)
        {
            Console.WriteLine("Item loaded => {0}.{1}", tag, id);

            switch (tag)
            {
                case "TabAddIns":
                    return ItemLoad_TabAddIns(id, item, itemField);

                case "TabAppointment":
                    return ItemLoad_TabAppointment(id, (AppointmentItem)item, itemField);

                case "ContextMenu":
                    return ItemLoad_ContextMenu(id, item, itemField);
            }

            return 0;
        }

        public int ItemLoad_TabAddIns(string id, object item, ItemField itemField)
        {
            return 0;
        }

        /// <summary>
        /// Selects the stored Status or Type value of the appointment. If the property is not set
        /// yet, the default is written to the item first, so later saves carry it. For a new
        /// appointment, Status stores "Planned" and returns the index of the "Planned" entry.
        /// </summary>
        public int ItemLoad_TabAppointment(string id, AppointmentItem item, ItemField itemField)
        {
            ItemProperty property = ItemProperty.None;
            string defaultValue = "";

            switch (id)
            {
                case "Status":
                    property = ItemProperty.CrmEventStatus;
                    defaultValue = "Planned";
                    break;

                case "Type":
                    property = ItemProperty.CrmActivityType;
                    defaultValue = Settings.Default.Config.DefaultType;
                    break;
            }

            string value = Utility.GetProperty(item.UserProperties, property);
            if (value == null)
            {
                Utility.SetProperty(item.UserProperties, property, defaultValue);
                return itemField.GetChildIndex(defaultValue);
            }

            return itemField.GetChildIndex(value);
        }

        public int ItemLoad_ContextMenu(string id, object item, ItemField defaultItem)
        {
            return 0;
        }

        /// <summary>
        /// Handles the add-in tab buttons. Actions that open a window or start a login or logout
        /// lock the ribbon first; Status and About open their windows without locking.
        /// </summary>
        public void ItemClick_TabAddIns(string id, object item, object value, int windowIndex)
        {
            switch (id)
            {
                // The button toggles: with no session or user it opens the login window; otherwise
                // it queues a logout whose completion refreshes the buttons.
                case "LoginMode":
                    if (CrmSession == null || User == null)
                    {
                        LockDown();
                        WindowShow(new CRMOutlookAddIn.FormControls.LogIn());
                    }
                    else
                    {
                        LockDown();

                        //Log out
                        LogOutTask task = new LogOutTask();
                        task.TaskDone += new TaskEvent(RefreshHandler);
                        TaskManager.Add(task);
                    }
                    break;

                case "Preferences":
                    LockDown();

                    // Preferences are only reachable once the CRM settings validate. Until then
                    // the CRM setup window is opened instead.
                    if (Settings.Default.Config.CrmSettings.Validate() == false)
                    {
                        WindowShow(new CRMOutlookAddIn.FormControls.CrmSetup());
                    }
                    else
                    {
                        WindowShow(new CRMOutlookAddIn.FormControls.Preferences());
                    }
                    break;

                // The sync direction is locked before its task is queued, so the button is redrawn
                // as locked at once. The task gets a fresh config copy and is marked manual.
                case "OutlookToCrm":
                    SetLockOutlookToCrm(true);
                    TaskManager.Add(
                        new OutlookToCrmTask() {
                        Params = {
                            ["Config"] = Settings.Default.LoadConfig(),
                                ["ItemType"] = ItemType.Appointment,
                                ["Manual"] = true
                            }
                        }
                    );
                    break;

                case "CrmToOutlook":
                    SetLockCrmToOutlook(true);
                    TaskManager.Add(
                        new CrmToOutlookTask() {
                        Params = {
                            ["Config"] = Settings.Default.LoadConfig(),
                                ["ItemType"] = ItemType.Appointment,
                                ["Manual"] = true
                            }
                        }
                    );
                    break;

                case "Status":
                    WindowShow(new CRMOutlookAddIn.FormControls.Status());
                    break;

                case "About":
                    WindowShow(new CRMOutlookAddIn.FormControls.About());
                    break;
            }
        }

        /// <summary>
        /// Each button opens a search pop-up bound to the mail's user properties and to the
        /// matching new-mail label for this window. SearchDone later fills that label with the
        /// resolved names.
        /// </summary>
        public void ItemClick_TabNewMailMessage(string id, MailItem item, object value, int windowIndex)
        {
            switch (id)
            {
                case "Projects":
                    LockDown();
                    WindowShow(new SearchPopUp(typeof(ProjectData), windowIndex, item.UserProperties, GUI.TabNewMailMessage.ProjectsText,
                                true, true));
                    break;

                case "Quotes":
                    LockDown();
                    WindowShow(new SearchPopUp(typeof(QuoteData), windowIndex, item.UserProperties, GUI.TabNewMailMessage.QuotesText,
                                true, true));
                    break;

                case "Potentials":
                    LockDown();
                    WindowShow(new SearchPopUp(typeof(PotentialData), windowIndex, item.UserProperties, GUI.TabNewMailMessage.PotentialsText,
                                true, true));
                    break;
            }
        }

        /// <summary>
        /// Status and Type store the dropdown value directly on the appointment, which
        /// ItemLoad_TabAppointment reads back. The other ids open search pop-ups bound to the
        /// appointment.
        /// </summary>
        public void ItemClick_TabAppointment(string id, AppointmentItem item, object value, int windowIndex)
        {
            switch (id)
            {
                case "Status":
                    Utility.SetProperty(item.UserProperties, ItemProperty.CrmEventStatus, value);
                    break;

                case "Type":
                    Utility.SetProperty(item.UserProperties, ItemProperty.CrmActivityType, value);
                    break;

                case "Accounts":
                    LockDown();
                    // The two flags passed to SearchPopUp differ by data type here: Projects
                    // passes true, true like the mail tab, WalletShare passes false, false, and
                    // the rest pass false, true.
                    WindowShow(new SearchPopUp(typeof(AccountData), windowIndex, item.UserProperties, GUI.TabAppointment.AccountsText, false, true));
                    break;

                case "Contacts":
                    LockDown();
                    WindowShow(new SearchPopUp(typeof(ContactData), windowIndex, item.UserProperties, GUI.TabAppointment.ContactsText, false, true));
                    break;

                case "WalletShare":
                    LockDown();
                    WindowShow(new SearchPopUp(typeof(WalletShareData), windowIndex, item.UserProperties, GUI.TabAppointment.WalletShareText,
                                false, false));
                    break;

                case "Projects":
                    LockDown();
                    WindowShow(new SearchPopUp(typeof(ProjectData), windowIndex, item.UserProperties, GUI.TabAppointment.ProjectsText,
                                true, true));
                    break;

                case "Potentials":
                    LockDown();
                    WindowShow(new SearchPopUp(typeof(PotentialData), windowIndex, item.UserProperties, GUI.TabAppointment.PotentialsText,
                                false, true));
                    break;

                case "Quotes":
                    LockDown();
                    WindowShow(new SearchPopUp(typeof(QuoteData), windowIndex, item.UserProperties, GUI.TabAppointment.QuotesText,
                                false, true));
                    break;
            }
        }

        /// <summary>
        /// Adds the selected explorer item to the CRM. Only mail items are accepted; any other
        /// selection shows an info message and leaves the ribbon unlocked.
        /// </summary>
        public void ItemClick_ContextMenu(string id, object item, object value, int windowIndex)
        {
            switch (id)
            {
                case "AddMailToCrm":
                    if (item is MailItem)
                    {
                        LockDown();
                        WindowShow(new CRMOutlookAddIn.FormControls.AddMailToCrm((MailItem)item));
                    }
                    else
                    {
                        MessageBox.Show(MessageBoxes.InvalidMailItem.Label);
                    }
                    break;
            }
        }
    }
}
