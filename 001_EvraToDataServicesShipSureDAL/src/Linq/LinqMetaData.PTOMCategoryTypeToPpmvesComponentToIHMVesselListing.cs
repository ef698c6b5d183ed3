///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	/// <summary>Meta-data class for the construction of Linq queries which are to be executed using LLBLGen Pro code.</summary>
	public partial class LinqMetaData: ILinqMetaData
	{
		/// <summary>Returns the datasource to use in a Linq query when targeting PTOMCategoryTypeToPpmvesComponentEntity instances.</summary>
		public DataSource2<PTOMCategoryTypeToPpmvesComponentEntity> PTOMCategoryTypeToPpmvesComponent
		{
			// Each read of this property builds a fresh DataSource2, so two queries started from
			// separate reads share no query state. Keep the property reference local to one query
			// if one source is wanted.
			get { return new DataSource2<PTOMCategoryTypeToPpmvesComponentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting PTOMCategoryTypeToVesInventoryEquipEntity instances.</summary>
		public DataSource2<PTOMCategoryTypeToVesInventoryEquipEntity> PTOMCategoryTypeToVesInventoryEquip
		{
			// The query runs through _adapterToUse only when it is enumerated or executed.
			// Building the query alone sends nothing to the database.
			get { return new DataSource2<PTOMCategoryTypeToVesInventoryEquipEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting PTOMRoleEntity instances.</summary>
		public DataSource2<PTOMRoleEntity> PTOMRole
		{
			// When _contextToUse is set, LLBLGen hands back the entity instance already held in
			// that context for a row fetched again. When the context is null, every fetch gets new
			// instances.
			get { return new DataSource2<PTOMRoleEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting PTOMRoleUserEntity instances.</summary>
		public DataSource2<PTOMRoleUserEntity> PTOMRoleUser
		{
			// A new ElementCreator per source keeps the sources from sharing a creator instance,
			// just as every other property here does.
			get { return new DataSource2<PTOMRoleUserEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting PTOMTypeEntity instances.</summary>
		public DataSource2<PTOMTypeEntity> PTOMType
		{
			// _customFunctionMappings lets .NET method calls in a query be translated to database
			// functions. A call with no mapping cannot be turned into SQL.
			get { return new DataSource2<PTOMTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting ChaseSettingEntity instances.</summary>
		public DataSource2<ChaseSettingEntity> ChaseSetting
		{
			// This is the same pattern as above. Only the entity type argument changes, and it
			// must match the property type.
			get { return new DataSource2<ChaseSettingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting CompanyRejectionReasonEntity instances.</summary>
		public DataSource2<CompanyRejectionReasonEntity> CompanyRejectionReason
		{
			get { return new DataSource2<CompanyRejectionReasonEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting ContractSupplierEntity instances.</summary>
		public DataSource2<ContractSupplierEntity> ContractSupplier
		{
			get { return new DataSource2<ContractSupplierEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting ContractSupplierTypeEntity instances.</summary>
		public DataSource2<ContractSupplierTypeEntity> ContractSupplierType
		{
			get { return new DataSource2<ContractSupplierTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting DeliveryAddressEntity instances.</summary>
		public DataSource2<DeliveryAddressEntity> DeliveryAddress
		{
			get { return new DataSource2<DeliveryAddressEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting DiscountEntity instances.</summary>
		public DataSource2<DiscountEntity> Discount
		{
			get { return new DataSource2<DiscountEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting EntInvComparatorDetailEntity instances.</summary>
		public DataSource2<EntInvComparatorDetailEntity> EntInvComparatorDetail
		{
			get { return new DataSource2<EntInvComparatorDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting EntInvCompRecoveryDetailEntity instances.</summary>
		public DataSource2<EntInvCompRecoveryDetailEntity> EntInvCompRecoveryDetail
		{
			get { return new DataSource2<EntInvCompRecoveryDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting EntInvoiceComparatorEntity instances.</summary>
		public DataSource2<EntInvoiceComparatorEntity> EntInvoiceComparator
		{
			get { return new DataSource2<EntInvoiceComparatorEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting EntInvoiceOrderLineDetailEntity instances.</summary>
		public DataSource2<EntInvoiceOrderLineDetailEntity> EntInvoiceOrderLineDetail
		{
			get { return new DataSource2<EntInvoiceOrderLineDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting EntityRollAndClearHistoryEntity instances.</summary>
		public DataSource2<EntityRollAndClearHistoryEntity> EntityRollAndClearHistory
		{
			// The property name may differ in case from the entity name, as in ENTOrderAuditLog
			// against ENTPurchInventoryauditLogEventType. Callers must use the exact casing shown.
			get { return new DataSource2<EntityRollAndClearHistoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting ENTOrderAuditEventTypeEntity instances.</summary>
		public DataSource2<ENTOrderAuditEventTypeEntity> ENTOrderAuditEventType
		{
			get { return new DataSource2<ENTOrderAuditEventTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting ENTOrderAuditLogEntity instances.</summary>
		public DataSource2<ENTOrderAuditLogEntity> ENTOrderAuditLog
		{
			get { return new DataSource2<ENTOrderAuditLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting EntOrderDeliveryEntity instances.</summary>
		public DataSource2<EntOrderDeliveryEntity> EntOrderDelivery
		{
			get { return new DataSource2<EntOrderDeliveryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting ENTOrderLineEntity instances.</summary>
		public DataSource2<ENTOrderLineEntity> ENTOrderLine
		{
			get { return new DataSource2<ENTOrderLineEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting ENTOrderNoteEntity instances.</summary>
		public DataSource2<ENTOrderNoteEntity> ENTOrderNote
		{
			get { return new DataSource2<ENTOrderNoteEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting ENTOrderNoteTypeEntity instances.</summary>
		public DataSource2<ENTOrderNoteTypeEntity> ENTOrderNoteType
		{
			get { return new DataSource2<ENTOrderNoteTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting EntorderServiceComponentMappingEntity instances.</summary>
		public DataSource2<EntorderServiceComponentMappingEntity> EntorderServiceComponentMapping
		{
			get { return new DataSource2<EntorderServiceComponentMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting ENTOrderStageEntity instances.</summary>
		public DataSource2<ENTOrderStageEntity> ENTOrderStage
		{
			get { return new DataSource2<ENTOrderStageEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting EntOrderStageDocCategoryMappingEntity instances.</summary>
		public DataSource2<EntOrderStageDocCategoryMappingEntity> EntOrderStageDocCategoryMapping
		{
			get { return new DataSource2<EntOrderStageDocCategoryMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting ENTOrderStageStatusMappingEntity instances.</summary>
		public DataSource2<ENTOrderStageStatusMappingEntity> ENTOrderStageStatusMapping
		{
			get { return new DataSource2<ENTOrderStageStatusMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting ENTOrderStatusEntity instances.</summary>
		public DataSource2<ENTOrderStatusEntity> ENTOrderStatus
		{
			get { return new DataSource2<ENTOrderStatusEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting ENTPURCHINVENTORYEntity instances.</summary>
		public DataSource2<ENTPURCHINVENTORYEntity> ENTPURCHINVENTORY
		{
			// ENTPURCHINVENTORY and ENTPURCHINVENTORYEQUIP are separate entity types from the
			// mixed-case EntPurchInventory members that follow. A query on one never returns rows
			// of another.
			get { return new DataSource2<ENTPURCHINVENTORYEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting ENTPurchInventoryAuditLogEntity instances.</summary>
		public DataSource2<ENTPurchInventoryAuditLogEntity> ENTPurchInventoryAuditLog
		{
			get { return new DataSource2<ENTPurchInventoryAuditLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting ENTPurchInventoryauditLogEventTypeEntity instances.</summary>
		public DataSource2<ENTPurchInventoryauditLogEventTypeEntity> ENTPurchInventoryauditLogEventType
		{
			get { return new DataSource2<ENTPurchInventoryauditLogEventTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting ENTPURCHINVENTORYEQUIPEntity instances.</summary>
		public DataSource2<ENTPURCHINVENTORYEQUIPEntity> ENTPURCHINVENTORYEQUIP
		{
			get { return new DataSource2<ENTPURCHINVENTORYEQUIPEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting EntPurchInventoryLocationEntity instances.</summary>
		public DataSource2<EntPurchInventoryLocationEntity> EntPurchInventoryLocation
		{
			get { return new DataSource2<EntPurchInventoryLocationEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting EntPurchInventoryPartsUsedEntity instances.</summary>
		public DataSource2<EntPurchInventoryPartsUsedEntity> EntPurchInventoryPartsUsed
		{
			get { return new DataSource2<EntPurchInventoryPartsUsedEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting EntPurchInventoryValueEntity instances.</summary>
		public DataSource2<EntPurchInventoryValueEntity> EntPurchInventoryValue
		{
			get { return new DataSource2<EntPurchInventoryValueEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting EntPurchManualDeliveryDetailEntity instances.</summary>
		public DataSource2<EntPurchManualDeliveryDetailEntity> EntPurchManualDeliveryDetail
		{
			get { return new DataSource2<EntPurchManualDeliveryDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting ENTPurchOrderEntity instances.</summary>
		public DataSource2<ENTPurchOrderEntity> ENTPurchOrder
		{
			// Queries that join order entities, such as ENTPurchOrder with ENTOrderLine, should
			// start from sources built on the same adapter. Every property here passes the same
			// _adapterToUse, which meets that rule.
			get { return new DataSource2<ENTPurchOrderEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting EntPurchOrderReceiptFeedbackEntity instances.</summary>
		public DataSource2<EntPurchOrderReceiptFeedbackEntity> EntPurchOrderReceiptFeedback
		{
			get { return new DataSource2<EntPurchOrderReceiptFeedbackEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting ENTPurchOrderTrackingEntity instances.</summary>
		public DataSource2<ENTPurchOrderTrackingEntity> ENTPurchOrderTracking
		{
			get { return new DataSource2<ENTPurchOrderTrackingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting ENTPURCHPARTICULAREntity instances.</summary>
		public DataSource2<ENTPURCHPARTICULAREntity> ENTPURCHPARTICULAR
		{
			get { return new DataSource2<ENTPURCHPARTICULAREntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting EntpurchReceiptOrderLineVoucherMappingEntity instances.</summary>
		public DataSource2<EntpurchReceiptOrderLineVoucherMappingEntity> EntpurchReceiptOrderLineVoucherMapping
		{
			get { return new DataSource2<EntpurchReceiptOrderLineVoucherMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting EntPurchUnmatchedInvoiceEntity instances.</summary>
		public DataSource2<EntPurchUnmatchedInvoiceEntity> EntPurchUnmatchedInvoice
		{
			get { return new DataSource2<EntPurchUnmatchedInvoiceEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting ENTSupOrderEntity instances.</summary>
		public DataSource2<ENTSupOrderEntity> ENTSupOrder
		{
			get { return new DataSource2<ENTSupOrderEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting ENTSupOrderLineEntity instances.</summary>
		public DataSource2<ENTSupOrderLineEntity> ENTSupOrderLine
		{
			get { return new DataSource2<ENTSupOrderLineEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting ENTTechDocumentEntity instances.</summary>
		public DataSource2<ENTTechDocumentEntity> ENTTechDocument
		{
			get { return new DataSource2<ENTTechDocumentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting FNARMatchedInvoiceEntity instances.</summary>
		public DataSource2<FNARMatchedInvoiceEntity> FNARMatchedInvoice
		{
			get { return new DataSource2<FNARMatchedInvoiceEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting GeneralAmountEntity instances.</summary>
		public DataSource2<GeneralAmountEntity> GeneralAmount
		{
			get { return new DataSource2<GeneralAmountEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting GroupSupplierOrderEntity instances.</summary>
		public DataSource2<GroupSupplierOrderEntity> GroupSupplierOrder
		{
			get { return new DataSource2<GroupSupplierOrderEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Returns the datasource to use in a Linq query when targeting IHMVesselListingEntity instances.</summary>
		public DataSource2<IHMVesselListingEntity> IHMVesselListing
		{
			// This file is marked as generated, so a new source of this kind belongs in a partial
			// class file of its own. A member with the same name as one here would not compile.
			get { return new DataSource2<IHMVesselListingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
	}
}
