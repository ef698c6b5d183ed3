///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated on: 
// SD.LLBLGen.Pro.CodeGenerator: Plugin.DatabaseGeneric.FieldClassesWithCtorParams plugin v5.10.0
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ControlRolePermissionEntity</summary>
	public class ControlRolePermissionFields
	{
		/// <summary>Creates a new ControlRolePermissionEntity.ControlId field instance</summary>
		public static EntityField2 ControlId { get { return (EntityField2)EntityFieldFactory.Create(ControlRolePermissionFieldIndex.ControlId);}}

		/// <summary>Creates a new ControlRolePermissionEntity.ControlIdentifier field instance</summary>
		public static EntityField2 ControlIdentifier { get { return (EntityField2)EntityFieldFactory.Create(ControlRolePermissionFieldIndex.ControlIdentifier);}}

		/// <summary>Creates a new ControlRolePermissionEntity.ControlRoleId field instance</summary>
		public static EntityField2 ControlRoleId { get { return (EntityField2)EntityFieldFactory.Create(ControlRolePermissionFieldIndex.ControlRoleId);}}

		/// <summary>Creates a new ControlRolePermissionEntity.ControlRolePermissionsIdentifier field instance</summary>
		public static EntityField2 ControlRolePermissionsIdentifier { get { return (EntityField2)EntityFieldFactory.Create(ControlRolePermissionFieldIndex.ControlRolePermissionsIdentifier);}}

		/// <summary>Creates a new ControlRolePermissionEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy { get { return (EntityField2)EntityFieldFactory.Create(ControlRolePermissionFieldIndex.CreatedBy);}}

		/// <summary>Creates a new ControlRolePermissionEntity.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn { get { return (EntityField2)EntityFieldFactory.Create(ControlRolePermissionFieldIndex.CreatedOn);}}

		/// <summary>Creates a new ControlRolePermissionEntity.HasPermission field instance</summary>
		public static EntityField2 HasPermission { get { return (EntityField2)EntityFieldFactory.Create(ControlRolePermissionFieldIndex.HasPermission);}}

		/// <summary>Creates a new ControlRolePermissionEntity.RoleId field instance</summary>
		public static EntityField2 RoleId { get { return (EntityField2)EntityFieldFactory.Create(ControlRolePermissionFieldIndex.RoleId);}}

		/// <summary>Creates a new ControlRolePermissionEntity.RoleIdentifier field instance</summary>
		public static EntityField2 RoleIdentifier { get { return (EntityField2)EntityFieldFactory.Create(ControlRolePermissionFieldIndex.RoleIdentifier);}}

		/// <summary>Creates a new ControlRolePermissionEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ControlRolePermissionFieldIndex.Rowguid);}}

		/// <summary>Creates a new ControlRolePermissionEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ControlRolePermissionFieldIndex.UpdatedBy);}}

		/// <summary>Creates a new ControlRolePermissionEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ControlRolePermissionFieldIndex.UpdatedOn);}}
	}
}
