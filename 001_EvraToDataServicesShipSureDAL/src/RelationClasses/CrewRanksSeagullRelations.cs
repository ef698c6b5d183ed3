using System.Collections.Generic;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: CrewRanksSeagull. 
	/// </summary>
	public partial class CrewRanksSeagullRelations
	{
		/// <summary>CTor</summary>
		public CrewRanksSeagullRelations()
		{
		}

		/// <summary>Gets all relations of the CrewRanksSeagullEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is built fresh on each call, so callers may modify it without affecting
			// other callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewRankEntityUsingCrsId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewRanksSeagullEntity and CrewRankEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewRanksSeagull.CrsId - CrewRank.CrsId
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingCrsId
		{
			get
			{
				// The PK side is listed first: CrsId on this entity is the key that CrewRank rows
				// point back to, and "CrewRanks" is the navigator name on this side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewRanks", true);
				relation.AddEntityFieldPair(CrewRanksSeagullFields.CrsId, CrewRankFields.CrsId);
		
				// The true/false flags mark which side owns the relation; swapping them would
				// misplace the PK and FK ends for inheritance lookups.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRanksSeagullEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);

				return relation;
			}
		}

		/// <summary>Not used for this entity; always returns null.</summary>
		/// <param name="subTypeEntityName">Name of the subtype</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Not used for this entity; always returns null.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewRanksSeagullRelations
	{
		/// <summary>
		/// Built once at type initialisation and shared, so sync code must not mutate this
		/// instance; use the instance property for a fresh copy.
		/// </summary>
		internal static readonly IEntityRelation CrewRankEntityUsingCrsIdStatic = new CrewRanksSeagullRelations().CrewRankEntityUsingCrsId;

	}
}
