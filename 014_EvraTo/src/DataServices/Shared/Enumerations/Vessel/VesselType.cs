namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    using EvraTo.DataServices.Shared.DataAttributes;

    /// <summary>
    /// Vessel Type
    /// </summary>
    public enum VesselType
    {
        /// <summary>
        /// Other Marine vessels
        /// UI Value: Other Marine Vessels
        /// KeyCode: OMV
        /// </summary>
        [EnumValueData(Name = "Other Marine Vessels", KeyValue = "OMV")]
        OtherMarineVessels,
        /// <summary>
        /// Leisure vessels
        /// UI Value: Leisure Vessels
        /// KeyCode: PAX
        /// </summary>
        [EnumValueData(Name = "Leisure Vessels", KeyValue = "PAX")]
        LeisureVessels,
        [EnumValueData(Name = "Passenger Vessels", KeyValue = "PassengerVessels")]
        PassengerVessels
    }
}
