/*
 * Gives one static EntityField2 per column of the role entity, each produced by handing the
 * matching RoleFieldIndex value to EntityFieldFactory.Create and casting the result. Nothing is
 * cached or shared between properties. Each read calls the factory anew, so the order in which the
 * properties are read has no effect.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RoleEntity</summary>
	public class RoleFields
	{
		/// <summary>Creates a new ApplicableForVessel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApplicableForVessel
		{
			// ApplicableForVessel and DefaultRoleForVessel are independent index values, and this
			// class does not tie them together. Any rule linking them must be applied where the
			// fields are used.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RoleFieldIndex.ApplicableForVessel)));	}
		}

		/// <summary>Creates a new CreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RoleFieldIndex.CreatedBy)));	}
		}
		
		/// <summary>Creates a new CreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RoleFieldIndex.CreatedOn)));	}
		}
		
		/// <summary>Creates a new DefaultRoleForVessel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultRoleForVessel
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RoleFieldIndex.DefaultRoleForVessel)));	}
		}
		
		/// <summary>Creates a new IsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeleted
		{
			// IsDeleted is exposed as an ordinary field, and nothing here filters rows on it.
			// Queries that should skip such rows must add a predicate on this field themselves.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RoleFieldIndex.IsDeleted)));	}
		}
		
		/// <summary>Creates a new RoleId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleId
		{
			// RoleId resolves through RoleFieldIndex, while ModuleRolePermissionFields.RoleId
			// resolves through its own index enum. Relating the two entities on this column
			// therefore needs both classes' properties, not either one alone.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RoleFieldIndex.RoleId)));	}
		}
		
		/// <summary>Creates a new RoleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RoleFieldIndex.RoleIdentifier)));	}
		}
		
		/// <summary>Creates a new RoleName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleName
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RoleFieldIndex.RoleName)));	}
		}
		
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The member is spelled Rowguid here and in ModuleRolePermissionFields, but RowGuid in
			// the SecMenu classes. Each property copies its enum member's spelling, so code that
			// refers to these fields by name must match the casing for each entity.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RoleFieldIndex.Rowguid)));	}
		}
		
		/// <summary>Creates a new StartupModuleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StartupModuleIdentifier
		{
			// StartupModuleIdentifier is a role column and comes from RoleFieldIndex. It is a
			// different field from the ModuleIdentifier properties in ModuleRolePermissionFields
			// and SecMenuFields.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RoleFieldIndex.StartupModuleIdentifier)));	}
		}
		
		/// <summary>Creates a new UpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RoleFieldIndex.UpdatedBy)));	}
		}
		
		/// <summary>Creates a new UpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn
		{
			// If the cast meets an object that is not an EntityField2, the read throws
			// InvalidCastException. A null from the factory is returned unchanged, with no check
			// here.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.RoleFieldIndex.UpdatedOn)));	}
		}
	}
}
