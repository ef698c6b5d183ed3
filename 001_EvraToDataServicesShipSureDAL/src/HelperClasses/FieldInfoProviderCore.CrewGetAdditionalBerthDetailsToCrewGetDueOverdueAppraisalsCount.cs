/*
 * Registers column metadata for eight typed views that hold stored-procedure result rows, through
 * the LLBLGen field-info provider that this partial class extends. Each private Init method
 * follows the same two steps. It first ties a field-index enum to the view's element name. It then
 * adds one entry per column giving the column name, its .NET type, four flags, a zero-based field
 * index, a maximum length, a scale and a precision. The methods use different element names and
 * share no state, so their relative call order does not matter.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{ 
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Describes the 43 columns of the additional-berth-details result, indexes 0 to 42, one
		/// per call with no gaps. Adding or removing a column means renumbering each later entry
		/// and keeping the registered enum in step. Within this method the element name string must
		/// be spelled identically in every call, because it is the only link between the enum
		/// registration and the field entries.
		/// </summary>
		private void InitProcSsftpCrewGetAdditionalBerthDetailsResultTypedViewInfos()
		{
			// The enum is registered under the element name before any field entry for that name
			// is added; every method below keeps this order.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex), "ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView");
			// String columns put their maximum character length in the number after the index and
			// leave scale and precision at 0, so ReqId allows 12 characters.
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "ReqId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			// Integer columns record length 0 and precision 10. Ten is the digit count of
			// Int32.MaxValue (2147483647), the widest value the type holds. The Nullable<Int32>
			// type lets a result cell come back empty instead of forcing a 0.
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "ReqStatus", typeof(System.Nullable<System.Int32>), false, false, true, false,  1, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "ReqStatusDesc", typeof(System.String), false, false, true, false,  2, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "ReqStatusShortCode", typeof(System.String), false, false, true, false,  3, 20, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "ReqStatusColorCode", typeof(System.String), false, false, true, false,  4, 9, 0, 0);
			// Boolean columns record neither length nor precision, so all three numbers after the
			// index are 0.
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "IsRecruitmentRequirementCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  5, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "RankExpr", typeof(System.Nullable<System.Int32>), false, false, true, false,  6, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "VesselExpr", typeof(System.Nullable<System.Int32>), false, false, true, false,  7, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "CompanyExpr", typeof(System.Nullable<System.Int32>), false, false, true, false,  8, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "VesType", typeof(System.String), false, false, true, false,  9, 6, 0, 0);
			// A length of 2147483647 is Int32.MaxValue, the largest value the length argument can
			// hold, so no smaller cap is recorded for this column. BerthNationalities, Cmpcells
			// and PlanningCells are the three such columns in this view.
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "BerthNationalities", typeof(System.String), false, false, true, false,  10, 2147483647, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "SvlId", typeof(System.String), false, false, true, false,  11, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "IsBerthExpired", typeof(System.Nullable<System.Boolean>), false, false, true, false,  12, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "VesId", typeof(System.String), false, false, true, false,  13, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "ContractDays", typeof(System.Nullable<System.Int32>), false, false, true, false,  14, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "ContractLengthUnits", typeof(System.String), false, false, true, false,  15, 48, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "BerthType", typeof(System.String), false, false, true, false,  16, 2, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "BerthTypeDescription", typeof(System.String), false, false, true, false,  17, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "RankShortCode", typeof(System.String), false, false, true, false,  18, 15, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "RankId", typeof(System.String), false, false, true, false,  19, 12, 0, 0);
			// Int64 columns get precision 19, the digit count of Int64.MaxValue
			// (9223372036854775807).
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "RnkSequenceNumber", typeof(System.Nullable<System.Int64>), false, false, true, false,  20, 0, 0, 19);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "CcaIsOfficer", typeof(System.Nullable<System.Boolean>), false, false, true, false,  21, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "CrewId", typeof(System.String), false, false, true, false,  22, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "CrewForeName", typeof(System.String), false, false, true, false,  23, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "CrewSurname", typeof(System.String), false, false, true, false,  24, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "CrewServiceId", typeof(System.String), false, false, true, false,  25, 12, 0, 0);
			// DateTime columns, like booleans, record 0 for length, scale and precision. Both
			// dates in this view are nullable, so a berth row may carry no start or end date.
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "SetStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  26, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "SetEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  27, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "RankCategoryId", typeof(System.String), false, false, true, false,  28, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "DeptShortCode", typeof(System.String), false, false, true, false,  29, 10, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "DepartmentId", typeof(System.String), false, false, true, false,  30, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "EdtDesignType", typeof(System.String), false, false, true, false,  31, 30, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "PptType", typeof(System.String), false, false, true, false,  32, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "VcsMepower", typeof(System.Nullable<System.Int32>), false, false, true, false,  33, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "MstDescription", typeof(System.String), false, false, true, false,  34, 20, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "VesTypeDesc", typeof(System.String), false, false, true, false,  35, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "NatTypeId", typeof(System.Nullable<System.Int32>), false, false, true, false,  36, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "Cmpcells", typeof(System.String), false, false, true, false,  37, 2147483647, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "PlanningCells", typeof(System.String), false, false, true, false,  38, 2147483647, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "HasAccessForDispute", typeof(System.Nullable<System.Boolean>), false, false, true, false,  39, 0, 0, 0);
			// IsUserIsCellManager is typed as a nullable Int32 with precision 10, not as a
			// Boolean, so readers of this view get a number for it even though the view's other
			// flag-like columns are Boolean.
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "IsUserIsCellManager", typeof(System.Nullable<System.Int32>), false, false, true, false,  40, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "FleetIds", typeof(System.String), false, false, true, false,  41, 12, 0, 0);
			// This is the last entry at index 42; a column appended to this view would take index
			// 43 and need a matching enum member.
			this.AddElementFieldInfo("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView", "AllowSameDayForPlanning", typeof(System.Nullable<System.Boolean>), false, false, true, false,  42, 0, 0, 0);
		}

		/// <summary>
		/// Describes the eleven columns of the appraisal-preview result, indexes 0 to 10, following
		/// the same enum-then-fields pattern as the method above.
		/// </summary>
		private void InitProcSsftpCrewGetAppraisalPreviewBySetIdsResultTypedViewInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrewGetAppraisalPreviewBySetIdsResultFieldIndex), "ProcSsftpCrewGetAppraisalPreviewBySetIdsResultTypedView");
			// ReportedDate, a nullable DateTime, is the first column at index 0, and like every
			// date column it records zero length, scale and precision.
			this.AddElementFieldInfo("ProcSsftpCrewGetAppraisalPreviewBySetIdsResultTypedView", "ReportedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  0, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAppraisalPreviewBySetIdsResultTypedView", "AppId", typeof(System.String), false, false, true, false,  1, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAppraisalPreviewBySetIdsResultTypedView", "CahId", typeof(System.String), false, false, true, false,  2, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAppraisalPreviewBySetIdsResultTypedView", "SetId", typeof(System.String), false, false, true, false,  3, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAppraisalPreviewBySetIdsResultTypedView", "VesId", typeof(System.String), false, false, true, false,  4, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAppraisalPreviewBySetIdsResultTypedView", "VesName", typeof(System.String), false, false, true, false,  5, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAppraisalPreviewBySetIdsResultTypedView", "StatusId", typeof(System.String), false, false, true, false,  6, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAppraisalPreviewBySetIdsResultTypedView", "StatusDescription", typeof(System.String), false, false, true, false,  7, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAppraisalPreviewBySetIdsResultTypedView", "PerformanceRating", typeof(System.Nullable<System.Int32>), false, false, true, false,  8, 0, 0, 10);
			// Decimal columns use the last two numbers as scale and precision. Scale 2 with
			// precision 18 allows up to 16 digits before the point and 2 after, so an average such
			// as 4.25 fits exactly, while 4.257 has more places than the recorded scale.
			this.AddElementFieldInfo("ProcSsftpCrewGetAppraisalPreviewBySetIdsResultTypedView", "PerformanceAvgScore", typeof(System.Nullable<System.Decimal>), false, false, true, false,  9, 0, 2, 18);
			this.AddElementFieldInfo("ProcSsftpCrewGetAppraisalPreviewBySetIdsResultTypedView", "IsImprovementRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false,  10, 0, 0, 0);
		}

		/// <summary>
		/// Describes the three text columns of the autofill-answer result, indexes 0 to 2.
		/// ShortCode allows 256 characters, while AnswerValue and Remarks share a 2000-character
		/// limit.
		/// </summary>
		private void InitProcSsftpCrewGetAutoFillAnswerDetailsForCheckListResultTypedViewInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrewGetAutoFillAnswerDetailsForCheckListResultFieldIndex), "ProcSsftpCrewGetAutoFillAnswerDetailsForCheckListResultTypedView");
			this.AddElementFieldInfo("ProcSsftpCrewGetAutoFillAnswerDetailsForCheckListResultTypedView", "ShortCode", typeof(System.String), false, false, true, false,  0, 256, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAutoFillAnswerDetailsForCheckListResultTypedView", "AnswerValue", typeof(System.String), false, false, true, false,  1, 2000, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetAutoFillAnswerDetailsForCheckListResultTypedView", "Remarks", typeof(System.String), false, false, true, false,  2, 2000, 0, 0);
		}

		/// <summary>
		/// Describes the twelve columns of the Cmsdetail result, indexes 0 to 11. Every value-type
		/// column here (Boolean, Int32, Decimal and DateTime) is registered as a plain type rather
		/// than Nullable, so these columns are typed as always holding a value. In every other view
		/// in this file except two compliance columns, value types are nullable.
		/// </summary>
		private void InitProcSsftpCrewGetCmsdetailResultTypedViewInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrewGetCmsdetailResultFieldIndex), "ProcSsftpCrewGetCmsdetailResultTypedView");
			this.AddElementFieldInfo("ProcSsftpCrewGetCmsdetailResultTypedView", "SrgId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetCmsdetailResultTypedView", "CrwPid", typeof(System.String), false, false, true, false,  1, 20, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetCmsdetailResultTypedView", "SrgNextRank", typeof(System.Boolean), false, false, true, false,  2, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetCmsdetailResultTypedView", "SrgCompetenceGroupName", typeof(System.String), false, false, true, false,  3, 100, 0, 0);
			// The five counter columns SrgPending, SrgTotal, SrgDisapproved, SrgNotAttempted and
			// SrgOutdated are all plain Int32 with precision 10.
			this.AddElementFieldInfo("ProcSsftpCrewGetCmsdetailResultTypedView", "SrgPending", typeof(System.Int32), false, false, true, false,  4, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetCmsdetailResultTypedView", "SrgTotal", typeof(System.Int32), false, false, true, false,  5, 0, 0, 10);
			// SrgCoverage keeps scale 4 with precision 18, leaving 14 digits before the point. A
			// coverage of 0.8333 is therefore held to four places, twice the scale used for
			// PerformanceAvgScore above.
			this.AddElementFieldInfo("ProcSsftpCrewGetCmsdetailResultTypedView", "SrgCoverage", typeof(System.Decimal), false, false, true, false,  6, 0, 4, 18);
			this.AddElementFieldInfo("ProcSsftpCrewGetCmsdetailResultTypedView", "SrgDisapproved", typeof(System.Int32), false, false, true, false,  7, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetCmsdetailResultTypedView", "SrgNotAttempted", typeof(System.Int32), false, false, true, false,  8, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetCmsdetailResultTypedView", "SrgOutdated", typeof(System.Int32), false, false, true, false,  9, 0, 0, 10);
			// Both timestamps are plain DateTime, so their type admits no empty value, unlike the
			// nullable dates in the berth and appraisal views.
			this.AddElementFieldInfo("ProcSsftpCrewGetCmsdetailResultTypedView", "SrgLastReplicatedOn", typeof(System.DateTime), false, false, true, false,  10, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetCmsdetailResultTypedView", "SrgLastUpdatedOn", typeof(System.DateTime), false, false, true, false,  11, 0, 0, 0);
		}

		/// <summary>
		/// Describes the 27 columns of the compliance template-details projection, indexes 0 to 26.
		/// TmtCore and TmtRankEquivalents are registered as plain Boolean. The Tmi and Tmc flags
		/// that follow are Nullable&lt;Boolean&gt;, so only the first two are typed as always set.
		/// </summary>
		private void InitProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedViewInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrewGetComplianceTemplateDetailsProjectionFieldIndex), "ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView");
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "TmtId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "TmtName", typeof(System.String), false, false, true, false,  1, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "TmtCore", typeof(System.Boolean), false, false, true, false,  2, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "TmtFlag", typeof(System.String), false, false, true, false,  3, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "TmtRankEquivalents", typeof(System.Boolean), false, false, true, false,  4, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "DocumentId", typeof(System.String), false, false, true, false,  5, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "Document", typeof(System.String), false, false, true, false,  6, 80, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "DocReference", typeof(System.String), false, false, true, false,  7, 30, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "Category", typeof(System.String), false, false, true, false,  8, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "RankId", typeof(System.String), false, false, true, false,  9, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "RnkDescription", typeof(System.String), false, false, true, false,  10, 255, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "RankShortCode", typeof(System.String), false, false, true, false,  11, 15, 0, 0);
			// The Tmi columns begin at index 12; their string id keeps the 12-character length
			// used by the other id columns in this view.
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "TmiId", typeof(System.String), false, false, true, false,  12, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "TmiAllRanks", typeof(System.Nullable<System.Boolean>), false, false, true, false,  13, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "TmiAnyRank", typeof(System.Nullable<System.Boolean>), false, false, true, false,  14, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "TmiFlagSpecific", typeof(System.Nullable<System.Boolean>), false, false, true, false,  15, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "TmcId", typeof(System.String), false, false, true, false,  16, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "TmcCheckExpiry", typeof(System.Nullable<System.Boolean>), false, false, true, false,  17, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "TmcDescription", typeof(System.String), false, false, true, false,  18, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "TmcValue", typeof(System.String), false, false, true, false,  19, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "TmcShortCode", typeof(System.String), false, false, true, false,  20, 12, 0, 0);
			// TmcValidityCheckOnIssue is nullable. TmcValidityPeriod and TmcGracePeriodWeeks are
			// nullable Int32 with precision 10, so any of the three can be absent for a row.
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "TmcValidityCheckOnIssue", typeof(System.Nullable<System.Boolean>), false, false, true, false,  21, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "TmcValidityPeriod", typeof(System.Nullable<System.Int32>), false, false, true, false,  22, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "TmcGracePeriodWeeks", typeof(System.Nullable<System.Int32>), false, false, true, false,  23, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "TmcColour", typeof(System.String), false, false, true, false,  24, 12, 0, 0);
			// EquivalentDocCount and CoverageDocCount close the view at indexes 25 and 26 as
			// nullable Int32 counts.
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "EquivalentDocCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  25, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView", "CoverageDocCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  26, 0, 0, 10);
		}

		/// <summary>
		/// Describes the 20 columns of the crew-list berth result, indexes 0 to 19. SvlId through
		/// SetEndDate appear here at 0 to 16, in the same order as at indexes 11 to 27 of the
		/// additional-berth view. Indexes are numbered per view from 0, so the same column name has
		/// a different index in each.
		/// </summary>
		private void InitProcSsftpCrewGetCrewListBerthDetailsResultTypedViewInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrewGetCrewListBerthDetailsResultFieldIndex), "ProcSsftpCrewGetCrewListBerthDetailsResultTypedView");
			this.AddElementFieldInfo("ProcSsftpCrewGetCrewListBerthDetailsResultTypedView", "SvlId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetCrewListBerthDetailsResultTypedView", "IsBerthExpired", typeof(System.Nullable<System.Boolean>), false, false, true, false,  1, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetCrewListBerthDetailsResultTypedView", "VesId", typeof(System.String), false, false, true, false,  2, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetCrewListBerthDetailsResultTypedView", "ContractDays", typeof(System.Nullable<System.Int32>), false, false, true, false,  3, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetCrewListBerthDetailsResultTypedView", "ContractLengthUnits", typeof(System.String), false, false, true, false,  4, 48, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetCrewListBerthDetailsResultTypedView", "BerthType", typeof(System.String), false, false, true, false,  5, 2, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetCrewListBerthDetailsResultTypedView", "BerthTypeDescription", typeof(System.String), false, false, true, false,  6, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetCrewListBerthDetailsResultTypedView", "RankShortCode", typeof(System.String), false, false, true, false,  7, 15, 0, 0);
			// RankId allows 15 characters in this view but 12 in the additional-berth view.
			// Lengths are registered per view, so changing one does not affect the other.
			this.AddElementFieldInfo("ProcSsftpCrewGetCrewListBerthDetailsResultTypedView", "RankId", typeof(System.String), false, false, true, false,  8, 15, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetCrewListBerthDetailsResultTypedView", "RnkSequenceNumber", typeof(System.Nullable<System.Int64>), false, false, true, false,  9, 0, 0, 19);
			this.AddElementFieldInfo("ProcSsftpCrewGetCrewListBerthDetailsResultTypedView", "CcaIsOfficer", typeof(System.Nullable<System.Boolean>), false, false, true, false,  10, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetCrewListBerthDetailsResultTypedView", "CrewId", typeof(System.String), false, false, true, false,  11, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetCrewListBerthDetailsResultTypedView", "CrewForeName", typeof(System.String), false, false, true, false,  12, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetCrewListBerthDetailsResultTypedView", "CrewSurname", typeof(System.String), false, false, true, false,  13, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetCrewListBerthDetailsResultTypedView", "CrewServiceId", typeof(System.String), false, false, true, false,  14, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetCrewListBerthDetailsResultTypedView", "SetStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  15, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetCrewListBerthDetailsResultTypedView", "SetEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  16, 0, 0, 0);
			// IsUserAccessToPlan appears only in this view, at index 17. As a result
			// RankCategoryId sits at 18 here, whereas it is at 28 in the additional-berth view.
			this.AddElementFieldInfo("ProcSsftpCrewGetCrewListBerthDetailsResultTypedView", "IsUserAccessToPlan", typeof(System.Nullable<System.Boolean>), false, false, true, false,  17, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetCrewListBerthDetailsResultTypedView", "RankCategoryId", typeof(System.String), false, false, true, false,  18, 12, 0, 0);
			// RankDescription allows 255 characters, the same length as RnkDescription in the
			// compliance projection.
			this.AddElementFieldInfo("ProcSsftpCrewGetCrewListBerthDetailsResultTypedView", "RankDescription", typeof(System.String), false, false, true, false,  19, 255, 0, 0);
		}

		/// <summary>
		/// Describes the two count columns of the debriefing summary projection, indexes 0 and 1.
		/// Both are nullable Int32, so a missing count is distinguishable from a count of 0.
		/// </summary>
		private void InitProcSsftpCrewGetDebriefingSummaryProjectionTypedViewInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrewGetDebriefingSummaryProjectionFieldIndex), "ProcSsftpCrewGetDebriefingSummaryProjectionTypedView");
			this.AddElementFieldInfo("ProcSsftpCrewGetDebriefingSummaryProjectionTypedView", "DebriefingCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  0, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetDebriefingSummaryProjectionTypedView", "OverdueDebriefingCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  1, 0, 0, 10);
		}

		/// <summary>
		/// Describes the five count columns of the due/overdue appraisals result, indexes 0 to 4.
		/// Each is a nullable Int32 with precision 10 and no length or scale, following the same
		/// pattern as the debriefing counts above.
		/// </summary>
		private void InitProcSsftpCrewGetDueOverdueAppraisalsCountResultTypedViewInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrewGetDueOverdueAppraisalsCountResultFieldIndex), "ProcSsftpCrewGetDueOverdueAppraisalsCountResultTypedView");
			this.AddElementFieldInfo("ProcSsftpCrewGetDueOverdueAppraisalsCountResultTypedView", "DueCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  0, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetDueOverdueAppraisalsCountResultTypedView", "OverdueCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  1, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetDueOverdueAppraisalsCountResultTypedView", "SigningOffCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  2, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetDueOverdueAppraisalsCountResultTypedView", "SignedOffCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  3, 0, 0, 10);
			// NotSubmittedCount is the last entry at index 4; a further count column would take
			// index 5 and need a matching member in the registered enum.
			this.AddElementFieldInfo("ProcSsftpCrewGetDueOverdueAppraisalsCountResultTypedView", "NotSubmittedCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  4, 0, 0, 10);
		}
	}
}
