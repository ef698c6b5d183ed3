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
	/// <summary>Field Creation Class for entity ApiClientUserAccessCodeLogEntity</summary>
	public class ApiClientUserAccessCodeLogFields
	{
		/// <summary>Creates a new ApiClientUserAccessCodeLogEntity.ClientId field instance</summary>
		public static EntityField2 ClientId { get { return (EntityField2)EntityFieldFactory.Create(ApiClientUserAccessCodeLogFieldIndex.ClientId);}}
		
		/// <summary>Creates a new ApiClientUserAccessCodeLogEntity.Code field instance</summary>
		public static EntityField2 Code { get { return (EntityField2)EntityFieldFactory.Create(ApiClientUserAccessCodeLogFieldIndex.Code);}}

		/// <summary>Creates a new ApiClientUserAccessCodeLogEntity.CodeExpiryUtc field instance</summary>
		public static EntityField2 CodeExpiryUtc { get { return (EntityField2)EntityFieldFactory.Create(ApiClientUserAccessCodeLogFieldIndex.CodeExpiryUtc);}}

		/// <summary>Creates a new ApiClientUserAccessCodeLogEntity.CodeTypeDescription field instance</summary>
		public static EntityField2 CodeTypeDescription { get { return (EntityField2)EntityFieldFactory.Create(ApiClientUserAccessCodeLogFieldIndex.CodeTypeDescription);}}

		/// <summary>Creates a new ApiClientUserAccessCodeLogEntity.CodeTypeId field instance</summary>
		public static EntityField2 CodeTypeId { get { return (EntityField2)EntityFieldFactory.Create(ApiClientUserAccessCodeLogFieldIndex.CodeTypeId);}}

		/// <summary>Creates a new ApiClientUserAccessCodeLogEntity.CodeUsed field instance</summary>
		public static EntityField2 CodeUsed { get { return (EntityField2)EntityFieldFactory.Create(ApiClientUserAccessCodeLogFieldIndex.CodeUsed);}}

		/// <summary>Creates a new ApiClientUserAccessCodeLogEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApiClientUserAccessCodeLogFieldIndex.CreatedBy);}}

		/// <summary>Creates a new ApiClientUserAccessCodeLogEntity.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApiClientUserAccessCodeLogFieldIndex.CreatedOn);}}

		/// <summary>Creates a new ApiClientUserAccessCodeLogEntity.Id field instance</summary>
		public static EntityField2 Id { get { return (EntityField2)EntityFieldFactory.Create(ApiClientUserAccessCodeLogFieldIndex.Id);}}

		/// <summary>Creates a new ApiClientUserAccessCodeLogEntity.IsCancelled field instance</summary>
		public static EntityField2 IsCancelled { get { return (EntityField2)EntityFieldFactory.Create(ApiClientUserAccessCodeLogFieldIndex.IsCancelled);}}

		/// <summary>Creates a new ApiClientUserAccessCodeLogEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApiClientUserAccessCodeLogFieldIndex.UpdatedBy);}}

		/// <summary>Creates a new ApiClientUserAccessCodeLogEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApiClientUserAccessCodeLogFieldIndex.UpdatedOn);}}

		/// <summary>Creates a new ApiClientUserAccessCodeLogEntity.UserId field instance</summary>
		public static EntityField2 UserId { get { return (EntityField2)EntityFieldFactory.Create(ApiClientUserAccessCodeLogFieldIndex.UserId);}}
		
	}
}
