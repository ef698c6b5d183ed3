/*
 * Exposes one static property per column of the module-role-permission entity. Each property
 * returns an LLBLGen EntityField2, obtained by passing the ModuleRolePermissionFieldIndex member
 * of the same name to EntityFieldFactory.Create and casting the result. The class holds no state,
 * and its properties need no call order. Every read goes back to the factory, so code building
 * filters or sort clauses can read the same property as often as it needs.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ModuleRolePermissionEntity</summary>
	public class ModuleRolePermissionFields
	{
		/// <summary>Creates a new CreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
		{
			// The explicit cast targets EntityField2. If the factory returns an object of another
			// type, this read throws InvalidCastException; if it returns null, the cast passes the
			// null through unchanged.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ModuleRolePermissionFieldIndex.CreatedBy)));	}
		}
		
		/// <summary>Creates a new CreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ModuleRolePermissionFieldIndex.CreatedOn)));	}
		}
		
		/// <summary>Creates a new HasAccess field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasAccess
		{
			// HasAccess also appears in SecMenuRoleRightFields, but that copy is built from
			// SecMenuRoleRightFieldIndex. The two properties therefore address columns of
			// different entities even though they share a name.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ModuleRolePermissionFieldIndex.HasAccess)));	}
		}
		
		/// <summary>Creates a new ModuleId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleId
		{
			// ModuleId and ModuleIdentifier are separate enum members and yield separate fields.
			// The compiler cannot tell them apart by meaning, so choosing the right one in a
			// predicate is up to the caller.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ModuleRolePermissionFieldIndex.ModuleId)));	}
		}

		/// <summary>Creates a new ModuleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleIdentifier
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ModuleRolePermissionFieldIndex.ModuleIdentifier)));	}
		}
		
		/// <summary>Creates a new ModuleRolePermissionIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleRolePermissionIdentifier
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ModuleRolePermissionFieldIndex.ModuleRolePermissionIdentifier)));	}
		}

		/// <summary>Creates a new MouleRolePermissionId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MouleRolePermissionId
		{
			// The property name matches the ModuleRolePermissionFieldIndex member
			// MouleRolePermissionId exactly. The getter refers to that member by name, so renaming
			// either side alone breaks the build.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ModuleRolePermissionFieldIndex.MouleRolePermissionId)));	}
		}
		
		/// <summary>Creates a new RoleId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleId
		{
			// RoleId and RoleIdentifier here resolve through ModuleRolePermissionFieldIndex, not
			// RoleFieldIndex. They refer to this entity's own columns, not to the same-named ones
			// in RoleFields.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ModuleRolePermissionFieldIndex.RoleId)));	}
		}
		
		/// <summary>Creates a new RoleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ModuleRolePermissionFieldIndex.RoleIdentifier)));	}
		}

		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ModuleRolePermissionFieldIndex.Rowguid)));	}
		}
		
		/// <summary>Creates a new UpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ModuleRolePermissionFieldIndex.UpdatedBy)));	}
		}
		
		/// <summary>Creates a new UpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn
		{
			// As in every getter in this class, the only input is a constant enum value. The
			// result therefore depends solely on how EntityFieldFactory.Create maps that index.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ModuleRolePermissionFieldIndex.UpdatedOn)));	}
		}
	}
}
