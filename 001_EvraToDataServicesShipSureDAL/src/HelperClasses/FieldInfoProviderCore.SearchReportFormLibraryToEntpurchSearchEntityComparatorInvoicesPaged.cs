/*
 * Registers column metadata for five read-only projection views with the LLBLGen field-info
 * provider, one private initializer per view. Each initializer first ties a field-index enum to a
 * view's element name, then adds one field-info entry per column, keyed by that same element name
 * string and by the enum member that gives the column's position. The positional arguments follow
 * the library's pattern: element name, field name, .NET type, four flags (primary key, foreign
 * key, read-only, nullable), the field index, then maximum length, scale and precision. The
 * methods share no state other than what the base class accumulates, and none depends on another
 * having run first.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Describes the form-library projection: five string columns sized by character length,
		/// followed by two nullable integer columns that carry precision instead of a length.
		/// </summary>
		private void InitSearchReportFormLibraryProjectionTypedViewInfos()
		{
			// The enum is registered under the element name before any field is added, so the
			// integer indexes passed below can be resolved back to named members of this enum; the
			// string must match the one in each AddElementFieldInfo call exactly.
			base.AddFieldIndexEnumForElementName(typeof(SearchReportFormLibraryProjectionFieldIndex), "SearchReportFormLibraryProjectionTypedView");
			// The flag pattern false, false, true, false marks the column as not a primary key,
			// not a foreign key, read-only and not nullable; the trailing 12, 0, 0 give a maximum
			// length of 12 with no scale or precision, as is normal for strings.
			base.AddElementFieldInfo("SearchReportFormLibraryProjectionTypedView", "FormId", typeof(System.String), false, false, true, false,  (int)SearchReportFormLibraryProjectionFieldIndex.FormId, 12, 0, 0);
			base.AddElementFieldInfo("SearchReportFormLibraryProjectionTypedView", "FormName", typeof(System.String), false, false, true, false,  (int)SearchReportFormLibraryProjectionFieldIndex.FormName, 500, 0, 0);
			base.AddElementFieldInfo("SearchReportFormLibraryProjectionTypedView", "PjlId", typeof(System.String), false, false, true, false,  (int)SearchReportFormLibraryProjectionFieldIndex.PjlId, 12, 0, 0);
			base.AddElementFieldInfo("SearchReportFormLibraryProjectionTypedView", "PgrId", typeof(System.String), false, false, true, false,  (int)SearchReportFormLibraryProjectionFieldIndex.PgrId, 12, 0, 0);
			base.AddElementFieldInfo("SearchReportFormLibraryProjectionTypedView", "SystemAreaName", typeof(System.String), false, false, true, false,  (int)SearchReportFormLibraryProjectionFieldIndex.SystemAreaName, 80, 0, 0);
			// For Int32 columns length is 0 and precision is 10, the number of digits in
			// int.MaxValue (2147483647), so any Int32 value fits; the scale of 0 means no
			// fractional digits.
			base.AddElementFieldInfo("SearchReportFormLibraryProjectionTypedView", "MappedJobsCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchReportFormLibraryProjectionFieldIndex.MappedJobsCount, 0, 0, 10);
			// TotalRecords uses the same nullable Int32 shape as MappedJobsCount; the same column
			// name, type and precision recur in every view in this class.
			base.AddElementFieldInfo("SearchReportFormLibraryProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)SearchReportFormLibraryProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}


		/// <summary>
		/// Describes the vessel-detail projection: mostly identifier and name string pairs, one
		/// nullable DateTime and a trailing TotalRecords count.
		/// </summary>
		private void InitVesselDetailListForMappingProjectionTypedViewInfos()
		{
			// Same two-step pattern as the previous initializer: the enum registration comes
			// first, and every field below passes an index cast from that enum.
			base.AddFieldIndexEnumForElementName(typeof(VesselDetailListForMappingProjectionFieldIndex), "VesselDetailListForMappingProjectionTypedView");
			base.AddElementFieldInfo("VesselDetailListForMappingProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)VesselDetailListForMappingProjectionFieldIndex.VesselId, 12, 0, 0);
			base.AddElementFieldInfo("VesselDetailListForMappingProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)VesselDetailListForMappingProjectionFieldIndex.VesselName, 60, 0, 0);
			// String lengths in this view vary per column (6, 2, 4, 10, 60, 128 and so on), so a
			// value longer than the registered maximum exceeds the metadata this entry records.
			base.AddElementFieldInfo("VesselDetailListForMappingProjectionTypedView", "Imonumber", typeof(System.String), false, false, true, false,  (int)VesselDetailListForMappingProjectionFieldIndex.Imonumber, 10, 0, 0);
			base.AddElementFieldInfo("VesselDetailListForMappingProjectionTypedView", "VtyId", typeof(System.String), false, false, true, false,  (int)VesselDetailListForMappingProjectionFieldIndex.VtyId, 6, 0, 0);
			base.AddElementFieldInfo("VesselDetailListForMappingProjectionTypedView", "VtyDescription", typeof(System.String), false, false, true, false,  (int)VesselDetailListForMappingProjectionFieldIndex.VtyDescription, 60, 0, 0);
			base.AddElementFieldInfo("VesselDetailListForMappingProjectionTypedView", "VesGenTypeId", typeof(System.String), false, false, true, false,  (int)VesselDetailListForMappingProjectionFieldIndex.VesGenTypeId, 2, 0, 0);
			base.AddElementFieldInfo("VesselDetailListForMappingProjectionTypedView", "VesGeTypeDescription", typeof(System.String), false, false, true, false,  (int)VesselDetailListForMappingProjectionFieldIndex.VesGeTypeDescription, 60, 0, 0);
			base.AddElementFieldInfo("VesselDetailListForMappingProjectionTypedView", "VesFlag", typeof(System.String), false, false, true, false,  (int)VesselDetailListForMappingProjectionFieldIndex.VesFlag, 4, 0, 0);
			base.AddElementFieldInfo("VesselDetailListForMappingProjectionTypedView", "Country", typeof(System.String), false, false, true, false,  (int)VesselDetailListForMappingProjectionFieldIndex.Country, 60, 0, 0);
			// DateTime columns record 0 for length, scale and precision; the values carry no size
			// metadata.
			base.AddElementFieldInfo("VesselDetailListForMappingProjectionTypedView", "VesselBuildDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)VesselDetailListForMappingProjectionFieldIndex.VesselBuildDate, 0, 0, 0);
			base.AddElementFieldInfo("VesselDetailListForMappingProjectionTypedView", "VesselGroupId", typeof(System.String), false, false, true, false,  (int)VesselDetailListForMappingProjectionFieldIndex.VesselGroupId, 8, 0, 0);
			base.AddElementFieldInfo("VesselDetailListForMappingProjectionTypedView", "VesselGroup", typeof(System.String), false, false, true, false,  (int)VesselDetailListForMappingProjectionFieldIndex.VesselGroup, 30, 0, 0);
			base.AddElementFieldInfo("VesselDetailListForMappingProjectionTypedView", "DimensionId", typeof(System.String), false, false, true, false,  (int)VesselDetailListForMappingProjectionFieldIndex.DimensionId, 12, 0, 0);
			base.AddElementFieldInfo("VesselDetailListForMappingProjectionTypedView", "Dimension", typeof(System.String), false, false, true, false,  (int)VesselDetailListForMappingProjectionFieldIndex.Dimension, 128, 0, 0);
			base.AddElementFieldInfo("VesselDetailListForMappingProjectionTypedView", "OfficeId", typeof(System.String), false, false, true, false,  (int)VesselDetailListForMappingProjectionFieldIndex.OfficeId, 12, 0, 0);
			base.AddElementFieldInfo("VesselDetailListForMappingProjectionTypedView", "OfficeName", typeof(System.String), false, false, true, false,  (int)VesselDetailListForMappingProjectionFieldIndex.OfficeName, 100, 0, 0);
			base.AddElementFieldInfo("VesselDetailListForMappingProjectionTypedView", "FleetId", typeof(System.String), false, false, true, false,  (int)VesselDetailListForMappingProjectionFieldIndex.FleetId, 12, 0, 0);
			base.AddElementFieldInfo("VesselDetailListForMappingProjectionTypedView", "FleetName", typeof(System.String), false, false, true, false,  (int)VesselDetailListForMappingProjectionFieldIndex.FleetName, 60, 0, 0);
			base.AddElementFieldInfo("VesselDetailListForMappingProjectionTypedView", "ClientId", typeof(System.String), false, false, true, false,  (int)VesselDetailListForMappingProjectionFieldIndex.ClientId, 12, 0, 0);
			base.AddElementFieldInfo("VesselDetailListForMappingProjectionTypedView", "ClientName", typeof(System.String), false, false, true, false,  (int)VesselDetailListForMappingProjectionFieldIndex.ClientName, 100, 0, 0);
			base.AddElementFieldInfo("VesselDetailListForMappingProjectionTypedView", "ClientFleetId", typeof(System.String), false, false, true, false,  (int)VesselDetailListForMappingProjectionFieldIndex.ClientFleetId, 12, 0, 0);
			base.AddElementFieldInfo("VesselDetailListForMappingProjectionTypedView", "ClientFleetName", typeof(System.String), false, false, true, false,  (int)VesselDetailListForMappingProjectionFieldIndex.ClientFleetName, 60, 0, 0);
			// Added last, so its index comes from the enum member rather than from its position in
			// this list; the calls can be reordered without changing any index.
			base.AddElementFieldInfo("VesselDetailListForMappingProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)VesselDetailListForMappingProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}


		/// <summary>
		/// Describes the widest view in this class, which combines vessel, port and activity
		/// identifiers with four numbered activity date and status slots, several counts, three
		/// repeated agent contact blocks, mapping flags and vessel risk details.
		/// </summary>
		private void InitPortPlanningOverviewSearchProjectionTypedViewInfos()
		{
			// Every field below passes its own enum member, so adding a column requires a matching
			// member in PortPlanningOverviewSearchProjectionFieldIndex as well as a new call here.
			base.AddFieldIndexEnumForElementName(typeof(PortPlanningOverviewSearchProjectionFieldIndex), "PortPlanningOverviewSearchProjectionTypedView");
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.VesselId, 12, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.VesselName, 100, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "CountryId", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.CountryId, 12, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "CountryName", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.CountryName, 100, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "PortId", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.PortId, 12, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "PortName", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.PortName, 100, 0, 0);
			// Boolean columns, like DateTime columns, register 0 for length, scale and precision.
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "Hubport", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.Hubport, 0, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "PosId", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.PosId, 12, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "ActivityId", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.ActivityId, 12, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "Activity", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.Activity, 250, 0, 0);
			// FromDate and ToDate are plain nullable DateTime columns with the same zero size
			// metadata as every other date here.
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "FromDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.FromDate, 0, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "ToDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.ToDate, 0, 0, 0);
			// ActivityDate1 to ActivityDate4 form four parallel slots, each matched by an
			// ActivityStatus column of the same number further down; the two sets are registered
			// separately, dates first.
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "ActivityDate1", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.ActivityDate1, 0, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "ActivityDate2", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.ActivityDate2, 0, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "ActivityDate3", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.ActivityDate3, 0, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "ActivityDate4", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.ActivityDate4, 0, 0, 0);
			// Each status slot is a string capped at 50 characters, which differs from the
			// 250-character Activity column above.
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "ActivityStatus1", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.ActivityStatus1, 50, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "ActivityStatus2", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.ActivityStatus2, 50, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "ActivityStatus3", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.ActivityStatus3, 50, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "ActivityStatus4", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.ActivityStatus4, 50, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "HasPortAgent", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.HasPortAgent, 0, 0, 0);
			// The six count columns that follow all use the nullable Int32 shape with precision
			// 10.
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "ExpectedDeliveryCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.ExpectedDeliveryCount, 0, 0, 10);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "CertificateOverdueCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.CertificateOverdueCount, 0, 0, 10);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "CertificateInRangeCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.CertificateInRangeCount, 0, 0, 10);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "CrewSignOnCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.CrewSignOnCount, 0, 0, 10);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "CrewSignOffCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.CrewSignOffCount, 0, 0, 10);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "PortActivitiesCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.PortActivitiesCount, 0, 0, 10);
			// The technical office and fleet names allow 200 characters, twice the 100 allowed for
			// the vessel, port and country names above.
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "TechnicalOfficeName", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.TechnicalOfficeName, 200, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "TechnicalFleetName", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.TechnicalFleetName, 200, 0, 0);
			// Agents 1, 2 and 3 each register the same eight columns in the same order with the
			// same sizes: Id 12, Name 100, Address 200, Telephone 30, Email 50, Fax 30, Mobile 30
			// and Notes unbounded.
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "Agent1Id", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.Agent1Id, 12, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "Agent1Name", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.Agent1Name, 100, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "Agent1Address", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.Agent1Address, 200, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "Agent1Telephone", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.Agent1Telephone, 30, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "Agent1Email", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.Agent1Email, 50, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "Agent1Fax", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.Agent1Fax, 30, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "Agent1Mobile", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.Agent1Mobile, 30, 0, 0);
			// The maximum length 2147483647 equals int.MaxValue, so the metadata sets no practical
			// cap on the notes text, unlike every other string in this view.
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "Agent1Notes", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.Agent1Notes, 2147483647, 0, 0);
			// The second agent block copies the first with only the number in the name changed;
			// keeping the three blocks aligned matters if the enum members follow the same
			// pattern.
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "Agent2Id", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.Agent2Id, 12, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "Agent2Name", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.Agent2Name, 100, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "Agent2Address", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.Agent2Address, 200, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "Agent2Telephone", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.Agent2Telephone, 30, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "Agent2Email", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.Agent2Email, 50, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "Agent2Fax", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.Agent2Fax, 30, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "Agent2Mobile", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.Agent2Mobile, 30, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "Agent2Notes", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.Agent2Notes, 2147483647, 0, 0);
			// Third and last agent block, with the same column sizes as agents 1 and 2.
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "Agent3Id", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.Agent3Id, 12, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "Agent3Name", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.Agent3Name, 100, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "Agent3Address", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.Agent3Address, 200, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "Agent3Telephone", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.Agent3Telephone, 30, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "Agent3Email", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.Agent3Email, 50, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "Agent3Fax", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.Agent3Fax, 30, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "Agent3Mobile", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.Agent3Mobile, 30, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "Agent3Notes", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.Agent3Notes, 2147483647, 0, 0);
			// The four mapping flags are nullable booleans, so each can hold true, false or null.
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "PortAlertAdded", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.PortAlertAdded, 0, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "PortServiceMapped", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.PortServiceMapped, 0, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "PortAgentMapped", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.PortAgentMapped, 0, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "CompanyPortMapped", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.CompanyPortMapped, 0, 0, 0);
			// TotalRecords sits in the middle of this list rather than at the end, with more
			// columns after it; order in the list does not affect the index, which comes from the
			// enum member.
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.TotalRecords, 0, 0, 10);
			// VesselType allows 60 characters, matching VtyDescription in the vessel-detail view.
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "VesselType", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.VesselType, 60, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "VesselAge", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.VesselAge, 0, 0, 10);
			// PscriskScore is a nullable Int32 with precision 10, the same shape as VesselAge
			// above it.
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "PscriskScore", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.PscriskScore, 0, 0, 10);
			// VesselFlag is capped at 3 characters, whereas VesFlag in the vessel-detail view
			// allows 4.
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "VesselFlag", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.VesselFlag, 3, 0, 0);
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "VesselFlagName", typeof(System.String), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.VesselFlagName, 100, 0, 0);
			// The last column, another nullable DateTime with no size metadata.
			base.AddElementFieldInfo("PortPlanningOverviewSearchProjectionTypedView", "LastPscdate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)PortPlanningOverviewSearchProjectionFieldIndex.LastPscdate, 0, 0, 0);
		}


		/// <summary>
		/// Describes the catalogue-detail view: part, section and identifier strings plus a few
		/// numeric, boolean and decimal columns and the shared TotalRecords count.
		/// </summary>
		private void InitEntCatalogueDetailsPagedProjectionTypedViewInfos()
		{
			// Same enum-then-fields order as the other initializers, so the indexes of this view
			// map onto EntCatalogueDetailsPagedProjectionFieldIndex.
			base.AddFieldIndexEnumForElementName(typeof(EntCatalogueDetailsPagedProjectionFieldIndex), "EntCatalogueDetailsPagedProjectionTypedView");
			// The field name is registered exactly as spelled here; it has to match the enum
			// member name and the column name used elsewhere.
			base.AddElementFieldInfo("EntCatalogueDetailsPagedProjectionTypedView", "CatlogueName", typeof(System.String), false, false, true, false,  (int)EntCatalogueDetailsPagedProjectionFieldIndex.CatlogueName, 100, 0, 0);
			base.AddElementFieldInfo("EntCatalogueDetailsPagedProjectionTypedView", "EciId", typeof(System.String), false, false, true, false,  (int)EntCatalogueDetailsPagedProjectionFieldIndex.EciId, 12, 0, 0);
			base.AddElementFieldInfo("EntCatalogueDetailsPagedProjectionTypedView", "EchId", typeof(System.String), false, false, true, false,  (int)EntCatalogueDetailsPagedProjectionFieldIndex.EchId, 12, 0, 0);
			base.AddElementFieldInfo("EntCatalogueDetailsPagedProjectionTypedView", "MakerReferenceNumber", typeof(System.String), false, false, true, false,  (int)EntCatalogueDetailsPagedProjectionFieldIndex.MakerReferenceNumber, 50, 0, 0);
			base.AddElementFieldInfo("EntCatalogueDetailsPagedProjectionTypedView", "DrawingPosition", typeof(System.String), false, false, true, false,  (int)EntCatalogueDetailsPagedProjectionFieldIndex.DrawingPosition, 50, 0, 0);
			base.AddElementFieldInfo("EntCatalogueDetailsPagedProjectionTypedView", "PartName", typeof(System.String), false, false, true, false,  (int)EntCatalogueDetailsPagedProjectionFieldIndex.PartName, 100, 0, 0);
			base.AddElementFieldInfo("EntCatalogueDetailsPagedProjectionTypedView", "UnitOfMeasurement", typeof(System.String), false, false, true, false,  (int)EntCatalogueDetailsPagedProjectionFieldIndex.UnitOfMeasurement, 12, 0, 0);
			base.AddElementFieldInfo("EntCatalogueDetailsPagedProjectionTypedView", "EpiId", typeof(System.String), false, false, true, false,  (int)EntCatalogueDetailsPagedProjectionFieldIndex.EpiId, 12, 0, 0);
			// UnitCost is typed as a string with the int.MaxValue length (2147483647), so its
			// values reach callers as text rather than as a number, and no numeric scale or
			// precision is recorded.
			base.AddElementFieldInfo("EntCatalogueDetailsPagedProjectionTypedView", "UnitCost", typeof(System.String), false, false, true, false,  (int)EntCatalogueDetailsPagedProjectionFieldIndex.UnitCost, 2147483647, 0, 0);
			base.AddElementFieldInfo("EntCatalogueDetailsPagedProjectionTypedView", "EttId", typeof(System.String), false, false, true, false,  (int)EntCatalogueDetailsPagedProjectionFieldIndex.EttId, 12, 0, 0);
			// CloudDocumentStatus is a nullable Int32 with precision 10, registered like the count
			// columns.
			base.AddElementFieldInfo("EntCatalogueDetailsPagedProjectionTypedView", "CloudDocumentStatus", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EntCatalogueDetailsPagedProjectionFieldIndex.CloudDocumentStatus, 0, 0, 10);
			base.AddElementFieldInfo("EntCatalogueDetailsPagedProjectionTypedView", "ParentSectionId", typeof(System.String), false, false, true, false,  (int)EntCatalogueDetailsPagedProjectionFieldIndex.ParentSectionId, 12, 0, 0);
			base.AddElementFieldInfo("EntCatalogueDetailsPagedProjectionTypedView", "ParentSectionName", typeof(System.String), false, false, true, false,  (int)EntCatalogueDetailsPagedProjectionFieldIndex.ParentSectionName, 100, 0, 0);
			base.AddElementFieldInfo("EntCatalogueDetailsPagedProjectionTypedView", "SectionId", typeof(System.String), false, false, true, false,  (int)EntCatalogueDetailsPagedProjectionFieldIndex.SectionId, 12, 0, 0);
			base.AddElementFieldInfo("EntCatalogueDetailsPagedProjectionTypedView", "SectionName", typeof(System.String), false, false, true, false,  (int)EntCatalogueDetailsPagedProjectionFieldIndex.SectionName, 100, 0, 0);
			// IsDiscontinued is a nullable boolean, so it can be true, false or null.
			base.AddElementFieldInfo("EntCatalogueDetailsPagedProjectionTypedView", "IsDiscontinued", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EntCatalogueDetailsPagedProjectionFieldIndex.IsDiscontinued, 0, 0, 0);
			// PackSize is a decimal with scale 2 and precision 18, so it holds at most 18 digits,
			// 2 of them after the point: up to 16 integer digits, for example 9999999999999999.99.
			base.AddElementFieldInfo("EntCatalogueDetailsPagedProjectionTypedView", "PackSize", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EntCatalogueDetailsPagedProjectionFieldIndex.PackSize, 0, 2, 18);
			base.AddElementFieldInfo("EntCatalogueDetailsPagedProjectionTypedView", "PackSizeUnit", typeof(System.String), false, false, true, false,  (int)EntCatalogueDetailsPagedProjectionFieldIndex.PackSizeUnit, 10, 0, 0);
			base.AddElementFieldInfo("EntCatalogueDetailsPagedProjectionTypedView", "EanNo", typeof(System.String), false, false, true, false,  (int)EntCatalogueDetailsPagedProjectionFieldIndex.EanNo, 15, 0, 0);
			// EppRob is a nullable Int32 with precision 10, the same shape as the count columns.
			base.AddElementFieldInfo("EntCatalogueDetailsPagedProjectionTypedView", "EppRob", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EntCatalogueDetailsPagedProjectionFieldIndex.EppRob, 0, 0, 10);
			// TotalRecords closes this view with the shape used in every view here.
			base.AddElementFieldInfo("EntCatalogueDetailsPagedProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EntCatalogueDetailsPagedProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}


		/// <summary>
		/// Describes the invoice-result view: company, invoice, order and supplier identifiers,
		/// four monetary decimals, a short integer flag, dates and the shared TotalRecords count.
		/// </summary>
		private void InitEntpurchSearchEntityComparatorInvoicesPagedResultTypedViewInfos()
		{
			// The enum registered here is the only one in this class whose name ends in
			// PagedResult rather than PagedProjection or Projection, so use this exact type and
			// element name when adding columns.
			base.AddFieldIndexEnumForElementName(typeof(EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex), "EntpurchSearchEntityComparatorInvoicesPagedResultTypedView");
			// CoyName allows 255 characters, while CoyId below is capped at 4.
			base.AddElementFieldInfo("EntpurchSearchEntityComparatorInvoicesPagedResultTypedView", "CoyName", typeof(System.String), false, false, true, false,  (int)EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.CoyName, 255, 0, 0);
			base.AddElementFieldInfo("EntpurchSearchEntityComparatorInvoicesPagedResultTypedView", "InvoiceNumber", typeof(System.String), false, false, true, false,  (int)EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.InvoiceNumber, 50, 0, 0);
			// InvoiceDate, like CreatedOn further down, is a nullable DateTime with zero size
			// metadata.
			base.AddElementFieldInfo("EntpurchSearchEntityComparatorInvoicesPagedResultTypedView", "InvoiceDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.InvoiceDate, 0, 0, 0);
			// At 4 characters CoyId is the narrowest identifier in this view, much shorter than
			// the 12 used for CloudDocId.
			base.AddElementFieldInfo("EntpurchSearchEntityComparatorInvoicesPagedResultTypedView", "CoyId", typeof(System.String), false, false, true, false,  (int)EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.CoyId, 4, 0, 0);
			base.AddElementFieldInfo("EntpurchSearchEntityComparatorInvoicesPagedResultTypedView", "OrderNo", typeof(System.String), false, false, true, false,  (int)EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.OrderNo, 50, 0, 0);
			base.AddElementFieldInfo("EntpurchSearchEntityComparatorInvoicesPagedResultTypedView", "SupplierName", typeof(System.String), false, false, true, false,  (int)EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.SupplierName, 50, 0, 0);
			base.AddElementFieldInfo("EntpurchSearchEntityComparatorInvoicesPagedResultTypedView", "InvoiceCurrency", typeof(System.String), false, false, true, false,  (int)EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.InvoiceCurrency, 10, 0, 0);
			// The monetary columns GoodsValue, FreightValue, Tax and TotalAmount all use scale 4
			// and precision 19: at most 19 digits, 4 after the point, so up to 15 integer digits,
			// for example 999999999999999.9999.
			base.AddElementFieldInfo("EntpurchSearchEntityComparatorInvoicesPagedResultTypedView", "GoodsValue", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.GoodsValue, 0, 4, 19);
			base.AddElementFieldInfo("EntpurchSearchEntityComparatorInvoicesPagedResultTypedView", "FreightValue", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.FreightValue, 0, 4, 19);
			base.AddElementFieldInfo("EntpurchSearchEntityComparatorInvoicesPagedResultTypedView", "Tax", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.Tax, 0, 4, 19);
			// TotalAmount is registered as a separate column with the same size as the three parts
			// above it; this metadata does not tie it to their sum.
			base.AddElementFieldInfo("EntpurchSearchEntityComparatorInvoicesPagedResultTypedView", "TotalAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.TotalAmount, 0, 4, 19);
			// IsPartInvoice is a nullable Int16 rather than a boolean; precision 5 is the number
			// of digits in short.MaxValue (32767).
			base.AddElementFieldInfo("EntpurchSearchEntityComparatorInvoicesPagedResultTypedView", "IsPartInvoice", typeof(System.Nullable<System.Int16>), false, false, true, false,  (int)EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.IsPartInvoice, 0, 0, 5);
			base.AddElementFieldInfo("EntpurchSearchEntityComparatorInvoicesPagedResultTypedView", "JournalType", typeof(System.String), false, false, true, false,  (int)EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.JournalType, 50, 0, 0);
			base.AddElementFieldInfo("EntpurchSearchEntityComparatorInvoicesPagedResultTypedView", "CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.CreatedOn, 0, 0, 0);
			// CreditDays uses the nullable Int32 shape with precision 10.
			base.AddElementFieldInfo("EntpurchSearchEntityComparatorInvoicesPagedResultTypedView", "CreditDays", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.CreditDays, 0, 0, 10);
			base.AddElementFieldInfo("EntpurchSearchEntityComparatorInvoicesPagedResultTypedView", "CloudDocId", typeof(System.String), false, false, true, false,  (int)EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.CloudDocId, 12, 0, 0);
			// TotalRecords again appears before the last column, as in the port view; its enum
			// member still fixes its index.
			base.AddElementFieldInfo("EntpurchSearchEntityComparatorInvoicesPagedResultTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.TotalRecords, 0, 0, 10);
			// ProjectDesc is the last column, a 255-character string like CoyName.
			base.AddElementFieldInfo("EntpurchSearchEntityComparatorInvoicesPagedResultTypedView", "ProjectDesc", typeof(System.String), false, false, true, false,  (int)EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.ProjectDesc, 255, 0, 0);
		}
	}
}
