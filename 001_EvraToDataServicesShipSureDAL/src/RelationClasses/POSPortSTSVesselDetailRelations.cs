using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: POSPortSTSVesselDetail. </summary>
	public class POSPortSTSVesselDetailRelations
	{
		/// <summary>CTor</summary>
		public POSPortSTSVesselDetailRelations()
		{
		}

		/// <summary>Gets all relations of the POSPortSTSVesselDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between POSPortSTSVesselDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// POSPortSTSVesselDetail.VesId - Vessel.VesId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Only VesId links this detail to Vessel; the navigator is named "Vessel" and
				// false means the relation is seen from the foreign key side.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSPortSTSVesselDetailFields.VesId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				// The detail entity holds the foreign key and the Vessel entity holds the primary
				// key.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSPortSTSVesselDetailEntity", true);

				return relation;
			}
		}
		#endregion

		/// <summary>Returns a new IEntityRelation object which represents the subType relation between the super type entity and a subtype entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>IEntityRelation if the sub type has a relation defined with the super type or null if not</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns a new IEntityRelation object which represents the relation with the super type entity, if available.</summary>
		/// <returns>IEntityRelation if this entity is a subtype and has a relation defined with the super type or null if not</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}


	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPOSPortSTSVesselDetailRelations
	{
		/// <summary>
		/// This is created once on first access and then shared read-only across all detail
		/// entities.
		/// </summary>
		static StaticPOSPortSTSVesselDetailRelations()
		{
			VesselEntityUsingVesIdStatic = new POSPortSTSVesselDetailRelations().VesselEntityUsingVesId;
		}

		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic;
	}
}
