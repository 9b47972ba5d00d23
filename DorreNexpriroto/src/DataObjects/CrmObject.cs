/*
 * Holds one CRM record as a string dictionary of field values, tagged with a Module. CrmId and
 * ModifiedTime read and parse entries of that dictionary. Through ISerializable, GetObjectData
 * writes the fields out and the protected constructor reads them back in as strings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Xml.Serialization;

using DorreNex.priroto;


namespace DorreNex.priroto.DataObjects {
	[Serializable()]
	public class CrmObject : ISerializable
	{
		public Module Module;
		public Dictionary<string, string> Fields;

		/// <summary>
		/// A missing or empty "crmid" gives null, "42" gives 42, and text that is not a number
		/// throws FormatException from int.Parse.
		/// </summary>
		public int? CrmId {
			get {
				if (Fields.ContainsKey("crmid")) {
					string crmid = Fields["crmid"];
					if (string.IsNullOrEmpty(crmid)) {
						return null;
					}
					return int.Parse(crmid);
				}
				return null;
			}
			// Setting null keeps the "crmid" key and stores a null value, which the getter reads
			// back as null.
			set {
				if (!value.HasValue) {
					Fields["crmid"] = null;
				} else {
					Fields["crmid"] = value.ToString();
				}
			}
		}

		/// <summary>
		/// Throws when "modifiedtime" is absent or null, and parses only a four-digit year, month
		/// and day, then 24-hour hours, minutes and seconds, in the invariant culture; any other
		/// shape throws FormatException.
		/// </summary>
		public DateTime ModifiedTime {
			get {
				string modifiedtime = null;
				if (Fields.ContainsKey("modifiedtime")) {
					modifiedtime = Fields["modifiedtime"];
				}
				if (modifiedtime == null) {
					throw new Exception("CrmObject missing modifiedtime");
				}
				return DateTime.ParseExact(modifiedtime, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			}
		}
		
		
		public CrmObject()
		{
			this.Fields = new Dictionary<string, string>();
		}

		protected CrmObject(SerializationInfo info, StreamingContext context)
		{
			Fields = new Dictionary<string, string>();
			SerializationInfoEnumerator iter = info.GetEnumerator();
			while (iter.MoveNext()) {
				var item = iter.Current;
				// Every stored value must be a string, or the cast throws.
				Fields.Add(item.Name, (string)item.Value);
			}
		}

		public void GetObjectData(SerializationInfo info,StreamingContext context)
		{
			// The id is written under "_id", and both "crmid" and "_id" are skipped in the loop so
			// that neither is written twice.
			if (CrmId != null) {
				info.AddValue("_id", CrmId.ToString());
			}
			foreach (var pair in Fields) {
				if (pair.Key == "crmid" || pair.Key == "_id") {
					continue;
				}
				info.AddValue(pair.Key, pair.Value);
			}
		}
		public override string ToString()
		{
			string crmid = "null";
			if (Fields.ContainsKey("crmid") && Fields["crmid"] != null) {
				crmid = Fields["crmid"];
			}
			// An id of 42 in Accounts gives "CrmObject[42].Accounts"; a missing id prints as null.
			return string.Format("CrmObject[{0}].{1}", crmid, Module);
		}
	}
}
