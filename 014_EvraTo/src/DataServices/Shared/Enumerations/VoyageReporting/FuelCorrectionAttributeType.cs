using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// Fuel Correction Attribute Type.
    /// </summary>
    public enum FuelCorrectionAttributeType
    {
        /// <summary>
        /// attribute : TOTALCONSUMPTION
        /// </summary>
        [EnumValueData(Name = "TOTAL CONSUMPTION", KeyValue = "GLAS00000314")]
        TOTALCONSUMPTION = 0,
        /// <summary>
        /// attribute : DISTANCE
        /// </summary>
        [EnumValueData(Name = "DISTANCE", KeyValue = "GLAS00000330")]
        DISTANCE = 1,
        /// <summary>
        /// attribute : STARTREADING
        /// </summary>
        [EnumValueData(Name = "START READING", KeyValue = "GLAS00000312")]
        STARTREADING = 2,
        /// <summary>
        /// attribute : ENDREADING
        /// </summary>
        [EnumValueData(Name = "END READING", KeyValue = "GLAS00000313")]
        ENDREADING = 3,
        [EnumValueData(Name = "Tankers Cargo Pumping", KeyValue = "TankersCargoPumping")]
        TankersCargoPumping = 4,
        [EnumValueData(Name = "CONTAINERS", KeyValue = "CONTAINERS")]
        CONTAINERS = 5
    }
}
