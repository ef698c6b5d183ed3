/*
 * Gives the crew rank entity one static prefetch path element for each of its one-to-many
 * relations, so that a fetch of ranks can load related rows of other entity types along with them.
 * Each getter builds a new PrefetchPathElement2. The element holds an empty typed collection made
 * by the related type's factory, the relation found by field name, the parent and child entity
 * type codes, and the name of the property that receives the fetched rows. No state is shared
 * between getters, and every access returns a new element, so a caller can add sorters, filters or
 * sub-paths to it without affecting other callers. The parent type code is always the crew rank
 * type, so these elements belong in a prefetch path rooted at crew ranks.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewRank'.<br/><br/></summary>
	public partial class CrewRankEntity : CommonEntityBase
	{
        /// <summary>
        /// Prefetch element that loads, for each fetched rank, its CrewServiceDetailEntity rows
        /// along the "CrewServiceDetails" relation.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathCrewServiceDetails
        {
            get
            {
                // Arguments follow the PrefetchPathElement2 constructor in order: target
                // collection, relation, parent type code, child type code, row limit, sorter,
                // filter, filter relations, factory override, property name and relation kind.
                // Here the limit is 0 and the next four are null, so no cap, sort or extra filter
                // is applied and every related row is loaded.
                return new PrefetchPathElement2(new EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Points at the same CrewServiceDetailEntity type as PrefetchPathCrewServiceDetails but
        /// through the separate "CrewServiceDetailsBudgeted" relation, so the two paths load
        /// different row sets into different properties.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathCrewServiceDetailsBudgeted
        {
            get
            {
                // The relation lookup and the property name both use the same string. If only one
                // is renamed, the element either picks up another relation or attaches the rows to
                // a different property than the one it was filtered for. Only the first relation
                // returned for the field name is used.
                return new PrefetchPathElement2(new EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetailsBudgeted")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetailsBudgeted", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads CrewServiceEventEntity rows for each rank. The name is singular, but the relation
        /// kind is one-to-many, so the result is a collection.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathCrewServiceEvent
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<CrewServiceEventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceEventEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceEvent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceEventEntity, 0, null, null, null, null, "CrewServiceEvent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads the CrewTrainingMatrixExcludeRankMappingEntity rows that point at each rank.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatricesExcludeRankMapping
        {
            get
            {
                // The target collection is created with the factory looked up in
                // EntityFactoryCache2 for the mapping type, so the fetched rows come back as
                // CrewTrainingMatrixExcludeRankMappingEntity instances.
                return new PrefetchPathElement2(new EntityCollection<CrewTrainingMatrixExcludeRankMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTrainingMatrixExcludeRankMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatricesExcludeRankMapping")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixExcludeRankMappingEntity, 0, null, null, null, null, "CrewTrainingMatricesExcludeRankMapping", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads CrewVesselListEntity rows for each rank. The name is singular, but a collection is
        /// filled.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathCrewVesselList
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<CrewVesselListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewVesselListEntityFactory))), (IEntityRelation)GetRelationsForField("CrewVesselList")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, 0, null, null, null, null, "CrewVesselList", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// First of two paths to CrwPromotionHeaderEntity, using the "CrwPromotionHeaders"
        /// relation.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathCrwPromotionHeaders
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<CrwPromotionHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwPromotionHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CrwPromotionHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwPromotionHeaderEntity, 0, null, null, null, null, "CrwPromotionHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Second path to CrwPromotionHeaderEntity, told apart only by the trailing underscore in
        /// its relation and property name. It fills a different property than
        /// PrefetchPathCrwPromotionHeaders, so the two can be added to one prefetch path together.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathCrwPromotionHeaders_
        {
            get
            {
                // The underscore appears in both string arguments. Dropping it from the relation
                // name would select the relation used by PrefetchPathCrwPromotionHeaders instead.
                return new PrefetchPathElement2(new EntityCollection<CrwPromotionHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwPromotionHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CrwPromotionHeaders_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwPromotionHeaderEntity, 0, null, null, null, null, "CrwPromotionHeaders_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads CrwrankIndustryTypesMappingEntity rows for each rank along the
        /// "CrwrankIndustryTypesMappings" relation.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathCrwrankIndustryTypesMappings
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<CrwrankIndustryTypesMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwrankIndustryTypesMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CrwrankIndustryTypesMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwrankIndustryTypesMappingEntity, 0, null, null, null, null, "CrwrankIndustryTypesMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads CrewAppraisalAttributeLookupEntity rows linked to each rank.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathCrewAppraisalAttributeLookups
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<CrewAppraisalAttributeLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalAttributeLookups")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, 0, null, null, null, null, "CrewAppraisalAttributeLookups", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads CrewAppraisalItemRankEntity rows linked to each rank.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathCrewAppraisalItemRanks
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<CrewAppraisalItemRankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalItemRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalItemRanks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalItemRankEntity, 0, null, null, null, null, "CrewAppraisalItemRanks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads CRWOBAppraisalCommentsDetailEntity rows linked to each rank.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathCRWOBAppraisalCommentsDetails
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<CRWOBAppraisalCommentsDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAppraisalCommentsDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBAppraisalCommentsDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalCommentsDetailEntity, 0, null, null, null, null, "CRWOBAppraisalCommentsDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads CRWOBJoiningBriefEntity rows linked to each rank.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathCRWOBJoiningBriefs
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<CRWOBJoiningBriefEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBJoiningBriefEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBJoiningBriefs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBJoiningBriefEntity, 0, null, null, null, null, "CRWOBJoiningBriefs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads DefectReportWorkOrderHseassessmentEntity rows linked to each rank.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathDefectReportWorkOrderHseassessments
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<DefectReportWorkOrderHseassessmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectReportWorkOrderHseassessmentEntityFactory))), (IEntityRelation)GetRelationsForField("DefectReportWorkOrderHseassessments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderHseassessmentEntity, 0, null, null, null, null, "DefectReportWorkOrderHseassessments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads DefectReportWorkOrderRankEntity rows linked to each rank. This is a separate
        /// relation from the work order paths further down.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathDefectReportWorkOrderRanks
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<DefectReportWorkOrderRankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectReportWorkOrderRankEntityFactory))), (IEntityRelation)GetRelationsForField("DefectReportWorkOrderRanks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderRankEntity, 0, null, null, null, null, "DefectReportWorkOrderRanks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads DefectWorkOrderEntity rows linked to each rank along the "DefectWorkOrders"
        /// relation.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathDefectWorkOrders
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads VesDrillCampaignCrewListEntity rows for each rank. This is one of four drill
        /// campaign paths that each target a different entity type.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignCrewLists
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<VesDrillCampaignCrewListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignCrewListEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignCrewLists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignCrewListEntity, 0, null, null, null, null, "VesDrillCampaignCrewLists", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads VesDrillCampaignDetailEntity rows for each rank.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignDetails
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<VesDrillCampaignDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignDetailEntity, 0, null, null, null, null, "VesDrillCampaignDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads VesDrillCampaignHistoryEntity rows for each rank.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignHistories
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<VesDrillCampaignHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignHistoryEntity, 0, null, null, null, null, "VesDrillCampaignHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads VesDrillCampaignMaintainerEntity rows for each rank.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignMaintainers
        {
            get
            {
                // The parent type code passed here must match the root of the prefetch path this
                // element is added to. Every getter in this class passes the crew rank type.
                return new PrefetchPathElement2(new EntityCollection<VesDrillCampaignMaintainerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignMaintainerEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignMaintainers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignMaintainerEntity, 0, null, null, null, null, "VesDrillCampaignMaintainers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads ElbComponentTestDetailEntity rows linked to each rank.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathElbComponentTestDetails
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<ElbComponentTestDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbComponentTestDetailEntityFactory))), (IEntityRelation)GetRelationsForField("ElbComponentTestDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbComponentTestDetailEntity, 0, null, null, null, null, "ElbComponentTestDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads HotelDefectCrewListEntity rows linked to each rank.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathHotelDefectCrewLists
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<HotelDefectCrewListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectCrewListEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectCrewLists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectCrewListEntity, 0, null, null, null, null, "HotelDefectCrewLists", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads HotelDefectMappedRankEntity rows linked to each rank.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathHotelDefectMappedRanks
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<HotelDefectMappedRankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectMappedRankEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectMappedRanks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectMappedRankEntity, 0, null, null, null, null, "HotelDefectMappedRanks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// First of two paths to HotelDefectReportWorkOrderEntity, using the
        /// "HotelDefectReportWorkOrders" relation.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathHotelDefectReportWorkOrders
        {
            get
            {
                // To cap or sort the loaded work orders, set MaxAmountOfItemsToReturn, Sorter or
                // Filter on the returned element. Any change made here would apply to every
                // caller.
                return new PrefetchPathElement2(new EntityCollection<HotelDefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectReportWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectReportWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, 0, null, null, null, null, "HotelDefectReportWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Second path to HotelDefectReportWorkOrderEntity, selected by the underscore-suffixed
        /// relation name. It loads a separate set of work orders into a separate property from
        /// PrefetchPathHotelDefectReportWorkOrders.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathHotelDefectReportWorkOrders_
        {
            get
            {
                // Both string arguments carry the underscore so that the relation and the
                // receiving property stay paired. With the relation kind set to OneToMany, the
                // fetched work orders are added to a collection on each rank.
                return new PrefetchPathElement2(new EntityCollection<HotelDefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectReportWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectReportWorkOrders_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, 0, null, null, null, null, "HotelDefectReportWorkOrders_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
	}
}
