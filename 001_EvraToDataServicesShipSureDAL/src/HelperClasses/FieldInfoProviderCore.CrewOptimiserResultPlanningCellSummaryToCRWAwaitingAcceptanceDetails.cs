/*
 * Registers, with the LLBLGen field-info store inherited from FieldInfoProviderBase, the column
 * metadata for four typed views, so their fields can later be looked up by element name and by
 * index. Each Init method first binds an element name to its field-index enum, then adds one entry
 * per column giving the field name, CLR type, four flags, the field's enum position and three
 * sizing numbers. The element name string is repeated verbatim in every call of a method and is
 * the key that ties the enum and the field entries together. None of the methods calls another,
 * and each uses its own element name, so their registrations stay apart and share only the
 * inherited registration state.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitClass

		/// <summary>Inits the type to TypedView lists</summary>
		private void InitCrewOptimiserResultPlanningCellSummaryProjectionTypedViewInfos()
		{
			// Binds the element name to
			// CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex. The same name string is
			// passed to every AddElementFieldInfo call below, eleven occurrences in all, so
			// renaming the view means changing each of them together; a single misspelt copy would
			// register that field under a different element name.
			this.AddFieldIndexEnumForElementName(typeof(CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex), "CrewOptimiserResultPlanningCellSummaryProjectionTypedView");
			// Each call passes the element name, field name and CLR type, then four flags that are
			// false, false, true, false for every field in this file, then the field's position
			// cast from the enum, then three numbers. For strings the first number is the maximum
			// length, 12 here, and the other two are 0.
			this.AddElementFieldInfo("CrewOptimiserResultPlanningCellSummaryProjectionTypedView", "PlanningCellId", typeof(System.String), false, false, true, false, (int)CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex.PlanningCellId, 12, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserResultPlanningCellSummaryProjectionTypedView", "PlanningCellName", typeof(System.String), false, false, true, false, (int)CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex.PlanningCellName, 255, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserResultPlanningCellSummaryProjectionTypedView", "OfficeName", typeof(System.String), false, false, true, false, (int)CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex.OfficeName, 100, 0, 0);
			this.AddElementFieldInfo("CrewOptimiserResultPlanningCellSummaryProjectionTypedView", "ManagerName", typeof(System.String), false, false, true, false, (int)CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex.ManagerName, 50, 0, 0);
			// The four counts from VesselCount to RecruitmentCount are typed Nullable<int>, so a
			// row can carry no value for them, and readers must handle null rather than assume 0.
			// For Int32 fields the length is 0 and the last number is 10, the same for every Int32
			// column in this file, nullable or not.
			this.AddElementFieldInfo("CrewOptimiserResultPlanningCellSummaryProjectionTypedView", "VesselCount", typeof(Nullable<System.Int32>), false, false, true, false, (int)CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex.VesselCount, 0, 0, 10);
			this.AddElementFieldInfo("CrewOptimiserResultPlanningCellSummaryProjectionTypedView", "SolvedBerthCount", typeof(Nullable<System.Int32>), false, false, true, false, (int)CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex.SolvedBerthCount, 0, 0, 10);
			this.AddElementFieldInfo("CrewOptimiserResultPlanningCellSummaryProjectionTypedView", "SlotCount", typeof(Nullable<System.Int32>), false, false, true, false, (int)CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex.SlotCount, 0, 0, 10);
			this.AddElementFieldInfo("CrewOptimiserResultPlanningCellSummaryProjectionTypedView", "RelieverCount", typeof(Nullable<System.Int32>), false, false, true, false, (int)CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex.RelieverCount, 0, 0, 10);
			this.AddElementFieldInfo("CrewOptimiserResultPlanningCellSummaryProjectionTypedView", "RecruitmentCount", typeof(Nullable<System.Int32>), false, false, true, false, (int)CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex.RecruitmentCount, 0, 0, 10);
			// ActionPendingCount is registered as plain System.Int32, unlike the Nullable<int>
			// counts above it, so it is the only count in this view typed to always hold a number;
			// changing it to a nullable type would change the type every caller reads.
			this.AddElementFieldInfo("CrewOptimiserResultPlanningCellSummaryProjectionTypedView", "ActionPendingCount", typeof(System.Int32), false, false, true, false, (int)CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex.ActionPendingCount, 0, 0, 10);
		}

		/// <summary>Inits the type to TypedView lists</summary>
		private void InitCrewPlanningCellDetailsForVesselRankProjectionTypedViewInfos()
		{
			// Registers a second, separate element. Its name differs from every other element name
			// here, so its four fields do not mix with the entries of any other view in this file.
			this.AddFieldIndexEnumForElementName(typeof(CrewPlanningCellDetailsForVesselRankProjectionFieldIndex), "CrewPlanningCellDetailsForVesselRankProjectionTypedView");
			// The cast enum value is the field's slot in the view. For every entry in this file
			// the enum member and the field name string match; an entry whose cast pointed at a
			// different member would attach this metadata to the wrong column position.
			this.AddElementFieldInfo("CrewPlanningCellDetailsForVesselRankProjectionTypedView", "CrewPoolId", typeof(System.String), false, false, true, false, (int)CrewPlanningCellDetailsForVesselRankProjectionFieldIndex.CrewPoolId, 12, 0, 0);
			this.AddElementFieldInfo("CrewPlanningCellDetailsForVesselRankProjectionTypedView", "CrewPoolDesc", typeof(System.String), false, false, true, false, (int)CrewPlanningCellDetailsForVesselRankProjectionFieldIndex.CrewPoolDesc, 255, 0, 0);
			// CrewPoolType is a Nullable<int> with precision 10, while CrewPoolTypeDesc below
			// carries text with a length of 510, twice the 255 used for CrewPoolDesc.
			this.AddElementFieldInfo("CrewPlanningCellDetailsForVesselRankProjectionTypedView", "CrewPoolType", typeof(Nullable<System.Int32>), false, false, true, false, (int)CrewPlanningCellDetailsForVesselRankProjectionFieldIndex.CrewPoolType, 0, 0, 10);
			this.AddElementFieldInfo("CrewPlanningCellDetailsForVesselRankProjectionTypedView", "CrewPoolTypeDesc", typeof(System.String), false, false, true, false, (int)CrewPlanningCellDetailsForVesselRankProjectionFieldIndex.CrewPoolTypeDesc, 510, 0, 0);
		}

		/// <summary>Inits the type to TypedView lists</summary>
		private void InitCrewSearchPagedResultTypedViewInfos()
		{
			// Largest registration in this file, with 66 columns, each tied to
			// CrewSearchPagedResultFieldIndex. Adding or removing a column needs both a matching
			// enum member and a matching entry here, since each entry is addressed by that enum's
			// integer value.
			this.AddFieldIndexEnumForElementName(typeof(CrewSearchPagedResultFieldIndex), "CrewSearchPagedResultTypedView");
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "ClientName", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.ClientName, 100, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CrwId", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CrwId, 12, 0, 0);
			// Boolean columns such as CrwReadyForPromotion are Nullable<bool> with all three
			// trailing numbers 0, because neither a length nor a precision applies; a missing
			// value stays null rather than becoming false.
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CrwReadyForPromotion", typeof(Nullable<System.Boolean>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CrwReadyForPromotion, 0, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CrwOwnerSeafarer", typeof(Nullable<System.Boolean>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CrwOwnerSeafarer, 0, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "Crw3rdPartyAgent", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.Crw3rdPartyAgent, 12, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CrwPayThroughSystem", typeof(Nullable<System.Boolean>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CrwPayThroughSystem, 0, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CrsId", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CrsId, 12, 0, 0);
			// CrwPid allows 20 characters, wider than the 12 used by most identifier columns such
			// as CrwId and CrsId, so values of this field are not interchangeable with those
			// columns by width.
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CrwPid", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CrwPid, 20, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CrwSurname", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CrwSurname, 60, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CrwForeName", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CrwForeName, 60, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CrwCplIdPlan", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CrwCplIdPlan, 12, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CrwCplId", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CrwCplId, 12, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "RnkId", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.RnkId, 12, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "RnkDescription", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.RnkDescription, 255, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "RnkShortCode", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.RnkShortCode, 15, 0, 0);
			// NatId allows 6 characters and the two office location codes that follow allow 4
			// each, the narrowest string widths registered in this file.
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "NatId", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.NatId, 6, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "MarineOperationsCrewingOfficeLocationCode", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.MarineOperationsCrewingOfficeLocationCode, 4, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "MarineOperationsTechnicalOfficeLocationCode", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.MarineOperationsTechnicalOfficeLocationCode, 4, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "MobilisationCellDesc", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.MobilisationCellDesc, 255, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "PlanningCellDesc", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.PlanningCellDesc, 255, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CmpcellDesc", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CmpcellDesc, 255, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "StsShortCode", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.StsShortCode, 12, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CurrentVesselName", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CurrentVesselName, 60, 0, 0);
			// Date columns such as SetStartDate are Nullable<DateTime> with 0, 0, 0 as trailing
			// numbers, the same pattern as the boolean columns, so neither length nor precision is
			// recorded for them.
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "SetStartDate", typeof(Nullable<System.DateTime>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.SetStartDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "SetEndDate", typeof(Nullable<System.DateTime>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.SetEndDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CrwDob", typeof(Nullable<System.DateTime>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CrwDob, 0, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CompanyName", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CompanyName, 100, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CrwEmploymentType", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CrwEmploymentType, 12, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CrwEmploymentEntity", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CrwEmploymentEntity, 12, 0, 0);
			// CurrentVesselDwt, like LastVesselDwt further down, is a Nullable<int> with precision
			// 10; the middle number stays 0 for every field in the file.
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CurrentVesselDwt", typeof(Nullable<System.Int32>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CurrentVesselDwt, 0, 0, 10);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CrewAvlId", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CrewAvlId, 12, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CrewAvlFrom", typeof(Nullable<System.DateTime>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CrewAvlFrom, 0, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CrwPreferredOnBoardDate", typeof(Nullable<System.DateTime>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CrwPreferredOnBoardDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CrwIsEstimated", typeof(Nullable<System.Boolean>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CrwIsEstimated, 0, 0, 0);
			// From CpdPlanRestrictType through CovidVaccineDocCount every column is Nullable<int>
			// with length 0, middle number 0 and precision 10, so the whole run shares one
			// argument shape and differs only in name and enum member.
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CpdPlanRestrictType", typeof(Nullable<System.Int32>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CpdPlanRestrictType, 0, 0, 10);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "RankExperience", typeof(Nullable<System.Int32>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.RankExperience, 0, 0, 10);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "TankerExperience", typeof(Nullable<System.Int32>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.TankerExperience, 0, 0, 10);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "ChemicalExperience", typeof(Nullable<System.Int32>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.ChemicalExperience, 0, 0, 10);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "GasExperience", typeof(Nullable<System.Int32>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.GasExperience, 0, 0, 10);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "DryCargoExperience", typeof(Nullable<System.Int32>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.DryCargoExperience, 0, 0, 10);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "PassengerExperience", typeof(Nullable<System.Int32>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.PassengerExperience, 0, 0, 10);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "OffshoreExperience", typeof(Nullable<System.Int32>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.OffshoreExperience, 0, 0, 10);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "EvratoExperience", typeof(Nullable<System.Int32>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.EvratoExperience, 0, 0, 10);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CovidVaccineDocCount", typeof(Nullable<System.Int32>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CovidVaccineDocCount, 0, 0, 10);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "LastVesselName", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.LastVesselName, 60, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "LastVesselDwt", typeof(Nullable<System.Int32>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.LastVesselDwt, 0, 0, 10);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "VesselManagementType", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.VesselManagementType, 50, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "VesselType", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.VesselType, 60, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "LastContactedDate", typeof(Nullable<System.DateTime>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.LastContactedDate, 0, 0, 0);
			// NumberofPlannedRecords keeps its casing exactly as written; lookups by field name
			// must use this spelling, since the string here is what gets registered.
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "NumberofPlannedRecords", typeof(Nullable<System.Int32>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.NumberofPlannedRecords, 0, 0, 10);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CrwMedHistory", typeof(Nullable<System.Boolean>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CrwMedHistory, 0, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "PlannedStartDate", typeof(Nullable<System.DateTime>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.PlannedStartDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "PlannedVesselName", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.PlannedVesselName, 60, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CovidVaccineDate", typeof(Nullable<System.DateTime>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CovidVaccineDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "FleetDescription", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.FleetDescription, 60, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "RecruitmentCellId", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.RecruitmentCellId, 12, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "RecruitmentCellDesc", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.RecruitmentCellDesc, 255, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CrewRecruiter", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CrewRecruiter, 50, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "RecruitmentTrackingStatusId", typeof(Nullable<System.Int32>), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.RecruitmentTrackingStatusId, 0, 0, 10);
			// RecruitmentTrackingStatusDescription has length 2147483647, which is int.MaxValue,
			// the largest value the int length argument can take. It is the only such width in
			// this file; every other string has a bounded size between 4 and 510.
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "RecruitmentTrackingStatusDescription", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.RecruitmentTrackingStatusDescription, 2147483647, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "CrewSupplyOfficeDescription", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.CrewSupplyOfficeDescription, 100, 0, 0);
			// The three Ntbr columns are strings of 50, 50 and 9 characters. Their field names are
			// registered with the casing shown, such as NtbrsshortCode, so name lookups must match
			// it exactly.
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "NtbrsshortCode", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.NtbrsshortCode, 50, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "NtbrstatusDesc", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.NtbrstatusDesc, 50, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "NtbrcolorCode", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.NtbrcolorCode, 9, 0, 0);
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "OnBoardOrPlannedServiceId", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.OnBoardOrPlannedServiceId, 12, 0, 0);
			// EmployeeId, the last of the 66 entries, has length 20, the same width as CrwPid.
			this.AddElementFieldInfo("CrewSearchPagedResultTypedView", "EmployeeId", typeof(System.String), false, false, true, false, (int)CrewSearchPagedResultFieldIndex.EmployeeId, 20, 0, 0);
		}

		/// <summary>Inits the type to TypedView lists</summary>
		private void InitCRWAwaitingAcceptanceDetailsProjectionTypedViewInfos()
		{
			// Fourth element, whose name starts with an upper-case CRW prefix; the string must
			// match exactly in this enum registration and in all 19 field entries below, or the
			// entries would land under a separate element.
			this.AddFieldIndexEnumForElementName(typeof(CRWAwaitingAcceptanceDetailsProjectionFieldIndex), "CRWAwaitingAcceptanceDetailsProjectionTypedView");
			// SetId and CrwId are 12-character strings like most identifier columns in this file,
			// while Pcn below allows 20.
			this.AddElementFieldInfo("CRWAwaitingAcceptanceDetailsProjectionTypedView", "SetId", typeof(System.String), false, false, true, false, (int)CRWAwaitingAcceptanceDetailsProjectionFieldIndex.SetId, 12, 0, 0);
			this.AddElementFieldInfo("CRWAwaitingAcceptanceDetailsProjectionTypedView", "CrwId", typeof(System.String), false, false, true, false, (int)CRWAwaitingAcceptanceDetailsProjectionFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("CRWAwaitingAcceptanceDetailsProjectionTypedView", "Pcn", typeof(System.String), false, false, true, false, (int)CRWAwaitingAcceptanceDetailsProjectionFieldIndex.Pcn, 20, 0, 0);
			this.AddElementFieldInfo("CRWAwaitingAcceptanceDetailsProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false, (int)CRWAwaitingAcceptanceDetailsProjectionFieldIndex.VesselId, 12, 0, 0);
			this.AddElementFieldInfo("CRWAwaitingAcceptanceDetailsProjectionTypedView", "RankId", typeof(System.String), false, false, true, false, (int)CRWAwaitingAcceptanceDetailsProjectionFieldIndex.RankId, 12, 0, 0);
			this.AddElementFieldInfo("CRWAwaitingAcceptanceDetailsProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false, (int)CRWAwaitingAcceptanceDetailsProjectionFieldIndex.VesselName, 60, 0, 0);
			this.AddElementFieldInfo("CRWAwaitingAcceptanceDetailsProjectionTypedView", "CrwFirstName", typeof(System.String), false, false, true, false, (int)CRWAwaitingAcceptanceDetailsProjectionFieldIndex.CrwFirstName, 60, 0, 0);
			// CrwMiddleName allows 100 characters against 60 for CrwFirstName and CrwLastName, so
			// the three name parts do not share a width.
			this.AddElementFieldInfo("CRWAwaitingAcceptanceDetailsProjectionTypedView", "CrwMiddleName", typeof(System.String), false, false, true, false, (int)CRWAwaitingAcceptanceDetailsProjectionFieldIndex.CrwMiddleName, 100, 0, 0);
			this.AddElementFieldInfo("CRWAwaitingAcceptanceDetailsProjectionTypedView", "CrwLastName", typeof(System.String), false, false, true, false, (int)CRWAwaitingAcceptanceDetailsProjectionFieldIndex.CrwLastName, 60, 0, 0);
			this.AddElementFieldInfo("CRWAwaitingAcceptanceDetailsProjectionTypedView", "RankDescription", typeof(System.String), false, false, true, false, (int)CRWAwaitingAcceptanceDetailsProjectionFieldIndex.RankDescription, 255, 0, 0);
			this.AddElementFieldInfo("CRWAwaitingAcceptanceDetailsProjectionTypedView", "RankShortCode", typeof(System.String), false, false, true, false, (int)CRWAwaitingAcceptanceDetailsProjectionFieldIndex.RankShortCode, 15, 0, 0);
			this.AddElementFieldInfo("CRWAwaitingAcceptanceDetailsProjectionTypedView", "PlanningCell", typeof(System.String), false, false, true, false, (int)CRWAwaitingAcceptanceDetailsProjectionFieldIndex.PlanningCell, 255, 0, 0);
			this.AddElementFieldInfo("CRWAwaitingAcceptanceDetailsProjectionTypedView", "PlanningCellManagerName", typeof(System.String), false, false, true, false, (int)CRWAwaitingAcceptanceDetailsProjectionFieldIndex.PlanningCellManagerName, 50, 0, 0);
			this.AddElementFieldInfo("CRWAwaitingAcceptanceDetailsProjectionTypedView", "ApprovedBy", typeof(System.String), false, false, true, false, (int)CRWAwaitingAcceptanceDetailsProjectionFieldIndex.ApprovedBy, 50, 0, 0);
			// ApprovedOn and JoiningDate are the only date columns in this view, both
			// Nullable<DateTime>, so a row can lack either date independently of the other.
			this.AddElementFieldInfo("CRWAwaitingAcceptanceDetailsProjectionTypedView", "ApprovedOn", typeof(Nullable<System.DateTime>), false, false, true, false, (int)CRWAwaitingAcceptanceDetailsProjectionFieldIndex.ApprovedOn, 0, 0, 0);
			this.AddElementFieldInfo("CRWAwaitingAcceptanceDetailsProjectionTypedView", "LineupName", typeof(System.String), false, false, true, false, (int)CRWAwaitingAcceptanceDetailsProjectionFieldIndex.LineupName, 64, 0, 0);
			this.AddElementFieldInfo("CRWAwaitingAcceptanceDetailsProjectionTypedView", "JoiningDate", typeof(Nullable<System.DateTime>), false, false, true, false, (int)CRWAwaitingAcceptanceDetailsProjectionFieldIndex.JoiningDate, 0, 0, 0);
			// ContractLength is stored as a Nullable<int> with precision 10, and
			// ContractLengthUnit is a separate string entry of up to 48 characters, so the number
			// and its unit are registered, and read, as two distinct fields.
			this.AddElementFieldInfo("CRWAwaitingAcceptanceDetailsProjectionTypedView", "ContractLength", typeof(Nullable<System.Int32>), false, false, true, false, (int)CRWAwaitingAcceptanceDetailsProjectionFieldIndex.ContractLength, 0, 0, 10);
			this.AddElementFieldInfo("CRWAwaitingAcceptanceDetailsProjectionTypedView", "ContractLengthUnit", typeof(System.String), false, false, true, false, (int)CRWAwaitingAcceptanceDetailsProjectionFieldIndex.ContractLengthUnit, 48, 0, 0);
		}
		#endregion
	}
}
