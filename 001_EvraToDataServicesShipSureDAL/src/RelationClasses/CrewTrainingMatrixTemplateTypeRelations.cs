namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewTrainingMatrixTemplateType. </summary>
	public class CrewTrainingMatrixTemplateTypeRelations
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixTemplateTypeRelations()
		{
		}
	
		/// <summary>Gets all relations of the CrewTrainingMatrixTemplateTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// CrewTrainingMatrixTemplateType has no relations, so an empty list is returned and
			// never null. The matching static class holds no fields for the same reason.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}

		/// <summary>Gets the relation object which represents the relation between the subtype specified and this entity. If no such relation exists, or this entity doesn't have subtypes,
		/// null is returned</summary>
		/// <param name="subTypeEntityName">Name of the subtype</param>
		/// <returns>IEntityRelation instance or null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the relation object which represents the relation between this entity and its supertype. If no such relation exists, null is returned.</summary>
		/// <returns>IEntityRelation instance or null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
