/*
 * Holds the parameters of a CRM query and turns them into condition strings, a sort string and a
 * buffer size.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace DorreNex.priroto
{
    public class CrmSortOrder
    {
        public String Field;
        public SearchOrder Order;
        public CrmSortOrder(String field, SearchOrder order)
        {
            Field = field;
            Order = order;
        }
    }

    public class CrmSearch
    {
        public Module Module;
        public String[] Fields;
        public String[] Conditions = new String[] { };
        public CrmSortOrder SortOrder;
        public int Buffer;
        public int? Limit;
        public int? Offset;
        /// <summary>
        /// Only the ModifiedTime setter sets this, so the DateTime.Now default never reaches a
        /// condition unless that setter was called.
        /// </summary>
        bool iModifiedSearch;
        DateTime iModifiedTime = DateTime.Now;
        public DateTime ModifiedTime
        {
            set{
                iModifiedTime = value;
                iModifiedSearch = true;
            }
        }
        public CrmSearch()
        {
        }
        public String[] GetConditions()
        {
            var result = new List<String>(Conditions);
            if (iModifiedSearch)
            {
                // Invariant culture with a 24-hour pattern gives the same text under any machine
                // culture. Conditions itself is left unchanged, so repeated calls add the filter
                // only once each.
                var modifiedtime = iModifiedTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                result.Add(String.Format("modifiedtime >= '{0}'", modifiedtime));
            }
            return result.ToArray();
        }
        public String GetSortOrder()
        {
            if(SortOrder == null)
            {
                return "";
            }
            
            return String.Format("{0} {1}",SortOrder.Field, SortOrder.Order);
        }
        public void DefaultBuffer()
        {
            if(this.Buffer == 0)
            {
                // Integer division spreads 100000 across the fields, with a floor of 25000. For
                // example, 2 fields give 50000, and 5 give 20000, which is raised to 25000. An
                // empty Fields array throws DivideByZeroException.
                var bufferSize = (100000 / Fields.Length);
                if (bufferSize < 25000)
                {
                    bufferSize = 25000;
                }
                this.Buffer = bufferSize;
            }
        }
    }
}
