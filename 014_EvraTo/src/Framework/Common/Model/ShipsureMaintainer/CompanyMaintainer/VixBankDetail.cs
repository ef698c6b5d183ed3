/*
 * A flat bank account record of string fields for address, account numbers, codes and currency,
 * plus IBAN and bank validation fields. Apart from IBANValidatedOn, CmbValidateStatus and
 * DefaultBank, every field is a string, so none of them is parsed or checked here.
 */
using System;

namespace EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer
{
    public class VixBankDetail
    {
        public string IBANValidatedBy { get; set; }
        public string IBANValidationStatusName { get; set; }
        public string Town { get; set; }
        public string SwiftCode { get; set; }
        public string SortCode { get; set; }
        public string PostCode { get; set; }
        public string IBANValidationStatusID { get; set; }
        public string IBANRequestHistoryId { get; set; }
        /// <summary>
        /// Nullable, so an IBAN that has not been validated can carry no date instead of
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? IBANValidatedOn { get; set; }
        public string Iban { get; set; }
        public string CurrencyCode { get; set; }
        public string CountryCode { get; set; }
        public string Country { get; set; }
        public string Beneficiary { get; set; }
        public string BankName { get; set; }
        public string BankDetailId { get; set; }
        public string Address { get; set; }
        public string AccountNumber { get; set; }
        public string Description { get; set; }
        public string BankValidationStatus { get; set; }
        public short? CmbValidateStatus { get; set; }
        /// <summary>
        /// Here DefaultBank is a bool, unlike the byte of the same name in VixAccountDetails.
        /// </summary>
        public bool DefaultBank { get; set; }
        public string PpcId { get; set; }
        public string BranchCode { get; set; }
        public string GradsId { get; set; }
    }
}
