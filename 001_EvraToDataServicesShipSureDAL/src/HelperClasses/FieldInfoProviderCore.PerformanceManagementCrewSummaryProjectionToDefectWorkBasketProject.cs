/*
 * Fills the provider's field-metadata store with the column descriptions of five typed views,
 * using one private method per view. Each method first ties a field-index enum to the view's
 * element name. It then adds one entry per column with its .NET type, key, nullability and
 * read-only flags, enum slot, and size limits (maximum length, scale, precision). The methods
 * share nothing except the provider they write into, and they do not depend on each other; within
 * a method, the enum registration comes before the field entries. Every field registered here is
 * nullable and writable, and none is a primary or foreign key.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		#region Methods
        /// <summary>Initializes Type TypedView element fields and placeholders. Used by constructor.</summary>
		private void InitPerformanceManagementCrewSummaryProjectionTypedViewInfos()
		{
			// Binds the field-index enum to the element name so that field lookups for this view
			// can be resolved through the enum. The same string literal must be repeated exactly
			// in every call below, because entries are keyed by that string and a misspelt copy
			// would be filed under a separate element.
			this.AddFieldIndexEnumForElementName(typeof(PerformanceManagementCrewSummaryProjectionFieldIndex), "PerformanceManagementCrewSummaryProjectionTypedView");
			// After the CLR type, the arguments are: primary key, foreign key, nullable,
			// read-only, field index, maximum length, scale, precision. So CrewId is a nullable,
			// writable, non-key string of at most 12 characters with no scale or precision.
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "CrewId", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.CrewId, 12, 0, 0);
			// The other string identifier columns of this view (SetId, RankId, the appraisal Cah
			// and Set ids, AppraisalStatusId, SvlId) also use the 12-character limit. Changing one
			// width without the others would make them inconsistent.
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "SetId", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.SetId, 12, 0, 0);
			// Date columns pass 0 for length, scale and precision because those limits only have
			// meaning for text and numeric values. The Nullable<DateTime> type matches the
			// nullable flag set to true.
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "SignOnDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.SignOnDate, 0, 0, 0);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "SignOffDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.SignOffDate, 0, 0, 0);
			// The three crew name parts are declared separately at 100 characters each. Any
			// combined display name has to be built by the caller from these fields.
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "CrewFirstName", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.CrewFirstName, 100, 0, 0);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "CrewMiddleName", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.CrewMiddleName, 100, 0, 0);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "CrewLastName", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.CrewLastName, 100, 0, 0);
			// RankId uses the 12-character identifier width. RankDescription, RankShortCode and
			// RankSequenceNumber each allow 100 characters.
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "RankId", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.RankId, 12, 0, 0);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "RankDescription", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.RankDescription, 100, 0, 0);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "RankShortCode", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.RankShortCode, 100, 0, 0);
			// RankSequenceNumber is declared as a string, not a number, so any ordering done on
			// this field compares text. For example, "10" sorts before "9" because the character
			// '1' precedes '9'.
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "RankSequenceNumber", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.RankSequenceNumber, 100, 0, 0);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "DepartmentName", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.DepartmentName, 100, 0, 0);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "DepartmentShortCode", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.DepartmentShortCode, 100, 0, 0);
			// SasId is a nullable Int32 with precision 10. Int32.MaxValue (2147483647) has ten
			// digits, so 10 covers the full range of the type, and length and scale stay 0.
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "SasId", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.SasId, 0, 0, 10);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "PcnNumber", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.PcnNumber, 100, 0, 0);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "Nationality", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.Nationality, 100, 0, 0);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "JoiningBriefingDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.JoiningBriefingDate, 0, 0, 0);
			// These counts are Nullable<Int32>, so a row can hold null instead of 0. Code reading
			// them must handle both cases before adding or comparing.
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "ActiveObjectivesCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.ActiveObjectivesCount, 0, 0, 10);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "TrainingNeedsCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.TrainingNeedsCount, 0, 0, 10);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "MidTermReviewDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.MidTermReviewDate, 0, 0, 0);
			// The LastAppraisal fields describe a previous appraisal: a 12-character identifier
			// plus a nullable date, declared independently of the CurrentAppraisalCahId column
			// further down.
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "LastAppraisalCahId", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.LastAppraisalCahId, 12, 0, 0);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "LastAppraisalDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.LastAppraisalDate, 0, 0, 0);
			// The AppraisedBy columns describe a second person with the same widths as the crew
			// columns. Name parts and rank description or short code take 100 characters, and
			// AppraisedByRankId takes 12.
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "AppraisedByFirstName", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.AppraisedByFirstName, 100, 0, 0);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "AppraisedByMiddleName", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.AppraisedByMiddleName, 100, 0, 0);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "AppraisedByLastName", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.AppraisedByLastName, 100, 0, 0);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "AppraisedByRankId", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.AppraisedByRankId, 12, 0, 0);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "AppraisedByRankDescription", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.AppraisedByRankDescription, 100, 0, 0);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "AppraisedByRankShortCode", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.AppraisedByRankShortCode, 100, 0, 0);
			// DueDate is another independent nullable date. Nothing in this registration links it
			// to SignOnDate, SignOffDate or the appraisal dates.
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "DueDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.DueDate, 0, 0, 0);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "AppraisalStatus", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.AppraisalStatus, 100, 0, 0);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "DateOfBirth", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.DateOfBirth, 0, 0, 0);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "CurrentAppraisalCahId", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.CurrentAppraisalCahId, 12, 0, 0);
			// Boolean flags are registered as Nullable<Boolean>, so each can be true, false or
			// null. Code testing them should not treat null as false without deciding to.
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "IsObjectivesReviewed", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.IsObjectivesReviewed, 0, 0, 0);
			// StatusShortCode is limited to 10 characters, narrower than the 100-character
			// AppraisalStatus text registered above it.
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "StatusShortCode", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.StatusShortCode, 10, 0, 0);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "IsCompletedOnVessel", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.IsCompletedOnVessel, 0, 0, 0);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "IsCompletedOnOffice", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.IsCompletedOnOffice, 0, 0, 0);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "AppraisalStatusId", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.AppraisalStatusId, 12, 0, 0);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "LastAppraisalSetId", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.LastAppraisalSetId, 12, 0, 0);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "IsAppraiseeRegisteredOnline", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.IsAppraiseeRegisteredOnline, 0, 0, 0);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "TotalAppraisalCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.TotalAppraisalCount, 0, 0, 10);
			// The maximum length 2147483647 equals Int32.MaxValue, so this metadata puts no
			// practical length cap on TeamName. It is the only text column of this view without a
			// bounded width.
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "TeamName", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.TeamName, 2147483647, 0, 0);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "SvlId", typeof(System.String), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.SvlId, 12, 0, 0);
			// TotalRecords is declared as an ordinary nullable Int32 column, so each row carries
			// it as a value of its own.
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.TotalRecords, 0, 0, 10);
			// The last two dates close the list. Each registration uses its own enum member for
			// the index, so adding a column means adding both an enum member and a matching entry
			// here.
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "NextAppraisalDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.NextAppraisalDate, 0, 0, 0);
			this.AddElementFieldInfo("PerformanceManagementCrewSummaryProjectionTypedView", "NextAppraisalDueDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)PerformanceManagementCrewSummaryProjectionFieldIndex.NextAppraisalDueDate, 0, 0, 0);
		}

		/// <summary>Initializes Type TypedView element fields and placeholders. Used by constructor.</summary>
		private void InitProcSsftpCrwObSubmitAccountProjectionTypedViewInfos()
		{
			// Registers the enum for the account-submission projection, whose eight columns mix
			// status and message fields with account data.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwObSubmitAccountProjectionFieldIndex), "ProcSsftpCrwObSubmitAccountProjectionTypedView");
			// ProcessSuccess and ProcessError are separate nullable booleans, so both, either or
			// neither may be set in a row. This metadata does not enforce any relation between
			// them.
			this.AddElementFieldInfo("ProcSsftpCrwObSubmitAccountProjectionTypedView", "ProcessSuccess", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwObSubmitAccountProjectionFieldIndex.ProcessSuccess, 0, 0, 0);
			// Both message columns use Int32.MaxValue as their length, so text of any size fits
			// the declared width.
			this.AddElementFieldInfo("ProcSsftpCrwObSubmitAccountProjectionTypedView", "ProcessMessage", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwObSubmitAccountProjectionFieldIndex.ProcessMessage, 2147483647, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwObSubmitAccountProjectionTypedView", "ProcessError", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwObSubmitAccountProjectionFieldIndex.ProcessError, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwObSubmitAccountProjectionTypedView", "ProcessErrorMessage", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwObSubmitAccountProjectionFieldIndex.ProcessErrorMessage, 2147483647, 0, 0);
			// AccountTypeId, AccountTypeName and AccountHeaderCurrency share a 30-character limit.
			// The identifier here is wider than the 12-character ids in the other views.
			this.AddElementFieldInfo("ProcSsftpCrwObSubmitAccountProjectionTypedView", "AccountTypeId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwObSubmitAccountProjectionFieldIndex.AccountTypeId, 30, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwObSubmitAccountProjectionTypedView", "AccountTypeName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwObSubmitAccountProjectionFieldIndex.AccountTypeName, 30, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrwObSubmitAccountProjectionTypedView", "AccountHeaderCurrency", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwObSubmitAccountProjectionFieldIndex.AccountHeaderCurrency, 30, 0, 0);
			// AccountAmount is a nullable decimal with scale 2 and precision 12: twelve
			// significant digits, two of them after the point. The largest magnitude is
			// 9,999,999,999.99.
			this.AddElementFieldInfo("ProcSsftpCrwObSubmitAccountProjectionTypedView", "AccountAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpCrwObSubmitAccountProjectionFieldIndex.AccountAmount, 0, 2, 12);
		}

		/// <summary>Initializes Type TypedView element fields and placeholders. Used by constructor.</summary>
		private void InitProcSsftpObCrwListForExtraAllotmentProjectionTypedViewInfos()
		{
			// This view registers only one column, so its enum needs just the CrewAllotmentDetail
			// member that the index below refers to.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpObCrwListForExtraAllotmentProjectionFieldIndex), "ProcSsftpObCrwListForExtraAllotmentProjectionTypedView");
			// The single column is an unbounded string (length Int32.MaxValue). Any structure
			// inside that text is not described by this metadata.
			this.AddElementFieldInfo("ProcSsftpObCrwListForExtraAllotmentProjectionTypedView", "CrewAllotmentDetail", typeof(System.String), false, false, true, false, (int)ProcSsftpObCrwListForExtraAllotmentProjectionFieldIndex.CrewAllotmentDetail, 2147483647, 0, 0);
		}

		/// <summary>Initializes Type TypedView element fields and placeholders. Used by constructor.</summary>
		private void InitAdditionalJobToMapProjectionTypedViewInfos()
		{
			// Registers the enum for the additional-job projection, keyed by its own element name
			// string.
			this.AddFieldIndexEnumForElementName(typeof(AdditionalJobToMapProjectionFieldIndex), "AdditionalJobToMapProjectionTypedView");
			// WorkOrderId and JobTypeId use the 12-character identifier width seen in the other
			// views.
			this.AddElementFieldInfo("AdditionalJobToMapProjectionTypedView", "WorkOrderId", typeof(System.String), false, false, true, false, (int)AdditionalJobToMapProjectionFieldIndex.WorkOrderId, 12, 0, 0);
			this.AddElementFieldInfo("AdditionalJobToMapProjectionTypedView", "JobTypeId", typeof(System.String), false, false, true, false, (int)AdditionalJobToMapProjectionFieldIndex.JobTypeId, 12, 0, 0);
			// The column is named "Type"; only this string and the enum member tie the field to
			// its metadata. Type is a 10-character string.
			this.AddElementFieldInfo("AdditionalJobToMapProjectionTypedView", "Type", typeof(System.String), false, false, true, false, (int)AdditionalJobToMapProjectionFieldIndex.Type, 10, 0, 0);
			// JobTypeDescription allows 30 characters, shorter than the 256 given to ComponentName
			// and JobName below.
			this.AddElementFieldInfo("AdditionalJobToMapProjectionTypedView", "JobTypeDescription", typeof(System.String), false, false, true, false, (int)AdditionalJobToMapProjectionFieldIndex.JobTypeDescription, 30, 0, 0);
			this.AddElementFieldInfo("AdditionalJobToMapProjectionTypedView", "DueDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)AdditionalJobToMapProjectionFieldIndex.DueDate, 0, 0, 0);
			// ComponentName and JobName are 256 characters, while ResponsibleRankDescription
			// further down is 255. Each width is set per field rather than shared.
			this.AddElementFieldInfo("AdditionalJobToMapProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false, (int)AdditionalJobToMapProjectionFieldIndex.ComponentName, 256, 0, 0);
			this.AddElementFieldInfo("AdditionalJobToMapProjectionTypedView", "JobName", typeof(System.String), false, false, true, false, (int)AdditionalJobToMapProjectionFieldIndex.JobName, 256, 0, 0);
			this.AddElementFieldInfo("AdditionalJobToMapProjectionTypedView", "LastCompletedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)AdditionalJobToMapProjectionFieldIndex.LastCompletedDate, 0, 0, 0);
			// Frequency is a nullable Int32 with precision 10. Its unit comes from the
			// FrequencyType text and the FrequencyTypeShortCode columns that follow.
			this.AddElementFieldInfo("AdditionalJobToMapProjectionTypedView", "Frequency", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)AdditionalJobToMapProjectionFieldIndex.Frequency, 0, 0, 10);
			this.AddElementFieldInfo("AdditionalJobToMapProjectionTypedView", "FrequencyType", typeof(System.String), false, false, true, false, (int)AdditionalJobToMapProjectionFieldIndex.FrequencyType, 30, 0, 0);
			// FrequencyTypeShortCode is capped at 3 characters, the narrowest text column in the
			// file.
			this.AddElementFieldInfo("AdditionalJobToMapProjectionTypedView", "FrequencyTypeShortCode", typeof(System.String), false, false, true, false, (int)AdditionalJobToMapProjectionFieldIndex.FrequencyTypeShortCode, 3, 0, 0);
			// ResponsibleRankShortCode allows 15 characters here, unlike the 100-character rank
			// short codes of the crew summary view.
			this.AddElementFieldInfo("AdditionalJobToMapProjectionTypedView", "ResponsibleRankShortCode", typeof(System.String), false, false, true, false, (int)AdditionalJobToMapProjectionFieldIndex.ResponsibleRankShortCode, 15, 0, 0);
			this.AddElementFieldInfo("AdditionalJobToMapProjectionTypedView", "ResponsibleRankDescription", typeof(System.String), false, false, true, false, (int)AdditionalJobToMapProjectionFieldIndex.ResponsibleRankDescription, 255, 0, 0);
			this.AddElementFieldInfo("AdditionalJobToMapProjectionTypedView", "StatusShortCode", typeof(System.String), false, false, true, false, (int)AdditionalJobToMapProjectionFieldIndex.StatusShortCode, 100, 0, 0);
			// StatusDescription allows 500 characters, the widest bounded text column in this
			// view.
			this.AddElementFieldInfo("AdditionalJobToMapProjectionTypedView", "StatusDescription", typeof(System.String), false, false, true, false, (int)AdditionalJobToMapProjectionFieldIndex.StatusDescription, 500, 0, 0);
			// IsCritical is a nullable boolean, so it can be true, false or null, the same as the
			// flag of that name in the defect view.
			this.AddElementFieldInfo("AdditionalJobToMapProjectionTypedView", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)AdditionalJobToMapProjectionFieldIndex.IsCritical, 0, 0, 0);
			// TotalRecords again ends the list as a nullable Int32, declared the same way as in
			// the crew summary and defect views.
			this.AddElementFieldInfo("AdditionalJobToMapProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)AdditionalJobToMapProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}
		
		/// <summary>Initializes Type TypedView element fields and placeholders. Used by constructor.</summary>
		private void InitDefectWorkBasketProjectTypedViewInfos()
		{
			// Registers the enum for the defect work basket projection, the last view set up in
			// this file.
			this.AddFieldIndexEnumForElementName(typeof(DefectWorkBasketProjectFieldIndex), "DefectWorkBasketProjectTypedView");
			// DwoId, SiteTypeId, DefectNumber, DamageFormNumber, StatusId, Status, ProjectCode and
			// AccountCode all use the 12-character width.
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "DwoId", typeof(System.String), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.DwoId, 12, 0, 0);
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "SiteTypeId", typeof(System.String), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.SiteTypeId, 12, 0, 0);
			// SiteTypeShortCode is limited to 10 characters, while SiteTypeDescription below
			// allows 30.
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "SiteTypeShortCode", typeof(System.String), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.SiteTypeShortCode, 10, 0, 0);
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "DefectNumber", typeof(System.String), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.DefectNumber, 12, 0, 0);
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "DamageFormNumber", typeof(System.String), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.DamageFormNumber, 12, 0, 0);
			// Category allows 250 characters, wider than the 100 allowed for DefectName.
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "Category", typeof(System.String), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.Category, 250, 0, 0);
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "DefectName", typeof(System.String), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.DefectName, 100, 0, 0);
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "SiteTypeDescription", typeof(System.String), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.SiteTypeDescription, 30, 0, 0);
			// RequisitionCount is a nullable Int32, so a defect row may report null instead of
			// zero requisitions.
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "RequisitionCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.RequisitionCount, 0, 0, 10);
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "StatusId", typeof(System.String), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.StatusId, 12, 0, 0);
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "Status", typeof(System.String), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.Status, 12, 0, 0);
			// StatusDescription holds up to 100 characters next to the 12-character StatusId and
			// Status codes.
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "StatusDescription", typeof(System.String), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.StatusDescription, 100, 0, 0);
			// Priority is stored as text of up to 50 characters, not as a number.
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "Priority", typeof(System.String), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.Priority, 50, 0, 0);
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "ProjectCode", typeof(System.String), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.ProjectCode, 12, 0, 0);
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "ProjectCodeDescription", typeof(System.String), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.ProjectCodeDescription, 255, 0, 0);
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "AccountCode", typeof(System.String), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.AccountCode, 12, 0, 0);
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "AccountCodeDescription", typeof(System.String), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.AccountCodeDescription, 30, 0, 0);
			// GuaranteeClaimCode and YardGuaranteeClaimNumber both allow 20 characters.
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "GuaranteeClaimCode", typeof(System.String), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.GuaranteeClaimCode, 20, 0, 0);
			// The start, estimated completion and actual completion dates are separate nullable
			// values. The metadata imposes no ordering between them.
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "StartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.StartDate, 0, 0, 0);
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "EstimatedCompleteDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.EstimatedCompleteDate, 0, 0, 0);
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "ActualCompleteDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.ActualCompleteDate, 0, 0, 0);
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.IsCritical, 0, 0, 0);
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "YardGuaranteeClaimNumber", typeof(System.String), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.YardGuaranteeClaimNumber, 20, 0, 0);
			// IncludeInDamageForm and GuaranteeClaimRequired are nullable booleans with the same
			// true, false or null states as IsCritical.
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "IncludeInDamageForm", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.IncludeInDamageForm, 0, 0, 0);
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "GuaranteeClaimRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.GuaranteeClaimRequired, 0, 0, 0);
			// The sort index columns are nullable decimals with scale 3 and precision 18: fifteen
			// digits before the point and three after. The largest magnitude is
			// 999,999,999,999,999.999.
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "DefectNumberSortIndex", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.DefectNumberSortIndex, 0, 3, 18);
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "DamageNumberSortIndex", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.DamageNumberSortIndex, 0, 3, 18);
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "GuaranteeNumberSortIndex", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.GuaranteeNumberSortIndex, 0, 3, 18);
			// RescheduleCount is a nullable Int32 with precision 10, registered like the other
			// count columns in this file.
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "RescheduleCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.RescheduleCount, 0, 0, 10);
			// TotalRecords closes the list as the last index registered for this view.
			this.AddElementFieldInfo("DefectWorkBasketProjectTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)DefectWorkBasketProjectFieldIndex.TotalRecords, 0, 0, 10);
		}
		#endregion
	}
}
