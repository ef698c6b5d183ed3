/*
 * Lists twenty-seven bid request types, each with an EnumValueData Name and KeyValue, valued 0 to
 * 26 in declaration order from Tender to BidRFQ. Digits inside identifiers are only part of the
 * name and do not match the integer value.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Budget Bid Request Type.
    /// </summary>
    public enum BudgetBidRequestType
    {
        /// <summary>
        /// Tender is 0 and the default. TenderRequest at 2 is a separate value.
        /// </summary>
        [EnumValueData(Name = "Tender", KeyValue = "Tender")]
        Tender,

        [EnumValueData(Name = "Opportunity", KeyValue = "Opportunity")]
        Opportunity,

        [EnumValueData(Name = "Tender Request", KeyValue = "TenderRequest")]
        TenderRequest,

        /// <summary>
        /// Budget8 has value 3, while BUDGET8 further down has value 8. Their keys differ only in
        /// letter case.
        /// </summary>
        [EnumValueData(Name = "Budget8", KeyValue = "Budget8")]
        Budget8,

        [EnumValueData(Name = "Prologue", KeyValue = "Prologue")]
        Prologue,

        [EnumValueData(Name = "Client Budget", KeyValue = "ClientBudget")]
        ClientBudget,

        [EnumValueData(Name = "Real Budget", KeyValue = "RealBudget")]
        RealBudget,

        /// <summary>
        /// Bid3 is value 7 and Bidrequest8 is 23, which shows that the digits do not give the
        /// integer.
        /// </summary>
        [EnumValueData(Name = "Bid3", KeyValue = "Bid3")]
        Bid3,

        /// <summary>
        /// A case-insensitive key lookup would find both BUDGET8 and Budget8, so telling them apart
        /// needs an exact-case match.
        /// </summary>
        [EnumValueData(Name = "BUDGET8", KeyValue = "BUDGET8")]
        BUDGET8,

        [EnumValueData(Name = "Requisition", KeyValue = "Requisition")]
        Requisition,

        [EnumValueData(Name = "Non Dcot Request", KeyValue = "NonDcotRequest")]
        NonDcotRequest,

        [EnumValueData(Name = "Budget2", KeyValue = "Budget2")]
        Budget2,

        [EnumValueData(Name = "Budget Submission", KeyValue = "BudgetSubmission")]
        BudgetSubmission,

        [EnumValueData(Name = "Insurance", KeyValue = "Insurance")]
        Insurance,

        [EnumValueData(Name = "Own Vessel Budget", KeyValue = "OwnVesselBudget")]
        OwnVesselBudget,

        [EnumValueData(Name = "Contract Costing", KeyValue = "ContractCosting")]
        ContractCosting,

        [EnumValueData(Name = "Contract Stage", KeyValue = "ContractStage")]
        ContractStage,

        [EnumValueData(Name = "Operations Budget", KeyValue = "OperationsBudget")]
        OperationsBudget,

        [EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
        Vessel,

        [EnumValueData(Name = "Shipsure Bid Request", KeyValue = "ShipsureBidRequest")]
        ShipsureBidRequest,

        [EnumValueData(Name = "Vessel Budget", KeyValue = "VesselBudget")]
        VesselBudget,

        /// <summary>
        /// BidRequest (21), Bidrequest8 (23) and Budget8BidRequest (25) are three separate values
        /// with three separate keys.
        /// </summary>
        [EnumValueData(Name = "Bid Request", KeyValue = "BidRequest")]
        BidRequest,

        [EnumValueData(Name = "Order", KeyValue = "Order")]
        Order,

        [EnumValueData(Name = "Bidrequest8", KeyValue = "Bidrequest8")]
        Bidrequest8,

        [EnumValueData(Name = "In House", KeyValue = "InHouse")]
        InHouse,

        [EnumValueData(Name = "Budget8 Bid Request", KeyValue = "Budget8BidRequest")]
        Budget8BidRequest,

        /// <summary>
        /// Last member, 26. Its Name and KeyValue are the same text.
        /// </summary>
        [EnumValueData(Name = "BidRFQ", KeyValue = "BidRFQ")]
        BidRFQ
    }
}
