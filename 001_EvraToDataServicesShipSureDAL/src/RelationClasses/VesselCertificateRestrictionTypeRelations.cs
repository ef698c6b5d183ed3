using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselCertificateRestrictionType. </summary>
	public class VesselCertificateRestrictionTypeRelations
	{
		/// <summary>CTor</summary>
		public VesselCertificateRestrictionTypeRelations()
		{
		}
		#region Class Property Declarations
		/// <summary>Returns all of the relations of VesselCertificateRestrictionTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This entity has no relations, so the result is always an empty list, never null.
			// Callers that loop over it simply do nothing.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}



		#endregion

		#region Custom Code
		#endregion

		#region Included Code
		/// <summary>Gets the relation object, if any, for the sub-type specified</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>
		/// Found IEntityRelation instance or null if not found.
		///</returns>

		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because no sub-types are set up.
			return null;
		}

		/// <summary>Gets the super type relation for this entity, which is specified in the With Relations tab of the entity designer.</summary>
		/// <returns>
		/// Found EntityRelation instance or null if not found.
		///</returns>

		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because there is no supertype.
			return null;
		}
		#endregion
	}
	
	#region Static Class - Helper for instantiation purposes
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselCertificateRestrictionTypeRelations
	{
	}
	#endregion
}
