/*
 * Carries one node of an inspection rating tree, which may be a section, a sub-section or a
 * question, with its current scores, the values from the two earlier reports, counts and
 * required-ness flags. Nodes nest through ChildSectionRatings, so a whole hierarchy travels as one
 * object graph. The class holds data only and computes nothing itself.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace EvraTo.Contracts.Custom.Inspections
{
    public class InspectionRatingDetail 
    {
        /// <summary>
        /// Each node and its parent are identified by string ids, alongside the object nesting in
        /// ChildSectionRatings, so both links can be used to find a parent.
        /// </summary>
        public string VisId { get; set; }
        public string ParentVisId { get; set; }
        public string SecId { get; set; }
        public string ParentSecId { get; set; }
        public string PtrId { get; set; }
        public string SectionName { get; set; }
        public string ParentSectionName { get; set; }
        public string CodeNo { get; set; }
        public string ComponentName { get; set; }
        /// <summary>
        /// Nullable decimals let a rating stay unset instead of defaulting to zero, so a missing
        /// score stays distinct from a real score of 0.
        /// </summary>
        public decimal? GeneralStandardScaleValue { get; set; }
        public decimal? GeneralFirstAverageValue { get; set; }
        /// <summary>
        /// Plain bools default to false, so a report counts as inspected unless this flag is set.
        /// </summary>
        public bool GeneralPreviousReportCouldNotInspect { get; set; }
        public decimal? GeneralSecondAverageValue { get; set; }
        public bool GeneralSecondLastReportCouldNotInspect { get; set; }
        public decimal? GeneralCurrentReportValue { get; set; }
        public string CurrentPerformanceRatingDescription { get; set; }
        public decimal? OperationalCurrentReportValue { get; set; }
        public string GeneralCurrentReportGrade { get; set; }
        /// <summary>
        /// Nullable counts let "not loaded" differ from a true count of zero.
        /// </summary>
        public int? TotalFindings { get; set; }
        public int? TotalTechnicalDefects { get; set; }
        public int? TotalAttachmentCount { get; set; }
        public bool CouldNotInspect { get; set; }
        public decimal? SequenceNumber { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// Holds the depth as a plain int, which defaults to 0 when unset, so the root level and an
        /// unset level look the same.
        /// </summary>
        public int HierarchyLevel { get; set; }
        public string IssId { get; set; }
        /// <summary>
        /// Recursive list of child nodes; it is not created here, so it stays null until set and
        /// any walk over the tree must check it first.
        /// </summary>
        public List<InspectionRatingDetail> ChildSectionRatings { get; set; }
        /// <summary>
        /// Nullable bools give three states: true, false or not set.
        /// </summary>
        public bool? IsGeneralRatingRequired { get; set; }
        public bool? IsPerformanceRatingRequired { get; set; }
        public bool? IsGeneralRatingFindingRequired { get; set; }
        public bool? IsPhotographRequired { get; set; }
        public bool? RequiredPhotographAttached { get; set; }
        public bool? IsPerformanceRatingFindingRequired { get; set; }
        /// <summary>
        /// IsSection, the two sub-section flags and IsQuestion are separate bools, so nothing here
        /// stops more than one of them being true at once.
        /// </summary>
        public bool IsSection { get; set; }
        public bool IsUserDefinedSubSection { get; set; }
        public bool IsHierarchySubSection { get; set; }
        public bool HasChildNodes { get; set; }
        public bool IsQuestion { get; set; }
        public string VsdId { get; set; }
        public string SdlId { get; set; }
        public string Question { get; set; }
        public string AnswerTypeId { get; set; }
        public string Answer { get; set; }
        public string AnswerComment { get; set; }
        public string QuestionRemarks { get; set; }
        public string LastInspectionAnswer { get; set; }
        public string LastInspectionAnswerComment { get; set; }
        public string SecondLastInspectionAnswer { get; set; }
        public string SecondLastInspectionAnswerComment { get; set; }
        public string QuestionReferenceNumber { get; set; }
        public bool? HasAttachmentAddedForSection { get; set; }
        public decimal? RiskRatingValue { get; set; }
        public decimal? SecondLastInspectionRiskRatingValue { get; set; }
        public decimal? LastInspectionRiskRatingValue { get; set; }
        public bool IsSectionRiskRatingApplicable { get; set; }
        public bool SectionHasRequiredQuestion { get; set; }
        public bool AllRequiredQuestionAnswered { get; set; }
        public bool IsQuestionRequired { get; set; }
        public int? SectionFindingsCount { get; set; }
        public int? SectionAttachmentsCount { get; set; }
    }
}
