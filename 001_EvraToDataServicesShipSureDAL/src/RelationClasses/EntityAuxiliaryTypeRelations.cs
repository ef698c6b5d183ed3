using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EntityAuxiliaryType. </summary>
	public class EntityAuxiliaryTypeRelations
	{
		/// <summary>CTor</summary>
		public EntityAuxiliaryTypeRelations()
		{
		}

		/// <summary>Gets all relations of the EntityAuxiliaryTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This entity takes part in no relations; callers always receive an empty list and
			// never null.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
		}
		/// <summary>the subtype relation if elementName is the name of the subtype entity. If null is returned, the relation isn't a subtype relation.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null because this entity has no subtypes.
			return null;
		}
		/// <summary>The super type relation IEntityRelation or null if this isn't a sub type</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() 
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEntityAuxiliaryTypeRelations
	{


		/// <summary>CTor</summary>
		static StaticEntityAuxiliaryTypeRelations()
		{
		}
	}
}
