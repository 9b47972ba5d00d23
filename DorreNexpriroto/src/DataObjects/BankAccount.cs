/*
 * Holds one bank account: ids, a name, IBAN and SWIFT strings.
 */
namespace DorreNex.priroto.DataObjects
{
    public class BankAccount
    {
        public int company_id;
        public string iban;
        public int id;
        public string name;
        public string swift;
    }
}
