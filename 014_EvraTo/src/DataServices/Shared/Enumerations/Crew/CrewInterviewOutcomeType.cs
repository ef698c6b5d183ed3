using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The outcome of a crew interview; the key is the numeric id; the value is the same number.
    /// </summary>
    public enum CrewInterviewOutcomeType
    {
        [EnumValueData(Name = "Not Recommended", KeyValue = "1")]
        NotRecommended = 1,

        [EnumValueData(Name = "Technically Excelent Or Highly Recommended", KeyValue = "2")]
        TechnicallyExcelentOrHighlyRecommended = 2,

        [EnumValueData(Name = "Failed", KeyValue = "3")]
        Failed = 3
    }
}
