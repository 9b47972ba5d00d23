/*
 * Pushes changes from Outlook items of one item type into the CRM and reconciles the two sides.
 * Work reads its parameters through Initalize, loads Outlook items in a date window, then loads
 * the matching CRM items. For each Outlook item it updates the bound CRM item, adds a new one, or
 * sets the item aside when its CRM id was not loaded. CRM items that no Outlook item referenced
 * have their binding cleared or are deleted, and the set-aside ids are resolved in ResolveUpdate.
 * The Try methods share the counters, which feed the summary shown after a manual run, and they
 * report failures to Sentry instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SharpRaven.Data;

using DorreNex.priroto;
using DorreNex.priroto.DataObjects;

using CRMOutlookAddIn.Settings;
using CRMOutlookAddIn.Utilities;
using CRMOutlookAddIn.Synchronization;
using static CRMOutlookAddIn.Interface.GUI;

namespace CRMOutlookAddIn.Tasks
{
    public class OutlookToCrmTask : Task
    {
        private CrmManager                    iCrm;
        private AuthenticatedCrmUser          iUser;

        private ItemType                      iItemType;
        private Config                        iConfig;
        private CrmSettings                   iCrmSettings;
        private bool                          iManual;

        /// <summary>
        /// Per-activity-type flags taken from the configured selections, keyed by type name plus
        /// the All key that OneDirection reads. iOutlookCreateNewItems gates adds,
        /// iOutlookModifyDeleteItems gates CRM updates and deletes, and iCrmModifyDeleteItems gates
        /// writing CRM data back into Outlook.
        /// </summary>
        private Dictionary<string, bool>      iCrmCreateNewItems;
        private Dictionary<string, bool>      iCrmModifyDeleteItems;
        private Dictionary<string, bool>      iOutlookCreateNewItems;
        private Dictionary<string, bool>      iOutlookModifyDeleteItems;

        /// <summary>
        /// Set only when the Hooks parameter is present; null marks a full run.
        /// </summary>
        private List<OutlookHook>             iHooks;

        /// <summary>
        /// Counters reported in the manual-run summary; every Try method and ResolveUpdate
        /// increment iErrors when they catch an exception.
        /// </summary>
        private int                           iAdds;
        private int                           iUpdates;
        private int                           iDeletes;
        private int                           iErrors;

        public OutlookToCrmTask()
        {
            TaskType = TaskType.QueueTask;
        }

        /// <summary>
        /// ItemType, Config and Manual are read unconditionally, while Hooks is read only when
        /// present, so it stays null otherwise.
        /// </summary>
        private void Initalize()
        {
            //Initialize
            iCrm = Manager.CrmSession;
            iUser = Manager.User;

            iItemType = (ItemType)Params["ItemType"];
            iConfig = (Config)Params["Config"];
            iManual = (bool)Params["Manual"];

            iCrmSettings = iConfig.CrmSettings;

            //Validations
            iCrmCreateNewItems = iCrmSettings.CrmCreateNewItems.Selected;
            iCrmModifyDeleteItems = iCrmSettings.CrmModifyDeleteItems.Selected;
            iOutlookCreateNewItems = iCrmSettings.OutlookCreateNewItems.Selected;
            iOutlookModifyDeleteItems = iCrmSettings.OutlookModifyDeleteItems.Selected;

            if (Params.ContainsKey("Hooks"))
            {
                iHooks = (List<OutlookHook>)Params["Hooks"];
            }
        }

        public override void Work()
        {
            try
            {
                //Initialize
                Initalize();

                // fullRun is true when no hooks were passed; it is only printed in the start
                // message.
                bool fullRun = false;
                if (iHooks == null)
                {
                    fullRun = true;
                }

                //Get all items into memory
                Console.WriteLine("Starting OutlookToCrmTask (Manual:{0}, Hooks:{1})", this.iManual, fullRun);

                // Window example: with OutlookSyncPast 7, from is midnight seven days ago; to is
                // the current time plus one day and OutlookSyncFuture days, less one tick.
                DateTime from = DateTime.Now.Date - TimeSpan.FromDays(iConfig.OutlookSyncPast);
                DateTime to = DateTime.Now.AddDays(1).AddTicks(-1) + TimeSpan.FromDays(iConfig.OutlookSyncFuture);
                ItemsArgs itemArgs = new ItemsArgs { ItemType = iItemType, Crm = iCrm, User = iUser, ItemSyncType = iConfig.PrivateSync, FromDay = from, ToDay = to, Hooks = iHooks };

                List<OutlookItem> outlookItems = OutlookManager.GetOutlookItems(itemArgs);

                // An exiting return here and below skips base.Work() at the end but still runs the
                // finally block, which releases the manual lock.
                if (IsExiting()) return;

                // In a hook run the CRM ids to load are those bound to the returned Outlook items
                // plus hook Delete values that pass ValidCrmId; in a full run CrmIds stays unset.
                if (iHooks != null)
                {
                    itemArgs.CrmIds = new List<int>();
                    foreach (OutlookItem outlookItem in outlookItems)
                    {
                        if (outlookItem.CrmId != null)
                        {
                            itemArgs.CrmIds.Add(outlookItem.CrmId.Value);
                        }
                    }

                    foreach (OutlookHook hook in iHooks)
                    {
                        if (Utility.ValidCrmId(hook.Delete))
                        {
                            itemArgs.CrmIds.Add(Int32.Parse(hook.Delete));
                        }
                    }
                }

                Dictionary<int, CrmItem> crmItems = OutlookManager.GetCrmItems(itemArgs);

                if (IsExiting()) return;

                //Check if something needs to be saved
                Dictionary<int, List<OutlookItem>> unknownItems = new Dictionary<int, List<OutlookItem>>();
                foreach (OutlookItem outlookItem in outlookItems)
                {
                    if (IsExiting()) return;

                    // Private items are skipped when PrivateSync is DoNotSynchronize, and items in
                    // edit mode or with the EmptyType activity type are always skipped; skipped
                    // items still mark their CRM item as found below, so that item is neither
                    // cleared nor deleted later.
                    bool needSync = true;
                    if ((outlookItem.Private) && (iConfig.PrivateSync == (int)SyncType.DoNotSynchronize))
                    {
                        needSync = false;
                    }
                    if ((outlookItem.EditMode) || (outlookItem.ActivityType == "EmptyType"))
                    {
                        needSync = false;
                    }

                    string field = outlookItem.Data.Description;

                    //Update TotalBinding
                    if ((outlookItem.CrmId != null) && (outlookItem.CrmId > 0))
                    {
                        // An item bound to a positive CRM id is updated when that CRM item was
                        // loaded, otherwise it goes to unknownItems; a null or non-positive id
                        // means no binding, so the item is offered as a new CRM record.
                        if (crmItems.ContainsKey(outlookItem.CrmId.Value))
                        {
                            CrmItem crmItem = crmItems[outlookItem.CrmId.Value];
                            crmItem.ItemFound = true;

                            if (needSync)
                            {
                                TryToUpdate(crmItem, outlookItem);
                            }
                        }
                        else
                        {
                            if (needSync)
                            {
                                // Grouping by CRM id lets several Outlook items bound to the same
                                // id share one list for ResolveUpdate.
                                if (!unknownItems.ContainsKey(outlookItem.CrmId.Value))
                                {
                                    unknownItems.Add(outlookItem.CrmId.Value, new List<OutlookItem>());
                                }
                                unknownItems[outlookItem.CrmId.Value].Add(outlookItem);

                                Console.WriteLine("OutlookToCrm: Adding unknown item ({0})", outlookItem);
                            }
                        }
                    }
                    else
                    {
                        if(needSync)
                        {
                            TryToAdd(outlookItem);
                        }
                    }
                }

                // For CRM items that no Outlook item referenced: when the binding can be cleared
                // because the Outlook folder is gone, nothing more is done; otherwise a delete is
                // attempted unless the item is private and private sync is off.
                foreach (CrmItem crmItem in crmItems.Values)
                {
                    if (IsExiting()) return;

                    if (!crmItem.ItemFound)
                    {
                        if (!TryToClearBinding(crmItem))
                        {
                            if (!((crmItem.Private) && iConfig.PrivateSync == (int)SyncType.DoNotSynchronize))
                            {
                                TryToDelete(crmItem);
                            }
                        }
                    }
                }

                // Runs after the loop so every unresolved id is collected before a single
                // deleted-entity query.
                ResolveUpdate(unknownItems);

                if (IsExiting()) return;

                //Save any modified item
                foreach (OutlookItem outlookItem in outlookItems)
                {
                    // Only items flagged NeedSave are written back to Outlook, once each, after
                    // all CRM calls.
                    if (outlookItem.NeedSave)
                    {
                        outlookItem.OutlookSave();
                    }
                }

                Console.WriteLine("Ending OutlookToCrmTask (Manual:{0})", this.iManual);

                OutlookManager.Status.SetOutlookToCrmTask(DateTime.Now);

                if (iManual)
                {
                    // Example with counts 2, 5 and 0 gives " Adds: 2 Updates: 5 Deletes: 0" using
                    // the label texts; the error part is appended only when iErrors is above zero.
                    string statement = string.Format(" {0}: {3} {1}: {4} {2}: {5}", MessageBoxes.Adds.Label, MessageBoxes.Updates.Label, MessageBoxes.Deletes.Label, iAdds, iUpdates, iDeletes);
                    if (iErrors > 0)
                    {
                        statement += string.Format(" {0}: {1}", MessageBoxes.Errors.Label, iErrors);
                    }
                    Manager.ResultWindow(MessageBoxes.OutlookTaskResult.Label + statement);
                }
            }
            catch(Exception ex)
            {
                // Any failure in the run is handed to Manager.HandleError, and the summary is not
                // shown.
                Manager.HandleError(ex);
            }
            finally
            {
                // Runs on success, failure and early return, so a manual run always clears its
                // lock.
                if(iManual)
                {
                    Manager.SetLockOutlookToCrm(false);
                }
            }

            base.Work();
        }
        /// <summary>
        /// Writes the Outlook item over its CRM item when the type is one-way or the CRM side is
        /// not newer by modified time, Compare finds them different, and iOutlookModifyDeleteItems
        /// allows it. Returns true also when nothing was written; false only when an exception was
        /// reported and counted.
        /// </summary>
        public bool TryToUpdate(CrmItem crmItem, OutlookItem outlookItem)
        {
            try
            {
                //Only Crm -> Outlook or not in one way or Outlook -> Crm
                if(OneDirection(outlookItem) || (OutlookManager.CompareModifiedTime(crmItem, outlookItem) != CompareResult.CrmWins))
                {
                    //Item is different
                    if(!OutlookManager.Compare(outlookItem, crmItem))
                    {
                        if (OutlookManager.ValidOperation(outlookItem, iOutlookModifyDeleteItems))
                        {
                            outlookItem.CrmUpdate(iCrm, crmItem.CrmBind);
                            iUpdates++;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                SentryEvent evt = new SentryEvent(ex);

                evt.Message = new SentryMessage("OutlookToCrm.TryToUpdate Failure", new string[] { crmItem.Identity, outlookItem.Identity });
                SentryManager.Send(evt);

                iErrors++;

                return false;
            }

            return true;
        }
        /// <summary>
        /// True only when All is false and the item's activity type has an explicit false entry:
        /// {All: false, Meeting: false} gives true for Meeting and false for an unlisted type. The
        /// dictionary must contain All, or the indexer throws.
        /// </summary>
        private bool OneDirection(OutlookItem outlookItem)
        {
            string type = outlookItem.ActivityType;

            if (iCrmModifyDeleteItems["All"])
            {
                return false;
            }

            return ((iCrmModifyDeleteItems.ContainsKey(type)) && (iCrmModifyDeleteItems[type] == false));
        }
        /// <summary>
        /// Creates a CRM record from the Outlook item when iOutlookCreateNewItems allows it; the
        /// return value follows the same rule as TryToUpdate.
        /// </summary>
        public bool TryToAdd(OutlookItem outlookItem)
        {
            try
            {
                //Not Active or Created in Crm
                if(OutlookManager.ValidOperation(outlookItem, iOutlookCreateNewItems))
                {
                    outlookItem.CrmAdd(iCrm);
                    iAdds++;
                }
            }
            catch(Exception ex)
            {
                SentryEvent evt = new SentryEvent(ex);

                evt.Message = new SentryMessage("OutlookToCrm.TryToAdd Failure", new string[] {outlookItem.Identity});
                SentryManager.Send(evt);

                iErrors++;

                return false;
            }

            return true;
        }
        /// <summary>
        /// Returns true only when the CRM item names an Outlook folder index that no longer exists
        /// and RemoveCalendarExt succeeded; a caught exception returns false, so the caller then
        /// attempts a delete.
        /// </summary>
        public bool TryToClearBinding(CrmItem crmItem)
        {
            bool result = false;

            try
            {
                if ((!String.IsNullOrEmpty(crmItem.OutlookIndex)) && (!FolderManager.FolderExist(crmItem.OutlookIndex)))
                {
                    OutlookManager.RemoveCalendarExt(iCrm, crmItem.CrmId.Value);
                    result = true;
                }
            }
            catch(Exception ex)
            {
                SentryEvent evt = new SentryEvent(ex);

                evt.Message = new SentryMessage("OutlookToCrm.TryToClearBinding Failure", new string[] { crmItem.Identity });
                SentryManager.Send(evt);

                iErrors++;
            }

            return result;
        }
        /// <summary>
        /// Deletes the CRM record when its Outlook index is set but no longer found for this item
        /// type and the operation is allowed; returns false only on a caught exception.
        /// </summary>
        public bool TryToDelete(CrmItem crmItem)
        {
            try
            {
                if ((!String.IsNullOrEmpty(crmItem.OutlookIndex)) && (!OutlookManager.OutlookIndexExist(crmItem.OutlookIndex, iItemType)))
                {
                    if (OutlookManager.ValidOperation(crmItem, iOutlookModifyDeleteItems))
                    {
                        //Primary Deleted on Outlook
                        crmItem.CrmDelete(iCrm);
                        iDeletes++;
                    }
                }
            }
            catch(Exception ex)
            {
                SentryEvent evt = new SentryEvent(ex);

                evt.Message = new SentryMessage("OutlookToCrm.TryToDelete Failure", new string[] { crmItem.Identity });
                SentryManager.Send(evt);

                iErrors++;

                return false;
            }

            return true;
        }
        /// <summary>
        /// Handles Outlook items bound to CRM ids that the first load missed. Ids deleted in CRM
        /// are dropped, the rest are loaded again with only type, user and id list set, and each
        /// found CRM item is written into every Outlook item bound to it, gated by
        /// iCrmModifyDeleteItems.
        /// </summary>
        private void ResolveUpdate(Dictionary<int, List<OutlookItem>> unknownItems)
        {
            if (unknownItems.Count == 0)
            {
                return;
            }

            //Transform to dictionary for comparison
            int[] keys = unknownItems.Keys.ToArray();

            Dictionary<int, bool> deleted = keys.ToDictionary(key => key, value => false);
            // Example: keys 12 and 40 give the condition entity_id IN (12,40); every key starts as
            // not deleted.
            string[] conditions = new string[] { string.Format("entity_id IN ({0})", string.Join(",", keys)) };

            foreach (DeletedEntity delEntity in iCrm.SearchDeletedEntities(conditions))
            {
                if (IsExiting()) return;

                int entityId = delEntity.entity_id;
                deleted[entityId] = true;
            }

            ItemsArgs args = new ItemsArgs();
            args.Crm = iCrm;
            args.ItemType = iItemType;
            args.CrmIds = new List<int>();

            args.User = iUser;
            
            foreach (KeyValuePair<int, List<OutlookItem>> unknownItem in unknownItems)
            {
                if (IsExiting()) return;

                if (!deleted[unknownItem.Key])
                {
                    args.CrmIds.Add(unknownItem.Key);
                }
            }

            Dictionary<int, CrmItem> foundItems = OutlookManager.GetCrmItems(args);
            foreach (KeyValuePair<int, CrmItem> foundItem in foundItems)
            {
                foreach (OutlookItem outlookItem in unknownItems[foundItem.Key])
                {
                    // Each pair is tried separately, so one failure is reported and counted
                    // without stopping the rest.
                    try
                    {
                        if (OutlookManager.ValidOperation(foundItem.Value, iCrmModifyDeleteItems))
                        {
                            foundItem.Value.OutlookUpdate(outlookItem.OutlookBind);
                            iUpdates++;
                        }
                    }
                    catch(Exception ex)
                    {
                        SentryEvent evt = new SentryEvent(ex);

                        evt.Message = new SentryMessage("OutlookToCrm.ResolveUpdate Failure", new string[] { foundItem.Value.Identity, outlookItem.Identity });
                        SentryManager.Send(evt);

                        iErrors++;
                    }
                }
            }
        }
    }
}
