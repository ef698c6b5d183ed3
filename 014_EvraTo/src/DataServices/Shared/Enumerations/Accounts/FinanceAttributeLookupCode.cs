/*
 * Thirteen lookup codes, valued 0 to 12, each pairing an EnumValueData display Name with a
 * KeyValue taken from the member name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// Member order sets the integer values, so inserting a code mid-list renumbers every code
    /// after it.
    /// </summary>
    public enum FinanceAttributeLookupCode
    {
        [EnumValueData(Name = "Dispute Reason", KeyValue = "DisputeReason")]
        DisputeReason,

        /// <summary>
        /// The Name swaps the underscores for spaces while the KeyValue keeps them, so the two
        /// strings differ here.
        /// </summary>
        [EnumValueData(Name = "PND CR GRP", KeyValue = "PND_CR_GRP")]
        PND_CR_GRP,

        [EnumValueData(Name = "Invoice Authorization", KeyValue = "InvoiceAuthorization")]
        InvoiceAuthorization,

        [EnumValueData(Name = "Fund Line Attribute Level Description", KeyValue = "FundLineAttributeLevelDescription")]
        FundLineAttributeLevelDescription,

        [EnumValueData(Name = "Invoice Authorisation Status", KeyValue = "InvoiceAuthorisationStatus")]
        InvoiceAuthorisationStatus,

        [EnumValueData(Name = "Fund Request Budget Split", KeyValue = "FundRequestBudgetSplit")]
        FundRequestBudgetSplit,

        [EnumValueData(Name = "Lvl Number", KeyValue = "LvlNumber")]
        LvlNumber,

        [EnumValueData(Name = "Finance Req From", KeyValue = "FinanceReqFrom")]
        FinanceReqFrom,

        /// <summary>
        /// InvAuthorizationStatus (8) and InvoiceAuthorisationStatus (4) are distinct members with
        /// distinct Names and keys.
        /// </summary>
        [EnumValueData(Name = "Inv Authorization Status", KeyValue = "InvAuthorizationStatus")]
        InvAuthorizationStatus,

        [EnumValueData(Name = "Fund Req Type", KeyValue = "FundReqType")]
        FundReqType,

        [EnumValueData(Name = "RESAUTHLOOKUPCODE", KeyValue = "RESAUTHLOOKUPCODE")]
        RESAUTHLOOKUPCODE,

        /// <summary>
        /// From here on the Name is not spaced out; it equals the KeyValue exactly.
        /// </summary>
        [EnumValueData(Name = "FundRequestStatus", KeyValue = "FundRequestStatus")]
        FundRequestStatus,
        [EnumValueData(Name = "fncSubTabCodeOfaccNoSetClassFundReq", KeyValue = "fncSubTabCodeOfaccNoSetClassFundReq")]
        fncSubTabCodeOfaccNoSetClassFundReq
    }
}
