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
    public enum SeaPassageActivityType
    {
        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "F.A.O.P", KeyValue = "FAP")]
        FAOP,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "NOON", KeyValue = "NN")]
        NOON,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "E.O.S.P", KeyValue = "ESP")]
        EOSP,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "CHANGE DESTINATION", KeyValue = "CD")]
        CHANGEDESTINATION,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "START CHANGE OVER", KeyValue = "SCO")]
        STARTCHANGEOVER,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "COMPLETE CHANGE OVER", KeyValue = "CCO")]
        COMPLETECHANGEOVER,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "ICE CONDITION ENTRY", KeyValue = "IEN")]
        ICECONDITIONENTRY,

         /// <summary>
        /// LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "ICE CONDITION ENTRY", KeyValue = "IEX")]
        ICECONDITIONEXIT,
    }
}
