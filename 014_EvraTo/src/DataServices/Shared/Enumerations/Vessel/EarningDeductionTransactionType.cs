using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Each member maps to a pay item by its KeyValue; the enum's own numeric value is not that
    /// key, so reordering members does not change the lookup.
    /// </summary>
    public enum EarningDeductionTransactionType
    {
        [EnumValueData(Name = "Cash Advance", KeyValue = "WAGI00000029")]
        CashAdvance,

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
        SlopchestCommission
    }

    /// <summary>
    /// Both members share one KeyValue, so a lookup by key cannot tell a rejection from an update.
    /// </summary>
    public enum EditWorkOrderStatus
    {
        [EnumValueData(Name = "Job has been updated", KeyValue = "SYST00000128")]
        JobUpdated,

        [EnumValueData(Name = "Request rejected", KeyValue = "SYST00000128")]
        RequestRejected
    }
}
