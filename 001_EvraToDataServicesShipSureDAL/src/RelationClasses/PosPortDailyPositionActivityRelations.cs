using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PosPortDailyPositionActivity. </summary>
	public class PosPortDailyPositionActivityRelations
	{ /// <summary>CTor</summary>
		public PosPortDailyPositionActivityRelations()
		{
		}

		/// <summary>Gets all relations of the PosPortDailyPositionActivityEntity as a list of EntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is always empty because this entity declares no relations, so a join or
			// prefetch path built from it adds nothing.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}
		
		/// <summary>Gets the IEntityRelation object which represents the relation with the sub type with the name specified.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance hierarchy here, so every subtype name, including null or an
			// unknown one, yields null.
			return null;
		}
		/// <summary>Gets the IEntityRelation object which represents the relation with the super type.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPosPortDailyPositionActivityRelations
	{
		/// <summary>CTor</summary>
		static StaticPosPortDailyPositionActivityRelations()
		{
		}
	}
}
