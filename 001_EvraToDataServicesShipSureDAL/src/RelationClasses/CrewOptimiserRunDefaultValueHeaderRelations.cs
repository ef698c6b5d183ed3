using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewOptimiserRunDefaultValueHeader. </summary>
	public class CrewOptimiserRunDefaultValueHeaderRelations
	{
		/// <summary>CTor</summary>
		public CrewOptimiserRunDefaultValueHeaderRelations()
		{
		}

		/// <summary>Gets all relations of the CrewOptimiserRunDefaultValueHeaderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The header's only relation is to its details, so the list has one entry.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewOptimiserRunDefaultValueDetailEntityUsingRvhId);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewOptimiserRunDefaultValueHeaderEntity and CrewOptimiserRunDefaultValueDetailEntity over the 1:n relation they have, using the relation between the fields: CrewOptimiserRunDefaultValueHeader.RvhId - CrewOptimiserRunDefaultValueDetail.RvhId</summary>
		public virtual IEntityRelation CrewOptimiserRunDefaultValueDetailEntityUsingRvhId
		{
			get
			{
				// The plural name "CrewOptimiserRunDefaultValueDetails" must match the detail
				// collection member on the header; true marks the header as the PK side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewOptimiserRunDefaultValueDetails", true);
				// This is the same field pair as the detail's m:1 relation, seen from the other
				// end.
				relation.AddEntityFieldPair(CrewOptimiserRunDefaultValueHeaderFields.RvhId, CrewOptimiserRunDefaultValueDetailFields.RvhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserRunDefaultValueHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserRunDefaultValueDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Implements IEntityRelationFactory.CreateSubTypeRelation, if this factory supports sub type relations</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because the header has no subtypes.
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
	internal static class StaticCrewOptimiserRunDefaultValueHeaderRelations
	{
		internal static readonly IEntityRelation CrewOptimiserRunDefaultValueDetailEntityUsingRvhIdStatic = new CrewOptimiserRunDefaultValueHeaderRelations().CrewOptimiserRunDefaultValueDetailEntityUsingRvhId;

		/// <summary>CTor</summary>
		static StaticCrewOptimiserRunDefaultValueHeaderRelations()
		{
		}
	}
}
