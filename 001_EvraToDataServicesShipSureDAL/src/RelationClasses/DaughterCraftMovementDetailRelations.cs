namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DaughterCraftMovementDetail. </summary>
	public class DaughterCraftMovementDetailRelations
	{
		/// <summary>CTor</summary>
		public DaughterCraftMovementDetailRelations()
		{
		}

		/// <summary>Gets all relations of the DaughterCraftMovementDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This entity has no relations, so the method returns a fresh empty list and never
			// null. Its static holder class likewise has no fields.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}


		#region Included Code

		#endregion

		/// <summary>Gets the relation object which represents the sub type hierarchy relation between this type and the passed in subTypeEntityName.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>An IEntityRelation implementing the correct relation between these two types, or null if not existent</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype relation exists, so the result is null for every input.
			return null;
		}


		/// <summary>Gets the relation object which represents the super type hierarchy relation for this type.</summary>
		/// <returns>An IEntityRelation implementing the correct relation between this types and its super type, or null if not existent</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
