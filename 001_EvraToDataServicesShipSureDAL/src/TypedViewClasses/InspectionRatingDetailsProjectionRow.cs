using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of the typed list 'InspectionRatingDetailsProjection', useful for read-only lists.</summary>
	[Serializable]
	public partial class InspectionRatingDetailsProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="InspectionRatingDetailsProjectionRow"/> class.</summary>
		public InspectionRatingDetailsProjectionRow()
		{
		}
		/// <summary>Gets / sets field Answer</summary>
		public System.String Answer { get;set; }
		/// <summary>Gets / sets field AnswerComment</summary>
		public System.String AnswerComment { get;set; }
		/// <summary>Gets / sets field AnswerTypeId</summary>
		public System.String AnswerTypeId { get;set; }
		/// <summary>Gets / sets field CouldNotInspect</summary>
		public Nullable<System.Boolean> CouldNotInspect { get;set; }
		/// <summary>Gets / sets field CurrentGeneralRating</summary>
		public Nullable<System.Decimal> CurrentGeneralRating { get;set; }
		/// <summary>Gets / sets field CurrentGeneralRatingDescription</summary>
		public System.String CurrentGeneralRatingDescription { get;set; }
		/// <summary>Gets / sets field CurrentGeneralRatingId</summary>
		public System.String CurrentGeneralRatingId { get;set; }
		/// <summary>Gets / sets field CurrentPerformanceRating</summary>
		public Nullable<System.Decimal> CurrentPerformanceRating { get;set; }
		/// <summary>Gets / sets field CurrentPerformanceRatingDescription</summary>
		public System.String CurrentPerformanceRatingDescription { get;set; }
		/// <summary>Gets / sets field CurrentPerformanceRatingId</summary>
		public System.String CurrentPerformanceRatingId { get;set; }
		/// <summary>Gets / sets field HasChildNodes</summary>
		public Nullable<System.Boolean> HasChildNodes { get;set; }
		/// <summary>Gets / sets field HierarchyLevel</summary>
		public Nullable<System.Int32> HierarchyLevel { get;set; }
		/// <summary>Gets / sets field IsGeneralRatingRequired</summary>
		public Nullable<System.Boolean> IsGeneralRatingRequired { get;set; }
		/// <summary>Gets / sets field IsHierarchySubSection</summary>
		public Nullable<System.Boolean> IsHierarchySubSection { get;set; }
		/// <summary>Gets / sets field IsPerformanceRatingFindingRequired</summary>
		public Nullable<System.Boolean> IsPerformanceRatingFindingRequired { get;set; }
		/// <summary>Gets / sets field IsPerformanceRatingRequired</summary>
		public Nullable<System.Boolean> IsPerformanceRatingRequired { get;set; }
		/// <summary>Gets / sets field IsPhotographRequired</summary>
		public Nullable<System.Boolean> IsPhotographRequired { get;set; }
		/// <summary>Gets / sets field IsQuestion</summary>
		public Nullable<System.Boolean> IsQuestion { get;set; }
		/// <summary>Gets / sets field IsQuestionRequired</summary>
		public System.Boolean IsQuestionRequired { get;set; }
		/// <summary>Gets / sets field IsSection</summary>
		public Nullable<System.Boolean> IsSection { get;set; }
		/// <summary>Gets / sets field IsSectionRiskRatingApplicable</summary>
		public Nullable<System.Boolean> IsSectionRiskRatingApplicable { get;set; }
		/// <summary>Gets / sets field IssId</summary>
		public System.String IssId { get;set; }
		/// <summary>Gets / sets field IsUserDefinedSubSection</summary>
		public Nullable<System.Boolean> IsUserDefinedSubSection { get;set; }
		/// <summary>Gets / sets field LastInspectionAnswer</summary>
		public System.String LastInspectionAnswer { get;set; }
		/// <summary>Gets / sets field LastInspectionAnswerComment</summary>
		public System.String LastInspectionAnswerComment { get;set; }
		/// <summary>Gets / sets field LastInspectionRiskRatingValue</summary>
		public Nullable<System.Decimal> LastInspectionRiskRatingValue { get;set; }
		/// <summary>Gets / sets field ParentSecId</summary>
		public System.String ParentSecId { get;set; }
		/// <summary>Gets / sets field ParentVisId</summary>
		public System.String ParentVisId { get;set; }
		/// <summary>Gets / sets field PreviousReportCouldNotInspect</summary>
		public Nullable<System.Boolean> PreviousReportCouldNotInspect { get;set; }
		/// <summary>Gets / sets field Question</summary>
		public System.String Question { get;set; }
		/// <summary>Gets / sets field QuestionReferenceNumber</summary>
		public System.String QuestionReferenceNumber { get;set; }
		/// <summary>Gets / sets field QuestionRemarks</summary>
		public System.String QuestionRemarks { get;set; }
		/// <summary>Gets / sets field RequiredPhotographAttached</summary>
		public Nullable<System.Boolean> RequiredPhotographAttached { get;set; }
		/// <summary>Gets / sets field Sdl_Id</summary>
		public System.String SdlId { get;set; }
		/// <summary>Gets / sets field SecId</summary>
		public System.String SecId { get;set; }
		/// <summary>Gets / sets field SecondLastInspectionAnswer</summary>
		public System.String SecondLastInspectionAnswer { get;set; }
		/// <summary>Gets / sets field SecondLastInspectionAnswerComment</summary>
		public System.String SecondLastInspectionAnswerComment { get;set; }
		/// <summary>Gets / sets field SecondLastInspectionRiskRatingValue</summary>
		public Nullable<System.Decimal> SecondLastInspectionRiskRatingValue { get;set; }
		/// <summary>Gets / sets field SecondLastReportCouldNotInspect</summary>
		public Nullable<System.Boolean> SecondLastReportCouldNotInspect { get;set; }
		/// <summary>Gets / sets field SectionAttachmentsCount</summary>
		public Nullable<System.Int32> SectionAttachmentsCount { get;set; }
		/// <summary>Gets / sets field SectionCode</summary>
		public System.String SectionCode { get;set; }
		/// <summary>Gets / sets field SectionDescription</summary>
		public System.String SectionDescription { get;set; }
		/// <summary>Gets / sets field SectionFindingsCount</summary>
		public Nullable<System.Int32> SectionFindingsCount { get;set; }
		/// <summary>Gets / sets field SectionHasRequiredQuestion</summary>
		public System.Boolean SectionHasRequiredQuestion { get;set; }
		/// <summary>Gets / sets field SectionName</summary>
		public System.String SectionName { get;set; }
		/// <summary>Gets / sets field SectionSequence</summary>
		public Nullable<System.Decimal> SectionSequence { get;set; }
		/// <summary>Gets / sets field TotalAttachments</summary>
		public Nullable<System.Int32> TotalAttachments { get;set; }
		/// <summary>Gets / sets field TotalFindings</summary>
		public Nullable<System.Int32> TotalFindings { get;set; }
		/// <summary>Gets / sets field VisId</summary>
		public System.String VisId { get;set; }
		/// <summary>Gets / sets field VsdId</summary>
		public System.String VsdId { get;set; }
		/// <summary>Gets / sets field AllRequiredQuestionAnswered</summary>
		public System.Boolean AllRequiredQuestionAnswered { get;set; }
		/// <summary>Gets / sets field FindingsWithTechnicalDefect</summary>
		public Nullable<System.Int32> FindingsWithTechnicalDefect { get;set; }
		/// <summary>Gets / sets field IsFindingRequired</summary>
		public Nullable<System.Boolean> IsFindingRequired { get;set; }
		/// <summary>Gets / sets field PreviousGeneralRating</summary>
		public Nullable<System.Decimal> PreviousGeneralRating { get;set; }
		/// <summary>Gets / sets field PtrId</summary>
		public System.String PtrId { get;set; }
		/// <summary>Gets / sets field Remarks</summary>
		public System.String Remarks { get;set; }
		/// <summary>Gets / sets field RiskRatingValue</summary>
		public Nullable<System.Decimal> RiskRatingValue { get;set; }
		/// <summary>Gets / sets field SecondLastGeneralRating</summary>
		public Nullable<System.Decimal> SecondLastGeneralRating { get;set; }
		/// <summary>Gets / sets field StandardScale</summary>
		public Nullable<System.Decimal> StandardScale { get;set; }
	}
}
