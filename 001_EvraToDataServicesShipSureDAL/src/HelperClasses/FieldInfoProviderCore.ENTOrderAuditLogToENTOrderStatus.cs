/*
 * Registers column metadata for ten order-related entities with the LLBLGen Pro field info
 * provider. Each Init method first ties an entity's element name to its field index enum. It then
 * adds one entry per field, giving the field name, the .NET type, the primary-key, foreign-key,
 * read-only and nullable flags, the enum index, the maximum length, the scale and the precision.
 * All entries are stored through members inherited from FieldInfoProviderBase. The element name
 * string must be spelled identically in a method's enum registration and in every field entry of
 * that method.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Describes the seventeen fields of ENTOrderAuditLogEntity. EoaId is its single primary
		/// key, and CoyId, EpoOrderNo and OetId are flagged as foreign keys. Entries are listed
		/// alphabetically by field name, and each stored index comes from the enum member, not from
		/// the call's position.
		/// </summary>
		private void InitENTOrderAuditLogEntityInfos()
		{
			// Registers the enum type that numbers this element's fields. The index cast from that
			// enum in each entry below must belong to the same enum type, or a field would be
			// filed under another field's slot.
			AddFieldIndexEnumForElementName(typeof(ENTOrderAuditLogFieldIndex), "ENTOrderAuditLogEntity");
			// Arguments in order are element name, field name, .NET type, isPrimaryKey,
			// isForeignKey, isReadOnly, isNullable, field index, max length, scale and precision.
			// CoyId is a required foreign-key string of at most 4 characters. No field in this
			// file sets the read-only flag.
			AddElementFieldInfo("ENTOrderAuditLogEntity", "CoyId", typeof(System.String), false, true, false, false,  (int)ENTOrderAuditLogFieldIndex.CoyId, 4, 0, 0);
			AddElementFieldInfo("ENTOrderAuditLogEntity", "EoaCreatedBy", typeof(System.String), false, false, false, false,  (int)ENTOrderAuditLogFieldIndex.EoaCreatedBy, 20, 0, 0);
			// Length, scale and precision are all 0 for DateTime, Boolean and Guid fields. Strings
			// carry only a max length, and numeric types carry scale and precision.
			AddElementFieldInfo("ENTOrderAuditLogEntity", "EoaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ENTOrderAuditLogFieldIndex.EoaCreatedOn, 0, 0, 0);
			// EoaEvent allows 250 characters and sets the nullable flag. Its .NET type stays
			// System.String, because a string already accepts null; only value types switch to
			// Nullable<T>.
			AddElementFieldInfo("ENTOrderAuditLogEntity", "EoaEvent", typeof(System.String), false, false, false, true,  (int)ENTOrderAuditLogFieldIndex.EoaEvent, 250, 0, 0);
			// EoaId is the only field of this entity with the primary-key flag. It is not flagged
			// as a foreign key.
			AddElementFieldInfo("ENTOrderAuditLogEntity", "EoaId", typeof(System.String), true, false, false, false,  (int)ENTOrderAuditLogFieldIndex.EoaId, 12, 0, 0);
			// For nullable value columns, the Nullable<T> type and the nullable flag appear
			// together. Changing a column's nullability means changing both arguments.
			AddElementFieldInfo("ENTOrderAuditLogEntity", "EoaReceivedDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)ENTOrderAuditLogFieldIndex.EoaReceivedDate, 0, 0, 0);
			// Int32 columns use precision 10, the number of digits in Int32.MaxValue (2147483647),
			// with scale 0.
			AddElementFieldInfo("ENTOrderAuditLogEntity", "EoaReceivedQty", typeof(Nullable<System.Int32>), false, false, false, true,  (int)ENTOrderAuditLogFieldIndex.EoaReceivedQty, 0, 0, 10);
			// Scale 4 and precision 18 leave 14 digits before the decimal point and 4 after. For
			// example, 12345678901234.5678 uses the full width.
			AddElementFieldInfo("ENTOrderAuditLogEntity", "EoaReceivedUnitPrice", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)ENTOrderAuditLogFieldIndex.EoaReceivedUnitPrice, 0, 4, 18);
			AddElementFieldInfo("ENTOrderAuditLogEntity", "EoaSourceId", typeof(System.String), false, false, false, true,  (int)ENTOrderAuditLogFieldIndex.EoaSourceId, 12, 0, 0);
			AddElementFieldInfo("ENTOrderAuditLogEntity", "EoaUpdatedBy", typeof(System.String), false, false, false, false,  (int)ENTOrderAuditLogFieldIndex.EoaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ENTOrderAuditLogEntity", "EoaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ENTOrderAuditLogFieldIndex.EoaUpdatedOn, 0, 0, 0);
			// EoaUpdatedUtc is a third required DateTime, alongside EoaCreatedOn and EoaUpdatedOn.
			AddElementFieldInfo("ENTOrderAuditLogEntity", "EoaUpdatedUtc", typeof(System.DateTime), false, false, false, false,  (int)ENTOrderAuditLogFieldIndex.EoaUpdatedUtc, 0, 0, 0);
			// EpoOrderNo is a required foreign key of length 20. It is registered the same way in
			// the delivery, line and note entities.
			AddElementFieldInfo("ENTOrderAuditLogEntity", "EpoOrderNo", typeof(System.String), false, true, false, false,  (int)ENTOrderAuditLogFieldIndex.EpoOrderNo, 20, 0, 0);
			AddElementFieldInfo("ENTOrderAuditLogEntity", "OetId", typeof(System.String), false, true, false, false,  (int)ENTOrderAuditLogFieldIndex.OetId, 12, 0, 0);
			// PatIdSource is a nullable 12-character string without the foreign-key flag.
			AddElementFieldInfo("ENTOrderAuditLogEntity", "PatIdSource", typeof(System.String), false, false, false, true,  (int)ENTOrderAuditLogFieldIndex.PatIdSource, 12, 0, 0);
			// RoleIdentifier is required here, while the field of the same name in
			// ENTOrderNoteEntity is registered as nullable.
			AddElementFieldInfo("ENTOrderAuditLogEntity", "RoleIdentifier", typeof(System.String), false, false, false, false,  (int)ENTOrderAuditLogFieldIndex.RoleIdentifier, 20, 0, 0);
			// Every entity in this file has a Rowguid field, always a required Guid with neither
			// key flag set.
			AddElementFieldInfo("ENTOrderAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ENTOrderAuditLogFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Describes the fifteen fields of EntOrderDeliveryEntity, whose element name and enum use
		/// the casing EntOrder rather than ENTOrder. EodId is the primary key. CmtId, CoyId, DeaId,
		/// EpoOrderNo and TmdId are flagged as foreign keys.
		/// </summary>
		private void InitEntOrderDeliveryEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(EntOrderDeliveryFieldIndex), "EntOrderDeliveryEntity");
			// CmtId is limited to 6 characters. The other foreign-key strings here allow 4, 12 or
			// 20.
			AddElementFieldInfo("EntOrderDeliveryEntity", "CmtId", typeof(System.String), false, true, false, false,  (int)EntOrderDeliveryFieldIndex.CmtId, 6, 0, 0);
			AddElementFieldInfo("EntOrderDeliveryEntity", "CoyId", typeof(System.String), false, true, false, false,  (int)EntOrderDeliveryFieldIndex.CoyId, 4, 0, 0);
			AddElementFieldInfo("EntOrderDeliveryEntity", "DeaId", typeof(System.String), false, true, false, false,  (int)EntOrderDeliveryFieldIndex.DeaId, 12, 0, 0);
			AddElementFieldInfo("EntOrderDeliveryEntity", "EodCreatedBy", typeof(System.String), false, false, false, false,  (int)EntOrderDeliveryFieldIndex.EodCreatedBy, 20, 0, 0);
			AddElementFieldInfo("EntOrderDeliveryEntity", "EodCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)EntOrderDeliveryFieldIndex.EodCreatedOn, 0, 0, 0);
			// Both delivery dates are nullable, so a row can be registered before either date is
			// known. The created and updated timestamps, by contrast, are required.
			AddElementFieldInfo("EntOrderDeliveryEntity", "EodDateExpected", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)EntOrderDeliveryFieldIndex.EodDateExpected, 0, 0, 0);
			AddElementFieldInfo("EntOrderDeliveryEntity", "EodDateReceived", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)EntOrderDeliveryFieldIndex.EodDateReceived, 0, 0, 0);
			// EodDeleted is a required Boolean, so every delivery row holds an explicit true or
			// false.
			AddElementFieldInfo("EntOrderDeliveryEntity", "EodDeleted", typeof(System.Boolean), false, false, false, false,  (int)EntOrderDeliveryFieldIndex.EodDeleted, 0, 0, 0);
			AddElementFieldInfo("EntOrderDeliveryEntity", "EodId", typeof(System.String), true, false, false, false,  (int)EntOrderDeliveryFieldIndex.EodId, 12, 0, 0);
			// EodIsDeliveryFrom is another required Boolean with no length, scale or precision.
			AddElementFieldInfo("EntOrderDeliveryEntity", "EodIsDeliveryFrom", typeof(System.Boolean), false, false, false, false,  (int)EntOrderDeliveryFieldIndex.EodIsDeliveryFrom, 0, 0, 0);
			AddElementFieldInfo("EntOrderDeliveryEntity", "EodUpdatedBy", typeof(System.String), false, false, false, false,  (int)EntOrderDeliveryFieldIndex.EodUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("EntOrderDeliveryEntity", "EodUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)EntOrderDeliveryFieldIndex.EodUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("EntOrderDeliveryEntity", "EpoOrderNo", typeof(System.String), false, true, false, false,  (int)EntOrderDeliveryFieldIndex.EpoOrderNo, 20, 0, 0);
			// Because entries are alphabetical, Rowguid comes before TmdId in this entity instead
			// of last.
			AddElementFieldInfo("EntOrderDeliveryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EntOrderDeliveryFieldIndex.Rowguid, 0, 0, 0);
			// TmdId is the only field in this entity flagged as both foreign key and nullable, so
			// a delivery row may lack that reference.
			AddElementFieldInfo("EntOrderDeliveryEntity", "TmdId", typeof(System.String), false, true, false, true,  (int)EntOrderDeliveryFieldIndex.TmdId, 12, 0, 0);
		}

		/// <summary>
		/// Describes the forty-four fields of ENTOrderLineEntity, with EolId as its primary key.
		/// The flagged foreign keys are AccId, CoyId, EpiId and EpoOrderNo; EppId and PsoId are not
		/// flagged.
		/// </summary>
		private void InitENTOrderLineEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(ENTOrderLineFieldIndex), "ENTOrderLineEntity");
			// AccId is a foreign key that may be null. CoyId, EpiId and EpoOrderNo are required
			// foreign keys.
			AddElementFieldInfo("ENTOrderLineEntity", "AccId", typeof(System.String), false, true, false, true,  (int)ENTOrderLineFieldIndex.AccId, 12, 0, 0);
			AddElementFieldInfo("ENTOrderLineEntity", "CoyId", typeof(System.String), false, true, false, false,  (int)ENTOrderLineFieldIndex.CoyId, 4, 0, 0);
			AddElementFieldInfo("ENTOrderLineEntity", "EolAouShortCode", typeof(System.String), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolAouShortCode, 12, 0, 0);
			// The three EolAuxGen fields and EolAuxVessel share the same shape: optional strings
			// of up to 12 characters.
			AddElementFieldInfo("ENTOrderLineEntity", "EolAuxGen1", typeof(System.String), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolAuxGen1, 12, 0, 0);
			AddElementFieldInfo("ENTOrderLineEntity", "EolAuxGen2", typeof(System.String), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolAuxGen2, 12, 0, 0);
			AddElementFieldInfo("ENTOrderLineEntity", "EolAuxGen3", typeof(System.String), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolAuxGen3, 12, 0, 0);
			AddElementFieldInfo("ENTOrderLineEntity", "EolAuxVessel", typeof(System.String), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolAuxVessel, 12, 0, 0);
			// EolCertificateReceived is a nullable Boolean, so it can be true, false or unset. The
			// flags EolIncorrectItem, EolItemDamaged and EolPoorQuality are required Booleans.
			AddElementFieldInfo("ENTOrderLineEntity", "EolCertificateReceived", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolCertificateReceived, 0, 0, 0);
			AddElementFieldInfo("ENTOrderLineEntity", "EolCreatedBy", typeof(System.String), false, false, false, false,  (int)ENTOrderLineFieldIndex.EolCreatedBy, 20, 0, 0);
			AddElementFieldInfo("ENTOrderLineEntity", "EolCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ENTOrderLineFieldIndex.EolCreatedOn, 0, 0, 0);
			// The quantity counts are all nullable Int32 with precision 10: damaged, cancelled,
			// enquired, ordered, received, requested and parts used. A missing count is therefore
			// stored as null, separate from 0.
			AddElementFieldInfo("ENTOrderLineEntity", "EolDamagedQuantity", typeof(Nullable<System.Int32>), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolDamagedQuantity, 0, 0, 10);
			// The remarks and notes fields allow 255 characters, the largest string length in this
			// entity.
			AddElementFieldInfo("ENTOrderLineEntity", "EolDamagedQuantityRemarks", typeof(System.String), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolDamagedQuantityRemarks, 255, 0, 0);
			AddElementFieldInfo("ENTOrderLineEntity", "EolDateReceived", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolDateReceived, 0, 0, 0);
			AddElementFieldInfo("ENTOrderLineEntity", "EolDeleted", typeof(System.Boolean), false, false, false, false,  (int)ENTOrderLineFieldIndex.EolDeleted, 0, 0, 0);
			AddElementFieldInfo("ENTOrderLineEntity", "EolHfmc1", typeof(System.String), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolHfmc1, 12, 0, 0);
			AddElementFieldInfo("ENTOrderLineEntity", "EolHfmc3", typeof(System.String), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolHfmc3, 12, 0, 0);
			AddElementFieldInfo("ENTOrderLineEntity", "EolId", typeof(System.String), true, false, false, false,  (int)ENTOrderLineFieldIndex.EolId, 12, 0, 0);
			AddElementFieldInfo("ENTOrderLineEntity", "EolIncorrectItem", typeof(System.Boolean), false, false, false, false,  (int)ENTOrderLineFieldIndex.EolIncorrectItem, 0, 0, 0);
			AddElementFieldInfo("ENTOrderLineEntity", "EolItemDamaged", typeof(System.Boolean), false, false, false, false,  (int)ENTOrderLineFieldIndex.EolItemDamaged, 0, 0, 0);
			// EolLineNo is a nullable Int32 and carries no key flag. Line identity rests on EolId
			// alone.
			AddElementFieldInfo("ENTOrderLineEntity", "EolLineNo", typeof(Nullable<System.Int32>), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolLineNo, 0, 0, 10);
			AddElementFieldInfo("ENTOrderLineEntity", "EolNationality", typeof(System.String), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolNationality, 12, 0, 0);
			AddElementFieldInfo("ENTOrderLineEntity", "EolNotes", typeof(System.String), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolNotes, 255, 0, 0);
			// EolPackingQuality is stored as a nullable Int32, not a Boolean like the other
			// quality flags.
			AddElementFieldInfo("ENTOrderLineEntity", "EolPackingQuality", typeof(Nullable<System.Int32>), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolPackingQuality, 0, 0, 10);
			AddElementFieldInfo("ENTOrderLineEntity", "EolPartsUsedQty", typeof(Nullable<System.Int32>), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolPartsUsedQty, 0, 0, 10);
			AddElementFieldInfo("ENTOrderLineEntity", "EolPoorQuality", typeof(System.Boolean), false, false, false, false,  (int)ENTOrderLineFieldIndex.EolPoorQuality, 0, 0, 0);
			AddElementFieldInfo("ENTOrderLineEntity", "EolQuantityCancelled", typeof(Nullable<System.Int32>), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolQuantityCancelled, 0, 0, 10);
			AddElementFieldInfo("ENTOrderLineEntity", "EolQuantityEnquired", typeof(Nullable<System.Int32>), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolQuantityEnquired, 0, 0, 10);
			AddElementFieldInfo("ENTOrderLineEntity", "EolQuantityOrdered", typeof(Nullable<System.Int32>), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolQuantityOrdered, 0, 0, 10);
			AddElementFieldInfo("ENTOrderLineEntity", "EolQuantityReceived", typeof(Nullable<System.Int32>), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolQuantityReceived, 0, 0, 10);
			AddElementFieldInfo("ENTOrderLineEntity", "EolQuantityRequested", typeof(Nullable<System.Int32>), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolQuantityRequested, 0, 0, 10);
			AddElementFieldInfo("ENTOrderLineEntity", "EolRank", typeof(System.String), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolRank, 12, 0, 0);
			// EolReceivedUnitPrice keeps scale 4, while EolTotalReceivedAmount keeps scale 2, both
			// with precision 18. The unit price therefore allows 14 integer digits and the total
			// allows 16; for example, 1.2345 per unit against a total of 123.45.
			AddElementFieldInfo("ENTOrderLineEntity", "EolReceivedUnitPrice", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolReceivedUnitPrice, 0, 4, 18);
			// EolRob is a nullable Int32 like the quantity fields.
			AddElementFieldInfo("ENTOrderLineEntity", "EolRob", typeof(Nullable<System.Int32>), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolRob, 0, 0, 10);
			AddElementFieldInfo("ENTOrderLineEntity", "EolSeasonal", typeof(System.String), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolSeasonal, 12, 0, 0);
			// EolSerialNumber allows 50 characters, more than the 12 used by the code-like strings
			// around it.
			AddElementFieldInfo("ENTOrderLineEntity", "EolSerialNumber", typeof(System.String), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolSerialNumber, 50, 0, 0);
			AddElementFieldInfo("ENTOrderLineEntity", "EolTotalReceivedAmount", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolTotalReceivedAmount, 0, 2, 18);
			AddElementFieldInfo("ENTOrderLineEntity", "EolUpdatedBy", typeof(System.String), false, false, false, false,  (int)ENTOrderLineFieldIndex.EolUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ENTOrderLineEntity", "EolUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ENTOrderLineFieldIndex.EolUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("ENTOrderLineEntity", "EolVessel", typeof(System.String), false, false, false, true,  (int)ENTOrderLineFieldIndex.EolVessel, 12, 0, 0);
			AddElementFieldInfo("ENTOrderLineEntity", "EpiId", typeof(System.String), false, true, false, false,  (int)ENTOrderLineFieldIndex.EpiId, 12, 0, 0);
			AddElementFieldInfo("ENTOrderLineEntity", "EpoOrderNo", typeof(System.String), false, true, false, false,  (int)ENTOrderLineFieldIndex.EpoOrderNo, 20, 0, 0);
			// EppId is a required 12-character string without the foreign-key flag.
			AddElementFieldInfo("ENTOrderLineEntity", "EppId", typeof(System.String), false, false, false, false,  (int)ENTOrderLineFieldIndex.EppId, 12, 0, 0);
			// PsoId is an optional 12-character string here. In ENTOrderStageStatusMappingEntity,
			// the field of the same name is required.
			AddElementFieldInfo("ENTOrderLineEntity", "PsoId", typeof(System.String), false, false, false, true,  (int)ENTOrderLineFieldIndex.PsoId, 12, 0, 0);
			AddElementFieldInfo("ENTOrderLineEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ENTOrderLineFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Describes the twenty fields of ENTOrderNoteEntity, with EonId as its primary key. CoyId,
		/// EnyId and EpoOrderNo are required foreign keys. EnyId has the same name and 12-character
		/// length as the primary key of ENTOrderNoteTypeEntity.
		/// </summary>
		private void InitENTOrderNoteEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(ENTOrderNoteFieldIndex), "ENTOrderNoteEntity");
			AddElementFieldInfo("ENTOrderNoteEntity", "CoyId", typeof(System.String), false, true, false, false,  (int)ENTOrderNoteFieldIndex.CoyId, 4, 0, 0);
			AddElementFieldInfo("ENTOrderNoteEntity", "EnyId", typeof(System.String), false, true, false, false,  (int)ENTOrderNoteFieldIndex.EnyId, 12, 0, 0);
			// EonCreatedBy allows 50 characters and is nullable, and EonCreatedOn is nullable too.
			// EonUpdatedBy and EonUpdatedOn are required, with the 20-character length used
			// elsewhere.
			AddElementFieldInfo("ENTOrderNoteEntity", "EonCreatedBy", typeof(System.String), false, false, false, true,  (int)ENTOrderNoteFieldIndex.EonCreatedBy, 50, 0, 0);
			AddElementFieldInfo("ENTOrderNoteEntity", "EonCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)ENTOrderNoteFieldIndex.EonCreatedOn, 0, 0, 0);
			// EonDate is a required DateTime, separate from the optional creation timestamp.
			AddElementFieldInfo("ENTOrderNoteEntity", "EonDate", typeof(System.DateTime), false, false, false, false,  (int)ENTOrderNoteFieldIndex.EonDate, 0, 0, 0);
			AddElementFieldInfo("ENTOrderNoteEntity", "EonFrom", typeof(System.String), false, false, false, true,  (int)ENTOrderNoteFieldIndex.EonFrom, 100, 0, 0);
			AddElementFieldInfo("ENTOrderNoteEntity", "EonId", typeof(System.String), true, false, false, false,  (int)ENTOrderNoteFieldIndex.EonId, 12, 0, 0);
			// EonIsBudgetExceed is a nullable Boolean, so it can be left unset.
			AddElementFieldInfo("ENTOrderNoteEntity", "EonIsBudgetExceed", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)ENTOrderNoteFieldIndex.EonIsBudgetExceed, 0, 0, 0);
			AddElementFieldInfo("ENTOrderNoteEntity", "EonJustification", typeof(System.String), false, false, false, true,  (int)ENTOrderNoteFieldIndex.EonJustification, 255, 0, 0);
			// EonMessage allows 7000 characters, the largest max length registered in this file.
			AddElementFieldInfo("ENTOrderNoteEntity", "EonMessage", typeof(System.String), false, false, false, true,  (int)ENTOrderNoteFieldIndex.EonMessage, 7000, 0, 0);
			// EonReplyPending is a required Boolean.
			AddElementFieldInfo("ENTOrderNoteEntity", "EonReplyPending", typeof(System.Boolean), false, false, false, false,  (int)ENTOrderNoteFieldIndex.EonReplyPending, 0, 0, 0);
			AddElementFieldInfo("ENTOrderNoteEntity", "EonTitle", typeof(System.String), false, false, false, true,  (int)ENTOrderNoteFieldIndex.EonTitle, 100, 0, 0);
			AddElementFieldInfo("ENTOrderNoteEntity", "EonTo", typeof(System.String), false, false, false, true,  (int)ENTOrderNoteFieldIndex.EonTo, 100, 0, 0);
			// EonToCompanyId allows 12 characters and EonToUserId allows 20. Neither carries the
			// foreign-key flag.
			AddElementFieldInfo("ENTOrderNoteEntity", "EonToCompanyId", typeof(System.String), false, false, false, true,  (int)ENTOrderNoteFieldIndex.EonToCompanyId, 12, 0, 0);
			AddElementFieldInfo("ENTOrderNoteEntity", "EonToUserId", typeof(System.String), false, false, false, true,  (int)ENTOrderNoteFieldIndex.EonToUserId, 20, 0, 0);
			AddElementFieldInfo("ENTOrderNoteEntity", "EonUpdatedBy", typeof(System.String), false, false, false, false,  (int)ENTOrderNoteFieldIndex.EonUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ENTOrderNoteEntity", "EonUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ENTOrderNoteFieldIndex.EonUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("ENTOrderNoteEntity", "EpoOrderNo", typeof(System.String), false, true, false, false,  (int)ENTOrderNoteFieldIndex.EpoOrderNo, 20, 0, 0);
			AddElementFieldInfo("ENTOrderNoteEntity", "RoleIdentifier", typeof(System.String), false, false, false, true,  (int)ENTOrderNoteFieldIndex.RoleIdentifier, 20, 0, 0);
			AddElementFieldInfo("ENTOrderNoteEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ENTOrderNoteFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Describes the ten fields of ENTOrderNoteTypeEntity, keyed by EnyId, with no foreign
		/// keys.
		/// </summary>
		private void InitENTOrderNoteTypeEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(ENTOrderNoteTypeFieldIndex), "ENTOrderNoteTypeEntity");
			// EnyCreatedBy and EnyCreatedOn are nullable, and EnyCreatedBy allows 50 characters,
			// as EonCreatedBy does in the note entity.
			AddElementFieldInfo("ENTOrderNoteTypeEntity", "EnyCreatedBy", typeof(System.String), false, false, false, true,  (int)ENTOrderNoteTypeFieldIndex.EnyCreatedBy, 50, 0, 0);
			AddElementFieldInfo("ENTOrderNoteTypeEntity", "EnyCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)ENTOrderNoteTypeFieldIndex.EnyCreatedOn, 0, 0, 0);
			// EnyDefault is a required Byte with precision 3, the number of digits in
			// Byte.MaxValue (255).
			AddElementFieldInfo("ENTOrderNoteTypeEntity", "EnyDefault", typeof(System.Byte), false, false, false, false,  (int)ENTOrderNoteTypeFieldIndex.EnyDefault, 0, 0, 3);
			AddElementFieldInfo("ENTOrderNoteTypeEntity", "EnyId", typeof(System.String), true, false, false, false,  (int)ENTOrderNoteTypeFieldIndex.EnyId, 12, 0, 0);
			// EnyMessage and EnyReplyRequested are nullable Int32 columns with precision 10, not
			// Booleans.
			AddElementFieldInfo("ENTOrderNoteTypeEntity", "EnyMessage", typeof(Nullable<System.Int32>), false, false, false, true,  (int)ENTOrderNoteTypeFieldIndex.EnyMessage, 0, 0, 10);
			AddElementFieldInfo("ENTOrderNoteTypeEntity", "EnyName", typeof(System.String), false, false, false, true,  (int)ENTOrderNoteTypeFieldIndex.EnyName, 50, 0, 0);
			AddElementFieldInfo("ENTOrderNoteTypeEntity", "EnyReplyRequested", typeof(Nullable<System.Int32>), false, false, false, true,  (int)ENTOrderNoteTypeFieldIndex.EnyReplyRequested, 0, 0, 10);
			// EnyUpdatedBy is nullable even though EnyUpdatedOn is required.
			AddElementFieldInfo("ENTOrderNoteTypeEntity", "EnyUpdatedBy", typeof(System.String), false, false, false, true,  (int)ENTOrderNoteTypeFieldIndex.EnyUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ENTOrderNoteTypeEntity", "EnyUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ENTOrderNoteTypeFieldIndex.EnyUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("ENTOrderNoteTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ENTOrderNoteTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Describes the eleven fields of EntorderServiceComponentMappingEntity, with EscId as its
		/// primary key. EpiIdService, EppId and EppIdEntPurchOrder are foreign keys, and all three
		/// may be null.
		/// </summary>
		private void InitEntorderServiceComponentMappingEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(EntorderServiceComponentMappingFieldIndex), "EntorderServiceComponentMappingEntity");
			AddElementFieldInfo("EntorderServiceComponentMappingEntity", "EpiIdService", typeof(System.String), false, true, false, true,  (int)EntorderServiceComponentMappingFieldIndex.EpiIdService, 12, 0, 0);
			// EpoOrderNo is nullable here and has no foreign-key flag. The other order entities in
			// this file register it as a required foreign key.
			AddElementFieldInfo("EntorderServiceComponentMappingEntity", "EpoOrderNo", typeof(System.String), false, false, false, true,  (int)EntorderServiceComponentMappingFieldIndex.EpoOrderNo, 20, 0, 0);
			AddElementFieldInfo("EntorderServiceComponentMappingEntity", "EppId", typeof(System.String), false, true, false, true,  (int)EntorderServiceComponentMappingFieldIndex.EppId, 12, 0, 0);
			// EppIdEntPurchOrder and EppId are both nullable 12-character foreign keys, so a
			// mapping row can leave either one unset.
			AddElementFieldInfo("EntorderServiceComponentMappingEntity", "EppIdEntPurchOrder", typeof(System.String), false, true, false, true,  (int)EntorderServiceComponentMappingFieldIndex.EppIdEntPurchOrder, 12, 0, 0);
			AddElementFieldInfo("EntorderServiceComponentMappingEntity", "EscCreatedBy", typeof(System.String), false, false, false, false,  (int)EntorderServiceComponentMappingFieldIndex.EscCreatedBy, 20, 0, 0);
			AddElementFieldInfo("EntorderServiceComponentMappingEntity", "EscCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)EntorderServiceComponentMappingFieldIndex.EscCreatedOn, 0, 0, 0);
			// EscDeleted is a required Boolean, so each mapping row holds an explicit value.
			AddElementFieldInfo("EntorderServiceComponentMappingEntity", "EscDeleted", typeof(System.Boolean), false, false, false, false,  (int)EntorderServiceComponentMappingFieldIndex.EscDeleted, 0, 0, 0);
			AddElementFieldInfo("EntorderServiceComponentMappingEntity", "EscId", typeof(System.String), true, false, false, false,  (int)EntorderServiceComponentMappingFieldIndex.EscId, 12, 0, 0);
			AddElementFieldInfo("EntorderServiceComponentMappingEntity", "EscUpdatedBy", typeof(System.String), false, false, false, false,  (int)EntorderServiceComponentMappingFieldIndex.EscUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("EntorderServiceComponentMappingEntity", "EscUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)EntorderServiceComponentMappingFieldIndex.EscUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("EntorderServiceComponentMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EntorderServiceComponentMappingFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Describes the ten fields of ENTOrderStageEntity, keyed by EosId. No field in this entity
		/// is flagged as a foreign key.
		/// </summary>
		private void InitENTOrderStageEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(ENTOrderStageFieldIndex), "ENTOrderStageEntity");
			// EosActive is a required Boolean.
			AddElementFieldInfo("ENTOrderStageEntity", "EosActive", typeof(System.Boolean), false, false, false, false,  (int)ENTOrderStageFieldIndex.EosActive, 0, 0, 0);
			AddElementFieldInfo("ENTOrderStageEntity", "EosCreatedBy", typeof(System.String), false, false, false, false,  (int)ENTOrderStageFieldIndex.EosCreatedBy, 20, 0, 0);
			AddElementFieldInfo("ENTOrderStageEntity", "EosCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ENTOrderStageFieldIndex.EosCreatedOn, 0, 0, 0);
			// EosDescription is a required string of up to 50 characters.
			AddElementFieldInfo("ENTOrderStageEntity", "EosDescription", typeof(System.String), false, false, false, false,  (int)ENTOrderStageFieldIndex.EosDescription, 50, 0, 0);
			// EosGeometry is an optional string of up to 255 characters.
			AddElementFieldInfo("ENTOrderStageEntity", "EosGeometry", typeof(System.String), false, false, false, true,  (int)ENTOrderStageFieldIndex.EosGeometry, 255, 0, 0);
			AddElementFieldInfo("ENTOrderStageEntity", "EosId", typeof(System.String), true, false, false, false,  (int)ENTOrderStageFieldIndex.EosId, 12, 0, 0);
			// EosShortCode allows 15 characters and may be null.
			AddElementFieldInfo("ENTOrderStageEntity", "EosShortCode", typeof(System.String), false, false, false, true,  (int)ENTOrderStageFieldIndex.EosShortCode, 15, 0, 0);
			AddElementFieldInfo("ENTOrderStageEntity", "EosUpdatedBy", typeof(System.String), false, false, false, false,  (int)ENTOrderStageFieldIndex.EosUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ENTOrderStageEntity", "EosUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ENTOrderStageFieldIndex.EosUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("ENTOrderStageEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ENTOrderStageFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Describes the ten fields of EntOrderStageDocCategoryMappingEntity, with EsdId as its
		/// primary key. DctId and EosId are both required foreign keys. EosId matches the name and
		/// 12-character length of the ENTOrderStageEntity key.
		/// </summary>
		private void InitEntOrderStageDocCategoryMappingEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(EntOrderStageDocCategoryMappingFieldIndex), "EntOrderStageDocCategoryMappingEntity");
			AddElementFieldInfo("EntOrderStageDocCategoryMappingEntity", "DctId", typeof(System.String), false, true, false, false,  (int)EntOrderStageDocCategoryMappingFieldIndex.DctId, 12, 0, 0);
			AddElementFieldInfo("EntOrderStageDocCategoryMappingEntity", "EosId", typeof(System.String), false, true, false, false,  (int)EntOrderStageDocCategoryMappingFieldIndex.EosId, 12, 0, 0);
			AddElementFieldInfo("EntOrderStageDocCategoryMappingEntity", "EsdCreatedBy", typeof(System.String), false, false, false, false,  (int)EntOrderStageDocCategoryMappingFieldIndex.EsdCreatedBy, 20, 0, 0);
			AddElementFieldInfo("EntOrderStageDocCategoryMappingEntity", "EsdCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)EntOrderStageDocCategoryMappingFieldIndex.EsdCreatedOn, 0, 0, 0);
			// EsdDeleted is a required Boolean.
			AddElementFieldInfo("EntOrderStageDocCategoryMappingEntity", "EsdDeleted", typeof(System.Boolean), false, false, false, false,  (int)EntOrderStageDocCategoryMappingFieldIndex.EsdDeleted, 0, 0, 0);
			AddElementFieldInfo("EntOrderStageDocCategoryMappingEntity", "EsdId", typeof(System.String), true, false, false, false,  (int)EntOrderStageDocCategoryMappingFieldIndex.EsdId, 12, 0, 0);
			// EsdSortOrder is a required Decimal with scale 2 and precision 18. Values like 1.50
			// can sit between 1 and 2, and up to 16 integer digits are allowed.
			AddElementFieldInfo("EntOrderStageDocCategoryMappingEntity", "EsdSortOrder", typeof(System.Decimal), false, false, false, false,  (int)EntOrderStageDocCategoryMappingFieldIndex.EsdSortOrder, 0, 2, 18);
			AddElementFieldInfo("EntOrderStageDocCategoryMappingEntity", "EsdUpdatedBy", typeof(System.String), false, false, false, false,  (int)EntOrderStageDocCategoryMappingFieldIndex.EsdUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("EntOrderStageDocCategoryMappingEntity", "EsdUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)EntOrderStageDocCategoryMappingFieldIndex.EsdUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("EntOrderStageDocCategoryMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EntOrderStageDocCategoryMappingFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Describes the thirteen fields of ENTOrderStageStatusMappingEntity, with EsmId as its
		/// primary key. EosId is the only field flagged as a foreign key.
		/// </summary>
		private void InitENTOrderStageStatusMappingEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(ENTOrderStageStatusMappingFieldIndex), "ENTOrderStageStatusMappingEntity");
			AddElementFieldInfo("ENTOrderStageStatusMappingEntity", "EosId", typeof(System.String), false, true, false, false,  (int)ENTOrderStageStatusMappingFieldIndex.EosId, 12, 0, 0);
			AddElementFieldInfo("ENTOrderStageStatusMappingEntity", "EsmCreatedBy", typeof(System.String), false, false, false, false,  (int)ENTOrderStageStatusMappingFieldIndex.EsmCreatedBy, 20, 0, 0);
			AddElementFieldInfo("ENTOrderStageStatusMappingEntity", "EsmCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ENTOrderStageStatusMappingFieldIndex.EsmCreatedOn, 0, 0, 0);
			// EsmDeleted is a required Boolean.
			AddElementFieldInfo("ENTOrderStageStatusMappingEntity", "EsmDeleted", typeof(System.Boolean), false, false, false, false,  (int)ENTOrderStageStatusMappingFieldIndex.EsmDeleted, 0, 0, 0);
			AddElementFieldInfo("ENTOrderStageStatusMappingEntity", "EsmId", typeof(System.String), true, false, false, false,  (int)ENTOrderStageStatusMappingFieldIndex.EsmId, 12, 0, 0);
			// EsmInProgress, EsmIsActive and EsmIsOutstanding are all required Booleans.
			AddElementFieldInfo("ENTOrderStageStatusMappingEntity", "EsmInProgress", typeof(System.Boolean), false, false, false, false,  (int)ENTOrderStageStatusMappingFieldIndex.EsmInProgress, 0, 0, 0);
			AddElementFieldInfo("ENTOrderStageStatusMappingEntity", "EsmIsActive", typeof(System.Boolean), false, false, false, false,  (int)ENTOrderStageStatusMappingFieldIndex.EsmIsActive, 0, 0, 0);
			AddElementFieldInfo("ENTOrderStageStatusMappingEntity", "EsmIsOutstanding", typeof(System.Boolean), false, false, false, false,  (int)ENTOrderStageStatusMappingFieldIndex.EsmIsOutstanding, 0, 0, 0);
			// EsmSortOrder uses the same Decimal shape as EsdSortOrder: scale 2, precision 18,
			// required.
			AddElementFieldInfo("ENTOrderStageStatusMappingEntity", "EsmSortOrder", typeof(System.Decimal), false, false, false, false,  (int)ENTOrderStageStatusMappingFieldIndex.EsmSortOrder, 0, 2, 18);
			AddElementFieldInfo("ENTOrderStageStatusMappingEntity", "EsmUpdatedBy", typeof(System.String), false, false, false, false,  (int)ENTOrderStageStatusMappingFieldIndex.EsmUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ENTOrderStageStatusMappingEntity", "EsmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ENTOrderStageStatusMappingFieldIndex.EsmUpdatedOn, 0, 0, 0);
			// PsoId is a required 12-character string without the foreign-key flag.
			AddElementFieldInfo("ENTOrderStageStatusMappingEntity", "PsoId", typeof(System.String), false, false, false, false,  (int)ENTOrderStageStatusMappingFieldIndex.PsoId, 12, 0, 0);
			AddElementFieldInfo("ENTOrderStageStatusMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ENTOrderStageStatusMappingFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>
		/// Describes the ten fields of ENTOrderStatusEntity, keyed by EssId, with no foreign keys.
		/// </summary>
		private void InitENTOrderStatusEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(ENTOrderStatusFieldIndex), "ENTOrderStatusEntity");
			// EssApplicableForChangeStatus is a nullable Boolean. EssApplicableForOrder and
			// EssApplicableForOrderLines are required.
			AddElementFieldInfo("ENTOrderStatusEntity", "EssApplicableForChangeStatus", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)ENTOrderStatusFieldIndex.EssApplicableForChangeStatus, 0, 0, 0);
			AddElementFieldInfo("ENTOrderStatusEntity", "EssApplicableForOrder", typeof(System.Boolean), false, false, false, false,  (int)ENTOrderStatusFieldIndex.EssApplicableForOrder, 0, 0, 0);
			AddElementFieldInfo("ENTOrderStatusEntity", "EssApplicableForOrderLines", typeof(System.Boolean), false, false, false, false,  (int)ENTOrderStatusFieldIndex.EssApplicableForOrderLines, 0, 0, 0);
			AddElementFieldInfo("ENTOrderStatusEntity", "EssCreatedBy", typeof(System.String), false, false, false, false,  (int)ENTOrderStatusFieldIndex.EssCreatedBy, 20, 0, 0);
			AddElementFieldInfo("ENTOrderStatusEntity", "EssCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ENTOrderStatusFieldIndex.EssCreatedOn, 0, 0, 0);
			AddElementFieldInfo("ENTOrderStatusEntity", "EssId", typeof(System.String), true, false, false, false,  (int)ENTOrderStatusFieldIndex.EssId, 12, 0, 0);
			// EssName is a required string of up to 250 characters.
			AddElementFieldInfo("ENTOrderStatusEntity", "EssName", typeof(System.String), false, false, false, false,  (int)ENTOrderStatusFieldIndex.EssName, 250, 0, 0);
			AddElementFieldInfo("ENTOrderStatusEntity", "EssUpdatedBy", typeof(System.String), false, false, false, false,  (int)ENTOrderStatusFieldIndex.EssUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ENTOrderStatusEntity", "EssUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ENTOrderStatusFieldIndex.EssUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("ENTOrderStatusEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ENTOrderStatusFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
