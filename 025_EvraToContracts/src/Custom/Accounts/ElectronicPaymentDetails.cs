/*
 * Flat data for one electronic payment: supplier and accounting company ids, a default-bank flag,
 * group header fields, payment header fields, debtor and creditor account, bank and address data,
 * intermediary agent details and extra references. The regions only group properties for readers;
 * serialization sees one flat list of [DataMember]s named after the properties. Header dates are
 * strings written in whatever format the producer chooses. DateOfGeneration and
 * DMERequestedExecutionDate are typed dates.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class ElectronicPaymentDetails
    {
        #region Supplier

        [DataMember]
        public string SupplierCompanyId { get; set; }

        #endregion
        #region From Accounting Company

        [DataMember]
        public string AccountingCompanyId { get; set; }

        #endregion 

        #region Flags

        /// <summary>
        /// Non-nullable bool, so an absent value means false.
        /// </summary>
        [DataMember]
        public bool IsDefaultCreditorBank { get; set; }

        #endregion

        #region Group Header

        /// <summary>
        /// MessageIdAndEndToEndTag further down is a separate string and is not built from this one
        /// here.
        /// </summary>
        [DataMember]
        public string MessageIdentifier { get; set; }

        /// <summary>
        /// A string, not a DateTime, so the contract does no parsing or time-zone handling; the
        /// text passes through as set.
        /// </summary>
        [DataMember]
        public string CreationDateTime { get; set; }

        /// <summary>
        /// Plain int, so an omitted count is 0; nothing here recomputes it from other fields.
        /// </summary>
        [DataMember]
        public int NumberOfTransactions { get; set; }

        [DataMember]
        public string InitiatingPartyName { get; set; }


        #endregion

        #region Header

        [DataMember]
        public string PaymentInformationIdentification { get; set; }

        [DataMember]
        public string PaymentMethod { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string LocalInstrumentProprietary { get; set; }

        /// <summary>
        /// Also a string date; DMERequestedExecutionDate below holds a typed DateTime, and the
        /// class does not keep the two consistent.
        /// </summary>
        [DataMember]
        public string RequestedExecutionDate { get; set; }
        #endregion

        #region Body

        [DataMember]
        public string DebtorName { get; set; }

        [DataMember]
        public string DebtorAccountNumber { get; set; }

        [DataMember]
        public string BankIdentificationCode { get; set; }

        /// <summary>
        /// Separate from DebtorCurrencyCode in the extra params; both are free strings and nothing
        /// links them.
        /// </summary>
        [DataMember]
        public string DebtorCurrency { get; set; }

        [DataMember]
        public string CreditorCurrency { get; set; }

        [DataMember]
        public string EndToEndIdentification { get; set; }

        /// <summary>
        /// Decimal keeps amounts exact in base 10: for example, 0.10 + 0.20 gives exactly 0.30,
        /// which double arithmetic does not.
        /// </summary>
        [DataMember]
        public decimal Amount { get; set; }

        [DataMember]
        public string MemberIdentification { get; set; }

        [DataMember]
        public string CreditorCountryCode { get; set; }

        [DataMember]
        public string CreditorAgentAccount { get; set; } //Level 1, BIC/CGP

        [DataMember]
        public string CreditorName { get; set; }

        [DataMember]
        public string CreditorAccount { get; set; }

        [DataMember]
        public string CreditorAccountName { get; set; }

        [DataMember]
        public string InstructionForCreditorAgent { get; set; }

        [DataMember]
        public string RemittanceInformation { get; set; }

        /// <summary>
        /// InstructedAmountCurrency, DebtorCurrency, CreditorCurrency and RemittedAmountCurrency
        /// are independent strings; this class ties none of them to Amount.
        /// </summary>
        [DataMember]
        public string InstructedAmountCurrency { get; set; }

        [DataMember]
        public string CreditorBankIdentificationCode { get; set; }

        [DataMember]
        public string CreditorIbanNo { get; set; }
        #endregion

        #region Extra Params

        /// <summary>
        /// One free-text value per payment record, whereas ElectronicPaymentRequest carries
        /// per-company EntChargeBearer values as a list.
        /// </summary>
        [DataMember]
        public string ChargeBearer { get; set; }

        [DataMember]
        public string DebtorAgentCountryCode { get; set; }

        [DataMember]
        public string BranchIdentification { get; set; }

        [DataMember]
        public string DebtorCompanyType { get; set; }

        [DataMember]
        public string CreditorCompanyType { get; set; }

        [DataMember]
        public string InitiatingPartyID { get; set; }

        [DataMember]
        public string InitiatingPartyCode { get; set; }

        [DataMember]
        public string DebtorCountryCode { get; set; }

        [DataMember]
        public string DebtorCurrencyCode { get; set; }

        [DataMember]
        public string InstructionIdentification { get; set; }

        [DataMember]
        public string CreditorAgentCountryCode { get; set; }

        [DataMember]
        public string CreditorAccountBBANCode { get; set; }

        [DataMember]
        public string MessageIdAndEndToEndTag { get; set; }

        [DataMember]
        public string PayNoteNumber { get; set; }

        [DataMember]
        public string DebtorAddress { get; set; }

        [DataMember]
        public string CitiProprietary { get; set; }

        [DataMember]
        public string SupplierCountryCode { get; set; }

        [DataMember]
        public string CreditorAgentName { get; set; }

        [DataMember]
        public string CreditorAgentAddress { get; set; }

        [DataMember]
        public string CreditorAddress1 { get; set; }

        [DataMember]
        public string CreditorAddress2 { get; set; }

        [DataMember]
        public string CitiUnstructured { get; set; }

        [DataMember]
        public string DebtorIBANNumber { get; set; }

        /// <summary>
        /// This and TotalIrrespectiveCurrencyInPayment are non-nullable decimals, so omitted totals
        /// read as 0 rather than unknown.
        /// </summary>
        [DataMember]
        public decimal TotalIrrespectiveCurrency { get; set; }

        [DataMember]
        public decimal TotalIrrespectiveCurrencyInPayment { get; set; }

        /// <summary>
        /// Plain int, separate from NumberOfTransactions; both default to 0 and neither is derived
        /// from the other here.
        /// </summary>
        [DataMember]
        public int NoOfTransactionInPayment { get; set; }

        [DataMember]
        public string DebtorAddressStreetName { get; set; }

        [DataMember]
        public string DebtorAddressPostalCode { get; set; }

        [DataMember]
        public string DebtorAddressTownName { get; set; }

        [DataMember]
        public string DebtorAddressCountry { get; set; }

        [DataMember]
        public string CreditorAddressStreetName { get; set; }

        [DataMember]
        public string CreditorAddressBuildingNumber { get; set; }

        [DataMember]
        public string CreditorAddressPostalCode { get; set; }

        [DataMember]
        public string CreditorAddressTownName { get; set; }

        [DataMember]
        public string RemittedAmountCurrency { get; set; }

        [DataMember]
        public decimal RemAmount { get; set; }

        /// <summary>
        /// AmountAfterDecimal is text while AmountBeforeDecimal is a decimal, so the fractional
        /// part can keep leading zeros, for example "05" from 12.05, which a number would lose.
        /// </summary>
        [DataMember]
        public string AmountAfterDecimal { get; set; }

        [DataMember]
        public decimal AmountBeforeDecimal { get; set; }

        [DataMember]
        public string DailySerialNumber { get; set; }

        /// <summary>
        /// Nullable, so absence stays null; DMERequestedExecutionDate below is not nullable.
        /// </summary>
        [DataMember]
        public DateTime? DateOfGeneration { get; set; }

        [DataMember]
        public string DebtorSortCode { get; set; }

        /// <summary>
        /// Non-nullable DateTime: if omitted it deserializes as DateTime.MinValue, which callers
        /// can mistake for a real date.
        /// </summary>
        [DataMember]
        public DateTime DMERequestedExecutionDate { get; set; }

        [DataMember]
        public string ResponsibleOfficeStreetAndPo { get; set; }

        [DataMember]
        public string VesselAndResponsibleOffice { get; set; }

        [DataMember]
        public string VesselName { get; set; }

        [DataMember]
        public string CreditorCompanyTitleOrName { get; set; }

        [DataMember]
        public string DailyFileSerialNumber { get; set; }

        [DataMember]
        public string GermanBankCreditorAccountNumber { get; set; }

        [DataMember]
        public string IMONumber { get; set; }

        [DataMember]
        public string SupplierReferenceNumbers { get; set; }

        #region Add Missed Fields

        /// <summary>
        /// AstId is a free string; the IntrmyAgt fields that follow are all optional strings and
        /// stay null when not set.
        /// </summary>
        [DataMember]
        public string AstId { get; set; }

        /// <summary>
        /// 6.4
        /// [OPTIONAL] Financial institution identification | BIC
        /// Level-2
        /// </summary>
        [DataMember]
        public string IntrmyAgtBankIdentificationCode { get; set; }

        /// <summary>
        /// 6.5
        /// [OPTIONAL] Name
        /// Level-2
        /// </summary>
        [DataMember]
        public string IntrmyAgtName { get; set; }

        /// <summary>
        /// 6.6
        /// [OPTIONAL] Postal Address | Address Line 1
        /// Level-2
        /// </summary>
        [DataMember]
        public string IntrmyAgtAddress1 { get; set; }

        /// <summary>
        /// 6.7
        /// [OPTIONAL] Postal Address | Address Line 2
        /// Level-2
        /// </summary>
        [DataMember]
        public string IntrmyAgtAddress2 { get; set; }

        /// <summary>
        /// 6.8
        /// [OPTIONAL] Postal Address | Address Line 3
        /// Level-2
        /// </summary>
        [DataMember]
        public string IntrmyAgtAddress3 { get; set; }

        /// <summary>
        /// 6.9
        /// [OPTIONAL] Account ID
        /// Level-2
        /// </summary>
        [DataMember]
        public string IntrmyAgtAccountNumber { get; set; }

        /// <summary>
        /// 6.10
        /// [OPTIONAL] Postal Address | Country
        /// Level-2
        /// </summary>
        [DataMember]
        public string IntrmyAgtCountry { get; set; }




        [DataMember]
        public string CompanyClientId { get; set; }

        [DataMember]
        public string SupplierPurposeCode { get; set; }

        /// <summary>
        /// Separate from InhKidNumber on ElectronicPaymentRequest; neither class copies one to the
        /// other.
        /// </summary>
        [DataMember]
        public string KIDNumber { get; set; }

        #endregion
        #endregion
    }
}
