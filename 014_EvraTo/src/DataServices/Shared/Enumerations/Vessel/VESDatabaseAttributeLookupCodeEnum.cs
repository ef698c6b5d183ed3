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
    public enum VESDatabaseAttributeLookupCodeEnum
    {
        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "LinkedServer", KeyValue = "LinkedServer")]
        LinkedServer,

        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "VesselDatabaseType", KeyValue = "VesselDatabaseType")]
        VesselDatabaseType,
        
        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "Status", KeyValue = "Status")]
        Status,

        /// <summary>
        ///LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "SSVersion", KeyValue = "SSVersion")]
        SSVersion,
        [EnumValueDataAttribute(Name = "VES Database Type", KeyValue = "VESDatabaseType")]
        VESDatabaseType,
        [EnumValueDataAttribute(Name = "VES Database Status", KeyValue = "VESDatabaseStatus")]
        VESDatabaseStatus

    }
}
