/*
 * Recurring settings for one sales order, keyed by sales_order_id. Periods, frequency and invoice
 * status are strings, and payment_duration is an int defaulting to 0.
 */
using System;
using DorreNex.priroto;
using DorreNex.priroto.F;

namespace DorreNex.priroto.DataObjects
{
    public class SalesOrderRecurringInfo
    {
        public bool enable_recurring;
        public string end_period;
        public string invoice_status;
        public Int32 payment_duration;
        public string recurring_frequency;
        public Int32 sales_order_id;
        public string start_period;
    }
}
