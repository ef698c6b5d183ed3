/*
 * Supplier ratings tagged with EnumValueData, valued by declaration order from Default (0) to
 * Deleted (15), so default(SupplierRating) is Default, whose KeyValue is null.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The Supplier Rating.
    /// </summary>
    public enum SupplierRating
    {
        [EnumValueData(Name = "", KeyValue = null)]
        Default,

        /// <summary>
        /// Star members map digits to letters in reverse: Star1 has Name "1" and KeyValue "E", and
        /// Star5 is value 5 with Name "5" and KeyValue "A".
        /// </summary>
        [EnumValueData(Name = "1", KeyValue = "E")]
        Star1,

        [EnumValueData(Name = "2", KeyValue = "D")]
        Star2,

        [EnumValueData(Name = "3", KeyValue = "C")]
        Star3,

        [EnumValueData(Name = "4", KeyValue = "B")]
        Star4,

        [EnumValueData(Name = "5", KeyValue = "A")]
        Star5,

        /// <summary>
        /// One to Five are values 6 to 10 and are separate from Star1 to Star5; they use the word
        /// itself as both Name and KeyValue.
        /// </summary>
        [EnumValueData(Name = "One", KeyValue = "One")]
        One,

        [EnumValueData(Name = "Two", KeyValue = "Two")]
        Two,

        [EnumValueData(Name = "Three", KeyValue = "Three")]
        Three,

        [EnumValueData(Name = "Four", KeyValue = "Four")]
        Four,

        [EnumValueData(Name = "Five", KeyValue = "Five")]
        Five,

        [EnumValueData(Name = "Senior", KeyValue = "Senior")]
        Senior,

        [EnumValueData(Name = "Intermediate", KeyValue = "Intermediate")]
        Intermediate,

        [EnumValueData(Name = "Junior", KeyValue = "Junior")]
        Junior,

        [EnumValueData(Name = "Not Set", KeyValue = "NotSet")]
        NotSet,

        [EnumValueData(Name = "Deleted", KeyValue = "Deleted")]
        Deleted
    }
}
