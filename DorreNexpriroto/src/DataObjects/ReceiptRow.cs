/*
 * One receipt line. product_id, quantity and unit_price default to 0, while line_id, both discount
 * fields and tax_percent may be null.
 */
using System;
using DorreNex.priroto;
using DorreNex.priroto.F;

namespace DorreNex.priroto.DataObjects
{
    public class ReceiptRow
    {
        public string description;
        public Nullable<float> discount_amount;
        public Nullable<float> discount_percent;
        public Nullable<Int32> line_id;
        public Int32 product_id;
        public float quantity;
        public Nullable<float> tax_percent;
        public float unit_price;
    }
}
