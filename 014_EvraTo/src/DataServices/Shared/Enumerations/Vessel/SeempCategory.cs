using System.ComponentModel.DataAnnotations;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// IMPORTANT :  
    /// Keep the below fields in all EnumValueDataAttribute in sync with LookupCode_Value table.
    /// --> The KeyValue need to be the same as LookupCodeValueID in the LookupCode_Value table
    /// --> The name you can change as per your naming convension. Changing the names will NOT have an impact in the database
    /// --> If you are adding your value extensively please use the above to ensure that the values are in sync. 
    /// </summary>
    public enum SeempCategory
    {
        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "Energy Efficiency", KeyValue = "GLAS00000001")]
        EnergyEfficiency,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "Air Emission", KeyValue = "GLAS00000003")]
        AirEmission,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "Fuel Consumption", KeyValue = "GLAS00000005")]
        FuelConsumption,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "Cargo", KeyValue = "GLAS00000007")]
        Cargo,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "Hull", KeyValue = "GLAS00000012")]
        Hull,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "Weather Routing", KeyValue = "GLAS00000018")]
        WeatherRouting,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "Voyage Management", KeyValue = "GLAS00000020")]
        VoyageManagement,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "Main Engine SFOC", KeyValue = "GLAS00000022")]
        MainEngineSFOC,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "Main Engine - Engine Load", KeyValue = "GLAS00000024")]
        MainEngineEngineLoad,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "Electric Power - Shaft Alternators", KeyValue = "GLAS00000026")]
        ElectricPowerShaftAlternators,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "Electric Power - Turbo Alternators", KeyValue = "GLAS00000028")]
        ElectricPowerTurboAlternators,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "Auxiliary Generator Engines Running Hours", KeyValue = "GLAS00000030")]
        AuxiliaryGeneratorEnginesRunningHours,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "Electric Power- Generator", KeyValue = "GLAS00000032")]
        ElectricPowerGenerator,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "Steam Plant", KeyValue = "GLAS00000036")]
        SteamPlant,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "Ship Specific", KeyValue = "GLAS00000041")]
        ShipSpecific,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "Human Resources", KeyValue = "GLAS00000046")]
        HumanResources,
        [EnumValueDataAttribute(Name = "Energy Saving Devices", KeyValue = "EnergySavingDevices")]
        EnergySavingDevices,
        [EnumValueDataAttribute(Name = "IEEC POWER UTILISATION EFFICIENCY", KeyValue = "IEEC_POWER_UTILISATION_EFFICIENCY")]
        IEEC_POWER_UTILISATION_EFFICIENCY

    }
}
