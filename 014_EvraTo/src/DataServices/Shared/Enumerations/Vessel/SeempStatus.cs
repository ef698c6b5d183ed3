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
    public enum SeempStatus
    {
        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "IR", KeyValue = "GLAS00000004")]
        IncompleteRecord,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "P", KeyValue = "GLAS00000005")]
        Pending,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "RP", KeyValue = "GLAS00000006")]
        ReviewPending,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "CL", KeyValue = "GLAS00000007")]
        Closed,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "RO", KeyValue = "GLAS00000008")]
        Reopen,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "RJ", KeyValue = "GLAS00000009")]
        Rejected

    }
}
