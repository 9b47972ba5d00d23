/*
 * One contract with header text and ids, plus lists of custom fields and rows.
 */
using System;
using System.Collections.Generic;
using DorreNex.priroto;
using DorreNex.priroto.F;

namespace DorreNex.priroto.DataObjects
{
    public class Contract2
    {
        public Nullable<Int32> account_id;
        public Nullable<Int32> contact_id;
        public string contract_no;
        public string contract_type;
        /// <summary>
        /// custom_fields and rows have no initializer, so both are null rather than empty lists
        /// until assigned.
        /// </summary>
        public List<Contract2CustomField> custom_fields;
        public string description;
        public Int32 id;
        public List<Contract2Row> rows;
        public string subject;
    }
}
