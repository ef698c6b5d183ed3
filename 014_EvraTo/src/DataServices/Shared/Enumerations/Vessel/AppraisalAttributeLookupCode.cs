/*
 * Names appraisal lookup groups, each with a code string as its KeyValue; the integers run from
 * Status at 0 to ReviewStatus at 20.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum AppraisalAttributeLookupCode
    {

        [EnumValueData(Name = "Status", KeyValue = "Status")]
        Status,

        /// <summary>
        /// Keys up to ApparisalType keep the spaces of their Name, as in "Comments Category", while
        /// later keys run the words together, so the two styles are different strings.
        /// </summary>
        [EnumValueData(Name = "Comments Category", KeyValue = "Comments Category")]
        CommentsCategory,

        [EnumValueData(Name = "Comments Filled By", KeyValue = "Comments Filled By")]
        CommentsFilledBy,

        [EnumValueData(Name = "Objectives Status", KeyValue = "Objectives Status")]
        ObjectivesStatus,

        [EnumValueData(Name = "Comment Type", KeyValue = "Comment Type")]
        CommentType,

        [EnumValueData(Name = "Objectives Reviewed By", KeyValue = "Objectives Reviewed By")]
        ObjectivesReviewedBy,

        [EnumValueData(Name = "Joining Briefing By", KeyValue = "Joining Briefing By")]
        JoiningBriefingBy,

        [EnumValueData(Name = "Maintainer Status", KeyValue = "Maintainer Status")]
        MaintainerStatus,

        [EnumValueData(Name = "RankNotApplicableForAppraisal", KeyValue = "RankNotApplicableForAppraisal")]
        RankNotApplicableForAppraisal,

        /// <summary>
        /// ApparisalType (key "Apparisal Type"), APPRAISALTYPE and AppraisalType are three members
        /// with three different keys, and ObjectivesReviewedBy and OBJECTIVEREVIEWBY likewise
        /// differ in key, so each must be chosen by the exact string it stands for.
        /// </summary>
        [EnumValueData(Name = "Apparisal Type", KeyValue = "Apparisal Type")]
        ApparisalType,

        /// <summary>
        /// AppraisalConfirmationType and AppraisalConfirmationTypes differ only by a final s in
        /// both name and key, and RankNotApplicableForAppraisal and RankNotApplicable differ by a
        /// suffix.
        /// </summary>
        [EnumValueData(Name = "Appraisal Confirmation Type", KeyValue = "AppraisalConfirmationType")]
        AppraisalConfirmationType,
        [EnumValueData(Name = "Vessel Performance Objective Status", KeyValue = "VesselPerformanceObjectiveStatus")]
        VesselPerformanceObjectiveStatus,
        [EnumValueData(Name = "Appraisal Confirmation Types", KeyValue = "AppraisalConfirmationTypes")]
        AppraisalConfirmationTypes,
        [EnumValueData(Name = "OBJECTIVESTATUSFLAG", KeyValue = "OBJECTIVESTATUSFLAG")]
        OBJECTIVESTATUSFLAG,
        [EnumValueData(Name = "OBJECTIVEREVIEWBY", KeyValue = "OBJECTIVEREVIEWBY")]
        OBJECTIVEREVIEWBY,
        [EnumValueData(Name = "APPRAISALTYPE", KeyValue = "APPRAISALTYPE")]
        APPRAISALTYPE,
        [EnumValueData(Name = "Appraisal Effeciveness Status", KeyValue = "AppraisalEffecivenessStatus")]
        AppraisalEffecivenessStatus,
        [EnumValueData(Name = "Appraisal Type", KeyValue = "AppraisalType")]
        AppraisalType,
        [EnumValueData(Name = "Rank Not Applicable", KeyValue = "RankNotApplicable")]
        RankNotApplicable,
        [EnumValueData(Name = "Appraisable Ranks", KeyValue = "AppraisableRanks")]
        AppraisableRanks,
        [EnumValueData(Name = "Review Status", KeyValue = "ReviewStatus")]
        ReviewStatus
    }
}
