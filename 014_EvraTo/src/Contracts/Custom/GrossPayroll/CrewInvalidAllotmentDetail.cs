/*
 * Reports one allotment marked invalid, with its crew, rank, nationality, contract and pay centre.
 * It also carries the generation date, wage amount, beneficiary bank details and the Error text.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class CrewInvalidAllotmentDetail
    {
        public string PtaID { get; set; }
        public string CrwId { get; set; }
        public string SetId { get; set; }
        public string CalId { get; set; }
        public string CrwSurname { get; set; }
        public string CrwForeName { get; set; }
        public string CrwMiddleNames { get; set; }
        public string RnkDescription { get; set; }
        public string RnkShortCode { get; set; }
        public string NatId { get; set; }
        public string Contract { get; set; }
        public string PayCentreId { get; set; }
        public string PayCentre { get; set; }
        public string PayCenterShortCode { get; set; }
        public DateTime? GenerationDate { get; set; }
        public string AllotmentType { get; set; }
        /// <summary>
        /// WageAmount is nullable, and WageCur gives its currency.
        /// </summary>
        public decimal? WageAmount { get; set; }
        public string WageCur { get; set; }
        public string BNFAccountName { get; set; }
        public string BNFBankName { get; set; }
        public string BNFAccountNumber { get; set; }
        public string Error { get; set; }
    }
}
