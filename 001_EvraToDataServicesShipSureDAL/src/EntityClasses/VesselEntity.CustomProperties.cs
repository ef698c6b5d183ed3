/*
 * Exposes ready-made prefetch path elements as static properties of the vessel entity, so an
 * LLBLGen adapter fetch can load a vessel's one-to-many child collections together with the
 * vessels. Each getter builds a new PrefetchPathElement2 from several parts: an empty typed
 * EntityCollection whose factory comes from EntityFactoryCache2, and the first relation that
 * GetRelationsForField returns for a field name. It also passes the integer codes of VesselEntity
 * as parent and of the child entity type, and the same field name as the element's property name.
 * Nothing is kept between calls, so every read yields a fresh element. A caller adds the elements
 * it needs to a prefetch path rooted at VesselEntity before running the fetch.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Vessel'.<br/><br/>
	/// </summary>
	public partial class VesselEntity : CommonEntityBase
	{
		#region Class Property Declarations

		/// <summary>
		/// Gives the path for loading VessaccompEntity children per vessel. Add it to a prefetch
		/// path built for EntityType.VesselEntity, because the element names VesselEntity as its
		/// parent type.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVessaccomps
		{
			// The arguments are, in order: the collection that receives the fetched children, the
			// relation at index 0 of the field's relation list, the parent type code, the child
			// type code, an item limit of 0, then null for sorter, filter, filter relations and
			// entity factory, then the property name and the relation kind. A limit of 0 puts no
			// cap on how many rows are returned.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessaccompEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VessaccompEntityFactory))), (IEntityRelation)GetRelationsForField("Vessaccomps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VessaccompEntity, 0, null, null, null, null, "Vessaccomps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// The string VesselProductAccounts is used twice, to look up the relation and as the
		/// element's property name. It must match the relation field exactly.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselProductAccounts
		{
			// Everything is constructed inside the getter, so two reads return separate elements
			// with separate collections. A filter or sub-path set on one does not reach the other.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselProductAccountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselProductAccountEntityFactory))), (IEntityRelation)GetRelationsForField("VesselProductAccounts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselProductAccountEntity, 0, null, null, null, null, "VesselProductAccounts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// Only the first entry of the relation list for ApsVesselDatas is used. Any further
		/// relations for that field are ignored by this element.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApsVesselDatas
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsVesselDataEntityFactory))), (IEntityRelation)GetRelationsForField("ApsVesselDatas")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselDataEntity, 0, null, null, null, null, "ApsVesselDatas", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// When editing, keep the collection type, the factory type and the child type code all
		/// pointing at BudgetBidRequestEntity. The getter does not check that they agree.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBudgetBidRequests
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBidRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, 0, null, null, null, null, "BudgetBidRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// CatalogueVessels and the next property, CatalogVessels, differ only in spelling. They
		/// lead to two different entity types and are not interchangeable.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCatalogueVessels
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CatalogueVesselEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogueVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueVesselEntity, 0, null, null, null, null, "CatalogueVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// This element loads CatalogVesselEntity, not the CatalogueVesselEntity of the previous
		/// path.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCatalogVessels
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CatalogVesselEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogVesselEntity, 0, null, null, null, null, "CatalogVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// The relation kind passed is OneToMany, so each vessel receives a collection of
		/// CrewTrainingMatrixHeaderEntity objects rather than a single header.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewTrainingMatricesHeader
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatricesHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixHeaderEntity, 0, null, null, null, null, "CrewTrainingMatricesHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// The doubled suffix in CmoUserVesselFleetEntityEntity and its factory is part of those
		/// type names and stays as written.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCmoUserVesselFleetEntities
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmoUserVesselFleetEntityEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CmoUserVesselFleetEntityEntityFactory))), (IEntityRelation)GetRelationsForField("CmoUserVesselFleetEntities")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CmoUserVesselFleetEntityEntity, 0, null, null, null, null, "CmoUserVesselFleetEntities", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// Reading this property does no database work. CrewAppraisalEntity rows are loaded only
		/// when the element is part of a path passed to a fetch.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewAppraisals
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisals")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, 0, null, null, null, null, "CrewAppraisals", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// The collection starts empty. During a fetch it receives the
		/// CrewCostCentreVesselMappingEntity rows for the fetched vessels, which are then matched
		/// to their parent vessels through the relation.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewCostCentreVesselMappings
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCostCentreVesselMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewCostCentreVesselMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CrewCostCentreVesselMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCostCentreVesselMappingEntity, 0, null, null, null, null, "CrewCostCentreVesselMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// To load a further level, a caller adds elements to this element's SubPath.
		/// CrewFormTemplateVesselMappingEntity then acts as the parent for that level.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewFormTemplateVesselMappings
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateVesselMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewFormTemplateVesselMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CrewFormTemplateVesselMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewFormTemplateVesselMappingEntity, 0, null, null, null, null, "CrewFormTemplateVesselMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// Copy the field string CrewHOBReportInvoiceTrackings exactly, including the upper-case
		/// HOB, because it drives both the relation lookup and the property name.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewHOBReportInvoiceTrackings
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportInvoiceTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewHOBReportInvoiceTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("CrewHOBReportInvoiceTrackings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHOBReportInvoiceTrackingEntity, 0, null, null, null, null, "CrewHOBReportInvoiceTrackings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// No sorter is supplied, so the order of each vessel's CrewHOBReportRuleEntity collection
		/// is whatever the fetch returns. Set Sorter on the returned element when order matters.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewHOBReportRules
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewHOBReportRuleEntityFactory))), (IEntityRelation)GetRelationsForField("CrewHOBReportRules")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHOBReportRuleEntity, 0, null, null, null, null, "CrewHOBReportRules", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// The field string CrwhobReportVesCrewSummaries is spelled differently from the type
		/// CrewHobreportVesCrewSummaryEntity. The lookup and property name use the field spelling,
		/// while the collection and factory use the type spelling.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrwhobReportVesCrewSummaries
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHobreportVesCrewSummaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewHobreportVesCrewSummaryEntityFactory))), (IEntityRelation)GetRelationsForField("CrwhobReportVesCrewSummaries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHobreportVesCrewSummaryEntity, 0, null, null, null, null, "CrwhobReportVesCrewSummaries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// No filter is passed, so every CrewIncompatibleVesselEntity linked to a fetched vessel is
		/// loaded. Assign Filter on the returned element to narrow the rows.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewIncompatibleVessels
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibleVesselEntityFactory))), (IEntityRelation)GetRelationsForField("CrewIncompatibleVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibleVesselEntity, 0, null, null, null, null, "CrewIncompatibleVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// Filter relations are also null. A filter added later that refers to other entities needs
		/// its relations supplied on the element as well.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewInterviewDetails
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewInterviewDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewInterviewDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewInterviewDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewInterviewDetailEntity, 0, null, null, null, null, "CrewInterviewDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// The field string CrwLineUps pairs with the type CrewLineupEntity. Only the field string
		/// is given to GetRelationsForField.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrwLineUps
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewLineupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewLineupEntityFactory))), (IEntityRelation)GetRelationsForField("CrwLineUps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewLineupEntity, 0, null, null, null, null, "CrwLineUps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// The parent code here is VesselEntity, so this element covers only the vessel-to-history
		/// direction. Loading CrewMedicalHistoryEntity under a different root needs that root's own
		/// element.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewMedicalHistories
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMedicalHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewMedicalHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMedicalHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMedicalHistoryEntity, 0, null, null, null, null, "CrewMedicalHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// For example, fetching two vessels with this element in the path gives each vessel its
		/// own CrewMemos collection. Each collection holds only that vessel's memos and may be
		/// empty.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewMemos
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMemoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewMemoEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMemos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMemoEntity, 0, null, null, null, null, "CrewMemos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// The long field name appears twice in the getter, once in the relation lookup and once as
		/// the property name. Both copies must change together.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewMobCheckListVesselTemplateMappings
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobCheckListVesselTemplateMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewMobCheckListVesselTemplateMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMobCheckListVesselTemplateMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobCheckListVesselTemplateMappingEntity, 0, null, null, null, null, "CrewMobCheckListVesselTemplateMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// The spelling Optimiser is the same in the property, the field string and the entity
		/// type, so no name translation happens here.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewOptimiserResponseBerths
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserResponseBerthEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserResponseBerthEntityFactory))), (IEntityRelation)GetRelationsForField("CrewOptimiserResponseBerths")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserResponseBerthEntity, 0, null, null, null, null, "CrewOptimiserResponseBerths", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// Which columns link CrewPersonalDetailEntity rows to a vessel is set by the relation
		/// returned from GetRelationsForField, not by this getter.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPersonalDetails
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// CrwplanningDatas does not follow the CrewPlanningDataEntity type name. Reuse the field
		/// string exactly as written.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrwplanningDatas
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningDataEntityFactory))), (IEntityRelation)GetRelationsForField("CrwplanningDatas")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningDataEntity, 0, null, null, null, null, "CrwplanningDatas", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// Another one-to-many child of a vessel is exposed with the same eleven-argument pattern,
		/// supplying its own field name, entity type code, collection type and factory.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPlanningPoolVesselRules
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningPoolVesselRuleEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPlanningPoolVesselRules")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselRuleEntity, 0, null, null, null, null, "CrewPlanningPoolVesselRules", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		#endregion
	}
}
