namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    using System.Collections.Generic;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

    /// <summary>Implements the relations factory for the entity: PpmInventoryLocationType. </summary>
    public class PpmInventoryLocationTypeRelations
    {
        /// <summary>CTor</summary>
        public PpmInventoryLocationTypeRelations()
        {
        }

        /// <summary>Returns a new IEntityRelation object, between PpmInventoryLocationTypeEntity and PpmInventoryLocationEntity over the 1:n relation they have, using the relation between the fields: PpmInventoryLocationType.PltId - PpmInventoryLocation.PltId</summary>
        public virtual IEntityRelation PpmInventoryLocationEntityUsingPltId
        {
            // Each read builds a fresh relation object, so callers may change the returned
            // instance without affecting other callers.
            get
            {
                // The third argument marks whether the starting entity is the primary-key side;
                // true here because the location type owns the locations, and false in the two m:1
                // relations below.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmInventoryLocations", true);
                relation.AddEntityFieldPair(PpmInventoryLocationTypeFields.PltId, PpmInventoryLocationFields.PltId);
                // The true flag on this type's lookups tracks the same side it takes: key side
                // here, foreign-key side in the two m:1 relations.
                relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmInventoryLocationTypeEntity", true);
                relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmInventoryLocationEntity", false);
				return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, between PpmInventoryLocationTypeEntity and InventoryLocationGroupEntity over the m:1 relation they have, using the relation between the fields: PpmInventoryLocationType.PigId - InventoryLocationGroup.PigId</summary>
        public virtual IEntityRelation InventoryLocationGroupEntityUsingPigId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InventoryLocationGroup", false);
                // Primary-key side first: the group's PigId is the referenced key and this type's
                // PigId is the foreign key, the reverse of the field order in the summary above.
                relation.AddEntityFieldPair(InventoryLocationGroupFields.PigId, PpmInventoryLocationTypeFields.PigId);
                relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InventoryLocationGroupEntity", false);
                relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmInventoryLocationTypeEntity", true);
				return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, between PpmInventoryLocationTypeEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PpmInventoryLocationType.MlaIdInventoryLocationType - PpmAttributeLookup.MlaId</summary>
        public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdInventoryLocationType
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
                // As with the group relation, the lookup's MlaId is the key side and
                // MlaIdInventoryLocationType is this entity's foreign key; swapping the pair would
                // invert the join direction.
                relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PpmInventoryLocationTypeFields.MlaIdInventoryLocationType);
                relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
                relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmInventoryLocationTypeEntity", true);
				return relation;
            }
        }

        /// <summary>Returns the relation to the given subtype; this entity has no subtypes.</summary>
        /// <param name="subTypeEntityName">name of the subtype entity</param>
        /// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, whatever name is passed, so callers must handle a missing subtype
			// relation.
			return null;
		}

        /// <summary>Returns the relation to the supertype; this entity has no supertype.</summary>
        /// <returns>null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	
        /// <summary>Gets all relations of the PpmInventoryLocationTypeEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, in the same order the relations are declared, so
			// adding a relation property means adding it here as well.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PpmInventoryLocationEntityUsingPltId);
			toReturn.Add(this.InventoryLocationGroupEntityUsingPigId);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdInventoryLocationType);
			return toReturn;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmInventoryLocationTypeRelations
	{
		/// <summary>
		/// These instances are built once, when the static class is first used, and then shared;
		/// anything that holds one must not change its field pairs or inheritance info.
		/// </summary>
		internal static readonly IEntityRelation PpmInventoryLocationEntityUsingPltIdStatic = new PpmInventoryLocationTypeRelations().PpmInventoryLocationEntityUsingPltId;
		internal static readonly IEntityRelation InventoryLocationGroupEntityUsingPigIdStatic = new PpmInventoryLocationTypeRelations().InventoryLocationGroupEntityUsingPigId;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdInventoryLocationTypeStatic = new PpmInventoryLocationTypeRelations().PpmAttributeLookupEntityUsingMlaIdInventoryLocationType;

		/// <summary>CTor</summary>
		static StaticPpmInventoryLocationTypeRelations()
		{
		}
	}
}
