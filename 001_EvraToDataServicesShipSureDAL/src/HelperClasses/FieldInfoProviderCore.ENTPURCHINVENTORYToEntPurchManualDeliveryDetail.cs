/*
 * Registers field metadata with the LLBLGen Pro runtime for eight inventory and purchasing
 * entities. For each field it records the CLR type, the primary-key, foreign-key, read-only and
 * nullable flags, the field index, the maximum length, the scale and the precision. Each private
 * Init method first ties a FieldIndex enum type to an element name, then adds one entry per field
 * under that same name. Each field's position comes from its enum member, not from the order of
 * the calls, which here run alphabetically. The methods share no state of their own; they only
 * write through the two Add methods inherited from FieldInfoProviderBase.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Registers ENTPURCHINVENTORYEntity with 43 fields, more than any other entity in this
		/// file. Its key, EpiId, is a 12-character string. Five other entities below carry a field
		/// of the same name and width flagged as a foreign key.
		/// </summary>
		private void InitENTPURCHINVENTORYEntityInfos() 
		{
			// The element name string here must match the first argument of every following call
			// exactly. A misspelling in any one of them would file that field under a different
			// element from the enum registered here.
			AddFieldIndexEnumForElementName(typeof(ENTPURCHINVENTORYFieldIndex), "ENTPURCHINVENTORYEntity");
			// After the element name, field name and type, the arguments are, in order: primary
			// key, foreign key, read-only, nullable, field index, maximum length, scale and
			// precision. So CmpRentedFrom is a nullable, non-key string of at most 12 characters,
			// and its scale and precision stay 0 because they apply only to numbers.
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "CmpRentedFrom", typeof(System.String), false, false, false, true, (int)ENTPURCHINVENTORYFieldIndex.CmpRentedFrom, 12, 0, 0);
			// CoyId is flagged as a foreign key but is not nullable, so every row must carry a
			// 4-character value here. Compare the CoyId of EntPurchInventoryValueEntity, which is
			// nullable and not flagged as a foreign key.
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "CoyId", typeof(System.String), false, true, false, false, (int)ENTPURCHINVENTORYFieldIndex.CoyId, 4, 0, 0);
			// A foreign key with the nullable flag set, so a row may leave this 12-character
			// reference empty. MlaIdShelfLifeDuration and PatIdPartType follow the same pattern.
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "DglId", typeof(System.String), false, true, false, true, (int)ENTPURCHINVENTORYFieldIndex.DglId, 12, 0, 0);
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EciId", typeof(System.String), false, false, false, true, (int)ENTPURCHINVENTORYFieldIndex.EciId, 12, 0, 0);
			// Integer fields get length 0 and precision 10, because Int32's largest value,
			// 2147483647, has ten digits. The Nullable<Int32> type is paired with the nullable
			// flag true, so an allocated quantity can be absent rather than zero.
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EpiAllocatedQuantity", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ENTPURCHINVENTORYFieldIndex.EpiAllocatedQuantity, 0, 0, 10);
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EpiAvgLeadTime", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ENTPURCHINVENTORYFieldIndex.EpiAvgLeadTime, 0, 0, 10);
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EpiCertificateName", typeof(System.String), false, false, false, true, (int)ENTPURCHINVENTORYFieldIndex.EpiCertificateName, 90, 0, 0);
			// A plain Boolean with the nullable flag false. Throughout this file, a Nullable<T>
			// type always comes with the nullable flag true, and a plain value type with false.
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EpiCertificateRequired", typeof(System.Boolean), false, false, false, false, (int)ENTPURCHINVENTORYFieldIndex.EpiCertificateRequired, 0, 0, 0);
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EpiCreatedBy", typeof(System.String), false, false, false, false, (int)ENTPURCHINVENTORYFieldIndex.EpiCreatedBy, 20, 0, 0);
			// DateTime fields have length, scale and precision all 0. The creation and update
			// stamps are non-nullable, so every row must supply both.
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EpiCreatedOn", typeof(System.DateTime), false, false, false, false, (int)ENTPURCHINVENTORYFieldIndex.EpiCreatedOn, 0, 0, 0);
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EpiDangerousGoods", typeof(System.Boolean), false, false, false, false, (int)ENTPURCHINVENTORYFieldIndex.EpiDangerousGoods, 0, 0, 0);
			// EpiDeleted is a required Boolean, so a row is always either marked deleted or not,
			// never unknown.
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EpiDeleted", typeof(System.Boolean), false, false, false, false, (int)ENTPURCHINVENTORYFieldIndex.EpiDeleted, 0, 0, 0);
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EpiDrawingPos", typeof(System.String), false, false, false, true, (int)ENTPURCHINVENTORYFieldIndex.EpiDrawingPos, 50, 0, 0);
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EpiHarmonizedNumber", typeof(System.String), false, false, false, true, (int)ENTPURCHINVENTORYFieldIndex.EpiHarmonizedNumber, 20, 0, 0);
			// Scale 2 with precision 18 allows 16 digits before the decimal point and 2 after. So
			// 1234.56 fits, while 1234.567 has one fractional digit too many.
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EpiHarmonizedWeight", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ENTPURCHINVENTORYFieldIndex.EpiHarmonizedWeight, 0, 2, 18);
			// EpiId is the only field in this method with the primary-key flag set: a required
			// string of at most 12 characters.
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EpiId", typeof(System.String), true, false, false, false, (int)ENTPURCHINVENTORYFieldIndex.EpiId, 12, 0, 0);
			// Cost fields use scale 4 instead of 2, which leaves 14 integer digits out of 18. A
			// value such as 12.3456 fits, but a fifth decimal place does not.
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EpiLastPurchaseCost", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ENTPURCHINVENTORYFieldIndex.EpiLastPurchaseCost, 0, 4, 18);
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EpiLastSalesCost", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ENTPURCHINVENTORYFieldIndex.EpiLastSalesCost, 0, 4, 18);
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EpiLeadTime", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ENTPURCHINVENTORYFieldIndex.EpiLeadTime, 0, 0, 10);
			// EpiMakersRef is a required 50-character string, unlike the neighbouring
			// EpiDrawingPos and EpiPlateSheetNumber, which have the same width but are nullable.
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EpiMakersRef", typeof(System.String), false, false, false, false, (int)ENTPURCHINVENTORYFieldIndex.EpiMakersRef, 50, 0, 0);
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EpiOperationalMinStock", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ENTPURCHINVENTORYFieldIndex.EpiOperationalMinStock, 0, 0, 10);
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EpiPlateSheetNumber", typeof(System.String), false, false, false, true, (int)ENTPURCHINVENTORYFieldIndex.EpiPlateSheetNumber, 50, 0, 0);
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EpiQrcodeImage", typeof(System.Byte[]), false, false, false, true, (int)ENTPURCHINVENTORYFieldIndex.EpiQrcodeImage, 1, 0, 0);
			// EpiRented is Nullable<Boolean>, so it can hold true, false or null, while the other
			// Boolean fields of this entity are always true or false.
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EpiRented", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ENTPURCHINVENTORYFieldIndex.EpiRented, 0, 0, 0);
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EpiReorderQty", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ENTPURCHINVENTORYFieldIndex.EpiReorderQty, 0, 0, 10);
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EpiShelfLifeDuration", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ENTPURCHINVENTORYFieldIndex.EpiShelfLifeDuration, 0, 0, 10);
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EpiUpdatedBy", typeof(System.String), false, false, false, false, (int)ENTPURCHINVENTORYFieldIndex.EpiUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EpiUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ENTPURCHINVENTORYFieldIndex.EpiUpdatedOn, 0, 0, 0);
			// Volume and weight share the decimal format of EpiHarmonizedWeight: nullable, scale
			// 2, precision 18.
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EpiVolume", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ENTPURCHINVENTORYFieldIndex.EpiVolume, 0, 2, 18);
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EpiWeight", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ENTPURCHINVENTORYFieldIndex.EpiWeight, 0, 2, 18);
			// EppComment has the largest maximum length registered in this file, 5000 characters,
			// and is nullable.
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EppComment", typeof(System.String), false, false, false, true, (int)ENTPURCHINVENTORYFieldIndex.EppComment, 5000, 0, 0);
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EppCritical", typeof(System.Boolean), false, false, false, false, (int)ENTPURCHINVENTORYFieldIndex.EppCritical, 0, 0, 0);
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EppEpiMaxStock", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ENTPURCHINVENTORYFieldIndex.EppEpiMaxStock, 0, 0, 10);
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EppEpiMinStock", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ENTPURCHINVENTORYFieldIndex.EppEpiMinStock, 0, 0, 10);
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EppEpiStockItem", typeof(System.Boolean), false, false, false, false, (int)ENTPURCHINVENTORYFieldIndex.EppEpiStockItem, 0, 0, 0);
			// EppName is a required string of up to 100 characters, the same width as EieName,
			// which by contrast is nullable.
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EppName", typeof(System.String), false, false, false, false, (int)ENTPURCHINVENTORYFieldIndex.EppName, 100, 0, 0);
			// EppRob is a non-nullable Int32, unlike the nullable stock limits just above, so
			// every row needs a count even when it is zero.
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "EppRob", typeof(System.Int32), false, false, false, false, (int)ENTPURCHINVENTORYFieldIndex.EppRob, 0, 0, 10);
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "MlaIdShelfLifeDuration", typeof(System.String), false, true, false, true, (int)ENTPURCHINVENTORYFieldIndex.MlaIdShelfLifeDuration, 12, 0, 0);
			// MunId is a required 6-character string. MunIdVolume and MunIdWeight have the same
			// width but are nullable, and none of the three is flagged as a foreign key.
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "MunId", typeof(System.String), false, false, false, false, (int)ENTPURCHINVENTORYFieldIndex.MunId, 6, 0, 0);
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "MunIdVolume", typeof(System.String), false, false, false, true, (int)ENTPURCHINVENTORYFieldIndex.MunIdVolume, 6, 0, 0);
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "MunIdWeight", typeof(System.String), false, false, false, true, (int)ENTPURCHINVENTORYFieldIndex.MunIdWeight, 6, 0, 0);
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "PatIdPartType", typeof(System.String), false, true, false, true, (int)ENTPURCHINVENTORYFieldIndex.PatIdPartType, 12, 0, 0);
			// Rowguid is a non-nullable Guid with no key flags set. Every entity in this file
			// registers it in exactly this form.
			AddElementFieldInfo("ENTPURCHINVENTORYEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ENTPURCHINVENTORYFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Registers ENTPurchInventoryAuditLogEntity. EiaId is its key, and two required
		/// foreign-key strings, EieId and EpiId, match the name and 12-character width of the keys
		/// of the event type entity and ENTPURCHINVENTORYEntity.
		/// </summary>
		private void InitENTPurchInventoryAuditLogEntityInfos() 
		{
			AddFieldIndexEnumForElementName(typeof(ENTPurchInventoryAuditLogFieldIndex), "ENTPurchInventoryAuditLogEntity");
			// Created-by and updated-by names are required strings of at most 20 characters, the
			// same width used by every entity in this file.
			AddElementFieldInfo("ENTPurchInventoryAuditLogEntity", "EiaCreatedBy", typeof(System.String), false, false, false, false, (int)ENTPurchInventoryAuditLogFieldIndex.EiaCreatedBy, 20, 0, 0);
			AddElementFieldInfo("ENTPurchInventoryAuditLogEntity", "EiaCreatedOn", typeof(System.DateTime), false, false, false, false, (int)ENTPurchInventoryAuditLogFieldIndex.EiaCreatedOn, 0, 0, 0);
			// EiaEvent is the only nullable field of this entity and holds up to 250 characters.
			AddElementFieldInfo("ENTPurchInventoryAuditLogEntity", "EiaEvent", typeof(System.String), false, false, false, true, (int)ENTPurchInventoryAuditLogFieldIndex.EiaEvent, 250, 0, 0);
			AddElementFieldInfo("ENTPurchInventoryAuditLogEntity", "EiaId", typeof(System.String), true, false, false, false, (int)ENTPurchInventoryAuditLogFieldIndex.EiaId, 12, 0, 0);
			AddElementFieldInfo("ENTPurchInventoryAuditLogEntity", "EiaUpdatedBy", typeof(System.String), false, false, false, false, (int)ENTPurchInventoryAuditLogFieldIndex.EiaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ENTPurchInventoryAuditLogEntity", "EiaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ENTPurchInventoryAuditLogFieldIndex.EiaUpdatedOn, 0, 0, 0);
			// Besides EiaUpdatedOn, this entity keeps a separate, required UTC timestamp. It is
			// the only field named with Utc in this file.
			AddElementFieldInfo("ENTPurchInventoryAuditLogEntity", "EiaUpdatedUtc", typeof(System.DateTime), false, false, false, false, (int)ENTPurchInventoryAuditLogFieldIndex.EiaUpdatedUtc, 0, 0, 0);
			// EieId is a required foreign key, so each audit row must name an event type.
			AddElementFieldInfo("ENTPurchInventoryAuditLogEntity", "EieId", typeof(System.String), false, true, false, false, (int)ENTPurchInventoryAuditLogFieldIndex.EieId, 12, 0, 0);
			AddElementFieldInfo("ENTPurchInventoryAuditLogEntity", "EpiId", typeof(System.String), false, true, false, false, (int)ENTPurchInventoryAuditLogFieldIndex.EpiId, 12, 0, 0);
			// RoleIdentifier is a required 20-character string with no key flags.
			AddElementFieldInfo("ENTPurchInventoryAuditLogEntity", "RoleIdentifier", typeof(System.String), false, false, false, false, (int)ENTPurchInventoryAuditLogFieldIndex.RoleIdentifier, 20, 0, 0);
			AddElementFieldInfo("ENTPurchInventoryAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ENTPurchInventoryAuditLogFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Registers ENTPurchInventoryauditLogEventTypeEntity, a seven-field entity. Its
		/// 12-character key, EieId, has the same width as the EieId foreign key of the audit log
		/// entity.
		/// </summary>
		private void InitENTPurchInventoryauditLogEventTypeEntityInfos() 
		{
			AddFieldIndexEnumForElementName(typeof(ENTPurchInventoryauditLogEventTypeFieldIndex), "ENTPurchInventoryauditLogEventTypeEntity");
			AddElementFieldInfo("ENTPurchInventoryauditLogEventTypeEntity", "EieCreatedBy", typeof(System.String), false, false, false, false, (int)ENTPurchInventoryauditLogEventTypeFieldIndex.EieCreatedBy, 20, 0, 0);
			AddElementFieldInfo("ENTPurchInventoryauditLogEventTypeEntity", "EieCreatedOn", typeof(System.DateTime), false, false, false, false, (int)ENTPurchInventoryauditLogEventTypeFieldIndex.EieCreatedOn, 0, 0, 0);
			AddElementFieldInfo("ENTPurchInventoryauditLogEventTypeEntity", "EieId", typeof(System.String), true, false, false, false, (int)ENTPurchInventoryauditLogEventTypeFieldIndex.EieId, 12, 0, 0);
			// EieName is the only nullable field here, allowing up to 100 characters.
			AddElementFieldInfo("ENTPurchInventoryauditLogEventTypeEntity", "EieName", typeof(System.String), false, false, false, true, (int)ENTPurchInventoryauditLogEventTypeFieldIndex.EieName, 100, 0, 0);
			AddElementFieldInfo("ENTPurchInventoryauditLogEventTypeEntity", "EieUpdatedBy", typeof(System.String), false, false, false, false, (int)ENTPurchInventoryauditLogEventTypeFieldIndex.EieUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ENTPurchInventoryauditLogEventTypeEntity", "EieUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ENTPurchInventoryauditLogEventTypeFieldIndex.EieUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("ENTPurchInventoryauditLogEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ENTPurchInventoryauditLogEventTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Registers ENTPURCHINVENTORYEQUIPEntity with key EpeId and two required 12-character
		/// foreign keys, EpiId and EppId. Every one of its ten fields is non-nullable.
		/// </summary>
		private void InitENTPURCHINVENTORYEQUIPEntityInfos() 
		{
			AddFieldIndexEnumForElementName(typeof(ENTPURCHINVENTORYEQUIPFieldIndex), "ENTPURCHINVENTORYEQUIPEntity");
			AddElementFieldInfo("ENTPURCHINVENTORYEQUIPEntity", "EpeCreatedBy", typeof(System.String), false, false, false, false, (int)ENTPURCHINVENTORYEQUIPFieldIndex.EpeCreatedBy, 20, 0, 0);
			AddElementFieldInfo("ENTPURCHINVENTORYEQUIPEntity", "EpeCreatedOn", typeof(System.DateTime), false, false, false, false, (int)ENTPURCHINVENTORYEQUIPFieldIndex.EpeCreatedOn, 0, 0, 0);
			AddElementFieldInfo("ENTPURCHINVENTORYEQUIPEntity", "EpeDeleted", typeof(System.Boolean), false, false, false, false, (int)ENTPURCHINVENTORYEQUIPFieldIndex.EpeDeleted, 0, 0, 0);
			AddElementFieldInfo("ENTPURCHINVENTORYEQUIPEntity", "EpeId", typeof(System.String), true, false, false, false, (int)ENTPURCHINVENTORYEQUIPFieldIndex.EpeId, 12, 0, 0);
			// EpeNumberFitted is a required Int32 with precision 10, so a row must store a count
			// even when it is zero.
			AddElementFieldInfo("ENTPURCHINVENTORYEQUIPEntity", "EpeNumberFitted", typeof(System.Int32), false, false, false, false, (int)ENTPURCHINVENTORYEQUIPFieldIndex.EpeNumberFitted, 0, 0, 10);
			AddElementFieldInfo("ENTPURCHINVENTORYEQUIPEntity", "EpeUpdatedBy", typeof(System.String), false, false, false, false, (int)ENTPURCHINVENTORYEQUIPFieldIndex.EpeUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ENTPURCHINVENTORYEQUIPEntity", "EpeUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ENTPURCHINVENTORYEQUIPFieldIndex.EpeUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("ENTPURCHINVENTORYEQUIPEntity", "EpiId", typeof(System.String), false, true, false, false, (int)ENTPURCHINVENTORYEQUIPFieldIndex.EpiId, 12, 0, 0);
			AddElementFieldInfo("ENTPURCHINVENTORYEQUIPEntity", "EppId", typeof(System.String), false, true, false, false, (int)ENTPURCHINVENTORYEQUIPFieldIndex.EppId, 12, 0, 0);
			AddElementFieldInfo("ENTPURCHINVENTORYEQUIPEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ENTPURCHINVENTORYEQUIPFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Registers EntPurchInventoryLocationEntity with key EilId and a required EpiId foreign
		/// key. Every one of its fields is non-nullable, including the 250-character description.
		/// </summary>
		private void InitEntPurchInventoryLocationEntityInfos() 
		{
			AddFieldIndexEnumForElementName(typeof(EntPurchInventoryLocationFieldIndex), "EntPurchInventoryLocationEntity");
			AddElementFieldInfo("EntPurchInventoryLocationEntity", "EilCreatedBy", typeof(System.String), false, false, false, false, (int)EntPurchInventoryLocationFieldIndex.EilCreatedBy, 20, 0, 0);
			AddElementFieldInfo("EntPurchInventoryLocationEntity", "EilCreatedOn", typeof(System.DateTime), false, false, false, false, (int)EntPurchInventoryLocationFieldIndex.EilCreatedOn, 0, 0, 0);
			AddElementFieldInfo("EntPurchInventoryLocationEntity", "EilDeleted", typeof(System.Boolean), false, false, false, false, (int)EntPurchInventoryLocationFieldIndex.EilDeleted, 0, 0, 0);
			AddElementFieldInfo("EntPurchInventoryLocationEntity", "EilId", typeof(System.String), true, false, false, false, (int)EntPurchInventoryLocationFieldIndex.EilId, 12, 0, 0);
			AddElementFieldInfo("EntPurchInventoryLocationEntity", "EilLocationDescription", typeof(System.String), false, false, false, false, (int)EntPurchInventoryLocationFieldIndex.EilLocationDescription, 250, 0, 0);
			// EilQuantity is a whole-number Int32, unlike the decimal quantities of the parts-used
			// entity below.
			AddElementFieldInfo("EntPurchInventoryLocationEntity", "EilQuantity", typeof(System.Int32), false, false, false, false, (int)EntPurchInventoryLocationFieldIndex.EilQuantity, 0, 0, 10);
			AddElementFieldInfo("EntPurchInventoryLocationEntity", "EilUpdatedBy", typeof(System.String), false, false, false, false, (int)EntPurchInventoryLocationFieldIndex.EilUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("EntPurchInventoryLocationEntity", "EilUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)EntPurchInventoryLocationFieldIndex.EilUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("EntPurchInventoryLocationEntity", "EpiId", typeof(System.String), false, true, false, false, (int)EntPurchInventoryLocationFieldIndex.EpiId, 12, 0, 0);
			AddElementFieldInfo("EntPurchInventoryLocationEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)EntPurchInventoryLocationFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Registers EntPurchInventoryPartsUsedEntity with key IpuId and three foreign keys. Of
		/// these, only EpiId is required; EilId and PatIdSource are nullable.
		/// </summary>
		private void InitEntPurchInventoryPartsUsedEntityInfos() 
		{
			AddFieldIndexEnumForElementName(typeof(EntPurchInventoryPartsUsedFieldIndex), "EntPurchInventoryPartsUsedEntity");
			// EilId is a nullable foreign key with the same name and width as the key of
			// EntPurchInventoryLocationEntity, so a usage row may leave this reference empty.
			AddElementFieldInfo("EntPurchInventoryPartsUsedEntity", "EilId", typeof(System.String), false, true, false, true, (int)EntPurchInventoryPartsUsedFieldIndex.EilId, 12, 0, 0);
			AddElementFieldInfo("EntPurchInventoryPartsUsedEntity", "EpiId", typeof(System.String), false, true, false, false, (int)EntPurchInventoryPartsUsedFieldIndex.EpiId, 12, 0, 0);
			// IpuAdjustReason is an optional string of up to 100 characters.
			AddElementFieldInfo("EntPurchInventoryPartsUsedEntity", "IpuAdjustReason", typeof(System.String), false, false, false, true, (int)EntPurchInventoryPartsUsedFieldIndex.IpuAdjustReason, 100, 0, 0);
			AddElementFieldInfo("EntPurchInventoryPartsUsedEntity", "IpuCreatedBy", typeof(System.String), false, false, false, false, (int)EntPurchInventoryPartsUsedFieldIndex.IpuCreatedBy, 20, 0, 0);
			AddElementFieldInfo("EntPurchInventoryPartsUsedEntity", "IpuCreatedOn", typeof(System.DateTime), false, false, false, false, (int)EntPurchInventoryPartsUsedFieldIndex.IpuCreatedOn, 0, 0, 0);
			AddElementFieldInfo("EntPurchInventoryPartsUsedEntity", "IpuId", typeof(System.String), true, false, false, false, (int)EntPurchInventoryPartsUsedFieldIndex.IpuId, 12, 0, 0);
			// Usage quantities are nullable decimals with scale 2, so a value such as 2.5 can be
			// stored. IpuRob and IpuRobafter below use the same format.
			AddElementFieldInfo("EntPurchInventoryPartsUsedEntity", "IpuQuantityUsed", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)EntPurchInventoryPartsUsedFieldIndex.IpuQuantityUsed, 0, 2, 18);
			AddElementFieldInfo("EntPurchInventoryPartsUsedEntity", "IpuRob", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)EntPurchInventoryPartsUsedFieldIndex.IpuRob, 0, 2, 18);
			AddElementFieldInfo("EntPurchInventoryPartsUsedEntity", "IpuRobafter", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)EntPurchInventoryPartsUsedFieldIndex.IpuRobafter, 0, 2, 18);
			AddElementFieldInfo("EntPurchInventoryPartsUsedEntity", "IpuUpdatedBy", typeof(System.String), false, false, false, false, (int)EntPurchInventoryPartsUsedFieldIndex.IpuUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("EntPurchInventoryPartsUsedEntity", "IpuUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)EntPurchInventoryPartsUsedFieldIndex.IpuUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("EntPurchInventoryPartsUsedEntity", "PatIdSource", typeof(System.String), false, true, false, true, (int)EntPurchInventoryPartsUsedFieldIndex.PatIdSource, 12, 0, 0);
			AddElementFieldInfo("EntPurchInventoryPartsUsedEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)EntPurchInventoryPartsUsedFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Registers EntPurchInventoryValueEntity, a 40-field entity keyed by EinId. Only three of
		/// its fields are flagged as foreign keys: EpiId, which is required, and the nullable
		/// PatIdReportType and PatIdSource. Most of the remaining string fields are nullable.
		/// </summary>
		private void InitEntPurchInventoryValueEntityInfos() 
		{
			AddFieldIndexEnumForElementName(typeof(EntPurchInventoryValueFieldIndex), "EntPurchInventoryValueEntity");
			AddElementFieldInfo("EntPurchInventoryValueEntity", "Attribute", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)EntPurchInventoryValueFieldIndex.Attribute, 0, 0, 10);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "CmpIdOffice", typeof(System.String), false, false, false, true, (int)EntPurchInventoryValueFieldIndex.CmpIdOffice, 12, 0, 0);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "CmpIdWarehouse", typeof(System.String), false, false, false, true, (int)EntPurchInventoryValueFieldIndex.CmpIdWarehouse, 12, 0, 0);
			// CoyId and CoyIdVes here are nullable 4-character strings without the foreign-key
			// flag, unlike the required CoyId foreign key on ENTPURCHINVENTORYEntity.
			AddElementFieldInfo("EntPurchInventoryValueEntity", "CoyId", typeof(System.String), false, false, false, true, (int)EntPurchInventoryValueFieldIndex.CoyId, 4, 0, 0);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "CoyIdVes", typeof(System.String), false, false, false, true, (int)EntPurchInventoryValueFieldIndex.CoyIdVes, 4, 0, 0);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinAuoShortCode", typeof(System.String), false, false, false, true, (int)EntPurchInventoryValueFieldIndex.EinAuoShortCode, 12, 0, 0);
			// The three EinAuxGen fields and EinAuxVessel are each optional 12-character strings
			// with no key flags.
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinAuxGen1", typeof(System.String), false, false, false, true, (int)EntPurchInventoryValueFieldIndex.EinAuxGen1, 12, 0, 0);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinAuxGen2", typeof(System.String), false, false, false, true, (int)EntPurchInventoryValueFieldIndex.EinAuxGen2, 12, 0, 0);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinAuxGen3", typeof(System.String), false, false, false, true, (int)EntPurchInventoryValueFieldIndex.EinAuxGen3, 12, 0, 0);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinAuxVessel", typeof(System.String), false, false, false, true, (int)EntPurchInventoryValueFieldIndex.EinAuxVessel, 12, 0, 0);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinCrAccId", typeof(System.String), false, false, false, true, (int)EntPurchInventoryValueFieldIndex.EinCrAccId, 12, 0, 0);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinCreatedBy", typeof(System.String), false, false, false, false, (int)EntPurchInventoryValueFieldIndex.EinCreatedBy, 20, 0, 0);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinCreatedOn", typeof(System.DateTime), false, false, false, false, (int)EntPurchInventoryValueFieldIndex.EinCreatedOn, 0, 0, 0);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinDeleted", typeof(System.Boolean), false, false, false, false, (int)EntPurchInventoryValueFieldIndex.EinDeleted, 0, 0, 0);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinDrAccId", typeof(System.String), false, false, false, true, (int)EntPurchInventoryValueFieldIndex.EinDrAccId, 12, 0, 0);
			// EinExpiryDate is the only Nullable<DateTime> in this file, so a value row may have
			// no expiry date, while every other date field is required.
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinExpiryDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)EntPurchInventoryValueFieldIndex.EinExpiryDate, 0, 0, 0);
			// EinGltVoucher is limited to 8 characters, the shortest string width in this entity
			// apart from the 4-character CoyId pair.
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinGltVoucher", typeof(System.String), false, false, false, true, (int)EntPurchInventoryValueFieldIndex.EinGltVoucher, 8, 0, 0);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinHfmc1", typeof(System.String), false, false, false, true, (int)EntPurchInventoryValueFieldIndex.EinHfmc1, 12, 0, 0);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinHfmc3", typeof(System.String), false, false, false, true, (int)EntPurchInventoryValueFieldIndex.EinHfmc3, 12, 0, 0);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinId", typeof(System.String), true, false, false, false, (int)EntPurchInventoryValueFieldIndex.EinId, 12, 0, 0);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinNationality", typeof(System.String), false, false, false, true, (int)EntPurchInventoryValueFieldIndex.EinNationality, 12, 0, 0);
			// EinQuantityAdjusted and EinStock are required Int32 fields, so both must be written
			// on every row, even as 0.
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinQuantityAdjusted", typeof(System.Int32), false, false, false, false, (int)EntPurchInventoryValueFieldIndex.EinQuantityAdjusted, 0, 0, 10);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinRank", typeof(System.String), false, false, false, true, (int)EntPurchInventoryValueFieldIndex.EinRank, 12, 0, 0);
			// EinReason allows up to 255 characters and is nullable.
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinReason", typeof(System.String), false, false, false, true, (int)EntPurchInventoryValueFieldIndex.EinReason, 255, 0, 0);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinReference", typeof(System.String), false, false, false, true, (int)EntPurchInventoryValueFieldIndex.EinReference, 50, 0, 0);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinSeasonal", typeof(System.String), false, false, false, true, (int)EntPurchInventoryValueFieldIndex.EinSeasonal, 12, 0, 0);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinSourceId", typeof(System.String), false, false, false, true, (int)EntPurchInventoryValueFieldIndex.EinSourceId, 12, 0, 0);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinStock", typeof(System.Int32), false, false, false, false, (int)EntPurchInventoryValueFieldIndex.EinStock, 0, 0, 10);
			// EinUnitCost and EinUnitCostUsd are required decimals with scale 4 and precision 18,
			// for example 0.1250. Unlike the nullable cost fields of ENTPURCHINVENTORYEntity, a
			// value row cannot leave them empty.
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinUnitCost", typeof(System.Decimal), false, false, false, false, (int)EntPurchInventoryValueFieldIndex.EinUnitCost, 0, 4, 18);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinUnitCostUsd", typeof(System.Decimal), false, false, false, false, (int)EntPurchInventoryValueFieldIndex.EinUnitCostUsd, 0, 4, 18);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinUpdatedBy", typeof(System.String), false, false, false, false, (int)EntPurchInventoryValueFieldIndex.EinUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)EntPurchInventoryValueFieldIndex.EinUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EinVessel", typeof(System.String), false, false, false, true, (int)EntPurchInventoryValueFieldIndex.EinVessel, 12, 0, 0);
			// EpiId is the only required foreign key of this entity.
			AddElementFieldInfo("EntPurchInventoryValueEntity", "EpiId", typeof(System.String), false, true, false, false, (int)EntPurchInventoryValueFieldIndex.EpiId, 12, 0, 0);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "IhrId", typeof(System.String), false, false, false, true, (int)EntPurchInventoryValueFieldIndex.IhrId, 12, 0, 0);
			// OrdOrderNo is a nullable 20-character string with no foreign-key flag. It has the
			// same width as EpoOrderNo in the manual delivery detail entity, which is flagged as a
			// foreign key.
			AddElementFieldInfo("EntPurchInventoryValueEntity", "OrdOrderNo", typeof(System.String), false, false, false, true, (int)EntPurchInventoryValueFieldIndex.OrdOrderNo, 20, 0, 0);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "PatIdReportType", typeof(System.String), false, true, false, true, (int)EntPurchInventoryValueFieldIndex.PatIdReportType, 12, 0, 0);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "PatIdSource", typeof(System.String), false, true, false, true, (int)EntPurchInventoryValueFieldIndex.PatIdSource, 12, 0, 0);
			AddElementFieldInfo("EntPurchInventoryValueEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)EntPurchInventoryValueFieldIndex.Rowguid, 0, 0, 0);
			// VesId is an optional 12-character string, registered last only because the calls run
			// alphabetically; its position comes from the enum member.
			AddElementFieldInfo("EntPurchInventoryValueEntity", "VesId", typeof(System.String), false, false, false, true, (int)EntPurchInventoryValueFieldIndex.VesId, 12, 0, 0);
		}
		
		/// <summary>
		/// Registers EntPurchManualDeliveryDetailEntity with key PmdId and two required foreign
		/// keys, CoyId and EpoOrderNo. All of its address-related strings are nullable.
		/// </summary>
		private void InitEntPurchManualDeliveryDetailEntityInfos() 
		{
			AddFieldIndexEnumForElementName(typeof(EntPurchManualDeliveryDetailFieldIndex), "EntPurchManualDeliveryDetailEntity");
			// CntId is an optional 4-character string without the foreign-key flag.
			AddElementFieldInfo("EntPurchManualDeliveryDetailEntity", "CntId", typeof(System.String), false, false, false, true, (int)EntPurchManualDeliveryDetailFieldIndex.CntId, 4, 0, 0);
			AddElementFieldInfo("EntPurchManualDeliveryDetailEntity", "CoyId", typeof(System.String), false, true, false, false, (int)EntPurchManualDeliveryDetailFieldIndex.CoyId, 4, 0, 0);
			// EpoOrderNo is a required 20-character foreign key, so each delivery detail row must
			// name an order.
			AddElementFieldInfo("EntPurchManualDeliveryDetailEntity", "EpoOrderNo", typeof(System.String), false, true, false, false, (int)EntPurchManualDeliveryDetailFieldIndex.EpoOrderNo, 20, 0, 0);
			// PmdAddress and PmdFao each allow up to 200 characters and may be null.
			AddElementFieldInfo("EntPurchManualDeliveryDetailEntity", "PmdAddress", typeof(System.String), false, false, false, true, (int)EntPurchManualDeliveryDetailFieldIndex.PmdAddress, 200, 0, 0);
			AddElementFieldInfo("EntPurchManualDeliveryDetailEntity", "PmdCreatedBy", typeof(System.String), false, false, false, false, (int)EntPurchManualDeliveryDetailFieldIndex.PmdCreatedBy, 20, 0, 0);
			AddElementFieldInfo("EntPurchManualDeliveryDetailEntity", "PmdCreatedOn", typeof(System.DateTime), false, false, false, false, (int)EntPurchManualDeliveryDetailFieldIndex.PmdCreatedOn, 0, 0, 0);
			AddElementFieldInfo("EntPurchManualDeliveryDetailEntity", "PmdFao", typeof(System.String), false, false, false, true, (int)EntPurchManualDeliveryDetailFieldIndex.PmdFao, 200, 0, 0);
			AddElementFieldInfo("EntPurchManualDeliveryDetailEntity", "PmdId", typeof(System.String), true, false, false, false, (int)EntPurchManualDeliveryDetailFieldIndex.PmdId, 12, 0, 0);
			// PmdIsDeleted is Nullable<Boolean>, while the deleted flags of the other entities
			// here (EpiDeleted, EpeDeleted, EilDeleted, EinDeleted) are plain Booleans. Code
			// reading this field has to handle null as well as true and false.
			AddElementFieldInfo("EntPurchManualDeliveryDetailEntity", "PmdIsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)EntPurchManualDeliveryDetailFieldIndex.PmdIsDeleted, 0, 0, 0);
			// PmdPostCode allows 15 characters and PmdTown below allows 60; both are nullable.
			AddElementFieldInfo("EntPurchManualDeliveryDetailEntity", "PmdPostCode", typeof(System.String), false, false, false, true, (int)EntPurchManualDeliveryDetailFieldIndex.PmdPostCode, 15, 0, 0);
			AddElementFieldInfo("EntPurchManualDeliveryDetailEntity", "PmdTown", typeof(System.String), false, false, false, true, (int)EntPurchManualDeliveryDetailFieldIndex.PmdTown, 60, 0, 0);
			AddElementFieldInfo("EntPurchManualDeliveryDetailEntity", "PmdUpdatedBy", typeof(System.String), false, false, false, false, (int)EntPurchManualDeliveryDetailFieldIndex.PmdUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("EntPurchManualDeliveryDetailEntity", "PmdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)EntPurchManualDeliveryDetailFieldIndex.PmdUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("EntPurchManualDeliveryDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)EntPurchManualDeliveryDetailFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
