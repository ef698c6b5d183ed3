/*
 * Twenty-nine payment type values, numbered 0 to 28 in declaration order, each with an
 * EnumValueData display Name and a KeyValue. Most KeyValues equal the member name, and Names add
 * spaces between words; FILE_TRANSFER keeps its underscore only in the key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Invoice Payment Type Enum.
    /// </summary>
    public enum InvoicePaymentTypeEnum
    {
        /// <summary>
        /// BACS is 0, so a field of this type that was never set reads as BACS, not None.
        /// </summary>
        [EnumValueData(Name = "BACS", KeyValue = "BACS")]
        BACS,

        [EnumValueData(Name = "CHAPS", KeyValue = "CHAPS")]
        CHAPS,

        [EnumValueData(Name = "All", KeyValue = "All")]
        All,

        /// <summary>
        /// Manual (3) and Electronic (4) have upper-case twins MANUAL (18) and ELECTRONIC (19)
        /// whose keys differ only in letter case. A case-insensitive key lookup matches both.
        /// </summary>
        [EnumValueData(Name = "Manual", KeyValue = "Manual")]
        Manual,

        [EnumValueData(Name = "Electronic", KeyValue = "Electronic")]
        Electronic,

        [EnumValueData(Name = "Offset Invoice", KeyValue = "OffsetInvoice")]
        OffsetInvoice,

        [EnumValueData(Name = "VESSELPAYMENT", KeyValue = "VESSELPAYMENT")]
        VESSELPAYMENT,

        [EnumValueData(Name = "Cleared", KeyValue = "Cleared")]
        Cleared,

        [EnumValueData(Name = "QUADENIX", KeyValue = "QUADENIX")]
        QUADENIX,

        [EnumValueData(Name = "FILE TRANSFER", KeyValue = "FILE_TRANSFER")]
        FILE_TRANSFER,

        [EnumValueData(Name = "One Off", KeyValue = "OneOff")]
        OneOff,

        [EnumValueData(Name = "Recurring", KeyValue = "Recurring")]
        Recurring,

        [EnumValueData(Name = "Confirmed", KeyValue = "Confirmed")]
        Confirmed,

        /// <summary>
        /// InElectronic (13) and ElectronicPayment (17) are separate from Electronic, each with its
        /// own key.
        /// </summary>
        [EnumValueData(Name = "In Electronic", KeyValue = "InElectronic")]
        InElectronic,

        [EnumValueData(Name = "Cheque", KeyValue = "Cheque")]
        Cheque,

        [EnumValueData(Name = "Manual GRN", KeyValue = "ManualGRN")]
        ManualGRN,

        [EnumValueData(Name = "Credit Note", KeyValue = "CreditNote")]
        CreditNote,

        [EnumValueData(Name = "Electronic Payment", KeyValue = "ElectronicPayment")]
        ElectronicPayment,

        [EnumValueData(Name = "MANUAL", KeyValue = "MANUAL")]
        MANUAL,

        [EnumValueData(Name = "ELECTRONIC", KeyValue = "ELECTRONIC")]
        ELECTRONIC,

        [EnumValueData(Name = "Journal Transfer", KeyValue = "JournalTransfer")]
        JournalTransfer,

        [EnumValueData(Name = "Swift Payment", KeyValue = "SwiftPayment")]
        SwiftPayment,

        [EnumValueData(Name = "Crew Payaway", KeyValue = "CrewPayaway")]
        CrewPayaway,

        [EnumValueData(Name = "Direct Debit", KeyValue = "DirectDebit")]
        DirectDebit,

        [EnumValueData(Name = "Bank", KeyValue = "Bank")]
        Bank,

        [EnumValueData(Name = "Cash", KeyValue = "Cash")]
        Cash,

        [EnumValueData(Name = "Other", KeyValue = "Other")]
        Other,

        [EnumValueData(Name = "Credit", KeyValue = "Credit")]
        Credit,

        /// <summary>
        /// None is last, at 28. A member added after it takes 29, and inserting one earlier shifts
        /// every later value by one.
        /// </summary>
        [EnumValueData(Name = "None", KeyValue = "None")]
        None
    }
}
