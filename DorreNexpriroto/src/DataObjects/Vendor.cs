/*
 * Vendor record with contact details and address, held in public string fields plus an integer id.
 */
namespace DorreNex.priroto.DataObjects {
	public class Vendor
	{
		public string category;
		public string city;
		public string country;
		public string description;
		public string email;
		public int id;
		public string name;
		public string phone;
		public string pobox;
		public string postal_code;
		public string state;
		public string street;
		public string vendor_no;
		public string website;
	}
}
