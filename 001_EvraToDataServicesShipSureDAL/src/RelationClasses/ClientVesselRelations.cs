using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ClientVessel. </summary>
	public class ClientVesselRelations
	{
		/// <summary>CTor</summary>
		public ClientVesselRelations()
		{
		}

		/// <summary>Gets all relations of the ClientVesselEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// ClientVessel has no relations, so callers always get an empty list rather than null.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}

		/// <summary>Method used for getting the SubType relation by its SubTypeEntityName. Used only for Relations on SubType usage in Concrete Inheritance.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation( string subTypeEntityName)
		{
            // Always null whatever name is passed, because no subtypes are defined.
            return null;
		}

		/// <summary>Method used for getting the inheritance relation for the current Type. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
            // Always null: the entity has no supertype.
            return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticClientVesselRelations
	{
	}
}
