namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    using EvraTo.DataServices.Shared.DataAttributes;

    /// <summary>
    /// The two keys come from different prefixes, so the set is not one contiguous key range.
    /// Rejected is 0 and PSCDetention is 1.
    /// </summary>
    public enum InspectionOMVActionType : int
    {
        /// <summary>
        /// enum member <c>Rejected</c> attribute <c>SYST00000011</c>.
        /// </summary>
        [EnumValueData(Name = "Rejected", KeyValue = "SYST00000011")]
        Rejected,

        /// <summary>
        /// enum member <c>PSCDetention</c> attribute <c>INCMAN000357</c>.
        /// </summary>
        [EnumValueData(Name = "PSCDetention", KeyValue = "INCMAN000357")]
        PSCDetention,
        [EnumValueData(Name = "Approved", KeyValue = "Approved")]
        Approved
    }
}
