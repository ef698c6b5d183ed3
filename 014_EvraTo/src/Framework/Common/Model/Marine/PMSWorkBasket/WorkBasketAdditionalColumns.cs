/*
 * Declares five column identifiers, each carrying an EnumValueData Name and KeyValue that are
 * identical text.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model.Marine.PMSWorkBasket
{
    public enum WorkBasketAdditionalColumns
    {
        /// <summary>
        /// Members are numbered by position, JobSurveyCode 0 through ComponentCode 4, so reordering
        /// shifts their integer values.
        /// </summary>
        [EnumValueData(Name = "Job Survey Code", KeyValue = "Job Survey Code")]
        JobSurveyCode,
        [EnumValueData(Name = "Class Code", KeyValue = "Class Code")]
        ClassCode,
        [EnumValueData(Name = "Alternative Number", KeyValue = "Alternative Number")]
        AlternativeNumber,
        [EnumValueData(Name = "Equipment Category", KeyValue = "Equipment Category")]
        EquipmentCategory,
        [EnumValueData(Name = "Component Code", KeyValue = "Component Code")]
        ComponentCode
    }
}
