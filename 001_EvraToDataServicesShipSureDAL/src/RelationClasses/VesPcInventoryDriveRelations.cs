namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Implements the relations factory for the entity: VesPcInventoryDrive. 
	/// </summary>
	public class VesPcInventoryDriveRelations
	{
		/// <summary>Returns all relation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// VesPcInventoryDrive has no relations defined, so the list is always empty; callers
			// that iterate it must expect zero items.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}
		
		/// <summary>CTor</summary>
		public VesPcInventoryDriveRelations()
		{
		}

		/// <summary>Gets an inheritance relation between an instance of a subtype with name subTypeEntityName to its supertype </summary>
		/// <param name="subTypeEntityName">Name of subtype</param>
		/// <returns>Null if passed entityName value is not a subtype of this type. A valid IEntityRelation instance otherwise.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This type takes part in no inheritance hierarchy, so every subtype name, including
			// null, yields null.
			return null;
		}

		/// <summary>Gets an inheritance relation between an instance of this type and an instance of the super type it has.</summary>
		/// <returns>Null if this type isn't a subtype of another type. A valid IEntityRelation instance otherwise.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this type has no supertype.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesPcInventoryDriveRelations
	{
		/// <summary>CTor</summary>
		static StaticVesPcInventoryDriveRelations()
		{
		}
	}
}
