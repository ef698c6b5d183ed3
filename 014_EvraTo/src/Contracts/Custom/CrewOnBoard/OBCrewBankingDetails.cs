/*
 * Holds a crew member's allotment and bank account data on one flat object with no logic, so
 * whatever code fills it decides which properties mean something. Non-nullable properties, such as
 * the bool flags and TransactionMonth, always have a value. When they are never set they read as
 * false or DateTime.MinValue, while the nullable ones can tell "not supplied" apart.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewBankingDetails
    {
        public string VesselId { get; set; }
        public string AllotmentId { get; set; }
        public string AlloteeName { get; set; }
        public string BankName { get; set; }
        public string Country { get; set; }
        /// <summary>
        /// Stored as a nullable float, unlike the decimal amounts on the other crew-on-board types,
        /// so it carries binary floating-point rounding.
        /// </summary>
        public float? Amount { get; set; }
        public bool IsActive { get; set; }
        public string Description { get; set; }
        public bool IsFixedAllotment { get; set; }
        public bool? IsSalaryAccount { get; set; }
        public int? DeductionPriority { get; set; }
        public string CrewId { get; set; }
        public string AccountNumber { get; set; }
        public string BankId { get; set; }
        public string BankIBANCode { get; set; }
        public string BankShortCode { get; set; }
        public string CountryId { get; set; }
        public string BankBranch { get; set; }
        public string BankAddress { get; set; }
        public string BankCity { get; set; }
        public string BankPostalCode { get; set; }
        public string CorrespondentInstructions { get; set; }
        public string ForwardInstructions { get; set; }
        public string CurrencyCode { get; set; }
        public string CrewNOKId { get; set; }
        public string SetId { get; set; }
        public string AccountCurrency { get; set; }
        public DateTime TransactionMonth { get; set; }
        public string OahId { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until a caller assigns a list.
        /// </summary>
        public List<ExtraAllotmentsTransactionDetails> TransactionList { get; set; }
        public string TransactionId { get; set; }
        public bool IsDeleted { get; set; }
        public bool? IsFromHtmlWebApp { get; set; }
        public bool IsAllotmentDeleted { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string UpdatedBy { get; set; }
        public bool IsBeneficiary { get; set; }
    }
}
