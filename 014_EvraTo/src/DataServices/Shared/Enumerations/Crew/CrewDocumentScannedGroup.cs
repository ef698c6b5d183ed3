/*
 * Groups a scanned crew document can be filed under. The attributes set only KeyValue, each equal
 * to the member name, and with no numbers assigned the values run 0 to 23 in declaration order, so
 * inserting a member shifts the numbers of all later members.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The group a scanned crew document is filed under.
    /// </summary>
    public enum CrewDocumentScannedGroup
    {
        /// <summary>
        /// Only KeyValue is set here and on every member below; Name is left unset.
        /// </summary>
        [EnumValueData(KeyValue = "ApplicationForm")]
        ApplicationForm,

        [EnumValueData(KeyValue = "CONTRACT_AUTHORIZATIONS")]
        CONTRACT_AUTHORIZATIONS,

        [EnumValueData(KeyValue = "CompanyChecklists")]
        CompanyChecklists,

        /// <summary>
        /// Contract, Contracts, CrewContracts and SeafarerContract are four distinct keys, not
        /// variants of one.
        /// </summary>
        [EnumValueData(KeyValue = "Contract")]
        Contract,

        [EnumValueData(KeyValue = "Contracts")]
        Contracts,

        [EnumValueData(KeyValue = "CrewContracts")]
        CrewContracts,

        [EnumValueData(KeyValue = "CrewResume")]
        CrewResume,

        [EnumValueData(KeyValue = "FormT")]
        FormT,

        [EnumValueData(KeyValue = "Log")]
        Log,

        [EnumValueData(KeyValue = "MANUALPAYSLIP")]
        MANUALPAYSLIP,

        [EnumValueData(KeyValue = "Matrix")]
        Matrix,

        [EnumValueData(KeyValue = "NewFlag")]
        NewFlag,

        [EnumValueData(KeyValue = "OffSignerTravelDocument")]
        OffSignerTravelDocument,

        [EnumValueData(KeyValue = "PayOff")]
        PayOff,

        [EnumValueData(KeyValue = "PayReceipts")]
        PayReceipts,

        [EnumValueData(KeyValue = "Payslips")]
        Payslips,

        [EnumValueData(KeyValue = "PermanentService")]
        PermanentService,

        [EnumValueData(KeyValue = "PreSeaWork")]
        PreSeaWork,

        [EnumValueData(KeyValue = "Profile")]
        Profile,

        /// <summary>
        /// The key is spelled "Gurranteed" exactly as the member is.
        /// </summary>
        [EnumValueData(KeyValue = "RotationGurranteedVesselContract")]
        RotationGurranteedVesselContract,

        [EnumValueData(KeyValue = "SeafarerAdditionalCertificate")]
        SeafarerAdditionalCertificate,

        [EnumValueData(KeyValue = "SeafarerContract")]
        SeafarerContract,

        [EnumValueData(KeyValue = "Tax")]
        Tax,

        /// <summary>
        /// Undetermined is last with value 23; groups appended after it keep earlier numbers
        /// unchanged.
        /// </summary>
        [EnumValueData(KeyValue = "Undetermined")]
        Undetermined
    }
}
