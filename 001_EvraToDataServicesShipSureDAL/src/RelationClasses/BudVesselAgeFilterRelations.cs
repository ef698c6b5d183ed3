namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudVesselAgeFilter. </summary>
	public class BudVesselAgeFilterRelations
	{
		/// <summary>CTor</summary>
		public BudVesselAgeFilterRelations()
		{
		}

		/// <summary>Gets all relations of the BudVesselAgeFilterEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is always empty because this entity links to no other entity, so nothing is
			// joined through it.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}

		/// <summary>Gets the relation to the given subtype; this entity has none.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null is returned for every name, since this entity is not part of any inheritance
			// hierarchy.
			return null;
		}

		/// <summary>Gets the relation to the supertype; this entity has none.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null here means the entity is a root type with no supertype join.
			return null;
		}
		
		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudVesselAgeFilterRelations
	{

		/// <summary>CTor</summary>
		static StaticBudVesselAgeFilterRelations()
		{
		}
	}
}
