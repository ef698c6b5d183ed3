using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: CrewCentralisedRequestPoolTypeMap. </summary>
	public class CrewCentralisedRequestPoolTypeMapRelations
	{
		/// <summary>
		/// CTor
		/// </summary>
		public CrewCentralisedRequestPoolTypeMapRelations()
		{
		}
		
		/// <summary>
		/// Gets all relations of the CrewCentralisedRequestPoolTypeMapEntity as a list of IEntityRelation objects.
		/// </summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The map row links only to a pool, so the list always holds one entry.
			toReturn.Add(this.CrewPoolEntityUsingCplId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between CrewCentralisedRequestPoolTypeMapEntity and CrewPoolEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPool.CplId - CrewCentralisedRequestPoolTypeMap.CplId
		/// </summary>
		public virtual IEntityRelation CrewPoolEntityUsingCplId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPool" , false);
				// Pairs the pool key with the map row's CplId; a map row with no matching pool
				// yields no joined pool.
				relation.AddEntityFieldPair(CrewPoolFields.CplId, CrewCentralisedRequestPoolTypeMapFields.CplId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCentralisedRequestPoolTypeMapEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation to use for the exposed relation to the specified subType with name 'subTypeEntityName'. Also returns the correct relation for TargetPerEntity fields.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the IEntityRelation to use for the exposed relation to the supertype (if present). </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewCentralisedRequestPoolTypeMapRelations
	{
		internal static readonly IEntityRelation CrewPoolEntityUsingCplIdStatic = new CrewCentralisedRequestPoolTypeMapRelations().CrewPoolEntityUsingCplId;

		/// <summary>CTor</summary>
		static StaticCrewCentralisedRequestPoolTypeMapRelations()
		{
		}
	}
}
