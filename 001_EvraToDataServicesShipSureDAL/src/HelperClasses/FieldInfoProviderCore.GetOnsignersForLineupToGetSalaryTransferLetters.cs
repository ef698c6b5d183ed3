///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.11.2
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////

using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class responsible for the actual defining the contents of all the FieldInfo objects of the static entity EntityInfo objects in all EntityInfoProviders</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits the DAL namespace TypedView named 'ProcSsftpGetOnsignersForLineupResult' should contain</summary>
		private void InitProcSsftpGetOnsignersForLineupResultTypedViewInfos()
		{
			// Links the field-index enum to the element name before any field of this typed view
			// is added. Every call below repeats the same element name string, so a spelling
			// difference in any one call would file that field under a different element instead
			// of this view.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpGetOnsignersForLineupResultFieldIndex), "ProcSsftpGetOnsignersForLineupResultTypedView");
			// Each call passes the element name, the field name, the CLR type, four boolean flags,
			// the enum member cast to int as the field's index, and then three numbers. The first
			// number is a maximum length for strings; the other two are scale and precision, which
			// stay zero for strings and dates. Traced here, CrewId is a string of at most 12
			// characters with scale 0 and precision 0. The four flags are false, false, true,
			// false on every call in both methods, so no field is flagged differently from the
			// rest.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"CrewId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewId, 12, 0, 0);
			// Most identifier columns in both views use a length of 12, the same width as CrewId.
			// An id copied from one field to another therefore has the same recorded limit on both
			// sides.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"ServiceId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.ServiceId, 12, 0, 0);
			// Name parts differ in width: forename and surname allow 60 characters and the middle
			// name allows 100. The salary transfer letter view below uses the same 60, 100 and 60
			// for its own name fields.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"CrewForename", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewForename, 60, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"CrewMiddleName", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewMiddleName, 100, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"CrewSurname", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewSurname, 60, 0, 0);
			// CrewPcn allows 20 characters, the same width as RelieverPcn further down and CrwPid
			// in the second view.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"CrewPcn", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewPcn, 20, 0, 0);
			// Short code columns such as Gender and CrewCurrentStatusId are 6 characters wide.
			// This call is the only place in the class where that width is recorded for these
			// fields.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"Gender", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.Gender, 6, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"CrewCurrentStatusId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewCurrentStatusId, 6, 0, 0);
			// CrewCurrentStatusShortCode is 12 wide, twice the width of the status id on the line
			// above. The id and its short code are registered as unrelated fields, each with its
			// own length.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"CrewCurrentStatusShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewCurrentStatusShortCode, 12, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"RankShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.RankShortCode, 60, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"RankId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.RankId, 12, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"VesselName", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.VesselName, 60, 0, 0);
			// Nationality here is 6 characters wide, while the field of the same name in the
			// salary transfer letter view is 50 wide. The two views are registered under different
			// element names, so fields that share a name do not share metadata.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"Nationality", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.Nationality, 6, 0, 0);
			// Date fields use Nullable<DateTime> because DateTime is a value type and could not
			// otherwise hold a missing value. Their length, scale and precision are all zero.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"CrewSignOn", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewSignOn, 0, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"CrewDueRelief", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewDueRelief, 0, 0, 0);
			// Int32 fields carry a precision of 10, the number of digits in Int32.MaxValue
			// (2147483647), with length and scale left at zero. ContractDays is a number, and
			// ContractLengthUnit on the next line is a separate 48-character string. Nothing here
			// combines the two fields.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"ContractDays", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.ContractDays, 0, 0, 10);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"ContractLengthUnit", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.ContractLengthUnit, 48, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"PlanningStatusId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.PlanningStatusId, 12, 0, 0);
			// LineupId is a 12-character id, and LineupName beside it allows 64 characters.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"LineupId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.LineupId, 12, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"LineupName", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.LineupName, 64, 0, 0);
			// The count fields PassportCount, SeamanBookCount and MedicalCertificateCount are each
			// a nullable Int32 with precision 10. A row without a value reads back as null, not
			// zero, so callers must tell the two apart.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"PassportCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.PassportCount, 0, 0, 10);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"SeamanBookCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.SeamanBookCount, 0, 0, 10);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"MedicalCertificateCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.MedicalCertificateCount, 0, 0, 10);
			// Reliever fields use the same widths as the crew fields above: an id of 12 and name
			// parts of 60 and 100. Their order differs, though: surname, middle name, then first
			// name, where the crew fields start with the forename.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"RelieverCrewId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverCrewId, 12, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"RelieverSurname", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverSurname, 60, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"RelieverMiddleName", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverMiddleName, 100, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"RelieverFirstName", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverFirstName, 60, 0, 0);
			// ServiceNotes allows 256 characters, one of the wider free-text fields in this view.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"ServiceNotes", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.ServiceNotes, 256, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"RankCategoryId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.RankCategoryId, 12, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"RankCategoryName", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.RankCategoryName, 60, 0, 0);
			// RankDepartmentType is only 3 characters wide, the narrowest string in this view.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"RankDepartmentType", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.RankDepartmentType, 3, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"VesselId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.VesselId, 12, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"BerthId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.BerthId, 12, 0, 0);
			// CrewTravelId is a 12-character id. TravelBookingRef a few lines below is a
			// 32-character reference held as a separate field.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"CrewTravelId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewTravelId, 12, 0, 0);
			// TotalTaskCount and CompletedTaskCount are two independent nullable counts, and
			// nothing here derives one from the other. Any ratio built from them has to deal with
			// null in either field, and with a total of zero.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"TotalTaskCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.TotalTaskCount, 0, 0, 10);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"CompletedTaskCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.CompletedTaskCount, 0, 0, 10);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"TravelBookingRef", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.TravelBookingRef, 32, 0, 0);
			// The flight, hotel and transfer detail counts repeat the nullable Int32, precision 10
			// layout used by every count in this view.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"FlightDetailsCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.FlightDetailsCount, 0, 0, 10);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"HotelDetailsCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.HotelDetailsCount, 0, 0, 10);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"TransferDetailsCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.TransferDetailsCount, 0, 0, 10);
			// Boolean fields such as IsCrewDigitalPresent are Nullable<Boolean>, so each has three
			// states: true, false and null. A caller testing them must decide how null is treated.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"IsCrewDigitalPresent", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.IsCrewDigitalPresent, 0, 0, 0);
			// CrewDigitalIdentifier allows 512 characters, the widest string in this view.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"CrewDigitalIdentifier", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewDigitalIdentifier, 512, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"CrewDigitalDescription", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewDigitalDescription, 0, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"CrewDigitalLongDescription", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewDigitalLongDescription, 0, 0, 0);
			// EstReadinessDate is another nullable date with length, scale and precision all zero.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"EstReadinessDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.EstReadinessDate, 0, 0, 0);
			// CrewCoordinatorName allows 50 characters, narrower than the 60 used for crew name
			// parts.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"CrewCoordinatorName", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewCoordinatorName, 50, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"CrewContractStatusId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewContractStatusId, 12, 0, 0);
			// IsOnboardCrewTpa, IsCrewEmploymentTypeTpa, IsUserTpa and, further down,
			// IsRelieverTpa are four separate nullable flags. They are not combined into one value
			// anywhere in this method.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"IsOnboardCrewTpa", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.IsOnboardCrewTpa, 0, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"IsCrewEmploymentTypeTpa", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.IsCrewEmploymentTypeTpa, 0, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"IsUserTpa", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.IsUserTpa, 0, 0, 0);
			// The contract detail id and the wages contract id are both 12-character ids,
			// registered as unrelated fields.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"CrewContractDetailId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewContractDetailId, 12, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"CrewWagesContractId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewWagesContractId, 12, 0, 0);
			// Each id here is paired with a text field of its own width: MobilisationCellDesc
			// allows 255 characters, and Tpaoffice and SfcOffice on the following lines allow 100
			// each.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"MobilisationCellId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.MobilisationCellId, 12, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"MobilisationCellDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.MobilisationCellDesc, 255, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"TpaofficeId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.TpaofficeId, 12, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"Tpaoffice", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.Tpaoffice, 100, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"SfcOfficeId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.SfcOfficeId, 12, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"SfcOffice", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.SfcOffice, 100, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"IsRelieverTpa", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.IsRelieverTpa, 0, 0, 0);
			// TotalPolicyCount and AgreedPolicyCount are separate nullable counts, like the task
			// counts above. Nothing here relates one to the other.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"TotalPolicyCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.TotalPolicyCount, 0, 0, 10);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"AgreedPolicyCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.AgreedPolicyCount, 0, 0, 10);
			// UsavisaCount, SchengenVisaCount and LineupAttachmentCount follow the same nullable
			// Int32, precision 10 pattern as the other counts.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"UsavisaCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.UsavisaCount, 0, 0, 10);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"SchengenVisaCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.SchengenVisaCount, 0, 0, 10);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"LineupAttachmentCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.LineupAttachmentCount, 0, 0, 10);
			// CrewOwnerPoolId and RelieverOwnerPoolId are both 12-character ids, kept as two
			// fields rather than one shared value.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"CrewOwnerPoolId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewOwnerPoolId, 12, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"RelieverOwnerPoolId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverOwnerPoolId, 12, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"IsOfficer", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.IsOfficer, 0, 0, 0);
			// RankSequenceNumber is the only Int64 in either view, so its precision is 19, the
			// number of digits in Int64.MaxValue (9223372036854775807).
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"RankSequenceNumber", typeof(Nullable<System.Int64>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.RankSequenceNumber, 0, 0, 19);
			// JobDetailName allows 200 characters beside its 12-character id.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"JobDetailId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.JobDetailId, 12, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"JobDetailName", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.JobDetailName, 200, 0, 0);
			// The Osastatus group is an id of 12, a description of 500, a short code of 50 and a
			// color code of 9. The checklist status group further down repeats this layout
			// exactly.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"OsastatusId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.OsastatusId, 12, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"OsastatusDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.OsastatusDescription, 500, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"OsastatusShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.OsastatusShortCode, 50, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"OsastatusColorCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.OsastatusColorCode, 9, 0, 0);
			// Pmosdate and PmosendDate are a pair of nullable dates. No check here requires the
			// second to fall after the first.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"Pmosdate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.Pmosdate, 0, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"PmosendDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.PmosendDate, 0, 0, 0);
			// RelieverTravelStatusId is a nullable Int32, not the 12-character string used for
			// most ids. RelieverTravelProvider below is also an Int32, so code that treats every
			// id in this view as a string must handle these two separately.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"RelieverTravelStatusId", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverTravelStatusId, 0, 0, 10);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"RelieverTravelStatusDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverTravelStatusDesc, 500, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"RelieverTravelStatusShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverTravelStatusShortCode, 50, 0, 0);
			// The background color code is 9 characters wide, the same width as every other color
			// code in this view.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"RelieverTravelStatusBgColorCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverTravelStatusBgColorCode, 9, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"RelieverTravelProvider", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverTravelProvider, 0, 0, 10);
			// RelieverTravelProviderDesc is 64 wide, unlike the 500-wide descriptions in the
			// Osastatus, travel status and checklist groups.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"RelieverTravelProviderDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverTravelProviderDesc, 64, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"RelieverTravelProviderShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverTravelProviderShortCode, 50, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"RelieverTravelProviderColorCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverTravelProviderColorCode, 9, 0, 0);
			// TriDepartureDate and TriArrivalDate are independent nullable dates. TriFrom and
			// TriTo beside them are 64-character strings.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"TriDepartureDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.TriDepartureDate, 0, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"TriArrivalDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.TriArrivalDate, 0, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"TriFrom", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.TriFrom, 64, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"TriTo", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.TriTo, 64, 0, 0);
			// IsOnBoardPermanentContract and IsRelieverCrewHasFlightDetail are further three-state
			// nullable flags.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"IsOnBoardPermanentContract", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.IsOnBoardPermanentContract, 0, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"IsRelieverCrewHasFlightDetail", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.IsRelieverCrewHasFlightDetail, 0, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"RelieverTravelId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverTravelId, 12, 0, 0);
			// RelieverTravelBookingRefNo has the same width of 32 as TravelBookingRef higher up.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"RelieverTravelBookingRefNo", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverTravelBookingRefNo, 32, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"RelieverId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverId, 12, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"RelieverPcn", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverPcn, 20, 0, 0);
			// ChecklistId is the checklist's own id, and ChecklistStatusId on the next line is the
			// id of its status. Each is a separate 12-character field.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"ChecklistId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.ChecklistId, 12, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"ChecklistStatusId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.ChecklistStatusId, 12, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"ChecklistStatusDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.ChecklistStatusDescription, 500, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"ChecklistStatusShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.ChecklistStatusShortCode, 50, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"ChecklistStatusColorCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.ChecklistStatusColorCode, 9, 0, 0);
			// CovidVaccineDocumentCount is a nullable count and CovidVaccineDate a nullable date,
			// registered as independent fields.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"CovidVaccineDocumentCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.CovidVaccineDocumentCount, 0, 0, 10);
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"CovidVaccineDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.CovidVaccineDate, 0, 0, 0);
			// This is the last field of the lineup view. Each call casts its index from the enum,
			// so adding a column needs a new member in
			// ProcSsftpGetOnsignersForLineupResultFieldIndex before a matching call here will
			// compile.
			AddElementFieldInfo(@"ProcSsftpGetOnsignersForLineupResultTypedView", @"IsUserAccessToPlan", typeof(Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpGetOnsignersForLineupResultFieldIndex.IsUserAccessToPlan, 0, 0, 0);
		}

		/// <summary>Inits the DAL namespace TypedView named 'ProcSsftpGetSalaryTransferLettersProjection' should contain</summary>
		private void InitProcSsftpGetSalaryTransferLettersProjectionTypedViewInfos()
		{
			// Registers the salary transfer letter view the same way as the first: its enum is
			// linked to its own element name first, and then each field is added under that name.
			// The two methods share only the base class calls, so fields in one view do not affect
			// the other.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpGetSalaryTransferLettersProjectionFieldIndex), "ProcSsftpGetSalaryTransferLettersProjectionTypedView");
			// CtlId, CalId and CrwId are 12-character ids, the same width as most ids in the
			// lineup view.
			AddElementFieldInfo(@"ProcSsftpGetSalaryTransferLettersProjectionTypedView", @"CtlId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.CtlId, 12, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetSalaryTransferLettersProjectionTypedView", @"CalId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.CalId, 12, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetSalaryTransferLettersProjectionTypedView", @"CrwId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.CrwId, 12, 0, 0);
			// CrwPid allows 20 characters and CrwTitle on the next line allows 30.
			AddElementFieldInfo(@"ProcSsftpGetSalaryTransferLettersProjectionTypedView", @"CrwPid", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.CrwPid, 20, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetSalaryTransferLettersProjectionTypedView", @"CrwTitle", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.CrwTitle, 30, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetSalaryTransferLettersProjectionTypedView", @"CrwSurname", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.CrwSurname, 60, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetSalaryTransferLettersProjectionTypedView", @"CrwMiddleNames", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.CrwMiddleNames, 100, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetSalaryTransferLettersProjectionTypedView", @"CrwForename", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.CrwForename, 60, 0, 0);
			// NatId is 6 characters wide, the width the lineup view gives its Nationality field.
			// Nationality on the next line here is 50 wide.
			AddElementFieldInfo(@"ProcSsftpGetSalaryTransferLettersProjectionTypedView", @"NatId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.NatId, 6, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetSalaryTransferLettersProjectionTypedView", @"Nationality", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.Nationality, 50, 0, 0);
			// RankDescription allows 255 characters. RankShortCode here is 15 wide, while the
			// field of the same name in the lineup view is 60 wide.
			AddElementFieldInfo(@"ProcSsftpGetSalaryTransferLettersProjectionTypedView", @"RankDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.RankDescription, 255, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetSalaryTransferLettersProjectionTypedView", @"RankShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.RankShortCode, 15, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetSalaryTransferLettersProjectionTypedView", @"IssueDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.IssueDate, 0, 0, 0);
			// IssuedBy and IssuedById are both 50-character strings. That is wider than the 12
			// used for the other ids in this view.
			AddElementFieldInfo(@"ProcSsftpGetSalaryTransferLettersProjectionTypedView", @"IssuedBy", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.IssuedBy, 50, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetSalaryTransferLettersProjectionTypedView", @"IssuedById", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.IssuedById, 50, 0, 0);
			// NocreceivedOn is a nullable date, with the same zero length, scale and precision as
			// the other dates.
			AddElementFieldInfo(@"ProcSsftpGetSalaryTransferLettersProjectionTypedView", @"NocreceivedOn", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.NocreceivedOn, 0, 0, 0);
			// StatusId is a nullable Int32 with precision 10, while Status on the next line is a
			// 60-character string. The numeric id and its text are two separate fields.
			AddElementFieldInfo(@"ProcSsftpGetSalaryTransferLettersProjectionTypedView", @"StatusId", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.StatusId, 0, 0, 10);
			AddElementFieldInfo(@"ProcSsftpGetSalaryTransferLettersProjectionTypedView", @"Status", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.Status, 60, 0, 0);
			// ExpiryDate and IssueDate are independent nullable dates. No check here requires the
			// expiry to follow the issue.
			AddElementFieldInfo(@"ProcSsftpGetSalaryTransferLettersProjectionTypedView", @"ExpiryDate", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.ExpiryDate, 0, 0, 0);
			// CtlNotes has a length of 2147483647, which equals Int32.MaxValue, the largest value
			// the length argument can take. No smaller limit is recorded for this field.
			AddElementFieldInfo(@"ProcSsftpGetSalaryTransferLettersProjectionTypedView", @"CtlNotes", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.CtlNotes, 2147483647, 0, 0);
			// CreatedBy and UpdatedBy are 50-character strings, each paired with a nullable date
			// (CreatedOn and UpdatedOn).
			AddElementFieldInfo(@"ProcSsftpGetSalaryTransferLettersProjectionTypedView", @"CreatedBy", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.CreatedBy, 50, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetSalaryTransferLettersProjectionTypedView", @"CreatedOn", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.CreatedOn, 0, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetSalaryTransferLettersProjectionTypedView", @"UpdatedBy", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.UpdatedBy, 50, 0, 0);
			AddElementFieldInfo(@"ProcSsftpGetSalaryTransferLettersProjectionTypedView", @"UpdatedOn", typeof(Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.UpdatedOn, 0, 0, 0);
			// TotalRowCount is a nullable Int32 with precision 10 that appears on every row of
			// this view, separate from the letter's own fields.
			AddElementFieldInfo(@"ProcSsftpGetSalaryTransferLettersProjectionTypedView", @"TotalRowCount", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.TotalRowCount, 0, 0, 10);
			// NoOfAttachment is the last field of this view. It is a nullable count, so a letter
			// with no value reads back as null rather than zero.
			AddElementFieldInfo(@"ProcSsftpGetSalaryTransferLettersProjectionTypedView", @"NoOfAttachment", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.NoOfAttachment, 0, 0, 10);
		}
	}
}
