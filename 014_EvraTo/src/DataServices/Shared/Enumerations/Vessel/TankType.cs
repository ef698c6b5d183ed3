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
    public enum TankType
    {
        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "Bilge", KeyValue = "GLAS00000038")]
        Bilge,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "Sludge", KeyValue = "GLAS00000039")]
        Sludge,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "Cargo", KeyValue = "GLAS00000049")]
        Cargo,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "Fuel", KeyValue = "GLAS00000050")]
        Fuel,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "Sewage", KeyValue = "GLAS00000110")]
        Sewage,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "Ballast", KeyValue = "GLAS00000228")]
        Ballast,

    }
}
