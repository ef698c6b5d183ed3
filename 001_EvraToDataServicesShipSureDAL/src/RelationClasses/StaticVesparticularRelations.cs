/*
 * Holds one cached relation object for each of 58 relation properties of VesparticularRelations,
 * so internal code can reuse fixed relation instances instead of building a new one on every use.
 * Each field is set by constructing a fresh VesparticularRelations and reading the property whose
 * name the field repeats, plus a Static suffix. All fields are set together the first time the
 * class is used, in declaration order, and none is ever reassigned. Every caller shares these same
 * objects, so treat them as read-only: IEntityRelation exposes settable members, as the other
 * relation classes show when they assign the inheritance info.
 */
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesparticularRelations
	{
		/// <summary>
		/// Each initializer reads its property once, on a short-lived VesparticularRelations
		/// instance. If any getter in this list throws, type initialization fails, and every field
		/// of this class then raises TypeInitializationException, not just the one that broke.
		/// </summary>
		internal static readonly IEntityRelation CatalogEquipmentEntityUsingPtrIdStatic = new VesparticularRelations().CatalogEquipmentEntityUsingPtrId;
		/// <summary>
		/// Catalog and Catalogue differ only in spelling, yet they are two distinct properties and
		/// two distinct cached objects. Pick the field whose name matches the relation you mean.
		/// </summary>
		internal static readonly IEntityRelation CatalogueEquipmentEntityUsingPtrIdStatic = new VesparticularRelations().CatalogueEquipmentEntityUsingPtrId;
		internal static readonly IEntityRelation DefectWorkOrderEntityUsingPtrIdStatic = new VesparticularRelations().DefectWorkOrderEntityUsingPtrId;
		internal static readonly IEntityRelation ElbComponentTestDetailEntityUsingPtrIdStatic = new VesparticularRelations().ElbComponentTestDetailEntityUsingPtrId;
		/// <summary>
		/// readonly stops the field being pointed elsewhere, but it does not freeze the object.
		/// Setting a member on one of these relations changes it for every piece of code that reads
		/// the same field.
		/// </summary>
		internal static readonly IEntityRelation ElbVesselParameterEntityUsingPtrIdStatic = new VesparticularRelations().ElbVesselParameterEntityUsingPtrId;
		internal static readonly IEntityRelation ElbVesselTabEntityUsingPtrIdStatic = new VesparticularRelations().ElbVesselTabEntityUsingPtrId;
		internal static readonly IEntityRelation EnvmanOzonrecordEntityUsingPtrIdStatic = new VesparticularRelations().EnvmanOzonrecordEntityUsingPtrId;
		internal static readonly IEntityRelation HotelDefectComponentDefectTypeEntityUsingPtrIdStatic = new VesparticularRelations().HotelDefectComponentDefectTypeEntityUsingPtrId;
		internal static readonly IEntityRelation HotelDefectEquipmentServiceLogEntityUsingPtrIdStatic = new VesparticularRelations().HotelDefectEquipmentServiceLogEntityUsingPtrId;
		/// <summary>
		/// The next three fields all target HotelDefectWorkOrderEntity but come from different
		/// properties (PtrId, PmsPtrId, PtrIdParent). They are separate relation objects, so
		/// swapping one for another changes which relation a caller gets.
		/// </summary>
		internal static readonly IEntityRelation HotelDefectWorkOrderEntityUsingPtrIdStatic = new VesparticularRelations().HotelDefectWorkOrderEntityUsingPtrId;
		internal static readonly IEntityRelation HotelDefectWorkOrderEntityUsingPmsPtrIdStatic = new VesparticularRelations().HotelDefectWorkOrderEntityUsingPmsPtrId;
		internal static readonly IEntityRelation HotelDefectWorkOrderEntityUsingPtrIdParentStatic = new VesparticularRelations().HotelDefectWorkOrderEntityUsingPtrIdParent;
		internal static readonly IEntityRelation InspectionTypeComponentMappingEntityUsingPtrIdStatic = new VesparticularRelations().InspectionTypeComponentMappingEntityUsingPtrId;
		internal static readonly IEntityRelation VesInspectionSectionEntityUsingPtrIdStatic = new VesparticularRelations().VesInspectionSectionEntityUsingPtrId;
		internal static readonly IEntityRelation JsaComponentDetailEntityUsingPtrIdStatic = new VesparticularRelations().JsaComponentDetailEntityUsingPtrId;
		internal static readonly IEntityRelation HierarchyExplorerMappingEntityUsingPtrIdStatic = new VesparticularRelations().HierarchyExplorerMappingEntityUsingPtrId;
		internal static readonly IEntityRelation PPMComponentHierarchyCountEntityUsingPtrIdStatic = new VesparticularRelations().PPMComponentHierarchyCountEntityUsingPtrId;
		internal static readonly IEntityRelation PpmVesParticRunTimeEntityUsingPtrIdStatic = new VesparticularRelations().PpmVesParticRunTimeEntityUsingPtrId;
		internal static readonly IEntityRelation PpmVesParticRuntimeHistoryEntityUsingPtrIdStatic = new VesparticularRelations().PpmVesParticRuntimeHistoryEntityUsingPtrId;
		/// <summary>
		/// As with every field here, the value is taken once at type initialization. Later reads
		/// return that same instance and never call the property again.
		/// </summary>
		internal static readonly IEntityRelation ScheduleTaskEntityUsingPtrIdStatic = new VesparticularRelations().ScheduleTaskEntityUsingPtrId;
		internal static readonly IEntityRelation VesparticularAlternateDetailEntityUsingPtrIdStatic = new VesparticularRelations().VesparticularAlternateDetailEntityUsingPtrId;
		internal static readonly IEntityRelation VesParticularAttributeDetailEntityUsingPtrIdStatic = new VesparticularRelations().VesParticularAttributeDetailEntityUsingPtrId;
		internal static readonly IEntityRelation VesParticularCatalogueMappingEntityUsingPtrIdStatic = new VesparticularRelations().VesParticularCatalogueMappingEntityUsingPtrId;
		/// <summary>
		/// These two fields point at VesselPurchaseBasketEntity through different properties, PtrId
		/// and PtrIdMain. Keep them distinct when choosing a relation.
		/// </summary>
		internal static readonly IEntityRelation VesselPurchaseBasketEntityUsingPtrIdStatic = new VesparticularRelations().VesselPurchaseBasketEntityUsingPtrId;
		internal static readonly IEntityRelation VesselPurchaseBasketEntityUsingPtrIdMainStatic = new VesparticularRelations().VesselPurchaseBasketEntityUsingPtrIdMain;
		internal static readonly IEntityRelation WorkOrderEntityUsingPtrIdStatic = new VesparticularRelations().WorkOrderEntityUsingPtrId;
		internal static readonly IEntityRelation OrderLineEntityUsingPtrIdStatic = new VesparticularRelations().OrderLineEntityUsingPtrId;
		/// <summary>
		/// Two relations to OrderServiceComponentMappingEntity, read from the PtrId and
		/// PtrIdPurchOrder properties. Like the pairs above, they are distinct cached objects.
		/// </summary>
		internal static readonly IEntityRelation OrderServiceComponentMappingEntityUsingPtrIdStatic = new VesparticularRelations().OrderServiceComponentMappingEntityUsingPtrId;
		internal static readonly IEntityRelation OrderServiceComponentMappingEntityUsingPtrIdPurchOrderStatic = new VesparticularRelations().OrderServiceComponentMappingEntityUsingPtrIdPurchOrder;
		internal static readonly IEntityRelation PurchorderEntityUsingPtrIdStatic = new VesparticularRelations().PurchorderEntityUsingPtrId;
		internal static readonly IEntityRelation InspectionFindingEntityUsingPtrIdStatic = new VesparticularRelations().InspectionFindingEntityUsingPtrId;
		internal static readonly IEntityRelation ParticularSpecificValueEntityUsingPtrIdStatic = new VesparticularRelations().ParticularSpecificValueEntityUsingPtrId;
		internal static readonly IEntityRelation VesInventoryEquipEntityUsingPtrIdStatic = new VesparticularRelations().VesInventoryEquipEntityUsingPtrId;
		internal static readonly IEntityRelation VesPerformanceEntityUsingPtrIdStatic = new VesparticularRelations().VesPerformanceEntityUsingPtrId;
		/// <summary>
		/// This field and the three after it come from properties ending in PtrIdMainEngine rather
		/// than PtrId. Match a caller to the MainEngine variant by name.
		/// </summary>
		internal static readonly IEntityRelation VesPerformanceAirCoolerEntityUsingPtrIdMainEngineStatic = new VesparticularRelations().VesPerformanceAirCoolerEntityUsingPtrIdMainEngine;
		internal static readonly IEntityRelation VesPerformanceCylinderEntityUsingPtrIdMainEngineStatic = new VesparticularRelations().VesPerformanceCylinderEntityUsingPtrIdMainEngine;
		internal static readonly IEntityRelation VesPerformanceEngineReadingEntityUsingPtrIdMainEngineStatic = new VesparticularRelations().VesPerformanceEngineReadingEntityUsingPtrIdMainEngine;
		internal static readonly IEntityRelation VesPerformanceTurboChargerEntityUsingPtrIdMainEngineStatic = new VesparticularRelations().VesPerformanceTurboChargerEntityUsingPtrIdMainEngine;
		internal static readonly IEntityRelation VesselPerformanceTrialEntityUsingPtrIdStatic = new VesparticularRelations().VesselPerformanceTrialEntityUsingPtrId;
		internal static readonly IEntityRelation VesselPerformanceTrialEngineParameterDetailEntityUsingPtrIdStatic = new VesparticularRelations().VesselPerformanceTrialEngineParameterDetailEntityUsingPtrId;
		internal static readonly IEntityRelation POSCorrectionCargoDischargeSetupAttributeEntityUsingPtrIdStatic = new VesparticularRelations().POSCorrectionCargoDischargeSetupAttributeEntityUsingPtrId;
		/// <summary>
		/// Unlike its neighbours, this field is read from a property named for ImrDamage, not any
		/// PtrId variant.
		/// </summary>
		internal static readonly IEntityRelation IncManReportEntityUsingImrDamageStatic = new VesparticularRelations().IncManReportEntityUsingImrDamage;
		internal static readonly IEntityRelation VesParticularExtraInfoEntityUsingPtrIdStatic = new VesparticularRelations().VesParticularExtraInfoEntityUsingPtrId;
		internal static readonly IEntityRelation ParticularClasscodeEntityUsingPtrIdStatic = new VesparticularRelations().ParticularClasscodeEntityUsingPtrId;
		internal static readonly IEntityRelation AcccompanyEntityUsingCoyIdStatic = new VesparticularRelations().AcccompanyEntityUsingCoyId;
		/// <summary>
		/// Two AccountMaster relations, read from the ServiceAccountCode and SpareAccountCode
		/// properties. The next pair does the same for Company, with service and spare default
		/// supplier.
		/// </summary>
		internal static readonly IEntityRelation AccountMasterEntityUsingAccIdServiceAccountCodeStatic = new VesparticularRelations().AccountMasterEntityUsingAccIdServiceAccountCode;
		internal static readonly IEntityRelation AccountMasterEntityUsingAccIdSpareAccountCodeStatic = new VesparticularRelations().AccountMasterEntityUsingAccIdSpareAccountCode;
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdServiceDefaultSupplierStatic = new VesparticularRelations().CompanyEntityUsingCmpIdServiceDefaultSupplier;
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdSpareDefaultSupplierStatic = new VesparticularRelations().CompanyEntityUsingCmpIdSpareDefaultSupplier;
		internal static readonly IEntityRelation DepartmentEntityUsingDepIdStatic = new VesparticularRelations().DepartmentEntityUsingDepId;
		/// <summary>
		/// Three PpmAttributeLookup relations, read from the AlternativeNumber, IconType and
		/// RequestStatus properties. Each is its own object, so the three cannot stand in for one
		/// another.
		/// </summary>
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdAlternativeNumberStatic = new VesparticularRelations().PpmAttributeLookupEntityUsingMlaIdAlternativeNumber;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdIconTypeStatic = new VesparticularRelations().PpmAttributeLookupEntityUsingMlaIdIconType;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdRequestStatusStatic = new VesparticularRelations().PpmAttributeLookupEntityUsingMlaIdRequestStatus;
		internal static readonly IEntityRelation ParticularTypeEntityUsingPptIdStatic = new VesparticularRelations().ParticularTypeEntityUsingPptId;
		internal static readonly IEntityRelation PpmmakerEntityUsingPtrManufacturerIdStatic = new VesparticularRelations().PpmmakerEntityUsingPtrManufacturerId;
		/// <summary>
		/// The field name always equals the source property name plus Static. That rule holds for
		/// every line in this class, so a name can be mapped back to its property directly.
		/// </summary>
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesparticularRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VesselComponentEntityUsingPgrIdStatic = new VesparticularRelations().VesselComponentEntityUsingPgrId;
		/// <summary>
		/// To add a cached relation, the matching property must exist on VesparticularRelations.
		/// The field then follows the same pattern: a new VesparticularRelations, with that
		/// property read once.
		/// </summary>
		internal static readonly IEntityRelation VesselPartDesignTypeEntityUsingEdtIdStatic = new VesparticularRelations().VesselPartDesignTypeEntityUsingEdtId;
	}
}
