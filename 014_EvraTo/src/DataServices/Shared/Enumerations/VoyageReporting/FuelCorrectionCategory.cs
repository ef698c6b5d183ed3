using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// The types of Fuel Correction attributes
    /// </summary>
    public enum FuelCorrectionCategory
    {
        /// <summary>
        /// Attribute: "Tanker Cargo Operation"
        /// </summary>
        [EnumValueData(Name = "Tanker Cargo Operation", KeyValue = "GLAS00000353")]
        TankerCargoOperation = 0,
        /// <summary>
        /// Attribute: "Container Ship"
        /// </summary>
        [EnumValueData(Name = "Container Ship", KeyValue = "GLAS00000354")]
        ContainerShip = 1,
        /// <summary>
        /// Attribute: "Voyage Adjustment"
        /// </summary>
        [EnumValueData(Name = "Voyage Adjustment", KeyValue = "GLAS00000355")]
        VoyageAdjustment = 2
    }
}
