/*
 * Nine extract report kinds, valued 0 to 8 in declaration order, each with an EnumValueData
 * display Name and a KeyValue that is the Name with its spaces removed.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The finance extract reports; the key is its code.
    /// </summary>
    public enum ExtractReportType
    {
        [EnumValueData(Name = "CALNEVIO Fleet Report", KeyValue = "CALNEVIOFleetReport")]
        CALNEVIOFleetReport,

        /// <summary>
        /// Single-word entries such as this one use the same text for Name and KeyValue.
        /// </summary>
        [EnumValueData(Name = "CLIPPER", KeyValue = "CLIPPER")]
        CLIPPER,

        [EnumValueData(Name = "Data Extract Transaction Type", KeyValue = "DataExtractTransactionType")]
        DataExtractTransactionType,

        [EnumValueData(Name = "Expense Register", KeyValue = "ExpenseRegister")]
        ExpenseRegister,

        [EnumValueData(Name = "Eagle General Ledger BC 1", KeyValue = "EagleGeneralLedgerBC1")]
        EagleGeneralLedgerBC1,

        [EnumValueData(Name = "Garlevan Extract Report", KeyValue = "GarlevanExtractReport")]
        GarlevanExtractReport,

        [EnumValueData(Name = "Oracle", KeyValue = "Oracle")]
        Oracle,

        [EnumValueData(Name = "Pelbe Vel Extract Report", KeyValue = "PelbeVelExtractReport")]
        PelbeVelExtractReport,

        /// <summary>
        /// The last member is 8. An unset field of this type holds 0, the first report kind listed.
        /// </summary>
        [EnumValueData(Name = "EPIA Union Extract", KeyValue = "EPIAUnionExtract")]
        EPIAUnionExtract
    }
}
