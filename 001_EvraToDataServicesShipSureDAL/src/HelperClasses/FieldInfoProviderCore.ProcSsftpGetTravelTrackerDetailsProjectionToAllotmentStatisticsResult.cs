/*
 * Records, in the shared field-metadata tables of the LLBLGen Pro field info provider, one entry
 * per column of six read-only typed views. Each init method works the same way. It first links the
 * view's element name to its field-index enum, then adds one record per column. A record holds the
 * column's name, its .NET type, four boolean flags, its position in the enum, and three size
 * figures. Every call in a method repeats the same element name string, so the enum link and the
 * field records are filed under the same key. The methods keep no state of their own; every result
 * goes into the base class through its helper methods.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Information Provider core singleton implementation, for the Generic DQE. 
	/// </summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitClass

		/// <summary>
		/// Inits all FieldInfo objects in this factory for the ProcSsftpGetTravelTrackerDetailsProjection TypedView. 
		/// </summary>
		private void InitProcSsftpGetTravelTrackerDetailsProjectionTypedViewInfos()
		{
			// Links the element name to the field-index enum of this typed view, so that a field
			// can later be found by enum value as well as by name. The string given here must
			// match, character for character, the first argument of each AddElementFieldInfo call
			// below. If it does not, the field records are filed under a different element than
			// the enum.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex), "ProcSsftpGetTravelTrackerDetailsProjectionTypedView");

			// The arguments run in this order: element name, field name, .NET type, four booleans,
			// field index, then maximum length, scale and precision. Here CtkId is a string of at
			// most 12 characters. Scale and precision are 0 because neither applies to text. Every
			// field in this file uses the same boolean pattern, with only the third flag set.
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "CtkId",
				typeof(System.String), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CtkId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "CrwId",
				typeof(System.String), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CrwId, 12, 0, 0);
			// CrwPid is 20 characters long, while the identifier columns next to it are 12. Each
			// length is taken as given for that one column and is not derived from any other
			// field.
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "CrwPid",
				typeof(System.String), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CrwPid, 20, 0, 0);
			// ZennozaNr allows 256 characters, much more than the 12-character identifier columns
			// around it. The length passed here is what the framework knows of the column's size,
			// so it has to change whenever the column's size changes.
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "ZennozaNr",
				typeof(System.String), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.ZennozaNr, 256, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "CrwTitle",
				typeof(System.String), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CrwTitle, 30, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "CrwSurname",
				typeof(System.String), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CrwSurname, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "CrwForename",
				typeof(System.String), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CrwForename, 60, 0, 0);
			// CrwMiddleNames gets 100 characters, while surname and forename get 60 each. The
			// lengths are set per column and need not match one another.
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "CrwMiddleNames",
				typeof(System.String), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CrwMiddleNames, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "CreatedBy",
				typeof(System.String), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CreatedBy, 50, 0, 0);
			// Date columns use Nullable<DateTime> as the .NET type and pass 0 for all three size
			// figures. A length is only given for text, and no scale or precision is recorded for
			// dates.
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "CtkCreatedOn",
				typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CtkCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "UpdatedBy",
				typeof(System.String), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.UpdatedBy, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "CtkUpdatedOn",
				typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CtkUpdatedOn, 0, 0, 0);
			// CtkCostCode and CtkLocatorCode both allow 255 characters, even though their names
			// suggest short codes. The metadata goes by the column size alone.
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "CtkCostCode",
				typeof(System.String), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CtkCostCode, 255, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "CtkLocatorCode",
				typeof(System.String), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CtkLocatorCode, 255, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "TravelToVesselId",
				typeof(System.String), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.TravelToVesselId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "VesName",
				typeof(System.String), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.VesName, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "SetId",
				typeof(System.String), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.SetId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "StsId",
				typeof(System.String), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.StsId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "SetStartDate",
				typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.SetStartDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "SetEndDate",
				typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.SetEndDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "CtkFromDate",
				typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CtkFromDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "CtkToDate",
				typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CtkToDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "FlightType",
				typeof(System.String), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.FlightType, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "RankDescription",
				typeof(System.String), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.RankDescription, 255, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "RankShortCode",
				typeof(System.String), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.RankShortCode, 15, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "CtkNotes",
				typeof(System.String), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CtkNotes, 255, 0, 0);
			// TotalRowCount is the first integer in this view. It passes 0 as its length and 10 as
			// its precision, which is the number of decimal digits a 32-bit integer can reach:
			// 2147483647 has 10 digits.
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "TotalRowCount",
				typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.TotalRowCount, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "LinkedToType",
				typeof(System.String), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.LinkedToType, 255, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "LinkedClient",
				typeof(System.String), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.LinkedClient, 12, 0, 0);
			// CliDescription is the widest text column in this view, at 510 characters. The enum
			// cast on each call fixes the field's position to that enum member. The enum members
			// and these calls must therefore describe the same columns, and adding a column means
			// adding to both.
			this.AddElementFieldInfo("ProcSsftpGetTravelTrackerDetailsProjectionTypedView", "CliDescription",
				typeof(System.String), false, false, true, false, (int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CliDescription, 510, 0, 0);
			}
		

		
		/// <summary>
		/// Inits all FieldInfo objects in this factory for the ProcSsftpGetUserTypeByUserIdResult TypedView. 
		/// </summary>
		private void InitProcSsftpGetUserTypeByUserIdResultTypedViewInfos()
		{
			// The same pattern for a view with only two text columns, so there are no date or
			// integer entries and no precision values here.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpGetUserTypeByUserIdResultFieldIndex), "ProcSsftpGetUserTypeByUserIdResultTypedView");

			// CmpId and CmpName, at 20 and 100 characters, are the only fields this view exposes.
			// CmpName gets the same 100-character length as the CmpName field of the crew
			// requirement view further down.
			this.AddElementFieldInfo("ProcSsftpGetUserTypeByUserIdResultTypedView", "CmpId",
				typeof(System.String), false, false, true, false, (int)ProcSsftpGetUserTypeByUserIdResultFieldIndex.CmpId, 20, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetUserTypeByUserIdResultTypedView", "CmpName",
				typeof(System.String), false, false, true, false, (int)ProcSsftpGetUserTypeByUserIdResultFieldIndex.CmpName, 100, 0, 0);
			}
		

		
		/// <summary>
		/// Inits all FieldInfo objects in this factory for the ProcSsftpSearchCrewRequirementDetailResult TypedView. 
		/// </summary>
		private void InitProcSsftpSearchCrewRequirementDetailResultTypedViewInfos()
		{
			// Registers the enum for the largest view in this file. It mixes text, integer, date
			// and boolean columns, so all of the size patterns used in the file appear in this one
			// method.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpSearchCrewRequirementDetailResultFieldIndex), "ProcSsftpSearchCrewRequirementDetailResultTypedView");

			// CplId, ReqId and RnkId are 12-character strings, the width shared by most identifier
			// columns in this file.
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "CplId",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.CplId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "ReqId",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "RnkId",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.RnkId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "RnkDescription",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.RnkDescription, 255, 0, 0);
			// NatId is only 6 characters wide, against 50 for NatDescription. The identifier and
			// the description of the same thing are sized separately.
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "NatId",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.NatId, 6, 0, 0);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "NatDescription",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.NatDescription, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "VesId",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "ReqVesselName",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqVesselName, 60, 0, 0);
			// ReqStatus is a nullable 32-bit integer and follows the integer rule: length 0, scale
			// 0, precision 10.
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "ReqStatus",
				typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqStatus, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "SvlId",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.SvlId, 12, 0, 0);
			// ReqNumberOfBerths and ReqContractLengthValue are integers with precision 10.
			// ReqContractLengthUnit, just below, is a separate 5-character string, so a contract
			// length is described by two columns.
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "ReqNumberOfBerths",
				typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqNumberOfBerths, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "ReqContractLengthValue",
				typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqContractLengthValue, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "ReqContractLengthUnit",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqContractLengthUnit, 5, 0, 0);
			// ReqNotes takes 1024 characters, the same as ReqCancelNotes further down.
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "ReqNotes",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqNotes, 1024, 0, 0);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "ReqDateReceived",
				typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqDateReceived, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "JoiningDate",
				typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.JoiningDate, 0, 0, 0);
			// ReqExactDateNeeded is declared as a 128-character string, not as a DateTime. Its
			// values come through as text and are not converted to dates by this metadata.
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "ReqExactDateNeeded",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqExactDateNeeded, 128, 0, 0);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "ContractTypeId",
				typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ContractTypeId, 0, 0, 10);
			// 2147483647 is Int32.MaxValue, the largest value the length parameter can carry. In
			// this view it is also given to Nationalities, ReqSubStatusDesc, PrimarySrmDesc and
			// SecondarySrmDesc, making five fields with no smaller length recorded.
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "ContractTypeDescription",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ContractTypeDescription, 2147483647, 0, 0);
			// Boolean columns such as ReqCriticalRequirement use Nullable<Boolean> and pass 0 for
			// all three size figures, as dates do.
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "ReqCriticalRequirement",
				typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqCriticalRequirement, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "ReqUsvisaRequired",
				typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqUsvisaRequired, 0, 0, 0);
			// ReqSalary is recorded as a 128-character string rather than a numeric type, so it
			// carries no scale or precision.
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "ReqSalary",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqSalary, 128, 0, 0);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "ReqAssignedRecruiter",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqAssignedRecruiter, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "SitId",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.SitId, 20, 0, 0);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "CmpName",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.CmpName, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "CplDescription",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.CplDescription, 255, 0, 0);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "UsrDisplayName",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.UsrDisplayName, 50, 0, 0);
			// ReqAdditionalLanguageReqs and ReqAdditionalBenefits both allow 256 characters.
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "ReqAdditionalLanguageReqs",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqAdditionalLanguageReqs, 256, 0, 0);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "ReqAdditionalBenefits",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqAdditionalBenefits, 256, 0, 0);
			// Nationalities takes the Int32.MaxValue length, like ContractTypeDescription above.
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "Nationalities",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.Nationalities, 2147483647, 0, 0);
			// BerthPlannedCount and CrewRequirementCount are counts stored as nullable 32-bit
			// integers with precision 10.
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "BerthPlannedCount",
				typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.BerthPlannedCount, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "CrewRequirementCount",
				typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.CrewRequirementCount, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "ReqCancelNotes",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqCancelNotes, 1024, 0, 0);
			// ReqSubStatus is an integer with precision 10, but its description below takes the
			// Int32.MaxValue length. The code and its text are recorded as separate columns with
			// separate types.
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "ReqSubStatus",
				typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqSubStatus, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "ReqSubStatusDesc",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqSubStatusDesc, 2147483647, 0, 0);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "VtyDesc",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.VtyDesc, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "VtyShortdesc",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.VtyShortdesc, 10, 0, 0);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "ClientName",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ClientName, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "ReqCellDesc",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqCellDesc, 255, 0, 0);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "CmpCellDesc",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.CmpCellDesc, 255, 0, 0);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "RecruitmentMemoCount",
				typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.RecruitmentMemoCount, 0, 0, 10);
			// LastRecruitmentMemoDesc has a fixed upper bound of 2000 characters. The two Srm
			// description columns after it use the Int32.MaxValue length instead.
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "LastRecruitmentMemoDesc",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.LastRecruitmentMemoDesc, 2000, 0, 0);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "PrimarySrmDesc",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.PrimarySrmDesc, 2147483647, 0, 0);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "SecondarySrmDesc",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.SecondarySrmDesc, 2147483647, 0, 0);
			// BackgroundColorCode is a 9-character string, the same length as NtbrcolorCode in the
			// suggested relievers view.
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "BackgroundColorCode",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.BackgroundColorCode, 9, 0, 0);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "UpdatedOn",
				typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.UpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "RankCategory",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.RankCategory, 60, 0, 0);
			// GenTypeDesc, at 30 characters, is the last entry. Its enum member is the one with
			// the highest index among the fields registered for this view.
			this.AddElementFieldInfo("ProcSsftpSearchCrewRequirementDetailResultTypedView", "GenTypeDesc",
				typeof(System.String), false, false, true, false, (int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.GenTypeDesc, 30, 0, 0);
			}
		

		
		/// <summary>
		/// Inits all FieldInfo objects in this factory for the SuggestedRelieversByVesselIdResult TypedView. 
		/// </summary>
		private void InitSuggestedRelieversByVesselIdResultTypedViewInfos()
		{
			// Registers the enum for a view of crew rows that mixes identifiers, dates, experience
			// figures and flags. The same element name is repeated in each call below.
			this.AddFieldIndexEnumForElementName(typeof(SuggestedRelieversByVesselIdResultFieldIndex), "SuggestedRelieversByVesselIdResultTypedView");

			// CrwId and CrwPid keep the 12 and 20 character lengths they have in the travel
			// tracker view. Each view still records its own copy of the lengths.
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "CrwId",
				typeof(System.String), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "CrwPid",
				typeof(System.String), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.CrwPid, 20, 0, 0);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "CrwSurname",
				typeof(System.String), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.CrwSurname, 60, 0, 0);
			// The field is named CrwForeName here, while the travel tracker view uses CrwForename.
			// Each name is registered under its own element, so the two spellings do not affect
			// each other.
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "CrwForeName",
				typeof(System.String), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.CrwForeName, 60, 0, 0);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "RnkId",
				typeof(System.String), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.RnkId, 12, 0, 0);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "RnkShortCode",
				typeof(System.String), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.RnkShortCode, 15, 0, 0);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "NatId",
				typeof(System.String), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.NatId, 6, 0, 0);
			// CmpLocCode is the shortest text column in this view, at 4 characters.
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "CmpLocCode",
				typeof(System.String), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.CmpLocCode, 4, 0, 0);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "StsShortCode",
				typeof(System.String), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.StsShortCode, 12, 0, 0);
			// SetEndDate, CrwDob and CrwLastContacted are nullable dates, with 0 for length, scale
			// and precision.
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "SetEndDate",
				typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.SetEndDate, 0, 0, 0);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "CrwDob",
				typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.CrwDob, 0, 0, 0);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "LastServiceVessel",
				typeof(System.String), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.LastServiceVessel, 60, 0, 0);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "CrwLastContacted",
				typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.CrwLastContacted, 0, 0, 0);
			// TotalBugdRankExpMonths and the other month totals below are nullable 32-bit integers
			// with precision 10. They are recorded as whole numbers, with no scale.
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "TotalBugdRankExpMonths",
				typeof(System.Nullable<System.Int32>), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.TotalBugdRankExpMonths, 0, 0, 10);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "NumberofPlannedRecords",
				typeof(System.Nullable<System.Int32>), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.NumberofPlannedRecords, 0, 0, 10);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "VtyShortdesc",
				typeof(System.String), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.VtyShortdesc, 10, 0, 0);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "CanId",
				typeof(System.String), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.CanId, 12, 0, 0);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "AvailabilityFromDate",
				typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.AvailabilityFromDate, 0, 0, 0);
			// PlanRestrictType is an integer column with the usual precision of 10. Only its type
			// and size are recorded here.
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "PlanRestrictType",
				typeof(System.Nullable<System.Int32>), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.PlanRestrictType, 0, 0, 10);
			// IsMatchNationality is the first of several nullable boolean columns in this view.
			// All of them pass 0 for every size figure.
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "IsMatchNationality",
				typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.IsMatchNationality, 0, 0, 0);
			// Points is a nullable 32-bit integer with precision 10, like the counts around it.
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "Points",
				typeof(System.Nullable<System.Int32>), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.Points, 0, 0, 10);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "TotalVesselGroupTypeExpMonths",
				typeof(System.Nullable<System.Int32>), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.TotalVesselGroupTypeExpMonths, 0, 0, 10);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "TotalEvratoExpMonths",
				typeof(System.Nullable<System.Int32>), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.TotalEvratoExpMonths, 0, 0, 10);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "TotalTrainingCount",
				typeof(System.Nullable<System.Int32>), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.TotalTrainingCount, 0, 0, 10);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "MandatoryCount",
				typeof(System.Nullable<System.Int32>), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.MandatoryCount, 0, 0, 10);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "CrewPoolDescription",
				typeof(System.String), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.CrewPoolDescription, 255, 0, 0);
			// CrewReadyForPromotion and CrewAvailabilityEstimated are recorded as two separate
			// nullable boolean columns.
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "CrewReadyForPromotion",
				typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.CrewReadyForPromotion, 0, 0, 0);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "CrewAvailabilityEstimated",
				typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.CrewAvailabilityEstimated, 0, 0, 0);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "CrewEmploymentType",
				typeof(System.String), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.CrewEmploymentType, 12, 0, 0);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "TechnicalFleetDescription",
				typeof(System.String), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.TechnicalFleetDescription, 60, 0, 0);
			// MobCrewPoolDescription and CmpcrewPoolDescription each allow 255 characters, the
			// same as CrewPoolDescription above.
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "MobCrewPoolDescription",
				typeof(System.String), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.MobCrewPoolDescription, 255, 0, 0);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "CmpcrewPoolDescription",
				typeof(System.String), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.CmpcrewPoolDescription, 255, 0, 0);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "IsPlanningApplicable",
				typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.IsPlanningApplicable, 0, 0, 0);
			// The four Ntbr fields have different lengths: 12 for the identifier, 50 for the short
			// code and the description, and 9 for the colour code.
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "NtbrstatusId",
				typeof(System.String), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.NtbrstatusId, 12, 0, 0);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "NtbrsshortCode",
				typeof(System.String), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.NtbrsshortCode, 50, 0, 0);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "NtbrstatusDesc",
				typeof(System.String), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.NtbrstatusDesc, 50, 0, 0);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "NtbrcolorCode",
				typeof(System.String), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.NtbrcolorCode, 9, 0, 0);
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "CplIdRecruiter",
				typeof(System.String), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.CplIdRecruiter, 12, 0, 0);
			// IsCrewMedicalHistory is the last field of this view. It is a nullable boolean with
			// every size figure set to 0.
			this.AddElementFieldInfo("SuggestedRelieversByVesselIdResultTypedView", "IsCrewMedicalHistory",
				typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)SuggestedRelieversByVesselIdResultFieldIndex.IsCrewMedicalHistory, 0, 0, 0);
			}
		

		
		/// <summary>
		/// Inits all FieldInfo objects in this factory for the VesselAppraisersForRankResult TypedView. 
		/// </summary>
		private void InitVesselAppraisersForRankResultTypedViewInfos()
		{
			// Registers the enum for a five-column view. It is the only view in this file with a
			// 64-bit integer column.
			this.AddFieldIndexEnumForElementName(typeof(VesselAppraisersForRankResultFieldIndex), "VesselAppraisersForRankResultTypedView");

			this.AddElementFieldInfo("VesselAppraisersForRankResultTypedView", "CrwId",
				typeof(System.String), false, false, true, false, (int)VesselAppraisersForRankResultFieldIndex.CrwId, 12, 0, 0);
			// Crwname, with a lowercase n, is a single 100-character text column rather than
			// separate surname and forename fields.
			this.AddElementFieldInfo("VesselAppraisersForRankResultTypedView", "Crwname",
				typeof(System.String), false, false, true, false, (int)VesselAppraisersForRankResultFieldIndex.Crwname, 100, 0, 0);
			// RnkShortCode is given 30 characters here but 15 in the suggested relievers view. The
			// length is stored per element, so each view keeps its own value.
			this.AddElementFieldInfo("VesselAppraisersForRankResultTypedView", "RnkShortCode",
				typeof(System.String), false, false, true, false, (int)VesselAppraisersForRankResultFieldIndex.RnkShortCode, 30, 0, 0);
			// RnkSequenceNumber is a nullable Int64 with precision 19, the number of decimal
			// digits in Int64.MaxValue, 9223372036854775807. This compares with precision 10 for
			// the 32-bit integers elsewhere in the file.
			this.AddElementFieldInfo("VesselAppraisersForRankResultTypedView", "RnkSequenceNumber",
				typeof(System.Nullable<System.Int64>), false, false, true, false, (int)VesselAppraisersForRankResultFieldIndex.RnkSequenceNumber, 0, 0, 19);
			this.AddElementFieldInfo("VesselAppraisersForRankResultTypedView", "RnkId",
				typeof(System.String), false, false, true, false, (int)VesselAppraisersForRankResultFieldIndex.RnkId, 12, 0, 0);
			}
		

		
		/// <summary>
		/// Inits all FieldInfo objects in this factory for the AllotmentStatisticsResult TypedView. 
		/// </summary>
		private void InitAllotmentStatisticsResultTypedViewInfos()
		{
			// Registers the enum for a view that exposes a single column.
			this.AddFieldIndexEnumForElementName(typeof(AllotmentStatisticsResultFieldIndex), "AllotmentStatisticsResultTypedView");

			// AllotmentStatistics is its only field: a string with the Int32.MaxValue length and
			// no scale or precision. The whole result is therefore read as one text value.
			this.AddElementFieldInfo("AllotmentStatisticsResultTypedView", "AllotmentStatistics",
				typeof(System.String), false, false, true, false, (int)AllotmentStatisticsResultFieldIndex.AllotmentStatistics, 2147483647, 0, 0);
			}
		#endregion
	}
}
