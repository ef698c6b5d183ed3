using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The state of a crew appraisal, and who raised it (crew, head of department, other).
    /// The key is the numeric id; the value is the same number.
    /// </summary>
    public enum CrewAppraisalStatus
    {
        [EnumValueData(Name = "Submitted For Review", KeyValue = "1")]
        SubmittedForReview = 1,

        [EnumValueData(Name = "Review Completed", KeyValue = "2")]
        ReviewCompleted = 2,

        [EnumValueData(Name = "Approved", KeyValue = "3")]
        Approved = 3,

        [EnumValueData(Name = "Draft", KeyValue = "4")]
        Draft = 4,

        [EnumValueData(Name = "Marked As Dispute", KeyValue = "5")]
        MarkedAsDispute = 5,

        [EnumValueData(Name = "Crew", KeyValue = "6")]
        Crew = 6,

        [EnumValueData(Name = "HOD", KeyValue = "7")]
        HOD = 7,

        [EnumValueData(Name = "Other", KeyValue = "8")]
        Other = 8,

        [EnumValueData(Name = "Created", KeyValue = "9")]
        Created = 9,

        [EnumValueData(Name = "Actioned", KeyValue = "10")]
        Actioned = 10,

        [EnumValueData(Name = "Submitted", KeyValue = "11")]
        Submitted = 11
    }
}
