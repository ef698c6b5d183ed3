///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.QuerySpec;
using SD.LLBLGen.Pro.QuerySpec.Adapter;
using SD.LLBLGen.Pro.ORMSupportClasses;


using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class to produce queries for specific fields, which can be used to create more complex queries for the actual persistence engine</summary>
	public partial class QueryFactory {
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: PMSLibraryReportFormEntity.</summary>
		public EntityQuery<PMSLibraryReportFormEntity> PMSLibraryReportForm {
			// Each read of this property calls Create again and hands back its result, so a caller
			// that adds filters or sorting should keep the returned query in a local rather than
			// reading the property twice and expecting the second read to carry the first one's
			// changes.
			get { return Create<PMSLibraryReportFormEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: PMSLibraryReportFormFieldEntity.</summary>
		public EntityQuery<PMSLibraryReportFormFieldEntity> PMSLibraryReportFormField {
			// The entity type argument alone selects which stored records the query targets;
			// nothing else in this getter narrows it.
			get { return Create<PMSLibraryReportFormFieldEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: PMSLibraryRoundJobParameterEntity.</summary>
		public EntityQuery<PMSLibraryRoundJobParameterEntity> PMSLibraryRoundJobParameter {
			get { return Create<PMSLibraryRoundJobParameterEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: PMSLibraryRoundJobScheduleTaskEntity.</summary>
		public EntityQuery<PMSLibraryRoundJobScheduleTaskEntity> PMSLibraryRoundJobScheduleTask {
			get { return Create<PMSLibraryRoundJobScheduleTaskEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: PMSLibraryScheduleTaskEntity.</summary>
		public EntityQuery<PMSLibraryScheduleTaskEntity> PMSLibraryScheduleTask {
			get { return Create<PMSLibraryScheduleTaskEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: PMSLibraryScheduleTaskIntervalValueEntity.</summary>
		public EntityQuery<PMSLibraryScheduleTaskIntervalValueEntity> PMSLibraryScheduleTaskIntervalValue {
			get { return Create<PMSLibraryScheduleTaskIntervalValueEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: PMSLibraryScheduleTaskMappedRankEntity.</summary>
		public EntityQuery<PMSLibraryScheduleTaskMappedRankEntity> PMSLibraryScheduleTaskMappedRank {
			get { return Create<PMSLibraryScheduleTaskMappedRankEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: PMSLibraryScheduleTaskPartsConsumableEntity.</summary>
		public EntityQuery<PMSLibraryScheduleTaskPartsConsumableEntity> PMSLibraryScheduleTaskPartsConsumable {
			get { return Create<PMSLibraryScheduleTaskPartsConsumableEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: PortAlertEntity.</summary>
		public EntityQuery<PortAlertEntity> PortAlert {
			// Port queries follow the same pattern as the maintenance-library ones above: there is
			// no shared state between properties, so the order in which they are read does not
			// matter.
			get { return Create<PortAlertEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: PortServiceEntity.</summary>
		public EntityQuery<PortServiceEntity> PortService {
			get { return Create<PortServiceEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: PortServiceTypeEntity.</summary>
		public EntityQuery<PortServiceTypeEntity> PortServiceType {
			get { return Create<PortServiceTypeEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: PTOMCategoryEntity.</summary>
		public EntityQuery<PTOMCategoryEntity> PTOMCategory {
			get { return Create<PTOMCategoryEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: PTOMCategoryRoleEntity.</summary>
		public EntityQuery<PTOMCategoryRoleEntity> PTOMCategoryRole {
			get { return Create<PTOMCategoryRoleEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: PTOMCategoryTypeToPpmvesComponentEntity.</summary>
		public EntityQuery<PTOMCategoryTypeToPpmvesComponentEntity> PTOMCategoryTypeToPpmvesComponent {
			get { return Create<PTOMCategoryTypeToPpmvesComponentEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: PTOMCategoryTypeToVesInventoryEquipEntity.</summary>
		public EntityQuery<PTOMCategoryTypeToVesInventoryEquipEntity> PTOMCategoryTypeToVesInventoryEquip {
			get { return Create<PTOMCategoryTypeToVesInventoryEquipEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: PTOMRoleEntity.</summary>
		public EntityQuery<PTOMRoleEntity> PTOMRole {
			get { return Create<PTOMRoleEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: PTOMRoleUserEntity.</summary>
		public EntityQuery<PTOMRoleUserEntity> PTOMRoleUser {
			get { return Create<PTOMRoleUserEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: PTOMTypeEntity.</summary>
		public EntityQuery<PTOMTypeEntity> PTOMType {
			get { return Create<PTOMTypeEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: ChaseSettingEntity.</summary>
		public EntityQuery<ChaseSettingEntity> ChaseSetting {
			// Entries here are not in strict alphabetical order, so a search for a property should
			// go by name rather than by position.
			get { return Create<ChaseSettingEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: CompanyRejectionReasonEntity.</summary>
		public EntityQuery<CompanyRejectionReasonEntity> CompanyRejectionReason {
			get { return Create<CompanyRejectionReasonEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: ContractSupplierEntity.</summary>
		public EntityQuery<ContractSupplierEntity> ContractSupplier {
			get { return Create<ContractSupplierEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: ContractSupplierTypeEntity.</summary>
		public EntityQuery<ContractSupplierTypeEntity> ContractSupplierType {
			get { return Create<ContractSupplierTypeEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: DeliveryAddressEntity.</summary>
		public EntityQuery<DeliveryAddressEntity> DeliveryAddress {
			get { return Create<DeliveryAddressEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: DiscountEntity.</summary>
		public EntityQuery<DiscountEntity> Discount {
			get { return Create<DiscountEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: EntInvComparatorDetailEntity.</summary>
		public EntityQuery<EntInvComparatorDetailEntity> EntInvComparatorDetail {
			get { return Create<EntInvComparatorDetailEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: EntInvCompRecoveryDetailEntity.</summary>
		public EntityQuery<EntInvCompRecoveryDetailEntity> EntInvCompRecoveryDetail {
			get { return Create<EntInvCompRecoveryDetailEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: EntInvoiceComparatorEntity.</summary>
		public EntityQuery<EntInvoiceComparatorEntity> EntInvoiceComparator {
			get { return Create<EntInvoiceComparatorEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: EntInvoiceOrderLineDetailEntity.</summary>
		public EntityQuery<EntInvoiceOrderLineDetailEntity> EntInvoiceOrderLineDetail {
			get { return Create<EntInvoiceOrderLineDetailEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: EntityRollAndClearHistoryEntity.</summary>
		public EntityQuery<EntityRollAndClearHistoryEntity> EntityRollAndClearHistory {
			// The property name differs from the type name only by the trailing "Entity" suffix,
			// which keeps the mapping mechanical for every member of this class.
			get { return Create<EntityRollAndClearHistoryEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: ENTOrderAuditEventTypeEntity.</summary>
		public EntityQuery<ENTOrderAuditEventTypeEntity> ENTOrderAuditEventType {
			// This name and the one for OrderAuditEventType differ in more than casing, since they
			// use different entity types. Each property must keep its own type argument, or
			// queries would silently target the other table.
			get { return Create<ENTOrderAuditEventTypeEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: ENTOrderAuditLogEntity.</summary>
		public EntityQuery<ENTOrderAuditLogEntity> ENTOrderAuditLog {
			// This property and OrderAuditLog return queries over different entity types despite
			// the similar names, so callers must pick the one whose type matches the records they
			// expect.
			get { return Create<ENTOrderAuditLogEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: EntOrderDeliveryEntity.</summary>
		public EntityQuery<EntOrderDeliveryEntity> EntOrderDelivery {
			get { return Create<EntOrderDeliveryEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: ENTOrderLineEntity.</summary>
		public EntityQuery<ENTOrderLineEntity> ENTOrderLine {
			get { return Create<ENTOrderLineEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: ENTOrderNoteEntity.</summary>
		public EntityQuery<ENTOrderNoteEntity> ENTOrderNote {
			get { return Create<ENTOrderNoteEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: ENTOrderNoteTypeEntity.</summary>
		public EntityQuery<ENTOrderNoteTypeEntity> ENTOrderNoteType {
			get { return Create<ENTOrderNoteTypeEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: EntorderServiceComponentMappingEntity.</summary>
		public EntityQuery<EntorderServiceComponentMappingEntity> EntorderServiceComponentMapping {
			get { return Create<EntorderServiceComponentMappingEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: ENTOrderStageEntity.</summary>
		public EntityQuery<ENTOrderStageEntity> ENTOrderStage {
			get { return Create<ENTOrderStageEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: EntOrderStageDocCategoryMappingEntity.</summary>
		public EntityQuery<EntOrderStageDocCategoryMappingEntity> EntOrderStageDocCategoryMapping {
			get { return Create<EntOrderStageDocCategoryMappingEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: ENTOrderStageStatusMappingEntity.</summary>
		public EntityQuery<ENTOrderStageStatusMappingEntity> ENTOrderStageStatusMapping {
			get { return Create<ENTOrderStageStatusMappingEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: ENTOrderStatusEntity.</summary>
		public EntityQuery<ENTOrderStatusEntity> ENTOrderStatus {
			get { return Create<ENTOrderStatusEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: ENTPURCHINVENTORYEntity.</summary>
		public EntityQuery<ENTPURCHINVENTORYEntity> ENTPURCHINVENTORY {
			// The upper-case name is used exactly as the entity type spells it. Renaming the
			// property alone would break callers without changing which records are queried.
			get { return Create<ENTPURCHINVENTORYEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: ENTPurchInventoryAuditLogEntity.</summary>
		public EntityQuery<ENTPurchInventoryAuditLogEntity> ENTPurchInventoryAuditLog {
			get { return Create<ENTPurchInventoryAuditLogEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: ENTPurchInventoryauditLogEventTypeEntity.</summary>
		public EntityQuery<ENTPurchInventoryauditLogEventTypeEntity> ENTPurchInventoryauditLogEventType {
			// The mixed casing in "Inventoryaudit" mirrors the entity type name and must stay
			// identical to it for the getter and type argument to line up.
			get { return Create<ENTPurchInventoryauditLogEventTypeEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: ENTPURCHINVENTORYEQUIPEntity.</summary>
		public EntityQuery<ENTPURCHINVENTORYEQUIPEntity> ENTPURCHINVENTORYEQUIP {
			get { return Create<ENTPURCHINVENTORYEQUIPEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: EntPurchInventoryLocationEntity.</summary>
		public EntityQuery<EntPurchInventoryLocationEntity> EntPurchInventoryLocation {
			get { return Create<EntPurchInventoryLocationEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: EntPurchInventoryPartsUsedEntity.</summary>
		public EntityQuery<EntPurchInventoryPartsUsedEntity> EntPurchInventoryPartsUsed {
			get { return Create<EntPurchInventoryPartsUsedEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: EntPurchInventoryValueEntity.</summary>
		public EntityQuery<EntPurchInventoryValueEntity> EntPurchInventoryValue {
			get { return Create<EntPurchInventoryValueEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: EntPurchManualDeliveryDetailEntity.</summary>
		public EntityQuery<EntPurchManualDeliveryDetailEntity> EntPurchManualDeliveryDetail {
			get { return Create<EntPurchManualDeliveryDetailEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: ENTPurchOrderEntity.</summary>
		public EntityQuery<ENTPurchOrderEntity> ENTPurchOrder {
			get { return Create<ENTPurchOrderEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: EntPurchOrderReceiptFeedbackEntity.</summary>
		public EntityQuery<EntPurchOrderReceiptFeedbackEntity> EntPurchOrderReceiptFeedback {
			get { return Create<EntPurchOrderReceiptFeedbackEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: ENTPurchOrderTrackingEntity.</summary>
		public EntityQuery<ENTPurchOrderTrackingEntity> ENTPurchOrderTracking {
			get { return Create<ENTPurchOrderTrackingEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: ENTPURCHPARTICULAREntity.</summary>
		public EntityQuery<ENTPURCHPARTICULAREntity> ENTPURCHPARTICULAR {
			get { return Create<ENTPURCHPARTICULAREntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: EntpurchReceiptOrderLineVoucherMappingEntity.</summary>
		public EntityQuery<EntpurchReceiptOrderLineVoucherMappingEntity> EntpurchReceiptOrderLineVoucherMapping {
			// The property name keeps the lower-case "p" of its entity type, unlike the
			// neighbouring Ent members.
			get { return Create<EntpurchReceiptOrderLineVoucherMappingEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: EntPurchUnmatchedInvoiceEntity.</summary>
		public EntityQuery<EntPurchUnmatchedInvoiceEntity> EntPurchUnmatchedInvoice {
			get { return Create<EntPurchUnmatchedInvoiceEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: ENTSupOrderEntity.</summary>
		public EntityQuery<ENTSupOrderEntity> ENTSupOrder {
			get { return Create<ENTSupOrderEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: ENTSupOrderLineEntity.</summary>
		public EntityQuery<ENTSupOrderLineEntity> ENTSupOrderLine {
			get { return Create<ENTSupOrderLineEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: ENTTechDocumentEntity.</summary>
		public EntityQuery<ENTTechDocumentEntity> ENTTechDocument {
			get { return Create<ENTTechDocumentEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: FNARMatchedInvoiceEntity.</summary>
		public EntityQuery<FNARMatchedInvoiceEntity> FNARMatchedInvoice {
			get { return Create<FNARMatchedInvoiceEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: GeneralAmountEntity.</summary>
		public EntityQuery<GeneralAmountEntity> GeneralAmount {
			get { return Create<GeneralAmountEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: GroupSupplierOrderEntity.</summary>
		public EntityQuery<GroupSupplierOrderEntity> GroupSupplierOrder {
			get { return Create<GroupSupplierOrderEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: IHMVesselListingEntity.</summary>
		public EntityQuery<IHMVesselListingEntity> IHMVesselListing {
			get { return Create<IHMVesselListingEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: InventoryHistoryReasonEntity.</summary>
		public EntityQuery<InventoryHistoryReasonEntity> InventoryHistoryReason {
			get { return Create<InventoryHistoryReasonEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: InvoiceComparatorEntity.</summary>
		public EntityQuery<InvoiceComparatorEntity> InvoiceComparator {
			get { return Create<InvoiceComparatorEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: MaintenanceEntity.</summary>
		public EntityQuery<MaintenanceEntity> Maintenance {
			get { return Create<MaintenanceEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: MasterChartAuditEventLogEntity.</summary>
		public EntityQuery<MasterChartAuditEventLogEntity> MasterChartAuditEventLog {
			get { return Create<MasterChartAuditEventLogEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: MasterChartAuditEventTypeEntity.</summary>
		public EntityQuery<MasterChartAuditEventTypeEntity> MasterChartAuditEventType {
			get { return Create<MasterChartAuditEventTypeEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: MeasurementunitEntity.</summary>
		public EntityQuery<MeasurementunitEntity> Measurementunit {
			get { return Create<MeasurementunitEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: OcrDocumentTrackerEntity.</summary>
		public EntityQuery<OcrDocumentTrackerEntity> OcrDocumentTracker {
			get { return Create<OcrDocumentTrackerEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: OrderAuditEventTypeEntity.</summary>
		public EntityQuery<OrderAuditEventTypeEntity> OrderAuditEventType {
			get { return Create<OrderAuditEventTypeEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: OrderAuditLogEntity.</summary>
		public EntityQuery<OrderAuditLogEntity> OrderAuditLog {
			get { return Create<OrderAuditLogEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: OrderAuthorisationEntity.</summary>
		public EntityQuery<OrderAuthorisationEntity> OrderAuthorisation {
			get { return Create<OrderAuthorisationEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: OrderDeliveryEntity.</summary>
		public EntityQuery<OrderDeliveryEntity> OrderDelivery {
			get { return Create<OrderDeliveryEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: OrderFlightDetailEntity.</summary>
		public EntityQuery<OrderFlightDetailEntity> OrderFlightDetail {
			get { return Create<OrderFlightDetailEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: OrderFreightCargoEntity.</summary>
		public EntityQuery<OrderFreightCargoEntity> OrderFreightCargo {
			get { return Create<OrderFreightCargoEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: OrderFreightDetailEntity.</summary>
		public EntityQuery<OrderFreightDetailEntity> OrderFreightDetail {
			get { return Create<OrderFreightDetailEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: OrderFreightHeaderEntity.</summary>
		public EntityQuery<OrderFreightHeaderEntity> OrderFreightHeader {
			get { return Create<OrderFreightHeaderEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: OrderLineEntity.</summary>
		public EntityQuery<OrderLineEntity> OrderLine {
			// OrderLine and ENTOrderLine, as well as OrderDelivery and EntOrderDelivery, are
			// separate entity types. A query built from one cannot be used to read the other's
			// records.
			get { return Create<OrderLineEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: OrderLineSplitInfoEntity.</summary>
		public EntityQuery<OrderLineSplitInfoEntity> OrderLineSplitInfo {
			get { return Create<OrderLineSplitInfoEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: OrderNoteEntity.</summary>
		public EntityQuery<OrderNoteEntity> OrderNote {
			get { return Create<OrderNoteEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: OrderNoteTypeEntity.</summary>
		public EntityQuery<OrderNoteTypeEntity> OrderNoteType {
			get { return Create<OrderNoteTypeEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: OrderServiceComponentMappingEntity.</summary>
		public EntityQuery<OrderServiceComponentMappingEntity> OrderServiceComponentMapping {
			get { return Create<OrderServiceComponentMappingEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: OrderStatusEntity.</summary>
		public EntityQuery<OrderStatusEntity> OrderStatus {
			get { return Create<OrderStatusEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: OrderTypeSparePartMappingEntity.</summary>
		public EntityQuery<OrderTypeSparePartMappingEntity> OrderTypeSparePartMapping {
			get { return Create<OrderTypeSparePartMappingEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: PartCostHistoryEntity.</summary>
		public EntityQuery<PartCostHistoryEntity> PartCostHistory {
			get { return Create<PartCostHistoryEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: ProjectEntity.</summary>
		public EntityQuery<ProjectEntity> Project {
			get { return Create<ProjectEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: PurchaseOrderSplitInfoEntity.</summary>
		public EntityQuery<PurchaseOrderSplitInfoEntity> PurchaseOrderSplitInfo {
			get { return Create<PurchaseOrderSplitInfoEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: PurchasingTrackerEntity.</summary>
		public EntityQuery<PurchasingTrackerEntity> PurchasingTracker {
			get { return Create<PurchasingTrackerEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: PurchAttributeLookupEntity.</summary>
		public EntityQuery<PurchAttributeLookupEntity> PurchAttributeLookup {
			get { return Create<PurchAttributeLookupEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: PurchCatalogRespOfficeMapEntity.</summary>
		public EntityQuery<PurchCatalogRespOfficeMapEntity> PurchCatalogRespOfficeMap {
			get { return Create<PurchCatalogRespOfficeMapEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: PurchCompanyComplianceDetailEntity.</summary>
		public EntityQuery<PurchCompanyComplianceDetailEntity> PurchCompanyComplianceDetail {
			get { return Create<PurchCompanyComplianceDetailEntity>();}
		}
		/// <summary>Creates a new QueryImpl/ComparisonOperator/PredicateExpressionImpl/SelfServicingPredicateExpressionImpl for the entity: PurchCompanyComplianceQuestionEntity.</summary>
		public EntityQuery<PurchCompanyComplianceQuestionEntity> PurchCompanyComplianceQuestion {
			// Because the class is partial, hand-written members can live in a separate file of
			// the same class. This keeps them apart from this block of uniform getters.
			get { return Create<PurchCompanyComplianceQuestionEntity>();}
		}
	}
}
