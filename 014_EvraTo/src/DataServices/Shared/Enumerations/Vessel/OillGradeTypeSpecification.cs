using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// These enums holds all the possible values for Oil Type.
    /// Key,Value pair of key as grade letter and value as the description of each oil type
    /// </summary>   
    public enum OillGradeTypeSpecification
    {
        /// <summary>
        /// KeyValue here is a one-letter grade code, not a lookup table code.
        /// </summary>
        [EnumValueData(Name = "Fuel Oil", KeyValue = "F")]
        FuelOil,
        [EnumValueData(Name = "Diesel Oil", KeyValue = "D")]
        DieselOil,
        [EnumValueData(Name = "Gas Oil", KeyValue = "G")]
        GasOil,
        [EnumValueData(Name = "Lube Oil", KeyValue = "L")]
        LubOil,
        /// <summary>
        /// LubOil and LubeOil share the display name "Lube Oil". They differ only by grade letter,
        /// L versus O, so searching by Name returns two members.
        /// </summary>
        [EnumValueData(Name = "Lube Oil", KeyValue = "O")]
        LubeOil,
        [EnumValueData(Name = "CPL203", KeyValue = "CPL203")]
        CPL203,
        [EnumValueData(Name = "CPL225", KeyValue = "CPL225")]
        CPL225,
        [EnumValueData(Name = "Compact Engine", KeyValue = "CompactEngine")]
        CompactEngine
                
    }

}
