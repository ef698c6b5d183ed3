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
	/// <summary>Field Creation Class for entity ApiClientUserRoleEntity</summary>
	public class ApiClientUserRoleFields
	{
		/// <summary>Creates a new ApiClientUserRoleEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApiClientUserRoleFieldIndex.CreatedBy);}}

		/// <summary>Creates a new ApiClientUserRoleEntity.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApiClientUserRoleFieldIndex.CreatedOn);}}

		/// <summary>Creates a new ApiClientUserRoleEntity.Id field instance</summary>
		public static EntityField2 Id { get { return (EntityField2)EntityFieldFactory.Create(ApiClientUserRoleFieldIndex.Id);}}

		/// <summary>Creates a new ApiClientUserRoleEntity.RoleId field instance</summary>
		public static EntityField2 RoleId { get { return (EntityField2)EntityFieldFactory.Create(ApiClientUserRoleFieldIndex.RoleId);}}

		/// <summary>Creates a new ApiClientUserRoleEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApiClientUserRoleFieldIndex.UpdatedBy);}}

		/// <summary>Creates a new ApiClientUserRoleEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApiClientUserRoleFieldIndex.UpdatedOn);}}

		/// <summary>Creates a new ApiClientUserRoleEntity.UserId field instance</summary>
		public static EntityField2 UserId { get { return (EntityField2)EntityFieldFactory.Create(ApiClientUserRoleFieldIndex.UserId);}}
	}
}
