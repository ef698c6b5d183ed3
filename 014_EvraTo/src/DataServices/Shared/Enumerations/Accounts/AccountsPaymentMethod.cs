/*
 * Lists 26 payment method members, BACS at 0 through BankTransferBACSIBANSWIFT at 25, each with a
 * display Name and a KeyValue. Numbers follow declaration order because none is set explicitly.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Accounts Payment Method.
    /// </summary>
    public enum AccountsPaymentMethod
    {
        [EnumValueData(Name = "BACS", KeyValue = "BACS")]
        BACS,

        /// <summary>
        /// Three pairs have keys that differ only in letter case: CHAPS (1) and CHAPs (12), Cheque
        /// (9) and CHEQUE (19), and Electronic (4) and ELECTRONIC (20). Each pair is told apart
        /// only by a case-sensitive comparison.
        /// </summary>
        [EnumValueData(Name = "CHAPS", KeyValue = "CHAPS")]
        CHAPS,

        [EnumValueData(Name = "Electronic Payments", KeyValue = "ElectronicPayments")]
        ElectronicPayments,

        [EnumValueData(Name = "Bank Transfer", KeyValue = "BankTransfer")]
        BankTransfer,

        [EnumValueData(Name = "Electronic", KeyValue = "Electronic")]
        Electronic,

        [EnumValueData(Name = "Adhoc", KeyValue = "Adhoc")]
        Adhoc,

        [EnumValueData(Name = "Manual", KeyValue = "Manual")]
        Manual,

        [EnumValueData(Name = "D Kine", KeyValue = "DKine")]
        DKine,

        [EnumValueData(Name = "Send", KeyValue = "Send")]
        Send,

        [EnumValueData(Name = "Cheque", KeyValue = "Cheque")]
        Cheque,

        [EnumValueData(Name = "WIRE", KeyValue = "WIRE")]
        WIRE,

        /// <summary>
        /// Check (11) and Cheque (9) are separate members with separate keys.
        /// </summary>
        [EnumValueData(Name = "Check", KeyValue = "Check")]
        Check,

        [EnumValueData(Name = "CHA Ps", KeyValue = "CHAPs")]
        CHAPs,

        [EnumValueData(Name = "Leave", KeyValue = "Leave")]
        Leave,

        [EnumValueData(Name = "Transfer", KeyValue = "Transfer")]
        Transfer,

        [EnumValueData(Name = "Bank", KeyValue = "Bank")]
        Bank,

        [EnumValueData(Name = "Cash", KeyValue = "Cash")]
        Cash,

        [EnumValueData(Name = "Wire Payment", KeyValue = "WirePayment")]
        WirePayment,

        /// <summary>
        /// ElectronicPayment (18) and ElectronicPayments (2) are separate members whose keys differ
        /// by a trailing letter.
        /// </summary>
        [EnumValueData(Name = "Electronic Payment", KeyValue = "ElectronicPayment")]
        ElectronicPayment,

        [EnumValueData(Name = "CHEQUE", KeyValue = "CHEQUE")]
        CHEQUE,

        [EnumValueData(Name = "ELECTRONIC", KeyValue = "ELECTRONIC")]
        ELECTRONIC,

        [EnumValueData(Name = "Swift", KeyValue = "Swift")]
        Swift,

        [EnumValueData(Name = "Physical Check", KeyValue = "PhysicalCheck")]
        PhysicalCheck,

        /// <summary>
        /// Payment (23) and Receipt (24) are members of this enum alongside the method values, each
        /// with its own number.
        /// </summary>
        [EnumValueData(Name = "Payment", KeyValue = "Payment")]
        Payment,

        [EnumValueData(Name = "Receipt", KeyValue = "Receipt")]
        Receipt,
        /// <summary>
        /// BankTransferBACSIBANSWIFT is last at 25. Appending below it keeps every earlier number
        /// unchanged.
        /// </summary>
        [EnumValueData(Name = "Bank Transfer BACS IBAN SWIFT", KeyValue = "BankTransferBACSIBANSWIFT")]
        BankTransferBACSIBANSWIFT
    }
}
