using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselCertificateAlert. </summary>
	public class VesselCertificateAlertRelations
	{
		/// <summary>CTor</summary>
		public VesselCertificateAlertRelations()
		{
		}

		/// <summary>Gets all relations of the VesselCertificateAlertEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case either this entity does not have relations, or relations which are all self-referencing.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This entity has no relations, so the list is always empty; callers get an empty list
			// rather than null.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}



	




		/// <summary>Returns a new IEntityRelation object for a related subType, based on the passed in subType.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>A valid IEntityRelation instance if subTypeEntityName was succesfully resolved to one of the sub entities in the inheritance chain.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null because this entity is not in an inheritance hierarchy.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object for the supertype.</summary>
		/// <returns>A valid IEntityRelation instance if this entity is in an inheritance hierarchy</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null because this entity has no supertype.
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselCertificateAlertRelations
	{
		/// <summary>CTor</summary>
		static StaticVesselCertificateAlertRelations()
		{
		}
	}
}
