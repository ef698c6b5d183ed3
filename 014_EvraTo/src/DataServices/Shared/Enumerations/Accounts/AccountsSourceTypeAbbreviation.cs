/*
 * Enumerates eighteen source-type members for accounts, each tagged by an EnumValueData attribute
 * with a Name and a KeyValue string. The integer behind each member comes from declaration order
 * starting at zero. Anything that stores the integer therefore depends on this order, while
 * anything that stores KeyValue depends on its exact text.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Accounts Source Type Abbreviation.
    /// </summary>
    public enum AccountsSourceTypeAbbreviation
    {
        /// <summary>
        /// Declared first, so its value is 0 and it is what an unassigned field of this type holds.
        /// </summary>
        [EnumValueData(Name = "Virtual Inv In Entry", KeyValue = "VirtualInvInEntry")]
        VirtualInvInEntry,

        [EnumValueData(Name = "Invoice", KeyValue = "Invoice")]
        Invoice,

        [EnumValueData(Name = "PI", KeyValue = "PI")]
        PI,

        [EnumValueData(Name = "IMPRESTS", KeyValue = "IMPRESTS")]
        IMPRESTS,

        [EnumValueData(Name = "ALL", KeyValue = "ALL")]
        ALL,

        [EnumValueData(Name = "TRAVEL", KeyValue = "TRAVEL")]
        TRAVEL,

        [EnumValueData(Name = "WAGES", KeyValue = "WAGES")]
        WAGES,

        [EnumValueData(Name = "DA", KeyValue = "DA")]
        DA,

        [EnumValueData(Name = "POINV", KeyValue = "POINV")]
        POINV,

        [EnumValueData(Name = "SUNDRY", KeyValue = "SUNDRY")]
        SUNDRY,

        [EnumValueData(Name = "VESSELCASH", KeyValue = "VESSELCASH")]
        VESSELCASH,

        [EnumValueData(Name = "Sales Prepayment", KeyValue = "SalesPrepayment")]
        SalesPrepayment,

        [EnumValueData(Name = "Purchase Prepayment", KeyValue = "PurchasePrepayment")]
        PurchasePrepayment,

        [EnumValueData(Name = "Crew Total", KeyValue = "CrewTotal")]
        CrewTotal,

        [EnumValueData(Name = "Crew Wages", KeyValue = "CrewWages")]
        CrewWages,

        [EnumValueData(Name = "Disbursements", KeyValue = "Disbursements")]
        Disbursements,

        /// <summary>
        /// Value 16, separate from SUNDRY at 9. Their KeyValue strings differ only in letter case,
        /// so a case-insensitive key match cannot tell them apart.
        /// </summary>
        [EnumValueData(Name = "Sundry", KeyValue = "Sundry")]
        Sundry,

        [EnumValueData(Name = "Cash", KeyValue = "Cash")]
        Cash
    }
}
