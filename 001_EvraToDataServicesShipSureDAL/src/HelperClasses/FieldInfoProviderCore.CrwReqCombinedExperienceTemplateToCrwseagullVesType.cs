/*
 * Registers the column metadata for twelve entities with the field-info store this partial class
 * inherits from LLBLGen Pro's FieldInfoProviderBase. Each private Init method follows the same two
 * steps for one entity. It first binds that entity's field-index enum to an element name string.
 * It then adds one field info per field, giving the CLR type, the key and nullability flags, the
 * enum index, and the length, scale and precision. The methods share no state with each other
 * beyond what the base class stores. They only record metadata and do no database work.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Implementation of the FieldInfoProviderCore class</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitClass

		/// <summary>Inits CrwReqCombinedExperienceTemplateEntity's FieldInfo objects</summary>
		private void InitCrwReqCombinedExperienceTemplateEntityInfos()
		{
			// Binds the CrwReqCombinedExperienceTemplateFieldIndex enum to this element name, and
			// every call below repeats the exact same string. A call whose string differed in
			// spelling or case would file its field under a different element from the one this
			// enum was registered for.
			base.AddFieldIndexEnumForElementName(typeof(CrwReqCombinedExperienceTemplateFieldIndex), "CrwReqCombinedExperienceTemplateEntity");
			// After the CLR type, the arguments follow LLBLGen's order: is primary key, is foreign
			// key, is read-only, is nullable, the field index cast to int, maximum length, scale
			// and precision. Here CetCreatedBy is an optional string of at most 20 characters. No
			// field in this file is flagged read-only.
			base.AddElementFieldInfo("CrwReqCombinedExperienceTemplateEntity", "CetCreatedBy", typeof(System.String), false, false, false, true, (int)CrwReqCombinedExperienceTemplateFieldIndex.CetCreatedBy, 20, 0, 0);
			// Date fields pass length 0 because length applies only to strings. The nullable flag
			// is true here, matching the Nullable<DateTime> CLR type.
			base.AddElementFieldInfo("CrwReqCombinedExperienceTemplateEntity", "CetCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrwReqCombinedExperienceTemplateFieldIndex.CetCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrwReqCombinedExperienceTemplateEntity", "CetDesc", typeof(System.String), false, false, false, true, (int)CrwReqCombinedExperienceTemplateFieldIndex.CetDesc, 200, 0, 0);
			// CetId is the primary key: first flag true, nullable false, 12-character string.
			// Every primary and foreign key registered in this file uses this same 12-character
			// width.
			base.AddElementFieldInfo("CrwReqCombinedExperienceTemplateEntity", "CetId", typeof(System.String), true, false, false, false, (int)CrwReqCombinedExperienceTemplateFieldIndex.CetId, 12, 0, 0);
			// CetIsActive is Nullable<Boolean>, so code reading it must handle null as a third
			// state besides true and false.
			base.AddElementFieldInfo("CrwReqCombinedExperienceTemplateEntity", "CetIsActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrwReqCombinedExperienceTemplateFieldIndex.CetIsActive, 0, 0, 0);
			// CetName is registered as non-nullable, unlike the description and audit fields of
			// this entity, which are all nullable.
			base.AddElementFieldInfo("CrwReqCombinedExperienceTemplateEntity", "CetName", typeof(System.String), false, false, false, false, (int)CrwReqCombinedExperienceTemplateFieldIndex.CetName, 60, 0, 0);
			base.AddElementFieldInfo("CrwReqCombinedExperienceTemplateEntity", "CetUpdatedBy", typeof(System.String), false, false, false, true, (int)CrwReqCombinedExperienceTemplateFieldIndex.CetUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwReqCombinedExperienceTemplateEntity", "CetUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrwReqCombinedExperienceTemplateFieldIndex.CetUpdatedOn, 0, 0, 0);
			// Here Rowguid is a non-null System.Guid, as in most entities below.
			// CrwseagullCmpTestEntity and CrwseagullVesTypeEntity register it as Nullable<Guid>
			// instead, and CRWSeafarerNotificationLogEntity has no Rowguid.
			base.AddElementFieldInfo("CrwReqCombinedExperienceTemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrwReqCombinedExperienceTemplateFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits CrwRequirementCandidateEntity's FieldInfo objects</summary>
		private void InitCrwRequirementCandidateEntityInfos()
		{
			// Registers the enum for the requirement-candidate element. Of its 23 fields, five are
			// foreign keys, and all five are nullable.
			base.AddFieldIndexEnumForElementName(typeof(CrwRequirementCandidateFieldIndex), "CrwRequirementCandidateEntity");
			// CrwId has the foreign-key flag and the nullable flag both true, so a candidate row
			// may leave it empty. ReqId, RrjId, SetId and SvlId further down are registered the
			// same way.
			base.AddElementFieldInfo("CrwRequirementCandidateEntity", "CrwId", typeof(System.String), false, true, false, true, (int)CrwRequirementCandidateFieldIndex.CrwId, 12, 0, 0);
			// RccCancelled is a plain System.Boolean with nullable false, so it always holds true
			// or false.
			base.AddElementFieldInfo("CrwRequirementCandidateEntity", "RccCancelled", typeof(System.Boolean), false, false, false, false, (int)CrwRequirementCandidateFieldIndex.RccCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrwRequirementCandidateEntity", "RccConfirmedby", typeof(System.String), false, false, false, true, (int)CrwRequirementCandidateFieldIndex.RccConfirmedby, 20, 0, 0);
			base.AddElementFieldInfo("CrwRequirementCandidateEntity", "RccConfirmedon", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrwRequirementCandidateFieldIndex.RccConfirmedon, 0, 0, 0);
			// Unlike the template entity above, this entity registers its created-by, created-on,
			// updated-by and updated-on audit fields as non-nullable.
			base.AddElementFieldInfo("CrwRequirementCandidateEntity", "RccCreatedBy", typeof(System.String), false, false, false, false, (int)CrwRequirementCandidateFieldIndex.RccCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwRequirementCandidateEntity", "RccCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrwRequirementCandidateFieldIndex.RccCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrwRequirementCandidateEntity", "RccId", typeof(System.String), true, false, false, false, (int)CrwRequirementCandidateFieldIndex.RccId, 12, 0, 0);
			// RccNotes passes 2147483647, which is Int32.MaxValue, as its maximum length, rather
			// than a fixed cap like the 1024 used for RccReasonNotes below.
			base.AddElementFieldInfo("CrwRequirementCandidateEntity", "RccNotes", typeof(System.String), false, false, false, true, (int)CrwRequirementCandidateFieldIndex.RccNotes, 2147483647, 0, 0);
			// Integer fields pass length 0, scale 0 and precision 10, which is the digit count of
			// Int32.MaxValue (2147483647). RccPfReqId is an optional integer and is not flagged as
			// a foreign key.
			base.AddElementFieldInfo("CrwRequirementCandidateEntity", "RccPfReqId", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrwRequirementCandidateFieldIndex.RccPfReqId, 0, 0, 10);
			base.AddElementFieldInfo("CrwRequirementCandidateEntity", "RccProfileComplete", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrwRequirementCandidateFieldIndex.RccProfileComplete, 0, 0, 10);
			base.AddElementFieldInfo("CrwRequirementCandidateEntity", "RccReasonNotes", typeof(System.String), false, false, false, true, (int)CrwRequirementCandidateFieldIndex.RccReasonNotes, 1024, 0, 0);
			base.AddElementFieldInfo("CrwRequirementCandidateEntity", "RccRejectionReason", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrwRequirementCandidateFieldIndex.RccRejectionReason, 0, 0, 10);
			base.AddElementFieldInfo("CrwRequirementCandidateEntity", "RccReviewHours", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrwRequirementCandidateFieldIndex.RccReviewHours, 0, 0, 10);
			// RccSuppliedby allows 128 characters, wider than the 20-character created-by and
			// updated-by fields of this entity.
			base.AddElementFieldInfo("CrwRequirementCandidateEntity", "RccSuppliedby", typeof(System.String), false, false, false, true, (int)CrwRequirementCandidateFieldIndex.RccSuppliedby, 128, 0, 0);
			base.AddElementFieldInfo("CrwRequirementCandidateEntity", "RccSuppliedon", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrwRequirementCandidateFieldIndex.RccSuppliedon, 0, 0, 0);
			// RccSuppliedOnUtc and RccSuppliedon are recorded as two independent nullable DateTime
			// fields. This registration relates them in no way.
			base.AddElementFieldInfo("CrwRequirementCandidateEntity", "RccSuppliedOnUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrwRequirementCandidateFieldIndex.RccSuppliedOnUtc, 0, 0, 0);
			base.AddElementFieldInfo("CrwRequirementCandidateEntity", "RccUpdatedBy", typeof(System.String), false, false, false, false, (int)CrwRequirementCandidateFieldIndex.RccUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwRequirementCandidateEntity", "RccUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrwRequirementCandidateFieldIndex.RccUpdatedOn, 0, 0, 0);
			// ReqId here is nullable. The field of the same name and width in
			// CrwRequirementRecCellMapEntity below is non-nullable.
			base.AddElementFieldInfo("CrwRequirementCandidateEntity", "ReqId", typeof(System.String), false, true, false, true, (int)CrwRequirementCandidateFieldIndex.ReqId, 12, 0, 0);
			base.AddElementFieldInfo("CrwRequirementCandidateEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrwRequirementCandidateFieldIndex.Rowguid, 0, 0, 0);
			// RrjId has the same name and 12-character width as the primary key of
			// CrwRequirementStatusEntity registered further down.
			base.AddElementFieldInfo("CrwRequirementCandidateEntity", "RrjId", typeof(System.String), false, true, false, true, (int)CrwRequirementCandidateFieldIndex.RrjId, 12, 0, 0);
			base.AddElementFieldInfo("CrwRequirementCandidateEntity", "SetId", typeof(System.String), false, true, false, true, (int)CrwRequirementCandidateFieldIndex.SetId, 12, 0, 0);
			base.AddElementFieldInfo("CrwRequirementCandidateEntity", "SvlId", typeof(System.String), false, true, false, true, (int)CrwRequirementCandidateFieldIndex.SvlId, 12, 0, 0);
		}
		/// <summary>Inits CrwRequirementRecCellMapEntity's FieldInfo objects</summary>
		private void InitCrwRequirementRecCellMapEntityInfos()
		{
			// Registers an element with two foreign keys, its own RrmId primary key, a cancelled
			// flag, audit fields and Rowguid.
			base.AddFieldIndexEnumForElementName(typeof(CrwRequirementRecCellMapFieldIndex), "CrwRequirementRecCellMapEntity");
			// Both foreign keys, CplIdRecruitment and ReqId, are non-nullable, so every row of
			// this entity carries a value in each.
			base.AddElementFieldInfo("CrwRequirementRecCellMapEntity", "CplIdRecruitment", typeof(System.String), false, true, false, false, (int)CrwRequirementRecCellMapFieldIndex.CplIdRecruitment, 12, 0, 0);
			base.AddElementFieldInfo("CrwRequirementRecCellMapEntity", "ReqId", typeof(System.String), false, true, false, false, (int)CrwRequirementRecCellMapFieldIndex.ReqId, 12, 0, 0);
			base.AddElementFieldInfo("CrwRequirementRecCellMapEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrwRequirementRecCellMapFieldIndex.Rowguid, 0, 0, 0);
			// RrmCancelled is a non-null Boolean, like the cancelled flags of the candidate,
			// status and salary-letter entities. SctCancelled in the test entity is nullable
			// instead.
			base.AddElementFieldInfo("CrwRequirementRecCellMapEntity", "RrmCancelled", typeof(System.Boolean), false, false, false, false, (int)CrwRequirementRecCellMapFieldIndex.RrmCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrwRequirementRecCellMapEntity", "RrmCreatedBy", typeof(System.String), false, false, false, false, (int)CrwRequirementRecCellMapFieldIndex.RrmCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwRequirementRecCellMapEntity", "RrmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrwRequirementRecCellMapFieldIndex.RrmCreatedOn, 0, 0, 0);
			// RrmId is listed among the other fields rather than first. It is the primary-key
			// flag, not its place in the list, that marks it as the key.
			base.AddElementFieldInfo("CrwRequirementRecCellMapEntity", "RrmId", typeof(System.String), true, false, false, false, (int)CrwRequirementRecCellMapFieldIndex.RrmId, 12, 0, 0);
			base.AddElementFieldInfo("CrwRequirementRecCellMapEntity", "RrmUpdatedBy", typeof(System.String), false, false, false, false, (int)CrwRequirementRecCellMapFieldIndex.RrmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwRequirementRecCellMapEntity", "RrmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrwRequirementRecCellMapFieldIndex.RrmUpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits CrwRequirementStatusEntity's FieldInfo objects</summary>
		private void InitCrwRequirementStatusEntityInfos()
		{
			// Registers a small entity with a primary key, two non-null Boolean flags, a required
			// description and creation audit fields. It has no updated-by or updated-on field.
			base.AddFieldIndexEnumForElementName(typeof(CrwRequirementStatusFieldIndex), "CrwRequirementStatusEntity");
			base.AddElementFieldInfo("CrwRequirementStatusEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrwRequirementStatusFieldIndex.Rowguid, 0, 0, 0);
			// RriAccepted and RriCancelled are separate non-null flags, and this metadata places
			// no rule between them. Both can be true at once.
			base.AddElementFieldInfo("CrwRequirementStatusEntity", "RriAccepted", typeof(System.Boolean), false, false, false, false, (int)CrwRequirementStatusFieldIndex.RriAccepted, 0, 0, 0);
			base.AddElementFieldInfo("CrwRequirementStatusEntity", "RriCancelled", typeof(System.Boolean), false, false, false, false, (int)CrwRequirementStatusFieldIndex.RriCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrwRequirementStatusEntity", "RriCreatedBy", typeof(System.String), false, false, false, false, (int)CrwRequirementStatusFieldIndex.RriCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwRequirementStatusEntity", "RriCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrwRequirementStatusFieldIndex.RriCreatedOn, 0, 0, 0);
			// RriDescription is required and capped at 128 characters.
			base.AddElementFieldInfo("CrwRequirementStatusEntity", "RriDescription", typeof(System.String), false, false, false, false, (int)CrwRequirementStatusFieldIndex.RriDescription, 128, 0, 0);
			// RrjId is the primary key, a 12-character string. CrwRequirementCandidateEntity
			// registers a nullable foreign key with the same name and width.
			base.AddElementFieldInfo("CrwRequirementStatusEntity", "RrjId", typeof(System.String), true, false, false, false, (int)CrwRequirementStatusFieldIndex.RrjId, 12, 0, 0);
		}
		/// <summary>Inits CRWSalaryTransferLetterDetailEntity's FieldInfo objects</summary>
		private void InitCRWSalaryTransferLetterDetailEntityInfos()
		{
			// Registers the salary-transfer-letter detail element. Its only foreign key is CalId,
			// which is nullable.
			base.AddFieldIndexEnumForElementName(typeof(CRWSalaryTransferLetterDetailFieldIndex), "CRWSalaryTransferLetterDetailEntity");
			base.AddElementFieldInfo("CRWSalaryTransferLetterDetailEntity", "CalId", typeof(System.String), false, true, false, true, (int)CRWSalaryTransferLetterDetailFieldIndex.CalId, 12, 0, 0);
			// The string and the enum member in the cast are both CtkIssuedBy. Renaming the enum
			// member without changing the string would leave the two out of step.
			base.AddElementFieldInfo("CRWSalaryTransferLetterDetailEntity", "CtkIssuedBy", typeof(System.String), false, false, false, true, (int)CRWSalaryTransferLetterDetailFieldIndex.CtkIssuedBy, 20, 0, 0);
			base.AddElementFieldInfo("CRWSalaryTransferLetterDetailEntity", "CtlCancelled", typeof(System.Boolean), false, false, false, false, (int)CRWSalaryTransferLetterDetailFieldIndex.CtlCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CRWSalaryTransferLetterDetailEntity", "CtlCreatedBy", typeof(System.String), false, false, false, false, (int)CRWSalaryTransferLetterDetailFieldIndex.CtlCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CRWSalaryTransferLetterDetailEntity", "CtlCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CRWSalaryTransferLetterDetailFieldIndex.CtlCreatedOn, 0, 0, 0);
			// CtlExpiryDate, CtlIssuedDate and CtlNocreceivedOn are all optional dates, and this
			// metadata imposes no order between them.
			base.AddElementFieldInfo("CRWSalaryTransferLetterDetailEntity", "CtlExpiryDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CRWSalaryTransferLetterDetailFieldIndex.CtlExpiryDate, 0, 0, 0);
			base.AddElementFieldInfo("CRWSalaryTransferLetterDetailEntity", "CtlId", typeof(System.String), true, false, false, false, (int)CRWSalaryTransferLetterDetailFieldIndex.CtlId, 12, 0, 0);
			base.AddElementFieldInfo("CRWSalaryTransferLetterDetailEntity", "CtlIssuedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CRWSalaryTransferLetterDetailFieldIndex.CtlIssuedDate, 0, 0, 0);
			base.AddElementFieldInfo("CRWSalaryTransferLetterDetailEntity", "CtlNocreceivedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CRWSalaryTransferLetterDetailFieldIndex.CtlNocreceivedOn, 0, 0, 0);
			// CtlNotes is capped at 255 characters. CtlStatus below is an optional integer with
			// precision 10.
			base.AddElementFieldInfo("CRWSalaryTransferLetterDetailEntity", "CtlNotes", typeof(System.String), false, false, false, true, (int)CRWSalaryTransferLetterDetailFieldIndex.CtlNotes, 255, 0, 0);
			base.AddElementFieldInfo("CRWSalaryTransferLetterDetailEntity", "CtlStatus", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CRWSalaryTransferLetterDetailFieldIndex.CtlStatus, 0, 0, 10);
			base.AddElementFieldInfo("CRWSalaryTransferLetterDetailEntity", "CtlUpdatedBy", typeof(System.String), false, false, false, false, (int)CRWSalaryTransferLetterDetailFieldIndex.CtlUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CRWSalaryTransferLetterDetailEntity", "CtlUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CRWSalaryTransferLetterDetailFieldIndex.CtlUpdatedOn, 0, 0, 0);
			// Rowguid is non-null here, like the creation and update audit fields just above it.
			base.AddElementFieldInfo("CRWSalaryTransferLetterDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CRWSalaryTransferLetterDetailFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits CRWSeafarerNotificationEntity's FieldInfo objects</summary>
		private void InitCRWSeafarerNotificationEntityInfos()
		{
			// Registers the notification element, which has 24 fields, the largest set in this
			// file. It holds two foreign keys, CrwId and SncId, plus delivery, read-time and
			// status data.
			base.AddFieldIndexEnumForElementName(typeof(CRWSeafarerNotificationFieldIndex), "CRWSeafarerNotificationEntity");
			// CrwId is a non-nullable foreign key here, so every notification row carries it.
			// SncId below is a nullable foreign key.
			base.AddElementFieldInfo("CRWSeafarerNotificationEntity", "CrwId", typeof(System.String), false, true, false, false, (int)CRWSeafarerNotificationFieldIndex.CrwId, 12, 0, 0);
			base.AddElementFieldInfo("CRWSeafarerNotificationEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CRWSeafarerNotificationFieldIndex.Rowguid, 0, 0, 0);
			// SncId has the same name and 12-character width as the primary key of
			// CRWSeafarerNotificationCategoryEntity, registered next.
			base.AddElementFieldInfo("CRWSeafarerNotificationEntity", "SncId", typeof(System.String), false, true, false, true, (int)CRWSeafarerNotificationFieldIndex.SncId, 12, 0, 0);
			// SnhBody is required and capped at 1000 characters. SnhTitle below is optional, with
			// a 150-character cap.
			base.AddElementFieldInfo("CRWSeafarerNotificationEntity", "SnhBody", typeof(System.String), false, false, false, false, (int)CRWSeafarerNotificationFieldIndex.SnhBody, 1000, 0, 0);
			base.AddElementFieldInfo("CRWSeafarerNotificationEntity", "SnhCreatedBy", typeof(System.String), false, false, false, false, (int)CRWSeafarerNotificationFieldIndex.SnhCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CRWSeafarerNotificationEntity", "SnhCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CRWSeafarerNotificationFieldIndex.SnhCreatedOn, 0, 0, 0);
			// SnhData is an optional string of up to 2000 characters.
			base.AddElementFieldInfo("CRWSeafarerNotificationEntity", "SnhData", typeof(System.String), false, false, false, true, (int)CRWSeafarerNotificationFieldIndex.SnhData, 2000, 0, 0);
			base.AddElementFieldInfo("CRWSeafarerNotificationEntity", "SnhDeliveryEntityId", typeof(System.String), false, false, false, true, (int)CRWSeafarerNotificationFieldIndex.SnhDeliveryEntityId, 12, 0, 0);
			// SnhDeliveryEntityValue and SnhDeliveryErrorMessage both pass Int32.MaxValue as their
			// length. SnlDeliveryEntityValue and SnlErrorMessage in the log entity do the same.
			base.AddElementFieldInfo("CRWSeafarerNotificationEntity", "SnhDeliveryEntityValue", typeof(System.String), false, false, false, true, (int)CRWSeafarerNotificationFieldIndex.SnhDeliveryEntityValue, 2147483647, 0, 0);
			base.AddElementFieldInfo("CRWSeafarerNotificationEntity", "SnhDeliveryErrorMessage", typeof(System.String), false, false, false, true, (int)CRWSeafarerNotificationFieldIndex.SnhDeliveryErrorMessage, 2147483647, 0, 0);
			base.AddElementFieldInfo("CRWSeafarerNotificationEntity", "SnhDeliverySentTime", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CRWSeafarerNotificationFieldIndex.SnhDeliverySentTime, 0, 0, 0);
			base.AddElementFieldInfo("CRWSeafarerNotificationEntity", "SnhDeliveryType", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CRWSeafarerNotificationFieldIndex.SnhDeliveryType, 0, 0, 10);
			// SnhFkmatchedId is a 50-character string and SnhMatchedId a 12-character string.
			// Neither is flagged as a foreign key, so no relation is recorded for them here.
			base.AddElementFieldInfo("CRWSeafarerNotificationEntity", "SnhFkmatchedId", typeof(System.String), false, false, false, true, (int)CRWSeafarerNotificationFieldIndex.SnhFkmatchedId, 50, 0, 0);
			base.AddElementFieldInfo("CRWSeafarerNotificationEntity", "SnhId", typeof(System.String), true, false, false, false, (int)CRWSeafarerNotificationFieldIndex.SnhId, 12, 0, 0);
			base.AddElementFieldInfo("CRWSeafarerNotificationEntity", "SnhMatchedId", typeof(System.String), false, false, false, true, (int)CRWSeafarerNotificationFieldIndex.SnhMatchedId, 12, 0, 0);
			base.AddElementFieldInfo("CRWSeafarerNotificationEntity", "SnhReadTime", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CRWSeafarerNotificationFieldIndex.SnhReadTime, 0, 0, 0);
			// SnhStatus is the only integer in this entity registered as non-nullable
			// System.Int32. SnhDeliveryType is Nullable<Int32>.
			base.AddElementFieldInfo("CRWSeafarerNotificationEntity", "SnhStatus", typeof(System.Int32), false, false, false, false, (int)CRWSeafarerNotificationFieldIndex.SnhStatus, 0, 0, 10);
			base.AddElementFieldInfo("CRWSeafarerNotificationEntity", "SnhTableName", typeof(System.String), false, false, false, true, (int)CRWSeafarerNotificationFieldIndex.SnhTableName, 100, 0, 0);
			base.AddElementFieldInfo("CRWSeafarerNotificationEntity", "SnhTimeStampUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CRWSeafarerNotificationFieldIndex.SnhTimeStampUtc, 0, 0, 0);
			base.AddElementFieldInfo("CRWSeafarerNotificationEntity", "SnhTitle", typeof(System.String), false, false, false, true, (int)CRWSeafarerNotificationFieldIndex.SnhTitle, 150, 0, 0);
			// SnhType is a string of up to 1000 characters, not an integer code like
			// SnhDeliveryType.
			base.AddElementFieldInfo("CRWSeafarerNotificationEntity", "SnhType", typeof(System.String), false, false, false, true, (int)CRWSeafarerNotificationFieldIndex.SnhType, 1000, 0, 0);
			base.AddElementFieldInfo("CRWSeafarerNotificationEntity", "SnhUpdatedBy", typeof(System.String), false, false, false, true, (int)CRWSeafarerNotificationFieldIndex.SnhUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CRWSeafarerNotificationEntity", "SnhUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CRWSeafarerNotificationFieldIndex.SnhUpdatedOn, 0, 0, 0);
			// Webhook is an optional string capped at 1000 characters, the same cap as SnhBody and
			// SnhType.
			base.AddElementFieldInfo("CRWSeafarerNotificationEntity", "Webhook", typeof(System.String), false, false, false, true, (int)CRWSeafarerNotificationFieldIndex.Webhook, 1000, 0, 0);
		}
		/// <summary>Inits CRWSeafarerNotificationCategoryEntity's FieldInfo objects</summary>
		private void InitCRWSeafarerNotificationCategoryEntityInfos()
		{
			// Registers the category element. All seven of its fields are non-nullable, including
			// the updated-by and updated-on audit fields.
			base.AddFieldIndexEnumForElementName(typeof(CRWSeafarerNotificationCategoryFieldIndex), "CRWSeafarerNotificationCategoryEntity");
			base.AddElementFieldInfo("CRWSeafarerNotificationCategoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CRWSeafarerNotificationCategoryFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("CRWSeafarerNotificationCategoryEntity", "SncCreatedBy", typeof(System.String), false, false, false, false, (int)CRWSeafarerNotificationCategoryFieldIndex.SncCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CRWSeafarerNotificationCategoryEntity", "SncCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CRWSeafarerNotificationCategoryFieldIndex.SncCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CRWSeafarerNotificationCategoryEntity", "SncDescription", typeof(System.String), false, false, false, false, (int)CRWSeafarerNotificationCategoryFieldIndex.SncDescription, 60, 0, 0);
			// SncId is the primary key. CRWSeafarerNotificationEntity registers a nullable foreign
			// key with the same name.
			base.AddElementFieldInfo("CRWSeafarerNotificationCategoryEntity", "SncId", typeof(System.String), true, false, false, false, (int)CRWSeafarerNotificationCategoryFieldIndex.SncId, 12, 0, 0);
			base.AddElementFieldInfo("CRWSeafarerNotificationCategoryEntity", "SncUpdatedBy", typeof(System.String), false, false, false, false, (int)CRWSeafarerNotificationCategoryFieldIndex.SncUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CRWSeafarerNotificationCategoryEntity", "SncUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CRWSeafarerNotificationCategoryFieldIndex.SncUpdatedOn, 0, 0, 0);
		}
		/// <summary>Inits CRWSeafarerNotificationLogEntity's FieldInfo objects</summary>
		private void InitCRWSeafarerNotificationLogEntityInfos()
		{
			// Registers the log element. It has no Rowguid and no updated-by or updated-on fields,
			// only creation audit data, delivery details and an error message.
			base.AddFieldIndexEnumForElementName(typeof(CRWSeafarerNotificationLogFieldIndex), "CRWSeafarerNotificationLogEntity");
			// SnhId is a non-nullable foreign key with the same name and width as the notification
			// entity's primary key, so every log row carries a SnhId value.
			base.AddElementFieldInfo("CRWSeafarerNotificationLogEntity", "SnhId", typeof(System.String), false, true, false, false, (int)CRWSeafarerNotificationLogFieldIndex.SnhId, 12, 0, 0);
			base.AddElementFieldInfo("CRWSeafarerNotificationLogEntity", "SnlCreatedBy", typeof(System.String), false, false, false, false, (int)CRWSeafarerNotificationLogFieldIndex.SnlCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CRWSeafarerNotificationLogEntity", "SnlCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CRWSeafarerNotificationLogFieldIndex.SnlCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CRWSeafarerNotificationLogEntity", "SnlDeliveryEntityId", typeof(System.String), false, false, false, true, (int)CRWSeafarerNotificationLogFieldIndex.SnlDeliveryEntityId, 12, 0, 0);
			base.AddElementFieldInfo("CRWSeafarerNotificationLogEntity", "SnlDeliveryEntityValue", typeof(System.String), false, false, false, true, (int)CRWSeafarerNotificationLogFieldIndex.SnlDeliveryEntityValue, 2147483647, 0, 0);
			base.AddElementFieldInfo("CRWSeafarerNotificationLogEntity", "SnlDeliveryType", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CRWSeafarerNotificationLogFieldIndex.SnlDeliveryType, 0, 0, 10);
			base.AddElementFieldInfo("CRWSeafarerNotificationLogEntity", "SnlErrorMessage", typeof(System.String), false, false, false, true, (int)CRWSeafarerNotificationLogFieldIndex.SnlErrorMessage, 2147483647, 0, 0);
			// SnlId is the log's own primary key, separate from the SnhId foreign key above.
			base.AddElementFieldInfo("CRWSeafarerNotificationLogEntity", "SnlId", typeof(System.String), true, false, false, false, (int)CRWSeafarerNotificationLogFieldIndex.SnlId, 12, 0, 0);
		}
		/// <summary>Inits CrwseagullCmpTestEntity's FieldInfo objects</summary>
		private void InitCrwseagullCmpTestEntityInfos()
		{
			// Registers the test element. All its fields are nullable except CrwId, SctDate and
			// SctId. Its foreign keys are CrwId, which is required, and SccId, which is optional.
			base.AddFieldIndexEnumForElementName(typeof(CrwseagullCmpTestFieldIndex), "CrwseagullCmpTestEntity");
			// AskChartWork, AskMandQuestion and AskPurTest are optional integers with precision
			// 10. AskLocation between them is an optional 128-character string.
			base.AddElementFieldInfo("CrwseagullCmpTestEntity", "AskChartWork", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrwseagullCmpTestFieldIndex.AskChartWork, 0, 0, 10);
			base.AddElementFieldInfo("CrwseagullCmpTestEntity", "AskLocation", typeof(System.String), false, false, false, true, (int)CrwseagullCmpTestFieldIndex.AskLocation, 128, 0, 0);
			base.AddElementFieldInfo("CrwseagullCmpTestEntity", "AskMandQuestion", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrwseagullCmpTestFieldIndex.AskMandQuestion, 0, 0, 10);
			base.AddElementFieldInfo("CrwseagullCmpTestEntity", "AskPurTest", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrwseagullCmpTestFieldIndex.AskPurTest, 0, 0, 10);
			base.AddElementFieldInfo("CrwseagullCmpTestEntity", "CrwId", typeof(System.String), false, true, false, false, (int)CrwseagullCmpTestFieldIndex.CrwId, 12, 0, 0);
			// JtpId, RnkId and StyId are optional 12-character strings registered as plain fields.
			// StyId shares its name with the primary key of CrwseagullVesTypeEntity but carries no
			// foreign-key flag here.
			base.AddElementFieldInfo("CrwseagullCmpTestEntity", "JtpId", typeof(System.String), false, false, false, true, (int)CrwseagullCmpTestFieldIndex.JtpId, 12, 0, 0);
			base.AddElementFieldInfo("CrwseagullCmpTestEntity", "RnkId", typeof(System.String), false, false, false, true, (int)CrwseagullCmpTestFieldIndex.RnkId, 12, 0, 0);
			// In this entity Rowguid is Nullable<Guid> and flagged nullable.
			base.AddElementFieldInfo("CrwseagullCmpTestEntity", "Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true, (int)CrwseagullCmpTestFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("CrwseagullCmpTestEntity", "SccId", typeof(System.String), false, true, false, true, (int)CrwseagullCmpTestFieldIndex.SccId, 12, 0, 0);
			// SctCancelled is Nullable<Boolean>, so it can hold null besides true and false.
			base.AddElementFieldInfo("CrwseagullCmpTestEntity", "SctCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrwseagullCmpTestFieldIndex.SctCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrwseagullCmpTestEntity", "SctComments", typeof(System.String), false, false, false, true, (int)CrwseagullCmpTestFieldIndex.SctComments, 2000, 0, 0);
			base.AddElementFieldInfo("CrwseagullCmpTestEntity", "SctCreatedBy", typeof(System.String), false, false, false, true, (int)CrwseagullCmpTestFieldIndex.SctCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwseagullCmpTestEntity", "SctCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrwseagullCmpTestFieldIndex.SctCreatedOn, 0, 0, 0);
			// SctDate is one of only three non-nullable fields in this entity, along with the
			// CrwId foreign key and the SctId primary key.
			base.AddElementFieldInfo("CrwseagullCmpTestEntity", "SctDate", typeof(System.DateTime), false, false, false, false, (int)CrwseagullCmpTestFieldIndex.SctDate, 0, 0, 0);
			base.AddElementFieldInfo("CrwseagullCmpTestEntity", "SctId", typeof(System.String), true, false, false, false, (int)CrwseagullCmpTestFieldIndex.SctId, 12, 0, 0);
			// SctScore is the only decimal and the only field with a non-zero scale in this file.
			// Scale 1 and precision 5 describe at most five digits with one after the point, so
			// 1234.5 fits and 12345.6 does not.
			base.AddElementFieldInfo("CrwseagullCmpTestEntity", "SctScore", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)CrwseagullCmpTestFieldIndex.SctScore, 0, 1, 5);
			base.AddElementFieldInfo("CrwseagullCmpTestEntity", "SctUpdatedBy", typeof(System.String), false, false, false, true, (int)CrwseagullCmpTestFieldIndex.SctUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwseagullCmpTestEntity", "SctUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrwseagullCmpTestFieldIndex.SctUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrwseagullCmpTestEntity", "StyId", typeof(System.String), false, false, false, true, (int)CrwseagullCmpTestFieldIndex.StyId, 12, 0, 0);
			// TestType is an optional 12-character string with no foreign-key flag.
			base.AddElementFieldInfo("CrwseagullCmpTestEntity", "TestType", typeof(System.String), false, false, false, true, (int)CrwseagullCmpTestFieldIndex.TestType, 12, 0, 0);
		}
		/// <summary>Inits CrwSeagullCourseEntity's FieldInfo objects</summary>
		private void InitCrwSeagullCourseEntityInfos()
		{
			// Registers the course element. Its primary key is SggId, and it has three foreign
			// keys: SeaId and ArchiveCrdId, both required, and CrdId, which is optional.
			base.AddFieldIndexEnumForElementName(typeof(CrwSeagullCourseFieldIndex), "CrwSeagullCourseEntity");
			// ArchiveCrdId is a required foreign key and CrdId an optional one, both 12 characters
			// wide.
			base.AddElementFieldInfo("CrwSeagullCourseEntity", "ArchiveCrdId", typeof(System.String), false, true, false, false, (int)CrwSeagullCourseFieldIndex.ArchiveCrdId, 12, 0, 0);
			base.AddElementFieldInfo("CrwSeagullCourseEntity", "CrdId", typeof(System.String), false, true, false, true, (int)CrwSeagullCourseFieldIndex.CrdId, 12, 0, 0);
			// CrwId here is required but not flagged as a foreign key, unlike the CrwId fields of
			// the candidate, notification and test entities.
			base.AddElementFieldInfo("CrwSeagullCourseEntity", "CrwId", typeof(System.String), false, false, false, false, (int)CrwSeagullCourseFieldIndex.CrwId, 12, 0, 0);
			base.AddElementFieldInfo("CrwSeagullCourseEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrwSeagullCourseFieldIndex.Rowguid, 0, 0, 0);
			// SeaActive is a non-null Boolean, registered the same way as SeaActive in the course
			// master entity.
			base.AddElementFieldInfo("CrwSeagullCourseEntity", "SeaActive", typeof(System.Boolean), false, false, false, false, (int)CrwSeagullCourseFieldIndex.SeaActive, 0, 0, 0);
			base.AddElementFieldInfo("CrwSeagullCourseEntity", "SeaCreatedBy", typeof(System.String), false, false, false, false, (int)CrwSeagullCourseFieldIndex.SeaCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwSeagullCourseEntity", "SeaCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrwSeagullCourseFieldIndex.SeaCreatedOn, 0, 0, 0);
			// SeaId is a non-nullable foreign key with the same name and width as the primary key
			// of CrwSeagullCourseMasterEntity, registered next.
			base.AddElementFieldInfo("CrwSeagullCourseEntity", "SeaId", typeof(System.String), false, true, false, false, (int)CrwSeagullCourseFieldIndex.SeaId, 12, 0, 0);
			base.AddElementFieldInfo("CrwSeagullCourseEntity", "SeaUpdatedBy", typeof(System.String), false, false, false, false, (int)CrwSeagullCourseFieldIndex.SeaUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwSeagullCourseEntity", "SeaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrwSeagullCourseFieldIndex.SeaUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrwSeagullCourseEntity", "SggId", typeof(System.String), true, false, false, false, (int)CrwSeagullCourseFieldIndex.SggId, 12, 0, 0);
			base.AddElementFieldInfo("CrwSeagullCourseEntity", "SggIssueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrwSeagullCourseFieldIndex.SggIssueDate, 0, 0, 0);
			// SggResultId is a 64-character string and SggScore a 32-character string. Scores here
			// are stored as text, unlike the decimal SctScore of the test entity.
			base.AddElementFieldInfo("CrwSeagullCourseEntity", "SggResultId", typeof(System.String), false, false, false, true, (int)CrwSeagullCourseFieldIndex.SggResultId, 64, 0, 0);
			base.AddElementFieldInfo("CrwSeagullCourseEntity", "SggScore", typeof(System.String), false, false, false, true, (int)CrwSeagullCourseFieldIndex.SggScore, 32, 0, 0);
		}
		/// <summary>Inits CrwSeagullCourseMasterEntity's FieldInfo objects</summary>
		private void InitCrwSeagullCourseMasterEntityInfos()
		{
			// Registers the course master element. Only SeaIdPrevious and the two Guid fields at
			// the end are optional. It has no created-by or updated-by fields.
			base.AddFieldIndexEnumForElementName(typeof(CrwSeagullCourseMasterFieldIndex), "CrwSeagullCourseMasterEntity");
			base.AddElementFieldInfo("CrwSeagullCourseMasterEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrwSeagullCourseMasterFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("CrwSeagullCourseMasterEntity", "SeaActive", typeof(System.Boolean), false, false, false, false, (int)CrwSeagullCourseMasterFieldIndex.SeaActive, 0, 0, 0);
			base.AddElementFieldInfo("CrwSeagullCourseMasterEntity", "SeaCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrwSeagullCourseMasterFieldIndex.SeaCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrwSeagullCourseMasterEntity", "SeaDescription", typeof(System.String), false, false, false, false, (int)CrwSeagullCourseMasterFieldIndex.SeaDescription, 256, 0, 0);
			base.AddElementFieldInfo("CrwSeagullCourseMasterEntity", "SeaId", typeof(System.String), true, false, false, false, (int)CrwSeagullCourseMasterFieldIndex.SeaId, 12, 0, 0);
			// SeaIdPrevious has the key's 12-character width but is neither a key nor a foreign
			// key here, and it may be null.
			base.AddElementFieldInfo("CrwSeagullCourseMasterEntity", "SeaIdPrevious", typeof(System.String), false, false, false, true, (int)CrwSeagullCourseMasterFieldIndex.SeaIdPrevious, 12, 0, 0);
			// SeaReference is required and capped at 128 characters. SeaDescription above is
			// required and allows 256.
			base.AddElementFieldInfo("CrwSeagullCourseMasterEntity", "SeaReference", typeof(System.String), false, false, false, false, (int)CrwSeagullCourseMasterFieldIndex.SeaReference, 128, 0, 0);
			base.AddElementFieldInfo("CrwSeagullCourseMasterEntity", "SeaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrwSeagullCourseMasterFieldIndex.SeaUpdatedOn, 0, 0, 0);
			// UCsttrainingId and UOblmoduleId are both Nullable<Guid> with length, scale and
			// precision 0.
			base.AddElementFieldInfo("CrwSeagullCourseMasterEntity", "UCsttrainingId", typeof(System.Nullable<System.Guid>), false, false, false, true, (int)CrwSeagullCourseMasterFieldIndex.UCsttrainingId, 0, 0, 0);
			base.AddElementFieldInfo("CrwSeagullCourseMasterEntity", "UOblmoduleId", typeof(System.Nullable<System.Guid>), false, false, false, true, (int)CrwSeagullCourseMasterFieldIndex.UOblmoduleId, 0, 0, 0);
		}
		/// <summary>Inits CrwseagullVesTypeEntity's FieldInfo objects</summary>
		private void InitCrwseagullVesTypeEntityInfos()
		{
			// Registers the CrwseagullVesTypeEntity element. Besides the StyId key, only StyActive
			// and StyVesType are non-nullable, and its Rowguid is nullable.
			base.AddFieldIndexEnumForElementName(typeof(CrwseagullVesTypeFieldIndex), "CrwseagullVesTypeEntity");
			base.AddElementFieldInfo("CrwseagullVesTypeEntity", "Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true, (int)CrwseagullVesTypeFieldIndex.Rowguid, 0, 0, 0);
			// StyActive is a plain Boolean, so every row holds true or false. CetIsActive in the
			// template entity is Nullable<Boolean> instead.
			base.AddElementFieldInfo("CrwseagullVesTypeEntity", "StyActive", typeof(System.Boolean), false, false, false, false, (int)CrwseagullVesTypeFieldIndex.StyActive, 0, 0, 0);
			base.AddElementFieldInfo("CrwseagullVesTypeEntity", "StyCreatedBy", typeof(System.String), false, false, false, true, (int)CrwseagullVesTypeFieldIndex.StyCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwseagullVesTypeEntity", "StyCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrwseagullVesTypeFieldIndex.StyCreatedOn, 0, 0, 0);
			// StyId is the primary key, a 12-character string like every other key in this file.
			base.AddElementFieldInfo("CrwseagullVesTypeEntity", "StyId", typeof(System.String), true, false, false, false, (int)CrwseagullVesTypeFieldIndex.StyId, 12, 0, 0);
			base.AddElementFieldInfo("CrwseagullVesTypeEntity", "StyUpdatedBy", typeof(System.String), false, false, false, true, (int)CrwseagullVesTypeFieldIndex.StyUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrwseagullVesTypeEntity", "StyUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrwseagullVesTypeFieldIndex.StyUpdatedOn, 0, 0, 0);
			// StyVesType is a required string of up to 60 characters, the same cap as CetName and
			// SncDescription.
			base.AddElementFieldInfo("CrwseagullVesTypeEntity", "StyVesType", typeof(System.String), false, false, false, false, (int)CrwseagullVesTypeFieldIndex.StyVesType, 60, 0, 0);
		}
		#endregion
	}
}
