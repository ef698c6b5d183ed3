namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	/// <summary>Implements the relations factory for the entity: ElectronicPaymentXml. </summary>
	public class ElectronicPaymentXmlRelations
	{
		/// <summary>CTor</summary>
		public ElectronicPaymentXmlRelations()
		{
		}

		/// <summary>Gets all relations of the ElectronicPaymentXmlEntity as a list with IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This entity has no relations, so the list is always empty but never null, and
			// callers can loop over it without a null check.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			return relations;
		}

		/// <summary>Gets a new IEntityRelation object which represents the relation the entity with the name specified has with its supertype.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to produce the supertype relation for.</param>
		/// <returns>IEntityRelation if subTypeEntityName points to an existing subtype entity and that entity has a supertype, otherwise null </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null because the entity has no supertype or subtypes.
			return null;
		}
	
		/// <summary>Gets a new IEntityRelation object which represents the relation this entity has with its supertype.</summary>
		/// <returns>IEntityRelation if this entity has a supertype, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null, whatever state the object is in.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticElectronicPaymentXmlRelations
	{
	}
}
