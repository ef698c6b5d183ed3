/*
 * Registers field metadata for twelve entities with the field-info store that
 * FieldInfoProviderCore inherits from the LLBLGen FieldInfoProviderBase. Each private Init method
 * handles one entity. It first links a field-index enum to the entity's element name, then adds
 * one entry per field. An entry gives the field's name, .NET type, primary-key, foreign-key,
 * read-only and nullable flags, its index taken from that enum, and its maximum length, scale and
 * precision. The methods share no state beyond the inherited registry and do not call one another.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which is used for providing information about entity fields.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Describes the order-line entity. RodId is its only primary-key field. Nine fields carry
		/// the foreign-key flag, and only CoyId and OrdOrderNo among them are also non-nullable. No
		/// field in this method is read-only.
		/// </summary>
		private void InitOrderLineEntityInfos()
		{
			// Links OrderLineFieldIndex to the "OrderLineEntity" element name. Each call below
			// passes an index cast from that same enum, so each entry's index comes from the enum
			// and not from its position in this list. The fields are listed alphabetically, not in
			// index order.
			this.AddFieldIndexEnumForElementName(typeof(OrderLineFieldIndex), "OrderLineEntity");
			// The arguments follow the library's order: element, field name, type, isPrimaryKey,
			// isForeignKey, isReadOnly, isNullable, field index, max length, scale, precision. For
			// AccId that reads: a string that is not a key, is a foreign key, is writable and may
			// be null, with at most 12 characters and no scale or precision.
			this.AddElementFieldInfo("OrderLineEntity", "AccId", typeof(System.String), false, true, false, true, (int)OrderLineFieldIndex.AccId, 12, 0, 0);
			// CoyId is a foreign key that is not nullable, so an order line must always carry a
			// company value, at most 4 characters long.
			this.AddElementFieldInfo("OrderLineEntity", "CoyId", typeof(System.String), false, true, false, false, (int)OrderLineFieldIndex.CoyId, 4, 0, 0);
			// LidId is nullable and is not flagged as a foreign key, unlike the other 12-character
			// id fields around it.
			this.AddElementFieldInfo("OrderLineEntity", "LidId", typeof(System.String), false, false, false, true, (int)OrderLineFieldIndex.LidId, 12, 0, 0);
			this.AddElementFieldInfo("OrderLineEntity", "MlaIdDamagedGoodRejectLanding", typeof(System.String), false, true, false, true, (int)OrderLineFieldIndex.MlaIdDamagedGoodRejectLanding, 12, 0, 0);
			this.AddElementFieldInfo("OrderLineEntity", "MlaIdIncorrectItemRejectLanding", typeof(System.String), false, true, false, true, (int)OrderLineFieldIndex.MlaIdIncorrectItemRejectLanding, 12, 0, 0);
			this.AddElementFieldInfo("OrderLineEntity", "OdvId", typeof(System.String), false, true, false, true, (int)OrderLineFieldIndex.OdvId, 12, 0, 0);
			// OrdNtccode is a nullable 20-character string without the foreign-key flag.
			// OrdOrderNo on the next line has the same length but is a required foreign key.
			this.AddElementFieldInfo("OrderLineEntity", "OrdNtccode", typeof(System.String), false, false, false, true, (int)OrderLineFieldIndex.OrdNtccode, 20, 0, 0);
			// OrdOrderNo is flagged as a foreign key and is non-nullable. Every order line
			// therefore needs an order number of up to 20 characters.
			this.AddElementFieldInfo("OrderLineEntity", "OrdOrderNo", typeof(System.String), false, true, false, false, (int)OrderLineFieldIndex.OrdOrderNo, 20, 0, 0);
			this.AddElementFieldInfo("OrderLineEntity", "PtrId", typeof(System.String), false, true, false, true, (int)OrderLineFieldIndex.PtrId, 12, 0, 0);
			// Nullable integer fields carry precision 10 because the largest Int32, 2147483647,
			// has ten digits. Their length and scale stay 0.
			this.AddElementFieldInfo("OrderLineEntity", "RodAmosDeptNo", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)OrderLineFieldIndex.RodAmosDeptNo, 0, 0, 10);
			this.AddElementFieldInfo("OrderLineEntity", "RodAmosdname", typeof(System.String), false, false, false, true, (int)OrderLineFieldIndex.RodAmosdname, 50, 0, 0);
			// Nullable Boolean fields carry no length, scale or precision, so all three are 0. The
			// nullable type goes with an isNullable flag of true.
			this.AddElementFieldInfo("OrderLineEntity", "RodCertificateReceived", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)OrderLineFieldIndex.RodCertificateReceived, 0, 0, 0);
			this.AddElementFieldInfo("OrderLineEntity", "RodClsequipId", typeof(System.String), false, false, false, true, (int)OrderLineFieldIndex.RodClsequipId, 12, 0, 0);
			// Both reject-landing remark fields allow up to 2000 characters. The damaged-quantity
			// and notes remarks further down allow only 255.
			this.AddElementFieldInfo("OrderLineEntity", "RodDamagedGoodRejectLandingRemark", typeof(System.String), false, false, false, true, (int)OrderLineFieldIndex.RodDamagedGoodRejectLandingRemark, 2000, 0, 0);
			this.AddElementFieldInfo("OrderLineEntity", "RodDamagedGoodsLfdId", typeof(System.String), false, true, false, true, (int)OrderLineFieldIndex.RodDamagedGoodsLfdId, 12, 0, 0);
			this.AddElementFieldInfo("OrderLineEntity", "RodDamagedQuantity", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)OrderLineFieldIndex.RodDamagedQuantity, 0, 0, 10);
			this.AddElementFieldInfo("OrderLineEntity", "RodDamagedQuantityRemarks", typeof(System.String), false, false, false, true, (int)OrderLineFieldIndex.RodDamagedQuantityRemarks, 255, 0, 0);
			this.AddElementFieldInfo("OrderLineEntity", "RodDateReceived", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)OrderLineFieldIndex.RodDateReceived, 0, 0, 0);
			// RodDeleted is a non-nullable Byte with precision 3, since a byte ranges from 0 to
			// 255, which is at most three digits. RodIncorrectItem and RodPoorQuality are declared
			// the same way, so each must always hold a value.
			this.AddElementFieldInfo("OrderLineEntity", "RodDeleted", typeof(System.Byte), false, false, false, false, (int)OrderLineFieldIndex.RodDeleted, 0, 0, 3);
			// The first flag is true here and nowhere else in this method, so RodId alone
			// identifies an order line. It is a required 12-character string.
			this.AddElementFieldInfo("OrderLineEntity", "RodId", typeof(System.String), true, false, false, false, (int)OrderLineFieldIndex.RodId, 12, 0, 0);
			this.AddElementFieldInfo("OrderLineEntity", "RodIncorrectItem", typeof(System.Byte), false, false, false, false, (int)OrderLineFieldIndex.RodIncorrectItem, 0, 0, 3);
			this.AddElementFieldInfo("OrderLineEntity", "RodIncorrectItemRejectLandingRemark", typeof(System.String), false, false, false, true, (int)OrderLineFieldIndex.RodIncorrectItemRejectLandingRemark, 2000, 0, 0);
			this.AddElementFieldInfo("OrderLineEntity", "RodIncorrectItemsLfdId", typeof(System.String), false, true, false, true, (int)OrderLineFieldIndex.RodIncorrectItemsLfdId, 12, 0, 0);
			this.AddElementFieldInfo("OrderLineEntity", "RodItemDamaged", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)OrderLineFieldIndex.RodItemDamaged, 0, 0, 0);
			// RodLineNo uses a plain Int32 with isNullable false, unlike the nullable quantity
			// fields, so every line has a number.
			this.AddElementFieldInfo("OrderLineEntity", "RodLineNo", typeof(System.Int32), false, false, false, false, (int)OrderLineFieldIndex.RodLineNo, 0, 0, 10);
			this.AddElementFieldInfo("OrderLineEntity", "RodManType", typeof(System.String), false, false, false, true, (int)OrderLineFieldIndex.RodManType, 50, 0, 0);
			this.AddElementFieldInfo("OrderLineEntity", "RodNotes", typeof(System.String), false, false, false, true, (int)OrderLineFieldIndex.RodNotes, 255, 0, 0);
			this.AddElementFieldInfo("OrderLineEntity", "RodPackingQuality", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)OrderLineFieldIndex.RodPackingQuality, 0, 0, 10);
			this.AddElementFieldInfo("OrderLineEntity", "RodPartsUsedQty", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)OrderLineFieldIndex.RodPartsUsedQty, 0, 0, 10);
			this.AddElementFieldInfo("OrderLineEntity", "RodPoorQuality", typeof(System.Byte), false, false, false, false, (int)OrderLineFieldIndex.RodPoorQuality, 0, 0, 3);
			this.AddElementFieldInfo("OrderLineEntity", "RodPortReceived", typeof(System.String), false, false, false, true, (int)OrderLineFieldIndex.RodPortReceived, 12, 0, 0);
			// The cancelled, enquired, ordered, received and requested quantities share one shape:
			// nullable Int32 with precision 10. A line may therefore lack any of them.
			this.AddElementFieldInfo("OrderLineEntity", "RodQuantityCancelled", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)OrderLineFieldIndex.RodQuantityCancelled, 0, 0, 10);
			this.AddElementFieldInfo("OrderLineEntity", "RodQuantityEnquired", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)OrderLineFieldIndex.RodQuantityEnquired, 0, 0, 10);
			this.AddElementFieldInfo("OrderLineEntity", "RodQuantityOrdered", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)OrderLineFieldIndex.RodQuantityOrdered, 0, 0, 10);
			this.AddElementFieldInfo("OrderLineEntity", "RodQuantityReceived", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)OrderLineFieldIndex.RodQuantityReceived, 0, 0, 10);
			this.AddElementFieldInfo("OrderLineEntity", "RodQuantityRequested", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)OrderLineFieldIndex.RodQuantityRequested, 0, 0, 10);
			this.AddElementFieldInfo("OrderLineEntity", "RodRob", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)OrderLineFieldIndex.RodRob, 0, 0, 10);
			this.AddElementFieldInfo("OrderLineEntity", "RodSerialNumber", typeof(System.String), false, false, false, true, (int)OrderLineFieldIndex.RodSerialNumber, 50, 0, 0);
			// RodStatus allows only 2 characters, the shortest string limit in this entity.
			this.AddElementFieldInfo("OrderLineEntity", "RodStatus", typeof(System.String), false, false, false, true, (int)OrderLineFieldIndex.RodStatus, 2, 0, 0);
			this.AddElementFieldInfo("OrderLineEntity", "RodSupplierContacted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)OrderLineFieldIndex.RodSupplierContacted, 0, 0, 0);
			// RodUpdatedBy and RodUpdatedOn are both non-nullable, so each saved line records who
			// changed it and when. The user field allows 20 characters.
			this.AddElementFieldInfo("OrderLineEntity", "RodUpdatedBy", typeof(System.String), false, false, false, false, (int)OrderLineFieldIndex.RodUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("OrderLineEntity", "RodUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)OrderLineFieldIndex.RodUpdatedOn, 0, 0, 0);
			// Rowguid is a non-nullable Guid with no length, scale or precision. Most entities in
			// this file declare it this way, except PurchaseOrderSplitInfo.
			this.AddElementFieldInfo("OrderLineEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)OrderLineFieldIndex.Rowguid, 0, 0, 0);
			// VivId is the last foreign key of the entity. Like most of the others, it is a
			// nullable 12-character string.
			this.AddElementFieldInfo("OrderLineEntity", "VivId", typeof(System.String), false, true, false, true, (int)OrderLineFieldIndex.VivId, 12, 0, 0);
		}
		
		/// <summary>
		/// Describes the order-line split-info entity. It has a composite primary key made of CoyId
		/// and OrdOrderNo, and neither part is flagged as a foreign key. The only foreign key is
		/// RodId.
		/// </summary>
		private void InitOrderLineSplitInfoEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(OrderLineSplitInfoFieldIndex), "OrderLineSplitInfoEntity");
			// CoyId is primary key but not foreign key, the reverse of its flags in the order-line
			// entity. Its length stays 4.
			this.AddElementFieldInfo("OrderLineSplitInfoEntity", "CoyId", typeof(System.String), true, false, false, false, (int)OrderLineSplitInfoFieldIndex.CoyId, 4, 0, 0);
			// The from/to pairs, Fromamosdkey/Toamosdkey and Fromorderno/Toorderno, are nullable
			// strings of 12 and 20 characters. Those lengths match the RodId and OrdOrderNo
			// lengths.
			this.AddElementFieldInfo("OrderLineSplitInfoEntity", "Fromamosdkey", typeof(System.String), false, false, false, true, (int)OrderLineSplitInfoFieldIndex.Fromamosdkey, 12, 0, 0);
			this.AddElementFieldInfo("OrderLineSplitInfoEntity", "Fromorderno", typeof(System.String), false, false, false, true, (int)OrderLineSplitInfoFieldIndex.Fromorderno, 20, 0, 0);
			// LastUpdatedBy allows 25 characters and may be null. Most other updated-by fields in
			// this file allow 20 and are required.
			this.AddElementFieldInfo("OrderLineSplitInfoEntity", "LastUpdatedBy", typeof(System.String), false, false, false, true, (int)OrderLineSplitInfoFieldIndex.LastUpdatedBy, 25, 0, 0);
			this.AddElementFieldInfo("OrderLineSplitInfoEntity", "LastUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)OrderLineSplitInfoFieldIndex.LastUpdatedOn, 0, 0, 0);
			// OrdOrderNo completes the composite primary key with CoyId. A row is identified only
			// by the two values together.
			this.AddElementFieldInfo("OrderLineSplitInfoEntity", "OrdOrderNo", typeof(System.String), true, false, false, false, (int)OrderLineSplitInfoFieldIndex.OrdOrderNo, 20, 0, 0);
			// RodId is a required foreign key here, while in the order-line entity it is the
			// primary key. Both declarations use the same 12-character length.
			this.AddElementFieldInfo("OrderLineSplitInfoEntity", "RodId", typeof(System.String), false, true, false, false, (int)OrderLineSplitInfoFieldIndex.RodId, 12, 0, 0);
			this.AddElementFieldInfo("OrderLineSplitInfoEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)OrderLineSplitInfoFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("OrderLineSplitInfoEntity", "Toamosdkey", typeof(System.String), false, false, false, true, (int)OrderLineSplitInfoFieldIndex.Toamosdkey, 12, 0, 0);
			this.AddElementFieldInfo("OrderLineSplitInfoEntity", "Toorderno", typeof(System.String), false, false, false, true, (int)OrderLineSplitInfoFieldIndex.Toorderno, 20, 0, 0);
		}
		
		/// <summary>
		/// Describes the order-note entity, keyed by MorId. CoyId, OntId and OrdOrderNo are
		/// required foreign keys, and MorFrom, MorToCompanyId, MorToUserId and RoleIdentifier are
		/// optional ones.
		/// </summary>
		private void InitOrderNoteEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(OrderNoteFieldIndex), "OrderNoteEntity");
			this.AddElementFieldInfo("OrderNoteEntity", "CoyId", typeof(System.String), false, true, false, false, (int)OrderNoteFieldIndex.CoyId, 4, 0, 0);
			// MorDate is a non-nullable DateTime, so every note has a date, unlike the nullable
			// date fields of other entities.
			this.AddElementFieldInfo("OrderNoteEntity", "MorDate", typeof(System.DateTime), false, false, false, false, (int)OrderNoteFieldIndex.MorDate, 0, 0, 0);
			// MorFrom is a foreign key that allows 100 characters, far longer than the
			// 12-character id foreign keys elsewhere.
			this.AddElementFieldInfo("OrderNoteEntity", "MorFrom", typeof(System.String), false, true, false, true, (int)OrderNoteFieldIndex.MorFrom, 100, 0, 0);
			this.AddElementFieldInfo("OrderNoteEntity", "MorId", typeof(System.String), true, false, false, false, (int)OrderNoteFieldIndex.MorId, 12, 0, 0);
			// MorMessage allows up to 7000 characters, the largest limit in this file, and may be
			// null.
			this.AddElementFieldInfo("OrderNoteEntity", "MorMessage", typeof(System.String), false, false, false, true, (int)OrderNoteFieldIndex.MorMessage, 7000, 0, 0);
			// MorReplied is a nullable Int32 with precision 10, not a Boolean.
			this.AddElementFieldInfo("OrderNoteEntity", "MorReplied", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)OrderNoteFieldIndex.MorReplied, 0, 0, 10);
			this.AddElementFieldInfo("OrderNoteEntity", "MorTitle", typeof(System.String), false, false, false, true, (int)OrderNoteFieldIndex.MorTitle, 100, 0, 0);
			this.AddElementFieldInfo("OrderNoteEntity", "MorTo", typeof(System.String), false, false, false, true, (int)OrderNoteFieldIndex.MorTo, 100, 0, 0);
			// The two recipient keys differ in length: the company id allows 12 characters and the
			// user id allows 20. The user id length matches the updated-by fields.
			this.AddElementFieldInfo("OrderNoteEntity", "MorToCompanyId", typeof(System.String), false, true, false, true, (int)OrderNoteFieldIndex.MorToCompanyId, 12, 0, 0);
			this.AddElementFieldInfo("OrderNoteEntity", "MorToUserId", typeof(System.String), false, true, false, true, (int)OrderNoteFieldIndex.MorToUserId, 20, 0, 0);
			this.AddElementFieldInfo("OrderNoteEntity", "MorUpdatedBy", typeof(System.String), false, false, false, false, (int)OrderNoteFieldIndex.MorUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("OrderNoteEntity", "MorUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)OrderNoteFieldIndex.MorUpdatedOn, 0, 0, 0);
			// OntId ties each note to a note type. In the order-note-type entity below, OntId is
			// the 12-character primary key.
			this.AddElementFieldInfo("OrderNoteEntity", "OntId", typeof(System.String), false, true, false, false, (int)OrderNoteFieldIndex.OntId, 12, 0, 0);
			this.AddElementFieldInfo("OrderNoteEntity", "OrdOrderNo", typeof(System.String), false, true, false, false, (int)OrderNoteFieldIndex.OrdOrderNo, 20, 0, 0);
			this.AddElementFieldInfo("OrderNoteEntity", "RoleIdentifier", typeof(System.String), false, true, false, true, (int)OrderNoteFieldIndex.RoleIdentifier, 20, 0, 0);
			this.AddElementFieldInfo("OrderNoteEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)OrderNoteFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes the order-note-type entity. It is keyed by OntId, and VesId is its only
		/// foreign key, which is nullable.
		/// </summary>
		private void InitOrderNoteTypeEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(OrderNoteTypeFieldIndex), "OrderNoteTypeEntity");
			// OntDefault is a required Byte with precision 3, the same shape as the byte flags on
			// order lines.
			this.AddElementFieldInfo("OrderNoteTypeEntity", "OntDefault", typeof(System.Byte), false, false, false, false, (int)OrderNoteTypeFieldIndex.OntDefault, 0, 0, 3);
			this.AddElementFieldInfo("OrderNoteTypeEntity", "OntId", typeof(System.String), true, false, false, false, (int)OrderNoteTypeFieldIndex.OntId, 12, 0, 0);
			// OntMessage and OntReplyRequested are nullable Int32 fields with precision 10.
			this.AddElementFieldInfo("OrderNoteTypeEntity", "OntMessage", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)OrderNoteTypeFieldIndex.OntMessage, 0, 0, 10);
			this.AddElementFieldInfo("OrderNoteTypeEntity", "OntName", typeof(System.String), false, false, false, true, (int)OrderNoteTypeFieldIndex.OntName, 50, 0, 0);
			this.AddElementFieldInfo("OrderNoteTypeEntity", "OntReplyRequested", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)OrderNoteTypeFieldIndex.OntReplyRequested, 0, 0, 10);
			// OntUpdatedBy may be null here, while OntUpdatedOn on the next line is required.
			this.AddElementFieldInfo("OrderNoteTypeEntity", "OntUpdatedBy", typeof(System.String), false, false, false, true, (int)OrderNoteTypeFieldIndex.OntUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("OrderNoteTypeEntity", "OntUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)OrderNoteTypeFieldIndex.OntUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("OrderNoteTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)OrderNoteTypeFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("OrderNoteTypeEntity", "VesId", typeof(System.String), false, true, false, true, (int)OrderNoteTypeFieldIndex.VesId, 12, 0, 0);
		}
		
		/// <summary>
		/// Describes the mapping entity keyed by OscId. PtrId, PtrIdPurchOrder and VivIdService are
		/// nullable foreign keys.
		/// </summary>
		private void InitOrderServiceComponentMappingEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(OrderServiceComponentMappingFieldIndex), "OrderServiceComponentMappingEntity");
			// OrdOrderNo is nullable and not a foreign key here, unlike in the order-line and
			// order-note entities.
			this.AddElementFieldInfo("OrderServiceComponentMappingEntity", "OrdOrderNo", typeof(System.String), false, false, false, true, (int)OrderServiceComponentMappingFieldIndex.OrdOrderNo, 20, 0, 0);
			// OscDeleted is a nullable Boolean. The spare-part mapping's OspIsDeleted is a
			// required one.
			this.AddElementFieldInfo("OrderServiceComponentMappingEntity", "OscDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)OrderServiceComponentMappingFieldIndex.OscDeleted, 0, 0, 0);
			this.AddElementFieldInfo("OrderServiceComponentMappingEntity", "OscId", typeof(System.String), true, false, false, false, (int)OrderServiceComponentMappingFieldIndex.OscId, 12, 0, 0);
			this.AddElementFieldInfo("OrderServiceComponentMappingEntity", "OscUpdatedBy", typeof(System.String), false, false, false, false, (int)OrderServiceComponentMappingFieldIndex.OscUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("OrderServiceComponentMappingEntity", "OscUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)OrderServiceComponentMappingFieldIndex.OscUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("OrderServiceComponentMappingEntity", "PtrId", typeof(System.String), false, true, false, true, (int)OrderServiceComponentMappingFieldIndex.PtrId, 12, 0, 0);
			this.AddElementFieldInfo("OrderServiceComponentMappingEntity", "PtrIdPurchOrder", typeof(System.String), false, true, false, true, (int)OrderServiceComponentMappingFieldIndex.PtrIdPurchOrder, 12, 0, 0);
			this.AddElementFieldInfo("OrderServiceComponentMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)OrderServiceComponentMappingFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("OrderServiceComponentMappingEntity", "VivIdService", typeof(System.String), false, true, false, true, (int)OrderServiceComponentMappingFieldIndex.VivIdService, 12, 0, 0);
		}
		
		/// <summary>
		/// Describes the order-status entity, keyed by PsoId. None of its fields is a foreign key.
		/// </summary>
		private void InitOrderStatusEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(OrderStatusFieldIndex), "OrderStatusEntity");
			// Two nullable Booleans mark whether a status applies to whole orders, to order lines,
			// or to both.
			this.AddElementFieldInfo("OrderStatusEntity", "PsoApplicableForOrder", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)OrderStatusFieldIndex.PsoApplicableForOrder, 0, 0, 0);
			this.AddElementFieldInfo("OrderStatusEntity", "PsoApplicableForOrderLines", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)OrderStatusFieldIndex.PsoApplicableForOrderLines, 0, 0, 0);
			// PsoBitmask is declared only as a nullable Int32 with precision 10.
			this.AddElementFieldInfo("OrderStatusEntity", "PsoBitmask", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)OrderStatusFieldIndex.PsoBitmask, 0, 0, 10);
			// PsoId's declared type is the PurchaseOrderStatus enumeration rather than String, yet
			// it carries a length of 12 like the string ids. Values read through this field
			// therefore have that enumeration type.
			this.AddElementFieldInfo("OrderStatusEntity", "PsoId", typeof(EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus), true, false, false, false, (int)OrderStatusFieldIndex.PsoId, 12, 0, 0);
			// PsoName allows 250 characters.
			this.AddElementFieldInfo("OrderStatusEntity", "PsoName", typeof(System.String), false, false, false, true, (int)OrderStatusFieldIndex.PsoName, 250, 0, 0);
			this.AddElementFieldInfo("OrderStatusEntity", "PsoUpdatedBy", typeof(System.String), false, false, false, false, (int)OrderStatusFieldIndex.PsoUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("OrderStatusEntity", "PsoUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)OrderStatusFieldIndex.PsoUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("OrderStatusEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)OrderStatusFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes the order-type to spare-part mapping, keyed by OspId. SptId is its only
		/// foreign key and is required.
		/// </summary>
		private void InitOrderTypeSparePartMappingEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(OrderTypeSparePartMappingFieldIndex), "OrderTypeSparePartMappingEntity");
			// The created and updated by/on fields are all non-nullable, so both audit pairs must
			// be set when a row is saved.
			this.AddElementFieldInfo("OrderTypeSparePartMappingEntity", "OspCreatedBy", typeof(System.String), false, false, false, false, (int)OrderTypeSparePartMappingFieldIndex.OspCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("OrderTypeSparePartMappingEntity", "OspCreatedOn", typeof(System.DateTime), false, false, false, false, (int)OrderTypeSparePartMappingFieldIndex.OspCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("OrderTypeSparePartMappingEntity", "OspId", typeof(System.String), true, false, false, false, (int)OrderTypeSparePartMappingFieldIndex.OspId, 12, 0, 0);
			// OspIsDeleted is a non-nullable Boolean with precision 0. Boolean fields need neither
			// length nor scale.
			this.AddElementFieldInfo("OrderTypeSparePartMappingEntity", "OspIsDeleted", typeof(System.Boolean), false, false, false, false, (int)OrderTypeSparePartMappingFieldIndex.OspIsDeleted, 0, 0, 0);
			// OspOrderType (50 characters) and OspPatIdOrderType (12 characters) are both nullable
			// and not flagged as foreign keys.
			this.AddElementFieldInfo("OrderTypeSparePartMappingEntity", "OspOrderType", typeof(System.String), false, false, false, true, (int)OrderTypeSparePartMappingFieldIndex.OspOrderType, 50, 0, 0);
			this.AddElementFieldInfo("OrderTypeSparePartMappingEntity", "OspPatIdOrderType", typeof(System.String), false, false, false, true, (int)OrderTypeSparePartMappingFieldIndex.OspPatIdOrderType, 12, 0, 0);
			this.AddElementFieldInfo("OrderTypeSparePartMappingEntity", "OspUpdatedBy", typeof(System.String), false, false, false, false, (int)OrderTypeSparePartMappingFieldIndex.OspUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("OrderTypeSparePartMappingEntity", "OspUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)OrderTypeSparePartMappingFieldIndex.OspUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("OrderTypeSparePartMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)OrderTypeSparePartMappingFieldIndex.Rowguid, 0, 0, 0);
			// SptId is a required 12-character foreign key.
			this.AddElementFieldInfo("OrderTypeSparePartMappingEntity", "SptId", typeof(System.String), false, true, false, false, (int)OrderTypeSparePartMappingFieldIndex.SptId, 12, 0, 0);
		}
		
		/// <summary>
		/// Describes part cost history, keyed by PchId. None of its fields is a foreign key, and
		/// all fields except PchId and Rowguid are nullable.
		/// </summary>
		private void InitPartCostHistoryEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(PartCostHistoryFieldIndex), "PartCostHistoryEntity");
			// CoyId is neither key nor required here, unlike in the order entities.
			this.AddElementFieldInfo("PartCostHistoryEntity", "CoyId", typeof(System.String), false, false, false, true, (int)PartCostHistoryFieldIndex.CoyId, 4, 0, 0);
			// CurId allows only 3 characters.
			this.AddElementFieldInfo("PartCostHistoryEntity", "CurId", typeof(System.String), false, false, false, true, (int)PartCostHistoryFieldIndex.CurId, 3, 0, 0);
			this.AddElementFieldInfo("PartCostHistoryEntity", "EquipmentModel", typeof(System.String), false, false, false, true, (int)PartCostHistoryFieldIndex.EquipmentModel, 30, 0, 0);
			this.AddElementFieldInfo("PartCostHistoryEntity", "EquipmentName", typeof(System.String), false, false, false, true, (int)PartCostHistoryFieldIndex.EquipmentName, 60, 0, 0);
			// The equipment model, serial number and type fields each allow 30 characters.
			// EquipmentName allows 60.
			this.AddElementFieldInfo("PartCostHistoryEntity", "EquipmentSerNo", typeof(System.String), false, false, false, true, (int)PartCostHistoryFieldIndex.EquipmentSerNo, 30, 0, 0);
			this.AddElementFieldInfo("PartCostHistoryEntity", "EquipmentType", typeof(System.String), false, false, false, true, (int)PartCostHistoryFieldIndex.EquipmentType, 30, 0, 0);
			this.AddElementFieldInfo("PartCostHistoryEntity", "MakerName", typeof(System.String), false, false, false, true, (int)PartCostHistoryFieldIndex.MakerName, 200, 0, 0);
			this.AddElementFieldInfo("PartCostHistoryEntity", "OrderDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PartCostHistoryFieldIndex.OrderDate, 0, 0, 0);
			this.AddElementFieldInfo("PartCostHistoryEntity", "OrderName", typeof(System.String), false, false, false, true, (int)PartCostHistoryFieldIndex.OrderName, 250, 0, 0);
			this.AddElementFieldInfo("PartCostHistoryEntity", "OrderNo", typeof(System.String), false, false, false, true, (int)PartCostHistoryFieldIndex.OrderNo, 20, 0, 0);
			this.AddElementFieldInfo("PartCostHistoryEntity", "PartDrawingPos", typeof(System.String), false, false, false, true, (int)PartCostHistoryFieldIndex.PartDrawingPos, 50, 0, 0);
			this.AddElementFieldInfo("PartCostHistoryEntity", "PartId", typeof(System.String), false, false, false, true, (int)PartCostHistoryFieldIndex.PartId, 12, 0, 0);
			this.AddElementFieldInfo("PartCostHistoryEntity", "PartMakersRef", typeof(System.String), false, false, false, true, (int)PartCostHistoryFieldIndex.PartMakersRef, 50, 0, 0);
			this.AddElementFieldInfo("PartCostHistoryEntity", "PartName", typeof(System.String), false, false, false, true, (int)PartCostHistoryFieldIndex.PartName, 255, 0, 0);
			this.AddElementFieldInfo("PartCostHistoryEntity", "PchId", typeof(System.String), true, false, false, false, (int)PartCostHistoryFieldIndex.PchId, 12, 0, 0);
			this.AddElementFieldInfo("PartCostHistoryEntity", "PortId", typeof(System.String), false, false, false, true, (int)PartCostHistoryFieldIndex.PortId, 12, 0, 0);
			this.AddElementFieldInfo("PartCostHistoryEntity", "PortName", typeof(System.String), false, false, false, true, (int)PartCostHistoryFieldIndex.PortName, 200, 0, 0);
			// Quantity is a nullable Int32 with precision 10.
			this.AddElementFieldInfo("PartCostHistoryEntity", "Quantity", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PartCostHistoryFieldIndex.Quantity, 0, 0, 10);
			this.AddElementFieldInfo("PartCostHistoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PartCostHistoryFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("PartCostHistoryEntity", "SupplierName", typeof(System.String), false, false, false, true, (int)PartCostHistoryFieldIndex.SupplierName, 200, 0, 0);
			// The decimal price fields pass scale 4 and precision 19. A value can have up to 19
			// digits in total, with 4 after the point, so 15 before it. For example, 123.4567
			// fits, but a fifth decimal place does not.
			this.AddElementFieldInfo("PartCostHistoryEntity", "UnitDiscount", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PartCostHistoryFieldIndex.UnitDiscount, 0, 4, 19);
			this.AddElementFieldInfo("PartCostHistoryEntity", "UnitPrice", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PartCostHistoryFieldIndex.UnitPrice, 0, 4, 19);
			this.AddElementFieldInfo("PartCostHistoryEntity", "UnitTotal", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PartCostHistoryFieldIndex.UnitTotal, 0, 4, 19);
			// UnitType is a nullable 12-character string and is not a foreign key.
			this.AddElementFieldInfo("PartCostHistoryEntity", "UnitType", typeof(System.String), false, false, false, true, (int)PartCostHistoryFieldIndex.UnitType, 12, 0, 0);
			this.AddElementFieldInfo("PartCostHistoryEntity", "VesName", typeof(System.String), false, false, false, true, (int)PartCostHistoryFieldIndex.VesName, 60, 0, 0);
		}
		
		/// <summary>
		/// Describes the project entity, keyed by PrjId. MlaIdType is its only foreign key. Almost
		/// every other field is nullable.
		/// </summary>
		private void InitProjectEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(ProjectFieldIndex), "ProjectEntity");
			// MlaIdCategory and MlaIdStatus have the same 12-character shape as MlaIdType but lack
			// its foreign-key flag.
			this.AddElementFieldInfo("ProjectEntity", "MlaIdCategory", typeof(System.String), false, false, false, true, (int)ProjectFieldIndex.MlaIdCategory, 12, 0, 0);
			this.AddElementFieldInfo("ProjectEntity", "MlaIdStatus", typeof(System.String), false, false, false, true, (int)ProjectFieldIndex.MlaIdStatus, 12, 0, 0);
			this.AddElementFieldInfo("ProjectEntity", "MlaIdType", typeof(System.String), false, true, false, true, (int)ProjectFieldIndex.MlaIdType, 12, 0, 0);
			this.AddElementFieldInfo("ProjectEntity", "PrjActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ProjectFieldIndex.PrjActive, 0, 0, 0);
			this.AddElementFieldInfo("ProjectEntity", "PrjClosedBy", typeof(System.String), false, false, false, true, (int)ProjectFieldIndex.PrjClosedBy, 20, 0, 0);
			this.AddElementFieldInfo("ProjectEntity", "PrjClosedByRoleId", typeof(System.String), false, false, false, true, (int)ProjectFieldIndex.PrjClosedByRoleId, 20, 0, 0);
			// PrjClosedComment and PrjLongDescription allow 5000 characters, while PrjDesc allows
			// 255.
			this.AddElementFieldInfo("ProjectEntity", "PrjClosedComment", typeof(System.String), false, false, false, true, (int)ProjectFieldIndex.PrjClosedComment, 5000, 0, 0);
			this.AddElementFieldInfo("ProjectEntity", "PrjClosedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)ProjectFieldIndex.PrjClosedDate, 0, 0, 0);
			this.AddElementFieldInfo("ProjectEntity", "PrjCode", typeof(System.String), false, false, false, true, (int)ProjectFieldIndex.PrjCode, 20, 0, 0);
			this.AddElementFieldInfo("ProjectEntity", "PrjCreatedBy", typeof(System.String), false, false, false, true, (int)ProjectFieldIndex.PrjCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ProjectEntity", "PrjCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)ProjectFieldIndex.PrjCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("ProjectEntity", "PrjDesc", typeof(System.String), false, false, false, true, (int)ProjectFieldIndex.PrjDesc, 255, 0, 0);
			this.AddElementFieldInfo("ProjectEntity", "PrjEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)ProjectFieldIndex.PrjEndDate, 0, 0, 0);
			// PrjId is the only required field apart from PrjUpdatedOn and Rowguid.
			this.AddElementFieldInfo("ProjectEntity", "PrjId", typeof(System.String), true, false, false, false, (int)ProjectFieldIndex.PrjId, 12, 0, 0);
			this.AddElementFieldInfo("ProjectEntity", "PrjLocation", typeof(System.String), false, false, false, true, (int)ProjectFieldIndex.PrjLocation, 12, 0, 0);
			this.AddElementFieldInfo("ProjectEntity", "PrjLongDescription", typeof(System.String), false, false, false, true, (int)ProjectFieldIndex.PrjLongDescription, 5000, 0, 0);
			this.AddElementFieldInfo("ProjectEntity", "PrjStartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)ProjectFieldIndex.PrjStartDate, 0, 0, 0);
			// PrjType is a nullable Int32 with precision 10, not a string.
			this.AddElementFieldInfo("ProjectEntity", "PrjType", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ProjectFieldIndex.PrjType, 0, 0, 10);
			this.AddElementFieldInfo("ProjectEntity", "PrjUpdatedBy", typeof(System.String), false, false, false, true, (int)ProjectFieldIndex.PrjUpdatedBy, 20, 0, 0);
			// PrjUpdatedOn is required, while PrjUpdatedBy on the previous line may be null.
			this.AddElementFieldInfo("ProjectEntity", "PrjUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ProjectFieldIndex.PrjUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("ProjectEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ProjectFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes purchase-order split info. It is keyed by CoyId and OrdOrderNo together, and
		/// both parts are also foreign keys.
		/// </summary>
		private void InitPurchaseOrderSplitInfoEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(PurchaseOrderSplitInfoFieldIndex), "PurchaseOrderSplitInfoEntity");
			// CoyId has both the primary-key and foreign-key flags set, so it identifies the row
			// and references another entity.
			this.AddElementFieldInfo("PurchaseOrderSplitInfoEntity", "CoyId", typeof(System.String), true, true, false, false, (int)PurchaseOrderSplitInfoFieldIndex.CoyId, 4, 0, 0);
			// OrdId is a required 12-character string without the key flags.
			this.AddElementFieldInfo("PurchaseOrderSplitInfoEntity", "OrdId", typeof(System.String), false, false, false, false, (int)PurchaseOrderSplitInfoFieldIndex.OrdId, 12, 0, 0);
			// OrdIsChild and OrdIsSplit are required Booleans, so each row must state both flags.
			this.AddElementFieldInfo("PurchaseOrderSplitInfoEntity", "OrdIsChild", typeof(System.Boolean), false, false, false, false, (int)PurchaseOrderSplitInfoFieldIndex.OrdIsChild, 0, 0, 0);
			this.AddElementFieldInfo("PurchaseOrderSplitInfoEntity", "OrdIsSplit", typeof(System.Boolean), false, false, false, false, (int)PurchaseOrderSplitInfoFieldIndex.OrdIsSplit, 0, 0, 0);
			// OrdOrderNo is both primary and foreign key and completes the composite key with
			// CoyId.
			this.AddElementFieldInfo("PurchaseOrderSplitInfoEntity", "OrdOrderNo", typeof(System.String), true, true, false, false, (int)PurchaseOrderSplitInfoFieldIndex.OrdOrderNo, 20, 0, 0);
			// Rowguid is a nullable Guid here, the only entity in this file where it may be null.
			this.AddElementFieldInfo("PurchaseOrderSplitInfoEntity", "Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true, (int)PurchaseOrderSplitInfoFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("PurchaseOrderSplitInfoEntity", "VesId", typeof(System.String), false, false, false, true, (int)PurchaseOrderSplitInfoFieldIndex.VesId, 12, 0, 0);
		}
		
		/// <summary>
		/// Describes the purchasing-tracker entity. It is keyed by CmpId and DepId together, and
		/// both are also foreign keys.
		/// </summary>
		private void InitPurchasingTrackerEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(PurchasingTrackerFieldIndex), "PurchasingTrackerEntity");
			this.AddElementFieldInfo("PurchasingTrackerEntity", "CmpId", typeof(System.String), true, true, false, false, (int)PurchasingTrackerFieldIndex.CmpId, 12, 0, 0);
			// DepId allows 6 characters, while CmpId allows 12.
			this.AddElementFieldInfo("PurchasingTrackerEntity", "DepId", typeof(System.String), true, true, false, false, (int)PurchasingTrackerFieldIndex.DepId, 6, 0, 0);
			this.AddElementFieldInfo("PurchasingTrackerEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PurchasingTrackerFieldIndex.Rowguid, 0, 0, 0);
			// TraEmail is a required string of up to 140 characters.
			this.AddElementFieldInfo("PurchasingTrackerEntity", "TraEmail", typeof(System.String), false, false, false, false, (int)PurchasingTrackerFieldIndex.TraEmail, 140, 0, 0);
		}
		
		/// <summary>
		/// Describes the purchase-attribute lookup entity, keyed by PatId. None of its fields is a
		/// foreign key, and only PatDescription and PatSortOrder may be null.
		/// </summary>
		private void InitPurchAttributeLookupEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(PurchAttributeLookupFieldIndex), "PurchAttributeLookupEntity");
			// PatActive is a required Boolean.
			this.AddElementFieldInfo("PurchAttributeLookupEntity", "PatActive", typeof(System.Boolean), false, false, false, false, (int)PurchAttributeLookupFieldIndex.PatActive, 0, 0, 0);
			this.AddElementFieldInfo("PurchAttributeLookupEntity", "PatCreatedBy", typeof(System.String), false, false, false, false, (int)PurchAttributeLookupFieldIndex.PatCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PurchAttributeLookupEntity", "PatCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PurchAttributeLookupFieldIndex.PatCreatedOn, 0, 0, 0);
			// PatDescription allows 500 characters and may be null.
			this.AddElementFieldInfo("PurchAttributeLookupEntity", "PatDescription", typeof(System.String), false, false, false, true, (int)PurchAttributeLookupFieldIndex.PatDescription, 500, 0, 0);
			this.AddElementFieldInfo("PurchAttributeLookupEntity", "PatId", typeof(System.String), true, false, false, false, (int)PurchAttributeLookupFieldIndex.PatId, 12, 0, 0);
			// PatLookupCode and PatName are both required and allow 250 characters each.
			this.AddElementFieldInfo("PurchAttributeLookupEntity", "PatLookupCode", typeof(System.String), false, false, false, false, (int)PurchAttributeLookupFieldIndex.PatLookupCode, 250, 0, 0);
			this.AddElementFieldInfo("PurchAttributeLookupEntity", "PatName", typeof(System.String), false, false, false, false, (int)PurchAttributeLookupFieldIndex.PatName, 250, 0, 0);
			// PatSortOrder is a nullable Int32 with precision 10.
			this.AddElementFieldInfo("PurchAttributeLookupEntity", "PatSortOrder", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PurchAttributeLookupFieldIndex.PatSortOrder, 0, 0, 10);
			// The created and updated audit fields of this entity are all required.
			this.AddElementFieldInfo("PurchAttributeLookupEntity", "PatUpdatedBy", typeof(System.String), false, false, false, false, (int)PurchAttributeLookupFieldIndex.PatUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PurchAttributeLookupEntity", "PatUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PurchAttributeLookupFieldIndex.PatUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PurchAttributeLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PurchAttributeLookupFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
