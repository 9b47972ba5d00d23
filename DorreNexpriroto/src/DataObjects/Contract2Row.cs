/*
 * One contract line with no behaviour. Every numeric member is nullable, so an unset quantity or
 * price is null instead of 0. Validity dates stay strings.
 */
using System;
using DorreNex.priroto;
using DorreNex.priroto.F;

namespace DorreNex.priroto.DataObjects
{
    public class Contract2Row
    {
        public string description;
        public Nullable<Int32> line_id;
        public Nullable<Int32> product_id;
        public Nullable<float> quantity;
        public Nullable<Int32> space_id;
        public Nullable<float> total;
        public Nullable<float> unit_price;
        public string valid_from;
        public string valid_to;
    }
}
