using System;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PrlPersonalPay. </summary>
	public class PrlPersonalPayRelations
	{
		/// <summary>CTor</summary>
		public PrlPersonalPayRelations()
		{
		}

		/// <summary>Gets all relations of the PrlPersonalPayEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list stays empty because no relations are defined for PrlPersonalPay, so callers
			// that walk every relation do nothing for this entity.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}




		/// <summary>Retrieves the related entity of type 'SubtypeEntity' which represents a subtype of 'PrlPersonalPay'. The subtypes are all entities in the inheritance hierarchy Entity.PrlPersonalPay. Will return an initialized IEntityRelation object</summary>
		/// <returns>An initialized IEntityRelation object.<br/><br/>Note: the object is defined as the type Object or null if not defined.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The switch has only a default case, so every subtype name, including null, returns
			// null because this entity has no subtypes.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Retrieves the related entity of type 'SuperTypeEntity' which represents the super type of 'PrlPersonalPay'. The supertype is the entity in the inheritance hierarchy Entity.PrlPersonalPay. Will return an initialized IEntityRelation object</summary>
		/// <returns>An initialized IEntityRelation object.<br/><br/>Note: the object is defined as the type Object or null if not defined.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Returns null because PrlPersonalPay has no supertype in the inheritance hierarchy.
			return null;
		}

	}
}
