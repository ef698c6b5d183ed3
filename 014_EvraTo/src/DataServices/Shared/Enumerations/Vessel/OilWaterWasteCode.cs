using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// These enums holds all the possible values for  OIL REGISTER MARPOL WASTE CODES
    /// Key,Value pair of key as lookup code and value as the description
    /// </summary>   
    public enum OilWaterWasteCode
    {
        /// <summary>
        /// Each Name is the single letter of its member, and the KeyValue uses the separate ENV_MAN
        /// code prefix.
        /// </summary>
        [EnumValueData(Name = "D", KeyValue = "ENV_MAN00011")]
        D,
        [EnumValueData(Name = "E", KeyValue = "ENV_MAN00016")]
        E
    }

}
