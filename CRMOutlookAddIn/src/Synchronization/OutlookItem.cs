/*
 * Base for items whose source is Outlook: CrmAdd, CrmUpdate and OutlookDelete each bump their
 * matching counter on OutlookManager.Status and log the concrete type name with Identity to the
 * console.
 */
using System;
using CRMOutlookAddIn.Utilities;

namespace CRMOutlookAddIn.Synchronization
{
    public abstract class OutlookItem : SyncItem
    {
        public bool EditMode;
        public bool NeedSave;

        #region Sync
        public virtual void CrmAdd(CrmManager crm)
        {
            OutlookManager.Status.IncreaseCrmAdd();

            var itemType = this.GetType().Name;
            Console.WriteLine("CrmAdd => {0} ({1})", itemType, Identity);
        }
        public virtual void CrmUpdate(CrmManager crm, object crmBind)
        {
            OutlookManager.Status.IncreaseCrmUpdate();

            var itemType = this.GetType().Name;
            Console.WriteLine("CrmUpdate => {0} ({1})", itemType, Identity);
        }
        public virtual void OutlookDelete()
        {
            OutlookManager.Status.IncreaseOutlookDelete();

            var itemType = this.GetType().Name;
            Console.WriteLine("OutlookDelete => {0} ({1})", itemType, Identity);
        }
        /// <summary>
        /// Empty here, so saving does nothing unless a derived class overrides it.
        /// </summary>
        public virtual void OutlookSave() { }
        #endregion
    }
}
