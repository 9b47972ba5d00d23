/*
 * Extension methods on Module that give, per module, the name of its record id field and the names
 * of its child collections. GetId throws for modules it does not list, while GetRows falls back to
 * an empty array. An unlisted module is therefore an error for ids but simply has no child
 * collections.
 */
using System;

namespace DorreNex.priroto
{
    public static class ExtendedModule
    {
        /// <summary>
        /// Every listed module except Users maps to "crmid". Any module without a case throws
        /// NotImplementedException whose message is "GetId: " followed by the module's name.
        /// </summary>
        public static string GetId(this Module module)
        {
            switch (module)
            {
                case Module.Potentials:
                    return "crmid";
                case Module.Contacts:
                    return "crmid";
                case Module.Accounts:
                    return "crmid";
                case Module.Leads:
                    return "crmid";
                case Module.Documents:
                    return "crmid";
                case Module.Calendar:
                    return "crmid";
                case Module.HelpDesk:
                    return "crmid";
                case Module.Products:
                    return "crmid";
                case Module.Faq:
                    return "crmid";
                case Module.Vendors:
                    return "crmid";
                case Module.PriceBooks:
                    return "crmid";
                case Module.Quotes:
                    return "crmid";
                case Module.PurchaseOrder:
                    return "crmid";
                case Module.SalesOrder:
                    return "crmid";
                case Module.Invoice:
                    return "crmid";
                case Module.Campaigns:
                    return "crmid";
                case Module.InvitationEvents:
                    return "crmid";
                case Module.Projects:
                    return "crmid";
                case Module.Emails2:
                    return "crmid";
                case Module.Locations:
                    return "crmid";
                case Module.Receipts:
                    return "crmid";
                case Module.Contracts2:
                    return "crmid";
                case Module.Plans:
                    return "crmid";
                case Module.ProductCart:
                    return "crmid";
                // Users is the only module whose id field is not "crmid".
                case Module.Users:
                    return "id";
            }
            throw new NotImplementedException(String.Format("GetId: {0}",module));
        }

        /// <summary>
        /// Returns a new array on each call, so callers may change it without affecting later
        /// results. Modules without a case, such as Contacts, get an empty array.
        /// </summary>
        public static string[] GetRows(this Module module)
        {
            switch (module)
            {
                case Module.Accounts:
                    return new string[] { "SecOwner" };
                case Module.Invoice:
                    return new string[] { "Rows" };
                case Module.Quotes:
                    return new string[] { "Rows" };
                case Module.SalesOrder:
                    return new string[] { "Rows" };
                case Module.PurchaseOrder:
                    return new string[] { "Rows" };
                case Module.Projects:
                    return new string[] { "Expenses", "Rows" };
                case Module.Campaigns:
                    return new string[] { "Contacts", "Leads", "Activities", "Answers" };
                case Module.Calendar:
                    // Calendar has the longest list, five names, kept in the order written here.
                    return new string[] { "Accounts", "Contacts", "Quotes", "Potentials", "Users" };
                case Module.Plans:
                    return new string[] { "SalesGroups", "Rows" };
                case Module.InvitationEvents:
                    return new string[] { "Registrations", "Notifications" };
                case Module.Receipts:
                    return new string[] { "Rows" };
            }
            // Default for every module without a case, including Users and Contacts. Callers get
            // an empty array rather than null.
            return new string[] {};
        }
    }
}
