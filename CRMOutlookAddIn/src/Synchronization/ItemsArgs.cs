/*
 * Holds the inputs for one item pass: type, CRM connection, user, a day range defaulting to
 * DateTime.MinValue, sync type, hooks and CRM ids.
 */
using System;
using System.Collections.Generic;
using CRMOutlookAddIn.Synchronization;
using DorreNex.priroto.DataObjects;

namespace CRMOutlookAddIn.Synchronization
{
    public class ItemsArgs
    {
        public ItemType ItemType;
        public CrmManager Crm;
        public AuthenticatedCrmUser User;

        public DateTime FromDay = DateTime.MinValue;
        public DateTime ToDay = DateTime.MinValue;

        public int ItemSyncType;
        public List<OutlookHook> Hooks;
        public List<int> CrmIds;
    }
}
