/*
 * Mirrors one contract of the backend's JSON, as an item of GetContractLst.Data. Flurl's
 * ReceiveJson fills properties by name, so a key missing from the reply leaves its property null,
 * or 0 for the int properties.
 */
using System.Collections.Generic;

namespace ValtaRen.Model
{
    /// <summary>A contract as the backend sends it; dates are "yyyy-MM-dd HH:mm:ss".</summary>
    public class DataContract
    {
        public int Status { get; set; }
        public string EmployeeCode { get; set; }
        public string EmployeeName { get; set; }
        public string PlaceName { get; set; }
        public string Delegate { get; set; }
        public string Position { get; set; }
        public string Address { get; set; }
        public string Branch { get; set; }
        public string City { get; set; }
        /// <summary>
        /// Parse this with that exact pattern and an invariant culture, since culture-based parsing
        /// may read the parts differently.
        /// </summary>
        public string DateContractStart { get; set; }
        public string DateContractEnd { get; set; }
        /// <summary>
        /// A non-numeric JSON value here makes the whole reply fail to deserialise.
        /// </summary>
        public int NumPay { get; set; }
        public string NameB { get; set; }
        public string DelegateB { get; set; }
        public string AddressB { get; set; }
        public string TaxCode { get; set; }
        public string TaxCodeB { get; set; }
        public string EmailB { get; set; }
        public string BankName { get; set; }
        public string BranchB { get; set; }
        public string CodeCreditB { get; set; }
        public string Contact { get; set; }
        public string NumCredit { get; set; }
        public string NumCreditB { get; set; }
        public string PhoneB { get; set; }
        public List<LineContract> LineLst { get; set; }
    }
}
