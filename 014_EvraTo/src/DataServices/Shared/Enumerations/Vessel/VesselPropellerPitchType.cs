namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    using EvraTo.DataServices.Shared.DataAttributes;

    /// <summary>
    /// Vessel Propeller Pitch Type
    /// </summary>
    public enum VesselPropellerPitchType
    {
        /// <summary>
        /// Blank
        /// UI Value: ""
        /// Key Code: 0
        /// </summary>
        [EnumValueData(Name = "", KeyValue = "0")]
        Blank,
        /// <summary>
        /// Var CPP
        /// UI Value: Variable CPP
        /// Key Code: V
        /// </summary>
        [EnumValueData(Name = "Variable CPP", KeyValue = "V")]
        Variable,
        /// <summary>
        /// Fixed
        /// UI Value: Fixed
        /// Key Code: F
        /// </summary>
        [EnumValueData(Name = "Fixed", KeyValue = "F")]
        Fixed,
        [EnumValueData(Name = "CPP", KeyValue = "CPP")]
        CPP,
        [EnumValueData(Name = "FPP", KeyValue = "FPP")]
        FPP,
        [EnumValueData(Name = "Unknown", KeyValue = "Unknown")]
        Unknown
    }
}
