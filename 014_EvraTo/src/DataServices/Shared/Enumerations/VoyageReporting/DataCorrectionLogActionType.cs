using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// Data correction Log event type
    /// </summary>
    public enum DataCorrectionLogActionType
    {
        /// <summary>
        /// Data Corrected
        /// </summary>
        [EnumValueData(Name = "Data Corrected", KeyValue = "GLAS00000458")]
        DataCorrected = 0,

        /// <summary>
        /// Data Correction Reason
        /// </summary>
        [EnumValueData(Name = "Data Correction Reason Added", KeyValue = "GLAS00000459")]
        DataCorrectionReasonAdded = 1
    }
}
