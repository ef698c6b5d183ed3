///////////////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////////////
using System;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region Class Member Declarations
		/// <summary>Inits the field infos of the typed view.</summary>
		private void InitCRWGetApprovalsDetailsListPagedProjectionTypedViewInfos()
		{
			// Registers the field layout of the CRWGetApprovalsDetailsListPagedProjectionTypedView
			// element. It first registers the enum type whose members name the field positions,
			// keyed by the element name string. It then makes one AddElementFieldInfo call per
			// column, each repeating that same string. A spelling change in any one string would
			// file that field under a different element name. Field indexes here run 0 to 57,
			// giving 58 fields.
			this.AddFieldIndexEnumForElementName(typeof(CRWGetApprovalsDetailsListPagedProjectionFieldIndex), "CRWGetApprovalsDetailsListPagedProjectionTypedView");
			// Each call passes the element name, field name, CLR type, four flags, the field
			// index, then three integers. For strings, the first trailing integer is the length
			// (12 here) and the last is 0. The four flags read false, false, true, false in every
			// call in this class region, checked call by call, so a new field would normally copy
			// that pattern.
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "BerthId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			// VesselId shares the 12 length used by BerthId and most id columns. Id columns are
			// not uniform, though: NationalityId below uses 6, so each width must be copied from
			// its own column rather than assumed.
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false,  1, 12, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false,  2, 60, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "RankId", typeof(System.String), false, false, true, false,  3, 12, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "RankDescription", typeof(System.String), false, false, true, false,  4, 255, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "RankShortCode", typeof(System.String), false, false, true, false,  5, 15, 0, 0);
			// RankSequenceNumber is a nullable Int64 with 0 length and 19 in the last slot. 19 is
			// the digit count of Int64.MaxValue, 9223372036854775807. RnkSequenceNumber in the
			// crew-cell view is registered the same way.
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "RankSequenceNumber", typeof(Nullable<System.Int64>), false, false, true, false,  6, 0, 0, 19);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "RankCategoryId", typeof(System.String), false, false, true, false,  7, 12, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "RankCategoryDesc", typeof(System.String), false, false, true, false,  8, 60, 0, 0);
			// The crew-service and crew id columns keep length 12, while the name columns that
			// follow use 60.
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "CrewServiceId", typeof(System.String), false, false, true, false,  9, 12, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "CrewId", typeof(System.String), false, false, true, false,  10, 12, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "CrewForeName", typeof(System.String), false, false, true, false,  11, 60, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "CrewSurname", typeof(System.String), false, false, true, false,  12, 60, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "NationalityId", typeof(System.String), false, false, true, false,  13, 6, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "NationalityDesc", typeof(System.String), false, false, true, false,  14, 50, 0, 0);
			// DateTime fields such as SignOn pass 0 in all three trailing integer slots, so no
			// length or digit count is given for them. They are registered as Nullable, so the
			// typed view can hold null here rather than DateTime's default value.
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "SignOn", typeof(Nullable<System.DateTime>), false, false, true, false,  15, 0, 0, 0);
			// Nullable Int32 fields pass 10 as the final integer, which is the digit count of
			// Int32.MaxValue (2147483647), with 0 for length and scale. ServiceMemoCount,
			// BerthPlannedCount, SetContDays and ElapsedHoursToApprove repeat this exact triple.
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "PlanToJoinInDays", typeof(Nullable<System.Int32>), false, false, true, false,  16, 0, 0, 10);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "CrewPlanningStatusId", typeof(System.String), false, false, true, false,  17, 12, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "CrewPlanningStatusCode", typeof(System.String), false, false, true, false,  18, 12, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "CrewPlanningStatusDesc", typeof(System.String), false, false, true, false,  19, 30, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "CrewPlanningStatusColor", typeof(System.String), false, false, true, false,  20, 12, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "CrewPlannedBy", typeof(System.String), false, false, true, false,  21, 50, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "CrewPlannedOn", typeof(Nullable<System.DateTime>), false, false, true, false,  22, 0, 0, 0);
			// The four approver-type columns, indexes 23 to 26, share a length of 256. That is one
			// more than the 255 given to RankDescription and CrewMobilisationCell, so these widths
			// differ and must not be merged.
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "NewHireApproverType", typeof(System.String), false, false, true, false,  23, 256, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "PromotionApproverType", typeof(System.String), false, false, true, false,  24, 256, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "NewClientApproverType", typeof(System.String), false, false, true, false,  25, 256, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "NewTechApproverType", typeof(System.String), false, false, true, false,  26, 256, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "ServiceDetailsUpdatedBy", typeof(System.String), false, false, true, false,  27, 50, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "ServiceDetailsUpdatedOn", typeof(Nullable<System.DateTime>), false, false, true, false,  28, 0, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "ServiceMemoCount", typeof(Nullable<System.Int32>), false, false, true, false,  29, 0, 0, 10);
			// LastServiceMemoDesc registers a length of 2147483647, which is Int32.MaxValue, the
			// largest value the slot can hold. StatusNotes and RespForApprovals at the end of this
			// view use the same value instead of a fixed width.
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "LastServiceMemoDesc", typeof(System.String), false, false, true, false,  30, 2147483647, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "CrewMobilisationCellId", typeof(System.String), false, false, true, false,  31, 12, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "CrewMobilisationCell", typeof(System.String), false, false, true, false,  32, 255, 0, 0);
			// Boolean fields such as HasVesselEditPermission pass 0 for length, scale and
			// precision, the same as DateTime fields. Across this class region, only string
			// columns carry a non-zero length.
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "HasVesselEditPermission", typeof(Nullable<System.Boolean>), false, false, true, false,  33, 0, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "IsCrewTpa", typeof(Nullable<System.Boolean>), false, false, true, false,  34, 0, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "IsCrewTpacrew", typeof(Nullable<System.Boolean>), false, false, true, false,  35, 0, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "HasAccessForPlanOnBerth", typeof(Nullable<System.Boolean>), false, false, true, false,  36, 0, 0, 0);
			// BerthPlannedCount sits among Boolean columns, so field indexes follow column order,
			// not type. Its own index is 37, counted from 0 like every other entry.
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "BerthPlannedCount", typeof(Nullable<System.Int32>), false, false, true, false,  37, 0, 0, 10);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "IsFowardPlanningApplicable", typeof(Nullable<System.Boolean>), false, false, true, false,  38, 0, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "CanAccessDispute", typeof(Nullable<System.Boolean>), false, false, true, false,  39, 0, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "IsUserAccessToPlan", typeof(Nullable<System.Boolean>), false, false, true, false,  40, 0, 0, 0);
			// CrewPcn has length 20, the same width as CrewPid in the relief-search view and Pcn
			// in the crew-cell view.
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "CrewPcn", typeof(System.String), false, false, true, false,  41, 20, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "IsNanprocessRequired", typeof(Nullable<System.Boolean>), false, false, true, false,  42, 0, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "NanresponseStatus", typeof(System.String), false, false, true, false,  43, 20, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "WageScaleSettingType", typeof(Nullable<System.Int32>), false, false, true, false,  44, 0, 0, 10);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "IswagescaleSettingRequired", typeof(Nullable<System.Boolean>), false, false, true, false,  45, 0, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "SetContDays", typeof(Nullable<System.Int32>), false, false, true, false,  46, 0, 0, 10);
			// SetContractLengthUnit has the narrowest string length in this view, 2. SetContDays
			// just above carries the matching count as a nullable Int32.
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "SetContractLengthUnit", typeof(System.String), false, false, true, false,  47, 2, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "AssignmentNotificationId", typeof(System.String), false, false, true, false,  48, 12, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "PayscaleItemId", typeof(System.String), false, false, true, false,  49, 12, 0, 0);
			// CcdId, PayscaleItemId and AssignmentNotificationId keep the 12-character id width.
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "CcdId", typeof(System.String), false, false, true, false,  50, 12, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "CrewPersonalRankId", typeof(System.String), false, false, true, false,  51, 12, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "SignOff", typeof(Nullable<System.DateTime>), false, false, true, false,  52, 0, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "IsBerthExpired", typeof(Nullable<System.Boolean>), false, false, true, false,  53, 0, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "ElapsedHoursToApprove", typeof(Nullable<System.Int32>), false, false, true, false,  54, 0, 0, 10);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "RequirementId", typeof(System.String), false, false, true, false,  55, 12, 0, 0);
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "StatusNotes", typeof(System.String), false, false, true, false,  56, 2147483647, 0, 0);
			// This is the final field of the view, at index 57. Indexes run contiguously from 0 in
			// call order, so a new column appended here would take 58 and would need a matching
			// member in CRWGetApprovalsDetailsListPagedProjectionFieldIndex.
			this.AddElementFieldInfo("CRWGetApprovalsDetailsListPagedProjectionTypedView", "RespForApprovals", typeof(System.String), false, false, true, false,  57, 2147483647, 0, 0);
		}

		/// <summary>Inits the field infos of the typed view.</summary>
		private void InitCrwGetPlanRelieverSearchDataProjectionTypedViewInfos()
		{
			// Registers CrwGetPlanRelieverSearchDataProjectionTypedView in the same pattern, with
			// its own field index enum. Indexes restart at 0 because numbering is kept per element
			// name. This view ends at index 43, giving 44 fields. Its name string is written with
			// "Crw" rather than the "CRW" used by other views, and every call below repeats it
			// exactly as written.
			this.AddFieldIndexEnumForElementName(typeof(CrwGetPlanRelieverSearchDataProjectionFieldIndex), "CrwGetPlanRelieverSearchDataProjectionTypedView");
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "CrewId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			// CrewReadyForPromotion is a nullable Boolean at index 1, placed between string
			// columns. This again shows that the index records column position, not grouping by
			// type.
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "CrewReadyForPromotion", typeof(Nullable<System.Boolean>), false, false, true, false,  1, 0, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "CrewPid", typeof(System.String), false, false, true, false,  2, 20, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "CrewLastName", typeof(System.String), false, false, true, false,  3, 60, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "CrewFirstName", typeof(System.String), false, false, true, false,  4, 60, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "RankId", typeof(System.String), false, false, true, false,  5, 12, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "RankShortCode", typeof(System.String), false, false, true, false,  6, 15, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "NationalityId", typeof(System.String), false, false, true, false,  7, 6, 0, 0);
			// CmpLocCode has length 4, like Cmo, Smo and CrdCountry in the crew-cell view.
			// NationalityId just above uses 6, like NatId there, so short code columns do not take
			// the usual 12.
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "CmpLocCode", typeof(System.String), false, false, true, false,  8, 4, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "StsShortCode", typeof(System.String), false, false, true, false,  9, 12, 0, 0);
			// SetEndDate, DateOfBirth and CrcDate are nullable DateTime with all-zero trailing
			// integers, so any of them may be null in a row.
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "SetEndDate", typeof(Nullable<System.DateTime>), false, false, true, false,  10, 0, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "DateOfBirth", typeof(Nullable<System.DateTime>), false, false, true, false,  11, 0, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false,  12, 60, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "CrcDate", typeof(Nullable<System.DateTime>), false, false, true, false,  13, 0, 0, 0);
			// The counts from RankExperience through MandatoryTrainingSummary are all nullable
			// Int32 with precision 10. A missing value therefore stays null rather than reading as
			// zero.
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "RankExperience", typeof(Nullable<System.Int32>), false, false, true, false,  14, 0, 0, 10);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "PlannedRecordsCount", typeof(Nullable<System.Int32>), false, false, true, false,  15, 0, 0, 10);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "VtyShortDesc", typeof(System.String), false, false, true, false,  16, 10, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "CrewAvailabilityNotificationId", typeof(System.String), false, false, true, false,  17, 12, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "AvailableFromDate", typeof(Nullable<System.DateTime>), false, false, true, false,  18, 0, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "PlanRestrictType", typeof(Nullable<System.Int32>), false, false, true, false,  19, 0, 0, 10);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "EvratoExperience", typeof(Nullable<System.Int32>), false, false, true, false,  20, 0, 0, 10);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "VesselTypeGroupExperience", typeof(Nullable<System.Int32>), false, false, true, false,  21, 0, 0, 10);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "AllTrainingSummary", typeof(Nullable<System.Int32>), false, false, true, false,  22, 0, 0, 10);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "MandatoryTrainingSummary", typeof(Nullable<System.Int32>), false, false, true, false,  23, 0, 0, 10);
			// CplDescription, MobCplDescription and CmpcplDescription all use length 255, the
			// width also given to RankDescription and Description elsewhere in this class region.
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "CplDescription", typeof(System.String), false, false, true, false,  24, 255, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "RequirementStatus", typeof(System.String), false, false, true, false,  25, 128, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "RecruitmentId", typeof(System.String), false, false, true, false,  26, 12, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "IsEstimated", typeof(Nullable<System.Boolean>), false, false, true, false,  27, 0, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "RequirementStatusId", typeof(System.String), false, false, true, false,  28, 12, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "RejectReasonId", typeof(Nullable<System.Int32>), false, false, true, false,  29, 0, 0, 10);
			// ReasonNotes is registered with a bounded length of 1024, unlike the Int32.MaxValue
			// length used for StatusNotes in the approvals view.
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "ReasonNotes", typeof(System.String), false, false, true, false,  30, 1024, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "CrewMiddleName", typeof(System.String), false, false, true, false,  31, 100, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "CrewEmploymentType", typeof(System.String), false, false, true, false,  32, 12, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "OwnerName", typeof(System.String), false, false, true, false,  33, 100, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "FleetDescription", typeof(System.String), false, false, true, false,  34, 60, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "MobCplDescription", typeof(System.String), false, false, true, false,  35, 255, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "CmpcplDescription", typeof(System.String), false, false, true, false,  36, 255, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "IsPlanningApplicable", typeof(Nullable<System.Boolean>), false, false, true, false,  37, 0, 0, 0);
			// The three Ntbr status columns use 12 for the id but 50 for both the short code and
			// the description. The short code is therefore wider here than RankShortCode's 15.
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "NtbrstatusId", typeof(System.String), false, false, true, false,  38, 12, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "NtbrsshortCode", typeof(System.String), false, false, true, false,  39, 50, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "NtbrstatusDesc", typeof(System.String), false, false, true, false,  40, 50, 0, 0);
			// NtbrcolorCode has length 9, whereas CrewPlanningStatusColor in the approvals view
			// has 12. Each color column keeps its own width.
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "NtbrcolorCode", typeof(System.String), false, false, true, false,  41, 9, 0, 0);
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "RecruiterCplid", typeof(System.String), false, false, true, false,  42, 12, 0, 0);
			// This is the last field, at index 43. The relief-search view has no Int64 column, so
			// precision 19 appears nowhere in this method.
			this.AddElementFieldInfo("CrwGetPlanRelieverSearchDataProjectionTypedView", "CrewMedicalHistory", typeof(Nullable<System.Boolean>), false, false, true, false,  43, 0, 0, 0);
		}

		/// <summary>Inits the field infos of the typed view.</summary>
		private void InitCRWOptimiserUnplannedBerthsHierarchyResultTypedViewInfos()
		{
			// Registers CRWOptimiserUnplannedBerthsHierarchyResultTypedView with 8 fields at
			// indexes 0 to 7. Id and ParentId are both 12-character strings, and the other
			// id-named columns that follow have the same width.
			this.AddFieldIndexEnumForElementName(typeof(CRWOptimiserUnplannedBerthsHierarchyResultFieldIndex), "CRWOptimiserUnplannedBerthsHierarchyResultTypedView");
			this.AddElementFieldInfo("CRWOptimiserUnplannedBerthsHierarchyResultTypedView", "Id", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			this.AddElementFieldInfo("CRWOptimiserUnplannedBerthsHierarchyResultTypedView", "ParentId", typeof(System.String), false, false, true, false,  1, 12, 0, 0);
			this.AddElementFieldInfo("CRWOptimiserUnplannedBerthsHierarchyResultTypedView", "Description", typeof(System.String), false, false, true, false,  2, 255, 0, 0);
			// BerthsCount and SlotsCount are the only numeric columns in this view, and both are
			// nullable Int32 with precision 10.
			this.AddElementFieldInfo("CRWOptimiserUnplannedBerthsHierarchyResultTypedView", "BerthsCount", typeof(Nullable<System.Int32>), false, false, true, false,  3, 0, 0, 10);
			this.AddElementFieldInfo("CRWOptimiserUnplannedBerthsHierarchyResultTypedView", "SlotsCount", typeof(Nullable<System.Int32>), false, false, true, false,  4, 0, 0, 10);
			this.AddElementFieldInfo("CRWOptimiserUnplannedBerthsHierarchyResultTypedView", "SlvId", typeof(System.String), false, false, true, false,  5, 12, 0, 0);
			this.AddElementFieldInfo("CRWOptimiserUnplannedBerthsHierarchyResultTypedView", "VesId", typeof(System.String), false, false, true, false,  6, 12, 0, 0);
			this.AddElementFieldInfo("CRWOptimiserUnplannedBerthsHierarchyResultTypedView", "CplId", typeof(System.String), false, false, true, false,  7, 12, 0, 0);
		}

		/// <summary>Inits the field infos of the typed view.</summary>
		private void InitCRWPlanningPoolSummaryByIdProjectionTypedViewInfos()
		{
			// Registers CRWPlanningPoolSummaryByIdProjectionTypedView. Its eight fields, at
			// indexes 0 to 7, are all nullable Int32 and include no string column. Every trailing
			// triple in this method is therefore 0 length, 0 scale and 10 precision.
			this.AddFieldIndexEnumForElementName(typeof(CRWPlanningPoolSummaryByIdProjectionFieldIndex), "CRWPlanningPoolSummaryByIdProjectionTypedView");
			this.AddElementFieldInfo("CRWPlanningPoolSummaryByIdProjectionTypedView", "VesCount", typeof(Nullable<System.Int32>), false, false, true, false,  0, 0, 0, 10);
			this.AddElementFieldInfo("CRWPlanningPoolSummaryByIdProjectionTypedView", "CrewInPoolCount", typeof(Nullable<System.Int32>), false, false, true, false,  1, 0, 0, 10);
			this.AddElementFieldInfo("CRWPlanningPoolSummaryByIdProjectionTypedView", "CrewOnboardCount", typeof(Nullable<System.Int32>), false, false, true, false,  2, 0, 0, 10);
			this.AddElementFieldInfo("CRWPlanningPoolSummaryByIdProjectionTypedView", "CrewOnshoreCount", typeof(Nullable<System.Int32>), false, false, true, false,  3, 0, 0, 10);
			this.AddElementFieldInfo("CRWPlanningPoolSummaryByIdProjectionTypedView", "CrewPlannedCount", typeof(Nullable<System.Int32>), false, false, true, false,  4, 0, 0, 10);
			this.AddElementFieldInfo("CRWPlanningPoolSummaryByIdProjectionTypedView", "CrewUnplannedCount", typeof(Nullable<System.Int32>), false, false, true, false,  5, 0, 0, 10);
			this.AddElementFieldInfo("CRWPlanningPoolSummaryByIdProjectionTypedView", "EscalatedCount", typeof(Nullable<System.Int32>), false, false, true, false,  6, 0, 0, 10);
			// This is the last count field, at index 7. Like every count in this view it may be
			// null, so code that adds these values must handle null separately from zero.
			this.AddElementFieldInfo("CRWPlanningPoolSummaryByIdProjectionTypedView", "CrewAssignedToOtherTeamCount", typeof(Nullable<System.Int32>), false, false, true, false,  7, 0, 0, 10);
		}

		/// <summary>Inits the field infos of the typed view.</summary>
		private void InitCRWVesselNameChangedHistoryProjectionTypedViewInfos()
		{
			// Registers CRWVesselNameChangedHistoryProjectionTypedView, the smallest view here,
			// with four string fields at indexes 0 to 3.
			this.AddFieldIndexEnumForElementName(typeof(CRWVesselNameChangedHistoryProjectionFieldIndex), "CRWVesselNameChangedHistoryProjectionTypedView");
			this.AddElementFieldInfo("CRWVesselNameChangedHistoryProjectionTypedView", "SetId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			this.AddElementFieldInfo("CRWVesselNameChangedHistoryProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false,  1, 60, 0, 0);
			this.AddElementFieldInfo("CRWVesselNameChangedHistoryProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false,  2, 12, 0, 0);
			// VesFlag uses length 60, the width also given to VesselName here and in every view of
			// this class region that lists a vessel name.
			this.AddElementFieldInfo("CRWVesselNameChangedHistoryProjectionTypedView", "VesFlag", typeof(System.String), false, false, true, false,  3, 60, 0, 0);
		}

		/// <summary>Inits the field infos of the typed view.</summary>
		private void InitGetCrewcellDetailsCraResultTypedViewInfos()
		{
			// Registers GetCrewcellDetailsCraResultTypedView with 21 fields at indexes 0 to 20.
			// Sixteen are strings, two are nullable DateTime, one is nullable Int32, one is
			// nullable Int64 and one is nullable Boolean.
			this.AddFieldIndexEnumForElementName(typeof(GetCrewcellDetailsCraResultFieldIndex), "GetCrewcellDetailsCraResultTypedView");
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultTypedView", "CrdId", typeof(System.String), false, false, true, false,  0, 12, 0, 0);
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultTypedView", "CrwId", typeof(System.String), false, false, true, false,  1, 12, 0, 0);
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultTypedView", "CrwForeName", typeof(System.String), false, false, true, false,  2, 60, 0, 0);
			// CrwMiddleNames has length 100, matching CrewMiddleName in the relief-search view,
			// while the fore and surname columns around it keep 60.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultTypedView", "CrwMiddleNames", typeof(System.String), false, false, true, false,  3, 100, 0, 0);
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultTypedView", "CrwSurname", typeof(System.String), false, false, true, false,  4, 60, 0, 0);
			// Rank is registered with length 15, the width of RankShortCode in the other views
			// rather than the 12 used for RankId.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultTypedView", "Rank", typeof(System.String), false, false, true, false,  5, 15, 0, 0);
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultTypedView", "Pcn", typeof(System.String), false, false, true, false,  6, 20, 0, 0);
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultTypedView", "Cmo", typeof(System.String), false, false, true, false,  7, 4, 0, 0);
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultTypedView", "Smo", typeof(System.String), false, false, true, false,  8, 4, 0, 0);
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultTypedView", "NatId", typeof(System.String), false, false, true, false,  9, 6, 0, 0);
			// DocDesc uses length 80, a width found nowhere else in this class region.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultTypedView", "DocDesc", typeof(System.String), false, false, true, false,  10, 80, 0, 0);
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultTypedView", "CrdCountry", typeof(System.String), false, false, true, false,  11, 4, 0, 0);
			// CrdIssued and CrdExpiry are nullable DateTime with all-zero trailing integers, so
			// either date may be null for a row.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultTypedView", "CrdIssued", typeof(Nullable<System.DateTime>), false, false, true, false,  12, 0, 0, 0);
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultTypedView", "CrdExpiry", typeof(Nullable<System.DateTime>), false, false, true, false,  13, 0, 0, 0);
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultTypedView", "VesName", typeof(System.String), false, false, true, false,  14, 60, 0, 0);
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultTypedView", "DstShortCode", typeof(System.String), false, false, true, false,  15, 20, 0, 0);
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultTypedView", "DstDescription", typeof(System.String), false, false, true, false,  16, 50, 0, 0);
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultTypedView", "CrastatusName", typeof(System.String), false, false, true, false,  17, 100, 0, 0);
			// CrastatusId is this view's only Int32, with precision 10, and sits beside the
			// 100-character CrastatusName string.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultTypedView", "CrastatusId", typeof(Nullable<System.Int32>), false, false, true, false,  18, 0, 0, 10);
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultTypedView", "RnkSequenceNumber", typeof(Nullable<System.Int64>), false, false, true, false,  19, 0, 0, 19);
			// This is the last field, at index 20. IsCrewLock is a nullable Boolean and, like
			// every Boolean in this class region, passes 0 for length, scale and precision.
			this.AddElementFieldInfo("GetCrewcellDetailsCraResultTypedView", "IsCrewLock", typeof(Nullable<System.Boolean>), false, false, true, false,  20, 0, 0, 0);
		}
		#endregion
	}
}
