/*
 * Holds a billing company's settings as public fields, including its list of BankAccount records,
 * payment term, overdue interest, notify time and contact details.
 */
using System.Collections.Generic;

namespace DorreNex.priroto.DataObjects
{
    public class BillingCompany
    {
        public bool active;
        public string address;
        public List<BankAccount> bank_accounts;
        public string city;
        public string code;
        public string country;
        /// <summary>
        /// The @ prefix lets the C# keyword default serve as the field name; as a bool it starts
        /// false.
        /// </summary>
        public bool @default;
        public string description;
        public string email;
        public string ext_code;
        public string fax;
        public string homeplace;
        public int id;
        public string name;
        public int notify_time;
        public float overdue_interest;
        public string ovt;
        public int payment_term;
        public string phone;
        public string state;
        public string vat_code;
        public string website;
    }
}
