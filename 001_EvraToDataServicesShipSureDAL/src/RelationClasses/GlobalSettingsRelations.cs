using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: GlobalSettings. </summary>
	public class GlobalSettingsRelations
	{
		/// <summary>CTor</summary>
		public GlobalSettingsRelations()
		{
		}

		/// <summary>Gets all relations of the GlobalSettingsEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// GlobalSettings links to no other entity. The list is new on every call and always
			// empty.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
		}

		/// <summary>Returns the relation to the sub type with the given name. GlobalSettingsEntity has no sub types.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>Always null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The name is never inspected, so an unknown or null name also gives null.
			return null;
		}

		/// <summary>Returns the relation to the super type. GlobalSettingsEntity has no super type.</summary>
		/// <returns>Always null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null marks GlobalSettings as having no parent type in an inheritance chain.
			return null;
		}

	}
	
	
}
