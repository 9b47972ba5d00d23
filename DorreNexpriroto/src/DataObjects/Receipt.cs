/*
 * One receipt with its ids, receipt numbers and dates as strings, plus its list of rows.
 */
using System;
using System.Collections.Generic;
using DorreNex.priroto;
using DorreNex.priroto.F;

namespace DorreNex.priroto.DataObjects
{
    public class Receipt
    {
        /// <summary>
        /// account_id and currency_id are the only non-nullable ints, so they read 0 rather than
        /// null when never assigned. rows is null until a list is assigned.
        /// </summary>
        public Int32 account_id;
        public Nullable<Int32> billing_company_id;
        public Nullable<Int32> contact_id;
        public Nullable<Int32> contract2_id;
        public Int32 currency_id;
        public Nullable<Int32> end_customer_id;
        public Nullable<Int32> id;
        public Nullable<Int32> invoice_id;
        public Nullable<Int32> lead_id;
        public Nullable<Int32> location_id;
        public string payment_method;
        public string purchased_at;
        public string receipt_date;
        public string receipt_id_ext;
        public string receipt_no;
        public string receipt_no_ext;
        public List<ReceiptRow> rows;
        public string sales_location;
    }
}
