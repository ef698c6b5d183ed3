namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
    using System.Collections.Generic;

    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


    /// <summary>
    /// Implements the relations factory for the entity: SeaRuleRegionCoordinate. 
    /// </summary>
    public class SeaRuleRegionCoordinateRelations
    {
        /// <summary>CTor</summary>
        public SeaRuleRegionCoordinateRelations()
        {
        }

        /// <summary>Returns all relation objects which relate to this entity.</summary>
        /// <returns>List with IEntityRelation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            List<IEntityRelation> relations = new List<IEntityRelation>();
            // This is the only relation, so each coordinate belongs to at most one sea rule region
            // through SrrId.
            relations.Add(SeaRuleRegionEntityUsingSrrId);
            return relations;
        }


		/// <summary>Gets a relation instance which represents the join need to get the entity of type 'SeaRuleRegion' using this relation. This relation represents a N:1 an instance of the first type is related to one or zero instances of the other type. Which instance is related depends on the foreign key. The FK is one-way available to the target entity.</summary>
        public virtual IEntityRelation SeaRuleRegionEntityUsingSrrId
        {
            get
            {
                // The "SeaRuleRegion" alias is also used by the coast country relation. Each
                // relation is joined from its own entity, so the two do not clash.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SeaRuleRegion", false);
				// The region's key comes first and the coordinate's foreign key second, the same
				// order as in the other relations.
				relation.AddEntityFieldPair(SeaRuleRegionFields.SrrId, SeaRuleRegionCoordinateFields.SrrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionCoordinateEntity", true);
				return relation;
            }
        }

        /// <summary>Gets the sub type relation for the sub type entity specified. This entity has no sub types, so null is returned.</summary>
        /// <param name="subTypeEntityName">Name of the sub type entity.</param>
        /// <returns>null</returns>
        public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            return null;
        }

        /// <summary>Gets the relation for the creation of the complete hierarchy of the super type entity.</summary>
        /// <returns></returns>
        public virtual IEntityRelation GetSuperTypeRelation()
        {
            return null;
        }
    }


    /// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
    internal static class StaticSeaRuleRegionCoordinateRelations
    {
        /// <summary>
        /// This caches the single relation once, so sync code reuses one object instead of building
        /// one per call.
        /// </summary>
        internal static readonly IEntityRelation SeaRuleRegionEntityUsingSrrIdStatic = new SeaRuleRegionCoordinateRelations().SeaRuleRegionEntityUsingSrrId;

        /// <summary>CTor</summary>
        static StaticSeaRuleRegionCoordinateRelations()
        {
        }
    }
}
