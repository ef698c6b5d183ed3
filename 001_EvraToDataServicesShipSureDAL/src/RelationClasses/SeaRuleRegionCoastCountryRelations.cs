namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
    using System.Collections.Generic;

    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


    /// <summary>
    /// Implements the relations factory for the entity: SeaRuleRegionCoastCountry. 
    /// </summary>
    public class SeaRuleRegionCoastCountryRelations
    {
        /// <summary>CTor</summary>
        public SeaRuleRegionCoastCountryRelations()
        {
        }

        /// <summary>Returns all relation objects which relate to this entity.</summary>
        /// <returns>List with IEntityRelation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            List<IEntityRelation> relations = new List<IEntityRelation>();
            // The order is country, then region, and both are many-to-one from this entity. A row
            // here links one country to one sea rule region.
            relations.Add(CountryEntityUsingCntId);
            relations.Add(SeaRuleRegionEntityUsingSrrId);
            return relations;
        }


		/// <summary>Gets a relation instance which represents the join need to get the entity of type 'Country' using this relation. This relation represents a N:1 an instance of the first type is related to one or zero instances of the other type. Which instance is related depends on the foreign key. The FK is one-way available to the target entity.</summary>
        public virtual IEntityRelation CountryEntityUsingCntId
        {
            get
            {
                // The alias matches the target entity name, since this entity joins Country only
                // once.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Country", false);
				// The first field is Country's key and the second is this entity's foreign key.
				// Swapping them would reverse the join direction.
				relation.AddEntityFieldPair(CountryFields.CntId, SeaRuleRegionCoastCountryFields.CntId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionCoastCountryEntity", true);
				return relation;
            }
        }

		/// <summary>Gets a relation instance which represents the join need to get the entity of type 'SeaRuleRegion' using this relation. This relation represents a N:1 an instance of the first type is related to one or zero instances of the other type. Which instance is related depends on the foreign key. The FK is one-way available to the target entity.</summary>
        public virtual IEntityRelation SeaRuleRegionEntityUsingSrrId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SeaRuleRegion", false);
				// The SrrId name is the same on both sides, but the first field is the region's
				// key and the second is the foreign key on this entity.
				relation.AddEntityFieldPair(SeaRuleRegionFields.SrrId, SeaRuleRegionCoastCountryFields.SrrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionCoastCountryEntity", true);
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
    internal static class StaticSeaRuleRegionCoastCountryRelations
    {
        /// <summary>
        /// Single shared instances of the getter results, created when this static class is first
        /// touched.
        /// </summary>
        internal static readonly IEntityRelation CountryEntityUsingCntIdStatic = new SeaRuleRegionCoastCountryRelations().CountryEntityUsingCntId;
        internal static readonly IEntityRelation SeaRuleRegionEntityUsingSrrIdStatic = new SeaRuleRegionCoastCountryRelations().SeaRuleRegionEntityUsingSrrId;

        /// <summary>CTor</summary>
        static StaticSeaRuleRegionCoastCountryRelations()
        {
        }
    }
}
