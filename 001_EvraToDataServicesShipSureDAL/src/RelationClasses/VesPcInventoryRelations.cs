namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Static class which is used for providing relationship instances which are re-used internally for syncing
	/// </summary>
	internal static class StaticVesPcInventoryRelations
	{
		/// <summary>
		/// Static copy of the device type lookup relation, built once and shared for syncing so
		/// that each use does not build a fresh relation.
		/// </summary>
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdDeviceTypeStatic = new VesPcInventoryRelations().VesselAttributeLookupEntityUsingVlkIdDeviceType;

		/// <summary>CTor</summary>
		static StaticVesPcInventoryRelations()
		{
		}
	}

	/// <summary>
	/// Implements the relations factory for the entity: VesPcInventory. 
	/// </summary>
	public class VesPcInventoryRelations
	{
		/// <summary>Returns all relation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on each call and holds exactly one relation, so callers may
			// change it without affecting later calls.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdDeviceType);
			return toReturn;
		}

		/// <summary>Gets a relation to VesselAttributeLookupEntity</summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdDeviceType
		{
			get	
			{
				// Many inventory rows point to one lookup row; the name "VesselAttributeLookup" is
				// the mapped field on the inventory entity that holds the related lookup.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne,"VesselAttributeLookup", false);

				// The primary key side comes first and the foreign key side second: lookup VlkId
				// joins to the inventory's VlkIdDeviceType.
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesPcInventoryFields.VlkIdDeviceType);

				// The primary key side is passed false and the foreign key side true, which keeps
				// the same flag pattern used by every relation in these files.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPcInventoryEntity", true);
				return relation;
			}
		}
		/// <summary>CTor</summary>
		public VesPcInventoryRelations()
		{
		}

		/// <summary>Gets an inheritance relation between an instance of a subtype with name subTypeEntityName to its supertype </summary>
		/// <param name="subTypeEntityName">Name of subtype</param>
		/// <returns>Null if passed entityName value is not a subtype of this type. A valid IEntityRelation instance otherwise.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets an inheritance relation between an instance of this type and an instance of the super type it has.</summary>
		/// <returns>Null if this type isn't a subtype of another type. A valid IEntityRelation instance otherwise.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
