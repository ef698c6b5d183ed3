/*
 * Builds the field metadata for nine read-only result typed views and stores it in the LLBLGen Pro
 * FieldInfoProviderBase that this partial class extends. Each private Init method works the same
 * way. It first ties one field-index enum type to a view's element name. It then adds one
 * AddElementFieldInfo entry per column, giving the column's .NET type, four boolean flags, the
 * enum ordinal, and its maximum length, scale and precision. The element name string is the only
 * key that links the enum registration to its field entries, and it is repeated in every call.
 * This part declares no fields: everything registered here lives in the base class.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses; 
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Implementation of IFieldInfoProvider for the types in the model</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Registers the 17 columns of the policies-details view. Most are string ids of length 12
		/// or names of length 100, with some booleans and nullable booleans. As in every method
		/// below, the enum is registered first and each column follows with its own enum value cast
		/// to int. That int is the slot where the field sits in the view's field set, so the enum
		/// and these calls must stay one-to-one.
		/// </summary>
		private void InitCrewGetCrewPoliciesDetailsResultTypedViewInfos()
		{
			// Links the field-index enum to the element name
			// "CrewGetCrewPoliciesDetailsResultTypedView". Every AddElementFieldInfo call below
			// must repeat this exact string. A misspelled name would register the column under a
			// separate element and leave this view without it.
			base.AddFieldIndexEnumForElementName(typeof(CrewGetCrewPoliciesDetailsResultFieldIndex), "CrewGetCrewPoliciesDetailsResultTypedView");
			// Positional arguments per LLBLGen's AddElementFieldInfo: element, field name, .NET
			// type, isPrimaryKey, isForeignKey, isReadOnly, isNullable, field index, max length,
			// scale, precision. Every call in this file passes false, false, true, false for the
			// four flags. So no view column is marked as a key, and all of them are read-only.
			base.AddElementFieldInfo("CrewGetCrewPoliciesDetailsResultTypedView", "SfiId", typeof(System.String), false, false, true, false, (int)CrewGetCrewPoliciesDetailsResultFieldIndex.SfiId, 12, 0, 0);
			base.AddElementFieldInfo("CrewGetCrewPoliciesDetailsResultTypedView", "SfpId", typeof(System.String), false, false, true, false, (int)CrewGetCrewPoliciesDetailsResultFieldIndex.SfpId, 12, 0, 0);
			base.AddElementFieldInfo("CrewGetCrewPoliciesDetailsResultTypedView", "SfpName", typeof(System.String), false, false, true, false, (int)CrewGetCrewPoliciesDetailsResultFieldIndex.SfpName, 100, 0, 0);
			base.AddElementFieldInfo("CrewGetCrewPoliciesDetailsResultTypedView", "SfcId", typeof(System.String), false, false, true, false, (int)CrewGetCrewPoliciesDetailsResultFieldIndex.SfcId, 12, 0, 0);
			base.AddElementFieldInfo("CrewGetCrewPoliciesDetailsResultTypedView", "SfcName", typeof(System.String), false, false, true, false, (int)CrewGetCrewPoliciesDetailsResultFieldIndex.SfcName, 100, 0, 0);
			// SfiPolicyAgreedOn is typed Nullable<DateTime>, so a row with no agreement date comes
			// through as null rather than DateTime.MinValue. Date columns pass 0 for length, scale
			// and precision because none of those apply to a DateTime.
			base.AddElementFieldInfo("CrewGetCrewPoliciesDetailsResultTypedView", "SfiPolicyAgreedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)CrewGetCrewPoliciesDetailsResultFieldIndex.SfiPolicyAgreedOn, 0, 0, 0);
			// In this view SfiIsPolicyAgreed is a plain Boolean. The list view further down types
			// the same column name as Nullable<Boolean>. Code that copies between the two views
			// has to decide what a null becomes.
			base.AddElementFieldInfo("CrewGetCrewPoliciesDetailsResultTypedView", "SfiIsPolicyAgreed", typeof(System.Boolean), false, false, true, false, (int)CrewGetCrewPoliciesDetailsResultFieldIndex.SfiIsPolicyAgreed, 0, 0, 0);
			base.AddElementFieldInfo("CrewGetCrewPoliciesDetailsResultTypedView", "SfgId", typeof(System.String), false, false, true, false, (int)CrewGetCrewPoliciesDetailsResultFieldIndex.SfgId, 12, 0, 0);
			base.AddElementFieldInfo("CrewGetCrewPoliciesDetailsResultTypedView", "SfgName", typeof(System.String), false, false, true, false, (int)CrewGetCrewPoliciesDetailsResultFieldIndex.SfgName, 100, 0, 0);
			base.AddElementFieldInfo("CrewGetCrewPoliciesDetailsResultTypedView", "SfpIsActive", typeof(System.Boolean), false, false, true, false, (int)CrewGetCrewPoliciesDetailsResultFieldIndex.SfpIsActive, 0, 0, 0);
			base.AddElementFieldInfo("CrewGetCrewPoliciesDetailsResultTypedView", "SfpDeleted", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)CrewGetCrewPoliciesDetailsResultFieldIndex.SfpDeleted, 0, 0, 0);
			base.AddElementFieldInfo("CrewGetCrewPoliciesDetailsResultTypedView", "SfcIsActive", typeof(System.Boolean), false, false, true, false, (int)CrewGetCrewPoliciesDetailsResultFieldIndex.SfcIsActive, 0, 0, 0);
			base.AddElementFieldInfo("CrewGetCrewPoliciesDetailsResultTypedView", "SfcDeleted", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)CrewGetCrewPoliciesDetailsResultFieldIndex.SfcDeleted, 0, 0, 0);
			base.AddElementFieldInfo("CrewGetCrewPoliciesDetailsResultTypedView", "SfcversionNumber", typeof(System.String), false, false, true, false, (int)CrewGetCrewPoliciesDetailsResultFieldIndex.SfcversionNumber, 25, 0, 0);
			// A max length of 2147483647 equals Int32.MaxValue. This sets no practical length
			// limit for SfccategoryType, unlike the 12- or 100-character limits on the id and name
			// columns.
			base.AddElementFieldInfo("CrewGetCrewPoliciesDetailsResultTypedView", "SfccategoryType", typeof(System.String), false, false, true, false, (int)CrewGetCrewPoliciesDetailsResultFieldIndex.SfccategoryType, 2147483647, 0, 0);
			base.AddElementFieldInfo("CrewGetCrewPoliciesDetailsResultTypedView", "SfctypeShortCode", typeof(System.String), false, false, true, false, (int)CrewGetCrewPoliciesDetailsResultFieldIndex.SfctypeShortCode, 2147483647, 0, 0);
			// IsPolicyHasNewVersion is the only Boolean in this view with precision 10 instead of
			// 0. The list view's column of the same name is Nullable<Boolean> with precision 0. A
			// change to one view's metadata does not carry over to the other.
			base.AddElementFieldInfo("CrewGetCrewPoliciesDetailsResultTypedView", "IsPolicyHasNewVersion", typeof(System.Boolean), false, false, true, false, (int)CrewGetCrewPoliciesDetailsResultFieldIndex.IsPolicyHasNewVersion, 0, 0, 10);
		}

		/// <summary>
		/// Registers the 16 columns of the policies-summary view. These are request and due dates,
		/// status id and text, agreed and total policy counts, and service and vessel details.
		/// Nearly every date and count is nullable, so consumers must expect nulls for rows that
		/// lack these values.
		/// </summary>
		private void InitCrewGetCrewPoliciesSummaryResultTypedViewInfos()
		{
			// Binds the summary field-index enum to "CrewGetCrewPoliciesSummaryResultTypedView".
			// The following calls reuse that string as their first argument.
			base.AddFieldIndexEnumForElementName(typeof(CrewGetCrewPoliciesSummaryResultFieldIndex), "CrewGetCrewPoliciesSummaryResultTypedView");
			base.AddElementFieldInfo("CrewGetCrewPoliciesSummaryResultTypedView", "SfaId", typeof(System.String), false, false, true, false, (int)CrewGetCrewPoliciesSummaryResultFieldIndex.SfaId, 12, 0, 0);
			base.AddElementFieldInfo("CrewGetCrewPoliciesSummaryResultTypedView", "RequestedBy", typeof(System.String), false, false, true, false, (int)CrewGetCrewPoliciesSummaryResultFieldIndex.RequestedBy, 50, 0, 0);
			// RequestedOn, DueDate, LastUpdateFromCrew, ServiceStartDate and ServiceEndDate are
			// all Nullable<DateTime> with zero length, scale and precision. Only the type
			// distinguishes a date column from a plain value here.
			base.AddElementFieldInfo("CrewGetCrewPoliciesSummaryResultTypedView", "RequestedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)CrewGetCrewPoliciesSummaryResultFieldIndex.RequestedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewGetCrewPoliciesSummaryResultTypedView", "DueDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)CrewGetCrewPoliciesSummaryResultFieldIndex.DueDate, 0, 0, 0);
			base.AddElementFieldInfo("CrewGetCrewPoliciesSummaryResultTypedView", "StatusId", typeof(System.String), false, false, true, false, (int)CrewGetCrewPoliciesSummaryResultFieldIndex.StatusId, 12, 0, 0);
			base.AddElementFieldInfo("CrewGetCrewPoliciesSummaryResultTypedView", "Status", typeof(System.String), false, false, true, false, (int)CrewGetCrewPoliciesSummaryResultFieldIndex.Status, 50, 0, 0);
			base.AddElementFieldInfo("CrewGetCrewPoliciesSummaryResultTypedView", "LastUpdateFromCrew", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)CrewGetCrewPoliciesSummaryResultFieldIndex.LastUpdateFromCrew, 0, 0, 0);
			// AgreedPolicies and TotalPolicies are nullable Int32 with precision 10, the pattern
			// this file uses for every integer column. A ratio computed from them, for example 3
			// agreed of 5 total, needs a null check on both values and a guard for a zero total.
			base.AddElementFieldInfo("CrewGetCrewPoliciesSummaryResultTypedView", "AgreedPolicies", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewGetCrewPoliciesSummaryResultFieldIndex.AgreedPolicies, 0, 0, 10);
			base.AddElementFieldInfo("CrewGetCrewPoliciesSummaryResultTypedView", "TotalPolicies", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewGetCrewPoliciesSummaryResultFieldIndex.TotalPolicies, 0, 0, 10);
			base.AddElementFieldInfo("CrewGetCrewPoliciesSummaryResultTypedView", "Reason", typeof(System.String), false, false, true, false, (int)CrewGetCrewPoliciesSummaryResultFieldIndex.Reason, 256, 0, 0);
			base.AddElementFieldInfo("CrewGetCrewPoliciesSummaryResultTypedView", "VesselName", typeof(System.String), false, false, true, false, (int)CrewGetCrewPoliciesSummaryResultFieldIndex.VesselName, 60, 0, 0);
			base.AddElementFieldInfo("CrewGetCrewPoliciesSummaryResultTypedView", "ServiceStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)CrewGetCrewPoliciesSummaryResultFieldIndex.ServiceStartDate, 0, 0, 0);
			base.AddElementFieldInfo("CrewGetCrewPoliciesSummaryResultTypedView", "ServiceEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)CrewGetCrewPoliciesSummaryResultFieldIndex.ServiceEndDate, 0, 0, 0);
			// IsLatestPolicyAssignment is nullable. The view therefore holds three states (true,
			// false, null), and a plain bool property cannot carry all of them.
			base.AddElementFieldInfo("CrewGetCrewPoliciesSummaryResultTypedView", "IsLatestPolicyAssignment", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)CrewGetCrewPoliciesSummaryResultFieldIndex.IsLatestPolicyAssignment, 0, 0, 0);
			base.AddElementFieldInfo("CrewGetCrewPoliciesSummaryResultTypedView", "AccessCode", typeof(System.String), false, false, true, false, (int)CrewGetCrewPoliciesSummaryResultFieldIndex.AccessCode, 12, 0, 0);
			base.AddElementFieldInfo("CrewGetCrewPoliciesSummaryResultTypedView", "ServiceId", typeof(System.String), false, false, true, false, (int)CrewGetCrewPoliciesSummaryResultFieldIndex.ServiceId, 12, 0, 0);
		}

		/// <summary>
		/// Registers the 18 columns of the list-of-policies view. It shares many column names with
		/// the details view but adds CrwId and Rn. Several columns that are plain Boolean in the
		/// details view are nullable here. Because each method registers its own element, the two
		/// views keep separate metadata even where the names match.
		/// </summary>
		private void InitCrewGetListofCrewPoliciesResultTypedViewInfos()
		{
			// The enum name spells "Listof" with a lowercase "of". Both the type and the element
			// string must be used exactly as written.
			base.AddFieldIndexEnumForElementName(typeof(CrewGetListofCrewPoliciesResultFieldIndex), "CrewGetListofCrewPoliciesResultTypedView");
			base.AddElementFieldInfo("CrewGetListofCrewPoliciesResultTypedView", "SfpId", typeof(System.String), false, false, true, false, (int)CrewGetListofCrewPoliciesResultFieldIndex.SfpId, 12, 0, 0);
			// CrwId follows the same 12-character id pattern as the other id columns in this file.
			base.AddElementFieldInfo("CrewGetListofCrewPoliciesResultTypedView", "CrwId", typeof(System.String), false, false, true, false, (int)CrewGetListofCrewPoliciesResultFieldIndex.CrwId, 12, 0, 0);
			base.AddElementFieldInfo("CrewGetListofCrewPoliciesResultTypedView", "SfpName", typeof(System.String), false, false, true, false, (int)CrewGetListofCrewPoliciesResultFieldIndex.SfpName, 100, 0, 0);
			base.AddElementFieldInfo("CrewGetListofCrewPoliciesResultTypedView", "SfcId", typeof(System.String), false, false, true, false, (int)CrewGetListofCrewPoliciesResultFieldIndex.SfcId, 12, 0, 0);
			base.AddElementFieldInfo("CrewGetListofCrewPoliciesResultTypedView", "SfcName", typeof(System.String), false, false, true, false, (int)CrewGetListofCrewPoliciesResultFieldIndex.SfcName, 100, 0, 0);
			base.AddElementFieldInfo("CrewGetListofCrewPoliciesResultTypedView", "SfiPolicyAgreedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)CrewGetListofCrewPoliciesResultFieldIndex.SfiPolicyAgreedOn, 0, 0, 0);
			// From here, SfiIsPolicyAgreed, SfpIsActive, SfpDeleted, SfcIsActive and SfcDeleted
			// are all Nullable<Boolean>. In the details view, SfiIsPolicyAgreed, SfpIsActive and
			// SfcIsActive are non-nullable.
			base.AddElementFieldInfo("CrewGetListofCrewPoliciesResultTypedView", "SfiIsPolicyAgreed", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)CrewGetListofCrewPoliciesResultFieldIndex.SfiIsPolicyAgreed, 0, 0, 0);
			base.AddElementFieldInfo("CrewGetListofCrewPoliciesResultTypedView", "SfpIsActive", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)CrewGetListofCrewPoliciesResultFieldIndex.SfpIsActive, 0, 0, 0);
			base.AddElementFieldInfo("CrewGetListofCrewPoliciesResultTypedView", "SfpDeleted", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)CrewGetListofCrewPoliciesResultFieldIndex.SfpDeleted, 0, 0, 0);
			base.AddElementFieldInfo("CrewGetListofCrewPoliciesResultTypedView", "SfcIsActive", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)CrewGetListofCrewPoliciesResultFieldIndex.SfcIsActive, 0, 0, 0);
			base.AddElementFieldInfo("CrewGetListofCrewPoliciesResultTypedView", "SfcDeleted", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)CrewGetListofCrewPoliciesResultFieldIndex.SfcDeleted, 0, 0, 0);
			base.AddElementFieldInfo("CrewGetListofCrewPoliciesResultTypedView", "SfgId", typeof(System.String), false, false, true, false, (int)CrewGetListofCrewPoliciesResultFieldIndex.SfgId, 12, 0, 0);
			base.AddElementFieldInfo("CrewGetListofCrewPoliciesResultTypedView", "SfgName", typeof(System.String), false, false, true, false, (int)CrewGetListofCrewPoliciesResultFieldIndex.SfgName, 100, 0, 0);
			// Rn is a nullable Int32 with precision 10, registered the same way as the counts in
			// other views.
			base.AddElementFieldInfo("CrewGetListofCrewPoliciesResultTypedView", "Rn", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewGetListofCrewPoliciesResultFieldIndex.Rn, 0, 0, 10);
			base.AddElementFieldInfo("CrewGetListofCrewPoliciesResultTypedView", "SfpversionNo", typeof(System.String), false, false, true, false, (int)CrewGetListofCrewPoliciesResultFieldIndex.SfpversionNo, 25, 0, 0);
			// Sfctype uses Int32.MaxValue as its length. In the details view the corresponding
			// column is named SfccategoryType, so the two views expose differently named fields.
			base.AddElementFieldInfo("CrewGetListofCrewPoliciesResultTypedView", "Sfctype", typeof(System.String), false, false, true, false, (int)CrewGetListofCrewPoliciesResultFieldIndex.Sfctype, 2147483647, 0, 0);
			// SfctypeShortCode is limited to 200 characters here. The details view registers the
			// same name with length 2147483647, so a value's allowed length depends on which view
			// reads it.
			base.AddElementFieldInfo("CrewGetListofCrewPoliciesResultTypedView", "SfctypeShortCode", typeof(System.String), false, false, true, false, (int)CrewGetListofCrewPoliciesResultFieldIndex.SfctypeShortCode, 200, 0, 0);
			// This is the last column, and its enum value must be the final entry of
			// CrewGetListofCrewPoliciesResultFieldIndex. Adding a column means adding an enum
			// member and a matching call.
			base.AddElementFieldInfo("CrewGetListofCrewPoliciesResultTypedView", "IsPolicyHasNewVersion", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)CrewGetListofCrewPoliciesResultFieldIndex.IsPolicyHasNewVersion, 0, 0, 0);
		}

		/// <summary>
		/// Registers the 10 columns of the planning-summary view. These are a planning cell's id
		/// and names, an unbounded text list of unplanned vessel ids, four nullable integer counts
		/// and a decimal manning factor.
		/// </summary>
		private void InitCrewGetMPDPlanningSummaryResultTypedViewInfos()
		{
			// Binds CrewGetMPDPlanningSummaryResultFieldIndex to the element name that every call
			// below repeats.
			base.AddFieldIndexEnumForElementName(typeof(CrewGetMPDPlanningSummaryResultFieldIndex), "CrewGetMPDPlanningSummaryResultTypedView");
			base.AddElementFieldInfo("CrewGetMPDPlanningSummaryResultTypedView", "PlanningCellId", typeof(System.String), false, false, true, false, (int)CrewGetMPDPlanningSummaryResultFieldIndex.PlanningCellId, 12, 0, 0);
			base.AddElementFieldInfo("CrewGetMPDPlanningSummaryResultTypedView", "PlanningCellName", typeof(System.String), false, false, true, false, (int)CrewGetMPDPlanningSummaryResultFieldIndex.PlanningCellName, 120, 0, 0);
			base.AddElementFieldInfo("CrewGetMPDPlanningSummaryResultTypedView", "ManagerName", typeof(System.String), false, false, true, false, (int)CrewGetMPDPlanningSummaryResultFieldIndex.ManagerName, 120, 0, 0);
			base.AddElementFieldInfo("CrewGetMPDPlanningSummaryResultTypedView", "OfficeName", typeof(System.String), false, false, true, false, (int)CrewGetMPDPlanningSummaryResultFieldIndex.OfficeName, 120, 0, 0);
			// UnplannedVesselIds is a single string column with Int32.MaxValue length, so many ids
			// arrive as one text value. Its format is not set by this metadata.
			base.AddElementFieldInfo("CrewGetMPDPlanningSummaryResultTypedView", "UnplannedVesselIds", typeof(System.String), false, false, true, false, (int)CrewGetMPDPlanningSummaryResultFieldIndex.UnplannedVesselIds, 2147483647, 0, 0);
			// UnplannedVesselCount, UnplannedBerthCount, CriticalBerthCount and SlotCount follow
			// the nullable Int32, precision 10 pattern.
			base.AddElementFieldInfo("CrewGetMPDPlanningSummaryResultTypedView", "UnplannedVesselCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewGetMPDPlanningSummaryResultFieldIndex.UnplannedVesselCount, 0, 0, 10);
			base.AddElementFieldInfo("CrewGetMPDPlanningSummaryResultTypedView", "UnplannedBerthCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewGetMPDPlanningSummaryResultFieldIndex.UnplannedBerthCount, 0, 0, 10);
			base.AddElementFieldInfo("CrewGetMPDPlanningSummaryResultTypedView", "CriticalBerthCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewGetMPDPlanningSummaryResultFieldIndex.CriticalBerthCount, 0, 0, 10);
			base.AddElementFieldInfo("CrewGetMPDPlanningSummaryResultTypedView", "SlotCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewGetMPDPlanningSummaryResultFieldIndex.SlotCount, 0, 0, 10);
			// ManningFactor is the only decimal in the file, with scale 2 and precision 10. That
			// allows 10 digits in total, 2 of them after the point, so the largest magnitude is
			// 99999999.99. A value like 1.255 would need a third decimal place that this metadata
			// does not describe.
			base.AddElementFieldInfo("CrewGetMPDPlanningSummaryResultTypedView", "ManningFactor", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)CrewGetMPDPlanningSummaryResultFieldIndex.ManningFactor, 0, 2, 10);
		}

		/// <summary>
		/// Registers the 28 columns of the manager-appraisal-list view: appraisal and template ids,
		/// vessel, report date, rank, yes/no style flags, person names, five rating totals,
		/// comments, status and notification date.
		/// </summary>
		private void InitCrewManagerAppraisalListResultTypedViewInfos()
		{
			// Binds CrewManagerAppraisalListResultFieldIndex to
			// "CrewManagerAppraisalListResultTypedView".
			base.AddFieldIndexEnumForElementName(typeof(CrewManagerAppraisalListResultFieldIndex), "CrewManagerAppraisalListResultTypedView");
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "AppId", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.AppId, 12, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "AtpId", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.AtpId, 12, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "VesName", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.VesName, 60, 0, 0);
			// AppReportDate is a non-nullable DateTime, unlike most dates in this file. A database
			// null in this column cannot be stored in a plain DateTime.
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "AppReportDate", typeof(System.DateTime), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.AppReportDate, 0, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "RnkShortCode", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.RnkShortCode, 15, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "ApmDesc", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.ApmDesc, 50, 0, 0);
			// Discussed and Reemploy are strings of at most 3 characters rather than booleans, so
			// consumers compare text values, not true/false.
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "Discussed", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.Discussed, 3, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "Reemploy", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.Reemploy, 3, 0, 0);
			// Master, Appraiser and Super are registered with length 121. The separate MasterName,
			// AppraiserName and SuperName columns use length 128.
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "Master", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.Master, 121, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "Appraiser", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.Appraiser, 121, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "AppraiserName", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.AppraiserName, 128, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "Super", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.Super, 121, 0, 0);
			// TotalE, TotalG, TotalS, TotalI and TotalP are five nullable Int32 totals. The
			// by-crew view registers the same kind of totals under longer names.
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "TotalE", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.TotalE, 0, 0, 10);
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "TotalG", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.TotalG, 0, 0, 10);
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "TotalS", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.TotalS, 0, 0, 10);
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "TotalI", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.TotalI, 0, 0, 10);
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "TotalP", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.TotalP, 0, 0, 10);
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "SuperName", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.SuperName, 128, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "MasterName", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.MasterName, 128, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "OfficerName", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.OfficerName, 128, 0, 0);
			// Comments allows up to 2000 characters, the largest fixed length in this file below
			// Int32.MaxValue.
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "Comments", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.Comments, 2000, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "AtyDesc", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.AtyDesc, 25, 0, 0);
			// IsSuper is a non-nullable Int32, not a Boolean. Tests against it compare a number,
			// for example IsSuper == 1, rather than a flag.
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "IsSuper", typeof(System.Int32), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.IsSuper, 0, 0, 10);
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "AppVer", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.AppVer, 0, 0, 10);
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "DspMatchedId", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.DspMatchedId, 12, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "Status", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.Status, 48, 0, 0);
			// In this view Status is text of up to 48 characters while StatusId is a nullable
			// Int32. In the summary view StatusId is a 12-character string.
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "StatusId", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.StatusId, 0, 0, 10);
			base.AddElementFieldInfo("CrewManagerAppraisalListResultTypedView", "AppCmNotified", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)CrewManagerAppraisalListResultFieldIndex.AppCmNotified, 0, 0, 0);
		}

		/// <summary>
		/// Registers the 33 columns of the appraisals-by-crew view. It mirrors the appraisal list
		/// with spelled-out names and separate fore and surname columns. It adds UsrDisplayName and
		/// two attachment counts. The column names differ from the list view, so the two views
		/// cannot share field lookups by name.
		/// </summary>
		private void InitCrewManagerAppraisalsByCrewIdResultTypedViewInfos()
		{
			// Binds CrewManagerAppraisalsByCrewIdResultFieldIndex to its element name, which each
			// of the following calls must repeat exactly.
			base.AddFieldIndexEnumForElementName(typeof(CrewManagerAppraisalsByCrewIdResultFieldIndex), "CrewManagerAppraisalsByCrewIdResultTypedView");
			// AppraisalId and AppraisalTemplateId carry the same 12-character limits as AppId and
			// AtpId in the list view.
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "AppraisalId", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.AppraisalId, 12, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "AppraisalTemplateId", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.AppraisalTemplateId, 12, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "VesselName", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.VesselName, 60, 0, 0);
			// AppraisalReportDate is non-nullable DateTime, matching AppReportDate in the list
			// view.
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "AppraisalReportDate", typeof(System.DateTime), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.AppraisalReportDate, 0, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "RankShortCode", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.RankShortCode, 15, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "IsPromotedDescription", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.IsPromotedDescription, 50, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "IsDiscussed", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.IsDiscussed, 3, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "IsReemploy", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.IsReemploy, 3, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "CrwMasterId", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.CrwMasterId, 12, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "MasterForeName", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.MasterForeName, 60, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "MasterSurname", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.MasterSurname, 60, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "CrwOfficerId", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.CrwOfficerId, 12, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "OfficerForeName", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.OfficerForeName, 60, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "OfficerSurname", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.OfficerSurname, 60, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "CrwSupervisorId", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.CrwSupervisorId, 12, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "SuperForeName", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.SuperForeName, 60, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "SuperSurname", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.SuperSurname, 60, 0, 0);
			// The five totals are registered under the names TotalExceptional, TotalGood,
			// TotalSatifactory, TotalImprovementRequired and TotalPoor. Field names must be used
			// exactly as registered, including the spelling of TotalSatifactory.
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "TotalExceptional", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.TotalExceptional, 0, 0, 10);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "TotalGood", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.TotalGood, 0, 0, 10);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "TotalSatifactory", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.TotalSatifactory, 0, 0, 10);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "TotalImprovementRequired", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.TotalImprovementRequired, 0, 0, 10);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "TotalPoor", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.TotalPoor, 0, 0, 10);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "Comments", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.Comments, 2000, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "AtyDesc", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.AtyDesc, 25, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "IsSuper", typeof(System.Int32), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.IsSuper, 0, 0, 10);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "AppVer", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.AppVer, 0, 0, 10);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "DspMatchedId", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.DspMatchedId, 12, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "Status", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.Status, 48, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "StatusId", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.StatusId, 0, 0, 10);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "AppCmNotified", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.AppCmNotified, 0, 0, 0);
			// UsrDisplayName, up to 50 characters, appears only in this appraisal view.
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "UsrDisplayName", typeof(System.String), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.UsrDisplayName, 50, 0, 0);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "NewAttachmentCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.NewAttachmentCount, 0, 0, 10);
			base.AddElementFieldInfo("CrewManagerAppraisalsByCrewIdResultTypedView", "OldAttachmentCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewManagerAppraisalsByCrewIdResultFieldIndex.OldAttachmentCount, 0, 0, 10);
		}

		/// <summary>
		/// Registers the 15 columns of the unplanned-berth-details view. Each row carries berth,
		/// vessel, rank and crew identity, due days, planning horizon level, estimated sign-on date
		/// and a slot's id and date range.
		/// </summary>
		private void InitCrewMPDGetUnplannedBerthDetailsResultTypedViewInfos()
		{
			// Binds CrewMPDGetUnplannedBerthDetailsResultFieldIndex to the element name used by
			// the following calls.
			base.AddFieldIndexEnumForElementName(typeof(CrewMPDGetUnplannedBerthDetailsResultFieldIndex), "CrewMPDGetUnplannedBerthDetailsResultTypedView");
			base.AddElementFieldInfo("CrewMPDGetUnplannedBerthDetailsResultTypedView", "BerthId", typeof(System.String), false, false, true, false, (int)CrewMPDGetUnplannedBerthDetailsResultFieldIndex.BerthId, 12, 0, 0);
			base.AddElementFieldInfo("CrewMPDGetUnplannedBerthDetailsResultTypedView", "VesselId", typeof(System.String), false, false, true, false, (int)CrewMPDGetUnplannedBerthDetailsResultFieldIndex.VesselId, 12, 0, 0);
			base.AddElementFieldInfo("CrewMPDGetUnplannedBerthDetailsResultTypedView", "VesselName", typeof(System.String), false, false, true, false, (int)CrewMPDGetUnplannedBerthDetailsResultFieldIndex.VesselName, 60, 0, 0);
			base.AddElementFieldInfo("CrewMPDGetUnplannedBerthDetailsResultTypedView", "RankId", typeof(System.String), false, false, true, false, (int)CrewMPDGetUnplannedBerthDetailsResultFieldIndex.RankId, 12, 0, 0);
			// RankName allows 255 characters, while RankId follows the 12-character id pattern.
			base.AddElementFieldInfo("CrewMPDGetUnplannedBerthDetailsResultTypedView", "RankName", typeof(System.String), false, false, true, false, (int)CrewMPDGetUnplannedBerthDetailsResultFieldIndex.RankName, 255, 0, 0);
			base.AddElementFieldInfo("CrewMPDGetUnplannedBerthDetailsResultTypedView", "CrewId", typeof(System.String), false, false, true, false, (int)CrewMPDGetUnplannedBerthDetailsResultFieldIndex.CrewId, 12, 0, 0);
			base.AddElementFieldInfo("CrewMPDGetUnplannedBerthDetailsResultTypedView", "CrewSurname", typeof(System.String), false, false, true, false, (int)CrewMPDGetUnplannedBerthDetailsResultFieldIndex.CrewSurname, 60, 0, 0);
			base.AddElementFieldInfo("CrewMPDGetUnplannedBerthDetailsResultTypedView", "CrewForeName", typeof(System.String), false, false, true, false, (int)CrewMPDGetUnplannedBerthDetailsResultFieldIndex.CrewForeName, 60, 0, 0);
			base.AddElementFieldInfo("CrewMPDGetUnplannedBerthDetailsResultTypedView", "CrewMiddleName", typeof(System.String), false, false, true, false, (int)CrewMPDGetUnplannedBerthDetailsResultFieldIndex.CrewMiddleName, 100, 0, 0);
			// DueDays and PlanningHorizonLevel are nullable Int32. A row without a due value
			// yields null, not 0, so sorting or filtering must handle null.
			base.AddElementFieldInfo("CrewMPDGetUnplannedBerthDetailsResultTypedView", "DueDays", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewMPDGetUnplannedBerthDetailsResultFieldIndex.DueDays, 0, 0, 10);
			base.AddElementFieldInfo("CrewMPDGetUnplannedBerthDetailsResultTypedView", "PlanningHorizonLevel", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewMPDGetUnplannedBerthDetailsResultFieldIndex.PlanningHorizonLevel, 0, 0, 10);
			// EstSignOn, SlotStartDate and SlotEndDate are nullable dates. Comparing a slot range
			// against EstSignOn needs a null check on each value.
			base.AddElementFieldInfo("CrewMPDGetUnplannedBerthDetailsResultTypedView", "EstSignOn", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)CrewMPDGetUnplannedBerthDetailsResultFieldIndex.EstSignOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewMPDGetUnplannedBerthDetailsResultTypedView", "SlotSetId", typeof(System.String), false, false, true, false, (int)CrewMPDGetUnplannedBerthDetailsResultFieldIndex.SlotSetId, 12, 0, 0);
			base.AddElementFieldInfo("CrewMPDGetUnplannedBerthDetailsResultTypedView", "SlotStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)CrewMPDGetUnplannedBerthDetailsResultFieldIndex.SlotStartDate, 0, 0, 0);
			base.AddElementFieldInfo("CrewMPDGetUnplannedBerthDetailsResultTypedView", "SlotEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)CrewMPDGetUnplannedBerthDetailsResultFieldIndex.SlotEndDate, 0, 0, 0);
		}

		/// <summary>
		/// Registers the 4 columns of the summary projection view. All four are nullable Int32
		/// counts, so a missing count reads as null rather than 0.
		/// </summary>
		private void InitCrewNanheaderSummaryProjectionTypedViewInfos()
		{
			// The element name keeps the "Nanheader" spelling, and it must match the string in
			// each call below.
			base.AddFieldIndexEnumForElementName(typeof(CrewNanheaderSummaryProjectionFieldIndex), "CrewNanheaderSummaryProjectionTypedView");
			// AwaitingCount, ExpiredCount, RejectedCount and DueToExpire share one pattern:
			// nullable Int32, length 0, scale 0, precision 10.
			base.AddElementFieldInfo("CrewNanheaderSummaryProjectionTypedView", "AwaitingCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewNanheaderSummaryProjectionFieldIndex.AwaitingCount, 0, 0, 10);
			base.AddElementFieldInfo("CrewNanheaderSummaryProjectionTypedView", "ExpiredCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewNanheaderSummaryProjectionFieldIndex.ExpiredCount, 0, 0, 10);
			base.AddElementFieldInfo("CrewNanheaderSummaryProjectionTypedView", "RejectedCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewNanheaderSummaryProjectionFieldIndex.RejectedCount, 0, 0, 10);
			base.AddElementFieldInfo("CrewNanheaderSummaryProjectionTypedView", "DueToExpire", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewNanheaderSummaryProjectionFieldIndex.DueToExpire, 0, 0, 10);
		}

		/// <summary>
		/// Registers the 6 columns of the oil-major-experience view: a crew id, four nullable
		/// double month figures and one nullable Int32 month count.
		/// </summary>
		private void InitCrewOilMajorExperienceResultTypedViewInfos()
		{
			// Binds CrewOilMajorExperienceResultFieldIndex to
			// "CrewOilMajorExperienceResultTypedView", the last element this part registers.
			base.AddFieldIndexEnumForElementName(typeof(CrewOilMajorExperienceResultFieldIndex), "CrewOilMajorExperienceResultTypedView");
			base.AddElementFieldInfo("CrewOilMajorExperienceResultTypedView", "CrwId", typeof(System.String), false, false, true, false, (int)CrewOilMajorExperienceResultFieldIndex.CrwId, 12, 0, 0);
			// VmsDecMonths, GasDecMonths, ChemDecMonths and OilDecMonths are Nullable<Double> with
			// precision 15, the only double columns in the file. Being doubles, they can hold
			// fractional months such as 7.5 rather than whole numbers.
			base.AddElementFieldInfo("CrewOilMajorExperienceResultTypedView", "VmsDecMonths", typeof(System.Nullable<System.Double>), false, false, true, false, (int)CrewOilMajorExperienceResultFieldIndex.VmsDecMonths, 0, 0, 15);
			base.AddElementFieldInfo("CrewOilMajorExperienceResultTypedView", "GasDecMonths", typeof(System.Nullable<System.Double>), false, false, true, false, (int)CrewOilMajorExperienceResultFieldIndex.GasDecMonths, 0, 0, 15);
			base.AddElementFieldInfo("CrewOilMajorExperienceResultTypedView", "ChemDecMonths", typeof(System.Nullable<System.Double>), false, false, true, false, (int)CrewOilMajorExperienceResultFieldIndex.ChemDecMonths, 0, 0, 15);
			base.AddElementFieldInfo("CrewOilMajorExperienceResultTypedView", "OilDecMonths", typeof(System.Nullable<System.Double>), false, false, true, false, (int)CrewOilMajorExperienceResultFieldIndex.OilDecMonths, 0, 0, 15);
			// VmsMonths is a nullable Int32 next to the double VmsDecMonths. The two can hold
			// different representations of a month figure, so code should pick one deliberately.
			base.AddElementFieldInfo("CrewOilMajorExperienceResultTypedView", "VmsMonths", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)CrewOilMajorExperienceResultFieldIndex.VmsMonths, 0, 0, 10);
		}
	}
}
