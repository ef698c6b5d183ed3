/*
 * Registers, in the LLBLGen field info store inherited from FieldInfoProviderBase, the per-column
 * metadata of six projection typed views: garbage logbook detail, logbook overview detail, office
 * logbook setup detail and three manager landing result sets. Each Init method first ties a field
 * index enum type to the view's element name, then adds one field info per column with its name,
 * .NET type, four flags, enum position and size. The element name string is the key shared by
 * every call in a method, so all of them must spell it identically.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Provides the element field info objects used by the FieldInfoProvider</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Initializes the element info objects of the EnvironmentGarbageLogbookDetailProjectionTypedView for use with FieldInfoProvider</summary>
		private void InitEnvironmentGarbageLogbookDetailProjectionTypedViewInfos()
		{
			// Binds the EnvironmentGarbageLogbookDetailProjectionFieldIndex enum to this view's
			// element name so lookups by that name can resolve field positions. It comes ahead of
			// the AddElementFieldInfo calls below, which repeat the same name and cast members of
			// the same enum to int as their index.
			AddFieldIndexEnumForElementName(typeof(EnvironmentGarbageLogbookDetailProjectionFieldIndex), "EnvironmentGarbageLogbookDetailProjectionTypedView");
			// Arguments follow LLBLGen's AddElementFieldInfo order: element name, field name, .NET
			// type, isPrimaryKey, isReadOnly, isNullable, isForeignKey, field index, max length,
			// scale, precision. Every entry in this file passes false, false, true, false, so no
			// column is marked as a key or read-only and each may be null. RecordId is a string
			// capped at 12 characters with scale and precision 0; that 12-character size recurs
			// for CategoryId, PortId, StatusId and EntId.
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "RecordId", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.RecordId, 12, 0, 0);
			// DateTime? columns pass 0 for length, scale and precision. In this file only string
			// and numeric fields get nonzero sizes, and the value types are all declared Nullable
			// to match the isNullable flag.
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "StartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.StartDate, 0, 0, 0);
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "EndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.EndDate, 0, 0, 0);
			// AtPort and AtSea are two independent nullable booleans, not one value, so a row may
			// carry either, both, neither or nulls; nothing in these registrations links them.
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "AtPort", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.AtPort, 0, 0, 0);
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "AtSea", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.AtSea, 0, 0, 0);
			// Coordinates are registered as strings of up to 50 characters rather than numbers. No
			// scale or precision applies, and whatever format the latitude and longitude text uses
			// is not checked here.
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "StartLatitude", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.StartLatitude, 50, 0, 0);
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "StartLongitude", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.StartLongitude, 50, 0, 0);
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "EndLatitude", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.EndLatitude, 50, 0, 0);
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "EndLongitude", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.EndLongitude, 50, 0, 0);
			// CategoryId uses the same 12-character size as RecordId and the other Id columns,
			// which keeps identifier columns uniform across this view.
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "CategoryId", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.CategoryId, 12, 0, 0);
			// CategoryCode is limited to a single character (length 1), while CategoryDescription
			// on the next line allows 100.
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "CategoryCode", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.CategoryCode, 1, 0, 0);
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "CategoryDescription", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.CategoryDescription, 100, 0, 0);
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "PortId", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.PortId, 12, 0, 0);
			// PortName allows 60 characters, the same size given to vessel names in the other
			// views of this file.
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "PortName", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.PortName, 60, 0, 0);
			// Berth allows 2000 characters, the longest bounded string in this view; only
			// DeleteReason is larger.
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "Berth", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.Berth, 2000, 0, 0);
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "Receiver", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.Receiver, 100, 0, 0);
			// Quantities use scale 3 and precision 15: 15 digits in all with 3 after the decimal
			// point, leaving 12 before it, so the largest value that fits is 999999999999.999.
			// Length stays 0 because it applies to strings.
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "SeaDischargeQuantity", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.SeaDischargeQuantity, 0, 3, 15);
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "PortDischargeQuantity", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.PortDischargeQuantity, 0, 3, 15);
			// IncineratedQuantity shares the same 3/15 sizing as the sea and port discharge
			// quantities, so all three hold values to the same number of decimal places.
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "IncineratedQuantity", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.IncineratedQuantity, 0, 3, 15);
			// StatusId is a 12-character identifier, while StatusShortCode allows 100 and
			// StatusDescription 1000 in this view; the Resultset3 view registers the same two text
			// names with 250 each, since sizes belong to the view, not the name.
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "StatusId", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.StatusId, 12, 0, 0);
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "StatusShortCode", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.StatusShortCode, 100, 0, 0);
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "StatusDescription", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.StatusDescription, 1000, 0, 0);
			// Remark is a free-text column capped at 600 characters.
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "Remark", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.Remark, 600, 0, 0);
			// ReportedById is capped at 20 characters, unlike the 12 used for most Id columns. The
			// reporter, approver and verifier blocks repeat one pattern: Id (20), name (1000),
			// rank (255), then a nullable date.
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "ReportedById", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.ReportedById, 20, 0, 0);
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "Reporter", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.Reporter, 1000, 0, 0);
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "ReporterRank", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.ReporterRank, 255, 0, 0);
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "ReportedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.ReportedDate, 0, 0, 0);
			// Same sizing as the reporter block: ApproverId 20, Approver 1000, ApproverRank 255,
			// then ApprovedDate.
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "ApproverId", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.ApproverId, 20, 0, 0);
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "Approver", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.Approver, 1000, 0, 0);
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "ApproverRank", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.ApproverRank, 255, 0, 0);
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "ApprovedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.ApprovedDate, 0, 0, 0);
			// Same sizing again for the verifier block: VerifierId 20, Verifier 1000, VerifierRank
			// 255, then VerifiedDate.
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "VerifierId", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.VerifierId, 20, 0, 0);
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "Verifier", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.Verifier, 1000, 0, 0);
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "VerifierRank", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.VerifierRank, 255, 0, 0);
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "VerifiedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.VerifiedDate, 0, 0, 0);
			// IsDeleted and IsUpdated are nullable booleans, so each holds three states: true,
			// false or null.
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "IsDeleted", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.IsDeleted, 0, 0, 0);
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "IsUpdated", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.IsUpdated, 0, 0, 0);
			// DeleteReason passes 2147483647, which is int.MaxValue, as its length, so no
			// practical length cap applies. The office setup view uses the same value for
			// ActivationMessage and ActivationDescription.
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "DeleteReason", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.DeleteReason, 2147483647, 0, 0);
			// DeletedByName, DeletedByRank and DeleteDate reuse the 1000/255/date sizing of the
			// reporter, approver and verifier blocks, but with no Id column.
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "DeletedByName", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.DeletedByName, 1000, 0, 0);
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "DeletedByRank", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.DeletedByRank, 255, 0, 0);
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "DeleteDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.DeleteDate, 0, 0, 0);
			// RecordStatus is a 50-character string kept apart from the StatusId, StatusShortCode
			// and StatusDescription columns above.
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "RecordStatus", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.RecordStatus, 50, 0, 0);
			// EntId follows the 12-character Id size; its companion EntCode on the next line is
			// numeric, not text.
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "EntId", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.EntId, 12, 0, 0);
			// EntCode is a nullable byte with precision 3, matching the three digits of byte's
			// maximum 255; scale is 0 because it holds whole numbers.
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "EntCode", typeof(System.Nullable<System.Byte>), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.EntCode, 0, 0, 3);
			// Every index here is cast from the enum registered at the top of the method, so
			// adding a column needs both a matching enum member, or the cast will not compile, and
			// a new call using the same element name.
			AddElementFieldInfo("EnvironmentGarbageLogbookDetailProjectionTypedView", "EventName", typeof(System.String), false, false, true, false,  (int)EnvironmentGarbageLogbookDetailProjectionFieldIndex.EventName, 1000, 0, 0);
		}

		/// <summary>Initializes the element info objects of the EnvironmentLogbookOverviewDetailProjectionTypedView for use with FieldInfoProvider</summary>
		private void InitEnvironmentLogbookOverviewDetailProjectionTypedViewInfos()
		{
			// Binds EnvironmentLogbookOverviewDetailProjectionFieldIndex to this view's element
			// name before its field infos are added, following the same order as the method above.
			AddFieldIndexEnumForElementName(typeof(EnvironmentLogbookOverviewDetailProjectionFieldIndex), "EnvironmentLogbookOverviewDetailProjectionTypedView");
			// VesselId keeps the 12-character Id size and VesselName the 60-character name size
			// used throughout this file.
			AddElementFieldInfo("EnvironmentLogbookOverviewDetailProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)EnvironmentLogbookOverviewDetailProjectionFieldIndex.VesselId, 12, 0, 0);
			AddElementFieldInfo("EnvironmentLogbookOverviewDetailProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)EnvironmentLogbookOverviewDetailProjectionFieldIndex.VesselName, 60, 0, 0);
			// LogbookTypeId is 12 characters; LogbookTypeHeader on the next line allows 200.
			AddElementFieldInfo("EnvironmentLogbookOverviewDetailProjectionTypedView", "LogbookTypeId", typeof(System.String), false, false, true, false,  (int)EnvironmentLogbookOverviewDetailProjectionFieldIndex.LogbookTypeId, 12, 0, 0);
			AddElementFieldInfo("EnvironmentLogbookOverviewDetailProjectionTypedView", "LogbookTypeHeader", typeof(System.String), false, false, true, false,  (int)EnvironmentLogbookOverviewDetailProjectionFieldIndex.LogbookTypeHeader, 200, 0, 0);
			// AnnexureId is another 12-character identifier.
			AddElementFieldInfo("EnvironmentLogbookOverviewDetailProjectionTypedView", "AnnexureId", typeof(System.String), false, false, true, false,  (int)EnvironmentLogbookOverviewDetailProjectionFieldIndex.AnnexureId, 12, 0, 0);
			// VerificationDate and ApprovedDate are nullable DateTime columns with all sizes 0.
			AddElementFieldInfo("EnvironmentLogbookOverviewDetailProjectionTypedView", "VerificationDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentLogbookOverviewDetailProjectionFieldIndex.VerificationDate, 0, 0, 0);
			AddElementFieldInfo("EnvironmentLogbookOverviewDetailProjectionTypedView", "ApprovedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentLogbookOverviewDetailProjectionFieldIndex.ApprovedDate, 0, 0, 0);
			// Int32 counts use precision 10, matching the ten digits of int.MaxValue (2147483647),
			// with length and scale 0.
			AddElementFieldInfo("EnvironmentLogbookOverviewDetailProjectionTypedView", "ApprovalPendingCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EnvironmentLogbookOverviewDetailProjectionFieldIndex.ApprovalPendingCount, 0, 0, 10);
			AddElementFieldInfo("EnvironmentLogbookOverviewDetailProjectionTypedView", "AwaitingVerificationCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EnvironmentLogbookOverviewDetailProjectionFieldIndex.AwaitingVerificationCount, 0, 0, 10);
			AddElementFieldInfo("EnvironmentLogbookOverviewDetailProjectionTypedView", "ReopenedCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EnvironmentLogbookOverviewDetailProjectionFieldIndex.ReopenedCount, 0, 0, 10);
			// IsLogbookActivated is separate from IsElectronicLogbookActivated, registered further
			// down, so the two flags can differ for one row.
			AddElementFieldInfo("EnvironmentLogbookOverviewDetailProjectionTypedView", "IsLogbookActivated", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EnvironmentLogbookOverviewDetailProjectionFieldIndex.IsLogbookActivated, 0, 0, 0);
			// Each count has a matching date column: ApprovalPendingCount with
			// ApprovalPendingDate, AwaitingVerificationCount with AwaitingVerificationDate,
			// ReopenedCount with ReopenedDate, and later PendingCount with PendingDate.
			AddElementFieldInfo("EnvironmentLogbookOverviewDetailProjectionTypedView", "ApprovalPendingDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentLogbookOverviewDetailProjectionFieldIndex.ApprovalPendingDate, 0, 0, 0);
			AddElementFieldInfo("EnvironmentLogbookOverviewDetailProjectionTypedView", "AwaitingVerificationDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentLogbookOverviewDetailProjectionFieldIndex.AwaitingVerificationDate, 0, 0, 0);
			AddElementFieldInfo("EnvironmentLogbookOverviewDetailProjectionTypedView", "ReopenedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentLogbookOverviewDetailProjectionFieldIndex.ReopenedDate, 0, 0, 0);
			// ActivationMessage and ActivationDescription are capped at 1000 here, while the
			// office setup view registers the same names with int.MaxValue length; the sizes are
			// per view, not shared by field name.
			AddElementFieldInfo("EnvironmentLogbookOverviewDetailProjectionTypedView", "ActivationMessage", typeof(System.String), false, false, true, false,  (int)EnvironmentLogbookOverviewDetailProjectionFieldIndex.ActivationMessage, 1000, 0, 0);
			AddElementFieldInfo("EnvironmentLogbookOverviewDetailProjectionTypedView", "ActivationDescription", typeof(System.String), false, false, true, false,  (int)EnvironmentLogbookOverviewDetailProjectionFieldIndex.ActivationDescription, 1000, 0, 0);
			AddElementFieldInfo("EnvironmentLogbookOverviewDetailProjectionTypedView", "IsElectronicLogbookActivated", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EnvironmentLogbookOverviewDetailProjectionFieldIndex.IsElectronicLogbookActivated, 0, 0, 0);
			// PendingCount follows the same Int32 sizing, precision 10.
			AddElementFieldInfo("EnvironmentLogbookOverviewDetailProjectionTypedView", "PendingCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EnvironmentLogbookOverviewDetailProjectionFieldIndex.PendingCount, 0, 0, 10);
			AddElementFieldInfo("EnvironmentLogbookOverviewDetailProjectionTypedView", "PendingDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentLogbookOverviewDetailProjectionFieldIndex.PendingDate, 0, 0, 0);
			// TotalEventCount is another Int32 count with precision 10.
			AddElementFieldInfo("EnvironmentLogbookOverviewDetailProjectionTypedView", "TotalEventCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EnvironmentLogbookOverviewDetailProjectionFieldIndex.TotalEventCount, 0, 0, 10);
			// MinimumSignOffDate is a nullable DateTime with all sizes 0.
			AddElementFieldInfo("EnvironmentLogbookOverviewDetailProjectionTypedView", "MinimumSignOffDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentLogbookOverviewDetailProjectionFieldIndex.MinimumSignOffDate, 0, 0, 0);
			// IsAttachmentRequired is a nullable boolean, so it can be true, false or null;
			// AttachmentOutstandingCount on the next line is a separate count.
			AddElementFieldInfo("EnvironmentLogbookOverviewDetailProjectionTypedView", "IsAttachmentRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EnvironmentLogbookOverviewDetailProjectionFieldIndex.IsAttachmentRequired, 0, 0, 0);
			// AttachmentOutstandingCount is the last Int32 count, again with precision 10.
			AddElementFieldInfo("EnvironmentLogbookOverviewDetailProjectionTypedView", "AttachmentOutstandingCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EnvironmentLogbookOverviewDetailProjectionFieldIndex.AttachmentOutstandingCount, 0, 0, 10);
		}

		/// <summary>Initializes the element info objects of the EnvironmentLogbookSetupDetailForOfficeProjectionTypedView for use with FieldInfoProvider</summary>
		private void InitEnvironmentLogbookSetupDetailForOfficeProjectionTypedViewInfos()
		{
			// Binds EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex to the office setup
			// view's element name before its field infos are added.
			AddFieldIndexEnumForElementName(typeof(EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex), "EnvironmentLogbookSetupDetailForOfficeProjectionTypedView");
			// VesselId and VesselName use the same 12 and 60 character sizes as the other views
			// here.
			AddElementFieldInfo("EnvironmentLogbookSetupDetailForOfficeProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.VesselId, 12, 0, 0);
			AddElementFieldInfo("EnvironmentLogbookSetupDetailForOfficeProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.VesselName, 60, 0, 0);
			// VesselShipsureVersion is held as text of up to 60 characters, not as a number.
			AddElementFieldInfo("EnvironmentLogbookSetupDetailForOfficeProjectionTypedView", "VesselShipsureVersion", typeof(System.String), false, false, true, false,  (int)EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.VesselShipsureVersion, 60, 0, 0);
			// LogbookTypeId is 12 characters; LogbookTypeName on the next line allows 1000, unlike
			// the 200-character LogbookTypeHeader of the overview views.
			AddElementFieldInfo("EnvironmentLogbookSetupDetailForOfficeProjectionTypedView", "LogbookTypeId", typeof(System.String), false, false, true, false,  (int)EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.LogbookTypeId, 12, 0, 0);
			AddElementFieldInfo("EnvironmentLogbookSetupDetailForOfficeProjectionTypedView", "LogbookTypeName", typeof(System.String), false, false, true, false,  (int)EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.LogbookTypeName, 1000, 0, 0);
			// IsLogbookApplicable and IsLogbookActivated are separate nullable flags, so a logbook
			// can be recorded as applicable without being activated or with either left null.
			AddElementFieldInfo("EnvironmentLogbookSetupDetailForOfficeProjectionTypedView", "IsLogbookApplicable", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.IsLogbookApplicable, 0, 0, 0);
			AddElementFieldInfo("EnvironmentLogbookSetupDetailForOfficeProjectionTypedView", "IsLogbookActivated", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.IsLogbookActivated, 0, 0, 0);
			// ActivationMessage and the next line's ActivationDescription use int.MaxValue as
			// their length, so unlike the 1000-character fields of the same name elsewhere they
			// have no practical cap.
			AddElementFieldInfo("EnvironmentLogbookSetupDetailForOfficeProjectionTypedView", "ActivationMessage", typeof(System.String), false, false, true, false,  (int)EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.ActivationMessage, 2147483647, 0, 0);
			AddElementFieldInfo("EnvironmentLogbookSetupDetailForOfficeProjectionTypedView", "ActivationDescription", typeof(System.String), false, false, true, false,  (int)EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.ActivationDescription, 2147483647, 0, 0);
			// ElsId is a 12-character identifier like the other Id columns.
			AddElementFieldInfo("EnvironmentLogbookSetupDetailForOfficeProjectionTypedView", "ElsId", typeof(System.String), false, false, true, false,  (int)EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.ElsId, 12, 0, 0);
			// VesselType allows 60 characters, the same size as VesselName and VesselFlag.
			AddElementFieldInfo("EnvironmentLogbookSetupDetailForOfficeProjectionTypedView", "VesselType", typeof(System.String), false, false, true, false,  (int)EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.VesselType, 60, 0, 0);
			// VesselImoNumber is stored as a string of at most 8 characters, so it is text, not a
			// numeric column.
			AddElementFieldInfo("EnvironmentLogbookSetupDetailForOfficeProjectionTypedView", "VesselImoNumber", typeof(System.String), false, false, true, false,  (int)EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.VesselImoNumber, 8, 0, 0);
			AddElementFieldInfo("EnvironmentLogbookSetupDetailForOfficeProjectionTypedView", "VesselFlag", typeof(System.String), false, false, true, false,  (int)EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.VesselFlag, 60, 0, 0);
			// PrimaryClassSociety and TechnicalOffice on the next line are each capped at 100
			// characters.
			AddElementFieldInfo("EnvironmentLogbookSetupDetailForOfficeProjectionTypedView", "PrimaryClassSociety", typeof(System.String), false, false, true, false,  (int)EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.PrimaryClassSociety, 100, 0, 0);
			AddElementFieldInfo("EnvironmentLogbookSetupDetailForOfficeProjectionTypedView", "TechnicalOffice", typeof(System.String), false, false, true, false,  (int)EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.TechnicalOffice, 100, 0, 0);
			// SortOrder is a decimal with scale 2 and precision 18, leaving 16 digits before the
			// point, so the largest value is 9999999999999999.99; ordering therefore compares
			// decimals, not strings.
			AddElementFieldInfo("EnvironmentLogbookSetupDetailForOfficeProjectionTypedView", "SortOrder", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex.SortOrder, 0, 2, 18);
		}

		/// <summary>Initializes the element info objects of the EnvironmentManagerLandingDetailResultset1ProjectionTypedView for use with FieldInfoProvider</summary>
		private void InitEnvironmentManagerLandingDetailResultset1ProjectionTypedViewInfos()
		{
			// Binds EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex to the first
			// landing result set's element name before its columns are added.
			AddFieldIndexEnumForElementName(typeof(EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex), "EnvironmentManagerLandingDetailResultset1ProjectionTypedView");
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset1ProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex.VesselId, 12, 0, 0);
			// This view names its vessel name column VesName, not VesselName, so lookups by name
			// for this view must use that exact spelling; its size is still 60.
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset1ProjectionTypedView", "VesName", typeof(System.String), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex.VesName, 60, 0, 0);
			// AdvancedNotificationCount and InadequaciesCount are Int32 counts with precision 10.
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset1ProjectionTypedView", "AdvancedNotificationCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex.AdvancedNotificationCount, 0, 0, 10);
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset1ProjectionTypedView", "InadequaciesCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex.InadequaciesCount, 0, 0, 10);
			// Eeoi and the emission figures use scale 4 and precision 18, leaving 14 digits before
			// the point, so the largest value that fits is 99999999999999.9999.
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset1ProjectionTypedView", "Eeoi", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex.Eeoi, 0, 4, 18);
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset1ProjectionTypedView", "CoEmission", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex.CoEmission, 0, 4, 18);
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset1ProjectionTypedView", "NoEmission", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex.NoEmission, 0, 4, 18);
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset1ProjectionTypedView", "SoEmission", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex.SoEmission, 0, 4, 18);
			// Pmemission uses the same 4/18 sizing as the other emission columns.
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset1ProjectionTypedView", "Pmemission", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex.Pmemission, 0, 4, 18);
			// The percentage columns share the same 4/18 sizing; nothing in these registrations
			// limits them to a 0 to 100 range.
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset1ProjectionTypedView", "BilgePercent", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex.BilgePercent, 0, 4, 18);
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset1ProjectionTypedView", "SludgePercent", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex.SludgePercent, 0, 4, 18);
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset1ProjectionTypedView", "SlopPercent", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex.SlopPercent, 0, 4, 18);
			// SewagePercent is the last column of this result set and uses the same sizing as the
			// other percentages.
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset1ProjectionTypedView", "SewagePercent", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex.SewagePercent, 0, 4, 18);
		}

		/// <summary>Initializes the element info objects of the EnvironmentManagerLandingDetailResultset2ProjectionTypedView for use with FieldInfoProvider</summary>
		private void InitEnvironmentManagerLandingDetailResultset2ProjectionTypedViewInfos()
		{
			// Binds EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex to the second
			// result set's element name. Its column list matches the overview detail view name for
			// name, type and size, but it is registered under its own element name and enum, so
			// changing one view does not change the other.
			AddFieldIndexEnumForElementName(typeof(EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex), "EnvironmentManagerLandingDetailResultset2ProjectionTypedView");
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset2ProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.VesselId, 12, 0, 0);
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset2ProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.VesselName, 60, 0, 0);
			// LogbookTypeId and LogbookTypeHeader keep the 12 and 200 sizes of the overview detail
			// view.
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset2ProjectionTypedView", "LogbookTypeId", typeof(System.String), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.LogbookTypeId, 12, 0, 0);
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset2ProjectionTypedView", "LogbookTypeHeader", typeof(System.String), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.LogbookTypeHeader, 200, 0, 0);
			// AnnexureId is a 12-character identifier, as in the overview detail view.
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset2ProjectionTypedView", "AnnexureId", typeof(System.String), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.AnnexureId, 12, 0, 0);
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset2ProjectionTypedView", "VerificationDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.VerificationDate, 0, 0, 0);
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset2ProjectionTypedView", "ApprovedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.ApprovedDate, 0, 0, 0);
			// The three counts here are Int32 with precision 10, each paired with the date column
			// registered a few lines below.
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset2ProjectionTypedView", "ApprovalPendingCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.ApprovalPendingCount, 0, 0, 10);
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset2ProjectionTypedView", "AwaitingVerificationCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.AwaitingVerificationCount, 0, 0, 10);
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset2ProjectionTypedView", "ReopenedCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.ReopenedCount, 0, 0, 10);
			// IsLogbookActivated and, later, IsElectronicLogbookActivated are separate nullable
			// booleans.
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset2ProjectionTypedView", "IsLogbookActivated", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.IsLogbookActivated, 0, 0, 0);
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset2ProjectionTypedView", "ApprovalPendingDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.ApprovalPendingDate, 0, 0, 0);
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset2ProjectionTypedView", "AwaitingVerificationDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.AwaitingVerificationDate, 0, 0, 0);
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset2ProjectionTypedView", "ReopenedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.ReopenedDate, 0, 0, 0);
			// ActivationMessage and ActivationDescription are capped at 1000, as in the overview
			// detail view, not at int.MaxValue as in the office setup view.
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset2ProjectionTypedView", "ActivationMessage", typeof(System.String), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.ActivationMessage, 1000, 0, 0);
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset2ProjectionTypedView", "ActivationDescription", typeof(System.String), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.ActivationDescription, 1000, 0, 0);
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset2ProjectionTypedView", "IsElectronicLogbookActivated", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.IsElectronicLogbookActivated, 0, 0, 0);
			// PendingCount and PendingDate form another count and date pair with the usual Int32
			// and DateTime sizing.
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset2ProjectionTypedView", "PendingCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.PendingCount, 0, 0, 10);
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset2ProjectionTypedView", "PendingDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.PendingDate, 0, 0, 0);
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset2ProjectionTypedView", "TotalEventCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.TotalEventCount, 0, 0, 10);
			// MinimumSignOffDate is a nullable DateTime with all sizes 0.
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset2ProjectionTypedView", "MinimumSignOffDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.MinimumSignOffDate, 0, 0, 0);
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset2ProjectionTypedView", "IsAttachmentRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.IsAttachmentRequired, 0, 0, 0);
			// AttachmentOutstandingCount closes this view with the same Int32 sizing as the other
			// counts.
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset2ProjectionTypedView", "AttachmentOutstandingCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex.AttachmentOutstandingCount, 0, 0, 10);
		}

		/// <summary>Initializes the element info objects of the EnvironmentManagerLandingDetailResultset3ProjectionTypedView for use with FieldInfoProvider</summary>
		private void InitEnvironmentManagerLandingDetailResultset3ProjectionTypedViewInfos()
		{
			// Binds EnvironmentManagerLandingDetailResultset3ProjectionFieldIndex to the third
			// result set's element name before its seven columns are added.
			AddFieldIndexEnumForElementName(typeof(EnvironmentManagerLandingDetailResultset3ProjectionFieldIndex), "EnvironmentManagerLandingDetailResultset3ProjectionTypedView");
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset3ProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset3ProjectionFieldIndex.VesselId, 12, 0, 0);
			// StartDate and EndDate are nullable DateTime columns with all sizes 0, as in the
			// garbage logbook view.
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset3ProjectionTypedView", "StartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset3ProjectionFieldIndex.StartDate, 0, 0, 0);
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset3ProjectionTypedView", "EndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset3ProjectionFieldIndex.EndDate, 0, 0, 0);
			// StatusShortCode and StatusDescription allow 250 characters each here, unlike the 100
			// and 1000 used for the same names in the garbage logbook view.
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset3ProjectionTypedView", "StatusShortCode", typeof(System.String), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset3ProjectionFieldIndex.StatusShortCode, 250, 0, 0);
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset3ProjectionTypedView", "StatusDescription", typeof(System.String), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset3ProjectionFieldIndex.StatusDescription, 250, 0, 0);
			// SphId is registered before StatusId; the position of a call does not set the index,
			// because each index comes from the enum member cast to int.
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset3ProjectionTypedView", "SphId", typeof(System.String), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset3ProjectionFieldIndex.SphId, 12, 0, 0);
			// StatusId keeps the 12-character Id size and is the last column registered for this
			// view.
			AddElementFieldInfo("EnvironmentManagerLandingDetailResultset3ProjectionTypedView", "StatusId", typeof(System.String), false, false, true, false,  (int)EnvironmentManagerLandingDetailResultset3ProjectionFieldIndex.StatusId, 12, 0, 0);
		}
	}
}
