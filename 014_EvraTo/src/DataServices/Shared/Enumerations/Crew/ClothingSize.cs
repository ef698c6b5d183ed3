/*
 * Clothing sizes, each with a display name and a key equal to the member name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Clothing Size.
    /// </summary>
    public enum ClothingSize
    {
        /// <summary>
        /// XXXL comes first, so it has value 0 and XXL has 6; ordering by numeric value puts XXXL
        /// before XS.
        /// </summary>
        [EnumValueData(Name = "XXXL", KeyValue = "XXXL")]
        XXXL,

        [EnumValueData(Name = "XS", KeyValue = "XS")]
        XS,

        [EnumValueData(Name = "S", KeyValue = "S")]
        S,

        [EnumValueData(Name = "M", KeyValue = "M")]
        M,

        [EnumValueData(Name = "L", KeyValue = "L")]
        L,

        [EnumValueData(Name = "XL", KeyValue = "XL")]
        XL,

        [EnumValueData(Name = "XXL", KeyValue = "XXL")]
        XXL
    }
}
