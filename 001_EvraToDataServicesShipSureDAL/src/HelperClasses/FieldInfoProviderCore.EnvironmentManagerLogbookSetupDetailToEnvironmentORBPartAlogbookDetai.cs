/*
 * Registers column metadata for four read-only projection views in the LLBLGen field-info store
 * inherited from FieldInfoProviderBase, with one private initializer per view. Each initializer
 * first binds the view's field-index enum to an element name. It then records every field with its
 * .NET type, its key and read-only flags, its enum position, and its maximum length, scale and
 * precision. The element name string is the only link between the two kinds of call, so it has to
 * be spelled the same way in every call inside one initializer. The four initializers share no
 * state beyond the base-class store and do not call one another.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{

		/// <summary>
		/// Describes the logbook setup projection as 17 read-only fields. They cover logbook type
		/// and annexure ids, two ordering values, two pending counters, a start date, a user's name
		/// and role, rank details, a PDF storage path and an activation flag.
		/// </summary>
		private void InitEnvironmentManagerLogbookSetupDetailProjectionTypedViewInfos()
		{
			// The enum type is bound first so the base class can resolve this element's field
			// indexes. The element name given here must match the first argument of every
			// AddElementFieldInfo call below, character for character. Otherwise those fields are
			// recorded under a separate element name.
			this.AddFieldIndexEnumForElementName(typeof(EnvironmentManagerLogbookSetupDetailProjectionFieldIndex), "EnvironmentManagerLogbookSetupDetailProjectionTypedView");
			// Arguments are the element name, field name and CLR type, then four flags (primary
			// key, foreign key, read-only, nullable), the field's enum position, and finally
			// maximum length, scale and precision. Every field in this file passes the same flags:
			// read-only and not a key. For text fields the length is the limit, 12 characters
			// here, and scale and precision stay 0.
			this.AddElementFieldInfo("EnvironmentManagerLogbookSetupDetailProjectionTypedView", "LogbookTypeId", typeof(System.String), false, false, true, false, (int)EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.LogbookTypeId, 12, 0, 0);
			// The field's slot comes from the enum value cast to int, not from the order of these
			// calls. Renumbering the enum therefore moves the field, but reordering these lines
			// does not. The type name is 1000 characters, while the id beside it is 12.
			this.AddElementFieldInfo("EnvironmentManagerLogbookSetupDetailProjectionTypedView", "LogbookTypeName", typeof(System.String), false, false, true, false, (int)EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.LogbookTypeName, 1000, 0, 0);
			this.AddElementFieldInfo("EnvironmentManagerLogbookSetupDetailProjectionTypedView", "AnnexureId", typeof(System.String), false, false, true, false, (int)EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.AnnexureId, 12, 0, 0);
			// This is a decimal with scale 2 and precision 18, meaning 18 significant digits of
			// which 2 follow the point. That leaves 16 integer digits, so the widest value is
			// 9999999999999999.99. Length is 0, as it is for every non-text field in this file.
			this.AddElementFieldInfo("EnvironmentManagerLogbookSetupDetailProjectionTypedView", "SortOrder", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.SortOrder, 0, 2, 18);
			// DisplayOrder is a plain Int32, so its .NET type cannot hold null, unlike the
			// nullable counters below it. Precision 10 is the digit count of Int32.MaxValue,
			// 2147483647, and scale is 0 because integers have no fraction.
			this.AddElementFieldInfo("EnvironmentManagerLogbookSetupDetailProjectionTypedView", "DisplayOrder", typeof(System.Int32), false, false, true, false, (int)EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.DisplayOrder, 0, 0, 10);
			// The nullable Int32 lets a row carry no PendingCount, which is distinct from a count
			// of 0. It keeps the same precision of 10 as the other integers in this file.
			this.AddElementFieldInfo("EnvironmentManagerLogbookSetupDetailProjectionTypedView", "PendingCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.PendingCount, 0, 0, 10);
			this.AddElementFieldInfo("EnvironmentManagerLogbookSetupDetailProjectionTypedView", "ApprovalPendingCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.ApprovalPendingCount, 0, 0, 10);
			// DateTime fields pass 0 for length, scale and precision, so only the CLR type
			// describes them. The nullable type lets the start date be absent.
			this.AddElementFieldInfo("EnvironmentManagerLogbookSetupDetailProjectionTypedView", "LogbookStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.LogbookStartDate, 0, 0, 0);
			// First and last names are registered as separate 60-character fields, so a combined
			// display name has to be assembled by the consumer.
			this.AddElementFieldInfo("EnvironmentManagerLogbookSetupDetailProjectionTypedView", "UserFirstName", typeof(System.String), false, false, true, false, (int)EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.UserFirstName, 60, 0, 0);
			this.AddElementFieldInfo("EnvironmentManagerLogbookSetupDetailProjectionTypedView", "UserLastName", typeof(System.String), false, false, true, false, (int)EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.UserLastName, 60, 0, 0);
			// Person-related identifiers such as RoleIdentifier use 20 characters. The other views
			// use the same length for ReportedById, ApproverId and VerifierId, while most other
			// ids in this file use 12.
			this.AddElementFieldInfo("EnvironmentManagerLogbookSetupDetailProjectionTypedView", "RoleIdentifier", typeof(System.String), false, false, true, false, (int)EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.RoleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("EnvironmentManagerLogbookSetupDetailProjectionTypedView", "PrimaryRole", typeof(System.String), false, false, true, false, (int)EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.PrimaryRole, 100, 0, 0);
			// RankId follows the 12-character id length. The short code is 15 characters and the
			// description is 255, the same length used for the rank text fields in the other
			// views.
			this.AddElementFieldInfo("EnvironmentManagerLogbookSetupDetailProjectionTypedView", "RankId", typeof(System.String), false, false, true, false, (int)EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.RankId, 12, 0, 0);
			this.AddElementFieldInfo("EnvironmentManagerLogbookSetupDetailProjectionTypedView", "RankShortCode", typeof(System.String), false, false, true, false, (int)EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.RankShortCode, 15, 0, 0);
			this.AddElementFieldInfo("EnvironmentManagerLogbookSetupDetailProjectionTypedView", "RankDescription", typeof(System.String), false, false, true, false, (int)EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.RankDescription, 255, 0, 0);
			// 2147483647 is Int32.MaxValue, the largest length the int parameter can take, so the
			// path has no practical length limit here. DeleteReason and ResultData in the other
			// views are registered the same way.
			this.AddElementFieldInfo("EnvironmentManagerLogbookSetupDetailProjectionTypedView", "PathToStorePdf", typeof(System.String), false, false, true, false, (int)EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.PathToStorePdf, 2147483647, 0, 0);
			// Boolean fields pass 0 for all three size arguments, like DateTime fields. The
			// nullable type allows true, false or no value for activation.
			this.AddElementFieldInfo("EnvironmentManagerLogbookSetupDetailProjectionTypedView", "IsActivated", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)EnvironmentManagerLogbookSetupDetailProjectionFieldIndex.IsActivated, 0, 0, 0);
		}
		/// <summary>
		/// Describes the Odsannexure Iiilogbook detail projection, the widest view here with 61
		/// read-only fields. Its groups are record identity, start and end dates and positions,
		/// port and berth, status, part and gas quantity, reporter, approver and verifier trails,
		/// equipment details, several short ids, deletion details and an original-record flag.
		/// </summary>
		private void InitEnvironmentOdsannexureIiilogbookDetailProjectionTypedViewInfos()
		{
			// This enum type and element name differ from the next initializer's only by one
			// letter I. Lines copied between the two methods need both the string and the enum
			// type changed together, or the field ends up under the wrong view or index.
			this.AddFieldIndexEnumForElementName(typeof(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex), "EnvironmentOdsannexureIiilogbookDetailProjectionTypedView");
			// RecordId and EntId are 12-character text ids, the common id length in these views.
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "RecordId", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.RecordId, 12, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "EntId", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.EntId, 12, 0, 0);
			// EntCode is numeric (nullable Int32, precision 10), while EntId just above is
			// 12-character text, so the two carry different kinds of value despite the shared
			// prefix.
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "EntCode", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.EntCode, 0, 0, 10);
			// RecordDate, StartDate and EndDate are three independent nullable dates. The metadata
			// places no ordering or presence rule between them.
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "RecordDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.RecordDate, 0, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "StartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.StartDate, 0, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "EndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.EndDate, 0, 0, 0);
			// AtPort and AtSea are two separate nullable booleans. Nothing here ties them
			// together, so any combination, including both set or both missing, passes through
			// this metadata.
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "AtPort", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.AtPort, 0, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "AtSea", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.AtSea, 0, 0, 0);
			// Coordinates are text of up to 50 characters, not numbers, so arithmetic on them
			// needs parsing first. This view registers all four start and end coordinates; the
			// Annexure II view registers none.
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "StartLatitude", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.StartLatitude, 50, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "StartLongitude", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.StartLongitude, 50, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "EndLatitude", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.EndLatitude, 50, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "EndLongitude", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.EndLongitude, 50, 0, 0);
			// The port is a 12-character id with a 60-character name. The berth text that follows
			// allows 2000 characters, the longest bounded text in this view.
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "PortId", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.PortId, 12, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "PortName", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.PortName, 60, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "Berth", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.Berth, 2000, 0, 0);
			// ActivityDescription appears only in this view. The Annexure II initializer has no
			// matching field, so shared consumers must not expect it there.
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "ActivityDescription", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.ActivityDescription, 1000, 0, 0);
			// Status is described three ways: a 12-character id, a 100-character short code and a
			// 1000-character description. The same trio appears in the Annexure II view.
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "StatusId", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.StatusId, 12, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "StatusShortCode", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.StatusShortCode, 100, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "StatusDescription", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.StatusDescription, 1000, 0, 0);
			// Remark is limited to 600 characters, the same in both Odsannexure views.
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "Remark", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.Remark, 600, 0, 0);
			// The deletion state is a nullable flag. It is accompanied further down by
			// DeletedByName, DeleteDate, DeletedByRank and DeleteReason.
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "IsDeleted", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.IsDeleted, 0, 0, 0);
			// PartName is 256 characters here but 100 in the Annexure II view. Code reading both
			// views through common logic must allow for the longer value.
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "PartName", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.PartName, 256, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "SerialNumber", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.SerialNumber, 250, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "OdsgasType", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.OdsgasType, 100, 0, 0);
			// Quantity has precision 15 and scale 2, leaving 13 integer digits, so
			// 9999999999999.99 is the widest value. The Annexure II view registers identical
			// sizes.
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "Quantity", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.Quantity, 0, 2, 15);
			// RowNumber is a nullable Int32 with precision 10 and holds no fraction.
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "RowNumber", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.RowNumber, 0, 0, 10);
			// Reporter, approver and verifier each follow one pattern: a 20-character id, a
			// 1000-character name, a nullable date and a 255-character rank. Widening one of them
			// while leaving the others alone breaks that symmetry.
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "ReportedById", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.ReportedById, 20, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "Reporter", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.Reporter, 1000, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "ReportedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.ReportedDate, 0, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "ReporterRank", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.ReporterRank, 255, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "ApproverId", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.ApproverId, 20, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "Approver", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.Approver, 1000, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "ApprovedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.ApprovedDate, 0, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "ApproverRank", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.ApproverRank, 255, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "VerifierId", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.VerifierId, 20, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "Verifier", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.Verifier, 1000, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "VerifiedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.VerifiedDate, 0, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "VerifierRank", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.VerifierRank, 255, 0, 0);
			// Equipment details use a 12-character id, a 256-character name, 100 for the maker, 60
			// for the model and 30 for the serial. Separate top-level SerialNumber (250) and Maker
			// (50) fields coexist with different limits, so the two must not be confused.
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "EquipmentId", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.EquipmentId, 12, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "EquipmentName", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.EquipmentName, 256, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "EquipmentMaker", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.EquipmentMaker, 100, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "EquipmentModel", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.EquipmentModel, 60, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "EquipmentSerialNumber", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.EquipmentSerialNumber, 30, 0, 0);
			// PwhId, PjbId, PstId and PwoId are 12-character text ids registered only in this
			// view. WorkOrderName (256) and the nullable WorkDoneDate follow them.
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "PwhId", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.PwhId, 12, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "PjbId", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.PjbId, 12, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "PstId", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.PstId, 12, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "PwoId", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.PwoId, 12, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "WorkOrderName", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.WorkOrderName, 256, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "WorkDoneDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.WorkDoneDate, 0, 0, 0);
			// The deletion trail mirrors the approval trail without an id: a 1000-character name,
			// a nullable date and a 255-character rank.
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "DeletedByName", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.DeletedByName, 1000, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "DeleteDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.DeleteDate, 0, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "DeletedByRank", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.DeletedByRank, 255, 0, 0);
			// DeleteReason uses Int32.MaxValue as its length, so no practical limit applies,
			// unlike the bounded Remark field above.
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "DeleteReason", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.DeleteReason, 2147483647, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "Maker", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.Maker, 50, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "DrawingPosition", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.DrawingPosition, 50, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "Manufacturer", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.Manufacturer, 1000, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "TypeDescription", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.TypeDescription, 1000, 0, 0);
			// VivId, PartComponentId and PgrId are 12-character text ids. PgrId is absent from the
			// Annexure II view.
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "VivId", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.VivId, 12, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "PartComponentId", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.PartComponentId, 12, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "PgrId", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.PgrId, 12, 0, 0);
			// IsOriginalRecord is the last field of this view. It is a nullable boolean with all
			// size arguments 0.
			this.AddElementFieldInfo("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView", "IsOriginalRecord", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.IsOriginalRecord, 0, 0, 0);
		}
		/// <summary>
		/// Describes the Odsannexure Iilogbook detail projection with 44 read-only fields. Compared
		/// with the Iii view it has no AtSea, coordinates, ActivityDescription, equipment block,
		/// work-order ids or PgrId, and it adds CreateEventUsingLandingForm.
		/// </summary>
		private void InitEnvironmentOdsannexureIilogbookDetailProjectionTypedViewInfos()
		{
			// This binds the Ii enum, not the Iii one above. The element string must match it and
			// every call below.
			this.AddFieldIndexEnumForElementName(typeof(EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex), "EnvironmentOdsannexureIilogbookDetailProjectionTypedView");
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "RecordId", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.RecordId, 12, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "EntId", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.EntId, 12, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "EntCode", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.EntCode, 0, 0, 10);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "RecordDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.RecordDate, 0, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "StartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.StartDate, 0, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "EndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.EndDate, 0, 0, 0);
			// Only AtPort is registered here. There is no AtSea counterpart in this view.
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "AtPort", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.AtPort, 0, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "PortId", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.PortId, 12, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "PortName", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.PortName, 60, 0, 0);
			// Berth keeps the 2000-character limit used in the Iii view.
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "Berth", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.Berth, 2000, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "StatusId", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.StatusId, 12, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "StatusShortCode", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.StatusShortCode, 100, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "StatusDescription", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.StatusDescription, 1000, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "Remark", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.Remark, 600, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "IsDeleted", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.IsDeleted, 0, 0, 0);
			// PartName is limited to 100 characters in this view, against 256 in the Iii view.
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "PartName", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.PartName, 100, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "SerialNumber", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.SerialNumber, 250, 0, 0);
			// Manufacturer is registered before OdsgasType here but after other fields in the Iii
			// view. The call order is harmless because each slot comes from the enum value.
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "Manufacturer", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.Manufacturer, 1000, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "OdsgasType", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.OdsgasType, 100, 0, 0);
			// Quantity has the same precision 15 and scale 2 as in the Iii view, so values up to
			// 9999999999999.99 fit.
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "Quantity", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.Quantity, 0, 2, 15);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "RowNumber", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.RowNumber, 0, 0, 10);
			// The reporter, approver and verifier fields below keep the same 20, 1000 and 255
			// character limits as in the Iii view.
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "ReportedById", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.ReportedById, 20, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "Reporter", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.Reporter, 1000, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "ReportedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.ReportedDate, 0, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "ReporterRank", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.ReporterRank, 255, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "ApproverId", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.ApproverId, 20, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "Approver", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.Approver, 1000, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "ApprovedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.ApprovedDate, 0, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "ApproverRank", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.ApproverRank, 255, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "VerifierId", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.VerifierId, 20, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "Verifier", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.Verifier, 1000, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "VerifiedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.VerifiedDate, 0, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "VerifierRank", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.VerifierRank, 255, 0, 0);
			// The deletion fields repeat the Iii layout: name, nullable date, rank, and an
			// unbounded reason.
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "DeletedByName", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.DeletedByName, 1000, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "DeleteDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.DeleteDate, 0, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "DeletedByRank", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.DeletedByRank, 255, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "DeleteReason", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.DeleteReason, 2147483647, 0, 0);
			// Maker (50) and DrawingPosition (50) match the Iii view's sizes.
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "Maker", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.Maker, 50, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "DrawingPosition", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.DrawingPosition, 50, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "TypeDescription", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.TypeDescription, 1000, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "VivId", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.VivId, 12, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "PartComponentId", typeof(System.String), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.PartComponentId, 12, 0, 0);
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "IsOriginalRecord", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.IsOriginalRecord, 0, 0, 0);
			// CreateEventUsingLandingForm exists only in this view and is its last registered
			// field. It is a nullable boolean with all size arguments 0.
			this.AddElementFieldInfo("EnvironmentOdsannexureIilogbookDetailProjectionTypedView", "CreateEventUsingLandingForm", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex.CreateEventUsingLandingForm, 0, 0, 0);
		}
		/// <summary>
		/// Describes the ORB Part A logbook detail projection with 24 read-only fields. They cover
		/// a sort index, record and position ids, two dates, short codes, free-form result data,
		/// status, layout values, a discharge type, applicability flags, approver and verifier
		/// names, and deletion details.
		/// </summary>
		private void InitEnvironmentORBPartAlogbookDetaiProjectionTypedViewInfos()
		{
			// As in the other initializers, the enum type and element name here must stay paired
			// and match every call below.
			this.AddFieldIndexEnumForElementName(typeof(EnvironmentORBPartAlogbookDetaiProjectionFieldIndex), "EnvironmentORBPartAlogbookDetaiProjectionTypedView");
			// SortIndex has precision 10 and scale 4, leaving 6 integer digits, so 999999.9999 is
			// the widest value. It is registered first, but its slot still comes from the enum.
			this.AddElementFieldInfo("EnvironmentORBPartAlogbookDetaiProjectionTypedView", "SortIndex", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.SortIndex, 0, 4, 10);
			this.AddElementFieldInfo("EnvironmentORBPartAlogbookDetaiProjectionTypedView", "RecordId", typeof(System.String), false, false, true, false, (int)EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.RecordId, 12, 0, 0);
			this.AddElementFieldInfo("EnvironmentORBPartAlogbookDetaiProjectionTypedView", "PosId", typeof(System.String), false, false, true, false, (int)EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.PosId, 12, 0, 0);
			// LogbookDate and LogbookDateForReport are separate nullable dates, so a row can carry
			// a different date for reporting than for the logbook itself.
			this.AddElementFieldInfo("EnvironmentORBPartAlogbookDetaiProjectionTypedView", "LogbookDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.LogbookDate, 0, 0, 0);
			this.AddElementFieldInfo("EnvironmentORBPartAlogbookDetaiProjectionTypedView", "LogbookDateForReport", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.LogbookDateForReport, 0, 0, 0);
			// Code and ItemCode are limited to 5 characters each, the shortest text fields in this
			// file.
			this.AddElementFieldInfo("EnvironmentORBPartAlogbookDetaiProjectionTypedView", "Code", typeof(System.String), false, false, true, false, (int)EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.Code, 5, 0, 0);
			this.AddElementFieldInfo("EnvironmentORBPartAlogbookDetaiProjectionTypedView", "ItemCode", typeof(System.String), false, false, true, false, (int)EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.ItemCode, 5, 0, 0);
			// ResultData has an Int32.MaxValue length, so it carries text of no practical limit.
			this.AddElementFieldInfo("EnvironmentORBPartAlogbookDetaiProjectionTypedView", "ResultData", typeof(System.String), false, false, true, false, (int)EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.ResultData, 2147483647, 0, 0);
			this.AddElementFieldInfo("EnvironmentORBPartAlogbookDetaiProjectionTypedView", "StatusId", typeof(System.String), false, false, true, false, (int)EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.StatusId, 12, 0, 0);
			// Status is limited to 50 characters, while StatusShortCode, registered last, allows
			// 100.
			this.AddElementFieldInfo("EnvironmentORBPartAlogbookDetaiProjectionTypedView", "Status", typeof(System.String), false, false, true, false, (int)EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.Status, 50, 0, 0);
			// Alignment and DischargeTypeCode are nullable Int32 values with precision 10.
			this.AddElementFieldInfo("EnvironmentORBPartAlogbookDetaiProjectionTypedView", "Alignment", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.Alignment, 0, 0, 10);
			// IsHeader and TableName sit among the record fields, so header rows and data rows
			// share one field set.
			this.AddElementFieldInfo("EnvironmentORBPartAlogbookDetaiProjectionTypedView", "IsHeader", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.IsHeader, 0, 0, 0);
			this.AddElementFieldInfo("EnvironmentORBPartAlogbookDetaiProjectionTypedView", "TableName", typeof(System.String), false, false, true, false, (int)EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.TableName, 100, 0, 0);
			this.AddElementFieldInfo("EnvironmentORBPartAlogbookDetaiProjectionTypedView", "DischargeTypeCode", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.DischargeTypeCode, 0, 0, 10);
			// ApplicableForSludge and ApplicableForOws are independent nullable booleans, so
			// either, both or neither may be set.
			this.AddElementFieldInfo("EnvironmentORBPartAlogbookDetaiProjectionTypedView", "ApplicableForSludge", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.ApplicableForSludge, 0, 0, 0);
			this.AddElementFieldInfo("EnvironmentORBPartAlogbookDetaiProjectionTypedView", "ApplicableForOws", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.ApplicableForOws, 0, 0, 0);
			// This view carries only the id and name for approver and verifier, with no dates or
			// ranks. Consumers shared with the Odsannexure views cannot expect those extra fields.
			this.AddElementFieldInfo("EnvironmentORBPartAlogbookDetaiProjectionTypedView", "ApproverId", typeof(System.String), false, false, true, false, (int)EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.ApproverId, 20, 0, 0);
			this.AddElementFieldInfo("EnvironmentORBPartAlogbookDetaiProjectionTypedView", "Approver", typeof(System.String), false, false, true, false, (int)EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.Approver, 1000, 0, 0);
			this.AddElementFieldInfo("EnvironmentORBPartAlogbookDetaiProjectionTypedView", "VerifierId", typeof(System.String), false, false, true, false, (int)EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.VerifierId, 20, 0, 0);
			this.AddElementFieldInfo("EnvironmentORBPartAlogbookDetaiProjectionTypedView", "Verifier", typeof(System.String), false, false, true, false, (int)EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.Verifier, 1000, 0, 0);
			// Deletion uses DeletedRecord, DeleteReason (unbounded) and DeletedBy (1000
			// characters), unlike the IsDeleted and DeletedByName fields of the Odsannexure views.
			this.AddElementFieldInfo("EnvironmentORBPartAlogbookDetaiProjectionTypedView", "DeletedRecord", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.DeletedRecord, 0, 0, 0);
			this.AddElementFieldInfo("EnvironmentORBPartAlogbookDetaiProjectionTypedView", "DeleteReason", typeof(System.String), false, false, true, false, (int)EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.DeleteReason, 2147483647, 0, 0);
			this.AddElementFieldInfo("EnvironmentORBPartAlogbookDetaiProjectionTypedView", "DeletedBy", typeof(System.String), false, false, true, false, (int)EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.DeletedBy, 1000, 0, 0);
			// StatusShortCode is registered last. Its 100-character limit matches the same field
			// in both Odsannexure views.
			this.AddElementFieldInfo("EnvironmentORBPartAlogbookDetaiProjectionTypedView", "StatusShortCode", typeof(System.String), false, false, true, false, (int)EnvironmentORBPartAlogbookDetaiProjectionFieldIndex.StatusShortCode, 100, 0, 0);
		}
	}
}
