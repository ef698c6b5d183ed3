/*
 * Numbers the rating-details projection's 59 columns in written order, from VisId at 0 to
 * IsQuestionRequired at 58; related columns are grouped rather than sorted by name, so a new
 * column must be placed with care, because every value after it moves up by one.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InspectionRatingDetailsProjection entity.</summary>
	public enum InspectionRatingDetailsProjectionFieldIndex
	{
		VisId,
		SecId,
		ParentVisId,
		ParentSecId,
		PtrId,
		SectionName,
		SectionDescription,
		SectionCode,
		StandardScale,
		SectionSequence,
		CurrentGeneralRatingId,
		CurrentGeneralRating,
		CurrentGeneralRatingDescription,
		PreviousGeneralRating,
		PreviousReportCouldNotInspect,
		SecondLastGeneralRating,
		SecondLastReportCouldNotInspect,
		CurrentPerformanceRatingId,
		CurrentPerformanceRating,
		CurrentPerformanceRatingDescription,
		CouldNotInspect,
		Remarks,
		TotalFindings,
		SectionFindingsCount,
		FindingsWithTechnicalDefect,
		TotalAttachments,
		SectionAttachmentsCount,
		HierarchyLevel,
		IssId,
		IsGeneralRatingRequired,
		IsPerformanceRatingRequired,
		IsFindingRequired,
		IsPhotographRequired,
		RequiredPhotographAttached,
		IsPerformanceRatingFindingRequired,
		VsdId,
		SdlId,
		IsSection,
		IsUserDefinedSubSection,
		IsHierarchySubSection,
		HasChildNodes,
		/// <summary>
		/// Question sits at 41 and RiskRatingValue at 52, counting from VisId at 0.
		/// </summary>
		Question,
		AnswerTypeId,
		Answer,
		AnswerComment,
		QuestionRemarks,
		IsQuestion,
		LastInspectionAnswer,
		LastInspectionAnswerComment,
		SecondLastInspectionAnswer,
		SecondLastInspectionAnswerComment,
		QuestionReferenceNumber,
		RiskRatingValue,
		IsSectionRiskRatingApplicable,
		LastInspectionRiskRatingValue,
		SecondLastInspectionRiskRatingValue,
		SectionHasRequiredQuestion,
		AllRequiredQuestionAnswered,
		IsQuestionRequired,
		/// <summary>
		/// Evaluates to 59 even without a trailing comma, which the language makes optional after
		/// the last member.
		/// </summary>
		AmountOfFields
	}
}
