/*
 * Holds one display row of the contract list. Apart from index and the product lines, every value
 * is a string, so statuses, dates and payment counts are stored here already as text.
 */
using System.Collections.Generic;

namespace ValtaRen.Model
{
    /// <summary>A row of the contract list: the texts the grid shows and the values printed or exported.</summary>
    public class Contracts
    {
        /// <summary>
        /// The name is lower-case, and lookups by property name, such as the grid stub's FieldName
        /// lookup, match case, so a column must use index exactly.
        /// </summary>
        public int index { get; set; }
        public string StatusTxt { get; set; }
        public string Employee { get; set; }
        public string Customer { get; set; }
        public string Branch { get; set; }
        public string City { get; set; }
        public string TimeUse { get; set; }
        public string NumTextPay { get; set; }
        public string DashProduct { get; set; }
        public string Seller { get; set; }
        public string TaxCode { get; set; }
        public string TaxCodeB { get; set; }
        public string EmailB { get; set; }
        public string AddressB { get; set; }
        public string BankName { get; set; }
        public string BranchB { get; set; }
        public string CodeCreditB { get; set; }
        public string Contact { get; set; }
        public string DelegateB { get; set; }
        public string NameB { get; set; }
        public string NumCredit { get; set; }
        public string NumCreditB { get; set; }
        public string PhoneB { get; set; }
        /// <summary>
        /// This is null until it is set, since nothing in this class creates the list, so readers
        /// must check for null.
        /// </summary>
        public List<LineContract> LineLst { get; set; }
        public string PlaceName { get; set; }
        public string Address { get; set; }
        public string Delegate { get; set; }
        public string Position { get; set; }
    }
}
