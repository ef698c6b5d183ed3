/*
 * Registers column metadata for a set of stored-procedure result typed views with the LLBLGen Pro
 * field info provider, so the runtime can map each result column by name and position. Each
 * private Init method works on one element name. It first ties a FieldIndex enum type to that
 * name. It then adds one AddElementFieldInfo entry per column, giving the column name, .NET type,
 * four flags, ordinal, maximum length, scale and precision. All entries go into the registry kept
 * by FieldInfoProviderBase, which every method here fills through inherited calls, and nothing is
 * returned.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Implementation of the FieldInfoProvider, wraps the DLMD generated info.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Method which initializes the fields for the 'ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedView' element type.</summary>
		private void InitProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedViewInfos()
		{
			// Ties the FieldIndex enum type to the element name before any column is added under
			// that name. The same string literal is repeated in every call that follows. A single
			// typo in any copy would file that column under a different element instead of this
			// view.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFieldIndex), "ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedView");
			// Per the base-class signature, the arguments are element name, field name, type, then
			// the primary-key, foreign-key, read-only and nullable flags, then ordinal, maximum
			// length, scale and precision. Here CrewId is a read-only, non-key string at ordinal 0
			// with a maximum length of 12. Scale and precision are 0, since neither applies to
			// text.
			this.AddElementFieldInfo("ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedView", "CrewId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			// Ordinals run 0, 1, 2 and so on with no gaps, following the call order. A column
			// inserted here needs every later ordinal in this method moved up by one.
			this.AddElementFieldInfo("ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedView", "CrewPcn", typeof(System.String), false, false, true, false,  1, 20, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedView", "CrewFirstName", typeof(System.String), false, false, true, false,  2, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedView", "CrewLastName", typeof(System.String), false, false, true, false,  3, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedView", "CrewMiddleName", typeof(System.String), false, false, true, false,  4, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedView", "MobilisationCellId", typeof(System.String), false, false, true, false,  5, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedView", "MobilisationCellDesc", typeof(System.String), false, false, true, false,  6, 255, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedView", "CrewDocumentId", typeof(System.String), false, false, true, false,  7, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedView", "DocumentId", typeof(System.String), false, false, true, false,  8, 12, 0, 0);
			// CreatedOnDate is the first non-string column in this view. Its length, scale and
			// precision are all 0, because the length argument is only filled in for string
			// columns.
			this.AddElementFieldInfo("ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedView", "CreatedOnDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  9, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedView", "DocumentName", typeof(System.String), false, false, true, false,  10, 80, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedView", "DocumentStatusDesc", typeof(System.String), false, false, true, false,  11, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedView", "CrewSupplyOffice", typeof(System.String), false, false, true, false,  12, 100, 0, 0);
			// IsCrewLock maps to a nullable Boolean. Like the dates, it carries 0 for length,
			// scale and precision.
			this.AddElementFieldInfo("ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedView", "IsCrewLock", typeof(System.Nullable<System.Boolean>), false, false, true, false,  13, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedView", "Nationality", typeof(System.String), false, false, true, false,  14, 6, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedView", "PlanningStatusId", typeof(System.String), false, false, true, false,  15, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedView", "NextPlannedSetId", typeof(System.String), false, false, true, false,  16, 12, 0, 0);
			// RecruiterName closes this view at ordinal 17, so the view has 18 columns, numbered 0
			// to 17.
			this.AddElementFieldInfo("ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedView", "RecruiterName", typeof(System.String), false, false, true, false,  17, 50, 0, 0);
		}
		/// <summary>Method which initializes the fields for the 'ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultTypedView' element type.</summary>
		private void InitProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultTypedViewInfos()
		{
			// Same two-step pattern for the experience result: the enum is registered against the
			// element name, then the columns are added under that exact name.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultFieldIndex), "ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultTypedView");
			this.AddElementFieldInfo("ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultTypedView", "Status", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultTypedView", "StatusDescription", typeof(System.String), false, false, true, false,  1, 128, 0, 0);
			// Int32 columns get precision 10 because the largest Int32, 2147483647, has ten
			// digits. Scale stays 0, as integers have no fractional digits. The length argument is
			// 0.
			this.AddElementFieldInfo("ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultTypedView", "ExperienceInMonths", typeof(System.Nullable<System.Int32>), false, false, true, false,  2, 0, 0, 10);
			// OverAllExperienceMonth reuses the same Int32 settings: length 0, scale 0, precision
			// 10.
			this.AddElementFieldInfo("ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultTypedView", "OverAllExperienceMonth", typeof(System.Nullable<System.Int32>), false, false, true, false,  3, 0, 0, 10);
		}
		/// <summary>Method which initializes the fields for the 'ProcSsftpCrwgetExpereinceDetailsForPromotionResultTypedView' element type.</summary>
		private void InitProcSsftpCrwgetExpereinceDetailsForPromotionResultTypedViewInfos()
		{
			// Registers the promotion experience result. It mixes Boolean, Int32, DateTime and
			// string columns, and each type follows the same length and precision pattern as the
			// earlier views.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwgetExpereinceDetailsForPromotionResultFieldIndex), "ProcSsftpCrwgetExpereinceDetailsForPromotionResultTypedView");
			// IsStcwcAvailable is a nullable Boolean at ordinal 0, with no length, scale or
			// precision.
			this.AddElementFieldInfo("ProcSsftpCrwgetExpereinceDetailsForPromotionResultTypedView", "IsStcwcAvailable", typeof(System.Nullable<System.Boolean>), false, false, true, false,  0, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetExpereinceDetailsForPromotionResultTypedView", "SeaTimeExperienceInMonth", typeof(System.Nullable<System.Int32>), false, false, true, false,  1, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrwgetExpereinceDetailsForPromotionResultTypedView", "VesTypeExperienceInMonth", typeof(System.Nullable<System.Int32>), false, false, true, false,  2, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrwgetExpereinceDetailsForPromotionResultTypedView", "VesselTypeId", typeof(System.String), false, false, true, false,  3, 6, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetExpereinceDetailsForPromotionResultTypedView", "VesselTypeShortcode", typeof(System.String), false, false, true, false,  4, 10, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetExpereinceDetailsForPromotionResultTypedView", "VesselTypeDesc", typeof(System.String), false, false, true, false,  5, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetExpereinceDetailsForPromotionResultTypedView", "EngineExperienceInMonth", typeof(System.Nullable<System.Int32>), false, false, true, false,  6, 0, 0, 10);
			// A length of 2147483647 equals Int32.MaxValue, the largest value the length argument
			// can hold. These engine type columns therefore carry no practical length bound,
			// unlike VesselTypeId, which is capped at 6.
			this.AddElementFieldInfo("ProcSsftpCrwgetExpereinceDetailsForPromotionResultTypedView", "EngineTypeId", typeof(System.String), false, false, true, false,  7, 2147483647, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetExpereinceDetailsForPromotionResultTypedView", "EngineTypeShortcode", typeof(System.String), false, false, true, false,  8, 2147483647, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetExpereinceDetailsForPromotionResultTypedView", "EngineTypeDesc", typeof(System.String), false, false, true, false,  9, 2147483647, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetExpereinceDetailsForPromotionResultTypedView", "CrewInterviewDetailsId", typeof(System.String), false, false, true, false,  10, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetExpereinceDetailsForPromotionResultTypedView", "CrewInterviewer", typeof(System.String), false, false, true, false,  11, 128, 0, 0);
			// CrewIntervieweDate keeps the spelling used in the field name. Renaming it here alone
			// would break the name-based lookup against the matching enum member and the typed
			// view.
			this.AddElementFieldInfo("ProcSsftpCrwgetExpereinceDetailsForPromotionResultTypedView", "CrewIntervieweDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  12, 0, 0, 0);
			// CrewIntervieweOutcome also takes the Int32.MaxValue length, like the engine type
			// columns above.
			this.AddElementFieldInfo("ProcSsftpCrwgetExpereinceDetailsForPromotionResultTypedView", "CrewIntervieweOutcome", typeof(System.String), false, false, true, false,  13, 2147483647, 0, 0);
		}
		/// <summary>Method which initializes the fields for the 'ProcSsftpCrwgetFormTemplateTagsResultTypedView' element type.</summary>
		private void InitProcSsftpCrwgetFormTemplateTagsResultTypedViewInfos()
		{
			// The form template tags result has only three string columns, at ordinals 0 to 2.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwgetFormTemplateTagsResultFieldIndex), "ProcSsftpCrwgetFormTemplateTagsResultTypedView");
			this.AddElementFieldInfo("ProcSsftpCrwgetFormTemplateTagsResultTypedView", "SetId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetFormTemplateTagsResultTypedView", "FormFieldName", typeof(System.String), false, false, true, false,  1, 100, 0, 0);
			// FormFieldValue allows up to 2000 characters, against 100 for FormFieldName. Values
			// longer than the name limit are expected in this column.
			this.AddElementFieldInfo("ProcSsftpCrwgetFormTemplateTagsResultTypedView", "FormFieldValue", typeof(System.String), false, false, true, false,  2, 2000, 0, 0);
		}
		/// <summary>Method which initializes the fields for the 'ProcSsftpCrwGetLMSCoursesResultTypedView' element type.</summary>
		private void InitProcSsftpCrwGetLMSCoursesResultTypedViewInfos()
		{
			// Registers the LMS courses result, whose six columns combine strings with nullable
			// DateTime values.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwGetLMSCoursesResultFieldIndex), "ProcSsftpCrwGetLMSCoursesResultTypedView");
			this.AddElementFieldInfo("ProcSsftpCrwGetLMSCoursesResultTypedView", "SeaDescription", typeof(System.String), false, false, true, false,  0, 256, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetLMSCoursesResultTypedView", "SeaReference", typeof(System.String), false, false, true, false,  1, 128, 0, 0);
			// SggIssueDate is a nullable DateTime placed between two strings. Ordinals follow
			// column order, not type grouping.
			this.AddElementFieldInfo("ProcSsftpCrwGetLMSCoursesResultTypedView", "SggIssueDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  2, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetLMSCoursesResultTypedView", "DocDesc", typeof(System.String), false, false, true, false,  3, 80, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetLMSCoursesResultTypedView", "SeaCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  4, 0, 0, 0);
			// SggScore is declared as a string of up to 32 characters, not as a number, so callers
			// receive it as text.
			this.AddElementFieldInfo("ProcSsftpCrwGetLMSCoursesResultTypedView", "SggScore", typeof(System.String), false, false, true, false,  5, 32, 0, 0);
		}
		/// <summary>Method which initializes the fields for the 'ProcSsftpCrwGetMobilisationCheckListResultTypedView' element type.</summary>
		private void InitProcSsftpCrwGetMobilisationCheckListResultTypedViewInfos()
		{
			// Registers the mobilisation checklist result. It has the widest mix in this class:
			// strings, Boolean, Int32 and Byte columns.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwGetMobilisationCheckListResultFieldIndex), "ProcSsftpCrwGetMobilisationCheckListResultTypedView");
			this.AddElementFieldInfo("ProcSsftpCrwGetMobilisationCheckListResultTypedView", "SnapshotId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetMobilisationCheckListResultTypedView", "Title", typeof(System.String), false, false, true, false,  1, 250, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetMobilisationCheckListResultTypedView", "TypeId", typeof(System.String), false, false, true, false,  2, 12, 0, 0);
			// Details, NavParameters, ComplianceDetails and ConfirmationDetails all use the
			// Int32.MaxValue length, so they carry no practical upper bound.
			this.AddElementFieldInfo("ProcSsftpCrwGetMobilisationCheckListResultTypedView", "Details", typeof(System.String), false, false, true, false,  3, 2147483647, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetMobilisationCheckListResultTypedView", "IsValid", typeof(System.Nullable<System.Boolean>), false, false, true, false,  4, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetMobilisationCheckListResultTypedView", "NavParameters", typeof(System.String), false, false, true, false,  5, 2147483647, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetMobilisationCheckListResultTypedView", "ComplianceDetails", typeof(System.String), false, false, true, false,  6, 2147483647, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetMobilisationCheckListResultTypedView", "StatusDesc", typeof(System.String), false, false, true, false,  7, 60, 0, 0);
			// BackgroundColor is capped at 9 characters. ValidationStatusColorCode uses the same
			// cap further down.
			this.AddElementFieldInfo("ProcSsftpCrwGetMobilisationCheckListResultTypedView", "BackgroundColor", typeof(System.String), false, false, true, false,  8, 9, 0, 0);
			// ColumnSpan follows the standard Int32 pattern: length 0, scale 0, precision 10.
			this.AddElementFieldInfo("ProcSsftpCrwGetMobilisationCheckListResultTypedView", "ColumnSpan", typeof(System.Nullable<System.Int32>), false, false, true, false,  9, 0, 0, 10);
			// Byte columns get precision 3 because the largest Byte, 255, has three digits.
			// ConfirmationStatus1 and ConfirmationStatus2 share this setting.
			this.AddElementFieldInfo("ProcSsftpCrwGetMobilisationCheckListResultTypedView", "ConfirmationStatus1", typeof(System.Nullable<System.Byte>), false, false, true, false,  10, 0, 0, 3);
			this.AddElementFieldInfo("ProcSsftpCrwGetMobilisationCheckListResultTypedView", "ConfirmationStatus2", typeof(System.Nullable<System.Byte>), false, false, true, false,  11, 0, 0, 3);
			this.AddElementFieldInfo("ProcSsftpCrwGetMobilisationCheckListResultTypedView", "ConfirmationDetails", typeof(System.String), false, false, true, false,  12, 2147483647, 0, 0);
		}
		/// <summary>Method which initializes the fields for the 'ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedView' element type.</summary>
		private void InitProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedViewInfos()
		{
			// Registers the checklist template questions result, with 17 columns at ordinals 0 to
			// 16.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultFieldIndex), "ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedView");
			this.AddElementFieldInfo("ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedView", "McqId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedView", "AnswerId", typeof(System.String), false, false, true, false,  1, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedView", "TemplateId", typeof(System.String), false, false, true, false,  2, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedView", "HeaderId", typeof(System.String), false, false, true, false,  3, 12, 0, 0);
			// Question, AnswerValue, AnswerRemark and the two AutoFill columns are each capped at
			// 2000 characters.
			this.AddElementFieldInfo("ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedView", "Question", typeof(System.String), false, false, true, false,  4, 2000, 0, 0);
			// AnswerDataType is stored as a nullable Int32 with precision 10, not as a string.
			this.AddElementFieldInfo("ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedView", "AnswerDataType", typeof(System.Nullable<System.Int32>), false, false, true, false,  5, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedView", "AnswerValue", typeof(System.String), false, false, true, false,  6, 2000, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedView", "AnswerRemark", typeof(System.String), false, false, true, false,  7, 2000, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedView", "HtmId", typeof(System.String), false, false, true, false,  8, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedView", "UpdatedByName", typeof(System.String), false, false, true, false,  9, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedView", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  10, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedView", "IsMandatory", typeof(System.Nullable<System.Boolean>), false, false, true, false,  11, 0, 0, 0);
			// IsNaoptionAvailable keeps its exact casing. The element field name must match the
			// enum member name character for character.
			this.AddElementFieldInfo("ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedView", "IsNaoptionAvailable", typeof(System.Nullable<System.Boolean>), false, false, true, false,  12, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedView", "QuestionShortCode", typeof(System.String), false, false, true, false,  13, 256, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedView", "AutoFillAnswerValue", typeof(System.String), false, false, true, false,  14, 2000, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedView", "AutoFillAnswerRemark", typeof(System.String), false, false, true, false,  15, 2000, 0, 0);
			// CreatedDate at ordinal 16 is the last column of this view.
			this.AddElementFieldInfo("ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedView", "CreatedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  16, 0, 0, 0);
		}
		/// <summary>Method which initializes the fields for the 'ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultTypedView' element type.</summary>
		private void InitProcSsftpCrwGetMOdataQualityDetailByPoolIdResultTypedViewInfos()
		{
			// Registers the data quality result, with 11 columns at ordinals 0 to 10 covering crew
			// identity, rank, status and vessel.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultFieldIndex), "ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultTypedView");
			this.AddElementFieldInfo("ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultTypedView", "CrewId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultTypedView", "ForeName", typeof(System.String), false, false, true, false,  1, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultTypedView", "MiddleName", typeof(System.String), false, false, true, false,  2, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultTypedView", "SurName", typeof(System.String), false, false, true, false,  3, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultTypedView", "PersonalCompanyNumber", typeof(System.String), false, false, true, false,  4, 20, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultTypedView", "RankId", typeof(System.String), false, false, true, false,  5, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultTypedView", "RankDescription", typeof(System.String), false, false, true, false,  6, 60, 0, 0);
			// CrewCurrentStatusId is capped at 6 characters, while most identifier columns in this
			// class allow 12.
			this.AddElementFieldInfo("ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultTypedView", "CrewCurrentStatusId", typeof(System.String), false, false, true, false,  7, 6, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultTypedView", "CrewCurrentStatus", typeof(System.String), false, false, true, false,  8, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultTypedView", "VesselName", typeof(System.String), false, false, true, false,  9, 60, 0, 0);
			// IsCrewLock appears again here, and in the training-needs and document-verification
			// views. Each registration is separate and lives under its own element name.
			this.AddElementFieldInfo("ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultTypedView", "IsCrewLock", typeof(System.Nullable<System.Boolean>), false, false, true, false,  10, 0, 0, 0);
		}
		/// <summary>Method which initializes the fields for the 'ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultTypedView' element type.</summary>
		private void InitProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultTypedViewInfos()
		{
			// Registers the training needs result. Its crew columns are named CrwId, CrwForeName
			// and CrwSurname, and those names are kept as they stand.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultFieldIndex), "ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultTypedView");
			this.AddElementFieldInfo("ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultTypedView", "CrwId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultTypedView", "CrwForeName", typeof(System.String), false, false, true, false,  1, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultTypedView", "CrwSurname", typeof(System.String), false, false, true, false,  2, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultTypedView", "ScheduleTrainingDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  3, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultTypedView", "MandatoryRequirement", typeof(System.Nullable<System.Boolean>), false, false, true, false,  4, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultTypedView", "RaisedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  5, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultTypedView", "CourseDescription", typeof(System.String), false, false, true, false,  6, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultTypedView", "IsCrewLock", typeof(System.Nullable<System.Boolean>), false, false, true, false,  7, 0, 0, 0);
			// ValidationStatusId is a nullable Int32 with precision 10. Its description and color
			// code follow as strings capped at 20 and 9 characters.
			this.AddElementFieldInfo("ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultTypedView", "ValidationStatusId", typeof(System.Nullable<System.Int32>), false, false, true, false,  8, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultTypedView", "ValidationStatusDescription", typeof(System.String), false, false, true, false,  9, 20, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultTypedView", "ValidationStatusColorCode", typeof(System.String), false, false, true, false,  10, 9, 0, 0);
			// TrainingNeedsStatus at ordinal 11 closes this view, so it has 12 columns.
			this.AddElementFieldInfo("ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultTypedView", "TrainingNeedsStatus", typeof(System.String), false, false, true, false,  11, 40, 0, 0);
		}
		/// <summary>Method which initializes the fields for the 'ProcSsftpCrwGetMpdashboardHeaderDetailsResultTypedView' element type.</summary>
		private void InitProcSsftpCrwGetMpdashboardHeaderDetailsResultTypedViewInfos()
		{
			// Registers the dashboard header result. It holds only counts, so every column shares
			// one Int32 pattern.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwGetMpdashboardHeaderDetailsResultFieldIndex), "ProcSsftpCrwGetMpdashboardHeaderDetailsResultTypedView");
			// CellCount, like every column in this view, is a nullable Int32 with length 0, scale
			// 0 and precision 10.
			this.AddElementFieldInfo("ProcSsftpCrwGetMpdashboardHeaderDetailsResultTypedView", "CellCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  0, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrwGetMpdashboardHeaderDetailsResultTypedView", "VesselCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  1, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrwGetMpdashboardHeaderDetailsResultTypedView", "CrewCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  2, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrwGetMpdashboardHeaderDetailsResultTypedView", "OnBoardCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  3, 0, 0, 10);
			// OnShoreCount at ordinal 4 is the last column, so this view has five.
			this.AddElementFieldInfo("ProcSsftpCrwGetMpdashboardHeaderDetailsResultTypedView", "OnShoreCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  4, 0, 0, 10);
		}

	}
}
