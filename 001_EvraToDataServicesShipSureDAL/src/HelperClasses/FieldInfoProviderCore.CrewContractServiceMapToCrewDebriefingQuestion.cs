/*
 * Registers the field metadata for fourteen entities with the LLBLGen Pro field info base class,
 * so the runtime can look up each field's type, keys and limits by entity and field name. Each
 * private method first binds an entity's field index enum to its element name. It then adds one
 * entry per field with the .NET type, key and nullability flags, enum index, and length or numeric
 * size. Entries are written in alphabetical order by field name, but each entry's slot comes from
 * the explicit enum value passed with it, so reordering the calls does not renumber anything. The
 * methods return nothing and only fill the base class's cache.
 */
using System;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Initializes the fields cache for each entity and their corresponding fields so they are known App-wide.
		/// </summary>
		private void InitCrewContractServiceMapEntityInfos()
		{
			// Binds the field index enum to the element name string. Every following call in this
			// method repeats that same string, and that string is what ties each field entry to
			// this enum, so a typo in any one call would detach that field from the entity.
			base.AddFieldIndexEnumForElementName(typeof(CrewContractServiceMapFieldIndex), "CrewContractServiceMapEntity");
			// The arguments after the element name, field name and type are, in order: primary
			// key, foreign key, read-only, nullable, field index, maximum length, scale and
			// precision. CcdId is therefore a nullable foreign key string of at most 12
			// characters. The read-only flag is false on every entry in this file.
			base.AddElementFieldInfo("CrewContractServiceMapEntity", "CcdId", typeof(System.String), false, true, false, true,  (int)CrewContractServiceMapFieldIndex.CcdId, 12, 0, 0);
			// Booleans, dates and Guids pass 0 for length, scale and precision because none of
			// those limits applies to them.
			base.AddElementFieldInfo("CrewContractServiceMapEntity", "CsmCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewContractServiceMapFieldIndex.CsmCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewContractServiceMapEntity", "CsmCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewContractServiceMapFieldIndex.CsmCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewContractServiceMapEntity", "CsmCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewContractServiceMapFieldIndex.CsmCreatedOn, 0, 0, 0);
			// CsmId is the only entry here with the primary key flag set, and it is not nullable,
			// so every row must carry a 12-character key.
			base.AddElementFieldInfo("CrewContractServiceMapEntity", "CsmId", typeof(System.String), true, false, false, false,  (int)CrewContractServiceMapFieldIndex.CsmId, 12, 0, 0);
			// The notes field allows up to 1024 characters and may be null. This is the only
			// free-text field on the entity.
			base.AddElementFieldInfo("CrewContractServiceMapEntity", "CsmNotes", typeof(System.String), false, false, false, true,  (int)CrewContractServiceMapFieldIndex.CsmNotes, 1024, 0, 0);
			base.AddElementFieldInfo("CrewContractServiceMapEntity", "CsmPayableByClient", typeof(System.Boolean), false, false, false, false,  (int)CrewContractServiceMapFieldIndex.CsmPayableByClient, 0, 0, 0);
			base.AddElementFieldInfo("CrewContractServiceMapEntity", "CsmUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewContractServiceMapFieldIndex.CsmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewContractServiceMapEntity", "CsmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewContractServiceMapFieldIndex.CsmUpdatedOn, 0, 0, 0);
			// Rowguid is a non-nullable Guid here, so a row without one does not match this
			// metadata.
			base.AddElementFieldInfo("CrewContractServiceMapEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewContractServiceMapFieldIndex.Rowguid, 0, 0, 0);
			// SetId is a second nullable foreign key of 12 characters, so a service map row may
			// exist without a set.
			base.AddElementFieldInfo("CrewContractServiceMapEntity", "SetId", typeof(System.String), false, true, false, true,  (int)CrewContractServiceMapFieldIndex.SetId, 12, 0, 0);
		}

		/// <summary>
		/// Initializes the fields cache for each entity and their corresponding fields so they are known App-wide.
		/// </summary>
		private void InitCrewContractSignatureStatusEntityInfos()
		{
			// The signature status entity mixes two prefixes, Ccs on its keys and request ids and
			// Css on its audit and state fields. Lookups use the exact strings below, so the names
			// must stay as written.
			base.AddFieldIndexEnumForElementName(typeof(CrewContractSignatureStatusFieldIndex), "CrewContractSignatureStatusEntity");
			// Unlike the service map, CcdId here is a foreign key whose nullable flag is false, so
			// every signature status row must point at a value.
			base.AddElementFieldInfo("CrewContractSignatureStatusEntity", "CcdId", typeof(System.String), false, true, false, false,  (int)CrewContractSignatureStatusFieldIndex.CcdId, 12, 0, 0);
			// The document request id allows 100 characters, well above the 12 used for the entity
			// keys in this file, and may be null.
			base.AddElementFieldInfo("CrewContractSignatureStatusEntity", "CcsDocumentRequestId", typeof(System.String), false, false, false, true,  (int)CrewContractSignatureStatusFieldIndex.CcsDocumentRequestId, 100, 0, 0);
			// CcsId is the primary key: a non-nullable string of at most 12 characters.
			base.AddElementFieldInfo("CrewContractSignatureStatusEntity", "CcsId", typeof(System.String), true, false, false, false,  (int)CrewContractSignatureStatusFieldIndex.CcsId, 12, 0, 0);
			// The signature request id has the same 100-character, nullable shape as the document
			// request id above.
			base.AddElementFieldInfo("CrewContractSignatureStatusEntity", "CcsSignatureRequestId", typeof(System.String), false, false, false, true,  (int)CrewContractSignatureStatusFieldIndex.CcsSignatureRequestId, 100, 0, 0);
			base.AddElementFieldInfo("CrewContractSignatureStatusEntity", "CssCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewContractSignatureStatusFieldIndex.CssCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewContractSignatureStatusEntity", "CssCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewContractSignatureStatusFieldIndex.CssCreatedOn, 0, 0, 0);
			// CssSigned is a plain, non-nullable Boolean, so every row holds a definite true or
			// false.
			base.AddElementFieldInfo("CrewContractSignatureStatusEntity", "CssSigned", typeof(System.Boolean), false, false, false, false,  (int)CrewContractSignatureStatusFieldIndex.CssSigned, 0, 0, 0);
			// Integer fields pass length 0 and precision 10, which is the digit count of an Int32
			// (its largest value, 2147483647, has ten digits). The Nullable<Int32> type matches
			// the nullable flag being true.
			base.AddElementFieldInfo("CrewContractSignatureStatusEntity", "CssSignerType", typeof(Nullable<System.Int32>), false, false, false, true,  (int)CrewContractSignatureStatusFieldIndex.CssSignerType, 0, 0, 10);
			base.AddElementFieldInfo("CrewContractSignatureStatusEntity", "CssUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewContractSignatureStatusFieldIndex.CssUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewContractSignatureStatusEntity", "CssUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewContractSignatureStatusFieldIndex.CssUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewContractSignatureStatusEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewContractSignatureStatusFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Initializes the fields cache for each entity and their corresponding fields so they are known App-wide.
		/// </summary>
		private void InitCrewContractSigningManagerEntityInfos()
		{
			// The signing manager entity has no created-by or created-on entries, only updated
			// ones.
			base.AddFieldIndexEnumForElementName(typeof(CrewContractSigningManagerFieldIndex), "CrewContractSigningManagerEntity");
			// CmpId is a nullable foreign key of up to 12 characters.
			base.AddElementFieldInfo("CrewContractSigningManagerEntity", "CmpId", typeof(System.String), false, true, false, true,  (int)CrewContractSigningManagerFieldIndex.CmpId, 12, 0, 0);
			base.AddElementFieldInfo("CrewContractSigningManagerEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewContractSigningManagerFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("CrewContractSigningManagerEntity", "ScmActive", typeof(System.Boolean), false, false, false, false,  (int)CrewContractSigningManagerFieldIndex.ScmActive, 0, 0, 0);
			// ScmId is the primary key and cannot be null.
			base.AddElementFieldInfo("CrewContractSigningManagerEntity", "ScmId", typeof(System.String), true, false, false, false,  (int)CrewContractSigningManagerFieldIndex.ScmId, 12, 0, 0);
			// The title allows 256 characters and may be null.
			base.AddElementFieldInfo("CrewContractSigningManagerEntity", "ScmTitle", typeof(System.String), false, false, false, true,  (int)CrewContractSigningManagerFieldIndex.ScmTitle, 256, 0, 0);
			// ScmUpdatedBy allows 64 characters, while the other updated-by fields in this file
			// allow 20.
			base.AddElementFieldInfo("CrewContractSigningManagerEntity", "ScmUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewContractSigningManagerFieldIndex.ScmUpdatedBy, 64, 0, 0);
			base.AddElementFieldInfo("CrewContractSigningManagerEntity", "ScmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewContractSigningManagerFieldIndex.ScmUpdatedOn, 0, 0, 0);
			// UsrId is a second nullable foreign key, with a 20-character limit rather than the 12
			// used by the other keys here.
			base.AddElementFieldInfo("CrewContractSigningManagerEntity", "UsrId", typeof(System.String), false, true, false, true,  (int)CrewContractSigningManagerFieldIndex.UsrId, 20, 0, 0);
		}

		/// <summary>
		/// Initializes the fields cache for each entity and their corresponding fields so they are known App-wide.
		/// </summary>
		private void InitCrewContractStatusEntityInfos()
		{
			// The contract status entity declares no foreign keys. Its only key is CtsId.
			base.AddFieldIndexEnumForElementName(typeof(CrewContractStatusFieldIndex), "CrewContractStatusEntity");
			base.AddElementFieldInfo("CrewContractStatusEntity", "CtsActive", typeof(System.Boolean), false, false, false, false,  (int)CrewContractStatusFieldIndex.CtsActive, 0, 0, 0);
			// The description is nullable and limited to 64 characters.
			base.AddElementFieldInfo("CrewContractStatusEntity", "CtsDescription", typeof(System.String), false, false, false, true,  (int)CrewContractStatusFieldIndex.CtsDescription, 64, 0, 0);
			// CtsId is the primary key: a non-nullable string of at most 12 characters.
			base.AddElementFieldInfo("CrewContractStatusEntity", "CtsId", typeof(System.String), true, false, false, false,  (int)CrewContractStatusFieldIndex.CtsId, 12, 0, 0);
			base.AddElementFieldInfo("CrewContractStatusEntity", "CtsUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewContractStatusFieldIndex.CtsUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewContractStatusEntity", "CtsUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewContractStatusFieldIndex.CtsUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewContractStatusEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewContractStatusFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Initializes the fields cache for each entity and their corresponding fields so they are known App-wide.
		/// </summary>
		private void InitCrewContractTemplateEntityInfos()
		{
			// Of the template entity's entries, only TmpId carries the primary key flag and only
			// TmpType carries the foreign key flag.
			base.AddFieldIndexEnumForElementName(typeof(CrewContractTemplateFieldIndex), "CrewContractTemplateEntity");
			base.AddElementFieldInfo("CrewContractTemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewContractTemplateFieldIndex.Rowguid, 0, 0, 0);
			// TmpCancelled is a Nullable<Boolean> with the nullable flag set, so it has three
			// states. In the service map, by contrast, the cancelled flag is a non-nullable
			// Boolean.
			base.AddElementFieldInfo("CrewContractTemplateEntity", "TmpCancelled", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)CrewContractTemplateFieldIndex.TmpCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewContractTemplateEntity", "TmpCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewContractTemplateFieldIndex.TmpCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewContractTemplateEntity", "TmpCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewContractTemplateFieldIndex.TmpCreatedOn, 0, 0, 0);
			// The description and the file name below both allow 255 characters and may be null.
			base.AddElementFieldInfo("CrewContractTemplateEntity", "TmpDesc", typeof(System.String), false, false, false, true,  (int)CrewContractTemplateFieldIndex.TmpDesc, 255, 0, 0);
			base.AddElementFieldInfo("CrewContractTemplateEntity", "TmpFilename", typeof(System.String), false, false, false, true,  (int)CrewContractTemplateFieldIndex.TmpFilename, 255, 0, 0);
			base.AddElementFieldInfo("CrewContractTemplateEntity", "TmpId", typeof(System.String), true, false, false, false,  (int)CrewContractTemplateFieldIndex.TmpId, 12, 0, 0);
			// The sequence is a nullable Int32 with precision 10, so a template may have no
			// position value at all.
			base.AddElementFieldInfo("CrewContractTemplateEntity", "TmpSequence", typeof(Nullable<System.Int32>), false, false, false, true,  (int)CrewContractTemplateFieldIndex.TmpSequence, 0, 0, 10);
			// TmpType is a nullable foreign key string of at most 12 characters.
			base.AddElementFieldInfo("CrewContractTemplateEntity", "TmpType", typeof(System.String), false, true, false, true,  (int)CrewContractTemplateFieldIndex.TmpType, 12, 0, 0);
			base.AddElementFieldInfo("CrewContractTemplateEntity", "TmpUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewContractTemplateFieldIndex.TmpUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewContractTemplateEntity", "TmpUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewContractTemplateFieldIndex.TmpUpdatedOn, 0, 0, 0);
			// This flag is a non-nullable Boolean, so every template states explicitly whether it
			// is set.
			base.AddElementFieldInfo("CrewContractTemplateEntity", "TmpUsesDynamicSignaturePosition", typeof(System.Boolean), false, false, false, false,  (int)CrewContractTemplateFieldIndex.TmpUsesDynamicSignaturePosition, 0, 0, 0);
		}

		/// <summary>
		/// Initializes the fields cache for each entity and their corresponding fields so they are known App-wide.
		/// </summary>
		private void InitCrewContractTemplateSignatureMapEntityInfos()
		{
			// Each signature map row describes one placement through page, X, Y, width, height and
			// signer type. All six are non-nullable Int32 fields.
			base.AddFieldIndexEnumForElementName(typeof(CrewContractTemplateSignatureMapFieldIndex), "CrewContractTemplateSignatureMapEntity");
			base.AddElementFieldInfo("CrewContractTemplateSignatureMapEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewContractTemplateSignatureMapFieldIndex.Rowguid, 0, 0, 0);
			// TmpId here is a nullable foreign key with the same name and 12-character length as
			// the template entity's primary key.
			base.AddElementFieldInfo("CrewContractTemplateSignatureMapEntity", "TmpId", typeof(System.String), false, true, false, true,  (int)CrewContractTemplateSignatureMapFieldIndex.TmpId, 12, 0, 0);
			base.AddElementFieldInfo("CrewContractTemplateSignatureMapEntity", "TsmCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewContractTemplateSignatureMapFieldIndex.TsmCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewContractTemplateSignatureMapEntity", "TsmCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewContractTemplateSignatureMapFieldIndex.TsmCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewContractTemplateSignatureMapEntity", "TsmCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewContractTemplateSignatureMapFieldIndex.TsmCreatedOn, 0, 0, 0);
			// The size and position fields pass precision 10 and length 0 like every Int32 in this
			// file. Because none of them is nullable, a row cannot be stored with a missing
			// coordinate.
			base.AddElementFieldInfo("CrewContractTemplateSignatureMapEntity", "TsmHeight", typeof(System.Int32), false, false, false, false,  (int)CrewContractTemplateSignatureMapFieldIndex.TsmHeight, 0, 0, 10);
			// TsmId is the primary key and cannot be null.
			base.AddElementFieldInfo("CrewContractTemplateSignatureMapEntity", "TsmId", typeof(System.String), true, false, false, false,  (int)CrewContractTemplateSignatureMapFieldIndex.TsmId, 12, 0, 0);
			base.AddElementFieldInfo("CrewContractTemplateSignatureMapEntity", "TsmPage", typeof(System.Int32), false, false, false, false,  (int)CrewContractTemplateSignatureMapFieldIndex.TsmPage, 0, 0, 10);
			// The signer type is a required Int32 here. In the signature status entity, the signer
			// type is a Nullable<Int32>.
			base.AddElementFieldInfo("CrewContractTemplateSignatureMapEntity", "TsmSignerType", typeof(System.Int32), false, false, false, false,  (int)CrewContractTemplateSignatureMapFieldIndex.TsmSignerType, 0, 0, 10);
			base.AddElementFieldInfo("CrewContractTemplateSignatureMapEntity", "TsmUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewContractTemplateSignatureMapFieldIndex.TsmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewContractTemplateSignatureMapEntity", "TsmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewContractTemplateSignatureMapFieldIndex.TsmUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewContractTemplateSignatureMapEntity", "TsmWidth", typeof(System.Int32), false, false, false, false,  (int)CrewContractTemplateSignatureMapFieldIndex.TsmWidth, 0, 0, 10);
			base.AddElementFieldInfo("CrewContractTemplateSignatureMapEntity", "TsmX", typeof(System.Int32), false, false, false, false,  (int)CrewContractTemplateSignatureMapFieldIndex.TsmX, 0, 0, 10);
			base.AddElementFieldInfo("CrewContractTemplateSignatureMapEntity", "TsmY", typeof(System.Int32), false, false, false, false,  (int)CrewContractTemplateSignatureMapFieldIndex.TsmY, 0, 0, 10);
		}

		/// <summary>
		/// Initializes the fields cache for each entity and their corresponding fields so they are known App-wide.
		/// </summary>
		private void InitCrewCostCentreEntityInfos()
		{
			// The cost centre entity is the only one in this file whose Rowguid is declared as
			// Nullable<Guid> with the nullable flag set.
			base.AddFieldIndexEnumForElementName(typeof(CrewCostCentreFieldIndex), "CrewCostCentreEntity");
			base.AddElementFieldInfo("CrewCostCentreEntity", "CenActive", typeof(System.Boolean), false, false, false, false,  (int)CrewCostCentreFieldIndex.CenActive, 0, 0, 0);
			// Comments and description each allow 500 characters and may be null.
			base.AddElementFieldInfo("CrewCostCentreEntity", "CenComments", typeof(System.String), false, false, false, true,  (int)CrewCostCentreFieldIndex.CenComments, 500, 0, 0);
			base.AddElementFieldInfo("CrewCostCentreEntity", "CenDescription", typeof(System.String), false, false, false, true,  (int)CrewCostCentreFieldIndex.CenDescription, 500, 0, 0);
			// CenId is the primary key: a non-nullable string of at most 12 characters.
			base.AddElementFieldInfo("CrewCostCentreEntity", "CenId", typeof(System.String), true, false, false, false,  (int)CrewCostCentreFieldIndex.CenId, 12, 0, 0);
			base.AddElementFieldInfo("CrewCostCentreEntity", "CenInHouse", typeof(System.Boolean), false, false, false, false,  (int)CrewCostCentreFieldIndex.CenInHouse, 0, 0, 0);
			// CenSeq is a non-nullable Int32, so every cost centre row must carry a sequence
			// number.
			base.AddElementFieldInfo("CrewCostCentreEntity", "CenSeq", typeof(System.Int32), false, false, false, false,  (int)CrewCostCentreFieldIndex.CenSeq, 0, 0, 10);
			base.AddElementFieldInfo("CrewCostCentreEntity", "CenUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewCostCentreFieldIndex.CenUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewCostCentreEntity", "CenUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewCostCentreFieldIndex.CenUpdatedOn, 0, 0, 0);
			// DepId is a nullable foreign key limited to 6 characters, the shortest key length in
			// this file.
			base.AddElementFieldInfo("CrewCostCentreEntity", "DepId", typeof(System.String), false, true, false, true,  (int)CrewCostCentreFieldIndex.DepId, 6, 0, 0);
			// Because this Rowguid is nullable, code that reads it must handle a missing value.
			base.AddElementFieldInfo("CrewCostCentreEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true,  (int)CrewCostCentreFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Initializes the fields cache for each entity and their corresponding fields so they are known App-wide.
		/// </summary>
		private void InitCrewCostCentreVesselMappingEntityInfos()
		{
			// The vessel mapping entity pairs two nullable foreign keys, CenId and VesId, under
			// its own primary key CcvId.
			base.AddFieldIndexEnumForElementName(typeof(CrewCostCentreVesselMappingFieldIndex), "CrewCostCentreVesselMappingEntity");
			// The cancelled flag is a Nullable<Boolean> here, so null and false are distinct
			// states.
			base.AddElementFieldInfo("CrewCostCentreVesselMappingEntity", "CcvCancelled", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)CrewCostCentreVesselMappingFieldIndex.CcvCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewCostCentreVesselMappingEntity", "CcvCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewCostCentreVesselMappingFieldIndex.CcvCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewCostCentreVesselMappingEntity", "CcvCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewCostCentreVesselMappingFieldIndex.CcvCreatedOn, 0, 0, 0);
			// CcvId is the primary key and cannot be null.
			base.AddElementFieldInfo("CrewCostCentreVesselMappingEntity", "CcvId", typeof(System.String), true, false, false, false,  (int)CrewCostCentreVesselMappingFieldIndex.CcvId, 12, 0, 0);
			base.AddElementFieldInfo("CrewCostCentreVesselMappingEntity", "CcvUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewCostCentreVesselMappingFieldIndex.CcvUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewCostCentreVesselMappingEntity", "CcvUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewCostCentreVesselMappingFieldIndex.CcvUpdatedOn, 0, 0, 0);
			// CenId has the same name and 12-character length as the cost centre entity's primary
			// key.
			base.AddElementFieldInfo("CrewCostCentreVesselMappingEntity", "CenId", typeof(System.String), false, true, false, true,  (int)CrewCostCentreVesselMappingFieldIndex.CenId, 12, 0, 0);
			base.AddElementFieldInfo("CrewCostCentreVesselMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewCostCentreVesselMappingFieldIndex.Rowguid, 0, 0, 0);
			// VesId is the second nullable foreign key, also limited to 12 characters.
			base.AddElementFieldInfo("CrewCostCentreVesselMappingEntity", "VesId", typeof(System.String), false, true, false, true,  (int)CrewCostCentreVesselMappingFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>
		/// Initializes the fields cache for each entity and their corresponding fields so they are known App-wide.
		/// </summary>
		private void InitCrewCourseEntityInfos()
		{
			// The course entity has no foreign keys. Unlike most entities here, its created and
			// updated fields are all nullable.
			base.AddFieldIndexEnumForElementName(typeof(CrewCourseFieldIndex), "CrewCourseEntity");
			// CdnId is a 12-character string with neither key flag set, and it is not nullable.
			base.AddElementFieldInfo("CrewCourseEntity", "CdnId", typeof(System.String), false, false, false, false,  (int)CrewCourseFieldIndex.CdnId, 12, 0, 0);
			base.AddElementFieldInfo("CrewCourseEntity", "CouCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewCourseFieldIndex.CouCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewCourseEntity", "CouCreatedBy", typeof(System.String), false, false, false, true,  (int)CrewCourseFieldIndex.CouCreatedBy, 20, 0, 0);
			// Both the created-on and updated-on dates use Nullable<DateTime> to match their
			// nullable flag.
			base.AddElementFieldInfo("CrewCourseEntity", "CouCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewCourseFieldIndex.CouCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewCourseEntity", "CouDefaultDeliveryMode", typeof(Nullable<System.Int32>), false, false, false, true,  (int)CrewCourseFieldIndex.CouDefaultDeliveryMode, 0, 0, 10);
			base.AddElementFieldInfo("CrewCourseEntity", "CouDesc", typeof(System.String), false, false, false, true,  (int)CrewCourseFieldIndex.CouDesc, 255, 0, 0);
			// CouDuration is the only decimal in this file: scale 2 and precision 4 allow four
			// digits, two of them after the point. For example, 12.50 fits, 99.99 is the largest
			// value, and 100.00 would need a precision of 5.
			base.AddElementFieldInfo("CrewCourseEntity", "CouDuration", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)CrewCourseFieldIndex.CouDuration, 0, 2, 4);
			// CouId is the primary key: a non-nullable string of at most 12 characters.
			base.AddElementFieldInfo("CrewCourseEntity", "CouId", typeof(System.String), true, false, false, false,  (int)CrewCourseFieldIndex.CouId, 12, 0, 0);
			// Remarks allow 2000 characters and may be null.
			base.AddElementFieldInfo("CrewCourseEntity", "CouRemarks", typeof(System.String), false, false, false, true,  (int)CrewCourseFieldIndex.CouRemarks, 2000, 0, 0);
			// The teaching hours are a nullable Int32, separate from the decimal duration above.
			base.AddElementFieldInfo("CrewCourseEntity", "CouTeachingHours", typeof(Nullable<System.Int32>), false, false, false, true,  (int)CrewCourseFieldIndex.CouTeachingHours, 0, 0, 10);
			base.AddElementFieldInfo("CrewCourseEntity", "CouUpdatedBy", typeof(System.String), false, false, false, true,  (int)CrewCourseFieldIndex.CouUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewCourseEntity", "CouUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewCourseFieldIndex.CouUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewCourseEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewCourseFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Initializes the fields cache for each entity and their corresponding fields so they are known App-wide.
		/// </summary>
		private void InitCrewCourseCertificateEntityInfos()
		{
			// The course certificate entity links a course and a document through two non-nullable
			// foreign keys.
			base.AddFieldIndexEnumForElementName(typeof(CrewCourseCertificateFieldIndex), "CrewCourseCertificateEntity");
			// The cancelled flag is a Nullable<Boolean>, and the audit fields below are all
			// nullable as well.
			base.AddElementFieldInfo("CrewCourseCertificateEntity", "CerCancelled", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)CrewCourseCertificateFieldIndex.CerCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewCourseCertificateEntity", "CerCreatedBy", typeof(System.String), false, false, false, true,  (int)CrewCourseCertificateFieldIndex.CerCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewCourseCertificateEntity", "CerCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewCourseCertificateFieldIndex.CerCreatedOn, 0, 0, 0);
			// CerId is the primary key and cannot be null.
			base.AddElementFieldInfo("CrewCourseCertificateEntity", "CerId", typeof(System.String), true, false, false, false,  (int)CrewCourseCertificateFieldIndex.CerId, 12, 0, 0);
			// Remarks are limited to 80 characters.
			base.AddElementFieldInfo("CrewCourseCertificateEntity", "CerRemarks", typeof(System.String), false, false, false, true,  (int)CrewCourseCertificateFieldIndex.CerRemarks, 80, 0, 0);
			base.AddElementFieldInfo("CrewCourseCertificateEntity", "CerUpdatedBy", typeof(System.String), false, false, false, true,  (int)CrewCourseCertificateFieldIndex.CerUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewCourseCertificateEntity", "CerUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewCourseCertificateFieldIndex.CerUpdatedOn, 0, 0, 0);
			// CouId and DocId are foreign keys with the nullable flag false, so every certificate
			// row must name both.
			base.AddElementFieldInfo("CrewCourseCertificateEntity", "CouId", typeof(System.String), false, true, false, false,  (int)CrewCourseCertificateFieldIndex.CouId, 12, 0, 0);
			base.AddElementFieldInfo("CrewCourseCertificateEntity", "DocId", typeof(System.String), false, true, false, false,  (int)CrewCourseCertificateFieldIndex.DocId, 12, 0, 0);
			base.AddElementFieldInfo("CrewCourseCertificateEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewCourseCertificateFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Initializes the fields cache for each entity and their corresponding fields so they are known App-wide.
		/// </summary>
		private void InitCrewDebriefingEntityInfos()
		{
			// The debriefing entity carries five nullable foreign keys: CanId, CrcId, CrwId, SetId
			// and TskId. Its primary key is CdbId.
			base.AddFieldIndexEnumForElementName(typeof(CrewDebriefingFieldIndex), "CrewDebriefingEntity");
			base.AddElementFieldInfo("CrewDebriefingEntity", "CanId", typeof(System.String), false, true, false, true,  (int)CrewDebriefingFieldIndex.CanId, 12, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingEntity", "CdbCancelled", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)CrewDebriefingFieldIndex.CdbCancelled, 0, 0, 0);
			// Comments allow 5000 characters, the largest length in this file.
			base.AddElementFieldInfo("CrewDebriefingEntity", "CdbComments", typeof(System.String), false, false, false, true,  (int)CrewDebriefingFieldIndex.CdbComments, 5000, 0, 0);
			// CdbContactedBy allows 12 characters, unlike the 20 used by the created-by and
			// updated-by fields on this entity.
			base.AddElementFieldInfo("CrewDebriefingEntity", "CdbContactedBy", typeof(System.String), false, false, false, true,  (int)CrewDebriefingFieldIndex.CdbContactedBy, 12, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingEntity", "CdbContactedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewDebriefingFieldIndex.CdbContactedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingEntity", "CdbCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewDebriefingFieldIndex.CdbCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingEntity", "CdbCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewDebriefingFieldIndex.CdbCreatedOn, 0, 0, 0);
			// CdbId is the primary key and cannot be null.
			base.AddElementFieldInfo("CrewDebriefingEntity", "CdbId", typeof(System.String), true, false, false, false,  (int)CrewDebriefingFieldIndex.CdbId, 12, 0, 0);
			// The status id is a nullable Int32. Its own updated-by and updated-on fields below
			// are nullable too, independent of the required general audit fields.
			base.AddElementFieldInfo("CrewDebriefingEntity", "CdbStatusId", typeof(Nullable<System.Int32>), false, false, false, true,  (int)CrewDebriefingFieldIndex.CdbStatusId, 0, 0, 10);
			base.AddElementFieldInfo("CrewDebriefingEntity", "CdbStatusUpdatedBy", typeof(System.String), false, false, false, true,  (int)CrewDebriefingFieldIndex.CdbStatusUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingEntity", "CdbStatusUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewDebriefingFieldIndex.CdbStatusUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingEntity", "CdbUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewDebriefingFieldIndex.CdbUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingEntity", "CdbUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewDebriefingFieldIndex.CdbUpdatedOn, 0, 0, 0);
			// CrcId and CrwId are nullable 12-character foreign keys, like the others on this
			// entity.
			base.AddElementFieldInfo("CrewDebriefingEntity", "CrcId", typeof(System.String), false, true, false, true,  (int)CrewDebriefingFieldIndex.CrcId, 12, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingEntity", "CrwId", typeof(System.String), false, true, false, true,  (int)CrewDebriefingFieldIndex.CrwId, 12, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewDebriefingFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingEntity", "SetId", typeof(System.String), false, true, false, true,  (int)CrewDebriefingFieldIndex.SetId, 12, 0, 0);
			// TskId is the last of the five nullable foreign keys.
			base.AddElementFieldInfo("CrewDebriefingEntity", "TskId", typeof(System.String), false, true, false, true,  (int)CrewDebriefingFieldIndex.TskId, 12, 0, 0);
		}

		/// <summary>
		/// Initializes the fields cache for each entity and their corresponding fields so they are known App-wide.
		/// </summary>
		private void InitCrewDebriefingActionEntityInfos()
		{
			// Each debriefing action row must reference two keys, CccId and CdbId, whose foreign
			// key flag is set and whose nullable flag is clear.
			base.AddFieldIndexEnumForElementName(typeof(CrewDebriefingActionFieldIndex), "CrewDebriefingActionEntity");
			base.AddElementFieldInfo("CrewDebriefingActionEntity", "CccId", typeof(System.String), false, true, false, false,  (int)CrewDebriefingActionFieldIndex.CccId, 12, 0, 0);
			// The cancelled flag is a required Boolean here, unlike the nullable one on the
			// debriefing itself.
			base.AddElementFieldInfo("CrewDebriefingActionEntity", "CdaCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewDebriefingActionFieldIndex.CdaCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingActionEntity", "CdaCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewDebriefingActionFieldIndex.CdaCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingActionEntity", "CdaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewDebriefingActionFieldIndex.CdaCreatedOn, 0, 0, 0);
			// CdaId is the primary key and cannot be null.
			base.AddElementFieldInfo("CrewDebriefingActionEntity", "CdaId", typeof(System.String), true, false, false, false,  (int)CrewDebriefingActionFieldIndex.CdaId, 12, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingActionEntity", "CdaUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewDebriefingActionFieldIndex.CdaUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingActionEntity", "CdaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewDebriefingActionFieldIndex.CdaUpdatedOn, 0, 0, 0);
			// CdbId has the same name and length as the debriefing entity's primary key.
			base.AddElementFieldInfo("CrewDebriefingActionEntity", "CdbId", typeof(System.String), false, true, false, false,  (int)CrewDebriefingActionFieldIndex.CdbId, 12, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingActionEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewDebriefingActionFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Initializes the fields cache for each entity and their corresponding fields so they are known App-wide.
		/// </summary>
		private void InitCrewDebriefingAnswerEntityInfos()
		{
			// An answer row can refer to a debriefing through CdbId and to a question through
			// DbqId. Both are nullable foreign keys.
			base.AddFieldIndexEnumForElementName(typeof(CrewDebriefingAnswerFieldIndex), "CrewDebriefingAnswerEntity");
			base.AddElementFieldInfo("CrewDebriefingAnswerEntity", "CdbId", typeof(System.String), false, true, false, true,  (int)CrewDebriefingAnswerFieldIndex.CdbId, 12, 0, 0);
			// The answer and the remarks each allow 2000 characters and may be null.
			base.AddElementFieldInfo("CrewDebriefingAnswerEntity", "DbaAnswer", typeof(System.String), false, false, false, true,  (int)CrewDebriefingAnswerFieldIndex.DbaAnswer, 2000, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingAnswerEntity", "DbaCancelled", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)CrewDebriefingAnswerFieldIndex.DbaCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingAnswerEntity", "DbaCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewDebriefingAnswerFieldIndex.DbaCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingAnswerEntity", "DbaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewDebriefingAnswerFieldIndex.DbaCreatedOn, 0, 0, 0);
			// DbaId is the primary key and cannot be null.
			base.AddElementFieldInfo("CrewDebriefingAnswerEntity", "DbaId", typeof(System.String), true, false, false, false,  (int)CrewDebriefingAnswerFieldIndex.DbaId, 12, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingAnswerEntity", "DbaRemarks", typeof(System.String), false, false, false, true,  (int)CrewDebriefingAnswerFieldIndex.DbaRemarks, 2000, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingAnswerEntity", "DbaUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewDebriefingAnswerFieldIndex.DbaUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingAnswerEntity", "DbaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewDebriefingAnswerFieldIndex.DbaUpdatedOn, 0, 0, 0);
			// DbqId has the same name and 12-character length as the question entity's primary
			// key.
			base.AddElementFieldInfo("CrewDebriefingAnswerEntity", "DbqId", typeof(System.String), false, true, false, true,  (int)CrewDebriefingAnswerFieldIndex.DbqId, 12, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingAnswerEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewDebriefingAnswerFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Initializes the fields cache for each entity and their corresponding fields so they are known App-wide.
		/// </summary>
		private void InitCrewDebriefingQuestionEntityInfos()
		{
			// The question entity has no foreign keys. Its behaviour options are nullable Booleans
			// and nullable Int32 codes.
			base.AddFieldIndexEnumForElementName(typeof(CrewDebriefingQuestionFieldIndex), "CrewDebriefingQuestionEntity");
			// The answer data type is a nullable Int32 with precision 10.
			base.AddElementFieldInfo("CrewDebriefingQuestionEntity", "DbqAnswerDataType", typeof(Nullable<System.Int32>), false, false, false, true,  (int)CrewDebriefingQuestionFieldIndex.DbqAnswerDataType, 0, 0, 10);
			base.AddElementFieldInfo("CrewDebriefingQuestionEntity", "DbqCancelled", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)CrewDebriefingQuestionFieldIndex.DbqCancelled, 0, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingQuestionEntity", "DbqCreatedBy", typeof(System.String), false, false, false, false,  (int)CrewDebriefingQuestionFieldIndex.DbqCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingQuestionEntity", "DbqCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewDebriefingQuestionFieldIndex.DbqCreatedOn, 0, 0, 0);
			// DbqId is the primary key: a non-nullable string of at most 12 characters.
			base.AddElementFieldInfo("CrewDebriefingQuestionEntity", "DbqId", typeof(System.String), true, false, false, false,  (int)CrewDebriefingQuestionFieldIndex.DbqId, 12, 0, 0);
			// The three mandatory and visibility flags are Nullable<Boolean>, so each can be null
			// as well as true or false.
			base.AddElementFieldInfo("CrewDebriefingQuestionEntity", "DbqIsAnswerMandatory", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)CrewDebriefingQuestionFieldIndex.DbqIsAnswerMandatory, 0, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingQuestionEntity", "DbqIsRemarksMandatory", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)CrewDebriefingQuestionFieldIndex.DbqIsRemarksMandatory, 0, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingQuestionEntity", "DbqIsRemarksVisible", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)CrewDebriefingQuestionFieldIndex.DbqIsRemarksVisible, 0, 0, 0);
			// The question text is limited to 512 characters and may be null.
			base.AddElementFieldInfo("CrewDebriefingQuestionEntity", "DbqQuestion", typeof(System.String), false, false, false, true,  (int)CrewDebriefingQuestionFieldIndex.DbqQuestion, 512, 0, 0);
			// The question type is stored as a nullable Int32, like the answer data type.
			base.AddElementFieldInfo("CrewDebriefingQuestionEntity", "DbqQuestionType", typeof(Nullable<System.Int32>), false, false, false, true,  (int)CrewDebriefingQuestionFieldIndex.DbqQuestionType, 0, 0, 10);
			base.AddElementFieldInfo("CrewDebriefingQuestionEntity", "DbqUpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewDebriefingQuestionFieldIndex.DbqUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("CrewDebriefingQuestionEntity", "DbqUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewDebriefingQuestionFieldIndex.DbqUpdatedOn, 0, 0, 0);
			// Rowguid is a required Guid on this entity, as it is on every entity in this file
			// except the cost centre.
			base.AddElementFieldInfo("CrewDebriefingQuestionEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewDebriefingQuestionFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
