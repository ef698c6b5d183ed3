/*
 * Five hotel defect statistic categories numbered 0 to 4; in each attribute the key equals the
 * display name.
 */
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    using EvraTo.DataServices.Shared.DataAttributes;

    public enum HotelDefectStatistics : int
    {
        [EnumValueData(Name = "Awaiting Approval", KeyValue = "AwaitingApproval")]
        AwaitingApproval,
        [EnumValueData(Name = "Require Technical Defect", KeyValue = "RequireTechnicalDefect")]

        RequireTechnicalDefect,
        /// <summary>
        /// Name and key are both "OD" here, not the member identifier OverDue.
        /// </summary>
        [EnumValueData(Name = "OD", KeyValue = "OD")]

        OverDue,
        [EnumValueData(Name = "Urgent", KeyValue = "Urgent")]

        Urgent,
        [EnumValueData(Name = "Total", KeyValue = "Total")]

        Total,
    }
}
