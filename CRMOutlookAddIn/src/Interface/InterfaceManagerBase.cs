/*
 * Serves Outlook's Ribbon callbacks: it hands back ribbon XML for each ribbon ID from embedded
 * resources, and answers label, text, tooltip, image, enabled, pressed and visible queries. Most
 * of these find an ItemField by reflection on GUI.ItemContainer, using the control's Tag as the
 * outer field name and its Id as the inner one. Text and tooltips are stored per window index from
 * OutlookManager, so each Outlook window keeps its own values. Clicks and combo selections find
 * the current item from the Inspector or Explorer and pass it to the virtual ItemClick and
 * ItemLoad hooks. WPF windows are tracked by type name under WindowLock, so only one of each type
 * is registered at a time.
 */
using CRMOutlookAddIn.Synchronization;
using CRMOutlookAddIn.Utilities;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Outlook;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows;
using Application = Microsoft.Office.Interop.Outlook.Application;

namespace CRMOutlookAddIn.Interface
{
    [ComVisible(true)]
    public abstract class InterfaceManagerBase : IRibbonExtensibility
    {
        public static string A = "eHuoattLVpRz3XtVUfpBvrh1pP/RdMTHCX3G61l1/g5zYAZne+OVNxy+Hj30nB947RkIi7vJ7cowkfEz7aXG6UtyZ6W8l94JN4iApmlj7r0WmI5LZjaQ7T0rR+yy4LrfoARgGlf4kfC7XVMq9Vd3IGYKRU9tLbFd+ZFFhR54SdY=";
        public static string B = "oupY83zwmGR7Xu9DQx6WL7kmw4y66ziknXXbHDnBVwR2RSuOvIwkEisdc2BQ/LdhIt+Tsz4aOe4EPTIYivZ9dx2Hb+aWFENt5S1NT3DRik7x4CJQ0P9oPpkujaMFBZWjyOiH1NamTXiBR7zrDyoIyyKpX3/DiURtb6pqURRPa/k=";
        public static string C = "H4xRPGkfeC4LauwQynTvJlligVgGjI4mc5kOlZ03wg7gdtPBXTCfirkiu53VZNSCSKRuFzNTGAGRHxu23p956I2KhTulEZz9HmPw+Bs/ctlVlQhbbnRZ2aTs6/bXfDicVD+lSDWNOLmm+/uN0e+vinqshoqLKBRftejs4y8va+4=";
        public static string D = "Jiy4iIVQHUcTwdQJuaGllAk+VC//sbHpMTQ5cVJwKjTfAtfop9QewZNtLmd4un+zCfC+T/yn+Te4eZvBg2qbXBag7NIWUZ+CkMBJ18J/AbIsdiVVSAHy8otgV1E1pa43WPVVJTOBcjHVlWHsy+peQK/npCaAZ3orsgEhIlbnwHA=";
        public static string E = "Q7LSu8yMTLrU6XsfjEyloWlSacYhS2p6e7vLlkKUvBecoiKgnCDvj5M0FoyK1OofUrFI4zcdphvEAbCXN7c84C6jvSacFFeYxZDGMKw/msH0zNSAbA52AxLBCAys+RWokUv4S/jXfwEwKbB+61nv5fS+9kLa6bAPFE3UBaJNSH4=";

        /// <summary>
        /// Open windows keyed by their runtime type name, so one instance per window class; read
        /// and written only inside WindowLock.
        /// </summary>
        protected Dictionary<string, WindowBase> iOpenWindows = new Dictionary<string, WindowBase>();
        protected object WindowLock = new object();
        public object ThreadLock = new object();
        /// <summary>
        /// Starts true: until something sets it false, GetEnabled and GetPressed report false and
        /// CheckBoxClick ignores clicks.
        /// </summary>
        public bool DisableAll = true;

        protected Explorer iCurrentExplorer;
        protected IRibbonUI iRibbonUI;
        protected Application iApplication;
        protected InterfaceManagerBase() { }
        /// <summary>
        /// Only the Application is stored; GetExplorerItem dereferences it, so this must be called
        /// first.
        /// </summary>
        public void SetExplorer(Application application)
        {
            iApplication = application;
        }

        #region Ribbon
        public void Ribbon_Load(IRibbonUI ribbonUI)
        {
            iRibbonUI = ribbonUI;
        }

        /// <summary>
        /// Any ribbon ID other than the three handled gets an empty string back.
        /// </summary>
        public string GetCustomUI(string ribbonID)
        {
            string xml = string.Empty;

            switch (ribbonID)
            {
                case "Microsoft.Outlook.Explorer":
                    return GetResourceText("Explorer.xml");

                case "Microsoft.Outlook.Appointment":
                    return GetResourceText("Appointment.xml");

                case "Microsoft.Outlook.Mail.Compose":
                    return GetResourceText("Compose.xml");
            }

            return xml;
        }
        #endregion

        #region Ribbon Actions
        // ------------------------------------------------------------------------------------------
        // -- Labels
        // ------------------------------------------------------------------------------------------
        public string GetLabel(IRibbonControl control)
        {
            // ContactInfo controls have no ItemField; their label is an e-mail looked up by
            // control Id in the window's contact info, or empty when the context matches no known
            // window.
            if (control.Tag == "ContactInfo")
            {
                var window = OutlookManager.GetWindow(control.Context);
                if (window == null)
                    return "";
                return window.ContactInfo.GetEmail(control.Id);
            }

            // All other controls take the label of their ItemField for its current state.
            var item = GetItemField(control);
            return item.Label;
        }

        /// <summary>
        /// Office asks for this count, then calls GetItemLabel for each index from 0 to Count-1.
        /// </summary>
        public int GetCount(IRibbonControl control)
        {
            var item = GetItemField(control);
            return item.Childs.Count;
        }

        public string GetItemLabel(IRibbonControl control, int index)
        {
            var item = GetItemField(control);
            // The index follows the order children were added, not dictionary order.
            return item.GetChild(index).Label;
        }

        public string GetText(IRibbonControl control)
        {
            // The window index keeps values apart, so two windows showing the same control can
            // hold different texts.
            var index = OutlookManager.GetWindowIndex(control.Context);
            var item = GetItemField(control);
            return item.GetText(index);
        }

        public void SetText(IRibbonControl control, string text)
        {
            var index = OutlookManager.GetWindowIndex(control.Context);
            var item = GetItemField(control);
            item.SetText(index, text);
        }

        public string GetTooltip(IRibbonControl control)
        {
            var index = OutlookManager.GetWindowIndex(control.Context);
            var item = GetItemField(control);
            return item.GetTooltip(index);
        }

        public void SetTooltip(IRibbonControl control, string text)
        {
            var index = OutlookManager.GetWindowIndex(control.Context);
            var item = GetItemField(control);
            item.SetTooltip(index, text);
        }

        // ------------------------------------------------------------------------------------------
        // -- Images
        // ------------------------------------------------------------------------------------------
        public Bitmap GetImage(IRibbonControl control)
        {
            var item = GetItemField(control);
            // The image name depends on the ItemField's current state and is loaded from the
            // "Images" resources.
            return Utility.GetResourcesBitmap("Images", item.Image);
        }

        // ------------------------------------------------------------------------------------------
        // -- disable / enable
        // ------------------------------------------------------------------------------------------
        public bool GetEnabled(IRibbonControl control)
        {
            if (DisableAll)
                return false;

            var item = GetItemField(control);
            return item.Enabled;
        }

        public bool GetPressed(IRibbonControl control)
        {
            if (DisableAll)
                return false;

            // Only ContactInfo checkboxes and the AddMail and AttachMail controls can report
            // pressed; every other control reports false.
            OutlookWindow window = null;
            if (control.Tag == "ContactInfo")
            {
                window = OutlookManager.GetWindow(control.Context);
                if (window == null)
                    return false;
                return window.ContactInfo.GetEnabled(control.Id);
            }

            switch (control.Id)
            {
                case "AddMail":
                    window = OutlookManager.GetWindow(control.Context);
                    if (window == null)
                        return false;
                    return window.ContactInfo.AddMail;
                case "AttachMail":
                    window = OutlookManager.GetWindow(control.Context);
                    if (window == null)
                        return false;
                    return window.ContactInfo.AttachMail;
            }

            return false;
        }

        /// <summary>
        /// Stores the new checkbox state on the context window's ContactInfo; nothing happens when
        /// DisableAll is set or the window is unknown.
        /// </summary>
        public void CheckBoxClick(IRibbonControl control, bool pressed)
        {
            if (DisableAll)
                return;

            OutlookWindow window = null;
            if (control.Tag == "ContactInfo")
            {
                window = OutlookManager.GetWindow(control.Context);
                if (window == null)
                    return;
                window.ContactInfo.SetEnabled(control.Id, pressed);
            }

            switch (control.Id)
            {
                case "AddMail":
                    window = OutlookManager.GetWindow(control.Context);
                    if (window == null)
                        return;
                    window.ContactInfo.AddMail = pressed;
                    // Turning AddMail off also disables AttachMail; the control is then refreshed
                    // so the ribbon picks up the new Enabled value.
                    GUI.TabNewMailMessage.AttachMail.Enabled = pressed;
                    GUI.Manager.RefreshControl("AttachMail");
                    break;
                case "AttachMail":
                    window = OutlookManager.GetWindow(control.Context);
                    if (window == null)
                        return;
                    window.ContactInfo.AttachMail = pressed;
                    break;
            }
        }

        /// <summary>
        /// Only ContactInfo controls can be visible, and only for a known window; any other control
        /// routed here is hidden.
        /// </summary>
        public bool GetVisible(IRibbonControl control)
        {
            if (control.Tag == "ContactInfo")
            {
                var window = OutlookManager.GetWindow(control.Context);
                if (window == null)
                    return false;
                return window.ContactInfo.GetVisible(control.Id);
            }

            return false;
        }

        // ---------------------------------------------------------
        // -- Button click
        // ---------------------------------------------------------
        public void ButtonClick(IRibbonControl control)
        {
            // Buttons carry no value, so ItemClick receives null for it.
            object window = control.Context;
            var item = GetWindowItem(window);
            ItemClick(control.Tag, control.Id, item, null, control.Context);
        }

        /// <summary>
        /// The subclass's ItemLoad picks the index; the base version returns 0, selecting the first
        /// entry.
        /// </summary>
        public int GetSelectedItemIndex(IRibbonControl control)
        {
            object window = control.Context;
            var item = GetWindowItem(window);
            ItemField defaultItem = GetItemField(control);
            return ItemLoad(control.Tag, control.Id, item, defaultItem);
        }

        public void SetSelectedItemIndex(IRibbonControl control, string selectedId, int selectedIndex)
        {
            object window = control.Context;
            var item = GetWindowItem(window);
            // The selected index maps to a child in insertion order, and that child's
            // ComboBoxValue is what ItemClick receives.
            var itemField = GetItemField(control).GetChild(selectedIndex);
            ItemClick(control.Tag, control.Id, item, itemField.ComboBoxValue, control.Context);
        }

        /// <summary>
        /// An Inspector gives its open item; an Explorer gives its first selected item, since
        /// Outlook collections start at 1. An empty selection or any other context gives null.
        /// </summary>
        private object GetWindowItem(object window)
        {
            if (window is Inspector)
                return ((Inspector)window).CurrentItem;

            if (window is Explorer)
            {
                var selection = ((Explorer)window).Selection;
                if (selection.Count > 0)
                    return selection[1];
            }

            return null;
        }

        /// <summary>
        /// Unlike GetWindowItem, this reads the active explorer rather than a control's context and
        /// returns the first selection only when it is a MailItem.
        /// </summary>
        protected object GetExplorerItem()
        {
            if (iApplication.ActiveExplorer() != null)
            {
                var selection = iApplication.ActiveExplorer().Selection;
                if (selection.Count > 0 && selection[1] is MailItem)
                    return selection[1];
            }

            return null;
        }
        #endregion

        /// <summary>
        /// Example: Tag "X" with Id "Y" reads GUI.ItemContainer.X.Y. Both names must be public
        /// fields, since Type.GetField returns null for anything else and the following GetValue
        /// call then fails.
        /// </summary>
        private ItemField GetItemField(IRibbonControl control)
        {
            var fieldContainer = GUI.ItemContainer.GetType().GetField(control.Tag).GetValue(GUI.ItemContainer);
            return (ItemField)fieldContainer.GetType().GetField(control.Id).GetValue(fieldContainer);
        }

        /// <summary>
        /// Hook for subclasses: value is null for buttons and the chosen child's ComboBoxValue for
        /// combo selections.
        /// </summary>
        public virtual void ItemClick(string tag, string id, object item, object value, object window)
        { }

        /// <summary>
        /// Returns the index of the entry to show as selected in a combo or dropdown.
        /// </summary>
        public virtual int ItemLoad(string tag, string id, object item, ItemField defaultItem)
        {
            return 0;
        }

        private string GetResourceText(string fileName)
        {
            return Utility.GetResourcesText("CustomUI", fileName);
        }

        /// <summary>
        /// The default shows the window with a tool-window border.
        /// </summary>
        public void WindowShow(WindowBase window)
        {
            WindowShow(window, true);
        }

        /// <summary>
        /// A first window of a type is registered, made topmost, fixed-size and centred, then
        /// shown. If one is already registered, that existing window is re-enabled, and the passed
        /// instance is neither shown nor stored.
        /// </summary>
        public void WindowShow(WindowBase window, bool showToolBar)
        {
            lock (WindowLock)
            {
                var name = window.GetType().Name;
                if (!iOpenWindows.ContainsKey(name))
                {
                    iOpenWindows.Add(name, window);

                    window.Topmost = true;
                    // true gives a tool-window frame, false a borderless window.
                    window.WindowStyle = showToolBar ? WindowStyle.ToolWindow : WindowStyle.None;
                    window.ResizeMode = ResizeMode.NoResize;
                    window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    window.Show();
                    System.Console.WriteLine("Window {0} is created", name);
                }
                else
                {
                    iOpenWindows[name].IsEnabled = true;
                    System.Console.WriteLine("Window exist {0}", name);
                }
            }
        }

        /// <summary>
        /// Lookup is by type name, so this unregisters whichever instance of that type was stored.
        /// GUI.Manager.Refresh is called only when an entry was actually removed and refresh is
        /// true.
        /// </summary>
        public void RemoveWindow(WindowBase window, bool refresh)
        {
            lock (WindowLock)
            {
                var name = window.GetType().Name;
                if (iOpenWindows.ContainsKey(name))
                {
                    iOpenWindows.Remove(name);
                    System.Console.WriteLine("Window {0} is removed", name);
                    if (refresh)
                        GUI.Manager.Refresh();
                }
            }
        }

        /// <summary>
        /// id must be the window's type name; returns true only when such a window is open.
        /// RefreshItems runs while WindowLock is held.
        /// </summary>
        public bool RefreshWindow(string id, object args = null)
        {
            lock (WindowLock)
            {
                if (iOpenWindows.ContainsKey(id))
                {
                    iOpenWindows[id].RefreshItems(args);
                    System.Console.WriteLine("Window {0} is refreshed", id);
                    return true;
                }
            }
            return false;
        }
    }
}
