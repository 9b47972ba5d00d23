/*
 * Runs one CRM-to-Outlook pass for one item type over a window of days around today. Work reads
 * the Outlook and CRM items and pairs them by CrmId. It then updates paired items, adds CRM items
 * that have no Outlook copy, and gathers Outlook items whose CrmId is missing from the CRM result
 * for ResolveDelete. Each stage checks IsExiting and stops early. The counters feed the summary
 * shown on manual runs. Which operations may run comes from the Selected flag dictionaries of the
 * config's CRM settings.
 */
namespace CRMOutlookAddIn.Tasks
{
    using static CRMOutlookAddIn.Interface.GUI;
    using CRMOutlookAddIn.Settings;
    using CRMOutlookAddIn.Synchronization;
    using CRMOutlookAddIn.Utilities;
    using DorreNex.priroto.DataObjects;
    using SharpRaven.Data;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class CrmToOutlookTask : Task
    {
        private CrmManager iCrm;
        private AuthenticatedCrmUser iUser;
        private ItemType iItemType;
        private Config iConfig;
        private CrmSettings iCrmSettings;

        private bool iManual;

        /// <summary>
        /// These hold references to the config's Selected dictionaries, not copies. They are read
        /// by OneDirection and by the ValidOperation checks.
        /// </summary>
        private Dictionary<string, bool> iCrmCreateNewItems;
        private Dictionary<string, bool> iCrmModifyDeleteItems;

        private Dictionary<string, bool> iOutlookCreateNewItems;
        private Dictionary<string, bool> iOutlookModifyDeleteItems;

        /// <summary>
        /// Per-run counts shown in the manual result; each task instance starts them at zero.
        /// </summary>
        private int iAdds;
        private int iUpdates;
        private int iDeletes;
        private int iErrors;

        public CrmToOutlookTask()
        {
            TaskType = TaskType.QueueTask;
        }

        /// <summary>
        /// Params must hold "ItemType", "Config" and "Manual". A missing key or a wrong type
        /// throws, and Work's catch reports it.
        /// </summary>
        private void Initalize()
        {
            iCrm = Manager.CrmSession;
            iUser = Manager.User;

            iItemType = (ItemType)Params["ItemType"];
            iConfig = (Config)Params["Config"];
            iManual = (bool)Params["Manual"];

            iCrmSettings = iConfig.CrmSettings;

            iCrmCreateNewItems = iCrmSettings.CrmCreateNewItems.Selected;
            iCrmModifyDeleteItems = iCrmSettings.CrmModifyDeleteItems.Selected;
            iOutlookCreateNewItems = iCrmSettings.OutlookCreateNewItems.Selected;
            iOutlookModifyDeleteItems = iCrmSettings.OutlookModifyDeleteItems.Selected;
        }

        public override void Work()
        {
            try
            {
                Initalize();

                // The window runs from midnight of today minus CrmSyncPast days to the last tick
                // of today plus CrmSyncFuture days. With both set to 5 and today as day D, it
                // covers D−5 00:00 through the final tick of D+5.
                DateTime fromDate = DateTime.Now.Date - TimeSpan.FromDays(iConfig.CrmSyncPast);
                DateTime toDate = (DateTime.Now.AddDays(1).AddTicks(-1)) + TimeSpan.FromDays(iConfig.CrmSyncFuture);
                ItemsArgs itemsArgs = new ItemsArgs
                {
                    ItemType = iItemType,
                    Crm = iCrm,
                    User = iUser,
                    ItemSyncType = iConfig.PrivateSync,
                    FromDay = fromDate,
                    ToDay = toDate
                };

                List<OutlookItem> outlookItems = OutlookManager.GetOutlookItems(itemsArgs);
                if (IsExiting()) { return; }

                // Keyed by CRM id so that Outlook items can be paired through their CrmId.
                Dictionary<int, CrmItem> crmItems = OutlookManager.GetCrmItems(itemsArgs);
                if (IsExiting()) { return; }

                // Several Outlook items can point at the same missing CRM id, so each id keeps a
                // list.
                Dictionary<int, List<OutlookItem>> unknownItems = new Dictionary<int, List<OutlookItem>>();

                foreach (OutlookItem outlookItem in outlookItems)
                {
                    if (IsExiting()) { return; }

                    bool needSync = true;

                    if (outlookItem.Private == true && iConfig.PrivateSync == (int)SyncType.DoNotSynchronize)
                    {
                        needSync = false;
                    }

                    if (outlookItem.EditMode == true)
                    {
                        needSync = false;
                    }

                    // Items without a positive CrmId are not linked to CRM and are ignored in this
                    // pass.
                    if (outlookItem.CrmId != null && (int)outlookItem.CrmId > 0)
                    {
                        if (crmItems.ContainsKey((int)outlookItem.CrmId))
                        {
                            CrmItem crmItem = crmItems[(int)outlookItem.CrmId];
                            // Marked even when needSync is false, so the CRM loop below does not
                            // add a second Outlook copy.
                            crmItem.ItemFound = true;

                            if (needSync == false || TryToUpdate(crmItem, outlookItem) == true)
                            {
                                continue;
                            }
                        }
                        else if (needSync == true)
                        {
                            if (unknownItems.ContainsKey((int)outlookItem.CrmId) == false)
                            {
                                unknownItems.Add((int)outlookItem.CrmId, new List<OutlookItem>());
                            }

                            unknownItems[(int)outlookItem.CrmId].Add(outlookItem);

                            SentryManager.Send(new SentryEvent(new SentryMessage("Adding unknown item", new string[] { outlookItem.Identity})));
                        }
                    }
                }

                // Only CRM items left unmarked by the Outlook loop reach TryToAdd.
                foreach (CrmItem crmItem in crmItems.Values)
                {
                    if (IsExiting()) { return; }

                    if (crmItem.Private == true && iConfig.PrivateSync == (int)SyncType.DoNotSynchronize)
                    {
                        continue;
                    }

                    if (crmItem.ItemFound == false)
                    {
                        TryToAdd(crmItem);
                    }
                }

                // Decides, for each CrmId missing from the fetched set, whether its Outlook copies
                // are deleted.
                ResolveDelete(unknownItems, iUser.id);
                if (IsExiting()) { return; }

                // Reading an item writes its missing properties; unsaved, it would count as being
                // edited and no later run would sync it.
                foreach (OutlookItem outlookItem in outlookItems)
                {
                    if (outlookItem.NeedSave)
                    {
                        outlookItem.OutlookSave();
                    }
                }

                // The completion time is recorded only when the pass gets this far; early exits
                // and exceptions skip it.
                OutlookManager.Status.SetCrmToOutlookTask(DateTime.Now);

                if (iManual == true)
                {
                    // Placeholders 3 to 5 hold the counts that follow labels 0 to 2. With 2 adds,
                    // 1 update and 0 deletes it reads "<Adds>: 2 <Updates>: 1 <Deletes>: 0".
                    string result = string.Format("{0}: {3} {1}: {4} {2}: {5}", MessageBoxes.Adds.Label, MessageBoxes.Updates.Label,
                        MessageBoxes.Deletes.Label, iAdds, iUpdates, iDeletes);

                    if (iErrors > 0)
                    {
                        result += string.Format(" {0}: {1}", MessageBoxes.Errors.Label, iErrors);
                    }

                    Manager.ResultWindow(MessageBoxes.CrmTaskResult.Label + " " + result);
                }
            }
            catch (Exception ex)
            {
                // An exception here ends the whole pass. Per-item failures are caught inside
                // TryToUpdate, TryToAdd and ResolveDelete instead.
                Manager.HandleError(ex);
            }
            finally
            {
                // Unlock button
                if (iManual == true)
                {
                    // finally also runs on the IsExiting early returns, so a manual run releases
                    // the button lock once iManual has been read.
                    Manager.SetLockCrmToOutlook(false);
                }
            }

            // Skipped by the early returns above; TaskManager raises TaskDone after Work either way.
            base.Work();
        }

        /// <summary>
        /// Returns false only after an exception has been logged and counted; true covers both an
        /// applied update and a deliberate skip. CRM overwrites Outlook only if Outlook edits are
        /// disabled for the type or CRM's change is newer. The items must also differ, and
        /// iCrmModifyDeleteItems must allow the operation.
        /// </summary>
        public bool TryToUpdate(CrmItem crmItem, OutlookItem outlookItem)
        {
            try
            {
                if (OneDirection(crmItem) == true ||
                    OutlookManager.CompareModifiedTime(crmItem, outlookItem) == CompareResult.CrmWins)
                {
                    if (OutlookManager.Compare(crmItem, outlookItem) == false &&
                        OutlookManager.ValidOperation(crmItem, iCrmModifyDeleteItems) == true)
                    {
                        crmItem.OutlookUpdate(outlookItem.OutlookBind);
                        iUpdates++;
                    }
                }
            }
            catch (Exception e)
            {
                SentryEvent sentryEvent = new SentryEvent(e);
                sentryEvent.Message = new SentryMessage("CrmToOutlook.TryToUpdate Failure", new string[]{ crmItem.Identity, outlookItem.Identity });
                SentryManager.Send(sentryEvent);
                iErrors++;
                return false;
            }

            return true;
        }

        /// <summary>
        /// True means Outlook changes to this item's type must not flow back, so CRM's version wins
        /// regardless of timestamps. If "All" is false and the type's flag is false, it returns
        /// true. If "All" is true or the type is absent, it returns false.
        /// </summary>
        private bool OneDirection(CrmItem crmItem)
        {
            string activeActivityType = crmItem.ActivityType;

            // Throws KeyNotFoundException when "All" is missing; SetPickListDefaults adds that key
            // to Selected.
            if (iOutlookModifyDeleteItems["All"] == true)
            {
                return false;
            }

            if (iOutlookModifyDeleteItems.ContainsKey(activeActivityType) == true)
            {
                return (iOutlookModifyDeleteItems[activeActivityType] == false);
            }

            return false;
        }

        /// <summary>
        /// Adds only CRM items that have no OutlookIndex yet and whose type iCrmCreateNewItems
        /// allows. Returns false only after an exception has been logged and counted.
        /// </summary>
        public bool TryToAdd(CrmItem crmItem)
        {
            try
            {
                if (string.IsNullOrEmpty(crmItem.OutlookIndex) == true &&
                    OutlookManager.ValidOperation(crmItem, iCrmCreateNewItems) == true)
                {
                    crmItem.OutlookAdd(iCrm);
                    iAdds++;
                }
            }
            catch (Exception e)
            {
                SentryEvent sentryEvent = new SentryEvent(e);
                sentryEvent.Message = new SentryMessage("CrmToOutlook.TryToAdd Failure", new string[] { crmItem.Identity });
                SentryManager.Send(sentryEvent);
                iErrors++;
                return false;
            }

            return true;
        }

        /// <summary>
        /// All ids are checked for deletion in one search; each id not found there is then looked
        /// up on its own.
        /// </summary>
        private void ResolveDelete(Dictionary<int, List<OutlookItem>> unknownItems, int userId)
        {
            if (unknownItems.Count == 0)
            {
                return;
            }

            int[] ids = unknownItems.Keys.ToArray();
            // The ids are ints, so joining them gives a condition such as entity_id IN (12,34).
            string query = string.Format("entity_id IN ({0})", String.Join(",", ids));
            string[] conditions = {query};

            List<DeletedEntity> deletedEntities = iCrm.SearchDeletedEntities(conditions);
            // Returning here skips every delete for this run.
            if (IsExiting()) { return; }

            foreach (KeyValuePair<int, List<OutlookItem>> unknownItem in unknownItems)
            {
                if (deletedEntities.Exists((x => x.entity_id == unknownItem.Key)))
                {
                    // A collission where the crmId does not exist but has been deleted, delete it on Outlook side
                    foreach (OutlookItem outlookItem in unknownItem.Value)
                    {
                        try
                        {
                            if (OutlookManager.ValidOperation(outlookItem, iCrmModifyDeleteItems) == true)
                            {
                                outlookItem.OutlookDelete();
                                iDeletes++;
                            }
                        }
                        catch (Exception e)
                        {
                            SentryEvent sentryEvent = new SentryEvent(e);
                            sentryEvent.Message = new SentryMessage("CrmToOutlook.TryToDelete Failure", new string[] { outlookItem.Identity });
                            SentryManager.Send(sentryEvent);
                            iErrors++;
                        }
                    }
                }
                else
                {
                    // A null result falls through to deletion below.
                    CalendarItem calendarItem = iCrm.GetCalendarItem(unknownItem.Key);

                    // Is item assigned to userId
                    if (calendarItem != null &&
                        calendarItem.assigned_user_id == userId)
                    {
                        // Outlook copies of the user's own items are kept even though those items
                        // fell outside the fetched set.
                        continue;
                    }

                    // Collission or the item is from another user, in that case just delete the item
                    foreach (OutlookItem outlookItem in unknownItem.Value)
                    {
                        // Deletes follow the same ValidOperation check and per-item error handling
                        // as the deleted-entity path above.
                        try
                        {
                            if (OutlookManager.ValidOperation(outlookItem, iCrmModifyDeleteItems) == true)
                            {
                                outlookItem.OutlookDelete();
                                iDeletes++;
                            }
                        }
                        catch (Exception e)
                        {
                            SentryEvent sentryEvent = new SentryEvent(e);
                            sentryEvent.Message = new SentryMessage("CrmToOutlook.TryToDelete Failure", new string[] { outlookItem.Identity });
                            SentryManager.Send(sentryEvent);
                            iErrors++;
                        }
                    }
                }
            }
        }
    }
}
