/*
 * Registers column metadata with the LLBLGen Pro base class FieldInfoProviderBase for fourteen
 * entities, one private Init method per entity. Each method first ties the entity's field-index
 * enum to its element name, then adds one field-info entry per column. Each entry gives the
 * column's CLR type, flags for primary key, foreign key, read-only and nullable, its slot in the
 * enum, and its length, scale and precision. All of these methods write to the base class's shared
 * lookup tables and return nothing.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Implements the FieldInfoProviderCore Class which provides static access to all of the FieldInfo objects which are set up for this project.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Field positions come from the cast enum value, not from call order, so the alphabetical
		/// order of these calls does not decide where a field sits. The element name string must be
		/// spelled the same in every call, or the field is filed under a different element.
		/// </summary>
		private void InitNoonCommentEntityInfos()
		{
			// Links the enum type to the element name before any field is added, so each later
			// (int) cast can be read against that enum for this same element.
			base.AddFieldIndexEnumForElementName(typeof(NoonCommentFieldIndex), "NoonCommentEntity");
			// Flags read isPrimaryKey=false, isForeignKey=true, isReadOnly=false,
			// isNullable=false, then index, max length 12, scale 0, precision 0. NcrId has the
			// same length 12 as the NcrId key registered in
			// InitNoonCommentCategoryReasonsEntityInfos.
			base.AddElementFieldInfo("NoonCommentEntity", "NcrId", typeof(System.String), false, true, false, false, (int)NoonCommentFieldIndex.NcrId,12, 0, 0);
			base.AddElementFieldInfo("NoonCommentEntity", "PlkIdComentCategory", typeof(System.String), false, true, false, false, (int)NoonCommentFieldIndex.PlkIdComentCategory,12, 0, 0);
			// The comment text is the only nullable column here. It holds up to 250 characters;
			// every other string column in this entity is required.
			base.AddElementFieldInfo("NoonCommentEntity", "PncComment", typeof(System.String), false, false, false, true, (int)NoonCommentFieldIndex.PncComment,250, 0, 0);
			base.AddElementFieldInfo("NoonCommentEntity", "PncCreatedBy", typeof(System.String), false, false, false, false, (int)NoonCommentFieldIndex.PncCreatedBy,20, 0, 0);
			// For DateTime, Boolean and Guid the length, scale and precision are all 0, because
			// only strings and numbers use them.
			base.AddElementFieldInfo("NoonCommentEntity", "PncCreatedOn", typeof(System.DateTime), false, false, false, false, (int)NoonCommentFieldIndex.PncCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("NoonCommentEntity", "PncDeleted", typeof(System.Boolean), false, false, false, false, (int)NoonCommentFieldIndex.PncDeleted, 0, 0, 0);
			// PncId is the single primary key of this entity, marked by the first flag; it is not
			// flagged as a foreign key.
			base.AddElementFieldInfo("NoonCommentEntity", "PncId", typeof(System.String), true, false, false, false, (int)NoonCommentFieldIndex.PncId,12, 0, 0);
			base.AddElementFieldInfo("NoonCommentEntity", "PncUpdatedBy", typeof(System.String), false, false, false, false, (int)NoonCommentFieldIndex.PncUpdatedBy,20, 0, 0);
			base.AddElementFieldInfo("NoonCommentEntity", "PncUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)NoonCommentFieldIndex.PncUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("NoonCommentEntity", "PosId", typeof(System.String), false, true, false, false, (int)NoonCommentFieldIndex.PosId,12, 0, 0);
			// This entity, like the other thirteen here, has a Rowguid field; here it is a
			// non-nullable System.Guid.
			base.AddElementFieldInfo("NoonCommentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)NoonCommentFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("NoonCommentEntity", "SpaId", typeof(System.String), false, true, false, false, (int)NoonCommentFieldIndex.SpaId,12, 0, 0);
			base.AddElementFieldInfo("NoonCommentEntity", "VesId", typeof(System.String), false, true, false, false, (int)NoonCommentFieldIndex.VesId,12, 0, 0);
		}

		/// <summary>
		/// Registers the category-reason entity, whose 12-character NcrId key matches the width of
		/// the NcrId foreign-key column in NoonCommentEntity.
		/// </summary>
		private void InitNoonCommentCategoryReasonsEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(NoonCommentCategoryReasonsFieldIndex), "NoonCommentCategoryReasonsEntity");
			// The field name NcrCreateddBy must stay spelled exactly as the enum member, since the
			// string and the enum value describe the same field.
			base.AddElementFieldInfo("NoonCommentCategoryReasonsEntity", "NcrCreateddBy", typeof(System.String), false, false, false, false, (int)NoonCommentCategoryReasonsFieldIndex.NcrCreateddBy,20, 0, 0);
			base.AddElementFieldInfo("NoonCommentCategoryReasonsEntity", "NcrCreatedOn", typeof(System.DateTime), false, false, false, false, (int)NoonCommentCategoryReasonsFieldIndex.NcrCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("NoonCommentCategoryReasonsEntity", "NcrDeleted", typeof(System.Boolean), false, false, false, false, (int)NoonCommentCategoryReasonsFieldIndex.NcrDeleted, 0, 0, 0);
			base.AddElementFieldInfo("NoonCommentCategoryReasonsEntity", "NcrDescription", typeof(System.String), false, false, false, true, (int)NoonCommentCategoryReasonsFieldIndex.NcrDescription,250, 0, 0);
			// Only NcrId carries the primary-key flag in this method, so the key is a single
			// column.
			base.AddElementFieldInfo("NoonCommentCategoryReasonsEntity", "NcrId", typeof(System.String), true, false, false, false, (int)NoonCommentCategoryReasonsFieldIndex.NcrId,12, 0, 0);
			base.AddElementFieldInfo("NoonCommentCategoryReasonsEntity", "NcrName", typeof(System.String), false, false, false, false, (int)NoonCommentCategoryReasonsFieldIndex.NcrName,250, 0, 0);
			base.AddElementFieldInfo("NoonCommentCategoryReasonsEntity", "NcrUpdatedBy", typeof(System.String), false, false, false, false, (int)NoonCommentCategoryReasonsFieldIndex.NcrUpdatedBy,20, 0, 0);
			base.AddElementFieldInfo("NoonCommentCategoryReasonsEntity", "NcrUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)NoonCommentCategoryReasonsFieldIndex.NcrUpdatedOn, 0, 0, 0);
			// This is the only column in this entity flagged as a foreign key; it is required, not
			// nullable.
			base.AddElementFieldInfo("NoonCommentCategoryReasonsEntity", "PlkIdNoonCommentCategory", typeof(System.String), false, true, false, false, (int)NoonCommentCategoryReasonsFieldIndex.PlkIdNoonCommentCategory,12, 0, 0);
			base.AddElementFieldInfo("NoonCommentCategoryReasonsEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)NoonCommentCategoryReasonsFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Registers an account entity with a 12-character key, free-text description, credential
		/// and token columns, and two 20-character SitId columns.
		/// </summary>
		private void InitOcimfSireAccountEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(OcimfSireAccountFieldIndex), "OcimfSireAccountEntity");
			base.AddElementFieldInfo("OcimfSireAccountEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)OcimfSireAccountFieldIndex.Rowguid, 0, 0, 0);
			// SiaAccountId is nullable (fourth flag true) with a 50-character cap, while SiaUserId
			// and SiaPassword below are required at the same length.
			base.AddElementFieldInfo("OcimfSireAccountEntity", "SiaAccountId", typeof(System.String), false, false, false, true, (int)OcimfSireAccountFieldIndex.SiaAccountId,50, 0, 0);
			base.AddElementFieldInfo("OcimfSireAccountEntity", "SiaDescription", typeof(System.String), false, false, false, false, (int)OcimfSireAccountFieldIndex.SiaDescription,100, 0, 0);
			// SiaId is the sole primary key and non-nullable, unlike the nullable SiaAccountId
			// above.
			base.AddElementFieldInfo("OcimfSireAccountEntity", "SiaId", typeof(System.String), true, false, false, false, (int)OcimfSireAccountFieldIndex.SiaId,12, 0, 0);
			base.AddElementFieldInfo("OcimfSireAccountEntity", "SiaPassword", typeof(System.String), false, false, false, false, (int)OcimfSireAccountFieldIndex.SiaPassword,50, 0, 0);
			// At 500 characters, SiaToken is the widest column in this entity, and it may be null.
			base.AddElementFieldInfo("OcimfSireAccountEntity", "SiaToken", typeof(System.String), false, false, false, true, (int)OcimfSireAccountFieldIndex.SiaToken,500, 0, 0);
			base.AddElementFieldInfo("OcimfSireAccountEntity", "SiaUpdatedBy", typeof(System.String), false, false, false, false, (int)OcimfSireAccountFieldIndex.SiaUpdatedBy,20, 0, 0);
			base.AddElementFieldInfo("OcimfSireAccountEntity", "SiaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)OcimfSireAccountFieldIndex.SiaUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("OcimfSireAccountEntity", "SiaUserId", typeof(System.String), false, false, false, false, (int)OcimfSireAccountFieldIndex.SiaUserId,50, 0, 0);
			// SitId1 is both a foreign key and nullable, so a row may have no value for it.
			base.AddElementFieldInfo("OcimfSireAccountEntity", "SitId1", typeof(System.String), false, true, false, true, (int)OcimfSireAccountFieldIndex.SitId1,20, 0, 0);
			// SitId2 has the same type and length as SitId1 but is not flagged as a foreign key,
			// so only SitId1 takes part as one.
			base.AddElementFieldInfo("OcimfSireAccountEntity", "SitId2", typeof(System.String), false, false, false, true, (int)OcimfSireAccountFieldIndex.SitId2,20, 0, 0);
		}

		/// <summary>
		/// Registers the upload-log entity. Apart from the key OcuId, every column here is
		/// nullable, including Rowguid.
		/// </summary>
		private void InitOcimfUploadLogEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(OcimfUploadLogFieldIndex), "OcimfUploadLogEntity");
			base.AddElementFieldInfo("OcimfUploadLogEntity", "OcuDocumentKey", typeof(System.String), false, false, false, true, (int)OcimfUploadLogFieldIndex.OcuDocumentKey,20, 0, 0);
			// Nullable<Boolean> pairs with the nullable flag, so this column has three states:
			// true, false or null. OcuStatus and OcuTransferred below work the same way.
			base.AddElementFieldInfo("OcimfUploadLogEntity", "OcuError", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)OcimfUploadLogFieldIndex.OcuError, 0, 0, 0);
			base.AddElementFieldInfo("OcimfUploadLogEntity", "OcuId", typeof(System.String), true, false, false, false, (int)OcimfUploadLogFieldIndex.OcuId,12, 0, 0);
			base.AddElementFieldInfo("OcimfUploadLogEntity", "OcuInspectionDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)OcimfUploadLogFieldIndex.OcuInspectionDate, 0, 0, 0);
			base.AddElementFieldInfo("OcimfUploadLogEntity", "OcuStatus", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)OcimfUploadLogFieldIndex.OcuStatus, 0, 0, 0);
			base.AddElementFieldInfo("OcimfUploadLogEntity", "OcuTransferred", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)OcimfUploadLogFieldIndex.OcuTransferred, 0, 0, 0);
			// OcuUpdateBy holds 12 characters, narrower than the 20-character UpdatedBy columns in
			// the other entities here.
			base.AddElementFieldInfo("OcimfUploadLogEntity", "OcuUpdateBy", typeof(System.String), false, false, false, true, (int)OcimfUploadLogFieldIndex.OcuUpdateBy,12, 0, 0);
			base.AddElementFieldInfo("OcimfUploadLogEntity", "OcuUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)OcimfUploadLogFieldIndex.OcuUpdatedOn, 0, 0, 0);
			// Unlike every other Rowguid in this class, this one is Nullable<Guid> with the
			// nullable flag set.
			base.AddElementFieldInfo("OcimfUploadLogEntity", "Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true, (int)OcimfUploadLogFieldIndex.Rowguid, 0, 0, 0);
			// Both VesId and VstId are nullable foreign keys of 12 characters, so a log row can
			// exist without either.
			base.AddElementFieldInfo("OcimfUploadLogEntity", "VesId", typeof(System.String), false, true, false, true, (int)OcimfUploadLogFieldIndex.VesId,12, 0, 0);
			base.AddElementFieldInfo("OcimfUploadLogEntity", "VstId", typeof(System.String), false, true, false, true, (int)OcimfUploadLogFieldIndex.VstId,12, 0, 0);
		}

		/// <summary>
		/// Registers an entity whose primary key is made of two columns, PtrId and VesId, as the
		/// only composite key among these fourteen methods.
		/// </summary>
		private void InitParticularClasscodeEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ParticularClasscodeFieldIndex), "ParticularClasscodeEntity");
			base.AddElementFieldInfo("ParticularClasscodeEntity", "PpcClassName", typeof(System.String), false, false, false, true, (int)ParticularClasscodeFieldIndex.PpcClassName,60, 0, 0);
			base.AddElementFieldInfo("ParticularClasscodeEntity", "PpcClassSerialNumber", typeof(System.String), false, false, false, true, (int)ParticularClasscodeFieldIndex.PpcClassSerialNumber,20, 0, 0);
			base.AddElementFieldInfo("ParticularClasscodeEntity", "PpcUpdatedBy", typeof(System.String), false, false, false, false, (int)ParticularClasscodeFieldIndex.PpcUpdatedBy,20, 0, 0);
			base.AddElementFieldInfo("ParticularClasscodeEntity", "PpcUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ParticularClasscodeFieldIndex.PpcUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ParticularClasscodeEntity", "PtrClassCode", typeof(System.String), false, false, false, false, (int)ParticularClasscodeFieldIndex.PtrClassCode,20, 0, 0);
			// PtrId is flagged as both primary key and foreign key. It is one half of the
			// composite key, with VesId below as the other.
			base.AddElementFieldInfo("ParticularClasscodeEntity", "PtrId", typeof(System.String), true, true, false, false, (int)ParticularClasscodeFieldIndex.PtrId,12, 0, 0);
			base.AddElementFieldInfo("ParticularClasscodeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ParticularClasscodeFieldIndex.Rowguid, 0, 0, 0);
			// The second key column. A row is identified by the pair (PtrId, VesId), so the same
			// PtrId may appear with different VesId values.
			base.AddElementFieldInfo("ParticularClasscodeEntity", "VesId", typeof(System.String), true, false, false, false, (int)ParticularClasscodeFieldIndex.VesId,12, 0, 0);
		}

		/// <summary>
		/// Registers the entity with the PpsId key. Its PpsDataType and PpsShowOrder columns are
		/// the only ones here with a non-zero precision.
		/// </summary>
		private void InitParticularSpecificEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ParticularSpecificFieldIndex), "ParticularSpecificEntity");
			// PgrId is a required 12-character column with the foreign-key flag false, so it is
			// registered as a plain value column.
			base.AddElementFieldInfo("ParticularSpecificEntity", "PgrId", typeof(System.String), false, false, false, false, (int)ParticularSpecificFieldIndex.PgrId,12, 0, 0);
			base.AddElementFieldInfo("ParticularSpecificEntity", "PpsCompulsory", typeof(System.Boolean), false, false, false, false, (int)ParticularSpecificFieldIndex.PpsCompulsory, 0, 0, 0);
			// For a Byte, precision is 3 and scale 0, which covers 0 to 255. Length stays 0
			// because only strings use it.
			base.AddElementFieldInfo("ParticularSpecificEntity", "PpsDataType", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ParticularSpecificFieldIndex.PpsDataType, 0, 0, 3);
			base.AddElementFieldInfo("ParticularSpecificEntity", "PpsDeleted", typeof(System.Boolean), false, false, false, false, (int)ParticularSpecificFieldIndex.PpsDeleted, 0, 0, 0);
			base.AddElementFieldInfo("ParticularSpecificEntity", "PpsId", typeof(System.String), true, false, false, false, (int)ParticularSpecificFieldIndex.PpsId,12, 0, 0);
			base.AddElementFieldInfo("ParticularSpecificEntity", "PpsName", typeof(System.String), false, false, false, false, (int)ParticularSpecificFieldIndex.PpsName,255, 0, 0);
			// PpsParam1 holds up to 2000 characters and may be null. It is much wider than
			// PpsName, which is required at 255.
			base.AddElementFieldInfo("ParticularSpecificEntity", "PpsParam1", typeof(System.String), false, false, false, true, (int)ParticularSpecificFieldIndex.PpsParam1,2000, 0, 0);
			// A nullable Int32 gets precision 10, matching the ten digits of int.MaxValue
			// (2147483647), with scale 0.
			base.AddElementFieldInfo("ParticularSpecificEntity", "PpsShowOrder", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ParticularSpecificFieldIndex.PpsShowOrder, 0, 0, 10);
			base.AddElementFieldInfo("ParticularSpecificEntity", "PpsUpdatedBy", typeof(System.String), false, false, false, false, (int)ParticularSpecificFieldIndex.PpsUpdatedBy,20, 0, 0);
			base.AddElementFieldInfo("ParticularSpecificEntity", "PpsUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ParticularSpecificFieldIndex.PpsUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ParticularSpecificEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ParticularSpecificFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Registers the value rows. Each one carries a required PpsId and a required PpvValue of
		/// up to 255 characters, with an optional PtrId and MlaIdSource.
		/// </summary>
		private void InitParticularSpecificValueEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ParticularSpecificValueFieldIndex), "ParticularSpecificValueEntity");
			// MlaIdSource is a nullable foreign key, so a value row may have no source.
			base.AddElementFieldInfo("ParticularSpecificValueEntity", "MlaIdSource", typeof(System.String), false, true, false, true, (int)ParticularSpecificValueFieldIndex.MlaIdSource,12, 0, 0);
			// PpsId matches the 12-character PpsId key of ParticularSpecificEntity in width, but
			// is registered here with the foreign-key flag false and as non-nullable.
			base.AddElementFieldInfo("ParticularSpecificValueEntity", "PpsId", typeof(System.String), false, false, false, false, (int)ParticularSpecificValueFieldIndex.PpsId,12, 0, 0);
			base.AddElementFieldInfo("ParticularSpecificValueEntity", "PpvId", typeof(System.String), true, false, false, false, (int)ParticularSpecificValueFieldIndex.PpvId,12, 0, 0);
			// The deleted marker here is Nullable<Boolean>, unlike the non-nullable Boolean
			// deleted columns in most other entities in this class.
			base.AddElementFieldInfo("ParticularSpecificValueEntity", "PpvIsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ParticularSpecificValueFieldIndex.PpvIsDeleted, 0, 0, 0);
			base.AddElementFieldInfo("ParticularSpecificValueEntity", "PpvUpdatedBy", typeof(System.String), false, false, false, false, (int)ParticularSpecificValueFieldIndex.PpvUpdatedBy,20, 0, 0);
			base.AddElementFieldInfo("ParticularSpecificValueEntity", "PpvUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ParticularSpecificValueFieldIndex.PpvUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ParticularSpecificValueEntity", "PpvValue", typeof(System.String), false, false, false, false, (int)ParticularSpecificValueFieldIndex.PpvValue,255, 0, 0);
			base.AddElementFieldInfo("ParticularSpecificValueEntity", "PtrId", typeof(System.String), false, true, false, true, (int)ParticularSpecificValueFieldIndex.PtrId,12, 0, 0);
			base.AddElementFieldInfo("ParticularSpecificValueEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ParticularSpecificValueFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Registers a small lookup entity: a 12-character key, a required 60-character type name,
		/// a deleted flag, audit columns and Rowguid.
		/// </summary>
		private void InitParticularTypeEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ParticularTypeFieldIndex), "ParticularTypeEntity");
			base.AddElementFieldInfo("ParticularTypeEntity", "PptDeleted", typeof(System.Boolean), false, false, false, false, (int)ParticularTypeFieldIndex.PptDeleted, 0, 0, 0);
			base.AddElementFieldInfo("ParticularTypeEntity", "PptId", typeof(System.String), true, false, false, false, (int)ParticularTypeFieldIndex.PptId,12, 0, 0);
			base.AddElementFieldInfo("ParticularTypeEntity", "PptType", typeof(System.String), false, false, false, false, (int)ParticularTypeFieldIndex.PptType,60, 0, 0);
			base.AddElementFieldInfo("ParticularTypeEntity", "PptUpdatedBy", typeof(System.String), false, false, false, false, (int)ParticularTypeFieldIndex.PptUpdatedBy,20, 0, 0);
			base.AddElementFieldInfo("ParticularTypeEntity", "PptUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ParticularTypeFieldIndex.PptUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ParticularTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ParticularTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Registers an entity whose key is a single character wide.
		/// </summary>
		private void InitPitchAndRollEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PitchAndRollFieldIndex), "PitchAndRollEntity");
			// Length 1 means the key holds one character. The ProId foreign-key column in
			// Pos24HrWeatherEntity is also registered with length 1.
			base.AddElementFieldInfo("PitchAndRollEntity", "ProId", typeof(System.String), true, false, false, false, (int)PitchAndRollFieldIndex.ProId,1, 0, 0);
			base.AddElementFieldInfo("PitchAndRollEntity", "ProName", typeof(System.String), false, false, false, true, (int)PitchAndRollFieldIndex.ProName,21, 0, 0);
			base.AddElementFieldInfo("PitchAndRollEntity", "ProUpdatedBy", typeof(System.String), false, false, false, false, (int)PitchAndRollFieldIndex.ProUpdatedBy,20, 0, 0);
			base.AddElementFieldInfo("PitchAndRollEntity", "ProUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PitchAndRollFieldIndex.ProUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PitchAndRollEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PitchAndRollFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Registers the port entity. Every column except PrtId, PrtUpdatedBy, PrtUpdatedOn and
		/// Rowguid is flagged nullable.
		/// </summary>
		private void InitPortEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PortFieldIndex), "PortEntity");
			// CntId is a nullable foreign key capped at 4 characters.
			base.AddElementFieldInfo("PortEntity", "CntId", typeof(System.String), false, true, false, true, (int)PortFieldIndex.CntId,4, 0, 0);
			// PlaIdLocationType has the same 3-character width as the PlaId key of
			// PosactivitytypeEntity, but its foreign-key flag is false.
			base.AddElementFieldInfo("PortEntity", "PlaIdLocationType", typeof(System.String), false, false, false, true, (int)PortFieldIndex.PlaIdLocationType,3, 0, 0);
			base.AddElementFieldInfo("PortEntity", "PrtDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PortFieldIndex.PrtDeleted, 0, 0, 0);
			base.AddElementFieldInfo("PortEntity", "PrtEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PortFieldIndex.PrtEndDate, 0, 0, 0);
			base.AddElementFieldInfo("PortEntity", "PrtId", typeof(System.String), true, false, false, false, (int)PortFieldIndex.PrtId,12, 0, 0);
			base.AddElementFieldInfo("PortEntity", "PrtImoNumber", typeof(System.String), false, false, false, true, (int)PortFieldIndex.PrtImoNumber,120, 0, 0);
			base.AddElementFieldInfo("PortEntity", "PrtIsAlertAdded", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PortFieldIndex.PrtIsAlertAdded, 0, 0, 0);
			base.AddElementFieldInfo("PortEntity", "PrtIsServiceMapped", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PortFieldIndex.PrtIsServiceMapped, 0, 0, 0);
			// The arguments after the index are length 0, scale 3 and precision 6. That allows six
			// digits with three after the point, so the largest magnitude is 999.999; a value such
			// as 1000.5 does not fit. The same settings apply to PrtLatMin, PrtLongDegree and
			// PrtLongMin.
			base.AddElementFieldInfo("PortEntity", "PrtLatDegree", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PortFieldIndex.PrtLatDegree, 0, 3, 6);
			// The latitude indicator allows 2 characters, while the longitude indicator below
			// allows 18.
			base.AddElementFieldInfo("PortEntity", "PrtLatIndicator", typeof(System.String), false, false, false, true, (int)PortFieldIndex.PrtLatIndicator,2, 0, 0);
			base.AddElementFieldInfo("PortEntity", "PrtLatMin", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PortFieldIndex.PrtLatMin, 0, 3, 6);
			base.AddElementFieldInfo("PortEntity", "PrtLongDegree", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PortFieldIndex.PrtLongDegree, 0, 3, 6);
			base.AddElementFieldInfo("PortEntity", "PrtLongIndicator", typeof(System.String), false, false, false, true, (int)PortFieldIndex.PrtLongIndicator,18, 0, 0);
			base.AddElementFieldInfo("PortEntity", "PrtLongMin", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PortFieldIndex.PrtLongMin, 0, 3, 6);
			base.AddElementFieldInfo("PortEntity", "PrtLrhub", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PortFieldIndex.PrtLrhub, 0, 0, 0);
			base.AddElementFieldInfo("PortEntity", "PrtName", typeof(System.String), false, false, false, true, (int)PortFieldIndex.PrtName,60, 0, 0);
			base.AddElementFieldInfo("PortEntity", "PrtStartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PortFieldIndex.PrtStartDate, 0, 0, 0);
			base.AddElementFieldInfo("PortEntity", "PrtState", typeof(System.String), false, false, false, true, (int)PortFieldIndex.PrtState,255, 0, 0);
			base.AddElementFieldInfo("PortEntity", "PrtStatus", typeof(System.String), false, false, false, true, (int)PortFieldIndex.PrtStatus,10, 0, 0);
			base.AddElementFieldInfo("PortEntity", "PrtUnctad", typeof(System.String), false, false, false, true, (int)PortFieldIndex.PrtUnctad,20, 0, 0);
			base.AddElementFieldInfo("PortEntity", "PrtUpdatedBy", typeof(System.String), false, false, false, false, (int)PortFieldIndex.PrtUpdatedBy,20, 0, 0);
			// PrtUpdatedOn is registered as a System.String of up to 18 characters, not a DateTime
			// as in the other entities. Code reading it gets text.
			base.AddElementFieldInfo("PortEntity", "PrtUpdatedOn", typeof(System.String), false, false, false, false, (int)PortFieldIndex.PrtUpdatedOn,18, 0, 0);
			base.AddElementFieldInfo("PortEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PortFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Registers comments attached by PpaId, a required foreign key, with an optional VesId
		/// foreign key. The comment text itself is nullable, up to 1000 characters.
		/// </summary>
		private void InitPortPlanningActivityCommentEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PortPlanningActivityCommentFieldIndex), "PortPlanningActivityCommentEntity");
			// PpaId is a required foreign key, while VesId at the end of this method is a nullable
			// one.
			base.AddElementFieldInfo("PortPlanningActivityCommentEntity", "PpaId", typeof(System.String), false, true, false, false, (int)PortPlanningActivityCommentFieldIndex.PpaId,12, 0, 0);
			base.AddElementFieldInfo("PortPlanningActivityCommentEntity", "PpcComment", typeof(System.String), false, false, false, true, (int)PortPlanningActivityCommentFieldIndex.PpcComment,1000, 0, 0);
			base.AddElementFieldInfo("PortPlanningActivityCommentEntity", "PpcCreatedBy", typeof(System.String), false, false, false, false, (int)PortPlanningActivityCommentFieldIndex.PpcCreatedBy,20, 0, 0);
			base.AddElementFieldInfo("PortPlanningActivityCommentEntity", "PpcCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PortPlanningActivityCommentFieldIndex.PpcCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PortPlanningActivityCommentEntity", "PpcDeleted", typeof(System.Boolean), false, false, false, false, (int)PortPlanningActivityCommentFieldIndex.PpcDeleted, 0, 0, 0);
			base.AddElementFieldInfo("PortPlanningActivityCommentEntity", "PpcId", typeof(System.String), true, false, false, false, (int)PortPlanningActivityCommentFieldIndex.PpcId,12, 0, 0);
			base.AddElementFieldInfo("PortPlanningActivityCommentEntity", "PpcUpdatedBy", typeof(System.String), false, false, false, false, (int)PortPlanningActivityCommentFieldIndex.PpcUpdatedBy,20, 0, 0);
			base.AddElementFieldInfo("PortPlanningActivityCommentEntity", "PpcUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PortPlanningActivityCommentFieldIndex.PpcUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PortPlanningActivityCommentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PortPlanningActivityCommentFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("PortPlanningActivityCommentEntity", "VesId", typeof(System.String), false, true, false, true, (int)PortPlanningActivityCommentFieldIndex.VesId,12, 0, 0);
		}

		/// <summary>
		/// Registers the weather entity. Its audit columns PhwCreatedBy/On and PhwUpdatedBy/On are
		/// nullable, unlike the required audit columns in most other entities here.
		/// </summary>
		private void InitPos24HrWeatherEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(Pos24HrWeatherFieldIndex), "Pos24HrWeatherEntity");
			// The swell direction, ProId and WavId foreign keys are all one character wide and
			// nullable.
			base.AddElementFieldInfo("Pos24HrWeatherEntity", "PdrIdSwellDirection", typeof(System.String), false, true, false, true, (int)Pos24HrWeatherFieldIndex.PdrIdSwellDirection,1, 0, 0);
			base.AddElementFieldInfo("Pos24HrWeatherEntity", "PhwCreatedBy", typeof(System.String), false, false, false, true, (int)Pos24HrWeatherFieldIndex.PhwCreatedBy,20, 0, 0);
			base.AddElementFieldInfo("Pos24HrWeatherEntity", "PhwCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)Pos24HrWeatherFieldIndex.PhwCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("Pos24HrWeatherEntity", "PhwId", typeof(System.String), true, false, false, false, (int)Pos24HrWeatherFieldIndex.PhwId,12, 0, 0);
			base.AddElementFieldInfo("Pos24HrWeatherEntity", "PhwIsDeleted", typeof(System.Boolean), false, false, false, false, (int)Pos24HrWeatherFieldIndex.PhwIsDeleted, 0, 0, 0);
			base.AddElementFieldInfo("Pos24HrWeatherEntity", "PhwRecordedAt", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)Pos24HrWeatherFieldIndex.PhwRecordedAt, 0, 0, 0);
			base.AddElementFieldInfo("Pos24HrWeatherEntity", "PhwUpdatedBy", typeof(System.String), false, false, false, true, (int)Pos24HrWeatherFieldIndex.PhwUpdatedBy,20, 0, 0);
			base.AddElementFieldInfo("Pos24HrWeatherEntity", "PhwUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)Pos24HrWeatherFieldIndex.PhwUpdatedOn, 0, 0, 0);
			// PhwWindDir is one character and PhwWindForce two. Neither is flagged as a foreign
			// key.
			base.AddElementFieldInfo("Pos24HrWeatherEntity", "PhwWindDir", typeof(System.String), false, false, false, true, (int)Pos24HrWeatherFieldIndex.PhwWindDir,1, 0, 0);
			base.AddElementFieldInfo("Pos24HrWeatherEntity", "PhwWindForce", typeof(System.String), false, false, false, true, (int)Pos24HrWeatherFieldIndex.PhwWindForce,2, 0, 0);
			// Scale 2 and precision 5 allow three digits before the point and two after, so 999.99
			// is the largest magnitude that fits.
			base.AddElementFieldInfo("Pos24HrWeatherEntity", "PhwWindSpeed", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)Pos24HrWeatherFieldIndex.PhwWindSpeed, 0, 2, 5);
			base.AddElementFieldInfo("Pos24HrWeatherEntity", "ProId", typeof(System.String), false, true, false, true, (int)Pos24HrWeatherFieldIndex.ProId,1, 0, 0);
			base.AddElementFieldInfo("Pos24HrWeatherEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)Pos24HrWeatherFieldIndex.Rowguid, 0, 0, 0);
			// SpaId is required but its foreign-key flag is false. NoonCommentEntity registers its
			// own SpaId with the flag true.
			base.AddElementFieldInfo("Pos24HrWeatherEntity", "SpaId", typeof(System.String), false, false, false, false, (int)Pos24HrWeatherFieldIndex.SpaId,12, 0, 0);
			base.AddElementFieldInfo("Pos24HrWeatherEntity", "WavId", typeof(System.String), false, true, false, true, (int)Pos24HrWeatherFieldIndex.WavId,1, 0, 0);
		}

		/// <summary>
		/// Registers the activity-type entity, keyed by a 3-character PlaId. PlaIdParent and
		/// PlaIdStartEvent are nullable columns of the same width.
		/// </summary>
		private void InitPosactivitytypeEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PosactivitytypeFieldIndex), "PosactivitytypeEntity");
			base.AddElementFieldInfo("PosactivitytypeEntity", "PlaEquipmentMandatory", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PosactivitytypeFieldIndex.PlaEquipmentMandatory, 0, 0, 0);
			// At 3 characters, this is one of the narrowest primary keys in the class, after the
			// 1-character ProId.
			base.AddElementFieldInfo("PosactivitytypeEntity", "PlaId", typeof(System.String), true, false, false, false, (int)PosactivitytypeFieldIndex.PlaId,3, 0, 0);
			// PlaIdParent has the key's width but the foreign-key flag false. Any parent link is
			// therefore not declared to the framework as a relation here.
			base.AddElementFieldInfo("PosactivitytypeEntity", "PlaIdParent", typeof(System.String), false, false, false, true, (int)PosactivitytypeFieldIndex.PlaIdParent,3, 0, 0);
			base.AddElementFieldInfo("PosactivitytypeEntity", "PlaIdStartEvent", typeof(System.String), false, false, false, true, (int)PosactivitytypeFieldIndex.PlaIdStartEvent,3, 0, 0);
			base.AddElementFieldInfo("PosactivitytypeEntity", "PlaIsRequiredForCorrection", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PosactivitytypeFieldIndex.PlaIsRequiredForCorrection, 0, 0, 0);
			base.AddElementFieldInfo("PosactivitytypeEntity", "PlaIsSpevent", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PosactivitytypeFieldIndex.PlaIsSpevent, 0, 0, 0);
			base.AddElementFieldInfo("PosactivitytypeEntity", "PlaName", typeof(System.String), false, false, false, true, (int)PosactivitytypeFieldIndex.PlaName,20, 0, 0);
			// The length 2147483647 is int.MaxValue. It sets no practical cap on PlaParam1, unlike
			// the fixed lengths of the other strings.
			base.AddElementFieldInfo("PosactivitytypeEntity", "PlaParam1", typeof(System.String), false, false, false, true, (int)PosactivitytypeFieldIndex.PlaParam1,2147483647, 0, 0);
			base.AddElementFieldInfo("PosactivitytypeEntity", "PlaShowDistance", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PosactivitytypeFieldIndex.PlaShowDistance, 0, 0, 0);
			base.AddElementFieldInfo("PosactivitytypeEntity", "PlaSp", typeof(System.String), false, false, false, true, (int)PosactivitytypeFieldIndex.PlaSp,2, 0, 0);
			base.AddElementFieldInfo("PosactivitytypeEntity", "PlaType", typeof(System.String), false, false, false, true, (int)PosactivitytypeFieldIndex.PlaType,4, 0, 0);
			base.AddElementFieldInfo("PosactivitytypeEntity", "PlaUpdatedBy", typeof(System.String), false, false, false, false, (int)PosactivitytypeFieldIndex.PlaUpdatedBy,20, 0, 0);
			base.AddElementFieldInfo("PosactivitytypeEntity", "PlaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PosactivitytypeFieldIndex.PlaUpdatedOn, 0, 0, 0);
			// PlaViewName holds up to 1000 characters and may be null.
			base.AddElementFieldInfo("PosactivitytypeEntity", "PlaViewName", typeof(System.String), false, false, false, true, (int)PosactivitytypeFieldIndex.PlaViewName,1000, 0, 0);
			base.AddElementFieldInfo("PosactivitytypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PosactivitytypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Registers the attribute-lookup entity, keyed by a 12-character PlkId. Its columns cover
		/// names, codes, descriptions, mappings, two unbounded text columns, ordering and
		/// view/read-only flags.
		/// </summary>
		private void InitPosAttributeLookupEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(PosAttributeLookupFieldIndex), "PosAttributeLookupEntity");
			base.AddElementFieldInfo("PosAttributeLookupEntity", "PlkCreatedBy", typeof(System.String), false, false, false, false, (int)PosAttributeLookupFieldIndex.PlkCreatedBy,20, 0, 0);
			base.AddElementFieldInfo("PosAttributeLookupEntity", "PlkCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PosAttributeLookupFieldIndex.PlkCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PosAttributeLookupEntity", "PlkDeleted", typeof(System.Boolean), false, false, false, false, (int)PosAttributeLookupFieldIndex.PlkDeleted, 0, 0, 0);
			base.AddElementFieldInfo("PosAttributeLookupEntity", "PlkDescription", typeof(System.String), false, false, false, true, (int)PosAttributeLookupFieldIndex.PlkDescription,250, 0, 0);
			base.AddElementFieldInfo("PosAttributeLookupEntity", "PlkFieldMapping", typeof(System.String), false, false, false, true, (int)PosAttributeLookupFieldIndex.PlkFieldMapping,500, 0, 0);
			// PlkGeometry and PlkParam1 both use int.MaxValue as their length, so neither has a
			// practical size cap, and both are nullable.
			base.AddElementFieldInfo("PosAttributeLookupEntity", "PlkGeometry", typeof(System.String), false, false, false, true, (int)PosAttributeLookupFieldIndex.PlkGeometry,2147483647, 0, 0);
			base.AddElementFieldInfo("PosAttributeLookupEntity", "PlkId", typeof(System.String), true, false, false, false, (int)PosAttributeLookupFieldIndex.PlkId,12, 0, 0);
			// PlkIdParent has the 12-character width of PlkId and may be null, which lets a lookup
			// row have no parent. It is not flagged as a foreign key.
			base.AddElementFieldInfo("PosAttributeLookupEntity", "PlkIdParent", typeof(System.String), false, false, false, true, (int)PosAttributeLookupFieldIndex.PlkIdParent,12, 0, 0);
			// PlkLookupCode and PlkName are both required and capped at 250 characters.
			base.AddElementFieldInfo("PosAttributeLookupEntity", "PlkLookupCode", typeof(System.String), false, false, false, false, (int)PosAttributeLookupFieldIndex.PlkLookupCode,250, 0, 0);
			base.AddElementFieldInfo("PosAttributeLookupEntity", "PlkName", typeof(System.String), false, false, false, false, (int)PosAttributeLookupFieldIndex.PlkName,250, 0, 0);
			base.AddElementFieldInfo("PosAttributeLookupEntity", "PlkParam1", typeof(System.String), false, false, false, true, (int)PosAttributeLookupFieldIndex.PlkParam1,2147483647, 0, 0);
			base.AddElementFieldInfo("PosAttributeLookupEntity", "PlkReadOnly", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PosAttributeLookupFieldIndex.PlkReadOnly, 0, 0, 0);
			// PlkSortIndex is a nullable Int32 with precision 10, like PpsShowOrder, so rows may
			// have no sort position.
			base.AddElementFieldInfo("PosAttributeLookupEntity", "PlkSortIndex", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PosAttributeLookupFieldIndex.PlkSortIndex, 0, 0, 10);
			base.AddElementFieldInfo("PosAttributeLookupEntity", "PlkUpdatedBy", typeof(System.String), false, false, false, false, (int)PosAttributeLookupFieldIndex.PlkUpdatedBy,20, 0, 0);
			base.AddElementFieldInfo("PosAttributeLookupEntity", "PlkUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PosAttributeLookupFieldIndex.PlkUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("PosAttributeLookupEntity", "PlkViewOnly", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PosAttributeLookupFieldIndex.PlkViewOnly, 0, 0, 0);
			// The last entry for this entity. It keeps the class-wide pattern of a non-nullable
			// Guid Rowguid, which only OcimfUploadLogEntity breaks.
			base.AddElementFieldInfo("PosAttributeLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PosAttributeLookupFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
