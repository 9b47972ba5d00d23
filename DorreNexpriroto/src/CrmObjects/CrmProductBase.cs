// ReSharper disable All

using System;
using System.Collections.Generic;

namespace DorreNex.priroto.CrmObjects
{
    [CrmModule(Module.Products)]
    public abstract class CrmProductBase: IUpdateExist
    {
        /// <summary>
        /// The @ prefix lets the C# keyword internal be used as a field name; the attribute and the
        /// Exist key use the bare "internal".
        /// </summary>
        [CrmFieldName("internal")]
		public bool @internal = false;

        /// <summary>
        /// Defaults such as 0.0f here, DateTime.MinValue for dates, 0 for ints, false for bools and
        /// null for strings are also values a real record can hold. The value alone therefore
        /// cannot show whether the field was ever filled, and the Exist entry with the same name
        /// holds that flag on its own.
        /// </summary>
        [CrmFieldName("commissionrate")]
		public float commissionrate = 0.0f;

        /// <summary>
        /// DateTime.MinValue (1 January of year 1) is the unset default for every date field in
        /// this class. A record marked with that same date looks identical by value, and only
        /// createdtime_exist tells the two apart.
        /// </summary>
        [CrmFieldName("createdtime")]
		public DateTime createdtime = DateTime.MinValue;

        /// <summary>
        /// crmid starts at 0, and its flag starts false until UpdateExist("crmid", true) is called.
        /// </summary>
        [CrmFieldName("crmid")]
		public int crmid = 0;

        [CrmFieldName("description")]
		public string description = null;

        /// <summary>
        /// discontinued is a string, while internal and provision_product are bools. Code that
        /// reads it as a yes/no value has to interpret the text itself.
        /// </summary>
        [CrmFieldName("discontinued")]
		public string discontinued = null;

        [CrmFieldName("expiry_date")]
		public DateTime expiry_date = DateTime.MinValue;

        [CrmFieldName("glacct")]
		public string glacct = null;

        [CrmFieldName("handler")]
		public int handler = 0;

        [CrmFieldName("imagename")]
		public string imagename = null;

        [CrmFieldName("manufacturer")]
		public string manufacturer = null;

        [CrmFieldName("modifiedtime")]
		public DateTime modifiedtime = DateTime.MinValue;

        [CrmFieldName("no_price_print")]
		public string no_price_print = null;

        [CrmFieldName("period_chargeable")]
		public string period_chargeable = null;

        [CrmFieldName("product_group")]
		public string product_group = null;

        [CrmFieldName("product_no")]
		public string product_no = null;

        [CrmFieldName("productcategory")]
		public string productcategory = null;

        [CrmFieldName("productcode")]
		public string productcode = null;

        [CrmFieldName("productname")]
		public string productname = null;

        [CrmFieldName("productname2")]
		public string productname2 = null;

        [CrmFieldName("productsheet")]
		public string productsheet = null;

        [CrmFieldName("provision_product")]
		public bool provision_product = false;

        [CrmFieldName("qty_per_unit")]
		public float qty_per_unit = 0.0f;

        [CrmFieldName("qtyindemand")]
		public int qtyindemand = 0;

        /// <summary>
        /// qtyinstock is a float, while qtyindemand and reorderlevel are ints. Comparing stock with
        /// the reorder level therefore mixes int and float, and the int is widened to float.
        /// </summary>
        [CrmFieldName("qtyinstock")]
		public float qtyinstock = 0.0f;

        [CrmFieldName("recurring_frequency")]
		public string recurring_frequency = null;

        [CrmFieldName("reorderlevel")]
		public int reorderlevel = 0;

        [CrmFieldName("sales_end_date")]
		public DateTime sales_end_date = DateTime.MinValue;

        [CrmFieldName("sales_start_date")]
		public DateTime sales_start_date = DateTime.MinValue;

        [CrmFieldName("serialno")]
		public string serialno = null;

        [CrmFieldName("smcreatorid")]
		public string smcreatorid = null;

        [CrmFieldName("smownerid")]
		public string smownerid = null;

        [CrmFieldName("start_date")]
		public DateTime start_date = DateTime.MinValue;

        [CrmFieldName("taxclass")]
		public string taxclass = null;

        /// <summary>
        /// Prices are 32-bit floats with about seven significant digits. For example, 12345.67 is
        /// held as 12345.669921875, the nearest float, because the step between floats near 12345
        /// is 1/1024.
        /// </summary>
        [CrmFieldName("unit_price")]
		public float unit_price = 0.0f;

        [CrmFieldName("unit_purchase_price")]
		public float unit_purchase_price = 0.0f;

        [CrmFieldName("usageunit")]
		public string usageunit = null;

        [CrmFieldName("website")]
		public string website = null;

        [CrmFieldName("vendor_id")]
		public int vendor_id = 0;

        [CrmFieldName("vendor_part_no")]
		public string vendor_part_no = null;

        /// <summary>
        /// Each _exist property reads Exist through the indexer. It throws KeyNotFoundException if
        /// its key is missing, so each property depends on the matching Exist.Add in the
        /// constructor, and a key removed from the public Exist breaks its property.
        /// </summary>
        public bool internal_exist { get { return Exist["internal"]; }}
        public bool commissionrate_exist { get { return Exist["commissionrate"]; }}
        public bool createdtime_exist { get { return Exist["createdtime"]; }}
        public bool crmid_exist { get { return Exist["crmid"]; }}
        public bool description_exist { get { return Exist["description"]; }}
        public bool discontinued_exist { get { return Exist["discontinued"]; }}
        public bool expiry_date_exist { get { return Exist["expiry_date"]; }}
        public bool glacct_exist { get { return Exist["glacct"]; }}
        public bool handler_exist { get { return Exist["handler"]; }}
        public bool imagename_exist { get { return Exist["imagename"]; }}
        public bool manufacturer_exist { get { return Exist["manufacturer"]; }}
        public bool modifiedtime_exist { get { return Exist["modifiedtime"]; }}
        public bool no_price_print_exist { get { return Exist["no_price_print"]; }}
        public bool period_chargeable_exist { get { return Exist["period_chargeable"]; }}
        public bool product_group_exist { get { return Exist["product_group"]; }}
        public bool product_no_exist { get { return Exist["product_no"]; }}
        public bool productcategory_exist { get { return Exist["productcategory"]; }}
        public bool productcode_exist { get { return Exist["productcode"]; }}
        public bool productname_exist { get { return Exist["productname"]; }}
        public bool productname2_exist { get { return Exist["productname2"]; }}
        public bool productsheet_exist { get { return Exist["productsheet"]; }}
        public bool provision_product_exist { get { return Exist["provision_product"]; }}
        public bool qty_per_unit_exist { get { return Exist["qty_per_unit"]; }}
        public bool qtyindemand_exist { get { return Exist["qtyindemand"]; }}
        public bool qtyinstock_exist { get { return Exist["qtyinstock"]; }}
        public bool recurring_frequency_exist { get { return Exist["recurring_frequency"]; }}
        public bool reorderlevel_exist { get { return Exist["reorderlevel"]; }}
        public bool sales_end_date_exist { get { return Exist["sales_end_date"]; }}
        public bool sales_start_date_exist { get { return Exist["sales_start_date"]; }}
        public bool serialno_exist { get { return Exist["serialno"]; }}
        public bool smcreatorid_exist { get { return Exist["smcreatorid"]; }}
        public bool smownerid_exist { get { return Exist["smownerid"]; }}
        public bool start_date_exist { get { return Exist["start_date"]; }}
        public bool taxclass_exist { get { return Exist["taxclass"]; }}
        public bool unit_price_exist { get { return Exist["unit_price"]; }}
        public bool unit_purchase_price_exist { get { return Exist["unit_purchase_price"]; }}
        public bool usageunit_exist { get { return Exist["usageunit"]; }}
        public bool website_exist { get { return Exist["website"]; }}
        public bool vendor_id_exist { get { return Exist["vendor_id"]; }}
        public bool vendor_part_no_exist { get { return Exist["vendor_part_no"]; }}

        /// <summary>
        /// Public and mutable, so any caller can change flags directly without going through
        /// UpdateExist. The field initializer runs before the constructor body, so Exist is already
        /// non-null when the Add calls run. Keys use the default ordinal comparison, which is
        /// case-sensitive, so "Internal" and "internal" are different keys.
        /// </summary>
        public Dictionary<string,bool> Exist = new Dictionary<string,bool>();

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a duplicate key. Listing a name twice here
        /// would make every construction of a derived class fail.
        /// </summary>
        protected CrmProductBase()
        {
            Exist.Add("internal", false);
            Exist.Add("commissionrate", false);
            Exist.Add("createdtime", false);
            Exist.Add("crmid", false);
            Exist.Add("description", false);
            Exist.Add("discontinued", false);
            Exist.Add("expiry_date", false);
            Exist.Add("glacct", false);
            Exist.Add("handler", false);
            Exist.Add("imagename", false);
            Exist.Add("manufacturer", false);
            Exist.Add("modifiedtime", false);
            Exist.Add("no_price_print", false);
            Exist.Add("period_chargeable", false);
            Exist.Add("product_group", false);
            Exist.Add("product_no", false);
            Exist.Add("productcategory", false);
            Exist.Add("productcode", false);
            Exist.Add("productname", false);
            Exist.Add("productname2", false);
            Exist.Add("productsheet", false);
            Exist.Add("provision_product", false);
            Exist.Add("qty_per_unit", false);
            Exist.Add("qtyindemand", false);
            Exist.Add("qtyinstock", false);
            Exist.Add("recurring_frequency", false);
            Exist.Add("reorderlevel", false);
            Exist.Add("sales_end_date", false);
            Exist.Add("sales_start_date", false);
            Exist.Add("serialno", false);
            Exist.Add("smcreatorid", false);
            Exist.Add("smownerid", false);
            Exist.Add("start_date", false);
            Exist.Add("taxclass", false);
            Exist.Add("unit_price", false);
            Exist.Add("unit_purchase_price", false);
            Exist.Add("usageunit", false);
            Exist.Add("website", false);
            Exist.Add("vendor_id", false);
            Exist.Add("vendor_part_no", false);
        }

        /// <summary>
        /// Sets one flag by name through the indexer setter. This overwrites an existing key and
        /// adds a new one without an error. For example, UpdateExist("Unit_price", true) adds a
        /// separate entry, and unit_price_exist keeps its old value. Passing false clears a flag
        /// that was set earlier.
        /// </summary>
        public void UpdateExist(string field, bool value)
        {
            Exist[field] = value;
        }
    }
}
