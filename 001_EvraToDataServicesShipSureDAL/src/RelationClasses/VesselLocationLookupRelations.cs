using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselLocationLookup. </summary>
	public class VesselLocationLookupRelations
	{
		/// <summary>CTor</summary>
		public VesselLocationLookupRelations()
		{
		}

		/// <summary>Gets all relations of the VesselLocationLookupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null.</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()	{ 
				VesselTankCargoEntityUsingVloIdTankLocation};
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between VesselLocationLookupEntity and VesselTankCargoEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselLocationLookup.VloId - VesselTankCargo.VloIdTankLocation
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselTankCargoEntityUsingVloIdTankLocation
		{
			get
			{
				// The navigator name is the plural "VesselTankCargos" because this is the one (PK)
				// side of a one-to-many relation.
				IEntityRelation relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselTankCargos", true);
				// VloId is the key on this entity and VloIdTankLocation is the foreign key on
				// VesselTankCargo, so its name differs from the key name.
				relation.AddEntityFieldPair(VesselLocationLookupFields.VloId, VesselTankCargoFields.VloIdTankLocation);
				// True is passed for this entity as the PK side, matching the one-to-many
				// direction.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselLocationLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoEntity", false);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Gets the relation to the sub-type of this entity-type passed.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which has to be obtained. Has to be equal to one of the elements of the SubEntityTypes array.</param>
		/// <returns>Null, as this entity has no subtypes.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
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
	internal static class StaticVesselLocationLookupRelations
	{
		/// <summary>
		/// This is built once and shared, so callers must not modify it.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselTankCargoEntityUsingVloIdTankLocationStatic = new VesselLocationLookupRelations().VesselTankCargoEntityUsingVloIdTankLocation;

		/// <summary>CTor</summary>
		static StaticVesselLocationLookupRelations()
		{
		}
	}
}
