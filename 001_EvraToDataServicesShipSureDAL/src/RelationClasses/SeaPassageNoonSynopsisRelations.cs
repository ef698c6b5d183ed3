namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
    using System.Collections.Generic;

    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


    /// <summary>
    /// Implements the relations factory for the entity: SeaPassageNoonSynopsis. 
    /// </summary>
    public class SeaPassageNoonSynopsisRelations
    {
        /// <summary>CTor</summary>
        public SeaPassageNoonSynopsisRelations()
        {
        }

        /// <summary>Returns all relation objects which relate to this entity.</summary>
        /// <returns>List with IEntityRelation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            List<IEntityRelation> relations = new List<IEntityRelation>();
            // The list holds fresh instances from the getters, not the shared static ones. It
            // lists both lookup relations, in type-then-current order.
            relations.Add(PosAttributeLookupEntityUsingPlkIdType);
            relations.Add(PosAttributeLookupEntityUsingPlkIdSignificantCurrent);
            return relations;
        }


		/// <summary>Gets a relation instance which represents the join need to get the entity of type 'PosAttributeLookup' using this relation. This relation represents a N:1 an instance of the first type is related to one or zero instances of the other type. Which instance is related depends on the foreign key PlkIdType.</summary>
        public virtual IEntityRelation PosAttributeLookupEntityUsingPlkIdType
        {
            get
            {
                // The alias "PosAttributeLookup" must differ from the second relation's
                // "PosAttributeLookup_". Both join the same target entity, so a single query using
                // both needs distinct aliases to tell the two joins apart.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookup", false);
				// The pair order is primary key side first, then foreign key side. Here the PlkId
				// key matches the PlkIdType column.
				relation.AddEntityFieldPair(PosAttributeLookupFields.PlkId, SeaPassageNoonSynopsisFields.PlkIdType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				// The true argument differs from the false one on the PK side above, so the two
				// sides are looked up with different settings. Keep each side's flag as it is.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaPassageNoonSynopsisEntity", true);
				return relation;
            }
        }

		/// <summary>Gets a relation instance which represents the join need to get the entity of type 'PosAttributeLookup' using this relation. This relation represents a N:1 an instance of the first type is related to one or zero instances of the other type. Which instance is related depends on the foreign key PlkIdSignificantCurrent.</summary>
        public virtual IEntityRelation PosAttributeLookupEntityUsingPlkIdSignificantCurrent
        {
            get
            {
                // The trailing underscore keeps this alias distinct from the other
                // PosAttributeLookup join on the same entity.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookup_", false);
				relation.AddEntityFieldPair(PosAttributeLookupFields.PlkId, SeaPassageNoonSynopsisFields.PlkIdSignificantCurrent);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaPassageNoonSynopsisEntity", true);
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
    internal static class StaticSeaPassageNoonSynopsisRelations
    {
        /// <summary>
        /// Cached once at type initialisation, so every use of this field shares one relation
        /// object.
        /// </summary>
        internal static readonly IEntityRelation PosAttributeLookupEntityUsingPlkIdTypeStatic = new SeaPassageNoonSynopsisRelations().PosAttributeLookupEntityUsingPlkIdType;
        internal static readonly IEntityRelation PosAttributeLookupEntityUsingPlkIdSignificantCurrentStatic = new SeaPassageNoonSynopsisRelations().PosAttributeLookupEntityUsingPlkIdSignificantCurrent;

        /// <summary>CTor</summary>
        static StaticSeaPassageNoonSynopsisRelations()
        {
        }
    }
}
