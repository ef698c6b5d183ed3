/*
 * Maps earning and deduction transaction kinds, and edit work order statuses, to display text and
 * keys through EnumValueData attributes. Each member pairs a Name for display with a KeyValue.
 * Some KeyValues are coded identifiers, and others repeat the member name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Members have no explicit numbers, so each integer value follows declaration order, from
    /// CashAdvance at 0 to IncomeTax at 26. Inserting or reordering a member shifts the value of
    /// every member after it.
    /// </summary>
    public enum EarningDeductionTransactionType
    {
        [EnumValueData(Name = "Cash Advance", KeyValue = "WAGI00000029")]
        CashAdvance,

        /// <summary>
        /// SlopchestSoldtoCrew and the later SlopchestSoldToCrew differ only in the case of one
        /// letter, in both member name and Name. C# names are case-sensitive, so they are separate
        /// members, and each has its own KeyValue.
        /// </summary>
        [EnumValueData(Name = "Slopchest Sold to Crew", KeyValue = "WAGI00000023")]
        SlopchestSoldtoCrew,

        [EnumValueData(Name = "Allotment (Fixed)", KeyValue = "GLAS00000004")]
        AllotmentFixed,

        [EnumValueData(Name = "Allotment (Extra)", KeyValue = "WAGI00000020")]
        AllotmentExtra,

        [EnumValueData(Name = "Allotment-Monthly", KeyValue = "VGRP00000052")]
        AllotmentMonthly,

        [EnumValueData(Name = "Allotment-FBOW", KeyValue = "VGRP00000051")]
        AllotmentFBOW,

        [EnumValueData(Name = "Allotment (Shipsure)", KeyValue = "WAGI00000027")]
        AllotmentShipsure,

        [EnumValueData(Name = "Mail / Comms", KeyValue = "WAGI00000030")]
        MailAndComms,

        [EnumValueData(Name = "Slopchest Commission", KeyValue = "VGRP00000027")]
        SlopchestCommission,
        /// <summary>
        /// From this member to the end of the enum, every KeyValue is a readable word that matches
        /// the member name rather than a coded identifier.
        /// </summary>
        [EnumValueData(Name = "Advance Added", KeyValue = "AdvanceAdded")]
        AdvanceAdded,
        [EnumValueData(Name = "Sales To Crew Added", KeyValue = "SalesToCrewAdded")]
        SalesToCrewAdded,
        [EnumValueData(Name = "Earnings Advance Cash", KeyValue = "Earnings_AdvanceCash")]
        Earnings_AdvanceCash,
        [EnumValueData(Name = "Deduction Advance Cash", KeyValue = "Deduction_AdvanceCash")]
        Deduction_AdvanceCash,
        [EnumValueData(Name = "Slopchest", KeyValue = "Slopchest")]
        Slopchest,
        [EnumValueData(Name = "Slopchest Sold To Crew", KeyValue = "SlopchestSoldToCrew")]
        SlopchestSoldToCrew,
        [EnumValueData(Name = "CRW FXDALLOTMENT", KeyValue = "CRW_FXDALLOTMENT")]
        CRW_FXDALLOTMENT,
        [EnumValueData(Name = "CRW EXTRAALLOTMENT", KeyValue = "CRW_EXTRAALLOTMENT")]
        CRW_EXTRAALLOTMENT,
        [EnumValueData(Name = "CRW ADVPAYINRES", KeyValue = "CRW_ADVPAYINRES")]
        CRW_ADVPAYINRES,
        [EnumValueData(Name = "CRW ADVPAYOUTRES", KeyValue = "CRW_ADVPAYOUTRES")]
        CRW_ADVPAYOUTRES,
        /// <summary>
        /// Earning and Earnings are distinct members whose KeyValues differ only by the trailing s.
        /// </summary>
        [EnumValueData(Name = "Earning", KeyValue = "Earning")]
        Earning,
        [EnumValueData(Name = "Earnings", KeyValue = "Earnings")]
        Earnings,
        [EnumValueData(Name = "Deductions", KeyValue = "Deductions")]
        Deductions,
        [EnumValueData(Name = "Other Transfer", KeyValue = "OtherTransfer")]
        OtherTransfer,
        [EnumValueData(Name = "Transfer Welfare", KeyValue = "TransferWelfare")]
        TransferWelfare,
        [EnumValueData(Name = "Prepaid", KeyValue = "Prepaid")]
        Prepaid,
        [EnumValueData(Name = "Accrued", KeyValue = "Accrued")]
        Accrued,
        [EnumValueData(Name = "Income Tax", KeyValue = "IncomeTax")]
        IncomeTax
    }

    /// <summary>
    /// The same implicit numbering applies here, so JobUpdated is 0 and RequestRejected is 1.
    /// </summary>
    public enum EditWorkOrderStatus
    {
        [EnumValueData(Name = "Job has been updated", KeyValue = "SYST00000128")]
        JobUpdated,

        [EnumValueData(Name = "Request rejected", KeyValue = "SYST00000128")]
        RequestRejected
    }
}
