namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FNRCRecalcAuditLog. </summary>
	public class FNRCRecalcAuditLogRelations
	{

		/// <summary>Returns all relations of the entity as a list of IEntityRelation objects.</summary>
		/// <returns>All relations of the entity as a list of IEntityRelation objects.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This entity has no relations, so the list is always empty, though still a new list
			// on each call.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}

		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="FNRCRecalcAuditLogRelations"/> class.</summary>
		public FNRCRecalcAuditLogRelations()
		{
		}
		#endregion

		#region Inheritance relation getters

		/// <summary>Creates a new relation based on 'subTypeEntityName' passed in, with for FNRCRecalcAuditLogEntity a related subType entity. As inheritance can be nested, the subTypeEntityName has to
		/// indicate a subtype of FNRCRecalcAuditLogEntity. The hierarchy isn't validated as such, the name is taken as-is.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity which has to be related to FNRCRecalcAuditLogEntity.</param>
		/// <returns>An IEntityRelation implementation which represents the relation from a FNRCRecalcAuditLogEntity object to a subtype represented by subTypeEntityName.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are mapped; every name gives null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Gets the inheritance relation for this entity which represents the relation of this entity with its supertype entity</summary>
		/// <returns>An IEntityRelation implementation representing a relation from this entity (subtype) with its supertype, or null if the entity doesn't have any supertype.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null means this entity has no supertype.
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFNRCRecalcAuditLogRelations
	{
	}
}
