using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InspectionRatingDetailsProjectionEntity</summary>
	public class InspectionRatingDetailsProjectionFields
	{
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.VisId field instance</summary>
		public static EntityField2 VisId { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.VisId);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.SecId field instance</summary>
		public static EntityField2 SecId { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.SecId);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.ParentVisId field instance</summary>
		public static EntityField2 ParentVisId { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.ParentVisId);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.ParentSecId field instance</summary>
		public static EntityField2 ParentSecId { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.ParentSecId);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.PtrId field instance</summary>
		public static EntityField2 PtrId { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.PtrId);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.SectionName field instance</summary>
		public static EntityField2 SectionName { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.SectionName);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.SectionDescription field instance</summary>
		public static EntityField2 SectionDescription { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.SectionDescription);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.SectionCode field instance</summary>
		public static EntityField2 SectionCode { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.SectionCode);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.StandardScale field instance</summary>
		public static EntityField2 StandardScale { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.StandardScale);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.SectionSequence field instance</summary>
		public static EntityField2 SectionSequence { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.SectionSequence);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.CurrentGeneralRatingId field instance</summary>
		public static EntityField2 CurrentGeneralRatingId { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.CurrentGeneralRatingId);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.CurrentGeneralRating field instance</summary>
		public static EntityField2 CurrentGeneralRating { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.CurrentGeneralRating);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.CurrentGeneralRatingDescription field instance</summary>
		public static EntityField2 CurrentGeneralRatingDescription { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.CurrentGeneralRatingDescription);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.PreviousGeneralRating field instance</summary>
		public static EntityField2 PreviousGeneralRating { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.PreviousGeneralRating);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.PreviousReportCouldNotInspect field instance</summary>
		public static EntityField2 PreviousReportCouldNotInspect { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.PreviousReportCouldNotInspect);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.SecondLastGeneralRating field instance</summary>
		public static EntityField2 SecondLastGeneralRating { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.SecondLastGeneralRating);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.SecondLastReportCouldNotInspect field instance</summary>
		public static EntityField2 SecondLastReportCouldNotInspect { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.SecondLastReportCouldNotInspect);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.CurrentPerformanceRatingId field instance</summary>
		public static EntityField2 CurrentPerformanceRatingId { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.CurrentPerformanceRatingId);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.CurrentPerformanceRating field instance</summary>
		public static EntityField2 CurrentPerformanceRating { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.CurrentPerformanceRating);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.CurrentPerformanceRatingDescription field instance</summary>
		public static EntityField2 CurrentPerformanceRatingDescription { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.CurrentPerformanceRatingDescription);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.CouldNotInspect field instance</summary>
		public static EntityField2 CouldNotInspect { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.CouldNotInspect);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.Remarks field instance</summary>
		public static EntityField2 Remarks { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.Remarks);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.TotalFindings field instance</summary>
		public static EntityField2 TotalFindings { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.TotalFindings);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.SectionFindingsCount field instance</summary>
		public static EntityField2 SectionFindingsCount { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.SectionFindingsCount);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.FindingsWithTechnicalDefect field instance</summary>
		public static EntityField2 FindingsWithTechnicalDefect { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.FindingsWithTechnicalDefect);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.TotalAttachments field instance</summary>
		public static EntityField2 TotalAttachments { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.TotalAttachments);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.SectionAttachmentsCount field instance</summary>
		public static EntityField2 SectionAttachmentsCount { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.SectionAttachmentsCount);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.HierarchyLevel field instance</summary>
		public static EntityField2 HierarchyLevel { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.HierarchyLevel);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.IssId field instance</summary>
		public static EntityField2 IssId { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.IssId);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.IsGeneralRatingRequired field instance</summary>
		public static EntityField2 IsGeneralRatingRequired { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.IsGeneralRatingRequired);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.IsPerformanceRatingRequired field instance</summary>
		public static EntityField2 IsPerformanceRatingRequired { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.IsPerformanceRatingRequired);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.IsFindingRequired field instance</summary>
		public static EntityField2 IsFindingRequired { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.IsFindingRequired);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.IsPhotographRequired field instance</summary>
		public static EntityField2 IsPhotographRequired { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.IsPhotographRequired);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.RequiredPhotographAttached field instance</summary>
		public static EntityField2 RequiredPhotographAttached { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.RequiredPhotographAttached);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.IsPerformanceRatingFindingRequired field instance</summary>
		public static EntityField2 IsPerformanceRatingFindingRequired { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.IsPerformanceRatingFindingRequired);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.VsdId field instance</summary>
		public static EntityField2 VsdId { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.VsdId);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.SdlId field instance</summary>
		public static EntityField2 SdlId { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.SdlId);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.IsSection field instance</summary>
		public static EntityField2 IsSection { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.IsSection);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.IsUserDefinedSubSection field instance</summary>
		public static EntityField2 IsUserDefinedSubSection { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.IsUserDefinedSubSection);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.IsHierarchySubSection field instance</summary>
		public static EntityField2 IsHierarchySubSection { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.IsHierarchySubSection);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.HasChildNodes field instance</summary>
		public static EntityField2 HasChildNodes { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.HasChildNodes);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.Question field instance</summary>
		public static EntityField2 Question { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.Question);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.AnswerTypeId field instance</summary>
		public static EntityField2 AnswerTypeId { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.AnswerTypeId);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.Answer field instance</summary>
		public static EntityField2 Answer { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.Answer);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.AnswerComment field instance</summary>
		public static EntityField2 AnswerComment { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.AnswerComment);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.QuestionRemarks field instance</summary>
		public static EntityField2 QuestionRemarks { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.QuestionRemarks);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.IsQuestion field instance</summary>
		public static EntityField2 IsQuestion { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.IsQuestion);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.LastInspectionAnswer field instance</summary>
		public static EntityField2 LastInspectionAnswer { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.LastInspectionAnswer);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.LastInspectionAnswerComment field instance</summary>
		public static EntityField2 LastInspectionAnswerComment { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.LastInspectionAnswerComment);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.SecondLastInspectionAnswer field instance</summary>
		public static EntityField2 SecondLastInspectionAnswer { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.SecondLastInspectionAnswer);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.SecondLastInspectionAnswerComment field instance</summary>
		public static EntityField2 SecondLastInspectionAnswerComment { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.SecondLastInspectionAnswerComment);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.QuestionReferenceNumber field instance</summary>
		public static EntityField2 QuestionReferenceNumber { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.QuestionReferenceNumber);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.RiskRatingValue field instance</summary>
		public static EntityField2 RiskRatingValue { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.RiskRatingValue);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.IsSectionRiskRatingApplicable field instance</summary>
		public static EntityField2 IsSectionRiskRatingApplicable { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.IsSectionRiskRatingApplicable);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.LastInspectionRiskRatingValue field instance</summary>
		public static EntityField2 LastInspectionRiskRatingValue { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.LastInspectionRiskRatingValue);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.SecondLastInspectionRiskRatingValue field instance</summary>
		public static EntityField2 SecondLastInspectionRiskRatingValue { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.SecondLastInspectionRiskRatingValue);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.SectionHasRequiredQuestion field instance</summary>
		public static EntityField2 SectionHasRequiredQuestion { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.SectionHasRequiredQuestion);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.AllRequiredQuestionAnswered field instance</summary>
		public static EntityField2 AllRequiredQuestionAnswered { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.AllRequiredQuestionAnswered);}}
		/// <summary>Creates a new InspectionRatingDetailsProjectionEntity.IsQuestionRequired field instance</summary>
		public static EntityField2 IsQuestionRequired { get { return (EntityField2)EntityFieldFactory.Create(InspectionRatingDetailsProjectionFieldIndex.IsQuestionRequired);}}
	}
}
