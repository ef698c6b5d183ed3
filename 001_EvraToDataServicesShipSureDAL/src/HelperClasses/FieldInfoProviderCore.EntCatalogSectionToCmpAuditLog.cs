///////////////////////////////////////////////////////////////
// This is generated code
//////////////////////////////////////////////////////////////

using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>FieldInfoProvider which is used by the static *Fields classes</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{

		
		
		/// <summary>
		/// Registers the field metadata of EntCatalogSectionEntity with the base provider. It first
		/// ties the field index enum to the element name, then makes one AddElementFieldInfo call
		/// per field. Each call passes, in order: the element name, the field name, the .NET type,
		/// the flags isPrimaryKey, isForeignKey, isReadOnly and isNullable, then the field index,
		/// maximum length, scale and precision. In this entity EcsId is the only primary key, and
		/// EchId and EcsParentId are the only foreign keys.
		/// </summary>
		private void InitEntCatalogSectionEntityInfos()
		{
			// Ties the enum type to the string "EntCatalogSectionEntity". The same literal is
			// repeated in every AddElementFieldInfo call below, so renaming the entity means
			// changing every copy of the string the same way. The same pattern opens each
			// initializer in this file.
			this.AddFieldIndexEnumForElementName(typeof(EntCatalogSectionFieldIndex), "EntCatalogSectionEntity");
			// __LLBLGENPRO_USER_CODE_REGION_START M1
			// __LLBLGENPRO_USER_CODE_REGION_END

			this.AddElementFieldInfo("EntCatalogSectionEntity", "EchId", typeof(System.String), false, true, false, false,  (int)EntCatalogSectionFieldIndex.EchId, 12, 0, 0);
			// Length is a character maximum for strings. The audit user fields here allow 20
			// characters, while the id fields EchId, EcsId and EcsParentId allow 12. DateTime,
			// Boolean and Guid fields pass 0, because a length does not apply to those types.
			this.AddElementFieldInfo("EntCatalogSectionEntity", "EcsCreatedBy", typeof(System.String), false, false, false, false,  (int)EntCatalogSectionFieldIndex.EcsCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("EntCatalogSectionEntity", "EcsCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)EntCatalogSectionFieldIndex.EcsCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("EntCatalogSectionEntity", "EcsDeleted", typeof(System.Boolean), false, false, false, false,  (int)EntCatalogSectionFieldIndex.EcsDeleted, 0, 0, 0);
			// The last flag is isNullable. In this entity only EcsDescription and EcsParentId pass
			// true; every other field is required and must hold a value.
			this.AddElementFieldInfo("EntCatalogSectionEntity", "EcsDescription", typeof(System.String), false, false, false, true,  (int)EntCatalogSectionFieldIndex.EcsDescription, 100, 0, 0);
			// The first flag, set to true, marks EcsId as the primary key. It is neither nullable
			// nor a foreign key, unlike EchId above.
			this.AddElementFieldInfo("EntCatalogSectionEntity", "EcsId", typeof(System.String), true, false, false, false,  (int)EntCatalogSectionFieldIndex.EcsId, 12, 0, 0);
			// EcsParentId is both a foreign key and nullable, so a section row can be stored
			// without a value in it.
			this.AddElementFieldInfo("EntCatalogSectionEntity", "EcsParentId", typeof(System.String), false, true, false, true,  (int)EntCatalogSectionFieldIndex.EcsParentId, 12, 0, 0);
			this.AddElementFieldInfo("EntCatalogSectionEntity", "EcsUpdatedBy", typeof(System.String), false, false, false, false,  (int)EntCatalogSectionFieldIndex.EcsUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("EntCatalogSectionEntity", "EcsUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)EntCatalogSectionFieldIndex.EcsUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("EntCatalogSectionEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EntCatalogSectionFieldIndex.Rowguid, 0, 0, 0);
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEntCatalogSectionEntityFieldInfos
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Registers EntCatalogSupItemEntity. EsiId is its primary key, and CntIdOrigin, EciId and
		/// EcsId are flagged as foreign keys. It is the first entity in this file with numeric
		/// fields that carry precision and scale, such as the integer quantity fields and the
		/// decimal UnitCost.
		/// </summary>
		private void InitEntCatalogSupItemEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(EntCatalogSupItemFieldIndex), "EntCatalogSupItemEntity");
			// __LLBLGENPRO_USER_CODE_REGION_START M1
			// __LLBLGENPRO_USER_CODE_REGION_END

			this.AddElementFieldInfo("EntCatalogSupItemEntity", "CntIdOrigin", typeof(System.String), false, true, false, true,  (int)EntCatalogSupItemFieldIndex.CntIdOrigin, 4, 0, 0);
			// EciId and the EcsId below are foreign keys that are not nullable, so each row must
			// carry both. CntIdOrigin just above is a nullable foreign key with a length of 4
			// instead of 12.
			this.AddElementFieldInfo("EntCatalogSupItemEntity", "EciId", typeof(System.String), false, true, false, false,  (int)EntCatalogSupItemFieldIndex.EciId, 12, 0, 0);
			this.AddElementFieldInfo("EntCatalogSupItemEntity", "EcsId", typeof(System.String), false, true, false, false,  (int)EntCatalogSupItemFieldIndex.EcsId, 12, 0, 0);
			// Nullable value types are declared as Nullable<T> and also pass true for isNullable.
			// EsiAvailability is a Nullable<Boolean> with the flag set, and the CLR type and the
			// flag agree in the same way for every value-type field in this file.
			this.AddElementFieldInfo("EntCatalogSupItemEntity", "EsiAvailability", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EntCatalogSupItemFieldIndex.EsiAvailability, 0, 0, 0);
			this.AddElementFieldInfo("EntCatalogSupItemEntity", "EsiBrand", typeof(System.String), false, false, false, true,  (int)EntCatalogSupItemFieldIndex.EsiBrand, 500, 0, 0);
			this.AddElementFieldInfo("EntCatalogSupItemEntity", "EsiCreatedBy", typeof(System.String), false, false, false, false,  (int)EntCatalogSupItemFieldIndex.EsiCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("EntCatalogSupItemEntity", "EsiCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)EntCatalogSupItemFieldIndex.EsiCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("EntCatalogSupItemEntity", "EsiId", typeof(System.String), true, false, false, false,  (int)EntCatalogSupItemFieldIndex.EsiId, 12, 0, 0);
			this.AddElementFieldInfo("EntCatalogSupItemEntity", "EsiSupplierRemarks", typeof(System.String), false, false, false, true,  (int)EntCatalogSupItemFieldIndex.EsiSupplierRemarks, 500, 0, 0);
			this.AddElementFieldInfo("EntCatalogSupItemEntity", "EsiUpdatedBy", typeof(System.String), false, false, false, false,  (int)EntCatalogSupItemFieldIndex.EsiUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("EntCatalogSupItemEntity", "EsiUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)EntCatalogSupItemFieldIndex.EsiUpdatedOn, 0, 0, 0);
			// Int32 fields pass precision 10 and scale 0. The largest Int32, 2,147,483,647, has
			// ten digits, so ten digits of precision cover its whole range. ExWorks and
			// MinOrderQty both follow this pattern.
			this.AddElementFieldInfo("EntCatalogSupItemEntity", "ExWorks", typeof(Nullable<System.Int32>), false, false, false, true,  (int)EntCatalogSupItemFieldIndex.ExWorks, 0, 0, 10);
			this.AddElementFieldInfo("EntCatalogSupItemEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false,  (int)EntCatalogSupItemFieldIndex.IsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("EntCatalogSupItemEntity", "MinOrderQty", typeof(Nullable<System.Int32>), false, false, false, true,  (int)EntCatalogSupItemFieldIndex.MinOrderQty, 0, 0, 10);
			this.AddElementFieldInfo("EntCatalogSupItemEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EntCatalogSupItemFieldIndex.Rowguid, 0, 0, 0);
			// UnitCost uses scale 4 and precision 19: nineteen significant digits, four of them
			// after the decimal point. The widest value therefore has 15 digits before the point,
			// for example 123456789012345.6789.
			this.AddElementFieldInfo("EntCatalogSupItemEntity", "UnitCost", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)EntCatalogSupItemFieldIndex.UnitCost, 0, 4, 19);
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEntCatalogSupItemEntityFieldInfos
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Registers EntCatalogSupplierEntity, with EcsId as its primary key. There are six foreign
		/// keys. CmpId, CurId and EchId are required, while ExWorksCntId, PatIdQuality and SptId
		/// are nullable. Its audit field names use the same Ecs prefix as EntCatalogSectionEntity,
		/// but they are registered under this element name and enum.
		/// </summary>
		private void InitEntCatalogSupplierEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(EntCatalogSupplierFieldIndex), "EntCatalogSupplierEntity");
			// __LLBLGENPRO_USER_CODE_REGION_START M1
			// __LLBLGENPRO_USER_CODE_REGION_END

			this.AddElementFieldInfo("EntCatalogSupplierEntity", "CmpId", typeof(System.String), false, true, false, false,  (int)EntCatalogSupplierFieldIndex.CmpId, 12, 0, 0);
			// CurId allows only 3 characters and ExWorksCntId below allows 4. Most other key
			// fields in this entity allow 12.
			this.AddElementFieldInfo("EntCatalogSupplierEntity", "CurId", typeof(System.String), false, true, false, false,  (int)EntCatalogSupplierFieldIndex.CurId, 3, 0, 0);
			this.AddElementFieldInfo("EntCatalogSupplierEntity", "EchId", typeof(System.String), false, true, false, false,  (int)EntCatalogSupplierFieldIndex.EchId, 12, 0, 0);
			this.AddElementFieldInfo("EntCatalogSupplierEntity", "EcsCreatedBy", typeof(System.String), false, false, false, false,  (int)EntCatalogSupplierFieldIndex.EcsCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("EntCatalogSupplierEntity", "EcsCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)EntCatalogSupplierFieldIndex.EcsCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("EntCatalogSupplierEntity", "EcsId", typeof(System.String), true, false, false, false,  (int)EntCatalogSupplierFieldIndex.EcsId, 12, 0, 0);
			this.AddElementFieldInfo("EntCatalogSupplierEntity", "EcsUpdatedBy", typeof(System.String), false, false, false, false,  (int)EntCatalogSupplierFieldIndex.EcsUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("EntCatalogSupplierEntity", "EcsUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)EntCatalogSupplierFieldIndex.EcsUpdatedOn, 0, 0, 0);
			// ExpiryDate and StartDate are nullable DateTime values, so either date may be
			// missing. This metadata sets no ordering rule between them.
			this.AddElementFieldInfo("EntCatalogSupplierEntity", "ExpiryDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)EntCatalogSupplierFieldIndex.ExpiryDate, 0, 0, 0);
			this.AddElementFieldInfo("EntCatalogSupplierEntity", "ExWorksCntId", typeof(System.String), false, true, false, true,  (int)EntCatalogSupplierFieldIndex.ExWorksCntId, 4, 0, 0);
			// IsDeleted here is a required Boolean, so every supplier row has an explicit true or
			// false value.
			this.AddElementFieldInfo("EntCatalogSupplierEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false,  (int)EntCatalogSupplierFieldIndex.IsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("EntCatalogSupplierEntity", "PatIdQuality", typeof(System.String), false, true, false, true,  (int)EntCatalogSupplierFieldIndex.PatIdQuality, 12, 0, 0);
			this.AddElementFieldInfo("EntCatalogSupplierEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EntCatalogSupplierFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("EntCatalogSupplierEntity", "SptId", typeof(System.String), false, true, false, true,  (int)EntCatalogSupplierFieldIndex.SptId, 12, 0, 0);
			this.AddElementFieldInfo("EntCatalogSupplierEntity", "StartDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)EntCatalogSupplierFieldIndex.StartDate, 0, 0, 0);
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEntCatalogSupplierEntityFieldInfos
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Registers EntCatalogueAccCompanyEntity, with RenteviaId as its primary key and CoyId and
		/// EchId as required foreign keys. CoyId has a length of 4, the same as the CoyId field of
		/// CloudDocumentEntity.
		/// </summary>
		private void InitEntCatalogueAccCompanyEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(EntCatalogueAccCompanyFieldIndex), "EntCatalogueAccCompanyEntity");
			// __LLBLGENPRO_USER_CODE_REGION_START M1
			// __LLBLGENPRO_USER_CODE_REGION_END

			this.AddElementFieldInfo("EntCatalogueAccCompanyEntity", "CoyId", typeof(System.String), false, true, false, false,  (int)EntCatalogueAccCompanyFieldIndex.CoyId, 4, 0, 0);
			// The four Rentevia audit fields are all required. The user fields allow 20 characters
			// and the timestamps are non-nullable DateTime.
			this.AddElementFieldInfo("EntCatalogueAccCompanyEntity", "RenteviaCreatedBy", typeof(System.String), false, false, false, false,  (int)EntCatalogueAccCompanyFieldIndex.RenteviaCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("EntCatalogueAccCompanyEntity", "RenteviaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)EntCatalogueAccCompanyFieldIndex.RenteviaCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("EntCatalogueAccCompanyEntity", "RenteviaId", typeof(System.String), true, false, false, false,  (int)EntCatalogueAccCompanyFieldIndex.RenteviaId, 12, 0, 0);
			this.AddElementFieldInfo("EntCatalogueAccCompanyEntity", "RenteviaUpdatedBy", typeof(System.String), false, false, false, false,  (int)EntCatalogueAccCompanyFieldIndex.RenteviaUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("EntCatalogueAccCompanyEntity", "RenteviaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)EntCatalogueAccCompanyFieldIndex.RenteviaUpdatedOn, 0, 0, 0);
			// EchId is registered after the Rentevia fields rather than in alphabetical order. The
			// slot each field occupies comes from the enum member cast to int in its call, not
			// from the order of the calls, so reordering these lines does not move any field.
			this.AddElementFieldInfo("EntCatalogueAccCompanyEntity", "EchId", typeof(System.String), false, true, false, false,  (int)EntCatalogueAccCompanyFieldIndex.EchId, 12, 0, 0);
			// IsDeleted here is a Nullable<Boolean> with isNullable set to true. The IsDeleted
			// fields of EntCatalogSupItemEntity, EntCatalogSupplierEntity and CmpAttachedEntity
			// are plain required Booleans, so code that reads this one must also handle null.
			this.AddElementFieldInfo("EntCatalogueAccCompanyEntity", "IsDeleted", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EntCatalogueAccCompanyFieldIndex.IsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("EntCatalogueAccCompanyEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EntCatalogueAccCompanyFieldIndex.Rowguid, 0, 0, 0);
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEntCatalogueAccCompanyEntityFieldInfos
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Registers CloudDataSourceEntity, which has 19 fields. EtxId is the primary key, and none
		/// of the fields is flagged as a foreign key. Six fields are required: EtxAllowMultiple,
		/// EtxAttribute, EtxCancelled, EtxId, EtxTable and Rowguid. All the others are nullable.
		/// </summary>
		private void InitCloudDataSourceEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CloudDataSourceFieldIndex), "CloudDataSourceEntity");
			// __LLBLGENPRO_USER_CODE_REGION_START M1
			// __LLBLGENPRO_USER_CODE_REGION_END

			this.AddElementFieldInfo("CloudDataSourceEntity", "BusinessDomain", typeof(System.String), false, false, false, true,  (int)CloudDataSourceFieldIndex.BusinessDomain, 50, 0, 0);
			this.AddElementFieldInfo("CloudDataSourceEntity", "CategoryDescription", typeof(System.String), false, false, false, true,  (int)CloudDataSourceFieldIndex.CategoryDescription, 64, 0, 0);
			this.AddElementFieldInfo("CloudDataSourceEntity", "CategoryFriendlyName", typeof(System.String), false, false, false, true,  (int)CloudDataSourceFieldIndex.CategoryFriendlyName, 64, 0, 0);
			// EtxAllowMultiple and EtxCancelled are required Booleans. The other flags in this
			// entity, such as EtxGenerateThumbnail and EtxIsSyncOnLowProfile, are
			// Nullable<Boolean> and may be left unset.
			this.AddElementFieldInfo("CloudDataSourceEntity", "EtxAllowMultiple", typeof(System.Boolean), false, false, false, false,  (int)CloudDataSourceFieldIndex.EtxAllowMultiple, 0, 0, 0);
			this.AddElementFieldInfo("CloudDataSourceEntity", "EtxAttribute", typeof(System.String), false, false, false, false,  (int)CloudDataSourceFieldIndex.EtxAttribute, 128, 0, 0);
			this.AddElementFieldInfo("CloudDataSourceEntity", "EtxCancelled", typeof(System.Boolean), false, false, false, false,  (int)CloudDataSourceFieldIndex.EtxCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CloudDataSourceEntity", "EtxCloudFolder", typeof(System.String), false, false, false, true,  (int)CloudDataSourceFieldIndex.EtxCloudFolder, 100, 0, 0);
			this.AddElementFieldInfo("CloudDataSourceEntity", "EtxConsiderVesselReplicationProfileSize", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)CloudDataSourceFieldIndex.EtxConsiderVesselReplicationProfileSize, 0, 0, 0);
			this.AddElementFieldInfo("CloudDataSourceEntity", "EtxGenerateThumbnail", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)CloudDataSourceFieldIndex.EtxGenerateThumbnail, 0, 0, 0);
			this.AddElementFieldInfo("CloudDataSourceEntity", "EtxId", typeof(System.String), true, false, false, false,  (int)CloudDataSourceFieldIndex.EtxId, 12, 0, 0);
			this.AddElementFieldInfo("CloudDataSourceEntity", "EtxIsSyncOnLowProfile", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)CloudDataSourceFieldIndex.EtxIsSyncOnLowProfile, 0, 0, 0);
			// EtxMaxUploadSizeInKb is a nullable Int32 with precision 10, so a row may leave the
			// limit unset.
			this.AddElementFieldInfo("CloudDataSourceEntity", "EtxMaxUploadSizeInKb", typeof(Nullable<System.Int32>), false, false, false, true,  (int)CloudDataSourceFieldIndex.EtxMaxUploadSizeInKb, 0, 0, 10);
			this.AddElementFieldInfo("CloudDataSourceEntity", "EtxPrefix", typeof(System.String), false, false, false, true,  (int)CloudDataSourceFieldIndex.EtxPrefix, 100, 0, 0);
			// 2147483647 is int.MaxValue. It is the length given to the unbounded text fields
			// EtxStorageConfiguration and EtxVesselQuery, and to the byte array fields FileData
			// and ThbFile further down.
			this.AddElementFieldInfo("CloudDataSourceEntity", "EtxStorageConfiguration", typeof(System.String), false, false, false, true,  (int)CloudDataSourceFieldIndex.EtxStorageConfiguration, 2147483647, 0, 0);
			// EtxTable and EtxAttribute above are required strings of up to 128 characters.
			this.AddElementFieldInfo("CloudDataSourceEntity", "EtxTable", typeof(System.String), false, false, false, false,  (int)CloudDataSourceFieldIndex.EtxTable, 128, 0, 0);
			// EtxType is registered as a plain nullable Int32, not an enum type. Any integer value
			// therefore matches the declared type, unlike CloudDocumentEntity's CloudStatus.
			this.AddElementFieldInfo("CloudDataSourceEntity", "EtxType", typeof(Nullable<System.Int32>), false, false, false, true,  (int)CloudDataSourceFieldIndex.EtxType, 0, 0, 10);
			this.AddElementFieldInfo("CloudDataSourceEntity", "EtxVesselQuery", typeof(System.String), false, false, false, true,  (int)CloudDataSourceFieldIndex.EtxVesselQuery, 2147483647, 0, 0);
			this.AddElementFieldInfo("CloudDataSourceEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CloudDataSourceFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CloudDataSourceEntity", "ThumbCloudFolder", typeof(System.String), false, false, false, true,  (int)CloudDataSourceFieldIndex.ThumbCloudFolder, 100, 0, 0);
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCloudDataSourceEntityFieldInfos
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Registers CloudDocumentEntity, with EttId as its primary key. Only EttCreatedBy, EtxId
		/// and FkMatchedId are flagged as foreign keys. BudId, CmpId, CoyId, CrwId and VesId are
		/// nullable strings without that flag. Besides the text and date fields, the entity carries
		/// the file content itself as a byte array.
		/// </summary>
		private void InitCloudDocumentEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CloudDocumentFieldIndex), "CloudDocumentEntity");
			// __LLBLGENPRO_USER_CODE_REGION_START M1
			// __LLBLGENPRO_USER_CODE_REGION_END

			this.AddElementFieldInfo("CloudDocumentEntity", "BudId", typeof(System.String), false, false, false, true,  (int)CloudDocumentFieldIndex.BudId, 12, 0, 0);
			this.AddElementFieldInfo("CloudDocumentEntity", "CloudFolder", typeof(System.String), false, false, false, true,  (int)CloudDocumentFieldIndex.CloudFolder, 100, 0, 0);
			// CloudStatus is registered with the type Nullable<CloudUploadStatus>, an enumeration,
			// and precision 10 like the Int32 fields. Its value is therefore typed as the enum
			// rather than as a raw integer.
			this.AddElementFieldInfo("CloudDocumentEntity", "CloudStatus", typeof(Nullable<EvraTo.DataServices.Shared.Enumerations.Document.CloudUploadStatus>), false, false, false, true,  (int)CloudDocumentFieldIndex.CloudStatus, 0, 0, 10);
			this.AddElementFieldInfo("CloudDocumentEntity", "CmpId", typeof(System.String), false, false, false, true,  (int)CloudDocumentFieldIndex.CmpId, 12, 0, 0);
			this.AddElementFieldInfo("CloudDocumentEntity", "CoyId", typeof(System.String), false, false, false, true,  (int)CloudDocumentFieldIndex.CoyId, 4, 0, 0);
			this.AddElementFieldInfo("CloudDocumentEntity", "CrwId", typeof(System.String), false, false, false, true,  (int)CloudDocumentFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("CloudDocumentEntity", "DstIdSourceType", typeof(System.String), false, false, false, true,  (int)CloudDocumentFieldIndex.DstIdSourceType, 12, 0, 0);
			// EttCancelled is a required Boolean, while the other Boolean flags of this entity
			// except IsFileSync are nullable.
			this.AddElementFieldInfo("CloudDocumentEntity", "EttCancelled", typeof(System.Boolean), false, false, false, false,  (int)CloudDocumentFieldIndex.EttCancelled, 0, 0, 0);
			// EttCreatedBy is a nullable foreign key with a length of 200, ten times the 20
			// characters of the CreatedBy fields in the other entities of this file. EttUpdatedBy
			// below also allows 200 characters but is not flagged as a foreign key.
			this.AddElementFieldInfo("CloudDocumentEntity", "EttCreatedBy", typeof(System.String), false, true, false, true,  (int)CloudDocumentFieldIndex.EttCreatedBy, 200, 0, 0);
			this.AddElementFieldInfo("CloudDocumentEntity", "EttCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CloudDocumentFieldIndex.EttCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CloudDocumentEntity", "EttDesc", typeof(System.String), false, false, false, true,  (int)CloudDocumentFieldIndex.EttDesc, 255, 0, 0);
			// EttFileName is required, while EttFriendlyFileName and EttDesc are nullable. All
			// three allow up to 255 characters.
			this.AddElementFieldInfo("CloudDocumentEntity", "EttFileName", typeof(System.String), false, false, false, false,  (int)CloudDocumentFieldIndex.EttFileName, 255, 0, 0);
			this.AddElementFieldInfo("CloudDocumentEntity", "EttFriendlyFileName", typeof(System.String), false, false, false, true,  (int)CloudDocumentFieldIndex.EttFriendlyFileName, 255, 0, 0);
			this.AddElementFieldInfo("CloudDocumentEntity", "EttId", typeof(System.String), true, false, false, false,  (int)CloudDocumentFieldIndex.EttId, 12, 0, 0);
			this.AddElementFieldInfo("CloudDocumentEntity", "EttOcrvalidationDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CloudDocumentFieldIndex.EttOcrvalidationDate, 0, 0, 0);
			this.AddElementFieldInfo("CloudDocumentEntity", "EttOcrvalidationStatus", typeof(Nullable<System.Int32>), false, false, false, true,  (int)CloudDocumentFieldIndex.EttOcrvalidationStatus, 0, 0, 10);
			// The reference fields differ in length: EttReference1 and EttReference2 allow 12
			// characters, and EttReference3 and EttReference4 allow 128. All four are nullable.
			this.AddElementFieldInfo("CloudDocumentEntity", "EttReference1", typeof(System.String), false, false, false, true,  (int)CloudDocumentFieldIndex.EttReference1, 12, 0, 0);
			this.AddElementFieldInfo("CloudDocumentEntity", "EttReference2", typeof(System.String), false, false, false, true,  (int)CloudDocumentFieldIndex.EttReference2, 12, 0, 0);
			this.AddElementFieldInfo("CloudDocumentEntity", "EttReference3", typeof(System.String), false, false, false, true,  (int)CloudDocumentFieldIndex.EttReference3, 128, 0, 0);
			this.AddElementFieldInfo("CloudDocumentEntity", "EttReference4", typeof(System.String), false, false, false, true,  (int)CloudDocumentFieldIndex.EttReference4, 128, 0, 0);
			this.AddElementFieldInfo("CloudDocumentEntity", "EttReplicateToVessel", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)CloudDocumentFieldIndex.EttReplicateToVessel, 0, 0, 0);
			this.AddElementFieldInfo("CloudDocumentEntity", "EttScanSitId", typeof(System.String), false, false, false, true,  (int)CloudDocumentFieldIndex.EttScanSitId, 12, 0, 0);
			// EttSequence and EttSize are required Int32 fields, so a document row needs both
			// values. The status fields nearby are nullable integers.
			this.AddElementFieldInfo("CloudDocumentEntity", "EttSequence", typeof(System.Int32), false, false, false, false,  (int)CloudDocumentFieldIndex.EttSequence, 0, 0, 10);
			this.AddElementFieldInfo("CloudDocumentEntity", "EttSize", typeof(System.Int32), false, false, false, false,  (int)CloudDocumentFieldIndex.EttSize, 0, 0, 10);
			this.AddElementFieldInfo("CloudDocumentEntity", "EttUpdatedBy", typeof(System.String), false, false, false, true,  (int)CloudDocumentFieldIndex.EttUpdatedBy, 200, 0, 0);
			this.AddElementFieldInfo("CloudDocumentEntity", "EttUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CloudDocumentFieldIndex.EttUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CloudDocumentEntity", "EtxId", typeof(System.String), false, true, false, true,  (int)CloudDocumentFieldIndex.EtxId, 12, 0, 0);
			// FileData holds the document bytes as a nullable byte array. Its int.MaxValue length
			// means it has no practical size bound at the metadata level.
			this.AddElementFieldInfo("CloudDocumentEntity", "FileData", typeof(System.Byte[]), false, false, false, true,  (int)CloudDocumentFieldIndex.FileData, 2147483647, 0, 0);
			// FkMatchedId is flagged as a nullable foreign key here. The field of the same name in
			// ThumbnailEntity is registered without that flag.
			this.AddElementFieldInfo("CloudDocumentEntity", "FkMatchedId", typeof(System.String), false, true, false, true,  (int)CloudDocumentFieldIndex.FkMatchedId, 12, 0, 0);
			this.AddElementFieldInfo("CloudDocumentEntity", "IsDestSync", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)CloudDocumentFieldIndex.IsDestSync, 0, 0, 0);
			// IsFileSync is a required Boolean, whereas IsDestSync just above is nullable.
			this.AddElementFieldInfo("CloudDocumentEntity", "IsFileSync", typeof(System.Boolean), false, false, false, false,  (int)CloudDocumentFieldIndex.IsFileSync, 0, 0, 0);
			this.AddElementFieldInfo("CloudDocumentEntity", "MigrationStatus", typeof(Nullable<System.Int32>), false, false, false, true,  (int)CloudDocumentFieldIndex.MigrationStatus, 0, 0, 10);
			this.AddElementFieldInfo("CloudDocumentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CloudDocumentFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CloudDocumentEntity", "VesId", typeof(System.String), false, false, false, true,  (int)CloudDocumentFieldIndex.VesId, 12, 0, 0);
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCloudDocumentEntityFieldInfos
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Registers CloudEntityExtensionEntity, with CeeId as its primary key. DetId and EtxId are
		/// its only foreign keys, and both are required, so each row links to one record of each.
		/// Only CteAllowCompression is nullable.
		/// </summary>
		private void InitCloudEntityExtensionEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CloudEntityExtensionFieldIndex), "CloudEntityExtensionEntity");
			// __LLBLGENPRO_USER_CODE_REGION_START M1
			// __LLBLGENPRO_USER_CODE_REGION_END

			this.AddElementFieldInfo("CloudEntityExtensionEntity", "Active", typeof(System.Boolean), false, false, false, false,  (int)CloudEntityExtensionFieldIndex.Active, 0, 0, 0);
			this.AddElementFieldInfo("CloudEntityExtensionEntity", "CeeId", typeof(System.String), true, false, false, false,  (int)CloudEntityExtensionFieldIndex.CeeId, 12, 0, 0);
			this.AddElementFieldInfo("CloudEntityExtensionEntity", "CteAllowCompression", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)CloudEntityExtensionFieldIndex.CteAllowCompression, 0, 0, 0);
			this.AddElementFieldInfo("CloudEntityExtensionEntity", "CteCaptureDownloadLog", typeof(System.Boolean), false, false, false, false,  (int)CloudEntityExtensionFieldIndex.CteCaptureDownloadLog, 0, 0, 0);
			// CteMaxUploadSize is a required Int32, while CloudDataSourceEntity's
			// EtxMaxUploadSizeInKb is nullable. The shown code gives no unit for this field.
			this.AddElementFieldInfo("CloudEntityExtensionEntity", "CteMaxUploadSize", typeof(System.Int32), false, false, false, false,  (int)CloudEntityExtensionFieldIndex.CteMaxUploadSize, 0, 0, 10);
			this.AddElementFieldInfo("CloudEntityExtensionEntity", "DetId", typeof(System.String), false, true, false, false,  (int)CloudEntityExtensionFieldIndex.DetId, 12, 0, 0);
			this.AddElementFieldInfo("CloudEntityExtensionEntity", "EtxId", typeof(System.String), false, true, false, false,  (int)CloudEntityExtensionFieldIndex.EtxId, 12, 0, 0);
			this.AddElementFieldInfo("CloudEntityExtensionEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CloudEntityExtensionFieldIndex.Rowguid, 0, 0, 0);
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCloudEntityExtensionEntityFieldInfos
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Registers CloudEntityScannedForCrewEntity, with AtdId as its primary key. It has five
		/// foreign keys. AtsId, CrwId and EttId are required, while LnpId and SetId are nullable.
		/// </summary>
		private void InitCloudEntityScannedForCrewEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CloudEntityScannedForCrewFieldIndex), "CloudEntityScannedForCrewEntity");
			// __LLBLGENPRO_USER_CODE_REGION_START M1
			// __LLBLGENPRO_USER_CODE_REGION_END

			this.AddElementFieldInfo("CloudEntityScannedForCrewEntity", "AtdCreatedBy", typeof(System.String), false, false, false, false,  (int)CloudEntityScannedForCrewFieldIndex.AtdCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CloudEntityScannedForCrewEntity", "AtdCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CloudEntityScannedForCrewFieldIndex.AtdCreatedOn, 0, 0, 0);
			// The three fields ending in BySf are nullable DateTime values, so each one stays null
			// until it is set.
			this.AddElementFieldInfo("CloudEntityScannedForCrewEntity", "AtdDownloadBySf", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CloudEntityScannedForCrewFieldIndex.AtdDownloadBySf, 0, 0, 0);
			this.AddElementFieldInfo("CloudEntityScannedForCrewEntity", "AtdId", typeof(System.String), true, false, false, false,  (int)CloudEntityScannedForCrewFieldIndex.AtdId, 12, 0, 0);
			this.AddElementFieldInfo("CloudEntityScannedForCrewEntity", "AtdLastDownloadBySf", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CloudEntityScannedForCrewFieldIndex.AtdLastDownloadBySf, 0, 0, 0);
			// AtdNotes is an optional string of up to 255 characters.
			this.AddElementFieldInfo("CloudEntityScannedForCrewEntity", "AtdNotes", typeof(System.String), false, false, false, true,  (int)CloudEntityScannedForCrewFieldIndex.AtdNotes, 255, 0, 0);
			this.AddElementFieldInfo("CloudEntityScannedForCrewEntity", "AtdReadBySf", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CloudEntityScannedForCrewFieldIndex.AtdReadBySf, 0, 0, 0);
			this.AddElementFieldInfo("CloudEntityScannedForCrewEntity", "AtdUpdatedBy", typeof(System.String), false, false, false, false,  (int)CloudEntityScannedForCrewFieldIndex.AtdUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CloudEntityScannedForCrewEntity", "AtdUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CloudEntityScannedForCrewFieldIndex.AtdUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CloudEntityScannedForCrewEntity", "AtsId", typeof(System.String), false, true, false, false,  (int)CloudEntityScannedForCrewFieldIndex.AtsId, 12, 0, 0);
			this.AddElementFieldInfo("CloudEntityScannedForCrewEntity", "CrwId", typeof(System.String), false, true, false, false,  (int)CloudEntityScannedForCrewFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("CloudEntityScannedForCrewEntity", "EttId", typeof(System.String), false, true, false, false,  (int)CloudEntityScannedForCrewFieldIndex.EttId, 12, 0, 0);
			this.AddElementFieldInfo("CloudEntityScannedForCrewEntity", "LnpId", typeof(System.String), false, true, false, true,  (int)CloudEntityScannedForCrewFieldIndex.LnpId, 12, 0, 0);
			this.AddElementFieldInfo("CloudEntityScannedForCrewEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CloudEntityScannedForCrewFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CloudEntityScannedForCrewEntity", "SetId", typeof(System.String), false, true, false, true,  (int)CloudEntityScannedForCrewFieldIndex.SetId, 12, 0, 0);
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCloudEntityScannedForCrewEntityFieldInfos
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Registers DocumentCategoryConfigurationEntity, with CtcId as its primary key and EtxId
		/// as its only foreign key, which is required. Active, CtcImplementation, CtcStartDate and
		/// Rowguid must also always hold values.
		/// </summary>
		private void InitDocumentCategoryConfigurationEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(DocumentCategoryConfigurationFieldIndex), "DocumentCategoryConfigurationEntity");
			// __LLBLGENPRO_USER_CODE_REGION_START M1
			// __LLBLGENPRO_USER_CODE_REGION_END

			this.AddElementFieldInfo("DocumentCategoryConfigurationEntity", "Active", typeof(System.Boolean), false, false, false, false,  (int)DocumentCategoryConfigurationFieldIndex.Active, 0, 0, 0);
			// CtcAdditionalFolder allows up to 1000 characters, the longest bounded string in this
			// method.
			this.AddElementFieldInfo("DocumentCategoryConfigurationEntity", "CtcAdditionalFolder", typeof(System.String), false, false, false, true,  (int)DocumentCategoryConfigurationFieldIndex.CtcAdditionalFolder, 1000, 0, 0);
			// CtcEndDate is nullable, while CtcStartDate below is required. A configuration row
			// therefore always has a start date but may have no end date.
			this.AddElementFieldInfo("DocumentCategoryConfigurationEntity", "CtcEndDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)DocumentCategoryConfigurationFieldIndex.CtcEndDate, 0, 0, 0);
			this.AddElementFieldInfo("DocumentCategoryConfigurationEntity", "CtcId", typeof(System.String), true, false, false, false,  (int)DocumentCategoryConfigurationFieldIndex.CtcId, 12, 0, 0);
			// CtcImplementation is required. The four upload and download variants that follow are
			// nullable, and all five allow 200 characters.
			this.AddElementFieldInfo("DocumentCategoryConfigurationEntity", "CtcImplementation", typeof(System.String), false, false, false, false,  (int)DocumentCategoryConfigurationFieldIndex.CtcImplementation, 200, 0, 0);
			this.AddElementFieldInfo("DocumentCategoryConfigurationEntity", "CtcImplementationDownload", typeof(System.String), false, false, false, true,  (int)DocumentCategoryConfigurationFieldIndex.CtcImplementationDownload, 200, 0, 0);
			this.AddElementFieldInfo("DocumentCategoryConfigurationEntity", "CtcImplementationUpload", typeof(System.String), false, false, false, true,  (int)DocumentCategoryConfigurationFieldIndex.CtcImplementationUpload, 200, 0, 0);
			this.AddElementFieldInfo("DocumentCategoryConfigurationEntity", "CtcStartDate", typeof(System.DateTime), false, false, false, false,  (int)DocumentCategoryConfigurationFieldIndex.CtcStartDate, 0, 0, 0);
			this.AddElementFieldInfo("DocumentCategoryConfigurationEntity", "CtcThumbImplementationDownload", typeof(System.String), false, false, false, true,  (int)DocumentCategoryConfigurationFieldIndex.CtcThumbImplementationDownload, 200, 0, 0);
			this.AddElementFieldInfo("DocumentCategoryConfigurationEntity", "CtcThumbImplementationUpload", typeof(System.String), false, false, false, true,  (int)DocumentCategoryConfigurationFieldIndex.CtcThumbImplementationUpload, 200, 0, 0);
			this.AddElementFieldInfo("DocumentCategoryConfigurationEntity", "EtxId", typeof(System.String), false, true, false, false,  (int)DocumentCategoryConfigurationFieldIndex.EtxId, 12, 0, 0);
			this.AddElementFieldInfo("DocumentCategoryConfigurationEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)DocumentCategoryConfigurationFieldIndex.Rowguid, 0, 0, 0);
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalDocumentCategoryConfigurationEntityFieldInfos
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Registers ThumbnailEntity, with ThbId as its primary key. EttId and EtxId are required
		/// foreign keys. Several of its fields share their names with CloudDocumentEntity fields
		/// but have different types or flags.
		/// </summary>
		private void InitThumbnailEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(ThumbnailFieldIndex), "ThumbnailEntity");
			// __LLBLGENPRO_USER_CODE_REGION_START M1
			// __LLBLGENPRO_USER_CODE_REGION_END

			this.AddElementFieldInfo("ThumbnailEntity", "CloudFolder", typeof(System.String), false, false, false, true,  (int)ThumbnailFieldIndex.CloudFolder, 100, 0, 0);
			// CloudStatus here is a nullable Int32 with precision 10, not the CloudUploadStatus
			// enum type used for the field of the same name in CloudDocumentEntity.
			this.AddElementFieldInfo("ThumbnailEntity", "CloudStatus", typeof(Nullable<System.Int32>), false, false, false, true,  (int)ThumbnailFieldIndex.CloudStatus, 0, 0, 10);
			this.AddElementFieldInfo("ThumbnailEntity", "EttId", typeof(System.String), false, true, false, false,  (int)ThumbnailFieldIndex.EttId, 12, 0, 0);
			this.AddElementFieldInfo("ThumbnailEntity", "EtxId", typeof(System.String), false, true, false, false,  (int)ThumbnailFieldIndex.EtxId, 12, 0, 0);
			// FkMatchedId is a nullable string that is not flagged as a foreign key in this
			// entity.
			this.AddElementFieldInfo("ThumbnailEntity", "FkMatchedId", typeof(System.String), false, false, false, true,  (int)ThumbnailFieldIndex.FkMatchedId, 12, 0, 0);
			// Rowguid here is a Nullable<Guid> with isNullable set to true. Every other entity in
			// this file registers Rowguid as a required Guid.
			this.AddElementFieldInfo("ThumbnailEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true,  (int)ThumbnailFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("ThumbnailEntity", "ThbCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ThumbnailFieldIndex.ThbCreatedOn, 0, 0, 0);
			// ThbDescription and ThbFilename below are required strings of up to 150 characters.
			this.AddElementFieldInfo("ThumbnailEntity", "ThbDescription", typeof(System.String), false, false, false, false,  (int)ThumbnailFieldIndex.ThbDescription, 150, 0, 0);
			// ThbFile is a nullable byte array with the int.MaxValue length. ThbFilesize below is
			// a required Int32, so a size is always stored even when the file bytes are null.
			this.AddElementFieldInfo("ThumbnailEntity", "ThbFile", typeof(System.Byte[]), false, false, false, true,  (int)ThumbnailFieldIndex.ThbFile, 2147483647, 0, 0);
			this.AddElementFieldInfo("ThumbnailEntity", "ThbFilename", typeof(System.String), false, false, false, false,  (int)ThumbnailFieldIndex.ThbFilename, 150, 0, 0);
			this.AddElementFieldInfo("ThumbnailEntity", "ThbFilesize", typeof(System.Int32), false, false, false, false,  (int)ThumbnailFieldIndex.ThbFilesize, 0, 0, 10);
			this.AddElementFieldInfo("ThumbnailEntity", "ThbId", typeof(System.String), true, false, false, false,  (int)ThumbnailFieldIndex.ThbId, 12, 0, 0);
			this.AddElementFieldInfo("ThumbnailEntity", "ThbUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)ThumbnailFieldIndex.ThbUpdatedOn, 0, 0, 0);
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalThumbnailEntityFieldInfos
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Registers CmpAttachedEntity, with CmaId as its primary key and CmpId as its only foreign
		/// key, which is required. UpdatedBy and UpdatedOn are its only nullable fields.
		/// </summary>
		private void InitCmpAttachedEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CmpAttachedFieldIndex), "CmpAttachedEntity");
			// __LLBLGENPRO_USER_CODE_REGION_START M1
			// __LLBLGENPRO_USER_CODE_REGION_END

			this.AddElementFieldInfo("CmpAttachedEntity", "CmaId", typeof(System.String), true, false, false, false,  (int)CmpAttachedFieldIndex.CmaId, 12, 0, 0);
			// CmpAttached is a required 12-character string that is not flagged as a foreign key,
			// although it shares the length of the key fields.
			this.AddElementFieldInfo("CmpAttachedEntity", "CmpAttached", typeof(System.String), false, false, false, false,  (int)CmpAttachedFieldIndex.CmpAttached, 12, 0, 0);
			this.AddElementFieldInfo("CmpAttachedEntity", "CmpId", typeof(System.String), false, true, false, false,  (int)CmpAttachedFieldIndex.CmpId, 12, 0, 0);
			// CmtId allows only 6 characters, fewer than any other id field in this entity.
			this.AddElementFieldInfo("CmpAttachedEntity", "CmtId", typeof(System.String), false, false, false, false,  (int)CmpAttachedFieldIndex.CmtId, 6, 0, 0);
			this.AddElementFieldInfo("CmpAttachedEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false,  (int)CmpAttachedFieldIndex.IsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("CmpAttachedEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CmpAttachedFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CmpAttachedEntity", "UpdatedBy", typeof(System.String), false, false, false, true,  (int)CmpAttachedFieldIndex.UpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CmpAttachedEntity", "UpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CmpAttachedFieldIndex.UpdatedOn, 0, 0, 0);
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCmpAttachedEntityFieldInfos
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Registers CmpAuditLogEntity, with CalId as its primary key. CmpId is a required foreign
		/// key, while CalUpdatedBy and RoleIdentifier are nullable foreign keys of up to 20
		/// characters.
		/// </summary>
		private void InitCmpAuditLogEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(CmpAuditLogFieldIndex), "CmpAuditLogEntity");
			// __LLBLGENPRO_USER_CODE_REGION_START M1
			// __LLBLGENPRO_USER_CODE_REGION_END

			this.AddElementFieldInfo("CmpAuditLogEntity", "CalEvent", typeof(System.String), false, false, false, false,  (int)CmpAuditLogFieldIndex.CalEvent, 7000, 0, 0);
			this.AddElementFieldInfo("CmpAuditLogEntity", "CalId", typeof(System.String), true, false, false, false,  (int)CmpAuditLogFieldIndex.CalId, 12, 0, 0);
			this.AddElementFieldInfo("CmpAuditLogEntity", "CalUpdatedBy", typeof(System.String), false, true, false, true,  (int)CmpAuditLogFieldIndex.CalUpdatedBy, 20, 0, 0);
			// CalUpdatedOn is required, while CalUpdatedUtc below is nullable, so an audit row
			// always has the first timestamp but may lack the second.
			this.AddElementFieldInfo("CmpAuditLogEntity", "CalUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CmpAuditLogFieldIndex.CalUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CmpAuditLogEntity", "CalUpdatedUtc", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CmpAuditLogFieldIndex.CalUpdatedUtc, 0, 0, 0);
			// CmpId is the only foreign key in this entity that must always be set.
			this.AddElementFieldInfo("CmpAuditLogEntity", "CmpId", typeof(System.String), false, true, false, false,  (int)CmpAuditLogFieldIndex.CmpId, 12, 0, 0);
			this.AddElementFieldInfo("CmpAuditLogEntity", "RoleIdentifier", typeof(System.String), false, true, false, true,  (int)CmpAuditLogFieldIndex.RoleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("CmpAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CmpAuditLogFieldIndex.Rowguid, 0, 0, 0);
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCmpAuditLogEntityFieldInfos
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
	}
}
