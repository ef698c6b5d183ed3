using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewOptimiserRunDefaultValueDetail. </summary>
	public class CrewOptimiserRunDefaultValueDetailRelations
	{
		/// <summary>CTor</summary>
		public CrewOptimiserRunDefaultValueDetailRelations()
		{
		}

		/// <summary>Gets all relations of the CrewOptimiserRunDefaultValueDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The detail has only one parent relation, so the list always holds exactly one entry.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewOptimiserRunDefaultValueHeaderEntityUsingRvhId);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewOptimiserRunDefaultValueDetailEntity and CrewOptimiserRunDefaultValueHeaderEntity over the m:1 relation they have, using the relation between the fields: CrewOptimiserRunDefaultValueDetail.RvhId - CrewOptimiserRunDefaultValueHeader.RvhId</summary>
		public virtual IEntityRelation CrewOptimiserRunDefaultValueHeaderEntityUsingRvhId
		{
			get
			{
				// The name "CrewOptimiserRunDefaultValueHeader" must match the single-entity
				// member on the detail; false marks the detail as the foreign key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewOptimiserRunDefaultValueHeader", false);
				// The header RvhId (PK) comes before the detail RvhId (FK); swapping them would
				// turn the join direction around.
				relation.AddEntityFieldPair(CrewOptimiserRunDefaultValueHeaderFields.RvhId, CrewOptimiserRunDefaultValueDetailFields.RvhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserRunDefaultValueHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserRunDefaultValueDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Implements IEntityRelationFactory.CreateSubTypeRelation, if this factory supports sub type relations</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so any name yields null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Implements IEntityRelationFactory.CreateSuperTypeRelation, if this factory supports sub type relations</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewOptimiserRunDefaultValueDetailRelations
	{
		/// <summary>
		/// Mirrors the header's 1:n relation on RvhId; both sides must use the same field pair for
		/// syncing to match up.
		/// </summary>
		internal static readonly IEntityRelation CrewOptimiserRunDefaultValueHeaderEntityUsingRvhIdStatic = new CrewOptimiserRunDefaultValueDetailRelations().CrewOptimiserRunDefaultValueHeaderEntityUsingRvhId;

		/// <summary>CTor</summary>
		static StaticCrewOptimiserRunDefaultValueDetailRelations()
		{
		}
	}
}
