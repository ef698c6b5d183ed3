///////////////////////////////////////////////////////////////////////////////
//    This is a generated file. You must not alter this source directly, because 
//    it will be overwritten in the next generation run!
///////////////////////////////////////////////////////////////////////////////
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Implements the information provider for the <see cref="FieldInfoProviderBase"/> class, which provides information about all fields in the codebase for resultset building</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Registers the field metadata for the element named CloudEntityScannedDownloadLogEntity
		/// with the LLBLGen Pro field info provider, which uses it when building resultsets. Each
		/// AddElementFieldInfo call passes, in order: element name, field name, .NET type, then
		/// four flags (primary key, foreign key, read-only, nullable), the field index taken from
		/// the matching enum, and then max length, scale and precision. Twelve fields are
		/// registered here, one per call.
		/// </summary>
		private void InitCloudEntityScannedDownloadLogEntityInfos()
		{
			// Links the CloudEntityScannedDownloadLogFieldIndex enum to the element name string so
			// that its values can identify fields of this element. Every following call must pass
			// exactly the same element name string, or the field is filed under a different
			// element.
			this.AddFieldIndexEnumForElementName(typeof(CloudEntityScannedDownloadLogFieldIndex), "CloudEntityScannedDownloadLogEntity");
			// A nullable string column with max length 12. Strings carry their length in the first
			// numeric argument, while scale and precision stay 0.
			this.AddElementFieldInfo("CloudEntityScannedDownloadLogEntity", "CllId", typeof(System.String), false, false, false, true, (int)CloudEntityScannedDownloadLogFieldIndex.CllId, 12, 0, 0);
			// Nullable<DateTime> is paired with a true nullable flag, and its max length is 0
			// because length only applies to strings and byte arrays. Changing the CLR type to
			// non-nullable without clearing the flag would make the two disagree.
			this.AddElementFieldInfo("CloudEntityScannedDownloadLogEntity", "CsdDownloadDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)CloudEntityScannedDownloadLogFieldIndex.CsdDownloadDate, 0, 0, 0);
			// The only field of this element whose primary-key flag is true. Like every key in
			// this class it is non-nullable and read/write, with max length 12.
			this.AddElementFieldInfo("CloudEntityScannedDownloadLogEntity", "CsdId", typeof(System.String), true, false, false, false, (int)CloudEntityScannedDownloadLogFieldIndex.CsdId, 12, 0, 0);
			this.AddElementFieldInfo("CloudEntityScannedDownloadLogEntity", "CsdUpdatedBy", typeof(System.String), false, false, false, false, (int)CloudEntityScannedDownloadLogFieldIndex.CsdUpdatedBy, 20, 0, 0);
			// Unlike CsdDownloadDate above, this date is a plain DateTime with the nullable flag
			// false, so a row is expected to always carry a value for it.
			this.AddElementFieldInfo("CloudEntityScannedDownloadLogEntity", "CsdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CloudEntityScannedDownloadLogFieldIndex.CsdUpdatedOn, 0, 0, 0);
			// The foreign-key flag is set here, and again for UllId and UsrId below. These
			// references are still nullable, so a row may exist without the related record.
			this.AddElementFieldInfo("CloudEntityScannedDownloadLogEntity", "EttId", typeof(System.String), false, true, false, true, (int)CloudEntityScannedDownloadLogFieldIndex.EttId, 12, 0, 0);
			this.AddElementFieldInfo("CloudEntityScannedDownloadLogEntity", "FileName", typeof(System.String), false, false, false, true, (int)CloudEntityScannedDownloadLogFieldIndex.FileName, 255, 0, 0);
			// Rowguid is a non-nullable Guid on every element in this class. It is never flagged
			// as key or foreign key, so it is metadata only, not an identity used for joins.
			this.AddElementFieldInfo("CloudEntityScannedDownloadLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CloudEntityScannedDownloadLogFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CloudEntityScannedDownloadLogEntity", "UllId", typeof(System.String), false, true, false, true, (int)CloudEntityScannedDownloadLogFieldIndex.UllId, 12, 0, 0);
			// UserName allows 250 characters while the UsrId reference below allows 20. They are
			// separate columns with separate limits.
			this.AddElementFieldInfo("CloudEntityScannedDownloadLogEntity", "UserName", typeof(System.String), false, false, false, true, (int)CloudEntityScannedDownloadLogFieldIndex.UserName, 250, 0, 0);
			this.AddElementFieldInfo("CloudEntityScannedDownloadLogEntity", "UsrId", typeof(System.String), false, true, false, true, (int)CloudEntityScannedDownloadLogFieldIndex.UsrId, 20, 0, 0);
			// At 1024 characters, VersionId has the longest string length registered for this
			// element.
			this.AddElementFieldInfo("CloudEntityScannedDownloadLogEntity", "VersionId", typeof(System.String), false, false, false, true, (int)CloudEntityScannedDownloadLogFieldIndex.VersionId, 1024, 0, 0);
		}
		/// <summary>
		/// Registers the twenty fields of MobileDocumentTypeEntity. No call in this method sets the
		/// primary-key or foreign-key flag, so the provider gets no key information for this
		/// element from here. Booleans, nullable booleans, nullable integers, a nullable byte and
		/// strings are mixed. Each numeric type's precision matches the digit count of its type's
		/// range.
		/// </summary>
		private void InitMobileDocumentTypeEntityInfos()
		{
			// Pairs MobileDocumentTypeFieldIndex with the element name. The enum casts in the
			// calls below must come from this same enum, or the indexes would point at another
			// element's slots.
			this.AddFieldIndexEnumForElementName(typeof(MobileDocumentTypeFieldIndex), "MobileDocumentTypeEntity");
			this.AddElementFieldInfo("MobileDocumentTypeEntity", "CdtId", typeof(System.String), false, false, false, true, (int)MobileDocumentTypeFieldIndex.CdtId, 12, 0, 0);
			// A non-nullable Boolean, as are DocMultipleAllowed, DocMultipleCountry,
			// DocNumberCheck and DocValidPrimary. The Requires* flags further down are all
			// declared nullable instead.
			this.AddElementFieldInfo("MobileDocumentTypeEntity", "DocActive", typeof(System.Boolean), false, false, false, false, (int)MobileDocumentTypeFieldIndex.DocActive, 0, 0, 0);
			// DocDesc and DocId are the only non-nullable strings in this element, with lengths 80
			// and 12.
			this.AddElementFieldInfo("MobileDocumentTypeEntity", "DocDesc", typeof(System.String), false, false, false, false, (int)MobileDocumentTypeFieldIndex.DocDesc, 80, 0, 0);
			this.AddElementFieldInfo("MobileDocumentTypeEntity", "DocId", typeof(System.String), false, false, false, false, (int)MobileDocumentTypeFieldIndex.DocId, 12, 0, 0);
			this.AddElementFieldInfo("MobileDocumentTypeEntity", "DocMultipleAllowed", typeof(System.Boolean), false, false, false, false, (int)MobileDocumentTypeFieldIndex.DocMultipleAllowed, 0, 0, 0);
			this.AddElementFieldInfo("MobileDocumentTypeEntity", "DocMultipleCountry", typeof(System.Boolean), false, false, false, false, (int)MobileDocumentTypeFieldIndex.DocMultipleCountry, 0, 0, 0);
			this.AddElementFieldInfo("MobileDocumentTypeEntity", "DocNumberCheck", typeof(System.Boolean), false, false, false, false, (int)MobileDocumentTypeFieldIndex.DocNumberCheck, 0, 0, 0);
			this.AddElementFieldInfo("MobileDocumentTypeEntity", "DocRef", typeof(System.String), false, false, false, true, (int)MobileDocumentTypeFieldIndex.DocRef, 30, 0, 0);
			// A Nullable<Int32> gets precision 10 because Int32.MaxValue, 2147483647, has ten
			// digits. Scale stays 0 for an integer. MaxImages uses the same values.
			this.AddElementFieldInfo("MobileDocumentTypeEntity", "DocSeq", typeof(Nullable<System.Int32>), false, false, false, true, (int)MobileDocumentTypeFieldIndex.DocSeq, 0, 0, 10);
			this.AddElementFieldInfo("MobileDocumentTypeEntity", "DocShortName", typeof(System.String), false, false, false, true, (int)MobileDocumentTypeFieldIndex.DocShortName, 30, 0, 0);
			this.AddElementFieldInfo("MobileDocumentTypeEntity", "DocValidPrimary", typeof(System.Boolean), false, false, false, false, (int)MobileDocumentTypeFieldIndex.DocValidPrimary, 0, 0, 0);
			// Guidelines allows 256 characters, the largest string length in this element.
			this.AddElementFieldInfo("MobileDocumentTypeEntity", "Guidelines", typeof(System.String), false, false, false, true, (int)MobileDocumentTypeFieldIndex.Guidelines, 256, 0, 0);
			this.AddElementFieldInfo("MobileDocumentTypeEntity", "MaxImages", typeof(Nullable<System.Int32>), false, false, false, true, (int)MobileDocumentTypeFieldIndex.MaxImages, 0, 0, 10);
			this.AddElementFieldInfo("MobileDocumentTypeEntity", "RequiresCountry", typeof(Nullable<System.Boolean>), false, false, false, true, (int)MobileDocumentTypeFieldIndex.RequiresCountry, 0, 0, 0);
			this.AddElementFieldInfo("MobileDocumentTypeEntity", "RequiresIssueDate", typeof(Nullable<System.Boolean>), false, false, false, true, (int)MobileDocumentTypeFieldIndex.RequiresIssueDate, 0, 0, 0);
			this.AddElementFieldInfo("MobileDocumentTypeEntity", "RequiresIssuedBy", typeof(Nullable<System.Boolean>), false, false, false, true, (int)MobileDocumentTypeFieldIndex.RequiresIssuedBy, 0, 0, 0);
			this.AddElementFieldInfo("MobileDocumentTypeEntity", "RequiresIssueExpiry", typeof(Nullable<System.Boolean>), false, false, false, true, (int)MobileDocumentTypeFieldIndex.RequiresIssueExpiry, 0, 0, 0);
			this.AddElementFieldInfo("MobileDocumentTypeEntity", "RequiresName", typeof(Nullable<System.Boolean>), false, false, false, true, (int)MobileDocumentTypeFieldIndex.RequiresName, 0, 0, 0);
			// RequiresNumber is the one Requires* field typed as Nullable<Byte> rather than
			// Nullable<Boolean>. Its precision is 3 because Byte.MaxValue, 255, has three digits.
			this.AddElementFieldInfo("MobileDocumentTypeEntity", "RequiresNumber", typeof(Nullable<System.Byte>), false, false, false, true, (int)MobileDocumentTypeFieldIndex.RequiresNumber, 0, 0, 3);
			this.AddElementFieldInfo("MobileDocumentTypeEntity", "RequiresPlace", typeof(Nullable<System.Boolean>), false, false, false, true, (int)MobileDocumentTypeFieldIndex.RequiresPlace, 0, 0, 0);
		}
		/// <summary>
		/// Registers the thirty-one fields of DocManCloudFileEntity. DmfId is the sole primary key.
		/// DmfUpdatedBy, DmId and VesId carry the foreign-key flag. The element also holds the file
		/// content itself as a byte array, next to descriptive strings, several flags and
		/// timestamps in local and UTC variants.
		/// </summary>
		private void InitDocManCloudFileEntityInfos()
		{
			// Associates DocManCloudFileFieldIndex with the element name used by every call in
			// this method.
			this.AddFieldIndexEnumForElementName(typeof(DocManCloudFileFieldIndex), "DocManCloudFileEntity");
			this.AddElementFieldInfo("DocManCloudFileEntity", "DmcId", typeof(System.String), false, false, false, true, (int)DocManCloudFileFieldIndex.DmcId, 12, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileEntity", "DmfApplicableForAllVessels", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DocManCloudFileFieldIndex.DmfApplicableForAllVessels, 0, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileEntity", "DmfCreatedBy", typeof(System.String), false, false, false, true, (int)DocManCloudFileFieldIndex.DmfCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileEntity", "DmfCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DocManCloudFileFieldIndex.DmfCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileEntity", "DmfDocRefNo", typeof(System.String), false, false, false, true, (int)DocManCloudFileFieldIndex.DmfDocRefNo, 30, 0, 0);
			// The byte-array content field has max length 2147483647, which equals Int32.MaxValue,
			// so the provider imposes no practical size cap on it. It is nullable, so a record may
			// exist without stored content.
			this.AddElementFieldInfo("DocManCloudFileEntity", "DmfFile", typeof(System.Byte[]), false, false, false, true, (int)DocManCloudFileFieldIndex.DmfFile, 2147483647, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileEntity", "DmfFilename", typeof(System.String), false, false, false, true, (int)DocManCloudFileFieldIndex.DmfFilename, 250, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileEntity", "DmfFilepath", typeof(System.String), false, false, false, true, (int)DocManCloudFileFieldIndex.DmfFilepath, 200, 0, 0);
			// DmfFileProperties and DmfFilesize are both Nullable<Int32> with precision 10. A file
			// size stored here therefore cannot exceed Int32.MaxValue.
			this.AddElementFieldInfo("DocManCloudFileEntity", "DmfFileProperties", typeof(Nullable<System.Int32>), false, false, false, true, (int)DocManCloudFileFieldIndex.DmfFileProperties, 0, 0, 10);
			this.AddElementFieldInfo("DocManCloudFileEntity", "DmfFilesize", typeof(Nullable<System.Int32>), false, false, false, true, (int)DocManCloudFileFieldIndex.DmfFilesize, 0, 0, 10);
			this.AddElementFieldInfo("DocManCloudFileEntity", "DmfFiletype", typeof(System.String), false, false, false, true, (int)DocManCloudFileFieldIndex.DmfFiletype, 10, 0, 0);
			// The primary key of this element: non-nullable, 12 characters, not read-only.
			this.AddElementFieldInfo("DocManCloudFileEntity", "DmfId", typeof(System.String), true, false, false, false, (int)DocManCloudFileFieldIndex.DmfId, 12, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileEntity", "DmfIdReference", typeof(System.String), false, false, false, true, (int)DocManCloudFileFieldIndex.DmfIdReference, 12, 0, 0);
			// DmfIsdeleted, DmfIsrequested and DmfIsVesselSensitive are non-nullable Booleans, so
			// each row must supply true or false for them.
			this.AddElementFieldInfo("DocManCloudFileEntity", "DmfIsdeleted", typeof(System.Boolean), false, false, false, false, (int)DocManCloudFileFieldIndex.DmfIsdeleted, 0, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileEntity", "DmfIsrequested", typeof(System.Boolean), false, false, false, false, (int)DocManCloudFileFieldIndex.DmfIsrequested, 0, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileEntity", "DmfIsVesselSensitive", typeof(System.Boolean), false, false, false, false, (int)DocManCloudFileFieldIndex.DmfIsVesselSensitive, 0, 0, 0);
			// DmfNotes allows 1000 characters, the longest string limit in this element.
			this.AddElementFieldInfo("DocManCloudFileEntity", "DmfNotes", typeof(System.String), false, false, false, true, (int)DocManCloudFileFieldIndex.DmfNotes, 1000, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileEntity", "DmfRequestedTransferDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DocManCloudFileFieldIndex.DmfRequestedTransferDate, 0, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileEntity", "DmfTemplateId", typeof(System.String), false, false, false, true, (int)DocManCloudFileFieldIndex.DmfTemplateId, 12, 0, 0);
			// DmfUpdatedBy is flagged as a foreign key, unlike DmfCreatedBy above it, which is a
			// plain nullable string of the same length 20.
			this.AddElementFieldInfo("DocManCloudFileEntity", "DmfUpdatedBy", typeof(System.String), false, true, false, true, (int)DocManCloudFileFieldIndex.DmfUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileEntity", "DmfUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DocManCloudFileFieldIndex.DmfUpdatedOn, 0, 0, 0);
			// DmfUpdatedOnUtc is registered next to DmfUpdatedOn as a separate nullable DateTime.
			// The provider treats them as independent columns and derives neither from the other.
			this.AddElementFieldInfo("DocManCloudFileEntity", "DmfUpdatedOnUtc", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DocManCloudFileFieldIndex.DmfUpdatedOnUtc, 0, 0, 0);
			// DmfVersion is the only non-nullable integer in this element, so every row needs a
			// version number. Its precision is 10, matching the Int32 range.
			this.AddElementFieldInfo("DocManCloudFileEntity", "DmfVersion", typeof(System.Int32), false, false, false, false, (int)DocManCloudFileFieldIndex.DmfVersion, 0, 0, 10);
			// DmId and VesId below are nullable foreign keys of length 12.
			this.AddElementFieldInfo("DocManCloudFileEntity", "DmId", typeof(System.String), false, true, false, true, (int)DocManCloudFileFieldIndex.DmId, 12, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileEntity", "EttId", typeof(System.String), false, false, false, true, (int)DocManCloudFileFieldIndex.EttId, 12, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)DocManCloudFileFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileEntity", "VesId", typeof(System.String), false, true, false, true, (int)DocManCloudFileFieldIndex.VesId, 12, 0, 0);
			// The four VlkId* fields are nullable 12-character strings without the foreign-key
			// flag, so the provider records no relation for them.
			this.AddElementFieldInfo("DocManCloudFileEntity", "VlkIdCriticality", typeof(System.String), false, false, false, true, (int)DocManCloudFileFieldIndex.VlkIdCriticality, 12, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileEntity", "VlkIdIndicationType", typeof(System.String), false, false, false, true, (int)DocManCloudFileFieldIndex.VlkIdIndicationType, 12, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileEntity", "VlkIdStatus", typeof(System.String), false, false, false, true, (int)DocManCloudFileFieldIndex.VlkIdStatus, 12, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileEntity", "VlkIdVesselMappingType", typeof(System.String), false, false, false, true, (int)DocManCloudFileFieldIndex.VlkIdVesselMappingType, 12, 0, 0);
		}
		/// <summary>
		/// Registers the twenty-three fields of DocManCloudFileCommentEntity. DmcId is its primary
		/// key. DmcAcceptedBy, DmfId, UsrId and VesId carry the foreign-key flag.
		/// </summary>
		private void InitDocManCloudFileCommentEntityInfos()
		{
			// Binds DocManCloudFileCommentFieldIndex to the element name repeated in each call
			// below.
			this.AddFieldIndexEnumForElementName(typeof(DocManCloudFileCommentFieldIndex), "DocManCloudFileCommentEntity");
			this.AddElementFieldInfo("DocManCloudFileCommentEntity", "DatId", typeof(System.String), false, false, false, true, (int)DocManCloudFileCommentFieldIndex.DatId, 12, 0, 0);
			// DmcAcceptedBy is a nullable foreign key of length 20, so a comment can lack an
			// acceptor. DmcIsAccepted further down is nonetheless non-nullable.
			this.AddElementFieldInfo("DocManCloudFileCommentEntity", "DmcAcceptedBy", typeof(System.String), false, true, false, true, (int)DocManCloudFileCommentFieldIndex.DmcAcceptedBy, 20, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileCommentEntity", "DmcAttribute", typeof(System.String), false, false, false, true, (int)DocManCloudFileCommentFieldIndex.DmcAttribute, 1000, 0, 0);
			// DmcComment and DmcAttribute share the 1000-character limit.
			this.AddElementFieldInfo("DocManCloudFileCommentEntity", "DmcComment", typeof(System.String), false, false, false, true, (int)DocManCloudFileCommentFieldIndex.DmcComment, 1000, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileCommentEntity", "DmcCreatedBy", typeof(System.String), false, false, false, true, (int)DocManCloudFileCommentFieldIndex.DmcCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileCommentEntity", "DmcCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DocManCloudFileCommentFieldIndex.DmcCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileCommentEntity", "DmcFileSize", typeof(Nullable<System.Int32>), false, false, false, true, (int)DocManCloudFileCommentFieldIndex.DmcFileSize, 0, 0, 10);
			this.AddElementFieldInfo("DocManCloudFileCommentEntity", "DmcFileType", typeof(System.String), false, false, false, true, (int)DocManCloudFileCommentFieldIndex.DmcFileType, 10, 0, 0);
			// The element's primary key, non-nullable and 12 characters long.
			this.AddElementFieldInfo("DocManCloudFileCommentEntity", "DmcId", typeof(System.String), true, false, false, false, (int)DocManCloudFileCommentFieldIndex.DmcId, 12, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileCommentEntity", "DmcIsAccepted", typeof(System.Boolean), false, false, false, false, (int)DocManCloudFileCommentFieldIndex.DmcIsAccepted, 0, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileCommentEntity", "DmcIsDeleted", typeof(System.Boolean), false, false, false, false, (int)DocManCloudFileCommentFieldIndex.DmcIsDeleted, 0, 0, 0);
			// DmcUpdatedBy and DmcUpdatedOn are non-nullable, while DmcCreatedBy and DmcCreatedOn
			// above are nullable. Writes must always fill the updated pair.
			this.AddElementFieldInfo("DocManCloudFileCommentEntity", "DmcUpdatedBy", typeof(System.String), false, false, false, false, (int)DocManCloudFileCommentFieldIndex.DmcUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileCommentEntity", "DmcUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)DocManCloudFileCommentFieldIndex.DmcUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileCommentEntity", "DmcUpdatedOnUtc", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DocManCloudFileCommentFieldIndex.DmcUpdatedOnUtc, 0, 0, 0);
			// DmcVersion is a nullable Int32 with precision 10, while DmcVersionNumber right after
			// is a separate nullable string of length 12.
			this.AddElementFieldInfo("DocManCloudFileCommentEntity", "DmcVersion", typeof(Nullable<System.Int32>), false, false, false, true, (int)DocManCloudFileCommentFieldIndex.DmcVersion, 0, 0, 10);
			this.AddElementFieldInfo("DocManCloudFileCommentEntity", "DmcVersionNumber", typeof(System.String), false, false, false, true, (int)DocManCloudFileCommentFieldIndex.DmcVersionNumber, 12, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileCommentEntity", "DmcVesselName", typeof(System.String), false, false, false, true, (int)DocManCloudFileCommentFieldIndex.DmcVesselName, 60, 0, 0);
			// DmfId is a nullable foreign key of the same length, 12, as the DmfId primary key
			// registered for DocManCloudFileEntity.
			this.AddElementFieldInfo("DocManCloudFileCommentEntity", "DmfId", typeof(System.String), false, true, false, true, (int)DocManCloudFileCommentFieldIndex.DmfId, 12, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileCommentEntity", "EttId", typeof(System.String), false, false, false, true, (int)DocManCloudFileCommentFieldIndex.EttId, 12, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileCommentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)DocManCloudFileCommentFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileCommentEntity", "UsrId", typeof(System.String), false, true, false, true, (int)DocManCloudFileCommentFieldIndex.UsrId, 20, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileCommentEntity", "VesId", typeof(System.String), false, true, false, true, (int)DocManCloudFileCommentFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileCommentEntity", "VlkIdStatus", typeof(System.String), false, false, false, true, (int)DocManCloudFileCommentFieldIndex.VlkIdStatus, 12, 0, 0);
		}
		/// <summary>
		/// Registers the nine fields of DocManCloudFileRequestLogEntity. DmrId is the primary key,
		/// and DmfId, UsrId and VesId are nullable foreign keys. Apart from DmrIsdeleted and
		/// Rowguid, every non-key field is nullable.
		/// </summary>
		private void InitDocManCloudFileRequestLogEntityInfos()
		{
			// Pairs DocManCloudFileRequestLogFieldIndex with the element name used below.
			this.AddFieldIndexEnumForElementName(typeof(DocManCloudFileRequestLogFieldIndex), "DocManCloudFileRequestLogEntity");
			this.AddElementFieldInfo("DocManCloudFileRequestLogEntity", "DmfId", typeof(System.String), false, true, false, true, (int)DocManCloudFileRequestLogFieldIndex.DmfId, 12, 0, 0);
			// The primary key of the request log, non-nullable and 12 characters.
			this.AddElementFieldInfo("DocManCloudFileRequestLogEntity", "DmrId", typeof(System.String), true, false, false, false, (int)DocManCloudFileRequestLogFieldIndex.DmrId, 12, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileRequestLogEntity", "DmrIsdeleted", typeof(System.Boolean), false, false, false, false, (int)DocManCloudFileRequestLogFieldIndex.DmrIsdeleted, 0, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileRequestLogEntity", "DmrRequestdate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DocManCloudFileRequestLogFieldIndex.DmrRequestdate, 0, 0, 0);
			// DmrUpdatedBy allows only 12 characters, while UsrId below allows 20. A value that
			// fits UsrId can therefore exceed this column.
			this.AddElementFieldInfo("DocManCloudFileRequestLogEntity", "DmrUpdatedBy", typeof(System.String), false, false, false, true, (int)DocManCloudFileRequestLogFieldIndex.DmrUpdatedBy, 12, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileRequestLogEntity", "DmrUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DocManCloudFileRequestLogFieldIndex.DmrUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileRequestLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)DocManCloudFileRequestLogFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileRequestLogEntity", "UsrId", typeof(System.String), false, true, false, true, (int)DocManCloudFileRequestLogFieldIndex.UsrId, 20, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileRequestLogEntity", "VesId", typeof(System.String), false, true, false, true, (int)DocManCloudFileRequestLogFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>
		/// Registers the ten fields of DocManCloudFileTagEntity. DmtId is the primary key, and
		/// DmfId and VesId carry the foreign-key flag.
		/// </summary>
		private void InitDocManCloudFileTagEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(DocManCloudFileTagFieldIndex), "DocManCloudFileTagEntity");
			// Unlike the DmfId references in the other log elements, this foreign key has the
			// nullable flag false, so every tag row must reference a value.
			this.AddElementFieldInfo("DocManCloudFileTagEntity", "DmfId", typeof(System.String), false, true, false, false, (int)DocManCloudFileTagFieldIndex.DmfId, 12, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileTagEntity", "DmtCreatedBy", typeof(System.String), false, false, false, true, (int)DocManCloudFileTagFieldIndex.DmtCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileTagEntity", "DmtCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DocManCloudFileTagFieldIndex.DmtCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileTagEntity", "DmtId", typeof(System.String), true, false, false, false, (int)DocManCloudFileTagFieldIndex.DmtId, 12, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileTagEntity", "DmtIsdeleted", typeof(System.Boolean), false, false, false, false, (int)DocManCloudFileTagFieldIndex.DmtIsdeleted, 0, 0, 0);
			// DmtTag holds up to 200 characters and is nullable.
			this.AddElementFieldInfo("DocManCloudFileTagEntity", "DmtTag", typeof(System.String), false, false, false, true, (int)DocManCloudFileTagFieldIndex.DmtTag, 200, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileTagEntity", "DmtUpdatedBy", typeof(System.String), false, false, false, true, (int)DocManCloudFileTagFieldIndex.DmtUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileTagEntity", "DmtUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DocManCloudFileTagFieldIndex.DmtUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileTagEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)DocManCloudFileTagFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileTagEntity", "VesId", typeof(System.String), false, true, false, true, (int)DocManCloudFileTagFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>
		/// Registers the fourteen fields of DocManCloudFileViewLogEntity. DmlId is its primary key.
		/// DmfId, DmfUpdatedBy, UsrId and VesId carry the foreign-key flag, and most other fields
		/// are nullable.
		/// </summary>
		private void InitDocManCloudFileViewLogEntityInfos()
		{
			// Binds DocManCloudFileViewLogFieldIndex to the element name repeated in each call.
			this.AddFieldIndexEnumForElementName(typeof(DocManCloudFileViewLogFieldIndex), "DocManCloudFileViewLogEntity");
			this.AddElementFieldInfo("DocManCloudFileViewLogEntity", "DmfId", typeof(System.String), false, true, false, true, (int)DocManCloudFileViewLogFieldIndex.DmfId, 12, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileViewLogEntity", "DmfIsdeleted", typeof(System.Boolean), false, false, false, false, (int)DocManCloudFileViewLogFieldIndex.DmfIsdeleted, 0, 0, 0);
			// DmfUpdatedBy is a nullable foreign key of length 20 within this element, separate
			// from the DmlCreatedBy column below.
			this.AddElementFieldInfo("DocManCloudFileViewLogEntity", "DmfUpdatedBy", typeof(System.String), false, true, false, true, (int)DocManCloudFileViewLogFieldIndex.DmfUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileViewLogEntity", "DmfUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DocManCloudFileViewLogFieldIndex.DmfUpdatedOn, 0, 0, 0);
			// DmlActionedByUser and DmfIsdeleted are the only non-nullable Booleans here, so each
			// view row must set both.
			this.AddElementFieldInfo("DocManCloudFileViewLogEntity", "DmlActionedByUser", typeof(System.Boolean), false, false, false, false, (int)DocManCloudFileViewLogFieldIndex.DmlActionedByUser, 0, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileViewLogEntity", "DmlCreatedBy", typeof(System.String), false, false, false, true, (int)DocManCloudFileViewLogFieldIndex.DmlCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileViewLogEntity", "DmlCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DocManCloudFileViewLogFieldIndex.DmlCreatedOn, 0, 0, 0);
			// The primary key: non-nullable, 12 characters.
			this.AddElementFieldInfo("DocManCloudFileViewLogEntity", "DmlId", typeof(System.String), true, false, false, false, (int)DocManCloudFileViewLogFieldIndex.DmlId, 12, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileViewLogEntity", "DmlUpdatedOnUtc", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DocManCloudFileViewLogFieldIndex.DmlUpdatedOnUtc, 0, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileViewLogEntity", "DmlVesselName", typeof(System.String), false, false, false, true, (int)DocManCloudFileViewLogFieldIndex.DmlVesselName, 60, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileViewLogEntity", "DmlViewdate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DocManCloudFileViewLogFieldIndex.DmlViewdate, 0, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileViewLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)DocManCloudFileViewLogFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileViewLogEntity", "UsrId", typeof(System.String), false, true, false, true, (int)DocManCloudFileViewLogFieldIndex.UsrId, 20, 0, 0);
			this.AddElementFieldInfo("DocManCloudFileViewLogEntity", "VesId", typeof(System.String), false, true, false, true, (int)DocManCloudFileViewLogFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>
		/// Registers the twenty-six fields of DocManDetailEntity. DmId is the primary key, and
		/// DmUpdatedBy and VesId are its only foreign-key-flagged fields. Most flags are nullable
		/// Booleans. The exceptions, DmIsAutoDownload, DmIsdeleted, DmIsVesselSensitive and
		/// IsOfficeOnly, must always be set.
		/// </summary>
		private void InitDocManDetailEntityInfos()
		{
			// Links DocManDetailFieldIndex with the element name used by the calls below.
			this.AddFieldIndexEnumForElementName(typeof(DocManDetailFieldIndex), "DocManDetailEntity");
			this.AddElementFieldInfo("DocManDetailEntity", "DmAccessibleToAllOfficeUsers", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DocManDetailFieldIndex.DmAccessibleToAllOfficeUsers, 0, 0, 0);
			this.AddElementFieldInfo("DocManDetailEntity", "DmApplicableForAllVessels", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DocManDetailFieldIndex.DmApplicableForAllVessels, 0, 0, 0);
			this.AddElementFieldInfo("DocManDetailEntity", "DmCreatedBy", typeof(System.String), false, false, false, true, (int)DocManDetailFieldIndex.DmCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DocManDetailEntity", "DmCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DocManDetailFieldIndex.DmCreatedOn, 0, 0, 0);
			// DmFoldername is non-nullable with a 128-character limit, so every detail row needs a
			// folder name.
			this.AddElementFieldInfo("DocManDetailEntity", "DmFoldername", typeof(System.String), false, false, false, false, (int)DocManDetailFieldIndex.DmFoldername, 128, 0, 0);
			// The element's primary key, non-nullable and 12 characters long.
			this.AddElementFieldInfo("DocManDetailEntity", "DmId", typeof(System.String), true, false, false, false, (int)DocManDetailFieldIndex.DmId, 12, 0, 0);
			this.AddElementFieldInfo("DocManDetailEntity", "DmIdReference", typeof(System.String), false, false, false, true, (int)DocManDetailFieldIndex.DmIdReference, 12, 0, 0);
			this.AddElementFieldInfo("DocManDetailEntity", "DmInheritParentSettings", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DocManDetailFieldIndex.DmInheritParentSettings, 0, 0, 0);
			this.AddElementFieldInfo("DocManDetailEntity", "DmInheritParentVesselMapping", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DocManDetailFieldIndex.DmInheritParentVesselMapping, 0, 0, 0);
			this.AddElementFieldInfo("DocManDetailEntity", "DmIsApplicableForAllRoles", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DocManDetailFieldIndex.DmIsApplicableForAllRoles, 0, 0, 0);
			this.AddElementFieldInfo("DocManDetailEntity", "DmIsAutoDownload", typeof(System.Boolean), false, false, false, false, (int)DocManDetailFieldIndex.DmIsAutoDownload, 0, 0, 0);
			this.AddElementFieldInfo("DocManDetailEntity", "DmIsAutoSubscribed", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DocManDetailFieldIndex.DmIsAutoSubscribed, 0, 0, 0);
			this.AddElementFieldInfo("DocManDetailEntity", "DmIsControlledFolder", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DocManDetailFieldIndex.DmIsControlledFolder, 0, 0, 0);
			this.AddElementFieldInfo("DocManDetailEntity", "DmIsdeleted", typeof(System.Boolean), false, false, false, false, (int)DocManDetailFieldIndex.DmIsdeleted, 0, 0, 0);
			this.AddElementFieldInfo("DocManDetailEntity", "DmIsVesselSensitive", typeof(System.Boolean), false, false, false, false, (int)DocManDetailFieldIndex.DmIsVesselSensitive, 0, 0, 0);
			this.AddElementFieldInfo("DocManDetailEntity", "DmLabelTypeId", typeof(Nullable<System.Int32>), false, false, false, true, (int)DocManDetailFieldIndex.DmLabelTypeId, 0, 0, 10);
			// DmParentid is registered as a plain nullable 12-character string without the
			// foreign-key flag, so the provider records no relation for it.
			this.AddElementFieldInfo("DocManDetailEntity", "DmParentid", typeof(System.String), false, false, false, true, (int)DocManDetailFieldIndex.DmParentid, 12, 0, 0);
			// Nullable<Decimal> with scale 9 and precision 18 allows 18 significant digits, 9 of
			// them after the decimal point, leaving at most 9 before it. For example,
			// 123456789.123456789 fits, while 1234567890 does not.
			this.AddElementFieldInfo("DocManDetailEntity", "DmSequenceNo", typeof(Nullable<System.Decimal>), false, false, false, true, (int)DocManDetailFieldIndex.DmSequenceNo, 0, 9, 18);
			this.AddElementFieldInfo("DocManDetailEntity", "DmSiteid", typeof(System.String), false, false, false, true, (int)DocManDetailFieldIndex.DmSiteid, 12, 0, 0);
			// DmUpdatedBy is flagged as a foreign key of length 20, whereas DmCreatedBy above is a
			// plain nullable string of the same length.
			this.AddElementFieldInfo("DocManDetailEntity", "DmUpdatedBy", typeof(System.String), false, true, false, true, (int)DocManDetailFieldIndex.DmUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DocManDetailEntity", "DmUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DocManDetailFieldIndex.DmUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("DocManDetailEntity", "DmUpdatedOnUtc", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DocManDetailFieldIndex.DmUpdatedOnUtc, 0, 0, 0);
			this.AddElementFieldInfo("DocManDetailEntity", "IsOfficeOnly", typeof(System.Boolean), false, false, false, false, (int)DocManDetailFieldIndex.IsOfficeOnly, 0, 0, 0);
			this.AddElementFieldInfo("DocManDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)DocManDetailFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("DocManDetailEntity", "VesId", typeof(System.String), false, true, false, true, (int)DocManDetailFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("DocManDetailEntity", "VlkIdIndicationType", typeof(System.String), false, false, false, true, (int)DocManDetailFieldIndex.VlkIdIndicationType, 12, 0, 0);
		}
		/// <summary>
		/// Registers the twelve fields of DocManDetailsSubscriptionLogEntity. DmsId is the primary
		/// key, and DmId, UsrId and VesId are nullable foreign keys. Only DmsIsdeleted and Rowguid
		/// among the other fields are non-nullable.
		/// </summary>
		private void InitDocManDetailsSubscriptionLogEntityInfos()
		{
			// Associates DocManDetailsSubscriptionLogFieldIndex with the element name every call
			// below must repeat.
			this.AddFieldIndexEnumForElementName(typeof(DocManDetailsSubscriptionLogFieldIndex), "DocManDetailsSubscriptionLogEntity");
			// DmId here is a nullable foreign key with the same length, 12, as the DmId primary
			// key registered for DocManDetailEntity.
			this.AddElementFieldInfo("DocManDetailsSubscriptionLogEntity", "DmId", typeof(System.String), false, true, false, true, (int)DocManDetailsSubscriptionLogFieldIndex.DmId, 12, 0, 0);
			this.AddElementFieldInfo("DocManDetailsSubscriptionLogEntity", "DmsCreatedBy", typeof(System.String), false, false, false, true, (int)DocManDetailsSubscriptionLogFieldIndex.DmsCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("DocManDetailsSubscriptionLogEntity", "DmsCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DocManDetailsSubscriptionLogFieldIndex.DmsCreatedOn, 0, 0, 0);
			// The primary key of the subscription log, non-nullable and 12 characters.
			this.AddElementFieldInfo("DocManDetailsSubscriptionLogEntity", "DmsId", typeof(System.String), true, false, false, false, (int)DocManDetailsSubscriptionLogFieldIndex.DmsId, 12, 0, 0);
			this.AddElementFieldInfo("DocManDetailsSubscriptionLogEntity", "DmsIsdeleted", typeof(System.Boolean), false, false, false, false, (int)DocManDetailsSubscriptionLogFieldIndex.DmsIsdeleted, 0, 0, 0);
			this.AddElementFieldInfo("DocManDetailsSubscriptionLogEntity", "DmsSubscribedate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DocManDetailsSubscriptionLogFieldIndex.DmsSubscribedate, 0, 0, 0);
			// DmsUpdatedBy is limited to 12 characters while DmsCreatedBy allows 20, so the same
			// user value may fit one column but not the other.
			this.AddElementFieldInfo("DocManDetailsSubscriptionLogEntity", "DmsUpdatedBy", typeof(System.String), false, false, false, true, (int)DocManDetailsSubscriptionLogFieldIndex.DmsUpdatedBy, 12, 0, 0);
			this.AddElementFieldInfo("DocManDetailsSubscriptionLogEntity", "DmsUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DocManDetailsSubscriptionLogFieldIndex.DmsUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("DocManDetailsSubscriptionLogEntity", "DmsUpdatedOnUtc", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DocManDetailsSubscriptionLogFieldIndex.DmsUpdatedOnUtc, 0, 0, 0);
			this.AddElementFieldInfo("DocManDetailsSubscriptionLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)DocManDetailsSubscriptionLogFieldIndex.Rowguid, 0, 0, 0);
			// UsrId and VesId are nullable foreign keys of length 20 and 12 respectively.
			this.AddElementFieldInfo("DocManDetailsSubscriptionLogEntity", "UsrId", typeof(System.String), false, true, false, true, (int)DocManDetailsSubscriptionLogFieldIndex.UsrId, 20, 0, 0);
			this.AddElementFieldInfo("DocManDetailsSubscriptionLogEntity", "VesId", typeof(System.String), false, true, false, true, (int)DocManDetailsSubscriptionLogFieldIndex.VesId, 12, 0, 0);
		}
	}
}
