/*
 * One row of wallet share data made of public fields. Amounts and links are nullable ints, so they
 * can stay unset, while product_cart_id reads as 0 when unset.
 */
namespace DorreNex.priroto.DataObjects {
	public class WalletShareRow
	{
		public int? account_id;
		public string additional_text;
		public bool billed_by_company;
		public int? billing_amount;
		public int? billing_potential;
		public string companycode_ext;
		public int? contact_id;
		public string current_deal_end_date;
		public string current_provider;
		public string current_solution;
		public int? customer_wallet;
		public int? estimated_total_sales;
		public string implementation_model;
		public int? market_value_from_total_sales;
		public int product_cart_id;
	}
}
