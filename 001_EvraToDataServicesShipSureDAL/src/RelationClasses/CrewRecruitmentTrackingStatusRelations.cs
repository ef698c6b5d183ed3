using System.Collections.Generic;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: CrewRecruitmentTrackingStatus. 
	/// </summary>
	public partial class CrewRecruitmentTrackingStatusRelations
	{
		/// <summary>CTor</summary>
		public CrewRecruitmentTrackingStatusRelations()
		{
		}

		/// <summary>Gets all relations of the CrewRecruitmentTrackingStatusEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// No relations are defined for this entity, so the list is always empty, never null.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		/// <summary>Not used for this entity; always returns null.</summary>
		/// <param name="subTypeEntityName">Name of the subtype</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null regardless of subTypeEntityName, since this entity takes part in no
			// hierarchy.
			return null;
		}

		/// <summary>Not used for this entity; always returns null.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewRecruitmentTrackingStatusRelations
	{
		/// <summary>CTor</summary>
		static StaticCrewRecruitmentTrackingStatusRelations()
		{
		}
	}
}
