/*
 * Registers, for twelve crew-related entities, the metadata that the LLBLGen Pro runtime keeps for
 * each field: its .NET type, its primary-key, foreign-key, read-only and nullable flags, its slot
 * in the entity's field-index enum, and its maximum length, scale and precision. Each private Init
 * method first ties an element name string to its field-index enum type, then adds one entry per
 * field under that same string. The methods share no state beyond what FieldInfoProviderBase
 * collects from these calls. Being private, they can only be run from inside
 * FieldInfoProviderCore.
 */
using System;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

using System.Reflection;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>Field Information Provider. This class can be used to obtain the type and structure of a field, as well as the element- and enum index of a field</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary> InitClass for CrewArchiveDocumentEntity's FieldInfo objects</summary>
		private void InitCrewArchiveDocumentEntityInfos()
		{
			// Pairs the element name "CrewArchiveDocumentEntity" with
			// CrewArchiveDocumentFieldIndex. Every AddElementFieldInfo call below files its field
			// under this exact string, so a renamed entity needs the same spelling here and in
			// each following call.
			base.AddFieldIndexEnumForElementName(typeof(CrewArchiveDocumentFieldIndex), "CrewArchiveDocumentEntity");
			// The four booleans are, in order, isPrimaryKey, isForeignKey, isReadOnly and
			// isNullable. The three trailing numbers are maximum length, scale and precision.
			// CadId is therefore a nullable string of at most 12 characters with no key role. The
			// read-only flag is false in every call in this file, and 12 is the width of every key
			// and foreign-key string here except CrdCountry and the UpdatedBy foreign key of
			// CrewAvailabilityNotificationEntity.
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "CadId", typeof(System.String), false, false, false, true,  (int)CrewArchiveDocumentFieldIndex.CadId, 12, 0, 0);
			// Each index argument is an enum member cast to int, so a field's slot comes from the
			// enum value and not from where its call sits. Reordering these alphabetically listed
			// calls leaves every index unchanged, but an enum member that is renumbered or removed
			// changes or breaks the matching call.
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "CdaId", typeof(System.String), false, false, false, true,  (int)CrewArchiveDocumentFieldIndex.CdaId, 12, 0, 0);
			// CrdApprovedBy allows 60 characters, while CrdArchivedBy, CrdReviewedBy and
			// CrdUpdatedBy allow 20. The user-style columns of this entity therefore do not share
			// one width, and a caller trimming input must use each field's own limit.
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "CrdApprovedBy", typeof(System.String), false, false, false, true,  (int)CrewArchiveDocumentFieldIndex.CrdApprovedBy, 60, 0, 0);
			// CrdArchivedBy has the foreign-key flag set and is still nullable, so a document row
			// may hold no archiving user. CrdCountry, DocId and DstId follow the same optional
			// foreign-key pattern.
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "CrdArchivedBy", typeof(System.String), false, true, false, true,  (int)CrewArchiveDocumentFieldIndex.CrdArchivedBy, 20, 0, 0);
			// Nullable<DateTime> comes with the nullable flag true. In every call of this file, a
			// Nullable<T> type has that flag true and a plain value type such as CrdCancelled's
			// Byte has it false, so changing one without the other would make the type and the
			// flag disagree.
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "CrdArchivedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrewArchiveDocumentFieldIndex.CrdArchivedOn, 0, 0, 0);
			// CrdCancelled is a required Byte with precision 3, the digit count of its largest
			// value 255. Scale is 0 here, as on every field in this file except AtbValueNumeric.
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "CrdCancelled", typeof(System.Byte), false, false, false, false,  (int)CrewArchiveDocumentFieldIndex.CrdCancelled, 0, 0, 3);
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "CrdCanUnarchieve", typeof(System.Boolean), false, false, false, false,  (int)CrewArchiveDocumentFieldIndex.CrdCanUnarchieve, 0, 0, 0);
			// CrdComments is capped at 255 characters. Only AsnAssignmentDetail allows more among
			// the strings registered in this file.
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "CrdComments", typeof(System.String), false, false, false, true,  (int)CrewArchiveDocumentFieldIndex.CrdComments, 255, 0, 0);
			// CrdCountry is a nullable foreign key only 4 characters wide, narrower than the
			// 12-character DocId and DstId foreign keys of the same entity.
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "CrdCountry", typeof(System.String), false, true, false, true,  (int)CrewArchiveDocumentFieldIndex.CrdCountry, 4, 0, 0);
			// CrdCraStatus is a nullable Int32 with precision 10, the digit count of
			// Int32.MaxValue, 2147483647. Every Int32 field in this file carries the same
			// precision 10.
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "CrdCraStatus", typeof(Nullable<System.Int32>), false, false, false, true,  (int)CrewArchiveDocumentFieldIndex.CrdCraStatus, 0, 0, 10);
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "CrdExpiry", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewArchiveDocumentFieldIndex.CrdExpiry, 0, 0, 0);
			// CrdId is the only field of this entity with the primary-key flag, so the key is a
			// single column. Like every primary key in this file, it is a required 12-character
			// string.
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "CrdId", typeof(System.String), true, false, false, false,  (int)CrewArchiveDocumentFieldIndex.CrdId, 12, 0, 0);
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "CrdIdCra", typeof(System.String), false, false, false, true,  (int)CrewArchiveDocumentFieldIndex.CrdIdCra, 12, 0, 0);
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "CrdIsPrimaryDocument", typeof(System.Boolean), false, false, false, false,  (int)CrewArchiveDocumentFieldIndex.CrdIsPrimaryDocument, 0, 0, 0);
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "CrdIssued", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewArchiveDocumentFieldIndex.CrdIssued, 0, 0, 0);
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "CrdNumber", typeof(System.String), false, false, false, true,  (int)CrewArchiveDocumentFieldIndex.CrdNumber, 30, 0, 0);
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "CrdPlace", typeof(System.String), false, false, false, true,  (int)CrewArchiveDocumentFieldIndex.CrdPlace, 60, 0, 0);
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "CrdRevalid", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewArchiveDocumentFieldIndex.CrdRevalid, 0, 0, 0);
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "CrdReviewedBy", typeof(System.String), false, false, false, true,  (int)CrewArchiveDocumentFieldIndex.CrdReviewedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "CrdReviewedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewArchiveDocumentFieldIndex.CrdReviewedOn, 0, 0, 0);
			// CrdStatus holds at most one character and may be null.
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "CrdStatus", typeof(System.String), false, false, false, true,  (int)CrewArchiveDocumentFieldIndex.CrdStatus, 1, 0, 0);
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "CrdSupersededBy", typeof(System.String), false, false, false, true,  (int)CrewArchiveDocumentFieldIndex.CrdSupersededBy, 12, 0, 0);
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "CrdUpdatedBy", typeof(System.String), false, false, false, true,  (int)CrewArchiveDocumentFieldIndex.CrdUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "CrdUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewArchiveDocumentFieldIndex.CrdUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "CrwId", typeof(System.String), false, false, false, false,  (int)CrewArchiveDocumentFieldIndex.CrwId, 12, 0, 0);
			// DocId and DstId are nullable foreign keys, so an archived document row can exist
			// without either reference set.
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "DocId", typeof(System.String), false, true, false, true,  (int)CrewArchiveDocumentFieldIndex.DocId, 12, 0, 0);
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "DstId", typeof(System.String), false, true, false, true,  (int)CrewArchiveDocumentFieldIndex.DstId, 12, 0, 0);
			// Rowguid is registered here as Nullable<Guid> with the nullable flag true. Every
			// other entity in this file registers Rowguid as a required plain Guid, so code that
			// reads Rowguid across entities must handle null for this one.
			base.AddElementFieldInfo("CrewArchiveDocumentEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true,  (int)CrewArchiveDocumentFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary> InitClass for CrewAssignmentEntity's FieldInfo objects</summary>
		private void InitCrewAssignmentEntityInfos()
		{
			// Pairs "CrewAssignmentEntity" with CrewAssignmentFieldIndex. The thirteen field
			// entries below must all use this same element name string.
			base.AddFieldIndexEnumForElementName(typeof(CrewAssignmentFieldIndex), "CrewAssignmentEntity");
			// CraAppCleared and CraCheckCertificate are the nullable booleans of this entity. Each
			// may hold true, false or null.
			base.AddElementFieldInfo("CrewAssignmentEntity", "CraAppCleared", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)CrewAssignmentFieldIndex.CraAppCleared, 0, 0, 0);
			// This entity has four foreign keys: CraAssignedCrewId, CsaId, SetId and SvlId. All
			// are required 12-character strings, so none of these references may be left empty on
			// save.
			base.AddElementFieldInfo("CrewAssignmentEntity", "CraAssignedCrewId", typeof(System.String), false, true, false, false,  (int)CrewAssignmentFieldIndex.CraAssignedCrewId, 12, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentEntity", "CraCheckCertificate", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)CrewAssignmentFieldIndex.CraCheckCertificate, 0, 0, 0);
			// CraConDays is a nullable Int32 with precision 10, like every Int32 in this file.
			base.AddElementFieldInfo("CrewAssignmentEntity", "CraConDays", typeof(Nullable<System.Int32>), false, false, false, true,  (int)CrewAssignmentFieldIndex.CraConDays, 0, 0, 10);
			base.AddElementFieldInfo("CrewAssignmentEntity", "CraCoordOffice", typeof(System.String), false, false, false, true,  (int)CrewAssignmentFieldIndex.CraCoordOffice, 12, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentEntity", "CraId", typeof(System.String), true, false, false, false,  (int)CrewAssignmentFieldIndex.CraId, 12, 0, 0);
			// CraUpdatedBy is 12 characters wide. Every other UpdatedBy-style field in this file
			// allows 20, so values valid elsewhere can be too long here.
			base.AddElementFieldInfo("CrewAssignmentEntity", "CraUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewAssignmentFieldIndex.CraUpdatedBy, 12, 0, 0);
			// CraUpdatedOn and CraUtcupdatedOn are both required DateTime fields. The registration
			// fixes only their type and non-null rule, not any link between the two values.
			base.AddElementFieldInfo("CrewAssignmentEntity", "CraUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewAssignmentFieldIndex.CraUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentEntity", "CraUtcupdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewAssignmentFieldIndex.CraUtcupdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentEntity", "CsaId", typeof(System.String), false, true, false, false,  (int)CrewAssignmentFieldIndex.CsaId, 12, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewAssignmentFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentEntity", "SetId", typeof(System.String), false, true, false, false,  (int)CrewAssignmentFieldIndex.SetId, 12, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentEntity", "SvlId", typeof(System.String), false, true, false, false,  (int)CrewAssignmentFieldIndex.SvlId, 12, 0, 0);
		}
		/// <summary> InitClass for CrewAssignmentNotificationEntity's FieldInfo objects</summary>
		private void InitCrewAssignmentNotificationEntityInfos()
		{
			// Pairs "CrewAssignmentNotificationEntity" with CrewAssignmentNotificationFieldIndex
			// ahead of its twenty field entries.
			base.AddFieldIndexEnumForElementName(typeof(CrewAssignmentNotificationFieldIndex), "CrewAssignmentNotificationEntity");
			base.AddElementFieldInfo("CrewAssignmentNotificationEntity", "AsnAdditionalInfo", typeof(System.String), false, false, false, true,  (int)CrewAssignmentNotificationFieldIndex.AsnAdditionalInfo, 255, 0, 0);
			// AsnAssignmentDetail's maximum length is 2147483647, Int32.MaxValue, the largest
			// value the length argument can carry. Every other string length registered in this
			// file is 255 or less.
			base.AddElementFieldInfo("CrewAssignmentNotificationEntity", "AsnAssignmentDetail", typeof(System.String), false, false, false, true,  (int)CrewAssignmentNotificationFieldIndex.AsnAssignmentDetail, 2147483647, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentNotificationEntity", "AsnExpiryDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewAssignmentNotificationFieldIndex.AsnExpiryDate, 0, 0, 0);
			// AsnResponseUpdateBy is a nullable string limited to 12 characters, narrower than the
			// 20-character CreatedBy and UpdatedBy fields of the same entity.
			base.AddElementFieldInfo("CrewAssignmentNotificationEntity", "AsnResponseUpdateBy", typeof(System.String), false, false, false, true,  (int)CrewAssignmentNotificationFieldIndex.AsnResponseUpdateBy, 12, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentNotificationEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)CrewAssignmentNotificationFieldIndex.CreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentNotificationEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewAssignmentNotificationFieldIndex.CreatedOn, 0, 0, 0);
			// The field is registered as CrewId, while other entities in this file spell the crew
			// reference CrwId. Code that builds field names as strings must use each entity's own
			// spelling. It is a required foreign key.
			base.AddElementFieldInfo("CrewAssignmentNotificationEntity", "CrewId", typeof(System.String), false, true, false, false,  (int)CrewAssignmentNotificationFieldIndex.CrewId, 12, 0, 0);
			// Id is this entity's single-column primary key, a required 12-character string.
			base.AddElementFieldInfo("CrewAssignmentNotificationEntity", "Id", typeof(System.String), true, false, false, false,  (int)CrewAssignmentNotificationFieldIndex.Id, 12, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentNotificationEntity", "Note", typeof(System.String), false, false, false, true,  (int)CrewAssignmentNotificationFieldIndex.Note, 255, 0, 0);
			// RankId and VesselId are required 12-character strings without the foreign-key flag,
			// while CrewId, RejectReasonId and SetId carry it.
			base.AddElementFieldInfo("CrewAssignmentNotificationEntity", "RankId", typeof(System.String), false, false, false, false,  (int)CrewAssignmentNotificationFieldIndex.RankId, 12, 0, 0);
			// RejectReasonId is the only nullable foreign key of this entity, so a notification
			// row may carry no reject reason while its other foreign keys stay mandatory.
			base.AddElementFieldInfo("CrewAssignmentNotificationEntity", "RejectReasonId", typeof(System.String), false, true, false, true,  (int)CrewAssignmentNotificationFieldIndex.RejectReasonId, 12, 0, 0);
			// ResponseDateUtc is nullable, unlike the required SignOnDate, SignOffDate, CreatedOn
			// and UpdatedOn, so a row can exist before any response time is stored.
			base.AddElementFieldInfo("CrewAssignmentNotificationEntity", "ResponseDateUtc", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewAssignmentNotificationFieldIndex.ResponseDateUtc, 0, 0, 0);
			// ResponseStatus is a required string of at most 20 characters.
			base.AddElementFieldInfo("CrewAssignmentNotificationEntity", "ResponseStatus", typeof(System.String), false, false, false, false,  (int)CrewAssignmentNotificationFieldIndex.ResponseStatus, 20, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentNotificationEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewAssignmentNotificationFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentNotificationEntity", "SetId", typeof(System.String), false, true, false, false,  (int)CrewAssignmentNotificationFieldIndex.SetId, 12, 0, 0);
			// SignOffDate and SignOnDate are both required DateTime values. Nothing in this
			// registration relates one to the other.
			base.AddElementFieldInfo("CrewAssignmentNotificationEntity", "SignOffDate", typeof(System.DateTime), false, false, false, false,  (int)CrewAssignmentNotificationFieldIndex.SignOffDate, 0, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentNotificationEntity", "SignOnDate", typeof(System.DateTime), false, false, false, false,  (int)CrewAssignmentNotificationFieldIndex.SignOnDate, 0, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentNotificationEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewAssignmentNotificationFieldIndex.UpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentNotificationEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewAssignmentNotificationFieldIndex.UpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentNotificationEntity", "VesselId", typeof(System.String), false, false, false, false,  (int)CrewAssignmentNotificationFieldIndex.VesselId, 12, 0, 0);
		}
		/// <summary> InitClass for CrewAssignmentNotificationRejectReasonEntity's FieldInfo objects</summary>
		private void InitCrewAssignmentNotificationRejectReasonEntityInfos()
		{
			// Pairs "CrewAssignmentNotificationRejectReasonEntity" with its enum. All eight of its
			// fields are required, and none carries the foreign-key flag.
			base.AddFieldIndexEnumForElementName(typeof(CrewAssignmentNotificationRejectReasonFieldIndex), "CrewAssignmentNotificationRejectReasonEntity");
			base.AddElementFieldInfo("CrewAssignmentNotificationRejectReasonEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)CrewAssignmentNotificationRejectReasonFieldIndex.CreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentNotificationRejectReasonEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewAssignmentNotificationRejectReasonFieldIndex.CreatedOn, 0, 0, 0);
			// Id is the single primary key, a required 12-character string.
			base.AddElementFieldInfo("CrewAssignmentNotificationRejectReasonEntity", "Id", typeof(System.String), true, false, false, false,  (int)CrewAssignmentNotificationRejectReasonFieldIndex.Id, 12, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentNotificationRejectReasonEntity", "IsActive", typeof(System.Boolean), false, false, false, false,  (int)CrewAssignmentNotificationRejectReasonFieldIndex.IsActive, 0, 0, 0);
			// Name is required and capped at 100 characters.
			base.AddElementFieldInfo("CrewAssignmentNotificationRejectReasonEntity", "Name", typeof(System.String), false, false, false, false,  (int)CrewAssignmentNotificationRejectReasonFieldIndex.Name, 100, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentNotificationRejectReasonEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewAssignmentNotificationRejectReasonFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentNotificationRejectReasonEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewAssignmentNotificationRejectReasonFieldIndex.UpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentNotificationRejectReasonEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewAssignmentNotificationRejectReasonFieldIndex.UpdatedOn, 0, 0, 0);
		}
		/// <summary> InitClass for CrewAssignmentStatusEntity's FieldInfo objects</summary>
		private void InitCrewAssignmentStatusEntityInfos()
		{
			// Pairs "CrewAssignmentStatusEntity" with its enum. Its primary key is named CsaId,
			// the same name as the CsaId foreign key registered for CrewAssignmentEntity.
			base.AddFieldIndexEnumForElementName(typeof(CrewAssignmentStatusFieldIndex), "CrewAssignmentStatusEntity");
			// CsaDescription is a required string of at most 30 characters.
			base.AddElementFieldInfo("CrewAssignmentStatusEntity", "CsaDescription", typeof(System.String), false, false, false, false,  (int)CrewAssignmentStatusFieldIndex.CsaDescription, 30, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentStatusEntity", "CsaId", typeof(System.String), true, false, false, false,  (int)CrewAssignmentStatusFieldIndex.CsaId, 12, 0, 0);
			// CsaReplicateAdditionalInfoToVessel and CsaReplicateUserIdToVessel are the only
			// nullable fields of this entity. Readers of either must allow for null as well as
			// true or false.
			base.AddElementFieldInfo("CrewAssignmentStatusEntity", "CsaReplicateAdditionalInfoToVessel", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)CrewAssignmentStatusFieldIndex.CsaReplicateAdditionalInfoToVessel, 0, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentStatusEntity", "CsaReplicateUserIdToVessel", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)CrewAssignmentStatusFieldIndex.CsaReplicateUserIdToVessel, 0, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentStatusEntity", "CsaUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewAssignmentStatusFieldIndex.CsaUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentStatusEntity", "CsaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewAssignmentStatusFieldIndex.CsaUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewAssignmentStatusEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewAssignmentStatusFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary> InitClass for CrewAttachmentSubTypeEntity's FieldInfo objects</summary>
		private void InitCrewAttachmentSubTypeEntityInfos()
		{
			// Pairs "CrewAttachmentSubTypeEntity" with its enum. All seven fields are required,
			// and AtsId is the only key.
			base.AddFieldIndexEnumForElementName(typeof(CrewAttachmentSubTypeFieldIndex), "CrewAttachmentSubTypeEntity");
			base.AddElementFieldInfo("CrewAttachmentSubTypeEntity", "AtsCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewAttachmentSubTypeFieldIndex.AtsCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewAttachmentSubTypeEntity", "AtsCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewAttachmentSubTypeFieldIndex.AtsCreatedOn, 0, 0, 0);
			// AtsDesc is required and capped at 80 characters.
			base.AddElementFieldInfo("CrewAttachmentSubTypeEntity", "AtsDesc", typeof(System.String), false, false, false, false,  (int)CrewAttachmentSubTypeFieldIndex.AtsDesc, 80, 0, 0);
			base.AddElementFieldInfo("CrewAttachmentSubTypeEntity", "AtsId", typeof(System.String), true, false, false, false,  (int)CrewAttachmentSubTypeFieldIndex.AtsId, 12, 0, 0);
			base.AddElementFieldInfo("CrewAttachmentSubTypeEntity", "AtsUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewAttachmentSubTypeFieldIndex.AtsUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewAttachmentSubTypeEntity", "AtsUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewAttachmentSubTypeFieldIndex.AtsUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewAttachmentSubTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewAttachmentSubTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary> InitClass for CrewAttributeEntity's FieldInfo objects</summary>
		private void InitCrewAttributeEntityInfos()
		{
			// Pairs "CrewAttributeEntity" with its enum ahead of seventeen field entries. AtgId,
			// registered on the next line, is the only foreign key among them.
			base.AddFieldIndexEnumForElementName(typeof(CrewAttributeFieldIndex), "CrewAttributeEntity");
			base.AddElementFieldInfo("CrewAttributeEntity", "AtgId", typeof(System.String), false, true, false, false,  (int)CrewAttributeFieldIndex.AtgId, 12, 0, 0);
			base.AddElementFieldInfo("CrewAttributeEntity", "AttActive", typeof(System.Boolean), false, false, false, false,  (int)CrewAttributeFieldIndex.AttActive, 0, 0, 0);
			base.AddElementFieldInfo("CrewAttributeEntity", "AttCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewAttributeFieldIndex.AttCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewAttributeEntity", "AttCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewAttributeFieldIndex.AttCreatedOn, 0, 0, 0);
			// AttDataType is a required Int32 with precision 10.
			base.AddElementFieldInfo("CrewAttributeEntity", "AttDataType", typeof(System.Int32), false, false, false, false,  (int)CrewAttributeFieldIndex.AttDataType, 0, 0, 10);
			// AttDefaultValue is a nullable string of up to 64 characters, half the 128-character
			// limit of AttDesc, AttInputMask and AttValidationRule.
			base.AddElementFieldInfo("CrewAttributeEntity", "AttDefaultValue", typeof(System.String), false, false, false, true,  (int)CrewAttributeFieldIndex.AttDefaultValue, 64, 0, 0);
			base.AddElementFieldInfo("CrewAttributeEntity", "AttDesc", typeof(System.String), false, false, false, false,  (int)CrewAttributeFieldIndex.AttDesc, 128, 0, 0);
			base.AddElementFieldInfo("CrewAttributeEntity", "AttId", typeof(System.String), true, false, false, false,  (int)CrewAttributeFieldIndex.AttId, 12, 0, 0);
			// AttInputFieldSize is the only nullable numeric field of this entity.
			base.AddElementFieldInfo("CrewAttributeEntity", "AttInputFieldSize", typeof(Nullable<System.Int32>), false, false, false, true,  (int)CrewAttributeFieldIndex.AttInputFieldSize, 0, 0, 10);
			base.AddElementFieldInfo("CrewAttributeEntity", "AttInputMask", typeof(System.String), false, false, false, true,  (int)CrewAttributeFieldIndex.AttInputMask, 128, 0, 0);
			// AttMultiple, AttNullable and AttShowOnContract are required Booleans, so each must
			// hold a value on every row.
			base.AddElementFieldInfo("CrewAttributeEntity", "AttMultiple", typeof(System.Boolean), false, false, false, false,  (int)CrewAttributeFieldIndex.AttMultiple, 0, 0, 0);
			base.AddElementFieldInfo("CrewAttributeEntity", "AttNullable", typeof(System.Boolean), false, false, false, false,  (int)CrewAttributeFieldIndex.AttNullable, 0, 0, 0);
			base.AddElementFieldInfo("CrewAttributeEntity", "AttShowOnContract", typeof(System.Boolean), false, false, false, false,  (int)CrewAttributeFieldIndex.AttShowOnContract, 0, 0, 0);
			base.AddElementFieldInfo("CrewAttributeEntity", "AttUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewAttributeFieldIndex.AttUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewAttributeEntity", "AttUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewAttributeFieldIndex.AttUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewAttributeEntity", "AttValidationRule", typeof(System.String), false, false, false, true,  (int)CrewAttributeFieldIndex.AttValidationRule, 128, 0, 0);
			base.AddElementFieldInfo("CrewAttributeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewAttributeFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary> InitClass for CrewAttributeLookupValueEntity's FieldInfo objects</summary>
		private void InitCrewAttributeLookupValueEntityInfos()
		{
			// Pairs "CrewAttributeLookupValueEntity" with its enum. AttId is the only foreign key,
			// and every field is required.
			base.AddFieldIndexEnumForElementName(typeof(CrewAttributeLookupValueFieldIndex), "CrewAttributeLookupValueEntity");
			base.AddElementFieldInfo("CrewAttributeLookupValueEntity", "AtlCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewAttributeLookupValueFieldIndex.AtlCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewAttributeLookupValueEntity", "AtlCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewAttributeLookupValueFieldIndex.AtlCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewAttributeLookupValueEntity", "AtlCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewAttributeLookupValueFieldIndex.AtlCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewAttributeLookupValueEntity", "AtlId", typeof(System.String), true, false, false, false,  (int)CrewAttributeLookupValueFieldIndex.AtlId, 12, 0, 0);
			// AtlLookupValue is required and capped at 128 characters.
			base.AddElementFieldInfo("CrewAttributeLookupValueEntity", "AtlLookupValue", typeof(System.String), false, false, false, false,  (int)CrewAttributeLookupValueFieldIndex.AtlLookupValue, 128, 0, 0);
			base.AddElementFieldInfo("CrewAttributeLookupValueEntity", "AtlUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewAttributeLookupValueFieldIndex.AtlUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewAttributeLookupValueEntity", "AtlUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewAttributeLookupValueFieldIndex.AtlUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewAttributeLookupValueEntity", "AttId", typeof(System.String), false, true, false, false,  (int)CrewAttributeLookupValueFieldIndex.AttId, 12, 0, 0);
			base.AddElementFieldInfo("CrewAttributeLookupValueEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewAttributeLookupValueFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary> InitClass for CrewAttributeTypeEntity's FieldInfo objects</summary>
		private void InitCrewAttributeTypeEntityInfos()
		{
			// Pairs "CrewAttributeTypeEntity" with its enum. AtgIsForOptimiser, two lines below
			// AtgId, is the only nullable field, and no field carries the foreign-key flag.
			base.AddFieldIndexEnumForElementName(typeof(CrewAttributeTypeFieldIndex), "CrewAttributeTypeEntity");
			base.AddElementFieldInfo("CrewAttributeTypeEntity", "AtgActive", typeof(System.Boolean), false, false, false, false,  (int)CrewAttributeTypeFieldIndex.AtgActive, 0, 0, 0);
			base.AddElementFieldInfo("CrewAttributeTypeEntity", "AtgCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewAttributeTypeFieldIndex.AtgCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewAttributeTypeEntity", "AtgCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewAttributeTypeFieldIndex.AtgCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewAttributeTypeEntity", "AtgCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewAttributeTypeFieldIndex.AtgCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewAttributeTypeEntity", "AtgDesc", typeof(System.String), false, false, false, false,  (int)CrewAttributeTypeFieldIndex.AtgDesc, 128, 0, 0);
			// AtgId is the primary key here and matches by name the AtgId foreign key registered
			// for CrewAttributeEntity.
			base.AddElementFieldInfo("CrewAttributeTypeEntity", "AtgId", typeof(System.String), true, false, false, false,  (int)CrewAttributeTypeFieldIndex.AtgId, 12, 0, 0);
			base.AddElementFieldInfo("CrewAttributeTypeEntity", "AtgIsForOptimiser", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)CrewAttributeTypeFieldIndex.AtgIsForOptimiser, 0, 0, 0);
			base.AddElementFieldInfo("CrewAttributeTypeEntity", "AtgUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewAttributeTypeFieldIndex.AtgUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewAttributeTypeEntity", "AtgUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewAttributeTypeFieldIndex.AtgUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewAttributeTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewAttributeTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary> InitClass for CrewAttributeValueEntity's FieldInfo objects</summary>
		private void InitCrewAttributeValueEntityInfos()
		{
			// Pairs "CrewAttributeValueEntity" with its enum. The entity stores a value in one of
			// four nullable columns of different types: string, Boolean, DateTime and Decimal.
			base.AddFieldIndexEnumForElementName(typeof(CrewAttributeValueFieldIndex), "CrewAttributeValueEntity");
			base.AddElementFieldInfo("CrewAttributeValueEntity", "AtbCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewAttributeValueFieldIndex.AtbCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewAttributeValueEntity", "AtbCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewAttributeValueFieldIndex.AtbCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewAttributeValueEntity", "AtbCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewAttributeValueFieldIndex.AtbCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewAttributeValueEntity", "AtbId", typeof(System.String), true, false, false, false,  (int)CrewAttributeValueFieldIndex.AtbId, 12, 0, 0);
			base.AddElementFieldInfo("CrewAttributeValueEntity", "AtbUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewAttributeValueFieldIndex.AtbUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewAttributeValueEntity", "AtbUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewAttributeValueFieldIndex.AtbUpdatedOn, 0, 0, 0);
			// AtbValue is a nullable string of up to 128 characters, the same width as
			// AttDefaultValue's neighbours in CrewAttributeEntity rather than its own 64.
			base.AddElementFieldInfo("CrewAttributeValueEntity", "AtbValue", typeof(System.String), false, false, false, true,  (int)CrewAttributeValueFieldIndex.AtbValue, 128, 0, 0);
			base.AddElementFieldInfo("CrewAttributeValueEntity", "AtbValueBoolean", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)CrewAttributeValueFieldIndex.AtbValueBoolean, 0, 0, 0);
			base.AddElementFieldInfo("CrewAttributeValueEntity", "AtbValueDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewAttributeValueFieldIndex.AtbValueDate, 0, 0, 0);
			// AtbValueNumeric has scale 2 and precision 18. That allows at most 18 digits, 2 of
			// them after the decimal point, so the largest magnitude is 9999999999999999.99 with
			// 16 integer digits. It is the only field in this file with a non-zero scale.
			base.AddElementFieldInfo("CrewAttributeValueEntity", "AtbValueNumeric", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)CrewAttributeValueFieldIndex.AtbValueNumeric, 0, 2, 18);
			// AttId and CrwId are required foreign keys here, so each value row must reference
			// both.
			base.AddElementFieldInfo("CrewAttributeValueEntity", "AttId", typeof(System.String), false, true, false, false,  (int)CrewAttributeValueFieldIndex.AttId, 12, 0, 0);
			base.AddElementFieldInfo("CrewAttributeValueEntity", "CrwId", typeof(System.String), false, true, false, false,  (int)CrewAttributeValueFieldIndex.CrwId, 12, 0, 0);
			base.AddElementFieldInfo("CrewAttributeValueEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewAttributeValueFieldIndex.Rowguid, 0, 0, 0);
			// SetId is a nullable foreign key in this entity. The SetId fields of
			// CrewAssignmentEntity and CrewAssignmentNotificationEntity are registered as
			// required.
			base.AddElementFieldInfo("CrewAttributeValueEntity", "SetId", typeof(System.String), false, true, false, true,  (int)CrewAttributeValueFieldIndex.SetId, 12, 0, 0);
		}
		/// <summary> InitClass for CrewAuditLogEventEntity's FieldInfo objects</summary>
		private void InitCrewAuditLogEventEntityInfos()
		{
			// Pairs "CrewAuditLogEventEntity" with its enum for six field entries. CleTableName is
			// the only nullable one, and none is a foreign key.
			base.AddFieldIndexEnumForElementName(typeof(CrewAuditLogEventFieldIndex), "CrewAuditLogEventEntity");
			base.AddElementFieldInfo("CrewAuditLogEventEntity", "CleCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewAuditLogEventFieldIndex.CleCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewAuditLogEventEntity", "CleCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewAuditLogEventFieldIndex.CleCreatedOn, 0, 0, 0);
			// CleDescription is required and capped at 255 characters.
			base.AddElementFieldInfo("CrewAuditLogEventEntity", "CleDescription", typeof(System.String), false, false, false, false,  (int)CrewAuditLogEventFieldIndex.CleDescription, 255, 0, 0);
			base.AddElementFieldInfo("CrewAuditLogEventEntity", "CleId", typeof(System.String), true, false, false, false,  (int)CrewAuditLogEventFieldIndex.CleId, 12, 0, 0);
			// CleTableName allows 40 characters and may be null.
			base.AddElementFieldInfo("CrewAuditLogEventEntity", "CleTableName", typeof(System.String), false, false, false, true,  (int)CrewAuditLogEventFieldIndex.CleTableName, 40, 0, 0);
			base.AddElementFieldInfo("CrewAuditLogEventEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewAuditLogEventFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary> InitClass for CrewAvailabilityNotificationEntity's FieldInfo objects</summary>
		private void InitCrewAvailabilityNotificationEntityInfos()
		{
			// Pairs "CrewAvailabilityNotificationEntity" with its enum ahead of fourteen field
			// entries, with Id as the single primary key.
			base.AddFieldIndexEnumForElementName(typeof(CrewAvailabilityNotificationFieldIndex), "CrewAvailabilityNotificationEntity");
			base.AddElementFieldInfo("CrewAvailabilityNotificationEntity", "CanIsEstimated", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)CrewAvailabilityNotificationFieldIndex.CanIsEstimated, 0, 0, 0);
			// ContractLength is a nullable Int32 with precision 10, and ContractUnitType on the
			// next line is a nullable single character.
			base.AddElementFieldInfo("CrewAvailabilityNotificationEntity", "ContractLength", typeof(Nullable<System.Int32>), false, false, false, true,  (int)CrewAvailabilityNotificationFieldIndex.ContractLength, 0, 0, 10);
			base.AddElementFieldInfo("CrewAvailabilityNotificationEntity", "ContractUnitType", typeof(System.String), false, false, false, true,  (int)CrewAvailabilityNotificationFieldIndex.ContractUnitType, 1, 0, 0);
			base.AddElementFieldInfo("CrewAvailabilityNotificationEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)CrewAvailabilityNotificationFieldIndex.CreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewAvailabilityNotificationEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewAvailabilityNotificationFieldIndex.CreatedOn, 0, 0, 0);
			// CrwId is a required foreign key, so every availability row must reference one.
			base.AddElementFieldInfo("CrewAvailabilityNotificationEntity", "CrwId", typeof(System.String), false, true, false, false,  (int)CrewAvailabilityNotificationFieldIndex.CrwId, 12, 0, 0);
			// FromDate and PreferredOnBoardDate are nullable, while IsAvailable and
			// LastUpdatedDateUtc are required. A row can therefore record availability with no
			// dates given.
			base.AddElementFieldInfo("CrewAvailabilityNotificationEntity", "FromDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewAvailabilityNotificationFieldIndex.FromDate, 0, 0, 0);
			base.AddElementFieldInfo("CrewAvailabilityNotificationEntity", "Id", typeof(System.String), true, false, false, false,  (int)CrewAvailabilityNotificationFieldIndex.Id, 12, 0, 0);
			// IsAvailable is a required Boolean, so it is never null for a stored row.
			base.AddElementFieldInfo("CrewAvailabilityNotificationEntity", "IsAvailable", typeof(System.Boolean), false, false, false, false,  (int)CrewAvailabilityNotificationFieldIndex.IsAvailable, 0, 0, 0);
			base.AddElementFieldInfo("CrewAvailabilityNotificationEntity", "LastUpdatedDateUtc", typeof(System.DateTime), false, false, false, false,  (int)CrewAvailabilityNotificationFieldIndex.LastUpdatedDateUtc, 0, 0, 0);
			base.AddElementFieldInfo("CrewAvailabilityNotificationEntity", "PreferredOnBoardDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewAvailabilityNotificationFieldIndex.PreferredOnBoardDate, 0, 0, 0);
			base.AddElementFieldInfo("CrewAvailabilityNotificationEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewAvailabilityNotificationFieldIndex.Rowguid, 0, 0, 0);
			// UpdatedBy here has the foreign-key flag set and is required. It is the only
			// UpdatedBy-style field in this file registered as a foreign key, with a 20-character
			// width rather than the 12 of the other foreign keys.
			base.AddElementFieldInfo("CrewAvailabilityNotificationEntity", "UpdatedBy", typeof(System.String), false, true, false, false,  (int)CrewAvailabilityNotificationFieldIndex.UpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewAvailabilityNotificationEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewAvailabilityNotificationFieldIndex.UpdatedOn, 0, 0, 0);
		}
	}
}
