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
    public enum SupplyType
    {
        /// <summary>
        /// LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "Seafarer", KeyValue = "GLAS00000088")]
        Seafarer,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "Family Member/Supernumerary", KeyValue = "GLAS00000089")]
        FamilyMemberOrSupernumerary,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "Riding Squad/Owners Crew/Other", KeyValue = "GLAS00000092")]
        RidingSquadOrOwnersCrewOrOther,
    }
}
