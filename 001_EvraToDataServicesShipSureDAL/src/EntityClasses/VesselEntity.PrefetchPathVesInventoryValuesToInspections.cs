/*
 * Extends the partial Vessel entity with static properties. Each property builds a prefetch path
 * element that lets the LLBLGen adapter load one one-to-many child collection along with the
 * vessels. Every getter follows the same recipe: it gets the child's factory from
 * EntityFactoryCache2, wraps it in an empty typed EntityCollection to receive rows, and takes the
 * first relation registered for the named field. It then tags the element with the parent and
 * child EntityType codes. The properties keep no state of their own and build a new element on
 * every read, so they can be read in any order and any number of times.
 */
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Vessel'.<br/><br/>
	/// 
	/// </summary>
	public partial class VesselEntity : CommonEntityBase
	{
		#region Custom Code

		/// <summary>
		/// A new element is constructed on each read, so a caller may set a sorter, filter or limit
		/// on the returned object without affecting later reads. "VesInventoryValues" appears
		/// twice: once for the relation lookup and once as the element's property name, so both
		/// must stay equal to the entity's field name.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVesInventoryValues { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity>((IEntityFactory2) SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryValueEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventoryValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryValueEntity, 0, null, null, null, null, "VesInventoryValues", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>
		/// The relation is entry 0 of what GetRelationsForField returns. This path therefore needs
		/// "VesParticularAttributeDetails" to yield at least one relation, and the first must link
		/// Vessel to VesParticularAttributeDetailEntity.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVesParticularAttributeDetails { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularAttributeDetailEntity>((IEntityFactory2) SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesParticularAttributeDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesParticularAttributeDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesParticularAttributeDetailEntity, 0, null, null, null, null, "VesParticularAttributeDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>
		/// The first argument is an empty collection typed to VesParticularCatalogueMappingEntity.
		/// Its factory, taken from EntityFactoryCache2 by factory type and cast to IEntityFactory2,
		/// is what creates entities of this type for the fetched rows.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVesParticularCatalogueMappings { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularCatalogueMappingEntity>((IEntityFactory2) SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesParticularCatalogueMappingEntityFactory))), (IEntityRelation)GetRelationsForField("VesParticularCatalogueMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesParticularCatalogueMappingEntity, 0, null, null, null, null, "VesParticularCatalogueMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>
		/// The two integer arguments are EntityType values for the parent (VesselEntity in every
		/// getter here) and the child, here VesselPurchaseBasketEntity. They must match the two
		/// ends of the relation looked up just before them.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVesselPurchaseBaskets { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseBasketEntity>((IEntityFactory2) SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselPurchaseBasketEntityFactory))), (IEntityRelation)GetRelationsForField("VesselPurchaseBaskets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPurchaseBasketEntity, 0, null, null, null, null, "VesselPurchaseBaskets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>
		/// The zero and four nulls after the type codes leave the row limit, sorter, filter, filter
		/// relations and element creator unset when the element is built.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathOrderNoteTypes { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteTypeEntity>((IEntityFactory2) SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderNoteTypeEntityFactory))), (IEntityRelation)GetRelationsForField("OrderNoteTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderNoteTypeEntity, 0, null, null, null, null, "OrderNoteTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>
		/// RelationType.OneToMany states that one vessel may own many PurchorderEntity rows. The
		/// field string must keep the exact spelling "Purchorders", since it is matched by name.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPurchorders { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>((IEntityFactory2) SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchorderEntityFactory))), (IEntityRelation)GetRelationsForField("Purchorders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, 0, null, null, null, null, "Purchorders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>
		/// Adding this element to a prefetch path rooted at VesselEntity fills the
		/// PURCHSmartSplitApplicableVessels collection of each fetched vessel.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPURCHSmartSplitApplicableVessels { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHSmartSplitApplicableVesselEntity>((IEntityFactory2) SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHSmartSplitApplicableVesselEntityFactory))), (IEntityRelation)GetRelationsForField("PURCHSmartSplitApplicableVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHSmartSplitApplicableVesselEntity, 0, null, null, null, null, "PURCHSmartSplitApplicableVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>
		/// All lookups run inside the getter. Any exception from the factory cache, the relation
		/// lookup or the [0] index is thrown when the property is read, before any fetch starts.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPURCHVesselInsurances { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHVesselInsuranceEntity>((IEntityFactory2) SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHVesselInsuranceEntityFactory))), (IEntityRelation)GetRelationsForField("PURCHVesselInsurances")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHVesselInsuranceEntity, 0, null, null, null, null, "PURCHVesselInsurances", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>
		/// The explicit cast to IEntityRelation gives the indexed entry the type the constructor
		/// expects. An entry of another runtime type would throw InvalidCastException at read time.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathUserIdExts { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserIdExtEntity>((IEntityFactory2) SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserIdExtEntityFactory))), (IEntityRelation)GetRelationsForField("UserIdExts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserIdExtEntity, 0, null, null, null, null, "UserIdExts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>
		/// VesInventoryValueHistories and VesInventoryValues are separate fields with separate
		/// relations and child types, so prefetching one does not fill the other.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVesInventoryValueHistories { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueHistoryEntity>((IEntityFactory2) SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryValueHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventoryValueHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryValueHistoryEntity, 0, null, null, null, null, "VesInventoryValueHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>
		/// Because the getter is static, the element can be built and added to a path rooted at
		/// EntityType.VesselEntity before any vessel is loaded.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCharters { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CharterEntity>((IEntityFactory2) SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CharterEntityFactory))), (IEntityRelation)GetRelationsForField("Charters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CharterEntity, 0, null, null, null, null, "Charters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>
		/// Elements from these getters can sit side by side in one vessel-rooted path, and each
		/// fills only its own named collection.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathEUMRVCalculations { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVCalculationEntity>((IEntityFactory2) SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EUMRVCalculationEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVCalculations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVCalculationEntity, 0, null, null, null, null, "EUMRVCalculations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>
		/// To change the fetched child type, update three things together: the collection's generic
		/// argument, the factory type and the destination EntityType. All three name
		/// EUMRVEmissionSourceEntity here.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathEUMRVEmissionSources { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVEmissionSourceEntity>((IEntityFactory2) SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EUMRVEmissionSourceEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVEmissionSources")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVEmissionSourceEntity, 0, null, null, null, null, "EUMRVEmissionSources", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>
		/// The return type is only IPrefetchPathElement2, so callers see the interface members, not
		/// the concrete PrefetchPathElement2 class.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathEUMRVFuelTanks { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVFuelTankEntity>((IEntityFactory2) SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EUMRVFuelTankEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVFuelTanks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVFuelTankEntity, 0, null, null, null, null, "EUMRVFuelTanks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>
		/// Each read also creates a distinct collection. Rows fetched through one element are
		/// therefore not visible through an element obtained by a later read.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathEUMRVFuelTypeEmissionFactors { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVFuelTypeEmissionFactorEntity>((IEntityFactory2) SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EUMRVFuelTypeEmissionFactorEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVFuelTypeEmissionFactors")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVFuelTypeEmissionFactorEntity, 0, null, null, null, null, "EUMRVFuelTypeEmissionFactors", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>
		/// The getter attaches nothing beneath this element. Loading entities related to
		/// EUMRVMeasuringEquipmentEntity requires the caller to add further elements under it.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathEUMRVMeasuringEquipments { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVMeasuringEquipmentEntity>((IEntityFactory2) SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EUMRVMeasuringEquipmentEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVMeasuringEquipments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVMeasuringEquipmentEntity, 0, null, null, null, null, "EUMRVMeasuringEquipments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>
		/// The destination here is the entry entity, not the equipment entity of the previous
		/// getter. Both hang directly off Vessel as separate one-to-many fields.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathEUMRVMeasuringEquipmentEntries { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVMeasuringEquipmentEntryEntity>((IEntityFactory2) SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EUMRVMeasuringEquipmentEntryEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVMeasuringEquipmentEntries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVMeasuringEquipmentEntryEntity, 0, null, null, null, null, "EUMRVMeasuringEquipmentEntries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>
		/// EntityCollection, the factory and EntityType are fully qualified. The interfaces and
		/// PrefetchPathElement2 rely on the SD.LLBLGen.Pro.ORMSupportClasses import, and the child
		/// entity class resolves from this namespace.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathEUMRVMonitoringMethods { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVMonitoringMethodEntity>((IEntityFactory2) SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EUMRVMonitoringMethodEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVMonitoringMethods")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVMonitoringMethodEntity, 0, null, null, null, null, "EUMRVMonitoringMethods", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>
		/// The field string "EUMRVProcedureAnnices" is spelled differently from
		/// EUMRVProcedureAnnexEntity. The relation lookup needs the field name, so the string must
		/// follow the field, not the entity class.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathEUMRVProcedureAnnices { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVProcedureAnnexEntity>((IEntityFactory2) SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EUMRVProcedureAnnexEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVProcedureAnnices")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVProcedureAnnexEntity, 0, null, null, null, null, "EUMRVProcedureAnnices", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>
		/// The constructor receives null for the filter. Limiting which
		/// EUMRVVerifierInformationEntity rows load is done by setting Filter on the returned
		/// element.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathEUMRVVerifierInformations { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVVerifierInformationEntity>((IEntityFactory2) SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EUMRVVerifierInformationEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVVerifierInformations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVVerifierInformationEntity, 0, null, null, null, null, "EUMRVVerifierInformations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>
		/// Example: with this element in the path and three vessels fetched, each vessel's
		/// EUMRVVoyageDetails receives only the rows the relation links to that vessel.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathEUMRVVoyageDetails { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVVoyageDetailEntity>((IEntityFactory2) SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EUMRVVoyageDetailEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVVoyageDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVVoyageDetailEntity, 0, null, null, null, null, "EUMRVVoyageDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>
		/// Headers and the details of the previous getter both attach directly to Vessel. Loading
		/// both in one path means two sibling elements, not one nested under the other.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathEUMRVVoyageHeaders { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVVoyageHeaderEntity>((IEntityFactory2) SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EUMRVVoyageHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVVoyageHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVVoyageHeaderEntity, 0, null, null, null, null, "EUMRVVoyageHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>
		/// The RelationType argument and the relation from GetRelationsForField describe the same
		/// link, so both must read one-to-many from the vessel side.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathFleetVessels { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FleetVesselEntity>((IEntityFactory2) SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FleetVesselEntityFactory))), (IEntityRelation)GetRelationsForField("FleetVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FleetVesselEntity, 0, null, null, null, null, "FleetVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>
		/// A second read returns a different object. To adjust the Inspections element after adding
		/// it to a path, keep a reference to the instance that was added.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathInspections { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>((IEntityFactory2) SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionEntityFactory))), (IEntityRelation)GetRelationsForField("Inspections")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, 0, null, null, null, null, "Inspections", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		#endregion
	}
}
