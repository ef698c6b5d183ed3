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
    public enum TimeSlotType
    {
        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "Noon Counter", KeyValue = "GLAS00000001")]
        NoonCounter,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "Day Counter", KeyValue = "GLAS00000002")]
        DayCounter,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "Morning Counter", KeyValue = "GLAS00000003")]
        MorningCounter,

    }
}
