/*
 * Ticket comment linked by ticketid, with timestamps kept as strings.
 */
namespace DorreNex.priroto.DataObjects {
	public class SupportTicketComment
	{
		public string comments;
		public string createdtime;
		public int? id;
		public int ownerid;
		public string ownertype;
		public int ticketid;
	}

}
