namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>
	/// Implements the relations factory for the entity: PRLPeriodStage. 
	/// </summary>
	public partial class PRLPeriodStageRelations
	{


		/// <summary>Returns all IEntityRelation objects, which specify a hierarchical relationship between the entity represented by this class and another entity. (1:1 or 1:m). The returned IEntityRelation objects don't specify a relation between the entity represented by this class and a subtype of this entity.</summary>
		/// <returns>A list with all hierarchical IEntityRelation objects</returns>
		/// <remarks>Used by DataAccessAdapter to eager fetch entity collections</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The stage entity has no relations, so the list is always empty and eager fetching
			// finds nothing to follow.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between this entity and a related entity in a subType targetted hierarchy, if the passed in subTypeEntityName has a subType relation defined for it. If there is no such relation, the method will return null. Otherwise it will return an IEntityRelation instance.</summary>
		/// <returns>IEntityRelation instance if the passed in subTypeEntityName parameter has a subtype relationship defined with this entity, otherwise null</returns>
		/// <remarks>Should only be called in the context of a sub-type graph</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist for the stage entity, so this is always null.
			return null;
		}
		
		/// <summary>Returns a new IEntityRelation object, between this entity and the supertype entity defined for it. If this entity doesn't have a supertype, the method will return null. Otherwise it returns an instance of the IEntityRelation implementation.</summary>
		/// <returns>IEntityRelation implementation linking this entity with its supertype, otherwise null</returns>
		/// <remarks>Should only be called in the context of a sub-type graph</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists for the stage entity, so this is always null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLPeriodStageRelations
	{

		/// <summary>CTor</summary>
		static StaticPRLPeriodStageRelations()
		{
		}
	}
}
