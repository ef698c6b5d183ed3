/*
 * Holds one shared IEntityRelation for each VesInventoryRelations getter listed here. Each value
 * is read once, during type initialization, from its own short-lived VesInventoryRelations
 * instance. After that, every read of a field returns the same instance for the life of the
 * AppDomain. Nothing in the class changes state after initialization.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesInventoryRelations
	{
		/// <summary>
		/// The runtime runs these initializers once, in the order written, before the first access
		/// to any member. A separate VesInventoryRelations is created for each field and dropped
		/// once its getter returns. If any getter throws, the type initializer fails and every
		/// later access to this class throws TypeInitializationException.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectSparePartEntityUsingVivIdStatic = new VesInventoryRelations().HotelDefectSparePartEntityUsingVivId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAlternativePartNumberEntityUsingVivIdStatic = new VesInventoryRelations().PpmAlternativePartNumberEntityUsingVivId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMInventoryAttributeDetailEntityUsingVivIdStatic = new VesInventoryRelations().PPMInventoryAttributeDetailEntityUsingVivId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMInventoryBarcodeEntityUsingVivIdStatic = new VesInventoryRelations().PPMInventoryBarcodeEntityUsingVivId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmInventoryLocationEntityUsingVivIdStatic = new VesInventoryRelations().PpmInventoryLocationEntityUsingVivId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmPartPictureEntityUsingVivIdStatic = new VesInventoryRelations().PpmPartPictureEntityUsingVivId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMSpareSerialNumberDetailEntityUsingVivIdStatic = new VesInventoryRelations().PPMSpareSerialNumberDetailEntityUsingVivId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMWorkOrderBlockedInventoryDetailEntityUsingVivIdStatic = new VesInventoryRelations().PPMWorkOrderBlockedInventoryDetailEntityUsingVivId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TaskSparePartEntityUsingVivIdStatic = new VesInventoryRelations().TaskSparePartEntityUsingVivId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryValueEntityUsingVivIdStatic = new VesInventoryRelations().VesInventoryValueEntityUsingVivId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPurchaseBasketEntityUsingVivIdStatic = new VesInventoryRelations().VesselPurchaseBasketEntityUsingVivId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderHistoryPartsUsedEntityUsingVivIdStatic = new VesInventoryRelations().WorkOrderHistoryPartsUsedEntityUsingVivId;
		/// <summary>
		/// To add a relation, add a field named after the getter plus Static. The getter must exist
		/// on VesInventoryRelations, or the build fails.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderLineEntityUsingVivIdStatic = new VesInventoryRelations().OrderLineEntityUsingVivId;
		/// <summary>
		/// This getter's name ends in VivIdService rather than VivId, so it reads a different
		/// VesInventoryRelations member from the other UsingVivId entries.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderServiceComponentMappingEntityUsingVivIdServiceStatic = new VesInventoryRelations().OrderServiceComponentMappingEntityUsingVivIdService;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryValueHistoryEntityUsingVivIdStatic = new VesInventoryRelations().VesInventoryValueHistoryEntityUsingVivId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEquipEntityUsingVivIdStatic = new VesInventoryRelations().VesInventoryEquipEntityUsingVivId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryExtraInfoEntityUsingVivIdStatic = new VesInventoryRelations().VesInventoryExtraInfoEntityUsingVivId;
		/// <summary>
		/// These three fields come from three separate Measurementunit getters, and each holds its
		/// own relation object. Code that needs one of them must use the matching field, not any
		/// Measurementunit entry.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MeasurementunitEntityUsingMunIdStatic = new VesInventoryRelations().MeasurementunitEntityUsingMunId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MeasurementunitEntityUsingMunIdVolumeStatic = new VesInventoryRelations().MeasurementunitEntityUsingMunIdVolume;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MeasurementunitEntityUsingMunIdWeightStatic = new VesInventoryRelations().MeasurementunitEntityUsingMunIdWeight;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogItemEntityUsingCidIdStatic = new VesInventoryRelations().CatalogItemEntityUsingCidId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PartEntityUsingParIdStatic = new VesInventoryRelations().PartEntityUsingParId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DangerousGoodsLookupEntityUsingDglIdStatic = new VesInventoryRelations().DangerousGoodsLookupEntityUsingDglId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdShelfLifeDurationStatic = new VesInventoryRelations().PpmAttributeLookupEntityUsingMlaIdShelfLifeDuration;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmmakerEntityUsingCmpIdStatic = new VesInventoryRelations().PpmmakerEntityUsingCmpId;
		/// <summary>
		/// Being readonly stops the field from being reassigned, but the IEntityRelation it holds
		/// is shared by every reader. Changing that object's state would therefore affect every
		/// user of this field.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new VesInventoryRelations().VesselEntityUsingVesId;
	}
}
