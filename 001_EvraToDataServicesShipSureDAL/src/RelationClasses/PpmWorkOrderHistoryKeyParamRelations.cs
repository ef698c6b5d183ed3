namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

            
    /// <summary>Implements the relations factory for the entity: PpmWorkOrderHistoryKeyParam. </summary>
	public class PpmWorkOrderHistoryKeyParamRelations
	{		
		/// <summary>Returns all IEntityRelation objects, for relations of this entity with a direction of this entity as the source of the relation.</summary>
		public virtual List<IEntityRelation> GetAllRelations() {
			// This entity has no relations, so the list is always empty and is never null.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();			
			return toReturn;
		}

		/// <summary>Stub method which returns null. This entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Stub method which returns null. This entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}


	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmWorkOrderHistoryKeyParamRelations
	{
		/// <summary>CTor</summary>
		static StaticPpmWorkOrderHistoryKeyParamRelations()
		{
		}
	}
}
