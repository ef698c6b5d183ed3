/*
 * Describes the fields of seven read-only projection typed views to the LLBLGen Pro field info
 * provider base class. Each Init method first ties a field-index enum type to an element name
 * string, then adds one entry per field with its name, .NET type, four flags, enum position,
 * maximum length, scale and precision. Within a method, that element name string must be identical
 * in the enum registration and in every field entry, since nothing else in these calls links them.
 * The methods keep no state of their own and do not call each other. Each one only passes literal
 * values to base-class methods. Being private, they can be called only from inside
 * FieldInfoProviderCore.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	// Begin generated code (SD.LLBLGen.Pro.ORMSupportClasses.QuerySupport.ElementFieldInfoFetchFunctions.cs)
	using System;

	/// <summary>Class which holds all meta-data information about the elements defined in the project.</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase {
		/// <summary>Initializes the elements in this meta-data singleton.</summary>
		void InitProcSsftpRptGetSummaryOfEarningsProjectionTypedViewInfos() {
			// Registers the field-index enum type under the element name used by every entry that
			// follows. The name appears fifteen times in this method, here and in each of the
			// fourteen field entries, and all occurrences must match character for character.
			// Renaming the view means changing every one of them.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.ProcSsftpRptGetSummaryOfEarningsProjectionFieldIndex), "ProcSsftpRptGetSummaryOfEarningsProjectionTypedView");
			// After the field name, the arguments follow LLBLGen's AddElementFieldInfo order: the
			// .NET type, then the primary-key, foreign-key, read-only and nullable flags, then the
			// field's position cast from the enum, then maximum length, scale and precision. CrwId
			// is a string of at most 12 characters with no scale or precision. Every field in this
			// file passes false, false, true, false, so each is marked read-only and none as a
			// key.
			base.AddElementFieldInfo("ProcSsftpRptGetSummaryOfEarningsProjectionTypedView", "CrwId", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProcSsftpRptGetSummaryOfEarningsProjectionFieldIndex.CrwId, 12, 0, 0);
			// SetId has the same 12-character limit as CrwId. Both fill only the length slot,
			// which is how every string field in this file is described.
			base.AddElementFieldInfo("ProcSsftpRptGetSummaryOfEarningsProjectionTypedView", "SetId", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProcSsftpRptGetSummaryOfEarningsProjectionFieldIndex.SetId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpRptGetSummaryOfEarningsProjectionTypedView", "VesName", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProcSsftpRptGetSummaryOfEarningsProjectionFieldIndex.VesName, 60, 0, 0);
			base.AddElementFieldInfo("ProcSsftpRptGetSummaryOfEarningsProjectionTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProcSsftpRptGetSummaryOfEarningsProjectionFieldIndex.CoyId, 4, 0, 0);
			// String fields carry their limit in the length slot only: VesName allows 60
			// characters, CoyId 4 and CurId 3. Scale and precision stay 0 because those two values
			// describe numeric columns.
			base.AddElementFieldInfo("ProcSsftpRptGetSummaryOfEarningsProjectionTypedView", "CurId", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProcSsftpRptGetSummaryOfEarningsProjectionFieldIndex.CurId, 3, 0, 0);
			// CrwPid allows 20 characters, longer than the 12 of CrwId two entries above. The two
			// are separate fields with separate limits.
			base.AddElementFieldInfo("ProcSsftpRptGetSummaryOfEarningsProjectionTypedView", "CrwPid", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProcSsftpRptGetSummaryOfEarningsProjectionFieldIndex.CrwPid, 20, 0, 0);
			base.AddElementFieldInfo("ProcSsftpRptGetSummaryOfEarningsProjectionTypedView", "CrwSurname", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProcSsftpRptGetSummaryOfEarningsProjectionFieldIndex.CrwSurname, 60, 0, 0);
			base.AddElementFieldInfo("ProcSsftpRptGetSummaryOfEarningsProjectionTypedView", "CrwForeName", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProcSsftpRptGetSummaryOfEarningsProjectionFieldIndex.CrwForeName, 60, 0, 0);
			base.AddElementFieldInfo("ProcSsftpRptGetSummaryOfEarningsProjectionTypedView", "CrwMiddleNames", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProcSsftpRptGetSummaryOfEarningsProjectionFieldIndex.CrwMiddleNames, 100, 0, 0);
			// CrwRank allows 255 characters, while CrwRankCategory below it allows 60. Each limit
			// is a literal written into its own call, so changing a column width means editing
			// that one number.
			base.AddElementFieldInfo("ProcSsftpRptGetSummaryOfEarningsProjectionTypedView", "CrwRank", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProcSsftpRptGetSummaryOfEarningsProjectionFieldIndex.CrwRank, 255, 0, 0);
			base.AddElementFieldInfo("ProcSsftpRptGetSummaryOfEarningsProjectionTypedView", "CrwRankCategory", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProcSsftpRptGetSummaryOfEarningsProjectionFieldIndex.CrwRankCategory, 60, 0, 0);
			// CrwNationality allows 4 characters. The Nationality column of the export view and
			// NatId in the timesheet view allow 6, so the three limits differ across views.
			base.AddElementFieldInfo("ProcSsftpRptGetSummaryOfEarningsProjectionTypedView", "CrwNationality", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProcSsftpRptGetSummaryOfEarningsProjectionFieldIndex.CrwNationality, 4, 0, 0);
			// For decimals the length slot is 0 and the last two numbers give the shape.
			// CrwOnboardDays has scale 0 and precision 38, so its values are whole numbers of up
			// to 38 digits. Its type is Nullable<Decimal>, so the typed property can hold null for
			// this column.
			base.AddElementFieldInfo("ProcSsftpRptGetSummaryOfEarningsProjectionTypedView", "CrwOnboardDays", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProcSsftpRptGetSummaryOfEarningsProjectionFieldIndex.CrwOnboardDays, 0, 0, 38);
			// CrwTotalEarnings differs from CrwOnboardDays only in scale. Two of its 38 digits sit
			// after the decimal point, leaving 36 before it, so a value like 1234.56 keeps both
			// fractional digits.
			base.AddElementFieldInfo("ProcSsftpRptGetSummaryOfEarningsProjectionTypedView", "CrwTotalEarnings", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProcSsftpRptGetSummaryOfEarningsProjectionFieldIndex.CrwTotalEarnings, 0, 2, 38);
		}

		/// <summary>Initializes the elements in this meta-data singleton.</summary>
		void InitProSsftpGetSeafarerTimeSheetProjectionTypedViewInfos() {
			// The second element uses the same two-step pattern, enum registration first and then
			// one entry per field. It is the largest view in this file, with 59 fields, 31 of them
			// the Day1 to Day31 columns.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex), "ProSsftpGetSeafarerTimeSheetProjectionTypedView");
			// PtsId, PpcId and CrwId allow 12 characters each. That is the same limit CrwId has in
			// the first view, so a CrwId value from one view fits the other.
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "PtsId", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.PtsId, 12, 0, 0);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "PpcId", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.PpcId, 12, 0, 0);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "CrwId", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.CrwId, 12, 0, 0);
			// CrewName, CrewLastName and CrewMiddleName each allow 255 characters, unlike the 60
			// or 100 used for the name columns of the first view. Code moving names from this view
			// into those columns must allow for the shorter limits there.
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "CrewName", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.CrewName, 255, 0, 0);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "CrewLastName", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.CrewLastName, 255, 0, 0);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "CrewMiddleName", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.CrewMiddleName, 255, 0, 0);
			// RnkId allows 12 characters, while RankShortCode allows 15 and RankDescription 255.
			// Each is registered independently.
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "RnkId", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.RnkId, 12, 0, 0);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "RankShortCode", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.RankShortCode, 15, 0, 0);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "RankDescription", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.RankDescription, 255, 0, 0);
			// DepId allows 6 characters, DepName 30 and DepShortcode 10. Note the lower-case c in
			// DepShortcode, which must be written the same way in the enum member cast on that
			// line.
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "DepId", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.DepId, 6, 0, 0);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "DepName", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.DepName, 30, 0, 0);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "DepShortcode", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.DepShortcode, 10, 0, 0);
			// DateTime fields such as SignOn and SignOff pass 0 for length, scale and precision,
			// since none of those apply. Only their Nullable<DateTime> type describes them.
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "SignOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.SignOn, 0, 0, 0);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "SignOff", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.SignOff, 0, 0, 0);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "StationArrived", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.StationArrived, 60, 0, 0);
			// NatId allows 6 characters and NatDescription 50. They form the id and text pair for
			// nationality in this view.
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "NatId", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.NatId, 6, 0, 0);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "NatDescription", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.NatDescription, 50, 0, 0);
			// ActingDate and StationArrivedDate are nullable dates like SignOn and SignOff. Their
			// entries pass only zeros in the last three slots.
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "ActingDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.ActingDate, 0, 0, 0);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "StationArrivedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.StationArrivedDate, 0, 0, 0);
			// TimesheetStatusId allows 12 characters, while TimesheetStatus allows 500 and
			// TimesheetStatusShortCode 100. The CrewPayrollStatus pair below uses the same 12 and
			// 500.
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "TimesheetStatusId", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.TimesheetStatusId, 12, 0, 0);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "TimesheetStatus", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.TimesheetStatus, 500, 0, 0);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "TimesheetStatusShortCode", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.TimesheetStatusShortCode, 100, 0, 0);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "CrewPayrollStatusId", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.CrewPayrollStatusId, 12, 0, 0);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "CrewPayrollStatus", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.CrewPayrollStatus, 500, 0, 0);
			// Day1 through Day31 share scale 2 and precision 4, which leaves two digits before the
			// decimal point. The largest value that fits is 99.99 and the smallest -99.99, so an
			// entry of 12.50 fits but 100.00 does not.
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day1", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day1, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day2", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day2, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day3", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day3, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day4", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day4, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day5", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day5, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day6", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day6, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day7", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day7, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day8", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day8, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day9", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day9, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day10", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day10, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day11", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day11, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day12", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day12, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day13", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day13, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day14", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day14, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day15", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day15, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day16", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day16, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day17", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day17, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day18", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day18, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day19", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day19, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day20", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day20, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day21", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day21, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day22", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day22, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day23", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day23, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day24", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day24, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day25", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day25, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day26", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day26, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day27", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day27, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day28", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day28, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day29", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day29, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day30", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day30, 0, 2, 4);
			// Day31 closes the per-day block. Each line casts its own enum member to int for the
			// field index, so the enum must define all 31 Day members; a missing member would stop
			// the file compiling.
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Day31", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Day31, 0, 2, 4);
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "UpdatedBy", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.UpdatedBy, 50, 0, 0);
			// UpdatedOn is a nullable date and UpdatedBy above it a 50-character string. They
			// follow the same length-only and zeros-only patterns as the other text and date
			// fields.
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.UpdatedOn, 0, 0, 0);
			// IsLeaver is a Nullable<Boolean>, so besides true and false it can carry null. Like
			// the dates, it passes 0 for length, scale and precision.
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "IsLeaver", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.IsLeaver, 0, 0, 0);
			// Comments allows 1000 characters here. The export view below gives its own Comments
			// field 2048, so the two fields do not share a limit.
			base.AddElementFieldInfo("ProSsftpGetSeafarerTimeSheetProjectionTypedView", "Comments", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex.Comments, 1000, 0, 0);
		}

		/// <summary>Initializes the elements in this meta-data singleton.</summary>
		void InitSummaryOfAccountsProjectionTypedViewInfos() {
			// The third element has six fields. As in every method here, its element name string
			// appears once in the enum registration and once per field, seven times in all.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.SummaryOfAccountsProjectionFieldIndex), "SummaryOfAccountsProjectionTypedView");
			base.AddElementFieldInfo("SummaryOfAccountsProjectionTypedView", "AccountCode", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.SummaryOfAccountsProjectionFieldIndex.AccountCode, 12, 0, 0);
			base.AddElementFieldInfo("SummaryOfAccountsProjectionTypedView", "AccountDescription", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.SummaryOfAccountsProjectionFieldIndex.AccountDescription, 30, 0, 0);
			// Amount is a decimal with scale 2 and precision 18, leaving 16 digits before the
			// point. The largest value of that shape is 9999999999999999.99.
			base.AddElementFieldInfo("SummaryOfAccountsProjectionTypedView", "Amount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.SummaryOfAccountsProjectionFieldIndex.Amount, 0, 2, 18);
			base.AddElementFieldInfo("SummaryOfAccountsProjectionTypedView", "PayScaleItemName", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.SummaryOfAccountsProjectionFieldIndex.PayScaleItemName, 255, 0, 0);
			base.AddElementFieldInfo("SummaryOfAccountsProjectionTypedView", "PayScaleId", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.SummaryOfAccountsProjectionFieldIndex.PayScaleId, 12, 0, 0);
			// AccountCodeAndDescription has its own limit of 47, recorded apart from the 12 for
			// AccountCode and 30 for AccountDescription. Nothing in this method derives one value
			// from the others, so each is edited by hand.
			base.AddElementFieldInfo("SummaryOfAccountsProjectionTypedView", "AccountCodeAndDescription", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.SummaryOfAccountsProjectionFieldIndex.AccountCodeAndDescription, 47, 0, 0);
		}

		/// <summary>Initializes the elements in this meta-data singleton.</summary>
		void InitSyncCrewDataToPayrollResultTypedViewInfos() {
			// The fourth element has four fields: a 12-character id, a nullable Boolean and two
			// text fields.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.SyncCrewDataToPayrollResultFieldIndex), "SyncCrewDataToPayrollResultTypedView");
			base.AddElementFieldInfo("SyncCrewDataToPayrollResultTypedView", "SyncDataForId", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.SyncCrewDataToPayrollResultFieldIndex.SyncDataForId, 12, 0, 0);
			// SyncSuccess is a Nullable<Boolean>, so it can be true, false or null, and it passes
			// zeros for length, scale and precision.
			base.AddElementFieldInfo("SyncCrewDataToPayrollResultTypedView", "SyncSuccess", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.SyncCrewDataToPayrollResultFieldIndex.SyncSuccess, 0, 0, 0);
			// The length 2147483647 equals Int32.MaxValue, the largest value the int length slot
			// can hold, so no smaller limit is recorded for SyncMessage or SyncErrorMessage. The
			// two text fields of the unlock view use the same value.
			base.AddElementFieldInfo("SyncCrewDataToPayrollResultTypedView", "SyncMessage", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.SyncCrewDataToPayrollResultFieldIndex.SyncMessage, 2147483647, 0, 0);
			base.AddElementFieldInfo("SyncCrewDataToPayrollResultTypedView", "SyncErrorMessage", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.SyncCrewDataToPayrollResultFieldIndex.SyncErrorMessage, 2147483647, 0, 0);
		}

		/// <summary>Initializes the elements in this meta-data singleton.</summary>
		void InitTransactionDetailsForExportProjectionTypedViewInfos() {
			// The fifth element has 14 fields, mixing strings, two nullable dates, two nullable
			// decimals and one nullable int.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.TransactionDetailsForExportProjectionFieldIndex), "TransactionDetailsForExportProjectionTypedView");
			// Pcn allows 20 characters, the same limit CrwPid has in the first view.
			base.AddElementFieldInfo("TransactionDetailsForExportProjectionTypedView", "Pcn", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.TransactionDetailsForExportProjectionFieldIndex.Pcn, 20, 0, 0);
			// SeafarerName allows 223 characters. The limit is a literal in this call and is not
			// computed from any other field.
			base.AddElementFieldInfo("TransactionDetailsForExportProjectionTypedView", "SeafarerName", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.TransactionDetailsForExportProjectionFieldIndex.SeafarerName, 223, 0, 0);
			base.AddElementFieldInfo("TransactionDetailsForExportProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.TransactionDetailsForExportProjectionFieldIndex.VesselName, 60, 0, 0);
			base.AddElementFieldInfo("TransactionDetailsForExportProjectionTypedView", "RankCategory", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.TransactionDetailsForExportProjectionFieldIndex.RankCategory, 60, 0, 0);
			base.AddElementFieldInfo("TransactionDetailsForExportProjectionTypedView", "RankShortCode", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.TransactionDetailsForExportProjectionFieldIndex.RankShortCode, 15, 0, 0);
			// Nationality allows 6 characters, matching NatId in the timesheet view but not the 4
			// of CrwNationality in the first view.
			base.AddElementFieldInfo("TransactionDetailsForExportProjectionTypedView", "Nationality", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.TransactionDetailsForExportProjectionFieldIndex.Nationality, 6, 0, 0);
			base.AddElementFieldInfo("TransactionDetailsForExportProjectionTypedView", "PayItemName", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.TransactionDetailsForExportProjectionFieldIndex.PayItemName, 255, 0, 0);
			// PayStartDate and PayEndDate are separate nullable dates. This metadata records no
			// relation between them, so no rule that the start precedes the end is kept here.
			base.AddElementFieldInfo("TransactionDetailsForExportProjectionTypedView", "PayStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.TransactionDetailsForExportProjectionFieldIndex.PayStartDate, 0, 0, 0);
			base.AddElementFieldInfo("TransactionDetailsForExportProjectionTypedView", "PayEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.TransactionDetailsForExportProjectionFieldIndex.PayEndDate, 0, 0, 0);
			// Currency allows 3 characters, the same as CurId in the first view.
			base.AddElementFieldInfo("TransactionDetailsForExportProjectionTypedView", "Currency", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.TransactionDetailsForExportProjectionFieldIndex.Currency, 3, 0, 0);
			// Rate and Amount share scale 2 and precision 18, the same shape as Amount in the
			// accounts view. Values therefore move between those columns with the same digits
			// before and after the point.
			base.AddElementFieldInfo("TransactionDetailsForExportProjectionTypedView", "Rate", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.TransactionDetailsForExportProjectionFieldIndex.Rate, 0, 2, 18);
			// OnBoardDays is a Nullable<Int32> with precision 10, the digit count of
			// Int32.MaxValue, 2147483647. Scale stays 0 because ints have no fraction. In the
			// first view, CrwOnboardDays is instead a 38-digit decimal.
			base.AddElementFieldInfo("TransactionDetailsForExportProjectionTypedView", "OnBoardDays", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.TransactionDetailsForExportProjectionFieldIndex.OnBoardDays, 0, 0, 10);
			base.AddElementFieldInfo("TransactionDetailsForExportProjectionTypedView", "Amount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.TransactionDetailsForExportProjectionFieldIndex.Amount, 0, 2, 18);
			// Comments allows 2048 characters, the longest fixed limit in this file apart from the
			// fields given Int32.MaxValue.
			base.AddElementFieldInfo("TransactionDetailsForExportProjectionTypedView", "Comments", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.TransactionDetailsForExportProjectionFieldIndex.Comments, 2048, 0, 0);
		}

		/// <summary>Initializes the elements in this meta-data singleton.</summary>
		void InitUnlockPayPeriodsProjectionTypedViewInfos() {
			// The sixth element has five fields: two 12-character ids, a nullable int ErrorType
			// and two text fields with the Int32.MaxValue length.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.UnlockPayPeriodsProjectionFieldIndex), "UnlockPayPeriodsProjectionTypedView");
			// Payid keeps its lower-case i both in the field name string and in the enum member it
			// casts. The two are written separately, so renaming one does not rename the other.
			base.AddElementFieldInfo("UnlockPayPeriodsProjectionTypedView", "Payid", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.UnlockPayPeriodsProjectionFieldIndex.Payid, 12, 0, 0);
			base.AddElementFieldInfo("UnlockPayPeriodsProjectionTypedView", "PpcId", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.UnlockPayPeriodsProjectionFieldIndex.PpcId, 12, 0, 0);
			// ErrorType is a nullable int with precision 10 and no scale. This metadata fixes only
			// its type and says nothing of which values it takes.
			base.AddElementFieldInfo("UnlockPayPeriodsProjectionTypedView", "ErrorType", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.UnlockPayPeriodsProjectionFieldIndex.ErrorType, 0, 0, 10);
			base.AddElementFieldInfo("UnlockPayPeriodsProjectionTypedView", "InvalidCrewName", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.UnlockPayPeriodsProjectionFieldIndex.InvalidCrewName, 2147483647, 0, 0);
			// ErrorMessage, like InvalidCrewName above it, records Int32.MaxValue as its length,
			// so neither field has a smaller limit in this metadata.
			base.AddElementFieldInfo("UnlockPayPeriodsProjectionTypedView", "ErrorMessage", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.UnlockPayPeriodsProjectionFieldIndex.ErrorMessage, 2147483647, 0, 0);
		}

		/// <summary>Initializes the elements in this meta-data singleton.</summary>
		void InitAllocatedSpareDetailProjectionTypedViewInfos() {
			// The seventh and last element has 26 fields. It is the only view here with the id
			// columns PstId, PtrId, PjbId, PgrId and PtrParentId, alongside text, a flag, ints and
			// dates.
			base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex), "AllocatedSpareDetailProjectionTypedView");
			// SourceId and the other id columns of this view allow 12 characters. That limit is
			// also used by CrwId, PtsId, PpcId, RnkId and PayScaleId elsewhere in this file.
			base.AddElementFieldInfo("AllocatedSpareDetailProjectionTypedView", "SourceId", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex.SourceId, 12, 0, 0);
			base.AddElementFieldInfo("AllocatedSpareDetailProjectionTypedView", "PstId", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex.PstId, 12, 0, 0);
			base.AddElementFieldInfo("AllocatedSpareDetailProjectionTypedView", "PtrId", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex.PtrId, 12, 0, 0);
			base.AddElementFieldInfo("AllocatedSpareDetailProjectionTypedView", "PjbId", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex.PjbId, 12, 0, 0);
			base.AddElementFieldInfo("AllocatedSpareDetailProjectionTypedView", "PgrId", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex.PgrId, 12, 0, 0);
			// PtrParentId has the same 12-character limit as PtrId, so any PtrId value fits it.
			base.AddElementFieldInfo("AllocatedSpareDetailProjectionTypedView", "PtrParentId", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex.PtrParentId, 12, 0, 0);
			// ComponentName and JobName allow 256 characters, one more than the 255 used by
			// ResponsibilityDescription and SourceDescription in this view.
			base.AddElementFieldInfo("AllocatedSpareDetailProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex.ComponentName, 256, 0, 0);
			base.AddElementFieldInfo("AllocatedSpareDetailProjectionTypedView", "JobName", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex.JobName, 256, 0, 0);
			base.AddElementFieldInfo("AllocatedSpareDetailProjectionTypedView", "JobTypeDescription", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex.JobTypeDescription, 30, 0, 0);
			base.AddElementFieldInfo("AllocatedSpareDetailProjectionTypedView", "JobTypeShortCode", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex.JobTypeShortCode, 10, 0, 0);
			// WorkOrderStatusDescription allows 250 characters and its short code 100. The short
			// code's limit matches TimesheetStatusShortCode in the timesheet view.
			base.AddElementFieldInfo("AllocatedSpareDetailProjectionTypedView", "WorkOrderStatusDescription", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex.WorkOrderStatusDescription, 250, 0, 0);
			base.AddElementFieldInfo("AllocatedSpareDetailProjectionTypedView", "WorkOrderStatusShortCode", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex.WorkOrderStatusShortCode, 100, 0, 0);
			base.AddElementFieldInfo("AllocatedSpareDetailProjectionTypedView", "ResponsibilityDescription", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex.ResponsibilityDescription, 255, 0, 0);
			base.AddElementFieldInfo("AllocatedSpareDetailProjectionTypedView", "ResponsibilityShortCode", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex.ResponsibilityShortCode, 15, 0, 0);
			// IsCritical is a Nullable<Boolean> with zeros for length, scale and precision, like
			// IsLeaver and SyncSuccess.
			base.AddElementFieldInfo("AllocatedSpareDetailProjectionTypedView", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex.IsCritical, 0, 0, 0);
			// TotalBlockedQuantity, IntervalFromValue and IntervalValue are nullable ints with
			// precision 10 and scale 0. They hold whole numbers only, up to 2147483647.
			base.AddElementFieldInfo("AllocatedSpareDetailProjectionTypedView", "TotalBlockedQuantity", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex.TotalBlockedQuantity, 0, 0, 10);
			base.AddElementFieldInfo("AllocatedSpareDetailProjectionTypedView", "IntervalTypeId", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex.IntervalTypeId, 12, 0, 0);
			// IntervalType is a 12-character string separate from IntervalTypeId, which has the
			// same length. The metadata does not tie one to the other.
			base.AddElementFieldInfo("AllocatedSpareDetailProjectionTypedView", "IntervalType", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex.IntervalType, 12, 0, 0);
			base.AddElementFieldInfo("AllocatedSpareDetailProjectionTypedView", "IntervalFromValue", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex.IntervalFromValue, 0, 0, 10);
			base.AddElementFieldInfo("AllocatedSpareDetailProjectionTypedView", "IntervalValue", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex.IntervalValue, 0, 0, 10);
			// DueDate and FromDueDate are both nullable dates, and these calls record no order
			// between them.
			base.AddElementFieldInfo("AllocatedSpareDetailProjectionTypedView", "DueDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex.DueDate, 0, 0, 0);
			base.AddElementFieldInfo("AllocatedSpareDetailProjectionTypedView", "FromDueDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex.FromDueDate, 0, 0, 0);
			// MlaIdSource allows 12 characters like the other ids, while SourceDescription allows
			// 255.
			base.AddElementFieldInfo("AllocatedSpareDetailProjectionTypedView", "MlaIdSource", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex.MlaIdSource, 12, 0, 0);
			base.AddElementFieldInfo("AllocatedSpareDetailProjectionTypedView", "SourceDescription", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex.SourceDescription, 255, 0, 0);
			// RequestedBy allows 50 characters, the same limit as UpdatedBy in the timesheet view.
			base.AddElementFieldInfo("AllocatedSpareDetailProjectionTypedView", "RequestedBy", typeof(System.String), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex.RequestedBy, 50, 0, 0);
			// RequestedOn is the last entry of the last method. Each field index cast here must
			// name a member of AllocatedSpareDetailProjectionFieldIndex, so adding a field means
			// adding its enum member too, or the cast will not compile.
			base.AddElementFieldInfo("AllocatedSpareDetailProjectionTypedView", "RequestedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EvraTo.DataServices.ShipSure.DAL.AllocatedSpareDetailProjectionFieldIndex.RequestedOn, 0, 0, 0);
		}
	}
}
