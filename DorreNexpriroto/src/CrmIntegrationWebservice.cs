/*
 * Declares the shared enums and interfaces that the rest of the code uses by name. Module gives
 * CRM record types explicit numeric ids, some of them far apart. SearchOrder gives a sort
 * direction. One relation enum per module names its linked lists. Two small interfaces let an
 * object take a boolean flag per field name, or list extra field names and be filled from a
 * name-to-value dictionary.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using System.ServiceModel;

using DorreNex.priroto.DataObjects;
using DorreNex.priroto.CrmAccountManager;
using DorreNex.priroto.CrmCalendarManager;
using DorreNex.priroto.CrmCampaignResultManager;

namespace DorreNex.priroto {
	public enum Module {
		/// <summary>
		/// Unknown and None share the value 0, so they compare equal, and a Module field that was
		/// never assigned holds both of them.
		/// </summary>
		Unknown=0,
		// Not set: a record type without CrmModule, or a search that takes its module from one.
		None=0,
		Potentials=2,
		Contacts=4,
		Accounts=6,
		Leads=7,
		Documents=8,
		Calendar=9,
		HelpDesk=13,
		Products=14,
		Faq=15,
		Vendors=18,
		PriceBooks=19,
		Quotes=20,
		PurchaseOrder=21,
		SalesOrder=22,
		Invoice=23,
		Campaigns=26,
		TargetGroups=50,
		InvitationEvents=52,
		Projects=54,
		Emails2=55,
		Locations=57,
		Receipts=58,
		Contracts2=60,
		Users=1001,
		Plans=1002,
		ProductCart=1003,
		// Ids not known; the service is called with module names only.
		ProjectTask=1004,
		ProjectMilestone=1005
	}

	public enum SearchOrder {
		ASC,
		DESC
	}
	/// <summary>
	/// Each relation enum is its own type with implicit values from 0, so the same member name in
	/// two enums, such as Rows, gives two distinct values that cannot be mixed up.
	/// </summary>
	public enum AccountRelation
	{
		SecOwner,
	}

	public enum CalendarRelation
	{
		Accounts,
		Contacts,
		Quotes,
		Potentials,
		Users,
	}

	public enum CampaignRelation
	{
		Contacts,
		Leads,
		Activities,
		Answers,
	}

	public enum InvoiceRelation
	{
		Rows,
	}

	public enum InvitationEventsRelation
	{
		Registrations,
		Notifications,
	}

	public enum PlanRelation
	{
		SalesGroups,
		Rows,
		Editors,
	}

	public enum ProjectRelation
	{
		Expenses,
		Rows,
		ExternalExpenses,
	}

	public enum PurchaseOrderRelation
	{
		Rows,
	}

	public enum QuoteRelation {
		Rows,
	}

	public enum ReceiptsRelation
	{
		Rows,
	}

	public enum SalesOrderRelation
	{
		Rows,
	}

	public enum TargetGroupsRelation
	{
		Accounts,
		Contacts,
	}

	/// <summary>
	/// UpdateExist takes a field name and a boolean, so an implementer can keep one flag per field.
	/// </summary>
	public interface IUpdateExist {
		void UpdateExist(string field, bool value);
	}

	public interface IExtraFields {
		string[] ExtraFields { get; }

		/// <summary>
		/// Initializes the object with given fields.
		/// </summary>
		void Initialize(Dictionary<string, string> fields);
	}

}
