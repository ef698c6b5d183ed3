/*
 * Registers column metadata for five typed views with the LLBLGen field-info provider, so the
 * runtime knows each column's name, .NET type, position and size limits when it fills those views.
 * Each private Init method handles one view. It first binds the view's field-index enum to the
 * view's element name, then adds one field description per column. That description is built from
 * the same element name, the column name, its type, four flags, an index cast from the enum, and a
 * maximum length, scale and precision. The methods share no state beyond what the base class
 * collects. None of them depends on another, but inside each method the enum binding comes before
 * the field entries.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which holds all meta-data information for the elements and their fields in the project. .</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Inits ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedViewInfos member</summary>
		private void InitProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedViewInfos()
		{
			// Binds the field-index enum type to the element name string that every following
			// AddElementFieldInfo call repeats. The string is the only link between the binding
			// and the field entries, so a misspelled copy on any line would register that column
			// under a separate, unrelated element.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex), "ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView");
			// Arguments are element name, column name, CLR type, four flags, field index, maximum
			// length, scale and precision. The flags read false, false, true, false on every field
			// in this file. In AddElementFieldInfo's parameter order that makes each column a
			// nullable field that is not a primary key, not read-only and not a foreign key. For
			// SetId the index is the enum member cast to int, the length limit is 12 characters,
			// and scale and precision are 0 because they only matter for numeric types.
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "SetId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.SetId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "CrwId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "VesId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "RnkId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.RnkId, 12, 0, 0);
			// Name columns such as VesName get a wider limit (60) than the 12-character identifier
			// columns around them. A value longer than the registered length is outside what this
			// metadata declares, so widening the database column needs the number here raised to
			// match.
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "VesName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.VesName, 60, 0, 0);
			// RnkShortCode is limited to 15 characters in this view, while the rank short code
			// columns of the crew detail views below use 60. Each view keeps its own limits, so
			// editing one does not change another.
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "RnkShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.RnkShortCode, 15, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "RnkDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.RnkDescription, 255, 0, 0);
			// DateTime columns are registered as Nullable<DateTime> to match the nullable flag,
			// with length, scale and precision all 0, since none of those limits applies to a date
			// value.
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "PlanToJoin", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.PlanToJoin, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "DueRelief", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.DueRelief, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "CsaId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.CsaId, 12, 0, 0);
			// Int32 columns carry precision 10, the number of digits in Int32.MaxValue
			// (2147483647), with length 0 and scale 0. Loc shows this pattern, and every
			// Nullable<Int32> field below follows it.
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "Loc", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.Loc, 0, 0, 10);
			// LocUnit is a separate text column of up to 48 characters and is not tied to Loc by
			// anything in this registration. Any pairing of the two values is left to code that
			// reads the view.
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "LocUnit", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.LocUnit, 48, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "PlannedBy", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.PlannedBy, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "PlannedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.PlannedOn, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "StsId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.StsId, 6, 0, 0);
			// SasId is typed as a nullable integer, not as a 12-character string like most other
			// identifier columns here. Code that reads it must expect an int? value.
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "SasId", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.SasId, 0, 0, 10);
			// User-identifier columns such as MobilisedById allow 20 characters, and the matching
			// display-name columns allow 50. The same 20/50 split repeats for the accepted-by,
			// planning-manager, signed-by and completed-by columns further down.
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "MobilisedById", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MobilisedById, 20, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "MobilisedByName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MobilisedByName, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "MobilisationAcceptedById", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MobilisationAcceptedById, 20, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "MobilisationAcceptedByName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MobilisationAcceptedByName, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "ExtId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.ExtId, 20, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "EstReadiness", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.EstReadiness, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "MchId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "MchStatusId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchStatusId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "MchStatusDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchStatusDescription, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "MchStatusShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchStatusShortCode, 50, 0, 0);
			// MchStatusColorCode has the narrowest text limit in this view, at 9 characters.
			// Values longer than that exceed the declared size.
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "MchStatusColorCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchStatusColorCode, 9, 0, 0);
			// Boolean columns use Nullable<Boolean> with all three size numbers at 0. A null here
			// means the procedure returned no value, which is distinct from false.
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "IsCurrentActive", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.IsCurrentActive, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "PlanningCellId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.PlanningCellId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "PlanningCellDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.PlanningCellDesc, 255, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "PlanningManagerUsrId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.PlanningManagerUsrId, 20, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "PlanningManagerName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.PlanningManagerName, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "AcceptedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.AcceptedOn, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "ApprovedBy", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.ApprovedBy, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "ApprovedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.ApprovedOn, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "MobilisationCellId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MobilisationCellId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "MchSignedById", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchSignedById, 20, 0, 0);
			// Column names must match the enum member names exactly, including case, because each
			// call pairs the string with that enum member's index. MchsignedOn, MchsignedIp and
			// MchsignedServer therefore keep the lowercase s, even though the neighbouring
			// MchSignedById and MchSignedByName capitalise it.
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "MchsignedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchsignedOn, 0, 0, 0);
			// A maximum length of 2147483647 equals Int32.MaxValue, so this column is registered
			// with no practical fixed limit, unlike the sized text columns elsewhere.
			// MchsignedServer on the next line uses the same value.
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "MchsignedIp", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchsignedIp, 2147483647, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "MchsignedServer", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchsignedServer, 2147483647, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "MchSignedByName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchSignedByName, 50, 0, 0);
			// AttachmentCount is a nullable Int32 with precision 10, like Loc and SasId. A missing
			// count arrives as null rather than as 0.
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "AttachmentCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.AttachmentCount, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "MchCompletedById", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchCompletedById, 20, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "MchCompletedByName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchCompletedByName, 50, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "MchCompletedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchCompletedOn, 0, 0, 0);
			// MchRejectReason allows 1024 characters, the largest bounded text limit in this view.
			// It sits between the 255-character description columns and the unbounded columns
			// above.
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "MchRejectReason", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.MchRejectReason, 1024, 0, 0);
			// The lineup columns close this view: an identifier of 12 characters, a name of 64, a
			// port name of 60 and two nullable dates. The same LineupId/LineupName sizes recur in
			// both crew detail views.
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "LineupId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.LineupId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "LineupName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.LineupName, 64, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "LineupPortName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.LineupPortName, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "LineupArrivalDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.LineupArrivalDate, 0, 0, 0);
			// The last field of the first view. Its index comes from the enum cast, not from its
			// place in this list. Reordering these lines changes nothing, but reordering or
			// renumbering the enum members changes the index each column is registered under.
			this.AddElementFieldInfo("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView", "LineupDepartureDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex.LineupDepartureDate, 0, 0, 0);
		}
		/// <summary>Inits ProcSsftpCrewGetOffsignersCrewDetailsResultTypedViewInfos member</summary>
		private void InitProcSsftpCrewGetOffsignersCrewDetailsResultTypedViewInfos()
		{
			// The second view follows the same two-step pattern with its own enum and element
			// name. Columns that share a name with another view, such as CrewId or LineupId, stay
			// separate because each entry is keyed by its own element name.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex), "ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView");
			// CrewId and ServiceId use the 12-character identifier size. The crew name columns
			// that follow allow 60, 100 and 60 characters for forename, middle name and surname.
			this.AddElementFieldInfo("ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView", "CrewId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.CrewId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView", "ServiceId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.ServiceId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView", "CrewForename", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.CrewForename, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView", "CrewMiddleName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.CrewMiddleName, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView", "CrewSurname", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.CrewSurname, 60, 0, 0);
			// CrewPcn is limited to 20 characters in both crew detail views. The same column name
			// appears again as RelieverPcn in the onsigner view.
			this.AddElementFieldInfo("ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView", "CrewPcn", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.CrewPcn, 20, 0, 0);
			// Gender and Nationality below are both short text columns of 6 characters.
			this.AddElementFieldInfo("ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView", "Gender", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.Gender, 6, 0, 0);
			// RankShortCode allows 60 characters here, against 15 for RnkShortCode in the first
			// view. The two are registered independently and may differ.
			this.AddElementFieldInfo("ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView", "RankShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.RankShortCode, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView", "RankId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.RankId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView", "Nationality", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.Nationality, 6, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView", "CrewDueRelief", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.CrewDueRelief, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView", "LineupId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.LineupId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView", "LineupName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.LineupName, 64, 0, 0);
			// The three Tpa-prefixed flags are independent nullable booleans. Nothing in this
			// registration ties them to each other or to TpaofficeId.
			this.AddElementFieldInfo("ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView", "IsOnboardCrewTpa", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.IsOnboardCrewTpa, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView", "IsCrewEmploymentTypeTpa", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.IsCrewEmploymentTypeTpa, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView", "IsUserTpa", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.IsUserTpa, 0, 0, 0);
			// TpaofficeId is a 12-character identifier like the other Id columns in this view. The
			// name keeps its exact casing to match its enum member.
			this.AddElementFieldInfo("ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView", "TpaofficeId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.TpaofficeId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView", "IsOfficer", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.IsOfficer, 0, 0, 0);
			// Int64 columns carry precision 19, the number of digits in Int64.MaxValue
			// (9223372036854775807). RankSequenceNumber is therefore a nullable long, not an int.
			this.AddElementFieldInfo("ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView", "RankSequenceNumber", typeof(System.Nullable<System.Int64>), false, false, true, false,  (int)ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.RankSequenceNumber, 0, 0, 19);
			// Last column of the offsigner view. PlanningStatusId keeps the 12-character
			// identifier size.
			this.AddElementFieldInfo("ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView", "PlanningStatusId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex.PlanningStatusId, 12, 0, 0);
		}
		/// <summary>Inits ProcSsftpCrewGetOnsignersCrewDetailsResultTypedViewInfos member</summary>
		private void InitProcSsftpCrewGetOnsignersCrewDetailsResultTypedViewInfos()
		{
			// The onsigner view repeats most offsigner columns with the same types and sizes. It
			// also adds current status, sign-on date and reliever columns. It is registered
			// entirely on its own, so changing a column in one crew view leaves the other
			// untouched.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex), "ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView");
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "CrewId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.CrewId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "ServiceId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.ServiceId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "CrewForename", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.CrewForename, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "CrewMiddleName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.CrewMiddleName, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "CrewSurname", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.CrewSurname, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "CrewPcn", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.CrewPcn, 20, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "Gender", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.Gender, 6, 0, 0);
			// CrewCurrentStatusId allows 6 characters, while its short code on the next line
			// allows 12. The identifier is the narrower of the two.
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "CrewCurrentStatusId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.CrewCurrentStatusId, 6, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "CrewCurrentStatusShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.CrewCurrentStatusShortCode, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "RankShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.RankShortCode, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "RankId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.RankId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "Nationality", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.Nationality, 6, 0, 0);
			// CrewSignOn is the only sign-on date in these registrations. It is a nullable
			// DateTime registered with the same zero length, scale and precision as the other
			// dates.
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "CrewSignOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.CrewSignOn, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "CrewDueRelief", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.CrewDueRelief, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "PlanningStatusId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.PlanningStatusId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "LineupId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.LineupId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "LineupName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.LineupName, 64, 0, 0);
			// Reliever columns mirror the crew identity columns: a 12-character id, then surname,
			// middle name and first name limited to 60, 100 and 60 characters. They are listed in
			// surname-first order, but the enum index decides each column's position.
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "RelieverCrewId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.RelieverCrewId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "RelieverSurname", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.RelieverSurname, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "RelieverMiddleName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.RelieverMiddleName, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "RelieverFirstName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.RelieverFirstName, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "IsOnboardCrewTpa", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.IsOnboardCrewTpa, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "IsCrewEmploymentTypeTpa", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.IsCrewEmploymentTypeTpa, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "IsUserTpa", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.IsUserTpa, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "TpaofficeId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.TpaofficeId, 12, 0, 0);
			// IsRelieverTpa exists only in the onsigner view. It is one more independent nullable
			// boolean beside the Tpa flags shared with the offsigner view.
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "IsRelieverTpa", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.IsRelieverTpa, 0, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "IsOfficer", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.IsOfficer, 0, 0, 0);
			// RankSequenceNumber uses Int64 with precision 19, the same as in the offsigner view.
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "RankSequenceNumber", typeof(System.Nullable<System.Int64>), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.RankSequenceNumber, 0, 0, 19);
			// RelieverPcn is listed last, apart from the other reliever columns. Its position in
			// the view still comes from its enum member index, and its 20-character limit matches
			// CrewPcn.
			this.AddElementFieldInfo("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView", "RelieverPcn", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.RelieverPcn, 20, 0, 0);
		}
		/// <summary>Inits ProcSsftpCrewGetVesselDetailsResultTypedViewInfos member</summary>
		private void InitProcSsftpCrewGetVesselDetailsResultTypedViewInfos()
		{
			// The vessel details view follows the same pattern with its own enum. It mixes text
			// columns with three nullable Int32 count columns.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrewGetVesselDetailsResultFieldIndex), "ProcSsftpCrewGetVesselDetailsResultTypedView");
			this.AddElementFieldInfo("ProcSsftpCrewGetVesselDetailsResultTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetVesselDetailsResultFieldIndex.VesselId, 12, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetVesselDetailsResultTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetVesselDetailsResultFieldIndex.VesselName, 60, 0, 0);
			// VesselFlag is the narrowest column registered in this file, at 4 characters.
			this.AddElementFieldInfo("ProcSsftpCrewGetVesselDetailsResultTypedView", "VesselFlag", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetVesselDetailsResultFieldIndex.VesselFlag, 4, 0, 0);
			// VesselOnboard is a nullable Int32 with precision 10, the same as CellCount and
			// SiteCount below.
			this.AddElementFieldInfo("ProcSsftpCrewGetVesselDetailsResultTypedView", "VesselOnboard", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrewGetVesselDetailsResultFieldIndex.VesselOnboard, 0, 0, 10);
			// OwnerName allows 100 characters. CountryDescription allows 60 and
			// PlanningCellDescription allows 255.
			this.AddElementFieldInfo("ProcSsftpCrewGetVesselDetailsResultTypedView", "OwnerName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetVesselDetailsResultFieldIndex.OwnerName, 100, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetVesselDetailsResultTypedView", "CountryDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetVesselDetailsResultFieldIndex.CountryDescription, 60, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetVesselDetailsResultTypedView", "PlanningCellDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetVesselDetailsResultFieldIndex.PlanningCellDescription, 255, 0, 0);
			this.AddElementFieldInfo("ProcSsftpCrewGetVesselDetailsResultTypedView", "PlanningManager", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetVesselDetailsResultFieldIndex.PlanningManager, 50, 0, 0);
			// DefaultCrewPoolId keeps the 12-character identifier size used for identifiers
			// throughout these views.
			this.AddElementFieldInfo("ProcSsftpCrewGetVesselDetailsResultTypedView", "DefaultCrewPoolId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetVesselDetailsResultFieldIndex.DefaultCrewPoolId, 12, 0, 0);
			// CellCount and SiteCount are nullable, so a view row may carry null rather than 0
			// when no count is returned.
			this.AddElementFieldInfo("ProcSsftpCrewGetVesselDetailsResultTypedView", "CellCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrewGetVesselDetailsResultFieldIndex.CellCount, 0, 0, 10);
			this.AddElementFieldInfo("ProcSsftpCrewGetVesselDetailsResultTypedView", "SiteCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrewGetVesselDetailsResultFieldIndex.SiteCount, 0, 0, 10);
			// Last vessel column. PlanningFleetDescription allows 60 characters.
			this.AddElementFieldInfo("ProcSsftpCrewGetVesselDetailsResultTypedView", "PlanningFleetDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewGetVesselDetailsResultFieldIndex.PlanningFleetDescription, 60, 0, 0);
		}
		/// <summary>Inits ProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionTypedViewInfos member</summary>
		private void InitProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionTypedViewInfos()
		{
			// The smallest registration in this file: a projection view with two fields, bound to
			// its own enum like the others.
			this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionFieldIndex), "ProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionTypedView");
			// FromDate and ToDate are both nullable DateTime. Either bound may be null in a row of
			// this projection.
			this.AddElementFieldInfo("ProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionTypedView", "FromDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionFieldIndex.FromDate, 0, 0, 0);
			// Final registration in this method. As in every other entry, length, scale and
			// precision stay 0 for a date column.
			this.AddElementFieldInfo("ProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionTypedView", "ToDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionFieldIndex.ToDate, 0, 0, 0);
		}
	}
}
