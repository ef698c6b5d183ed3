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
    public enum SeempMissingField
    {
        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "CargoBallast", KeyValue = "CargoBallast")]
        CargoBallast,

        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "VoyDistance", KeyValue = "VoyDistance")]
        VoyDistance,

        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "Revolution", KeyValue = "Revolution")]
        Revolution,

        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "RunningHour", KeyValue = "RunningHour")]
        RunningHour,

        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "EngineConsumption", KeyValue = "EngineConsumption")]
        EngineConsumption,

        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "WindDir", KeyValue = "WindDir")]
        WindDir,

        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "WindForce", KeyValue = "WindForce")]
        WindForce,

        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "MeAePwrOut", KeyValue = "MeAePwrOut")]
        MeAePwrOut,

        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "FuelConsumption", KeyValue = "FuelConsumption")]
        FuelConsumption,

    }
}
