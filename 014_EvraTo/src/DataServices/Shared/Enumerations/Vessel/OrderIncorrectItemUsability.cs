using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// These enums holds all the possible values for WORK ORDER - INCORRECT ITEM USABILITY
    /// Key,Value pair of key as lookup code and value as the description
    /// </summary>   
    public enum OrderIncorrectItemUsability
    {
        /// <summary>
        /// The SYST prefix places these two values in a separate code group from the GLAS lookups.
        /// </summary>
        [EnumValueData(Name = "Usable", KeyValue = "SYST00000578")]
        Usable,
        [EnumValueData(Name = "Non Usable", KeyValue = "SYST00000579")]
        NonUsable
    }

}
