#pragma warning disable 1591
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	/// <summary>Implements the relations factory for the entity: PURCHIncoTerm. </summary>
	public class PURCHIncoTermRelations
	{
		/// <summary>CTor</summary>
		public PURCHIncoTermRelations()
		{
		}
		/// <summary>Gets all relations of the PURCHIncoTermEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// PURCHIncoTerm has no relations, so each call returns a new list that is always
			// empty.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return relations;
		}

		/// <summary>Gets the subtype relation for the entity with the specified name. If the name is empty, it will search up the hierarchy. It will return null if the relation isn't found.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>The subtype relation for the entity with the specified name. If the name is empty, it will search up the hierarchy. It will return null if the relation isn't found.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// With no hierarchy, there is never a subtype to find and the result is null.
			return null;
		}

		/// <summary>Gets the super type relation for this entity.</summary>
		/// <returns>CS.LLBLGen.Pro.ORMSupportClasses.IEntityRelation for the relation to the super type of this entity, or null if there is no super type.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPURCHIncoTermRelations
	{
		/// <summary>CTor</summary>
		static StaticPURCHIncoTermRelations()
		{
		}
	}
}
