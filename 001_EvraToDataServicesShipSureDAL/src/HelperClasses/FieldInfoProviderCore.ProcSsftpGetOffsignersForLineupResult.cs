/*
 * Registers with the LLBLGen Pro runtime the column metadata for a stored procedure's result set,
 * which is exposed as a typed view of offsigners for a lineup.
 * InitProcSsftpGetOffsignersForLineupResultTypedViewInfos first ties the view's element name to
 * its field index enum. It then adds one field entry per result column, each keyed by that same
 * element name and by the matching enum member cast to int. Every entry carries the column's .NET
 * type, four flags (primary key, read-only, nullable, foreign key), a maximum length, a scale and
 * a precision. FieldInfoProviderBase holds these, so the typed view's fields can be described by
 * name or by index.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Information provider. Provides all available meta data on the resultset fields.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Private and parameterless, so it only takes effect when another member of this partial
		/// class calls it. Inside it, the element-to-enum link is made first, and then each field
		/// is added under an index taken from that same enum. Changing the procedure's result set
		/// means editing the enum, this list and the column's type and length here together, so the
		/// three stay in step.
		/// </summary>
		private void InitProcSsftpGetOffsignersForLineupResultTypedViewInfos()
		{
			// The element name given here is the key that every AddElementFieldInfo call below
			// repeats word for word. A field added under even a slightly different spelling would
			// be filed under another element name instead of this view.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpGetOffsignersForLineupResultFieldIndex), "ProcSsftpGetOffsignersForLineupResultTypedView");
			// After the type, the arguments are in order: is primary key, is read-only, is
			// nullable, is foreign key, field index, maximum length, scale and precision. For
			// CrewId that reads as not a key, writable, nullable, no foreign key, index CrewId, at
			// most 12 characters, scale 0 and precision 0. String columns carry only a length,
			// never a scale or precision.
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "CrewId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "ServiceId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.ServiceId, 12, 0, 0);
			// Name parts have different limits: forename and surname allow 60 characters and the
			// middle name allows 100. A value longer than its limit is longer than the metadata
			// declares for that column.
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "CrewForename", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewForename, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "CrewMiddleName", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewMiddleName, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "CrewSurname", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewSurname, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "CrewPcn", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewPcn, 20, 0, 0);
			// Gender and Nationality are short code columns of 6 characters. They are typed as
			// strings rather than as enums, so the view passes the procedure's codes through as
			// text.
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "Gender", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.Gender, 6, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "RankShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.RankShortCode, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "RankId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.RankId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.VesselName, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "Nationality", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.Nationality, 6, 0, 0);
			// Date columns use Nullable<DateTime> to agree with the nullable flag. They leave
			// length, scale and precision at 0, because a fixed-size type has no character length
			// to record.
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "CrewSignOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewSignOn, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "CrewDueRelief", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewDueRelief, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "PlanningStatusId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.PlanningStatusId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "LineupId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.LineupId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "LineupName", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.LineupName, 64, 0, 0);
			// Int32 count columns get precision 10, which is the digit count of Int32.MaxValue
			// (2147483647), with length and scale 0. Every other Nullable<Int32> column below
			// follows the same pattern, for example SeamanBookCount, FlightDetailsCount and
			// OnboardTravelStatusId.
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "PassportCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.PassportCount, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "SeamanBookCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.SeamanBookCount, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "MedicalCertificateCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.MedicalCertificateCount, 0, 0, 10);
			// ServiceNotes is one of the longer free-text columns, at 256 characters. Others are
			// MobilisationCellDesc (255), OnboardTravelStatusDesc (500) and CrewDigitalIdentifier
			// (512). JobDetailName, at 200, sits between them.
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "ServiceNotes", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.ServiceNotes, 256, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "RankCategoryId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.RankCategoryId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "RankCategoryName", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.RankCategoryName, 60, 0, 0);
			// RankDepartmentType allows only 3 characters, the shortest string length in this
			// view.
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "RankDepartmentType", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.RankDepartmentType, 3, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.VesselId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "BerthId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.BerthId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "CrewTravelId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewTravelId, 12, 0, 0);
			// TravelBookingRef and OnboardTravelBookingRefNo both allow 32 characters. The two
			// booking references share a size, although they come from different parts of the row.
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "TravelBookingRef", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.TravelBookingRef, 32, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "FlightDetailsCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.FlightDetailsCount, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "HotelDetailsCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.HotelDetailsCount, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "TransferDetailsCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.TransferDetailsCount, 0, 0, 10);
			// Boolean columns use Nullable<Boolean> with length, scale and precision all 0. A null
			// returned by the procedure therefore stays distinct from false when it is read
			// through this view.
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "IsCrewDigitalPresent", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.IsCrewDigitalPresent, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "CrewDigitalIdentifier", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewDigitalIdentifier, 512, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "CrewDigitalDescription", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewDigitalDescription, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "CrewDigitalLongDescription", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewDigitalLongDescription, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "EstReadinessDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.EstReadinessDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "CrewCoordinatorName", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewCoordinatorName, 50, 0, 0);
			// Id columns such as this one are strings of length 12 throughout the view.
			// OnboardTravelStatusId and OnboardTravelProvider are the Int32 exceptions and carry
			// precision 10 instead of a length.
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "CrewContractStatusId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewContractStatusId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "IsOnboardCrewTpa", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.IsOnboardCrewTpa, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "IsCrewEmploymentTypeTpa", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.IsCrewEmploymentTypeTpa, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "IsUserTpa", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.IsUserTpa, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "CrewContractDetailId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewContractDetailId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "CrewWagesContractId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewWagesContractId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "MobilisationCellId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.MobilisationCellId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "MobilisationCellDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.MobilisationCellDesc, 255, 0, 0);
			// Office columns come in pairs: a 12-character id followed by a 100-character name.
			// SfcOfficeId and SfcOffice repeat the same sizes just below.
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "TpaofficeId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.TpaofficeId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "Tpaoffice", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.Tpaoffice, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "SfcOfficeId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.SfcOfficeId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "SfcOffice", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.SfcOffice, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "LineupAttachmentCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.LineupAttachmentCount, 0, 0, 10);
			// CrewOwnerPoolId and RelieverOwnerPoolId are separate columns with the same
			// 12-character limit, so each row carries an owner pool for both the crew member and
			// the reliever.
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "CrewOwnerPoolId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewOwnerPoolId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "RelieverOwnerPoolId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.RelieverOwnerPoolId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "IsOfficer", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.IsOfficer, 0, 0, 0);
			// The only Int64 column in the view. Its precision of 19 is the digit count of
			// Int64.MaxValue (9223372036854775807), just as Int32 columns use 10.
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "RankSequenceNumber", typeof(System.Nullable<System.Int64>), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.RankSequenceNumber, 0, 0, 19);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "JobDetailId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.JobDetailId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "JobDetailName", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.JobDetailName, 200, 0, 0);
			// The onboard travel status is split over four columns. There is an Int32 id, a
			// 500-character description, a 50-character short code and a 9-character background
			// colour code.
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "OnboardTravelStatusId", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.OnboardTravelStatusId, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "OnboardTravelStatusDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.OnboardTravelStatusDesc, 500, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "OnboardTravelStatusShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.OnboardTravelStatusShortCode, 50, 0, 0);
			// Both colour code columns in this view allow 9 characters. As with every string here,
			// length is the only size set, and scale and precision stay 0.
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "OnboardTravelStatusBgColorCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.OnboardTravelStatusBgColorCode, 9, 0, 0);
			// The onboard travel provider mirrors the status block above it. It has an Int32 id
			// with precision 10, a 64-character description, a 50-character short code and a
			// 9-character colour code.
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "OnboardTravelProvider", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.OnboardTravelProvider, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "OnboardTravelProviderDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.OnboardTravelProviderDesc, 64, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "OnboardTravelProviderShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.OnboardTravelProviderShortCode, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "OnboardTravelProviderColorCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.OnboardTravelProviderColorCode, 9, 0, 0);
			// The Tri columns hold departure and arrival dates as Nullable<DateTime>, plus From
			// and To places as 64-character strings.
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "TriDepartureDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.TriDepartureDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "TriArrivalDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.TriArrivalDate, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "TriFrom", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.TriFrom, 64, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "TriTo", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.TriTo, 64, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "IsOnBoardPermanentContract", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.IsOnBoardPermanentContract, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "IsOnboardCrewHasFlightDetail", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.IsOnboardCrewHasFlightDetail, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "OnboardTravelId", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.OnboardTravelId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "OnboardTravelBookingRefNo", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.OnboardTravelBookingRefNo, 32, 0, 0);
			// The last entry follows the pattern of all the others: nullable, writable, not a key
			// and not a foreign key. Any column added to the procedure's output needs a new enum
			// member and a new line here using that member as its index.
			this.AddElementFieldInfo("ProcSsftpGetOffsignersForLineupResultTypedView", "IsUserAccessToPlan", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpGetOffsignersForLineupResultFieldIndex.IsUserAccessToPlan, 0, 0, 0);
		}
	}
}
