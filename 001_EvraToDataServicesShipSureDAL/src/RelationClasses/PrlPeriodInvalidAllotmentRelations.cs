namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>
	/// Implements the relations factory for the entity: PrlPeriodInvalidAllotment. 
	/// </summary>
	public partial class PrlPeriodInvalidAllotmentRelations
	{
		/// <summary>Returns all IEntityRelation objects, which specify a hierarchical relationship between the entity represented by this class and another entity. (1:1 or 1:m). The returned IEntityRelation objects don't specify a relation between the entity represented by this class and a subtype of this entity.</summary>
		/// <returns>A list with all hierarchical IEntityRelation objects</returns>
		/// <remarks>Used by DataAccessAdapter to eager fetch entity collections</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The single many-to-one link to the allotment mapping is the only relation offered
			// for eager fetching; adding a relation property without listing it here leaves it out
			// of prefetch.
			toReturn.Add(this.PRLPeriodTranAllotmentMappingEntityUsingPtaId);
			return toReturn;
		}


		/// <summary>Gets the EntityRelation object that maps a foreign key relationship between the entity representing this type (PrlPeriodInvalidAllotmentEntity) and the entity representing the type PRLPeriodTranAllotmentMappingEntity, with the entity on the 'one' side being PRLPeriodTranAllotmentMappingEntity, and the entity on the 'many' side being PrlPeriodInvalidAllotmentEntity</summary>
		/// <returns>An EntityRelation object</returns>
		public virtual IEntityRelation PRLPeriodTranAllotmentMappingEntityUsingPtaId
		{
			get
			{
				// The name passed here must match the navigator on the entity side; the false flag
				// marks this side as the foreign key holder, not the primary key side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PRLPeriodTranAllotmentMapping", false);
				// Field pairs go primary key first, then foreign key; swapping them reverses which
				// table is treated as the parent.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodTranAllotmentMappingFields.PtaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlPeriodInvalidAllotmentFields.PtaId);
				// Inheritance info is looked up by entity name string, so a renamed entity must be
				// renamed here too or the lookup misses.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranAllotmentMappingEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodInvalidAllotmentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between this entity and a related entity in a subType targetted hierarchy, if the passed in subTypeEntityName has a subType relation defined for it. If there is no such relation, the method will return null. Otherwise it will return an IEntityRelation instance.</summary>
		/// <returns>IEntityRelation instance if the passed in subTypeEntityName parameter has a subtype relationship defined with this entity, otherwise null</returns>
		/// <remarks>Should only be called in the context of a sub-type graph</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so every name yields null and callers must handle that.
			return null;
		}
		
		/// <summary>Returns a new IEntityRelation object, between this entity and the supertype entity defined for it. If this entity doesn't have a supertype, the method will return null. Otherwise it returns an instance of the IEntityRelation implementation.</summary>
		/// <returns>IEntityRelation implementation linking this entity with its supertype, otherwise null</returns>
		/// <remarks>Should only be called in the context of a sub-type graph</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so there is never a supertype relation to return.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPrlPeriodInvalidAllotmentRelations
	{
		/// <summary>
		/// The static field builds the relation once when the class is first touched, so every
		/// later sync shares the same instance rather than creating a new one.
		/// </summary>
		internal static readonly IEntityRelation PRLPeriodTranAllotmentMappingEntityUsingPtaIdStatic = new PrlPeriodInvalidAllotmentRelations().PRLPeriodTranAllotmentMappingEntityUsingPtaId;

		/// <summary>CTor</summary>
		static StaticPrlPeriodInvalidAllotmentRelations()
		{
		}
	}
}
