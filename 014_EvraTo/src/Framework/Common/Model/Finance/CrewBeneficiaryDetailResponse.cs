/*
 * Payee and bank details for one crew beneficiary, from account number, IBAN and sort code to
 * branch, address, town and country.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class CrewBeneficiaryDetailResponse
    {
        public string AlloteeName { get; set; }
        public string Description { get; set; }
        public string AccountNumber { get; set; }
        public string BankIBANCode { get; set; }
        public string BankSortCode { get; set; }
        public string Currency { get; set; }
        public string Country { get; set; }
        public string BankName { get; set; }
        public string BankBranch { get; set; }
        public string BankAddress { get; set; }
        public string BankTown { get; set; }
        public string BankPostalCode { get; set; }
        /// <summary>
        /// Two optional numeric bank code types, each paired with its own description string in
        /// BankCodeType1Desc and BankCodeType2Desc.
        /// </summary>
        public int? BankCodeType1 { get; set; }
        public int? BankCodeType2 { get; set; }
        public string BankCodeType1Desc { get; set; }
        public string BankCodeType2Desc { get; set; }
    }
}
