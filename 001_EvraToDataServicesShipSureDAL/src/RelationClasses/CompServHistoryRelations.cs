using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CompServHistory. </summary>
	public class CompServHistoryRelations
	{
		public CompServHistoryRelations()
		{
		}

		/// <summary>Returns all relations of this entity</summary>		
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// No relations are defined for this entity, so an empty list is returned rather than
			// null; callers can iterate over it without checking.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CompServHistoryEntity and an entity of the passed type name, which is a subtype of this entity. The subtype has to be in an inheritance hierarchy and have this entity as the root of the hierarchy. Will return null if the passed sub type is unknown.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>IEntityRelation instance</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because no subtype relation exists for any name.
			return null;
		}

		/// <summary>Returns ALWAYS null, because CompServHistory entity is the root of an inheritance hierarchy.</summary>
		/// <returns>null, because CompServHistory entity is the root of an inheritance hierarchy.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}

	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCompServHistoryRelations
	{
		/// <summary>CTor</summary>
		static StaticCompServHistoryRelations()
		{
		}
	}
}
