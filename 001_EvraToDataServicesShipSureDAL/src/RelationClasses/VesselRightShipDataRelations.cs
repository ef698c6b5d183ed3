using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselRightShipData. </summary>
	public class VesselRightShipDataRelations
	{
		/// <summary>CTor</summary>
		public VesselRightShipDataRelations()
		{
		}

		/// <summary>Gets all relations of the VesselRightShipDataEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between VesselRightShipDataEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessel.VesId - VesselRightShipData.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The navigator is named "Vessel1", not "Vessel", and must match the property on
				// VesselRightShipDataEntity or the prefetch will not fill it.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel1", false);

                // VesId links each data row to a single Vessel; many data rows may point at the
                // same vessel.
                relation.AddEntityFieldPair<EntityField2>(VesselFields.VesId, VesselRightShipDataFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				// The FK side holds VesId, so it starts the m:1 relation and gets true, while the
				// Vessel side gets false.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselRightShipDataEntity", true);
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object that relates this entity with the passed in subtype. This method is used for the construction of prefetch paths.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name to get the relation for.</param>
		/// <returns>IEntityRelation instance, or null if not available.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are defined, so null is returned for every name.
			return null;
		}
		/// <summary> Returns the IEntityRelation object for the super-type.</summary>
		/// <returns>IEntityRelation instance, or null if not available.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselRightShipDataRelations
	{
		static StaticVesselRightShipDataRelations()
		{
			// This is built once in the static constructor and shared afterwards, so it must not
			// be changed after it is read.
			VesselEntityUsingVesIdStatic = new VesselRightShipDataRelations().VesselEntityUsingVesId;
		}
		/// <summary>contains a m:1 relationship, using relation between Vessel and VesselRightShipData</summary>
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic;
	}
}
