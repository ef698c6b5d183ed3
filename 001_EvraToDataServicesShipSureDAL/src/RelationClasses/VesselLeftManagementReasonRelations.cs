using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselLeftManagementReason. </summary>
	public class VesselLeftManagementReasonRelations
	{
		/// <summary>CTor</summary>
		public VesselLeftManagementReasonRelations()
		{
		}

		/// <summary>Gets all relations of the VesselLeftManagementReasonEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null.</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This entity has no relations, so the list is always empty, never null.
			return new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()	{ };
		}		
		
		/// <summary>Gets the relation to the sub-type of this entity-type passed.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which has to be obtained. Has to be equal to one of the elements of the SubEntityTypes array.</param>
		/// <returns>Null, as this entity has no subtypes.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The name is ignored and null is always returned.
			return null;
		}
		
		/// <summary>Gets the relation to the supertype entity of this entity-type.</summary>
		/// <returns>Null, as this entity has no supertypes.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}		
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselLeftManagementReasonRelations
	{
		/// <summary>CTor</summary>
		static StaticVesselLeftManagementReasonRelations()
		{
		}
	}
}
