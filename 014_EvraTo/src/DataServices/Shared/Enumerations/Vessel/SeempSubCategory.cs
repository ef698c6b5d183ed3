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
    public enum SeempSubCategory
    {
        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "EEOI", KeyValue = "GLAS00000002")]
        EEOI,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "CO2", KeyValue = "GLAS00000004")]
        CO2,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "ME SFOC", KeyValue = "GLAS00000006")]
        MESFOC,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "Optimum Trim", KeyValue = "GLAS00000014")]
        OptimumTrim,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "Fuel Consumption", KeyValue = "GLAS00000023")]
        FuelConsumption,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "Engine Load", KeyValue = "GLAS00000025")]
        EngineLoad,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "Electric Loads", KeyValue = "GLAS00000033")]
        ElectricLoads,

    }
}
