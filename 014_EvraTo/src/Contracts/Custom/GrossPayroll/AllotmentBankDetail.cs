/*
 * Gathers, in one flat record, the vessel, rank and crew identity, the beneficiary account with
 * bank name, branch, address and codes, the amount in wage currency with its wording, and company,
 * center and pay identifiers for an allotment bank entry. Addresses appear twice: as single
 * strings (CAL_FullAddress, Crew_FullAddress) and as separate line, town, state and postcode
 * members, so a reader can use either form. Only AmountInWageCur, PTA_CreatedOn and
 * Intermediate_Charges_Percent are nullable; every other member is a string.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class AllotmentBankDetail
    {
        public string VesselId { get; set; }
        public string VES_Name { get; set; }
        public string RNK_ShortCode { get; set; }
        public string CAL_CrewFullName { get; set; }
        public string CAL_AccountNo { get; set; }
        public string CAL_BankName { get; set; }
        public string CAL_BankBranch { get; set; }
        public string CAL_FullAddress { get; set; }
        /// <summary>
        /// Nullable, so a missing amount stays distinct from an amount of zero.
        /// </summary>
        public decimal? AmountInWageCur { get; set; }
        public string CAL_BankTown { get; set; }
        public string CAL_BankPostalCode { get; set; }
        public string PSN_Name { get; set; }
        public DateTime? PTA_CreatedOn { get; set; }
        /// <summary>
        /// Text form of the amount. Nothing in this type keeps it in step with AmountInWageCur, so
        /// whoever fills one must keep both matched.
        /// </summary>
        public string PTA_AmountInWords { get; set; }
        public string AccountOfCompany { get; set; }
        public string CAL_Allotee { get; set; }
        /// <summary>
        /// Nullable percentage: null means no value was supplied, which is not the same as a charge
        /// of zero.
        /// </summary>
        public decimal? Intermediate_Charges_Percent { get; set; }
        public string CAL_IBANAccNo { get; set; }
        public string CNT_ID { get; set; }
        public string COY_ID { get; set; }
        public string CMP_Name { get; set; }
        public string CRD_Number { get; set; }
        public string Crew_FullAddress { get; set; }
        public string CrewSignature { get; set; }
        public string CrewLastName { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CalAddrLine1 { get; set; }
        public string CalAddrLine2 { get; set; }
        public string CalAddrLine3 { get; set; }
        public string CalAddrLine4 { get; set; }
        public string CalState { get; set; }
        public string CrewAddrLine1 { get; set; }
        public string CrewAddrLine2 { get; set; }
        public string CrewAddrLine3 { get; set; }
        public string CrewAddrTown { get; set; }
        public string CrewAddrPostCode { get; set; }
        public string Pbf_Id { get; set; }
        public string Abt_Id { get; set; }
        public string PayName { get; set; }
        /// <summary>
        /// A string rather than a DateTime, so the date format is left to whoever fills and reads
        /// it.
        /// </summary>
        public string AllotmentDate { get; set; }
        public string CrewPCN { get; set; }
        public string Nationality { get; set; }
        public string CurrencyIdWage { get; set; }
        public string VesselIMONumber { get; set; }
        public string BankCountry { get; set; }
        public string CenId { get; set; }
        public string BankSwiftCode { get; set; }
        public string BankIFSCCode { get; set; }
    }
}
