namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DataloyIntegrationMsg. </summary>
	public class DataloyIntegrationMsgRelations
	{
		/// <summary>CTor</summary>
		public DataloyIntegrationMsgRelations()
		{
		}

		/// <summary>Gets all relations of the DataloyIntegrationMsgEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// No relations are defined for this entity, so the method always returns a new, empty
			// list and never null. Callers can iterate the result without checking it first.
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
			// There is no inheritance hierarchy here, so null is returned whatever name is passed
			// in.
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
