/*
 * Registers, with the LLBLGen Pro field info base class, the column metadata for seven read-only
 * typed views of the Core database, with one private Init method per view. Each method first ties
 * the view's field index enum to the view's element name. It then adds one field-info row per
 * column, giving the column name, CLR type, four flags, the enum index, and the maximum length,
 * scale and precision. The element name string is the key shared by the enum registration and
 * every row, so it must be spelled the same way in all of them. None of the methods reads anything
 * another one adds; their only shared state is what the base class collects.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field info provider for the Core database.</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Inits GetGanttAndPlanningViewDetailResultTypedView's FieldInfo objects</summary>
		private void InitGetGanttAndPlanningViewDetailResultTypedViewInfos()
		{
			// Registers the enum whose members index this view's columns, under the same element
			// name string that every row below repeats. Each row casts one member of this enum to
			// int as its field index. The enum and the rows therefore have to change together: a
			// new column needs both a new enum member and a new AddElementFieldInfo row, and a
			// renamed view needs the string changed here and in every row.
			base.AddFieldIndexEnumForElementName(typeof(GetGanttAndPlanningViewDetailResultFieldIndex), "GetGanttAndPlanningViewDetailResultTypedView");
			
			// The arguments after the type follow the base class's order: the primary key flag,
			// the foreign key flag, the read-only flag and the nullable flag, then the field
			// index, maximum length, scale and precision. Every row in this method uses false,
			// false, true, false, so no column is a key and all are read-only. For example, SvlId
			// is a String of at most 12 characters, and its scale and precision are 0 because
			// neither applies to text.
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "SvlId", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SvlId, 12, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "SetId", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SetId, 12, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "OrbId", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.OrbId, 12, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "CssId", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CssId, 12, 0, 0);
			// CssShortDesc allows only 6 characters, half the 12 used by the id columns around it.
			// Code that writes into or validates this view's rows should use the per-column length
			// given here rather than assume one width for all strings.
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "CssShortDesc", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CssShortDesc, 6, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "CssDescription", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CssDescription, 100, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "RnkId", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.RnkId, 12, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "RnkDescription", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.RnkDescription, 100, 0, 0);
			// RnkSequenceNumber is the only Int64 column in this view. Its precision of 19 is the
			// digit count of Int64.MaxValue, 9,223,372,036,854,775,807. Its length and scale are 0
			// because both apply only to text and decimal columns.
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "RnkSequenceNumber", typeof(System.Nullable<System.Int64>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.RnkSequenceNumber, 0, 0, 19);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "DepId", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.DepId, 12, 0, 0);
			// Boolean columns such as SvlSafeManning pass 0 for length, scale and precision,
			// because none of the three describes a bit value. The nullable flag is false here, as
			// on every row. Nullable columns are told apart from non-nullable ones only by their
			// Nullable<T> type, not by that flag.
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "SvlSafeManning", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SvlSafeManning, 0, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "DepShortcode", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.DepShortcode, 20, 0, 0);
			// DateTime columns, like the Boolean ones, carry 0, 0, 0 for length, scale and
			// precision. StartDate and EndDate are both Nullable<DateTime>, so a row can hold
			// either date without the other.
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "StartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.StartDate, 0, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "EndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.EndDate, 0, 0, 0);
			// Int32 columns use precision 10, the digit count of Int32.MaxValue, 2,147,483,647.
			// The same 10 appears on every Int32 row in this document, whether the type is
			// nullable or not.
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "SasId", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SasId, 0, 0, 10);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "CsaId", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CsaId, 12, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "MovementTypeId", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.MovementTypeId, 6, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "MovementTypeDesc", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.MovementTypeDesc, 60, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "VesId", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.VesId, 12, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "VesName", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.VesName, 120, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "VtyDesc", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.VtyDesc, 60, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "IsBerthExpired", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.IsBerthExpired, 0, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "CcaId", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CcaId, 12, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "CcaDescription", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CcaDescription, 120, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "CcaIsOfficer", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CcaIsOfficer, 0, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "NatId", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.NatId, 12, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "CrwId", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CrwId, 12, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "CrwForeName", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CrwForeName, 120, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "CrwMiddleNames", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CrwMiddleNames, 120, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "CrwSurname", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CrwSurname, 120, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "PersonalRank", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.PersonalRank, 12, 0, 0);
			// CrwPid is limited to 16 characters in this view, while the same-named column in the
			// digital presence view further down allows 20. Each view's metadata stands alone, so
			// a column's width must be checked in the method for that view.
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "CrwPid", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CrwPid, 16, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "MobilisationCmpId", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.MobilisationCmpId, 12, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "MobilisationCmpShortName", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.MobilisationCmpShortName, 120, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "BerthIdPlanned", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthIdPlanned, 12, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "SetContDays", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SetContDays, 0, 0, 10);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "SetContractLengthUnit", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SetContractLengthUnit, 2, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "SetRequestedEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SetRequestedEndDate, 0, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "SetExtension", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SetExtension, 12, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "CrewStatus", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CrewStatus, 40, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "CcdId", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CcdId, 12, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "SetExtensionUnit", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SetExtensionUnit, 2, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "ReqId", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.ReqId, 12, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "ReqStatus", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.ReqStatus, 0, 0, 10);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "AllTrainingSummary", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.AllTrainingSummary, 0, 0, 10);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "MandatoryTrainingSummary", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.MandatoryTrainingSummary, 0, 0, 10);
			// The length 2147483647 equals Int32.MaxValue, the largest value the length argument
			// can take. It is the only string column in this view not given a small fixed width.
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "ServiceNotes", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.ServiceNotes, 2147483647, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "SlotNumber", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SlotNumber, 0, 0, 10);
			// SerialNumber is a plain Int32, not Nullable<Int32>, so its typed value cannot hold
			// null. It is one of only two value-type columns in this view, together with
			// SvlRelieverNotRequired on the next row, that are not nullable.
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "SerialNumber", typeof(System.Int32), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SerialNumber, 0, 0, 10);
			// SvlRelieverNotRequired is a plain Boolean. Code that reads it gets true or false and
			// never null, unlike the many Nullable<Boolean> flags elsewhere in this view.
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "SvlRelieverNotRequired", typeof(System.Boolean), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SvlRelieverNotRequired, 0, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "PayscaleItemId", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.PayscaleItemId, 12, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "WageScaleSettingType", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.WageScaleSettingType, 0, 0, 10);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "IswagescaleSettingRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.IswagescaleSettingRequired, 0, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "IsCrewTpa", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.IsCrewTpa, 0, 0, 0);
			// ForeGroundColor and BackGroundColor are stored as strings of up to 10 characters,
			// not as a numeric or colour type. Any value stored here must fit that length.
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "ForeGroundColor", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.ForeGroundColor, 10, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "BackGroundColor", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.BackGroundColor, 10, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "IsNanprocessRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.IsNanprocessRequired, 0, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "IsRestrictNan", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.IsRestrictNan, 0, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "AssignmentNotificationId", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.AssignmentNotificationId, 12, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "NanresponseStatus", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.NanresponseStatus, 20, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "MobilisationCellId", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.MobilisationCellId, 12, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "BerthVesselId", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselId, 12, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "BerthVesselName", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselName, 60, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "BerthVesselImonumber", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselImonumber, 8, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "BerthVesselFlag", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselFlag, 4, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "BerthVesselFlagDesc", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselFlagDesc, 60, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "BerthVesselTypeDesc", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthVesselTypeDesc, 60, 0, 0);
			// IsVesselDragDropEnabled, like most Is-prefixed columns in this view, is
			// Nullable<Boolean>. Code that reads it has to handle null as a third state, separate
			// from false.
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "IsVesselDragDropEnabled", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.IsVesselDragDropEnabled, 0, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "BerthPlanningCellDescription", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.BerthPlanningCellDescription, 255, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "PlanningCellManager", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.PlanningCellManager, 50, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "IsForwardPlanningEnable", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.IsForwardPlanningEnable, 0, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "RankShortCode", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.RankShortCode, 15, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "IsOnBoardPermanentContract", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.IsOnBoardPermanentContract, 0, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "VtyId", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.VtyId, 12, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "SetContractCompany", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SetContractCompany, 12, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "SetContractType", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.SetContractType, 12, 0, 0);
			// JobCode allows 128 characters, wider than the 12-character id columns around it.
			// CostCenterComments and CostCentreDesc on the next rows allow 500.
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "JobCode", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.JobCode, 128, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "CostCentreId", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CostCentreId, 12, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "CostCenterComments", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CostCenterComments, 500, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "CostCentreDesc", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CostCentreDesc, 500, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "LineupDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.LineupDate, 0, 0, 0);
			// IsUserAccessToPlan, IsUserIsCellManager, CanAccessDispute and IsPlanningApplicable
			// are all Nullable<Boolean> with 0, 0, 0 for length, scale and precision. They use the
			// same pattern as the other flag columns in this view.
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "IsUserAccessToPlan", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.IsUserAccessToPlan, 0, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "IsUserIsCellManager", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.IsUserIsCellManager, 0, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "CanAccessDispute", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.CanAccessDispute, 0, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "IsPlanningApplicable", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.IsPlanningApplicable, 0, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "NtbrstatusId", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.NtbrstatusId, 12, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "NtbrsshortCode", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.NtbrsshortCode, 50, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "NtbrstatusDesc", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.NtbrstatusDesc, 50, 0, 0);
			// NtbrcolorCode allows 9 characters, as do PromotionStsColor and RecTrkngStsColor
			// below. ForeGroundColor and BackGroundColor above allow 10. Because the colour-like
			// columns do not share one width, each should be checked against its own row.
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "NtbrcolorCode", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.NtbrcolorCode, 9, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "IsPromotionExcluded", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.IsPromotionExcluded, 0, 0, 0);
			// PromotionStsCode and RecTrkngStsCode each allow only 3 characters. Their matching
			// description columns allow 100.
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "PromotionStsCode", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.PromotionStsCode, 3, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "PromotionStsColor", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.PromotionStsColor, 9, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "PromotionStsDesc", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.PromotionStsDesc, 100, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "RecTrkngStsCode", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.RecTrkngStsCode, 3, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "RecTrkngStsColor", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.RecTrkngStsColor, 9, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "RecTrkngStsDesc", typeof(System.String), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.RecTrkngStsDesc, 100, 0, 0);
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "AvailableFrom", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.AvailableFrom, 0, 0, 0);
			// This is the last of the view's rows. A column added to the view goes after it, with
			// a matching new member in GetGanttAndPlanningViewDetailResultFieldIndex so that the
			// cast index has something to refer to.
			base.AddElementFieldInfo("GetGanttAndPlanningViewDetailResultTypedView", "IsOnboardCrewNewHireToClient", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)GetGanttAndPlanningViewDetailResultFieldIndex.IsOnboardCrewNewHireToClient, 0, 0, 0);
		}

		/// <summary>Inits GetPostedBudgetDetailsResultTypedView's FieldInfo objects</summary>
		private void InitGetPostedBudgetDetailsResultTypedViewInfos()
		{
			// The rows for this view are keyed by "GetPostedBudgetDetailsResultTypedView". That
			// string must match exactly between this registration and the three rows below, or
			// they will not be grouped under the same element.
			base.AddFieldIndexEnumForElementName(typeof(GetPostedBudgetDetailsResultFieldIndex), "GetPostedBudgetDetailsResultTypedView");
			
			// Both Decimal columns use scale 2 and precision 18, which leaves 16 digits before the
			// decimal point. For example, 1234567890123456.78 fits, but a value with 17 integer
			// digits does not. TotalActual on the next row has the same limits as TotalBudget.
			base.AddElementFieldInfo("GetPostedBudgetDetailsResultTypedView", "TotalBudget", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetPostedBudgetDetailsResultFieldIndex.TotalBudget, 0, 2, 18);
			base.AddElementFieldInfo("GetPostedBudgetDetailsResultTypedView", "TotalActual", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)GetPostedBudgetDetailsResultFieldIndex.TotalActual, 0, 2, 18);
			// BudgetType is the only text column in this view, with at most 30 characters. Its
			// scale and precision are 0 because they do not apply to strings.
			base.AddElementFieldInfo("GetPostedBudgetDetailsResultTypedView", "BudgetType", typeof(System.String), false, false, true, false,  (int)GetPostedBudgetDetailsResultFieldIndex.BudgetType, 30, 0, 0);
		}

		/// <summary>Inits MOCrewPoolPlanSummaryByPoolIdResultTypedView's FieldInfo objects</summary>
		private void InitMOCrewPoolPlanSummaryByPoolIdResultTypedViewInfos()
		{
			// Registers the two-column crew pool plan summary view. Its rows follow the same flag
			// pattern as all the views here: not a key, not a foreign key, read-only, and the
			// nullable flag false.
			base.AddFieldIndexEnumForElementName(typeof(MOCrewPoolPlanSummaryByPoolIdResultFieldIndex), "MOCrewPoolPlanSummaryByPoolIdResultTypedView");
			
			// CrewPoolCount is Nullable<Int32> with precision 10. A row can therefore carry a null
			// count, which reading code should not assume is 0.
			base.AddElementFieldInfo("MOCrewPoolPlanSummaryByPoolIdResultTypedView", "CrewPoolCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MOCrewPoolPlanSummaryByPoolIdResultFieldIndex.CrewPoolCount, 0, 0, 10);
			// CrewPoolDescription allows 255 characters. The other descriptive columns named for
			// pool or cell in this document use the same width, for example
			// BerthPlanningCellDescription.
			base.AddElementFieldInfo("MOCrewPoolPlanSummaryByPoolIdResultTypedView", "CrewPoolDescription", typeof(System.String), false, false, true, false,  (int)MOCrewPoolPlanSummaryByPoolIdResultFieldIndex.CrewPoolDescription, 255, 0, 0);
		}

		/// <summary>Inits MOCrewSignOnOffCountByPoolIdResultTypedView's FieldInfo objects</summary>
		private void InitMOCrewSignOnOffCountByPoolIdResultTypedViewInfos()
		{
			// Registers the monthly sign-on/sign-off view. Its six rows mix non-nullable count
			// columns with a nullable date and two string columns.
			base.AddFieldIndexEnumForElementName(typeof(MOCrewSignOnOffCountByPoolIdResultFieldIndex), "MOCrewSignOnOffCountByPoolIdResultTypedView");
			
			// Month allows only 2 characters, while MonthShort on the next row allows 4000. The
			// two month columns are text of very different widths, and neither is a numeric type.
			base.AddElementFieldInfo("MOCrewSignOnOffCountByPoolIdResultTypedView", "Month", typeof(System.String), false, false, true, false,  (int)MOCrewSignOnOffCountByPoolIdResultFieldIndex.Month, 2, 0, 0);
			base.AddElementFieldInfo("MOCrewSignOnOffCountByPoolIdResultTypedView", "MonthShort", typeof(System.String), false, false, true, false,  (int)MOCrewSignOnOffCountByPoolIdResultFieldIndex.MonthShort, 4000, 0, 0);
			// SignOff, SignOn and Planned are plain Int32, so each row always carries a number for
			// all three counts. Date, by contrast, is Nullable<DateTime> and can be null.
			base.AddElementFieldInfo("MOCrewSignOnOffCountByPoolIdResultTypedView", "SignOff", typeof(System.Int32), false, false, true, false,  (int)MOCrewSignOnOffCountByPoolIdResultFieldIndex.SignOff, 0, 0, 10);
			base.AddElementFieldInfo("MOCrewSignOnOffCountByPoolIdResultTypedView", "SignOn", typeof(System.Int32), false, false, true, false,  (int)MOCrewSignOnOffCountByPoolIdResultFieldIndex.SignOn, 0, 0, 10);
			// Date is the only nullable column in this view. Every row has a value for the other
			// five.
			base.AddElementFieldInfo("MOCrewSignOnOffCountByPoolIdResultTypedView", "Date", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MOCrewSignOnOffCountByPoolIdResultFieldIndex.Date, 0, 0, 0);
			base.AddElementFieldInfo("MOCrewSignOnOffCountByPoolIdResultTypedView", "Planned", typeof(System.Int32), false, false, true, false,  (int)MOCrewSignOnOffCountByPoolIdResultFieldIndex.Planned, 0, 0, 10);
		}

		/// <summary>Inits MODataQualityNokMissingCrewDetailByPoolIdResultTypedView's FieldInfo objects</summary>
		private void InitMODataQualityNokMissingCrewDetailByPoolIdResultTypedViewInfos()
		{
			// Registers the crew detail view whose rows carry per-crew flag columns,
			// HasNokbutNoPrimaryNok and HasNoNok, alongside name, rank, status and vessel text.
			base.AddFieldIndexEnumForElementName(typeof(MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex), "MODataQualityNokMissingCrewDetailByPoolIdResultTypedView");
			
			base.AddElementFieldInfo("MODataQualityNokMissingCrewDetailByPoolIdResultTypedView", "CrewId", typeof(System.String), false, false, true, false,  (int)MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.CrewId, 12, 0, 0);
			// ForeName and SurName allow 60 characters here, while the crew name columns in the
			// Gantt view allow 120. The same kind of data has different widths in different views.
			base.AddElementFieldInfo("MODataQualityNokMissingCrewDetailByPoolIdResultTypedView", "ForeName", typeof(System.String), false, false, true, false,  (int)MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.ForeName, 60, 0, 0);
			base.AddElementFieldInfo("MODataQualityNokMissingCrewDetailByPoolIdResultTypedView", "MiddleName", typeof(System.String), false, false, true, false,  (int)MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.MiddleName, 100, 0, 0);
			base.AddElementFieldInfo("MODataQualityNokMissingCrewDetailByPoolIdResultTypedView", "SurName", typeof(System.String), false, false, true, false,  (int)MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.SurName, 60, 0, 0);
			base.AddElementFieldInfo("MODataQualityNokMissingCrewDetailByPoolIdResultTypedView", "PersonalCompanyNumber", typeof(System.String), false, false, true, false,  (int)MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.PersonalCompanyNumber, 20, 0, 0);
			base.AddElementFieldInfo("MODataQualityNokMissingCrewDetailByPoolIdResultTypedView", "RankId", typeof(System.String), false, false, true, false,  (int)MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.RankId, 12, 0, 0);
			base.AddElementFieldInfo("MODataQualityNokMissingCrewDetailByPoolIdResultTypedView", "RankDescription", typeof(System.String), false, false, true, false,  (int)MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.RankDescription, 255, 0, 0);
			// CrewCurrentStatusId allows 6 characters, not the 12 used by CrewId and RankId in
			// this view. Code that passes ids between these columns should check the width for
			// each one.
			base.AddElementFieldInfo("MODataQualityNokMissingCrewDetailByPoolIdResultTypedView", "CrewCurrentStatusId", typeof(System.String), false, false, true, false,  (int)MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.CrewCurrentStatusId, 6, 0, 0);
			base.AddElementFieldInfo("MODataQualityNokMissingCrewDetailByPoolIdResultTypedView", "CrewCurrentStatus", typeof(System.String), false, false, true, false,  (int)MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.CrewCurrentStatus, 50, 0, 0);
			base.AddElementFieldInfo("MODataQualityNokMissingCrewDetailByPoolIdResultTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.VesselName, 60, 0, 0);
			// HasNokbutNoPrimaryNok and HasNoNok are typed as plain Int32 with precision 10, not
			// as Boolean. Code that reads them gets integers and should compare them as numbers,
			// not cast them to bool.
			base.AddElementFieldInfo("MODataQualityNokMissingCrewDetailByPoolIdResultTypedView", "HasNokbutNoPrimaryNok", typeof(System.Int32), false, false, true, false,  (int)MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.HasNokbutNoPrimaryNok, 0, 0, 10);
			base.AddElementFieldInfo("MODataQualityNokMissingCrewDetailByPoolIdResultTypedView", "HasNoNok", typeof(System.Int32), false, false, true, false,  (int)MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.HasNoNok, 0, 0, 10);
			// IsCrewLock is the only nullable column in this view. It is Nullable<Boolean>, so a
			// crew row can carry null for it.
			base.AddElementFieldInfo("MODataQualityNokMissingCrewDetailByPoolIdResultTypedView", "IsCrewLock", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.IsCrewLock, 0, 0, 0);
		}

		/// <summary>Inits MODataQualitySummaryByPoolIdResultTypedView's FieldInfo objects</summary>
		private void InitMODataQualitySummaryByPoolIdResultTypedViewInfos()
		{
			// Registers a summary view made up of nine count columns.
			base.AddFieldIndexEnumForElementName(typeof(MODataQualitySummaryByPoolIdResultFieldIndex), "MODataQualitySummaryByPoolIdResultTypedView");
			
			// All nine columns of this view are Nullable<Int32> with precision 10 and zero length
			// and scale. Any of the counts can come back null rather than 0.
			base.AddElementFieldInfo("MODataQualitySummaryByPoolIdResultTypedView", "TotalCrewInMobilisationCell", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MODataQualitySummaryByPoolIdResultFieldIndex.TotalCrewInMobilisationCell, 0, 0, 10);
			base.AddElementFieldInfo("MODataQualitySummaryByPoolIdResultTypedView", "NoOfCrewForWhomPrimaryNokexists", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MODataQualitySummaryByPoolIdResultFieldIndex.NoOfCrewForWhomPrimaryNokexists, 0, 0, 10);
			base.AddElementFieldInfo("MODataQualitySummaryByPoolIdResultTypedView", "NoOfCrewForWhomPrimaryNokdoNotExists", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MODataQualitySummaryByPoolIdResultFieldIndex.NoOfCrewForWhomPrimaryNokdoNotExists, 0, 0, 10);
			base.AddElementFieldInfo("MODataQualitySummaryByPoolIdResultTypedView", "NoOfCrewForWhomPrimaryNokprimaryContactExists", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MODataQualitySummaryByPoolIdResultFieldIndex.NoOfCrewForWhomPrimaryNokprimaryContactExists, 0, 0, 10);
			base.AddElementFieldInfo("MODataQualitySummaryByPoolIdResultTypedView", "NoOfCrewForWhomPrimaryNokprimaryContactDoNotExists", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MODataQualitySummaryByPoolIdResultFieldIndex.NoOfCrewForWhomPrimaryNokprimaryContactDoNotExists, 0, 0, 10);
			// The column names containing "Phnoe" are used exactly as written. The same spelling
			// appears in the enum member names, so the string and the enum member must be renamed
			// together or not at all.
			base.AddElementFieldInfo("MODataQualitySummaryByPoolIdResultTypedView", "NoOfCrewForWhomPrimaryMobileOrPhnoeContactExists", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MODataQualitySummaryByPoolIdResultFieldIndex.NoOfCrewForWhomPrimaryMobileOrPhnoeContactExists, 0, 0, 10);
			base.AddElementFieldInfo("MODataQualitySummaryByPoolIdResultTypedView", "NoOfCrewForWhomPrimaryMobileOrPhnoeContactDoNotExists", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MODataQualitySummaryByPoolIdResultFieldIndex.NoOfCrewForWhomPrimaryMobileOrPhnoeContactDoNotExists, 0, 0, 10);
			base.AddElementFieldInfo("MODataQualitySummaryByPoolIdResultTypedView", "NoOfCrewForWhomPhotoExists", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MODataQualitySummaryByPoolIdResultFieldIndex.NoOfCrewForWhomPhotoExists, 0, 0, 10);
			base.AddElementFieldInfo("MODataQualitySummaryByPoolIdResultTypedView", "NoOfCrewForWhomPhotoDoNotExists", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MODataQualitySummaryByPoolIdResultFieldIndex.NoOfCrewForWhomPhotoDoNotExists, 0, 0, 10);
		}

		/// <summary>Inits MODigitalPresenceDetailsByPoolIdResultTypedView's FieldInfo objects</summary>
		private void InitMODigitalPresenceDetailsByPoolIdResultTypedViewInfos()
		{
			// Registers the digital presence view. Its crew name and vessel columns resemble those
			// of the Gantt view but carry their own lengths.
			base.AddFieldIndexEnumForElementName(typeof(MODigitalPresenceDetailsByPoolIdResultFieldIndex), "MODigitalPresenceDetailsByPoolIdResultTypedView");
			
			// CrwPid allows 20 characters here but 16 in the Gantt view. CrwForeName and
			// CrwSurname allow 60 here against 120 there. These rows do not depend on one another,
			// so a length change has to be made in each view.
			base.AddElementFieldInfo("MODigitalPresenceDetailsByPoolIdResultTypedView", "CrwPid", typeof(System.String), false, false, true, false,  (int)MODigitalPresenceDetailsByPoolIdResultFieldIndex.CrwPid, 20, 0, 0);
			base.AddElementFieldInfo("MODigitalPresenceDetailsByPoolIdResultTypedView", "CrwForeName", typeof(System.String), false, false, true, false,  (int)MODigitalPresenceDetailsByPoolIdResultFieldIndex.CrwForeName, 60, 0, 0);
			base.AddElementFieldInfo("MODigitalPresenceDetailsByPoolIdResultTypedView", "CrwMiddleNames", typeof(System.String), false, false, true, false,  (int)MODigitalPresenceDetailsByPoolIdResultFieldIndex.CrwMiddleNames, 100, 0, 0);
			base.AddElementFieldInfo("MODigitalPresenceDetailsByPoolIdResultTypedView", "CrwSurname", typeof(System.String), false, false, true, false,  (int)MODigitalPresenceDetailsByPoolIdResultFieldIndex.CrwSurname, 60, 0, 0);
			// RnkDescription allows 255 characters here, while the same-named column in the Gantt
			// view allows 100.
			base.AddElementFieldInfo("MODigitalPresenceDetailsByPoolIdResultTypedView", "RnkDescription", typeof(System.String), false, false, true, false,  (int)MODigitalPresenceDetailsByPoolIdResultFieldIndex.RnkDescription, 255, 0, 0);
			base.AddElementFieldInfo("MODigitalPresenceDetailsByPoolIdResultTypedView", "StsDesc", typeof(System.String), false, false, true, false,  (int)MODigitalPresenceDetailsByPoolIdResultFieldIndex.StsDesc, 50, 0, 0);
			base.AddElementFieldInfo("MODigitalPresenceDetailsByPoolIdResultTypedView", "VesId", typeof(System.String), false, false, true, false,  (int)MODigitalPresenceDetailsByPoolIdResultFieldIndex.VesId, 12, 0, 0);
			base.AddElementFieldInfo("MODigitalPresenceDetailsByPoolIdResultTypedView", "VesName", typeof(System.String), false, false, true, false,  (int)MODigitalPresenceDetailsByPoolIdResultFieldIndex.VesName, 60, 0, 0);
			// AcuCreatedOn and UpdatedDate are both Nullable<DateTime>. A row may have either one,
			// both, or neither set.
			base.AddElementFieldInfo("MODigitalPresenceDetailsByPoolIdResultTypedView", "AcuCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MODigitalPresenceDetailsByPoolIdResultFieldIndex.AcuCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("MODigitalPresenceDetailsByPoolIdResultTypedView", "UpdatedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MODigitalPresenceDetailsByPoolIdResultFieldIndex.UpdatedDate, 0, 0, 0);
			base.AddElementFieldInfo("MODigitalPresenceDetailsByPoolIdResultTypedView", "CrewId", typeof(System.String), false, false, true, false,  (int)MODigitalPresenceDetailsByPoolIdResultFieldIndex.CrewId, 12, 0, 0);
			// IsCrewLock closes the list for this view as Nullable<Boolean>. This matches the
			// column of the same name in the crew detail view above, which has the same type and
			// zero length, scale and precision.
			base.AddElementFieldInfo("MODigitalPresenceDetailsByPoolIdResultTypedView", "IsCrewLock", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)MODigitalPresenceDetailsByPoolIdResultFieldIndex.IsCrewLock, 0, 0, 0);
		}
	}
}
