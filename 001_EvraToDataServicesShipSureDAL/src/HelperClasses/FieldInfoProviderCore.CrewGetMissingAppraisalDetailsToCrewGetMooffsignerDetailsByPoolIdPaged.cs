/*
 * Registers the column metadata for seven typed views, each describing the rows of one
 * stored-procedure result set, in the registries that LLBLGen Pro's FieldInfoProviderBase keeps.
 * Each private Init method first pairs a FieldIndex enum type with the view's element name string.
 * It then adds one FieldInfo per column, giving the column name, its .NET type, four flags, the
 * enum member that fixes its slot, and its maximum length, scale and precision. Every entry is
 * filed under its element name, so a column name such as CrwId or SetId can appear in several
 * views without the entries colliding. None of these methods reads anything another one writes;
 * their only shared state is the provider's registries.
 */
using System;
using EvraToDL = EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Groups all static field info structures of elements in this namespace.</summary>
	partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
        #region Init for Typedview fieldfieldinfoarrays
		/// <summary>Initializes the FieldInfo objects for the TypedView ProcSsftpCrewGetMissingAppraisalDetailsResult.</summary>
		private void InitProcSsftpCrewGetMissingAppraisalDetailsResultTypedViewInfos()
		{
			// Pairs the FieldIndex enum type with the element name string that every call below
			// repeats. The string must match character for character in each AddElementFieldInfo
			// call, because entries are grouped under that name. A mistyped name would file the
			// column under a different, unrelated element rather than under this view.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex), "ProcSsftpCrewGetMissingAppraisalDetailsResultTypedView");
			// The arguments follow LLBLGen's order: element name, column name, .NET type,
			// primary-key flag, foreign-key flag, read-only flag, nullable flag, field index,
			// maximum length, scale and precision. No column in this view is marked as a primary
			// or foreign key, and each one is marked read-only. AppId is a string capped at 12
			// characters. Its scale and precision are 0 because those two only matter for numeric
			// types.
			this.AddElementFieldInfo("ProcSsftpCrewGetMissingAppraisalDetailsResultTypedView", "AppId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.AppId, 12, 0, 0);
			// The enum member, cast to int, is the slot this column takes in the view's field
			// array, so the enum and these calls have to stay in step. Adding a column needs both
			// a new enum member and a new call that names it. Each call must use its own member,
			// because reusing one would place two FieldInfos in the same slot.
			this.AddElementFieldInfo("ProcSsftpCrewGetMissingAppraisalDetailsResultTypedView", "SetId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.SetId, 12, 0, 0);
			// CrwId, VesselId and RankId use the same length of 12 as AppId and SetId.
			// Identifier-like string columns across this file mostly share that length, but not
			// all of them do (see StsId and NatId below).
			this.AddElementFieldInfo("ProcSsftpCrewGetMissingAppraisalDetailsResultTypedView", "CrwId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMissingAppraisalDetailsResultTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.VesselId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMissingAppraisalDetailsResultTypedView", "RankId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.RankId, 12, 0, 0);
			// VesselName is given 60 characters rather than the 12 used for the IDs above. The
			// limit is passed separately for each column, so changing one column's width means
			// editing only this number; the type and enum member stay as they are.
			this.AddElementFieldInfo("ProcSsftpCrewGetMissingAppraisalDetailsResultTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.VesselName, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMissingAppraisalDetailsResultTypedView", "CrwFirstName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.CrwFirstName, 60, 0, 0);
			// CrwMiddleName allows 100 characters while the first and last names on either side
			// allow 60. Each length belongs to its own column and is not derived from its
			// neighbours.
			this.AddElementFieldInfo("ProcSsftpCrewGetMissingAppraisalDetailsResultTypedView", "CrwMiddleName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.CrwMiddleName, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMissingAppraisalDetailsResultTypedView", "CrwLastName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.CrwLastName, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMissingAppraisalDetailsResultTypedView", "RankDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.RankDescription, 255, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMissingAppraisalDetailsResultTypedView", "Pcn", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.Pcn, 20, 0, 0);
			// DateTime columns pass 0 for length, scale and precision, since none of the three
			// applies to dates. The type is Nullable<DateTime>, so a row can hold null for this
			// date instead of a DateTime value.
			this.AddElementFieldInfo("ProcSsftpCrewGetMissingAppraisalDetailsResultTypedView", "SignOnDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.SignOnDate, 0, 0, 0);
			// SignOffDate repeats SignOnDate's arguments apart from its name and enum member.
			// Those two arguments are the only things that keep the two columns apart in this
			// view.
			this.AddElementFieldInfo("ProcSsftpCrewGetMissingAppraisalDetailsResultTypedView", "SignOffDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.SignOffDate, 0, 0, 0);
			// AppraisalStatus allows 500 characters, the widest column in this view. CurrentStatus
			// on the next line allows only 12, so the two status columns do not share a length
			// limit.
			this.AddElementFieldInfo("ProcSsftpCrewGetMissingAppraisalDetailsResultTypedView", "AppraisalStatus", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.AppraisalStatus, 500, 0, 0);
			// CurrentStatus is the fifteenth and last column of this view. Each name used in these
			// fifteen calls must also exist as a member of
			// ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex, otherwise the casts would
			// not compile.
			this.AddElementFieldInfo("ProcSsftpCrewGetMissingAppraisalDetailsResultTypedView", "CurrentStatus", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex.CurrentStatus, 12, 0, 0);
		}
		
		/// <summary>Initializes the FieldInfo objects for the TypedView ProcSsftpCrewGetMobChecklistSummaryByPoolIdResult.</summary>
		private void InitProcSsftpCrewGetMobChecklistSummaryByPoolIdResultTypedViewInfos()
		{
			// This summary view registers six columns, all of them Nullable<Int32>. It has no
			// string or date columns, so each call below differs only in its name and enum member.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultFieldIndex), "ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultTypedView");
			// For Int32 columns the precision is 10, which is the number of digits in
			// Int32.MaxValue (2147483647). The scale stays 0 because integers have no fractional
			// digits, and the length is 0 because length applies only to strings. The nullable
			// type lets Missing hold null instead of a number.
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultTypedView", "Missing", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultFieldIndex.Missing, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultTypedView", "Active", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultFieldIndex.Active, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultTypedView", "SignedOff", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultFieldIndex.SignedOff, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultTypedView", "Completed", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultFieldIndex.Completed, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultTypedView", "Rejected", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultFieldIndex.Rejected, 0, 0, 10);
			// OnboardMissing is the sixth and last count. Its flags, length, scale and precision
			// are the same as those of the five counts above it.
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultTypedView", "OnboardMissing", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultFieldIndex.OnboardMissing, 0, 0, 10);
		}
		
		/// <summary>Initializes the FieldInfo objects for the TypedView ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult.</summary>
		private void InitProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedViewInfos()
		{
			// The details view registers 32 columns, the second widest view in this file after the
			// off-signer view below. It mixes 12-character identifiers, longer name and
			// description strings, nullable dates and nullable Int32 values.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex), "ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView");
			// SetId and CrwId reuse names already registered for the missing-appraisal view. The
			// two views do not clash, because each entry is keyed by its own element name string.
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "SetId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.SetId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "CrwId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "CrwPcn", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.CrwPcn, 20, 0, 0);
			// CrwFirstName is 100 characters here, but 60 in the missing-appraisal view. Lengths
			// are set per view, so the same column name can carry a different limit in each
			// element.
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "CrwFirstName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.CrwFirstName, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "CrwLastName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.CrwLastName, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "VesId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "VesName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.VesName, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "RnkId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.RnkId, 12, 0, 0);
			// RnkShortCode allows 15 characters, more than the 12 used for RnkId and less than the
			// 255 given to RnkDescription on the next line.
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "RnkShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.RnkShortCode, 15, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "RnkDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.RnkDescription, 255, 0, 0);
			// PlanToJoin and DueRelief are both Nullable<DateTime> and pass 0 for length, scale
			// and precision, the same as every other date column in this file.
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "PlanToJoin", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.PlanToJoin, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "DueRelief", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.DueRelief, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "CsaId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.CsaId, 12, 0, 0);
			// Loc is a Nullable<Int32> with precision 10, and LocUnit on the next line is a
			// separate 48-character string. Nothing in this code ties the two values together;
			// each is only a separate column entry.
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "Loc", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.Loc, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "LocUnit", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.LocUnit, 48, 0, 0);
			// StsId allows only 6 characters instead of the usual 12, and SasId on the next line
			// is an Int32 rather than a string. Code reading this view cannot assume that every
			// column whose name ends in Id is a 12-character string.
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "StsId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.StsId, 6, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "SasId", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.SasId, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "ExtId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.ExtId, 20, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "EstReadiness", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.EstReadiness, 0, 0, 0);
			// MobilisedByName and the other person-name columns in this view,
			// MobilisationAcceptedByName, MobilisationManagerName, ApprovedBy and
			// PlanningManagerName, all allow 50 characters.
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "MobilisedByName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.MobilisedByName, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "AcceptedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.AcceptedOn, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "MobilisationAcceptedByName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.MobilisationAcceptedByName, 50, 0, 0);
			// The mobilisation cell and the planning cell (below) are each registered as three
			// columns in the same order: a 12-character ID, a 255-character description and a
			// 50-character manager name.
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "MobilisationCellId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.MobilisationCellId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "MobilisationCellDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.MobilisationCellDesc, 255, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "MobilisationManagerName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.MobilisationManagerName, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "ApprovedBy", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.ApprovedBy, 50, 0, 0);
			// ApprovedOn follows the same date pattern as AcceptedOn: Nullable<DateTime>, with
			// length, scale and precision all 0.
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "ApprovedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.ApprovedOn, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "PlanningCellId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.PlanningCellId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "PlanningCellDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.PlanningCellDesc, 255, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "PlanningManagerName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.PlanningManagerName, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "MchId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.MchId, 12, 0, 0);
			// MchStatusId is a 12-character string, unlike StsId (6 characters) and SasId (Int32)
			// above. It is the thirty-second and last column of this view.
			this.AddElementFieldInfo("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView", "MchStatusId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.MchStatusId, 12, 0, 0);
		}
		
		/// <summary>Initializes the FieldInfo objects for the TypedView ProcSsftpCrewGetMobilisationChecklistTemplatesResult.</summary>
		private void InitProcSsftpCrewGetMobilisationChecklistTemplatesResultTypedViewInfos()
		{
			// The templates view registers nine columns: string identifiers and text, three
			// booleans, and two columns with no practical length limit.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrewGetMobilisationChecklistTemplatesResultFieldIndex), "ProcSsftpCrewGetMobilisationChecklistTemplatesResultTypedView");
			this.AddElementFieldInfo("ProcSsftpCrewGetMobilisationChecklistTemplatesResultTypedView", "MctId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobilisationChecklistTemplatesResultFieldIndex.MctId, 12, 0, 0);
			// Description is capped at 512 characters. That is larger than any description column
			// in the other views, which stop at 255.
			this.AddElementFieldInfo("ProcSsftpCrewGetMobilisationChecklistTemplatesResultTypedView", "Description", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobilisationChecklistTemplatesResultFieldIndex.Description, 512, 0, 0);
			// IsDefault and IsActive are Nullable<Boolean>, so each can be true, false or null.
			// Length, scale and precision are all 0, because none of them applies to booleans.
			this.AddElementFieldInfo("ProcSsftpCrewGetMobilisationChecklistTemplatesResultTypedView", "IsDefault", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrewGetMobilisationChecklistTemplatesResultFieldIndex.IsDefault, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobilisationChecklistTemplatesResultTypedView", "IsActive", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrewGetMobilisationChecklistTemplatesResultFieldIndex.IsActive, 0, 0, 0);
			// IsSelected is the only column in this file whose type is a non-nullable value type.
			// Its .NET type cannot hold null, unlike IsDefault and IsActive just above it.
			this.AddElementFieldInfo("ProcSsftpCrewGetMobilisationChecklistTemplatesResultTypedView", "IsSelected", typeof(System.Boolean), false, false, true, false,  (int)ProcSsftpCrewGetMobilisationChecklistTemplatesResultFieldIndex.IsSelected, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobilisationChecklistTemplatesResultTypedView", "HeaderId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobilisationChecklistTemplatesResultFieldIndex.HeaderId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobilisationChecklistTemplatesResultTypedView", "HtmId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobilisationChecklistTemplatesResultFieldIndex.HtmId, 12, 0, 0);
			// 2147483647 is Int32.MaxValue, the largest value the int length parameter can take.
			// Nationalities and NationalitiesDesc are therefore given no practical length cap,
			// while Description in this view is held to 512.
			this.AddElementFieldInfo("ProcSsftpCrewGetMobilisationChecklistTemplatesResultTypedView", "Nationalities", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobilisationChecklistTemplatesResultFieldIndex.Nationalities, 2147483647, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMobilisationChecklistTemplatesResultTypedView", "NationalitiesDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMobilisationChecklistTemplatesResultFieldIndex.NationalitiesDesc, 2147483647, 0, 0);
		}
		
		/// <summary>Initializes the FieldInfo objects for the TypedView ProcSsftpCrewGetModebriefingDetailsProjection.</summary>
		private void InitProcSsftpCrewGetModebriefingDetailsProjectionTypedViewInfos()
		{
			// This element is named as a Projection rather than a Result, but the naming only
			// changes the strings and enum type used. The calls follow the same pattern as the
			// other views: the enum is registered first, then one field per column.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex), "ProcSsftpCrewGetModebriefingDetailsProjectionTypedView");
			this.AddElementFieldInfo("ProcSsftpCrewGetModebriefingDetailsProjectionTypedView", "CdbId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.CdbId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetModebriefingDetailsProjectionTypedView", "CrwId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.CrwId, 12, 0, 0);
			// Column names for similar data differ between views: this view has CrewPcn,
			// CrwForename and CrwSurname, while the details view has CrwPcn, CrwFirstName and
			// CrwLastName. Code reading fields must use each view's own names.
			this.AddElementFieldInfo("ProcSsftpCrewGetModebriefingDetailsProjectionTypedView", "CrewPcn", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.CrewPcn, 20, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetModebriefingDetailsProjectionTypedView", "CrwForename", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.CrwForename, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetModebriefingDetailsProjectionTypedView", "CrwSurname", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.CrwSurname, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetModebriefingDetailsProjectionTypedView", "CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.CreatedOn, 0, 0, 0);
			// StatusId is a Nullable<Int32> with precision 10. StatusDescription, registered
			// further down, is a separate 50-character string column.
			this.AddElementFieldInfo("ProcSsftpCrewGetModebriefingDetailsProjectionTypedView", "StatusId", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.StatusId, 0, 0, 10);
			// Vesselname and Rankdesc keep this lower-case spelling, unlike VesselName elsewhere
			// in the file. Any lookup by name has to use the spelling registered here.
			this.AddElementFieldInfo("ProcSsftpCrewGetModebriefingDetailsProjectionTypedView", "Vesselname", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.Vesselname, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetModebriefingDetailsProjectionTypedView", "Rankdesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.Rankdesc, 255, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetModebriefingDetailsProjectionTypedView", "SetStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.SetStartDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetModebriefingDetailsProjectionTypedView", "SetEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.SetEndDate, 0, 0, 0);
			// Crwavailability is a Nullable<DateTime>, registered with the same zero length, scale
			// and precision as the other dates in this view.
			this.AddElementFieldInfo("ProcSsftpCrewGetModebriefingDetailsProjectionTypedView", "Crwavailability", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.Crwavailability, 0, 0, 0);
			// NationalityId allows 6 characters, the same as NatId in the off-signer view, rather
			// than the 12 used for most IDs.
			this.AddElementFieldInfo("ProcSsftpCrewGetModebriefingDetailsProjectionTypedView", "NationalityId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.NationalityId, 6, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetModebriefingDetailsProjectionTypedView", "Nationality", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.Nationality, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetModebriefingDetailsProjectionTypedView", "StatusDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.StatusDescription, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetModebriefingDetailsProjectionTypedView", "CdbContactedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.CdbContactedOn, 0, 0, 0);
			// IsCrewLock is Nullable<Boolean>. The off-signer view below registers a column with
			// the same name and type, each entry under its own element.
			this.AddElementFieldInfo("ProcSsftpCrewGetModebriefingDetailsProjectionTypedView", "IsCrewLock", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex.IsCrewLock, 0, 0, 0);
		}
		
		/// <summary>Initializes the FieldInfo objects for the TypedView ProcSsftpCrewGetModebriefingSummaryProjection.</summary>
		private void InitProcSsftpCrewGetModebriefingSummaryProjectionTypedViewInfos()
		{
			// This is the smallest view in the file: two Nullable<Int32> counts, each with
			// precision 10 and no length or scale.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrewGetModebriefingSummaryProjectionFieldIndex), "ProcSsftpCrewGetModebriefingSummaryProjectionTypedView");
			this.AddElementFieldInfo("ProcSsftpCrewGetModebriefingSummaryProjectionTypedView", "DebriefingCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrewGetModebriefingSummaryProjectionFieldIndex.DebriefingCount, 0, 0, 10);
			// OverdueDebriefingCount takes the same arguments as DebriefingCount apart from its
			// name and enum member.
			this.AddElementFieldInfo("ProcSsftpCrewGetModebriefingSummaryProjectionTypedView", "OverdueDebriefingCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrewGetModebriefingSummaryProjectionFieldIndex.OverdueDebriefingCount, 0, 0, 10);
		}
		
		/// <summary>Initializes the FieldInfo objects for the TypedView ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResult.</summary>
		private void InitProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedViewInfos()
		{
			// The off-signer view registers 44 columns, the most of any view in this file. These
			// cover crew, vessel and rank data, contract lengths, lineup and travel details, and
			// onboard travel provider and status columns.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex), "ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView");
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "CrewId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.CrewId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.VesselName, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "RankShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.RankShortCode, 15, 0, 0);
			// VesselName1 is registered next to VesselName (two lines up). Both are 60-character
			// strings, but they are separate entries with separate enum members, so code must
			// choose between them by name.
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "VesselName1", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.VesselName1, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "CrewFirstName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.CrewFirstName, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "CrewLastName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.CrewLastName, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "CrewPcn", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.CrewPcn, 20, 0, 0);
			// SetstartDate and SetendDate use a lower-case s and e, unlike SetStartDate and
			// SetEndDate in the debriefing details view. Each view has to be read with its own
			// spelling.
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "SetstartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.SetstartDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "SetendDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.SetendDate, 0, 0, 0);
			// ContractLength is a Nullable<Int32> with precision 10, and ContractLengthUnit is a
			// one-character string. ExtensionLength and ExtensionLengthUnit below repeat the same
			// pair of types and sizes.
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "ContractLength", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.ContractLength, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "ContractLengthUnit", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.ContractLengthUnit, 1, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "ExtensionLength", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.ExtensionLength, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "ExtensionLengthUnit", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.ExtensionLengthUnit, 1, 0, 0);
			// ContractDaysRemaining is another Nullable<Int32> with precision 10. Like every
			// integer column here, a row can hold null instead of a number.
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "ContractDaysRemaining", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.ContractDaysRemaining, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "MobilisedByName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.MobilisedByName, 50, 0, 0);
			// LineupId uses the usual 12-character identifier length, while LineupName on the next
			// line allows 64 characters.
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "LineupId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.LineupId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "LineupName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.LineupName, 64, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "LineupDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.LineupDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "PortName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.PortName, 60, 0, 0);
			// TravelBookingRef allows 32 characters. TriFrom and TriTo below allow 64 each, and
			// TriDepartureDate is a nullable date.
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "TravelBookingRef", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.TravelBookingRef, 32, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "TriFrom", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.TriFrom, 64, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "TriTo", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.TriTo, 64, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "TriDepartureDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.TriDepartureDate, 0, 0, 0);
			// ServiceNotes is capped at 256 characters, and LineupComments on the next line at
			// 2000. That is the largest explicit limit in this file, leaving aside the
			// Int32.MaxValue lengths in the templates view.
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "ServiceNotes", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.ServiceNotes, 256, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "LineupComments", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.LineupComments, 2000, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "PlanningCellDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.PlanningCellDescription, 255, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "PlanningManager", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.PlanningManager, 50, 0, 0);
			// OnboardTravelProvider is a Nullable<Int32>. Its short code, colour code and
			// description follow as strings of 50, 9 and 64 characters.
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "OnboardTravelProvider", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.OnboardTravelProvider, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "OnboardTravelProviderShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.OnboardTravelProviderShortCode, 50, 0, 0);
			// Both colour-code columns, this one and OnboardTravelStatusBgColorCode, are limited
			// to 9 characters.
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "OnboardTravelProviderColorCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.OnboardTravelProviderColorCode, 9, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "OnboardTravelProviderDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.OnboardTravelProviderDesc, 64, 0, 0);
			// OnboardTravelStatusId mirrors the provider group above: a Nullable<Int32> ID
			// followed by a 50-character short code and a 9-character colour code. Its description
			// allows 500 characters rather than 64.
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "OnboardTravelStatusId", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.OnboardTravelStatusId, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "OnboardTravelStatusShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.OnboardTravelStatusShortCode, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "OnboardTravelStatusBgColorCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.OnboardTravelStatusBgColorCode, 9, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "OnboardTravelStatusDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.OnboardTravelStatusDesc, 500, 0, 0);
			// IsOnboardCrewHasFlightDetail is Nullable<Boolean>, so it can be true, false or null.
			// Its length, scale and precision are all 0.
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "IsOnboardCrewHasFlightDetail", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.IsOnboardCrewHasFlightDetail, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "CrewTravelId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.CrewTravelId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "SetId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.SetId, 12, 0, 0);
			// NatId allows 6 characters, the same as NationalityId in the debriefing details view.
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "NatId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.NatId, 6, 0, 0);
			// LnparrivalDate and LnpdepartureDate are nullable dates with zero length, scale and
			// precision. Their names keep this exact casing.
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "LnparrivalDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.LnparrivalDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "LnpdepartureDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.LnpdepartureDate, 0, 0, 0);
			// IsHistorical is Nullable<Boolean>, registered with the same arguments as the other
			// boolean columns in this view.
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "IsHistorical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.IsHistorical, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.VesselId, 12, 0, 0);
			// IsCrewLock is the forty-fourth and last column of the off-signer view. Each of the
			// 44 names used here must exist as a member of
			// ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex for the casts to
			// compile.
			this.AddElementFieldInfo("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView", "IsCrewLock", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.IsCrewLock, 0, 0, 0);
		}
		#endregion
	}
}
