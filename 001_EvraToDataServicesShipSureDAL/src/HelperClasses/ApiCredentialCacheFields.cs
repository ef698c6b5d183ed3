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
	/// <summary>Field Creation Class for entity ApiCredentialCacheEntity</summary>
	public class ApiCredentialCacheFields
	{
		/// <summary>Creates a new ApiCredentialCacheEntity.AuthenticatedUtc field instance</summary>
		public static EntityField2 AuthenticatedUtc { get { return (EntityField2)EntityFieldFactory.Create(ApiCredentialCacheFieldIndex.AuthenticatedUtc);}}

		/// <summary>Creates a new ApiCredentialCacheEntity.ClientId field instance</summary>
		public static EntityField2 ClientId { get { return (EntityField2)EntityFieldFactory.Create(ApiCredentialCacheFieldIndex.ClientId);}}

		/// <summary>Creates a new ApiCredentialCacheEntity.CredentialId field instance</summary>
		public static EntityField2 CredentialId { get { return (EntityField2)EntityFieldFactory.Create(ApiCredentialCacheFieldIndex.CredentialId);}}

		/// <summary>Creates a new ApiCredentialCacheEntity.Password field instance</summary>
		public static EntityField2 Password { get { return (EntityField2)EntityFieldFactory.Create(ApiCredentialCacheFieldIndex.Password);}}

		/// <summary>Creates a new ApiCredentialCacheEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ApiCredentialCacheFieldIndex.Rowguid);}}

		/// <summary>Creates a new ApiCredentialCacheEntity.Username field instance</summary>
		public static EntityField2 Username { get { return (EntityField2)EntityFieldFactory.Create(ApiCredentialCacheFieldIndex.Username);}}
	}
}
