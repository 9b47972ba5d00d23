/*
 * Holds one instance of each interface item group (ribbon tabs, context menu, windows and message
 * boxes) as public fields, and walks those fields by reflection to apply one operation to all of
 * them. CopyLabels pairs each field of this container with the same field of another container,
 * and then pairs the two items' ItemField lists by position. UpdatePickLists and ClearPickLists
 * forward to each item's virtual hooks, which do nothing unless a subclass overrides them.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using CRMOutlookAddIn.Interface.Items;

namespace CRMOutlookAddIn.Interface
{
    public class ItemContainer
    {
        // Ribbon
        public TabAddIns TabAddIns = new TabAddIns();
        public TabAppointment TabAppointment = new TabAppointment();
        public TabNewMailMessage TabNewMailMessage = new TabNewMailMessage();

        // Context Menu
        public ContextMenu ContextMenu = new ContextMenu();

        // Sign In
        public LogInWindow LogInWindow = new LogInWindow();

        // Preferences Window
        public PreferencesWindow PreferencesWindow = new PreferencesWindow();

        public CrmSetupWindow CrmSetupWindow = new CrmSetupWindow();

        // Status Window
        public StatusWindow StatusWindow = new StatusWindow();

        // About Window
        public AboutWindow AboutWindow = new AboutWindow();

        // Version Window
        public VersionWindow VersionWindow = new VersionWindow();

        // Search Window
        public SearchWindow SearchWindow = new SearchWindow();

        // Add Mail Window
        public AddMailWindow AddMailWindow = new AddMailWindow();

        // Message Boxes
        public MessageBoxes MessageBoxes = new MessageBoxes();

        /// <summary>
        /// Both containers are the same type, so GetFields yields the same field order for each and
        /// the lists line up index by index; the loop runs over the local list's count.
        /// </summary>
        public void CopyLabels(ItemContainer itemContainer)
        {
            // Every public field of this class must hold an ItemBase, otherwise the cast throws
            // InvalidCastException; adding a public field of another type breaks all three
            // methods.
            foreach (FieldInfo fieldInfo in typeof(ItemContainer).GetFields())
            {
                ItemBase localItem = (ItemBase)fieldInfo.GetValue(this);
                ItemBase receivedItem = (ItemBase)fieldInfo.GetValue(itemContainer);
                List<ItemField> localList = localItem.GetItemFields();
                List<ItemField> receivedList = receivedItem.GetItemFields();
                for (int x = 0; x < localList.Count; x++)
                {
                    localList[x].CopyLabels(receivedList[x]);
                }
            }
        }

        /// <summary>
        /// Calls the UpdatePickLists hook on every item field; items that do not override it are
        /// left unchanged.
        /// </summary>
        public void UpdatePickLists()
        {
            foreach (FieldInfo fieldInfo in typeof(ItemContainer).GetFields())
            {
                ItemBase item = (ItemBase)fieldInfo.GetValue(this);
                item.UpdatePickLists();
            }
        }

        /// <summary>
        /// Mirrors UpdatePickLists, calling ClearPickLists on every item field.
        /// </summary>
        public void ClearPickLists()
        {
            foreach (FieldInfo fieldInfo in typeof(ItemContainer).GetFields())
            {
                ItemBase item = (ItemBase)fieldInfo.GetValue(this);
                item.ClearPickLists();
            }
        }
    }

    /// <summary>
    /// Base for the item groups held by ItemContainer; subclasses expose their ItemField members as
    /// public fields so they can be gathered by reflection.
    /// </summary>
    public abstract class ItemBase
    {
        /// <summary>
        /// Collects every public field of the runtime subclass, in reflection order, as an
        /// ItemField. A public field of any other type makes the cast throw. A null field is added
        /// as null.
        /// </summary>
        public List<ItemField> GetItemFields()
        {
            List<ItemField> result = new List<ItemField>();

            foreach (FieldInfo fieldInfo in this.GetType().GetFields())
            {
                ItemField itemField = (ItemField)fieldInfo.GetValue(this);
                result.Add(itemField);
            }
            return result;
        }

        /// <summary>
        /// No-op by default; subclasses that fill pick lists override it.
        /// </summary>
        public virtual void UpdatePickLists()
        {
        }

        public virtual void ClearPickLists()
        {
        }
    }
}
