using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// Status type of the acknowledgement
    /// </summary>
    public enum AcknowledgementStatusType
    {
        /// <summary>
        /// Status Type as Pending
        /// </summary>
        [EnumValueData(Name = "Pending", KeyValue = "GLAS00000347")]
        Pending,

        /// <summary>
        /// Status type as acknowledged
        /// </summary>
        [EnumValueData(Name = "Acknowledged", KeyValue = "GLAS00000348")]
        Acknowledged
    }
}
