/*
 * Lists the kinds of crew memo, each with a spaced Name and a KeyValue holding a digit string. The
 * members carry no explicit values, so each KeyValue, from "0" to "7", matches the number the
 * compiler gives the member.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crew Memo Type.
    /// </summary>
    public enum CrewMemoType
    {
        [EnumValueData(Name = "Promotion Bookmark", KeyValue = "0")]
        PromotionBookmark,

        [EnumValueData(Name = "Lineup Memo", KeyValue = "1")]
        LineupMemo,

        [EnumValueData(Name = "Cadet Tracking", KeyValue = "2")]
        CadetTracking,

        [EnumValueData(Name = "Crew", KeyValue = "3")]
        Crew,

        [EnumValueData(Name = "Centralised Request", KeyValue = "4")]
        CentralisedRequest,

        [EnumValueData(Name = "Recruitment Request", KeyValue = "5")]
        RecruitmentRequest,

        [EnumValueData(Name = "Recruitment Tracking", KeyValue = "6")]
        RecruitmentTracking,

        /// <summary>
        /// Recruitment is the eighth member, so its implicit value is 7, matching its key "7".
        /// Reordering or inserting members would break that match, since the keys are fixed
        /// strings.
        /// </summary>
        [EnumValueData(Name = "Recruitment", KeyValue = "7")]
        Recruitment
    }
}
