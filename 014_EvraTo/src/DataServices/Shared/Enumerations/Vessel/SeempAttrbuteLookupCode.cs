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
    public enum SeempAttrbuteLookupCode
    {
        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "TargetType", KeyValue = "TargetType")]
        TargetType,

        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "SEEMPStatus", KeyValue = "SEEMPStatus")]
        SEEMPStatus,

        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "FuelType", KeyValue = "FuelType")]
        FuelType,

        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "OperatingTargets", KeyValue = "OperatingTargets")]
        OperatingTargets,

        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "ConsumptionParameter", KeyValue = "ConsumptionParameter")]
        ConsumptionParameter,

        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "SpecificFuelOfConsumption", KeyValue = "SpecificFuelOfConsumption")]
        SpecificFuelOfConsumption,

        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "TrimDetails", KeyValue = "TrimDetails")]
        TrimDetails,

        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "Co2EmmissionFactor", KeyValue = "Co2EmmissionFactor")]
        Co2EmmissionFactor,

        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "SOxEmissionFactor", KeyValue = "SOxEmissionFactor")]
        SOxEmissionFactor,

        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "MeNOxEmissionFactor", KeyValue = "MeNOxEmissionFactor")]
        MeNOxEmissionFactor,

        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "BoilerNOxEmissionFactor", KeyValue = "BoilerNOxEmissionFactor")]
        BoilerNOxEmissionFactor,

        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "DgNOxEmissionFactor", KeyValue = "DgNOxEmissionFactor")]
        DgNOxEmissionFactor,

        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "MePMxEmissionFactor", KeyValue = "MePMxEmissionFactor")]
        MePMxEmissionFactor,

        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "BoilerPMxEmissionFactor", KeyValue = "BoilerPMxEmissionFactor")]
        BoilerPMxEmissionFactor,

        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "DgPMxEmissionFactor", KeyValue = "DgPMxEmissionFactor")]
        DgPMxEmissionFactor,

        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "Vessel Detail", KeyValue = "VesselDetail")]
        VesselDetail,
        [EnumValueDataAttribute(Name = "TARGET TYPE", KeyValue = "TARGET_TYPE")]
        TARGET_TYPE

    }
}
