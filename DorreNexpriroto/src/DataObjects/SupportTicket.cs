/*
 * Support ticket record made only of public fields. Timestamps are kept as strings. Nullable ints
 * let account, contact, user, product and reseller links stay unset.
 */
namespace DorreNex.priroto.DataObjects {
	public class SupportTicket
	{
		public int? account_id;
		public int? assigned_user_id;
		public string assigned_user_name;
		public string category;
		public int? contact_id;
		public string createdtime;
		public int? days;
		public string description;
		public int? hours;
		public int? id; // crmid
		public string modifiedtime;
		public int? ownerid;
		public string ownertype;
		public int? portal_id;
		public string priority;
		public int? product_id;
		public int? reseller_id;
		public string resolution_time;
		public string severity;
		public string solution;
		public string status;
		public string ticket_no;
		public string title;
	}
}
