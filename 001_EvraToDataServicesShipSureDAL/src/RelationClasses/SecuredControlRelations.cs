using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SecuredControl. </summary>
	public class SecuredControlRelations
	{
		/// <summary>CTor</summary>
		public SecuredControlRelations()
		{
		}

		/// <summary>Gets all relations of the SecuredControlEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The one-to-many relation comes first, then the many-to-one relation to Module,
			// matching the order of the getters below.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(ControlRolePermissionEntityUsingControlIdentifier);

			relations.Add(ModuleEntityUsingModuleIdentifier);
			return relations;
		}

		/// <summary>Gets the IEntityRelation object which represents the relation between the SecuredControlEntity and the ControlRolePermissionEntity over the 1:n relation they have, using the relation between the fields: SecuredControl.ControlIdentifier - ControlRolePermission.ControlIdentifier</summary>
		public virtual IEntityRelation ControlRolePermissionEntityUsingControlIdentifier
		{
			get
			{
				// "ControlRolePermissions" must match the collection navigator name on
				// SecuredControlEntity, because syncing looks the relation up by that name.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ControlRolePermissions", true);
				// The join key is ControlIdentifier on both sides; SecuredControl holds the
				// primary key.
				relation.AddEntityFieldPair<EntityField2>(SecuredControlFields.ControlIdentifier, ControlRolePermissionFields.ControlIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecuredControlEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ControlRolePermissionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Gets the IEntityRelation object which represents the relation between the SecuredControlEntity and the ModuleEntity over the m:1 relation they have, using the relation between the fields: SecuredControl.ModuleIdentifier - Module.ModuleIdentifier</summary>
		public virtual IEntityRelation ModuleEntityUsingModuleIdentifier
		{
			get
			{
				// False marks SecuredControl as the foreign-key side of this many-to-one relation.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Module", false);
				// Primary-key field (Module) first, foreign-key field (SecuredControl) second, as
				// in every relation here.
				relation.AddEntityFieldPair<EntityField2>(ModuleFields.ModuleIdentifier, SecuredControlFields.ModuleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ModuleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecuredControlEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets the InheritanceRelation object relating to this entity and the specified subtype entityname. If there is no subtype relationship with the specified name, null is returned.</summary>
		/// <param name="subTypeEntityName">Subtype entity name for which the relation object is required.</param>
		/// <returns>Related IEntityRelation object or null if there is no subtype relationship with the specified name</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance hierarchy, so the argument is ignored and the result is
			// always null.
			IEntityRelation relation = null;
			return relation;
		}
		
		/// <summary>Gets the InheritanceRelation object which relates an entity of this type to its supertype (if there is one). If there is no supertype, null is returned.</summary>
		/// <returns>InheritanceRelation object to this entity's supertype or null if there is no supertype.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticSecuredControlRelations
	{
		/// <summary>
		/// These shared instances are built once from the getters and reused for syncing; they must
		/// stay unchanged.
		/// </summary>
		internal static readonly IEntityRelation ControlRolePermissionEntityUsingControlIdentifierStatic = new SecuredControlRelations().ControlRolePermissionEntityUsingControlIdentifier;
		internal static readonly IEntityRelation ModuleEntityUsingModuleIdentifierStatic = new SecuredControlRelations().ModuleEntityUsingModuleIdentifier;

		/// <summary>CTor</summary>
		static StaticSecuredControlRelations()
		{
		}
	}
}
