/*
 * Builds LLBLGen Pro prefetch path elements that load one-to-many collections of related rows
 * together with Vessel entities in an adapter fetch. Each static getter makes a new
 * PrefetchPathElement2 every time it is read. It is built from an empty typed EntityCollection
 * whose factory comes from EntityFactoryCache2, the first relation GetRelationsForField returns
 * for a field name, the int codes of the Vessel and target entity types, and that same field name
 * as the property to fill. The getters share no state, so a caller can change the filter or limit
 * on one returned element without affecting later reads.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Vessel'.<br/><br/></summary>
	public partial class VesselEntity : CommonEntityBase
	{
		/// <summary>
		/// The arguments follow the PrefetchPathElement2 constructor order: retrieval collection,
		/// relation, parent type, destination type, item limit, sorter, filter, filter relations,
		/// factory override, property name and relation kind. The limit of 0 means no cap, and the
		/// four nulls leave the element unsorted and unfiltered. Every related row is fetched
		/// unless the caller sets Filter, Sorter or MaxAmountOfItemsToReturn on the returned
		/// element before the fetch.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectAuditLogs
		{
			// The name given to GetRelationsForField and the property name string must be
			// identical. Only index 0 of the result is read, so the name must resolve to at least
			// one relation, or the indexer fails before any element is built.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<HotelDefectAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectAuditLogEntityFactory)))), (IEntityRelation)GetRelationsForField("HotelDefectAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAuditLogEntity, 0, null, null, null, null, "HotelDefectAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// The parent type code is VesselEntity in every getter here. These elements therefore go
		/// directly under a PrefetchPath2 rooted at Vessel, or into the SubPath of an element whose
		/// destination type is Vessel.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectAutoAssignVessels
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<HotelDefectAutoAssignVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectAutoAssignVesselEntityFactory)))), (IEntityRelation)GetRelationsForField("HotelDefectAutoAssignVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAutoAssignVesselEntity, 0, null, null, null, null, "HotelDefectAutoAssignVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// Each read allocates a new collection and a new element. Reading this property twice
		/// gives two independent elements that can be set up differently.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectComponentDefectTypes
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<HotelDefectComponentDefectTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectComponentDefectTypeEntityFactory)))), (IEntityRelation)GetRelationsForField("HotelDefectComponentDefectTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectComponentDefectTypeEntity, 0, null, null, null, null, "HotelDefectComponentDefectTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// Fetched rows go into this retrieval collection first. The runtime then assigns each one
		/// to the HotelDefectEquipmentServiceLogs collection of the Vessel whose key fields match
		/// through the relation.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectEquipmentServiceLogs
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<HotelDefectEquipmentServiceLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectEquipmentServiceLogEntityFactory)))), (IEntityRelation)GetRelationsForField("HotelDefectEquipmentServiceLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectEquipmentServiceLogEntity, 0, null, null, null, null, "HotelDefectEquipmentServiceLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// The factory passed to the collection decides which concrete entity class is created for
		/// each fetched row. It must match the generic type argument, here
		/// HotelDefectReportWorkOrderEntity.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectReportWorkOrders
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<HotelDefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderEntityFactory)))), (IEntityRelation)GetRelationsForField("HotelDefectReportWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, 0, null, null, null, null, "HotelDefectReportWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// RelationType.OneToMany marks Vessel as the single side. Each fetched
		/// HotelDefectWorkOrder row is attached to at most one Vessel, and one Vessel can collect
		/// many rows.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrders
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<HotelDefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderEntityFactory)))), (IEntityRelation)GetRelationsForField("HotelDefectWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// The EntityType casts turn enum members into the int codes the constructor takes. Those
		/// codes must match the enum that the rest of the data layer uses for the same entities.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathMarineQuestionAnswerDetails
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<MarineQuestionAnswerDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MarineQuestionAnswerDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("MarineQuestionAnswerDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineQuestionAnswerDetailEntity, 0, null, null, null, null, "MarineQuestionAnswerDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// The relation lookup runs on every read of the property, not once per type. Code that
		/// builds paths repeatedly pays for the lookup each time.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVesInspectionAgreedStandardScaleTemplates
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<VesInspectionAgreedStandardScaleTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionAgreedStandardScaleTemplateEntityFactory)))), (IEntityRelation)GetRelationsForField("VesInspectionAgreedStandardScaleTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionAgreedStandardScaleTemplateEntity, 0, null, null, null, null, "VesInspectionAgreedStandardScaleTemplates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// When adding another collection path in this shape, change the generic type, the factory
		/// type, the destination EntityType member and both field-name strings together. All five
		/// must name the same target.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathJsaJobDetails
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<JsaJobDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaJobDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("JsaJobDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, 0, null, null, null, null, "JsaJobDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// The destination code and the factory both point to
		/// VesselTorvalixJobApproverRoleMappingEntity. The fetched rows are therefore merged into
		/// the Vessel property named VesselTorvalixJobApproverRoleMappings.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVesselTorvalixJobApproverRoleMappings
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<VesselTorvalixJobApproverRoleMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselTorvalixJobApproverRoleMappingEntityFactory)))), (IEntityRelation)GetRelationsForField("VesselTorvalixJobApproverRoleMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTorvalixJobApproverRoleMappingEntity, 0, null, null, null, null, "VesselTorvalixJobApproverRoleMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// MocDetails and the MOC-prefixed fields below are separate field names, each with its own
		/// relation and entity type. Their strings must be copied exactly as written.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathMocDetails
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<MocDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("MocDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, 0, null, null, null, null, "MocDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// Same construction as the others. Only the entity type, the factory and the field name
		/// differ, and they select MOCEscalateDetails.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathMOCEscalateDetails
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<MOCEscalateDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCEscalateDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("MOCEscalateDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCEscalateDetailEntity, 0, null, null, null, null, "MOCEscalateDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// With no sorter set, the order of the MOCEscalationTaskDetails rows in each Vessel
		/// collection follows whatever the database returns.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathMOCEscalationTaskDetails
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<MOCEscalationTaskDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCEscalationTaskDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("MOCEscalationTaskDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCEscalationTaskDetailEntity, 0, null, null, null, null, "MOCEscalationTaskDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// An empty result leaves the MocSpecificAttributes collection of each Vessel empty rather
		/// than null, because the collection already exists on the entity.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathMocSpecificAttributes
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<MocSpecificAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocSpecificAttributeEntityFactory)))), (IEntityRelation)GetRelationsForField("MocSpecificAttributes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocSpecificAttributeEntity, 0, null, null, null, null, "MocSpecificAttributes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// A filter set on this element narrows only the MOCTaskActions rows. The Vessel rows
		/// themselves are still fetched by the main query.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathMOCTaskActions
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<MOCTaskActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCTaskActionEntityFactory)))), (IEntityRelation)GetRelationsForField("MOCTaskActions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCTaskActionEntity, 0, null, null, null, null, "MOCTaskActions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// The item limit applies to this element's own fetch. With the value 0 used here, all
		/// matching MOCTaskDocumentChecklists rows for the fetched Vessels are loaded.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathMOCTaskDocumentChecklists
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<MOCTaskDocumentChecklistEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCTaskDocumentChecklistEntityFactory)))), (IEntityRelation)GetRelationsForField("MOCTaskDocumentChecklists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCTaskDocumentChecklistEntity, 0, null, null, null, null, "MOCTaskDocumentChecklists", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// Same pattern. MOCTaskPermitEntityFactory must be registered in EntityFactoryCache2 under
		/// its type for GetEntityFactory to return a factory for the collection.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathMOCTaskPermits
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<MOCTaskPermitEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCTaskPermitEntityFactory)))), (IEntityRelation)GetRelationsForField("MOCTaskPermits")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCTaskPermitEntity, 0, null, null, null, null, "MOCTaskPermits", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// Loads CrwOBPeriodHeaders rows for each fetched Vessel. Their own children need elements
		/// added to the returned element's SubPath.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCrwOBPeriodHeaders
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<CrwOBPeriodHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwOBPeriodHeaderEntityFactory)))), (IEntityRelation)GetRelationsForField("CrwOBPeriodHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwOBPeriodHeaderEntity, 0, null, null, null, null, "CrwOBPeriodHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// The target type is PayAllowanceVesselEntity, and the rows land in the Vessel property
		/// PayAllowanceVessels.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPayAllowanceVessels
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<PayAllowanceVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PayAllowanceVesselEntityFactory)))), (IEntityRelation)GetRelationsForField("PayAllowanceVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceVesselEntity, 0, null, null, null, null, "PayAllowanceVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// The field name PRLClientVessels selects the relation. The upper-case prefix must match
		/// the name GetRelationsForField knows.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPRLClientVessels
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<PRLClientVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientVesselEntityFactory)))), (IEntityRelation)GetRelationsForField("PRLClientVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientVesselEntity, 0, null, null, null, null, "PRLClientVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// This path and PrlCrewArs1 below both target PrlCrewArEntity. Only the field name tells
		/// them apart, and it picks a different relation between the two entity types.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPrlCrewArs
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<PrlCrewArEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlCrewArEntityFactory)))), (IEntityRelation)GetRelationsForField("PrlCrewArs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlCrewArEntity, 0, null, null, null, null, "PrlCrewArs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// Uses the second Vessel relation to PrlCrewArEntity and fills a separate collection,
		/// PrlCrewArs1. A PrlCrewAr row can therefore appear under one Vessel through PrlCrewArs
		/// and under another through this path. Adding both elements fetches the table twice.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPrlCrewArs1
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<PrlCrewArEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlCrewArEntityFactory)))), (IEntityRelation)GetRelationsForField("PrlCrewArs1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlCrewArEntity, 0, null, null, null, null, "PrlCrewArs1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// Loads PrlExportTemplateTrackings rows for each fetched Vessel, with no limit, sort or
		/// filter unless the caller sets them.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPrlExportTemplateTrackings
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<PrlExportTemplateTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlExportTemplateTrackingEntityFactory)))), (IEntityRelation)GetRelationsForField("PrlExportTemplateTrackings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlExportTemplateTrackingEntity, 0, null, null, null, null, "PrlExportTemplateTrackings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>
		/// The last path in the class. To load rows below PRLLeaves, add elements to the SubPath of
		/// the element returned here, because no getter builds nested paths itself.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPRLLeaves
		{
			// The generic type, the factory and the destination code all name PRLLeavesEntity. The
			// field name PRLLeaves selects the relation and the Vessel property that receives the
			// rows.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<PRLLeavesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLLeavesEntityFactory)))), (IEntityRelation)GetRelationsForField("PRLLeaves")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLLeavesEntity, 0, null, null, null, null, "PRLLeaves", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

	}
}
