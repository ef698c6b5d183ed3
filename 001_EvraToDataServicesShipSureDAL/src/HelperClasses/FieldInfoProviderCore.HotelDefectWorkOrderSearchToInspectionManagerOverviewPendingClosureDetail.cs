/*
 * Registers static column metadata for five read-only projection typed views with the LLBLGen Pro
 * field info provider that this partial class extends. Each private Init method follows the same
 * pattern. It first ties a generated field-index enum to an element name string. It then adds one
 * entry per column, giving the column name, CLR type, four flags, the enum index as an int, and
 * the maximum length, scale and precision. All entries are stored by the base provider, and none
 * of the methods reads what another one registered.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class containing the implementation of static field information using the .NET framework 2.0 compatible code.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{

		/// <summary>Inits the FieldInfo objects in this provider in HotelDefectWorkOrderSearchProjection mode.</summary>
		private void InitHotelDefectWorkOrderSearchProjectionTypedViewInfos()
		{
			// Links the field-index enum to the element name for this view. Every following call
			// in this method repeats the exact same string, character for character, so that its
			// field is tied to this registration.
			base.AddFieldIndexEnumForElementName(typeof(HotelDefectWorkOrderSearchProjectionFieldIndex), "HotelDefectWorkOrderSearchProjectionTypedView");
			// Shows the argument layout: element name, column name, CLR type, then four flags,
			// which are false, false, true, false on every field in this file. Next come the enum
			// member cast to int as the field's index, then maximum length, scale and precision.
			// HdwId is text of at most 12 characters, and scale and precision stay 0 for text.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "HdwId", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.HdwId, 12, 0, 0);
			// Most identifier columns in this view share the 12-character limit. Each call passes
			// its own enum member, so adding a column means adding both an enum member and a
			// matching call.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "PtrId", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.PtrId, 12, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "SiteTypeId", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.SiteTypeId, 12, 0, 0);
			// Descriptive text gets a larger limit than its id: SiteTypeDescription allows 255
			// characters, while SiteTypeId above allows 12.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "SiteTypeDescription", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.SiteTypeDescription, 255, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "HotelDefectNumber", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.HotelDefectNumber, 12, 0, 0);
			// DefectDescription and the later DefectRemark both allow 600 characters, the longest
			// text limit in this view.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "DefectDescription", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.DefectDescription, 600, 0, 0);
			// The three crew name parts have separate limits: 60 characters for the first name,
			// 100 for the middle name and 60 for the last name.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "CrewFirstName", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.CrewFirstName, 60, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "CrewMiddleName", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.CrewMiddleName, 100, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "CrewLastName", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.CrewLastName, 60, 0, 0);
			// EquipmentName allows 256 characters, the same limit as CabinName and
			// PmsequipmentName further down.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "EquipmentName", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.EquipmentName, 256, 0, 0);
			// The status is described three ways: an id and a short code of 12 characters each,
			// and a description of up to 100 characters.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "StatusId", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.StatusId, 12, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "StatusShortCode", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.StatusShortCode, 12, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "StatusDescription", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.StatusDescription, 100, 0, 0);
			// Priority is registered as text of up to 50 characters, not as a number.
			// PriorityDescription, further down, holds up to 250.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "Priority", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.Priority, 50, 0, 0);
			// Date columns use Nullable<DateTime> as their CLR type, so a row can carry no value.
			// Length, scale and precision are all 0 because none of them applies to a date.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "DueDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.DueDate, 0, 0, 0);
			// This sort key is a nullable decimal with scale 4 and precision 18, which leaves 14
			// digits before the point. For example, 12345678901234.5678 fits, but a 15-digit
			// integer part does not.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "HotelDefectNumberSortIndex", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.HotelDefectNumberSortIndex, 0, 4, 18);
			// CabinId and CabinName follow the usual pair of a 12-character id and a longer name,
			// here 256 characters.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "CabinId", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.CabinId, 12, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "CabinName", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.CabinName, 256, 0, 0);
			// DepId, DepartmentShortCode and DemartmentName describe one department, with limits
			// of 12, 10 and 30 characters.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "DepId", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.DepId, 12, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "DepartmentShortCode", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.DepartmentShortCode, 10, 0, 0);
			// The column string and the enum member are spelled alike here. Any rename has to keep
			// the string, the enum member and every reader of this field in step.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "DemartmentName", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.DemartmentName, 30, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "PgrId", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.PgrId, 12, 0, 0);
			// IsCritical is a nullable Boolean in this view. The component view at the end of the
			// file registers its own IsCritical as a nullable Byte, so values are not directly
			// interchangeable between the two.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "IsCritical", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.IsCritical, 0, 0, 0);
			// WorkDoneDate follows the same nullable date shape as DueDate, with all three size
			// arguments 0.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "WorkDoneDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.WorkDoneDate, 0, 0, 0);
			// DefectFixTypeId and DefectFixType pair a 12-character id with text of up to 250
			// characters.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "DefectFixTypeId", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.DefectFixTypeId, 12, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "DefectFixType", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.DefectFixType, 250, 0, 0);
			// CrewId keeps the 12-character id limit used by the other identifier columns here.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "CrewId", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.CrewId, 12, 0, 0);
			// The reference defect number allows 20 characters, longer than the 12-character
			// ReferenceDefectId on the next line. The number and the id are therefore separate
			// values, not copies of each other.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "ReferenceDefectNumber", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.ReferenceDefectNumber, 20, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "ReferenceDefectId", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.ReferenceDefectId, 12, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "DefectRemark", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.DefectRemark, 600, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "IndicationTypeId", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.IndicationTypeId, 12, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "HjbId", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.HjbId, 12, 0, 0);
			// The responsible rank short code allows 15 characters and its description allows 255.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "ResponsibleRankShortCode", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.ResponsibleRankShortCode, 15, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "ResponsibleRankDescription", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.ResponsibleRankDescription, 255, 0, 0);
			// Int32 columns carry precision 10 because the largest int, 2147483647, has ten
			// digits. Length and scale are 0.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "RescheduledCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.RescheduledCount, 0, 0, 10);
			// FrequencyId is a 12-character id. FrequencyValue, on the next line, is a nullable
			// int registered with precision 10.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "FrequencyId", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.FrequencyId, 12, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "FrequencyValue", typeof(Nullable<System.Int32>), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.FrequencyValue, 0, 0, 10);
			// IsDoNotDisturb, FixAfter and DndDescription are a nullable flag, a nullable date and
			// text of up to 255 characters.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "IsDoNotDisturb", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.IsDoNotDisturb, 0, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "FixAfter", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.FixAfter, 0, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "DndDescription", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.DndDescription, 255, 0, 0);
			// ScheduledJobIntervalType is text limited to 12 characters, the same size as the id
			// columns.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "ScheduledJobIntervalType", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.ScheduledJobIntervalType, 12, 0, 0);
			// FrequencyShortCode allows only 3 characters, the tightest text limit in this view. A
			// four-character code such as "WEEK" would exceed it.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "FrequencyShortCode", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.FrequencyShortCode, 3, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "FrequencyDescription", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.FrequencyDescription, 30, 0, 0);
			// DepartmentId is limited to 6 characters, half the 12 allowed for DepId above. The
			// two department ids are not registered with the same size.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "DepartmentId", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.DepartmentId, 6, 0, 0);
			// DefectDepartmentShortCode and DefectDepartmentName mirror DepartmentShortCode and
			// DemartmentName above, with the same limits of 10 and 30 characters.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "DefectDepartmentShortCode", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.DefectDepartmentShortCode, 10, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "DefectDepartmentName", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.DefectDepartmentName, 30, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "PriorityDescription", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.PriorityDescription, 250, 0, 0);
			// DateRaised is one more nullable date with all size arguments 0.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "DateRaised", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.DateRaised, 0, 0, 0);
			// Position allows 10 characters, the same limit as ComponentPosition in the component
			// view.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "Position", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.Position, 10, 0, 0);
			// The creator is described by an id and a role id of 20 characters each, a name of up
			// to 50 and a role name of up to 100.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "CreatedById", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.CreatedById, 20, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "CreatedByName", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.CreatedByName, 50, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "CreatedByRoleId", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.CreatedByRoleId, 20, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "CreatedByRoleName", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.CreatedByRoleName, 100, 0, 0);
			// LinkedOrdersCount is a nullable int with precision 10, like the other counts in this
			// file.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "LinkedOrdersCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.LinkedOrdersCount, 0, 0, 10);
			// The PMS pair reuses the shapes of PtrId and EquipmentName: 12 characters for the id
			// and 256 for the name.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "PmsptrId", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.PmsptrId, 12, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "PmsequipmentName", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.PmsequipmentName, 256, 0, 0);
			// RaiseTechnicalDefect is a nullable flag. It is followed by the technical defect's
			// 12-character id and 20-character number.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "RaiseTechnicalDefect", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.RaiseTechnicalDefect, 0, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "TechnicalDefectDwoId", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.TechnicalDefectDwoId, 12, 0, 0);
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "TechnicalDefectNumber", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.TechnicalDefectNumber, 20, 0, 0);
			// RnkId keeps the 12-character id limit.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "RnkId", typeof(System.String), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.RnkId, 12, 0, 0);
			// IsDeleted is a nullable Boolean here and in the vessel inspection detail view.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "IsDeleted", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.IsDeleted, 0, 0, 0);
			// TotalRecords appears in all five views of this file with the same nullable Int32
			// shape and precision 10.
			base.AddElementFieldInfo("HotelDefectWorkOrderSearchProjectionTypedView", "TotalRecords", typeof(Nullable<System.Int32>), false, false, true, false,  (int)HotelDefectWorkOrderSearchProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}

		/// <summary>Inits the FieldInfo objects in this provider in ProcSsftpGetInspectionTemplateListingProjection mode.</summary>
		private void InitProcSsftpGetInspectionTemplateListingProjectionTypedViewInfos()
		{
			// The template listing view starts with the same registration step, under its own enum
			// and element name string.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpGetInspectionTemplateListingProjectionFieldIndex), "ProcSsftpGetInspectionTemplateListingProjectionTypedView");
			// TplId is a 12-character id, the same name and size as TplId in the vessel inspection
			// detail view.
			base.AddElementFieldInfo("ProcSsftpGetInspectionTemplateListingProjectionTypedView", "TplId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.TplId, 12, 0, 0);
			// TemplateName allows 500 characters, the longest text limit in this view.
			base.AddElementFieldInfo("ProcSsftpGetInspectionTemplateListingProjectionTypedView", "TemplateName", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.TemplateName, 500, 0, 0);
			// VrpId keeps the 12-character id limit.
			base.AddElementFieldInfo("ProcSsftpGetInspectionTemplateListingProjectionTypedView", "VrpId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.VrpId, 12, 0, 0);
			// InspectionType allows 30 characters, matching InspectionType in the two other
			// inspection views.
			base.AddElementFieldInfo("ProcSsftpGetInspectionTemplateListingProjectionTypedView", "InspectionType", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.InspectionType, 30, 0, 0);
			// VersionNumber is a nullable decimal with scale 2 and precision 18, which leaves 16
			// digits before the point; 1.25 fits, for example. The vessel inspection detail view
			// instead registers its InspectionVersion as a nullable int.
			base.AddElementFieldInfo("ProcSsftpGetInspectionTemplateListingProjectionTypedView", "VersionNumber", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.VersionNumber, 0, 2, 18);
			// IsActive and IsDefault are separate nullable flags.
			base.AddElementFieldInfo("ProcSsftpGetInspectionTemplateListingProjectionTypedView", "IsActive", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.IsActive, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetInspectionTemplateListingProjectionTypedView", "IsDefault", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.IsDefault, 0, 0, 0);
			// StatusId is 12 characters. StatusDescription allows 255 here, while the hotel defect
			// view allows only 100 for its column of the same name.
			base.AddElementFieldInfo("ProcSsftpGetInspectionTemplateListingProjectionTypedView", "StatusId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.StatusId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetInspectionTemplateListingProjectionTypedView", "StatusDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.StatusDescription, 255, 0, 0);
			// Submission and creation are each described by a nullable date and a name of up to
			// 120 characters.
			base.AddElementFieldInfo("ProcSsftpGetInspectionTemplateListingProjectionTypedView", "SubmittedOn", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.SubmittedOn, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetInspectionTemplateListingProjectionTypedView", "SubmittedBy", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.SubmittedBy, 120, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetInspectionTemplateListingProjectionTypedView", "CreatedOn", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.CreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpGetInspectionTemplateListingProjectionTypedView", "CreatedBy", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.CreatedBy, 120, 0, 0);
			// MappedVesselCount and InspectionReportedCount are nullable ints with precision 10.
			base.AddElementFieldInfo("ProcSsftpGetInspectionTemplateListingProjectionTypedView", "MappedVesselCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.MappedVesselCount, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpGetInspectionTemplateListingProjectionTypedView", "InspectionReportedCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.InspectionReportedCount, 0, 0, 10);
			// TotalRecords is registered last in this view, as in the hotel defect view.
			base.AddElementFieldInfo("ProcSsftpGetInspectionTemplateListingProjectionTypedView", "TotalRecords", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}

		/// <summary>Inits the FieldInfo objects in this provider in ProcSsftpVesselInspectionDetailListProjection mode.</summary>
		private void InitProcSsftpVesselInspectionDetailListProjectionTypedViewInfos()
		{
			// The vessel inspection detail view ties its own enum to its own element name before
			// its fields are added.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpVesselInspectionDetailListProjectionFieldIndex), "ProcSsftpVesselInspectionDetailListProjectionTypedView");
			// TotalRecords is registered first here. Each call passes its own enum index, so a
			// field's slot is set by that argument, not by where the call stands.
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "TotalRecords", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.TotalRecords, 0, 0, 10);
			// VesselId is a 12-character id, and VesselName allows 60 characters.
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.VesselId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.VesselName, 60, 0, 0);
			// InspectionId keeps the 12-character id limit, as in the pending closure view.
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "InspectionId", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.InspectionId, 12, 0, 0);
			// InspectionTypeId allows only 2 characters, unlike the 12 used for most ids. The
			// pending closure view registers the same limit.
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "InspectionTypeId", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.InspectionTypeId, 2, 0, 0);
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "InspectionType", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.InspectionType, 30, 0, 0);
			// Inspection date, next due date and closed date are three independent nullable dates.
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "InspectionDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.InspectionDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "NextDueDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.NextDueDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "InspectionClosedDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.InspectionClosedDate, 0, 0, 0);
			// WhereLocation allows 60 characters, the same as FromLocation and ToLocation in the
			// pending closure view.
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "WhereLocation", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.WhereLocation, 60, 0, 0);
			// CompanyId is a 12-character id. CompanyName allows 100 characters, the same as in
			// the pending closure view.
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "CompanyId", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.CompanyId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "CompanyName", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.CompanyName, 100, 0, 0);
			// OmaId and ActionCode are both limited to 12 characters.
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "OmaId", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.OmaId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "ActionCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.ActionCode, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "TplId", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.TplId, 12, 0, 0);
			// IsRootDirectClauseMandatory is a nullable flag like the other Boolean columns.
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "IsRootDirectClauseMandatory", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.IsRootDirectClauseMandatory, 0, 0, 0);
			// InspectionStatus is carried as text of up to 50 characters rather than as an id.
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "InspectionStatus", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.InspectionStatus, 50, 0, 0);
			// VesselBuiltDate is a nullable date. VesselType, on the next line, allows 30
			// characters.
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "VesselBuiltDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.VesselBuiltDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "VesselType", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.VesselType, 30, 0, 0);
			// IsInspectionOverdue is a nullable flag.
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "IsInspectionOverdue", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.IsInspectionOverdue, 0, 0, 0);
			// The length here is int.MaxValue, the largest value an int can hold, so no practical
			// length limit is recorded for this text.
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "RequiredDocumentTypes", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.RequiredDocumentTypes, 2147483647, 0, 0);
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "IsDeleted", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.IsDeleted, 0, 0, 0);
			// The three finding counts are nullable ints with precision 10. The pending closure
			// view carries the same three counts.
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "TotalFindingCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.TotalFindingCount, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "OverdueFindingCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.OverdueFindingCount, 0, 0, 10);
			// This view spells the member OutstandingFindingCount with a lowercase s. The pending
			// closure view uses OutStandingFindingCount, so each name must match its own view's
			// enum.
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "OutstandingFindingCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.OutstandingFindingCount, 0, 0, 10);
			// InspectionRequiredDateTypeDetail is text of up to 255 characters.
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "InspectionRequiredDateTypeDetail", typeof(System.String), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.InspectionRequiredDateTypeDetail, 255, 0, 0);
			// InspectionVersion is a nullable int with precision 10, unlike the decimal
			// VersionNumber of the template listing view.
			base.AddElementFieldInfo("ProcSsftpVesselInspectionDetailListProjectionTypedView", "InspectionVersion", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.InspectionVersion, 0, 0, 10);
		}

		/// <summary>Inits the FieldInfo objects in this provider in ComponentsForInspectionSectionProjection mode.</summary>
		private void InitComponentsForInspectionSectionProjectionTypedViewInfos()
		{
			// The component view registers its enum under its own element name before adding
			// fields.
			base.AddFieldIndexEnumForElementName(typeof(ComponentsForInspectionSectionProjectionFieldIndex), "ComponentsForInspectionSectionProjectionTypedView");
			// ComponentId is a 12-character id. ComponentName allows 256 characters.
			base.AddElementFieldInfo("ComponentsForInspectionSectionProjectionTypedView", "ComponentId", typeof(System.String), false, false, true, false,  (int)ComponentsForInspectionSectionProjectionFieldIndex.ComponentId, 12, 0, 0);
			base.AddElementFieldInfo("ComponentsForInspectionSectionProjectionTypedView", "ComponentName", typeof(System.String), false, false, true, false,  (int)ComponentsForInspectionSectionProjectionFieldIndex.ComponentName, 256, 0, 0);
			// ComponentType allows 60 characters.
			base.AddElementFieldInfo("ComponentsForInspectionSectionProjectionTypedView", "ComponentType", typeof(System.String), false, false, true, false,  (int)ComponentsForInspectionSectionProjectionFieldIndex.ComponentType, 60, 0, 0);
			// SystemAreaId keeps the 12-character id limit.
			base.AddElementFieldInfo("ComponentsForInspectionSectionProjectionTypedView", "SystemAreaId", typeof(System.String), false, false, true, false,  (int)ComponentsForInspectionSectionProjectionFieldIndex.SystemAreaId, 12, 0, 0);
			// ComponentPosition allows 10 characters.
			base.AddElementFieldInfo("ComponentsForInspectionSectionProjectionTypedView", "ComponentPosition", typeof(System.String), false, false, true, false,  (int)ComponentsForInspectionSectionProjectionFieldIndex.ComponentPosition, 10, 0, 0);
			// IsActive is a nullable flag here too.
			base.AddElementFieldInfo("ComponentsForInspectionSectionProjectionTypedView", "IsActive", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)ComponentsForInspectionSectionProjectionFieldIndex.IsActive, 0, 0, 0);
			// ParentComponentId has the same 12-character limit as ComponentId, so it can hold any
			// value that fits ComponentId.
			base.AddElementFieldInfo("ComponentsForInspectionSectionProjectionTypedView", "ParentComponentId", typeof(System.String), false, false, true, false,  (int)ComponentsForInspectionSectionProjectionFieldIndex.ParentComponentId, 12, 0, 0);
			// IsCritical is a nullable Byte here, with precision 3 because the largest byte, 255,
			// has three digits. This differs from the Boolean IsCritical in the hotel defect view.
			base.AddElementFieldInfo("ComponentsForInspectionSectionProjectionTypedView", "IsCritical", typeof(Nullable<System.Byte>), false, false, true, false,  (int)ComponentsForInspectionSectionProjectionFieldIndex.IsCritical, 0, 0, 3);
			// ComponentClassCode allows 20 characters.
			base.AddElementFieldInfo("ComponentsForInspectionSectionProjectionTypedView", "ComponentClassCode", typeof(System.String), false, false, true, false,  (int)ComponentsForInspectionSectionProjectionFieldIndex.ComponentClassCode, 20, 0, 0);
			// Maker, designer and serial number are text limited to 100, 30 and 60 characters.
			base.AddElementFieldInfo("ComponentsForInspectionSectionProjectionTypedView", "MakerName", typeof(System.String), false, false, true, false,  (int)ComponentsForInspectionSectionProjectionFieldIndex.MakerName, 100, 0, 0);
			base.AddElementFieldInfo("ComponentsForInspectionSectionProjectionTypedView", "Designer", typeof(System.String), false, false, true, false,  (int)ComponentsForInspectionSectionProjectionFieldIndex.Designer, 30, 0, 0);
			base.AddElementFieldInfo("ComponentsForInspectionSectionProjectionTypedView", "SerialNumber", typeof(System.String), false, false, true, false,  (int)ComponentsForInspectionSectionProjectionFieldIndex.SerialNumber, 60, 0, 0);
			// AlternativePartNumber allows 20 characters and AlternateName allows 60.
			base.AddElementFieldInfo("ComponentsForInspectionSectionProjectionTypedView", "AlternativePartNumber", typeof(System.String), false, false, true, false,  (int)ComponentsForInspectionSectionProjectionFieldIndex.AlternativePartNumber, 20, 0, 0);
			base.AddElementFieldInfo("ComponentsForInspectionSectionProjectionTypedView", "AlternateName", typeof(System.String), false, false, true, false,  (int)ComponentsForInspectionSectionProjectionFieldIndex.AlternateName, 60, 0, 0);
			// ComponentCode allows 50 characters.
			base.AddElementFieldInfo("ComponentsForInspectionSectionProjectionTypedView", "ComponentCode", typeof(System.String), false, false, true, false,  (int)ComponentsForInspectionSectionProjectionFieldIndex.ComponentCode, 50, 0, 0);
			// TotalRecords closes this view with the same nullable Int32 shape as in the other
			// views.
			base.AddElementFieldInfo("ComponentsForInspectionSectionProjectionTypedView", "TotalRecords", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ComponentsForInspectionSectionProjectionFieldIndex.TotalRecords, 0, 0, 10);
		}

		/// <summary>Inits the FieldInfo objects in this provider in InspectionManagerOverviewPendingClosureDetailProjection mode.</summary>
		private void InitInspectionManagerOverviewPendingClosureDetailProjectionTypedViewInfos()
		{
			// The pending closure detail view registers its enum under its own element name first.
			base.AddFieldIndexEnumForElementName(typeof(InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex), "InspectionManagerOverviewPendingClosureDetailProjectionTypedView");
			// VesselId and InspectionId are 12-character ids, as in the vessel inspection detail
			// view.
			base.AddElementFieldInfo("InspectionManagerOverviewPendingClosureDetailProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex.VesselId, 12, 0, 0);
			base.AddElementFieldInfo("InspectionManagerOverviewPendingClosureDetailProjectionTypedView", "InspectionId", typeof(System.String), false, false, true, false,  (int)InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex.InspectionId, 12, 0, 0);
			// InspectionTypeId allows 2 characters and InspectionType allows 30, matching the
			// vessel inspection detail view.
			base.AddElementFieldInfo("InspectionManagerOverviewPendingClosureDetailProjectionTypedView", "InspectionTypeId", typeof(System.String), false, false, true, false,  (int)InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex.InspectionTypeId, 2, 0, 0);
			base.AddElementFieldInfo("InspectionManagerOverviewPendingClosureDetailProjectionTypedView", "InspectionType", typeof(System.String), false, false, true, false,  (int)InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex.InspectionType, 30, 0, 0);
			// OccuredDate is used exactly as spelled. It is a nullable date with all size
			// arguments 0.
			base.AddElementFieldInfo("InspectionManagerOverviewPendingClosureDetailProjectionTypedView", "OccuredDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex.OccuredDate, 0, 0, 0);
			// NextDueDate is another nullable date.
			base.AddElementFieldInfo("InspectionManagerOverviewPendingClosureDetailProjectionTypedView", "NextDueDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex.NextDueDate, 0, 0, 0);
			// FromLocation and ToLocation each allow 60 characters.
			base.AddElementFieldInfo("InspectionManagerOverviewPendingClosureDetailProjectionTypedView", "FromLocation", typeof(System.String), false, false, true, false,  (int)InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex.FromLocation, 60, 0, 0);
			base.AddElementFieldInfo("InspectionManagerOverviewPendingClosureDetailProjectionTypedView", "ToLocation", typeof(System.String), false, false, true, false,  (int)InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex.ToLocation, 60, 0, 0);
			// CompanyName allows 100 characters, the same as in the vessel inspection detail view.
			base.AddElementFieldInfo("InspectionManagerOverviewPendingClosureDetailProjectionTypedView", "CompanyName", typeof(System.String), false, false, true, false,  (int)InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex.CompanyName, 100, 0, 0);
			// TotalFindingCount is a nullable int with precision 10.
			base.AddElementFieldInfo("InspectionManagerOverviewPendingClosureDetailProjectionTypedView", "TotalFindingCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex.TotalFindingCount, 0, 0, 10);
			// Here the member is spelled OutStandingFindingCount with a capital S. The string and
			// the enum member agree within this view, and a rename must keep both in step.
			base.AddElementFieldInfo("InspectionManagerOverviewPendingClosureDetailProjectionTypedView", "OutStandingFindingCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex.OutStandingFindingCount, 0, 0, 10);
			// OverdueFindingCount shares the nullable Int32 shape of the other counts and closes
			// this view's registrations.
			base.AddElementFieldInfo("InspectionManagerOverviewPendingClosureDetailProjectionTypedView", "OverdueFindingCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex.OverdueFindingCount, 0, 0, 10);
		}
	}
}
