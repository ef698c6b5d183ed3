using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Collections.Generic;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// RelationFactory for the relations for the 'VesselTorvalixJobApproverRoleMapping' table.
	/// </summary>
	public class VesselTorvalixJobApproverRoleMappingRelations
	{
		/// <summary>Returns all IEntityRelation objects, for relations of the 'VesselTorvalixJobApproverRoleMapping' table</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This class has no static cache companion, so every read builds new relation objects.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The list holds two relations, to Role and to Vessel, both m:1 from this mapping.
			toReturn.Add(RoleEntityUsingRoleIdentifier);
			toReturn.Add(VesselEntityUsingVesId);

			return toReturn;
		}

		#region Class Property Declarations
		/// <summary> Returns a new IEntityRelation object, between VesselTorvalixJobApproverRoleMappingEntity and RoleEntity over the m:1 relation they have, using the relation between the fields: VesselTorvalixJobApproverRoleMapping.RoleIdentifier - Role.RoleIdentifier</summary>
		public virtual IEntityRelation RoleEntityUsingRoleIdentifier
		{
			get
			{
				// False is passed because this mapping holds the foreign key and is not the
				// primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role", false);
				// The join uses RoleIdentifier on both sides rather than a numeric id, with Role's
				// field passed first as the primary key side.
				relation.AddEntityFieldPair((EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, (EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselTorvalixJobApproverRoleMappingFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTorvalixJobApproverRoleMappingEntity", true);
				return relation;

			}
		}

		/// <summary> Returns a new IEntityRelation object, between VesselTorvalixJobApproverRoleMappingEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: VesselTorvalixJobApproverRoleMapping.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// The join to Vessel is on VesId, with Vessel passed first as the primary key
				// side.
				relation.AddEntityFieldPair((EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, (EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselTorvalixJobApproverRoleMappingFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTorvalixJobApproverRoleMappingEntity", true);
				return relation;

			}
		}
		#endregion

		/// <summary>Gets the related IEntityRelation object, to the sub-type entity with name subTypeEntityName. Will return null if the name is unknown</summary>
		/// <param name="subTypeEntityName">Name of the SubTypeEntity to retrieve the relation for</param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so the method always returns null.
			return null;
		}
	
		/// <summary>Gets the related supertype IEntityRelation object. Will return null if this relation has no supertype relation defined.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
