/*
 * Base for items whose source is the CRM: OutlookAdd, OutlookUpdate and CrmDelete each bump their
 * own counter on OutlookManager.Status and log the concrete type name with Identity to the
 * console. Derived classes can override them.
 */
using System;

namespace CRMOutlookAddIn.Synchronization
{
    public abstract class CrmItem : SyncItem
    {
        #region Sync
        public virtual void OutlookAdd(CrmManager crm)
        {
            OutlookManager.Status.IncreaseOutlookAdd();

            var itemType = this.GetType().Name;
            Console.WriteLine("OutlookAdd => {0} ({1})", itemType, Identity);
        }
        public virtual void OutlookUpdate(object outlookBind)
        {
            OutlookManager.Status.IncreaseOutlookUpdate();

            var itemType = this.GetType().Name;
            Console.WriteLine("OutlookUpdate => {0} ({1})", itemType, Identity);
        }
        public virtual void CrmDelete(CrmManager crm)
        {
            OutlookManager.Status.IncreaseCrmDelete();

            var itemType = this.GetType().Name;
            Console.WriteLine("CrmDelete => {0} ({1})", itemType, Identity);
        }
        #endregion
    }
}
