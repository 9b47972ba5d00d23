/*
 * Attributes that tag classes, fields and properties with CRM metadata. A class gets its module
 * and, through the relation-enum constructors, a relation type name. Members get a field name, a
 * relation method, a split separator or a time-zone id. Each attribute only stores what its
 * constructor receives.
 */
using System;

namespace DorreNex.priroto
{
    [AttributeUsage(AttributeTargets.Class)]
    public class CrmModule : Attribute
    {
        public Module Module;
        public string Type;
        public CrmModule(Module module)
        {
            Module = module;
        }
        /// <summary>
        /// Each relation-enum overload fixes Module to the one module that enum belongs to and
        /// keeps the enum value's text as Type, so one attribute carries both. A value with no
        /// named member turns into its number as text.
        /// </summary>
        public CrmModule(AccountRelation type)
        {
            Module = Module.Accounts;
            Type = type.ToString();
        }
        public CrmModule(InvoiceRelation type)
        {
            Module = Module.Invoice;
            Type = type.ToString();
        }
        public CrmModule(QuoteRelation type)
        {
            Module = Module.Quotes;
            Type = type.ToString();
        }
        public CrmModule(SalesOrderRelation type)
        {
            Module = Module.SalesOrder;
            Type = type.ToString();
        }
        public CrmModule(PurchaseOrderRelation type)
        {
            Module = Module.PurchaseOrder;
            Type = type.ToString();
        }
        public CrmModule(CampaignRelation type)
        {
            Module = Module.Campaigns;
            Type = type.ToString();
        }
        public CrmModule(ReceiptsRelation type)
        {
            Module = Module.Receipts;
            Type = type.ToString();
        }
        public CrmModule(CalendarRelation type)
        {
            Module = Module.Calendar;
            Type = type.ToString();
        }
        public CrmModule(TargetGroupsRelation type)
        {
            Module = Module.TargetGroups;
            Type = type.ToString();
        }
        public CrmModule(ProjectRelation type)
        {
            Module = Module.Projects;
            Type = type.ToString();
        }
        public CrmModule(PlanRelation type)
        {
            Module = Module.Plans;
            Type = type.ToString();
        }
        public CrmModule(InvitationEventsRelation type)
        {
            Module = Module.InvitationEvents;
            Type = type.ToString();
        }
    }

    [AttributeUsage(AttributeTargets.Property|AttributeTargets.Field)]
    public class CrmFieldName : Attribute
    {
        public string Name;
        public CrmFieldName(string name)
        {
            Name = name;
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class CrmRelation : Attribute
    {
        public string Method;
        public CrmRelation(string method)
        {
            Method = method;
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class CrmSplitConvert : Attribute
    {
        public string Convert;
        public CrmSplitConvert(string convert = " |##| ")
        {
            Convert = convert;
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class CrmDateTimeConvertUTC : Attribute
    {
        public string TimeZoneId;
        //https://technet.microsoft.com/en-us/library/cc749073(v=ws.10).aspx
        public CrmDateTimeConvertUTC(string timeZoneId = "FLE Standard Time")
        {
            TimeZoneId = timeZoneId;
        }
    }
}
