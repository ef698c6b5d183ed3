using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Collections.Generic;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	#region Class StaticVesselOfficeGroupRelations
	/// <summary>
	/// Used by the EntityQuery instances to obtain IEntityRelation implementation objects quickly (for the static Relations getters)
	/// </summary>
	internal static class StaticVesselOfficeGroupRelations
	{
		/// <summary>Static ctor</summary>
		static StaticVesselOfficeGroupRelations()
		{
			// Only one relation is cached here, the one from VesselOfficeGroup to Vessel.
			VesselEntityUsingVesGroupStatic = new VesselOfficeGroupRelations().VesselEntityUsingVesGroup;
		}
		
		/// <summary>Instance of IEntityRelation for the relation between the entity type 'Vessel' and 'VesselOfficeGroup'</summary>
		internal static readonly IEntityRelation VesselEntityUsingVesGroupStatic;
	}
	#endregion
	
	/// <summary>
	/// RelationFactory for the relations for the 'VesselOfficeGroup' table.
	/// </summary>
	public class VesselOfficeGroupRelations
	{
		/// <summary>Returns all IEntityRelation objects, for relations of the 'VesselOfficeGroup' table</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The only relation this table has is the one to Vessel.
			toReturn.Add(VesselEntityUsingVesGroup);

			return toReturn;
		}

		#region Class Property Declarations
		/// <summary> Returns a new IEntityRelation object, between VesselOfficeGroupEntity and VesselEntity over the 1:n relation they have, using the relation between the fields: VesselOfficeGroup.OgrId - Vessel.VesGroup</summary>
		public virtual IEntityRelation VesselEntityUsingVesGroup
		{
			get
			{
				// True marks VesselOfficeGroup as the primary key side of the join.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Vessels", true);
				// The key fields have different names on each side, OgrId on the group and
				// VesGroup on the vessel, so a vessel joins its group through VesGroup and not
				// through a field named OgrId.
				relation.AddEntityFieldPair((EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselOfficeGroupFields.OgrId, (EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesGroup);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselOfficeGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				return relation;

			}
		}
		#endregion

		/// <summary>Gets the related IEntityRelation object, to the sub-type entity with name subTypeEntityName. Will return null if the name is unknown</summary>
		/// <param name="subTypeEntityName">Name of the SubTypeEntity to retrieve the relation for</param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance is mapped for this entity, so the result is always null.
			return null;
		}
	
		/// <summary>Gets the related supertype IEntityRelation object. Will return null if this relation has no supertype relation defined.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
