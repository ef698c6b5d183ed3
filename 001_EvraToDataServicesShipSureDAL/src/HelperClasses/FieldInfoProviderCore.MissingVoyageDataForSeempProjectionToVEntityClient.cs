/*
 * Registers column metadata for six read-only result shapes, in this part of the
 * FieldInfoProviderCore class. Each private Init method first ties a field index enum to an
 * element name string. It then adds one field info per column, giving the column's name, .NET
 * type, key and read-only flags, enum position, maximum length, scale and precision. The element
 * name string is the key that links those calls, and each method uses only its own name. The
 * methods return nothing and only add to the information held through FieldInfoProviderBase.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Implements the FieldInfoProviderBase, which provides information about the fields for element types of the typed views and Dao classes (EntityClasses/TypedListClasses)</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitClasses

		/// <summary>Inits FieldInfo objects for the 'MissingVoyageDataForSeempProjection' typed view</summary>
		private void InitMissingVoyageDataForSeempProjectionTypedViewInfos()
		{
			// The enum type is registered for this element name before any field info, and every
			// call below must repeat the exact same name string. A misspelt name files the field
			// under a separate element that the typed view never reads.
			this.AddFieldIndexEnumForElementName(typeof(MissingVoyageDataForSeempProjectionFieldIndex), "MissingVoyageDataForSeempProjectionTypedView");
			// Arguments after the type are: primary key, foreign key, read-only, nullable, field
			// index, max length, scale and precision. Every field in this view is marked read-only
			// and is neither a key nor a foreign key, so it is only ever read from the result set.
			// Length 12 is the width used for the string ids throughout this file.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdId", typeof(System.String), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdId, 12, 0, 0);
			// SphId has exactly the shape of SvdId, a 12-character String with the same flags. The
			// fourth flag, nullable, is false on this field and on every other field in the file,
			// including those typed Nullable<T>. When a line is copied to add a field, both the
			// name and the enum member must be changed.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SphId", typeof(System.String), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SphId, 12, 0, 0);
			// VesId is another 12-character id. Its position comes from the
			// MissingVoyageDataForSeempProjectionFieldIndex member passed in the cast, not from
			// the order of these calls.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "VesId", typeof(System.String), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.VesId, 12, 0, 0);
			// PosId ends the run of four string ids at the head of the view. A 13-character value
			// is longer than the registered length of 12.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "PosId", typeof(System.String), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.PosId, 12, 0, 0);
			// Date columns carry no length, scale or precision, so all three trailing values are
			// 0.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdPosDate1", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdPosDate1, 0, 0, 0);
			// SvdPosDate2 is registered the same way as SvdPosDate1, so either date in a row can
			// be left with no value.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdPosDate2", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdPosDate2, 0, 0, 0);
			// For Single columns the precision is 7, the number of significant decimal digits a
			// float holds. The scale stays 0 because a float has no fixed decimal places.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdVoyHrs", typeof(System.Nullable<System.Single>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdVoyHrs, 0, 0, 7);
			// For Decimal columns the precision is 18 and the scale is 2, which leaves 16 digits
			// before the point. The largest value is 9999999999999999.99, and a value such as
			// 12.345 is held to two places as 12.35 or 12.34, depending on the rounding applied.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdAncHrs", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdAncHrs, 0, 2, 18);
			// SvdDrft is the first of many Nullable<Single> fields with precision 7. A stored
			// 1234.5678 keeps about seven significant digits and reads back close to 1234.568.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdDrft", typeof(System.Nullable<System.Single>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdDrft, 0, 0, 7);
			// SvdTrmStrn has the Single shape too, so like SvdDrft it has no scale and reads back
			// as a float or as no value.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdTrmStrn", typeof(System.Nullable<System.Single>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdTrmStrn, 0, 0, 7);
			// SvdBall goes back to the Decimal shape, scale 2 and precision 18, between two Single
			// fields. If the column changes, the .NET type and the trailing numbers must be
			// changed together.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdBall", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdBall, 0, 2, 18);
			// SvdCargo is Nullable<Single> again. Because Single and Decimal fields are mixed in
			// this view, a caller must read each one with its matching .NET type.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdCargo", typeof(System.Nullable<System.Single>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdCargo, 0, 0, 7);
			// SvdDistPassage uses the float shape, so digits beyond about the seventh are lost.
			// For example, 123456789 is held as 123456792.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdDistPassage", typeof(System.Nullable<System.Single>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdDistPassage, 0, 0, 7);
			// SvdRevPer1000 has the same Single shape, and its index comes from the enum member of
			// the same name.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdRevPer1000", typeof(System.Nullable<System.Single>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdRevPer1000, 0, 0, 7);
			// SvdMerunHrs starts a block of engine fields that switch between Single and Decimal.
			// On each line the type agrees with its scale and precision, which are 0 and 7 for
			// Single.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdMerunHrs", typeof(System.Nullable<System.Single>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdMerunHrs, 0, 0, 7);
			// SvdMeFuelCon is a Single. The later consumption fields, from SvdFoFuelCons onwards,
			// use the Decimal 18,2 shape instead.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdMeFuelCon", typeof(System.Nullable<System.Single>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdMeFuelCon, 0, 0, 7);
			// SvdPropEng is a Decimal with scale 2 among Single neighbours. It keeps exactly two
			// decimal places, while they keep about seven significant digits.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdPropEng", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdPropEng, 0, 2, 18);
			// SvdPropPitch goes back to the Single shape, with precision 7 and scale 0.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdPropPitch", typeof(System.Nullable<System.Single>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdPropPitch, 0, 0, 7);
			// SvdDisEngine has the same read-only, non-key Single registration as the fields
			// around it.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdDisEngine", typeof(System.Nullable<System.Single>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdDisEngine, 0, 0, 7);
			// SvdSlip is a Nullable<Single>, so a missing value reads as null, not as 0.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdSlip", typeof(System.Nullable<System.Single>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdSlip, 0, 0, 7);
			// SvdAerunHrs has the same type and trailing numbers as SvdMerunHrs.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdAerunHrs", typeof(System.Nullable<System.Single>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdAerunHrs, 0, 0, 7);
			// SvdAePwrOut shares the Single shape with SvdMePwrOut further down.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdAePwrOut", typeof(System.Nullable<System.Single>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdAePwrOut, 0, 0, 7);
			// SvdAeFuelCon is a Single, as SvdMeFuelCon is.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdAeFuelCon", typeof(System.Nullable<System.Single>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdAeFuelCon, 0, 0, 7);
			// SvdBoilFuelCons is the last Single before the two Decimal wind fields.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdBoilFuelCons", typeof(System.Nullable<System.Single>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdBoilFuelCons, 0, 0, 7);
			// SvdWindDir is a Decimal with scale 2, so a value of 270.5 is held as 270.50, well
			// within the 16 digits allowed before the point.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdWindDir", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdWindDir, 0, 2, 18);
			// SvdWindForce has the same Decimal 18,2 shape as SvdWindDir.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdWindForce", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdWindForce, 0, 2, 18);
			// For Int32 columns the precision is 10, the digit count of int.MaxValue (2147483647).
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdNoRecs", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdNoRecs, 0, 0, 10);
			// SvdMePwrOut comes after SvdNoRecs in these calls. Its place in the view is still set
			// by its enum member, not by where this line stands.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdMePwrOut", typeof(System.Nullable<System.Single>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdMePwrOut, 0, 0, 7);
			// SvdLngFuelCons is Decimal 18,2, like the consumption fields from SvdFoFuelCons
			// onwards. It differs from SvdMeFuelCon and SvdAeFuelCon, which are Single.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdLngFuelCons", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdLngFuelCons, 0, 2, 18);
			// SvdTurbPwrOut goes back to the Single shape with precision 7.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdTurbPwrOut", typeof(System.Nullable<System.Single>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdTurbPwrOut, 0, 0, 7);
			// SvdShftPwrOut matches SvdTurbPwrOut in type and trailing numbers.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdShftPwrOut", typeof(System.Nullable<System.Single>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdShftPwrOut, 0, 0, 7);
			// SvdTurbRunHrs is a Single, like the earlier run-hour fields.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdTurbRunHrs", typeof(System.Nullable<System.Single>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdTurbRunHrs, 0, 0, 7);
			// SvdShftRunHrs matches SvdTurbRunHrs in type and trailing numbers.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdShftRunHrs", typeof(System.Nullable<System.Single>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdShftRunHrs, 0, 0, 7);
			// SvdSludge is the last Single field in this view.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdSludge", typeof(System.Nullable<System.Single>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdSludge, 0, 0, 7);
			// SvdDelete is a non-nullable Boolean, unlike the Nullable<Boolean> fields in the
			// update header view.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdDelete", typeof(System.Boolean), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdDelete, 0, 0, 0);
			// SvdCreatedBy allows 20 characters, which is wider than the 12-character ids. A
			// 21-character value does not fit the registered length.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdCreatedBy", typeof(System.String), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdCreatedBy, 20, 0, 0);
			// SvdCreatedOn is a plain DateTime, not Nullable<DateTime> like SvdPosDate1 and
			// SvdPosDate2, so its field type has no null state.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdCreatedOn", typeof(System.DateTime), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdCreatedOn, 0, 0, 0);
			// SvdUpdatedBy has the same 20-character width as SvdCreatedBy.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdUpdatedBy", typeof(System.String), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdUpdatedBy, 20, 0, 0);
			// SvdUpdatedOn is a plain DateTime, like SvdCreatedOn.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdUpdatedOn", typeof(System.DateTime), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdUpdatedOn, 0, 0, 0);
			// Rowguid uses System.Guid, which has no length or precision, so all three trailing
			// values are 0.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "Rowguid", typeof(System.Guid), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.Rowguid, 0, 0, 0);
			// SvdFoFuelCons starts a run of Decimal 18,2 fields. Each keeps two decimal places, so
			// 5.1 is held as 5.10.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdFoFuelCons", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdFoFuelCons, 0, 2, 18);
			// SvdDoFuelCons has the same Decimal shape and the same read-only, non-key flags.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdDoFuelCons", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdDoFuelCons, 0, 2, 18);
			// SvdGoFuelCons follows the same Decimal 18,2 pattern.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdGoFuelCons", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdGoFuelCons, 0, 2, 18);
			// SvdLsfoFuelCons is also Decimal 18,2.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdLsfoFuelCons", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdLsfoFuelCons, 0, 2, 18);
			// SvdBreakHrs holds hours as Decimal 18,2, whereas SvdVoyHrs and the run-hour fields
			// are Single. C# code that adds them together needs an explicit conversion between
			// float and decimal.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdBreakHrs", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdBreakHrs, 0, 2, 18);
			// SvdCharterSpeed is Decimal 18,2, so a value of 13.5 is held as 13.50.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdCharterSpeed", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdCharterSpeed, 0, 2, 18);
			// SvdLngcargoFuelCons is Decimal 18,2 like SvdLngFuelCons, but it is a separate field
			// with its own enum member.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "SvdLngcargoFuelCons", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.SvdLngcargoFuelCons, 0, 2, 18);
			// IsSeapassage is typed Int32 rather than Boolean, so callers compare it as a number.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "IsSeapassage", typeof(System.Int32), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.IsSeapassage, 0, 0, 10);
			// PosPortFrom is a 12-character code, the same width as the ids at the head of the
			// view.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "PosPortFrom", typeof(System.String), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.PosPortFrom, 12, 0, 0);
			// Port names allow 60 characters, while the port codes beside them use the
			// 12-character id width.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "FromPortName", typeof(System.String), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.FromPortName, 60, 0, 0);
			// PosPortTo has the same width as PosPortFrom. The 60-character names are carried by
			// FromPortName and ToPortName.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "PosPortTo", typeof(System.String), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.PosPortTo, 12, 0, 0);
			// ToPortName allows 60 characters, as FromPortName does.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "ToPortName", typeof(System.String), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.ToPortName, 60, 0, 0);
			// ChtId uses the 12-character id width.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "ChtId", typeof(System.String), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.ChtId, 12, 0, 0);
			// Chtref allows 44 characters, a width that no other field in this view uses.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "Chtref", typeof(System.String), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.Chtref, 44, 0, 0);
			// TotalConsumption uses the same 18,2 decimal shape as the individual fuel consumption
			// columns above.
			this.AddElementFieldInfo("MissingVoyageDataForSeempProjectionTypedView", "TotalConsumption", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)MissingVoyageDataForSeempProjectionFieldIndex.TotalConsumption, 0, 2, 18);
		}

		/// <summary>Inits FieldInfo objects for the 'PortEmissionReportProjection' typed view</summary>
		private void InitPortEmissionReportProjectionTypedViewInfos()
		{
			// This view has a single text column. Its length of 2147483647 is int.MaxValue, which
			// marks the column as unbounded text rather than a fixed width.
			this.AddFieldIndexEnumForElementName(typeof(PortEmissionReportProjectionFieldIndex), "PortEmissionReportProjectionTypedView");
			// The PortEmission enum member gives the index of the one field. The column is a
			// read-only String, so each row's value arrives as a single piece of text.
			this.AddElementFieldInfo("PortEmissionReportProjectionTypedView", "PortEmission", typeof(System.String), false, false, true, false,  (int)PortEmissionReportProjectionFieldIndex.PortEmission, 2147483647, 0, 0);
		}

		/// <summary>Inits FieldInfo objects for the 'ProcSsftpGetPerformanceAppraisalOverviewDetailProjection' typed view</summary>
		private void InitProcSsftpGetPerformanceAppraisalOverviewDetailProjectionTypedViewInfos()
		{
			// Like the port emission view, this element exposes one unbounded text column, with
			// its length set to int.MaxValue.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpGetPerformanceAppraisalOverviewDetailProjectionFieldIndex), "ProcSsftpGetPerformanceAppraisalOverviewDetailProjectionTypedView");
			// PerformanceAppraisalOverviewDetail reads each row as one String of any length. This
			// metadata does not describe any structure inside that text.
			this.AddElementFieldInfo("ProcSsftpGetPerformanceAppraisalOverviewDetailProjectionTypedView", "PerformanceAppraisalOverviewDetail", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetPerformanceAppraisalOverviewDetailProjectionFieldIndex.PerformanceAppraisalOverviewDetail, 2147483647, 0, 0);
		}

		/// <summary>Inits FieldInfo objects for the 'ProcSsftpSearchSparePartListResult' typed view</summary>
		private void InitProcSsftpSearchSparePartListResultTypedViewInfos()
		{
			// The field index casts tie each field to its position in
			// ProcSsftpSearchSparePartListResultFieldIndex. Adding or reordering a field needs the
			// enum and these calls changed together.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpSearchSparePartListResultFieldIndex), "ProcSsftpSearchSparePartListResultTypedView");
			// VesselInventoryId is the first 12-character id in this result. Although it is an id,
			// it is registered as read-only and not as a primary key.
			this.AddElementFieldInfo("ProcSsftpSearchSparePartListResultTypedView", "VesselInventoryId", typeof(System.String), false, false, true, false,  (int)ProcSsftpSearchSparePartListResultFieldIndex.VesselInventoryId, 12, 0, 0);
			// PartId keeps the 12-character id width.
			this.AddElementFieldInfo("ProcSsftpSearchSparePartListResultTypedView", "PartId", typeof(System.String), false, false, true, false,  (int)ProcSsftpSearchSparePartListResultFieldIndex.PartId, 12, 0, 0);
			// PartName allows 100 characters, so a 101-character name is longer than the
			// registered length.
			this.AddElementFieldInfo("ProcSsftpSearchSparePartListResultTypedView", "PartName", typeof(System.String), false, false, true, false,  (int)ProcSsftpSearchSparePartListResultFieldIndex.PartName, 100, 0, 0);
			// MakerReferenceNumber is a String of up to 50 characters, not a numeric type, so a
			// value with leading zeros keeps them.
			this.AddElementFieldInfo("ProcSsftpSearchSparePartListResultTypedView", "MakerReferenceNumber", typeof(System.String), false, false, true, false,  (int)ProcSsftpSearchSparePartListResultFieldIndex.MakerReferenceNumber, 50, 0, 0);
			// PlateSheetNumber is also a 50-character String, not a number.
			this.AddElementFieldInfo("ProcSsftpSearchSparePartListResultTypedView", "PlateSheetNumber", typeof(System.String), false, false, true, false,  (int)ProcSsftpSearchSparePartListResultFieldIndex.PlateSheetNumber, 50, 0, 0);
			// DrawingPosition uses the same 50-character width.
			this.AddElementFieldInfo("ProcSsftpSearchSparePartListResultTypedView", "DrawingPosition", typeof(System.String), false, false, true, false,  (int)ProcSsftpSearchSparePartListResultFieldIndex.DrawingPosition, 50, 0, 0);
			// Stock and quantity counts are Nullable<Int32> with precision 10, so they hold whole
			// numbers only.
			this.AddElementFieldInfo("ProcSsftpSearchSparePartListResultTypedView", "AvailableStock", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpSearchSparePartListResultFieldIndex.AvailableStock, 0, 0, 10);
			// MeasurementUnit uses the 12-character width that the ids use.
			this.AddElementFieldInfo("ProcSsftpSearchSparePartListResultTypedView", "MeasurementUnit", typeof(System.String), false, false, true, false,  (int)ProcSsftpSearchSparePartListResultFieldIndex.MeasurementUnit, 12, 0, 0);
			// LocationId is a 12-character id, registered just before LocationName.
			this.AddElementFieldInfo("ProcSsftpSearchSparePartListResultTypedView", "LocationId", typeof(System.String), false, false, true, false,  (int)ProcSsftpSearchSparePartListResultFieldIndex.LocationId, 12, 0, 0);
			// LocationName allows 60 characters, the same as the port names in the voyage view.
			this.AddElementFieldInfo("ProcSsftpSearchSparePartListResultTypedView", "LocationName", typeof(System.String), false, false, true, false,  (int)ProcSsftpSearchSparePartListResultFieldIndex.LocationName, 60, 0, 0);
			// PilId is a 12-character String.
			this.AddElementFieldInfo("ProcSsftpSearchSparePartListResultTypedView", "PilId", typeof(System.String), false, false, true, false,  (int)ProcSsftpSearchSparePartListResultFieldIndex.PilId, 12, 0, 0);
			// MlaId is a 12-character String.
			this.AddElementFieldInfo("ProcSsftpSearchSparePartListResultTypedView", "MlaId", typeof(System.String), false, false, true, false,  (int)ProcSsftpSearchSparePartListResultFieldIndex.MlaId, 12, 0, 0);
			// Condition allows 255 characters, the longest bounded string in this result apart
			// from ComponentName at 256.
			this.AddElementFieldInfo("ProcSsftpSearchSparePartListResultTypedView", "Condition", typeof(System.String), false, false, true, false,  (int)ProcSsftpSearchSparePartListResultFieldIndex.Condition, 255, 0, 0);
			// TotalBlockedQuantity is a Nullable<Int32>, so a fractional quantity such as 2.5 has
			// no place in this type.
			this.AddElementFieldInfo("ProcSsftpSearchSparePartListResultTypedView", "TotalBlockedQuantity", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpSearchSparePartListResultFieldIndex.TotalBlockedQuantity, 0, 0, 10);
			// QuantityRob has the same Nullable<Int32> shape.
			this.AddElementFieldInfo("ProcSsftpSearchSparePartListResultTypedView", "QuantityRob", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpSearchSparePartListResultFieldIndex.QuantityRob, 0, 0, 10);
			// ConsumptionRate is also Nullable<Int32>, so it holds only whole numbers and a value
			// of 0.5 cannot be stored.
			this.AddElementFieldInfo("ProcSsftpSearchSparePartListResultTypedView", "ConsumptionRate", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpSearchSparePartListResultFieldIndex.ConsumptionRate, 0, 0, 10);
			// TotalRecords is registered like any other column, which means it appears on every
			// row of the result.
			this.AddElementFieldInfo("ProcSsftpSearchSparePartListResultTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpSearchSparePartListResultFieldIndex.TotalRecords, 0, 0, 10);
			// PtrId is a 12-character String placed between TotalRecords and ComponentName. Its
			// enum member sets its index, not its place in this list.
			this.AddElementFieldInfo("ProcSsftpSearchSparePartListResultTypedView", "PtrId", typeof(System.String), false, false, true, false,  (int)ProcSsftpSearchSparePartListResultFieldIndex.PtrId, 12, 0, 0);
			// ComponentName allows 256 characters while PartName allows 100. A string longer than
			// the declared length does not fit the field as registered.
			this.AddElementFieldInfo("ProcSsftpSearchSparePartListResultTypedView", "ComponentName", typeof(System.String), false, false, true, false,  (int)ProcSsftpSearchSparePartListResultFieldIndex.ComponentName, 256, 0, 0);
		}

		/// <summary>Inits FieldInfo objects for the 'ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult' typed view</summary>
		private void InitProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedViewInfos()
		{
			// The field index values below come from
			// ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex and must stay in
			// step with that enum.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex), "ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView");
			// VsuId, the first field, is a 12-character id.
			this.AddElementFieldInfo("ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView", "VsuId", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.VsuId, 12, 0, 0);
			// VersionNumber is a String of up to 60 characters, so versions compare as text. In an
			// ordinal comparison "10.0" sorts before "9.0".
			this.AddElementFieldInfo("ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView", "VersionNumber", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.VersionNumber, 60, 0, 0);
			// ReleasedOn is Nullable<DateTime>, so a row can have no release date.
			this.AddElementFieldInfo("ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView", "ReleasedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.ReleasedOn, 0, 0, 0);
			// ChecksumValue is a String of up to 250 characters.
			this.AddElementFieldInfo("ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView", "ChecksumValue", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.ChecksumValue, 250, 0, 0);
			// FileCount is a Nullable<Int32> with precision 10.
			this.AddElementFieldInfo("ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView", "FileCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.FileCount, 0, 0, 10);
			// FileSizeInKb has precision 18 and scale 0, so it holds whole numbers of up to 18
			// digits with no fractional part. A value of 1536.75 does not fit that shape.
			this.AddElementFieldInfo("ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView", "FileSizeInKb", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.FileSizeInKb, 0, 0, 18);
			// VaurId is a 12-character String.
			this.AddElementFieldInfo("ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView", "VaurId", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.VaurId, 12, 0, 0);
			// AppId is a 12-character id, registered just before ApplicationName.
			this.AddElementFieldInfo("ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView", "AppId", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.AppId, 12, 0, 0);
			// ApplicationName allows 250 characters.
			this.AddElementFieldInfo("ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView", "ApplicationName", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.ApplicationName, 250, 0, 0);
			// InstallationLogsPath, ReleaseNotes and ApplicationIcon use int.MaxValue (2147483647)
			// as their length, so they are unbounded text.
			this.AddElementFieldInfo("ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView", "InstallationLogsPath", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.InstallationLogsPath, 2147483647, 0, 0);
			// RequiredVersionNumber has the same 60-character width as VersionNumber and
			// CurrentVersionNo.
			this.AddElementFieldInfo("ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView", "RequiredVersionNumber", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.RequiredVersionNumber, 60, 0, 0);
			// The Boolean flags in this view are Nullable<Boolean>, so a row can hold no value at
			// all instead of true or false.
			this.AddElementFieldInfo("ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView", "IsManualVesInstallRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.IsManualVesInstallRequired, 0, 0, 0);
			// ReleaseNotes is another String with int.MaxValue as its length.
			this.AddElementFieldInfo("ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView", "ReleaseNotes", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.ReleaseNotes, 2147483647, 0, 0);
			// IsDownloaded is Nullable<Boolean>. In C#, comparing it with true gives false both
			// when it is false and when it has no value.
			this.AddElementFieldInfo("ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView", "IsDownloaded", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.IsDownloaded, 0, 0, 0);
			// IsInstalled is also a Nullable<Boolean>.
			this.AddElementFieldInfo("ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView", "IsInstalled", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.IsInstalled, 0, 0, 0);
			// FileName allows 250 characters.
			this.AddElementFieldInfo("ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView", "FileName", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.FileName, 250, 0, 0);
			// VesId is a 12-character id, the same width as VesId in the voyage view.
			this.AddElementFieldInfo("ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView", "VesId", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.VesId, 12, 0, 0);
			// CurrentStatus is a String of up to 250 characters, not an enum type.
			this.AddElementFieldInfo("ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView", "CurrentStatus", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.CurrentStatus, 250, 0, 0);
			// RequiredShipsureVersionNumber is a 60-character String.
			this.AddElementFieldInfo("ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView", "RequiredShipsureVersionNumber", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.RequiredShipsureVersionNumber, 60, 0, 0);
			// ApplicationIcon is an unbounded String, so its content reaches the caller as text,
			// not as a byte array.
			this.AddElementFieldInfo("ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView", "ApplicationIcon", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.ApplicationIcon, 2147483647, 0, 0);
			// CurrentVersionNo is a 60-character String, like VersionNumber.
			this.AddElementFieldInfo("ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView", "CurrentVersionNo", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.CurrentVersionNo, 60, 0, 0);
			// IsPatchInstallable is a Nullable<Boolean>, so it can be true, false or have no
			// value.
			this.AddElementFieldInfo("ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView", "IsPatchInstallable", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.IsPatchInstallable, 0, 0, 0);
			// ExecutableFileName allows 50 characters, fewer than the 250 allowed for FileName.
			this.AddElementFieldInfo("ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView", "ExecutableFileName", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.ExecutableFileName, 50, 0, 0);
			// DisplayFriendlyName allows 200 characters.
			this.AddElementFieldInfo("ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView", "DisplayFriendlyName", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.DisplayFriendlyName, 200, 0, 0);
			// IsCheckVersionForDownload is the last Nullable<Boolean> and the last field in this
			// result.
			this.AddElementFieldInfo("ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView", "IsCheckVersionForDownload", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.IsCheckVersionForDownload, 0, 0, 0);
		}

		/// <summary>Inits FieldInfo objects for the 'VEntityClient' typed view</summary>
		private void InitVEntityClientTypedViewInfos()
		{
			// The field index values below come from VEntityClientFieldIndex and must stay in step
			// with that enum.
			this.AddFieldIndexEnumForElementName(typeof(VEntityClientFieldIndex), "VEntityClientTypedView");
			// CmpId is a 12-character id. It is registered as read-only and not as a primary key.
			this.AddElementFieldInfo("VEntityClientTypedView", "CmpId", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CmpId, 12, 0, 0);
			// CmpHeadOffice has the same 12-character width as CmpId.
			this.AddElementFieldInfo("VEntityClientTypedView", "CmpHeadOffice", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CmpHeadOffice, 12, 0, 0);
			// Country ids are 4 characters wide, unlike the 12-character company ids above.
			this.AddElementFieldInfo("VEntityClientTypedView", "CntId", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CntId, 4, 0, 0);
			// CmpName allows 100 characters.
			this.AddElementFieldInfo("VEntityClientTypedView", "CmpName", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CmpName, 100, 0, 0);
			// CmpAuxiliaryCode uses the 12-character width.
			this.AddElementFieldInfo("VEntityClientTypedView", "CmpAuxiliaryCode", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CmpAuxiliaryCode, 12, 0, 0);
			// CmpTelephone is a 30-character String, so spaces and plus signs count toward the
			// limit.
			this.AddElementFieldInfo("VEntityClientTypedView", "CmpTelephone", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CmpTelephone, 30, 0, 0);
			// CmpAddr allows 200 characters.
			this.AddElementFieldInfo("VEntityClientTypedView", "CmpAddr", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CmpAddr, 200, 0, 0);
			// CmpTown allows 60 characters.
			this.AddElementFieldInfo("VEntityClientTypedView", "CmpTown", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CmpTown, 60, 0, 0);
			// CmpState allows 30 characters.
			this.AddElementFieldInfo("VEntityClientTypedView", "CmpState", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CmpState, 30, 0, 0);
			// CmpPostCode allows 15 characters.
			this.AddElementFieldInfo("VEntityClientTypedView", "CmpPostCode", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CmpPostCode, 15, 0, 0);
			// CmpFax is 30 characters wide, like CmpTelephone and CmpMobile.
			this.AddElementFieldInfo("VEntityClientTypedView", "CmpFax", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CmpFax, 30, 0, 0);
			// CmpEmail allows 50 characters.
			this.AddElementFieldInfo("VEntityClientTypedView", "CmpEmail", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CmpEmail, 50, 0, 0);
			// CmpMobile is 30 characters wide.
			this.AddElementFieldInfo("VEntityClientTypedView", "CmpMobile", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CmpMobile, 30, 0, 0);
			// CmpTelex allows 20 characters.
			this.AddElementFieldInfo("VEntityClientTypedView", "CmpTelex", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CmpTelex, 20, 0, 0);
			// CmpNote is the only unbounded text column in this view, with its length set to
			// int.MaxValue.
			this.AddElementFieldInfo("VEntityClientTypedView", "CmpNote", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CmpNote, 2147483647, 0, 0);
			// CmpWww allows 50 characters, the same as CmpEmail.
			this.AddElementFieldInfo("VEntityClientTypedView", "CmpWww", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CmpWww, 50, 0, 0);
			// CmpIso9000 is a Byte with precision 3, the digit count of its range from 0 to 255.
			this.AddElementFieldInfo("VEntityClientTypedView", "CmpIso9000", typeof(System.Byte), false, false, true, false,  (int)VEntityClientFieldIndex.CmpIso9000, 0, 0, 3);
			// CmpRatingId is 2 characters wide.
			this.AddElementFieldInfo("VEntityClientTypedView", "CmpRatingId", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CmpRatingId, 2, 0, 0);
			// CmpLocCode is 4 characters wide.
			this.AddElementFieldInfo("VEntityClientTypedView", "CmpLocCode", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CmpLocCode, 4, 0, 0);
			// CmpUpdatedOn is a non-nullable DateTime, while CopCreditDays below is
			// Nullable<Int32>.
			this.AddElementFieldInfo("VEntityClientTypedView", "CmpUpdatedOn", typeof(System.DateTime), false, false, true, false,  (int)VEntityClientFieldIndex.CmpUpdatedOn, 0, 0, 0);
			// CmpUpdatedBy uses the same 20-character width as SvdUpdatedBy.
			this.AddElementFieldInfo("VEntityClientTypedView", "CmpUpdatedBy", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CmpUpdatedBy, 20, 0, 0);
			// CopCreditDays is a Nullable<Int32> with precision 10, so it holds whole numbers or
			// no value.
			this.AddElementFieldInfo("VEntityClientTypedView", "CopCreditDays", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)VEntityClientFieldIndex.CopCreditDays, 0, 0, 10);
			// CopPayName allows 30 characters, far fewer than the 100 allowed for CmpName.
			this.AddElementFieldInfo("VEntityClientTypedView", "CopPayName", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CopPayName, 30, 0, 0);
			// CopPayAddress allows 200 characters, matching CmpAddr.
			this.AddElementFieldInfo("VEntityClientTypedView", "CopPayAddress", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CopPayAddress, 200, 0, 0);
			// CopPayTown allows 60 characters, matching CmpTown.
			this.AddElementFieldInfo("VEntityClientTypedView", "CopPayTown", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CopPayTown, 60, 0, 0);
			// CopPayPostCode allows 15 characters, matching CmpPostCode.
			this.AddElementFieldInfo("VEntityClientTypedView", "CopPayPostCode", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CopPayPostCode, 15, 0, 0);
			// CopPayCntId is 4 characters wide, matching CntId.
			this.AddElementFieldInfo("VEntityClientTypedView", "CopPayCntId", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CopPayCntId, 4, 0, 0);
			// CmpSupType is a single character.
			this.AddElementFieldInfo("VEntityClientTypedView", "CmpSupType", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CmpSupType, 1, 0, 0);
			// CmpLocalOffice is 4 characters wide.
			this.AddElementFieldInfo("VEntityClientTypedView", "CmpLocalOffice", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CmpLocalOffice, 4, 0, 0);
			// CmpAlternateCode allows 20 characters.
			this.AddElementFieldInfo("VEntityClientTypedView", "CmpAlternateCode", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CmpAlternateCode, 20, 0, 0);
			// CmpTitle allows 128 characters.
			this.AddElementFieldInfo("VEntityClientTypedView", "CmpTitle", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CmpTitle, 128, 0, 0);
			// CmpCoyId is 4 characters wide.
			this.AddElementFieldInfo("VEntityClientTypedView", "CmpCoyId", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CmpCoyId, 4, 0, 0);
			// CmpAuxCode is 6 characters wide, while CmpAuxiliaryCode above is 12. The two are
			// separate columns.
			this.AddElementFieldInfo("VEntityClientTypedView", "CmpAuxCode", typeof(System.String), false, false, true, false,  (int)VEntityClientFieldIndex.CmpAuxCode, 6, 0, 0);
		}
		#endregion
	}
}
