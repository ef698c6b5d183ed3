/*
 * Registers column metadata for nine typed views with the LLBLGen Pro runtime's field-info base
 * class, so the runtime knows each column's .NET type, nullability, index slot, length, scale and
 * precision. Each private Init method handles one view. It first binds that view's field-index
 * enum to the view's name string, then adds one field-info entry per column under the same name.
 * The methods keep no state of their own; everything they register goes into the base class, keyed
 * by the element name string. Every field registered here is flagged as neither primary nor
 * foreign key, nullable and writable.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Info Provider implementation which is targeted for the core runtime.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region Class Member Methods

		/// <summary>Inits the DrydockOverviewSearchProjectionTypedView's FieldInfo objects</summary>
		private void InitDrydockOverviewSearchProjectionTypedViewInfos()
		{
			// Binds the DrydockOverviewSearchProjectionFieldIndex enum to the element name that
			// every call below repeats. The base class files entries under that exact string, so
			// the literal here and in each AddElementFieldInfo call must match character for
			// character. Otherwise a field would be registered under a different element. Each
			// Init method does this binding first, ahead of the fields it indexes.
			base.AddFieldIndexEnumForElementName(typeof(DrydockOverviewSearchProjectionFieldIndex), "DrydockOverviewSearchProjectionTypedView");

			// After the field type, the positional arguments are, in order, isPrimaryKey,
			// isForeignKey, isNullable, isReadOnly, field index, maxLength, scale and precision.
			// Here that reads as: not a key, nullable, writable, slot taken from the enum member
			// VesselId, up to 12 characters, and scale and precision 0 because they do not apply
			// to text.
			base.AddElementFieldInfo("DrydockOverviewSearchProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false, (int)DrydockOverviewSearchProjectionFieldIndex.VesselId, 12, 0, 0);
			// VesselName allows 100 characters in this view, while the vessel-list view below
			// registers its own VesselName at 60. Each view keeps its own limits because entries
			// are keyed by element name plus field name, so the same field name can differ between
			// views.
			base.AddElementFieldInfo("DrydockOverviewSearchProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false, (int)DrydockOverviewSearchProjectionFieldIndex.VesselName, 100, 0, 0);
			// Identifier columns such as CountryId, PortId, DrydockId and YardId are all text
			// capped at 12 characters, and the matching name columns run to 60 or 100.
			base.AddElementFieldInfo("DrydockOverviewSearchProjectionTypedView", "CountryId", typeof(System.String), false, false, true, false, (int)DrydockOverviewSearchProjectionFieldIndex.CountryId, 12, 0, 0);
			base.AddElementFieldInfo("DrydockOverviewSearchProjectionTypedView", "CountryName", typeof(System.String), false, false, true, false, (int)DrydockOverviewSearchProjectionFieldIndex.CountryName, 60, 0, 0);
			base.AddElementFieldInfo("DrydockOverviewSearchProjectionTypedView", "PortId", typeof(System.String), false, false, true, false, (int)DrydockOverviewSearchProjectionFieldIndex.PortId, 12, 0, 0);
			base.AddElementFieldInfo("DrydockOverviewSearchProjectionTypedView", "PortName", typeof(System.String), false, false, true, false, (int)DrydockOverviewSearchProjectionFieldIndex.PortName, 60, 0, 0);
			// The field index comes from the enum member, not from the order of these calls, so
			// moving a line does not change the slot a column occupies.
			base.AddElementFieldInfo("DrydockOverviewSearchProjectionTypedView", "DrydockId", typeof(System.String), false, false, true, false, (int)DrydockOverviewSearchProjectionFieldIndex.DrydockId, 12, 0, 0);
			base.AddElementFieldInfo("DrydockOverviewSearchProjectionTypedView", "YardId", typeof(System.String), false, false, true, false, (int)DrydockOverviewSearchProjectionFieldIndex.YardId, 12, 0, 0);
			// Yard holds the name at 100 characters, beside the 12-character YardId registered
			// just above.
			base.AddElementFieldInfo("DrydockOverviewSearchProjectionTypedView", "Yard", typeof(System.String), false, false, true, false, (int)DrydockOverviewSearchProjectionFieldIndex.Yard, 100, 0, 0);
			// Date columns use Nullable<DateTime> and pass 0 for length, scale and precision, none
			// of which apply to a date. The nullable type lets a missing FromDate or ToDate be
			// carried as null.
			base.AddElementFieldInfo("DrydockOverviewSearchProjectionTypedView", "FromDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)DrydockOverviewSearchProjectionFieldIndex.FromDate, 0, 0, 0);
			base.AddElementFieldInfo("DrydockOverviewSearchProjectionTypedView", "ToDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)DrydockOverviewSearchProjectionFieldIndex.ToDate, 0, 0, 0);
			// Remarks is the widest bounded text column in this view at 5000 characters; every
			// other string here stays at 128 or below.
			base.AddElementFieldInfo("DrydockOverviewSearchProjectionTypedView", "Remarks", typeof(System.String), false, false, true, false, (int)DrydockOverviewSearchProjectionFieldIndex.Remarks, 5000, 0, 0);
			// Integer columns pass maxLength 0, scale 0 and precision 10, because Int32 tops out
			// at 2,147,483,647, a ten-digit number. The Nullable<Int32> type lets a missing count
			// be held as null rather than forced to zero.
			base.AddElementFieldInfo("DrydockOverviewSearchProjectionTypedView", "ExpectedDeliveries", typeof(Nullable<System.Int32>), false, false, true, false, (int)DrydockOverviewSearchProjectionFieldIndex.ExpectedDeliveries, 0, 0, 10);
			base.AddElementFieldInfo("DrydockOverviewSearchProjectionTypedView", "NoOfWorkOrders", typeof(Nullable<System.Int32>), false, false, true, false, (int)DrydockOverviewSearchProjectionFieldIndex.NoOfWorkOrders, 0, 0, 10);
			base.AddElementFieldInfo("DrydockOverviewSearchProjectionTypedView", "NoOfDefects", typeof(Nullable<System.Int32>), false, false, true, false, (int)DrydockOverviewSearchProjectionFieldIndex.NoOfDefects, 0, 0, 10);
			// TechnicalOfficeName allows 100 characters and TechnicalFleetName below allows 60,
			// the same widths used for office and fleet names in the vessel-list view.
			base.AddElementFieldInfo("DrydockOverviewSearchProjectionTypedView", "TechnicalOfficeName", typeof(System.String), false, false, true, false, (int)DrydockOverviewSearchProjectionFieldIndex.TechnicalOfficeName, 100, 0, 0);
			base.AddElementFieldInfo("DrydockOverviewSearchProjectionTypedView", "TechnicalFleetName", typeof(System.String), false, false, true, false, (int)DrydockOverviewSearchProjectionFieldIndex.TechnicalFleetName, 60, 0, 0);
			// DeadWeight is a whole-number Int32 with precision 10, so fractional values cannot be
			// carried through this column.
			base.AddElementFieldInfo("DrydockOverviewSearchProjectionTypedView", "DeadWeight", typeof(Nullable<System.Int32>), false, false, true, false, (int)DrydockOverviewSearchProjectionFieldIndex.DeadWeight, 0, 0, 10);
			// Size is stored as text of up to 128 characters, not as a number like DeadWeight
			// above it.
			base.AddElementFieldInfo("DrydockOverviewSearchProjectionTypedView", "Size", typeof(System.String), false, false, true, false, (int)DrydockOverviewSearchProjectionFieldIndex.Size, 128, 0, 0);
			base.AddElementFieldInfo("DrydockOverviewSearchProjectionTypedView", "StatusId", typeof(System.String), false, false, true, false, (int)DrydockOverviewSearchProjectionFieldIndex.StatusId, 12, 0, 0);
			// StatusDescription is capped at 30 characters, much shorter than the 1000 used for
			// the column of the same name in the sludge/bilge view.
			base.AddElementFieldInfo("DrydockOverviewSearchProjectionTypedView", "StatusDescription", typeof(System.String), false, false, true, false, (int)DrydockOverviewSearchProjectionFieldIndex.StatusDescription, 30, 0, 0);
			// TotalRecords is registered like any other column of the row, as a nullable Int32
			// with precision 10; nothing in this registration sets or derives its value.
			base.AddElementFieldInfo("DrydockOverviewSearchProjectionTypedView", "TotalRecords", typeof(Nullable<System.Int32>), false, false, true, false, (int)DrydockOverviewSearchProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}

		/// <summary>Inits the EformMaintainerVesselListProjectionTypedView's FieldInfo objects</summary>
		private void InitEformMaintainerVesselListProjectionTypedViewInfos()
		{
			// Starts the EformMaintainerVesselListProjectionTypedView registrations with the same
			// pattern: enum binding under the view name, then one nullable, non-key entry per
			// column.
			base.AddFieldIndexEnumForElementName(typeof(EformMaintainerVesselListProjectionFieldIndex), "EformMaintainerVesselListProjectionTypedView");

			base.AddElementFieldInfo("EformMaintainerVesselListProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false, (int)EformMaintainerVesselListProjectionFieldIndex.VesselId, 12, 0, 0);
			base.AddElementFieldInfo("EformMaintainerVesselListProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false, (int)EformMaintainerVesselListProjectionFieldIndex.VesselName, 60, 0, 0);
			// Imonumber is kept as a string of at most 10 characters, so its characters are stored
			// as given rather than through a numeric type.
			base.AddElementFieldInfo("EformMaintainerVesselListProjectionTypedView", "Imonumber", typeof(System.String), false, false, true, false, (int)EformMaintainerVesselListProjectionFieldIndex.Imonumber, 10, 0, 0);
			// VtyId is capped at 6 characters, shorter than the 12 used by most Id columns in this
			// file.
			base.AddElementFieldInfo("EformMaintainerVesselListProjectionTypedView", "VtyId", typeof(System.String), false, false, true, false, (int)EformMaintainerVesselListProjectionFieldIndex.VtyId, 6, 0, 0);
			base.AddElementFieldInfo("EformMaintainerVesselListProjectionTypedView", "VtyDescription", typeof(System.String), false, false, true, false, (int)EformMaintainerVesselListProjectionFieldIndex.VtyDescription, 60, 0, 0);
			// VesGenTypeId allows just 2 characters and VesFlag below allows 4, the two narrowest
			// columns in this view.
			base.AddElementFieldInfo("EformMaintainerVesselListProjectionTypedView", "VesGenTypeId", typeof(System.String), false, false, true, false, (int)EformMaintainerVesselListProjectionFieldIndex.VesGenTypeId, 2, 0, 0);
			// The field name string and the enum member share the spelling VesGeTypeDescription.
			// The string is the name the entry is registered under, so changing it alone changes
			// the name that lookups must use.
			base.AddElementFieldInfo("EformMaintainerVesselListProjectionTypedView", "VesGeTypeDescription", typeof(System.String), false, false, true, false, (int)EformMaintainerVesselListProjectionFieldIndex.VesGeTypeDescription, 60, 0, 0);
			base.AddElementFieldInfo("EformMaintainerVesselListProjectionTypedView", "VesFlag", typeof(System.String), false, false, true, false, (int)EformMaintainerVesselListProjectionFieldIndex.VesFlag, 4, 0, 0);
			base.AddElementFieldInfo("EformMaintainerVesselListProjectionTypedView", "Country", typeof(System.String), false, false, true, false, (int)EformMaintainerVesselListProjectionFieldIndex.Country, 60, 0, 0);
			// VesselBuildDate follows the date pattern: nullable, with 0 for length, scale and
			// precision.
			base.AddElementFieldInfo("EformMaintainerVesselListProjectionTypedView", "VesselBuildDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EformMaintainerVesselListProjectionFieldIndex.VesselBuildDate, 0, 0, 0);
			// VesselGroupId is capped at 8 characters, unlike the 12 used for the other Id columns
			// in this view.
			base.AddElementFieldInfo("EformMaintainerVesselListProjectionTypedView", "VesselGroupId", typeof(System.String), false, false, true, false, (int)EformMaintainerVesselListProjectionFieldIndex.VesselGroupId, 8, 0, 0);
			base.AddElementFieldInfo("EformMaintainerVesselListProjectionTypedView", "VesselGroup", typeof(System.String), false, false, true, false, (int)EformMaintainerVesselListProjectionFieldIndex.VesselGroup, 30, 0, 0);
			base.AddElementFieldInfo("EformMaintainerVesselListProjectionTypedView", "DimensionId", typeof(System.String), false, false, true, false, (int)EformMaintainerVesselListProjectionFieldIndex.DimensionId, 12, 0, 0);
			// Dimension allows 128 characters, the same width as Size in the drydock view.
			base.AddElementFieldInfo("EformMaintainerVesselListProjectionTypedView", "Dimension", typeof(System.String), false, false, true, false, (int)EformMaintainerVesselListProjectionFieldIndex.Dimension, 128, 0, 0);
			base.AddElementFieldInfo("EformMaintainerVesselListProjectionTypedView", "OfficeId", typeof(System.String), false, false, true, false, (int)EformMaintainerVesselListProjectionFieldIndex.OfficeId, 12, 0, 0);
			base.AddElementFieldInfo("EformMaintainerVesselListProjectionTypedView", "OfficeName", typeof(System.String), false, false, true, false, (int)EformMaintainerVesselListProjectionFieldIndex.OfficeName, 100, 0, 0);
			base.AddElementFieldInfo("EformMaintainerVesselListProjectionTypedView", "FleetId", typeof(System.String), false, false, true, false, (int)EformMaintainerVesselListProjectionFieldIndex.FleetId, 12, 0, 0);
			base.AddElementFieldInfo("EformMaintainerVesselListProjectionTypedView", "FleetName", typeof(System.String), false, false, true, false, (int)EformMaintainerVesselListProjectionFieldIndex.FleetName, 60, 0, 0);
			// Client and client-fleet columns mirror the office and fleet pairs above:
			// 12-character ids with 100- and 60-character names.
			base.AddElementFieldInfo("EformMaintainerVesselListProjectionTypedView", "ClientId", typeof(System.String), false, false, true, false, (int)EformMaintainerVesselListProjectionFieldIndex.ClientId, 12, 0, 0);
			base.AddElementFieldInfo("EformMaintainerVesselListProjectionTypedView", "ClientName", typeof(System.String), false, false, true, false, (int)EformMaintainerVesselListProjectionFieldIndex.ClientName, 100, 0, 0);
			base.AddElementFieldInfo("EformMaintainerVesselListProjectionTypedView", "ClientFleetId", typeof(System.String), false, false, true, false, (int)EformMaintainerVesselListProjectionFieldIndex.ClientFleetId, 12, 0, 0);
			base.AddElementFieldInfo("EformMaintainerVesselListProjectionTypedView", "ClientFleetName", typeof(System.String), false, false, true, false, (int)EformMaintainerVesselListProjectionFieldIndex.ClientFleetName, 60, 0, 0);
			// IsSelected is a nullable Boolean, so besides true and false it can hold null. Like
			// the other non-numeric, non-text types, it passes 0 for length, scale and precision.
			base.AddElementFieldInfo("EformMaintainerVesselListProjectionTypedView", "IsSelected", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)EformMaintainerVesselListProjectionFieldIndex.IsSelected, 0, 0, 0);
			// TotalRecords repeats the drydock view's definition, a nullable Int32 with precision
			// 10, but it is a separate entry because it sits under a different element name.
			base.AddElementFieldInfo("EformMaintainerVesselListProjectionTypedView", "TotalRecords", typeof(Nullable<System.Int32>), false, false, true, false, (int)EformMaintainerVesselListProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}

		/// <summary>Inits the ProcSsftpEformGetStatisticsResultTypedView's FieldInfo objects</summary>
		private void InitProcSsftpEformGetStatisticsResultTypedViewInfos()
		{
			// The statistics view registers one 12-character VesselId and four nullable Int32
			// counts, each with precision 10.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpEformGetStatisticsResultFieldIndex), "ProcSsftpEformGetStatisticsResultTypedView");

			base.AddElementFieldInfo("ProcSsftpEformGetStatisticsResultTypedView", "VesselId", typeof(System.String), false, false, true, false, (int)ProcSsftpEformGetStatisticsResultFieldIndex.VesselId, 12, 0, 0);
			// TotalCount, DueCount, OverdueCount and NeverDoneCount are independent entries;
			// nothing in this registration ties them together or requires them to sum.
			base.AddElementFieldInfo("ProcSsftpEformGetStatisticsResultTypedView", "TotalCount", typeof(Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpEformGetStatisticsResultFieldIndex.TotalCount, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpEformGetStatisticsResultTypedView", "DueCount", typeof(Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpEformGetStatisticsResultFieldIndex.DueCount, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpEformGetStatisticsResultTypedView", "OverdueCount", typeof(Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpEformGetStatisticsResultFieldIndex.OverdueCount, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpEformGetStatisticsResultTypedView", "NeverDoneCount", typeof(Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpEformGetStatisticsResultFieldIndex.NeverDoneCount, 0, 0, 10);
		}

		/// <summary>Inits the ProcSsftpGetEformHistoryWefmresultTypedView's FieldInfo objects</summary>
		private void InitProcSsftpGetEformHistoryWefmresultTypedViewInfos()
		{
			// The history view registers 26 columns. It mixes bounded and unbounded text, nullable
			// Booleans for state flags, and nullable dates for audit times.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpGetEformHistoryWefmresultFieldIndex), "ProcSsftpGetEformHistoryWefmresultTypedView");

			base.AddElementFieldInfo("ProcSsftpGetEformHistoryWefmresultTypedView", "EformHistoryId", typeof(System.String), false, false, true, false, (int)ProcSsftpGetEformHistoryWefmresultFieldIndex.EformHistoryId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetEformHistoryWefmresultTypedView", "EformTemplateId", typeof(System.String), false, false, true, false, (int)ProcSsftpGetEformHistoryWefmresultFieldIndex.EformTemplateId, 12, 0, 0);
			// An int.MaxValue maxLength gives TemplateDescription no practical length bound,
			// unlike the fixed 12, 50 and 100 limits beside it. This view uses the same value for
			// EptformType, Interval, KeyName and Jsondata.
			base.AddElementFieldInfo("ProcSsftpGetEformHistoryWefmresultTypedView", "TemplateDescription", typeof(System.String), false, false, true, false, (int)ProcSsftpGetEformHistoryWefmresultFieldIndex.TemplateDescription, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetEformHistoryWefmresultTypedView", "EptformType", typeof(System.String), false, false, true, false, (int)ProcSsftpGetEformHistoryWefmresultFieldIndex.EptformType, int.MaxValue, 0, 0);
			// EformTemplateVersion is held as text of up to 100 characters, not as a number.
			base.AddElementFieldInfo("ProcSsftpGetEformHistoryWefmresultTypedView", "EformTemplateVersion", typeof(System.String), false, false, true, false, (int)ProcSsftpGetEformHistoryWefmresultFieldIndex.EformTemplateVersion, 100, 0, 0);
			// Interval is unbounded text here but is capped at 10 characters in the templates view
			// below, so a value read through one view may exceed the other's registered length.
			base.AddElementFieldInfo("ProcSsftpGetEformHistoryWefmresultTypedView", "Interval", typeof(System.String), false, false, true, false, (int)ProcSsftpGetEformHistoryWefmresultFieldIndex.Interval, int.MaxValue, 0, 0);
			// Deprecated, Deleted, Locked, IsLocked, IsApplicableForCopy and NeverDone are all
			// nullable Booleans, so each can be true, false or null.
			base.AddElementFieldInfo("ProcSsftpGetEformHistoryWefmresultTypedView", "Deprecated", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpGetEformHistoryWefmresultFieldIndex.Deprecated, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetEformHistoryWefmresultTypedView", "DateCompleted", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpGetEformHistoryWefmresultFieldIndex.DateCompleted, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetEformHistoryWefmresultTypedView", "DateSent", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpGetEformHistoryWefmresultFieldIndex.DateSent, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetEformHistoryWefmresultTypedView", "Deleted", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpGetEformHistoryWefmresultFieldIndex.Deleted, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetEformHistoryWefmresultTypedView", "KeyName", typeof(System.String), false, false, true, false, (int)ProcSsftpGetEformHistoryWefmresultFieldIndex.KeyName, int.MaxValue, 0, 0);
			// Locked here and IsLocked further down are separate columns with their own enum
			// slots; the registration does not relate one to the other.
			base.AddElementFieldInfo("ProcSsftpGetEformHistoryWefmresultTypedView", "Locked", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpGetEformHistoryWefmresultFieldIndex.Locked, 0, 0, 0);
			// UpdatedBy, LockedBy and UnlockedBy are each capped at 50 characters, and each has a
			// matching nullable date column.
			base.AddElementFieldInfo("ProcSsftpGetEformHistoryWefmresultTypedView", "UpdatedBy", typeof(System.String), false, false, true, false, (int)ProcSsftpGetEformHistoryWefmresultFieldIndex.UpdatedBy, 50, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetEformHistoryWefmresultTypedView", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpGetEformHistoryWefmresultFieldIndex.UpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetEformHistoryWefmresultTypedView", "VesId", typeof(System.String), false, false, true, false, (int)ProcSsftpGetEformHistoryWefmresultFieldIndex.VesId, 12, 0, 0);
			// Jsondata is a plain unbounded string; the registration records nothing about the
			// structure of its contents.
			base.AddElementFieldInfo("ProcSsftpGetEformHistoryWefmresultTypedView", "Jsondata", typeof(System.String), false, false, true, false, (int)ProcSsftpGetEformHistoryWefmresultFieldIndex.Jsondata, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetEformHistoryWefmresultTypedView", "IsLocked", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpGetEformHistoryWefmresultFieldIndex.IsLocked, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetEformHistoryWefmresultTypedView", "LockedBy", typeof(System.String), false, false, true, false, (int)ProcSsftpGetEformHistoryWefmresultFieldIndex.LockedBy, 50, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetEformHistoryWefmresultTypedView", "LockedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpGetEformHistoryWefmresultFieldIndex.LockedOn, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetEformHistoryWefmresultTypedView", "UnlockedBy", typeof(System.String), false, false, true, false, (int)ProcSsftpGetEformHistoryWefmresultFieldIndex.UnlockedBy, 50, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetEformHistoryWefmresultTypedView", "UnlockedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpGetEformHistoryWefmresultFieldIndex.UnlockedOn, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetEformHistoryWefmresultTypedView", "IsApplicableForCopy", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpGetEformHistoryWefmresultFieldIndex.IsApplicableForCopy, 0, 0, 0);
			// NextDueDate and ManagementStartDate are ordinary nullable dates; no ordering between
			// them or the other dates is enforced here.
			base.AddElementFieldInfo("ProcSsftpGetEformHistoryWefmresultTypedView", "NextDueDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpGetEformHistoryWefmresultFieldIndex.NextDueDate, 0, 0, 0);
			// This column is spelled TotalRecord in this view and in the templates view, but
			// TotalRecords in the drydock and vessel-list views. Lookups by name must use the
			// spelling of the view in question.
			base.AddElementFieldInfo("ProcSsftpGetEformHistoryWefmresultTypedView", "TotalRecord", typeof(Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpGetEformHistoryWefmresultFieldIndex.TotalRecord, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpGetEformHistoryWefmresultTypedView", "ManagementStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpGetEformHistoryWefmresultFieldIndex.ManagementStartDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetEformHistoryWefmresultTypedView", "NeverDone", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpGetEformHistoryWefmresultFieldIndex.NeverDone, 0, 0, 0);
		}

		/// <summary>Inits the ProcSsftpGetEformTemplatesWefmResultTypedView's FieldInfo objects</summary>
		private void InitProcSsftpGetEformTemplatesWefmResultTypedViewInfos()
		{
			// The templates view registers 19 columns: 12-character ids, 255-character
			// descriptions and names, several nullable Boolean flags and three nullable Int32
			// counts.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpGetEformTemplatesWefmResultFieldIndex), "ProcSsftpGetEformTemplatesWefmResultTypedView");

			base.AddElementFieldInfo("ProcSsftpGetEformTemplatesWefmResultTypedView", "EformTemplateId", typeof(System.String), false, false, true, false, (int)ProcSsftpGetEformTemplatesWefmResultFieldIndex.EformTemplateId, 12, 0, 0);
			// EformTemplateDescription, FormName and EformTypeDescription share a 255-character
			// cap.
			base.AddElementFieldInfo("ProcSsftpGetEformTemplatesWefmResultTypedView", "EformTemplateDescription", typeof(System.String), false, false, true, false, (int)ProcSsftpGetEformTemplatesWefmResultFieldIndex.EformTemplateDescription, 255, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetEformTemplatesWefmResultTypedView", "EformTypeId", typeof(System.String), false, false, true, false, (int)ProcSsftpGetEformTemplatesWefmResultFieldIndex.EformTypeId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetEformTemplatesWefmResultTypedView", "FormName", typeof(System.String), false, false, true, false, (int)ProcSsftpGetEformTemplatesWefmResultFieldIndex.FormName, 255, 0, 0);
			// Interval is limited to 10 characters in this view.
			base.AddElementFieldInfo("ProcSsftpGetEformTemplatesWefmResultTypedView", "Interval", typeof(System.String), false, false, true, false, (int)ProcSsftpGetEformTemplatesWefmResultFieldIndex.Interval, 10, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetEformTemplatesWefmResultTypedView", "IsActive", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpGetEformTemplatesWefmResultFieldIndex.IsActive, 0, 0, 0);
			// IsActiveSs2 is a separate nullable Boolean from IsActive, with its own slot; the two
			// are not linked by this registration.
			base.AddElementFieldInfo("ProcSsftpGetEformTemplatesWefmResultTypedView", "IsActiveSs2", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpGetEformTemplatesWefmResultFieldIndex.IsActiveSs2, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetEformTemplatesWefmResultTypedView", "IsDeprecated", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpGetEformTemplatesWefmResultFieldIndex.IsDeprecated, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetEformTemplatesWefmResultTypedView", "IsApplicableForAllVessel", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpGetEformTemplatesWefmResultFieldIndex.IsApplicableForAllVessel, 0, 0, 0);
			// KeyField is capped at 50 characters, while the history view's KeyName column is
			// unbounded.
			base.AddElementFieldInfo("ProcSsftpGetEformTemplatesWefmResultTypedView", "KeyField", typeof(System.String), false, false, true, false, (int)ProcSsftpGetEformTemplatesWefmResultFieldIndex.KeyField, 50, 0, 0);
			// EformVersion allows 15 characters, narrower than the history view's 100-character
			// EformTemplateVersion.
			base.AddElementFieldInfo("ProcSsftpGetEformTemplatesWefmResultTypedView", "EformVersion", typeof(System.String), false, false, true, false, (int)ProcSsftpGetEformTemplatesWefmResultFieldIndex.EformVersion, 15, 0, 0);
			// EformType is unbounded text, whereas EformTypeId above is capped at 12.
			base.AddElementFieldInfo("ProcSsftpGetEformTemplatesWefmResultTypedView", "EformType", typeof(System.String), false, false, true, false, (int)ProcSsftpGetEformTemplatesWefmResultFieldIndex.EformType, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetEformTemplatesWefmResultTypedView", "EformTypeDescription", typeof(System.String), false, false, true, false, (int)ProcSsftpGetEformTemplatesWefmResultFieldIndex.EformTypeDescription, 255, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetEformTemplatesWefmResultTypedView", "EformCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpGetEformTemplatesWefmResultFieldIndex.EformCreatedOn, 0, 0, 0);
			// EformGroupCount and MappedVesselCount are nullable Int32 counts with precision 10;
			// FormGroupDescription between them is unbounded text.
			base.AddElementFieldInfo("ProcSsftpGetEformTemplatesWefmResultTypedView", "EformGroupCount", typeof(Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpGetEformTemplatesWefmResultFieldIndex.EformGroupCount, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpGetEformTemplatesWefmResultTypedView", "FormGroupDescription", typeof(System.String), false, false, true, false, (int)ProcSsftpGetEformTemplatesWefmResultFieldIndex.FormGroupDescription, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetEformTemplatesWefmResultTypedView", "MappedVesselCount", typeof(Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpGetEformTemplatesWefmResultFieldIndex.MappedVesselCount, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpGetEformTemplatesWefmResultTypedView", "IsMandatory", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpGetEformTemplatesWefmResultFieldIndex.IsMandatory, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetEformTemplatesWefmResultTypedView", "TotalRecord", typeof(Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpGetEformTemplatesWefmResultFieldIndex.TotalRecord, 0, 0, 10);
		}

		/// <summary>Inits the ELBSludgeBilgeEventDetailToLinkProjectionTypedView's FieldInfo objects</summary>
		private void InitELBSludgeBilgeEventDetailToLinkProjectionTypedViewInfos()
		{
			// The sludge/bilge event view registers 28 columns: ids, an integer code, dates, a sea
			// flag, start and end coordinates split into degree, minute and indicator parts, port,
			// three quantities, status and tank name.
			base.AddFieldIndexEnumForElementName(typeof(ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex), "ELBSludgeBilgeEventDetailToLinkProjectionTypedView");

			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "EnhId", typeof(System.String), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.EnhId, 12, 0, 0);
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "VesId", typeof(System.String), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.VesId, 12, 0, 0);
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "EntId", typeof(System.String), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.EntId, 12, 0, 0);
			// EntCode is a nullable Int32 with precision 10, while the EntId beside it is a
			// 12-character string.
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "EntCode", typeof(Nullable<System.Int32>), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.EntCode, 0, 0, 10);
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "StartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.StartDate, 0, 0, 0);
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "EndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.EndDate, 0, 0, 0);
			// AtSea is a nullable Boolean, so it can be true, false or null.
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "AtSea", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.AtSea, 0, 0, 0);
			// Coordinate parts are decimals with scale 3 and precision 6, which allows three
			// digits before the point and three after. The largest value is therefore 999.999;
			// 45.125 fits, while 1000.5 needs a fourth integer digit.
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "StartLatDegree", typeof(Nullable<System.Decimal>), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.StartLatDegree, 0, 3, 6);
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "StartLatMin", typeof(Nullable<System.Decimal>), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.StartLatMin, 0, 3, 6);
			// Each latitude or longitude indicator is text of at most 2 characters, stored next to
			// its degree and minute parts.
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "StartLatIndicator", typeof(System.String), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.StartLatIndicator, 2, 0, 0);
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "StartLongDegree", typeof(Nullable<System.Decimal>), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.StartLongDegree, 0, 3, 6);
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "StartLongMin", typeof(Nullable<System.Decimal>), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.StartLongMin, 0, 3, 6);
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "StartLongIndicator", typeof(System.String), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.StartLongIndicator, 2, 0, 0);
			// The end coordinates repeat the start pattern exactly: decimal(6,3) degrees and
			// minutes plus a 2-character indicator, for both latitude and longitude.
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "EndLatDegree", typeof(Nullable<System.Decimal>), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.EndLatDegree, 0, 3, 6);
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "EndLatMin", typeof(Nullable<System.Decimal>), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.EndLatMin, 0, 3, 6);
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "EndLatIndicator", typeof(System.String), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.EndLatIndicator, 2, 0, 0);
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "EndLongDegree", typeof(Nullable<System.Decimal>), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.EndLongDegree, 0, 3, 6);
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "EndLongMin", typeof(Nullable<System.Decimal>), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.EndLongMin, 0, 3, 6);
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "EndLongIndicator", typeof(System.String), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.EndLongIndicator, 2, 0, 0);
			// PortId and PortName use the 12 and 60 widths also seen in the drydock view.
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "PortId", typeof(System.String), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.PortId, 12, 0, 0);
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "PortName", typeof(System.String), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.PortName, 60, 0, 0);
			// Quantities use scale 3 and precision 15, which leaves twelve integer digits and
			// three decimals. The largest value is 999999999999.999.
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "InitialQuantity", typeof(Nullable<System.Decimal>), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.InitialQuantity, 0, 3, 15);
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "FinalQuantity", typeof(Nullable<System.Decimal>), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.FinalQuantity, 0, 3, 15);
			// Quantity is registered as its own column; the registration does not derive it from
			// InitialQuantity or FinalQuantity.
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "Quantity", typeof(Nullable<System.Decimal>), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.Quantity, 0, 3, 15);
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "StatusId", typeof(System.String), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.StatusId, 12, 0, 0);
			// StatusShortCode allows 100 characters and StatusDescription below allows 1000.
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "StatusShortCode", typeof(System.String), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.StatusShortCode, 100, 0, 0);
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "StatusDescription", typeof(System.String), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.StatusDescription, 1000, 0, 0);
			// TankName is capped at 20 characters.
			base.AddElementFieldInfo("ELBSludgeBilgeEventDetailToLinkProjectionTypedView", "TankName", typeof(System.String), false, false, true, false, (int)ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex.TankName, 20, 0, 0);
		}

		/// <summary>Inits the ELBValidateLogbookOnCompleteProjectionTypedView's FieldInfo objects</summary>
		private void InitELBValidateLogbookOnCompleteProjectionTypedViewInfos()
		{
			// The logbook-completion view registers a single column.
			base.AddFieldIndexEnumForElementName(typeof(ELBValidateLogbookOnCompleteProjectionFieldIndex), "ELBValidateLogbookOnCompleteProjectionTypedView");

			// SlopTime is text of up to 20 characters, not a DateTime or TimeSpan, so this
			// registration imposes no time format on it.
			base.AddElementFieldInfo("ELBValidateLogbookOnCompleteProjectionTypedView", "SlopTime", typeof(System.String), false, false, true, false, (int)ELBValidateLogbookOnCompleteProjectionFieldIndex.SlopTime, 20, 0, 0);
		}

		/// <summary>Inits the EngineLogBookDetailsProjectionTypedView's FieldInfo objects</summary>
		private void InitEngineLogBookDetailsProjectionTypedViewInfos()
		{
			// The engine logbook details view registers 18 columns: three sort-order integers,
			// paired 12-character ids and 50-character names, a decimal parameter value, and short
			// display texts.
			base.AddFieldIndexEnumForElementName(typeof(EngineLogBookDetailsProjectionFieldIndex), "EngineLogBookDetailsProjectionTypedView");

			// SortOrder, SortOrder1 and ColumnSortOrder are three separate nullable Int32 columns
			// with precision 10; no ordering rule among them is set here.
			base.AddElementFieldInfo("EngineLogBookDetailsProjectionTypedView", "SortOrder", typeof(Nullable<System.Int32>), false, false, true, false, (int)EngineLogBookDetailsProjectionFieldIndex.SortOrder, 0, 0, 10);
			base.AddElementFieldInfo("EngineLogBookDetailsProjectionTypedView", "SortOrder1", typeof(Nullable<System.Int32>), false, false, true, false, (int)EngineLogBookDetailsProjectionFieldIndex.SortOrder1, 0, 0, 10);
			base.AddElementFieldInfo("EngineLogBookDetailsProjectionTypedView", "ColumnSortOrder", typeof(Nullable<System.Int32>), false, false, true, false, (int)EngineLogBookDetailsProjectionFieldIndex.ColumnSortOrder, 0, 0, 10);
			base.AddElementFieldInfo("EngineLogBookDetailsProjectionTypedView", "ElpId", typeof(System.String), false, false, true, false, (int)EngineLogBookDetailsProjectionFieldIndex.ElpId, 12, 0, 0);
			base.AddElementFieldInfo("EngineLogBookDetailsProjectionTypedView", "EvpId", typeof(System.String), false, false, true, false, (int)EngineLogBookDetailsProjectionFieldIndex.EvpId, 12, 0, 0);
			// Names in this view, such as ParameterName, Component, ParentGroup and TabName, are
			// capped at 50 characters, each next to a 12-character id.
			base.AddElementFieldInfo("EngineLogBookDetailsProjectionTypedView", "ParameterName", typeof(System.String), false, false, true, false, (int)EngineLogBookDetailsProjectionFieldIndex.ParameterName, 50, 0, 0);
			base.AddElementFieldInfo("EngineLogBookDetailsProjectionTypedView", "ComponentId", typeof(System.String), false, false, true, false, (int)EngineLogBookDetailsProjectionFieldIndex.ComponentId, 12, 0, 0);
			base.AddElementFieldInfo("EngineLogBookDetailsProjectionTypedView", "Component", typeof(System.String), false, false, true, false, (int)EngineLogBookDetailsProjectionFieldIndex.Component, 50, 0, 0);
			base.AddElementFieldInfo("EngineLogBookDetailsProjectionTypedView", "ParentGroupid", typeof(System.String), false, false, true, false, (int)EngineLogBookDetailsProjectionFieldIndex.ParentGroupid, 12, 0, 0);
			base.AddElementFieldInfo("EngineLogBookDetailsProjectionTypedView", "ParentGroup", typeof(System.String), false, false, true, false, (int)EngineLogBookDetailsProjectionFieldIndex.ParentGroup, 50, 0, 0);
			base.AddElementFieldInfo("EngineLogBookDetailsProjectionTypedView", "EvtId", typeof(System.String), false, false, true, false, (int)EngineLogBookDetailsProjectionFieldIndex.EvtId, 12, 0, 0);
			base.AddElementFieldInfo("EngineLogBookDetailsProjectionTypedView", "TabName", typeof(System.String), false, false, true, false, (int)EngineLogBookDetailsProjectionFieldIndex.TabName, 50, 0, 0);
			base.AddElementFieldInfo("EngineLogBookDetailsProjectionTypedView", "TstId", typeof(System.String), false, false, true, false, (int)EngineLogBookDetailsProjectionFieldIndex.TstId, 12, 0, 0);
			// TimeSlotDisplayText is text of up to 20 characters, not a date or time type.
			base.AddElementFieldInfo("EngineLogBookDetailsProjectionTypedView", "TimeSlotDisplayText", typeof(System.String), false, false, true, false, (int)EngineLogBookDetailsProjectionFieldIndex.TimeSlotDisplayText, 20, 0, 0);
			// ParameterValue is a decimal with scale 2 and precision 18, which allows sixteen
			// integer digits and two decimals. A value such as 1234.567 has one more decimal digit
			// than registered.
			base.AddElementFieldInfo("EngineLogBookDetailsProjectionTypedView", "ParameterValue", typeof(Nullable<System.Decimal>), false, false, true, false, (int)EngineLogBookDetailsProjectionFieldIndex.ParameterValue, 0, 2, 18);
			// MeasurementUnitDisplayText is capped at 12 characters.
			base.AddElementFieldInfo("EngineLogBookDetailsProjectionTypedView", "MeasurementUnitDisplayText", typeof(System.String), false, false, true, false, (int)EngineLogBookDetailsProjectionFieldIndex.MeasurementUnitDisplayText, 12, 0, 0);
			// SequenceNo is a nullable Int32 with precision 10, registered separately from the
			// three sort-order columns.
			base.AddElementFieldInfo("EngineLogBookDetailsProjectionTypedView", "SequenceNo", typeof(Nullable<System.Int32>), false, false, true, false, (int)EngineLogBookDetailsProjectionFieldIndex.SequenceNo, 0, 0, 10);
			// RemarksShortCode allows only 3 characters, the narrowest text column in this view.
			base.AddElementFieldInfo("EngineLogBookDetailsProjectionTypedView", "RemarksShortCode", typeof(System.String), false, false, true, false, (int)EngineLogBookDetailsProjectionFieldIndex.RemarksShortCode, 3, 0, 0);
		}

		/// <summary>Inits the EmissionReportXmlProjectionTypedView's FieldInfo objects</summary>
		private void InitEmissionReportXmlProjectionTypedViewInfos()
		{
			// The emission report view registers a single column.
			base.AddFieldIndexEnumForElementName(typeof(EmissionReportXmlProjectionFieldIndex), "EmissionReportXmlProjectionTypedView");

			// The whole XML payload is one unbounded string, with int.MaxValue as maxLength;
			// nothing here describes or checks its XML structure.
			base.AddElementFieldInfo("EmissionReportXmlProjectionTypedView", "EmissionReportXml", typeof(System.String), false, false, true, false, (int)EmissionReportXmlProjectionFieldIndex.EmissionReportXml, int.MaxValue, 0, 0);
		}

		#endregion
	}
}
