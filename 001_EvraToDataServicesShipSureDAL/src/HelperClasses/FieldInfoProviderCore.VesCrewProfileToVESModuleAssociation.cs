/*
 * Registers the LLBLGen Pro field metadata for twelve entity types, one private Init method per
 * entity, by writing into the FieldInfoProviderBase this partial class derives from. Each method
 * first ties the entity's field-index enum to its element name and then adds one record per field
 * with its .NET type, the primary-key, foreign-key, read-only and nullable flags, its enum index,
 * and its maximum length, scale and precision. The methods do not call each other and share no
 * state beyond the base provider. In every call here exactly one field per entity is the primary
 * key and no field is read-only.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Inits VesCrewProfileEntity's FieldInfo objects</summary>
		private void InitVesCrewProfileEntityInfos()
		{
			// The enum has to be tied to the element name before the field records, and the same
			// "VesCrewProfileEntity" string has to appear in every call below. If one call's
			// spelling differs, its field is filed under a different element.
			this.AddFieldIndexEnumForElementName(typeof(VesCrewProfileFieldIndex), "VesCrewProfileEntity");
			// The argument order after the type is primary key, foreign key, read-only, nullable,
			// enum index, max length, scale, precision. So CmpIdInvoiceCompany is a nullable
			// foreign-key string of at most 12 characters that is not the key.
			this.AddElementFieldInfo("VesCrewProfileEntity", "CmpIdInvoiceCompany", typeof(System.String), false, true, false, true, (int)VesCrewProfileFieldIndex.CmpIdInvoiceCompany, 12, 0, 0);
			// Each entity in this file has a Rowguid field, always a non-nullable Guid that is
			// neither the key nor a foreign key. The key is a separate string Id field.
			this.AddElementFieldInfo("VesCrewProfileEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesCrewProfileFieldIndex.Rowguid, 0, 0, 0);
			// Nullable<bool> together with a true nullable flag means the column can hold null as
			// well as true or false. Readers must handle a missing VcpActive, not only false.
			this.AddElementFieldInfo("VesCrewProfileEntity", "VcpActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesCrewProfileFieldIndex.VcpActive, 0, 0, 0);
			// The CreatedBy and UpdatedBy audit strings are capped at 20 characters and are
			// required in every entity here, so an insert or update has to supply them.
			this.AddElementFieldInfo("VesCrewProfileEntity", "VcpCreatedBy", typeof(System.String), false, false, false, false, (int)VesCrewProfileFieldIndex.VcpCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesCrewProfileEntity", "VcpCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VesCrewProfileFieldIndex.VcpCreatedOn, 0, 0, 0);
			// Int32 fields take precision 10 and scale 0, matching the ten digits of
			// Int32.MaxValue (2147483647). Length stays 0 because length applies only to string
			// and binary fields.
			this.AddElementFieldInfo("VesCrewProfileEntity", "VcpCrwHob", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesCrewProfileFieldIndex.VcpCrwHob, 0, 0, 10);
			this.AddElementFieldInfo("VesCrewProfileEntity", "VcpDayofMonth", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesCrewProfileFieldIndex.VcpDayofMonth, 0, 0, 10);
			// VcpId is the only field with the primary-key flag set. Like most key fields in this
			// file, it is a non-nullable string of at most 12 characters.
			this.AddElementFieldInfo("VesCrewProfileEntity", "VcpId", typeof(System.String), true, false, false, false, (int)VesCrewProfileFieldIndex.VcpId, 12, 0, 0);
			this.AddElementFieldInfo("VesCrewProfileEntity", "VcpUpdatedBy", typeof(System.String), false, false, false, false, (int)VesCrewProfileFieldIndex.VcpUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesCrewProfileEntity", "VcpUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesCrewProfileFieldIndex.VcpUpdatedOn, 0, 0, 0);
			// VesId, VlkIdCrewInvoiceType and WelnerenId are nullable foreign keys, so a crew
			// profile row may exist without a link to any of them.
			this.AddElementFieldInfo("VesCrewProfileEntity", "VesId", typeof(System.String), false, true, false, true, (int)VesCrewProfileFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("VesCrewProfileEntity", "VlkIdCrewInvoiceType", typeof(System.String), false, true, false, true, (int)VesCrewProfileFieldIndex.VlkIdCrewInvoiceType, 12, 0, 0);
			this.AddElementFieldInfo("VesCrewProfileEntity", "WelnerenId", typeof(System.String), false, true, false, true, (int)VesCrewProfileFieldIndex.WelnerenId, 12, 0, 0);
		}
		
		/// <summary>Inits VesDryDockIwsdetailEntity's FieldInfo objects</summary>
		private void InitVesDryDockIwsdetailEntityInfos()
		{
			// The same pattern is repeated for VesDryDockIwsdetailEntity. Its enum and element
			// name must pair the same way as above.
			this.AddFieldIndexEnumForElementName(typeof(VesDryDockIwsdetailFieldIndex), "VesDryDockIwsdetailEntity");
			this.AddElementFieldInfo("VesDryDockIwsdetailEntity", "CmpIdYard", typeof(System.String), false, true, false, true, (int)VesDryDockIwsdetailFieldIndex.CmpIdYard, 12, 0, 0);
			this.AddElementFieldInfo("VesDryDockIwsdetailEntity", "PrtId", typeof(System.String), false, true, false, true, (int)VesDryDockIwsdetailFieldIndex.PrtId, 12, 0, 0);
			this.AddElementFieldInfo("VesDryDockIwsdetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesDryDockIwsdetailFieldIndex.Rowguid, 0, 0, 0);
			// Two nullable flags sit side by side here, VdiActive and VdiDeleted. Each can
			// independently be true, false or null, and nothing in this metadata ties them
			// together.
			this.AddElementFieldInfo("VesDryDockIwsdetailEntity", "VdiActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesDryDockIwsdetailFieldIndex.VdiActive, 0, 0, 0);
			this.AddElementFieldInfo("VesDryDockIwsdetailEntity", "VdiCreatedBy", typeof(System.String), false, false, false, false, (int)VesDryDockIwsdetailFieldIndex.VdiCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesDryDockIwsdetailEntity", "VdiCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VesDryDockIwsdetailFieldIndex.VdiCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("VesDryDockIwsdetailEntity", "VdiDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesDryDockIwsdetailFieldIndex.VdiDeleted, 0, 0, 0);
			// VdiFromDate and VdiToDate are both nullable DateTime values. Nothing here enforces
			// that one comes before the other.
			this.AddElementFieldInfo("VesDryDockIwsdetailEntity", "VdiFromDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesDryDockIwsdetailFieldIndex.VdiFromDate, 0, 0, 0);
			// VdiId is the key: a required string of at most 12 characters.
			this.AddElementFieldInfo("VesDryDockIwsdetailEntity", "VdiId", typeof(System.String), true, false, false, false, (int)VesDryDockIwsdetailFieldIndex.VdiId, 12, 0, 0);
			this.AddElementFieldInfo("VesDryDockIwsdetailEntity", "VdiPeriod", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesDryDockIwsdetailFieldIndex.VdiPeriod, 0, 0, 10);
			// VdiRemark allows up to 5000 characters, the widest bounded string in this method.
			// Longer values go beyond the declared maximum length.
			this.AddElementFieldInfo("VesDryDockIwsdetailEntity", "VdiRemark", typeof(System.String), false, false, false, true, (int)VesDryDockIwsdetailFieldIndex.VdiRemark, 5000, 0, 0);
			this.AddElementFieldInfo("VesDryDockIwsdetailEntity", "VdiToDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesDryDockIwsdetailFieldIndex.VdiToDate, 0, 0, 0);
			this.AddElementFieldInfo("VesDryDockIwsdetailEntity", "VdiUpdatedBy", typeof(System.String), false, false, false, false, (int)VesDryDockIwsdetailFieldIndex.VdiUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesDryDockIwsdetailEntity", "VdiUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesDryDockIwsdetailFieldIndex.VdiUpdatedOn, 0, 0, 0);
			// VesId and VlkIdType are nullable foreign keys, unlike VesInventoryEntity's VesId
			// further down, which is required.
			this.AddElementFieldInfo("VesDryDockIwsdetailEntity", "VesId", typeof(System.String), false, true, false, true, (int)VesDryDockIwsdetailFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("VesDryDockIwsdetailEntity", "VlkIdType", typeof(System.String), false, true, false, true, (int)VesDryDockIwsdetailFieldIndex.VlkIdType, 12, 0, 0);
		}
		
		/// <summary>Inits VeshierarchyStructureModuleMappingEntity's FieldInfo objects</summary>
		private void InitVeshierarchyStructureModuleMappingEntityInfos()
		{
			// This method covers VeshierarchyStructureModuleMappingEntity. Its field names carry
			// an Hsm prefix that does not match the element name, so look them up by the strings
			// as written.
			this.AddFieldIndexEnumForElementName(typeof(VeshierarchyStructureModuleMappingFieldIndex), "VeshierarchyStructureModuleMappingEntity");
			this.AddElementFieldInfo("VeshierarchyStructureModuleMappingEntity", "HsmCreatedBy", typeof(System.String), false, false, false, false, (int)VeshierarchyStructureModuleMappingFieldIndex.HsmCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VeshierarchyStructureModuleMappingEntity", "HsmCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VeshierarchyStructureModuleMappingFieldIndex.HsmCreatedOn, 0, 0, 0);
			// HsmDeleted is a plain Boolean with the nullable flag false, so it can never be null.
			// Compare the Nullable<bool> deleted flags in other entities.
			this.AddElementFieldInfo("VeshierarchyStructureModuleMappingEntity", "HsmDeleted", typeof(System.Boolean), false, false, false, false, (int)VeshierarchyStructureModuleMappingFieldIndex.HsmDeleted, 0, 0, 0);
			// HsmId is the primary key, a required string of at most 12 characters.
			this.AddElementFieldInfo("VeshierarchyStructureModuleMappingEntity", "HsmId", typeof(System.String), true, false, false, false, (int)VeshierarchyStructureModuleMappingFieldIndex.HsmId, 12, 0, 0);
			this.AddElementFieldInfo("VeshierarchyStructureModuleMappingEntity", "HsmUpdatedBy", typeof(System.String), false, false, false, false, (int)VeshierarchyStructureModuleMappingFieldIndex.HsmUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VeshierarchyStructureModuleMappingEntity", "HsmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VeshierarchyStructureModuleMappingFieldIndex.HsmUpdatedOn, 0, 0, 0);
			// PgrId, SyaId and VlkIdModule are all nullable foreign keys, so a mapping row can
			// leave any of them empty.
			this.AddElementFieldInfo("VeshierarchyStructureModuleMappingEntity", "PgrId", typeof(System.String), false, true, false, true, (int)VeshierarchyStructureModuleMappingFieldIndex.PgrId, 12, 0, 0);
			this.AddElementFieldInfo("VeshierarchyStructureModuleMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VeshierarchyStructureModuleMappingFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("VeshierarchyStructureModuleMappingEntity", "SyaId", typeof(System.String), false, true, false, true, (int)VeshierarchyStructureModuleMappingFieldIndex.SyaId, 12, 0, 0);
			this.AddElementFieldInfo("VeshierarchyStructureModuleMappingEntity", "VlkIdModule", typeof(System.String), false, true, false, true, (int)VeshierarchyStructureModuleMappingFieldIndex.VlkIdModule, 12, 0, 0);
		}
		
		/// <summary>Inits VeshulltypeEntity's FieldInfo objects</summary>
		private void InitVeshulltypeEntityInfos()
		{
			// VeshulltypeEntity has just five fields: the key, a hull-type text, the UpdatedBy and
			// UpdatedOn audit pair, and Rowguid. It has no CreatedBy or CreatedOn.
			this.AddFieldIndexEnumForElementName(typeof(VeshulltypeFieldIndex), "VeshulltypeEntity");
			this.AddElementFieldInfo("VeshulltypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VeshulltypeFieldIndex.Rowguid, 0, 0, 0);
			// VhtHullType is optional and holds at most 30 characters.
			this.AddElementFieldInfo("VeshulltypeEntity", "VhtHullType", typeof(System.String), false, false, false, true, (int)VeshulltypeFieldIndex.VhtHullType, 30, 0, 0);
			// This key allows only 8 characters, against 12 for most keys here. A value longer
			// than 8 exceeds the declared length for this entity.
			this.AddElementFieldInfo("VeshulltypeEntity", "VhtId", typeof(System.String), true, false, false, false, (int)VeshulltypeFieldIndex.VhtId, 8, 0, 0);
			this.AddElementFieldInfo("VeshulltypeEntity", "VhtUpdatedBy", typeof(System.String), false, false, false, false, (int)VeshulltypeFieldIndex.VhtUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VeshulltypeEntity", "VhtUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VeshulltypeFieldIndex.VhtUpdatedOn, 0, 0, 0);
		}
		
		/// <summary>Inits VesInventoryEntity's FieldInfo objects</summary>
		private void InitVesInventoryEntityInfos()
		{
			// VesInventoryEntity has the most fields in this file. After the enum is registered,
			// the calls run in alphabetical order of field name, and each passes its position
			// through its enum index, not through the call order.
			this.AddFieldIndexEnumForElementName(typeof(VesInventoryFieldIndex), "VesInventoryEntity");
			this.AddElementFieldInfo("VesInventoryEntity", "CidId", typeof(System.String), false, true, false, true, (int)VesInventoryFieldIndex.CidId, 12, 0, 0);
			this.AddElementFieldInfo("VesInventoryEntity", "CmpId", typeof(System.String), false, true, false, true, (int)VesInventoryFieldIndex.CmpId, 12, 0, 0);
			this.AddElementFieldInfo("VesInventoryEntity", "DglId", typeof(System.String), false, true, false, true, (int)VesInventoryFieldIndex.DglId, 12, 0, 0);
			this.AddElementFieldInfo("VesInventoryEntity", "MlaIdShelfLifeDuration", typeof(System.String), false, true, false, true, (int)VesInventoryFieldIndex.MlaIdShelfLifeDuration, 12, 0, 0);
			this.AddElementFieldInfo("VesInventoryEntity", "MunId", typeof(System.String), false, true, false, true, (int)VesInventoryFieldIndex.MunId, 12, 0, 0);
			// MunIdVolume and MunIdWeight are foreign keys capped at 6 characters, while the
			// related MunId above allows 12. Mixing them up can exceed the limit.
			this.AddElementFieldInfo("VesInventoryEntity", "MunIdVolume", typeof(System.String), false, true, false, true, (int)VesInventoryFieldIndex.MunIdVolume, 6, 0, 0);
			this.AddElementFieldInfo("VesInventoryEntity", "MunIdWeight", typeof(System.String), false, true, false, true, (int)VesInventoryFieldIndex.MunIdWeight, 6, 0, 0);
			// ParId is flagged as a foreign key but not nullable, so every inventory row needs a
			// value for it, unlike the nullable foreign keys above.
			this.AddElementFieldInfo("VesInventoryEntity", "ParId", typeof(System.String), false, true, false, false, (int)VesInventoryFieldIndex.ParId, 12, 0, 0);
			// PltId is nullable but carries no foreign-key flag, so this metadata treats it as a
			// plain string column despite its Id-style name.
			this.AddElementFieldInfo("VesInventoryEntity", "PltId", typeof(System.String), false, false, false, true, (int)VesInventoryFieldIndex.PltId, 12, 0, 0);
			this.AddElementFieldInfo("VesInventoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesInventoryFieldIndex.Rowguid, 0, 0, 0);
			// VesId is a required foreign key here, so each inventory row must reference a value.
			// In the other entities of this file, most VesId fields are nullable.
			this.AddElementFieldInfo("VesInventoryEntity", "VesId", typeof(System.String), false, true, false, false, (int)VesInventoryFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("VesInventoryEntity", "VivAmos", typeof(System.String), false, false, false, true, (int)VesInventoryFieldIndex.VivAmos, 12, 0, 0);
			this.AddElementFieldInfo("VesInventoryEntity", "VivAmosDeptNo", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesInventoryFieldIndex.VivAmosDeptNo, 0, 0, 10);
			this.AddElementFieldInfo("VesInventoryEntity", "VivAverageLeadTimeInDays", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesInventoryFieldIndex.VivAverageLeadTimeInDays, 0, 0, 10);
			this.AddElementFieldInfo("VesInventoryEntity", "VivBurnRate", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesInventoryFieldIndex.VivBurnRate, 0, 0, 10);
			this.AddElementFieldInfo("VesInventoryEntity", "VivCertificateName", typeof(System.String), false, false, false, true, (int)VesInventoryFieldIndex.VivCertificateName, 90, 0, 0);
			this.AddElementFieldInfo("VesInventoryEntity", "VivCertificateRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesInventoryFieldIndex.VivCertificateRequired, 0, 0, 0);
			// The length 2147483647 is Int32.MaxValue. It is used for the long text fields
			// VivComment, VmlNewValue and VmlOldValue, and for the VivQrcodeImage byte array.
			this.AddElementFieldInfo("VesInventoryEntity", "VivComment", typeof(System.String), false, false, false, true, (int)VesInventoryFieldIndex.VivComment, 2147483647, 0, 0);
			this.AddElementFieldInfo("VesInventoryEntity", "VivCritical", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesInventoryFieldIndex.VivCritical, 0, 0, 0);
			this.AddElementFieldInfo("VesInventoryEntity", "VivDangerousGoods", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesInventoryFieldIndex.VivDangerousGoods, 0, 0, 0);
			this.AddElementFieldInfo("VesInventoryEntity", "VivDangerousGoodsDesc", typeof(System.String), false, false, false, true, (int)VesInventoryFieldIndex.VivDangerousGoodsDesc, 150, 0, 0);
			this.AddElementFieldInfo("VesInventoryEntity", "VivDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesInventoryFieldIndex.VivDeleted, 0, 0, 0);
			this.AddElementFieldInfo("VesInventoryEntity", "VivDrawingPos", typeof(System.String), false, false, false, true, (int)VesInventoryFieldIndex.VivDrawingPos, 50, 0, 0);
			this.AddElementFieldInfo("VesInventoryEntity", "VivHarmonizedNumber", typeof(System.String), false, false, false, true, (int)VesInventoryFieldIndex.VivHarmonizedNumber, 20, 0, 0);
			// VivHarmonizedWeight has scale 2 and precision 10. That leaves 8 digits before the
			// point, so 12345678.99 fits and 123456789.00 does not.
			this.AddElementFieldInfo("VesInventoryEntity", "VivHarmonizedWeight", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesInventoryFieldIndex.VivHarmonizedWeight, 0, 2, 10);
			// VivId is the primary key of this entity, and VesInventoryEquipEntity below refers to
			// it through its own VivId foreign key.
			this.AddElementFieldInfo("VesInventoryEntity", "VivId", typeof(System.String), true, false, false, false, (int)VesInventoryFieldIndex.VivId, 12, 0, 0);
			this.AddElementFieldInfo("VesInventoryEntity", "VivIsBlocked", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesInventoryFieldIndex.VivIsBlocked, 0, 0, 0);
			this.AddElementFieldInfo("VesInventoryEntity", "VivLeadTimeInDays", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesInventoryFieldIndex.VivLeadTimeInDays, 0, 0, 10);
			this.AddElementFieldInfo("VesInventoryEntity", "VivMakersRef", typeof(System.String), false, false, false, true, (int)VesInventoryFieldIndex.VivMakersRef, 50, 0, 0);
			this.AddElementFieldInfo("VesInventoryEntity", "VivMaxStock", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesInventoryFieldIndex.VivMaxStock, 0, 0, 10);
			this.AddElementFieldInfo("VesInventoryEntity", "VivMinStock", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesInventoryFieldIndex.VivMinStock, 0, 0, 10);
			this.AddElementFieldInfo("VesInventoryEntity", "VivName", typeof(System.String), false, false, false, true, (int)VesInventoryFieldIndex.VivName, 100, 0, 0);
			this.AddElementFieldInfo("VesInventoryEntity", "VivOperational", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesInventoryFieldIndex.VivOperational, 0, 0, 0);
			this.AddElementFieldInfo("VesInventoryEntity", "VivOperationalMinStock", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesInventoryFieldIndex.VivOperationalMinStock, 0, 0, 10);
			this.AddElementFieldInfo("VesInventoryEntity", "VivPlateSheetNumber", typeof(System.String), false, false, false, true, (int)VesInventoryFieldIndex.VivPlateSheetNumber, 50, 0, 0);
			// VivQrcodeImage is the only byte-array field in this file. Its length is the same
			// Int32.MaxValue used for the long text fields.
			this.AddElementFieldInfo("VesInventoryEntity", "VivQrcodeImage", typeof(System.Byte[]), false, false, false, true, (int)VesInventoryFieldIndex.VivQrcodeImage, 2147483647, 0, 0);
			// VivRecommendedRob and VivRob are separate nullable Int32 fields. This metadata
			// defines no relation between them, nor between the min, max and operational stock
			// fields.
			this.AddElementFieldInfo("VesInventoryEntity", "VivRecommendedRob", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesInventoryFieldIndex.VivRecommendedRob, 0, 0, 10);
			this.AddElementFieldInfo("VesInventoryEntity", "VivRob", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesInventoryFieldIndex.VivRob, 0, 0, 10);
			this.AddElementFieldInfo("VesInventoryEntity", "VivShelfLifeDuration", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesInventoryFieldIndex.VivShelfLifeDuration, 0, 0, 10);
			this.AddElementFieldInfo("VesInventoryEntity", "VivStockItem", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesInventoryFieldIndex.VivStockItem, 0, 0, 0);
			this.AddElementFieldInfo("VesInventoryEntity", "VivTechnical", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesInventoryFieldIndex.VivTechnical, 0, 0, 0);
			this.AddElementFieldInfo("VesInventoryEntity", "VivTechnicalMinStock", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesInventoryFieldIndex.VivTechnicalMinStock, 0, 0, 10);
			this.AddElementFieldInfo("VesInventoryEntity", "VivTotalBlockedQuantity", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesInventoryFieldIndex.VivTotalBlockedQuantity, 0, 0, 10);
			this.AddElementFieldInfo("VesInventoryEntity", "VivUpdatedBy", typeof(System.String), false, false, false, false, (int)VesInventoryFieldIndex.VivUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesInventoryEntity", "VivUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesInventoryFieldIndex.VivUpdatedOn, 0, 0, 0);
			// VivVolume and VivWeight have precision 18 and scale 2. That allows 16 integer
			// digits, far more than the 8 allowed for VivHarmonizedWeight above.
			this.AddElementFieldInfo("VesInventoryEntity", "VivVolume", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesInventoryFieldIndex.VivVolume, 0, 2, 18);
			this.AddElementFieldInfo("VesInventoryEntity", "VivWeight", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)VesInventoryFieldIndex.VivWeight, 0, 2, 18);
		}
		
		/// <summary>Inits VesInventoryEquipEntity's FieldInfo objects</summary>
		private void InitVesInventoryEquipEntityInfos()
		{
			// VesInventoryEquipEntity links back to inventory through VivId. Its field names use a
			// Vai prefix.
			this.AddFieldIndexEnumForElementName(typeof(VesInventoryEquipFieldIndex), "VesInventoryEquipEntity");
			// In this entity ParId is a nullable string without the foreign-key flag.
			// VesInventoryEntity's ParId is a required foreign key, so the same name follows
			// different rules in the two entities.
			this.AddElementFieldInfo("VesInventoryEquipEntity", "ParId", typeof(System.String), false, false, false, true, (int)VesInventoryEquipFieldIndex.ParId, 12, 0, 0);
			this.AddElementFieldInfo("VesInventoryEquipEntity", "PtrId", typeof(System.String), false, true, false, true, (int)VesInventoryEquipFieldIndex.PtrId, 12, 0, 0);
			this.AddElementFieldInfo("VesInventoryEquipEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesInventoryEquipFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("VesInventoryEquipEntity", "VaiDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)VesInventoryEquipFieldIndex.VaiDeleted, 0, 0, 0);
			// VaiId is the key, a required 12-character string.
			this.AddElementFieldInfo("VesInventoryEquipEntity", "VaiId", typeof(System.String), true, false, false, false, (int)VesInventoryEquipFieldIndex.VaiId, 12, 0, 0);
			// VaiNumberFitted is a nullable Int32 with precision 10. No range beyond the Int32
			// limits is declared here.
			this.AddElementFieldInfo("VesInventoryEquipEntity", "VaiNumberFitted", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)VesInventoryEquipFieldIndex.VaiNumberFitted, 0, 0, 10);
			this.AddElementFieldInfo("VesInventoryEquipEntity", "VaiUpdatedBy", typeof(System.String), false, false, false, false, (int)VesInventoryEquipFieldIndex.VaiUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesInventoryEquipEntity", "VaiUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesInventoryEquipFieldIndex.VaiUpdatedOn, 0, 0, 0);
			// VivId is a required foreign key, so every equipment row must reference an inventory
			// key.
			this.AddElementFieldInfo("VesInventoryEquipEntity", "VivId", typeof(System.String), false, true, false, false, (int)VesInventoryEquipFieldIndex.VivId, 12, 0, 0);
		}
		
		/// <summary>Inits VesITFAgreementEntity's FieldInfo objects</summary>
		private void InitVesITFAgreementEntityInfos()
		{
			// VesITFAgreementEntity has two required foreign keys, VesId and WatId, and an
			// optional set of blue-card fields.
			this.AddFieldIndexEnumForElementName(typeof(VesITFAgreementFieldIndex), "VesITFAgreementEntity");
			this.AddElementFieldInfo("VesITFAgreementEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesITFAgreementFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("VesITFAgreementEntity", "VesId", typeof(System.String), false, true, false, false, (int)VesITFAgreementFieldIndex.VesId, 12, 0, 0);
			// The blue-card start date, end date and number are each nullable on their own, so any
			// combination may be present. Nothing here enforces start before end.
			this.AddElementFieldInfo("VesITFAgreementEntity", "VitBlueCardEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesITFAgreementFieldIndex.VitBlueCardEndDate, 0, 0, 0);
			this.AddElementFieldInfo("VesITFAgreementEntity", "VitBlueCardNo", typeof(System.String), false, false, false, true, (int)VesITFAgreementFieldIndex.VitBlueCardNo, 20, 0, 0);
			this.AddElementFieldInfo("VesITFAgreementEntity", "VitBlueCardStartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)VesITFAgreementFieldIndex.VitBlueCardStartDate, 0, 0, 0);
			// VitId is the key, a required 12-character string.
			this.AddElementFieldInfo("VesITFAgreementEntity", "VitId", typeof(System.String), true, false, false, false, (int)VesITFAgreementFieldIndex.VitId, 12, 0, 0);
			this.AddElementFieldInfo("VesITFAgreementEntity", "VitUpdatedBy", typeof(System.String), false, false, false, false, (int)VesITFAgreementFieldIndex.VitUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesITFAgreementEntity", "VitUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesITFAgreementFieldIndex.VitUpdatedOn, 0, 0, 0);
			// WatId is a required foreign key, so an agreement row needs it just as it needs
			// VesId.
			this.AddElementFieldInfo("VesITFAgreementEntity", "WatId", typeof(System.String), false, true, false, false, (int)VesITFAgreementFieldIndex.WatId, 12, 0, 0);
		}
		
		/// <summary>Inits VESMaintainerAuditEventLogEntity's FieldInfo objects</summary>
		private void InitVESMaintainerAuditEventLogEntityInfos()
		{
			// VESMaintainerAuditEventLogEntity records an audit event with old and new ids and
			// values. The element name string is upper-case VES, which must match exactly in every
			// call.
			this.AddFieldIndexEnumForElementName(typeof(VESMaintainerAuditEventLogFieldIndex), "VESMaintainerAuditEventLogEntity");
			// RecId is a required 12-character string with no foreign-key flag, so this metadata
			// declares no relation for it.
			this.AddElementFieldInfo("VESMaintainerAuditEventLogEntity", "RecId", typeof(System.String), false, false, false, false, (int)VESMaintainerAuditEventLogFieldIndex.RecId, 12, 0, 0);
			this.AddElementFieldInfo("VESMaintainerAuditEventLogEntity", "RoleIdentifier", typeof(System.String), false, false, false, false, (int)VESMaintainerAuditEventLogFieldIndex.RoleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("VESMaintainerAuditEventLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VESMaintainerAuditEventLogFieldIndex.Rowguid, 0, 0, 0);
			// VatId is a required foreign key, matching the VatId primary key of
			// VESMaintainerAuditEventTypeEntity registered below.
			this.AddElementFieldInfo("VESMaintainerAuditEventLogEntity", "VatId", typeof(System.String), false, true, false, false, (int)VESMaintainerAuditEventLogFieldIndex.VatId, 12, 0, 0);
			// VlkId is also a required foreign key, so every log row must supply both VatId and
			// VlkId.
			this.AddElementFieldInfo("VESMaintainerAuditEventLogEntity", "VlkId", typeof(System.String), false, true, false, false, (int)VESMaintainerAuditEventLogFieldIndex.VlkId, 12, 0, 0);
			this.AddElementFieldInfo("VESMaintainerAuditEventLogEntity", "VmlCreatedBy", typeof(System.String), false, false, false, false, (int)VESMaintainerAuditEventLogFieldIndex.VmlCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VESMaintainerAuditEventLogEntity", "VmlCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VESMaintainerAuditEventLogFieldIndex.VmlCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("VESMaintainerAuditEventLogEntity", "VmlEvent", typeof(System.String), false, false, false, true, (int)VESMaintainerAuditEventLogFieldIndex.VmlEvent, 100, 0, 0);
			// VmlId is the key. RecId above is not flagged as a key, even though it is the same
			// length.
			this.AddElementFieldInfo("VESMaintainerAuditEventLogEntity", "VmlId", typeof(System.String), true, false, false, false, (int)VESMaintainerAuditEventLogFieldIndex.VmlId, 12, 0, 0);
			// VmlNewId and VmlOldId are nullable and limited to 12 characters, while the matching
			// value fields below are Int32.MaxValue in length.
			this.AddElementFieldInfo("VESMaintainerAuditEventLogEntity", "VmlNewId", typeof(System.String), false, false, false, true, (int)VESMaintainerAuditEventLogFieldIndex.VmlNewId, 12, 0, 0);
			this.AddElementFieldInfo("VESMaintainerAuditEventLogEntity", "VmlNewValue", typeof(System.String), false, false, false, true, (int)VESMaintainerAuditEventLogFieldIndex.VmlNewValue, 2147483647, 0, 0);
			this.AddElementFieldInfo("VESMaintainerAuditEventLogEntity", "VmlOldId", typeof(System.String), false, false, false, true, (int)VESMaintainerAuditEventLogFieldIndex.VmlOldId, 12, 0, 0);
			this.AddElementFieldInfo("VESMaintainerAuditEventLogEntity", "VmlOldValue", typeof(System.String), false, false, false, true, (int)VESMaintainerAuditEventLogFieldIndex.VmlOldValue, 2147483647, 0, 0);
			this.AddElementFieldInfo("VESMaintainerAuditEventLogEntity", "VmlUpdatedBy", typeof(System.String), false, false, false, false, (int)VESMaintainerAuditEventLogFieldIndex.VmlUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VESMaintainerAuditEventLogEntity", "VmlUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VESMaintainerAuditEventLogFieldIndex.VmlUpdatedOn, 0, 0, 0);
			// This entity has three required DateTime fields, VmlCreatedOn, VmlUpdatedOn and
			// VmlUpdatedUtc. Callers have to set all three.
			this.AddElementFieldInfo("VESMaintainerAuditEventLogEntity", "VmlUpdatedUtc", typeof(System.DateTime), false, false, false, false, (int)VESMaintainerAuditEventLogFieldIndex.VmlUpdatedUtc, 0, 0, 0);
		}
		
		/// <summary>Inits VESMaintainerAuditEventTypeEntity's FieldInfo objects</summary>
		private void InitVESMaintainerAuditEventTypeEntityInfos()
		{
			// VESMaintainerAuditEventTypeEntity is a small lookup whose VatId key is referenced by
			// the audit log's VatId.
			this.AddFieldIndexEnumForElementName(typeof(VESMaintainerAuditEventTypeFieldIndex), "VESMaintainerAuditEventTypeEntity");
			this.AddElementFieldInfo("VESMaintainerAuditEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VESMaintainerAuditEventTypeFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("VESMaintainerAuditEventTypeEntity", "VatCreatedBy", typeof(System.String), false, false, false, false, (int)VESMaintainerAuditEventTypeFieldIndex.VatCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VESMaintainerAuditEventTypeEntity", "VatCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VESMaintainerAuditEventTypeFieldIndex.VatCreatedOn, 0, 0, 0);
			// VatId is the primary key, a required 12-character string.
			this.AddElementFieldInfo("VESMaintainerAuditEventTypeEntity", "VatId", typeof(System.String), true, false, false, false, (int)VESMaintainerAuditEventTypeFieldIndex.VatId, 12, 0, 0);
			// VatName is required and holds at most 100 characters, while VmlEvent in the log is
			// nullable at the same length.
			this.AddElementFieldInfo("VESMaintainerAuditEventTypeEntity", "VatName", typeof(System.String), false, false, false, false, (int)VESMaintainerAuditEventTypeFieldIndex.VatName, 100, 0, 0);
			this.AddElementFieldInfo("VESMaintainerAuditEventTypeEntity", "VatUpdatedBy", typeof(System.String), false, false, false, false, (int)VESMaintainerAuditEventTypeFieldIndex.VatUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VESMaintainerAuditEventTypeEntity", "VatUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VESMaintainerAuditEventTypeFieldIndex.VatUpdatedOn, 0, 0, 0);
		}
		
		/// <summary>Inits VesMEPowerUnitTypeEntity's FieldInfo objects</summary>
		private void InitVesMEPowerUnitTypeEntityInfos()
		{
			// VesMEPowerUnitTypeEntity has a required description, key and sequence number, plus
			// the UpdatedBy and UpdatedOn audit pair and Rowguid.
			this.AddFieldIndexEnumForElementName(typeof(VesMEPowerUnitTypeFieldIndex), "VesMEPowerUnitTypeEntity");
			// MstDescription is required, so an empty value must be given as a string rather than
			// null, and it holds at most 20 characters.
			this.AddElementFieldInfo("VesMEPowerUnitTypeEntity", "MstDescription", typeof(System.String), false, false, false, false, (int)VesMEPowerUnitTypeFieldIndex.MstDescription, 20, 0, 0);
			this.AddElementFieldInfo("VesMEPowerUnitTypeEntity", "MstId", typeof(System.String), true, false, false, false, (int)VesMEPowerUnitTypeFieldIndex.MstId, 12, 0, 0);
			// MstSequenceNumber is a plain Int32 with the nullable flag false, so it always has a
			// value, with precision 10 like the other Int32 fields.
			this.AddElementFieldInfo("VesMEPowerUnitTypeEntity", "MstSequenceNumber", typeof(System.Int32), false, false, false, false, (int)VesMEPowerUnitTypeFieldIndex.MstSequenceNumber, 0, 0, 10);
			this.AddElementFieldInfo("VesMEPowerUnitTypeEntity", "MstUpdatedBy", typeof(System.String), false, false, false, false, (int)VesMEPowerUnitTypeFieldIndex.MstUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesMEPowerUnitTypeEntity", "MstUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesMEPowerUnitTypeFieldIndex.MstUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("VesMEPowerUnitTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesMEPowerUnitTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Inits VesmetypeEntity's FieldInfo objects</summary>
		private void InitVesmetypeEntityInfos()
		{
			// VesmetypeEntity has a very short key, a type text, an optional PgrId foreign key and
			// the audit fields.
			this.AddFieldIndexEnumForElementName(typeof(VesmetypeFieldIndex), "VesmetypeEntity");
			// MetId allows only 2 characters, the shortest key in this file. A 12-character id
			// like those used elsewhere would not fit.
			this.AddElementFieldInfo("VesmetypeEntity", "MetId", typeof(System.String), true, false, false, false, (int)VesmetypeFieldIndex.MetId, 2, 0, 0);
			this.AddElementFieldInfo("VesmetypeEntity", "MetType", typeof(System.String), false, false, false, true, (int)VesmetypeFieldIndex.MetType, 30, 0, 0);
			this.AddElementFieldInfo("VesmetypeEntity", "MetUpdatedBy", typeof(System.String), false, false, false, false, (int)VesmetypeFieldIndex.MetUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesmetypeEntity", "MetUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesmetypeFieldIndex.MetUpdatedOn, 0, 0, 0);
			// PgrId is a nullable foreign key, as in the hierarchy mapping entity above.
			this.AddElementFieldInfo("VesmetypeEntity", "PgrId", typeof(System.String), false, true, false, true, (int)VesmetypeFieldIndex.PgrId, 12, 0, 0);
			this.AddElementFieldInfo("VesmetypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesmetypeFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Inits VESModuleAssociationEntity's FieldInfo objects</summary>
		private void InitVESModuleAssociationEntityInfos()
		{
			// VESModuleAssociationEntity links a source record to a related record by storing
			// their names and key values as strings, along with VesId and an association-type
			// foreign key.
			this.AddFieldIndexEnumForElementName(typeof(VESModuleAssociationFieldIndex), "VESModuleAssociationEntity");
			// CoyId allows 4 characters and OrdOrderNo allows 20. Both are optional and neither is
			// flagged as a foreign key.
			this.AddElementFieldInfo("VESModuleAssociationEntity", "CoyId", typeof(System.String), false, false, false, true, (int)VESModuleAssociationFieldIndex.CoyId, 4, 0, 0);
			this.AddElementFieldInfo("VESModuleAssociationEntity", "OrdOrderNo", typeof(System.String), false, false, false, true, (int)VESModuleAssociationFieldIndex.OrdOrderNo, 20, 0, 0);
			this.AddElementFieldInfo("VESModuleAssociationEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VESModuleAssociationFieldIndex.Rowguid, 0, 0, 0);
			// VesId and VlkIdAssociationType are both required foreign keys, so every association
			// row must reference a value for each.
			this.AddElementFieldInfo("VESModuleAssociationEntity", "VesId", typeof(System.String), false, true, false, false, (int)VESModuleAssociationFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("VESModuleAssociationEntity", "VlkIdAssociationType", typeof(System.String), false, true, false, false, (int)VESModuleAssociationFieldIndex.VlkIdAssociationType, 12, 0, 0);
			this.AddElementFieldInfo("VESModuleAssociationEntity", "VmaCreatedBy", typeof(System.String), false, false, false, false, (int)VESModuleAssociationFieldIndex.VmaCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VESModuleAssociationEntity", "VmaCreatedOn", typeof(System.DateTime), false, false, false, false, (int)VESModuleAssociationFieldIndex.VmaCreatedOn, 0, 0, 0);
			// VmaDeleted is a plain, non-nullable Boolean, like HsmDeleted above.
			this.AddElementFieldInfo("VESModuleAssociationEntity", "VmaDeleted", typeof(System.Boolean), false, false, false, false, (int)VESModuleAssociationFieldIndex.VmaDeleted, 0, 0, 0);
			// VmaId is the primary key, a required 12-character string.
			this.AddElementFieldInfo("VESModuleAssociationEntity", "VmaId", typeof(System.String), true, false, false, false, (int)VESModuleAssociationFieldIndex.VmaId, 12, 0, 0);
			// VmaRelatedPkId is nullable, but VmaRelatedTo is required. A row can name the related
			// target without giving its key value.
			this.AddElementFieldInfo("VESModuleAssociationEntity", "VmaRelatedPkId", typeof(System.String), false, false, false, true, (int)VESModuleAssociationFieldIndex.VmaRelatedPkId, 12, 0, 0);
			this.AddElementFieldInfo("VESModuleAssociationEntity", "VmaRelatedTo", typeof(System.String), false, false, false, false, (int)VESModuleAssociationFieldIndex.VmaRelatedTo, 255, 0, 0);
			// VmaSource and VmaSourcePkId are both required, so the source side always has a name
			// of up to 255 characters and a key value of up to 12.
			this.AddElementFieldInfo("VESModuleAssociationEntity", "VmaSource", typeof(System.String), false, false, false, false, (int)VESModuleAssociationFieldIndex.VmaSource, 255, 0, 0);
			this.AddElementFieldInfo("VESModuleAssociationEntity", "VmaSourcePkId", typeof(System.String), false, false, false, false, (int)VESModuleAssociationFieldIndex.VmaSourcePkId, 12, 0, 0);
			this.AddElementFieldInfo("VESModuleAssociationEntity", "VmaUpdatedBy", typeof(System.String), false, false, false, false, (int)VESModuleAssociationFieldIndex.VmaUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VESModuleAssociationEntity", "VmaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VESModuleAssociationFieldIndex.VmaUpdatedOn, 0, 0, 0);
		}
	}
}
