/*
 * Provides one LINQ query root per entity type, each built by a getter as a new LLBLGen Pro
 * DataSource2 for that entity. Every getter hands the source the same four values: the class's
 * _adapterToUse, a fresh ElementCreator, _customFunctionMappings and _contextToUse. As a result,
 * all sources from one LinqMetaData instance share one adapter, one set of function mappings and
 * one context. A caller reads a property and composes operators such as Where, Select or Join on
 * the returned IQueryable. Because of deferred execution, the query runs through the adapter only
 * when it is enumerated or otherwise executed. Nothing is cached, and each property name is its
 * entity class name without the Entity suffix.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using HelperClasses = EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	public partial class LinqMetaData : ILinqMetaData
	{
        /// <summary>
        /// A new DataSource2 is built on every read, so two reads of InventoryHistoryReason return
        /// two separate objects. The four fields are read at the moment of the call, so reassigning
        /// _adapterToUse afterwards does not change the adapter that an existing source already
        /// holds.
        /// </summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InventoryHistoryReasonEntity> InventoryHistoryReason
        {
            // The argument order (adapter, element creator, function mappings, context) is the
            // same in every getter here. The type argument is the only thing that differs between
            // getters, and it alone decides which entity a source queries, so when adding an
            // entity it must match the property name.
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InventoryHistoryReasonEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        /// <summary>
        /// Reading InvoiceComparator does no database work by itself; only executing a query built
        /// on the returned source contacts the database through _adapterToUse.
        /// </summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceComparatorEntity> InvoiceComparator
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceComparatorEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        /// <summary>
        /// Each read allocates both a DataSource2 and an ElementCreator. Code that reads
        /// Maintenance on every loop iteration allocates both objects each time, and keeping the
        /// returned source in a local variable avoids that.
        /// </summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MaintenanceEntity> Maintenance
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MaintenanceEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        /// <summary>
        /// MasterChartAuditEventLog and MasterChartAuditEventType are separate roots. Relating log
        /// rows to their types means joining the two sources in one query, and both carry the same
        /// adapter, mappings and context.
        /// </summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MasterChartAuditEventLogEntity> MasterChartAuditEventLog
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MasterChartAuditEventLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MasterChartAuditEventTypeEntity> MasterChartAuditEventType
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MasterChartAuditEventTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        /// <summary>
        /// The lower-case "unit" matches MeasurementunitEntity exactly, keeping the rule that a
        /// property name equals its entity class name minus the Entity suffix.
        /// </summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MeasurementunitEntity> Measurementunit
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MeasurementunitEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        /// <summary>
        /// _customFunctionMappings is what lets a .NET method called inside a query on
        /// OcrDocumentTracker be translated to a mapped database function. Such calls depend on
        /// that mapping being present in the shared field.
        /// </summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OcrDocumentTrackerEntity> OcrDocumentTracker
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OcrDocumentTrackerEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        /// <summary>
        /// Properties run in case-insensitive alphabetical order of entity name. For example,
        /// OrderAuditEventType precedes OrderAuditLog because, after "OrderAudit", E sorts before
        /// L.
        /// </summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderAuditEventTypeEntity> OrderAuditEventType
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderAuditEventTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderAuditLogEntity> OrderAuditLog
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderAuditLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderAuthorisationEntity> OrderAuthorisation
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderAuthorisationEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        /// <summary>
        /// Each getter starts from a new, unfiltered source. A Where applied to one OrderDelivery
        /// result does not narrow what any later read of OrderDelivery or another property returns.
        /// </summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderDeliveryEntity> OrderDelivery
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderDeliveryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderFlightDetailEntity> OrderFlightDetail
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderFlightDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        /// <summary>
        /// OrderFreightCargo, OrderFreightDetail and OrderFreightHeader are three distinct roots. A
        /// query spanning a header and its details joins these sources, and all three pass the same
        /// _contextToUse.
        /// </summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderFreightCargoEntity> OrderFreightCargo
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderFreightCargoEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderFreightDetailEntity> OrderFreightDetail
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderFreightDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderFreightHeaderEntity> OrderFreightHeader
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderFreightHeaderEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        /// <summary>
        /// OrderLine and OrderLineSplitInfo are separate sources. Split information for a line is
        /// reached by joining or filtering across them, not through OrderLine alone.
        /// </summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderLineEntity> OrderLine
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderLineEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderLineSplitInfoEntity> OrderLineSplitInfo
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderLineSplitInfoEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderNoteEntity> OrderNote
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderNoteEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderNoteTypeEntity> OrderNoteType
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderNoteTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderServiceComponentMappingEntity> OrderServiceComponentMapping
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderServiceComponentMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        /// <summary>
        /// OrderStatus follows OrderServiceComponentMapping because, after "OrderS", e sorts before
        /// t. New entities belong at their alphabetical position so the order stays intact.
        /// </summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderStatusEntity> OrderStatus
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderStatusEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderTypeSparePartMappingEntity> OrderTypeSparePartMapping
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderTypeSparePartMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PartCostHistoryEntity> PartCostHistory
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PartCostHistoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        /// <summary>
        /// For example, Project.Where(condition).ToList() builds a fresh source, adds the filter to
        /// the expression tree, and then performs one fetch through _adapterToUse when ToList
        /// enumerates the result.
        /// </summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ProjectEntity> Project
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ProjectEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        /// <summary>
        /// PurchaseOrderSplitInfo sorts before PurchasingTracker because, ignoring case, "purchase"
        /// and "purchasi" first differ at their eighth letter, and e comes before i.
        /// </summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchaseOrderSplitInfoEntity> PurchaseOrderSplitInfo
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchaseOrderSplitInfoEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchasingTrackerEntity> PurchasingTracker
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchasingTrackerEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        /// <summary>
        /// PurchAttributeLookup follows PurchasingTracker because "purchas" and "purchat" differ at
        /// the seventh letter, and s comes before t.
        /// </summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchAttributeLookupEntity> PurchAttributeLookup
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchAttributeLookupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchCatalogRespOfficeMapEntity> PurchCatalogRespOfficeMap
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchCatalogRespOfficeMapEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchCompanyComplianceDetailEntity> PurchCompanyComplianceDetail
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchCompanyComplianceDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchCompanyComplianceQuestionEntity> PurchCompanyComplianceQuestion
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchCompanyComplianceQuestionEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        /// <summary>
        /// The upper-case PURCH prefix is kept exactly as in the entity class name and does not
        /// affect placement. PURCHCompanyCreditDaysDiscount follows PurchCompanyComplianceQuestion
        /// because, after the shared "PurchCompanyC", o sorts before r.
        /// </summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PURCHCompanyCreditDaysDiscountEntity> PURCHCompanyCreditDaysDiscount
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PURCHCompanyCreditDaysDiscountEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PURCHCompanyDiscountOfficeLinkEntity> PURCHCompanyDiscountOfficeLink
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PURCHCompanyDiscountOfficeLinkEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PURCHDisputeInvoiceReasonEntity> PURCHDisputeInvoiceReason
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PURCHDisputeInvoiceReasonEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        /// <summary>
        /// PURCHIncoTerm sorts after PURCHDisputeInvoiceReason and before the PURCHInsurance
        /// entries, since D precedes I, and "Inc" precedes "Ins" because c precedes s.
        /// </summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PURCHIncoTermEntity> PURCHIncoTerm
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PURCHIncoTermEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PURCHInsuranceHullMachineryEntity> PURCHInsuranceHullMachinery
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PURCHInsuranceHullMachineryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PURCHInsurancePiclubEntity> PURCHInsurancePiclub
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PURCHInsurancePiclubEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        /// <summary>
        /// C# names are case-sensitive, so Purchorder and the PurchOrder... properties below are
        /// distinct members. Purchorder queries only PurchorderEntity, and PurchOrderPrioritySort
        /// follows it because it extends the same letters.
        /// </summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity> Purchorder
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchOrderPrioritySortEntity> PurchOrderPrioritySort
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchOrderPrioritySortEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        /// <summary>
        /// PurchOrderText precedes PurchOrderTracking because, after "PurchOrderT", e sorts before
        /// r.
        /// </summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchOrderTextEntity> PurchOrderText
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchOrderTextEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchOrderTrackingEntity> PurchOrderTracking
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchOrderTrackingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        /// <summary>
        /// PURCHSmartSplitApplicableVessel precedes the PurchSupplier entries because, after
        /// "Purchs", m sorts before u.
        /// </summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PURCHSmartSplitApplicableVesselEntity> PURCHSmartSplitApplicableVessel
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PURCHSmartSplitApplicableVesselEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchSupplierCategoryEntity> PurchSupplierCategory
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchSupplierCategoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        /// <summary>
        /// PurchSupplierCategoryMapping directly follows PurchSupplierCategory because it begins
        /// with that whole name. The two remain separate roots for separate entity types.
        /// </summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchSupplierCategoryMappingEntity> PurchSupplierCategoryMapping
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchSupplierCategoryMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchTypeComplianceQuestionsMappingEntity> PurchTypeComplianceQuestionsMapping
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PurchTypeComplianceQuestionsMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        /// <summary>
        /// PURCHVesInsuranceAuditLog and PURCHVesInsuranceEventType come before
        /// PURCHVesselInsurance because, after "PurchVes", i sorts before s.
        /// </summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PURCHVesInsuranceAuditLogEntity> PURCHVesInsuranceAuditLog
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PURCHVesInsuranceAuditLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PURCHVesInsuranceEventTypeEntity> PURCHVesInsuranceEventType
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PURCHVesInsuranceEventTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PURCHVesselInsuranceEntity> PURCHVesselInsurance
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PURCHVesselInsuranceEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        /// <summary>
        /// QuoteAuthorizationAuditLog is built like every other source here. Its queries use the
        /// same adapter, function mappings and context as the purchase-order sources above it.
        /// </summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.QuoteAuthorizationAuditLogEntity> QuoteAuthorizationAuditLog
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.QuoteAuthorizationAuditLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }

        /// <summary>
        /// SparePartType closes the alphabetical run that begins at InventoryHistoryReason. A new
        /// entity named after SparePartType would be added after this getter.
        /// </summary>
        public DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SparePartTypeEntity> SparePartType
        {
            get { return new DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SparePartTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
	}
}
