/*
 * Declares two lookup enumerations whose members each carry an EnumValueData key and display name,
 * with every number written out by hand. One has a single report source, and the other lists the
 * appraisal lookup codes from 0 to 15.
 */
using System;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model.Marine.Common
{
    /// <summary>
    /// Seatec is the only member and is 0, so an unset value of this type reads as Seatec.
    /// </summary>
    public enum CBMExternalReport
    {
        [EnumValueData(KeyValue ="GLAS00000565",Name ="Seatec")]
        Seatec = 0
    }
    public enum AppraisalAttributeLookupCode
    {
        [EnumValueData(KeyValue ="Status",Name ="Status")]
        Status = 0,
        [EnumValueData(KeyValue ="Comments Category",Name ="Comments Category")]
        CommentsCategory = 1,
        [EnumValueData(KeyValue ="Comments Filled By",Name ="Comments Filled By")]
        CommentsFilledBy = 2,
        [EnumValueData(KeyValue ="Objectives Status",Name ="Objectives Status")]
        ObjectivesStatus = 3,
        [EnumValueData(KeyValue ="Comment Type",Name ="Comment Type")] 
        CommentType = 4,
        [EnumValueData(KeyValue ="Objectives Reviewed By",Name ="Objectives Reviewed By")]
        ObjectivesReviewedBy = 5,
        [EnumValueData(KeyValue ="Joining Briefing By",Name ="Joining Briefing By")]
        JoiningBriefingBy = 6,
        [EnumValueData(KeyValue = "Maintainer Status", Name = "Maintainer Status")]
        MaintainerStatus = 7,
        [EnumValueData(KeyValue = "RankNotApplicableForAppraisal", Name ="RankNotApplicableForAppraisal")]
        RankNotApplicableForAppraisal = 8,
        [EnumValueData(KeyValue ="Apparisal Type",Name ="Apparisal Type")]
        ApparisalType = 9,

        /// <summary>
        /// From this member on, a key may differ from its display name, as with 'AppraisableRanks'
        /// against 'Appraisable Ranks'. Pairs like ApparisalType (9) and AppraisalType (14) have
        /// separate numbers and keys.
        /// </summary>
        [EnumValueData(Name = "RankNotApplicable", KeyValue = "RankNotApplicable")]
        RankNotApplicable = 10,

        [EnumValueData(Name = "Appraisable Ranks", KeyValue = "AppraisableRanks")]
        AppraisableRanks = 11,

        [EnumValueData(Name = "Review Status", KeyValue = "ReviewStatus")]
        ReviewStatus = 12,

        [EnumValueData(Name = "Appraisal Effeciveness Status", KeyValue = "AppraisalEffecivenessStatus")]
        AppraisalEffecivenessStatus = 13,

        [EnumValueData(Name = "Appraisal Type", KeyValue = "AppraisalType")]
        AppraisalType = 14,

        [EnumValueData(Name = "ReviewedBy", KeyValue = "ReviewedBy")]
        ReviewedBy = 15
    }
}
