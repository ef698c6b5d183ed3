/*
 * Registers LLBLGen Pro field metadata for thirteen catalogue entities in the
 * FieldInfoProviderBase store. Each private Init method first ties the entity's FieldIndex enum
 * type to its element name string, then adds one entry per field. Each entry gives the CLR type,
 * the primary-key, foreign-key, read-only and nullable flags, the field index, the maximum length,
 * the scale and the precision. Nothing in this part reads the store back; it only fills it. In
 * every method the indexes start at 0, run without gaps in alphabetical name order, and no field
 * is marked read-only.
 */
using System;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Default implementation of the FieldInfoProvider interface.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitClass

		/// <summary>
		/// CetId is the only primary key here, and CatId and PtrId are foreign keys. None of the
		/// eight fields may be null, so the audit columns CreatedBy, CreatedOn, UpdatedBy and
		/// UpdatedOn and the Rowguid must all be set on insert.
		/// </summary>
		private void InitCatalogueEquipmentEntityInfos()
		{
			// The element name string passed here must match, letter for letter, the first
			// argument of every AddElementFieldInfo call below; otherwise the fields are stored
			// under a different entity than the enum.
			AddFieldIndexEnumForElementName(typeof(CatalogueEquipmentFieldIndex), "CatalogueEquipmentEntity");
			// Argument order after the type is isPrimaryKey, isForeignKey, isReadOnly, isNullable,
			// index, maxLength, scale, precision. So CatId is a non-null foreign key at index 0
			// with strings of up to 12 characters.
			AddElementFieldInfo("CatalogueEquipmentEntity", "CatId", typeof(System.String), false, true, false, false,  0, 12, 0, 0);
			AddElementFieldInfo("CatalogueEquipmentEntity", "CetId", typeof(System.String), true, false, false, false,  1, 12, 0, 0);
			AddElementFieldInfo("CatalogueEquipmentEntity", "CreatedBy", typeof(System.String), false, false, false, false,  2, 20, 0, 0);
			// A length, scale and precision of 0 is how this file describes non-string,
			// non-numeric columns such as DateTime, Guid and Boolean.
			AddElementFieldInfo("CatalogueEquipmentEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			AddElementFieldInfo("CatalogueEquipmentEntity", "PtrId", typeof(System.String), false, true, false, false,  4, 12, 0, 0);
			AddElementFieldInfo("CatalogueEquipmentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
			AddElementFieldInfo("CatalogueEquipmentEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  6, 20, 0, 0);
			AddElementFieldInfo("CatalogueEquipmentEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
		}
		
		/// <summary>
		/// CatId is the primary key here and is a 12-character string. It has the same name and
		/// length as the CatId foreign keys in the equipment, item detail, supplier, system area
		/// and both vessel entities.
		/// </summary>
		private void InitCatalogueHeaderEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(CatalogueHeaderFieldIndex), "CatalogueHeaderEntity");
			AddElementFieldInfo("CatalogueHeaderEntity", "CatId", typeof(System.String), true, false, false, false,  0, 12, 0, 0);
			AddElementFieldInfo("CatalogueHeaderEntity", "CatIsActive", typeof(System.Boolean), false, false, false, false,  1, 0, 0, 0);
			AddElementFieldInfo("CatalogueHeaderEntity", "CatIsContract", typeof(System.Boolean), false, false, false, false,  2, 0, 0, 0);
			AddElementFieldInfo("CatalogueHeaderEntity", "CatName", typeof(System.String), false, false, false, false,  3, 100, 0, 0);
			// CatRepToAllVes is the only nullable field in this entity, and it is declared as
			// Nullable<Boolean> so the flag and the CLR type agree.
			AddElementFieldInfo("CatalogueHeaderEntity", "CatRepToAllVes", typeof(Nullable<System.Boolean>), false, false, false, true,  4, 0, 0, 0);
			AddElementFieldInfo("CatalogueHeaderEntity", "CreatedBy", typeof(System.String), false, false, false, false,  5, 20, 0, 0);
			AddElementFieldInfo("CatalogueHeaderEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			AddElementFieldInfo("CatalogueHeaderEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			AddElementFieldInfo("CatalogueHeaderEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  8, 20, 0, 0);
			AddElementFieldInfo("CatalogueHeaderEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  9, 0, 0, 0);
		}
		
		/// <summary>
		/// CiId is the key, and CduId and CidId are non-null foreign keys. CidId has the same name
		/// and length as the key of CatalogueItemDetail.
		/// </summary>
		private void InitCatalogueItemEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(CatalogueItemFieldIndex), "CatalogueItemEntity");
			AddElementFieldInfo("CatalogueItemEntity", "CduId", typeof(System.String), false, true, false, false,  0, 12, 0, 0);
			AddElementFieldInfo("CatalogueItemEntity", "CidId", typeof(System.String), false, true, false, false,  1, 12, 0, 0);
			AddElementFieldInfo("CatalogueItemEntity", "CiId", typeof(System.String), true, false, false, false,  2, 12, 0, 0);
			AddElementFieldInfo("CatalogueItemEntity", "CreatedBy", typeof(System.String), false, false, false, false,  3, 20, 0, 0);
			AddElementFieldInfo("CatalogueItemEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			AddElementFieldInfo("CatalogueItemEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			// A precision of 10 on an Int32 matches the digit count of Int32.MaxValue, 2147483647,
			// which has 10 digits.
			AddElementFieldInfo("CatalogueItemEntity", "MinOrderQty", typeof(System.Int32), false, false, false, false,  6, 0, 0, 10);
			AddElementFieldInfo("CatalogueItemEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			// A scale of 4 and precision of 19 leave 19 − 4 = 15 digits before the decimal point.
			// For example, 123.45678 keeps only four fractional digits in the column.
			AddElementFieldInfo("CatalogueItemEntity", "UnitCost", typeof(System.Decimal), false, false, false, false,  8, 0, 4, 19);
			AddElementFieldInfo("CatalogueItemEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  9, 20, 0, 0);
			AddElementFieldInfo("CatalogueItemEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  10, 0, 0, 0);
		}
		
		/// <summary>
		/// Twenty-one fields, indexes 0 to 20, with CidId as the key. Unlike the other entities,
		/// many descriptive fields here are nullable, so callers must handle null for
		/// CertificateName, ComponentName, Description, DrawingPos and the harmonized and
		/// dangerous-goods fields.
		/// </summary>
		private void InitCatalogueItemDetailEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(CatalogueItemDetailFieldIndex), "CatalogueItemDetailEntity");
			AddElementFieldInfo("CatalogueItemDetailEntity", "CatId", typeof(System.String), false, true, false, false,  0, 12, 0, 0);
			// String fields are reference types, so their nullability shows only in the isNullable
			// flag and not in the CLR type. Here it is true, so CertificateName may be null.
			AddElementFieldInfo("CatalogueItemDetailEntity", "CertificateName", typeof(System.String), false, false, false, true,  1, 90, 0, 0);
			AddElementFieldInfo("CatalogueItemDetailEntity", "CertificateRequired", typeof(Nullable<System.Boolean>), false, false, false, true,  2, 0, 0, 0);
			AddElementFieldInfo("CatalogueItemDetailEntity", "CidId", typeof(System.String), true, false, false, false,  3, 12, 0, 0);
			AddElementFieldInfo("CatalogueItemDetailEntity", "ComponentName", typeof(System.String), false, false, false, true,  4, 60, 0, 0);
			AddElementFieldInfo("CatalogueItemDetailEntity", "CreatedBy", typeof(System.String), false, false, false, false,  5, 20, 0, 0);
			AddElementFieldInfo("CatalogueItemDetailEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			// Description allows up to 5000 characters, the longest fixed length among the
			// entities in this file.
			AddElementFieldInfo("CatalogueItemDetailEntity", "Description", typeof(System.String), false, false, false, true,  7, 5000, 0, 0);
			// DglId is both a foreign key and nullable, so an item detail may exist without that
			// reference.
			AddElementFieldInfo("CatalogueItemDetailEntity", "DglId", typeof(System.String), false, true, false, true,  8, 12, 0, 0);
			AddElementFieldInfo("CatalogueItemDetailEntity", "DrawingPos", typeof(System.String), false, false, false, true,  9, 50, 0, 0);
			AddElementFieldInfo("CatalogueItemDetailEntity", "HarmonizedNumber", typeof(System.String), false, false, false, true,  10, 20, 0, 0);
			// A precision of 18 with a scale of 0 means HarmonizedWeight holds whole numbers of up
			// to 18 digits. For example, 12.5 has no fractional digits left in the column.
			AddElementFieldInfo("CatalogueItemDetailEntity", "HarmonizedWeight", typeof(Nullable<System.Decimal>), false, false, false, true,  11, 0, 0, 18);
			AddElementFieldInfo("CatalogueItemDetailEntity", "IsDangerousGoods", typeof(Nullable<System.Boolean>), false, false, false, true,  12, 0, 0, 0);
			AddElementFieldInfo("CatalogueItemDetailEntity", "IsDeleted", typeof(Nullable<System.Boolean>), false, false, false, true,  13, 0, 0, 0);
			// MakersRef, MunId and PartName are non-null here, while EntCatalogItem marks
			// MakersRef nullable. Values moved between the two entities must respect the stricter
			// rule.
			AddElementFieldInfo("CatalogueItemDetailEntity", "MakersRef", typeof(System.String), false, false, false, false,  14, 50, 0, 0);
			AddElementFieldInfo("CatalogueItemDetailEntity", "MunId", typeof(System.String), false, false, false, false,  15, 12, 0, 0);
			AddElementFieldInfo("CatalogueItemDetailEntity", "PartName", typeof(System.String), false, false, false, false,  16, 100, 0, 0);
			AddElementFieldInfo("CatalogueItemDetailEntity", "PlateSheetNumber", typeof(System.String), false, false, false, true,  17, 50, 0, 0);
			AddElementFieldInfo("CatalogueItemDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  18, 0, 0, 0);
			AddElementFieldInfo("CatalogueItemDetailEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  19, 20, 0, 0);
			AddElementFieldInfo("CatalogueItemDetailEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  20, 0, 0, 0);
		}
		
		/// <summary>
		/// CsId is the key, and CatId and CmpId are non-null foreign keys, so each supplier row
		/// needs both references.
		/// </summary>
		private void InitCatalogueSupplierEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(CatalogueSupplierFieldIndex), "CatalogueSupplierEntity");
			AddElementFieldInfo("CatalogueSupplierEntity", "CatId", typeof(System.String), false, true, false, false,  0, 12, 0, 0);
			AddElementFieldInfo("CatalogueSupplierEntity", "CmpId", typeof(System.String), false, true, false, false,  1, 12, 0, 0);
			AddElementFieldInfo("CatalogueSupplierEntity", "CreatedBy", typeof(System.String), false, false, false, false,  2, 20, 0, 0);
			AddElementFieldInfo("CatalogueSupplierEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			AddElementFieldInfo("CatalogueSupplierEntity", "CsId", typeof(System.String), true, false, false, false,  4, 12, 0, 0);
			AddElementFieldInfo("CatalogueSupplierEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
			AddElementFieldInfo("CatalogueSupplierEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  6, 20, 0, 0);
			AddElementFieldInfo("CatalogueSupplierEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
		}
		
		/// <summary>
		/// CsaId is the key, and CatId and PgrId are non-null foreign keys. CsaDeleted is a
		/// nullable Boolean, so a row may have no deleted state at all.
		/// </summary>
		private void InitCatalogueSystemAreaEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(CatalogueSystemAreaFieldIndex), "CatalogueSystemAreaEntity");
			AddElementFieldInfo("CatalogueSystemAreaEntity", "CatId", typeof(System.String), false, true, false, false,  0, 12, 0, 0);
			AddElementFieldInfo("CatalogueSystemAreaEntity", "CreatedBy", typeof(System.String), false, false, false, false,  1, 20, 0, 0);
			AddElementFieldInfo("CatalogueSystemAreaEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  2, 0, 0, 0);
			AddElementFieldInfo("CatalogueSystemAreaEntity", "CsaDeleted", typeof(Nullable<System.Boolean>), false, false, false, true,  3, 0, 0, 0);
			AddElementFieldInfo("CatalogueSystemAreaEntity", "CsaId", typeof(System.String), true, false, false, false,  4, 12, 0, 0);
			AddElementFieldInfo("CatalogueSystemAreaEntity", "PgrId", typeof(System.String), false, true, false, false,  5, 12, 0, 0);
			AddElementFieldInfo("CatalogueSystemAreaEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			AddElementFieldInfo("CatalogueSystemAreaEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  7, 20, 0, 0);
			AddElementFieldInfo("CatalogueSystemAreaEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
		}
		
		/// <summary>
		/// CvId is the key, and CatId and VesId are non-null foreign keys. IsDeleted is
		/// Nullable&lt;Boolean&gt; and flagged nullable, so null is a valid stored value.
		/// </summary>
		private void InitCatalogueVesselEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(CatalogueVesselFieldIndex), "CatalogueVesselEntity");
			AddElementFieldInfo("CatalogueVesselEntity", "CatId", typeof(System.String), false, true, false, false,  0, 12, 0, 0);
			AddElementFieldInfo("CatalogueVesselEntity", "CreatedBy", typeof(System.String), false, false, false, false,  1, 20, 0, 0);
			AddElementFieldInfo("CatalogueVesselEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  2, 0, 0, 0);
			AddElementFieldInfo("CatalogueVesselEntity", "CvId", typeof(System.String), true, false, false, false,  3, 12, 0, 0);
			AddElementFieldInfo("CatalogueVesselEntity", "IsDeleted", typeof(Nullable<System.Boolean>), false, false, false, true,  4, 0, 0, 0);
			AddElementFieldInfo("CatalogueVesselEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
			AddElementFieldInfo("CatalogueVesselEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  6, 20, 0, 0);
			AddElementFieldInfo("CatalogueVesselEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			AddElementFieldInfo("CatalogueVesselEntity", "VesId", typeof(System.String), false, true, false, false,  8, 12, 0, 0);
		}
		
		/// <summary>
		/// Same field names, indexes and lengths as CatalogueVesselEntity except IsDeleted, which
		/// is a non-nullable Boolean here. Code shared between the two entities must not pass null
		/// for this one.
		/// </summary>
		private void InitCatalogVesselEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(CatalogVesselFieldIndex), "CatalogVesselEntity");
			AddElementFieldInfo("CatalogVesselEntity", "CatId", typeof(System.String), false, true, false, false,  0, 12, 0, 0);
			AddElementFieldInfo("CatalogVesselEntity", "CreatedBy", typeof(System.String), false, false, false, false,  1, 20, 0, 0);
			AddElementFieldInfo("CatalogVesselEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  2, 0, 0, 0);
			AddElementFieldInfo("CatalogVesselEntity", "CvId", typeof(System.String), true, false, false, false,  3, 12, 0, 0);
			AddElementFieldInfo("CatalogVesselEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false,  4, 0, 0, 0);
			AddElementFieldInfo("CatalogVesselEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
			AddElementFieldInfo("CatalogVesselEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  6, 20, 0, 0);
			AddElementFieldInfo("CatalogVesselEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			AddElementFieldInfo("CatalogVesselEntity", "VesId", typeof(System.String), false, true, false, false,  8, 12, 0, 0);
		}
		
		/// <summary>
		/// EclId is the key. EchId is a non-null foreign key, and EclRoleIdentifier is a nullable
		/// foreign key of up to 20 characters.
		/// </summary>
		private void InitEntCatalogAuditLogEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(EntCatalogAuditLogFieldIndex), "EntCatalogAuditLogEntity");
			// RenteviaId is a nullable foreign key, so a log entry may have no event type. Its key on
			// the event-type entity is RenteviaId, index 2.
			AddElementFieldInfo("EntCatalogAuditLogEntity", "RenteviaId", typeof(System.String), false, true, false, true,  0, 12, 0, 0);
			AddElementFieldInfo("EntCatalogAuditLogEntity", "EchId", typeof(System.String), false, true, false, false,  1, 12, 0, 0);
			AddElementFieldInfo("EntCatalogAuditLogEntity", "EclCreatedBy", typeof(System.String), false, false, false, false,  2, 20, 0, 0);
			AddElementFieldInfo("EntCatalogAuditLogEntity", "EclCreatedOn", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			// EclDescription is non-null and capped at 1000 characters, so longer audit text must
			// be shortened before saving.
			AddElementFieldInfo("EntCatalogAuditLogEntity", "EclDescription", typeof(System.String), false, false, false, false,  4, 1000, 0, 0);
			AddElementFieldInfo("EntCatalogAuditLogEntity", "EclId", typeof(System.String), true, false, false, false,  5, 12, 0, 0);
			AddElementFieldInfo("EntCatalogAuditLogEntity", "EclRoleIdentifier", typeof(System.String), false, true, false, true,  6, 20, 0, 0);
			AddElementFieldInfo("EntCatalogAuditLogEntity", "EclUpdatedBy", typeof(System.String), false, false, false, false,  7, 20, 0, 0);
			AddElementFieldInfo("EntCatalogAuditLogEntity", "EclUpdatedOn", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			// EclUpdatedUtc is a second non-null DateTime beside EclUpdatedOn, so both must be set
			// whenever a log row is saved.
			AddElementFieldInfo("EntCatalogAuditLogEntity", "EclUpdatedUtc", typeof(System.DateTime), false, false, false, false,  9, 0, 0, 0);
			AddElementFieldInfo("EntCatalogAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  10, 0, 0, 0);
		}
		
		/// <summary>
		/// Event types have no foreign keys in this file. Audit log rows point to them through
		/// RenteviaId.
		/// </summary>
		private void InitEntCatalogAuditLogEventTypeEntityInfos()
		{
			// The Rentevia-prefixed fields run from index 0 to 5 and Rowguid is last at 6, again
			// in alphabetical order.
			AddFieldIndexEnumForElementName(typeof(EntCatalogAuditLogEventTypeFieldIndex), "EntCatalogAuditLogEventTypeEntity");
			AddElementFieldInfo("EntCatalogAuditLogEventTypeEntity", "RenteviaCreatedBy", typeof(System.String), false, false, false, false,  0, 20, 0, 0);
			AddElementFieldInfo("EntCatalogAuditLogEventTypeEntity", "RenteviaCreatedOn", typeof(System.DateTime), false, false, false, false,  1, 0, 0, 0);
			AddElementFieldInfo("EntCatalogAuditLogEventTypeEntity", "RenteviaId", typeof(System.String), true, false, false, false,  2, 12, 0, 0);
			// RenteviaName is non-null and limited to 100 characters.
			AddElementFieldInfo("EntCatalogAuditLogEventTypeEntity", "RenteviaName", typeof(System.String), false, false, false, false,  3, 100, 0, 0);
			AddElementFieldInfo("EntCatalogAuditLogEventTypeEntity", "RenteviaUpdatedBy", typeof(System.String), false, false, false, false,  4, 20, 0, 0);
			AddElementFieldInfo("EntCatalogAuditLogEventTypeEntity", "RenteviaUpdatedOn", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			AddElementFieldInfo("EntCatalogAuditLogEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
		}
		
		/// <summary>
		/// EccId is the key, and EchId and EppId are non-null foreign keys. EccDeleted is a
		/// non-nullable Boolean, unlike the nullable deleted flags on several other entities.
		/// </summary>
		private void InitEntCatalogCategoryEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(EntCatalogCategoryFieldIndex), "EntCatalogCategoryEntity");
			AddElementFieldInfo("EntCatalogCategoryEntity", "EccCreatedBy", typeof(System.String), false, false, false, false,  0, 20, 0, 0);
			AddElementFieldInfo("EntCatalogCategoryEntity", "EccCreatedOn", typeof(System.DateTime), false, false, false, false,  1, 0, 0, 0);
			AddElementFieldInfo("EntCatalogCategoryEntity", "EccDeleted", typeof(System.Boolean), false, false, false, false,  2, 0, 0, 0);
			AddElementFieldInfo("EntCatalogCategoryEntity", "EccId", typeof(System.String), true, false, false, false,  3, 12, 0, 0);
			AddElementFieldInfo("EntCatalogCategoryEntity", "EccUpdatedBy", typeof(System.String), false, false, false, false,  4, 20, 0, 0);
			AddElementFieldInfo("EntCatalogCategoryEntity", "EccUpdatedOn", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			AddElementFieldInfo("EntCatalogCategoryEntity", "EchId", typeof(System.String), false, true, false, false,  6, 12, 0, 0);
			AddElementFieldInfo("EntCatalogCategoryEntity", "EppId", typeof(System.String), false, true, false, false,  7, 12, 0, 0);
			AddElementFieldInfo("EntCatalogCategoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
		}
		
		/// <summary>
		/// EchId is the key here, with the same name and 12-character length as the EchId foreign
		/// keys in the audit log, category and item entities. Seventeen fields, indexes 0 to 16.
		/// </summary>
		private void InitEntCatalogHeaderEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(EntCatalogHeaderFieldIndex), "EntCatalogHeaderEntity");
			// EchCatalogueUrl is nullable and allows up to 500 characters.
			AddElementFieldInfo("EntCatalogHeaderEntity", "EchCatalogueUrl", typeof(System.String), false, false, false, true,  0, 500, 0, 0);
			AddElementFieldInfo("EntCatalogHeaderEntity", "EchCreatedBy", typeof(System.String), false, false, false, false,  1, 20, 0, 0);
			AddElementFieldInfo("EntCatalogHeaderEntity", "EchCreatedOn", typeof(System.DateTime), false, false, false, false,  2, 0, 0, 0);
			AddElementFieldInfo("EntCatalogHeaderEntity", "EchEquipmentName", typeof(System.String), false, false, false, true,  3, 60, 0, 0);
			// EchFromDate and EchToDate are the only nullable DateTime fields in this file. Either
			// may be null, so any range check must handle a missing start or end.
			AddElementFieldInfo("EntCatalogHeaderEntity", "EchFromDate", typeof(Nullable<System.DateTime>), false, false, false, true,  4, 0, 0, 0);
			AddElementFieldInfo("EntCatalogHeaderEntity", "EchId", typeof(System.String), true, false, false, false,  5, 12, 0, 0);
			AddElementFieldInfo("EntCatalogHeaderEntity", "EchIsActive", typeof(System.Boolean), false, false, false, false,  6, 0, 0, 0);
			// EchMaker is a nullable foreign key. EchType, at index 13, has the same 12-character
			// length but is neither a key nor nullable.
			AddElementFieldInfo("EntCatalogHeaderEntity", "EchMaker", typeof(System.String), false, true, false, true,  7, 12, 0, 0);
			AddElementFieldInfo("EntCatalogHeaderEntity", "EchModel", typeof(System.String), false, false, false, true,  8, 30, 0, 0);
			AddElementFieldInfo("EntCatalogHeaderEntity", "EchName", typeof(System.String), false, false, false, false,  9, 100, 0, 0);
			AddElementFieldInfo("EntCatalogHeaderEntity", "EchRepToAllCoy", typeof(System.Boolean), false, false, false, false,  10, 0, 0, 0);
			AddElementFieldInfo("EntCatalogHeaderEntity", "EchSerial", typeof(System.String), false, false, false, true,  11, 30, 0, 0);
			AddElementFieldInfo("EntCatalogHeaderEntity", "EchToDate", typeof(Nullable<System.DateTime>), false, false, false, true,  12, 0, 0, 0);
			AddElementFieldInfo("EntCatalogHeaderEntity", "EchType", typeof(System.String), false, false, false, false,  13, 12, 0, 0);
			AddElementFieldInfo("EntCatalogHeaderEntity", "EchUpdatedBy", typeof(System.String), false, false, false, false,  14, 20, 0, 0);
			AddElementFieldInfo("EntCatalogHeaderEntity", "EchUpdatedOn", typeof(System.DateTime), false, false, false, false,  15, 0, 0, 0);
			AddElementFieldInfo("EntCatalogHeaderEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  16, 0, 0, 0);
		}
		
		/// <summary>
		/// Thirty-six fields, indexes 0 to 35, with EciId as the key. EchId is the only required
		/// foreign key; DglId, EcsId and MlaIdShelfLifeDuration are nullable foreign keys.
		/// </summary>
		private void InitEntCatalogItemEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(EntCatalogItemFieldIndex), "EntCatalogItemEntity");
			AddElementFieldInfo("EntCatalogItemEntity", "CertificateName", typeof(System.String), false, false, false, true,  0, 90, 0, 0);
			AddElementFieldInfo("EntCatalogItemEntity", "CertificateRequired", typeof(Nullable<System.Boolean>), false, false, false, true,  1, 0, 0, 0);
			AddElementFieldInfo("EntCatalogItemEntity", "ComponentName", typeof(System.String), false, false, false, true,  2, 60, 0, 0);
			AddElementFieldInfo("EntCatalogItemEntity", "Description", typeof(System.String), false, false, false, true,  3, 5000, 0, 0);
			AddElementFieldInfo("EntCatalogItemEntity", "DglId", typeof(System.String), false, true, false, true,  4, 12, 0, 0);
			AddElementFieldInfo("EntCatalogItemEntity", "DrawingPos", typeof(System.String), false, false, false, true,  5, 50, 0, 0);
			AddElementFieldInfo("EntCatalogItemEntity", "EchId", typeof(System.String), false, true, false, false,  6, 12, 0, 0);
			AddElementFieldInfo("EntCatalogItemEntity", "EciCreatedBy", typeof(System.String), false, false, false, false,  7, 20, 0, 0);
			AddElementFieldInfo("EntCatalogItemEntity", "EciCreatedOn", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			AddElementFieldInfo("EntCatalogItemEntity", "EciDiscontinued", typeof(Nullable<System.Boolean>), false, false, false, true,  9, 0, 0, 0);
			AddElementFieldInfo("EntCatalogItemEntity", "EciEanNo", typeof(System.String), false, false, false, true,  10, 13, 0, 0);
			// The maximum length 2147483647 equals Int32.MaxValue, the value this field uses
			// instead of a fixed character limit.
			AddElementFieldInfo("EntCatalogItemEntity", "EciEquipmentPartDescription", typeof(System.String), false, false, false, true,  11, 2147483647, 0, 0);
			// The dimension, pack-size, volume and weight decimals all use scale 2 and precision
			// 18. That leaves 16 digits before the point: 1234.567 keeps only two fractional
			// digits.
			AddElementFieldInfo("EntCatalogItemEntity", "EciHeight", typeof(Nullable<System.Decimal>), false, false, false, true,  12, 0, 2, 18);
			AddElementFieldInfo("EntCatalogItemEntity", "EciId", typeof(System.String), true, false, false, false,  13, 12, 0, 0);
			AddElementFieldInfo("EntCatalogItemEntity", "EciLebgth", typeof(Nullable<System.Decimal>), false, false, false, true,  14, 0, 2, 18);
			AddElementFieldInfo("EntCatalogItemEntity", "EciPackSize", typeof(Nullable<System.Decimal>), false, false, false, true,  15, 0, 2, 18);
			// EciShelfLifeDuration is a nullable Int32 with the same precision of 10 as
			// MinOrderQty. It sits beside the MlaIdShelfLifeDuration foreign key at index 28.
			AddElementFieldInfo("EntCatalogItemEntity", "EciShelfLifeDuration", typeof(Nullable<System.Int32>), false, false, false, true,  16, 0, 0, 10);
			AddElementFieldInfo("EntCatalogItemEntity", "EciUpdatedBy", typeof(System.String), false, false, false, false,  17, 20, 0, 0);
			AddElementFieldInfo("EntCatalogItemEntity", "EciUpdatedOn", typeof(System.DateTime), false, false, false, false,  18, 0, 0, 0);
			AddElementFieldInfo("EntCatalogItemEntity", "EciVolume", typeof(Nullable<System.Decimal>), false, false, false, true,  19, 0, 2, 18);
			AddElementFieldInfo("EntCatalogItemEntity", "EciWeight", typeof(Nullable<System.Decimal>), false, false, false, true,  20, 0, 2, 18);
			AddElementFieldInfo("EntCatalogItemEntity", "EciWidth", typeof(Nullable<System.Decimal>), false, false, false, true,  21, 0, 2, 18);
			AddElementFieldInfo("EntCatalogItemEntity", "EcsId", typeof(System.String), false, true, false, true,  22, 12, 0, 0);
			AddElementFieldInfo("EntCatalogItemEntity", "HarmonizedNumber", typeof(System.String), false, false, false, true,  23, 20, 0, 0);
			AddElementFieldInfo("EntCatalogItemEntity", "HarmonizedWeight", typeof(Nullable<System.Decimal>), false, false, false, true,  24, 0, 0, 18);
			AddElementFieldInfo("EntCatalogItemEntity", "IsDangerousGoods", typeof(Nullable<System.Boolean>), false, false, false, true,  25, 0, 0, 0);
			AddElementFieldInfo("EntCatalogItemEntity", "IsDeleted", typeof(Nullable<System.Boolean>), false, false, false, true,  26, 0, 0, 0);
			AddElementFieldInfo("EntCatalogItemEntity", "MakersRef", typeof(System.String), false, false, false, true,  27, 50, 0, 0);
			AddElementFieldInfo("EntCatalogItemEntity", "MlaIdShelfLifeDuration", typeof(System.String), false, true, false, true,  28, 12, 0, 0);
			// MunId is a required 12-character string and is not flagged as a foreign key. The
			// four MunId-suffixed fields that follow are nullable and only 6 characters long, so a
			// 12-character value does not fit in them.
			AddElementFieldInfo("EntCatalogItemEntity", "MunId", typeof(System.String), false, false, false, false,  29, 12, 0, 0);
			AddElementFieldInfo("EntCatalogItemEntity", "MunIdLengthWidthHeight", typeof(System.String), false, false, false, true,  30, 6, 0, 0);
			AddElementFieldInfo("EntCatalogItemEntity", "MunIdPackSize", typeof(System.String), false, false, false, true,  31, 6, 0, 0);
			AddElementFieldInfo("EntCatalogItemEntity", "MunIdVolume", typeof(System.String), false, false, false, true,  32, 6, 0, 0);
			AddElementFieldInfo("EntCatalogItemEntity", "MunIdWeight", typeof(System.String), false, false, false, true,  33, 6, 0, 0);
			AddElementFieldInfo("EntCatalogItemEntity", "PartName", typeof(System.String), false, false, false, false,  34, 100, 0, 0);
			// Rowguid appears as a non-null Guid in every entity in this file; here it is at index
			// 35, the last field.
			AddElementFieldInfo("EntCatalogItemEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  35, 0, 0, 0);
		}

		#endregion
	}
}
