/*
 * Maps one item type to CRM field names and builds both a field-name list and a search object for
 * it. CreateExtraFields instantiates ItemType to copy optional extra names, GetCrmFields merges
 * those with each Fields entry's CrmName, and GetSearch calls the method named by Condition on an
 * item. CreateExtraFields must run before GetCrmFields for the extras to be included.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DorreNex.priroto.F;
using DorreNex.priroto.SOAP;

namespace DorreNex.priroto.DataObjects
{
    public class CrmObjectInfo
    {
        public string Id;
        public Type ItemType;
        public string Condition;
        public Module Module;
        public string RowType;
        public CrmFieldInfo[] Fields;
        public CrmObjectInfo[] Relations;
        public string[] ExtraFields;

        /// <summary>
        /// Activator.CreateInstance needs a non-abstract ItemType with a public parameterless
        /// constructor. A type that does not implement IExtraFields leaves ExtraFields unchanged.
        /// </summary>
        public void CreateExtraFields()
        {
            IExtraFields temp = Activator.CreateInstance(ItemType) as IExtraFields;
            if (temp != null)
                ExtraFields = temp.ExtraFields;
            
        }
        /// <summary>
        /// Condition must name a single public method on the item's runtime type that takes no
        /// arguments and returns a CrmSearch. An overloaded name makes GetMethod throw
        /// AmbiguousMatchException.
        /// </summary>
        public CrmSearch GetSearch(object item)
        {            
            return (CrmSearch)item.GetType().GetMethod(Condition).Invoke(item, null);
        }

        /// <summary>
        /// Fields must be non-null, but ExtraFields may be null. Duplicates are dropped: CrmNames
        /// id and email plus extras email and status yield id, email, status.
        /// </summary>
        public string[] GetCrmFields()
        {
            List<string> list = new List<string>();

            foreach (CrmFieldInfo item in Fields)
            {
                list.Add(item.CrmName);
            }

            if (ExtraFields != null)
            {
                foreach (var item in ExtraFields)
                {
                    list.Add(item);
                }
            }

            return list.Distinct().ToArray();
        }

    }

    public class CrmFieldInfo
    {
        public string Name;
        public string CrmName;

        public string SplitConvert;
        public string DateTimeConvertUTC;

        public MemberTypes MemberType = MemberTypes.All;
    }

}
